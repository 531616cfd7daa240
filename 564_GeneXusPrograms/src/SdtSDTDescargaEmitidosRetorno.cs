/*
 * Wraps an Encabezado sub-object and a ListaCFE collection of SdtSDTDescargaEmitidosRetorno_CFE
 * items for XML, SOAP and JSON. Both are built lazily with this object's context when first read,
 * and ToJSON includes only those already present.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDescargaEmitidosRetorno")]
   [XmlType(TypeName="SDTDescargaEmitidosRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDescargaEmitidosRetorno : GxUserType
   {
      public SdtSDTDescargaEmitidosRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDescargaEmitidosRetorno( IGxContext context )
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
         // Tests the fields directly so that ToJSON never builds empty members. A ListaCFE that
         // was never read or assigned is left out, while one read once is written even when empty.
         if ( gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado, false);
         }
         if ( gxTv_SdtSDTDescargaEmitidosRetorno_Listacfe != null )
         {
            AddObjectProperty("ListaCFE", gxTv_SdtSDTDescargaEmitidosRetorno_Listacfe, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTDescargaEmitidosRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado == null )
            {
               gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado = new SdtSDTDescargaEmitidosRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// In XML the collection becomes a ListaCFE element with one CFE child element per item.
      /// </summary>
      [SoapElement(ElementName="ListaCFE" )]
      [XmlArray(ElementName="ListaCFE"  )]
      [XmlArrayItemAttribute(ElementName="CFE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDescargaEmitidosRetorno_CFE> gxTpr_Listacfe
      {
         get {
            if ( gxTv_SdtSDTDescargaEmitidosRetorno_Listacfe == null )
            {
               // The first read creates an empty collection with this context and the item type
               // name SDTDescargaEmitidosRetorno.CFE.
               gxTv_SdtSDTDescargaEmitidosRetorno_Listacfe = new GXBaseCollection<SdtSDTDescargaEmitidosRetorno_CFE>( context, "SDTDescargaEmitidosRetorno.CFE", "");
            }
            return gxTv_SdtSDTDescargaEmitidosRetorno_Listacfe ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_Listacfe = value;
            // The SetDirty key is Listacfe, while XML and JSON use ListaCFE.
            SetDirty("Listacfe");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset: both members start null and are built on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTDescargaEmitidosRetorno_Encabezado gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTDescargaEmitidosRetorno_CFE> gxTv_SdtSDTDescargaEmitidosRetorno_Listacfe=null ;
      #endregion
   }
}
