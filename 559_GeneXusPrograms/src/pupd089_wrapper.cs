/*
 * Thin window host class that only passes a window handle and model context to its GXJWin base,
 * adding no members or behavior.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using java.sql;
using com.genexus;
using com.genexus.ui;
using com.genexus.webpanels;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class pupd089_wrapper : GXJWin
	{
		public pupd089_wrapper( int hnd ,  ModelContext jContext ) : base( hnd ,  jContext ) {}
	}
}
