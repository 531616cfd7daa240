/*
 * Models one CFE record inside an addenda: four child objects (Caedata, Compl_Fiscal, Encabezado,
 * Signature), five item lists, a short EntOrigem number and the TmstFirma timestamp, all mapped to
 * XML, SOAP and JSON. Every child object and list starts null and is built on the first read of
 * its getter with this object's context, so callers can add to a list without creating it first.
 * ToJSON emits a child only once it exists, while EntOrigem and TmstFirma are written every time.
 * TmstFirma is kept as a DateTime, with DateTime.MinValue meaning empty. A separate string
 * property converts it for XML and turns MinValue into a nil element.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE : GxUserType
   {
      /// <summary>
      /// Used by XML serialization. It sets nothing, yet TmstFirma still starts at
      /// DateTime.MinValue because that is the DateTime default, which matches what initialize
      /// sets.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static map is never filled by this class, so every lookup returns null.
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
      /// Each null test reads the backing field, so serializing does not build empty children
      /// through the getters. Example: a new record with only gxTpr_Entorigem set to 3 yields just
      /// EntOrigem 3 and TmstFirma; after one read of gxTpr_Detalle it also yields Detalle as an
      /// empty list. includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata != null )
         {
            AddObjectProperty("Caedata", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal != null )
         {
            AddObjectProperty("Compl_Fiscal", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Detalle != null )
         {
            AddObjectProperty("Detalle", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Detalle, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Dscrcgglobal != null )
         {
            AddObjectProperty("DscRcgGlobal", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Dscrcgglobal, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado, false);
         }
         // Value types are written unconditionally, so a never-set EntOrigem appears as 0.
         AddObjectProperty("EntOrigem", gxTpr_Entorigem, false);
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Mediospago != null )
         {
            AddObjectProperty("MediosPago", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Mediospago, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia != null )
         {
            AddObjectProperty("Referencia", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Signature != null )
         {
            AddObjectProperty("Signature", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Signature, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Subtotinfo != null )
         {
            AddObjectProperty("SubTotInfo", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Subtotinfo, false);
         }
         // TmstFirma is converted by DateTimeUtil.TToC2 and written even when it still holds
         // DateTime.MinValue, unlike the XML form, which becomes nil for that value.
         AddObjectProperty("TmstFirma", DateTimeUtil.TToC2( gxTpr_Tmstfirma), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Caedata" )]
      [XmlElement(ElementName="Caedata"  )]
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata gxTpr_Caedata
      {
         // The first read creates the child and keeps it. Creation does not call SetDirty; only
         // the setter does.
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata(context);
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata = value;
            SetDirty("Caedata");
         }
      }

      [SoapElement(ElementName="Compl_Fiscal" )]
      [XmlElement(ElementName="Compl_Fiscal"  )]
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal gxTpr_Compl_fiscal
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal(context);
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal = value;
            SetDirty("Compl_fiscal");
         }
      }

      /// <summary>
      /// In XML this is a Detalle wrapper element holding one Item element per entry.
      /// </summary>
      [SoapElement(ElementName="Detalle" )]
      [XmlArray(ElementName="Detalle"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item> gxTpr_Detalle
      {
         get {
            // A null list is replaced by an empty one here, so the getter never returns null.
            // Assigning null through the setter makes the next read create a fresh empty list.
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Detalle == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Detalle = new GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item>( context, "SDTEnvioCFE.EE.CFE.Adenda.CFE.Item", "");
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Detalle ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Detalle = value;
            SetDirty("Detalle");
         }
      }

      /// <summary>
      /// Entries are wrapped as Item elements, the same item name that Detalle and SubTotInfo use;
      /// the wrapper element tells them apart.
      /// </summary>
      [SoapElement(ElementName="DscRcgGlobal" )]
      [XmlArray(ElementName="DscRcgGlobal"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item> gxTpr_Dscrcgglobal
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Dscrcgglobal == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Dscrcgglobal = new GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item>( context, "SDTEnvioCFE.EE.CFE.Adenda.CFE.DRG.Item", "");
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Dscrcgglobal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Dscrcgglobal = value;
            SetDirty("Dscrcgglobal");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado(context);
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// A short has no null state, so it reads 0 both when never set and when set to 0, and either
      /// way it is written to JSON.
      /// </summary>
      [SoapElement(ElementName="EntOrigem" )]
      [XmlElement(ElementName="EntOrigem"  )]
      public short gxTpr_Entorigem
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Entorigem ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Entorigem = value;
            SetDirty("Entorigem");
         }
      }

      /// <summary>
      /// Unlike the Item lists, each entry here is written as a MedioPago element inside the
      /// MediosPago wrapper.
      /// </summary>
      [SoapElement(ElementName="MediosPago" )]
      [XmlArray(ElementName="MediosPago"  )]
      [XmlArrayItemAttribute(ElementName="MedioPago" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago> gxTpr_Mediospago
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Mediospago == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Mediospago = new GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago>( context, "SDTEnvioCFE.EE.CFE.Adenda.CFE.MedioPago", "");
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Mediospago ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Mediospago = value;
            SetDirty("Mediospago");
         }
      }

      /// <summary>
      /// The wrapper and the item element share the name Referencia, so the XML nests Referencia
      /// elements inside a Referencia element.
      /// </summary>
      [SoapElement(ElementName="Referencia" )]
      [XmlArray(ElementName="Referencia"  )]
      [XmlArrayItemAttribute(ElementName="Referencia" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia> gxTpr_Referencia
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia = new GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia>( context, "SDTEnvioCFE.EE.CFE.Adenda.CFE.Referencia", "");
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia = value;
            SetDirty("Referencia");
         }
      }

      /// <summary>
      /// Signature is an object child like Caedata: it is created lazily and emitted in JSON only
      /// once it exists.
      /// </summary>
      [SoapElement(ElementName="Signature" )]
      [XmlElement(ElementName="Signature"  )]
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Signature gxTpr_Signature
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Signature == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Signature = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Signature(context);
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Signature ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Signature = value;
            SetDirty("Signature");
         }
      }

      [SoapElement(ElementName="SubTotInfo" )]
      [XmlArray(ElementName="SubTotInfo"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item> gxTpr_Subtotinfo
      {
         // SubTotInfo entries are created as the STI item type and wrapped as Item elements.
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Subtotinfo == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Subtotinfo = new GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item>( context, "SDTEnvioCFE.EE.CFE.Adenda.CFE.STI.Item", "");
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Subtotinfo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Subtotinfo = value;
            SetDirty("Subtotinfo");
         }
      }

      /// <summary>
      /// XML-facing form of TmstFirma. Reading maps DateTime.MinValue to null, so with IsNullable
      /// the element is written as nil; any other value is formatted through GxDatetimeString.
      /// Writing parses the text through DateTimeUtil.CToT2 and stores it straight into the field
      /// without SetDirty, so values set by the XML serializer are not marked dirty.
      /// </summary>
      [SoapElement(ElementName="TmstFirma" )]
      [XmlElement(ElementName="TmstFirma" , IsNullable=true )]
      public string gxTpr_Tmstfirma_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Tmstfirma == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Tmstfirma).value ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Tmstfirma = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the timestamp is serialized only once, through the nullable
      /// string form. Code should use this property, whose setter marks Tmstfirma dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Tmstfirma
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Tmstfirma ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Tmstfirma = value;
            SetDirty("Tmstfirma");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only TmstFirma needs a value here: children and lists stay null for the getters to build,
      /// and EntOrigem keeps its default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Tmstfirma = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Each child and list field starts null, and null means absent both to ToJSON and to the
      /// lazy getters.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata=null ;
      protected SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal=null ;
      protected GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item> gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Detalle=null ;
      protected GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item> gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Dscrcgglobal=null ;
      protected SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado=null ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Entorigem ;
      protected GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago> gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Mediospago=null ;
      protected GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia> gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia=null ;
      protected SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Signature gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Signature=null ;
      protected GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item> gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Subtotinfo=null ;
      /// <summary>
      /// DateTime.MinValue in this field stands for no timestamp in the XML form.
      /// </summary>
      protected DateTime gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Tmstfirma ;
      #endregion
   }
}
