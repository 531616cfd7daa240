/*
 * Holds the result part of a returned report, mapped to XML/SOAP and JSON: a status string ESTADO
 * and a collection of rejection-reason items. The collection is created only when its property is
 * read, so ToJSON tests the backing field and leaves MotivosRechazo out while it was never
 * touched. ESTADO is always written. In XML the collection becomes a MotivosRechazo element
 * holding one MotivosRechazoItem element per entry.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.ReporteDiario.Retorno.Detalle")]
   [XmlType(TypeName="SDT.ReporteDiario.Retorno.Detalle" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_ReporteDiario_Retorno_Detalle : GxUserType
   {
      public SdtSDT_ReporteDiario_Retorno_Detalle( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_ReporteDiario_Retorno_Detalle_Estado = "";
      }

      public SdtSDT_ReporteDiario_Retorno_Detalle( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         // ESTADO is written unconditionally. Both constructors set it to an empty string, so it
         // is never null unless code assigns null.
         AddObjectProperty("ESTADO", gxTpr_Estado, false);
         if ( gxTv_SdtSDT_ReporteDiario_Retorno_Detalle_Motivosrechazo != null )
         {
            AddObjectProperty("MotivosRechazo", gxTv_SdtSDT_ReporteDiario_Retorno_Detalle_Motivosrechazo, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ESTADO" )]
      [XmlElement(ElementName="ESTADO"  )]
      public string gxTpr_Estado
      {
         get {
            return gxTv_SdtSDT_ReporteDiario_Retorno_Detalle_Estado ;
         }
         set {
            gxTv_SdtSDT_ReporteDiario_Retorno_Detalle_Estado = value;
            SetDirty("Estado");
         }
      }

      [SoapElement(ElementName="MotivosRechazo" )]
      [XmlArray(ElementName="MotivosRechazo"  )]
      [XmlArrayItemAttribute(ElementName="MotivosRechazoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem> gxTpr_Motivosrechazo
      {
         get {
            if ( gxTv_SdtSDT_ReporteDiario_Retorno_Detalle_Motivosrechazo == null )
            {
               // The new collection gets this object's context and the item type name
               // SDT.ReporteDiario.Retorno.Detalle.MotivosRechazoItem, which matches the XmlType
               // of the item class. The lazy creation itself does not call SetDirty.
               gxTv_SdtSDT_ReporteDiario_Retorno_Detalle_Motivosrechazo = new GXBaseCollection<SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem>( context, "SDT.ReporteDiario.Retorno.Detalle.MotivosRechazoItem", "");
            }
            return gxTv_SdtSDT_ReporteDiario_Retorno_Detalle_Motivosrechazo ;
         }
         set {
            // Assigning a collection stores that same instance, so later changes the caller makes
            // to it show up here.
            gxTv_SdtSDT_ReporteDiario_Retorno_Detalle_Motivosrechazo = value;
            SetDirty("Motivosrechazo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_ReporteDiario_Retorno_Detalle_Estado = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_ReporteDiario_Retorno_Detalle_Estado ;
      protected GXBaseCollection<SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem> gxTv_SdtSDT_ReporteDiario_Retorno_Detalle_Motivosrechazo=null ;
      #endregion
   }
}
