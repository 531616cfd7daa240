/*
 * Gives program code a single image position constant, read from a static member of the wrapped
 * type. The int is taken again at each read, and the getter never uses the inner object behind
 * ExternalInstance. It therefore works on a wrapper with no assigned object.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxImagePosition: wraps Migrate.Library.GeneXus.GxImagePosition; each
   /// member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxImagePosition : GxUserType, IGxExternalObject
   {
      public SdtGxImagePosition( )
      {
      }

      public SdtGxImagePosition( IGxContext context )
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
      /// SdtGxImage.canvassizeandsave takes its pivot position as an int, the same type returned
      /// here.
      /// </summary>
      public int gxTpr_Middlecenter
      {
         get {
            return global::Migrate.Library.GeneXus.GxImagePosition.MiddleCenter ;
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.GxImagePosition();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.GxImagePosition)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.GxImagePosition externalReference=null ;
      private static Hashtable mapper ;
   }

}
