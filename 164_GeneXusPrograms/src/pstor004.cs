/*
 * Deletes a gzip object from a cloud storage bucket and reports the outcome as an error code and a
 * message. executePrivate checks that the bucket and file name are present, builds the object path
 * and calls S111. S111 issues the delete through SdtCloudStorage and retries when an exception is
 * thrown. Failures are recorded by S121, which passes the code and message to plog001. Code 0
 * means the file was deleted, 500 means a required argument was blank, 999 means a communication
 * failure, and any other value is the status the storage call returned.
 */
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pstor004 : GXProcedure
	{
		public pstor004( )
		{
			context = new GxContext( );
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

		public string executeUdp( string aP0_BucketName ,
								  string aP1_Path ,
								  string aP2_FileName ,
								  out short aP3_ErrorCode )
		{
			execute(aP0_BucketName, aP1_Path, aP2_FileName, out aP3_ErrorCode, out aP4_ErrorDsc);
			return AV9ErrorDsc ;
		}

		/// <summary>
		/// The deletion starts on a new instance in the thread pool, and this method returns
		/// without waiting for its result.
		/// </summary>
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpstor004);
			aP3_ErrorCode=this.AV8ErrorCode;
			aP4_ErrorDsc=this.AV9ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pstor004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Path is optional, but a blank file name or bucket name ends the run before any
			// storage call is made.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV36FileName)) == 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV11BucketName)) == 0 ) )
			{
				this.AV8ErrorCode = 500;
				this.AV9ErrorDsc = "¡Campos obligatorios no informados!";
				cleanup();
				if (true) return  ;
			}
			this.AV30FullPath = "";
			// A slash is added only when the path lacks one. So path docs or docs/ with file name
			// a both give docs/a.gz, and a blank path gives a.gz.
			if ( StringUtil.Len( StringUtil.RTrim( AV29Path)) > 0 )
			{
				this.AV30FullPath = AV29Path;
				if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
				{
					this.AV30FullPath += "/";
				}
			}
			this.AV30FullPath += StringUtil.Trim( AV36FileName) + ".gz";
			// This attempt counter is read by the retry logic in S111. It starts at 1, so at most
			// three attempts are made in total.
			this.AV37QtdTentativas = 1;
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
			/* 'EXECUTEDELETE' Routine */
			try
			{
				AV15StorageObject.gxTpr_Bucket = AV11BucketName;
				AV15StorageObject.gxTpr_Name = AV30FullPath;
				AV16StorageObjectResult = AV14CloudStorage.deletefile(AV15StorageObject);
				// Only status 200 counts as success. Any other status is reported and logged
				// without a retry.
				if ( AV16StorageObjectResult.gxTpr_Code == 200 )
				{
					this.AV8ErrorCode = 0;
					this.AV9ErrorDsc = "¡Archivo eliminado correctamente!";
				}
				else
				{
					this.AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
					this.AV9ErrorDsc = "[Falla al eliminar archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					// The response body is parsed for a structured error message. If it has none,
					// or if the parse throws, the raw body fills the third placeholder instead.
					try
					{
						AV34SDTStorageGCPRetorno.FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
						if ( StringUtil.Len( StringUtil.RTrim( AV34SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message)) == 0 )
						{
							AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
						}
						else
						{
							AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, StringUtil.Trim( AV34SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "", "", "", "", "", "");
						}
					}
					catch ( Exception e )
					{
						AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
					}
					S121 ();
					if ( returnInSub )
					{
						if (true) return;
					}
				}
			}
			catch ( Exception e )
			{
				// This catch handles an exception from the storage call, or from the logging in
				// the branch above. Attempts 1 and 2 retry by calling S111 again. Only the third
				// attempt is logged, and it keeps code 999 with the exception text.
				this.AV8ErrorCode = 999;
				this.AV10AuxErrorDsc = e.ToString();
				this.AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
				if ( AV37QtdTentativas == 3 )
				{
					S121 ();
					if ( returnInSub )
					{
						if (true) return;
					}
				}
				else
				{
					AV37QtdTentativas = (short)(AV37QtdTentativas+1);
					S111 ();
					if ( returnInSub )
					{
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Writes one log entry with the constant 44, the current error code and message, and the
		/// program name set in initialize.
		/// </summary>
		protected void S121( )
		{
			/* 'RECORD_LOG' Routine */
			new plog001(context ).execute( AV21EmpCodigo, AV22CFEEmpRuc, AV23CFETipo, AV24CFENumero, AV25CFESerie, AV26LotCodigo, AV27CAECodigo, 44, AV8ErrorCode, AV9ErrorDsc, AV40Pgmname, 1) ;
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
			// Each run gets fresh storage request, result and parse objects, and S111 reuses them
			// across its retries.
			this.AV30FullPath = "";
			this.AV15StorageObject = new SdtStorageObject(context);
			this.AV16StorageObjectResult = new SdtStorageObjectResult(context);
			this.AV14CloudStorage = new SdtCloudStorage(context);
			this.AV34SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			this.AV10AuxErrorDsc = "" ;
			this.AV22CFEEmpRuc = "" ;
			this.AV25CFESerie = "" ;
			AV40Pgmname = "";
			AV40Pgmname = "PSTOR004";
			AV40Pgmname = "PSTOR004";
			/* GeneXus formulas. */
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
		private SdtCloudStorage AV14CloudStorage ;
		private short aP3_ErrorCode ;
		private string aP4_ErrorDsc ;
		private SdtStorageObjectResult AV16StorageObjectResult ;
		private SdtStorageObject AV15StorageObject ;
		private SdtSDTStorageGCPRetorno AV34SDTStorageGCPRetorno ;
	}

}
