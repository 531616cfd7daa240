/*
 * Refreshes an OAuth access token from a refresh token and stores the new token and its expiry on
 * the TAUTH003 row identified by the account sequence. pnuc544 performs the refresh and reports
 * failure as text. When that text is blank, the token and expiry are returned to the caller and
 * written to the row through cursors 0 and 1; otherwise the text becomes the error description.
 * Exceptions are caught and returned as text, and cleanup commits on every path.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc548 : GeneXus.Procedure.GXProcedure
   {
      public pnuc548( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context and connections; IsMain false leaves closing connections to
      /// the caller.
      /// </summary>
      public pnuc548( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Outputs start as empty strings and DateTime.MinValue and keep those values unless the
      /// refresh succeeds; on success aP4_ErrorDsc stays empty.
      /// </summary>
      public void execute( long aP0_AuthContaSeq ,
                           string aP1_OAuthRefreshToken ,
                           out string aP2_EmailToken ,
                           out DateTime aP3_EmailExpireToken ,
                           out string aP4_ErrorDsc )
      {
         this.AV20AuthContaSeq = aP0_AuthContaSeq;
         this.AV14OAuthRefreshToken = aP1_OAuthRefreshToken;
         this.AV17EmailToken = "" ;
         this.AV18EmailExpireToken = DateTime.MinValue ;
         this.AV19ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP2_EmailToken=this.AV17EmailToken;
         aP3_EmailExpireToken=this.AV18EmailExpireToken;
         aP4_ErrorDsc=this.AV19ErrorDsc;
      }

      /// <summary>
      /// Same as execute, but returns the error description, so an empty return means success.
      /// </summary>
      public string executeUdp( long aP0_AuthContaSeq ,
                                string aP1_OAuthRefreshToken ,
                                out string aP2_EmailToken ,
                                out DateTime aP3_EmailExpireToken )
      {
         execute(aP0_AuthContaSeq, aP1_OAuthRefreshToken, out aP2_EmailToken, out aP3_EmailExpireToken, out aP4_ErrorDsc );
         return AV19ErrorDsc ;
      }

      /// <summary>
      /// Queues the work on the thread pool in a fresh instance that owns its own connections, so
      /// this method returns before the refresh runs.
      /// </summary>
      public void executeSubmit( long aP0_AuthContaSeq ,
                                 string aP1_OAuthRefreshToken ,
                                 out string aP2_EmailToken ,
                                 out DateTime aP3_EmailExpireToken ,
                                 out string aP4_ErrorDsc )
      {
         pnuc548 objpnuc548;
         objpnuc548 = new pnuc548();
         objpnuc548.AV20AuthContaSeq = aP0_AuthContaSeq;
         objpnuc548.AV14OAuthRefreshToken = aP1_OAuthRefreshToken;
         objpnuc548.AV17EmailToken = "" ;
         objpnuc548.AV18EmailExpireToken = DateTime.MinValue ;
         objpnuc548.AV19ErrorDsc = "" ;
         objpnuc548.context.SetSubmitInitialConfig(context);
         objpnuc548.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc548);
         aP2_EmailToken=this.AV17EmailToken;
         aP3_EmailExpireToken=this.AV18EmailExpireToken;
         aP4_ErrorDsc=this.AV19ErrorDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc548)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV19ErrorDsc = "" ;
         AV17EmailToken = "" ;
         AV18EmailExpireToken = (DateTime)(DateTime.MinValue) ;
         try
         {
            new pnuc544(context ).execute( AV14OAuthRefreshToken, out  AV15SDTOAuthToken, out  AV16Exception) ;
            // RTrim makes an exception text of only spaces count as success.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) )
            {
               AV17EmailToken = AV15SDTOAuthToken.gxTpr_Accesstoken;
               AV18EmailExpireToken = AV15SDTOAuthToken.gxTpr_Expiresdate;
               /* Using cursor P017M2 */
               pr_default.execute(0, new Object[] {AV20AuthContaSeq});
               // The loop reads at most one row because it breaks after the first; if no row has
               // this sequence, the token is still returned but nothing is written.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1968AuthContaSeq = P017M2_A1968AuthContaSeq[0];
                  A1965AuthContaToken = P017M2_A1965AuthContaToken[0];
                  A1966AuthContaExpiration = P017M2_A1966AuthContaExpiration[0];
                  // The fetched token and expiration are overwritten with the new values, and
                  // cursor 1 writes them back using the row's sequence.
                  A1965AuthContaToken = AV17EmailToken;
                  A1966AuthContaExpiration = AV18EmailExpireToken;
                  /* Using cursor P017M3 */
                  pr_default.execute(1, new Object[] {A1965AuthContaToken, A1966AuthContaExpiration, A1968AuthContaSeq});
                  pr_default.close(1);
                  dsDefault.SmartCacheProvider.SetUpdated("TAUTH003") ;
                  /* End For each line */
                  if ( true ) break;
               }
               pr_default.close(0);
            }
            else
            {
               AV19ErrorDsc = AV16Exception;
            }
         }
         catch ( Exception e )
         {
            // A failure thrown in pnuc544 or in the database calls is returned as the full
            // exception text; token and expiry outputs assigned before the throw keep their
            // values.
            AV19ErrorDsc = e.ToString() ;
         }
         // Runs on both paths, so anything already written is committed even when an error text is
         // returned.
         cleanup();
      }

      /// <summary>
      /// Commits under the name pnuc548, closes connections only when this instance created its own
      /// context, then ends through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc548",pr_default);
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
      /// Cursor 0's buffers are listed in the order sequence, token, expiration, which is the order
      /// the fetched row's columns are copied into them.
      /// </summary>
      public override void initialize( )
      {
         AV15SDTOAuthToken = new SdtSDTOAuthToken(context);
         AV16Exception = "";
         scmdbuf = "";
         P017M2_A1968AuthContaSeq = new long[1] ;
         P017M2_A1965AuthContaToken = new string[] {""} ;
         P017M2_A1966AuthContaExpiration = new DateTime[] {DateTime.MinValue} ;
         A1965AuthContaToken = "";
         A1966AuthContaExpiration = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new pnuc548__default(),
            new Object[][] {
                new Object[] {
               P017M2_A1968AuthContaSeq, P017M2_A1965AuthContaToken, P017M2_A1966AuthContaExpiration
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long AV20AuthContaSeq ;
      private long A1968AuthContaSeq ;
      private String scmdbuf ;
      private DateTime AV18EmailExpireToken ;
      private DateTime A1966AuthContaExpiration ;
      private String AV14OAuthRefreshToken ;
      private String AV19ErrorDsc ;
      private String AV17EmailToken ;
      private String AV16Exception ;
      private String A1965AuthContaToken ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P017M2_A1968AuthContaSeq ;
      private String[] P017M2_A1965AuthContaToken ;
      private DateTime[] P017M2_A1966AuthContaExpiration ;
      private String aP2_EmailToken ;
      private DateTime aP3_EmailExpireToken ;
      /// <summary>
      /// Receives the error output when executeUdp calls execute; executeUdp returns AV19ErrorDsc,
      /// which holds the same text.
      /// </summary>
      private String aP4_ErrorDsc ;
      private SdtSDTOAuthToken AV15SDTOAuthToken ;
   }

}
