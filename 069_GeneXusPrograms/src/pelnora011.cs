/*
 * Server-side event logic for a web panel that lists rows in a paged grid, checks the user's
 * permissions and can start an add flow. E191V2 is the start event: it resolves an object name,
 * gets the permission flags, redirects to pelnora004 when viewing is not allowed, builds the title
 * and a breadcrumb saved in the web session, and sets the default page size to 10. STRUP1V0 runs
 * that start event and, on POST, reads the grid layout and the page-size, page and total fields
 * back from the request. E201V2 rebuilds the page picker, the counts and the navigation buttons on
 * refresh, while E111V2 through E161V2 move the grid. State such as AV29Mostrando2, AV32PagAtual,
 * subGrid1_Rows and the permission flags is shared across these handlers.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Encryption;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Search;
using GeneXus.Programs.dev;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;

namespace GeneXus.Programs
{
	public partial class pelnora011 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs the standalone formulas and the start event first, so the permission flags, title
		/// and breadcrumb exist before any posted values are read. A POST then restores grid and
		/// variable state from the form, and any other request method goes to dynload_actions
		/// instead.
		/// </summary>
		protected void STRUP1V0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is held at 0 while E191V2 runs and is set to 1 as soon as it returns,
			// so it brackets the start event.
			context.wbGlbDoneStart = 0;
			E191V2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read Grid1 Layout from HTTP */
				nRC_GXsfl_17 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_17"), ",", "."), 18, MidpointRounding.ToEven));
				// Math.Round keeps 18 decimal places, so the cast does the truncation toward zero.
				// For example, a posted 2.7 becomes 2. The same pattern applies to every numeric
				// field read here.
				GRID1_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
				GRID1_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
				subGrid1_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_Rows"), ",", "."), 18, MidpointRounding.ToEven));
				// GRID1_Rows is written back as a hidden field, so the next post carries the same
				// page size it just read.
				GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
				/* Read variables values. */
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				// The combo's posted text is parsed with "." as the decimal separator and stored
				// as a short. It is then echoed to the client at up to 3 digits.
				AV29Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV29Mostrando2", StringUtil.LTrimStr( (decimal)(AV29Mostrando2), 3, 0));
				AV30TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
				AssignAttri("", false, "AV30TotalRegistros", AV30TotalRegistros);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				AV32PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
				// The total-pages field must lie between 0 and 9999, the same 4-digit width used
				// when it is echoed back. Outside that range, a bad-number message is queued for
				// vTOTALPAGINAS, focus moves to the field, wbErr is set and the value becomes 0
				// instead of being parsed.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV31TotalPaginas = 0;
					AssignAttri("", false, "AV31TotalPaginas", StringUtil.LTrimStr( (decimal)(AV31TotalPaginas), 4, 0));
				}
				else
				{
					AV31TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV31TotalPaginas", StringUtil.LTrimStr( (decimal)(AV31TotalPaginas), 4, 0));
				}
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event. If returnInSub is set when it returns, GXStart stops there.
		/// </summary>
		protected void GXStart( )
		{
			E191V2 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		/// <summary>
		/// Start routine. It fills the permission flags that E171V2 checks later, the company data
		/// in AV36VariaveisGlobais, the breadcrumb and the initial page size.
		/// </summary>
		protected void E191V2( )
		{
			/* Start Routine */
			returnInSub = false;
			// GXt_char1 serves as the out argument, and its result is copied into
			// AV37ValidaSisObjNome, the name every later permission lookup and message uses.
			GXt_char1 = AV37ValidaSisObjNome;
			new pnuc021(context ).execute(  AV54Pgmname, out  GXt_char1) ;
			AV37ValidaSisObjNome = GXt_char1;
			AssignAttri("", false, "AV37ValidaSisObjNome", AV37ValidaSisObjNome);
			// A signed token of the name, formatted with the "@!" picture, goes out as a hidden
			// field next to the value.
			GxWebStd.gx_hidden_field( context, "gxhash_vVALIDASISOBJNOME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV37ValidaSisObjNome, "@!")), context));
			// The four out values are, in order, the view, add, alter and delete flags. Only the
			// add and alter flags are sent to the client, each with its own signed token.
			new pnuc061(context ).execute(  AV37ValidaSisObjNome, out  AV24ObjUsrConsultar, out  AV23ObjUsrIncluir, out  AV25ObjUsrAlterar, out  AV26ObjUsrExcluir) ;
			AssignAttri("", false, "AV23ObjUsrIncluir", StringUtil.Str( (decimal)(AV23ObjUsrIncluir), 1, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRINCLUIR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23ObjUsrIncluir), "9"), context));
			AssignAttri("", false, "AV25ObjUsrAlterar", StringUtil.Str( (decimal)(AV25ObjUsrAlterar), 1, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25ObjUsrAlterar), "9"), context));
			// If the first lookup grants no view permission, a second source is asked. Only when
			// it also returns 0 is the user sent away to pelnora004 with the object name.
			if ( ( AV24ObjUsrConsultar == 0 ) )
			{
				new pnuc002(context ).execute(  AV37ValidaSisObjNome, out  AV24ObjUsrConsultar, out  AV23ObjUsrIncluir, out  AV25ObjUsrAlterar, out  AV26ObjUsrExcluir) ;
				AssignAttri("", false, "AV23ObjUsrIncluir", StringUtil.Str( (decimal)(AV23ObjUsrIncluir), 1, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRINCLUIR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23ObjUsrIncluir), "9"), context));
				AssignAttri("", false, "AV25ObjUsrAlterar", StringUtil.Str( (decimal)(AV25ObjUsrAlterar), 1, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25ObjUsrAlterar), "9"), context));
				if ( ( AV24ObjUsrConsultar == 0 ) )
				{
					// The redirect parameters are "1" and the trimmed object name, each
					// URL-encoded and joined by a comma. A 6-character checksum is appended, the
					// string is encrypted with the site key, and wjLocDisableFrm is set to 1
					// afterwards.
					GXKey = Crypto.GetSiteKey( );
					GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV37ValidaSisObjNome));
					CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
					context.wjLocDisableFrm = 1;
				}
			}
			// Fills AV36VariaveisGlobais. Its company name feeds the title here, and its company
			// code is used by E171V2.
			new pnuc004(context ).execute(  2, ref  AV36VariaveisGlobais) ;
			// For example, a description "Certificados" with company "X" gives the caption
			// "Certificados de la empresa X".
			lblTxttitulo_Caption = AV55Pgmdesc+" de la empresa "+AV36VariaveisGlobais.gxTpr_Emprazsocial;
			AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
			// Each breadcrumb property change is followed by an ajax assignment, so the client
			// copy of AV20SdtBread matches after every step.
			AV20SdtBread.gxTpr_Nometelaatual = AV55Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
			AV20SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
			AV20SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
			// The company list crumb is added only when the user arrived from PELNORA010; otherwise
			// the trail has just the control panel.
			if ( StringUtil.StrCmp(AV28TelaAnterior, "PELNORA010") == 0 )
			{
				AV20SdtBread.gxTpr_Nometelaanterior2 = "Lista de empresas";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
				AV20SdtBread.gxTpr_Linktelaanterior2 = formatLink("pelnora010.aspx") ;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
			}
			// The breadcrumb is saved to the "Bread" session key as XML only after the optional
			// second crumb has been added, so the stored trail includes it.
			AV21WebSession.Set("Bread", AV20SdtBread.ToXml(false, true, "", ""));
			// The default page size is 10 rows. E201V2 copies it into subGrid1_Rows on refresh,
			// and E111V2 does so when the user changes it.
			AV29Mostrando2 = 10;
			AssignAttri("", false, "AV29Mostrando2", StringUtil.LTrimStr( (decimal)(AV29Mostrando2), 3, 0));
		}

		/// <summary>
		/// Refresh routine. Once gx_refresh_fired is true, later calls return at once, so the
		/// picker and buttons are rebuilt only on the first call.
		/// </summary>
		protected void E201V2( )
		{
			/* Refresh Routine */
			if (gx_refresh_fired)
			{
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			GXt_char1 = AV40auxHTML;
			// pnuc038 is called with an empty argument. Only a non-blank result replaces the
			// message caption; a blank one leaves the current caption as it is.
			new pnuc038(context ).execute(  "", out  GXt_char1) ;
			AV40auxHTML = GXt_char1;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40auxHTML)) )
			{
				lblTxtmensagem_Caption = AV40auxHTML;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			// The chosen page size is applied to the grid before the page count below is read.
			subGrid1_Rows = AV29Mostrando2;
			GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
			// The page picker is emptied and rebuilt on every refresh, so items from a previous
			// page count never remain.
			cmbavPagatual.removeAllItems();
			AV31TotalPaginas = (short)(subGrid1_fnc_Pagecount());
			AssignAttri("", false, "AV31TotalPaginas", StringUtil.LTrimStr( (decimal)(AV31TotalPaginas), 4, 0));
			// There are three cases. With no pages, the picker is disabled and shows "0", and both
			// values become 0. With one page, it is disabled, shows "1", and both values become 1.
			// Otherwise, it is enabled with a window of nearby pages.
			if ( subGrid1_fnc_Pagecount() == 0 )
			{
				cmbavPagatual.Enabled = 0;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				cmbavPagatual.addItem("0", "0", 0);
				AV31TotalPaginas = 0;
				AssignAttri("", false, "AV31TotalPaginas", StringUtil.LTrimStr( (decimal)(AV31TotalPaginas), 4, 0));
				AV32PagAtual = 0;
				AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
			}
			else if ( subGrid1_fnc_Pagecount() == 1 )
			{
				cmbavPagatual.Enabled = 0;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				cmbavPagatual.addItem("1", "1", 0);
				AV32PagAtual = 1;
				AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
				AV31TotalPaginas = 1;
				AssignAttri("", false, "AV31TotalPaginas", StringUtil.LTrimStr( (decimal)(AV31TotalPaginas), 4, 0));
			}
			else
			{
				cmbavPagatual.Enabled = 1;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				// The window runs from current page minus 5 to plus 5, clipped to 1 through the
				// page count. For example, page 3 of 20 loops over -2 to 8 and adds 1 to 8, while
				// page 18 of 20 adds 13 to 20.
				AV33i = (short)(subGrid1_fnc_Currentpage()-5);
				while ( AV33i <= subGrid1_fnc_Currentpage()+5 )
				{
					if ( ( AV33i > 0 ) && ( AV33i <= subGrid1_fnc_Pagecount() ) )
					{
						cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV33i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV33i), 4, 0)), 0);
					}
					AV33i = (short)(AV33i+1);
				}
				AV32PagAtual = (short)(subGrid1_fnc_Currentpage());
				AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
			}
			// The record count is shown as trimmed text of up to 10 digits.
			AV30TotalRegistros = StringUtil.Trim( StringUtil.Str( (decimal)(subGrid1_fnc_Recordcount()), 10, 0));
			AssignAttri("", false, "AV30TotalRegistros", AV30TotalRegistros);
			// On page 1, first and previous are inactive, and next and last are active only when
			// there is more than one page. On the last page, first and previous are active and
			// next and last are inactive. On any other page, all four are active. Each change sets
			// both the CSS class and the Enabled flag.
			if ( subGrid1_fnc_Currentpage() == 1 )
			{
				bttBtn_primeiro_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
				bttBtn_primeiro_Enabled = 0;
				AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
				bttBtn_anterior_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
				bttBtn_anterior_Enabled = 0;
				AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
				if ( subGrid1_fnc_Pagecount() > 1 )
				{
					bttBtn_proximo_Class = "paginacao_ativa";
					AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
					bttBtn_proximo_Enabled = 1;
					AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
					bttBtn_ultimo_Class = "paginacao_ativa";
					AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
					bttBtn_ultimo_Enabled = 1;
					AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
				}
				else
				{
					bttBtn_proximo_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
					bttBtn_proximo_Enabled = 0;
					AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
					bttBtn_ultimo_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
					bttBtn_ultimo_Enabled = 0;
					AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
				}
			}
			else if ( subGrid1_fnc_Currentpage() == subGrid1_fnc_Pagecount() )
			{
				bttBtn_primeiro_Class = "paginacao_ativa";
				AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
				bttBtn_primeiro_Enabled = 1;
				AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
				bttBtn_anterior_Class = "paginacao_ativa";
				AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
				bttBtn_anterior_Enabled = 1;
				AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
				bttBtn_proximo_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
				bttBtn_proximo_Enabled = 0;
				AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
				bttBtn_ultimo_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
				bttBtn_ultimo_Enabled = 0;
				AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_primeiro_Class = "paginacao_ativa";
				AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
				bttBtn_primeiro_Enabled = 1;
				AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
				bttBtn_anterior_Class = "paginacao_ativa";
				AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
				bttBtn_anterior_Enabled = 1;
				AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
				bttBtn_proximo_Class = "paginacao_ativa";
				AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
				bttBtn_proximo_Enabled = 1;
				AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
				bttBtn_ultimo_Class = "paginacao_ativa";
				AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
				bttBtn_ultimo_Enabled = 1;
				AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
			}
			// The picker's selection is set to AV32PagAtual, and its item list is sent to the
			// client.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// When the page size changes, the grid first goes back to page 1 and then takes the new
		/// row count, before the ajax refresh is requested.
		/// </summary>
		protected void E111V2( )
		{
			/* Mostrando2_Controlvaluechanged Routine */
			returnInSub = false;
			subgrid1_firstpage( ) ;
			subGrid1_Rows = AV29Mostrando2;
			GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Jumps the grid to the page picked in the combo. Unlike the button handlers, this one
		/// neither requests an ajax refresh nor republishes the picker.
		/// </summary>
		protected void E121V2( )
		{
			/* Pagatual_Controlvaluechanged Routine */
			returnInSub = false;
			subgrid1_gotopage( AV32PagAtual) ;
		}

		/// <summary>
		/// The four button handlers share one pattern: move the grid, request an ajax refresh, then
		/// republish the picker with AV32PagAtual as its selection.
		/// </summary>
		protected void E131V2( )
		{
			/* 'Btn_primeiro' Routine */
			returnInSub = false;
			subgrid1_firstpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		protected void E141V2( )
		{
			/* 'Btn_anterior' Routine */
			returnInSub = false;
			subgrid1_previouspage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		protected void E151V2( )
		{
			/* 'Btn_proximo' Routine */
			returnInSub = false;
			subgrid1_nextpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		protected void E161V2( )
		{
			/* 'Btn_ultimo' Routine */
			returnInSub = false;
			subgrid1_lastpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Starts the add flow only when the add flag from E191V2 is non-zero. Before the redirect,
		/// pnuc052 is called with 0, a start message, the program name and the company code.
		/// </summary>
		protected void E171V2( )
		{
			/* Btn_adicionar_windows_Click Routine */
			returnInSub = false;
			if ( ( AV23ObjUsrIncluir != 0 ) )
			{
				new pnuc052(context ).execute(  0,  "Inicio del proceso de registro del nuevo certificado.",  AV54Pgmname,  AV36VariaveisGlobais.gxTpr_Codigoempresa) ;
				GXKey = Crypto.GetSiteKey( );
				// Passes A156EmpRuc, the company code at up to 10 digits, and "S", encoded and
				// encrypted the same way as the pelnora004 redirect.
				GXEncryptionTmp = "pelnora012.aspx"+UrlEncode(StringUtil.RTrim(A156EmpRuc)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV36VariaveisGlobais.gxTpr_Codigoempresa),10,0)) + "," + UrlEncode(StringUtil.RTrim("S"));
				CallWebObject(formatLink("pelnora012.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			else
			{
				// Without the add permission, pnuc037 builds the message from a fixed text, the
				// value 3 and the object name. Its result is shown in the message label, and no
				// redirect happens.
				GXt_char1 = "";
				new pnuc037(context ).execute(  "Ud. no posee los permisos necesarios para ejecutar esta acción.",  3,  "Es necesario permiso para agregar el objeto \""+AV37ValidaSisObjNome+"\"", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
		}
	}

}
