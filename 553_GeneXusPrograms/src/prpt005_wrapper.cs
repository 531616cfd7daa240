/*
 * Windows host class for prpt005 whose constructor only passes the handle and model context to
 * GXJWin.
 */
using System.Windows.Forms;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class prpt005_wrapper : GeneXus.Windows.GXJWin
	{
		public prpt005_wrapper(int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext)
		{
		}
	}
}
