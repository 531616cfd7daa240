/*
 * Runs the start phase of this page's request cycle. It first evaluates the stand-alone formulas,
 * then raises the Start event while the global start flag is held at 0. On a POST it then reads
 * every posted form control into the page's AV variables, and each value is echoed back through
 * AssignAttri. Date and numeric inputs are range-checked. A failed check adds a message to
 * GX_msglist, moves GX_FocusControl to the bad control, sets wbErr and resets the variable to a
 * default. Any other request method skips form reading and goes to dynload_actions instead.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class renvivel026 : GeneXus.Http.GXDataArea ,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Order matters here: the formulas run before the Start event, and form reading happens
		/// only after the Start event returns. Posted values therefore overwrite whatever the Start
		/// event assigned to the same variables. Nothing in this method clears wbErr, so it only
		/// ever sets the flag to true when an input fails.
		/// </summary>
		protected void STRUP5N0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// The flag reads 0 for the whole time E385N2 runs and is set to 1 only once it
			// returns. Code reading wbGlbDoneStart can use it to tell whether the Start event has
			// finished.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E385N2 ();
			context.wbGlbDoneStart = 1;
			// The match on "POST" is an exact string comparison through StrCmp, so only a POST
			// request reads the form fields. Every other method falls to the else branch.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
					// The two hidden fields nRC_GXsfl_281 and nRC_GXsfl_286 are parsed with CToN
					// using "," and "." as separators. The cast to int truncates any fractional
					// part of the parsed value.
					nRC_GXsfl_281 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_281"), ",", "."));
					nRC_GXsfl_286 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_286"), ",", "."));
					// Record counts for the two grids come back from the posted form rather than
					// from a query. They hold whatever the client last sent.
					subGrddisponivel_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrddisponivel_Recordcount"), ",", "."));
					subGrdexportado_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrdexportado_Recordcount"), ",", "."));
					// The combo's Name and CurrentValue are set from the posted field before the
					// variable is parsed. This keeps the control's selection in line with the
					// value read into AV59FilDatEmiAss on the next line.
					cmbavFildatemiass.Name = cmbavFildatemiass_Internalname;
					cmbavFildatemiass.CurrentValue = cgiGet( cmbavFildatemiass_Internalname);
					// NumberUtil.Val parses with "." as the decimal separator, and the result is
					// cast to short. No range check is done on this field, unlike the radio and
					// status fields further down.
					AV59FilDatEmiAss = (short)(NumberUtil.Val( cgiGet( cmbavFildatemiass_Internalname), "."));
					// StringUtil.Str with length 1 and 0 decimals formats the value as a
					// one-character number before it is sent back to the client.
					AssignAttri("", false, "AV59FilDatEmiAss", StringUtil.Str( (decimal)(AV59FilDatEmiAss), 1, 0));
					// VCDate returns 0 when the posted text is not a valid date under format code
					// 2. In that case the error path runs and the posted text is not parsed.
					if ( context.localUtil.VCDate( cgiGet( edtavDatainicial_Internalname), 2) == 0 )
					{
						// The message is keyed to vDATAINICIAL and names the field "Data Inicial".
						// Focus then moves to the initial-date edit, so the user lands on the bad
						// field.
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Inicial"}), 1, "vDATAINICIAL");
						GX_FocusControl = edtavDatainicial_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// Resetting to DateTime.MinValue keeps a bad entry from leaving the
						// previous request's date in place. Later code sees the empty date
						// instead.
						AV5DataInicial = DateTime.MinValue;
						AssignAttri("", false, "AV5DataInicial", context.localUtil.Format(AV5DataInicial, "99/99/9999"));
					}
					else
					{
						// A valid entry is converted with the same format code 2 that VCDate used
						// to check it. The check and the conversion therefore agree on day and
						// month order.
						AV5DataInicial = context.localUtil.CToD( cgiGet( edtavDatainicial_Internalname), 2);
						AssignAttri("", false, "AV5DataInicial", context.localUtil.Format(AV5DataInicial, "99/99/9999"));
					}
					// Same check for the final date. No comparison between the initial and final
					// dates is made here, so a final date before the initial date passes this
					// step.
					if ( context.localUtil.VCDate( cgiGet( edtavDatafinal_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Final"}), 1, "vDATAFINAL");
						GX_FocusControl = edtavDatafinal_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// On a bad final date the variable is reset to DateTime.MinValue, as with
						// the initial date, and the "99/99/9999" picture formats it for the
						// client.
						AV6DataFinal = DateTime.MinValue;
						AssignAttri("", false, "AV6DataFinal", context.localUtil.Format(AV6DataFinal, "99/99/9999"));
					}
					else
					{
						AV6DataFinal = context.localUtil.CToD( cgiGet( edtavDatafinal_Internalname), 2);
						AssignAttri("", false, "AV6DataFinal", context.localUtil.Format(AV6DataFinal, "99/99/9999"));
					}
					// The document number and company name text filters are copied exactly as
					// posted, with no trimming or validation.
					AV167filtro_CFERcpNroDocumento = cgiGet( edtavFiltro_cfercpnrodocumento_Internalname);
					AssignAttri("", false, "AV167filtro_CFERcpNroDocumento", AV167filtro_CFERcpNroDocumento);
					AV168filtro_CFERcpRazSocial = cgiGet( edtavFiltro_cfercprazsocial_Internalname);
					AssignAttri("", false, "AV168filtro_CFERcpRazSocial", AV168filtro_CFERcpRazSocial);
					// Each document-type checkbox is turned into a bool with StrToBool. The flags
					// are independent of one another, so the order of these reads does not matter.
					AV85FILTRO_TPCOMPROVANTE_ETICKET_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eticket_tela_Internalname));
					AssignAttri("", false, "AV85FILTRO_TPCOMPROVANTE_ETICKET_TELA", AV85FILTRO_TPCOMPROVANTE_ETICKET_TELA);
					AV91FILTRO_TPCOMPROVANTE_EFACTURA_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_efactura_tela_Internalname));
					AssignAttri("", false, "AV91FILTRO_TPCOMPROVANTE_EFACTURA_TELA", AV91FILTRO_TPCOMPROVANTE_EFACTURA_TELA);
					AV83FILTRO_TPCOMPROVANTE_EREMITO_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eremito_tela_Internalname));
					AssignAttri("", false, "AV83FILTRO_TPCOMPROVANTE_EREMITO_TELA", AV83FILTRO_TPCOMPROVANTE_EREMITO_TELA);
					AV84FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eresguardo_tela_Internalname));
					AssignAttri("", false, "AV84FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA", AV84FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA);
					AV82FILTRO_TPCOMPROVANTE_EBOLETA_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eboleta_tela_Internalname));
					AssignAttri("", false, "AV82FILTRO_TPCOMPROVANTE_EBOLETA_TELA", AV82FILTRO_TPCOMPROVANTE_EBOLETA_TELA);
					AV87FILTRO_TPCOMPROVANTE_NORMAL_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_tela_Internalname));
					AssignAttri("", false, "AV87FILTRO_TPCOMPROVANTE_NORMAL_TELA", AV87FILTRO_TPCOMPROVANTE_NORMAL_TELA);
					AV80FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_tela_Internalname));
					AssignAttri("", false, "AV80FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA", AV80FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA);
					AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_tela_Internalname));
					AssignAttri("", false, "AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA", AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA);
					AV81FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname));
					AssignAttri("", false, "AV81FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA", AV81FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA);
					// The _NC_ and _ND_ groups repeat the same four types (normal, contingencia,
					// exportacion, cuentaajena) as separate flags. Each flag is read from its own
					// checkbox.
					AV98FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_nc_tela_Internalname));
					AssignAttri("", false, "AV98FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA", AV98FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA);
					AV92FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname));
					AssignAttri("", false, "AV92FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA", AV92FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA);
					AV96FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname));
					AssignAttri("", false, "AV96FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA", AV96FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA);
					AV94FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname));
					AssignAttri("", false, "AV94FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA", AV94FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA);
					AV99FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_nd_tela_Internalname));
					AssignAttri("", false, "AV99FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA", AV99FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA);
					AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname));
					AssignAttri("", false, "AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA", AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA);
					AV97FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname));
					AssignAttri("", false, "AV97FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA", AV97FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA);
					AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname));
					AssignAttri("", false, "AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA", AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA);
					// Each cfe_ checkbox maps to exactly one bool variable whose numeric suffix
					// matches the control name. For example, chkavCfe_101 feeds AV106cfe_101. The
					// reads follow the form's column order rather than numeric order, which has no
					// effect on the result.
					AV106cfe_101 = StringUtil.StrToBool( cgiGet( chkavCfe_101_Internalname));
					AssignAttri("", false, "AV106cfe_101", AV106cfe_101);
					AV120cfe_142 = StringUtil.StrToBool( cgiGet( chkavCfe_142_Internalname));
					AssignAttri("", false, "AV120cfe_142", AV120cfe_142);
					AV134cfe_222 = StringUtil.StrToBool( cgiGet( chkavCfe_222_Internalname));
					AssignAttri("", false, "AV134cfe_222", AV134cfe_222);
					AV107cfe_102 = StringUtil.StrToBool( cgiGet( chkavCfe_102_Internalname));
					AssignAttri("", false, "AV107cfe_102", AV107cfe_102);
					AV121cfe_143 = StringUtil.StrToBool( cgiGet( chkavCfe_143_Internalname));
					AssignAttri("", false, "AV121cfe_143", AV121cfe_143);
					AV135cfe_223 = StringUtil.StrToBool( cgiGet( chkavCfe_223_Internalname));
					AssignAttri("", false, "AV135cfe_223", AV135cfe_223);
					AV108cfe_103 = StringUtil.StrToBool( cgiGet( chkavCfe_103_Internalname));
					AssignAttri("", false, "AV108cfe_103", AV108cfe_103);
					AV122cfe_151 = StringUtil.StrToBool( cgiGet( chkavCfe_151_Internalname));
					AssignAttri("", false, "AV122cfe_151", AV122cfe_151);
					AV136cfe_224 = StringUtil.StrToBool( cgiGet( chkavCfe_224_Internalname));
					AssignAttri("", false, "AV136cfe_224", AV136cfe_224);
					AV109cfe_111 = StringUtil.StrToBool( cgiGet( chkavCfe_111_Internalname));
					AssignAttri("", false, "AV109cfe_111", AV109cfe_111);
					AV123cfe_152 = StringUtil.StrToBool( cgiGet( chkavCfe_152_Internalname));
					AssignAttri("", false, "AV123cfe_152", AV123cfe_152);
					AV137cfe_231 = StringUtil.StrToBool( cgiGet( chkavCfe_231_Internalname));
					AssignAttri("", false, "AV137cfe_231", AV137cfe_231);
					AV110cfe_112 = StringUtil.StrToBool( cgiGet( chkavCfe_112_Internalname));
					AssignAttri("", false, "AV110cfe_112", AV110cfe_112);
					AV124cfe_153 = StringUtil.StrToBool( cgiGet( chkavCfe_153_Internalname));
					AssignAttri("", false, "AV124cfe_153", AV124cfe_153);
					AV138cfe_232 = StringUtil.StrToBool( cgiGet( chkavCfe_232_Internalname));
					AssignAttri("", false, "AV138cfe_232", AV138cfe_232);
					AV111cfe_113 = StringUtil.StrToBool( cgiGet( chkavCfe_113_Internalname));
					AssignAttri("", false, "AV111cfe_113", AV111cfe_113);
					AV125cfe_181 = StringUtil.StrToBool( cgiGet( chkavCfe_181_Internalname));
					AssignAttri("", false, "AV125cfe_181", AV125cfe_181);
					AV139cfe_233 = StringUtil.StrToBool( cgiGet( chkavCfe_233_Internalname));
					AssignAttri("", false, "AV139cfe_233", AV139cfe_233);
					AV112cfe_121 = StringUtil.StrToBool( cgiGet( chkavCfe_121_Internalname));
					AssignAttri("", false, "AV112cfe_121", AV112cfe_121);
					AV126cfe_182 = StringUtil.StrToBool( cgiGet( chkavCfe_182_Internalname));
					AssignAttri("", false, "AV126cfe_182", AV126cfe_182);
					AV140cfe_241 = StringUtil.StrToBool( cgiGet( chkavCfe_241_Internalname));
					AssignAttri("", false, "AV140cfe_241", AV140cfe_241);
					AV113cfe_122 = StringUtil.StrToBool( cgiGet( chkavCfe_122_Internalname));
					AssignAttri("", false, "AV113cfe_122", AV113cfe_122);
					AV127cfe_201 = StringUtil.StrToBool( cgiGet( chkavCfe_201_Internalname));
					AssignAttri("", false, "AV127cfe_201", AV127cfe_201);
					AV141cfe_242 = StringUtil.StrToBool( cgiGet( chkavCfe_242_Internalname));
					AssignAttri("", false, "AV141cfe_242", AV141cfe_242);
					AV114cfe_123 = StringUtil.StrToBool( cgiGet( chkavCfe_123_Internalname));
					AssignAttri("", false, "AV114cfe_123", AV114cfe_123);
					AV128cfe_202 = StringUtil.StrToBool( cgiGet( chkavCfe_202_Internalname));
					AssignAttri("", false, "AV128cfe_202", AV128cfe_202);
					AV142cfe_243 = StringUtil.StrToBool( cgiGet( chkavCfe_243_Internalname));
					AssignAttri("", false, "AV142cfe_243", AV142cfe_243);
					AV115cfe_124 = StringUtil.StrToBool( cgiGet( chkavCfe_124_Internalname));
					AssignAttri("", false, "AV115cfe_124", AV115cfe_124);
					AV129cfe_203 = StringUtil.StrToBool( cgiGet( chkavCfe_203_Internalname));
					AssignAttri("", false, "AV129cfe_203", AV129cfe_203);
					AV143cfe_251 = StringUtil.StrToBool( cgiGet( chkavCfe_251_Internalname));
					AssignAttri("", false, "AV143cfe_251", AV143cfe_251);
					AV116cfe_131 = StringUtil.StrToBool( cgiGet( chkavCfe_131_Internalname));
					AssignAttri("", false, "AV116cfe_131", AV116cfe_131);
					AV130cfe_211 = StringUtil.StrToBool( cgiGet( chkavCfe_211_Internalname));
					AssignAttri("", false, "AV130cfe_211", AV130cfe_211);
					AV144cfe_252 = StringUtil.StrToBool( cgiGet( chkavCfe_252_Internalname));
					AssignAttri("", false, "AV144cfe_252", AV144cfe_252);
					AV117cfe_132 = StringUtil.StrToBool( cgiGet( chkavCfe_132_Internalname));
					AssignAttri("", false, "AV117cfe_132", AV117cfe_132);
					AV131cfe_212 = StringUtil.StrToBool( cgiGet( chkavCfe_212_Internalname));
					AssignAttri("", false, "AV131cfe_212", AV131cfe_212);
					AV145cfe_253 = StringUtil.StrToBool( cgiGet( chkavCfe_253_Internalname));
					AssignAttri("", false, "AV145cfe_253", AV145cfe_253);
					AV118cfe_133 = StringUtil.StrToBool( cgiGet( chkavCfe_133_Internalname));
					AssignAttri("", false, "AV118cfe_133", AV118cfe_133);
					AV132cfe_213 = StringUtil.StrToBool( cgiGet( chkavCfe_213_Internalname));
					AssignAttri("", false, "AV132cfe_213", AV132cfe_213);
					AV146cfe_281 = StringUtil.StrToBool( cgiGet( chkavCfe_281_Internalname));
					AssignAttri("", false, "AV146cfe_281", AV146cfe_281);
					AV119cfe_141 = StringUtil.StrToBool( cgiGet( chkavCfe_141_Internalname));
					AssignAttri("", false, "AV119cfe_141", AV119cfe_141);
					AV133cfe_221 = StringUtil.StrToBool( cgiGet( chkavCfe_221_Internalname));
					AssignAttri("", false, "AV133cfe_221", AV133cfe_221);
					AV147cfe_282 = StringUtil.StrToBool( cgiGet( chkavCfe_282_Internalname));
					AssignAttri("", false, "AV147cfe_282", AV147cfe_282);
					// The posted status checkbox yields 1 when its value is exactly "1" and 0
					// otherwise. Both results lie within 0..9, so the value is stored. For
					// example, a checked box gives AV20StatusCFE1 = 1, and an unchecked or missing
					// one gives 0.
					if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0 ? 1 : 0) >= 0 ) && ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0 ? 1 : 0) <= 9 ) )
					{
						AV20StatusCFE1 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0 ? 1 : 0);
						AssignAttri("", false, "AV20StatusCFE1", StringUtil.Str( (decimal)(AV20StatusCFE1), 1, 0));
					}
					else
					{
						// The error path mirrors the date fields: a "GXM_badnum" message keyed to
						// vSTATUSCFE1, focus on the checkbox, wbErr set, and the status reset to
						// 0.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE1");
						GX_FocusControl = chkavStatuscfe1_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV20StatusCFE1 = 0;
						AssignAttri("", false, "AV20StatusCFE1", StringUtil.Str( (decimal)(AV20StatusCFE1), 1, 0));
					}
					// Every status variable holds either its own code or 0. Here a checked box
					// gives 2, so AV21StatusCFE2 is 2 when selected and 0 when not.
					if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0 ? 2 : 0) >= 0 ) && ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0 ? 2 : 0) <= 9 ) )
					{
						AV21StatusCFE2 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0 ? 2 : 0);
						AssignAttri("", false, "AV21StatusCFE2", StringUtil.Str( (decimal)(AV21StatusCFE2), 1, 0));
					}
					else
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE2");
						GX_FocusControl = chkavStatuscfe2_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV21StatusCFE2 = 0;
						AssignAttri("", false, "AV21StatusCFE2", StringUtil.Str( (decimal)(AV21StatusCFE2), 1, 0));
					}
					// Status 3 follows the same pattern, storing 3 when the posted value is "3"
					// and 0 otherwise.
					if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0 ? 3 : 0) >= 0 ) && ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0 ? 3 : 0) <= 9 ) )
					{
						AV22StatusCFE3 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0 ? 3 : 0);
						AssignAttri("", false, "AV22StatusCFE3", StringUtil.Str( (decimal)(AV22StatusCFE3), 1, 0));
					}
					else
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE3");
						GX_FocusControl = chkavStatuscfe3_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV22StatusCFE3 = 0;
						AssignAttri("", false, "AV22StatusCFE3", StringUtil.Str( (decimal)(AV22StatusCFE3), 1, 0));
					}
					// Status 4 follows the same pattern, storing 4 or 0.
					if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0 ? 4 : 0) >= 0 ) && ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0 ? 4 : 0) <= 9 ) )
					{
						AV23StatusCFE4 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0 ? 4 : 0);
						AssignAttri("", false, "AV23StatusCFE4", StringUtil.Str( (decimal)(AV23StatusCFE4), 1, 0));
					}
					else
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE4");
						GX_FocusControl = chkavStatuscfe4_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV23StatusCFE4 = 0;
						AssignAttri("", false, "AV23StatusCFE4", StringUtil.Str( (decimal)(AV23StatusCFE4), 1, 0));
					}
					// The status codes are read in the order 1, 2, 3, 4, 9, 6, 5. Each result
					// depends only on its own checkbox, so the order has no effect. Status 9
					// stores 9 or 0, and 9 is the top of the accepted range.
					if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0 ? 9 : 0) >= 0 ) && ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0 ? 9 : 0) <= 9 ) )
					{
						AV26StatusCFE9 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0 ? 9 : 0);
						AssignAttri("", false, "AV26StatusCFE9", StringUtil.Str( (decimal)(AV26StatusCFE9), 1, 0));
					}
					else
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE9");
						GX_FocusControl = chkavStatuscfe9_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV26StatusCFE9 = 0;
						AssignAttri("", false, "AV26StatusCFE9", StringUtil.Str( (decimal)(AV26StatusCFE9), 1, 0));
					}
					// Status 6 stores 6 when its checkbox posts "6" and 0 otherwise.
					if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0 ? 6 : 0) >= 0 ) && ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0 ? 6 : 0) <= 9 ) )
					{
						AV25StatusCFE6 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0 ? 6 : 0);
						AssignAttri("", false, "AV25StatusCFE6", StringUtil.Str( (decimal)(AV25StatusCFE6), 1, 0));
					}
					else
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE6");
						GX_FocusControl = chkavStatuscfe6_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV25StatusCFE6 = 0;
						AssignAttri("", false, "AV25StatusCFE6", StringUtil.Str( (decimal)(AV25StatusCFE6), 1, 0));
					}
					// Status 5 is the last status read and stores 5 or 0.
					if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0 ? 5 : 0) >= 0 ) && ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0 ? 5 : 0) <= 9 ) )
					{
						AV24StatusCFE5 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0 ? 5 : 0);
						AssignAttri("", false, "AV24StatusCFE5", StringUtil.Str( (decimal)(AV24StatusCFE5), 1, 0));
					}
					else
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE5");
						GX_FocusControl = chkavStatuscfe5_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV24StatusCFE5 = 0;
						AssignAttri("", false, "AV24StatusCFE5", StringUtil.Str( (decimal)(AV24StatusCFE5), 1, 0));
					}
					// The radio value is parsed twice, once for each bound, and must lie within
					// 0..9999. For example, "3" passes and is stored as 3, while "12000" fails,
					// raises "GXM_badnum" and leaves AV70FilEmpOrRuc at 0.
					if ( ( context.localUtil.CToN( cgiGet( radavFilemporruc_Internalname), ",", ".") >= Convert.ToDecimal(0) ) && ( context.localUtil.CToN( cgiGet( radavFilemporruc_Internalname), ",", ".") <= Convert.ToDecimal(9999) ) )
					{
						// The cast to short cannot overflow here, because the range check above
						// limits the value to 9999. Any fractional part is truncated by the cast.
						AV70FilEmpOrRuc = (short)(context.localUtil.CToN( cgiGet( radavFilemporruc_Internalname), ",", "."));
						// LTrimStr with length 4 and 0 decimals formats the value with no leading
						// blanks. For example, 3 is sent back as "3".
						AssignAttri("", false, "AV70FilEmpOrRuc", StringUtil.LTrimStr( (decimal)(AV70FilEmpOrRuc), 4, 0));
					}
					else
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILEMPORRUC");
						GX_FocusControl = radavFilemporruc_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV70FilEmpOrRuc = 0;
						AssignAttri("", false, "AV70FilEmpOrRuc", StringUtil.LTrimStr( (decimal)(AV70FilEmpOrRuc), 4, 0));
					}
					// The advanced-filter flag and its text are read separately. This method does
					// not check whether the text is empty when the flag is set, or the reverse.
					AV148isFiltroAvancado = StringUtil.StrToBool( cgiGet( chkavIsfiltroavancado_Internalname));
					AssignAttri("", false, "AV148isFiltroAvancado", AV148isFiltroAvancado);
					AV151sFilAvanzado = cgiGet( edtavSfilavanzado_Internalname);
					AssignAttri("", false, "AV151sFilAvanzado", AV151sFilAvanzado);
					// The isConverter checkbox is read in the same way as the other boolean
					// filters.
					AV166isConverter = StringUtil.StrToBool( cgiGet( chkavIsconverter_Internalname));
					AssignAttri("", false, "AV166isConverter", AV166isConverter);
					// The site key is fetched only on the POST path, after every field has been
					// read. It is not read again on a GET.
					GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				// A request that is not a POST reads no posted fields. The form variables keep the
				// values set by the formulas and the Start event, and dynload_actions runs
				// instead.
				dynload_actions( ) ;
			}
		}
	}
}
