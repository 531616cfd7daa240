/*
 * Runs the branch-and-profile selection page: its subroutines fill the branch and profile combos
 * from database cursors, keep a user-permission structure in the web session under
 * "SDTPerUsuario", and on confirmation finish that structure and redirect to pelnora096. S152
 * builds the initial session entry, S142 edits object access inside it, and S162 reloads it, adds
 * user, branch, RUC and profile, and hands it to pnuc179 before leaving the page. E14BB2 checks
 * the chosen branch, partner-key flag and profile, and reaches S162 either directly or once per
 * branch matched by partner key. The wb_table methods write the page HTML as a chain, each opening
 * a block and calling the next, with the "e" methods closing blocks in reverse order.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
    public partial class pelnora097 : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Handles the confirm action. Uses three cases: an error when the partner-key flag is "S"
        /// and a branch is also chosen; an error when the flag is "N" with no branch, or when no
        /// profile is chosen; otherwise it proceeds with the chosen branch, or with the partner
        /// key. The message text returned by pnuc037 becomes the caption of the message label.
        /// </summary>
        protected void E14BB2()
        {
            /* 'Entrar' Routine */
            returnInSub = false;
            // Choosing a branch and the partner-key option together is rejected, so only one
            // source of branch is used.
            if (StringUtil.StrCmp(AV88ChaveSimNao, "S") == 0 && (Convert.ToInt32(0) != AV13EmpCodigo))
            {
                GXt_char7 = "";
                new GeneXus.Programs.pnuc037(context ).execute(  "Informe Sucursal o Clave de Socio!",  3,  "",  out GXt_char7) ;
                lblTxbmensagem_Caption = GXt_char7;
                AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
            else if ((StringUtil.StrCmp(AV88ChaveSimNao, "N") == 0 && (Convert.ToInt32(0) == AV13EmpCodigo)) || ( Convert.ToInt32(0) == AV33PerCodigo ))
            {
                GXt_char7 = "";
                new GeneXus.Programs.pnuc037(context ).execute(  "¡Sucursal y Perfil son necesarios!",  3,  "",  out GXt_char7) ;
                lblTxbmensagem_Caption = GXt_char7;
                AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
            else
            {
                // A chosen branch wins: the flag is forced to "N" and the branch code and the RUC
                // already on screen become the values written into the structure by S162.
                if (! (Convert.ToInt32(0)==AV13EmpCodigo) )
                {
                    AV88ChaveSimNao = "N";
                    AssignAttri("", false, "AV88ChaveSimNao", AV88ChaveSimNao);
                    AV85perEmpRuc = AV16EmpRuc;
                    AssignAttri("", false, "AV85perEmpRuc", AV85perEmpRuc);
                    AV86perEmpcodigo = AV13EmpCodigo;
                    AssignAttri("", false, "AV86perEmpcodigo", StringUtil.LTrimStr( (decimal)(AV86perEmpcodigo), 10, 0));
                    AV88ChaveSimNao = "N";
                    AssignAttri("", false, "AV88ChaveSimNao", AV88ChaveSimNao);
                    /* Execute user subroutine: 'CRIARSDTUSUARIO' */
                    S162 ();
                    // S162 resets returnInSub at its start; if it ends up true, the caller stops
                    // here and skips the final client updates.
                    if (returnInSub)
                    {
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else if ( StringUtil.StrCmp(AV88ChaveSimNao, "S") == 0 )
                {
                    /* Using cursor H00BB5 */
                    pr_default.execute(3, new Object[] {AV83PerChaveSocio});
                    // Status 101 marks the end of the rows; every read loop in this class stops on
                    // it.
                    while ( (pr_default.getStatus(3) != 101) )
                    {
                        A508EmpChaveParceiro = H00BB5_A508EmpChaveParceiro[0];
                        A156EmpRuc = H00BB5_A156EmpRuc[0];
                        A1EmpCodigo = H00BB5_A1EmpCodigo[0];
                        A156EmpRuc = H00BB5_A156EmpRuc[0];
                        AV85perEmpRuc = A156EmpRuc;
                        AssignAttri("", false, "AV85perEmpRuc", AV85perEmpRuc);
                        AV86perEmpcodigo = A1EmpCodigo;
                        AssignAttri("", false, "AV86perEmpcodigo", StringUtil.LTrimStr( (decimal)(AV86perEmpcodigo), 10, 0));
                        /* Execute user subroutine: 'CRIARSDTUSUARIO' */
                        S162 ();
                        if (returnInSub)
                        {
                            // The cursor is closed before the early return so it is not left open.
                            pr_default.close(3);
                            returnInSub = true;
                            if (true) return;
                        }
                        pr_default.readNext(3);
                    }
                    pr_default.close(3);
                }
            }
            // Keeps the flag combo showing the current value, which may have been forced to "N"
            // above, and sends the structure back to the client.
            cmbavChavesimnao.CurrentValue = StringUtil.RTrim( AV88ChaveSimNao);
            AssignProp("", false, cmbavChavesimnao_Internalname, "Values", cmbavChavesimnao.ToJavascriptSource(), true);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
        }

        /// <summary>
        /// Rebuilds the branch combo for AV50pUsrCodigo. First collects that user's branch codes
        /// into AV72AuxEmpCodigo, then adds a blank "0" item, then adds code/name items from one of
        /// three cursors chosen by the user type in the global variables: "A", "P" or "N". Any
        /// other type leaves only the blank item.
        /// </summary>
        protected void S122( )
        {
            returnInSub = false;
            cmbavEmpcodigo.removeAllItems();
            // The list must be emptied before the cursor refills it, or codes from an earlier call
            // would stay in the filter.
            AV72AuxEmpCodigo.Clear();
            /* Using cursor H00BB6 */
            pr_default.execute(4, new Object[] {AV50pUsrCodigo});
            while ( (pr_default.getStatus(4) != 101) )
            {
                A491UsrCodigo = H00BB6_A491UsrCodigo[0];
                A1EmpCodigo = H00BB6_A1EmpCodigo[0];
                AV72AuxEmpCodigo.Add(A1EmpCodigo, 0);
                pr_default.readNext(4);
            }
            pr_default.close(4);
            // Item value "0" matches the 0 that the other routines treat as no branch chosen.
            cmbavEmpcodigo.addItem("0", "", 0);
            if ( StringUtil.StrCmp(AV53VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
            {
                // dynParam gives cursor 5 the collected code list for its dynamic condition before
                // it is executed.
                pr_default.dynParam(5, new Object[]{ new Object[]{
                                                     A1EmpCodigo ,
                                                     AV72AuxEmpCodigo } ,
                                                     new int[]{
                                                     4
                                                     }
                });
                /* Using cursor H00BB7 */
                pr_default.execute(5);
                while ( (pr_default.getStatus(5) != 101) )
                {
                    A1EmpCodigo = H00BB7_A1EmpCodigo[0];
                    A563EmpNomSucursal = H00BB7_A563EmpNomSucursal[0];
                    // The value is the code as text without padding, e.g. 25 becomes "25", and the
                    // display text is the branch name.
                    cmbavEmpcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
                    pr_default.readNext(5);
                }
                pr_default.close(5);
            }
            else if ( StringUtil.StrCmp(AV53VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
            {
                // Type "P" also passes the partner key from the global variables, both to dynParam
                // and as the cursor's parameter.
                pr_default.dynParam(6, new Object[]{ new Object[]{
                                                     A1EmpCodigo ,
                                                     AV72AuxEmpCodigo ,
                                                     A508EmpChaveParceiro ,
                                                     AV53VariaveisGlobais.gxTpr_Usrchaveparceiro } ,
                                                     new int[]{
                                                     4
                                                     }
                });
                /* Using cursor H00BB8 */
                pr_default.execute(6, new Object[] {AV53VariaveisGlobais.gxTpr_Usrchaveparceiro});
                while ( (pr_default.getStatus(6) != 101) )
                {
                    A508EmpChaveParceiro = H00BB8_A508EmpChaveParceiro[0];
                    A1EmpCodigo = H00BB8_A1EmpCodigo[0];
                    A563EmpNomSucursal = H00BB8_A563EmpNomSucursal[0];
                    A563EmpNomSucursal = H00BB8_A563EmpNomSucursal[0];
                    cmbavEmpcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
                    pr_default.readNext(6);
                }
                pr_default.close(6);
            }
            else if ( StringUtil.StrCmp(AV53VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
            {
                // For type "N" the combo is filled only when AV90ObjUsrIncluir is not 0; otherwise
                // only the blank item is left.
                if ( AV90ObjUsrIncluir != 0 )
                {
                    pr_default.dynParam(7, new Object[]{ new Object[]{
                                                         A1EmpCodigo ,
                                                         AV72AuxEmpCodigo ,
                                                         AV53VariaveisGlobais.gxTpr_Usuariologado ,
                                                         A491UsrCodigo } ,
                                                         new int[]{
                                                         4, 4, 4
                                                         }
                    });
                    /* Using cursor H00BB9 */
                    pr_default.execute(7, new Object[] {AV53VariaveisGlobais.gxTpr_Usuariologado});
                    while ( (pr_default.getStatus(7) != 101) )
                    {
                        A1EmpCodigo = H00BB9_A1EmpCodigo[0];
                        A491UsrCodigo = H00BB9_A491UsrCodigo[0];
                        A563EmpNomSucursal = H00BB9_A563EmpNomSucursal[0];
                        A563EmpNomSucursal = H00BB9_A563EmpNomSucursal[0];
                        cmbavEmpcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
                        pr_default.readNext(7);
                    }
                    pr_default.close(7);
                }
            }
        }

        /// <summary>
        /// Sets the access value AV59AcessoObjeto on every object that matches AV43SisObjNome and
        /// AV60TipoAcessoObjeto inside every group whose group value equals AV42SisObjGrupo. The
        /// caller must set these four variables first. Works on the session copy: loads it, changes
        /// it and writes it back, so the change is seen later by S162.
        /// </summary>
        protected void S142( )
        {
            /* 'OBTERACESSOSUSUARIOS' Routine */
            returnInSub = false;
            AV37SDTPerUsuario.FromXml(AV56WebSession.Get("SDTPerUsuario"), null, "", "");
            // GeneXus collections are indexed from 1, so both loops run from 1 to Count inclusive.
            AV103GXV3 = 1;
            while ( AV103GXV3 <= AV37SDTPerUsuario.gxTpr_Gruposcollection.Count )
            {
                AV38SDTPerUsuario_Grupos = ((SdtSDTPerUsuario_Grupos)AV37SDTPerUsuario.gxTpr_Gruposcollection.Item(AV103GXV3));
                if ( AV38SDTPerUsuario_Grupos.gxTpr_Sisobjgrupo == AV42SisObjGrupo )
                {
                    AV104GXV4 = 1;
                    while ( AV104GXV4 <= AV38SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Count )
                    {
                        AV39SDTPerUsuario_Objetos = ((SdtSDTPerUsuario_Grupos_Objetos)AV38SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Item(AV104GXV4));
                        if ( ( StringUtil.StrCmp(AV39SDTPerUsuario_Objetos.gxTpr_Sisobjnome, AV43SisObjNome) == 0 ) && ( StringUtil.StrCmp(AV39SDTPerUsuario_Objetos.gxTpr_Sisobjtpoacesso, AV60TipoAcessoObjeto) == 0 ) )
                        {
                            AV39SDTPerUsuario_Objetos.gxTpr_Acessodousuario = AV59AcessoObjeto;
                            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTPerUsuario_Objetos", AV39SDTPerUsuario_Objetos);
                        }
                        AV104GXV4 = (int)(AV104GXV4+1);
                    }
                }
                AV103GXV3 = (int)(AV103GXV3+1);
            }
            // Without this write the changes would be lost, since the next routine reloads the
            // structure from the session.
            AV56WebSession.Set("SDTPerUsuario", AV37SDTPerUsuario.ToXml(false, true, "", ""));
        }

        /// <summary>
        /// Loads the partner key of branch AV84empcodigoAux into AV83PerChaveSocio. If several rows
        /// match, the last one wins; if none, the key keeps its previous value.
        /// </summary>
        protected void S112( )
        {
            /* 'CHAVESOCIO' Routine */
            returnInSub = false;
            /* Using cursor H00BB10 */
            pr_default.execute(8, new Object[] {AV84empcodigoAux});
            while ( (pr_default.getStatus(8) != 101) )
            {
                A1EmpCodigo = H00BB10_A1EmpCodigo[0];
                A508EmpChaveParceiro = H00BB10_A508EmpChaveParceiro[0];
                AV83PerChaveSocio = A508EmpChaveParceiro;
                AssignAttri("", false, "AV83PerChaveSocio", AV83PerChaveSocio);
                // Writes a signed hash of the key into a hidden field so a value sent back by the
                // client can be checked against it.
                GxWebStd.gx_hidden_field( context, "gxhash_vPERCHAVESOCIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV83PerChaveSocio, "")), context));
                pr_default.readNext(8);
            }
            pr_default.close(8);
        }

        /// <summary>
        /// Rebuilds the profile combo, starting with a blank "0" item. A chosen branch lists
        /// profiles by RUC through S172; otherwise flag "S" lists the profiles linked to the
        /// partner key.
        /// </summary>
        protected void S132( )
        {
            /* 'OBTERPERFIS' Routine */
            returnInSub = false;
            cmbavPercodigo.removeAllItems();
            cmbavPercodigo.addItem("0", "", 0);
            // S172 filters on AV16EmpRuc, not on the branch code, so the RUC must already belong
            // to the chosen branch.
            if ( (Convert.ToInt32(0)!=AV13EmpCodigo) )
            {
                /* Execute user subroutine: 'OBTERPERFILPORSUCURSAL' */
                S172 ();
                if (returnInSub)
                {
                    returnInSub = true;
                    if (true) return;
                }
            }
            else if ( StringUtil.StrCmp(AV88ChaveSimNao, "S") == 0 )
            {
                /* Using cursor H00BB11 */
                pr_default.execute(9, new Object[] {AV83PerChaveSocio});
                while ( (pr_default.getStatus(9) != 101) )
                {
                    A2273PerChaveSocio = H00BB11_A2273PerChaveSocio[0];
                    n2273PerChaveSocio = H00BB11_n2273PerChaveSocio[0];
                    A9PerNome = H00BB11_A9PerNome[0];
                    A8PerCodigo = H00BB11_A8PerCodigo[0];
                    n8PerCodigo = H00BB11_n8PerCodigo[0];
                    A156EmpRuc = H00BB11_A156EmpRuc[0];
                    cmbavPercodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A8PerCodigo), 10, 0)), A9PerNome, 0);
                    // Each row overwrites AV16EmpRuc, so the RUC of the last profile read is what
                    // stays on screen.
                    AV16EmpRuc = A156EmpRuc;
                    AssignAttri("", false, "AV16EmpRuc", AV16EmpRuc);
                    pr_default.readNext(9);
                }
                pr_default.close(9);
            }
            // With no branch and a blank partner key there is nothing to choose from: the combo is
            // emptied completely, the blank item included, and the RUC is cleared.
            if ( (Convert.ToInt32(0)==AV13EmpCodigo) && String.IsNullOrEmpty(StringUtil.RTrim( AV83PerChaveSocio)) )
            {
                cmbavPercodigo.removeAllItems();
                AV16EmpRuc = "";
                AssignAttri("", false, "AV16EmpRuc", AV16EmpRuc);
            }
        }

        /// <summary>
        /// Adds one combo item per profile found for AV16EmpRuc, using the profile code as value
        /// and the name as text, after the blank item added by S132.
        /// </summary>
        protected void S172( )
        {
            /* 'OBTERPERFILPORSUCURSAL' Routine */
            returnInSub = false;
            /* Using cursor H00BB12 */
            pr_default.execute(10, new Object[] {AV16EmpRuc});
            while ( (pr_default.getStatus(10) != 101) )
            {
                A156EmpRuc = H00BB12_A156EmpRuc[0];
                A9PerNome = H00BB12_A9PerNome[0];
                A8PerCodigo = H00BB12_A8PerCodigo[0];
                n8PerCodigo = H00BB12_n8PerCodigo[0];
                cmbavPercodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A8PerCodigo), 10, 0)), A9PerNome, 0);
                pr_default.readNext(10);
            }
            pr_default.close(10);
        }

        /// <summary>
        /// Starts a fresh structure holding only the user code and action "B", passes it by
        /// reference to pnuc179, and stores what comes back in the session. S142 and S162 later
        /// read this session entry.
        /// </summary>
        protected void S152( )
        {
            /* 'CRIARSDTUSUARIOVAZIO' Routine */
            returnInSub = false;
            AV37SDTPerUsuario = new SdtSDTPerUsuario(context);
            AV37SDTPerUsuario.gxTpr_Usrcodigo = AV50pUsrCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
            AV37SDTPerUsuario.gxTpr_Acao = "B";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
            new GeneXus.Programs.pnuc179(context ).execute( ref  AV37SDTPerUsuario) ;
            AV56WebSession.Set("SDTPerUsuario", AV37SDTPerUsuario.ToXml(false, true, "", ""));
        }

        /// <summary>
        /// Finishes the SDT from session with user, branch, RUC and profile, sends it to pnuc179
        /// with action "G", and then opens pelnora096.
        /// </summary>
        protected void S162( )
        {
            /* 'CRIARSDTUSUARIO' Routine */
            returnInSub = false;
            // Reloads from the session rather than using the field, so access changes stored by
            // S142 are included.
            AV37SDTPerUsuario.FromXml(AV56WebSession.Get("SDTPerUsuario"), null, "", "");
            AV37SDTPerUsuario.gxTpr_Usrcodigo = AV50pUsrCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
            AV37SDTPerUsuario.gxTpr_Empcodigo = AV86perEmpcodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
            AV37SDTPerUsuario.gxTpr_Empruc = AV85perEmpRuc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
            AV37SDTPerUsuario.gxTpr_Percodigo = AV33PerCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
            AV37SDTPerUsuario.gxTpr_Acao = "G";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
            new GeneXus.Programs.pnuc179(context ).execute( ref  AV37SDTPerUsuario) ;
            // The site key is read here because the link below is encrypted with it.
            GXKey = Crypto.GetSiteKey( );
            // The query string carries the user code and AV81RENVOROOrPELNORA057, comma separated. A
            // 6-character checksum is appended and the whole string is encrypted with the site
            // key, which lets the target page check that the parameters were not altered.
            GXEncryptionTmp = "pelnora096.aspx" +UrlEncode(StringUtil.LTrimStr( (decimal)(AV37SDTPerUsuario.gxTpr_Usrcodigo), 10, 0)) + "," + UrlEncode(StringUtil.RTrim(AV81RENVOROOrPELNORA057));
            CallWebObject(formatLink("pelnora096.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6)
            , GXKey));
            // Turns off the form on the client after the redirect is requested, so the page is not
            // submitted again while pelnora096 loads.
            context.wjLocDisableFrm = 1;
        }

        /// <summary>
        /// Opens the outer layout table and its first row with the partner-key label, then passes
        /// control to wb_table2_12_BB2. When wbgen is false nothing is written, but the call is
        /// still passed on so the chain reaches its closing methods.
        /// </summary>
        protected void wb_table1_7_BB2( bool wbgen )
        {
            if ( wbgen )
            {
                sStyleString = "";
                GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tab_cadastro", 0, "", "", 0, 2, sStyleString, "", "", 0);
                context.WriteHtmlText( "<tbody>") ;
                context.WriteHtmlText( "<tr id=\"Sociorow\"  class=''>") ;
                context.WriteHtmlText( "<td id=\""+cellA1_Internalname+"\"  style=\""+CSSHelper.Prettify( "height:31px")+"\" class=''>") ;
                GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Clave de Socio", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblock3_Visible, 1, 0, (short)(0), "HLP_PELNORA097.htm");
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "<td id=\""+cellA2_Internalname+"\" colspan=\"2\"  class=''>") ;
                wb_table2_12_BB2( true) ;
            }
            else
            {
                wb_table2_12_BB2( false) ;
            }
        }

        /// <summary>
        /// Closes the partner-key row, writes the branch label row and hands over to
        /// wb_table3_24_BB2.
        /// </summary>
        protected void wb_table2_12_BB2e( bool wbgen )
        {
            if ( wbgen )
            {
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "<tr>") ;
                context.WriteHtmlText( "<td>") ;
                GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Sucursal", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA097.htm");
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "<td colspan=\"2\" >") ;
                wb_table3_24_BB2( true) ;
            }
            else
            {
                wb_table3_24_BB2( false) ;
            }
        }

        /// <summary>
        /// Writes the RUC text box, shown and read from AV16EmpRuc, then the profile label, and
        /// hands over to wb_table4_33_BB2.
        /// </summary>
        protected void wb_table3_24_BB2e( bool wbgen )
        {
            if ( wbgen )
            {
                // The focus handler carries the current row index of grid 47.
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'"+sGXsfl_47_idx+"',0)\"";
                GxWebStd.gx_single_line_edit( context, edtavEmpruc_Internalname, StringUtil.RTrim( AV16EmpRuc), StringUtil.RTrim( context.localUtil.Format( AV16EmpRuc, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\""+" onblur=\";gx.evt.onblur(this,28);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmpruc_Jsonclick, 0, "Attribute", "", "", "", "", edtavEmpruc_Visible, 1, 0, "text", "", 12, "chr", 1, "row", 12, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "start", true, "", "HLP_PELNORA097.htm");
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "<tr>") ;
                context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:28px")+"\">") ;
                GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Perfil", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA097.htm");
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "<td>") ;
                wb_table4_33_BB2( true) ;
            }
            else
            {
                wb_table4_33_BB2( false) ;
            }
        }

        /// <summary>
        /// Finishes the profile row, opens the full-width cell that will hold the access grid, and
        /// calls wb_table5_40_BB2.
        /// </summary>
        protected void wb_table4_33_BB2e( bool wbgen )
        {
            if ( wbgen )
            {
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "<td>") ;
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "<tr>") ;
                context.WriteHtmlText( "<td colspan=\"4\"  style=\""+CSSHelper.Prettify( "height:113px")+"\">") ;
                wb_table5_40_BB2( true) ;
            }
            else
            {
                wb_table5_40_BB2( false) ;
            }
        }

        /// <summary>
        /// Writes the spacer row and the row with the "Guardar" button, closes the outer table and
        /// calls wb_table1_7_BB2e.
        /// </summary>
        protected void wb_table5_40_BB2e( bool wbgen )
        {
            if ( wbgen )
            {
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "<td>") ;
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "<td>") ;
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "<tr>") ;
                context.WriteHtmlText( "<td colspan=\"4\"  style=\""+CSSHelper.Prettify( "height:19px")+"\">") ;
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "<td>") ;
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "<td>") ;
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "<tr>") ;
                context.WriteHtmlText( "<td colspan=\"4\"  style=\""+CSSHelper.Prettify( "height:22px")+"\">") ;
                GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
                /* Button */
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 68,'',false,'',0)\"";
                ClassString = "btn-primario btn-md";
                StyleString = "";
                // The click first sets grid 47 as the event source, and the event string names
                // EENTER.
                GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(47), 2, 0)+",null);", "Guardar", bttBtn_enter_Jsonclick, 5, "Guardar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA097.htm");
                GxWebStd.gx_div_end( context, "start", "top", "div");
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "<td>") ;
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "<td>") ;
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "</tbody>") ;
                context.WriteHtmlText( "</table>") ;
                wb_table1_7_BB2e( true) ;
            }
            else
            {
                wb_table1_7_BB2e( false) ;
            }
        }

        /// <summary>
        /// Opens the "Accesos" table and starts grid 47. The closing part below runs only when
        /// wbEnd is 47, so the grid must have finished rendering before the table is closed and the
        /// chain moves on.
        /// </summary>
        protected void wb_table5_40_BB2( bool wbgen )
        {
            if ( wbgen )
            {
                sStyleString = "";
                GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
                context.WriteHtmlText( "<tbody>") ;
                context.WriteHtmlText( "<tr>") ;
                context.WriteHtmlText( "<td>") ;
                GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "chamada_pag_2", "start", "top", "", "", "div");
                GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Accesos", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA097.htm");
                GxWebStd.gx_div_end( context, "start", "top", "div");
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "<tr>") ;
                context.WriteHtmlText( "<td>") ;
                /*  Grid Control  */
                GrdobjetosContainer.SetIsFreestyle(true);
                GrdobjetosContainer.SetWrapped(nGXWrapped);
                StartGridControl47( ) ;
            }
            if ( wbEnd == 47 )
            {
                // wbEnd is reset so this closing part is not repeated on a later call.
                wbEnd = 0;
                // The row index points one past the last row written, so for example an index of 4
                // after three rows gives a row count of 3.
                nRC_GXsfl_47 = (int)(nGXsfl_47_idx-1);
                // A wrapped grid only needs its table and div closed; otherwise an empty
                // placeholder div is written and the grid contents go to the client as data.
                if ( GrdobjetosContainer.GetWrapped() == 1 )
                {
                    context.WriteHtmlText( "</table>") ;
                    context.WriteHtmlText( "</div>") ;
                }
                else
                {
                    sStyleString = "";
                    context.WriteHtmlText( "<div id=\""+"GrdobjetosContainerDiv"+"\" "+sStyleString+"></div>") ;
                    context.httpAjaxContext.ajax_rsp_assign_grid("_Grdobjetos", GrdobjetosContainer, subGrdobjetos_Internalname);
                    // The full grid definition is written only on a normal page load; ajax and SPA
                    // replies get it through ajax_rsp_assign_grid above.
                    if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                    {
                        GxWebStd.gx_hidden_field( context, "GrdobjetosContainerData", GrdobjetosContainer.ToJavascriptSource());
                    }
                    if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                    {
                        GxWebStd.gx_hidden_field( context, "GrdobjetosContainerDataV", GrdobjetosContainer.GridValuesHidden());
                    }
                    else
                    {
                        // On a full page load the row values are written as a raw hidden input
                        // instead of through gx_hidden_field.
                        context.WriteHtmlText( "<input type=\"hidden\" name=\"GrdobjetosContainerDataV\" value='"+GrdobjetosContainer.GridValuesHidden()+"'/>") ;
                    }
                }
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "</tbody>") ;
                context.WriteHtmlText( "</table>") ;
                wb_table5_40_BB2e( true) ;
            }
            else
            {
                wb_table5_40_BB2e( false) ;
            }
        }

        /// <summary>
        /// Writes a small table holding the profile combo and then calls wb_table4_33_BB2e.
        /// </summary>
        protected void wb_table4_33_BB2( bool wbgen )
        {
            if ( wbgen )
            {
                sStyleString = "";
                GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
                context.WriteHtmlText( "<tbody>") ;
                context.WriteHtmlText( "<tr>") ;
                context.WriteHtmlText( "<td>") ;
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'"+sGXsfl_47_idx+"',0)\"";
                // The combo shows AV33PerCodigo and raises EVPERCODIGO.CLICK on the client.
                GxWebStd.gx_combobox_ctrl1( context, cmbavPercodigo, cmbavPercodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV33PerCodigo), 10, 0)), 1, cmbavPercodigo_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPERCODIGO.CLICK."+"'", "int", "", 1, 1, 0, (short)(0), 200, "px", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\""+" onblur=\";gx.evt.onblur(this,36);\"", "", true, (short)(1), "HLP_PELNORA097.htm");
                // Setting the current value and sending the item list keeps the client's selection
                // in step with AV33PerCodigo after S132 rebuilds the items.
                cmbavPercodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33PerCodigo), 10, 0));
                AssignProp("", false, cmbavPercodigo_Internalname, "Values", (String)(cmbavPercodigo.ToJavascriptSource()), true);
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "</tbody>") ;
                context.WriteHtmlText( "</table>") ;
                wb_table4_33_BB2e( true) ;
            }
            else
            {
                wb_table4_33_BB2e( false) ;
            }
        }
    }
}
