/*
 * Assigns each control in one grid row a row-specific internal name by joining a fixed prefix to
 * the current row suffix, so controls that repeat on every row get distinct names.
 */
namespace GeneXus.Programs {
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Configuration;
   using System.Web.SessionState;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Security;
   using GeneXus.Utils;
   using System.Web;
   using GeneXus.WebControls;
   public partial class pelnora130 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads sGXsfl_826_fel_idx at call time, so that field must already hold the row's suffix;
      /// if it is not updated first, every name keeps the previous row's suffix.
      /// </summary>
      protected void SubsflControlProps_fel_8262( )
      {
         // The prefix already ends in an underscore, so a suffix of 0003 gives
         // vAUXCFESTATUSGRID_0003.
         cmbavAuxcfestatusgrid_Internalname = "vAUXCFESTATUSGRID_"+sGXsfl_826_fel_idx ;
         cmbavAuxcfetipogrid_Internalname = "vAUXCFETIPOGRID_"+sGXsfl_826_fel_idx ;
         edtavCfetipogrid_Internalname = "vCFETIPOGRID_"+sGXsfl_826_fel_idx ;
         edtavCfeseriegrid_Internalname = "vCFESERIEGRID_"+sGXsfl_826_fel_idx ;
         edtavCfenumerogrid_Internalname = "vCFENUMEROGRID_"+sGXsfl_826_fel_idx ;
         edtavCfedatemissgrid_Internalname = "vCFEDATEMISSGRID_"+sGXsfl_826_fel_idx ;
         edtavCfedatassinaturagrid_Internalname = "vCFEDATASSINATURAGRID_"+sGXsfl_826_fel_idx ;
         edtavCfercprazsocialgrid_Internalname = "vCFERCPRAZSOCIALGRID_"+sGXsfl_826_fel_idx ;
         edtavCfetotmntgridgrid_Internalname = "vCFETOTMNTGRIDGRID_"+sGXsfl_826_fel_idx ;
         edtavCfestatusgrid_Internalname = "vCFESTATUSGRID_"+sGXsfl_826_fel_idx ;
         edtavAcoesgrid_Internalname = "vACOESGRID_"+sGXsfl_826_fel_idx ;
      }
   }
}
