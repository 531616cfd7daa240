/*
 * Runs a one-off database upgrade, either from the command line or called by another program. On
 * any DBMS other than "oracle" it first creates sign-in tables, adds columns and runs data fixes
 * through raw SQL. For every DBMS it then marks the Gmail provider as Google, flags the companies
 * whose mail hosts match that provider, and, for TipoDorraVia 2 or 3, runs one more refresh
 * statement. The numbered subroutines share state through instance fields and the cursor provider
 * pr_default, so they must run in the order executePrivate gives them. Everything is committed
 * together, or rolled back into error 101 when an exception escapes.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
public class apupd139 : GXProcedure
{
   /// <summary>
   /// Command-line entry point. Any exception is written to the event log under "Design" and to the
   /// console, and the process then returns exit code 1.
   /// </summary>
   public static int Main( string[] args )
   {
     try
     {
       // ParseArgs takes args by ref, so it can change the array before the positional values are
       // read.
       GeneXus.Configuration.Config.ParseArgs(ref args);
       return new apupd139().executeCmdLine( args) ;
     }
     catch (System.Exception e)
     {
       GXUtil.SaveToEventLog("Design", e);
       System.Console.WriteLine(e.ToString());
       return 1;
     }
  }

  /// <summary>
  /// Parses the positional arguments. Missing ones default to 0 or "", and numbers are read with
  /// "." as the decimal separator. Only the first argument has an effect, because the other two are
  /// out parameters that execute overwrites.
  /// </summary>
  public int executeCmdLine( string[] args)
  {
    short aP0_TipoDorraVia = ((args.Length > 0 ) ? (short)(NumberUtil.Val( args[0], ".")) : (short)0);
    short aP1_ErrorCode = ((args.Length > 1 ) ? (short)(NumberUtil.Val( args[1], ".")) : (short)0);
    string aP2_ErrorDsc = ((args.Length > 2 ) ? args[2] : "");
    execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
    // The process exit code comes from the runtime, not from AV30ErrorCode, so a failed upgrade
    // does not show up here unless the runtime's own code was set.
    return GX.GXRuntime.ExitCode ;
  }

  /// <summary>
  /// Constructor for in-process calls. It shares the caller's context, and because IsMain is false,
  /// cleanup leaves the caller's connections open.
  /// </summary>
  public apupd139( IGxContext context )
  {
     this.context = context;
	  IsMain = false;
	  dsDefault = context.GetDataStore("Default");
  }

  /// <summary>
  /// Constructor for standalone runs. It builds its own context and loads the data stores, and
  /// because IsMain is true, cleanup closes the connections.
  /// </summary>
  public apupd139( )
  {
	 context = new GxContext() ;
	 DataStoreUtil.LoadDataStores( context);
	 dsDefault = context.GetDataStore("Default");
	  IsMain = true;
	 context.SetDefaultTheme("Blank");
  }

  public new void release( )
  {
  }

  /// <summary>
  /// Synchronous call. initialize must run before executePrivate because it creates pr_default and
  /// the cursor buffers. The out values are copied back only after the whole upgrade, including
  /// cleanup, has finished.
  /// </summary>
  public void execute( short aP0_TipoDorraVia ,
                       out short aP1_ErrorCode ,
                       out string aP2_ErrorDsc )
  {
     this.AV94TipoDorraVia = aP0_TipoDorraVia;
     this.AV30ErrorCode = 0 ;
     this.AV31ErrorDsc = "" ;
     initialize();
     executePrivate();
     aP1_ErrorCode=this.AV30ErrorCode;
     aP2_ErrorDsc=this.AV31ErrorDsc;
  }

  /// <summary>
  /// Same as execute, but the error text is the return value instead of an out parameter.
  /// </summary>
  public string executeUdp( short aP0_TipoDorraVia ,
                            out short aP1_ErrorCode )
  {
     execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
     return AV31ErrorDsc ;
  }

  /// <summary>
  /// Runs the upgrade on a separate, freshly initialized instance queued to the thread pool, with
  /// the caller's culture carried over. It returns right after queuing, so the out values are read
  /// from this instance's fields, not from the background run.
  /// </summary>
  public void executeSubmit( short aP0_TipoDorraVia ,
                             out short aP1_ErrorCode ,
                             out string aP2_ErrorDsc )
  {
     apupd139 objapupd139;
     objapupd139 = new apupd139();
     objapupd139.AV94TipoDorraVia = aP0_TipoDorraVia;
     objapupd139.AV30ErrorCode = 0 ;
     objapupd139.AV31ErrorDsc = "" ;
     objapupd139.context.SetSubmitInitialConfig(context);
     objapupd139.initialize();
     System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objapupd139);
     aP1_ErrorCode=this.AV30ErrorCode;
     aP2_ErrorDsc=this.AV31ErrorDsc;
  }

  /// <summary>
  /// Thread-pool callback. Exceptions are only logged, because no caller is waiting for a result.
  /// </summary>
  private void executePrivateCatch( object stateInfo )
  {
     try
     {
        ((apupd139)stateInfo).executePrivate();
     }
     catch ( Exception ex )
     {
        GXUtil.SaveToEventLog("Design", ex);
        Console.WriteLine( ex.ToString() );
     }
  }

  /// <summary>
  /// Main sequence. Each subroutine can set returnInSub to stop the run early, and cleanup runs on
  /// every exit path.
  /// </summary>
  void executePrivate( )
  {
	this.AV30ErrorCode = 0 ;
	this.AV31ErrorDsc = "" ;
	try
	{
		new pnuc089(context ).execute( out  AV18DBMS, out  AV31ErrorDsc) ;
		// Only a DBMS name other than "oracle" gets the DDL in S121 and S131, which is written in
		// bracketed identifier syntax.
		if ( StringUtil.StrCmp(AV18DBMS, "oracle") != 0 )
		{
			/* Execute user subroutine: S121 */
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			/* Execute user subroutine: S131 */
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
		}
		/* Execute user subroutine: S141 */
		S141 ();
		if ( returnInSub )
		{
			cleanup();
			return;
		}
		/* Execute user subroutine: S161 */
		S161 ();
		if ( returnInSub )
		{
			cleanup();
			return;
		}
		// The RVGTC001 refresh runs only for TipoDorraVia 2 or 3. Type 1 instead gets the Gmail
		// domains registered in S141.
		if ( (AV94TipoDorraVia == 2) || (AV94TipoDorraVia == 3) )
		{
			/* Execute user subroutine: S181 */
			S181 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
		}
		context.CommitDataStores( "pupd139", pr_default);
	}
	catch ( Exception ex )
	{
		// On failure, all work done through pr_default is rolled back before the error text is
		// built.
		context.RollbackDataStores( "pupd139", pr_default);
		AV30ErrorCode = 101;
		GXt_char1 = AV31ErrorDsc;
		new pcfe025(context ).execute( AV30ErrorCode, 0, out  GXt_char1) ;
		AV31ErrorDsc = GXt_char1;
		AV8AuxErrorDsc = ex.ToString();
		// Builds the reported message. For example, with message M and exception text E, the
		// result is "[APUPD139] 101 - M [ E ]".
		AV31ErrorDsc = "[" + StringUtil.Trim( AV109Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( AV30ErrorCode, 3, 0)) + " - " + StringUtil.Trim( AV31ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
	}
	cleanup();
   }

	/// <summary>
	/// Runs the SQL text in AV44SQL as one ad hoc command on the default data store. Blank text
	/// (after right-trim) does nothing. The text is cleared after it runs, so calling again without
	/// a new statement is a no-op.
	/// </summary>
	protected void S111( )
	{
		/* 'Execute' Routine */
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44SQL)) )
		{
			cmdBuffer=" "+AV44SQL;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			// GX_NOMASK means database errors are not suppressed here, so a failing statement
			// raises and sends the whole upgrade to the rollback branch.
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV44SQL = "";
		}
	}

	/// <summary>
	/// Creates TAUTH002 and TAUTH003 one statement at a time through S111.
	/// </summary>
	protected void S121( )
	{
		/* 'UPDATE_BLOCK_AT_FIRST' Routine */
		if ( AV94TipoDorraVia == 2 )
		{
			return  ;
		}
		// TipoDorraVia 2 skips creating the sign-in tables, though S131 still runs for it. CREATE
		// TABLE has no existence check, so a second run fails here, and the whole upgrade rolls
		// back into error 101.
		AV44SQL = "CREATE TABLE [TAUTH002] ([AuthIDCodigo]  decimal( 10) NOT NULL , [AuthIDClient]  varchar(200) NOT NULL , [AuthIDSecret]  varchar(40) NOT NULL , PRIMARY KEY([AuthIDCodigo]))";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "CREATE TABLE [TAUTH003] ([AuthContaSeq]  decimal( 18) NOT NULL , [AuthContaEmail]  varchar(100) NOT NULL , [AuthContaCode]  varchar(200) NOT NULL , [AuthContaToken]  varchar(400) NOT NULL , [AuthContaExpiration]  datetime NOT NULL , [AuthContaRefreshToken]  varchar(200) NOT NULL , [AuthContaUserID]  varchar(40) NOT NULL , [AuthContaUserPicture]  varchar(400) NULL , PRIMARY KEY([AuthContaSeq]))";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
	}

	/// <summary>
	/// Each NOT NULL column is added with a named DEFAULT constraint so that rows already in the
	/// table get a value. That constraint is then dropped, which leaves the column without a
	/// default for future inserts. Each DROP must follow the ADD that created the constraint name.
	/// </summary>
	protected void S131( )
	{
		/* 'Alter' Routine */
		AV44SQL = "DELETE FROM [TCFE003] WHERE MdaCodigo in ('USN', 'USS', 'XXX')";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC007RUT] ADD [EmpEmisionBD] BIT NOT NULL CONSTRAINT EmpEmisionBDTNUC007RUT_DEFAULT DEFAULT Convert(INT,1), [EmpEmisionConector] BIT    NOT NULL CONSTRAINT EmpEmisionConectorTNUC007RUT_DEFAULT DEFAULT Convert(INT,1), [EmpEmisionWS] BIT    NOT NULL CONSTRAINT EmpEmisionWSTNUC007RUT_DEFAULT DEFAULT Convert(INT,1), [EmpEmisionDigitacion] BIT    NOT NULL CONSTRAINT EmpEmisionDigitacionTNUC007RUT_DEFAULT DEFAULT Convert(INT,1)";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC007RUT] DROP CONSTRAINT EmpEmisionBDTNUC007RUT_DEFAULT";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC007RUT] DROP CONSTRAINT EmpEmisionConectorTNUC007RUT_DEFAULT";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC007RUT] DROP CONSTRAINT EmpEmisionWSTNUC007RUT_DEFAULT";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC007RUT] DROP CONSTRAINT EmpEmisionDigitacionTNUC007RUT_DEFAULT";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC041] ADD [ProvIsGoogle] BIT NOT NULL CONSTRAINT ProvIsGoogleTNUC041_DEFAULT DEFAULT Convert(BIT,0)";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC041] DROP CONSTRAINT ProvIsGoogleTNUC041_DEFAULT";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC007RUT] ADD [EmpEmailEstado] VARCHAR(1) NOT NULL CONSTRAINT EmpEmailEstadoTNUC007RUT_DEFAULT DEFAULT 'A', [EmpEmailIsGoogle] BIT NOT NULL CONSTRAINT EmpEmailIsGoogleTNUC007RUT_DEFAULT DEFAULT convert(bit, 0), [EmpEmailIsOAuth] BIT NOT NULL CONSTRAINT EmpEmailIsOAuthTNUC007RUT_DEFAULT DEFAULT convert(bit, 0), [EmpEmailAuthContaSeq] DECIMAL(18) NULL, [EmpEmlEstado] VARCHAR(1) NOT NULL CONSTRAINT EmpEmlEstadoTNUC007RUT_DEFAULT DEFAULT 'A', [EmpEmlIsGoogle] BIT NOT NULL CONSTRAINT EmpEmlIsGoogleTNUC007RUT_DEFAULT DEFAULT convert(bit, 0), [EmpEmlIsOAuth] BIT NOT NULL CONSTRAINT EmpEmlIsOAuthTNUC007RUT_DEFAULT DEFAULT convert(bit, 0), [EmpEmlAuthContaSeq] DECIMAL(18) NULL";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC007RUT] DROP CONSTRAINT EmpEmailEstadoTNUC007RUT_DEFAULT";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC007RUT] DROP CONSTRAINT EmpEmailIsGoogleTNUC007RUT_DEFAULT";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC007RUT] DROP CONSTRAINT EmpEmailIsOAuthTNUC007RUT_DEFAULT";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC007RUT] DROP CONSTRAINT EmpEmlEstadoTNUC007RUT_DEFAULT";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC007RUT] DROP CONSTRAINT EmpEmlIsGoogleTNUC007RUT_DEFAULT";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC007RUT] DROP CONSTRAINT EmpEmlIsOAuthTNUC007RUT_DEFAULT";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC038] ADD [EmailIsOAuth] BIT NOT NULL CONSTRAINT EmailIsOAuthTNUC038_DEFAULT DEFAULT convert(bit, 0), [AuthContaSeq] DECIMAL(18) NULL";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		AV44SQL = "ALTER TABLE [TNUC038] DROP CONSTRAINT EmailIsOAuthTNUC038_DEFAULT";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		// Caps the download count at 100. For example, 250 becomes 100, while 80 is left as it is.
		AV44SQL = "UPDATE [TNUC007RUT] SET EmpEmlQtdDownload = 100 WHERE EmpEmlQtdDownload > 100";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
		// These TTSP001 columns are nullable, so no default constraint is needed.
		AV44SQL = "ALTER TABLE [TTSP001] ADD [testAuthCntSeq]  decimal( 18) NULL , [testIsOAuth]  BIT NULL";
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) return;
	}

	/// <summary>
	/// Finds the provider sequence, using 0 to mean not found. The lookup tries the SMTP host first
	/// and falls back to the provider name only when that finds nothing. A found provider gets
	/// ProvIsGoogle set to true. For TipoDorraVia 1 it also gets three domain rows.
	/// </summary>
	protected void S141( )
	{
		/* 'Update' Routine */
		AV86AuxProvSequencial = 0;
		AV87AuxHostSMTP = "smtp.gmail.com";
		// Only the first row of cursor 0 is used; the break leaves the loop after one read. A
		// status of 101 means no row was returned.
		pr_default.execute(0, new Object[] {AV87AuxHostSMTP});
		while ( (pr_default.getStatus(0) != 101) )
		{
			A1846ProvHostSMTP = P017C2_A1846ProvHostSMTP[0];
			A1844ProvSequencial = P017C2_A1844ProvSequencial[0];
			AV86AuxProvSequencial = A1844ProvSequencial;
			break;
		}
		pr_default.close(0);
		if ( 0 == AV86AuxProvSequencial )
		{
			AV88AuxProvNome = "Google";
			pr_default.execute(1, new Object[] {AV88AuxProvNome});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1845ProvNome = P017C3_A1845ProvNome[0];
				A1844ProvSequencial = P017C3_A1844ProvSequencial[0];
				AV86AuxProvSequencial = A1844ProvSequencial;
				break;
			}
			pr_default.close(1);
		}
		if ( 0 != AV86AuxProvSequencial )
		{
			// Reads the provider row back by sequence and writes ProvIsGoogle = true through
			// statement 3. The smart cache is told TNUC042's sibling table TNUC041 changed so
			// cached reads are refreshed.
			pr_default.execute(2, new Object[] {AV86AuxProvSequencial});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1844ProvSequencial = P017C4_A1844ProvSequencial[0];
				A1937ProvIsGoogle = P017C4_A1937ProvIsGoogle[0];
				A1937ProvIsGoogle = true;
				pr_default.execute(3, new Object[] {A1937ProvIsGoogle, A1844ProvSequencial});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC041") ;
				break;
			}
			pr_default.close(2);
			if ( AV94TipoDorraVia == 1 )
			{
				AV96DomNome = "@gmail.com.br";
				/* Execute user subroutine: S151 */
				S151 ();
				if (returnInSub) return;
				AV96DomNome = "@gmail.com.uy";
				/* Execute user subroutine: S151 */
				S151 ();
				if (returnInSub) return;
				AV96DomNome = "@gmail.com.py";
				/* Execute user subroutine: S151 */
				S151 ();
				if (returnInSub) return;
			}
		}
	}

	/// <summary>
	/// Inserts one TNUC042 row that links AV96DomNome to the provider found in S141. The key is the
	/// long returned by pnuc019 for "TNUC042".
	/// </summary>
	protected void S151( )
	{
		/* 'SetDomain' Routine */
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96DomNome)) )
		{
			GXt_int2 = AV95DomSequencial;
			new pnuc019(context ).execute( "TNUC042", out  GXt_int2) ;
			AV95DomSequencial = GXt_int2;
			A1854DomSequencial = AV95DomSequencial;
			A1844ProvSequencial = AV86AuxProvSequencial;
			A1855DomNome = AV96DomNome;
			pr_default.execute(5, new Object[] {A1854DomSequencial, A1844ProvSequencial, A1855DomNome});
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC042") ;
			// Status 1 after the insert is treated as a failed write: Gx_err becomes 1 and Gx_emsg
			// gets the GXM_noupdate message. The run does not stop either way.
			if ( (pr_default.getStatus(5) == 1) )
			{
				context.Gx_err = 1 ;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0 ;
				Gx_emsg = "" ;
			}
			// Clearing the name means a repeated call without a new name skips the insert.
			AV96DomNome = "";
		}
	}

	/// <summary>
	/// Depends on AV86AuxProvSequencial from S141, so it must run after it. It loads that
	/// provider's SMTP and POP3 hosts, then walks every row of cursor 7, sending any company with a
	/// matching host to S177.
	/// </summary>
	protected void S161( )
	{
		/* 'Update2' Routine */
		pr_default.execute(6, new Object[] {AV86AuxProvSequencial});
		while ( (pr_default.getStatus(6) != 101) )
		{
			A1844ProvSequencial = P017C8_A1844ProvSequencial[0];
			A1846ProvHostSMTP = P017C8_A1846ProvHostSMTP[0];
			A1849ProvHostPOP3 = P017C8_A1849ProvHostPOP3[0];
			// Hosts are trimmed and upper-cased on both sides before comparing. For example,
			// "smtp.gmail.com " on the provider and "SMTP.GMAIL.COM" on a company match.
			AV87AuxHostSMTP = StringUtil.Trim( StringUtil.Upper( A1846ProvHostSMTP));
			AV89AuxHostPOP3 = StringUtil.Trim( StringUtil.Upper( A1849ProvHostPOP3));
			break;
		}
		pr_default.close(6);
		pr_default.execute(7);
		while ( (pr_default.getStatus(7) != 101) )
		{
			A156EmpRuc = P017C9_A156EmpRuc[0];
			A163EmpEmailHost = P017C9_A163EmpEmailHost[0];
			n163EmpEmailHost = P017C9_n163EmpEmailHost[0];
			A461EmpEmlEntHost = P017C9_A461EmpEmlEntHost[0];
			n461EmpEmlEntHost = P017C9_n461EmpEmlEntHost[0];
			AV26EmpRuc = A156EmpRuc;
			AV90EmpEmailHost = StringUtil.Trim( StringUtil.Upper( A163EmpEmailHost));
			AV91EmpEmlEntHost = StringUtil.Trim( StringUtil.Upper( A461EmpEmlEntHost));
			AV92AtualizaSMTP = false;
			AV93AtualizaPOP3 = false;
			if ( StringUtil.StrCmp(AV87AuxHostSMTP, AV90EmpEmailHost) == 0 )
			{
				AV92AtualizaSMTP = true;
			}
			if ( StringUtil.StrCmp(AV89AuxHostPOP3, AV91EmpEmlEntHost) == 0 )
			{
				AV93AtualizaPOP3 = true;
			}
			if ( AV93AtualizaPOP3 || AV92AtualizaSMTP )
			{
				/* Execute user subroutine: S177 */
				S177 ();
				if ( returnInSub )
				{
					// Cursor 7 is closed before the early return so it is not left open.
					pr_default.close(7);
					returnInSub = true;
					return;
				}
			}
			// Unlike the single-row lookups, this loop advances with readNext until status 101.
			pr_default.readNext(7);
		}
		pr_default.close(7);
	}

	/// <summary>
	/// Exactly one of the three branches applies, because S161 calls this only when at least one
	/// flag is true. With both flags set, both IsGoogle columns are written in one update (8/9).
	/// With only SMTP, just EmpEmailIsGoogle is written (11/12). With only POP3, just
	/// EmpEmlIsGoogle is written (14/15).
	/// </summary>
	protected void S177( )
	{
		/* 'EmpRUT' Routine */
		if ( AV92AtualizaSMTP && AV93AtualizaPOP3 )
		{
			pr_default.execute(8, new Object[] {AV26EmpRuc});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A156EmpRuc = P017C10_A156EmpRuc[0];
				A1942EmpEmailIsGoogle = P017C10_A1942EmpEmailIsGoogle[0];
				A1948EmpEmlIsGoogle = P017C10_A1948EmpEmlIsGoogle[0];
				A1942EmpEmailIsGoogle = true;
				A1948EmpEmlIsGoogle = true;
				pr_default.execute(9, new Object[] {A1942EmpEmailIsGoogle, A1948EmpEmlIsGoogle, A156EmpRuc});
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
				break;
			}
			pr_default.close(8);
		}
		if ( AV92AtualizaSMTP && ! AV93AtualizaPOP3 )
		{
			pr_default.execute(11, new Object[] {AV26EmpRuc});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A156EmpRuc = P017C13_A156EmpRuc[0];
				A1942EmpEmailIsGoogle = P017C13_A1942EmpEmailIsGoogle[0];
				A1942EmpEmailIsGoogle = true;
				pr_default.execute(12, new Object[] {A1942EmpEmailIsGoogle, A156EmpRuc});
				pr_default.close(12);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
				break;
			}
			pr_default.close(11);
		}
		if ( ! AV92AtualizaSMTP && AV93AtualizaPOP3 )
		{
			pr_default.execute(14, new Object[] {AV26EmpRuc});
			while ( (pr_default.getStatus(14) != 101) )
			{
				A156EmpRuc = P017C16_A156EmpRuc[0];
				A1948EmpEmlIsGoogle = P017C16_A1948EmpEmlIsGoogle[0];
				A1948EmpEmlIsGoogle = true;
				pr_default.execute(15, new Object[] {A1948EmpEmlIsGoogle, A156EmpRuc});
				pr_default.close(15);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
				break;
			}
			pr_default.close(14);
		}
	}

	/// <summary>
	/// Runs statement 17, which has no parameters and no output columns, then marks TNUC007RUT as
	/// changed in the smart cache.
	/// </summary>
	protected void S181( )
	{
		/* 'Refresh_RVGTC001' Routine */
		pr_default.execute(17);
		pr_default.close(17);
		dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
	}

	/// <summary>
	/// Commits the pending work, then closes connections only for a standalone run before ending
	/// through exitApplication.
	/// </summary>
	public override void cleanup( )
	{
		   context.CommitDataStores( "pupd139", pr_default);
		   CloseOpenCursors();
		   if ( IsMain )
		   {
			   context.CloseConnections() ;
		   }
		   exitApplication();
	}

	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Resets every variable and output buffer, then builds pr_default. This must happen before any
	/// cursor is used.
	/// </summary>
	public override void initialize( )
	{
		AV18DBMS = "";
		GXt_char1 = "";
		AV8AuxErrorDsc = "";
		AV109Pgmname = "";
		AV44SQL = "";
		cmdBuffer = "";
		AV87AuxHostSMTP = "";
		scmdbuf = "";
		P017C2_A1846ProvHostSMTP = new string[] {""} ;
		P017C2_A1844ProvSequencial = new long[1] ;
		A1846ProvHostSMTP = "";
		AV88AuxProvNome = "";
		P017C3_A1845ProvNome = new string[] {""} ;
		P017C3_A1844ProvSequencial = new long[1] ;
		A1845ProvNome = "";
		P017C4_A1844ProvSequencial = new long[1] ;
		P017C4_A1937ProvIsGoogle = new bool[] {false} ;
		AV96DomNome = "";
		A1855DomNome = "";
		Gx_emsg = "";
		P017C8_A1844ProvSequencial = new long[1] ;
		P017C8_A1846ProvHostSMTP = new string[] {""} ;
		P017C8_A1849ProvHostPOP3 = new string[] {""} ;
		A1849ProvHostPOP3 = "";
		AV89AuxHostPOP3 = "";
		P017C9_A156EmpRuc = new string[] {""} ;
		P017C9_A163EmpEmailHost = new string[] {""} ;
		P017C9_n163EmpEmailHost = new bool[] {false} ;
		P017C9_A461EmpEmlEntHost = new string[] {""} ;
		P017C9_n461EmpEmlEntHost = new bool[] {false} ;
		A156EmpRuc = "";
		A163EmpEmailHost = "";
		A461EmpEmlEntHost = "";
		AV26EmpRuc = "";
		AV90EmpEmailHost = "";
		AV91EmpEmlEntHost = "";
		P017C10_A156EmpRuc = new string[] {""} ;
		P017C10_A1942EmpEmailIsGoogle = new bool[] {false} ;
		P017C10_A1948EmpEmlIsGoogle = new bool[] {false} ;
		P017C13_A156EmpRuc = new string[] {""} ;
		P017C13_A1942EmpEmailIsGoogle = new bool[] {false} ;
		P017C16_A156EmpRuc = new string[] {""} ;
		P017C16_A1948EmpEmlIsGoogle = new bool[] {false} ;
		// The outer array is indexed by cursor number, so its order must match the cursor numbers
		// used in this class. Entry 6 receives P017C8 and entry 14 receives P017C16. The empty
		// entries belong to statements that return no columns (3–5, 9, 10, 12, 13, 15–17). Each
		// read fills element 0 of its buffers.
		pr_default = new DataStoreProvider(context, new apupd139__default(),
			new Object[][] {
				new Object[] {
				P017C2_A1846ProvHostSMTP, P017C2_A1844ProvSequencial
				}
				, new Object[] {
				P017C3_A1845ProvNome, P017C3_A1844ProvSequencial
				}
				, new Object[] {
				P017C4_A1844ProvSequencial, P017C4_A1937ProvIsGoogle
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P017C8_A1844ProvSequencial, P017C8_A1846ProvHostSMTP, P017C8_A1849ProvHostPOP3
				}
				, new Object[] {
				P017C9_A156EmpRuc, P017C9_A163EmpEmailHost, P017C9_n163EmpEmailHost, P017C9_A461EmpEmlEntHost, P017C9_n461EmpEmlEntHost
				}
				, new Object[] {
				P017C10_A156EmpRuc, P017C10_A1942EmpEmailIsGoogle, P017C10_A1948EmpEmlIsGoogle
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P017C13_A156EmpRuc, P017C13_A1942EmpEmailIsGoogle
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P017C16_A156EmpRuc, P017C16_A1948EmpEmlIsGoogle
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
			}
		);
		AV109Pgmname = "APUPD139";
		AV109Pgmname = "APUPD139";
		context.Gx_err = 0 ;
	}

	private short AV94TipoDorraVia ;
	private short AV30ErrorCode ;
	private int GX_INS232 ;
	/// <summary>
	/// Provider sequence shared by S141, S151 and S161. A value of 0 means no provider was found.
	/// </summary>
	private long AV86AuxProvSequencial ;
	private long A1844ProvSequencial ;
	private long AV95DomSequencial ;
	private long GXt_int2 ;
	private long A1854DomSequencial ;
	private string GXt_char1 ;
	private string AV109Pgmname ;
	private string cmdBuffer ;
	private string scmdbuf ;
	private string Gx_emsg ;
	private string A156EmpRuc ;
	private string AV26EmpRuc ;
	/// <summary>
	/// Set by a subroutine to make the caller stop and return. Each caller checks it right after
	/// the call.
	/// </summary>
	private bool returnInSub ;
	private bool A1937ProvIsGoogle ;
	private bool n163EmpEmailHost ;
	private bool n461EmpEmlEntHost ;
	private bool AV92AtualizaSMTP ;
	private bool AV93AtualizaPOP3 ;
	private bool A1942EmpEmailIsGoogle ;
	private bool A1948EmpEmlIsGoogle ;
	/// <summary>
	/// Holds the next SQL statement for S111, which clears it after running it.
	/// </summary>
	private string AV44SQL ;
	private string AV31ErrorDsc ;
	private string AV18DBMS ;
	private string AV8AuxErrorDsc ;
	private string AV87AuxHostSMTP ;
	private string A1846ProvHostSMTP ;
	private string AV88AuxProvNome ;
	private string A1845ProvNome ;
	private string AV96DomNome ;
	private string A1855DomNome ;
	private string A1849ProvHostPOP3 ;
	private string AV89AuxHostPOP3 ;
	private string A163EmpEmailHost ;
	private string A461EmpEmlEntHost ;
	private string AV90EmpEmailHost ;
	private string AV91EmpEmlEntHost ;
	private IGxDataStore dsDefault ;
	/// <summary>
	/// Cursor provider created in initialize. It is the commit and rollback unit for the whole
	/// upgrade.
	/// </summary>
	private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
	private GeneXus.Data.ADO.GxCommand RGZ ;
	/// <summary>
	/// Output buffers for the cursors. The number in each name is the cursor it belongs to, and
	/// each read overwrites element 0.
	/// </summary>
	private string[] P017C2_A1846ProvHostSMTP ;
	private long[] P017C2_A1844ProvSequencial ;
	private string[] P017C3_A1845ProvNome ;
	private long[] P017C3_A1844ProvSequencial ;
	private long[] P017C4_A1844ProvSequencial ;
	private bool[] P017C4_A1937ProvIsGoogle ;
	private long[] P017C8_A1844ProvSequencial ;
	private string[] P017C8_A1846ProvHostSMTP ;
	private string[] P017C8_A1849ProvHostPOP3 ;
	private string[] P017C9_A156EmpRuc ;
	private string[] P017C9_A163EmpEmailHost ;
	private bool[] P017C9_n163EmpEmailHost ;
	private string[] P017C9_A461EmpEmlEntHost ;
	private bool[] P017C9_n461EmpEmlEntHost ;
	private string[] P017C10_A156EmpRuc ;
	private bool[] P017C10_A1942EmpEmailIsGoogle ;
	private bool[] P017C10_A1948EmpEmlIsGoogle ;
	private string[] P017C13_A156EmpRuc ;
	private bool[] P017C13_A1942EmpEmailIsGoogle ;
	private string[] P017C16_A156EmpRuc ;
	private bool[] P017C16_A1948EmpEmlIsGoogle ;
	private short aP1_ErrorCode ;
	private string aP2_ErrorDsc ;
}
}
