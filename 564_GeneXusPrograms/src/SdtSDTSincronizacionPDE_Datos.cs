/*
 * Carries one synchronization payload: text fields, counters, flags, a timestamp and three child
 * collections of CAE, Empresa and Sucursal records. It serializes to XML or SOAP under fixed
 * element names and to JSON through ToJSON. The collections are created lazily on their first get,
 * and ToJSON checks the backing fields directly. Because of that, a collection that was never read
 * or assigned is left out of the JSON, while one that was only read appears even when empty. The
 * timestamp uses DateTime.MinValue to mean "unset", which the nullable string property maps to
 * null. Each typed setter reports its field name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDE.Datos")]
   [XmlType(TypeName="SDTSincronizacionPDE.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDE_Datos : GxUserType
   {
      /// <summary>
      /// Sets only the string fields to "" so they are never null after deserialization. The
      /// timestamp keeps the DateTime default, which is MinValue, and the context is not assigned
      /// here.
      /// </summary>
      public SdtSDTSincronizacionPDE_Datos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizacionPDE_Datos_Apodo = "";
         gxTv_SdtSDTSincronizacionPDE_Datos_Emisionoffline = "";
         gxTv_SdtSDTSincronizacionPDE_Datos_Fchhoractualizacion = "";
         gxTv_SdtSDTSincronizacionPDE_Datos_Version = "";
      }

      /// <summary>
      /// Assigns the context before initialize, because the lazily built collections are later
      /// created with this context.
      /// </summary>
      public SdtSDTSincronizacionPDE_Datos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// One static table is shared by all instances of this class and is created on the first
      /// call. Nothing is added to it here, so any lookup returns null.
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
      /// includeState is not read. Scalar keys are always written, even when they are "" or 0, and
      /// they follow the order of the calls below.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Apodo", gxTpr_Apodo, false);
         // Checks the field instead of the getter, because calling gxTpr_Caes would create an
         // empty collection and always emit the key.
         if ( gxTv_SdtSDTSincronizacionPDE_Datos_Caes != null )
         {
            AddObjectProperty("CAEs", gxTv_SdtSDTSincronizacionPDE_Datos_Caes, false);
         }
         AddObjectProperty("Emisionoffline", gxTpr_Emisionoffline, false);
         if ( gxTv_SdtSDTSincronizacionPDE_Datos_Empresas != null )
         {
            AddObjectProperty("Empresas", gxTv_SdtSDTSincronizacionPDE_Datos_Empresas, false);
         }
         AddObjectProperty("Fchhoractualizacion", gxTpr_Fchhoractualizacion, false);
         // The DateTime is turned to text through DateTimeUtil.TToC2, so an unset timestamp still
         // produces a value rather than being skipped.
         AddObjectProperty("Fchhorsincronizacion", DateTimeUtil.TToC2( gxTpr_Fchhorsincronizacion), false);
         AddObjectProperty("Maxsincronizacion", gxTpr_Maxsincronizacion, false);
         AddObjectProperty("ParVerDados", gxTpr_Parverdados, false);
         AddObjectProperty("PdeFalhaAtualizacao", gxTpr_Pdefalhaatualizacao, false);
         AddObjectProperty("PdeLmtAtualizacoes", gxTpr_Pdelmtatualizacoes, false);
         AddObjectProperty("PdeVerDados", gxTpr_Pdeverdados, false);
         if ( gxTv_SdtSDTSincronizacionPDE_Datos_Sucursais != null )
         {
            AddObjectProperty("Sucursais", gxTv_SdtSDTSincronizacionPDE_Datos_Sucursais, false);
         }
         AddObjectProperty("TimeOut", gxTpr_Timeout, false);
         AddObjectProperty("Timeoutbloqueo", gxTpr_Timeoutbloqueo, false);
         AddObjectProperty("version", gxTpr_Version, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Apodo" )]
      [XmlElement(ElementName="Apodo"  )]
      public string gxTpr_Apodo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Apodo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Apodo = value;
            SetDirty("Apodo");
         }
      }

      /// <summary>
      /// Reading this property never returns null. If the field is empty, the getter creates an
      /// empty collection named "SDTSincronizacionPDE.Datos.CAE" and keeps it.
      /// </summary>
      [SoapElement(ElementName="CAEs" )]
      [XmlArray(ElementName="CAEs"  )]
      [XmlArrayItemAttribute(ElementName="CAE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizacionPDE_Datos_CAE> gxTpr_Caes
      {
         get {
            if ( gxTv_SdtSDTSincronizacionPDE_Datos_Caes == null )
            {
               gxTv_SdtSDTSincronizacionPDE_Datos_Caes = new GXBaseCollection<SdtSDTSincronizacionPDE_Datos_CAE>( context, "SDTSincronizacionPDE.Datos.CAE", "");
            }
            return gxTv_SdtSDTSincronizacionPDE_Datos_Caes ;
         }
         set {
            // Accepts null. In that case the next get creates a fresh empty collection, and until
            // then ToJSON omits "CAEs".
            gxTv_SdtSDTSincronizacionPDE_Datos_Caes = value;
            SetDirty("Caes");
         }
      }

      [SoapElement(ElementName="Emisionoffline" )]
      [XmlElement(ElementName="Emisionoffline"  )]
      public string gxTpr_Emisionoffline
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Emisionoffline ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Emisionoffline = value;
            SetDirty("Emisionoffline");
         }
      }

      /// <summary>
      /// Uses the same lazy pattern as CAEs. Reading it once is enough to make ToJSON include an
      /// "Empresas" key.
      /// </summary>
      [SoapElement(ElementName="Empresas" )]
      [XmlArray(ElementName="Empresas"  )]
      [XmlArrayItemAttribute(ElementName="Empresa" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizacionPDE_Datos_Empresa> gxTpr_Empresas
      {
         get {
            if ( gxTv_SdtSDTSincronizacionPDE_Datos_Empresas == null )
            {
               gxTv_SdtSDTSincronizacionPDE_Datos_Empresas = new GXBaseCollection<SdtSDTSincronizacionPDE_Datos_Empresa>( context, "SDTSincronizacionPDE.Datos.Empresa", "");
            }
            return gxTv_SdtSDTSincronizacionPDE_Datos_Empresas ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Empresas = value;
            SetDirty("Empresas");
         }
      }

      [SoapElement(ElementName="Fchhoractualizacion" )]
      [XmlElement(ElementName="Fchhoractualizacion"  )]
      public string gxTpr_Fchhoractualizacion
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Fchhoractualizacion ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Fchhoractualizacion = value;
            SetDirty("Fchhoractualizacion");
         }
      }

      /// <summary>
      /// XML view of the synchronization timestamp. For example, a timestamp still at
      /// DateTime.MinValue after initialize serializes as a null element.
      /// </summary>
      [SoapElement(ElementName="Fchhorsincronizacion" )]
      [XmlElement(ElementName="Fchhorsincronizacion" , IsNullable=true )]
      public string gxTpr_Fchhorsincronizacion_Nullable
      {
         get {
            if ( gxTv_SdtSDTSincronizacionPDE_Datos_Fchhorsincronizacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTSincronizacionPDE_Datos_Fchhorsincronizacion).value ;
         }
         set {
            // The text is parsed through DateTimeUtil.CToT2. This setter does not call SetDirty,
            // unlike the DateTime property below.
            gxTv_SdtSDTSincronizacionPDE_Datos_Fchhorsincronizacion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so that the timestamp is serialized only through the nullable
      /// string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fchhorsincronizacion
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Fchhorsincronizacion ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Fchhorsincronizacion = value;
            SetDirty("Fchhorsincronizacion");
         }
      }

      [SoapElement(ElementName="Maxsincronizacion" )]
      [XmlElement(ElementName="Maxsincronizacion"  )]
      public long gxTpr_Maxsincronizacion
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Maxsincronizacion ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Maxsincronizacion = value;
            SetDirty("Maxsincronizacion");
         }
      }

      [SoapElement(ElementName="ParVerDados" )]
      [XmlElement(ElementName="ParVerDados"  )]
      public long gxTpr_Parverdados
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Parverdados ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Parverdados = value;
            SetDirty("Parverdados");
         }
      }

      [SoapElement(ElementName="PdeFalhaAtualizacao" )]
      [XmlElement(ElementName="PdeFalhaAtualizacao"  )]
      public bool gxTpr_Pdefalhaatualizacao
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Pdefalhaatualizacao ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Pdefalhaatualizacao = value;
            SetDirty("Pdefalhaatualizacao");
         }
      }

      /// <summary>
      /// The short type limits this value to the range -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="PdeLmtAtualizacoes" )]
      [XmlElement(ElementName="PdeLmtAtualizacoes"  )]
      public short gxTpr_Pdelmtatualizacoes
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Pdelmtatualizacoes ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Pdelmtatualizacoes = value;
            SetDirty("Pdelmtatualizacoes");
         }
      }

      [SoapElement(ElementName="PdeVerDados" )]
      [XmlElement(ElementName="PdeVerDados"  )]
      public long gxTpr_Pdeverdados
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Pdeverdados ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Pdeverdados = value;
            SetDirty("Pdeverdados");
         }
      }

      /// <summary>
      /// The Sucursal collection is built lazily like the other two collections. Assigning null
      /// resets it to "absent" for ToJSON until the next read.
      /// </summary>
      [SoapElement(ElementName="Sucursais" )]
      [XmlArray(ElementName="Sucursais"  )]
      [XmlArrayItemAttribute(ElementName="Sucursal" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizacionPDE_Datos_Sucursal> gxTpr_Sucursais
      {
         get {
            if ( gxTv_SdtSDTSincronizacionPDE_Datos_Sucursais == null )
            {
               gxTv_SdtSDTSincronizacionPDE_Datos_Sucursais = new GXBaseCollection<SdtSDTSincronizacionPDE_Datos_Sucursal>( context, "SDTSincronizacionPDE.Datos.Sucursal", "");
            }
            return gxTv_SdtSDTSincronizacionPDE_Datos_Sucursais ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Sucursais = value;
            SetDirty("Sucursais");
         }
      }

      /// <summary>
      /// Both timeout fields are short and are written to JSON under the keys "TimeOut" and
      /// "Timeoutbloqueo".
      /// </summary>
      [SoapElement(ElementName="TimeOut" )]
      [XmlElement(ElementName="TimeOut"  )]
      public short gxTpr_Timeout
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Timeout ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Timeout = value;
            SetDirty("Timeout");
         }
      }

      [SoapElement(ElementName="Timeoutbloqueo" )]
      [XmlElement(ElementName="Timeoutbloqueo"  )]
      public short gxTpr_Timeoutbloqueo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Timeoutbloqueo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Timeoutbloqueo = value;
            SetDirty("Timeoutbloqueo");
         }
      }

      /// <summary>
      /// The lowercase element name matches the "version" JSON key, so XML and JSON use the same
      /// spelling.
      /// </summary>
      [SoapElement(ElementName="version" )]
      [XmlElement(ElementName="version"  )]
      public string gxTpr_Version
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Version ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Version = value;
            SetDirty("Version");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Gives the same string defaults as the parameterless constructor and sets the timestamp to
      /// the MinValue "unset" marker. The collections stay null until they are read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSincronizacionPDE_Datos_Apodo = "";
         gxTv_SdtSDTSincronizacionPDE_Datos_Emisionoffline = "";
         gxTv_SdtSDTSincronizacionPDE_Datos_Fchhoractualizacion = "";
         gxTv_SdtSDTSincronizacionPDE_Datos_Fchhorsincronizacion = DateTime.MinValue;
         gxTv_SdtSDTSincronizacionPDE_Datos_Version = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTSincronizacionPDE_Datos_Apodo ;
      /// <summary>
      /// Left null on purpose. ToJSON treats null as "omit", and the getters replace it on first
      /// access.
      /// </summary>
      protected GXBaseCollection<SdtSDTSincronizacionPDE_Datos_CAE> gxTv_SdtSDTSincronizacionPDE_Datos_Caes=null ;
      protected string gxTv_SdtSDTSincronizacionPDE_Datos_Emisionoffline ;
      protected GXBaseCollection<SdtSDTSincronizacionPDE_Datos_Empresa> gxTv_SdtSDTSincronizacionPDE_Datos_Empresas=null ;
      protected string gxTv_SdtSDTSincronizacionPDE_Datos_Fchhoractualizacion ;
      protected DateTime gxTv_SdtSDTSincronizacionPDE_Datos_Fchhorsincronizacion ;
      protected long gxTv_SdtSDTSincronizacionPDE_Datos_Maxsincronizacion ;
      protected long gxTv_SdtSDTSincronizacionPDE_Datos_Parverdados ;
      protected bool gxTv_SdtSDTSincronizacionPDE_Datos_Pdefalhaatualizacao ;
      protected short gxTv_SdtSDTSincronizacionPDE_Datos_Pdelmtatualizacoes ;
      protected long gxTv_SdtSDTSincronizacionPDE_Datos_Pdeverdados ;
      protected GXBaseCollection<SdtSDTSincronizacionPDE_Datos_Sucursal> gxTv_SdtSDTSincronizacionPDE_Datos_Sucursais=null ;
      protected short gxTv_SdtSDTSincronizacionPDE_Datos_Timeout ;
      protected short gxTv_SdtSDTSincronizacionPDE_Datos_Timeoutbloqueo ;
      protected string gxTv_SdtSDTSincronizacionPDE_Datos_Version ;
      #endregion
   }
}
