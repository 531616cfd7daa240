/*
 * Handles two grid actions of the alnoren web component that act on the CFE rows a user has
 * ticked. Each event first runs S132 and then checks AV49isTemCFESelecionado. It re-reads every
 * posted row of grid 85 from the request, validating the number and both dates, and rebuilds
 * AV62SDTChavesCFE from the ticked rows. It calls the external procedures for each ticked row and
 * finally writes a summary into the lblTxtmensagem2 caption. E21EV2 splits ticked rows by status
 * value 2, while E22EV2 treats every ticked row the same. Both share the partial class's grid
 * index, message and counter fields, so per-row state is overwritten on each pass.
 */
using System;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class alnoren : GXWebComponent , IRequiresSessionState
	{
		/// <summary>
		/// For ticked rows whose status combo holds 2, calls pnuc354, pnuc052 and pcfe005 and
		/// counts the row in AV68CountAssinado. Other ticked rows are only counted in
		/// AV67CFEDifAssinado. The caption that is shown depends on both counts.
		/// </summary>
		protected void E21EV2( )
		{
			// The returnInSub check lets the event stop here when S132 asks for an early return,
			// before any row is read.
			S132( ) ;
			if (returnInSub) return;
			// When the flag is false, no row is read and only the "select at least one CFE"
			// warning is shown.
			if ( AV49isTemCFESelecionado )
			{
				// Both counters restart at zero on every click, so the summary reflects only this
				// submission; each new value is also pushed to the Ajax response.
				AV67CFEDifAssinado = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV67CFEDifAssinado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV67CFEDifAssinado), 4, 0)));
				AV68CountAssinado = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV68CountAssinado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV68CountAssinado), 4, 0)));
				// A fresh collection is created on each event, so keys from an earlier click never
				// carry over.
				AV62SDTChavesCFE = new GxObjectCollection( context, "SDTChavesCFE.SDTChavesCFEItem", "KB_DorraViaUY", "SdtSDTChavesCFE_SDTChavesCFEItem", "GeneXus.Programs");
				AV61isMarcar = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61isMarcar", AV61isMarcar);
				// The row count comes from the hidden nRC_GXsfl_85 field the client posts, not
				// from the server's grid state; if it is missing or 0, the loop body never runs.
				nRC_GXsfl_85 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_85"), ",", "."));
				nGXsfl_85_fel_idx = 0;
				while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
				{
					// Steps the row index by one, except on the last page: when the next index
					// would exceed Recordsperpage it wraps to 1. For example, with 10 records per
					// page and the index at 10 on the last page, the next value is 1 instead of
					// 11.
					nGXsfl_85_fel_idx = (short)(((subGrdcfe_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrdcfe_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1));
					// Builds the zero-padded 4-digit suffix (index 3 becomes "0003") that
					// SubsflControlProps_fel_852 uses to form the per-row control names read
					// below.
					sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_fel_idx), 4, 0)), 4, "0");
					SubsflControlProps_fel_852( ) ;
					AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
					AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
					// The series is upper-cased before it is stored in the key item and passed to
					// the procedures, so lower-case input is treated like upper case.
					AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
					// Accepts only 0 through 9999999, matching the 7-digit width used when the
					// number is later formatted. Out-of-range input queues GXM_badnum, moves focus
					// to the field and sets wbErr. The row then continues with number 0.
					if ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDCFENUMERO");
						GX_FocusControl = edtavGridcfenumero_Internalname;
						wbErr = true;
						AV22gridCFENumero = 0;
					}
					else
					{
						AV22gridCFENumero = (int)(context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", "."));
					}
					// VCDate returning 0 marks an unparsable date in format 2. The error is queued
					// and the variable falls back to DateTime.MinValue, without skipping the row.
					if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatemiss_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Emiss"}), 1, "vGRIDCFEDATEMISS");
						GX_FocusControl = edtavGridcfedatemiss_Internalname;
						wbErr = true;
						AV23GridCFEDatEmiss = DateTime.MinValue;
					}
					else
					{
						AV23GridCFEDatEmiss = context.localUtil.CToD( cgiGet( edtavGridcfedatemiss_Internalname), 2);
					}
					// Same check for the signature date, reported under its own field name.
					if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatassinatura_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Assinatura"}), 1, "vGRIDCFEDATASSINATURA");
						GX_FocusControl = edtavGridcfedatassinatura_Internalname;
						wbErr = true;
						AV24GridCFEDatAssinatura = DateTime.MinValue;
					}
					else
					{
						AV24GridCFEDatAssinatura = context.localUtil.CToD( cgiGet( edtavGridcfedatassinatura_Internalname), 2);
					}
					AV33GridCFERcpRazSocial = cgiGet( edtavGridcfercprazsocial_Internalname);
					AV18CFETotMntPagarGrid = cgiGet( edtavCfetotmntpagargrid_Internalname);
					AV26GridCFEStatus = cgiGet( edtavGridcfestatus_Internalname);
					// The combo's current value is set from the posted text. The numeric type and
					// status are then parsed with "." as the decimal separator; a non-numeric post
					// yields the Val result cast to short.
					cmbavCfetipo.Name = cmbavCfetipo_Internalname;
					cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
					AV58CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
					cmbavCfestatus.Name = cmbavCfestatus_Internalname;
					cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
					AV59CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."));
					// Only ticked rows build a key item and reach the external procedures;
					// unticked rows are read and then discarded.
					if ( AV19isCFESelecionado )
					{
						AV63SDTChavesCFE_Item = new SdtSDTChavesCFE_SDTChavesCFEItem(context);
						AV63SDTChavesCFE_Item.gxTpr_Cfetipo = AV58CFETipo;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
						AV63SDTChavesCFE_Item.gxTpr_Cfeserie = AV21GridCFESerie;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
						AV63SDTChavesCFE_Item.gxTpr_Cfenumero = AV22gridCFENumero;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
						AV62SDTChavesCFE.Add(AV63SDTChavesCFE_Item, 0);
						// Status 2 selects the branch that calls the procedures. Any other status
						// only increments AV67CFEDifAssinado and triggers no call for that row.
						if ( AV59CFEStatus == 2 )
						{
							AV68CountAssinado = (short)(AV68CountAssinado+1);
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV68CountAssinado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV68CountAssinado), 4, 0)));
							// Receives company code, type, series and number, the same four values
							// stored in the key item.
							new pnuc354(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero) ;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
							// The %1 %2 %3 placeholders are filled next with the grid's type text,
							// the series and the number trimmed from a 7-wide format. The result
							// is passed to pnuc052 together with the logged user, the program name
							// and the company.
							AV55auxMsg = "CFE %1 %2 %3 fue configurado para ser firmado nuevamente.";
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
							AV55auxMsg = StringUtil.Format( AV55auxMsg, AV20GridCFETipo, AV21GridCFESerie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV22gridCFENumero), 7, 0)), "", "", "", "", "", "");
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
							new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV55auxMsg,  AV87Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
							// pcfe025 is asked for text under code 791, and its output replaces
							// AV55auxMsg. The same 791 is then passed to pcfe005 below.
							GXt_char4 = AV55auxMsg;
							new pcfe025(context ).execute(  791L,  0L, out  GXt_char4) ;
							AV55auxMsg = GXt_char4;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
							// The single placeholder is filled with the description of the current
							// AV46NovoCFEStatus value, which this method never assigns.
							AV55auxMsg = StringUtil.Format( AV55auxMsg, gxdomainstatuscfe.getDescription(context,(short)AV46NovoCFEStatus), "", "", "", "", "", "", "", "");
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
							// Passes the row's key, the program name, the constants 13, 1, 791 and
							// 3, and the formatted message; the three empty strings fill unused
							// positional arguments.
							new pcfe005(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  "",  "",  "",  AV87Pgmname,  13,  1,  791,  AV55auxMsg,  3) ;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
						}
						else
						{
							AV67CFEDifAssinado = (short)(AV67CFEDifAssinado+1);
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV67CFEDifAssinado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV67CFEDifAssinado), 4, 0)));
						}
					}
				}
				// The index is still 0 only when the loop did not run; the grid row index is then
				// forced to 1 so the row control names point at a valid row.
				if ( nGXsfl_85_fel_idx == 0 )
				{
					nGXsfl_85_idx = 1;
					sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
					SubsflControlProps_852( ) ;
				}
				// Resets the row index to 1 after the loop, whatever row it ended on.
				nGXsfl_85_fel_idx = 1;
				// Any ticked row with a status other than 2 prevents the success path, so S112 and
				// isMarcar=true run only when every ticked row had status 2.
				if ( AV67CFEDifAssinado > 0 )
				{
					// Mixed case: %1 receives AV68CountAssinado and %2 receives
					// AV67CFEDifAssinado. For example, 3 rows with status 2 and 1 other produce "3
					// CFE(s) ... hay 1 CFE ...". pnuc037 is called with level 2, and its output
					// becomes the caption.
					if ( AV68CountAssinado > 0 )
					{
						AV53auxVarchar = "%1 CFE(s) firmados correctamente! Pero, hay %2 CFE que ya estaban firmados";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV53auxVarchar", AV53auxVarchar);
						AV53auxVarchar = StringUtil.Format( AV53auxVarchar, StringUtil.LTrim( StringUtil.Str( (decimal)(AV68CountAssinado), 4, 0)), StringUtil.LTrim( StringUtil.Str( (decimal)(AV67CFEDifAssinado), 4, 0)), "", "", "", "", "", "", "");
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV53auxVarchar", AV53auxVarchar);
						GXt_char4 = "";
						new pnuc037(context ).execute( AV53auxVarchar, 2, "", out  GXt_char4) ;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV53auxVarchar", AV53auxVarchar);
						lblTxtmensagem2_Caption = GXt_char4;
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
					}
					else
					{
						// No ticked row had status 2, so the caption holds the message that
						// re-signing a CFE whose status is not FIRMADO is not allowed, passed to
						// pnuc037 with level 3.
						GXt_char4 = "";
						new pnuc037(context ).execute( "No es permitido firmar nuevamente un CFE con estado diferente de FIRMADO.", 3, "", out  GXt_char4) ;
						lblTxtmensagem2_Caption = GXt_char4;
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
					}
				}
				else
				{
					GXt_char4 = "";
					new pnuc037(context ).execute( "¡Proceso realizado correctamente!", 1, "", out  GXt_char4) ;
					lblTxtmensagem2_Caption = GXt_char4;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
					// isMarcar is set to true only here, right before S112; S112's return flag is
					// honoured as well.
					AV61isMarcar = true;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61isMarcar", AV61isMarcar);
					S112 ();
					if (returnInSub) return;
				}
			}
			else
			{
				// Text is sent through pnuc037 with level 3 and the caption receives its output.
				GXt_char4 = "";
				new pnuc037(context ).execute( "Al menos un CFE debe ser seleccionado!", 3, "", out  GXt_char4) ;
				lblTxtmensagem2_Caption = GXt_char4;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
			}
		}
		/// <summary>
		/// Mirrors E21EV2's row reading, but every ticked row calls pnuc355, pnuc052 and pcfe005
		/// regardless of its status. The success caption, isMarcar=true and S112 follow whenever at
		/// least one row was flagged by S132.
		/// </summary>
		protected void E22EV2( )
		{
			S132( ) ;
			if (returnInSub) return;
			if ( AV49isTemCFESelecionado )
			{
				// As in E21EV2, the key collection is rebuilt from scratch. No counters are kept
				// here, so the final message does not depend on row status.
				AV62SDTChavesCFE = new GxObjectCollection( context, "SDTChavesCFE.SDTChavesCFEItem", "KB_DorraViaUY", "SdtSDTChavesCFE_SDTChavesCFEItem", "GeneXus.Programs");
				AV61isMarcar = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61isMarcar", AV61isMarcar);
				nRC_GXsfl_85 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_85"), ",", "."));
				nGXsfl_85_fel_idx = 0;
				// Same wrapping row walk as E21EV2, including the last-page reset to 1 and the
				// per-row validation that substitutes 0 or DateTime.MinValue on bad input.
				while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
				{
					nGXsfl_85_fel_idx = (short)(((subGrdcfe_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrdcfe_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1));
					sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_fel_idx), 4, 0)), 4, "0");
					SubsflControlProps_fel_852( ) ;
					AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
					AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
					AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
					if ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDCFENUMERO");
						GX_FocusControl = edtavGridcfenumero_Internalname;
						wbErr = true;
						AV22gridCFENumero = 0;
					}
					else
					{
						AV22gridCFENumero = (int)(context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", "."));
					}
					if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatemiss_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Emiss"}), 1, "vGRIDCFEDATEMISS");
						GX_FocusControl = edtavGridcfedatemiss_Internalname;
						wbErr = true;
						AV23GridCFEDatEmiss = DateTime.MinValue;
					}
					else
					{
						AV23GridCFEDatEmiss = context.localUtil.CToD( cgiGet( edtavGridcfedatemiss_Internalname), 2);
					}
					if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatassinatura_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Assinatura"}), 1, "vGRIDCFEDATASSINATURA");
						GX_FocusControl = edtavGridcfedatassinatura_Internalname;
						wbErr = true;
						AV24GridCFEDatAssinatura = DateTime.MinValue;
					}
					else
					{
						AV24GridCFEDatAssinatura = context.localUtil.CToD( cgiGet( edtavGridcfedatassinatura_Internalname), 2);
					}
					AV33GridCFERcpRazSocial = cgiGet( edtavGridcfercprazsocial_Internalname);
					AV18CFETotMntPagarGrid = cgiGet( edtavCfetotmntpagargrid_Internalname);
					AV26GridCFEStatus = cgiGet( edtavGridcfestatus_Internalname);
					cmbavCfetipo.Name = cmbavCfetipo_Internalname;
					cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
					AV58CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
					cmbavCfestatus.Name = cmbavCfestatus_Internalname;
					cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
					AV59CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."));
					// AV59CFEStatus is parsed above but not tested here; every ticked row goes
					// straight to the calls below.
					if ( AV19isCFESelecionado )
					{
						AV63SDTChavesCFE_Item = new SdtSDTChavesCFE_SDTChavesCFEItem(context);
						AV63SDTChavesCFE_Item.gxTpr_Cfetipo = AV58CFETipo;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
						AV63SDTChavesCFE_Item.gxTpr_Cfeserie = AV21GridCFESerie;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
						AV63SDTChavesCFE_Item.gxTpr_Cfenumero = AV22gridCFENumero;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
						AV62SDTChavesCFE.Add(AV63SDTChavesCFE_Item, 0);
						// Receives the same four key values as the collection item: company, type,
						// series and number.
						new pnuc355(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero) ;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
						// The log line says the CFE was unlocked manually. It is formatted from
						// type text, series and 7-wide number, then passed to pnuc052.
						AV55auxMsg = "CFE %1 %2 %3 fue desbloqueado manualmente.";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
						AV55auxMsg = StringUtil.Format( AV55auxMsg, AV20GridCFETipo, AV21GridCFESerie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV22gridCFENumero), 7, 0)), "", "", "", "", "", "");
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
						new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV55auxMsg,  AV87Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
						// Code 792 is used for both the pcfe025 lookup and the pcfe005 call, just
						// as 791 pairs them in E21EV2. The template is filled with the description
						// of AV46NovoCFEStatus.
						GXt_char4 = AV55auxMsg;
						new pcfe025(context ).execute(  792L,  0L, out  GXt_char4) ;
						AV55auxMsg = GXt_char4;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
						AV55auxMsg = StringUtil.Format( AV55auxMsg, gxdomainstatuscfe.getDescription(context,(short)AV46NovoCFEStatus), "", "", "", "", "", "", "", "");
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
						new pcfe005(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  "",  "",  "",  AV87Pgmname,  13,  1,  792,  AV55auxMsg,  3) ;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
					}
				}
				// Guards the grid row index when no row was walked, exactly as in E21EV2.
				if ( nGXsfl_85_fel_idx == 0 )
				{
					nGXsfl_85_idx = 1;
					sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
					SubsflControlProps_852( ) ;
				}
				nGXsfl_85_fel_idx = 1;
				// The success caption is always shown once AV49isTemCFESelecionado is true, even
				// if no posted row turned out to be ticked.
				GXt_char4 = "";
				new pnuc037(context ).execute( "¡CFE(s) desbloqueado(s)! Ahora ese(s) CFE(s) será(n) procesado(s) nuevamente por DorraVia.", 1, "", out  GXt_char4) ;
				lblTxtmensagem2_Caption = GXt_char4;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
				// isMarcar is set to true before S112 runs, and an early return from S112 ends the
				// event.
				AV61isMarcar = true;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61isMarcar", AV61isMarcar);
				S112 ();
				if (returnInSub) return;
			}
			else
			{
				// Shown only when S132 left AV49isTemCFESelecionado false; no rows are read and no
				// procedure is called.
				GXt_char4 = "";
				new pnuc037(context ).execute( "Al menos un CFE debe ser seleccionado!", 3, "", out  GXt_char4) ;
				lblTxtmensagem2_Caption = GXt_char4;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
			}
		}
	}

}
