/*
 * Holds one record of fifteen fields, and passes it between object, XML, SOAP and JSON forms.
 * Codes and counters are short or long, seven fields are strings, and one is a date-time. Each
 * simple property wraps a protected field and reports every write to SetDirty. The date-time is
 * stored as a DateTime but exposed to XML and SOAP only through a string property that turns
 * DateTime.MinValue into null, and it is written to JSON through DateTimeUtil.TToC2. Both
 * constructors start all seven strings as empty, and the context constructor also sets the
 * date-time to DateTime.MinValue through initialize.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Root and type name both keep the dotted form, so the XML element name differs from the C#
   /// class name.
   /// </summary>
   [XmlRoot(ElementName="SDTCFE001.RetornosDGIItem")]
   [XmlType(TypeName="SDTCFE001.RetornosDGIItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE001_RetornosDGIItem : GxUserType
   {
      /// <summary>
      /// Used by the serializer without a context; it sets the strings itself because it does not
      /// call initialize, and the date-time field keeps its default, DateTime.MinValue.
      /// </summary>
      public SdtSDTCFE001_RetornosDGIItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cfereterrdescricao = "";
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetnommaquina = "";
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetobjeto = "";
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchdetalle = "";
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchglosa = "";
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchmotivo = "";
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetsesid = "";
      }

      /// <summary>
      /// Context is stored first, then initialize gives every string and the date-time field its
      /// starting value.
      /// </summary>
      public SdtSDTCFE001_RetornosDGIItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call; this class puts nothing in it, so the cast
      /// returns null whatever the key.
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
      /// Fifteen keys in alphabetical order; the date-time goes through DateTimeUtil.TToC2 from the
      /// DateTime property, while the long counters and short codes are passed as plain numbers.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFERetErrCodigo", gxTpr_Cfereterrcodigo, false);
         AddObjectProperty("CFERetErrDescricao", gxTpr_Cfereterrdescricao, false);
         AddObjectProperty("CFERetFchHora", DateTimeUtil.TToC2( gxTpr_Cferetfchhora), false);
         AddObjectProperty("CFERetLogOrigem", gxTpr_Cferetlogorigem, false);
         AddObjectProperty("CFERetLogTipo", gxTpr_Cferetlogtipo, false);
         AddObjectProperty("CFERetNomMaquina", gxTpr_Cferetnommaquina, false);
         AddObjectProperty("CFERetObjeto", gxTpr_Cferetobjeto, false);
         AddObjectProperty("CFERetOrigem", gxTpr_Cferetorigem, false);
         AddObjectProperty("CFERetQtdMemoria", gxTpr_Cferetqtdmemoria, false);
         AddObjectProperty("CFERetRchDetalle", gxTpr_Cferetrchdetalle, false);
         AddObjectProperty("CFERetRchGlosa", gxTpr_Cferetrchglosa, false);
         AddObjectProperty("CFERetRchMotivo", gxTpr_Cferetrchmotivo, false);
         AddObjectProperty("CFERetSecuencial", gxTpr_Cferetsecuencial, false);
         AddObjectProperty("CFERetSesId", gxTpr_Cferetsesid, false);
         AddObjectProperty("CFERetUidThread", gxTpr_Cferetuidthread, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as a short, so values are limited to -32768 through 32767.
      /// </summary>
      [SoapElement(ElementName="CFERetErrCodigo" )]
      [XmlElement(ElementName="CFERetErrCodigo"  )]
      public short gxTpr_Cfereterrcodigo
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cfereterrcodigo ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cfereterrcodigo = value;
            // SetDirty receives the lowercase field name, not the mixed-case element name used for
            // XML and JSON.
            SetDirty("Cfereterrcodigo");
         }
      }

      [SoapElement(ElementName="CFERetErrDescricao" )]
      [XmlElement(ElementName="CFERetErrDescricao"  )]
      public string gxTpr_Cfereterrdescricao
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cfereterrdescricao ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cfereterrdescricao = value;
            SetDirty("Cfereterrdescricao");
         }
      }

      /// <summary>
      /// This string form is what XML and SOAP see; IsNullable lets a missing date-time be written
      /// as a nil element.
      /// </summary>
      [SoapElement(ElementName="CFERetFchHora" )]
      [XmlElement(ElementName="CFERetFchHora" , IsNullable=true )]
      public string gxTpr_Cferetfchhora_Nullable
      {
         get {
            // DateTime.MinValue is the empty marker, so an unset field yields null and is written
            // as nil rather than as a formatted value.
            if ( gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetfchhora == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetfchhora).value ;
         }
         // Parses with DateTimeUtil.CToT2 and assigns the field directly, so deserialized values
         // do not go through SetDirty the way the DateTime property does.
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetfchhora = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the value is serialized once, through the nullable string
      /// property; program code and ToJSON use this typed view.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cferetfchhora
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetfchhora ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetfchhora = value;
            SetDirty("Cferetfchhora");
         }
      }

      /// <summary>
      /// Like the other short codes, it is written to XML, SOAP and JSON under the same element
      /// name.
      /// </summary>
      [SoapElement(ElementName="CFERetLogOrigem" )]
      [XmlElement(ElementName="CFERetLogOrigem"  )]
      public short gxTpr_Cferetlogorigem
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetlogorigem ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetlogorigem = value;
            SetDirty("Cferetlogorigem");
         }
      }

      [SoapElement(ElementName="CFERetLogTipo" )]
      [XmlElement(ElementName="CFERetLogTipo"  )]
      public short gxTpr_Cferetlogtipo
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetlogtipo ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetlogtipo = value;
            SetDirty("Cferetlogtipo");
         }
      }

      /// <summary>
      /// Stored exactly as assigned; no trimming or length limit is applied here.
      /// </summary>
      [SoapElement(ElementName="CFERetNomMaquina" )]
      [XmlElement(ElementName="CFERetNomMaquina"  )]
      public string gxTpr_Cferetnommaquina
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetnommaquina ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetnommaquina = value;
            SetDirty("Cferetnommaquina");
         }
      }

      [SoapElement(ElementName="CFERetObjeto" )]
      [XmlElement(ElementName="CFERetObjeto"  )]
      public string gxTpr_Cferetobjeto
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetobjeto ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetobjeto = value;
            SetDirty("Cferetobjeto");
         }
      }

      [SoapElement(ElementName="CFERetOrigem" )]
      [XmlElement(ElementName="CFERetOrigem"  )]
      public short gxTpr_Cferetorigem
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetorigem ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetorigem = value;
            SetDirty("Cferetorigem");
         }
      }

      /// <summary>
      /// A long field, like the two other counters in this record; the short fields here cannot
      /// hold values above 32767.
      /// </summary>
      [SoapElement(ElementName="CFERetQtdMemoria" )]
      [XmlElement(ElementName="CFERetQtdMemoria"  )]
      public long gxTpr_Cferetqtdmemoria
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetqtdmemoria ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetqtdmemoria = value;
            SetDirty("Cferetqtdmemoria");
         }
      }

      [SoapElement(ElementName="CFERetRchDetalle" )]
      [XmlElement(ElementName="CFERetRchDetalle"  )]
      public string gxTpr_Cferetrchdetalle
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchdetalle ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchdetalle = value;
            SetDirty("Cferetrchdetalle");
         }
      }

      [SoapElement(ElementName="CFERetRchGlosa" )]
      [XmlElement(ElementName="CFERetRchGlosa"  )]
      public string gxTpr_Cferetrchglosa
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchglosa ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchglosa = value;
            SetDirty("Cferetrchglosa");
         }
      }

      [SoapElement(ElementName="CFERetRchMotivo" )]
      [XmlElement(ElementName="CFERetRchMotivo"  )]
      public string gxTpr_Cferetrchmotivo
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchmotivo ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchmotivo = value;
            SetDirty("Cferetrchmotivo");
         }
      }

      /// <summary>
      /// Like the other long fields, it defaults to zero and is passed to JSON as a number.
      /// </summary>
      [SoapElement(ElementName="CFERetSecuencial" )]
      [XmlElement(ElementName="CFERetSecuencial"  )]
      public long gxTpr_Cferetsecuencial
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetsecuencial ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetsecuencial = value;
            SetDirty("Cferetsecuencial");
         }
      }

      /// <summary>
      /// String fields accept any value, including null, which would replace the empty default set
      /// at construction.
      /// </summary>
      [SoapElement(ElementName="CFERetSesId" )]
      [XmlElement(ElementName="CFERetSesId"  )]
      public string gxTpr_Cferetsesid
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetsesid ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetsesid = value;
            SetDirty("Cferetsesid");
         }
      }

      /// <summary>
      /// Long field; written to JSON as a number with no conversion.
      /// </summary>
      [SoapElement(ElementName="CFERetUidThread" )]
      [XmlElement(ElementName="CFERetUidThread"  )]
      public long gxTpr_Cferetuidthread
      {
         get {
            return gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetuidthread ;
         }
         set {
            gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetuidthread = value;
            SetDirty("Cferetuidthread");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Each of the seven strings starts empty and the date-time starts at DateTime.MinValue, so
      /// the nullable getter reports it as null; the numeric fields stay at zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cfereterrdescricao = "";
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetfchhora = DateTime.MinValue;
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetnommaquina = "";
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetobjeto = "";
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchdetalle = "";
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchglosa = "";
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchmotivo = "";
         gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetsesid = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and private, so every instance shares one lazily created table.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTCFE001_RetornosDGIItem_Cfereterrcodigo ;
      protected string gxTv_SdtSDTCFE001_RetornosDGIItem_Cfereterrdescricao ;
      protected DateTime gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetfchhora ;
      protected short gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetlogorigem ;
      protected short gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetlogtipo ;
      protected string gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetnommaquina ;
      protected string gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetobjeto ;
      protected short gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetorigem ;
      protected long gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetqtdmemoria ;
      protected string gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchdetalle ;
      protected string gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchglosa ;
      protected string gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetrchmotivo ;
      protected long gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetsecuencial ;
      protected string gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetsesid ;
      protected long gxTv_SdtSDTCFE001_RetornosDGIItem_Cferetuidthread ;
      #endregion
   }
}
