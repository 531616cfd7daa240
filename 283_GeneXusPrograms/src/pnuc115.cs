/*
 * Returns a fixed label string through an out parameter or the executeUdp return value, without
 * reading any data store. Every entry point resets the result field before it runs, and cleanup
 * then closes cursors and, when the procedure runs standalone, its connections.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Mail.GXMailMessage;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc115 : GXProcedure
   {
      public pnuc115( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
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
         execute(out aP0_SisObjNome);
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
         // The result is a constant, so every call returns the same text whatever the caller's
         // state.
         AV8SisObjNome = "LOGIN EN DORRAVIA WEB";
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            this.context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8SisObjNome = "";
      }

      private string AV8SisObjNome ;
      private string aP0_SisObjNome ;
   }

}
