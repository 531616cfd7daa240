/*
 * Passes a grouped text to pnuc232, receives a collection of strings, and returns an
 * SdtSDTBlkEmailValidacao that holds one e-mail item per string. execute stores the input and
 * creates the result object; initialize prepares the working collection and item; executePrivate
 * builds the result; cleanup releases the context. This procedure opens no cursor of its own.
 */
using System;
  using System.Threading;
  using System.Data;
  using GeneXus.Application;
  using GeneXus.Data;
  using GeneXus.Data.NTier;
  using GeneXus.Procedure;
  using GeneXus.Utils;
  namespace GeneXus.Programs
  {
     public class pblk002 : GXProcedure
     {
        /// <summary>
        /// Owns its own context, and IsMain set to true makes cleanup() close that context's
        /// connections, including any that pnuc232 opened on it.
        /// </summary>
        public pblk002( )
        {
           context = new GxContext( ) ;
           DataStoreUtil.LoadDataStores( context);
           IsMain = true;
           context.SetDefaultTheme("Blank");
        }

        /// <summary>
        /// Shares the caller's context and leaves its connections open at cleanup().
        /// </summary>
        public pblk002( IGxContext context )
        {
           this.context = context;
           IsMain = false;
        }

        public void release( )
        {
        }


        public void execute( String aP0_TextoAgrupado ,
                             out SdtSDTBlkEmailValidacao aP1_SDTBlkEmailValidacao )
        {
           this.AV12TextoAgrupado = aP0_TextoAgrupado;
           this.AV8SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context) ;
           initialize();
           executePrivate();
           aP1_SDTBlkEmailValidacao=this.AV8SDTBlkEmailValidacao;
        }

        /// <summary>
        /// Function-style entry point that returns the built SdtSDTBlkEmailValidacao directly.
        /// </summary>
        public SdtSDTBlkEmailValidacao executeUdp( String aP0_TextoAgrupado )
        {
           execute(aP0_TextoAgrupado, out aP1_SDTBlkEmailValidacao);
           return AV8SDTBlkEmailValidacao ;
        }

        /// <summary>
        /// Builds a separate instance with its own context, seeded from this one, and queues its
        /// executePrivate on the thread pool without waiting for it.
        /// </summary>
        public void executeSubmit( String aP0_TextoAgrupado ,
                                   out SdtSDTBlkEmailValidacao aP1_SDTBlkEmailValidacao )
        {
           pblk002 objpblk002;
           objpblk002 = new pblk002();
           objpblk002.AV12TextoAgrupado = aP0_TextoAgrupado;
           objpblk002.AV8SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context) ;
           objpblk002.context.SetSubmitInitialConfig(context);
           objpblk002.initialize();
           ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpblk002);
           aP1_SDTBlkEmailValidacao=this.AV8SDTBlkEmailValidacao;
        }

        private void executePrivateCatch( Object stateInfo )
        {
           try
           {
              ((pblk002)stateInfo).executePrivate();
           }
           catch ( Exception e )
           {
              GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
              throw e;
           }
        }

        void executePrivate( )
        {
           // pnuc232 receives the grouped text and, through the out argument, replaces
           // AV9TextoCollection with the strings that executePrivate then turns into items.
           new pnuc232(context ).execute(  AV12TextoAgrupado, out  AV9TextoCollection) ;
           // A new result object is created here, so the returned value holds only the items added
           // by this run.
           AV8SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
           AV15GXV1 = 1;
           // The collection is read with 1-based indexes from 1 to Count. With three strings the
           // loop runs for 1, 2 and 3 and adds three items; with an empty collection the loop is
           // skipped and Emails stays empty.
           while ( AV15GXV1 <= AV9TextoCollection.Count )
           {
              AV11Email = AV9TextoCollection.GetString(AV15GXV1);
              // A fresh item object is created for every string before its Email property is set
              // and it is added to Emails.
              AV10SDTBlkEmailValidacao_Item = new SdtSDTBlkEmailValidacao_Item(context);
              AV10SDTBlkEmailValidacao_Item.gxTpr_Email = AV11Email;
              AV8SDTBlkEmailValidacao.gxTpr_Emails.Add(AV10SDTBlkEmailValidacao_Item, 0);
              AV15GXV1 = (int)(AV15GXV1+1);
           }
           cleanup();
        }

        public override void cleanup( )
        {
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            exitApplication();
        }

        protected void CloseOpenCursors( )
        {
        }

        /// <summary>
        /// Sets the working fields to empty values before executePrivate runs.
        /// </summary>
        public override void initialize( )
        {
           AV9TextoCollection = new GxSimpleCollection<string>();
           AV11Email = "";
           AV10SDTBlkEmailValidacao_Item = new SdtSDTBlkEmailValidacao_Item(context);
           context.Gx_err = 0;
        }

        private int AV15GXV1 ;
        private String AV12TextoAgrupado ;
        private String AV11Email ;
        private SdtSDTBlkEmailValidacao aP1_SDTBlkEmailValidacao ;
        private GxSimpleCollection<string> AV9TextoCollection ;
        private SdtSDTBlkEmailValidacao AV8SDTBlkEmailValidacao ;
        private SdtSDTBlkEmailValidacao_Item AV10SDTBlkEmailValidacao_Item ;
     }

  }
