/*
 * Two procedures and a cursor helper run a chain of database steps for one company. pnuc230 asks
 * pnuc089 for the DBMS name and a status text. If that text is non-blank, it logs a message and
 * stops. Otherwise it runs pnuc216, pnuc218, pnuc220, pnuc221, pnuc222, pnuc223, pnuc224 and
 * pnuc227 in turn, and halts at the first step that reports an error. pnuc221, one link of that
 * chain, finds the company's RUC, collects the CAESeq values of its TCAE001 rows, and deletes
 * those rows and the rows keyed by their sequences in batches, using SQL chosen by the DBMS name.
 * pnuc227__default defines one parameterized query that reads a company's code and RUC.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Describes one read-only cursor, P00MU2, which fetches at most one TNUC007 row by company
	/// code. The data-store provider addresses it as cursor index 0 in getCursors, setParameters
	/// and getResults.
	/// </summary>
	public class pnuc227__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions on first use and wraps definition 0 in a ForEachCursor. The array
		/// position is the cursor number later passed to setParameters and getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so every instance shares the same definitions once they have been built.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Later calls find the array already set and reuse it.
			if ( def == null )
			{
				Object[] prmP00MU2;
				// One parameter entry: the name, SQL type Decimal with precision 10 and scale 0,
				// matching the long company code bound in setParameters.
				prmP00MU2 = new Object[] {
				new Object[] {"@AV11EmpCodigo",SqlDbType.Decimal,10,0}
				};
				// TOP 1 with ORDER BY keeps at most one row. NOLOCK reads without taking shared
				// locks, so uncommitted data can be returned.
				def= new CursorDef[] {
					new CursorDef("P00MU2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MU2,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the caller's one-element buffers: buf[0] receives the
		/// company code and buf[1] the RUC.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Only cursor 0 exists here; any other index leaves the buffers untouched.
			switch ( cursor )
			{
						// Column 1 is read as a long and column 2 as a string of length 12, so the
						// buffer order must follow the SELECT column order.
						case 0 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((string[]) buf[1])[0] = rslt.getString(2, 12);
							return;
			}
		}

		/// <summary>
		/// Binds the caller's values into the statement before it runs.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
						case 0 :
							// parms[0] must hold a boxed long; any other boxed type throws an
							// InvalidCastException at this cast.
							stmt.SetParameter(1, (long)parms[0]);
							return;
			}
		}

	}

/// <summary>
/// Runs the per-company chain. The fields hold the two inputs, the DBMS name and status text from
/// pnuc089, and one error flag per step.
/// </summary>
public class pnuc230 : GXProcedure
   {
      /// <summary>
      /// Supplied by the caller; only the value 1 lets pnuc221 run.
      /// </summary>
      private short AV31count ;
      /// <summary>
      /// Company code; zero skips the whole chain.
      /// </summary>
      private long AV9StubEmpCodigo ;
      /// <summary>
      /// Message code used to look up the log text; set to 759 when the status text is non-blank.
      /// </summary>
      private long AV29LogCodigo ;
      /// <summary>
      /// Scratch target for pcfe025's out value before it is copied to AV30LogErrDsc.
      /// </summary>
      private String GXt_char1 ;
      private String AV36Pgmname ;
      private DateTime AV25DateTime ;
      /// <summary>
      /// One error flag per step, each filled through an out parameter and tested right after its
      /// own step runs.
      /// </summary>
      private bool AV11isErroStub216 ;
      private bool AV13isErroStub218 ;
      private bool AV8isErroStub220 ;
      private bool AV15isErroStub221 ;
      private bool AV16isErroStub222 ;
      private bool AV17isErroStub223 ;
      private bool AV18isErroStub224 ;
      private bool AV21isErroStub227 ;
      private String AV28DBMS ;
      private String AV27RetornoStr ;
      private String AV30LogErrDsc ;
      /// <summary>
      /// Holds the exception text if the final pnuc228(true) call throws.
      /// </summary>
      private String AV33ErroDsc ;

      /// <summary>
      /// Top-level constructor: creates its own context and loads the data stores. IsMain true
      /// makes cleanup close the connections.
      /// </summary>
      public pnuc230( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: shares the caller's context. IsMain false makes cleanup leave the
      /// caller's connections open.
      /// </summary>
      public pnuc230( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: stores the arguments, resets working state, then runs the chain on the
      /// calling thread.
      /// </summary>
      public void execute( long aP0_StubEmpCodigo ,
                           short aP1_count )
      {
         this.AV9StubEmpCodigo = aP0_StubEmpCodigo;
         this.AV31count = aP1_count;
         // initialize must come after the assignments. It resets only the working strings and
         // date, not the two inputs.
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry: a fresh instance with its own context copies the caller's submit
      /// configuration and the arguments, then runs on a thread-pool thread. This method returns
      /// before the chain finishes.
      /// </summary>
      public void executeSubmit( long aP0_StubEmpCodigo ,
                                short aP1_count )
      {
         pnuc230 objpnuc230;
         objpnuc230 = new pnuc230();
         objpnuc230.AV9StubEmpCodigo = aP0_StubEmpCodigo;
         objpnuc230.AV31count = aP1_count;
         objpnuc230.context.SetSubmitInitialConfig(context);
         objpnuc230.initialize();
         // The new instance is passed as the state object, which executePrivateCatch casts back
         // and runs.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc230);
      }

      /// <summary>
      /// Writes any exception to the event log with a fixed label, then rethrows it on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc230)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Both out values come back from pnuc089. The DBMS name is passed to every step, and a
         // non-blank status text ends the run.
         new pnuc089(context ).execute( out  AV28DBMS, out  AV27RetornoStr) ;
         // RTrim comes first, so a status text of only spaces counts as empty and the chain
         // proceeds.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27RetornoStr)) )
         {
            // pcfe025 fetches message 759. Format then fills the message's slots with the status
            // text, and plog004 records it with the company code, 13, the message code and the
            // program name PNUC230.
            AV29LogCodigo = 759;
            GXt_char1 = AV30LogErrDsc;
            new pcfe025(context ).execute(  AV29LogCodigo,  (long)(0), out  GXt_char1) ;
            AV30LogErrDsc = GXt_char1;
            AV30LogErrDsc = StringUtil.Format( AV30LogErrDsc, AV27RetornoStr, "", "", "", "", "", "", "", "");
            new plog004(context ).execute(  AV9StubEmpCodigo,  13,  (short)(AV29LogCodigo),  AV30LogErrDsc,  AV36Pgmname,  1) ;
            // cleanup runs before the early return; the if (true) return simply ends the method
            // here.
            cleanup();
            if (true) return;
         }
         // A company code of 0 skips every step but still reaches cleanup.
         if ( 0 != AV9StubEmpCodigo )
         {
            AV25DateTime = DateTimeUtil.Now( context);
            // When a step sets its flag, pnuc228 receives false and no later step runs. For
            // example, if pnuc220 fails, pnuc221 through pnuc227 are skipped and pnuc228(false) is
            // the last call.
            new pnuc216(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV11isErroStub216) ;
            if ( AV11isErroStub216 )
            {
               new pnuc228(context ).execute(  false) ;
            }
            else
            {
               new pnuc218(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV13isErroStub218) ;
               if ( AV13isErroStub218 )
               {
                  new pnuc228(context ).execute(  false) ;
               }
               else
               {
                  new pnuc220(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV8isErroStub220) ;
                  if ( AV8isErroStub220 )
                  {
                     new pnuc228(context ).execute(  false) ;
                  }
                  else
                  {
                     // pnuc221 runs only when count is 1. For any other count its flag is forced
                     // to false, so the chain goes on to pnuc222. With count 2, seven steps run
                     // instead of eight.
                     if ( AV31count == 1 )
                     {
                        new pnuc221(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV15isErroStub221) ;
                     }
                     else
                     {
                        AV15isErroStub221 = false;
                     }
                     if ( AV15isErroStub221 )
                     {
                        new pnuc228(context ).execute(  false) ;
                     }
                     else
                     {
                        new pnuc222(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV16isErroStub222) ;
                        if ( AV16isErroStub222 )
                        {
                           new pnuc228(context ).execute(  false) ;
                        }
                        else
                        {
                           new pnuc223(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV17isErroStub223) ;
                           if ( AV17isErroStub223 )
                           {
                              new pnuc228(context ).execute(  false) ;
                           }
                           else
                           {
                              new pnuc224(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV18isErroStub224) ;
                              if ( AV18isErroStub224 )
                              {
                                 new pnuc228(context ).execute(  false) ;
                              }
                              else
                              {
                                 new pnuc227(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV21isErroStub227) ;
                                 if ( AV21isErroStub227 )
                                 {
                                    new pnuc228(context ).execute(  false) ;
                                 }
                                 else
                                 {
                                    // Only this all-success call is wrapped. An exception from
                                    // pnuc228(true) is reduced to text in AV33ErroDsc and not
                                    // rethrown, while exceptions from earlier steps propagate out
                                    // of executePrivate.
                                    try
                                    {
                                       new pnuc228(context ).execute(  true) ;
                                    }
                                    catch ( Exception e )
                                    {
                                       AV33ErroDsc = "Exception: " + e.Message + e.StackTrace + e.InnerException;
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
            AV25DateTime = DateTimeUtil.Now( context);
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a top-level instance, then calls exitApplication.
      /// </summary>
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
      /// Resets the working strings to empty and the date to DateTime.MinValue, sets the program
      /// name used in log entries, and clears the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV28DBMS = "";
         AV27RetornoStr = "";
         AV30LogErrDsc = "";
         GXt_char1 = "";
         AV36Pgmname = "";
         AV25DateTime = (DateTime)(DateTime.MinValue);
         AV33ErroDsc = "";
         /* GeneXus formulas */
         /* Constant definition */
         AV36Pgmname = "PNUC230";
         AV36Pgmname = "PNUC230";
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Deletes one company's TCAE001 data. The A-prefixed fields hold the current cursor row, the AV
   /// fields the working values, and the P00MO arrays the buffers the data-store provider fills.
   /// </summary>
   public class pnuc221 : GXProcedure
   {
      /// <summary>
      /// 1-based indexes over AV22CollCAESeq, one for each SQL dialect branch.
      /// </summary>
      private int AV29GXV1 ;
      private int AV30GXV2 ;
      private long AV11EmpCodigo ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long AV20CAESeq ;
      private long A148CAEId ;
      private long A30CAESeq ;
      private String scmdbuf ;
      private String A156EmpRuc ;
      /// <summary>
      /// Stays empty unless the company row is found and cursor 1 also returns a row for it. An
      /// empty RUC blocks every delete.
      /// </summary>
      private String AV13EmpRuc ;
      private String A469CAERuc ;
      private String cmdBuffer ;
      private bool AV15isOcorreuErro ;
      private String AV23DBMS ;
      private String AV14ErroDsc ;
      private String A149CAESerie ;
      private String AV18SQL ;
      /// <summary>
      /// Sequences are collected in full, and cursor 2 is closed, before any delete runs.
      /// </summary>
      private GxSimpleCollection<long> AV22CollCAESeq ;
      /// <summary>
      /// The "Default" data store that executes the hand-built SQL commands.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00MO2_A1EmpCodigo ;
      private String[] P00MO2_A156EmpRuc ;
      private long[] P00MO3_A1EmpCodigo ;
      private long[] P00MO3_A169ProCodigo ;
      private String[] P00MO4_A469CAERuc ;
      private String[] P00MO4_A149CAESerie ;
      private long[] P00MO4_A148CAEId ;
      private long[] P00MO4_A30CAESeq ;
      /// <summary>
      /// A new command object is built for each statement and dropped after it executes.
      /// </summary>
      private GxCommand RGZ ;
      /// <summary>
      /// Serves only as the out target inside executeUdp.
      /// </summary>
      private bool aP2_isOcorreuErro ;

      /// <summary>
      /// Top-level constructor: also fetches the Default data store for the hand-built commands.
      /// IsMain true makes cleanup close connections.
      /// </summary>
      public pnuc221( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: uses the Default data store of the caller's context and leaves its
      /// connections open in cleanup.
      /// </summary>
      public pnuc221( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Clears the flag, runs the deletes, then copies the flag to the out parameter. True means
      /// an exception was caught.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           String aP1_DBMS ,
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
      /// Function form of execute that returns the error flag.
      /// </summary>
      public bool executeUdp( long aP0_EmpCodigo ,
                              String aP1_DBMS )
      {
         execute(aP0_EmpCodigo, aP1_DBMS, out aP2_isOcorreuErro);
         return AV15isOcorreuErro ;
      }

      /// <summary>
      /// Queues the work for a fresh instance on a thread-pool thread and returns at once.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 String aP1_DBMS ,
                                 out bool aP2_isOcorreuErro )
      {
         pnuc221 objpnuc221;
         objpnuc221 = new pnuc221();
         objpnuc221.AV11EmpCodigo = aP0_EmpCodigo;
         objpnuc221.AV23DBMS = aP1_DBMS;
         objpnuc221.AV15isOcorreuErro = false ;
         objpnuc221.context.SetSubmitInitialConfig(context);
         objpnuc221.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc221);
         aP2_isOcorreuErro=this.AV15isOcorreuErro;
      }

      /// <summary>
      /// Writes any exception to the event log with a fixed label, then rethrows it on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc221)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// The whole body sits in one try block. Any exception sets the flag and is logged, and
      /// cleanup is still reached.
      /// </summary>
      private void executePrivate( )
      {
         try
         {
            // pnuc229 receives 4 and a stage: 1 here, 2 on success, 3 on failure. AV14ErroDsc is
            // still empty for the first two calls.
            new pnuc229(context ).execute(  AV11EmpCodigo,  4,  1,  AV14ErroDsc) ;
            AV15isOcorreuErro = false;
            /* Using cursor P00MO2 */
            pr_default.execute(0, new Object[] {AV11EmpCodigo});
            // Status 101 ends each loop. The break after the first pass means only the first
            // company row is used and readNext is never called.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00MO2_A1EmpCodigo[0] ;
               A156EmpRuc = P00MO2_A156EmpRuc[0] ;
               /* Using cursor P00MO3 */
               pr_default.execute(1, new Object[] {A1EmpCodigo});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A169ProCodigo = P00MO3_A169ProCodigo[0] ;
                  // The RUC is copied only inside this inner loop, so a company with no row from
                  // cursor 1 keeps an empty RUC.
                  AV13EmpRuc = A156EmpRuc;
                  if (true) break;
               }
               // Each cursor is closed before the next one opens.
               pr_default.close(1);
               if (true) break;
            }
            pr_default.close(0);
            // Each run starts from an empty list.
            AV22CollCAESeq.Clear();
            AV20CAESeq = 0;
            /* Using cursor P00MO4 */
            pr_default.execute(2, new Object[] {AV13EmpRuc});
            // Unlike the first two cursors, this one walks every TCAE001 row with the RUC via
            // readNext. For example, rows with sequences 5, 7 and 9 give a three-entry list.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A469CAERuc = P00MO4_A469CAERuc[0] ;
               A149CAESerie = P00MO4_A149CAESerie[0] ;
               A148CAEId = P00MO4_A148CAEId[0] ;
               A30CAESeq = P00MO4_A30CAESeq[0] ;
               AV22CollCAESeq.Add(A30CAESeq, 0);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // Only an exact match on "sqlserver" selects the T-SQL batches. Every other DBMS value
            // runs the PL/SQL blocks. Without the company's RUC nothing is deleted, as an empty
            // RUC would match the CAEs of other companies.
            if ( String.IsNullOrEmpty(StringUtil.Trim( AV13EmpRuc)) )
            {
            }
            else if ( StringUtil.StrCmp(AV23DBMS, "sqlserver") == 0 )
            {
               // For each sequence, two T-SQL batches run, then one final batch for TCAE001. Three
               // sequences therefore execute seven statements.
               AV29GXV1 = 1;
               while ( AV29GXV1 <= AV22CollCAESeq.Count )
               {
                  AV20CAESeq = AV22CollCAESeq.GetNumeric(AV29GXV1);
                  // Each batch repeats DELETE TOP (100) until @@ROWCOUNT is 0. A sequence with 250
                  // rows takes deletes of 100, 100, 50 and a final 0.
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
                  AV18SQL += "SET @Rows = 1" + StringUtil.NewLine( );
                  AV18SQL += "WHILE (@Rows > 0)" + StringUtil.NewLine( );
                  AV18SQL += "BEGIN" + StringUtil.NewLine( );
                  // Str with width 10 and no decimals, then Trim, turns 42 into the literal 42.
                  AV18SQL += "DELETE TOP (100) FROM TCAE001RangosSucursales WHERE CAESeq=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV20CAESeq), 10, 0)) + StringUtil.NewLine( );
                  AV18SQL += "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
                  AV18SQL += "END" ;
                  // Every statement is sent with a leading space and a trailing semicolon.
                  cmdBuffer = " " + AV18SQL + ";" ;
                  RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false);
                  // Uses the same error mask as the cursor definitions. ExecuteStmt runs the
                  // batch, and Drop releases the command before the next one is built.
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
                  AV18SQL += "SET @Rows = 1" + StringUtil.NewLine( );
                  AV18SQL += "WHILE (@Rows > 0)" + StringUtil.NewLine( );
                  AV18SQL += "BEGIN" + StringUtil.NewLine( );
                  AV18SQL += "DELETE TOP (100) FROM TCAE001Empresas WHERE CAESeq=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV20CAESeq), 10, 0)) + StringUtil.NewLine( );
                  AV18SQL += "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
                  AV18SQL += "END" ;
                  cmdBuffer = " " + AV18SQL + ";" ;
                  RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
                  AV29GXV1 = (int)(AV29GXV1+1);
               }
               // TCAE001 rows go last, after the rows keyed by their sequences. Single quotes in
               // the RUC are doubled, so A'B becomes 'A''B'.
               AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
               AV18SQL += "SET @Rows = 1" + StringUtil.NewLine( );
               AV18SQL += "WHILE (@Rows > 0)" + StringUtil.NewLine( );
               AV18SQL += "BEGIN" + StringUtil.NewLine( );
               AV18SQL += "DELETE TOP (100) FROM TCAE001 WHERE CAERuc='" + StringUtil.StrReplace( AV13EmpRuc, "'", "''") + "'" + StringUtil.NewLine( );
               AV18SQL += "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
               AV18SQL += "END" ;
               cmdBuffer = " " + AV18SQL + ";" ;
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            else
            {
               // Same order as the T-SQL branch, but as PL/SQL anonymous blocks whose LOOP exits
               // when SQL%ROWCOUNT reaches 0.
               AV30GXV2 = 1;
               while ( AV30GXV2 <= AV22CollCAESeq.Count )
               {
                  AV20CAESeq = AV22CollCAESeq.GetNumeric(AV30GXV2);
                  AV18SQL = "BEGIN" + StringUtil.NewLine( );
                  AV18SQL += "	LOOP" + StringUtil.NewLine( );
                  AV18SQL += "		DELETE TCAE001RangosSucursales" + StringUtil.NewLine( );
                  AV18SQL += "		WHERE CAESeq=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV20CAESeq), 10, 0)) + StringUtil.NewLine( );
                  // rownum < 100 limits each DELETE to at most 99 rows, so 250 rows take passes of
                  // 99, 99, 52 and a final 0.
                  AV18SQL += "			AND rownum < 100;" + StringUtil.NewLine( );
                  AV18SQL += "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
                  AV18SQL += "	END LOOP;" + StringUtil.NewLine( );
                  AV18SQL += "END" ;
                  cmdBuffer = " " + AV18SQL + ";" ;
                  RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
                  AV18SQL = "BEGIN" + StringUtil.NewLine( );
                  AV18SQL += "	LOOP" + StringUtil.NewLine( );
                  AV18SQL += "		DELETE TCAE001Empresas" + StringUtil.NewLine( );
                  AV18SQL += "		WHERE CAESeq=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV20CAESeq), 10, 0)) + StringUtil.NewLine( );
                  AV18SQL += "			AND rownum < 100;" + StringUtil.NewLine( );
                  AV18SQL += "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
                  AV18SQL += "	END LOOP;" + StringUtil.NewLine( );
                  AV18SQL += "END" ;
                  cmdBuffer = " " + AV18SQL + ";" ;
                  RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
                  AV30GXV2 = (int)(AV30GXV2+1);
               }
               // Final block removes the TCAE001 rows by RUC, with quotes doubled as in the T-SQL
               // branch.
               AV18SQL = "BEGIN" + StringUtil.NewLine( );
               AV18SQL += "	LOOP" + StringUtil.NewLine( );
               AV18SQL += "		DELETE TCAE001" + StringUtil.NewLine( );
               AV18SQL += "		WHERE CAERuc='" + StringUtil.StrReplace( AV13EmpRuc, "'", "''") + "'" + StringUtil.NewLine( );
               AV18SQL += "			AND rownum < 100;" + StringUtil.NewLine( );
               AV18SQL += "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
               AV18SQL += "	END LOOP;" + StringUtil.NewLine( );
               AV18SQL += "END" ;
               cmdBuffer = " " + AV18SQL + ";" ;
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            // Logged only when every statement completed without throwing.
            new pnuc229(context ).execute(  AV11EmpCodigo,  4,  2,  AV14ErroDsc) ;
         }
         catch ( Exception e )
         {
            // Combines the message, stack trace and inner exception into one text for the log, and
            // marks the run as failed for execute.
            AV14ErroDsc = "Exception: " + e.Message + e.StackTrace + e.InnerException;
            AV15isOcorreuErro = true;
            new pnuc229(context ).execute(  AV11EmpCodigo,  4,  3,  AV14ErroDsc) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a top-level instance, then calls exitApplication.
      /// </summary>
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
      /// Creates empty one-element buffers and the sequence list, then builds the data-store
      /// provider with pnuc221__default and one buffer group each for cursors 0, 1 and 2.
      /// </summary>
      public override void initialize( )
      {
         AV14ErroDsc = "";
         scmdbuf = "";
         P00MO2_A1EmpCodigo = new long[1] ;
         P00MO2_A156EmpRuc = new String[] {""} ;
         A156EmpRuc = "";
         P00MO3_A1EmpCodigo = new long[1] ;
         P00MO3_A169ProCodigo = new long[1] ;
         AV13EmpRuc = "";
         AV22CollCAESeq = new GxSimpleCollection<long>();
         P00MO4_A469CAERuc = new String[] {""} ;
         P00MO4_A149CAESerie = new String[] {""} ;
         P00MO4_A148CAEId = new long[1] ;
         P00MO4_A30CAESeq = new long[1] ;
         A469CAERuc = "";
         A149CAESerie = "";
         AV18SQL = "";
         cmdBuffer = "";
         // Each group lists the arrays in the order the cursor's columns are read back; the
         // procedure reads index 0 after each execute or readNext.
         pr_default = new DataStoreProvider(context, new pnuc221__default(),
            new Object[][] {
                new Object[] {
               P00MO2_A1EmpCodigo, P00MO2_A156EmpRuc
               }
               , new Object[] {
               P00MO3_A1EmpCodigo, P00MO3_A169ProCodigo
               }
               , new Object[] {
               P00MO4_A469CAERuc, P00MO4_A149CAESerie, P00MO4_A148CAEId, P00MO4_A30CAESeq
               }
            }
         );
         context.Gx_err = 0;
      }

   }

}
