/*
 * Deletes records of table TNUC009 for one company, working through the repository type domain and
 * skipping eight listed type values. It first reads the company's RUC. On sqlserver it fetches one
 * matching row at a time, first by type and RUC (cursor 1) and then by company code and type
 * (cursor 2). Each row's storage fields go to S111, with a commit every 100 rows and after each
 * pass. For any other DBMS value it sends one generated looping DELETE block per type instead.
 * pnuc229 is called with 1 at the start, 2 on success and 3 with the error text on failure.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// All working state lives in fields: ExecutePrivate copies the current row into AV26 to AV32
	/// and S111 reads them, so the copy must come before each S111 call.
	/// </summary>
	public class pnuc224 : GXProcedure {
		private short AV22TipoRepositorio ;
		private short A194RepTipo ;
		private short AV29RepErrorCode ;
		private int AV36GXV2 ;
		private int AV40GXV4 ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		/// <summary>
		/// Rows fetched since the last commit in the sqlserver branch; hitting exactly 100 triggers
		/// a commit and a reset to 0.
		/// </summary>
		private long AV33countReg ;
		private long A193RepCodigo ;
		/// <summary>
		/// Row code kept apart from A193RepCodigo because S111 overwrites A193RepCodigo while
		/// reading cursors 3 and 5, yet still needs this value to open both.
		/// </summary>
		private long AV26AuxRepCodigo ;
		private long A1916RepArqCodigo ;
		private String A156EmpRuc ;
		private String AV24EmpRUC ;
		private String A933RepEmpRuc ;
		private String cmdBuffer ;
		private bool AV15isOcorreuErro ;
		private bool n1EmpCodigo ;
		private bool AV25isAchou ;
		private bool n933RepEmpRuc ;
		private bool n1870RepBucketName ;
		private bool n1872RepFilenameStorage ;
		private bool n1871RepPathNameStorage ;
		/// <summary>
		/// Checked after every S111 call; when true, ExecutePrivate cleans up and returns at once,
		/// skipping the remaining commits and the pnuc229 call with 2.
		/// </summary>
		private bool returnInSub ;
		private String AV23DBMS ;
		private String AV14ErroDsc ;
		private String A1870RepBucketName ;
		private String A1872RepFilenameStorage ;
		private String A1871RepPathNameStorage ;
		private String AV27RepBucketName ;
		private String AV28RepFilenameStorage ;
		private String AV32RepPathNameStorage ;
		private String AV18SQL ;
		private String AV30RepErrorDsc ;
		private IDataStoreProvider pr_dashboards;
		private IDataStoreProvider pr_logs;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// One-element buffers that pr_default fills with the current row of a cursor; initialize
		/// allocates them and registers them by cursor position.
		/// </summary>
		private long[] P00MR2_A1EmpCodigo ;
		private bool[] P00MR2_n1EmpCodigo ;
		private String[] P00MR2_A156EmpRuc ;
		private GxSimpleCollection<short> AV35GXV1 ;
		private String[] P00MR3_A933RepEmpRuc ;
		private bool[] P00MR3_n933RepEmpRuc ;
		private short[] P00MR3_A194RepTipo ;
		private long[] P00MR3_A193RepCodigo ;
		private String[] P00MR3_A1870RepBucketName ;
		private bool[] P00MR3_n1870RepBucketName ;
		private String[] P00MR3_A1872RepFilenameStorage ;
		private bool[] P00MR3_n1872RepFilenameStorage ;
		private String[] P00MR3_A1871RepPathNameStorage ;
		private bool[] P00MR3_n1871RepPathNameStorage ;
		private short[] P00MR4_A194RepTipo ;
		private long[] P00MR4_A1EmpCodigo ;
		private bool[] P00MR4_n1EmpCodigo ;
		private long[] P00MR4_A193RepCodigo ;
		private String[] P00MR4_A1870RepBucketName ;
		private bool[] P00MR4_n1870RepBucketName ;
		private String[] P00MR4_A1872RepFilenameStorage ;
		private bool[] P00MR4_n1872RepFilenameStorage ;
		private String[] P00MR4_A1871RepPathNameStorage ;
		private bool[] P00MR4_n1871RepPathNameStorage ;
		private GxSimpleCollection<short> AV39GXV3 ;
		/// <summary>
		/// Ad hoc command built from AV18SQL in the non-sqlserver branch, created and dropped once
		/// per repository type.
		/// </summary>
		private GxCommand RGZ ;
		private long[] P00MR5_A193RepCodigo ;
		private long[] P00MR5_A1916RepArqCodigo ;
		private long[] P00MR7_A193RepCodigo ;
		private short[] P00MR7_A194RepTipo ;
		private bool aP2_isOcorreuErro ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;

		/// <summary>
		/// Standalone use: builds its own context and loads its data stores; IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public pnuc224()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");;
			dsLogs = this.context.GetDataStore("Logs");;
			dsDefault = this.context.GetDataStore("Default");;
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false so cleanup leaves the shared connections
		/// open.
		/// </summary>
		public pnuc224( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");;
			dsLogs = context.GetDataStore("Logs");;
			dsDefault = context.GetDataStore("Default");;
		}

		/// <summary>
		/// Stores the inputs, resets the error flag, prepares buffers and cursors through
		/// initialize, then runs ExecutePrivate; the flag is read back only after the run ends.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 String aP1_DBMS ,
							 out bool aP2_isOcorreuErro )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV23DBMS = aP1_DBMS;
			this.AV15isOcorreuErro = false ;
			initialize();
			ExecutePrivate();
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		/// <summary>
		/// Same run as execute, with the error flag returned instead of passed out; the out target
		/// is the aP2_isOcorreuErro field.
		/// </summary>
		public bool executeUdp( long aP0_EmpCodigo ,
								String aP1_DBMS )
		{
			execute(aP0_EmpCodigo, aP1_DBMS, out aP2_isOcorreuErro);
			return AV15isOcorreuErro ;
		}

		/// <summary>
		/// Sets the same inputs but hands the run to SubmitImpl rather than calling initialize and
		/// ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   String aP1_DBMS ,
								   out bool aP2_isOcorreuErro )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV23DBMS = aP1_DBMS;
			this.AV15isOcorreuErro = false ;
			SubmitImpl();
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		protected override void ExecutePrivate( )
		{
			// Any exception below is caught once, so a failure partway through leaves earlier
			// committed batches in place.
			try
			{
				// Start call to pnuc229 with 7 and 1; AV14ErroDsc is still the empty string from
				// initialize here.
				new pnuc229(context ).execute(  AV11EmpCodigo,  7,  1,  AV14ErroDsc) ;
				/* Using cursor P00MR2 */
				pr_default.execute(0, new Object[] {AV11EmpCodigo});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00MR2_A1EmpCodigo[0] ;
					n1EmpCodigo = P00MR2_n1EmpCodigo[0] ;
					A156EmpRuc = P00MR2_A156EmpRuc[0] ;
					AV24EmpRUC = A156EmpRuc;
					// Only the first row is read; with no row AV24EmpRUC keeps "" from initialize
					// and that empty value is still used as the RUC filter for cursor 1 and types
					// 13 and 7.
					break;
				}
				pr_default.close(0);
				AV15isOcorreuErro = false ;
				// AV23DBMS compared with "sqlserver" picks the row-by-row path; every other value
				// takes the generated-block path.
				if ( StringUtil.StrCmp(AV23DBMS, "sqlserver") == 0 )
				{
					AV33countReg = 0;
					AV36GXV2 = 1;
					// The domain collection is read 1-based, so the index runs from 1 up to Count
					// inclusive.
					AV35GXV1 = gxdomaintiporepositorio.getValues();
					while ( AV36GXV2 <= AV35GXV1.Count )
					{
						AV22TipoRepositorio = AV35GXV1.GetNumeric(AV36GXV2);
						// Types 1, 5, 6, 14, 15, 22, 23 and 25 are left untouched; the same list
						// is repeated in the other branch.
						if ( ( AV22TipoRepositorio != 1 ) && ( AV22TipoRepositorio != 5 ) && ( AV22TipoRepositorio != 6 ) && ( AV22TipoRepositorio != 14 ) && ( AV22TipoRepositorio != 15 ) && ( AV22TipoRepositorio != 23 ) && ( AV22TipoRepositorio != 22 ) && ( AV22TipoRepositorio != 25 ) )
						{
							AV25isAchou = true ;
							// Each pass re-runs cursor 1 and takes just its first row, so the loop
							// ends only once the cursor returns nothing; it depends on S111 making
							// that row stop matching.
							while ( AV25isAchou )
							{
								AV25isAchou = false ;
								/* Using cursor P00MR3 */
								pr_default.execute(1, new Object[] {AV22TipoRepositorio, AV24EmpRUC});
								while ( (pr_default.getStatus(1) != 101) )
								{
									A933RepEmpRuc = P00MR3_A933RepEmpRuc[0] ;
									n933RepEmpRuc = P00MR3_n933RepEmpRuc[0] ;
									A194RepTipo = P00MR3_A194RepTipo[0] ;
									A193RepCodigo = P00MR3_A193RepCodigo[0] ;
									A1870RepBucketName = P00MR3_A1870RepBucketName[0] ;
									n1870RepBucketName = P00MR3_n1870RepBucketName[0] ;
									A1872RepFilenameStorage = P00MR3_A1872RepFilenameStorage[0] ;
									n1872RepFilenameStorage = P00MR3_n1872RepFilenameStorage[0] ;
									A1871RepPathNameStorage = P00MR3_A1871RepPathNameStorage[0] ;
									n1871RepPathNameStorage = P00MR3_n1871RepPathNameStorage[0] ;
									AV25isAchou = true ;
									AV26AuxRepCodigo = A193RepCodigo ;
									AV27RepBucketName = A1870RepBucketName ;
									AV28RepFilenameStorage = A1872RepFilenameStorage ;
									AV32RepPathNameStorage = A1871RepPathNameStorage ;
									AV33countReg = (long)(AV33countReg+1);
									break;
								}
								pr_default.close(1);
								if ( AV25isAchou )
								{
									/* Execute user subroutine: 'EXCLUIR_ARQUIVOS' */
									S111 ();
									if (returnInSub)
									{
										cleanup();
										return;
									}
								}
								// Example: with 250 matching rows, commits happen after rows 100
								// and 200, and the commit after the loop covers the last 50.
								if ( AV33countReg == 100 )
								{
									AV33countReg = 0;
									context.CommitDataStores( "pnuc224", pr_default);
								}
							}
							// Commits whatever is left from this type's first pass and resets the
							// counter before the second pass starts.
							context.CommitDataStores( "pnuc224", pr_default);
							AV33countReg = 0;
							AV25isAchou = true ;
							while ( AV25isAchou )
							{
								AV25isAchou = false ;
								/* Using cursor P00MR4 */
								pr_default.execute(2, new Object[] {AV11EmpCodigo, AV22TipoRepositorio});
								while ( (pr_default.getStatus(2) != 101) )
								{
									A194RepTipo = P00MR4_A194RepTipo[0] ;
									A1EmpCodigo = P00MR4_A1EmpCodigo[0] ;
									n1EmpCodigo = P00MR4_n1EmpCodigo[0] ;
									A193RepCodigo = P00MR4_A193RepCodigo[0] ;
									A1870RepBucketName = P00MR4_A1870RepBucketName[0] ;
									n1870RepBucketName = P00MR4_n1870RepBucketName[0] ;
									A1872RepFilenameStorage = P00MR4_A1872RepFilenameStorage[0] ;
									n1872RepFilenameStorage = P00MR4_n1872RepFilenameStorage[0] ;
									A1871RepPathNameStorage = P00MR4_A1871RepPathNameStorage[0] ;
									n1871RepPathNameStorage = P00MR4_n1871RepPathNameStorage[0] ;
									AV25isAchou = true ;
									AV26AuxRepCodigo = A193RepCodigo ;
									AV27RepBucketName = A1870RepBucketName ;
									AV28RepFilenameStorage = A1872RepFilenameStorage ;
									AV32RepPathNameStorage = A1871RepPathNameStorage ;
									AV33countReg = (long)(AV33countReg+1);
									break;
								}
								pr_default.close(2);
								if ( AV25isAchou )
								{
									/* Execute user subroutine: 'EXCLUIR_ARQUIVOS' */
									S111 ();
									if (returnInSub)
									{
										cleanup();
										return;
									}
								}
								if ( AV33countReg == 100 )
								{
									AV33countReg = 0;
									context.CommitDataStores( "pnuc224", pr_default);
								}
							}
							context.CommitDataStores( "pnuc224", pr_default);
							AV33countReg = 0;
						}
						AV36GXV2 = (int)(AV36GXV2+1);
					}
				}
				else
				{
					AV40GXV4 = 1;
					AV39GXV3 = gxdomaintiporepositorio.getValues();
					while ( AV40GXV4 <= AV39GXV3.Count )
					{
						AV22TipoRepositorio = AV39GXV3.GetNumeric(AV40GXV4);
						if ( ( AV22TipoRepositorio != 1 ) && ( AV22TipoRepositorio != 5 ) && ( AV22TipoRepositorio != 6 ) && ( AV22TipoRepositorio != 14 ) && ( AV22TipoRepositorio != 15 ) && ( AV22TipoRepositorio != 23 ) && ( AV22TipoRepositorio != 22 ) && ( AV22TipoRepositorio != 25 ) )
						{
							// Builds a BEGIN LOOP DELETE ... EXIT WHEN SQL%ROWCOUNT = 0 END LOOP
							// block that TNUC009 rows of this type go through directly, with no
							// S111 call and no stored-file step.
							AV18SQL = "";
							AV18SQL = "BEGIN" + StringUtil.NewLine( );
							AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine( );
							AV18SQL = AV18SQL + "\t\tDELETE TNUC009" + StringUtil.NewLine( );
							// Types 13 and 7 match on RepEmpRuc; all other types match on
							// EmpCodigo.
							if ( ( AV22TipoRepositorio == 13 ) || ( AV22TipoRepositorio == 7 ) )
							{
								// Single quotes in the RUC are doubled so the literal stays
								// closed, e.g. a'b becomes 'a''b'; the type is formatted with
								// Str(…, 2, 0) and trimmed, so 7 becomes "7".
								AV18SQL = AV18SQL + "\t\tWHERE RepTipo =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV22TipoRepositorio), 2, 0)) + " AND RepEmpRuc ='" + StringUtil.StrReplace( AV24EmpRUC, "'", "''") + "'" + StringUtil.NewLine( );
							}
							else
							{
								// Company code is formatted with up to 10 digits and no decimals,
								// then trimmed.
								AV18SQL = AV18SQL + "\t\tWHERE EmpCodigo =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + " AND RepTipo =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV22TipoRepositorio), 2, 0)) + StringUtil.NewLine( );
							}
							// rownum < 100 limits each DELETE to at most 99 rows; the loop repeats
							// until a DELETE affects zero rows.
							AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine( );
							AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
							AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine( );
							AV18SQL = AV18SQL + "END";
							// Wraps the block with a leading space and a closing semicolon, giving
							// " BEGIN … END;".
							cmdBuffer=" "+AV18SQL+";";
							RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null );;
							// Error mask set before running so the command uses this error
							// handling for the statement.
							RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt() ;
							// The command is dropped right after running, so a fresh one is built
							// for the next type.
							RGZ.Drop();
						}
						AV40GXV4 = (int)(AV40GXV4+1);
					}
				}
				// Completion call with 2; reached only when no exception occurred and no early
				// return was taken.
				new pnuc229(context ).execute(  AV11EmpCodigo,  7,  2,  AV14ErroDsc) ;
			}
			catch ( Exception ex )
			{
				// Error text joins message, stack trace and inner exception, and is passed to
				// pnuc229 with 3 after the flag is set.
				AV14ErroDsc = "Exception: " + ex.Message + ex.StackTrace + ex.InnerException;
				AV15isOcorreuErro = true ;
				new pnuc229(context ).execute(  AV11EmpCodigo,  7,  3,  AV14ErroDsc) ;
			}
			// Runs after both the success and the caught-failure paths; the early returns above
			// call cleanup themselves.
			this.cleanup();
		}

		/// <summary>
		/// Deletes the stored file, then its attachment rows, then the record itself, using the
		/// values copied into AV26 to AV32 by the caller.
		/// </summary>
		protected void S111( )
		{
			/* 'EXCLUIR_ARQUIVOS' Routine */
			returnInSub = false;
			// The external call is made only when both bucket and filename are non-empty after
			// RTrim; an empty path name does not prevent it.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27RepBucketName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV28RepFilenameStorage)) ) )
			{
				// Error code and text from pstor010 land in AV29 and AV30; they do not stop the
				// cursor steps that follow.
				new pstor010(context ).gxep_excluiarquivo( AV27RepBucketName,  AV32RepPathNameStorage,  AV28RepFilenameStorage, out  AV29RepErrorCode, out  AV30RepErrorDsc) ;
			}
			/* Using cursor P00MR5 */
			pr_default.execute(3, new Object[] {AV26AuxRepCodigo});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A193RepCodigo = P00MR5_A193RepCodigo[0] ;
				A1916RepArqCodigo = P00MR5_A1916RepArqCodigo[0] ;
				/* Using cursor P00MR6 */
				pr_default.execute(4, new Object[] {A1916RepArqCodigo});
				pr_default.close(4);
				// Marks TNUC009Arquivos as updated in the smart cache after each execution of
				// cursor 4.
				pr_default.SmartCacheProvider.SetUpdated("TNUC009Arquivos") ;
				pr_default.readNext(3);
			}
			pr_default.close(3);
			/* Using cursor P00MR7 */
			pr_default.execute(5, new Object[] {AV26AuxRepCodigo});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A193RepCodigo = P00MR7_A193RepCodigo[0] ;
				A194RepTipo = P00MR7_A194RepTipo[0] ;
				/* Using cursor P00MR8 */
				pr_default.execute(6, new Object[] {A193RepCodigo, A194RepTipo});
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("TNUC009") ;
				break;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Closes this object's cursors and, only when IsMain, the connections, then ends through
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Must run before ExecutePrivate: it allocates every cursor buffer and creates the data
		/// store providers that the cursors use.
		/// </summary>
		public override void initialize( )
		{
			AV14ErroDsc = "" ;
			P00MR2_A1EmpCodigo = new long[1] ;
			P00MR2_n1EmpCodigo = new bool[] {false} ;
			P00MR2_A156EmpRuc = new String[] {""} ;
			A156EmpRuc = "" ;
			AV24EmpRUC = "" ;
			AV35GXV1 = new GxSimpleCollection<short>();
			P00MR3_A933RepEmpRuc = new String[] {""} ;
			P00MR3_n933RepEmpRuc = new bool[] {false} ;
			P00MR3_A194RepTipo = new short[1] ;
			P00MR3_A193RepCodigo = new long[1] ;
			P00MR3_A1870RepBucketName = new String[] {""} ;
			P00MR3_n1870RepBucketName = new bool[] {false} ;
			P00MR3_A1872RepFilenameStorage = new String[] {""} ;
			P00MR3_n1872RepFilenameStorage = new bool[] {false} ;
			P00MR3_A1871RepPathNameStorage = new String[] {""} ;
			P00MR3_n1871RepPathNameStorage = new bool[] {false} ;
			A933RepEmpRuc = "" ;
			A1870RepBucketName = "" ;
			A1872RepFilenameStorage = "" ;
			A1871RepPathNameStorage = "" ;
			AV27RepBucketName = "" ;
			AV28RepFilenameStorage = "" ;
			AV32RepPathNameStorage = "" ;
			P00MR4_A194RepTipo = new short[1] ;
			P00MR4_A1EmpCodigo = new long[1] ;
			P00MR4_n1EmpCodigo = new bool[] {false} ;
			P00MR4_A193RepCodigo = new long[1] ;
			P00MR4_A1870RepBucketName = new String[] {""} ;
			P00MR4_n1870RepBucketName = new bool[] {false} ;
			P00MR4_A1872RepFilenameStorage = new String[] {""} ;
			P00MR4_n1872RepFilenameStorage = new bool[] {false} ;
			P00MR4_A1871RepPathNameStorage = new String[] {""} ;
			P00MR4_n1871RepPathNameStorage = new bool[] {false} ;
			AV39GXV3 = new GxSimpleCollection<short>();
			AV18SQL = "" ;
			cmdBuffer = "" ;
			AV30RepErrorDsc = "" ;
			P00MR5_A193RepCodigo = new long[1] ;
			P00MR5_A1916RepArqCodigo = new long[1] ;
			P00MR7_A193RepCodigo = new long[1] ;
			P00MR7_A194RepTipo = new short[1] ;
			// Dashboards and Logs providers get no buffer sets because their helpers define no
			// cursors.
			pr_dashboards = new DataStoreProvider(context, new pnuc224__dashboards(),
				new Object[][] {
				}
			);
			pr_logs = new DataStoreProvider(context, new pnuc224__logs(),
				new Object[][] {
				}
			);
			// Buffer set positions 0 to 6 match the cursor numbers passed to pr_default.execute;
			// positions 4 and 6 are empty because cursors 4 and 6 return no columns.
			pr_default = new DataStoreProvider(context, new pnuc224__default(),
				new Object[][] {
					new Object[] {
					P00MR2_A1EmpCodigo, P00MR2_A156EmpRuc
					}
					, new Object[] {
					P00MR3_A933RepEmpRuc, P00MR3_n933RepEmpRuc, P00MR3_A194RepTipo, P00MR3_A193RepCodigo, P00MR3_A1870RepBucketName, P00MR3_n1870RepBucketName, P00MR3_A1872RepFilenameStorage, P00MR3_n1872RepFilenameStorage, P00MR3_A1871RepPathNameStorage, P00MR3_n1871RepPathNameStorage
					}
					, new Object[] {
					P00MR4_A194RepTipo, P00MR4_A1EmpCodigo, P00MR4_n1EmpCodigo, P00MR4_A193RepCodigo, P00MR4_A1870RepBucketName, P00MR4_n1870RepBucketName, P00MR4_A1872RepFilenameStorage, P00MR4_n1872RepFilenameStorage, P00MR4_A1871RepPathNameStorage, P00MR4_n1871RepPathNameStorage
					}
					, new Object[] {
					P00MR5_A193RepCodigo, P00MR5_A1916RepArqCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P00MR7_A193RepCodigo, P00MR7_A194RepTipo
					}
					, new Object[] {
					}
				}
			);
		}

	}

	/// <summary>
	/// Helper for the Dashboards store with no cursors: getCursors returns an empty array and
	/// getResults does nothing.
	/// </summary>
	public class pnuc224__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 };
		}

		/// <summary>
		/// Static, so all instances share it; built once, on first use, as an empty array.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
				  };
			 }
		}

		public override String getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// The explicit interface member forwards straight to the base class setParameters.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			setParameters( cursor, stmt, parms) ;
		}

	}

	/// <summary>
	/// Helper for the Logs store, shaped the same as the Dashboards helper, with no cursors
	/// defined.
	/// </summary>
	public class pnuc224__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
				  };
			 }
		}

		public override String getDataStoreName( )
		{
			// Store name reported to the data layer for this helper.
			return "LOGS";
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			setParameters( cursor, stmt, parms) ;
		}

	}

}
