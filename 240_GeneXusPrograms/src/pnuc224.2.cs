/*
 * Removes one company's repository records from TNUC009 for every repository type that the domain
 * lists, except a fixed set of skipped types. It sets an out flag when an exception occurred. The
 * company's RUC is read first, and then the work splits on the DBMS argument. For "sqlserver",
 * records are fetched one at a time, first by RUC and then by company code, and each is handed to
 * S111, which deletes its stored file, its TNUC009Arquivos rows and the record itself. For any
 * other value, an Oracle-style PL/SQL block deletes TNUC009 rows in batches. pnuc229 is called
 * with step 1 before the work, step 2 after it and step 3 on failure, and all cursor work goes
 * through pr_default, whose statements and row mapping live in pnuc224__default.
 */
using System;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.general;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pnuc224 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores and sets IsMain, so
		/// cleanup closes the connections when the run ends.
		/// </summary>
		public pnuc224( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside the caller's context and connections; IsMain is false, so cleanup leaves
		/// those connections open for the caller.
		/// </summary>
		public pnuc224( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry: copies the arguments into fields, clears the error flag and builds
		/// the buffers and cursors in initialize before running the work; the out flag is true only
		/// when executePrivate caught an exception.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_DBMS ,
							 out bool aP2_isOcorreuErro )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV23DBMS = aP1_DBMS;
			this.AV15isOcorreuErro = false ;
			initialize();
			executePrivate();
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		/// <summary>
		/// Same work as execute, but the error flag is returned; the out value is written into the
		/// aP2_isOcorreuErro field.
		/// </summary>
		public bool executeUdp( long aP0_EmpCodigo ,
								string aP1_DBMS )
		{
			execute(aP0_EmpCodigo, aP1_DBMS, out aP2_isOcorreuErro);
			return AV15isOcorreuErro ;
		}

		/// <summary>
		/// Builds a fresh instance that copies this context's submit configuration and queues its
		/// run on a thread-pool thread; the method returns as soon as the work item is queued,
		/// without waiting for the run.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_DBMS ,
								   out bool aP2_isOcorreuErro )
		{
			pnuc224 objpnuc224;
			objpnuc224 = new pnuc224();
			objpnuc224.AV11EmpCodigo = aP0_EmpCodigo;
			objpnuc224.AV23DBMS = aP1_DBMS;
			objpnuc224.AV15isOcorreuErro = false ;
			objpnuc224.context.SetSubmitInitialConfig(context);
			objpnuc224.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc224);
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		/// <summary>
		/// Thread-pool callback: any exception escaping executePrivate is written to the event log
		/// and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc224)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			try
			{
				// Step 1 is reported to pnuc229 before any deletion, together with the current
				// error text.
				new pnuc229(context ).execute(  AV11EmpCodigo,  7,  1,  AV14ErroDsc) ;
				/* Using cursor P00MR2 */
				pr_default.execute(0, new Object[] {AV11EmpCodigo});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00MR2_A1EmpCodigo[0];
					n1EmpCodigo = P00MR2_n1EmpCodigo[0];
					A156EmpRuc = P00MR2_A156EmpRuc[0];
					AV24EmpRUC = A156EmpRuc;
					break;
				}
				pr_default.close(0);
				AV15isOcorreuErro = false;
				// The comparison is exact and case-sensitive: only "sqlserver" takes the
				// row-by-row path, and every other DBMS value takes the PL/SQL path.
				if ( StringUtil.StrCmp(AV23DBMS, "sqlserver") == 0 )
				{
					AV33countReg = 0;
					AV38GXV2 = 1;
					// Walks the domain's values by 1-based index; each type not in the skip list
					// is purged in two passes, first by RUC, then by company code.
					AV37GXV1 = gxdomaintiporepositorio.getValues();
					while ( AV38GXV2 <= AV37GXV1.Count )
					{
						AV22TipoRepositorio = AV37GXV1.GetNumeric(AV38GXV2);
						// Types 1, 5, 6, 14, 15, 22, 23 and 25 are left untouched.
						if ( ( AV22TipoRepositorio != 1 ) && ( AV22TipoRepositorio != 5 ) && ( AV22TipoRepositorio != 6 ) && ( AV22TipoRepositorio != 14 ) && ( AV22TipoRepositorio != 15 ) && ( AV22TipoRepositorio != 23 ) && ( AV22TipoRepositorio != 22 ) && ( AV22TipoRepositorio != 25 ) )
						{
							AV25isAchou = true;
							// First pass: cursor 1 is reopened after every deletion and only its
							// first row is used, so the loop ends when a query finds no record of
							// this type left for the RUC.
							while ( AV25isAchou )
							{
								AV25isAchou = false;
								/* Using cursor P00MR3 */
								pr_default.execute(1, new Object[] {AV22TipoRepositorio, AV24EmpRUC});
								while ( (pr_default.getStatus(1) != 101) )
								{
									A933RepEmpRuc = P00MR3_A933RepEmpRuc[0];
									n933RepEmpRuc = P00MR3_n933RepEmpRuc[0];
									A194RepTipo = P00MR3_A194RepTipo[0];
									A193RepCodigo = P00MR3_A193RepCodigo[0];
									A1870RepBucketName = P00MR3_A1870RepBucketName[0];
									n1870RepBucketName = P00MR3_n1870RepBucketName[0];
									A1872RepFilenameStorage = P00MR3_A1872RepFilenameStorage[0];
									n1872RepFilenameStorage = P00MR3_n1872RepFilenameStorage[0];
									A1871RepPathNameStorage = P00MR3_A1871RepPathNameStorage[0];
									n1871RepPathNameStorage = P00MR3_n1871RepPathNameStorage[0];
									AV25isAchou = true;
									AV26AuxRepCodigo = A193RepCodigo;
									AV27RepBucketName = A1870RepBucketName;
									AV28RepFilenameStorage = A1872RepFilenameStorage;
									AV32RepPathNameStorage = A1871RepPathNameStorage;
									AV33countReg = (long)(AV33countReg+1);
									break;
								}
								pr_default.close(1);
								// S111 reads the AV26, AV27, AV28 and AV32 fields just copied from
								// the fetched row, so they must be set before this call.
								if ( AV25isAchou )
								{
									S111( ) ;
									// When returnInSub is set, the procedure ends here through
									// cleanup, skipping the remaining types and the step 2 report.
									if ( returnInSub )
									{
										cleanup();
										return;
									}
								}
								// Commits after every 100 deleted records; with 250 records,
								// commits follow the 100th and the 200th, and the commit after the
								// loop covers the last 50.
								if ( AV33countReg == 100 )
								{
									AV33countReg = 0;
									context.CommitDataStores("pnuc224",pr_default);
								}
							}
							// Commits what the first pass left uncommitted and restarts the count
							// before the second pass.
							context.CommitDataStores("pnuc224",pr_default);
							AV33countReg = 0;
							AV25isAchou = true;
							// Second pass: the same one-row-per-query loop over cursor 2, removing
							// records of this type that carry the company code but were not
							// matched by RUC in the first pass.
							while ( AV25isAchou )
							{
								AV25isAchou = false;
								/* Using cursor P00MR4 */
								pr_default.execute(2, new Object[] {AV11EmpCodigo, AV22TipoRepositorio});
								while ( (pr_default.getStatus(2) != 101) )
								{
									A194RepTipo = P00MR4_A194RepTipo[0];
									A1EmpCodigo = P00MR4_A1EmpCodigo[0];
									n1EmpCodigo = P00MR4_n1EmpCodigo[0];
									A193RepCodigo = P00MR4_A193RepCodigo[0];
									A1870RepBucketName = P00MR4_A1870RepBucketName[0];
									n1870RepBucketName = P00MR4_n1870RepBucketName[0];
									A1872RepFilenameStorage = P00MR4_A1872RepFilenameStorage[0];
									n1872RepFilenameStorage = P00MR4_n1872RepFilenameStorage[0];
									A1871RepPathNameStorage = P00MR4_A1871RepPathNameStorage[0];
									n1871RepPathNameStorage = P00MR4_n1871RepPathNameStorage[0];
									AV25isAchou = true;
									AV26AuxRepCodigo = A193RepCodigo;
									AV27RepBucketName = A1870RepBucketName;
									AV28RepFilenameStorage = A1872RepFilenameStorage;
									AV32RepPathNameStorage = A1871RepPathNameStorage;
									AV33countReg = (long)(AV33countReg+1);
									break;
								}
								pr_default.close(2);
								if ( AV25isAchou )
								{
									S111( ) ;
									if ( returnInSub )
									{
										cleanup();
										return;
									}
								}
								if ( AV33countReg == 100 )
								{
									AV33countReg = 0;
									context.CommitDataStores("pnuc224",pr_default);
								}
							}
							// Final commit for the second pass of this type; the count restarts
							// for the next type.
							context.CommitDataStores("pnuc224",pr_default);
							AV33countReg = 0;
						}
						AV38GXV2 = (int)(AV38GXV2+1);
					}
				}
				else
				{
					AV42GXV4 = 1;
					AV41GXV3 = gxdomaintiporepositorio.getValues();
					while ( AV42GXV4 <= AV41GXV3.Count )
					{
						AV22TipoRepositorio = AV41GXV3.GetNumeric(AV42GXV4);
						if ( ( AV22TipoRepositorio != 1 ) && ( AV22TipoRepositorio != 5 ) && ( AV22TipoRepositorio != 6 ) && ( AV22TipoRepositorio != 14 ) && ( AV22TipoRepositorio != 15 ) && ( AV22TipoRepositorio != 23 ) && ( AV22TipoRepositorio != 22 ) && ( AV22TipoRepositorio != 25 ) )
						{
							// Builds an anonymous PL/SQL block that repeats a DELETE of at most 99
							// rows (rownum < 100) until a run deletes nothing, so a large purge
							// runs in batches inside one statement.
							AV18SQL = "";
							AV18SQL = "BEGIN" + StringUtil.NewLine( );
							AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
							AV18SQL = AV18SQL + "		DELETE TNUC009" + StringUtil.NewLine( );
							// Types 13 and 7 are matched by RUC, with each single quote doubled so
							// the value stays inside its SQL literal; every other type is matched
							// by company code.
							if ( ( AV22TipoRepositorio == 13 ) || ( AV22TipoRepositorio == 7 ) )
							{
								AV18SQL = AV18SQL + "		WHERE RepTipo =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV22TipoRepositorio), 2, 0)) + " AND RepEmpRuc ='" + StringUtil.StrReplace( AV24EmpRUC, "'", "''") + "'" + StringUtil.NewLine( );
							}
							else
							{
								// Str formats each number to a fixed width (10 for the company
								// code, 2 for the type), and Trim strips the padding before the
								// value is spliced into the text.
								AV18SQL = AV18SQL + "		WHERE EmpCodigo =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + " AND RepTipo =" + StringUtil.Trim( StringUtil.Str( (decimal)(AV22TipoRepositorio), 2, 0)) + StringUtil.NewLine( );
							}
							AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
							AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
							AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
							AV18SQL += "END";
							// The trailing semicolon ends the PL/SQL block after END.
							cmdBuffer = " "+AV18SQL+";";
							// This path deletes TNUC009 rows directly without S111, so stored
							// files and TNUC009Arquivos rows are not touched here.
							RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
							RGZ.ExecuteStmt();
							// Drop releases the command after its single execution; a new command
							// is built for each type.
							RGZ.Drop();
						}
						AV42GXV4 = (int)(AV42GXV4+1);
					}
				}
				// Step 2 is reported only when every type was processed without an exception.
				new pnuc229(context ).execute(  AV11EmpCodigo,  7,  2,  AV14ErroDsc) ;
			}
			catch ( Exception e )
			{
				// Any exception from the steps above, including the storage call, lands here:
				// message, stack trace and inner exception are joined into AV14ErroDsc, the flag
				// is set and step 3 is reported with that text.
				AV14ErroDsc = "Exception: " + e.Message + e.StackTrace + e.InnerException;
				AV15isOcorreuErro = true;
				new pnuc229(context ).execute(  AV11EmpCodigo,  7,  3,  AV14ErroDsc) ;
			}
			// cleanup runs after both success and failure and ends the procedure through
			// exitApplication.
			cleanup();
		}

		/// <summary>
		/// Deletes one repository record: its cloud file first, then its attached file rows, then
		/// the record itself. Reads AV26AuxRepCodigo and the AV27/AV28/AV32 fields left by the
		/// caller's fetch.
		/// </summary>
		protected void S111( )
		{
			/* 'EXCLUIARQUIVOSTORAGE' Routine */
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27RepBucketName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV28RepFilenameStorage)) ) )
			{
				// The storage call runs only when both the bucket name and the file name are
				// non-blank after right-trimming; the path may be blank. Its error code and text
				// are written to AV29RepErrorCode and AV30RepErrorDsc.
				new pstor010(context ).gxep_excluiarquivo(  AV27RepBucketName,  AV32RepPathNameStorage,  AV28RepFilenameStorage, out  AV29RepErrorCode, out  AV30RepErrorDsc) ;
			}
			/* Using cursor P00MR5 */
			pr_default.execute(3, new Object[] {AV26AuxRepCodigo});
			// Cursor 3 lists the record's attached rows; each row's RepArqCodigo keys delete
			// cursor 4 before readNext moves to the next row.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A193RepCodigo = P00MR5_A193RepCodigo[0];
				A1916RepArqCodigo = P00MR5_A1916RepArqCodigo[0];
				/* Using cursor P00MR6 */
				pr_default.execute(4, new Object[] {A1916RepArqCodigo});
				pr_default.close(4);
				// Marks TNUC009Arquivos as changed in the data store's smart cache after each
				// delete.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC009Arquivos") ;
				// Every attached file row of the record is deleted.
				pr_default.readNext(3);
			}
			pr_default.close(3);
			/* Using cursor P00MR7 */
			pr_default.execute(5, new Object[] {AV26AuxRepCodigo});
			// Cursor 5 finds the record; only the first row is used, and its RepCodigo and RepTipo
			// key delete cursor 6.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A193RepCodigo = P00MR7_A193RepCodigo[0];
				A194RepTipo = P00MR7_A194RepTipo[0];
				/* Using cursor P00MR8 */
				pr_default.execute(6, new Object[] {A193RepCodigo, A194RepTipo});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC009") ;
				break;
			}
			pr_default.close(5);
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

		/// <summary>
		/// Resets the string fields and allocates the one-element buffers that getResults fills,
		/// then hands them to pr_default; each inner array lines up with the cursor of the same
		/// index, and the arrays for the two DELETE cursors are empty.
		/// </summary>
		public override void initialize( )
		{
			AV14ErroDsc = "";
			scmdbuf = "";
			P00MR2_A1EmpCodigo = new long[1] ;
			P00MR2_n1EmpCodigo = new bool[] {false} ;
			P00MR2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV24EmpRUC = "";
			AV37GXV1 = new GxSimpleCollection<short>();
			P00MR3_A933RepEmpRuc = new string[] {""} ;
			P00MR3_n933RepEmpRuc = new bool[] {false} ;
			P00MR3_A194RepTipo = new short[1] ;
			P00MR3_A193RepCodigo = new long[1] ;
			P00MR3_A1870RepBucketName = new string[] {""} ;
			P00MR3_n1870RepBucketName = new bool[] {false} ;
			P00MR3_A1872RepFilenameStorage = new string[] {""} ;
			P00MR3_n1872RepFilenameStorage = new bool[] {false} ;
			P00MR3_A1871RepPathNameStorage = new string[] {""} ;
			P00MR3_n1871RepPathNameStorage = new bool[] {false} ;
			A933RepEmpRuc = "";
			A1870RepBucketName = "";
			A1872RepFilenameStorage = "";
			A1871RepPathNameStorage = "";
			AV27RepBucketName = "";
			AV28RepFilenameStorage = "";
			AV32RepPathNameStorage = "";
			P00MR4_A194RepTipo = new short[1] ;
			P00MR4_A1EmpCodigo = new long[1] ;
			P00MR4_n1EmpCodigo = new bool[] {false} ;
			P00MR4_A193RepCodigo = new long[1] ;
			P00MR4_A1870RepBucketName = new string[] {""} ;
			P00MR4_n1870RepBucketName = new bool[] {false} ;
			P00MR4_A1872RepFilenameStorage = new string[] {""} ;
			P00MR4_n1872RepFilenameStorage = new bool[] {false} ;
			P00MR4_A1871RepPathNameStorage = new string[] {""} ;
			P00MR4_n1871RepPathNameStorage = new bool[] {false} ;
			AV41GXV3 = new GxSimpleCollection<short>();
			AV18SQL = "";
			cmdBuffer = "";
			AV30RepErrorDsc = "";
			P00MR5_A193RepCodigo = new long[1] ;
			P00MR5_A1916RepArqCodigo = new long[1] ;
			P00MR7_A193RepCodigo = new long[1] ;
			P00MR7_A194RepTipo = new short[1] ;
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
			context.Gx_err = 0;
		}

		/// <summary>
		/// Repository type being processed, taken from the domain values.
		/// </summary>
		private short AV22TipoRepositorio ;
		private short A194RepTipo ;
		private short AV29RepErrorCode ;
		private int AV38GXV2 ;
		private int AV42GXV4 ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		/// <summary>
		/// Records deleted since the last commit on the sqlserver path.
		/// </summary>
		private long AV33countReg ;
		private long A193RepCodigo ;
		/// <summary>
		/// Key of the record S111 deletes, copied from the last fetched row.
		/// </summary>
		private long AV26AuxRepCodigo ;
		private long A1916RepArqCodigo ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV24EmpRUC ;
		private string A933RepEmpRuc ;
		private string cmdBuffer ;
		private bool AV15isOcorreuErro ;
		private bool n1EmpCodigo ;
		/// <summary>
		/// Set when a fetch found a row; keeps the one-row-per-query loops running until a query
		/// comes back empty.
		/// </summary>
		private bool AV25isAchou ;
		private bool n933RepEmpRuc ;
		private bool n1870RepBucketName ;
		private bool n1872RepFilenameStorage ;
		private bool n1871RepPathNameStorage ;
		/// <summary>
		/// When true after S111, executePrivate cleans up and returns at once.
		/// </summary>
		private bool returnInSub ;
		private string AV23DBMS ;
		private string AV14ErroDsc ;
		private string A1870RepBucketName ;
		private string A1872RepFilenameStorage ;
		private string A1871RepPathNameStorage ;
		private string AV27RepBucketName ;
		private string AV28RepFilenameStorage ;
		private string AV32RepPathNameStorage ;
		private string AV18SQL ;
		private string AV30RepErrorDsc ;
		private IGxDataStore dsDefault ;
		private GxSimpleCollection<short> AV37GXV1 ;
		private GxSimpleCollection<short> AV41GXV3 ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element row buffers: getResults writes each column value at index 0, and the loops
		/// copy it into the matching A field.
		/// </summary>
		private long[] P00MR2_A1EmpCodigo ;
		private bool[] P00MR2_n1EmpCodigo ;
		private string[] P00MR2_A156EmpRuc ;
		private string[] P00MR3_A933RepEmpRuc ;
		private bool[] P00MR3_n933RepEmpRuc ;
		private short[] P00MR3_A194RepTipo ;
		private long[] P00MR3_A193RepCodigo ;
		private string[] P00MR3_A1870RepBucketName ;
		private bool[] P00MR3_n1870RepBucketName ;
		private string[] P00MR3_A1872RepFilenameStorage ;
		private bool[] P00MR3_n1872RepFilenameStorage ;
		private string[] P00MR3_A1871RepPathNameStorage ;
		private bool[] P00MR3_n1871RepPathNameStorage ;
		private short[] P00MR4_A194RepTipo ;
		private long[] P00MR4_A1EmpCodigo ;
		private bool[] P00MR4_n1EmpCodigo ;
		private long[] P00MR4_A193RepCodigo ;
		private string[] P00MR4_A1870RepBucketName ;
		private bool[] P00MR4_n1870RepBucketName ;
		private string[] P00MR4_A1872RepFilenameStorage ;
		private bool[] P00MR4_n1872RepFilenameStorage ;
		private string[] P00MR4_A1871RepPathNameStorage ;
		private bool[] P00MR4_n1871RepPathNameStorage ;
		private GxCommand RGZ ;
		private long[] P00MR5_A193RepCodigo ;
		private long[] P00MR5_A1916RepArqCodigo ;
		private long[] P00MR7_A193RepCodigo ;
		private short[] P00MR7_A194RepTipo ;
		private bool aP2_isOcorreuErro ;
	}

	/// <summary>
	/// Supplies the SQL, parameters and row mapping for pr_default; the position of a cursor in
	/// getCursors is the index passed to execute, getStatus and close.
	/// </summary>
	public class pnuc224__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions first and then wraps each one: SELECTs as ForEachCursor, and the
		/// two DELETEs at indexes 4 and 6 as UpdateCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new ForEachCursor(def[5])
			,new UpdateCursor(def[6])
			}
		 ;
	}

	/// <summary>
	/// Named parameters follow the order of their ParDef entries; codes are declared as 10-digit
	/// decimals, types as Int16 and the RUC as a 14-character string.
	/// </summary>
	private void cursorDefinitions( )
	{
		Object[] prmP00MR2;
		 prmP00MR2 = new Object[] {
		new ParDef("AV11EmpCodigo", GXType.Decimal, 10, 0)
		};
		Object[] prmP00MR3;
		 prmP00MR3 = new Object[] {
		new ParDef("AV22TipoRepositorio", GXType.Int16, 2, 0) ,
		new ParDef("AV24EmpRUC", GXType.Char, 14, 0)
		};
		Object[] prmP00MR4;
		 prmP00MR4 = new Object[] {
		new ParDef("AV11EmpCodigo", GXType.Decimal, 10, 0) ,
		new ParDef("AV22TipoRepositorio", GXType.Int16, 2, 0)
		};
		Object[] prmP00MR5;
		 prmP00MR5 = new Object[] {
		new ParDef("AV26AuxRepCodigo", GXType.Decimal, 10, 0)
		};
		Object[] prmP00MR6;
		 prmP00MR6 = new Object[] {
		new ParDef("@RepArqCodigo", GXType.Decimal, 10, 0)
		};
		Object[] prmP00MR7;
		 prmP00MR7 = new Object[] {
		new ParDef("AV26AuxRepCodigo", GXType.Decimal, 10, 0)
		};
		Object[] prmP00MR8;
		 prmP00MR8 = new Object[] {
		new ParDef("@RepCodigo", GXType.Decimal, 10, 0) ,
		new ParDef("@RepTipo", GXType.Int16, 2, 0)
		};
		// The SELECT definitions turn caching off with GxCacheFrequency.OFF; the DELETE
		// definitions carry only the statement, the error mask and the parameters.
		def = new CursorDef[] {
				new CursorDef("P00MR2", "SELECT EmpCodigo, EmpRuc FROM TNUC002 WHERE EmpCodigo = :AV11EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MR2, 100,GxCacheFrequency.OFF,true,false )
				,new CursorDef("P00MR3", "SELECT RepEmpRuc, RepTipo, RepCodigo, RepBucketName, RepFilenameStorage, RepPathNameStorage FROM TNUC009 WHERE RepTipo = :AV22TipoRepositorio and RepEmpRuc = ( :AV24EmpRUC) ORDER BY RepEmpRuc, RepTipo, RepCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MR3, 100,GxCacheFrequency.OFF,true,false )
				,new CursorDef("P00MR4", "SELECT RepTipo, EmpCodigo, RepCodigo, RepBucketName, RepFilenameStorage, RepPathNameStorage FROM TNUC009 WHERE EmpCodigo = :AV11EmpCodigo and RepTipo = :AV22TipoRepositorio ORDER BY EmpCodigo, RepTipo, RepCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MR4, 100,GxCacheFrequency.OFF,true,false )
				,new CursorDef("P00MR5", "SELECT RepCodigo, RepArqCodigo FROM TNUC009Arquivos WHERE RepCodigo = :AV26AuxRepCodigo ORDER BY RepCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MR5, 100,GxCacheFrequency.OFF,true,false )
				,new CursorDef("P00MR6", "DELETE FROM TNUC009Arquivos  WHERE RepArqCodigo = :RepArqCodigo", GxErrorMask.GX_NOMASK,prmP00MR6)
				,new CursorDef("P00MR7", "SELECT RepCodigo, RepTipo FROM TNUC009 WHERE RepCodigo = :AV26AuxRepCodigo ORDER BY RepCodigo, RepTipo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MR7, 100,GxCacheFrequency.OFF,true,false )
				,new CursorDef("P00MR8", "DELETE FROM TNUC009  WHERE RepCodigo = :RepCodigo AND RepTipo = :RepTipo", GxErrorMask.GX_NOMASK,prmP00MR8)
			};
	}

	/// <summary>
	/// Copies the current row into the buffers for the given cursor index. Strings are read with
	/// fixed lengths: 14 for RUCs, 63 for the bucket name, 50 for the file name and 1000 for the
	/// path. A wasNull flag follows each nullable column, and DELETE cursors 4 and 6 return no
	/// rows, so they have no case.
	/// </summary>
	public void getResults( int cursor ,
							IFieldGetter rslt ,
							Object[] buf )
	{
		switch ( cursor )
		{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 14);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						((string[]) buf[4])[0] = rslt.getString(4, 63);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 50);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 1000);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						return;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						((string[]) buf[4])[0] = rslt.getString(4, 63);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 50);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 1000);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						return;
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
			}
		}
	}
}
