/*
 * Each of the four file operations converts the program's storage object into the library's model,
 * calls the matching static method of the library class, and turns the returned result back into
 * the program's result type. The outgoing conversion is static and copies every field, including
 * the metadata pairs. The conversion back needs this instance's context and copies the code and
 * the content.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object CloudStorage: hands each file operation on to
   /// Migrate.GCP.Genexus.CloudStorage. StorageObject, StorageObjectMetadata and
   /// StorageObjectResult are SDTs of the program here, so their fields are copied to and from the
   /// library's models.
   /// </summary>
   [Serializable]
   public class SdtCloudStorage : GxUserType, IGxExternalObject
   {
      public SdtCloudStorage( )
      {
      }

      public SdtCloudStorage( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// mapper is created on first use but never filled in this class, so every lookup returns
      /// null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// The static library call is used here; the instance behind ExternalInstance plays no part
      /// in it.
      /// </summary>
      public SdtStorageObjectResult uploadfile( SdtStorageObject gxTp_storageObject )
      {
         return ToStorageObjectResult(global::Migrate.GCP.Genexus.CloudStorage.UploadFile(ToStorageObject(gxTp_storageObject))) ;
      }

      public SdtStorageObjectResult downloadfile( SdtStorageObject gxTp_storageObject )
      {
         return ToStorageObjectResult(global::Migrate.GCP.Genexus.CloudStorage.DownloadFile(ToStorageObject(gxTp_storageObject))) ;
      }

      public SdtStorageObjectResult downloadfileproperties( SdtStorageObject gxTp_storageObject )
      {
         return ToStorageObjectResult(global::Migrate.GCP.Genexus.CloudStorage.DownloadFileProperties(ToStorageObject(gxTp_storageObject))) ;
      }

      public SdtStorageObjectResult deletefile( SdtStorageObject gxTp_storageObject )
      {
         return ToStorageObjectResult(global::Migrate.GCP.Genexus.CloudStorage.DeleteFile(ToStorageObject(gxTp_storageObject))) ;
      }

      static global::Migrate.GCP.Genexus.Models.StorageObject ToStorageObject( SdtStorageObject storageObject )
      {
         global::Migrate.GCP.Genexus.Models.StorageObject externalObject = new global::Migrate.GCP.Genexus.Models.StorageObject();
         externalObject.Bucket = storageObject.gxTpr_Bucket;
         externalObject.Name = storageObject.gxTpr_Name;
         externalObject.Content = storageObject.gxTpr_Content;
         externalObject.ContentType = storageObject.gxTpr_Contenttype;
         // A new list is always built, so the library model gets its own entries in the same
         // order, and an empty source list yields an empty list rather than null.
         externalObject.Metadata = new System.Collections.Generic.List<global::Migrate.GCP.Genexus.Models.StorageObjectMetadata>();
         foreach ( SdtStorageObjectMetadata metadata in storageObject.gxTpr_Metadata )
         {
            externalObject.Metadata.Add(new global::Migrate.GCP.Genexus.Models.StorageObjectMetadata { Key = metadata.gxTpr_Key, Value = metadata.gxTpr_Value });
         }
         return externalObject ;
      }

      SdtStorageObjectResult ToStorageObjectResult( global::Migrate.GCP.Genexus.Models.StorageObjectResult result )
      {
         SdtStorageObjectResult storageObjectResult = new SdtStorageObjectResult(context);
         // The code is narrowed to short to fit the result type's field.
         storageObjectResult.gxTpr_Code = (short)(result.Code);
         storageObjectResult.gxTpr_Content = result.Content;
         return storageObjectResult ;
      }

      /// <summary>
      /// Created lazily on first read. The setter casts, so assigning any other object type throws
      /// InvalidCastException, and assigning null makes the next read create a new instance.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.GCP.Genexus.CloudStorage();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.GCP.Genexus.CloudStorage)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.GCP.Genexus.CloudStorage externalReference=null ;
      private static Hashtable mapper ;
   }

}
