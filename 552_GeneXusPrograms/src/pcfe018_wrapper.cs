/*
 * Wraps GXJWin with a constructor that passes the handle and model context to the base class.
 */
using System.Data.OleDb;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Windows ;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe018_wrapper : GXJWin
	{
		public pcfe018_wrapper( int hnd ,
				com.genexus.ModelContext jContext )
				: base(  hnd , jContext ) {
		}
	}
}
