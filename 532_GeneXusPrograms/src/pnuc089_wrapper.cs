/*
 * Declares a window wrapper type whose only constructor passes the window handle and model context
 * to its GXJWin base.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs
{
	public class pnuc089_wrapper : GeneXus.Windows.GXJWin { public pnuc089_wrapper (int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext) { } }
}
