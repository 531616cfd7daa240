/*
 * Subclasses GXJWin with only a constructor passing the handle and model context to the base.
 */
using com.genexus;
using GeneXus.Application;
using com.genexus.xml;
using GeneXus.Data;
using System.Windows.Forms;
using com.genexus.ui;

namespace GeneXus.Programs {
	public class taltafen_wrapper : GeneXus.Windows.GXJWin{

		public taltafen_wrapper(int hnd, com.genexus.ModelContext jContext)
		:base(hnd, jContext){
		}
	}
}
