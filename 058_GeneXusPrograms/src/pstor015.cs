/*
 * Uploads a base64-encoded image to a cloud storage bucket and reports the object name it used.
 * ExecutePrivate rejects an empty image, asks pstor001 for the bucket name, builds a unique object
 * name from the MD5 of the current ticks plus a new GUID, and attaches a Content-Type metadata
 * entry. S111 then performs the upload, retrying on exceptions, and S121 writes a log entry
 * through plog001 when the upload fails. Results travel back through instance fields that the
 * execute variants copy into their out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Caching.SckMemory;
using GeneXus.Caching;
using GeneXus.Search;
using GeneXus.Search.Model;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Core.grid;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Transactions;
using GeneXus.Security;
using GeneXus.Deploy;
using GeneXus.Workers;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
   /// <summary>
   /// The error code is 0 on success, 500 for a missing image, the storage result code for a
   /// rejected upload and 999 when the upload call throws.
   /// </summary>
   public class pstor015 : GXProcedure
   {
      /// <summary>
      /// Runs as the main program with its own context, whose connections cleanup closes.
      /// </summary>
      public pstor015( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested call: shares the caller's context and leaves its connections open on cleanup.
      /// </summary>
      public pstor015( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are stored in fields and every output is preset to empty or zero before the body
      /// runs, so the early exit for a missing image still returns defined values.
      /// </summary>
      public void execute( string aP0_imgBase64 ,
                           SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
                           string aP2_pExtensao ,
                           out string aP3_FileName ,
                           out string aP4_Path ,
                           out string aP5_BucketName ,
                           out short aP6_ErrorCode ,
                           out string aP7_ErrorDsc )
      {
         this.AV32imgBase64 = aP0_imgBase64;
         this.AV24SDTStorageObjectMetadata = aP1_SDTStorageObjectMetadata;
         this.AV34pExtensao = aP2_pExtensao;
         this.AV17FileName = "" ;
         this.AV20Path = "" ;
         this.AV12BucketName = "" ;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP3_FileName=this.AV17FileName;
         aP4_Path=this.AV20Path;
         aP5_BucketName=this.AV12BucketName;
         aP6_ErrorCode=this.AV15ErrorCode;
         aP7_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Variant that returns ErrorDsc as the function value and leaves it out of the out
      /// parameters.
      /// </summary>
      public string executeUdp( string aP0_imgBase64 ,
                                SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
                                string aP2_pExtensao ,
                                out string aP3_FileName ,
                                out string aP4_Path ,
                                out string aP5_BucketName ,
                                out short aP6_ErrorCode )
      {
         this.AV32imgBase64 = aP0_imgBase64;
         this.AV24SDTStorageObjectMetadata = aP1_SDTStorageObjectMetadata;
         this.AV34pExtensao = aP2_pExtensao;
         this.AV17FileName = "" ;
         this.AV20Path = "" ;
         this.AV12BucketName = "" ;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP3_FileName=this.AV17FileName;
         aP4_Path=this.AV20Path;
         aP5_BucketName=this.AV12BucketName;
         aP6_ErrorCode=this.AV15ErrorCode;
         aP7_ErrorDsc=this.AV16ErrorDsc;
         return AV16ErrorDsc ;
      }

      /// <summary>
      /// Runs the body through SubmitImpl instead of calling initialize and ExecutePrivate
      /// directly, then copies the fields out.
      /// </summary>
      public void executeSubmit( string aP0_imgBase64 ,
                                 SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
                                 string aP2_pExtensao ,
                                 out string aP3_FileName ,
                                 out string aP4_Path ,
                                 out string aP5_BucketName ,
                                 out short aP6_ErrorCode ,
                                 out string aP7_ErrorDsc )
      {
         this.AV32imgBase64 = aP0_imgBase64;
         this.AV24SDTStorageObjectMetadata = aP1_SDTStorageObjectMetadata;
         this.AV34pExtensao = aP2_pExtensao;
         this.AV17FileName = "" ;
         this.AV20Path = "" ;
         this.AV12BucketName = "" ;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         SubmitImpl();
         aP3_FileName=this.AV17FileName;
         aP4_Path=this.AV20Path;
         aP5_BucketName=this.AV12BucketName;
         aP6_ErrorCode=this.AV15ErrorCode;
         aP7_ErrorDsc=this.AV16ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // A blank or all-space image ends the call with code 500 before any bucket lookup or
         // upload.
         if ( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV32imgBase64)) )
         {
            AV15ErrorCode = 500;
            AV16ErrorDsc = "¡Faltan datos obligatorios: Imagem no informado!";
            cleanup();
            return  ;
         }
         GXt_char1 = AV12BucketName;
         // The bucket name comes from pstor001 with selector 5; the temporary is needed because an
         // out argument must be a plain variable.
         new pstor001(context ).execute(  5, out  GXt_char1) ;
         AV12BucketName = GXt_char1;
         // Ticks plus a GUID give a string that differs per call. MD5 then turns it into a name
         // used both as the folder and as the file stem.
         AV11AuxTicks = DateTime.Now.Ticks.ToString();
         AV10AuxGuid = Guid.NewGuid( ).ToString();
         AV9AuxFileName = AV11AuxTicks+AV10AuxGuid;
         new pnuc046(context ).gxep_md5string(  AV9AuxFileName, out  AV9AuxFileName) ;
         AV31extensao = "." + AV34pExtensao;
         // Example: hash h and extension "PNG" give FileName "h.PNG", Path "h" and FullPath
         // "h/h.PNG". The extension keeps its case in the name but is lowercased in the content
         // type, giving "image/png".
         AV17FileName = StringUtil.Trim( AV9AuxFileName)+AV31extensao;
         AV20Path = StringUtil.Trim( AV9AuxFileName);
         AV18FullPath = AV20Path;
         AV18FullPath += "/";
         AV18FullPath += AV17FileName;
         // The metadata collection holds a single Content-Type entry, whose value matches the
         // content type that S111 sets on the object.
         AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV26StorageObjectMetadata.gxTpr_Key = "Content-Type";
         AV26StorageObjectMetadata.gxTpr_Value = "image/" + StringUtil.Lower( AV34pExtensao);
         AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
         // S111 reads this attempt counter; starting at 1 allows up to three upload attempts.
         AV22QtdTentativas = 1;
         /* Execute user subroutine: 'CHAMAR_STORAGE_GCP' */
         S111 ();
         // Both branches end in cleanup, which also ends the program, so nothing after S111 runs
         // in either case.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Upload routine. It builds the storage object from the bucket, full path, base64 content,
      /// content type and metadata. A returned code of 200 counts as success, and any other code is
      /// reported as an error without retrying. An exception retries by calling this routine again
      /// until the attempt counter reaches 3.
      /// </summary>
      protected void S111( )
      {
         /* 'CHAMAR_STORAGE_GCP' Routine */
         returnInSub = false;
         try
         {
            AV25StorageObject = new SdtStorageObject(context);
            AV25StorageObject.gxTpr_Bucket = AV12BucketName;
            AV25StorageObject.gxTpr_Name = AV18FullPath;
            AV25StorageObject.gxTpr_Content = AV32imgBase64;
            AV33contentType = "image/" + StringUtil.Lower( AV34pExtensao);
            AV25StorageObject.gxTpr_Contenttype = AV33contentType;
            AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
            // uploadfile returns a result whose Code and Content describe the outcome; this is the
            // call whose exceptions lead to a retry.
            AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
            if ( AV28StorageObjectResult.gxTpr_Code == 200 )
            {
               AV15ErrorCode = 0;
               AV16ErrorDsc = "¡Imagem grabada correctamente!";
            }
            else
            {
               // A non-200 code is passed back as the error code. The description comes from a
               // template where %1 is the bucket, %2 the full path and %3 the error detail.
               AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
               AV16ErrorDsc = "[Falla al guardar imagem en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
               try
               {
                  // Tries to read the response body as a JSON error. If it parses and carries a
                  // message, the trimmed message becomes the detail; otherwise, or when parsing
                  // throws, the raw content is used.
                  AV23SDTStorageGCPRetorno.FromJSonString(AV28StorageObjectResult.gxTpr_Content, null);
                  if ( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV23SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message)) )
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
               /* Execute user subroutine: 'GRAVAR_LOG' */
               S121 ();
               // By this point S121 has already logged the failed upload; the flag check returns
               // early if that routine asked to stop.
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         catch ( Exception e )
         {
            // An exception sets code 999 and a description built from the exception text. Each
            // attempt overwrites both, so the caller sees the last failure.
            AV15ErrorCode = 999;
            AV8AuxErrorDsc = e.ToString();
            AV16ErrorDsc = "[Falla de comunicación con Storage GCP: "+StringUtil.Trim( AV8AuxErrorDsc)+"]";
            // Trace: attempt 1 throws, the counter becomes 2 and the routine recurses; attempt 2
            // throws and the counter becomes 3; attempt 3 throws, and only then is the failure
            // logged. A success or a non-200 result on any attempt ends the recursion.
            if ( AV22QtdTentativas == 3 )
            {
               /* Execute user subroutine: 'GRAVAR_LOG' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               // The retry happens at once, with the same object fields, as a recursive call, so
               // each attempt adds one stack frame.
               AV22QtdTentativas = (short)(AV22QtdTentativas+1);
               /* Execute user subroutine: 'CHAMAR_STORAGE_GCP' */
               S111 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
      }

      /// <summary>
      /// Logging routine. It passes the metadata's Empcodigo, Rucemissor, Cfetipo, Cfenumero and
      /// Cfeserie, the current error code and description, the program name and the constants 44
      /// and 1 to plog001. It requires AV24SDTStorageObjectMetadata to be set by the caller.
      /// </summary>
      protected void S121( )
      {
         /* 'GRAVAR_LOG' Routine */
         returnInSub = false;
         new plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV35Pgmname,  1) ;
      }

      /// <summary>
      /// Cursors are always closed; connections are closed only when this instance owns the
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every output and work field and creates fresh storage objects, so a reused instance
      /// carries nothing over from its previous call. The program name written to the log is fixed
      /// as PSTOR015.
      /// </summary>
      public override void initialize( )
      {
         AV17FileName = "";
         AV20Path = "";
         AV12BucketName = "";
         AV16ErrorDsc = "";
         GXt_char1 = "";
         AV11AuxTicks = "";
         AV10AuxGuid = "";
         AV9AuxFileName = "";
         AV31extensao = "";
         AV18FullPath = "";
         AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV25StorageObject = new SdtStorageObject(context);
         AV33contentType = "";
         AV28StorageObjectResult = new SdtStorageObjectResult(context);
         AV14CloudStorage = new SdtCloudStorage(context);
         AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
         AV8AuxErrorDsc = "";
         AV35Pgmname = "";
         AV35Pgmname = "PSTOR015";
         /* GeneXus formulas. */
         AV35Pgmname = "PSTOR015";
      }

      private short AV15ErrorCode ;
      private short AV22QtdTentativas ;
      private long AV19LotCodigo ;
      private long AV13CAECodigo ;
      private string AV10AuxGuid ;
      private string AV31extensao ;
      private string AV33contentType ;
      private string GXt_char1 ;
      private string AV35Pgmname ;
      private bool returnInSub ;
      private string AV32imgBase64 ;
      private string AV34pExtensao ;
      private string AV17FileName ;
      private string AV20Path ;
      private string AV12BucketName ;
      private string AV16ErrorDsc ;
      private string AV11AuxTicks ;
      private string AV9AuxFileName ;
      private string AV18FullPath ;
      private string AV8AuxErrorDsc ;
      private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
      private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
      private SdtStorageObjectMetadata AV26StorageObjectMetadata ;
      private SdtStorageObject AV25StorageObject ;
      private SdtStorageObjectResult AV28StorageObjectResult ;
      private SdtCloudStorage AV14CloudStorage ;
      private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
      private string aP3_FileName ;
      private string aP4_Path ;
      private string aP5_BucketName ;
      private short aP6_ErrorCode ;
      private string aP7_ErrorDsc ;
   }

}
