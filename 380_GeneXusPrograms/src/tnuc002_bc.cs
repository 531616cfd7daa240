/*
 * Exposes the handler's inherited context through IGxSilentTrn, so code holding that interface
 * reads and replaces the same context object as the handler.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class tnuc002_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Explicit implementation: both accessors forward to base.context, so no separate copy is
      /// kept.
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
