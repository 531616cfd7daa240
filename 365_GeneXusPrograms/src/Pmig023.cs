/*
 * Resolves a company's cloud code from a migration payload and, if a matching electronic document
 * exists, passes the payload's file on for storage. It starts from a tax ID, the payload header
 * (in-house company code and CFE type, series and number) and the payload file (report type and
 * base64 content). It scans TMIG001 rows for the tax ID and, for each, the TMIG001Suc row for the
 * header's in-house code, stopping at the first non-zero cloud code. It then looks for that
 * company's document in TCFE001; if found, pmig020 receives the file and decides the returned
 * flag. A failed lookup is rolled back and retried; after the last failure the exception is logged
 * and reported through the out parameters. pmig023__default holds the SQL and copies each fetched
 * row into single-element buffers that the procedure reads after every execute or readNext.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pmig023 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores itself, and sets IsMain
      /// so cleanup also closes the connections.
      /// </summary>
      public pmig023( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context and data stores; IsMain is false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pmig023( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Outputs are reset before the run, and initialize runs before ExecutePrivate because it
      /// allocates the cursor buffers and providers the lookup reads from. The out values are
      /// copied back from fields after the run, including on the error path.
      /// </summary>
      public void execute( SdtSDTMigracionDatosPDFSocio aP0_SDTMigracionDatosPDFSocio ,
                           string aP1_MigRuc ,
                           long aP2_RepCodigo ,
                           out bool aP3_isError ,
                           out string aP4_ErrorDsc ,
                           out bool aP5_isReturn )
      {
         this.AV9SDTMigracionDatosPDFSocio = aP0_SDTMigracionDatosPDFSocio;
         this.AV27MigRuc = aP1_MigRuc;
         this.AV10RepCodigo = aP2_RepCodigo;
         this.AV11isError = false ;
         this.AV12ErrorDsc = "" ;
         this.AV26isReturn = false ;
         initialize();
         ExecutePrivate();
         aP3_isError=this.AV11isError;
         aP4_ErrorDsc=this.AV12ErrorDsc;
         aP5_isReturn=this.AV26isReturn;
      }

      /// <summary>
      /// Same call as execute, but isReturn becomes the return value; the aP5_isReturn field only
      /// receives the out copy.
      /// </summary>
      public bool executeUdp( SdtSDTMigracionDatosPDFSocio aP0_SDTMigracionDatosPDFSocio ,
                              string aP1_MigRuc ,
                              long aP2_RepCodigo ,
                              out bool aP3_isError ,
                              out string aP4_ErrorDsc )
      {
         execute(aP0_SDTMigracionDatosPDFSocio, aP1_MigRuc, aP2_RepCodigo, out aP3_isError, out aP4_ErrorDsc, out aP5_isReturn);
         return this.AV26isReturn ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the run goes through SubmitImpl; the out values
      /// are copied from the fields as they stand when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTMigracionDatosPDFSocio aP0_SDTMigracionDatosPDFSocio ,
                                 string aP1_MigRuc ,
                                 long aP2_RepCodigo ,
                                 out bool aP3_isError ,
                                 out string aP4_ErrorDsc ,
                                 out bool aP5_isReturn )
      {
         this.AV9SDTMigracionDatosPDFSocio = aP0_SDTMigracionDatosPDFSocio;
         this.AV27MigRuc = aP1_MigRuc;
         this.AV10RepCodigo = aP2_RepCodigo;
         this.AV11isError = false ;
         this.AV12ErrorDsc = "" ;
         this.AV26isReturn = false ;
         SubmitImpl();
         aP3_isError=this.AV11isError;
         aP4_ErrorDsc=this.AV12ErrorDsc;
         aP5_isReturn=this.AV26isReturn;
      }

      /// <summary>
      /// Retry loop: the first attempt plus up to three retries. Trace: failures raise
      /// AV25tentativas 0→1→2→3; a fourth failure finds 3, which is not below 3, and takes the
      /// error branch.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV25tentativas = 0 ;
         retryS111:
         try
         {
            /* Execute user subroutine: 'CONSULTASDATOS' */
            S111 ();
            // A subroutine asked to end the procedure early, so cleanup runs and nothing else
            // follows.
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         catch ( Exception e )
         {
            // Pending changes in the default store from the failed attempt are undone first, so a
            // retry starts from the same state.
            context.RollbackDataStores("pmig023",pr_default);
            if ( AV25tentativas < 3 )
            {
               AV25tentativas = (short)(AV25tentativas+1);
               AV24slp = (short)(GXUtil.Sleep( 1));
               /* Execute user subroutine: 'CONSULTASDATOS' */
               goto retryS111;
            }
            else
            {
               // The full exception text, not just its message, becomes the returned error
               // description and the logged text.
               AV15ExceptionErrorDsc = e.ToString();
               AV11isError = true ;
               AV12ErrorDsc = AV15ExceptionErrorDsc;
               // Logged against the header's in-house company code with the program name set in
               // initialize; the header must be non-null here or this line throws too.
               new plog001(context ).execute(  AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Empcodigoinhouse,  "",  0L,  0L,  "",  0L,  0L, 45, 0,  AV15ExceptionErrorDsc,  AV30Pgmname, 1) ;
               this.cleanup();
               return;
            }
         }
         // Normal completion, reached also when no document was found (isError stays false).
         this.cleanup();
      }

      /// <summary>
      /// Wrapper around the data lookup; it clears returnInSub so an earlier value cannot end the
      /// run early.
      /// </summary>
      protected void S111( )
      {
         /* 'CONSULTASDATOS' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'GET_DATOSNUBE' */
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Resolves the cloud company code, checks that the document exists, then stores the file.
      /// Cursor indexes 0, 1 and 2 match the order of the definitions in pmig023__default.
      /// </summary>
      protected void S121( )
      {
         /* 'GET_DATOSNUBE' Routine */
         returnInSub = false;
         /* Using cursor P013C2 */
         pr_default.execute(0, new Object[] {AV27MigRuc});
         // Zero is the "not found" marker the outer loop tests, so it must be reset before
         // scanning.
         AV13EmpCodigo = 0 ;
         // Walks every TMIG001 row for this tax ID in MigSec order and stops at the first one
         // whose branch row yields a non-zero cloud company code. If none does, AV13EmpCodigo
         // stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1882MigRuc = P013C2_A1882MigRuc[0];
            A1879MigSec = P013C2_A1879MigSec[0];
            // The sequence is kept in its own variable because the inner cursor overwrites
            // A1879MigSec with its own column.
            AV28AuxMigSec = A1879MigSec;
            /* Using cursor P013C3 */
            pr_default.execute(1, new Object[] {AV28AuxMigSec, AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Empcodigoinhouse});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1886MigEmpCodigoInHouse = P013C3_A1886MigEmpCodigoInHouse[0];
               A1879MigSec = P013C3_A1879MigSec[0];
               A1894MigEmpCodigoNube = P013C3_A1894MigEmpCodigoNube[0];
               n1894MigEmpCodigoNube = P013C3_n1894MigEmpCodigoNube[0];
               AV13EmpCodigo = A1894MigEmpCodigoNube;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The inner cursor is closed on every pass so it can be reopened with the next
            // sequence.
            pr_default.close(1);
            if ( ! (0==AV13EmpCodigo) )
            {
               break;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Reset before the document lookup so a stale true cannot trigger storage.
         AV29isAchouCFE = false ;
         /* Using cursor P013C4 */
         pr_default.execute(2, new Object[] {AV13EmpCodigo, AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfetipo, AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfeserie, AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfenumero});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A28CFENumero = P013C4_A28CFENumero[0];
            A27CFESerie = P013C4_A27CFESerie[0];
            A26CFEtipo = P013C4_A26CFEtipo[0];
            A1EmpCodigo = P013C4_A1EmpCodigo[0];
            AV29isAchouCFE = true ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // With no matching document nothing is stored: isReturn stays false and no error is
         // raised.
         if ( AV29isAchouCFE )
         {
            // Only report type 19 gets a name from pnom001 plus ".pdf" (a result "X" becomes
            // "X.pdf"); other types keep the empty name set in initialize.
            if ( AV9SDTMigracionDatosPDFSocio.gxTpr_Archivo.gxTpr_Reptipo == 19 )
            {
               GXt_char1 = AV22NomArquivo;
               new pnom001(context ).execute(  AV13EmpCodigo,  AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfetipo,  AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfeserie,  AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfenumero, out  GXt_char1) ;
               AV22NomArquivo = GXt_char1 + ".pdf";
            }
            // The Empty* variables go in with their initial values (empty strings or 0). pmig020
            // sets isReturn, which becomes this procedure's result; isGravou is received but not
            // read here.
            new pmig020(context ).execute(  AV9SDTMigracionDatosPDFSocio.gxTpr_Archivo.gxTpr_Reptipo,  AV23EmptyCaminhoArquivo,  AV9SDTMigracionDatosPDFSocio.gxTpr_Archivo.gxTpr_Base64archivo,  AV22NomArquivo,  AV17EmptyRepCAESeq,  AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfetipo,  AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfeserie,  AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfenumero,  AV13EmpCodigo,  AV18EmptyRptRucEmi,  AV19EmptyRepIdLote,  AV20EmptyRepEmiRuc,  AV10RepCodigo, out  AV16isGravou, out  AV26isReturn) ;
         }
      }

      /// <summary>
      /// Cursors are always closed; connections only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each buffer array has exactly one slot because the cursors deliver one row at a time into
      /// index 0.
      /// </summary>
      public override void initialize( )
      {
         AV12ErrorDsc = "" ;
         AV15ExceptionErrorDsc = "" ;
         AV30Pgmname = "" ;
         P013C2_A1882MigRuc = new string[] {""} ;
         P013C2_A1879MigSec = new long[1] ;
         A1882MigRuc = "" ;
         P013C3_A1886MigEmpCodigoInHouse = new long[1] ;
         P013C3_A1879MigSec = new long[1] ;
         P013C3_A1894MigEmpCodigoNube = new long[1] ;
         P013C3_n1894MigEmpCodigoNube = new bool[] {false} ;
         P013C4_A28CFENumero = new int[1] ;
         P013C4_A27CFESerie = new string[] {""} ;
         P013C4_A26CFEtipo = new short[1] ;
         P013C4_A1EmpCodigo = new long[1] ;
         A27CFESerie = "" ;
         AV22NomArquivo = "" ;
         GXt_char1 = "" ;
         AV23EmptyCaminhoArquivo = "" ;
         AV18EmptyRptRucEmi = "" ;
         AV20EmptyRepEmiRuc = "" ;
         // The dashboards and logs providers are built with empty cursor tables.
         pr_dashboards = new DataStoreProvider(context, new pmig023__dashboards(),new Object[][]{
         } );
         pr_logs = new DataStoreProvider(context, new pmig023__logs(),new Object[][]{
         } );
         // For each cursor, the buffer order in its row must match the buf indexes that getResults
         // writes for that cursor number.
         pr_default = new DataStoreProvider(context, new pmig023__default(),
            new Object[][] {
                new Object[] {
               P013C2_A1882MigRuc, P013C2_A1879MigSec
               }
               , new Object[] {
               P013C3_A1886MigEmpCodigoInHouse, P013C3_A1879MigSec, P013C3_A1894MigEmpCodigoNube, P013C3_n1894MigEmpCodigoNube
               }
               , new Object[] {
               P013C4_A28CFENumero, P013C4_A27CFESerie, P013C4_A26CFEtipo, P013C4_A1EmpCodigo
               }
            }
         );
         // Program name later sent to the error log.
         AV30Pgmname = "PMIG023";
         /* GeneXus formulas. */
         AV30Pgmname = "PMIG023";
      }

      /// <summary>
      /// Counts retries of the lookup; only ExecutePrivate changes it.
      /// </summary>
      private short AV25tentativas ;
      private short AV24slp ;
      private short A26CFEtipo ;
      private int A28CFENumero ;
      private int AV17EmptyRepCAESeq ;
      private long AV10RepCodigo ;
      private long A1879MigSec ;
      private long AV28AuxMigSec ;
      private long A1886MigEmpCodigoInHouse ;
      private long A1894MigEmpCodigoNube ;
      private long AV13EmpCodigo ;
      private long A1EmpCodigo ;
      private long AV19EmptyRepIdLote ;
      private string AV27MigRuc ;
      private string AV30Pgmname ;
      private string A1882MigRuc ;
      private string GXt_char1 ;
      private string AV18EmptyRptRucEmi ;
      private string AV20EmptyRepEmiRuc ;
      private bool AV11isError ;
      private bool AV26isReturn ;
      /// <summary>
      /// Set by the subroutines to ask their callers to stop; ExecutePrivate checks it after S111.
      /// </summary>
      private bool returnInSub ;
      private bool n1894MigEmpCodigoNube ;
      private bool AV29isAchouCFE ;
      private bool AV16isGravou ;
      private string AV12ErrorDsc ;
      private string AV15ExceptionErrorDsc ;
      private string A27CFESerie ;
      private string AV22NomArquivo ;
      private string AV23EmptyCaminhoArquivo ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTMigracionDatosPDFSocio AV9SDTMigracionDatosPDFSocio ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers filled by pmig023__default.getResults; P013C2 is cursor 0, P013C3 cursor 1, P013C4
      /// cursor 2.
      /// </summary>
      private string[] P013C2_A1882MigRuc ;
      private long[] P013C2_A1879MigSec ;
      private long[] P013C3_A1886MigEmpCodigoInHouse ;
      private long[] P013C3_A1879MigSec ;
      private long[] P013C3_A1894MigEmpCodigoNube ;
      private bool[] P013C3_n1894MigEmpCodigoNube ;
      private int[] P013C4_A28CFENumero ;
      private string[] P013C4_A27CFESerie ;
      private short[] P013C4_A26CFEtipo ;
      private long[] P013C4_A1EmpCodigo ;
      private bool aP3_isError ;
      private string aP4_ErrorDsc ;
      private bool aP5_isReturn ;
      private IDataStoreProvider pr_dashboards ;
      private IDataStoreProvider pr_logs ;
   }

   /// <summary>
   /// SQL definitions, parameter types and result-column mapping for the three lookups run by
   /// pmig023.
   /// </summary>
   public class pmig023__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2])
       };
      }

      private void cursorDefinitions( )
      {
         // Lazy build: the first getCursors call fills def and later calls reuse it.
         if ( def == null )
         {
            Object[] prmP013C2;
            // The tax ID parameter is a fixed-length 12-character national string, matching the
            // 12-character read in getResults.
            prmP013C2 = new Object[] {
            new ParDef("@AV27MigRuc",GXType.NChar,12,0)
            };
            Object[] prmP013C3;
            prmP013C3 = new Object[] {
            new ParDef("@AV28AuxMigSec",GXType.Decimal,10,0) ,
            new ParDef("@AV9SDTMi_1Encabezado_1Empcodi",GXType.Decimal,10,0)
            };
            Object[] prmP013C4;
            prmP013C4 = new Object[] {
            new ParDef("@AV13EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV9SDTMi_4Encabezado_4Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV9SDTMi_3Encabezado_3Cfeseri",GXType.NVarChar,2,0) ,
            new ParDef("@AV9SDTMi_2Encabezado_2Cfenume",GXType.Int32,7,0)
            };
            // All three queries read WITH (NOLOCK). P013C2 returns every row for the tax ID in
            // MigSec order; P013C3 and P013C4 return at most one row each (TOP 1), matching the
            // single-pass loops in S121.
            def= new CursorDef[] {
                new CursorDef("P013C2", "SELECT [MigRuc], [MigSec] FROM [TMIG001] WITH (NOLOCK) WHERE [MigRuc] = @AV27MigRuc ORDER BY [MigSec] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013C2,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P013C3", "SELECT TOP 1 [MigEmpCodigoInHouse], [MigSec], [MigEmpCodigoNube] FROM [TMIG001Suc] WITH (NOLOCK) WHERE [MigSec] = @AV28AuxMigSec and [MigEmpCodigoInHouse] = @AV9SDTMi_1Encabezado_1Empcodi ORDER BY [MigSec] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013C3,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P013C4", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV13EmpCodigo and [CFEtipo] = @AV9SDTMi_4Encabezado_4Cfetipo and [CFESerie] = @AV9SDTMi_3Encabezado_3Cfeseri and [CFENumero] = @AV9SDTMi_2Encabezado_2Cfenume ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013C4,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The cursor number picks the column mapping; the column ordinals start at 1 and follow
         // each SELECT list.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  break;
               // Besides the three values, this case records whether MigEmpCodigoNube was NULL
               // (column 3) in the fourth buffer.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  break;
               // CFESerie is read as a variable-length string, matching the NVarChar(2) parameter
               // it is compared with.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  break;
         }
      }

      /// <summary>
      /// Parameters are bound by the base class from the ParDef lists given in cursorDefinitions.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
