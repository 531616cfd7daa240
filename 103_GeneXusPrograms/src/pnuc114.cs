/*
 * Reports whether a string is one e-mail address or a semicolon-separated list of them. execute
 * copies the input into AV8Email, ExecutePrivate sets AV9isValid from a regular expression, and
 * the flag is copied back to the out parameter; executeSubmit follows the same order through
 * SubmitImpl.
 */
namespace GeneXus.Programs {
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Security;
   using GeneXus.Web.Security;
   using GeneXus.Utils;
   using System;
   /// <summary>
   /// pnuc114
   /// </summary>
   public class pnuc114 : GXProcedure
   {
      public pnuc114( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc114( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Email ,
                           out bool aP1_isValid )
      {
         this.AV8Email = aP0_Email;
         this.AV9isValid = false ;
         initialize();
         ExecutePrivate();
         aP1_isValid=this.AV9isValid;
      }

      /// <summary>
      /// Returns the validity flag. The out field is only a holder that the call requires.
      /// </summary>
      public bool executeUdp( string aP0_Email )
      {
         execute(aP0_Email, out aP1_isValid);
         return AV9isValid ;
      }

      public void executeSubmit( string aP0_Email ,
                                 out bool aP1_isValid )
      {
         this.AV8Email = aP0_Email;
         this.AV9isValid = false ;
         SubmitImpl();
         aP1_isValid=this.AV9isValid;
      }

      protected override void ExecutePrivate( )
      {
         AV9isValid = GxRegex.IsMatch(AV8Email,"^(([a-zA-Z0-9.!#$%&\'*+/=?^_`{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*)(\\s*(;)\\s*|\\s*$))*$");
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

      private bool AV9isValid ;
      private string AV8Email ;
      private bool aP1_isValid ;
   }

}
