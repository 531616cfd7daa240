/*
 * Defines a GXJWin subclass that adds no fields or methods of its own, so all of its behavior
 * comes from the base class.
 */
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using com.genexus;
using System.Windows.Forms;
namespace GeneXus.Programs {
	public class pupd096_wrapper : GeneXus.Windows.GXJWin
	{
		/// <summary>
		/// Passes hnd and jContext unchanged to the base constructor, and the empty body adds
		/// nothing.
		/// </summary>
		public pupd096_wrapper( int hnd , com.genexus.ModelContext jContext ):base(hnd, jContext)
		{

		}

	}
}
