/*
 * Event handlers for a web page that lists electronic fiscal documents in a paged grid with date
 * and status filters. GXStart runs the Load routine, which reads global settings, may redirect
 * away, and picks a default date range. E609J2 formats each grid row, builds encrypted print and
 * export links and a status tooltip, then sends the row. E619J2 runs on refresh: it shows a
 * message, applies the page size kept in AV86Mostrando2 and rebuilds the page selector and the
 * four navigation buttons. The remaining handlers move between pages or change one filter, then
 * hand off to S152 or S162.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class hweb006 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point of the page; runs the Load event. returnInSub is checked after each subroutine
      /// so that a redirect or early exit inside it stops the rest of the caller.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Load */
         E599J2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Load event. The order matters: pnuc009 supplies the version string used as a cache-busting
      /// query on the filter script, pnuc002 decides whether the page may be shown, and pnuc004
      /// fills AV101VariaveisGlobais before the company code and tax id are copied from it.
      /// </summary>
      protected void E599J2( )
      {
         /* Load Routine */
         GXt_boolean1 = false;
         // pnuc009 takes both of these by ref, so they are reset before the call.
         GXt_decimal2 = 0;
         new pnuc009(context ).execute( ref  GXt_boolean1, out  AV150VersaoStr, ref  GXt_decimal2) ;
         // Appending the version as a query string makes browsers fetch the script again whenever
         // that version changes.
         Form.Jscriptsrc.Add(".\\Resources\\js\\FiltrosTelaInicialWebUy.js"+"?"+AV150VersaoStr);
         // pnuc002 is given the program name and returns four flags; only the first one
         // (AV89ObjUsrConsultar) is tested here.
         new pnuc002(context ).execute(  AV153Pgmname,  out  AV89ObjUsrConsultar,  out  AV91ObjUsrIncluir,  out  AV88ObjUsrAlterar,  out  AV90ObjUsrExcluir) ;
         // When that flag is zero, the user is sent to pelnora004 with the arguments 1 and the
         // program name, and the current form is disabled.
         if ( AV89ObjUsrConsultar == 0 )
         {
            // Every link in this file is built the same way: the target page name plus
            // URL-encoded, comma-separated arguments, a 6-character checksum appended, and the
            // whole string encrypted with the site key. A link whose checksum does not match will
            // not decode on the target page.
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.Str(1,1,0))+"," + UrlEncode(StringUtil.RTrim(AV153Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // Execution does not stop here; the rest of Load still runs after the redirect is
            // queued.
            context.wjLocDisableFrm = 1;
         }
         // Reads global variables into AV101VariaveisGlobais, using mode 2; the company fields
         // below come from this result.
         new pnuc004(context ).execute(  2, ref  AV101VariaveisGlobais) ;
         // The message label starts empty; the refresh handler fills it only when pnuc038 returns
         // text.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         lblTxbhidenevt_Visible = 0;
         AssignProp("", false, lblTxbhidenevt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbhidenevt_Visible), 5, 0), true);
         // Drops the Bread entry from the web session each time the page loads.
         AV102WebSession.Remove("Bread");
         AV28EmpCodigo = AV101VariaveisGlobais.gxTpr_Codigoempresa;
         AssignAttri("", false, "AV28EmpCodigo", StringUtil.LTrimStr( (decimal)(AV28EmpCodigo), 10, 0));
         AV29EmpRuc = AV101VariaveisGlobais.gxTpr_Rucempresa;
         AssignAttri("", false, "AV29EmpRuc", AV29EmpRuc);
         // S112 runs before the date defaults are chosen, so anything it sets in the date or
         // filter variables is taken into account by the check below.
         S112 ();
         if (returnInSub) return;
         // Both dates are set to today only when both are still unset (DateTime.MinValue) and
         // either no FENMEROFiltros value is stored in the session or AV81isFiltroData is true. If
         // either date already has a value, both are left unchanged.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV102WebSession.Get("FENMEROFiltros"))) || AV81isFiltroData ) && ( DateTime.MinValue == AV24DataIni ) && ( DateTime.MinValue == AV23DataFim ) )
         {
            AV24DataIni = Gx_date;
            AssignAttri("", false, "AV24DataIni", context.localUtil.Format(AV24DataIni, "99/99/99"));
            AV23DataFim = Gx_date;
            AssignAttri("", false, "AV23DataFim", context.localUtil.Format(AV23DataFim, "99/99/99"));
         }
         // S122 runs after the dates are settled, and before the page size is fixed.
         S122 ();
         if (returnInSub) return;
         // Rows per page. E619J2 and E119J2 copy this value into subGrid1_Rows, so changing it
         // here changes the grid's page size.
         AV86Mostrando2 = 20;
         AssignAttri("", false, "AV86Mostrando2", StringUtil.LTrimStr( (decimal)(AV86Mostrando2), 3, 0));
      }

      /// <summary>
      /// Per-row load event. It is called once for each record sent to the grid and reads the
      /// current record's A-prefixed attributes. It sets the row colours, builds two encrypted
      /// links from the record's keys, picks the action buttons and the status text, sends the row
      /// and advances GRID1_nCurrentRecord.
      /// </summary>
      private void E609J2( )
      {
         // Rows whose WebCFEProcesamiento is 2 are shaded light grey (245,245,245); all other rows
         // are white. The same colour is applied to every visible column so the whole row is
         // shaded.
         if ( A1057WebCFEProcesamiento == 2 )
         {
            AV21Cor = (int)(GXUtil.RGB(245, 245, 245));
         }
         else
         {
            AV21Cor = (int)(GXUtil.RGB(255, 255, 255));
         }
         edtavCfestatusgrid_Backcolor = (int)(AV21Cor);
         edtWebCFENumero_Backcolor = (int)(AV21Cor);
         edtWebCFESerie_Backcolor = (int)(AV21Cor);
         edtavCfetipogrid_Backcolor = (int)(AV21Cor);
         edtWebCFERcpRazSocial_Backcolor = (int)(AV21Cor);
         edtWebCFEFchEmision_Backcolor = (int)(AV21Cor);
         edtWebCFETotMntPagar_Backcolor = (int)(AV21Cor);
         edtavAcoes_Backcolor = (int)(AV21Cor);
         // The print link carries a JSON-serialized key object: company code, table name "web1",
         // and the RUC, type, series and number of the document.
         AV122SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV122SDTChavesTabela.gxTpr_Empcodigo = A1032WebEmpCodigo;
         // The SDT is pushed to the AJAX response before its remaining fields are set; the link
         // below uses the fully filled object through ToJSonString.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV122SDTChavesTabela", AV122SDTChavesTabela);
         AV122SDTChavesTabela.gxTpr_Tabela = "web1";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV122SDTChavesTabela", AV122SDTChavesTabela);
         AV122SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webempruc = A1027WebEmpRuc;
         AV122SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfetipo = A1029WebCFETipo;
         AV122SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfeserie = A1030WebCFESerie;
         AV122SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfenumero = A1031WebCFENumero;
         GXKey = Crypto.GetSiteKey( );
         // Link to renvivel016 with the JSON keys as its only argument; it is used as the Print
         // target.
         GXEncryptionTmp = "renvivel016.aspx"+UrlEncode(StringUtil.RTrim(AV122SDTChavesTabela.ToJSonString(false, true)));
         AV83LinkPDF = formatLink("renvivel016.aspx") + "?" + Encrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         GXKey = Crypto.GetSiteKey( );
         // Link to renvivel022 with four positional arguments: company code, document type, series
         // and number, in that order. The target page reads them by position.
         GXEncryptionTmp = "renvivel022.aspx"+UrlEncode(StringUtil.LTrimStr(A1032WebEmpCodigo,10,0))+"," + UrlEncode(StringUtil.LTrimStr(A1029WebCFETipo,4,0))+"," + UrlEncode(StringUtil.RTrim(A1030WebCFESerie))+"," + UrlEncode(StringUtil.LTrimStr(A1031WebCFENumero,10,0));
         AV84LinkXML = formatLink("renvivel022.aspx") + "?" + Encrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // Button choice by WebCFEEstado. States 3 and 8 get the statusRejeitado class and both
         // buttons inactive. State 5 gets statusConfirmado and live links. States 2 and 4 get no
         // class and live links. State 6 gets statusInativo and inactive buttons. Any other state
         // gets no class and inactive buttons.
         if ( ( A1036WebCFEEstado == 3 ) || ( A1036WebCFEEstado == 8 ) )
         {
            edtavCfestatusgrid_Columnclass = "a statusRejeitado";
            // An inactive button points to javascript:void(0) and carries the extra inactive
            // class, so it shows a tooltip but goes nowhere.
            AV9btnImprimirHTML = "<a class=\"ico ico-print icon-link-sm inactive bcontexto bcontexto-left\" href=\"javascript:void(0);\"><span style=\"width:130px;\">Imprimir Documento no disponible</span></a>";
            AV8btnExportarHTML = "<a class=\"ico ico-download icon-link-sm inactive bcontexto bcontexto-left\" href=\"javascript:void(0);\"><span style=\"width:130px;\">Exportar Documento no disponible</span></a>";
         }
         else
         {
            if ( A1036WebCFEEstado == 5 )
            {
               edtavCfestatusgrid_Columnclass = "a statusConfirmado";
               // Print opens in a new tab (target _blank), while Export opens in the same window.
               AV9btnImprimirHTML = "<a class=\"ico ico-print icon-link-sm bcontexto bcontexto-left\" href=\""+AV83LinkPDF+"\" target=\"_blank\"><span style=\"width:130px;\">Imprimir Documento</span></a>";
               AV8btnExportarHTML = "<a class=\"ico ico-download icon-link-sm bcontexto bcontexto-left\" href=\""+AV84LinkXML+"\"><span style=\"width:130px;\">Exportar Documento</span></a>";
            }
            else
            {
               if ( ( A1036WebCFEEstado == 4 ) || ( A1036WebCFEEstado == 2 ) )
               {
                  edtavCfestatusgrid_Columnclass = "";
                  AV9btnImprimirHTML = "<a class=\"ico ico-print icon-link-sm bcontexto bcontexto-left\" href=\""+AV83LinkPDF+"\" target=\"_blank\"><span style=\"width:130px;\">Imprimir Documento</span></a>";
                  AV8btnExportarHTML = "<a class=\"ico ico-download icon-link-sm bcontexto bcontexto-left\" href=\""+AV84LinkXML+"\"><span style=\"width:130px;\">Exportar Documento</span></a>";
               }
               else
               {
                  if ( A1036WebCFEEstado == 6 )
                  {
                     edtavCfestatusgrid_Columnclass = "a statusInativo";
                     AV9btnImprimirHTML = "<a class=\"ico ico-print icon-link-sm inactive bcontexto bcontexto-left\" href=\"javascript:void(0);\"><span style=\"width:130px;\">Imprimir documento no disponible</span></a>";
                     AV8btnExportarHTML = "<a class=\"ico ico-download icon-link-sm inactive bcontexto bcontexto-left\" href=\"javascript:void(0);\"><span style=\"width:130px;\">Exportar documento no disponible</span></a>";
                  }
                  else
                  {
                     edtavCfestatusgrid_Columnclass = "";
                     AV9btnImprimirHTML = "<a class=\"ico ico-print icon-link-sm inactive bcontexto bcontexto-left\" href=\"javascript:void(0);\"><span style=\"width:130px;\">Imprimir documento no disponible</span></a>";
                     AV8btnExportarHTML = "<a class=\"ico ico-download icon-link-sm inactive bcontexto bcontexto-left\" href=\"javascript:void(0);\"><span style=\"width:130px;\">Exportar documento no disponible</span></a>";
                  }
               }
            }
         }
         // pnuc011 checks the document type. When it reports true, Print is turned off whatever
         // the state decided above, while Export keeps its earlier setting.
         new pnuc011(context ).execute(  A1029WebCFETipo, out  AV80isContingencia) ;
         if ( AV80isContingencia )
         {
            AV9btnImprimirHTML = "<a class=\"ico ico-print icon-link-sm inactive bcontexto bcontexto-left\" href=\"javascript:void(0);\"><span style=\"width:130px;\">Imprimir documento no disponible</span></a>";
         }
         // The Actions column is the Print HTML followed by the Export HTML, with no separator
         // between them.
         AV6Acoes = AV9btnImprimirHTML+AV8btnExportarHTML;
         // Default texts come from the domain descriptions. For states 1–6 and 9 the status text
         // below is replaced by an HTML block; other states, such as 8, keep the plain
         // description.
         AV19CFETipoGrid = (String)(gxdomaintpcomprovante.getDescription(context,A1029WebCFETipo));
         AV17CFEStatusGrid = (String)(gxdomainstatuscfe.getDescription(context,A1036WebCFEEstado));
         if ( A1036WebCFEEstado == 1 )
         {
            // Each replaced status is a bcontexto div with two spans: a fixed explanation, then
            // the domain description for the same state.
            AV17CFEStatusGrid = "";
            AV17CFEStatusGrid += "<div class=\"bcontexto\">";
            AV17CFEStatusGrid += "\t<span>Importado en la base de datos</span>";
            AV17CFEStatusGrid += "\t<span>"+gxdomainstatuscfe.getDescription(context,A1036WebCFEEstado)+"</span>";
            AV17CFEStatusGrid += "</div>";
         }
         else
         {
            if ( A1036WebCFEEstado == 2 )
            {
               AV17CFEStatusGrid = "";
               AV17CFEStatusGrid += "<div class=\"bcontexto\">";
               AV17CFEStatusGrid += "\t<span>Firmado, no enviado para DGI</span>";
               AV17CFEStatusGrid += "\t<span>"+gxdomainstatuscfe.getDescription(context,A1036WebCFEEstado)+"</span>";
               AV17CFEStatusGrid += "</div>";
            }
            else
            {
               if ( A1036WebCFEEstado == 3 )
               {
                  AV17CFEStatusGrid = "";
                  AV17CFEStatusGrid += "<div class=\"bcontexto\">";
                  AV17CFEStatusGrid += "\t<span>Rechazado por DorraVia</span>";
                  AV17CFEStatusGrid += "\t<span>"+gxdomainstatuscfe.getDescription(context,A1036WebCFEEstado)+"</span>";
                  AV17CFEStatusGrid += "</div>";
               }
               else
               {
                  if ( A1036WebCFEEstado == 4 )
                  {
                     AV17CFEStatusGrid = "";
                     AV17CFEStatusGrid += "<div class=\"bcontexto\">";
                     AV17CFEStatusGrid += "\t<span>Enviado para DGI, esperando respuesta</span>";
                     AV17CFEStatusGrid += "\t<span>"+gxdomainstatuscfe.getDescription(context,A1036WebCFEEstado)+"</span>";
                     AV17CFEStatusGrid += "</div>";
                  }
                  else
                  {
                     if ( A1036WebCFEEstado == 5 )
                     {
                        AV17CFEStatusGrid = "";
                        AV17CFEStatusGrid += "<div class=\"bcontexto\">";
                        AV17CFEStatusGrid += "\t<span>Autorizado por DGI</span>";
                        AV17CFEStatusGrid += "\t<span>"+gxdomainstatuscfe.getDescription(context,A1036WebCFEEstado)+"</span>";
                        AV17CFEStatusGrid += "</div>";
                     }
                     else
                     {
                        if ( A1036WebCFEEstado == 6 )
                        {
                           AV17CFEStatusGrid = "";
                           AV17CFEStatusGrid += "<div class=\"bcontexto\">";
                           AV17CFEStatusGrid += "\t<span>Anulado</span>";
                           AV17CFEStatusGrid += "\t<span>"+gxdomainstatuscfe.getDescription(context,A1036WebCFEEstado)+"</span>";
                           AV17CFEStatusGrid += "</div>";
                        }
                        else
                        {
                           if ( A1036WebCFEEstado == 9 )
                           {
                              AV17CFEStatusGrid = "";
                              AV17CFEStatusGrid += "<div class=\"bcontexto\">";
                              AV17CFEStatusGrid += "\t<span>En digitación, es posible emitir o anular el comprobante</span>";
                              AV17CFEStatusGrid += "\t<span>"+gxdomainstatuscfe.getDescription(context,A1036WebCFEEstado)+"</span>";
                              AV17CFEStatusGrid += "</div>";
                           }
                        }
                     }
                  }
               }
            }
         }
         // The row is sent first, then its security tokens; the current-record counter is advanced
         // only after both.
         sendrow_4032( ) ;
         /* Send security tokens */
         sendsecurityrow_4032( ) ;
         GRID1_nCurrentRecord = (int)((GRID1_nCurrentRecord+1));
      }

      /// <summary>
      /// Refresh event. The gx_refresh_fired flag limits it to one run while the flag stays true;
      /// any later call returns at once. It loads the message, applies the page size, runs S132 and
      /// S142, then rebuilds the paging controls from the grid's page count and current page.
      /// </summary>
      protected void E619J2( )
      {
         /* Gx_refresh_Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Function start of Mensagem */
         /* Start Routine */
         GXt_char3 = AV7auxHTML;
         // pnuc038 is called with code "8" and returns HTML through GXt_char3. The label keeps its
         // earlier caption when the result is blank.
         new pnuc038(context ).execute( "8", out  GXt_char3) ;
         AV7auxHTML = GXt_char3;
         /* End function Mensagem */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7auxHTML)) )
         {
            lblTxtmensagem_Caption = AV7auxHTML;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // The page size must be set before S132 and S142 and before the page-count calls below,
         // because the page count depends on rows per page.
         subGrid1_Rows = AV86Mostrando2;
         S132 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
         ((GXWebListControl)cmbavPagatual).removeAllItems();
         // The page selector is emptied first and then refilled, so it never holds items left over
         // from an earlier refresh.
         AV99TotalPaginas = (short)(subGrid1_fnc_Pagecount());
         AssignAttri("", false, "AV99TotalPaginas", StringUtil.LTrimStr( (decimal)(AV99TotalPaginas), 4, 0));
         // With no pages, the selector is disabled and holds a single "0" item, and both the total
         // and the current page are set to 0.
         if ( subGrid1_fnc_Pagecount() == 0 )
         {
            ((GXWebControl)cmbavPagatual).Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(((GXWebControl)cmbavPagatual).Enabled), 5, 0), true);
            ((GXWebListControl)cmbavPagatual).addItem("0", "0", 0);
            AV99TotalPaginas = 0;
            AssignAttri("", false, "AV99TotalPaginas", StringUtil.LTrimStr( (decimal)(AV99TotalPaginas), 4, 0));
            AV92PagAtual = 0;
            AssignAttri("", false, "AV92PagAtual", StringUtil.LTrimStr( (decimal)(AV92PagAtual), 4, 0));
         }
         else if ( subGrid1_fnc_Pagecount() == 1 )
         {
            ((GXWebControl)cmbavPagatual).Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(((GXWebControl)cmbavPagatual).Enabled), 5, 0), true);
            ((GXWebListControl)cmbavPagatual).addItem("1", "1", 0);
            AV92PagAtual = 1;
            AssignAttri("", false, "AV92PagAtual", StringUtil.LTrimStr( (decimal)(AV92PagAtual), 4, 0));
            AV99TotalPaginas = 1;
            AssignAttri("", false, "AV99TotalPaginas", StringUtil.LTrimStr( (decimal)(AV99TotalPaginas), 4, 0));
         }
         else
         {
            ((GXWebControl)cmbavPagatual).Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(((GXWebControl)cmbavPagatual).Enabled), 5, 0), true);
            // With several pages, the selector lists a window of up to 11 pages, from the current
            // page minus 5 to the current page plus 5, dropping numbers below 1 or above the page
            // count. Example: current page 3 of 12 gives items 1 to 8; current page 10 of 12 gives
            // 5 to 12.
            AV79i = (short)(subGrid1_fnc_Currentpage()-5);
            while ( AV79i <= subGrid1_fnc_Currentpage()+5 )
            {
               if ( AV79i > 0 && AV79i <= subGrid1_fnc_Pagecount() )
               {
                  ((GXWebListControl)cmbavPagatual).addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV79i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV79i), 4, 0)), 0);
               }
               AV79i = (short)(AV79i+1);
            }
            AV92PagAtual = (short)(subGrid1_fnc_Currentpage());
            AssignAttri("", false, "AV92PagAtual", StringUtil.LTrimStr( (decimal)(AV92PagAtual), 4, 0));
         }
         // The total record count is kept as trimmed text, up to 10 digits.
         AV100TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrid1_fnc_Recordcount()), 10, 0));
         AssignAttri("", false, "AV100TotalRegistors", AV100TotalRegistors);
         // Navigation buttons. On page 1, First and Previous are disabled, and Next and Last are
         // enabled only when there is more than one page. On the last page (other than page 1),
         // only First and Previous are enabled. Anywhere else, all four are enabled. Each button
         // gets both a CSS class and an Enabled value so that its look and its behaviour agree.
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
         else
         {
            if ( subGrid1_fnc_Currentpage() == subGrid1_fnc_Pagecount() )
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
         }
      }

      /// <summary>
      /// Goes back to the first page and resets the page size from AV86Mostrando2 before asking for
      /// an AJAX refresh.
      /// </summary>
      protected void E119J2( )
      {
         /* 'Exbtnprimeiro' Routine */
         subgrid1_firstpage( ) ;
         subGrid1_Rows = AV86Mostrando2;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Jumps to the page picked in the selector; no explicit refresh is requested here.
      /// </summary>
      protected void E129J2( )
      {
         /* Pagatual_Click Routine */
         subgrid1_gotopage( AV92PagAtual) ;
      }

      /// <summary>
      /// First, Previous, Next and Last each move the grid and then request an AJAX refresh so that
      /// E619J2 rebuilds the paging controls.
      /// </summary>
      protected void E139J2( )
      {
         /* 'btnPrimeiro' Routine */
         subgrid1_firstpage( ) ;
         context.DoAjaxRefresh();
      }

      protected void E149J2( )
      {
         /* 'btnAnterior' Routine */
         subgrid1_previouspage( ) ;
         context.DoAjaxRefresh();
      }

      protected void E159J2( )
      {
         /* 'btnProximo' Routine */
         subgrid1_nextpage( ) ;
         context.DoAjaxRefresh();
      }

      protected void E169J2( )
      {
         /* 'btnUltimo' Routine */
         subgrid1_lastpage( ) ;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Applying filters, either from the button or when the start or end date changes, is done by
      /// S152. These three handlers differ only in which event triggers them.
      /// </summary>
      protected void E179J2( )
      {
         /* 'DoAplicarFiltros' Routine */
         S152 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      protected void E629J2( )
      {
         /* Dtinicioaplicar_Onchange_Routine */
         S152 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      protected void E639J2( )
      {
         /* Dtfimaplicar_Onchange_Routine */
         S152 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Quick date ranges all end today. This one also starts today; the next three start 7, 14
      /// and 21 days before today (for example, today minus 7). Each one then calls S162.
      /// </summary>
      protected void E189J2( )
      {
         AV24DataIni = Gx_date;
         AssignAttri("", false, "AV24DataIni", context.localUtil.Format(AV24DataIni, "99/99/99"));
         AV23DataFim = Gx_date;
         AssignAttri("", false, "AV23DataFim", context.localUtil.Format(AV23DataFim, "99/99/99"));
         S162 ();
         if (returnInSub) return;
      }

      protected void E199J2( )
      {
         AV24DataIni = DateTimeUtil.DAdd( Gx_date, -7);
         AssignAttri("", false, "AV24DataIni", context.localUtil.Format(AV24DataIni, "99/99/99"));
         AV23DataFim = Gx_date;
         AssignAttri("", false, "AV23DataFim", context.localUtil.Format(AV23DataFim, "99/99/99"));
         S162 ();
         if (returnInSub) return;
      }

      protected void E209J2( )
      {
         AV24DataIni = DateTimeUtil.DAdd( Gx_date, -14);
         AssignAttri("", false, "AV24DataIni", context.localUtil.Format(AV24DataIni, "99/99/99"));
         AV23DataFim = Gx_date;
         AssignAttri("", false, "AV23DataFim", context.localUtil.Format(AV23DataFim, "99/99/99"));
         S162 ();
         if (returnInSub) return;
      }

      protected void E219J2( )
      {
         AV24DataIni = DateTimeUtil.DAdd( Gx_date, -21);
         AssignAttri("", false, "AV24DataIni", context.localUtil.Format(AV24DataIni, "99/99/99"));
         AV23DataFim = Gx_date;
         AssignAttri("", false, "AV23DataFim", context.localUtil.Format(AV23DataFim, "99/99/99"));
         S162 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Each of the following handlers clears one filter, setting a status filter to 0 or the
      /// interaction flag to false, and then calls S162. The other filters are left as they are.
      /// </summary>
      protected void E229J2( )
      {
         AV31filtro_StatusCFE1 = 0;
         AssignAttri("", false, "AV31filtro_StatusCFE1", StringUtil.Str( (decimal)(AV31filtro_StatusCFE1), 1, 0));
         S162 ();
         if (returnInSub) return;
      }

      protected void E239J2( )
      {
         AV32filtro_StatusCFE2 = 0;
         AssignAttri("", false, "AV32filtro_StatusCFE2", StringUtil.Str( (decimal)(AV32filtro_StatusCFE2), 1, 0));
         S162 ();
         if (returnInSub) return;
      }

      protected void E249J2( )
      {
         AV33filtro_StatusCFE3 = 0;
         AssignAttri("", false, "AV33filtro_StatusCFE3", StringUtil.Str( (decimal)(AV33filtro_StatusCFE3), 1, 0));
         S162 ();
         if (returnInSub) return;
      }

      protected void E259J2( )
      {
         AV34filtro_StatusCFE4 = 0;
         AssignAttri("", false, "AV34filtro_StatusCFE4", StringUtil.Str( (decimal)(AV34filtro_StatusCFE4), 1, 0));
         S162 ();
         if (returnInSub) return;
      }

      protected void E269J2( )
      {
         AV35filtro_StatusCFE5 = 0;
         AssignAttri("", false, "AV35filtro_StatusCFE5", StringUtil.Str( (decimal)(AV35filtro_StatusCFE5), 1, 0));
         S162 ();
         if (returnInSub) return;
      }

      protected void E279J2( )
      {
         AV36filtro_StatusCFE6 = 0;
         AssignAttri("", false, "AV36filtro_StatusCFE6", StringUtil.Str( (decimal)(AV36filtro_StatusCFE6), 1, 0));
         S162 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// This handler clears the boolean AV128Filtro_NecessitaInteracao instead of a numeric status
      /// filter.
      /// </summary>
      protected void E289J2( )
      {
         AV128Filtro_NecessitaInteracao = false;
         AssignAttri("", false, "AV128Filtro_NecessitaInteracao", AV128Filtro_NecessitaInteracao);
         S162 ();
         if (returnInSub) return;
      }

      protected void E299J2( )
      {
         AV39filtro_StatusCFE9 = 0;
         AssignAttri("", false, "AV39filtro_StatusCFE9", StringUtil.Str( (decimal)(AV39filtro_StatusCFE9), 1, 0));
         S162 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The two acknowledgement filters are written to the client with LTrimStr width 2, while the
      /// status filters above use width 1.
      /// </summary>
      protected void E309J2( )
      {
         AV123filtro_StatusAcuseEnviado = 0;
         AssignAttri("", false, "AV123filtro_StatusAcuseEnviado", StringUtil.LTrimStr( (decimal)(AV123filtro_StatusAcuseEnviado), 2, 0));
         S162 ();
         if (returnInSub) return;
      }

      protected void E319J2( )
      {
         AV124filtro_StatusAcuseRecebidoPorReceptor = 0;
         AssignAttri("", false, "AV124filtro_StatusAcuseRecebidoPorReceptor", StringUtil.LTrimStr( (decimal)(AV124filtro_StatusAcuseRecebidoPorReceptor), 2, 0));
         S162 ();
         if (returnInSub) return;
      }

   }
}
