/*
 * A web panel that lists system users in a paged grid, filtered by name, email, user type, active
 * flag, confirmation, partner key and login type. On each request STRUP7Y0 first runs the start
 * event E197Y2. That event checks the view right and sets up globals, breadcrumb and control
 * visibility. On a POST it then reads filter and paging values back from the form. The paging
 * methods share GRDDADOS_nFirstRecordOnPage, GRDDADOS_nRecordCount, GRDDADOS_nEOF and
 * subGrddados_Rows, and several of them re-run the count query through
 * subGrddados_fnc_Recordcount. CheckSecurityRow7Y54 checks each posted grid row against its hash
 * and answers 403 on a mismatch.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
    public partial class pelnora057 : GXDataArea, IRequiresSessionState
    {
        /// <summary>
        /// Rebuilds the hashed property list for one grid row from the current attribute and
        /// variable values and compares it with the posted hash field for that row index. A change
        /// to any of the listed values gives a mismatch. The method does not throw or return a
        /// result; it only sets GxWebError and writes the 403 response.
        /// </summary>
        protected void CheckSecurityRow7Y54(string sGXChecksfl_idx)
        {
            GXKey = Crypto.GetSiteKey();
            forbiddenHiddens = new GXProperties();
            // The salt holds both the row index and the program name, so a hash taken from one row
            // does not match the values of another row.
            forbiddenHiddens.Add("hshsalt", "hsh_54_" + sGXChecksfl_idx + "PELNORA057");
            // Values go into the hash as formatted text, so the masks used here decide what text
            // is compared.
            forbiddenHiddens.Add("UsrCodigo", context.localUtil.Format((decimal)(A491UsrCodigo), "ZZZZZZZZZ9"));
            forbiddenHiddens.Add("UsrWebCodigo", context.localUtil.Format((decimal)(A1002UsrWebCodigo), "ZZZZZZZZZ9"));
            forbiddenHiddens.Add("UsrAtivo", StringUtil.BoolToStr(A18UsrAtivo));
            forbiddenHiddens.Add("isReenviarEmail", StringUtil.BoolToStr(AV67isReenviarEmail));
            forbiddenHiddens.Add("UsrNome", StringUtil.RTrim(context.localUtil.Format(A24UsrNome, "@!")));
            forbiddenHiddens.Add("UsrEmail", StringUtil.RTrim(context.localUtil.Format(A486UsrEmail, "")));
            forbiddenHiddens.Add("TipoUsuario", StringUtil.RTrim(context.localUtil.Format(AV50TipoUsuario, "")));
            // The posted hash is read from the field named with the same row index as the salt,
            // hsh_54_ followed by the index.
            hsh = cgiGet("hsh_54_" + sGXChecksfl_idx);
            // On a mismatch, every value that went into the hash is logged as JSON before the 403
            // page is written.
            if (!GXUtil.CheckEncryptedHash(forbiddenHiddens.ToString(), hsh, GXKey))
            {
                GXUtil.WriteLogError("pelnora057:[ SecurityCheckFailed (403 Forbidden) value for]" + forbiddenHiddens.ToJSonString());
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
        /// Works out the number of pages by rounding up records divided by rows per page. Example:
        /// 25 records at 10 per page gives 25 % 10 = 5, which is not zero, so 25 / 10 = 2.5
        /// truncates to 2, plus 1 gives 3. With 30 records the remainder is 0, so the result is 30
        /// / 10 = 3. Each call runs the count query again and overwrites GRDDADOS_nRecordCount.
        /// </summary>
        protected int subGrddados_fnc_Pagecount()
        {
            GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount();
            if ((int)(GRDDADOS_nRecordCount % (subGrddados_fnc_Recordsperpage())) == 0)
            {
                return (int)(NumberUtil.Int((long)(System.Math.Round(((decimal)GRDDADOS_nRecordCount / (decimal)(subGrddados_fnc_Recordsperpage())), 18, MidpointRounding.ToEven))));
            }
            return
                (int)(NumberUtil.Int((long)(System.Math.Round(((decimal)GRDDADOS_nRecordCount / (decimal)(subGrddados_fnc_Recordsperpage())), 18,
                MidpointRounding.ToEven))) + 1);
        }

        /// <summary>
        /// Counts the grid rows that match the current filters. It registers the filter variables
        /// and the record attributes with cursor 1 through dynParam, then executes the cursor with
        /// six parameters and reads back the single count value.
        /// </summary>
        protected int subGrddados_fnc_Recordcount()
        {
            IDataStoreProvider pr_default = this.pr_default;
            int cursor = 1;
            object[] parms = new object[2]
            {
                new object[]
                {
                    AV30UsrNome,
                    AV40UsrEmail,
                    AV47FilTipoUsuario,
                    AV31Usuativocombo,
                    AV68FilUsuarioConfirmado,
                    AV49isParceiro,
                    AV70UsrChaveParceiro,
                    AV33VariaveisGlobais.gxTpr_Usrtipo,
                    AV71UsrTpoLogin,
                    A24UsrNome,
                    A486UsrEmail,
                    A1404UsrTipo,
                    A18UsrAtivo,
                    A2096UsrEmailConfirmado,
                    A1405UsrChaveParceiro,
                    AV33VariaveisGlobais.gxTpr_Usrchaveparceiro,
                    A2319UsrTpoLogin
                },
                new int[] { 10, 2, 10, 10, 10, 10, 2, 10 }
            };
            pr_default.dynParam(cursor, parms);
            // Trailing spaces are trimmed and a % is appended, which makes the name and email
            // filters prefix patterns. Example: "ANA   " becomes "ANA%". Only these patterns, not
            // the raw filters, go into the execute parameters.
            lV30UsrNome = StringUtil.Concat(StringUtil.RTrim(AV30UsrNome), "%", "");
            lV40UsrEmail = StringUtil.Concat(StringUtil.RTrim(AV40UsrEmail), "%", "");

            IDataStoreProvider pr_default2 = this.pr_default;
            int cursor2 = 1;
            object[] parms2 = new object[6]
            {
                lV30UsrNome,
                lV40UsrEmail,
                AV47FilTipoUsuario,
                AV33VariaveisGlobais.gxTpr_Usrchaveparceiro,
                AV70UsrChaveParceiro,
                AV71UsrTpoLogin
            };
            // The cursor fills the H007Y3_AGRDDADOS_nRecordCount buffer, and the count is read
            // from its first element.
            pr_default2.execute(cursor2, parms2);
            GRDDADOS_nRecordCount = H007Y3_AGRDDADOS_nRecordCount[0];
            // Cursor 1 is closed after reading, so the next call to this method can open it again.
            pr_default.close(1);
            return (int)(GRDDADOS_nRecordCount);
        }

        /// <summary>
        /// Gives subGrddados_Rows when it is positive and -1 when it is zero or negative. The other
        /// paging methods use this value for both division and offsets.
        /// </summary>
        protected int subGrddados_fnc_Recordsperpage()
        {
            if (subGrddados_Rows > 0)
            {
                return subGrddados_Rows;
            }
            return -1;
        }

        /// <summary>
        /// Gives the 1-based page holding the first shown record. Example: first record 20 at 10
        /// per page gives 20 / 10 = 2, plus 1 gives page 3.
        /// </summary>
        protected int subGrddados_fnc_Currentpage()
        {
            return
                (int)(NumberUtil.Int((long)(System.Math.Round(((decimal)GRDDADOS_nFirstRecordOnPage / (decimal)(subGrddados_fnc_Recordsperpage())), 18,
                MidpointRounding.ToEven))) + 1);
        }

        /// <summary>
        /// Resets the offset to the first record and always returns 0.
        /// </summary>
        protected short subgrddados_firstpage()
        {
            GRDDADOS_nFirstRecordOnPage = 0;
            return
                (short)(0);
        }

        /// <summary>
        /// Moves forward one page only when the count (queried again here) is at least one page and
        /// GRDDADOS_nEOF is 0. Example: 25 records at 10 per page with offset 10 moves the offset
        /// to 20 and returns 0. In any other case the offset is left unchanged and 2 is returned.
        /// </summary>
        protected short subgrddados_nextpage()
        {
            GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount();
            if (GRDDADOS_nRecordCount >= subGrddados_fnc_Recordsperpage() && GRDDADOS_nEOF == 0)
            {
                GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage());
            }
            else
            {
                return (short)(2);
            }
            return
                (short)((short)((GRDDADOS_nEOF == 0) ? 0 : 2));
        }

        /// <summary>
        /// Moves back one page when the offset is at least one page, for example from 20 to 10.
        /// With an offset of 5 and 10 rows per page, the offset is left unchanged and 2 is
        /// returned.
        /// </summary>
        protected short subgrddados_previouspage()
        {
            if (GRDDADOS_nFirstRecordOnPage >= subGrddados_fnc_Recordsperpage())
            {
                GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage - subGrddados_fnc_Recordsperpage());
            }
            else
            {
                return (short)(2);
            }
            return
                (short)(0);
        }

        /// <summary>
        /// Sets the offset to the start of the last page. Example at 10 per page: 25 records gives
        /// 25 − (25 % 10) = 20, and 30 records gives 30 − 10 = 20. When the records fit on one page
        /// the offset becomes 0. Always returns 0.
        /// </summary>
        protected short subgrddados_lastpage()
        {
            GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount();
            if (GRDDADOS_nRecordCount > subGrddados_fnc_Recordsperpage())
            {
                if ((int)((int)(GRDDADOS_nRecordCount % (decimal)(subGrddados_fnc_Recordsperpage()))) == 0)
                {
                    GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nRecordCount - subGrddados_fnc_Recordsperpage());
                }
                else
                {
                    GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nRecordCount - (int)((int)(GRDDADOS_nRecordCount % (decimal)(subGrddados_fnc_Recordsperpage()))));
                }
            }
            else
            {
                GRDDADOS_nFirstRecordOnPage = 0;
            }
            return
                (short)(0);
        }

        /// <summary>
        /// Converts a 1-based page number into an offset. Example: page 3 at 10 per page gives 10 ×
        /// 2 = 20. A page number of zero or less resets the offset to 0.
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
        /// Sets the program description and name first, because E197Y2 uses the name for the rights
        /// check and for the redirect parameters. It then disables the grid column controls and the
        /// read-only fields.
        /// </summary>
        protected void before_start_formulas()
        {
            AV74Pgmdesc = "Usuarios del Sistema";
            AV73Pgmname = "PELNORA057";
            edtavIsreenviaremail_Enabled = 0;
            edtavAlterar_Enabled = 0;
            edtavExcluir_Enabled = 0;
            edtavEmpusuarios_Enabled = 0;
            edtavLogusuario_Enabled = 0;
            edtavReenviaremail_Enabled = 0;
            cmbavUsuarioconfirmado.Enabled = 0;
            cmbavTipousuario.Enabled = 0;
            cmbavGridstatus.Enabled = 0;
            edtavTotalregistors_Enabled = 0;
            // Of the disabled controls, only the total-records and total-pages fields send their
            // new Enabled state to the client through AssignProp.
            AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavTotalregistors_Enabled), 5, 0), true);
            edtavTotalpaginas_Enabled = 0;
            AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
            edtUsrCodigo_Enabled = 0;
            edtUsrWebCodigo_Enabled = 0;
            chkUsrCorporativo.Enabled = 0;
            chkUsrAtivo.Enabled = 0;
            edtUsrNome_Enabled = 0;
            edtUsrEmail_Enabled = 0;
            cmbUsrTpoLogin.Enabled = 0;
            fix_multi_value_controls();
        }

        /// <summary>
        /// Runs the formulas, then the start event with wbGlbDoneStart at 0, then sets the flag to
        /// 1, so E197Y2 always runs before any posted value is read. A POST restores grid and
        /// filter state from the form; any other method runs dynload_actions instead.
        /// </summary>
        protected void STRUP7Y0()
        {
            before_start_formulas();
            context.wbGlbDoneStart = 0;
            E197Y2();
            context.wbGlbDoneStart = 1;
            if (StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0)
            {
                nRC_GXsfl_54 = (int)(context.localUtil.CToN(cgiGet("nRC_GXsfl_54"), ",", "."));
                GRDDADOS_nFirstRecordOnPage = (long)(context.localUtil.CToN(cgiGet("GRDDADOS_nFirstRecordOnPage"), ",", "."));
                GRDDADOS_nEOF = (short)(context.localUtil.CToN(cgiGet("GRDDADOS_nEOF"), ",", "."));
                subGrddados_Rows = (int)(context.localUtil.CToN(cgiGet("GRDDADOS_Rows"), ",", "."));
                // The rows-per-page value is written back into a hidden field, so the next POST
                // carries it again.
                GxWebStd.gx_hidden_field(context, "GRDDADOS_Rows", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrddados_Rows), 6, 0, ".", "")));
                // Only the name filter is upper-cased. Email and partner key keep the case they
                // were typed in.
                AV30UsrNome = StringUtil.Upper(cgiGet(edtavUsrnome_Internalname));
                AssignAttri("", false, "AV30UsrNome", AV30UsrNome);
                AV40UsrEmail = cgiGet(edtavUsremail_Internalname);
                AssignAttri("", false, "AV40UsrEmail", AV40UsrEmail);
                AV70UsrChaveParceiro = cgiGet(edtavUsrchaveparceiro_Internalname);
                AssignAttri("", false, "AV70UsrChaveParceiro", AV70UsrChaveParceiro);
                cmbavFiltipousuario.Name = cmbavFiltipousuario_Internalname;
                cmbavFiltipousuario.CurrentValue = cgiGet(cmbavFiltipousuario_Internalname);
                AV47FilTipoUsuario = cgiGet(cmbavFiltipousuario_Internalname);
                AssignAttri("", false, "AV47FilTipoUsuario", AV47FilTipoUsuario);
                cmbavUsuativocombo.Name = cmbavUsuativocombo_Internalname;
                cmbavUsuativocombo.CurrentValue = cgiGet(cmbavUsuativocombo_Internalname);
                AV31Usuativocombo = cgiGet(cmbavUsuativocombo_Internalname);
                AssignAttri("", false, "AV31Usuativocombo", AV31Usuativocombo);
                cmbavFilusuarioconfirmado.Name = cmbavFilusuarioconfirmado_Internalname;
                cmbavFilusuarioconfirmado.CurrentValue = cgiGet(cmbavFilusuarioconfirmado_Internalname);
                AV68FilUsuarioConfirmado = cgiGet(cmbavFilusuarioconfirmado_Internalname);
                AssignAttri("", false, "AV68FilUsuarioConfirmado", AV68FilUsuarioConfirmado);
                cmbavUsrtpologin.Name = cmbavUsrtpologin_Internalname;
                cmbavUsrtpologin.CurrentValue = cgiGet(cmbavUsrtpologin_Internalname);
                // The login type and the combos read next are numeric, so their posted text is
                // parsed into short values.
                AV71UsrTpoLogin = (short)(NumberUtil.Val(cgiGet(cmbavUsrtpologin_Internalname), "."));
                AssignAttri("", false, "AV71UsrTpoLogin", StringUtil.LTrimStr((decimal)(AV71UsrTpoLogin), 2, 0));
                cmbavMostrando2.Name = cmbavMostrando2_Internalname;
                cmbavMostrando2.CurrentValue = cgiGet(cmbavMostrando2_Internalname);
                AV14Mostrando2 = (short)(NumberUtil.Val(cgiGet(cmbavMostrando2_Internalname), "."));
                AssignAttri("", false, "AV14Mostrando2", StringUtil.LTrimStr((decimal)(AV14Mostrando2), 3, 0));
                AV35TotalRegistors = cgiGet(edtavTotalregistors_Internalname);
                AssignAttri("", false, "AV35TotalRegistors", AV35TotalRegistors);
                cmbavPagatual.Name = cmbavPagatual_Internalname;
                cmbavPagatual.CurrentValue = cgiGet(cmbavPagatual_Internalname);
                AV19PagAtual = (short)(NumberUtil.Val(cgiGet(cmbavPagatual_Internalname), "."));
                AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr((decimal)(AV19PagAtual), 4, 0));

                // The total pages field must hold a value from 0 to 9999. Outside that range, for
                // example 10000, a GXM_badnum message is added and focus moves to the field. wbErr
                // is also set and the variable becomes 0.
                if (context.localUtil.CToN(cgiGet(edtavTotalpaginas_Internalname), ",", ".") < 0 || context.localUtil.CToN(cgiGet(edtavTotalpaginas_Internalname), ",", ".") > 9999)
                {
                    GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "vTOTALPAGINAS");
                    GX_FocusControl = edtavTotalpaginas_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    wbErr = true;
                    AV24TotalPaginas = 0;
                    AssignAttri("", false, "AV24TotalPaginas", StringUtil.LTrimStr((decimal)(AV24TotalPaginas), 4, 0));
                }
                else
                {
                    AV24TotalPaginas = (short)(context.localUtil.CToN(cgiGet(edtavTotalpaginas_Internalname), ",", "."));
                    AssignAttri("", false, "AV24TotalPaginas", StringUtil.LTrimStr((decimal)(AV24TotalPaginas), 4, 0));
                }
                GXKey = Crypto.GetSiteKey();
                // Each GXH_ field carries the value a filter had when the page was last sent. When
                // any of the seven differs from the newly posted value, the offset goes back to 0,
                // so a changed filter always shows its first page.
                if (StringUtil.StrCmp(cgiGet("GXH_vUSRNOME"), AV30UsrNome) != 0)
                {
                    GRDDADOS_nFirstRecordOnPage = 0;
                }
                if (StringUtil.StrCmp(cgiGet("GXH_vUSREMAIL"), AV40UsrEmail) != 0)
                {
                    GRDDADOS_nFirstRecordOnPage = 0;
                }
                if (StringUtil.StrCmp(cgiGet("GXH_vUSRCHAVEPARCEIRO"), AV70UsrChaveParceiro) != 0)
                {
                    GRDDADOS_nFirstRecordOnPage = 0;
                }
                if (StringUtil.StrCmp(cgiGet("GXH_vFILTIPOUSUARIO"), AV47FilTipoUsuario) != 0)
                {
                    GRDDADOS_nFirstRecordOnPage = 0;
                }
                if (StringUtil.StrCmp(cgiGet("GXH_vUSUATIVOCOMBO"), AV31Usuativocombo) != 0)
                {
                    GRDDADOS_nFirstRecordOnPage = 0;
                }
                if (StringUtil.StrCmp(cgiGet("GXH_vFILUSUARIOCONFIRMADO"), AV68FilUsuarioConfirmado) != 0)
                {
                    GRDDADOS_nFirstRecordOnPage = 0;
                }
                // The login type is compared as a number, unlike the other filters, which are
                // compared as strings.
                if (context.localUtil.CToN(cgiGet("GXH_vUSRTPOLOGIN"), ",", ".") != AV71UsrTpoLogin)
                {
                    GRDDADOS_nFirstRecordOnPage = 0;
                }
            }
            else
            {
                dynload_actions();
            }
        }

        /// <summary>
        /// Runs the start event. The returnInSub check has no code after it in this method.
        /// </summary>
        protected void GXStart()
        {
            E197Y2();
            if (returnInSub)
            {
                return;
            }
        }

        protected void E197Y2()
        {
            returnInSub = false;
            // pnuc002 gives four rights for this program name: view, insert, change and delete.
            // Only the view right is checked here.
            new pnuc002(context).execute(AV73Pgmname, out AV16ObjUsrConsultar, out AV18ObjUsrIncluir, out AV15ObjUsrAlterar, out AV17ObjUsrExcluir);
            // Without the view right, the browser is sent to pelnora004.aspx. The parameters are
            // encrypted with the site key, and a checksum is added so they cannot be changed in
            // transit. The method goes on running after the redirect is set up, and
            // wjLocDisableFrm keeps the form from rendering.
            if (0 == AV16ObjUsrConsultar)
            {
                GXKey = Crypto.GetSiteKey();
                GXEncryptionTmp = "pelnora004.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(1), 1, 0)) + "," + UrlEncode(StringUtil.RTrim(AV73Pgmname));
                CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey));
                context.wjLocDisableFrm = 1;
            }

            // Fills the global-variables object. Its company code, user type and partner key are
            // used below and in the count query.
            new pnuc004(context).execute(2, ref AV33VariaveisGlobais);
            AV8EmpCodigo = AV33VariaveisGlobais.gxTpr_Codigoempresa;
            AssignAttri("", false, "AV8EmpCodigo", StringUtil.LTrimStr((decimal)(AV8EmpCodigo), 10, 0));
            // A signed token of the formatted company code is written into a hidden field. The
            // active-flag value in the next block gets the same treatment.
            GxWebStd.gx_hidden_field(context, "gxhash_vEMPCODIGO", GetSecureSignedToken("", context.localUtil.Format((decimal)(AV8EmpCodigo), "ZZZZZZZZZ9"), context));
            // The flag is passed through the temporary GXt_boolean1 to pnuc308 and then copied
            // back into AV72isNuvem.
            GXt_boolean1 = AV72isNuvem;
            new pnuc308(context).execute(out GXt_boolean1);
            AV72isNuvem = GXt_boolean1;
            AssignAttri("", false, "AV72isNuvem", AV72isNuvem);
            GxWebStd.gx_hidden_field(context, "gxhash_vISNUVEM", GetSecureSignedToken("", AV72isNuvem, context));
            // A new visit starts on page 1 with 10 rows shown.
            AV19PagAtual = 1;
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr((decimal)(AV19PagAtual), 4, 0));
            lblTxttitulo_Caption = AV74Pgmdesc;
            AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
            lblTxtmensagem_Caption = "";
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            // The breadcrumb names this screen and one previous screen, "Panel de control", which
            // links to pelnora020.aspx. Each change is pushed to the client, and the finished
            // object is stored as XML in the session under "Bread".
            AV22SDTBRead.gxTpr_Nometelaatual = AV74Pgmdesc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
            AV22SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
            AV22SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
            AV34WebSession.Set("Bread", AV22SDTBRead.ToXml(false, true, "", ""));
            AV14Mostrando2 = 10;
            AssignAttri("", false, "AV14Mostrando2", StringUtil.LTrimStr((decimal)(AV14Mostrando2), 3, 0));
            // For any user type other than "A", the type filter and its label are hidden. The type
            // column, the resend-email column, the partner key filter and its label are hidden
            // too.
            if (StringUtil.StrCmp(AV33VariaveisGlobais.gxTpr_Usrtipo, "A") != 0)
            {
                lblTbtipo_Visible = 0;
                AssignProp("", false, lblTbtipo_Internalname, "Visible", StringUtil.LTrimStr((decimal)(lblTbtipo_Visible), 5, 0), true);
                cmbavFiltipousuario.Visible = 0;
                AssignProp("", false, cmbavFiltipousuario_Internalname, "Visible", StringUtil.LTrimStr((decimal)(cmbavFiltipousuario.Visible), 5, 0), true);
                cmbavTipousuario.Visible = 0;
                edtavReenviaremail_Visible = 0;
                edtavUsrchaveparceiro_Visible = 0;
                AssignProp("", false, edtavUsrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr((decimal)(edtavUsrchaveparceiro_Visible), 5, 0), true);
                lblTxtclasocio_Visible = 0;
                AssignProp("", false, lblTxtclasocio_Internalname, "Visible", StringUtil.LTrimStr((decimal)(lblTxtclasocio_Visible), 5, 0), true);
            }
            // isParceiro is true only for user type "P". It is one of the values passed to
            // dynParam in the count query.
            AV49isParceiro = false;
            AssignAttri("", false, "AV49isParceiro", AV49isParceiro);
            if (StringUtil.StrCmp(AV33VariaveisGlobais.gxTpr_Usrtipo, "P") == 0)
            {
                AV49isParceiro = true;
                AssignAttri("", false, "AV49isParceiro", AV49isParceiro);
            }
            // Clears the SDTPerUsuario session entry each time the start event runs.
            AV34WebSession.Remove("SDTPerUsuario");
            // Asks for the state of feature 7. When it is inactive, the confirmed-user filter and
            // its label are hidden.
            new funcionalidades.interfacebd(context).gxep_buscaestado(7, "", 0L, 0L, out AV57isFuncAtiva);
            if (!AV57isFuncAtiva)
            {
                lblTextblock7_Visible = 0;
                AssignProp("", false, lblTextblock7_Internalname, "Visible", StringUtil.LTrimStr((decimal)(lblTextblock7_Visible), 5, 0), true);
                cmbavFilusuarioconfirmado.Visible = 0;
                AssignProp("", false, cmbavFilusuarioconfirmado_Internalname, "Visible", StringUtil.LTrimStr((decimal)(cmbavFilusuarioconfirmado.Visible), 5, 0), true);
            }
        }

        /// <summary>
        /// Handles the Enter event by running E207Y2.
        /// </summary>
        public void GXEnter()
        {
            E207Y2();
            if (returnInSub)
            {
                return;
            }
        }

        /// <summary>
        /// Asks for an Ajax refresh of the page. It then sets the current-page combo to the trimmed
        /// text of AV19PagAtual, so page 3 selects "3", and sends the combo's values to the client.
        /// </summary>
        protected void E207Y2()
        {
            returnInSub = false;
            context.DoAjaxRefresh();
            cmbavPagatual.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)AV19PagAtual, 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
        }
    }
}
