/*
 * Groups a query result into two nested parts: a collection of ACKCFE_Det items and a single
 * Caratula object. Neither is created up front. Each property getter builds an empty instance on
 * first read and stores it, and ToJSON looks at the backing fields rather than the getters. As a
 * result, a part appears in the JSON only once it has been assigned or read at least once.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Consulta.Retorno.DGI")]
   [XmlType(TypeName="SDT.Consulta.Retorno.DGI" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Consulta_Retorno_DGI : GxUserType
   {
      /// <summary>
      /// Leaves both nested fields null and does not assign context. Lazy creation later passes
      /// whatever context holds.
      /// </summary>
      public SdtSDT_Consulta_Retorno_DGI( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context first so that the lazily created collection and Caratula receive it.
      /// The initialize call has nothing to reset.
      /// </summary>
      public SdtSDT_Consulta_Retorno_DGI( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The lookup table is created empty and never filled in this class, so it returns null for
      /// every key.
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
         // The null test is on the field, not the getter, so serializing does not create empty
         // parts. For example, if gxTpr_Caratula was never read, the output has no "Caratula" key.
         // One read, even just to inspect it, makes it appear as an empty object.
         if ( gxTv_SdtSDT_Consulta_Retorno_DGI_Ackcfe_det != null )
         {
            AddObjectProperty("ACKCFE_Det", gxTv_SdtSDT_Consulta_Retorno_DGI_Ackcfe_det, false);
         }
         if ( gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula != null )
         {
            AddObjectProperty("Caratula", gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlSerializer writes this as an ACKCFE_Det element containing one DetItem element per
      /// entry. Null entries are not written as nil.
      /// </summary>
      [SoapElement(ElementName="ACKCFE_Det" )]
      [XmlArray(ElementName="ACKCFE_Det"  )]
      [XmlArrayItemAttribute(ElementName="DetItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem> gxTpr_Ackcfe_det
      {
         get {
            // The first read creates an empty collection bound to the current context and the item
            // type name "SDT.Consulta.Retorno.DGI.ACKCFE.DetItem", so callers can add items
            // without a null check.
            if ( gxTv_SdtSDT_Consulta_Retorno_DGI_Ackcfe_det == null )
            {
               gxTv_SdtSDT_Consulta_Retorno_DGI_Ackcfe_det = new GXBaseCollection<SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem>( context, "SDT.Consulta.Retorno.DGI.ACKCFE.DetItem", "");
            }
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Ackcfe_det ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Ackcfe_det = value;
            SetDirty("Ackcfe_det");
         }
      }

      [SoapElement(ElementName="Caratula" )]
      [XmlElement(ElementName="Caratula"  )]
      public SdtSDT_Consulta_Retorno_DGI_Caratula gxTpr_Caratula
      {
         get {
            // Same lazy pattern as the collection: the first read stores a new Caratula built with
            // this object's context.
            if ( gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula == null )
            {
               gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula = new SdtSDT_Consulta_Retorno_DGI_Caratula(context);
            }
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula = value;
            SetDirty("Caratula");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// No scalar fields exist, so there is nothing to reset. The nested parts stay as they are.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Explicit null is the "not yet created" state that both the lazy getters and ToJSON test
      /// for.
      /// </summary>
      protected GXBaseCollection<SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem> gxTv_SdtSDT_Consulta_Retorno_DGI_Ackcfe_det=null ;
      protected SdtSDT_Consulta_Retorno_DGI_Caratula gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula=null ;
      #endregion
   }
}
