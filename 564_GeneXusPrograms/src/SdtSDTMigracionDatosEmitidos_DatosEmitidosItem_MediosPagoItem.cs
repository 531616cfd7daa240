/*
 * Holds one payment-method entry made of a short code, a text description, two short ordering
 * numbers and a decimal amount, and exposes them for XML, SOAP and JSON output. Each public
 * property reads or writes one protected backing field, and every setter passes the member's name
 * to SetDirty, inherited from GxUserType. ToJSON adds the same five properties in a fixed order
 * under their CFEMeioPag names. JsonMap looks names up in a table shared by the class. Both
 * constructors leave the description as an empty string, so no string member of a new object is
 * null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlRoot and XmlType both use this dotted name with no namespace, so XmlSerializer writes it
   /// instead of the C# class name.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.MediosPagoItem")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.MediosPagoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor. Only the string field is set, because
      /// the shorts and the decimal already default to zero.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagdescricao = "";
      }

      /// <summary>
      /// The constructor stores the context and then calls initialize, so an object built this way
      /// starts with the same values as one built for serialization.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created empty on the first call and nothing in this class adds to it.
      /// Every lookup therefore returns null, and casting that null to string does not throw.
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
         // Forwards with true, so both overloads produce the same output.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Properties are added in this order, each under the same external name its XmlElement
         // uses, with false as the third argument.
         AddObjectProperty("CFEMeioPagCodigo", gxTpr_Cfemeiopagcodigo, false);
         AddObjectProperty("CFEMeioPagDescricao", gxTpr_Cfemeiopagdescricao, false);
         AddObjectProperty("CFEMeioPagOrdem", gxTpr_Cfemeiopagordem, false);
         AddObjectProperty("CFEMeioPagSeq", gxTpr_Cfemeiopagseq, false);
         AddObjectProperty("CFEMeioPagValor", gxTpr_Cfemeiopagvalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The SetDirty key spells the member with only its first letter capitalized, unlike the
      /// CFEMeioPagCodigo element name, so renaming one string does not change the other.
      /// </summary>
      [SoapElement(ElementName="CFEMeioPagCodigo" )]
      [XmlElement(ElementName="CFEMeioPagCodigo"  )]
      public short gxTpr_Cfemeiopagcodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagcodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagcodigo = value;
            SetDirty("Cfemeiopagcodigo");
         }
      }

      [SoapElement(ElementName="CFEMeioPagDescricao" )]
      [XmlElement(ElementName="CFEMeioPagDescricao"  )]
      public string gxTpr_Cfemeiopagdescricao
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagdescricao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagdescricao = value;
            SetDirty("Cfemeiopagdescricao");
         }
      }

      [SoapElement(ElementName="CFEMeioPagOrdem" )]
      [XmlElement(ElementName="CFEMeioPagOrdem"  )]
      public short gxTpr_Cfemeiopagordem
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagordem ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagordem = value;
            SetDirty("Cfemeiopagordem");
         }
      }

      [SoapElement(ElementName="CFEMeioPagSeq" )]
      [XmlElement(ElementName="CFEMeioPagSeq"  )]
      public short gxTpr_Cfemeiopagseq
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagseq ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagseq = value;
            SetDirty("Cfemeiopagseq");
         }
      }

      /// <summary>
      /// Stored as decimal, so an amount such as 10.25 is kept exactly rather than as a binary
      /// fraction.
      /// </summary>
      [SoapElement(ElementName="CFEMeioPagValor" )]
      [XmlElement(ElementName="CFEMeioPagValor"  )]
      public decimal gxTpr_Cfemeiopagvalor
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagvalor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagvalor = value;
            SetDirty("Cfemeiopagvalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the description is reset, to an empty string. The numeric fields keep their current
      /// values, so calling this on an object already in use does not zero them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagdescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagcodigo ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagdescricao ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagordem ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagseq ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem_Cfemeiopagvalor ;
      #endregion
   }
}
