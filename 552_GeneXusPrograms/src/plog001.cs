/*
 * Writes one row to the log table TNUC010 for an event: document type, number and series, lot,
 * CAE, origin, error code and text, object, log type, company code and RUC. execute and
 * executeSubmit copy the twelve arguments into AV fields and call initialize. executePrivate then
 * calls pnuc055 for four values that fill LogUidThread, LogNomMaquina, LogQtdMemoria and LogSesId.
 * Subroutine S111 takes the next LogSequencial from pnuc019 under the key "TNUC010", gets
 * LogDtaHora from pnuc140 and inserts the row; if the insert is rejected, it calls itself for a
 * fresh number, up to 50 attempts in all. plog001__default holds the single INSERT and binds its
 * twenty parameters.
 */
namespace GeneXus.Programs {
   using System;
   using System.Data;
   using com.genexus;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.XML;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Windows;
   using GeneXus.Procedure;
   /// <summary>
   /// Subclass of GXJWin that only forwards the handle and model context to its base; it adds no
   /// members.
   /// </summary>
   public class plog001_wrapper : GXJWin {
      public plog001_wrapper( int hnd ,
                              ModelContext jContext ) : base( hnd ,
                                                              jContext )
      {
      }

   }

   public class plog001 : GXWinProcedure {
      /// <summary>
      /// Standalone entry with its own context: IsMain is true, so cleanup closes the connections.
      /// </summary>
      public plog001( int hnd ,
                      ModelContext jContext ) : base( hnd ,
                                                      jContext )
      {
         IsMain = true ;
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
         dsDefault =  context.GetDataStore("Default");

      }

      public plog001( )
      {
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores(context);
         dsDefault =  context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false leaves its connections open at cleanup, while
      /// cleanup still commits that context's data stores.
      /// </summary>
      public plog001( IGxContext context ) : base( -1 ,
                                                   null )
      {
         this.context = context ;
         IsMain = false ;
         dsDefault =  context.GetDataStore("Default");
      }

      public plog001( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base( hnd ,
                                                      jContext )
      {
         this.context = context ;
         IsMain = false ;
         dsDefault =  context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// No result is returned; when every attempt fails, the last value set in context.Gx_err is
      /// 1.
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
      /// Copies the arguments into a new instance and queues its executePrivate on the thread pool,
      /// so the call returns before the row is written, and exceptions reach only the event log and
      /// that thread.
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
         plog001 obj;
         obj = new plog001( );
         obj.AV20EmpCodigo = aP0_EmpCodigo;
         obj.AV21EmpRuc = aP1_EmpRuc;
         obj.AV9LogCFETipo = aP2_LogCFETipo;
         obj.AV10LogCFENro = aP3_LogCFENro;
         obj.AV11LogCFESerie = aP4_LogCFESerie;
         obj.AV12LogLotCodigo = aP5_LogLotCodigo;
         obj.AV13LogCAECodigo = aP6_LogCAECodigo;
         obj.AV14LogOrigem = aP7_LogOrigem;
         obj.AV15LogErrCodigo = aP8_LogErrCodigo;
         obj.AV16LogErrDescricao = aP9_LogErrDescricao;
         obj.AV17LogObj = aP10_LogObj;
         obj.AV19LogTipo = aP11_LogTipo;
         obj.context.SetSubmitInitialConfig(context);
         obj.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), obj);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((plog001)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // pnuc055 shares this context; its four outputs are copied into every insert attempt made
         // by S111.
         new pnuc055(context, remoteHandle, jContext ).execute( out  AV22LogUidThread, out  AV23LogNomMaquina, out  AV24LogQtdMemoria, out  AV25LogSesId) ;
         // The attempt counter must start at 0 before S111, which increments it on each call,
         // including its own recursive calls.
         AV27Count = 0;
         /* Execute user subroutine: 'INSERE LOG' */
         S111 ();
         // Both branches call cleanup, so a written row and abandoned attempts end the same way.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// One insert attempt; it is re-entered from within itself when the insert reports status 1.
      /// </summary>
      protected void S111( )
      {
         /* 'INSERE LOG' Routine */
         AV27Count = (short)(AV27Count+1);
         // Example: the first call makes AV27Count 1; if 50 inserts in a row fail, the 51st call
         // reaches 51, sets returnInSub and returns without writing anything.
         if ( AV27Count > 50 )
         {
            returnInSub = true;
            if (true) return;
         }
         GXt_int1 = AV8LogSequencial;
         // Each attempt takes a new number from pnuc019 on this shared context, and pnuc019's
         // cleanup commits before the insert below runs, so a failed attempt still uses up its
         // number.
         new pnuc019(context, remoteHandle, jContext ).execute(  "TNUC010", out  GXt_int1) ;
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
         GXt_dtime2 = A211LogDtaHora;
         // The timestamp for LogDtaHora is fetched from pnuc140 on the same context, once per
         // attempt.
         new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime2) ;
         A211LogDtaHora = GXt_dtime2;
         A212LogObj = AV17LogObj;
         A213LogTipo = AV19LogTipo;
         // A RUC that is empty after trimming trailing spaces is stored as NULL: n878LogRuc ends
         // true, and setParameters then binds NULL for @LogRuc.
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
         // Company code 0 means none: n1EmpCodigo ends true, so EmpCodigo is written as NULL
         // rather than 0.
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
         // The report signature date and sequence are not supplied here; both flags end true, so
         // these columns are NULL in every row this procedure writes.
         A949LogRptDtaAssinatura = DateTime.MinValue;
         n949LogRptDtaAssinatura = false;
         n949LogRptDtaAssinatura = true;
         A950LogRptSeq = 0;
         n950LogRptSeq = false;
         n950LogRptSeq = true;
         // These four values are bound as given, with their null flags false.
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
         pr_default.close(0);
         // Marks TNUC010 as changed for the smart cache; this runs even when the insert failed.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC010") ;
         // Status 1 after the insert means the row was not written; Gx_err is set and a new
         // attempt is made with a fresh sequence number.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: 'INSERE LOG' */
            S111 ();
            // Once an inner call has given up, returnInSub stays true and each level returns in
            // turn, back to executePrivate.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            // A successful insert clears the error left by any earlier failed attempt.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      public override void cleanup( )
      {
         // Commits the inserted log row; with a shared context this also commits the caller's
         // pending work on that context.
         context.CommitDataStores( "PLOG001");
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
         // Only one cursor, and it returns no columns, so its result-buffer array is empty.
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
      /// Number of insert attempts in the current run; reaching 51 ends the retries.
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
      private String AV21EmpRuc ;
      private String A878LogRuc ;
      private String Gx_emsg ;
      private DateTime A211LogDtaHora ;
      private DateTime GXt_dtime2 ;
      private DateTime A949LogRptDtaAssinatura ;
      /// <summary>
      /// Set when S111 gives up; checked after each S111 call to unwind.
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
      private String AV11LogCFESerie ;
      private String AV16LogErrDescricao ;
      private String AV17LogObj ;
      private String AV23LogNomMaquina ;
      private String AV25LogSesId ;
      private String A205LogCFESerie ;
      private String A210LogErrDescricao ;
      private String A212LogObj ;
      private String A1274LogNomMaquina ;
      private String A1276LogSesId ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Cursor helper for plog001: index 0 is the INSERT P00CS2, built once into the static def and
   /// shared by all instances.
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

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00CS2;
         // Parameter types and sizes follow the VALUES list, so entry N here matches parameter N
         // bound in setParameters.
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
         def= new CursorDef[] {
             new CursorDef("P00CS2", "INSERT INTO [TNUC010]([LogSequencial], [LogCFETipo], [LogCFENro], [LogCFESerie], [LogLotCodigo], [LogCAECodigo], [LogOrigem], [LogErrCodigo], [LogErrDescricao], [LogDtaHora], [LogObj], [LogTipo], [EmpCodigo], [LogRuc], [LogRptDtaAssinatura], [LogRptSeq], [LogUidThread], [LogNomMaquina], [LogQtdMemoria], [LogSesId]) VALUES(@LogSequencial, @LogCFETipo, @LogCFENro, @LogCFESerie, @LogLotCodigo, @LogCAECodigo, @LogOrigem, @LogErrCodigo, @LogErrDescricao, @LogDtaHora, @LogObj, @LogTipo, @EmpCodigo, @LogRuc, @LogRptDtaAssinatura, @LogRptSeq, @LogUidThread, @LogNomMaquina, @LogQtdMemoria, @LogSesId)", GxErrorMask.GX_NOMASK,prmP00CS2)
         };
      }
    }

    /// <summary>
    /// The only cursor is an INSERT, so there are no columns to read.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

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
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (long)parms[4]);
                stmt.SetParameter(6, (long)parms[5]);
                stmt.SetParameter(7, (short)parms[6]);
                stmt.SetParameter(8, (short)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameterDatetime(10, (DateTime)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (short)parms[11]);
                // From parameter 13 on, each column has a flag and a value in parms: parameter N
                // reads its flag from parms[2N-14] and its value from parms[2N-13], for example
                // parameter 20 (@LogSesId) uses parms[26] and parms[27]. A true flag binds SQL
                // NULL of the column's type.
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
                   stmt.SetParameter(14, (String)parms[15]);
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
                   stmt.SetParameter(18, (String)parms[23]);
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
                   stmt.SetParameter(20, (String)parms[27]);
                }
                return;
       }
    }

 }

}
