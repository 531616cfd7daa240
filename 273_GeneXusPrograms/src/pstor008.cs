/*
 * Uploads an XML document, given either as a Base64 string or as plain text, to a cloud storage
 * bucket as path/file.gz. The upload carries a set of key/value metadata built from the caller's
 * metadata object. ExecutePrivate checks the required inputs, builds the object name and the
 * metadata collection, and then runs S111. S111 prepares the content, calls uploadfile and turns
 * the response into ErrorCode and ErrorDsc. After an exception S111 calls itself again, for at
 * most three attempts. S121 writes a log entry through plog001 when a non-200 response arrives or
 * the third attempt throws.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using GeneXus.Data.Types;
namespace GeneXus.Programs {
   public class pstor008 : GXProcedure
   {
      public pstor008( )
      {
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain false keeps cleanup from closing connections this
      /// procedure does not own.
      /// </summary>
      public pstor008( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_XMLBase64 ,
                           string aP1_XMLContent ,
                           string aP2_Path ,
                           short aP3_TipoArchivoStorage ,
                           SdtSDTStorageObjectMetadata aP4_SDTStorageObjectMetadata ,
                           string aP5_FileName ,
                           string aP6_BucketName ,
                           out short aP7_ErrorCode ,
                           out string aP8_ErrorDsc )
      {
         this.AV31XMLBase64 = aP0_XMLBase64;
         this.AV32XMLContent = aP1_XMLContent;
         this.AV22Path = aP2_Path;
         this.AV30TipoArchivoStorage = aP3_TipoArchivoStorage;
         this.AV25SDTStorageObjectMetadata = aP4_SDTStorageObjectMetadata;
         this.AV19FileName = aP5_FileName;
         this.AV14BucketName = aP6_BucketName;
         // The error outputs start as 0 and empty, and S111 overwrites them with the outcome of
         // the upload.
         this.AV17ErrorCode = 0 ;
         this.AV18ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         // The Base64 string is passed by reference because S111 hands it by reference to pnuc098,
         // so whatever that call leaves in it goes back to the caller.
         aP0_XMLBase64=this.AV31XMLBase64;
         aP7_ErrorCode=this.AV17ErrorCode;
         aP8_ErrorDsc=this.AV18ErrorDsc;
      }

      public string executeUdp( ref string aP0_XMLBase64 ,
                                string aP1_XMLContent ,
                                string aP2_Path ,
                                short aP3_TipoArchivoStorage ,
                                SdtSDTStorageObjectMetadata aP4_SDTStorageObjectMetadata ,
                                string aP5_FileName ,
                                string aP6_BucketName ,
                                out short aP7_ErrorCode )
      {
         // Returns the error description and passes the error code out. The description's out
         // argument goes to a spare field.
         execute(ref aP0_XMLBase64, aP1_XMLContent, aP2_Path, aP3_TipoArchivoStorage, aP4_SDTStorageObjectMetadata, aP5_FileName, aP6_BucketName, out aP7_ErrorCode, out aP8_ErrorDsc);
         return AV18ErrorDsc ;
      }

      public void executeSubmit( ref string aP0_XMLBase64 ,
                                 string aP1_XMLContent ,
                                 string aP2_Path ,
                                 short aP3_TipoArchivoStorage ,
                                 SdtSDTStorageObjectMetadata aP4_SDTStorageObjectMetadata ,
                                 string aP5_FileName ,
                                 string aP6_BucketName ,
                                 out short aP7_ErrorCode ,
                                 out string aP8_ErrorDsc )
      {
         this.AV31XMLBase64 = aP0_XMLBase64;
         this.AV32XMLContent = aP1_XMLContent;
         this.AV22Path = aP2_Path;
         this.AV30TipoArchivoStorage = aP3_TipoArchivoStorage;
         this.AV25SDTStorageObjectMetadata = aP4_SDTStorageObjectMetadata;
         this.AV19FileName = aP5_FileName;
         this.AV14BucketName = aP6_BucketName;
         this.AV17ErrorCode = 0 ;
         this.AV18ErrorDsc = "" ;
         SubmitImpl();
         aP0_XMLBase64=this.AV31XMLBase64;
         aP7_ErrorCode=this.AV17ErrorCode;
         aP8_ErrorDsc=this.AV18ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // The upload needs some content (Base64 or plain), a file name and a bucket name, and
         // trailing blanks count as empty. If any of these is missing the procedure returns code
         // 500 without calling storage or writing a log.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV31XMLBase64)) && String.IsNullOrEmpty(StringUtil.RTrim( AV32XMLContent))   ) || String.IsNullOrEmpty(StringUtil.RTrim( AV19FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV14BucketName)) )
         {
            AV17ErrorCode = 500;
            AV18ErrorDsc = "¡Faltan datos obligatorios!";
            this.cleanup();
            return;
         }
         if ( 0 == AV30TipoArchivoStorage )
         {
            AV13AuxTipoArchivoStorage = 1;
         }
         else
         {
            AV13AuxTipoArchivoStorage = AV30TipoArchivoStorage;
         }
         AV20FullPath = "";
         // A non-blank Path gets a "/" added unless it already ends with one. For file name "abc",
         // both "cfe" and "cfe/" become "cfe/abc.gz", and a blank path yields just "abc.gz".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22Path)) )
         {
            AV20FullPath = AV22Path;
            if ( StringUtil.StrCmp(StringUtil.Substring( AV22Path, StringUtil.Len( AV22Path), 1), "/") != 0 )
            {
               AV20FullPath += "/";
            }
         }
         AV20FullPath = AV20FullPath+AV19FileName+".gz";
         // A fresh collection is created on each run, so entries from an earlier call on the same
         // instance are not carried over.
         AV28StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         // A new metadata object is created for every pair rather than reusing the previous one.
         AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV27StorageObjectMetadata.gxTpr_Key = "RepTipo";
         // Numeric fields are printed with no decimals at the given width and then trimmed, so a
         // RepTipo of 3 is stored as "3". Text fields are only trimmed.
         AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTStorageObjectMetadata.gxTpr_Reptipo), 2, 0));
         AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
         AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV27StorageObjectMetadata.gxTpr_Key = "EmpCodigo";
         AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTStorageObjectMetadata.gxTpr_Empcodigo), 10, 0));
         AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
         AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV27StorageObjectMetadata.gxTpr_Key = "RUCEmissor";
         AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV25SDTStorageObjectMetadata.gxTpr_Rucemissor);
         AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
         AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV27StorageObjectMetadata.gxTpr_Key = "CFETipo";
         AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTStorageObjectMetadata.gxTpr_Cfetipo), 3, 0));
         AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
         AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV27StorageObjectMetadata.gxTpr_Key = "CFESerie";
         AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV25SDTStorageObjectMetadata.gxTpr_Cfeserie);
         AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
         AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV27StorageObjectMetadata.gxTpr_Key = "CFENumero";
         AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTStorageObjectMetadata.gxTpr_Cfenumero), 7, 0));
         AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
         AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV27StorageObjectMetadata.gxTpr_Key = "ExtensionArchivo";
         // The extension entry is fixed to "xml" even though the object name ends in ".gz".
         AV27StorageObjectMetadata.gxTpr_Value = "xml";
         AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
         AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV27StorageObjectMetadata.gxTpr_Key = "ReqTipo";
         AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTStorageObjectMetadata.gxTpr_Reqtipo), 3, 0));
         AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
         AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV27StorageObjectMetadata.gxTpr_Key = "PdeCodigo";
         AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTStorageObjectMetadata.gxTpr_Pdecodigo), 10, 0));
         AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
         AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV27StorageObjectMetadata.gxTpr_Key = "ReqRuc";
         AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV25SDTStorageObjectMetadata.gxTpr_Reqruc);
         AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
         AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV27StorageObjectMetadata.gxTpr_Key = "ReqServidor";
         AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV25SDTStorageObjectMetadata.gxTpr_Reqservidor);
         AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
         AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV27StorageObjectMetadata.gxTpr_Key = "ReqIdInHouse";
         // ReqIdInHouse is converted with ToString before trimming, unlike the numeric fields that
         // go through Str.
         AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV25SDTStorageObjectMetadata.gxTpr_Reqidinhouse.ToString());
         AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
         AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV27StorageObjectMetadata.gxTpr_Key = "ReqES";
         AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV25SDTStorageObjectMetadata.gxTpr_Reqes);
         AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
         // Counts attempts for S111. It starts at 1, and S111 raises it before each retry.
         AV23QtdTentativas = 1;
         /* Execute user subroutine: 'TRATA STORAGE' */
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         this.cleanup();
      }

      protected void S111( )
      {
         /* 'TRATA STORAGE' Routine */
         returnInSub = false;
         // Everything inside this try counts as one attempt. Any exception here, including one
         // from pnuc098 or uploadfile, goes to the catch below, which may retry.
         try
         {
            // When both forms are supplied, the Base64 string wins and the plain content is
            // ignored. pnuc098 fills AV8ArquivoPuro by reference.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31XMLBase64)) )
            {
               new pnuc098(context ).execute( "", ref  AV8ArquivoPuro, ref  AV31XMLBase64) ;
            }
            else
            {
               AV8ArquivoPuro = AV32XMLContent;
            }
            // A retry reuses the same storage object, and every field is assigned again here, so
            // each attempt sends the same bucket, name, content and metadata.
            AV26StorageObject.gxTpr_Bucket = AV14BucketName;
            AV26StorageObject.gxTpr_Name = AV20FullPath;
            AV26StorageObject.gxTpr_Content = AV8ArquivoPuro;
            AV26StorageObject.gxTpr_Metadata = AV28StorageObjectMetadataCollection;
            AV29StorageObjectResult = AV16CloudStorage.uploadfile(AV26StorageObject);
            // Only code 200 counts as success. Any other code is returned as the error code, cast
            // to short, and is not retried.
            if ( AV29StorageObjectResult.gxTpr_Code == 200 )
            {
               AV17ErrorCode = 0;
               AV18ErrorDsc = "¡Archivo XML actualizado correctamente!";
            }
            else
            {
               AV17ErrorCode = (short)(AV29StorageObjectResult.gxTpr_Code);
               // This is a template whose %1, %2 and %3 are filled below with the bucket, the full
               // path and the error detail.
               AV18ErrorDsc = "[Falla al actualizar XML en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               try
               {
                  // The response body is parsed as JSON to pull out an error message. If that
                  // message is blank, the raw body is used as the detail instead.
                  AV24SDTStorageGCPRetorno.FromJSonString( AV29StorageObjectResult.gxTpr_Content, null);
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message)) )
                  {
                     AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, AV14BucketName, AV20FullPath, AV29StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
                  }
                  else
                  {
                     AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, AV14BucketName, AV20FullPath, StringUtil.Trim( AV24SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "", "", "", "", "", "");
                  }
               }
               catch ( Exception )
               {
                  // If parsing throws, the raw response body becomes the detail, so a non-JSON
                  // body still reaches the message and the log.
                  AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, AV14BucketName, AV20FullPath, AV29StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
               }
               /* Execute user subroutine: 'TRATA LOG FALHA' */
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
            // Code 999 marks an exception rather than a storage response, and the message carries
            // the full exception text.
            AV17ErrorCode = 999;
            AV9AuxErrorDsc = e.ToString();
            AV18ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV9AuxErrorDsc) + "]";
            // After the third failing attempt the failure is logged and the routine stops, while
            // earlier failures retry. For example, exceptions on attempts 1 and 2 lead to attempts
            // 2 and 3, and a third exception is logged with code 999.
            if ( AV23QtdTentativas == 3 )
            {
               /* Execute user subroutine: 'TRATA LOG FALHA' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               // The counter is raised before the recursive call so the nested attempt sees the
               // new count. A later attempt that returns a response overwrites the 999 code and
               // its message.
               AV23QtdTentativas = (short)(AV23QtdTentativas+1);
               /* Execute user subroutine: 'TRATA STORAGE' */
               S111 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
      }

      protected void S121( )
      {
         /* 'TRATA LOG FALHA' Routine */
         returnInSub = false;
         // Logs the failure with the caller's company, issuer and CFE identifiers plus the current
         // ErrorCode and ErrorDsc, so it must run after both are set. AV34Pgmname names this
         // procedure in the log entry.
         new plog001(context ).execute(  AV25SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV25SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV25SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV25SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV25SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV21LotCodigo,  AV15CAECodigo,  44,  AV17ErrorCode,  AV18ErrorDsc,  AV34Pgmname,  1) ;
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the storage helper objects that S111 uses. execute runs this before
      /// ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV18ErrorDsc = "" ;
         AV20FullPath = "" ;
         AV28StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV8ArquivoPuro = "" ;
         AV26StorageObject = new SdtStorageObject(context);
         AV29StorageObjectResult = new SdtStorageObjectResult(context);
         AV16CloudStorage = new SdtCloudStorage(context);
         AV24SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
         AV9AuxErrorDsc = "" ;
         AV34Pgmname = "" ;
         // This is the program name that S121 passes to plog001.
         AV34Pgmname = "PSTOR008";
      }

      private short AV30TipoArchivoStorage ;
      private short AV17ErrorCode ;
      private short AV13AuxTipoArchivoStorage ;
      private short AV23QtdTentativas ;
      private long AV21LotCodigo ;
      private long AV15CAECodigo ;
      private string AV34Pgmname ;
      private bool returnInSub ;
      private string AV31XMLBase64 ;
      private string AV32XMLContent ;
      private string AV8ArquivoPuro ;
      private string AV22Path ;
      private string AV19FileName ;
      private string AV14BucketName ;
      private string AV18ErrorDsc ;
      private string AV20FullPath ;
      private string AV9AuxErrorDsc ;
      private string aP0_XMLBase64 ;
      private SdtSDTStorageObjectMetadata AV25SDTStorageObjectMetadata ;
      private GXExternalCollection<SdtStorageObjectMetadata> AV28StorageObjectMetadataCollection ;
      private SdtStorageObjectMetadata AV27StorageObjectMetadata ;
      private SdtStorageObject AV26StorageObject ;
      private SdtStorageObjectResult AV29StorageObjectResult ;
      private SdtCloudStorage AV16CloudStorage ;
      private SdtSDTStorageGCPRetorno AV24SDTStorageGCPRetorno ;
      private short aP7_ErrorCode ;
      private string aP8_ErrorDsc ;
   }

}
