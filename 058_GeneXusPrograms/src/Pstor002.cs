/*
 * Stores an XML document in a cloud storage bucket under a generated unique name, attaching
 * descriptive metadata about the fiscal document. The caller supplies either a Base64 form or
 * plain XML text. The outputs are the generated file name, folder path, bucket name and an error
 * code with description. ExecutePrivate validates the input and picks the bucket through pstor001.
 * It then derives the names and builds the metadata list, after which S111 performs the upload.
 * S111 retries itself on exceptions up to three attempts in total. Non-success outcomes are
 * recorded through S121, which calls plog001. An error code of 0 means success; other codes are
 * 500 for missing XML, 999 after exceptions, or the storage result code.
 */
using GeneXus;
using System;
using System.Data.Common;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Cryptography;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Runtime.Caching;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Net.Http;
using System.Net.Http.Headers;
using GeneXus.Application;
namespace GeneXus.Programs {
	[System.Runtime.InteropServices.ProgId("GeneXus.Programs.pstor002")]
	public class pstor002 : GXProcedure
	{
		public pstor002( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		public pstor002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// aP5_Path is passed by reference, but its incoming value is overwritten once the input
		/// passes validation. aP0_XMLBase64 is also written back after pnuc098 has been given it by
		/// reference.
		/// </summary>
		public void execute( ref string aP0_XMLBase64 ,
							 string aP1_XMLContent ,
							 short aP2_TipoArchivoStorage ,
							 SdtSDTStorageObjectMetadata aP3_SDTStorageObjectMetadata ,
							 out string aP4_FileName ,
							 ref string aP5_Path ,
							 out string aP6_BucketName ,
							 out short aP7_ErrorCode ,
							 out string aP8_ErrorDsc )
		{
			this.AV20XMLBase64 = aP0_XMLBase64;
			this.AV44XMLContent = aP1_XMLContent;
			this.AV34TipoArchivoStorage = aP2_TipoArchivoStorage;
			this.AV39SDTStorageObjectMetadata = aP3_SDTStorageObjectMetadata;
			this.AV37FileName = "" ;
			this.AV29Path = aP5_Path;
			this.AV11BucketName = "" ;
			this.AV8ErrorCode = 0 ;
			this.AV9ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP0_XMLBase64=this.AV20XMLBase64;
			aP4_FileName=this.AV37FileName;
			aP5_Path=this.AV29Path;
			aP6_BucketName=this.AV11BucketName;
			aP7_ErrorCode=this.AV8ErrorCode;
			aP8_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Returns the error description and passes the error code through its out parameter, so
		/// callers must check that code to tell success from failure.
		/// </summary>
		public string executeUdp( ref string aP0_XMLBase64 ,
								  string aP1_XMLContent ,
								  short aP2_TipoArchivoStorage ,
								  SdtSDTStorageObjectMetadata aP3_SDTStorageObjectMetadata ,
								  out string aP4_FileName ,
								  ref string aP5_Path ,
								  out string aP6_BucketName ,
								  out short aP7_ErrorCode )
		{
			execute(ref aP0_XMLBase64, aP1_XMLContent, aP2_TipoArchivoStorage, aP3_SDTStorageObjectMetadata, out aP4_FileName, ref aP5_Path, out aP6_BucketName, out aP7_ErrorCode, out aP8_ErrorDsc);
			return AV9ErrorDsc ;
		}

		public void executeSubmit( ref string aP0_XMLBase64 ,
									 string aP1_XMLContent ,
									 short aP2_TipoArchivoStorage ,
									 SdtSDTStorageObjectMetadata aP3_SDTStorageObjectMetadata ,
									 out string aP4_FileName ,
									 ref string aP5_Path ,
									 out string aP6_BucketName ,
									 out short aP7_ErrorCode ,
									 out string aP8_ErrorDsc )
		{
			this.AV20XMLBase64 = aP0_XMLBase64;
			this.AV44XMLContent = aP1_XMLContent;
			this.AV34TipoArchivoStorage = aP2_TipoArchivoStorage;
			this.AV39SDTStorageObjectMetadata = aP3_SDTStorageObjectMetadata;
			this.AV37FileName = "" ;
			this.AV29Path = aP5_Path;
			this.AV11BucketName = "" ;
			this.AV8ErrorCode = 0 ;
			this.AV9ErrorDsc = "" ;
			SubmitImpl();
			aP0_XMLBase64=this.AV20XMLBase64;
			aP4_FileName=this.AV37FileName;
			aP5_Path=this.AV29Path;
			aP6_BucketName=this.AV11BucketName;
			aP7_ErrorCode=this.AV8ErrorCode;
			aP8_ErrorDsc=this.AV9ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// The call fails only when both XML inputs are blank after right-trimming. Either one
			// alone is enough to continue.
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV20XMLBase64), "") != 0 || StringUtil.StrCmp(StringUtil.RTrim( AV44XMLContent), "") != 0 ) )
			{
				AV8ErrorCode = 500;
				AV9ErrorDsc = "¡Faltan datos obligatorios: XML no informado!";
				cleanup();
				// Returning here skips bucket lookup and naming, so FileName, Path and BucketName
				// come back empty with code 500.
				if (true) return;
			}
			// A storage type of 0 is treated as type 1 when choosing the bucket. The original
			// value is not changed, only the copy sent to pstor001.
			if ( AV34TipoArchivoStorage == 0 )
			{
				AV35AuxTipoArchivoStorage = 1;
			}
			else
			{
				AV35AuxTipoArchivoStorage = AV34TipoArchivoStorage;
			}
			GXt_char1 = AV11BucketName;
			new GeneXus.Programs.pstor001(context ).execute(  AV35AuxTipoArchivoStorage, out  GXt_char1) ;
			AV11BucketName = GXt_char1;
			// Concatenating clock ticks with a new GUID gives a distinct seed per call. It then
			// goes through pnuc046's gxep_md5string, which writes the result back into the same
			// variable.
			AV42AuxTicks = DateTime.Now.Ticks.ToString();
			AV41AuxGuid = Guid.NewGuid( ).ToString();
			AV40AuxFileName = AV42AuxTicks+AV41AuxGuid;
			new GeneXus.Programs.pnuc046(context ).gxep_md5string(  AV40AuxFileName, out  AV40AuxFileName) ;
			AV37FileName = StringUtil.Trim( AV40AuxFileName)+".xml";
			// The same trimmed value names both the folder and the file. For example, a value
			// "abc" gives FileName "abc.xml", Path "abc" and a stored object name
			// "abc/abc.xml.gz".
			AV29Path = StringUtil.Trim( AV40AuxFileName);
			AV30FullPath = AV29Path;
			AV30FullPath += "/";
			AV30FullPath = AV30FullPath+AV37FileName+".gz";
			// Thirteen key/value entries follow, copied from the caller's metadata structure plus
			// the fixed extension "xml".
			AV32StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			// A new metadata object is created for every entry. Reusing one instance would add the
			// same reference repeatedly, so later assignments would overwrite every earlier entry.
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "RepTipo";
			// Numeric fields are rendered with Str at a fixed width and zero decimals and then
			// trimmed. For example, a CFE type of 101 with width 3 becomes "101". A value wider
			// than the given width would not fit the format.
			AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTStorageObjectMetadata.gxTpr_Reptipo), 2, 0));
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "EmpCodigo";
			AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTStorageObjectMetadata.gxTpr_Empcodigo), 10, 0));
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "RUCEmissor";
			AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV39SDTStorageObjectMetadata.gxTpr_Rucemissor);
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "CFETipo";
			AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTStorageObjectMetadata.gxTpr_Cfetipo), 3, 0));
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "CFESerie";
			AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV39SDTStorageObjectMetadata.gxTpr_Cfeserie);
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "CFENumero";
			AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTStorageObjectMetadata.gxTpr_Cfenumero), 7, 0));
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "ExtensionArchivo";
			AV31StorageObjectMetadata.gxTpr_Value = "xml";
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "ReqTipo";
			AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTStorageObjectMetadata.gxTpr_Reqtipo), 3, 0));
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "PdeCodigo";
			AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTStorageObjectMetadata.gxTpr_Pdecodigo), 10, 0));
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "ReqRuc";
			AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV39SDTStorageObjectMetadata.gxTpr_Reqruc);
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "ReqServidor";
			AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV39SDTStorageObjectMetadata.gxTpr_Reqservidor);
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "ReqIdInHouse";
			// The in-house request id is converted with ToString before trimming, unlike the other
			// text fields.
			AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV39SDTStorageObjectMetadata.gxTpr_Reqidinhouse.ToString());
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV31StorageObjectMetadata.gxTpr_Key = "ReqES";
			AV31StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV39SDTStorageObjectMetadata.gxTpr_Reqes);
			AV32StorageObjectMetadataCollection.Add(AV31StorageObjectMetadata, 0);
			// The attempt counter starts at 1 before the first upload. S111 compares it with 3 to
			// decide between retrying and logging.
			AV43QtdTentativas = 1;
			/* Execute user subroutine: 'UPLOADFILE' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		/// <summary>
		/// Performs one upload attempt and, on an exception, calls itself again until the third
		/// attempt has failed. The metadata list and names built earlier are shared by every
		/// attempt.
		/// </summary>
		protected void S111( )
		{
			/* 'UPLOADFILE' Routine */
			returnInSub = false;
			try
			{
				// When both inputs are present, the Base64 form wins and the plain XML text is
				// ignored.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV20XMLBase64), "") != 0 )
				{
					// pnuc098 receives the Base64 string by reference and fills AV38ArquivoPuro
					// with the content to upload. This repeats on every retry.
					new GeneXus.Programs.pnuc098(context ).execute(  "",  ref  AV38ArquivoPuro,  ref  AV20XMLBase64) ;
				}
				else
				{
					AV38ArquivoPuro = AV44XMLContent;
				}
				AV15StorageObject.gxTpr_Bucket = AV11BucketName;
				AV15StorageObject.gxTpr_Name = AV30FullPath;
				AV15StorageObject.gxTpr_Content = AV38ArquivoPuro;
				AV15StorageObject.gxTpr_Metadata = AV32StorageObjectMetadataCollection;
				// The storage object carries the bucket from pstor001, the ".gz" full path and the
				// metadata list built in ExecutePrivate.
				AV16StorageObjectResult = AV14CloudStorage.uploadfile(AV15StorageObject);
				// Only a result code of exactly 200 counts as success. The success path writes no
				// log entry.
				if ( AV16StorageObjectResult.gxTpr_Code == 200 )
				{
					AV8ErrorCode = 0;
					AV9ErrorDsc = "¡Archivo XML grabado correctamente!";
				}
				else
				{
					// Any non-200 result code becomes the returned error code. The description
					// keeps %1, %2 and %3 placeholders until one of the branches below fills them.
					AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
					AV9ErrorDsc = "[Falla al guardar XML en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// The response content is parsed as JSON to pull out an error message. A
						// blank message falls back to the raw response content in the third
						// placeholder.
						AV33SDTStorageGCPRetorno.FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV33SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "") == 0 )
						{
							AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
						}
						else
						{
							AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, StringUtil.Trim( AV33SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "", "", "", "", "", "");
						}
					}
					catch ( Exception e )
					{
						// If the content is not parsable JSON, the raw content is used instead, so
						// a description is always produced for a non-200 result.
						AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
					}
					/* Execute user subroutine: 'INCLUIRLOG' */
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
			catch ( Exception e )
			{
				// Exceptions from pnuc098, the upload call or the logging call all end up here
				// with code 999 and the exception text in the description.
				AV8ErrorCode = 999;
				AV10AuxErrorDsc = e.ToString();
				AV9ErrorDsc = "[Falla de comunicación con Storage GCP: "+StringUtil.Trim( AV10AuxErrorDsc)+"]";
				// Attempts 1 and 2 raise the counter and retry by re-entering S111. Only a failure
				// on attempt 3 is logged. So with three straight exceptions, the upload is tried
				// three times and one log entry is written.
				if ( AV43QtdTentativas == 3 )
				{
					/* Execute user subroutine: 'INCLUIRLOG' */
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					AV43QtdTentativas = (short)(AV43QtdTentativas+1);
					/* Execute user subroutine: 'UPLOADFILE' */
					S111 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Writes one log record for the current error code and description, using the document
		/// identifiers from the caller's metadata structure.
		/// </summary>
		protected void S121( )
		{
			/* 'INCLUIRLOG' Routine */
			returnInSub = false;
			// AV26LotCodigo and AV27CAECodigo are passed with whatever values they hold. The
			// program name comes from AV46Pgmname, which initialize sets.
			new GeneXus.Programs.plog001(context ).execute(  AV39SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV39SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV39SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV39SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV39SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV26LotCodigo,  AV27CAECodigo,  44,  AV8ErrorCode,  AV9ErrorDsc,  AV46Pgmname,  1) ;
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
			AV37FileName = "";
			AV11BucketName = "";
			AV9ErrorDsc = "";
			GXt_char1 = "";
			AV42AuxTicks = "";
			AV41AuxGuid = "";
			AV40AuxFileName = "";
			AV30FullPath = "";
			AV32StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV31StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV38ArquivoPuro = "";
			AV15StorageObject = new SdtStorageObject(context);
			AV16StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage(context);
			AV33SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV10AuxErrorDsc = "";
			AV46Pgmname = "";
			// The program name is set here so that every log entry written by S121 identifies this
			// procedure.
			AV46Pgmname = "PSTOR002";
			/* GeneXus formulas. */
			AV46Pgmname = "PSTOR002";
		}

		private short AV34TipoArchivoStorage ;
		private short AV8ErrorCode ;
		private short AV35AuxTipoArchivoStorage ;
		/// <summary>
		/// Counts upload attempts. It is raised only in the exception branch of S111, so non-200
		/// results never trigger a retry.
		/// </summary>
		private short AV43QtdTentativas ;
		private long AV26LotCodigo ;
		private long AV27CAECodigo ;
		private string AV37FileName ;
		private string AV11BucketName ;
		private string AV9ErrorDsc ;
		private string GXt_char1 ;
		private string AV42AuxTicks ;
		private string AV41AuxGuid ;
		private string AV40AuxFileName ;
		private string AV30FullPath ;
		private string AV10AuxErrorDsc ;
		private string AV46Pgmname ;
		private bool returnInSub ;
		private string AV20XMLBase64 ;
		private string AV44XMLContent ;
		private string AV38ArquivoPuro ;
		private string AV29Path ;
		private string aP0_XMLBase64 ;
		private string aP4_FileName ;
		private string aP5_Path ;
		private string aP6_BucketName ;
		private short aP7_ErrorCode ;
		private string aP8_ErrorDsc ;
		private GXExternalCollection<SdtStorageObjectMetadata> AV32StorageObjectMetadataCollection ;
		private SdtStorageObjectMetadata AV31StorageObjectMetadata ;
		private SdtStorageObject AV15StorageObject ;
		private SdtStorageObjectResult AV16StorageObjectResult ;
		private SdtCloudStorage AV14CloudStorage ;
		private SdtSDTStorageGCPRetorno AV33SDTStorageGCPRetorno ;
		private SdtSDTStorageObjectMetadata AV39SDTStorageObjectMetadata ;
	}

}
