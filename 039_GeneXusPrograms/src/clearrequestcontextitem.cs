/*
 * Clears a keyed value for the current request: it sets the entry under the given key in the
 * HttpContext request items to null, and stores an empty string under the same key in the web
 * session. execute stores the key, calls initialize to get the session from the context, then runs
 * ExecutePrivate, which ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Metadata;

namespace GeneXus.Programs
{
    public class clearrequestcontextitem : GXProcedure
    {
        /// <summary>
        /// The parameterless constructor builds its own context and marks the instance as main, so
        /// cleanup also closes the context's connections. The second constructor shares the
        /// caller's context and leaves those connections open.
        /// </summary>
        public clearrequestcontextitem()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
        }

        public clearrequestcontextitem(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void execute(string aP0_Key)
        {
            this.AV9Key = aP0_Key;
            initialize();
            ExecutePrivate();
        }

        public void executeSubmit(string aP0_Key)
        {
            this.AV9Key = aP0_Key;
            SubmitImpl();
        }

        protected override void ExecutePrivate()
        {
            /* GeneXus formulas. */
            try
            {
                AV8Value = "";
                System.Web.HttpContext.Current.Items[AV9Key] = null;
                AV10WebSession.Set(AV9Key, AV8Value);

            }
            catch (Exception e)
            {
                // If the request-items step throws, for example because there is no current
                // HttpContext, the session entry is still set to an empty string.
                AV10WebSession.Set(AV9Key, AV8Value);
            }
            cleanup();
        }

        public override void cleanup()
        {
            CloseCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        public override void initialize()
        {
            AV8Value = "";
            AV10WebSession = context.GetSession();
        }

        private string AV8Value;
        private string AV9Key;
        private IGxSession AV10WebSession;
    }

}
