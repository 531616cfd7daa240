/*
 * Stores an XML document in a cloud storage bucket as an object tagged with key/value metadata,
 * and reports the outcome as an error code and description. execute copies the arguments into
 * fields, initialize creates the working objects, and ExecutePrivate validates the inputs and
 * builds the object path and metadata list before S111 uploads. S111 calls itself again after an
 * exception, for up to three attempts in total. S121 writes a log entry when the upload returns a
 * non-200 code or the third attempt fails. Fields carry all state between these steps, so
 * initialize must run before ExecutePrivate.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Sql;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pstor008 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores. IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public pstor008( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context, and IsMain false
		/// leaves the connections open at cleanup.
		/// </summary>
		public pstor008( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// aP0_XMLBase64 is passed back out because S111 hands that field by ref to pnuc098, which
		/// may change it. An ErrorCode of 0 with the success text means the upload returned 200.
		/// </summary>
		public void execute( ref string aP0_XMLBase64 ,
							 string aP1_XMLContent ,
							 string aP2_Path ,
							 short aP3_TipoArchivoStorage ,
							 SdtSDTStorageObjectMetadata aP4_SDTStorageObjectMetadata ,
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
			ExecutePrivate();
			aP0_XMLBase64=this.AV31XMLBase64;
			aP7_ErrorCode=this.AV17ErrorCode;
			aP8_ErrorDsc=this.AV18ErrorDsc;
		}

		/// <summary>
		/// Same as execute but returns the error description. The error code still comes back
		/// through aP7_ErrorCode.
		/// </summary>
		public string executeUdp( ref string aP0_XMLBase64 ,
								  string aP1_XMLContent ,
								  string aP2_Path ,
								  short aP3_TipoArchivoStorage ,
								  SdtSDTStorageObjectMetadata aP4_SDTStorageObjectMetadata ,
								  string aP5_FileName ,
								  string aP6_BucketName ,
								  out short aP7_ErrorCode )
		{
			execute(ref aP0_XMLBase64, aP1_XMLContent, aP2_Path, aP3_TipoArchivoStorage, aP4_SDTStorageObjectMetadata, aP5_FileName, aP6_BucketName, out aP7_ErrorCode, out aP8_ErrorDsc);
			return AV18ErrorDsc ;
		}

		public void executeSubmit( ref string aP0_XMLBase64 ,
								   string aP1_XMLContent ,
								   string aP2_Path ,
								   short aP3_TipoArchivoStorage ,
								   SdtSDTStorageObjectMetadata aP4_SDTStorageObjectMetadata ,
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
			// Hands the run to the base class's SubmitImpl instead of calling initialize and
			// ExecutePrivate directly. The output fields are copied back as soon as it returns.
			SubmitImpl();
			aP0_XMLBase64=this.AV31XMLBase64;
			aP7_ErrorCode=this.AV17ErrorCode;
			aP8_ErrorDsc=this.AV18ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// && binds tighter than ||, so this fails with code 500 when both XML inputs are
			// blank, when the file name is blank, or when the bucket name is blank. Either one of
			// the two XML inputs is enough to proceed.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV31XMLBase64), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV32XMLContent), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV19FileName), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV14BucketName), "") == 0 ) )
			{
				AV17ErrorCode = 500 ;
				AV18ErrorDsc = "¡Faltan datos obligatorios!" ;
				cleanup();
				if (true) return;
			}
			else
			{
				if ( 0 == AV30TipoArchivoStorage )
				{
					AV13AuxTipoArchivoStorage = 1 ;
				}
				else
				{
					AV13AuxTipoArchivoStorage = AV30TipoArchivoStorage ;
				}
				AV20FullPath = "" ;
				// Adds a separator only when the path does not already end with one. Example: Path
				// "cfe/lote" and FileName "A1" give "cfe/lote/A1.gz", Path "cfe/lote/" gives the
				// same, and a blank Path gives "A1.gz". The ".gz" suffix is appended whatever the
				// content.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV22Path), "") != 0 ) )
				{
					AV20FullPath = AV22Path;
					if ( StringUtil.StrCmp(StringUtil.Substring( AV22Path, StringUtil.Len( AV22Path), 1), "/") != 0 )
					{
						AV20FullPath = AV20FullPath + "/";
					}
				}
				AV20FullPath = AV20FullPath + AV19FileName + ".gz";
				// Builds thirteen metadata entries from the caller's SDT, each in a new object.
				// Numeric fields are formatted with Str at a fixed width and then trimmed:
				// Cfenumero 1234 at width 7 becomes "   1234" and then "1234". String fields are
				// only trimmed.
				AV28StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
				AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
				AV27StorageObjectMetadata.gxTpr_Key = "RepTipo";
				AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTStorageObjectMetadata.gxTpr_Reptipo), 2, 0));
				AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
				AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
				AV27StorageObjectMetadata.gxTpr_Key = "EmpCodigo";
				AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTStorageObjectMetadata.gxTpr_Empcodigo), 10, 0));
				AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
				AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
				AV27StorageObjectMetadata.gxTpr_Key = "RUCEmissor";
				AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV25SDTStorageObjectMetadata.gxTpr_Rucemissor);
				AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
				AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
				AV27StorageObjectMetadata.gxTpr_Key = "CFETipo";
				AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTStorageObjectMetadata.gxTpr_Cfetipo), 3, 0));
				AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
				AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
				AV27StorageObjectMetadata.gxTpr_Key = "CFESerie";
				AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV25SDTStorageObjectMetadata.gxTpr_Cfeserie);
				AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
				AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
				AV27StorageObjectMetadata.gxTpr_Key = "CFENumero";
				AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTStorageObjectMetadata.gxTpr_Cfenumero), 7, 0));
				AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
				AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
				AV27StorageObjectMetadata.gxTpr_Key = "ExtensionArchivo";
				// Fixed value, not taken from the input.
				AV27StorageObjectMetadata.gxTpr_Value = "xml";
				AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
				AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
				AV27StorageObjectMetadata.gxTpr_Key = "ReqTipo";
				AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTStorageObjectMetadata.gxTpr_Reqtipo), 3, 0));
				AV28StorageObjectMetadataCollection.Add(AV27StorageObjectMetadata, 0);
				AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
				AV27StorageObjectMetadata.gxTpr_Key = "PdeCodigo";
				AV27StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTStorageObjectMetadata.gxTpr_Pdecodigo), 10, 0));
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
				// The attempt counter starts at 1 here, and S111 reads it to stop retrying after
				// the third attempt.
				AV23QtdTentativas = 1;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				cleanup();
			}
		}

		/// <summary>
		/// The whole upload runs inside one try. Any exception, whether from pnuc098, the upload or
		/// S121 in the non-200 branch, lands in the outer catch and may cause another attempt. A
		/// non-200 result without an exception is not retried, only logged.
		/// </summary>
		protected void S111( )
		{
			/* 'UPLOADFILE' Routine */
			returnInSub = false;
			try
			{
				// Base64 input takes precedence over XMLContent when both are given, and pnuc098
				// fills AV8ArquivoPuro from it.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV31XMLBase64), "") != 0 ) )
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
					AV17ErrorCode = 0 ;
					AV18ErrorDsc = "¡Archivo XML actualizado correctamente!" ;
				}
				else
				{
					AV17ErrorCode = (short)(AV29StorageObjectResult.gxTpr_Code) ;
					// The placeholders %1, %2 and %3 are replaced below by the bucket, the path
					// and the error detail.
					AV18ErrorDsc = "[Falla al actualizar XML en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]" ;
					try
					{
						// The response body is parsed as JSON and its error message is preferred.
						// The raw body is used instead when that message is blank or the parsing
						// throws.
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
				AV17ErrorCode = 999 ;
				AV9AuxErrorDsc = e.ToString();
				AV18ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV9AuxErrorDsc) + "]" ;
				// Retries recurse: after a failed attempt 1 or 2, the counter is incremented and
				// S111 is called again. Only the third failure is logged, with code 999 and the
				// last exception text. If a later attempt returns 200, the success code and
				// message overwrite the earlier error.
				if ( AV23QtdTentativas == 3 )
				{
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					AV23QtdTentativas = (short)(AV23QtdTentativas+1) ;
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		protected void S121( )
		{
			/* 'LOG' Routine */
			returnInSub = false;
			// The log entry combines the input metadata with the current error code and text and
			// the program name set in initialize.
			new plog001(context ).execute(  AV25SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV25SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV25SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV25SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV25SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV21LotCodigo,  AV15CAECodigo,  44,  AV17ErrorCode,  AV18ErrorDsc,  AV34Pgmname,  1) ;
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

		/// <summary>
		/// Recreates every working object on each execute, so no upload object, result or metadata
		/// list carries over from an earlier call on the same instance.
		/// </summary>
		public override void initialize( )
		{
			AV18ErrorDsc = "";
			AV20FullPath = "";
			AV28StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV27StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV8ArquivoPuro = "";
			AV26StorageObject = new SdtStorageObject(context);
			AV29StorageObjectResult = new SdtStorageObjectResult(context);
			AV16CloudStorage = new SdtCloudStorage(context);
			AV24SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV9AuxErrorDsc = "";
			AV34Pgmname = "";
			/* GeneXus formulas. */
			AV34Pgmname = "PSTOR008";
		}

		private short AV30TipoArchivoStorage ;
		private short AV17ErrorCode ;
		private short AV13AuxTipoArchivoStorage ;
		/// <summary>
		/// Number of the current upload attempt, from 1 to 3.
		/// </summary>
		private short AV23QtdTentativas ;
		private long AV21LotCodigo ;
		private long AV15CAECodigo ;
		private string AV34Pgmname ;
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
		private string aP0_XMLBase64 ;
		private SdtSDTStorageObjectMetadata AV25SDTStorageObjectMetadata ;
		private GXExternalCollection<SdtStorageObjectMetadata> AV28StorageObjectMetadataCollection ;
		private SdtStorageObjectMetadata AV27StorageObjectMetadata ;
		private SdtStorageObject AV26StorageObject ;
		private SdtStorageObjectResult AV29StorageObjectResult ;
		private SdtCloudStorage AV16CloudStorage ;
		private SdtSDTStorageGCPRetorno AV24SDTStorageGCPRetorno ;
		private short aP7_ErrorCode ;
		private string aP8_ErrorDsc ;
	}

}
