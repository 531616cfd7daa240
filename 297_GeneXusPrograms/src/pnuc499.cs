/*
 * Turns a numeric search-type code into a start/end date pair. The caller's values go into fields
 * and ExecutePrivate overwrites them. It works from the current date from pnuc140, with the time
 * part cleared. Codes 1 and 6 clear both dates to DateTime.MinValue. Codes 3 to 5 produce a range
 * that ends today. Code 7 or any other value returns the caller's dates unchanged.
 */
using System;

namespace GeneXus.Programs
{
    public class pnuc499 : GeneXus.Procedure.GXProcedure
    {
        private short AV8TiposBuscaData;
        private DateTime GXt_dtime1;
        private DateTime AV9DataInicial;
        private DateTime AV10DataFinal;
        private DateTime AV11AuxDataAtual;
        private DateTime aP1_DataInicial;
        private DateTime aP2_DataFinal;

        /// <summary>
        /// Used when run standalone: builds its own context and loads data stores, and IsMain makes
        /// cleanup close the connections.
        /// </summary>
        public pnuc499()
        {
            this.context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
        }

        /// <summary>
        /// Used when called from another program: reuses the caller's context, so cleanup leaves
        /// its connections open.
        /// </summary>
        public pnuc499(GeneXus.Application.IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        /// <summary>
        /// The two ref dates are both input and output and are copied back after ExecutePrivate;
        /// initialize must run first so the working date starts cleared.
        /// </summary>
        public void execute(short aP0_TiposBuscaData, ref DateTime aP1_DataInicial, ref DateTime aP2_DataFinal)
        {
            AV8TiposBuscaData = aP0_TiposBuscaData;
            AV9DataInicial = aP1_DataInicial;
            AV10DataFinal = aP2_DataFinal;
            initialize();
            ExecutePrivate();
            aP1_DataInicial = AV9DataInicial;
            aP2_DataFinal = AV10DataFinal;
        }

        /// <summary>
        /// Passes the aP2_DataFinal field as the end date and returns the computed end date instead
        /// of writing it to a caller variable.
        /// </summary>
        public DateTime executeUdp(short aP0_TiposBuscaData, ref DateTime aP1_DataInicial)
        {
            execute(aP0_TiposBuscaData, ref aP1_DataInicial, ref aP2_DataFinal);
            return AV10DataFinal;
        }

        public void executeSubmit(short aP0_TiposBuscaData, ref DateTime aP1_DataInicial, ref DateTime aP2_DataFinal)
        {
            AV8TiposBuscaData = aP0_TiposBuscaData;
            AV9DataInicial = aP1_DataInicial;
            AV10DataFinal = aP2_DataFinal;
            SubmitImpl();
            aP1_DataInicial = AV9DataInicial;
            aP2_DataFinal = AV10DataFinal;
        }

        protected override void ExecutePrivate()
        {
            GXt_dtime1 = GeneXus.Utils.DateTimeUtil.ResetTime((DateTime)(AV11AuxDataAtual));
            new pnuc140(context).execute(out GXt_dtime1);
            // Clearing the time keeps every bound at midnight, so ranges cover whole days.
            AV11AuxDataAtual = GeneXus.Utils.DateTimeUtil.ResetTime((DateTime)(GXt_dtime1));
            if (AV8TiposBuscaData == 1)
            {
                AV9DataInicial = DateTime.MinValue;
                AV10DataFinal = DateTime.MinValue;
            }
            else if (AV8TiposBuscaData == 2)
            {
                AV9DataInicial = (DateTime)(AV11AuxDataAtual);
                AV10DataFinal = (DateTime)(AV11AuxDataAtual);
            }
            else if (AV8TiposBuscaData == 3)
            {
                // With today as D, code 3 gives D minus 7 days through D; codes 4 and 5 follow the
                // same pattern with 14 and 30 days.
                AV9DataInicial = GeneXus.Utils.DateTimeUtil.DAdd((DateTime)(AV11AuxDataAtual), (-7));
                AV10DataFinal = (DateTime)(AV11AuxDataAtual);
            }
            else if (AV8TiposBuscaData == 4)
            {
                AV9DataInicial = GeneXus.Utils.DateTimeUtil.DAdd((DateTime)(AV11AuxDataAtual), (-14));
                AV10DataFinal = (DateTime)(AV11AuxDataAtual);
            }
            else if (AV8TiposBuscaData == 5)
            {
                AV9DataInicial = GeneXus.Utils.DateTimeUtil.DAdd((DateTime)(AV11AuxDataAtual), (-30));
                AV10DataFinal = (DateTime)(AV11AuxDataAtual);
            }
            else if (AV8TiposBuscaData == 6)
            {
                AV9DataInicial = DateTime.MinValue;
                AV10DataFinal = DateTime.MinValue;
            }
            else if (AV8TiposBuscaData == 7)
            {
            }
            // Runs on every path through the branches, including codes that change nothing.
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
            AV11AuxDataAtual = DateTime.MinValue;
            GXt_dtime1 = DateTime.MinValue;
        }
    }
}
