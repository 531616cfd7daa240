/*
 * Holds the settings of one export: two lists of field descriptors, three simple value lists, a
 * company code and ruc text, a date range, several short and bool filter values, and two nested
 * filter objects. Lists and nested objects start null and are created by their getters on first
 * read, using this object's context where the type takes one. Each simple list is reachable
 * through two properties over the same field: one seen by the XML serializer that does not mark it
 * dirty, and one hidden from XML whose setter calls SetDirty. The two dates work the same way,
 * with DateTime.MinValue meaning "unset". ToJSON writes lists and nested objects only when their
 * fields are non-null, and writes all scalars every time.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCamposExportar")]
   [XmlType(TypeName="SDTCamposExportar" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCamposExportar : GxUserType
   {
      /// <summary>
      /// Only EmpRuc needs setting here: the dates already default to DateTime.MinValue, and every
      /// list or nested object stays null until first read.
      /// </summary>
      public SdtSDTCamposExportar( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCamposExportar_Empruc = "";
      }

      /// <summary>
      /// Keeping the context matters because the two field lists and both nested filter objects are
      /// created with it on first read.
      /// </summary>
      public SdtSDTCamposExportar( IGxContext context )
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
      /// The includeState argument is not read, so both ToJSON overloads give the same output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Each optional member is tested on its field so that a list or object nobody touched is
         // left out, instead of being created empty by its getter and emitted.
         if ( gxTv_SdtSDTCamposExportar_Camposdisponiveis != null )
         {
            AddObjectProperty("Camposdisponiveis", gxTv_SdtSDTCamposExportar_Camposdisponiveis, false);
         }
         if ( gxTv_SdtSDTCamposExportar_Camposexportar != null )
         {
            AddObjectProperty("Camposexportar", gxTv_SdtSDTCamposExportar_Camposexportar, false);
         }
         if ( gxTv_SdtSDTCamposExportar_Cfestatus != null )
         {
            AddObjectProperty("CFEStatus", gxTv_SdtSDTCamposExportar_Cfestatus, false);
         }
         // EmpCodigo and EmpRuc are always written, even at 0 and empty.
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         if ( gxTv_SdtSDTCamposExportar_Entestrespuesta != null )
         {
            AddObjectProperty("EntEstRespuesta", gxTv_SdtSDTCamposExportar_Entestrespuesta, false);
         }
         if ( gxTv_SdtSDTCamposExportar_Entestsobre != null )
         {
            AddObjectProperty("EntEstSobre", gxTv_SdtSDTCamposExportar_Entestsobre, false);
         }
         // Both dates are turned into text through DateTimeUtil.TToC2 and always written, even
         // when they still hold the MinValue marker.
         AddObjectProperty("FechaFin", DateTimeUtil.TToC2( gxTpr_Fechafin), false);
         AddObjectProperty("FechaIni", DateTimeUtil.TToC2( gxTpr_Fechaini), false);
         AddObjectProperty("FilDatEmiAss", gxTpr_Fildatemiass, false);
         AddObjectProperty("Filemporruc", gxTpr_Filemporruc, false);
         if ( gxTv_SdtSDTCamposExportar_Fillcfetipo != null )
         {
            AddObjectProperty("Fillcfetipo", gxTv_SdtSDTCamposExportar_Fillcfetipo, false);
         }
         if ( gxTv_SdtSDTCamposExportar_Filtrosavancados != null )
         {
            AddObjectProperty("Filtrosavancados", gxTv_SdtSDTCamposExportar_Filtrosavancados, false);
         }
         // The key keeps the lower-case first letter of its XML element name.
         AddObjectProperty("isFiltroAvancado", gxTpr_Isfiltroavancado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Serialized as a Camposdisponiveis wrapper with one SDTCampo element per item; null items
      /// are not allowed inside the array.
      /// </summary>
      [SoapElement(ElementName="Camposdisponiveis" )]
      [XmlArray(ElementName="Camposdisponiveis"  )]
      [XmlArrayItemAttribute(ElementName="SDTCampo" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCampo> gxTpr_Camposdisponiveis
      {
         get {
            if ( gxTv_SdtSDTCamposExportar_Camposdisponiveis == null )
            {
               // The collection is bound to this object's context and to the SDTCampo type name,
               // and is kept, so later reads return the same list.
               gxTv_SdtSDTCamposExportar_Camposdisponiveis = new GXBaseCollection<SdtSDTCampo>( context, "SDTCampo", "");
            }
            return gxTv_SdtSDTCamposExportar_Camposdisponiveis ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Camposdisponiveis = value;
            SetDirty("Camposdisponiveis");
         }
      }

      /// <summary>
      /// Same shape as Camposdisponiveis, and the two lists are separate instances, so moving a
      /// field from one to the other needs both a remove and an add.
      /// </summary>
      [SoapElement(ElementName="Camposexportar" )]
      [XmlArray(ElementName="Camposexportar"  )]
      [XmlArrayItemAttribute(ElementName="SDTCampo" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCampo> gxTpr_Camposexportar
      {
         get {
            if ( gxTv_SdtSDTCamposExportar_Camposexportar == null )
            {
               gxTv_SdtSDTCamposExportar_Camposexportar = new GXBaseCollection<SdtSDTCampo>( context, "SDTCampo", "");
            }
            return gxTv_SdtSDTCamposExportar_Camposexportar ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Camposexportar = value;
            SetDirty("Camposexportar");
         }
      }

      /// <summary>
      /// The XML face of CFEStatus, written as a CFEStatus wrapper with one Item element per
      /// decimal.
      /// </summary>
      [SoapElement(ElementName="CFEStatus" )]
      [XmlArray(ElementName="CFEStatus"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<decimal> gxTpr_Cfestatus_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTCamposExportar_Cfestatus == null )
            {
               gxTv_SdtSDTCamposExportar_Cfestatus = new GxSimpleCollection<decimal>();
            }
            return gxTv_SdtSDTCamposExportar_Cfestatus ;
         }
         // Replacing the list through this XML setter does not call SetDirty, unlike the setter of
         // gxTpr_Cfestatus, which stores into the same field.
         set {
            gxTv_SdtSDTCamposExportar_Cfestatus = value;
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the list is serialized only once, through the property above;
      /// code should assign through this one when the change must be tracked.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<decimal> gxTpr_Cfestatus
      {
         get {
            if ( gxTv_SdtSDTCamposExportar_Cfestatus == null )
            {
               gxTv_SdtSDTCamposExportar_Cfestatus = new GxSimpleCollection<decimal>();
            }
            return gxTv_SdtSDTCamposExportar_Cfestatus ;
         }
         set {
            // Both faces lazily create the list if it is null, so whichever is read first builds
            // the one instance the other then sees.
            gxTv_SdtSDTCamposExportar_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTCamposExportar_Empcodigo ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTCamposExportar_Empruc ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// XML face of EntEstRespuesta as short items under an Item element name; its setter, like
      /// the other simple-list XML setters, does not mark the field dirty.
      /// </summary>
      [SoapElement(ElementName="EntEstRespuesta" )]
      [XmlArray(ElementName="EntEstRespuesta"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<short> gxTpr_Entestrespuesta_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTCamposExportar_Entestrespuesta == null )
            {
               gxTv_SdtSDTCamposExportar_Entestrespuesta = new GxSimpleCollection<short>();
            }
            return gxTv_SdtSDTCamposExportar_Entestrespuesta ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Entestrespuesta = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<short> gxTpr_Entestrespuesta
      {
         get {
            if ( gxTv_SdtSDTCamposExportar_Entestrespuesta == null )
            {
               gxTv_SdtSDTCamposExportar_Entestrespuesta = new GxSimpleCollection<short>();
            }
            return gxTv_SdtSDTCamposExportar_Entestrespuesta ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Entestrespuesta = value;
            SetDirty("Entestrespuesta");
         }
      }

      /// <summary>
      /// XML face of EntEstSobre as string items; it shares its field with gxTpr_Entestsobre, so
      /// changes made through either property are seen by both.
      /// </summary>
      [SoapElement(ElementName="EntEstSobre" )]
      [XmlArray(ElementName="EntEstSobre"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Entestsobre_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTCamposExportar_Entestsobre == null )
            {
               gxTv_SdtSDTCamposExportar_Entestsobre = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTCamposExportar_Entestsobre ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Entestsobre = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Entestsobre
      {
         get {
            if ( gxTv_SdtSDTCamposExportar_Entestsobre == null )
            {
               gxTv_SdtSDTCamposExportar_Entestsobre = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTCamposExportar_Entestsobre ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Entestsobre = value;
            SetDirty("Entestsobre");
         }
      }

      /// <summary>
      /// The XML face of FechaFin, nullable so an unset end date is written as a nil element.
      /// </summary>
      [SoapElement(ElementName="FechaFin" )]
      [XmlElement(ElementName="FechaFin" , IsNullable=true )]
      public string gxTpr_Fechafin_Nullable
      {
         get {
            // DateTime.MinValue stands for "no end date" and yields null; any other value is
            // formatted through GxDatetimeString.
            if ( gxTv_SdtSDTCamposExportar_Fechafin == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCamposExportar_Fechafin).value ;
         }
         set {
            // Text from XML is parsed by DateTimeUtil.CToT2 without SetDirty; FechaIni below
            // follows the same pattern for the start date.
            gxTv_SdtSDTCamposExportar_Fechafin = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechafin
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fechafin ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fechafin = value;
            SetDirty("Fechafin");
         }
      }

      [SoapElement(ElementName="FechaIni" )]
      [XmlElement(ElementName="FechaIni" , IsNullable=true )]
      public string gxTpr_Fechaini_Nullable
      {
         get {
            if ( gxTv_SdtSDTCamposExportar_Fechaini == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCamposExportar_Fechaini).value ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fechaini = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechaini
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fechaini ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fechaini = value;
            SetDirty("Fechaini");
         }
      }

      /// <summary>
      /// FilDatEmiAss and Filemporruc are shorts that default to 0; the code here stores them as
      /// given, with no check on their allowed values.
      /// </summary>
      [SoapElement(ElementName="FilDatEmiAss" )]
      [XmlElement(ElementName="FilDatEmiAss"  )]
      public short gxTpr_Fildatemiass
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fildatemiass ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fildatemiass = value;
            SetDirty("Fildatemiass");
         }
      }

      [SoapElement(ElementName="Filemporruc" )]
      [XmlElement(ElementName="Filemporruc"  )]
      public short gxTpr_Filemporruc
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filemporruc ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filemporruc = value;
            SetDirty("Filemporruc");
         }
      }

      /// <summary>
      /// Created on first read with this object's context and kept; assigning null clears it, and a
      /// later read then creates a fresh empty one.
      /// </summary>
      [SoapElement(ElementName="Fillcfetipo" )]
      [XmlElement(ElementName="Fillcfetipo"  )]
      public SdtSDTCamposExportar_Fillcfetipo gxTpr_Fillcfetipo
      {
         get {
            if ( gxTv_SdtSDTCamposExportar_Fillcfetipo == null )
            {
               gxTv_SdtSDTCamposExportar_Fillcfetipo = new SdtSDTCamposExportar_Fillcfetipo(context);
            }
            return gxTv_SdtSDTCamposExportar_Fillcfetipo ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo = value;
            SetDirty("Fillcfetipo");
         }
      }

      [SoapElement(ElementName="Filtrosavancados" )]
      [XmlElement(ElementName="Filtrosavancados"  )]
      public SdtSDTCamposExportar_Filtrosavancados gxTpr_Filtrosavancados
      {
         get {
            if ( gxTv_SdtSDTCamposExportar_Filtrosavancados == null )
            {
               gxTv_SdtSDTCamposExportar_Filtrosavancados = new SdtSDTCamposExportar_Filtrosavancados(context);
            }
            return gxTv_SdtSDTCamposExportar_Filtrosavancados ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados = value;
            SetDirty("Filtrosavancados");
         }
      }

      /// <summary>
      /// A bool that defaults to false; it is stored separately from Filtrosavancados, so setting
      /// it does not create or clear that object.
      /// </summary>
      [SoapElement(ElementName="isFiltroAvancado" )]
      [XmlElement(ElementName="isFiltroAvancado"  )]
      public bool gxTpr_Isfiltroavancado
      {
         get {
            return gxTv_SdtSDTCamposExportar_Isfiltroavancado ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Isfiltroavancado = value;
            SetDirty("Isfiltroavancado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string and the two date markers need resetting; every list and nested object is
      /// already null from its declaration.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCamposExportar_Empruc = "";
         gxTv_SdtSDTCamposExportar_Fechafin = DateTime.MinValue;
         gxTv_SdtSDTCamposExportar_Fechaini = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// A static table shared across instances; nothing in this class adds entries, so JsonMap
      /// returns null for every key.
      /// </summary>
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTCampo> gxTv_SdtSDTCamposExportar_Camposdisponiveis=null ;
      protected GXBaseCollection<SdtSDTCampo> gxTv_SdtSDTCamposExportar_Camposexportar=null ;
      /// <summary>
      /// A null initial value is what lets ToJSON tell a list nobody used apart from an empty one
      /// that was created on purpose.
      /// </summary>
      protected GxSimpleCollection<decimal> gxTv_SdtSDTCamposExportar_Cfestatus=null ;
      protected long gxTv_SdtSDTCamposExportar_Empcodigo ;
      protected string gxTv_SdtSDTCamposExportar_Empruc ;
      protected GxSimpleCollection<short> gxTv_SdtSDTCamposExportar_Entestrespuesta=null ;
      protected GxSimpleCollection<string> gxTv_SdtSDTCamposExportar_Entestsobre=null ;
      protected DateTime gxTv_SdtSDTCamposExportar_Fechafin ;
      protected DateTime gxTv_SdtSDTCamposExportar_Fechaini ;
      protected short gxTv_SdtSDTCamposExportar_Fildatemiass ;
      protected short gxTv_SdtSDTCamposExportar_Filemporruc ;
      protected SdtSDTCamposExportar_Fillcfetipo gxTv_SdtSDTCamposExportar_Fillcfetipo=null ;
      protected SdtSDTCamposExportar_Filtrosavancados gxTv_SdtSDTCamposExportar_Filtrosavancados=null ;
      protected bool gxTv_SdtSDTCamposExportar_Isfiltroavancado ;
      #endregion
   }
}
