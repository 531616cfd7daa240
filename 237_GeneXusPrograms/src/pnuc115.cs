/*
 * Returns a fixed object name string, either through an out parameter or, with executeUdp, as the
 * return value. It does no data access, and cleanup closes the cursors and, when run as the main
 * program, the context's connections.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using GeneXus.Search;
using System.Web;
using System.Web.SessionState;
using log4net;
namespace GeneXus.Programs {
   public class pnuc115 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context; IsMain true lets cleanup close the
      /// connections.
      /// </summary>
      public pnuc115( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc115( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_SisObjNome )
      {
         this.AV8SisObjNome = "" ;
         initialize();
         ExecutePrivate();
         aP0_SisObjNome=this.AV8SisObjNome;
      }

      public string executeUdp( )
      {
         execute( out aP0_SisObjNome );
         return AV8SisObjNome ;
      }

      public void executeSubmit( out string aP0_SisObjNome )
      {
         this.AV8SisObjNome = "" ;
         SubmitImpl();
         aP0_SisObjNome=this.AV8SisObjNome;
      }

      protected override void ExecutePrivate( )
      {
         // The result is a literal and does not depend on any input or stored data.
         AV8SisObjNome = "LOGIN EN DORRAVIA WEB";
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
         AV8SisObjNome = "" ;
         /* GeneXus formulas. */
      }

      private string AV8SisObjNome ;
      private string aP0_SisObjNome ;
   }

}
