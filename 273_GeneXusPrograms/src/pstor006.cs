/*
 * Reads the properties of a ".gz" object in a cloud storage bucket and returns them with an error
 * code and description. ExecutePrivate checks the required inputs and builds the object path. S111
 * then requests the properties: a 200 response is parsed into the output structure, and any other
 * status gets a formatted error that S121 logs. An exception during the request triggers a fresh
 * S111 call, up to three attempts in total, and only the last failed attempt is logged. Code 0
 * means success, 500 missing inputs and 999 a communication exception; any other value is the
 * status returned by storage.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pstor006 : GXProcedure {
		public pstor006()
		{
			context = new Application.GxContext();
			Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pstor006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_BucketName ,
                           string aP1_Path ,
                           string aP2_FileName ,
                           out SdtSDTStorageObjectProperties aP3_SDTStorageObjectProperties ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc )
		{
			this.AV11BucketName = aP0_BucketName;
			this.AV29Path = aP1_Path;
			this.AV38FileName = aP2_FileName;
			// The output starts as an empty new structure, so callers get an object even when
			// validation fails.
			this.AV37SDTStorageObjectProperties = new SdtSDTStorageObjectProperties(context) ;
			this.AV8ErrorCode = 0 ;
			this.AV9ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP3_SDTStorageObjectProperties=this.AV37SDTStorageObjectProperties;
			aP4_ErrorCode=this.AV8ErrorCode;
			aP5_ErrorDsc=this.AV9ErrorDsc;
		}

		public string executeUdp( string aP0_BucketName ,
                                string aP1_Path ,
                                string aP2_FileName ,
                                out SdtSDTStorageObjectProperties aP3_SDTStorageObjectProperties ,
                                out short aP4_ErrorCode )
		{
			// Returns the description as the result; properties and code still come back as out
			// arguments.
			execute(aP0_BucketName, aP1_Path, aP2_FileName, out aP3_SDTStorageObjectProperties, out aP4_ErrorCode, out aP5_ErrorDsc);
			return AV9ErrorDsc ;
		}

		public void executeSubmit( string aP0_BucketName ,
                                 string aP1_Path ,
                                 string aP2_FileName ,
                                 out SdtSDTStorageObjectProperties aP3_SDTStorageObjectProperties ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc )
		{
			this.AV11BucketName = aP0_BucketName;
			this.AV29Path = aP1_Path;
			this.AV38FileName = aP2_FileName;
			this.AV37SDTStorageObjectProperties = new SdtSDTStorageObjectProperties(context) ;
			this.AV8ErrorCode = 0 ;
			this.AV9ErrorDsc = "" ;
			SubmitImpl();
			aP3_SDTStorageObjectProperties=this.AV37SDTStorageObjectProperties;
			aP4_ErrorCode=this.AV8ErrorCode;
			aP5_ErrorDsc=this.AV9ErrorDsc;
		}

		protected override void ExecutePrivate()
		{
			/* GeneXus formulas. */
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV11BucketName)) )
			{
				// Bucket and file name are required, while the path may be blank; storage is not
				// contacted when either is missing.
				AV8ErrorCode = 500;
				AV9ErrorDsc = "¡Campos obligatorios no informados!";
				cleanup();
				return  ;
			}
			AV30FullPath = "";
			// Path "in/a" with FileName " doc " gives "in/a/doc.gz". A path already ending in "/"
			// is not doubled, and a blank path gives "doc.gz". Only the file name is trimmed.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29Path)) )
			{
				AV30FullPath = AV29Path;
				if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
				{
					AV30FullPath += "/";
				}
			}
			AV30FullPath = AV30FullPath + StringUtil.Trim( AV38FileName) + ".gz";
			// The attempt counter must start at 1 for S111 to allow three attempts.
			AV39QtdTentativas = 1;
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
			/* 'TRYDOWNLOAD' Routine */
			returnInSub = false;
			try
			{
				// Bucket and path are set again on every attempt, including retries.
				AV15StorageObject.gxTpr_Bucket = AV11BucketName;
				AV15StorageObject.gxTpr_Name = AV30FullPath;
				AV16StorageObjectResult = AV14CloudStorage.downloadfileproperties(AV15StorageObject);
				// Only status 200 counts as success, and its content is parsed as JSON into the
				// output properties.
				if ( AV16StorageObjectResult.gxTpr_Code == 200 )
				{
					AV37SDTStorageObjectProperties.FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
					AV8ErrorCode = 0;
					AV9ErrorDsc = "¡Datos del archivo leídos correctamente!";
				}
				else
				{
					// The returned status becomes the error code, and a non-200 answer is not
					// retried.
					AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
					// %1 and %2 take bucket and path. %3 takes the trimmed error message from the
					// JSON answer, or the raw content when that message is blank or the content
					// cannot be parsed.
					AV9ErrorDsc = "[Falla al leer archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						AV34SDTStorageGCPRetorno.FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message)) )
						{
							AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
						}
						else
						{
							AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, StringUtil.Trim( AV34SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "", "", "", "", "", "");
						}
					}
					catch ( Exception )
					{
						AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
					}
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
				}
			}
			catch ( Exception e )
			{
				// First and second exceptions raise the counter to 2 and 3 and call S111 again;
				// the third sees 3 and logs. The description holds the last attempt's exception
				// text.
				AV8ErrorCode = 999;
				AV10AuxErrorDsc = e.ToString();
				AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
				if ( AV39QtdTentativas == 3 )
				{
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					AV39QtdTentativas = (short)(AV39QtdTentativas+1);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		protected void S121( )
		{
			/* 'GRAVA_LOG' Routine */
			returnInSub = false;
			// Logs the current code and description under the program name set in initialize, with
			// fixed arguments 44 and 1.
			new plog001(context ).execute( AV21EmpCodigo, AV22CFEEmpRuc, AV23CFETipo, AV24CFENumero, AV25CFESerie, AV26LotCodigo, AV27CAECodigo, 44, AV8ErrorCode, AV9ErrorDsc, AV40Pgmname, 1) ;
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV37SDTStorageObjectProperties = new SdtSDTStorageObjectProperties(context);
			AV9ErrorDsc = "";
			AV30FullPath = "";
			AV15StorageObject = new SdtStorageObject(context);
			AV16StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage(context);
			AV34SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV10AuxErrorDsc = "";
			AV22CFEEmpRuc = "";
			AV25CFESerie = "";
			AV40Pgmname = "";
			/* GeneXus formulas. */
			AV40Pgmname = "PSTOR006";
			// Program name passed to the log call in S121.
			AV40Pgmname = "PSTOR006";
		}

		private short AV8ErrorCode ;
		private short AV39QtdTentativas ;
		private short AV23CFETipo ;
		private int AV24CFENumero ;
		private long AV21EmpCodigo ;
		private long AV26LotCodigo ;
		private long AV27CAECodigo ;
		private string AV22CFEEmpRuc ;
		private string AV40Pgmname ;
		private bool returnInSub ;
		private string AV11BucketName ;
		private string AV29Path ;
		private string AV38FileName ;
		private string AV9ErrorDsc ;
		private string AV30FullPath ;
		private string AV10AuxErrorDsc ;
		private string AV25CFESerie ;
		private string aP5_ErrorDsc ;
		private SdtSDTStorageObjectProperties AV37SDTStorageObjectProperties ;
		private SdtStorageObject AV15StorageObject ;
		private SdtStorageObjectResult AV16StorageObjectResult ;
		private SdtCloudStorage AV14CloudStorage ;
		private SdtSDTStorageGCPRetorno AV34SDTStorageGCPRetorno ;
		private SdtSDTStorageObjectProperties aP3_SDTStorageObjectProperties ;
		private short aP4_ErrorCode ;
	}

}
