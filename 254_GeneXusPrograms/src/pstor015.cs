/*
 * Uploads a base64 image to a cloud storage bucket under a newly generated name and returns that
 * name, its folder, the bucket, a numeric code and a message. executePrivate rejects an empty
 * image, gets the bucket name from pstor001, builds a unique "<hash>/<hash>.<ext>" object name and
 * a Content-Type metadata entry, then runs the upload routine S111. S111 treats only code 200 as
 * success. A non-200 response is logged once through S121 without a retry. An exception makes S111
 * call itself again until the third attempt, after which the failure is logged. The counter
 * AV22QtdTentativas, the returnInSub flag and the output fields are shared instance state that
 * both routines read and write.
 */
using System;
using System.Drawing.Printing;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
namespace GeneXus.Programs
{
	public class pstor015 : GXProcedure
	{
		public pstor015( )
		{
			// A standalone instance owns a new context, so IsMain is true and cleanup closes its
			// connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pstor015( IGxContext context )
		{
			// With a shared context IsMain is false, so cleanup leaves the caller's connections
			// open.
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
			// initialize must come before executePrivate, which uses the storage objects and
			// metadata collection it creates.
			initialize();
			executePrivate();
			aP3_FileName=this.AV17FileName;
			aP4_Path=this.AV20Path;
			aP5_BucketName=this.AV12BucketName;
			aP6_ErrorCode=this.AV15ErrorCode;
			aP7_ErrorDsc=this.AV16ErrorDsc;
		}

		public string executeUdp( string aP0_imgBase64 ,
								  SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
								  string aP2_pExtensao ,
								  out string aP3_FileName ,
								  out string aP4_Path ,
								  out string aP5_BucketName ,
								  out short aP6_ErrorCode )
		{
			// The description is returned as the function result, and the last out argument lands
			// in a field.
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
			pstor015 objpstor015;
			// The queued run gets its own instance and context, so it does not share fields with
			// the caller.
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
			// The upload is only queued, and this method returns without waiting for it to finish.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpstor015);
			aP3_FileName=this.AV17FileName;
			aP4_Path=this.AV20Path;
			aP5_BucketName=this.AV12BucketName;
			aP6_ErrorCode=this.AV15ErrorCode;
			aP7_ErrorDsc=this.AV16ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pstor015)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				// The exception is written to the event log, then rethrown on the worker thread.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// A string of only spaces counts as missing, giving code 500 with no bucket lookup or
			// upload.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32imgBase64)) )
			{
				AV15ErrorCode = 500;
				AV16ErrorDsc = "¡Faltan datos obligatorios: Imagem no informado!";
				cleanup();
				return  ;
			}
			GXt_char1 = AV12BucketName;
			// The bucket name comes from pstor001, called with 5, and is also returned to the
			// caller.
			new pstor001(context ).execute( 5, out  GXt_char1) ;
			AV12BucketName = GXt_char1;
			// Concatenating the current ticks with a new GUID gives an input that differs on every
			// call, before it is passed to pnuc046.
			AV11AuxTicks = DateTime.Now.Ticks.ToString();
			AV10AuxGuid = System.Guid.NewGuid().ToString();
			AV9AuxFileName = AV11AuxTicks + AV10AuxGuid;
			// gxep_md5string overwrites AV9AuxFileName with its result, and that result becomes
			// both the folder name and the base of the file name.
			new pnuc046(context ).gxep_md5string( AV9AuxFileName, out  AV9AuxFileName) ;
			AV31extensao = "." + AV34pExtensao;
			// The extension keeps its case in the name, so with "PNG" the file is "<hash>.PNG"
			// while the Content-Type below is "image/png".
			AV17FileName = StringUtil.Trim( AV9AuxFileName) + AV31extensao;
			AV20Path = StringUtil.Trim( AV9AuxFileName);
			AV18FullPath = AV20Path;
			AV18FullPath += "/";
			// The object name is the folder, a slash and the file name, e.g. "<hash>/<hash>.png".
			AV18FullPath += AV17FileName;
			// A new collection holding a single Content-Type entry is built each run, so no
			// metadata from a previous run is kept.
			AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV26StorageObjectMetadata.gxTpr_Key = "Content-Type";
			AV26StorageObjectMetadata.gxTpr_Value = "image/" + StringUtil.Lower( AV34pExtensao);
			AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
			// The attempt counter starts at 1, and S111 compares it with 3 to decide whether to
			// retry.
			AV22QtdTentativas = 1;
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'UPLOAD' Routine */
			returnInSub = false;
			// Any exception thrown while building or sending the upload is caught below and
			// counted as one attempt.
			try
			{
				AV25StorageObject = new SdtStorageObject(context);
				AV25StorageObject.gxTpr_Bucket = AV12BucketName;
				AV25StorageObject.gxTpr_Name = AV18FullPath;
				AV25StorageObject.gxTpr_Content = AV32imgBase64;
				AV33contentType = "image/" + StringUtil.Lower( AV34pExtensao);
				AV25StorageObject.gxTpr_Contenttype = AV33contentType;
				AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
				// The request carries the bucket, object name, base64 content, content type and
				// the metadata collection built in executePrivate.
				AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject) ;
				// Only 200 means success; other codes become the error code through the short
				// cast.
				if ( AV28StorageObjectResult.gxTpr_Code == 200 )
				{
					AV15ErrorCode = 0;
					AV16ErrorDsc = "¡Imagem grabada correctamente!";
				}
				else
				{
					AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
					AV16ErrorDsc = "[Falla al guardar imagem en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// A parsed error message fills %3 when present; otherwise the raw response
						// body fills it, including when parsing throws.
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
					catch ( Exception e)
					{
						AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
					}
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
				}
			}
			catch ( Exception e)
			{
				AV15ErrorCode = 999;
				AV8AuxErrorDsc = e.ToString();
				AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
				// Trace: attempt 1 throws and the counter becomes 2, attempt 2 throws and it
				// becomes 3, attempt 3 throws and the failure is logged, so there are at most
				// three uploads.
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

		protected void S121( )
		{
			/* 'GRABALOGINTEGRACION' Routine */
			returnInSub = false;
			// Logs the current error code and description under the program name, together with
			// the fields of the caller's metadata object, the two code fields, and the constants
			// 44 and 1.
			new plog001(context ).execute( AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV37Pgmname,  1) ;
		}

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
			// The program name is set here because S121 passes it to the log.
			AV37Pgmname = "PSTOR015";
			AV37Pgmname = "PSTOR015";
			context.Gx_err = 0;
		}

		private short AV15ErrorCode ;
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
