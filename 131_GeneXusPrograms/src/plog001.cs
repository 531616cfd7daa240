/*
 * Records one log event in one of two ways, chosen at run time by the boolean that pnuc308
 * returns. When it is true, S111 packs the event into an SdtSDTLogSistema_SDTLogSistemaItem, and
 * its JSON is sent through prabbit001. Otherwise S121 inserts a row into table TNUC010 through
 * cursor P00CS2, retrying with a fresh sequence number when the insert reports status 1. Both
 * paths first call pnuc055 for the thread, machine, memory and session values, and take their
 * timestamp from pnuc140. The AV fields carry the caller's arguments into the parameterless
 * subroutines, and returnInSub is how a subroutine tells its caller to stop; every path ends in
 * cleanup, which commits the data stores.
 */
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
    public class plog001 : GXProcedure
    {
        /// <summary>
        /// Standalone use: builds its own context and loads the data stores, and IsMain set to true
        /// makes cleanup close the connections afterwards.
        /// </summary>
        public plog001( )
        {
            context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores( context);
            dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
      }
        /// <summary>
        /// Nested use: shares the caller's context, so with IsMain false cleanup leaves those
        /// connections open, although cleanup still calls CommitDataStores on that shared context.
        /// </summary>
        public plog001(IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Copies the twelve arguments into fields, because ExecutePrivate, S111 and S121 take no
        /// parameters and read these fields instead. initialize must run before ExecutePrivate so
        /// that pr_default and the string and date fields exist.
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
         AV20EmpCodigo = aP0_EmpCodigo;
         AV21EmpRuc = aP1_EmpRuc;
         AV9LogCFETipo = aP2_LogCFETipo;
         AV10LogCFENro = aP3_LogCFENro;
         AV11LogCFESerie = aP4_LogCFESerie;
         AV12LogLotCodigo = aP5_LogLotCodigo;
         AV13LogCAECodigo = aP6_LogCAECodigo;
         AV14LogOrigem = aP7_LogOrigem;
         AV15LogErrCodigo = aP8_LogErrCodigo;
         AV16LogErrDescricao = aP9_LogErrDescricao;
         AV17LogObj = aP10_LogObj;
         AV19LogTipo = aP11_LogTipo;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Makes the same field copy as execute, but hands the run to SubmitImpl instead of calling
      /// initialize and ExecutePrivate here.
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
         AV20EmpCodigo = aP0_EmpCodigo;
         AV21EmpRuc = aP1_EmpRuc;
         AV9LogCFETipo = aP2_LogCFETipo;
         AV10LogCFENro = aP3_LogCFENro;
         AV11LogCFESerie = aP4_LogCFESerie;
         AV12LogLotCodigo = aP5_LogLotCodigo;
         AV13LogCAECodigo = aP6_LogCAECodigo;
         AV14LogOrigem = aP7_LogOrigem;
         AV15LogErrCodigo = aP8_LogErrCodigo;
         AV16LogErrDescricao = aP9_LogErrDescricao;
         AV17LogObj = aP10_LogObj;
         AV19LogTipo = aP11_LogTipo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // pnuc055 fills the thread id, machine name, memory amount and session id through out
         // parameters, and both branches copy these four values into the event.
         new pnuc055(context ).execute( out  AV22LogUidThread, out  AV23LogNomMaquina, out  AV24LogQtdMemoria, out  AV25LogSesId) ;
         GXt_boolean1 = AV28isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         AV28isNuvem = GXt_boolean1;
         // When the flag is set, no row is written to TNUC010; the event only exists as the
         // message sent to the "Logs_DorraVia" queue.
         if ( AV28isNuvem )
         {
            // S111 leaves returnInSub false, so execution always continues to the send.
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            // Sends the JSON of the item built by S111 under the names "Logs_DorraVia" and
            // "DorraVia". The error code and description come back in AV29RabbitErrorCode and
            // AV30RabbitErrorDsc, and the method goes on to cleanup whatever they hold.
            new prabbit001(context ).execute(  "Logs_DorraVia",  "DorraVia",  AV32SDTLogSistema.ToJSonString(false, true), out  AV29RabbitErrorCode, out  AV30RabbitErrorDsc) ;
         }
         else
         {
            // The counter must be reset before the first S121 call, because S121 increments it on
            // every attempt, including each retry it makes of itself, and stops after 50.
            AV27Count = 0;
            S121 ();
            // returnInSub is true here only when the 50-attempt limit was reached; cleanup still
            // runs and commits before the return.
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds the event object for the queue from the caller's arguments, a timestamp from
      /// pnuc140 and the four values from pnuc055. EmpCodigo and EmpRuc are copied as given,
      /// without the zero and blank checks that S121 applies.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         // A new item is created each time, so nothing from an earlier call on this instance is
         // left in it.
         AV32SDTLogSistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
         AV32SDTLogSistema.gxTpr_Empcodigo = AV20EmpCodigo;
         AV32SDTLogSistema.gxTpr_Logruc = AV21EmpRuc;
         AV32SDTLogSistema.gxTpr_Logcfenro = AV10LogCFENro;
         AV32SDTLogSistema.gxTpr_Logcfeserie = AV11LogCFESerie;
         AV32SDTLogSistema.gxTpr_Logcfetipo = AV9LogCFETipo;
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
      /// Inserts one TNUC010 row and calls itself again when the insert reports status 1; each call
      /// takes a new sequence number and a new timestamp. Trace: if the first two inserts report
      /// status 1 and the third succeeds, AV27Count goes 1, 2, 3 and Gx_err ends at 0. If every
      /// insert reports status 1, the 51st call sees AV27Count 51, sets returnInSub, and every
      /// level returns with it still true.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         AV27Count = (short)(AV27Count+1);
         // The guard runs before any work is done, so at most 50 inserts are attempted per
         // ExecutePrivate call.
         if ( AV27Count > 50 )
         {
            returnInSub = true;
            if (true) return;
         }
         GXt_int3 = AV8LogSequencial;
         // pnuc019 receives the table name "TNUC010" and returns the value used as LogSequencial,
         // the first column of the insert.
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
         // The timestamp is taken anew on each attempt, so a retried row carries the time of the
         // retry.
         GXt_dtime2 = A211LogDtaHora;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         A211LogDtaHora = GXt_dtime2;
         A212LogObj = AV17LogObj;
         A213LogTipo = AV19LogTipo;
         // A RUC that is empty or only spaces is stored as NULL: setting n878LogRuc to true, which
         // is passed just before the value, marks the nullable @LogRuc parameter as null.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21EmpRuc)) )
         {
            A878LogRuc = AV21EmpRuc;
            n878LogRuc = false;
         }
         else
         {
            A878LogRuc = "";
            n878LogRuc = true;
         }
         // EmpCodigo 0 is likewise stored as NULL; any other value, negatives included, is stored
         // as it is.
         if ( AV20EmpCodigo != 0 )
         {
            A1EmpCodigo = AV20EmpCodigo;
            n1EmpCodigo = false;
         }
         else
         {
            A1EmpCodigo = 0;
            n1EmpCodigo = true;
         }
         // These two columns are always written as NULL by this procedure.
         A949LogRptDtaAssinatura = DateTime.MinValue;
         n949LogRptDtaAssinatura = true;
         A950LogRptSeq = 0;
         n950LogRptSeq = true;
         // The four values from pnuc055 are always marked non-null, even when a string is empty.
         A1149LogUidThread = AV22LogUidThread;
         n1149LogUidThread = false;
         A1274LogNomMaquina = AV23LogNomMaquina;
         n1274LogNomMaquina = false;
         A1275LogQtdMemoria = AV24LogQtdMemoria;
         n1275LogQtdMemoria = false;
         A1276LogSesId = AV25LogSesId;
         n1276LogSesId = false;
         /* Using cursor P00CS2 */
         pr_default.execute(0, new Object[] {A202LogSequencial, A203LogCFETipo, A204LogCFENro, A205LogCFESerie, A206LogLotCodigo, A207LogCAECodigo, A208LogOrigem, A209LogErrCodigo, A210LogErrDescricao, A211LogDtaHora, A212LogObj, A213LogTipo, n1EmpCodigo, A1EmpCodigo, n878LogRuc, A878LogRuc, n949LogRptDtaAssinatura, A949LogRptDtaAssinatura, n950LogRptSeq, A950LogRptSeq, n1149LogUidThread, A1149LogUidThread, n1274LogNomMaquina, A1274LogNomMaquina, n1275LogQtdMemoria, A1275LogQtdMemoria, n1276LogSesId, A1276LogSesId});
         // The cursor is closed and TNUC010 is marked as updated in the smart cache before the
         // status is checked, whatever the outcome.
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("TNUC010") ;
         // Status 1 is the only outcome that is retried. It sets Gx_err to 1 and the GXM_noupdate
         // message before the next attempt, and a later success resets both.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            // The recursion depth equals the number of attempts, so it is bounded by the
            // 50-attempt limit.
            S121 ();
            if (returnInSub)
            {
               returnInSub = true;
               return;
            }
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits the data stores under the name plog001 on every path, including after the queue
      /// send and after giving up at 50 attempts, and then closes the cursors. Connections are
      /// closed only for a standalone run.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "plog001",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the string and date fields and builds pr_default with plog001__default, whose
      /// single cursor is the insert; the empty inner array means the insert has no result buffers.
      /// </summary>
      public override void initialize( )
      {
         AV23LogNomMaquina = "";
         AV25LogSesId = "";
         AV32SDTLogSistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
         AV30RabbitErrorDsc = "";
         A205LogCFESerie = "";
         A210LogErrDescricao = "";
         A211LogDtaHora = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         A212LogObj = "";
         A878LogRuc = "";
         A949LogRptDtaAssinatura = (DateTime)(DateTime.MinValue);
         A1274LogNomMaquina = "";
         A1276LogSesId = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new plog001__default(),
            new Object[][ ]
            {
               new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// AV fields hold the call's arguments and working values, and A fields hold the column
      /// values bound to the insert. Each n flag marks whether the matching A value is written as
      /// NULL.
      /// </summary>
      private short AV9LogCFETipo ;
      private short AV14LogOrigem ;
      private short AV15LogErrCodigo ;
      private short AV19LogTipo ;
      private short AV29RabbitErrorCode ;
      /// <summary>
      /// Attempt counter for S121, reset to 0 in ExecutePrivate.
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
      private string AV11LogCFESerie ;
      private string AV21EmpRuc ;
      private string AV16LogErrDescricao ;
      private string A205LogCFESerie ;
      private string A878LogRuc ;
      private string A210LogErrDescricao ;
      private string Gx_emsg ;
      private DateTime A211LogDtaHora ;
      private DateTime GXt_dtime2 ;
      private DateTime A949LogRptDtaAssinatura ;
      private bool AV28isNuvem ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// A subroutine sets this to tell its caller to return at once, and each subroutine clears it
      /// on entry.
      /// </summary>
      private bool returnInSub ;
      private bool n878LogRuc ;
      private bool n1EmpCodigo ;
      private bool n949LogRptDtaAssinatura ;
      private bool n950LogRptSeq ;
      private bool n1149LogUidThread ;
      private bool n1274LogNomMaquina ;
      private bool n1275LogQtdMemoria ;
      private bool n1276LogSesId ;
      private string AV17LogObj ;
      private string AV23LogNomMaquina ;
      private string AV25LogSesId ;
      private string AV30RabbitErrorDsc ;
      private string A212LogObj ;
      private string A1274LogNomMaquina ;
      private string A1276LogSesId ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTLogSistema_SDTLogSistemaItem AV32SDTLogSistema ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Supplies the cursor definitions for pr_default; cursor 0 is an UpdateCursor that carries the
   /// insert.
   /// </summary>
   public class plog001__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and shared by all
      /// instances after that.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CS2;
            // The parameter order must match the order of values in the Object[] that S121 passes,
            // where each Nullable parameter's value is preceded by its n flag. Sizes such as 2 for
            // @LogCFESerie and 5000 for @LogErrDescricao are the declared widths.
            prmP00CS2 = new Object[] {
            new ParDef("@LogSequencial",GXType.Decimal,10,0) ,
            new ParDef("@LogCFETipo",GXType.Int16,3,0) ,
            new ParDef("@LogCFENro",GXType.Int32,7,0) ,
            new ParDef("@LogCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@LogLotCodigo",GXType.Decimal,10,0) ,
            new ParDef("@LogCAECodigo",GXType.Decimal,10,0) ,
            new ParDef("@LogOrigem",GXType.Int16,2,0) ,
            new ParDef("@LogErrCodigo",GXType.Int16,3,0) ,
            new ParDef("@LogErrDescricao",GXType.NVarChar,5000,0) ,
            new ParDef("@LogDtaHora",GXType.DateTime,8,8) ,
            new ParDef("@LogObj",GXType.NVarChar,100,0) ,
            new ParDef("@LogTipo",GXType.Int16,1,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@LogRuc",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@LogRptDtaAssinatura",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@LogRptSeq",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@LogUidThread",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@LogNomMaquina",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@LogQtdMemoria",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@LogSesId",GXType.NVarChar,40,0){Nullable=true}
            };
            def = new CursorDef[] {
                new CursorDef("P00CS2", "INSERT INTO [TNUC010]([LogSequencial], [LogCFETipo], [LogCFENro], [LogCFESerie], [LogLotCodigo], [LogCAECodigo], [LogOrigem], [LogErrCodigo], [LogErrDescricao], [LogDtaHora], [LogObj], [LogTipo], [EmpCodigo], [LogRuc], [LogRptDtaAssinatura], [LogRptSeq], [LogUidThread], [LogNomMaquina], [LogQtdMemoria], [LogSesId]) VALUES(@LogSequencial, @LogCFETipo, @LogCFENro, @LogCFESerie, @LogLotCodigo, @LogCAECodigo, @LogOrigem, @LogErrCodigo, @LogErrDescricao, @LogDtaHora, @LogObj, @LogTipo, @EmpCodigo, @LogRuc, @LogRptDtaAssinatura, @LogRptSeq, @LogUidThread, @LogNomMaquina, @LogQtdMemoria, @LogSesId)", GxErrorMask.GX_NOMASK,prmP00CS2)
             };
         }
      }

      /// <summary>
      /// Left empty because the insert returns no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

}
