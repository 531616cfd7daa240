/*
 * Holds one row with fourteen values (numbers, RUC-named strings, a type, a state, a retry-like
 * counter, two timestamps and a key/value pair) that serializes under the XML root element named
 * item. Each timestamp has two properties: a DateTime property used in code, and a string property
 * used for XML that maps DateTime.MinValue to null. initialize sets that MinValue sentinel, so
 * unset timestamps serialize as nil elements. Every scalar setter stores the value and then calls
 * SetDirty. ToJSON emits every value each time, converting the timestamps with DateTimeUtil.TToC2.
 * All six string fields start empty instead of null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="item")]
   [XmlType(TypeName="item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTExtensaoSelectAllValues_item : GxUserType
   {
      /// <summary>
      /// Empties all six strings so a deserialized row never holds a null string when an element is
      /// missing. The two DateTime fields are left at their type default, which is already
      /// MinValue, so they read as unset.
      /// </summary>
      public SdtSDTExtensaoSelectAllValues_item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTExtensaoSelectAllValues_item_Cfeserie = "";
         gxTv_SdtSDTExtensaoSelectAllValues_item_Intemiempruc = "";
         gxTv_SdtSDTExtensaoSelectAllValues_item_Intrcpempruc = "";
         gxTv_SdtSDTExtensaoSelectAllValues_item_Inttipo = "";
         gxTv_SdtSDTExtensaoSelectAllValues_item_Key = "";
         gxTv_SdtSDTExtensaoSelectAllValues_item_Value = "";
      }

      /// <summary>
      /// Stores context, then initialize sets the strings to empty and the timestamps explicitly to
      /// the MinValue sentinel.
      /// </summary>
      public SdtSDTExtensaoSelectAllValues_item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
      /// All fourteen keys are written on every call, including zeros and empty strings, in the
      /// same order as the properties. JSON key names must stay identical to the XmlElement names.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("IntCodigo", gxTpr_Intcodigo, false);
         AddObjectProperty("IntEmiEmpRuc", gxTpr_Intemiempruc, false);
         AddObjectProperty("IntEmpCodigo", gxTpr_Intempcodigo, false);
         AddObjectProperty("IntEstado", gxTpr_Intestado, false);
         // Both timestamps go through DateTimeUtil.TToC2 rather than being added as DateTime
         // values. TToC2 is the time-aware counterpart of the DToC2 call used for the date-only
         // report entry.
         AddObjectProperty("IntFchHoraCad", DateTimeUtil.TToC2( gxTpr_Intfchhoracad), false);
         AddObjectProperty("IntFchHoraExec", DateTimeUtil.TToC2( gxTpr_Intfchhoraexec), false);
         AddObjectProperty("IntIntentos", gxTpr_Intintentos, false);
         AddObjectProperty("IntRcpEmpRuc", gxTpr_Intrcpempruc, false);
         AddObjectProperty("IntTipo", gxTpr_Inttipo, false);
         // This key is lowercase "key" in both JSON and XML, while SetDirty receives "Key".
         AddObjectProperty("key", gxTpr_Key, false);
         AddObjectProperty("Value", gxTpr_Value, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each property follows the same pattern: the getter returns the field, and the setter
      /// stores it and calls SetDirty with a name that differs in case from the element name (for
      /// example "Cfenumero" against "CFENumero").
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTExtensaoSelectAllValues_item_Cfenumero ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTExtensaoSelectAllValues_item_Cfeserie ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTExtensaoSelectAllValues_item_Cfetipo ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="IntCodigo" )]
      [XmlElement(ElementName="IntCodigo"  )]
      public long gxTpr_Intcodigo
      {
         get {
            return gxTv_SdtSDTExtensaoSelectAllValues_item_Intcodigo ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Intcodigo = value;
            SetDirty("Intcodigo");
         }
      }

      [SoapElement(ElementName="IntEmiEmpRuc" )]
      [XmlElement(ElementName="IntEmiEmpRuc"  )]
      public string gxTpr_Intemiempruc
      {
         get {
            return gxTv_SdtSDTExtensaoSelectAllValues_item_Intemiempruc ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Intemiempruc = value;
            SetDirty("Intemiempruc");
         }
      }

      [SoapElement(ElementName="IntEmpCodigo" )]
      [XmlElement(ElementName="IntEmpCodigo"  )]
      public long gxTpr_Intempcodigo
      {
         get {
            return gxTv_SdtSDTExtensaoSelectAllValues_item_Intempcodigo ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Intempcodigo = value;
            SetDirty("Intempcodigo");
         }
      }

      [SoapElement(ElementName="IntEstado" )]
      [XmlElement(ElementName="IntEstado"  )]
      public short gxTpr_Intestado
      {
         get {
            return gxTv_SdtSDTExtensaoSelectAllValues_item_Intestado ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Intestado = value;
            SetDirty("Intestado");
         }
      }

      /// <summary>
      /// The XML serializer uses this string facade for IntFchHoraCad. Because IsNullable is true,
      /// a null is written as a nil element instead of being left out.
      /// </summary>
      [SoapElement(ElementName="IntFchHoraCad" )]
      [XmlElement(ElementName="IntFchHoraCad" , IsNullable=true )]
      public string gxTpr_Intfchhoracad_Nullable
      {
         get {
            // MinValue means "not set". For example, a row fresh from initialize returns null
            // here. Any other value is formatted with GxDatetimeString, which keeps the time part,
            // unlike the GxDateString used for date-only fields.
            if ( gxTv_SdtSDTExtensaoSelectAllValues_item_Intfchhoracad == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTExtensaoSelectAllValues_item_Intfchhoracad).value ;
         }
         // Parses with DateTimeUtil.CToT2 and does not call SetDirty, unlike the DateTime property
         // below.
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Intfchhoracad = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Excluded from XML and SOAP so the timestamp is written once, through the string facade
      /// above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Intfchhoracad
      {
         get {
            return gxTv_SdtSDTExtensaoSelectAllValues_item_Intfchhoracad ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Intfchhoracad = value;
            SetDirty("Intfchhoracad");
         }
      }

      /// <summary>
      /// Works the same way as IntFchHoraCad: MinValue maps to null and a nil element, other values
      /// are formatted with GxDatetimeString, and the setter parses with CToT2.
      /// </summary>
      [SoapElement(ElementName="IntFchHoraExec" )]
      [XmlElement(ElementName="IntFchHoraExec" , IsNullable=true )]
      public string gxTpr_Intfchhoraexec_Nullable
      {
         get {
            if ( gxTv_SdtSDTExtensaoSelectAllValues_item_Intfchhoraexec == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTExtensaoSelectAllValues_item_Intfchhoraexec).value ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Intfchhoraexec = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Intfchhoraexec
      {
         get {
            return gxTv_SdtSDTExtensaoSelectAllValues_item_Intfchhoraexec ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Intfchhoraexec = value;
            SetDirty("Intfchhoraexec");
         }
      }

      [SoapElement(ElementName="IntIntentos" )]
      [XmlElement(ElementName="IntIntentos"  )]
      public short gxTpr_Intintentos
      {
         get {
            return gxTv_SdtSDTExtensaoSelectAllValues_item_Intintentos ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Intintentos = value;
            SetDirty("Intintentos");
         }
      }

      [SoapElement(ElementName="IntRcpEmpRuc" )]
      [XmlElement(ElementName="IntRcpEmpRuc"  )]
      public string gxTpr_Intrcpempruc
      {
         get {
            return gxTv_SdtSDTExtensaoSelectAllValues_item_Intrcpempruc ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Intrcpempruc = value;
            SetDirty("Intrcpempruc");
         }
      }

      [SoapElement(ElementName="IntTipo" )]
      [XmlElement(ElementName="IntTipo"  )]
      public string gxTpr_Inttipo
      {
         get {
            return gxTv_SdtSDTExtensaoSelectAllValues_item_Inttipo ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Inttipo = value;
            SetDirty("Inttipo");
         }
      }

      /// <summary>
      /// The XML element is the lowercase "key", paired with the capitalised "Value" below. Both
      /// names need to be kept as they are for existing payloads.
      /// </summary>
      [SoapElement(ElementName="key" )]
      [XmlElement(ElementName="key"  )]
      public string gxTpr_Key
      {
         get {
            return gxTv_SdtSDTExtensaoSelectAllValues_item_Key ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Key = value;
            SetDirty("Key");
         }
      }

      [SoapElement(ElementName="Value" )]
      [XmlElement(ElementName="Value"  )]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtSDTExtensaoSelectAllValues_item_Value ;
         }
         set {
            gxTv_SdtSDTExtensaoSelectAllValues_item_Value = value;
            SetDirty("Value");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTExtensaoSelectAllValues_item_Cfeserie = "";
         gxTv_SdtSDTExtensaoSelectAllValues_item_Intemiempruc = "";
         // Both timestamps are set to the MinValue sentinel, which the nullable getters turn into
         // null.
         gxTv_SdtSDTExtensaoSelectAllValues_item_Intfchhoracad = DateTime.MinValue;
         gxTv_SdtSDTExtensaoSelectAllValues_item_Intfchhoraexec = DateTime.MinValue;
         gxTv_SdtSDTExtensaoSelectAllValues_item_Intrcpempruc = "";
         gxTv_SdtSDTExtensaoSelectAllValues_item_Inttipo = "";
         gxTv_SdtSDTExtensaoSelectAllValues_item_Key = "";
         gxTv_SdtSDTExtensaoSelectAllValues_item_Value = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every row instance because it is static. Nothing in this class adds entries to
      /// it.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTExtensaoSelectAllValues_item_Cfenumero ;
      protected string gxTv_SdtSDTExtensaoSelectAllValues_item_Cfeserie ;
      protected short gxTv_SdtSDTExtensaoSelectAllValues_item_Cfetipo ;
      protected long gxTv_SdtSDTExtensaoSelectAllValues_item_Intcodigo ;
      protected string gxTv_SdtSDTExtensaoSelectAllValues_item_Intemiempruc ;
      protected long gxTv_SdtSDTExtensaoSelectAllValues_item_Intempcodigo ;
      protected short gxTv_SdtSDTExtensaoSelectAllValues_item_Intestado ;
      protected DateTime gxTv_SdtSDTExtensaoSelectAllValues_item_Intfchhoracad ;
      protected DateTime gxTv_SdtSDTExtensaoSelectAllValues_item_Intfchhoraexec ;
      protected short gxTv_SdtSDTExtensaoSelectAllValues_item_Intintentos ;
      protected string gxTv_SdtSDTExtensaoSelectAllValues_item_Intrcpempruc ;
      protected string gxTv_SdtSDTExtensaoSelectAllValues_item_Inttipo ;
      protected string gxTv_SdtSDTExtensaoSelectAllValues_item_Key ;
      protected string gxTv_SdtSDTExtensaoSelectAllValues_item_Value ;
      #endregion
   }
}
