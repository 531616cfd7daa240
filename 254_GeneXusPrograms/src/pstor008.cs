using System;

namespace GeneXus.Programs
{
	using System.Threading;
	using System.ServiceModel;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Data.NTier;
	using GeneXus.Utils;
	[XmlSerializerFormat]
	public class pstor008 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns a new context, loads the data stores, and marks itself
		/// as main so cleanup closes the connections it opened.
		/// </summary>
		public pstor008( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain is false so cleanup leaves the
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

		/// <summary>
		/// Synchronous entry point. The error code starts at 0 and the description at empty, so a
		/// successful run returns 0 and the success text set in S111. initialize must run before
		/// executePrivate because it creates the storage, result and metadata objects that S111
		/// dereferences.
		/// </summary>
		public void execute( string aP0_XMLBase64 ,
							 string aP1_XMLContent ,
							 string aP2_Path ,
							 short aP3_TipoArchivoStorage ,
							 [GxSerialize] SdtSDTStorageObjectMetadata aP4_SDTStorageObjectMetadata ,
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
			initialize();
			executePrivate();
			aP7_ErrorCode=this.AV17ErrorCode;
			aP8_ErrorDsc=this.AV18ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but it returns the error description instead of passing it out. The
		/// description goes through the aP8_ErrorDsc field, and the method returns the AV18ErrorDsc
		/// field.
		/// </summary>
		public string executeUdp( string aP0_XMLBase64 ,
								  string aP1_XMLContent ,
								  string aP2_Path ,
								  short aP3_TipoArchivoStorage ,
								  [GxSerialize] SdtSDTStorageObjectMetadata aP4_SDTStorageObjectMetadata ,
								  string aP5_FileName ,
								  string aP6_BucketName ,
								  out short aP7_ErrorCode )
		{
			execute(aP0_XMLBase64,aP1_XMLContent,aP2_Path,aP3_TipoArchivoStorage,aP4_SDTStorageObjectMetadata,aP5_FileName,aP6_BucketName, out aP7_ErrorCode, out aP8_ErrorDsc);
			return AV18ErrorDsc ;
		}

		/// <summary>
		/// Asynchronous entry point: it fills a fresh instance, queues that instance's
		/// executePrivate on the thread pool, and returns at once.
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
			// The new instance built its own context in the parameterless constructor; this copies
			// the submit settings from the calling context onto it.
			objpstor008.context.SetSubmitInitialConfig(context);
			objpstor008.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpstor008);
			// The out values are read from this instance's own fields, not from the queued
			// instance, and are assigned before the background work has run.
			aP7_ErrorCode=this.AV17ErrorCode;
			aP8_ErrorDsc=this.AV18ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback: stateInfo is the queued pstor008 instance. An exception is written
		/// to the event log and then rethrown on the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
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

		private void executePrivate( )
		{
			// Returns code 500 without uploading when the file name or bucket name is blank, or
			// when both XML inputs are blank. Only one of the two XML inputs is needed, and each
			// value is right-trimmed before the check, so whitespace-only input counts as missing.
			if ( ((String.IsNullOrEmpty(StringUtil.RTrim( AV31XMLBase64)) && String.IsNullOrEmpty(StringUtil.RTrim( AV32XMLContent))) || String.IsNullOrEmpty(StringUtil.RTrim( AV19FileName))) || String.IsNullOrEmpty(StringUtil.RTrim( AV14BucketName)) )
			{
				AV17ErrorCode = 500;
				AV18ErrorDsc = "¡Faltan datos obligatorios!";
				cleanup();
				if (true) return;
			}
			// A storage type of 0 is replaced by 1; any other value is copied as given.
			if ( 0 == AV30TipoArchivoStorage )
			{
				AV13AuxTipoArchivoStorage = 1;
			}
			else
			{
				AV13AuxTipoArchivoStorage = AV30TipoArchivoStorage;
			}
			// Adds a "/" only when the path does not already end with one, so that a path of
			// "in/2024" plus file name "doc" gives "in/2024/doc.gz". An empty path gives just
			// "doc.gz".
			AV20FullPath = "";
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV22Path)) )
			{
				AV20FullPath = AV22Path;
				if ( StringUtil.StrCmp(StringUtil.Substring( AV22Path, StringUtil.Len( AV22Path), 1), "/") != 0 )
				{
					AV20FullPath += "/";
				}
			}
			AV20FullPath += AV19FileName+".gz";
			// Builds a fresh collection on every run, so a retry inside S111 reuses this same
			// metadata rather than adding the entries again.
			AV28StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV27StorageObjectMetadata.gxTpr_Key = "RepTipo";
			// Numeric fields go through Str with a fixed length and zero decimals, and Trim then
			// removes the padding, so a value of 5 formatted as Str(5, 2, 0) ends up as "5".
			// String fields are only trimmed.
			AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV25SDTStorageObjectMetadata.gxTpr_Reptipo, 2, 0));
			AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
			AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV27StorageObjectMetadata.gxTpr_Key = "EmpCodigo";
			AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV25SDTStorageObjectMetadata.gxTpr_Empcodigo, 10, 0));
			AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
			AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV27StorageObjectMetadata.gxTpr_Key = "RUCEmissor";
			AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV25SDTStorageObjectMetadata.gxTpr_Rucemissor);
			AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
			AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV27StorageObjectMetadata.gxTpr_Key = "CFETipo";
			AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV25SDTStorageObjectMetadata.gxTpr_Cfetipo, 3, 0));
			AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
			AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV27StorageObjectMetadata.gxTpr_Key = "CFESerie";
			AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV25SDTStorageObjectMetadata.gxTpr_Cfeserie);
			AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
			AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV27StorageObjectMetadata.gxTpr_Key = "CFENumero";
			AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV25SDTStorageObjectMetadata.gxTpr_Cfenumero, 7, 0));
			AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
			AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV27StorageObjectMetadata.gxTpr_Key = "ExtensionArchivo";
			// The file extension is a constant "xml" and does not depend on the input.
			AV27StorageObjectMetadata.gxTpr_Value = "xml";
			AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
			AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV27StorageObjectMetadata.gxTpr_Key = "ReqTipo";
			AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV25SDTStorageObjectMetadata.gxTpr_Reqtipo, 3, 0));
			AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
			AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV27StorageObjectMetadata.gxTpr_Key = "PdeCodigo";
			AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV25SDTStorageObjectMetadata.gxTpr_Pdecodigo, 10, 0));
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
			// Attempt counter read by S111. It starts at 1, and S111 allows at most 3 attempts
			// when exceptions occur.
			AV23QtdTentativas = 1;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		/// <summary>
		/// When XML base64 text is given, it takes precedence over the plain content. It is passed
		/// with AV8ArquivoPuro by reference to pnuc098, and AV8ArquivoPuro is then uploaded. A
		/// result code of exactly 200 counts as success. Any other code is copied into the error
		/// code and is logged, with no retry.
		/// </summary>
		protected void S111( )
		{
			try
			{
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV31XMLBase64)) )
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
					AV17ErrorCode = (short)(AV29StorageObjectResult.gxTpr_Code);
					// The %1, %2 and %3 placeholders receive the bucket, the full object path, and
					// the error message from the response. The raw response content is used
					// instead when that message is empty or the content cannot be parsed as JSON.
					AV18ErrorDsc = "[Falla al actualizar XML en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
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
					S121 ();
					if (returnInSub) return;
				}
			}
			catch ( Exception e )
			{
				// An exception from the decode, the upload or the logging gives code 999, with the
				// exception text in the description. Attempts 1 and 2 increment the counter and
				// call S111 again recursively. Only the third failure is logged.
				AV17ErrorCode = 999;
				AV9AuxErrorDsc = e.ToString();
				AV18ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV9AuxErrorDsc) + "]";
				if ( AV23QtdTentativas == 3 )
				{
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					AV23QtdTentativas = (short)(AV23QtdTentativas+1);
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Writes the current error code and description to the log through plog001, together with
		/// the document fields from the input metadata and the program name. AV21LotCodigo and
		/// AV15CAECodigo are not set in this class, so they pass their default of 0.
		/// </summary>
		protected void S121( )
		{
			/* Private Subroutine */
			new plog001(context ).execute(  AV25SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV25SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV25SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV25SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV25SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV21LotCodigo,  AV15CAECodigo,  44,  AV17ErrorCode,  AV18ErrorDsc,  AV36Pgmname,  1) ;
		}

		/// <summary>
		/// Called on every exit path of executePrivate. Connections are closed only when this
		/// instance owns its context (IsMain).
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
		/// Creates the working objects and resets the string fields. Entry points call it once per
		/// run, before executePrivate. The program name set here is the one S121 passes to the log.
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
			AV36Pgmname = "PSTOR008";
			/* GeneXus formulas. */
			AV36Pgmname = "PSTOR008";
			context.Gx_err = 0;
		}

		private short AV30TipoArchivoStorage ;
		private short AV17ErrorCode ;
		private short AV13AuxTipoArchivoStorage ;
		private short AV23QtdTentativas ;
		private long AV21LotCodigo ;
		private long AV15CAECodigo ;
		private String AV36Pgmname ;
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
		private SdtCloudStorage AV16CloudStorage ;
		private short aP7_ErrorCode ;
		private string aP8_ErrorDsc ;
		private GXExternalCollection<SdtStorageObjectMetadata> AV28StorageObjectMetadataCollection ;
		private SdtStorageObjectResult AV29StorageObjectResult ;
		private SdtStorageObject AV26StorageObject ;
		private SdtStorageObjectMetadata AV27StorageObjectMetadata ;
		private SdtSDTStorageGCPRetorno AV24SDTStorageGCPRetorno ;
		private SdtSDTStorageObjectMetadata AV25SDTStorageObjectMetadata ;
	}
}
