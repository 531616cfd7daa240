/*
 * Uploads Base64 content to a cloud storage bucket under a name built from an optional folder, the
 * file name and a .gz suffix, attaching seven metadata key/value pairs taken from the caller's
 * metadata structure. executePrivate checks the required inputs, builds the path and the metadata
 * collection, then runs S111, which performs the upload and retries on exceptions. A failure,
 * either an exception on the last attempt or a non-200 response, is written to the log by S121;
 * success sets code 0 with no log entry. The outcome comes back as an error code and a message.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pstor009 : GXProcedure
	{
		/// <summary>
		/// 0 on success, 500 for missing input, 999 when the last attempt throws, otherwise the
		/// storage response code.
		/// </summary>
		private short AV15ErrorCode ;
		/// <summary>
		/// Attempt number, starting at 1; S111 stops retrying at the third attempt.
		/// </summary>
		private short AV22QtdTentativas ;
		private long AV19LotCodigo ;
		private long AV13CAECodigo ;
		private string AV31Pgmname ;
		private bool returnInSub ;
		private string AV21PDFBase64 ;
		private string AV20Path ;
		private string AV17FileName ;
		private string AV12BucketName ;
		private string AV16ErrorDsc ;
		private string AV18FullPath ;
		private string AV8AuxErrorDsc ;
		private SdtCloudStorage AV14CloudStorage ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorDsc ;
		private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
		private SdtStorageObjectResult AV28StorageObjectResult ;
		private SdtStorageObject AV25StorageObject ;
		private SdtStorageObjectMetadata AV26StorageObjectMetadata ;
		private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
		private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;

		public pstor009( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pstor009( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Inputs are stored in fields before initialize, which creates the storage objects S111
		/// uses; the code and message are read back afterwards.
		/// </summary>
		public void execute( string aP0_PDFBase64 ,
				string aP1_Path ,
				SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
				string aP3_FileName ,
				string aP4_BucketName ,
				out short aP5_ErrorCode ,
				out string aP6_ErrorDsc )
		{
			this.AV21PDFBase64 = aP0_PDFBase64;
			this.AV20Path = aP1_Path;
			this.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
			this.AV17FileName = aP3_FileName;
			this.AV12BucketName = aP4_BucketName;
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV16ErrorDsc;
		}

		/// <summary>
		/// Returns the message; the code comes through the out argument.
		/// </summary>
		public string executeUdp( string aP0_PDFBase64 ,
				string aP1_Path ,
				SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
				string aP3_FileName ,
				string aP4_BucketName ,
				out short aP5_ErrorCode )
		{
			execute(aP0_PDFBase64, aP1_Path, aP2_SDTStorageObjectMetadata, aP3_FileName, aP4_BucketName, out aP5_ErrorCode, out aP6_ErrorDsc);
			return AV16ErrorDsc ;
		}

		public void executeSubmit( string aP0_PDFBase64 ,
				string aP1_Path ,
				SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
				string aP3_FileName ,
				string aP4_BucketName ,
				out short aP5_ErrorCode ,
				out string aP6_ErrorDsc )
		{
			pstor009 objpstor009;
			objpstor009 = new pstor009();
			objpstor009.AV21PDFBase64 = aP0_PDFBase64;
			objpstor009.AV20Path = aP1_Path;
			objpstor009.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
			objpstor009.AV17FileName = aP3_FileName;
			objpstor009.AV12BucketName = aP4_BucketName;
			objpstor009.AV15ErrorCode = 0 ;
			objpstor009.AV16ErrorDsc = "" ;
			objpstor009.context.SetSubmitInitialConfig(context);
			objpstor009.initialize();
			// The upload runs on a thread pool worker using a separate instance; this method
			// returns without waiting for it.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpstor009));
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV16ErrorDsc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			// Writes the exception to the event log before rethrowing it on the worker thread.
			try
			{
				((pstor009)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Content, file name and bucket are required, and RTrim makes an all-blank value count
			// as missing; Path is optional.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV21PDFBase64)) == 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV17FileName)) == 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV12BucketName)) == 0 ) )
			{
				AV15ErrorCode = 500;
				AV16ErrorDsc = "¡Faltan datos obligatorios!";
				cleanup();
				return  ;
			}
			AV18FullPath = "";
			// Example: Path "docs" with FileName "A1" gives "docs/A1.gz"; Path "docs/" gives the
			// same; an empty Path gives "A1.gz".
			if ( StringUtil.Len( StringUtil.RTrim( AV20Path)) > 0 )
			{
				AV18FullPath = AV20Path;
				// Substring is 1-based, so position Len(Path) is the last character; a slash is
				// added only when that character is not one.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV20Path, StringUtil.Len( AV20Path), 1), "/") != 0 )
				{
					AV18FullPath = AV18FullPath + "/";
				}
			}
			AV18FullPath = AV18FullPath + AV17FileName + ".gz";
			// Each entry gets a new metadata object; numeric values are formatted with Str at a
			// fixed width and trimmed, so a RepTipo of 7 becomes "7".
			AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV26StorageObjectMetadata.gxTpr_Key = "RepTipo";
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
			// Fixed value, not read from the caller's structure.
			AV26StorageObjectMetadata.gxTpr_Value = "pdf";
			AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
			// First attempt; S111 raises the counter on each exception.
			AV22QtdTentativas = 1;
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'SUBIR_ARCHIVO' Routine */
			try
			{
				// The same storage object is refilled on every attempt, so a retry sends the same
				// bucket, name, content and metadata.
				AV25StorageObject.gxTpr_Bucket = AV12BucketName;
				AV25StorageObject.gxTpr_Name = AV18FullPath;
				AV25StorageObject.gxTpr_Content = AV21PDFBase64;
				AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
				AV28StorageObjectResult = AV14CloudStorage.uploadfile( AV25StorageObject);
				// Only code 200 counts as success; any other code is returned as the error code
				// and is not retried.
				if ( AV28StorageObjectResult.gxTpr_Code == 200 )
				{
					AV15ErrorCode = 0;
					AV16ErrorDsc = "¡Archivo PDF actualizado correctamente!";
				}
				else
				{
					AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
					// StringUtil.Format fills %1, %2 and %3 with bucket, full path and the error
					// text.
					AV16ErrorDsc = "[Falla al actualizar PDF en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// Reads the response body as JSON; if it holds no error message, or
						// parsing throws, the raw response content fills %3 instead.
						AV23SDTStorageGCPRetorno.FromJSonString(AV28StorageObjectResult.gxTpr_Content, null);
						if ( StringUtil.Len( StringUtil.RTrim( AV23SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message)) == 0 )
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
					if (returnInSub) return;
				}
			}
			catch ( Exception e )
			{
				// Each exception sets code 999 and this message; a later attempt overwrites them.
				AV15ErrorCode = 999;
				AV8AuxErrorDsc = e.ToString();
				AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
				// Trace: attempt 1 throws, the counter becomes 2 and S111 calls itself; attempt 2
				// throws, counter 3; attempt 3 throws and, with the counter at 3, the failure is
				// logged. At most three attempts, with no pause between them.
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
		/// Writes the current code and message through plog001, with company, issuer, document
		/// type, number and series taken from the caller's metadata.
		/// </summary>
		protected void S121( )
		{
			/* 'LOG_STORAGEGCP' Routine */
			new plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV31Pgmname,  1) ;
		}

		/// <summary>
		/// No data store commit happens here; only an instance built with the parameterless
		/// constructor closes its connections.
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
			// Creates the storage objects S111 relies on; executePrivate later replaces the
			// metadata collection with a new one before filling it.
			AV18FullPath = "";
			AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV25StorageObject = new SdtStorageObject(context);
			AV28StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage(context);
			AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV8AuxErrorDsc = "";
			AV31Pgmname = "";
			/* GeneXus formulas. */
			AV31Pgmname = "PSTOR009";
			context.Gx_err = 0;
		}

	}

}
