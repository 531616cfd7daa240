using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateIISManager: wraps Migrate.IISManager; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtMigrateIISManager : GxUserType, IGxExternalObject
   {
      public SdtMigrateIISManager( )
      {
      }

      public SdtMigrateIISManager( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public int createapppool( string gxTp_appPoolName ,
                                int gxTp_appPoolIdentity ,
                                string gxTp_userName ,
                                string gxTp_userPassword ,
                                string gxTp_serverName ,
                                string gxTp_managedRuntimeVersion ,
                                string gxTp_managedPipelineMode )
      {
         return Instance.CreateAppPool(gxTp_appPoolName, gxTp_appPoolIdentity, gxTp_userName, gxTp_userPassword, gxTp_serverName, gxTp_managedRuntimeVersion, gxTp_managedPipelineMode) ;
      }

      public int createvirtualdirectory( string gxTp_vDirName ,
                                         string gxTp_vDirPath ,
                                         string gxTp_appPoolName ,
                                         string gxTp_siteName ,
                                         string gxTp_serverName ,
                                         bool gxTp_rootDir ,
                                         bool gxTp_chkRead ,
                                         bool gxTp_chkWrite ,
                                         bool gxTp_chkExecute ,
                                         bool gxTp_chkScript ,
                                         bool gxTp_chkAuth ,
                                         int gxTp_webSiteNum )
      {
         return Instance.CreateVirtualDirectory(gxTp_vDirName, gxTp_vDirPath, gxTp_appPoolName, gxTp_siteName, gxTp_serverName, gxTp_rootDir, gxTp_chkRead, gxTp_chkWrite, gxTp_chkExecute, gxTp_chkScript, gxTp_chkAuth, gxTp_webSiteNum) ;
      }

      public int existvirtualdirectory( string gxTp_vDirName ,
                                        string gxTp_siteName ,
                                        string gxTp_serverName ,
                                        int gxTp_webSiteNum )
      {
         return Instance.ExistVirtualDirectory(gxTp_vDirName, gxTp_siteName, gxTp_serverName, gxTp_webSiteNum) ;
      }

      public int startapppool( string gxTp_appPoolName )
      {
         return Instance.StartAppPool(gxTp_appPoolName) ;
      }

      public string getwebsites( string gxTp_serverName )
      {
         return Instance.GetWebSites(gxTp_serverName) ;
      }

      public decimal gxTpr_Iisversion
      {
         get {
            return Instance.IISVersion ;
         }

      }

      public bool gxTpr_Isiisinstalled
      {
         get {
            return Instance.IsIISInstalled ;
         }

      }

      public bool gxTpr_Isaspnetregistered
      {
         get {
            return Instance.IsAspNetRegistered ;
         }

      }

      public bool gxTpr_Errors
      {
         get {
            return Instance.Errors ;
         }

      }

      public int gxTpr_Errorcode
      {
         get {
            return Instance.ErrorCode ;
         }

      }

      public string gxTpr_Errordescription
      {
         get {
            return Instance.ErrorDescription ;
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.IISManager();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.IISManager)(value);
         }

      }

      global::Migrate.IISManager Instance
      {
         get {
            return (global::Migrate.IISManager)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.IISManager externalReference=null ;
      private static Hashtable mapper ;
   }

}
