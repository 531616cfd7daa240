/*
 * Wraps the GXJWin window base and passes the remote handle and model context straight through to
 * it.
 */
using GeneXus.Windows;
using com.genexus;
namespace GeneXus.Programs {
	public class prpt001_wrapper : GXJWin
	{
		public prpt001_wrapper( int remoteHandle, ModelContext context ):
		base( remoteHandle,  context)
		{
		}

	}

}
