/*
 * Declares an empty window class whose only constructor hands the handle and Java model context to
 * GXJWin.
 */
using System.Web.UI;
using System.Windows.Forms;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Prompts;
using GeneXus.Procedure;
using GeneXus.Windows;
using GeneXus.Utils;
using GeneXus.Resources;


namespace GeneXus.Programs {
	public class pnuc020_wrapper : GeneXus.Windows.GXJWin
	{

		public pnuc020_wrapper(int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext) {}

		
		
	}
}
