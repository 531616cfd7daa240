/*
 * Splits an input string on a single-character delimiter and returns the pieces as a string
 * collection. The execute overloads store the inputs in fields, ExecutePrivate fills the shared
 * collection field, and the result is copied to the out parameter or return value.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
    public class pnuc545 : GXProcedure {
        /// <summary>
        /// Standalone use: creates and owns its own context, so cleanup later closes its
        /// connections.
        /// </summary>
        public pnuc545() {
            context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
        }

        /// <summary>
        /// Called from another program: shares the caller's context, so cleanup leaves its
        /// connections open.
        /// </summary>
        public pnuc545(IGxContext context) {
            this.context = context;
            IsMain = false;
        }

        public void execute(string aP0_StringEntrada, string aP1_Delimitador, out GeneXus.Utils.GxSimpleCollection<string> aP2_CollectionString) {
            this.AV8StringEntrada = aP0_StringEntrada;
            this.AV9Delimitador = aP1_Delimitador;
            this.AV10CollectionString = new GeneXus.Utils.GxSimpleCollection<string>() ;
            // initialize replaces the collection created just above, so ExecutePrivate always
            // fills a fresh one.
            initialize();
            ExecutePrivate();
            aP2_CollectionString = AV10CollectionString;
        }

        public GeneXus.Utils.GxSimpleCollection<string> executeUdp(string aP0_StringEntrada, string aP1_Delimitador) {
            // Passes a field as the out target and then returns the same collection.
            execute(aP0_StringEntrada, aP1_Delimitador, out aP2_CollectionString);
            return AV10CollectionString;
        }

        public void executeSubmit(string aP0_StringEntrada, string aP1_Delimitador, out GeneXus.Utils.GxSimpleCollection<string> aP2_CollectionString) {
            this.AV8StringEntrada = aP0_StringEntrada;
            this.AV9Delimitador = aP1_Delimitador;
            this.AV10CollectionString = new GeneXus.Utils.GxSimpleCollection<string>() ;
            SubmitImpl();
            aP2_CollectionString = this.AV10CollectionString;
        }

        protected override void ExecutePrivate()
        {
            AV10CollectionString.Clear();
            // Convert.ToChar throws unless the delimiter is exactly one character. Split keeps
            // empty pieces: "a,,b" with "," gives "a", "", "b", and an empty input gives one empty
            // string.
            string[] split_args = AV8StringEntrada.Split(new char[] { Convert.ToChar( AV9Delimitador) });
            for (int split_idx=0; split_idx < split_args.Length; split_idx++)
            {
               AV11auxstring = split_args[split_idx];
               AV10CollectionString.Add(AV11auxstring, 0);
            }
            cleanup();
         }

         public override void cleanup( )
         {
            CloseCursors();
            // Connections are closed only when this instance created the context.
            if ( IsMain )
            {
               context.CloseConnections();
            }
            ExitApp();
         }

         public override void initialize( )
         {
             AV10CollectionString = new GeneXus.Utils.GxSimpleCollection<string>();
             AV11auxstring = "";
         }

         private string AV8StringEntrada ;
         private string AV9Delimitador ;
         private string AV11auxstring ;
         private GeneXus.Utils.GxSimpleCollection<string> AV10CollectionString ;
         private GeneXus.Utils.GxSimpleCollection<string> aP2_CollectionString ;
   }

}
