using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
    /// <summary>
    /// Web page class. GXDataArea supplies the request and render lifecycle that the overrides
    /// below plug into. IRequiresSessionState marks the handler as needing ASP.NET session state,
    /// which E207T2 uses to store the breadcrumb.
    /// </summary>
    public class pelnora052 : GXDataArea, IRequiresSessionState
    {
        /// <summary>
        /// Standalone construction: the page builds its own context and loads the data stores
        /// itself. IsMain is set to true so that cleanup closes the connections this instance
        /// opened. The Blank theme set here is set again in initialize_properties.
        /// </summary>
        public pelnora052()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
        }

        /// <summary>
        /// Embedded construction: the page reuses the caller's context and its data stores. IsMain
        /// false keeps cleanup from closing connections that still belong to the caller.
        /// </summary>
        public pelnora052(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
        }

        public void execute()
        {
            ExecutePrivate();
        }

        /// <summary>
        /// Marks the page as dynamic and runs the full web lifecycle. Both execute and the
        /// framework reach webExecute through this method.
        /// </summary>
        protected override void ExecutePrivate()
        {
            isStatic = false;
            webExecute();
        }

        /// <summary>
        /// The three comboboxes must exist before initialize, and before init_web_controls fills
        /// them with items. For that reason webExecute and setparameters both call this method
        /// first.
        /// </summary>
        protected override void createObjects()
        {
            cmbCadRcpTipDoc = new GXCombobox();
            cmbavMostrando2 = new GXCombobox();
            cmbavPagatual = new GXCombobox();
        }

        /// <summary>
        /// Works out what kind of request this is from the first request parameter. It can be a
        /// dynamic call, an ajax event, a grid new-row request or a plain page request. Any failed
        /// validation sets GxWebError to 1, which later stops the start event and rendering.
        /// </summary>
        protected void INITWEB()
        {
            initialize_properties();
            // nGotPars stays 0 for a direct request. getresponse sets it to 1 before rendering, so
            // an embedded render skips parameter parsing.
            if (nGotPars == 0)
            {
                entryPointCalled = false;
                gxfirstwebparm = GetNextPar();
                // The raw value is kept so that a plain request can get it back after
                // DecryptAjaxCall has changed gxfirstwebparm.
                gxfirstwebparm_bkp = gxfirstwebparm;
                gxfirstwebparm = DecryptAjaxCall(gxfirstwebparm);
                toggleJsOutput = isJsOutputEnabled();
                // A dynamic call is validated and handled entirely by dyncall, and no page
                // rendering follows.
                if (StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0)
                {
                    setAjaxCallMode();
                    if (!IsValidAjaxCall(true))
                    {
                        GxWebError = 1;
                        return;
                    }
                    dyncall(GetNextPar());
                    return;
                }
                // For both ajax event forms, the next parameter becomes the real first parameter
                // once the call is validated.
                if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0)
                {
                    setAjaxEventMode();
                    if (!IsValidAjaxCall(true))
                    {
                        GxWebError = 1;
                        return;
                    }
                    gxfirstwebparm = GetNextPar();
                }
                else if (StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0)
                {
                    if (!IsValidAjaxCall(true))
                    {
                        GxWebError = 1;
                        return;
                    }
                    gxfirstwebparm = GetNextPar();
                }
                else
                {
                    // Grid new-row requests skip the generic check here, because
                    // gxnrGrddados_newrow_invoke reads its own parameters and validates
                    // afterwards.
                    if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grddados") == 0)
                    {
                        gxnrGrddados_newrow_invoke();
                        return;
                    }
                    // A plain page request is validated with false (no ajax), and its first
                    // parameter is restored to the value it had before decryption.
                    if (!IsValidAjaxCall(false))
                    {
                        GxWebError = 1;
                        return;
                    }
                    gxfirstwebparm = gxfirstwebparm_bkp;
                }
            }
            if (!context.IsLocalStorageSupported())
            {
                context.PushCurrentUrl();
            }
        }

        /// <summary>
        /// Handles a client request for more grid rows. The row count, the start index and its
        /// padded string are read by name. The next two positional parameters are the visibility of
        /// the edit column and then the delete column, in that order. Each number goes through
        /// Math.Round with 18 decimals and then an int cast, so a posted "3.7" becomes 3.
        /// </summary>
        protected void gxnrGrddados_newrow_invoke()
        {
            nRC_GXsfl_37 = (int)(Math.Round(NumberUtil.Val(GetPar("nRC_GXsfl_37"), "."), 18, MidpointRounding.ToEven));
            nGXsfl_37_idx = (int)(Math.Round(NumberUtil.Val(GetPar("nGXsfl_37_idx"), "."), 18, MidpointRounding.ToEven));
            sGXsfl_37_idx = GetPar("sGXsfl_37_idx");
            edtavAlterar_Visible = (int)(Math.Round(NumberUtil.Val(GetNextPar(), "."), 18, MidpointRounding.ToEven));
            edtavExcluir_Visible = (int)(Math.Round(NumberUtil.Val(GetNextPar(), "."), 18, MidpointRounding.ToEven));
            // Validation runs only after the parameters are read. A failure sets GxWebError and
            // sends no rows.
            setAjaxCallMode();
            if (!IsValidAjaxCall(true))
            {
                GxWebError = 1;
                return;
            }
            gxnrGrddados_newrow();
        }

        /// <summary>
        /// Top-level request flow: create the controls, reset the fields, decode the parameters,
        /// render through the master page unless this is a dynamic call, and finally release
        /// cursors and connections.
        /// </summary>
        public override void webExecute()
        {
            createObjects();
            initialize();
            INITWEB();
            if (!isAjaxCallMode())
            {
                // The master page is created by name through ClassLoader and given this page as
                // its data area. Its webExecute then runs with this page attached.
                MasterPageObj = (GXMasterPage)ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] { context });
                MasterPageObj.setDataArea(this, false);
                ValidateSpaRequest();
                MasterPageObj.webExecute();
                // After the master page has run, an ajax request without errors gets either the
                // accumulated JSON response or, when a redirect is pending, the headers and a
                // redirect to context.wjLoc.
                if ((GxWebError == 0) && context.isAjaxRequest())
                {
                    enableOutput();
                    if (!context.isAjaxRequest())
                    {
                        context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
                    }
                    if (!context.WillRedirect())
                    {
                        AddString(context.getJSONResponse());
                    }
                    else
                    {
                        if (context.isAjaxRequest())
                        {
                            disableOutput();
                        }
                        RenderHtmlHeaders();
                        context.Redirect(context.wjLoc);
                        context.DispatchAjaxCommands();
                    }
                }
            }
            cleanup();
        }

        /// <summary>
        /// Runs PA7T2 on every call, but runs START7T2 (and so STRUP7T0 and the start handler
        /// E207T2) only for non-ajax-call requests without an error. The return value is 1 in ajax
        /// call mode and 0 otherwise.
        /// </summary>
        public override short ExecuteStartEvent()
        {
            PA7T2();
            gxajaxcallmode = (short)((isAjaxCallMode() ? 1 : 0));
            if ((gxajaxcallmode == 0) && (GxWebError == 0))
            {
                START7T2();
            }
            return gxajaxcallmode;
        }

        public override void RenderHtmlHeaders()
        {
            GxWebStd.gx_html_headers(context, 0, "", "", Form.Meta, Form.Metaequiv, false);
        }

        /// <summary>
        /// Writes the head (title, optional BASE, styles, core scripts) and opens the body and
        /// MAINFORM. The order matters: styles and scripts must be added before CloseHtmlHeader
        /// ends the head.
        /// </summary>
        public override void RenderHtmlOpenForm()
        {
            context.WriteHtmlText("<title>");
            context.SendWebValue(Form.Caption);
            context.WriteHtmlTextNl("</title>");
            // sDynURL is only set by getresponse, so only an embedded render emits a BASE element.
            if (StringUtil.Len(sDynURL) > 0)
            {
                context.WriteHtmlText("<BASE href=\"" + sDynURL + "\" />");
            }
            define_styles();
            // When nGXWrapped is 1 the page is rendered by getresponse, and the master page styles
            // are left out.
            if (!(nGXWrapped == 1))
            {
                MasterPageObj.master_styles();
            }
            CloseStyles();
            context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber(186738), false, true);
            context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber(186738), false, true);
            context.AddJavascriptSource("gxcfg.js", "?" + GetCacheInvalidationToken(), false, true);
            context.WriteHtmlText(Form.Headerrawhtml);
            context.CloseHtmlHeader();
            FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
            context.WriteHtmlText("<body ");
            if (StringUtil.StrCmp(context.GetLanguageProperty("rtl"), "true") == 0)
            {
                context.WriteHtmlText(" dir=\"rtl\" ");
            }
            bodyStyle = "background-color:" + context.BuildHTMLColor(Form.Backcolor) + ";color:" + context.BuildHTMLColor(Form.Textcolor) + ";";
            // An unwrapped page starts with opacity 0. A wrapped render keeps the body visible.
            if (nGXWrapped == 0)
            {
                bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            if (!(String.IsNullOrEmpty(StringUtil.RTrim(Form.Background))))
            {
                bodyStyle += " background-image:url(" + context.convertURL(Form.Background) + ")";
            }
            context.WriteHtmlText(" class=\"Form\" style='" + bodyStyle + "'");
            context.WriteHtmlText(FormProcess + ">");
            context.skipLines(1);
            // The form posts back to this same page. The hidden fields that follow carry the
            // triggered event name, grid id and row id, which EVT7T2 reads on the next POST.
            context.WriteHtmlTextNl("<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora052.aspx") + "\">");
            GxWebStd.gx_hidden_field(context, "_EventName", "");
            GxWebStd.gx_hidden_field(context, "_EventGridId", "");
            GxWebStd.gx_hidden_field(context, "_EventRowId", "");
            context.WriteHtmlText("<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>");
            AssignProp("", false, "FORM", "Class", "Form", true);
            toggleJsOutput = isJsOutputEnabled();
        }

        /// <summary>
        /// Only refreshes GXKey with the site key. The row hashes themselves are written in
        /// sendsecurityrow_372.
        /// </summary>
        protected void send_integrity_footer_hashes()
        {
            GXKey = Crypto.GetSiteKey();
        }

        /// <summary>
        /// Writes the hidden state that the next POST needs. The GXH_ fields keep the filter values
        /// as rendered, so that STRUP7T0 and the ENTER branch of EVT7T2 can tell when the user
        /// changed a filter. The GRDDADOS_ fields carry the paging state that STRUP7T0 reads back.
        /// The gxhash_ fields hold signed tokens for the program name and the global variables.
        /// </summary>
        protected void SendCloseFormHiddens()
        {
            GxWebStd.gx_hidden_field(context, "GXH_vFILTRORAZSOCIAL", AV28FiltroRazSocial);
            GxWebStd.gx_hidden_field(context, "GXH_vFILTRONRODOCUMENTO", AV29FiltroNroDocumento);
            GxWebStd.gx_hidden_field(context, "GXH_vFILTROEMAIL", AV30FiltroEmail);
            send_integrity_footer_hashes();
            GxWebStd.gx_hidden_field(context, "nRC_GXsfl_37", StringUtil.LTrim(StringUtil.NToC((decimal)(nRC_GXsfl_37), 8, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "vPGMNAME", StringUtil.RTrim(AV41Pgmname));
            GxWebStd.gx_hidden_field(context, "gxhash_vPGMNAME", GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(AV41Pgmname, "")), context));
            // In an ajax response the global-variables SDT is sent as an attribute update. On a
            // full page it becomes a hidden SDT field.
            if (context.isAjaxRequest())
            {
                context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV26VariaveisGlobais);
            }
            else
            {
                context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV26VariaveisGlobais);
            }
            GxWebStd.gx_hidden_field(context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken("", AV26VariaveisGlobais, context));
            // Offset, EOF flag and page size are exactly what STRUP7T0 restores into
            // GRDDADOS_nFirstRecordOnPage, GRDDADOS_nEOF and subGrddados_Rows. Any new paging
            // state must be added in both places.
            GxWebStd.gx_hidden_field(context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim(StringUtil.NToC((decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "GRDDADOS_nEOF", StringUtil.LTrim(StringUtil.NToC((decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "GRDDADOS_Rows", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Rows), 6, 0, ".", "")));
            GxWebStd.gx_hidden_field(context, "vALTERAR_Visible", StringUtil.LTrim(StringUtil.NToC((decimal)(edtavAlterar_Visible), 5, 0, ".", "")));
            GxWebStd.gx_hidden_field(context, "vEXCLUIR_Visible", StringUtil.LTrim(StringUtil.NToC((decimal)(edtavExcluir_Visible), 5, 0, ".", "")));
        }

        /// <summary>
        /// Closes the form. The page hiddens come first, then the framework's focus, encryption
        /// key, security token, component, command and state fields, and then the closing tag and
        /// the page scripts.
        /// </summary>
        public override void RenderHtmlCloseForm()
        {
            SendCloseFormHiddens();
            GxWebStd.gx_hidden_field(context, "GX_FocusControl", GX_FocusControl);
            SendAjaxEncryptionKey();
            SendSecurityToken(sPrefix);
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl("</form>");
            include_jscripts();
        }

        /// <summary>
        /// Body content is written only on a non-ajax-call request without an error. WE7T2 does the
        /// refresh and the grid rendering inside the wrapper div.
        /// </summary>
        public override void RenderHtmlContent()
        {
            gxajaxcallmode = (short)((isAjaxCallMode() ? 1 : 0));
            if ((gxajaxcallmode == 0) && (GxWebError == 0))
            {
                context.WriteHtmlText("<div");
                // The wrapper class is "gx-ct-body" plus the form class with "-fx" appended,
                // falling back to "Form". An empty Form.Class gives "gx-ct-body Form-fx".
                GxWebStd.ClassAttribute(context, "gx-ct-body" + " " + (String.IsNullOrEmpty(StringUtil.RTrim(Form.Class)) ? "Form" : Form.Class) + "-fx");
                context.WriteHtmlText(">");
                WE7T2();
                context.WriteHtmlText("</div>");
            }
        }

        public override void DispatchEvents()
        {
            EVT7T2();
        }

        /// <summary>
        /// Returning true tells the framework that the page has an Enter event. E227T2 handles it,
        /// and the form tag's data-HasEnter attribute matches.
        /// </summary>
        public override bool HasEnterEvent()
        {
            return true;
        }

        public override GXWebForm GetForm()
        {
            return Form;
        }

        public override string GetSelfLink()
        {
            return formatLink("pelnora052.aspx");
        }

        public override string GetPgmname()
        {
            return "PELNORA052";
        }

        public override string GetPgmdesc()
        {
            return "Receptores de la digitación";
        }

        /// <summary>
        /// Writes the page layout as far as the grid and, on a later call, closes it. The first
        /// call (wbLoad false) writes the message list, the message label and every table down to
        /// the grid start. Later calls, including one per row from sendrow_372, pass false down the
        /// wb_table chain, which writes nothing until wbEnd is 37. At that point wb_table2_10_7T2e
        /// closes the grid and the pager and footer are written.
        /// </summary>
        protected void WB7T0()
        {
            // Output is switched off for ajax requests, so the layout HTML is not written into a
            // JSON response.
            if (context.isAjaxRequest())
            {
                disableOutput();
            }
            if (!wbLoad)
            {
                // A wrapped render (getresponse) writes its own headers and opens the form here,
                // because there is no master page to do it.
                if (nGXWrapped == 1)
                {
                    RenderHtmlHeaders();
                    RenderHtmlOpenForm();
                }
                GxWebStd.gx_msg_list(context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
                GxWebStd.gx_label_ctrl(context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA052.htm");
                wb_table1_3_7T2(true);
            }
            else
            {
                wb_table1_3_7T2(false);
            }
        }

        /// <summary>
        /// Closing end of the outermost table: writes the footer with the "Volver" button, which
        /// fires the cancel event, and the "Arriba" link to the top of the form. It then sets
        /// wbLoad, so that later WB7T0 calls only walk the chain.
        /// </summary>
        protected void wb_table1_3_7T2e(bool wbgen)
        {
            if (wbgen)
            {
                GxWebStd.gx_div_start(context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 100,'',false,'',0)\"";
                ClassString = "btn-secundario btn-voltar";
                StyleString = "";
                GxWebStd.gx_button_ctrl(context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str(37m, 2, 0) + ",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType(), "HLP_PELNORA052.htm");
                context.WriteHtmlText("<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">");
                GxWebStd.gx_label_ctrl(context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'',false,''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_PELNORA052.htm");
                context.WriteHtmlText("</a>");
                GxWebStd.gx_div_end(context, "start", "top", "div");
            }
            // This grid-closing branch only runs if wbEnd is still 37 here. wb_table2_10_7T2e
            // normally handles wbEnd 37 first and resets it to 0 before this method is reached.
            if (wbEnd == 37)
            {
                wbEnd = 0;
                if (isFullAjaxMode())
                {
                    if (GrddadosContainer.GetWrapped() == 1)
                    {
                        context.WriteHtmlText("</table>");
                        context.WriteHtmlText("</div>");
                    }
                    else
                    {
                        sStyleString = "";
                        context.WriteHtmlText("<div id=\"GrddadosContainerDiv\" " + sStyleString + "></div>");
                        context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
                        if (!context.isAjaxRequest() && !context.isSpaRequest())
                        {
                            GxWebStd.gx_hidden_field(context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
                        }
                        if (context.isAjaxRequest() || context.isSpaRequest())
                        {
                            GxWebStd.gx_hidden_field(context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
                        }
                        else
                        {
                            context.WriteHtmlText("<input type=\"hidden\" name=\"GrddadosContainerDataV\" value='" + GrddadosContainer.GridValuesHidden() + "'/>");
                        }
                    }
                }
            }
            wbLoad = true;
        }

        /// <summary>
        /// Resets the render markers before the start logic. wbLoad false makes the next WB7T0 call
        /// write the full layout, and wbEnd 0 means the grid is not yet complete.
        /// </summary>
        protected void START7T2()
        {
            wbLoad = false;
            wbEnd = 0;
            wbStart = 0;
            if (!context.isSpaRequest())
            {
                if (context.ExposeMetadata())
                {
                    Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0);
                }
            }
            // The description meta tag is added for every request. The generator tag above is
            // added only for non-SPA requests that expose metadata.
            Form.Meta.addItem("description", "Receptores de la digitación", 0);
            // A cleared redirect target, user-return flag, handled flag and error flag make sure
            // that state from earlier processing in this context cannot skip the event dispatch.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            wbErr = false;
            STRUP7T0();
        }

        /// <summary>
        /// Start and event dispatch in one call, as getresponse needs for an embedded render.
        /// </summary>
        protected void WS7T2()
        {
            START7T2();
            EVT7T2();
        }

        /// <summary>
        /// Handles the event posted in the hidden fields that RenderHtmlOpenForm writes. The event
        /// is handled only on a POST that is not redirecting, has no user return and has no
        /// validation error from STRUP7T0.
        /// </summary>
        protected void EVT7T2()
        {
            if (StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0)
            {
                if (!context.WillRedirect() && (context.nUserReturn != 1) && !wbErr)
                {
                    sEvt = cgiGet("_EventName");
                    EvtGridId = cgiGet("_EventGridId");
                    EvtRowId = cgiGet("_EventRowId");
                    if (StringUtil.Len(sEvt) > 0)
                    {
                        // The first character is the event type. "M" events are ignored. For "E",
                        // the rest is either a form event ending in "." or a grid row event that
                        // ends with a four-digit row number. For example "E'INCLUIR'." becomes
                        // "'INCLUIR'", matching the button event strings written in
                        // wb_table2_10_7T2e.
                        sEvtType = StringUtil.Left(sEvt, 1);
                        sEvt = StringUtil.Right(sEvt, (short)(StringUtil.Len(sEvt) - 1));
                        if (StringUtil.StrCmp(sEvtType, "M") != 0)
                        {
                            if (StringUtil.StrCmp(sEvtType, "E") == 0)
                            {
                                sEvtType = StringUtil.Right(sEvt, 1);
                                if (StringUtil.StrCmp(sEvtType, ".") == 0)
                                {
                                    sEvt = StringUtil.Left(sEvt, (short)(StringUtil.Len(sEvt) - 1));
                                    // Each form event is marked handled and then sent to its
                                    // handler. RFR does nothing further here, because the refresh
                                    // happens later in WE7T2.
                                    if (StringUtil.StrCmp(sEvt, "RFR") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "'INCLUIR'") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                        E117T2();
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                        E127T2();
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                        E137T2();
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                        E147T2();
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                        E157T2();
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                        E167T2();
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                        E177T2();
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "'EXPORTAR'") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                        E187T2();
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "'IMPORT'") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                        E197T2();
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "LSCR") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                        dynload_actions();
                                    }
                                }
                                else
                                {
                                    // Row event example: "ELOAD.0003" loses its type to give
                                    // "LOAD.0003". Its last four characters "0003" are taken as
                                    // the row number, leaving "LOAD.", and the prefix test then
                                    // accepts it.
                                    sEvtType = StringUtil.Right(sEvt, 4);
                                    sEvt = StringUtil.Left(sEvt, (short)(StringUtil.Len(sEvt) - 4));
                                    if ((StringUtil.StrCmp(StringUtil.Left(sEvt, 5), "START") == 0) || (StringUtil.StrCmp(StringUtil.Left(sEvt, 4), "LOAD") == 0) || (StringUtil.StrCmp(StringUtil.Left(sEvt, 5), "ENTER") == 0) || (StringUtil.StrCmp(StringUtil.Left(sEvt, 7), "REFRESH") == 0))
                                    {
                                        // The row number picks the posted control names. After
                                        // SubsflControlProps_372, the reads below use names such
                                        // as "CADRCPCODIGO_0003".
                                        nGXsfl_37_idx = (int)(Math.Round(NumberUtil.Val(sEvtType, "."), 18, MidpointRounding.ToEven));
                                        sGXsfl_37_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_37_idx), 4, 0), 4, "0");
                                        SubsflControlProps_372();
                                        // The row's posted values are loaded into the same fields
                                        // that E217T2 and the hash check use, so the checked code
                                        // and e-mail are the ones from this row.
                                        AV5Alterar = cgiGet(edtavAlterar_Internalname);
                                        AV7Excluir = cgiGet(edtavExcluir_Internalname);
                                        A531CadRcpCodigo = (long)(Math.Round(context.localUtil.CToN(cgiGet(edtCadRcpCodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                                        A532CadRcpRazSocial = cgiGet(edtCadRcpRazSocial_Internalname);
                                        cmbCadRcpTipDoc.Name = cmbCadRcpTipDoc_Internalname;
                                        cmbCadRcpTipDoc.CurrentValue = cgiGet(cmbCadRcpTipDoc_Internalname);
                                        A533CadRcpTipDoc = (short)(Math.Round(NumberUtil.Val(cgiGet(cmbCadRcpTipDoc_Internalname), "."), 18, MidpointRounding.ToEven));
                                        n533CadRcpTipDoc = false;
                                        A534CadRcpNroDocumento = cgiGet(edtCadRcpNroDocumento_Internalname);
                                        n534CadRcpNroDocumento = false;
                                        AV34CadRcpEmail = cgiGet(edtavCadrcpemail_Internalname);
                                        A536CadRcpEmail = cgiGet(edtCadRcpEmail_Internalname);
                                        n536CadRcpEmail = false;
                                        // The row hash check must come before any handler runs. On
                                        // a mismatch it writes a 403 response and sets GxWebError,
                                        // and this method returns without handling the event.
                                        CheckSecurityRow7T37(sGXsfl_37_idx);
                                        if (GxWebError != 0)
                                        {
                                            return;
                                        }
                                        sEvtType = StringUtil.Right(sEvt, 1);
                                        if (StringUtil.StrCmp(sEvtType, ".") == 0)
                                        {
                                            sEvt = StringUtil.Left(sEvt, (short)(StringUtil.Len(sEvt) - 1));
                                            if (StringUtil.StrCmp(sEvt, "START") == 0)
                                            {
                                                context.wbHandled = 1;
                                                dynload_actions();
                                                E207T2();
                                            }
                                            else if (StringUtil.StrCmp(sEvt, "LOAD") == 0)
                                            {
                                                context.wbHandled = 1;
                                                dynload_actions();
                                                E217T2();
                                            }
                                            else if (StringUtil.StrCmp(sEvt, "ENTER") == 0)
                                            {
                                                context.wbHandled = 1;
                                                // Enter handling: if any filter differs from its
                                                // GXH_ copy of the last render, Rfr0gs is set and
                                                // E227T2 is skipped. The filter change is then
                                                // picked up by the refresh that WE7T2 always runs.
                                                if (!wbErr)
                                                {
                                                    Rfr0gs = false;
                                                    if (StringUtil.StrCmp(cgiGet("GXH_vFILTRORAZSOCIAL"), AV28FiltroRazSocial) != 0)
                                                    {
                                                        Rfr0gs = true;
                                                    }
                                                    if (StringUtil.StrCmp(cgiGet("GXH_vFILTRONRODOCUMENTO"), AV29FiltroNroDocumento) != 0)
                                                    {
                                                        Rfr0gs = true;
                                                    }
                                                    if (StringUtil.StrCmp(cgiGet("GXH_vFILTROEMAIL"), AV30FiltroEmail) != 0)
                                                    {
                                                        Rfr0gs = true;
                                                    }
                                                    if (!Rfr0gs)
                                                    {
                                                        E227T2();
                                                    }
                                                    dynload_actions();
                                                }
                                            }
                                            else if (StringUtil.StrCmp(sEvt, "REFRESH") == 0)
                                            {
                                                context.wbHandled = 1;
                                                dynload_actions();
                                                E237T2();
                                            }
                                            else if (StringUtil.StrCmp(sEvt, "LSCR") == 0)
                                            {
                                                context.wbHandled = 1;
                                                dynload_actions();
                                            }
                                        }
                                    }
                                }
                            }
                            // Every event whose type is not "M" counts as handled, even if no
                            // handler name matched.
                            context.wbHandled = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// End of the web cycle: unless a redirect is already set, it refreshes the grid through
        /// Refresh and RF7T2, and then, in a wrapped render, closes the form. The second redirect
        /// check covers handlers or the refresh that set a redirect.
        /// </summary>
        protected void WE7T2()
        {
            if (!GxWebStd.gx_redirect(context))
            {
                Rfr0gs = true;
                Refresh();
                if (!GxWebStd.gx_redirect(context))
                {
                    if (nGXWrapped == 1)
                    {
                        RenderHtmlCloseForm();
                    }
                }
            }
        }

        /// <summary>
        /// One-time preparation guarded by nDonePA: it loads the site key, fills the comboboxes
        /// and, for a non-ajax request, puts the initial focus on the Razón Social filter.
        /// </summary>
        protected void PA7T2()
        {
            if (nDonePA == 0)
            {
                GXKey = Crypto.GetSiteKey();
                toggleJsOutput = isJsOutputEnabled();
                init_web_controls();
                if (!context.isAjaxRequest())
                {
                    GX_FocusControl = edtavFiltrorazsocial_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                }
                nDonePA = 1;
            }
        }

        protected void dynload_actions()
        {
        }

        /// <summary>
        /// Emits grid rows for a new-row request, from nGXsfl_37_idx up to nRC_GXsfl_37. Each row
        /// gets its hash field, then the index advances and the control names are re-suffixed. The
        /// rows are returned as the grid container's JSON.
        /// </summary>
        protected void gxnrGrddados_newrow()
        {
            GxWebStd.set_html_headers(context, 0, "", "");
            SubsflControlProps_372();
            while (nGXsfl_37_idx <= nRC_GXsfl_37)
            {
                sendrow_372();
                sendsecurityrow_372();
                // The index normally goes up by one. It wraps to 1 only when
                // subGrddados_Islastpage is 1 and the next index would pass the page size, for
                // example index 10 with 10 rows per page.
                nGXsfl_37_idx = ((subGrddados_Islastpage == 1) && (nGXsfl_37_idx + 1 > subGrddados_fnc_Recordsperpage()) ? 1 : nGXsfl_37_idx + 1);
                sGXsfl_37_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_37_idx), 4, 0), 4, "0");
                SubsflControlProps_372();
            }
            AddString(context.httpAjaxContext.getJSONContainerResponse(GrddadosContainer));
        }

        protected void send_integrity_hashes()
        {
        }

        /// <summary>
        /// On ajax requests this re-applies before_start_formulas, so the disabled columns and the
        /// hidden download label are sent again.
        /// </summary>
        protected void clear_multi_value_controls()
        {
            if (context.isAjaxRequest())
            {
                dynload_actions();
                before_start_formulas();
            }
        }

        /// <summary>
        /// Each pager combobox value is passed through getValidValue and assigned back, but only
        /// once the combobox has items. cmbavPagatual has none until E237T2 fills it.
        /// </summary>
        protected void fix_multi_value_controls()
        {
            if (cmbavMostrando2.ItemCount > 0)
            {
                AV15Mostrando2 = (short)(Math.Round(NumberUtil.Val(cmbavMostrando2.getValidValue(StringUtil.Trim(StringUtil.Str((decimal)(AV15Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
                AssignAttri("", false, "AV15Mostrando2", StringUtil.LTrimStr((decimal)(AV15Mostrando2), 3, 0));
            }
            if (cmbavPagatual.ItemCount > 0)
            {
                AV20PagAtual = (short)(Math.Round(NumberUtil.Val(cmbavPagatual.getValidValue(StringUtil.Trim(StringUtil.Str((decimal)(AV20PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
                AssignAttri("", false, "AV20PagAtual", StringUtil.LTrimStr((decimal)(AV20PagAtual), 4, 0));
            }
        }

        /// <summary>
        /// Refresh entry point. RF7T2 does the work, and in full-ajax mode the site key is reloaded
        /// afterwards.
        /// </summary>
        public void Refresh()
        {
            send_integrity_hashes();
            RF7T2();
            if (isFullAjaxMode())
            {
                send_integrity_footer_hashes();
            }
        }

        /// <summary>
        /// Sets the program name and description, hides the download label and leaves the edit,
        /// delete, e-mail and pager-total fields read-only. It is the same start as
        /// before_start_formulas, minus the grid column settings.
        /// </summary>
        protected void initialize_formulas()
        {
            AV42Pgmdesc = "Receptores de la digitación";
            AV41Pgmname = "PELNORA052";
            lblTxtiframedownload_Visible = 0;
            AssignProp("", false, lblTxtiframedownload_Internalname, "Visible", StringUtil.LTrimStr((decimal)(lblTxtiframedownload_Visible), 5, 0), true);
            edtavAlterar_Enabled = 0;
            edtavExcluir_Enabled = 0;
            edtavCadrcpemail_Enabled = 0;
            edtavTotalregistors_Enabled = 0;
            AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavTotalregistors_Enabled), 5, 0), true);
            edtavTotalpaginas_Enabled = 0;
            AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
        }

        /// <summary>
        /// Rebuilds the grid. First E237T2 sets the page size and pager state. Then the grid
        /// container properties are set, cursor 0 is run for the current page with the three
        /// filters, each fetched row goes through E217T2, the EOF flag is recorded and WB7T0 closes
        /// the layout.
        /// </summary>
        protected void RF7T2()
        {
            // Ajax call mode reuses the container, so old rows are cleared before the new page is
            // added.
            if (isAjaxCallMode())
            {
                GrddadosContainer.ClearRows();
            }
            wbStart = 37;
            // The refresh handler must run before the query. It copies AV15Mostrando2 into
            // subGrddados_Rows, which sets the paging bounds below.
            E237T2();
            nGXsfl_37_idx = 1;
            sGXsfl_37_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_37_idx), 4, 0), 4, "0");
            SubsflControlProps_372();
            bGXsfl_37_Refreshing = true;
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim(StringUtil.NToC(0m, 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim(StringUtil.NToC(0m, 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage();
            // gxdyncontrolsrefreshing is true only while the comboboxes are re-validated.
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls();
            gxdyncontrolsrefreshing = false;
            if (!context.WillRedirect() && (context.nUserReturn != 1))
            {
                SubsflControlProps_372();
                // Bounds are 1-based and inclusive of one extra row past the page: offset 20 with
                // 10 rows gives 21 to 31. When subGrddados_Rows is 0, the range is 1 to 10000.
                GXPagingFrom2 = (int)((subGrddados_Rows == 0) ? 1 : GRDDADOS_nFirstRecordOnPage + 1);
                GXPagingTo2 = (int)((subGrddados_Rows == 0) ? 10000 : GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage() + 1);
                // The filter values, row fields and Rucempresa are handed to the cursor's dynamic
                // parameter setup before execution.
                pr_default.dynParam(0, new Object[] {
                    new Object[] { AV28FiltroRazSocial, AV29FiltroNroDocumento, AV30FiltroEmail, A532CadRcpRazSocial, A534CadRcpNroDocumento, A536CadRcpEmail, AV26VariaveisGlobais.gxTpr_Rucempresa, A156EmpRuc },
                    new int[] { 10, 10 }
                });
                // Trailing spaces are trimmed and "%" is appended, giving a starts-with pattern:
                // filter "Lo   " becomes "Lo%", and an empty filter becomes "%".
                lV28FiltroRazSocial = StringUtil.Concat(StringUtil.RTrim(AV28FiltroRazSocial), "%", "");
                lV29FiltroNroDocumento = StringUtil.Concat(StringUtil.RTrim(AV29FiltroNroDocumento), "%", "");
                lV30FiltroEmail = StringUtil.Concat(StringUtil.RTrim(AV30FiltroEmail), "%", "");
                // Parameter order is the Rucempresa value, the three patterns, and then the
                // from/to pair twice. Any reordering must stay in step with cursor 0's definition.
                pr_default.execute(0, new Object[] { AV26VariaveisGlobais.gxTpr_Rucempresa, lV28FiltroRazSocial, lV29FiltroNroDocumento, lV30FiltroEmail, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2 });
                nGXsfl_37_idx = 1;
                sGXsfl_37_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_37_idx), 4, 0), 4, "0");
                SubsflControlProps_372();
                // Status 101 ends the loop when the cursor has no more rows. With a page size set,
                // the loop also stops once GRDDADOS_nCurrentRecord, which E217T2 increments per
                // row, reaches that size.
                while ((pr_default.getStatus(0) != 101) && ((subGrddados_Rows == 0) || (GRDDADOS_nCurrentRecord < subGrddados_fnc_Recordsperpage())))
                {
                    // Fetched columns are copied out of the cursor buffers into the row fields
                    // that E217T2, sendrow_372 and the row hash read.
                    A156EmpRuc = H007T2_A156EmpRuc[0];
                    A536CadRcpEmail = H007T2_A536CadRcpEmail[0];
                    n536CadRcpEmail = H007T2_n536CadRcpEmail[0];
                    A534CadRcpNroDocumento = H007T2_A534CadRcpNroDocumento[0];
                    n534CadRcpNroDocumento = H007T2_n534CadRcpNroDocumento[0];
                    A533CadRcpTipDoc = H007T2_A533CadRcpTipDoc[0];
                    n533CadRcpTipDoc = H007T2_n533CadRcpTipDoc[0];
                    A532CadRcpRazSocial = H007T2_A532CadRcpRazSocial[0];
                    A531CadRcpCodigo = H007T2_A531CadRcpCodigo[0];
                    E217T2();
                    pr_default.readNext(0);
                }
                // GRDDADOS_nEOF becomes 1 only when the cursor ran out of rows.
                // subgrddados_nextpage relies on it to refuse moving past the last page.
                GRDDADOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
                pr_default.close(0);
                // Setting wbEnd to 37 before WB7T0 makes the wb_table chain close the grid and
                // write the pager and footer.
                wbEnd = 37;
                WB7T0();
            }
            bGXsfl_37_Refreshing = true;
        }

        protected void send_integrity_lvl_hashes7T2()
        {
        }

        /// <summary>
        /// Recomputes the salted property set that sendsecurityrow_372 hashed for this row (salt,
        /// formatted code, trimmed e-mail). The result is checked against the posted
        /// "hsh_37_&lt;row&gt;" value with the site key. On a mismatch the failure is logged,
        /// GxWebError is set and a 403 page is written.
        /// </summary>
        protected void CheckSecurityRow7T37(string sGXChecksfl_idx)
        {
            GXKey = Crypto.GetSiteKey();
            forbiddenHiddens = new GXProperties();
            // The salt includes the row number and the program name, so a hash is tied to its own
            // row position and page.
            forbiddenHiddens.Add("hshsalt", "hsh_37_" + sGXChecksfl_idx + "PELNORA052");
            forbiddenHiddens.Add("CadRcpCodigo", context.localUtil.Format((decimal)(A531CadRcpCodigo), "ZZZZZZZZZ9"));
            forbiddenHiddens.Add("CadRcpEmail", StringUtil.RTrim(context.localUtil.Format(A536CadRcpEmail, "")));
            hsh = cgiGet("hsh_37_" + sGXChecksfl_idx);
            if (!GXUtil.CheckEncryptedHash(forbiddenHiddens.ToString(), hsh, GXKey))
            {
                GXUtil.WriteLogError("pelnora052:[ SecurityCheckFailed (403 Forbidden) value for]" + forbiddenHiddens.ToJSonString());
                GxWebError = 1;
                context.HttpContext.Response.StatusDescription = 403.ToString();
                context.HttpContext.Response.StatusCode = 403;
                context.WriteHtmlText("<title>403 Forbidden</title>");
                context.WriteHtmlText("<h1>403 Forbidden</h1>");
                context.WriteHtmlText("<p /><hr />");
                GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
        }

        /// <summary>
        /// Pages are the record count divided by the page size, rounded up. With 23 records and 10
        /// per page, 23 % 10 is 3, so the truncated quotient 2 gets one more page, making 3. With
        /// 20 records the remainder is 0 and the result is 2. With no records it is 0.
        /// </summary>
        protected int subGrddados_fnc_Pagecount()
        {
            GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount();
            if (((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage()))) == 0)
            {
                // Math.Round with 18 digits keeps the fraction, and the long cast then drops it,
                // so the result is the integer quotient.
                return (int)(NumberUtil.Int((long)(Math.Round(GRDDADOS_nRecordCount / (decimal)(subGrddados_fnc_Recordsperpage()), 18, MidpointRounding.ToEven))));
            }
            return (int)(NumberUtil.Int((long)(Math.Round(GRDDADOS_nRecordCount / (decimal)(subGrddados_fnc_Recordsperpage()), 18, MidpointRounding.ToEven))) + 1);
        }

        /// <summary>
        /// Counts the rows matching the same Rucempresa and filter patterns as RF7T2, through
        /// cursor 1. The count is stored in GRDDADOS_nRecordCount and returned. Every call reruns
        /// the query.
        /// </summary>
        protected int subGrddados_fnc_Recordcount()
        {
            pr_default.dynParam(1, new Object[] {
                new Object[] { AV28FiltroRazSocial, AV29FiltroNroDocumento, AV30FiltroEmail, A532CadRcpRazSocial, A534CadRcpNroDocumento, A536CadRcpEmail, AV26VariaveisGlobais.gxTpr_Rucempresa, A156EmpRuc },
                new int[] { 10, 10 }
            });
            lV28FiltroRazSocial = StringUtil.Concat(StringUtil.RTrim(AV28FiltroRazSocial), "%", "");
            lV29FiltroNroDocumento = StringUtil.Concat(StringUtil.RTrim(AV29FiltroNroDocumento), "%", "");
            lV30FiltroEmail = StringUtil.Concat(StringUtil.RTrim(AV30FiltroEmail), "%", "");
            pr_default.execute(1, new Object[] { AV26VariaveisGlobais.gxTpr_Rucempresa, lV28FiltroRazSocial, lV29FiltroNroDocumento, lV30FiltroEmail });
            GRDDADOS_nRecordCount = H007T3_AGRDDADOS_nRecordCount[0];
            pr_default.close(1);
            return (int)(GRDDADOS_nRecordCount);
        }

        /// <summary>
        /// The page size, or -1 when subGrddados_Rows is 0. RF7T2 and sendrow_372 test
        /// subGrddados_Rows for 0 themselves before relying on this value.
        /// </summary>
        protected int subGrddados_fnc_Recordsperpage()
        {
            if (subGrddados_Rows > 0)
            {
                return subGrddados_Rows;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 1-based page of the current offset: offset 20 with 10 rows per page gives 20/10 = 2,
        /// plus 1 = page 3. An offset of 25 also gives page 3, because the cast truncates 2.5.
        /// </summary>
        protected int subGrddados_fnc_Currentpage()
        {
            return (int)(NumberUtil.Int((long)(Math.Round(GRDDADOS_nFirstRecordOnPage / (decimal)(subGrddados_fnc_Recordsperpage()), 18, MidpointRounding.ToEven))) + 1);
        }

        /// <summary>
        /// Resets the offset to the first record. The returned 0 means the move happened.
        /// </summary>
        protected short subgrddados_firstpage()
        {
            GRDDADOS_nFirstRecordOnPage = 0;
            return 0;
        }

        /// <summary>
        /// Moves forward one page only if the count is at least one page and the last fetch did not
        /// hit EOF. For example, 23 records with offset 0 move to offset 10 and return 0. It
        /// returns 2 when it does not move.
        /// </summary>
        protected short subgrddados_nextpage()
        {
            GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount();
            if ((GRDDADOS_nRecordCount >= subGrddados_fnc_Recordsperpage()) && (GRDDADOS_nEOF == 0))
            {
                GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage());
            }
            else
            {
                return 2;
            }
            return (short)(((GRDDADOS_nEOF == 0) ? 0 : 2));
        }

        /// <summary>
        /// Moves back one page when the offset is at least one page. Offset 10 with 10 rows goes to
        /// 0. Offset 5 stays where it is and returns 2.
        /// </summary>
        protected short subgrddados_previouspage()
        {
            if (GRDDADOS_nFirstRecordOnPage >= subGrddados_fnc_Recordsperpage())
            {
                GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage - subGrddados_fnc_Recordsperpage());
            }
            else
            {
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// Sets the offset to the start of the last page. 23 records with 10 per page give 23 - 3 =
        /// 20. 20 records give 20 - 10 = 10. Any count up to one page gives 0.
        /// </summary>
        protected short subgrddados_lastpage()
        {
            GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount();
            if (GRDDADOS_nRecordCount > subGrddados_fnc_Recordsperpage())
            {
                if (((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage()))) == 0)
                {
                    GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nRecordCount - subGrddados_fnc_Recordsperpage());
                }
                else
                {
                    GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nRecordCount - ((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage()))));
                }
            }
            else
            {
                GRDDADOS_nFirstRecordOnPage = 0;
            }
            return 0;
        }

        /// <summary>
        /// Converts a 1-based page number into an offset: page 3 with 10 rows gives 20. Zero or a
        /// negative page resets to 0. The page number is not checked against the page count.
        /// </summary>
        protected int subgrddados_gotopage(int nPageNo)
        {
            if (nPageNo > 0)
            {
                GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordsperpage() * (nPageNo - 1));
            }
            else
            {
                GRDDADOS_nFirstRecordOnPage = 0;
            }
            return 0;
        }

        /// <summary>
        /// Runs before the start event on every START7T2 and on ajax re-runs. It sets the program
        /// name and description that E207T2 and the links depend on, makes the grid columns and
        /// pager totals read-only, and re-validates the pager comboboxes.
        /// </summary>
        protected void before_start_formulas()
        {
            AV42Pgmdesc = "Receptores de la digitación";
            AV41Pgmname = "PELNORA052";
            lblTxtiframedownload_Visible = 0;
            AssignProp("", false, lblTxtiframedownload_Internalname, "Visible", StringUtil.LTrimStr((decimal)(lblTxtiframedownload_Visible), 5, 0), true);
            edtavAlterar_Enabled = 0;
            edtavExcluir_Enabled = 0;
            edtavCadrcpemail_Enabled = 0;
            edtavTotalregistors_Enabled = 0;
            AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavTotalregistors_Enabled), 5, 0), true);
            edtavTotalpaginas_Enabled = 0;
            AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
            edtCadRcpCodigo_Enabled = 0;
            edtCadRcpRazSocial_Enabled = 0;
            cmbCadRcpTipDoc.Enabled = 0;
            edtCadRcpNroDocumento_Enabled = 0;
            edtCadRcpEmail_Enabled = 0;
            fix_multi_value_controls();
        }

        /// <summary>
        /// Start-up: formulas, then the start handler E207T2, then, on POST, restoring the paging
        /// state and filter values from the form. Posted values overwrite what E207T2 set, for
        /// example the default page size.
        /// </summary>
        protected void STRUP7T0()
        {
            before_start_formulas();
            // wbGlbDoneStart is 0 only while the start handler E207T2 runs.
            context.wbGlbDoneStart = 0;
            E207T2();
            context.wbGlbDoneStart = 1;
            if (StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0)
            {
                // These hidden fields come from SendCloseFormHiddens. nRC_GXsfl_37 is the number
                // of rows the previous render produced.
                nRC_GXsfl_37 = (int)(Math.Round(context.localUtil.CToN(cgiGet("nRC_GXsfl_37"), ",", "."), 18, MidpointRounding.ToEven));
                GRDDADOS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN(cgiGet("GRDDADOS_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
                GRDDADOS_nEOF = (short)(Math.Round(context.localUtil.CToN(cgiGet("GRDDADOS_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
                subGrddados_Rows = (int)(Math.Round(context.localUtil.CToN(cgiGet("GRDDADOS_Rows"), ",", "."), 18, MidpointRounding.ToEven));
                // The restored page size is written again as a hidden field, so it survives into
                // this response.
                GxWebStd.gx_hidden_field(context, "GRDDADOS_Rows", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Rows), 6, 0, ".", "")));
                AV28FiltroRazSocial = cgiGet(edtavFiltrorazsocial_Internalname);
                AssignAttri("", false, "AV28FiltroRazSocial", AV28FiltroRazSocial);
                AV29FiltroNroDocumento = cgiGet(edtavFiltronrodocumento_Internalname);
                AssignAttri("", false, "AV29FiltroNroDocumento", AV29FiltroNroDocumento);
                AV30FiltroEmail = cgiGet(edtavFiltroemail_Internalname);
                AssignAttri("", false, "AV30FiltroEmail", AV30FiltroEmail);
                cmbavMostrando2.Name = cmbavMostrando2_Internalname;
                cmbavMostrando2.CurrentValue = cgiGet(cmbavMostrando2_Internalname);
                AV15Mostrando2 = (short)(Math.Round(NumberUtil.Val(cgiGet(cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
                AssignAttri("", false, "AV15Mostrando2", StringUtil.LTrimStr((decimal)(AV15Mostrando2), 3, 0));
                AV24TotalRegistors = cgiGet(edtavTotalregistors_Internalname);
                AssignAttri("", false, "AV24TotalRegistors", AV24TotalRegistors);
                cmbavPagatual.Name = cmbavPagatual_Internalname;
                cmbavPagatual.CurrentValue = cgiGet(cmbavPagatual_Internalname);
                AV20PagAtual = (short)(Math.Round(NumberUtil.Val(cgiGet(cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
                AssignAttri("", false, "AV20PagAtual", StringUtil.LTrimStr((decimal)(AV20PagAtual), 4, 0));
                // The total-pages box accepts only 0 to 9999. Anything else queues the
                // invalid-number message, focuses the field, sets wbErr (which blocks event
                // dispatch in EVT7T2) and resets the value to 0.
                if ((context.localUtil.CToN(cgiGet(edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal(0)) || (context.localUtil.CToN(cgiGet(edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal(9999)))
                {
                    GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "vTOTALPAGINAS");
                    GX_FocusControl = edtavTotalpaginas_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    wbErr = true;
                    AV23TotalPaginas = 0;
                    AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr((decimal)(AV23TotalPaginas), 4, 0));
                }
                else
                {
                    AV23TotalPaginas = (short)(Math.Round(context.localUtil.CToN(cgiGet(edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                    AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr((decimal)(AV23TotalPaginas), 4, 0));
                }
                GXKey = Crypto.GetSiteKey();
                // A filter that differs from its GXH_ copy of the last render resets the offset,
                // so new filter criteria always start on the first page.
                if (StringUtil.StrCmp(cgiGet("GXH_vFILTRORAZSOCIAL"), AV28FiltroRazSocial) != 0)
                {
                    GRDDADOS_nFirstRecordOnPage = 0;
                }
                if (StringUtil.StrCmp(cgiGet("GXH_vFILTRONRODOCUMENTO"), AV29FiltroNroDocumento) != 0)
                {
                    GRDDADOS_nFirstRecordOnPage = 0;
                }
                if (StringUtil.StrCmp(cgiGet("GXH_vFILTROEMAIL"), AV30FiltroEmail) != 0)
                {
                    GRDDADOS_nFirstRecordOnPage = 0;
                }
            }
            else
            {
                dynload_actions();
            }
        }

        protected void GXStart()
        {
            E207T2();
            if (returnInSub)
            {
                returnInSub = true;
                return;
            }
        }

        /// <summary>
        /// Start handler: checks the program permissions, loads the global variables, hides actions
        /// the user may not use, sets the default page and page size, and stores the breadcrumb in
        /// the session. It runs from STRUP7T0 on every full request.
        /// </summary>
        protected void E207T2()
        {
            returnInSub = false;
            // This fetches the four permission flags for this program. A zero consult flag
            // redirects to pelnora004 with the program name, while the page still finishes its own
            // start logic.
            new pnuc002(context).execute(AV41Pgmname, out AV17ObjUsrConsultar, out AV19ObjUsrIncluir, out AV16ObjUsrAlterar, out AV18ObjUsrExcluir);
            if (0 == AV17ObjUsrConsultar)
            {
                GXKey = Crypto.GetSiteKey();
                GXEncryptionTmp = "pelnora004.aspx" + UrlEncode(StringUtil.LTrimStr(1m, 1, 0)) + "," + UrlEncode(StringUtil.RTrim(AV41Pgmname));
                CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey));
                context.wjLocDisableFrm = 1;
            }
            // pnuc004 is called with 2 and fills AV26VariaveisGlobais by reference. That value's
            // Rucempresa scopes every query, export and import on this page.
            new pnuc004(context).execute(2, ref AV26VariaveisGlobais);
            // Zero permission flags hide the "Nuevo" button and the edit or delete link columns.
            // For the columns, the visibility also travels to the client through the row-render
            // parameters and the event metadata.
            if (0 == AV19ObjUsrIncluir)
            {
                bttBtnnovo_Visible = 0;
                AssignProp("", false, bttBtnnovo_Internalname, "Visible", StringUtil.LTrimStr((decimal)(bttBtnnovo_Visible), 5, 0), true);
            }
            if (0 == AV16ObjUsrAlterar)
            {
                edtavAlterar_Visible = 0;
            }
            if (0 == AV18ObjUsrExcluir)
            {
                edtavExcluir_Visible = 0;
            }
            // The page starts on page 1. E237T2 later recalculates it from the offset.
            AV20PagAtual = 1;
            AssignAttri("", false, "AV20PagAtual", StringUtil.LTrimStr((decimal)(AV20PagAtual), 4, 0));
            // The breadcrumb SDT receives the current title and one previous entry pointing at
            // pelnora020. It is then serialized to XML under the session key "Bread".
            AV21SDTBRead.gxTpr_Nometelaatual = AV42Pgmdesc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTBRead", AV21SDTBRead);
            AV21SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTBRead", AV21SDTBRead);
            AV21SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTBRead", AV21SDTBRead);
            AV27WebSession.Set("Bread", AV21SDTBRead.ToXml(false, true, "", ""));
            // The default page size is 10. On a POST, STRUP7T0 then replaces it with the posted
            // combobox value.
            AV15Mostrando2 = 10;
            AssignAttri("", false, "AV15Mostrando2", StringUtil.LTrimStr((decimal)(AV15Mostrando2), 3, 0));
        }

        /// <summary>
        /// Handler for the "Nuevo" button: navigates to evdevio in insert mode with record code 0.
        /// </summary>
        protected void E117T2()
        {
            returnInSub = false;
            AV33isBoleta = false;
            GXKey = Crypto.GetSiteKey();
            // The parameters are program name, code 0, the boleta flag, the "INS" mode and an
            // empty string. A checksum is appended and the whole string is encrypted with the site
            // key, so evdevio receives it tamper-evident.
            GXEncryptionTmp = "evdevio.aspx" + UrlEncode(StringUtil.RTrim(AV41Pgmname)) + "," + UrlEncode(StringUtil.LTrimStr(0m, 1, 0)) + "," + UrlEncode(StringUtil.BoolToStr(AV33isBoleta)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.RTrim(""));
            CallWebObject(formatLink("evdevio.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey));
            // wjLocDisableFrm is set so the navigation does not post the current form along with
            // it.
            context.wjLocDisableFrm = 1;
        }

        /// <summary>
        /// Per-row load handler, called by RF7T2 for each fetched row. It builds the edit (UPD) and
        /// delete (DLT) links for this row's code, sets the shown e-mail, sends the row to the grid
        /// and counts it. Both links repeat the parameter layout used by E117T2, with the real code
        /// in place of 0.
        /// </summary>
        private void E217T2()
        {
            returnInSub = false;
            AV33isBoleta = false;
            GXKey = Crypto.GetSiteKey();
            // The code is formatted with up to 10 digits. Each link gets its own checksum and is
            // encrypted with the site key.
            GXEncryptionTmp = "evdevio.aspx" + UrlEncode(StringUtil.RTrim(AV41Pgmname)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A531CadRcpCodigo), 10, 0)) + "," + UrlEncode(StringUtil.BoolToStr(AV33isBoleta)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(""));
            AV5Alterar = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\"" + formatLink("evdevio.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey) + "\"><span>Editar</span></a>";
            GXKey = Crypto.GetSiteKey();
            GXEncryptionTmp = "evdevio.aspx" + UrlEncode(StringUtil.RTrim(AV41Pgmname)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A531CadRcpCodigo), 10, 0)) + "," + UrlEncode(StringUtil.BoolToStr(AV33isBoleta)) + "," + UrlEncode(StringUtil.RTrim("DLT")) + "," + UrlEncode(StringUtil.RTrim(""));
            AV7Excluir = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\"" + formatLink("evdevio.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey) + "\"><span>Eliminar</span></a>";
            // Only the first 100 characters of the e-mail are shown (Substring is 1-based here),
            // and the full address goes into the tooltip. A 130-character address shows 100
            // characters with the whole value on hover.
            AV34CadRcpEmail = StringUtil.Substring(A536CadRcpEmail, 1, 100);
            edtavCadrcpemail_Tooltiptext = A536CadRcpEmail;
            // sendrow_372 must run after the link and e-mail fields are set, because it copies
            // them into the row.
            sendrow_372();
            // The counter is compared with the page size in the RF7T2 fetch loop, so it ends the
            // page after one page of rows.
            GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord + 1);
        }

        public void GXEnter()
        {
            E227T2();
            if (returnInSub)
            {
                returnInSub = true;
                return;
            }
        }

        /// <summary>
        /// Enter handler: asks for an ajax refresh and re-syncs the page combobox with
        /// AV20PagAtual.
        /// </summary>
        protected void E227T2()
        {
            returnInSub = false;
            context.DoAjaxRefresh();
            cmbavPagatual.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)(AV20PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
        }

        /// <summary>
        /// Refresh handler. It loads the message label, applies the page size from AV15Mostrando2,
        /// rebuilds the page combobox, and sets the page totals, record count and the enabled state
        /// and style of the four pager buttons. It runs only once per page instance.
        /// </summary>
        protected void E237T2()
        {
            // RF7T2 and the REFRESH branch of EVT7T2 can both call this handler in one request.
            // gx_refresh_fired makes only the first call do the work.
            if (gx_refresh_fired)
            {
                return;
            }
            gx_refresh_fired = true;
            returnInSub = false;
            GXt_char1 = "";
            // pnuc038 fills GXt_char1, which becomes the caption of the message label at the top
            // of the page.
            new pnuc038(context).execute("", out GXt_char1);
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            // The page size comes from the "Mostrando" combobox and is written as a hidden field
            // for the next POST.
            subGrddados_Rows = AV15Mostrando2;
            GxWebStd.gx_hidden_field(context, "GRDDADOS_Rows", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Rows), 6, 0, ".", "")));
            cmbavPagatual.removeAllItems();
            // Each call to subGrddados_fnc_Pagecount reruns the count query through
            // subGrddados_fnc_Recordcount.
            AV23TotalPaginas = (short)(subGrddados_fnc_Pagecount());
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr((decimal)(AV23TotalPaginas), 4, 0));
            // With no pages, the page combobox is disabled and shows a single "0", and both the
            // page and the total are set to 0.
            if (subGrddados_fnc_Pagecount() == 0)
            {
                cmbavPagatual.Enabled = 0;
                AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(cmbavPagatual.Enabled), 5, 0), true);
                cmbavPagatual.addItem("0", "0", 0);
                AV23TotalPaginas = 0;
                AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr((decimal)(AV23TotalPaginas), 4, 0));
                AV20PagAtual = 0;
                AssignAttri("", false, "AV20PagAtual", StringUtil.LTrimStr((decimal)(AV20PagAtual), 4, 0));
            }
            else if (subGrddados_fnc_Pagecount() == 1)
            {
                cmbavPagatual.Enabled = 0;
                AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(cmbavPagatual.Enabled), 5, 0), true);
                cmbavPagatual.addItem("1", "1", 0);
                AV20PagAtual = 1;
                AssignAttri("", false, "AV20PagAtual", StringUtil.LTrimStr((decimal)(AV20PagAtual), 4, 0));
                AV23TotalPaginas = 1;
                AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr((decimal)(AV23TotalPaginas), 4, 0));
            }
            else
            {
                cmbavPagatual.Enabled = 1;
                AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(cmbavPagatual.Enabled), 5, 0), true);
                // The combobox lists up to five pages on each side of the current page, clipped to
                // 1 through the page count. On page 3 of 20, the loop runs from -2 to 8 and adds
                // pages 1 to 8.
                AV11i = (short)(subGrddados_fnc_Currentpage() - 5);
                while (AV11i <= subGrddados_fnc_Currentpage() + 5)
                {
                    if ((AV11i > 0) && (AV11i <= subGrddados_fnc_Pagecount()))
                    {
                        cmbavPagatual.addItem(StringUtil.Trim(StringUtil.Str((decimal)(AV11i), 4, 0)), StringUtil.Trim(StringUtil.Str((decimal)(AV11i), 4, 0)), 0);
                    }
                    AV11i = (short)(AV11i + 1);
                }
                AV20PagAtual = (short)(subGrddados_fnc_Currentpage());
                AssignAttri("", false, "AV20PagAtual", StringUtil.LTrimStr((decimal)(AV20PagAtual), 4, 0));
            }
            // The record count is shown as trimmed text in the "registro(s)" field.
            AV24TotalRegistors = StringUtil.Trim(StringUtil.Str((decimal)(subGrddados_fnc_Recordcount()), 10, 0));
            AssignAttri("", false, "AV24TotalRegistors", AV24TotalRegistors);
            // Pager buttons: on page 1, "Primero" and "Atrás" are inactive, and "Siguiente" and
            // "Última" are active only if more pages exist. On the last page it is the other way
            // round. On any middle page all four are active. With zero records the current page
            // still computes as 1, so all four end up inactive.
            if (subGrddados_fnc_Currentpage() == 1)
            {
                bttBtn_primeiro_Class = "paginacao_inativa";
                AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
                bttBtn_primeiro_Enabled = 0;
                AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
                bttBtn_anterior_Class = "paginacao_inativa";
                AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
                bttBtn_anterior_Enabled = 0;
                AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtn_anterior_Enabled), 5, 0), true);
                if (subGrddados_fnc_Pagecount() > 1)
                {
                    bttBtn_proximo_Class = "paginacao_ativa";
                    AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
                    bttBtn_proximo_Enabled = 1;
                    AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtn_proximo_Enabled), 5, 0), true);
                    bttBtn_ultimo_Class = "paginacao_ativa";
                    AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
                    bttBtn_ultimo_Enabled = 1;
                    AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
                }
                else
                {
                    bttBtn_proximo_Class = "paginacao_inativa";
                    AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
                    bttBtn_proximo_Enabled = 0;
                    AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtn_proximo_Enabled), 5, 0), true);
                    bttBtn_ultimo_Class = "paginacao_inativa";
                    AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
                    bttBtn_ultimo_Enabled = 0;
                    AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
                }
            }
            else
            {
                if (subGrddados_fnc_Currentpage() == subGrddados_fnc_Pagecount())
                {
                    bttBtn_primeiro_Class = "paginacao_ativa";
                    AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
                    bttBtn_primeiro_Enabled = 1;
                    AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
                    bttBtn_anterior_Class = "paginacao_ativa";
                    AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
                    bttBtn_anterior_Enabled = 1;
                    AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtn_anterior_Enabled), 5, 0), true);
                    bttBtn_proximo_Class = "paginacao_inativa";
                    AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
                    bttBtn_proximo_Enabled = 0;
                    AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtn_proximo_Enabled), 5, 0), true);
                    bttBtn_ultimo_Class = "paginacao_inativa";
                    AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
                    bttBtn_ultimo_Enabled = 0;
                    AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
                }
                else
                {
                    bttBtn_primeiro_Class = "paginacao_ativa";
                    AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
                    bttBtn_primeiro_Enabled = 1;
                    AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
                    bttBtn_anterior_Class = "paginacao_ativa";
                    AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
                    bttBtn_anterior_Enabled = 1;
                    AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtn_anterior_Enabled), 5, 0), true);
                    bttBtn_proximo_Class = "paginacao_ativa";
                    AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
                    bttBtn_proximo_Enabled = 1;
                    AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtn_proximo_Enabled), 5, 0), true);
                    bttBtn_ultimo_Class = "paginacao_ativa";
                    AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
                    bttBtn_ultimo_Enabled = 1;
                    AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
                }
            }
            // The combobox's current value and item list are re-sent after the rebuild, so the
            // client shows the recalculated page.
            cmbavPagatual.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)(AV20PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
        }

        /// <summary>
        /// Page-size change: goes back to the first page, applies the new size from AV15Mostrando2
        /// and asks for a refresh. The returned move code is not checked.
        /// </summary>
        protected void E127T2()
        {
            returnInSub = false;
            subgrddados_firstpage();
            subGrddados_Rows = AV15Mostrando2;
            GxWebStd.gx_hidden_field(context, "GRDDADOS_Rows", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Rows), 6, 0, ".", "")));
            context.DoAjaxRefresh();
            cmbavPagatual.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)(AV20PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
        }

        /// <summary>
        /// Page picked in the combobox. The combobox value is re-sent after the refresh request,
        /// matching the other paging handlers.
        /// </summary>
        protected void E137T2()
        {
            returnInSub = false;
            // The offset is set here. The refresh requested next moves the grid to that page.
            subgrddados_gotopage(AV20PagAtual);
            context.DoAjaxRefresh();
            cmbavPagatual.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)(AV20PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
        }

        /// <summary>
        /// "Primero" (and "Buscar", which fires the same event): resets the offset to 0 and asks
        /// for a refresh.
        /// </summary>
        protected void E147T2()
        {
            returnInSub = false;
            subgrddados_firstpage();
            context.DoAjaxRefresh();
            cmbavPagatual.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)(AV20PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
        }

        /// <summary>
        /// "Atrás": moves one page back if possible. On the first page the offset stays the same
        /// and the refresh re-shows it.
        /// </summary>
        protected void E157T2()
        {
            returnInSub = false;
            subgrddados_previouspage();
            context.DoAjaxRefresh();
            cmbavPagatual.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)(AV20PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
        }

        /// <summary>
        /// "Siguiente": moves one page forward only when the count and the EOF flag allow it.
        /// </summary>
        protected void E167T2()
        {
            returnInSub = false;
            subgrddados_nextpage();
            context.DoAjaxRefresh();
            cmbavPagatual.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)(AV20PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
        }

        /// <summary>
        /// "Última": jumps to the offset of the last page, computed from a fresh record count.
        /// </summary>
        protected void E177T2()
        {
            returnInSub = false;
            subgrddados_lastpage();
            context.DoAjaxRefresh();
            cmbavPagatual.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)(AV20PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
        }

        /// <summary>
        /// Export handler. pnuc685 collects the rows matching Rucempresa and the three current
        /// filters into AV35SDTReceptoresDigitacion. rnuc013 turns them into a file and reports an
        /// error code, description, directory and file name.
        /// </summary>
        protected void E187T2()
        {
            returnInSub = false;
            new pnuc685(context).execute(AV26VariaveisGlobais.gxTpr_Rucempresa, AV28FiltroRazSocial, AV29FiltroNroDocumento, AV30FiltroEmail, out AV35SDTReceptoresDigitacion);
            new rnuc013(context).execute(AV26VariaveisGlobais.gxTpr_Rucempresa, AV35SDTReceptoresDigitacion, out AV39ErrorCode, out AV37ErrorDsc, out AV36Diretorio, out AV38Filename);
            // The directory reported by rnuc013 is replaced by the value that pnuc027 returns for
            // 2. The download path below is that directory joined directly with the file name.
            GXt_char1 = AV36Diretorio;
            new pnuc027(context).execute(2, out GXt_char1);
            AV36Diretorio = GXt_char1;
            // On success, a hidden iframe is pointed at renvivel017 with the encrypted path and file
            // name, which starts the download without leaving the page. On failure, the error code
            // and text are shown in the message label instead.
            if (0 == AV39ErrorCode)
            {
                GXKey = Crypto.GetSiteKey();
                GXEncryptionTmp = "renvivel017.aspx" + UrlEncode(StringUtil.RTrim(AV36Diretorio + AV38Filename)) + "," + UrlEncode(StringUtil.RTrim(AV38Filename));
                lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + formatLink("renvivel017.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey) + "\"></iframe>";
                AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
            }
            else
            {
                GXt_char1 = "";
                new pnuc037(context).execute("[" + StringUtil.Trim(StringUtil.Str((decimal)(AV39ErrorCode), 3, 0)) + "] " + AV37ErrorDsc, 3, "", out GXt_char1);
                lblTxbmensagem_Caption = GXt_char1;
                AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
        }

        /// <summary>
        /// Import handler: opens renvivel071 in a new 750 by 215 window, with automatic resize off.
        /// The window's only parameter is the encrypted Rucempresa, and it has no return
        /// parameters.
        /// </summary>
        protected void E197T2()
        {
            returnInSub = false;
            GXKey = Crypto.GetSiteKey();
            GXEncryptionTmp = "renvivel071.aspx" + UrlEncode(StringUtil.RTrim(AV26VariaveisGlobais.gxTpr_Rucempresa));
            AV40Window.Url = formatLink("renvivel071.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey);
            AV40Window.SetReturnParms(new Object[] { });
            AV40Window.Width = 750;
            AV40Window.Height = 215;
            AV40Window.Autoresize = 0;
            context.NewWindow(AV40Window);
        }

        /// <summary>
        /// Outermost table: writes the page title row and opens the cell that holds the filter
        /// table. Like every wb_tableN, it writes only when wbgen is true, and either way it passes
        /// control to the next table so that the chain always reaches wb_table1_3_7T2e.
        /// </summary>
        protected void wb_table1_3_7T2(bool wbgen)
        {
            if (wbgen)
            {
                sStyleString = "";
                sStyleString = sStyleString + " width: " + StringUtil.LTrimStr(100m, 10, 0) + "%;";
                GxWebStd.gx_table_start(context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
                context.WriteHtmlText("<tbody>");
                context.WriteHtmlText("<tr>");
                context.WriteHtmlText("<td>");
                GxWebStd.gx_div_start(context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
                GxWebStd.gx_label_ctrl(context, lblTxbcabecalho2_Internalname, "Receptores de la digitación", "", "", lblTxbcabecalho2_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA052.htm");
                GxWebStd.gx_div_end(context, "start", "top", "div");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("</tr>");
                context.WriteHtmlText("<tr>");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("width:100%") + "\">");
                wb_table2_10_7T2(true);
            }
            else
            {
                wb_table2_10_7T2(false);
            }
        }

        /// <summary>
        /// After the filters: writes the action buttons, then starts or closes the grid. When wbEnd
        /// is 37 the grid is complete: it is closed, the rendered row count is recorded and the
        /// pager tables are written. Otherwise the pager is skipped and the chain continues with
        /// false.
        /// </summary>
        protected void wb_table2_10_7T2e(bool wbgen)
        {
            if (wbgen)
            {
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("</tr>");
                context.WriteHtmlText("<tr>");
                context.WriteHtmlText("<td data-align=\"left\"  style=\"" + CSSHelper.Prettify("text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left") + "\">");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
                ClassString = "btn-primario btn-shadow mt10 floatLeft";
                StyleString = "";
                // "Buscar" fires the 'PRIMEIRO' event, so a search resets to the first page and
                // lets the refresh apply the filters.
                GxWebStd.gx_button_ctrl(context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str(37m, 2, 0) + ",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType(), "HLP_PELNORA052.htm");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'',0)\"";
                ClassString = "btn-secundario btn-shadow mt10 ml10 floatLeft";
                StyleString = "";
                // The visibility of "Nuevo" comes from bttBtnnovo_Visible, which E207T2 sets to 0
                // when the insert permission is missing.
                GxWebStd.gx_button_ctrl(context, bttBtnnovo_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str(37m, 2, 0) + ",null);", "Nuevo", bttBtnnovo_Jsonclick, 5, "Nuevo", "", StyleString, ClassString, bttBtnnovo_Visible, 1, "standard", "'',false,'E\\'INCLUIR\\'.'", TempTags, "", context.GetButtonType(), "HLP_PELNORA052.htm");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'',0)\"";
                ClassString = "btn-secundario btn-shadow mt10 ml10 floatLeft";
                StyleString = "";
                GxWebStd.gx_button_ctrl(context, bttBtnimportar_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str(37m, 2, 0) + ",null);", "Importar", bttBtnimportar_Jsonclick, 5, "Importar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'IMPORT\\'.'", TempTags, "", context.GetButtonType(), "HLP_PELNORA052.htm");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'',0)\"";
                ClassString = "btn-primario btn-shadow mt10 floatRight";
                StyleString = "";
                GxWebStd.gx_button_ctrl(context, bttBtnexportar_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str(37m, 2, 0) + ",null);", "Exportar", bttBtnexportar_Jsonclick, 5, "Exportar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'EXPORTAR\\'.'", TempTags, "", context.GetButtonType(), "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("</tr>");
                context.WriteHtmlText("<tr style=\"" + CSSHelper.Prettify("vertical-align:top") + "\">");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("vertical-align:top;width:100%") + "\">");
                // The grid container takes the page's wrapped flag, which decides whether
                // StartGridControl37 writes HTML directly or builds a JSON grid description.
                GrddadosContainer.SetWrapped(nGXWrapped);
                StartGridControl37();
            }
            if (wbEnd == 37)
            {
                wbEnd = 0;
                // nGXsfl_37_idx has advanced one past the last sent row, so after 10 rows it is 11
                // and the count is 10. This count is posted back as nRC_GXsfl_37.
                nRC_GXsfl_37 = (int)(nGXsfl_37_idx - 1);
                if (GrddadosContainer.GetWrapped() == 1)
                {
                    // A wrapped grid is plain HTML, so only the table and its div need closing.
                    // Otherwise an empty container div is written, and the grid data is sent as
                    // ajax assignments and hidden fields for the client to draw.
                    context.WriteHtmlText("</table>");
                    context.WriteHtmlText("</div>");
                }
                else
                {
                    sStyleString = "";
                    context.WriteHtmlText("<div id=\"GrddadosContainerDiv\" " + sStyleString + "></div>");
                    context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
                    if (!context.isAjaxRequest() && !context.isSpaRequest())
                    {
                        GxWebStd.gx_hidden_field(context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
                    }
                    if (context.isAjaxRequest() || context.isSpaRequest())
                    {
                        GxWebStd.gx_hidden_field(context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
                    }
                    else
                    {
                        context.WriteHtmlText("<input type=\"hidden\" name=\"GrddadosContainerDataV\" value='" + GrddadosContainer.GridValuesHidden() + "'/>");
                    }
                }
                wb_table3_46_7T2(true);
            }
            else
            {
                wb_table3_46_7T2(false);
            }
        }

        /// <summary>
        /// Closes the pager's outer table, writes the hidden download label that E187T2 fills with
        /// an iframe, closes the main table and moves on to the footer in wb_table1_3_7T2e.
        /// </summary>
        protected void wb_table3_46_7T2e(bool wbgen)
        {
            if (wbgen)
            {
                GxWebStd.gx_label_ctrl(context, lblTxtiframedownload_Internalname, lblTxtiframedownload_Caption, "", "", lblTxtiframedownload_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxtiframedownload_Visible, 1, 0, 1, "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("</tr>");
                context.WriteHtmlText("</tbody>");
                context.WriteHtmlText("</table>");
                wb_table1_3_7T2e(true);
            }
            else
            {
                wb_table1_3_7T2e(false);
            }
        }

        /// <summary>
        /// Opens the pager's outer table and its "paginacao" section.
        /// </summary>
        protected void wb_table3_46_7T2(bool wbgen)
        {
            if (wbgen)
            {
                sStyleString = "";
                sStyleString = sStyleString + " width: " + StringUtil.LTrimStr(100m, 10, 0) + "%;";
                GxWebStd.gx_table_start(context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
                context.WriteHtmlText("<tbody>");
                context.WriteHtmlText("<tr>");
                context.WriteHtmlText("<td>");
                GxWebStd.gx_div_start(context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
                wb_table4_50_7T2(true);
            }
            else
            {
                wb_table4_50_7T2(false);
            }
        }

        /// <summary>
        /// Closes the pager section and returns control outward to wb_table3_46_7T2e.
        /// </summary>
        protected void wb_table4_50_7T2e(bool wbgen)
        {
            if (wbgen)
            {
                GxWebStd.gx_div_end(context, "start", "top", "div");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("</tr>");
                context.WriteHtmlText("</tbody>");
                context.WriteHtmlText("</table>");
                wb_table3_46_7T2e(true);
            }
            else
            {
                wb_table3_46_7T2e(false);
            }
        }

        /// <summary>
        /// Opens the table that puts the record totals (left) next to the page navigation (right).
        /// </summary>
        protected void wb_table4_50_7T2(bool wbgen)
        {
            if (wbgen)
            {
                sStyleString = "";
                sStyleString = sStyleString + " width: " + StringUtil.LTrimStr(100m, 10, 0) + "%;";
                GxWebStd.gx_table_start(context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
                context.WriteHtmlText("<tbody>");
                context.WriteHtmlText("<tr>");
                context.WriteHtmlText("<td>");
                GxWebStd.gx_div_start(context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
                wb_table5_54_7T2(true);
            }
            else
            {
                wb_table5_54_7T2(false);
            }
        }

        /// <summary>
        /// After the totals, opens the cell and section for the navigation buttons.
        /// </summary>
        protected void wb_table5_54_7T2e(bool wbgen)
        {
            if (wbgen)
            {
                GxWebStd.gx_div_end(context, "start", "top", "div");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                GxWebStd.gx_div_start(context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
                wb_table6_75_7T2(true);
            }
            else
            {
                wb_table6_75_7T2(false);
            }
        }

        /// <summary>
        /// Closes the navigation section and its table, then returns outward.
        /// </summary>
        protected void wb_table6_75_7T2e(bool wbgen)
        {
            if (wbgen)
            {
                GxWebStd.gx_div_end(context, "start", "top", "div");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("</tr>");
                context.WriteHtmlText("</tbody>");
                context.WriteHtmlText("</table>");
                wb_table4_50_7T2e(true);
            }
            else
            {
                wb_table4_50_7T2e(false);
            }
        }

        /// <summary>
        /// Writes "Primero" and "Atrás", whose class and enabled state come from E237T2, and then
        /// nests the page selector table.
        /// </summary>
        protected void wb_table6_75_7T2(bool wbgen)
        {
            if (wbgen)
            {
                sStyleString = "";
                GxWebStd.gx_table_start(context, tblTable6_Internalname, tblTable6_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
                context.WriteHtmlText("<tbody>");
                context.WriteHtmlText("<tr>");
                context.WriteHtmlText("<td>");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 78,'',false,'',0)\"";
                ClassString = bttBtn_primeiro_Class;
                StyleString = "";
                GxWebStd.gx_button_ctrl(context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str(37m, 2, 0) + ",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'',false,'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType(), "HLP_PELNORA052.htm");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 79,'',false,'',0)\"";
                ClassString = bttBtn_anterior_Class;
                StyleString = "";
                GxWebStd.gx_button_ctrl(context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str(37m, 2, 0) + ",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'',false,'E\\'ANTERIOR\\'.'", TempTags, "", context.GetButtonType(), "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                wb_table7_81_7T2(true);
            }
            else
            {
                wb_table7_81_7T2(false);
            }
        }

        /// <summary>
        /// Writes "Siguiente" and "Última" after the page selector, again styled by E237T2, and
        /// closes the navigation table.
        /// </summary>
        protected void wb_table7_81_7T2e(bool wbgen)
        {
            if (wbgen)
            {
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 96,'',false,'',0)\"";
                ClassString = bttBtn_proximo_Class;
                StyleString = "";
                GxWebStd.gx_button_ctrl(context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str(37m, 2, 0) + ",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'',false,'E\\'PROXIMO\\'.'", TempTags, "", context.GetButtonType(), "HLP_PELNORA052.htm");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 97,'',false,'',0)\"";
                ClassString = bttBtn_ultimo_Class;
                StyleString = "";
                GxWebStd.gx_button_ctrl(context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str(37m, 2, 0) + ",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'',false,'E\\'ULTIMO\\'.'", TempTags, "", context.GetButtonType(), "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("</tr>");
                context.WriteHtmlText("</tbody>");
                context.WriteHtmlText("</table>");
                wb_table6_75_7T2e(true);
            }
            else
            {
                wb_table6_75_7T2e(false);
            }
        }

        /// <summary>
        /// Page selector: "Página", the page combobox, "de" and the total-pages box.
        /// </summary>
        protected void wb_table7_81_7T2(bool wbgen)
        {
            if (wbgen)
            {
                sStyleString = "";
                GxWebStd.gx_table_start(context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
                context.WriteHtmlText("<tbody>");
                context.WriteHtmlText("<tr>");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("width:5px") + "\">");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                GxWebStd.gx_label_ctrl(context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("width:5px") + "\">");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 88,'',false,'" + sGXsfl_37_idx + "',0)\"";
                // Changing the combobox fires VPAGATUAL.CLICK, which E137T2 handles. It is enabled
                // only when there is more than one page.
                GxWebStd.gx_combobox_ctrl1(context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim(StringUtil.Str((decimal)(AV20PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'',false,'EVPAGATUAL.CLICK.'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,88);\"", "", true, 1, "HLP_PELNORA052.htm");
                cmbavPagatual.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)(AV20PagAtual), 4, 0));
                AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("width:5px") + "\">");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                context.WriteHtmlText("de ");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("width:5px") + "\">");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 93,'',false,'" + sGXsfl_37_idx + "',0)\"";
                // The total-pages box is numeric with up to 4 digits. It is disabled by the start
                // formulas, but its posted value is still range-checked in STRUP7T0.
                GxWebStd.gx_single_line_edit(context, edtavTotalpaginas_Internalname, StringUtil.LTrim(StringUtil.NToC((decimal)(AV23TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim(((edtavTotalpaginas_Enabled != 0) ? context.localUtil.Format((decimal)(AV23TotalPaginas), "ZZZ9") : context.localUtil.Format((decimal)(AV23TotalPaginas), "ZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"" + TempTags + " onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,93);\"", "'',false,''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("width:5px") + "\">");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("</tr>");
                context.WriteHtmlText("</tbody>");
                context.WriteHtmlText("</table>");
                wb_table7_81_7T2e(true);
            }
            else
            {
                wb_table7_81_7T2e(false);
            }
        }

        /// <summary>
        /// Record totals: "Mostrando", the page-size combobox, "de", the total record count and
        /// "registro(s)".
        /// </summary>
        protected void wb_table5_54_7T2(bool wbgen)
        {
            if (wbgen)
            {
                sStyleString = "";
                GxWebStd.gx_table_start(context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
                context.WriteHtmlText("<tbody>");
                context.WriteHtmlText("<tr>");
                context.WriteHtmlText("<td>");
                GxWebStd.gx_label_ctrl(context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("width:5px") + "\">");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("width:5px") + "\">");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("width:5px") + "\">");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 64,'',false,'" + sGXsfl_37_idx + "',0)\"";
                // Changing the page size fires VMOSTRANDO2.CLICK, which E127T2 handles.
                GxWebStd.gx_combobox_ctrl1(context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim(StringUtil.Str((decimal)(AV15Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'',false,'EVMOSTRANDO2.CLICK.'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,64);\"", "", true, 1, "HLP_PELNORA052.htm");
                cmbavMostrando2.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)(AV15Mostrando2), 3, 0));
                AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("width:5px") + "\">");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                context.WriteHtmlText("de");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("width:5px") + "\">");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 69,'',false,'" + sGXsfl_37_idx + "',0)\"";
                GxWebStd.gx_single_line_edit(context, edtavTotalregistors_Internalname, AV24TotalRegistors, StringUtil.RTrim(context.localUtil.Format(AV24TotalRegistors, "")), TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,69);\"", "'',false,''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("width:5px") + "\">");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                GxWebStd.gx_label_ctrl(context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("</tr>");
                context.WriteHtmlText("</tbody>");
                context.WriteHtmlText("</table>");
                wb_table5_54_7T2e(true);
            }
            else
            {
                wb_table5_54_7T2e(false);
            }
        }

        /// <summary>
        /// Filter table: labels in the first row and the Razón Social, document number and e-mail
        /// inputs in the second. Their values go into the GXH_ copies and the LIKE patterns of the
        /// queries.
        /// </summary>
        protected void wb_table2_10_7T2(bool wbgen)
        {
            if (wbgen)
            {
                sStyleString = "";
                GxWebStd.gx_table_start(context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
                context.WriteHtmlText("<tbody>");
                context.WriteHtmlText("<tr>");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("height:16px") + "\">");
                GxWebStd.gx_label_ctrl(context, lblTextblock1_Internalname, "Razón Social", "", "", lblTextblock1_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td style=\"" + CSSHelper.Prettify("width:5px") + "\">");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                GxWebStd.gx_label_ctrl(context, lblTextblock5_Internalname, "Nro. del documento", "", "", lblTextblock5_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                context.WriteHtmlText("&nbsp;");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                GxWebStd.gx_label_ctrl(context, lblTextblock6_Internalname, "E-mail", "", "", lblTextblock6_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("</tr>");
                context.WriteHtmlText("<tr>");
                context.WriteHtmlText("<td>");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'" + sGXsfl_37_idx + "',0)\"";
                GxWebStd.gx_single_line_edit(context, edtavFiltrorazsocial_Internalname, AV28FiltroRazSocial, StringUtil.RTrim(context.localUtil.Format(AV28FiltroRazSocial, "")), TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,22);\"", "'',false,''", "", "", "", "", edtavFiltrorazsocial_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'" + sGXsfl_37_idx + "',0)\"";
                GxWebStd.gx_single_line_edit(context, edtavFiltronrodocumento_Internalname, AV29FiltroNroDocumento, StringUtil.RTrim(context.localUtil.Format(AV29FiltroNroDocumento, "")), TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,25);\"", "'',false,''", "", "", "", "", edtavFiltronrodocumento_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("<td>");
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'" + sGXsfl_37_idx + "',0)\"";
                GxWebStd.gx_single_line_edit(context, edtavFiltroemail_Internalname, AV30FiltroEmail, StringUtil.RTrim(context.localUtil.Format(AV30FiltroEmail, "")), TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,28);\"", "'',false,''", "", "", "", "", edtavFiltroemail_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 300, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA052.htm");
                context.WriteHtmlText("</td>");
                context.WriteHtmlText("</tr>");
                context.WriteHtmlText("</tbody>");
                context.WriteHtmlText("</table>");
                wb_table2_10_7T2e(true);
            }
            else
            {
                wb_table2_10_7T2e(false);
            }
        }

        /// <summary>
        /// Parameters are ignored. Only the control objects and field defaults are prepared.
        /// </summary>
        public override void setparameters(Object[] obj)
        {
            createObjects();
            initialize();
        }

        /// <summary>
        /// Renders the page inside another response. It swaps in a local message list, marks the
        /// context as wrapped, runs the whole start, event and end cycle, and then restores the
        /// context. The HTML goes to the context output, and the returned string is always empty.
        /// </summary>
        public override string getresponse(string sGXDynURL)
        {
            initialize_properties();
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            sDynURL = sGXDynURL;
            nGotPars = 1;
            nGXWrapped = 1;
            context.SetWrapped(true);
            PA7T2();
            WS7T2();
            WE7T2();
            cleanup();
            context.SetWrapped(false);
            context.GX_msglist = BackMsgLst;
            return "";
        }

        public void responsestatic(string sGXDynURL)
        {
        }

        /// <summary>
        /// Adds the theme stylesheet and then every script listed in Form.Jscriptsrc, from item 1
        /// to Count.
        /// </summary>
        protected void define_styles()
        {
            AddThemeStyleSheetFile("", context.GetTheme() + ".css", "?" + GetCacheInvalidationToken());
            idxLst = 1;
            while (idxLst <= Form.Jscriptsrc.Count)
            {
                context.AddJavascriptSource(StringUtil.RTrim(Form.Jscriptsrc.Item(idxLst)), "?202672417395718", true, true);
                idxLst = (int)(idxLst + 1);
            }
        }

        protected void include_jscripts()
        {
            context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken(), false, true);
            context.AddJavascriptSource("pelnora052.js", "?202672417395718", false, true);
        }

        /// <summary>
        /// Points the per-row control names at the current row by suffixing the padded index. Index
        /// 3 gives "0003", so the edit link control becomes "vALTERAR_0003". Any new row column
        /// needs its name added here.
        /// </summary>
        protected void SubsflControlProps_372()
        {
            edtavAlterar_Internalname = "vALTERAR_" + sGXsfl_37_idx;
            edtavExcluir_Internalname = "vEXCLUIR_" + sGXsfl_37_idx;
            edtCadRcpCodigo_Internalname = "CADRCPCODIGO_" + sGXsfl_37_idx;
            edtCadRcpRazSocial_Internalname = "CADRCPRAZSOCIAL_" + sGXsfl_37_idx;
            cmbCadRcpTipDoc_Internalname = "CADRCPTIPDOC_" + sGXsfl_37_idx;
            edtCadRcpNroDocumento_Internalname = "CADRCPNRODOCUMENTO_" + sGXsfl_37_idx;
            edtavCadrcpemail_Internalname = "vCADRCPEMAIL_" + sGXsfl_37_idx;
            edtCadRcpEmail_Internalname = "CADRCPEMAIL_" + sGXsfl_37_idx;
        }

        /// <summary>
        /// Same naming as SubsflControlProps_372, but suffixed with sGXsfl_37_fel_idx.
        /// </summary>
        protected void SubsflControlProps_fel_372()
        {
            edtavAlterar_Internalname = "vALTERAR_" + sGXsfl_37_fel_idx;
            edtavExcluir_Internalname = "vEXCLUIR_" + sGXsfl_37_fel_idx;
            edtCadRcpCodigo_Internalname = "CADRCPCODIGO_" + sGXsfl_37_fel_idx;
            edtCadRcpRazSocial_Internalname = "CADRCPRAZSOCIAL_" + sGXsfl_37_fel_idx;
            cmbCadRcpTipDoc_Internalname = "CADRCPTIPDOC_" + sGXsfl_37_fel_idx;
            edtCadRcpNroDocumento_Internalname = "CADRCPNRODOCUMENTO_" + sGXsfl_37_fel_idx;
            edtavCadrcpemail_Internalname = "vCADRCPEMAIL_" + sGXsfl_37_fel_idx;
            edtCadRcpEmail_Internalname = "CADRCPEMAIL_" + sGXsfl_37_fel_idx;
        }

        /// <summary>
        /// Adds the current row to the grid. It calls WB7T0 first so the layout up to the grid
        /// exists, then builds the row's cells in the fixed column order that StartGridControl37
        /// declares, adds the row hash and advances the row index. A row past the page size (when a
        /// size is set) is skipped.
        /// </summary>
        protected void sendrow_372()
        {
            sGXsfl_37_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_37_idx), 4, 0), 4, "0");
            SubsflControlProps_372();
            WB7T0();
            if ((subGrddados_Rows == 0) || (nGXsfl_37_idx <= subGrddados_fnc_Recordsperpage()))
            {
                GrddadosRow = GXWebRow.GetNew(context, GrddadosContainer);
                // Row classes by back-colour style: 0 and 2 use "<class>Odd", 1 uses
                // "<class>Uniform" with the all-rows colour, and 3 alternates on the index. With
                // class "Grid tab_master" and style 3, row 2 gets "Grid tab_masterEven".
                if (subGrddados_Backcolorstyle == 0)
                {
                    subGrddados_Backstyle = 0;
                    if (StringUtil.StrCmp(subGrddados_Class, "") != 0)
                    {
                        subGrddados_Linesclass = subGrddados_Class + "Odd";
                    }
                }
                else if (subGrddados_Backcolorstyle == 1)
                {
                    subGrddados_Backstyle = 0;
                    subGrddados_Backcolor = subGrddados_Allbackcolor;
                    if (StringUtil.StrCmp(subGrddados_Class, "") != 0)
                    {
                        subGrddados_Linesclass = subGrddados_Class + "Uniform";
                    }
                }
                else if (subGrddados_Backcolorstyle == 2)
                {
                    subGrddados_Backstyle = 1;
                    if (StringUtil.StrCmp(subGrddados_Class, "") != 0)
                    {
                        subGrddados_Linesclass = subGrddados_Class + "Odd";
                    }
                    subGrddados_Backcolor = 0;
                }
                else if (subGrddados_Backcolorstyle == 3)
                {
                    subGrddados_Backstyle = 1;
                    if (((int)((nGXsfl_37_idx) % (2))) == 0)
                    {
                        subGrddados_Backcolor = 0;
                        if (StringUtil.StrCmp(subGrddados_Class, "") != 0)
                        {
                            subGrddados_Linesclass = subGrddados_Class + "Even";
                        }
                    }
                    else
                    {
                        subGrddados_Backcolor = 0;
                        if (StringUtil.StrCmp(subGrddados_Class, "") != 0)
                        {
                            subGrddados_Linesclass = subGrddados_Class + "Odd";
                        }
                    }
                }
                if (GrddadosContainer.GetWrapped() == 1)
                {
                    context.WriteHtmlText("<tr ");
                    context.WriteHtmlText(" class=\"" + subGrddados_Linesclass + "\" style=\"" + "" + "\"");
                    context.WriteHtmlText(" gxrow=\"" + sGXsfl_37_idx + "\">");
                }
                if (GrddadosContainer.GetWrapped() == 1)
                {
                    // Edit and delete cells get display:none when their visibility is 0. E207T2
                    // sets that when the permission is missing.
                    context.WriteHtmlText("<td valign=\"middle\" align=\"" + "start" + "\"" + " style=\"" + ((edtavAlterar_Visible == 0) ? "display:none;" : "") + "\">");
                }
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'" + sGXsfl_37_idx + "',37)\"";
                ROClassString = "";
                GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] { edtavAlterar_Internalname, AV5Alterar, "", TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,38);\"", "'',false,''", "", "", "", "", edtavAlterar_Jsonclick, (short)0, "", "", ROClassString, "", "", edtavAlterar_Visible, edtavAlterar_Enabled, (short)0, "text", "", (short)17, "px", (short)20, "px", (short)500, (short)0, (short)2, (short)37, (short)0, (short)(-1), (short)(-1), true, "", "start", true, "" });
                if (GrddadosContainer.GetWrapped() == 1)
                {
                    context.WriteHtmlText("<td valign=\"middle\" align=\"" + "start" + "\"" + " style=\"" + ((edtavExcluir_Visible == 0) ? "display:none;" : "") + "\">");
                }
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'" + sGXsfl_37_idx + "',37)\"";
                ROClassString = "";
                GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] { edtavExcluir_Internalname, AV7Excluir, "", TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,39);\"", "'',false,''", "", "", "", "", edtavExcluir_Jsonclick, (short)0, "", "", ROClassString, "", "", edtavExcluir_Visible, edtavExcluir_Enabled, (short)0, "text", "", (short)17, "px", (short)20, "px", (short)500, (short)0, (short)2, (short)37, (short)0, (short)(-1), (short)(-1), true, "", "start", true, "" });
                if (GrddadosContainer.GetWrapped() == 1)
                {
                    // The code column is always hidden. It stays in the row because the hash check
                    // and the row events read it.
                    context.WriteHtmlText("<td valign=\"middle\" align=\"" + "end" + "\"" + " style=\"" + "display:none;" + "\">");
                }
                ROClassString = "Attribute";
                GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] { edtCadRcpCodigo_Internalname, StringUtil.LTrim(StringUtil.NToC((decimal)(A531CadRcpCodigo), 10, 0, ",", "")), StringUtil.LTrim(context.localUtil.Format((decimal)(A531CadRcpCodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"", "'',false,''", "", "", "", "", edtCadRcpCodigo_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)0, (short)0, (short)0, "text", "1", (short)123, "px", (short)17, "px", (short)10, (short)0, (short)0, (short)37, (short)1, (short)(-1), (short)0, true, "Codigo", "end", false, "" });
                if (GrddadosContainer.GetWrapped() == 1)
                {
                    context.WriteHtmlText("<td valign=\"middle\" align=\"" + "start" + "\"" + " style=\"" + "" + "\">");
                }
                ROClassString = "";
                GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] { edtCadRcpRazSocial_Internalname, A532CadRcpRazSocial, "", "", "'',false,''", "", "", "", "", edtCadRcpRazSocial_Jsonclick, (short)0, "", "", ROClassString, "", "", (short)(-1), (short)0, (short)0, "text", "", (short)570, "px", (short)17, "px", (short)150, (short)0, (short)0, (short)37, (short)0, (short)(-1), (short)(-1), true, "RazaoSocial", "start", true, "" });
                if (GrddadosContainer.GetWrapped() == 1)
                {
                    context.WriteHtmlText("<td valign=\"middle\" align=\"" + "end" + "\"" + " style=\"" + "" + "\">");
                }
                // In ajax call mode the document-type combobox may still be empty, because
                // init_web_controls is not guaranteed to have run. The eight items are then added
                // here, and the value is snapped to a valid one.
                if ((cmbCadRcpTipDoc.ItemCount == 0) && isAjaxCallMode())
                {
                    GXCCtl = "CADRCPTIPDOC_" + sGXsfl_37_idx;
                    cmbCadRcpTipDoc.Name = GXCCtl;
                    cmbCadRcpTipDoc.WebTags = "";
                    cmbCadRcpTipDoc.addItem(StringUtil.Trim(StringUtil.Str(0m, 2, 0)), "", 0);
                    cmbCadRcpTipDoc.addItem("1", "NIE", 0);
                    cmbCadRcpTipDoc.addItem("2", "RUT", 0);
                    cmbCadRcpTipDoc.addItem("3", "C.I.", 0);
                    cmbCadRcpTipDoc.addItem("4", "Otros", 0);
                    cmbCadRcpTipDoc.addItem("5", "Pasaporte", 0);
                    cmbCadRcpTipDoc.addItem("6", "DNI", 0);
                    cmbCadRcpTipDoc.addItem("7", "NIFE", 0);
                    if (cmbCadRcpTipDoc.ItemCount > 0)
                    {
                        A533CadRcpTipDoc = (short)(Math.Round(NumberUtil.Val(cmbCadRcpTipDoc.getValidValue(StringUtil.Trim(StringUtil.Str((decimal)(A533CadRcpTipDoc), 2, 0))), "."), 18, MidpointRounding.ToEven));
                        n533CadRcpTipDoc = false;
                    }
                }
                GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode(), new Object[] { cmbCadRcpTipDoc, cmbCadRcpTipDoc_Internalname, StringUtil.Trim(StringUtil.Str((decimal)(A533CadRcpTipDoc), 2, 0)), (short)1, cmbCadRcpTipDoc_Jsonclick, (short)0, "'',false,''", "int", "", (short)(-1), (short)0, (short)0, (short)0, (short)114, "px", (short)0, "px", "", "Attribute", "", "", "", "", true, (short)1 });
                cmbCadRcpTipDoc.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)(A533CadRcpTipDoc), 2, 0));
                // While bGXsfl_37_Refreshing is true, the combobox values are not pushed as a
                // separate property update.
                AssignProp("", false, cmbCadRcpTipDoc_Internalname, "Values", cmbCadRcpTipDoc.ToJavascriptSource(), !bGXsfl_37_Refreshing);
                if (GrddadosContainer.GetWrapped() == 1)
                {
                    context.WriteHtmlText("<td valign=\"middle\" align=\"" + "start" + "\"" + " style=\"" + "" + "\">");
                }
                ROClassString = "";
                GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] { edtCadRcpNroDocumento_Internalname, A534CadRcpNroDocumento, "", "", "'',false,''", "", "", "", "", edtCadRcpNroDocumento_Jsonclick, (short)0, "", "", ROClassString, "", "", (short)(-1), (short)0, (short)0, "text", "", (short)150, "px", (short)17, "px", (short)20, (short)0, (short)0, (short)37, (short)0, (short)(-1), (short)(-1), true, "NumeroDocumento", "start", true, "" });
                if (GrddadosContainer.GetWrapped() == 1)
                {
                    context.WriteHtmlText("<td valign=\"middle\" align=\"" + "start" + "\"" + " style=\"" + "" + "\">");
                }
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'" + sGXsfl_37_idx + "',37)\"";
                ROClassString = "";
                GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] { edtavCadrcpemail_Internalname, AV34CadRcpEmail, "", TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,44);\"", "'',false,''", "", "", edtavCadrcpemail_Tooltiptext, "", edtavCadrcpemail_Jsonclick, (short)0, "", "", ROClassString, "", "", (short)(-1), edtavCadrcpemail_Enabled, (short)0, "text", "", (short)570, "px", (short)17, "px", (short)300, (short)0, (short)0, (short)37, (short)0, (short)(-1), (short)(-1), true, "", "start", true, "" });
                if (GrddadosContainer.GetWrapped() == 1)
                {
                    // The untruncated e-mail is kept in a hidden column. It is part of the row
                    // hash, while the visible column shows the shortened text.
                    context.WriteHtmlText("<td valign=\"middle\" align=\"" + "start" + "\"" + " style=\"" + "display:none;" + "\">");
                }
                ROClassString = "";
                GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] { edtCadRcpEmail_Internalname, A536CadRcpEmail, "", "", "'',false,''", "", "", "", "", edtCadRcpEmail_Jsonclick, (short)0, "", "", ROClassString, "", "", (short)0, (short)0, (short)0, "text", "", (short)570, "px", (short)17, "px", (short)300, (short)0, (short)0, (short)37, (short)0, (short)(-1), (short)(-1), true, "EmailDorraVia", "start", true, "" });
                send_integrity_lvl_hashes7T2();
                GrddadosContainer.AddRow(GrddadosRow);
                // The hash is written with the current index, before the index is advanced, so its
                // salt matches the row names used in this row.
                sendsecurityrow_372();
                nGXsfl_37_idx = ((subGrddados_Islastpage == 1) && (nGXsfl_37_idx + 1 > subGrddados_fnc_Recordsperpage()) ? 1 : nGXsfl_37_idx + 1);
                sGXsfl_37_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_37_idx), 4, 0), 4, "0");
                SubsflControlProps_372();
            }
        }

        /// <summary>
        /// Writes the hash field "hsh_37_&lt;row&gt;" for the current row. It is built from the
        /// salt (row and program name), the code formatted as ZZZZZZZZZ9, and the right-trimmed
        /// e-mail, and encrypted with the site key. CheckSecurityRow7T37 must build the same
        /// properties in the same order, or every row event will fail with 403. The property set is
        /// also written to the info log.
        /// </summary>
        protected void sendsecurityrow_372()
        {
            GXKey = Crypto.GetSiteKey();
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hsh_37_" + sGXsfl_37_idx + "PELNORA052");
            forbiddenHiddens.Add("CadRcpCodigo", context.localUtil.Format((decimal)(A531CadRcpCodigo), "ZZZZZZZZZ9"));
            forbiddenHiddens.Add("CadRcpEmail", StringUtil.RTrim(context.localUtil.Format(A536CadRcpEmail, "")));
            GxWebStd.gx_hidden_field(context, "hsh_37_" + sGXsfl_37_idx, GetEncryptedHash(forbiddenHiddens.ToString(), GXKey));
            GXUtil.WriteLogInfo("pelnora052:[ SendSecurityCheck value for]" + forbiddenHiddens.ToJSonString());
        }

        /// <summary>
        /// Fills the comboboxes. The document type gets an empty 0 entry plus codes 1 to 7, and the
        /// page size gets 5, 10, 15, 20, 50 and 100. The current values are then snapped to valid
        /// items. The page combobox gets no items here, because E237T2 builds them.
        /// </summary>
        protected void init_web_controls()
        {
            GXCCtl = "CADRCPTIPDOC_" + sGXsfl_37_idx;
            cmbCadRcpTipDoc.Name = GXCCtl;
            cmbCadRcpTipDoc.WebTags = "";
            cmbCadRcpTipDoc.addItem(StringUtil.Trim(StringUtil.Str(0m, 2, 0)), "", 0);
            cmbCadRcpTipDoc.addItem("1", "NIE", 0);
            cmbCadRcpTipDoc.addItem("2", "RUT", 0);
            cmbCadRcpTipDoc.addItem("3", "C.I.", 0);
            cmbCadRcpTipDoc.addItem("4", "Otros", 0);
            cmbCadRcpTipDoc.addItem("5", "Pasaporte", 0);
            cmbCadRcpTipDoc.addItem("6", "DNI", 0);
            cmbCadRcpTipDoc.addItem("7", "NIFE", 0);
            if (cmbCadRcpTipDoc.ItemCount > 0)
            {
                A533CadRcpTipDoc = (short)(Math.Round(NumberUtil.Val(cmbCadRcpTipDoc.getValidValue(StringUtil.Trim(StringUtil.Str((decimal)(A533CadRcpTipDoc), 2, 0))), "."), 18, MidpointRounding.ToEven));
                n533CadRcpTipDoc = false;
            }
            cmbavMostrando2.Name = "vMOSTRANDO2";
            cmbavMostrando2.WebTags = "";
            cmbavMostrando2.addItem("5", "5", 0);
            cmbavMostrando2.addItem("10", "10", 0);
            cmbavMostrando2.addItem("15", "15", 0);
            cmbavMostrando2.addItem("20", "20", 0);
            cmbavMostrando2.addItem("50", "50", 0);
            cmbavMostrando2.addItem("100", "100", 0);
            if (cmbavMostrando2.ItemCount > 0)
            {
                AV15Mostrando2 = (short)(Math.Round(NumberUtil.Val(cmbavMostrando2.getValidValue(StringUtil.Trim(StringUtil.Str((decimal)(AV15Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
                AssignAttri("", false, "AV15Mostrando2", StringUtil.LTrimStr((decimal)(AV15Mostrando2), 3, 0));
            }
            cmbavPagatual.Name = "vPAGATUAL";
            cmbavPagatual.WebTags = "";
            if (cmbavPagatual.ItemCount > 0)
            {
                AV20PagAtual = (short)(Math.Round(NumberUtil.Val(cmbavPagatual.getValidValue(StringUtil.Trim(StringUtil.Str((decimal)(AV20PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
                AssignAttri("", false, "AV20PagAtual", StringUtil.LTrimStr((decimal)(AV20PagAtual), 4, 0));
            }
        }

        /// <summary>
        /// Starts the grid. A wrapped render writes an HTML table with header cells whose widths
        /// and hidden states match the row cells. Otherwise a GXWebGrid description is built with
        /// one column entry per row cell, in the same order that sendrow_372 adds them.
        /// </summary>
        protected void StartGridControl37()
        {
            if (GrddadosContainer.GetWrapped() == 1)
            {
                context.WriteHtmlText("<div id=\"" + "GrddadosContainer" + "DivS\" data-gxgridid=\"37\">");
                sStyleString = "";
                sStyleString = sStyleString + " width: " + StringUtil.LTrimStr(100m, 10, 0) + "%;";
                GxWebStd.gx_table_start(context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
                context.WriteHtmlText("<tr");
                context.WriteHtmlTextNl(">");
                // The header class follows the row style: "<class>Title" for styles 0, 2 and 3,
                // and "<class>UniformTitle" with the shared colour for style 1.
                if (subGrddados_Backcolorstyle == 0)
                {
                    subGrddados_Titlebackstyle = 0;
                    if (StringUtil.Len(subGrddados_Class) > 0)
                    {
                        subGrddados_Linesclass = subGrddados_Class + "Title";
                    }
                }
                else
                {
                    subGrddados_Titlebackstyle = 1;
                    if (subGrddados_Backcolorstyle == 1)
                    {
                        subGrddados_Titlebackcolor = subGrddados_Allbackcolor;
                        if (StringUtil.Len(subGrddados_Class) > 0)
                        {
                            subGrddados_Linesclass = subGrddados_Class + "UniformTitle";
                        }
                    }
                    else
                    {
                        if (StringUtil.Len(subGrddados_Class) > 0)
                        {
                            subGrddados_Linesclass = subGrddados_Class + "Title";
                        }
                    }
                }
                context.WriteHtmlText("<th align=\"start\"  width=" + StringUtil.LTrimStr(17m, 4, 0) + "px class=\"" + subGrddados_Linesclass + "\"  style=\"" + ((edtavAlterar_Visible == 0) ? "display:none;" : "") + "\" >");
                context.SendWebValue("");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText("<th align=\"start\"  width=" + StringUtil.LTrimStr(17m, 4, 0) + "px class=\"" + subGrddados_Linesclass + "\"  style=\"" + ((edtavExcluir_Visible == 0) ? "display:none;" : "") + "\" >");
                context.SendWebValue("");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText("<th align=\"end\"  width=" + StringUtil.LTrimStr(123m, 4, 0) + "px class=\"" + subGrddados_Linesclass + "\"  style=\"display:none;\" >");
                context.SendWebValue("Código do Recebedor");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText("<th align=\"start\"  width=" + StringUtil.LTrimStr(570m, 4, 0) + "px class=\"" + subGrddados_Linesclass + "\"  style=\"\" >");
                context.SendWebValue("Razón Social");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText("<th align=\"end\"  width=" + StringUtil.LTrimStr(114m, 4, 0) + "px class=\"" + subGrddados_Linesclass + "\"  style=\"\" >");
                context.SendWebValue("Tipo del Documento");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText("<th align=\"start\"  width=" + StringUtil.LTrimStr(150m, 4, 0) + "px class=\"" + subGrddados_Linesclass + "\"  style=\"\" >");
                context.SendWebValue("N° del documento");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText("<th align=\"start\"  width=" + StringUtil.LTrimStr(570m, 4, 0) + "px class=\"" + subGrddados_Linesclass + "\"  style=\"\" >");
                context.SendWebValue("E-mail");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText("<th align=\"start\"  width=" + StringUtil.LTrimStr(570m, 4, 0) + "px class=\"" + subGrddados_Linesclass + "\"  style=\"display:none;\" >");
                context.SendWebValue("E-mail");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlTextNl("</tr>");
                GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            }
            else
            {
                // Ajax call mode gets a fresh grid container. A full request clears and reuses the
                // existing one.
                if (isAjaxCallMode())
                {
                    GrddadosContainer = new GXWebGrid(context);
                }
                else
                {
                    GrddadosContainer.Clear();
                }
                GrddadosContainer.SetWrapped(nGXWrapped);
                GrddadosContainer.AddObjectProperty("GridName", "Grddados");
                GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
                GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
                GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim(StringUtil.NToC(0m, 4, 0, ".", "")));
                GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim(StringUtil.NToC(0m, 4, 0, ".", "")));
                GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
                GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Width), 9, 0, ".", "")));
                GrddadosContainer.AddObjectProperty("CmpContext", "");
                GrddadosContainer.AddObjectProperty("InMasterPage", "false");
                // Column entries carry the current field values plus the enabled, visible or
                // tooltip settings the client needs. The edit and delete visibility sent here is
                // what hides those columns on the client.
                GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
                GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(AV5Alterar));
                GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)(edtavAlterar_Enabled), 5, 0, ".", "")));
                GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim(StringUtil.NToC((decimal)(edtavAlterar_Visible), 5, 0, ".", "")));
                GrddadosContainer.AddColumnProperties(GrddadosColumn);
                GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
                GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(AV7Excluir));
                GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)(edtavExcluir_Enabled), 5, 0, ".", "")));
                GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim(StringUtil.NToC((decimal)(edtavExcluir_Visible), 5, 0, ".", "")));
                GrddadosContainer.AddColumnProperties(GrddadosColumn);
                GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
                GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(StringUtil.LTrim(StringUtil.NToC((decimal)(A531CadRcpCodigo), 10, 0, ".", ""))));
                GrddadosContainer.AddColumnProperties(GrddadosColumn);
                GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
                GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(A532CadRcpRazSocial));
                GrddadosContainer.AddColumnProperties(GrddadosColumn);
                GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
                GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(StringUtil.LTrim(StringUtil.NToC((decimal)(A533CadRcpTipDoc), 2, 0, ".", ""))));
                GrddadosContainer.AddColumnProperties(GrddadosColumn);
                GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
                GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(A534CadRcpNroDocumento));
                GrddadosContainer.AddColumnProperties(GrddadosColumn);
                GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
                GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(AV34CadRcpEmail));
                GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)(edtavCadrcpemail_Enabled), 5, 0, ".", "")));
                GrddadosColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim(edtavCadrcpemail_Tooltiptext));
                GrddadosContainer.AddColumnProperties(GrddadosColumn);
                GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
                GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(A536CadRcpEmail));
                GrddadosContainer.AddColumnProperties(GrddadosColumn);
                GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
                GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
                GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
                GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
                GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
                GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
                GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
            }
        }

        /// <summary>
        /// Fixed control ids for the page controls. The row controls start unsuffixed here and get
        /// their row suffix from SubsflControlProps_372.
        /// </summary>
        protected void init_default_properties()
        {
            lblTxbmensagem_Internalname = "TXBMENSAGEM";
            lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
            lblTextblock1_Internalname = "TEXTBLOCK1";
            lblTextblock5_Internalname = "TEXTBLOCK5";
            lblTextblock6_Internalname = "TEXTBLOCK6";
            edtavFiltrorazsocial_Internalname = "vFILTRORAZSOCIAL";
            edtavFiltronrodocumento_Internalname = "vFILTRONRODOCUMENTO";
            edtavFiltroemail_Internalname = "vFILTROEMAIL";
            tblTable2_Internalname = "TABLE2";
            bttBtnpesquisar_Internalname = "BTNPESQUISAR";
            bttBtnnovo_Internalname = "BTNNOVO";
            bttBtnimportar_Internalname = "BTNIMPORTAR";
            bttBtnexportar_Internalname = "BTNEXPORTAR";
            edtavAlterar_Internalname = "vALTERAR";
            edtavExcluir_Internalname = "vEXCLUIR";
            edtCadRcpCodigo_Internalname = "CADRCPCODIGO";
            edtCadRcpRazSocial_Internalname = "CADRCPRAZSOCIAL";
            cmbCadRcpTipDoc_Internalname = "CADRCPTIPDOC";
            edtCadRcpNroDocumento_Internalname = "CADRCPNRODOCUMENTO";
            edtavCadrcpemail_Internalname = "vCADRCPEMAIL";
            edtCadRcpEmail_Internalname = "CADRCPEMAIL";
            lblTextblock2_Internalname = "TEXTBLOCK2";
            cmbavMostrando2_Internalname = "vMOSTRANDO2";
            edtavTotalregistors_Internalname = "vTOTALREGISTORS";
            lblTextblock666_Internalname = "TEXTBLOCK666";
            tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
            divSection2_Internalname = "SECTION2";
            bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
            bttBtn_anterior_Internalname = "BTN_ANTERIOR";
            lblTextblock3_Internalname = "TEXTBLOCK3";
            cmbavPagatual_Internalname = "vPAGATUAL";
            edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
            tblTable3_Internalname = "TABLE3";
            bttBtn_proximo_Internalname = "BTN_PROXIMO";
            bttBtn_ultimo_Internalname = "BTN_ULTIMO";
            tblTable6_Internalname = "TABLE6";
            divSection1_Internalname = "SECTION1";
            tblTable5_Internalname = "TABLE5";
            divSection3_Internalname = "SECTION3";
            tblTable4_Internalname = "TABLE4";
            lblTxtiframedownload_Internalname = "TXTIFRAMEDOWNLOAD";
            tblTbl_principal_Internalname = "TBL_PRINCIPAL";
            bttBtnvoltar_Internalname = "BTNVOLTAR";
            lblTxbtopo_Internalname = "TXBTOPO";
            Form.Internalname = "FORM";
            subGrddados_Internalname = "GRDDADOS";
        }

        /// <summary>
        /// Resets the control properties before each request is decoded. The pager buttons start as
        /// on page 1, the edit and delete columns start at -1 until E207T2 may hide them, and the
        /// page size starts at 0 until E237T2 or the posted form sets it.
        /// </summary>
        public override void initialize_properties()
        {
            context.SetDefaultTheme("Blank", false);
            init_default_properties();
            subGrddados_Allowcollapsing = 0;
            subGrddados_Allowselection = 0;
            subGrddados_Header = "";
            edtCadRcpEmail_Jsonclick = "";
            edtavCadrcpemail_Jsonclick = "";
            edtavCadrcpemail_Tooltiptext = "";
            edtavCadrcpemail_Enabled = 0;
            edtCadRcpNroDocumento_Jsonclick = "";
            cmbCadRcpTipDoc_Jsonclick = "";
            edtCadRcpRazSocial_Jsonclick = "";
            edtCadRcpCodigo_Jsonclick = "";
            edtavExcluir_Jsonclick = "";
            edtavExcluir_Enabled = 0;
            edtavAlterar_Jsonclick = "";
            edtavAlterar_Enabled = 0;
            subGrddados_Class = "Grid tab_master";
            edtavFiltroemail_Jsonclick = "";
            edtavFiltronrodocumento_Jsonclick = "";
            edtavFiltrorazsocial_Jsonclick = "";
            edtavTotalregistors_Jsonclick = "";
            edtavTotalregistors_Backcolor = (int)(0xFFFFFF);
            edtavTotalregistors_Enabled = 1;
            cmbavMostrando2_Jsonclick = "";
            edtavTotalpaginas_Jsonclick = "";
            edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
            edtavTotalpaginas_Enabled = 1;
            cmbavPagatual_Jsonclick = "";
            bttBtn_ultimo_Enabled = 1;
            bttBtn_proximo_Enabled = 1;
            bttBtn_anterior_Enabled = 1;
            bttBtn_primeiro_Enabled = 1;
            lblTxtiframedownload_Visible = 1;
            bttBtnnovo_Visible = 1;
            lblTxtiframedownload_Caption = "txtIframeDownload";
            bttBtn_ultimo_Class = "paginacao_ativa";
            bttBtn_proximo_Class = "paginacao_ativa";
            bttBtn_anterior_Class = "paginacao_inativa";
            bttBtn_primeiro_Class = "paginacao_inativa";
            cmbavPagatual.Enabled = 1;
            subGrddados_Width = 100;
            subGrddados_Backcolorstyle = 0;
            lblTxbmensagem_Caption = "txbMensagem";
            edtavExcluir_Visible = -1;
            edtavAlterar_Visible = -1;
            subGrddados_Rows = 0;
            Form.Headerrawhtml = "";
            Form.Background = "";
            Form.Textcolor = 0;
            Form.Backcolor = (int)(0xFFFFFF);
            Form.Caption = "Receptores de la digitación";
        }

        /// <summary>
        /// SPA navigation is turned off for this page.
        /// </summary>
        protected override bool IsSpaSupported()
        {
            return false;
        }

        /// <summary>
        /// Declares, for each client event, its server handler, the values the client must send
        /// (iparms) and the values it gets back (oparms). Each event is given in two pieces that
        /// are joined. The paging and Enter events all send the paging state, the filters and the
        /// page size, and get back the pager controls that E237T2 sets.
        /// </summary>
        public override void InitializeDynEvents()
        {
            setEventMetadata("REFRESH", "{handler:'Refresh',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV28FiltroRazSocial',fld:'vFILTRORAZSOCIAL',pic:'',type:'svchar'},{av:'AV29FiltroNroDocumento',fld:'vFILTRONRODOCUMENTO',pic:'',type:'svchar'},{av:'AV30FiltroEmail',fld:'vFILTROEMAIL',pic:'',type:'svchar'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV41Pgmname',fld:'vPGMNAME',pic:'',type:'char'}]");
            setEventMetadata("REFRESH", ",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
            setEventMetadata("'INCLUIR'", "{handler:'E117T2',iparms:[{av:'AV41Pgmname',fld:'vPGMNAME',pic:'',type:'char'}]");
            setEventMetadata("'INCLUIR'", ",oparms:[]}");
            setEventMetadata("ENTER", "{handler:'E227T2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV28FiltroRazSocial',fld:'vFILTRORAZSOCIAL',pic:'',type:'svchar'},{av:'AV29FiltroNroDocumento',fld:'vFILTRONRODOCUMENTO',pic:'',type:'svchar'},{av:'AV30FiltroEmail',fld:'vFILTROEMAIL',pic:'',type:'svchar'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV41Pgmname',fld:'vPGMNAME',pic:'',type:'char'}]");
            setEventMetadata("ENTER", ",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
            setEventMetadata("VMOSTRANDO2.CLICK", "{handler:'E127T2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV28FiltroRazSocial',fld:'vFILTRORAZSOCIAL',pic:'',type:'svchar'},{av:'AV29FiltroNroDocumento',fld:'vFILTRONRODOCUMENTO',pic:'',type:'svchar'},{av:'AV30FiltroEmail',fld:'vFILTROEMAIL',pic:'',type:'svchar'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV41Pgmname',fld:'vPGMNAME',pic:'',type:'char'}]");
            setEventMetadata("VMOSTRANDO2.CLICK", ",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
            setEventMetadata("VPAGATUAL.CLICK", "{handler:'E137T2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV28FiltroRazSocial',fld:'vFILTRORAZSOCIAL',pic:'',type:'svchar'},{av:'AV29FiltroNroDocumento',fld:'vFILTRONRODOCUMENTO',pic:'',type:'svchar'},{av:'AV30FiltroEmail',fld:'vFILTROEMAIL',pic:'',type:'svchar'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV41Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'}]");
            setEventMetadata("VPAGATUAL.CLICK", ",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
            setEventMetadata("'PRIMEIRO'", "{handler:'E147T2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV28FiltroRazSocial',fld:'vFILTRORAZSOCIAL',pic:'',type:'svchar'},{av:'AV29FiltroNroDocumento',fld:'vFILTRONRODOCUMENTO',pic:'',type:'svchar'},{av:'AV30FiltroEmail',fld:'vFILTROEMAIL',pic:'',type:'svchar'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV41Pgmname',fld:'vPGMNAME',pic:'',type:'char'}]");
            setEventMetadata("'PRIMEIRO'", ",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
            setEventMetadata("'ANTERIOR'", "{handler:'E157T2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV28FiltroRazSocial',fld:'vFILTRORAZSOCIAL',pic:'',type:'svchar'},{av:'AV29FiltroNroDocumento',fld:'vFILTRONRODOCUMENTO',pic:'',type:'svchar'},{av:'AV30FiltroEmail',fld:'vFILTROEMAIL',pic:'',type:'svchar'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV41Pgmname',fld:'vPGMNAME',pic:'',type:'char'}]");
            setEventMetadata("'ANTERIOR'", ",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
            setEventMetadata("'PROXIMO'", "{handler:'E167T2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV28FiltroRazSocial',fld:'vFILTRORAZSOCIAL',pic:'',type:'svchar'},{av:'AV29FiltroNroDocumento',fld:'vFILTRONRODOCUMENTO',pic:'',type:'svchar'},{av:'AV30FiltroEmail',fld:'vFILTROEMAIL',pic:'',type:'svchar'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV41Pgmname',fld:'vPGMNAME',pic:'',type:'char'}]");
            setEventMetadata("'PROXIMO'", ",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
            setEventMetadata("'ULTIMO'", "{handler:'E177T2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV28FiltroRazSocial',fld:'vFILTRORAZSOCIAL',pic:'',type:'svchar'},{av:'AV29FiltroNroDocumento',fld:'vFILTRONRODOCUMENTO',pic:'',type:'svchar'},{av:'AV30FiltroEmail',fld:'vFILTROEMAIL',pic:'',type:'svchar'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV41Pgmname',fld:'vPGMNAME',pic:'',type:'char'}]");
            setEventMetadata("'ULTIMO'", ",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
            // Export sends only the global variables and the three filters, and gets back the
            // download iframe and the message label.
            setEventMetadata("'EXPORTAR'", "{handler:'E187T2',iparms:[{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV28FiltroRazSocial',fld:'vFILTRORAZSOCIAL',pic:'',type:'svchar'},{av:'AV29FiltroNroDocumento',fld:'vFILTRONRODOCUMENTO',pic:'',type:'svchar'},{av:'AV30FiltroEmail',fld:'vFILTROEMAIL',pic:'',type:'svchar'}]");
            setEventMetadata("'EXPORTAR'", ",oparms:[{av:'lblTxtiframedownload_Caption',ctrl:'TXTIFRAMEDOWNLOAD',prop:'Caption'},{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'}]}");
            setEventMetadata("'IMPORT'", "{handler:'E197T2',iparms:[{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
            setEventMetadata("'IMPORT'", ",oparms:[]}");
            // Validation events are declared with no inputs or outputs.
            setEventMetadata("VALIDV_FILTROEMAIL", "{handler:'Validv_Filtroemail',iparms:[]");
            setEventMetadata("VALIDV_FILTROEMAIL", ",oparms:[]}");
            setEventMetadata("VALIDV_MOSTRANDO2", "{handler:'Validv_Mostrando2',iparms:[]");
            setEventMetadata("VALIDV_MOSTRANDO2", ",oparms:[]}");
            setEventMetadata("VALIDV_CADRCPEMAIL", "{handler:'Validv_Cadrcpemail',iparms:[]");
            setEventMetadata("VALIDV_CADRCPEMAIL", ",oparms:[]}");
            setEventMetadata("NULL", "{handler:'Valid_Cadrcpemail',iparms:[]");
            setEventMetadata("NULL", ",oparms:[]}");
        }

        /// <summary>
        /// Closes the open cursors. Connections are closed only when this instance created its own
        /// context (IsMain).
        /// </summary>
        public override void cleanup()
        {
            CloseCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
        }

        /// <summary>
        /// Resets every field to an empty value for the request and creates the SDTs, the session
        /// handle, the window and the grid objects. It also binds the data provider: the first
        /// buffer set is filled by cursor 0 (the page rows), and the count buffer by cursor 1.
        /// </summary>
        public override void initialize()
        {
            gxfirstwebparm = "";
            gxfirstwebparm_bkp = "";
            sDynURL = "";
            FormProcess = "";
            bodyStyle = "";
            GXKey = "";
            AV28FiltroRazSocial = "";
            AV29FiltroNroDocumento = "";
            AV30FiltroEmail = "";
            AV41Pgmname = "";
            AV26VariaveisGlobais = new SdtVariaveisGlobais(context);
            GX_FocusControl = "";
            Form = new GXWebForm();
            sPrefix = "";
            lblTxbmensagem_Jsonclick = "";
            TempTags = "";
            ClassString = "";
            StyleString = "";
            bttBtnvoltar_Jsonclick = "";
            lblTxbtopo_Jsonclick = "";
            GrddadosContainer = new GXWebGrid(context);
            sStyleString = "";
            sEvt = "";
            EvtGridId = "";
            EvtRowId = "";
            sEvtType = "";
            AV5Alterar = "";
            AV7Excluir = "";
            A532CadRcpRazSocial = "";
            A534CadRcpNroDocumento = "";
            AV34CadRcpEmail = "";
            A536CadRcpEmail = "";
            AV42Pgmdesc = "";
            lV28FiltroRazSocial = "";
            lV29FiltroNroDocumento = "";
            lV30FiltroEmail = "";
            A156EmpRuc = "";
            // One-element arrays serve as fetch buffers. After each execute or readNext, RF7T2
            // reads element 0.
            H007T2_A156EmpRuc = new string[] { "" };
            H007T2_A536CadRcpEmail = new string[] { "" };
            H007T2_n536CadRcpEmail = new bool[] { false };
            H007T2_A534CadRcpNroDocumento = new string[] { "" };
            H007T2_n534CadRcpNroDocumento = new bool[] { false };
            H007T2_A533CadRcpTipDoc = new short[1];
            H007T2_n533CadRcpTipDoc = new bool[] { false };
            H007T2_A532CadRcpRazSocial = new string[] { "" };
            H007T2_A531CadRcpCodigo = new long[1];
            forbiddenHiddens = new GXProperties();
            hsh = "";
            H007T3_AGRDDADOS_nRecordCount = new long[1];
            AV24TotalRegistors = "";
            GXEncryptionTmp = "";
            AV21SDTBRead = new SdtSDTBread(context);
            AV27WebSession = context.GetSession();
            AV35SDTReceptoresDigitacion = new SdtSDTReceptoresDigitacion(context);
            AV37ErrorDsc = "";
            AV36Diretorio = "";
            AV38Filename = "";
            GXt_char1 = "";
            AV40Window = new GXWindow();
            lblTxbcabecalho2_Jsonclick = "";
            bttBtnpesquisar_Jsonclick = "";
            bttBtnnovo_Jsonclick = "";
            bttBtnimportar_Jsonclick = "";
            bttBtnexportar_Jsonclick = "";
            lblTxtiframedownload_Jsonclick = "";
            bttBtn_primeiro_Jsonclick = "";
            bttBtn_anterior_Jsonclick = "";
            bttBtn_proximo_Jsonclick = "";
            bttBtn_ultimo_Jsonclick = "";
            lblTextblock3_Jsonclick = "";
            lblTextblock2_Jsonclick = "";
            lblTextblock666_Jsonclick = "";
            lblTextblock1_Jsonclick = "";
            lblTextblock5_Jsonclick = "";
            lblTextblock6_Jsonclick = "";
            BackMsgLst = new msglist();
            LclMsgLst = new msglist();
            GrddadosRow = new GXWebRow();
            subGrddados_Linesclass = "";
            ROClassString = "";
            GXCCtl = "";
            GrddadosColumn = new GXWebColumn();
            pr_default = new DataStoreProvider(context, new pelnora052__default(),
                new Object[][] {
                    new Object[] {
                        H007T2_A156EmpRuc, H007T2_A536CadRcpEmail, H007T2_n536CadRcpEmail, H007T2_A534CadRcpNroDocumento, H007T2_n534CadRcpNroDocumento, H007T2_A533CadRcpTipDoc, H007T2_n533CadRcpTipDoc, H007T2_A532CadRcpRazSocial, H007T2_A531CadRcpCodigo
                    },
                    new Object[] {
                        H007T3_AGRDDADOS_nRecordCount
                    }
                }
            );
            AV42Pgmdesc = "Receptores de la digitación";
            AV41Pgmname = "PELNORA052";
            AV42Pgmdesc = "Receptores de la digitación";
            AV41Pgmname = "PELNORA052";
            lblTxtiframedownload_Visible = 0;
            edtavAlterar_Enabled = 0;
            edtavExcluir_Enabled = 0;
            edtavCadrcpemail_Enabled = 0;
            edtavTotalregistors_Enabled = 0;
            edtavTotalpaginas_Enabled = 0;
        }

        /// <summary>
        /// 1 when the last page fetch ran out of rows, 0 otherwise. It is posted back as
        /// GRDDADOS_nEOF and blocks subgrddados_nextpage.
        /// </summary>
        private short GRDDADOS_nEOF;
        /// <summary>
        /// 0 for direct requests. getresponse sets 1 so that INITWEB skips parameter parsing.
        /// </summary>
        private short nGotPars;
        private short GxWebError;
        private short gxajaxcallmode;
        /// <summary>
        /// 37 once RF7T2 has fetched every row for the grid. The wb_table chain resets it to 0
        /// after closing the grid.
        /// </summary>
        private short wbEnd;
        private short wbStart;
        private short A533CadRcpTipDoc;
        /// <summary>
        /// Guard that lets PA7T2 run its preparation only once per instance.
        /// </summary>
        private short nDonePA;
        /// <summary>
        /// Page size chosen in the "Mostrando" combobox. It defaults to 10 in E207T2 and is copied
        /// into subGrddados_Rows by E237T2 and E127T2.
        /// </summary>
        private short AV15Mostrando2;
        /// <summary>
        /// 1-based page shown in the page combobox, or 0 when there are no records.
        /// </summary>
        private short AV20PagAtual;
        private short subGrddados_Backcolorstyle;
        private short AV23TotalPaginas;
        /// <summary>
        /// Permission flags from pnuc002. A zero consult flag redirects, and a zero insert, edit or
        /// delete flag hides that action.
        /// </summary>
        private short AV17ObjUsrConsultar;
        private short AV19ObjUsrIncluir;
        private short AV16ObjUsrAlterar;
        private short AV18ObjUsrExcluir;
        private short AV11i;
        private short AV39ErrorCode;
        /// <summary>
        /// 1 for an embedded render through getresponse. It changes header, form and grid
        /// rendering.
        /// </summary>
        private short nGXWrapped;
        private short subGrddados_Backstyle;
        private short subGrddados_Titlebackstyle;
        private short subGrddados_Allowselection;
        private short subGrddados_Allowhovering;
        private short subGrddados_Allowcollapsing;
        private short subGrddados_Collapsed;
        private int edtavAlterar_Visible;
        private int edtavExcluir_Visible;
        /// <summary>
        /// Number of grid rows in the last render. It is posted back and bounds
        /// gxnrGrddados_newrow.
        /// </summary>
        private int nRC_GXsfl_37;
        /// <summary>
        /// Rows per page, with 0 meaning no paging limit in RF7T2 and sendrow_372.
        /// </summary>
        private int subGrddados_Rows;
        private int subGrddados_Islastpage;
        private int lblTxtiframedownload_Visible;
        private int edtavAlterar_Enabled;
        private int edtavExcluir_Enabled;
        private int edtavCadrcpemail_Enabled;
        private int edtavTotalregistors_Enabled;
        private int edtavTotalpaginas_Enabled;
        private int subGrddados_Width;
        /// <summary>
        /// Inclusive 1-based row bounds given to cursor 0 for the current page.
        /// </summary>
        private int GXPagingFrom2;
        private int GXPagingTo2;
        private int edtCadRcpCodigo_Enabled;
        private int edtCadRcpRazSocial_Enabled;
        private int edtCadRcpNroDocumento_Enabled;
        private int edtCadRcpEmail_Enabled;
        private int bttBtnnovo_Visible;
        private int bttBtn_primeiro_Enabled;
        private int bttBtn_anterior_Enabled;
        private int bttBtn_proximo_Enabled;
        private int bttBtn_ultimo_Enabled;
        private int idxLst;
        private int subGrddados_Backcolor;
        private int subGrddados_Allbackcolor;
        private int subGrddados_Titlebackcolor;
        private int subGrddados_Selectedindex;
        private int subGrddados_Selectioncolor;
        private int subGrddados_Hoveringcolor;
        private int edtavTotalregistors_Backcolor;
        private int edtavTotalpaginas_Backcolor;
        /// <summary>
        /// Zero-based offset of the first record on the current page. It is changed by the paging
        /// helpers, reset when a filter changes, and carried between requests in a hidden field.
        /// </summary>
        private long GRDDADOS_nFirstRecordOnPage;
        private long A531CadRcpCodigo;
        /// <summary>
        /// Rows sent so far. E217T2 increments it, and the RF7T2 fetch loop compares it with the
        /// page size.
        /// </summary>
        private long GRDDADOS_nCurrentRecord;
        private long GRDDADOS_nRecordCount;
        private string gxfirstwebparm;
        private string gxfirstwebparm_bkp;
        private string sDynURL;
        private string FormProcess;
        private string bodyStyle;
        /// <summary>
        /// Site key, reloaded before each encryption, link signing and hash check.
        /// </summary>
        private string GXKey;
        private string AV41Pgmname;
        private string GX_FocusControl;
        private string sPrefix;
        private string lblTxbmensagem_Internalname;
        private string lblTxbmensagem_Caption;
        private string lblTxbmensagem_Jsonclick;
        private string TempTags;
        private string ClassString;
        private string StyleString;
        private string bttBtnvoltar_Internalname;
        private string bttBtnvoltar_Jsonclick;
        private string lblTxbtopo_Internalname;
        private string lblTxbtopo_Jsonclick;
        private string sStyleString;
        private string subGrddados_Internalname;
        private string sEvt;
        private string EvtGridId;
        private string EvtRowId;
        private string sEvtType;
        private string edtavAlterar_Internalname;
        private string edtavExcluir_Internalname;
        private string edtCadRcpCodigo_Internalname;
        private string edtCadRcpRazSocial_Internalname;
        private string cmbCadRcpTipDoc_Internalname;
        private string edtCadRcpNroDocumento_Internalname;
        private string edtavCadrcpemail_Internalname;
        private string edtCadRcpEmail_Internalname;
        private string edtavFiltrorazsocial_Internalname;
        private string AV42Pgmdesc;
        private string lblTxtiframedownload_Internalname;
        private string edtavTotalregistors_Internalname;
        private string edtavTotalpaginas_Internalname;
        private string AV26VariaveisGlobais_gxTpr_Rucempresa;
        private string A156EmpRuc;
        private string hsh;
        private string edtavFiltronrodocumento_Internalname;
        private string edtavFiltroemail_Internalname;
        private string cmbavMostrando2_Internalname;
        private string cmbavPagatual_Internalname;
        private string GXEncryptionTmp;
        private string bttBtnnovo_Internalname;
        private string edtavCadrcpemail_Tooltiptext;
        private string bttBtn_primeiro_Class;
        private string bttBtn_primeiro_Internalname;
        private string bttBtn_anterior_Class;
        private string bttBtn_anterior_Internalname;
        private string bttBtn_proximo_Class;
        private string bttBtn_proximo_Internalname;
        private string bttBtn_ultimo_Class;
        private string bttBtn_ultimo_Internalname;
        private string lblTxtiframedownload_Caption;
        private string GXt_char1;
        private string tblTbl_principal_Internalname;
        private string lblTxbcabecalho2_Internalname;
        private string lblTxbcabecalho2_Jsonclick;
        private string bttBtnpesquisar_Internalname;
        private string bttBtnpesquisar_Jsonclick;
        private string bttBtnnovo_Jsonclick;
        private string bttBtnimportar_Internalname;
        private string bttBtnimportar_Jsonclick;
        private string bttBtnexportar_Internalname;
        private string bttBtnexportar_Jsonclick;
        private string lblTxtiframedownload_Jsonclick;
        private string tblTable4_Internalname;
        private string divSection3_Internalname;
        private string tblTable5_Internalname;
        private string divSection2_Internalname;
        private string divSection1_Internalname;
        private string tblTable6_Internalname;
        private string bttBtn_primeiro_Jsonclick;
        private string bttBtn_anterior_Jsonclick;
        private string bttBtn_proximo_Jsonclick;
        private string bttBtn_ultimo_Jsonclick;
        private string tblTable3_Internalname;
        private string lblTextblock3_Internalname;
        private string lblTextblock3_Jsonclick;
        private string cmbavPagatual_Jsonclick;
        private string edtavTotalpaginas_Jsonclick;
        private string tblTbl_pag_aux_Internalname;
        private string lblTextblock2_Internalname;
        private string lblTextblock2_Jsonclick;
        private string cmbavMostrando2_Jsonclick;
        private string edtavTotalregistors_Jsonclick;
        private string lblTextblock666_Internalname;
        private string lblTextblock666_Jsonclick;
        private string tblTable2_Internalname;
        private string lblTextblock1_Internalname;
        private string lblTextblock1_Jsonclick;
        private string lblTextblock5_Internalname;
        private string lblTextblock5_Jsonclick;
        private string lblTextblock6_Internalname;
        private string lblTextblock6_Jsonclick;
        private string edtavFiltrorazsocial_Jsonclick;
        private string edtavFiltronrodocumento_Jsonclick;
        private string edtavFiltroemail_Jsonclick;
        private string subGrddados_Class;
        private string subGrddados_Linesclass;
        private string ROClassString;
        private string edtavAlterar_Jsonclick;
        private string edtavExcluir_Jsonclick;
        private string edtCadRcpCodigo_Jsonclick;
        private string edtCadRcpRazSocial_Jsonclick;
        private string GXCCtl;
        private string cmbCadRcpTipDoc_Jsonclick;
        private string edtCadRcpNroDocumento_Jsonclick;
        private string edtavCadrcpemail_Jsonclick;
        private string edtCadRcpEmail_Jsonclick;
        private string subGrddados_Header;
        private bool entryPointCalled;
        private bool toggleJsOutput;
        private bool wbLoad;
        /// <summary>
        /// Set when a filter differs from its last rendered value. In EVT7T2 this skips the Enter
        /// handler, and WE7T2 sets it before refreshing.
        /// </summary>
        private bool Rfr0gs;
        private bool wbErr;
        /// <summary>
        /// Null indicators for the document type, document number and e-mail columns, copied from
        /// the cursor alongside the values.
        /// </summary>
        private bool n533CadRcpTipDoc;
        private bool n534CadRcpNroDocumento;
        private bool n536CadRcpEmail;
        private bool gxdyncontrolsrefreshing;
        /// <summary>
        /// Reset to false at the start of each handler. GXStart and GXEnter check it after calling
        /// their handler.
        /// </summary>
        private bool returnInSub;
        private bool AV33isBoleta;
        /// <summary>
        /// Makes E237T2 run its work only on its first call in this instance.
        /// </summary>
        private bool gx_refresh_fired;
        private string AV28FiltroRazSocial;
        private string AV29FiltroNroDocumento;
        private string AV30FiltroEmail;
        private string AV5Alterar;
        private string AV7Excluir;
        private string A532CadRcpRazSocial;
        private string A534CadRcpNroDocumento;
        private string AV34CadRcpEmail;
        private string A536CadRcpEmail;
        /// <summary>
        /// LIKE patterns built from the filters with "%" appended, used by both cursors.
        /// </summary>
        private string lV28FiltroRazSocial;
        private string lV29FiltroNroDocumento;
        private string lV30FiltroEmail;
        private string AV24TotalRegistors;
        private string AV37ErrorDsc;
        private string AV36Diretorio;
        private string AV38Filename;
        /// <summary>
        /// Salted property set that sendsecurityrow_372 hashes and CheckSecurityRow7T37 rebuilds
        /// and checks for each row.
        /// </summary>
        private GXProperties forbiddenHiddens;
        /// <summary>
        /// Grid description that holds the rows added by sendrow_372. It is replaced with a new
        /// object in ajax call mode by StartGridControl37.
        /// </summary>
        private GXWebGrid GrddadosContainer;
        private GXWebRow GrddadosRow;
        private GXWebColumn GrddadosColumn;
        private IGxSession AV27WebSession;
        private GXWebForm Form;
        private GXWindow AV40Window;
        private IGxDataStore dsLogs;
        private IGxDataStore dsDefault;
        private GXCombobox cmbCadRcpTipDoc;
        private GXCombobox cmbavMostrando2;
        private GXCombobox cmbavPagatual;
        private SdtVariaveisGlobais AV26VariaveisGlobais;
        /// <summary>
        /// Data provider for cursor 0 (one page of rows) and cursor 1 (the matching row count).
        /// </summary>
        private IDataStoreProvider pr_default;
        private string[] H007T2_A156EmpRuc;
        private string[] H007T2_A536CadRcpEmail;
        private bool[] H007T2_n536CadRcpEmail;
        private string[] H007T2_A534CadRcpNroDocumento;
        private bool[] H007T2_n534CadRcpNroDocumento;
        private short[] H007T2_A533CadRcpTipDoc;
        private bool[] H007T2_n533CadRcpTipDoc;
        private string[] H007T2_A532CadRcpRazSocial;
        private long[] H007T2_A531CadRcpCodigo;
        private long[] H007T3_AGRDDADOS_nRecordCount;
        private SdtSDTBread AV21SDTBRead;
        private SdtSDTReceptoresDigitacion AV35SDTReceptoresDigitacion;
        private msglist BackMsgLst;
        private msglist LclMsgLst;
        /// <summary>
        /// 1-based index of the next grid row. It is advanced by sendrow_372 and
        /// gxnrGrddados_newrow, and reset to 1 before each fetch.
        /// </summary>
        private int nGXsfl_37_idx = 1;
        /// <summary>
        /// Four-digit zero-padded form of the row index, used as the suffix in control names and in
        /// the row hash salt.
        /// </summary>
        private string sGXsfl_37_idx = "0001";
        private string sGXsfl_37_fel_idx = "0001";
        /// <summary>
        /// Set by RF7T2. While true, sendrow_372 does not push the document-type combobox values as
        /// a separate property update.
        /// </summary>
        private bool bGXsfl_37_Refreshing = false;
    }
}
