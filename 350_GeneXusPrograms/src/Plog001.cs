/*
 * Writes one log row into table TNUC010 from the twelve arguments of execute, plus the thread id,
 * machine name, memory amount and session id returned by pnuc055, a sequence number from pnuc019
 * and a timestamp from pnuc140. execute runs the work on the calling thread, while executeSubmit
 * copies the arguments into a new standalone instance and queues it on the thread pool. S111 fills
 * the A-prefixed column fields and their n-prefixed null flags, then runs cursor 0, the INSERT
 * defined in plog001__default. When the insert reports status 1, S111 calls itself again, up to 50
 * attempts in all, and cleanup then commits and closes.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using GeneXus;
using GeneXus.Application;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Search;
namespace GeneXus.Programs {
   public class plog001 : GXProcedure
   {
      /// <summary>
      /// The standalone constructor builds its own context and loads the data stores; IsMain = true
      /// makes cleanup close the connections afterwards.
      /// </summary>
      public plog001( )
      {
         /* Constructor for standalone usage */
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside the caller's context, so IsMain = false leaves the connections open for the
      /// caller.
      /// </summary>
      public plog001( IGxContext context )
      {
         this.context = context;
		 IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

		public void release() {
		}
      /// <summary>
      /// Copies the arguments into fields, then initialize must run before executePrivate, because
      /// initialize creates pr_default, which S111 uses.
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
      /// The caller's instance is not used for the work: a fresh standalone instance receives the
      /// arguments and the caller's submit configuration, and runs on a pool thread, so this method
      /// returns before the row is written.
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
         plog001 objplog001;
         objplog001 = new plog001();
         objplog001.AV20EmpCodigo = aP0_EmpCodigo;
         objplog001.AV21EmpRuc = aP1_EmpRuc;
         objplog001.AV9LogCFETipo = aP2_LogCFETipo;
         objplog001.AV10LogCFENro = aP3_LogCFENro;
         objplog001.AV11LogCFESerie = aP4_LogCFESerie;
         objplog001.AV12LogLotCodigo = aP5_LogLotCodigo;
         objplog001.AV13LogCAECodigo = aP6_LogCAECodigo;
         objplog001.AV14LogOrigem = aP7_LogOrigem;
         objplog001.AV15LogErrCodigo = aP8_LogErrCodigo;
         objplog001.AV16LogErrDescricao = aP9_LogErrDescricao;
         objplog001.AV17LogObj = aP10_LogObj;
         objplog001.AV19LogTipo = aP11_LogTipo;
         objplog001.context.SetSubmitInitialConfig(context);
         objplog001.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objplog001);
      }

      /// <summary>
      /// Runs on the pool thread and re-throws after logging the exception to the event log.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plog001)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Gathers the runtime details that are stored in every inserted row; they are read once
         // here and reused on each retry.
         new pnuc055(context ).execute( out  AV22LogUidThread, out  AV23LogNomMaquina, out  AV24LogQtdMemoria, out  AV25LogSesId) ;
         // Resets the attempt counter before the first pass of S111.
         AV27Count = 0;
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Each call is one insert attempt. Call 1 raises AV27Count to 1 and inserts; call 50 still
      /// inserts; call 51 raises it to 51, sets returnInSub and stops. So at most 50 rows are
      /// attempted.
      /// </summary>
      protected void S111( )
      {
         /* 'INSERINDOLOG' Routine */
         AV27Count = (short)(AV27Count+1);
         if ( AV27Count > 50 )
         {
            returnInSub = true;
            if (true) return;
         }
         GXt_int1 = AV8LogSequencial ;
         // Asks pnuc019 for the next sequence value for TNUC010, and asks again on every attempt,
         // so a retry does not reuse the value that failed.
         new pnuc019(context ).execute(  "TNUC010", out  GXt_int1) ;
         AV8LogSequencial = GXt_int1 ;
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
         // A RUC that is empty or only trailing spaces is stored as NULL, because the null flag
         // ends up true. Any other value is stored as given.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21EmpRuc)) )
         {
            A878LogRuc = "";
            n878LogRuc = false;
            n878LogRuc = true;
         }
         else
         {
            A878LogRuc = AV21EmpRuc;
            n878LogRuc = false;
         }
         // An EmpCodigo of 0 is stored as NULL rather than as 0.
         if ( 0 == AV20EmpCodigo )
         {
            A1EmpCodigo = 0;
            n1EmpCodigo = false;
            n1EmpCodigo = true;
         }
         else
         {
            A1EmpCodigo = AV20EmpCodigo;
            n1EmpCodigo = false;
         }
         // The signature date and the report sequence are always written as NULL by this
         // procedure.
         A949LogRptDtaAssinatura = DateTime.MinValue;
         n949LogRptDtaAssinatura = false;
         n949LogRptDtaAssinatura = true;
         A950LogRptSeq = 0;
         n950LogRptSeq = false;
         n950LogRptSeq = true;
         // The four runtime values from pnuc055 always have their null flags cleared, so they are
         // always written as values.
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
         /* Using cursor P007U3 */
         pr_default.execute(0, new Object[] {A202LogSequencial, A203LogCFETipo, A204LogCFENro, A205LogCFESerie, A206LogLotCodigo, A207LogCAECodigo, A208LogOrigem, A209LogErrCodigo, A210LogErrDescricao, A211LogDtaHora, A212LogObj, A213LogTipo, n1EmpCodigo, A1EmpCodigo, n878LogRuc, A878LogRuc, n949LogRptDtaAssinatura, A949LogRptDtaAssinatura, n950LogRptSeq, A950LogRptSeq, n1149LogUidThread, A1149LogUidThread, n1274LogNomMaquina, A1274LogNomMaquina, n1275LogQtdMemoria, A1275LogQtdMemoria, n1276LogSesId, A1276LogSesId});
         // In the array passed to cursor 0 just above, each nullable column is a flag followed by
         // its value, and setParameters in plog001__default reads that layout by position. Adding
         // or reordering a column means changing both places together.
         pr_default.close(0);
         // Marks TNUC010 as changed in the data store's smart cache after the insert.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC010");
         // Status 1 from cursor 0 counts as a failed insert. The error and the GXM_noupdate
         // message are set, then S111 retries with a new sequence value. If a later attempt
         // succeeds, Gx_err is cleared back to 0.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits the "plog001" work on pr_default before anything is closed. Only a standalone
      /// instance closes the connections.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("plog001",pr_default);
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
      /// Resets the string and date fields and builds pr_default over the plog001__default cursor
      /// helper. Both execute paths call this method before any insert.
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
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.plog001__default(),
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
      /// The number of insert attempts so far. It is compared against 50 in S111.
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
      /// Set once the attempt limit is hit, so the recursive S111 calls and executePrivate stop.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// When an n-prefixed flag is true, setParameters writes SQL NULL for that column instead of
      /// the paired A-prefixed value.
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
      private string A205LogCFESerie ;
      private string A210LogErrDescricao ;
      private string A212LogObj ;
      private string A1274LogNomMaquina ;
      private string A1276LogSesId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Supplies the single cursor of plog001: an UpdateCursor holding the 20-column INSERT into
   /// TNUC010.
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

      public bool getMultiple( )
      {
         return true ;
      }

      /// <summary>
      /// Static, so the cursor definition is built on the first getCursors call and then shared by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
               new UpdateCursor("P007U3", "INSERT INTO TNUC010(LogSequencial, LogCFETipo, LogCFENro, LogCFESerie, LogLotCodigo, LogCAECodigo, LogOrigem, LogErrCodigo, LogErrDescricao, LogDtaHora, LogObj, LogTipo, EmpCodigo, LogRuc, LogRptDtaAssinatura, LogRptSeq, LogUidThread, LogNomMaquina, LogQtdMemoria, LogSesId) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK)
            };
         }
      }

      /// <summary>
      /// Has no body: the only cursor is an INSERT and returns no result rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Parameters 1–12 take parms[0]–parms[11] directly. From parameter 13 on, parameter n reads
      /// its null flag at parms[2*(n-13)+12] and its value one slot later. For example, parameter
      /// 16 uses parms[18] and parms[19].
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
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (long)parms[4]);
                  stmt.SetParameter(6, (long)parms[5]);
                  stmt.SetParameter(7, (short)parms[6]);
                  stmt.SetParameter(8, (short)parms[7]);
                  stmt.SetParameter(9, (string)parms[8]);
                  stmt.SetParameter(10, (DateTime)parms[9]);
                  stmt.SetParameter(11, (string)parms[10]);
                  stmt.SetParameter(12, (short)parms[11]);
                  if ( (bool)parms[12] )
                  {
                     // Numeric nullable columns are sent as Decimal nulls and text columns as
                     // VarChar nulls.
                     stmt.setNull( 13 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(13, (long)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 14 , SqlDbType.VarChar );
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
                     stmt.setNull( 16 , SqlDbType.Decimal );
                  }
                  else
                  {
                     // Each cast has to match the exact boxed type in the array. parms[19] holds
                     // the int field A950LogRptSeq, so casting it to long here would throw at
                     // unboxing.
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
                  return;
         }
      }

   }

}
