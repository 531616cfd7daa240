/*
 * Records the outcome of an attempt for the company RUC passed in, and reports whether the failure
 * count has reached a configured limit. On success, it fetches the current time from pnuc140 and
 * zeroes the counter on the first row cursor 0 finds for that RUC. It then stamps the first row
 * cursor 7 matches with that time and status 2, and passes its sequence number to pnuc280. On
 * failure, it adds one to the counter on the first row for the RUC and compares the result with
 * the limit from cursor 6's first row. Callers use execute, executeUdp or executeSubmit; cleanup
 * commits and closes the data stores.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public class pnuc277 : GXProcedure
	{
	   /// <summary>
	   /// Row fields read from and written back through the cursors; the matching n-prefixed flags
	   /// are passed to the update calls with the values.
	   /// </summary>
	   short A1364EmpTarTipo;
	   short A860TarTipo;
	   short AV14NotCodigo;
	   short A428NotStatus;
	   short A426NotCodigo;
	   short A427NotAcao;
	   /// <summary>
	   /// Current counter value for the RUC's row, before and after it is reset or incremented.
	   /// </summary>
	   long A1565EmpTarQtdIntentos;
	   /// <summary>
	   /// Incremented counter kept for the limit check; it keeps its old value when cursor 3
	   /// returns no row.
	   /// </summary>
	   long AV11EmpTarQtdIntentos;
	   long A1566TarConfQtdIntentos;
	   long A859TarEmpCodigo;
	   /// <summary>
	   /// Limit taken from cursor 6's first row; it keeps its old value when that cursor is empty.
	   /// </summary>
	   long AV12TarConfQtdIntentos;
	   long A1089NotSequencial;
	   long AV17NotSequencial;
	   string AV8EmpRUC;
	   string A156EmpRuc;
	   string A444NotEmpRuc;
	   DateTime AV16Now;
	   DateTime GXt_dtime1;
	   DateTime A457NotDataHora;
	   bool AV10isSucessoPOP3;
	   bool AV9isExcedeuTentativas;
	   bool n1565EmpTarQtdIntentos;
	   bool returnInSub;
	   bool n1566TarConfQtdIntentos;
	   bool n444NotEmpRuc;
	   bool n457NotDataHora;
	   IGxDataStore dsDashboards;
	   IGxDataStore dsLogs;
	   IGxDataStore dsDefault;
	   private IDataStoreProvider pr_default;
	   /// <summary>
	   /// One-element fetch buffers that the data store provider fills for each row of cursors 0,
	   /// 3, 6 and 7; the loops copy index 0 into the row fields.
	   /// </summary>
	   private short[] P00R32_A1364EmpTarTipo ;
	   private string[] P00R32_A156EmpRuc ;
	   private long[] P00R32_A1565EmpTarQtdIntentos ;
	   private bool[] P00R32_n1565EmpTarQtdIntentos ;
	   private short[] P00R35_A1364EmpTarTipo ;
	   private string[] P00R35_A156EmpRuc ;
	   private long[] P00R35_A1565EmpTarQtdIntentos ;
	   private bool[] P00R35_n1565EmpTarQtdIntentos ;
	   private short[] P00R38_A860TarTipo ;
	   private long[] P00R38_A1566TarConfQtdIntentos ;
	   private bool[] P00R38_n1566TarConfQtdIntentos ;
	   private long[] P00R38_A859TarEmpCodigo ;
	   private string[] P00R39_A444NotEmpRuc ;
	   private bool[] P00R39_n444NotEmpRuc ;
	   private short[] P00R39_A428NotStatus ;
	   private short[] P00R39_A426NotCodigo ;
	   private short[] P00R39_A427NotAcao ;
	   private DateTime[] P00R39_A457NotDataHora ;
	   private bool[] P00R39_n457NotDataHora ;
	   private long[] P00R39_A1089NotSequencial ;
	   /// <summary>
	   /// Holds the out value while executeUdp forwards the call to execute.
	   /// </summary>
	   bool aP2_isExcedeuTentativas;

	   /// <summary>
	   /// Standalone entry: builds its own context and sets IsMain, so cleanup also closes the
	   /// connections.
	   /// </summary>
	   public pnuc277( )
	   {
	      context = new GxContext(  );
	      DataStoreUtil.LoadDataStores( context);
	      dsDashboards = this.context.GetDataStore("Dashboards");
	      dsLogs = this.context.GetDataStore("Logs");
	      dsDefault = this.context.GetDataStore("Default");
	      IsMain = true;
	      context.SetDefaultTheme("Blank", false);
	   }

	   /// <summary>
	   /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup does not
	   /// close the caller's connections.
	   /// </summary>
	   public pnuc277( IGxContext context )
	   {
	      this.context = context;
	      IsMain = false;
	      dsDashboards = context.GetDataStore("Dashboards");
	      dsLogs = context.GetDataStore("Logs");
	      dsDefault = context.GetDataStore("Default");
	   }

	   /// <summary>
	   /// The output starts as false, and initialize must run before ExecutePrivate because it
	   /// creates pr_default and the fetch buffers.
	   /// </summary>
	   public void execute( string aP0_EmpRUC ,
	                        bool aP1_isSucessoPOP3 ,
	                        out bool aP2_isExcedeuTentativas )
	   {
	      this.AV8EmpRUC = aP0_EmpRUC;
	      this.AV10isSucessoPOP3 = aP1_isSucessoPOP3;
	      this.AV9isExcedeuTentativas = false ;
	      initialize();
	      ExecutePrivate();
	      aP2_isExcedeuTentativas=this.AV9isExcedeuTentativas;
	   }

	   /// <summary>
	   /// Same work as execute, with the exceeded flag returned instead of passed out.
	   /// </summary>
	   public bool executeUdp( string aP0_EmpRUC ,
	                           bool aP1_isSucessoPOP3 )
	   {
	      execute(aP0_EmpRUC, aP1_isSucessoPOP3, out aP2_isExcedeuTentativas);
	      return AV9isExcedeuTentativas ;
	   }

	   /// <summary>
	   /// Resets the same inputs and output as execute, but runs through SubmitImpl instead of
	   /// calling initialize and ExecutePrivate directly.
	   /// </summary>
	   public void executeSubmit( string aP0_EmpRUC ,
	                              bool aP1_isSucessoPOP3 ,
	                              out bool aP2_isExcedeuTentativas )
	   {
	      this.AV8EmpRUC = aP0_EmpRUC;
	      this.AV10isSucessoPOP3 = aP1_isSucessoPOP3;
	      this.AV9isExcedeuTentativas = false ;
	      SubmitImpl();
	      aP2_isExcedeuTentativas=this.AV9isExcedeuTentativas;
	   }

	   protected override void ExecutePrivate( )
	   {
	      if ( AV10isSucessoPOP3 )
	      {
	         GXt_dtime1 = AV16Now;
	         // The time comes from pnuc140 rather than the system clock, and S111 later writes it
	         // as the row's timestamp.
	         new pnuc140(context ).execute( out  GXt_dtime1) ;
	         AV16Now = GXt_dtime1;
	         /* Using cursor P00R32 */
	         pr_default.execute(0, new Object[] {AV8EmpRUC});
	         // The loop stops when the cursor status is 101; the unconditional break means at most
	         // the first row is updated.
	         while ( (pr_default.getStatus(0) != 101) )
	         {
	            A1364EmpTarTipo = P00R32_A1364EmpTarTipo[0];
	            A156EmpRuc = P00R32_A156EmpRuc[0];
	            A1565EmpTarQtdIntentos = P00R32_A1565EmpTarQtdIntentos[0];
	            n1565EmpTarQtdIntentos = P00R32_n1565EmpTarQtdIntentos[0];
	            A1565EmpTarQtdIntentos = 0 ;
	            n1565EmpTarQtdIntentos = false ;
	            // Cursor 1 writes the zeroed counter back, keyed by the RUC and type just read;
	            // n1565EmpTarQtdIntentos is false, so the value is written, not cleared.
	            pr_default.execute(1, new Object[] {n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos, A156EmpRuc, A1364EmpTarTipo});
	            pr_default.close(1);
	            // Marks the cached data for this table as changed so later reads are not served
	            // stale rows.
	            pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
	            /* Exiting from a For First loop. */
	            if (true) break;
	         }
	         pr_default.close(0);
	         AV9isExcedeuTentativas = false ;
	         // Runs only on the success path, after the counter reset.
	         S111( ) ;
	         if ( returnInSub )
	         {
	            cleanup();
	            if (returnInSub) return;
	         }
	      }
	      else
	      {
	         pr_default.execute(3, new Object[] {AV8EmpRUC});
	         while ( (pr_default.getStatus(3) != 101) )
	         {
	            A1364EmpTarTipo = P00R35_A1364EmpTarTipo[0];
	            A156EmpRuc = P00R35_A156EmpRuc[0];
	            A1565EmpTarQtdIntentos = P00R35_A1565EmpTarQtdIntentos[0];
	            n1565EmpTarQtdIntentos = P00R35_n1565EmpTarQtdIntentos[0];
	            // Adds one to the stored count; for example, 2 becomes 3, and that 3 is both
	            // written by cursor 4 and kept in AV11EmpTarQtdIntentos.
	            A1565EmpTarQtdIntentos = (long)(A1565EmpTarQtdIntentos+1) ;
	            n1565EmpTarQtdIntentos = false ;
	            AV11EmpTarQtdIntentos = A1565EmpTarQtdIntentos ;
	            pr_default.execute(4, new Object[] {n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos, A156EmpRuc, A1364EmpTarTipo});
	            pr_default.close(4);
	            pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
	            /* Exiting from a For First loop. */
	            if (true) break;
	         }
	         pr_default.close(3);
	         // Cursor 6 takes no parameters, so the limit is read from whatever row it returns
	         // first, not from a row chosen by RUC.
	         pr_default.execute(6);
	         while ( (pr_default.getStatus(6) != 101) )
	         {
	            A860TarTipo = P00R38_A860TarTipo[0];
	            A1566TarConfQtdIntentos = P00R38_A1566TarConfQtdIntentos[0];
	            n1566TarConfQtdIntentos = P00R38_n1566TarConfQtdIntentos[0];
	            A859TarEmpCodigo = P00R38_A859TarEmpCodigo[0];
	            AV12TarConfQtdIntentos = A1566TarConfQtdIntentos ;
	            if (true) break;
	         }
	         pr_default.close(6);
	         // The limit counts as reached when the count equals it; a count of 3 against a limit
	         // of 3 sets the flag. On a fresh instance where both cursors return nothing, both
	         // values are 0 and the flag is set.
	         if ( AV11EmpTarQtdIntentos >= AV12TarConfQtdIntentos )
	         {
	            AV9isExcedeuTentativas = true ;
	         }
	         else
	         {
	            AV9isExcedeuTentativas = false ;
	         }
	      }
	      cleanup();
	   }

	   /// <summary>
	   /// Looks up the first row with code 75 for the RUC, sets its status to 2 and its timestamp
	   /// to AV16Now, then calls pnuc280 with its sequence number.
	   /// </summary>
	   protected void S111( )
	   {
	      /* 'ADICIONARLOG' Routine */
	      returnInSub = false;
	      AV14NotCodigo = 75;
	      pr_default.execute(7, new Object[] {AV14NotCodigo, AV8EmpRUC});
	      while ( (pr_default.getStatus(7) != 101) )
	      {
	         A444NotEmpRuc = P00R39_A444NotEmpRuc[0];
	         n444NotEmpRuc = P00R39_n444NotEmpRuc[0];
	         A428NotStatus = P00R39_A428NotStatus[0];
	         A426NotCodigo = P00R39_A426NotCodigo[0];
	         A427NotAcao = P00R39_A427NotAcao[0];
	         A457NotDataHora = P00R39_A457NotDataHora[0];
	         n457NotDataHora = P00R39_n457NotDataHora[0];
	         A1089NotSequencial = P00R39_A1089NotSequencial[0];
	         // Overwrites the fetched time and status before the update; n457NotDataHora is false,
	         // so the timestamp is stored rather than cleared.
	         A457NotDataHora = AV16Now ;
	         n457NotDataHora = false ;
	         A428NotStatus = 2;
	         AV17NotSequencial = A1089NotSequencial ;
	         pr_default.execute(8, new Object[] {A428NotStatus, n457NotDataHora, A457NotDataHora, A1089NotSequencial});
	         pr_default.close(8);
	         pr_default.SmartCacheProvider.SetUpdated("TNUC017");
	         if (true) break;
	      }
	      pr_default.close(7);
	      // pnuc280 is called even when cursor 7 finds no row; in that case AV17NotSequencial is
	      // whatever value it held before.
	      new pnuc280(context ).execute( AV17NotSequencial) ;
	   }

	   public override void cleanup( )
	   {
	      // Commits the updates made through pr_default before the cursors are closed.
	      context.CommitDataStores("pnuc277",pr_default);
	      CloseCursors();
	      if ( IsMain )
	      {
	         context.CloseConnections();
	      }
	      // ExitApp runs on both the standalone and nested paths.
	      ExitApp();
	   }

	   public override void initialize( )
	   {
	      AV16Now = (DateTime)(DateTime.MinValue) ;
	      GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
	      P00R32_A1364EmpTarTipo = new short[1] ;
	      P00R32_A156EmpRuc = new string[] {""} ;
	      P00R32_A1565EmpTarQtdIntentos = new long[1] ;
	      P00R32_n1565EmpTarQtdIntentos = new bool[] {false} ;
	      A156EmpRuc = "";
	      P00R35_A1364EmpTarTipo = new short[1] ;
	      P00R35_A156EmpRuc = new string[] {""} ;
	      P00R35_A1565EmpTarQtdIntentos = new long[1] ;
	      P00R35_n1565EmpTarQtdIntentos = new bool[] {false} ;
	      P00R38_A860TarTipo = new short[1] ;
	      P00R38_A1566TarConfQtdIntentos = new long[1] ;
	      P00R38_n1566TarConfQtdIntentos = new bool[] {false} ;
	      P00R38_A859TarEmpCodigo = new long[1] ;
	      P00R39_A444NotEmpRuc = new string[] {""} ;
	      P00R39_n444NotEmpRuc = new bool[] {false} ;
	      P00R39_A428NotStatus = new short[1] ;
	      P00R39_A426NotCodigo = new short[1] ;
	      P00R39_A427NotAcao = new short[1] ;
	      P00R39_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
	      P00R39_n457NotDataHora = new bool[] {false} ;
	      P00R39_A1089NotSequencial = new long[1] ;
	      A444NotEmpRuc = "";
	      A457NotDataHora = (DateTime)(DateTime.MinValue) ;
	      // Each inner array is bound by position to cursors 0 to 9: fetch cursors 0, 3, 6 and 7
	      // get their buffers, and update cursors 1, 2, 4, 5, 8 and 9 get empty arrays.
	      pr_default = new DataStoreProvider(context, new pnuc277__default(),
	         new Object[][] {
	             new Object[] {
	            P00R32_A1364EmpTarTipo, P00R32_A156EmpRuc, P00R32_A1565EmpTarQtdIntentos, P00R32_n1565EmpTarQtdIntentos
	            }
	            , new Object[] {
	            }
	            , new Object[] {
	            }
	            , new Object[] {
	            P00R35_A1364EmpTarTipo, P00R35_A156EmpRuc, P00R35_A1565EmpTarQtdIntentos, P00R35_n1565EmpTarQtdIntentos
	            }
	            , new Object[] {
	            }
	            , new Object[] {
	            }
	            , new Object[] {
	            P00R38_A860TarTipo, P00R38_A1566TarConfQtdIntentos, P00R38_n1566TarConfQtdIntentos, P00R38_A859TarEmpCodigo
	            }
	            , new Object[] {
	            P00R39_A444NotEmpRuc, P00R39_n444NotEmpRuc, P00R39_A428NotStatus, P00R39_A426NotCodigo, P00R39_A427NotAcao, P00R39_A457NotDataHora, P00R39_n457NotDataHora, P00R39_A1089NotSequencial
	            }
	            , new Object[] {
	            }
	            , new Object[] {
	            }
	         }
	      );
	   }

	}

}
