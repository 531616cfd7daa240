using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.Receptor")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.Receptor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_Receptor : GxUserType
   {
      public SdtSDTEnvioCFE_CFEItem_Receptor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcorreorecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcprznsocrecep = "";
      }

      public SdtSDTEnvioCFE_CFEItem_Receptor( IGxContext context )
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
         AddObjectProperty("RcpCorreoRecep", gxTpr_Rcpcorreorecep, false);
         AddObjectProperty("RcpRznSocRecep", gxTpr_Rcprznsocrecep, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RcpCorreoRecep" )]
      [XmlElement(ElementName="RcpCorreoRecep"  )]
      public string gxTpr_Rcpcorreorecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcorreorecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcorreorecep = value;
            SetDirty("Rcpcorreorecep");
         }
      }

      [SoapElement(ElementName="RcpRznSocRecep" )]
      [XmlElement(ElementName="RcpRznSocRecep"  )]
      public string gxTpr_Rcprznsocrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcprznsocrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcprznsocrecep = value;
            SetDirty("Rcprznsocrecep");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcorreorecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcprznsocrecep = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcorreorecep ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcprznsocrecep ;
      #endregion
   }
}
