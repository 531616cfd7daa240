/*
 * Models one CFEItem record. It holds scalar values (sequence numbers, counters, flags, a hash and
 * a signing timestamp) plus nested child objects and collections such as Emisor, Receptor,
 * Totales, Detalle and Referencia. Scalars are stored directly, and each setter reports its member
 * name to SetDirty. Children are built on demand: the first read of a child getter creates an
 * empty object or collection bound to the current context, so callers can fill it without null
 * checks. ToJSON always writes the scalars but writes a child only when its backing field is
 * non-null, so a child appears in JSON once it has been read or assigned. For XML and SOAP the
 * timestamp passes through a string-typed companion property.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem : GxUserType
   {
      /// <summary>
      /// Only the hash string is set here. The timestamp already defaults to DateTime.MinValue,
      /// which the XML companion treats as empty, and all children stay null until first read.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_Cfehash = "";
      }

      /// <summary>
      /// Unlike the parameterless constructor, this one stores context, which the lazy getters pass
      /// to every child they create. Children built on an instance made without it receive whatever
      /// context holds.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is shared by all instances and created on the first call. A name with no
      /// entry comes back as null from the Hashtable indexer.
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
      /// Scalars are written every time, including false flags and zero counters. Each child below
      /// is written only if its field is already non-null.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFECerSequencial", gxTpr_Cfecersequencial, false);
         // The DateTime is turned into text with TToC2 before it is written. An unset timestamp is
         // still passed in as DateTime.MinValue, not skipped.
         AddObjectProperty("CFEDatHorAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedathorassinatura), false);
         AddObjectProperty("CFEEnvIntentos", gxTpr_Cfeenvintentos, false);
         AddObjectProperty("CFEFilSeqOrigem", gxTpr_Cfefilseqorigem, false);
         AddObjectProperty("Cfegravarbanco", gxTpr_Cfegravarbanco, false);
         AddObjectProperty("CFEHASH", gxTpr_Cfehash, false);
         AddObjectProperty("Cfejaexiste", gxTpr_Cfejaexiste, false);
         AddObjectProperty("CFEOrigem", gxTpr_Cfeorigem, false);
         AddObjectProperty("CFEStatusAcuse", gxTpr_Cfestatusacuse, false);
         AddObjectProperty("CFETpoNumeracion", gxTpr_Cfetponumeracion, false);
         AddObjectProperty("CFEUsrCodigo", gxTpr_Cfeusrcodigo, false);
         // This tests the backing field rather than the getter, so producing JSON never creates
         // empty children as a side effect. Calling gxTpr_Codbarras here instead would add an
         // empty Codbarras to every output.
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras != null )
         {
            AddObjectProperty("Codbarras", gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Detalle != null )
         {
            AddObjectProperty("Detalle", gxTv_SdtSDTEnvioCFE_CFEItem_Detalle, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Dscrcgglobal != null )
         {
            AddObjectProperty("DscRcgGlobal", gxTv_SdtSDTEnvioCFE_CFEItem_Dscrcgglobal, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Emisor != null )
         {
            AddObjectProperty("Emisor", gxTv_SdtSDTEnvioCFE_CFEItem_Emisor, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Erros != null )
         {
            AddObjectProperty("Erros", gxTv_SdtSDTEnvioCFE_CFEItem_Erros, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc != null )
         {
            AddObjectProperty("Iddoc", gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Mandante != null )
         {
            AddObjectProperty("Mandante", gxTv_SdtSDTEnvioCFE_CFEItem_Mandante, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Mediospago != null )
         {
            AddObjectProperty("MediosPago", gxTv_SdtSDTEnvioCFE_CFEItem_Mediospago, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia != null )
         {
            AddObjectProperty("Propietariomercaderia", gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Receptor != null )
         {
            AddObjectProperty("Receptor", gxTv_SdtSDTEnvioCFE_CFEItem_Receptor, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Referencia != null )
         {
            AddObjectProperty("Referencia", gxTv_SdtSDTEnvioCFE_CFEItem_Referencia, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Subtotinfo != null )
         {
            AddObjectProperty("SubTotInfo", gxTv_SdtSDTEnvioCFE_CFEItem_Subtotinfo, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Totales != null )
         {
            AddObjectProperty("Totales", gxTv_SdtSDTEnvioCFE_CFEItem_Totales, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// CFECerSequencial, CFEEnvIntentos, CFEFilSeqOrigem and CFEUsrCodigo are longs and default
      /// to 0.
      /// </summary>
      [SoapElement(ElementName="CFECerSequencial" )]
      [XmlElement(ElementName="CFECerSequencial"  )]
      public long gxTpr_Cfecersequencial
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Cfecersequencial ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Cfecersequencial = value;
            SetDirty("Cfecersequencial");
         }
      }

      /// <summary>
      /// This string companion stands in for the DateTime property in XML and SOAP.
      /// DateTime.MinValue is written as null, which IsNullable=true turns into an xsi:nil element,
      /// and any other value is written as the text of a GxDatetimeString. For example, a new item
      /// with an unset timestamp gives a nil CFEDatHorAssinatura element.
      /// </summary>
      [SoapElement(ElementName="CFEDatHorAssinatura" )]
      [XmlElement(ElementName="CFEDatHorAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedathorassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Cfedathorassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEnvioCFE_CFEItem_Cfedathorassinatura).value ;
         }
         // Incoming XML text is parsed back with CToT2 and written straight to the field, so this
         // path does not call SetDirty, unlike gxTpr_Cfedathorassinatura.
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Cfedathorassinatura = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Excluded from XML and SOAP so that the timestamp is serialized only once, through the
      /// string companion above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedathorassinatura
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Cfedathorassinatura ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Cfedathorassinatura = value;
            SetDirty("Cfedathorassinatura");
         }
      }

      [SoapElement(ElementName="CFEEnvIntentos" )]
      [XmlElement(ElementName="CFEEnvIntentos"  )]
      public long gxTpr_Cfeenvintentos
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Cfeenvintentos ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Cfeenvintentos = value;
            SetDirty("Cfeenvintentos");
         }
      }

      [SoapElement(ElementName="CFEFilSeqOrigem" )]
      [XmlElement(ElementName="CFEFilSeqOrigem"  )]
      public long gxTpr_Cfefilseqorigem
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Cfefilseqorigem ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Cfefilseqorigem = value;
            SetDirty("Cfefilseqorigem");
         }
      }

      /// <summary>
      /// Both flags are value types that default to false. Since false and unset look the same,
      /// JSON always carries them.
      /// </summary>
      [SoapElement(ElementName="Cfegravarbanco" )]
      [XmlElement(ElementName="Cfegravarbanco"  )]
      public bool gxTpr_Cfegravarbanco
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Cfegravarbanco ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Cfegravarbanco = value;
            SetDirty("Cfegravarbanco");
         }
      }

      /// <summary>
      /// The wire name is CFEHASH in XML, SOAP and JSON, even though the property uses different
      /// casing.
      /// </summary>
      [SoapElement(ElementName="CFEHASH" )]
      [XmlElement(ElementName="CFEHASH"  )]
      public string gxTpr_Cfehash
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Cfehash ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Cfehash = value;
            SetDirty("Cfehash");
         }
      }

      [SoapElement(ElementName="Cfejaexiste" )]
      [XmlElement(ElementName="Cfejaexiste"  )]
      public bool gxTpr_Cfejaexiste
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Cfejaexiste ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Cfejaexiste = value;
            SetDirty("Cfejaexiste");
         }
      }

      /// <summary>
      /// CFEOrigem, CFEStatusAcuse and CFETpoNumeracion are shorts, limited to -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="CFEOrigem" )]
      [XmlElement(ElementName="CFEOrigem"  )]
      public short gxTpr_Cfeorigem
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Cfeorigem ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Cfeorigem = value;
            SetDirty("Cfeorigem");
         }
      }

      [SoapElement(ElementName="CFEStatusAcuse" )]
      [XmlElement(ElementName="CFEStatusAcuse"  )]
      public short gxTpr_Cfestatusacuse
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Cfestatusacuse ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Cfestatusacuse = value;
            SetDirty("Cfestatusacuse");
         }
      }

      [SoapElement(ElementName="CFETpoNumeracion" )]
      [XmlElement(ElementName="CFETpoNumeracion"  )]
      public short gxTpr_Cfetponumeracion
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Cfetponumeracion ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Cfetponumeracion = value;
            SetDirty("Cfetponumeracion");
         }
      }

      [SoapElement(ElementName="CFEUsrCodigo" )]
      [XmlElement(ElementName="CFEUsrCodigo"  )]
      public long gxTpr_Cfeusrcodigo
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Cfeusrcodigo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Cfeusrcodigo = value;
            SetDirty("Cfeusrcodigo");
         }
      }

      /// <summary>
      /// Each child getter creates its object on first read using the current context, so a read
      /// alone adds an empty child to later JSON output. Assigning null through the setter clears
      /// the child, and the next read creates a fresh one.
      /// </summary>
      [SoapElement(ElementName="Codbarras" )]
      [XmlElement(ElementName="Codbarras"  )]
      public SdtSDTEnvioCFE_CFEItem_Codbarras gxTpr_Codbarras
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras = new SdtSDTEnvioCFE_CFEItem_Codbarras(context);
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras = value;
            SetDirty("Codbarras");
         }
      }

      /// <summary>
      /// XmlArray and XmlArrayItem produce a Detalle element that holds one Item element per entry.
      /// IsNullable=false means null entries are not written as nil elements.
      /// </summary>
      [SoapElement(ElementName="Detalle" )]
      [XmlArray(ElementName="Detalle"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_CFEItem_Item> gxTpr_Detalle
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Detalle == null )
            {
               // Apart from context, the collection receives a dotted item type name in the same
               // style as the XmlType names used here, plus an empty string.
               gxTv_SdtSDTEnvioCFE_CFEItem_Detalle = new GXBaseCollection<SdtSDTEnvioCFE_CFEItem_Item>( context, "SDTEnvioCFE.CFEItem.Item", "");
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Detalle ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Detalle = value;
            SetDirty("Detalle");
         }
      }

      /// <summary>
      /// DscRcgGlobal entries are written as DRGItem elements inside a DscRcgGlobal element, and
      /// the collection is created lazily like Detalle.
      /// </summary>
      [SoapElement(ElementName="DscRcgGlobal" )]
      [XmlArray(ElementName="DscRcgGlobal"  )]
      [XmlArrayItemAttribute(ElementName="DRGItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_CFEItem_DRGItem> gxTpr_Dscrcgglobal
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Dscrcgglobal == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Dscrcgglobal = new GXBaseCollection<SdtSDTEnvioCFE_CFEItem_DRGItem>( context, "SDTEnvioCFE.CFEItem.DRGItem", "");
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Dscrcgglobal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Dscrcgglobal = value;
            SetDirty("Dscrcgglobal");
         }
      }

      [SoapElement(ElementName="Emisor" )]
      [XmlElement(ElementName="Emisor"  )]
      public SdtSDTEnvioCFE_CFEItem_Emisor gxTpr_Emisor
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Emisor == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Emisor = new SdtSDTEnvioCFE_CFEItem_Emisor(context);
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Emisor ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Emisor = value;
            SetDirty("Emisor");
         }
      }

      /// <summary>
      /// Erros holds SdtSDTEnvioCFE_CFEItem_ErrosItem entries, written as ErrosItem elements. That
      /// is a different type from the SDTEnvioCFERetorno error items.
      /// </summary>
      [SoapElement(ElementName="Erros" )]
      [XmlArray(ElementName="Erros"  )]
      [XmlArrayItemAttribute(ElementName="ErrosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_CFEItem_ErrosItem> gxTpr_Erros
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Erros == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Erros = new GXBaseCollection<SdtSDTEnvioCFE_CFEItem_ErrosItem>( context, "SDTEnvioCFE.CFEItem.ErrosItem", "");
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Erros ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Erros = value;
            SetDirty("Erros");
         }
      }

      [SoapElement(ElementName="Iddoc" )]
      [XmlElement(ElementName="Iddoc"  )]
      public SdtSDTEnvioCFE_CFEItem_Iddoc gxTpr_Iddoc
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc = new SdtSDTEnvioCFE_CFEItem_Iddoc(context);
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc = value;
            SetDirty("Iddoc");
         }
      }

      [SoapElement(ElementName="Mandante" )]
      [XmlElement(ElementName="Mandante"  )]
      public SdtSDTEnvioCFE_CFEItem_Mandante gxTpr_Mandante
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Mandante == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Mandante = new SdtSDTEnvioCFE_CFEItem_Mandante(context);
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Mandante ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Mandante = value;
            SetDirty("Mandante");
         }
      }

      /// <summary>
      /// MediosPago entries are written as MediosPagoItem elements and created on first read.
      /// </summary>
      [SoapElement(ElementName="MediosPago" )]
      [XmlArray(ElementName="MediosPago"  )]
      [XmlArrayItemAttribute(ElementName="MediosPagoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_CFEItem_MediosPagoItem> gxTpr_Mediospago
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Mediospago == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Mediospago = new GXBaseCollection<SdtSDTEnvioCFE_CFEItem_MediosPagoItem>( context, "SDTEnvioCFE.CFEItem.MediosPagoItem", "");
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Mediospago ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Mediospago = value;
            SetDirty("Mediospago");
         }
      }

      [SoapElement(ElementName="Propietariomercaderia" )]
      [XmlElement(ElementName="Propietariomercaderia"  )]
      public SdtSDTEnvioCFE_CFEItem_Propietariomercaderia gxTpr_Propietariomercaderia
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia = new SdtSDTEnvioCFE_CFEItem_Propietariomercaderia(context);
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia = value;
            SetDirty("Propietariomercaderia");
         }
      }

      [SoapElement(ElementName="Receptor" )]
      [XmlElement(ElementName="Receptor"  )]
      public SdtSDTEnvioCFE_CFEItem_Receptor gxTpr_Receptor
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Receptor == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Receptor = new SdtSDTEnvioCFE_CFEItem_Receptor(context);
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor = value;
            SetDirty("Receptor");
         }
      }

      /// <summary>
      /// Referencia entries are written as ReferenciaItem elements inside a Referencia element.
      /// </summary>
      [SoapElement(ElementName="Referencia" )]
      [XmlArray(ElementName="Referencia"  )]
      [XmlArrayItemAttribute(ElementName="ReferenciaItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_CFEItem_ReferenciaItem> gxTpr_Referencia
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Referencia == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Referencia = new GXBaseCollection<SdtSDTEnvioCFE_CFEItem_ReferenciaItem>( context, "SDTEnvioCFE.CFEItem.ReferenciaItem", "");
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Referencia ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Referencia = value;
            SetDirty("Referencia");
         }
      }

      /// <summary>
      /// The JSON and XML name is SubTotInfo, and each entry is written as an STIItem element.
      /// </summary>
      [SoapElement(ElementName="SubTotInfo" )]
      [XmlArray(ElementName="SubTotInfo"  )]
      [XmlArrayItemAttribute(ElementName="STIItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_CFEItem_STIItem> gxTpr_Subtotinfo
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Subtotinfo == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Subtotinfo = new GXBaseCollection<SdtSDTEnvioCFE_CFEItem_STIItem>( context, "SDTEnvioCFE.CFEItem.STIItem", "");
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Subtotinfo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Subtotinfo = value;
            SetDirty("Subtotinfo");
         }
      }

      [SoapElement(ElementName="Totales" )]
      [XmlElement(ElementName="Totales"  )]
      public SdtSDTEnvioCFE_CFEItem_Totales gxTpr_Totales
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Totales == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Totales = new SdtSDTEnvioCFE_CFEItem_Totales(context);
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales = value;
            SetDirty("Totales");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the timestamp to DateTime.MinValue, the value the string companion maps to null, and
      /// the hash to empty. Numbers, flags and children keep their defaults of 0, false and null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_Cfedathorassinatura = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_CFEItem_Cfehash = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTEnvioCFE_CFEItem_Cfecersequencial ;
      protected DateTime gxTv_SdtSDTEnvioCFE_CFEItem_Cfedathorassinatura ;
      protected long gxTv_SdtSDTEnvioCFE_CFEItem_Cfeenvintentos ;
      protected long gxTv_SdtSDTEnvioCFE_CFEItem_Cfefilseqorigem ;
      protected bool gxTv_SdtSDTEnvioCFE_CFEItem_Cfegravarbanco ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Cfehash ;
      protected bool gxTv_SdtSDTEnvioCFE_CFEItem_Cfejaexiste ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Cfeorigem ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Cfestatusacuse ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Cfetponumeracion ;
      protected long gxTv_SdtSDTEnvioCFE_CFEItem_Cfeusrcodigo ;
      /// <summary>
      /// Child fields start null and are filled only by the lazy getters or by assignment. ToJSON
      /// relies on this null to skip children that were never touched.
      /// </summary>
      protected SdtSDTEnvioCFE_CFEItem_Codbarras gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras=null ;
      protected GXBaseCollection<SdtSDTEnvioCFE_CFEItem_Item> gxTv_SdtSDTEnvioCFE_CFEItem_Detalle=null ;
      protected GXBaseCollection<SdtSDTEnvioCFE_CFEItem_DRGItem> gxTv_SdtSDTEnvioCFE_CFEItem_Dscrcgglobal=null ;
      protected SdtSDTEnvioCFE_CFEItem_Emisor gxTv_SdtSDTEnvioCFE_CFEItem_Emisor=null ;
      protected GXBaseCollection<SdtSDTEnvioCFE_CFEItem_ErrosItem> gxTv_SdtSDTEnvioCFE_CFEItem_Erros=null ;
      protected SdtSDTEnvioCFE_CFEItem_Iddoc gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc=null ;
      protected SdtSDTEnvioCFE_CFEItem_Mandante gxTv_SdtSDTEnvioCFE_CFEItem_Mandante=null ;
      protected GXBaseCollection<SdtSDTEnvioCFE_CFEItem_MediosPagoItem> gxTv_SdtSDTEnvioCFE_CFEItem_Mediospago=null ;
      protected SdtSDTEnvioCFE_CFEItem_Propietariomercaderia gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia=null ;
      protected SdtSDTEnvioCFE_CFEItem_Receptor gxTv_SdtSDTEnvioCFE_CFEItem_Receptor=null ;
      protected GXBaseCollection<SdtSDTEnvioCFE_CFEItem_ReferenciaItem> gxTv_SdtSDTEnvioCFE_CFEItem_Referencia=null ;
      protected GXBaseCollection<SdtSDTEnvioCFE_CFEItem_STIItem> gxTv_SdtSDTEnvioCFE_CFEItem_Subtotinfo=null ;
      protected SdtSDTEnvioCFE_CFEItem_Totales gxTv_SdtSDTEnvioCFE_CFEItem_Totales=null ;
      #endregion
   }
}
