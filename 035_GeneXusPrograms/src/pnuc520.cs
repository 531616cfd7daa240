/*
 * Checks communication by calling pnuc521 up to three times and returns the success flag, tested
 * link and error description from the last attempt. execute resets the outputs, runs initialize
 * and then ExecutePrivate, which retries with a GXUtil.Sleep(1) pause after each failure and ends
 * by calling cleanup. executeSubmit hands the run to SubmitImpl instead. The parameterless
 * constructor builds its own context and marks the instance as main, so cleanup also closes its
 * connections.
 */
namespace GeneXus.Programs
{
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class pnuc520 : GXProcedure
   {
      public pnuc520( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc520( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_isComunicou ,
                           out String aP1_LinkTestado ,
                           out String aP2_ErrorDsc )
      {
         this.AV8isComunicou = false ;
         this.AV14LinkTestado = "" ;
         this.AV9ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_isComunicou=this.AV8isComunicou;
         aP1_LinkTestado=this.AV14LinkTestado;
         aP2_ErrorDsc=this.AV9ErrorDsc;
      }

      public String executeUdp( out bool aP0_isComunicou ,
                                out String aP1_LinkTestado )
      {
         // The third output is stored in a private field, and the caller gets the error
         // description as the return value instead.
         execute(out aP0_isComunicou, out aP1_LinkTestado, out aP2_ErrorDsc);
         return AV9ErrorDsc ;
      }

      public void executeSubmit( out bool aP0_isComunicou ,
                                 out String aP1_LinkTestado ,
                                 out String aP2_ErrorDsc )
      {
         this.AV8isComunicou = false ;
         this.AV14LinkTestado = "" ;
         this.AV9ErrorDsc = "" ;
         SubmitImpl();
         aP0_isComunicou=this.AV8isComunicou;
         aP1_LinkTestado=this.AV14LinkTestado;
         aP2_ErrorDsc=this.AV9ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Success sets the counter to the limit, which ends the loop at once. For example, fail,
         // fail, succeed calls pnuc521 three times and returns true, while three failures return
         // false with the last error.
         AV10NumberOfRetries = 3;
         AV11AuxRetry = 0;
         while ( ( AV11AuxRetry < AV10NumberOfRetries ) )
         {
            AV9ErrorDsc = "";
            new pnuc521(context ).execute( out  AV8isComunicou, out  AV14LinkTestado, out  AV9ErrorDsc) ;
            if ( AV8isComunicou )
            {
               AV11AuxRetry = AV10NumberOfRetries;
            }
            else
            {
               AV11AuxRetry = (short)(AV11AuxRetry+1);
               // The pause also runs after the third failure, just before the loop exits.
               AV13wait = (short)(GeneXus.Utils.GXUtil.Sleep( 1));
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance that created its own context closes its connections. A context passed
         // in by a caller stays open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV14LinkTestado = "";
         AV9ErrorDsc = "";
      }

      private short AV10NumberOfRetries ;
      private short AV11AuxRetry ;
      private short AV13wait ;
      private bool AV8isComunicou ;
      private String AV14LinkTestado ;
      private String AV9ErrorDsc ;
      private bool aP0_isComunicou ;
      private String aP1_LinkTestado ;
      private String aP2_ErrorDsc ;
   }

}
