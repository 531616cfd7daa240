/*
 * Holds a set of filter values as a serializable record that the GeneXus runtime can write out as
 * XML, SOAP or JSON. Each public gxTpr_ property wraps one protected backing field and reports
 * every write through SetDirty, so the base type can tell which values were set. The context
 * constructor stores the runtime context and then calls initialize, while the parameterless one
 * exists for XmlSerializer and only blanks the strings. Dates travel through paired properties: a
 * DateTime one for code and a string one for XML, with DateTime.MinValue meaning no value. The
 * nested CFE list is created lazily, and ToJSON emits it only once it exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDescargaRecibidos.Filtros")]
   [XmlType(TypeName="SDTDescargaRecibidos.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDescargaRecibidos_Filtros : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This one sets no context and skips
      /// initialize, so only the three strings are blanked here. The dates keep default(DateTime),
      /// which equals the DateTime.MinValue sentinel that initialize would set.
      /// </summary>
      public SdtSDTDescargaRecibidos_Filtros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDescargaRecibidos_Filtros_Cfeserie = "";
         gxTv_SdtSDTDescargaRecibidos_Filtros_Emirut = "";
         gxTv_SdtSDTDescargaRecibidos_Filtros_Repimpresa = "";
      }

      /// <summary>
      /// The context must be stored before anything lazily builds the CFE collection, because that
      /// getter passes context to the new collection.
      /// </summary>
      public SdtSDTDescargaRecibidos_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up value in a table that is static, so all instances share it; the table is created
      /// on first use. A key with no entry casts to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Shorthand that always passes includeState as true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes each property as a JSON member through AddObjectProperty, using the same names as
      /// the XML elements.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Reads the field rather than gxTpr_Cfe, because the getter would create an empty
         // collection. As a result, the CFE member is left out until the list has been read or
         // assigned at least once.
         if ( gxTv_SdtSDTDescargaRecibidos_Filtros_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTDescargaRecibidos_Filtros_Cfe, false);
         }
         AddObjectProperty("Cfefechafiltro", gxTpr_Cfefechafiltro, false);
         AddObjectProperty("Cfenumerofin", gxTpr_Cfenumerofin, false);
         AddObjectProperty("CFENumeroIni", gxTpr_Cfenumeroini, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmiCodDGISucursal", gxTpr_Emicoddgisucursal, false);
         AddObjectProperty("EmiRUT", gxTpr_Emirut, false);
         AddObjectProperty("Estadorespuesta", gxTpr_Estadorespuesta, false);
         AddObjectProperty("EstadoSobre", gxTpr_Estadosobre, false);
         // Dates go through DateTimeUtil.TToC2, so JSON carries text. An unset date is still
         // written here, as whatever TToC2 makes of DateTime.MinValue, whereas the XML form of the
         // same date becomes nil.
         AddObjectProperty("FechaFin", DateTimeUtil.TToC2( gxTpr_Fechafin), false);
         AddObjectProperty("FechaIni", DateTimeUtil.TToC2( gxTpr_Fechaini), false);
         AddObjectProperty("Nsuinicial", gxTpr_Nsuinicial, false);
         AddObjectProperty("RepImpresa", gxTpr_Repimpresa, false);
         AddObjectProperty("TipoRetornoXML", gxTpr_Tiporetornoxml, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Serialized as a CFE wrapper element holding one CFEItem element per entry. Because
      /// IsNullable=false, null entries are not written as nil elements.
      /// </summary>
      [SoapElement(ElementName="CFE" )]
      [XmlArray(ElementName="CFE"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDescargaRecibidos_Filtros_CFEItem> gxTpr_Cfe
      {
         get {
            // Creating the list on demand lets callers add items without a null check. The side
            // effect is that merely reading this property makes ToJSON include an empty CFE
            // member.
            if ( gxTv_SdtSDTDescargaRecibidos_Filtros_Cfe == null )
            {
               // The item type name passed here matches the XmlType declared on
               // SdtSDTDescargaRecibidos_Filtros_CFEItem, so the two strings must change together.
               gxTv_SdtSDTDescargaRecibidos_Filtros_Cfe = new GXBaseCollection<SdtSDTDescargaRecibidos_Filtros_CFEItem>( context, "SDTDescargaRecibidos.Filtros.CFEItem", "");
            }
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Cfe ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Cfe = value;
            // Replacing the whole list records a single dirty mark under Cfe; later Add calls on
            // the list do not pass through this setter.
            SetDirty("Cfe");
         }
      }

      [SoapElement(ElementName="Cfefechafiltro" )]
      [XmlElement(ElementName="Cfefechafiltro"  )]
      public short gxTpr_Cfefechafiltro
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Cfefechafiltro ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Cfefechafiltro = value;
            // SetDirty tags use the property suffix, not always the element name: CFENumeroIni,
            // for example, is tagged Cfenumeroini.
            SetDirty("Cfefechafiltro");
         }
      }

      [SoapElement(ElementName="Cfenumerofin" )]
      [XmlElement(ElementName="Cfenumerofin"  )]
      public int gxTpr_Cfenumerofin
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Cfenumerofin ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Cfenumerofin = value;
            SetDirty("Cfenumerofin");
         }
      }

      [SoapElement(ElementName="CFENumeroIni" )]
      [XmlElement(ElementName="CFENumeroIni"  )]
      public int gxTpr_Cfenumeroini
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Cfenumeroini ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Cfenumeroini = value;
            SetDirty("Cfenumeroini");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmiCodDGISucursal" )]
      [XmlElement(ElementName="EmiCodDGISucursal"  )]
      public short gxTpr_Emicoddgisucursal
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Emicoddgisucursal ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Emicoddgisucursal = value;
            SetDirty("Emicoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmiRUT" )]
      [XmlElement(ElementName="EmiRUT"  )]
      public string gxTpr_Emirut
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Emirut ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Emirut = value;
            SetDirty("Emirut");
         }
      }

      [SoapElement(ElementName="Estadorespuesta" )]
      [XmlElement(ElementName="Estadorespuesta"  )]
      public short gxTpr_Estadorespuesta
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Estadorespuesta ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Estadorespuesta = value;
            SetDirty("Estadorespuesta");
         }
      }

      [SoapElement(ElementName="EstadoSobre" )]
      [XmlElement(ElementName="EstadoSobre"  )]
      public short gxTpr_Estadosobre
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Estadosobre ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Estadosobre = value;
            SetDirty("Estadosobre");
         }
      }

      /// <summary>
      /// XML-facing view of FechaFin. DateTime.MinValue is read as "no date" and returned as null,
      /// which IsNullable=true writes as a nil element.
      /// </summary>
      [SoapElement(ElementName="FechaFin" )]
      [XmlElement(ElementName="FechaFin" , IsNullable=true )]
      public string gxTpr_Fechafin_Nullable
      {
         get {
            if ( gxTv_SdtSDTDescargaRecibidos_Filtros_Fechafin == DateTime.MinValue)
               return null;
            // Any other value is rendered as text through GxDatetimeString.
            return new GxDatetimeString(gxTv_SdtSDTDescargaRecibidos_Filtros_Fechafin).value ;
         }
         set {
            // Deserialization lands here: the text is parsed by DateTimeUtil.CToT2 and stored
            // directly in the field. Unlike gxTpr_Fechafin, this path adds no SetDirty entry.
            gxTv_SdtSDTDescargaRecibidos_Filtros_Fechafin = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so that the date is serialized only once, through
      /// gxTpr_Fechafin_Nullable.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechafin
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Fechafin ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Fechafin = value;
            SetDirty("Fechafin");
         }
      }

      /// <summary>
      /// Uses the same null-for-MinValue mapping as FechaFin, so a FechaIni left at its initial
      /// value is written as nil.
      /// </summary>
      [SoapElement(ElementName="FechaIni" )]
      [XmlElement(ElementName="FechaIni" , IsNullable=true )]
      public string gxTpr_Fechaini_Nullable
      {
         get {
            if ( gxTv_SdtSDTDescargaRecibidos_Filtros_Fechaini == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDescargaRecibidos_Filtros_Fechaini).value ;
         }
         set {
            // Parses through CToT2 and bypasses SetDirty, exactly as the FechaFin twin does.
            gxTv_SdtSDTDescargaRecibidos_Filtros_Fechaini = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechaini
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Fechaini ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Fechaini = value;
            SetDirty("Fechaini");
         }
      }

      /// <summary>
      /// Nsuinicial is the only long in this record; the other numbers are int or short.
      /// </summary>
      [SoapElement(ElementName="Nsuinicial" )]
      [XmlElement(ElementName="Nsuinicial"  )]
      public long gxTpr_Nsuinicial
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Nsuinicial ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Nsuinicial = value;
            SetDirty("Nsuinicial");
         }
      }

      [SoapElement(ElementName="RepImpresa" )]
      [XmlElement(ElementName="RepImpresa"  )]
      public string gxTpr_Repimpresa
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Repimpresa ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Repimpresa = value;
            SetDirty("Repimpresa");
         }
      }

      [SoapElement(ElementName="TipoRetornoXML" )]
      [XmlElement(ElementName="TipoRetornoXML"  )]
      public short gxTpr_Tiporetornoxml
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_Tiporetornoxml ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_Tiporetornoxml = value;
            SetDirty("Tiporetornoxml");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to empty and both dates to DateTime.MinValue, the sentinel the
      /// _Nullable getters test. Numeric fields keep their zero defaults and the CFE list stays
      /// null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDescargaRecibidos_Filtros_Cfeserie = "";
         gxTv_SdtSDTDescargaRecibidos_Filtros_Emirut = "";
         gxTv_SdtSDTDescargaRecibidos_Filtros_Fechafin = DateTime.MinValue;
         gxTv_SdtSDTDescargaRecibidos_Filtros_Fechaini = DateTime.MinValue;
         gxTv_SdtSDTDescargaRecibidos_Filtros_Repimpresa = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Being static, this one lookup table is shared by every instance of the type.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Stays null until gxTpr_Cfe is read or set; ToJSON relies on that null to omit the member.
      /// </summary>
      protected GXBaseCollection<SdtSDTDescargaRecibidos_Filtros_CFEItem> gxTv_SdtSDTDescargaRecibidos_Filtros_Cfe=null ;
      protected short gxTv_SdtSDTDescargaRecibidos_Filtros_Cfefechafiltro ;
      protected int gxTv_SdtSDTDescargaRecibidos_Filtros_Cfenumerofin ;
      protected int gxTv_SdtSDTDescargaRecibidos_Filtros_Cfenumeroini ;
      protected string gxTv_SdtSDTDescargaRecibidos_Filtros_Cfeserie ;
      protected short gxTv_SdtSDTDescargaRecibidos_Filtros_Cfetipo ;
      protected short gxTv_SdtSDTDescargaRecibidos_Filtros_Emicoddgisucursal ;
      protected string gxTv_SdtSDTDescargaRecibidos_Filtros_Emirut ;
      protected short gxTv_SdtSDTDescargaRecibidos_Filtros_Estadorespuesta ;
      protected short gxTv_SdtSDTDescargaRecibidos_Filtros_Estadosobre ;
      protected DateTime gxTv_SdtSDTDescargaRecibidos_Filtros_Fechafin ;
      protected DateTime gxTv_SdtSDTDescargaRecibidos_Filtros_Fechaini ;
      protected long gxTv_SdtSDTDescargaRecibidos_Filtros_Nsuinicial ;
      protected string gxTv_SdtSDTDescargaRecibidos_Filtros_Repimpresa ;
      protected short gxTv_SdtSDTDescargaRecibidos_Filtros_Tiporetornoxml ;
      #endregion
   }
}
