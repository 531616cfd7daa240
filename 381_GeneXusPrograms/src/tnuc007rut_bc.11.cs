/*
 * Points the silent-transaction interface's context property at the inherited base context, so
 * both names read and write one value.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
   {
      GeneXus.Application.IGxContext IGxSilentTrn.context { get { return base.context; } set { base.context = value; } }
   }
}
