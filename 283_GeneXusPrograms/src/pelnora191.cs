/*
 * Builds and runs a web panel page that shows request records in a paged grid, the one whose
 * control names carry 70. PAIQ2 does one-time setup. WSIQ2 calls STARTIQ2 to reset the per-request
 * flags and then EVTIQ2, which on a POST decodes the posted event name and sends it to the
 * matching E..IQ2 handler or grid paging routine. WEIQ2 then refreshes the page and closes the
 * form. The flags wbErr, wbEnd, wbLoad and context.wbHandled are shared across these methods, as
 * is the current grid row index, held both as a number and as a four-digit string.
 * wb_table1_4_IQ2e writes the footer buttons, the hidden section and, once the grid has ended, the
 * grid footer, while gxnrGrddados_newrow serves grid rows for an ajax request.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Indexing;
using GeneXus.Http;
using GeneXus.Encryption;
using System;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Security.Cryptography;

namespace GeneXus.Programs {
   public partial class pelnora191 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Writes the page footer and, when wbEnd shows the grid has just been closed, the grid
      /// footer as well; wbgen only controls whether the footer markup is emitted, and the grid
      /// footer check runs either way.
      /// </summary>
      protected void wb_table1_4_IQ2e( bool wbgen )
      {
         // Footer markup is written only when wbgen is true; the grid footer block below does not
         // depend on it.
         if ( wbgen )
         {
            /* Table start */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            /* Button New */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 138,\'\',false,\'\',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The back button posts the ECANCEL event, and its click tags the event with grid 70
            // through setGridEvt, with no row.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "\'\',false,\'ECANCEL.\'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA191.htm");
            // The anchor pointing to #MAINFORM wraps the label, so clicking the label jumps back
            // to the top of the form; the closing tag has to follow the label.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // Section for hidden controls; its visibility comes from divOcultos_Visible, so the
            // controls inside are present in the page even when it is not shown.
            GxWebStd.gx_div_start( context, divOcultos_Internalname, divOcultos_Visible, 100, "px", 100, "px", "Section", "start", "top", "", "", "div");
            /* Button New */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 141,\'\',false,\'\',0)\"";
            ClassString = "Button";
            StyleString = "";
            // This button raises the 'VERIFICARABBIT' user event, which EVTIQ2 routes to E19IQ2;
            // its own visibility is set separately through bttVerrabbit_Visible.
            GxWebStd.gx_button_ctrl( context, bttVerrabbit_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", "VERIFICARABBIT", bttVerrabbit_Jsonclick, 5, "VERIFICARABBIT", "", StyleString, ClassString, bttVerrabbit_Visible, 1, "standard", "\'\',false,\'E\\\'VERIFICARABBIT\\\'.\'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA191.htm");
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 142,\'\',false,\'"+sGXsfl_70_idx+"\',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Checkbox bound to AV45isRefresh; the value is written as a boolean string, and the
            // onclick script toggles it between true and false before firing onchange.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsrefresh_Internalname, StringUtil.BoolToStr( AV45isRefresh), "", "", chkavIsrefresh.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(142, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,142);\"");
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 143,\'\',false,\'"+sGXsfl_70_idx+"\',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Same checkbox pattern, bound to AV43isEntrou.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsentrou_Internalname, StringUtil.BoolToStr( AV43isEntrou), "", "", chkavIsentrou.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(143, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,143);\"");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblJs_Visible, 1, 0, (short)(1), "HLP_PELNORA191.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // wbEnd equals 70 only after the grid has been ended, so the grid footer is emitted at
         // that point and not on other calls.
         if ( wbEnd == 70 )
         {
            // Cleared right away so that a later call does not write the grid footer a second
            // time.
            wbEnd = 0;
            /* Grid Footer */
            if ( isFullAjaxMode( ) )
            {
               // A wrapped container was opened as a table inside a div, so only the closing tags
               // are needed here.
               if ( GrddadosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  // The end-of-data flag and the first record on the page travel with the
                  // container, so the client paging controls know where the grid stands.
                  GrddadosContainer.AddObjectProperty("GRDDADOS_nEOF", GRDDADOS_nEOF);
                  GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
                  sStyleString = "";
                  // Empty placeholder div that the client grid fills from the container data.
                  context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
                  // Registers the grid container in the ajax response under the _Grddados name.
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
                  // A full page load, neither ajax nor SPA, gets the whole grid definition as a
                  // hidden field.
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
                  }
                  // Grid values go out under the name GrddadosContainerDataV in one of two forms:
                  // through gx_hidden_field for ajax or SPA requests, or as a raw hidden input
                  // written straight into the HTML for a full page load.
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // Marks the page content as loaded, whether or not the footer was written.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request state before any event is processed; WSIQ2 calls it ahead of
      /// EVTIQ2.
      /// </summary>
      protected void STARTIQ2( )
      {
         // wbLoad, wbEnd and wbStart start cleared so the rendering code sees a fresh request.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The generator meta tag is added only on non-SPA requests and only when the context
         // exposes metadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_14-187794", 0) ;
            }
         }
         // The description meta tag, unlike the generator tag, is added on every request.
         Form.Meta.addItem("description", "Log de llamadas", 0) ;
         context.wjLoc = "";
         // Clearing nUserReturn and wbHandled matters because EVTIQ2 skips all events when
         // nUserReturn is 1 and sets wbHandled once it takes an event.
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // wbErr starts false; the field checks in EVTIQ2 set it on bad input.
         wbErr = false;
         // Passes on to STRUPIQ0 once the flags are set.
         STRUPIQ0( ) ;
      }

      /// <summary>
      /// Server-side entry for a request: STARTIQ2 runs first so the flags are reset, then the
      /// event is dispatched.
      /// </summary>
      protected void WSIQ2( )
      {
         STARTIQ2( ) ;
         EVTIQ2( ) ;
      }

      /// <summary>
      /// Reads the posted event and runs its handler. The first character of _EventName is the
      /// type: M is ignored and E is decoded further. For E, the rest either ends in a dot, which
      /// marks a page event, or in a four-digit grid row number, which marks a row event.
      /// </summary>
      protected void EVTIQ2( )
      {
         // Events exist only on POST; a GET leaves this method without doing anything.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs when the response will redirect, when nUserReturn is 1, or after a
            // validation error.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name leaves the request with no dispatch and with wbHandled not
               // set.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Splits off the type letter; for example, E'PESQUISAR'. gives type E and leaves
                  // sEvt as 'PESQUISAR'. with the trailing dot still on.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     // Any type other than M or E skips all handlers and reaches only the
                     // wbHandled assignment further down.
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A trailing dot marks a page-level event; anything else is treated as
                        // ending in a row number.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Drops the dot so the name matches the literals below; for example,
                           // 'PROXIMO'. becomes 'PROXIMO'.
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // User event names are compared with their quotes, such as 'PESQUISAR',
                           // while control events such as VMOSTRANDO2.CLICK have none.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // Every branch marks the event handled and runs dynload_actions
                              // before calling its handler, so each event follows the same order.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PESQUISAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'PESQUISAR' */
                              E11IQ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: VMostrando2.Click */
                              E12IQ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: VPagAtual.Click */
                              E13IQ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'PRIMEIRO' */
                              E14IQ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'ANTERIOR' */
                              E15IQ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'PROXIMO' */
                              E16IQ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'ULTIMO' */
                              E17IQ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VINDIDENTIFICADOR.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: VIndIdentificador.Click */
                              E18IQ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VERIFICARABBIT'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'VERIFICARABBIT' */
                              E19IQ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRDDADOSPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              // For paging, the direction is read from the GRDDADOSPAGING field
                              // into sEvt. A value other than FIRST, PREV, NEXT or LAST changes no
                              // page but still reaches dynload_actions.
                              sEvt = cgiGet( "GRDDADOSPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgrddados_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgrddados_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgrddados_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgrddados_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Row events carry a four-digit row suffix; for example,
                           // GRDDADOS.LOAD.0003 gives sEvtType 0003 and leaves sEvt as
                           // GRDDADOS.LOAD. with the dot still on.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // This prefix test decides whether the row's posted values are read at
                           // all; event names not listed here are ignored.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "GRDDADOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 19), "VREQKBENTRADA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "VREQKBSAIDA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 23), "VREQDTAHRAENTRADA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "VREQDTAHRASAIDA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 26), "VREQTMPPROCESSAMENTO.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 23), "VREQQTDDOCUMENTOS.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VREQSERVIDOR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 19), "VREQKBENTRADA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "VREQKBSAIDA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 23), "VREQDTAHRAENTRADA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "VREQDTAHRASAIDA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 26), "VREQTMPPROCESSAMENTO.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 23), "VREQQTDDOCUMENTOS.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VREQSERVIDOR.CLICK") == 0 ) )
                           {
                              // The suffix becomes the current row index: 0003 gives 3, and the
                              // next line pads it back to 0003 so the per-row control names match.
                              nGXsfl_70_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
                              // Rebuilds the per-row control names for this index; every cgiGet
                              // below needs this to have run first.
                              SubsflControlProps_702( ) ;
                              // An empty GUID field gives Guid.Empty. A value that cannot be
                              // parsed adds an invalid-GUID message, moves focus to the field and
                              // sets wbErr, and AV57ReqGUID keeps its earlier value.
                              if ( StringUtil.StrCmp(cgiGet( edtavReqguid_Internalname), "") == 0 )
                              {
                                 AV57ReqGUID = Guid.Empty;
                              }
                              else
                              {
                                 try
                                 {
                                    AV57ReqGUID = StringUtil.StrToGuid( cgiGet( edtavReqguid_Internalname));
                                 }
                                 catch ( Exception )
                                 {
                                    GX_msglist.addItem(context.GetMessage( "GXM_invalidguid", ""), 1, "vREQGUID");
                                    GX_FocusControl = edtavReqguid_Internalname;
                                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                    wbErr = true;
                                 }
                              }
                              // The company code must be between 0 and 9999999999. Outside that
                              // range it is reported, focus moves to the field, wbErr is set and
                              // the value becomes 0.
                              if ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODIGO");
                                 GX_FocusControl = edtavEmpcodigo_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV18EmpCodigo = 0;
                              }
                              else
                              {
                                 // The value is rounded to 18 decimals and then cast to long,
                                 // which drops any fractional part; for example, 12.7 becomes 12.
                                 AV18EmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              }
                              // For each combo, the posted text is kept as CurrentValue and also
                              // parsed with NumberUtil.Val into a short variable.
                              cmbavReqtipo.Name = cmbavReqtipo_Internalname;
                              cmbavReqtipo.CurrentValue = cgiGet( cmbavReqtipo_Internalname);
                              AV63ReqTipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavReqtipo_Internalname), "."), 18, MidpointRounding.ToEven));
                              cmbavMetodo.Name = cmbavMetodo_Internalname;
                              cmbavMetodo.CurrentValue = cgiGet( cmbavMetodo_Internalname);
                              AV79Metodo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMetodo_Internalname), "."), 18, MidpointRounding.ToEven));
                              AV40Identificador = cgiGet( edtavIdentificador_Internalname);
                              // ReqKBEntrada, ReqKBSaida and ReqTmpProcessamento share one rule:
                              // the value must be between 0 and 999999999999999.99, and a failure
                              // is reported and sets the value to 0.
                              if ( ( context.localUtil.CToN( cgiGet( edtavReqkbentrada_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavReqkbentrada_Internalname), ",", ".") > 999999999999999.99m ) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vREQKBENTRADA");
                                 GX_FocusControl = edtavReqkbentrada_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV58ReqKBEntrada = 0;
                              }
                              else
                              {
                                 // A valid entry keeps its decimals; only the range is checked.
                                 AV58ReqKBEntrada = context.localUtil.CToN( cgiGet( edtavReqkbentrada_Internalname), ",", ".");
                              }
                              if ( ( context.localUtil.CToN( cgiGet( edtavReqkbsaida_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavReqkbsaida_Internalname), ",", ".") > 999999999999999.99m ) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vREQKBSAIDA");
                                 GX_FocusControl = edtavReqkbsaida_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV59ReqKBSaida = 0;
                              }
                              else
                              {
                                 AV59ReqKBSaida = context.localUtil.CToN( cgiGet( edtavReqkbsaida_Internalname), ",", ".");
                              }
                              // A result of 0 from VCDateTime means the text is not a valid
                              // date-time, so the field is reported and set to DateTime.MinValue;
                              // otherwise CToT parses it.
                              if ( context.localUtil.VCDateTime( cgiGet( edtavReqdtahraentrada_Internalname), 2, 0) == 0 )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Req Dta Hra Entrada"}), 1, "vREQDTAHRAENTRADA");
                                 GX_FocusControl = edtavReqdtahraentrada_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV54ReqDtaHraEntrada = DateTime.MinValue;
                              }
                              else
                              {
                                 AV54ReqDtaHraEntrada = context.localUtil.CToT( cgiGet( edtavReqdtahraentrada_Internalname));
                              }
                              if ( context.localUtil.VCDateTime( cgiGet( edtavReqdtahrasaida_Internalname), 2, 0) == 0 )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Req Dta Hra Saida"}), 1, "vREQDTAHRASAIDA");
                                 GX_FocusControl = edtavReqdtahrasaida_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV55ReqDtaHraSaida = DateTime.MinValue;
                              }
                              else
                              {
                                 AV55ReqDtaHraSaida = context.localUtil.CToT( cgiGet( edtavReqdtahrasaida_Internalname));
                              }
                              if ( ( context.localUtil.CToN( cgiGet( edtavReqtmpprocessamento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavReqtmpprocessamento_Internalname), ",", ".") > 999999999999999.99m ) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vREQTMPPROCESSAMENTO");
                                 GX_FocusControl = edtavReqtmpprocessamento_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV64ReqTmpProcessamento = 0;
                              }
                              else
                              {
                                 AV64ReqTmpProcessamento = context.localUtil.CToN( cgiGet( edtavReqtmpprocessamento_Internalname), ",", ".");
                              }
                              // The document count may be between 0 and 999999999999999999 and is
                              // cast to long in the same way as the company code.
                              if ( ( context.localUtil.CToN( cgiGet( edtavReqqtddocumentos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavReqqtddocumentos_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vREQQTDDOCUMENTOS");
                                 GX_FocusControl = edtavReqqtddocumentos_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV60ReqQtdDocumentos = 0;
                              }
                              else
                              {
                                 AV60ReqQtdDocumentos = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavReqqtddocumentos_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              }
                              // These text fields are taken as posted, with no check.
                              AV62ReqServidor = cgiGet( edtavReqservidor_Internalname);
                              AV16DownloadXMLEntrada = cgiGet( edtavDownloadxmlentrada_Internalname);
                              AV17DownloadXMLSaida = cgiGet( edtavDownloadxmlsaida_Internalname);
                              // Checks the security data for this row; if that raises a web error,
                              // the method returns before any row handler runs.
                              CheckSecurityRowIQ70( sGXsfl_70_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              // After the prefix test the name still ends in a dot; stripping it
                              // leaves, for example, GRDDADOS.LOAD to compare with the literals. A
                              // name without the dot runs nothing.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    // As with page events, each row event sets wbHandled, runs
                                    // dynload_actions and then calls its handler.
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Start */
                                    E20IQ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRDDADOS.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Grddados.Load */
                                    E21IQ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E22IQ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VREQKBENTRADA.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: VReqKBEntrada.Click */
                                    E23IQ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VREQKBSAIDA.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: VReqKBSaida.Click */
                                    E24IQ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VREQDTAHRAENTRADA.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: VReqDtaHraEntrada.Click */
                                    E25IQ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VREQDTAHRASAIDA.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: VReqDtaHraSaida.Click */
                                    E26IQ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VREQTMPPROCESSAMENTO.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: VReqTmpProcessamento.Click */
                                    E27IQ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VREQQTDDOCUMENTOS.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: VReqQtdDocumentos.Click */
                                    E28IQ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VREQSERVIDOR.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: VReqServidor.Click */
                                    E29IQ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    // ENTER does nothing further when the validation above set
                                    // wbErr.
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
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
                     // Reached for every type other than M, including names that matched no
                     // branch, so the request counts as handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Finishes the request: unless a redirect is pending, it refreshes the page with Rfr0gs set
      /// and then closes the form.
      /// </summary>
      protected void WEIQ2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set to true before Refresh runs, so the refresh sees it set.
            Rfr0gs = true;
            Refresh( ) ;
            // Refresh may itself lead to a redirect, so the redirect check is repeated before the
            // form is closed.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The form is closed here only for a wrapped page.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// One-time page setup guarded by nDonePA, so a second call on the same instance does
      /// nothing.
      /// </summary>
      protected void PAIQ2( )
      {
         if ( nDonePA == 0 )
         {
            // Reads the site key into GXKey before the controls are set up.
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            // Initial focus goes to the cmbavFilreqtipo combo only on non-ajax requests, so ajax
            // calls do not move the user's focus.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavFilreqtipo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Set last, so the setup block runs only once per instance.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Sends the grid's rows for an ajax request and returns them as the container's JSON
      /// response.
      /// </summary>
      protected void gxnrGrddados_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_702( ) ;
         // Walks the row index from its current value up to nRC_GXsfl_70, sending each row
         // followed by its security row.
         while ( nGXsfl_70_idx <= nRC_GXsfl_70 )
         {
            sendrow_702( ) ;
            sendsecurityrow_702( ) ;
            // Moves to the next row. On the last page, once the index passes the records per page
            // it wraps to 1; for example, with 10 per page, index 10 on the last page gives 1, not
            // 11.
            nGXsfl_70_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_70_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_70_idx+1);
            // Keeps the padded string in step with the number, since the per-row control names are
            // built from the string.
            sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
            SubsflControlProps_702( ) ;
         }
         // Appends the container's JSON to the response after all rows are sent.
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer)) ;
         /* End function gxnrGrddados_newrow */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Runs dynload_actions and before_start_formulas again, but only on ajax requests.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }
   }

}
