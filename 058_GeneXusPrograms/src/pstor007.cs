/*
 * Stores a Base64 PDF as an object in cloud storage and reports the outcome as an error code and
 * message. An empty PDF is rejected with code 500 before anything else runs. Otherwise the bucket
 * name comes from pstor001, and a unique object name is built from the current ticks and a new
 * GUID passed through pnuc046. Seven metadata entries are taken from the caller's metadata object
 * before S111 uploads. S111 retries itself on exceptions for up to three attempts and hands
 * failures to S121, which logs them through plog001.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs
{
   public class pstor007 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and marks itself main, so cleanup also closes
      /// the connections.
      /// </summary>
      public pstor007( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false );
      }

      /// <summary>
      /// Runs inside the caller's context; cleanup then leaves the caller's connections open.
      /// </summary>
      public pstor007( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// All outputs are reset to empty or zero before initialize and ExecutePrivate run, so a
      /// rejected call returns only the code and message set there.
      /// </summary>
      public void execute( string aP0_PDFBase64 ,
                           SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
                           out string aP2_FileName ,
                           out string aP3_Path ,
                           out string aP4_BucketName ,
                           out short aP5_ErrorCode ,
                           out string aP6_ErrorDsc )
      {
         this.AV21PDFBase64 = aP0_PDFBase64;
         this.AV24SDTStorageObjectMetadata = aP1_SDTStorageObjectMetadata;
         this.AV17FileName = "" ;
         this.AV20Path = "" ;
         this.AV12BucketName = "" ;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP2_FileName=this.AV17FileName;
         aP3_Path=this.AV20Path;
         aP4_BucketName=this.AV12BucketName;
         aP5_ErrorCode=this.AV15ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Returns the error message; the name, path, bucket and code still come back through the out
      /// parameters.
      /// </summary>
      public string executeUdp( string aP0_PDFBase64 ,
                                SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
                                out string aP2_FileName ,
                                out string aP3_Path ,
                                out string aP4_BucketName ,
                                out short aP5_ErrorCode )
      {
         execute( aP0_PDFBase64, aP1_SDTStorageObjectMetadata, out aP2_FileName, out aP3_Path, out aP4_BucketName, out aP5_ErrorCode, out aP6_ErrorDsc );
         return AV16ErrorDsc ;
      }

      /// <summary>
      /// Handles outputs the same way as execute, but the work is started through SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_PDFBase64 ,
                                 SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
                                 out string aP2_FileName ,
                                 out string aP3_Path ,
                                 out string aP4_BucketName ,
                                 out short aP5_ErrorCode ,
                                 out string aP6_ErrorDsc )
      {
         this.AV21PDFBase64 = aP0_PDFBase64;
         this.AV24SDTStorageObjectMetadata = aP1_SDTStorageObjectMetadata;
         this.AV17FileName = "" ;
         this.AV20Path = "" ;
         this.AV12BucketName = "" ;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         SubmitImpl();
         aP2_FileName=this.AV17FileName;
         aP3_Path=this.AV20Path;
         aP4_BucketName=this.AV12BucketName;
         aP5_ErrorCode=this.AV15ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // The right trim makes whitespace-only PDF text count as missing.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV21PDFBase64), "") == 0 )
         {
            AV15ErrorCode = 500;
            AV16ErrorDsc = "¡Faltan datos obligatorios: PDF no informado!";
            cleanup();
            if (true) return;
         }
         else
         {
            GXt_char1 = AV12BucketName;
            // pstor001 is called with 4, and its output becomes the bucket used for the upload and
            // returned to the caller.
            new pstor001(context ).execute( 4, out  GXt_char1) ;
            AV12BucketName = GXt_char1;
            // Ticks plus a new GUID give a distinct seed on each call. If pnuc046 returns H,
            // FileName is "H.pdf.base64", Path is "H" and the object name is "H/H.pdf.base64.gz".
            AV11AuxTicks = System.DateTime.Now.Ticks.ToString();
            AV10AuxGuid = System.Guid.NewGuid( ).ToString();
            AV9AuxFileName = AV11AuxTicks + AV10AuxGuid;
            new pnuc046(context ).gxep_md5string( AV9AuxFileName, out  AV9AuxFileName) ;
            AV17FileName = StringUtil.Trim( AV9AuxFileName) + ".pdf.base64";
            AV20Path = StringUtil.Trim( AV9AuxFileName);
            AV18FullPath = AV20Path;
            AV18FullPath += "/";
            AV18FullPath = AV18FullPath + AV17FileName + ".gz";
            // A fresh metadata object is created before each key so that every entry in the
            // collection has its own instance.
            AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
            AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
            AV26StorageObjectMetadata.gxTpr_Key = "RepTipo";
            // Numbers are written with Str at a fixed width and then trimmed to drop the padding,
            // so the value holds only the digits.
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
            // The extension value is fixed to "pdf", while the stored content is the Base64 text
            // exactly as received.
            AV26StorageObjectMetadata.gxTpr_Value = "pdf";
            AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
            // The attempt counter starts at 1; S111 compares it with 3 to decide whether to retry.
            AV22QtdTentativas = 1;
            /* Execute user subroutine: 'UPLOADARQUIVO' */
            S111 ();
            // Both branches end in cleanup; the early return only keeps it from running twice.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Uploads the object and classifies the result. A code of 200 is success. Any other code is
      /// copied into ErrorCode, formatted into the message and logged, with no retry. Any exception
      /// inside the try, including one raised by the logging in S121, is treated as a communication
      /// failure and leads to another attempt. A later successful attempt overwrites the earlier
      /// 999 code and message.
      /// </summary>
      protected void S111( )
      {
         /* 'UPLOADARQUIVO' Routine */
         returnInSub = false;
         try
         {
            AV25StorageObject.gxTpr_Bucket = AV12BucketName;
            AV25StorageObject.gxTpr_Name = AV18FullPath;
            AV25StorageObject.gxTpr_Content = AV21PDFBase64;
            AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
            // The object sent carries the bucket, the full object name, the Base64 content and the
            // metadata collection built in ExecutePrivate.
            AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
            if ( AV28StorageObjectResult.gxTpr_Code == 200 )
            {
               AV15ErrorCode = 0;
               AV16ErrorDsc = "¡Archivo PDF grabado correctamente!";
            }
            else
            {
               // The storage result code is narrowed to short and returned to the caller as the
               // error code.
               AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
               // StringUtil.Format fills %1, %2 and %3 with the bucket, the object name and the
               // error text.
               AV16ErrorDsc = "[Falla al guardar PDF en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               try
               {
                  // The response body is parsed as JSON. If it holds an error message, that
                  // message becomes the error text; otherwise the raw body is used.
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
                  // If parsing throws, the raw body is used instead, so a non-JSON response still
                  // produces a complete message.
                  AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
               }
               /* Execute user subroutine: 'ERRORES' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         catch ( Exception e )
         {
            // Code 999 marks an exception rather than a code returned by storage.
            AV15ErrorCode = 999;
            AV8AuxErrorDsc = e.ToString() ;
            AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
            // Attempts run as 1, 2 and 3. The first two exceptions increment the counter and
            // recurse; the third is logged and ends the chain. At most three uploads are tried,
            // and the recursion never nests deeper than three calls.
            if ( AV22QtdTentativas == 3 )
            {
               /* Execute user subroutine: 'ERRORES' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               // The 999 code and message from this attempt remain only if the next attempt also
               // fails.
               AV22QtdTentativas = (short)(AV22QtdTentativas+1);
               /* Execute user subroutine: 'UPLOADARQUIVO' */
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
      /// Sends the caller's metadata fields, the lot and CAE code fields, the error code, the
      /// message and the program name to plog001. The values 44 and 1 are passed as given.
      /// returnInSub is reset first so S111 continues normally afterwards.
      /// </summary>
      protected void S121( )
      {
         /* 'ERRORES' Routine */
         returnInSub = false;
         new plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV29Pgmname,  1) ;
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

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
         AV18FullPath = "";
         AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV25StorageObject = new SdtStorageObject(context);
         AV28StorageObjectResult = new SdtStorageObjectResult(context);
         AV14CloudStorage = new SdtCloudStorage(context);
         AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
         AV8AuxErrorDsc = "";
         /* GeneXus formulas. */
         AV29Pgmname = "";
         // This program name is what S121 passes to the log.
         AV29Pgmname = "PSTOR007";
         AV29Pgmname = "PSTOR007";
      }

      /// <summary>
      /// Holds 0 on success, 500 for a missing PDF, 999 for an exception, or otherwise the code
      /// returned by storage.
      /// </summary>
      private short AV15ErrorCode ;
      /// <summary>
      /// Number of the upload attempt in progress, from 1 to 3.
      /// </summary>
      private short AV22QtdTentativas ;
      private long AV19LotCodigo ;
      private long AV13CAECodigo ;
      private string GXt_char1 ;
      private string AV29Pgmname ;
      /// <summary>
      /// S111 and S121 each clear this flag at their start; the callers check it after each
      /// subroutine call.
      /// </summary>
      private bool returnInSub ;
      private string AV21PDFBase64 ;
      private string AV17FileName ;
      private string AV20Path ;
      private string AV12BucketName ;
      private string AV16ErrorDsc ;
      private string AV11AuxTicks ;
      private string AV10AuxGuid ;
      private string AV9AuxFileName ;
      private string AV18FullPath ;
      private string AV8AuxErrorDsc ;
      private string aP2_FileName ;
      private string aP3_Path ;
      private string aP4_BucketName ;
      private short aP5_ErrorCode ;
      private string aP6_ErrorDsc ;
      private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
      private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
      private SdtStorageObjectMetadata AV26StorageObjectMetadata ;
      private SdtStorageObject AV25StorageObject ;
      private SdtStorageObjectResult AV28StorageObjectResult ;
      private SdtCloudStorage AV14CloudStorage ;
      private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
   }

}
