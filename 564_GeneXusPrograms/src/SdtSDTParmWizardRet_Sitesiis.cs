using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizardRet.Sitesiis")]
   [XmlType(TypeName="SDTParmWizardRet.Sitesiis" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizardRet_Sitesiis : GxUserType
   {
      public SdtSDTParmWizardRet_Sitesiis( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTParmWizardRet_Sitesiis( IGxContext context )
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
         if ( gxTv_SdtSDTParmWizardRet_Sitesiis_Sites != null )
         {
            AddObjectProperty("Sites", gxTv_SdtSDTParmWizardRet_Sitesiis_Sites, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Sites" )]
      [XmlArray(ElementName="Sites"  )]
      [XmlArrayItemAttribute(ElementName="Site" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSitesIIS_Site> gxTpr_Sites
      {
         get {
            if ( gxTv_SdtSDTParmWizardRet_Sitesiis_Sites == null )
            {
               gxTv_SdtSDTParmWizardRet_Sitesiis_Sites = new GXBaseCollection<SdtSDTSitesIIS_Site>( context, "Site", "");
            }
            return gxTv_SdtSDTParmWizardRet_Sitesiis_Sites ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Sitesiis_Sites = value;
            SetDirty("Sites");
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
      protected GXBaseCollection<SdtSDTSitesIIS_Site> gxTv_SdtSDTParmWizardRet_Sitesiis_Sites=null ;
      #endregion
   }
}
