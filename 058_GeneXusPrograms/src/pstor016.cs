/*
 * Uploads base64 content as an object to a cloud storage bucket and reports the outcome as an
 * error code and message. ExecutePrivate checks the required inputs, builds the object path from
 * the optional folder and the file name, and calls S111. S111 performs the upload and calls itself
 * again after an exception. Failures are logged through S121, using identifiers from the caller's
 * metadata object: either a response code other than 200, or an exception on the third attempt.
 * Successful uploads are not logged.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pstor016 : GXProcedure
	{
		public pstor016( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pstor016( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The error outputs start at 0 and empty, and only ExecutePrivate and its subroutines
		/// change them.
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
			ExecutePrivate();
			aP6_ErrorCode=this.AV15ErrorCode;
			aP7_ErrorDsc=this.AV16ErrorDsc;
		}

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

		public void executeSubmit( string aP0_imgBase64 ,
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
			SubmitImpl();
			aP6_ErrorCode=this.AV15ErrorCode;
			aP7_ErrorDsc=this.AV16ErrorDsc;
		}

		protected override void ExecutePrivate()
		{
			/* GeneXus formulas */
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32imgBase64)) || String.IsNullOrEmpty(StringUtil.RTrim( AV17FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12BucketName)) )
			{
				// Content, file name and bucket are required. A blank or all-space value in any of
				// them ends the run with code 500 before any upload. The path may be empty.
				AV15ErrorCode = 500;
				AV16ErrorDsc = "¡Faltan datos obligatorios!";
				cleanup();
				return;
			}
			AV18FullPath = "";
			// Example: path "docs/cfe" and file "a.png" give "docs/cfe/a.png". "docs/cfe/" already
			// ends with a slash and gives the same result. An empty path gives just "a.png".
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Path)) )
			{
				AV18FullPath = AV20Path;
				// Reads the last character, at the 1-based position equal to the path's length.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV20Path, StringUtil.Len( AV20Path), 1), "/") != 0 )
				{
					AV18FullPath += "/";
				}
			}
			AV18FullPath += AV17FileName;
			// The counter starts at 1 so that S111 stops retrying after the third attempt.
			AV22QtdTentativas = 1;
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'UPLOADFILE' Routine */
			returnInSub = false;
			// The same storage object is refilled on every attempt, so a retry sends the same
			// bucket, name and content. The metadata attached is the collection created in
			// initialize, not the caller's metadata object.
			try
			{
				AV25StorageObject.gxTpr_Bucket = AV12BucketName;
				AV25StorageObject.gxTpr_Name = AV18FullPath;
				AV25StorageObject.gxTpr_Content = AV32imgBase64;
				AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
				AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
				// Only code 200 counts as success. Any other code from a completed call is logged
				// and not retried.
				if ( AV28StorageObjectResult.gxTpr_Code == 200 )
				{
					AV15ErrorCode = 0;
					AV16ErrorDsc = "¡Imagem actualizado correctamente!";
				}
				else
				{
					// The service code becomes the error code through a cast to short. In the
					// message template, %1, %2 and %3 take the bucket, the full path and the error
					// detail.
					AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
					AV16ErrorDsc = "[Falla al actualizar imagem en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					// The error message parsed from the JSON response body is preferred. If that
					// message is blank or the body cannot be parsed, the raw response content is
					// used as the detail.
					try
					{
						AV23SDTStorageGCPRetorno.FromJSonString(AV28StorageObjectResult.gxTpr_Content);
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message)) )
						{
							AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
						}
						else
						{
							AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, StringUtil.Trim( AV23SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "", "", "", "", "", "");
						}
					}
					catch (Exception e)
					{
						AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
					}
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
				}
			}
			catch (Exception e)
			{
				// Any exception thrown inside the try ends here, including one from the S121 call
				// above. It gets code 999 and the exception text in the message.
				AV15ErrorCode = 999;
				AV8AuxErrorDsc = e.ToString();
				AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
				// Trace: attempt 1 fails, the counter becomes 2 and S111 calls itself; attempt 2
				// fails and the counter becomes 3. A failure on attempt 3 is logged and the
				// recursion stops, so there are at most three upload calls.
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
		/// Writes one log entry with the current error code and message. Nothing here assigns the
		/// lot and CAE code fields, so they are sent as 0, and the program name is the one set in
		/// initialize.
		/// </summary>
		protected void S121( )
		{
			/* 'LOG STORAGE GCP' Routine */
			returnInSub = false;
			new plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV33Pgmname,  1) ;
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
			AV16ErrorDsc = "";
			AV18FullPath = "";
			AV25StorageObject = new SdtStorageObject(context);
			AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV28StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage(context);
			AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV8AuxErrorDsc = "";
			AV33Pgmname = "";
			/* GeneXus formulas. */
			AV33Pgmname = "PSTOR016";
			AV33Pgmname = "PSTOR016";
		}

		private short AV15ErrorCode ;
		private short AV22QtdTentativas ;
		private long AV19LotCodigo ;
		private long AV13CAECodigo ;
		private string AV33Pgmname ;
		private bool returnInSub ;
		private string AV32imgBase64 ;
		private string AV20Path ;
		private string AV17FileName ;
		private string AV12BucketName ;
		private string AV31pExtensao ;
		private string AV16ErrorDsc ;
		private string AV18FullPath ;
		private string AV8AuxErrorDsc ;
		private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
		private SdtStorageObject AV25StorageObject ;
		private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
		private SdtStorageObjectResult AV28StorageObjectResult ;
		private SdtCloudStorage AV14CloudStorage ;
		private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
		private short aP6_ErrorCode ;
		private string aP7_ErrorDsc ;
	}

}
