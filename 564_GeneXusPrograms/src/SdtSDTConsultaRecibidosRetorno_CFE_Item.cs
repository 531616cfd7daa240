/*
 * Holds one SDTConsultaRecibidosRetorno.CFE.Item record as eleven typed values: eight decimals,
 * one short and three strings. It exposes them three ways: XML/SOAP element properties, a JSON
 * property list built by ToJSON, and the data-contract REST wrapper further down. Every property
 * setter stores the value in its protected field and then passes a name to SetDirty. The REST
 * wrapper keeps no values of its own and forwards each read and write to the wrapped instance.
 * Writes made through REST therefore pass through the same setters and SetDirty calls as direct
 * writes.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type names contain dots and differ from the C# class name. Renaming them
   /// changes the element name that is written and expected when reading XML.
   /// </summary>
   [XmlRoot(ElementName="SDTConsultaRecibidosRetorno.CFE.Item")]
   [XmlType(TypeName="SDTConsultaRecibidosRetorno.CFE.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaRecibidosRetorno_CFE_Item : GxUserType
   {
      /// <summary>
      /// Sets the three strings to empty and assigns no context. The decimals and the short keep
      /// the C# default of zero, so a fresh instance has, for example, Itemonto = 0 and Itenombre =
      /// "".
      /// </summary>
      public SdtSDTConsultaRecibidosRetorno_CFE_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itedescripcion = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itenombre = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Iteunimedida = "";
      }

      /// <summary>
      /// Stores the given context and then calls initialize, which empties the same three strings
      /// as the parameterless constructor. Both paths give the same default values; this one also
      /// has a context.
      /// </summary>
      public SdtSDTConsultaRecibidosRetorno_CFE_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and nothing in this class adds entries to it. The lookup therefore
      /// returns null for every key, because a Hashtable indexer yields null for a missing key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Always serializes with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds the eleven values in a fixed order, each read through its property getter. The JSON
      /// keys match the XML element names, for example "IteCantidad" with a capital C, while the
      /// setter passes "Itecantidad" to SetDirty. Renaming one spelling does not change the other.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("IteCantidad", gxTpr_Itecantidad, false);
         AddObjectProperty("Itedescripcion", gxTpr_Itedescripcion, false);
         AddObjectProperty("Iteindfaturacion", gxTpr_Iteindfaturacion, false);
         AddObjectProperty("Itemntdescuento", gxTpr_Itemntdescuento, false);
         AddObjectProperty("Itemntrecargo", gxTpr_Itemntrecargo, false);
         AddObjectProperty("Itemonto", gxTpr_Itemonto, false);
         AddObjectProperty("Itenombre", gxTpr_Itenombre, false);
         AddObjectProperty("Itepctrecargo", gxTpr_Itepctrecargo, false);
         AddObjectProperty("Itepercdescuento", gxTpr_Itepercdescuento, false);
         AddObjectProperty("Iteunimedida", gxTpr_Iteunimedida, false);
         AddObjectProperty("Itevalunitario", gxTpr_Itevalunitario, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Decimal keeps the exact value received. The XmlElement and SoapElement attributes fix the
      /// wire name "IteCantidad" independently of the property name.
      /// </summary>
      [SoapElement(ElementName="IteCantidad" )]
      [XmlElement(ElementName="IteCantidad"  )]
      public decimal gxTpr_Itecantidad
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itecantidad ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itecantidad = value;
            SetDirty("Itecantidad");
         }
      }

      [SoapElement(ElementName="Itedescripcion" )]
      [XmlElement(ElementName="Itedescripcion"  )]
      public string gxTpr_Itedescripcion
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itedescripcion ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itedescripcion = value;
            SetDirty("Itedescripcion");
         }
      }

      /// <summary>
      /// Held as a short, so only values from -32768 to 32767 fit. The setter stores the value and
      /// then passes "Iteindfaturacion" to SetDirty, like every other setter here.
      /// </summary>
      [SoapElement(ElementName="Iteindfaturacion" )]
      [XmlElement(ElementName="Iteindfaturacion"  )]
      public short gxTpr_Iteindfaturacion
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Iteindfaturacion ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Iteindfaturacion = value;
            SetDirty("Iteindfaturacion");
         }
      }

      [SoapElement(ElementName="Itemntdescuento" )]
      [XmlElement(ElementName="Itemntdescuento"  )]
      public decimal gxTpr_Itemntdescuento
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itemntdescuento ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itemntdescuento = value;
            SetDirty("Itemntdescuento");
         }
      }

      [SoapElement(ElementName="Itemntrecargo" )]
      [XmlElement(ElementName="Itemntrecargo"  )]
      public decimal gxTpr_Itemntrecargo
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itemntrecargo ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itemntrecargo = value;
            SetDirty("Itemntrecargo");
         }
      }

      [SoapElement(ElementName="Itemonto" )]
      [XmlElement(ElementName="Itemonto"  )]
      public decimal gxTpr_Itemonto
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itemonto ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itemonto = value;
            SetDirty("Itemonto");
         }
      }

      [SoapElement(ElementName="Itenombre" )]
      [XmlElement(ElementName="Itenombre"  )]
      public string gxTpr_Itenombre
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itenombre ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itenombre = value;
            SetDirty("Itenombre");
         }
      }

      [SoapElement(ElementName="Itepctrecargo" )]
      [XmlElement(ElementName="Itepctrecargo"  )]
      public decimal gxTpr_Itepctrecargo
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itepctrecargo ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itepctrecargo = value;
            SetDirty("Itepctrecargo");
         }
      }

      [SoapElement(ElementName="Itepercdescuento" )]
      [XmlElement(ElementName="Itepercdescuento"  )]
      public decimal gxTpr_Itepercdescuento
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itepercdescuento ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itepercdescuento = value;
            SetDirty("Itepercdescuento");
         }
      }

      [SoapElement(ElementName="Iteunimedida" )]
      [XmlElement(ElementName="Iteunimedida"  )]
      public string gxTpr_Iteunimedida
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Iteunimedida ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Iteunimedida = value;
            SetDirty("Iteunimedida");
         }
      }

      [SoapElement(ElementName="Itevalunitario" )]
      [XmlElement(ElementName="Itevalunitario"  )]
      public decimal gxTpr_Itevalunitario
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itevalunitario ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itevalunitario = value;
            SetDirty("Itevalunitario");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itedescripcion = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itenombre = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Iteunimedida = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this class in the process. It is
      /// created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Backing fields for the properties above. Because they are protected, a subclass can assign
      /// them directly without any SetDirty call.
      /// </summary>
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itecantidad ;
      protected string gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itedescripcion ;
      protected short gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Iteindfaturacion ;
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itemntdescuento ;
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itemntrecargo ;
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itemonto ;
      protected string gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itenombre ;
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itepctrecargo ;
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itepercdescuento ;
      protected string gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Iteunimedida ;
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Item_Itevalunitario ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// The data-contract name equals the XML type name, so REST and XML clients see the same type
   /// name. DataMember Order 0 to 10 fixes member order and matches the order used in ToJSON.
   /// </summary>
   [DataContract(Name="SDTConsultaRecibidosRetorno.CFE.Item" , Namespace="")]
   public class SdtSDTConsultaRecibidosRetorno_CFE_Item_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaRecibidosRetorno_CFE_Item>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Passes nothing to the base constructor. checkSdt provides a wrapped instance when
      /// deserialization needs one.
      /// </summary>
      public SdtSDTConsultaRecibidosRetorno_CFE_Item_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Hands psdt to the base constructor. The sdt property reads it back from the base Sdt slot.
      /// </summary>
      public SdtSDTConsultaRecibidosRetorno_CFE_Item_RESTInterface( SdtSDTConsultaRecibidosRetorno_CFE_Item psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Each property here forwards to the same-named property of sdt, so the wrapped setter still
      /// runs SetDirty. If sdt is null, these accessors throw a NullReferenceException.
      /// </summary>
      [DataMember( Name="IteCantidad", Order=0 )]
      public decimal gxTpr_Itecantidad
      {
         get {
            return sdt.gxTpr_Itecantidad ;
         }

         set {
            sdt.gxTpr_Itecantidad = value;
         }
      }

      [DataMember( Name="Itedescripcion", Order=1 )]
      public string gxTpr_Itedescripcion
      {
         get {
            return sdt.gxTpr_Itedescripcion ;
         }

         set {
            sdt.gxTpr_Itedescripcion = value;
         }
      }

      [DataMember( Name="Iteindfaturacion", Order=2 )]
      public short gxTpr_Iteindfaturacion
      {
         get {
            return sdt.gxTpr_Iteindfaturacion ;
         }

         set {
            sdt.gxTpr_Iteindfaturacion = value;
         }
      }

      [DataMember( Name="Itemntdescuento", Order=3 )]
      public decimal gxTpr_Itemntdescuento
      {
         get {
            return sdt.gxTpr_Itemntdescuento ;
         }

         set {
            sdt.gxTpr_Itemntdescuento = value;
         }
      }

      [DataMember( Name="Itemntrecargo", Order=4 )]
      public decimal gxTpr_Itemntrecargo
      {
         get {
            return sdt.gxTpr_Itemntrecargo ;
         }

         set {
            sdt.gxTpr_Itemntrecargo = value;
         }
      }

      [DataMember( Name="Itemonto", Order=5 )]
      public decimal gxTpr_Itemonto
      {
         get {
            return sdt.gxTpr_Itemonto ;
         }

         set {
            sdt.gxTpr_Itemonto = value;
         }
      }

      [DataMember( Name="Itenombre", Order=6 )]
      public string gxTpr_Itenombre
      {
         get {
            return sdt.gxTpr_Itenombre ;
         }

         set {
            sdt.gxTpr_Itenombre = value;
         }
      }

      [DataMember( Name="Itepctrecargo", Order=7 )]
      public decimal gxTpr_Itepctrecargo
      {
         get {
            return sdt.gxTpr_Itepctrecargo ;
         }

         set {
            sdt.gxTpr_Itepctrecargo = value;
         }
      }

      [DataMember( Name="Itepercdescuento", Order=8 )]
      public decimal gxTpr_Itepercdescuento
      {
         get {
            return sdt.gxTpr_Itepercdescuento ;
         }

         set {
            sdt.gxTpr_Itepercdescuento = value;
         }
      }

      [DataMember( Name="Iteunimedida", Order=9 )]
      public string gxTpr_Iteunimedida
      {
         get {
            return sdt.gxTpr_Iteunimedida ;
         }

         set {
            sdt.gxTpr_Iteunimedida = value;
         }
      }

      [DataMember( Name="Itevalunitario", Order=10 )]
      public decimal gxTpr_Itevalunitario
      {
         get {
            return sdt.gxTpr_Itevalunitario ;
         }

         set {
            sdt.gxTpr_Itevalunitario = value;
         }
      }

      /// <summary>
      /// Typed view of the base class's Sdt. Getter and setter share that one slot, so assigning
      /// sdt replaces what every forwarding property reads and writes.
      /// </summary>
      public SdtSDTConsultaRecibidosRetorno_CFE_Item sdt
      {
         get {
            return (SdtSDTConsultaRecibidosRetorno_CFE_Item)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before any member is deserialized. Data-contract deserialization can create the
      /// wrapper without running a constructor, so this supplies a target for the forwarding
      /// setters that follow. The new instance comes from the parameterless constructor and has no
      /// context assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaRecibidosRetorno_CFE_Item() ;
         }
      }
      #endregion
   }
   #endregion
}
