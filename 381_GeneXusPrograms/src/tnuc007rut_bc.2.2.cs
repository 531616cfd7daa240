/*
 * Implements IGxSilentTrn's context property explicitly, forwarding both get and set to the
 * handler's base context.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
   {
      IGxContext IGxSilentTrn.context
      {
         get {
            return base.context;
         }

         set {
            base.context = value;
         }

      }

   }

}
