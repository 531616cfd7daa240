/*
 * Classifies a CFE type code into two flags: each of twelve listed codes sets isNotaCredito, and
 * each of twelve other listed codes sets isNotaDebito. Any other value leaves both flags false.
 * The two lists share no value, so at most one flag is true. execute copies the code into a field,
 * runs ExecutePrivate and copies both flags out.
 */
namespace GeneXus.Programs
{
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class pnuc012 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; cleanup then closes its connections.
      /// </summary>
      public pnuc012( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry sharing the caller's context, whose connections stay open.
      /// </summary>
      public pnuc012( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_CFETipo ,
                           out bool aP1_isNotaCredito ,
                           out bool aP2_isNotaDebito )
      {
         this.AV8CFETipo = aP0_CFETipo;
         this.AV9isNotaCredito = false ;
         this.AV10isNotaDebito = false ;
         initialize();
         ExecutePrivate();
         aP1_isNotaCredito=this.AV9isNotaCredito;
         aP2_isNotaDebito=this.AV10isNotaDebito;
      }

      /// <summary>
      /// Returns the debit flag as the function result; the credit flag still comes back through
      /// the out parameter.
      /// </summary>
      public bool executeUdp( short aP0_CFETipo ,
                              out bool aP1_isNotaCredito )
      {
         execute(aP0_CFETipo, out aP1_isNotaCredito, out aP2_isNotaDebito);
         return AV10isNotaDebito ;
      }

      /// <summary>
      /// Hands control to SubmitImpl instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( short aP0_CFETipo ,
                                 out bool aP1_isNotaCredito ,
                                 out bool aP2_isNotaDebito )
      {
         this.AV8CFETipo = aP0_CFETipo;
         this.AV9isNotaCredito = false ;
         this.AV10isNotaDebito = false ;
         SubmitImpl();
         aP1_isNotaCredito=this.AV9isNotaCredito;
         aP2_isNotaDebito=this.AV10isNotaDebito;
      }

      protected override void ExecutePrivate( )
      {
         // Reset first, so a reused instance never keeps a flag from an earlier code.
         AV9isNotaCredito = false;
         AV10isNotaDebito = false;
         // Example: 112 matches here and sets only the credit flag; 113 fails this test and sets
         // only the debit flag below; 111 matches neither test.
         if ( ( AV8CFETipo == 112 ) || ( AV8CFETipo == 212 ) || ( AV8CFETipo == 122 ) || ( AV8CFETipo == 222 ) || ( AV8CFETipo == 142 ) || ( AV8CFETipo == 242 ) || ( AV8CFETipo == 102 ) || ( AV8CFETipo == 202 ) || ( AV8CFETipo == 132 ) || ( AV8CFETipo == 232 ) || ( AV8CFETipo == 152 ) || ( AV8CFETipo == 252 ) )
         {
            AV9isNotaCredito = true;
         }
         else if ( ( AV8CFETipo == 113 ) || ( AV8CFETipo == 213 ) || ( AV8CFETipo == 123 ) || ( AV8CFETipo == 223 ) || ( AV8CFETipo == 143 ) || ( AV8CFETipo == 243 ) || ( AV8CFETipo == 103 ) || ( AV8CFETipo == 203 ) || ( AV8CFETipo == 133 ) || ( AV8CFETipo == 233 ) || ( AV8CFETipo == 153 ) || ( AV8CFETipo == 253 ) )
         {
            AV10isNotaDebito = true;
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

      private short AV8CFETipo ;
      private bool AV9isNotaCredito ;
      private bool AV10isNotaDebito ;
      /// <summary>
      /// Targets for the out argument that executeUdp passes to execute.
      /// </summary>
      private bool aP1_isNotaCredito ;
      private bool aP2_isNotaDebito ;
   }

}
