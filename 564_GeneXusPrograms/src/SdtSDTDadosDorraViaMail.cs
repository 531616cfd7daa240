/*
 * Holds the EntEmail fields, six strings and one DateTime, and exposes them to code, to XML/SOAP
 * and to JSON. Each gxTpr_ setter stores its backing field and calls SetDirty with the field name.
 * ToJSON and XmlSerializer both read values through the properties. EntEmailFchHorRecep has two
 * properties: a DateTime one for code and JSON, and a nullable string one for XML, where
 * DateTime.MinValue means no value.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sets the root element and type name SDTDadosDorraViaMail with an empty namespace. The
   /// property ElementName values complete the XML shape.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosDorraViaMail")]
   [XmlType(TypeName="SDTDadosDorraViaMail" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosDorraViaMail : GxUserType
   {
      /// <summary>
      /// Empties the six strings. The DateTime field keeps default(DateTime), which equals
      /// DateTime.MinValue, so a freshly built object serializes EntEmailFchHorRecep to XML as nil.
      /// </summary>
      public SdtSDTDadosDorraViaMail( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosDorraViaMail_Entemaildestcorreo = "";
         gxTv_SdtSDTDadosDorraViaMail_Entemailobjectkey = "";
         gxTv_SdtSDTDadosDorraViaMail_Entemailremcorreo = "";
         gxTv_SdtSDTDadosDorraViaMail_Entemailremip = "";
         gxTv_SdtSDTDadosDorraViaMail_Entemailremnombre = "";
         gxTv_SdtSDTDadosDorraViaMail_Entemailtitulo = "";
      }

      /// <summary>
      /// Stores the context and calls initialize, which sets the DateTime to DateTime.MinValue
      /// explicitly.
      /// </summary>
      public SdtSDTDadosDorraViaMail( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Reads from the shared static table, which is created empty and is not filled anywhere
      /// here, so the result is null for any name.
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
      /// Writes seven keys in a fixed order using the XmlElement spellings. EntEmailFchHorRecep
      /// goes through DateTimeUtil.TToC2 and is written even when it holds DateTime.MinValue, while
      /// the XML path turns that value into nil.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EntEmailDestCorreo", gxTpr_Entemaildestcorreo, false);
         AddObjectProperty("EntEmailFchHorRecep", DateTimeUtil.TToC2( gxTpr_Entemailfchhorrecep), false);
         AddObjectProperty("EntEmailObjectKey", gxTpr_Entemailobjectkey, false);
         AddObjectProperty("EntEmailRemCorreo", gxTpr_Entemailremcorreo, false);
         AddObjectProperty("EntEmailRemIP", gxTpr_Entemailremip, false);
         AddObjectProperty("EntEmailRemNombre", gxTpr_Entemailremnombre, false);
         AddObjectProperty("EntEmailTitulo", gxTpr_Entemailtitulo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EntEmailDestCorreo" )]
      [XmlElement(ElementName="EntEmailDestCorreo"  )]
      public string gxTpr_Entemaildestcorreo
      {
         get {
            return gxTv_SdtSDTDadosDorraViaMail_Entemaildestcorreo ;
         }
         set {
            gxTv_SdtSDTDadosDorraViaMail_Entemaildestcorreo = value;
            SetDirty("Entemaildestcorreo");
         }
      }

      [SoapElement(ElementName="EntEmailFchHorRecep" )]
      [XmlElement(ElementName="EntEmailFchHorRecep" , IsNullable=true )]
      public string gxTpr_Entemailfchhorrecep_Nullable
      {
         // DateTime.MinValue gives null, which the element's IsNullable setting writes as xsi:nil.
         // Any other value is formatted by GxDatetimeString.
         get {
            if ( gxTv_SdtSDTDadosDorraViaMail_Entemailfchhorrecep == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDadosDorraViaMail_Entemailfchhorrecep).value ;
         }
         // Fills the backing DateTime from text through DateTimeUtil.CToT2. It does not call
         // SetDirty, unlike the typed setter below.
         set {
            gxTv_SdtSDTDadosDorraViaMail_Entemailfchhorrecep = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// XmlIgnore and SoapIgnore keep this typed property out of XML, so only the string property
      /// above produces the EntEmailFchHorRecep element.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entemailfchhorrecep
      {
         get {
            return gxTv_SdtSDTDadosDorraViaMail_Entemailfchhorrecep ;
         }
         // Assigning DateTime.MinValue here makes the XML view read as nil again.
         set {
            gxTv_SdtSDTDadosDorraViaMail_Entemailfchhorrecep = value;
            SetDirty("Entemailfchhorrecep");
         }
      }

      [SoapElement(ElementName="EntEmailObjectKey" )]
      [XmlElement(ElementName="EntEmailObjectKey"  )]
      public string gxTpr_Entemailobjectkey
      {
         get {
            return gxTv_SdtSDTDadosDorraViaMail_Entemailobjectkey ;
         }
         set {
            gxTv_SdtSDTDadosDorraViaMail_Entemailobjectkey = value;
            SetDirty("Entemailobjectkey");
         }
      }

      [SoapElement(ElementName="EntEmailRemCorreo" )]
      [XmlElement(ElementName="EntEmailRemCorreo"  )]
      public string gxTpr_Entemailremcorreo
      {
         get {
            return gxTv_SdtSDTDadosDorraViaMail_Entemailremcorreo ;
         }
         set {
            gxTv_SdtSDTDadosDorraViaMail_Entemailremcorreo = value;
            SetDirty("Entemailremcorreo");
         }
      }

      [SoapElement(ElementName="EntEmailRemIP" )]
      [XmlElement(ElementName="EntEmailRemIP"  )]
      public string gxTpr_Entemailremip
      {
         get {
            return gxTv_SdtSDTDadosDorraViaMail_Entemailremip ;
         }
         set {
            gxTv_SdtSDTDadosDorraViaMail_Entemailremip = value;
            SetDirty("Entemailremip");
         }
      }

      [SoapElement(ElementName="EntEmailRemNombre" )]
      [XmlElement(ElementName="EntEmailRemNombre"  )]
      public string gxTpr_Entemailremnombre
      {
         get {
            return gxTv_SdtSDTDadosDorraViaMail_Entemailremnombre ;
         }
         set {
            gxTv_SdtSDTDadosDorraViaMail_Entemailremnombre = value;
            SetDirty("Entemailremnombre");
         }
      }

      [SoapElement(ElementName="EntEmailTitulo" )]
      [XmlElement(ElementName="EntEmailTitulo"  )]
      public string gxTpr_Entemailtitulo
      {
         get {
            return gxTv_SdtSDTDadosDorraViaMail_Entemailtitulo ;
         }
         set {
            gxTv_SdtSDTDadosDorraViaMail_Entemailtitulo = value;
            SetDirty("Entemailtitulo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all seven fields, including the date to DateTime.MinValue. It makes no SetDirty
      /// calls.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosDorraViaMail_Entemaildestcorreo = "";
         gxTv_SdtSDTDadosDorraViaMail_Entemailfchhorrecep = DateTime.MinValue;
         gxTv_SdtSDTDadosDorraViaMail_Entemailobjectkey = "";
         gxTv_SdtSDTDadosDorraViaMail_Entemailremcorreo = "";
         gxTv_SdtSDTDadosDorraViaMail_Entemailremip = "";
         gxTv_SdtSDTDadosDorraViaMail_Entemailremnombre = "";
         gxTv_SdtSDTDadosDorraViaMail_Entemailtitulo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by every instance. It is created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDadosDorraViaMail_Entemaildestcorreo ;
      protected DateTime gxTv_SdtSDTDadosDorraViaMail_Entemailfchhorrecep ;
      protected string gxTv_SdtSDTDadosDorraViaMail_Entemailobjectkey ;
      protected string gxTv_SdtSDTDadosDorraViaMail_Entemailremcorreo ;
      protected string gxTv_SdtSDTDadosDorraViaMail_Entemailremip ;
      protected string gxTv_SdtSDTDadosDorraViaMail_Entemailremnombre ;
      protected string gxTv_SdtSDTDadosDorraViaMail_Entemailtitulo ;
      #endregion
   }
}
