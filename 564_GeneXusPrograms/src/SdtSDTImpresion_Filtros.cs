/*
 * Holds the filters of a print request: a start and end date, the texts "CFESerie" and
 * "CFETipoFecha", two short codes, the list "CFEsEspecificos" and the nested objects "Cfesfaixa"
 * and "Confimpresion". They serialize to XML, SOAP or JSON. Each date is kept as a DateTime and
 * exposed twice: a string property for XML that maps DateTime.MinValue to nil, and a DateTime
 * property for code that also calls SetDirty. The three nested parts are created on first read, so
 * ToJSON writes them only once they have been read or assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresion.Filtros")]
   [XmlType(TypeName="SDTImpresion.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresion_Filtros : GxUserType
   {
      /// <summary>
      /// The XML serializer uses this constructor; it sets both texts to "" and leaves both dates
      /// at default(DateTime), which equals DateTime.MinValue, so the state matches what initialize
      /// produces.
      /// </summary>
      public SdtSDTImpresion_Filtros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTImpresion_Filtros_Cfeserie = "";
         gxTv_SdtSDTImpresion_Filtros_Cfetipofecha = "";
      }

      public SdtSDTImpresion_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // mapper is never filled, so every lookup returns null.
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
         // Dates are written even when unset; a MinValue date still goes through TToC2 here, while
         // the XML property returns nil for it.
         AddObjectProperty("CFEFechaFin", DateTimeUtil.TToC2( gxTpr_Cfefechafin), false);
         AddObjectProperty("CFEFechaIni", DateTimeUtil.TToC2( gxTpr_Cfefechaini), false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         // A nested part is written only if its field is non-null; reading gxTpr_Cfesespecificos
         // once, for example, creates an empty list that then appears here.
         if ( gxTv_SdtSDTImpresion_Filtros_Cfesespecificos != null )
         {
            AddObjectProperty("CFEsEspecificos", gxTv_SdtSDTImpresion_Filtros_Cfesespecificos, false);
         }
         if ( gxTv_SdtSDTImpresion_Filtros_Cfesfaixa != null )
         {
            AddObjectProperty("Cfesfaixa", gxTv_SdtSDTImpresion_Filtros_Cfesfaixa, false);
         }
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETipoFecha", gxTpr_Cfetipofecha, false);
         if ( gxTv_SdtSDTImpresion_Filtros_Confimpresion != null )
         {
            AddObjectProperty("Confimpresion", gxTv_SdtSDTImpresion_Filtros_Confimpresion, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEFechaFin" )]
      [XmlElement(ElementName="CFEFechaFin" , IsNullable=true )]
      public string gxTpr_Cfefechafin_Nullable
      {
         get {
            // DateTime.MinValue stands for no date: with IsNullable=true the XML serializer writes
            // a nil element instead of a value, so a fresh filter yields CFEFechaFin with
            // xsi:nil="true".
            if ( gxTv_SdtSDTImpresion_Filtros_Cfefechafin == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTImpresion_Filtros_Cfefechafin).value ;
         }
         set {
            // Parsing is left to DateTimeUtil.CToT2, and unlike gxTpr_Cfefechafin this setter does
            // not call SetDirty.
            gxTv_SdtSDTImpresion_Filtros_Cfefechafin = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefechafin
      {
         get {
            return gxTv_SdtSDTImpresion_Filtros_Cfefechafin ;
         }
         set {
            gxTv_SdtSDTImpresion_Filtros_Cfefechafin = value;
            SetDirty("Cfefechafin");
         }
      }

      [SoapElement(ElementName="CFEFechaIni" )]
      [XmlElement(ElementName="CFEFechaIni" , IsNullable=true )]
      public string gxTpr_Cfefechaini_Nullable
      {
         get {
            if ( gxTv_SdtSDTImpresion_Filtros_Cfefechaini == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTImpresion_Filtros_Cfefechaini).value ;
         }
         set {
            // Same pattern as the end date: no SetDirty on this path.
            gxTv_SdtSDTImpresion_Filtros_Cfefechaini = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefechaini
      {
         get {
            return gxTv_SdtSDTImpresion_Filtros_Cfefechaini ;
         }
         set {
            gxTv_SdtSDTImpresion_Filtros_Cfefechaini = value;
            SetDirty("Cfefechaini");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTImpresion_Filtros_Cfeserie ;
         }
         set {
            gxTv_SdtSDTImpresion_Filtros_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEsEspecificos" )]
      [XmlArray(ElementName="CFEsEspecificos"  )]
      [XmlArrayItemAttribute(ElementName="CFEsEspecificosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTImpresion_Filtros_CFEsEspecificosItem> gxTpr_Cfesespecificos
      {
         get {
            if ( gxTv_SdtSDTImpresion_Filtros_Cfesespecificos == null )
            {
               // Created with the element name of its items and with the context this object
               // holds.
               gxTv_SdtSDTImpresion_Filtros_Cfesespecificos = new GXBaseCollection<SdtSDTImpresion_Filtros_CFEsEspecificosItem>( context, "SDTImpresion.Filtros.CFEsEspecificosItem", "");
            }
            return gxTv_SdtSDTImpresion_Filtros_Cfesespecificos ;
         }
         set {
            gxTv_SdtSDTImpresion_Filtros_Cfesespecificos = value;
            SetDirty("Cfesespecificos");
         }
      }

      [SoapElement(ElementName="Cfesfaixa" )]
      [XmlElement(ElementName="Cfesfaixa"  )]
      public SdtSDTImpresion_Filtros_Cfesfaixa gxTpr_Cfesfaixa
      {
         get {
            if ( gxTv_SdtSDTImpresion_Filtros_Cfesfaixa == null )
            {
               // Built with this object's context; a null assigned through the setter is replaced
               // by a fresh instance on the next read.
               gxTv_SdtSDTImpresion_Filtros_Cfesfaixa = new SdtSDTImpresion_Filtros_Cfesfaixa(context);
            }
            return gxTv_SdtSDTImpresion_Filtros_Cfesfaixa ;
         }
         set {
            gxTv_SdtSDTImpresion_Filtros_Cfesfaixa = value;
            SetDirty("Cfesfaixa");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTImpresion_Filtros_Cfestatus ;
         }
         set {
            // Cfestatus and Cfetipo are shorts that default to 0 and are always written by ToJSON,
            // so 0 cannot be told apart from a value never set.
            gxTv_SdtSDTImpresion_Filtros_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTImpresion_Filtros_Cfetipo ;
         }
         set {
            gxTv_SdtSDTImpresion_Filtros_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="CFETipoFecha" )]
      [XmlElement(ElementName="CFETipoFecha"  )]
      public string gxTpr_Cfetipofecha
      {
         get {
            return gxTv_SdtSDTImpresion_Filtros_Cfetipofecha ;
         }
         set {
            gxTv_SdtSDTImpresion_Filtros_Cfetipofecha = value;
            SetDirty("Cfetipofecha");
         }
      }

      [SoapElement(ElementName="Confimpresion" )]
      [XmlElement(ElementName="Confimpresion"  )]
      public SdtSDTImpresion_Filtros_Confimpresion gxTpr_Confimpresion
      {
         get {
            if ( gxTv_SdtSDTImpresion_Filtros_Confimpresion == null )
            {
               // Same lazy creation as Cfesfaixa, so reading this property is enough to make
               // ToJSON include "Confimpresion".
               gxTv_SdtSDTImpresion_Filtros_Confimpresion = new SdtSDTImpresion_Filtros_Confimpresion(context);
            }
            return gxTv_SdtSDTImpresion_Filtros_Confimpresion ;
         }
         set {
            gxTv_SdtSDTImpresion_Filtros_Confimpresion = value;
            SetDirty("Confimpresion");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Both dates start at DateTime.MinValue, the value the _Nullable getters treat as absent.
         gxTv_SdtSDTImpresion_Filtros_Cfefechafin = DateTime.MinValue;
         gxTv_SdtSDTImpresion_Filtros_Cfefechaini = DateTime.MinValue;
         gxTv_SdtSDTImpresion_Filtros_Cfeserie = "";
         gxTv_SdtSDTImpresion_Filtros_Cfetipofecha = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTImpresion_Filtros_Cfefechafin ;
      protected DateTime gxTv_SdtSDTImpresion_Filtros_Cfefechaini ;
      protected string gxTv_SdtSDTImpresion_Filtros_Cfeserie ;
      /// <summary>
      /// Stays null until first read or assignment, which is what lets ToJSON skip the list.
      /// </summary>
      protected GXBaseCollection<SdtSDTImpresion_Filtros_CFEsEspecificosItem> gxTv_SdtSDTImpresion_Filtros_Cfesespecificos=null ;
      protected SdtSDTImpresion_Filtros_Cfesfaixa gxTv_SdtSDTImpresion_Filtros_Cfesfaixa=null ;
      protected short gxTv_SdtSDTImpresion_Filtros_Cfestatus ;
      protected short gxTv_SdtSDTImpresion_Filtros_Cfetipo ;
      protected string gxTv_SdtSDTImpresion_Filtros_Cfetipofecha ;
      protected SdtSDTImpresion_Filtros_Confimpresion gxTv_SdtSDTImpresion_Filtros_Confimpresion=null ;
      #endregion
   }
}
