/*
 * Applies a fixed series of database updates through the default data store and commits them as
 * one unit. On any DBMS other than "oracle" it first runs an ALTER TABLE that adds NotQtdUpdates
 * to TNUC017, then it inserts a scheduled task row, writes a status row for each company listed by
 * cursor 1, writes two TNUC046 rows and sets an SMTP port to 587. The entry points (command line,
 * a caller's context, or a thread-pool submit) all call initialize to build pr_default and then
 * executePrivate. Every step passes its values through shared instance fields into numbered
 * pr_default cursors. An exception in any step rolls back and returns error code 101 with a
 * formatted description.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GX;
using String = System.String;
namespace GeneXus.Programs {
   public class apupd146 : GXProcedure
   {
      public static int Main( string[] args )
      {
         try
         {
            // ParseArgs consumes configuration arguments before the rest are read by position; any
            // exception here or in the run gives exit code 1.
            Config.ParseArgs(ref args);
         	return new apupd146().executeCmdLine( args );
         }
		 catch(Exception e)
		 {
	            GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());

			   return 1;
		 }
      }

      public int executeCmdLine( string[] args )
      {
         short aP0_TipoDorraVia;
         short aP1_ErrorCode = 0;
         string aP2_ErrorDsc = "";
			// Arguments are positional and each one is optional: a missing number becomes 0 and a
			// missing description becomes empty. Numbers use "." as the decimal separator and are
			// cast to short.
			if ( 0 < args.Length )
			{
				aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], "."));
			}
			else
			{
				aP0_TipoDorraVia = 0;
			}
			if ( 1 < args.Length )
			{
				aP1_ErrorCode = (short)(NumberUtil.Val( args[1], "."));
			}
			else
			{
				aP1_ErrorCode = 0;
			}
			if ( 2 < args.Length )
			{
				aP2_ErrorDsc = (string)(args[2]);
			}
			else
			{
				aP2_ErrorDsc = "";
			}
			// aP1_ErrorCode and aP2_ErrorDsc are out parameters, so the values read from args[1]
			// and args[2] are replaced by what execute returns.
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc );
        return GXRuntime.ExitCode ;
      }

      public apupd146( )
      {
         // A procedure built this way owns its context, so IsMain makes cleanup close the
         // connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public apupd146( IGxContext context )
      {
         // Shares the caller's context and its connections; IsMain false leaves them open in
         // cleanup.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( short aP0_TipoDorraVia ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
      {
         this.AV13TipoDorraVia = aP0_TipoDorraVia;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         // initialize must run before executePrivate because it creates pr_default and the cursor
         // buffers that the steps use.
         initialize();
         executePrivate();
         aP1_ErrorCode=this.AV10ErrorCode;
         aP2_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Same as execute, but the error description is also returned as the result.
      /// </summary>
      public string executeUdp( short aP0_TipoDorraVia ,
                                out short aP1_ErrorCode )
      {
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
         return AV11ErrorDsc ;
      }

      public void executeSubmit( short aP0_TipoDorraVia ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         apupd146 objapupd146;
         // The work runs on a thread-pool worker with a separate instance. Its context takes the
         // caller's submit configuration.
         objapupd146 = new apupd146();
         objapupd146.AV13TipoDorraVia = aP0_TipoDorraVia;
         objapupd146.AV10ErrorCode = 0 ;
         objapupd146.AV11ErrorDsc = "" ;
         objapupd146.context.SetSubmitInitialConfig(context);
         objapupd146.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapupd146);
         // These out values come from this instance and are set without waiting for the queued
         // work.
         aP1_ErrorCode=this.AV10ErrorCode;
         aP2_ErrorDsc=this.AV11ErrorDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((apupd146)stateInfo).executePrivate();
         }
	     catch ( Exception excep)
	     {
	          // The queued work has no caller left to get an error code, so exceptions are only
	          // logged and written to the console.
	          GXUtil.SaveToEventLog("Design", excep);
			  Console.WriteLine(excep.ToString());
	     }
      }

      void executePrivate( )
      {
         /* Using cursors: P01993 P01994 P01998 */
         AV10ErrorCode = 0 ;
         AV11ErrorDsc = "" ;
         try
         {
            /* Execute user subroutine: 'CONSISTENT.DATABASE' */
            new pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
            if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
            {
               /* Execute user subroutine: 'SQL.TABLA.TNUC017.INVOICE_INVOICETYPECODE' */
               S121 ();
               // After each step, a set returnInSub ends the run through cleanup without reaching
               // the commit.
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               /* Execute user subroutine: 'SQL.TABLA.TNUC017.NOTQTDUPDATES' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            /* Execute user subroutine: 'TNUC022.TAREAPRINCIPALAGENDADA' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'TNUC007RUTTAREASAGENDADAS' */
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'TNUC046.CODRET9999001.DGI' */
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'TNUC041.PROVPORTASMTP.CHANGE587' */
            S181 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         catch ( Exception excep )
         {
            // The data-store work is rolled back first. pcfe025 then maps code 101 to a message,
            // which becomes the middle part of "[APUPD146] 101 - <message> [ <exception text> ]".
            context.RollbackDataStores("pupd146",pr_default);
            AV10ErrorCode = 101;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            AV8AuxErrorDsc = excep.ToString();
            AV11ErrorDsc = "[" + StringUtil.Trim( AV20Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
         }
         // Runs after a normal finish and also after the catch, so a rolled-back run still reaches
         // commit and cleanup.
         context.CommitDataStores("pupd146",pr_default);
         cleanup();
      }

      protected void S111( )
      {
         // Runs AV12SQL as a raw statement only when it is non-blank, and clears it afterwards. A
         // second call with no new SQL then does nothing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
         {
            cmdBuffer=" "+AV12SQL;
            // The command is built on the default data store's connection and dropped right after
            // execution.
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            AV12SQL = "";
         }
      }

      protected void S121( )
      {
         /* 'SQL.TABLA.TNUC017.INVOICE_INVOICETYPECODE' Routine */
      }

      /// <summary>
      /// Queues the ALTER TABLE text in AV12SQL and runs it through S111.
      /// </summary>
      protected void S131( )
      {
         /* 'SQL.TABLA.TNUC017.NOTQTDUPDATES' Routine */
         AV12SQL = "ALTER TABLE [TNUC017] ADD [NotQtdUpdates] SMALLINT NULL";
         S111 ();
         if (returnInSub) return;
      }

      protected void S141( )
      {
         /* 'TNUC022.TAREAPRINCIPALAGENDADA' Routine */
         AV14TarHraTomorrow = DateTimeUtil.Now( context);
         // Adds 86400 seconds (one day) to the current time. Then only the date is kept and the
         // time is set to 07:00:00, so a run at 22:30 on day D gives day D+1 at 07:00.
         AV14TarHraTomorrow = DateTimeUtil.TAdd( AV14TarHraTomorrow, (long)(86400));
         AV15TarHra07Tomorrow = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV14TarHraTomorrow)), (short)(DateTimeUtil.Month( AV14TarHraTomorrow)), (short)(DateTimeUtil.Day( AV14TarHraTomorrow)), (short)(7), (short)(0), (short)(0));
         A859TarEmpCodigo = 0;
         A860TarTipo = 25;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV15TarHra07Tomorrow;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         // The flag sent with A1566TarConfQtdIntentos is set twice, and only its final value true
         // reaches cursor 0.
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         // Cursor 0 takes its parameters in this order. The smart cache for TNUC022 is then marked
         // updated so cached reads are refreshed.
         pr_default.execute(0, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         // A status of 1 from the write is reported as Gx_err 1 with the GXM_noupdate message, and
         // any other status clears the error. Neither case stops the run.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// For every row of cursor 1, cursor 2 is searched with that row's EmpRuc. Each match writes
      /// status "A" through S164. When there is no match at all, AV22GXLvl108 stays 0 and a single
      /// "I" row is written.
      /// </summary>
      protected void S151( )
      {
         /* 'TNUC007RUTTAREASAGENDADAS' Routine */
         /* Using cursor P01993 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1365EmpTarStatus = P01993_A1365EmpTarStatus[0];
            A1364EmpTarTipo = P01993_A1364EmpTarTipo[0];
            A156EmpRuc = P01993_A156EmpRuc[0];
            // OV17EmpTarStatus keeps the status left over from the previous outer row before this
            // row changes it.
            OV17EmpTarStatus = AV17EmpTarStatus;
            AV16EmpRuc = A156EmpRuc;
            AV22GXLvl108 = 0;
            /* Using cursor P01994 */
            pr_default.execute(2, new Object[] {AV16EmpRuc});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1EmpCodigo = P01994_A1EmpCodigo[0];
               A451EmpAmbiente = P01994_A451EmpAmbiente[0];
               A156EmpRuc = P01994_A156EmpRuc[0];
               A169ProCodigo = P01994_A169ProCodigo[0];
               A156EmpRuc = P01994_A156EmpRuc[0];
               AV22GXLvl108 = 1;
               AV17EmpTarStatus = "A";
               S164 ();
               if ( returnInSub )
               {
                  // The inner cursor is closed before leaving early, so no cursor stays open on
                  // the way back to executePrivate.
                  pr_default.close(2);
                  returnInSub = true;
                  return;
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // With two matching rows S164 runs twice with the same EmpRuc, type 25 and "A". With
            // zero matching rows it runs once with "I".
            if ( AV22GXLvl108 == 0 )
            {
               AV17EmpTarStatus = "I";
               S164 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  returnInSub = true;
                  return;
               }
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Writes one row through cursor 3 from AV16EmpRuc, the fixed type 25 and AV17EmpTarStatus.
      /// Both variables must be set by the caller first.
      /// </summary>
      protected void S164( )
      {
         /* 'ACTUALIZARTAREASEMPRESA' Routine */
         A156EmpRuc = AV16EmpRuc;
         A1364EmpTarTipo = 25;
         A1365EmpTarStatus = AV17EmpTarStatus;
         // Status 1 from this write is handled the same way as in S141.
         pr_default.execute(3, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas") ;
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Writes two rows, codes 9999001 and 9999999, through cursors 4 and 5 with the same
      /// description and the credit flag false. A failed first write does not stop the second.
      /// </summary>
      protected void S171( )
      {
         /* 'TNUC046.CODRET9999001.DGI' Routine */
         A1982CodRetCodigo = 9999001;
         A1976CodRetDescripcion = "RETENCIONES/PERCEPCIONES DE IMPUESTOS NO ADMINISTRADOS POR DGI";
         A1977CodRetIsCreditoFiscal = false;
         pr_default.execute(4, new Object[] {A1982CodRetCodigo, A1976CodRetDescripcion, A1977CodRetIsCreditoFiscal});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC046") ;
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // These values overwrite the ones used for cursor 4, which has already been executed and
         // closed.
         A1982CodRetCodigo = 9999999;
         A1976CodRetDescripcion = "RETENCIONES/PERCEPCIONES DE IMPUESTOS NO ADMINISTRADOS POR DGI";
         A1977CodRetIsCreditoFiscal = false;
         pr_default.execute(5, new Object[] {A1982CodRetCodigo, A1976CodRetDescripcion, A1977CodRetIsCreditoFiscal});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC046") ;
         if ( (pr_default.getStatus(5) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      protected void S181( )
      {
         /* 'TNUC041.PROVPORTASMTP.CHANGE587' Routine */
         /* Using cursor P01998 */
         pr_default.execute(6);
         // The break ends the loop after the first row, so cursor 7 sets port 587 only for the
         // first row that cursor 6 returns, keyed by its ProvSequencial.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1847ProvPortaSMTP = P01998_A1847ProvPortaSMTP[0];
            A1846ProvHostSMTP = P01998_A1846ProvHostSMTP[0];
            A1844ProvSequencial = P01998_A1844ProvSequencial[0];
            // The port value read from the row is replaced before the update. The host value is
            // read but not sent.
            A1847ProvPortaSMTP = 587;
            pr_default.execute(7, new Object[] {A1847ProvPortaSMTP, A1844ProvSequencial});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC041") ;
            break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Also runs at the end of every executePrivate path. Connections are closed only by an
      /// instance that owns its context.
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
      /// Resets the working fields and then builds pr_default. AV17EmpTarStatus starts as "A"
      /// rather than empty.
      /// </summary>
      public override void initialize( )
      {
         AV9DBMS = "";
         GXt_char1 = "";
         AV8AuxErrorDsc = "";
         AV20Pgmname = "";
         AV12SQL = "";
         cmdBuffer = "";
         AV14TarHraTomorrow = (DateTime)(DateTime.MinValue);
         AV15TarHra07Tomorrow = (DateTime)(DateTime.MinValue);
         A861TarAtiva = "";
         A868TarIniciarEm = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         scmdbuf = "";
         P01993_A1365EmpTarStatus = new string[] {""} ;
         P01993_A1364EmpTarTipo = new short[1] ;
         P01993_A156EmpRuc = new string[] {""} ;
         A1365EmpTarStatus = "";
         A156EmpRuc = "";
         OV17EmpTarStatus = "";
         AV17EmpTarStatus = "A";
         AV16EmpRuc = "";
         P01994_A1EmpCodigo = new long[1] ;
         P01994_A451EmpAmbiente = new short[1] ;
         P01994_A156EmpRuc = new string[] {""} ;
         P01994_A169ProCodigo = new long[1] ;
         A1976CodRetDescripcion = "";
         P01998_A1847ProvPortaSMTP = new short[1] ;
         P01998_A1846ProvHostSMTP = new string[] {""} ;
         P01998_A1844ProvSequencial = new long[1] ;
         A1846ProvHostSMTP = "";
         // The position of each buffer array in this list is its cursor number: 1 fills the P01993
         // arrays, 2 fills P01994 and 6 fills P01998. The steps then read element [0] of these
         // arrays after each fetch. Slots with no arrays belong to cursors that only write.
         pr_default = new DataStoreProvider(context, new apupd146__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01993_A1365EmpTarStatus, P01993_A1364EmpTarTipo, P01993_A156EmpRuc
               }
               , new Object[] {
               P01994_A1EmpCodigo, P01994_A451EmpAmbiente, P01994_A156EmpRuc, P01994_A169ProCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01998_A1847ProvPortaSMTP, P01998_A1846ProvHostSMTP, P01998_A1844ProvSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Program name used as the bracketed prefix of the error description.
         AV20Pgmname = "APUPD146";
         AV20Pgmname = "APUPD146";
         context.Gx_err = 0;
      }

      private short AV13TipoDorraVia ;
      private short AV10ErrorCode ;
      private short A860TarTipo ;
      private short A1357TarTipExecucao ;
      private short A1364EmpTarTipo ;
      private short AV22GXLvl108 ;
      private short A451EmpAmbiente ;
      private short A1847ProvPortaSMTP ;
      private int GX_INS99 ;
      private int GX_INS185 ;
      private int GX_INS248 ;
      private int A1982CodRetCodigo ;
      private long A859TarEmpCodigo ;
      private long A862TarIntervalo ;
      private long A1566TarConfQtdIntentos ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long A1844ProvSequencial ;
      private string GXt_char1 ;
      private string AV20Pgmname ;
      private string cmdBuffer ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV16EmpRuc ;
      private DateTime AV14TarHraTomorrow ;
      private DateTime AV15TarHra07Tomorrow ;
      private DateTime A868TarIniciarEm ;
      /// <summary>
      /// Checked after every step call. When set, the caller stops the remaining steps and returns.
      /// </summary>
      private bool returnInSub ;
      private bool n1566TarConfQtdIntentos ;
      private bool A1977CodRetIsCreditoFiscal ;
      /// <summary>
      /// Pending raw SQL for S111. It is empty whenever no statement is waiting.
      /// </summary>
      private string AV12SQL ;
      private string AV11ErrorDsc ;
      private string AV9DBMS ;
      private string AV8AuxErrorDsc ;
      private string A861TarAtiva ;
      private string A1365EmpTarStatus ;
      private string OV17EmpTarStatus ;
      private string AV17EmpTarStatus ;
      private string A1976CodRetDescripcion ;
      private string A1846ProvHostSMTP ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Holds the numbered cursors run by every step. It is created in initialize and used until
      /// the commit or rollback in executePrivate.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private GxCommand RGZ ;
      private string[] P01993_A1365EmpTarStatus ;
      private short[] P01993_A1364EmpTarTipo ;
      private string[] P01993_A156EmpRuc ;
      private long[] P01994_A1EmpCodigo ;
      private short[] P01994_A451EmpAmbiente ;
      private string[] P01994_A156EmpRuc ;
      private long[] P01994_A169ProCodigo ;
      /// <summary>
      /// One-element fetch buffers, rewritten in place by each fetch or readNext on cursor 6.
      /// </summary>
      private short[] P01998_A1847ProvPortaSMTP ;
      private string[] P01998_A1846ProvHostSMTP ;
      private long[] P01998_A1844ProvSequencial ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
   }

}
