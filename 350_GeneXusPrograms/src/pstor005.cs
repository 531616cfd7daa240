/*
 * Two procedures move files through a cloud storage bucket and report errors through codes and
 * messages rather than exceptions. pstor005 downloads the object named by a bucket, an optional
 * path and a file name with ".gz" appended, and returns its content. pstor015 uploads a base64
 * image under a freshly generated name and returns the name, path and bucket it chose. Both follow
 * the same order: execute copies inputs into fields and resets outputs, initialize creates the
 * storage helper objects, executePrivate does the work, and the fields are then copied to the out
 * parameters. Missing input gives code 500, a non-200 reply gives the reply's code, and an
 * exception gives 999.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Downloads one compressed object from storage and returns its content together with an error
	/// code and message.
	/// </summary>
	public class pstor005 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and sets IsMain, so cleanup closes the connections this instance
		/// opened.
		/// </summary>
		public pstor005( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme( "Blank") ;
		}

		/// <summary>
		/// Reuses the caller's context with IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pstor005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_BucketName ,
							 string aP1_Path ,
							 string aP2_FileName ,
							 out string aP3_FileContent ,
							 out short aP4_ErrorCode ,
							 out string aP5_ErrorDsc )
		{
			this.AV11BucketName = aP0_BucketName;
			this.AV29Path = aP1_Path;
			this.AV37FileName = aP2_FileName;
			this.AV38FileContent = "" ;
			this.AV8ErrorCode = 0 ;
			this.AV9ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP3_FileContent=this.AV38FileContent;
			aP4_ErrorCode=this.AV8ErrorCode;
			aP5_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Runs execute and returns the error description as the result instead of through an out
		/// parameter.
		/// </summary>
		public string executeUdp( string aP0_BucketName ,
								  string aP1_Path ,
								  string aP2_FileName ,
								  out string aP3_FileContent ,
								  out short aP4_ErrorCode )
		{
			execute(aP0_BucketName, aP1_Path, aP2_FileName, out aP3_FileContent, out aP4_ErrorCode, out aP5_ErrorDsc);
			return AV9ErrorDsc ;
		}

		/// <summary>
		/// Runs the download on a thread-pool thread using a separate instance that takes the
		/// caller's configuration through SetSubmitInitialConfig.
		/// </summary>
		public void executeSubmit( string aP0_BucketName ,
								   string aP1_Path ,
								   string aP2_FileName ,
								   out string aP3_FileContent ,
								   out short aP4_ErrorCode ,
								   out string aP5_ErrorDsc )
		{
			pstor005 objpstor005;
			objpstor005 = new pstor005();
			objpstor005.AV11BucketName = aP0_BucketName;
			objpstor005.AV29Path = aP1_Path;
			objpstor005.AV37FileName = aP2_FileName;
			objpstor005.AV38FileContent = "" ;
			objpstor005.AV8ErrorCode = 0 ;
			objpstor005.AV9ErrorDsc = "" ;
			objpstor005.context.SetSubmitInitialConfig(context);
			objpstor005.initialize();
			// Queues the worker instance as the callback state; this method returns without
			// waiting for the queued work to finish.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpstor005);
			aP3_FileContent=this.AV38FileContent;
			aP4_ErrorCode=this.AV8ErrorCode;
			aP5_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Thread-pool entry point; any exception is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pstor005)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// RTrim makes a name made only of spaces count as empty; if either name is missing, no
			// storage call is made.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV11BucketName)) )
			{
				/* 'MENSAJE FALTAN DATOS' */
				AV8ErrorCode = 500;
				AV9ErrorDsc = "¡Campos obligatorios no informados!";
				cleanup();
			}
			else
			{
				try
				{
					AV30FullPath = "";
					// Only a non-blank path is prefixed, and a slash is added unless the path
					// already ends with one. For example, path "docs" and file "a" give
					// "docs/a.gz", path "docs/" gives the same result, and an empty path gives
					// "a.gz".
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29Path)) )
					{
						AV30FullPath = AV29Path;
						if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
						{
							AV30FullPath = AV30FullPath + "/";
						}
					}
					AV30FullPath = AV30FullPath + StringUtil.Trim( AV37FileName) + ".gz";
					// The bucket and the full object name identify the object to fetch.
					AV15StorageObject.gxTpr_Bucket = AV11BucketName;
					AV15StorageObject.gxTpr_Name = AV30FullPath;
					AV16StorageObjectResult = AV14CloudStorage.downloadfile(AV15StorageObject);
					// Only code 200 counts as success, and the reply content is returned
					// unchanged.
					if ( AV16StorageObjectResult.gxTpr_Code == 200 )
					{
						AV38FileContent = AV16StorageObjectResult.gxTpr_Content;
						AV8ErrorCode = 0;
						AV9ErrorDsc = "¡Archivo descargado correctamente!";
					}
					else
					{
						// The storage status code is narrowed to short so it fits the error-code
						// output.
						AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
						// The %1..%3 placeholders are filled in by StringUtil.Format below. The
						// reply is parsed as JSON to extract its error message; if parsing throws
						// or the message is blank, the raw reply content fills %3 instead.
						AV9ErrorDsc = "[Falla al descargar archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
						try
						{
							AV34SDTStorageGCPRetorno.FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message)) )
							{
								AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
							}
							else
							{
								AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, StringUtil.Trim( AV34SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "", "", "", "", "", "");
							}
						}
						catch ( Exception e )
						{
							AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
						}
					}
				}
				catch ( Exception e )
				{
					// An exception from building the request or from the download gives code 999,
					// and the exception text is kept in the message.
					AV8ErrorCode = 999;
					AV10AuxErrorDsc = e.ToString();
					AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
				}
				// Both the success path and the failure path end here, so cleanup runs once per
				// call.
				cleanup();
			}
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Must run before executePrivate, which uses these helper objects without checking them
		/// for null.
		/// </summary>
		public override void initialize( )
		{
			AV30FullPath = "";
			AV15StorageObject = new SdtStorageObject(context);
			AV16StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage(context);
			AV34SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV10AuxErrorDsc = "";
			context.Gx_err = 0 ;
		}

		private short AV8ErrorCode ;
		private string AV38FileContent ;
		private string AV11BucketName ;
		private string AV29Path ;
		private string AV37FileName ;
		private string AV9ErrorDsc ;
		private string AV30FullPath ;
		private string AV10AuxErrorDsc ;
		private SdtCloudStorage AV14CloudStorage ;
		private string aP3_FileContent ;
		private short aP4_ErrorCode ;
		private string aP5_ErrorDsc ;
		private SdtStorageObjectResult AV16StorageObjectResult ;
		private SdtStorageObject AV15StorageObject ;
		private SdtSDTStorageGCPRetorno AV34SDTStorageGCPRetorno ;
	}

	/// <summary>
	/// Uploads a base64 image under a generated unique name, retrying up to three times on
	/// exceptions, and logs any failure.
	/// </summary>
	public class pstor015 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and sets IsMain, so cleanup closes the connections this instance
		/// opened.
		/// </summary>
		public pstor015( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme( "Blank") ;
		}

		/// <summary>
		/// Shares the caller's context with IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pstor015( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_imgBase64 ,
							 SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
							 string aP2_pExtensao ,
							 out string aP3_FileName ,
							 out string aP4_Path ,
							 out string aP5_BucketName ,
							 out short aP6_ErrorCode ,
							 out string aP7_ErrorDsc )
		{
			this.AV32imgBase64 = aP0_imgBase64;
			this.AV24SDTStorageObjectMetadata = aP1_SDTStorageObjectMetadata;
			this.AV34pExtensao = aP2_pExtensao;
			this.AV17FileName = "" ;
			this.AV20Path = "" ;
			this.AV12BucketName = "" ;
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP3_FileName=this.AV17FileName;
			aP4_Path=this.AV20Path;
			aP5_BucketName=this.AV12BucketName;
			aP6_ErrorCode=this.AV15ErrorCode;
			aP7_ErrorDsc=this.AV16ErrorDsc;
		}

		/// <summary>
		/// Runs execute and returns the error description as the result.
		/// </summary>
		public string executeUdp( string aP0_imgBase64 ,
								  SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
								  string aP2_pExtensao ,
								  out string aP3_FileName ,
								  out string aP4_Path ,
								  out string aP5_BucketName ,
								  out short aP6_ErrorCode )
		{
			execute(aP0_imgBase64, aP1_SDTStorageObjectMetadata, aP2_pExtensao, out aP3_FileName, out aP4_Path, out aP5_BucketName, out aP6_ErrorCode, out aP7_ErrorDsc);
			return AV16ErrorDsc ;
		}

		/// <summary>
		/// Runs the upload on a thread-pool thread using a separate instance; the method returns
		/// without waiting for that work.
		/// </summary>
		public void executeSubmit( string aP0_imgBase64 ,
								   SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
								   string aP2_pExtensao ,
								   out string aP3_FileName ,
								   out string aP4_Path ,
								   out string aP5_BucketName ,
								   out short aP6_ErrorCode ,
								   out string aP7_ErrorDsc )
		{
			pstor015 objpstor015;
			objpstor015 = new pstor015();
			objpstor015.AV32imgBase64 = aP0_imgBase64;
			objpstor015.AV24SDTStorageObjectMetadata = aP1_SDTStorageObjectMetadata;
			objpstor015.AV34pExtensao = aP2_pExtensao;
			objpstor015.AV17FileName = "" ;
			objpstor015.AV20Path = "" ;
			objpstor015.AV12BucketName = "" ;
			objpstor015.AV15ErrorCode = 0 ;
			objpstor015.AV16ErrorDsc = "" ;
			objpstor015.context.SetSubmitInitialConfig(context);
			objpstor015.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpstor015);
			aP3_FileName=this.AV17FileName;
			aP4_Path=this.AV20Path;
			aP5_BucketName=this.AV12BucketName;
			aP6_ErrorCode=this.AV15ErrorCode;
			aP7_ErrorDsc=this.AV16ErrorDsc;
		}

		/// <summary>
		/// Thread-pool entry point; any exception is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pstor015)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Only the image is required, and an image made only of spaces counts as missing. The
			// bucket name and the file name are produced by the code below, not supplied by the
			// caller.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32imgBase64)) )
			{
				/* 'MENSAJE FALTAN DATOS' */
				AV15ErrorCode = 500;
				AV16ErrorDsc = "¡Faltan datos obligatorios: Imagem no informado!";
				cleanup();
			}
			else
			{
				// GXt_char1 carries the bucket name returned through the out parameter of
				// pstor001.
				GXt_char1 = AV12BucketName;
				new pstor001(context ).execute(  5, out  GXt_char1) ;
				AV12BucketName = GXt_char1;
				// Joining clock ticks with a new GUID makes each source string unique. That string
				// is passed through pnuc046.gxep_md5string, and the result replaces it as the base
				// name.
				AV11AuxTicks = DateTime.Now.Ticks.ToString();
				AV10AuxGuid = Guid.NewGuid( ).ToString();
				AV9AuxFileName = AV11AuxTicks + AV10AuxGuid;
				new pnuc046(context ).gxep_md5string(  AV9AuxFileName, out  AV9AuxFileName) ;
				AV31extensao = "." + AV34pExtensao;
				// With base name "h" and extension "png", FileName is "h.png", Path is "h" and
				// FullPath is "h/h.png". Each upload therefore gets its own folder named after the
				// base name.
				AV17FileName = StringUtil.Trim( AV9AuxFileName) + AV31extensao;
				AV20Path = StringUtil.Trim( AV9AuxFileName);
				AV18FullPath = AV20Path;
				AV18FullPath = AV18FullPath + "/";
				AV18FullPath = AV18FullPath + AV17FileName;
				/* 'METADATA' */
				AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
				AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
				AV26StorageObjectMetadata.gxTpr_Key = "Content-Type";
				AV26StorageObjectMetadata.gxTpr_Value = "image/" + StringUtil.Lower( AV34pExtensao);
				AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
				// Counts upload attempts, starting at 1; S111 reads and increments this counter
				// when it retries.
				AV22QtdTentativas = 1;
				/* Execute user subroutine: 'CONECTAR_STORAGE' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				cleanup();
			}
		}

		/// <summary>
		/// Performs one upload attempt. A non-200 reply is reported and logged without a retry. An
		/// exception is retried by calling S111 again until the attempt counter reaches 3, so at
		/// most three uploads are tried and only the last exception's text is kept.
		/// </summary>
		protected void S111( )
		{
			/* 'CONECTAR_STORAGE' Routine */
			try
			{
				/* 'API_SOBE_IMAGEN' */
				AV25StorageObject = new SdtStorageObject(context);
				// A new storage object is built on every attempt, so a retry does not reuse the
				// state of the previous attempt.
				AV25StorageObject.gxTpr_Bucket = AV12BucketName;
				AV25StorageObject.gxTpr_Name = AV18FullPath;
				AV25StorageObject.gxTpr_Content = AV32imgBase64;
				AV33contentType = "image/" + StringUtil.Lower( AV34pExtensao);
				// The same content type is set on the object itself and in the metadata
				// collection.
				AV25StorageObject.gxTpr_Contenttype = AV33contentType;
				AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
				AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
				// Code 200 is the only reply treated as success.
				if ( AV28StorageObjectResult.gxTpr_Code == 200 )
				{
					AV15ErrorCode = 0;
					AV16ErrorDsc = "¡Imagem grabada correctamente!";
				}
				else
				{
					// The storage status code is narrowed to short so it fits the error-code
					// output.
					AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
					// The placeholders are filled the same way as in the download: the JSON error
					// message if one can be parsed and is non-blank, otherwise the raw reply. The
					// finished message is then logged through S121.
					AV16ErrorDsc = "[Falla al guardar imagem en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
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
					/* Execute user subroutine: 'ERRO AO GRAVAR LOG' */
					S121 ();
					if ( returnInSub ) return;
				}
			}
			catch ( Exception e )
			{
				// Code 999 and the exception text are set before any retry, so they remain in
				// place if the third attempt also fails.
				AV15ErrorCode = 999;
				AV8AuxErrorDsc = e.ToString();
				AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
				/* 'REINTENTO' */
				if ( AV22QtdTentativas == 3 )
				{
					/* Execute user subroutine: 'ERRO AO GRAVAR LOG' */
					S121 ();
					if ( returnInSub ) return;
				}
				else
				{
					// Retries by recursion; the recursion depth is bounded by the attempt counter.
					AV22QtdTentativas = (short)(AV22QtdTentativas+1);
					/* Execute user subroutine: 'CONECTAR_STORAGE' */
					S111 ();
					if ( returnInSub ) return;
				}
			}
		}

		/// <summary>
		/// Writes a log entry with the document identifiers from the caller's metadata object, the
		/// current error code and message, and the program name set in initialize.
		/// </summary>
		protected void S121( )
		{
			/* 'ERRO AO GRAVAR LOG' Routine */
			new plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  (long)(44),  AV15ErrorCode,  AV16ErrorDsc,  AV37Pgmname,  1) ;
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets every work field so each execute starts clean. It also sets the program name that
		/// S121 writes into the log.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			AV11AuxTicks = "";
			AV10AuxGuid = "";
			AV9AuxFileName = "";
			AV31extensao = "";
			AV18FullPath = "";
			AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV25StorageObject = new SdtStorageObject(context);
			AV33contentType = "";
			AV28StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage(context);
			AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV8AuxErrorDsc = "";
			AV37Pgmname = "";
			AV37Pgmname = "PSTOR015";
			context.Gx_err = 0;
		}

		private short AV15ErrorCode ;
		/// <summary>
		/// The current upload attempt, from 1 to 3, checked and incremented inside S111.
		/// </summary>
		private short AV22QtdTentativas ;
		private long AV19LotCodigo ;
		private long AV13CAECodigo ;
		private string GXt_char1 ;
		private string AV37Pgmname ;
		private bool returnInSub ;
		private string AV32imgBase64 ;
		private string AV34pExtensao ;
		private string AV16ErrorDsc ;
		private string AV12BucketName ;
		private string AV11AuxTicks ;
		private string AV10AuxGuid ;
		private string AV9AuxFileName ;
		private string AV31extensao ;
		private string AV17FileName ;
		private string AV20Path ;
		private string AV18FullPath ;
		private string AV33contentType ;
		private string AV8AuxErrorDsc ;
		private SdtCloudStorage AV14CloudStorage ;
		private string aP3_FileName ;
		private string aP4_Path ;
		private string aP5_BucketName ;
		private short aP6_ErrorCode ;
		private string aP7_ErrorDsc ;
		private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
		private SdtStorageObjectResult AV28StorageObjectResult ;
		private SdtStorageObject AV25StorageObject ;
		private SdtStorageObjectMetadata AV26StorageObjectMetadata ;
		private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
		private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
	}

}
