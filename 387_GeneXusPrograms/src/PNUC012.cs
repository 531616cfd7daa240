/*
 * Classifies a CFE type code. Twelve listed codes ending in 2 (102 to 152 and 202 to 252, in steps
 * of 10) set the credit-note flag, and the matching twelve ending in 3 set the debit-note flag.
 * Any other code leaves both flags false, and execute returns both flags.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc012 : GXProcedure
   {
      public pnuc012( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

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
      /// Returns the debit-note flag and passes the credit-note flag out, while the debit out
      /// argument of execute goes into the field aP2_isNotaDebito.
      /// </summary>
      public bool executeUdp( short aP0_CFETipo ,
                              out bool aP1_isNotaCredito )
      {
         execute(aP0_CFETipo, out aP1_isNotaCredito, out aP2_isNotaDebito);
         return AV10isNotaDebito ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly, with
      /// both flags starting false.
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
         // Both flags are reset first, so at most one ends up true. For example, 122 sets only the
         // credit flag, 123 only the debit flag, and 162 or 101 leave both false.
         AV9isNotaCredito = false;
         AV10isNotaDebito = false;
         if ( ( AV8CFETipo == 112 ) || ( AV8CFETipo == 212 ) || ( AV8CFETipo == 122 ) || ( AV8CFETipo == 222 ) || ( AV8CFETipo == 142 ) || ( AV8CFETipo == 242 ) || ( AV8CFETipo == 102 ) || ( AV8CFETipo == 202 ) || ( AV8CFETipo == 132 ) || ( AV8CFETipo == 232 ) || ( AV8CFETipo == 152 ) || ( AV8CFETipo == 252 ) )
         {
            AV9isNotaCredito = true;
         }
         else if ( ( AV8CFETipo == 113 ) || ( AV8CFETipo == 213 ) || ( AV8CFETipo == 123 ) || ( AV8CFETipo == 223 ) || ( AV8CFETipo == 143 ) || ( AV8CFETipo == 243 ) || ( AV8CFETipo == 103 ) || ( AV8CFETipo == 203 ) || ( AV8CFETipo == 133 ) || ( AV8CFETipo == 233 ) || ( AV8CFETipo == 153 ) || ( AV8CFETipo == 253 ) )
         {
            AV10isNotaDebito = true;
         }
         // cleanup closes cursors, and closes connections only for an instance that built its own
         // context.
         this.cleanup();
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
      private bool aP1_isNotaCredito ;
      private bool aP2_isNotaDebito ;
   }

}
