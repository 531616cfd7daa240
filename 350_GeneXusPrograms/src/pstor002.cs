/*
 * Uploads an XML document to a cloud storage bucket and reports where it was stored. A caller
 * passes the XML either Base64-encoded or as plain text, along with a storage-type code and a
 * metadata record. execute copies these into fields, initialize builds fresh working objects, and
 * executePrivate validates the input, resolves the bucket through pstor001, builds a unique object
 * name and a set of metadata tags, then hands off to S111. S111 performs the upload and retries
 * when it throws, and its failure paths call S121 to write a log entry. Results come back through
 * the file name, path, bucket, error code and error description outputs.
 */
using com.genexus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
using System.Threading;
	public class pstor002 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context and loads the data stores, and IsMain
		/// = true makes cleanup close this context's connections.
		/// </summary>
		public pstor002( )
		{
			context = new GxContext();

			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares the caller's context, and IsMain =
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public pstor002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs are reset before initialize and executePrivate run, so a run that stops early
		/// (such as one with no XML) still returns an empty name, path and bucket with the error
		/// fields set.
		/// </summary>
		public void execute( string aP0_XMLBase64 ,
							 string aP1_XMLContent ,
							 short aP2_TipoArchivoStorage ,
							 SdtSDTStorageObjectMetadata aP3_SDTStorageObjectMetadata ,
							 out string aP4_FileName ,
							 out string aP5_Path ,
							 out string aP6_BucketName ,
							 out short aP7_ErrorCode ,
							 out string aP8_ErrorDsc )
		{
			this.AV20XMLBase64 = aP0_XMLBase64;
			this.AV44XMLContent = aP1_XMLContent;
			this.AV34TipoArchivoStorage = aP2_TipoArchivoStorage;
			this.AV39SDTStorageObjectMetadata = aP3_SDTStorageObjectMetadata;
			this.AV37FileName = "" ;
			this.AV29Path = "" ;
			this.AV11BucketName = "" ;
			this.AV8ErrorCode = 0 ;
			this.AV9ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP4_FileName=this.AV37FileName;
			aP5_Path=this.AV29Path;
			aP6_BucketName=this.AV11BucketName;
			aP7_ErrorCode=this.AV8ErrorCode;
			aP8_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Same as execute, except that the error description is the return value instead of an out
		/// parameter.
		/// </summary>
		public string executeUdp( string aP0_XMLBase64 ,
								  string aP1_XMLContent ,
								  short aP2_TipoArchivoStorage ,
								  SdtSDTStorageObjectMetadata aP3_SDTStorageObjectMetadata ,
								  out string aP4_FileName ,
								  out string aP5_Path ,
								  out string aP6_BucketName ,
								  out short aP7_ErrorCode )
		{
			execute(aP0_XMLBase64, aP1_XMLContent, aP2_TipoArchivoStorage, aP3_SDTStorageObjectMetadata, out aP4_FileName, out aP5_Path, out aP6_BucketName, out aP7_ErrorCode, out aP8_ErrorDsc );
			return AV9ErrorDsc ;
		}

		/// <summary>
		/// Runs a separate instance on a thread pool thread, with a context configured from this
		/// one, and returns without waiting; the out parameters are read from this instance's
		/// fields, not from the queued instance.
		/// </summary>
		public void executeSubmit( string aP0_XMLBase64 ,
								   string aP1_XMLContent ,
								   short aP2_TipoArchivoStorage ,
								   SdtSDTStorageObjectMetadata aP3_SDTStorageObjectMetadata ,
								   out string aP4_FileName ,
								   out string aP5_Path ,
								   out string aP6_BucketName ,
								   out short aP7_ErrorCode ,
								   out string aP8_ErrorDsc )
		{
			pstor002 objpstor002;
			objpstor002 = new pstor002();
			objpstor002.AV20XMLBase64 = aP0_XMLBase64;
			objpstor002.AV44XMLContent = aP1_XMLContent;
			objpstor002.AV34TipoArchivoStorage = aP2_TipoArchivoStorage;
			objpstor002.AV39SDTStorageObjectMetadata = aP3_SDTStorageObjectMetadata;
			objpstor002.AV37FileName = "" ;
			objpstor002.AV29Path = "" ;
			objpstor002.AV11BucketName = "" ;
			objpstor002.AV8ErrorCode = 0 ;
			objpstor002.AV9ErrorDsc = "" ;
			objpstor002.context.SetSubmitInitialConfig(context);
			objpstor002.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpstor002);
			aP4_FileName=this.AV37FileName;
			aP5_Path=this.AV29Path;
			aP6_BucketName=this.AV11BucketName;
			aP7_ErrorCode=this.AV8ErrorCode;
			aP8_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Thread pool callback for executeSubmit: it writes any exception to the event log and
		/// then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				 ((pstor002)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20XMLBase64)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV44XMLContent)) ) )
			{
				// If both inputs are blank after right-trimming (null, empty or only spaces), the
				// run ends with code 500 before any storage call.
				AV8ErrorCode = 500 ;
				AV9ErrorDsc = "¡Faltan datos obligatorios: XML no informado!" ;
				cleanup();
				if (true) return;
			}
			// A type of 0 falls back to 1; the resolved type is used here only to pick the bucket
			// through pstor001.
			if ( AV34TipoArchivoStorage == 0 )
			{
				AV35AuxTipoArchivoStorage = 1 ;
			}
			else
			{
				AV35AuxTipoArchivoStorage = AV34TipoArchivoStorage ;
			}
			GXt_char1 = AV11BucketName;
			new pstor001(context ).execute(  AV35AuxTipoArchivoStorage, out  GXt_char1) ;
			AV11BucketName = GXt_char1;
			// The object name is the current tick count followed by a new GUID, passed through
			// pnuc046's gxep_md5string. Trimmed, that result becomes Path, FileName adds .xml, and
			// FullPath joins them, so a result of abc gives abc/abc.xml.gz.
			AV42AuxTicks = System.DateTime.Now.Ticks.ToString() ;
			AV41AuxGuid = System.Guid.NewGuid().ToString() ;
			AV40AuxFileName = AV42AuxTicks + AV41AuxGuid;
			new pnuc046(context ).gxep_md5string( AV40AuxFileName, out  AV40AuxFileName) ;
			AV37FileName = StringUtil.Trim( AV40AuxFileName) + ".xml";
			AV29Path = StringUtil.Trim( AV40AuxFileName);
			AV30FullPath = AV29Path;
			AV30FullPath += "/";
			AV30FullPath = AV30FullPath + AV37FileName + ".gz";
			// Thirteen key/value tags are attached to the uploaded object. Numeric fields go
			// through StringUtil.Str with a width and no decimals and are then trimmed, so a
			// CFETipo of 111 becomes the text 111. Text fields are only trimmed, and
			// ExtensionArchivo is fixed to xml.
			AV32StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "RepTipo";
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
			AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV39SDTStorageObjectMetadata.gxTpr_Reqidinhouse.ToString());
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "ReqES";
			AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV39SDTStorageObjectMetadata.gxTpr_Reqes);
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			// This attempt counter is read by S111: it starts at 1 and allows at most three upload
			// attempts when the upload throws.
			AV43QtdTentativas = 1 ;
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Every path ends in cleanup, which closes connections only for a standalone instance.
			cleanup();
			if (true) return;
		}

		/// <summary>
		/// A result code of 200 means success. Any other code is a failure that is described and
		/// logged but not retried; only an exception triggers a retry, which calls S111 again with
		/// the counter raised.
		/// </summary>
		protected void S111( )
		{
			/* 'UPLOADSTORAGE' Routine */
			try
			{
				// Base64 input takes priority: when present it goes to pnuc098, and
				// AV38ArquivoPuro receives the result; otherwise the plain XML content is uploaded
				// as it is.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20XMLBase64)) )
				{
					new pnuc098(context ).execute(  "",  ref  AV38ArquivoPuro,  ref  AV20XMLBase64) ;
				}
				else
				{
					AV38ArquivoPuro = AV44XMLContent;
				}
				// The bucket, full path, content and tags prepared in executePrivate are all set
				// before uploadfile, which returns the code and content checked below.
				AV15StorageObject.gxTpr_Bucket = AV11BucketName;
				AV15StorageObject.gxTpr_Name = AV30FullPath;
				AV15StorageObject.gxTpr_Content = AV38ArquivoPuro;
				AV15StorageObject.gxTpr_Metadata = AV32StorageObjectMetadataCollection;
				AV16StorageObjectResult = AV14CloudStorage.uploadfile(AV15StorageObject);
				if ( AV16StorageObjectResult.gxTpr_Code == 200 )
				{
					// On success the error code is cleared to 0 and the description carries the
					// success message.
					AV8ErrorCode = 0;
					AV9ErrorDsc = "¡Archivo XML grabado correctamente!" ;
				}
				else
				{
					// The result code becomes the error code, and %1, %2 and %3 in the template
					// are filled with the bucket, the full path and the error detail.
					AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
					AV9ErrorDsc = "[Falla al guardar XML en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// The detail comes from the error message parsed from the response JSON.
						// If that message is blank, or the content cannot be parsed, the raw
						// response content is used instead.
						AV33SDTStorageGCPRetorno.FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
						if ( ! ( StringUtil.Len( StringUtil.RTrim( AV33SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message)) > 0 ) )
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
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
				}
			}
			catch ( Exception e )
			{
				// Code 999 marks an exception during the call, with its full text in the
				// description. Trace: attempt 1 throws, the counter goes to 2 and S111 runs again;
				// attempt 2 throws, the counter goes to 3 and S111 runs a third time; a third
				// exception finds 3 and logs through S121 instead of retrying. Each retry repeats
				// the whole routine, including the Base64 step.
				AV8ErrorCode = 999;
				AV10AuxErrorDsc = e.ToString();
				AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
				if ( AV43QtdTentativas == 3 )
				{
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					AV43QtdTentativas = (short)(AV43QtdTentativas+1);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Writes the current error code and description to the log through plog001, along with
		/// identifiers from the caller's metadata and the program name set in initialize.
		/// AV26LotCodigo and AV27CAECodigo are not assigned in this class, so they go out as 0.
		/// </summary>
		protected void S121( )
		{
			/* 'GRABAR LOG' Routine */
			new plog001(context ).execute(  AV39SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV39SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV39SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV39SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV39SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV26LotCodigo,  AV27CAECodigo,  44,  AV8ErrorCode,  AV9ErrorDsc,  AV48Pgmname,  1) ;
		}

		/// <summary>
		/// Connections close only for a standalone instance; exitApplication is called in either
		/// case.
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
		/// Called by execute and executeSubmit before executePrivate. It clears the working strings
		/// and creates fresh storage, result and parse objects, and it sets AV48Pgmname, the
		/// program name that S121 logs.
		/// </summary>
		public override void initialize( )
		{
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
			AV48Pgmname = "";
			/* GeneXus formulas. */
			AV48Pgmname = "PSTOR002";
			AV48Pgmname = "PSTOR002";
			context.Gx_err = (short)(0);
		}

		private short AV34TipoArchivoStorage ;
		private short AV8ErrorCode ;
		private short AV35AuxTipoArchivoStorage ;
		/// <summary>
		/// Upload attempt number, from 1 to 3, used by S111.
		/// </summary>
		private short AV43QtdTentativas ;
		private long AV26LotCodigo ;
		private long AV27CAECodigo ;
		private string GXt_char1 ;
		private string AV48Pgmname ;
		private bool returnInSub ;
		private string AV20XMLBase64 ;
		private string AV44XMLContent ;
		private string AV38ArquivoPuro ;
		private string AV9ErrorDsc ;
		private string AV11BucketName ;
		private string AV42AuxTicks ;
		private string AV41AuxGuid ;
		private string AV40AuxFileName ;
		private string AV37FileName ;
		private string AV29Path ;
		private string AV30FullPath ;
		private string AV10AuxErrorDsc ;
		private SdtCloudStorage AV14CloudStorage ;
		private string aP4_FileName ;
		private string aP5_Path ;
		private string aP6_BucketName ;
		private short aP7_ErrorCode ;
		private string aP8_ErrorDsc ;
		private GXExternalCollection<SdtStorageObjectMetadata> AV32StorageObjectMetadataCollection ;
		private SdtStorageObjectResult AV16StorageObjectResult ;
		private SdtStorageObject AV15StorageObject ;
		private SdtStorageObjectMetadata AV31StorageObjectMetadata ;
		private SdtSDTStorageGCPRetorno AV33SDTStorageGCPRetorno ;
		private SdtSDTStorageObjectMetadata AV39SDTStorageObjectMetadata ;
	}

}
