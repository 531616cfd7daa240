/*
 * Assigns per-row internal names to the controls of one grid row, as part of the hrpt013 page
 * class. The single method reads the shared row-index suffix sGXsfl_285_fel_idx and writes it into
 * seventeen name fields, so that suffix must hold the intended row before the call.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class hrpt013 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must be run again whenever the row index changes; until then the fields keep the previous
      /// row's names.
      /// </summary>
      protected void SubsflControlProps_fel_2858( )
      {
         // Each name is a fixed uppercase prefix plus the row suffix. For example, with suffix
         // "0003" this gives "CTLRESTOTSEQ_0003".
         edtavCtlrestotseq_Internalname = "CTLRESTOTSEQ_"+sGXsfl_285_fel_idx ;
         edtavCtlrestotdtaemissao_Internalname = "CTLRESTOTDTAEMISSAO_"+sGXsfl_285_fel_idx ;
         edtavCtlrestotcoddgisucur_Internalname = "CTLRESTOTCODDGISUCUR_"+sGXsfl_285_fel_idx ;
         edtavCtlrestotmntnogrv_Internalname = "CTLRESTOTMNTNOGRV_"+sGXsfl_285_fel_idx ;
         edtavCtlrestotmntexpyasim_Internalname = "CTLRESTOTMNTEXPYASIM_"+sGXsfl_285_fel_idx ;
         edtavCtlrestotmntimpperc_Internalname = "CTLRESTOTMNTIMPPERC_"+sGXsfl_285_fel_idx ;
         edtavCtlrestotmntivaensusp_Internalname = "CTLRESTOTMNTIVAENSUSP_"+sGXsfl_285_fel_idx ;
         edtavCtlrestotmntivatasamin_Internalname = "CTLRESTOTMNTIVATASAMIN_"+sGXsfl_285_fel_idx ;
         edtavCtlrestotmntivatasabas_Internalname = "CTLRESTOTMNTIVATASABAS_"+sGXsfl_285_fel_idx ;
         edtavCtlrestotmntivaotra_Internalname = "CTLRESTOTMNTIVAOTRA_"+sGXsfl_285_fel_idx ;
         edtavCtlresmntivatasamin_Internalname = "CTLRESMNTIVATASAMIN_"+sGXsfl_285_fel_idx ;
         edtavCtlresmntivatasabas_Internalname = "CTLRESMNTIVATASABAS_"+sGXsfl_285_fel_idx ;
         edtavCtlresmntivaotra_Internalname = "CTLRESMNTIVAOTRA_"+sGXsfl_285_fel_idx ;
         // The two combo-box fields follow the same prefix-plus-suffix rule as the edit fields.
         cmbavCtlresivatasamin_Internalname = "CTLRESIVATASAMIN_"+sGXsfl_285_fel_idx ;
         cmbavCtlresivatasabas_Internalname = "CTLRESIVATASABAS_"+sGXsfl_285_fel_idx ;
         edtavCtlrestotmnttotal_Internalname = "CTLRESTOTMNTTOTAL_"+sGXsfl_285_fel_idx ;
         // The assignments do not depend on each other, so their order does not matter.
         edtavCtlrestotmntretenido_Internalname = "CTLRESTOTMNTRETENIDO_"+sGXsfl_285_fel_idx ;
      }
   }
}
