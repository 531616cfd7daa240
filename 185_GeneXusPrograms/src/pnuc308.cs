/*
 * Returns a yes-or-no answer derived from a number obtained from pnuc547: true when that number is
 * 2 or 3, and false for any other value. It does no data access of its own. cleanup only closes
 * cursors and, for an instance that created its own context, its connections.
 */
using System.Runtime;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Webservices;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Management;
namespace GeneXus.Programs
{
	public class pnuc308 : GXProcedure
   {
      public pnuc308( )
		{
			/* Constructor for Web Procedure pnuc308 */
			context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

      public pnuc308( IGxContext context )
		{
			/* Constructor for Web Procedure context */
			this.context = context;
			IsMain = false ;
		}

      public void execute( out bool aP0_isNuvem )
      {
         // Defaults to false; ExecutePrivate always overwrites it with the comparison result.
         this.AV9isNuvem = false ;
         initialize();
         ExecutePrivate() ;
         aP0_isNuvem=this.AV9isNuvem;
      }

      /// <summary>
      /// Returns the answer directly; the out value goes into a private field that only serves as
      /// the out target.
      /// </summary>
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
         // The value passes through GXt_int1 because it is handed to pnuc547 as an out argument.
         GXt_int1 = AV15auxTipoDorraVia;
         new pnuc547(context ).execute( out  GXt_int1) ;
         AV15auxTipoDorraVia = GXt_int1;
         // Example: 2 or 3 gives true, while 0 or 1 gives false.
         if ( ( AV15auxTipoDorraVia == 2 ) || ( AV15auxTipoDorraVia == 3 ) )
         {
            AV9isNuvem = true ;
         }
         else
         {
            AV9isNuvem = false ;
         }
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
