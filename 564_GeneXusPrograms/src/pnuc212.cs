using System ;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Whether the partner (its key) has an active White Label: pnuc287 finds its code, 0 when it has none. pelnora026's Start shows the White Label choices to a partner user when it has one.
   /// </summary>
   public class pnuc212 : GXProcedure
   {
      public pnuc212( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UsrChaveParceiro ,
                           out bool aP1 )
      {
         long GXt_int1 = 0;
         new pnuc287(context ).execute(  aP0_UsrChaveParceiro, out  GXt_int1) ;
         aP1 = (GXt_int1!=0);
      }
   }

}
