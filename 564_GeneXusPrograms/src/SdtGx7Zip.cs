using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object Gx7Zip: wraps Migrate.Library.GeneXus.ExternalProc.GxSevenZip; each
   /// member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGx7Zip : GxUserType, IGxExternalObject
   {
      public SdtGx7Zip( )
      {
      }

      public SdtGx7Zip( IGxContext context )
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

      public bool isfilesupported( string gxTp_filename )
      {
         return Instance.IsFileSupported(gxTp_filename) ;
      }

      public bool extractall( string gxTp_zipFilename ,
                              string gxTp_folder ,
                              bool gxTp_keepFolderStructure ,
                              bool gxTp_deleteZip )
      {
         return Instance.ExtractAll(gxTp_zipFilename, gxTp_folder, gxTp_keepFolderStructure, gxTp_deleteZip) ;
      }

      public string gxTpr_Exepath
      {
         set {
            Instance.Path = value;
            SetDirty("Exepath");
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.ExternalProc.GxSevenZip();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.ExternalProc.GxSevenZip)(value);
         }

      }

      global::Migrate.Library.GeneXus.ExternalProc.GxSevenZip Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.ExternalProc.GxSevenZip)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.ExternalProc.GxSevenZip externalReference=null ;
      private static Hashtable mapper ;
   }

}
