using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizard.Configuraarquivosbd")]
   [XmlType(TypeName="SDTParmWizard.Configuraarquivosbd" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizard_Configuraarquivosbd : GxUserType
   {
      public SdtSDTParmWizard_Configuraarquivosbd( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbhostname = "";
         gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbhostport = "";
         gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbname = "";
         gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbusername = "";
         gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbuserpassword = "";
      }

      public SdtSDTParmWizard_Configuraarquivosbd( IGxContext context )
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
         AddObjectProperty("DBHostPort", gxTpr_Dbhostport, false);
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
            return gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbhostname ;
         }
         set {
            gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbhostname = value;
            SetDirty("Dbhostname");
         }
      }

      [SoapElement(ElementName="DBHostPort" )]
      [XmlElement(ElementName="DBHostPort"  )]
      public string gxTpr_Dbhostport
      {
         get {
            return gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbhostport ;
         }
         set {
            gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbhostport = value;
            SetDirty("Dbhostport");
         }
      }

      [SoapElement(ElementName="DBName" )]
      [XmlElement(ElementName="DBName"  )]
      public string gxTpr_Dbname
      {
         get {
            return gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbname ;
         }
         set {
            gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbname = value;
            SetDirty("Dbname");
         }
      }

      [SoapElement(ElementName="DBUserName" )]
      [XmlElement(ElementName="DBUserName"  )]
      public string gxTpr_Dbusername
      {
         get {
            return gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbusername ;
         }
         set {
            gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbusername = value;
            SetDirty("Dbusername");
         }
      }

      [SoapElement(ElementName="DBUserPassword" )]
      [XmlElement(ElementName="DBUserPassword"  )]
      public string gxTpr_Dbuserpassword
      {
         get {
            return gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbuserpassword ;
         }
         set {
            gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbuserpassword = value;
            SetDirty("Dbuserpassword");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbhostname = "";
         gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbhostport = "";
         gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbname = "";
         gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbusername = "";
         gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbuserpassword = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbhostname ;
      protected string gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbhostport ;
      protected string gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbname ;
      protected string gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbusername ;
      protected string gxTv_SdtSDTParmWizard_Configuraarquivosbd_Dbuserpassword ;
      #endregion
   }
}
