using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pstor009 : GXProcedure
	{
		public pstor009( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pstor009( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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
			ExecutePrivate();
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV16ErrorDsc;
		}

		public string executeUdp( string aP0_PDFBase64 ,
								  string aP1_Path ,
								  SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
								  string aP3_FileName ,
								  string aP4_BucketName ,
								  out short aP5_ErrorCode )
		{
			// The description is the return value and the code comes back through the out
			// parameter.
			execute(aP0_PDFBase64, aP1_Path, aP2_SDTStorageObjectMetadata, aP3_FileName, aP4_BucketName, out aP5_ErrorCode, out aP6_ErrorDsc );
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
			this.AV21PDFBase64 = aP0_PDFBase64;
			this.AV20Path = aP1_Path;
			this.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
			this.AV17FileName = aP3_FileName;
			this.AV12BucketName = aP4_BucketName;
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			SubmitImpl();
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV16ErrorDsc;
		}

		protected override void ExecutePrivate()
		{
			// RTrim makes whitespace-only values count as empty. A missing PDF, file name or
			// bucket yields code 500 with no upload, while Path is optional.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV21PDFBase64), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV17FileName), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV12BucketName), "") == 0 ) )
			{
				AV15ErrorCode = 500;
				AV16ErrorDsc = "¡Faltan datos obligatorios!";
				cleanup();
			}
			else
			{
				AV18FullPath = "";
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV20Path), "") != 0 )
				{
					AV18FullPath = AV20Path;
					// Substring at position Len with length 1 reads the last character. For
					// example, Path "docs" and FileName "A1" give "docs/A1.gz", "docs/" is kept as
					// is, and an empty Path gives "A1.gz".
					if ( StringUtil.StrCmp(StringUtil.Substring( AV20Path, StringUtil.Len( AV20Path), 1), "/") != 0 )
					{
						AV18FullPath += "/";
					}
				}
				AV18FullPath += AV17FileName+".gz";
				AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
				AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
				AV26StorageObjectMetadata.gxTpr_Key = "RepTipo";
				// Numeric fields are written as text with no decimals and are trimmed, so a value
				// of 5 is stored as "5" with no padding.
				AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV24SDTStorageObjectMetadata.gxTpr_Reptipo, 2, 0));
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
				// This entry is fixed to "pdf" even though the object name ends in ".gz".
				AV26StorageObjectMetadata.gxTpr_Value = "pdf";
				AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
				// The counter starts at 1 for the first attempt and is raised only in the
				// exception path of S111.
				AV22QtdTentativas = 1;
				/* Execute user subroutine: 'DO UpdateStorageFile' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
			}
		}

		protected void S111( )
		{
			/* 'DO UpdateStorageFile' Routine */
			returnInSub = false;
			try
			{
				// Each retry reuses the same storage object and metadata collection built in
				// ExecutePrivate.
				AV25StorageObject.gxTpr_Bucket = AV12BucketName;
				AV25StorageObject.gxTpr_Name = AV18FullPath;
				AV25StorageObject.gxTpr_Content = AV21PDFBase64;
				AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
				AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
				// Only 200 counts as success. Any other result code is copied into the error code,
				// cast to short.
				if ( AV28StorageObjectResult.gxTpr_Code == 200 )
				{
					AV15ErrorCode = 0;
					AV16ErrorDsc = "¡Archivo PDF actualizado correctamente!";
				}
				else
				{
					AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
					// The placeholders %1, %2 and %3 are filled with the bucket, the full path and
					// the error text.
					AV16ErrorDsc = "[Falla al actualizar PDF en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// If the response body parses and contains an error message, that trimmed
						// message is used. Otherwise, or if parsing throws, the raw response
						// content is inserted.
						AV23SDTStorageGCPRetorno.FromJSonString(AV28StorageObjectResult.gxTpr_Content, null);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV23SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "") == 0 )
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
					/* Execute user subroutine: 'DO LogCloudStorage' */
					S121 ();
					if (returnInSub) return;
				}
			}
			catch ( Exception e )
			{
				// Any exception from the upload gives code 999, and the exception text is embedded
				// in the description.
				AV15ErrorCode = 999;
				AV8AuxErrorDsc = e.ToString();
				AV16ErrorDsc = "[Falla de comunicación con Storage GCP: "+StringUtil.Trim( AV8AuxErrorDsc)+"]";
				// Trace: attempt 1 throws and the counter becomes 2, then S111 runs again. Attempt
				// 2 throws and the counter becomes 3. When attempt 3 throws, the counter equals 3,
				// so the failure is logged and the recursion unwinds.
				if ( AV22QtdTentativas == 3 )
				{
					/* Execute user subroutine: 'DO LogCloudStorage' */
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					AV22QtdTentativas = (short)(AV22QtdTentativas+1);
					/* Execute user subroutine: 'DO UpdateStorageFile' */
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		protected void S121( )
		{
			/* 'DO LogCloudStorage' Routine */
			returnInSub = false;
			// The log call receives the metadata identifiers, the final error code and
			// description, and the program name set in initialize.
			new plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV29Pgmname,  1) ;
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context.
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
			AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV25StorageObject = new SdtStorageObject(context);
			AV28StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage(context);
			AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV8AuxErrorDsc = "";
			AV29Pgmname = "";
			/* GeneXus formulas. */
			AV29Pgmname = "PSTOR009";
			AV29Pgmname = "PSTOR009";
		}

		private short AV15ErrorCode ;
		/// <summary>
		/// The current attempt number, from 1 to 3, used to limit retries in S111.
		/// </summary>
		private short AV22QtdTentativas ;
		private long AV19LotCodigo ;
		private long AV13CAECodigo ;
		private String AV29Pgmname ;
		private bool returnInSub ;
		private String AV21PDFBase64 ;
		private String AV20Path ;
		private String AV17FileName ;
		private String AV12BucketName ;
		private String AV16ErrorDsc ;
		private String AV18FullPath ;
		private String AV8AuxErrorDsc ;
		private short aP5_ErrorCode ;
		private String aP6_ErrorDsc ;
		private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
		private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
		private SdtStorageObjectMetadata AV26StorageObjectMetadata ;
		private SdtStorageObject AV25StorageObject ;
		private SdtStorageObjectResult AV28StorageObjectResult ;
		private SdtCloudStorage AV14CloudStorage ;
		private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
	}

}
