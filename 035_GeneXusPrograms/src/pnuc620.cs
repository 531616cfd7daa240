/*
 * Exposes three entry points for a list of alert e-mails: one fetches the whole list through
 * pnuc618, one registers an address through pnuc619, and one removes an address through pnuc621.
 * Each entry point stores its input in a field, calls initialize, runs the delegated procedure,
 * calls ExecutePrivate, copies the result to its out parameter and finally calls cleanup.
 * ExecutePrivate itself only calls cleanup, so cleanup runs twice in each entry point.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc620 : GXProcedure
   {
      protected string AV9Email ;
      protected string AV10Exception ;
      protected GXBaseCollection<SdtSDTEmailsAlerta_Item> AV8SDTEmailsAlerta ;
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain set to true makes cleanup close
      /// the connections.
      /// </summary>
      public pnuc620( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses the caller's context; IsMain set to false keeps cleanup from closing connections
      /// the caller still owns.
      /// </summary>
      public pnuc620( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      public void gxep_buscatodosemails( out GXBaseCollection<SdtSDTEmailsAlerta_Item> aP0_SDTEmailsAlerta )
      {
         this.AV8SDTEmailsAlerta = new GXBaseCollection<SdtSDTEmailsAlerta_Item>( context, "Item", "") ;
         initialize();
         // The out argument replaces whatever collection initialize allocated just before.
         new pnuc618(context ).execute( out  AV8SDTEmailsAlerta );
         ExecutePrivate();
         aP0_SDTEmailsAlerta=this.AV8SDTEmailsAlerta;
         cleanup();
      }

      public void gxep_cadastraemail( string aP0_Email ,
                                      out string aP1_Exception )
      {
         this.AV9Email = aP0_Email;
         this.AV10Exception = "" ;
         initialize();
         new pnuc619(context ).execute(  AV9Email, out  AV10Exception) ;
         ExecutePrivate();
         // The out value is read from the field after the delegated call and before the final
         // cleanup.
         aP1_Exception=this.AV10Exception;
         cleanup();
      }

      public void gxep_removeemail( string aP0_Email ,
                                    out string aP1_Exception )
      {
         this.AV9Email = aP0_Email;
         this.AV10Exception = "" ;
         initialize();
         new pnuc621(context ).execute(  AV9Email, out  AV10Exception) ;
         ExecutePrivate();
         aP1_Exception=this.AV10Exception;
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

      /// <summary>
      /// Resets the list and the exception text but not AV9Email, so an address stored before this
      /// call survives it.
      /// </summary>
      public override void initialize( )
      {
         AV8SDTEmailsAlerta = new GXBaseCollection<SdtSDTEmailsAlerta_Item>( context, "Item", "");
         AV10Exception = "" ;
      }

   }

}
