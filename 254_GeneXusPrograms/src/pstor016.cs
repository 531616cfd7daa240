/*
 * Uploads base64 image content to a bucket under a path and file name that the caller chooses, and
 * returns a status code and a description. execute, executeUdp and executeSubmit copy the inputs
 * into fields, call initialize and then run executePrivate. executePrivate checks the required
 * inputs, joins the path and file name into the object name, and calls S111. S111 uploads with up
 * to three attempts when the call throws, and S121 writes a log record when the run ends in
 * failure. The metadata collection attached to the upload is the one created in initialize.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs.providercssfile;
using GeneXus.Programs.providercssfile_impl;
using GeneXus.Programs.providercustomfile;
using GeneXus.Programs.providercustomfile_impl;

namespace GeneXus.Programs {
   public class pstor016 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context. IsMain set to true makes cleanup close its
      /// connections.
      /// </summary>
      public pstor016( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain set to false leaves its connections open.
      /// </summary>
      public pstor016( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. ErrorCode is 0 on success and 500 when a required input is missing.
      /// Otherwise it holds the reply code from storage, or 999 when the call threw.
      /// </summary>
      public void execute( string aP0_imgBase64 ,
                           string aP1_Path ,
                           SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                           string aP3_FileName ,
                           string aP4_BucketName ,
                           string aP5_pExtensao ,
                           out short aP6_ErrorCode ,
                           out string aP7_ErrorDsc )
      {
         this.AV32imgBase64 = aP0_imgBase64;
         this.AV20Path = aP1_Path;
         this.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
         this.AV17FileName = aP3_FileName;
         this.AV12BucketName = aP4_BucketName;
         this.AV31pExtensao = aP5_pExtensao;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP6_ErrorCode=this.AV15ErrorCode;
         aP7_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Runs the same way as execute, but returns the error description instead of passing it
      /// through an out parameter.
      /// </summary>
      public string executeUdp( string aP0_imgBase64 ,
                                string aP1_Path ,
                                SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                                string aP3_FileName ,
                                string aP4_BucketName ,
                                string aP5_pExtensao ,
                                out short aP6_ErrorCode )
      {
         execute(aP0_imgBase64, aP1_Path, aP2_SDTStorageObjectMetadata, aP3_FileName, aP4_BucketName, aP5_pExtensao, out aP6_ErrorCode, out aP7_ErrorDsc);
         return AV16ErrorDsc ;
      }

      /// <summary>
      /// Queues a new, fully seeded instance on the thread pool and returns without waiting for the
      /// upload.
      /// </summary>
      public void executeSubmit( string aP0_imgBase64 ,
                                 string aP1_Path ,
                                 SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                                 string aP3_FileName ,
                                 string aP4_BucketName ,
                                 string aP5_pExtensao ,
                                 out short aP6_ErrorCode ,
                                 out string aP7_ErrorDsc )
      {
         pstor016 objpstor016;
         objpstor016 = new pstor016();
         objpstor016.AV32imgBase64 = aP0_imgBase64;
         objpstor016.AV20Path = aP1_Path;
         objpstor016.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
         objpstor016.AV17FileName = aP3_FileName;
         objpstor016.AV12BucketName = aP4_BucketName;
         objpstor016.AV31pExtensao = aP5_pExtensao;
         objpstor016.AV15ErrorCode = 0 ;
         objpstor016.AV16ErrorDsc = "" ;
         objpstor016.context.SetSubmitInitialConfig(context);
         objpstor016.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpstor016);
         aP6_ErrorCode=this.AV15ErrorCode;
         aP7_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback: logs an exception that escapes the queued run, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pstor016)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The image, the file name and the bucket each count as missing when empty or made only
         // of trailing blanks. If any one is missing, the run returns 500 without contacting
         // storage. The path is optional.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV32imgBase64)) || String.IsNullOrEmpty(StringUtil.RTrim( AV17FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12BucketName))) )
         {
            AV15ErrorCode = 500;
            AV16ErrorDsc = "¡Faltan datos obligatorios!";
            cleanup();
            if (true) return;
         }
         // Examples: Path "img" with FileName "a.png" gives "img/a.png". Path "img/" also gives
         // "img/a.png". An empty Path gives just "a.png".
         AV18FullPath = "";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Path)) )
         {
            AV18FullPath = AV20Path;
            // Substring from position Len with length 1 takes the last character, so a "/" is
            // added only when the path does not already end in one.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV20Path, StringUtil.Len( AV20Path), 1), "/") != 0 )
            {
               AV18FullPath += "/";
            }
         }
         AV18FullPath += AV17FileName;
         // The attempt counter starts at 1, and S111 raises it only when the upload throws.
         AV22QtdTentativas = 1;
         /* Execute user subroutine: 'CHAMADAWS' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Uploads the image with the prepared bucket, name, content and metadata. A non-200 reply
      /// sets the outputs from the reply, is logged and is not retried. An exception sets code 999
      /// and is retried until three attempts have been made.
      /// </summary>
      protected void S111( )
      {
         /* 'CHAMADAWS' Routine */
         try
         {
            AV25StorageObject.gxTpr_Bucket = AV12BucketName;
            AV25StorageObject.gxTpr_Name = AV18FullPath;
            AV25StorageObject.gxTpr_Content = AV32imgBase64;
            AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
            AV28StorageObjectResult = AV14CloudStorage.uploadfile( AV25StorageObject) ;
            if ( AV28StorageObjectResult.gxTpr_Code == 200 )
            {
               AV15ErrorCode = 0;
               AV16ErrorDsc = "¡Imagem actualizado correctamente!";
            }
            else
            {
               // The reply code becomes ErrorCode. %1, %2 and %3 in the template are filled with
               // the bucket, the object name and an error text.
               AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
               AV16ErrorDsc = "[Falla al actualizar imagem en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               try
               {
                  // A non-blank parsed error message fills %3. A blank message, or a parse that
                  // throws, falls back to the raw reply content.
                  AV23SDTStorageGCPRetorno.FromJSonString(AV28StorageObjectResult.gxTpr_Content, null);
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message)) )
                  {
                     AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
                  }
                  else
                  {
                     AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, StringUtil.Trim( AV23SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "", "", "", "", "", "");
                  }
               }
               catch ( Exception e )
               {
                  AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
               }
               /* Execute user subroutine: 'GRABALOG' */
               S121 ();
               if ( returnInSub )
               {
                  return;
               }
            }
         }
         catch ( Exception e )
         {
            // 999 separates an exception during the call from a code returned by storage.
            AV15ErrorCode = 999;
            AV8AuxErrorDsc = e.ToString();
            AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
            // Attempts 1 and 2 throwing raise the counter to 2 and then 3 and recurse. A third
            // exception meets the counter at 3 and is logged. A success on any retry overwrites
            // the 999.
            if ( AV22QtdTentativas == 3 )
            {
               /* Execute user subroutine: 'GRABALOG' */
               S121 ();
               if ( returnInSub )
               {
                  return;
               }
            }
            else
            {
               AV22QtdTentativas = (short)(AV22QtdTentativas+1);
               /* Execute user subroutine: 'CHAMADAWS' */
               S111 ();
               if ( returnInSub )
               {
                  return;
               }
            }
         }
      }

      /// <summary>
      /// Logs through plog001 with the identifiers from the caller's metadata, the current code and
      /// description, and the program name set in initialize.
      /// </summary>
      protected void S121( )
      {
         /* 'GRABALOG' Routine */
         new plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV35Pgmname,  1) ;
      }

      /// <summary>
      /// Only a standalone instance closes connections, because a shared context belongs to the
      /// caller.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates new storage, result and reply objects and clears the working strings, so nothing
      /// carries over from an earlier run.
      /// </summary>
      public override void initialize( )
      {
         AV18FullPath = "";
         AV25StorageObject = new SdtStorageObject(context);
         AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         AV28StorageObjectResult = new SdtStorageObjectResult(context);
         AV14CloudStorage = new SdtCloudStorage(context);
         AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
         AV8AuxErrorDsc = "";
         AV35Pgmname = "";
         AV35Pgmname = "PSTOR016";
         /* GeneXus formulas. */
         AV35Pgmname = "PSTOR016";
         context.Gx_err = 0;
      }

      private short AV15ErrorCode ;
      private short AV22QtdTentativas ;
      private long AV19LotCodigo ;
      private long AV13CAECodigo ;
      private string AV35Pgmname ;
      private bool returnInSub ;
      private string AV32imgBase64 ;
      private string AV20Path ;
      private string AV17FileName ;
      private string AV12BucketName ;
      private string AV31pExtensao ;
      private string AV16ErrorDsc ;
      private string AV18FullPath ;
      private string AV8AuxErrorDsc ;
      private SdtCloudStorage AV14CloudStorage ;
      private short aP6_ErrorCode ;
      private string aP7_ErrorDsc ;
      private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
      private SdtStorageObjectResult AV28StorageObjectResult ;
      private SdtStorageObject AV25StorageObject ;
      private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
      private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
   }

}
