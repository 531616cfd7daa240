using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTACKConsultaCFERecibidos.DatosCFE")]
   [XmlType(TypeName="SDTACKConsultaCFERecibidos.DatosCFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTACKConsultaCFERecibidos_DatosCFE : GxUserType
   {
      public SdtSDTACKConsultaCFERecibidos_DatosCFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Estado = "";
      }

      public SdtSDTACKConsultaCFERecibidos_DatosCFE( IGxContext context )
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
         AddObjectProperty("ESTADO", gxTpr_Estado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ESTADO" )]
      [XmlElement(ElementName="ESTADO"  )]
      public string gxTpr_Estado
      {
         get {
            return gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Estado ;
         }
         set {
            gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Estado = value;
            SetDirty("Estado");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Estado = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Estado ;
      #endregion
   }
}
