/*
 * Applies a fixed database schema upgrade and then registers one web service record.
 * executePrivate asks pnuc089 for the database kind and, unless it is "oracle", runs a sequence of
 * CREATE TABLE and ALTER TABLE statements one at a time through S111, which executes whatever text
 * sits in AV44SQL. It then runs pupd132 and S121, which inserts web service 23 into TNUC011
 * through cursor 0 of apupd131__default. Any exception rolls back the data stores and replaces the
 * outputs with code 101 and a formatted description; cleanup then commits and, for a standalone
 * run, closes connections. Callers reach the work through Main, executeCmdLine, execute,
 * executeUdp or the thread-pool path executeSubmit.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// All run state lives in instance fields, so every entry point calls initialize before
   /// executePrivate to reset them and to build pr_default.
   /// </summary>
   public class apupd131 : GXProcedure
   {
      /// <summary>
      /// Console entry point. An argument starting with \config: sets the configuration file name
      /// and is removed, and the rest fill ErrorCode and ErrorDsc by position. Returns 1 only when
      /// an exception escapes; a failure caught inside executePrivate still returns 0 and leaves
      /// code 101 only in the out values.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            ArrayList parms = new ArrayList();
            foreach ( string arg in args )
            {
               if (arg.StartsWith("\\config:"))
               {
                  Config.ConfigFileName = arg.Substring("\\config:".Length);
               }
               else
               {
                  parms.Add(arg);
               }
            }
            args = (string[]) parms.ToArray(typeof(string));
            // A missing first argument gives 0; otherwise the text is parsed with "." as decimal
            // separator and cast to short.
            short aP0_ErrorCode = (short)(args.Length >= 1 ? NumberUtil.Val( args[0], ".") : 0) ;
            string aP1_ErrorDsc = (string)(args.Length >= 2 ? args[1] : "");
            new apupd131().execute(out aP0_ErrorCode,out aP1_ErrorDsc);
            return 0;
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Same positional mapping as Main, without the \config: handling, for a caller that already
      /// holds an instance.
      /// </summary>
      public void executeCmdLine( string[] args)
      {
         short aP0_ErrorCode = (short)(args.Length >= 1 ? NumberUtil.Val( args[0], ".") : 0) ;
         string aP1_ErrorDsc = (string)(args.Length >= 2 ? args[1] : "");
         execute(out aP0_ErrorCode, out aP1_ErrorDsc);
      }

      /// <summary>
      /// Standalone constructor: creates its own context and loads its data stores, and sets IsMain
      /// so that cleanup closes the connections at the end.
      /// </summary>
      public apupd131( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested-call constructor: shares the caller's context, and IsMain false makes cleanup leave
      /// the caller's connections open.
      /// </summary>
      public apupd131( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. The outputs are reset first, so a run that sets nothing reports 0 and an
      /// empty description.
      /// </summary>
      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV30ErrorCode = 0 ;
         this.AV31ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV30ErrorCode;
         aP1_ErrorDsc=this.AV31ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the description comes back as the return value and only the code
      /// as an out parameter.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
      {
         this.AV30ErrorCode = 0 ;
         this.AV31ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV30ErrorCode;
         aP1_ErrorDsc=this.AV31ErrorDsc;
         return AV31ErrorDsc ;
      }

      /// <summary>
      /// Asynchronous variant: builds a separate instance whose context takes its submit settings
      /// from this one, initializes it, and queues its executePrivate on the thread pool with the
      /// current culture. It returns without waiting for that work.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         apupd131 objapupd131;
         objapupd131 = new apupd131();
         objapupd131.AV30ErrorCode = 0 ;
         objapupd131.AV31ErrorDsc = "" ;
         objapupd131.context.SetSubmitInitialConfig(context);
         objapupd131.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapupd131);
         aP0_ErrorCode=this.AV30ErrorCode;
         aP1_ErrorDsc=this.AV31ErrorDsc;
      }

      /// <summary>
      /// Body of the queued work item. Nothing waits on it, so exceptions are written to the event
      /// log and console here rather than propagated.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd131)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         // Reset again so a rerun on the same instance starts from code 0.
         AV30ErrorCode = 0 ;
         AV31ErrorDsc = "" ;
         try
         {
            // pnuc089 returns the DBMS name; its description output lands in AV31ErrorDsc and is
            // replaced by pupd132's output later on the normal path.
            new pnuc089(context ).execute( out  AV18DBMS, out  AV31ErrorDsc) ;
            // The statements below use bracketed names, varchar(MAX), BIT and uniqueidentifier,
            // which are SQL Server syntax, and run only when the DBMS name differs from "oracle".
            if ( StringUtil.StrCmp(AV18DBMS, "oracle") != 0 )
            {
               // Each step follows one pattern: put a statement in AV44SQL, call S111, then call
               // cleanup and return if returnInSub is set. If S111 throws, the remaining
               // statements, pupd132 and S121 are all skipped and control goes to the catch.
               AV44SQL = "CREATE TABLE [TNUC043] ([CotUIAno] SMALLINT NOT NULL, [CotUIValor] DECIMAL(7,4) NOT NULL, PRIMARY KEY ([CotUIAno]))" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TNUC009] ADD [RepFilenameStorage]  varchar(200) NULL , [RepPathNameStorage]  varchar(200) NULL , [RepBucketName]  varchar(100) NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TNUC034] ADD [ReqFilenameStorage]  varchar(200) NULL , [ReqPathNameStorage]  varchar(200) NULL , [ReqBucketName]  varchar(100) NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TNUC034] ADD [ReqSaidaFilenameStorage]  varchar(200) NULL , [ReqSaidaPathNameStorage]  varchar(200) NULL , [ReqSaidaBucketName]  varchar(100) NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               // TMIG001Datos and TMIG001Suc key on MigSec plus a second column; no foreign key to
               // TMIG001 is declared, so creating them before TMIG001 works.
               AV44SQL = "CREATE TABLE [TMIG001Datos] ([MigSec]  decimal( 10) NOT NULL, [MigDatosMigracion]  smallint NOT NULL , [MigDatEstado]  smallint NOT NULL , [MigDatFechaInicio]  datetime NULL , [MigDatFechaFin]  datetime NULL , [MigDatTotalRegistros]  decimal( 18) NULL , [MigDatRegistrosMigrados]  decimal( 18) NULL , [MigDatUltimoRegEnviado]  varchar(40) NULL , PRIMARY KEY([MigSec], [MigDatosMigracion]))" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "CREATE TABLE [TMIG001Suc] ([MigSec]  decimal( 10) NOT NULL , [MigEmpCodigoInHouse]  decimal( 10) NOT NULL , [MigEmpCodigoNube]  decimal( 10) NULL , [MigEmpClaveSocio]  varchar(40) NULL , PRIMARY KEY([MigSec], [MigEmpCodigoInHouse]))" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "CREATE TABLE [TMIG001] ([MigSec]  decimal( 10) NOT NULL , [MigTipo]  smallint NOT NULL , [MigRuc]  char(12) NOT NULL , [MigRazSocial]  varchar(150) NOT NULL , [MigEstado]  smallint NOT NULL , [MigMotivoError]  varchar(1000) NULL , [MigFechaProg]  datetime NOT NULL , [MigFechaInicio]  datetime NULL , [MigFechaFin]  datetime NULL , [MigUsuarioNombre]  varchar(120) NOT NULL , [MigUsuarioEmail]  varchar(80) NOT NULL , [MigSecRemoto]  decimal( 10) NOT NULL , [MigInsId]  uniqueidentifier NULL, [MigTodosDatosMigrados]  BIT NULL , PRIMARY KEY([MigSec]))" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TNUC007RUT] ADD [EmpPermitirMigrar]  BIT NULL, [EmpRutMigradoInHouse]  BIT NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TNUC007] ADD [EmpMigradaNube]  BIT NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TCFE001] ADD [CFEMigradoInHouse]  BIT NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TENT001] ADD [EntMigradoInHouse]  BIT NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TRPT001] ADD [RptMigradoInHouse]  BIT NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TCAE001] ADD [CAEMigradoInHouse]  BIT NULL , [CAESeqInHouse]  decimal( 10) NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TCAE001Empresas] ADD [FxaCodigoInHouse]  decimal( 10) NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TNUC018] ADD [CadRcpMigradoInHouse]  BIT NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TNUC019] ADD [CadIteMigradoInHouse]  BIT NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TNUC027] ADD [CadMndMigradoInHouse]  BIT NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TNUC032] ADD [PrmMigradoInHouse]  BIT NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "CREATE TABLE [TNUC009Arquivos] ([RepArqCodigo]  decimal( 10) NOT NULL , [RepCodigo]  decimal( 10) NOT NULL, [RepTipo]  smallint NOT NULL , [RepArqBase64]  varchar(MAX) NOT NULL , [RepError]  varchar(MAX) NOT NULL , PRIMARY KEY([RepArqCodigo]))" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               // A NOT NULL column added to a table with rows needs a default to fill them; the
               // named constraint gives every existing row the value 30.
               AV44SQL = "ALTER TABLE [GALRORIO] ADD [ParIntervaloNotificacoes] SMALLINT NOT NULL CONSTRAINT ParIntervaloNotificacoesGALRORIO_DEFAULT DEFAULT 30" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               // Must follow the ADD, since the constraint name only exists afterward. Dropping it
               // keeps the filled values, and later inserts must then supply
               // ParIntervaloNotificacoes themselves.
               AV44SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParIntervaloNotificacoesGALRORIO_DEFAULT" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV44SQL = "ALTER TABLE [TNUC024] ADD [UnrCodigoOld] DECIMAL(18) NULL" ;
               /* Execute user subroutine: 'DOSQL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
            // Runs for every DBMS, after the schema work; its outputs become this procedure's
            // result unless a later step throws.
            new pupd132(context ).execute( out  AV30ErrorCode, out  AV31ErrorDsc) ;
            /* Execute user subroutine: 'INSERTWEBSERVICES' */
            S121 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         catch( Exception e )
         {
            // Every failure ends here, whether in the SQL, pupd132, pnuc111 or the insert. For
            // example, code 101 gives "[APUPD131] 101 - <text from pcfe025> [ <exception text> ]".
            // Str with width 3 fits codes up to 999.
            context.RollbackDataStores("pupd131",pr_default);
            AV30ErrorCode = 101 ;
            GXt_char1 = AV31ErrorDsc;
            // pcfe025 turns code 101 into its message text, passed back through GXt_char1 and then
            // copied into AV31ErrorDsc.
            new pcfe025(context ).execute(  AV30ErrorCode,  0L, out  GXt_char1) ;
            AV31ErrorDsc = GXt_char1;
            // The full exception text, stack trace included, is kept so it can be appended in
            // brackets to the message.
            AV8AuxErrorDsc = e.ToString() ;
            AV31ErrorDsc = "["+StringUtil.Trim( AV70Pgmname)+"] "+StringUtil.Trim( StringUtil.Str( (decimal)(AV30ErrorCode), 3, 0))+" - "+StringUtil.Trim( AV31ErrorDsc)+" [ "+StringUtil.Trim( AV8AuxErrorDsc)+" ]" ;
         }
         // Reached on success and after the catch alike; the early returns above call cleanup
         // themselves.
         cleanup();
      }

      /// <summary>
      /// Runs the pending statement in AV44SQL as a one-off command on the default data store. Text
      /// that is empty or only trailing blanks (RTrim then Len) is skipped, so a call with nothing
      /// pending does nothing.
      /// </summary>
      protected void S111( )
      {
         /* 'DOSQL' Routine */
         if ( StringUtil.Len( StringUtil.RTrim( AV44SQL)) > 0 )
         {
            cmdBuffer=" "+AV44SQL;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            // Releases the command before the next statement builds a fresh one in RGZ.
            RGZ.Drop();
            // Clearing AV44SQL keeps a repeated S111 call from running the same statement again.
            AV44SQL = "" ;
         }
      }

      /// <summary>
      /// Registers web service 23, the company migration endpoint, in TNUC011. pnuc111 builds the
      /// full address from protocol, server, port and base URL before the insert.
      /// </summary>
      protected void S121( )
      {
         /* 'INSERTWEBSERVICES' Routine */
         AV52WsvCodigo = 23;
         AV53WsvDescricao = "Migración de empresa";
         AV51WsvAmbiente = (short)(3);
         AV56WsvProtocolo = (short)(1);
         AV57WsvServidor = "app.service.example";
         AV59WsvURLBase = "invoicing/aws_migracionempresa.aspx";
         AV55WsvPorta = 443;
         AV58WsvTipo = (short)(6);
         GXt_char1 = AV54WsvDireccion;
         new pnuc111(context ).execute(  AV56WsvProtocolo,  AV57WsvServidor,  AV55WsvPorta,  AV59WsvURLBase, out  GXt_char1) ;
         AV54WsvDireccion = GXt_char1;
         // The A fields form the insert's record buffer. Setting the n flags to false makes
         // setParameters bind the real port, type and address instead of NULL.
         A214WsvCodigo = AV52WsvCodigo;
         A268WsvDescricao = AV53WsvDescricao;
         A215WsvAmbiente = AV51WsvAmbiente;
         A216WsvProtocolo = AV56WsvProtocolo;
         A217WsvServidor = AV57WsvServidor;
         A218WsvURLBase = AV59WsvURLBase;
         A219WsvPorta = AV55WsvPorta;
         n219WsvPorta = false;
         A872WsvTipo = AV58WsvTipo;
         n872WsvTipo = false;
         A1000WsvDireccion = AV54WsvDireccion;
         n1000WsvDireccion = false;
         /* Using cursor P011V2 */
         pr_default.execute(0, new Object[] {A214WsvCodigo, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, A268WsvDescricao, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion});
         pr_default.close(0);
         // Marks TNUC011 as updated for the smart cache provider after the write.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC011") ;
         // A status of 1 from the insert is reported through context.Gx_err and the GXM_noupdate
         // message, not as an exception, so it does not reach the catch in executePrivate and does
         // not change AV30ErrorCode or AV31ErrorDsc.
         if ( pr_default.getStatus(0) == 1 )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits pending work under the name "pupd131", closes cursors, closes connections only for
      /// a standalone run, and ends the program through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pupd131",pr_default);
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
      /// Resets every string field and builds pr_default over apupd131__default, with one empty
      /// result buffer for its single cursor, which reads no rows.
      /// </summary>
      public override void initialize( )
      {
         AV18DBMS = "" ;
         AV44SQL = "" ;
         AV8AuxErrorDsc = "" ;
         AV70Pgmname = "" ;
         cmdBuffer = "" ;
         AV53WsvDescricao = "" ;
         AV57WsvServidor = "" ;
         AV59WsvURLBase = "" ;
         AV54WsvDireccion = "" ;
         GXt_char1 = "" ;
         A268WsvDescricao = "" ;
         A217WsvServidor = "" ;
         A218WsvURLBase = "" ;
         A1000WsvDireccion = "" ;
         Gx_emsg = "" ;
         pr_default = new DataStoreProvider(context, new apupd131__default(),
            new Object[][]
            {
                new Object[] {}
            }
         );
         // AV70Pgmname supplies the bracketed prefix of the error message built in executePrivate.
         AV70Pgmname = "APUPD131";
         AV70Pgmname = "APUPD131";
         context.Gx_err = 0;
      }

      private short AV30ErrorCode ;
      private short AV51WsvAmbiente ;
      private short AV56WsvProtocolo ;
      private short AV58WsvTipo ;
      private short A215WsvAmbiente ;
      private short A216WsvProtocolo ;
      private short A872WsvTipo ;
      private int AV55WsvPorta ;
      private int GX_INS37 ;
      private int A219WsvPorta ;
      private long AV52WsvCodigo ;
      private long A214WsvCodigo ;
      private string AV70Pgmname ;
      private string cmdBuffer ;
      private string GXt_char1 ;
      private string Gx_emsg ;
      /// <summary>
      /// Checked after each subroutine call in executePrivate; when true, the run calls cleanup and
      /// returns at that point.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// These n flags make setParameters bind NULL for their column when true; S121 sets all three
      /// to false.
      /// </summary>
      private bool n219WsvPorta ;
      private bool n872WsvTipo ;
      private bool n1000WsvDireccion ;
      /// <summary>
      /// The statement pending for S111; it is empty again after each S111 call that runs one.
      /// </summary>
      private string AV44SQL ;
      private string AV31ErrorDsc ;
      private string AV18DBMS ;
      private string AV8AuxErrorDsc ;
      private string AV53WsvDescricao ;
      private string AV57WsvServidor ;
      private string AV59WsvURLBase ;
      private string AV54WsvDireccion ;
      private string A268WsvDescricao ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private string A1000WsvDireccion ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
   }

   /// <summary>
   /// Statement definitions for the procedure's data store provider: one cursor, index 0, the
   /// TNUC011 insert used by S121.
   /// </summary>
   public class apupd131__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use and wraps cursor 0 as an UpdateCursor, since it writes
      /// and returns no rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so all instances share it; cursorDefinitions fills it only while it is still null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP011V2 ;
            // Nine parameters in the same order as the INSERT's columns, each with its SQL type
            // and size, for example up to 300 characters for WsvDireccion.
            prmP011V2 = new Object[] {
            new Object[] {"@WsvCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@WsvAmbiente",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WsvProtocolo",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WsvServidor",SqlDbType.VarChar,50,0} ,
            new Object[] {"@WsvURLBase",SqlDbType.VarChar,100,0} ,
            new Object[] {"@WsvPorta",SqlDbType.Int,5,0} ,
            new Object[] {"@WsvDescricao",SqlDbType.VarChar,100,0} ,
            new Object[] {"@WsvTipo",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WsvDireccion",SqlDbType.VarChar,300,0}
            };
            def= new CursorDef[] {
                new CursorDef("P011V2", "INSERT INTO [TNUC011]([WsvCodigo], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvDescricao], [WsvTipo], [WsvDireccion]) VALUES(@WsvCodigo, @WsvAmbiente, @WsvProtocolo, @WsvServidor, @WsvURLBase, @WsvPorta, @WsvDescricao, @WsvTipo, @WsvDireccion)", GxErrorMask.GX_NOMASK,prmP011V2)
             };
         }
      }

      /// <summary>
      /// Empty because the only cursor is an insert and reads nothing back.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Maps the 12-entry buffer from S121 onto 9 positional parameters. For the port, parms[5] is
      /// n219WsvPorta; S121 sets it false, so parameter 6 gets parms[6], 443. Parameters 8 and 9
      /// pair flags parms[8] and parms[10] with values parms[9] and parms[11], while parameter 7,
      /// the description, comes straight from parms[7] with no flag.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                     stmt.SetParameter(1, (long)parms[0]);
                     stmt.SetParameter(2, (short)parms[1]);
                     stmt.SetParameter(3, (short)parms[2]);
                     stmt.SetParameter(4, (string)parms[3]);
                     stmt.SetParameter(5, (string)parms[4]);
                     if ( (bool)parms[5] )
                     {
                        stmt.setNull( 6 , SqlDbType.Int );
                     }
                     else
                     {
                        stmt.SetParameter(6, (int)parms[6]);
                     }
                     stmt.SetParameter(7, (string)parms[7]);
                     if ( (bool)parms[8] )
                     {
                        stmt.setNull( 8 , SqlDbType.SmallInt );
                     }
                     else
                     {
                        stmt.SetParameter(8, (short)parms[9]);
                     }
                     if ( (bool)parms[10] )
                     {
                        stmt.setNull( 9 , SqlDbType.VarChar );
                     }
                     else
                     {
                        stmt.SetParameter(9, (string)parms[11]);
                     }
                     break;
         }
      }

   }

}
