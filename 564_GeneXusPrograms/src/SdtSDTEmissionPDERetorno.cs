using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmissionPDERetorno")]
   [XmlType(TypeName="SDTEmissionPDERetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmissionPDERetorno : GxUserType
   {
      public SdtSDTEmissionPDERetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEmissionPDERetorno( IGxContext context )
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
         if ( gxTv_SdtSDTEmissionPDERetorno_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTEmissionPDERetorno_Datos, false);
         }
         if ( gxTv_SdtSDTEmissionPDERetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEmissionPDERetorno_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTEmissionPDERetorno_Datos gxTpr_Datos
      {
         get {
            if ( gxTv_SdtSDTEmissionPDERetorno_Datos == null )
            {
               gxTv_SdtSDTEmissionPDERetorno_Datos = new SdtSDTEmissionPDERetorno_Datos(context);
            }
            return gxTv_SdtSDTEmissionPDERetorno_Datos ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEmissionPDERetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTEmissionPDERetorno_Encabezado == null )
            {
               gxTv_SdtSDTEmissionPDERetorno_Encabezado = new SdtSDTEmissionPDERetorno_Encabezado(context);
            }
            return gxTv_SdtSDTEmissionPDERetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Encabezado = value;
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
      protected SdtSDTEmissionPDERetorno_Datos gxTv_SdtSDTEmissionPDERetorno_Datos=null ;
      protected SdtSDTEmissionPDERetorno_Encabezado gxTv_SdtSDTEmissionPDERetorno_Encabezado=null ;
      #endregion
   }
}
