using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizard.Testaconexaobanco")]
   [XmlType(TypeName="SDTParmWizard.Testaconexaobanco" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizard_Testaconexaobanco : GxUserType
   {
      public SdtSDTParmWizard_Testaconexaobanco( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbhostname = "";
         gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbms = "";
         gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbname = "";
         gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbusername = "";
         gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbuserpassword = "";
      }

      public SdtSDTParmWizard_Testaconexaobanco( IGxContext context )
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
         AddObjectProperty("DBHostName", gxTpr_Dbhostname, false);
         AddObjectProperty("DBMS", gxTpr_Dbms, false);
         AddObjectProperty("DBName", gxTpr_Dbname, false);
         AddObjectProperty("DBUserName", gxTpr_Dbusername, false);
         AddObjectProperty("DBUserPassword", gxTpr_Dbuserpassword, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DBHostName" )]
      [XmlElement(ElementName="DBHostName"  )]
      public string gxTpr_Dbhostname
      {
         get {
            return gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbhostname ;
         }
         set {
            gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbhostname = value;
            SetDirty("Dbhostname");
         }
      }

      [SoapElement(ElementName="DBMS" )]
      [XmlElement(ElementName="DBMS"  )]
      public string gxTpr_Dbms
      {
         get {
            return gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbms ;
         }
         set {
            gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbms = value;
            SetDirty("Dbms");
         }
      }

      [SoapElement(ElementName="DBName" )]
      [XmlElement(ElementName="DBName"  )]
      public string gxTpr_Dbname
      {
         get {
            return gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbname ;
         }
         set {
            gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbname = value;
            SetDirty("Dbname");
         }
      }

      [SoapElement(ElementName="DBUserName" )]
      [XmlElement(ElementName="DBUserName"  )]
      public string gxTpr_Dbusername
      {
         get {
            return gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbusername ;
         }
         set {
            gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbusername = value;
            SetDirty("Dbusername");
         }
      }

      [SoapElement(ElementName="DBUserPassword" )]
      [XmlElement(ElementName="DBUserPassword"  )]
      public string gxTpr_Dbuserpassword
      {
         get {
            return gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbuserpassword ;
         }
         set {
            gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbuserpassword = value;
            SetDirty("Dbuserpassword");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbhostname = "";
         gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbms = "";
         gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbname = "";
         gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbusername = "";
         gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbuserpassword = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbhostname ;
      protected string gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbms ;
      protected string gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbname ;
      protected string gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbusername ;
      protected string gxTv_SdtSDTParmWizard_Testaconexaobanco_Dbuserpassword ;
      #endregion
   }
}
