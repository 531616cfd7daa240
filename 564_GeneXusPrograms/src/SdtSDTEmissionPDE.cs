using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmissionPDE")]
   [XmlType(TypeName="SDTEmissionPDE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmissionPDE : GxUserType
   {
      public SdtSDTEmissionPDE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEmissionPDE( IGxContext context )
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
         if ( gxTv_SdtSDTEmissionPDE_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTEmissionPDE_Datos, false);
         }
         if ( gxTv_SdtSDTEmissionPDE_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEmissionPDE_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTEmissionPDE_Datos gxTpr_Datos
      {
         get {
            if ( gxTv_SdtSDTEmissionPDE_Datos == null )
            {
               gxTv_SdtSDTEmissionPDE_Datos = new SdtSDTEmissionPDE_Datos(context);
            }
            return gxTv_SdtSDTEmissionPDE_Datos ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEmissionPDE_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTEmissionPDE_Encabezado == null )
            {
               gxTv_SdtSDTEmissionPDE_Encabezado = new SdtSDTEmissionPDE_Encabezado(context);
            }
            return gxTv_SdtSDTEmissionPDE_Encabezado ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Encabezado = value;
            SetDirty("Encabezado");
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
      protected SdtSDTEmissionPDE_Datos gxTv_SdtSDTEmissionPDE_Datos=null ;
      protected SdtSDTEmissionPDE_Encabezado gxTv_SdtSDTEmissionPDE_Encabezado=null ;
      #endregion
   }
}
