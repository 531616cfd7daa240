/*
 * Ends a procedure run by committing pending data store changes, closing cursors, and closing
 * connections only when running as the main program.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
	public partial class pcbd001 : GeneXus.Procedure.GXProcedure
	{
		public override void cleanup( )
		{
			this.context.CommitDataStores("pcbd001",pr_default);
			CloseCursors();
			// When not main, connections stay open here.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}
	}
}
