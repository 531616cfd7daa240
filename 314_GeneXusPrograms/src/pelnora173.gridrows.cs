/*
 * Gives each control in a row of grid 81 its own internal name by adding the current row index
 * string to a fixed prefix, so every rendered row's fields have distinct names. The method only
 * reads the shared field sGXsfl_81_fel_idx, so that field must hold the target row's index before
 * the call.
 */
using System.Web;
using System.Web.SessionState;
using System.Security.Principal;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class pelnora173 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void SubsflControlProps_fel_812( )
      {
         // If the index string is "0003", this name becomes vGRIDCHAVESOCIO_0003. Changing the
         // index without calling this method again leaves every name on the previous row's suffix.
         edtavGridchavesocio_Internalname = "vGRIDCHAVESOCIO_"+sGXsfl_81_fel_idx;
         edtavGridempcodigo_Internalname = "vGRIDEMPCODIGO_"+sGXsfl_81_fel_idx;
         edtavGridsociosequencial_Internalname = "vGRIDSOCIOSEQUENCIAL_"+sGXsfl_81_fel_idx;
         edtavBtneditar_Internalname = "vBTNEDITAR_"+sGXsfl_81_fel_idx;
         edtavBtnexcluir_Internalname = "vBTNEXCLUIR_"+sGXsfl_81_fel_idx;
         edtavGridsocio_Internalname = "vGRIDSOCIO_"+sGXsfl_81_fel_idx;
         edtavGridrut_Internalname = "vGRIDRUT_"+sGXsfl_81_fel_idx;
         edtavGridnombresucursal_Internalname = "vGRIDNOMBRESUCURSAL_"+sGXsfl_81_fel_idx;
         cmbavGridcasaprincipal_Internalname = "vGRIDCASAPRINCIPAL_"+sGXsfl_81_fel_idx;
         edtavGridcoddgisucursal_Internalname = "vGRIDCODDGISUCURSAL_"+sGXsfl_81_fel_idx;
         edtavGridfechaactivacion_Internalname = "vGRIDFECHAACTIVACION_"+sGXsfl_81_fel_idx;
         edtavGridfechainactivacion_Internalname = "vGRIDFECHAINACTIVACION_"+sGXsfl_81_fel_idx;
      }
   }
}
