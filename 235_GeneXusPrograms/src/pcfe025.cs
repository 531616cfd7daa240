/*
 * Holds the per-run reset and the teardown of pcfe025: initialize empties its text fields, and
 * cleanup closes cursors, closes connections only when IsMain is true, then exits.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.Common;
namespace GeneXus.Programs
{
	public partial class pcfe025 : GXProcedure
	{
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10LogErrDescricao = "";
			GXt_char1 = "";
		}
	}

}
