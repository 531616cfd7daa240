/*
 * Builds the rows of a grid of received documents and handles the grid's paging and per-row
 * confirm or reject events. E24ES2 walks AV97SDTCFERecebido one item at a time. For each item it
 * derives display texts, a background color, column classes, button HTML from the AV8auxBotoesHTML
 * template, encrypted links and a total, then emits the row with sendrow_2542 and finally empties
 * the collection. The paging handlers change AV94PagAtual and request an Ajax refresh. E25ES2 and
 * E26ES2 copy the current row's values into aux variables before running S152 and S162.
 * AV100SDTEnt001Selecionadas is rebuilt from the XML in AV103StrSDTCamposMarcados by both the grid
 * load and the row events.
 */
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;

namespace GeneXus.Programs
{
    public partial class norvato : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// AV75gridCount is incremented here but not reset, so row numbers continue from whatever
        /// value it holds on entry.
        /// </summary>
        private void E24ES2()
        {
            returnInSub = false;
            // The index is 1-based and the loop stops once it passes Count. With an empty
            // collection no row is sent, but the clear and the client assignments after the loop
            // still run.
            AV150GXV1 = 1;
            while (AV150GXV1 <= AV97SDTCFERecebido.Count)
            {
                AV98SDTCFERecebido_Item = ((SdtSDTCFERecebido_CFERecebido)AV97SDTCFERecebido.Item(AV150GXV1));
                AV18auxEntEstadoGrid = AV98SDTCFERecebido_Item.gxTpr_Entestado;
                // Turns the numeric state into its domain description. The raw value stays in
                // AV18auxEntEstadoGrid for the state-6 branch below.
                AV52EntEstadoGrid = (string)(gxdomainstatuscferecebido.getDescription(context, AV18auxEntEstadoGrid));
                AV75gridCount = (short)(AV75gridCount + 1);
                // Sends the new counter to the client and writes a signed hash of its
                // "ZZZ9"-formatted value to a hidden field, so a posted-back counter can be
                // checked against it.
                AssignAttri("", false, "AV75gridCount", StringUtil.LTrimStr((decimal)((decimal)AV75gridCount), 4, 0));
                GxWebStd.gx_hidden_field(context, "gxhash_vGRIDCOUNT", GetSecureSignedToken("", context.localUtil.Format((decimal)(AV75gridCount), "ZZZ9"), context));
                // The event name carries the row number zero-padded to four digits. For example,
                // count 7 gives Str "   7", trimmed to "7" and padded to "0007", which yields
                // E'CONFIRMAR'.0007.
                AV32btnConfirmarLink = "javascript:gx.evt.execEvt('',false,'E\\'CONFIRMAR\\'." + StringUtil.PadL(StringUtil.Trim(StringUtil.Str((decimal)(AV75gridCount), 4, 0)), 4, "0") + "',this);";
                AV36btnRejeitarLink = "javascript:gx.evt.execEvt('',false,'E\\'REJEITAR\\'." + StringUtil.PadL(StringUtil.Trim(StringUtil.Str((decimal)(AV75gridCount), 4, 0)), 4, "0") + "',this);";
                // The selection list is deserialized again on every iteration from the same XML
                // string. The match loop further down reads it.
                AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, null, "SDTENT001Selecionadas", "");
                AV20auxEntEstSobre = AV98SDTCFERecebido_Item.gxTpr_Entestsobre;
                AV65ENTStatusAcuseDGIGrid = (string)(gxdomainstatusacusedgi.getDescription(context, AV20auxEntEstSobre));
                AV19auxEntEstRespuesta = AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta;
                // For state 6 the response column shows "CFE " plus the state description instead
                // of the response domain's description.
                if (AV98SDTCFERecebido_Item.gxTpr_Entestado == 6)
                {
                    AV67ENTStatusRespuestaGrid = "CFE " + (string)(gxdomainstatuscferecebido.getDescription(context, AV18auxEntEstadoGrid));
                }
                else
                {
                    AV67ENTStatusRespuestaGrid = (string)(gxdomainstatusrespuesta.getDescription(context, AV19auxEntEstRespuesta));
                }
                AV27auxENTTipo = AV98SDTCFERecebido_Item.gxTpr_Enttipo;
                // pnuc105 is called with the type and 33 in both branches. The only difference is
                // that when Entcobranzapropia is 1 the text is wrapped in bold tags with a "
                // (Recibo Elect.)" suffix.
                if (AV98SDTCFERecebido_Item.gxTpr_Entcobranzapropia == 1)
                {
                    GXt_char1 = AV70ENTTipoGrid;
                    new pnuc105(context).execute( AV27auxENTTipo, 33, out  GXt_char1) ;
                    AV70ENTTipoGrid = "<b>" + GXt_char1 + " (Recibo Elect.)</b>";
                }
                else
                {
                    GXt_char1 = AV70ENTTipoGrid;
                    new pnuc105(context).execute( AV27auxENTTipo, 33, out  GXt_char1) ;
                    AV70ENTTipoGrid = GXt_char1;
                }
                AV63EntSerieGrid = AV98SDTCFERecebido_Item.gxTpr_Entserie;
                AV59EntNumeroGrid = AV98SDTCFERecebido_Item.gxTpr_Entnumero;
                AV53EntFchEmisGrid = AV98SDTCFERecebido_Item.gxTpr_Entfchemis;
                AV61EntRutEmiGrid = AV98SDTCFERecebido_Item.gxTpr_Entrutemi;
                AV50EntEmiRazSocialGrid = AV98SDTCFERecebido_Item.gxTpr_Entemirazsocial;
                AV56EntNSUGrid = AV98SDTCFERecebido_Item.gxTpr_Entnsu;
                AV113EntCodDGISucursal = AV98SDTCFERecebido_Item.gxTpr_Entcoddgisucursal;
                AV115EntIdEmisor = AV98SDTCFERecebido_Item.gxTpr_Entidemisor;
                AV114EntIdRespuesta = AV98SDTCFERecebido_Item.gxTpr_Entidrespuesta;
                // These markers are reset for each row. " inactive" or " active" may be appended
                // later, and the result is passed as the second argument of the button template.
                AV77idBtnCheck = "check";
                AV78idBtnX = "x";
                // The row is locked when any one of four conditions holds: response not 3,
                // acknowledgement "BS", state 6, or acknowledgement "NR". A locked row gets a grey
                // 245 background, inactive markers, void links and "indisponible" captions. Only a
                // response of 3 with none of the other three conditions keeps the buttons usable.
                if ((AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta != 3) || (StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "BS") == 0) || (AV98SDTCFERecebido_Item.gxTpr_Entestado == 6) || (StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "NR") == 0))
                {
                    AV40Cor = (int)(GXUtil.RGB(245, 245, 245));
                    AV77idBtnCheck = AV77idBtnCheck + " inactive";
                    AV78idBtnX = AV78idBtnX + " inactive";
                    AV32btnConfirmarLink = "javascript:void(0);";
                    AV36btnRejeitarLink = "javascript:void(0);";
                    AV37captionBtnCheck = "Confirmar indisponible";
                    AV38captionBtnX = "Rechazar indisponible";
                }
                else
                {
                    AV40Cor = (int)(GXUtil.RGB(255, 255, 255));
                    AV37captionBtnCheck = "Confirmar";
                    AV38captionBtnX = "Rechazar";
                }
                // The chosen color goes to these twelve column backgrounds. The state column is
                // not among them and gets a class instead.
                edtavAcoeshtml_Backcolor = (int)(AV40Cor);
                edtavEntstatusrespuestagrid_Backcolor = (int)(AV40Cor);
                edtavEntstatusacusedgigrid_Backcolor = (int)(AV40Cor);
                edtavEnttipogrid_Backcolor = (int)(AV40Cor);
                edtavEntseriegrid_Backcolor = (int)(AV40Cor);
                edtavEntnumerogrid_Backcolor = (int)(AV40Cor);
                edtavEntfchemisgrid_Backcolor = (int)(AV40Cor);
                edtavEntrutemigrid_Backcolor = (int)(AV40Cor);
                edtavEntemirazsocialgrid_Backcolor = (int)(AV40Cor);
                edtavTotmntpagar_Backcolor = (int)(AV40Cor);
                edtavEntnsugrid_Backcolor = (int)(AV40Cor);
                edtavAcoes_Backcolor = (int)(AV40Cor);
                // States 6 and 5 set a class for the state column here; any other state clears it.
                if (AV98SDTCFERecebido_Item.gxTpr_Entestado == 6)
                {
                    edtavEntestadogrid_Columnclass = "statusInativo";
                }
                else if (AV98SDTCFERecebido_Item.gxTpr_Entestado == 5)
                {
                    edtavEntestadogrid_Columnclass = "statusConfirmado";
                }
                else if (AV98SDTCFERecebido_Item.gxTpr_Entestado == 1)
                {
                    edtavEntestadogrid_Columnclass = "";
                }
                else
                {
                    edtavEntestadogrid_Columnclass = "";
                }
                // Responses 6, 2 and 1 each map to a status class for the response column. Any
                // other value clears the class.
                if (AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta == 6)
                {
                    edtavEntstatusrespuestagrid_Columnclass = "statusInativo";
                }
                else if (AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta == 2)
                {
                    edtavEntstatusrespuestagrid_Columnclass = "statusRejeitado";
                }
                else if (AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta == 1)
                {
                    edtavEntstatusrespuestagrid_Columnclass = "statusConfirmado";
                }
                else
                {
                    edtavEntstatusrespuestagrid_Columnclass = "";
                }
                // "BS" and "AS" set a class for the acknowledgement column; any other status clears it.
                if (StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "BS") == 0)
                {
                    edtavEntstatusacusedgigrid_Columnclass = "statusRejeitado";
                }
                else if (StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "AS") == 0)
                {
                    edtavEntstatusacusedgigrid_Columnclass = "statusConfirmado";
                }
                else if (StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "NR") == 0)
                {
                    edtavEntstatusacusedgigrid_Columnclass = "";
                }
                else
                {
                    edtavEntstatusacusedgigrid_Columnclass = "";
                }
                // StringSearch returns 0 when "inactive" is absent, so only usable rows look for
                // an earlier selection.
                if (StringUtil.StringSearch(AV77idBtnCheck, "inactive", 1) == 0)
                {
                    AV151GXV2 = 1;
                    while (AV151GXV2 <= AV100SDTEnt001Selecionadas.Count)
                    {
                        AV39CFE = ((SdtSDTENT001Selecionadas_CFE)AV100SDTEnt001Selecionadas.Item(AV151GXV2));
                        // A selection matches on five keys: branch code, number, issuer (Entrucemi
                        // against Entrutemi), series and type. The first match marks the check
                        // button active for status "C" and the X button active for any other
                        // status. The break stops the search there.
                        if ((AV39CFE.gxTpr_Entcoddgisucursal == AV98SDTCFERecebido_Item.gxTpr_Entcoddgisucursal) && (AV39CFE.gxTpr_Entnumero == AV98SDTCFERecebido_Item.gxTpr_Entnumero) && (StringUtil.StrCmp(AV39CFE.gxTpr_Entrucemi, AV98SDTCFERecebido_Item.gxTpr_Entrutemi) == 0) && (StringUtil.StrCmp(AV39CFE.gxTpr_Entserie, AV98SDTCFERecebido_Item.gxTpr_Entserie) == 0) && (AV39CFE.gxTpr_Enttipo == AV98SDTCFERecebido_Item.gxTpr_Enttipo))
                        {
                            if (StringUtil.StrCmp(AV39CFE.gxTpr_Statusaceptacionusuario, "C") == 0)
                            {
                                AV77idBtnCheck = AV77idBtnCheck + " active";
                            }
                            else
                            {
                                AV78idBtnX = AV78idBtnX + " active";
                            }
                            break;
                        }
                        AV151GXV2 = (int)(AV151GXV2 + 1);
                    }
                }
                // Builds the element-id suffix from issuer, series and number. For example, issuer
                // "R1", series "A" and number 125 (Str gives "    125", then trimmed) produce
                // "R1_A_125".
                AV30auxVarchar = StringUtil.Trim(AV98SDTCFERecebido_Item.gxTpr_Entrutemi) + "_" + StringUtil.Trim(AV98SDTCFERecebido_Item.gxTpr_Entserie) + "_" + StringUtil.Trim(StringUtil.Str((decimal)(AV98SDTCFERecebido_Item.gxTpr_Entnumero), 7, 0));
                // The template takes nine arguments here: link, marker, id, caption and five empty
                // strings. The same shape is used for the print and download buttons.
                AV31btnConfirmarHTML = StringUtil.Format( AV8auxBotoesHTML, AV32btnConfirmarLink, AV77idBtnCheck, "check_"+AV30auxVarchar, AV37captionBtnCheck, "", "", "", "", "");
                AV35btnRejeitarHTML = StringUtil.Format( AV8auxBotoesHTML, AV36btnRejeitarLink, AV78idBtnX, "x_"+AV30auxVarchar, AV38captionBtnX, "", "", "", "", "");
                // AcoesHTML holds the confirm and reject buttons. Acoes, built further down, holds
                // the print and download buttons.
                AV7AcoesHTML = AV31btnConfirmarHTML + AV35btnRejeitarHTML;
                // A new keys object is made for every row. The company code and table name "ent1"
                // are pushed to the client, and then the five document keys are filled in for the
                // print link.
                AV99SDTChavesTabela = new SdtSDTChavesTabela(context);
                AV99SDTChavesTabela.gxTpr_Empcodigo = AV108VariaveisGlobais.gxTpr_Codigoempresa;
                context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV99SDTChavesTabela", AV99SDTChavesTabela);
                AV99SDTChavesTabela.gxTpr_Tabela = "ent1";
                context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV99SDTChavesTabela", AV99SDTChavesTabela);
                AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc = AV98SDTCFERecebido_Item.gxTpr_Empruc;
                AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi = AV98SDTCFERecebido_Item.gxTpr_Entrutemi;
                AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo = AV98SDTCFERecebido_Item.gxTpr_Enttipo;
                AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie = AV98SDTCFERecebido_Item.gxTpr_Entserie;
                AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero = AV98SDTCFERecebido_Item.gxTpr_Entnumero;
                // For "NR" the print button is inactive and has no link.
                if (StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "NR") == 0)
                {
                    AV34btnImprimirHTML = StringUtil.Format( AV8auxBotoesHTML, "javascript:void(0);", "print inactive", "imprimir_"+AV30auxVarchar, "Imprimir Documento no disponible", "", "", "", "", "");
                }
                else
                {
                    GXKey = Crypto.GetSiteKey( );
                    // The keys are serialized to JSON, URL-encoded and appended to the page name.
                    // A 6-character checksum is added, and the whole is encrypted with the site
                    // key by UriEncrypt64.
                    GXEncryptionTmp = "renvivel016.aspx" + UrlEncode(StringUtil.RTrim(((GeneXus.Utils.GxUserType)(AV99SDTChavesTabela)).ToJSonString(false, true)));
                    // The link argument carries extra text ending in target="_blank" inside the
                    // template's link slot, alongside the encrypted query.
                    AV34btnImprimirHTML = StringUtil.Format( AV8auxBotoesHTML, formatLink("renvivel016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey) + "\" target=\"_blank", "print", "imprimir_"+AV30auxVarchar, "Imprimir Documento", "", "", "", "", "");
                }
                // A zero Repcodigo gives no download link. Any other value is formatted with up to
                // 10 digits and encrypted into a link in the same way as the print link.
                if ( ! (0==AV98SDTCFERecebido_Item.gxTpr_Repcodigo) )
                {
                    GXKey = Crypto.GetSiteKey( );
                    GXEncryptionTmp = "renvivel062.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV98SDTCFERecebido_Item.gxTpr_Repcodigo),10,0));
                    AV88LinkDownloadEE = formatLink("renvivel062.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey);
                }
                else
                {
                    AV88LinkDownloadEE = "";
                }
                // An empty or blank link, which here happens only when Repcodigo is 0, produces an
                // inactive download button with a void link.
                if (string.IsNullOrEmpty(StringUtil.RTrim( AV88LinkDownloadEE)))
                {
                    AV33btnDownloadHTML = StringUtil.Format( AV8auxBotoesHTML, "javascript:void(0);", "download inactive", "baixar_"+AV30auxVarchar, "Descargar CFE EE Recibido indisponible", "", "", "", "", "");
                }
                else
                {
                    AV33btnDownloadHTML = StringUtil.Format( AV8auxBotoesHTML, AV88LinkDownloadEE, "download", "baixar_"+AV30auxVarchar, "Descargar CFE EE Recibido", "", "", "", "", "");
                }
                AV6Acoes = AV34btnImprimirHTML + AV33btnDownloadHTML;
                // For "NR" the total column is left blank.
                if (StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "NR") == 0)
                {
                    AV107TotMntPagar = "";
                }
                else
                {
                    // Types 182 and 282 show retained plus fiscal-credit amounts with no grouping,
                    // so 100.50 and 20.00 with currency "USD" give "USD 120.50". Other types show
                    // Enttotmntpagar with the grouping picture, so 1234567.8 becomes "USD
                    // 1,234,567.80" where commas group digits.
                    if ((AV98SDTCFERecebido_Item.gxTpr_Enttipo == 182) || (AV98SDTCFERecebido_Item.gxTpr_Enttipo == 282))
                    {
                        AV29AuxTotalResguardo = AV98SDTCFERecebido_Item.gxTpr_Enttotmnttotretenido + AV98SDTCFERecebido_Item.gxTpr_Enttotmntcreditofiscal;
                        AV107TotMntPagar = StringUtil.Trim( AV98SDTCFERecebido_Item.gxTpr_Enttottipmoneda) + " " + context.localUtil.Format( AV29AuxTotalResguardo, "ZZZZZZZZZZZZZZ9.99");
                    }
                    else
                    {
                        AV107TotMntPagar = StringUtil.Trim( AV98SDTCFERecebido_Item.gxTpr_Enttottipmoneda) + " " + context.localUtil.Format( AV98SDTCFERecebido_Item.gxTpr_Enttotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                    }
                }
                // A wbStart of -1 is left as it is. Any other value becomes 254 before the row is
                // sent.
                if ( wbStart != -1 )
                {
                    wbStart = 254;
                }
                // The row sends its own security row (sendrow_2542), under its own name.
                sendrow_2542( ) ;
                // Advancing the index after sendrow_2542 keeps each row's values in place while
                // that row is emitted.
                AV150GXV1 = (int)(AV150GXV1 + 1);
            }
            // After every row has been sent the collection is emptied, and the empty collection is
            // what gets assigned to the client below.
            AV97SDTCFERecebido.Clear();
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SDTEnt001Selecionadas", AV100SDTEnt001Selecionadas);
            // The combos take the aux values left by the last processed item. With an empty
            // collection they keep whatever those variables already held.
            cmbavAuxentestsobre.CurrentValue = StringUtil.RTrim( AV20auxEntEstSobre);
            cmbavAuxentestrespuesta.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19auxEntEstRespuesta), 2, 0));
            cmbavAuxenttipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV97SDTCFERecebido", AV97SDTCFERecebido);
        }

        /// <summary>
        /// Resets to page 1 and assigns it to the client before asking for an Ajax refresh. It then
        /// syncs the page combo and re-sends the filters and the collection.
        /// </summary>
        protected void E11ES2( )
        {
            returnInSub = false;
            AV94PagAtual = 1;
            AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr((decimal)(AV94PagAtual), 18, 0));
            context.DoAjaxRefresh();
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV130SDTFiltrosCFERecibidos", AV130SDTFiltrosCFERecibidos);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV97SDTCFERecebido", AV97SDTCFERecebido);
        }

        /// <summary>
        /// Refreshes without changing the page. The combo is set from the current AV94PagAtual
        /// after the refresh request.
        /// </summary>
        protected void E12ES2( )
        {
            returnInSub = false;
            context.DoAjaxRefresh();
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV130SDTFiltrosCFERecibidos", AV130SDTFiltrosCFERecibidos);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV97SDTCFERecebido", AV97SDTCFERecebido);
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
        }

        /// <summary>
        /// Does the same steps as E11ES2: back to page 1, refresh, combo sync and re-sending the
        /// filters and the collection.
        /// </summary>
        protected void E13ES2( )
        {
            returnInSub = false;
            AV94PagAtual = 1;
            AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr((decimal)(AV94PagAtual), 18, 0));
            context.DoAjaxRefresh();
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV130SDTFiltrosCFERecibidos", AV130SDTFiltrosCFERecibidos);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV97SDTCFERecebido", AV97SDTCFERecebido);
        }

        /// <summary>
        /// Steps back one page with no lower bound checked in this method, so from page 1 the value
        /// becomes 0.
        /// </summary>
        protected void E14ES2( )
        {
            returnInSub = false;
            AV94PagAtual = (long)(AV94PagAtual-1);
            AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr((decimal)(AV94PagAtual), 18, 0));
            context.DoAjaxRefresh();
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV130SDTFiltrosCFERecibidos", AV130SDTFiltrosCFERecibidos);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV97SDTCFERecebido", AV97SDTCFERecebido);
        }

        /// <summary>
        /// Steps forward one page without comparing against AV105TotalPaginas in this method.
        /// </summary>
        protected void E15ES2( )
        {
            returnInSub = false;
            AV94PagAtual = (long)(AV94PagAtual+1);
            AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr((decimal)(AV94PagAtual), 18, 0));
            context.DoAjaxRefresh();
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV130SDTFiltrosCFERecibidos", AV130SDTFiltrosCFERecibidos);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV97SDTCFERecebido", AV97SDTCFERecebido);
        }

        /// <summary>
        /// Jumps to AV105TotalPaginas, then follows the same refresh and combo steps as the other
        /// paging handlers.
        /// </summary>
        protected void E16ES2( )
        {
            returnInSub = false;
            AV94PagAtual = AV105TotalPaginas;
            AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr((decimal)(AV94PagAtual), 18, 0));
            context.DoAjaxRefresh();
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV130SDTFiltrosCFERecibidos", AV130SDTFiltrosCFERecibidos);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV97SDTCFERecebido", AV97SDTCFERecebido);
        }

        /// <summary>
        /// Copies the grid-row variables, plus AV112EmpRuc and AV116EntEmiCorreo, into aux
        /// variables, pushing each one to the client. It sets status "C" and AV80isAlterar to true,
        /// then runs S152 followed by S162.
        /// </summary>
        protected void E25ES2( )
        {
            /* 'CONFIRMAR' Routine */
            returnInSub = false;
            // Reloads the selections from the XML before the subroutines run. They are sent back
            // to the client only if neither subroutine sets returnInSub.
            AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, null, "SDTENT001Selecionadas", "");
            AV102StatusAceptacionUsuario = "C";
            AssignAttri("", false, "AV102StatusAceptacionUsuario", AV102StatusAceptacionUsuario);
            AV5auxEmpRuc = AV112EmpRuc;
            AssignAttri("", false, "AV5auxEmpRuc", AV5auxEmpRuc);
            AV24auxENTRucEmi = AV61EntRutEmiGrid;
            AssignAttri("", false, "AV24auxENTRucEmi", AV24auxENTRucEmi);
            AV14auxENTCodDGISucursal = AV113EntCodDGISucursal;
            AssignAttri("", false, "AV14auxENTCodDGISucursal", StringUtil.LTrimStr((decimal)(AV14auxENTCodDGISucursal), 4, 0));
            AV21auxENTIDEmisor = AV115EntIdEmisor;
            AssignAttri("", false, "AV21auxENTIDEmisor", StringUtil.LTrimStr((decimal)(AV21auxENTIDEmisor), 10, 0));
            AV22auxENTIDRespuesta = AV114EntIdRespuesta;
            AssignAttri("", false, "AV22auxENTIDRespuesta", StringUtil.LTrimStr((decimal)(AV22auxENTIDRespuesta), 10, 0));
            AV25auxENTSerie = AV63EntSerieGrid;
            AssignAttri("", false, "AV25auxENTSerie", AV25auxENTSerie);
            AV23auxENTNumero = AV59EntNumeroGrid;
            AssignAttri("", false, "AV23auxENTNumero", StringUtil.LTrimStr((decimal)(AV23auxENTNumero), 7, 0));
            AV15auxENTEmiEmail = AV116EntEmiCorreo;
            AssignAttri("", false, "AV15auxENTEmiEmail", AV15auxENTEmiEmail);
            AV16auxENTEmiRazSocial = AV50EntEmiRazSocialGrid;
            AssignAttri("", false, "AV16auxENTEmiRazSocial", AV16auxENTEmiRazSocial);
            AV80isAlterar = true;
            AssignAttri("", false, "AV80isAlterar", AV80isAlterar);
            S152( ) ;
            // Leaving the flag set to true passes the early exit on to the caller. The selection
            // push and the combo update are skipped.
            if (returnInSub)
            {
                returnInSub = true;
                return;
            }
            // S162 runs only after S152 has returned without setting returnInSub.
            S162( ) ;
            if (returnInSub)
            {
                returnInSub = true;
                return;
            }
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SDTEnt001Selecionadas", AV100SDTEnt001Selecionadas);
            // Restores the type combo from AV27auxENTTipo, which last held the type of the final
            // item processed by the grid load.
            cmbavAuxenttipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0));
        }

        /// <summary>
        /// Runs the same steps as E25ES2 but with status "R". Any status other than "C" makes the
        /// grid load mark the X button active for a matching selection.
        /// </summary>
        protected void E26ES2( )
        {
            /* 'REJEITAR' Routine */
            returnInSub = false;
            AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, null, "SDTENT001Selecionadas", "");
            AV102StatusAceptacionUsuario = "R";
            AssignAttri("", false, "AV102StatusAceptacionUsuario", AV102StatusAceptacionUsuario);
            AV5auxEmpRuc = AV112EmpRuc;
            AssignAttri("", false, "AV5auxEmpRuc", AV5auxEmpRuc);
            AV24auxENTRucEmi = AV61EntRutEmiGrid;
            AssignAttri("", false, "AV24auxENTRucEmi", AV24auxENTRucEmi);
            AV14auxENTCodDGISucursal = AV113EntCodDGISucursal;
            AssignAttri("", false, "AV14auxENTCodDGISucursal", StringUtil.LTrimStr((decimal)(AV14auxENTCodDGISucursal), 4, 0));
            AV21auxENTIDEmisor = AV115EntIdEmisor;
            AssignAttri("", false, "AV21auxENTIDEmisor", StringUtil.LTrimStr((decimal)(AV21auxENTIDEmisor), 10, 0));
            AV22auxENTIDRespuesta = AV114EntIdRespuesta;
            AssignAttri("", false, "AV22auxENTIDRespuesta", StringUtil.LTrimStr((decimal)(AV22auxENTIDRespuesta), 10, 0));
            AV25auxENTSerie = AV63EntSerieGrid;
            AssignAttri("", false, "AV25auxENTSerie", AV25auxENTSerie);
            AV23auxENTNumero = AV59EntNumeroGrid;
            AssignAttri("", false, "AV23auxENTNumero", StringUtil.LTrimStr((decimal)(AV23auxENTNumero), 7, 0));
            AV15auxENTEmiEmail = AV116EntEmiCorreo;
            AssignAttri("", false, "AV15auxENTEmiEmail", AV15auxENTEmiEmail);
            AV16auxENTEmiRazSocial = AV50EntEmiRazSocialGrid;
            AssignAttri("", false, "AV16auxENTEmiRazSocial", AV16auxENTEmiRazSocial);
            AV80isAlterar = true;
            AssignAttri("", false, "AV80isAlterar", AV80isAlterar);
            // The two subroutines run in the same order, with the same early exit, as in the
            // confirm handler.
            S152( ) ;
            if (returnInSub)
            {
                returnInSub = true;
                return;
            }
            S162( ) ;
            if (returnInSub)
            {
                returnInSub = true;
                return;
            }
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SDTEnt001Selecionadas", AV100SDTEnt001Selecionadas);
            cmbavAuxenttipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0));
        }
    }
}
