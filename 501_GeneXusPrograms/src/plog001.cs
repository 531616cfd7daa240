/*
 * Writes a log entry either to a message queue or to table TNUC010, and lists blacklisted e-mails
 * that match a set of filters. plog001 first gathers runtime details through pnuc055, then asks
 * pnuc308 which path to take. When pnuc308 returns true, S111 fills an SdtSDTLogSistema item and
 * its JSON is published through prabbit001. Otherwise S121 inserts a row through the single insert
 * cursor in plog001__default, retrying with a fresh sequence number when the insert fails. plog002
 * calls plog001 on its own context with the company code, CFE, lot and CAE values set to zero or
 * empty. dp_countblacklistemails runs one filtered cursor and returns a collection with one item
 * per row, each item carrying only the e-mail.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// AV-prefixed fields hold the call's inputs and the values returned by helper procedures.
   /// A-prefixed fields mirror the TNUC010 columns for the insert. Each n-prefixed flag tells the
   /// provider whether its matching nullable column gets NULL.
   /// </summary>
   public class plog001 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores into it, so this
      /// instance owns the connections it later closes.
      /// </summary>
      public plog001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         /* Using data store Dashboards */
         dsDashboards = context.GetDataStore("Dashboards");
         /* Using data store Logs */
         dsLogs = context.GetDataStore("Logs");
         /* Using data store Default */
         dsDefault = context.GetDataStore("Default");
         // Marks this instance as owner, so cleanup closes the context's connections at the end of
         // the run.
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry used by other procedures, such as plog002, that share their context and its
      /// open connections.
      /// </summary>
      public plog001( IGxContext context )
      {
         this.context = context;
         // With IsMain false, cleanup commits and closes cursors but leaves the caller's
         // connections open.
         IsMain = false;
         /* Using data store Dashboards */
         dsDashboards = context.GetDataStore("Dashboards");
         /* Using data store Logs */
         dsLogs = context.GetDataStore("Logs");
         /* Using data store Default */
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs synchronously: copies the twelve arguments into fields, builds the provider, then
      /// writes the entry by the path pnuc308 chooses.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           short aP2_LogCFETipo ,
                           int aP3_LogCFENro ,
                           string aP4_LogCFESerie ,
                           long aP5_LogLotCodigo ,
                           long aP6_LogCAECodigo ,
                           short aP7_LogOrigem ,
                           short aP8_LogErrCodigo ,
                           string aP9_LogErrDescricao ,
                           string aP10_LogObj ,
                           short aP11_LogTipo )
      {
         this.AV20EmpCodigo = aP0_EmpCodigo;
         this.AV21EmpRuc = aP1_EmpRuc;
         this.AV9LogCFETipo = aP2_LogCFETipo;
         this.AV10LogCFENro = aP3_LogCFENro;
         this.AV11LogCFESerie = aP4_LogCFESerie;
         this.AV12LogLotCodigo = aP5_LogLotCodigo;
         this.AV13LogCAECodigo = aP6_LogCAECodigo;
         this.AV14LogOrigem = aP7_LogOrigem;
         this.AV15LogErrCodigo = aP8_LogErrCodigo;
         this.AV16LogErrDescricao = aP9_LogErrDescricao;
         this.AV17LogObj = aP10_LogObj;
         this.AV19LogTipo = aP11_LogTipo;
         // initialize must come before ExecutePrivate because it creates pr_default, which S121
         // needs for the insert, and resets the string and date fields left over from any earlier
         // run on this instance.
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Copies the same twelve arguments as execute, then leaves running to SubmitImpl from the
      /// GXProcedure base instead of calling ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 short aP2_LogCFETipo ,
                                 int aP3_LogCFENro ,
                                 string aP4_LogCFESerie ,
                                 long aP5_LogLotCodigo ,
                                 long aP6_LogCAECodigo ,
                                 short aP7_LogOrigem ,
                                 short aP8_LogErrCodigo ,
                                 string aP9_LogErrDescricao ,
                                 string aP10_LogObj ,
                                 short aP11_LogTipo )
      {
         this.AV20EmpCodigo = aP0_EmpCodigo;
         this.AV21EmpRuc = aP1_EmpRuc;
         this.AV9LogCFETipo = aP2_LogCFETipo;
         this.AV10LogCFENro = aP3_LogCFENro;
         this.AV11LogCFESerie = aP4_LogCFESerie;
         this.AV12LogLotCodigo = aP5_LogLotCodigo;
         this.AV13LogCAECodigo = aP6_LogCAECodigo;
         this.AV14LogOrigem = aP7_LogOrigem;
         this.AV15LogErrCodigo = aP8_LogErrCodigo;
         this.AV16LogErrDescricao = aP9_LogErrDescricao;
         this.AV17LogObj = aP10_LogObj;
         this.AV19LogTipo = aP11_LogTipo;
         SubmitImpl();
      }

      /// <summary>
      /// Both branches end in cleanup, so the commit and cursor close happen whether the entry was
      /// published or inserted.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Fills AV22, AV23, AV24 and AV25. Both the queued item and the table row copy these
         // values.
         new pnuc055(context ).execute( out  AV22LogUidThread, out  AV23LogNomMaquina, out  AV24LogQtdMemoria, out  AV25LogSesId) ;
         GXt_boolean1 = AV28isNuvem;
         // The boolean from pnuc308 alone selects the path: true publishes to the queue and writes
         // no TNUC010 row, false inserts into TNUC010.
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         AV28isNuvem = GXt_boolean1;
         if ( AV28isNuvem )
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // The JSON of the item built by S111 is sent with the two fixed names as arguments.
            // The error code and description that prabbit001 returns are stored in AV29 and AV30.
            new prabbit001(context ).execute( "Logs_DorraVia", "DorraVia", AV32SDTLogSistema.ToJSonString(false, true), out  AV29RabbitErrorCode, out  AV30RabbitErrorDsc) ;
         }
         else
         {
            // The attempt counter is reset here, so the retry limit in S121 applies fresh to every
            // run, even on a reused instance.
            AV27Count = 0;
            /* Execute user subroutine: S121 */
            S121 ();
            // returnInSub is true only when S121 gave up after its attempt limit; this path and
            // the normal one both end in cleanup.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds a new queue item from the call's inputs, the runtime details from pnuc055 and a
      /// timestamp from pnuc140. Nothing is written to the database on this path.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATEINTEGRACAO' Routine */
         returnInSub = false;
         AV32SDTLogSistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
         AV32SDTLogSistema.gxTpr_Empcodigo = AV20EmpCodigo;
         AV32SDTLogSistema.gxTpr_Logruc = AV21EmpRuc;
         AV32SDTLogSistema.gxTpr_Logcfenro = AV10LogCFENro;
         AV32SDTLogSistema.gxTpr_Logcfeserie = AV11LogCFESerie;
         AV32SDTLogSistema.gxTpr_Logcfetipo = AV9LogCFETipo;
         // pnuc140 supplies the log timestamp through an out parameter. A single temporary
         // variable carries it into the item.
         GXt_dtime2 = DateTime.MinValue;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         AV32SDTLogSistema.gxTpr_Logdtahora = GXt_dtime2;
         AV32SDTLogSistema.gxTpr_Logerrcodigo = AV15LogErrCodigo;
         AV32SDTLogSistema.gxTpr_Logerrdescricao = AV16LogErrDescricao;
         AV32SDTLogSistema.gxTpr_Logobj = AV17LogObj;
         AV32SDTLogSistema.gxTpr_Logorigem = AV14LogOrigem;
         AV32SDTLogSistema.gxTpr_Logtipo = AV19LogTipo;
         AV32SDTLogSistema.gxTpr_Logcaecodigo = AV13LogCAECodigo;
         AV32SDTLogSistema.gxTpr_Loglotcodigo = AV12LogLotCodigo;
         AV32SDTLogSistema.gxTpr_Lognommaquina = AV23LogNomMaquina;
         AV32SDTLogSistema.gxTpr_Logqtdmemoria = AV24LogQtdMemoria;
         AV32SDTLogSistema.gxTpr_Loguidthread = AV22LogUidThread;
         AV32SDTLogSistema.gxTpr_Logsesid = AV25LogSesId;
      }

      /// <summary>
      /// Inserts one TNUC010 row. On failure it calls itself again with a new sequence number, and
      /// AV27Count caps the number of attempts.
      /// </summary>
      protected void S121( )
      {
         /* 'INSERT_REGISTRO_LOG' Routine */
         returnInSub = false;
         AV27Count = (short)(AV27Count+1);
         // Trace: the first call raises AV27Count to 1 and inserts. After 50 failed inserts, the
         // 51st call sees 51 > 50, sets returnInSub and returns without inserting. At most 50
         // inserts are attempted.
         if ( AV27Count > 50 )
         {
            returnInSub = true;
            if (true) return;
         }
         // pnuc019 is asked for the next value for TNUC010 on every attempt, so a retry never
         // reuses the sequence number of the insert that failed.
         GXt_int3 = AV8LogSequencial;
         new pnuc019(context ).execute( "TNUC010", out  GXt_int3) ;
         AV8LogSequencial = GXt_int3;
         A202LogSequencial = AV8LogSequencial;
         A203LogCFETipo = AV9LogCFETipo;
         A204LogCFENro = AV10LogCFENro;
         A205LogCFESerie = AV11LogCFESerie;
         A206LogLotCodigo = AV12LogLotCodigo;
         A207LogCAECodigo = AV13LogCAECodigo;
         A208LogOrigem = AV14LogOrigem;
         A209LogErrCodigo = AV15LogErrCodigo;
         A210LogErrDescricao = AV16LogErrDescricao;
         GXt_dtime2 = A211LogDtaHora;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         A211LogDtaHora = GXt_dtime2;
         A212LogObj = AV17LogObj;
         A213LogTipo = AV19LogTipo;
         // A RUC that is empty or only trailing spaces is stored as NULL. For example, "   "
         // right-trims to "" and takes the else branch.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21EmpRuc)) )
         {
            A878LogRuc = AV21EmpRuc;
            n878LogRuc = false;
         }
         else
         {
            // The last assignment wins, so the flag ends true and LogRuc is written as NULL; the
            // "" value is only a placeholder.
            A878LogRuc = "";
            n878LogRuc = false;
            n878LogRuc = true;
         }
         // A company code of 0, which plog002 always passes, is written as NULL rather than 0.
         if ( ! (0==AV20EmpCodigo) )
         {
            A1EmpCodigo = AV20EmpCodigo;
            n1EmpCodigo = false;
         }
         else
         {
            A1EmpCodigo = 0;
            n1EmpCodigo = false;
            n1EmpCodigo = true;
         }
         // The signature date and report sequence columns are always written as NULL by this
         // procedure.
         A949LogRptDtaAssinatura = DateTime.MinValue;
         n949LogRptDtaAssinatura = false;
         n949LogRptDtaAssinatura = true;
         A950LogRptSeq = 0;
         n950LogRptSeq = false;
         n950LogRptSeq = true;
         // Runtime details are always written as values, never as NULL, even when pnuc055 returns
         // an empty name or a zero.
         A1149LogUidThread = AV22LogUidThread;
         n1149LogUidThread = false;
         A1274LogNomMaquina = AV23LogNomMaquina;
         n1274LogNomMaquina = false;
         A1275LogQtdMemoria = AV24LogQtdMemoria;
         n1275LogQtdMemoria = false;
         A1276LogSesId = AV25LogSesId;
         n1276LogSesId = false;
         /*
            INSERT RECORD ON TABLE TNUC010

         */
         pr_default.execute(0, new Object[] {A202LogSequencial, A203LogCFETipo, A204LogCFENro, A205LogCFESerie, A206LogLotCodigo, A207LogCAECodigo, A208LogOrigem, A209LogErrCodigo, A210LogErrDescricao, A211LogDtaHora, A212LogObj, A213LogTipo, n1EmpCodigo, A1EmpCodigo, n878LogRuc, A878LogRuc, n949LogRptDtaAssinatura, A949LogRptDtaAssinatura, n950LogRptSeq, A950LogRptSeq, n1149LogUidThread, A1149LogUidThread, n1274LogNomMaquina, A1274LogNomMaquina, n1275LogQtdMemoria, A1275LogQtdMemoria, n1276LogSesId, A1276LogSesId});
         // The insert just executed passes each nullable value preceded by its n flag, in the same
         // order as the parameter list in plog001__default; changing either side alone misaligns
         // the columns. The status is read after close, and SetUpdated marks TNUC010 as changed in
         // the provider's smart cache.
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("TNUC010") ;
         // A status of 1 is handled as a failed insert: Gx_err and the no-update message are set,
         // then S121 recurses. If every attempt fails, these values from the last failed attempt
         // are still set when ExecutePrivate runs cleanup.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               // Passes the give-up signal from the innermost call outward through each recursive
               // level, so ExecutePrivate sees it.
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            // A successful insert clears the error state, including one left by an earlier failed
            // attempt in the same run.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits through this procedure's provider before closing cursors. For the insert path this
      /// is what makes the TNUC010 row permanent; for the queue path nothing was written.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("plog001",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets strings to "" and dates to DateTime.MinValue, and creates a fresh queue item; S111
      /// replaces that item anyway on the queue path.
      /// </summary>
      public override void initialize( )
      {
         AV23LogNomMaquina = "";
         AV25LogSesId = "";
         AV32SDTLogSistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
         AV30RabbitErrorDsc = "";
         A205LogCFESerie = "";
         A210LogErrDescricao = "";
         A211LogDtaHora = DateTime.MinValue;
         GXt_dtime2 = DateTime.MinValue;
         A212LogObj = "";
         A878LogRuc = "";
         A949LogRptDtaAssinatura = DateTime.MinValue;
         A1274LogNomMaquina = "";
         A1276LogSesId = "";
         Gx_emsg = "";
         // The buffer list has one empty entry because the only cursor is an insert and returns no
         // columns.
         pr_default = new DataStoreProvider(context, new plog001__default(),
            new Object[][] {
             new Object[] {
            }
         }
         );
      }

      private short AV9LogCFETipo ;
      private short AV14LogOrigem ;
      private short AV15LogErrCodigo ;
      private short AV19LogTipo ;
      private short AV29RabbitErrorCode ;
      /// <summary>
      /// Counts insert attempts within one run. It is compared against 50 in S121 and reset to 0 by
      /// ExecutePrivate.
      /// </summary>
      private short AV27Count ;
      private short A203LogCFETipo ;
      private short A208LogOrigem ;
      private short A209LogErrCodigo ;
      private short A213LogTipo ;
      private int AV10LogCFENro ;
      private int GX_INS66 ;
      private int A204LogCFENro ;
      private int A950LogRptSeq ;
      private long AV20EmpCodigo ;
      private long AV12LogLotCodigo ;
      private long AV13LogCAECodigo ;
      private long AV22LogUidThread ;
      private long AV24LogQtdMemoria ;
      private long AV8LogSequencial ;
      private long GXt_int3 ;
      private long A202LogSequencial ;
      private long A206LogLotCodigo ;
      private long A207LogCAECodigo ;
      private long A1EmpCodigo ;
      private long A1149LogUidThread ;
      private long A1275LogQtdMemoria ;
      private string AV21EmpRuc ;
      private string A878LogRuc ;
      private string Gx_emsg ;
      private DateTime A211LogDtaHora ;
      private DateTime GXt_dtime2 ;
      private DateTime A949LogRptDtaAssinatura ;
      private bool AV28isNuvem ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Set by S121 only when it gives up. S111 clears it and never sets it.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The n flags are passed to the insert ahead of their values; true sends NULL for that
      /// column.
      /// </summary>
      private bool n878LogRuc ;
      private bool n1EmpCodigo ;
      private bool n949LogRptDtaAssinatura ;
      private bool n950LogRptSeq ;
      private bool n1149LogUidThread ;
      private bool n1274LogNomMaquina ;
      private bool n1275LogQtdMemoria ;
      private bool n1276LogSesId ;
      private string AV11LogCFESerie ;
      private string AV16LogErrDescricao ;
      private string AV17LogObj ;
      private string AV23LogNomMaquina ;
      private string AV25LogSesId ;
      private string AV30RabbitErrorDsc ;
      private string A205LogCFESerie ;
      private string A210LogErrDescricao ;
      private string A212LogObj ;
      private string A1274LogNomMaquina ;
      private string A1276LogSesId ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTLogSistema_SDTLogSistemaItem AV32SDTLogSistema ;
      /// <summary>
      /// Created in initialize around plog001__default. It runs the insert, reports its status and
      /// takes part in the commit in cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds the one parameterized INSERT that plog001 runs through cursor index 0.
   /// </summary>
   public class plog001__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Definitions are built before the cursor array, because UpdateCursor wraps def[0].
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so all instances share one definition array, built by the first call to
      /// getCursors.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check builds the definitions only once. Later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmP00CS2;
            // Twenty parameters: twelve that are never NULL, then eight marked Nullable, matching
            // the value and flag pairs in the object array plog001 passes. The lengths here bound
            // each value, for example 2 for LogCFESerie and 12 for LogRuc.
            prmP00CS2 = new Object[] {
            new ParDef("@LogSequencial",GXType.Int64,10,0) ,
            new ParDef("@LogCFETipo",GXType.Int16,3,0) ,
            new ParDef("@LogCFENro",GXType.Int32,7,0) ,
            new ParDef("@LogCFESerie",GXType.VarChar,2,0) ,
            new ParDef("@LogLotCodigo",GXType.Int64,10,0) ,
            new ParDef("@LogCAECodigo",GXType.Int64,10,0) ,
            new ParDef("@LogOrigem",GXType.Int16,2,0) ,
            new ParDef("@LogErrCodigo",GXType.Int16,3,0) ,
            new ParDef("@LogErrDescricao",GXType.VarChar,5000,0) ,
            new ParDef("@LogDtaHora",GXType.DateTime2,8,8) ,
            new ParDef("@LogObj",GXType.VarChar,100,0) ,
            new ParDef("@LogTipo",GXType.Int16,1,0) ,
            new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@LogRuc",GXType.Char,12,0){Nullable=true} ,
            new ParDef("@LogRptDtaAssinatura",GXType.DateTime,8,0){Nullable=true} ,
            new ParDef("@LogRptSeq",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@LogUidThread",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@LogNomMaquina",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@LogQtdMemoria",GXType.Int64,18,0){Nullable=true} ,
            new ParDef("@LogSesId",GXType.VarChar,40,0){Nullable=true}
            } ;
            // The column list, the VALUES placeholders and the parameter array all use the same
            // order. Adding a column means updating all three, plus the object array in
            // plog001.S121.
            def= new CursorDef[] {
                new CursorDef("P00CS2", "INSERT INTO [TNUC010]([LogSequencial], [LogCFETipo], [LogCFENro], [LogCFESerie], [LogLotCodigo], [LogCAECodigo], [LogOrigem], [LogErrCodigo], [LogErrDescricao], [LogDtaHora], [LogObj], [LogTipo], [EmpCodigo], [LogRuc], [LogRptDtaAssinatura], [LogRptSeq], [LogUidThread], [LogNomMaquina], [LogQtdMemoria], [LogSesId]) VALUES(@LogSequencial, @LogCFETipo, @LogCFENro, @LogCFESerie, @LogLotCodigo, @LogCAECodigo, @LogOrigem, @LogErrCodigo, @LogErrDescricao, @LogDtaHora, @LogObj, @LogTipo, @EmpCodigo, @LogRuc, @LogRptDtaAssinatura, @LogRptSeq, @LogUidThread, @LogNomMaquina, @LogQtdMemoria, @LogSesId)", GxErrorMask.GX_NOMASK,prmP00CS2)
             };
         }
      }

      /// <summary>
      /// Empty because the insert returns no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

   /// <summary>
   /// Thin entry point for entries that have no CFE, lot or CAE context. It keeps no database state
   /// of its own and delegates everything to plog001.
   /// </summary>
   public class plog002 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns a new context. No data store fields are kept here
      /// because plog001 looks them up itself.
      /// </summary>
      public plog002( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context. That context is then handed on to plog001.
      /// </summary>
      public plog002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies six arguments and runs plog001 synchronously through ExecutePrivate.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           short aP1_LogOrigem ,
                           short aP2_LogErrCodigo ,
                           string aP3_LogErrDescricao ,
                           string aP4_LogObj ,
                           short aP5_LogTipo )
      {
         this.AV21EmpRuc = aP0_EmpRuc;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Same copy as execute, but running is left to SubmitImpl from the base class.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_LogOrigem ,
                                 short aP2_LogErrCodigo ,
                                 string aP3_LogErrDescricao ,
                                 string aP4_LogObj ,
                                 short aP5_LogTipo )
      {
         this.AV21EmpRuc = aP0_EmpRuc;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Company code 0, CFE type and number 0, series "", and lot and CAE 0 are passed. In
         // plog001, company code 0 becomes NULL while the other zeros and "" are stored as they
         // are.
         new plog001(context ).execute(  0,  AV21EmpRuc,  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
         cleanup();
      }

      /// <summary>
      /// No commit here. The row, if any, was committed by plog001's own cleanup before control
      /// returns.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
      }

      private short AV14LogOrigem ;
      private short AV15LogErrCodigo ;
      private short AV19LogTipo ;
      private string AV21EmpRuc ;
      private string AV16LogErrDescricao ;
      private string AV17LogObj ;
   }

}

namespace GeneXus.Programs.blacklistemails {
   /// <summary>
   /// Runs one filtered query and returns its rows as a collection in which each item carries only
   /// BlkEmail.
   /// </summary>
   public class dp_countblacklistemails : GXProcedure
   {
      /// <summary>
      /// Standalone entry that owns a new context and closes its connections in cleanup.
      /// </summary>
      public dp_countblacklistemails( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         /* Using data store Dashboards */
         dsDashboards = context.GetDataStore("Dashboards");
         /* Using data store Logs */
         dsLogs = context.GetDataStore("Logs");
         /* Using data store Default */
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context. With IsMain false, cleanup leaves its connections open.
      /// </summary>
      public dp_countblacklistemails( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         /* Using data store Dashboards */
         dsDashboards = context.GetDataStore("Dashboards");
         /* Using data store Logs */
         dsLogs = context.GetDataStore("Logs");
         /* Using data store Default */
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Takes an e-mail, a registration date range, a type, a state and a whitelist value. The
      /// result is a new collection, which is empty when no row matches.
      /// </summary>
      public void execute( string aP0_BlkEmail ,
                           DateTime aP1_filtroIniBlkFechaRegistro ,
                           DateTime aP2_filtroFinBlkFechaRegistro ,
                           short aP3_BlkTipo ,
                           string aP4_BlkEstado ,
                           string aP5_BlkWhiteList ,
                           out GXBaseCollection<SdtSDTEmailsBlackList_item> aP6_Gxm2rootcol )
      {
         this.AV5BlkEmail = aP0_BlkEmail;
         this.AV9filtroIniBlkFechaRegistro = aP1_filtroIniBlkFechaRegistro;
         this.AV10filtroFinBlkFechaRegistro = aP2_filtroFinBlkFechaRegistro;
         this.AV6BlkTipo = aP3_BlkTipo;
         this.AV7BlkEstado = aP4_BlkEstado;
         this.AV8BlkWhiteList = aP5_BlkWhiteList;
         // A fresh collection is created on every call, so results never carry over between runs
         // on the same instance.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTEmailsBlackList_item>( context, "item", "") ;
         initialize();
         ExecutePrivate();
         aP6_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Function form: execute stores the collection in the field aP6_Gxm2rootcol, which then
      /// holds the same object that is returned here.
      /// </summary>
      public GXBaseCollection<SdtSDTEmailsBlackList_item> executeUdp( string aP0_BlkEmail ,
                                                                      DateTime aP1_filtroIniBlkFechaRegistro ,
                                                                      DateTime aP2_filtroFinBlkFechaRegistro ,
                                                                      short aP3_BlkTipo ,
                                                                      string aP4_BlkEstado ,
                                                                      string aP5_BlkWhiteList )
      {
         execute(aP0_BlkEmail, aP1_filtroIniBlkFechaRegistro, aP2_filtroFinBlkFechaRegistro, aP3_BlkTipo, aP4_BlkEstado, aP5_BlkWhiteList, out aP6_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// The collection is created and handed to the caller as soon as SubmitImpl returns. Its
      /// contents depend on when the submitted work fills it.
      /// </summary>
      public void executeSubmit( string aP0_BlkEmail ,
                                 DateTime aP1_filtroIniBlkFechaRegistro ,
                                 DateTime aP2_filtroFinBlkFechaRegistro ,
                                 short aP3_BlkTipo ,
                                 string aP4_BlkEstado ,
                                 string aP5_BlkWhiteList ,
                                 out GXBaseCollection<SdtSDTEmailsBlackList_item> aP6_Gxm2rootcol )
      {
         this.AV5BlkEmail = aP0_BlkEmail;
         this.AV9filtroIniBlkFechaRegistro = aP1_filtroIniBlkFechaRegistro;
         this.AV10filtroFinBlkFechaRegistro = aP2_filtroFinBlkFechaRegistro;
         this.AV6BlkTipo = aP3_BlkTipo;
         this.AV7BlkEstado = aP4_BlkEstado;
         this.AV8BlkWhiteList = aP5_BlkWhiteList;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTEmailsBlackList_item>( context, "item", "") ;
         SubmitImpl();
         aP6_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // The six filter values and the current-row attribute fields go to dynParam before the
         // cursor opens. The int array is passed along with them as given.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV10filtroFinBlkFechaRegistro ,
                                              AV9filtroIniBlkFechaRegistro ,
                                              AV8BlkWhiteList ,
                                              AV7BlkEstado ,
                                              AV6BlkTipo ,
                                              AV5BlkEmail ,
                                              A2071BlkFechaRegistro ,
                                              A2200BlkWhiteList ,
                                              A2197BlkEstado ,
                                              A2069BlkTipo ,
                                              A2068BlkEmail } ,
                                              new int[]{
                                              8, 8, 2, 8, 2, 10
                                              }
         });
         /* Using cursor P002H2 */
         pr_default.execute(0, new Object[] {AV10filtroFinBlkFechaRegistro, AV9filtroIniBlkFechaRegistro, AV8BlkWhiteList, AV7BlkEstado, AV6BlkTipo, AV5BlkEmail});
         // Reads rows until the provider reports status 101, which this loop treats as the end of
         // the result set. readNext refills the P002H2 buffers each pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each buffer is a one-element array that the provider overwrites per row, so only
            // index 0 is read.
            A2068BlkEmail = P002H2_A2068BlkEmail[0];
            A2069BlkTipo = P002H2_A2069BlkTipo[0];
            n2069BlkTipo = P002H2_n2069BlkTipo[0];
            A2197BlkEstado = P002H2_A2197BlkEstado[0];
            A2200BlkWhiteList = P002H2_A2200BlkWhiteList[0];
            A2071BlkFechaRegistro = P002H2_A2071BlkFechaRegistro[0];
            // A new item per row. Adding it before its e-mail is set is harmless, since the
            // collection holds a reference to the same object.
            Gxm1sdtemailsblacklist = new SdtSDTEmailsBlackList_item(context);
            Gxm2rootcol.Add(Gxm1sdtemailsblacklist, 0);
            Gxm1sdtemailsblacklist.gxTpr_Blkemail = A2068BlkEmail;
            pr_default.readNext(0);
         }
         // Closes the cursor before cleanup, including when no row matched.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the one-element buffers and registers them with the provider in the order the
      /// cursor returns its columns. initialize must run before ExecutePrivate, which execute
      /// ensures.
      /// </summary>
      public override void initialize( )
      {
         A2071BlkFechaRegistro = DateTime.MinValue;
         A2200BlkWhiteList = "";
         A2197BlkEstado = "";
         A2068BlkEmail = "";
         P002H2_A2068BlkEmail = new string[] {""} ;
         P002H2_A2069BlkTipo = new short[1] ;
         P002H2_n2069BlkTipo = new bool[] {false} ;
         P002H2_A2197BlkEstado = new string[] {""} ;
         P002H2_A2200BlkWhiteList = new string[] {""} ;
         P002H2_A2071BlkFechaRegistro = new DateTime[] {DateTime.MinValue} ;
         Gxm1sdtemailsblacklist = new SdtSDTEmailsBlackList_item(context);
         // The buffer order here must match the column order of cursor P002H2, or the values land
         // in the wrong fields.
         pr_default = new DataStoreProvider(context, new dp_countblacklistemails__default(),
            new Object[][] {
                new Object[] {
               P002H2_A2068BlkEmail, P002H2_A2069BlkTipo, P002H2_n2069BlkTipo, P002H2_A2197BlkEstado, P002H2_A2200BlkWhiteList, P002H2_A2071BlkFechaRegistro
               }
            }
         );
      }

      private short AV6BlkTipo ;
      private short A2069BlkTipo ;
      private DateTime AV9filtroIniBlkFechaRegistro ;
      private DateTime AV10filtroFinBlkFechaRegistro ;
      private DateTime A2071BlkFechaRegistro ;
      private bool n2069BlkTipo ;
      private string AV5BlkEmail ;
      private string AV7BlkEstado ;
      private string AV8BlkWhiteList ;
      private string A2200BlkWhiteList ;
      private string A2197BlkEstado ;
      private string A2068BlkEmail ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTEmailsBlackList_item> Gxm2rootcol ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Per-row output buffers shared with pr_default. Their contents are only valid until the
      /// next readNext.
      /// </summary>
      private string[] P002H2_A2068BlkEmail ;
      private short[] P002H2_A2069BlkTipo ;
      private bool[] P002H2_n2069BlkTipo ;
      private string[] P002H2_A2197BlkEstado ;
      private string[] P002H2_A2200BlkWhiteList ;
      private DateTime[] P002H2_A2071BlkFechaRegistro ;
      private SdtSDTEmailsBlackList_item Gxm1sdtemailsblacklist ;
      /// <summary>
      /// Target of the out argument in executeUdp.
      /// </summary>
      private GXBaseCollection<SdtSDTEmailsBlackList_item> aP6_Gxm2rootcol ;
   }

}
