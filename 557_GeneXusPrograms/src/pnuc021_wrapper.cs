/*
 * Declares pnuc021_wrapper, a GXJWin subclass whose only constructor hands the window handle and
 * model context straight to the base class without storing or checking anything.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc021_wrapper : GXJWin
   {
      public pnuc021_wrapper( int handle,
                              com.genexus.ModelContext context) : base(handle, context)
      {
      }
   }
}
