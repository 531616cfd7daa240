/*
 * Holds an SDTConsultaRecibidos.Filtros record: eleven shorts, two strings, a long, a bool and two
 * dates. Most values use a plain property whose setter stores the value and passes a name to
 * SetDirty. Each date has two properties. A DateTime property is used by code and ToJSON and is
 * hidden from XML. A string property carries the date in XML, where DateTime.MinValue stands for
 * an absent date and is written as null. Both constructors leave the dates at DateTime.MinValue,
 * so an untouched filter serializes with both dates absent.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaRecibidos.Filtros")]
   [XmlType(TypeName="SDTConsultaRecibidos.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaRecibidos_Filtros : GxUserType
   {
      /// <summary>
      /// Empties the two strings. The dates are not assigned, but a default DateTime equals
      /// DateTime.MinValue, so they already hold the "no date" value the nullable getters test for.
      /// </summary>
      public SdtSDTConsultaRecibidos_Filtros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaRecibidos_Filtros_Cfeserie = "";
         gxTv_SdtSDTConsultaRecibidos_Filtros_Emirut = "";
      }

      public SdtSDTConsultaRecibidos_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is never filled here, so every key maps to null.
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
      /// Adds the sixteen values in a fixed order. Only the two dates are converted, with
      /// DateTimeUtil.TToC2, before being added. The exact key strings matter, because their
      /// capitalization varies: "CFENumeroIni" but "Cfenumerofin".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         AddObjectProperty("Cfefechafiltro", gxTpr_Cfefechafiltro, false);
         AddObjectProperty("Cfenumerofin", gxTpr_Cfenumerofin, false);
         AddObjectProperty("CFENumeroIni", gxTpr_Cfenumeroini, false);
         AddObjectProperty("CFEPagoCuentaTerceros", gxTpr_Cfepagocuentaterceros, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmiCodDGISucursal", gxTpr_Emicoddgisucursal, false);
         AddObjectProperty("EmiRUT", gxTpr_Emirut, false);
         AddObjectProperty("Estadocfe", gxTpr_Estadocfe, false);
         AddObjectProperty("Estadorespuesta", gxTpr_Estadorespuesta, false);
         AddObjectProperty("EstadoSobre", gxTpr_Estadosobre, false);
         AddObjectProperty("FechaFin", DateTimeUtil.TToC2( gxTpr_Fechafin), false);
         AddObjectProperty("FechaIni", DateTimeUtil.TToC2( gxTpr_Fechaini), false);
         AddObjectProperty("Nsuinicial", gxTpr_Nsuinicial, false);
         AddObjectProperty("Retornaitems", gxTpr_Retornaitems, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      [SoapElement(ElementName="Cfefechafiltro" )]
      [XmlElement(ElementName="Cfefechafiltro"  )]
      public short gxTpr_Cfefechafiltro
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Cfefechafiltro ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Cfefechafiltro = value;
            SetDirty("Cfefechafiltro");
         }
      }

      /// <summary>
      /// Held as a short, so it is limited to -32768 through 32767. The same limit applies to
      /// CFENumeroIni.
      /// </summary>
      [SoapElement(ElementName="Cfenumerofin" )]
      [XmlElement(ElementName="Cfenumerofin"  )]
      public short gxTpr_Cfenumerofin
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Cfenumerofin ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Cfenumerofin = value;
            SetDirty("Cfenumerofin");
         }
      }

      [SoapElement(ElementName="CFENumeroIni" )]
      [XmlElement(ElementName="CFENumeroIni"  )]
      public short gxTpr_Cfenumeroini
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Cfenumeroini ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Cfenumeroini = value;
            SetDirty("Cfenumeroini");
         }
      }

      [SoapElement(ElementName="CFEPagoCuentaTerceros" )]
      [XmlElement(ElementName="CFEPagoCuentaTerceros"  )]
      public short gxTpr_Cfepagocuentaterceros
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Cfepagocuentaterceros ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Cfepagocuentaterceros = value;
            SetDirty("Cfepagocuentaterceros");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Cfeserie ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Cfetipo ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmiCodDGISucursal" )]
      [XmlElement(ElementName="EmiCodDGISucursal"  )]
      public short gxTpr_Emicoddgisucursal
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Emicoddgisucursal ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Emicoddgisucursal = value;
            SetDirty("Emicoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmiRUT" )]
      [XmlElement(ElementName="EmiRUT"  )]
      public string gxTpr_Emirut
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Emirut ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Emirut = value;
            SetDirty("Emirut");
         }
      }

      [SoapElement(ElementName="Estadocfe" )]
      [XmlElement(ElementName="Estadocfe"  )]
      public short gxTpr_Estadocfe
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Estadocfe ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Estadocfe = value;
            SetDirty("Estadocfe");
         }
      }

      [SoapElement(ElementName="Estadorespuesta" )]
      [XmlElement(ElementName="Estadorespuesta"  )]
      public short gxTpr_Estadorespuesta
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Estadorespuesta ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Estadorespuesta = value;
            SetDirty("Estadorespuesta");
         }
      }

      [SoapElement(ElementName="EstadoSobre" )]
      [XmlElement(ElementName="EstadoSobre"  )]
      public short gxTpr_Estadosobre
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Estadosobre ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Estadosobre = value;
            SetDirty("Estadosobre");
         }
      }

      /// <summary>
      /// XML form of FechaFin. When the field holds DateTime.MinValue the getter returns null, so
      /// XmlSerializer writes the element as nil because IsNullable is true. Otherwise it returns
      /// the GxDatetimeString text. The setter parses with DateTimeUtil.CToT2 and assigns the field
      /// directly, so it does not call SetDirty as gxTpr_Fechafin does.
      /// </summary>
      [SoapElement(ElementName="FechaFin" )]
      [XmlElement(ElementName="FechaFin" , IsNullable=true )]
      public string gxTpr_Fechafin_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaRecibidos_Filtros_Fechafin == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaRecibidos_Filtros_Fechafin).value ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Fechafin = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// SoapIgnore and XmlIgnore keep this DateTime out of XML, so only the string form above is
      /// written or read there. Its setter passes "Fechafin" to SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechafin
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Fechafin ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Fechafin = value;
            SetDirty("Fechafin");
         }
      }

      /// <summary>
      /// Same scheme as FechaFin. For example, a filter whose FechaIni was never set still holds
      /// DateTime.MinValue, so this getter returns null and the element is written as nil.
      /// </summary>
      [SoapElement(ElementName="FechaIni" )]
      [XmlElement(ElementName="FechaIni" , IsNullable=true )]
      public string gxTpr_Fechaini_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaRecibidos_Filtros_Fechaini == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaRecibidos_Filtros_Fechaini).value ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Fechaini = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Code-facing DateTime for FechaIni, excluded from XML. ToJSON reads it and converts it with
      /// DateTimeUtil.TToC2.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechaini
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Fechaini ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Fechaini = value;
            SetDirty("Fechaini");
         }
      }

      [SoapElement(ElementName="Nsuinicial" )]
      [XmlElement(ElementName="Nsuinicial"  )]
      public long gxTpr_Nsuinicial
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Nsuinicial ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Nsuinicial = value;
            SetDirty("Nsuinicial");
         }
      }

      /// <summary>
      /// Neither constructor sets this, so it starts as false.
      /// </summary>
      [SoapElement(ElementName="Retornaitems" )]
      [XmlElement(ElementName="Retornaitems"  )]
      public bool gxTpr_Retornaitems
      {
         get {
            return gxTv_SdtSDTConsultaRecibidos_Filtros_Retornaitems ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros_Retornaitems = value;
            SetDirty("Retornaitems");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Called only by the context constructor. Besides emptying the strings, it sets both dates
      /// to DateTime.MinValue explicitly, the value the nullable getters treat as absent. The
      /// shorts, the long and the bool are left at their C# defaults.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaRecibidos_Filtros_Cfeserie = "";
         gxTv_SdtSDTConsultaRecibidos_Filtros_Emirut = "";
         gxTv_SdtSDTConsultaRecibidos_Filtros_Fechafin = DateTime.MinValue;
         gxTv_SdtSDTConsultaRecibidos_Filtros_Fechaini = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, shared by every instance, and created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTConsultaRecibidos_Filtros_Cfecobranzapropia ;
      protected short gxTv_SdtSDTConsultaRecibidos_Filtros_Cfefechafiltro ;
      protected short gxTv_SdtSDTConsultaRecibidos_Filtros_Cfenumerofin ;
      protected short gxTv_SdtSDTConsultaRecibidos_Filtros_Cfenumeroini ;
      protected short gxTv_SdtSDTConsultaRecibidos_Filtros_Cfepagocuentaterceros ;
      protected string gxTv_SdtSDTConsultaRecibidos_Filtros_Cfeserie ;
      protected short gxTv_SdtSDTConsultaRecibidos_Filtros_Cfetipo ;
      protected short gxTv_SdtSDTConsultaRecibidos_Filtros_Emicoddgisucursal ;
      protected string gxTv_SdtSDTConsultaRecibidos_Filtros_Emirut ;
      protected short gxTv_SdtSDTConsultaRecibidos_Filtros_Estadocfe ;
      protected short gxTv_SdtSDTConsultaRecibidos_Filtros_Estadorespuesta ;
      protected short gxTv_SdtSDTConsultaRecibidos_Filtros_Estadosobre ;
      /// <summary>
      /// DateTime.MinValue in these two fields means no date. The _Nullable getters turn it into
      /// null for XML.
      /// </summary>
      protected DateTime gxTv_SdtSDTConsultaRecibidos_Filtros_Fechafin ;
      protected DateTime gxTv_SdtSDTConsultaRecibidos_Filtros_Fechaini ;
      protected long gxTv_SdtSDTConsultaRecibidos_Filtros_Nsuinicial ;
      protected bool gxTv_SdtSDTConsultaRecibidos_Filtros_Retornaitems ;
      #endregion
   }
}
