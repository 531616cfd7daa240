using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaAnulacionCFE")]
   [XmlType(TypeName="SDTEntradaAnulacionCFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaAnulacionCFE : GxUserType
   {
      public SdtSDTEntradaAnulacionCFE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEntradaAnulacionCFE( IGxContext context )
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
         if ( gxTv_SdtSDTEntradaAnulacionCFE_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEntradaAnulacionCFE_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEntradaAnulacionCFE_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTEntradaAnulacionCFE_Encabezado == null )
            {
               gxTv_SdtSDTEntradaAnulacionCFE_Encabezado = new SdtSDTEntradaAnulacionCFE_Encabezado(context);
            }
            return gxTv_SdtSDTEntradaAnulacionCFE_Encabezado ;
         }
         set {
            gxTv_SdtSDTEntradaAnulacionCFE_Encabezado = value;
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
      protected SdtSDTEntradaAnulacionCFE_Encabezado gxTv_SdtSDTEntradaAnulacionCFE_Encabezado=null ;
      #endregion
   }
}
