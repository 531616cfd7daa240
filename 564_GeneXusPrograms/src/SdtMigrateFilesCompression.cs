/*
 * Describes one file for the zip built by SdtMigrateCompression: a file name and its Base64
 * content held on a GxCompactFiles object. When a collection of these is passed to
 * compressbase64files, it is their underlying GxCompactFiles objects that reach Compactar. The
 * underlying object is created on first use.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateFilesCompression: one file of a zip, which Migrate.Library holds
   /// as Migrate.Library.GeneXus.Zip.GxCompactFiles; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtMigrateFilesCompression : GxUserType, IGxExternalObject
   {
      public SdtMigrateFilesCompression( )
      {
      }

      public SdtMigrateFilesCompression( IGxContext context )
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
      /// Write-only: the name goes to the wrapped object, then SetDirty records the member name.
      /// </summary>
      public string gxTpr_Filename
      {
         set {
            Instance.FileName = value;
            SetDirty("Filename");
         }

      }

      /// <summary>
      /// Read and write both go straight to the wrapped object's Base64, so a read returns exactly
      /// what was last set there.
      /// </summary>
      public string gxTpr_Filebase64
      {
         get {
            return Instance.Base64 ;
         }

         set {
            Instance.Base64 = value;
            SetDirty("Filebase64");
         }

      }

      /// <summary>
      /// The first read creates an empty GxCompactFiles. The setter casts, and another type throws
      /// InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.Zip.GxCompactFiles();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.Zip.GxCompactFiles)(value);
         }

      }

      /// <summary>
      /// Every member goes through this cast, so none can see a null object.
      /// </summary>
      global::Migrate.Library.GeneXus.Zip.GxCompactFiles Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.Zip.GxCompactFiles)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.Zip.GxCompactFiles externalReference=null ;
      private static Hashtable mapper ;
   }

}
