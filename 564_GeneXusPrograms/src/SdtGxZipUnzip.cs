/*
 * Forwards two string-to-string operations, compactargzipdorravia and descompactargzipdorravia, to
 * a Migrate.Library.GeneXus.Zip.GxZipUnzip. ExternalInstance creates that object on first read and
 * reuses it afterwards. Both methods pass the input string through as given and return whatever
 * the wrapped object returns, unchanged.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxZipUnzip: wraps Migrate.Library.GeneXus.Zip.GxZipUnzip; each member
   /// hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxZipUnzip : GxUserType, IGxExternalObject
   {
      public SdtGxZipUnzip( )
      {
      }

      public SdtGxZipUnzip( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// mapper starts empty and is never filled here, so JsonMap yields null for any name. Because
      /// it is static, one table serves every instance.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public string compactargzipdorravia( string gxTp_texto )
      {
         return Instance.CompactarGZipDorravia(gxTp_texto) ;
      }

      public string descompactargzipdorravia( string gxTp_texto )
      {
         return Instance.DescompactarGZipDorravia(gxTp_texto) ;
      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.Zip.GxZipUnzip();
            }
            return externalReference ;
         }

         set {
            // The cast throws InvalidCastException for any object that is not a GxZipUnzip.
            // Assigning null makes the next read build a new one.
            externalReference = (global::Migrate.Library.GeneXus.Zip.GxZipUnzip)(value);
         }

      }

      global::Migrate.Library.GeneXus.Zip.GxZipUnzip Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.Zip.GxZipUnzip)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.Zip.GxZipUnzip externalReference=null ;
      private static Hashtable mapper ;
   }

}
