/*
 * Defines one item of the response collection: fourteen scalar values (strings, an int, shorts and
 * longs) with XML and SOAP element names, a JSON writer and a data contract wrapper. Unlike the
 * parent objects, every property is a plain field with no lazy creation, and both ToJSON and the
 * wrapper write every member, empty strings and zeros included. String fields start empty from
 * either constructor and numeric fields start at 0, so a fresh item still serializes with all
 * members present. Writes through the wrapper go through the item's own setters, so SetDirty runs
 * on both paths.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDescargaRecibidosRetorno.CFE")]
   [XmlType(TypeName="SDTDescargaRecibidosRetorno.CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDescargaRecibidosRetorno_CFE : GxUserType
   {
      /// <summary>
      /// Sets the same six strings as initialize because this constructor does not call it; without
      /// these lines they would stay null.
      /// </summary>
      public SdtSDTDescargaRecibidosRetorno_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfecodigoseguridad = "";
         gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cferepimpresa = "";
         gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfeserie = "";
         gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfexml = "";
         gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Emirut = "";
         gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Msgdsc = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize, which gives the six string fields their empty
      /// values.
      /// </summary>
      public SdtSDTDescargaRecibidosRetorno_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily builds the static table shared by every item and looks value up in it; a key with
      /// no entry yields null.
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
      /// Adds all fourteen members without null checks, reading them through the getters; the JSON
      /// keys match the XmlElement names, such as CFECodigoSeguridad, while SetDirty receives
      /// another spelling, such as Cfecodigoseguridad.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFECodigoSeguridad", gxTpr_Cfecodigoseguridad, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFERepImpresa", gxTpr_Cferepimpresa, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFEXML", gxTpr_Cfexml, false);
         AddObjectProperty("EmiCodDGISucursal", gxTpr_Emicoddgisucursal, false);
         AddObjectProperty("EmiRUT", gxTpr_Emirut, false);
         AddObjectProperty("Estadocfe", gxTpr_Estadocfe, false);
         AddObjectProperty("Estadorespuesta", gxTpr_Estadorespuesta, false);
         AddObjectProperty("EstadoSobre", gxTpr_Estadosobre, false);
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         AddObjectProperty("NSU", gxTpr_Nsu, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The getter returns the field directly, so after either constructor it is an empty string
      /// rather than null, unless null is assigned.
      /// </summary>
      [SoapElement(ElementName="CFECodigoSeguridad" )]
      [XmlElement(ElementName="CFECodigoSeguridad"  )]
      public string gxTpr_Cfecodigoseguridad
      {
         get {
            return gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfecodigoseguridad ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfecodigoseguridad = value;
            // The name passed to SetDirty is the property suffix, not the XML or JSON name, so
            // renaming one spelling does not change the other.
            SetDirty("Cfecodigoseguridad");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFERepImpresa" )]
      [XmlElement(ElementName="CFERepImpresa"  )]
      public string gxTpr_Cferepimpresa
      {
         get {
            return gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cferepimpresa ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cferepimpresa = value;
            SetDirty("Cferepimpresa");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfetipo ;
         }
         set {
            // Any short is stored as given; no range or code check happens on the way in.
            gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="CFEXML" )]
      [XmlElement(ElementName="CFEXML"  )]
      public string gxTpr_Cfexml
      {
         get {
            return gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfexml ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfexml = value;
            SetDirty("Cfexml");
         }
      }

      [SoapElement(ElementName="EmiCodDGISucursal" )]
      [XmlElement(ElementName="EmiCodDGISucursal"  )]
      public short gxTpr_Emicoddgisucursal
      {
         get {
            return gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Emicoddgisucursal ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Emicoddgisucursal = value;
            SetDirty("Emicoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmiRUT" )]
      [XmlElement(ElementName="EmiRUT"  )]
      public string gxTpr_Emirut
      {
         get {
            return gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Emirut ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Emirut = value;
            SetDirty("Emirut");
         }
      }

      [SoapElement(ElementName="Estadocfe" )]
      [XmlElement(ElementName="Estadocfe"  )]
      public short gxTpr_Estadocfe
      {
         get {
            return gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Estadocfe ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Estadocfe = value;
            SetDirty("Estadocfe");
         }
      }

      [SoapElement(ElementName="Estadorespuesta" )]
      [XmlElement(ElementName="Estadorespuesta"  )]
      public short gxTpr_Estadorespuesta
      {
         get {
            return gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Estadorespuesta ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Estadorespuesta = value;
            SetDirty("Estadorespuesta");
         }
      }

      [SoapElement(ElementName="EstadoSobre" )]
      [XmlElement(ElementName="EstadoSobre"  )]
      public short gxTpr_Estadosobre
      {
         get {
            return gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Estadosobre ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Estadosobre = value;
            SetDirty("Estadosobre");
         }
      }

      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public long gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Msgcod ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Msgdsc ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      [SoapElement(ElementName="NSU" )]
      [XmlElement(ElementName="NSU"  )]
      public long gxTpr_Nsu
      {
         get {
            return gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Nsu ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Nsu = value;
            SetDirty("Nsu");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Runs from the context constructor and resets only the six string fields to empty; numeric
      /// fields keep whatever value they already hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfecodigoseguridad = "";
         gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cferepimpresa = "";
         gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfeserie = "";
         gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfexml = "";
         gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Emirut = "";
         gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Shorts, ints and longs here default to 0 because neither constructor nor initialize
      /// assigns them.
      /// </summary>
      protected string gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfecodigoseguridad ;
      protected int gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfenumero ;
      protected string gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cferepimpresa ;
      protected string gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfeserie ;
      protected short gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfetipo ;
      protected string gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Cfexml ;
      protected short gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Emicoddgisucursal ;
      protected string gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Emirut ;
      protected short gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Estadocfe ;
      protected short gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Estadorespuesta ;
      protected short gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Estadosobre ;
      protected long gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Msgcod ;
      protected string gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Msgdsc ;
      protected long gxTv_SdtSDTDescargaRecibidosRetorno_CFE_Nsu ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Data contract wrapper that exposes the item's fields by forwarding each get and set to the
   /// wrapped sdt; it keeps no values of its own.
   /// </summary>
   [DataContract(Name="SDTDescargaRecibidosRetorno.CFE" , Namespace="")]
   public class SdtSDTDescargaRecibidosRetorno_CFE_RESTInterface : GxGenericCollectionItem<SdtSDTDescargaRecibidosRetorno_CFE>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used by the deserializer; checkSdt then supplies the item.
      /// </summary>
      public SdtSDTDescargaRecibidosRetorno_CFE_RESTInterface( ) : base()
      {
      }

      public SdtSDTDescargaRecibidosRetorno_CFE_RESTInterface( SdtSDTDescargaRecibidosRetorno_CFE psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// EmitDefaultValue is not set to false here, so an empty string or a zero is still written;
      /// Order gives positions 0 to 13 in the same sequence as ToJSON.
      /// </summary>
      [DataMember( Name="CFECodigoSeguridad", Order=0 )]
      public string gxTpr_Cfecodigoseguridad
      {
         get {
            return sdt.gxTpr_Cfecodigoseguridad ;
         }

         set {
            // Goes through the item's setter, so SetDirty fires just as it does when the item is
            // set directly.
            sdt.gxTpr_Cfecodigoseguridad = value;
         }
      }

      [DataMember( Name="CFENumero", Order=1 )]
      public int gxTpr_Cfenumero
      {
         get {
            return sdt.gxTpr_Cfenumero ;
         }

         set {
            sdt.gxTpr_Cfenumero = value;
         }
      }

      [DataMember( Name="CFERepImpresa", Order=2 )]
      public string gxTpr_Cferepimpresa
      {
         get {
            return sdt.gxTpr_Cferepimpresa ;
         }

         set {
            sdt.gxTpr_Cferepimpresa = value;
         }
      }

      [DataMember( Name="CFESerie", Order=3 )]
      public string gxTpr_Cfeserie
      {
         get {
            return sdt.gxTpr_Cfeserie ;
         }

         set {
            sdt.gxTpr_Cfeserie = value;
         }
      }

      [DataMember( Name="CFETipo", Order=4 )]
      public short gxTpr_Cfetipo
      {
         get {
            return sdt.gxTpr_Cfetipo ;
         }

         set {
            sdt.gxTpr_Cfetipo = value;
         }
      }

      /// <summary>
      /// CFEXML travels as a plain string; nothing here parses or checks its content.
      /// </summary>
      [DataMember( Name="CFEXML", Order=5 )]
      public string gxTpr_Cfexml
      {
         get {
            return sdt.gxTpr_Cfexml ;
         }

         set {
            sdt.gxTpr_Cfexml = value;
         }
      }

      [DataMember( Name="EmiCodDGISucursal", Order=6 )]
      public short gxTpr_Emicoddgisucursal
      {
         get {
            return sdt.gxTpr_Emicoddgisucursal ;
         }

         set {
            sdt.gxTpr_Emicoddgisucursal = value;
         }
      }

      [DataMember( Name="EmiRUT", Order=7 )]
      public string gxTpr_Emirut
      {
         get {
            return sdt.gxTpr_Emirut ;
         }

         set {
            sdt.gxTpr_Emirut = value;
         }
      }

      [DataMember( Name="Estadocfe", Order=8 )]
      public short gxTpr_Estadocfe
      {
         get {
            return sdt.gxTpr_Estadocfe ;
         }

         set {
            sdt.gxTpr_Estadocfe = value;
         }
      }

      [DataMember( Name="Estadorespuesta", Order=9 )]
      public short gxTpr_Estadorespuesta
      {
         get {
            return sdt.gxTpr_Estadorespuesta ;
         }

         set {
            sdt.gxTpr_Estadorespuesta = value;
         }
      }

      [DataMember( Name="EstadoSobre", Order=10 )]
      public short gxTpr_Estadosobre
      {
         get {
            return sdt.gxTpr_Estadosobre ;
         }

         set {
            sdt.gxTpr_Estadosobre = value;
         }
      }

      [DataMember( Name="MsgCod", Order=11 )]
      public long gxTpr_Msgcod
      {
         get {
            return sdt.gxTpr_Msgcod ;
         }

         set {
            sdt.gxTpr_Msgcod = value;
         }
      }

      [DataMember( Name="MsgDsc", Order=12 )]
      public string gxTpr_Msgdsc
      {
         get {
            return sdt.gxTpr_Msgdsc ;
         }

         set {
            // Strings pass through unchanged; assigning null stores null in the item, and ToJSON
            // then passes that null to AddObjectProperty.
            sdt.gxTpr_Msgdsc = value;
         }
      }

      [DataMember( Name="NSU", Order=13 )]
      public long gxTpr_Nsu
      {
         get {
            return sdt.gxTpr_Nsu ;
         }

         set {
            // Last member at Order 13, matching its place at the end of ToJSON.
            sdt.gxTpr_Nsu = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt field to the item type; every member accessor reads through this, so
      /// they throw while Sdt is null.
      /// </summary>
      public SdtSDTDescargaRecibidosRetorno_CFE sdt
      {
         get {
            return (SdtSDTDescargaRecibidosRetorno_CFE)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data contract deserialization skips constructors, so without this the first member setter
      /// would have no item to write into; the item created here has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTDescargaRecibidosRetorno_CFE() ;
         }
      }
      #endregion
   }
   #endregion
}
