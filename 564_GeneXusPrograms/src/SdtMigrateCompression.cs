/*
 * Compresses a set of Base64-encoded files into one zip through a lazily created GxZipUnzip
 * object. The caller builds a GXExternalCollection of SdtMigrateFilesCompression items and passes
 * it with the zip name to compressbase64files. That method converts the collection to the list
 * type Compactar expects and returns Compactar's boolean result.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateCompression: the zip of Base64 files, which Migrate.Library holds
   /// as Migrate.Library.GeneXus.Zip.GxZipUnzip (Compactar); each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtMigrateCompression : GxUserType, IGxExternalObject
   {
      public SdtMigrateCompression( )
      {
      }

      public SdtMigrateCompression( IGxContext context )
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
      /// Takes the collection's underlying list and converts it with
      /// CollectionUtils.ConvertToExternal into a List of GxCompactFiles, so Compactar receives the
      /// library's own items. A null gxTp_files throws NullReferenceException before Compactar
      /// runs.
      /// </summary>
      public bool compressbase64files( GXExternalCollection<SdtMigrateFilesCompression> gxTp_files ,
                                       string gxTp_zipFilename )
      {
         return Instance.Compactar((System.Collections.Generic.List<global::Migrate.Library.GeneXus.Zip.GxCompactFiles>)(CollectionUtils.ConvertToExternal(typeof(System.Collections.Generic.List<global::Migrate.Library.GeneXus.Zip.GxCompactFiles>), gxTp_files.ExternalInstance)), gxTp_zipFilename) ;
      }

      /// <summary>
      /// Created on first read and kept, so repeated calls use one GxZipUnzip. The setter casts,
      /// and any other type throws InvalidCastException.
      /// </summary>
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
