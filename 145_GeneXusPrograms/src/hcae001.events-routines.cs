/*
 * Handles the events of a web page that imports a CAE from XML and assigns its numbering to one or
 * several companies. The import button handler checks the emission type choices and calls pcae008
 * to store the CAE header held in AV24SDTCAE and get a sequence. It then calls pcae007 once per
 * selected row of AV55SDTFaixasCollection, gathers returned messages in the lblTxbmensagem
 * caption, and redirects to hcae002.aspx when nothing went wrong. AV60opcoesControle picks the
 * mode: 1 shares one emission type across all rows, 2 takes it per row and shows the range
 * columns, and any other value stores the CAE and opens hcae005.aspx. S192 fills AV24SDTCAE from
 * the XML, S152 reads those fields, and each change is pushed to the browser with AssignProp,
 * AssignAttri or ajax_rsp_assign_sdt_attri.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class hcae001 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Import button handler: validates, stores the CAE once, then processes each selected
      /// company row, and ends by resending the row, CAE and collection so the grid reflects any
      /// range values changed along the way.
      /// </summary>
      protected void E142K2( )
      {
         /* Btnimportcae_Click Routine */
         returnInSub = false;
         // In mode 1 the shared emission type combo must be set first; zero means none chosen, so
         // the message is shown, focus moves to that combo and nothing is saved.
         if ( AV60opcoesControle == 1 && 0 == AV103tipoEmissaoEmpresas )
         {
            GXt_char3 = "";
            // The message text goes to pnuc037 with the argument 3, and the string it returns in
            // GXt_char3 becomes the caption.
            new pnuc037(context ).execute(  "Por favor, seleccione un tipo de emisión.",  3,  "", out  GXt_char3) ;
            lblTxbmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            GX_FocusControl = cmbavTipoemissaoempresas_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
         }
         else
         {
            // Clearing the caption here matters: the success test further down compares it with
            // the empty string, so any text left in it blocks the redirect.
            lblTxbmensagem_Caption = "";
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            /* Execute user subroutine: 'CALCULARRANGOS' */
            S202 ();
            // returnInSub lets a subroutine end the whole event early.
            if (returnInSub) return;
            if ( AV67FaixasValidas == 1 )
            {
               AV75isError = false;
               /* Start For Each Line */
               AV144GXV11 = 1;
               // First pass, before anything is stored: in mode 2 each selected row must have its
               // own emission type. Items are read by 1-based index up to Count, and the loop
               // stops at the first selected row with type zero.
               while ( ( AV144GXV11 <= ((System.Collections.Generic.List<SdtSDTFaixas>)AV55SDTFaixasCollection).Count ) )
               {
                  AV54SDTFaixas = ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV144GXV11));
                  if ( AV54SDTFaixas.gxTpr_Selecionado )
                  {
                     if ( (0==AV54SDTFaixas.gxTpr_Tipoemissaogrid) && ( AV60opcoesControle == 2 ) )
                     {
                        AV75isError = true;
                        GXt_char3 = "";
                        new pnuc037(context ).execute(  "Por favor, seleccione un tipo de emisión para las empresas seleccionadas.",  3,  "", out  GXt_char3) ;
                        lblTxbmensagem_Caption = GXt_char3;
                        AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                        if (true) break;
                     }
                  }
                  AV144GXV11 = (int)(AV144GXV11+1);
               }
               /* End For Each Line */
               if ( ! AV75isError )
               {
                  // AV56Contador counts the selected rows handled in the second pass, so an empty
                  // selection can be reported after it.
                  AV56Contador = 0;
                  // The CAE is marked "N" in Caepadrao before pcae008 stores it and returns its
                  // sequence; a zero sequence sends the user back to hcae002.aspx with an error
                  // text in the session.
                  AV24SDTCAE.gxTpr_Caepadrao = "N";
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
                  GXt_int4 = AV53CAESeq;
                  new pcae008(context ).execute(  AV24SDTCAE, out  GXt_int4) ;
                  AV53CAESeq = GXt_int4;
                  if ( 0L != (AV53CAESeq) )
                  {
                     AV75isError = false;
                     /* Start For Each Line */
                     AV145GXV12 = 1;
                     // Second pass: repeats the mode 2 check and hands each selected row to
                     // pcae007. If the check fails here, rows earlier in the collection have
                     // already been passed to pcae007.
                     while ( ( AV145GXV12 <= ((System.Collections.Generic.List<SdtSDTFaixas>)AV55SDTFaixasCollection).Count ) )
                     {
                        AV54SDTFaixas = ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV145GXV12));
                        if ( AV54SDTFaixas.gxTpr_Selecionado )
                        {
                           if ( (0==AV54SDTFaixas.gxTpr_Tipoemissaogrid) && ( AV60opcoesControle == 2 ) )
                           {
                              AV75isError = true;
                              GXt_char3 = "";
                              new pnuc037(context ).execute(  "Por favor, seleccione un tipo de emisión para las empresas seleccionadas.",  3,  "", out  GXt_char3) ;
                              lblTxbmensagem_Caption = GXt_char3;
                              AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                              if (true) break;
                           }
                           AV56Contador = (short)(AV56Contador+1);
                           // Emission type for this row: mode 1 uses the shared combo, mode 2 the
                           // row's grid value. For example, in mode 1 with
                           // AV103tipoEmissaoEmpresas 2, every selected row is passed type 2.
                           if ( AV60opcoesControle == 1 )
                           {
                              AV96auxTipoEmissao = AV103tipoEmissaoEmpresas;
                           }
                           else
                           {
                              AV96auxTipoEmissao = AV54SDTFaixas.gxTpr_Tipoemissaogrid;
                           }
                           GXt_int5 = AV54SDTFaixas.gxTpr_Empcaenroini;
                           GXt_int6 = AV54SDTFaixas.gxTpr_Empcaenrofim;
                           GXt_char3 = "";
                           GXt_int4 = 0;
                           GXt_int7 = 0;
                           // pcae007 gets the sequence, the row's company code, its start and end
                           // numbers by ref, and false as the flag (E192K2 passes true). The start
                           // and end it leaves are copied back into the row, and its message is
                           // returned in AV29MsgRetorno.
                           new pcae007(context ).execute(  AV53CAESeq,  AV54SDTFaixas.gxTpr_Empcodigo, ref  GXt_int5, ref  GXt_int6, ref  GXt_char3, ref  AV96auxTipoEmissao,  false, out  GXt_int4, out  GXt_int7, out  AV29MsgRetorno) ;
                           AV54SDTFaixas.gxTpr_Empcaenroini = GXt_int5;
                           AV54SDTFaixas.gxTpr_Empcaenrofim = GXt_int6;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
                           AssignAttri("", false, "AV29MsgRetorno", AV29MsgRetorno);
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29MsgRetorno)) )
                           {
                              GXt_char3 = "";
                              new pnuc037(context ).execute(  AV29MsgRetorno,  3,  "", out  GXt_char3) ;
                              // Messages are appended with +=, so a failing row does not stop the
                              // loop and every failing row's text is kept; any text here also
                              // prevents the success redirect.
                              lblTxbmensagem_Caption += GXt_char3;
                              AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                           }
                        }
                        AV145GXV12 = (int)(AV145GXV12+1);
                     }
                     /* End For Each Line */
                     if ( ! AV75isError )
                     {
                        // Reached only after pcae008 returned a nonzero sequence; when no row was
                        // selected only the "select at least one" message is shown.
                        if ( AV56Contador > 0 )
                        {
                           // Success needs at least one processed row and an empty caption; the
                           // success text is put in the web session under Msg_Retorno_Sucesso
                           // before redirecting.
                           if ( StringUtil.StrCmp(lblTxbmensagem_Caption, "") == 0 )
                           {
                              AV26WebSession.Set("Msg_Retorno_Sucesso", "¡CAE importada correctamente!");
                              CallWebObject(formatLink("hcae002.aspx") );
                              context.wjLocDisableFrm = 1;
                           }
                        }
                        else
                        {
                           GXt_char3 = "";
                           new pnuc037(context ).execute(  "¡Seleccione por lo menos una sucursal!",  3,  "", out  GXt_char3) ;
                           lblTxbmensagem_Caption = GXt_char3;
                           AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                        }
                     }
                  }
                  else
                  {
                     // Zero sequence from pcae008: the error text goes into the session under
                     // Msg_Retorno_Erro and the page moves to hcae002.aspx.
                     AV26WebSession.Set("Msg_Retorno_Erro", "La CAE no fue importada.");
                     CallWebObject(formatLink("hcae002.aspx") );
                     context.wjLocDisableFrm = 1;
                  }
               }
            }
         }
         // Resending the collection lets the grid show start and end values changed by pcae007.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTFaixasCollection", AV55SDTFaixasCollection);
         nGXsfl_192_bak_idx = nGXsfl_192_idx;
         nGXsfl_192_idx = nGXsfl_192_bak_idx;
         // sGXsfl_192_idx is the row index as four zero-padded digits, e.g. 7 becomes "0007", set
         // before SubsflControlProps_1922 is called.
         sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
         SubsflControlProps_1922( ) ;
      }

      /// <summary>
      /// Range amend handler: runs S132, then resends the current row and the collection so the
      /// grid matches.
      /// </summary>
      protected void E152K2( )
      {
         /* Rangof_Amend Routine */
         returnInSub = false;
         /* Execute user subroutine: 'ATUALIZATABELAS' */
         S132 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTFaixasCollection", AV55SDTFaixasCollection);
         nGXsfl_192_bak_idx = nGXsfl_192_idx;
         nGXsfl_192_idx = nGXsfl_192_bak_idx;
         sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
         SubsflControlProps_1922( ) ;
      }

      /// <summary>
      /// Upload button handler; all its work is in S112.
      /// </summary>
      protected void E202K2( )
      {
         /* Btnupcae_Click Routine */
         returnInSub = false;
         /* Execute user subroutine: 'UPLOADCAE' */
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs S222, then selects AV17EmpCodigo in the company combo as trimmed text, e.g. 15
      /// becomes "15" (Str pads to width 10, Trim strips it).
      /// </summary>
      protected void E162K2( )
      {
         /* 'CarregarEmpresas' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'PREENCHEREMPRESA' */
         S222 ();
         if (returnInSub) return;
         cmbavEmpcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17EmpCodigo), 10, 0));
         AssignProp("", false, cmbavEmpcodigo_Internalname, "Values", cmbavEmpcodigo.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Same steps as E162K2, triggered when the company control gets focus.
      /// </summary>
      protected void E172K2( )
      {
         /* Twempresa_Onfocusin Routine */
         returnInSub = false;
         /* Execute user subroutine: 'PREENCHEREMPRESA' */
         S222 ();
         if (returnInSub) return;
         cmbavEmpcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17EmpCodigo), 10, 0));
         AssignProp("", false, cmbavEmpcodigo_Internalname, "Values", cmbavEmpcodigo.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Mode change handler: switches which controls are visible for modes 1 and 2, or for any
      /// other mode stores the CAE and leaves for hcae005.aspx; S232 then reloads the grid in every
      /// case.
      /// </summary>
      protected void E182K2( )
      {
         /* Opcoescontrole_Click Routine */
         returnInSub = false;
         rowRowcalcularrangos_Class = "";
         // Mode 1 hides the per-row range columns, the range checkbox, its label, the ranges
         // button and the grid's emission type column, and shows the shared combo. The two range
         // columns and the grid combo are changed as fields only, without an AssignProp call.
         if ( AV60opcoesControle == 1 )
         {
            edtavCtlempcaenroini_Visible = 0;
            edtavCtlempcaenrofim_Visible = 0;
            chkavDefinirfaixas.Visible = 0;
            AssignProp("", false, chkavDefinirfaixas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavDefinirfaixas.Visible), 5, 0), true);
            lblTxbdefinirrangos_Visible = 0;
            AssignProp("", false, lblTxbdefinirrangos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbdefinirrangos_Visible), 5, 0), true);
            bttBtnfaixas_Visible = 0;
            AssignProp("", false, bttBtnfaixas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnfaixas_Visible), 5, 0), true);
            cmbavCtltipoemissaogrid.Visible = 0;
            cmbavTipoemissaoempresas.Visible = 1;
            AssignProp("", false, cmbavTipoemissaoempresas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTipoemissaoempresas.Visible), 5, 0), true);
         }
         else
         {
            // Mode 2 is the reverse of mode 1: range controls and the per-row type column shown,
            // shared combo hidden.
            if ( AV60opcoesControle == 2 )
            {
               edtavCtlempcaenroini_Visible = 1;
               edtavCtlempcaenrofim_Visible = 1;
               chkavDefinirfaixas.Visible = 1;
               AssignProp("", false, chkavDefinirfaixas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavDefinirfaixas.Visible), 5, 0), true);
               lblTxbdefinirrangos_Visible = 1;
               AssignProp("", false, lblTxbdefinirrangos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbdefinirrangos_Visible), 5, 0), true);
               bttBtnfaixas_Visible = 1;
               AssignProp("", false, bttBtnfaixas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnfaixas_Visible), 5, 0), true);
               cmbavTipoemissaoempresas.Visible = 0;
               AssignProp("", false, cmbavTipoemissaoempresas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTipoemissaoempresas.Visible), 5, 0), true);
               cmbavCtltipoemissaogrid.Visible = 1;
            }
            else
            {
               // Any other mode stores the CAE as "N" through pcae008 and opens hcae005.aspx with
               // the sequence it returned.
               AV24SDTCAE.gxTpr_Caepadrao = "N";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
               GXt_int4 = AV53CAESeq;
               new pcae008(context ).execute(  AV24SDTCAE, out  GXt_int4) ;
               AV53CAESeq = GXt_int4;
               GXKey = Crypto.GetSiteKey( );
               // The plain parameter text is the page name followed by the URL-encoded sequence
               // and program name, separated by a comma; e.g. for sequence 42 it starts
               // "hcae005.aspx42,". A checksum computed with argument 6 is appended, and the whole
               // string is encrypted with the site key into the query string.
               GXEncryptionTmp = "hcae005.aspx" + UrlEncode(StringUtil.LTrimStr(AV53CAESeq,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV138Pgmname));
               CallWebObject(formatLink("hcae005.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
            }
         }
         /* Execute user subroutine: 'CARREGARGRID' */
         S232 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
         // The collection is resent only when gx_BV192 is set.
         if ( gx_BV192 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTFaixasCollection", AV55SDTFaixasCollection);
            nGXsfl_192_bak_idx = nGXsfl_192_idx;
            nGXsfl_192_idx = nGXsfl_192_bak_idx;
            sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
            SubsflControlProps_1922( ) ;
         }
         cmbavEmpcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17EmpCodigo), 10, 0));
         AssignProp("", false, cmbavEmpcodigo_Internalname, "Values", cmbavEmpcodigo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
      }

      /// <summary>
      /// Focus-out handler for the single emission type: with a type chosen it stores the CAE and
      /// assigns its whole number range to the company in AV17EmpCodigo in one step.
      /// </summary>
      protected void E192K2( )
      {
         /* Tipoemissao_Onfocusout Routine */
         returnInSub = false;
         // Zero means no type chosen: message, focus back to the combo, and AV101isTpoEmiEmpty set
         // so the client knows the field is empty.
         if ( 0 == AV102tipoEmissao )
         {
            GXt_char3 = "";
            new pnuc037(context ).execute(  "Por favor, seleccione un tipo de emisión.",  3,  "", out  GXt_char3) ;
            lblTxbmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            GX_FocusControl = cmbavTipoemissao_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            AV101isTpoEmiEmpty = true;
            AssignAttri("", false, "AV101isTpoEmiEmpty", AV101isTpoEmiEmpty);
         }
         else
         {
            AV101isTpoEmiEmpty = false;
            AssignAttri("", false, "AV101isTpoEmiEmpty", AV101isTpoEmiEmpty);
            AV24SDTCAE.gxTpr_Caepadrao = "N";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
            GXt_int4 = AV53CAESeq;
            new pcae008(context ).execute(  AV24SDTCAE, out  GXt_int4) ;
            AV53CAESeq = GXt_int4;
            if ( 0L != (AV53CAESeq) )
            {
               // Unlike the import button, this uses the CAE's own DNro and HNro as the range and
               // passes true to pcae007. Here GXt_int6 carries the start and GXt_int5 the end, the
               // opposite of E142K2, and both are written back into AV24SDTCAE.
               AV97EmpCAETpoEmissao = AV102tipoEmissao;
               GXt_int6 = AV24SDTCAE.gxTpr_Dnro_nroini;
               GXt_int5 = AV24SDTCAE.gxTpr_Hnro_nrofim;
               GXt_char3 = "";
               GXt_int4 = 0;
               GXt_int7 = 0;
               new pcae007(context ).execute(  AV53CAESeq,  AV17EmpCodigo, ref  GXt_int6, ref  GXt_int5, ref  GXt_char3, ref  AV97EmpCAETpoEmissao,  true, out  GXt_int4, out  GXt_int7, out  AV29MsgRetorno) ;
               AV24SDTCAE.gxTpr_Dnro_nroini = GXt_int6;
               AV24SDTCAE.gxTpr_Hnro_nrofim = GXt_int5;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
               AssignAttri("", false, "AV29MsgRetorno", AV29MsgRetorno);
               // An empty AV29MsgRetorno counts as success and redirects; any message is appended
               // to the caption and the page stays open.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29MsgRetorno)) )
               {
                  AV26WebSession.Set("Msg_Retorno_Sucesso", "¡CAE importada correctamente!");
                  CallWebObject(formatLink("hcae002.aspx") );
                  context.wjLocDisableFrm = 1;
               }
               else
               {
                  GXt_char3 = "";
                  new pnuc037(context ).execute(  AV29MsgRetorno,  3,  "", out  GXt_char3) ;
                  lblTxbmensagem_Caption += GXt_char3;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               }
            }
            else
            {
               // Same failure path as in E142K2, with a slightly different session text.
               AV26WebSession.Set("Msg_Retorno_Erro", "¡CAE no importada!");
               CallWebObject(formatLink("hcae002.aspx") );
               context.wjLocDisableFrm = 1;
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
      }

      /// <summary>
      /// Writing a script tag into the label's caption is how this handler gets the browser to call
      /// delItem().
      /// </summary>
      protected void E232K2( )
      {
         /* Rangocae_Amend Routine */
         returnInSub = false;
         lblJscallevent_Caption = "<script>delItem()</script>";
         AssignProp("", false, lblJscallevent_Internalname, "Caption", lblJscallevent_Caption, true);
      }

      /// <summary>
      /// Builds one HTML summary of the CAE from AV24SDTCAE and puts the same text into four
      /// labels.
      /// </summary>
      protected void S152( )
      {
         /* 'CARREGARPOPUP' Routine */
         returnInSub = false;
         AV39space = " ";
         // The range is inclusive: DNro 1 and HNro 500 give 500 authorized documents.
         AV38QtdeAut = (long)(AV24SDTCAE.gxTpr_Hnro_nrofim-AV24SDTCAE.gxTpr_Dnro_nroini+1);
         // The summary starts with AV29MsgRetorno, so any earlier message comes before it.
         AV37DADOSCAE = AV29MsgRetorno+AV39space;
         AV37DADOSCAE = AV37DADOSCAE + "El CAE importado autoriza la emisión de " + AV39space + StringUtil.Str( (decimal)(AV38QtdeAut), 14, 0) + AV39space;
         // Type codes are turned into text through the domain getDescription calls, for both the
         // CFE type and the special CAE type.
         AV37DADOSCAE = AV37DADOSCAE + "CFE del tipo [" + gxdomaintpcomprovante.getDescription(context,AV24SDTCAE.gxTpr_Tcfe_tipocfe) + "]" + AV39space;
         AV37DADOSCAE = AV37DADOSCAE + "y de la serie [" + AV39space + StringUtil.Trim( AV24SDTCAE.gxTpr_Serie_serie) + "]," + AV39space;
         AV37DADOSCAE = AV37DADOSCAE + "para sucursales con el RUT [" + AV24SDTCAE.gxTpr_Ruce + "].";
         // The special CAE sentence is added only when Caeespecial is "S", which S192 sets from
         // the XML.
         AV37DADOSCAE = AV37DADOSCAE + ( StringUtil.StrCmp(AV24SDTCAE.gxTpr_Caeespecial, "S") == 0 ? " CAE especial tipo [" + gxdomaintipocaeespecial.getDescription(context,AV24SDTCAE.gxTpr_Caetipocaeespecial) + "]<br>" : "<br>" );
         AV37DADOSCAE = AV37DADOSCAE + "<strong>La numeración autorizada inicia en" + AV39space + StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTCAE.gxTpr_Dnro_nroini), 7, 0)) + AV39space;
         AV37DADOSCAE = AV37DADOSCAE + "y termina en" + AV39space + StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTCAE.gxTpr_Hnro_nrofim), 7, 0)) + ".</strong>" + AV39space;
         // Both dates are formatted by DToC with arguments 2 and "/".
         AV37DADOSCAE = AV37DADOSCAE + "Se autorizó el día" + AV39space + context.localUtil.DToC( AV24SDTCAE.gxTpr_Fa_dtaautorizacao, 2, "/") + AV39space;
         AV37DADOSCAE = AV37DADOSCAE + "y vence el" + AV39space + context.localUtil.DToC( AV24SDTCAE.gxTpr_Fvd_dtavencimento, 2, "/") + ".";
         lblTxtinfocae2_Caption = AV37DADOSCAE;
         AssignProp("", false, lblTxtinfocae2_Internalname, "Caption", lblTxtinfocae2_Caption, true);
         lblTxtinfocae3_Caption = AV37DADOSCAE;
         AssignProp("", false, lblTxtinfocae3_Internalname, "Caption", lblTxtinfocae3_Caption, true);
         lblTxtinfocae4_Caption = AV37DADOSCAE;
         AssignProp("", false, lblTxtinfocae4_Internalname, "Caption", lblTxtinfocae4_Caption, true);
         lblTxtinfocae5_Caption = AV37DADOSCAE;
         AssignProp("", false, lblTxtinfocae5_Internalname, "Caption", lblTxtinfocae5_Caption, true);
      }

      /// <summary>
      /// Reads AV8CAExml node by node and copies the values of known tags into AV24SDTCAE, then
      /// runs S142.
      /// </summary>
      protected void S192( )
      {
         /* 'EXTRAIRNOSXML' Routine */
         returnInSub = false;
         // Nodes whose LocalName matches none of the tags are skipped; a tag met more than once
         // overwrites the earlier value.
         AV7XMLReader.OpenFromString(AV8CAExml);
         AV7XMLReader.Read();
         while ( ! AV7XMLReader.EOF )
         {
            if ( StringUtil.StrCmp(AV7XMLReader.LocalName, "RucE") == 0 )
            {
               AV88CAERuc = AV7XMLReader.Value;
               AssignAttri("", false, "AV88CAERuc", AV88CAERuc);
               AV24SDTCAE.gxTpr_Ruce = AV88CAERuc;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
            }
            else if ( StringUtil.StrCmp(AV7XMLReader.LocalName, "TCFE") == 0 )
            {
               // Numeric tags go through NumberUtil.Val with "." as the decimal separator before
               // the cast to the field's type.
               AV24SDTCAE.gxTpr_Tcfe_tipocfe = (short)(NumberUtil.Val( AV7XMLReader.Value, "."));
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
            }
            else if ( StringUtil.StrCmp(AV7XMLReader.LocalName, "Serie") == 0 )
            {
               AV24SDTCAE.gxTpr_Serie_serie = AV7XMLReader.Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
            }
            else if ( StringUtil.StrCmp(AV7XMLReader.LocalName, "DNro") == 0 )
            {
               AV24SDTCAE.gxTpr_Dnro_nroini = (int)(NumberUtil.Val( AV7XMLReader.Value, "."));
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
            }
            else if ( StringUtil.StrCmp(AV7XMLReader.LocalName, "HNro") == 0 )
            {
               AV24SDTCAE.gxTpr_Hnro_nrofim = (int)(NumberUtil.Val( AV7XMLReader.Value, "."));
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
            }
            else if ( StringUtil.StrCmp(AV7XMLReader.LocalName, "TA") == 0 )
            {
               AV24SDTCAE.gxTpr_Ta = AV7XMLReader.Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
            }
            else if ( StringUtil.StrCmp(AV7XMLReader.LocalName, "NA") == 0 )
            {
               AV24SDTCAE.gxTpr_Na_caeid = (long)(NumberUtil.Val( AV7XMLReader.Value, "."));
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
            }
            else if ( StringUtil.StrCmp(AV7XMLReader.LocalName, "FA") == 0 )
            {
               // FA and FVD are both converted by pcfe028 with argument 1; GXt_dtime8 is reset to
               // DateTime.MinValue before each call.
               GXt_dtime8 = DateTime.MinValue;
               new pcfe028(context ).execute(  AV7XMLReader.Value,  1, out  GXt_dtime8) ;
               AV24SDTCAE.gxTpr_Fa_dtaautorizacao = GXt_dtime8;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
            }
            else if ( StringUtil.StrCmp(AV7XMLReader.LocalName, "FVD") == 0 )
            {
               GXt_dtime8 = DateTime.MinValue;
               new pcfe028(context ).execute(  AV7XMLReader.Value,  1, out  GXt_dtime8) ;
               AV24SDTCAE.gxTpr_Fvd_dtavencimento = GXt_dtime8;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
            }
            else if ( StringUtil.StrCmp(AV7XMLReader.LocalName, "CAEEspecial") == 0 )
            {
               AV94auxCAETipoEspecial = (short)(NumberUtil.Val( AV7XMLReader.Value, "."));
               // Caeespecial becomes "S" only when the parsed value sits after the first entry of
               // the domain's value list; in that case the same text is parsed again into
               // Caetipocaeespecial, otherwise only "N" is set.
               if ( gxdomaintipocaeespecial.getValues().IndexOf(AV94auxCAETipoEspecial) > 0 )
               {
                  AV24SDTCAE.gxTpr_Caeespecial = "S";
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
                  AV24SDTCAE.gxTpr_Caetipocaeespecial = (short)(NumberUtil.Val( AV7XMLReader.Value, "."));
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
               }
               else
               {
                  AV24SDTCAE.gxTpr_Caeespecial = "N";
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
               }
            }
            else if ( StringUtil.StrCmp(AV7XMLReader.LocalName, "CausalCAEEsp") == 0 )
            {
               AV24SDTCAE.gxTpr_Causalcaeesp = (long)(NumberUtil.Val( AV7XMLReader.Value, "."));
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
            }
            // Read is called at the end of each pass, so the loop ends once the reader reports
            // EOF.
            AV7XMLReader.Read();
         }
         AV7XMLReader.Close();
         /* Execute user subroutine: 'VERIFICAARQUIVOUTILIZADO' */
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Checks the XML through pcfe020 with the company RUC, the XML and the argument 4;
      /// AV34SchemaValid starts true and becomes false only for a nonzero error code, while the
      /// error description is sent to the client either way.
      /// </summary>
      protected void S182( )
      {
         /* 'VALIDARCAE' Routine */
         returnInSub = false;
         AV34SchemaValid = true;
         AssignAttri("", false, "AV34SchemaValid", AV34SchemaValid);
         new pcfe020(context ).execute(  AV16EmpRuc,  AV8CAExml,  4, out  AV32ErrorCode, out  AV33ErrorDsc) ;
         AssignAttri("", false, "AV33ErrorDsc", AV33ErrorDsc);
         if ( 0 != AV32ErrorCode )
         {
            AV34SchemaValid = false;
            AssignAttri("", false, "AV34SchemaValid", AV34SchemaValid);
         }
      }
   }

}
