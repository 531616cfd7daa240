/*
 * Reads one aggregate value for a company and lot through cursor 50 and stores it in
 * AV37QtdeCFEsLote. cleanup commits pending work, closes cursors, and closes connections only when
 * this procedure runs as the main program.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class pcfe090 : GXProcedure
   {
      protected void S111( )
      {
         /* Using cursor P00DX53 */
         pr_default.execute(50, new Object[] {AV20SDTCFE001Chaves_CFE_Original.gxTpr_Empcodigo, AV36LotCodigo});
         // Status 101 means the cursor returned no row. The value then falls back to 0 with its
         // null flag false.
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
      #region "Reserved methods"
      public override void cleanup( )
      {
         // The commit runs before cursors and connections close, so pending changes are persisted
         // first.
         context.CommitDataStores( "pcfe090", pr_default);
         this.CloseOpenCursors();
         // A procedure called from another program leaves the shared connections open for its
         // caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }
      #endregion
   }

}
