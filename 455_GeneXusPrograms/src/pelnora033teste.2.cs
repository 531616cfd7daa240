/*
 * Builds and handles a filter screen for documents, then hands the chosen filters to a results
 * page through the web session. GXStart runs E11E02. E11E02 loads the global settings, resolves
 * the object name and its permissions, and hides or shows controls depending on the Isdorraviaweb
 * flag. It also loads the PDE suggestion script through S112, sets table visibility through S122,
 * and injects the script that shows and hides the advanced filters. GXEnter runs E14E02, which
 * turns the period choice into a start and end date, validates a custom range, and, if valid,
 * calls S132 and redirects. Nearly every variable or control change is followed by an
 * ajax_rsp_assign call, so the Ajax response carries the new value; returnInSub is checked after
 * each subroutine so a routine that sets it stops the calling event.
 */
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Application;
using GeneXus.Db.ImportExport;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Metadata;
using System.Security;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class pelnora033teste : GXDataArea, IRequiresSessionState
   {
		/// <summary>
		/// Start entry point: runs the start event and stops at once if a subroutine set
		/// returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			E11E02 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event; pnuc004 must run first because AV37VariaveisGlobais supplies the company
		/// code and the Isdorraviaweb flag that every later branch here and in S112 depends on.
		/// </summary>
		protected void E11E02( )
		{
			// Registers suggest.js on the page; the script that S112 writes calls Suggest.Local.
			Form.Jscriptsrc.Add(".\\js\\suggest.js");
			// pnuc004 fills AV37VariaveisGlobais by ref.
			new GeneXus.Programs.pnuc004(context ).execute( 2, ref  AV37VariaveisGlobais) ;
			AV53EmpCodigo = AV37VariaveisGlobais.gxTpr_Codigoempresa;
			// Numbers sent to the client are formatted with Str to 10 digits and 0 decimals, then
			// left-trimmed, so a company code of 7 is sent as "7".
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53EmpCodigo), 10, 0)));
			// In web mode the object name comes from pnuc115, the date-type filter is forced to 1,
			// and its combo is restyled as read-only.
			if ( AV37VariaveisGlobais.gxTpr_Isdorraviaweb )
			{
				GXt_char1 = AV19SisObjNome;
				new GeneXus.Programs.pnuc115(context ).execute( out  GXt_char1) ;
				AV19SisObjNome = GXt_char1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19SisObjNome", AV19SisObjNome);
				AV45FilDatEmiAss = 1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45FilDatEmiAss", StringUtil.Str( (decimal)(AV45FilDatEmiAss), 1, 0));
				cmbavFildatemiass_Class = "ReadonlyDetalhes";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavFildatemiass_Internalname, "Class", cmbavFildatemiass_Class);
			}
			else
			{
				GXt_char1 = AV19SisObjNome;
				// Outside web mode the object name is resolved from this program's name through
				// pnuc021.
				new GeneXus.Programs.pnuc021(context ).execute( AV72Pgmname, out  GXt_char1) ;
				AV19SisObjNome = GXt_char1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19SisObjNome", AV19SisObjNome);
			}
			// pnuc002 returns four permission flags for the resolved name; each is sent as a
			// one-digit string, and only the consult flag is checked below.
			new GeneXus.Programs.pnuc002(context ).execute(  AV19SisObjNome, out  AV14ObjUsrConsultar, out  AV16ObjUsrIncluir, out  AV13ObjUsrAlterar, out  AV15ObjUsrExcluir) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19SisObjNome", AV19SisObjNome);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14ObjUsrConsultar", StringUtil.Str( (decimal)(AV14ObjUsrConsultar), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16ObjUsrIncluir", StringUtil.Str( (decimal)(AV16ObjUsrIncluir), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13ObjUsrAlterar", StringUtil.Str( (decimal)(AV13ObjUsrAlterar), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15ObjUsrExcluir", StringUtil.Str( (decimal)(AV15ObjUsrExcluir), 1, 0));
			// A user without consult permission is sent to pelnora004 with the encrypted object name.
			// The checksum is appended before encryption with the site key. Setting wjLoc only
			// schedules the redirect, so the rest of this event still runs.
			if ( 0 == AV14ObjUsrConsultar )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(""+1) + "," + UrlEncode(StringUtil.RTrim(AV19SisObjNome));
				 context.wjLoc = formatLink("pelnora004.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				 context.wjLocDisableFrm = 1;
			}
			// Clears the message label so no text from earlier validation is shown.
			lblTxtmensagem_Caption = "";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
			if ( ! AV37VariaveisGlobais.gxTpr_Isdorraviaweb )
			{
				// pnuc260 decides from the company's RUC whether reference numbers apply; when it
				// returns false, both the reference field and its label are hidden.
				GXt_boolean2 = AV57isValidaNumRef;
				new GeneXus.Programs.pnuc260(context ).execute( AV37VariaveisGlobais.gxTpr_Rucempresa, out  GXt_boolean2) ;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37VariaveisGlobais", AV37VariaveisGlobais);
				AV57isValidaNumRef = GXt_boolean2;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57isValidaNumRef", AV57isValidaNumRef);
				if ( ! AV57isValidaNumRef )
				{
					edtavCfenumreferencia_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfenumreferencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfenumreferencia_Visible), 5, 0)));
					lblTxbnroreferencia_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbnroreferencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbnroreferencia_Visible), 5, 0)));
				}
				/* Execute user subroutine: S112 */
				S112 ();
				if (returnInSub) return;
			}
			else
			{
				// Web mode hides the PDE filter table, empties and hides the dynamic script label,
				// and hides the PDE, reference and document-number controls.
				tblTblfiltrospde_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblfiltrospde_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblfiltrospde_Visible), 5, 0)));
				lblTxbjavascriptdinamico_Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbjavascriptdinamico_Internalname, "Caption", lblTxbjavascriptdinamico_Caption);
				lblTxbjavascriptdinamico_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbjavascriptdinamico_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbjavascriptdinamico_Visible), 5, 0)));
				lblTxbnumpde_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbnumpde_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbnumpde_Visible), 5, 0)));
				edtavCfenumreferencia_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfenumreferencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfenumreferencia_Visible), 5, 0)));
				lblTxbnroreferencia_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbnroreferencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbnroreferencia_Visible), 5, 0)));
				lblTxbnrodocumento_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbnrodocumento_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbnrodocumento_Visible), 5, 0)));
				edtavCfercpnrodocumento_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfercpnrodocumento_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfercpnrodocumento_Visible), 5, 0)));
			}
			/* Execute user subroutine: S122 */
			S122 ();
			if (returnInSub) return;
			// Saves the breadcrumb, with this screen's description as its current name, to the
			// session as XML under "Bread".
			AV17SDTBRead.gxTpr_Nometelaatual = AV73Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17SDTBRead", AV17SDTBRead);
			AV38WebSession.Set("Bread", AV17SDTBRead.ToXml(false, true, "SDTBread", "KB_DorraViaUY"));
			// Period 1 is the default; E14E02 turns it into the last seven days.
			AV12FiltroData = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12FiltroData", StringUtil.Str( (decimal)(AV12FiltroData), 1, 0));
			// These two texts are both the button's labels and the values the toggle script
			// compares against innerHTML, so they are built from the same variables to stay
			// identical.
			AV68auxTxt = "ct_Filtros avançados (Mostrar) »";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68auxTxt", AV68auxTxt);
			AV69auxTxt2 = "ct_Filtros avançados (Ocultar) »";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69auxTxt2", AV69auxTxt2);
			// On document ready the script hides DIVCONTEUDO; each click on BTNMOSTRARESCONDER
			// slides it open or closed and then swaps the button text between the two labels. It
			// uses the jQuery $ function.
			lblTxtjs_Caption = "<script type=\"text/javascript\"> $(document).ready(function (e) { $(\"#DIVCONTEUDO\").hide(); $(\"#BTNMOSTRARESCONDER\").click(function (e) { $(\"#DIVCONTEUDO\").slideToggle(\"fast\", function switchText() { var x = document.getElementById(\"BTNMOSTRARESCONDER\"); if (x.innerHTML === \""+AV68auxTxt+"\") { x.innerHTML = \""+AV69auxTxt2+"\";} else {x.innerHTML = \""+AV68auxTxt+"\";}}); }); });</script>";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtjs_Internalname, "Caption", lblTxtjs_Caption);
			// The link starts with the "Mostrar" text because the script hides the content on
			// load; the id must match the one the script binds to.
			lblTxtbtn_Caption = "<span class=\"link_mais_filtros\"><a id=\"BTNMOSTRARESCONDER\" class=\"link_mais_filtros\" \">"+AV68auxTxt+"</a></span>";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtbtn_Internalname, "Caption", lblTxtbtn_Caption);
		}

		/// <summary>
		/// Load routine: outside web mode it rebuilds the PDE suggest script through S112, so the
		/// suggestion list is reloaded on each load.
		/// </summary>
		protected void E12E02( )
		{
			/* Load Routine */
			if ( ! AV37VariaveisGlobais.gxTpr_Isdorraviaweb )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Shows tblTable3 only for period 4, the custom range whose dates E14E02 validates; any
		/// other value hides it.
		/// </summary>
		protected void S122( )
		{
			/* 'LOAD DADOS' Routine */
			if ( ( AV12FiltroData == 4 ) )
			{
				tblTable3_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTable3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTable3_Visible), 5, 0)));
			}
			else
			{
				tblTable3_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTable3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTable3_Visible), 5, 0)));
			}
		}

		/// <summary>
		/// Close routine: returns to the caller with no parameters, sets nUserReturn, and sets
		/// returnInSub so any caller that checks the flag stops.
		/// </summary>
		protected void E13E02( )
		{
			/* 'Fechar' Routine */
			context.setWebReturnParms(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
			if (true) return;
		}

		/// <summary>
		/// Enter entry point: runs E14E02 and stops if a subroutine set returnInSub.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E14E02 */
			E14E02 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Turns the period choice into dates relative to Gx_date: 1 gives today minus 7 days to
		/// today, 2 gives today minus 14 days to today, 5 gives today to today, and 4 keeps the
		/// user's dates after validation; any other value leaves the dates as they were. For
		/// example, if today is the 20th, option 1 gives the 13th to the 20th.
		/// </summary>
		protected void E14E02( )
		{
			// The error flag is reset on every Enter, so only this run's validation decides
			// whether the redirect happens.
			AV58isOcorreuErro = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58isOcorreuErro", AV58isOcorreuErro);
			if ( AV12FiltroData == 1 )
			{
				AV11DataIni = DateTimeUtil.DAdd( Gx_date, -(7));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
				AV10DataFim = Gx_date;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
			}
			else if ( AV12FiltroData == 2 )
			{
				AV11DataIni = DateTimeUtil.DAdd( Gx_date, -(14));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
				AV10DataFim = Gx_date;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
			}
			else if ( AV12FiltroData == 5 )
			{
				AV11DataIni = Gx_date;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
				AV10DataFim = Gx_date;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
			}
			else if ( AV12FiltroData == 4 )
			{
				// An empty date (DateTime.MinValue) on either side of a custom range is rejected;
				// pnuc037 formats the message shown in the message label.
				if ( (DateTime.MinValue==AV11DataIni) || (DateTime.MinValue==AV10DataFim) )
				{
					GXt_char1 = "";
					new GeneXus.Programs.pnuc037(context ).execute(  "Informe un período válido de fechas.", 3, "", out  GXt_char1) ;
					lblTxtmensagem_Caption = GXt_char1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
					AV58isOcorreuErro = true;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58isOcorreuErro", AV58isOcorreuErro);
				}
				else if ( AV10DataFim < AV11DataIni )
				{
					GXt_char1 = "";
					new GeneXus.Programs.pnuc037(context ).execute(  "Informe un período válido de fechas.", 3, "", out  GXt_char1) ;
					lblTxtmensagem_Caption = GXt_char1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
					AV58isOcorreuErro = true;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58isOcorreuErro", AV58isOcorreuErro);
				}
				else if ( DateTimeUtil.DDiff( AV10DataFim, AV11DataIni) > 180 )
				{
					GXt_char1 = "";
					new GeneXus.Programs.pnuc037(context ).execute(  "No es permitido filtrar periodos de  fechas mayores de 6 meses.", 3, "", out  GXt_char1) ;
					lblTxtmensagem_Caption = GXt_char1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
					AV58isOcorreuErro = true;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58isOcorreuErro", AV58isOcorreuErro);
				}
			}
			// Only a valid period reaches this point: the filters are stored first, then the
			// origin flag, then the redirect.
			if ( ! AV58isOcorreuErro )
			{
				/* Execute user subroutine: S132 */
				S132 ();
				if (returnInSub) return;
				// Marks in the session that the results page is being opened from this screen.
				AV38WebSession.Set("OrigemPELNORA033", "S");
				// Outside web mode the results open in fenmero, in web mode in hweb006.
				if ( ! AV37VariaveisGlobais.gxTpr_Isdorraviaweb )
				{
					 // Outside web mode the results open in fenmero, in web mode in hweb006; both
					 // redirects disable the form.
					 context.wjLoc = formatLink("fenmero.aspx") ;
					 context.wjLocDisableFrm = 1;
				}
				else
				{
					 context.wjLoc = formatLink("hweb006.aspx") ;
					 context.wjLocDisableFrm = 1;
				}
			}
		}

		/// <summary>
		/// Copies every screen filter into the filter structure and stores it in the session as XML
		/// under "FENMEROFiltros". Text filters are trimmed first.
		/// </summary>
		protected void S132( )
		{
			/* 'SETARVALORESSDTFILTROS' Routine */
			AV18SDTFiltros.gxTpr_Cfenumero = AV5CfeNumero;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfenumerofim = AV6CfeNumeroFim;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfeserie = StringUtil.Trim( AV8CfeSerie);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfetipo = AV9CfeTipo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfercprazsocial = StringUtil.Trim( AV7CFErcpRazSocial);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfercpnrodocumento = StringUtil.Trim( AV59CFERcpNroDocumento);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Dataini = AV11DataIni;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Datafim = AV10DataFim;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			// Isfiltrodata is always set to true, whatever period was chosen.
			AV18SDTFiltros.gxTpr_Isfiltrodata = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Fildatemiass = AV45FilDatEmiAss;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Pdecodigo = AV51PDECodigo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Pdeapodo = AV52PDEApodo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfetotmntpagar = AV48CFETotMntPagar;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfetotmntpagarfinal = AV49CFETotMntPagarFinal;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfetottipmoeda = AV50CFETotTipMoeda;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfenumreferencia = AV56CFENumReferencia;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Statuscfe1 = AV20StatusCFE1;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Statuscfe2 = AV21StatusCFE2;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Statuscfe3 = AV22StatusCFE3;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Statuscfe4 = AV23StatusCFE4;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Statuscfe5 = AV24StatusCFE5;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Statuscfe6 = AV25StatusCFE6;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Statuscfe9 = AV26StatusCFE9;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Necessitainteracao = AV44Filtro_NecessitaInteracao;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfestatusacuseenviado = AV39StatusAcuseEnviado;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfestatusacuserecebidoporreceptor = AV40StatusAcuseRecebidoPorReceptor;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfestatusacuseconfirmado = AV41StatusAcuseConfirmado;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfestatusacuserejeitado = AV42StatusAcuseRejeitado;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfestatusacusenaoenviado = AV43StatusAcuseNaoEnviado;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Cfestatusacusenaoenviadosememail = AV47StatusAcuseNaoEnviadoSemCorreo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			// The ticket, factura, remito and resguardo flags go through Convert.ToBoolean, while
			// the boleta flag and the flags that follow it are assigned as they are.
			AV18SDTFiltros.gxTpr_Tpcomprovanteeticket_tela = Convert.ToBoolean(AV32TpeTicket);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tpcomprovanteefactura_tela = Convert.ToBoolean(AV29TpeFactura);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tpcomprovanteeremito_tela = Convert.ToBoolean(AV30TpeRemito);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela = Convert.ToBoolean(AV31TpeResguardo);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela = AV46TpeBoleta;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tpcomprovantenormal_tela = AV34TpNormal;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela = AV27TpContingencia;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tpcomprovantenotacredito_tela = AV35TpNotaCredito;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tpcomprovantenotadebito_tela = AV36TpNotaDebito;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela = AV33TpExportacion;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela = AV28TpCuentaAjena;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tipintwebservice = AV61TipIntWebService;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tipintcbd = AV64TipIntCBD;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tipintdigitacao = AV65TipIntDigitacao;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tipintemissaooffline = AV66TipIntEmissaoOffline;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			AV18SDTFiltros.gxTpr_Tipintimportado = AV67TipIntImportado;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
			// The filters are serialized with the same ToXml options as the breadcrumb, under the
			// element name SDTFiltros.
			AV38WebSession.Set("FENMEROFiltros", AV18SDTFiltros.ToXml(false, true, "SDTFiltros", "KB_DorraViaUY"));
		}

		/// <summary>
		/// pnuc261 returns the company's PDE list as text, which is pasted unquoted as the third
		/// argument of Suggest.Local, so the list must be valid script for the suggestions to work.
		/// The suggestion box SUGGESTPDE starts hidden and is 400 pixels wide.
		/// </summary>
		protected void S112( )
		{
			/* 'CARREGARDADOSPDE' Routine */
			new GeneXus.Programs.pnuc261(context ).execute( AV53EmpCodigo, out  AV55ListaPDE) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53EmpCodigo), 10, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55ListaPDE", AV55ListaPDE);
			lblTxbjavascriptsuggest_Caption = "<div class=\"suggest_area\" id=\"SUGGESTPDE\" style=\"display: none; width: 400px;\"></div>";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbjavascriptsuggest_Internalname, "Caption", lblTxbjavascriptsuggest_Caption);
			// startSuggest binds the suggestions to the PDE nickname field and is registered for
			// the window load event, with attachEvent as the fallback when addEventListener is
			// missing.
			AV54LongVarchar = "<script>var startSuggest = function(){new Suggest.Local('"+edtavPdeapodo_Internalname+"', 'SUGGESTPDE', "+AV55ListaPDE+", {prefix: false, highlight: true});};window.addEventListener ? window.addEventListener(\"load\", startSuggest, false) : window.attachEvent(\"onload\", startSuggest);";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54LongVarchar", AV54LongVarchar);
			// While the label caption still holds the text TxbJavaScriptDinamico, the script only
			// waits for the load event; any other caption, such as a script from an earlier run of
			// this routine, also makes it call startSuggest at once.
			if ( StringUtil.StrCmp(lblTxbjavascriptdinamico_Caption, "TxbJavaScriptDinamico") != 0 )
			{
				AV54LongVarchar += "startSuggest();";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54LongVarchar", AV54LongVarchar);
			}
			AV54LongVarchar += "</script>";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54LongVarchar", AV54LongVarchar);
			// The finished script becomes the label caption, which is how it reaches the page.
			lblTxbjavascriptdinamico_Caption = AV54LongVarchar;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbjavascriptdinamico_Internalname, "Caption", lblTxbjavascriptdinamico_Caption);
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Dyncallclose routine has no statements, so closing a dynamic call changes nothing on
		/// this screen.
		/// </summary>
		protected void E15E02( )
		{
			/* Dyncallclose Routine */
		}

	}

}
