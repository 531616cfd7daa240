/*
 * Maps a short type code to a second short code: 111 yields 1, 112 yields 2, and any other value
 * leaves the result at 0. Each public entry point first resets the result to 0, and ExecutePrivate
 * calls cleanup once the result is set.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pcfe102 : GXProcedure
   {
      public pcfe102( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Sharing the caller's context sets IsMain false, so cleanup leaves that context's
      /// connections open.
      /// </summary>
      public pcfe102( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_CFETipo ,
                           out short aP1_CodBarTipDocumento )
      {
         this.AV8CFETipo = aP0_CFETipo;
         this.AV9CodBarTipDocumento = 0 ;
         initialize();
         ExecutePrivate();
         aP1_CodBarTipDocumento=this.AV9CodBarTipDocumento;
      }

      public short executeUdp( short aP0_CFETipo )
      {
         // The out argument lands in a spare field, and the result is read back from
         // AV9CodBarTipDocumento; for example, 112 returns 2.
         execute(aP0_CFETipo, out aP1_CodBarTipDocumento);
         return AV9CodBarTipDocumento ;
      }

      public void executeSubmit( short aP0_CFETipo ,
                                 out short aP1_CodBarTipDocumento )
      {
         this.AV8CFETipo = aP0_CFETipo;
         this.AV9CodBarTipDocumento = 0 ;
         SubmitImpl();
         aP1_CodBarTipDocumento=this.AV9CodBarTipDocumento;
      }

      protected override void ExecutePrivate( )
      {
         // For example, 113 matches neither branch, so the output stays at the 0 set before
         // ExecutePrivate ran.
         if ( AV8CFETipo == 111 )
         {
            AV9CodBarTipDocumento = 1;
         }
         else if ( AV8CFETipo == 112 )
         {
            AV9CodBarTipDocumento = 2;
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
      private short AV9CodBarTipDocumento ;
      private short aP1_CodBarTipDocumento ;
   }

}
