/*
 * Combines a reply Encabezado with a collection of Impresion items for XML, SOAP and JSON. The
 * getters create the header or the collection on first access, using this object's context. ToJSON
 * emits only the parts that already exist. In XML, the items are nested as Impresion elements
 * inside an Impresiones wrapper. Setters replace the whole part and flag it through SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresionPDERetorno")]
   [XmlType(TypeName="SDTImpresionPDERetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresionPDERetorno : GxUserType
   {
      public SdtSDTImpresionPDERetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTImpresionPDERetorno( IGxContext context )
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
      /// Parts never read or assigned stay null and are left out. An object whose gxTpr_Impresiones
      /// was read but filled with nothing still emits Impresiones, as an empty collection.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTImpresionPDERetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTImpresionPDERetorno_Encabezado, false);
         }
         if ( gxTv_SdtSDTImpresionPDERetorno_Impresiones != null )
         {
            AddObjectProperty("Impresiones", gxTv_SdtSDTImpresionPDERetorno_Impresiones, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTImpresionPDERetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTImpresionPDERetorno_Encabezado == null )
            {
               gxTv_SdtSDTImpresionPDERetorno_Encabezado = new SdtSDTImpresionPDERetorno_Encabezado(context);
            }
            return gxTv_SdtSDTImpresionPDERetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTImpresionPDERetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// XmlArray produces an Impresiones wrapper, and XmlArrayItem names each child Impresion.
      /// With IsNullable false, null items are omitted rather than written as nil elements.
      /// </summary>
      [SoapElement(ElementName="Impresiones" )]
      [XmlArray(ElementName="Impresiones"  )]
      [XmlArrayItemAttribute(ElementName="Impresion" , IsNullable=false )]
      public GXBaseCollection<SdtSDTImpresionPDERetorno_Impresion> gxTpr_Impresiones
      {
         get {
            if ( gxTv_SdtSDTImpresionPDERetorno_Impresiones == null )
            {
               // The collection is created with the same name string that Impresion declares as
               // its XmlType. Creating it here does not call SetDirty.
               gxTv_SdtSDTImpresionPDERetorno_Impresiones = new GXBaseCollection<SdtSDTImpresionPDERetorno_Impresion>( context, "SDTImpresionPDERetorno.Impresion", "");
            }
            return gxTv_SdtSDTImpresionPDERetorno_Impresiones ;
         }
         set {
            gxTv_SdtSDTImpresionPDERetorno_Impresiones = value;
            SetDirty("Impresiones");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Both parts start as null, and the lazy getters test for that.
      /// </summary>
      protected SdtSDTImpresionPDERetorno_Encabezado gxTv_SdtSDTImpresionPDERetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTImpresionPDERetorno_Impresion> gxTv_SdtSDTImpresionPDERetorno_Impresiones=null ;
      #endregion
   }
}
