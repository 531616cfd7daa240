/*
 * Declares a wrapper type whose constructor only passes its handle and model context to GXJWin.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;

namespace GeneXus.Programs {
	public class pupd095_wrapper : GXJWin {
		public pupd095_wrapper( int hnd ,
							   com.genexus.ModelContext jContext) : base(hnd, jContext) {
		}
	}
}
