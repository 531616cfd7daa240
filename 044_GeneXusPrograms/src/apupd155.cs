/*
 * Runs a fixed sequence of database update steps as a procedure that can be started from the
 * command line, called in-process with a shared context, or queued on the thread pool. Given a
 * numeric mode, it may create tables and add columns (only when the reported DBMS is not
 * "oracle"), run statements on the TAUTH002 and TAUTH003 tables, insert a scheduled-task row and a
 * yearly value row, fill product license dates per company, and call other update procedures. All
 * steps run in order inside one try block and share the error code and description fields, which
 * called procedures overwrite. Any exception rolls everything back and yields code 101 with a
 * composed message; otherwise the work is committed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class apupd155 : GXProcedure {
      /// <summary>
      /// Command-line entry point: the runtime config consumes its own arguments first, then the
      /// rest go to executeCmdLine. Any exception escaping the run is written to the event log and
      /// the console, and the process exit code is 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs(ref args);
            return new apupd155().executeCmdLine(args);
         }
         catch ( System.Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
            return 1;
         }
      }

      public int executeCmdLine( string[] args )
      {
         short aP0_TipoDorraVia;
         short aP1_ErrorCode;
         string aP2_ErrorDsc;
         // Each positional argument is optional; a missing slot falls back to 0 or the empty
         // string. Only the first argument is an input to the update run.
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
            aP2_ErrorDsc = args[2];
         }
         else
         {
            aP2_ErrorDsc = "";
         }
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc );
         // The exit code comes from the runtime, not from the error code produced by the run.
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone construction: builds its own context and loads the data stores. IsMain true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public apupd155( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// In-process construction that shares the caller's context and transaction. IsMain false
      /// leaves the connections open for the caller when cleanup runs.
      /// </summary>
      public apupd155( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: resets the outputs, builds the data-store provider through initialize,
      /// runs every step, and then copies out the code and description left by the last step that
      /// set them.
      /// </summary>
      public void execute( short aP0_TipoDorraVia ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
      {
         this.AV13TipoDorraVia = aP0_TipoDorraVia;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_ErrorCode=this.AV10ErrorCode;
         aP2_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the description is the return value and only the code comes back
      /// as an out parameter.
      /// </summary>
      public string executeUdp( short aP0_TipoDorraVia ,
                                out short aP1_ErrorCode )
      {
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Asynchronous entry: a new instance gets its own context, seeded from this one, and is
      /// initialized here. It then runs through executePrivateCatch on a pool thread, and that run
      /// proceeds after this method has returned.
      /// </summary>
      public void executeSubmit( short aP0_TipoDorraVia ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         apupd155 objapupd155;
         objapupd155 = new apupd155();
         objapupd155.AV13TipoDorraVia = aP0_TipoDorraVia;
         objapupd155.AV10ErrorCode = 0 ;
         objapupd155.AV11ErrorDsc = "" ;
         objapupd155.context.SetSubmitInitialConfig(context);
         objapupd155.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapupd155);
         aP1_ErrorCode=this.AV10ErrorCode;
         aP2_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Pool-thread wrapper: exceptions are logged to the event log and the console and then
      /// dropped, because nobody waits on the queued work.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd155)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Step order matters: the table and column steps run first, so the later inserts and updates
      /// can use them. Each step is followed by a returnInSub check that ends the run through
      /// cleanup. S121 and S131 run only when pnuc089 reports a DBMS other than "oracle". S201 runs
      /// only for modes 1 and 3.
      /// </summary>
      void executePrivate( )
      {
         AV10ErrorCode = 0;
         AV11ErrorDsc = "";
         try
         {
            // pnuc089 also writes AV11ErrorDsc, so the description starts out with whatever it
            // returns.
            new GeneXus.Programs.pnuc089(context ).execute(out  AV9DBMS, out  AV11ErrorDsc) ;
            if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
            {
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S181 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S191 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            if ( ( AV13TipoDorraVia == 1 ) || ( AV13TipoDorraVia == 3 ) )
            {
               S201 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         catch ( Exception ex )
         {
            // Everything not yet committed in this run is rolled back before the error text is
            // built.
            context.RollbackDataStores("pupd155",pr_default);
            AV10ErrorCode = 101;
            GXt_char1 = AV11ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            AV8AuxErrorDsc = ex.ToString();
            // Composes the final text. With the program name APUPD155, code 101, message M and
            // exception text E, the result is "[APUPD155] 101 - M [ E ]".
            AV11ErrorDsc = "[" + StringUtil.Trim( AV22Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
         }
         context.CommitDataStores("pupd155",pr_default);
         cleanup();
      }

      /// <summary>
      /// Runs whatever DDL text is held in AV12SQL as a one-off command, and skips it when the text
      /// is empty or only trailing blanks. The mask includes GX_MASKOBJEXIST, which masks
      /// object-exists errors, so repeated CREATE or ADD statements can pass. AV12SQL is cleared
      /// afterwards so that a later call with no new text does nothing.
      /// </summary>
      protected void S111( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
         {
            cmdBuffer=" "+AV12SQL;
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            AV12SQL = "";
         }
      }

      /// <summary>
      /// Creates the license and declaration tables one statement at a time through S111. The whole
      /// block is skipped in mode 2.
      /// </summary>
      protected void S121( )
      {
         if ( AV13TipoDorraVia != 2 )
         {
            AV12SQL = "CREATE TABLE [TNUC035LicDetallado] ([SocSequencial] decimal( 10) NOT NULL , [LicAno] smallint NOT NULL , [LicMes] smallint NOT NULL , [LicDetEmpCodigo] decimal( 10) NOT NULL , [LicDetFechaActivacion] datetime NOT NULL , PRIMARY KEY([SocSequencial], [LicAno], [LicMes], [LicDetEmpCodigo]))";
            S111 ();
            if ( returnInSub )
            {
               return;
            }
            AV12SQL = "CREATE TABLE [TNUC035Lic] ([SocSequencial] decimal( 10) NOT NULL , [LicAno] smallint NOT NULL , [LicMes] smallint NOT NULL , [LicCantidad] decimal( 18) NOT NULL , PRIMARY KEY([SocSequencial], [LicAno], [LicMes]))";
            S111 ();
            if ( returnInSub )
            {
               return;
            }
            AV12SQL = "CREATE TABLE [Declaracion] ([DecRuc] CHAR(12) NOT NULL, [DecAno] SMALLINT NOT NULL, [DecMes] SMALLINT NOT NULL, [DecSec] SMALLINT NOT NULL, [DecCantSoft] SMALLINT NOT NULL, [DecFechaHoraXML] DATETIME NULL, PRIMARY KEY ( [DecRuc],[DecAno],[DecMes],[DecSec] ))";
            S111 ();
            if ( returnInSub )
            {
               return;
            }
            AV12SQL = "CREATE TABLE [DeclaracionSoluciones] ([DecRuc] CHAR(12) NOT NULL, [DecAno] SMALLINT NOT NULL, [DecMes] SMALLINT NOT NULL, [DecSec] SMALLINT NOT NULL, [DecSoftSec] SMALLINT NOT NULL, [DecSoftTipoRegistro] SMALLINT NOT NULL, [DecSoftNombre] VARCHAR(150) NOT NULL, [DecSoftModulo] VARCHAR(150) NULL, [DecSoftCodPro] DECIMAL(20) NOT NULL, [DecSoftTipo] SMALLINT NOT NULL, [DecSoftFechaDesde] DATETIME NULL, [DecSoftFechaHasta] DATETIME NULL, PRIMARY KEY ( [DecRuc],[DecAno],[DecMes],[DecSec],[DecSoftSec] ))";
            S111 ();
            if ( returnInSub )
            {
               return;
            }
            AV12SQL = "CREATE TABLE [DeclaracionSolucionesProcesos] ( [DecRuc] CHAR(12) NOT NULL, [DecAno] SMALLINT NOT NULL, [DecMes] SMALLINT NOT NULL, [DecSec] SMALLINT NOT NULL, [DecSoftSec] SMALLINT NOT NULL, [DecSoftProcSec] SMALLINT NOT NULL, [DecSoftProcTipoRegistro] SMALLINT NOT NULL, [DecSoftProcTipo] SMALLINT NOT NULL, [DecSoftProcFechaDesde] DATETIME NULL, [DecSoftProcFechaHasta] DATETIME NULL, PRIMARY KEY ( [DecRuc],[DecAno],[DecMes],[DecSec],[DecSoftSec],[DecSoftProcSec] ))";
            S111 ();
            if ( returnInSub )
            {
               return;
            }
         }
      }

      /// <summary>
      /// Adds nullable columns to TNUC007 and TNUC007Produtos through S111. The second statement
      /// adds two columns in a single ALTER.
      /// </summary>
      protected void S131( )
      {
         AV12SQL = "ALTER TABLE [TNUC007] ADD [EmpPersonalizacionMoneda] VARCHAR(3) NULL";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV12SQL = "ALTER TABLE [TNUC007Produtos] ADD [EmpDatInativacaoLic] datetime NULL , [EmpDatAtivacaoLic] datetime NULL";
         S111 ();
      }

      /// <summary>
      /// Runs data-store statements 0 and 1. Each table is then marked as updated in the smart
      /// cache, so cached reads of it are refreshed.
      /// </summary>
      protected void S141( )
      {
         pr_default.execute(0);
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("TAUTH002");
         pr_default.execute(1);
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("TAUTH003");
      }

      /// <summary>
      /// Delegates to another update procedure, whose code and description overwrite the shared
      /// outputs.
      /// </summary>
      protected void S151( )
      {
         new GeneXus.Programs.extensoes.reorg_1_58_0_0(context ).execute(out  AV10ErrorCode, out  AV11ErrorDsc) ;
      }

      /// <summary>
      /// Inserts one task row into TNUC022. It is marked "A" in mode 2 and "I" in every other mode.
      /// Its start time is the current time shifted by TAdd with 3600.
      /// </summary>
      protected void S161( )
      {
         if ( AV13TipoDorraVia == 2 )
         {
            AV15TarAtiva = "A";
         }
         else
         {
            AV15TarAtiva = "I";
         }
         AV14TarIniciarEm = DateTimeUtil.Now( context);
         AV14TarIniciarEm = DateTimeUtil.TAdd( AV14TarIniciarEm, 3600);
         /*
            INSERT RECORD ON TABLE TNUC022

         */
         A859TarEmpCodigo = 0;
         A860TarTipo = 31;
         A861TarAtiva = AV15TarAtiva;
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV14TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         // The n-flags set to false mark the zero values as real, non-null values in the insert.
         n1566TarConfQtdIntentos = false;
         A1543TarQtdExecucao = 0;
         n1543TarQtdExecucao = false;
         A1544TarQtdLote = 0;
         n1544TarQtdLote = false;
         pr_default.execute(2, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         // A status of 1 from the insert sets Gx_err and the GXM_noupdate message. Any other
         // status clears both.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Reads only the first row of cursor 3 (note the break) to get the sequence number used to
      /// filter cursor 5. With no rows, AV16ModComSequencial keeps its earlier value, which is 0 on
      /// a fresh instance. It then walks every company from cursor 4, and for each one every
      /// product row from cursor 5, rewriting the activation and inactivation dates through
      /// statement 6.
      /// </summary>
      protected void S171( )
      {
         /* Using cursor P01DO5 */
         pr_default.execute(3);
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1571ModComSigla = P01DO5_A1571ModComSigla[0] ;
            A1568ModComSequencial = P01DO5_A1568ModComSequencial[0] ;
            AV16ModComSequencial = A1568ModComSequencial;
            break;
         }
         pr_default.close(3);
         /* Using cursor P01DO6 */
         pr_default.execute(4);
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1EmpCodigo = P01DO6_A1EmpCodigo[0] ;
            A1285EmpSucStatus = P01DO6_A1285EmpSucStatus[0] ;
            // OV19 keeps the previous company's status before AV19 takes the current row's value,
            // so the status test below always uses the current company.
            OV19AuxEmpSucStatus = AV19AuxEmpSucStatus;
            AV18AuxEmpCodigo = A1EmpCodigo;
            AV19AuxEmpSucStatus = A1285EmpSucStatus;
            /* Using cursor P01DO7 */
            pr_default.execute(5, new Object[] {AV18AuxEmpCodigo, AV16ModComSequencial});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1580EmpModComercial = P01DO7_A1580EmpModComercial[0] ;
               n1580EmpModComercial = P01DO7_n1580EmpModComercial[0] ;
               A451EmpAmbiente = P01DO7_A451EmpAmbiente[0] ;
               A1EmpCodigo = P01DO7_A1EmpCodigo[0] ;
               A1549EmpDatSolLicenca = P01DO7_A1549EmpDatSolLicenca[0] ;
               n1549EmpDatSolLicenca = P01DO7_n1549EmpDatSolLicenca[0] ;
               A2111EmpDatAtivacaoLic = P01DO7_A2111EmpDatAtivacaoLic[0] ;
               n2111EmpDatAtivacaoLic = P01DO7_n2111EmpDatAtivacaoLic[0] ;
               A2112EmpDatInativacaoLic = P01DO7_A2112EmpDatInativacaoLic[0] ;
               n2112EmpDatInativacaoLic = P01DO7_n2112EmpDatInativacaoLic[0] ;
               A169ProCodigo = P01DO7_A169ProCodigo[0] ;
               // The activation date always takes the license-request date read from the row, and
               // its null flag is cleared, so it is written as a value.
               A2111EmpDatAtivacaoLic = A1549EmpDatSolLicenca;
               n2111EmpDatAtivacaoLic = false;
               // Only status 3 gets a new inactivation date: the current time minus three months
               // via AddMth. For example, a run on 15 May writes 15 February. Any other status
               // writes back the inactivation date and null flag just read from the row,
               // unchanged.
               if ( AV19AuxEmpSucStatus == 3 )
               {
                  AV17EmpDatInativacaoLic = DateTimeUtil.Now( context);
                  AV17EmpDatInativacaoLic = DateTimeUtil.AddMth( AV17EmpDatInativacaoLic, -3);
                  A2112EmpDatInativacaoLic = AV17EmpDatInativacaoLic;
                  n2112EmpDatInativacaoLic = false;
               }
               pr_default.execute(6, new Object[] {n2111EmpDatAtivacaoLic, A2111EmpDatAtivacaoLic, n2112EmpDatInativacaoLic, A2112EmpDatInativacaoLic, A1EmpCodigo, A169ProCodigo});
               pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos");
               // readNext advances cursor 5 for the same company. The outer readNext moves to the
               // next company only after cursor 5 is closed.
               pr_default.readNext(5);
            }
            pr_default.close(5);
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Delegates to pupd156. Its code and description replace those left by S151.
      /// </summary>
      protected void S181( )
      {
         new GeneXus.Programs.pupd156(context ).execute(out  AV10ErrorCode, out  AV11ErrorDsc) ;
      }

      /// <summary>
      /// Inserts the fixed pair of year 2021 and 4.7846 into TNUC043 through statement 7. The
      /// status is handled the same way as in S161.
      /// </summary>
      protected void S191( )
      {
         /*
            INSERT RECORD ON TABLE TNUC043

         */
         A1868CotUIAno = 2021;
         A1869CotUIValor = 4.7846m;
         pr_default.execute(7, new Object[] {A1868CotUIAno, A1869CotUIValor});
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC043");
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Runs only in modes 1 and 3. Its outputs become the final code and description.
      /// </summary>
      protected void S201( )
      {
         new GeneXus.Programs.funcionalidades.reorg_1_58_0_0(context ).execute(out  AV10ErrorCode, out  AV11ErrorDsc) ;
      }

      /// <summary>
      /// Commits, closes cursors, and closes the connections only when this instance owns its
      /// context (IsMain). It then ends the program through exitApplication. Every early return in
      /// executePrivate passes through here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pupd155",pr_default);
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
      /// Must run before executePrivate: it resets the working fields and builds pr_default. The
      /// result buffers are allocated first because the provider is handed those exact arrays.
      /// </summary>
      public override void initialize( )
      {
         AV9DBMS = "" ;
         GXt_char1 = "" ;
         AV8AuxErrorDsc = "" ;
         AV22Pgmname = "" ;
         AV12SQL = "" ;
         cmdBuffer = "" ;
         AV15TarAtiva = "" ;
         AV14TarIniciarEm = (DateTime)(DateTime.MinValue);
         A861TarAtiva = "" ;
         A868TarIniciarEm = (DateTime)(DateTime.MinValue);
         Gx_emsg = "" ;
         scmdbuf = "" ;
         P01DO5_A1571ModComSigla = new string[] {""} ;
         P01DO5_A1568ModComSequencial = new long[1] ;
         A1571ModComSigla = "" ;
         P01DO6_A1EmpCodigo = new long[1] ;
         P01DO6_A1285EmpSucStatus = new short[1] ;
         // The status starts at 1, so the first OV19 copy in S171 has a defined value.
         AV19AuxEmpSucStatus = 1;
         P01DO7_A1580EmpModComercial = new long[1] ;
         P01DO7_n1580EmpModComercial = new bool[] {false} ;
         P01DO7_A451EmpAmbiente = new short[1] ;
         P01DO7_A1EmpCodigo = new long[1] ;
         P01DO7_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
         P01DO7_n1549EmpDatSolLicenca = new bool[] {false} ;
         P01DO7_A2111EmpDatAtivacaoLic = new DateTime[] {DateTime.MinValue} ;
         P01DO7_n2111EmpDatAtivacaoLic = new bool[] {false} ;
         P01DO7_A2112EmpDatInativacaoLic = new DateTime[] {DateTime.MinValue} ;
         P01DO7_n2112EmpDatInativacaoLic = new bool[] {false} ;
         P01DO7_A169ProCodigo = new long[1] ;
         A1549EmpDatSolLicenca = (DateTime)(DateTime.MinValue);
         A2111EmpDatAtivacaoLic = (DateTime)(DateTime.MinValue);
         A2112EmpDatInativacaoLic = (DateTime)(DateTime.MinValue);
         AV17EmpDatInativacaoLic = (DateTime)(DateTime.MinValue);
         // One entry per statement index 0 to 7. Indexes 3, 4 and 5 are cursors whose reads fill
         // the P01DO5, P01DO6 and P01DO7 arrays, which S171 reads at element 0. The other entries
         // are empty because those statements return no rows.
         pr_default = new DataStoreProvider(context, new apupd155__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01DO5_A1571ModComSigla, P01DO5_A1568ModComSequencial
               }
               , new Object[] {
               P01DO6_A1EmpCodigo, P01DO6_A1285EmpSucStatus
               }
               , new Object[] {
               P01DO7_A1580EmpModComercial, P01DO7_n1580EmpModComercial, P01DO7_A451EmpAmbiente, P01DO7_A1EmpCodigo, P01DO7_A1549EmpDatSolLicenca, P01DO7_n1549EmpDatSolLicenca, P01DO7_A2111EmpDatAtivacaoLic, P01DO7_n2111EmpDatAtivacaoLic, P01DO7_A2112EmpDatInativacaoLic, P01DO7_n2112EmpDatInativacaoLic,
               P01DO7_A169ProCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         AV22Pgmname = "APUPD155" ;
         /* GeneXus formulas. */
         AV22Pgmname = "APUPD155" ;
         // Clears any error left in the context, so the status checks start from zero.
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// The mode passed by callers. It selects which steps run (2 skips the table creation; 1 and
      /// 3 add S201) and the TNUC022 active flag.
      /// </summary>
      private short AV13TipoDorraVia ;
      private short AV10ErrorCode ;
      private short A860TarTipo ;
      private short A1357TarTipExecucao ;
      private short A1544TarQtdLote ;
      private short A1285EmpSucStatus ;
      private short OV19AuxEmpSucStatus ;
      private short AV19AuxEmpSucStatus ;
      private short A451EmpAmbiente ;
      private short A1868CotUIAno ;
      private int GX_INS99 ;
      private int GX_INS234 ;
      private long A859TarEmpCodigo ;
      private long A862TarIntervalo ;
      private long A1566TarConfQtdIntentos ;
      private long A1543TarQtdExecucao ;
      private long A1568ModComSequencial ;
      private long AV16ModComSequencial ;
      private long A1EmpCodigo ;
      private long AV18AuxEmpCodigo ;
      private long A1580EmpModComercial ;
      private long A169ProCodigo ;
      private decimal A1869CotUIValor ;
      private string GXt_char1 ;
      private string AV22Pgmname ;
      private string cmdBuffer ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private string A1571ModComSigla ;
      private DateTime AV14TarIniciarEm ;
      private DateTime A868TarIniciarEm ;
      private DateTime A1549EmpDatSolLicenca ;
      private DateTime A2111EmpDatAtivacaoLic ;
      private DateTime A2112EmpDatInativacaoLic ;
      private DateTime AV17EmpDatInativacaoLic ;
      /// <summary>
      /// Tested after every step in executePrivate and in S121 and S131 to end the run early.
      /// </summary>
      private bool returnInSub ;
      private bool n1566TarConfQtdIntentos ;
      private bool n1543TarQtdExecucao ;
      private bool n1544TarQtdLote ;
      private bool n1580EmpModComercial ;
      private bool n1549EmpDatSolLicenca ;
      private bool n2111EmpDatAtivacaoLic ;
      private bool n2112EmpDatInativacaoLic ;
      /// <summary>
      /// DDL text waiting for S111. It is emptied after each execution.
      /// </summary>
      private string AV12SQL ;
      private string AV11ErrorDsc ;
      private string AV9DBMS ;
      private string AV8AuxErrorDsc ;
      private string AV15TarAtiva ;
      private string A861TarAtiva ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Statement and cursor provider built in initialize. The indexes passed to execute,
      /// readNext, getStatus and close refer to the entries of its buffer table.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private GxCommand RGZ ;
      /// <summary>
      /// Single-element row buffers that the cursors refill on each read. S171 copies element 0
      /// into the matching A fields.
      /// </summary>
      private string[] P01DO5_A1571ModComSigla ;
      private long[] P01DO5_A1568ModComSequencial ;
      private long[] P01DO6_A1EmpCodigo ;
      private short[] P01DO6_A1285EmpSucStatus ;
      private long[] P01DO7_A1580EmpModComercial ;
      private bool[] P01DO7_n1580EmpModComercial ;
      private short[] P01DO7_A451EmpAmbiente ;
      private long[] P01DO7_A1EmpCodigo ;
      private DateTime[] P01DO7_A1549EmpDatSolLicenca ;
      private bool[] P01DO7_n1549EmpDatSolLicenca ;
      private DateTime[] P01DO7_A2111EmpDatAtivacaoLic ;
      private bool[] P01DO7_n2111EmpDatAtivacaoLic ;
      private DateTime[] P01DO7_A2112EmpDatInativacaoLic ;
      private bool[] P01DO7_n2112EmpDatInativacaoLic ;
      private long[] P01DO7_A169ProCodigo ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
   }

}
