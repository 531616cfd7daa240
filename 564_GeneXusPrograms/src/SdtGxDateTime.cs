/*
 * Gives program code the current local time, the current UTC time and a time zone string, all
 * taken from static members of the wrapped date-time type. Because those members are static, the
 * getters never use the inner object held by ExternalInstance, and unlike the other wrappers this
 * class has no private Instance property. Each read asks again, so two reads of gxTpr_Now can
 * return different values.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxDateTime: wraps Migrate.Library.GeneXus.GxDateTime; each member hands
   /// on to it.
   /// </summary>
   [Serializable]
   public class SdtGxDateTime : GxUserType, IGxExternalObject
   {
      public SdtGxDateTime( )
      {
      }

      public SdtGxDateTime( IGxContext context )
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

      public DateTime gxTpr_Now
      {
         get {
            return global::Migrate.Library.GeneXus.GxDateTime.Now ;
         }

      }

      public DateTime gxTpr_Nowutc
      {
         get {
            return global::Migrate.Library.GeneXus.GxDateTime.NowUtc ;
         }

      }

      /// <summary>
      /// Calls GetTimeZone on every read and passes the string through unchanged.
      /// </summary>
      public string gxTpr_Timezone
      {
         get {
            return global::Migrate.Library.GeneXus.GxDateTime.GetTimeZone() ;
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.GxDateTime();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.GxDateTime)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.GxDateTime externalReference=null ;
      private static Hashtable mapper ;
   }

}
