/*
 * Exposes the handler's own context through the explicit IGxSilentTrn context property, forwarding
 * both reads and writes to it.
 */
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
   {
      GeneXus.Application.IGxContext IGxSilentTrn.context
      {
         get
         {
            return context ;
         }
         set
         {
            context = value ;
         }
      }
   }
}
