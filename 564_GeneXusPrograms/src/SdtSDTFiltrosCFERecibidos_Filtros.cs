/*
 * Carries the filter values for querying received CFE documents: an ordering code, a start and end
 * date, issuer, number, series, status and type fields, and a date-filter kind. Each value sits in
 * a protected field behind a `gxTpr_` property whose setter calls `SetDirty` with the property's
 * name. The two dates are exposed twice. A `DateTime` property is used by code and by JSON. A
 * string twin that XML and SOAP serialization use maps `DateTime.MinValue` to a nil element.
 * `ToJSON` writes every field unconditionally, so unset numbers appear as 0 and unset strings as
 * "".
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFiltrosCFERecibidos.Filtros")]
   [XmlType(TypeName="SDTFiltrosCFERecibidos.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosCFERecibidos_Filtros : GxUserType
   {
      /// <summary>
      /// Used by serializers; it leaves `context` unassigned and does not call `initialize`. The
      /// dates need no assignment here because `default(DateTime)` equals `DateTime.MinValue`,
      /// which is the "no date" marker.
      /// </summary>
      public SdtSDTFiltrosCFERecibidos_Filtros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Enteminomcomercial = "";
         gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entrucemi = "";
         gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entserie = "";
         gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entstatusacusedgi = "";
      }

      /// <summary>
      /// `initialize` runs after `context` is set, giving the same starting values as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTFiltrosCFERecibidos_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// No entries are ever added to `mapper` here, so every key maps to null.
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
      /// `includeState` is not consulted. Keys are written in this fixed order, with the JSON names
      /// spelled as in the XML element names.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFERecebidoOrdenacao", gxTpr_Cferecebidoordenacao, false);
         // The dates are converted to strings with `DateTimeUtil.TToC2` before being added, so
         // JSON carries text rather than a `DateTime`. An unset date is `DateTime.MinValue` and is
         // still converted and written, unlike the XML path, which writes nil.
         AddObjectProperty("DataFinal", DateTimeUtil.TToC2( gxTpr_Datafinal), false);
         AddObjectProperty("DataInicial", DateTimeUtil.TToC2( gxTpr_Datainicial), false);
         AddObjectProperty("EntCobranzaPropia", gxTpr_Entcobranzapropia, false);
         AddObjectProperty("EntEmiNomComercial", gxTpr_Enteminomcomercial, false);
         AddObjectProperty("EntEstado", gxTpr_Entestado, false);
         AddObjectProperty("EntIdEmisor", gxTpr_Entidemisor, false);
         AddObjectProperty("EntNSUFim", gxTpr_Entnsufim, false);
         AddObjectProperty("EntNSUIni", gxTpr_Entnsuini, false);
         AddObjectProperty("EntNumero", gxTpr_Entnumero, false);
         AddObjectProperty("EntOrigem", gxTpr_Entorigem, false);
         AddObjectProperty("EntPagoCuentaTerceros", gxTpr_Entpagocuentaterceros, false);
         AddObjectProperty("EntRucEmi", gxTpr_Entrucemi, false);
         AddObjectProperty("EntSerie", gxTpr_Entserie, false);
         AddObjectProperty("ENTStatusAcuseDGI", gxTpr_Entstatusacusedgi, false);
         AddObjectProperty("ENTStatusRespuesta", gxTpr_Entstatusrespuesta, false);
         AddObjectProperty("EntTipo", gxTpr_Enttipo, false);
         AddObjectProperty("TipoDtaFiltro", gxTpr_Tipodtafiltro, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This `short` value is passed through as given, with no range check in the setter.
      /// </summary>
      [SoapElement(ElementName="CFERecebidoOrdenacao" )]
      [XmlElement(ElementName="CFERecebidoOrdenacao"  )]
      public short gxTpr_Cferecebidoordenacao
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Cferecebidoordenacao ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Cferecebidoordenacao = value;
            // The name handed to `SetDirty` is the property-style spelling
            // ("Cferecebidoordenacao"), not the element name ("CFERecebidoOrdenacao"). A new field
            // should follow the same convention.
            SetDirty("Cferecebidoordenacao");
         }
      }

      [SoapElement(ElementName="DataFinal" )]
      [XmlElement(ElementName="DataFinal" , IsNullable=true )]
      public string gxTpr_Datafinal_Nullable
      {
         // `DateTime.MinValue` means "no date". For example, on a fresh instance this returns
         // null, and with `IsNullable=true` the XML gets a nil `DataFinal` element instead of a
         // formatted minimum date.
         get {
            if ( gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Datafinal == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Datafinal).value ;
         }
         // Text arriving from XML or SOAP is parsed by `DateTimeUtil.CToT2` straight into the
         // field. Unlike `gxTpr_Datafinal`, this setter does not call `SetDirty`.
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Datafinal = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so that `DataFinal` is serialized only once, through the nullable
      /// string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datafinal
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Datafinal ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Datafinal = value;
            SetDirty("Datafinal");
         }
      }

      [SoapElement(ElementName="DataInicial" )]
      [XmlElement(ElementName="DataInicial" , IsNullable=true )]
      public string gxTpr_Datainicial_Nullable
      {
         // Same rule as `DataFinal`: `DateTime.MinValue` yields null, and any other value is
         // formatted through `GxDatetimeString`.
         get {
            if ( gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Datainicial == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Datainicial).value ;
         }
         set {
            // Parses incoming text with `DateTimeUtil.CToT2` and stores it without calling
            // `SetDirty`.
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Datainicial = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datainicial
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Datainicial ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Datainicial = value;
            SetDirty("Datainicial");
         }
      }

      [SoapElement(ElementName="EntCobranzaPropia" )]
      [XmlElement(ElementName="EntCobranzaPropia"  )]
      public short gxTpr_Entcobranzapropia
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entcobranzapropia ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entcobranzapropia = value;
            SetDirty("Entcobranzapropia");
         }
      }

      [SoapElement(ElementName="EntEmiNomComercial" )]
      [XmlElement(ElementName="EntEmiNomComercial"  )]
      public string gxTpr_Enteminomcomercial
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Enteminomcomercial ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Enteminomcomercial = value;
            SetDirty("Enteminomcomercial");
         }
      }

      [SoapElement(ElementName="EntEstado" )]
      [XmlElement(ElementName="EntEstado"  )]
      public short gxTpr_Entestado
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entestado ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entestado = value;
            SetDirty("Entestado");
         }
      }

      /// <summary>
      /// This is a `long`, and so are the `EntNSUIni`/`EntNSUFim` pair below. Their unset value is
      /// 0, and that 0 is what `ToJSON` emits when nothing was assigned.
      /// </summary>
      [SoapElement(ElementName="EntIdEmisor" )]
      [XmlElement(ElementName="EntIdEmisor"  )]
      public long gxTpr_Entidemisor
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entidemisor ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entidemisor = value;
            SetDirty("Entidemisor");
         }
      }

      [SoapElement(ElementName="EntNSUFim" )]
      [XmlElement(ElementName="EntNSUFim"  )]
      public long gxTpr_Entnsufim
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entnsufim ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entnsufim = value;
            SetDirty("Entnsufim");
         }
      }

      [SoapElement(ElementName="EntNSUIni" )]
      [XmlElement(ElementName="EntNSUIni"  )]
      public long gxTpr_Entnsuini
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entnsuini ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entnsuini = value;
            SetDirty("Entnsuini");
         }
      }

      /// <summary>
      /// This is an `int`, narrower than the `long` fields above. Code copying values between them
      /// must keep within `int` range.
      /// </summary>
      [SoapElement(ElementName="EntNumero" )]
      [XmlElement(ElementName="EntNumero"  )]
      public int gxTpr_Entnumero
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entnumero ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entnumero = value;
            SetDirty("Entnumero");
         }
      }

      [SoapElement(ElementName="EntOrigem" )]
      [XmlElement(ElementName="EntOrigem"  )]
      public short gxTpr_Entorigem
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entorigem ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entorigem = value;
            SetDirty("Entorigem");
         }
      }

      [SoapElement(ElementName="EntPagoCuentaTerceros" )]
      [XmlElement(ElementName="EntPagoCuentaTerceros"  )]
      public short gxTpr_Entpagocuentaterceros
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entpagocuentaterceros ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entpagocuentaterceros = value;
            SetDirty("Entpagocuentaterceros");
         }
      }

      /// <summary>
      /// The string fields start as "" (set in both constructors' paths), so a reader that never
      /// assigns them gets an empty string, not null.
      /// </summary>
      [SoapElement(ElementName="EntRucEmi" )]
      [XmlElement(ElementName="EntRucEmi"  )]
      public string gxTpr_Entrucemi
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entrucemi ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entrucemi = value;
            SetDirty("Entrucemi");
         }
      }

      [SoapElement(ElementName="EntSerie" )]
      [XmlElement(ElementName="EntSerie"  )]
      public string gxTpr_Entserie
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entserie ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entserie = value;
            SetDirty("Entserie");
         }
      }

      /// <summary>
      /// The element name uses the uppercase "ENT" prefix, unlike the other `Ent*` fields. The XML
      /// name must stay exactly as written to keep matching existing documents.
      /// </summary>
      [SoapElement(ElementName="ENTStatusAcuseDGI" )]
      [XmlElement(ElementName="ENTStatusAcuseDGI"  )]
      public string gxTpr_Entstatusacusedgi
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entstatusacusedgi ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entstatusacusedgi = value;
            SetDirty("Entstatusacusedgi");
         }
      }

      [SoapElement(ElementName="ENTStatusRespuesta" )]
      [XmlElement(ElementName="ENTStatusRespuesta"  )]
      public short gxTpr_Entstatusrespuesta
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entstatusrespuesta ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entstatusrespuesta = value;
            SetDirty("Entstatusrespuesta");
         }
      }

      [SoapElement(ElementName="EntTipo" )]
      [XmlElement(ElementName="EntTipo"  )]
      public short gxTpr_Enttipo
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Enttipo ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Enttipo = value;
            SetDirty("Enttipo");
         }
      }

      [SoapElement(ElementName="TipoDtaFiltro" )]
      [XmlElement(ElementName="TipoDtaFiltro"  )]
      public short gxTpr_Tipodtafiltro
      {
         get {
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Tipodtafiltro ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Tipodtafiltro = value;
            SetDirty("Tipodtafiltro");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// This resets the dates to `DateTime.MinValue` and the four strings to "". Numeric fields
      /// are not touched and keep their `default` of 0 only because they are fresh on construction.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Datafinal = DateTime.MinValue;
         gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Datainicial = DateTime.MinValue;
         gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Enteminomcomercial = "";
         gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entrucemi = "";
         gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entserie = "";
         gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entstatusacusedgi = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// This is static and shared by all instances, and is created on the first `JsonMap` call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a subclass can change them without going through the
      /// setters and their `SetDirty` calls.
      /// </summary>
      protected short gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Cferecebidoordenacao ;
      protected DateTime gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Datafinal ;
      protected DateTime gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Datainicial ;
      protected short gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entcobranzapropia ;
      protected string gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Enteminomcomercial ;
      protected short gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entestado ;
      protected long gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entidemisor ;
      protected long gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entnsufim ;
      protected long gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entnsuini ;
      protected int gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entnumero ;
      protected short gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entorigem ;
      protected short gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entpagocuentaterceros ;
      protected string gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entrucemi ;
      protected string gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entserie ;
      protected string gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entstatusacusedgi ;
      protected short gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Entstatusrespuesta ;
      protected short gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Enttipo ;
      protected short gxTv_SdtSDTFiltrosCFERecibidos_Filtros_Tipodtafiltro ;
      #endregion
   }
}
