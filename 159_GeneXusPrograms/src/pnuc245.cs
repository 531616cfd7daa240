/*
 * Advances a version counter and, in most cases, a change timestamp on one kind of record, picked
 * by a numeric type code, and writes the result back through a GeneXus data store provider. The
 * caller supplies a type code, a RUC string and a numeric code. execute stores them, builds the
 * cursor buffers in initialize and runs executePrivate; executeSubmit does the same on a fresh
 * instance queued to the thread pool. Each branch opens a select cursor, copies the fetched row
 * out of its buffer arrays, adds one to the counter, takes a new timestamp from pnuc140 and runs a
 * matching update cursor. cleanup then commits and, for a standalone instance, closes the
 * connections.
 */
using System;

namespace GeneXus.Programs
{
    /// <summary>
    /// Keeps its inputs, the fetched column values and their null flags as instance fields, so one
    /// instance serves one run. The per-cursor arrays are the buffers the data store provider fills
    /// on each fetch.
    /// </summary>
    public class pnuc245 : GeneXus.Procedure.GXProcedure
    {
        /// <summary>
        /// Type code chosen by the caller. executePrivate acts only on 1 to 9; any other value goes
        /// straight to cleanup without touching the database.
        /// </summary>
        private short AV9VersaoDadosTipo;
        /// <summary>
        /// Key passed to the select cursors of types 1, 2, 4, 6, 7 and 9, and passed together with
        /// the RUC to the second cursor of type 5.
        /// </summary>
        private long AV10Codigo;
        /// <summary>
        /// Column values of the current row, copied from the buffers and changed in place before
        /// being passed to the update cursors. Several are shared by branches that read the same
        /// columns, such as A1520EmpSucVerDados in types 1, 2 and 8.
        /// </summary>
        private long A30CAESeq;
        private long A1523CAEVerDados;
        /// <summary>
        /// Highest CerVerDados found by the first cursor of type 5. The row updated by the second
        /// cursor receives this value plus one.
        /// </summary>
        private long AV13UltCerVerDados;
        private long A1524CerVerDados;
        private long A173CerSequencial;
        private long A1522EmpVerDados;
        private long A224ParCodigo;
        private long A1526ParVerDados;
        private long A1069PdeCodigo;
        private long A1525PdeVerDados;
        private long A1EmpCodigo;
        private long A1520EmpSucVerDados;
        private long A1521EmpSucVerDadLimpeza;
        /// <summary>
        /// Used only by type 2, to carry the incremented EmpSucVerDados into EmpSucVerDadLimpeza.
        /// </summary>
        private long AV12EmpSucVerDados;
        private long A1679ParVersaoSincInHouse;
        /// <summary>
        /// RUC string that types 3, 5 and 8 pass as the key of their select cursors.
        /// </summary>
        private string AV8EmpRUC ;
        private string scmdbuf ;
        private string A156EmpRuc ;
        /// <summary>
        /// Change timestamps read from the rows. Each is replaced by the value from pnuc140 before
        /// the update, and initialize resets all of them to DateTime.MinValue.
        /// </summary>
        private DateTime A1060CAEFchHorCambiado ;
        private DateTime A1061CerFchHorCambiado ;
        private DateTime A1064RutResFchHorCambiado ;
        private DateTime A1086ParFchHorCambiado ;
        private DateTime A1073PdeFchHorCambiado ;
        private DateTime A1080EmpFchHorCambiado ;
        private DateTime A1087EmpDtaHraLimpeza ;
        /// <summary>
        /// Scratch variable for the out argument of pnuc140. Every branch except type 9 routes its
        /// timestamp through it.
        /// </summary>
        private DateTime GXt_dtime1 ;
        /// <summary>
        /// Null indicators paired with the nullable columns. Each is copied in on fetch, set to
        /// false before its column is handed to an update cursor, and passed next to the value in
        /// the update parameters.
        /// </summary>
        private bool n1523CAEVerDados ;
        private bool n1060CAEFchHorCambiado ;
        private bool n1524CerVerDados ;
        private bool n1061CerFchHorCambiado ;
        private bool n1522EmpVerDados ;
        private bool n1064RutResFchHorCambiado ;
        private bool n1526ParVerDados ;
        private bool n1086ParFchHorCambiado ;
        private bool n1525PdeVerDados ;
        private bool n1520EmpSucVerDados ;
        private bool n1080EmpFchHorCambiado ;
        private bool n1087EmpDtaHraLimpeza ;
        private bool n1521EmpSucVerDadLimpeza ;
        /// <summary>
        /// Default data store, taken from the context in each constructor. Its SmartCacheProvider
        /// is told which table each branch wrote.
        /// </summary>
        private GeneXus.Data.IGxDataStore dsDefault ;
        /// <summary>
        /// Provider created in initialize. The integer passed to execute, getStatus, readNext and
        /// close picks a cursor by its position in the buffer table built there, so these numbers
        /// must stay aligned with that table.
        /// </summary>
        private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
        /// <summary>
        /// One-element arrays that the provider fills with the current row of each select cursor.
        /// The loops always read index 0.
        /// </summary>
        private long[] P00OJ2_A30CAESeq ;
        private long[] P00OJ2_A1523CAEVerDados ;
        private bool[] P00OJ2_n1523CAEVerDados ;
        private DateTime[] P00OJ2_A1060CAEFchHorCambiado ;
        private bool[] P00OJ2_n1060CAEFchHorCambiado ;
        private string[] P00OJ5_A156EmpRuc ;
        private long[] P00OJ5_A1524CerVerDados ;
        private bool[] P00OJ5_n1524CerVerDados ;
        private long[] P00OJ5_A173CerSequencial ;
        private long[] P00OJ6_A173CerSequencial ;
        private string[] P00OJ6_A156EmpRuc ;
        private long[] P00OJ6_A1524CerVerDados ;
        private bool[] P00OJ6_n1524CerVerDados ;
        private DateTime[] P00OJ6_A1061CerFchHorCambiado ;
        private bool[] P00OJ6_n1061CerFchHorCambiado ;
        private string[] P00OJ9_A156EmpRuc ;
        private long[] P00OJ9_A1522EmpVerDados ;
        private bool[] P00OJ9_n1522EmpVerDados ;
        private DateTime[] P00OJ9_A1064RutResFchHorCambiado ;
        private bool[] P00OJ9_n1064RutResFchHorCambiado ;
        private long[] P00OJ12_A224ParCodigo ;
        private long[] P00OJ12_A1526ParVerDados ;
        private bool[] P00OJ12_n1526ParVerDados ;
        private DateTime[] P00OJ12_A1086ParFchHorCambiado ;
        private bool[] P00OJ12_n1086ParFchHorCambiado ;
        private long[] P00OJ15_A1069PdeCodigo ;
        private long[] P00OJ15_A1525PdeVerDados ;
        private bool[] P00OJ15_n1525PdeVerDados ;
        private DateTime[] P00OJ15_A1073PdeFchHorCambiado ;
        private long[] P00OJ18_A1EmpCodigo ;
        private long[] P00OJ18_A1520EmpSucVerDados ;
        private bool[] P00OJ18_n1520EmpSucVerDados ;
        private DateTime[] P00OJ18_A1080EmpFchHorCambiado ;
        private bool[] P00OJ18_n1080EmpFchHorCambiado ;
        private long[] P00OJ21_A1EmpCodigo ;
        private long[] P00OJ21_A1520EmpSucVerDados ;
        private bool[] P00OJ21_n1520EmpSucVerDados ;
        private DateTime[] P00OJ21_A1080EmpFchHorCambiado ;
        private bool[] P00OJ21_n1080EmpFchHorCambiado ;
        private DateTime[] P00OJ21_A1087EmpDtaHraLimpeza ;
        private bool[] P00OJ21_n1087EmpDtaHraLimpeza ;
        private long[] P00OJ21_A1521EmpSucVerDadLimpeza ;
        private bool[] P00OJ21_n1521EmpSucVerDadLimpeza ;
        private string[] P00OJ24_A156EmpRuc ;
        private long[] P00OJ24_A1522EmpVerDados ;
        private bool[] P00OJ24_n1522EmpVerDados ;
        private DateTime[] P00OJ24_A1064RutResFchHorCambiado ;
        private bool[] P00OJ24_n1064RutResFchHorCambiado ;
        private string[] P00OJ27_A156EmpRuc ;
        private long[] P00OJ27_A1520EmpSucVerDados ;
        private bool[] P00OJ27_n1520EmpSucVerDados ;
        private DateTime[] P00OJ27_A1080EmpFchHorCambiado ;
        private bool[] P00OJ27_n1080EmpFchHorCambiado ;
        private long[] P00OJ27_A1EmpCodigo ;
        private long[] P00OJ29_A224ParCodigo ;
        private long[] P00OJ29_A1679ParVersaoSincInHouse ;

        /// <summary>
        /// Standalone entry point: creates its own context, loads its data stores and sets IsMain,
        /// so cleanup also closes the connections.
        /// </summary>
        public pnuc245()
        {
            context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank");
         }

        /// <summary>
        /// Runs inside a caller's context and connections. IsMain is false, so cleanup commits but
        /// leaves the connections open for the caller.
        /// </summary>
        public pnuc245( GeneXus.Application.IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Ignores the remote handle and the model context; construction is the same as with the
        /// context alone.
        /// </summary>
        public pnuc245( GeneXus.Application.IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context ) { }

        public void release( )
        {
        }

        /// <summary>
        /// Synchronous entry point. initialize must run before executePrivate, because it creates
        /// pr_default and the row buffers that executePrivate reads.
        /// </summary>
        public void execute( short aP0_VersaoDadosTipo ,
                             string aP1_EmpRUC ,
                             long aP2_Codigo )
        {
            this.AV9VersaoDadosTipo = aP0_VersaoDadosTipo;
            this.AV8EmpRUC = aP1_EmpRUC;
            this.AV10Codigo = aP2_Codigo;
            initialize();
            executePrivate();
        }

        /// <summary>
        /// Asynchronous entry point. It returns as soon as the work is queued, and the caller gets
        /// no completion signal and no error from it.
        /// </summary>
        public void executeSubmit( short aP0_VersaoDadosTipo ,
                                   string aP1_EmpRUC ,
                                   long aP2_Codigo )
        {
            pnuc245 objpnuc245;
            // A separate instance is used so the queued run keeps its own fields and, through the
            // parameterless constructor, its own context and connections.
            objpnuc245 = new pnuc245();
            objpnuc245.AV9VersaoDadosTipo = aP0_VersaoDadosTipo;
            objpnuc245.AV8EmpRUC = aP1_EmpRUC;
            objpnuc245.AV10Codigo = aP2_Codigo;
            // Hands this instance's context to SetSubmitInitialConfig on the new context before
            // initialize builds the provider on that new context.
            objpnuc245.context.SetSubmitInitialConfig(context);
            objpnuc245.initialize();
            // The callback is wrapped by PropagateCulture before it is queued. The new instance
            // travels as the state object, which executePrivateCatch casts back to pnuc245.
            System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc245);
         }

         /// <summary>
         /// Runs on the pool thread. Any exception is written to the event log with a fixed label
         /// and then thrown again.
         /// </summary>
         private void executePrivateCatch( object stateInfo )
         {
            try
            {
               ((pnuc245)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
               GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , e);
               throw e ;
            }
         }

         /// <summary>
         /// Dispatches on the type code with an if/else chain, so at most one branch runs per call.
         /// When no exception occurs, every path, including an unmatched code, ends in cleanup,
         /// which commits the writes.
         /// </summary>
         private void executePrivate( )
         {
            // Type 4 takes the first row that cursor 0 returns for the code. It adds one to
            // CAEVerDados, restamps CAEFchHorCambiado and writes both through cursor 1, keyed by
            // CAESeq.
            if ( AV9VersaoDadosTipo == 4 )
            {
               /* Using cursor P00OJ2 */
               pr_default.execute(0, new Object[] {AV10Codigo});
               // The loop runs until the cursor status is 101. If no row matches the code, the
               // body never runs and nothing is written.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A30CAESeq = P00OJ2_A30CAESeq[0] ;
                  A1523CAEVerDados = P00OJ2_A1523CAEVerDados[0] ;
                  n1523CAEVerDados = P00OJ2_n1523CAEVerDados[0] ;
                  A1060CAEFchHorCambiado = P00OJ2_A1060CAEFchHorCambiado[0] ;
                  n1060CAEFchHorCambiado = P00OJ2_n1060CAEFchHorCambiado[0] ;
                  // For example, a stored CAEVerDados of 3 is written back as 4.
                  A1523CAEVerDados = (long)(A1523CAEVerDados+1) ;
                  n1523CAEVerDados = false ;
                  GXt_dtime1 = A1060CAEFchHorCambiado ;
                  // The timestamp that gets written is the one pnuc140 hands back through its out
                  // parameter.
                  new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
                  A1060CAEFchHorCambiado = GXt_dtime1 ;
                  n1060CAEFchHorCambiado = false ;
                  /* Using cursor P00OJ3 */
                  pr_default.execute(1, new Object[] {n1523CAEVerDados, A1523CAEVerDados, n1060CAEFchHorCambiado, A1060CAEFchHorCambiado, A30CAESeq});
                  pr_default.close(1);
                  // Tells the smart cache that TCAE001 was written, right after the update cursor
                  // has run.
                  dsDefault.SmartCacheProvider.SetUpdated("TCAE001");
                  // break stops after the first row, so only one row changes even if the cursor
                  // could return more.
                  break;
               }
               // Cursor 0 is closed here on both paths: when the loop never ran, and when break
               // left it after one row.
               pr_default.close(0);
            }
            else if ( AV9VersaoDadosTipo == 5 )
            {
               // Type 5 starts the running maximum at zero, so if the RUC has no certificate rows,
               // the updated row receives 1.
               AV13UltCerVerDados = 0 ;
               /* Using cursor P00OJ5 */
               pr_default.execute(3, new Object[] {AV8EmpRUC});
               // The first pass reads every row for the RUC with readNext and keeps the largest
               // CerVerDados. Nothing is written in this pass.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A156EmpRuc = P00OJ5_A156EmpRuc[0] ;
                  A1524CerVerDados = P00OJ5_A1524CerVerDados[0] ;
                  n1524CerVerDados = P00OJ5_n1524CerVerDados[0] ;
                  A173CerSequencial = P00OJ5_A173CerSequencial[0] ;
                  // For example, rows holding 4, 9 and 7 give 4 after the first row, then 9, and 9
                  // stays, so the later update writes 10.
                  if ( 0 == AV13UltCerVerDados )
                  {
                     AV13UltCerVerDados = A1524CerVerDados ;
                  }
                  else if ( A1524CerVerDados > AV13UltCerVerDados )
                  {
                     AV13UltCerVerDados = A1524CerVerDados ;
                  }
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               /* Using cursor P00OJ6 */
               pr_default.execute(4, new Object[] {AV8EmpRUC, AV10Codigo});
               // The second pass, keyed by RUC and code, updates only the first row it returns.
               // That row gets the maximum plus one, not its own counter plus one.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A173CerSequencial = P00OJ6_A173CerSequencial[0] ;
                  A156EmpRuc = P00OJ6_A156EmpRuc[0] ;
                  A1524CerVerDados = P00OJ6_A1524CerVerDados[0] ;
                  n1524CerVerDados = P00OJ6_n1524CerVerDados[0] ;
                  A1061CerFchHorCambiado = P00OJ6_A1061CerFchHorCambiado[0] ;
                  n1061CerFchHorCambiado = P00OJ6_n1061CerFchHorCambiado[0] ;
                  A1524CerVerDados = (long)(AV13UltCerVerDados+1) ;
                  n1524CerVerDados = false ;
                  GXt_dtime1 = A1061CerFchHorCambiado ;
                  new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
                  A1061CerFchHorCambiado = GXt_dtime1 ;
                  n1061CerFchHorCambiado = false ;
                  /* Using cursor P00OJ7 */
                  pr_default.execute(5, new Object[] {n1524CerVerDados, A1524CerVerDados, n1061CerFchHorCambiado, A1061CerFchHorCambiado, A156EmpRuc, A173CerSequencial});
                  pr_default.close(5);
                  // TNUC007Certificados is flagged in the smart cache once the single update has
                  // run.
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados");
                  break;
               }
               pr_default.close(4);
            }
            else if ( AV9VersaoDadosTipo == 3 )
            {
               /* Using cursor P00OJ9 */
               pr_default.execute(7, new Object[] {AV8EmpRUC});
               // Type 3 uses the same single-row pattern as type 4, applied to EmpVerDados and
               // RutResFchHorCambiado of the first row for the RUC. It writes back through cursor
               // 8, keyed by the RUC.
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A156EmpRuc = P00OJ9_A156EmpRuc[0] ;
                  A1522EmpVerDados = P00OJ9_A1522EmpVerDados[0] ;
                  n1522EmpVerDados = P00OJ9_n1522EmpVerDados[0] ;
                  A1064RutResFchHorCambiado = P00OJ9_A1064RutResFchHorCambiado[0] ;
                  n1064RutResFchHorCambiado = P00OJ9_n1064RutResFchHorCambiado[0] ;
                  A1522EmpVerDados = (long)(A1522EmpVerDados+1) ;
                  n1522EmpVerDados = false ;
                  GXt_dtime1 = A1064RutResFchHorCambiado ;
                  new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
                  A1064RutResFchHorCambiado = GXt_dtime1 ;
                  n1064RutResFchHorCambiado = false ;
                  /* Using cursor P00OJ10 */
                  pr_default.execute(8, new Object[] {n1522EmpVerDados, A1522EmpVerDados, n1064RutResFchHorCambiado, A1064RutResFchHorCambiado, A156EmpRuc});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT");
                  break;
               }
               pr_default.close(7);
            }
            else if ( AV9VersaoDadosTipo == 7 )
            {
               /* Using cursor P00OJ12 */
               pr_default.execute(10, new Object[] {AV10Codigo});
               // Type 7 increments ParVerDados and restamps ParFchHorCambiado on the first row for
               // the code, then flags GALRORIO.
               while ( (pr_default.getStatus(10) != 101) )
               {
                  A224ParCodigo = P00OJ12_A224ParCodigo[0] ;
                  A1526ParVerDados = P00OJ12_A1526ParVerDados[0] ;
                  n1526ParVerDados = P00OJ12_n1526ParVerDados[0] ;
                  A1086ParFchHorCambiado = P00OJ12_A1086ParFchHorCambiado[0] ;
                  n1086ParFchHorCambiado = P00OJ12_n1086ParFchHorCambiado[0] ;
                  A1526ParVerDados = (long)(A1526ParVerDados+1) ;
                  n1526ParVerDados = false ;
                  GXt_dtime1 = A1086ParFchHorCambiado ;
                  new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
                  A1086ParFchHorCambiado = GXt_dtime1 ;
                  n1086ParFchHorCambiado = false ;
                  /* Using cursor P00OJ13 */
                  pr_default.execute(11, new Object[] {n1526ParVerDados, A1526ParVerDados, n1086ParFchHorCambiado, A1086ParFchHorCambiado, A224ParCodigo});
                  pr_default.close(11);
                  dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
                  break;
               }
               pr_default.close(10);
            }
            else if ( AV9VersaoDadosTipo == 6 )
            {
               /* Using cursor P00OJ15 */
               pr_default.execute(13, new Object[] {AV10Codigo});
               // Type 6 uses the same single-row pattern for PdeVerDados. PdeFchHorCambiado has no
               // null flag here, and the update cursor receives the date without one.
               while ( (pr_default.getStatus(13) != 101) )
               {
                  A1069PdeCodigo = P00OJ15_A1069PdeCodigo[0] ;
                  A1525PdeVerDados = P00OJ15_A1525PdeVerDados[0] ;
                  n1525PdeVerDados = P00OJ15_n1525PdeVerDados[0] ;
                  A1073PdeFchHorCambiado = P00OJ15_A1073PdeFchHorCambiado[0] ;
                  A1525PdeVerDados = (long)(A1525PdeVerDados+1) ;
                  n1525PdeVerDados = false ;
                  GXt_dtime1 = A1073PdeFchHorCambiado ;
                  new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
                  A1073PdeFchHorCambiado = GXt_dtime1 ;
                  /* Using cursor P00OJ16 */
                  pr_default.execute(14, new Object[] {n1525PdeVerDados, A1525PdeVerDados, A1073PdeFchHorCambiado, A1069PdeCodigo});
                  pr_default.close(14);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC026");
                  break;
               }
               pr_default.close(13);
            }
            else if ( AV9VersaoDadosTipo == 1 )
            {
               /* Using cursor P00OJ18 */
               pr_default.execute(16, new Object[] {AV10Codigo});
               // Type 1 increments EmpSucVerDados and restamps EmpFchHorCambiado on the first row
               // for the code, then flags TNUC007.
               while ( (pr_default.getStatus(16) != 101) )
               {
                  A1EmpCodigo = P00OJ18_A1EmpCodigo[0] ;
                  A1520EmpSucVerDados = P00OJ18_A1520EmpSucVerDados[0] ;
                  n1520EmpSucVerDados = P00OJ18_n1520EmpSucVerDados[0] ;
                  A1080EmpFchHorCambiado = P00OJ18_A1080EmpFchHorCambiado[0] ;
                  n1080EmpFchHorCambiado = P00OJ18_n1080EmpFchHorCambiado[0] ;
                  A1520EmpSucVerDados = (long)(A1520EmpSucVerDados+1) ;
                  n1520EmpSucVerDados = false ;
                  GXt_dtime1 = A1080EmpFchHorCambiado ;
                  new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
                  A1080EmpFchHorCambiado = GXt_dtime1 ;
                  n1080EmpFchHorCambiado = false ;
                  /* Using cursor P00OJ19 */
                  pr_default.execute(17, new Object[] {n1520EmpSucVerDados, A1520EmpSucVerDados, n1080EmpFchHorCambiado, A1080EmpFchHorCambiado, A1EmpCodigo});
                  pr_default.close(17);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
                  break;
               }
               pr_default.close(16);
            }
            else if ( AV9VersaoDadosTipo == 2 )
            {
               /* Using cursor P00OJ21 */
               pr_default.execute(19, new Object[] {AV10Codigo});
               // Type 2 reads the same columns as type 1 plus EmpDtaHraLimpeza and
               // EmpSucVerDadLimpeza, and writes all four in one update keyed by EmpCodigo.
               while ( (pr_default.getStatus(19) != 101) )
               {
                  A1EmpCodigo = P00OJ21_A1EmpCodigo[0] ;
                  A1520EmpSucVerDados = P00OJ21_A1520EmpSucVerDados[0] ;
                  n1520EmpSucVerDados = P00OJ21_n1520EmpSucVerDados[0] ;
                  A1080EmpFchHorCambiado = P00OJ21_A1080EmpFchHorCambiado[0] ;
                  n1080EmpFchHorCambiado = P00OJ21_n1080EmpFchHorCambiado[0] ;
                  A1087EmpDtaHraLimpeza = P00OJ21_A1087EmpDtaHraLimpeza[0] ;
                  n1087EmpDtaHraLimpeza = P00OJ21_n1087EmpDtaHraLimpeza[0] ;
                  A1521EmpSucVerDadLimpeza = P00OJ21_A1521EmpSucVerDadLimpeza[0] ;
                  n1521EmpSucVerDadLimpeza = P00OJ21_n1521EmpSucVerDadLimpeza[0] ;
                  A1520EmpSucVerDados = (long)(A1520EmpSucVerDados+1) ;
                  n1520EmpSucVerDados = false ;
                  GXt_dtime1 = A1080EmpFchHorCambiado ;
                  // Each of the two dates comes from its own pnuc140 call.
                  new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
                  A1080EmpFchHorCambiado = GXt_dtime1 ;
                  n1080EmpFchHorCambiado = false ;
                  GXt_dtime1 = A1087EmpDtaHraLimpeza ;
                  new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
                  A1087EmpDtaHraLimpeza = GXt_dtime1 ;
                  n1087EmpDtaHraLimpeza = false ;
                  // For example, EmpSucVerDados 7 becomes 8, and EmpSucVerDadLimpeza is set to
                  // that same 8, not to its own stored value plus one.
                  AV12EmpSucVerDados = A1520EmpSucVerDados ;
                  A1521EmpSucVerDadLimpeza = AV12EmpSucVerDados ;
                  n1521EmpSucVerDadLimpeza = false ;
                  /* Using cursor P00OJ22 */
                  pr_default.execute(20, new Object[] {n1520EmpSucVerDados, A1520EmpSucVerDados, n1080EmpFchHorCambiado, A1080EmpFchHorCambiado, n1087EmpDtaHraLimpeza, A1087EmpDtaHraLimpeza, n1521EmpSucVerDadLimpeza, A1521EmpSucVerDadLimpeza, A1EmpCodigo});
                  pr_default.close(20);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
                  break;
               }
               pr_default.close(19);
            }
            else if ( AV9VersaoDadosTipo == 8 )
            {
               /* Using cursor P00OJ24 */
               pr_default.execute(22, new Object[] {AV8EmpRUC});
               // First pass of type 8: advances EmpVerDados and the timestamp on the first row for
               // the RUC, as type 3 does.
               while ( (pr_default.getStatus(22) != 101) )
               {
                  A156EmpRuc = P00OJ24_A156EmpRuc[0] ;
                  A1522EmpVerDados = P00OJ24_A1522EmpVerDados[0] ;
                  n1522EmpVerDados = P00OJ24_n1522EmpVerDados[0] ;
                  A1064RutResFchHorCambiado = P00OJ24_A1064RutResFchHorCambiado[0] ;
                  n1064RutResFchHorCambiado = P00OJ24_n1064RutResFchHorCambiado[0] ;
                  A1522EmpVerDados = (long)(A1522EmpVerDados+1) ;
                  n1522EmpVerDados = false ;
                  GXt_dtime1 = A1064RutResFchHorCambiado ;
                  new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
                  A1064RutResFchHorCambiado = GXt_dtime1 ;
                  n1064RutResFchHorCambiado = false ;
                  /* Using cursor P00OJ25 */
                  pr_default.execute(23, new Object[] {n1522EmpVerDados, A1522EmpVerDados, n1064RutResFchHorCambiado, A1064RutResFchHorCambiado, A156EmpRuc});
                  pr_default.close(23);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT");
                  break;
               }
               pr_default.close(22);
               /* Using cursor P00OJ27 */
               pr_default.execute(25, new Object[] {AV8EmpRUC});
               // Second pass of type 8: unlike every other loop that writes, this one calls
               // readNext instead of break. Every row the cursor returns for the RUC therefore
               // gets EmpSucVerDados plus one and a new timestamp.
               while ( (pr_default.getStatus(25) != 101) )
               {
                  A156EmpRuc = P00OJ27_A156EmpRuc[0] ;
                  A1520EmpSucVerDados = P00OJ27_A1520EmpSucVerDados[0] ;
                  n1520EmpSucVerDados = P00OJ27_n1520EmpSucVerDados[0] ;
                  A1080EmpFchHorCambiado = P00OJ27_A1080EmpFchHorCambiado[0] ;
                  n1080EmpFchHorCambiado = P00OJ27_n1080EmpFchHorCambiado[0] ;
                  A1EmpCodigo = P00OJ27_A1EmpCodigo[0] ;
                  A1520EmpSucVerDados = (long)(A1520EmpSucVerDados+1) ;
                  n1520EmpSucVerDados = false ;
                  GXt_dtime1 = A1080EmpFchHorCambiado ;
                  new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
                  A1080EmpFchHorCambiado = GXt_dtime1 ;
                  n1080EmpFchHorCambiado = false ;
                  /* Using cursor P00OJ28 */
                  pr_default.execute(26, new Object[] {n1520EmpSucVerDados, A1520EmpSucVerDados, n1080EmpFchHorCambiado, A1080EmpFchHorCambiado, A1EmpCodigo});
                  pr_default.close(26);
                  // TNUC007 is flagged once for each row written, after that row's update through
                  // cursor 26, keyed by its own EmpCodigo.
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
                  // Advances only after the current row is written, so the next fetch refills the
                  // buffers with the following row.
                  pr_default.readNext(25);
               }
               pr_default.close(25);
            }
            else if ( AV9VersaoDadosTipo == 9 )
            {
               /* Using cursor P00OJ29 */
               pr_default.execute(27, new Object[] {AV10Codigo});
               // Type 9 only increments ParVersaoSincInHouse on the first row for the code. It
               // reads no null flag and sets no timestamp.
               while ( (pr_default.getStatus(27) != 101) )
               {
                  A224ParCodigo = P00OJ29_A224ParCodigo[0] ;
                  A1679ParVersaoSincInHouse = P00OJ29_A1679ParVersaoSincInHouse[0] ;
                  A1679ParVersaoSincInHouse = (long)(A1679ParVersaoSincInHouse+1) ;
                  /* Using cursor P00OJ30 */
                  pr_default.execute(28, new Object[] {A1679ParVersaoSincInHouse, A224ParCodigo});
                  pr_default.close(28);
                  // Flags GALRORIO, the same table name used by type 7.
                  dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
                  break;
               }
               pr_default.close(27);
            }
            // Reached after whichever branch ran, or directly when the code matched none of them.
            cleanup();
         }

         /// <summary>
         /// Commits the data stores under this procedure's name first, so the updates from
         /// executePrivate persist. A standalone instance then also closes its connections before
         /// exitApplication.
         /// </summary>
         public override void cleanup( )
         {
            context.CommitDataStores( "pnuc245",pr_default);
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            base.exitApplication();
         }

         /// <summary>
         /// Has no body; each branch in executePrivate already closes every cursor it opened.
         /// </summary>
         protected void CloseOpenCursors( )
         {
         }

         /// <summary>
         /// Must run before executePrivate: it allocates the one-row buffers, resets the date
         /// fields to DateTime.MinValue and builds pr_default.
         /// </summary>
         public override void initialize( )
         {
            scmdbuf = "";
            P00OJ2_A30CAESeq = new long[1] ;
            P00OJ2_A1523CAEVerDados = new long[1] ;
            P00OJ2_n1523CAEVerDados = new bool[] {false} ;
            P00OJ2_A1060CAEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
            P00OJ2_n1060CAEFchHorCambiado = new bool[] {false} ;
            A1060CAEFchHorCambiado = (DateTime)(DateTime.MinValue);
            P00OJ5_A156EmpRuc = new string[] {""} ;
            P00OJ5_A1524CerVerDados = new long[1] ;
            P00OJ5_n1524CerVerDados = new bool[] {false} ;
            P00OJ5_A173CerSequencial = new long[1] ;
            A156EmpRuc = "";
            P00OJ6_A173CerSequencial = new long[1] ;
            P00OJ6_A156EmpRuc = new string[] {""} ;
            P00OJ6_A1524CerVerDados = new long[1] ;
            P00OJ6_n1524CerVerDados = new bool[] {false} ;
            P00OJ6_A1061CerFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
            P00OJ6_n1061CerFchHorCambiado = new bool[] {false} ;
            A1061CerFchHorCambiado = (DateTime)(DateTime.MinValue);
            P00OJ9_A156EmpRuc = new string[] {""} ;
            P00OJ9_A1522EmpVerDados = new long[1] ;
            P00OJ9_n1522EmpVerDados = new bool[] {false} ;
            P00OJ9_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
            P00OJ9_n1064RutResFchHorCambiado = new bool[] {false} ;
            A1064RutResFchHorCambiado = (DateTime)(DateTime.MinValue);
            P00OJ12_A224ParCodigo = new long[1] ;
            P00OJ12_A1526ParVerDados = new long[1] ;
            P00OJ12_n1526ParVerDados = new bool[] {false} ;
            P00OJ12_A1086ParFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
            P00OJ12_n1086ParFchHorCambiado = new bool[] {false} ;
            A1086ParFchHorCambiado = (DateTime)(DateTime.MinValue);
            P00OJ15_A1069PdeCodigo = new long[1] ;
            P00OJ15_A1525PdeVerDados = new long[1] ;
            P00OJ15_n1525PdeVerDados = new bool[] {false} ;
            P00OJ15_A1073PdeFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
            A1073PdeFchHorCambiado = (DateTime)(DateTime.MinValue);
            P00OJ18_A1EmpCodigo = new long[1] ;
            P00OJ18_A1520EmpSucVerDados = new long[1] ;
            P00OJ18_n1520EmpSucVerDados = new bool[] {false} ;
            P00OJ18_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
            P00OJ18_n1080EmpFchHorCambiado = new bool[] {false} ;
            A1080EmpFchHorCambiado = (DateTime)(DateTime.MinValue);
            P00OJ21_A1EmpCodigo = new long[1] ;
            P00OJ21_A1520EmpSucVerDados = new long[1] ;
            P00OJ21_n1520EmpSucVerDados = new bool[] {false} ;
            P00OJ21_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
            P00OJ21_n1080EmpFchHorCambiado = new bool[] {false} ;
            P00OJ21_A1087EmpDtaHraLimpeza = new DateTime[] {DateTime.MinValue} ;
            P00OJ21_n1087EmpDtaHraLimpeza = new bool[] {false} ;
            P00OJ21_A1521EmpSucVerDadLimpeza = new long[1] ;
            P00OJ21_n1521EmpSucVerDadLimpeza = new bool[] {false} ;
            A1087EmpDtaHraLimpeza = (DateTime)(DateTime.MinValue);
            P00OJ24_A156EmpRuc = new string[] {""} ;
            P00OJ24_A1522EmpVerDados = new long[1] ;
            P00OJ24_n1522EmpVerDados = new bool[] {false} ;
            P00OJ24_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
            P00OJ24_n1064RutResFchHorCambiado = new bool[] {false} ;
            P00OJ27_A156EmpRuc = new string[] {""} ;
            P00OJ27_A1520EmpSucVerDados = new long[1] ;
            P00OJ27_n1520EmpSucVerDados = new bool[] {false} ;
            P00OJ27_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
            P00OJ27_n1080EmpFchHorCambiado = new bool[] {false} ;
            P00OJ27_A1EmpCodigo = new long[1] ;
            GXt_dtime1 = (DateTime)(DateTime.MinValue);
            P00OJ29_A224ParCodigo = new long[1] ;
            P00OJ29_A1679ParVersaoSincInHouse = new long[1] ;
            // The array of arrays is indexed by cursor number: entry i lists the buffers the
            // provider fills for cursor i. Select cursors 0, 3, 4, 7, 10, 13, 16, 19, 22, 25 and
            // 27 get buffers in column order, while the update cursors executePrivate runs have
            // empty entries.
            this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pnuc245__default(),
               new Object[][] {
                  new Object[] {
                  P00OJ2_A30CAESeq, P00OJ2_A1523CAEVerDados, P00OJ2_n1523CAEVerDados, P00OJ2_A1060CAEFchHorCambiado, P00OJ2_n1060CAEFchHorCambiado
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00OJ5_A156EmpRuc, P00OJ5_A1524CerVerDados, P00OJ5_n1524CerVerDados, P00OJ5_A173CerSequencial
                  }
                  , new Object[] {
                  P00OJ6_A173CerSequencial, P00OJ6_A156EmpRuc, P00OJ6_A1524CerVerDados, P00OJ6_n1524CerVerDados, P00OJ6_A1061CerFchHorCambiado, P00OJ6_n1061CerFchHorCambiado
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00OJ9_A156EmpRuc, P00OJ9_A1522EmpVerDados, P00OJ9_n1522EmpVerDados, P00OJ9_A1064RutResFchHorCambiado, P00OJ9_n1064RutResFchHorCambiado
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00OJ12_A224ParCodigo, P00OJ12_A1526ParVerDados, P00OJ12_n1526ParVerDados, P00OJ12_A1086ParFchHorCambiado, P00OJ12_n1086ParFchHorCambiado
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00OJ15_A1069PdeCodigo, P00OJ15_A1525PdeVerDados, P00OJ15_n1525PdeVerDados, P00OJ15_A1073PdeFchHorCambiado
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00OJ18_A1EmpCodigo, P00OJ18_A1520EmpSucVerDados, P00OJ18_n1520EmpSucVerDados, P00OJ18_A1080EmpFchHorCambiado, P00OJ18_n1080EmpFchHorCambiado
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00OJ21_A1EmpCodigo, P00OJ21_A1520EmpSucVerDados, P00OJ21_n1520EmpSucVerDados, P00OJ21_A1080EmpFchHorCambiado, P00OJ21_n1080EmpFchHorCambiado, P00OJ21_A1087EmpDtaHraLimpeza, P00OJ21_n1087EmpDtaHraLimpeza, P00OJ21_A1521EmpSucVerDadLimpeza, P00OJ21_n1521EmpSucVerDadLimpeza
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00OJ24_A156EmpRuc, P00OJ24_A1522EmpVerDados, P00OJ24_n1522EmpVerDados, P00OJ24_A1064RutResFchHorCambiado, P00OJ24_n1064RutResFchHorCambiado
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00OJ27_A156EmpRuc, P00OJ27_A1520EmpSucVerDados, P00OJ27_n1520EmpSucVerDados, P00OJ27_A1080EmpFchHorCambiado, P00OJ27_n1080EmpFchHorCambiado, P00OJ27_A1EmpCodigo
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00OJ29_A224ParCodigo, P00OJ29_A1679ParVersaoSincInHouse
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
               }
            );
            /* GeneXus formulas. */
            context.Gx_err = (short)(0) ;
         }

    }
}
