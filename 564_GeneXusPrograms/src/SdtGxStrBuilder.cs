/*
 * Exposes a string-building object to generated code by forwarding append, setempty and tostring
 * to one Migrate.Library.GeneXus.GxStrBuilder held in externalReference. ExternalInstance creates
 * that instance on first use. Every call on one wrapper therefore acts on the same builder until
 * ExternalInstance is given a different one.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxStrBuilder: wraps Migrate.Library.GeneXus.GxStrBuilder; each member
   /// hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxStrBuilder : GxUserType, IGxExternalObject
   {
      public SdtGxStrBuilder( )
      {
      }

      public SdtGxStrBuilder( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The static mapper is created empty and nothing here adds entries, so every lookup returns
      /// null. Because it is static, one table is shared by all instances.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public void append( string gxTp_value )
      {
         Instance.Append(gxTp_value);
      }

      public void setempty( )
      {
         Instance.Clear();
      }

      public string tostring( )
      {
         return Instance.ToString() ;
      }

      public Object ExternalInstance
      {
         get {
            // Because creation is lazy, assigning null through the setter is undone on the next
            // read: a new builder takes the place of the old one.
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.GxStrBuilder();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.GxStrBuilder)(value);
         }

      }

      global::Migrate.Library.GeneXus.GxStrBuilder Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.GxStrBuilder)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.GxStrBuilder externalReference=null ;
      private static Hashtable mapper ;
   }

}
