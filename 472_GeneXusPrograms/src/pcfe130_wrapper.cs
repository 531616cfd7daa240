/*
 * Declares pcfe130_wrapper, a GXJWin window wrapper whose constructor only forwards the handle and
 * model context to the base.
 */
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using System;
namespace GeneXus.Programs {
	public class pcfe130_wrapper : GXJWin {
		public pcfe130_wrapper( int hnd ,  ModelContext jContext ) : base(hnd, jContext) {
		}
	}
}
