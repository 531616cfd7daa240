/*
 * Returns a constant key string through an out parameter. execute clears the field, runs
 * initialize and then ExecutePrivate, which assigns the constant and calls cleanup, and then
 * copies the field to the caller's argument. executeUdp wraps execute so the string comes back as
 * a return value.
 */
namespace GeneXus.Programs
{
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.GxProperties;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Cryptography;
   /// <summary>
   /// pnuc005
   /// </summary>
   public class pnuc005 : GXProcedure
   {
      public pnuc005( )
      {
			// A standalone run creates its own context, so IsMain is true and cleanup closes its
			// connections.
			context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
      }

      public pnuc005( IGxContext context )
      {
         this.context = context;
			// With a shared context, IsMain is false so the caller's connections stay open.
			IsMain = false;
      }

      public void execute( out string aP0_KeyCrip )
      {
         this.AV8KeyCrip = "" ;
         initialize();
         ExecutePrivate();
         aP0_KeyCrip=this.AV8KeyCrip;
      }

		public string executeUdp( )
		{
         execute(out aP0_KeyCrip);
         return AV8KeyCrip ;
		}

      public void executeSubmit( out string aP0_KeyCrip )
      {
         this.AV8KeyCrip = "" ;
         SubmitImpl();
         aP0_KeyCrip=this.AV8KeyCrip;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         AV8KeyCrip = "<ENCRYPTION_KEY>";
         cleanup();
      }

		public override void cleanup( )
		{
			CloseCursors();
         // Connections are closed only when this procedure created the context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8KeyCrip = "" ;
		}

		private string AV8KeyCrip ;
		private string aP0_KeyCrip ;
   }

}
