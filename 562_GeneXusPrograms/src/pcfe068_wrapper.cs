/*
 * Defines a GXJWin subclass with no behaviour of its own, so all of its work rests in the base
 * class.
 */
using System.Windows.Forms;
using System.Resources;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class pcfe068_wrapper : GeneXus.Windows.GXJWin
	{
		/// <summary>
		/// Both arguments pass unchanged to the base constructor, and the body does no setup of its
		/// own.
		/// </summary>
		public pcfe068_wrapper( int hnd ,
								com.genexus.ModelContext jContext ) : base( hnd, jContext )
		{
		}
	}
}
