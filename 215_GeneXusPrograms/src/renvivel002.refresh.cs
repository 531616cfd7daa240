/*
 * Prepares the start-up state of a page that shows one CFE. It collects warning banners into a
 * message label, picks which web component fills the content area, builds the refresh, PDF and XML
 * links, and assembles the HTML of the Actions and Status panel. E12202 works from the CFE record
 * already held in AV62SDTCFE001 and from key page variables: company code, type, series, number
 * and RUC. Each visible change is pushed through AssignProp, AssignAttri or
 * ajax_rsp_assign_sdt_attri so the Ajax response carries it. The panel HTML is built up in
 * AV22HTML and written to one label at the end. Four cursors (0 to 3) are opened and closed inside
 * the method as existence or first-row lookups.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Procedure;
using GeneXus.XtendedProcedure;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	public partial class renvivel002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The start routine ends early only when S112 sets returnInSub. In every other case it
		/// runs to the end and writes the panel label and the combo value.
		/// </summary>
		protected void E12202( )
		{
			/* Start Routine */
			returnInSub = false;
			// pnuc255 returns the DGI status through the GXt_int4 temporary. Later, the value 2
			// adds the maintenance banner and can turn the refresh button inactive.
			GXt_int4 = AV85StatusDGI;
			new GeneXus.Programs.pnuc255(context ).execute( out  GXt_int4) ;
			AV85StatusDGI = GXt_int4;
			// The first three banners are computed with an out argument, so pnuc037 cannot read
			// the text passed in. Each matching banner replaces AV60MsgFixaHTML, and the last one
			// that applies is the one kept. For example, a CFE waiting for import that was also
			// not found shows only the not-found banner.
			if ( StringUtil.StrCmp(AV62SDTCFE001.gxTpr_Cfeimportarcbd, "S") == 0 )
			{
				GXt_char1 = AV60MsgFixaHTML;
				// pnuc037 receives a title, a level (2 here, 4 for the DGI notice below) and a
				// detail text, and returns the text that goes into the message label.
				new GeneXus.Programs.pnuc037(context ).execute(  "Este CFE está esperando el proceso de importación del CBD",  2,  "Los datos exhibidos aquí pueden estar desactualizados hasta la ejecución del proceso de importación", out  GXt_char1) ;
				AV60MsgFixaHTML = GXt_char1;
			}
			else
			{
				AV60MsgFixaHTML = "";
			}
			// The detail names the RUC, the type description taken from the gxdomaintpcomprovante
			// domain, the series and the number. The number is written by Str with width 7 and
			// then trimmed, so 123 becomes "123".
			if ( ! AV70isEncontrouCFE )
			{
				GXt_char1 = AV60MsgFixaHTML;
				new GeneXus.Programs.pnuc037(context ).execute(  "Los datos no coinciden con ninguno CFE del sistema.",  2,  "RUT del Emisor: "+AV31EmpRuc+", Tipo: "+gxdomaintpcomprovante.getDescription(context,AV10CFEtipo)+", Serie: "+AV9CFESerie+", Numero: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV8CFENumero), 7, 0)), out  GXt_char1) ;
				AV60MsgFixaHTML = GXt_char1;
			}
			// This banner needs both conditions: origin 1 together with status 9. Any other status
			// from origin 1 adds nothing here.
			if ( AV62SDTCFE001.gxTpr_Cfeorigem == 1 )
			{
				if ( AV62SDTCFE001.gxTpr_Cfestatus == 9 )
				{
					GXt_char1 = AV60MsgFixaHTML;
					new GeneXus.Programs.pnuc037(context ).execute(  "No es posible acceder a una CFE cuyo origen sea Web Service y cuyo estado sea \"En digitación\".",  2,  "", out  GXt_char1) ;
					AV60MsgFixaHTML = GXt_char1;
				}
			}
			// This is the only place the caption is replaced. The pnuc038 text and the DGI notice
			// after it are appended with +=, so they follow whatever banner was chosen above.
			lblTxtmensagem_Caption = AV60MsgFixaHTML;
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			GXt_char1 = AV48auxHTML;
			// pnuc038 is called with an empty argument. Its result is appended only if it is not
			// blank after right-trimming, so an all-space result leaves the caption unchanged.
			new GeneXus.Programs.pnuc038(context ).execute(  "", out  GXt_char1) ;
			AV48auxHTML = GXt_char1;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48auxHTML)) )
			{
				lblTxtmensagem_Caption += AV48auxHTML;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			// The maintenance notice is appended last, after every other banner. It is not tied to
			// the CFE status.
			if ( AV85StatusDGI == 2 )
			{
				GXt_char1 = "";
				new GeneXus.Programs.pnuc037(context ).execute(  "¡DGI en mantenimiento! Todas las opciones y tareas de comunicación con DGI fueron inactivadas automáticamente. Los CFEs no se cambiarán de estado hasta que los servicios sean normalizados.",  4,  "", out  GXt_char1) ;
				lblTxtmensagem_Caption += GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			// The status is copied from the record, sent to the client, and signed into the
			// gxhash_vCFESTATUS hidden field. The token is built from the Z9-formatted value, so 5
			// is formatted as " 5".
			AV23CFEStatus = AV62SDTCFE001.gxTpr_Cfestatus;
			AssignAttri("", false, "AV23CFEStatus", StringUtil.LTrimStr( (decimal)(AV23CFEStatus), 2, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vCFESTATUS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23CFEStatus), "Z9"), context));
			// The acuse status, origin and signature timestamp are taken once from the record. The
			// button rules and the status timeline below read these copies.
			AV29CFEStatusAcuse = AV62SDTCFE001.gxTpr_Cfestatusacuse;
			AV40CFEOrigem = AV62SDTCFE001.gxTpr_Cfeorigem;
			AV47CFEDatHorAssinatura = AV62SDTCFE001.gxTpr_Cfedathorassinatura;
			// Component selection only happens while the General tab caption is still the plain
			// text "General", which is its value before the first formatting. S112 decides whether
			// the Responses tab (RENVIVEL025) or General (RENVIVEL003) is loaded, and it can end this
			// event early through returnInSub.
			if ( StringUtil.StrCmp(lblTxbgeral_Caption, "General") == 0 )
			{
				/* Execute user subroutine: 'CARREGAESTOURO' */
				S112 ();
				if (returnInSub) return;
				// Both branches follow the same steps. They mark the chosen tab caption active
				// through the AV59BtnLadoEsqBaseHTML template, create the component only if
				// another one is loaded, and flag it as just created when it differs from
				// OldWebcomp1. Then they prepare and bind it.
				if ( AV35isExibirRetornos )
				{
					lblTxbretornos_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Respuestas", "ativo", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbretornos_Internalname, "Caption", lblTxbretornos_Caption, true);
					// Both names are lower-cased before comparing, so a stored "renvivel025" still
					// counts as loaded and the component is not recreated.
					if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL025")) != 0 )
					{
						WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel025", new Object[] {context} );
						WebComp_Webcomp1.ComponentInit();
						WebComp_Webcomp1.Name = "RENVIVEL025";
						WebComp_Webcomp1_Component = "RENVIVEL025";
					}
					// OldWebcomp1 holds the component name from before this event. A change of
					// name marks the component as just created.
					if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
					{
						WebComp_Webcomp1.setjustcreated();
					}
					// The length test skips prepare and bind when no component name is set. After
					// the block above, the name is always set on this path.
					if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
					{
						// componentprepare gets the control prefix W0045, an empty string and the
						// CFE record. componentbind then runs with an empty string.
						WebComp_Webcomp1.componentprepare(new Object[] {(string)"W0045",(string)"",(SdtSDTCFE001)AV62SDTCFE001});
						WebComp_Webcomp1.componentbind(new Object[] {(string)""});
					}
				}
				else
				{
					lblTxbgeral_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "General", "ativo", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbgeral_Internalname, "Caption", lblTxbgeral_Caption, true);
					if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL003")) != 0 )
					{
						WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel003", new Object[] {context} );
						WebComp_Webcomp1.ComponentInit();
						WebComp_Webcomp1.Name = "RENVIVEL003";
						WebComp_Webcomp1_Component = "RENVIVEL003";
					}
					if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
					{
						WebComp_Webcomp1.setjustcreated();
					}
					if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
					{
						WebComp_Webcomp1.componentprepare(new Object[] {(string)"W0045",(string)"",(SdtSDTCFE001)AV62SDTCFE001});
						WebComp_Webcomp1.componentbind(new Object[] {(string)""});
					}
				}
			}
			// The label is shown only for remitos. Both branches send the new Visible value so the
			// client is updated either way.
			if ( AV84isRemito )
			{
				lblTxbproprietario_Visible = 1;
				AssignProp("", false, lblTxbproprietario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbproprietario_Visible), 5, 0), true);
			}
			else
			{
				lblTxbproprietario_Visible = 0;
				AssignProp("", false, lblTxbproprietario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbproprietario_Visible), 5, 0), true);
			}
			// All three links start empty. An empty link later renders its button as inactive, so
			// each stays empty unless a status check below fills it.
			AV45LinkAtualizar = "";
			AV25LinkPDF = "";
			AV26LinkXML = "";
			AV113isAnuladoE06 = false;
			// Cursor 0 runs only for status 6 and works as an existence test. The loop copies the
			// first row, sets the flag and breaks. A status of 101 means no row, so
			// AV113isAnuladoE06 becomes true only if some row matches company, type, series and
			// number.
			if ( AV23CFEStatus == 6 )
			{
				/* Using cursor H00202 */
				pr_default.execute(0, new Object[] {AV11EmpCodigo, AV10CFEtipo, AV9CFESerie, AV8CFENumero});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1158CFERetRchMotivo = H00202_A1158CFERetRchMotivo[0];
					n1158CFERetRchMotivo = H00202_n1158CFERetRchMotivo[0];
					A28CFENumero = H00202_A28CFENumero[0];
					A27CFESerie = H00202_A27CFESerie[0];
					A26CFEtipo = H00202_A26CFEtipo[0];
					A1EmpCodigo = H00202_A1EmpCodigo[0];
					n1EmpCodigo = H00202_n1EmpCodigo[0];
					AV113isAnuladoE06 = true;
					break;
				}
				pr_default.close(0);
			}
			// A match in cursor 0 is the only way a status-6 CFE gets a refresh link.
			if ( AV113isAnuladoE06 )
			{
				AV45LinkAtualizar = "javascript:f5()";
			}
			// For statuses 1, 2, 4 and 5 the refresh link is set, except for 5, which clears it.
			// For example, status 4 gets refresh, PDF and XML links. Status 1 gets only refresh.
			// Status 5 gets PDF and XML but no refresh.
			if ( ( AV23CFEStatus == 4 ) || ( AV23CFEStatus == 5 ) || ( AV23CFEStatus == 2 ) || ( AV23CFEStatus == 1 ) )
			{
				if ( AV23CFEStatus != 5 )
				{
					AV45LinkAtualizar = "javascript:f5()";
				}
				else
				{
					AV45LinkAtualizar = "";
				}
				// The PDF and XML links are built only for statuses 2, 4 and 5 within this group.
				if ( AV23CFEStatus != 1 )
				{
					// The keys object names the table to read: "web1" with RUC-based keys when
					// Isdorraviaweb is set, otherwise "cfe1" with type, series and number. Both
					// carry the company code set here.
					AV81SDTChavesTabela.gxTpr_Empcodigo = AV11EmpCodigo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81SDTChavesTabela", AV81SDTChavesTabela);
					if ( AV24VariaveisGlobais.gxTpr_Isdorraviaweb )
					{
						AV81SDTChavesTabela.gxTpr_Tabela = "web1";
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81SDTChavesTabela", AV81SDTChavesTabela);
						AV81SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webempruc = AV31EmpRuc;
						AV81SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfetipo = AV10CFEtipo;
						AV81SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfeserie = AV9CFESerie;
						AV81SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfenumero = AV8CFENumero;
					}
					else
					{
						AV81SDTChavesTabela.gxTpr_Tabela = "cfe1";
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81SDTChavesTabela", AV81SDTChavesTabela);
						AV81SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV10CFEtipo;
						AV81SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV9CFESerie;
						AV81SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV8CFENumero;
					}
					// Each link is built the same way. The page name is followed by URL-encoded
					// parameters, a CheckSum of that string (argument 6) is appended, and the
					// whole is encrypted with the site key by UriEncrypt64. renvivel016 receives
					// the keys object as JSON.
					GXKey = Crypto.GetSiteKey( );
					GXEncryptionTmp = "renvivel016.aspx"+UrlEncode(StringUtil.RTrim(((GxUserType)AV81SDTChavesTabela).ToJSonString(false, true)));
					AV25LinkPDF = formatLink("renvivel016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
					GXKey = Crypto.GetSiteKey( );
					// renvivel022 receives four comma-separated values: the company code with up
					// to 10 digits, the type with 3, the series right-trimmed, and the number with
					// 7. Each number is left-trimmed, so type 111 becomes "111".
					GXEncryptionTmp = "renvivel022.aspx"+UrlEncode(StringUtil.LTrimStr(AV11EmpCodigo,10,0))+","+UrlEncode(StringUtil.LTrimStr(AV10CFEtipo,3,0))+","+UrlEncode(StringUtil.RTrim(AV9CFESerie))+","+UrlEncode(StringUtil.LTrimStr(AV8CFENumero,7,0));
					AV26LinkXML = formatLink("renvivel022.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
				}
			}
			// %1 is the href, %2 the icon class suffix and %3 the label, and the trailing empty
			// strings fill unused slots. For example, ("javascript:anular();", "block-h", "Anular
			// CFE") gives <a class="ico ico-block-h icon-link-sm bcontexto"
			// href="javascript:anular();"><span>Anular CFE</span></a>.
			AV50BtnModeloHTML = "<a class=\"ico ico-%2 icon-link-sm bcontexto\" href=\"%1\"><span>%3</span></a>";
			AV22HTML = "";
			// Two divs are opened here. The actions div closes after the last button, and the
			// outer actions-status div closes only after the status timeline.
			AV22HTML += "<div class=\"actions-status\"><div class=\"title\">Acciones</div><div class=\"actions\">";
			// The edit button appears only when every condition holds: not Isdorraviaweb, access
			// to data entry, status 3, origin 3, pnuc132 true for the type, and no company status
			// error. When any condition fails, no edit button is rendered at all, not even an
			// inactive one.
			if ( ! AV24VariaveisGlobais.gxTpr_Isdorraviaweb && ( AV73TemAcesso_Digitacao != 0 ) && ( AV23CFEStatus == 3 ) && ( AV40CFEOrigem == 3 ) && new GeneXus.Programs.pnuc132(context).executeUdp(  AV10CFEtipo) && ( 0 == AV79ErroStatusEmpresa ) )
			{
				// pdig039 runs with the CFE keys before the data-entry record is filled and the
				// session entries are written.
				new GeneXus.Programs.pdig039(context ).execute(  AV11EmpCodigo,  AV10CFEtipo,  AV9CFESerie,  AV8CFENumero) ;
				// Each field assignment is followed by a push of the whole record to the client,
				// so the response carries its latest value.
				AV39SDTDig001Saida.gxTpr_Cfenumero = AV8CFENumero;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTDig001Saida", AV39SDTDig001Saida);
				AV39SDTDig001Saida.gxTpr_Cfeserie = AV9CFESerie;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTDig001Saida", AV39SDTDig001Saida);
				AV39SDTDig001Saida.gxTpr_Cfetipo = AV10CFEtipo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTDig001Saida", AV39SDTDig001Saida);
				AV39SDTDig001Saida.gxTpr_Empcodigo = AV11EmpCodigo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTDig001Saida", AV39SDTDig001Saida);
				AV39SDTDig001Saida.gxTpr_Empruc = AV31EmpRuc;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTDig001Saida", AV39SDTDig001Saida);
				// The hash from pnuc292 is also sent to the client as AV88HashCFE.
				GXt_char1 = AV88HashCFE;
				new GeneXus.Programs.pnuc292(context ).execute( out  GXt_char1) ;
				AV88HashCFE = GXt_char1;
				AssignAttri("", false, "AV88HashCFE", AV88HashCFE);
				// The session keys are suffixed with a hash taken from pnuc292. This keeps edit
				// sessions for different CFEs in the same browser session apart. renvivel031 receives
				// only the hash and reads the data-entry record back from the session.
				AV89sessionIsDigitando = "isDigitando"+AV88HashCFE;
				AV28WebSession.Set(AV89sessionIsDigitando, "true");
				AV87SessionDig001Saida = "Digitacao_SDTDig001Saida_"+AV88HashCFE;
				// The data-entry record is stored in the session as XML under the hash-suffixed
				// key, next to the isDigitando flag.
				AV28WebSession.Set(AV87SessionDig001Saida, AV39SDTDig001Saida.ToXml(false, true, "", ""));
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "renvivel031.aspx"+UrlEncode(StringUtil.RTrim(AV88HashCFE));
				// Apart from the page name, the edit link carries only the hash, encrypted like
				// the other links.
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, formatLink("renvivel031.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) , "pencil", "Editar CFE", "", "", "", "", "", "");
			}
			// With Isdorraviaweb set, neither the cancel button nor the refresh button is
			// rendered, not even as inactive.
			if ( ! AV24VariaveisGlobais.gxTpr_Isdorraviaweb )
			{
				// The cancel button is inactive for statuses 2, 4, 5 and 6 or when there is a
				// company status error. Among the remaining statuses, only status 9 from origin 1
				// is also shown as inactive.
				if ( ( AV23CFEStatus != 5 ) && ( AV23CFEStatus != 4 ) && ( AV23CFEStatus != 6 ) && ( AV23CFEStatus != 2 ) && ( 0 == AV79ErroStatusEmpresa ) )
				{
					if ( ( AV23CFEStatus == 9 ) && ( AV40CFEOrigem == 1 ) )
					{
						AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "block-h inactive", "Anular CFE no disponible", "", "", "", "", "", "");
					}
					else
					{
						AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:anular();", "block-h", "Anular CFE", "", "", "", "", "", "");
					}
				}
				else
				{
					AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "block-h inactive", "Anular CFE no disponible", "", "", "", "", "", "");
				}
				// Refresh needs a link and no company status error. pnuc308 then selects the cloud
				// rules, where user type "A" is exempt from the maintenance block. For example,
				// user "A" with DGI status 2 and CFE status 4 gets an active button in cloud mode
				// and an inactive one otherwise.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45LinkAtualizar)) && ( 0 == AV79ErroStatusEmpresa ) )
				{
					GXt_boolean9 = AV90isNuvem;
					new GeneXus.Programs.pnuc308(context ).execute( out  GXt_boolean9) ;
					AV90isNuvem = GXt_boolean9;
					if ( AV90isNuvem )
					{
						// Status 1 is never blocked by maintenance, in either mode.
						if ( ( StringUtil.StrCmp(AV24VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 ) && ( AV85StatusDGI == 2 ) && ( AV23CFEStatus != 1 ) )
						{
							AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "refresh inactive", "DGI en mantenimiento. Intente más tarde.", "", "", "", "", "", "");
						}
						else
						{
							AV22HTML += StringUtil.Format( AV50BtnModeloHTML, AV45LinkAtualizar, "refresh", "Actualizar estado", "", "", "", "", "", "");
						}
					}
					else
					{
						if ( ( AV85StatusDGI == 2 ) && ( AV23CFEStatus != 1 ) )
						{
							AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "refresh inactive", "DGI en mantenimiento. Intente más tarde.", "", "", "", "", "", "");
						}
						else
						{
							AV22HTML += StringUtil.Format( AV50BtnModeloHTML, AV45LinkAtualizar, "refresh", "Actualizar estado", "", "", "", "", "", "");
						}
					}
				}
				else
				{
					AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "refresh inactive", "Actualizar estado no disponible", "", "", "", "", "", "");
				}
			}
			// The PDF link needs a link and no contingency. The added '" target="_blank' closes
			// the href attribute and adds a target, so the PDF opens in a new window.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25LinkPDF)) && ! AV46isContingencia )
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, AV25LinkPDF+"\" target=\"_blank", "print", "Imprimir", "", "", "", "", "", "");
			}
			else
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "print inactive", "Imprimir no disponible", "", "", "", "", "", "");
			}
			// Download depends only on the XML link, which exists just for statuses 2, 4 and 5.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26LinkXML)) )
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, AV26LinkXML, "download", "Descargar documento", "", "", "", "", "", "");
			}
			else
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "download inactive", "Descargar documento no disponible", "", "", "", "", "", "");
			}
			// The e-mail resend is offered for 2, 4 and 5 (sends the XML) and for 6 (sends the
			// cancellation acuse). It is omitted entirely under Isdorraviaweb.
			if ( ! AV24VariaveisGlobais.gxTpr_Isdorraviaweb )
			{
				if ( ( AV23CFEStatus == 5 ) || ( AV23CFEStatus == 2 ) || ( AV23CFEStatus == 4 ) )
				{
					AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:reenviar_email();", "envelope", "Reenviar XML al receptor", "", "", "", "", "", "");
				}
				else
				{
					if ( AV23CFEStatus == 6 )
					{
						AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:reenviar_email();", "envelope", "Reenviar Acuse de Anulación", "", "", "", "", "", "");
					}
					else
					{
						AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "envelope inactive", "Reenviar e-mail no disponible", "", "", "", "", "", "");
					}
				}
			}
			// The electronic receipt is offered only for types 101 and 111 in statuses 2, 4 or 5.
			// For example, type 101 with status 3 shows the inactive button.
			if ( ( ( AV10CFEtipo == 101 ) || ( AV10CFEtipo == 111 ) ) && ( ( AV23CFEStatus == 2 ) || ( AV23CFEStatus == 4 ) || ( AV23CFEStatus == 5 ) ) )
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:gerar_receletronico();", "file-arrow-right-o", "Generar Recibo Electrónico", "", "", "", "", "", "");
			}
			else
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "file-arrow-right-o inactive", "Recibo Electrónico no disponible", "", "", "", "", "", "");
			}
			// The && short-circuits, so pcfe175 is called only when AV114cfeCobranzaPropia is 1.
			if ( ( AV114cfeCobranzaPropia == 1 ) && new GeneXus.Programs.pcfe175(context).executeUdp(  AV11EmpCodigo,  AV10CFEtipo,  AV9CFESerie,  AV8CFENumero) )
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:regerarRecibo();", "file-arrow-left-o", "Regenerar Recibo Electrónico", "", "", "", "", "", "");
			}
			else
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "file-arrow-left-o inactive", "Regenerar Recibo Electrónico no disponible", "", "", "", "", "", "");
			}
			if ( ( AV23CFEStatus == 4 ) || ( AV23CFEStatus == 5 ) || ( AV23CFEStatus == 2 ) )
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:duplicarCFE();", "documents", "Duplicar CFE", "", "", "", "", "", "");
			}
			else
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "documents inactive", "Duplicar CFE no disponible", "", "", "", "", "", "");
			}
			// The credit note and the debit note below use the same rule. Both are inactive when
			// the type is outside 101, 111, 121, 131, 141 and 151, or when the status is not 2, 4
			// or 5. For example, type 121 with status 4 gives active buttons, and type 181 gives
			// inactive ones.
			if ( ( ( AV10CFEtipo != 101 ) && ( AV10CFEtipo != 111 ) && ( AV10CFEtipo != 151 ) && ( AV10CFEtipo != 141 ) && ( AV10CFEtipo != 131 ) && ( AV10CFEtipo != 121 ) ) || ( ( AV23CFEStatus != 2 ) && ( AV23CFEStatus != 4 ) && ( AV23CFEStatus != 5 ) ) )
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "mob-credito inactive", "Nota de Crédito no disponible", "", "", "", "", "", "");
			}
			else
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:NotaCredito();", "mob-credito", "Nota de Crédito", "", "", "", "", "", "");
			}
			if ( ( ( AV10CFEtipo != 101 ) && ( AV10CFEtipo != 111 ) && ( AV10CFEtipo != 151 ) && ( AV10CFEtipo != 141 ) && ( AV10CFEtipo != 131 ) && ( AV10CFEtipo != 121 ) ) || ( ( AV23CFEStatus != 2 ) && ( AV23CFEStatus != 4 ) && ( AV23CFEStatus != 5 ) ) )
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "mob-debito inactive", "Nota de Débito no disponible", "", "", "", "", "", "");
			}
			else
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:NotaDebito();", "mob-debito", "Nota de Débito", "", "", "", "", "", "");
			}
			// Cursor 1 uses the same first-row-and-break test as cursor 0. Here the company code
			// comes from the CFE record instead of AV11EmpCodigo, and the cursor runs for every
			// status.
			AV117isRechazadoMontoNaoHabitual = false;
			/* Using cursor H00203 */
			pr_default.execute(1, new Object[] {AV62SDTCFE001.gxTpr_Empcodigo, AV10CFEtipo, AV9CFESerie, AV8CFENumero});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1158CFERetRchMotivo = H00203_A1158CFERetRchMotivo[0];
				n1158CFERetRchMotivo = H00203_n1158CFERetRchMotivo[0];
				A28CFENumero = H00203_A28CFENumero[0];
				A27CFESerie = H00203_A27CFESerie[0];
				A26CFEtipo = H00203_A26CFEtipo[0];
				A1EmpCodigo = H00203_A1EmpCodigo[0];
				n1EmpCodigo = H00203_n1EmpCodigo[0];
				AV117isRechazadoMontoNaoHabitual = true;
				break;
			}
			pr_default.close(1);
			// The state-change button needs user type "A" or "P", a record status of 3, 8 or 6,
			// and a row from cursor 1. All three must hold.
			if ( ( StringUtil.StrCmp(AV24VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 || StringUtil.StrCmp(AV24VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) && ( ( AV62SDTCFE001.gxTpr_Cfestatus == 3 ) || ( AV62SDTCFE001.gxTpr_Cfestatus == 8 ) || ( AV62SDTCFE001.gxTpr_Cfestatus == 6 ) ) && AV117isRechazadoMontoNaoHabitual )
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:CambiarEstado();", "broom", "Cambiar estado del CFE rechazado por la DGI por montos no habituales", "", "", "", "", "", "");
			}
			else
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "broom inactive", "Cambiar estado del CFE rechazado por la DGI por montos no habituales no disponible", "", "", "", "", "", "");
			}
			// pnuc308 is asked again here because the earlier call runs only inside the refresh
			// branch. This call makes sure AV90isNuvem is set before the interchange rules use it.
			AV123RecWsvURL = "";
			GXt_boolean9 = AV90isNuvem;
			new GeneXus.Programs.pnuc308(context ).execute( out  GXt_boolean9) ;
			AV90isNuvem = GXt_boolean9;
			if ( AV90isNuvem )
			{
				// isAtiva is reset to false and signed before the lookup, then sent and signed
				// again with the value from interfacebd. The client therefore sees the value from
				// the lookup.
				AV125isAtiva = false;
				AssignAttri("", false, "AV125isAtiva", AV125isAtiva);
				GxWebStd.gx_hidden_field( context, "gxhash_vISATIVA", GetSecureSignedToken( "", AV125isAtiva, context));
				GXt_char1 = "";
				GXt_char10 = "";
				new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade(  3,  AV31EmpRuc, out  GXt_char1, out  AV125isAtiva, out  GXt_char10, out  AV126Exception) ;
				AssignAttri("", false, "AV125isAtiva", AV125isAtiva);
				GxWebStd.gx_hidden_field( context, "gxhash_vISATIVA", GetSecureSignedToken( "", AV125isAtiva, context));
				// The receiver is assumed to be an electronic issuer until cursor 2 finds no row
				// for the receiver document number. Cursor 2 reads only its first row, with no
				// loop.
				AV124isReceptorEmissorEletronico = true;
				AssignAttri("", false, "AV124isReceptorEmissorEletronico", AV124isReceptorEmissorEletronico);
				GxWebStd.gx_hidden_field( context, "gxhash_vISRECEPTOREMISSORELETRONICO", GetSecureSignedToken( "", AV124isReceptorEmissorEletronico, context));
				/* Using cursor H00204 */
				pr_default.execute(2, new Object[] {AV62SDTCFE001.gxTpr_Cfercpnrodocumento});
				if ( (pr_default.getStatus(2) != 101) )
				{
					A258RecRUC = H00204_A258RecRUC[0];
					A2316RecWsvURL = H00204_A2316RecWsvURL[0];
					n2316RecWsvURL = H00204_n2316RecWsvURL[0];
					AV123RecWsvURL = A2316RecWsvURL;
				}
				else
				{
					AV124isReceptorEmissorEletronico = false;
					AssignAttri("", false, "AV124isReceptorEmissorEletronico", AV124isReceptorEmissorEletronico);
					GxWebStd.gx_hidden_field( context, "gxhash_vISRECEPTOREMISSORELETRONICO", GetSecureSignedToken( "", AV124isReceptorEmissorEletronico, context));
				}
				pr_default.close(2);
			}
			// The checks run in this order: interchange inactive, receiver not an electronic
			// issuer, receiver without a URL, then pint008 false. Each check is split into a
			// status-6 text (cancellation acuse) and a text for other statuses. Outside cloud mode
			// every check that needs AV90isNuvem fails, so only pint008 decides.
			if ( ! AV125isAtiva && ( AV23CFEStatus == 6 ) && AV90isNuvem )
			{
				AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar Acuse de Anulación vía Intercambio no disponible – Intercambio inactivo", "", "", "", "", "", "");
			}
			else
			{
				if ( ! AV125isAtiva && AV90isNuvem )
				{
					AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar CFE Entre Empresas vía Intercambio no disponible – Intercambio inactivo", "", "", "", "", "", "");
				}
				else
				{
					if ( ! AV124isReceptorEmissorEletronico && ( AV23CFEStatus == 6 ) && AV90isNuvem )
					{
						AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar Acuse de Anulación vía Intercambio no disponible – Receptor no es Emisor Electrónico", "", "", "", "", "", "");
					}
					else
					{
						if ( ! AV124isReceptorEmissorEletronico && AV90isNuvem )
						{
							AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar CFE Entre Empresas vía Intercambio no disponible – Receptor no es Emisor Electrónico", "", "", "", "", "", "");
						}
						else
						{
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV123RecWsvURL)) && ( AV23CFEStatus == 6 ) && AV90isNuvem )
							{
								AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar Acuse de Anulación vía Intercambio no disponible – Receptor sin URL para Intercambio", "", "", "", "", "", "");
							}
							else
							{
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV123RecWsvURL)) && AV90isNuvem )
								{
									AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar CFE Entre Empresas vía Intercambio no disponible – Receptor sin URL para Intercambio", "", "", "", "", "", "");
								}
								else
								{
									if ( ! new GeneXus.Programs.pint008(context).executeUdp(  AV31EmpRuc,  AV62SDTCFE001.gxTpr_Cfercpnrodocumento) && ( AV23CFEStatus == 6 ) )
									{
										AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar Acuse de Anulación vía Intercambio no disponible – Intercambio inactivo", "", "", "", "", "", "");
									}
									else
									{
										if ( ! new GeneXus.Programs.pint008(context).executeUdp(  AV31EmpRuc,  AV62SDTCFE001.gxTpr_Cfercpnrodocumento) )
										{
											AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar CFE Entre Empresas vía Intercambio no disponible – Intercambio inactivo", "", "", "", "", "", "");
										}
										else
										{
											// Once every check passes, status 6 resends the
											// cancellation acuse and any other status resends the
											// CFE between companies.
											if ( AV23CFEStatus == 6 )
											{
												AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:REENVIARACUSEANULACION();", "file-xml", "Reenviar Acuse de Anulación vía Intercambio", "", "", "", "", "", "");
											}
											else
											{
												AV22HTML += StringUtil.Format( AV50BtnModeloHTML, "javascript:REENVIAREEINTERCAMBIO();", "file-xml", "Reenviar CFE Entre Empresas vía Intercambio", "", "", "", "", "", "");
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// The actions div is closed here. The status section opens inside the same outer div.
			AV22HTML += "</div>";
			// Steps that are done get this check icon. Active steps have a check on some paths and
			// not on others.
			AV83HTMLIconCheck = "<i class=\"ico ico-check icon-success icon-statuscfe\"></i>";
			AV22HTML += "<div class=\"title\">Estado</div>";
			AV22HTML += "<div class=\"status_detalhes_2\">";
			// The import step is always shown as done.
			AV22HTML = AV22HTML + "<div class=\"status_ok_1 bcontexto\"><span>Importado en la base de datos</span><span class=\"texto_status\">Importado</span>" + AV83HTMLIconCheck + "</div>";
			// Status 2 is tested before the missing-signature test, so it shows as active even
			// without a signature date. Otherwise, status 1 or a timestamp equal to
			// DateTime.MinValue shows the signing step inactive, and any other status shows it
			// done.
			if ( ( AV23CFEStatus == 3 ) || ( AV23CFEStatus == 8 ) )
			{
				AV22HTML += "<div class=\"status_rejeitado bcontexto\"><span>Rechazado por DorraVia</span><span class=\"texto_status\">Rechazado</span></div>";
			}
			else if ( AV23CFEStatus == 2 )
			{
				AV22HTML = AV22HTML + "<div class=\"status_ativo bcontexto\"><span>Firmado, no enviado para DGI</span><span class=\"texto_status\">Firmado</span>" + AV83HTMLIconCheck + "</div>";
			}
			else if ( ( AV23CFEStatus == 1 ) || ( DateTime.MinValue == AV47CFEDatHorAssinatura ) )
			{
				AV22HTML += "<div class=\"status_inativo_2 bcontexto\"><span>Firmado, no enviado para DGI</span><span class=\"texto_status\">Firmado</span></div>";
			}
			else
			{
				AV22HTML = AV22HTML + "<div class=\"status_ok_2 bcontexto\"><span>Firmado, no enviado para DGI</span><span class=\"texto_status\">Firmado</span>" + AV83HTMLIconCheck + "</div>";
			}
			// The sending step is active for status 4. It is inactive for 1, 2, 3 and 8 or when
			// there is no signature date, and done for any other status.
			if ( AV23CFEStatus == 4 )
			{
				AV22HTML = AV22HTML + "<div class=\"status_ativo bcontexto\"><span>Enviado para DGI, esperando respuesta</span><span class=\"texto_status\">Enviado DGI</span>" + AV83HTMLIconCheck + "</div>";
			}
			else if ( ( AV23CFEStatus == 2 ) || ( AV23CFEStatus == 1 ) || ( DateTime.MinValue == AV47CFEDatHorAssinatura ) || ( AV23CFEStatus == 3 ) || ( AV23CFEStatus == 8 ) )
			{
				AV22HTML += "<div class=\"status_inativo_2 bcontexto\"><span>Enviado para DGI, esperando respuesta</span><span class=\"texto_status\">Enviado DGI</span></div>";
			}
			else
			{
				AV22HTML = AV22HTML + "<div class=\"status_ok_2 bcontexto\"><span>Enviado para DGI, esperando respuesta</span><span class=\"texto_status\">Enviado DGI</span>" + AV83HTMLIconCheck + "</div>";
			}
			// Status 5 marks the authorization step active. Status 6 replaces it with a
			// cancellation step whose text depends on the cancellation type: "D", "U" or any other
			// value.
			if ( AV23CFEStatus == 5 )
			{
				AV22HTML = AV22HTML + "<div class=\"status_ativo bcontexto\"><span>Autorizado por DGI</span><span class=\"texto_status\">Autorizado</span>" + AV83HTMLIconCheck + "</div>";
			}
			else if ( AV23CFEStatus == 6 )
			{
				if ( StringUtil.StrCmp(AV62SDTCFE001.gxTpr_Cfetpoanulacao, "D") == 0 )
				{
					AV22HTML += "<div class=\"status_rejeitado bcontexto\"><span>Anulación debido a rechazo de DGI</span><span class=\"texto_status\">Anulado</span></div>";
				}
				else
				{
					if ( StringUtil.StrCmp(AV62SDTCFE001.gxTpr_Cfetpoanulacao, "U") == 0 )
					{
						AV22HTML += "<div class=\"status_rejeitado bcontexto\"><span>Anulado por el usuario</span><span class=\"texto_status\">Anulado</span></div>";
					}
					else
					{
						AV22HTML += "<div class=\"status_rejeitado bcontexto\"><span>Anulado</span><span class=\"texto_status\">Anulado</span></div>";
					}
				}
			}
			else
			{
				AV22HTML += "<div class=\"status_inativo_2 bcontexto\"><span>Autorizado por DGI</span><span class=\"texto_status\">Autorizado</span></div>";
			}
			// Each acuse value from 1 to 13 has its own text. Any other value, including 0, falls
			// to the final "not sent" entry.
			if ( AV29CFEStatusAcuse == 3 )
			{
				AV22HTML += "<div class=\"status_ativo bcontexto\"><span>CFE Confirmado por el Receptor</span><span class=\"texto_status\">CFE confirmado</span></div>";
			}
			else if ( AV29CFEStatusAcuse == 1 )
			{
				AV22HTML += "<div class=\"status_ativo bcontexto\"><span>XML Entre Empresas enviado</span><span class=\"texto_status\">EE enviado</span></div>";
			}
			else if ( AV29CFEStatusAcuse == 2 )
			{
				AV22HTML += "<div class=\"status_ativo bcontexto\"><span>CFE Recibido por el Receptor</span><span class=\"texto_status\">Acuse recibido</span></div>";
			}
			else if ( AV29CFEStatusAcuse == 4 )
			{
				AV22HTML += "<div class=\"status_rejeitado bcontexto\"><span>Rechazado por el receptor</span><span class=\"texto_status\">CFE rechazado</span></div>";
			}
			else if ( AV29CFEStatusAcuse == 6 )
			{
				AV22HTML += "<div class=\"status_rejeitado bcontexto\"><span>CFE Observado pelo receptor</span><span class=\"texto_status\">CFC observado</span></div>";
			}
			else if ( AV29CFEStatusAcuse == 5 )
			{
				AV22HTML += "<div class=\"status_inativo_2 bcontexto\"><span>XML Entre Empresas no enviado, pero, hay correo informado.</span><span class=\"texto_status\">EE no enviado</span></div>";
			}
			else if ( AV29CFEStatusAcuse == 7 )
			{
				AV22HTML += "<div class=\"status_inativo_2 bcontexto\"><span>XML Entre Empresas no enviado por que no hay correo informado.</span><span class=\"texto_status\">EE no enviado</span></div>";
			}
			else if ( AV29CFEStatusAcuse == 8 )
			{
				AV22HTML += "<div class=\"status_inativo_2 bcontexto\"><span>XML Entre Empresas no enviado porque no hay correo ni URL informados.</span><span class=\"texto_status\">EE no enviado</span></div>";
			}
			else if ( AV29CFEStatusAcuse == 9 )
			{
				AV22HTML += "<div class=\"status_inativo_2 bcontexto\"><span>XML Entre Empresas no enviado, pero, hay URL informada.</span><span class=\"texto_status\">EE no enviado</span></div>";
			}
			else if ( AV29CFEStatusAcuse == 10 )
			{
				AV22HTML += "<div class=\"status_inativo_2 bcontexto\"><span>XML Entre Empresas no enviado, pero, hay correo y URL informados.</span><span class=\"texto_status\">EE no enviado</span></div>";
			}
			else if ( AV29CFEStatusAcuse == 11 )
			{
				AV22HTML += "<div class=\"status_ativo bcontexto\"><span>XML Entre Empresas enviado por correo.</span><span class=\"texto_status\">EE enviado</span></div>";
			}
			else if ( AV29CFEStatusAcuse == 12 )
			{
				AV22HTML += "<div class=\"status_ativo bcontexto\"><span>XML Entre Empresas enviado por web service.</span><span class=\"texto_status\">EE enviado</span></div>";
			}
			else if ( AV29CFEStatusAcuse == 13 )
			{
				AV22HTML += "<div class=\"status_ativo bcontexto\"><span>XML Entre Empresas enviado por correo y web service.</span><span class=\"texto_status\">EE enviado</span></div>";
			}
			else
			{
				AV22HTML += "<div class=\"status_inativo_2 bcontexto\"><span>XML Entre Empresas no enviado</span><span class=\"texto_status\">EE no enviado</span></div>";
			}
			// Cursor 3 runs only without Isdorraviaweb and links just the first referencing
			// document it finds. With no row, the inactive N.C. / N. D. entry is added below.
			AV72isReferenciado = false;
			if ( ! AV24VariaveisGlobais.gxTpr_Isdorraviaweb )
			{
				/* Using cursor H00205 */
				pr_default.execute(3, new Object[] {AV10CFEtipo, AV9CFESerie, AV8CFENumero, AV31EmpRuc});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1EmpCodigo = H00205_A1EmpCodigo[0];
					n1EmpCodigo = H00205_n1EmpCodigo[0];
					A26CFEtipo = H00205_A26CFEtipo[0];
					A27CFESerie = H00205_A27CFESerie[0];
					A28CFENumero = H00205_A28CFENumero[0];
					A126CFERefNro = H00205_A126CFERefNro[0];
					A125CFERefSerie = H00205_A125CFERefSerie[0];
					A124CFERefTipDoc = H00205_A124CFERefTipDoc[0];
					A446CFEEmpRuc = H00205_A446CFEEmpRuc[0];
					A446CFEEmpRuc = H00205_A446CFEEmpRuc[0];
					AV72isReferenciado = true;
					GXKey = Crypto.GetSiteKey( );
					// The link reopens this same page for the referencing document, passing its
					// RUC, type, series, number and false, encrypted like the other links.
					GXEncryptionTmp = "renvivel002.aspx"+UrlEncode(StringUtil.RTrim(A446CFEEmpRuc))+","+UrlEncode(StringUtil.LTrimStr(A26CFEtipo,3,0))+","+UrlEncode(StringUtil.RTrim(A27CFESerie))+","+UrlEncode(StringUtil.LTrimStr(A28CFENumero,7,0))+","+UrlEncode(StringUtil.BoolToStr(false));
					AV22HTML = AV22HTML+"<div class=\"status_ativo\"><span class=\"texto_status\"><a class=\"link_preto\" target=\"_blank\" href=\""+formatLink("renvivel002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">N.C. / N. D.</a></span></div>";
					break;
				}
				pr_default.close(3);
			}
			if ( ! AV72isReferenciado )
			{
				AV22HTML += "<div class=\"status_inativo_2\"><span class=\"texto_status\">N.C. / N. D.</span></div>";
			}
			// The receipt step reads the flag from the record, not AV114cfeCobranzaPropia.
			if ( AV62SDTCFE001.gxTpr_Cfecobranzapropia == 1 )
			{
				AV22HTML = AV22HTML + "<div class=\"status_ativo bcontexto\"><span>Recibo Electrónico</span><span class=\"texto_status\">Recibo Elect.</span>" + AV83HTMLIconCheck + "</div>";
			}
			else
			{
				AV22HTML += "<div class=\"status_inativo_2\"><span class=\"texto_status\">Recibo Elect.</span></div>";
			}
			AV22HTML += "</div>";
			AV22HTML += "</div>";
			// The whole panel is sent once as the label caption, after all sections are closed.
			lblTxtacoesstatushtml_Caption = AV22HTML;
			AssignProp("", false, lblTxtacoesstatushtml_Internalname, "Caption", lblTxtacoesstatushtml_Caption, true);
			// The combo value is the status from Str with width 2, trimmed, so 5 becomes "5".
			cmbavCfestatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23CFEStatus), 2, 0));
			AssignProp("", false, cmbavCfestatus_Internalname, "Values", cmbavCfestatus.ToJavascriptSource(), true);
			// Both records are pushed again so the response holds their final state, even when the
			// branches that set them did not run.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81SDTChavesTabela", AV81SDTChavesTabela);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTDig001Saida", AV39SDTDig001Saida);
		}

	}
}
