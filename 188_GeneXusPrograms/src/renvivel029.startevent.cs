/*
 * Builds the starting state of a CFE entry form on the server. It reads the draft for one CFE from
 * the web session, using keys that end in AV247HashCFE. Helper procedures classify the draft's CFE
 * type into flags, and those flags decide which controls are shown, which combo items exist and
 * which defaults apply. Company settings, currencies and sale clauses come from database cursors.
 * pdig008 may load the draft's data and store it back in the session. The subroutines S112, S122,
 * S132 and S142 can set returnInSub, and when they do the handler stops at once.
 */
namespace GeneXus.Programs {
				using System;
				using GeneXus.Application;
				using GeneXus.Data.NTier;
				using GeneXus.Encryption;
				using GeneXus.Http;
				using GeneXus.Utils;
				using GeneXus.WebControls;
				using System.Web.SessionState;
				public partial class renvivel029 : GXDataArea, IRequiresSessionState {
					/// <summary>
					/// Start event for the form. Order matters here: the type flags from pnuc010,
					/// pnuc012 and pnuc011, and the format parameters from pcfe161, pcfe168,
					/// pcfe170 and pcfe187, are computed first because every visibility decision
					/// below reads them. Many values are sent to the client with AssignAttri and
					/// then paired with a gxhash_ hidden field that holds a signed token of the
					/// same value. When a subroutine sets returnInSub, every step after that call
					/// is skipped.
					/// </summary>
					protected void E606J2( )
					{
						// Cleared first so that a true value left over from an earlier event
						// cannot end this handler after the first subroutine call.
						returnInSub = false;
						// Session keys are the fixed prefix plus AV247HashCFE. Each draft
						// therefore has its own entries, and every key built below follows the
						// same pattern.
						AV271sessionIsDigitando = "isDigitando" + AV247HashCFE;
						// If the "true" marker for this hash is absent, the user is sent to
						// pelnora130.aspx. The method does not return here, so the steps below still
						// run in the same request.
						if ( StringUtil.StrCmp(AV5WebSession.Get(AV271sessionIsDigitando), "true") != 0 )
						{
							CallWebObject(formatLink("pelnora130.aspx") );
							context.wjLocDisableFrm = 1;
						}
						// The draft output is read back from the session as XML. The CFE type,
						// series, number, company code and CAE sequence used in the rest of the
						// handler all come from this object.
						AV248SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV247HashCFE;
						AV51SDTDig001Saida.FromXml(AV5WebSession.Get(AV248SessionDig001Saida), null, "", "");
						// Temporaries reset before pnuc009. Only its version string output is
						// kept: it is appended as a query string to the two script includes added
						// later in this handler.
						GXt_boolean1 = false;
						GXt_decimal2 = 0;
						new pnuc009(context ).execute( ref  GXt_boolean1, out  AV302VersaoStr, ref  GXt_decimal2) ;
						// When pnuc132 returns false for the draft's CFE type, the user is
						// redirected to pelnora004.aspx with the parameters 1 and this program's
						// name. The parameters are encrypted with the site key and carry a
						// checksum. As with the redirect above, the method keeps running.
						if ( ! new pnuc132(context).executeUdp(  AV51SDTDig001Saida.gxTpr_Cfetipo) )
						{
							GXKey = Crypto.GetSiteKey( );
							// The string to encrypt starts with the target page name, followed by
							// the two URL-encoded parameters. The checksum is computed over that
							// whole string before it is encrypted with the site key.
							GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr( (decimal)(1), 1, 0)) + "," + UrlEncode(StringUtil.RTrim(AV356Pgmname));
							CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
							context.wjLocDisableFrm = 1;
						}
						// pnuc010 turns the draft's CFE type into seven flags: factura, ticket,
						// remito, resguardo, export, cuenta ajena and boleta. Most of the show or
						// hide branches below test combinations of these.
						new pnuc010(context ).execute(  AV51SDTDig001Saida.gxTpr_Cfetipo, out  AV128IseFactura, out  AV115IseTicket, out  AV119IseRemito, out  AV120IseResguardo, out  AV154isExportacion, out  AV180isCuentaAjena, out  AV214isBoleta) ;
						// Each flag is pushed to the client, then a hidden field named gxhash_
						// plus the upper-case variable name receives a signed token of the same
						// value. Keep each value and its token together when editing, so a
						// posted-back value can be checked against its token.
						AssignAttri("", false, "AV128IseFactura", AV128IseFactura);
						GxWebStd.gx_hidden_field( context, "gxhash_vISEFACTURA", GetSecureSignedToken( "", AV128IseFactura, context));
						AssignAttri("", false, "AV115IseTicket", AV115IseTicket);
						GxWebStd.gx_hidden_field( context, "gxhash_vISETICKET", GetSecureSignedToken( "", AV115IseTicket, context));
						AssignAttri("", false, "AV119IseRemito", AV119IseRemito);
						GxWebStd.gx_hidden_field( context, "gxhash_vISEREMITO", GetSecureSignedToken( "", AV119IseRemito, context));
						AssignAttri("", false, "AV120IseResguardo", AV120IseResguardo);
						GxWebStd.gx_hidden_field( context, "gxhash_vISERESGUARDO", GetSecureSignedToken( "", AV120IseResguardo, context));
						AssignAttri("", false, "AV154isExportacion", AV154isExportacion);
						GxWebStd.gx_hidden_field( context, "gxhash_vISEXPORTACION", GetSecureSignedToken( "", AV154isExportacion, context));
						AssignAttri("", false, "AV180isCuentaAjena", AV180isCuentaAjena);
						GxWebStd.gx_hidden_field( context, "gxhash_vISCUENTAAJENA", GetSecureSignedToken( "", AV180isCuentaAjena, context));
						AssignAttri("", false, "AV214isBoleta", AV214isBoleta);
						GxWebStd.gx_hidden_field( context, "gxhash_vISBOLETA", GetSecureSignedToken( "", AV214isBoleta, context));
						// Credit and debit note flags for the same type. Later they decide whether
						// the references label is shown and whether the own-collection option is
						// offered.
						new pnuc012(context ).execute(  AV51SDTDig001Saida.gxTpr_Cfetipo, out  AV181isNotaCredito, out  AV182isNotaDebito) ;
						AssignAttri("", false, "AV181isNotaCredito", AV181isNotaCredito);
						GxWebStd.gx_hidden_field( context, "gxhash_vISNOTACREDITO", GetSecureSignedToken( "", AV181isNotaCredito, context));
						AssignAttri("", false, "AV182isNotaDebito", AV182isNotaDebito);
						GxWebStd.gx_hidden_field( context, "gxhash_vISNOTADEBITO", GetSecureSignedToken( "", AV182isNotaDebito, context));
						// The temp-variable pattern passes the current value into pnuc011 and
						// copies the result back. AV206isContingencia later picks the numbering
						// mode when ValidarNovoCFE is "S" or empty.
						GXt_boolean1 = AV206isContingencia;
						new pnuc011(context ).execute(  AV51SDTDig001Saida.gxTpr_Cfetipo, out  GXt_boolean1) ;
						AV206isContingencia = GXt_boolean1;
						// Format parameter from pcfe161. Its "S" value turns on the value date
						// fields for resguardo and boleta, and the NCM item column for export.
						// Unlike the three parameters that follow, it is not given a signed token.
						GXt_char3 = AV303ParFormatoV21;
						new pcfe161(context ).execute( out  GXt_char3) ;
						AV303ParFormatoV21 = GXt_char3;
						AssignAttri("", false, "AV303ParFormatoV21", AV303ParFormatoV21);
						// Format parameter from pcfe168. It is passed to pnuc691, and when it is
						// "N" the boleta branch removes billing indicator 17.
						GXt_char3 = AV318ParFormatoV221;
						new pcfe168(context ).execute( out  GXt_char3) ;
						AV318ParFormatoV221 = GXt_char3;
						AssignAttri("", false, "AV318ParFormatoV221", AV318ParFormatoV221);
						GxWebStd.gx_hidden_field( context, "gxhash_vPARFORMATOV221", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV318ParFormatoV221, "")), context));
						// Format parameter from pcfe170. It selects AV324strUI, widens when the
						// mandante block appears, prunes the compra ME combo for boletas, and
						// feeds the IVA minimum check near the end.
						GXt_char3 = AV320ParFormatoV232;
						new pcfe170(context ).execute( out  GXt_char3) ;
						AV320ParFormatoV232 = GXt_char3;
						AssignAttri("", false, "AV320ParFormatoV232", AV320ParFormatoV232);
						GxWebStd.gx_hidden_field( context, "gxhash_vPARFORMATOV232", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV320ParFormatoV232, "")), context));
						// Format parameter from pcfe187. In this handler it is only assigned and
						// signed for the client.
						GXt_char3 = AV341ParFormatoV25;
						new pcfe187(context ).execute( out  GXt_char3) ;
						AV341ParFormatoV25 = GXt_char3;
						AssignAttri("", false, "AV341ParFormatoV25", AV341ParFormatoV25);
						GxWebStd.gx_hidden_field( context, "gxhash_vPARFORMATOV25", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV341ParFormatoV25, "")), context));
						// Worked case: if AV320ParFormatoV232 is "S", AV324strUI becomes "5.000".
						// If it is "N", empty or anything else, AV324strUI becomes "10.000".
						AV324strUI = ((StringUtil.StrCmp(AV320ParFormatoV232, "S")==0) ? "5.000" : "10.000");
						AssignAttri("", false, "AV324strUI", AV324strUI);
						GxWebStd.gx_hidden_field( context, "gxhash_vSTRUI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV324strUI, "")), context));
						// The mandante block is shown for cuenta ajena, or for a boleta when V232
						// is "S". For example, a boleta with V232 "N" and no cuenta ajena takes
						// the else branch, which hides the whole block.
						if ( AV180isCuentaAjena || ( AV214isBoleta && ( StringUtil.StrCmp(AV320ParFormatoV232, "S") == 0 ) ) )
						{
							lblTxtajudamnd_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto ml5\"><span style=\"width:250px;\">Seleccione esta opción si desea que los datos del mandante sean impresos en la representación impresa.</span></i>";
							AssignProp("", false, lblTxtajudamnd_Internalname, "Caption", lblTxtajudamnd_Caption, true);
							GXt_int4 = 0;
							GXt_int5 = 0;
							// pnuc002 returns permission values for the given object name. Only
							// the second and third outputs are kept, read here as include and
							// alter rights. The first and fourth go into temporaries that are
							// overwritten. A zero means the right is absent.
							new pnuc002(context ).execute(  "PELNORA083", out  GXt_int4, out  AV187ObjUsrIncluir_Mnd, out  AV188ObjUsrAlterar_Mnd, out  GXt_int5) ;
							// Without the include right the "new mandante" button is hidden.
							// Without the alter right the edit link caption is emptied; with it,
							// the link raises the server event 'EDITARMANDANTE'.
							if ( (0==AV187ObjUsrIncluir_Mnd) )
							{
								bttBtnnovomandante_Visible = 0;
								AssignProp("", false, bttBtnnovomandante_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnnovomandante_Visible), 5, 0), true);
							}
							if ( (0==AV188ObjUsrAlterar_Mnd) )
							{
								lblTxbeditmnd_Caption = "";
								AssignProp("", false, lblTxbeditmnd_Internalname, "Caption", lblTxbeditmnd_Caption, true);
							}
							else
							{
								lblTxbeditmnd_Caption = "<a href=\"javascript:void(0);\" class=\"ico ico-pencil icon-link-sm bcontexto\" onclick=\"gx.evt.execEvt('',false,'E\\'EDITARMANDANTE\\'.',this);\"><span>Editar datos del mandante</span></a>";
								AssignProp("", false, lblTxbeditmnd_Internalname, "Caption", lblTxbeditmnd_Caption, true);
							}
						}
						else
						{
							// The mandante table is hidden through its Visible property. The
							// surrounding cell and divs are hidden by setting the "displayNone"
							// CSS class, so the layout space disappears as well.
							tblTblmandante_Visible = 0;
							AssignProp("", false, tblTblmandante_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblmandante_Visible), 5, 0), true);
							cellTdenviarmandante_Class = "displayNone";
							AssignProp("", false, cellTdenviarmandante_Internalname, "Class", cellTdenviarmandante_Class, true);
							divBlocotitulomnd_Class = "displayNone";
							AssignProp("", false, divBlocotitulomnd_Internalname, "Class", divBlocotitulomnd_Class, true);
							divDivlinhamandantereceptor_Class = "displayNone";
							AssignProp("", false, divDivlinhamandantereceptor_Internalname, "Class", divDivlinhamandantereceptor_Class, true);
						}
						// The same include and alter permission pattern as the mandante block,
						// here for the receptor, under the object name "EVDEVIO". The edit link
						// raises 'EDITARRECEPTOR'.
						GXt_int5 = 0;
						GXt_int4 = 0;
						new pnuc002(context ).execute(  "EVDEVIO", out  GXt_int5, out  AV132ObjUsrIncluir_Rcp, out  AV133ObjUsrAlterar_Rcp, out  GXt_int4) ;
						if ( (0==AV132ObjUsrIncluir_Rcp) )
						{
							bttBtnnovorecebedor_Visible = 0;
							AssignProp("", false, bttBtnnovorecebedor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnnovorecebedor_Visible), 5, 0), true);
						}
						if ( (0==AV133ObjUsrAlterar_Rcp) )
						{
							lblTxbeditrcp_Caption = "";
							AssignProp("", false, lblTxbeditrcp_Internalname, "Caption", lblTxbeditrcp_Caption, true);
						}
						else
						{
							lblTxbeditrcp_Caption = "<a href=\"javascript:void(0);\" class=\"ico ico-pencil icon-link-sm bcontexto\" onclick=\"gx.evt.execEvt('',false,'E\\'EDITARRECEPTOR\\'.',this);\"><span>Editar datos del receptor</span></a>";
							AssignProp("", false, lblTxbeditrcp_Internalname, "Caption", lblTxbeditrcp_Caption, true);
						}
						// Same permission pattern for items under "RENVIVEL040". The edit link
						// raises 'EDITARITEM'.
						GXt_int5 = 0;
						GXt_int4 = 0;
						new pnuc002(context ).execute(  "RENVIVEL040", out  GXt_int5, out  AV131ObjUsrIncluir_Itens, out  AV130ObjUsrAlterar_Itens, out  GXt_int4) ;
						if ( (0==AV131ObjUsrIncluir_Itens) )
						{
							bttBtnnovoitem_Visible = 0;
							AssignProp("", false, bttBtnnovoitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnnovoitem_Visible), 5, 0), true);
						}
						if ( (0==AV130ObjUsrAlterar_Itens) )
						{
							lblTxbedititem_Caption = "";
							AssignProp("", false, lblTxbedititem_Internalname, "Caption", lblTxbedititem_Caption, true);
						}
						else
						{
							lblTxbedititem_Caption = "<a href=\"javascript:void(0);\" class=\"ico ico-pencil icon-link-sm bcontexto\" onclick=\"gx.evt.execEvt('',false,'E\\'EDITARITEM\\'.',this);\"><span>Editar datos del ítem</span></a>";
							AssignProp("", false, lblTxbedititem_Internalname, "Caption", lblTxbedititem_Caption, true);
						}
						// Same permission pattern for the goods owner. The object name passed to
						// pnuc002 contains spaces and an accented character, and it is sent
						// exactly as written.
						GXt_int5 = 0;
						GXt_int4 = 0;
						new pnuc002(context ).execute(  "PROPIETARIO DE LA MERCADERÍA", out  GXt_int5, out  AV227PropObjUsrIncluir, out  AV229PropObjUsrAlterar, out  GXt_int4) ;
						if ( (0==AV227PropObjUsrIncluir) )
						{
							bttBtnnovoproprietario_Visible = 0;
							AssignProp("", false, bttBtnnovoproprietario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnnovoproprietario_Visible), 5, 0), true);
						}
						if ( (0==AV229PropObjUsrAlterar) )
						{
							lblTxbeditprop_Caption = "";
							AssignProp("", false, lblTxbeditprop_Internalname, "Caption", lblTxbeditprop_Caption, true);
						}
						else
						{
							lblTxbeditprop_Caption = "<a href=\"javascript:void(0);\" class=\"ico ico-pencil icon-link-sm bcontexto\" onclick=\"gx.evt.execEvt('',false,'E\\'EDITARPROPRIETARIO\\'.',this);\"><span>Cambiar datos del Propietario</span></a>";
							AssignProp("", false, lblTxbeditprop_Internalname, "Caption", lblTxbeditprop_Caption, true);
						}
						// The item description edit caption is always cleared here, whatever the
						// permissions are.
						lblTxbedititemdsc_Caption = "";
						AssignProp("", false, lblTxbedititemdsc_Internalname, "Caption", lblTxbedititemdsc_Caption, true);
						// The delete column asks the browser for confirmation before the event
						// goes to the server.
						edtavExcluir_Jsonclick = "confirm('¿Desea realmente eliminar este ítem?')";
						// pnuc004 with 2 fills AV48VariaveisGlobais. The company code taken from
						// it is both sent to the client and used as the parameter of the cursors
						// H006J2 and H006J5.
						new pnuc004(context ).execute(  2, ref  AV48VariaveisGlobais) ;
						AV296EmpCodigo = AV48VariaveisGlobais.gxTpr_Codigoempresa;
						AssignAttri("", false, "AV296EmpCodigo", StringUtil.LTrimStr( (decimal)(AV296EmpCodigo), 10, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV296EmpCodigo), "ZZZZZZZZZ9"), context));
						// The script is delivered as a label caption. It attaches click handlers
						// to three elements. Each handler looks at the clicked element's children,
						// stops at the first INPUT, and only when that input is styled display
						// none does it uncheck the matching checkbox and raise the server event.
						// Checkbox ids are taken from the controls' internal names.
						lblTxbjavascript_Caption = "<script>var $rcprazsocial = document.getElementById(\"SCTRCPRAZSOCIAL\");$rcprazsocial.onclick = function() {\tvar nodeList = this.childNodes;\tvar i = 0;\tfor (i=0; i<nodeList.length; i++) {\t\tif (nodeList.item(i).nodeName.toUpperCase() == \"INPUT\") {\t\t\tif (nodeList.item(i).style.display.toUpperCase() == \"NONE\") {\t\t\t\tdocument.getElementById(\"" + chkavEditavelrcp_Internalname + "\").checked = false;\t\t\t\tgx.evt.execEvt('',false,'E\\'RCPRAZSOCIALCLICK\\'.',this);\t\t\t}\t\t\tbreak;\t\t}\t}};var $mndrazsocial = document.getElementById(\"SCTMNDRAZSOCIAL\");$mndrazsocial.onclick = function() {\tvar nodeList = this.childNodes;\tvar i = 0;\tfor (i=0; i<nodeList.length; i++) {\t\tif (nodeList.item(i).nodeName.toUpperCase() == \"INPUT\") {\t\t\tif (nodeList.item(i).style.display.toUpperCase() == \"NONE\") {\t\t\t\tdocument.getElementById(\"" + chkavEditavelmnd_Internalname + "\").checked = false;\t\t\t\tgx.evt.execEvt('',false,'E\\'MNDRAZSOCIALCLICK\\'.',this);\t\t\t}\t\t\tbreak;\t\t}\t}};var $proprazsocial = document.getElementById(\"SECRZNPROPRIETARIO\");$proprazsocial.onclick = function() {\tvar nodeList = this.childNodes;\tvar i = 0;\tfor (i=0; i<nodeList.length; i++) {\t\tif (nodeList.item(i).nodeName.toUpperCase() == \"INPUT\") {\t\t\tif (nodeList.item(i).style.display.toUpperCase() == \"NONE\") {\t\t\t\tdocument.getElementById(\"" + chkavIspropeditavel_Internalname + "\").checked = false;\t\t\t\tgx.evt.execEvt('',false,'E\\'PRMRZNSOCIALCLICK\\'.',this);\t\t\t}\t\t\tbreak;\t\t}\t}};</script>";
						AssignProp("", false, lblTxbjavascript_Internalname, "Caption", lblTxbjavascript_Caption, true);
						// All four inline edit sections start hidden.
						divScticoneeditmnd_Visible = 0;
						AssignProp("", false, divScticoneeditmnd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divScticoneeditmnd_Visible), 5, 0), true);
						divScticoneeditrcp_Visible = 0;
						AssignProp("", false, divScticoneeditrcp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divScticoneeditrcp_Visible), 5, 0), true);
						divScticoneedititem_Visible = 0;
						AssignProp("", false, divScticoneedititem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divScticoneedititem_Visible), 5, 0), true);
						divScticoneeditprop_Visible = 0;
						AssignProp("", false, divScticoneeditprop_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divScticoneeditprop_Visible), 5, 0), true);
						lblTxbjsanchors_Caption = "";
						AssignProp("", false, lblTxbjsanchors_Internalname, "Caption", lblTxbjsanchors_Caption, true);
						// The breadcrumb title is stored under the session key "Bread". This key
						// has no hash suffix, so all drafts in the same session share it.
						AV6SDTBRead.gxTpr_Nometelaatual = "Emitir CFE";
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6SDTBRead", AV6SDTBRead);
						AV5WebSession.Set("Bread", AV6SDTBRead.ToXml(false, true, "", ""));
						// Series and number are copied from the draft so the header fields show
						// them. Later, the ValidarNovoCFE logic decides whether these fields can
						// be edited.
						AV169CFENumero = AV51SDTDig001Saida.gxTpr_Cfenumero;
						AssignAttri("", false, "AV169CFENumero", StringUtil.LTrimStr( (decimal)(AV169CFENumero), 7, 0));
						AV168CFESerie = AV51SDTDig001Saida.gxTpr_Cfeserie;
						AssignAttri("", false, "AV168CFESerie", AV168CFESerie);
						GXt_char3 = AV292CFETipo;
						// pnuc105 gets the draft's CFE type and the argument 13, and returns the
						// text stored in AV292CFETipo, which is then signed for the client.
						new pnuc105(context ).execute(  AV51SDTDig001Saida.gxTpr_Cfetipo,  13, out  GXt_char3) ;
						AV292CFETipo = GXt_char3;
						AssignAttri("", false, "AV292CFETipo", AV292CFETipo);
						GxWebStd.gx_hidden_field( context, "gxhash_vCFETIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV292CFETipo, "")), context));
						// The session key names for the adenda and additional-info screens are
						// sent to the client, using the same hash suffix. Three of the four are
						// also signed; the adenda data key is not.
						AV163SessionAdenda = "Dig_CFEAdenda_" + AV247HashCFE;
						AssignAttri("", false, "AV163SessionAdenda", AV163SessionAdenda);
						AV164SessionTelaAdenda = "Tela_CFEAdenda_" + AV247HashCFE;
						AssignAttri("", false, "AV164SessionTelaAdenda", AV164SessionTelaAdenda);
						GxWebStd.gx_hidden_field( context, "gxhash_vSESSIONTELAADENDA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV164SessionTelaAdenda, "")), context));
						AV193SessionInfAdicional = "Dig_CFEInfAdicional_" + AV247HashCFE;
						AssignAttri("", false, "AV193SessionInfAdicional", AV193SessionInfAdicional);
						GxWebStd.gx_hidden_field( context, "gxhash_vSESSIONINFADICIONAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV193SessionInfAdicional, "")), context));
						AV194SessionTelaInfAdicional = "Tela_CFEInfAdicional_" + AV247HashCFE;
						AssignAttri("", false, "AV194SessionTelaInfAdicional", AV194SessionTelaInfAdicional);
						GxWebStd.gx_hidden_field( context, "gxhash_vSESSIONTELAINFADICIONAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV194SessionTelaInfAdicional, "")), context));
						AV176SessionDIG006 = "Digitacao_SDTDIG006Entrada_" + AV247HashCFE;
						// The DIG006 entry is loaded only when its session value is not blank;
						// otherwise AV175SDTDIG006Entrada keeps its current contents. The block
						// that rebuilds references later writes this key back.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV176SessionDIG006))) )
						{
							AV175SDTDIG006Entrada.FromXml(AV5WebSession.Get(AV176SessionDIG006), null, "", "");
						}
						// Auxiliary company settings are reset before the lookup. If the company
						// has no customization row, they stay empty or zero, and every later check
						// treats that as "not configured".
						AV152auxCFETotTipMoeda = "";
						AV295auxEmpPersonalizacionAdenda = "";
						AssignAttri("", false, "AV295auxEmpPersonalizacionAdenda", AV295auxEmpPersonalizacionAdenda);
						GxWebStd.gx_hidden_field( context, "gxhash_vAUXEMPPERSONALIZACIONADENDA", GetSecureSignedToken( "", AV295auxEmpPersonalizacionAdenda, context));
						AV297auxEmpPersonalizacionIDCompra = "";
						AV300auxEmpPersoTpoOperacion = 0;
						AV301auxEmpPersoMntBruto = 0;
						/* Using cursor H006J2 */
						pr_default.execute(0, new Object[] {AV296EmpCodigo});
						while ( (pr_default.getStatus(0) != 101) )
						{
							A1EmpCodigo = H006J2_A1EmpCodigo[0];
							A2105EmpPersonalizacionMoneda = H006J2_A2105EmpPersonalizacionMoneda[0];
							n2105EmpPersonalizacionMoneda = H006J2_n2105EmpPersonalizacionMoneda[0];
							A1653EmpPersonalizacionAdenda = H006J2_A1653EmpPersonalizacionAdenda[0];
							n1653EmpPersonalizacionAdenda = H006J2_n1653EmpPersonalizacionAdenda[0];
							A1654EmpPersonalizacionIDCompra = H006J2_A1654EmpPersonalizacionIDCompra[0];
							n1654EmpPersonalizacionIDCompra = H006J2_n1654EmpPersonalizacionIDCompra[0];
							A1840EmpPersoTpoOperacion = H006J2_A1840EmpPersoTpoOperacion[0];
							n1840EmpPersoTpoOperacion = H006J2_n1840EmpPersoTpoOperacion[0];
							A1841EmpPersoMntBruto = H006J2_A1841EmpPersoMntBruto[0];
							n1841EmpPersoMntBruto = H006J2_n1841EmpPersoMntBruto[0];
							// The other-tax label and field are hidden unless
							// AV69CFEIteIndFaturacao is 4. This check only runs when a
							// customization row exists.
							if ( ! ( AV69CFEIteIndFaturacao == 4 ) )
							{
								lblTxtouttaxa_Visible = 0;
								AssignProp("", false, lblTxtouttaxa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtouttaxa_Visible), 5, 0), true);
							}
							if ( ! ( AV69CFEIteIndFaturacao == 4 ) )
							{
								edtavCfeiteouttaxa_Visible = 0;
								AssignProp("", false, edtavCfeiteouttaxa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeiteouttaxa_Visible), 5, 0), true);
							}
							// Customization values used later: the currency feeds the default at
							// the second currency fallback, the purchase ID text sets the label
							// and help, and the operation type and gross amount fill defaults
							// outside remito and resguardo.
							AV152auxCFETotTipMoeda = A2105EmpPersonalizacionMoneda;
							AV295auxEmpPersonalizacionAdenda = A1653EmpPersonalizacionAdenda;
							AssignAttri("", false, "AV295auxEmpPersonalizacionAdenda", AV295auxEmpPersonalizacionAdenda);
							GxWebStd.gx_hidden_field( context, "gxhash_vAUXEMPPERSONALIZACIONADENDA", GetSecureSignedToken( "", AV295auxEmpPersonalizacionAdenda, context));
							AV297auxEmpPersonalizacionIDCompra = A1654EmpPersonalizacionIDCompra;
							AV300auxEmpPersoTpoOperacion = A1840EmpPersoTpoOperacion;
							AV301auxEmpPersoMntBruto = A1841EmpPersoMntBruto;
							break;
						}
						pr_default.close(0);
						// An empty emission date defaults to Gx_date. A date already set is kept.
						if ( (DateTime.MinValue==AV144CFEDatEmiss) )
						{
							AV144CFEDatEmiss = Gx_date;
							AssignAttri("", false, "AV144CFEDatEmiss", context.localUtil.Format(AV144CFEDatEmiss, "99/99/9999"));
						}
						// The currency combo is rebuilt starting with a blank entry. Each currency
						// row then adds its code as the key and "code (description)" as the text;
						// for example code "ABC" with description "Desc" shows as "ABC (Desc)".
						cmbavCfetottipmoeda.removeAllItems();
						cmbavCfetottipmoeda.addItem("", "", 0);
						/* Using cursor H006J3 */
						pr_default.execute(1);
						while ( (pr_default.getStatus(1) != 101) )
						{
							A817MdaDescricao = H006J3_A817MdaDescricao[0];
							A816MdaCodigo = H006J3_A816MdaCodigo[0];
							A827MdaNroUtilizada = H006J3_A827MdaNroUtilizada[0];
							cmbavCfetottipmoeda.addItem(A816MdaCodigo, A816MdaCodigo+" ("+A817MdaDescricao+")", 0);
							pr_default.readNext(1);
						}
						pr_default.close(1);
						// Currency defaults, in order. A blank or "XXX" currency first takes the
						// DIG008 output currency. If it is still blank or "XXX", it takes the
						// company's customized currency, and S112 runs. S112 runs only in this
						// second case.
						if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV26CFETotTipMoeda)) || ( StringUtil.StrCmp(StringUtil.Trim( AV26CFETotTipMoeda), "XXX") == 0 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfetottipmoeda)) )
						{
							AV26CFETotTipMoeda = AV52SDTDIG008Saida.gxTpr_Cfetottipmoeda;
							AssignAttri("", false, "AV26CFETotTipMoeda", AV26CFETotTipMoeda);
						}
						if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV26CFETotTipMoeda)) || ( StringUtil.StrCmp(StringUtil.Trim( AV26CFETotTipMoeda), "XXX") == 0 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152auxCFETotTipMoeda)) )
						{
							AV26CFETotTipMoeda = AV152auxCFETotTipMoeda;
							AssignAttri("", false, "AV26CFETotTipMoeda", AV26CFETotTipMoeda);
							// AV311MdaCodigo is set to the chosen code before S112 runs. If S112
							// sets returnInSub, all remaining setup is skipped.
							AV311MdaCodigo = AV26CFETotTipMoeda;
							AssignAttri("", false, "AV311MdaCodigo", AV311MdaCodigo);
							S112 ();
							if ( returnInSub )
							{
								return;
							}
						}
						// The version string from pnuc009 is added to the script URL as a query
						// string.
						Form.Jscriptsrc.Add(".\\Resources\\js\\suggest.js?"+AV302VersaoStr) ;
						// S122 always runs at this point. If it sets returnInSub, everything after
						// it is skipped.
						S122 ();
						if ( returnInSub )
						{
							return;
						}
						// A domestic remito has no currency. The combo is reduced to one blank
						// item and hidden, the currency is cleared, and the exchange rate is set
						// to 0. This overrides any default chosen just above.
						if ( AV119IseRemito && ! AV154isExportacion )
						{
							cmbavCfetottipmoeda.removeAllItems();
							cmbavCfetottipmoeda.addItem("", " ", 0);
							AV26CFETotTipMoeda = "";
							AssignAttri("", false, "AV26CFETotTipMoeda", AV26CFETotTipMoeda);
							cmbavCfetottipmoeda.Visible = 0;
							AssignProp("", false, cmbavCfetottipmoeda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfetottipmoeda.Visible), 5, 0), true);
							lblTxblbltipmoeda_Visible = 0;
							AssignProp("", false, lblTxblbltipmoeda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxblbltipmoeda_Visible), 5, 0), true);
							edtavCfetottipcambio_Visible = 0;
							AssignProp("", false, edtavCfetottipcambio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfetottipcambio_Visible), 5, 0), true);
							lblTxbtottipcambio_Visible = 0;
							AssignProp("", false, lblTxbtottipcambio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbtottipcambio_Visible), 5, 0), true);
							AV27CFETotTipCambio = 0;
							AssignAttri("", false, "AV27CFETotTipCambio", StringUtil.LTrimStr( AV27CFETotTipCambio, 8, 3));
						}
						// An export factura limits the billing indicator combo to exactly the four
						// codes 10, 5, 6 and 7, with their texts from gxdomaintpfaturacao, because
						// the combo is cleared first.
						if ( AV128IseFactura && AV154isExportacion )
						{
							cmbavCfeiteindfaturacao.removeAllItems();
							cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(10), 2, 0)), gxdomaintpfaturacao.getDescription(context,10), 0);
							cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(5), 2, 0)), gxdomaintpfaturacao.getDescription(context,5), 0);
							cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(6), 2, 0)), gxdomaintpfaturacao.getDescription(context,6), 0);
							cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(7), 2, 0)), gxdomaintpfaturacao.getDescription(context,7), 0);
						}
						// Retention, perception and fiscal credit labels are hidden for any remito
						// and for any export type.
						if ( AV119IseRemito || AV154isExportacion )
						{
							lblTxbretitem_Visible = 0;
							AssignProp("", false, lblTxbretitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbretitem_Visible), 5, 0), true);
							lblTxbpercitem_Visible = 0;
							AssignProp("", false, lblTxbpercitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbpercitem_Visible), 5, 0), true);
							lblTxbcreditofiscalitem_Visible = 0;
							AssignProp("", false, lblTxbcreditofiscalitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcreditofiscalitem_Visible), 5, 0), true);
							lblTxbretperc_Visible = 0;
							AssignProp("", false, lblTxbretperc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbretperc_Visible), 5, 0), true);
						}
						// Outside remitos, the transfer type, third-party goods and owner controls
						// are hidden, and AV231f is set to 1.
						if ( ! AV119IseRemito )
						{
							cmbavCfetiptranslado.Visible = 0;
							AssignProp("", false, cmbavCfetiptranslado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfetiptranslado.Visible), 5, 0), true);
							lblTxbtiptranslado_Visible = 0;
							AssignProp("", false, lblTxbtiptranslado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbtiptranslado_Visible), 5, 0), true);
							lblTxbmercterceiro_Visible = 0;
							AssignProp("", false, lblTxbmercterceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbmercterceiro_Visible), 5, 0), true);
							cmbavCfemrcterceiros.Visible = 0;
							AssignProp("", false, cmbavCfemrcterceiros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfemrcterceiros.Visible), 5, 0), true);
							lblTxbrazaoprop_Visible = 0;
							AssignProp("", false, lblTxbrazaoprop_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrazaoprop_Visible), 5, 0), true);
							tblTblproprietario_Visible = 0;
							AssignProp("", false, tblTblproprietario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblproprietario_Visible), 5, 0), true);
							AV231f = 1;
						}
						// The third-party payment combo is hidden for remito, resguardo and
						// boleta. It is shown explicitly otherwise, so the result never depends on
						// its earlier state.
						if ( AV119IseRemito || AV120IseResguardo || AV214isBoleta )
						{
							cmbavCfepagocuentaterceros.Visible = 0;
							AssignProp("", false, cmbavCfepagocuentaterceros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfepagocuentaterceros.Visible), 5, 0), true);
							lblTxbpagotercero_Visible = 0;
							AssignProp("", false, lblTxbpagotercero_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbpagotercero_Visible), 5, 0), true);
						}
						else
						{
							cmbavCfepagocuentaterceros.Visible = 1;
							AssignProp("", false, cmbavCfepagocuentaterceros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfepagocuentaterceros.Visible), 5, 0), true);
							lblTxbpagotercero_Visible = 1;
							AssignProp("", false, lblTxbpagotercero_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbpagotercero_Visible), 5, 0), true);
						}
						// The responsible-agent value is cleared as well as hidden, so no value is
						// kept in a field the user cannot see.
						if ( AV119IseRemito || AV120IseResguardo || AV154isExportacion )
						{
							AV14CFEiteAgeResponsavel = "";
							AssignAttri("", false, "AV14CFEiteAgeResponsavel", AV14CFEiteAgeResponsavel);
							cmbavCfeiteageresponsavel.Visible = 0;
							AssignProp("", false, cmbavCfeiteageresponsavel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeiteageresponsavel.Visible), 5, 0), true);
						}
						// The omit-fields div appears only when both the remito and export flags
						// are true.
						if ( AV119IseRemito && AV154isExportacion )
						{
							divDivomitircamposremito_Visible = 1;
							AssignProp("", false, divDivomitircamposremito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivomitircamposremito_Visible), 5, 0), true);
						}
						else
						{
							divDivomitircamposremito_Visible = 0;
							AssignProp("", false, divDivomitircamposremito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivomitircamposremito_Visible), 5, 0), true);
						}
						// Remito and resguardo carry no pricing. Operation type and IVA rates are
						// hidden or zeroed, discount, surcharge, IMESI and gross amount are hidden
						// and set to 0, and the annulment radio is set up for the document kind.
						if ( AV119IseRemito || AV120IseResguardo )
						{
							lblTxttipoperacao_Visible = 0;
							AssignProp("", false, lblTxttipoperacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxttipoperacao_Visible), 5, 0), true);
							cmbavCfetpooperacion.Visible = 0;
							AssignProp("", false, cmbavCfetpooperacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfetpooperacion.Visible), 5, 0), true);
							lblTxtajudatpooperacion_Visible = 0;
							AssignProp("", false, lblTxtajudatpooperacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudatpooperacion_Visible), 5, 0), true);
							AV35CFETotIVATaxMinima = 0;
							AssignAttri("", false, "AV35CFETotIVATaxMinima", StringUtil.LTrimStr( (decimal)(AV35CFETotIVATaxMinima), 2, 0));
							AV36CFETotIVATaxBasica = 0;
							AssignAttri("", false, "AV36CFETotIVATaxBasica", StringUtil.LTrimStr( (decimal)(AV36CFETotIVATaxBasica), 2, 0));
							// An export remito keeps the item value and unit price. Only a
							// domestic remito or a resguardo clears and hides them.
							if ( ! AV154isExportacion )
							{
								AV20CFEIteValitem = 0;
								AssignAttri("", false, "AV20CFEIteValitem", StringUtil.LTrimStr( AV20CFEIteValitem, 18, 2));
								edtavCfeitevalitem_Visible = 0;
								AssignProp("", false, edtavCfeitevalitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeitevalitem_Visible), 5, 0), true);
								lblTxtcfeitevalitem_Visible = 0;
								AssignProp("", false, lblTxtcfeitevalitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcfeitevalitem_Visible), 5, 0), true);
								AV25CFEIteValUnitario = 0;
								AssignAttri("", false, "AV25CFEIteValUnitario", StringUtil.LTrimStr( AV25CFEIteValUnitario, 18, 6));
								edtavCfeitevalunitario_Visible = 0;
								AssignProp("", false, edtavCfeitevalunitario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeitevalunitario_Visible), 5, 0), true);
								lblTxtcabecalho5_Visible = 0;
								AssignProp("", false, lblTxtcabecalho5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcabecalho5_Visible), 5, 0), true);
							}
							AV21CFEItePercDesconto = 0;
							AssignAttri("", false, "AV21CFEItePercDesconto", StringUtil.LTrimStr( AV21CFEItePercDesconto, 7, 3));
							edtavCfeitepercdesconto_Visible = 0;
							AssignProp("", false, edtavCfeitepercdesconto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeitepercdesconto_Visible), 5, 0), true);
							lblTxtcabecalho6_Visible = 0;
							AssignProp("", false, lblTxtcabecalho6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcabecalho6_Visible), 5, 0), true);
							AV22CFEIteValDesconto = 0;
							AssignAttri("", false, "AV22CFEIteValDesconto", StringUtil.LTrimStr( AV22CFEIteValDesconto, 18, 2));
							edtavCfeitevaldesconto_Visible = 0;
							AssignProp("", false, edtavCfeitevaldesconto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeitevaldesconto_Visible), 5, 0), true);
							lblTxtcabecalho7_Visible = 0;
							AssignProp("", false, lblTxtcabecalho7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcabecalho7_Visible), 5, 0), true);
							lblTxbsubadicitem_Visible = 0;
							AssignProp("", false, lblTxbsubadicitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbsubadicitem_Visible), 5, 0), true);
							lblTxbsubdescitem_Visible = 0;
							AssignProp("", false, lblTxbsubdescitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbsubdescitem_Visible), 5, 0), true);
							lblTxbsubdesc_Visible = 0;
							AssignProp("", false, lblTxbsubdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbsubdesc_Visible), 5, 0), true);
							lblTxbsubadic_Visible = 0;
							AssignProp("", false, lblTxbsubadic_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbsubadic_Visible), 5, 0), true);
							bttBtncalcvalitem_Visible = 0;
							AssignProp("", false, bttBtncalcvalitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtncalcvalitem_Visible), 5, 0), true);
							edtavCfeitepercadicional_Visible = 0;
							AssignProp("", false, edtavCfeitepercadicional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeitepercadicional_Visible), 5, 0), true);
							lblTxbitepercadicional_Visible = 0;
							AssignProp("", false, lblTxbitepercadicional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbitepercadicional_Visible), 5, 0), true);
							AV23CFEItePercAdicional = 0;
							AssignAttri("", false, "AV23CFEItePercAdicional", StringUtil.LTrimStr( AV23CFEItePercAdicional, 7, 3));
							edtavCfeitevaladicional_Visible = 0;
							AssignProp("", false, edtavCfeitevaladicional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeitevaladicional_Visible), 5, 0), true);
							lblTxbitevaladicional_Visible = 0;
							AssignProp("", false, lblTxbitevaladicional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbitevaladicional_Visible), 5, 0), true);
							AV24CFEIteValAdicional = 0;
							AssignAttri("", false, "AV24CFEIteValAdicional", StringUtil.LTrimStr( AV24CFEIteValAdicional, 18, 2));
							edtavCfeiteimesi_Visible = 0;
							AssignProp("", false, edtavCfeiteimesi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeiteimesi_Visible), 5, 0), true);
							lblTxbiteimesi_Visible = 0;
							AssignProp("", false, lblTxbiteimesi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbiteimesi_Visible), 5, 0), true);
							AV145CFEIteIMESI = 0;
							AssignAttri("", false, "AV145CFEIteIMESI", StringUtil.LTrimStr( AV145CFEIteIMESI, 18, 2));
							edtavImesi_Visible = 0;
							AssignProp("", false, edtavImesi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImesi_Visible), 5, 0), true);
							lblTxbimesi_Visible = 0;
							AssignProp("", false, lblTxbimesi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbimesi_Visible), 5, 0), true);
							AV136IMESI = 0;
							AssignAttri("", false, "AV136IMESI", StringUtil.LTrimStr( AV136IMESI, 18, 2));
							cmbavCfemntbruto.Visible = 0;
							AssignProp("", false, cmbavCfemntbruto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfemntbruto.Visible), 5, 0), true);
							lblTxbmntbruto_Visible = 0;
							AssignProp("", false, lblTxbmntbruto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbmntbruto_Visible), 5, 0), true);
							AV111CFEMntBruto = 0;
							AssignAttri("", false, "AV111CFEMntBruto", StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0));
							divDivindfaturacao_Visible = 0;
							AssignProp("", false, divDivindfaturacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivindfaturacao_Visible), 5, 0), true);
							// Resguardo is tested before export. Each branch offers the codes "N"
							// (normal) and "A" (annuls another document), with wording for its
							// kind, and sets the matching help text.
							if ( AV120IseResguardo )
							{
								radavCfeanulacao.removeAllItems();
								radavCfeanulacao.addItem("N", "e-Resguardo normal", 0);
								radavCfeanulacao.addItem("A", "Anulación de otro e-Resguardo", 0);
								AV191TxtAjuda = "Seleccione esta opción cuando desea anular otro e-Resguardo. Es necesario referenciar el e-Resguardo en la opción: Referenciar CFE.";
							}
							else if ( AV154isExportacion )
							{
								radavCfeanulacao.removeAllItems();
								radavCfeanulacao.addItem("N", "e-Remito de Exp. normal", 0);
								radavCfeanulacao.addItem("A", "Anulación de otro e-Remito de Exp.", 0);
								AV191TxtAjuda = "Seleccione esta opción cuando desea anular otro e-remito de exportación. Es necesario referenciar el e-Remito de exportación original en la opción: Referenciar CFE.";
							}
							else
							{
								radavCfeanulacao.removeAllItems();
								radavCfeanulacao.addItem("N", "e-Remito normal", 0);
								radavCfeanulacao.addItem("A", "Anulación de otro e-Remito", 0);
								AV191TxtAjuda = "Seleccione esta opción cuando desea anular otro e-remito. Es necesario referenciar el e-Remito original en la opción: Referenciar CFE.";
							}
							// The chosen help text is wrapped in a span with a fixed width of
							// 250px.
							lblTxbajudaanulacao_Caption = "<span style=\"width:250px;\">"+AV191TxtAjuda+"</span>";
							AssignProp("", false, lblTxbajudaanulacao_Internalname, "Caption", lblTxbajudaanulacao_Caption, true);
						}
						else
						{
							// For every other type, the annulment table is hidden. The CFE
							// reference div is hidden unless the type is factura or ticket.
							lblTxtajudatpooperacion_Caption = "<span style=\"width:250px;\">Indica si el comprobante tiene mercaderías o servicios. Cuando se selecciona Prestación de Servicio, se omiten las columnas de precio unitario y la cantidad en la representación impresa.</span>";
							AssignProp("", false, lblTxtajudatpooperacion_Internalname, "Caption", lblTxtajudatpooperacion_Caption, true);
							tblTblanulacao_Visible = 0;
							AssignProp("", false, tblTblanulacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblanulacao_Visible), 5, 0), true);
							if ( ! AV128IseFactura && ! AV115IseTicket )
							{
								divDivreferenciarcfe_Visible = 0;
								AssignProp("", false, divDivreferenciarcfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivreferenciarcfe_Visible), 5, 0), true);
							}
							// A zero customized value means "not configured" and leaves the
							// current operation type unchanged. The gross amount default below
							// follows the same rule.
							if ( ! (0==AV300auxEmpPersoTpoOperacion) )
							{
								AV179CFETpoOperacion = AV300auxEmpPersoTpoOperacion;
								AssignAttri("", false, "AV179CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV179CFETpoOperacion), 2, 0));
							}
							if ( ! (0==AV301auxEmpPersoMntBruto) )
							{
								AV111CFEMntBruto = AV301auxEmpPersoMntBruto;
								AssignAttri("", false, "AV111CFEMntBruto", StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0));
							}
						}
						// The own-collection option is offered only for tickets and facturas that
						// are not credit notes, debit notes or exports. Every other type hides its
						// label, combo and help.
						if ( ( AV115IseTicket || AV128IseFactura ) && ( ! AV181isNotaCredito && ! AV182isNotaDebito && ! AV154isExportacion ) )
						{
							lblTxbajudacobpropia_Caption = "<span style=\"width:250px;\">Indica si los montos facturados corresponden a una cobranza propia/recibo electrónico. Si corresponde, todos los ítems de la factura deben tener Indicador de Facturación no Facturable o no Facturable Negativo.</span>";
							AssignProp("", false, lblTxbajudacobpropia_Internalname, "Caption", lblTxbajudacobpropia_Caption, true);
						}
						else
						{
							lblTextblock4_Visible = 0;
							AssignProp("", false, lblTextblock4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock4_Visible), 5, 0), true);
							cmbavCfecobranzapropia.Visible = 0;
							AssignProp("", false, cmbavCfecobranzapropia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfecobranzapropia.Visible), 5, 0), true);
							lblTxbajudacobpropia_Visible = 0;
							AssignProp("", false, lblTxbajudacobpropia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbajudacobpropia_Visible), 5, 0), true);
						}
						// A resguardo has no item code, unit, quantity, description or purchase
						// ID. These are hidden and their values cleared. When V21 is "S", the
						// value date block and its help are shown.
						if ( AV120IseResguardo )
						{
							lblTxbcodiitem_Visible = 0;
							AssignProp("", false, lblTxbcodiitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcodiitem_Visible), 5, 0), true);
							edtavCfeiteunimedida_Visible = 0;
							AssignProp("", false, edtavCfeiteunimedida_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeiteunimedida_Visible), 5, 0), true);
							lblTxbiteunimedida_Visible = 0;
							AssignProp("", false, lblTxbiteunimedida_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbiteunimedida_Visible), 5, 0), true);
							AV70CFEIteUniMedida = "";
							AssignAttri("", false, "AV70CFEIteUniMedida", AV70CFEIteUniMedida);
							edtavCfeitequantidade_Visible = 0;
							AssignProp("", false, edtavCfeitequantidade_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeitequantidade_Visible), 5, 0), true);
							lblTxbitequantidade_Visible = 0;
							AssignProp("", false, lblTxbitequantidade_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbitequantidade_Visible), 5, 0), true);
							AV19CFEIteQuantidade = 0;
							AssignAttri("", false, "AV19CFEIteQuantidade", StringUtil.LTrimStr( AV19CFEIteQuantidade, 18, 3));
							edtavCfeitedescricao_Visible = 0;
							AssignProp("", false, edtavCfeitedescricao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeitedescricao_Visible), 5, 0), true);
							lblTxbitedescricao_Visible = 0;
							AssignProp("", false, lblTxbitedescricao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbitedescricao_Visible), 5, 0), true);
							AV71CFEIteDescricao = "";
							AssignAttri("", false, "AV71CFEIteDescricao", AV71CFEIteDescricao);
							edtavCfeidcompra_Visible = 0;
							AssignProp("", false, edtavCfeidcompra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeidcompra_Visible), 5, 0), true);
							lblTxbidcompra_Visible = 0;
							AssignProp("", false, lblTxbidcompra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbidcompra_Visible), 5, 0), true);
							lblTxbajudanridentcompra_Visible = 0;
							AssignProp("", false, lblTxbajudanridentcompra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbajudanridentcompra_Visible), 5, 0), true);
							AV151CFEIdCompra = "";
							AssignAttri("", false, "AV151CFEIdCompra", AV151CFEIdCompra);
							if ( StringUtil.StrCmp(AV303ParFormatoV21, "S") == 0 )
							{
								edtavCfefechavalor_Visible = 1;
								AssignProp("", false, edtavCfefechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Visible), 5, 0), true);
								lblTxtfechavalor_Visible = 1;
								AssignProp("", false, lblTxtfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtfechavalor_Visible), 5, 0), true);
								lblTxtfechavalor_Class = "displayInline";
								AssignProp("", false, lblTxtfechavalor_Internalname, "Class", lblTxtfechavalor_Class, true);
								lblTxtfechavalor_Caption = "Fecha valor del CFE: ";
								AssignProp("", false, lblTxtfechavalor_Internalname, "Caption", lblTxtfechavalor_Caption, true);
								divBlocofechavalor_Visible = 1;
								AssignProp("", false, divBlocofechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divBlocofechavalor_Visible), 5, 0), true);
								lblTxtajudafvalor_Visible = 1;
								AssignProp("", false, lblTxtajudafvalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudafvalor_Visible), 5, 0), true);
								lblTxtajudafvalor_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Indica la fecha valor de la retención/percepción/c. fiscal cuando no coincide con la fecha del comprobante.</span></i>";
								AssignProp("", false, lblTxtajudafvalor_Internalname, "Caption", lblTxtajudafvalor_Caption, true);
							}
						}
						// pnuc691 uses the type, the export flag and V221 to decide
						// AV319isSoloModalidadVenta, which is read in the non-export branch just
						// below.
						new pnuc691(context ).execute(  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV154isExportacion,  AV318ParFormatoV221, out  AV319isSoloModalidadVenta) ;
						// For non-export types, the export table and NCM column are hidden. When
						// sale-mode-only applies, the table is shown again with the incoterm and
						// transport cells hidden by class, so only the sale clause remains.
						if ( ! AV154isExportacion )
						{
							tblTblexportacion_Visible = 0;
							AssignProp("", false, tblTblexportacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblexportacion_Visible), 5, 0), true);
							cellCellexpincoterm_Class = "";
							AssignProp("", false, cellCellexpincoterm_Internalname, "Class", cellCellexpincoterm_Class, true);
							cellCellexpviatransporte_Class = "";
							AssignProp("", false, cellCellexpviatransporte_Internalname, "Class", cellCellexpviatransporte_Class, true);
							lblTxtexportacion_Visible = 0;
							AssignProp("", false, lblTxtexportacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexportacion_Visible), 5, 0), true);
							lblTxtncmitem_Visible = 0;
							AssignProp("", false, lblTxtncmitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtncmitem_Visible), 5, 0), true);
							edtavCfeitencm_Visible = 0;
							AssignProp("", false, edtavCfeitencm_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeitencm_Visible), 5, 0), true);
							if ( AV319isSoloModalidadVenta )
							{
								tblTblexportacion_Visible = 1;
								AssignProp("", false, tblTblexportacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblexportacion_Visible), 5, 0), true);
								cellCellexpincoterm_Class = "displayNone";
								AssignProp("", false, cellCellexpincoterm_Internalname, "Class", cellCellexpincoterm_Class, true);
								cellCellexpviatransporte_Class = "displayNone";
								AssignProp("", false, cellCellexpviatransporte_Internalname, "Class", cellCellexpviatransporte_Class, true);
								lblTxtexportacion_Visible = 1;
								AssignProp("", false, lblTxtexportacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexportacion_Visible), 5, 0), true);
							}
						}
						else
						{
							// For exports, the whole table is shown. The sale-clause combo gets a
							// "Seleccione" blank entry and then one "code - detail" item per row
							// of cursor H006J4.
							tblTblexportacion_Visible = 1;
							AssignProp("", false, tblTblexportacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblexportacion_Visible), 5, 0), true);
							cellCellexpincoterm_Class = "";
							AssignProp("", false, cellCellexpincoterm_Internalname, "Class", cellCellexpincoterm_Class, true);
							cellCellexpviatransporte_Class = "";
							AssignProp("", false, cellCellexpviatransporte_Internalname, "Class", cellCellexpviatransporte_Class, true);
							lblTxtexportacion_Visible = 1;
							AssignProp("", false, lblTxtexportacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexportacion_Visible), 5, 0), true);
							lblTxtajudaexpclaventa_Caption = "";
							AssignProp("", false, lblTxtajudaexpclaventa_Internalname, "Caption", lblTxtajudaexpclaventa_Caption, true);
							cmbavCfeexpclaventa.removeAllItems();
							cmbavCfeexpclaventa.addItem("", "Seleccione", 0);
							/* Using cursor H006J4 */
							pr_default.execute(2);
							while ( (pr_default.getStatus(2) != 101) )
							{
								A1133IctClaDetalle = H006J4_A1133IctClaDetalle[0];
								n1133IctClaDetalle = H006J4_n1133IctClaDetalle[0];
								A1131IctClaVenta = H006J4_A1131IctClaVenta[0];
								A1135IctClaUsos = H006J4_A1135IctClaUsos[0];
								cmbavCfeexpclaventa.addItem(A1131IctClaVenta, A1131IctClaVenta+" - "+A1133IctClaDetalle, 0);
								pr_default.readNext(2);
							}
							pr_default.close(2);
							// The NCM item column is shown for exports only when V21 is "S".
							if ( StringUtil.StrCmp(AV303ParFormatoV21, "S") == 0 )
							{
								lblTxtncmitem_Visible = 1;
								AssignProp("", false, lblTxtncmitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtncmitem_Visible), 5, 0), true);
								edtavCfeitencm_Visible = 1;
								AssignProp("", false, edtavCfeitencm_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeitencm_Visible), 5, 0), true);
							}
							else
							{
								lblTxtncmitem_Visible = 0;
								AssignProp("", false, lblTxtncmitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtncmitem_Visible), 5, 0), true);
								edtavCfeitencm_Visible = 0;
								AssignProp("", false, edtavCfeitencm_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeitencm_Visible), 5, 0), true);
							}
						}
						// S132 always runs at this point. If it sets returnInSub, everything after
						// it is skipped.
						S132 ();
						if ( returnInSub )
						{
							return;
						}
						// For a boleta, the gross amount combo is limited to 0, 2 and 3. The
						// default then depends on pcfe149 for the CAE sequence: true gives 3,
						// false gives 2.
						if ( AV214isBoleta )
						{
							cmbavCfemntbruto.removeAllItems();
							cmbavCfemntbruto.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), gxdomainindmontosbrutos.getDescription(context,0), 0);
							cmbavCfemntbruto.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(2), 1, 0)), gxdomainindmontosbrutos.getDescription(context,2), 0);
							cmbavCfemntbruto.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(3), 1, 0)), gxdomainindmontosbrutos.getDescription(context,3), 0);
							GXt_boolean1 = AV298isCAEEspecialIndMtnBrt3;
							new pcfe149(context ).execute(  AV51SDTDig001Saida.gxTpr_Caeseq, out  GXt_boolean1) ;
							AV298isCAEEspecialIndMtnBrt3 = GXt_boolean1;
							if ( AV298isCAEEspecialIndMtnBrt3 )
							{
								AV111CFEMntBruto = 3;
								AssignAttri("", false, "AV111CFEMntBruto", StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0));
							}
							else
							{
								AV111CFEMntBruto = 2;
								AssignAttri("", false, "AV111CFEMntBruto", StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0));
							}
							lblTxbcreditofiscalitem_Visible = 0;
							AssignProp("", false, lblTxbcreditofiscalitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcreditofiscalitem_Visible), 5, 0), true);
							lblTxbretperc_Caption = "Retenciones/Percepciones";
							AssignProp("", false, lblTxbretperc_Internalname, "Caption", lblTxbretperc_Caption, true);
							if ( StringUtil.StrCmp(AV303ParFormatoV21, "S") == 0 )
							{
								divBlocofechavalor_Visible = 1;
								AssignProp("", false, divBlocofechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divBlocofechavalor_Visible), 5, 0), true);
								cmbavCfeindcomprame.Visible = 1;
								AssignProp("", false, cmbavCfeindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeindcomprame.Visible), 5, 0), true);
								lblTbindcomprame_Visible = 1;
								AssignProp("", false, lblTbindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbindcomprame_Visible), 5, 0), true);
							}
							// Removal keys are formatted text: Str with width 1 turns 2 into "2",
							// and LTrimStr turns 17 into "17". They must match the keys used when
							// the items were added.
							if ( StringUtil.StrCmp(AV320ParFormatoV232, "N") == 0 )
							{
								cmbavCfeindcomprame.removeItem(StringUtil.Str( (decimal)(2), 1, 0));
							}
							if ( StringUtil.StrCmp(AV318ParFormatoV221, "N") == 0 )
							{
								cmbavCfeiteindfaturacao.removeItem(StringUtil.LTrimStr( (decimal)(17), 2, 0));
							}
						}
						else
						{
							// For every type other than boleta, gross amount option 2 and billing
							// indicators 13, 14, 15 and 17 are removed. The default becomes 3 only
							// when pcfe149 returns true; otherwise it keeps its current value.
							cmbavCfemntbruto.removeItem(StringUtil.Str( (decimal)(2), 1, 0));
							GXt_boolean1 = AV298isCAEEspecialIndMtnBrt3;
							new pcfe149(context ).execute(  AV51SDTDig001Saida.gxTpr_Caeseq, out  GXt_boolean1) ;
							AV298isCAEEspecialIndMtnBrt3 = GXt_boolean1;
							if ( AV298isCAEEspecialIndMtnBrt3 )
							{
								AV111CFEMntBruto = 3;
								AssignAttri("", false, "AV111CFEMntBruto", StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0));
							}
							cmbavCfeiteindfaturacao.removeItem(StringUtil.LTrimStr( (decimal)(13), 2, 0));
							cmbavCfeiteindfaturacao.removeItem(StringUtil.LTrimStr( (decimal)(14), 2, 0));
							cmbavCfeiteindfaturacao.removeItem(StringUtil.LTrimStr( (decimal)(15), 2, 0));
							cmbavCfeiteindfaturacao.removeItem(StringUtil.LTrimStr( (decimal)(17), 2, 0));
						}
						// The professional-secrecy radio loses the "N" and "S" options and its
						// value becomes "0". Option "2" may be removed further down for boletas or
						// when the type is not cuenta ajena.
						radavCfesecretoprofesional.removeItem("N");
						radavCfesecretoprofesional.removeItem("S");
						AV230CFESecretoProfesional = "0";
						AssignAttri("", false, "AV230CFESecretoProfesional", AV230CFESecretoProfesional);
						// ValidarNovoCFE is read once here. Its values "S", "A", "M" and empty
						// control the numbering fields further down, and "S" also prevents calling
						// pdig008 when no DIG008 output is stored.
						AV249SessionValidarNovoCFE = "ValidarNovoCFE_" + AV247HashCFE;
						AV207ValidarNovoCFE = AV5WebSession.Get(AV249SessionValidarNovoCFE);
						AV250SessionDig008Saida = "Digitacao_SDTDIG008Saida_" + AV247HashCFE;
						// When a DIG008 output is already in the session, it is reused and S142
						// runs. Otherwise, unless ValidarNovoCFE is "S", an entry is built from
						// the draft and the DIG006 data and sent to pdig008. gx_BV338 is set in
						// both paths.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV250SessionDig008Saida))) )
						{
							AV52SDTDIG008Saida.FromXml(AV5WebSession.Get(AV250SessionDig008Saida), null, "", "");
							gx_BV338 = true;
							S142 ();
							if ( returnInSub )
							{
								return;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(AV207ValidarNovoCFE, "S") != 0 )
							{
								AV53SDTDIG008Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV51SDTDig001Saida.gxTpr_Empcodigo;
								AV53SDTDIG008Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV51SDTDig001Saida.gxTpr_Cfetipo;
								AV53SDTDIG008Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV51SDTDig001Saida.gxTpr_Cfeserie;
								AV53SDTDIG008Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV51SDTDig001Saida.gxTpr_Cfenumero;
								AV53SDTDIG008Entrada.gxTpr_Dados.gxTpr_Sdtdig006entrada = AV175SDTDIG006Entrada;
								new pdig008(context ).execute(  AV53SDTDIG008Entrada, out  AV52SDTDIG008Saida) ;
								gx_BV338 = true;
								// Msgcod 0 means success: the output is stored in the session and
								// S142 runs. Any other code puts Msgdsc into the message label,
								// and S142 does not run.
								if ( (0==AV52SDTDIG008Saida.gxTpr_Msgcod) )
								{
									AV250SessionDig008Saida = "Digitacao_SDTDIG008Saida_" + AV247HashCFE;
									AV5WebSession.Set(AV250SessionDig008Saida, AV52SDTDIG008Saida.ToXml(false, true, "", ""));
									// References are rebuilt only when no DIG006 data is stored
									// yet, or when the session flag "SessionDuplicar" is "true".
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV176SessionDIG006))) || ( StringUtil.StrCmp(AV5WebSession.Get("SessionDuplicar"), "true") == 0 ) )
									{
										// The reference list is cleared, then one selected CFE
										// item is added per DIG008 reference, using a 1-based
										// index. For example, with two references the loop runs
										// for index 1 and 2 and adds two items. The emission date
										// is copied only while duplicating.
										AV175SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Clear();
										AV361GXV5 = 1;
										while ( AV361GXV5 <= AV52SDTDIG008Saida.gxTpr_Refer.Count )
										{
											AV178SDTDIG008Saida_Refer = ((SdtSDTDIG008Saida_ReferItem)AV52SDTDIG008Saida.gxTpr_Refer.Item(AV361GXV5));
											AV177SDTDIG002Saida_CFE = new SdtSDTDIG002Saida_CFEsItem(context);
											AV177SDTDIG002Saida_CFE.gxTpr_Empcodigo = AV51SDTDig001Saida.gxTpr_Empcodigo;
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV177SDTDIG002Saida_CFE", AV177SDTDIG002Saida_CFE);
											AV177SDTDIG002Saida_CFE.gxTpr_Cfetipo = AV178SDTDIG008Saida_Refer.gxTpr_Cfereftipdoc;
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV177SDTDIG002Saida_CFE", AV177SDTDIG002Saida_CFE);
											AV177SDTDIG002Saida_CFE.gxTpr_Cfeserie = AV178SDTDIG008Saida_Refer.gxTpr_Cferefserie;
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV177SDTDIG002Saida_CFE", AV177SDTDIG002Saida_CFE);
											AV177SDTDIG002Saida_CFE.gxTpr_Cfenumero = AV178SDTDIG008Saida_Refer.gxTpr_Cferefnro;
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV177SDTDIG002Saida_CFE", AV177SDTDIG002Saida_CFE);
											AV177SDTDIG002Saida_CFE.gxTpr_Selecionado = true;
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV177SDTDIG002Saida_CFE", AV177SDTDIG002Saida_CFE);
											AV177SDTDIG002Saida_CFE.gxTpr_Motivo = AV178SDTDIG008Saida_Refer.gxTpr_Cferefmotivo;
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV177SDTDIG002Saida_CFE", AV177SDTDIG002Saida_CFE);
											if ( StringUtil.StrCmp(AV5WebSession.Get("SessionDuplicar"), "true") == 0 )
											{
												AV177SDTDIG002Saida_CFE.gxTpr_Cfedatemiss = AV178SDTDIG008Saida_Refer.gxTpr_Cferefdata;
												context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV177SDTDIG002Saida_CFE", AV177SDTDIG002Saida_CFE);
											}
											AV177SDTDIG002Saida_CFE.gxTpr_Cfetotmntpagar = AV178SDTDIG008Saida_Refer.gxTpr_Cferefmonto;
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV177SDTDIG002Saida_CFE", AV177SDTDIG002Saida_CFE);
											AV177SDTDIG002Saida_CFE.gxTpr_Tpomoneda = AV178SDTDIG008Saida_Refer.gxTpr_Cfereftpomoneda;
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV177SDTDIG002Saida_CFE", AV177SDTDIG002Saida_CFE);
											AV177SDTDIG002Saida_CFE.gxTpr_Tpocambio = AV178SDTDIG008Saida_Refer.gxTpr_Cfereftipcambio;
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV177SDTDIG002Saida_CFE", AV177SDTDIG002Saida_CFE);
											AV175SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Add(AV177SDTDIG002Saida_CFE, 0);
											AV361GXV5 = (int)(AV361GXV5+1);
										}
										// Storing DIG006 means that on the next load the session
										// branch near the top reads it instead of leaving the
										// object as it was.
										AV5WebSession.Set(AV176SessionDIG006, AV175SDTDIG006Entrada.ToXml(false, true, "", ""));
									}
									S142 ();
									if ( returnInSub )
									{
										return;
									}
								}
								else
								{
									lblTxtmensagem_Caption = AV52SDTDIG008Saida.gxTpr_Msgdsc;
									AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
								}
							}
						}
						// When no print format is set, tickets default to 1 and all other types to
						// 2.
						if ( (0==AV351CFEImpFormato) )
						{
							if ( AV115IseTicket )
							{
								AV351CFEImpFormato = 1;
								AssignAttri("", false, "AV351CFEImpFormato", StringUtil.Str( (decimal)(AV351CFEImpFormato), 1, 0));
							}
							else
							{
								AV351CFEImpFormato = 2;
								AssignAttri("", false, "AV351CFEImpFormato", StringUtil.Str( (decimal)(AV351CFEImpFormato), 1, 0));
							}
						}
						lblTxtdtaemi_Caption = "Fecha de Emisión:   ";
						AssignProp("", false, lblTxtdtaemi_Internalname, "Caption", lblTxtdtaemi_Caption, true);
						// The references label is first hidden, then shown only for credit or
						// debit notes. The empty-ValidarNovoCFE branch further down hides it
						// again.
						lblTxbreferencias_Visible = 0;
						AssignProp("", false, lblTxbreferencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbreferencias_Visible), 5, 0), true);
						if ( AV181isNotaCredito || AV182isNotaDebito )
						{
							lblTxbreferencias_Visible = 1;
							AssignProp("", false, lblTxbreferencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbreferencias_Visible), 5, 0), true);
						}
						else
						{
							lblTxbreferencias_Visible = 0;
							AssignProp("", false, lblTxbreferencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbreferencias_Visible), 5, 0), true);
						}
						AV249SessionValidarNovoCFE = "ValidarNovoCFE_" + AV247HashCFE;
						// "S" marks a new draft. In contingency, the automatic block is hidden and
						// the session moves to "M"; otherwise the number field is hidden and the
						// session moves to "A". "A" and "M" switch between automatic and manual
						// numbering. Any other non-empty value changes nothing.
						if ( StringUtil.StrCmp(AV207ValidarNovoCFE, "S") == 0 )
						{
							if ( AV206isContingencia )
							{
								divDivautomatico_Visible = 0;
								AssignProp("", false, divDivautomatico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivautomatico_Visible), 5, 0), true);
								lblTxbeditar_Visible = 0;
								AssignProp("", false, lblTxbeditar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbeditar_Visible), 5, 0), true);
								AV5WebSession.Set(AV249SessionValidarNovoCFE, "M");
							}
							else
							{
								edtavCfenumero_Visible = 0;
								AssignProp("", false, edtavCfenumero_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfenumero_Visible), 5, 0), true);
								AV5WebSession.Set(AV249SessionValidarNovoCFE, "A");
							}
						}
						else if ( StringUtil.StrCmp(AV207ValidarNovoCFE, "A") == 0 )
						{
							edtavCfenumero_Visible = 0;
							AssignProp("", false, edtavCfenumero_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfenumero_Visible), 5, 0), true);
							divDivautomatico_Visible = 1;
							AssignProp("", false, divDivautomatico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivautomatico_Visible), 5, 0), true);
							lblTxbeditar_Caption = "Editar";
							AssignProp("", false, lblTxbeditar_Internalname, "Caption", lblTxbeditar_Caption, true);
						}
						else if ( StringUtil.StrCmp(AV207ValidarNovoCFE, "M") == 0 )
						{
							edtavCfenumero_Visible = 1;
							AssignProp("", false, edtavCfenumero_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfenumero_Visible), 5, 0), true);
							divDivautomatico_Visible = 0;
							AssignProp("", false, divDivautomatico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivautomatico_Visible), 5, 0), true);
							lblTxbeditar_Caption = "Automático";
							AssignProp("", false, lblTxbeditar_Internalname, "Caption", lblTxbeditar_Caption, true);
						}
						else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV207ValidarNovoCFE)) )
						{
							divDivautomatico_Visible = 0;
							AssignProp("", false, divDivautomatico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivautomatico_Visible), 5, 0), true);
							lblTxbeditar_Visible = 0;
							AssignProp("", false, lblTxbeditar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbeditar_Visible), 5, 0), true);
							if ( ! AV206isContingencia )
							{
								edtavCfeserie_Class = "ReadonlyDetalhes";
								AssignProp("", false, edtavCfeserie_Internalname, "Class", edtavCfeserie_Class, true);
								edtavCfeserie_Enabled = 0;
								AssignProp("", false, edtavCfeserie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeserie_Enabled), 5, 0), true);
								edtavCfenumero_Class = "ReadonlyDetalhes";
								AssignProp("", false, edtavCfenumero_Internalname, "Class", edtavCfenumero_Class, true);
								edtavCfenumero_Enabled = 0;
								AssignProp("", false, edtavCfenumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfenumero_Enabled), 5, 0), true);
							}
							else
							{
								edtavCfeserie_Class = "ReadonlyDetalhes";
								AssignProp("", false, edtavCfeserie_Internalname, "Class", edtavCfeserie_Class, true);
								edtavCfeserie_Enabled = 0;
								AssignProp("", false, edtavCfeserie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeserie_Enabled), 5, 0), true);
							}
							lblTxbreferencias_Visible = 0;
							AssignProp("", false, lblTxbreferencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbreferencias_Visible), 5, 0), true);
						}
						lblTxtajudasecreto_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px; z-index: auto;\"><span style=\"width:250px;\">Cuando es seleccionada la opción “Operación amparada por el secreto profesional” los datos del Receptor son opcionales. Cuando es seleccionada la opción “Operación de venta por cuenta ajena amparada por el secreto profesional” los datos del Mandante son opcionales.</span></i>";
						AssignProp("", false, lblTxtajudasecreto_Internalname, "Caption", lblTxtajudasecreto_Caption, true);
						// Boletas get a help note about receivers and lose secrecy option "2".
						if ( AV214isBoleta )
						{
							lblTxbajudareceboleta_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Deben ser informados solamente receptores no electrónicos</span></i>";
							AssignProp("", false, lblTxbajudareceboleta_Internalname, "Caption", lblTxbajudareceboleta_Caption, true);
							radavCfesecretoprofesional.removeItem("2");
						}
						else
						{
							lblTxbajudareceboleta_Caption = "";
							AssignProp("", false, lblTxbajudareceboleta_Internalname, "Caption", lblTxbajudareceboleta_Caption, true);
						}
						// The boleta marker in the session is written for boletas and removed
						// otherwise, so a value left from an earlier type for the same hash does
						// not remain.
						AV256SessionBoletaRENVIVEL045 = "isBoletaRENVIVEL045_" + AV247HashCFE;
						if ( AV214isBoleta )
						{
							AV5WebSession.Set(AV256SessionBoletaRENVIVEL045, "true");
						}
						else
						{
							AV5WebSession.Remove(AV256SessionBoletaRENVIVEL045);
						}
						// Any non-blank session value turns own collection on (1). While it is 1,
						// the session key is set to "true", so the choice lasts across reloads of
						// this draft.
						AV276SessaoCobrazaPropia = "CobranzaPropia" + AV247HashCFE;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV276SessaoCobrazaPropia))) )
						{
							AV272CFECobranzaPropia = 1;
							AssignAttri("", false, "AV272CFECobranzaPropia", StringUtil.Str( (decimal)(AV272CFECobranzaPropia), 1, 0));
						}
						if ( AV272CFECobranzaPropia == 1 )
						{
							AV276SessaoCobrazaPropia = "CobranzaPropia" + AV247HashCFE;
							AV5WebSession.Set(AV276SessaoCobrazaPropia, "true");
						}
						// pnuc340 derives environment flags from the company RUC. The production
						// and testing flags are sent to the client and signed; the homologation
						// flag is only kept on the server.
						new pnuc340(context ).execute(  AV48VariaveisGlobais.gxTpr_Rucempresa, out  AV288isAmbienteProducao, out  AV289isAmbienteHomologacion, out  AV290isAmbienteTesting) ;
						AssignAttri("", false, "AV288isAmbienteProducao", AV288isAmbienteProducao);
						GxWebStd.gx_hidden_field( context, "gxhash_vISAMBIENTEPRODUCAO", GetSecureSignedToken( "", AV288isAmbienteProducao, context));
						AssignAttri("", false, "AV290isAmbienteTesting", AV290isAmbienteTesting);
						GxWebStd.gx_hidden_field( context, "gxhash_vISAMBIENTETESTING", GetSecureSignedToken( "", AV290isAmbienteTesting, context));
						// With no customized purchase ID text, the default help is shown.
						// Otherwise, the trimmed custom text becomes the label caption and is also
						// quoted inside the help text.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV297auxEmpPersonalizacionIDCompra)) )
						{
							lblTxbajudanridentcompra_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Saldrá impreso con la descripción \"NUMERO INTERNO\". Podrá cambiar esa descripción en la pantalla de \"Panel de Control > Personalización\".</span></i>";
							AssignProp("", false, lblTxbajudanridentcompra_Internalname, "Caption", lblTxbajudanridentcompra_Caption, true);
						}
						else
						{
							lblTxbidcompra_Caption = StringUtil.Trim( AV297auxEmpPersonalizacionIDCompra);
							AssignProp("", false, lblTxbidcompra_Internalname, "Caption", lblTxbidcompra_Caption, true);
							lblTxbajudanridentcompra_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Saldrá impreso con la descripción \""+StringUtil.Trim( AV297auxEmpPersonalizacionIDCompra)+"\" configurada en la pantalla de \"Panel de Control > Personalización\".</span></i>";
							AssignProp("", false, lblTxbajudanridentcompra_Internalname, "Caption", lblTxbajudanridentcompra_Caption, true);
						}
						Form.Jscriptsrc.Add(".\\Resources\\js\\onChange.js?"+AV302VersaoStr) ;
						AV299isSoloContribuyentesIVAMinimoMonotributoMIDES = false;
						// In effect the flag is true when the type is factura or ticket and either
						// pcfe149 is true for the CAE sequence or V232 is "S". If it is false,
						// billing indicator 16 is removed.
						if ( ( AV128IseFactura || AV115IseTicket || ( ( AV128IseFactura || AV115IseTicket ) && AV180isCuentaAjena ) ) && ( new pcfe149(context).executeUdp(  AV51SDTDig001Saida.gxTpr_Caeseq) || ( ! new pcfe149(context).executeUdp(  AV51SDTDig001Saida.gxTpr_Caeseq) && ( StringUtil.StrCmp(AV320ParFormatoV232, "S") == 0 ) ) ) )
						{
							AV299isSoloContribuyentesIVAMinimoMonotributoMIDES = true;
						}
						if ( ! AV299isSoloContribuyentesIVAMinimoMonotributoMIDES )
						{
							cmbavCfeiteindfaturacao.removeItem(StringUtil.LTrimStr( (decimal)(16), 2, 0));
						}
						lblDatacotacao_Caption = "<p style=\"font-size: 11px;padding: 0px;margin-top: -15px;margin-bottom: -10px;\"/>";
						AssignProp("", false, lblDatacotacao_Internalname, "Caption", lblDatacotacao_Caption, true);
						// The special CAE kind is read as text from the session key "CAEEspecial",
						// or set to empty when that key is blank. Further down its numeric value
						// decides whether IVA al día is forced.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get("CAEEspecial"))) )
						{
							AV316CAETipoCAEEspecial = AV5WebSession.Get("CAEEspecial");
							AssignAttri("", false, "AV316CAETipoCAEEspecial", AV316CAETipoCAEEspecial);
							GxWebStd.gx_hidden_field( context, "gxhash_vCAETIPOCAEESPECIAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV316CAETipoCAEEspecial, "")), context));
						}
						else
						{
							AV316CAETipoCAEEspecial = "";
							AssignAttri("", false, "AV316CAETipoCAEEspecial", AV316CAETipoCAEEspecial);
							GxWebStd.gx_hidden_field( context, "gxhash_vCAETIPOCAEESPECIAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV316CAETipoCAEEspecial, "")), context));
						}
						// When pcfe149 is true for the CAE sequence, the gross amount combo and
						// label are shown, options 1, 0 and 3 are added, and 3 becomes the value.
						if ( new pcfe149(context).executeUdp(  AV51SDTDig001Saida.gxTpr_Caeseq) )
						{
							cmbavCfemntbruto.Visible = 1;
							AssignProp("", false, cmbavCfemntbruto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfemntbruto.Visible), 5, 0), true);
							lblTxbmntbruto_Visible = 1;
							AssignProp("", false, lblTxbmntbruto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbmntbruto_Visible), 5, 0), true);
							cmbavCfemntbruto.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(1), 1, 0)), gxdomainindmontosbrutos.getDescription(context,1), 0);
							cmbavCfemntbruto.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), gxdomainindmontosbrutos.getDescription(context,0), 0);
							cmbavCfemntbruto.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(3), 1, 0)), gxdomainindmontosbrutos.getDescription(context,3), 0);
							AV111CFEMntBruto = 3;
							AssignAttri("", false, "AV111CFEMntBruto", StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0));
						}
						// These two session keys have no hash suffix. They are cleared on each
						// start of this form.
						AV5WebSession.Remove("GtinCode");
						AV5WebSession.Remove("NovoCodigo");
						// Secrecy option "2" stays only for cuenta ajena types.
						if ( ! AV180isCuentaAjena )
						{
							radavCfesecretoprofesional.removeItem("2");
						}
						// Six fixed type codes are listed. When IndexOf does not give a positive
						// position for the draft's type, the IVA al día combo is rebuilt with
						// exactly the "S" and "N" options.
						AV347CollectionIvaAlDiaTpCompravante.Clear();
						AV347CollectionIvaAlDiaTpCompravante.Add(131, 0);
						AV347CollectionIvaAlDiaTpCompravante.Add(132, 0);
						AV347CollectionIvaAlDiaTpCompravante.Add(133, 0);
						AV347CollectionIvaAlDiaTpCompravante.Add(141, 0);
						AV347CollectionIvaAlDiaTpCompravante.Add(142, 0);
						AV347CollectionIvaAlDiaTpCompravante.Add(143, 0);
						if ( ! ( AV347CollectionIvaAlDiaTpCompravante.IndexOf(AV51SDTDig001Saida.gxTpr_Cfetipo) > 0 ) )
						{
							cmbavCfeivaaldia.removeAllItems();
							cmbavCfeivaaldia.addItem("S", gxdomainivaaldia.getDescription(context,"S"), 0);
							cmbavCfeivaaldia.addItem("N", gxdomainivaaldia.getDescription(context,"N"), 0);
						}
						/* Using cursor H006J5 */
						pr_default.execute(3, new Object[] {AV296EmpCodigo});
						while ( (pr_default.getStatus(3) != 101) )
						{
							A156EmpRuc = H006J5_A156EmpRuc[0];
							A1EmpCodigo = H006J5_A1EmpCodigo[0];
							A1507EmpIvaAlDia = H006J5_A1507EmpIvaAlDia[0];
							n1507EmpIvaAlDia = H006J5_n1507EmpIvaAlDia[0];
							A1507EmpIvaAlDia = H006J5_A1507EmpIvaAlDia[0];
							n1507EmpIvaAlDia = H006J5_n1507EmpIvaAlDia[0];
							AV348EmpIvaAlDia = A1507EmpIvaAlDia;
							break;
						}
						pr_default.close(3);
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV348EmpIvaAlDia)) )
						{
							AV348EmpIvaAlDia = "S";
						}
						AV346CFEIvaAlDia = AV348EmpIvaAlDia;
						AssignAttri("", false, "AV346CFEIvaAlDia", AV346CFEIvaAlDia);
						// If the special CAE text is the number 3 or 4, for example "3", IVA al
						// día is forced to "S" and its combo and label are hidden.
						if ( ( NumberUtil.Val( AV316CAETipoCAEEspecial, ".") == Convert.ToDecimal( 3 )) || ( NumberUtil.Val( AV316CAETipoCAEEspecial, ".") == Convert.ToDecimal( 4 )) )
						{
							AV346CFEIvaAlDia = "S";
							AssignAttri("", false, "AV346CFEIvaAlDia", AV346CFEIvaAlDia);
							cmbavCfeivaaldia.Visible = 0;
							AssignProp("", false, cmbavCfeivaaldia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeivaaldia.Visible), 5, 0), true);
							lblTxbivaaldia_Visible = 0;
							AssignProp("", false, lblTxbivaaldia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbivaaldia_Visible), 5, 0), true);
						}
					}

				}

}
