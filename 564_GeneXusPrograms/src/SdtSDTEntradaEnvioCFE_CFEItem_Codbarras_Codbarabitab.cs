/*
 * Holds the ten string fields of the Codbarabitab barcode group, which the parent type
 * gxTpr_Codbarabitab exposes. The strings are serialized as XML and SOAP elements and as JSON
 * through the GxUserType base. Both constructors leave every field as an empty string rather than
 * null. Every setter records its property name with SetDirty. ToJSON writes all ten fields every
 * time, in the same order that the REST wrapper's DataMember Order values use. The REST wrapper
 * class is a pass-through around one instance, so writes made through it still reach these
 * setters.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Codbarras.Codbarabitab")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Codbarras.Codbarabitab" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab : GxUserType
   {
      /// <summary>
      /// Assigns the fields directly instead of calling initialize, yet gives the same empty-string
      /// state. A new field must be reset both here and in initialize, or instances built for
      /// deserialization will start with null.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcodempresa = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcuenta = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcuota = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtfchvencimiento = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtimpimponible = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtimporte = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtmoneda = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtmora = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtnrocliente = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtpagoeletronico = "";
      }

      /// <summary>
      /// This is the path the parent getter uses when it lazily creates this group, so the fields
      /// start empty through initialize.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances and nothing here adds entries, so every lookup
      /// returns null.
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
      /// The includeState flag does not change the output. Unlike the parent, this method does not
      /// skip any field: an empty string is written as an empty value. A null that was stored
      /// through a setter reaches AddObjectProperty as null.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CodBarAbtCodEmpresa", gxTpr_Codbarabtcodempresa, false);
         AddObjectProperty("CodBarAbtCuenta", gxTpr_Codbarabtcuenta, false);
         AddObjectProperty("CodBarAbtCuota", gxTpr_Codbarabtcuota, false);
         AddObjectProperty("CodBarAbtFchVencimiento", gxTpr_Codbarabtfchvencimiento, false);
         // This key keeps the exact casing of the element name, which differs from the mixed case
         // of the neighbouring keys. Consumers must match it as written.
         AddObjectProperty("Codbarabtimpimponible", gxTpr_Codbarabtimpimponible, false);
         AddObjectProperty("CodBarAbtImporte", gxTpr_Codbarabtimporte, false);
         AddObjectProperty("CodBarAbtMoneda", gxTpr_Codbarabtmoneda, false);
         AddObjectProperty("CodBarAbtMora", gxTpr_Codbarabtmora, false);
         AddObjectProperty("CodBarAbtNroCliente", gxTpr_Codbarabtnrocliente, false);
         AddObjectProperty("Codbarabtpagoeletronico", gxTpr_Codbarabtpagoeletronico, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CodBarAbtCodEmpresa" )]
      [XmlElement(ElementName="CodBarAbtCodEmpresa"  )]
      public string gxTpr_Codbarabtcodempresa
      {
         // Every field is held as a plain string, with no parsing, trimming or length check, so
         // values reach the serialized output exactly as the caller supplied them.
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcodempresa ;
         }
         set {
            // The dirty key is the property-name spelling "Codbarabtcodempresa", not the element
            // name "CodBarAbtCodEmpresa". The two spellings must not be mixed when checking which
            // fields were set.
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcodempresa = value;
            SetDirty("Codbarabtcodempresa");
         }
      }

      [SoapElement(ElementName="CodBarAbtCuenta" )]
      [XmlElement(ElementName="CodBarAbtCuenta"  )]
      public string gxTpr_Codbarabtcuenta
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcuenta ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcuenta = value;
            SetDirty("Codbarabtcuenta");
         }
      }

      [SoapElement(ElementName="CodBarAbtCuota" )]
      [XmlElement(ElementName="CodBarAbtCuota"  )]
      public string gxTpr_Codbarabtcuota
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcuota ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcuota = value;
            SetDirty("Codbarabtcuota");
         }
      }

      /// <summary>
      /// Although the name suggests a date, the field is a string and the code applies no date
      /// format. Any text, including an empty string, is stored and serialized unchanged.
      /// </summary>
      [SoapElement(ElementName="CodBarAbtFchVencimiento" )]
      [XmlElement(ElementName="CodBarAbtFchVencimiento"  )]
      public string gxTpr_Codbarabtfchvencimiento
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtfchvencimiento ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtfchvencimiento = value;
            SetDirty("Codbarabtfchvencimiento");
         }
      }

      /// <summary>
      /// This name is spelled the same way in SoapElement, XmlElement, the JSON key and the
      /// DataMember. XML element matching is case-sensitive, so an incoming element in the
      /// mixed-case style of the other fields would not bind here.
      /// </summary>
      [SoapElement(ElementName="Codbarabtimpimponible" )]
      [XmlElement(ElementName="Codbarabtimpimponible"  )]
      public string gxTpr_Codbarabtimpimponible
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtimpimponible ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtimpimponible = value;
            SetDirty("Codbarabtimpimponible");
         }
      }

      /// <summary>
      /// Amount-like values are also strings, so no numeric rounding or culture formatting happens
      /// in this type. For example, "1500.50" is written back exactly as "1500.50".
      /// </summary>
      [SoapElement(ElementName="CodBarAbtImporte" )]
      [XmlElement(ElementName="CodBarAbtImporte"  )]
      public string gxTpr_Codbarabtimporte
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtimporte ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtimporte = value;
            SetDirty("Codbarabtimporte");
         }
      }

      [SoapElement(ElementName="CodBarAbtMoneda" )]
      [XmlElement(ElementName="CodBarAbtMoneda"  )]
      public string gxTpr_Codbarabtmoneda
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtmoneda ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtmoneda = value;
            SetDirty("Codbarabtmoneda");
         }
      }

      [SoapElement(ElementName="CodBarAbtMora" )]
      [XmlElement(ElementName="CodBarAbtMora"  )]
      public string gxTpr_Codbarabtmora
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtmora ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtmora = value;
            SetDirty("Codbarabtmora");
         }
      }

      [SoapElement(ElementName="CodBarAbtNroCliente" )]
      [XmlElement(ElementName="CodBarAbtNroCliente"  )]
      public string gxTpr_Codbarabtnrocliente
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtnrocliente ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtnrocliente = value;
            SetDirty("Codbarabtnrocliente");
         }
      }

      /// <summary>
      /// As with Codbarabtimpimponible, this element name uses a different casing from the other
      /// fields in every serializer attribute, and readers must match it exactly.
      /// </summary>
      [SoapElement(ElementName="Codbarabtpagoeletronico" )]
      [XmlElement(ElementName="Codbarabtpagoeletronico"  )]
      public string gxTpr_Codbarabtpagoeletronico
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtpagoeletronico ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtpagoeletronico = value;
            SetDirty("Codbarabtpagoeletronico");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Gives all ten fields an empty string, so an instance that comes from the parent's lazy
      /// getter serializes ten empty values rather than nulls.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcodempresa = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcuenta = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcuota = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtfchvencimiento = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtimpimponible = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtimporte = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtmoneda = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtmora = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtnrocliente = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtpagoeletronico = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances of this type and used only by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The setters allow a null to be stored, which replaces the empty default set by the
      /// constructors.
      /// </summary>
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcodempresa ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcuenta ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtcuota ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtfchvencimiento ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtimpimponible ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtimporte ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtmoneda ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtmora ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtnrocliente ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_Codbarabtpagoeletronico ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// The data contract name matches the XML type name, so both serializers identify the group by
   /// the same name.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Codbarras.Codbarabitab" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// These members have no EmitDefaultValue=false, so a null string is still written. Orders 0
      /// to 9 fix the member sequence, and that sequence is the same as in ToJSON.
      /// </summary>
      [DataMember( Name="CodBarAbtCodEmpresa", Order=0 )]
      public string gxTpr_Codbarabtcodempresa
      {
         get {
            return sdt.gxTpr_Codbarabtcodempresa ;
         }

         set {
            // Writes go through the wrapped object's property, so SetDirty still records the
            // change.
            sdt.gxTpr_Codbarabtcodempresa = value;
         }
      }

      [DataMember( Name="CodBarAbtCuenta", Order=1 )]
      public string gxTpr_Codbarabtcuenta
      {
         get {
            return sdt.gxTpr_Codbarabtcuenta ;
         }

         set {
            sdt.gxTpr_Codbarabtcuenta = value;
         }
      }

      [DataMember( Name="CodBarAbtCuota", Order=2 )]
      public string gxTpr_Codbarabtcuota
      {
         get {
            return sdt.gxTpr_Codbarabtcuota ;
         }

         set {
            sdt.gxTpr_Codbarabtcuota = value;
         }
      }

      [DataMember( Name="CodBarAbtFchVencimiento", Order=3 )]
      public string gxTpr_Codbarabtfchvencimiento
      {
         get {
            return sdt.gxTpr_Codbarabtfchvencimiento ;
         }

         set {
            sdt.gxTpr_Codbarabtfchvencimiento = value;
         }
      }

      /// <summary>
      /// The member name keeps the same casing as this field's XML and JSON names.
      /// </summary>
      [DataMember( Name="Codbarabtimpimponible", Order=4 )]
      public string gxTpr_Codbarabtimpimponible
      {
         get {
            return sdt.gxTpr_Codbarabtimpimponible ;
         }

         set {
            sdt.gxTpr_Codbarabtimpimponible = value;
         }
      }

      [DataMember( Name="CodBarAbtImporte", Order=5 )]
      public string gxTpr_Codbarabtimporte
      {
         get {
            return sdt.gxTpr_Codbarabtimporte ;
         }

         set {
            sdt.gxTpr_Codbarabtimporte = value;
         }
      }

      [DataMember( Name="CodBarAbtMoneda", Order=6 )]
      public string gxTpr_Codbarabtmoneda
      {
         get {
            return sdt.gxTpr_Codbarabtmoneda ;
         }

         set {
            sdt.gxTpr_Codbarabtmoneda = value;
         }
      }

      [DataMember( Name="CodBarAbtMora", Order=7 )]
      public string gxTpr_Codbarabtmora
      {
         get {
            return sdt.gxTpr_Codbarabtmora ;
         }

         set {
            sdt.gxTpr_Codbarabtmora = value;
         }
      }

      [DataMember( Name="CodBarAbtNroCliente", Order=8 )]
      public string gxTpr_Codbarabtnrocliente
      {
         get {
            return sdt.gxTpr_Codbarabtnrocliente ;
         }

         set {
            sdt.gxTpr_Codbarabtnrocliente = value;
         }
      }

      /// <summary>
      /// This is the last member, Order 9. A new field would need the next Order value to keep the
      /// sequence the same as in ToJSON.
      /// </summary>
      [DataMember( Name="Codbarabtpagoeletronico", Order=9 )]
      public string gxTpr_Codbarabtpagoeletronico
      {
         get {
            return sdt.gxTpr_Codbarabtpagoeletronico ;
         }

         set {
            sdt.gxTpr_Codbarabtpagoeletronico = value;
         }
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab sdt
      {
         get {
            // Casts the untyped base Sdt to this group's type. Every property above reads and
            // writes through this value.
            return (SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before any member is deserialized, because constructors are skipped. It makes sure
      /// the pass-through setters have an instance whose fields start empty, and it leaves an
      /// existing instance in place.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab() ;
         }
      }
      #endregion
   }
   #endregion
}
