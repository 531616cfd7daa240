/*
 * Writes one row to the TNUC010 log table from twelve caller-supplied values plus four runtime
 * values returned by pnuc055. execute copies the arguments into fields and runs initialize, which
 * builds the data store provider around plog001__default. It then runs executePrivate, which calls
 * the 'UPDLOG' routine S111. S111 draws a sequence number from pnuc019, fills the row fields and
 * runs the single INSERT cursor; when the insert reports status 1 it calls itself again, up to 50
 * attempts in total. cleanup then commits the data stores and, for a standalone instance, closes
 * connections. plog001__default holds the INSERT statement, its parameter metadata and the mapping
 * from the value array to SQL parameters.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.Ado;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Mime;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
using System.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class plog001 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: own context and Default data store, and IsMain true makes cleanup close
      /// connections after the commit.
      /// </summary>
      public plog001( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and Default data store, and cleanup does not
      /// close the caller's connections.
      /// </summary>
      public plog001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The arguments go into the AV fields before initialize runs. initialize resets only the row
      /// fields, the pnuc055 outputs, Gx_emsg and the provider, so these values survive into S111.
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
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the same insert on a thread-pool thread with a new instance; this call returns at
      /// once and gives no result or error back to the caller.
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
         plog001 stateinfo = new plog001();
         stateinfo.AV20EmpCodigo = aP0_EmpCodigo;
         stateinfo.AV21EmpRuc = aP1_EmpRuc;
         stateinfo.AV9LogCFETipo = aP2_LogCFETipo;
         stateinfo.AV10LogCFENro = aP3_LogCFENro;
         stateinfo.AV11LogCFESerie = aP4_LogCFESerie;
         stateinfo.AV12LogLotCodigo = aP5_LogLotCodigo;
         stateinfo.AV13LogCAECodigo = aP6_LogCAECodigo;
         stateinfo.AV14LogOrigem = aP7_LogOrigem;
         stateinfo.AV15LogErrCodigo = aP8_LogErrCodigo;
         stateinfo.AV16LogErrDescricao = aP9_LogErrDescricao;
         stateinfo.AV17LogObj = aP10_LogObj;
         stateinfo.AV19LogTipo = aP11_LogTipo;
         stateinfo.context.SetSubmitInitialConfig(context);
         stateinfo.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), stateinfo);
      }

      /// <summary>
      /// A failure on the worker thread is written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((plog001)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão " + "1.70.0.0 " + "-", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The four runtime values are fetched once per run and reused unchanged on every retry
         // inside S111.
         new pnuc055(context ).execute( out  AV22LogUidThread, out  AV23LogNomMaquina, out  AV24LogQtdMemoria, out  AV25LogSesId) ;
         // Count must start at 0 before the first S111 call because it is the only bound on the
         // recursive retries.
         AV27Count = 0;
         /* Execute user subroutine: 'UPDLOG' */
         S111 ();
         // returnInSub is set only when the attempt limit is passed; both paths end in cleanup, so
         // the commit runs either way.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Builds the TNUC010 row from the AV fields and inserts it. After status 1 it retries by
      /// calling itself, and each retry redoes every step below, including a new sequence request
      /// and a new timestamp.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDLOG' Routine */
         AV27Count = (short)(AV27Count+1);
         // Trace: the first call makes Count 1, and after 50 inserts that report status 1 the 51st
         // call makes it 51, sets returnInSub and returns without inserting. At most 50 inserts
         // are tried.
         if ( AV27Count > 50 )
         {
            returnInSub = true;
            if (true) return;
         }
         // GXt_int1 is the temporary for pnuc019's out value; the sequence for the table name
         // TNUC010 is requested again on every attempt.
         GXt_int1 = AV8LogSequencial;
         new pnuc019(context ).execute(  "TNUC010", out  GXt_int1) ;
         AV8LogSequencial = GXt_int1;
         A202LogSequencial = AV8LogSequencial;
         A203LogCFETipo = AV9LogCFETipo;
         A204LogCFENro = AV10LogCFENro;
         A205LogCFESerie = AV11LogCFESerie;
         A206LogLotCodigo = AV12LogLotCodigo;
         A207LogCAECodigo = AV13LogCAECodigo;
         A208LogOrigem = AV14LogOrigem;
         A209LogErrCodigo = AV15LogErrCodigo;
         A210LogErrDescricao = AV16LogErrDescricao;
         // The log timestamp comes from pnuc140 rather than from the system clock, and it is taken
         // again on each attempt.
         GXt_dtime2 = A211LogDtaHora;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         A211LogDtaHora = GXt_dtime2;
         A212LogObj = AV17LogObj;
         A213LogTipo = AV19LogTipo;
         // A blank or all-space RUC ends with its null flag true, so setParameters writes NULL for
         // parameter 14 and the empty string is never stored.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21EmpRuc)) )
         {
            A878LogRuc = AV21EmpRuc;
            n878LogRuc = false;
         }
         else
         {
            A878LogRuc = "";
            n878LogRuc = false;
            n878LogRuc = true;
         }
         // A company code of 0 is treated as absent and stored as NULL through parameter 13.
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
         // Signature date and report sequence are always inserted as NULL; the placeholder values
         // are ignored because their null flags end true.
         A949LogRptDtaAssinatura = DateTime.MinValue;
         n949LogRptDtaAssinatura = false;
         n949LogRptDtaAssinatura = true;
         A950LogRptSeq = 0;
         n950LogRptSeq = false;
         n950LogRptSeq = true;
         // These four fields always have their null flag false, so they are written even when
         // empty or zero.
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
         // Cursor 0 is closed right after the insert runs, but its status is still read below; the
         // commit happens only in cleanup.
         pr_default.close(0);
         // The table is flagged as changed in the smart cache before the status check, so this
         // happens after every attempt, failed ones included.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC010") ;
         // Status 1 sets Gx_err to 1 and the GXM_noupdate message, then retries. Returning after
         // the recursive call unwinds this frame once the limit has been hit.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            /* Execute user subroutine: 'UPDLOG' */
            S111 ();
            if (returnInSub) return;
         }
         else
         {
            // Success clears the error state that an earlier failed attempt may have left.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits under the name plog001 before connections are closed; this is the point where the
      /// inserted row is committed.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "plog001",pr_default);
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
      /// Must run before S111, because cursor 0 is executed through the pr_default provider created
      /// here.
      /// </summary>
      public override void initialize( )
      {
         AV23LogNomMaquina = "";
         AV25LogSesId = "";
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
         // The single empty inner array is cursor 0's result buffer, left empty because the INSERT
         // returns no columns.
         pr_default = new DataStoreProvider(context, new plog001__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9LogCFETipo ;
      private short AV14LogOrigem ;
      private short AV15LogErrCodigo ;
      private short AV19LogTipo ;
      /// <summary>
      /// Attempt counter for S111; it is a short because the limit is only 50.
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
      private long GXt_int1 ;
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
      /// <summary>
      /// Set by S111 when the attempt limit is passed, telling each caller up the chain to stop.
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
      private string AV11LogCFESerie ;
      private string AV16LogErrDescricao ;
      private string AV17LogObj ;
      private string AV23LogNomMaquina ;
      private string AV25LogSesId ;
      private string A205LogCFESerie ;
      private string A210LogErrDescricao ;
      private string A212LogObj ;
      private string A1274LogNomMaquina ;
      private string A1276LogSesId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursor helper for plog001: defines the one INSERT cursor and binds its parameters.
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
      /// Static, so it is shared by all instances and built only on the first getCursors call, when
      /// it is still null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CS2 ;
            // Each entry gives the parameter name, its SQL type and two size figures; the order
            // matches the VALUES list and the positions used in setParameters.
            prmP00CS2 = new Object[] {
            new Object[] {"@LogSequencial",SqlDbType.Decimal,10,0} ,
            new Object[] {"@LogCFETipo",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@LogCFENro",SqlDbType.Int,7,0} ,
            new Object[] {"@LogCFESerie",SqlDbType.VarChar,2,0} ,
            new Object[] {"@LogLotCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@LogCAECodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@LogOrigem",SqlDbType.SmallInt,2,0} ,
            new Object[] {"@LogErrCodigo",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@LogErrDescricao",SqlDbType.VarChar,5000,0} ,
            new Object[] {"@LogDtaHora",SqlDbType.DateTime,8,8} ,
            new Object[] {"@LogObj",SqlDbType.VarChar,100,0} ,
            new Object[] {"@LogTipo",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@LogRuc",SqlDbType.Char,12,0} ,
            new Object[] {"@LogRptDtaAssinatura",SqlDbType.DateTime,8,0} ,
            new Object[] {"@LogRptSeq",SqlDbType.Int,5,0} ,
            new Object[] {"@LogUidThread",SqlDbType.Decimal,10,0} ,
            new Object[] {"@LogNomMaquina",SqlDbType.VarChar,200,0} ,
            new Object[] {"@LogQtdMemoria",SqlDbType.Decimal,18,0} ,
            new Object[] {"@LogSesId",SqlDbType.VarChar,40,0}
            } ;
            // Index 0 is the P00CS2 cursor that S111 runs with pr_default.execute(0, ...).
            def= new CursorDef[] {
                new CursorDef("P00CS2", "INSERT INTO [TNUC010]([LogSequencial], [LogCFETipo], [LogCFENro], [LogCFESerie], [LogLotCodigo], [LogCAECodigo], [LogOrigem], [LogErrCodigo], [LogErrDescricao], [LogDtaHora], [LogObj], [LogTipo], [EmpCodigo], [LogRuc], [LogRptDtaAssinatura], [LogRptSeq], [LogUidThread], [LogNomMaquina], [LogQtdMemoria], [LogSesId]) VALUES(@LogSequencial, @LogCFETipo, @LogCFENro, @LogCFESerie, @LogLotCodigo, @LogCAECodigo, @LogOrigem, @LogErrCodigo, @LogErrDescricao, @LogDtaHora, @LogObj, @LogTipo, @EmpCodigo, @LogRuc, @LogRptDtaAssinatura, @LogRptSeq, @LogUidThread, @LogNomMaquina, @LogQtdMemoria, @LogSesId)", GxErrorMask.GX_NOMASK,prmP00CS2)
            };
         }
      }

      /// <summary>
      /// Nothing to read back, since cursor 0 only inserts.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Maps S111's value array onto the INSERT parameters by position; only cursor 0 exists.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Parameters 1 to 12 are always bound from parms indices 0 to 11, in the order
                  // S111 builds the array.
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (long)parms[4]);
                  stmt.SetParameter(6, (long)parms[5]);
                  stmt.SetParameter(7, (short)parms[6]);
                  stmt.SetParameter(8, (short)parms[7]);
                  stmt.SetParameter(9, (string)parms[8]);
                  stmt.SetParameterDatetime(10, (DateTime)parms[9]);
                  stmt.SetParameter(11, (string)parms[10]);
                  stmt.SetParameter(12, (short)parms[11]);
                  // From parameter 13 on, parms holds pairs: the first index is the null flag and
                  // the next index is the value. For example, parms[12] true makes EmpCodigo NULL
                  // and parms[13] is ignored.
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 13 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(13, (long)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 14 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(14, (string)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 15 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(15, (DateTime)parms[17]);
                  }
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 16 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(16, (int)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 17 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(17, (long)parms[21]);
                  }
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 18 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(18, (string)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 19 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(19, (long)parms[25]);
                  }
                  if ( (bool)parms[26] )
                  {
                     stmt.setNull( 20 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(20, (string)parms[27]);
                  }
                  break;
         }
      }

   }

}
