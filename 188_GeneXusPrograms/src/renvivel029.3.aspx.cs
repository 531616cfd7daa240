/*
 * Renders the closing part of a GeneXus web form and gets the page ready to run events.
 * wb_table2_445_6J2e writes a row of buttons, two labels and the currency code and exchange-rate
 * fields, then closes the Grid1 container when the grid end marker holds 299. START6J2 resets the
 * render flags, adds page meta data, clears the context's return state and calls STRUP6J0. WS6J2
 * runs START6J2 and then EVT6J2, so that state is reset before events are dispatched. The methods
 * share TempTags, ClassString, StyleString and the wb* flags as fields, so each control sets them
 * again before it is written.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class renvivel029 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the button table when wbgen is true, then always checks whether grid 299 must be
      /// closed and sets wbLoad. Because of this, a call with wbgen false still closes the grid.
      /// </summary>
      protected void wb_table2_445_6J2e( bool wbgen )
      {
         // Only the controls depend on wbgen. The grid-closing step after this block runs on every
         // call.
         if ( wbgen )
         {
            // Each control gets its own focus number, from 464 up to 485, in the onfocus handler.
            // Each button's click script first calls gx.evt.setGridEvt(299,null), which tags the
            // event with grid 299 before the named event string is raised.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 464,'',false,'',0)\"";
            // ClassString and StyleString are shared fields that the previous control may have
            // changed, so they are set again before every button.
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttValidaitem_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "VALIDAITEM", bttValidaitem_Jsonclick, 5, "VALIDAITEM", "", StyleString, ClassString, bttValidaitem_Visible, 1, "standard", "'',false,'E\\'VALIDAITEM\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            // Same pattern as the button before it. Only the focus number (465), the control name
            // and the event name in the client string change.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 465,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttCfeitequantidade_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "CFEITEQUANTIDADE", bttCfeitequantidade_Jsonclick, 5, "CFEITEQUANTIDADE", "", StyleString, ClassString, bttCfeitequantidade_Visible, 1, "standard", "'',false,'E\\'CFEITEQUANTIDADE\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 466,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttCfeitevalunitario_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "CFEITEVALUNITARIO", bttCfeitevalunitario_Jsonclick, 5, "CFEITEVALUNITARIO", "", StyleString, ClassString, bttCfeitevalunitario_Visible, 1, "standard", "'',false,'E\\'CFEITEVALUNITARIO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            // Button with focus number 467. Its event name matches its caption, as with the other
            // buttons that use the E'...' form.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 467,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttCfeitepercdesconto_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "CFEITEPERCDESCONTO", bttCfeitepercdesconto_Jsonclick, 5, "CFEITEPERCDESCONTO", "", StyleString, ClassString, bttCfeitepercdesconto_Visible, 1, "standard", "'',false,'E\\'CFEITEPERCDESCONTO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 468,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttCfeitevaldesconto_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "CFEITEVALDESCONTO", bttCfeitevaldesconto_Jsonclick, 5, "CFEITEVALDESCONTO", "", StyleString, ClassString, bttCfeitevaldesconto_Visible, 1, "standard", "'',false,'E\\'CFEITEVALDESCONTO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 469,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttCfeitepercadicional_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "CFEITEPERCADICIONAL", bttCfeitepercadicional_Jsonclick, 5, "CFEITEPERCADICIONAL", "", StyleString, ClassString, bttCfeitepercadicional_Visible, 1, "standard", "'',false,'E\\'CFEITEPERCADICIONAL\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 470,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttCfeitevaladicional_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "CFEITEVALADICIONAL", bttCfeitevaladicional_Jsonclick, 5, "CFEITEVALADICIONAL", "", StyleString, ClassString, bttCfeitevaladicional_Visible, 1, "standard", "'',false,'E\\'CFEITEVALADICIONAL\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            // Button with focus number 471, written with the same class and style reset as the
            // buttons around it.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 471,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttCfeiteimesi_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "CFEITEIMESI", bttCfeiteimesi_Jsonclick, 5, "CFEITEIMESI", "", StyleString, ClassString, bttCfeiteimesi_Visible, 1, "standard", "'',false,'E\\'CFEITEIMESI\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 472,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttCfemndrazsocial_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "CFEMNDRAZSOCIAL", bttCfemndrazsocial_Jsonclick, 5, "CFEMNDRAZSOCIAL", "", StyleString, ClassString, bttCfemndrazsocial_Visible, 1, "standard", "'',false,'E\\'CFEMNDRAZSOCIAL\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 473,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttCfercprazsocial_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "CFERCPRAZSOCIAL", bttCfercprazsocial_Jsonclick, 5, "CFERCPRAZSOCIAL", "", StyleString, ClassString, bttCfercprazsocial_Visible, 1, "standard", "'',false,'E\\'CFERCPRAZSOCIAL\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 474,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttCfeprmrznsoc_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "CFEPRMRZNSOC", bttCfeprmrznsoc_Jsonclick, 5, "CFEPRMRZNSOC", "", StyleString, ClassString, bttCfeprmrznsoc_Visible, 1, "standard", "'',false,'E\\'CFEPRMRZNSOC\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            // Unlike the other buttons, this one passes 7 instead of 5, runs the client-side
            // handler e116j1_client instead of an E'...' server event name, and fixes the button
            // type at 2 instead of using context.GetButtonType().
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 475,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttCfemrcterceiros_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "CFEMRCTERCEIROS", bttCfemrcterceiros_Jsonclick, 7, "CFEMRCTERCEIROS", "", StyleString, ClassString, bttCfemrcterceiros_Visible, 1, "standard", "'',false,'e116j1_client'", TempTags, "", 2, "HLP_RENVIVEL029.htm");
            // After the odd button above, the code goes back to the standard pattern: argument 5,
            // an E'...' event and the context button type.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 476,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttCfesecretoprofesional_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "CFESECRETOPROFESIONAL", bttCfesecretoprofesional_Jsonclick, 5, "CFESECRETOPROFESIONAL", "", StyleString, ClassString, bttCfesecretoprofesional_Visible, 1, "standard", "'',false,'E\\'CFESECRETOPROFESIONAL\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 477,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttCfeexpclaventa_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "CFEEXPCLAVENTA", bttCfeexpclaventa_Jsonclick, 5, "CFEEXPCLAVENTA", "", StyleString, ClassString, bttCfeexpclaventa_Visible, 1, "standard", "'',false,'E\\'CFEEXPCLAVENTA\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            // Last button before the lblJs label. The label's caption comes from lblJs_Caption and
            // its visibility from lblJs_Visible, so both can change at run time.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 478,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttCobranzapropria_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "COBRANZAPROPRIA", bttCobranzapropria_Jsonclick, 5, "COBRANZAPROPRIA", "", StyleString, ClassString, bttCobranzapropria_Visible, 1, "standard", "'',false,'E\\'COBRANZAPROPRIA\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            /* Label */
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblJs_Visible, 1, 1, "HLP_RENVIVEL029.htm");
            // Focus number 479 is skipped here, presumably because it belongs to the lblJs label
            // written just above. The NEXT button takes 480.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 480,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttNext_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "NEXT", bttNext_Jsonclick, 5, "NEXT", "", StyleString, ClassString, bttNext_Visible, 1, "standard", "'',false,'E\\'NEXT\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            /* Label */
            GxWebStd.gx_label_ctrl( context, lblJsmoneda_Internalname, "jsMoneda", "", "", lblJsmoneda_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblJsmoneda_Visible, 1, 0, "HLP_RENVIVEL029.htm");
            // The jsMoneda label written just above has a fixed caption and passes 0 where lblJs
            // passes 1. This button then takes focus number 482.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 482,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttBuscacotacaomoeda_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "BUSCACOTACAOMOEDA", bttBuscacotacaomoeda_Jsonclick, 5, "BUSCACOTACAOMOEDA", "", StyleString, ClassString, bttBuscacotacaomoeda_Visible, 1, "standard", "'',false,'E\\'BUSCACOTACAOMOEDA\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 483,'',false,'"+sGXsfl_299_idx+"',0)\"";
            // The currency code edit is 3 characters wide and shown with RTrim. Its onfocus string
            // carries sGXsfl_299_idx, the current row index of grid 299, which the buttons leave
            // empty.
            GxWebStd.gx_single_line_edit( context, edtavMdacodigo_Internalname, AV311MdaCodigo, StringUtil.RTrim( context.localUtil.Format( AV311MdaCodigo, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,483);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavMdacodigo_Jsonclick, 0, "Attribute", "", "", "", "", edtavMdacodigo_Visible, 1, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_RENVIVEL029.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 484,'',false,'"+sGXsfl_299_idx+"',0)\"";
            // The exchange rate is passed as a raw value through NToC with 18 positions, 6
            // decimals and ',' as the decimal point. It is displayed with the picture
            // ZZZZZZZZZZ9.999999, which has 11 integer positions, the last one always printed, so
            // 0.5 shows as 0.500000 after LTrim. Both onchange and onblur check the input with
            // gx.num.valid_decimal limited to 6 decimals.
            GxWebStd.gx_single_line_edit( context, edtavMdabcucotventa_Internalname, StringUtil.LTrim( StringUtil.NToC( AV309MdaBCUCotVenta, 18, 6, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV309MdaBCUCotVenta, "ZZZZZZZZZZ9.999999")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','6');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','6');;gx.evt.onblur(this,484);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavMdabcucotventa_Jsonclick, 0, "Attribute", "", "", "", "", edtavMdabcucotventa_Visible, 1, 0, "text", "", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL029.htm");
            // The FOCUSOUTCOTACAO button comes right after the rate edit and takes the next focus
            // number, 485.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 485,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button child */
            GxWebStd.gx_button_ctrl( context, bttBtnfocusoutcotacao_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(299), 3, 0)+",null);", "FOCUSOUTCOTACAO", bttBtnfocusoutcotacao_Jsonclick, 5, "FOCUSOUTCOTACAO", "", StyleString, ClassString, bttBtnfocusoutcotacao_Visible, 1, "standard", "'',false,'E\\'FOCUSOUTCOTACAO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
         }
         // wbEnd holds 299 only once grid 299 has finished rendering. Setting it back to 0 inside
         // the branch stops the closing markup from being written twice.
         if ( wbEnd == 299 )
         {
            wbEnd = 0;
            // Grid1 is closed here only in full Ajax mode. Outside that mode this method writes no
            // closing markup for it.
            if ( isFullAjaxMode( ) )
            {
               // When the grid is wrapped (GetWrapped() returns 1), the open table and div are
               // closed directly, and no container data is emitted here.
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  // Saves the current row index of grid 299 into AV322GXV1 before the grid data is
                  // serialized.
                  AV322GXV1 = nGXsfl_299_idx;
                  sStyleString = "";
                  // Writes an empty Grid1ContainerDiv placeholder for the client to fill, and
                  // registers Grid1 in the Ajax response under the name "_Grid1".
                  context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container);
                  // A full page load, neither Ajax nor SPA, also gets the grid definition as
                  // JavaScript source in a hidden field.
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
                  }
                  // Ajax and SPA requests send the grid values through gx_hidden_field. A full
                  // page writes the input tag by hand and puts the value inside single quotes.
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid1ContainerDataV"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // Marks the load as done whichever branch ran above.
         wbLoad = true;
      }

      /// <summary>
      /// Prepares the page before events are dispatched. It resets the render flags, sets meta
      /// data, clears the context's return state and runs STRUP6J0.
      /// </summary>
      protected void START6J2( )
      {
         // All three render flags start at their idle values, so the grid check in
         // wb_table2_445_6J2e cannot act on leftover state.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The generator and description meta items are added only when the request is not an SPA
         // request.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Digitación de CFE", 0) ;
         }
         // Clears the redirect location, the user-return flag and the handled flag before any
         // event code can set them.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // The error flag is cleared before STRUP6J0 runs, so any error it records comes from this
         // request.
         wbErr = false;
         STRUP6J0( ) ;
      }

      /// <summary>
      /// Entry point for the web request. START6J2 must run first so that flags and context state
      /// are reset before EVT6J2 dispatches the submitted event.
      /// </summary>
      protected void WS6J2( )
      {
         START6J2( ) ;
         EVT6J2( ) ;
      }
   }
}
