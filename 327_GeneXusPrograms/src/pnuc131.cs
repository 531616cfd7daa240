/*
 * Derives a display status from a stored state, a MAC address, an IP and a last communication
 * time. The checks run in a fixed order and the first match wins. No MAC and no IP gives 3, state
 * 2 gives 2, and a communication older than the allowed limit gives 4. Otherwise the stored state
 * is returned unchanged. The age test compares the TDiff between pnuc140's value and the last
 * communication time against the maximum synchronization plus 660.
 */
using System;
using System.Threading;
using GeneXus.Utils;

namespace GeneXus.Programs
{

    public class pnuc131 : GeneXus.Procedure.GXProcedure
    {
        short AV12PdeEstado;

        short AV10StatusPDEExibicao;

        long AV14PdeMaxSincronizacion;
        DateTime AV13PdeFchHorComunicacion;
        string AV9PdeMacAddress;

        string AV11PdeIP;
        short aP5_StatusPDEExibicao;

        /// <summary>
        /// The standalone constructor creates and owns its context; the other one borrows the
        /// caller's. That choice decides whether cleanup closes connections.
        /// </summary>
        public pnuc131()
        {
            context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Blank");
        }

        public pnuc131(GeneXus.Application.IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void release()
        {
        }

        /// <summary>
        /// The output starts at 0, but executePrivate assigns it on every path, because its last
        /// branch copies the state.
        /// </summary>
        public void execute(short aP0_PdeEstado, string aP1_PdeMacAddress, string aP2_PdeIP, DateTime aP3_PdeFchHorComunicacion, long aP4_PdeMaxSincronizacion, out short aP5_StatusPDEExibicao)
        {
            this.AV12PdeEstado = aP0_PdeEstado;
            this.AV9PdeMacAddress = aP1_PdeMacAddress;
            this.AV11PdeIP = aP2_PdeIP;
            this.AV13PdeFchHorComunicacion = aP3_PdeFchHorComunicacion;
            this.AV14PdeMaxSincronizacion = aP4_PdeMaxSincronizacion;
            this.AV10StatusPDEExibicao = 0;
            initialize();
            executePrivate();
            aP5_StatusPDEExibicao = this.AV10StatusPDEExibicao;
        }

        public short executeUdp(short aP0_PdeEstado, string aP1_PdeMacAddress, string aP2_PdeIP, DateTime aP3_PdeFchHorComunicacion, long aP4_PdeMaxSincronizacion)
        {
            execute(aP0_PdeEstado, aP1_PdeMacAddress, aP2_PdeIP, aP3_PdeFchHorComunicacion, aP4_PdeMaxSincronizacion, out aP5_StatusPDEExibicao);
            return AV10StatusPDEExibicao;
        }

        /// <summary>
        /// Queues a new instance on the thread pool. The out value comes from this instance, not
        /// from the queued one.
        /// </summary>
        public void executeSubmit(short aP0_PdeEstado, string aP1_PdeMacAddress, string aP2_PdeIP, DateTime aP3_PdeFchHorComunicacion, long aP4_PdeMaxSincronizacion, out short aP5_StatusPDEExibicao)
        {
            pnuc131 objpnuc131;
            objpnuc131 = new pnuc131();
            objpnuc131.AV12PdeEstado = aP0_PdeEstado;
            objpnuc131.AV9PdeMacAddress = aP1_PdeMacAddress;
            objpnuc131.AV11PdeIP = aP2_PdeIP;
            objpnuc131.AV13PdeFchHorComunicacion = aP3_PdeFchHorComunicacion;
            objpnuc131.AV14PdeMaxSincronizacion = aP4_PdeMaxSincronizacion;
            objpnuc131.AV10StatusPDEExibicao = 0;
            objpnuc131.context.SetSubmitInitialConfig(context);
            objpnuc131.initialize();
            ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc131);
            aP5_StatusPDEExibicao = this.AV10StatusPDEExibicao;
        }

        /// <summary>
        /// Logs the worker's exception to the event log and rethrows it.
        /// </summary>
        void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((pnuc131)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
                throw;
            }
        }

        void executePrivate()
        {
            // Both the MAC and the IP must be blank for status 3. This test precedes the state
            // test, so a blank entry with state 2 still yields 3.
            if (string.IsNullOrEmpty(StringUtil.RTrim(AV9PdeMacAddress))
                && string.IsNullOrEmpty(StringUtil.RTrim(AV11PdeIP)))
            {
                AV10StatusPDEExibicao = 3;
            }
            else if (AV12PdeEstado == 2)
            {
                AV10StatusPDEExibicao = 2;
            }
            else if (!(DateTime.MinValue == AV13PdeFchHorComunicacion)
                && DateTimeUtil.TDiff(
                    new pnuc140(context).executeUdp(),
                    AV13PdeFchHorComunicacion
                )
                    > AV14PdeMaxSincronizacion + 660)
            {
                // DateTime.MinValue marks an unset communication time and skips the age test.
                // Example: a maximum of 300 gives a limit of 960. A difference of 1000 yields 4,
                // while exactly 960 does not, because the comparison is strictly greater.
                AV10StatusPDEExibicao = 4;
            }
            else
            {
                // Any other state, including 0 or a negative value, passes through as given.
                AV10StatusPDEExibicao = AV12PdeEstado;
            }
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
            context.Gx_err = 0;
        }
    }
}
