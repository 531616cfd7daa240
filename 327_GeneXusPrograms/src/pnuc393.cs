/*
 * Returns the codes of companies from a two-level lookup. Cursor 0 (P00YN2) is opened with the
 * given code, RUC, name prefix and input code collection. For each row it returns, cursor 1
 * (P00YN3) is opened with that company code and the requested branch code. Only the first row of
 * cursor 1 adds a code, so each outer row contributes at most one entry. Both cursors write each
 * fetched row into one-element buffer arrays that initialize registers with the data store
 * provider, so initialize must run before executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{

    public class pnuc393 : GeneXus.Procedure.GXProcedure
    {
        short AV10EmpCodDGISucursal;
        short A1687EmpSucCodDGI;

        int AV12EmpCodigoCollection_Count;
        long AV11EmpCodigo;

        long A1EmpCodigo;

        long AV8AuxEmpCodigo;
        long A1691EmpSucSequencial;

        string AV15EmpRuc;
        string scmdbuf;

        string A156EmpRuc;
        DateTime A1688EmpSucFechaVigencia;
        bool n1688EmpSucFechaVigencia;
        string AV14EmpNomSucursal;

        string lV14EmpNomSucursal;
        string A563EmpNomSucursal;
        /// <summary>
        /// Input codes; they are only passed into the first cursor's dynamic parameters and are
        /// never changed here.
        /// </summary>
        GxSimpleCollection<long> AV12EmpCodigoCollection;

        /// <summary>
        /// The result is built fresh on each execute call, so it holds only codes found in that
        /// run.
        /// </summary>
        GxSimpleCollection<long> AV13EmpCodigoCollectionRetorno;
        IGxDataStore dsDefault;
        IDataStoreProvider pr_default;
        /// <summary>
        /// Row buffers: the provider overwrites index 0 on each fetch, so values are copied into
        /// fields before the next read.
        /// </summary>
        string[] P00YN2_A563EmpNomSucursal;
        string[] P00YN2_A156EmpRuc;
        long[] P00YN2_A1EmpCodigo;
        short[] P00YN3_A1687EmpSucCodDGI;
        long[] P00YN3_A1EmpCodigo;
        DateTime[] P00YN3_A1688EmpSucFechaVigencia;
        bool[] P00YN3_n1688EmpSucFechaVigencia;

        long[] P00YN3_A1691EmpSucSequencial;

        GxSimpleCollection<long> aP5_EmpCodigoCollectionRetorno;

        /// <summary>
        /// Standalone constructor: owns its context and default data store, and IsMain makes
        /// cleanup close the connections.
        /// </summary>
        public pnuc393()
        {
            context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank");
        }

        /// <summary>
        /// Nested constructor: reuses the caller's context and that context's default data store.
        /// </summary>
        public pnuc393(GeneXus.Application.IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        public void release()
        {
        }

        /// <summary>
        /// The input collection is used as given. A null collection makes executePrivate throw when
        /// it reads Count.
        /// </summary>
        public void execute(GxSimpleCollection<long> aP0_EmpCodigoCollection, long aP1_EmpCodigo, string aP2_EmpRuc, short aP3_EmpCodDGISucursal, string aP4_EmpNomSucursal, out GxSimpleCollection<long> aP5_EmpCodigoCollectionRetorno)
        {
            this.AV12EmpCodigoCollection = aP0_EmpCodigoCollection;
            this.AV11EmpCodigo = aP1_EmpCodigo;
            this.AV15EmpRuc = aP2_EmpRuc;
            this.AV10EmpCodDGISucursal = aP3_EmpCodDGISucursal;
            this.AV14EmpNomSucursal = aP4_EmpNomSucursal;
            this.AV13EmpCodigoCollectionRetorno = new GxSimpleCollection<long>();
            initialize();
            executePrivate();
            aP5_EmpCodigoCollectionRetorno = this.AV13EmpCodigoCollectionRetorno;
        }

        public GxSimpleCollection<long> executeUdp(GxSimpleCollection<long> aP0_EmpCodigoCollection, long aP1_EmpCodigo, string aP2_EmpRuc, short aP3_EmpCodDGISucursal, string aP4_EmpNomSucursal)
        {
            execute(aP0_EmpCodigoCollection, aP1_EmpCodigo, aP2_EmpRuc, aP3_EmpCodDGISucursal, aP4_EmpNomSucursal, out aP5_EmpCodigoCollectionRetorno);
            return AV13EmpCodigoCollectionRetorno;
        }

        /// <summary>
        /// Queues a new instance on the thread pool. The returned collection belongs to this
        /// instance, not to the one the worker fills.
        /// </summary>
        public void executeSubmit(GxSimpleCollection<long> aP0_EmpCodigoCollection, long aP1_EmpCodigo, string aP2_EmpRuc, short aP3_EmpCodDGISucursal, string aP4_EmpNomSucursal, out GxSimpleCollection<long> aP5_EmpCodigoCollectionRetorno)
        {
            pnuc393 objpnuc393;
            objpnuc393 = new pnuc393();
            objpnuc393.AV12EmpCodigoCollection = aP0_EmpCodigoCollection;
            objpnuc393.AV11EmpCodigo = aP1_EmpCodigo;
            objpnuc393.AV15EmpRuc = aP2_EmpRuc;
            objpnuc393.AV10EmpCodDGISucursal = aP3_EmpCodDGISucursal;
            objpnuc393.AV14EmpNomSucursal = aP4_EmpNomSucursal;
            objpnuc393.AV13EmpCodigoCollectionRetorno = new GxSimpleCollection<long>();
            objpnuc393.context.SetSubmitInitialConfig(context);
            objpnuc393.initialize();
            ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc393);
            aP5_EmpCodigoCollectionRetorno = this.AV13EmpCodigoCollectionRetorno;
        }

        /// <summary>
        /// Logs the worker's exception to the event log and rethrows it.
        /// </summary>
        void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((pnuc393)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
                throw;
            }
        }

        void executePrivate()
        {
            // Passes the current values that shape cursor 0's dynamic query. The A fields still
            // hold their initialize defaults here, because no row has been read yet.
            pr_default.dynParam(
                0,
                new Object[] {
                    new Object[] { A1EmpCodigo, AV12EmpCodigoCollection, AV12EmpCodigoCollection.Count, AV11EmpCodigo, AV15EmpRuc, AV14EmpNomSucursal, A156EmpRuc, A563EmpNomSucursal },
                    new int[] { 4,3,4,7,7,7,7 }
                }
            );
            // The name is right-trimmed and a % is appended, so "Centro  " becomes "Centro%" and a
            // blank name gives just "%".
            lV14EmpNomSucursal = StringUtil.Concat(StringUtil.RTrim(AV14EmpNomSucursal), "%", "");
            /* Using cursor P00YN2 */
            pr_default.execute(
                0,
                new Object[] { AV11EmpCodigo, AV15EmpRuc, lV14EmpNomSucursal }
            );
            // The loop ends when the cursor status is 101, the same end-of-data status checked for
            // the inner cursor.
            while (pr_default.getStatus(0) != 101)
            {
                A563EmpNomSucursal = P00YN2_A563EmpNomSucursal[0];
                A156EmpRuc = P00YN2_A156EmpRuc[0];
                A1EmpCodigo = P00YN2_A1EmpCodigo[0];
                // The company code is kept in AV8AuxEmpCodigo because the inner fetch overwrites
                // A1EmpCodigo with its own row's value.
                AV8AuxEmpCodigo = A1EmpCodigo;
                pr_default.dynParam(
                    1,
                    new Object[] {
                        new Object[] { AV10EmpCodDGISucursal, A1687EmpSucCodDGI, AV8AuxEmpCodigo, A1EmpCodigo },
                        new int[] { 2, 2, 4, 4 }
                    }
                );
                /* Using cursor P00YN3 */
                pr_default.execute(
                    1,
                    new Object[] { AV8AuxEmpCodigo, AV10EmpCodDGISucursal }
                );
                // The inner cursor is opened once per outer row with that company code and the
                // requested branch code.
                while (pr_default.getStatus(1) != 101)
                {
                    A1687EmpSucCodDGI = P00YN3_A1687EmpSucCodDGI[0];
                    A1EmpCodigo = P00YN3_A1EmpCodigo[0];
                    A1688EmpSucFechaVigencia = P00YN3_A1688EmpSucFechaVigencia[0];
                    n1688EmpSucFechaVigencia = P00YN3_n1688EmpSucFechaVigencia[0];
                    A1691EmpSucSequencial = P00YN3_A1691EmpSucSequencial[0];
                    // The code added is the one read from the inner row, not the outer one.
                    AV13EmpCodigoCollectionRetorno.Add(A1EmpCodigo, 0);
                    /* Exit For each command. */
                    if (true)
                    {
                        // Only the first inner row is used, so a company with several matching
                        // inner rows is still added once for that outer row.
                        break;
                    }
                }
                // The inner cursor is closed before the outer one advances, so it can be opened
                // again for the next company.
                pr_default.close(1);
                pr_default.readNext(0);
            }
            // After the last outer row the cursor is closed and cleanup ends the run.
            pr_default.close(0);
            cleanup();
        }

        public override void cleanup()
        {
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            exitApplication();
        }

        protected void CloseOpenCursors() { }

        public override void initialize()
        {
            scmdbuf = "";
            lV14EmpNomSucursal = "";
            A156EmpRuc = "";
            A563EmpNomSucursal = "";
            P00YN2_A563EmpNomSucursal = new string[] { "" };
            P00YN2_A156EmpRuc = new string[] { "" };
            P00YN2_A1EmpCodigo = new long[1];
            P00YN3_A1687EmpSucCodDGI = new short[1];
            P00YN3_A1EmpCodigo = new long[1];
            P00YN3_A1688EmpSucFechaVigencia = new DateTime[] { DateTime.MinValue };
            P00YN3_n1688EmpSucFechaVigencia = new bool[] { false };
            P00YN3_A1691EmpSucSequencial = new long[1];
            A1688EmpSucFechaVigencia = DateTime.MinValue;
            // Binds cursor 0 to the three company buffers and cursor 1 to the five inner-row
            // buffers, using the query definitions from pnuc393__default.
            pr_default = new DataStoreProvider(
                context,
                new pnuc393__default(),
                new Object[][] {
                    new Object[] {
                    P00YN2_A563EmpNomSucursal, P00YN2_A156EmpRuc, P00YN2_A1EmpCodigo
                    }
                    , new Object[] {
                    P00YN3_A1687EmpSucCodDGI, P00YN3_A1EmpCodigo, P00YN3_A1688EmpSucFechaVigencia, P00YN3_n1688EmpSucFechaVigencia, P00YN3_A1691EmpSucSequencial
                    }
                }
            );
            context.Gx_err = 0;
        }
    }
}
