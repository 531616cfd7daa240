/*
 * Windows-side wrapper class for pweb005 that only passes the hnd handle and the ModelContext on
 * to GXJWin and adds no behavior of its own.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using com.genexus;
using com.genexus.ui;
using com.genexus.uifactory;
using System;
using System.Diagnostics;
namespace GeneXus.Programs {
	public class pweb005_wrapper : GeneXus.Windows.GXJWin {
		public pweb005_wrapper( int hnd , ModelContext jContext ) : base(hnd, jContext)
		{
		}
	}
}
