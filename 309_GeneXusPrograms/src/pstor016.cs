/*
 * Uploads base64 content to a cloud storage bucket under a path and file name, and returns an
 * error code and description. ExecutePrivate requires content, file name and bucket and builds the
 * object path. S111 calls uploadfile, treats status 200 as success, and turns other statuses into
 * a formatted message logged through S121. An exception makes S111 call itself again until the
 * third attempt, which is logged. The caller's metadata SDT only feeds the log entry; the uploaded
 * object gets the metadata collection created in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Web.Services;
namespace GeneXus.Programs {
   public class pstor016 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns its context, so IsMain makes cleanup close the connections.
      /// </summary>
      public pstor016( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; cleanup then leaves connections open.
      /// </summary>
      public pstor016( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies all six inputs into fields and clears code and description, then initializes and
      /// runs; the outputs are read back from the fields afterwards.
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
         ExecutePrivate();
         aP6_ErrorCode=this.AV15ErrorCode;
         aP7_ErrorDsc=this.AV16ErrorDsc;
      }

      public string executeUdp( string aP0_imgBase64 ,
                                string aP1_Path ,
                                SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                                string aP3_FileName ,
                                string aP4_BucketName ,
                                string aP5_pExtensao ,
                                out short aP6_ErrorCode )
      {
         // Sends the description into a private field and returns it as the function result.
         execute(aP0_imgBase64, aP1_Path, aP2_SDTStorageObjectMetadata, aP3_FileName, aP4_BucketName, aP5_pExtensao, out aP6_ErrorCode, out aP7_ErrorDsc );
         return AV16ErrorDsc ;
      }

      public void executeSubmit( string aP0_imgBase64 ,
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
         SubmitImpl();
         aP6_ErrorCode=this.AV15ErrorCode;
         aP7_ErrorDsc=this.AV16ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // All three values are required, and RTrim makes whitespace-only input count as missing;
         // code 500 is returned before any upload or log call.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32imgBase64)) || String.IsNullOrEmpty(StringUtil.RTrim( AV17FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12BucketName)) )
         {
            AV15ErrorCode = 500;
            AV16ErrorDsc = "¡Faltan datos obligatorios!";
            cleanup();
            return  ;
         }
         AV18FullPath = "";
         // Path is optional; when given, a slash is added only if it does not already end with
         // one.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Path)) )
         {
            AV18FullPath = AV20Path;
            if ( StringUtil.StrCmp(StringUtil.Substring( AV20Path, StringUtil.Len( AV20Path), 1), "/") != 0 )
            {
               AV18FullPath += "/";
            }
         }
         // The file name is appended as given, untrimmed and with no extension added. Example:
         // Path "img", FileName "a.png" gives "img/a.png"; Path "img/" gives the same; an empty
         // Path gives "a.png".
         AV18FullPath += AV17FileName;
         // Attempt counter for S111; it starts at 1 and advances only when an attempt throws.
         AV22QtdTentativas = 1;
         /* Execute user subroutine: 'DO UPLOAD' */
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'DO UPLOAD' Routine */
         returnInSub = false;
         try
         {
            AV25StorageObject.gxTpr_Bucket = AV12BucketName;
            AV25StorageObject.gxTpr_Name = AV18FullPath;
            // The base64 string is sent unchanged as the object content, and the same object is
            // reused on every retry.
            AV25StorageObject.gxTpr_Content = AV32imgBase64;
            AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
            AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
            // Only status 200 counts as success; any other response body is inspected below only
            // to build the error text.
            if ( AV28StorageObjectResult.gxTpr_Code == 200 )
            {
               AV15ErrorCode = 0;
               AV16ErrorDsc = "¡Imagem actualizado correctamente!";
            }
            else
            {
               // The storage status becomes the returned error code, cast to short, and %1, %2 and
               // %3 are filled with bucket, path and error text.
               AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
               AV16ErrorDsc = "[Falla al actualizar imagem en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               try
               {
                  // Uses the parsed error message when it is not blank; a blank message or a parse
                  // exception falls back to the raw response content.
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
               /* Execute user subroutine: 'DO LOG' */
               S121 ();
               // A non-200 result is logged once and not retried; only exceptions lead to another
               // upload attempt.
               if (returnInSub) return;
            }
         }
         catch ( Exception e )
         {
            // Any exception here, including one from parsing or logging above, sets code 999 with
            // the exception text in the description.
            AV15ErrorCode = 999;
            AV8AuxErrorDsc = e.ToString();
            AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
            // Retries by recursion: after a first throw the counter goes to 2, after a second to
            // 3, and a third throw is logged instead, so at most three upload attempts are made.
            if ( AV22QtdTentativas == 3 )
            {
               /* Execute user subroutine: 'DO LOG' */
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               AV22QtdTentativas = (short)(AV22QtdTentativas+1);
               /* Execute user subroutine: 'DO UPLOAD' */
               S111 ();
               if (returnInSub) return;
            }
         }
      }

      protected void S121( )
      {
         /* 'DO LOG' Routine */
         returnInSub = false;
         // Takes company code, issuer RUC, CFE type, number and series from the caller's metadata
         // SDT, adds lot and CAE codes, the fixed value 44, the current code, description and
         // program name, then calls plog001.
         new plog001(context ).execute( AV24SDTStorageObjectMetadata.gxTpr_Empcodigo, AV24SDTStorageObjectMetadata.gxTpr_Rucemissor, AV24SDTStorageObjectMetadata.gxTpr_Cfetipo, AV24SDTStorageObjectMetadata.gxTpr_Cfenumero, AV24SDTStorageObjectMetadata.gxTpr_Cfeserie, AV19LotCodigo, AV13CAECodigo, 44, AV15ErrorCode, AV16ErrorDsc, AV33Pgmname, 1) ;
      }

      /// <summary>
      /// Closes cursors and, only when standalone, the connections; nothing is committed because
      /// this procedure writes no table.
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
      /// Builds fresh storage objects and an empty metadata collection for each run, and sets the
      /// program name used in the log.
      /// </summary>
      public override void initialize( )
      {
         AV16ErrorDsc = "";
         AV18FullPath = "";
         AV25StorageObject = new SdtStorageObject(context);
         AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         AV28StorageObjectResult = new SdtStorageObjectResult(context);
         AV14CloudStorage = new SdtCloudStorage(context);
         AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
         AV8AuxErrorDsc = "";
         AV33Pgmname = "";
         /* GeneXus formulas. */
         AV33Pgmname = "PSTOR016";
         AV33Pgmname = "PSTOR016";
      }

      private short AV15ErrorCode ;
      private short AV22QtdTentativas ;
      private long AV19LotCodigo ;
      private long AV13CAECodigo ;
      private string AV33Pgmname ;
      private bool returnInSub ;
      private string AV32imgBase64 ;
      private string AV20Path ;
      private string AV17FileName ;
      private string AV12BucketName ;
      private string AV31pExtensao ;
      private string AV16ErrorDsc ;
      private string AV18FullPath ;
      private string AV8AuxErrorDsc ;
      private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
      private SdtStorageObject AV25StorageObject ;
      private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
      private SdtStorageObjectResult AV28StorageObjectResult ;
      private SdtCloudStorage AV14CloudStorage ;
      private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
      private short aP6_ErrorCode ;
      private string aP7_ErrorDsc ;
   }

}
