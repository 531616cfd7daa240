/*
 * Registers the page's JavaScript sources and names the controls of one row of grid 85 for this
 * partial page class. Each grid control's internal name is built from a fixed prefix plus a row
 * index string. That gives every row its own names even though all rows share one set of name
 * fields. Two methods do this, one from sGXsfl_85_idx and one from sGXsfl_85_fel_idx. Both use the
 * same prefixes, so they produce identical names when the two indexes hold the same value.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class pelnora010 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Adds two script references to the page context, each with a query string appended to its
		/// file name.
		/// </summary>
		protected void include_jscripts( )
		{
			// messages.spa.js gets a token from GetCacheInvalidationToken, while pelnora010.js has a
			// fixed query string, so browsers refetch pelnora010.js only when that literal changes.
			context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("pelnora010.js", "?202672417375697", false, true);
		}
		/// <summary>
		/// Sets the name field of every control in grid 85 for the row in sGXsfl_85_idx. For
		/// example, an index of "0003" gives vISLIBERAR_0003 and vCERFCHVENCIMIENTO_0003.
		/// </summary>
		protected void SubsflControlProps_852( )
		{
			// These fields are overwritten on every call. Code that reads them afterwards gets the
			// names of whichever row was set last, not of any earlier row.
			chkavIsliberar_Internalname = "vISLIBERAR_"+sGXsfl_85_idx;
			chkavIsbloquear_Internalname = "vISBLOQUEAR_"+sGXsfl_85_idx;
			chkavIsinativar_Internalname = "vISINATIVAR_"+sGXsfl_85_idx;
			chkavIslicenciar_Internalname = "vISLICENCIAR_"+sGXsfl_85_idx;
			edtavBtnliberar_Internalname = "vBTNLIBERAR_"+sGXsfl_85_idx;
			edtavBtnbloquear_Internalname = "vBTNBLOQUEAR_"+sGXsfl_85_idx;
			edtavBtnonoff_Internalname = "vBTNONOFF_"+sGXsfl_85_idx;
         // This line is indented differently from its neighbours but works the same way, appending
         // the row index to a fixed prefix.
         edtavBtnlicenciamento_Internalname = "vBTNLICENCIAMENTO_"+sGXsfl_85_idx;
         edtavEmpcodigogrid_Internalname = "vEMPCODIGOGRID_"+sGXsfl_85_idx;
			cmbavEmpsucstatusgrid_Internalname = "vEMPSUCSTATUSGRID_"+sGXsfl_85_idx;
			edtavEmprucgrid_Internalname = "vEMPRUCGRID_"+sGXsfl_85_idx;
			edtavEmpnomcomercialgrid_Internalname = "vEMPNOMCOMERCIALGRID_"+sGXsfl_85_idx;
			edtavEmpcoddgisucursalgrid_Internalname = "vEMPCODDGISUCURSALGRID_"+sGXsfl_85_idx;
			edtavEmpchaveparceirogrid_Internalname = "vEMPCHAVEPARCEIROGRID_"+sGXsfl_85_idx;
			edtavStatuslicencahtml_Internalname = "vSTATUSLICENCAHTML_"+sGXsfl_85_idx;
			cmbavEmpwlativogrid_Internalname = "vEMPWLATIVOGRID_"+sGXsfl_85_idx;
			edtavDiasrestanteshtml_Internalname = "vDIASRESTANTESHTML_"+sGXsfl_85_idx;
			edtavEmpmodcomercial_Internalname = "vEMPMODCOMERCIAL_"+sGXsfl_85_idx;
			cmbavAuxempambiente_Internalname = "vAUXEMPAMBIENTE_"+sGXsfl_85_idx;
			edtavPopuphistorico_Internalname = "vPOPUPHISTORICO_"+sGXsfl_85_idx;
			edtavEmpnomsucursalgrid_Internalname = "vEMPNOMSUCURSALGRID_"+sGXsfl_85_idx;
			cmbavAmbientelicenca_Internalname = "vAMBIENTELICENCA_"+sGXsfl_85_idx;
			edtavEmprazsocialgrid_Internalname = "vEMPRAZSOCIALGRID_"+sGXsfl_85_idx;
			edtavCerfchvencimiento_Internalname = "vCERFCHVENCIMIENTO_"+sGXsfl_85_idx;
		}
		/// <summary>
		/// Does the same as SubsflControlProps_852 but takes the row suffix from sGXsfl_85_fel_idx.
		/// Whichever of the two ran last decides which row the shared name fields refer to.
		/// </summary>
		protected void SubsflControlProps_fel_852( )
		{
			chkavIsliberar_Internalname = "vISLIBERAR_"+sGXsfl_85_fel_idx;
			chkavIsbloquear_Internalname = "vISBLOQUEAR_"+sGXsfl_85_fel_idx;
			chkavIsinativar_Internalname = "vISINATIVAR_"+sGXsfl_85_fel_idx;
			chkavIslicenciar_Internalname = "vISLICENCIAR_"+sGXsfl_85_fel_idx;
			edtavBtnliberar_Internalname = "vBTNLIBERAR_"+sGXsfl_85_fel_idx;
			edtavBtnbloquear_Internalname = "vBTNBLOQUEAR_"+sGXsfl_85_fel_idx;
			edtavBtnonoff_Internalname = "vBTNONOFF_"+sGXsfl_85_fel_idx;
         edtavBtnlicenciamento_Internalname = "vBTNLICENCIAMENTO_" + sGXsfl_85_fel_idx;
         edtavEmpcodigogrid_Internalname = "vEMPCODIGOGRID_"+sGXsfl_85_fel_idx;
			cmbavEmpsucstatusgrid_Internalname = "vEMPSUCSTATUSGRID_"+sGXsfl_85_fel_idx;
			edtavEmprucgrid_Internalname = "vEMPRUCGRID_"+sGXsfl_85_fel_idx;
			edtavEmpnomcomercialgrid_Internalname = "vEMPNOMCOMERCIALGRID_"+sGXsfl_85_fel_idx;
			edtavEmpcoddgisucursalgrid_Internalname = "vEMPCODDGISUCURSALGRID_"+sGXsfl_85_fel_idx;
			edtavEmpchaveparceirogrid_Internalname = "vEMPCHAVEPARCEIROGRID_"+sGXsfl_85_fel_idx;
			edtavStatuslicencahtml_Internalname = "vSTATUSLICENCAHTML_"+sGXsfl_85_fel_idx;
			cmbavEmpwlativogrid_Internalname = "vEMPWLATIVOGRID_"+sGXsfl_85_fel_idx;
			edtavDiasrestanteshtml_Internalname = "vDIASRESTANTESHTML_"+sGXsfl_85_fel_idx;
			edtavEmpmodcomercial_Internalname = "vEMPMODCOMERCIAL_"+sGXsfl_85_fel_idx;
			cmbavAuxempambiente_Internalname = "vAUXEMPAMBIENTE_"+sGXsfl_85_fel_idx;
			edtavPopuphistorico_Internalname = "vPOPUPHISTORICO_"+sGXsfl_85_fel_idx;
			edtavEmpnomsucursalgrid_Internalname = "vEMPNOMSUCURSALGRID_"+sGXsfl_85_fel_idx;
			cmbavAmbientelicenca_Internalname = "vAMBIENTELICENCA_"+sGXsfl_85_fel_idx;
			edtavEmprazsocialgrid_Internalname = "vEMPRAZSOCIALGRID_"+sGXsfl_85_fel_idx;
			// Both methods assign the same list of fields in the same order. A control added to
			// the grid needs a matching line in each method, or one of the two paths will leave
			// its name pointing at another row.
			edtavCerfchvencimiento_Internalname = "vCERFCHVENCIMIENTO_"+sGXsfl_85_fel_idx;
		}
	}
}
