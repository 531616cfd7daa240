/*
 * Bundles a header object and a filter object into one GeneXus structured type serialized under
 * SDTConsultaDatosGenerales. Neither child exists until its property getter runs, and the getter
 * builds it with this object's context. Assigning through a setter replaces the child and calls
 * SetDirty with its name. ToJSON reads the fields directly, so it writes only the children that
 * have been created or assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaDatosGenerales")]
   [XmlType(TypeName="SDTConsultaDatosGenerales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaDatosGenerales : GxUserType
   {
      public SdtSDTConsultaDatosGenerales( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaDatosGenerales( IGxContext context )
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
      /// For example, a freshly built object writes no properties. After code reads gxTpr_Filtros,
      /// only Filtros is written, even if nothing inside it was set.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTConsultaDatosGenerales_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTConsultaDatosGenerales_Encabezado, false);
         }
         if ( gxTv_SdtSDTConsultaDatosGenerales_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTConsultaDatosGenerales_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The getter never returns null: a missing child is created on demand, and from then on it
      /// also appears in JSON output.
      /// </summary>
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTConsultaDatosGenerales_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTConsultaDatosGenerales_Encabezado == null )
            {
               gxTv_SdtSDTConsultaDatosGenerales_Encabezado = new SdtSDTConsultaDatosGenerales_Encabezado(context);
            }
            return gxTv_SdtSDTConsultaDatosGenerales_Encabezado ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGenerales_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Uses the same lazy creation as gxTpr_Encabezado, passing along the parent's context.
      /// </summary>
      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTConsultaDatosGenerales_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTConsultaDatosGenerales_Filtros == null )
            {
               gxTv_SdtSDTConsultaDatosGenerales_Filtros = new SdtSDTConsultaDatosGenerales_Filtros(context);
            }
            return gxTv_SdtSDTConsultaDatosGenerales_Filtros ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGenerales_Filtros = value;
            SetDirty("Filtros");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset here; both children start as null through their field
      /// initializers and are created by their getters.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Created on the first JsonMap call and shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTConsultaDatosGenerales_Encabezado gxTv_SdtSDTConsultaDatosGenerales_Encabezado=null ;
      protected SdtSDTConsultaDatosGenerales_Filtros gxTv_SdtSDTConsultaDatosGenerales_Filtros=null ;
      #endregion
   }
}
