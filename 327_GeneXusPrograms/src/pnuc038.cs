/*
 * Collects feedback messages that other code has left in the web session for one hash, and renders
 * them into a single string. executePrivate has S111 look up four session keys in a fixed order:
 * error, alert, success and info. Each key is the kind's prefix followed by the trimmed hash. S111
 * splits a stored value on "|||" into a message and details, hands both with a numeric kind to
 * pnuc037, appends the result to the output and removes the key. initialize must run first,
 * because it fetches the session handle that S111 reads.
 */
using System;
using System.Threading;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{

    public class pnuc038 : GeneXus.Procedure.GXProcedure
    {
        short AV16TpMsg;
        short AV17PosIni;
        string GXt_char1;
        /// <summary>
        /// Checked after each S111 call; when true, the remaining kinds are skipped and cleanup
        /// runs at once.
        /// </summary>
        bool returnInSub;
        /// <summary>
        /// Accumulated output: each rendered message is appended, so error text comes before alert,
        /// success and info text.
        /// </summary>
        string AV10outLongvarchar;
        string AV18Hash;
        string AV15SessionRetorno;
        string AV19auxSession;

        string AV14Mensagem;
        string AV13Detalhes;
        string AV12auxVarchar;

        IGxSession AV11WebSession;
        string aP1_outLongvarchar;

        /// <summary>
        /// Standalone entry builds its own context and loads the data stores. IsMain makes cleanup
        /// close the connections.
        /// </summary>
        public pnuc038()
        {
            context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Blank");
        }

        /// <summary>
        /// Nested entry shares the caller's context, so cleanup leaves its connections open.
        /// </summary>
        public pnuc038(GeneXus.Application.IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void release()
        {
        }

        /// <summary>
        /// Synchronous run: stores the hash, clears the output, initializes, then returns whatever
        /// executePrivate appended.
        /// </summary>
        public void execute(string aP0_Hash, out string aP1_outLongvarchar)
        {
            this.AV18Hash = aP0_Hash;
            this.AV10outLongvarchar = "";
            initialize();
            executePrivate();
            aP1_outLongvarchar = this.AV10outLongvarchar;
        }

        public string executeUdp(string aP0_Hash)
        {
            execute(aP0_Hash, out aP1_outLongvarchar);
            return AV10outLongvarchar;
        }

        /// <summary>
        /// Runs a fresh instance on a thread-pool worker with a copy of this context's submit
        /// settings. The out value is read from this instance without waiting for that worker.
        /// </summary>
        public void executeSubmit(string aP0_Hash, out string aP1_outLongvarchar)
        {
            pnuc038 objpnuc038;
            objpnuc038 = new pnuc038();
            objpnuc038.AV18Hash = aP0_Hash;
            objpnuc038.AV10outLongvarchar = "";
            objpnuc038.context.SetSubmitInitialConfig(context);
            objpnuc038.initialize();
            ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc038);
            aP1_outLongvarchar = this.AV10outLongvarchar;
        }

        /// <summary>
        /// Worker body for executeSubmit: any exception is written to the event log and rethrown.
        /// </summary>
        void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((pnuc038)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
                throw;
            }
        }

        void executePrivate()
        {
            AV10outLongvarchar = "";
            // Error messages are gathered first; each later assignment selects the next kind
            // before S111 runs again.
            AV15SessionRetorno = "Msg_Retorno_Erro";
            S111();
            if (returnInSub)
            {
                cleanup();
                return;
            }
            AV15SessionRetorno = "Msg_Retorno_Alerta";
            S111();
            if (returnInSub)
            {
                cleanup();
                return;
            }
            AV15SessionRetorno = "Msg_Retorno_Sucesso";
            S111();
            if (returnInSub)
            {
                cleanup();
                return;
            }
            AV15SessionRetorno = "Msg_Retorno_Info";
            S111();
            if (returnInSub)
            {
                cleanup();
                return;
            }
            cleanup();
        }

        protected void S111()
        {
            // The key is the prefix plus the trimmed hash, trimmed again. For hash " ab " and the
            // error kind, the key is "Msg_Retorno_Erroab".
            AV19auxSession =
                AV15SessionRetorno + StringUtil.Trim(AV18Hash);
            AV19auxSession = StringUtil.Trim(AV19auxSession);
            // A missing or blank value skips everything below, so such a key is neither rendered
            // nor removed.
            if (!string.IsNullOrEmpty(StringUtil.RTrim(AV11WebSession.Get(AV19auxSession))))
            {
                AV14Mensagem = "";
                AV13Detalhes = "";
                // Kind codes are error 3, alert 2, success 1 and info 4. executePrivate sets one
                // of these four prefixes before every call.
                if (StringUtil.StrCmp(AV15SessionRetorno, "Msg_Retorno_Erro") == 0)
                {
                    AV16TpMsg = 3;
                }
                else if (StringUtil.StrCmp(AV15SessionRetorno, "Msg_Retorno_Alerta") == 0)
                {
                    AV16TpMsg = 2;
                }
                else if (StringUtil.StrCmp(AV15SessionRetorno, "Msg_Retorno_Sucesso") == 0)
                {
                    AV16TpMsg = 1;
                }
                else if (StringUtil.StrCmp(AV15SessionRetorno, "Msg_Retorno_Info") == 0)
                {
                    AV16TpMsg = 4;
                }
                AV12auxVarchar = AV11WebSession.Get(AV19auxSession);
                // Positions are 1-based. For "Falha|||Sem rede" the separator starts at 6, so the
                // message is the five characters before it, "Falha", and the details start at 9,
                // "Sem rede".
                AV17PosIni = (short)(StringUtil.StringSearch(AV12auxVarchar, "|||", 1));
                // A value of just "|||" still splits, which leaves both parts empty, so nothing is
                // rendered. A value with no separator becomes the whole message with empty
                // details.
                if (AV17PosIni > 0 && AV17PosIni < StringUtil.Len(AV12auxVarchar))
                {
                    AV14Mensagem = StringUtil.Substring(AV12auxVarchar, 1, AV17PosIni - 1);
                    AV13Detalhes =
                        StringUtil.Substring(
                            AV12auxVarchar,
                            AV17PosIni + 3,
                            StringUtil.Len(AV12auxVarchar)
                        );
                }
                else
                {
                    AV14Mensagem = AV11WebSession.Get(AV19auxSession);
                }
                // pnuc037 is called only when at least one part has non-blank text. Its result is
                // appended and never replaces earlier output.
                if (!string.IsNullOrEmpty(StringUtil.RTrim(AV14Mensagem))
                    || !string.IsNullOrEmpty(StringUtil.RTrim(AV13Detalhes)))
                {
                    GXt_char1 = AV10outLongvarchar;
                    new pnuc037(context)
                        .execute(AV14Mensagem, AV16TpMsg, AV13Detalhes, out GXt_char1);
                    AV10outLongvarchar = AV10outLongvarchar + GXt_char1;
                }
                // Removing the key after reading means a later call for this hash does not return
                // the same message again.
                AV11WebSession.Remove(AV19auxSession);
            }
        }

        /// <summary>
        /// Shared exit path: closes connections only for a standalone run, then ends through
        /// exitApplication.
        /// </summary>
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
            AV15SessionRetorno = "";
            AV19auxSession = "";
            // S111 reads and removes keys through this handle, so it must be set before
            // executePrivate runs.
            AV11WebSession = context.GetSession();
            AV14Mensagem = "";
            AV13Detalhes = "";
            AV12auxVarchar = "";
            GXt_char1 = "";
            context.Gx_err = 0;
        }
    }
}
