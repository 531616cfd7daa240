/*
 * Applies a one-time database update through the default data store. On a DBMS that is not Oracle
 * it first creates two tables and adds columns using bracket-quoted DDL. On every DBMS it then
 * sets values on the first parameter row, inserts a system object with full-permission rows for
 * each row a cursor returns, schedules a task of type 26, and records a per-company status for
 * that task. execute and executeCmdLine call initialize and then executePrivate, which runs the
 * S-numbered subroutines in a fixed order; they share state through instance fields, the pending
 * SQL text in AV12SQL and the returnInSub flag checked after each call. An exception rolls back,
 * sets ErrorCode 101 and builds a bracketed message; otherwise the work is committed.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class apupd147 : GXProcedure
   {
      /// <summary>
      /// Command-line entry point. Any exception thrown while constructing or running the procedure
      /// is written to the event log under "Design" and to the console, and the process returns 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            Config.ParseArgs(ref args);
            return new apupd147().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
            return 1;
         }
      }

      public int executeCmdLine( string[] args )
      {
         short aP0_TipoDorraVia = 0 ;
         short aP1_ErrorCode = 0 ;
         string aP2_ErrorDsc = "" ;
         // Missing arguments leave TipoDorraVia at 0. ErrorCode and ErrorDsc arguments are read but
         // overwritten by execute.
         if ( 0 < args.Length )
         {
            // Val parses with "." as the decimal separator, and the decimal-to-short cast
            // truncates, so "2.7" gives 2. A value outside the short range throws
            // OverflowException, which Main catches.
            aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], "."));
         }
         if ( 1 < args.Length )
         {
            aP1_ErrorCode = (short)(NumberUtil.Val( args[1], "."));
         }
         if ( 2 < args.Length )
         {
            aP2_ErrorDsc = args[2];
         }
         // The ErrorCode and ErrorDsc results are discarded here; the exit status is read from
         // GXRuntime.ExitCode instead.
         execute( aP0_TipoDorraVia,out aP1_ErrorCode,out aP2_ErrorDsc);
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores. IsMain = true
      /// makes cleanup close the connections.
      /// </summary>
      public apupd147( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor used when another procedure calls this one: it shares the caller's context,
      /// and IsMain = false leaves the connections open in cleanup.
      /// </summary>
      public apupd147( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: inputs are stored in fields, initialize must run before executePrivate to
      /// build pr_default, and the outputs are copied back only after the whole update has
      /// finished.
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
      /// Same as execute, but the description is also returned. The out target is the aP2_ErrorDsc
      /// field, which ends up equal to AV11ErrorDsc.
      /// </summary>
      public string executeUdp( short aP0_TipoDorraVia ,
                                out short aP1_ErrorCode )
      {
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Queues the update on a fresh instance with its own context configured from this one. The
      /// out values are read from this instance's fields, not from the queued run, which may still
      /// be in progress when this method returns.
      /// </summary>
      public void executeSubmit( short aP0_TipoDorraVia ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         apupd147 objapupd147;
         objapupd147 = new apupd147();
         objapupd147.AV13TipoDorraVia = aP0_TipoDorraVia;
         objapupd147.AV10ErrorCode = 0 ;
         objapupd147.AV11ErrorDsc = "" ;
         objapupd147.context.SetSubmitInitialConfig(context);
         objapupd147.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objapupd147);
         aP1_ErrorCode=this.AV10ErrorCode;
         aP2_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback. Nothing waits on the queued work, so exceptions are logged and
      /// printed instead of being rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((apupd147)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      private void executePrivate( )
      {
         // Both outputs are reset so a run that succeeds reports code 0 with an empty description,
         // apart from whatever pnuc089 writes into AV11ErrorDsc.
         AV10ErrorCode = 0 ;
         AV11ErrorDsc = "" ;
         try
         {
            // pnuc089 returns the DBMS name and also overwrites AV11ErrorDsc. Only a name that
            // compares equal to "oracle" skips the DDL steps S121 and S131; any other value,
            // including an empty one, runs them.
            new pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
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
            // S171 has to follow S161 because it grants rights on the object name that S161 stores
            // in AV14SisObjNome.
            S171 ();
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
            S201 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S211 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // pupd148 runs last, and only when every earlier step finished without an exception.
            new pupd148(context ).execute( ) ;
         }
         catch ( Exception e )
         {
            // Uncommitted changes held by pr_default's stores are discarded before the error text
            // is built.
            context.RollbackDataStores("pupd147", pr_default);
            AV10ErrorCode = 101;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            AV8AuxErrorDsc = e.ToString();
            // With code 101, Str gives "101", so the message reads "[APUPD147] 101 - <text from
            // pcfe025> [ <exception text> ]".
            AV11ErrorDsc = "[" + StringUtil.Trim( AV25Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
         }
         // Reached on both the success path and the exception path. cleanup commits again, closes
         // connections if IsMain, and exits the application.
         context.CommitDataStores("pupd147",pr_default);
         cleanup();
      }

      protected void S111( )
      {
         // Blank or empty SQL is skipped, so calling this with nothing pending does nothing.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
         {
            cmdBuffer=" " + AV12SQL;
            // The statement is sent to the default store's database as one command. The error mask
            // allows only the loop/lock condition to be masked.
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Clearing the text means a repeated call cannot run the same statement twice.
            AV12SQL = "";
         }
      }

      protected void S121( )
      {
         // When TipoDorraVia is 2, neither table is created, but S131 still alters existing tables.
         // Any other value, including the default 0 from a missing argument, creates both tables.
         if ( AV13TipoDorraVia != 2 )
         {
            AV12SQL = "CREATE TABLE [TNUC007RUTInformes] ( [EmpRuc] CHAR(12) NOT NULL, [EmpInfTipo] SMALLINT NOT NULL, [EmpInfEnviar] VARCHAR(1) NOT NULL, [EmpInfDatUltimo] DATETIME NULL, PRIMARY KEY ( [EmpRuc],[EmpInfTipo] ))";
            S111();
            if ( returnInSub )
            {
               return;
            }
            // Unlike the first statement, this one ends right after the closing parenthesis, and
            // the PRIMARY KEY is declared without a space before the column list.
            AV12SQL = "CREATE TABLE [TNUC047] ([TipCodSigla] varchar(10) NOT NULL , [TipCodDesc] varchar(500) NULL , PRIMARY KEY([TipCodSigla]))";
            S111();
            if ( returnInSub )
            {
               return;
            }
         }
      }

      protected void S131( )
      {
         AV12SQL = "ALTER TABLE [GALRORIO] ADD [ParFormatoV21] VARCHAR(1) NOT NULL CONSTRAINT ParFormatoV21GALRORIO_DEFAULT DEFAULT 'N'";
         S111();
         if ( returnInSub )
         {
            return;
         }
         // Adding a NOT NULL column needs the temporary default so existing GALRORIO rows get 'N'.
         // Dropping the named constraint right after leaves the column with no default, so later
         // inserts must supply ParFormatoV21. Both statements rely on the constraint name being
         // exactly ParFormatoV21GALRORIO_DEFAULT.
         AV12SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParFormatoV21GALRORIO_DEFAULT";
         S111();
         if ( returnInSub )
         {
            return;
         }
         AV12SQL = "ALTER TABLE [TENT001] ADD [EntIndCompraME] SMALLINT NULL";
         /* Execute user subroutine: S11 */
         S111();
         if ( returnInSub )
         {
            return;
         }
         AV12SQL = "ALTER TABLE [TCFE001] ADD [CFEIndCompraME] SMALLINT NULL";
         /* Execute user subroutine: S11 */
         S111();
         if ( returnInSub )
         {
            return;
         }
         AV12SQL = "ALTER TABLE [TCBD001] ADD [CBDCFEIndCompraME] SMALLINT NULL";
         /* Execute user subroutine: S11 */
         S111();
         if ( returnInSub )
         {
            return;
         }
         AV12SQL = "ALTER TABLE [TCFE001] ADD [CFERcpIsEmailInvalido] varchar(1) NULL";
         /* Execute user subroutine: S11 */
         S111();
         if ( returnInSub )
         {
            return;
         }
         AV12SQL = "ALTER TABLE [TENT001] ADD [EntFechaValor] DATETIME NULL";
         /* Execute user subroutine: S11 */
         S111();
         if ( returnInSub )
         {
            return;
         }
         AV12SQL = "ALTER TABLE [TCFE001] ADD [CFEFechaValor] DATETIME NULL";
         /* Execute user subroutine: S11 */
         S111();
         if ( returnInSub )
         {
            return;
         }
         AV12SQL = "ALTER TABLE [TCBD001] ADD [CBDCFEFechaValor] DATETIME NULL";
         /* Execute user subroutine: S11 */
         S111();
         if ( returnInSub )
         {
            return;
         }
         AV12SQL = "ALTER TABLE [TCBD001Itens] ADD [CBDIteNCM] varchar(20) NULL";
         /* Execute user subroutine: S11 */
         S111();
         if ( returnInSub )
         {
            return;
         }
         AV12SQL = "ALTER TABLE [TNUC019] ADD [CadIteNCM] varchar(20) NULL";
         /* Execute user subroutine: S11 */
         S111();
         if ( returnInSub )
         {
            return;
         }
         AV12SQL = "ALTER TABLE [TCFE001Itens] ADD [CFEIteNCM] varchar(20) NULL";
         /* Execute user subroutine: S11 */
         S111();
         if ( returnInSub )
         {
            return;
         }
         AV12SQL = "ALTER TABLE [TENT001Items] ADD [EntIteNCM] varchar(20) NULL";
         /* Execute user subroutine: S11 */
         S111();
         if ( returnInSub )
         {
            return;
         }
         AV12SQL = "ALTER TABLE [TENT001] ADD [EntNumReferencia] VARCHAR(50) NULL";
         S111();
         if ( returnInSub )
         {
            return;
         }
         AV12SQL = "ALTER TABLE [TCBD001] ADD [CBDCFENumReferencia] DECIMAL(18) NULL";
         S111();
      }

      protected void S141( )
      {
         /* Using cursor P019J2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1603ParVerXSD = P019J2_A1603ParVerXSD[0] ;
            n1603ParVerXSD = P019J2_n1603ParVerXSD[0] ;
            A224ParCodigo = P019J2_A224ParCodigo[0] ;
            A1603ParVerXSD = 21;
            n1603ParVerXSD = false;
            // Update statement 1 writes the value back by ParCodigo. Setting the null flag to
            // false stores 21 as a real value rather than NULL, and SetUpdated marks the cached
            // GALRORIO data as changed.
            pr_default.execute(1, new Object[] {n1603ParVerXSD, A1603ParVerXSD, A224ParCodigo});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
            // The loop exits after the first row, so only the first GALRORIO row returned by the
            // cursor gets ParVerXSD = 21. Other parameter rows stay unchanged. If there are no
            // rows, nothing is written.
            break;
         }
         pr_default.close(0);
      }

      protected void S151( )
      {
         /* Using cursor P019J5 */
         pr_default.execute(3);
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1649ParFormatoV19 = P019J5_A1649ParFormatoV19[0] ;
            n1649ParFormatoV19 = P019J5_n1649ParFormatoV19[0] ;
            A224ParCodigo = P019J5_A224ParCodigo[0] ;
            A1649ParFormatoV19 = "S";
            n1649ParFormatoV19 = false;
            // Update statement 4 writes "S" as a non-null value for the same ParCodigo that was
            // read.
            pr_default.execute(4, new Object[] {n1649ParFormatoV19, A1649ParFormatoV19, A224ParCodigo});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
            // As in S141, only the first GALRORIO row gets ParFormatoV19 = "S".
            break;
         }
         pr_default.close(3);
      }

      protected void S161( )
      {
         // These names are stored in fields because S185 reuses AV14SisObjNome for every
         // permission row it inserts.
         AV14SisObjNome = "INFORMES DE GESTIÓN - CONFIGURACIÓN";
         AV17SisObjDescricao = "CONFIGURACIÓN DE LOS INFORMES DE GESTIÓN";
         A14SisObjNome = AV14SisObjNome;
         A13SisObjDescricao = AV17SisObjDescricao;
         A1400SisObjAdcDescricao = "";
         n1400SisObjAdcDescricao = false;
         A1401SisObjGrupo = 3;
         n1401SisObjGrupo = false;
         // Insert statement 6 adds the object with an empty, non-null additional description and
         // group 3.
         pr_default.execute(6, new Object[] {A14SisObjNome, A13SisObjDescricao, n1400SisObjAdcDescricao, A1400SisObjAdcDescricao, n1401SisObjGrupo, A1401SisObjGrupo});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC003");
         // Status 1 from the insert is recorded as Gx_err 1 with the GXM_noupdate message. The
         // procedure keeps going either way, and only the outcome of the last insert stays in
         // Gx_err.
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1 ;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0 ;
            Gx_emsg = "";
         }
      }

      protected void S171( )
      {
         /* Using cursor P019J9 */
         pr_default.execute(7);
         // Status 101 marks the cursor as exhausted; with no rows, no permission is inserted. Each
         // row's RUC and PerCodigo are copied to the AV fields that S185 reads.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A9PerNome = P019J9_A9PerNome[0] ;
            A156EmpRuc = P019J9_A156EmpRuc[0] ;
            A8PerCodigo = P019J9_A8PerCodigo[0] ;
            AV15EmpRuc = A156EmpRuc;
            AV16PerCodigo = A8PerCodigo;
            // returnInSub is checked so the cursor is closed before leaving early.
            S185 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            pr_default.readNext(7);
         }
         pr_default.close(7);
      }

      protected void S185( )
      {
         A156EmpRuc = AV15EmpRuc;
         A14SisObjNome = AV14SisObjNome;
         A8PerCodigo = AV16PerCodigo;
         // All four permission flags are set to 1, so every row from cursor 7 gets the same full
         // access to the object from S161.
         A7PerAlterar = 1;
         A12PerIncluir = 1;
         A11PerExcluir = 1;
         A10PerConsultar = 1;
         pr_default.execute(8, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC006");
         // Status 1 from insert statement 8 only sets Gx_err and the message; the loop in S171
         // continues with the next row.
         if ( (pr_default.getStatus(8) == 1) )
         {
            context.Gx_err = 1 ;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0 ;
            Gx_emsg = "";
         }
      }

      protected void S191( )
      {
         AV18emptyRUC = "";
         // pupd149 receives an empty RUC value.
         new pupd149(context ).execute(  AV18emptyRUC) ;
      }

      protected void S201( )
      {
         AV19TarHraNowMore6 = DateTimeUtil.Now( context);
         // Six hours are added to the current time, for example 10:25:00 becomes 16:25:00 on the
         // same day. From 18:00 onward the result falls on the next day.
         AV20hourMore6 = (short)(DateTimeUtil.Hour( AV19TarHraNowMore6)+6);
         // The minute and second of "now" are kept, and the time is shifted by six hours.
         AV19TarHraNowMore6 = DateTimeUtil.TAdd( AV19TarHraNowMore6, 21600);
         // Company code 0, type 26, state "A", interval 360, execution type 1, 4 attempts, 20000
         // executions and batch size 5 are written as fixed values; the three optional ones are
         // marked non-null.
         A859TarEmpCodigo = 0;
         A860TarTipo = 26;
         A861TarAtiva = "A";
         A862TarIntervalo = 360;
         // The start time is the current time plus 21600 seconds (6 × 3600), computed above.
         A868TarIniciarEm = AV19TarHraNowMore6;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 4;
         n1566TarConfQtdIntentos = false;
         A1543TarQtdExecucao = 20000;
         n1543TarQtdExecucao = false;
         A1544TarQtdLote = 5;
         n1544TarQtdLote = false;
         pr_default.execute(9, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         // Status 1 from insert statement 9 sets Gx_err 1 and the GXM_noupdate message; the run
         // continues.
         if ( (pr_default.getStatus(9) == 1) )
         {
            context.Gx_err = 1 ;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0 ;
            Gx_emsg = "";
         }
      }

      protected void S211( )
      {
         /* Using cursor P019J12 */
         pr_default.execute(10);
         // Runs once for each RUC returned by cursor 10 until status 101. pupd150 decides for each
         // company whether its status for the task is "A" (true) or "I" (false).
         while ( (pr_default.getStatus(10) != 101) )
         {
            A156EmpRuc = P019J12_A156EmpRuc[0] ;
            OV21EmpTarStatus = AV21EmpTarStatus;
            AV15EmpRuc = A156EmpRuc;
            GXt_boolean2 = AV22isTemSucProd;
            new pupd150(context ).execute(  AV15EmpRuc, out  GXt_boolean2) ;
            AV22isTemSucProd = GXt_boolean2;
            if ( AV22isTemSucProd )
            {
               AV21EmpTarStatus = "A";
            }
            else
            {
               AV21EmpTarStatus = "I";
            }
            S228 ();
            if ( returnInSub )
            {
               pr_default.close(10);
               returnInSub = true;
               return;
            }
            pr_default.readNext(10);
         }
         pr_default.close(10);
      }

      protected void S228( )
      {
         A156EmpRuc = AV15EmpRuc;
         // Type 26 matches the TarTipo inserted by S201, linking each company's status to that
         // scheduled task.
         A1364EmpTarTipo = 26;
         A1365EmpTarStatus = AV21EmpTarStatus;
         pr_default.execute(11, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus});
         pr_default.close(11);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
         // As with the other inserts, status 1 is only recorded in Gx_err and Gx_emsg, so one
         // failed company does not stop the loop in S211.
         if ( (pr_default.getStatus(11) == 1) )
         {
            context.Gx_err = 1 ;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0 ;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Called at the end of executePrivate and on every early return. It commits, closes the
      /// connections only when this instance created its own context, and then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pupd147",pr_default);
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
      /// Must run before executePrivate: it resets every field and builds pr_default, without which
      /// no cursor can execute.
      /// </summary>
      public override void initialize( )
      {
         AV9DBMS = "";
         GXt_char1 = "";
         AV8AuxErrorDsc = "";
         AV25Pgmname = "";
         AV12SQL = "";
         cmdBuffer = "";
         scmdbuf = "";
         P019J2_A1603ParVerXSD = new short[1] ;
         P019J2_n1603ParVerXSD = new bool[] {false} ;
         P019J2_A224ParCodigo = new long[1] ;
         P019J5_A1649ParFormatoV19 = new string[] {""} ;
         P019J5_n1649ParFormatoV19 = new bool[] {false} ;
         P019J5_A224ParCodigo = new long[1] ;
         A1649ParFormatoV19 = "";
         AV14SisObjNome = "";
         AV17SisObjDescricao = "";
         A14SisObjNome = "";
         A13SisObjDescricao = "";
         A1400SisObjAdcDescricao = "";
         Gx_emsg = "";
         P019J9_A9PerNome = new string[] {""} ;
         P019J9_A156EmpRuc = new string[] {""} ;
         P019J9_A8PerCodigo = new long[1] ;
         A9PerNome = "";
         A156EmpRuc = "";
         AV15EmpRuc = "";
         AV18emptyRUC = "";
         // DateTime.MinValue is a placeholder until S201 assigns the real start time.
         AV19TarHraNowMore6 = (DateTime)(DateTime.MinValue);
         A861TarAtiva = "";
         A868TarIniciarEm = (DateTime)(DateTime.MinValue);
         P019J12_A156EmpRuc = new string[] {""} ;
         OV21EmpTarStatus = "";
         // The company status starts as "A"; S211 overwrites it for each row before S228 reads it.
         AV21EmpTarStatus = (string)("A");
         A1365EmpTarStatus = "";
         // The outer array is indexed by the statement number passed to pr_default.execute.
         // Selects 0, 3, 7 and 10 get the one-element arrays that their current row is read into,
         // and the other statements get empty arrays.
         pr_default = new DataStoreProvider(context, new apupd147__default(),
            new Object[][] {
                new Object[] {
               P019J2_A1603ParVerXSD, P019J2_n1603ParVerXSD, P019J2_A224ParCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P019J5_A1649ParFormatoV19, P019J5_n1649ParFormatoV19, P019J5_A224ParCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P019J9_A9PerNome, P019J9_A156EmpRuc, P019J9_A8PerCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P019J12_A156EmpRuc
               }
               , new Object[] {
               }
            }
         );
         // The program name becomes the bracketed prefix of the error message built in
         // executePrivate.
         AV25Pgmname = "APUPD147";
         AV25Pgmname = "APUPD147";
         context.Gx_err = 0 ;
      }

      private short AV13TipoDorraVia ;
      private short AV10ErrorCode ;
      private short A1603ParVerXSD ;
      private short A1401SisObjGrupo ;
      private short A7PerAlterar ;
      private short A12PerIncluir ;
      private short A11PerExcluir ;
      private short A10PerConsultar ;
      private short AV20hourMore6 ;
      private short A860TarTipo ;
      private short A1357TarTipExecucao ;
      private short A1544TarQtdLote ;
      private short A1364EmpTarTipo ;
      private int GX_INS3 ;
      private int GX_INS119 ;
      private int GX_INS99 ;
      private int GX_INS185 ;
      private long A224ParCodigo ;
      private long A8PerCodigo ;
      private long AV16PerCodigo ;
      private long A859TarEmpCodigo ;
      private long A862TarIntervalo ;
      private long A1566TarConfQtdIntentos ;
      private long A1543TarQtdExecucao ;
      private string GXt_char1 ;
      private string AV25Pgmname ;
      private string cmdBuffer ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string A156EmpRuc ;
      private string AV15EmpRuc ;
      private string AV18emptyRUC ;
      private DateTime AV19TarHraNowMore6 ;
      private DateTime A868TarIniciarEm ;
      /// <summary>
      /// Checked after every subroutine call; when true, the caller returns at once, and
      /// executePrivate ends with cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool n1603ParVerXSD ;
      private bool n1649ParFormatoV19 ;
      private bool n1400SisObjAdcDescricao ;
      private bool n1401SisObjGrupo ;
      private bool n1566TarConfQtdIntentos ;
      private bool n1543TarQtdExecucao ;
      private bool n1544TarQtdLote ;
      private bool AV22isTemSucProd ;
      private bool GXt_boolean2 ;
      /// <summary>
      /// SQL text waiting to be run by S111, which clears it after each run.
      /// </summary>
      private string AV12SQL ;
      private string AV11ErrorDsc ;
      private string AV9DBMS ;
      private string AV8AuxErrorDsc ;
      private string A1649ParFormatoV19 ;
      private string AV14SisObjNome ;
      private string AV17SisObjDescricao ;
      private string A14SisObjNome ;
      private string A13SisObjDescricao ;
      private string A1400SisObjAdcDescricao ;
      private string A9PerNome ;
      private string A861TarAtiva ;
      private string OV21EmpTarStatus ;
      private string AV21EmpTarStatus ;
      private string A1365EmpTarStatus ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GxCommand RGZ ;
      /// <summary>
      /// Single-row buffers filled by pr_default for the current row of each select; the A fields
      /// copy from index 0.
      /// </summary>
      private short[] P019J2_A1603ParVerXSD ;
      private bool[] P019J2_n1603ParVerXSD ;
      private long[] P019J2_A224ParCodigo ;
      private string[] P019J5_A1649ParFormatoV19 ;
      private bool[] P019J5_n1649ParFormatoV19 ;
      private long[] P019J5_A224ParCodigo ;
      private string[] P019J9_A9PerNome ;
      private string[] P019J9_A156EmpRuc ;
      private long[] P019J9_A8PerCodigo ;
      private string[] P019J12_A156EmpRuc ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
   }

}
