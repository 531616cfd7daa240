/*
 * Pairs the pupd084 program with a Java-style window host: the class adds nothing and passes its
 * handle and model context to GXJWin.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using com.genexus.reports;
using GeneXus.Procedure;
using GeneXus.Windows;

namespace GeneXus.Programs
{
	public class pupd084_wrapper : GXJWin
	{
		public pupd084_wrapper(int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext)
		{
		}
	}
}
