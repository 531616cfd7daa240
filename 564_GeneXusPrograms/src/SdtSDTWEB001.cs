/*
 * Carries one record of nineteen values (texts, small and large integers, a flag, a decimal amount
 * and two timestamps) as a serializable GeneXus user type exchanged as XML, SOAP and JSON. Each
 * value lives in a protected field reached through a gxTpr_ property whose setter stores it and
 * calls SetDirty with that field's name. Each timestamp also has a string-typed _Nullable property
 * that the XML serializer uses instead, mapping an unset DateTime.MinValue to a nil element.
 * ToJSON writes the timestamps as text through DateTimeUtil.TToC2. Constructing with a context
 * runs initialize, while the parameterless constructor sets only the strings.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWEB001")]
   [XmlType(TypeName="SDTWEB001" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWEB001 : GxUserType
   {
      /// <summary>
      /// Serializer entry point: it empties the six string fields directly. The two DateTime fields
      /// already default to DateTime.MinValue, and numeric and bool fields to 0 and false, so the
      /// result matches initialize.
      /// </summary>
      public SdtSDTWEB001( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWEB001_Webcfecodseguridad = "";
         gxTv_SdtSDTWEB001_Webcfedatos = "";
         gxTv_SdtSDTWEB001_Webcfercprazsocial = "";
         gxTv_SdtSDTWEB001_Webcfeserie = "";
         gxTv_SdtSDTWEB001_Webcfexmlee = "";
         gxTv_SdtSDTWEB001_Webempruc = "";
      }

      /// <summary>
      /// Stores the caller's context first, then initialize empties the strings and sets both
      /// timestamps to DateTime.MinValue, the value the _Nullable properties treat as unset.
      /// </summary>
      public SdtSDTWEB001( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the key up in the static table shared by all instances, creating it on first call;
      /// nothing in this class adds entries, so the Hashtable indexer returns null for every key.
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
         // Forwards with includeState true; the overload below writes the same nineteen members
         // whatever the flag is.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Members go out in alphabetical key order, each key equal to the property's XmlElement
         // name so that JSON and XML name fields alike. These keys differ from the names passed to
         // SetDirty, which capitalize only the first letter, for example WebCFECodSeguridad here
         // against Webcfecodseguridad in the setter.
         AddObjectProperty("WebCFECodSeguridad", gxTpr_Webcfecodseguridad, false);
         AddObjectProperty("WebCFEDatos", gxTpr_Webcfedatos, false);
         AddObjectProperty("WebCFEEstado", gxTpr_Webcfeestado, false);
         // Timestamps are turned into text with DateTimeUtil.TToC2 before being added, while
         // integer, bool and decimal values are passed unchanged.
         AddObjectProperty("WebCFEFchEmision", DateTimeUtil.TToC2( gxTpr_Webcfefchemision), false);
         AddObjectProperty("WebCFEFchEnvio", DateTimeUtil.TToC2( gxTpr_Webcfefchenvio), false);
         AddObjectProperty("WebCFENSU", gxTpr_Webcfensu, false);
         AddObjectProperty("WebCFENumero", gxTpr_Webcfenumero, false);
         AddObjectProperty("WebCFEOrigem", gxTpr_Webcfeorigem, false);
         AddObjectProperty("WebCFEProcesamiento", gxTpr_Webcfeprocesamiento, false);
         AddObjectProperty("WebCFEPublicar", gxTpr_Webcfepublicar, false);
         AddObjectProperty("WebCFERcpRazSocial", gxTpr_Webcfercprazsocial, false);
         AddObjectProperty("WebCFESerie", gxTpr_Webcfeserie, false);
         AddObjectProperty("WebCFETipo", gxTpr_Webcfetipo, false);
         AddObjectProperty("WebCFETotMntPagar", gxTpr_Webcfetotmntpagar, false);
         AddObjectProperty("WebCFEXMLEE", gxTpr_Webcfexmlee, false);
         AddObjectProperty("WebEmpCodDGISucursal", gxTpr_Webempcoddgisucursal, false);
         AddObjectProperty("WebEmpCodigo", gxTpr_Webempcodigo, false);
         AddObjectProperty("WebEmpRuc", gxTpr_Webempruc, false);
         AddObjectProperty("Webempwebcodigo", gxTpr_Webempwebcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="WebCFECodSeguridad" )]
      [XmlElement(ElementName="WebCFECodSeguridad"  )]
      public string gxTpr_Webcfecodseguridad
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfecodseguridad ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfecodseguridad = value;
            // Marks the field even when the value is unchanged. Every setter in this class follows
            // this pattern except the two _Nullable ones.
            SetDirty("Webcfecodseguridad");
         }
      }

      [SoapElement(ElementName="WebCFEDatos" )]
      [XmlElement(ElementName="WebCFEDatos"  )]
      public string gxTpr_Webcfedatos
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfedatos ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfedatos = value;
            SetDirty("Webcfedatos");
         }
      }

      [SoapElement(ElementName="WebCFEEstado" )]
      [XmlElement(ElementName="WebCFEEstado"  )]
      public short gxTpr_Webcfeestado
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfeestado ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfeestado = value;
            SetDirty("Webcfeestado");
         }
      }

      [SoapElement(ElementName="WebCFEFchEmision" )]
      [XmlElement(ElementName="WebCFEFchEmision" , IsNullable=true )]
      public string gxTpr_Webcfefchemision_Nullable
      {
         get {
            // An unset field, DateTime.MinValue, reads as null, which IsNullable=true makes the
            // serializer write as a nil element. Any other value is formatted by GxDatetimeString.
            if ( gxTv_SdtSDTWEB001_Webcfefchemision == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTWEB001_Webcfefchemision).value ;
         }
         set {
            // Parses the text with DateTimeUtil.CToT2 and writes the field directly, so unlike the
            // DateTime setter it does not call SetDirty.
            gxTv_SdtSDTWEB001_Webcfefchemision = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Webcfefchemision
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfefchemision ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfefchemision = value;
            // Code working with real dates should go through this property, since it is the one
            // that calls SetDirty and the one ToJSON reads.
            SetDirty("Webcfefchemision");
         }
      }

      [SoapElement(ElementName="WebCFEFchEnvio" )]
      [XmlElement(ElementName="WebCFEFchEnvio" , IsNullable=true )]
      public string gxTpr_Webcfefchenvio_Nullable
      {
         get {
            // Same rule as the emission timestamp: DateTime.MinValue reads as null and becomes a
            // nil element.
            if ( gxTv_SdtSDTWEB001_Webcfefchenvio == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTWEB001_Webcfefchenvio).value ;
         }
         set {
            // Also writes the field without SetDirty; only the DateTime property below marks
            // Webcfefchenvio.
            gxTv_SdtSDTWEB001_Webcfefchenvio = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Webcfefchenvio
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfefchenvio ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfefchenvio = value;
            SetDirty("Webcfefchenvio");
         }
      }

      [SoapElement(ElementName="WebCFENSU" )]
      [XmlElement(ElementName="WebCFENSU"  )]
      public long gxTpr_Webcfensu
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfensu ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfensu = value;
            SetDirty("Webcfensu");
         }
      }

      [SoapElement(ElementName="WebCFENumero" )]
      [XmlElement(ElementName="WebCFENumero"  )]
      public int gxTpr_Webcfenumero
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfenumero ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfenumero = value;
            SetDirty("Webcfenumero");
         }
      }

      [SoapElement(ElementName="WebCFEOrigem" )]
      [XmlElement(ElementName="WebCFEOrigem"  )]
      public short gxTpr_Webcfeorigem
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfeorigem ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfeorigem = value;
            SetDirty("Webcfeorigem");
         }
      }

      [SoapElement(ElementName="WebCFEProcesamiento" )]
      [XmlElement(ElementName="WebCFEProcesamiento"  )]
      public short gxTpr_Webcfeprocesamiento
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfeprocesamiento ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfeprocesamiento = value;
            SetDirty("Webcfeprocesamiento");
         }
      }

      [SoapElement(ElementName="WebCFEPublicar" )]
      [XmlElement(ElementName="WebCFEPublicar"  )]
      public bool gxTpr_Webcfepublicar
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfepublicar ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfepublicar = value;
            SetDirty("Webcfepublicar");
         }
      }

      [SoapElement(ElementName="WebCFERcpRazSocial" )]
      [XmlElement(ElementName="WebCFERcpRazSocial"  )]
      public string gxTpr_Webcfercprazsocial
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfercprazsocial ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfercprazsocial = value;
            SetDirty("Webcfercprazsocial");
         }
      }

      [SoapElement(ElementName="WebCFESerie" )]
      [XmlElement(ElementName="WebCFESerie"  )]
      public string gxTpr_Webcfeserie
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfeserie ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfeserie = value;
            SetDirty("Webcfeserie");
         }
      }

      [SoapElement(ElementName="WebCFETipo" )]
      [XmlElement(ElementName="WebCFETipo"  )]
      public short gxTpr_Webcfetipo
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfetipo ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfetipo = value;
            SetDirty("Webcfetipo");
         }
      }

      [SoapElement(ElementName="WebCFETotMntPagar" )]
      [XmlElement(ElementName="WebCFETotMntPagar"  )]
      public decimal gxTpr_Webcfetotmntpagar
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfetotmntpagar = value;
            SetDirty("Webcfetotmntpagar");
         }
      }

      [SoapElement(ElementName="WebCFEXMLEE" )]
      [XmlElement(ElementName="WebCFEXMLEE"  )]
      public string gxTpr_Webcfexmlee
      {
         get {
            return gxTv_SdtSDTWEB001_Webcfexmlee ;
         }
         set {
            gxTv_SdtSDTWEB001_Webcfexmlee = value;
            SetDirty("Webcfexmlee");
         }
      }

      [SoapElement(ElementName="WebEmpCodDGISucursal" )]
      [XmlElement(ElementName="WebEmpCodDGISucursal"  )]
      public short gxTpr_Webempcoddgisucursal
      {
         get {
            return gxTv_SdtSDTWEB001_Webempcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTWEB001_Webempcoddgisucursal = value;
            SetDirty("Webempcoddgisucursal");
         }
      }

      [SoapElement(ElementName="WebEmpCodigo" )]
      [XmlElement(ElementName="WebEmpCodigo"  )]
      public long gxTpr_Webempcodigo
      {
         get {
            return gxTv_SdtSDTWEB001_Webempcodigo ;
         }
         set {
            gxTv_SdtSDTWEB001_Webempcodigo = value;
            SetDirty("Webempcodigo");
         }
      }

      [SoapElement(ElementName="WebEmpRuc" )]
      [XmlElement(ElementName="WebEmpRuc"  )]
      public string gxTpr_Webempruc
      {
         get {
            return gxTv_SdtSDTWEB001_Webempruc ;
         }
         set {
            gxTv_SdtSDTWEB001_Webempruc = value;
            SetDirty("Webempruc");
         }
      }

      [SoapElement(ElementName="Webempwebcodigo" )]
      [XmlElement(ElementName="Webempwebcodigo"  )]
      public long gxTpr_Webempwebcodigo
      {
         get {
            return gxTv_SdtSDTWEB001_Webempwebcodigo ;
         }
         set {
            gxTv_SdtSDTWEB001_Webempwebcodigo = value;
            SetDirty("Webempwebcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Writes the fields directly, so no SetDirty call is made. Integer, bool and decimal fields
      /// are not reset here and keep whatever they hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWEB001_Webcfecodseguridad = "";
         gxTv_SdtSDTWEB001_Webcfedatos = "";
         gxTv_SdtSDTWEB001_Webcfefchemision = DateTime.MinValue;
         gxTv_SdtSDTWEB001_Webcfefchenvio = DateTime.MinValue;
         gxTv_SdtSDTWEB001_Webcfercprazsocial = "";
         gxTv_SdtSDTWEB001_Webcfeserie = "";
         gxTv_SdtSDTWEB001_Webcfexmlee = "";
         gxTv_SdtSDTWEB001_Webempruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one lazily created table serves every instance.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTWEB001_Webcfecodseguridad ;
      protected string gxTv_SdtSDTWEB001_Webcfedatos ;
      protected short gxTv_SdtSDTWEB001_Webcfeestado ;
      /// <summary>
      /// These two fields back the _Nullable properties, where DateTime.MinValue means no date.
      /// </summary>
      protected DateTime gxTv_SdtSDTWEB001_Webcfefchemision ;
      protected DateTime gxTv_SdtSDTWEB001_Webcfefchenvio ;
      protected long gxTv_SdtSDTWEB001_Webcfensu ;
      protected int gxTv_SdtSDTWEB001_Webcfenumero ;
      protected short gxTv_SdtSDTWEB001_Webcfeorigem ;
      protected short gxTv_SdtSDTWEB001_Webcfeprocesamiento ;
      protected bool gxTv_SdtSDTWEB001_Webcfepublicar ;
      protected string gxTv_SdtSDTWEB001_Webcfercprazsocial ;
      protected string gxTv_SdtSDTWEB001_Webcfeserie ;
      protected short gxTv_SdtSDTWEB001_Webcfetipo ;
      protected decimal gxTv_SdtSDTWEB001_Webcfetotmntpagar ;
      protected string gxTv_SdtSDTWEB001_Webcfexmlee ;
      protected short gxTv_SdtSDTWEB001_Webempcoddgisucursal ;
      protected long gxTv_SdtSDTWEB001_Webempcodigo ;
      protected string gxTv_SdtSDTWEB001_Webempruc ;
      protected long gxTv_SdtSDTWEB001_Webempwebcodigo ;
      #endregion
   }
}
