/*
 * Applies a batch of changes for one CAE sequence and a first range code, either inline through
 * execute or on a thread-pool worker through executeSubmit. executePrivate first sends the first
 * row found by cursor 0 to cursor 1, with the caller's next-number value and a company code of 0.
 * It then inserts one TCAE001RangosSucursales row per company code in the first collection.
 * Finally it runs cursor 3 once per range code in the second collection. initialize must run
 * before executePrivate because it builds the data-store provider and the buffers that cursor 0
 * fills.
 */
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using System;
using System.Threading;
namespace GeneXus.Programs {
    public class pupd081 : GXWinProcedure {
        private int AV8EmpCAEProxNumUtilizar;
        private int A904EmpCAEProxNumUtilizar;
        private int AV19GXV1;
        private int GX_INS188;
        private int AV20GXV2;
        private long AV13CAESeq;
        private long AV9PrimeiraFxaCodigo;
        private long A523FxaCodigo;
        private long A30CAESeq;
        private long A1EmpCodigo;
        private long AV12AuxEmpCodigo;
        private long A1382FsuEmpCodigo;
        private long AV14AuxFxaCodigo;
        private string AV15CAERuc;
        private string scmdbuf;
        private string Gx_emsg;
        /// <summary>
        /// Null flag sent with A523FxaCodigo to cursors 1 to 3; cursor 3 gets its last assigned
        /// value, which is false after any insert ran and otherwise whatever the first phase left.
        /// </summary>
        private bool n523FxaCodigo;
        private IGxDataStore dsDefault;
        private IDataStoreProvider pr_default;
        /// <summary>
        /// One-element buffers that cursor 0 fills on each fetch, so index 0 always holds the
        /// current row.
        /// </summary>
        private long[] P00JW2_A523FxaCodigo;
        private bool[] P00JW2_n523FxaCodigo;
        private long[] P00JW2_A30CAESeq;
        private int[] P00JW2_A904EmpCAEProxNumUtilizar;
        private long[] P00JW2_A1EmpCodigo;
        /// <summary>
        /// Items are read by 1-based position with GetNumeric and cast to long, so a fractional
        /// value such as 12.9 becomes 12.
        /// </summary>
        [ObjectCollection(ItemType=typeof( double ))]
        private IGxCollection AV11EmpCodigoCollection;
        [ObjectCollection(ItemType=typeof( double ))]
        private IGxCollection AV10FxaCodigoCollection;

        public pupd081( int remoteHandle ,
                        ModelContext ncontext )
           : base( remoteHandle ,
                   ncontext )
        {
            // Instances built without a caller context create and own their GxContext, so IsMain
            // is true and cleanup closes their connections.
            IsMain = true;
            context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores( context);
            context.SetDefaultTheme("Blank");
            dsDefault = this.context.GetDataStore("Default");
        }

        public pupd081( )
           : base()
        {
            context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores( context);
            dsDefault = this.context.GetDataStore("Default");
            IsMain = true ;
            context.SetDefaultTheme("Blank");
        }

        public pupd081( IGxContext context )
           : base( -1 ,
                   null )
        {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        public pupd081( IGxContext context ,
                        int remoteHandle ,
                        ModelContext ncontext )
           : base( remoteHandle ,
                   ncontext )
        {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        public void release( )
        {
        }

        public void execute( string aP0_CAERuc ,
                             long aP1_CAESeq ,
                             long aP2_PrimeiraFxaCodigo ,
                             int aP3_EmpCAEProxNumUtilizar ,
                             IGxCollection aP4_EmpCodigoCollection ,
                             IGxCollection aP5_FxaCodigoCollection )
        {
            this.AV15CAERuc = aP0_CAERuc;
            this.AV13CAESeq = aP1_CAESeq;
            this.AV9PrimeiraFxaCodigo = aP2_PrimeiraFxaCodigo;
            this.AV8EmpCAEProxNumUtilizar = aP3_EmpCAEProxNumUtilizar;
            this.AV11EmpCodigoCollection = aP4_EmpCodigoCollection;
            this.AV10FxaCodigoCollection = aP5_FxaCodigoCollection;
            // initialize must come before executePrivate, since it creates pr_default and the
            // fetch buffers the first cursor writes into.
            initialize();
            executePrivate();
        }

        public void executeSubmit( string aP0_CAERuc ,
                                   long aP1_CAESeq ,
                                   long aP2_PrimeiraFxaCodigo ,
                                   int aP3_EmpCAEProxNumUtilizar ,
                                   IGxCollection aP4_EmpCodigoCollection ,
                                   IGxCollection aP5_FxaCodigoCollection )
        {
            pupd081 objpupd081;
            // The background run uses a new instance with its own new context, seeded from this
            // one by SetSubmitInitialConfig. Once the instance is queued, executeSubmit returns
            // without waiting.
            objpupd081 = new pupd081();
            objpupd081.AV15CAERuc = aP0_CAERuc;
            objpupd081.AV13CAESeq = aP1_CAESeq;
            objpupd081.AV9PrimeiraFxaCodigo = aP2_PrimeiraFxaCodigo;
            objpupd081.AV8EmpCAEProxNumUtilizar = aP3_EmpCAEProxNumUtilizar;
            objpupd081.AV11EmpCodigoCollection = aP4_EmpCodigoCollection;
            objpupd081.AV10FxaCodigoCollection = aP5_FxaCodigoCollection;
            objpupd081.context.SetSubmitInitialConfig(context);
            objpupd081.initialize();
            ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objpupd081);
        }

        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((pupd081)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                // Exceptions on the worker thread are logged to the event log under "Design"
                // before being rethrown.
                GXUtil.SaveToEventLog("Design", e);
                throw e;
            }
        }

        private void executePrivate( )
        {
            // A zero first range code skips all three phases, so neither collection is read and no
            // rows change.
            if ( 0 == AV9PrimeiraFxaCodigo )
            {
                cleanup();
                return;
            }
            /* Using cursor P00JW2 */
            pr_default.execute(0, new Object[] {AV13CAESeq, AV9PrimeiraFxaCodigo});
            // Status 101 means no more rows, and the unconditional break below stops after the
            // first row, so at most one row goes to cursor 1.
            while ( (pr_default.getStatus(0) != 101) )
            {
                A523FxaCodigo = P00JW2_A523FxaCodigo[0];
                n523FxaCodigo = P00JW2_n523FxaCodigo[0];
                A30CAESeq = P00JW2_A30CAESeq[0];
                A904EmpCAEProxNumUtilizar = P00JW2_A904EmpCAEProxNumUtilizar[0];
                A1EmpCodigo = P00JW2_A1EmpCodigo[0];
                // The fetched next-number and company code are overwritten before cursor 1 runs,
                // so only CAESeq, the null flag and FxaCodigo from the read row are passed on as
                // read.
                A904EmpCAEProxNumUtilizar = AV8EmpCAEProxNumUtilizar;
                A1EmpCodigo = 0;
                /* Using cursor P00JW3 */
                pr_default.execute(1, new Object[] {A904EmpCAEProxNumUtilizar, A1EmpCodigo, A30CAESeq, n523FxaCodigo, A523FxaCodigo});
                pr_default.close(1);
                // Tells the smart cache that TCAE001Empresas changed, so cached reads of it are
                // not reused.
                dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas");
                /* Exiting from a For First loop. */
                if (true) break;
            }
            pr_default.close(0);
            AV19GXV1 = 1;
            // The loop is 1-based: with Count 3, positions 1, 2 and 3 are inserted, and an empty
            // collection inserts nothing. The collection must be non-null, because Count is read
            // directly.
            while ( AV19GXV1 <= AV11EmpCodigoCollection.Count )
            {
                AV12AuxEmpCodigo = (long)(AV11EmpCodigoCollection.GetNumeric(AV19GXV1));
                /*
                   INSERT RECORD ON TABLE TCAE001RangosSucursales

                */
                A30CAESeq = AV13CAESeq;
                // Every inserted row gets the same CAESeq and the same non-null first range code,
                // and only the company code varies.
                A523FxaCodigo = AV9PrimeiraFxaCodigo;
                n523FxaCodigo = false;
                A1382FsuEmpCodigo = AV12AuxEmpCodigo;
                /* Using cursor P00JW4 */
                pr_default.execute(2, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A1382FsuEmpCodigo});
                pr_default.close(2);
                dsDefault.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales");
                // Status 1 from the insert sets Gx_err to 1 and the GXM_noupdate message, but the
                // loop carries on, so only the last insert's outcome remains in Gx_err and
                // Gx_emsg.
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
                AV19GXV1 = (int)(AV19GXV1+1);
            }
            AV20GXV2 = 1;
            while ( AV20GXV2 <= AV10FxaCodigoCollection.Count )
            {
                // Each range code is sent to cursor 3 together with the first range code, the RUC
                // and the CAE sequence.
                AV14AuxFxaCodigo = (long)(AV10FxaCodigoCollection.GetNumeric(AV20GXV2));
                /* Using cursor P00JW5 */
                pr_default.execute(3, new Object[] {n523FxaCodigo, AV9PrimeiraFxaCodigo, AV15CAERuc, AV13CAESeq, AV14AuxFxaCodigo});
                pr_default.close(3);
                dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
                dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
                AV20GXV2 = (int)(AV20GXV2+1);
            }
            // cleanup also runs on the early-return path, so both exits close cursors and call
            // exitApplication.
            cleanup();
        }

        public override int getOutputType( )
        {
            return GxReportUtils.OUTPUT_RVIEWER_DLL;
        }

        public void cleanup( )
        {
            CloseOpenCursors();
            // An instance given a caller's context has IsMain false and leaves the connections
            // open for that caller.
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
            scmdbuf = "";
            P00JW2_A523FxaCodigo = new long[1] ;
            P00JW2_n523FxaCodigo = new bool[] {false} ;
            P00JW2_A30CAESeq = new long[1] ;
            P00JW2_A904EmpCAEProxNumUtilizar = new int[1] ;
            P00JW2_A1EmpCodigo = new long[1] ;
            Gx_emsg = "";
            // The four cursor slots match indexes 0 to 3 used in executePrivate. Only slot 0 gets
            // output buffers, since it is the only cursor whose rows are read back.
            pr_default = new DataStoreProvider(context, new pupd081__default(),
               new Object[][] {
                   new Object[] {
                  P00JW2_A523FxaCodigo, P00JW2_A30CAESeq, P00JW2_A904EmpCAEProxNumUtilizar, P00JW2_A1EmpCodigo
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
               }
            );
            // Gx_err starts at 0, so a run with an empty company collection reports no error.
            context.Gx_err = 0;
        }

    }

}
