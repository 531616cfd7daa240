/*
 * Yields a fixed object name through an out parameter. Callers run it synchronously through
 * execute or executeUdp, or queue a fresh instance on the thread pool through executeSubmit. Each
 * path calls initialize, then executePrivate, which assigns the name and then runs cleanup.
 * Instances built by the parameterless constructor own their context and close its connections in
 * cleanup; those given a context leave it open.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public class pnuc115 : GXProcedure
    {
        public override void cleanup()
        {
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            exitApplication();
        }

        protected void CloseOpenCursors()
        {
        }

        /// <summary>
        /// A standalone entry creates and loads its own context, so IsMain makes cleanup close its
        /// connections.
        /// </summary>
        public pnuc115()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Blank");
        }

        public pnuc115(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void release()
        {
        }

        public void execute(out string aP0_SisObjNome )
        {
            // The field is cleared first, so the out parameter holds only what executePrivate
            // assigns.
            this.AV8SisObjNome = "" ;
            initialize();
            executePrivate();
            aP0_SisObjNome=this.AV8SisObjNome;
        }

        public string executeUdp( )
        {
            this.execute(out aP0_SisObjNome);
            return AV8SisObjNome ;
        }

        public void executeSubmit( out string aP0_SisObjNome )
        {
            pnuc115 objpnuc115;
            objpnuc115 = new pnuc115();
            objpnuc115.AV8SisObjNome = "" ;
            objpnuc115.context.SetSubmitInitialConfig(context);
            objpnuc115.initialize();
            // The worker runs on the new instance, and the out value below is read from this
            // instance without waiting for it.
            ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc115);
            aP0_SisObjNome=this.AV8SisObjNome;
        }

        public override void initialize( )
        {
            context.Gx_err = 0;
        }

        private void executePrivate()
        {
            AV8SisObjNome = "LOGIN EN DORRAVIA WEB";
            cleanup();
        }

        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((pnuc115)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                // The exception is logged, then rethrown on the pool thread.
                GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
                throw e;
            }
        }

        private string AV8SisObjNome ;
        private string aP0_SisObjNome ;
    }

}
