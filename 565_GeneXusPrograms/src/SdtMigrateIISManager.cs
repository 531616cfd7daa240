/*
 * Lets GeneXus code inspect and configure IIS through a Migrate.IISManager object. Read-only
 * properties report the installation, the version, ASP.NET registration and the last error. The
 * methods list web sites, start or create application pools, and check for or create virtual
 * directories. Every member goes through Reference, which creates the object on first use, so the
 * error properties describe calls made on that same instance.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Wraps the IIS manager of the Migrate library: what IIS the machine has, its web sites, and
   /// the application pools and virtual directories it creates.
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

      /// <summary>
      /// The map is never filled, so every name maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public bool gxTpr_Isiisinstalled
      {
         get {
            return Reference.IsIISInstalled ;
         }

      }

      public decimal gxTpr_Iisversion
      {
         get {
            return Reference.IISVersion ;
         }

      }

      public bool gxTpr_Isaspnetregistered
      {
         get {
            return Reference.IsAspNetRegistered ;
         }

      }

      /// <summary>
      /// Errors, ErrorCode and ErrorDescription are read from the wrapped object on every access,
      /// so they change after each call that updates them.
      /// </summary>
      public bool gxTpr_Errors
      {
         get {
            return Reference.Errors ;
         }

      }

      public int gxTpr_Errorcode
      {
         get {
            return Reference.ErrorCode ;
         }

      }

      public string gxTpr_Errordescription
      {
         get {
            return Reference.ErrorDescription ;
         }

      }

      /// <summary>
      /// Arguments are passed through unchanged and in the same order, and the library's result is
      /// returned as is.
      /// </summary>
      public string getwebsites( string gxTp_sServerName )
      {
         return Reference.GetWebSites(gxTp_sServerName) ;
      }

      /// <summary>
      /// The integer result comes straight from the wrapped object; this wrapper does not interpret
      /// it.
      /// </summary>
      public int startapppool( string gxTp_sAppPoolName )
      {
         return Reference.StartAppPool(gxTp_sAppPoolName) ;
      }

      /// <summary>
      /// Seven arguments in the library's order: the pool name, the identity as an int, the user
      /// and password, the server, the managed runtime version and the pipeline mode.
      /// </summary>
      public int createapppool( string gxTp_sAppPoolName ,
int gxTp_iAppPoolIdentity ,
string gxTp_sUserName ,
string gxTp_sUserPassword ,
string gxTp_sServerName ,
string gxTp_sManagedRuntimeVersion ,
string gxTp_sManagedPipelineMode )
      {
         return Reference.CreateAppPool(gxTp_sAppPoolName, gxTp_iAppPoolIdentity, gxTp_sUserName, gxTp_sUserPassword, gxTp_sServerName, gxTp_sManagedRuntimeVersion, gxTp_sManagedPipelineMode) ;
      }

      public int existvirtualdirectory( string gxTp_sVDirName ,
string gxTp_sSiteName ,
string gxTp_sServerName ,
int gxTp_iWebSiteNum )
      {
         // The site is given both by name and by number, and both are passed on.
         return Reference.ExistVirtualDirectory(gxTp_sVDirName, gxTp_sSiteName, gxTp_sServerName, gxTp_iWebSiteNum) ;
      }

      public int createvirtualdirectory( string gxTp_sVDirName ,
string gxTp_sVDirPath ,
string gxTp_sAppPoolName ,
string gxTp_sSiteName ,
string gxTp_sServerName ,
bool gxTp_bRootDir ,
bool gxTp_bChkRead ,
bool gxTp_bChkWrite ,
bool gxTp_bChkExecute ,
bool gxTp_bChkScript ,
bool gxTp_bChkAuth ,
int gxTp_iWebSiteNum )
      {
         // Twelve arguments passed by position. The six bool flags, from bRootDir to bChkAuth, are
         // all of one type, so swapping two of them compiles and changes which setting each value
         // goes to.
         return Reference.CreateVirtualDirectory(gxTp_sVDirName, gxTp_sVDirPath, gxTp_sAppPoolName, gxTp_sSiteName, gxTp_sServerName, gxTp_bRootDir, gxTp_bChkRead, gxTp_bChkWrite, gxTp_bChkExecute, gxTp_bChkScript, gxTp_bChkAuth, gxTp_iWebSiteNum) ;
      }

      /// <summary>
      /// The wrapped object, created on first use.
      /// </summary>
      Migrate.IISManager Reference
      {
         get {
            if ( Migrate_IISManager_externalReference == null )
            {
               Migrate_IISManager_externalReference = new Migrate.IISManager();
            }
            return Migrate_IISManager_externalReference ;
         }

      }

      /// <summary>
      /// Reading never returns null because it goes through Reference. Setting a value replaces the
      /// instance that every member uses, and a value of another type makes the cast throw.
      /// </summary>
      public object ExternalInstance
      {
         get {
            return Reference ;
         }

         set {
            Migrate_IISManager_externalReference = (Migrate.IISManager)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected Migrate.IISManager Migrate_IISManager_externalReference=null ;
      private static Hashtable mapper ;
   }

}
