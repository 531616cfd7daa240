/*
 * Deletes one object from a storage bucket and reports the outcome as an error code and message.
 * S131 checks that the file name and bucket are present and builds the object name from the path
 * and file name plus ".gz". S111 then calls deletefile. A 200 result gives code 0. Any other
 * result code is returned as the error code, with a message filled from the response. An exception
 * gives code 999 and triggers another attempt, up to three in all. Failures are logged through
 * plog001 in S121. Every subroutine signals an early stop through the shared returnInSub flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pstor004 : GXProcedure
	{
		short AV8ErrorCode ;
		/// <summary>
		/// Counts delete attempts from 1 to 3. S111 raises it before calling itself again after an
		/// exception.
		/// </summary>
		short AV37QtdTentativas ;
		short AV23CFETipo ;
		int AV24CFENumero ;
		long AV21EmpCodigo ;
		long AV26LotCodigo ;
		long AV27CAECodigo ;
		string AV11BucketName ;
		string AV29Path ;
		string AV36FileName ;
		string AV22CFEEmpRuc ;
		string AV40Pgmname ;
		/// <summary>
		/// Each subroutine clears this flag on entry and sets it to ask its caller to stop.
		/// executePrivate checks the flag after each subroutine call.
		/// </summary>
		bool returnInSub;
		string AV9ErrorDsc;
		string AV30FullPath;
		string AV10AuxErrorDsc;
		string AV25CFESerie;
		SdtStorageObjectResult AV16StorageObjectResult ;
		SdtStorageObject AV15StorageObject ;
		SdtSDTStorageGCPRetorno AV34SDTStorageGCPRetorno ;
		SdtCloudStorage AV14CloudStorage ;
		short aP3_ErrorCode ;
		String aP4_ErrorDsc ;

		public pstor004( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public pstor004( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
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
			execute(aP0_BucketName, aP1_Path, aP2_FileName, out aP3_ErrorCode, out aP4_ErrorDsc );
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
			// The queued instance writes its results only to itself. The caller gets this
			// instance's error fields, which the background run never updates.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpstor004);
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
			/* Execute user subroutine: VerificaObrigatorios */
			S131 ();
			// Once S131 has rejected the input, the error code and message are already 500 and the
			// missing-fields text, so the procedure only cleans up.
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Must be set before the first S111 call, because S111 compares it with 3 to decide
			// between retrying and logging.
			AV37QtdTentativas = 1;
			/* Execute user subroutine: ArmarPDF */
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
			/* 'ARMAR_PDF' Routine */
			returnInSub = false;
			try
			{
				AV15StorageObject.gxTpr_Bucket = AV11BucketName;
				AV15StorageObject.gxTpr_Name = AV30FullPath;
				AV16StorageObjectResult = AV14CloudStorage.deletefile(AV15StorageObject);
				// Only code 200 counts as success. Any other code, for example 404, is passed back
				// to the caller as the error code.
				if ( AV16StorageObjectResult.gxTpr_Code == 200 )
				{
					AV8ErrorCode = 0;
					AV9ErrorDsc = "¡Archivo eliminado correctamente!";
				}
				else
				{
					AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
					// %1, %2 and %3 are filled by StringUtil.Format with the bucket, the full path
					// and an error text. The unused trailing arguments are empty strings.
					AV9ErrorDsc = "[Falla al eliminar archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// When the response body parses and carries an error message, that trimmed
						// message fills %3. When the body has no message or fails to parse, the
						// raw body is used instead.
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
					catch ( Exception e )
					{
						AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
					}
					/* Execute user subroutine: GrabarRegistroResultadoGCP */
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
				// Any exception thrown within this try, including one during the JSON or logging
				// steps, overwrites the code with 999 and the message with the exception text.
				AV8ErrorCode = 999;
				AV10AuxErrorDsc = e.ToString();
				AV9ErrorDsc = "[Falla de comunicación con Storage GCP: "+StringUtil.Trim( AV10AuxErrorDsc)+"]";
				// Trace: attempt 1 throws, the counter becomes 2 and S111 recurses. Attempt 2
				// throws, the counter becomes 3 and S111 recurses again. Attempt 3 throws, so this
				// branch logs once and stops. That gives at most three deletefile calls and one
				// log entry.
				if ( AV37QtdTentativas == 3 )
				{
					/* Execute user subroutine: GrabarRegistroResultadoGCP */
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					AV37QtdTentativas = (short)(AV37QtdTentativas+1);
					/* Execute user subroutine: ArmarPDF */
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
		/// Examples: Path "docs" with FileName "abc" gives "docs/abc.gz". Path "docs/" also gives
		/// "docs/abc.gz". An empty Path gives "abc.gz". The file name is trimmed, but the path is
		/// used as given.
		/// </summary>
		protected void S131( )
		{
			/* 'VERIFICAOBRIGATORIOS' Routine */
			returnInSub = false;
			// RTrim makes a name made only of spaces count as missing. Both outputs then get code
			// 500, and the procedure stops before any storage call.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV11BucketName)) )
			{
				AV8ErrorCode = 500;
				AV9ErrorDsc = "¡Campos obligatorios no informados!";
				returnInSub = true;
				if (true) return;
			}
			AV30FullPath = "";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29Path)) )
			{
				AV30FullPath = AV29Path;
				// The 1-based substring at position Len takes the last character, so a slash is
				// added only when the path does not already end in one.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
				{
					AV30FullPath += "/";
				}
			}
			AV30FullPath = AV30FullPath + StringUtil.Trim( AV36FileName)+".gz";
		}

		protected void S121( )
		{
			/* 'GRABARREGISTRORESULTADOGCP' Routine */
			returnInSub = false;
			// The log call receives the code and message that S111 has just set, together with the
			// program name fixed in initialize.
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// executeSubmit also calls initialize, on its own new instance, so both paths get
			// fresh storage objects before S111 uses them.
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
			AV40Pgmname = "PSTOR004";
			AV40Pgmname = "PSTOR004";
			context.Gx_err = 0;
		}

	}

}
