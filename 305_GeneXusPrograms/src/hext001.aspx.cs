/*
 * Code-behind for a paged web page titled "Declaración de Proveedores", built on GeneXus's
 * GXDataArea. A request runs PAHE2 once to set up controls, then WSHE2 runs STARTHE2 to reset the
 * render flags and EVTHE2 to decode the posted "_EventName" and dispatch it to E-handler methods.
 * WEHE2 then calls Refresh, which runs RFHE2. RFHE2 fires the Refresh and Load events and renders
 * the Grddados grid, whose rows are numbered by the index pair nGXsfl_35_idx and sGXsfl_35_idx.
 * The wbStart, wbEnd and wbLoad flags carry render progress between these steps, and
 * fix_multi_value_controls keeps the combo-box variables within their lists' valid values.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;

using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class hext001 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the footer block and the normally hidden parameter inputs and action buttons when
      /// wbgen is true. When wbEnd is 35, it then closes or serializes the Grddados grid. wbLoad is
      /// set to true at the end in every case.
      /// </summary>
      protected void wb_table1_2_HE2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            /* Button Control */
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 101,'',false,'',0)\"";
            // Each button sets ClassString and StyleString just before rendering, because the next
            // button reuses the same fields.
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // "Volver" button. The literal 35 is formatted by Str(35, 2, 0) into "35" and ties the
            // click to grid 35; the click raises the ECANCEL. event.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(35), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_HEXT001.htm");
            // Wraps the "Arriba" label in an anchor to #MAINFORM. The anchor is opened here and
            // closed two lines down, so the label renders as a jump to the top of the form.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(0), "HLP_HEXT001.htm");
            context.WriteHtmlText( "</a>") ;
            /* Div Control */
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // Label whose caption and visibility come from lblJs2_Caption and lblJs2_Visible;
            // initialize_formulas sets its visibility to 0.
            GxWebStd.gx_label_ctrl( context, lblJs2_Internalname, lblJs2_Caption, "", "", lblJs2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblJs2_Visible, 1, 0, (short)(1), "HLP_HEXT001.htm");
            /* Button Control */
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 104,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // Posts 'DLTDECPROV', which EVTHE2 maps to E20HE2. Its visibility comes from
            // bttButtondelete_Visible, which initialize_formulas sets to 0.
            GxWebStd.gx_button_ctrl( context, bttButtondelete_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(35), 2, 0)+",null);", "DLTDECPROV", bttButtondelete_Jsonclick, 5, "DLTDECPROV", "", StyleString, ClassString, bttButtondelete_Visible, 1, "standard", "'',false,'E\\'DLTDECPROV\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HEXT001.htm");
            /* Button Control */
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 105,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // Posts 'UPDDECPROV', which EVTHE2 dispatches to E18HE2. initialize_formulas hides
            // this button as well.
            GxWebStd.gx_button_ctrl( context, bttButtonupdate_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(35), 2, 0)+",null);", "UPDDECPROV", bttButtonupdate_Jsonclick, 5, "UPDDECPROV", "", StyleString, ClassString, bttButtonupdate_Visible, 1, "standard", "'',false,'E\\'UPDDECPROV\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HEXT001.htm");
            /* Single line edit */
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 106,'',false,'"+sGXsfl_35_idx+"',0)\"";
            // Numeric input for AV68parSeq, limited to 4 digits with the picture "ZZZ9".
            // gx.num.valid_integer runs on change and blur before the client event fires. For
            // example, the value 7 is sent as "7" and is displayed as "7".
            GxWebStd.gx_single_line_edit( context, edtavParseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV68parSeq), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV68parSeq), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\""+"  onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,106);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavParseq_Jsonclick, 0, "Attribute", "", "", "", "", edtavParseq_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), (bool)(true), "", "end", (bool)(false), "", "HLP_HEXT001.htm");
            /* Button Control */
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 107,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // Posts 'COPDECPROV', which EVTHE2 dispatches to E19HE2. initialize_formulas hides
            // this button.
            GxWebStd.gx_button_ctrl( context, bttButtoncopy_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(35), 2, 0)+",null);", "COPDECPROV", bttButtoncopy_Jsonclick, 5, "COPDECPROV", "", StyleString, ClassString, bttButtoncopy_Visible, 1, "standard", "'',false,'E\\'COPDECPROV\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HEXT001.htm");
            /* Single line edit */
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 108,'',false,'"+sGXsfl_35_idx+"',0)\"";
            // Text input for AV69parRUC, 12 characters wide. The value is right-trimmed, so
            // trailing padding is not sent to the browser.
            GxWebStd.gx_single_line_edit( context, edtavParruc_Internalname, StringUtil.RTrim( AV69parRUC), StringUtil.RTrim( context.localUtil.Format( AV69parRUC, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\""+"  onblur=\""+";gx.evt.onblur(this,108);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavParruc_Jsonclick, 0, "Attribute", "", "", "", "", edtavParruc_Visible, 1, 0, "text", "", 12, "chr", 1, "row", 12, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), (bool)(true), "", "start", (bool)(true), "", "HLP_HEXT001.htm");
            /* Single line edit */
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 109,'',false,'"+sGXsfl_35_idx+"',0)\"";
            // Numeric input for AV70parYear, using the same 4-digit picture and integer validation
            // as the sequence input.
            GxWebStd.gx_single_line_edit( context, edtavParyear_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70parYear), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV70parYear), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\""+"  onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,109);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavParyear_Jsonclick, 0, "Attribute", "", "", "", "", edtavParyear_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), (bool)(true), "Year", "end", (bool)(false), "", "HLP_HEXT001.htm");
            /* ComboBox */
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 110,'',false,'"+sGXsfl_35_idx+"',0)\"";
            // Month combo bound to AV71parMonth. The current value is formatted as a trimmed
            // two-character number; for example, 3 is rendered as "3".
            GxWebStd.gx_combobox_ctrl1( context, cmbavParmonth, cmbavParmonth_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV71parMonth), 2, 0)), 1, cmbavParmonth_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", cmbavParmonth.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\""+"  onblur=\""+";gx.evt.onblur(this,110);\"", "", true, (short)(1), "HLP_HEXT001.htm");
            // CurrentValue is reassigned after rendering so the server-side combo state matches
            // what was written.
            cmbavParmonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV71parMonth), 2, 0));
            // Pushes the combo's full value list to the client as a JavaScript source property.
            AssignProp("", false, cmbavParmonth_Internalname, "Values", (string)(cmbavParmonth.ToJavascriptSource()), true);
         }
         // RFHE2 sets wbEnd to 35 just before calling WBHE0. The value is cleared here so that the
         // grid-closing output below is written only once per render.
         if ( wbEnd == 35 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               // A wrapped grid was already opened as an HTML table, so only its closing tags are
               // needed.
               if ( GrddadosContainer.GetWrapped()==1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  // Otherwise, the grid is serialized instead: an empty placeholder div is
                  // written, and the container is attached to the Ajax response under "_Grddados".
                  context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     // The full grid definition goes into a hidden field only on a plain page
                     // load. Ajax and SPA requests receive the grid data through the assignment
                     // above.
                     GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     // The grid values are always written, but through different paths:
                     // gx_hidden_field for Ajax/SPA requests, and a literal hidden input on full
                     // page loads.
                     GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags, adds the page meta entries and clears the context's redirect
      /// location and event-handled markers. This must run before EVTHE2, because EVTHE2 reads
      /// wbErr and context.nUserReturn, which are reset here.
      /// </summary>
      protected void STARTHE2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The generator meta tag is added only on non-SPA requests and only when the context
            // allows metadata to be exposed.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Declaración de Proveedores", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
         }
         wbErr = false;
         STRUPHE0( ) ;
      }

      /// <summary>
      /// Runs the page start-up and then event dispatch, in that order.
      /// </summary>
      protected void WSHE2( )
      {
         STARTHE2( ) ;
         EVTHE2( ) ;
      }

      /// <summary>
      /// Dispatches posted events only on POST, and only when no redirect is pending, the user
      /// return flag is not 1, and no error is flagged. The first character of "_EventName" selects
      /// the event kind. "M" events are ignored. "E" events ending in "." are page events: for
      /// example, "E'PRIMEIRO'." loses its "E" and then its ".", leaving "'PRIMEIRO'", which runs
      /// E13HE2. Any non-"M" event finally sets wbHandled to 1.
      /// </summary>
      protected void EVTHE2( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( ( StringUtil.Len( sEvt) > 0 ) )
               {
                  // Splits the event name into its first character (the kind) and the remainder.
                  // An empty name never reaches this point, because of the length check above.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E11HE2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12HE2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13HE2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14HE2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E15HE2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E16HE2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'INCLUIR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E17HE2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'UPDDECPROV'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E18HE2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'COPDECPROV'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E19HE2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'DLTDECPROV'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E20HE2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // A grid-row event carries a 4-digit row number after the dot. For
                           // example, "REFRESH.0003" splits into "0003" and "REFRESH.".
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only START, REFRESH, LOAD and ENTER row events are decoded; any other
                           // prefix falls through with no action.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) )
                           {
                              // Converts the row suffix to the row index and then back to its
                              // padded form. For example, "0003" gives 3, which is padded back to
                              // "0003"; the control names of that row are then derived from it.
                              nGXsfl_35_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
                              SubsflControlProps_352( ) ;
                              // Loads the posted cell values of the selected row into the page
                              // variables, so that the handler dispatched below sees that row's
                              // data.
                              AV5Alterar = cgiGet( edtavAlterar_Internalname);
                              AV18Excluir = cgiGet( edtavExcluir_Internalname);
                              AV59Copiar = cgiGet( edtavCopiar_Internalname);
                              AV64BaixarXML = cgiGet( edtavBaixarxml_Internalname);
                              AV38ruc = cgiGet( edtavRuc_Internalname);
                              AV56mesStr = cgiGet( edtavMesstr_Internalname);
                              AV6ano = (short)(context.localUtil.CToN( cgiGet( edtavAno_Internalname), ",", "."));
                              AV41seq = (short)(context.localUtil.CToN( cgiGet( edtavSeq_Internalname), ",", "."));
                              // The combo's name and current value are set before parsing, so the
                              // control is bound to this row's posted value.
                              cmbavGriddeczonainformada.Name = cmbavGriddeczonainformada_Internalname;
                              cmbavGriddeczonainformada.CurrentValue = cgiGet( cmbavGriddeczonainformada_Internalname);
                              AV73gridDecZonaInformada = (short)(NumberUtil.Val( cgiGet( cmbavGriddeczonainformada_Internalname), "."));
                              AV36qtdSoft = (short)(context.localUtil.CToN( cgiGet( edtavQtdsoft_Internalname), ",", "."));
                              AV74gridQtdRut = (int)(context.localUtil.CToN( cgiGet( edtavGridqtdrut_Internalname), ",", "."));
                              AV57dataAssStr = cgiGet( edtavDataassstr_Internalname);
                              CheckSecurityRowHE35( sGXsfl_35_idx) ;
                              // If the row security check sets GxWebError, event handling stops
                              // and no handler runs.
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E21HE2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E22HE2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E23HE2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    // The ENTER row event runs E24HE2 only when no error is
                                    // flagged. dynload_actions runs after the handler rather than
                                    // before it.
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
                                          E24HE2 ();
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                              else
                              {
                              }
                           }
                        }
                     }
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Finishes the request. When no redirect is pending, the page is refreshed with Rfr0gs set.
      /// The redirect check is repeated after Refresh because the refresh handlers may request one.
      /// The form is closed only when no redirect is pending and the page is wrapped.
      /// </summary>
      protected void WEHE2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// One-time page setup, guarded by nDonePA. It reads the site key, records whether JavaScript
      /// output is enabled and initializes the web controls.
      /// </summary>
      protected void PAHE2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
               // On non-Ajax requests, initial focus is placed on the month filter combo and sent
               // to the client.
               GX_FocusControl = cmbavFiltromes_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers a request for more grid rows. Starting from the current index, it sends each row
      /// and its security row up to nRC_GXsfl_35, then returns the container as JSON.
      /// </summary>
      protected void gxnrGrddados_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_352( ) ;
         while ( nGXsfl_35_idx <= nRC_GXsfl_35 )
         {
            sendrow_352( ) ;
            sendsecurityrow_352( ) ;
            // Advances to the next row. On the last page, when the next index would exceed the
            // rows per page, the index wraps back to 1.
            nGXsfl_35_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_35_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_35_idx+1);
            sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
            SubsflControlProps_352( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer)) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Runs dynload_actions and then the pre-start formulas, but only for Ajax requests.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// For each combo that has items, the bound variable is replaced by the value that
      /// getValidValue returns for it. The result is pushed back to the client. The string widths
      /// used are 2 for month values, 3 for Mostrando2 and 18 for the long AV35PagAtual. For
      /// example, AV22filtroMes = 5 is checked as "5" and sent back as "5".
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavFiltromes.ItemCount > 0 )
         {
            AV22filtroMes = (short)(NumberUtil.Val( cmbavFiltromes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22filtroMes), 2, 0))), "."));
            AssignAttri("", false, "AV22filtroMes", StringUtil.LTrimStr( (decimal)(AV22filtroMes), 2, 0));
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV30Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV30Mostrando2", StringUtil.LTrimStr( (decimal)(AV30Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV35PagAtual = (long)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35PagAtual), 18, 0))), "."));
            AssignAttri("", false, "AV35PagAtual", StringUtil.LTrimStr( (decimal)(AV35PagAtual), 18, 0));
         }
         if ( cmbavParmonth.ItemCount > 0 )
         {
            AV71parMonth = (short)(NumberUtil.Val( cmbavParmonth.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV71parMonth), 2, 0))), "."));
            AssignAttri("", false, "AV71parMonth", StringUtil.LTrimStr( (decimal)(AV71parMonth), 2, 0));
         }
      }

      /// <summary>
      /// Wraps RFHE2 with integrity hashes. The footer hashes are sent only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFHE2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name and description, and starts every parameter input, the three action
      /// buttons and the lblJs2 label with Visible 0. Each of these visibility changes is sent to
      /// the client with AssignProp.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV78Pgmdesc = "Declaración de Proveedores";
         AV77Pgmname = "HEXT001";
         bttButtondelete_Visible = 0;
         AssignProp("", false, bttButtondelete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButtondelete_Visible), 5, 0), true);
         bttButtonupdate_Visible = 0;
         AssignProp("", false, bttButtonupdate_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButtonupdate_Visible), 5, 0), true);
         bttButtoncopy_Visible = 0;
         AssignProp("", false, bttButtoncopy_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButtoncopy_Visible), 5, 0), true);
         edtavParyear_Visible = 0;
         AssignProp("", false, edtavParyear_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavParyear_Visible), 5, 0), true);
         cmbavParmonth.Visible = 0;
         AssignProp("", false, cmbavParmonth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavParmonth.Visible), 5, 0), true);
         edtavParseq_Visible = 0;
         AssignProp("", false, edtavParseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavParseq_Visible), 5, 0), true);
         edtavParruc_Visible = 0;
         AssignProp("", false, edtavParruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavParruc_Visible), 5, 0), true);
         lblJs2_Visible = 0;
         AssignProp("", false, lblJs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs2_Visible), 5, 0), true);
         // Sets three grid column inputs and the two total fields to non-editable. Only the two
         // totals get an AssignProp push here.
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavBaixarxml_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds the grid. The Refresh event runs first, so that variables used by the grid are
      /// current. The container is then configured, the combos are corrected, and, unless a
      /// redirect or user return is pending, the Load event runs and the page body is written with
      /// wbEnd set to 35.
      /// </summary>
      protected void RFHE2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // In Ajax call mode the container is emptied first, so that the reloaded rows do not
            // add to the rows already held.
            GrddadosContainer.ClearRows();
         }
         wbStart = 35;
         /* Execute user event: Refresh */
         E22HE2 ();
         // Row numbering restarts at 1, which gives the padded index "0001".
         nGXsfl_35_idx = 1;
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         SubsflControlProps_352( ) ;
         bGXsfl_35_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         // On the last page, the first record offset is the record count minus the rows per page.
         // Both helpers return -1, so this gives -1 - (-1) = 0.
         if ( subGrddados_Islastpage != 0 )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordcount( )-subGrddados_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
         }
         // gxdyncontrolsrefreshing stays true only while the combos are being corrected.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_352( ) ;
            /* Execute user event: LOAD */
            E23HE2 ();
            wbEnd = 35;
            WBHE0( ) ;
         }
         bGXsfl_35_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesHE2( )
      {
      }

      /// <summary>
      /// Reloads GXKey from the site key. EVTHE2 checks GxWebError right after this call and stops
      /// if it is set.
      /// </summary>
      protected void CheckSecurityRowHE35( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Returns a fixed -1 as the page count.
      /// </summary>
      protected int subGrddados_fnc_Pagecount( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// Returns a fixed -1 as the record count, which RFHE2 uses when computing the first record
      /// on the last page.
      /// </summary>
      protected int subGrddados_fnc_Recordcount( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// Returns a fixed -1 as the rows per page. RFHE2 uses this value as the container PageSize
      /// and in the last-page offset, and gxnrGrddados_newrow uses it in its wrap test.
      /// </summary>
      protected int subGrddados_fnc_Recordsperpage( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// Returns a fixed -1 as the current page.
      /// </summary>
      protected int subGrddados_fnc_Currentpage( )
      {
         return (int)(-1) ;
      }

   }

}
