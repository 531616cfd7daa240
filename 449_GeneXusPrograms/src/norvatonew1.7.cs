/*
 * Event handlers for a grid page of received entries, each reading posted form values and either
 * redirecting, opening a window or putting a message in the lblTxtmsg caption. E17ES2 and E18ES2
 * share one routine that differs only in the status letter "C" or "R": each rebuilds the selection
 * list AV100SDTEnt001Selecionadas from the XML in AV103StrSDTCamposMarcados, walks every posted
 * grid row reading and range-checking its cells, may copy values into the aux variables and call
 * S132, and ends with S142. E27ES2 builds an encrypted link to a detail page from the current
 * row's values. E19ES2 and E20ES2 run a check procedure or a permission test before navigating.
 * E21ES2 runs S142 and then turns the period flags into one filter error message. Every user
 * message goes through pnuc037, whose output becomes the label caption sent back in the Ajax
 * response.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Encryption;
using System.Web.SessionState;
using GeneXus.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class norvatonew1 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Accept handler: marks the status as "C", pushes it to the client, then reads back every
		/// row the grid posted so the row variables hold their submitted values before S142 runs.
		/// </summary>
		protected void E17ES2( )
		{
			// The selection list is rebuilt from the posted XML string first, so any later step
			// that reads it sees what the user ticked in the browser.
			AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, "");
			AV102StatusAceptacionUsuario = "C";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV102StatusAceptacionUsuario", AV102StatusAceptacionUsuario);
			// nRC_GXsfl_180 is the row count the client posted for the grid; with zero the loop
			// body never runs and the index stays 0, which the check after the loop relies on.
			nRC_GXsfl_180 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_180"), ",", "."));
			nGXsfl_180_fel_idx = 0;
			while ( nGXsfl_180_fel_idx < nRC_GXsfl_180 )
			{
				// Advances the row index, wrapping to 1 on the last page once it passes the page
				// size. Example: Islastpage 1, 10 records per page, index 10 gives 10+1 > 10, so
				// the index becomes 1; on any other page index 10 simply becomes 11.
				nGXsfl_180_fel_idx = (short)((subGrid1_Islastpage==1)&&(nGXsfl_180_fel_idx+1>subGrid1_Recordsperpage( ) ) ? 1 : nGXsfl_180_fel_idx+1);
				// Left-pads the index to four digits, 7 becoming "0007". It is set before
				// SubsflControlProps_fel_1802 runs, and the row's cells are read only after that
				// call.
				sGXsfl_180_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_180_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_1802( ) ;
				AV7AcoesHTML = cgiGet( edtavAcoeshtml_Internalname);
				AV65ENTStatusAcuseDGIGrid = cgiGet( edtavEntstatusacusedgigrid_Internalname);
				AV67ENTStatusRespuestaGrid = cgiGet( edtavEntstatusrespuestagrid_Internalname);
				AV70ENTTipoGrid = cgiGet( edtavEnttipogrid_Internalname);
				// The series cell is upper-cased as it is read, so "a" and "A" end up the same
				// value.
				AV63EntSerieGrid = StringUtil.Upper( cgiGet( edtavEntseriegrid_Internalname));
				// The number cell must parse (comma as thousands, dot as decimal) to 0..9999999.
				// Out of range, an error is queued against vENTNUMEROGRID, focus moves to that
				// cell, wbErr is set and the value becomes 0. Example: "12345678" exceeds 9999999
				// and yields 0; "42" yields 42.
				if ( ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNUMEROGRID");
					GX_FocusControl = edtavEntnumerogrid_Internalname;
					wbErr = true;
					AV59EntNumeroGrid = 0;
				}
				else
				{
					AV59EntNumeroGrid = (int)(context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", "."));
				}
				// VCDate returns 0 when the text does not pass as a date in format 2; the variable
				// then holds DateTime.MinValue rather than a partial value.
				if ( context.localUtil.VCDate( cgiGet( edtavEntfchemisgrid_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ent Fch Emis Grid"}), 1, "vENTFCHEMISGRID");
					GX_FocusControl = edtavEntfchemisgrid_Internalname;
					wbErr = true;
					AV53EntFchEmisGrid = DateTime.MinValue;
				}
				else
				{
					AV53EntFchEmisGrid = context.localUtil.CToD( cgiGet( edtavEntfchemisgrid_Internalname), 2);
				}
				AV61EntRutEmiGrid = cgiGet( edtavEntrutemigrid_Internalname);
				AV50EntEmiRazSocialGrid = cgiGet( edtavEntemirazsocialgrid_Internalname);
				AV107TotMntPagar = cgiGet( edtavTotmntpagar_Internalname);
				// The NSU cell allows up to ten digits (0..9999999999), which is why it is stored
				// in a long and not an int.
				if ( ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUGRID");
					GX_FocusControl = edtavEntnsugrid_Internalname;
					wbErr = true;
					AV56EntNSUGrid = 0;
				}
				else
				{
					AV56EntNSUGrid = (long)(context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", "."));
				}
				AV52EntEstadoGrid = cgiGet( edtavEntestadogrid_Internalname);
				cmbavAuxenttipo.Name = cmbavAuxenttipo_Internalname;
				cmbavAuxenttipo.CurrentValue = cgiGet( cmbavAuxenttipo_Internalname);
				// The type combo's posted text is parsed with Val using "." as decimal point and
				// cast to short; the combo's CurrentValue is set first so the control keeps the
				// posted choice.
				AV27auxENTTipo = (short)(NumberUtil.Val( cgiGet( cmbavAuxenttipo_Internalname), "."));
				cmbavEntfrmvalidagrid.Name = cmbavEntfrmvalidagrid_Internalname;
				cmbavEntfrmvalidagrid.CurrentValue = cgiGet( cmbavEntfrmvalidagrid_Internalname);
				AV54EntFrmValidaGrid = cgiGet( cmbavEntfrmvalidagrid_Internalname);
				// The emisor id and the respuesta id below use the same ten-digit range and the
				// same error pattern, each error tagged with its own control name so the message
				// lands on the right cell.
				if ( ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDEMISOR");
					GX_FocusControl = edtavEntidemisor_Internalname;
					wbErr = true;
					AV115EntIdEmisor = 0;
				}
				else
				{
					AV115EntIdEmisor = (long)(context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", "."));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDRESPUESTA");
					GX_FocusControl = edtavEntidrespuesta_Internalname;
					wbErr = true;
					AV114EntIdRespuesta = 0;
				}
				else
				{
					AV114EntIdRespuesta = (long)(context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", "."));
				}
				AV116EntEmiCorreo = cgiGet( edtavEntemicorreo_Internalname);
				// The branch code is limited to 0..9999, matching the four-digit width used when
				// it is sent back to the client further down.
				if ( ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTCODDGISUCURSAL");
					GX_FocusControl = edtavEntcoddgisucursal_Internalname;
					wbErr = true;
					AV113EntCodDGISucursal = 0;
				}
				else
				{
					AV113EntCodDGISucursal = (short)(context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", "."));
				}
				AV112EmpRuc = cgiGet( edtavEmpruc_Internalname);
				cmbavAuxentstatusacusedgi.Name = cmbavAuxentstatusacusedgi_Internalname;
				cmbavAuxentstatusacusedgi.CurrentValue = cgiGet( cmbavAuxentstatusacusedgi_Internalname);
				AV26auxENTStatusAcuseDGI = cgiGet( cmbavAuxentstatusacusedgi_Internalname);
				cmbavAuxentestsobre.Name = cmbavAuxentestsobre_Internalname;
				cmbavAuxentestsobre.CurrentValue = cgiGet( cmbavAuxentestsobre_Internalname);
				AV20auxEntEstSobre = cgiGet( cmbavAuxentestsobre_Internalname);
				AV6Acoes = cgiGet( edtavAcoes_Internalname);
				// Runs only when AV66ENTStatusRespuesta equals 3 and AV64ENTStatusAcuseDGI differs
				// from "BS" (StrCmp returns nonzero). The loop itself does not assign either
				// variable.
				if ( ( AV66ENTStatusRespuesta == 3 ) && ( StringUtil.StrCmp(AV64ENTStatusAcuseDGI, "BS") != 0 ) )
				{
					// Each aux variable is assigned and pushed to the Ajax response at once.
					// Numbers go out through Str with a fixed width then LTrim, so a branch code
					// 42 with width 4 becomes "  42" and is sent as "42".
					AV5auxEmpRuc = AV108VariaveisGlobais.gxTpr_Rucempresa;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5auxEmpRuc", AV5auxEmpRuc);
					AV24auxENTRucEmi = AV61EntRutEmiGrid;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24auxENTRucEmi", AV24auxENTRucEmi);
					AV14auxENTCodDGISucursal = AV113EntCodDGISucursal;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14auxENTCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14auxENTCodDGISucursal), 4, 0)));
					AV21auxENTIDEmisor = AV115EntIdEmisor;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21auxENTIDEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21auxENTIDEmisor), 10, 0)));
					AV22auxENTIDRespuesta = AV114EntIdRespuesta;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22auxENTIDRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22auxENTIDRespuesta), 10, 0)));
					// Series and number come from AV62Entserie and AV58EntNumero, not from the
					// grid cells read above; RUC, branch, ids, email and name come from the row.
					AV25auxENTSerie = AV62Entserie;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25auxENTSerie", AV25auxENTSerie);
					AV23auxENTNumero = AV58EntNumero;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23auxENTNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23auxENTNumero), 7, 0)));
					AV15auxENTEmiEmail = AV116EntEmiCorreo;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15auxENTEmiEmail", AV15auxENTEmiEmail);
					AV16auxENTEmiRazSocial = AV50EntEmiRazSocialGrid;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16auxENTEmiRazSocial", AV16auxENTEmiRazSocial);
					// isAlterar is cleared and pushed before S132 runs.
					AV80isAlterar = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV80isAlterar", AV80isAlterar);
					// If S132 signals returnInSub, the whole handler stops here, so later rows are
					// not read and S142 is skipped.
					S132 ();
					if (returnInSub) return;
				}
			}
			// Index still 0 means no rows were posted; the main grid index is then set to 1
			// ("0001") and SubsflControlProps_1802 runs so the grid control names are set for an
			// empty grid.
			if ( nGXsfl_180_fel_idx == 0 )
			{
				nGXsfl_180_idx = 1;
				sGXsfl_180_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_180_idx), 4, 0), 4, "0");
				SubsflControlProps_1802( ) ;
			}
			// The row index is left at 1 before S142, whatever row the loop ended on.
			nGXsfl_180_fel_idx = 1;
			S142 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Reject handler: same steps as E17ES2, in the same order and with the same range checks
		/// and early return, except that the status letter sent to the client is "R".
		/// </summary>
		protected void E18ES2( )
		{
			AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, "");
			AV102StatusAceptacionUsuario = "R";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV102StatusAceptacionUsuario", AV102StatusAceptacionUsuario);
			nRC_GXsfl_180 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_180"), ",", "."));
			nGXsfl_180_fel_idx = 0;
			while ( nGXsfl_180_fel_idx < nRC_GXsfl_180 )
			{
				// Same page-size wrap as in the accept handler: on the last page the index goes
				// back to 1 once it passes the records per page.
				nGXsfl_180_fel_idx = (short)((subGrid1_Islastpage==1)&&(nGXsfl_180_fel_idx+1>subGrid1_Recordsperpage( ) ) ? 1 : nGXsfl_180_fel_idx+1);
				sGXsfl_180_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_180_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_1802( ) ;
				AV7AcoesHTML = cgiGet( edtavAcoeshtml_Internalname);
				AV65ENTStatusAcuseDGIGrid = cgiGet( edtavEntstatusacusedgigrid_Internalname);
				AV67ENTStatusRespuestaGrid = cgiGet( edtavEntstatusrespuestagrid_Internalname);
				AV70ENTTipoGrid = cgiGet( edtavEnttipogrid_Internalname);
				AV63EntSerieGrid = StringUtil.Upper( cgiGet( edtavEntseriegrid_Internalname));
				if ( ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNUMEROGRID");
					GX_FocusControl = edtavEntnumerogrid_Internalname;
					wbErr = true;
					AV59EntNumeroGrid = 0;
				}
				else
				{
					AV59EntNumeroGrid = (int)(context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", "."));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEntfchemisgrid_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ent Fch Emis Grid"}), 1, "vENTFCHEMISGRID");
					GX_FocusControl = edtavEntfchemisgrid_Internalname;
					wbErr = true;
					AV53EntFchEmisGrid = DateTime.MinValue;
				}
				else
				{
					AV53EntFchEmisGrid = context.localUtil.CToD( cgiGet( edtavEntfchemisgrid_Internalname), 2);
				}
				AV61EntRutEmiGrid = cgiGet( edtavEntrutemigrid_Internalname);
				AV50EntEmiRazSocialGrid = cgiGet( edtavEntemirazsocialgrid_Internalname);
				AV107TotMntPagar = cgiGet( edtavTotmntpagar_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUGRID");
					GX_FocusControl = edtavEntnsugrid_Internalname;
					wbErr = true;
					AV56EntNSUGrid = 0;
				}
				else
				{
					AV56EntNSUGrid = (long)(context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", "."));
				}
				AV52EntEstadoGrid = cgiGet( edtavEntestadogrid_Internalname);
				cmbavAuxenttipo.Name = cmbavAuxenttipo_Internalname;
				cmbavAuxenttipo.CurrentValue = cgiGet( cmbavAuxenttipo_Internalname);
				AV27auxENTTipo = (short)(NumberUtil.Val( cgiGet( cmbavAuxenttipo_Internalname), "."));
				cmbavEntfrmvalidagrid.Name = cmbavEntfrmvalidagrid_Internalname;
				cmbavEntfrmvalidagrid.CurrentValue = cgiGet( cmbavEntfrmvalidagrid_Internalname);
				AV54EntFrmValidaGrid = cgiGet( cmbavEntfrmvalidagrid_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDEMISOR");
					GX_FocusControl = edtavEntidemisor_Internalname;
					wbErr = true;
					AV115EntIdEmisor = 0;
				}
				else
				{
					AV115EntIdEmisor = (long)(context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", "."));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDRESPUESTA");
					GX_FocusControl = edtavEntidrespuesta_Internalname;
					wbErr = true;
					AV114EntIdRespuesta = 0;
				}
				else
				{
					AV114EntIdRespuesta = (long)(context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", "."));
				}
				AV116EntEmiCorreo = cgiGet( edtavEntemicorreo_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTCODDGISUCURSAL");
					GX_FocusControl = edtavEntcoddgisucursal_Internalname;
					wbErr = true;
					AV113EntCodDGISucursal = 0;
				}
				else
				{
					AV113EntCodDGISucursal = (short)(context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", "."));
				}
				AV112EmpRuc = cgiGet( edtavEmpruc_Internalname);
				cmbavAuxentstatusacusedgi.Name = cmbavAuxentstatusacusedgi_Internalname;
				cmbavAuxentstatusacusedgi.CurrentValue = cgiGet( cmbavAuxentstatusacusedgi_Internalname);
				AV26auxENTStatusAcuseDGI = cgiGet( cmbavAuxentstatusacusedgi_Internalname);
				cmbavAuxentestsobre.Name = cmbavAuxentestsobre_Internalname;
				cmbavAuxentestsobre.CurrentValue = cgiGet( cmbavAuxentestsobre_Internalname);
				AV20auxEntEstSobre = cgiGet( cmbavAuxentestsobre_Internalname);
				AV6Acoes = cgiGet( edtavAcoes_Internalname);
				// Same condition as in the accept handler: status 3 and acuse not "BS" lead to
				// copying the row into the aux variables and calling S132.
				if ( ( AV66ENTStatusRespuesta == 3 ) && ( StringUtil.StrCmp(AV64ENTStatusAcuseDGI, "BS") != 0 ) )
				{
					AV5auxEmpRuc = AV108VariaveisGlobais.gxTpr_Rucempresa;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5auxEmpRuc", AV5auxEmpRuc);
					AV24auxENTRucEmi = AV61EntRutEmiGrid;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24auxENTRucEmi", AV24auxENTRucEmi);
					AV14auxENTCodDGISucursal = AV113EntCodDGISucursal;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14auxENTCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14auxENTCodDGISucursal), 4, 0)));
					AV21auxENTIDEmisor = AV115EntIdEmisor;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21auxENTIDEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21auxENTIDEmisor), 10, 0)));
					AV22auxENTIDRespuesta = AV114EntIdRespuesta;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22auxENTIDRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22auxENTIDRespuesta), 10, 0)));
					AV25auxENTSerie = AV62Entserie;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25auxENTSerie", AV25auxENTSerie);
					AV23auxENTNumero = AV58EntNumero;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23auxENTNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23auxENTNumero), 7, 0)));
					AV15auxENTEmiEmail = AV116EntEmiCorreo;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15auxENTEmiEmail", AV15auxENTEmiEmail);
					AV16auxENTEmiRazSocial = AV50EntEmiRazSocialGrid;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16auxENTEmiRazSocial", AV16auxENTEmiRazSocial);
					AV80isAlterar = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV80isAlterar", AV80isAlterar);
					// A returnInSub from S132 ends the handler before S142, as in E17ES2.
					S132 ();
					if (returnInSub) return;
				}
			}
			if ( nGXsfl_180_fel_idx == 0 )
			{
				nGXsfl_180_idx = 1;
				sGXsfl_180_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_180_idx), 4, 0), 4, "0");
				SubsflControlProps_1802( ) ;
			}
			nGXsfl_180_fel_idx = 1;
			S142 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Opens the detail page hent002.aspx for the current row, passing RUT, type, series,
		/// number and form in the query string.
		/// </summary>
		protected void E27ES2( )
		{
			// The site key encrypts the link, so the query string does not carry the parameters as
			// plain text.
			GXKey = Crypto.GetSiteKey( );
			// The plain string starts with the page name and joins the five URL-encoded values
			// with commas; text values are right-trimmed first, so trailing spaces in the RUT or
			// series do not reach the link.
			GXEncryptionTmp = "hent002.aspx" + UrlEncode(StringUtil.RTrim(AV61EntRutEmiGrid)) + "," + UrlEncode(""+AV27auxENTTipo) + "," + UrlEncode(StringUtil.RTrim(AV63EntSerieGrid)) + "," + UrlEncode(""+AV59EntNumeroGrid) + "," + UrlEncode(StringUtil.RTrim(AV54EntFrmValidaGrid));
			// A six-character checksum of the plain string is appended before Encrypt64, and the
			// result becomes the whole query after "?". wjLocDisableFrm is then set to 1 alongside
			// the redirect.
			context.wjLoc = formatLink("hent002.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Respond action: pnuc152 is called with the company code, the branch status (by
		/// reference) and the constant 2; it returns an error code and description. The four values
		/// are pushed to the client before the code is tested.
		/// </summary>
		protected void E19ES2( )
		{
			new pnuc152(context ).execute(  AV46EmpCodigo, ref  AV47EmpSucStatus,  2, out  AV71ErrorCode, out  AV72ErrorDsc) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46EmpCodigo), 10, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EmpSucStatus", StringUtil.Str( (decimal)(AV47EmpSucStatus), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71ErrorCode", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71ErrorCode), 3, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72ErrorDsc", AV72ErrorDsc);
			// Any nonzero code stops the action: the description goes through pnuc037 with level 3
			// and the formatted text becomes the label caption, with no redirect.
			if ( 0 != AV71ErrorCode )
			{
				GXt_char2 = "";
				new pnuc037(context ).execute(  AV72ErrorDsc,  3,  "", out  GXt_char2) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72ErrorDsc", AV72ErrorDsc);
				lblTxtmsg_Caption = GXt_char2;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
			else
			{
				// With no error the selection list is rebuilt from the posted XML; at least one
				// selected entry sends the user to hent022.aspx, while an empty list shows a
				// level-2 message asking the user to select entries.
				AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, "");
				if ( AV100SDTEnt001Selecionadas.Count > 0 )
				{
					context.wjLoc = formatLink("hent022.aspx") ;
					context.wjLocDisableFrm = 1;
				}
				else
				{
					GXt_char2 = "";
					new pnuc037(context ).execute(  "¡Seleccione los CFE que desea responder!",  2,  "", out  GXt_char2) ;
					lblTxtmsg_Caption = GXt_char2;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
				}
			}
		}

		/// <summary>
		/// Add action: a nonzero AV93ObjUsrIncluir opens hent019.aspx in a new 600x400 window with
		/// autoresize off and no return parameters, then requests an Ajax refresh.
		/// </summary>
		protected void E20ES2( )
		{
			if ( 0 != AV93ObjUsrIncluir )
			{
				AV110Window.Url = formatLink("hent019.aspx") ;
				AV110Window.SetReturnParms(new Object[] {});
				AV110Window.Autoresize = 0;
				AV110Window.Width = 600;
				AV110Window.Height = 400;
				context.NewWindow(AV110Window);
				context.DoAjaxRefresh();
			}
			else
			{
				// Without the permission, pnuc021 turns AV126Pgmname into an object name, and that
				// name is quoted inside the detail text of the level-2 message shown in the label.
				GXt_char2 = "";
				GXt_char3 = "";
				new pnuc021(context ).execute(  AV126Pgmname, out  GXt_char3) ;
				new pnuc037(context ).execute(  "Ud. no posee los permisos necesarios para ejecutar esta acción.",  2,  "Es necesario permiso para agregar el objeto \""+GXt_char3+"\"", out  GXt_char2) ;
				lblTxtmsg_Caption = GXt_char2;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
		}

		/// <summary>
		/// Filter action: clears the error flag, runs S142, then reads the period flags and dates
		/// to decide whether the filter is in error.
		/// </summary>
		protected void E21ES2( )
		{
			// The flag is pushed as false before S142 so the client does not keep an error state
			// from an earlier filter.
			AV83isFiltroErrado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
			S142 ();
			// A returnInSub from S142 ends the handler before any check below, leaving the flag
			// false.
			if (returnInSub) return;
			// Checks run in order and only the first match shows a message. Example: an invalid
			// period whose dates are also empty shows only the invalid-range text.
			if ( AV86isPeriodoDtaInvalido )
			{
				GXt_char3 = "";
				new pnuc037(context ).execute(  "El rango de fechas informado no es válido.",  3,  "", out  GXt_char3) ;
				lblTxtmsg_Caption = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
				AV83isFiltroErrado = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
			}
			else if ( AV87isPeriodoExcede )
			{
				GXt_char3 = "";
				new pnuc037(context ).execute(  "El rango de fechas no puede ser mayor que 6 meses.",  3,  "", out  GXt_char3) ;
				lblTxtmsg_Caption = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
				AV83isFiltroErrado = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
			}
			else if ( ( ( DateTime.MinValue == AV42DataInicial ) || ( DateTime.MinValue == AV41DataFinal ) ) && ( ! AV82isFiltroChavesCFE ) )
			{
				AV83isFiltroErrado = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
				GXt_char3 = "";
				new pnuc037(context ).execute(  "Es necesario informar un rango de fechas válido para hacer el filtro.",  3,  "", out  GXt_char3) ;
				lblTxtmsg_Caption = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
			else
			{
				AV83isFiltroErrado = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
			}
		}
	}
}
