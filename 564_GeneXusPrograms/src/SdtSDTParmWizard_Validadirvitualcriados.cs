using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizard.Validadirvitualcriados")]
   [XmlType(TypeName="SDTParmWizard.Validadirvitualcriados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizard_Validadirvitualcriados : GxUserType
   {
      public SdtSDTParmWizard_Validadirvitualcriados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParmWizard_Validadirvitualcriados_Vdservername = "";
         gxTv_SdtSDTParmWizard_Validadirvitualcriados_Wsname = "";
      }

      public SdtSDTParmWizard_Validadirvitualcriados( IGxContext context )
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
         AddObjectProperty("VDServerName", gxTpr_Vdservername, false);
         AddObjectProperty("WSCode", gxTpr_Wscode, false);
         AddObjectProperty("WSName", gxTpr_Wsname, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="VDServerName" )]
      [XmlElement(ElementName="VDServerName"  )]
      public string gxTpr_Vdservername
      {
         get {
            return gxTv_SdtSDTParmWizard_Validadirvitualcriados_Vdservername ;
         }
         set {
            gxTv_SdtSDTParmWizard_Validadirvitualcriados_Vdservername = value;
            SetDirty("Vdservername");
         }
      }

      [SoapElement(ElementName="WSCode" )]
      [XmlElement(ElementName="WSCode"  )]
      public short gxTpr_Wscode
      {
         get {
            return gxTv_SdtSDTParmWizard_Validadirvitualcriados_Wscode ;
         }
         set {
            gxTv_SdtSDTParmWizard_Validadirvitualcriados_Wscode = value;
            SetDirty("Wscode");
         }
      }

      [SoapElement(ElementName="WSName" )]
      [XmlElement(ElementName="WSName"  )]
      public string gxTpr_Wsname
      {
         get {
            return gxTv_SdtSDTParmWizard_Validadirvitualcriados_Wsname ;
         }
         set {
            gxTv_SdtSDTParmWizard_Validadirvitualcriados_Wsname = value;
            SetDirty("Wsname");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTParmWizard_Validadirvitualcriados_Vdservername = "";
         gxTv_SdtSDTParmWizard_Validadirvitualcriados_Wsname = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTParmWizard_Validadirvitualcriados_Vdservername ;
      protected short gxTv_SdtSDTParmWizard_Validadirvitualcriados_Wscode ;
      protected string gxTv_SdtSDTParmWizard_Validadirvitualcriados_Wsname ;
      #endregion
   }
}
