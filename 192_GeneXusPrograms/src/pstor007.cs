/*
 * Stores a base64 PDF in cloud storage under a newly generated name and attaches descriptive
 * metadata to it. A blank PDF string stops the run with error code 500 and no upload. Otherwise
 * the bucket comes from pstor001, and a name is built by hashing the current tick count joined to
 * a new GUID through pnuc046. Seven metadata pairs are then copied from the caller's
 * SdtSDTStorageObjectMetadata, and S111 uploads the object. S111 treats only result code 200 as
 * success. Any other code is logged through S121, and a thrown exception is retried until the
 * third attempt, which is logged instead. FileName, Path, BucketName, ErrorCode and ErrorDsc
 * report the outcome, and executeUdp returns ErrorDsc as its result.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pstor007 : GXProcedure
	{
		public pstor007( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pstor007( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_PDFBase64 ,
							 SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
							 out string aP2_FileName ,
							 out string aP3_Path ,
							 out string aP4_BucketName ,
							 out short aP5_ErrorCode ,
							 out string aP6_ErrorDsc )
		{
			this.AV21PDFBase64 = aP0_PDFBase64;
			this.AV24SDTStorageObjectMetadata = aP1_SDTStorageObjectMetadata;
			this.AV17FileName = "" ;
			this.AV20Path = "" ;
			this.AV12BucketName = "" ;
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP2_FileName=this.AV17FileName;
			aP3_Path=this.AV20Path;
			aP4_BucketName=this.AV12BucketName;
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV16ErrorDsc;
		}

		public string executeUdp( string aP0_PDFBase64 ,
								  SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
								  out string aP2_FileName ,
								  out string aP3_Path ,
								  out string aP4_BucketName ,
								  out short aP5_ErrorCode )
		{
			// aP6_ErrorDsc is a field that only satisfies execute's out parameter; the description
			// is returned from AV16ErrorDsc instead.
			execute(aP0_PDFBase64, aP1_SDTStorageObjectMetadata, out aP2_FileName, out aP3_Path, out aP4_BucketName, out aP5_ErrorCode, out aP6_ErrorDsc);
			return AV16ErrorDsc ;
		}

		public void executeSubmit( string aP0_PDFBase64 ,
								   SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
								   out string aP2_FileName ,
								   out string aP3_Path ,
								   out string aP4_BucketName ,
								   out short aP5_ErrorCode ,
								   out string aP6_ErrorDsc )
		{
			this.AV21PDFBase64 = aP0_PDFBase64;
			this.AV24SDTStorageObjectMetadata = aP1_SDTStorageObjectMetadata;
			this.AV17FileName = "" ;
			this.AV20Path = "" ;
			this.AV12BucketName = "" ;
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			SubmitImpl();
			aP2_FileName=this.AV17FileName;
			aP3_Path=this.AV20Path;
			aP4_BucketName=this.AV12BucketName;
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV16ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// RTrim runs first, so a string of only spaces counts as missing just like null or
			// empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21PDFBase64)) )
			{
				AV15ErrorCode = 500;
				AV16ErrorDsc = "¡Faltan datos obligatorios: PDF no informado!";
				cleanup();
			}
			else
			{
				GXt_char1 = AV12BucketName;
				// GXt_char1 is a temporary that receives pstor001's out value before it is copied
				// into AV12BucketName; the literal 4 is passed unchanged.
				new pstor001(context ).execute(  4, out  GXt_char1) ;
				AV12BucketName = GXt_char1;
				// Joining the tick count and a new GUID gives a different input for every call,
				// and hashing it gives the name a uniform form. gxep_md5string writes its result
				// back into the same variable.
				AV11AuxTicks = DateTime.Now.Ticks.ToString() ;
				AV10AuxGuid = Guid.NewGuid( ).ToString() ;
				AV9AuxFileName = AV11AuxTicks + AV10AuxGuid ;
				new pnuc046(context ).gxep_md5string(  AV9AuxFileName, out  AV9AuxFileName) ;
				// Worked example with a hash value of "abc": FileName is "abc.pdf.base64", Path is
				// "abc", and the stored object name is "abc/abc.pdf.base64.gz".
				AV17FileName = StringUtil.Trim( AV9AuxFileName) + ".pdf.base64";
				AV20Path = StringUtil.Trim( AV9AuxFileName);
				AV18FullPath = AV20Path;
				AV18FullPath += "/";
				AV18FullPath = AV18FullPath + AV17FileName + ".gz";
				AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
				AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
				AV26StorageObjectMetadata.gxTpr_Key = "RepTipo";
				// Numeric metadata is turned into text with Str at widths 2, 10, 3 and 7 for
				// RepTipo, EmpCodigo, CFETipo and CFENumero. Trim then removes the padding that
				// Str adds.
				AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTStorageObjectMetadata.gxTpr_Reptipo), 2, 0));
				AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
				// A new SdtStorageObjectMetadata is created before each pair. Reusing the previous
				// instance would let later key and value assignments overwrite entries already
				// added to the collection.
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
				AV26StorageObjectMetadata.gxTpr_Value = "pdf";
				AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
				// The attempt counter starts at 1 and is read by S111's exception handler to limit
				// retries.
				AV22QtdTentativas = 1;
				/* Execute user subroutine: 'GRAVA PDF NO STORAGE' */
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				cleanup();
			}
		}

		/// <summary>
		/// Performs one upload attempt and handles its outcome. On a thrown exception it calls
		/// itself again, so a retry resends exactly the same bucket, name, content and metadata.
		/// </summary>
		protected void S111( )
		{
			/* 'GRAVA PDF NO STORAGE' Routine */
			returnInSub = false;
			try
			{
				AV25StorageObject.gxTpr_Bucket = AV12BucketName;
				AV25StorageObject.gxTpr_Name = AV18FullPath;
				AV25StorageObject.gxTpr_Content = AV21PDFBase64;
				AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
				AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
				// Only exactly 200 counts as success; any other returned code, even another 2xx
				// value, is reported and logged as a failure.
				if ( (AV28StorageObjectResult.gxTpr_Code==200) )
				{
					AV15ErrorCode = 0;
					AV16ErrorDsc = "¡Archivo PDF grabado correctamente!";
				}
				else
				{
					// The storage result code becomes the procedure's error code. The description
					// is filled with the bucket, the full path and the raw response content in
					// place of %1, %2 and %3.
					AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
					AV16ErrorDsc = "[Falla al guardar PDF en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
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
					/* Execute user subroutine: 'GRAVA NA ERRORLOG' */
					S121 ();
					if (returnInSub) return;
				}
			}
			catch ( Exception e )
			{
				// 999 marks a thrown exception as opposed to an unsuccessful response code. The
				// full exception text, inside brackets, becomes the description.
				AV15ErrorCode = 999;
				AV8AuxErrorDsc = e.ToString() ;
				AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc);
				AV16ErrorDsc += "]";
				// Retry trace: attempt 1 throws, the counter becomes 2 and S111 runs again;
				// attempt 2 throws, the counter becomes 3; attempt 3 throws and its error is
				// logged. This gives at most three uploads and a recursion depth of three.
				if ( (3==AV22QtdTentativas) )
				{
					/* Execute user subroutine: 'GRAVA NA ERRORLOG' */
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					AV22QtdTentativas = (short)(AV22QtdTentativas+1);
					/* Execute user subroutine: 'GRAVA PDF NO STORAGE' */
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Writes the current AV15ErrorCode and AV16ErrorDsc to the error log through plog001,
		/// together with the company, issuer and document fields from the caller's metadata.
		/// </summary>
		protected void S121( )
		{
			/* 'GRAVA NA ERRORLOG' Routine */
			returnInSub = false;
			// The literals 44 and 1 and the name "PSTOR007" from initialize are passed through
			// unchanged alongside the metadata fields.
			new plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV29Pgmname,  1) ;
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				// Connections are closed only when this instance created its own context through
				// the parameterless constructor.
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV17FileName = "" ;
			AV20Path = "" ;
			AV12BucketName = "" ;
			AV16ErrorDsc = "" ;
			GXt_char1 = "" ;
			AV11AuxTicks = "" ;
			AV10AuxGuid = "" ;
			AV9AuxFileName = "" ;
			AV18FullPath = "" ;
			AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			// The storage object, result and client are created once per run here, and every retry
			// in S111 reuses them.
			AV25StorageObject = new SdtStorageObject(context);
			AV28StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage(context);
			AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV8AuxErrorDsc = "" ;
			AV29Pgmname = "" ;
			/* GeneXus formulas. */
			AV29Pgmname = "PSTOR007";
		}

		private short AV15ErrorCode ;
		/// <summary>
		/// Counts upload attempts. S111 reads it to stop retrying once it reaches 3.
		/// </summary>
		private short AV22QtdTentativas ;
		private long AV19LotCodigo ;
		private long AV13CAECodigo ;
		private string GXt_char1 ;
		private string AV29Pgmname ;
		private bool returnInSub ;
		private string AV17FileName ;
		private string AV20Path ;
		private string AV12BucketName ;
		private string AV16ErrorDsc ;
		private string AV11AuxTicks ;
		private string AV10AuxGuid ;
		private string AV9AuxFileName ;
		private string AV18FullPath ;
		private string AV8AuxErrorDsc ;
		private string AV21PDFBase64 ;
		private string aP2_FileName ;
		private string aP3_Path ;
		private string aP4_BucketName ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorDsc ;
		private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
		private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
		private SdtStorageObjectMetadata AV26StorageObjectMetadata ;
		private SdtStorageObject AV25StorageObject ;
		private SdtStorageObjectResult AV28StorageObjectResult ;
		private SdtCloudStorage AV14CloudStorage ;
		private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
	}

}
