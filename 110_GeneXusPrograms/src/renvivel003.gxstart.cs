/*
 * Gives this partial web component class a GXStart method that only calls E11222.
 */
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class renvivel003 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		protected void GXStart( )
		{
			E11222( ) ;
		}
	}
}
