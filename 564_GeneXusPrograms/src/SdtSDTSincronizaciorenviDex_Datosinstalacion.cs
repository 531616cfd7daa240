/*
 * Holds ten values for serialization as XML, SOAP or JSON: a Guid InsId, a decimal InsVerDatabase,
 * five strings and three timestamps. Each timestamp has two properties. One is a DateTime property
 * that program code uses and that calls SetDirty. The other is a string property with the
 * _Nullable suffix, which XML and SOAP serializers use because the DateTime one is marked to be
 * ignored. DateTime.MinValue acts as the empty timestamp: initialize sets all three to it, and the
 * string form turns it into null so the element is written as nil. JSON output converts the
 * timestamps with DateTimeUtil.TToC2 and writes every other field as stored.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizaciorenviDex.Datosinstalacion")]
   [XmlType(TypeName="SDTSincronizaciorenviDex.Datosinstalacion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizaciorenviDex_Datosinstalacion : GxUserType
   {
      /// <summary>
      /// Only the strings need seeding here: the DateTime fields already default to
      /// DateTime.MinValue, the Guid to Guid.Empty and the decimal to 0. The result therefore
      /// matches what initialize produces, except that context is not assigned.
      /// </summary>
      public SdtSDTSincronizaciorenviDex_Datosinstalacion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insversionsqlserver = "";
         gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinipexterno = "";
         gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinipinterno = "";
         gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinnombreservidor = "";
         gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinsistemaoperativo = "";
      }

      /// <summary>
      /// Stores context and then runs initialize; the starting values are the same as from the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTSincronizaciorenviDex_Datosinstalacion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared table lazily; no entry is ever added in this class, so the returned
      /// name is always null.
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
         // Timestamps go into JSON as text produced by DateTimeUtil.TToC2, while the XML path uses
         // GxDatetimeString text; the other seven values are passed without conversion.
         AddObjectProperty("InsFchHorActualizacionVersion", DateTimeUtil.TToC2( gxTpr_Insfchhoractualizacionversion), false);
         AddObjectProperty("InsFchHorTarPerComEmitidos", DateTimeUtil.TToC2( gxTpr_Insfchhortarpercomemitidos), false);
         AddObjectProperty("InsFchHorUltimaSincronizacion", DateTimeUtil.TToC2( gxTpr_Insfchhorultimasincronizacion), false);
         AddObjectProperty("InsId", gxTpr_Insid, false);
         AddObjectProperty("InsVerDatabase", gxTpr_Insverdatabase, false);
         AddObjectProperty("InsVersionSQLServer", gxTpr_Insversionsqlserver, false);
         AddObjectProperty("InsWinIPExterno", gxTpr_Inswinipexterno, false);
         AddObjectProperty("InsWinIPInterno", gxTpr_Inswinipinterno, false);
         AddObjectProperty("InsWinNombreServidor", gxTpr_Inswinnombreservidor, false);
         AddObjectProperty("InsWinSistemaOperativo", gxTpr_Inswinsistemaoperativo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Serializer-facing form of the timestamp: the getter returns null for DateTime.MinValue,
      /// which IsNullable=true writes as a nil element, and otherwise returns the GxDatetimeString
      /// text of the stored value.
      /// </summary>
      [SoapElement(ElementName="InsFchHorActualizacionVersion" )]
      [XmlElement(ElementName="InsFchHorActualizacionVersion" , IsNullable=true )]
      public string gxTpr_Insfchhoractualizacionversion_Nullable
      {
         get {
            if ( gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhoractualizacionversion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhoractualizacionversion).value ;
         }
         set {
            // Parses the incoming text with DateTimeUtil.CToT2 and writes the field directly.
            // Values arriving this way during deserialization are therefore not passed to
            // SetDirty, unlike assignments through gxTpr_Insfchhoractualizacionversion.
            gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhoractualizacionversion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so that this element is produced only once, through the _Nullable
      /// string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Insfchhoractualizacionversion
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhoractualizacionversion ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhoractualizacionversion = value;
            SetDirty("Insfchhoractualizacionversion");
         }
      }

      [SoapElement(ElementName="InsFchHorTarPerComEmitidos" )]
      [XmlElement(ElementName="InsFchHorTarPerComEmitidos" , IsNullable=true )]
      public string gxTpr_Insfchhortarpercomemitidos_Nullable
      {
         get {
            // Same rule as above. For example, a field still holding DateTime.MinValue after
            // initialize yields null here and a nil InsFchHorTarPerComEmitidos element.
            if ( gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhortarpercomemitidos == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhortarpercomemitidos).value ;
         }
         set {
            // Converted with CToT2 and stored without a SetDirty call, like the other timestamp
            // string setters.
            gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhortarpercomemitidos = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Insfchhortarpercomemitidos
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhortarpercomemitidos ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhortarpercomemitidos = value;
            SetDirty("Insfchhortarpercomemitidos");
         }
      }

      [SoapElement(ElementName="InsFchHorUltimaSincronizacion" )]
      [XmlElement(ElementName="InsFchHorUltimaSincronizacion" , IsNullable=true )]
      public string gxTpr_Insfchhorultimasincronizacion_Nullable
      {
         get {
            // A timestamp that was never assigned stays at DateTime.MinValue from initialize and
            // is emitted as nil rather than as a date.
            if ( gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhorultimasincronizacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhorultimasincronizacion).value ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhorultimasincronizacion = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Insfchhorultimasincronizacion
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhorultimasincronizacion ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhorultimasincronizacion = value;
            SetDirty("Insfchhorultimasincronizacion");
         }
      }

      [SoapElement(ElementName="InsId" )]
      [XmlElement(ElementName="InsId"  )]
      public Guid gxTpr_Insid
      {
         // Starts as Guid.Empty from either constructor until a value is assigned.
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insid ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insid = value;
            SetDirty("Insid");
         }
      }

      [SoapElement(ElementName="InsVerDatabase" )]
      [XmlElement(ElementName="InsVerDatabase"  )]
      public decimal gxTpr_Insverdatabase
      {
         // Neither constructor nor initialize sets this field, so it holds the decimal default 0
         // until assigned.
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insverdatabase ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insverdatabase = value;
            SetDirty("Insverdatabase");
         }
      }

      [SoapElement(ElementName="InsVersionSQLServer" )]
      [XmlElement(ElementName="InsVersionSQLServer"  )]
      public string gxTpr_Insversionsqlserver
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insversionsqlserver ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insversionsqlserver = value;
            SetDirty("Insversionsqlserver");
         }
      }

      [SoapElement(ElementName="InsWinIPExterno" )]
      [XmlElement(ElementName="InsWinIPExterno"  )]
      public string gxTpr_Inswinipexterno
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinipexterno ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinipexterno = value;
            SetDirty("Inswinipexterno");
         }
      }

      [SoapElement(ElementName="InsWinIPInterno" )]
      [XmlElement(ElementName="InsWinIPInterno"  )]
      public string gxTpr_Inswinipinterno
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinipinterno ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinipinterno = value;
            SetDirty("Inswinipinterno");
         }
      }

      [SoapElement(ElementName="InsWinNombreServidor" )]
      [XmlElement(ElementName="InsWinNombreServidor"  )]
      public string gxTpr_Inswinnombreservidor
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinnombreservidor ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinnombreservidor = value;
            SetDirty("Inswinnombreservidor");
         }
      }

      [SoapElement(ElementName="InsWinSistemaOperativo" )]
      [XmlElement(ElementName="InsWinSistemaOperativo"  )]
      public string gxTpr_Inswinsistemaoperativo
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinsistemaoperativo ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinsistemaoperativo = value;
            SetDirty("Inswinsistemaoperativo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // DateTime.MinValue marks each timestamp as unset; the _Nullable getters compare against
         // exactly this value to return null.
         gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhoractualizacionversion = DateTime.MinValue;
         gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhortarpercomemitidos = DateTime.MinValue;
         gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhorultimasincronizacion = DateTime.MinValue;
         gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insid = Guid.Empty;
         // Empty strings make the five text getters return an empty value rather than null on a
         // new object.
         gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insversionsqlserver = "";
         gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinipexterno = "";
         gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinipinterno = "";
         gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinnombreservidor = "";
         gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinsistemaoperativo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared across every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhoractualizacionversion ;
      protected DateTime gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhortarpercomemitidos ;
      protected DateTime gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insfchhorultimasincronizacion ;
      protected Guid gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insid ;
      protected decimal gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insverdatabase ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Insversionsqlserver ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinipexterno ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinipinterno ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinnombreservidor ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion_Inswinsistemaoperativo ;
      #endregion
   }
}
