/*
 * Declares a GXJWin subclass whose only member is a constructor passing its handle and model
 * context unchanged to the base class.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// GeneXus Win Procedure Wrapper
	/// </summary>
	public class pnuc274_wrapper : GeneXus.Windows.GXJWin
	{
		public pnuc274_wrapper( int hnd ,com.genexus.ModelContext jContext) : base( hnd, jContext)
		{
		}
	}
}
