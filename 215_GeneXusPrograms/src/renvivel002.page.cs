/*
 * Draws a receipt's details page and handles its posted events. START202 resets the per-request
 * flags, and WB200 draws the message list, the title, a strip of tab labels, the tab's web
 * component W0045 in its wrapper, the footer buttons and a few hidden controls. EVT202 reads the
 * posted event name and sends each "E" event to its handler, or sends "W" events to component 45.
 * WE202 refreshes the page and closes the form. The wbLoad flag and the W0045 name connect the
 * drawing to the event step: they decide whether the page is drawn again and whether the component
 * is redrawn as a fresh Ajax piece.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// A receipt's details (Detalles del CFE): the page cycle (START202, WS202, EVT202, WE202) and
   /// the drawing (WB200) that its pieces leave out, worked out from them in the way the built pages
   /// (renvivel014, renvivel028) have them: the controls of init_default_properties in their order,
   /// the tabs' captions as the handlers set them, the events and their handlers as the page's event
   /// metadata (renvivel002_impl) names them, the tab's web component W0045 in its wrapper.
   /// </summary>
   public partial class renvivel002 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Draws only while wbLoad is false, and wbLoad is set true at the end, so a second call in
      /// the same request draws nothing until START202 clears the flag again.
      /// </summary>
      protected void WB200( )
      {
         // For an Ajax request, output is turned off before any control is drawn.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // The headers and the opening form tag are written only when nGXWrapped is 1. WE202
            // writes the closing form tag under the same test, so the two must be changed
            // together.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, divDivconteudoboxmeionota_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem2_Internalname, lblTxtmensagem2_Caption, "", "", lblTxtmensagem2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            // The title label sits in its own div with the class chamada_pag, nested inside the
            // outer content div that opened just above.
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitle_Internalname, lblTxttitle_Caption, "", "", lblTxttitle_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The left column holds the tab strip and, after the strip's div closes, the
            // status-actions label. The left column's div closes only after that label.
            GxWebStd.gx_div_start( context, divLad_esq_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divDivabasdetalhes_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Each tab label posts an event string shaped as E'NAME'. and EVT202 takes the text
            // between the E and the trailing dot, here 'CAPA', as the event name. A label whose
            // name matches no branch there is still marked handled, but no handler runs.
            GxWebStd.gx_label_ctrl( context, lblTxbgeral_Internalname, lblTxbgeral_Caption, "", "", lblTxbgeral_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'CAPA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbemissor_Internalname, lblTxbemissor_Caption, "", "", lblTxbemissor_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EMISOR\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbrecebedor_Internalname, lblTxbrecebedor_Caption, "", "", lblTxbrecebedor_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'RECEPTOR\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            // This is the only tab whose visibility comes from a field
            // (lblTxbproprietario_Visible) and not from a fixed 1, so the owner tab can be hidden
            // while the other tabs stay visible.
            GxWebStd.gx_label_ctrl( context, lblTxbproprietario_Internalname, lblTxbproprietario_Caption, "", "", lblTxbproprietario_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'PROP MERCADORIA\\'."+"'", "", "TextBlock", 5, "", lblTxbproprietario_Visible, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbtotais_Internalname, lblTxbtotais_Caption, "", "", lblTxbtotais_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'TOTALES\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbretenciones_Internalname, lblTxbretenciones_Caption, "", "", lblTxbretenciones_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'RETPER\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbitens_Internalname, lblTxbitens_Caption, "", "", lblTxbitens_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbsubtotais_Internalname, lblTxbsubtotais_Caption, "", "", lblTxbsubtotais_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'SUBTOT\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbdescontos_Internalname, lblTxbdescontos_Caption, "", "", lblTxbdescontos_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'DESCONTO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbrecargos_Internalname, lblTxbrecargos_Caption, "", "", lblTxbrecargos_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'RECARGOS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbmeiopago_Internalname, lblTxbmeiopago_Caption, "", "", lblTxbmeiopago_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'MEDPAG\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbreferencias_Internalname, lblTxbreferencias_Caption, "", "", lblTxbreferencias_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'REFERENCIAS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbcompfiscal_Internalname, lblTxbcompfiscal_Caption, "", "", lblTxbcompfiscal_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'COMPLEMENTOFISCAL\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbadenda_Internalname, lblTxbadenda_Caption, "", "", lblTxbadenda_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ADENDA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbcodbarras_Internalname, lblTxbcodbarras_Caption, "", "", lblTxbcodbarras_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'CODIGOBARRAS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbretornos_Internalname, lblTxbretornos_Caption, "", "", lblTxbretornos_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'RETORNOS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbrepositorio_Internalname, lblTxbrepositorio_Caption, "", "", lblTxbrepositorio_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'REPOSITORIO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The caption of this label is drawn as it stands, and it has no event string of its
            // own.
            GxWebStd.gx_label_ctrl( context, lblTxtacoesstatushtml_Internalname, lblTxtacoesstatushtml_Caption, "", "", lblTxtacoesstatushtml_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivdadosdetalhesnota_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            /* WebComponent */
            GxWebStd.gx_hidden_field( context, "W0045"+"", StringUtil.RTrim( WebComp_Webcomp1_Component));
            // The hidden field W0045, written just above, carries the current component name. On a
            // "W" post, EVT202 reads it back as OldWebcomp1. The wrapper id gxHTMLWrpW0045 is the
            // target that the Ajax start command names.
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+"gxHTMLWrpW0045"+""+"\""+"") ;
            context.WriteHtmlText( ">") ;
            // When the component name is empty, only the empty wrapper div is drawn.
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               // The names are compared in lower case. When they differ, the component's output is
               // framed by the Ajax start and end commands for its wrapper. When they are equal,
               // it is drawn without that frame. Both tests use the same comparison, so the start
               // and end commands always come in pairs.
               if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0045"+"");
               }
               WebComp_Webcomp1.componentdraw();
               if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The footer div holds the Back button and a fixed TxbTopo label, then closes. The
            // controls after it are drawn inside the div that is still open.
            GxWebStd.gx_div_start( context, divDivbtnrodape_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // The Back button posts 'VOLTAR', which EVT202 sends to E41202.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", "", "", 1, 1, "standard", "'',false,'E\\'VOLTAR\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "TxbTopo", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The refresh label posts 'ATUALIZAR', which EVT202 sends to E30202.
            GxWebStd.gx_label_ctrl( context, lblTxtatualizar_Internalname, lblTxtatualizar_Caption, "", "", lblTxtatualizar_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ATUALIZAR\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 0, "HLP_RENVIVEL002.htm");
            // The status value is written as a number of at most two digits and then trimmed. For
            // example, AV23CFEStatus of 5 gives Str " 5", which becomes "5" after Trim. The
            // combo's visibility and enabled state come from the control itself.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfestatus, cmbavCfestatus_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV23CFEStatus), 2, 0)), 1, cmbavCfestatus_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfestatus.Visible, cmbavCfestatus.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL002.htm");
            // AV73TemAcesso_Digitacao is shown as one digit with format "9", so a value of 1 is
            // drawn as "1". Its visibility and enabled state come from their own fields.
            GxWebStd.gx_single_line_edit( context, edtavTemacesso_digitacao_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV73TemAcesso_Digitacao), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV73TemAcesso_Digitacao), "9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTemacesso_digitacao_Jsonclick, 0, "Attribute", "", "", "", "", edtavTemacesso_digitacao_Visible, edtavTemacesso_digitacao_Enabled, 0, "text", "1", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL002.htm");
            // Button1 posts no event name, and its visibility comes from bttButton1_Visible.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Button1", bttButton1_Jsonclick, 0, "Button1", "", "", "", bttButton1_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+""+"'", "", "", context.GetButtonType( ), "HLP_RENVIVEL002.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbscrolltopo_Internalname, lblTxbscrolltopo_Caption, "", "", lblTxbscrolltopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, 0, "HLP_RENVIVEL002.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // wbLoad is set even when the drawing block was skipped, which keeps WB200 to one drawing
         // per request.
         wbLoad = true;
      }

      /// <summary>
      /// Clears the per-request flags before STRUP200. With wbLoad false, WB200 can draw again.
      /// With nUserReturn at 0 and wbErr false, the guard in EVT202 can pass.
      /// </summary>
      protected void START202( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // Sets the page's description meta item to the fixed text "Detalles del CFE".
         Form.Meta.addItem("description", "Detalles del CFE", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP200( ) ;
      }

      /// <summary>
      /// START202 must run before EVT202, because the guard in EVT202 reads the flags that START202
      /// resets.
      /// </summary>
      protected void WS202( )
      {
         START202( ) ;
         EVT202( ) ;
      }

      /// <summary>The page's events, each to its handler as the event metadata names them.</summary>
      protected void EVT202( )
      {
         // Only POST requests are dispatched. Any other method leaves wbHandled as START202 set
         // it.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Dispatch is skipped when a redirect is pending, when nUserReturn is 1, when wbErr is
            // set, or when GxWebError is non-zero.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( GxWebError == 0 ) )
            {
               // The posted _EventName picks the event. The grid and row ids are read from the
               // same post.
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // RFR and LSCR only mark the event handled and run dynload_actions. No
                     // handler is called.
                     if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'CAPA'") == 0 )
                     {
                        // Every named branch runs the same three steps in this order: mark
                        // handled, run dynload_actions, call the handler. A new event needs the
                        // same three steps.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E13202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'EMISOR'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E14202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'RECEPTOR'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E15202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'PROP MERCADORIA'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // The name 'PROP MERCADORIA' contains a space, and the posted text must
                        // match it exactly, quotes included, for E16202 to run.
                        E16202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'TOTALES'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E17202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'RETPER'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E18202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'DETALHES'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E19202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'SUBTOT'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E20202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'DESCONTO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E21202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'RECARGOS'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E22202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'MEDPAG'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E23202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'REFERENCIAS'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E24202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'COMPLEMENTOFISCAL'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E25202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'ADENDA'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E26202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'CODIGOBARRAS'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E27202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'RETORNOS'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E28202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'REPOSITORIO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E29202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'ATUALIZAR'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // This name and the ones after it, up to 'REENVIARACUSEANULACION', are
                        // posted by no control that WB200 draws. Only the posted _EventName
                        // selects them.
                        E30202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'ANULAR'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E31202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'REENVIAREMAIL'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E32202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'RECIBOELECTRONICO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E33202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'DUPLICARCFE'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E34202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'REGERARRECIBO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E35202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'GERARNOTADEBITO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E36202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'GERARNOTACREDITO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E37202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'CAMBIARESTADO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E38202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'REENVIAREEINTERCAMBIO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E39202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'REENVIARACUSEANULACION'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E40202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E41202 ();
                     }
                  }
                  else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                  {
                     /* An event of the tab's component (W0045), to the component posted in W0045. */
                     sEvtType = StringUtil.Left( sEvt, 4);
                     // After the four-character id is cut off, the rest goes unchanged to the
                     // component. For example, "W0045E'X'." becomes the id "0045", read as 45, and
                     // the event "E'X'.".
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                     // Only component 45 is handled. Any other id gets no processing, but it is
                     // still marked handled further down.
                     if ( nCmpId == 45 )
                     {
                        OldWebcomp1 = cgiGet( "W0045");
                        // When the posted name is empty or differs from the current one, a
                        // component is built from the posted name, initialized, renamed, and made
                        // current before it processes the event.
                        if ( ( StringUtil.Len( OldWebcomp1) == 0 ) || ( StringUtil.StrCmp(OldWebcomp1, WebComp_Webcomp1_Component) != 0 ) )
                        {
                           WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
                           WebComp_Webcomp1.ComponentInit();
                           WebComp_Webcomp1.Name = "OldWebcomp1";
                           WebComp_Webcomp1_Component = OldWebcomp1;
                        }
                        // The event is passed to the component only when the current name is not
                        // empty.
                        if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
                        {
                           WebComp_Webcomp1.componentprocess("W0045", "", sEvt);
                        }
                        // The current name ends equal to the posted one. Unless a later step
                        // changes either name, WB200 redraws the component without the Ajax start
                        // and end commands.
                        WebComp_Webcomp1_Component = OldWebcomp1;
                     }
                  }
                  // Any non-empty posted event is marked handled here, including one that matched
                  // no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Nothing more is done when a redirect is already pending.
      /// </summary>
      protected void WE202( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set to true before Refresh runs.
            Rfr0gs = true;
            Refresh( ) ;
            // The redirect test is repeated after Refresh, so a redirect that arises during the
            // refresh skips the closing form tag.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }
   }

}
