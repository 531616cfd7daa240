/*
 * Wraps a single nested SdtSDTFiltrosGestionDeEmpresas_Filtros object so that it travels as one
 * Filtros element in JSON, XML and SOAP.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFiltrosGestionDeEmpresas")]
   [XmlType(TypeName="SDTFiltrosGestionDeEmpresas" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosGestionDeEmpresas : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer. It leaves context unassigned, and that is the context the
      /// Filtros getter later hands to any child it creates.
      /// </summary>
      public SdtSDTFiltrosGestionDeEmpresas( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTFiltrosGestionDeEmpresas( IGxContext context )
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
         // Filtros is left out only while it is null. Reading gxTpr_Filtros creates it, so after
         // any earlier read it appears with its default values.
         if ( gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTFiltrosGestionDeEmpresas_Filtros gxTpr_Filtros
      {
         get {
            // The child is built on first read with this object's context, so parent and child
            // share one context.
            if ( gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros == null )
            {
               gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros = new SdtSDTFiltrosGestionDeEmpresas_Filtros(context);
            }
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros = value;
            SetDirty("Filtros");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset here; Filtros stays null until it is first read.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTFiltrosGestionDeEmpresas_Filtros gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros=null ;
      #endregion
   }
}
