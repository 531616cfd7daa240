/*
 * Adds a fixed list of three-letter currency codes to the database, each with a Spanish
 * description, a count field and four BCU fields, and inserts only the codes that a lookup by code
 * does not find. executePrivate goes through the list one entry at a time: it loads the entry's
 * values into the shared AV fields and calls S111. S111 queries cursor 0 with the code and, when
 * no row comes back, gets a sequential from pnuc019 and runs insert cursor 1 with the entry's
 * values. Nothing is committed until cleanup, which runs after the last entry, on an early return,
 * or after the catch block, so rows inserted before a failure are committed as well. initialize
 * must run before executePrivate because it builds the data store provider that S111 uses.
 */
using System;
using System.Threading;

using GeneXus.Application;

using GeneXus.Procedure;

using GeneXus.Utils;


using GeneXus.Data;

using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;

using GeneXus.Programs;

namespace GeneXus.Programs {
    /// <summary>
    /// A GXProcedure whose whole working state lives in instance fields: the current entry, the row
    /// values and the error outputs. Two runs on one instance would overwrite each other's values,
    /// which is why executeSubmit builds a separate instance before queuing work.
    /// </summary>
    public class pwiz029 : GXProcedure {
        /// <summary>
        /// Error code handed back to callers. Each entry point resets it to 0, executePrivate sets
        /// it to 0 again, and only the catch block changes it, to 101.
        /// </summary>
        private short AV12ErrorCode;
        private short AV16MdaBCUCod;
        private short AV18MdaBCUGrupo;
        /// <summary>
        /// Column value for the new row, copied from AV16MdaBCUCod in S111 just before the insert,
        /// as are the other A20xx fields.
        /// </summary>
        private short A2042MdaBCUCod;
        private short A2044MdaBCUGrupo;
        private int GX_INS95;
        /// <summary>
        /// Per-entry value that S111 copies into A827MdaNroUtilizada. The list sets it to 3 for USD
        /// and UYU and to 0 for the entries around them.
        /// </summary>
        private long AV10MdaNroUtilizada;
        /// <summary>
        /// Sequential of the current row. S111 reads it from a found row, or takes it from pnuc019
        /// before an insert, and it is the first value passed to cursor 1.
        /// </summary>
        private long A815MdaSequencial;
        /// <summary>
        /// Receives the sequential from pnuc019's out parameter, and S111 then copies it into
        /// A815MdaSequencial.
        /// </summary>
        private long GXt_int2;
        private long A827MdaNroUtilizada;
        /// <summary>
        /// Receives the message text that pcfe025 returns for the error code, and the catch block
        /// then moves it into AV11ErrorDsc.
        /// </summary>
        private string GXt_char1;
        /// <summary>
        /// Program name, set to "PWIZ029" at the end of initialize. The catch block puts it in
        /// square brackets at the start of the error text.
        /// </summary>
        private string AV21Pgmname;
        private string scmdbuf;
        private string Gx_emsg;
        /// <summary>
        /// Early-exit flag. It is checked after every S111 call, and when it is true executePrivate
        /// commits through cleanup and returns without handling the remaining entries.
        /// </summary>
        private bool returnInSub;
        /// <summary>
        /// S111 sets this to false on entry and to true only when cursor 0 yields a row for the
        /// current code. It decides whether an insert happens.
        /// </summary>
        private bool AV14isEncontrouMoeda;
        /// <summary>
        /// Passed to cursor 1 just before A2042MdaBCUCod. Like n2043 and n2044, S111 sets it to
        /// false before every insert, so these three values are sent the same way whether they are
        /// zero or empty or hold real data.
        /// </summary>
        private bool n2042MdaBCUCod;
        private bool n2043MdaBCUDesc;
        private bool n2044MdaBCUGrupo;
        /// <summary>
        /// Error text handed back to callers. It stays empty unless the catch block builds the
        /// bracketed message.
        /// </summary>
        private string AV11ErrorDsc;
        /// <summary>
        /// Code of the current entry. S111 uses it both as the lookup key for cursor 0 and as the
        /// code written into a new row.
        /// </summary>
        private string AV8MdaCodigo;
        private string AV9MdaDescricao;
        /// <summary>
        /// Flag of the current entry, "S" or "N" in this list. S111 stores it as given in
        /// A2041MdaBCUBuscar and does not branch on it.
        /// </summary>
        private string AV15MdaBCUBuscar;
        private string AV17MdaBCUDesc;
        private string AV13AuxErrorDsc;
        private string A816MdaCodigo;
        private string A817MdaDescricao;
        private string A2041MdaBCUBuscar;
        private string A2043MdaBCUDesc;
        /// <summary>
        /// The "Default" data store. After each insert, S111 marks TCFE003 as updated in its
        /// SmartCacheProvider.
        /// </summary>
        private IGxDataStore dsDefault;
        /// <summary>
        /// Built in initialize over pwiz029__default. Statement 0 is the lookup by code that fills
        /// the P01A22 buffers, and statement 1 is the insert, which has no output buffers.
        /// </summary>
        private IDataStoreProvider pr_default;
        /// <summary>
        /// Buffers with one element that the provider fills for the current row of cursor 0. S111
        /// reads index 0 of this array and of P01A22_A815MdaSequencial.
        /// </summary>
        private string[] P01A22_A816MdaCodigo;
        private long[] P01A22_A815MdaSequencial;
        private short aP0_ErrorCode;
        /// <summary>
        /// Also used by executeUdp as the target for the description that execute writes through
        /// its out parameter, since executeUdp returns the description as its result.
        /// </summary>
        private string aP1_ErrorDsc;

        /// <summary>
        /// Standalone constructor: it builds its own context and marks the instance as main, so
        /// cleanup later closes that context's connections.
        /// </summary>
        public pwiz029() {
            context = new GxContext();
            // Loads the data stores into the new context, and the next line relies on this to find
            // the "Default" store.
            DataStoreUtil.LoadDataStores(context);
            dsDefault = context.GetDataStore("Default");
            // With IsMain true, cleanup calls CloseConnections. An instance made through the other
            // constructor leaves the caller's connections open.
            IsMain = true;
            context.SetDefaultTheme("Blank");
        }

        /// <summary>
        /// Constructor for calls from another program: it shares the caller's context, and so the
        /// caller's connections and data stores, and sets IsMain false so that cleanup does not
        /// close them.
        /// </summary>
        public pwiz029(IGxContext context) {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        public void release() {
        }

        /// <summary>
        /// Synchronous entry point. It resets both outputs, builds the provider in initialize, runs
        /// the whole list, then copies the code and text into the out parameters. On success the
        /// result is 0 and an empty string; on failure it is 101 and the message built in the catch
        /// block.
        /// </summary>
        public void execute(out short aP0_ErrorCode, out string aP1_ErrorDsc) {
            this.AV12ErrorCode = 0;
            this.AV11ErrorDsc = "";
            initialize();
            executePrivate();
            aP0_ErrorCode = this.AV12ErrorCode;
            aP1_ErrorDsc = this.AV11ErrorDsc;
        }

        /// <summary>
        /// Same run as execute, with the description returned as the method result. The out
        /// description goes into the aP1_ErrorDsc field and is otherwise ignored.
        /// </summary>
        public string executeUdp(out short aP0_ErrorCode) {
            execute(out aP0_ErrorCode, out aP1_ErrorDsc);
            return AV11ErrorDsc ;
        }

        /// <summary>
        /// Runs the list in the background. A new instance is created with the parameterless
        /// constructor, so it has its own context and IsMain true, its outputs are cleared, and it
        /// is initialized before being queued. The method returns as soon as the work item is
        /// queued and does not wait for it.
        /// </summary>
        public void executeSubmit(out short aP0_ErrorCode, out string aP1_ErrorDsc) {
            pwiz029 executePrivateObject = new pwiz029();
            executePrivateObject.AV12ErrorCode = 0;
            executePrivateObject.AV11ErrorDsc = "";
            // Applies the caller's context as the submit configuration of the new instance's
            // context. This comes before initialize, which creates the provider on that context.
            executePrivateObject.context.SetSubmitInitialConfig(context);
            executePrivateObject.initialize();
            // Queues executePrivateCatch on the thread pool with the new instance as its state.
            // PropagateCulture wraps the callback so that the worker runs with the caller's
            // culture.
            ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),(object)executePrivateObject);
            aP0_ErrorCode = this.AV12ErrorCode;
            aP1_ErrorDsc = this.AV11ErrorDsc;
        }

        /// <summary>
        /// Worker body for executeSubmit. It casts the state back to the queued instance and runs
        /// its executePrivate.
        /// </summary>
        private void executePrivateCatch(object stateInfo) {
            try {
                ((pwiz029)stateInfo).executePrivate();
            }
            catch ( Exception e) {
                // Writes the exception to the event log with a fixed label and then rethrows it
                // unchanged, so the failure still propagates on the worker thread.
                GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
                throw;
            }
        }

        /// <summary>
        /// Processes the entries in a fixed order. Each block sets all seven entry fields and calls
        /// S111, and a block for one code never affects the outcome for another, because S111 looks
        /// up by code alone. Any exception stops the run at the failing entry and leads to the
        /// catch block, and cleanup runs on every exit path.
        /// </summary>
        private void executePrivate() {
            try
            {
                // Clears the outputs again inside the try, so a run that reaches the end without
                // an exception reports code 0 and empty text.
                AV12ErrorCode = 0;
                AV11ErrorDsc = "";
                // First entry, a plain row: flag "N", BCU code 0, empty BCU description and group
                // 0, the pattern that most entries follow. All seven fields are assigned in every
                // block because S111 reads whatever the fields hold at call time, and a field left
                // out would carry the previous entry's value.
                AV8MdaCodigo = "AED";
                AV9MdaDescricao = "Dirham de los Emiratos Árabes Unidos";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                // Looks up AED and inserts it only if it is absent. An existing AED row is left
                // untouched, and no field is compared or updated, so running the procedure again
                // adds nothing for codes that are already present.
                S111();
                // Every S111 call is followed by this check. When returnInSub is set, the
                // remaining entries are skipped, cleanup commits the inserts made so far, and the
                // method returns before the final cleanup call at the end.
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Second entry, with the same shape as AED. Entries do not depend on one another,
                // so one can be removed or changed without affecting the others. pnuc019 is only
                // called for entries that are inserted, in list order.
                AV8MdaCodigo = "AFN";
                AV9MdaDescricao = "Afgani afgano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                // For AFN, S111 runs a new cursor 0 query. It resets the found flag first, so the
                // result for AED cannot carry over to this code.
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Another entry of the plain "N" kind. Only AV8 and AV9 vary between these
                // entries; the other five fields get the same constants each time.
                AV8MdaCodigo = "ALL";
                AV9MdaDescricao = "Lek albanés";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "AMD";
                AV9MdaDescricao = "Dram armenio";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "ANG";
                AV9MdaDescricao = "Florín antillano neerlandés";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "AOA";
                AV9MdaDescricao = "Kwanza angoleño";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // First entry with flag "S". If ARS is not yet present, S111 copies BCU code 500,
                // BCU description "PESO ARGENTINO" and group 1 as they are into A2042, A2043 and
                // A2044. Nothing here or in S111 validates or transforms them.
                AV8MdaCodigo = "ARS";
                AV9MdaDescricao = "Peso argentino";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 500;
                // The BCU description is stored apart from AV9's description, so the two columns
                // can hold different text for one code, as they do here.
                AV17MdaBCUDesc = "PESO ARGENTINO";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // The BCU text "DOL. AUSTRALIANO" differs from the description "Dólar
                // australiano". The two columns are filled from separate fields and neither is
                // derived from the other.
                AV8MdaCodigo = "AUD";
                AV9MdaDescricao = "Dólar australiano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                // Group and code are constants set per entry. S111 does not check whether another
                // entry uses the same BCU code.
                AV16MdaBCUCod = 105;
                AV17MdaBCUDesc = "DOL. AUSTRALIANO";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "AWG";
                AV9MdaDescricao = "Florín arubeño";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // AZM is listed here and AZN near the end with the same description. S111 looks up
                // by code only, so both rows are inserted and nothing checks whether a description
                // repeats.
                AV8MdaCodigo = "AZM";
                AV9MdaDescricao = "Manat azerbaiyano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // The description contains a hyphen and spaces. It goes into A817MdaDescricao
                // exactly as written, like every other description in the list.
                AV8MdaCodigo = "BAM";
                AV9MdaDescricao = "Marco convertible de Bosnia-Herzegovina";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "BBD";
                AV9MdaDescricao = "Dólar de Barbados";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "BDT";
                AV9MdaDescricao = "Taka de Bangladesh";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "BGN";
                AV9MdaDescricao = "Lev búlgaro";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "BHD";
                AV9MdaDescricao = "Dinar bahreiní";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "BIF";
                AV9MdaDescricao = "Franco burundés";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "BMD";
                AV9MdaDescricao = "Dólar de Bermuda";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "BND";
                AV9MdaDescricao = "Dólar de Brunéi";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "BOB";
                AV9MdaDescricao = "Boliviano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "BOV";
                AV9MdaDescricao = "Mvdol boliviano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Trace with no BRL row present: S111 sets A816 "BRL", A817 "Real brasileño", A827
                // 0, A2041 "S", A2042 1000, A2043 "REAL" and A2044 1, takes A815 from pnuc019, and
                // passes all eleven values to cursor 1.
                AV8MdaCodigo = "BRL";
                AV9MdaDescricao = "Real brasileño";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 1000;
                AV17MdaBCUDesc = "REAL";
                AV18MdaBCUGrupo = 1;
                // If BRL already exists, this call only runs the lookup and closes cursor 0. No
                // sequential is taken, nothing is written, and the smart cache is not touched.
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "BSD";
                AV9MdaDescricao = "Dólar bahameño";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "BTN";
                AV9MdaDescricao = "Ngultrum de Bután";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "BWP";
                AV9MdaDescricao = "Pula de Botsuana";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // BYR uses the same description as BYN further down. Both go in as separate rows
                // because the lookup key is the code alone.
                AV8MdaCodigo = "BYR";
                AV9MdaDescricao = "Rublo bielorruso";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "BZD";
                AV9MdaDescricao = "Dólar de Belice";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flag "S" entry with BCU code 2309 and group 1, stored verbatim on insert like
                // the other flagged entries.
                AV8MdaCodigo = "CAD";
                AV9MdaDescricao = "Dólar canadiense";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 2309;
                AV17MdaBCUDesc = "DOLAR CANADIENSE";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "CDF";
                AV9MdaDescricao = "Franco congoleño";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flag "S" entry: BCU code 5900 and description "FRANCO SUIZO" go into the new row
                // only when CHF is absent.
                AV8MdaCodigo = "CHF";
                AV9MdaDescricao = "Franco suizo";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 5900;
                AV17MdaBCUDesc = "FRANCO SUIZO";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // CLF stays a plain "N" row while CLP, the next entry, is flagged "S". The flag is
                // set for each entry separately and is not derived from related codes.
                AV8MdaCodigo = "CLF";
                AV9MdaDescricao = "Unidades de fomento chilenas";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for CLP with BCU code 1300 and group 1.
                AV8MdaCodigo = "CLP";
                AV9MdaDescricao = "Peso chileno";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 1300;
                AV17MdaBCUDesc = "PESO CHILENO";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // The BCU text "YUAN RENMIMBI" is not the same wording as the description "Yuan
                // chino". Each is copied from its own field.
                AV8MdaCodigo = "CNY";
                AV9MdaDescricao = "Yuan chino";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 4150;
                AV17MdaBCUDesc = "YUAN RENMIMBI";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "COP";
                AV9MdaDescricao = "Peso colombiano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 5500;
                AV17MdaBCUDesc = "PESO COLOMBIANO";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // The description includes a parenthesised reference to another code. It is stored
                // as plain text, and S111 makes no link between COU and COP.
                AV8MdaCodigo = "COU";
                AV9MdaDescricao = "Unidad de valor real colombiana (añadida al COP)";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "CRC";
                AV9MdaDescricao = "Colón costarricense";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // CSD has the same description as RSD, which is inserted near the end. As with the
                // other repeated descriptions, both rows are added because only the code is looked
                // up.
                AV8MdaCodigo = "CSD";
                AV9MdaDescricao = "Dinar serbio";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // CUP comes before CUC, out of alphabetical order. Order only affects the sequence
                // of lookups and pnuc019 calls, not which codes end up present once the run
                // finishes.
                AV8MdaCodigo = "CUP";
                AV9MdaDescricao = "Peso cubano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "CUC";
                AV9MdaDescricao = "Peso cubano convertible";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "CVE";
                AV9MdaDescricao = "Escudo caboverdiano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "CYP";
                AV9MdaDescricao = "Libra chipriota";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "CZK";
                AV9MdaDescricao = "Koruna checa";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "DJF";
                AV9MdaDescricao = "Franco yibutiano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for DKK with BCU code 1800 and group 1.
                AV8MdaCodigo = "DKK";
                AV9MdaDescricao = "Corona danesa";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 1800;
                AV17MdaBCUDesc = "CORONA DANESA";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "DOP";
                AV9MdaDescricao = "Peso dominicano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "DZD";
                AV9MdaDescricao = "Dinar algerino";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "EEK";
                AV9MdaDescricao = "Corona estonia";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "EGP";
                AV9MdaDescricao = "Libra egipcia";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "ERN";
                AV9MdaDescricao = "Nakfa eritreo";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "ETB";
                AV9MdaDescricao = "Birr etíope";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for EUR: BCU code 1111, BCU description "EURO", group 1.
                AV8MdaCodigo = "EUR";
                AV9MdaDescricao = "Euro";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 1111;
                AV17MdaBCUDesc = "EURO";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "FJD";
                AV9MdaDescricao = "Dólar fiyiano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "FKP";
                AV9MdaDescricao = "Libra malvinense";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // The long description, with its parenthesised note, goes into A817, while A2043
                // receives the shorter "LIBRA ESTERLINA".
                AV8MdaCodigo = "GBP";
                AV9MdaDescricao = "Libra esterlina (libra de Gran Bretaña)";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 2700;
                AV17MdaBCUDesc = "LIBRA ESTERLINA";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "GEL";
                AV9MdaDescricao = "Lari georgiano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "GHS";
                AV9MdaDescricao = "Cedi ghanés";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "GIP";
                AV9MdaDescricao = "Libra de Gibraltar";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "GMD";
                AV9MdaDescricao = "Dalasi gambiano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "GNF";
                AV9MdaDescricao = "Franco guineano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "GTQ";
                AV9MdaDescricao = "Quetzal guatemalteco";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "GYD";
                AV9MdaDescricao = "Dólar guyanés";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for HKD with BCU code 5100. The BCU text "DOLAR HONG KONG" has no
                // accent, unlike the description.
                AV8MdaCodigo = "HKD";
                AV9MdaDescricao = "Dólar de Hong Kong";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 5100;
                AV17MdaBCUDesc = "DOLAR HONG KONG";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "HNL";
                AV9MdaDescricao = "Lempira hondureño";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "HRK";
                AV9MdaDescricao = "Kuna croata";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "HTG";
                AV9MdaDescricao = "Gourde haitiano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for HUF. The BCU text drops the accent of the description, and
                // each value is stored as written.
                AV8MdaCodigo = "HUF";
                AV9MdaDescricao = "Forint húngaro";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 4300;
                AV17MdaBCUDesc = "FORINT HUNGARO";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "IDR";
                AV9MdaDescricao = "Rupiah indonesia";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "ILS";
                AV9MdaDescricao = "Nuevo shéquel israelí";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for INR with BCU code 5700 and group 1.
                AV8MdaCodigo = "INR";
                AV9MdaDescricao = "Rupia india";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 5700;
                AV17MdaBCUDesc = "RUPIA INDIA";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "IQD";
                AV9MdaDescricao = "Dinar iraquí";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "IRR";
                AV9MdaDescricao = "Rial iraní";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // The BCU description "CORONA ISLANDESA" uses different wording from "Króna
                // islandesa". Both are kept, each in its own column.
                AV8MdaCodigo = "ISK";
                AV9MdaDescricao = "Króna islandesa";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 4900;
                AV17MdaBCUDesc = "CORONA ISLANDESA";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "JMD";
                AV9MdaDescricao = "Dólar jamaicano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "JOD";
                AV9MdaDescricao = "Dinar jordano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for JPY with BCU code 3600 and the short BCU text "YEN".
                AV8MdaCodigo = "JPY";
                AV9MdaDescricao = "Yen japonés";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 3600;
                AV17MdaBCUDesc = "YEN";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "KES";
                AV9MdaDescricao = "Chelín keniata";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "KGS";
                AV9MdaDescricao = "Som kirguís (de Kirguistán)";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "KHR";
                AV9MdaDescricao = "Riel camboyano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "KMF";
                AV9MdaDescricao = "Franco comoriano (de Comoras)";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "KPW";
                AV9MdaDescricao = "Won norcoreano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for KRW with BCU code 5300 and BCU text "WON".
                AV8MdaCodigo = "KRW";
                AV9MdaDescricao = "Won surcoreano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 5300;
                AV17MdaBCUDesc = "WON";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "KWD";
                AV9MdaDescricao = "Dinar kuwaití";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "KYD";
                AV9MdaDescricao = "Dólar caimano (de Islas Caimán)";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "KZT";
                AV9MdaDescricao = "Tenge kazajo";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "LAK";
                AV9MdaDescricao = "Kip lao";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "LBP";
                AV9MdaDescricao = "Libra libanesa";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "LKR";
                AV9MdaDescricao = "Rupia de Sri Lanka";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "LRD";
                AV9MdaDescricao = "Dólar liberiano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "LSL";
                AV9MdaDescricao = "Loti lesotense";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "LTL";
                AV9MdaDescricao = "Litas lituano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "LVL";
                AV9MdaDescricao = "Lat letón";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "LYD";
                AV9MdaDescricao = "Dinar libio";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "MAD";
                AV9MdaDescricao = "Dirham marroquí";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "MDL";
                AV9MdaDescricao = "Leu moldavo";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "MGA";
                AV9MdaDescricao = "Ariary malgache";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "MKD";
                AV9MdaDescricao = "Denar macedonio";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "MMK";
                AV9MdaDescricao = "Kyat birmano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "MNT";
                AV9MdaDescricao = "Tughrik mongol";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "MOP";
                AV9MdaDescricao = "Pataca de Macao";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // MRO is inserted here, and MRU near the end has a different description. They are
                // separate codes, so each gets its own row when absent.
                AV8MdaCodigo = "MRO";
                AV9MdaDescricao = "Ouguiya mauritana";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "MTL";
                AV9MdaDescricao = "Lira maltesa";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "MUR";
                AV9MdaDescricao = "Rupia mauricia";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "MVR";
                AV9MdaDescricao = "Rufiyaa maldiva";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "MWK";
                AV9MdaDescricao = "Kwacha malauí";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for MXN with BCU code 4200. MXV, the next entry, reverts to the
                // plain "N" values.
                AV8MdaCodigo = "MXN";
                AV9MdaDescricao = "Peso mexicano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 4200;
                AV17MdaBCUDesc = "PESO MEXICANO";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "MXV";
                AV9MdaDescricao = "Unidad de Inversión (UDI) mexicana";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for MYR with BCU code 5600 and group 1.
                AV8MdaCodigo = "MYR";
                AV9MdaDescricao = "Ringgit malayo";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 5600;
                AV17MdaBCUDesc = "RINGGIT MALAYO";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "MZN";
                AV9MdaDescricao = "Metical mozambiqueño";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "NAD";
                AV9MdaDescricao = "Dólar namibio";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "NGN";
                AV9MdaDescricao = "Naira nigeriana";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "NIO";
                AV9MdaDescricao = "Córdoba nicaragüense";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for NOK with BCU code 4600 and group 1.
                AV8MdaCodigo = "NOK";
                AV9MdaDescricao = "Corona noruega";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 4600;
                AV17MdaBCUDesc = "CORONA NORUEGA";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "NPR";
                AV9MdaDescricao = "Rupia nepalesa";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for NZD with BCU code 1490 and the abbreviated BCU text "DOL.
                // NEOZELANDES".
                AV8MdaCodigo = "NZD";
                AV9MdaDescricao = "Dólar neozelandés";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 1490;
                AV17MdaBCUDesc = "DOL. NEOZELANDES";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "OMR";
                AV9MdaDescricao = "Rial omaní";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "PAB";
                AV9MdaDescricao = "Balboa panameña";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for PEN with BCU code 4000 and BCU text "NVO.SOL PERUANO".
                AV8MdaCodigo = "PEN";
                AV9MdaDescricao = "Nuevo sol peruano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 4000;
                AV17MdaBCUDesc = "NVO.SOL PERUANO";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "PGK";
                AV9MdaDescricao = "Kina de Papúa Nueva Guinea";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "PHP";
                AV9MdaDescricao = "Peso filipino";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "PKR";
                AV9MdaDescricao = "Rupia pakistaní";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // The description starts with a lowercase letter. S111 applies no case change, so
                // it is stored exactly like this.
                AV8MdaCodigo = "PLN";
                AV9MdaDescricao = "zloty polaco";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for PYG with BCU code 4800 and BCU text "GUARANI".
                AV8MdaCodigo = "PYG";
                AV9MdaDescricao = "Guaraní paraguayo";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 4800;
                AV17MdaBCUDesc = "GUARANI";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "QAR";
                AV9MdaDescricao = "Rial qatarí";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "RON";
                AV9MdaDescricao = "Leu rumano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for RUB with BCU code 5400 and BCU text "RUBLO".
                AV8MdaCodigo = "RUB";
                AV9MdaDescricao = "Rublo ruso";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 5400;
                AV17MdaBCUDesc = "RUBLO";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "RWF";
                AV9MdaDescricao = "Franco ruandés";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "SAR";
                AV9MdaDescricao = "Riyal saudí";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "SBD";
                AV9MdaDescricao = "Dólar de las Islas Salomón";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "SCR";
                AV9MdaDescricao = "Rupia de Seychelles";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "SDG";
                AV9MdaDescricao = "Dinar sudanés";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for SEK with BCU code 5800 and group 1.
                AV8MdaCodigo = "SEK";
                AV9MdaDescricao = "Corona sueca";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 5800;
                AV17MdaBCUDesc = "CORONA SUECA";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "SGD";
                AV9MdaDescricao = "Dólar de Singapur";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "SHP";
                AV9MdaDescricao = "Libra de Santa Helena";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "SKK";
                AV9MdaDescricao = "Corona eslovaca";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "SLL";
                AV9MdaDescricao = "Leone de Sierra Leona";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "SOS";
                AV9MdaDescricao = "Chelín somalí";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "SRD";
                AV9MdaDescricao = "Dólar surinamés";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "STD";
                AV9MdaDescricao = "Dobra de Santo Tomé y Príncipe";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "SYP";
                AV9MdaDescricao = "Libra siria";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "SZL";
                AV9MdaDescricao = "Lilangeni suazi";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "THB";
                AV9MdaDescricao = "Baht tailandés";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "TJS";
                AV9MdaDescricao = "Somoni tayik (de Tayikistán)";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "TMT";
                AV9MdaDescricao = "Manat turcomano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "TND";
                AV9MdaDescricao = "Dinar tunecino";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // The description contains an apostrophe. It reaches cursor 1 as one element of
                // the parameter array, in the same way as every other description.
                AV8MdaCodigo = "TOP";
                AV9MdaDescricao = "Pa'anga tongano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for TRY with BCU code 4400 and group 1.
                AV8MdaCodigo = "TRY";
                AV9MdaDescricao = "Lira turca";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 4400;
                AV17MdaBCUDesc = "LIRA TURCA";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "TTD";
                AV9MdaDescricao = "Dólar de Trinidad y Tobago";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "TWD";
                AV9MdaDescricao = "Dólar taiwanés";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "TZS";
                AV9MdaDescricao = "Chelín tanzano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "UAH";
                AV9MdaDescricao = "Grivna ucraniana";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "UGX";
                AV9MdaDescricao = "Chelín ugandés";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // USD sets AV10MdaNroUtilizada to 3 where the entries before it use 0, and is also
                // flagged "S" with BCU code 2222. If USD already exists, none of these values
                // reach the table.
                AV8MdaCodigo = "USD";
                AV9MdaDescricao = "Dólar estadounidense";
                AV10MdaNroUtilizada = 3;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 2222;
                AV17MdaBCUDesc = "DOLAR USA";
                AV18MdaBCUGrupo = 1;
                // Inserts USD with the count 3. The next entry must reset AV10, as UYU does by
                // setting 3 again and UZS by setting 0.
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // UYU also sets the count to 3 but keeps flag "N", BCU code 0 and group 0. The
                // count and the flag are independent fields.
                AV8MdaCodigo = "UYU";
                AV9MdaDescricao = "Peso uruguayo";
                AV10MdaNroUtilizada = 3;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Back to count 0. Without this assignment, UZS would inherit 3 from UYU.
                AV8MdaCodigo = "UZS";
                AV9MdaDescricao = "Som uzbeko";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // VEF is flagged "S" with BCU code 6200, while VES near the end is a plain "N"
                // entry. The two codes are unrelated as far as S111 is concerned.
                AV8MdaCodigo = "VEF";
                AV9MdaDescricao = "Bolívar fuerte venezolano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 6200;
                AV17MdaBCUDesc = "BOLIVAR";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "VND";
                AV9MdaDescricao = "Dong vietnamita";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "VUV";
                AV9MdaDescricao = "Vatu vanuatense";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "WST";
                AV9MdaDescricao = "Tala samoana";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XAF";
                AV9MdaDescricao = "Franco CFA de África Central";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Metal and unit-of-account codes from here onwards are inserted exactly like
                // currencies. S111 has no special case for any code.
                AV8MdaCodigo = "XAG";
                AV9MdaDescricao = "Onza de plata";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XAU";
                AV9MdaDescricao = "Onza de oro";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XBA";
                AV9MdaDescricao = "European Composite Unit (EURCO)";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XBB";
                AV9MdaDescricao = "European Monetary Unit (E.M.U.-6)";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XBC";
                AV9MdaDescricao = "European Unit of Account 9 (E.U.A.-9)";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XBD";
                AV9MdaDescricao = "European Unit of Account 17 (E.U.A.-17)";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XCD";
                AV9MdaDescricao = "Dólar del Caribe Oriental";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XDR";
                AV9MdaDescricao = "Derechos Especiales de Giro (FMI)";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XFO";
                AV9MdaDescricao = "Franco de oro";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XFU";
                AV9MdaDescricao = "Franco UIC";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XOF";
                AV9MdaDescricao = "Franco CFA de África Occidental";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XPD";
                AV9MdaDescricao = "Onza de paladio";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XPF";
                AV9MdaDescricao = "Franco CFP";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XPT";
                AV9MdaDescricao = "Onza de platino";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // XTS goes into the table like any other entry, with a description and no other
                // distinguishing values.
                AV8MdaCodigo = "XTS";
                AV9MdaDescricao = "Reservado para pruebas";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "YER";
                AV9MdaDescricao = "Rial yemení (de Yemen)";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Flagged entry for ZAR with BCU code 1620 and group 1, the last group 1 entry in
                // the list.
                AV8MdaCodigo = "ZAR";
                AV9MdaDescricao = "Rand sudafricano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 1620;
                AV17MdaBCUDesc = "RAND SUDAFRICANO";
                AV18MdaBCUGrupo = 1;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // ZMK shares its description with ZMW, the final entry. Both rows are inserted
                // when absent.
                AV8MdaCodigo = "ZMK";
                AV9MdaDescricao = "Kwacha zambiano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "ZWL";
                AV9MdaDescricao = "Dólar zimbabuense";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // UYI uses group 2, unlike the group 1 of the other flagged entries before it, and
                // BCU code 9800. S111 stores the group without interpreting it.
                AV8MdaCodigo = "UYI";
                AV9MdaDescricao = "Unidad Indexada Uruguaya";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 9800;
                AV17MdaBCUDesc = "UNIDAD INDEXADA";
                AV18MdaBCUGrupo = 2;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // UYR is the second group 2 entry, with BCU code 9900 and BCU text "UNIDAD
                // REAJUSTAB".
                AV8MdaCodigo = "UYR";
                AV9MdaDescricao = "Unidad Reajustable Uruguaya";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "S";
                AV16MdaBCUCod = 9900;
                AV17MdaBCUDesc = "UNIDAD REAJUSTAB";
                AV18MdaBCUGrupo = 2;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // From here the entries no longer follow alphabetical order. On a table that holds
                // none of these codes, they are inserted after UYR, in the order written.
                AV8MdaCodigo = "AZN";
                AV9MdaDescricao = "Manat azerbaiyano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Companion to BYR above, with the same description and a different code.
                AV8MdaCodigo = "BYN";
                AV9MdaDescricao = "Rublo bielorruso";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "CHE";
                AV9MdaDescricao = "Euro WIR";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "CHW";
                AV9MdaDescricao = "Franco WIR";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // MRU, with the description "Uguiya", is checked and inserted on its own, whatever
                // happened with MRO.
                AV8MdaCodigo = "MRU";
                AV9MdaDescricao = "Uguiya";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // RSD shares its description with CSD, which is listed earlier.
                AV8MdaCodigo = "RSD";
                AV9MdaDescricao = "Dinar serbio";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "SSP";
                AV9MdaDescricao = "Libra sursudanesa";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // STN, with the description "Dobra", is checked independently of STD, which is
                // listed earlier.
                AV8MdaCodigo = "STN";
                AV9MdaDescricao = "Dobra";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Plain "N" entry, unlike the flagged VEF.
                AV8MdaCodigo = "VES";
                AV9MdaDescricao = "Bolívar soberano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XSU";
                AV9MdaDescricao = "SUCRE";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                AV8MdaCodigo = "XUA";
                AV9MdaDescricao = "Unidad de cuenta BAD";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
                // Last entry. If its check passes, the try block ends and control falls through to
                // the cleanup call after the catch.
                AV8MdaCodigo = "ZMW";
                AV9MdaDescricao = "Kwacha zambiano";
                AV10MdaNroUtilizada = 0;
                AV15MdaBCUBuscar = "N";
                AV16MdaBCUCod = 0;
                AV17MdaBCUDesc = "";
                AV18MdaBCUGrupo = 0;
                S111();
                if ( returnInSub )
                {
                    cleanup();
                    return  ;
                }
            }
            catch ( Exception e )
            {
                // Any exception from an entry's lookup, sequential call or insert lands here.
                // Entries after the failing one are not processed, and the error code becomes 101.
                AV12ErrorCode = 101;
                GXt_char1 = AV11ErrorDsc;
                // pcfe025 gets code 101 and a 0 and returns message text through GXt_char1, which
                // the next line moves into AV11ErrorDsc as the middle part of the message.
                new pcfe025(context ).execute( AV12ErrorCode, 0, out  GXt_char1) ;
                AV11ErrorDsc = GXt_char1;
                // Exception.ToString gives the exception type, message and stack trace. This text
                // becomes the bracketed tail of the returned description.
                AV13AuxErrorDsc = e.ToString();
                // Builds the returned text. StringUtil.Str(101, 3, 0) gives "101", so the result
                // is "[PWIZ029] 101 - " followed by the pcfe025 text, then " [ " plus the
                // exception text plus " ]", with each part trimmed.
                AV11ErrorDsc = "[" + StringUtil.Trim( AV21Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV13AuxErrorDsc) + " ]";
            }
            // Reached after the last entry or after the catch block. It commits every insert made
            // before a failure, so a failed run can leave part of the list in the table.
            cleanup();
        }

        /// <summary>
        /// Handles one entry. It looks up AV8MdaCodigo with cursor 0; if no row comes back, it
        /// fills the A fields from the AV fields, takes a sequential from pnuc019, and inserts
        /// through cursor 1. Found rows are never updated. S111 depends on executePrivate having
        /// set all seven AV fields first, and on initialize having created pr_default.
        /// </summary>
        protected void S111() {
            // Reset on every call, so that a found row for the previous code cannot suppress the
            // insert for this one.
            AV14isEncontrouMoeda = false;
            /* Using cursor P01A22 */
            pr_default.execute(0, new Object[] {AV8MdaCodigo});
            // Cursor 0 has just been opened with the code as its only parameter. Status 101 is
            // what ends the loop, so when the query returns no row the body never runs and the
            // found flag stays false.
            while ( (pr_default.getStatus(0) != 101) )
            {
                // Copies the first returned row from the buffers. Only this first row is read,
                // because the loop breaks right after setting the flag.
                A816MdaCodigo = P01A22_A816MdaCodigo[0];
                A815MdaSequencial = P01A22_A815MdaSequencial[0];
                AV14isEncontrouMoeda = true;
                /* Exit For each command. Update data (if necessary), close cursors & exit. */
                if (true) break;
            }
            // Closes cursor 0 before any insert, on both the found and the not-found path.
            pr_default.close(0);
            // Only a missing code leads to an insert. A found code ends S111 here, with nothing
            // written.
            if ( ! ( AV14isEncontrouMoeda ) )
            {
                // pnuc019 returns the sequential through its out parameter, given the same name
                // TCFE003 that is later marked updated in the smart cache.
                GXt_int2 = A815MdaSequencial;
                new pnuc019(context ).execute( "TCFE003", out  GXt_int2) ;
                A815MdaSequencial = GXt_int2;
                // The row values come straight from the entry fields. Code and description are the
                // lookup code and AV9, with no trimming or change of case.
                A816MdaCodigo = AV8MdaCodigo;
                A817MdaDescricao = AV9MdaDescricao;
                A827MdaNroUtilizada = AV10MdaNroUtilizada;
                A2041MdaBCUBuscar = AV15MdaBCUBuscar;
                A2042MdaBCUCod = AV16MdaBCUCod;
                // Cleared along with n2043 and n2044 before every insert, including for entries
                // whose BCU code is 0 and whose BCU text is empty.
                n2042MdaBCUCod = false;
                A2043MdaBCUDesc = AV17MdaBCUDesc;
                n2043MdaBCUDesc = false;
                A2044MdaBCUGrupo = AV18MdaBCUGrupo;
                n2044MdaBCUGrupo = false;
                // Runs the insert with eleven values in this order: sequential, code, description,
                // count, flag, then a flag-and-value pair for each of BCU code, BCU description
                // and group.
                pr_default.execute(1, new Object[] {A815MdaSequencial, A816MdaCodigo, A817MdaDescricao, A827MdaNroUtilizada, A2041MdaBCUBuscar, n2042MdaBCUCod, A2042MdaBCUCod, n2043MdaBCUDesc, A2043MdaBCUDesc, n2044MdaBCUGrupo, A2044MdaBCUGrupo});
                // Closes the insert statement and then reads its status on the check below.
                pr_default.close(1);
                // Marks TCFE003 as updated in the smart cache right after the insert, before the
                // status is checked, so it happens even when status 1 is reported.
                dsDefault.SmartCacheProvider.SetUpdated("TCFE003");
                // A status of 1 from the insert is handled as a failed write. Any other status
                // clears the error state in the else branch.
                if ( (pr_default.getStatus(1) == 1) )
                {
                    // Records the failure in the context and loads the "GXM_noupdate" message text
                    // into Gx_emsg.
                    context.Gx_err = 1;
                    Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                    // Runs S111 again for the same code. It resets the found flag and queries
                    // cursor 0 again: if a row now exists, nothing more happens; otherwise it
                    // takes a new sequential and inserts again.
                    S111();
                    if ( returnInSub )
                    {
                        // Keeps the flag set and leaves this call as well, so the check in
                        // executePrivate sees it and stops the run.
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else
                {
                    // Successful insert: clears the context error and message, so a failure on an
                    // earlier entry does not remain visible.
                    context.Gx_err = 0;
                    Gx_emsg = "";
                }
            }
        }

        /// <summary>
        /// Commits the "pwiz029" work on pr_default, closes cursors, closes connections only for a
        /// standalone instance, and ends the program. executePrivate calls it exactly once on each
        /// exit path.
        /// </summary>
        public override void cleanup() {
            // The only commit in this class. Every row that S111 inserted during the run is
            // committed together here.
            context.CommitDataStores( "pwiz029",pr_default);
            CloseOpenCursors();
            // Only the instance built with its own context closes connections. One built with a
            // caller's context leaves them to the caller.
            if ( IsMain )
            {
                context.CloseConnections();
            }
            exitApplication();
        }

        /// <summary>
        /// No cursors are held open at this point: S111 closes cursor 0 and cursor 1 itself after
        /// each use.
        /// </summary>
        protected void CloseOpenCursors() {
        }

        /// <summary>
        /// Puts the string and buffer fields into their starting values and builds pr_default,
        /// which S111 needs. Every entry point calls it before executePrivate, and executeSubmit
        /// calls it on the new instance before queuing.
        /// </summary>
        public override void initialize() {
            AV8MdaCodigo = "";
            AV9MdaDescricao = "";
            AV15MdaBCUBuscar = "N";
            AV17MdaBCUDesc = "";
            GXt_char1 = "";
            AV13AuxErrorDsc = "";
            AV21Pgmname = "";
            scmdbuf = "";
            // Preallocated one-element buffers. The provider writes cursor 0 results into them,
            // and S111 reads index 0.
            P01A22_A816MdaCodigo = new string[] {""} ;
            P01A22_A815MdaSequencial = new long[1] ;
            A816MdaCodigo = "";
            A817MdaDescricao = "";
            A2041MdaBCUBuscar = "";
            A2043MdaBCUDesc = "";
            Gx_emsg = "";
            // The first buffer set belongs to statement 0, the lookup, and receives code and
            // sequential. The empty second set belongs to statement 1, the insert, which returns
            // no columns.
            pr_default = new DataStoreProvider(context, new pwiz029__default(),
                new Object[][] {
                    new Object[] {
                    P01A22_A816MdaCodigo, P01A22_A815MdaSequencial
                    }
                    , new Object[] {
                    }
                }
            );
            /* GeneXus formulas. */
            AV21Pgmname = "PWIZ029";
            // Starts with no error in the context. The program name assigned just above is what
            // the catch block puts in square brackets.
            context.Gx_err = 0;
        }
    }
}
