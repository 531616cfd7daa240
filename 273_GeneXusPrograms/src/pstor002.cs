/*
 * Uploads an XML document to cloud storage with a list of descriptive metadata and reports a code
 * and message back through out parameters. execute copies the arguments into fields, and
 * initialize clears only outputs and working values. ExecutePrivate then checks the input, asks
 * pstor001 for the bucket of the storage type, builds a unique object path and key/value metadata,
 * and calls S111. S111 uploads the object; a non-200 response becomes a formatted message that
 * S121 logs through plog001, and an exception makes S111 call itself until three attempts are
 * made. Finally the fields are copied back into the ref and out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Web.Services;
namespace GeneXus.Programs
{
   public class pstor002 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it owns its context, so IsMain is true and cleanup closes the
      /// connections afterwards.
      /// </summary>
      public pstor002( )
      {
         context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context, so IsMain is false and cleanup leaves
      /// the connections open.
      /// </summary>
      public pstor002( IGxContext context )
      {
         this.context = context;
			IsMain = false;
      }

      public void execute( ref string aP0_XMLBase64 ,
                           string aP1_XMLContent ,
                           short aP2_TipoArchivoStorage ,
                           SdtSDTStorageObjectMetadata aP3_SDTStorageObjectMetadata ,
                           out string aP4_FileName ,
                           ref string aP5_Path ,
                           out string aP6_BucketName ,
                           out short aP7_ErrorCode ,
                           out string aP8_ErrorDsc )
      {
         this.AV20XMLBase64 = aP0_XMLBase64;
         this.AV44XMLContent = aP1_XMLContent;
         this.AV34TipoArchivoStorage = aP2_TipoArchivoStorage;
         this.AV39SDTStorageObjectMetadata = aP3_SDTStorageObjectMetadata;
         this.AV37FileName = "" ;
         this.AV29Path = aP5_Path;
         this.AV11BucketName = "" ;
         this.AV8ErrorCode = 0 ;
         this.AV9ErrorDsc = "" ;
         // initialize runs after the inputs are copied but resets only the outputs and working
         // fields, so XMLBase64, XMLContent, Path and the metadata object survive it.
         initialize();
         ExecutePrivate();
         // Outputs are copied back on every return from ExecutePrivate, including the early return
         // for missing XML, where ErrorCode is 500.
         aP0_XMLBase64=this.AV20XMLBase64;
         aP4_FileName=this.AV37FileName;
         aP5_Path=this.AV29Path;
         aP6_BucketName=this.AV11BucketName;
         aP7_ErrorCode=this.AV8ErrorCode;
         aP8_ErrorDsc=this.AV9ErrorDsc;
      }

      /// <summary>
      /// Same call as execute, but the error description is returned as the function value, and the
      /// aP8_ErrorDsc field is used as the discarded out target.
      /// </summary>
      public string executeUdp( ref string aP0_XMLBase64 ,
                                string aP1_XMLContent ,
                                short aP2_TipoArchivoStorage ,
                                SdtSDTStorageObjectMetadata aP3_SDTStorageObjectMetadata ,
                                out string aP4_FileName ,
                                ref string aP5_Path ,
                                out string aP6_BucketName ,
                                out short aP7_ErrorCode )
      {
         execute(ref aP0_XMLBase64, aP1_XMLContent, aP2_TipoArchivoStorage, aP3_SDTStorageObjectMetadata, out aP4_FileName, ref aP5_Path, out aP6_BucketName, out aP7_ErrorCode, out aP8_ErrorDsc);
         return AV9ErrorDsc ;
      }

      /// <summary>
      /// Stores the same fields as execute but hands over to SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( ref string aP0_XMLBase64 ,
                                 string aP1_XMLContent ,
                                 short aP2_TipoArchivoStorage ,
                                 SdtSDTStorageObjectMetadata aP3_SDTStorageObjectMetadata ,
                                 out string aP4_FileName ,
                                 ref string aP5_Path ,
                                 out string aP6_BucketName ,
                                 out short aP7_ErrorCode ,
                                 out string aP8_ErrorDsc )
      {
         this.AV20XMLBase64 = aP0_XMLBase64;
         this.AV44XMLContent = aP1_XMLContent;
         this.AV34TipoArchivoStorage = aP2_TipoArchivoStorage;
         this.AV39SDTStorageObjectMetadata = aP3_SDTStorageObjectMetadata;
         this.AV37FileName = "" ;
         this.AV29Path = aP5_Path;
         this.AV11BucketName = "" ;
         this.AV8ErrorCode = 0 ;
         this.AV9ErrorDsc = "" ;
         SubmitImpl();
         aP0_XMLBase64=this.AV20XMLBase64;
         aP4_FileName=this.AV37FileName;
         aP5_Path=this.AV29Path;
         aP6_BucketName=this.AV11BucketName;
         aP7_ErrorCode=this.AV8ErrorCode;
         aP8_ErrorDsc=this.AV9ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Input is rejected only when both the Base64 text and the plain XML content are blank
         // after right-trimming. Either one alone is enough to continue.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV20XMLBase64), "") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV44XMLContent), "") == 0 )
            {
               AV8ErrorCode = 500;
               AV9ErrorDsc = "¡Faltan datos obligatorios: XML no informado!";
               cleanup();
               if (true) return;
            }
         }
         // A storage type of 0 means not given and falls back to type 1. Any other value is passed
         // on unchanged to pstor001 to pick the bucket.
         if ( (0==AV34TipoArchivoStorage) )
         {
            AV35AuxTipoArchivoStorage = 1;
         }
         else
         {
            AV35AuxTipoArchivoStorage = AV34TipoArchivoStorage;
         }
         GXt_char1 = AV11BucketName;
         new pstor001(context ).execute(  AV35AuxTipoArchivoStorage, out  GXt_char1) ;
         AV11BucketName = GXt_char1;
         // Current ticks followed by a new GUID give a string unique per call. pnuc046 writes its
         // result back into the same variable, and that result becomes both the folder and the
         // file base name.
         AV42AuxTicks = DateTime.Now.Ticks.ToString();
         AV41AuxGuid = System.Guid.NewGuid().ToString();
         AV40AuxFileName = AV42AuxTicks + AV41AuxGuid;
         new pnuc046(context ).gxep_md5string(  AV40AuxFileName, out  AV40AuxFileName) ;
         AV37FileName = StringUtil.Trim( AV40AuxFileName) + ".xml";
         AV29Path = StringUtil.Trim( AV40AuxFileName);
         // Object name is folder/file.xml.gz. For example, if the trimmed name is "abc", then
         // FileName is "abc.xml", Path is "abc" and FullPath is "abc/abc.xml.gz".
         AV30FullPath = AV29Path;
         AV30FullPath += "/";
         AV30FullPath = AV30FullPath + AV37FileName + ".gz";
         // A fresh collection is built on each run, so metadata from an earlier call on the same
         // object is not carried over.
         AV32StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV31StorageObjectMetadata.gxTpr_Key = "RepTipo";
         // Each numeric value is formatted by Str to a fixed width with no decimals (2, 10, 3, 7,
         // 3 and 10 digits for the numeric keys), and Trim removes the padding. So CFENumero 123
         // is stored as "123".
         AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTStorageObjectMetadata.gxTpr_Reptipo), 2, 0));
         AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
         AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV31StorageObjectMetadata.gxTpr_Key = "EmpCodigo";
         AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTStorageObjectMetadata.gxTpr_Empcodigo), 10, 0));
         AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
         AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV31StorageObjectMetadata.gxTpr_Key = "RUCEmissor";
         AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV39SDTStorageObjectMetadata.gxTpr_Rucemissor);
         AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
         AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV31StorageObjectMetadata.gxTpr_Key = "CFETipo";
         AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTStorageObjectMetadata.gxTpr_Cfetipo), 3, 0));
         AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
         AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV31StorageObjectMetadata.gxTpr_Key = "CFESerie";
         AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV39SDTStorageObjectMetadata.gxTpr_Cfeserie);
         AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
         AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV31StorageObjectMetadata.gxTpr_Key = "CFENumero";
         AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTStorageObjectMetadata.gxTpr_Cfenumero), 7, 0));
         AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
         AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV31StorageObjectMetadata.gxTpr_Key = "ExtensionArchivo";
         AV31StorageObjectMetadata.gxTpr_Value = "xml";
         AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
         AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV31StorageObjectMetadata.gxTpr_Key = "ReqTipo";
         AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTStorageObjectMetadata.gxTpr_Reqtipo), 3, 0));
         AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
         AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV31StorageObjectMetadata.gxTpr_Key = "PdeCodigo";
         AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTStorageObjectMetadata.gxTpr_Pdecodigo), 10, 0));
         AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
         AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV31StorageObjectMetadata.gxTpr_Key = "ReqRuc";
         AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV39SDTStorageObjectMetadata.gxTpr_Reqruc);
         AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
         AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV31StorageObjectMetadata.gxTpr_Key = "ReqServidor";
         AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV39SDTStorageObjectMetadata.gxTpr_Reqservidor);
         AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
         AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV31StorageObjectMetadata.gxTpr_Key = "ReqIdInHouse";
         // ReqIdInHouse is turned to text with ToString before trimming, unlike the other values,
         // which are either strings or formatted with Str.
         AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV39SDTStorageObjectMetadata.gxTpr_Reqidinhouse.ToString());
         AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
         AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV31StorageObjectMetadata.gxTpr_Key = "ReqES";
         AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV39SDTStorageObjectMetadata.gxTpr_Reqes);
         AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
         // Attempt counter for S111; it starts at 1, and the upload is tried three times in all
         // before the error is logged.
         AV43QtdTentativas = 1;
         /* Execute user subroutine: 'ENVIAR.XML' */
         S111 ();
         if (returnInSub) return;
         cleanup();
      }

      protected void S111( )
      {
         /* 'ENVIAR.XML' Routine */
         returnInSub = false;
         try
         {
            // With Base64 text present, the content to upload comes from pnuc098, which receives
            // both values by reference. Otherwise the plain XML content is uploaded as it is.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV20XMLBase64), "") != 0 )
            {
               new pnuc098(context ).execute(  "", ref  AV38ArquivoPuro, ref  AV20XMLBase64) ;
            }
            else
            {
               AV38ArquivoPuro = AV44XMLContent;
            }
            // The same storage object is reused on a retry; every property is set again, so no
            // value from a failed attempt remains.
            AV15StorageObject.gxTpr_Bucket = AV11BucketName;
            AV15StorageObject.gxTpr_Name = AV30FullPath;
            AV15StorageObject.gxTpr_Content = AV38ArquivoPuro;
            AV15StorageObject.gxTpr_Metadata = AV32StorageObjectMetadataCollection;
            AV16StorageObjectResult = AV14CloudStorage.uploadfile(AV15StorageObject);
            // Only status 200 counts as success. Any other code is returned as ErrorCode without a
            // retry, and only exceptions lead to another attempt.
            if ( AV16StorageObjectResult.gxTpr_Code == 200 )
            {
               AV8ErrorCode = 0;
               AV9ErrorDsc = "¡Archivo XML grabado correctamente!";
            }
            else
            {
               AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
               // The %1, %2 and %3 markers are filled with the bucket, the full path and the error
               // text by StringUtil.Format.
               AV9ErrorDsc = "[Falla al guardar XML en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               try
               {
                  // The response body is read as JSON. If it has no error message, the raw body
                  // goes into %3, and if parsing throws, the raw body is used as well.
                  AV33SDTStorageGCPRetorno.FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV33SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "") == 0 )
                  {
                     AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
                  }
                  else
                  {
                     AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, StringUtil.Trim( AV33SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "", "", "", "", "", "");
                  }
               }
               catch ( Exception e )
               {
                  AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
               }
               /* Execute user subroutine: 'GRABAR.LOG.ERROR' */
               S121 ();
               if (returnInSub) return;
            }
         }
         catch ( Exception e )
         {
            // Any exception in the try block sets code 999, including one thrown by the logging
            // call S121, and so counts as a failed attempt. Trace: attempt 1 fails, the counter
            // goes to 2 and S111 runs again; attempt 2 fails, the counter goes to 3; attempt 3
            // fails and the error is logged.
            AV8ErrorCode = 999;
            AV10AuxErrorDsc = e.ToString();
            AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
            if ( AV43QtdTentativas == 3 )
            {
               /* Execute user subroutine: 'GRABAR.LOG.ERROR' */
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               AV43QtdTentativas = (short)(AV43QtdTentativas+1);
               /* Execute user subroutine: 'ENVIAR.XML' */
               S111 ();
               if (returnInSub) return;
            }
         }
      }

      protected void S121( )
      {
         /* 'GRABAR.LOG.ERROR' Routine */
         returnInSub = false;
         // Logs the document's company, issuer RUC, CFE type, number and series with the current
         // ErrorCode and ErrorDsc, origin 44, the program name and type 1. LotCodigo and CAECodigo
         // are passed as they stand.
         new plog001(context ).execute(  AV39SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV39SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV39SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV39SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV39SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV26LotCodigo,  AV27CAECodigo,  44,  AV8ErrorCode,  AV9ErrorDsc,  AV46Pgmname,  1) ;
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Connections are closed only when this instance created the context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV37FileName = "";
         AV11BucketName = "";
         AV9ErrorDsc = "";
         GXt_char1 = "";
         AV42AuxTicks = "";
         AV41AuxGuid = "";
         AV40AuxFileName = "";
         AV30FullPath = "";
         AV32StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
         AV38ArquivoPuro = "";
         AV15StorageObject = new SdtStorageObject(context);
         AV16StorageObjectResult = new SdtStorageObjectResult(context);
         AV14CloudStorage = new SdtCloudStorage(context);
         AV33SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
         AV10AuxErrorDsc = "";
         // The program name is fixed here and passed to plog001 when an error is logged.
         AV46Pgmname = "";
         /* GeneXus formulas. */
         AV46Pgmname = "PSTOR002";
      }

      private short AV34TipoArchivoStorage ;
      private short AV8ErrorCode ;
      private short AV35AuxTipoArchivoStorage ;
      private short AV43QtdTentativas ;
      private long AV26LotCodigo ;
      private long AV27CAECodigo ;
      private string GXt_char1 ;
      private string AV46Pgmname ;
      /// <summary>
      /// Checked after each S111 and S121 call so that a subroutine can end its caller early; each
      /// subroutine resets it to false on entry.
      /// </summary>
      private bool returnInSub ;
      private string AV20XMLBase64 ;
      private string AV44XMLContent ;
      private string AV38ArquivoPuro ;
      private string AV37FileName ;
      private string AV29Path ;
      private string AV11BucketName ;
      private string AV9ErrorDsc ;
      private string AV42AuxTicks ;
      private string AV41AuxGuid ;
      private string AV40AuxFileName ;
      private string AV30FullPath ;
      private string AV10AuxErrorDsc ;
      private string aP0_XMLBase64 ;
      private SdtSDTStorageObjectMetadata AV39SDTStorageObjectMetadata ;
      private string aP5_Path ;
      private GXExternalCollection<SdtStorageObjectMetadata> AV32StorageObjectMetadataCollection ;
      private SdtStorageObjectMetadata AV31StorageObjectMetadata ;
      private SdtStorageObject AV15StorageObject ;
      private SdtStorageObjectResult AV16StorageObjectResult ;
      private SdtCloudStorage AV14CloudStorage ;
      private SdtSDTStorageGCPRetorno AV33SDTStorageGCPRetorno ;
      private string aP4_FileName ;
      private string aP6_BucketName ;
      private short aP7_ErrorCode ;
      private string aP8_ErrorDsc ;
   }

}
