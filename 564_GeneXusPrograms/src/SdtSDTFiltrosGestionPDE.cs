/*
 * Wraps a single Filtros record as the root object of an XML, SOAP or JSON payload named
 * SDTFiltrosGestionPDE. The child record is created on the first read of gxTpr_Filtros, using
 * whatever context this object holds, so reading or serializing never sees a null child. ToJSON
 * writes only that child, under the key Filtros.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFiltrosGestionPDE")]
   [XmlType(TypeName="SDTFiltrosGestionPDE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosGestionPDE : GxUserType
   {
      /// <summary>
      /// Used by the serializer; it does not set context, so a child later built by the Filtros
      /// getter receives whatever context the base type holds.
      /// </summary>
      public SdtSDTFiltrosGestionPDE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTFiltrosGestionPDE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The table is static and created on first use; a key with no entry yields null from the
         // Hashtable indexer.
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
         AddObjectProperty("Filtros", gxTpr_Filtros, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTFiltrosGestionPDE_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTFiltrosGestionPDE_Filtros == null )
            {
               // Lazy creation does not call SetDirty, so reading an untouched child does not mark
               // Filtros as changed. Assigning null through the setter only makes the next read
               // build a fresh child.
               gxTv_SdtSDTFiltrosGestionPDE_Filtros = new SdtSDTFiltrosGestionPDE_Filtros(context);
            }
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros = value;
            SetDirty("Filtros");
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
      protected SdtSDTFiltrosGestionPDE_Filtros gxTv_SdtSDTFiltrosGestionPDE_Filtros ;
      #endregion
   }
}
