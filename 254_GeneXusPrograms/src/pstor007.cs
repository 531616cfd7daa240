/*
 * Stores a base64-encoded PDF as an object in cloud storage under a freshly generated name, and
 * reports the object's name, path, bucket and a status code with a description. A caller runs
 * execute, executeUdp or executeSubmit. Each of these seeds the instance fields, calls initialize
 * to create new working objects, and then runs executePrivate. executePrivate rejects a blank PDF,
 * fetches the bucket name, derives a unique name and builds metadata entries from the caller's
 * metadata structure before handing off to S111. S111 uploads and retries when the call throws,
 * and S121 logs a run that ends in failure. Every step shares state through the AV fields, so
 * initialize must run before executePrivate.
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
   public class pstor007 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores. IsMain set to true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public pstor007( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context, and IsMain set
      /// to false leaves closing connections to the caller.
      /// </summary>
      public pstor007( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. The outputs are cleared before the run, so a blank-PDF rejection
      /// returns an empty name, path and bucket together with code 500. On success ErrorCode is 0,
      /// and FileName, Path and BucketName describe the stored object.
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
         executePrivate();
         aP2_FileName=this.AV17FileName;
         aP3_Path=this.AV20Path;
         aP4_BucketName=this.AV12BucketName;
         aP5_ErrorCode=this.AV15ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Runs the same way as execute, but hands the error description back as the return value
      /// instead of through an out parameter.
      /// </summary>
      public string executeUdp( string aP0_PDFBase64 ,
                                SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
                                out string aP2_FileName ,
                                out string aP3_Path ,
                                out string aP4_BucketName ,
                                out short aP5_ErrorCode )
      {
         execute(aP0_PDFBase64, aP1_SDTStorageObjectMetadata, out aP2_FileName, out aP3_Path, out aP4_BucketName, out aP5_ErrorCode, out aP6_ErrorDsc);
         return AV16ErrorDsc ;
      }

      /// <summary>
      /// Copies the inputs into a new instance whose context is configured from this one, queues
      /// that instance on the thread pool, and returns without waiting for the upload.
      /// </summary>
      public void executeSubmit( string aP0_PDFBase64 ,
                                 SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
                                 out string aP2_FileName ,
                                 out string aP3_Path ,
                                 out string aP4_BucketName ,
                                 out short aP5_ErrorCode ,
                                 out string aP6_ErrorDsc )
      {
         pstor007 objpstor007;
         objpstor007 = new pstor007();
         objpstor007.AV21PDFBase64 = aP0_PDFBase64;
         objpstor007.AV24SDTStorageObjectMetadata = aP1_SDTStorageObjectMetadata;
         objpstor007.AV17FileName = "" ;
         objpstor007.AV20Path = "" ;
         objpstor007.AV12BucketName = "" ;
         objpstor007.AV15ErrorCode = 0 ;
         objpstor007.AV16ErrorDsc = "" ;
         objpstor007.context.SetSubmitInitialConfig(context);
         objpstor007.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpstor007);
         aP2_FileName=this.AV17FileName;
         aP3_Path=this.AV20Path;
         aP4_BucketName=this.AV12BucketName;
         aP5_ErrorCode=this.AV15ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance, writes any exception that escapes to the
      /// event log, and then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pstor007)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // RTrim makes a PDF made only of trailing blanks count as missing. The run then ends with
         // code 500 before any name is derived or any storage call is made.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21PDFBase64)) )
         {
            AV15ErrorCode = 500;
            AV16ErrorDsc = "¡Faltan datos obligatorios: PDF no informado!";
            cleanup();
            if (true) return;
         }
         // The bucket name comes from pstor001 called with argument 4, through the shared
         // GXt_char1 temporary.
         GXt_char1 = AV12BucketName;
         new pstor001(context ).execute(  4, out  GXt_char1) ;
         AV12BucketName = GXt_char1;
         // The tick count and a new GUID are joined, so two calls in the same instant still get
         // different input. pnuc046's gxep_md5string then replaces the joined text with its
         // result, which becomes the base of every name below.
         AV11AuxTicks = System.DateTime.Now.Ticks.ToString();
         AV10AuxGuid = System.Guid.NewGuid().ToString();
         AV9AuxFileName = AV11AuxTicks + AV10AuxGuid;
         new pnuc046(context ).gxep_md5string(  AV9AuxFileName, out  AV9AuxFileName) ;
         // For a base value B, FileName is "B.pdf.base64", Path is "B" and the object name
         // FullPath is "B/B.pdf.base64.gz". The ".gz" suffix appears only in FullPath, not in the
         // FileName returned to the caller.
         AV17FileName = StringUtil.Trim( AV9AuxFileName) + ".pdf.base64";
         AV20Path = StringUtil.Trim( AV9AuxFileName);
         AV18FullPath = AV20Path;
         AV18FullPath += "/";
         AV18FullPath = AV18FullPath + AV17FileName + ".gz";
         // Each entry is a new SdtStorageObjectMetadata instance. Without that, the collection
         // would hold the same object several times, and every entry would show the last key and
         // value.
         AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV26StorageObjectMetadata.gxTpr_Key = "RepTipo";
         // Numeric fields are formatted by StringUtil.Str with a fixed length and zero decimals,
         // then trimmed. For example, a RepTipo of 5 is padded to length 2 and trimmed to "5".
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
         // The attempt counter starts at 1. S111 raises it only when the upload throws, which caps
         // the run at three attempts.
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
      /// Sends the object with the bucket, name, content and metadata prepared earlier. A non-200
      /// reply sets the outputs from the reply, is logged and is not retried. An exception sets
      /// code 999 and calls this routine again until the third attempt.
      /// </summary>
      protected void S111( )
      {
         /* 'CHAMADAWS' Routine */
         try
         {
            AV25StorageObject.gxTpr_Bucket = AV12BucketName;
            AV25StorageObject.gxTpr_Name = AV18FullPath;
            AV25StorageObject.gxTpr_Content = AV21PDFBase64;
            AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
            AV28StorageObjectResult = AV14CloudStorage.uploadfile( AV25StorageObject) ;
            // A 200 reply clears any 999 left by an earlier failed attempt.
            if ( AV28StorageObjectResult.gxTpr_Code == 200 )
            {
               AV15ErrorCode = 0;
               AV16ErrorDsc = "¡Archivo PDF grabado correctamente!";
            }
            else
            {
               // The reply code is cast to short for ErrorCode. StringUtil.Format fills %1, %2 and
               // %3 in the template with the bucket, the object name and an error text.
               AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
               AV16ErrorDsc = "[Falla al guardar PDF en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               try
               {
                  // If the reply content parses and carries a non-blank error message, the trimmed
                  // message fills %3. If the message is blank, or parsing throws, the raw reply
                  // content fills %3 instead.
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
            // 999 marks an exception during the call, as distinct from a code returned by the
            // service. The description embeds the full exception text.
            AV15ErrorCode = 999;
            AV8AuxErrorDsc = e.ToString();
            AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
            // Trace: attempt 1 throws, so the counter goes from 1 to 2 and S111 calls itself.
            // Attempt 2 throws, so the counter goes to 3 and it recurses again. Attempt 3 throws,
            // the counter equals 3, and the failure is logged with the last 999 description left
            // in the outputs.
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
      /// Writes a log record through plog001 with the document identifiers from the caller's
      /// metadata, the current ErrorCode and ErrorDsc, and the program name set in initialize.
      /// </summary>
      protected void S121( )
      {
         /* 'GRABALOG' Routine */
         new plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV31Pgmname,  1) ;
      }

      /// <summary>
      /// Connections are closed only by a standalone instance, since a shared context belongs to
      /// the caller.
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
      /// Resets the working strings and creates new storage, result and reply objects, so each run
      /// starts with an empty metadata collection and no result left from an earlier run.
      /// </summary>
      public override void initialize( )
      {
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
         AV31Pgmname = "";
         AV31Pgmname = "PSTOR007";
         /* GeneXus formulas. */
         AV31Pgmname = "PSTOR007";
         context.Gx_err = 0;
      }

      private short AV15ErrorCode ;
      /// <summary>
      /// Counts upload attempts in S111, from 1 up to 3.
      /// </summary>
      private short AV22QtdTentativas ;
      private long AV19LotCodigo ;
      private long AV13CAECodigo ;
      private string GXt_char1 ;
      private string AV31Pgmname ;
      private bool returnInSub ;
      private string AV21PDFBase64 ;
      private string AV16ErrorDsc ;
      private string AV12BucketName ;
      private string AV11AuxTicks ;
      private string AV10AuxGuid ;
      private string AV9AuxFileName ;
      private string AV17FileName ;
      private string AV20Path ;
      /// <summary>
      /// Object name inside the bucket, built as Path + "/" + FileName + ".gz".
      /// </summary>
      private string AV18FullPath ;
      private string AV8AuxErrorDsc ;
      private SdtCloudStorage AV14CloudStorage ;
      private string aP2_FileName ;
      private string aP3_Path ;
      private string aP4_BucketName ;
      private short aP5_ErrorCode ;
      private string aP6_ErrorDsc ;
      private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
      private SdtStorageObjectResult AV28StorageObjectResult ;
      private SdtStorageObject AV25StorageObject ;
      private SdtStorageObjectMetadata AV26StorageObjectMetadata ;
      private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
      private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
   }

}
