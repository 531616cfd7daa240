/*
 * Serves one wizard step as an embeddable web component: filters on top, a grid of companies with
 * a tick per row, a pager, a message area and Volver/Continuar buttons. A request enters through
 * webExecute, or through componentprepare, componentstart, componentdraw and componentprocess when
 * a host embeds it. INITWEB sorts dyncall and dyncomponent calls from plain ones, PAG72 sets up
 * controls once, and WSG72 resets drawing state and routes the posted event to its handler.
 * Drawing goes WEG72 → RFG72, which loads rows through sendrow_342 and sendsecurityrow_342 and
 * closes with WBG70 and the hidden fields of RenderHtmlCloseFormG72. All of these share sPrefix,
 * the once-only flags and the grid's row counters.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The migration wizard's first step (its scripts name the component W0016 of its host, hmig001, which
   /// stands in no part): the pieces that stand in no part, written after the built components hlic007 and
   /// hent013: the main piece (constructors, webExecute, INITWEB with its dynamic-component call, the
   /// component calls), the component cycle (PAG72, STARTG72, WSG72, EVTG72: each event of the metadata
   /// to its handler, WEG72, RFG72: Refresh E24G72, then the grid's Load E22G72, which sends the rows), the
   /// drawing (WBG70, the filter and grid table wb_table2_13_G72, the end of the outer table
   /// wb_table1_4_G72e), the rows (sendrow_342, sendsecurityrow_342, CheckSecurityRowG734) and the
   /// declarations. Its statements are 564's hmig003__default.
   /// </summary>
   public partial class hmig003 : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Standalone use: builds its own context, loads the data stores and marks itself as the main
      /// object, so it owns the request rather than sharing a host's.
      /// </summary>
      public hmig003( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded use: shares the host's context, so messages, data stores and the response are the
      /// host's; IsMain stays false.
      /// </summary>
      public hmig003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public override void SetPrefix( string sPPrefix )
      {
         // The prefix namespaces every control and hidden field name; init_default_properties
         // builds the internal names from it, so it has to be set before those names are built.
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
         // These controls have to exist before initialize_properties and init_web_controls run,
         // because both set Enabled, Name and items on them; webExecute therefore calls this
         // first.
         cmbavTipomigracao = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         chkavIsselectedall = new GXCheckbox();
         chkavIsempselecionada = new GXCheckbox();
      }

      /// <summary>Reads the request's first parameter: dyncall, a dynamically loaded component (the host's W0016) or a plain request.</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Only a top-level request with no prefix and no parameters read yet looks at its first
         // parameter; a component that already has a prefix skips the sorting entirely.
         if ( StringUtil.Len( sPrefix) == 0 && nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is kept because decryption replaces it; for a plain request it is
            // put back below so later reading sees the original value.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // An invalid ajax call sets GxWebError and returns; since the ajax mode is already
               // on, webExecute then skips PAG72 and WSG72 and only cleans up.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Marks the instance as a dynamic component, which keeps WBG70 from disabling
               // output and stops webExecute from throwing.
               nDynComponent = 1;
               // The parameters come in a fixed order: the component prefix first, then the
               // subfile prefix; componentprepare joins them in that order.
               sCompPrefix = GetNextPar( );
               sSFPrefix = GetNextPar( );
               // The component is prepared, started and drawn in that order, with its drawing
               // wrapped between ajax_rspStartCmp and ajax_rspEndCmp so the client can place it.
               setjustcreated();
               componentprepare(new Object[] {sCompPrefix,sSFPrefix});
               componentstart();
               context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
               componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
               return  ;
            }
            // Neither special call matched, so the original parameter value is restored.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
      }

      public override void webExecute( )
      {
         // The order matters: controls first, then initialize, then INITWEB, which may already
         // answer an ajax call and switch the rest off.
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            PAG72( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               WSG72( ) ;
               // After its events have been handled, a plain page request that is neither ajax nor
               // a dynamic component is refused with an exception, so this step can only be run
               // inside a host or through ajax.
               if ( ! isAjaxCallMode( ) && ( nDynComponent == 0 ) )
               {
                  throw new System.Net.WebException("WebComponent is not allowed to run");
               }
            }
         }
         // Runs on every path, including after a failed ajax validation.
         cleanup();
      }

      public override void componentprepare( Object[] obj )
      {
         // Reset so the next WBG70 writes the opening of the form again for this instance.
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         // The full prefix is the two parts joined, for example "W0016" and "" give "W0016", and
         // every control name then starts with it.
         sPrefix = sCompPrefix+sSFPrefix;
         AddComponentObject(sPrefix, "hmig003", GetJustCreated());
         // The first preparation of a component loaded normally runs the full INITWEB; a dynamic
         // component or a started one only rebuilds its internal names from the new prefix.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         // PAG72 guards itself with nDonePA, so calling it again for a prepared instance does no
         // extra work.
         PAG72( ) ;
      }

      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix+sSFPrefix;
         // The context's message list is swapped for the component's own during processing, so its
         // messages are saved under its prefix and then the host's list is put back.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         // With nDraw at 0, STARTG72 skips STRUPG70 for a prefixed component, so processing an
         // event does not run the start-up routine.
         nDraw = 0;
         PAG72( ) ;
         // The host's event name is set first; EVTG72 may still replace it with the posted
         // _EventName when that name carries this prefix.
         sEvt = sCompEvt;
         WSG72( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         // nDoneStart keeps start from running twice when componentdraw calls WCStart as well.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         // nDraw set to 1 lets STARTG72 run STRUPG70 even though the component has a prefix.
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WSG72( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentdraw( )
      {
         // Drawing a component that was never started starts it first, so its events and start-up
         // logic run before WEG72 draws.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WEG72( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override string GetPgmname( )
      {
         return "HMIG003" ;
      }

      public override string GetPgmdesc( )
      {
         return "Migración de empresas" ;
      }

      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<div") ;
         // With an empty Form.Class the class becomes "gxwebcomponent-body Form-fx"; with a class
         // such as "Main" it becomes "gxwebcomponent-body Main-fx".
         GxWebStd.ClassAttribute( context, "gxwebcomponent-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void RenderHtmlCloseFormG72( )
      {
         // Posts back how many rows were drawn, written with no decimals; for 7 rows the field
         // holds "7".
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_34", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_34), 8, 0, ",", "")));
         // These two flags make a round trip: EVTG72 reads them back from the same hidden field
         // names on the next post.
         GxWebStd.gx_hidden_field( context, sPrefix+"vISEXECREFRESH", StringUtil.BoolToStr( AV40isExecRefresh));
         GxWebStd.gx_hidden_field( context, sPrefix+"vISINTERACTCHECKBOX", StringUtil.BoolToStr( AV56isInteractCheckbox));
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         // The security token and component state are written before the closing div so they stay
         // inside this component's body.
         SendSecurityToken(sPrefix);
         SendWebComponentState();
         context.WriteHtmlText( "</div>") ;
      }

      protected void WBG70( )
      {
         // An ajax event answers with its changes; loaded as a dynamic component, the step answers with its drawing.
         if ( context.isAjaxRequest( ) && ( nDynComponent == 0 ) )
         {
            disableOutput();
         }
         // Only the first call writes the form opening, the component program name and the message
         // list; every later call just continues the outer table.
         if ( ! wbLoad )
         {
            RenderHtmlOpenForm( ) ;
            GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "hmig003.aspx");
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            wb_table1_4_G72( true) ;
         }
         else
         {
            wb_table1_4_G72( false) ;
         }
         // Set after the first call so the rows that follow never reopen the form.
         wbLoad = true;
      }

      /// <summary>The step's filters (migration type, RUC, search), the companies' grid and its pager, in the order the events handle them.</summary>
      protected void wb_table2_13_G72( bool wbgen )
      {
         // wbgen writes the filters and starts the grid; the grid is closed later, only when wbEnd
         // is 34.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            cmbavTipomigracao.Name = cmbavTipomigracao_Internalname;
            // The value is written with one digit, so the stored values 0, 1 and 2 match the combo
            // items set up in init_web_controls.
            cmbavTipomigracao.CurrentValue = StringUtil.Str( (decimal)(AV26tipoMigracao), 1, 0);
            // With prefix "W0016" the client posts "W0016EVTIPOMIGRACAO.CONTROLVALUECHANGED.";
            // EVTG72 strips the prefix and the leading "E" and matches
            // "VTIPOMIGRACAO.CONTROLVALUECHANGED.".
            GxWebStd.gx_combobox_ctrl1( context, cmbavTipomigracao, cmbavTipomigracao_Internalname, StringUtil.Str( (decimal)(AV26tipoMigracao), 1, 0), 1, cmbavTipomigracao_Jsonclick, 5, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"EVTIPOMIGRACAO.CONTROLVALUECHANGED."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_HMIG003.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "TextBlock4", "", "", lblTextblock4_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_HMIG003.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "RUT", "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_HMIG003.htm");
            Edit( edtavFiltroempruc_Internalname, StringUtil.RTrim( AV55filtroEmpRuc), 1);
            // The quotes are escaped for the script string, so the client posts "E'BUTBUSCAR'."
            // and EVTG72 matches "'BUTBUSCAR'." after taking off the type letter.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", "", "Button", 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'BUTBUSCAR\\'."+"'", "", "", context.GetButtonType( ), "HLP_HMIG003.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GridempresasContainer.SetWrapped(nGXWrapped);
            StartGridControl34( ) ;
         }
         // RFG72 sets wbEnd to 34 only after all rows have been sent, so the grid is closed and
         // the pager drawn just once, on the last WBG70.
         if ( wbEnd == 34 )
         {
            wbEnd = 0;
            // The row index already points one past the last row, so 5 rows leave the index at 6
            // and the count at 5.
            nRC_GXsfl_34 = (int)(nGXsfl_34_idx-1);
            // A wrapped grid was written as HTML rows, so only its tags are closed; otherwise the
            // rows travel as data through the grid container.
            if ( GridempresasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridempresasContainerDiv\">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridempresas", GridempresasContainer, subGridempresas_Internalname);
               // Only a full page load embeds the grid's data as a hidden field; ajax and SPA
               // responses get it through ajax_rsp_assign_grid above.
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridempresasContainerData", GridempresasContainer.ToJavascriptSource());
               }
               context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridempresasContainerDataV\" value='"+GridempresasContainer.GridValuesHidden()+"'/>") ;
            }
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The count of ticked companies is shown with up to ten digits and no decimals.
            Edit( edtavQtdselecionadas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54qtdSelecionadas), 10, 0, ",", "")), edtavQtdselecionadas_Enabled);
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_HMIG003.htm");
            // The value is trimmed so, for example, 20 is written as "20" and matches the combo's
            // "20" item.
            Combo( cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV41Mostrando2), 4, 0)), "VMOSTRANDO2.CLICK");
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_HMIG003.htm");
            Edit( edtavTotalregistors_Internalname, AV45TotalRegistors, edtavTotalregistors_Enabled);
            // The four pager buttons use the enabled flags and classes the events set, so the
            // first or last page can switch some of them off.
            Button( bttBtn_primeiro_Internalname, "Primero", bttBtn_primeiro_Class, bttBtn_primeiro_Enabled, "'PRIMEIRO'");
            Button( bttBtn_anterior_Internalname, "Atrás", bttBtn_anterior_Class, bttBtn_anterior_Enabled, "'ANTERIOR'");
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_HMIG003.htm");
            Combo( cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0)), "VPAGATUAL.CLICK");
            Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44TotalPaginas), 4, 0, ",", "")), edtavTotalpaginas_Enabled);
            Button( bttBtn_proximo_Internalname, "Siguiente", bttBtn_proximo_Class, bttBtn_proximo_Enabled, "'PROXIMO'");
            Button( bttBtn_ultimo_Internalname, "Última", bttBtn_ultimo_Class, bttBtn_ultimo_Enabled, "'ULTIMO'");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table2_13_G72e( true) ;
         }
         else
         {
            wb_table2_13_G72e( false) ;
         }
      }

      /// <summary>Closes the outer table: the message, Volver, Continuar and the two script blocks the events fill.</summary>
      protected void wb_table1_4_G72e( bool wbgen )
      {
         if ( wbgen )
         {
            // The message and both script labels take their captions from fields the events fill,
            // so what they show depends on the last handled event.
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, (short)(1), "HLP_HMIG003.htm");
            Button( bttBtnvoltar_Internalname, "Volver", "btn-secundario", 1, "'SAIRPROCESSAMENTO'");
            Button( bttButton1_Internalname, "Continuar", "btn-primario", 1, "'CONTINUAR'");
            GxWebStd.gx_label_ctrl( context, lblTxbjavascript_Internalname, lblTxbjavascript_Caption, "", "", lblTxbjavascript_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, (short)(1), "HLP_HMIG003.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbjavascriptprincipal_Internalname, lblTxbjavascriptprincipal_Caption, "", "", lblTxbjavascriptprincipal_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, (short)(1), "HLP_HMIG003.htm");
         }
      }

      protected void Edit( string name ,
                           string value ,
                           int enabled )
      {
         // The value is passed both as the current and as the formatted value, and the field
         // length is 12.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HMIG003.htm");
      }

      protected void Combo( GXCombobox combo ,
                            string name ,
                            string value ,
                            string evt )
      {
         // The combo's name and current value are set before drawing, because gx_combobox_ctrl1
         // reads them from the combo object.
         combo.Name = name;
         combo.CurrentValue = value;
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", 5, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+evt+"."+"'", "int", "", 1, combo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_HMIG003.htm");
      }

      protected void Button( string name ,
                             string caption ,
                             string cssClass ,
                             int enabled ,
                             string evt )
      {
         // Every button marks grid 34 as the event's grid; its event "'PRIMEIRO'" becomes
         // "E\'PRIMEIRO\'." here, is posted as "E'PRIMEIRO'." and matches "'PRIMEIRO'." in EVTG72.
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(34), 2, 0)+",null);", caption, "", 5, caption, "", "", cssClass, 1, enabled, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+StringUtil.StringReplace( evt, "'", "\\'")+"."+"'", "", "", context.GetButtonType( ), "HLP_HMIG003.htm");
      }

      protected void StartGridControl34( )
      {
         // A wrapped grid gets its container div and table here; the columns below are declared in
         // the same order sendrow_342 fills them: tick, RUC, name.
         if ( GridempresasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+sPrefix+"GridempresasContainerDiv\" data-gxgridid=\"34\">") ;
            GxWebStd.gx_table_start( context, subGridempresas_Internalname, subGridempresas_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
         }
         GridempresasContainer.AddObjectProperty("GridName", "Gridempresas");
         GridempresasContainer.AddObjectProperty("Class", "Grid");
         GridempresasContainer.AddObjectProperty("CmpContext", sPrefix);
         GridempresasContainer.AddObjectProperty("InMasterPage", "false");
         GridempresasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridempresasColumn.AddObjectProperty("Value", StringUtil.BoolToStr( AV16isEmpSelecionada));
         GridempresasContainer.AddColumnProperties(GridempresasColumn);
         GridempresasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridempresasColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV14gridEmpRuc)));
         GridempresasContainer.AddColumnProperties(GridempresasColumn);
         GridempresasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridempresasColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV15gridRazaoSocial));
         GridempresasContainer.AddColumnProperties(GridempresasColumn);
      }

      protected void SubsflControlProps_342( )
      {
         // Row controls are named by the four-digit row index; with prefix "W0016" row 3 gets
         // "W0016vGRIDEMPRUC_0003", which is the name EVTG72 reads back.
         chkavIsempselecionada_Internalname = sPrefix+"vISEMPSELECIONADA_"+sGXsfl_34_idx;
         edtavGridempruc_Internalname = sPrefix+"vGRIDEMPRUC_"+sGXsfl_34_idx;
         edtavGridrazaosocial_Internalname = sPrefix+"vGRIDRAZAOSOCIAL_"+sGXsfl_34_idx;
      }

      protected void SubsflControlProps_fel_342( )
      {
         // Same naming as SubsflControlProps_342 but from the fel index, which this shown flow
         // never changes from its starting "0001".
         chkavIsempselecionada_Internalname = sPrefix+"vISEMPSELECIONADA_"+sGXsfl_34_fel_idx;
         edtavGridempruc_Internalname = sPrefix+"vGRIDEMPRUC_"+sGXsfl_34_fel_idx;
         edtavGridrazaosocial_Internalname = sPrefix+"vGRIDRAZAOSOCIAL_"+sGXsfl_34_fel_idx;
      }

      /// <summary>A company of the list as a row: its tick, its RUC and its name (read-only).</summary>
      protected void sendrow_342( )
      {
         // The row number comes from the record counter, which only sendsecurityrow_342 advances;
         // counter 0 gives row 1 and index "0001", so each sendrow has to be followed by its
         // security row.
         nGXsfl_34_idx = (int)(GRIDEMPRESAS_nCurrentRecord+1);
         sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0");
         SubsflControlProps_342( ) ;
         // Drawing continues for every row, so the first row also writes the form opening if
         // nothing has been drawn yet.
         WBG70( ) ;
         GridempresasRow = GXWebRow.GetNew(context,GridempresasContainer);
         if ( GridempresasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGridempresas_Linesclass+"\" data-gxrow=\""+sGXsfl_34_idx+"\">") ;
         }
         // The tick stays editable as long as chkavIsempselecionada.Enabled allows, while RUC and
         // name use the read-only class and their own enabled flags.
         GridempresasRow.AddColumnProperties("checkbox", -1, isAjaxCallMode( ), new Object[] {chkavIsempselecionada_Internalname, StringUtil.BoolToStr( AV16isEmpSelecionada), "", "", (short)-1, chkavIsempselecionada.Enabled, "true", "", "", "", "", "", ""});
         GridempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGridempruc_Internalname, StringUtil.RTrim( AV14gridEmpRuc), "", "", "'"+sPrefix+"',false,''", "", "", "", "", "", (short)0, "Attribute", "", ROClassString, "", "", (short)-1, edtavGridempruc_Enabled, (short)0, "text", "", (short)12, "chr", (short)1, "row", (short)12, (short)0, (short)0, (short)34, (short)1, (short)-1, (short)-1, true, "", "start", true, ""});
         GridempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGridrazaosocial_Internalname, AV15gridRazaoSocial, "", "", "'"+sPrefix+"',false,''", "", "", "", "", "", (short)0, "Attribute", "", ROClassString, "", "", (short)-1, edtavGridrazaosocial_Enabled, (short)0, "text", "", (short)80, "chr", (short)1, "row", (short)150, (short)0, (short)0, (short)34, (short)1, (short)-1, (short)-1, true, "", "start", true, ""});
         if ( GridempresasContainer.GetWrapped() == 1 )
         {
            GridempresasContainer.CloseTag("row");
            context.WriteHtmlText( "</tr>") ;
         }
         // A row is added to the container in both modes; when wrapped, its HTML has already been
         // written above.
         GridempresasContainer.AddRow(GridempresasRow);
      }

      /// <summary>The row's read-only RUC signed under the row's own name; the row counts once signed.</summary>
      protected void sendsecurityrow_342( )
      {
         // The salt joins the prefix, the row index and the program name, so a hash made for one
         // row cannot validate another row or another component.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", sPrefix+"hsh_34_"+sGXsfl_34_idx+"HMIG003");
         // Only the RUC is signed; the tick is meant to change on the client and is left out of
         // the hash.
         forbiddenHiddens.Add("gridEmpRuc", StringUtil.RTrim( context.localUtil.Format( AV14gridEmpRuc, "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh_34_"+sGXsfl_34_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Advancing the counter here is what moves sendrow_342 on to the next row number.
         GRIDEMPRESAS_nCurrentRecord = (long)(GRIDEMPRESAS_nCurrentRecord+1);
      }

      protected void CheckSecurityRowG734( string sGXChecksfl_idx )
      {
         // Rebuilds the same salt and RUC string as sendsecurityrow_342 from the posted RUC, which
         // EVTG72 reads into AV14gridEmpRuc before calling.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", sPrefix+"hsh_34_"+sGXChecksfl_idx+"HMIG003");
         forbiddenHiddens.Add("gridEmpRuc", StringUtil.RTrim( context.localUtil.Format( AV14gridEmpRuc, "")));
         // A mismatch logs the values, sets GxWebError so EVTG72 returns without running the row's
         // handler, and answers 403 with a short error page.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), cgiGet( sPrefix+"hsh_34_"+sGXChecksfl_idx), GXKey) )
         {
            GXUtil.WriteLogError("hmig003:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
         }
      }

      protected int subGridempresas_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected void PAG72( )
      {
         // Runs once per instance; a prefixed component rebuilds its properties first so every
         // internal name carries the prefix.
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            // Fills the fixed combo items; this has to happen before drawing, since the combos are
            // written with their current values.
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void STARTG72( )
      {
         // Each pass resets the drawing flags, so wbLoad false makes the next WBG70 write the form
         // opening again.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         GXKey = Crypto.GetSiteKey( );
         wbErr = false;
         // STRUPG70 runs only for a top-level request or a component being drawn, and only until
         // nDoneStart is set.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUPG70( ) ;
            }
         }
      }

      protected void WSG72( )
      {
         STARTG72( ) ;
         EVTG72( ) ;
      }

      /// <summary>Each posted event of the metadata to its handler (the row's tick with its row read and its hash checked).</summary>
      protected void EVTG72( )
      {
         // _EventName is taken only if there is no prefix or it contains this component's prefix,
         // and not in the pass that just created the component.
         sXEvt = cgiGet( "_EventName");
         if ( ( ( ( StringUtil.Len( sPrefix) == 0 ) ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) )
         {
            sEvt = cgiGet( "_EventName");
         }
         // Events are handled only on a POST with no pending redirect, no user return, no earlier
         // error and a non-empty event name.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( StringUtil.Len( sEvt) > 0 ) )
         {
            if ( StringUtil.Len( sPrefix) != 0 && StringUtil.StringSearch( sEvt, sPrefix, 1) == 1 )
            {
               // The prefix is removed from the front, so "W0016E'CONTINUAR'." becomes
               // "E'CONTINUAR'.".
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-StringUtil.Len( sPrefix)));
            }
            AV40isExecRefresh = StringUtil.StrToBool( cgiGet( sPrefix+"vISEXECREFRESH"));
            AV56isInteractCheckbox = StringUtil.StrToBool( cgiGet( sPrefix+"vISINTERACTCHECKBOX"));
            // The first character is the event type and the rest is the event name; only type "E"
            // events are handled here.
            sEvtType = StringUtil.Left( sEvt, 1);
            sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
            if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
            {
               // Marked as handled before dispatching, so an event with no matching name is still
               // counted as handled.
               context.wbHandled = 1;
               if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
               {
                  E11G72 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
               {
                  E12G72 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'.") == 0 )
               {
                  E13G72 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'.") == 0 )
               {
                  E14G72 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'.") == 0 )
               {
                  E15G72 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'.") == 0 )
               {
                  E16G72 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "'BUTBUSCAR'.") == 0 )
               {
                  E17G72 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "VTIPOMIGRACAO.CONTROLVALUECHANGED.") == 0 )
               {
                  // The migration type change and the Volver button both go to E20G72.
                  E20G72 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "'CONTINUAR'.") == 0 )
               {
                  E18G72 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "'SELECIONATODOS'.") == 0 )
               {
                  E19G72 ();
               }
               else if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 37), "VISEMPSELECIONADA.CONTROLVALUECHANGED") == 0 )
               {
                  nGXsfl_34_idx = (int)(NumberUtil.Val( StringUtil.Right( sEvt, 4), "."));
                  sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0");
                  SubsflControlProps_342( ) ;
                  // The row's posted tick and RUC are read under that row's names before the hash
                  // is checked against the RUC.
                  AV16isEmpSelecionada = StringUtil.StrToBool( cgiGet( chkavIsempselecionada_Internalname));
                  AV14gridEmpRuc = cgiGet( edtavGridempruc_Internalname);
                  CheckSecurityRowG734( sGXsfl_34_idx) ;
                  // A failed check stops here, so E23G72 never runs for a row whose RUC does not
                  // match its hash.
                  if ( GxWebError != 0 )
                  {
                     return  ;
                  }
                  E23G72 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "'SAIRPROCESSAMENTO'.") == 0 )
               {
                  E20G72 ();
               }
            }
         }
      }

      protected void WEG72( )
      {
         // Nothing is drawn when a redirect is pending; handlers run during Refresh may also set
         // one, so the closing hidden fields are written only if none was set.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseFormG72( ) ;
            }
         }
      }

      public void Refresh( )
      {
         RFG72( ) ;
      }

      /// <summary>Draws the step: Refresh (E24G72), then the grid's Load (E22G72), which sends the session's companies as rows.</summary>
      protected void RFG72( )
      {
         // An ajax answer starts from an empty grid so the new rows replace the previous ones
         // instead of being appended.
         if ( isAjaxCallMode( ) )
         {
            GridempresasContainer.ClearRows();
         }
         // wbStart marks the grid as started; E24G72 runs before any row is loaded.
         wbStart = 34;
         E24G72 ();
         // Counter and index are reset to the first row before the Load handler sends rows.
         GRIDEMPRESAS_nCurrentRecord = 0;
         nGXsfl_34_idx = 1;
         sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0");
         SubsflControlProps_342( ) ;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // After E22G72 the index points one past the last row, for example 3 rows leave it at
            // 4; wbEnd 34 then lets the last WBG70 close the grid and write the pager.
            E22G72 ();
            nGXsfl_34_idx = (int)(GRIDEMPRESAS_nCurrentRecord+1);
            wbEnd = 34;
            WBG70( ) ;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void fix_multi_value_controls( )
      {
      }

      protected void init_web_controls( )
      {
         // Migration type items are 0 with an empty text, 1 and 2; rows per page offers 10, 20, 50
         // and 100.
         cmbavTipomigracao.Name = "vTIPOMIGRACAO";
         cmbavTipomigracao.WebTags = "";
         cmbavTipomigracao.addItem("0", "", 0);
         cmbavTipomigracao.addItem("1", "Migrar una nueva empresa", 0);
         cmbavTipomigracao.addItem("2", "Migrar otros datos de una empresa ya migrada anteriormente", 0);
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         // The current page combo gets no fixed items here.
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         chkavIsselectedall.Name = "vISSELECTEDALL";
         chkavIsselectedall.WebTags = "";
         chkavIsempselecionada.Name = "vISEMPSELECIONADA";
         chkavIsempselecionada.WebTags = "";
      }

      protected void init_default_properties( )
      {
         // Every internal name is the prefix plus a fixed suffix, so this has to run again
         // whenever the prefix changes, as componentprepare does.
         lblTxbcabecalho2_Internalname = sPrefix+"TXBCABECALHO2";
         tblTable1_Internalname = sPrefix+"TABLE1";
         tblTable2_Internalname = sPrefix+"TABLE2";
         cmbavTipomigracao_Internalname = sPrefix+"vTIPOMIGRACAO";
         lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4";
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
         edtavFiltroempruc_Internalname = sPrefix+"vFILTROEMPRUC";
         bttBtnpesquisar_Internalname = sPrefix+"BTNPESQUISAR";
         subGridempresas_Internalname = sPrefix+"GRIDEMPRESAS";
         edtavQtdselecionadas_Internalname = sPrefix+"vQTDSELECIONADAS";
         lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2";
         cmbavMostrando2_Internalname = sPrefix+"vMOSTRANDO2";
         lblTextblock666_Internalname = sPrefix+"TEXTBLOCK666";
         edtavTotalregistors_Internalname = sPrefix+"vTOTALREGISTORS";
         bttBtn_primeiro_Internalname = sPrefix+"BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = sPrefix+"BTN_ANTERIOR";
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3";
         cmbavPagatual_Internalname = sPrefix+"vPAGATUAL";
         edtavTotalpaginas_Internalname = sPrefix+"vTOTALPAGINAS";
         bttBtn_proximo_Internalname = sPrefix+"BTN_PROXIMO";
         bttBtn_ultimo_Internalname = sPrefix+"BTN_ULTIMO";
         bttSelecionatodos_Internalname = sPrefix+"SELECIONATODOS";
         chkavIsselectedall_Internalname = sPrefix+"vISSELECTEDALL";
         lblTxbmensagem_Internalname = sPrefix+"TXBMENSAGEM";
         bttBtnvoltar_Internalname = sPrefix+"BTNVOLTAR";
         bttButton1_Internalname = sPrefix+"BUTTON1";
         lblTxbjavascript_Internalname = sPrefix+"TXBJAVASCRIPT";
         lblTxbjavascriptprincipal_Internalname = sPrefix+"TXBJAVASCRIPTPRINCIPAL";
         Form.Internalname = sPrefix+"FORM";
      }

      public override void initialize_properties( )
      {
         // Switches on the pager buttons, both combos and the row tick and sets the grid's row
         // class; events may switch some of them off again before drawing.
         context.SetDefaultTheme("Blank");
         init_default_properties( ) ;
         cmbavPagatual.Enabled = 1;
         cmbavMostrando2.Enabled = 1;
         chkavIsempselecionada.Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_ultimo_Enabled = 1;
         subGridempresas_Linesclass = "Grid";
      }

      private bool A1904MigTodosDatosMigrados ;
      private bool AV16isEmpSelecionada ;
      private bool AV36isNotMaisDados ;
      /// <summary>
      /// Round-tripped through the hidden fields written in RenderHtmlCloseFormG72 and read back in
      /// EVTG72.
      /// </summary>
      private bool AV40isExecRefresh ;
      private bool AV56isInteractCheckbox ;
      private bool AV58isSelectedAll ;
      private bool AV67isSucesso ;
      private bool Rfr0gs ;
      private bool gx_refresh_fired ;
      private bool n1904MigTodosDatosMigrados ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool wbLoad ;
      private short A1883MigEstado ;
      private short A1888MigTipo ;
      private short A451EmpAmbiente ;
      private short AV26tipoMigracao ;
      private short AV31PassoWizard ;
      private short AV34countProd ;
      private short AV35countMig ;
      private short AV39i ;
      private short AV41Mostrando2 ;
      private short AV42PagAtual ;
      private short AV43resto ;
      private short AV44TotalPaginas ;
      private short AV59qtdRegPag ;
      private short AV68ErrorCode ;
      private short AV80GXLvl399 ;
      private short AV9count ;
      private short GxWebError ;
      /// <summary>
      /// nDonePA and nDoneStart keep set-up and start-up from running twice; nDraw lets start-up
      /// run for a component being drawn; nDynComponent marks a dynamic load.
      /// </summary>
      private short nDonePA ;
      private short nDoneStart ;
      private short nDraw ;
      private short nDynComponent ;
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGridempresas_Islastpage ;
      /// <summary>
      /// Both hold 34, the grid's number, while the grid is open or being closed, and 0 otherwise.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int AV71GXV1 ;
      private int AV73GXV2 ;
      private int AV74GXV3 ;
      private int AV75GXV4 ;
      private int AV78GXV5 ;
      private int AV81GXV6 ;
      private int AV84GXV7 ;
      private int AV86GXV8 ;
      private int AV87GXV9 ;
      private int AV89GXV10 ;
      private int AV90GXV11 ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int bttSelecionatodos_Visible ;
      private int edtavGridempruc_Enabled ;
      private int edtavGridrazaosocial_Enabled ;
      private int edtavQtdselecionadas_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistors_Enabled ;
      /// <summary>
      /// The running row number of grid 34, starting at 1; its four-digit string form names the
      /// row's controls.
      /// </summary>
      private int nGXsfl_34_fel_idx=1 ;
      private int nGXsfl_34_idx=1 ;
      /// <summary>
      /// Rows drawn in the last pass, posted back in nRC_GXsfl_34.
      /// </summary>
      private int nRC_GXsfl_34 ;
      private int subGridempresas_Recordcount ;
      private long A1879MigSec ;
      private long A1EmpCodigo ;
      private long A491UsrCodigo ;
      private long AV54qtdSelecionadas ;
      /// <summary>
      /// Counts rows sent in this pass; only sendsecurityrow_342 advances it and RFG72 resets it to
      /// 0.
      /// </summary>
      private long GRIDEMPRESAS_nCurrentRecord ;
      private DateTime GXt_dtime2 ;
      private GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem> AV47SDTEmpresasMigracao ;
      private GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem> GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3 ;
      private GXCheckbox chkavIsempselecionada ;
      private GXCheckbox chkavIsselectedall ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXCombobox cmbavTipomigracao ;
      /// <summary>
      /// Holds the salt and the signed values for the current row's hash; rebuilt for every row and
      /// every check.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebColumn GridempresasColumn ;
      private GXWebForm Form ;
      /// <summary>
      /// Collects the grid's columns and rows, and is sent as HTML or data depending on its wrapped
      /// state.
      /// </summary>
      private GXWebGrid GridempresasContainer ;
      private GXWebRow GridempresasRow ;
      private GxSimpleCollection<string> AV49selectedEmpRuc ;
      private GxSimpleCollection<string> AV52collectionMigradasEmpRuc ;
      private GxSimpleCollection<string> AV64rucsNaoAutorizados ;
      private GxSimpleCollection<string> AV6collectionEmpRuc ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxSession AV30websession ;
      private SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem AV48itemEmp ;
      private SdtSDTMigracionRetorno AV69SDTMigracionRetorno ;
      private SdtSDTPermissaoMigrar AV63SDTPermissaoMigrar ;
      private SdtSDTWizardMigracion AV21SDTWizardMigracion ;
      private SdtSDTWizardMigracion_EmpresaItem AV22SDTWizardMigracion_Empresa ;
      private SdtSDTWizardMigracion_EmpresaItem_SucursalesItem AV23SDTWizardMigracion_Sucursales ;
      private SdtVariaveisGlobais AV29VariaveisGlobais ;
      private bool[] H00G73_A1904MigTodosDatosMigrados ;
      private bool[] H00G73_n1904MigTodosDatosMigrados ;
      private bool[] H00G75_A1904MigTodosDatosMigrados ;
      private bool[] H00G75_n1904MigTodosDatosMigrados ;
      private bool[] H00G79_A1904MigTodosDatosMigrados ;
      private bool[] H00G79_n1904MigTodosDatosMigrados ;
      private long[] H00G72_A491UsrCodigo ;
      private long[] H00G73_A1879MigSec ;
      private long[] H00G75_A1879MigSec ;
      private long[] H00G77_A1EmpCodigo ;
      private long[] H00G79_A1879MigSec ;
      /// <summary>
      /// The context's message list is parked in BackMsgLst while the component works with
      /// LclMsgLst, then restored.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] H00G73_A1883MigEstado ;
      private short[] H00G75_A1883MigEstado ;
      private short[] H00G75_A1888MigTipo ;
      private short[] H00G77_A451EmpAmbiente ;
      private short[] H00G79_A1883MigEstado ;
      private short[] H00G79_A1888MigTipo ;
      private string A156EmpRuc ;
      private string A1882MigRuc ;
      private string A24UsrNome ;
      private string A486UsrEmail ;
      private string A508EmpChaveParceiro ;
      private string A810EmpRazSocial ;
      private string AV14gridEmpRuc ;
      private string AV15gridRazaoSocial ;
      private string AV27usrEmail ;
      private string AV28usrNome ;
      private string AV37EmpRuc ;
      private string AV45TotalRegistors ;
      private string AV50itemEmpRuc ;
      private string AV51itemMigEmpRuc ;
      private string AV55filtroEmpRuc ;
      private string AV61auxRuc ;
      private string AV62XMLRetorno ;
      private string AV65rutsVarchar ;
      private string AV66errorDsc ;
      private string AV70Pgmname ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtn_ultimo_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttSelecionatodos_Internalname ;
      private string bttSelecionatodos_Jsonclick ;
      private string chkavIsempselecionada_Internalname ;
      private string chkavIsselectedall_Internalname ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavPagatual_Internalname ;
      private string cmbavTipomigracao_Internalname ;
      private string cmbavTipomigracao_Jsonclick ;
      private string edtavFiltroempruc_Internalname ;
      private string edtavGridempruc_Internalname ;
      private string edtavGridrazaosocial_Internalname ;
      private string edtavQtdselecionadas_Internalname ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalregistors_Internalname ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string lblTxbjavascript_Caption ;
      private string lblTxbjavascript_Internalname ;
      private string lblTxbjavascript_Jsonclick ;
      private string lblTxbjavascriptprincipal_Caption ;
      private string lblTxbjavascriptprincipal_Internalname ;
      private string lblTxbjavascriptprincipal_Jsonclick ;
      private string lblTxbmensagem_Caption ;
      private string lblTxbmensagem_Internalname ;
      private string lblTxbmensagem_Jsonclick ;
      private string sCompPrefix ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_34_fel_idx="0001" ;
      /// <summary>
      /// The four-digit form of the row number, starting at "0001"; it is part of every row
      /// control's name and of the row's hash salt.
      /// </summary>
      private string sGXsfl_34_idx="0001" ;
      private string sPrefix ;
      private string sSFPrefix ;
      private string sStyleString ;
      private string sXEvt ;
      private string subGridempresas_Internalname ;
      private string subGridempresas_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string[] H00G72_A24UsrNome ;
      private string[] H00G72_A486UsrEmail ;
      private string[] H00G73_A1882MigRuc ;
      private string[] H00G74_A156EmpRuc ;
      private string[] H00G75_A1882MigRuc ;
      private string[] H00G76_A156EmpRuc ;
      private string[] H00G76_A810EmpRazSocial ;
      private string[] H00G77_A156EmpRuc ;
      private long[] H00G77_A169ProCodigo ;
      private string[] H00G77_A508EmpChaveParceiro ;
      private string[] H00G78_A156EmpRuc ;
      private string[] H00G79_A1882MigRuc ;
   }
}
