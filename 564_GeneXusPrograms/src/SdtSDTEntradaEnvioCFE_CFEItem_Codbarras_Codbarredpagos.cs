/*
 * Holds the six string fields of the Codbarredpagos barcode group, which the parent type exposes
 * as gxTpr_Codbarredpagos. The strings are serialized as XML, SOAP and JSON through the GxUserType
 * base. Both constructors start every field as an empty string. Each setter records its property
 * name with SetDirty. ToJSON always writes all six fields, in the order that the REST wrapper's
 * DataMember Order values also use. The REST wrapper forwards reads and writes to one wrapped
 * instance, so changes made through it go through the same setters.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Codbarras.Codbarredpagos")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Codbarras.Codbarredpagos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos : GxUserType
   {
      /// <summary>
      /// Sets the fields directly instead of calling initialize, with the same empty-string result.
      /// Any new field needs its reset added both here and in initialize, or deserialized instances
      /// will start with null.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimpminimo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimptotal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagmoneda = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagnrocliente = "";
      }

      /// <summary>
      /// The parent getter creates this group through this constructor, so the fields are reset by
      /// initialize after the context is stored.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances, and no code here fills it, so the method
      /// returns null for every name.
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

      /// <summary>
      /// The includeState flag does not change the output. All six keys are written even when they
      /// are empty, so a group that was created only by the parent's getter serializes as six empty
      /// values.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CodBarRedPagCodEmpresa", gxTpr_Codbarredpagcodempresa, false);
         AddObjectProperty("CodBarRedPagFchVencimiento", gxTpr_Codbarredpagfchvencimiento, false);
         AddObjectProperty("CodBarRedPagImpMinimo", gxTpr_Codbarredpagimpminimo, false);
         AddObjectProperty("CodBarRedPagImpTotal", gxTpr_Codbarredpagimptotal, false);
         AddObjectProperty("CodBarRedPagMoneda", gxTpr_Codbarredpagmoneda, false);
         AddObjectProperty("CodBarRedPagNroCliente", gxTpr_Codbarredpagnrocliente, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CodBarRedPagCodEmpresa" )]
      [XmlElement(ElementName="CodBarRedPagCodEmpresa"  )]
      public string gxTpr_Codbarredpagcodempresa
      {
         get {
            // Values are kept as plain strings, with no parsing or validation, and are written out
            // exactly as they were set.
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa = value;
            // The dirty key uses the property-name spelling "Codbarredpagcodempresa", not the
            // element name "CodBarRedPagCodEmpresa".
            SetDirty("Codbarredpagcodempresa");
         }
      }

      [SoapElement(ElementName="CodBarRedPagFchVencimiento" )]
      [XmlElement(ElementName="CodBarRedPagFchVencimiento"  )]
      public string gxTpr_Codbarredpagfchvencimiento
      {
         get {
            // The field is a string, so no date format is enforced and any text passes through
            // unchanged.
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento = value;
            SetDirty("Codbarredpagfchvencimiento");
         }
      }

      [SoapElement(ElementName="CodBarRedPagImpMinimo" )]
      [XmlElement(ElementName="CodBarRedPagImpMinimo"  )]
      public string gxTpr_Codbarredpagimpminimo
      {
         get {
            // This amount and the total below are both strings, so the code does no numeric
            // comparison between them. For example, a minimum of "900" and a total of "500" are
            // both accepted and serialized as given.
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimpminimo ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimpminimo = value;
            SetDirty("Codbarredpagimpminimo");
         }
      }

      [SoapElement(ElementName="CodBarRedPagImpTotal" )]
      [XmlElement(ElementName="CodBarRedPagImpTotal"  )]
      public string gxTpr_Codbarredpagimptotal
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimptotal ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimptotal = value;
            SetDirty("Codbarredpagimptotal");
         }
      }

      [SoapElement(ElementName="CodBarRedPagMoneda" )]
      [XmlElement(ElementName="CodBarRedPagMoneda"  )]
      public string gxTpr_Codbarredpagmoneda
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagmoneda ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagmoneda = value;
            SetDirty("Codbarredpagmoneda");
         }
      }

      [SoapElement(ElementName="CodBarRedPagNroCliente" )]
      [XmlElement(ElementName="CodBarRedPagNroCliente"  )]
      public string gxTpr_Codbarredpagnrocliente
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagnrocliente ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagnrocliente = value;
            SetDirty("Codbarredpagnrocliente");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all six fields to empty strings, which matches the parameterless constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimpminimo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimptotal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagmoneda = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagnrocliente = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances of this type and used only by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimpminimo ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimptotal ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagmoneda ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagnrocliente ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// The data contract name matches the XML type name, so the REST and XML forms identify the
   /// group by the same name.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Codbarras.Codbarredpagos" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// These members have no EmitDefaultValue=false, so null strings are still emitted. Orders 0
      /// to 5 match the key order used in ToJSON.
      /// </summary>
      [DataMember( Name="CodBarRedPagCodEmpresa", Order=0 )]
      public string gxTpr_Codbarredpagcodempresa
      {
         get {
            return sdt.gxTpr_Codbarredpagcodempresa ;
         }

         set {
            // Forwards to the wrapped object's setter, so SetDirty still fires for writes made
            // through the REST form.
            sdt.gxTpr_Codbarredpagcodempresa = value;
         }
      }

      [DataMember( Name="CodBarRedPagFchVencimiento", Order=1 )]
      public string gxTpr_Codbarredpagfchvencimiento
      {
         get {
            return sdt.gxTpr_Codbarredpagfchvencimiento ;
         }

         set {
            sdt.gxTpr_Codbarredpagfchvencimiento = value;
         }
      }

      [DataMember( Name="CodBarRedPagImpMinimo", Order=2 )]
      public string gxTpr_Codbarredpagimpminimo
      {
         get {
            return sdt.gxTpr_Codbarredpagimpminimo ;
         }

         set {
            sdt.gxTpr_Codbarredpagimpminimo = value;
         }
      }

      [DataMember( Name="CodBarRedPagImpTotal", Order=3 )]
      public string gxTpr_Codbarredpagimptotal
      {
         get {
            return sdt.gxTpr_Codbarredpagimptotal ;
         }

         set {
            sdt.gxTpr_Codbarredpagimptotal = value;
         }
      }

      [DataMember( Name="CodBarRedPagMoneda", Order=4 )]
      public string gxTpr_Codbarredpagmoneda
      {
         get {
            return sdt.gxTpr_Codbarredpagmoneda ;
         }

         set {
            sdt.gxTpr_Codbarredpagmoneda = value;
         }
      }

      /// <summary>
      /// This is the last member, Order 5. A new field would take Order 6 to keep the sequence the
      /// same as in ToJSON.
      /// </summary>
      [DataMember( Name="CodBarRedPagNroCliente", Order=5 )]
      public string gxTpr_Codbarredpagnrocliente
      {
         get {
            return sdt.gxTpr_Codbarredpagnrocliente ;
         }

         set {
            sdt.gxTpr_Codbarredpagnrocliente = value;
         }
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos sdt
      {
         get {
            // Casts the untyped base Sdt to this group's type. All the pass-through members above
            // depend on it.
            return (SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data contract deserialization does not run constructors, so this creates the wrapped
      /// object, with empty fields, before any member setter runs. An instance that already exists
      /// is kept.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos() ;
         }
      }
      #endregion
   }
   #endregion
}
