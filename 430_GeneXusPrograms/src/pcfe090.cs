/*
 * Reads one value from cursor 50 for the original CFE's company and a lot into a short field, and
 * on cleanup commits, closes cursors and, when main, connections.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mime.Body;
using GeneXus.Mime.Message;
using GeneXus.Mime.Entity;
using GeneXus.Mail;
using GeneXus.Mail.Message;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class pcfe090 : GXProcedure {
		protected void S111( )
		{
			/* Using cursor P00DX53 */
			pr_default.execute(50, new Object[] {AV20SDTCFE001Chaves_CFE_Original.gxTpr_Empcodigo, AV36LotCodigo});
			// Status 101 means no row came back, so the value falls to 0 and its null flag is
			// cleared.
			if ( (pr_default.getStatus(50) != 101) )
			{
				A40000GXC1 = P00DX53_A40000GXC1[0];
				n40000GXC1 = P00DX53_n40000GXC1[0];
			}
			else
			{
				A40000GXC1 = 0;
				n40000GXC1 = false;
			}
			pr_default.close(50);
			AV37QtdeCFEsLote = (short)(A40000GXC1);
		}

		public override void cleanup( )
		{
			// The commit runs before cursors and connections close, so pending work is saved
			// first.
			context.CommitDataStores("pcfe090",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}
	}

}
