/*
 * Runs a fixed sequence of country pairs, each a two-letter code and a Spanish name, through the
 * default GeneXus data store. executePrivate assigns each pair to AV8PaisCodigo and
 * AV9PaisDescricao and calls S111, which copies them into A874PaisCodigo and A875PaisDescricao,
 * runs statement 0 of the pwiz030__default helper, closes it and marks a smart-cache key as
 * updated. The pairs are sent one at a time in the listed order, 258 calls in all, and S111 sees
 * only the pair set just before it. initialize must run before executePrivate because it builds
 * pr_default, which S111 needs. An exception during the sequence becomes error code 101 with a
 * formatted description, and every exit goes through cleanup, which closes connections only when
 * this instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs
{
    /// <summary>
    /// GeneXus procedure whose only outputs are a short error code and a text description. Both
    /// start at 0 and empty and change only in the exception handler of executePrivate. All methods
    /// share the same private fields, so two runs on one instance at the same time would overwrite
    /// each other's current pair and results.
    /// </summary>
    public class pwiz030 : GXProcedure
    {
        /// <summary>
        /// Standalone entry. It builds its own GxContext, loads the configured data stores into it
        /// and picks the "Default" store, which S111 uses for the cache update. IsMain is true, so
        /// cleanup closes this context's connections at the end because no other code holds the
        /// context.
        /// </summary>
        public pwiz030()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank");
        }

        /// <summary>
        /// Nested entry. It reuses the caller's context, so the calls share its connections and
        /// transaction state. IsMain is false, which keeps cleanup from closing connections the
        /// caller still uses.
        /// </summary>
        public pwiz030(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Has an empty body, so calling it changes nothing. Connection handling happens in cleanup
        /// instead.
        /// </summary>
        public void release()
        {
        }

        /// <summary>
        /// Synchronous entry. The outputs are reset first so that a reused instance does not report
        /// an earlier run's error. initialize then builds pr_default, which executePrivate needs
        /// before the first S111 call. The out values are copied only after executePrivate returns:
        /// 0 and an empty text when no exception occurred, or 101 and the bracketed message after
        /// one.
        /// </summary>
        public void execute(out short aP0_ErrorCode, out string aP1_ErrorDsc)
        {
            this.AV10ErrorCode = 0;
            this.AV11ErrorDsc = "";
            initialize();
            executePrivate();
            aP0_ErrorCode = this.AV10ErrorCode;
            aP1_ErrorDsc = this.AV11ErrorDsc;
        }

        /// <summary>
        /// Function-style wrapper around execute. The code comes back through the out parameter and
        /// the description as the return value. The description's out target is the aP1_ErrorDsc
        /// field, while the return reads AV11ErrorDsc. execute has just copied one into the other,
        /// so both hold the same text.
        /// </summary>
        public string executeUdp(out short aP0_ErrorCode)
        {
            execute(out aP0_ErrorCode, out aP1_ErrorDsc);
            return AV11ErrorDsc;
        }

        /// <summary>
        /// Background entry. A fresh instance gets its own context with the caller's submit
        /// settings and is initialized on this thread. It is then queued on the thread pool, so the
        /// sequence runs after this method returns. The out values are read from this instance, not
        /// from the queued one, so they hold this instance's current fields rather than the result
        /// of the background run.
        /// </summary>
        public void executeSubmit(out short aP0_ErrorCode, out string aP1_ErrorDsc)
        {
            pwiz030 objpwiz030;
            objpwiz030 = new pwiz030();
            objpwiz030.AV10ErrorCode = 0;
            objpwiz030.AV11ErrorDsc = "";
            // The settings are copied into the new instance's context before initialize runs. That
            // way, the provider built inside initialize is created against the configured context.
            objpwiz030.context.SetSubmitInitialConfig(context);
            objpwiz030.initialize();
            // The new instance is passed as the state object. executePrivateCatch casts it back
            // and runs executePrivate on it, so the queued work does not touch this instance's
            // fields.
            ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)objpwiz030);
            aP0_ErrorCode = this.AV10ErrorCode;
            aP1_ErrorDsc = this.AV11ErrorDsc;
        }

        /// <summary>
        /// Thread-pool callback. executePrivate already traps exceptions raised inside its pair
        /// sequence. Anything reaching this handler therefore comes from code outside that try
        /// block, such as the final cleanup call. Such an exception is written to the event log
        /// under a fixed label and then thrown again on the pool thread.
        /// </summary>
        private void executePrivateCatch(Object stateInfo)
        {
            try
            {
                ((pwiz030)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , e);
                throw e;
            }
        }

        /// <summary>
        /// Walks the fixed list of code and name pairs. Each step overwrites the same two AV fields
        /// and then calls S111, so both values must be set right before each call. After each call,
        /// returnInSub is tested; when it is true, cleanup runs and the method returns without
        /// sending the remaining pairs. An exception anywhere in the list skips all later pairs and
        /// lands in the catch block.
        /// </summary>
        private void executePrivate()
        {
            try
            {
                // Reset again at the start of the sequence, so every entry route, including the
                // thread-pool one, starts from code 0 and an empty description.
                this.AV10ErrorCode = 0;
                this.AV11ErrorDsc = "";
                // First pair. S111 receives the code and name only through these two fields.
                // Setting one without the other would send the previous pair's value for the field
                // left unchanged.
                AV8PaisCodigo = "AF";
                AV9PaisDescricao = "Afganistán";
                S111();
                // returnInSub is the early-exit flag tested after every S111 call. When it is
                // true, cleanup runs here and the method returns before reaching the cleanup after
                // the try block.
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // ZA, Sudáfrica, comes second, right after AF. The list follows the Spanish names,
                // and only loosely, so the order in which rows reach statement 0 says nothing
                // about code order.
                AV8PaisCodigo = "ZA";
                AV9PaisDescricao = "Sudáfrica";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "AX";
                AV9PaisDescricao = "Aland";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // Codes are literal upper-case strings, and S111 applies no trimming or case
                // change. Whatever casing is written here is exactly what statement 0 receives.
                AV8PaisCodigo = "AL";
                AV9PaisDescricao = "Albania";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "DE";
                AV9PaisDescricao = "Alemania";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "AD";
                AV9PaisDescricao = "Andorra";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "AO";
                AV9PaisDescricao = "Angola";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "AI";
                AV9PaisDescricao = "Anguila";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "AQ";
                // Antártida carries an accented letter. The literal is an ordinary .NET string, so
                // the accent is passed to statement 0 as the character itself, and how it is
                // stored depends on the data store rather than on this code.
                AV9PaisDescricao = "Antártida";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "AG";
                AV9PaisDescricao = "Antigua y Barbuda";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // AN, Antillas Neerlandesas, is sent here, and CW, SX and BQ are sent as separate
                // pairs near the end of the list. Both the grouped entry and the separate ones
                // reach statement 0.
                AV8PaisCodigo = "AN";
                AV9PaisDescricao = "Antillas Neerlandesas";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SA";
                AV9PaisDescricao = "Arabia Saudita";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "DZ";
                AV9PaisDescricao = "Argelia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // Every block has the same four steps: set the code, set the name, call S111 and
                // test returnInSub. A new country needs a whole copied block, including the test,
                // so the early exit still applies after the new pair.
                AV8PaisCodigo = "AR";
                AV9PaisDescricao = "Argentina";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "AM";
                AV9PaisDescricao = "Armenia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "AW";
                AV9PaisDescricao = "Aruba";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "AU";
                AV9PaisDescricao = "Australia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "AT";
                AV9PaisDescricao = "Austria";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "AZ";
                AV9PaisDescricao = "Azerbaiyán";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BS";
                AV9PaisDescricao = "Bahamas";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BH";
                AV9PaisDescricao = "Baréin";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BD";
                AV9PaisDescricao = "Bangladés";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BB";
                AV9PaisDescricao = "Barbados";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BE";
                AV9PaisDescricao = "Bélgica";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BZ";
                AV9PaisDescricao = "Belice";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BJ";
                AV9PaisDescricao = "Benín";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BM";
                AV9PaisDescricao = "Bermudas";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BY";
                AV9PaisDescricao = "Bielorrusia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // BU here and MM further on both send the description Birmania. The name alone
                // therefore does not tell apart the rows produced by this procedure; only the code
                // does.
                AV8PaisCodigo = "BU";
                AV9PaisDescricao = "Birmania";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BO";
                AV9PaisDescricao = "Bolivia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BA";
                AV9PaisDescricao = "Bosnia y Herzegovina";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BW";
                AV9PaisDescricao = "Botsuana";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BV";
                AV9PaisDescricao = "Bouvet";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // Brasil is sent like every other pair. No country gets special handling in this
                // procedure; only its position in the list differs.
                AV8PaisCodigo = "BR";
                AV9PaisDescricao = "Brasil";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BN";
                AV9PaisDescricao = "Brunéi";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BG";
                AV9PaisDescricao = "Bulgaria";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BF";
                AV9PaisDescricao = "Burkina Faso";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BI";
                AV9PaisDescricao = "Burundi";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BT";
                AV9PaisDescricao = "Bután";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CV";
                AV9PaisDescricao = "Cabo Verde";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CM";
                AV9PaisDescricao = "Camerún";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "KH";
                AV9PaisDescricao = "Camboya";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CA";
                AV9PaisDescricao = "Canadá";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "QA";
                AV9PaisDescricao = "Catar";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "KY";
                // KY, Islas Caimán, sits between Catar and Kazajistán. A pair's position changes
                // only when it is sent, not what S111 sends for it.
                AV9PaisDescricao = "Islas Caimán";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "KZ";
                AV9PaisDescricao = "Kazajistán";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // EA, Ceuta y Melilla, goes through the same path. S111 does not check whether a
                // code belongs to any list of countries, so every string here reaches statement 0
                // exactly as written.
                AV8PaisCodigo = "EA";
                AV9PaisDescricao = "Ceuta y Melilla";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TD";
                AV9PaisDescricao = "Chad";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CL";
                AV9PaisDescricao = "Chile";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // If S111 throws while sending CN, the pairs before it have already gone to
                // statement 0 and those after it are skipped. This procedure issues no commit or
                // rollback of its own, so what remains stored depends on the context's transaction
                // handling.
                AV8PaisCodigo = "CN";
                AV9PaisDescricao = "China";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CY";
                AV9PaisDescricao = "Chipre";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CX";
                AV9PaisDescricao = "Isla de Navidad";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CC";
                AV9PaisDescricao = "Islas Cocos";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CO";
                AV9PaisDescricao = "Colombia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "KM";
                AV9PaisDescricao = "Comoras";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CD";
                // República Democrática del Congo is 31 characters long. The procedure does no
                // length handling on descriptions, so any width limit belongs to statement 0 or
                // the column behind it.
                AV9PaisDescricao = "República Democrática del Congo";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CG";
                // República del Congo differs from the previous name only by a missing word. The
                // codes CD and CG differ too, so the two calls are independent.
                AV9PaisDescricao = "República del Congo";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CK";
                AV9PaisDescricao = "Islas Cook";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "KP";
                AV9PaisDescricao = "Corea del Norte";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "KR";
                AV9PaisDescricao = "Corea del Sur";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CI";
                AV9PaisDescricao = "Costa de Marfil";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CR";
                AV9PaisDescricao = "Costa Rica";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "HR";
                AV9PaisDescricao = "Croacia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CU";
                AV9PaisDescricao = "Cuba";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "DK";
                AV9PaisDescricao = "Dinamarca";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "DJ";
                AV9PaisDescricao = "Yibuti";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "DM";
                AV9PaisDescricao = "Dominica";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "EG";
                AV9PaisDescricao = "Egipto";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SV";
                AV9PaisDescricao = "El Salvador";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "AE";
                // Emiratos Árabes Unidos begins with an accented capital. Nothing here normalises
                // case or accents, so later sorting or comparing by name sees the character as
                // written.
                AV9PaisDescricao = "Emiratos Árabes Unidos";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "EC";
                AV9PaisDescricao = "Ecuador";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "ER";
                AV9PaisDescricao = "Eritrea";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SK";
                AV9PaisDescricao = "Eslovaquia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SI";
                AV9PaisDescricao = "Eslovenia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "ES";
                AV9PaisDescricao = "España";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // Estados Unidos here, and UM and VI later, share words in their names but have
                // separate codes, so each one produces its own S111 call.
                AV8PaisCodigo = "US";
                AV9PaisDescricao = "Estados Unidos";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "EE";
                AV9PaisDescricao = "Estonia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "ET";
                AV9PaisDescricao = "Etiopía";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "FK";
                AV9PaisDescricao = "Islas Malvinas";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "FO";
                AV9PaisDescricao = "Islas Feroe";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "FJ";
                AV9PaisDescricao = "Fiyi";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "PH";
                AV9PaisDescricao = "Filipinas";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "FI";
                AV9PaisDescricao = "Finlandia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "FR";
                AV9PaisDescricao = "Francia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GA";
                AV9PaisDescricao = "Gabón";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GM";
                AV9PaisDescricao = "Gambia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GH";
                AV9PaisDescricao = "Ghana";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GE";
                AV9PaisDescricao = "Georgia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GI";
                AV9PaisDescricao = "Gibraltar";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GD";
                AV9PaisDescricao = "Granada";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GS";
                // This name is 40 characters: 7 for Georgia, 4 for each " del", 4 for each " Sur",
                // 2 for " e", 6 for " Islas" and 9 for " Sandwich". A width change on the
                // description must keep at least that room for this pair to be stored unshortened.
                AV9PaisDescricao = "Georgia del Sur e Islas Sandwich del Sur";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GR";
                AV9PaisDescricao = "Grecia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GL";
                AV9PaisDescricao = "Groenlandia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GP";
                AV9PaisDescricao = "Guadalupe";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GU";
                AV9PaisDescricao = "Guam";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GT";
                AV9PaisDescricao = "Guatemala";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GG";
                AV9PaisDescricao = "Guernsey";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "HM";
                AV9PaisDescricao = "Islas Heard y McDonald";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GY";
                AV9PaisDescricao = "Guyana";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GF";
                AV9PaisDescricao = "Guayana Francesa";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GW";
                AV9PaisDescricao = "Guinea-Bisáu";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GN";
                AV9PaisDescricao = "Guinea";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GQ";
                AV9PaisDescricao = "Guinea Ecuatorial";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "HT";
                AV9PaisDescricao = "Haití";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // NL, Países Bajos, sits between HT and HN. The list is not grouped by the first
                // letter of the code either.
                AV8PaisCodigo = "NL";
                AV9PaisDescricao = "Países Bajos";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "HN";
                AV9PaisDescricao = "Honduras";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "HK";
                AV9PaisDescricao = "Hong Kong";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "HU";
                AV9PaisDescricao = "Hungría";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "YE";
                AV9PaisDescricao = "Yemen";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "IM";
                AV9PaisDescricao = "Isla de Man";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "UM";
                // At 44 characters this is longer than most descriptions here. Any length limit
                // applied to descriptions has to allow this value for it to be stored unshortened.
                AV9PaisDescricao = "Islas menores alejadas de los Estados Unidos";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "IN";
                AV9PaisDescricao = "India";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "ID";
                AV9PaisDescricao = "Indonesia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "IR";
                AV9PaisDescricao = "Irán";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "IQ";
                AV9PaisDescricao = "Irak";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "IE";
                AV9PaisDescricao = "Irlanda";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "IS";
                AV9PaisDescricao = "Islandia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "IL";
                AV9PaisDescricao = "Israel";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "IT";
                AV9PaisDescricao = "Italia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // YU, Yugoslavia, is sent alongside RS Serbia, ME Montenegro and CS Serbia y
                // Montenegro. Each code is a separate call, so all four reach statement 0.
                AV8PaisCodigo = "YU";
                AV9PaisDescricao = "Yugoslavia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "JM";
                AV9PaisDescricao = "Jamaica";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "JP";
                AV9PaisDescricao = "Japón";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "JE";
                AV9PaisDescricao = "Jersey";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "JO";
                AV9PaisDescricao = "Jordania";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "KI";
                AV9PaisDescricao = "Kiribati";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "KW";
                AV9PaisDescricao = "Kuwait";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "LA";
                AV9PaisDescricao = "Laos";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // MY with Malasia is sent here and again further down, so statement 0 runs twice
                // with an identical code and name. S111 records a status of 1 in Gx_err but does
                // not raise, so the sequence continues either way.
                AV8PaisCodigo = "MY";
                AV9PaisDescricao = "Malasia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "LS";
                AV9PaisDescricao = "Lesoto";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "LV";
                AV9PaisDescricao = "Letonia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "LB";
                AV9PaisDescricao = "Líbano";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "LR";
                AV9PaisDescricao = "Liberia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "LY";
                AV9PaisDescricao = "Libia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "LI";
                AV9PaisDescricao = "Liechtenstein";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "LT";
                AV9PaisDescricao = "Lituania";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "LU";
                AV9PaisDescricao = "Luxemburgo";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MO";
                AV9PaisDescricao = "Macao";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MK";
                AV9PaisDescricao = "República de Macedonia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MG";
                AV9PaisDescricao = "Madagascar";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // Second call with MY and Malasia. What statement 0 does with a code it has
                // already received decides the outcome here. Only an exception, not a status
                // value, would end the sequence at this point.
                AV8PaisCodigo = "MY";
                AV9PaisDescricao = "Malasia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MW";
                AV9PaisDescricao = "Malaui";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MV";
                AV9PaisDescricao = "Maldivas";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "ML";
                AV9PaisDescricao = "Malí";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "ME";
                AV9PaisDescricao = "Montenegro";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MT";
                AV9PaisDescricao = "Malta";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MP";
                AV9PaisDescricao = "Islas Marianas del Norte";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MA";
                AV9PaisDescricao = "Marruecos";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MH";
                AV9PaisDescricao = "Islas Marshall";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MQ";
                AV9PaisDescricao = "Martinica";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MU";
                AV9PaisDescricao = "Mauricio";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MR";
                AV9PaisDescricao = "Mauritania";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MX";
                AV9PaisDescricao = "México";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MM";
                // This pair shares the description Birmania with the earlier BU pair, so the two
                // rows differ only in their codes.
                AV9PaisDescricao = "Birmania";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "FM";
                AV9PaisDescricao = "Micronesia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MZ";
                AV9PaisDescricao = "Mozambique";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MD";
                AV9PaisDescricao = "Moldavia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MC";
                AV9PaisDescricao = "Mónaco";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MN";
                AV9PaisDescricao = "Mongolia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MS";
                AV9PaisDescricao = "Montserrat";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "NA";
                AV9PaisDescricao = "Namibia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "NR";
                AV9PaisDescricao = "Nauru";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "NP";
                AV9PaisDescricao = "Nepal";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "NI";
                AV9PaisDescricao = "Nicaragua";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "NE";
                AV9PaisDescricao = "Níger";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "NG";
                AV9PaisDescricao = "Nigeria";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "NU";
                AV9PaisDescricao = "Niue";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "NF";
                AV9PaisDescricao = "Norfolk";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "NO";
                AV9PaisDescricao = "Noruega";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "NC";
                AV9PaisDescricao = "Nueva Caledonia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "NZ";
                AV9PaisDescricao = "Nueva Zelanda";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "OM";
                AV9PaisDescricao = "Omán";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "PW";
                AV9PaisDescricao = "Palaos";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "PA";
                AV9PaisDescricao = "Panamá";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "PG";
                AV9PaisDescricao = "Papúa Nueva Guinea";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "PK";
                AV9PaisDescricao = "Pakistán";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "PY";
                AV9PaisDescricao = "Paraguay";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "PE";
                AV9PaisDescricao = "Perú";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "PN";
                AV9PaisDescricao = "Islas Pitcairn";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "PF";
                AV9PaisDescricao = "Polinesia Francesa";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "PL";
                AV9PaisDescricao = "Polonia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "PR";
                AV9PaisDescricao = "Puerto Rico";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "PT";
                AV9PaisDescricao = "Portugal";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // KE and KG sit between Portugal and Reino Unido rather than with the other K
                // codes. Their position affects only when they are sent.
                AV8PaisCodigo = "KE";
                AV9PaisDescricao = "Kenia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "KG";
                AV9PaisDescricao = "Kirguistán";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "GB";
                AV9PaisDescricao = "Reino Unido";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CF";
                AV9PaisDescricao = "República Centroafricana";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "PS";
                AV9PaisDescricao = "Palestina";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CZ";
                AV9PaisDescricao = "República Checa";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "DO";
                AV9PaisDescricao = "República Dominicana";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "RE";
                AV9PaisDescricao = "Reunión";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "RO";
                AV9PaisDescricao = "Rumania";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "RW";
                AV9PaisDescricao = "Ruanda";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "RU";
                AV9PaisDescricao = "Rusia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "EH";
                AV9PaisDescricao = "Sahara Occidental";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "RS";
                AV9PaisDescricao = "Serbia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "PM";
                AV9PaisDescricao = "San Pedro y Miquelón";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SB";
                AV9PaisDescricao = "Islas Salomón";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "WS";
                AV9PaisDescricao = "Samoa";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "AS";
                AV9PaisDescricao = "Samoa Americana";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SM";
                AV9PaisDescricao = "San Marino";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // The name contains a comma and periods. It is passed in the parameter array, not
                // joined into statement text in this code, so these characters need no escaping
                // here.
                AV8PaisCodigo = "SH";
                AV9PaisDescricao = "Santa Helena, A. y T.";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "LC";
                AV9PaisDescricao = "Santa Lucía";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "KN";
                AV9PaisDescricao = "San Cristóbal y Nieves";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "ST";
                AV9PaisDescricao = "Santo Tomé y Príncipe";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "VC";
                AV9PaisDescricao = "San Vicente y las Granadinas";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SJ";
                AV9PaisDescricao = "Svalbard y Jan Mayen";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SN";
                AV9PaisDescricao = "Senegal";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SL";
                AV9PaisDescricao = "Sierra Leona";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CS";
                AV9PaisDescricao = "Serbia y Montenegro";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SC";
                AV9PaisDescricao = "Seychelles";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SG";
                AV9PaisDescricao = "Singapur";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // SU is sent with URSS, an abbreviation in capitals rather than a full name, while
                // RU with Rusia was sent earlier as a separate pair.
                AV8PaisCodigo = "SU";
                AV9PaisDescricao = "URSS";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SY";
                AV9PaisDescricao = "Siria";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SO";
                AV9PaisDescricao = "Somalia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "LK";
                AV9PaisDescricao = "Sri Lanka";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SZ";
                AV9PaisDescricao = "Suazilandia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SD";
                AV9PaisDescricao = "Sudán";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SE";
                AV9PaisDescricao = "Suecia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CH";
                AV9PaisDescricao = "Suiza";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TF";
                AV9PaisDescricao = "Territorios Australes Franceses";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SR";
                AV9PaisDescricao = "Surinam";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TH";
                AV9PaisDescricao = "Tailandia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TW";
                AV9PaisDescricao = "Taiwán";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TJ";
                AV9PaisDescricao = "Tayikistán";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TZ";
                AV9PaisDescricao = "Tanzania";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "IO";
                // Territorio Británico del Océano Índico is 38 characters and has three accented
                // letters. It travels the same way as the shorter names.
                AV9PaisDescricao = "Territorio Británico del Océano Índico";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // TP, Timor del Este, and TL, Timor Oriental, follow each other with different
                // codes and names, so both are sent.
                AV8PaisCodigo = "TP";
                AV9PaisDescricao = "Timor del Este";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TL";
                AV9PaisDescricao = "Timor Oriental";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TG";
                AV9PaisDescricao = "Togo";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TO";
                AV9PaisDescricao = "Tonga";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TK";
                AV9PaisDescricao = "Tokelau";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TT";
                AV9PaisDescricao = "Trinidad y Tobago";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TN";
                AV9PaisDescricao = "Túnez";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TC";
                AV9PaisDescricao = "Islas Turcas y Caicos";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TM";
                AV9PaisDescricao = "Turkmenistán";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TR";
                AV9PaisDescricao = "Turquía";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "TV";
                AV9PaisDescricao = "Tuvalu";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "UA";
                AV9PaisDescricao = "Ucrania";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "UG";
                AV9PaisDescricao = "Uganda";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "UY";
                AV9PaisDescricao = "Uruguay";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "UZ";
                AV9PaisDescricao = "Uzbekistán";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "VU";
                AV9PaisDescricao = "Vanuatu";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "VA";
                AV9PaisDescricao = "Ciudad del Vaticano";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "VE";
                AV9PaisDescricao = "Venezuela";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "VN";
                AV9PaisDescricao = "Vietnam";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "VI";
                AV9PaisDescricao = "Islas Vírgenes de los Estados Unidos";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "VG";
                AV9PaisDescricao = "Islas Vírgenes Británicas";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "WF";
                AV9PaisDescricao = "Wallis y Futuna";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "ZM";
                AV9PaisDescricao = "Zambia";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "ZW";
                AV9PaisDescricao = "Zimbabue";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // From YT onward, the pairs after ZW fall outside the name order of the rest of
                // the list. New entries appended after them do not change any earlier call.
                AV8PaisCodigo = "YT";
                AV9PaisDescricao = "Mayotte";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // ZR, Zaire, is sent even though CD was already sent with its own name. The
                // procedure checks no code against any other.
                AV8PaisCodigo = "ZR";
                AV9PaisDescricao = "Zaire";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "CW";
                AV9PaisDescricao = "Curazao";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "SX";
                AV9PaisDescricao = "Sint Maarten";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BL";
                AV9PaisDescricao = "San Bartolomé";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "BQ";
                // The comma inside this name is part of the value passed to statement 0, just like
                // the comma in the Santa Helena name.
                AV9PaisDescricao = "Bonaire, San Eustaquio y Saba";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                AV8PaisCodigo = "MF";
                AV9PaisDescricao = "San Martín";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

                // Last pair. After its returnInSub test, control leaves the try block normally and
                // reaches the final cleanup, so a run with no exception and no early exit ends
                // there.
                AV8PaisCodigo = "SS";
                AV9PaisDescricao = "Sudán del Sur";
                S111();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }

            }
            catch (Exception e)
            {
                // Any exception from the sequence ends it here, including one from statement 0 or
                // from cleanup on an early-exit path. The remaining pairs are not sent, and the
                // error code is set to 101.
                AV10ErrorCode = 101;
                // GXt_char1 is seeded with the current description and passed by out to pcfe025
                // together with the code and 0. pcfe025 fills it with the text that becomes the
                // middle part of the message.
                GXt_char1 = AV11ErrorDsc;
                new pcfe025(context ).execute( AV10ErrorCode,  0,  out  GXt_char1) ;
                AV11ErrorDsc = GXt_char1;
                // The full exception text, including type, message and stack trace, is kept
                // separately so it can be trimmed and placed in the trailing brackets.
                AV12AuxErrorDsc = e.ToString();
                // Builds the form "[program] code - text [ exception ]". Take AV15Pgmname PWIZ030,
                // code 101, a returned text T and exception text E. StringUtil.Str gives "101" in
                // a width of 3 with no decimals, so the result is "[PWIZ030] 101 - T [ E ]". Each
                // part is trimmed first, so surrounding spaces do not appear.
                this.AV11ErrorDsc = "[" + StringUtil.Trim( AV15Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV12AuxErrorDsc) + " ]";
            }
            // Runs after the try or the catch, so both a finished sequence and a handled exception
            // release resources. The early-exit paths inside the try call cleanup themselves and
            // return before reaching this call.
            cleanup();
        }

        /// <summary>
        /// Sends one pair. It copies the AV pair into the A fields, passes them as the parameters
        /// of statement 0 on pr_default, and closes the statement before checking status. The
        /// smart-cache key is marked updated after every call, whatever the status. Neither status
        /// branch changes AV10ErrorCode, so a status of 1 leaves the caller's outputs at 0 and
        /// empty.
        /// </summary>
        protected void S111()
        {
            A874PaisCodigo = AV8PaisCodigo;
            A875PaisDescricao = AV9PaisDescricao;
            // Parameter order, code first and description second, must match the placeholders of
            // statement 0 in pwiz030__default. Swapping them would send the name in place of the
            // code.
            pr_default.execute(0, new Object[] {A874PaisCodigo, A875PaisDescricao});
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC023");
            // Only status 1 counts as failure here. A call returning 0 leaves Gx_err at 0 and
            // Gx_emsg empty, while a call returning 1 gives Gx_err 1 and the localized
            // GXM_noupdate text. Both fields are overwritten by the next pair, so after the loop
            // they reflect only the last call.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }

         /// <summary>
         /// Shared exit for every path of executePrivate. CloseOpenCursors has an empty body, so
         /// the effective steps are closing the context's connections when IsMain is true, which
         /// holds only after the parameterless constructor, and then exitApplication from the base
         /// class.
         /// </summary>
         public override void cleanup( )
         {
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            exitApplication();
         }

         /// <summary>
         /// Empty; statement 0 is already closed inside S111 after each execution.
         /// </summary>
         protected void CloseOpenCursors( )
         {
         }

         /// <summary>
         /// Sets every working string to empty so that later assignments and concatenations never
         /// start from null. It then builds pr_default around pwiz030__default with an outer array
         /// holding one empty inner array, and clears context.Gx_err. It leaves AV10ErrorCode and
         /// AV11ErrorDsc untouched; the callers reset those.
         /// </summary>
         public override void initialize( )
         {
            AV8PaisCodigo = "";
            AV9PaisDescricao = "";
            GXt_char1 = "";
            AV12AuxErrorDsc = "";
            AV15Pgmname = "";
            A874PaisCodigo = "";
            A875PaisDescricao = "";
            Gx_emsg = "";
            pr_default = new DataStoreProvider(context, new pwiz030__default(),
                new Object[][] {
                    new Object[] {
                    }
                }
            );
            // This name is what appears in brackets at the start of the error description built by
            // the catch block in executePrivate.
            AV15Pgmname = "PWIZ030" ;
            AV15Pgmname = "PWIZ030" ;
            context.Gx_err = 0;
         }

         /// <summary>
         /// Short code returned as the first out value: 0 unless the catch block in executePrivate
         /// sets 101.
         /// </summary>
         private short AV10ErrorCode ;
         private int GX_INS108 ;
         /// <summary>
         /// AV8PaisCodigo and AV9PaisDescricao carry the current pair from executePrivate into S111
         /// and hold only one pair at a time.
         /// </summary>
         private string AV8PaisCodigo ;
         /// <summary>
         /// Temporary passed by out to pcfe025, because an out argument needs a variable. Its value
         /// is then moved into AV11ErrorDsc.
         /// </summary>
         private string GXt_char1 ;
         private string AV15Pgmname ;
         /// <summary>
         /// A874PaisCodigo and A875PaisDescricao are the values actually handed to statement 0.
         /// They are copied from the AV pair at the start of each S111 call.
         /// </summary>
         private string A874PaisCodigo ;
         /// <summary>
         /// Message from the most recent S111 call: empty after any status other than 1, or the
         /// GXM_noupdate text after status 1.
         /// </summary>
         private string Gx_emsg ;
         /// <summary>
         /// Early-exit flag tested after each S111 call. When it is true, executePrivate runs
         /// cleanup and returns without sending the remaining pairs.
         /// </summary>
         private bool returnInSub ;
         /// <summary>
         /// Description returned as the second out value. After an exception it holds the bracketed
         /// format built in the catch block.
         /// </summary>
         private string AV11ErrorDsc ;
         private string AV9PaisDescricao ;
         /// <summary>
         /// Trimmed and placed inside the trailing brackets of the error description.
         /// </summary>
         private string AV12AuxErrorDsc ;
         private string A875PaisDescricao ;
         /// <summary>
         /// Default data store, taken from the context in both constructors and used by S111 only
         /// for its SmartCacheProvider.
         /// </summary>
         private IGxDataStore dsDefault ;
         /// <summary>
         /// Built by initialize. S111 calls it before anything else does, so running the sequence
         /// without initialize makes the first call throw into the catch block.
         /// </summary>
         private IDataStoreProvider pr_default ;
         private short aP0_ErrorCode ;
         /// <summary>
         /// Out target for the description in executeUdp, which returns the same text through
         /// AV11ErrorDsc.
         /// </summary>
         private string aP1_ErrorDsc ;
   }
}
