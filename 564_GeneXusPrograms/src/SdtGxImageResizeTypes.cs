/*
 * Gives program code one image resize mode as an int, read from a static member of the wrapped
 * type at every access. The inner object created by ExternalInstance is not used by the getter.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxImageResizeTypes: wraps Migrate.Library.GeneXus.GxImageResizeTypes;
   /// each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxImageResizeTypes : GxUserType, IGxExternalObject
   {
      public SdtGxImageResizeTypes( )
      {
      }

      public SdtGxImageResizeTypes( IGxContext context )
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
      /// SdtGxImage.resize takes its resize type as an int, the same type returned here.
      /// </summary>
      public int gxTpr_Proportional
      {
         get {
            return global::Migrate.Library.GeneXus.GxImageResizeTypes.Proportional ;
         }

      }

      /// <summary>
      /// Setting null resets the reference, so the next get creates a new inner object. Values of
      /// other types fail the cast.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.GxImageResizeTypes();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.GxImageResizeTypes)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.GxImageResizeTypes externalReference=null ;
      private static Hashtable mapper ;
   }

}
