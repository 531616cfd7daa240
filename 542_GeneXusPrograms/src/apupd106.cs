/*
 * Applies one database upgrade step, then seeds and adjusts reference data, and returns an error
 * description to the caller. The entry points (command line, execute, executeUdp, executeSubmit)
 * all call initialize and then executePrivate. executePrivate asks pnuc089 which DBMS is in use
 * and runs a fixed list of Oracle or bracket-quoted DDL strings through S111. It then runs S121,
 * S141, S161 and S171 in that order. Cursors are reached by index through pr_default, whose row
 * buffers initialize creates. Any exception rolls back the "PUPD106" data stores and is folded
 * into the returned description instead of propagating.
 */
using System;
using System.Collections;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;

namespace GeneXus.Programs {
   public class apupd106 : GXWinProcedure {
      /// <summary>
      /// Command-line entry point. Any argument starting with "\config:" is removed from the list
      /// and names the config file; the other arguments are kept in order. For example,
      /// "\config:app.config" sets ConfigFileName to "app.config", since Substring(8) skips the
      /// 8-character prefix. Startup exceptions are written to the event log under "Design" and
      /// rethrown.
      /// </summary>
      public static int Main( string [] args )
      {
         try
         {
            ArrayList parms = new ArrayList();
            for( int i = 0; i < args.Length; i++)
            {
               string arg = args[i];
               if (arg.StartsWith("\\config:"))
                  GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
               else
                  parms.Add(arg);
            }
            args = (string[]) parms.ToArray(typeof(string));
            java.lang.Class cls = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.apupd106_wrapper"));
            com.genexus.Application.init(cls);
            com.genexus.ModelContext context = new com.genexus.ModelContext(cls);
            GXJWin obj;
            obj = new apupd106_wrapper(-1, context);
            apupd106 proc = new apupd106(-1, context);
            com.genexus.Application.realMainProgram = obj;
            proc.executeCmdLine(args);
            return 0;
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Only the first argument is looked at, and extra ones are ignored. Because execute declares
      /// its parameter as out, execute assigns the value itself.
      /// </summary>
      public void executeCmdLine(string[] args)
      {
         string aP0_ErrorDsc;
         aP0_ErrorDsc = new string(' ',0) ;
         if ( (0<args.Length) )
         {
            aP0_ErrorDsc = ((string)args[0]);
         }
         else
         {
            aP0_ErrorDsc = "" ;
         }
         execute( out aP0_ErrorDsc );
      }

      /// <summary>
      /// The two constructors that build their own GxContext set IsMain to true, so cleanup later
      /// closes that context's connections. They also load the data stores and apply the "Blank"
      /// theme.
      /// </summary>
      public apupd106( int hnd ,
                       com.genexus.ModelContext jContext ) : base( hnd,  jContext)
      {
         IsMain = true ;
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public apupd106( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// The two constructors that take a caller's context set IsMain to false. They reuse that
      /// context's "Default" store, and cleanup leaves its connections open for the caller.
      /// </summary>
      public apupd106( IGxContext context ) : base( -1, (com.genexus.ModelContext)null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public apupd106( IGxContext context ,
                       int hnd ,
                       com.genexus.ModelContext jContext ) : base( hnd,  jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The description is reset before initialize so that it reports only this run. After
      /// executePrivate, it holds either the text from pnuc089 or the combined exception text built
      /// in executePrivate's catch.
      /// </summary>
      public void execute( out string aP0_ErrorDsc )
      {
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV11ErrorDsc;
      }

      public string executeUdp( )
      {
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV11ErrorDsc;
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Runs the work asynchronously on a fresh instance, which gets its own context seeded from
      /// this one by SetSubmitInitialConfig. It is initialized here and queued on the thread pool
      /// with the current culture carried over. The value returned is this instance's field, which
      /// the queued run never writes to.
      /// </summary>
      public void executeSubmit( out string aP0_ErrorDsc )
      {
         apupd106 objapupd106;
         objapupd106 = new apupd106();
         objapupd106.AV11ErrorDsc = "" ;
         objapupd106.context.SetSubmitInitialConfig(context);
         objapupd106.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapupd106);
         aP0_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback. stateInfo must be the apupd106 passed by executeSubmit. Exceptions
      /// are logged under "Design" and rethrown on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd106)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// The exact string "oracle" selects the first script. Any other value, including an empty
      /// one, selects the bracket-quoted script. Each statement goes into AV13SQL and runs through
      /// S111. An exception from any statement jumps straight to the catch, so the statements after
      /// it in the list do not run.
      /// </summary>
      void executePrivate()
      {
         try
         {
            // Called first because its DBMS answer picks the script. It also fills AV11ErrorDsc,
            // which the catch block keeps inside its message.
            new pnuc089( context, remoteHandle, jContext ).execute( out  AV8DBMS, out  AV11ErrorDsc) ;
            if ( StringUtil.StrCmp(AV8DBMS, "oracle") == 0 )
            {
               AV13SQL = "CREATE TABLE TNUC021Zip (ZipEmpCodigo NUMERIC(10) NOT NULL , ZipFilSequencial NUMERIC(10) NOT NULL , ZipNomeZip VARCHAR2(150) NOT NULL , ZipBase64Zip CLOB , ZipDataCriacao DATE , PRIMARY KEY(ZipEmpCodigo, ZipFilSequencial))";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "ALTER TABLE TNUC021 ADD (FilTipoExportacao NUMERIC(1) , FilEmailEnvio VARCHAR2(150) , FilArquivoExportacao VARCHAR2(2) )";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Adding the column as NOT NULL with DEFAULT 0 fills every existing row. The
               // following MODIFY then removes the default, so later inserts get no implicit
               // value. The same add-then-clear pattern is used for ParTipoActualizacionConector
               // and EmpImpMedPagamento.
               AV13SQL = "ALTER TABLE TNUC026 ADD (PdeAtualizar NUMERIC(1) DEFAULT 0 NOT NULL )";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "ALTER TABLE TNUC026 MODIFY PdeAtualizar DEFAULT NULL";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "ALTER TABLE TNUC018 MODIFY CadRcpEmail VARCHAR2(300)";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "ALTER TABLE GALRORIO ADD (ParTipoActualizacionConector NUMERIC(1) DEFAULT 1 NOT NULL , ParFchHorActualizacionConector DATE , ParFchHorActualizacionVersion DATE , ParVerXSD NUMERIC(3) )";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "ALTER TABLE GALRORIO MODIFY ParTipoActualizacionConector DEFAULT NULL";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "ALTER TABLE TNUC007 ADD (EmpImpMedPagamento VARCHAR2(1) DEFAULT 'N')";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "ALTER TABLE TNUC007 MODIFY EmpImpMedPagamento DEFAULT NULL";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV13SQL = "ALTER TABLE [GALRORIO] ADD [ParVerXSD] smallint NULL";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "ALTER TABLE [TNUC021] ADD [FilTipoExportacao] smallint NULL , [FilEmailEnvio] varchar(150) NULL , [FilArquivoExportacao] varchar(2) NULL";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "CREATE TABLE [TNUC021Zip] ([ZipEmpCodigo] decimal( 10) NOT NULL , [ZipFilSequencial] decimal( 10) NOT NULL , [ZipNomeZip] varchar(150) NOT NULL , [ZipBase64Zip] varchar(MAX) NULL , [ZipDataCriacao] datetime NULL , PRIMARY KEY([ZipEmpCodigo], [ZipFilSequencial]))";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // SQL Server cannot drop an unnamed default easily, so each default gets an
               // explicit constraint name. The next statement drops the constraint by that name
               // once existing rows have been filled.
               AV13SQL = "ALTER TABLE [GALRORIO] ADD [ParTipoActualizacionConector] smallint NOT NULL CONSTRAINT ParTipoActualizacionConectorGALRORIO_DEFAULT DEFAULT 1, [ParFchHorActualizacionConector] datetime NULL , [ParFchHorActualizacionVersion] datetime NULL";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParTipoActualizacionConectorGALRORIO_DEFAULT";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "ALTER TABLE [TNUC026] ADD [PdeAtualizar] BIT NOT NULL CONSTRAINT ParAtualizarTNUC026_DEFAULT DEFAULT 0";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "ALTER TABLE [TNUC026] DROP CONSTRAINT ParAtualizarTNUC026_DEFAULT";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "ALTER TABLE [TNUC018] ALTER COLUMN [CadRcpEmail] varchar(300) NULL";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // WITH VALUES makes SQL Server write 'N' into existing rows even though the column
               // is nullable. Without it, existing rows would stay NULL.
               AV13SQL = "ALTER TABLE [TNUC007] ADD [EmpImpMedPagamento] varchar(1) NULL CONSTRAINT EmpImpMedPagamentoTNUC007_DEFAULT DEFAULT 'N' WITH VALUES";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpImpMedPagamentoTNUC007_DEFAULT";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: S141 */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: S161 */
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: S171 */
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         catch ( Exception e )
         {
            // Undoes the uncommitted work on the data stores under this program's name. The
            // message puts the exception text before the earlier description. For example, if
            // pnuc089 had set "x", the result is "<exception> - [ x ]". cleanup still runs after
            // the catch.
            context.RollbackDataStores("PUPD106");
            AV10ErrorCode = 101;
            AV9ErroDsc = e.ToString();
            AV11ErrorDsc = AV9ErroDsc+" - [ "+AV11ErrorDsc+" ]" ;
         }
         cleanup();
      }

      /// <summary>
      /// Runs the statement in AV13SQL as a one-off GxCommand on the default store and then drops
      /// it. A null, empty or blank-only AV13SQL is skipped. Clearing AV13SQL afterwards means a
      /// repeated call with nothing new assigned runs nothing.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATEDATABASE' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13SQL)) )
         {
            cmdBuffer=" "+AV13SQL ;
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            // These flags are set on the command before it runs, so the not-found and loop-lock
            // conditions they name are masked for these statements.
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            AV13SQL = "";
         }
      }

      /// <summary>
      /// Adds two currency entries through S131 by setting its three input variables before each
      /// call. Both entries use 0 as the usage count.
      /// </summary>
      protected void S121( )
      {
         /* 'UPDATETIPOMONEDA' Routine */
         AV41MdaCodigo = "UYI";
         AV42MdaDescricao = "Unidad Indexada Uruguaya";
         AV43MdaNroUtilizada = 0;
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV41MdaCodigo = "UYR";
         AV42MdaDescricao = "Unidad Reajustable Uruguaya";
         AV43MdaNroUtilizada = 0;
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Adds two country entries through S151, each set up through the code and description
      /// variables.
      /// </summary>
      protected void S141( )
      {
         /* 'UPDATEPAIS' Routine */
         AV44PaisCodigo = "CW";
         AV45PaisDescricao = "Curazao";
         /* Execute user subroutine: S151 */
         S151 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV44PaisCodigo = "SX";
         AV45PaisDescricao = "Sint Maarten";
         /* Execute user subroutine: S151 */
         S151 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Gets the next sequence number for TCFE003 from pnuc019 and runs cursor 0 with the
      /// sequence, code, description and usage count. The TCFE003 smart-cache entry is marked
      /// updated either way. Status 1 sets Gx_err to 1 with the GXM_noupdate message; any other
      /// status clears both, so they describe only the latest call. S121 goes on to the next entry
      /// regardless.
      /// </summary>
      protected void S131( )
      {
         /* 'NEW TIPO MONEDA - VALIDA EDITORA' Routine */
         GXt_int1 = A815MdaSequencial;
         new pnuc019(context, remoteHandle, jContext ).execute( "TCFE003", out  GXt_int1) ;
         A815MdaSequencial = GXt_int1;
         A816MdaCodigo = AV41MdaCodigo;
         A817MdaDescricao = AV42MdaDescricao;
         A827MdaNroUtilizada = AV43MdaNroUtilizada;
         pr_default.execute(0, new Object[] {A815MdaSequencial, A816MdaCodigo, A817MdaDescricao, A827MdaNroUtilizada});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("TCFE003");
         if ( (pr_default.getStatus(0) == 1) )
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
      /// The loop body ends in break, so only the first row of cursor 1 is handled. That row's
      /// ParVerXSD is set to 18 and non-null and written back through cursor 2 using its ParCodigo.
      /// Its ParExpLimite is also remembered.
      /// </summary>
      protected void S161( )
      {
         /* 'UPDATEPARAMETEROS' Routine */
         AV46ParExpLimite = 0;
         /* Using cursor P00T53 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A224ParCodigo = P00T53_A224ParCodigo[0];
            A1603ParVerXSD = P00T53_A1603ParVerXSD[0];
            n1603ParVerXSD = P00T53_n1603ParVerXSD[0];
            A995ParExpLimite = P00T53_A995ParExpLimite[0];
            n995ParExpLimite = P00T53_n995ParExpLimite[0];
            A1603ParVerXSD = 18;
            n1603ParVerXSD = false;
            AV46ParExpLimite = A995ParExpLimite;
            pr_default.execute(2, new Object[] {n1603ParVerXSD, A1603ParVerXSD, A224ParCodigo});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
            break;
         }
         // Cursor 4 runs with no parameters, and the TNUC008 cache entry is then marked updated.
         pr_default.close(1);
         pr_default.execute(4);
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC008");
         dsDefault.SmartCacheProvider.SetUpdated("TNUC008");
         // The limit is forced to 200 when it is 0 or above 200. For example, 500 or 0 triggers
         // the update, while 150 is left alone. If cursor 1 returned no row, AV46ParExpLimite
         // stays 0, so the update still runs. The update targets ParCodigo 1 only.
         if ( ! ( ! (0==AV46ParExpLimite) && ( AV46ParExpLimite <= 200 ) ) )
         {
            AV13SQL = "UPDATE GALRORIO SET ParExpLimite=200 WHERE ParCodigo=1";
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Runs cursor 5 with the country code and description and marks TNUC023 updated. It reports
      /// status 1 through Gx_err and Gx_emsg the same way S131 does.
      /// </summary>
      protected void S151( )
      {
         /* 'NEW PAIS' Routine */
         A874PaisCodigo = AV44PaisCodigo;
         A875PaisDescricao = AV45PaisDescricao;
         pr_default.execute(5, new Object[] {A874PaisCodigo, A875PaisDescricao});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC023");
         if ( (pr_default.getStatus(5) == 1) )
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
      /// Only the first row of cursor 6 is changed, because of the break. Its interval is set to
      /// 240 and its execution type to 1, and it is written through cursor 7 using TarEmpCodigo and
      /// TarTipo as the key.
      /// </summary>
      protected void S171( )
      {
         /* 'UPDATETAREAEJECUCION' Routine */
         /* Using cursor P00T58 */
         pr_default.execute(6);
         while ( (pr_default.getStatus(6) != 101) )
         {
            A860TarTipo = P00T58_A860TarTipo[0];
            A862TarIntervalo = P00T58_A862TarIntervalo[0];
            A1357TarTipExecucao = P00T58_A1357TarTipExecucao[0];
            A859TarEmpCodigo = P00T58_A859TarEmpCodigo[0];
            A862TarIntervalo = 240;
            A1357TarTipExecucao = 1;
            pr_default.execute(7, new Object[] {A862TarIntervalo, A1357TarTipExecucao, A859TarEmpCodigo, A860TarTipo});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
            break;
         }
         pr_default.close(6);
      }

      public override int getOutputType( )
      {
         return(GxReportUtils.OUTPUT_RVIEWER_DLL);
      }

      /// <summary>
      /// Shared exit path for normal completion and for each early return. Connections are closed
      /// only when this instance owns its context, which is when IsMain is true.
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
      /// Must run before executePrivate. It resets the working variables and builds pr_default,
      /// whose outer array holds one entry per cursor index from 0 to 8. Cursors 1 and 6 are given
      /// the one-element buffers that their rows are read into, which is why the loops read index
      /// [0]. Moving an entry would hand a cursor the wrong buffers.
      /// </summary>
      public override void initialize( )
      {
         AV8DBMS = "";
         AV13SQL = "";
         AV9ErroDsc = "";
         cmdBuffer = "";
         AV41MdaCodigo = "";
         AV42MdaDescricao = "";
         AV44PaisCodigo = "";
         AV45PaisDescricao = "";
         A816MdaCodigo = "";
         A817MdaDescricao = "";
         Gx_emsg = "";
         scmdbuf = "";
         P00T53_A224ParCodigo = new long[1] ;
         P00T53_A1603ParVerXSD = new short[1] ;
         P00T53_n1603ParVerXSD = new bool[] {false} ;
         P00T53_A995ParExpLimite = new int[1] ;
         P00T53_n995ParExpLimite = new bool[] {false} ;
         A874PaisCodigo = "";
         A875PaisDescricao = "";
         P00T58_A860TarTipo = new short[1] ;
         P00T58_A862TarIntervalo = new long[1] ;
         P00T58_A1357TarTipExecucao = new short[1] ;
         P00T58_A859TarEmpCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new apupd106__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00T53_A224ParCodigo, P00T53_A1603ParVerXSD, P00T53_n1603ParVerXSD, P00T53_A995ParExpLimite, P00T53_n995ParExpLimite
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00T58_A860TarTipo, P00T58_A862TarIntervalo, P00T58_A1357TarTipExecucao, P00T58_A859TarEmpCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10ErrorCode ;
      private short A1603ParVerXSD ;
      private short A860TarTipo ;
      private short A1357TarTipExecucao ;
      private int GX_INS95 ;
      /// <summary>
      /// Holds the limit copied from the first GALRORIO row. It stays 0 when no row is read, which
      /// S161 treats as needing the default of 200.
      /// </summary>
      private int AV46ParExpLimite ;
      private int A995ParExpLimite ;
      private int GX_INS108 ;
      private long AV43MdaNroUtilizada ;
      private long A815MdaSequencial ;
      private long GXt_int1 ;
      private long A827MdaNroUtilizada ;
      private long A224ParCodigo ;
      private long A862TarIntervalo ;
      private long A859TarEmpCodigo ;
      private string cmdBuffer;
      private string AV44PaisCodigo ;
      private string Gx_emsg;
      private string scmdbuf;
      private string A874PaisCodigo;
      /// <summary>
      /// When checked after a subroutine call and found true, it makes the caller run cleanup and
      /// return. No shown path sets it to true before a check.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null flags travel alongside their values. The n-prefixed bool says whether the matching
      /// column is null, and it is passed to cursor 2 just before the value.
      /// </summary>
      private bool n1603ParVerXSD ;
      private bool n995ParExpLimite ;
      private string AV13SQL ;
      private string AV11ErrorDsc ;
      private string AV8DBMS ;
      private string AV9ErroDsc ;
      private string AV41MdaCodigo ;
      private string AV42MdaDescricao ;
      private string AV45PaisDescricao ;
      private string A816MdaCodigo ;
      private string A817MdaDescricao ;
      private string A875PaisDescricao ;
      private IGxDataStore dsDefault ;
      private GxCommand RGZ ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row receive buffers that cursor 1 fills. Their order must match the P00T53 slot in
      /// initialize.
      /// </summary>
      private long[] P00T53_A224ParCodigo ;
      private short[] P00T53_A1603ParVerXSD ;
      private bool[] P00T53_n1603ParVerXSD ;
      private int[] P00T53_A995ParExpLimite ;
      private bool[] P00T53_n995ParExpLimite ;
      /// <summary>
      /// Single-row receive buffers that cursor 6 fills, in the same order as the P00T58 slot in
      /// initialize.
      /// </summary>
      private short[] P00T58_A860TarTipo ;
      private long[] P00T58_A862TarIntervalo ;
      private short[] P00T58_A1357TarTipExecucao ;
      private long[] P00T58_A859TarEmpCodigo ;
      /// <summary>
      /// Written by executeUdp with the final description.
      /// </summary>
      private string aP0_ErrorDsc ;
   }

}
