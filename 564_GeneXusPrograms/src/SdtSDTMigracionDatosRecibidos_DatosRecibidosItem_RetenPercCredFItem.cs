/*
 * Holds one row of four values (a string code, a short sequence and two decimal amounts) and moves
 * it between objects, XML/SOAP and JSON. Each public property wraps a protected field. Its setter
 * stores the value and then calls SetDirty with the field's suffix name, so the inherited
 * GxUserType members see which values were assigned. ToJSON reads the same properties back in a
 * fixed order, and the XML attributes map each property to an element with its external name. Only
 * the code field is set explicitly; the three numeric fields start at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted root and type names, with an empty namespace, are what XmlSerializer writes and
   /// expects, so changing them changes the wire format for every producer and consumer of this
   /// element.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.RetenPercCredFItem")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.RetenPercCredFItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This one does not assign context
      /// and only clears the code to "" so that it is never null.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem_Entretpercodigo = "";
      }

      /// <summary>
      /// Keeps the supplied context on the instance, then runs initialize, which leaves the same
      /// empty-code state as the parameterless constructor.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call, and every instance of this class shares it. A
      /// Hashtable lookup of an absent key returns null, so the cast yields null rather than
      /// throwing.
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
         // The keys are the external names, not the SetDirty names. For example, setting the
         // sequence to 3 passes 3 under EntRetPerSecuencial, while the dirty mark uses
         // Entretpersecuencial.
         AddObjectProperty("EntRetPerCodigo", gxTpr_Entretpercodigo, false);
         AddObjectProperty("EntRetPerSecuencial", gxTpr_Entretpersecuencial, false);
         AddObjectProperty("EntRetPerValor", gxTpr_Entretpervalor, false);
         AddObjectProperty("EntRetPerValorCreditoFiscal", gxTpr_Entretpervalorcreditofiscal, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EntRetPerCodigo" )]
      [XmlElement(ElementName="EntRetPerCodigo"  )]
      public string gxTpr_Entretpercodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem_Entretpercodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem_Entretpercodigo = value;
            SetDirty("Entretpercodigo");
         }
      }

      [SoapElement(ElementName="EntRetPerSecuencial" )]
      [XmlElement(ElementName="EntRetPerSecuencial"  )]
      public short gxTpr_Entretpersecuencial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem_Entretpersecuencial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem_Entretpersecuencial = value;
            SetDirty("Entretpersecuencial");
         }
      }

      [SoapElement(ElementName="EntRetPerValor" )]
      [XmlElement(ElementName="EntRetPerValor"  )]
      public decimal gxTpr_Entretpervalor
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem_Entretpervalor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem_Entretpervalor = value;
            SetDirty("Entretpervalor");
         }
      }

      [SoapElement(ElementName="EntRetPerValorCreditoFiscal" )]
      [XmlElement(ElementName="EntRetPerValorCreditoFiscal"  )]
      public decimal gxTpr_Entretpervalorcreditofiscal
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem_Entretpervalorcreditofiscal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem_Entretpervalorcreditofiscal = value;
            SetDirty("Entretpervalorcreditofiscal");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem_Entretpercodigo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table shared by all instances, created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem_Entretpercodigo ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem_Entretpersecuencial ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem_Entretpervalor ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem_Entretpervalorcreditofiscal ;
      #endregion
   }
}
