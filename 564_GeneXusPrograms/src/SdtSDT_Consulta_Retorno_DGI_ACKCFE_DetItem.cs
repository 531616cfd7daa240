/*
 * Describes one detail row of a query result: state and series strings, two dates, three numbers,
 * and three nested parts (Inforespori, MotivosRechazoCF, ObsCFC). Each date is stored as a
 * DateTime and reached through two properties. One is a string wrapper for XML/SOAP that maps
 * DateTime.MinValue to null; the other is a DateTime property that calls SetDirty. The nested
 * parts are null until their getter first runs. ToJSON includes a nested part only when its
 * backing field is non-null, while the dates and numbers are always written.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Consulta.Retorno.DGI.ACKCFE.DetItem")]
   [XmlType(TypeName="SDT.Consulta.Retorno.DGI.ACKCFE.DetItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem : GxUserType
   {
      /// <summary>
      /// Sets only the two strings and leaves context unassigned. The dates default to
      /// DateTime.MinValue, and the numbers default to 0.
      /// </summary>
      public SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Estado = "";
         gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Serie = "";
      }

      /// <summary>
      /// Stores the context before initialize so that any nested part created later by a getter
      /// receives it.
      /// </summary>
      public SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created empty and this class adds nothing to it, so the lookup returns
      /// null for every key.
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
         // includeState is not read. The JSON keys "ESTADO" and "SERIE" are upper-case, while the
         // SetDirty names are "Estado" and "Serie".
         AddObjectProperty("ESTADO", gxTpr_Estado, false);
         // The dates are always written through TToC2, even when they hold MinValue, whereas the
         // XML wrapper turns MinValue into null.
         AddObjectProperty("FechaCFE", DateTimeUtil.TToC2( gxTpr_Fechacfe), false);
         // The field is tested directly so that serializing does not create empty nested parts
         // through the lazy getters. A part that was read once but left empty is still emitted.
         if ( gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori != null )
         {
            AddObjectProperty("Inforespori", gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori, false);
         }
         if ( gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Motivosrechazocf != null )
         {
            AddObjectProperty("MotivosRechazoCF", gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Motivosrechazocf, false);
         }
         // Numbers are always written, so an unset NroCFE or TipoCFE appears as 0.
         AddObjectProperty("Nro_ordinal", gxTpr_Nro_ordinal, false);
         AddObjectProperty("NroCFE", gxTpr_Nrocfe, false);
         if ( gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Obscfc != null )
         {
            AddObjectProperty("ObsCFC", gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Obscfc, false);
         }
         AddObjectProperty("SERIE", gxTpr_Serie, false);
         AddObjectProperty("TipoCFE", gxTpr_Tipocfe, false);
         AddObjectProperty("TmstCFE", DateTimeUtil.TToC2( gxTpr_Tmstcfe), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ESTADO" )]
      [XmlElement(ElementName="ESTADO"  )]
      public string gxTpr_Estado
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Estado ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Estado = value;
            SetDirty("Estado");
         }
      }

      /// <summary>
      /// This is the string form that XmlSerializer uses for FechaCFE. IsNullable allows a nil
      /// element when the date is empty.
      /// </summary>
      [SoapElement(ElementName="FechaCFE" )]
      [XmlElement(ElementName="FechaCFE" , IsNullable=true )]
      public string gxTpr_Fechacfe_Nullable
      {
         get {
            // A date still at MinValue, such as a row built without FechaCFE, is reported as null
            // rather than as a formatted year-1 value.
            if ( gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Fechacfe == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Fechacfe).value ;
         }
         set {
            // Converts the text with CToT2 and writes the field directly, so this path does not
            // call SetDirty.
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Fechacfe = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the date is serialized only through the nullable string
      /// wrapper. Setting the date here is the path that marks it dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechacfe
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Fechacfe ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Fechacfe = value;
            SetDirty("Fechacfe");
         }
      }

      [SoapElement(ElementName="Inforespori" )]
      [XmlElement(ElementName="Inforespori"  )]
      public SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori gxTpr_Inforespori
      {
         get {
            // The first read creates an empty Inforespori with this row's context and keeps it, so
            // later reads return the same instance.
            if ( gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori == null )
            {
               gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori(context);
            }
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori = value;
            SetDirty("Inforespori");
         }
      }

      /// <summary>
      /// Serialized as a MotivosRechazoCF element holding one MotivosRechazoCFItem element per
      /// entry. Null entries are not written.
      /// </summary>
      [SoapElement(ElementName="MotivosRechazoCF" )]
      [XmlArray(ElementName="MotivosRechazoCF"  )]
      [XmlArrayItemAttribute(ElementName="MotivosRechazoCFItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem> gxTpr_Motivosrechazocf
      {
         get {
            // Created empty on first read with the item type name
            // "SDT.Consulta.Retorno.DGI.ACKCFE.DetItem.MotivosRechazoCFItem" and the current
            // context.
            if ( gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Motivosrechazocf == null )
            {
               gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Motivosrechazocf = new GXBaseCollection<SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem>( context, "SDT.Consulta.Retorno.DGI.ACKCFE.DetItem.MotivosRechazoCFItem", "");
            }
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Motivosrechazocf ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Motivosrechazocf = value;
            SetDirty("Motivosrechazocf");
         }
      }

      /// <summary>
      /// A short, so ordinal numbers are limited to -32768 through 32767.
      /// </summary>
      [SoapElement(ElementName="Nro_ordinal" )]
      [XmlElement(ElementName="Nro_ordinal"  )]
      public short gxTpr_Nro_ordinal
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Nro_ordinal ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Nro_ordinal = value;
            SetDirty("Nro_ordinal");
         }
      }

      [SoapElement(ElementName="NroCFE" )]
      [XmlElement(ElementName="NroCFE"  )]
      public int gxTpr_Nrocfe
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Nrocfe ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Nrocfe = value;
            SetDirty("Nrocfe");
         }
      }

      /// <summary>
      /// Follows the same array layout as MotivosRechazoCF, with ObsCFCItem as the name of each
      /// child element.
      /// </summary>
      [SoapElement(ElementName="ObsCFC" )]
      [XmlArray(ElementName="ObsCFC"  )]
      [XmlArrayItemAttribute(ElementName="ObsCFCItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem> gxTpr_Obscfc
      {
         get {
            if ( gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Obscfc == null )
            {
               // Lazily created with its own item type name, so the row starts with no
               // observations collection at all.
               gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Obscfc = new GXBaseCollection<SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem>( context, "SDT.Consulta.Retorno.DGI.ACKCFE.DetItem.ObsCFCItem", "");
            }
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Obscfc ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Obscfc = value;
            SetDirty("Obscfc");
         }
      }

      [SoapElement(ElementName="SERIE" )]
      [XmlElement(ElementName="SERIE"  )]
      public string gxTpr_Serie
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Serie ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Serie = value;
            SetDirty("Serie");
         }
      }

      [SoapElement(ElementName="TipoCFE" )]
      [XmlElement(ElementName="TipoCFE"  )]
      public short gxTpr_Tipocfe
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Tipocfe ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Tipocfe = value;
            SetDirty("Tipocfe");
         }
      }

      /// <summary>
      /// Same wrapper as FechaCFE, applied to the TmstCFE timestamp: MinValue reads as null, and
      /// text is parsed with CToT2 on set.
      /// </summary>
      [SoapElement(ElementName="TmstCFE" )]
      [XmlElement(ElementName="TmstCFE" , IsNullable=true )]
      public string gxTpr_Tmstcfe_Nullable
      {
         get {
            if ( gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Tmstcfe == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Tmstcfe).value ;
         }
         set {
            // As with FechaCFE, assigning through the string wrapper does not call SetDirty.
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Tmstcfe = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Tmstcfe
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Tmstcfe ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Tmstcfe = value;
            SetDirty("Tmstcfe");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings and sets both dates to MinValue, the empty marker. The numbers and
      /// nested parts are left untouched, so a reused row keeps its earlier ones.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Estado = "";
         gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Fechacfe = DateTime.MinValue;
         gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Serie = "";
         gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Tmstcfe = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Estado ;
      protected DateTime gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Fechacfe ;
      /// <summary>
      /// The three nested fields start as null so that ToJSON can tell "never created" apart from
      /// "created but empty".
      /// </summary>
      protected SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori=null ;
      protected GXBaseCollection<SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem> gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Motivosrechazocf=null ;
      protected short gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Nro_ordinal ;
      protected int gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Nrocfe ;
      protected GXBaseCollection<SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem> gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Obscfc=null ;
      protected string gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Serie ;
      protected short gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Tipocfe ;
      protected DateTime gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Tmstcfe ;
      #endregion
   }
}
