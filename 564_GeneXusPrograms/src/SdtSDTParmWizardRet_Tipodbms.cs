using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizardRet.Tipodbms")]
   [XmlType(TypeName="SDTParmWizardRet.Tipodbms" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizardRet_Tipodbms : GxUserType
   {
      public SdtSDTParmWizardRet_Tipodbms( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParmWizardRet_Tipodbms_Dbms = "";
      }

      public SdtSDTParmWizardRet_Tipodbms( IGxContext context )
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
         AddObjectProperty("DBMS", gxTpr_Dbms, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DBMS" )]
      [XmlElement(ElementName="DBMS"  )]
      public string gxTpr_Dbms
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Tipodbms_Dbms ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Tipodbms_Dbms = value;
            SetDirty("Dbms");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTParmWizardRet_Tipodbms_Dbms = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTParmWizardRet_Tipodbms_Dbms ;
      #endregion
   }
}
