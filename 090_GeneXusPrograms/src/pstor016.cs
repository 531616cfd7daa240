/*
 * Uploads base64 content to a cloud storage bucket and reports the outcome through an error code
 * and description. ExecutePrivate checks the required inputs, joins the optional folder path and
 * file name into the object name, and hands over to S111 for the upload. A response code other
 * than 200 is turned into a formatted message and logged through plog001 in S121. An exception
 * during an attempt makes S111 call itself, up to three attempts, and is logged only when the last
 * attempt fails.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pstor016 : GeneXus.Procedure.GXProcedure {
		public pstor016( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pstor016( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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

		/// <summary>
		/// Returns the description as the function result and the code through the out parameter;
		/// aP7_ErrorDsc is a field used only as execute's out target.
		/// </summary>
		public string executeUdp( string aP0_imgBase64 ,
								  string aP1_Path ,
								  SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
								  string aP3_FileName ,
								  string aP4_BucketName ,
								  string aP5_pExtensao ,
								  out short aP6_ErrorCode )
		{
			execute(aP0_imgBase64, aP1_Path, aP2_SDTStorageObjectMetadata, aP3_FileName, aP4_BucketName, aP5_pExtensao, out aP6_ErrorCode, out aP7_ErrorDsc);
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

		protected override void ExecutePrivate( )
		{
			// RTrim makes a blank or whitespace-only value count as missing; path and extension
			// are not checked. This exit sets code 500 without calling S121, so nothing is logged.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32imgBase64)) || String.IsNullOrEmpty(StringUtil.RTrim( AV17FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12BucketName)) )
			{
				AV15ErrorCode = 500;
				AV16ErrorDsc = "¡Faltan datos obligatorios!";
				cleanup();
				if (true) return;
			}
			AV18FullPath = "";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Path)) )
			{
				AV18FullPath = AV20Path;
				// Adds a separator only when the path's last character is not one. Example:
				// "logos" or "logos/" with "a.png" both give "logos/a.png"; an empty path gives
				// just "a.png".
				if ( StringUtil.StrCmp(StringUtil.Substring( AV20Path, StringUtil.Len( AV20Path), 1), "/") != 0 )
				{
					AV18FullPath += "/";
				}
			}
			AV18FullPath = AV18FullPath + AV17FileName;
			// Attempt counter read by the exception handler in S111; starting at 1 makes the third
			// attempt the last.
			AV22QtdTentativas = 1;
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
			/* 'DO EXTERN REQUEST' Routine */
			returnInSub = false;
			try
			{
				// The same object is reused across retries, with its fields overwritten on each
				// attempt. Its metadata is the collection created in initialize; the
				// AV24SDTStorageObjectMetadata parameter is read only by S121.
				AV25StorageObject.gxTpr_Bucket = AV12BucketName;
				AV25StorageObject.gxTpr_Name = AV18FullPath;
				AV25StorageObject.gxTpr_Content = AV32imgBase64;
				AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
				AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
				// Only exactly 200 counts as success; any other code becomes the returned error
				// code, cast to short.
				if ( AV28StorageObjectResult.gxTpr_Code == 200 )
				{
					AV15ErrorCode = 0;
					AV16ErrorDsc = "¡Imagem actualizado correctamente!";
				}
				else
				{
					AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
					AV16ErrorDsc = "[Falla al actualizar imagem en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					// The inner try keeps a body that is not the expected JSON from reaching the
					// outer handler, where it would count as a communication failure and be
					// retried. In that case, or when the parsed message is blank, the raw response
					// content fills %3.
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
					/* Execute user subroutine: 'LOG ERROR' */
					S121 ();
					if (returnInSub) return;
				}
			}
			catch ( Exception e )
			{
				// Any exception inside the try, the upload call included, lands here with code
				// 999. Below three attempts the routine calls itself with the counter raised,
				// repeating the upload and possibly overwriting code and description. Example: two
				// failures followed by success leave code 0 and nothing logged.
				AV15ErrorCode = 999;
				AV8AuxErrorDsc = e.ToString();
				AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
				if ( AV22QtdTentativas == 3 )
				{
					/* Execute user subroutine: 'LOG ERROR' */
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					AV22QtdTentativas = (short)(AV22QtdTentativas+1);
					/* Execute user subroutine: 'DO EXTERN REQUEST' */
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		protected void S121( )
		{
			/* 'LOG ERROR' Routine */
			returnInSub = false;
			// Passes the storage metadata fields, the current code and description, and the
			// program name set in initialize. AV19LotCodigo and AV13CAECodigo are never assigned
			// in this class, so they pass 0.
			new GeneXus.Programs.plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV33Pgmname,  1) ;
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
			// Fresh objects are created on each execute call, so no upload result or parsed error
			// carries over between calls on the same instance.
			AV25StorageObject = new SdtStorageObject(context);
			AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV28StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage(context);
			AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV8AuxErrorDsc = "";
			AV33Pgmname = "";
			AV33Pgmname = "PSTOR016";
			/* GeneXus formulas. */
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
