/*
 * Forwards the IGxSilentTrn context property to the GXHttpHandler base context, so interface
 * callers and the handler share one context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs.usercontrols;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
   public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Explicit implementation, reachable only through an IGxSilentTrn reference; it keeps no
      /// field of its own.
      /// </summary>
      GeneXus.Application.IGxContext IGxSilentTrn.context
      {
         get
         {
            return base.context ;
         }

         set
         {
            base.context = value ;
         }

      }

   }

}
