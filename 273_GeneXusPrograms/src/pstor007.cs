/*
 * Uploads a base64-encoded PDF to cloud storage and reports the generated file name, folder path,
 * bucket, error code and error text. It rejects a blank PDF first. It then gets the bucket name
 * from pstor001 and builds a unique name from the current ticks and a new GUID, passed through
 * pnuc046. It attaches metadata taken from the document descriptor. The upload routine S111 calls
 * itself again after an exception, for at most three attempts in total. A failure status or the
 * final exception is written to the log through S121, plog001.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class pstor007 : GXProcedure
   {
      public pstor007( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pstor007( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// All outputs are reset before the run, so an early return still leaves defined values:
      /// empty strings and error code 0.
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
      /// Returns the error description, which on success holds the success message, and passes the
      /// other outputs back through out parameters.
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
         // Only the right side is trimmed, so a PDF string of only spaces also counts as missing.
         // It gets code 500, and nothing is uploaded or logged.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21PDFBase64)) )
         {
            AV15ErrorCode = 500;
            AV16ErrorDsc = "¡Faltan datos obligatorios: PDF no informado!";
            cleanup();
            return  ;
         }
         // The first argument, 4, is passed to pstor001 as is. Its out value becomes the target
         // bucket.
         GXt_char1 = AV12BucketName;
         new pstor001(context ).execute(  4, out  GXt_char1) ;
         AV12BucketName = GXt_char1;
         AV11AuxTicks = System.DateTime.Now.Ticks.ToString() ;
         AV10AuxGuid = System.Guid.NewGuid().ToString();
         // Joining the tick count and a new GUID makes each call's base name different before it
         // is passed to pnuc046.
         AV9AuxFileName = AV11AuxTicks + AV10AuxGuid;
         new pnuc046(context ).gxep_md5string( AV9AuxFileName, out  AV9AuxFileName) ;
         // For a base name X, FileName is "X.pdf.base64", Path is "X", and the object name becomes
         // "X/X.pdf.base64.gz".
         AV17FileName = StringUtil.Trim( AV9AuxFileName) + ".pdf.base64";
         AV20Path = StringUtil.Trim( AV9AuxFileName);
         AV18FullPath = AV20Path;
         AV18FullPath += "/";
         AV18FullPath = AV18FullPath + AV17FileName + ".gz";
         AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV26StorageObjectMetadata.gxTpr_Key = "RepTipo";
         // Numbers are formatted to a fixed width with no decimals, then trimmed. For example,
         // RepTipo 5 with width 2 gives " 5", which becomes "5".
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
         // This value is fixed, not taken from the descriptor.
         AV26StorageObjectMetadata.gxTpr_Value = "pdf";
         AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
         // The attempt counter starts at 1. S111 retries only after exceptions, and it stops when
         // the counter reaches 3.
         AV22QtdTentativas = 1;
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         cleanup();
      }

      protected void S111( )
      {
         /* 'STOREOBJECT' Routine */
         returnInSub = false;
         // Everything up to the upload is inside this try, so an exception anywhere here,
         // including in the non-200 branch, goes to the catch below.
         try
         {
            AV25StorageObject.gxTpr_Bucket = AV12BucketName;
            AV25StorageObject.gxTpr_Name = AV18FullPath;
            AV25StorageObject.gxTpr_Content = AV21PDFBase64;
            AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
            AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
            // Only status 200 counts as success. Any other code is returned as the error code and
            // is not retried.
            if ( AV28StorageObjectResult.gxTpr_Code == 200 )
            {
               AV15ErrorCode = 0;
               AV16ErrorDsc = "¡Archivo PDF grabado correctamente!";
            }
            else
            {
               AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
               // The placeholders %1, %2 and %3 are filled by StringUtil.Format with the bucket,
               // the full path, and either the error message or the raw response content.
               AV16ErrorDsc = "[Falla al guardar PDF en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               try
               {
                  // The response content is parsed as a JSON error. If it has a message, that
                  // message is used; otherwise the raw content is used.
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
                  // If the content is not valid JSON, the raw response content is used in the
                  // message instead.
                  AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
               }
               /* Execute user subroutine: 'ERROR.LOG' */
               S121 ();
               if (returnInSub) return;
            }
         }
         catch ( Exception e )
         {
            // Code 999 marks an exception raised during the upload, as opposed to an HTTP status
            // code returned by storage.
            AV15ErrorCode = 999;
            AV8AuxErrorDsc = e.ToString();
            AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
            // The log is written only on the third attempt. Earlier exceptions are not logged, and
            // their text is replaced by the next attempt's result.
            if ( (AV22QtdTentativas==3) )
            {
               /* Execute user subroutine: 'ERROR.LOG' */
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               // For example, exceptions on attempts 1 and 2 move the counter to 2 and then 3. A
               // third exception is logged with code 999.
               AV22QtdTentativas = (short)(AV22QtdTentativas+1);
               /* Execute user subroutine: S111 */
               S111 ();
               if (returnInSub) return;
            }
         }
      }

      protected void S121( )
      {
         /* 'ERROR.LOG' Routine */
         returnInSub = false;
         // The log entry uses the descriptor's company, issuer, type, number and series, plus the
         // final error code and text. The lot and CAE codes are the fields' default values,
         // because nothing in this procedure assigns them.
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
         AV29Pgmname = "";
         // This program name is sent to the log as the source of the entry.
         AV29Pgmname = "PSTOR007";
         AV29Pgmname = "PSTOR007";
      }

      private short AV15ErrorCode ;
      private short AV22QtdTentativas ;
      private long AV19LotCodigo ;
      private long AV13CAECodigo ;
      private String GXt_char1 ;
      private String AV29Pgmname ;
      private bool returnInSub ;
      private String AV21PDFBase64 ;
      private String AV17FileName ;
      private String AV20Path ;
      private String AV12BucketName ;
      private String AV16ErrorDsc ;
      private String AV11AuxTicks ;
      private String AV10AuxGuid ;
      private String AV9AuxFileName ;
      private String AV18FullPath ;
      private String AV8AuxErrorDsc ;
      private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
      private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
      private SdtStorageObjectMetadata AV26StorageObjectMetadata ;
      private SdtStorageObject AV25StorageObject ;
      private SdtStorageObjectResult AV28StorageObjectResult ;
      private SdtCloudStorage AV14CloudStorage ;
      private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
      private String aP2_FileName ;
      private String aP3_Path ;
      private String aP4_BucketName ;
      private short aP5_ErrorCode ;
      private String aP6_ErrorDsc ;
   }

}
