/*
 * Builds a collection of OAuth scope descriptions from three access flags. Every run adds the
 * userInfo scope first. The complete flag then adds only modify, while the SMTP and POP3 flags add
 * send and readyonly. When no flag is set, all three are added. execute copies the flags into
 * fields, runs initialize and then executePrivate, and returns the filled collection through its
 * out parameter. executeUdp wraps it to return the collection directly, and executeSubmit queues
 * the same logic on a new instance on the thread pool.
 */
namespace GeneXus.Programs {
   using GeneXus.Application;
   using GeneXus.Utils;
   using System;
   using System.Threading;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;

   public class pnuc531 : GXProcedure
   {
      /// <summary>
      /// The standalone constructor creates its own context, so IsMain makes cleanup close that
      /// context's connections.
      /// </summary>
      public pnuc531( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pnuc531( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( bool aP0_isAcessoSMTP ,
                           bool aP1_isAcessoPOP3 ,
                           bool aP2_isAcessoCOmpleto ,
                           out GxSimpleCollection<string> aP3_OAuthScope )
      {
         this.AV12isAcessoSMTP = aP0_isAcessoSMTP;
         this.AV13isAcessoPOP3 = aP1_isAcessoPOP3;
         this.AV14isAcessoCOmpleto = aP2_isAcessoCOmpleto;
         // A new collection on each call keeps scopes from an earlier call on the same instance
         // from carrying over.
         this.AV10OAuthScope = new GxSimpleCollection<string>() ;
         initialize();
         executePrivate();
         aP3_OAuthScope=this.AV10OAuthScope;
      }

      public GxSimpleCollection<string> executeUdp( bool aP0_isAcessoSMTP ,
                                                    bool aP1_isAcessoPOP3 ,
                                                    bool aP2_isAcessoCOmpleto )
      {
         // The out argument lands in the aP3_OAuthScope field, but the returned value is the
         // AV10OAuthScope field that execute filled.
         execute(aP0_isAcessoSMTP, aP1_isAcessoPOP3, aP2_isAcessoCOmpleto, out aP3_OAuthScope);
         return AV10OAuthScope ;
      }

      public void executeSubmit( bool aP0_isAcessoSMTP ,
                                 bool aP1_isAcessoPOP3 ,
                                 bool aP2_isAcessoCOmpleto ,
                                 out GxSimpleCollection<string> aP3_OAuthScope )
      {
         pnuc531 objpnuc531;
         objpnuc531 = new pnuc531();
         objpnuc531.AV12isAcessoSMTP = aP0_isAcessoSMTP;
         objpnuc531.AV13isAcessoPOP3 = aP1_isAcessoPOP3;
         objpnuc531.AV14isAcessoCOmpleto = aP2_isAcessoCOmpleto;
         objpnuc531.AV10OAuthScope = new GxSimpleCollection<string>() ;
         // The new instance takes its initial configuration from this instance's context before it
         // is initialized.
         objpnuc531.context.SetSubmitInitialConfig(context);
         objpnuc531.initialize();
         // The pool thread calls executePrivate on the new instance through executePrivateCatch,
         // so this method returns without waiting for it to finish.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc531);
         aP3_OAuthScope=this.AV10OAuthScope;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc531)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the exception to the event log, then rethrows it unchanged.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.53.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // With all three flags false, the result is userInfo, modify, send and readyonly.
         if ( ! ( AV14isAcessoCOmpleto || AV12isAcessoSMTP || AV13isAcessoPOP3 ) )
         {
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         else
         {
            // Complete takes precedence: with complete and SMTP both true, only userInfo and
            // modify are added.
            if ( AV14isAcessoCOmpleto )
            {
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
            else
            {
               // The SMTP and POP3 checks are independent, so with both true, send and readyonly
               // are both added.
               if ( AV12isAcessoSMTP )
               {
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
               }
               if ( AV13isAcessoPOP3 )
               {
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// S111 to S141 each look up the description for one fixed key in gxdomainoauthscopelist and
      /// add it to the collection.
      /// </summary>
      protected void S111( )
      {
         AV10OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,(String)("userInfo")), 0);
      }

      protected void S121( )
      {
         AV10OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,(String)("modify")), 0);
      }

      protected void S131( )
      {
         AV10OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,(String)("send")), 0);
      }

      protected void S141( )
      {
         AV10OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,(String)("readyonly")), 0);
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Clears the context error code before the run starts.
         context.Gx_err = 0;
      }

      private bool AV12isAcessoSMTP ;
      private bool AV13isAcessoPOP3 ;
      private bool AV14isAcessoCOmpleto ;
      private bool returnInSub ;
      /// <summary>
      /// Used only as the out target when executeUdp calls execute.
      /// </summary>
      private GxSimpleCollection<string> aP3_OAuthScope ;
      private GxSimpleCollection<string> AV10OAuthScope ;
   }

}
