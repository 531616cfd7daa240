/*
 * Groups a header object and a filter object into one certificate query. Each part is created on
 * first access through its property, and the getter hands back the stored instance, so changes
 * made by the caller land in this object. ToJSON inspects the backing fields, so a part that was
 * never read or assigned is omitted from the JSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaCertificado")]
   [XmlType(TypeName="SDTConsultaCertificado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaCertificado : GxUserType
   {
      /// <summary>
      /// Both parts stay null until first access, so ToJSON on a fresh object adds no properties.
      /// </summary>
      public SdtSDTConsultaCertificado( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaCertificado( IGxContext context )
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
      /// Checks the fields rather than the gxTpr properties, because reading those would create
      /// empty parts and always include them.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTConsultaCertificado_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTConsultaCertificado_Encabezado, false);
         }
         if ( gxTv_SdtSDTConsultaCertificado_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTConsultaCertificado_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTConsultaCertificado_Encabezado gxTpr_Encabezado
      {
         // The first read creates the header with this object's context and keeps it. Later ToJSON
         // calls then include it even if nothing was set on it.
         get {
            if ( gxTv_SdtSDTConsultaCertificado_Encabezado == null )
            {
               gxTv_SdtSDTConsultaCertificado_Encabezado = new SdtSDTConsultaCertificado_Encabezado(context);
            }
            return gxTv_SdtSDTConsultaCertificado_Encabezado ;
         }
         // Assigning null is accepted; the next read builds a new empty header.
         set {
            gxTv_SdtSDTConsultaCertificado_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTConsultaCertificado_Filtros gxTpr_Filtros
      {
         // Same lazy creation as the header, using the filter type's context constructor.
         get {
            if ( gxTv_SdtSDTConsultaCertificado_Filtros == null )
            {
               gxTv_SdtSDTConsultaCertificado_Filtros = new SdtSDTConsultaCertificado_Filtros(context);
            }
            return gxTv_SdtSDTConsultaCertificado_Filtros ;
         }
         set {
            gxTv_SdtSDTConsultaCertificado_Filtros = value;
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
      /// <summary>
      /// Static and never filled in this class, so JsonMap returns null for every name.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTConsultaCertificado_Encabezado gxTv_SdtSDTConsultaCertificado_Encabezado=null ;
      protected SdtSDTConsultaCertificado_Filtros gxTv_SdtSDTConsultaCertificado_Filtros=null ;
      #endregion
   }
}
