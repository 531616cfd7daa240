/*
 * Uploads a base64 PDF to a cloud storage bucket with descriptive metadata, and reports the
 * outcome as an error code and message. ExecutePrivate rejects calls that lack the content, file
 * name or bucket. It then builds the object name and a metadata collection from the input SDT and
 * runs the UPLOADPDF routine. A 200 result from SdtCloudStorage gives code 0, and any other result
 * code is returned and logged at once. Thrown exceptions are retried up to three attempts in
 * total, after which code 999 is logged through EXCEPTIONERROR, which calls plog001 with category
 * 44.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Server.NTier;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Debugger = GeneXus.Diagnostics.Debugger;
using GeneXus.Http;
using GeneXus.Http.Client;
using Security;
namespace GeneXus.Programs {
   public class pstor009 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry builds its own context; IsMain true makes cleanup close the connections.
      /// </summary>
      public pstor009( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public pstor009( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_PDFBase64 ,
                           string aP1_Path ,
                           SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                           string aP3_FileName ,
                           string aP4_BucketName ,
                           out short aP5_ErrorCode ,
                           out string aP6_ErrorDsc )
      {
         // Inputs and outputs live in fields shared by ExecutePrivate and the subroutines; the
         // outputs are reset before each run.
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
      /// Returns the error description; the numeric code still comes back through the out
      /// parameter.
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
      /// Same field setup as execute, but without initialize, running through SubmitImpl.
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
         // Content, file name and bucket must all be non-blank after right-trimming; otherwise the
         // call returns code 500 with no upload and no log entry. Path is optional.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21PDFBase64)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV17FileName)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12BucketName))) )
         {
            AV15ErrorCode = 500;
            AV16ErrorDsc = "¡Faltan datos obligatorios!";
            cleanup();
            return  ;
         }
         AV18FullPath = "";
         // An empty path places the object at the bucket root.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Path)) )
         {
            AV18FullPath = AV20Path;
            // Looks at the last character (Substring at position Len), and appends a slash only
            // when it is missing, so "docs" and "docs/" both give "docs/".
            if ( StringUtil.StrCmp(StringUtil.Substring( AV20Path, StringUtil.Len( AV20Path), 1), "/") != 0 )
            {
               AV18FullPath += "/";
            }
         }
         // ".gz" is appended whatever the content: path "docs" with file "F1" gives "docs/F1.gz",
         // and no path gives "F1.gz".
         AV18FullPath = AV18FullPath + AV17FileName + ".gz";
         // Seven key/value pairs are added: RepTipo, EmpCodigo, RUCEmissor, CFETipo, CFESerie,
         // CFENumero, and ExtensionArchivo, which is fixed at "pdf". Each pair is a new object.
         AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV26StorageObjectMetadata.gxTpr_Key = "RepTipo";
         // Numbers go through Str at a fixed width and are then trimmed, so RepTipo 7 becomes "7"
         // rather than a padded " 7".
         AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTStorageObjectMetadata.gxTpr_Reptipo), 2, 0));
         AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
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
         AV26StorageObjectMetadata.gxTpr_Value = "pdf";
         AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
         // Attempt counter for UPLOADPDF: it starts at 1 and is compared with 3 in the exception
         // handler.
         AV22QtdTentativas = 1;
         /* Execute user subroutine: 'UPLOADPDF' */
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
         /* 'UPLOADPDF' Routine */
         returnInSub = false;
         // The outer catch sees only thrown exceptions; a non-200 result code is handled in the
         // else branch and is not retried.
         try
         {
            // The same storage object is refilled on each attempt, so every retry sends the same
            // bucket, name, content and metadata.
            AV25StorageObject.gxTpr_Bucket = AV12BucketName;
            AV25StorageObject.gxTpr_Name = AV18FullPath;
            AV25StorageObject.gxTpr_Content = AV21PDFBase64;
            AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
            AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
            // Only code 200 counts as success, and it returns code 0 with a success message.
            if ( AV28StorageObjectResult.gxTpr_Code == 200 )
            {
               AV15ErrorCode = 0;
               AV16ErrorDsc = "¡Archivo PDF actualizado correctamente!";
            }
            else
            {
               // The storage result code, narrowed to short, becomes the returned error code.
               AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
               // The template's %1, %2 and %3 take the bucket, the full path and the error detail
               // through StringUtil.Format.
               AV16ErrorDsc = "[Falla al actualizar PDF en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
               try
               {
                  // Parses the response content as the storage error JSON. The inner catch stops a
                  // body that isn't valid JSON from reaching the outer handler, which would set
                  // code 999 and retry the upload.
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
               /* Execute user subroutine: 'EXCEPTIONERROR' */
               S121 ();
               if (returnInSub) return;
            }
         }
         catch ( Exception e )
         {
            // Code 999 marks a thrown exception rather than a returned status; the full exception
            // text is placed inside the message.
            AV15ErrorCode = 999;
            AV8AuxErrorDsc = e.ToString();
            AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
            // Attempt 3 is the last: 1 fails→2, 2 fails→3, 3 fails→logged, with no pause between
            // attempts. Each retry calls S111 recursively, so the recursion is at most three
            // levels deep.
            if ( AV22QtdTentativas == 3 )
            {
               /* Execute user subroutine: 'EXCEPTIONERROR' */
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               AV22QtdTentativas = (short)(AV22QtdTentativas+1);
               /* Execute user subroutine: 'UPLOADPDF' */
               S111 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Writes one log entry through plog001 with the metadata SDT's company, RUC, CFE type,
      /// number and series, category 44, the current error code and description, and the program
      /// name.
      /// </summary>
      protected void S121( )
      {
         /* 'EXCEPTIONERROR' Routine */
         returnInSub = false;
         new plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV29Pgmname,  1) ;
      }

      /// <summary>
      /// Only closes cursors and, in a stand-alone run, the connections; this procedure has no data
      /// store changes to commit.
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
      /// initialize creates the storage object, result, storage client and JSON holder that S111
      /// uses, so it must run first. AV29Pgmname is the name recorded in log entries.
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
