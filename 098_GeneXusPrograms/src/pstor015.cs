/*
 * Uploads a base64 image to a cloud storage bucket under a generated name, returning the name,
 * folder and bucket used, plus an error code and message. ExecutePrivate validates the image, gets
 * the bucket name from pstor001, derives the file name and path, and prepares a Content-Type
 * metadata entry. S111 then uploads and retries on exceptions. When the upload fails for good,
 * S121 writes a log entry through plog001. Code 0 means success, 500 a missing image, and 999 an
 * exception on the last attempt; any other code is the storage response code.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pstor015 : GXProcedure {
		public pstor015( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pstor015( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The metadata argument is read only by S121, which uses its Empcodigo, Rucemissor,
		/// Cfetipo, Cfenumero and Cfeserie values when logging a failure.
		/// </summary>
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
			this.AV17FileName = "";
			this.AV20Path = "";
			this.AV12BucketName = "";
			this.AV15ErrorCode = 0;
			this.AV16ErrorDsc = "";
			initialize();
			ExecutePrivate();
			// When the image is missing, these outputs keep the empty values set above. Once
			// validation passes, file name, path and bucket are returned even if the upload fails.
			aP3_FileName = this.AV17FileName;
			aP4_Path = this.AV20Path;
			aP5_BucketName = this.AV12BucketName;
			aP6_ErrorCode = this.AV15ErrorCode;
			aP7_ErrorDsc = this.AV16ErrorDsc;
		}

		/// <summary>
		/// Returns the error description instead of passing it out. Its out value is written to a
		/// private field, and the method returns AV16ErrorDsc.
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

		public void executeSubmit( string aP0_imgBase64 ,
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
			this.AV17FileName = "";
			this.AV20Path = "";
			this.AV12BucketName = "";
			this.AV15ErrorCode = 0;
			this.AV16ErrorDsc = "";
			SubmitImpl();
			aP3_FileName = this.AV17FileName;
			aP4_Path = this.AV20Path;
			aP5_BucketName = this.AV12BucketName;
			aP6_ErrorCode = this.AV15ErrorCode;
			aP7_ErrorDsc = this.AV16ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// A blank image after RTrim is rejected with code 500. Nothing is uploaded or logged
			// in that case.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32imgBase64)) )
			{
				AV15ErrorCode = 500;
				AV16ErrorDsc = "¡Faltan datos obligatorios: Imagem no informado!";
				cleanup();
				return  ;
			}
			GXt_char1 = AV12BucketName;
			// pstor001 is called with 5 and returns the bucket name through its out parameter.
			// GXt_char1 carries that value.
			new pstor001(context ).execute(  5, out  GXt_char1) ;
			AV12BucketName = GXt_char1;
			// Tick count plus a new GUID gives a name that differs between calls.
			// pnuc046.gxep_md5string then replaces it with its output, which becomes both the
			// folder and the base of the file name.
			AV11AuxTicks = DateTime.Now.Ticks.ToString();
			AV10AuxGuid = Guid.NewGuid().ToString();
			AV9AuxFileName = AV11AuxTicks + AV10AuxGuid;
			new pnuc046(context ).gxep_md5string( AV9AuxFileName, out  AV9AuxFileName) ;
			AV31extensao = "." + AV34pExtensao;
			// Example: if the replaced value is H and the extension is "PNG", FileName is "H.PNG",
			// Path is "H", the object name is "H/H.PNG" and the content type is "image/png". The
			// extension keeps its case in the name but is lowered for the content type.
			AV17FileName = StringUtil.Trim( AV9AuxFileName) + AV31extensao;
			AV20Path = StringUtil.Trim( AV9AuxFileName);
			AV18FullPath = AV20Path;
			AV18FullPath = AV18FullPath + "/";
			AV18FullPath = AV18FullPath + AV17FileName;
			// A single metadata entry that repeats the content type. S111 attaches this same
			// collection on every attempt.
			AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV26StorageObjectMetadata.gxTpr_Key = "Content-Type";
			AV26StorageObjectMetadata.gxTpr_Value = "image/" + StringUtil.Lower( AV34pExtensao);
			AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
			// Attempt counter read by the retry logic in S111. It must start at 1 so that at most
			// three attempts are made.
			AV22QtdTentativas = 1;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			cleanup();
		}

		/// <summary>
		/// Performs one upload attempt with a newly built storage object. A 200 response sets code
		/// 0 and a success message, and nothing is logged. Any other response code is returned as
		/// the error code, written into the message, and logged once through S121 with no retry. An
		/// exception instead leads to another attempt, made by calling S111 again with the counter
		/// raised.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			try
			{
				AV25StorageObject = new SdtStorageObject(context);
				AV25StorageObject.gxTpr_Bucket = AV12BucketName;
				AV25StorageObject.gxTpr_Name = AV18FullPath;
				AV25StorageObject.gxTpr_Content = AV32imgBase64;
				AV33contentType = "image/" + StringUtil.Lower( AV34pExtensao);
				AV25StorageObject.gxTpr_Contenttype = AV33contentType;
				AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
				AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
				if ( AV28StorageObjectResult.gxTpr_Code == 200 )
				{
					AV15ErrorCode = 0;
					AV16ErrorDsc = "¡Imagem grabada correctamente!";
				}
				else
				{
					AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
					// The placeholders take bucket name (%1), object name (%2) and error detail
					// (%3).
					AV16ErrorDsc = "[Falla al guardar imagem en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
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
					catch ( Exception )
					{
						AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
					}
					S121 ();
					if ( returnInSub )
					{
						return  ;
					}
				}
			}
			catch ( Exception ex )
			{
				AV15ErrorCode = 999;
				AV8AuxErrorDsc = ex.ToString();
				AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
				// Example: attempts 1 and 2 throw, so recursive calls raise the counter to 2 and
				// then 3. When attempt 3 also throws, the counter equals 3, so the failure is
				// logged instead of retried, and the result is code 999 with the last exception's
				// text.
				if ( AV22QtdTentativas == 3 )
				{
					S121 ();
					if ( returnInSub )
					{
						return  ;
					}
				}
				else
				{
					AV22QtdTentativas = (short)(AV22QtdTentativas+1);
					S111 ();
					if ( returnInSub )
					{
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// Writes one log entry through plog001. It passes the caller's metadata values,
		/// AV19LotCodigo and AV13CAECodigo, the value 44, the current error code and message, the
		/// program name and 1.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			new plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV35Pgmname,  1) ;
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone instance, then calls ExitApp.
		/// </summary>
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
			// Program name sent with every log entry written by S121.
			AV35Pgmname = "PSTOR015";
		}

		private short AV15ErrorCode ;
		private short AV22QtdTentativas ;
		private long AV19LotCodigo ;
		private long AV13CAECodigo ;
		private string GXt_char1 ;
		private string AV35Pgmname ;
		private bool returnInSub ;
		private string AV32imgBase64 ;
		private string AV34pExtensao ;
		private string AV17FileName ;
		private string AV20Path ;
		private string AV12BucketName ;
		private string AV16ErrorDsc ;
		private string AV11AuxTicks ;
		private string AV10AuxGuid ;
		private string AV9AuxFileName ;
		private string AV31extensao ;
		private string AV18FullPath ;
		private string AV33contentType ;
		private string AV8AuxErrorDsc ;
		private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
		private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
		private SdtStorageObjectMetadata AV26StorageObjectMetadata ;
		private SdtStorageObject AV25StorageObject ;
		private SdtStorageObjectResult AV28StorageObjectResult ;
		private SdtCloudStorage AV14CloudStorage ;
		private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
		private string aP3_FileName ;
		private string aP4_Path ;
		private string aP5_BucketName ;
		private short aP6_ErrorCode ;
		private string aP7_ErrorDsc ;
	}

}
