using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Whether a company reads its incoming mail through MailKit: the feature POP3MailKit (1 of the
   /// domain TipoFuncionalidade) for its RUC, as pnuc101 asks the features module before it connects.
   /// The page pelnora049 shows the MailKit sign-in choice when it is on.
   /// </summary>
   public class pnuc627 : GXProcedure
   {
      public pnuc627( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc627( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           out bool aP1_isMailKitAtivo )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9isMailKitAtivo = false ;
         initialize();
         ExecutePrivate();
         aP1_isMailKitAtivo=this.AV9isMailKitAtivo;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaestado(  1,  AV8EmpRuc,  0L,  0L, out  AV9isMailKitAtivo) ;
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

      private string AV8EmpRuc ;
      private bool AV9isMailKitAtivo ;
   }

}
