/*
 * Upgrades the database schema and seeds configuration data. When the DBMS name reported by
 * pnuc388 is not exactly "oracle", it first runs a fixed, ordered series of SQL Server style DDL
 * statements through S111. After that it runs data steps on every DBMS: scheduler tasks, user
 * password re-encoding, profile permissions, web service rows, and the GALRORIO parameters. All
 * SQL goes through the pr_default provider built in initialize, whose numbered statements line up
 * with the buffer arrays passed to it. Any exception in those steps rolls the data store back and
 * turns into error code 101 with a composed description.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Each instance carries its own cursor buffers and row variables, so one object serves one run.
   /// executeSubmit creates a fresh instance rather than reusing this one.
   /// </summary>
   public class apupd120 : GXProcedure
   {
      /// <summary>
      /// Console entry point: returns 1 only when an exception escapes this block, and 0 otherwise,
      /// whatever error code the procedure itself sets.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            System.Collections.ArrayList argList = new System.Collections.ArrayList() ;
            foreach ( string arg in args)
            {
               // A "\config:" argument selects the configuration file and is not passed on;
               // Substring(8) drops exactly the eight characters of that prefix, so
               // "\config:app.config" yields "app.config".
               if ( arg.StartsWith("\\config:") )
                  GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
               else
                  argList.Add(arg);
            }
            // After filtering, positions 0 and 1 refer to the remaining arguments only, so
            // ["\config:x", "5", "text"] becomes ["5", "text"].
            args = (string[])argList.ToArray(typeof(string));
            string aP1_ErrorDsc;
            aP1_ErrorDsc = new string(' ', 0);
            short aP0_ErrorCode;
            aP0_ErrorCode = (short)(NumberUtil.Val( ((args.Length>0) ? args[0] : ""), "."));
            if ( 1 < args.Length )
            {
               aP1_ErrorDsc = ((args.Length>1)? args[1] : "");
            }
            else
            {
               aP1_ErrorDsc = "";
            }
            // The parameterless constructor is used here, so this run owns its own context and
            // IsMain is true.
            new apupd120().execute(out aP0_ErrorCode, out aP1_ErrorDsc );
            return 0 ;
         }
         catch ( System.Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog( "Design", e);
            Console.WriteLine(e.ToString());
            return 1 ;
         }
      }

      /// <summary>
      /// Same argument reading as Main, but without the config switch handling, and it runs on this
      /// instance and its existing context.
      /// </summary>
      public void executeCmdLine( string[] args )
      {
         short aP0_ErrorCode ;
         aP0_ErrorCode = (short)(NumberUtil.Val( ((args.Length>0) ? args[0] : ""), "."));
         string aP1_ErrorDsc = new string(' ', 0);
         if ( 1 < args.Length )
         {
            aP1_ErrorDsc = ((args.Length>1)? args[1] : "");
         }
         else
         {
            aP1_ErrorDsc = "";
         }
         execute(out aP0_ErrorCode, out aP1_ErrorDsc );
      }


      /// <summary>
      /// Standalone constructor: it creates a new context and loads every data store before
      /// fetching "Default". It marks the run as main so that cleanup closes the connections it
      /// opened.
      /// </summary>
      public apupd120( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context and connections. With IsMain false,
      /// cleanup leaves the connections open for the caller.
      /// </summary>
      public apupd120( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: it clears the results, builds fresh buffers through initialize, runs the
      /// whole upgrade, and then copies the result fields into the out parameters.
      /// </summary>
      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         // initialize must come before executePrivate, because it creates pr_default and the
         // cursor buffers that every subroutine uses.
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV12ErrorCode;
         aP1_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the description is also the return value, for callers that take
      /// one result.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
      {
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV12ErrorCode;
         aP1_ErrorDsc=this.AV13ErrorDsc;
         return AV13ErrorDsc ;
      }

      /// <summary>
      /// Runs the upgrade on a thread pool thread, using a new instance that is configured from
      /// this context for submission. The call returns without waiting for the queued work to
      /// finish.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         apupd120 objapupd120;
         objapupd120 = new apupd120();
         objapupd120.AV12ErrorCode = 0 ;
         objapupd120.AV13ErrorDsc = "" ;
         objapupd120.context.SetSubmitInitialConfig(context);
         objapupd120.initialize();
         // PropagateCulture wraps the callback so that the worker thread runs with the caller's
         // culture. The new instance is passed as the state object.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objapupd120);
         aP0_ErrorCode=this.AV12ErrorCode;
         aP1_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Thread pool callback: a worker has no caller to receive an exception, so any failure is
      /// written to the event log and the console instead.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd120)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog( "Design", e);
            Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Drives the whole upgrade in a fixed order: DDL first, then the two flags, then the data
      /// subroutines. After each step, returnInSub is checked so that a subroutine can end the run
      /// through cleanup.
      /// </summary>
      void executePrivate( )
      {
         AV12ErrorCode = 0;
         AV13ErrorDsc = "";
         try
         {
            // pnuc388 yields the DBMS name, and may also write an error description into
            // AV13ErrorDsc.
            new pnuc089(context ).execute( out  AV9DBMS, out  AV13ErrorDsc) ;
            // The comparison is exact and case-sensitive, so only the string "oracle" skips the
            // DDL block. Any other value, including an empty one, runs the SQL Server syntax
            // below.
            if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
            {
               // The new non-null column gets a named default of 1, so that existing rows receive
               // a value. The next statement removes that default by the same name, so the two
               // names must stay identical.
               AV14SQL = "ALTER TABLE [TNUC029] ADD [TCoDadosIntegros]  BIT NOT NULL CONSTRAINT TCoDadosIntegrosTNUC029_DEFAULT DEFAULT convert(int, 1), [TCoSal]  varchar(40) NULL";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "ALTER TABLE [TNUC029] DROP CONSTRAINT TCoDadosIntegrosTNUC029_DEFAULT";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // If any statement throws, control jumps to the catch below. All later DDL and
               // every data step are then skipped, in the order written here.
               AV14SQL = "DROP INDEX [UTNUC029] ON [TNUC029]";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "ALTER TABLE [TNUC029] ALTER COLUMN [TCoCantidad]  varchar(200) NULL";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "ALTER TABLE [TNUC029] ALTER COLUMN [TCoTipo]  varchar(200) NULL";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "ALTER TABLE [TNUC029] ALTER COLUMN [TCoOrigem]  varchar(200) NULL";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "ALTER TABLE [TNUC007] ALTER COLUMN [EmpNomSucursal]  varchar(34) NULL";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // S111 clears AV14SQL after running it, so each step must assign its own statement
               // before calling S111.
               AV14SQL = "CREATE TABLE [TNUC039] ([FilTCoSequencial]  decimal( 18) NOT NULL , [FilTCoAno]  smallint NOT NULL , [FilTCoMes]  smallint NOT NULL , [FilTCoRUC]  char(12) NOT NULL , [FilTCoCodDGISucursal]  smallint NOT NULL , [FilTCoOrigem]  varchar(1) NOT NULL , [FilTCoTipo]  smallint NOT NULL , [FilTCoAcao]  smallint NOT NULL , PRIMARY KEY([FilTCoSequencial]))";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "ALTER TABLE [GALRORIO] ADD [ParSiteKeyRECAPTCHA] VARCHAR(40) NULL";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "ALTER TABLE [GALRORIO] ADD [ParSecretKeyRECAPTCHA] VARCHAR(40) NULL";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "ALTER TABLE [TNUC002] ADD [UsrSal] UNIQUEIDENTIFIER NULL";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "ALTER TABLE [GALRORIO] ADD [ParWsvNubeEnvia]  decimal( 10) NULL , [ParWsvNubeBusca]  decimal( 10) NULL , [ParDtaHraTarPerComEmitidos]  datetime NULL";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "CREATE TABLE [TINH001] ([InsId]  uniqueidentifier NOT NULL  ROWGUIDCOL , [InsStatus]  varchar(1) NOT NULL , [InsFchHorRegistro]  datetime NOT NULL , [InsFchHorUltimaSincronizacion]  datetime NOT NULL , [InsFchHorUltimaPersistencia]  datetime NOT NULL , [InsVerDatabase]  money NULL , [InsFchHorActualizacionVersion]  datetime NULL , [InsVersionSQLServer]  varchar(5) NULL , [InsWinSistemaOperativo]  varchar(100) NULL , [InsWinNombreServidor]  varchar(100) NULL , [InsWinIPInterno]  varchar(200) NULL , [InsWinIPExterno]  varchar(40) NULL , [InsFchHorTarPerComEmitidos]  datetime NULL , [InsApodo]  varchar(200) NULL , PRIMARY KEY([InsId]))";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "CREATE TABLE [TINH001Empresas] ([InsId]  uniqueidentifier NOT NULL , [InsEmpRUC]  char(12) NOT NULL , [InsEmpStatus]  smallint NOT NULL , [InsEmpFchHorRegistro]  datetime NOT NULL , [InsEmpFchHorUltimaSincronizaci]  datetime NOT NULL , [InsEmpFchHorUltimaPersistencia]  datetime NOT NULL , [InsEmpRazSocial]  varchar(150) NULL , [InsEmpEmailResponsableRUT]  varchar(300) NULL , [InsEmpSitioWeb]  varchar(300) NULL , [InsEmpFechaUltimoReporteDiario]  datetime NULL , PRIMARY KEY([InsId], [InsEmpRUC]))";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "CREATE TABLE [TINH001EmpresasSucursales] ([InsId]  uniqueidentifier NOT NULL , [InsEmpRUC]  char(12) NOT NULL , [InsSucEmpCodigo]  decimal( 18) NOT NULL , [InsSucStatus]  smallint NOT NULL , [InsSucCodDGIActual]  smallint NULL , [InsSucNomComercial]  varchar(30) NULL , [InsSucNomSucursal]  varchar(34) NULL , [InsSucCiudad]  varchar(30) NULL , [InsSucDepartamento]  varchar(30) NULL , [InsSucEmailResponsable]  varchar(300) NULL , [InsSucClaveSocio]  varchar(40) NULL , [InsSucModComSigla]  char(3) NULL , [InsSucAmbiente]  smallint NULL , [InsSucStatusSolLicencia]  smallint NULL , [InsSucTienePDEEmision]  BIT NULL , [InsSucTienePDEImpresion]  BIT NULL , PRIMARY KEY([InsId], [InsEmpRUC], [InsSucEmpCodigo]))";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "CREATE TABLE [TINH002] ([FacSeq]  decimal( 18) NOT NULL , [InsId]  uniqueidentifier NOT NULL , [FacAno]  smallint NOT NULL , [FacMes]  smallint NOT NULL , [FacRUC]  char(12) NOT NULL , [FacCodDGISucursal]  smallint NOT NULL , [FacOrigem]  varchar(1) NOT NULL , [FacCantidad]  decimal( 18) NOT NULL , [FacDatosIntegros]  BIT NOT NULL , PRIMARY KEY([FacSeq]))";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "ALTER TABLE [GALRORIO] ADD [ParIdentificadorDorraVia] UNIQUEIDENTIFIER NULL";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "ALTER TABLE [TRPT001] ADD [RptDtaGenerImpor]  datetime NULL";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // The table is created without a key. The key is added by the following statement,
               // which relies on CFEPop3RecSeq being declared NOT NULL here.
               AV14SQL = "CREATE TABLE [TNUC040] ( [CFEPop3RecSeq] DECIMAL(18) NOT NULL, [CFEPop3XMLBase64] VARCHAR(MAX) NULL, [CFEPop3RUC] CHAR(12) NULL, [CFEPop3Ambiente] SMALLINT NULL, [CFEPop3Nomearquivo] VARCHAR(600) NULL, [CFEPop3Extensao] VARCHAR(4) NULL, [CFEPop3FleEmail] VARCHAR(100) NULL, [CFEPop3FleEmitente] VARCHAR(120) NULL, [CFEPop3Processado] BIT NOT NULL)";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "ALTER TABLE [TNUC040] ADD PRIMARY KEY ([CFEPop3RecSeq])";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Same pattern as TCoDadosIntegros: the default 0 fills the existing rows for the
               // non-null counter, and the constraint is dropped by name right after.
               AV14SQL = "ALTER TABLE [GALRORIO] ADD [ParSincNubeFchHoraUlt]  datetime NULL , [ParSincNubeIntentos]  decimal( 18) NOT NULL CONSTRAINT ParSincNubeIntentosGALRORIO_DEFAULT DEFAULT 0";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParSincNubeIntentosGALRORIO_DEFAULT";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV14SQL = "ALTER TABLE [GALRORIO] ADD [ParTipoDorraVia]  smallint NULL";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // Both flags are read once here, before any data step. S121, S131 and S161 branch on
            // them, so these calls must stay ahead of those subroutines.
            // pupd121 is pnuc388 under another name: ParTipoDorraVia stays empty until S161 sets it,
            // so the cloud flag comes from the DorraVia web service's server, as apupd117 reads it.
            new pnuc388(context ).execute( out  AV34isNuvem) ;
            new pupd123(context ).execute( out  AV45isNubePruebas) ;
            // S171 writes UsrSal and S161 writes the GALRORIO columns that the DDL above adds, so
            // these subroutines must stay after that block.
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         catch ( Exception e )
         {
            // Undoes the uncommitted data changes on the default store, so that a failed run
            // leaves no partial data writes.
            context.RollbackDataStores("pupd120",pr_default);
            AV12ErrorCode = 101;
            GXt_char1 = AV13ErrorDsc;
            // pcfe025 turns code 101 into message text, which is received through the GXt_char1
            // temporary and becomes the base of the description.
            new pcfe025(context ).execute( AV12ErrorCode, 0, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            AV18AuxErrorDsc = e.ToString();
            // For example, with message text "msg" and exception text "ex", the result is
            // "[APUPD120] 101 - msg [ ex ]". Str with width 3 renders 101 as "101".
            AV13ErrorDsc = "[" + StringUtil.Trim( AV62Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV13ErrorDsc) + " [ " + StringUtil.Trim( AV18AuxErrorDsc) + " ]";
         }
         // Also reached after a caught exception, so connections are closed on both paths when
         // IsMain is true.
         cleanup();
      }

      /// <summary>
      /// Runs whatever statement is in AV14SQL as a one-off command on the default store. A blank
      /// or whitespace-only value does nothing.
      /// </summary>
      protected void S111( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14SQL)) )
         {
            // The statement is prefixed with a space before it is handed to GxCommand.
            cmdBuffer=" " + AV14SQL;
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            // The mask combines no masking with the loop-lock mask, which sets how database errors
            // from this statement are handled.
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Clearing the statement makes a second call without a new assignment do nothing.
            AV14SQL = "";
         }
      }

      /// <summary>
      /// Passes the cloud flag to pupd122. This step runs before any other data step.
      /// </summary>
      protected void S121( )
      {
         new pupd122(context ).execute( AV34isNuvem) ;
      }

      /// <summary>
      /// Inserts four TNUC022 rows of types 20 to 23. They share a start time taken from pnuc140,
      /// except for type 22, whose activity state is the opposite of types 21 and 23.
      /// </summary>
      protected void S131( )
      {
         _dtime = AV39TarIniciarEm;
         new pnuc140(context ).execute( out  _dtime) ;
         AV39TarIniciarEm = _dtime;
         // Noon is taken from the date before the shift below. A start of 23:30 therefore gives
         // noon of that same day, while the shifted start moves to 00:30 of the next day.
         AV59TarHra12 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV39TarIniciarEm)), (short)(DateTimeUtil.Month( AV39TarIniciarEm)), (short)(DateTimeUtil.Day( AV39TarIniciarEm)), 12, 0, 0);
         // TAdd moves the start 3600 seconds later. Types 20, 21 and 23 use this shifted time.
         AV39TarIniciarEm = DateTimeUtil.TAdd( AV39TarIniciarEm, 3600);
         A859TarEmpCodigo = 0;
         A860TarTipo = 20;
         A861TarAtiva = "A";
         A862TarIntervalo = 120;
         A868TarIniciarEm = AV39TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         // The flag ends as true, so this row's retry count is sent as null, not as 0.
         n1566TarConfQtdIntentos = true;
         /*
            INSERT RECORD ON TABLE TNUC022
         */
         pr_default.execute(0, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         // Status 1 from the insert sets Gx_err and the "GXM_noupdate" message. Each later insert
         // overwrites both, so only the last insert's outcome remains.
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
         // On the cloud, types 21 and 23 are stored as "I" and type 22 as "A". Off the cloud, it
         // is the reverse.
         if ( AV34isNuvem )
         {
            AV56TarAtiva = "I";
         }
         else
         {
            AV56TarAtiva = "A";
         }
         if ( AV34isNuvem )
         {
            AV58AuxTarAtiva = "A";
         }
         else
         {
            AV58AuxTarAtiva = "I";
         }
         // This is the only row with a non-null retry count, which is 4.
         A859TarEmpCodigo = 0;
         A860TarTipo = 21;
         A861TarAtiva = AV56TarAtiva;
         A862TarIntervalo = 240;
         A868TarIniciarEm = AV39TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 4;
         n1566TarConfQtdIntentos = false;
         /*
            INSERT RECORD ON TABLE TNUC022
         */
         pr_default.execute(1, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A859TarEmpCodigo = 0;
         A860TarTipo = 22;
         A861TarAtiva = AV58AuxTarAtiva;
         A862TarIntervalo = 1440;
         // Type 22 alone uses the noon time and execution type 2.
         A868TarIniciarEm = AV59TarHra12;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /*
            INSERT RECORD ON TABLE TNUC022
         */
         pr_default.execute(2, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A859TarEmpCodigo = 0;
         A860TarTipo = 23;
         A861TarAtiva = AV56TarAtiva;
         A862TarIntervalo = 60;
         A868TarIniciarEm = AV39TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /*
            INSERT RECORD ON TABLE TNUC022
         */
         pr_default.execute(3, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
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
      /// For each row from cursor 4, it inserts a TNUC006 row. Then it runs two more fixed
      /// statements against TNUC003 and TNUC004.
      /// </summary>
      protected void S141( )
      {
         pr_default.execute(4);
         // Status 101 ends the read loop. Each pass reads slot 0 of the P00YU6 buffers, which the
         // provider refills on each fetch.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A14SisObjNome = P00YU6_A14SisObjNome[0] ;
            A13SisObjDescricao = P00YU6_A13SisObjDescricao[0] ;
            A156EmpRuc = P00YU6_A156EmpRuc[0] ;
            A8PerCodigo = P00YU6_A8PerCodigo[0] ;
            A13SisObjDescricao = P00YU6_A13SisObjDescricao[0] ;
            /*
               INSERT RECORD ON TABLE TNUC006
            */
            pr_default.execute(5, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC006");
            // readNext must come last, so that the values above come from the current row before
            // the buffers are overwritten.
            pr_default.readNext(4);
         }
         pr_default.close(4);
         pr_default.execute(6);
         pr_default.close(6);
         // SetUpdated tells the smart cache that the table changed, so that cached reads of it are
         // not served stale.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC003");
         pr_default.execute(7);
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC004");
      }

      /// <summary>
      /// Changes TNUC011 in three ways: a fixed statement 8, a description update on the first row
      /// found by cursor 9, and an insert of web service 19.
      /// </summary>
      protected void S151( )
      {
         pr_default.execute(8);
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
         pr_default.execute(9);
         // Only the first row of cursor 9 is updated. If none is found, that update is skipped.
         if ( (pr_default.getStatus(9) != 101) )
         {
            A872WsvTipo = P00YU11_A872WsvTipo[0] ;
            n872WsvTipo = P00YU11_n872WsvTipo[0] ;
            A268WsvDescricao = P00YU11_A268WsvDescricao[0] ;
            A214WsvCodigo = P00YU11_A214WsvCodigo[0] ;
            A268WsvDescricao = "Busca datos generales";
            pr_default.execute(10, new Object[] {A268WsvDescricao, A214WsvCodigo});
            pr_default.close(10);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
         }
         pr_default.close(9);
         AV48WsvCodigo = 19;
         AV49WsvDescricao = "Sincroniza informaciones";
         AV50WsvAmbiente = 3;
         AV51WsvProtocolo = 1;
         AV52WsvServidor = "sync-server.example";
         AV53WsvURLBase = "DorraVia/aws_sincronizaciorenvidex.aspx";
         AV54WsvPorta = 443;
         AV55WsvTipo = 6;
         GXt_char1 = AV47WsvDireccion;
         // pnuc111 composes the full address from protocol, server, port and base URL. It receives
         // the previous AV47WsvDireccion through the GXt_char1 temporary.
         new pnuc111(context ).execute(  AV51WsvProtocolo,  AV52WsvServidor,  AV54WsvPorta,  AV53WsvURLBase, out  GXt_char1) ;
         AV47WsvDireccion = GXt_char1;
         /*
            INSERT RECORD ON TABLE TNUC011
         */
         A214WsvCodigo = AV48WsvCodigo;
         A268WsvDescricao = AV49WsvDescricao;
         A215WsvAmbiente = AV50WsvAmbiente;
         A216WsvProtocolo = AV51WsvProtocolo;
         A217WsvServidor = AV52WsvServidor;
         A218WsvURLBase = AV53WsvURLBase;
         A219WsvPorta = AV54WsvPorta;
         n219WsvPorta = false;
         A872WsvTipo = AV55WsvTipo;
         n872WsvTipo = false;
         A1000WsvDireccion = AV47WsvDireccion;
         n1000WsvDireccion = false;
         // The n flags set false above send the port, type and address as values, not nulls.
         pr_default.execute(12, new Object[] {A214WsvCodigo, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, A268WsvDescricao, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion});
         pr_default.close(12);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
         // Same status rule as in S131: status 1 marks the insert as failed in Gx_err.
         if ( (pr_default.getStatus(12) == 1) )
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
      /// Rewrites the GALRORIO parameter row with the cloud service codes, the DorraVia type, a new
      /// identifier, fixed format values and an incremented data version.
      /// </summary>
      protected void S161( )
      {
         // The DorraVia type is 1 off the cloud, 3 on the cloud in the test setting, and 2 on the
         // cloud otherwise.
         if ( ! AV34isNuvem )
         {
            AV46auxTipoDorraVia = 1;
         }
         else
         {
            if ( AV45isNubePruebas )
            {
               AV46auxTipoDorraVia = 3;
            }
            else
            {
               AV46auxTipoDorraVia = 2;
            }
         }
         pr_default.execute(13);
         // Only the first row of cursor 13 is updated. If no row exists, nothing is written.
         if ( (pr_default.getStatus(13) != 101) )
         {
            A1712ParWsvNubeBusca = P00YU15_A1712ParWsvNubeBusca[0] ;
            n1712ParWsvNubeBusca = P00YU15_n1712ParWsvNubeBusca[0] ;
            A1713ParWsvNubeEnvia = P00YU15_A1713ParWsvNubeEnvia[0] ;
            n1713ParWsvNubeEnvia = P00YU15_n1713ParWsvNubeEnvia[0] ;
            A1763ParTipoDorraVia = P00YU15_A1763ParTipoDorraVia[0] ;
            n1763ParTipoDorraVia = P00YU15_n1763ParTipoDorraVia[0] ;
            A1774ParIdentificadorDorraVia = P00YU15_A1774ParIdentificadorDorraVia[0] ;
            n1774ParIdentificadorDorraVia = P00YU15_n1774ParIdentificadorDorraVia[0] ;
            A1649ParFormatoV19 = P00YU15_A1649ParFormatoV19[0] ;
            n1649ParFormatoV19 = P00YU15_n1649ParFormatoV19[0] ;
            A1603ParVerXSD = P00YU15_A1603ParVerXSD[0] ;
            n1603ParVerXSD = P00YU15_n1603ParVerXSD[0] ;
            A1526ParVerDados = P00YU15_A1526ParVerDados[0] ;
            n1526ParVerDados = P00YU15_n1526ParVerDados[0] ;
            A224ParCodigo = P00YU15_A224ParCodigo[0] ;
            A1712ParWsvNubeBusca = 18;
            n1712ParWsvNubeBusca = false;
            A1713ParWsvNubeEnvia = 19;
            n1713ParWsvNubeEnvia = false;
            A1763ParTipoDorraVia = AV46auxTipoDorraVia;
            n1763ParTipoDorraVia = false;
            // A new GUID is generated on every run, so rerunning this step replaces the
            // identifier.
            A1774ParIdentificadorDorraVia = System.Guid.NewGuid( );
            n1774ParIdentificadorDorraVia = false;
            A1649ParFormatoV19 = "S";
            n1649ParFormatoV19 = false;
            A1603ParVerXSD = 20;
            n1603ParVerXSD = false;
            // The data version counter is raised by one from the value read, so 7 becomes 8.
            A1526ParVerDados = (long)(A1526ParVerDados+1);
            n1526ParVerDados = false;
            // The values are passed as null-flag and value pairs in order, with ParCodigo last as
            // the row key.
            pr_default.execute(14, new Object[] {n1712ParWsvNubeBusca, A1712ParWsvNubeBusca, n1713ParWsvNubeEnvia, A1713ParWsvNubeEnvia, n1763ParTipoDorraVia, A1763ParTipoDorraVia, n1774ParIdentificadorDorraVia, A1774ParIdentificadorDorraVia, n1649ParFormatoV19, A1649ParFormatoV19, n1603ParVerXSD, A1603ParVerXSD, n1526ParVerDados, A1526ParVerDados, A224ParCodigo});
            pr_default.close(14);
            dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Re-encodes every user's stored password, one row at a time from cursor 16, and stores the
      /// result together with a salt.
      /// </summary>
      protected void S171( )
      {
         pr_default.execute(16);
         while ( (pr_default.getStatus(16) != 101) )
         {
            A25UsrSenha = P00YU18_A25UsrSenha[0] ;
            A1711UsrSal = P00YU18_A1711UsrSal[0] ;
            n1711UsrSal = P00YU18_n1711UsrSal[0] ;
            A491UsrCodigo = P00YU18_A491UsrCodigo[0] ;
            GXt_char1 = AV43senha;
            // pnuc005 yields the key that Decrypt64 uses to read the current stored password.
            new pnuc005(context ).execute( out  GXt_char1) ;
            AV43senha = base.Decrypt64( A25UsrSenha, GXt_char1);
            GXt_guid3 = AV42sal;
            // The salt passed in is always empty, because it is reset at the end of each pass. The
            // salt stored is whatever pnuc408 returns through the ref parameter.
            new pnuc408(context ).execute(  AV43senha, ref  GXt_guid3, out  AV44senhaCriptografada) ;
            AV42sal = GXt_guid3;
            A25UsrSenha = AV44senhaCriptografada;
            A1711UsrSal = AV42sal;
            n1711UsrSal = false;
            // Clearing both values keeps one user's result from carrying into the next user's
            // pass.
            AV44senhaCriptografada = "";
            AV42sal = System.Guid.Empty;
            pr_default.execute(17, new Object[] {A25UsrSenha, n1711UsrSal, A1711UsrSal, A491UsrCodigo});
            pr_default.close(17);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC002");
            // The update above must finish before readNext refills the buffers with the next user.
            pr_default.readNext(16);
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Closing the connections only when IsMain keeps a nested call from closing the connections
      /// of the caller's context.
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
      /// Resets every variable and allocates the fetch buffers before building the provider,
      /// because the provider is handed these exact arrays.
      /// </summary>
      public override void initialize( )
      {
         AV9DBMS = "";
         AV14SQL = "";
         AV18AuxErrorDsc = "";
         AV62Pgmname = "";
         cmdBuffer = "";
         AV39TarIniciarEm = (DateTime)(DateTime.MinValue);
         _dtime = (DateTime)(DateTime.MinValue);
         AV59TarHra12 = (DateTime)(DateTime.MinValue);
         A861TarAtiva = "";
         A868TarIniciarEm = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         AV56TarAtiva = "";
         AV58AuxTarAtiva = "";
         scmdbuf = "";
         P00YU6_A14SisObjNome = new string[] {""} ;
         P00YU6_A13SisObjDescricao = new string[] {""} ;
         P00YU6_A156EmpRuc = new string[] {""} ;
         P00YU6_A8PerCodigo = new long[1] ;
         A14SisObjNome = "";
         A13SisObjDescricao = "";
         A156EmpRuc = "";
         P00YU11_A872WsvTipo = new short[1] ;
         P00YU11_n872WsvTipo = new bool[] {false} ;
         P00YU11_A268WsvDescricao = new string[] {""} ;
         P00YU11_A214WsvCodigo = new long[1] ;
         A268WsvDescricao = "";
         AV49WsvDescricao = "";
         AV52WsvServidor = "";
         AV53WsvURLBase = "";
         AV47WsvDireccion = "";
         A217WsvServidor = "";
         A218WsvURLBase = "";
         A1000WsvDireccion = "";
         P00YU15_A1712ParWsvNubeBusca = new long[1] ;
         P00YU15_n1712ParWsvNubeBusca = new bool[] {false} ;
         P00YU15_A1713ParWsvNubeEnvia = new long[1] ;
         P00YU15_n1713ParWsvNubeEnvia = new bool[] {false} ;
         P00YU15_A1763ParTipoDorraVia = new short[1] ;
         P00YU15_n1763ParTipoDorraVia = new bool[] {false} ;
         P00YU15_A1774ParIdentificadorDorraVia = new Guid[] {System.Guid.Empty} ;
         P00YU15_n1774ParIdentificadorDorraVia = new bool[] {false} ;
         P00YU15_A1649ParFormatoV19 = new string[] {""} ;
         P00YU15_n1649ParFormatoV19 = new bool[] {false} ;
         P00YU15_A1603ParVerXSD = new short[1] ;
         P00YU15_n1603ParVerXSD = new bool[] {false} ;
         P00YU15_A1526ParVerDados = new long[1] ;
         P00YU15_n1526ParVerDados = new bool[] {false} ;
         P00YU15_A224ParCodigo = new long[1] ;
         A1774ParIdentificadorDorraVia = System.Guid.Empty;
         A1649ParFormatoV19 = "";
         P00YU18_A25UsrSenha = new string[] {""} ;
         P00YU18_A1711UsrSal = new Guid[] {System.Guid.Empty} ;
         P00YU18_n1711UsrSal = new bool[] {false} ;
         P00YU18_A491UsrCodigo = new long[1] ;
         A25UsrSenha = "";
         A1711UsrSal = Guid.Empty;
         AV43senha = "";
         GXt_char1 = "";
         AV42sal = System.Guid.Empty;
         GXt_guid3 = System.Guid.Empty;
         AV44senhaCriptografada = "";
         // The outer array has one entry per statement index, 0 to 17. Only indices 4, 9, 13 and
         // 16 list buffers, matching the cursors read in S141, S151, S161 and S171. Its order must
         // match the statement numbers used in pr_default.execute.
         pr_default = new DataStoreProvider(context, new apupd120__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00YU6_A14SisObjNome, P00YU6_A13SisObjDescricao, P00YU6_A156EmpRuc, P00YU6_A8PerCodigo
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
               P00YU11_A872WsvTipo, P00YU11_n872WsvTipo, P00YU11_A268WsvDescricao, P00YU11_A214WsvCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00YU15_A1712ParWsvNubeBusca, P00YU15_n1712ParWsvNubeBusca, P00YU15_A1713ParWsvNubeEnvia, P00YU15_n1713ParWsvNubeEnvia, P00YU15_A1763ParTipoDorraVia, P00YU15_n1763ParTipoDorraVia, P00YU15_A1774ParIdentificadorDorraVia, P00YU15_n1774ParIdentificadorDorraVia, P00YU15_A1649ParFormatoV19, P00YU15_n1649ParFormatoV19,
               P00YU15_A1603ParVerXSD, P00YU15_n1603ParVerXSD, P00YU15_A1526ParVerDados, P00YU15_n1526ParVerDados, P00YU15_A224ParCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00YU18_A25UsrSenha, P00YU18_A1711UsrSal, P00YU18_n1711UsrSal, P00YU18_A491UsrCodigo
               }
               , new Object[] {
               }
            }
         );
         // This name becomes the prefix of the error description built in the catch of
         // executePrivate.
         AV62Pgmname = "APUPD120";
         AV62Pgmname = "APUPD120";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the results that execute copies out: 0 on success, 101 after a caught exception.
      /// </summary>
      private short AV12ErrorCode ;
      private short A860TarTipo ;
      private short A1357TarTipExecucao ;
      private short A872WsvTipo ;
      private short AV50WsvAmbiente ;
      private short AV51WsvProtocolo ;
      private short AV55WsvTipo ;
      private short A215WsvAmbiente ;
      private short A216WsvProtocolo ;
      private short AV46auxTipoDorraVia ;
      private short A1763ParTipoDorraVia ;
      private short A1603ParVerXSD ;
      private int GX_INS99 ;
      private int AV54WsvPorta ;
      private int GX_INS37 ;
      private int A219WsvPorta ;
      private long A859TarEmpCodigo ;
      private long A862TarIntervalo ;
      private long A1566TarConfQtdIntentos ;
      private long A8PerCodigo ;
      private long A214WsvCodigo ;
      private long AV48WsvCodigo ;
      private long A1712ParWsvNubeBusca ;
      private long A1713ParWsvNubeEnvia ;
      private long A1526ParVerDados ;
      private long A224ParCodigo ;
      private long A491UsrCodigo ;
      private string AV62Pgmname ;
      private string cmdBuffer ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string GXt_char1 ;
      private DateTime AV39TarIniciarEm ;
      private DateTime _dtime ;
      private DateTime AV59TarHra12 ;
      private DateTime A868TarIniciarEm ;
      /// <summary>
      /// When a step sets this flag, executePrivate stops and runs cleanup at the next check.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by pnuc388 before the data steps. S121, S131 and S161 read it.
      /// </summary>
      private bool AV34isNuvem ;
      private bool AV45isNubePruebas ;
      private bool n1566TarConfQtdIntentos ;
      private bool n872WsvTipo ;
      private bool n219WsvPorta ;
      private bool n1000WsvDireccion ;
      private bool n1712ParWsvNubeBusca ;
      private bool n1713ParWsvNubeEnvia ;
      private bool n1763ParTipoDorraVia ;
      private bool n1774ParIdentificadorDorraVia ;
      private bool n1649ParFormatoV19 ;
      private bool n1603ParVerXSD ;
      private bool n1526ParVerDados ;
      private bool n1711UsrSal ;
      /// <summary>
      /// Statement waiting for S111, empty after each run.
      /// </summary>
      private string AV14SQL ;
      private string AV13ErrorDsc ;
      private string AV9DBMS ;
      private string AV18AuxErrorDsc ;
      private string A861TarAtiva ;
      private string AV56TarAtiva ;
      private string AV58AuxTarAtiva ;
      private string A14SisObjNome ;
      private string A13SisObjDescricao ;
      private string A268WsvDescricao ;
      private string AV49WsvDescricao ;
      private string AV52WsvServidor ;
      private string AV53WsvURLBase ;
      private string AV47WsvDireccion ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private string A1000WsvDireccion ;
      private string A1649ParFormatoV19 ;
      private string A25UsrSenha ;
      private string AV43senha ;
      private string AV44senhaCriptografada ;
      private Guid A1774ParIdentificadorDorraVia ;
      private Guid A1711UsrSal ;
      private Guid AV42sal ;
      private Guid GXt_guid3 ;
      /// <summary>
      /// Default data store from the context, used for raw commands and for the smart cache
      /// notifications.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the numbered statements of apupd120__default, using the buffer arrays set up in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-off command object built for each S111 call and dropped after it runs.
      /// </summary>
      private GxCommand RGZ ;
      /// <summary>
      /// Single-slot fetch buffers filled by the provider on each read. The n-prefixed arrays next
      /// to them mark a fetched value as null when true.
      /// </summary>
      private string[] P00YU6_A14SisObjNome ;
      private string[] P00YU6_A13SisObjDescricao ;
      private string[] P00YU6_A156EmpRuc ;
      private long[] P00YU6_A8PerCodigo ;
      private short[] P00YU11_A872WsvTipo ;
      private bool[] P00YU11_n872WsvTipo ;
      private string[] P00YU11_A268WsvDescricao ;
      private long[] P00YU11_A214WsvCodigo ;
      private long[] P00YU15_A1712ParWsvNubeBusca ;
      private bool[] P00YU15_n1712ParWsvNubeBusca ;
      private long[] P00YU15_A1713ParWsvNubeEnvia ;
      private bool[] P00YU15_n1713ParWsvNubeEnvia ;
      private short[] P00YU15_A1763ParTipoDorraVia ;
      private bool[] P00YU15_n1763ParTipoDorraVia ;
      private Guid[] P00YU15_A1774ParIdentificadorDorraVia ;
      private bool[] P00YU15_n1774ParIdentificadorDorraVia ;
      private string[] P00YU15_A1649ParFormatoV19 ;
      private bool[] P00YU15_n1649ParFormatoV19 ;
      private short[] P00YU15_A1603ParVerXSD ;
      private bool[] P00YU15_n1603ParVerXSD ;
      private long[] P00YU15_A1526ParVerDados ;
      private bool[] P00YU15_n1526ParVerDados ;
      private long[] P00YU15_A224ParCodigo ;
      private string[] P00YU18_A25UsrSenha ;
      private Guid[] P00YU18_A1711UsrSal ;
      private bool[] P00YU18_n1711UsrSal ;
      private long[] P00YU18_A491UsrCodigo ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
   }

}
