using System ;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A user's link with a company, by mode. Its one caller (pelnora026's users grid, E254B2) passes
   /// "DEL" for the user of the row: the link is removed, TNUC004's permissions and TNUC002Empresas's
   /// row, as 223's pnuc071 does for the same company and user.
   /// </summary>
   public class pnuc031 : GXProcedure
   {
      public pnuc031( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           long aP2_UsrCodigo ,
                           string aP3_Modo )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9UsrCodigo = aP2_UsrCodigo;
         this.AV10Modo = aP3_Modo;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         if ( StringUtil.StrCmp(AV10Modo, "DEL") == 0 )
         {
            new pnuc071(context ).execute(  AV8EmpCodigo,  AV9UsrCodigo) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         ExitApp();
      }

      public override void initialize( )
      {
      }

      private long AV8EmpCodigo ;
      private long AV9UsrCodigo ;
      private string AV10Modo ;
   }

}
