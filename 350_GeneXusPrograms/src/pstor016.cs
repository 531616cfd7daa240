/*
 * Uploads base64 content to cloud storage as a named object and returns a result code and a
 * message. execute stores the inputs, initialize creates the storage helpers and an empty metadata
 * collection, and executePrivate checks the required inputs and builds the object name. It then
 * calls S111, which makes the upload. A status other than 200 is logged once through S121, while
 * an exception makes S111 call itself again, up to three attempts. S121 reads the company and
 * document fields for the log from the metadata object the caller passes in.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using System.Threading;
namespace GeneXus.Programs {
	public class pstor016 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates and owns its context and loads the data stores, so
		/// cleanup will close its connections.
		/// </summary>
		public pstor016( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context. With IsMain = false, cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pstor016( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The metadata argument is only read by S121 when it logs, so it must not be null whenever
		/// a log entry is written. The upload uses the collection created in initialize.
		/// </summary>
		public void execute( string aP0_imgBase64 ,
                           string aP1_Path ,
                           SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                           string aP3_FileName ,
                           string aP4_BucketName ,
                           string aP5_pExtensao ,
                           out short aP6_ErrorCode ,
                           out string aP7_ErrorDsc )
		{
			this.AV32imgBase64 = aP0_imgBase64;
			this.AV20Path = aP1_Path;
			this.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
			this.AV17FileName = aP3_FileName;
			this.AV12BucketName = aP4_BucketName;
			this.AV31pExtensao = aP5_pExtensao;
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP6_ErrorCode=this.AV15ErrorCode;
			aP7_ErrorDsc=this.AV16ErrorDsc;
		}

		/// <summary>
		/// Returns the description as the function result. The out description goes into this
		/// instance's own aP7_ErrorDsc field.
		/// </summary>
		public string executeUdp( string aP0_imgBase64 ,
                                string aP1_Path ,
                                SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                                string aP3_FileName ,
                                string aP4_BucketName ,
                                string aP5_pExtensao ,
                                out short aP6_ErrorCode )
		{
			execute(aP0_imgBase64, aP1_Path, aP2_SDTStorageObjectMetadata, aP3_FileName, aP4_BucketName, aP5_pExtensao, out aP6_ErrorCode, out aP7_ErrorDsc );
			return AV16ErrorDsc ;
		}

		/// <summary>
		/// Runs the upload on a new instance on a thread pool thread and returns at once, without
		/// waiting for the upload to finish.
		/// </summary>
		public void executeSubmit( string aP0_imgBase64 ,
                                 string aP1_Path ,
                                 SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                                 string aP3_FileName ,
                                 string aP4_BucketName ,
                                 string aP5_pExtensao ,
                                 out short aP6_ErrorCode ,
                                 out string aP7_ErrorDsc )
		{
			pstor016 objpstor016;
			objpstor016 = new pstor016();
			objpstor016.AV32imgBase64 = aP0_imgBase64;
			objpstor016.AV20Path = aP1_Path;
			objpstor016.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
			objpstor016.AV17FileName = aP3_FileName;
			objpstor016.AV12BucketName = aP4_BucketName;
			objpstor016.AV31pExtensao = aP5_pExtensao;
			objpstor016.AV15ErrorCode = 0 ;
			objpstor016.AV16ErrorDsc = "" ;
			objpstor016.context.SetSubmitInitialConfig(context);
			objpstor016.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpstor016);
			aP6_ErrorCode=this.AV15ErrorCode;
			aP7_ErrorDsc=this.AV16ErrorDsc;
		}

		/// <summary>
		/// Exceptions from the background upload are written to the event log and then rethrown on
		/// the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pstor016)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			if ( ! ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32imgBase64)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17FileName)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12BucketName)) ) ) )
			{
				// The content, FileName and BucketName must all be non-blank after right-trimming.
				// If any is missing, the result is code 500 and nothing is uploaded.
				AV15ErrorCode = 500;
				AV16ErrorDsc = "¡Faltan datos obligatorios!";
				cleanup();
			}
			else
			{
				AV18FullPath = "";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Path)) )
				{
					AV18FullPath = AV20Path;
					// A "/" is inserted only when Path does not already end with one. For example,
					// "img" becomes "img/".
					if ( StringUtil.StrCmp(StringUtil.Substring( AV20Path, StringUtil.Len( AV20Path), 1), "/") != 0 )
					{
						AV18FullPath += "/";
					}
				}
				// Unlike the read procedure, FileName is added without trimming and with no
				// suffix. For example, Path "img" and FileName "logo.png" give "img/logo.png".
				AV18FullPath += AV17FileName;
				// The counter starts at 1, so S111 allows at most three upload attempts.
				AV22QtdTentativas = 1;
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
			}
		}

		/// <summary>
		/// Status 200 means success. Any other status is reported and logged without a retry. Only
		/// an exception leads to another attempt, until the counter reaches 3.
		/// </summary>
		protected void S111( )
		{
			/* 'TENTA SALVAR O ARQUIVO NO GCP' Routine */
			try
			{
				AV25StorageObject.gxTpr_Bucket = AV12BucketName;
				AV25StorageObject.gxTpr_Name = AV18FullPath;
				// The content is passed to the storage object as received, still as its base64
				// string.
				AV25StorageObject.gxTpr_Content = AV32imgBase64;
				AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
				AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
				if ( AV28StorageObjectResult.gxTpr_Code == 200 )
				{
					AV15ErrorCode = 0;
					AV16ErrorDsc = "¡Imagem actualizado correctamente!";
				}
				else
				{
					// The status returned by the service is used as the error code.
					AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
					AV16ErrorDsc = "[Falla al actualizar imagem en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// The error text is taken from the parsed error message when the response
						// has one. If parsing fails or the message is blank, the raw response
						// content goes into %3.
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
					/* Execute user subroutine: S121 */
					S121 ();
					// S121 runs inside the outer try. If it throws, for example because the
					// metadata argument is null, the catch below counts that as a communication
					// failure and uploads again.
					if (returnInSub) return;
				}
			}
			catch ( Exception e )
			{
				// Code 999 means the upload call itself threw. The text of the exception is copied
				// into the description.
				AV15ErrorCode = 999;
				AV8AuxErrorDsc = e.ToString();
				AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
				// Trace: attempts 1 and 2 fail and raise the counter to 2 and then 3. Attempt 3
				// fails and is logged, and the error code stays 999.
				if ( AV22QtdTentativas == 3 )
				{
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					AV22QtdTentativas = (short)(AV22QtdTentativas+1);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Logs the result using the company code, issuer, document type, number and series from
		/// the caller's metadata. The lot and CAE codes are passed from this class's fields.
		/// </summary>
		protected void S121( )
		{
			/* 'GRABA RESULTADO EN PROCESS LOG' Routine */
			new plog001(context ).execute( AV24SDTStorageObjectMetadata.gxTpr_Empcodigo, AV24SDTStorageObjectMetadata.gxTpr_Rucemissor, AV24SDTStorageObjectMetadata.gxTpr_Cfetipo, AV24SDTStorageObjectMetadata.gxTpr_Cfenumero, AV24SDTStorageObjectMetadata.gxTpr_Cfeserie, AV19LotCodigo, AV13CAECodigo, 44, AV15ErrorCode, AV16ErrorDsc, AV35Pgmname, 1) ;
		}

		/// <summary>
		/// Connections are closed only for a context this instance created, and then
		/// exitApplication is called.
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

		public override void initialize( )
		{
			// Every run starts with new storage objects and an empty metadata collection, so no
			// request data is carried over between executions of the same instance.
			AV18FullPath = "";
			AV25StorageObject = new SdtStorageObject(context);
			AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV28StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage(context);
			AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV8AuxErrorDsc = "";
			AV35Pgmname = "";
			/* GeneXus formulas. */
			AV35Pgmname = "PSTOR016";
			context.Gx_err = 0;
		}

		private short AV15ErrorCode ;
		private short AV22QtdTentativas ;
		private long AV19LotCodigo ;
		private long AV13CAECodigo ;
		private string AV35Pgmname ;
		private String AV32imgBase64 ;
		private String AV20Path ;
		private String AV17FileName ;
		private String AV12BucketName ;
		private String AV31pExtensao ;
		private String AV16ErrorDsc ;
		private String AV18FullPath ;
		private String AV8AuxErrorDsc ;
		private bool returnInSub ;
		private short aP6_ErrorCode ;
		private string aP7_ErrorDsc ;
		private SdtCloudStorage AV14CloudStorage ;
		private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
		private SdtStorageObjectResult AV28StorageObjectResult ;
		private SdtStorageObject AV25StorageObject ;
		private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
		private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
	}
}
