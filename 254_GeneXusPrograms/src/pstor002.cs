/*
 * Uploads an XML document to cloud storage under a generated unique name and reports where it was
 * stored. The XML arrives either Base64-encoded, in which case pnuc098 decodes it, or as plain
 * text. pstor001 maps the storage type to a bucket name, and a name built from the current ticks
 * and a new GUID, reshaped by pnuc046, becomes both the folder and the file name. The caller's
 * metadata is copied into key/value pairs attached to the object, S111 uploads it with up to three
 * attempts on exceptions, and S121 hands any failure to plog001.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pstor002 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores, so IsMain is true and
		/// cleanup will close the connections this instance opened.
		/// </summary>
		public pstor002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing
		/// connections the caller still owns.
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
		/// Synchronous entry point. It stores the inputs in fields and clears the outputs, so a run
		/// that stops early returns empty strings and code 0 unless they were overwritten. It then
		/// runs initialize and executePrivate and copies the fields back to the out parameters.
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
		/// Function-style wrapper around execute that returns the error description; the ninth out
		/// value is written to the aP8_ErrorDsc field.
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
			execute(aP0_XMLBase64, aP1_XMLContent, aP2_TipoArchivoStorage, aP3_SDTStorageObjectMetadata, out aP4_FileName, out aP5_Path, out aP6_BucketName, out aP7_ErrorCode, out aP8_ErrorDsc);
			return AV9ErrorDsc ;
		}

		/// <summary>
		/// Runs the upload on a thread-pool thread using a fresh instance whose context takes the
		/// caller's submit configuration. The call returns without waiting, and its out values are
		/// copied from this instance's own fields.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpstor002);
			aP4_FileName=this.AV37FileName;
			aP5_Path=this.AV29Path;
			aP6_BucketName=this.AV11BucketName;
			aP7_ErrorCode=this.AV8ErrorCode;
			aP8_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback: writes any exception from the queued instance to the event log and
		/// rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pstor002)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// If both inputs are blank after trailing spaces are trimmed, there is nothing to
			// upload. This sets error 500 and returns before the bucket lookup or name generation.
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV20XMLBase64), "")==0) && (StringUtil.StrCmp(StringUtil.RTrim( AV44XMLContent), "")==0) )
			{
				AV8ErrorCode = 500;
				AV9ErrorDsc = "¡Faltan datos obligatorios: XML no informado!";
				cleanup();
				if (true) return;
			}
			// Type 0 is treated as type 1, so pstor001 resolves the bucket for type 1; any other
			// value is passed through unchanged.
			if ( AV34TipoArchivoStorage == 0 )
			{
				AV35AuxTipoArchivoStorage = 1;
			}
			else
			{
				AV35AuxTipoArchivoStorage = AV34TipoArchivoStorage;
			}
			// GXt_char1 carries pstor001's out value into the bucket name.
			GXt_char1 = AV11BucketName;
			new GeneXus.Programs.pstor001(context ).execute(  AV35AuxTipoArchivoStorage, out  GXt_char1) ;
			AV11BucketName = GXt_char1;
			// Ticks followed by a GUID form the seed, which pnuc046 replaces in place. If the
			// result is abc, then FileName is abc.xml, Path is abc and FullPath is abc/abc.xml.gz.
			AV42AuxTicks = System.DateTime.Now.Ticks.ToString();
			AV41AuxGuid = System.Guid.NewGuid().ToString();
			AV40AuxFileName = AV42AuxTicks + AV41AuxGuid;
			new GeneXus.Programs.pnuc046(context ).gxep_md5string(  AV40AuxFileName, out  AV40AuxFileName) ;
			AV37FileName = StringUtil.Trim( AV40AuxFileName)+".xml";
			AV29Path = StringUtil.Trim( AV40AuxFileName);
			AV30FullPath = AV29Path;
			AV30FullPath += "/";
			AV30FullPath = AV30FullPath + AV37FileName + ".gz";
			// Rebuilds the metadata list from scratch and appends one key/value pair per field of
			// the caller's metadata, creating a new entry object for each pair. Numeric fields go
			// through Str with a width and zero decimals and are then trimmed, so a RepTipo of 5
			// becomes " 5" and then "5".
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
			// The extension entry is fixed to xml whatever the input.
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
			// Attempt counter for S111. It must start at 1 so the retry branch stops after the
			// third attempt that throws.
			AV43QtdTentativas = 1;
			/* Execute user subroutine: 'GRAVAR.XML.STORAGE' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// cleanup runs on each exit path of this method, including the early return for
			// missing XML.
			cleanup();
		}

		/// <summary>
		/// Upload routine: picks the XML source, fills the storage object and calls uploadfile. A
		/// non-200 result takes its error from the response and is logged once, with no retry. An
		/// exception sets code 999 and calls S111 again recursively until AV43QtdTentativas reaches
		/// 3, logging only then; with three consecutive exceptions the counter goes 1, 2, 3 and the
		/// third failure is logged.
		/// </summary>
		protected void S111( )
		{
			/* 'GRAVAR.XML.STORAGE' Routine */
			try
			{
				// Base64 input takes precedence when it is not blank, and pnuc098 fills
				// AV38ArquivoPuro from it. Otherwise the plain XMLContent is uploaded as is. This
				// choice is repeated on every retry.
				if ( (StringUtil.StrCmp(StringUtil.RTrim( AV20XMLBase64), "")!=0) )
				{
					new GeneXus.Programs.pnuc098(context ).execute( "", ref  AV38ArquivoPuro, ref  AV20XMLBase64) ;
				}
				else
				{
					AV38ArquivoPuro = AV44XMLContent;
				}
				// The object name is the generated full path, so each upload gets its own folder
				// inside the bucket.
				AV15StorageObject.gxTpr_Bucket = AV11BucketName;
				AV15StorageObject.gxTpr_Name = AV30FullPath;
				AV15StorageObject.gxTpr_Content = AV38ArquivoPuro;
				AV15StorageObject.gxTpr_Metadata = AV32StorageObjectMetadataCollection;
				AV16StorageObjectResult = AV14CloudStorage.uploadfile(AV15StorageObject);
				// Only code 200 counts as success; any other code is cast to short and becomes
				// ErrorCode.
				if ( AV16StorageObjectResult.gxTpr_Code == 200 )
				{
					AV8ErrorCode = 0;
					AV9ErrorDsc = "¡Archivo XML grabado correctamente!";
				}
				else
				{
					AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
					// Template where %1 is the bucket, %2 the full path and %3 the error detail;
					// StringUtil.Format fills it below.
					AV9ErrorDsc = "[Falla al guardar XML en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// Parses the response body as JSON to find an error message. If that
						// message is blank, or parsing throws, the raw response content is used as
						// the detail instead.
						AV33SDTStorageGCPRetorno.FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
						if ( (StringUtil.StrCmp(StringUtil.RTrim( AV33SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "")==0) )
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
					/* Execute user subroutine: 'GUARDAR.LOG' */
					S121 ();
					if (returnInSub) return;
				}
			}
			catch ( Exception e )
			{
				// Any exception during the attempt, including from decoding or uploadfile, sets
				// code 999 and a description that carries the full exception text.
				AV8ErrorCode = 999;
				AV10AuxErrorDsc = e.ToString();
				AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
				// The third attempt has thrown, so retrying stops and the failure is recorded.
				if ( AV43QtdTentativas == 3 )
				{
					/* Execute user subroutine: 'GUARDAR.LOG' */
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					// Increments the counter before recursing; the retry reuses the same bucket,
					// path and metadata.
					AV43QtdTentativas = (short)(AV43QtdTentativas+1);
					/* Execute user subroutine: 'GRAVAR.XML.STORAGE' */
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Passes the current ErrorCode and ErrorDsc to plog001, together with Empcodigo,
		/// Rucemissor, Cfetipo, Cfenumero and Cfeserie from the caller's metadata and the program
		/// name PSTOR002.
		/// </summary>
		protected void S121( )
		{
			/* 'GUARDAR.LOG' Routine */
			new GeneXus.Programs.plog001(context ).execute(  AV39SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV39SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV39SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV39SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV39SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV26LotCodigo,  AV27CAECodigo,  (short)(44),  AV8ErrorCode,  AV9ErrorDsc,  AV48Pgmname,  decimal.One) ;
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then exits the application context.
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
		/// Resets every working variable and creates the storage client, storage object, result and
		/// response holders that S111 relies on. Both execute and executeSubmit call it before
		/// executePrivate.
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
			AV14CloudStorage = new SdtCloudStorage( context);
			AV33SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV10AuxErrorDsc = "";
			AV48Pgmname = "";
			 AV48Pgmname = "PSTOR002" ;
			AV48Pgmname = "PSTOR002" ;
			context.Gx_err = 0;
		}

		private short AV34TipoArchivoStorage ;
		private short AV8ErrorCode ;
		private short AV35AuxTipoArchivoStorage ;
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
		private SdtSDTStorageObjectMetadata AV39SDTStorageObjectMetadata ;
		private GXExternalCollection<SdtStorageObjectMetadata> AV32StorageObjectMetadataCollection ;
		private SdtStorageObjectResult AV16StorageObjectResult ;
		private SdtStorageObject AV15StorageObject ;
		private SdtStorageObjectMetadata AV31StorageObjectMetadata ;
		private SdtSDTStorageGCPRetorno AV33SDTStorageGCPRetorno ;
	}

}
