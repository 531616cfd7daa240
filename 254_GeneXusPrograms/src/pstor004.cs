/*
 * Deletes a gzip file from a cloud storage bucket. It builds the object name from an optional
 * folder path, the trimmed file name and a ".gz" suffix. On success it reports code 0, and on
 * failure it reports the storage status or 999 together with a formatted message. S111 does the
 * delete and calls itself again after an exception, for at most three attempts. S121 writes each
 * reported failure to the log through plog001. Inputs are set by execute or executeSubmit, then
 * initialize creates the storage objects before executePrivate runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pstor004 : GXProcedure {
		public pstor004( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pstor004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs start as code 0 and an empty message, and each path through executePrivate
		/// overwrites at least one of them or leaves those defaults.
		/// </summary>
		public void execute( string aP0_BucketName ,
                             string aP1_Path ,
                             string aP2_FileName ,
                             out short aP3_ErrorCode ,
                             out string aP4_ErrorDsc )
		{
			this.AV11BucketName = aP0_BucketName;
			this.AV29Path = aP1_Path;
			this.AV36FileName = aP2_FileName;
			this.AV8ErrorCode = 0 ;
			this.AV9ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP3_ErrorCode=this.AV8ErrorCode;
			aP4_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Returns the error message and passes the error code out. The message's out slot is a
		/// private field.
		/// </summary>
		public string executeUdp( string aP0_BucketName ,
                                  string aP1_Path ,
                                  string aP2_FileName ,
                                  out short aP3_ErrorCode )
		{
			execute(aP0_BucketName, aP1_Path, aP2_FileName, out aP3_ErrorCode, out aP4_ErrorDsc);
			return AV9ErrorDsc ;
		}

		public void executeSubmit( string aP0_BucketName ,
                                   string aP1_Path ,
                                   string aP2_FileName ,
                                   out short aP3_ErrorCode ,
                                   out string aP4_ErrorDsc )
		{
			pstor004 objpstor004;
		      objpstor004 = new pstor004();
		      objpstor004.AV11BucketName = aP0_BucketName;
		      objpstor004.AV29Path = aP1_Path;
		      objpstor004.AV36FileName = aP2_FileName;
		      objpstor004.AV8ErrorCode = 0 ;
		      objpstor004.AV9ErrorDsc = "" ;
		      objpstor004.context.SetSubmitInitialConfig(context);
		      objpstor004.initialize();
		      // Queues a separately filled instance on the thread pool. The outputs returned here
		      // come from this instance, which initialize has not run on.
		      System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpstor004);
		      aP3_ErrorCode=this.AV8ErrorCode;
		      aP4_ErrorDsc=this.AV9ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((pstor004)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Values that are empty or only spaces count as missing. This returns code 500 without
			// calling storage or writing to the log.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV11BucketName)) )
			{
				AV8ErrorCode = 500;
				AV9ErrorDsc = "¡Campos obligatorios no informados!";
				cleanup();
				return  ;
			}
			AV30FullPath = "";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29Path)) )
			{
				AV30FullPath = AV29Path;
				// Substring at position Len with length 1 reads the last character, so "docs"
				// becomes "docs/" and "docs/" stays as it is.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
				{
					AV30FullPath = AV30FullPath + "/";
				}
			}
			// Examples: path "a/b" and file " x " give "a/b/x.gz", while an empty path gives
			// "x.gz".
			AV30FullPath = AV30FullPath + StringUtil.Trim( AV36FileName) + ".gz";
			// Counts attempts for the retry in S111. It has to be 1 before the first call so that
			// the third failure stops the recursion.
			AV37QtdTentativas = 1;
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
			try
			{
				// Bucket and name are set again on every attempt, so a retry sends the same
				// request.
				AV15StorageObject.gxTpr_Bucket = AV11BucketName;
				AV15StorageObject.gxTpr_Name = AV30FullPath;
				AV16StorageObjectResult = AV14CloudStorage.deletefile(AV15StorageObject);
				// Only status 200 counts as success. Any other status is reported and logged
				// without a retry.
				if ( AV16StorageObjectResult.gxTpr_Code == 200 )
				{
					AV8ErrorCode = 0;
					AV9ErrorDsc = "¡Archivo eliminado correctamente!";
				}
				else
				{
					// The storage status becomes the error code, so a 404 response is reported as
					// 404.
					AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
					AV9ErrorDsc = "[Falla al eliminar archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// Tries to read the response body as the GCP error structure. If there is
						// no error message, or parsing throws, the raw body fills %3 instead.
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
					catch ( System.Exception e )
					{
						AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
					}
					// Logs the non-200 failure once, with the code and message set above.
					S121 ();
					if (returnInSub) return;
				}
			}
			catch ( System.Exception e )
			{
				// Exceptions from the call itself give code 999, with the exception text inside
				// the message.
				AV8ErrorCode = 999;
				AV10AuxErrorDsc = e.ToString();
				AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
				// Attempts run 1, 2, 3. Only when the third attempt throws is the failure logged,
				// and earlier exceptions are replaced by the next try's result.
				if ( AV37QtdTentativas == 3 )
				{
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					AV37QtdTentativas = (short)(AV37QtdTentativas+1);
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		protected void S121( )
		{
			// Besides the error code, the message and the "PSTOR004" program name, the CFE-related
			// arguments pass whatever values initialize or the field defaults left in those
			// fields.
			new plog001(context ).execute(  AV21EmpCodigo,  AV22CFEEmpRuc,  AV23CFETipo,  AV24CFENumero,  AV25CFESerie,  AV26LotCodigo,  AV27CAECodigo,  44,  AV8ErrorCode,  AV9ErrorDsc,  AV40Pgmname,  1) ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV30FullPath = "";
			// Creates the storage request, result, client and error-parsing objects that S111
			// uses. This must run before executePrivate.
			AV15StorageObject = new SdtStorageObject(context);
			AV16StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage(context);
			AV34SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV10AuxErrorDsc = "";
			AV22CFEEmpRuc = "";
			AV25CFESerie = "";
			AV40Pgmname = "";
			AV40Pgmname = "PSTOR004";
			AV40Pgmname = "PSTOR004";
			context.Gx_err = 0;
		}

		private short AV8ErrorCode ;
		private short AV37QtdTentativas ;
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
		private string AV36FileName ;
		private string AV9ErrorDsc ;
		private string AV30FullPath ;
		private string AV10AuxErrorDsc ;
		private string AV25CFESerie ;
		private short aP3_ErrorCode ;
		private string aP4_ErrorDsc ;
		private SdtCloudStorage AV14CloudStorage ;
		private SdtStorageObjectResult AV16StorageObjectResult ;
		private SdtStorageObject AV15StorageObject ;
		private SdtSDTStorageGCPRetorno AV34SDTStorageGCPRetorno ;
	}

}
