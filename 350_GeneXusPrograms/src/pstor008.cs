/*
 * Uploads one XML document to cloud storage with metadata, and reports the outcome through an
 * error code and a description. The execute entry points copy their arguments into fields, call
 * initialize, then run executePrivate. executePrivate checks the mandatory inputs, builds the
 * object path and the metadata list, and calls S111. S111 makes the upload, retries on exceptions,
 * and calls S121 to write a process-log entry on failure. All routines share state through the AV
 * fields, so initialize must run before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
namespace GeneXus.Programs
{
	public class pstor008 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, so IsMain makes
		/// cleanup close the connections this instance opened.
		/// </summary>
		public pstor008( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pstor008( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_XMLBase64 ,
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
			// initialize resets the working objects after the inputs are stored; it does not touch
			// the input fields set above.
			initialize();
			executePrivate();
			aP7_ErrorCode=this.AV17ErrorCode;
			aP8_ErrorDsc=this.AV18ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the description comes back as the return value and the code
		/// through the out parameter.
		/// </summary>
		public string executeUdp( string aP0_XMLBase64 ,
                                string aP1_XMLContent ,
                                string aP2_Path ,
                                short aP3_TipoArchivoStorage ,
                                SdtSDTStorageObjectMetadata aP4_SDTStorageObjectMetadata ,
                                string aP5_FileName ,
                                string aP6_BucketName ,
                                out short aP7_ErrorCode )
		{
			execute(aP0_XMLBase64, aP1_XMLContent, aP2_Path, aP3_TipoArchivoStorage, aP4_SDTStorageObjectMetadata, aP5_FileName, aP6_BucketName, out aP7_ErrorCode, out aP8_ErrorDsc);
			return AV18ErrorDsc ;
		}

		/// <summary>
		/// Runs the upload on a thread-pool thread using a separate instance that carries the
		/// inputs and a submit copy of this context's configuration. The out values are read from
		/// this instance, not the queued one, so they come back before the background run reports
		/// anything.
		/// </summary>
		public void executeSubmit( string aP0_XMLBase64 ,
                                 string aP1_XMLContent ,
                                 string aP2_Path ,
                                 short aP3_TipoArchivoStorage ,
                                 SdtSDTStorageObjectMetadata aP4_SDTStorageObjectMetadata ,
                                 string aP5_FileName ,
                                 string aP6_BucketName ,
                                 out short aP7_ErrorCode ,
                                 out string aP8_ErrorDsc )
		{
			pstor008 objpstor008;
			objpstor008 = new pstor008();
			objpstor008.AV31XMLBase64 = aP0_XMLBase64;
			objpstor008.AV32XMLContent = aP1_XMLContent;
			objpstor008.AV22Path = aP2_Path;
			objpstor008.AV30TipoArchivoStorage = aP3_TipoArchivoStorage;
			objpstor008.AV25SDTStorageObjectMetadata = aP4_SDTStorageObjectMetadata;
			objpstor008.AV19FileName = aP5_FileName;
			objpstor008.AV14BucketName = aP6_BucketName;
			objpstor008.AV17ErrorCode = 0 ;
			objpstor008.AV18ErrorDsc = "" ;
			objpstor008.context.SetSubmitInitialConfig(context);
			objpstor008.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpstor008));
			aP7_ErrorCode=this.AV17ErrorCode;
			aP8_ErrorDsc=this.AV18ErrorDsc;
		}

		/// <summary>
		/// Thread-pool entry point: any exception from the background run is written to the event
		/// log and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pstor008)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Fails with code 500 when both content inputs are blank, or the file name or bucket
			// is blank; RTrim means text made only of trailing spaces counts as blank.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV31XMLBase64 )) && String.IsNullOrEmpty(StringUtil.RTrim( AV32XMLContent ))) || String.IsNullOrEmpty(StringUtil.RTrim( AV19FileName )) || String.IsNullOrEmpty(StringUtil.RTrim( AV14BucketName )) )
			{
				AV17ErrorCode = 500;
				AV18ErrorDsc = "¡Faltan datos obligatorios!";
				cleanup();
			}
			else
			{
				if ( 0 == AV30TipoArchivoStorage )
				{
					AV13AuxTipoArchivoStorage = 1;
				}
				else
				{
					AV13AuxTipoArchivoStorage = AV30TipoArchivoStorage;
				}
				AV20FullPath = "";
				// A non-empty path gets a trailing slash unless its final character is already
				// one. For example, path "a/b" and file name "x" give "a/b/x.gz", while an empty
				// path gives just "x.gz".
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22Path)) )
				{
					AV20FullPath = AV22Path;
					if ( StringUtil.StrCmp(StringUtil.Substring( AV22Path, StringUtil.Len( AV22Path), 1), "/") != 0 )
					{
						AV20FullPath += "/";
					}
				}
				AV20FullPath = AV20FullPath + AV19FileName + ".gz";
				// Each of the thirteen metadata entries gets a new object, so the collection never
				// holds the same instance twice.
				AV28StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
				AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
				AV27StorageObjectMetadata.gxTpr_Key = "RepTipo";
				// Numbers go through Str with a fixed width and no decimals, then Trim; for
				// example, a value of 5 at width 2 gives " 5" and is stored as "5".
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
				// The extension entry is fixed to "xml" whatever the input.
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
				AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV25SDTStorageObjectMetadata.gxTpr_Reqidinhouse.ToString());
				AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
				AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
				AV27StorageObjectMetadata.gxTpr_Key = "ReqES";
				AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV25SDTStorageObjectMetadata.gxTpr_Reqes);
				AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
				// The attempt counter starts at 1. S111 raises it before each retry and stops
				// retrying once it reaches 3.
				AV23QtdTentativas = 1;
				S111( ) ;
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				cleanup();
			}
		}

		/// <summary>
		/// Performs one upload attempt. A response code of 200 means success. Any other code is
		/// returned as the error code, the failure is logged and there is no retry. An exception
		/// gives code 999 and triggers a recursive retry, so there are at most three attempts in
		/// total.
		/// </summary>
		protected void S111( )
		{
			/* 'UPLOAD FILE GCP AUX' Routine */
			try
			{
				// Non-blank Base64 input takes precedence. pnuc098 receives it and fills
				// AV8ArquivoPuro, which becomes the upload content. Otherwise the plain XML text
				// is sent as it is.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31XMLBase64)) )
				{
					new pnuc098(context ).execute(  "", ref  AV8ArquivoPuro, ref  AV31XMLBase64) ;
				}
				else
				{
					AV8ArquivoPuro = AV32XMLContent;
				}
				AV26StorageObject.gxTpr_Bucket = AV14BucketName;
				AV26StorageObject.gxTpr_Name = AV20FullPath;
				AV26StorageObject.gxTpr_Content = AV8ArquivoPuro;
				AV26StorageObject.gxTpr_Metadata = AV28StorageObjectMetadataCollection;
				AV29StorageObjectResult = AV16CloudStorage.uploadfile(AV26StorageObject);
				if ( AV29StorageObjectResult.gxTpr_Code == 200 )
				{
					AV17ErrorCode = 0;
					AV18ErrorDsc = "¡Archivo XML actualizado correctamente!";
				}
				else
				{
					// The storage response code is narrowed to short and becomes the caller's
					// error code.
					AV17ErrorCode = (short)(AV29StorageObjectResult.gxTpr_Code);
					// The template's %1, %2 and %3 are filled by StringUtil.Format with the
					// bucket, the full path and an error detail.
					AV18ErrorDsc = "[Falla al actualizar XML en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// The response body is parsed as JSON to extract an error message. If the
						// message is blank, the raw body is used instead.
						AV24SDTStorageGCPRetorno.FromJSonString(AV29StorageObjectResult.gxTpr_Content, null);
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message)) )
						{
							AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, AV14BucketName, AV20FullPath, AV29StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
						}
						else
						{
							AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, AV14BucketName, AV20FullPath, StringUtil.Trim( AV24SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "", "", "", "", "", "");
						}
					}
					catch ( Exception e )
					{
						AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, AV14BucketName, AV20FullPath, AV29StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
					}
					// A non-200 response is logged once here and never retried.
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
				AV17ErrorCode = 999;
				AV9AuxErrorDsc = e.ToString();
				AV18ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV9AuxErrorDsc) + "]";
				// Only the final failed attempt is logged. Attempts 1 and 2 recurse without
				// writing to the log, so after an earlier failure a later success simply
				// overwrites the code and description.
				if ( AV23QtdTentativas == 3 )
				{
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					AV23QtdTentativas = (short)(AV23QtdTentativas+1);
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
		/// Writes one process-log entry through plog001 with the document identifiers from the
		/// input metadata, the current error code and description, and the program name set in
		/// initialize.
		/// </summary>
		protected void S121( )
		{
			/* 'INSERT LOG PROCESO' Routine */
			new plog001(context ).execute(  AV25SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV25SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV25SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV25SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV25SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV21LotCodigo,  AV15CAECodigo,  44,  AV17ErrorCode,  AV18ErrorDsc,  AV36Pgmname,  1) ;
		}

		/// <summary>
		/// Called at the end of every executePrivate path. It closes connections only when this
		/// instance owns its context.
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
		/// Creates fresh working objects so that state from an earlier run does not carry into the
		/// metadata collection, the storage request or the parsed response. It also sets the
		/// program name used by the log entry and clears the context's error flag.
		/// </summary>
		public override void initialize( )
		{
			AV20FullPath = "";
			AV28StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV8ArquivoPuro = "";
			AV26StorageObject = new SdtStorageObject(context);
			AV29StorageObjectResult = new SdtStorageObjectResult(context);
			AV16CloudStorage = new SdtCloudStorage(context);
			AV24SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV9AuxErrorDsc = "";
			AV36Pgmname = "";
			/* GeneXus formulas. */
			AV36Pgmname = "PSTOR008";
			AV36Pgmname = "PSTOR008";
			context.Gx_err = 0;
		}

		private short AV30TipoArchivoStorage ;
		private short AV17ErrorCode ;
		private short AV13AuxTipoArchivoStorage ;
		/// <summary>
		/// Attempt counter for S111's retry logic; only the values 1 to 3 are ever reached.
		/// </summary>
		private short AV23QtdTentativas ;
		/// <summary>
		/// This field and AV15CAECodigo are passed to the log entry but are never assigned here, so
		/// they go out as 0.
		/// </summary>
		private long AV21LotCodigo ;
		private long AV15CAECodigo ;
		private String AV36Pgmname ;
		private bool returnInSub ;
		private String AV31XMLBase64 ;
		private String AV32XMLContent ;
		private String AV8ArquivoPuro ;
		private String AV22Path ;
		private String AV19FileName ;
		private String AV14BucketName ;
		private String AV18ErrorDsc ;
		private String AV20FullPath ;
		private String AV9AuxErrorDsc ;
		private short aP7_ErrorCode ;
		private String aP8_ErrorDsc ;
		private GXExternalCollection<SdtStorageObjectMetadata> AV28StorageObjectMetadataCollection ;
		private SdtStorageObjectResult AV29StorageObjectResult ;
		private SdtStorageObject AV26StorageObject ;
		private SdtStorageObjectMetadata AV27StorageObjectMetadata ;
		private SdtCloudStorage AV16CloudStorage ;
		private SdtSDTStorageGCPRetorno AV24SDTStorageGCPRetorno ;
		private SdtSDTStorageObjectMetadata AV25SDTStorageObjectMetadata ;
	}

}
