/*
 * Thin GXJWin subclass whose only member is a constructor that passes the handle and model context
 * to the base class; it adds no behavior of its own.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using com.genexus;
using GxEncryptionKey=GeneXus.Utils.GxEncryptionKey;
namespace GeneXus.Programs {
	public class pcfe018_wrapper : GXJWin
	{
		public pcfe018_wrapper( int hnd ,
		com.genexus.ModelContext jContext ) : base( hnd, jContext)
		{
		}

	}

}
