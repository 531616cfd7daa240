using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizard.Criarbd")]
   [XmlType(TypeName="SDTParmWizard.Criarbd" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizard_Criarbd : GxUserType
   {
      public SdtSDTParmWizard_Criarbd( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParmWizard_Criarbd_Dbhostname = "";
         gxTv_SdtSDTParmWizard_Criarbd_Dbms = "";
         gxTv_SdtSDTParmWizard_Criarbd_Dbname = "";
         gxTv_SdtSDTParmWizard_Criarbd_Dbusername = "";
         gxTv_SdtSDTParmWizard_Criarbd_Dbuserpassword = "";
         gxTv_SdtSDTParmWizard_Criarbd_Vdservername = "";
      }

      public SdtSDTParmWizard_Criarbd( IGxContext context )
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
         AddObjectProperty("CriarNovoBD", gxTpr_Criarnovobd, false);
         AddObjectProperty("DBHostName", gxTpr_Dbhostname, false);
         AddObjectProperty("DBMS", gxTpr_Dbms, false);
         AddObjectProperty("DBName", gxTpr_Dbname, false);
         AddObjectProperty("DBUserName", gxTpr_Dbusername, false);
         AddObjectProperty("DBUserPassword", gxTpr_Dbuserpassword, false);
         AddObjectProperty("ProtocoloWS", gxTpr_Protocolows, false);
         AddObjectProperty("VDServerName", gxTpr_Vdservername, false);
         AddObjectProperty("Webtipo", gxTpr_Webtipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CriarNovoBD" )]
      [XmlElement(ElementName="CriarNovoBD"  )]
      public bool gxTpr_Criarnovobd
      {
         get {
            return gxTv_SdtSDTParmWizard_Criarbd_Criarnovobd ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criarbd_Criarnovobd = value;
            SetDirty("Criarnovobd");
         }
      }

      [SoapElement(ElementName="DBHostName" )]
      [XmlElement(ElementName="DBHostName"  )]
      public string gxTpr_Dbhostname
      {
         get {
            return gxTv_SdtSDTParmWizard_Criarbd_Dbhostname ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criarbd_Dbhostname = value;
            SetDirty("Dbhostname");
         }
      }

      [SoapElement(ElementName="DBMS" )]
      [XmlElement(ElementName="DBMS"  )]
      public string gxTpr_Dbms
      {
         get {
            return gxTv_SdtSDTParmWizard_Criarbd_Dbms ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criarbd_Dbms = value;
            SetDirty("Dbms");
         }
      }

      [SoapElement(ElementName="DBName" )]
      [XmlElement(ElementName="DBName"  )]
      public string gxTpr_Dbname
      {
         get {
            return gxTv_SdtSDTParmWizard_Criarbd_Dbname ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criarbd_Dbname = value;
            SetDirty("Dbname");
         }
      }

      [SoapElement(ElementName="DBUserName" )]
      [XmlElement(ElementName="DBUserName"  )]
      public string gxTpr_Dbusername
      {
         get {
            return gxTv_SdtSDTParmWizard_Criarbd_Dbusername ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criarbd_Dbusername = value;
            SetDirty("Dbusername");
         }
      }

      [SoapElement(ElementName="DBUserPassword" )]
      [XmlElement(ElementName="DBUserPassword"  )]
      public string gxTpr_Dbuserpassword
      {
         get {
            return gxTv_SdtSDTParmWizard_Criarbd_Dbuserpassword ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criarbd_Dbuserpassword = value;
            SetDirty("Dbuserpassword");
         }
      }

      [SoapElement(ElementName="ProtocoloWS" )]
      [XmlElement(ElementName="ProtocoloWS"  )]
      public short gxTpr_Protocolows
      {
         get {
            return gxTv_SdtSDTParmWizard_Criarbd_Protocolows ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criarbd_Protocolows = value;
            SetDirty("Protocolows");
         }
      }

      [SoapElement(ElementName="VDServerName" )]
      [XmlElement(ElementName="VDServerName"  )]
      public string gxTpr_Vdservername
      {
         get {
            return gxTv_SdtSDTParmWizard_Criarbd_Vdservername ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criarbd_Vdservername = value;
            SetDirty("Vdservername");
         }
      }

      [SoapElement(ElementName="Webtipo" )]
      [XmlElement(ElementName="Webtipo"  )]
      public short gxTpr_Webtipo
      {
         get {
            return gxTv_SdtSDTParmWizard_Criarbd_Webtipo ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criarbd_Webtipo = value;
            SetDirty("Webtipo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTParmWizard_Criarbd_Dbhostname = "";
         gxTv_SdtSDTParmWizard_Criarbd_Dbms = "";
         gxTv_SdtSDTParmWizard_Criarbd_Dbname = "";
         gxTv_SdtSDTParmWizard_Criarbd_Dbusername = "";
         gxTv_SdtSDTParmWizard_Criarbd_Dbuserpassword = "";
         gxTv_SdtSDTParmWizard_Criarbd_Vdservername = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTParmWizard_Criarbd_Criarnovobd ;
      protected string gxTv_SdtSDTParmWizard_Criarbd_Dbhostname ;
      protected string gxTv_SdtSDTParmWizard_Criarbd_Dbms ;
      protected string gxTv_SdtSDTParmWizard_Criarbd_Dbname ;
      protected string gxTv_SdtSDTParmWizard_Criarbd_Dbusername ;
      protected string gxTv_SdtSDTParmWizard_Criarbd_Dbuserpassword ;
      protected short gxTv_SdtSDTParmWizard_Criarbd_Protocolows ;
      protected string gxTv_SdtSDTParmWizard_Criarbd_Vdservername ;
      protected short gxTv_SdtSDTParmWizard_Criarbd_Webtipo ;
      #endregion
   }
}
