using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxConfigs: wraps Migrate.Library.GeneXus.GxConfigs; each member hands on
   /// to it.
   /// </summary>
   [Serializable]
   public class SdtGxConfigs : GxUserType, IGxExternalObject
   {
      public SdtGxConfigs( )
      {
      }

      public SdtGxConfigs( IGxContext context )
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

      public string getconfigs( string gxTp_key )
      {
         return Instance.GetConfigs(gxTp_key) ;
      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.GxConfigs();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.GxConfigs)(value);
         }

      }

      global::Migrate.Library.GeneXus.GxConfigs Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.GxConfigs)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.GxConfigs externalReference=null ;
      private static Hashtable mapper ;
   }

}
