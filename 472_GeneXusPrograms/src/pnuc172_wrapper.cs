/*
 * Declares an empty GXJWin subclass whose constructor only forwards its arguments to the base.
 */
using GeneXus.Windows;
using ModelContext = com.genexus.ModelContext;
namespace GeneXus.Programs {
	public class pnuc172_wrapper : GXJWin {
		public pnuc172_wrapper( int remoteHandle ,
		                        ModelContext executionContext ) : base(remoteHandle, executionContext)
		{
		}

	}

}
