/*
 * Startup and paging support for a page that shows two grids and a large set of filter fields.
 * STRUPAB0 runs before_start_formulas, then E36AB2 while context.wbGlbDoneStart is 0, then sets
 * that flag to 1. On a POST it then reads every posted field into its AV variable and echoes each
 * one back with AssignAttri; on any other method it calls dynload_actions instead. Date and status
 * checks that fail add a message, set wbErr to true and move GX_FocusControl, so these fields
 * carry the outcome of the read. GXStart is a shorter entry point that runs only E36AB2.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using System.Diagnostics.CodeAnalysis;
namespace GeneXus.Programs {
	public partial class renvivel058 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Every paging accessor in this group, for both grids, returns the constant -1 and reads
		/// no grid state. A caller gets no real record count, page size, current page or page count
		/// from them.
		/// </summary>
		protected int subGrddisponivel_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrddisponivel_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrddisponivel_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected int subGrdexportado_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrdexportado_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrdexportado_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrdexportado_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Sets values and control states that must exist before E36AB2 runs, because STRUPAB0
		/// calls this first. Gx_date takes today's date from the context, and the program
		/// description and name are fixed strings.
		/// </summary>
		protected void before_start_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context) ;
			AV143Pgmdesc = "Informe de Comprobantes Recibidos" ;
			AV142Pgmname = "RENVIVEL058" ;
			edtavSfilavanzado_Visible = 0;
			// The advanced filter edit is hidden with Visible 0. The value reaches the client as
			// text, and LTrimStr with length 5 and 0 decimals turns 0 into "0".
			AssignProp("", false, edtavSfilavanzado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSfilavanzado_Visible), 5, 0), true);
			// These six edits, the name, value and HTML-button columns of both grids, get Enabled
			// 0, which makes them read-only whatever the user or the posted data holds.
			edtavCampodisponivel_Enabled = 0;
			edtavCampodisponivelnome_Enabled = 0;
			edtavBtndisponivelhtml_Enabled = 0;
			edtavBtnexportadohtml_Enabled = 0;
			edtavCampoexportadonome_Enabled = 0;
			edtavCampoexportado_Enabled = 0;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Runs the startup sequence for each request. The order is fixed: formulas, then E36AB2,
		/// then either reading the posted form or dynamic loading. Variables read from a POST
		/// therefore overwrite any values E36AB2 assigned to the same names.
		/// </summary>
		protected void STRUPAB0( )
		{
			before_start_formulas( ) ;
			// wbGlbDoneStart stays 0 only while E36AB2 runs and is 1 afterwards, so code that
			// checks the flag can tell whether the start event has finished.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E36AB2 */
			E36AB2 ();
			context.wbGlbDoneStart = 1;
			// Only a postback carries field values to read. GET and other methods skip the whole
			// block and go to dynload_actions.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Hidden counters for both grids are parsed with CToN using the two separators
				// given, then truncated to int. The client must send them under exactly these
				// names.
				nRC_GXsfl_262 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_262"), ",", "."));
				nRC_GXsfl_267 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_267"), ",", "."));
				subGrddisponivel_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrddisponivel_Recordcount"), ",", "."));
				subGrdexportado_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrdexportado_Recordcount"), ",", "."));
				/* Read variables values. */
				cmbavFildatemiass.Name = cmbavFildatemiass_Internalname;
				cmbavFildatemiass.CurrentValue = cgiGet( cmbavFildatemiass_Internalname);
				AV63FilDatEmiAss = (short)(NumberUtil.Val( cgiGet( cmbavFildatemiass_Internalname), "."));
				AssignAttri("", false, "AV63FilDatEmiAss", StringUtil.Str( (decimal)(AV63FilDatEmiAss), 1, 0));
				// VCDate returning 0 marks the posted start date as invalid. The code then queues
				// a message, focuses the field, sets wbErr and resets the date to
				// DateTime.MinValue, so no partly parsed value is kept.
				if ( context.localUtil.VCDate( cgiGet( edtavDatainicial_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Inicial"}), 1, "vDATAINICIAL");
					GX_FocusControl = edtavDatainicial_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV16DataInicial = DateTime.MinValue;
					AssignAttri("", false, "AV16DataInicial", context.localUtil.Format(AV16DataInicial, "99/99/9999"));
				}
				else
				{
					// A valid date is converted with the same format code, 2, used by the check
					// above. It is echoed back in the "99/99/9999" mask.
					AV16DataInicial = context.localUtil.CToD( cgiGet( edtavDatainicial_Internalname), 2);
					AssignAttri("", false, "AV16DataInicial", context.localUtil.Format(AV16DataInicial, "99/99/9999"));
				}
				// The end date is checked on its own, so both dates can fail in one request. When
				// both fail, both messages are queued and focus ends on the end date, because it
				// is assigned last.
				if ( context.localUtil.VCDate( cgiGet( edtavDatafinal_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Final"}), 1, "vDATAFINAL");
					GX_FocusControl = edtavDatafinal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV15DataFinal = DateTime.MinValue;
					AssignAttri("", false, "AV15DataFinal", context.localUtil.Format(AV15DataFinal, "99/99/9999"));
				}
				else
				{
					AV15DataFinal = context.localUtil.CToD( cgiGet( edtavDatafinal_Internalname), 2);
					AssignAttri("", false, "AV15DataFinal", context.localUtil.Format(AV15DataFinal, "99/99/9999"));
				}
				// The advanced filter text is taken as posted, with no validation or conversion.
				AV139sFilAvanzado = cgiGet( edtavSfilavanzado_Internalname);
				AssignAttri("", false, "AV139sFilAvanzado", AV139sFilAvanzado);
				// Each checkbox from here on follows one pattern: StrToBool converts the posted
				// text to a boolean, and AssignAttri echoes it back. The document-type flags come
				// first and the cfe_ flags follow. None of them sets wbErr.
				AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eticket_tela_Internalname));
				AssignAttri("", false, "AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA", AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA);
				AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_efactura_tela_Internalname));
				AssignAttri("", false, "AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA", AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA);
				AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eremito_tela_Internalname));
				AssignAttri("", false, "AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA", AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA);
				AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eresguardo_tela_Internalname));
				AssignAttri("", false, "AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA", AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA);
				AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eboleta_tela_Internalname));
				AssignAttri("", false, "AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA", AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA);
				AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_tela_Internalname));
				AssignAttri("", false, "AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA", AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA);
				AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_tela_Internalname));
				AssignAttri("", false, "AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA", AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA);
				AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_tela_Internalname));
				AssignAttri("", false, "AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA", AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA);
				AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname));
				AssignAttri("", false, "AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA", AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA);
				AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_nc_tela_Internalname));
				AssignAttri("", false, "AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA", AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA);
				AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname));
				AssignAttri("", false, "AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA", AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA);
				AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname));
				AssignAttri("", false, "AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA", AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA);
				AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname));
				AssignAttri("", false, "AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA", AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA);
				AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_nd_tela_Internalname));
				AssignAttri("", false, "AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA", AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA);
				AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname));
				AssignAttri("", false, "AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA", AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA);
				AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname));
				AssignAttri("", false, "AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA", AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA);
				AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname));
				AssignAttri("", false, "AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA", AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA);
				AV96cfe_101 = StringUtil.StrToBool( cgiGet( chkavCfe_101_Internalname));
				AssignAttri("", false, "AV96cfe_101", AV96cfe_101);
				AV97cfe_142 = StringUtil.StrToBool( cgiGet( chkavCfe_142_Internalname));
				AssignAttri("", false, "AV97cfe_142", AV97cfe_142);
				AV98cfe_222 = StringUtil.StrToBool( cgiGet( chkavCfe_222_Internalname));
				AssignAttri("", false, "AV98cfe_222", AV98cfe_222);
				AV99cfe_102 = StringUtil.StrToBool( cgiGet( chkavCfe_102_Internalname));
				AssignAttri("", false, "AV99cfe_102", AV99cfe_102);
				AV100cfe_143 = StringUtil.StrToBool( cgiGet( chkavCfe_143_Internalname));
				AssignAttri("", false, "AV100cfe_143", AV100cfe_143);
				AV101cfe_223 = StringUtil.StrToBool( cgiGet( chkavCfe_223_Internalname));
				AssignAttri("", false, "AV101cfe_223", AV101cfe_223);
				AV102cfe_103 = StringUtil.StrToBool( cgiGet( chkavCfe_103_Internalname));
				AssignAttri("", false, "AV102cfe_103", AV102cfe_103);
				AV103cfe_151 = StringUtil.StrToBool( cgiGet( chkavCfe_151_Internalname));
				AssignAttri("", false, "AV103cfe_151", AV103cfe_151);
				AV104cfe_224 = StringUtil.StrToBool( cgiGet( chkavCfe_224_Internalname));
				AssignAttri("", false, "AV104cfe_224", AV104cfe_224);
				AV105cfe_111 = StringUtil.StrToBool( cgiGet( chkavCfe_111_Internalname));
				AssignAttri("", false, "AV105cfe_111", AV105cfe_111);
				AV106cfe_152 = StringUtil.StrToBool( cgiGet( chkavCfe_152_Internalname));
				AssignAttri("", false, "AV106cfe_152", AV106cfe_152);
				AV107cfe_231 = StringUtil.StrToBool( cgiGet( chkavCfe_231_Internalname));
				AssignAttri("", false, "AV107cfe_231", AV107cfe_231);
				AV108cfe_112 = StringUtil.StrToBool( cgiGet( chkavCfe_112_Internalname));
				AssignAttri("", false, "AV108cfe_112", AV108cfe_112);
				AV109cfe_153 = StringUtil.StrToBool( cgiGet( chkavCfe_153_Internalname));
				AssignAttri("", false, "AV109cfe_153", AV109cfe_153);
				AV110cfe_232 = StringUtil.StrToBool( cgiGet( chkavCfe_232_Internalname));
				AssignAttri("", false, "AV110cfe_232", AV110cfe_232);
				AV111cfe_113 = StringUtil.StrToBool( cgiGet( chkavCfe_113_Internalname));
				AssignAttri("", false, "AV111cfe_113", AV111cfe_113);
				AV112cfe_181 = StringUtil.StrToBool( cgiGet( chkavCfe_181_Internalname));
				AssignAttri("", false, "AV112cfe_181", AV112cfe_181);
				AV113cfe_233 = StringUtil.StrToBool( cgiGet( chkavCfe_233_Internalname));
				AssignAttri("", false, "AV113cfe_233", AV113cfe_233);
				AV114cfe_121 = StringUtil.StrToBool( cgiGet( chkavCfe_121_Internalname));
				AssignAttri("", false, "AV114cfe_121", AV114cfe_121);
				AV115cfe_182 = StringUtil.StrToBool( cgiGet( chkavCfe_182_Internalname));
				AssignAttri("", false, "AV115cfe_182", AV115cfe_182);
				AV116cfe_241 = StringUtil.StrToBool( cgiGet( chkavCfe_241_Internalname));
				AssignAttri("", false, "AV116cfe_241", AV116cfe_241);
				AV117cfe_122 = StringUtil.StrToBool( cgiGet( chkavCfe_122_Internalname));
				AssignAttri("", false, "AV117cfe_122", AV117cfe_122);
				AV118cfe_201 = StringUtil.StrToBool( cgiGet( chkavCfe_201_Internalname));
				AssignAttri("", false, "AV118cfe_201", AV118cfe_201);
				AV119cfe_242 = StringUtil.StrToBool( cgiGet( chkavCfe_242_Internalname));
				AssignAttri("", false, "AV119cfe_242", AV119cfe_242);
				AV120cfe_123 = StringUtil.StrToBool( cgiGet( chkavCfe_123_Internalname));
				AssignAttri("", false, "AV120cfe_123", AV120cfe_123);
				AV121cfe_202 = StringUtil.StrToBool( cgiGet( chkavCfe_202_Internalname));
				AssignAttri("", false, "AV121cfe_202", AV121cfe_202);
				AV122cfe_243 = StringUtil.StrToBool( cgiGet( chkavCfe_243_Internalname));
				AssignAttri("", false, "AV122cfe_243", AV122cfe_243);
				AV123cfe_124 = StringUtil.StrToBool( cgiGet( chkavCfe_124_Internalname));
				AssignAttri("", false, "AV123cfe_124", AV123cfe_124);
				AV124cfe_203 = StringUtil.StrToBool( cgiGet( chkavCfe_203_Internalname));
				AssignAttri("", false, "AV124cfe_203", AV124cfe_203);
				AV125cfe_251 = StringUtil.StrToBool( cgiGet( chkavCfe_251_Internalname));
				AssignAttri("", false, "AV125cfe_251", AV125cfe_251);
				AV126cfe_131 = StringUtil.StrToBool( cgiGet( chkavCfe_131_Internalname));
				AssignAttri("", false, "AV126cfe_131", AV126cfe_131);
				AV127cfe_211 = StringUtil.StrToBool( cgiGet( chkavCfe_211_Internalname));
				AssignAttri("", false, "AV127cfe_211", AV127cfe_211);
				AV128cfe_252 = StringUtil.StrToBool( cgiGet( chkavCfe_252_Internalname));
				AssignAttri("", false, "AV128cfe_252", AV128cfe_252);
				AV129cfe_132 = StringUtil.StrToBool( cgiGet( chkavCfe_132_Internalname));
				AssignAttri("", false, "AV129cfe_132", AV129cfe_132);
				AV130cfe_212 = StringUtil.StrToBool( cgiGet( chkavCfe_212_Internalname));
				AssignAttri("", false, "AV130cfe_212", AV130cfe_212);
				AV131cfe_253 = StringUtil.StrToBool( cgiGet( chkavCfe_253_Internalname));
				AssignAttri("", false, "AV131cfe_253", AV131cfe_253);
				AV132cfe_133 = StringUtil.StrToBool( cgiGet( chkavCfe_133_Internalname));
				AssignAttri("", false, "AV132cfe_133", AV132cfe_133);
				AV133cfe_213 = StringUtil.StrToBool( cgiGet( chkavCfe_213_Internalname));
				AssignAttri("", false, "AV133cfe_213", AV133cfe_213);
				AV134cfe_281 = StringUtil.StrToBool( cgiGet( chkavCfe_281_Internalname));
				AssignAttri("", false, "AV134cfe_281", AV134cfe_281);
				AV135cfe_141 = StringUtil.StrToBool( cgiGet( chkavCfe_141_Internalname));
				AssignAttri("", false, "AV135cfe_141", AV135cfe_141);
				AV136cfe_221 = StringUtil.StrToBool( cgiGet( chkavCfe_221_Internalname));
				AssignAttri("", false, "AV136cfe_221", AV136cfe_221);
				AV137cfe_282 = StringUtil.StrToBool( cgiGet( chkavCfe_282_Internalname));
				AssignAttri("", false, "AV137cfe_282", AV137cfe_282);
				// The two acknowledgement status boxes become strings, not booleans. Status 1 is
				// "AS" only when exactly "AS" was posted, status 2 is "BS" only when exactly "BS"
				// was posted, and any other input gives "".
				AV45StatusAcuseDGI_1 = StringUtil.StrCmp(cgiGet( chkavStatusacusedgi_1_Internalname), "AS")==0 ? "AS" : "";
				AssignAttri("", false, "AV45StatusAcuseDGI_1", AV45StatusAcuseDGI_1);
				AV46StatusAcuseDGI_2 = StringUtil.StrCmp(cgiGet( chkavStatusacusedgi_2_Internalname), "BS")==0 ? "BS" : "";
				AssignAttri("", false, "AV46StatusAcuseDGI_2", AV46StatusAcuseDGI_2);
				// The posted text is mapped to a number and tested against 0..99. If it compares
				// greater than "1" the value is 0; otherwise it is 1 when it equals "1" and 0 when
				// it does not. For example "1" gives 1, while "0" or "" gives 0. A failure zeroes
				// the variable and sets wbErr.
				if ( (0<StringUtil.StrCmp(cgiGet( chkavStatusrespuesta_1_Internalname), "1")? 0:((StringUtil.StrCmp(cgiGet( chkavStatusrespuesta_1_Internalname), "1")==0 ? 1 : 0)))<0 || (0<StringUtil.StrCmp(cgiGet( chkavStatusrespuesta_1_Internalname), "1")? 0:((StringUtil.StrCmp(cgiGet( chkavStatusrespuesta_1_Internalname), "1")==0 ? 1 : 0)))>99 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSRESPUESTA_1");
					GX_FocusControl = chkavStatusrespuesta_1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV47StatusRespuesta_1 = 0;
					AssignAttri("", false, "AV47StatusRespuesta_1", StringUtil.LTrimStr( (decimal)(AV47StatusRespuesta_1), 2, 0));
				}
				else
				{
					// The stored value uses the same mapping as the test above, so only 0 or 1 can
					// result. LTrimStr with length 2 echoes it as "0" or "1".
					AV47StatusRespuesta_1 = (short)(StringUtil.StrCmp(cgiGet( chkavStatusrespuesta_1_Internalname), "1")==0 ? 1 : 0);
					AssignAttri("", false, "AV47StatusRespuesta_1", StringUtil.LTrimStr( (decimal)(AV47StatusRespuesta_1), 2, 0));
				}
				// The second response box maps the posted text "2" to 2 and any other text to 0.
				// It then runs the same 0..99 test, error handling and echo as the first box.
				if ( (StringUtil.StrCmp(cgiGet( chkavStatusrespuesta_2_Internalname), "2")==0 ? 2 : 0)<0 || (StringUtil.StrCmp(cgiGet( chkavStatusrespuesta_2_Internalname), "2")==0 ? 2 : 0)>99 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSRESPUESTA_2");
					GX_FocusControl = chkavStatusrespuesta_2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV48StatusRespuesta_2 = 0;
					AssignAttri("", false, "AV48StatusRespuesta_2", StringUtil.LTrimStr( (decimal)(AV48StatusRespuesta_2), 2, 0));
				}
				else
				{
					AV48StatusRespuesta_2 = (short)(StringUtil.StrCmp(cgiGet( chkavStatusrespuesta_2_Internalname), "2")==0 ? 2 : 0);
					AssignAttri("", false, "AV48StatusRespuesta_2", StringUtil.LTrimStr( (decimal)(AV48StatusRespuesta_2), 2, 0));
				}
				// The third response box follows the same pattern, with "3" mapped to 3 and
				// anything else to 0.
				if ( (StringUtil.StrCmp(cgiGet( chkavStatusrespuesta_3_Internalname), "3")==0 ? 3 : 0)<0 || (StringUtil.StrCmp(cgiGet( chkavStatusrespuesta_3_Internalname), "3")==0 ? 3 : 0)>99 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSRESPUESTA_3");
					GX_FocusControl = chkavStatusrespuesta_3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV49StatusRespuesta_3 = 0;
					AssignAttri("", false, "AV49StatusRespuesta_3", StringUtil.LTrimStr( (decimal)(AV49StatusRespuesta_3), 2, 0));
				}
				else
				{
					AV49StatusRespuesta_3 = (short)(StringUtil.StrCmp(cgiGet( chkavStatusrespuesta_3_Internalname), "3")==0 ? 3 : 0);
					AssignAttri("", false, "AV49StatusRespuesta_3", StringUtil.LTrimStr( (decimal)(AV49StatusRespuesta_3), 2, 0));
				}
				// GXKey is loaded from Crypto.GetSiteKey only after all fields have been read, and
				// only on POST. A non-POST request leaves it untouched here.
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				// Without a postback there are no field values to read, so only dynload_actions
				// runs after the start event.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Unlike STRUPAB0, this entry point skips before_start_formulas, the wbGlbDoneStart flag
		/// handling and the form reading, and runs only E36AB2.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E36AB2 */
			E36AB2 ();
			// returnInSub is checked after the event; when E36AB2 sets it, the method returns at
			// once.
			if (returnInSub) return;
		}
   }
}
