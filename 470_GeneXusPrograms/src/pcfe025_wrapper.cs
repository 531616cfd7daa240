/*
 * Windows shell class for pcfe025; its only member passes its handle and model context to GXJWin.
 */
using System.Windows.Forms;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe025_wrapper : GeneXus.Windows.GXJWin
	{
		public pcfe025_wrapper(int hnd, com.genexus.ModelContext jContext) : base (hnd, jContext) {}
	}
}
