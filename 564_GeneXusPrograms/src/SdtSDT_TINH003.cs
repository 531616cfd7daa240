/*
 * Groups two numeric codes, four text fields and three dates into one record for XML, SOAP and
 * JSON exchange. Each typed setter stores its value and passes the field's name to SetDirty, so
 * the base type knows which fields were assigned. The three dates are kept as DateTime, and each
 * has a paired string property for XML in which DateTime.MinValue means no date and is written as
 * a nil element. Both constructors leave the strings empty and the dates at DateTime.MinValue;
 * only the constructor that takes a context calls initialize.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.TINH003")]
   [XmlType(TypeName="SDT.TINH003" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_TINH003 : GxUserType
   {
      /// <summary>
      /// Sets the four strings to empty so that none of them starts as null; the dates and numbers
      /// keep their defaults, and for the dates these equal what initialize assigns.
      /// </summary>
      public SdtSDT_TINH003( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_TINH003_Licempinhcasaprincipal = "";
         gxTv_SdtSDT_TINH003_Licempinhchavesocio = "";
         gxTv_SdtSDT_TINH003_Licempinhnombresucursal = "";
         gxTv_SdtSDT_TINH003_Licempinhrut = "";
      }

      /// <summary>
      /// Stores the context before initialize runs, so the values start from the same empty state
      /// that the parameterless constructor gives.
      /// </summary>
      public SdtSDT_TINH003( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses a static Hashtable that is built on first use; a name with no entry returns null.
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("LicEmpInhCasaPrincipal", gxTpr_Licempinhcasaprincipal, false);
         AddObjectProperty("LicEmpInhChaveSocio", gxTpr_Licempinhchavesocio, false);
         AddObjectProperty("LicEmpInhCodDGI", gxTpr_Licempinhcoddgi, false);
         AddObjectProperty("LicEmpInhEmpCodigo", gxTpr_Licempinhempcodigo, false);
         // Each of the three dates is converted by DateTimeUtil.TToC2 before it is added,
         // including dates still at DateTime.MinValue.
         AddObjectProperty("LicEmpInhFechaActivacion", DateTimeUtil.TToC2( gxTpr_Licempinhfechaactivacion), false);
         AddObjectProperty("LicEmpInhFechaCambio", DateTimeUtil.TToC2( gxTpr_Licempinhfechacambio), false);
         AddObjectProperty("LicEmpInhFechaInactivacion", DateTimeUtil.TToC2( gxTpr_Licempinhfechainactivacion), false);
         AddObjectProperty("LicEmpInhNombreSucursal", gxTpr_Licempinhnombresucursal, false);
         AddObjectProperty("LicEmpInhRUT", gxTpr_Licempinhrut, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as given, so assigning null replaces the empty default with null.
      /// </summary>
      [SoapElement(ElementName="LicEmpInhCasaPrincipal" )]
      [XmlElement(ElementName="LicEmpInhCasaPrincipal"  )]
      public string gxTpr_Licempinhcasaprincipal
      {
         get {
            return gxTv_SdtSDT_TINH003_Licempinhcasaprincipal ;
         }
         set {
            gxTv_SdtSDT_TINH003_Licempinhcasaprincipal = value;
            SetDirty("Licempinhcasaprincipal");
         }
      }

      [SoapElement(ElementName="LicEmpInhChaveSocio" )]
      [XmlElement(ElementName="LicEmpInhChaveSocio"  )]
      public string gxTpr_Licempinhchavesocio
      {
         get {
            return gxTv_SdtSDT_TINH003_Licempinhchavesocio ;
         }
         set {
            gxTv_SdtSDT_TINH003_Licempinhchavesocio = value;
            SetDirty("Licempinhchavesocio");
         }
      }

      /// <summary>
      /// Held as a short, so the range is -32768 to 32767; it starts at 0 because initialize does
      /// not set it, and the long code below starts at 0 in the same way.
      /// </summary>
      [SoapElement(ElementName="LicEmpInhCodDGI" )]
      [XmlElement(ElementName="LicEmpInhCodDGI"  )]
      public short gxTpr_Licempinhcoddgi
      {
         get {
            return gxTv_SdtSDT_TINH003_Licempinhcoddgi ;
         }
         set {
            gxTv_SdtSDT_TINH003_Licempinhcoddgi = value;
            SetDirty("Licempinhcoddgi");
         }
      }

      [SoapElement(ElementName="LicEmpInhEmpCodigo" )]
      [XmlElement(ElementName="LicEmpInhEmpCodigo"  )]
      public long gxTpr_Licempinhempcodigo
      {
         get {
            return gxTv_SdtSDT_TINH003_Licempinhempcodigo ;
         }
         set {
            gxTv_SdtSDT_TINH003_Licempinhempcodigo = value;
            SetDirty("Licempinhempcodigo");
         }
      }

      [SoapElement(ElementName="LicEmpInhFechaActivacion" )]
      [XmlElement(ElementName="LicEmpInhFechaActivacion" , IsNullable=true )]
      public string gxTpr_Licempinhfechaactivacion_Nullable
      {
         get {
            // Returns null for DateTime.MinValue, so an unset activation date appears as a nil XML
            // element; any other value is formatted through GxDatetimeString.
            if ( gxTv_SdtSDT_TINH003_Licempinhfechaactivacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_TINH003_Licempinhfechaactivacion).value ;
         }
         set {
            // Text from the XML reader is parsed with DateTimeUtil.CToT2 and stored in the field
            // directly; unlike the DateTime setter, this path makes no SetDirty call.
            gxTv_SdtSDT_TINH003_Licempinhfechaactivacion = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Licempinhfechaactivacion
      {
         get {
            return gxTv_SdtSDT_TINH003_Licempinhfechaactivacion ;
         }
         set {
            // Assigning DateTime.MinValue here makes the string property report no date.
            gxTv_SdtSDT_TINH003_Licempinhfechaactivacion = value;
            SetDirty("Licempinhfechaactivacion");
         }
      }

      [SoapElement(ElementName="LicEmpInhFechaCambio" )]
      [XmlElement(ElementName="LicEmpInhFechaCambio" , IsNullable=true )]
      public string gxTpr_Licempinhfechacambio_Nullable
      {
         get {
            // Follows the same rule as the activation date: DateTime.MinValue maps to null, and
            // any other value maps to the formatted string.
            if ( gxTv_SdtSDT_TINH003_Licempinhfechacambio == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_TINH003_Licempinhfechacambio).value ;
         }
         set {
            gxTv_SdtSDT_TINH003_Licempinhfechacambio = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Licempinhfechacambio
      {
         get {
            return gxTv_SdtSDT_TINH003_Licempinhfechacambio ;
         }
         set {
            gxTv_SdtSDT_TINH003_Licempinhfechacambio = value;
            SetDirty("Licempinhfechacambio");
         }
      }

      [SoapElement(ElementName="LicEmpInhFechaInactivacion" )]
      [XmlElement(ElementName="LicEmpInhFechaInactivacion" , IsNullable=true )]
      public string gxTpr_Licempinhfechainactivacion_Nullable
      {
         get {
            // DateTime.MinValue maps to null here as well, so an unset inactivation date is
            // written as nil.
            if ( gxTv_SdtSDT_TINH003_Licempinhfechainactivacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_TINH003_Licempinhfechainactivacion).value ;
         }
         set {
            gxTv_SdtSDT_TINH003_Licempinhfechainactivacion = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Licempinhfechainactivacion
      {
         get {
            return gxTv_SdtSDT_TINH003_Licempinhfechainactivacion ;
         }
         set {
            gxTv_SdtSDT_TINH003_Licempinhfechainactivacion = value;
            SetDirty("Licempinhfechainactivacion");
         }
      }

      [SoapElement(ElementName="LicEmpInhNombreSucursal" )]
      [XmlElement(ElementName="LicEmpInhNombreSucursal"  )]
      public string gxTpr_Licempinhnombresucursal
      {
         get {
            return gxTv_SdtSDT_TINH003_Licempinhnombresucursal ;
         }
         set {
            gxTv_SdtSDT_TINH003_Licempinhnombresucursal = value;
            SetDirty("Licempinhnombresucursal");
         }
      }

      [SoapElement(ElementName="LicEmpInhRUT" )]
      [XmlElement(ElementName="LicEmpInhRUT"  )]
      public string gxTpr_Licempinhrut
      {
         get {
            return gxTv_SdtSDT_TINH003_Licempinhrut ;
         }
         set {
            gxTv_SdtSDT_TINH003_Licempinhrut = value;
            SetDirty("Licempinhrut");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the text fields to empty and all three dates to DateTime.MinValue. The two numeric
      /// fields are not touched, so calling this again on a used object keeps their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_TINH003_Licempinhcasaprincipal = "";
         gxTv_SdtSDT_TINH003_Licempinhchavesocio = "";
         gxTv_SdtSDT_TINH003_Licempinhfechaactivacion = DateTime.MinValue;
         gxTv_SdtSDT_TINH003_Licempinhfechacambio = DateTime.MinValue;
         gxTv_SdtSDT_TINH003_Licempinhfechainactivacion = DateTime.MinValue;
         gxTv_SdtSDT_TINH003_Licempinhnombresucursal = "";
         gxTv_SdtSDT_TINH003_Licempinhrut = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so the lazily created table is shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_TINH003_Licempinhcasaprincipal ;
      protected string gxTv_SdtSDT_TINH003_Licempinhchavesocio ;
      protected short gxTv_SdtSDT_TINH003_Licempinhcoddgi ;
      protected long gxTv_SdtSDT_TINH003_Licempinhempcodigo ;
      protected DateTime gxTv_SdtSDT_TINH003_Licempinhfechaactivacion ;
      protected DateTime gxTv_SdtSDT_TINH003_Licempinhfechacambio ;
      protected DateTime gxTv_SdtSDT_TINH003_Licempinhfechainactivacion ;
      protected string gxTv_SdtSDT_TINH003_Licempinhnombresucursal ;
      protected string gxTv_SdtSDT_TINH003_Licempinhrut ;
      #endregion
   }
}
