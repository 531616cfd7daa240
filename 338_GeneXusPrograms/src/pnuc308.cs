/*
 * Reports whether the type code from pnuc547 marks a nuvem setup: codes 2 and 3 give true, and any
 * other value gives false. execute passes the flag out, while executeUdp returns it.
 */
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using Artech.Uruguay.NCR.DGI.InvoicingService;
using Artech.Uruguay.NCR.DGI.Resguardo;
namespace GeneXus.Programs
{
   public class pnuc308 : GXProcedure
   {
      public pnuc308( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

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
         // GXt_int1 is a temporary filled by pnuc547's out parameter and then copied to the
         // working field.
         GXt_int1 = AV15auxTipoDorraVia ;
         new GeneXus.Programs.pnuc547(context ).execute( out  GXt_int1) ;
         AV15auxTipoDorraVia = GXt_int1 ;
         // For example, 3 gives true, while 1 or 0 gives false.
         if ( ( AV15auxTipoDorraVia == 2 ) || ( AV15auxTipoDorraVia == 3 ) )
         {
            AV9isNuvem = true ;
         }
         else
         {
            AV9isNuvem = false ;
         }
         // cleanup closes connections only when this instance created its own context.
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
