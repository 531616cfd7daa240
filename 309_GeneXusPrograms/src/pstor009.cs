/*
 * Uploads a Base64 PDF to a cloud storage bucket as FileName plus ".gz" under an optional folder
 * path, attaching seven metadata key/value pairs. Most of these values come from the SDT argument.
 * ExecutePrivate checks the inputs and builds the object path and metadata collection in fields,
 * and then S111 uploads them through SdtCloudStorage. An exception during upload is retried by
 * S111 calling itself, up to three attempts counted in AV22QtdTentativas, while a non-200 response
 * is not retried. Failures that are not retried are written by S121 to plog001, and the caller
 * receives the error code and description through the out parameters.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose inputs, upload objects and results are held in fields shared by
   /// ExecutePrivate, S111 and S121.
   /// </summary>
   public class pstor009 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and sets IsMain so cleanup closes the
      /// connections.
      /// </summary>
      public pstor009( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested-call constructor: shares the caller's context and leaves its connections open on
      /// cleanup.
      /// </summary>
      public pstor009( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Presets the outputs to 0 and "", runs initialize then ExecutePrivate synchronously, and
      /// returns the final code and description.
      /// </summary>
      public void execute( string aP0_PDFBase64 ,
                           string aP1_Path ,
                           SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                           string aP3_FileName ,
                           string aP4_BucketName ,
                           out short aP5_ErrorCode ,
                           out string aP6_ErrorDsc )
      {
         this.AV21PDFBase64 = aP0_PDFBase64;
         this.AV20Path = aP1_Path;
         this.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
         this.AV17FileName = aP3_FileName;
         this.AV12BucketName = aP4_BucketName;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP5_ErrorCode=this.AV15ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Wrapper returning the error description as the function value and the code through the out
      /// parameter; the description's out slot is the field aP6_ErrorDsc.
      /// </summary>
      public string executeUdp( string aP0_PDFBase64 ,
                                string aP1_Path ,
                                SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                                string aP3_FileName ,
                                string aP4_BucketName ,
                                out short aP5_ErrorCode )
      {
         execute(aP0_PDFBase64, aP1_Path, aP2_SDTStorageObjectMetadata, aP3_FileName, aP4_BucketName, out aP5_ErrorCode, out aP6_ErrorDsc);
         return AV16ErrorDsc ;
      }

      /// <summary>
      /// Same argument setup as execute, but runs through SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_PDFBase64 ,
                                 string aP1_Path ,
                                 SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                                 string aP3_FileName ,
                                 string aP4_BucketName ,
                                 out short aP5_ErrorCode ,
                                 out string aP6_ErrorDsc )
      {
         this.AV21PDFBase64 = aP0_PDFBase64;
         this.AV20Path = aP1_Path;
         this.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
         this.AV17FileName = aP3_FileName;
         this.AV12BucketName = aP4_BucketName;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         SubmitImpl();
         aP5_ErrorCode=this.AV15ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // If the content, file name or bucket is blank after RTrim, the code is 500 and the run
         // ends with no upload and no log entry. Path alone may be blank.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV21PDFBase64), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV17FileName), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV12BucketName), "") == 0 ) )
         {
            AV15ErrorCode = 500 ;
            AV16ErrorDsc = "¡Faltan datos obligatorios!" ;
            cleanup();
            return  ;
         }
         AV18FullPath = "" ;
         // Path "docs" and FileName "abc" give "docs/abc.gz", Path "docs/" gives the same, and a
         // blank Path gives "abc.gz".
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV20Path), "") != 0 )
         {
            AV18FullPath = AV20Path;
            // Substring at position Len with length 1 reads the last character, because positions
            // start at 1.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV20Path, StringUtil.Len( AV20Path), 1), "/") != 0 )
            {
               AV18FullPath = AV18FullPath + "/";
            }
         }
         AV18FullPath = AV18FullPath + AV17FileName + ".gz";
         AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV26StorageObjectMetadata.gxTpr_Key = "RepTipo";
         // Numbers are formatted to a fixed width with no decimals and then trimmed, so a
         // CFENumero of 123 becomes "123". The widths are 2, 10, 3 and 7.
         AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTStorageObjectMetadata.gxTpr_Reptipo), 2, 0));
         AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
         // A new metadata object is created for each entry, so every item in the collection is a
         // separate instance.
         AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV26StorageObjectMetadata.gxTpr_Key = "EmpCodigo";
         AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTStorageObjectMetadata.gxTpr_Empcodigo), 10, 0));
         AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
         AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV26StorageObjectMetadata.gxTpr_Key = "RUCEmissor";
         AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV24SDTStorageObjectMetadata.gxTpr_Rucemissor);
         AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
         AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV26StorageObjectMetadata.gxTpr_Key = "CFETipo";
         AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTStorageObjectMetadata.gxTpr_Cfetipo), 3, 0));
         AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
         AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV26StorageObjectMetadata.gxTpr_Key = "CFESerie";
         AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV24SDTStorageObjectMetadata.gxTpr_Cfeserie);
         AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
         AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV26StorageObjectMetadata.gxTpr_Key = "CFENumero";
         AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTStorageObjectMetadata.gxTpr_Cfenumero), 7, 0));
         AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
         AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV26StorageObjectMetadata.gxTpr_Key = "ExtensionArchivo";
         // The extension entry is the literal "pdf", not taken from the SDT.
         AV26StorageObjectMetadata.gxTpr_Value = "pdf";
         AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
         // Attempt counter, starting at 1; S111 increments it only when the upload throws.
         AV22QtdTentativas = 1;
         /* Execute user subroutine: 'EnviarPDFAGCPCloudStorage' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// 'ENVIARPDFAGCPCLOUDSTORAGE' subroutine: fills the storage object from the fields, uploads
      /// it and sets the error code and description from the result.
      /// </summary>
      protected void S111( )
      {
         /* 'ENVIARPDFAGCPCLOUDSTORAGE' Routine */
         returnInSub = false;
         try
         {
            // The same StorageObject instance is refilled on every attempt, so a retry sends the
            // same bucket, name, content and metadata.
            AV25StorageObject.gxTpr_Bucket = AV12BucketName;
            AV25StorageObject.gxTpr_Name = AV18FullPath;
            AV25StorageObject.gxTpr_Content = AV21PDFBase64;
            AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
            AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
            // Only code 200 counts as success. A success on a retry also overwrites the 999 code
            // and message left by the failed attempt.
            if ( AV28StorageObjectResult.gxTpr_Code == 200 )
            {
               AV15ErrorCode = 0 ;
               AV16ErrorDsc = "¡Archivo PDF actualizado correctamente!" ;
            }
            else
            {
               AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code) ;
               // Template filled below: %1 takes the bucket, %2 the full path and %3 the error
               // detail.
               AV16ErrorDsc = "[Falla al actualizar PDF en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]" ;
               try
               {
                  // Reads the error message from the JSON response body. If that message is blank,
                  // or parsing throws, the raw body is used as %3 instead.
                  AV23SDTStorageGCPRetorno.FromJSonString(AV28StorageObjectResult.gxTpr_Content, null);
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV23SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "") == 0 )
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
               /* Execute user subroutine: 'GUARDARLOG' */
               S121 ();
               if (returnInSub) return;
            }
         }
         catch ( Exception e )
         {
            // Code 999 marks a thrown exception, and the full exception text goes into the
            // description.
            AV15ErrorCode = 999 ;
            AV8AuxErrorDsc = e.ToString();
            AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
            // Trace: attempt 1 throws, so the counter becomes 2 and S111 runs again; attempt 2
            // throws, the counter becomes 3; attempt 3 throws and is logged. At most three upload
            // calls are made, and only the last failure is logged.
            if ( AV22QtdTentativas == 3 )
            {
               /* Execute user subroutine: 'GUARDARLOG' */
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               AV22QtdTentativas = (short)(AV22QtdTentativas+1);
               /* Execute user subroutine: 'ENVIARPDFAGCPCLOUDSTORAGE' */
               S111 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// 'GUARDARLOG' subroutine: logs through plog001 the metadata identifiers, the lot and CAE
      /// fields, the current error code and description, and the program name.
      /// </summary>
      protected void S121( )
      {
         /* 'GUARDARLOG' Routine */
         returnInSub = false;
         new plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV29Pgmname,  1) ;
      }

      /// <summary>
      /// Closes cursors with no commit; connections are closed only for a standalone run.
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
      /// Recreates the storage request, result, client and reply objects, so each execute starts
      /// with fresh instances.
      /// </summary>
      public override void initialize( )
      {
         AV16ErrorDsc = "";
         AV18FullPath = "";
         AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV25StorageObject = new SdtStorageObject(context);
         AV28StorageObjectResult = new SdtStorageObjectResult(context);
         AV14CloudStorage = new SdtCloudStorage(context);
         AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
         AV8AuxErrorDsc = "";
         AV29Pgmname = "";
         /* GeneXus formulas. */
         AV29Pgmname = "PSTOR009";
      }

      private short AV15ErrorCode ;
      /// <summary>
      /// Current upload attempt, from 1 to 3.
      /// </summary>
      private short AV22QtdTentativas ;
      private long AV19LotCodigo ;
      private long AV13CAECodigo ;
      private string AV29Pgmname ;
      private bool returnInSub ;
      private string AV21PDFBase64 ;
      private string AV20Path ;
      private string AV17FileName ;
      private string AV12BucketName ;
      private string AV16ErrorDsc ;
      private string AV18FullPath ;
      private string AV8AuxErrorDsc ;
      /// <summary>
      /// Caller's SDT, which supplies both the uploaded metadata values and the identifiers written
      /// to the log.
      /// </summary>
      private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
      private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
      private SdtStorageObjectMetadata AV26StorageObjectMetadata ;
      private SdtStorageObject AV25StorageObject ;
      private SdtStorageObjectResult AV28StorageObjectResult ;
      private SdtCloudStorage AV14CloudStorage ;
      private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
      private short aP5_ErrorCode ;
      private string aP6_ErrorDsc ;
   }

}
