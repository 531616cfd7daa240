/*
 * Lets generated code index documents through a search engine provider supplied from outside.
 * indexdocument unwraps the SdtSearchEngineItem to its underlying SearchEngineItem and passes it
 * to the held ISearchEngineProvider. Nothing is created on demand here, so ExternalInstance must
 * be assigned before the first call.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object ISearchEngineProvider: wraps the search engine that the program hands in
   /// (a Migrate.Core.SearchEngine.ISearchEngineProvider); each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtISearchEngineProvider : GxUserType, IGxExternalObject
   {
      public SdtISearchEngineProvider( )
      {
      }

      public SdtISearchEngineProvider( IGxContext context )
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

      /// <summary>
      /// Throws NullReferenceException when no provider has been set or when gxTp_item is null. The
      /// cast throws if the item's ExternalInstance holds another type.
      /// </summary>
      public bool indexdocument( SdtSearchEngineItem gxTp_item )
      {
         return Instance.IndexDocument((global::Migrate.Core.SearchEngine.SearchEngineItem)(gxTp_item.ExternalInstance)) ;
      }

      public Object ExternalInstance
      {
         get {
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Core.SearchEngine.ISearchEngineProvider)(value);
         }

      }

      global::Migrate.Core.SearchEngine.ISearchEngineProvider Instance
      {
         get {
            return (global::Migrate.Core.SearchEngine.ISearchEngineProvider)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Core.SearchEngine.ISearchEngineProvider externalReference=null ;
      private static Hashtable mapper ;
   }

}
