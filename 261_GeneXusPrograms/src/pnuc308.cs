/*
 * Reports whether the value returned by `pnuc547` is 2 or 3. `execute` sets the flag to true for
 * those two values and to false for any other, and `executeUdp` returns the same flag.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexusserverless;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebControls.ComponentPreview;
using GeneXus.WebSession;
using GeneXus.WebSocket;
using GeneXus.WebWrapper;
using GeneXus.XML;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public class pnuc308 : GXProcedure
   {
      /// <summary>
      /// For standalone use, this creates and loads its own context and marks itself as main, so
      /// `cleanup` also closes the connections.
      /// </summary>
      public pnuc308( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// For nested use, this shares the caller's context and leaves its connections open on
      /// `cleanup`.
      /// </summary>
      public pnuc308( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_isNuvem )
      {
         this.AV9isNuvem = false ;
         initialize();
         ExecutePrivate();
         aP0_isNuvem=this.AV9isNuvem;
      }

      public bool executeUdp( )
      {
         execute(out aP0_isNuvem);
         return AV9isNuvem ;
      }

      public void executeSubmit( out bool aP0_isNuvem )
      {
         this.AV9isNuvem = false ;
         SubmitImpl();
         aP0_isNuvem=this.AV9isNuvem;
      }

      protected override void ExecutePrivate( )
      {
         // For example, `pnuc547` returning 3 gives true, while 0 or 1 gives false.
         GXt_int1 = AV15auxTipoDorraVia;
         new pnuc547(context ).execute( out  GXt_int1) ;
         AV15auxTipoDorraVia = GXt_int1;
         if ( AV15auxTipoDorraVia == 2 )
         {
            AV9isNuvem = true;
         }
         else
         {
            if ( AV15auxTipoDorraVia == 3 )
            {
               AV9isNuvem = true;
            }
            else
            {
               AV9isNuvem = false;
            }
         }
         // `cleanup` runs after the flag is set, and `execute` copies the flag to its out
         // parameter afterwards.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
      }

      private short AV15auxTipoDorraVia ;
      private short GXt_int1 ;
      private bool AV9isNuvem ;
      private bool aP0_isNuvem ;
   }

}
