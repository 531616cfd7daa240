/*
 * Holds one row of three values (a string code, a short sequence and a decimal value) that can
 * travel as XML, SOAP or JSON. XmlSerializer builds it through the parameterless constructor and
 * fills it through the gxTpr_ properties. Program code builds it with a context and uses the same
 * properties. Each setter stores its value and then passes a name to SetDirty, and ToJSON reads
 * the properties back in a fixed order under the external names the XML attributes use.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.RetenPercCredFItem")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.RetenPercCredFItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This one assigns no context but
      /// still sets the string to empty, so the code is never null after construction, while the
      /// short and the decimal start at 0.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem_Retperccodigo = "";
      }

      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks keys up in a static table that every instance of this class shares and that is
      /// created on the first call. Nothing shown adds entries, so for any key, such as
      /// "RetPercCodigo", the Hashtable indexer returns null and so does this method.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // These keys match the XmlElement names exactly, case included, but SetDirty receives
         // differently cased names such as "Retperccodigo". Renaming a property means changing the
         // attribute, this key and the setter string separately.
         AddObjectProperty("RetPercCodigo", gxTpr_Retperccodigo, false);
         AddObjectProperty("RetPercSeq", gxTpr_Retpercseq, false);
         AddObjectProperty("RetPercVal", gxTpr_Retpercval, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RetPercCodigo" )]
      [XmlElement(ElementName="RetPercCodigo"  )]
      public string gxTpr_Retperccodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem_Retperccodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem_Retperccodigo = value;
            SetDirty("Retperccodigo");
         }
      }

      [SoapElement(ElementName="RetPercSeq" )]
      [XmlElement(ElementName="RetPercSeq"  )]
      public short gxTpr_Retpercseq
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem_Retpercseq ;
         }
         set {
            // A short holds -32768 to 32767. Assigning 5 stores 5 and passes "Retpercseq" to
            // SetDirty, and a later ToJSON emits 5 under "RetPercSeq".
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem_Retpercseq = value;
            SetDirty("Retpercseq");
         }
      }

      [SoapElement(ElementName="RetPercVal" )]
      [XmlElement(ElementName="RetPercVal"  )]
      public decimal gxTpr_Retpercval
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem_Retpercval ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem_Retpercval = value;
            SetDirty("Retpercval");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem_Retperccodigo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem_Retperccodigo ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem_Retpercseq ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem_Retpercval ;
      #endregion
   }
}
