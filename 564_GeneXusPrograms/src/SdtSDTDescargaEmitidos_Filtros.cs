/*
 * Holds ten values as a GxUserType: six shorts, the string CFESerie, two date-times and an
 * optional nested collection of CFEsEspecificosItem objects. Each value sits in a protected field
 * behind a property, which XmlSerializer and SOAP serialize under the name in its attribute while
 * ToJSON emits the same names by hand. Each date-time has a second, string-typed property, and
 * that is the one written to XML; it maps DateTime.MinValue to null. The collection is created
 * lazily by its getter, and ToJSON reads the field directly, so a collection never touched is left
 * out of the JSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted root name makes the XML element SDTDescargaEmitidos.Filtros in an empty namespace.
   /// </summary>
   [XmlRoot(ElementName="SDTDescargaEmitidos.Filtros")]
   [XmlType(TypeName="SDTDescargaEmitidos.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDescargaEmitidos_Filtros : GxUserType
   {
      /// <summary>
      /// XmlSerializer's constructor sets only CFESerie to empty. The date fields need no code,
      /// because a DateTime field already defaults to DateTime.MinValue, the same value initialize
      /// assigns.
      /// </summary>
      public SdtSDTDescargaEmitidos_Filtros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDescargaEmitidos_Filtros_Cfeserie = "";
      }

      /// <summary>
      /// Stores the context before initialize. The collection getter later passes this context when
      /// it creates the list; objects built by the parameterless constructor have none set.
      /// </summary>
      public SdtSDTDescargaEmitidos_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shared static table, created lazily and never filled here, so lookups return null.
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
         AddObjectProperty("CFEImpFormato", gxTpr_Cfeimpformato, false);
         AddObjectProperty("CFEOrigem", gxTpr_Cfeorigem, false);
         AddObjectProperty("CFERepImpresa", gxTpr_Cferepimpresa, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         // Tests the field, not the property, because reading the property would create an empty
         // collection as a side effect. If nothing touched CFEsEspecificos, the JSON has no such
         // key; a collection that was read once, even if still empty, is written.
         if ( gxTv_SdtSDTDescargaEmitidos_Filtros_Cfesespecificos != null )
         {
            AddObjectProperty("CFEsEspecificos", gxTv_SdtSDTDescargaEmitidos_Filtros_Cfesespecificos, false);
         }
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         // The dates are written as text through DateTimeUtil.TToC2, reading the DateTime
         // properties rather than the _Nullable string forms used for XML.
         AddObjectProperty("FechaHoraInclusionFin", DateTimeUtil.TToC2( gxTpr_Fechahorainclusionfin), false);
         AddObjectProperty("FechaHoraInclusionIni", DateTimeUtil.TToC2( gxTpr_Fechahorainclusionini), false);
         AddObjectProperty("TipoCFE", gxTpr_Tipocfe, false);
         AddObjectProperty("TipoRetornoXML", gxTpr_Tiporetornoxml, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEImpFormato" )]
      [XmlElement(ElementName="CFEImpFormato"  )]
      public short gxTpr_Cfeimpformato
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_Cfeimpformato ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_Cfeimpformato = value;
            SetDirty("Cfeimpformato");
         }
      }

      [SoapElement(ElementName="CFEOrigem" )]
      [XmlElement(ElementName="CFEOrigem"  )]
      public short gxTpr_Cfeorigem
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_Cfeorigem ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_Cfeorigem = value;
            SetDirty("Cfeorigem");
         }
      }

      /// <summary>
      /// In this class CFERepImpresa is a short, though the returned record declares an element of
      /// the same name as string.
      /// </summary>
      [SoapElement(ElementName="CFERepImpresa" )]
      [XmlElement(ElementName="CFERepImpresa"  )]
      public short gxTpr_Cferepimpresa
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_Cferepimpresa ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_Cferepimpresa = value;
            SetDirty("Cferepimpresa");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// XmlArray wraps the items in one CFEsEspecificos element with each item named
      /// CFEsEspecificosItem; IsNullable=false means null items are not written as nil elements.
      /// </summary>
      [SoapElement(ElementName="CFEsEspecificos" )]
      [XmlArray(ElementName="CFEsEspecificos"  )]
      [XmlArrayItemAttribute(ElementName="CFEsEspecificosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem> gxTpr_Cfesespecificos
      {
         get {
            // Lazy creation means this getter never returns null, even after the setter stored
            // null. The new list gets this object's context and the item type name
            // SDTDescargaEmitidos.Filtros.CFEsEspecificosItem.
            if ( gxTv_SdtSDTDescargaEmitidos_Filtros_Cfesespecificos == null )
            {
               gxTv_SdtSDTDescargaEmitidos_Filtros_Cfesespecificos = new GXBaseCollection<SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem>( context, "SDTDescargaEmitidos.Filtros.CFEsEspecificosItem", "");
            }
            return gxTv_SdtSDTDescargaEmitidos_Filtros_Cfesespecificos ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_Cfesespecificos = value;
            SetDirty("Cfesespecificos");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_Cfestatus ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      /// <summary>
      /// String view of FechaHoraInclusionFin for XML and SOAP. The getter turns DateTime.MinValue
      /// into null, which IsNullable=true writes as an xsi:nil element, and turns any other value
      /// into GxDatetimeString text.
      /// </summary>
      [SoapElement(ElementName="FechaHoraInclusionFin" )]
      [XmlElement(ElementName="FechaHoraInclusionFin" , IsNullable=true )]
      public string gxTpr_Fechahorainclusionfin_Nullable
      {
         get {
            if ( gxTv_SdtSDTDescargaEmitidos_Filtros_Fechahorainclusionfin == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDescargaEmitidos_Filtros_Fechahorainclusionfin).value ;
         }
         // Parses with DateTimeUtil.CToT2 and writes the field directly, so, unlike the DateTime
         // property, it does not call SetDirty.
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_Fechahorainclusionfin = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Ignored by XML and SOAP so the date is not serialized twice. ToJSON reads this typed form,
      /// and its setter reports Fechahorainclusionfin to SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechahorainclusionfin
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_Fechahorainclusionfin ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_Fechahorainclusionfin = value;
            SetDirty("Fechahorainclusionfin");
         }
      }

      /// <summary>
      /// Same pattern as the end date. A filter built without a start date keeps DateTime.MinValue
      /// here, so the XML gets a nil FechaHoraInclusionIni element, while the JSON gets whatever
      /// TToC2 returns for that value.
      /// </summary>
      [SoapElement(ElementName="FechaHoraInclusionIni" )]
      [XmlElement(ElementName="FechaHoraInclusionIni" , IsNullable=true )]
      public string gxTpr_Fechahorainclusionini_Nullable
      {
         get {
            if ( gxTv_SdtSDTDescargaEmitidos_Filtros_Fechahorainclusionini == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDescargaEmitidos_Filtros_Fechahorainclusionini).value ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_Fechahorainclusionini = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechahorainclusionini
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_Fechahorainclusionini ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_Fechahorainclusionini = value;
            SetDirty("Fechahorainclusionini");
         }
      }

      [SoapElement(ElementName="TipoCFE" )]
      [XmlElement(ElementName="TipoCFE"  )]
      public short gxTpr_Tipocfe
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_Tipocfe ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_Tipocfe = value;
            SetDirty("Tipocfe");
         }
      }

      [SoapElement(ElementName="TipoRetornoXML" )]
      [XmlElement(ElementName="TipoRetornoXML"  )]
      public short gxTpr_Tiporetornoxml
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_Tiporetornoxml ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_Tiporetornoxml = value;
            SetDirty("Tiporetornoxml");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the series to empty and both dates to DateTime.MinValue, the value the _Nullable
      /// getters treat as absent. The collection stays null until its property is first read or
      /// assigned.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDescargaEmitidos_Filtros_Cfeserie = "";
         gxTv_SdtSDTDescargaEmitidos_Filtros_Fechahorainclusionfin = DateTime.MinValue;
         gxTv_SdtSDTDescargaEmitidos_Filtros_Fechahorainclusionini = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDescargaEmitidos_Filtros_Cfeimpformato ;
      protected short gxTv_SdtSDTDescargaEmitidos_Filtros_Cfeorigem ;
      protected short gxTv_SdtSDTDescargaEmitidos_Filtros_Cferepimpresa ;
      protected string gxTv_SdtSDTDescargaEmitidos_Filtros_Cfeserie ;
      /// <summary>
      /// Null until the property getter or setter runs; the null check in ToJSON depends on this to
      /// skip the key.
      /// </summary>
      protected GXBaseCollection<SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem> gxTv_SdtSDTDescargaEmitidos_Filtros_Cfesespecificos=null ;
      protected short gxTv_SdtSDTDescargaEmitidos_Filtros_Cfestatus ;
      protected DateTime gxTv_SdtSDTDescargaEmitidos_Filtros_Fechahorainclusionfin ;
      protected DateTime gxTv_SdtSDTDescargaEmitidos_Filtros_Fechahorainclusionini ;
      protected short gxTv_SdtSDTDescargaEmitidos_Filtros_Tipocfe ;
      protected short gxTv_SdtSDTDescargaEmitidos_Filtros_Tiporetornoxml ;
      #endregion
   }
}
