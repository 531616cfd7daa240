/*
 * Runs the request cycle of the declaration page hext002 and writes its view. PAHG2 checks the
 * encrypted query string and reads the mode and parameters once. WSHG2 resets the drawing flags
 * and then dispatches the posted event by name, and WEHG2 refreshes the page and closes the form.
 * wb_table1_6_HG2 writes the header, the entry fields and the buttons, then writes each grid's
 * markup only once wbEnd holds that grid's number. sendrow_3452 and the SubsflControlProps methods
 * build grid rows whose control names carry a four-digit row suffix, and the gxgr and gxnr methods
 * answer grid refresh and new-row calls. initialize and initialize_properties give every field its
 * starting value and bind the cursor buffers to the data store.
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
using GeneXus.XML;
using GeneXus.Programs.extensoes;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of hext002 (the suppliers' declaration form) that stand in no part, written after
   /// its own pieces (STRUPHG0, RFHG2-4, its events and its event metadata) in the way the built pages
   /// of its kind have them: its page cycle (PAHG2, STARTHG2, WSHG2, EVTHG2, WEHG2) and its
   /// declarations. Its grid loads GRID2.LOAD (E32HG3) and GRID3.LOAD (E31HG4) and its routines
   /// S342 and S4215 stand in no version: they answer that they are missing.
   /// </summary>
   public partial class hext002 : GXDataArea, IRequiresSessionState
   {
      protected void PAHG2( )
      {
         // nDonePA turns 1 at the end of this block, so the query-string check, the parameter read
         // and the focus setting run at most once for an instance, however often PAHG2 is called.
         if ( nDonePA == 0 )
         {
            // The site key is loaded before any test, so the decryption below always has it;
            // sendsecurityrow_3452 reloads it the same way for each grid row.
            GXKey = Crypto.GetSiteKey( );
            // The mode and the declaration's key come in the query string, encrypted with the
            // site key and closed by a checksum of the page name and the parameters.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // The check runs only for a non-empty query string on a request that is neither an
               // ajax call nor full ajax, and only while no web error has been flagged.
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The last 6 characters must equal the 6-character Crypto.CheckSum of everything
               // before them, and the decoded text must start with the 12 characters of
               // "hext002.aspx" (Substring counts from 1 here). For a 30-character decoded string,
               // characters 1 to 24 are checksummed and compared with characters 25 to 30.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "hext002.aspx")), "hext002.aspx") == 0 ) )
               {
                  // Keeps only what lies between the page name and the checksum. In the
                  // 30-character example, Left keeps 24 characters and Right takes the last 24 -
                  // 12 = 12 of them, which become the query string that GetFirstPar and GetPar
                  // read below.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "hext002.aspx"))));
               }
               else
               {
                  // A wrong checksum or page name sets GxWebError, answers 403 with a short HTML
                  // body and logs the code. The parameter read below still runs, because it tests
                  // only the ajax modes and nGotPars.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // nGotPars is tested here but not set in this method; while it is 0 the mode and
               // the JSON parameters are taken from the request.
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  // The first parameter is the mode. AssignAttri records the new AV72pModo for the
                  // client, as it does for AV71paramsJSON below.
                  gxfirstwebparm = GetFirstPar( "pModo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     AV72pModo = gxfirstwebparm;
                     AssignAttri("", false, "AV72pModo", AV72pModo);
                     // In "viewer" mode paramsJSON is not read, so AV71paramsJSON keeps the value
                     // it already had.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV71paramsJSON = GetPar( "paramsJSON");
                        AssignAttri("", false, "AV71paramsJSON", AV71paramsJSON);
                     }
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // init_web_controls runs on this first pass for every kind of request, ajax or not,
            // before focus is chosen.
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Only a request that is not ajax sets the focus to the RUT field; an ajax request
               // does not change GX_FocusControl here.
               GX_FocusControl = edtavRuc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void STARTHG2( )
      {
         // wb_table1_6_HG2 writes a grid's markup only when wbEnd holds that grid's number (345,
         // 571 or 611), so wbEnd starts at 0 and wbLoad starts false before any drawing.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The description meta item is added on every start, with the same text as the form
         // caption.
         Form.Meta.addItem("description", "Declaración", 0) ;
         context.wjLoc = "";
         // nUserReturn and wbErr are cleared here because EVTHG2 runs no event while nUserReturn
         // is 1 or wbErr is set; wbHandled starts at 0 and each dispatched event sets it.
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // STRUPHG0 runs last, after all the flags above are reset.
         STRUPHG0( ) ;
      }

      protected void WSHG2( )
      {
         // STARTHG2 must run before EVTHG2: the dispatch tests wbErr and nUserReturn, which
         // STARTHG2 clears. Reversing the calls would let flags from an earlier pass block the
         // event.
         STARTHG2( ) ;
         EVTHG2( ) ;
      }

      /// <summary>Runs the posted event: each button's event goes to its handler.</summary>
      protected void EVTHG2( )
      {
         // Events are read only from POST requests; a GET request runs no handler here.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event is dispatched when a redirect is already pending, the user return flag is
            // 1, or an error was flagged earlier in the request.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               // _EventName comes from the posted form. It is used only if it has more than one
               // character, starts with "E" and ends with "."; any other value matches no branch,
               // though wbHandled is still set at the end.
               sEvt = cgiGet( "_EventName");
               if ( ( StringUtil.Len( sEvt) > 1 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  // Drops the leading E and the trailing dot. "E'AGREGAR'." has 11 characters, so
                  // Substring from position 2 for 9 characters gives "'AGREGAR'", which matches
                  // the quoted names below. Button builds this same form, E, the quoted event and
                  // a dot, for each click.
                  sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
                  if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                  {
                     // RFR marks the event handled and runs no handler of its own; the refresh
                     // itself happens in WEHG2, as it does on every request.
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'PROCESOS'") == 0 )
                  {
                     // Every branch keeps the same order: mark the event handled, call
                     // dynload_actions, then run the E handler tied to that button's event name.
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E12HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E13HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'UPDSOLUCION'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E14HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'DLTSOLUCION'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E15HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'AGREGARCLIENTE'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E16HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'UPDCLI'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E17HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'DLTCLI'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E18HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'AGREGARSOLUCIONCLIENTE'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E19HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'UPDCLISOL'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E20HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'DLTCLISOL'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E21HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'GUARDAR'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E22HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'GERARXML'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E23HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'PROCESOSSOLUCIONCLIENTE'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E24HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'BUSCAEMPRESAS'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E25HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'BUSCASOLUCOES'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E26HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "VDECZONAINFORMADA.CONTROLVALUECHANGED") == 0 )
                  {
                     // Value-changed events come unquoted, named after the control's internal name
                     // plus ".CONTROLVALUECHANGED": a change in the zone combo (vDECZONAINFORMADA)
                     // runs E11HG2.
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E11HG2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "VDECCLIRUC.CONTROLVALUECHANGED") == 0 )
                  {
                     // A change in the client RUT field (vDECCLIRUC) runs E27HG2.
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E27HG2 ();
                  }
               }
               // wbHandled is set to 1 even when the name matched no branch or failed the
               // E-and-dot test, so such a POST ends here without any handler.
               context.wbHandled = 1;
            }
         }
      }

      protected void WEHG2( )
      {
         // Refresh runs only when no redirect is pending. The second redirect test catches a
         // redirect asked for during Refresh, and in that case the form is not closed.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is raised just before Refresh, on every pass that gets this far.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The closing form markup is written only on wrapped pages (nGXWrapped 1).
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>Tells the user that a piece of the page stands in no part.</summary>
      protected void Missing( string what )
      {
         // Appends one message to the context's message list, made of the page name, the given
         // text and a fixed ending. It sets no other state, so the request goes on after the call.
         GX_msglist.addItem("hext002: "+what+" stands in no part");
      }

      /// <summary>GRID2.LOAD (E32HG3), the client's solutions grid, stands in no version of the page.</summary>
      protected void E32HG3( )
      {
         Missing( "the load of the client's solutions grid (GRID2.LOAD, E32HG3)");
      }

      /// <summary>GRID3.LOAD (E31HG4), the clients grid, stands in no version of the page.</summary>
      protected void E31HG4( )
      {
         Missing( "the load of the clients grid (GRID3.LOAD, E31HG4)");
      }

      /// <summary>The routine S342, which 'BUSCASOLUCOES' runs before its cursor, stands in no version.</summary>
      protected void S342( )
      {
         Missing( "the routine S342 of 'BUSCASOLUCOES'");
         // returnInSub is left true when this routine returns, so a caller that tests the flag
         // after the call stops its own routine there.
         returnInSub = true;
      }

      /// <summary>The routine S4215, which 'INSERTCLIENTE' runs for each solution found, stands in no version.</summary>
      protected void S4215( )
      {
         Missing( "the routine S4215 of 'INSERTCLIENTE'");
         // As in S342, returnInSub stays true after the message, for a caller that checks it after
         // the call.
         returnInSub = true;
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void define_styles( )
      {
         // The stylesheet is named after the current theme; the cache invalidation token goes in
         // its query, so the URL changes whenever the token does.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         // The message script is added with the cache token; the page's own hext002.js is added
         // with an empty query.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("hext002.js", "", false, true);
      }

      void Label( string name , string caption )
      {
         // Writes a TextBlock label with the given internal name and caption. Every other option
         // is fixed, so all labels share one style and the HLP_HEXT002.htm help page.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_HEXT002.htm");
      }

      void Edit( string name , string value , int enabled , int length )
      {
         // value is passed both as the stored and the shown value, and length is used twice, as
         // the field's size and as its maximum length: the RUT field gets 12, dates 10, year and
         // sequence 4. enabled 0 draws the field disabled.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", length, "chr", 1, "row", length, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "start", true, "", "HLP_HEXT002.htm");
      }

      void Combo( GXCombobox combo , string name , string value )
      {
         // The combo's own Enabled flag, not an argument, decides whether it can be changed.
         // CurrentValue is set to the drawn value after the control is written.
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", 1, combo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_HEXT002.htm");
         combo.CurrentValue = value;
      }

      void Check( GXCheckbox check , string name , bool value )
      {
         // The bool is written through StringUtil.BoolToStr; the checkbox is always drawn visible
         // and enabled, with no events of its own.
         GxWebStd.gx_checkbox_ctrl( context, name, StringUtil.BoolToStr( value), "", "", 1, 1, "true", "", "", "", "", "", "");
      }

      void Button( string name , string caption , string evt , int visible )
      {
         // The click first calls gx.evt.setGridEvt(345,null), which names grid 1, then posts the
         // event as E, the event name in quotes, and a dot: the exact form EVTHG2 strips and
         // matches. visible 0 hides the button; the caption is passed twice.
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt(345,null);", caption, "", 5, caption, "", "", "btn-primario", visible, 1, "standard", "'',false,'E\\'"+evt+"\\'.'", "", "", context.GetButtonType( ), "HLP_HEXT002.htm");
      }

      void Grid( GXWebGrid container , string name )
      {
         // Writes an empty div as the grid's placeholder and registers the container in the ajax
         // response under "_" plus the name. It then stores the container definition in the hidden
         // field name+"ContainerData" and the grid's current values in name+"ContainerDataV", the
         // latter inside a single-quoted value attribute.
         context.WriteHtmlText( "<div id=\""+name+"ContainerDiv\"></div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+name, container, name);
         GxWebStd.gx_hidden_field( context, name+"ContainerData", container.ToJavascriptSource());
         context.WriteHtmlText( "<input type=\"hidden\" name=\""+name+"ContainerDataV\" value='"+container.GridValuesHidden()+"'/>") ;
      }

      /// <summary>
      /// The view, in its plainest form: the declaration's header (RUT, company, month, year, sequence,
      /// zone reported, first declaration), the solution's entry fields and buttons with the solutions
      /// grid (Grid1), the client's entry fields and buttons with the clients grid (Grid3) and the
      /// client's solutions grid (Grid2), the declaration text with its acceptance, and Guardar; each
      /// grid's values are written once its load has ended (wbEnd).
      /// </summary>
      protected void wb_table1_6_HG2( bool wbgen )
      {
         // The header, the solution fields and their buttons are written once per request:
         // nDrawnHG2 turns 1 on the first call with wbgen true, and later calls go straight to the
         // wbEnd tests below.
         if ( wbgen && ( nDrawnHG2 == 0 ) )
         {
            nDrawnHG2 = 1;
            GxWebStd.gx_table_start( context, tblTableinforme1_Internalname, tblTableinforme1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( "lbl"+edtavRuc_Internalname, "RUT");
            // The RUT is trimmed on the right before it is shown; its field takes 12 characters.
            Edit( edtavRuc_Internalname, StringUtil.RTrim( AV17RUC), edtavRuc_Enabled, 12);
            Label( "lbl"+edtavRazaosocial_Internalname, "Razón social");
            Edit( edtavRazaosocial_Internalname, AV16RazaoSocial, edtavRazaosocial_Enabled, 150);
            Label( "lbl"+cmbavMonth_Internalname, "Mes");
            // Numbers reach combos as trimmed strings so that they match the item values: month 7
            // becomes " 7" from Str with width 2, then "7" after Trim.
            Combo( cmbavMonth, cmbavMonth_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0)));
            Label( "lbl"+edtavYear_Internalname, "Año");
            // NToC with 4 digits and no decimals, trimmed on the left: a year of 25 becomes "25",
            // with no leading blanks.
            Edit( edtavYear_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22Year), 4, 0, ",", "")), edtavYear_Enabled, 4);
            Label( lblSeqlabel_Internalname, "Secuencial");
            Edit( edtavTelaseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV73telaSeq), 4, 0, ",", "")), edtavTelaseq_Enabled, 4);
            Label( "lbl"+cmbavDeczonainformada_Internalname, "Zona informada");
            Combo( cmbavDeczonainformada, cmbavDeczonainformada_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0)));
            Label( "lbl"+cmbavDecprimeiradeclaracion_Internalname, "Primera declaración");
            Combo( cmbavDecprimeiradeclaracion, cmbavDecprimeiradeclaracion_Internalname, StringUtil.RTrim( AV131DecPrimeiraDeclaracion));
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( "lbl"+cmbavTiporegistro_Internalname, "Tipo de registro");
            Combo( cmbavTiporegistro, cmbavTiporegistro_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV20TipoRegistro), 4, 0)));
            Label( "lbl"+edtavNombresw_Internalname, "Nombre del software");
            Edit( edtavNombresw_Internalname, AV15NombreSW, 1, 150);
            Label( "lbl"+edtavCodigoproduto_Internalname, "Código de producto");
            Edit( edtavCodigoproduto_Internalname, StringUtil.LTrim( StringUtil.NToC( AV6CodigoProduto, 20, 0, ",", "")), 1, 20);
            Label( "lbl"+edtavModulo_Internalname, "Módulo");
            Edit( edtavModulo_Internalname, AV13Modulo, 1, 150);
            Label( "lbl"+cmbavSolucionsoftware_Internalname, "Solución");
            Combo( cmbavSolucionsoftware, cmbavSolucionsoftware_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV19SolucionSoftware), 4, 0)));
            Label( "lbl"+edtavFechadesde_Internalname, "Fecha desde");
            // Dates go through the local formatter with the picture 99/99/9999, ten characters,
            // which is the length given to the field.
            Edit( edtavFechadesde_Internalname, context.localUtil.Format(AV10FechaDesde, "99/99/9999"), 1, 10);
            Label( "lbl"+edtavFechahasta_Internalname, "Fecha hasta");
            Edit( edtavFechahasta_Internalname, context.localUtil.Format(AV11FechaHasta, "99/99/9999"), 1, 10);
            // Agregar is always shown; Buscar soluciones follows bttBuscasoluciones_Visible, which
            // initialize_properties sets to 1.
            Button( bttButton1_Internalname, "Agregar", "AGREGAR", 1);
            Button( bttBuscasoluciones_Internalname, "Buscar soluciones", "BUSCASOLUCOES", bttBuscasoluciones_Visible);
            Edit( edtavCodsolucion_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43codSolucion), 4, 0, ",", "")), 1, 4);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // Grid 1 takes the page's wrapped flag, so sendrow_3452 writes its own tr and td
            // markup only on wrapped pages.
            Grid1Container.SetWrapped(nGXWrapped);
         }
         // wbEnd 345 marks the end of grid 1's load. Setting wbEnd back to 0 keeps this block from
         // running twice, and the row count is the index minus one: after three rows the index
         // stands at 4, so nRC_GXsfl_345 is 3.
         if ( wbEnd == 345 )
         {
            wbEnd = 0;
            nRC_GXsfl_345 = (int)(nGXsfl_345_idx-1);
            // Grid 1's markup goes in before the client fields, so the solutions grid sits between
            // the solution buttons and the client section.
            Grid( Grid1Container, "Grid1");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( "lbl"+cmbavDecclitiporegistro_Internalname, "Tipo de registro");
            Combo( cmbavDecclitiporegistro, cmbavDecclitiporegistro_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV75DecCliTipoRegistro), 1, 0)));
            Label( "lbl"+cmbavDecclitipo_Internalname, "Tipo");
            Combo( cmbavDecclitipo, cmbavDecclitipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV77DecCliTipo), 1, 0)));
            Label( "lbl"+edtavDeccliruc_Internalname, "RUT");
            Edit( edtavDeccliruc_Internalname, StringUtil.RTrim( AV76DecCliRUC), 1, 12);
            Label( "lbl"+edtavDecclirrazsocial_Internalname, "Razón social");
            Edit( edtavDecclirrazsocial_Internalname, AV78DecClirRazSocial, 1, 150);
            Label( "lbl"+edtavDecclifechadesde_Internalname, "Fecha desde");
            Edit( edtavDecclifechadesde_Internalname, context.localUtil.Format(AV79DecCliFechaDesde, "99/99/9999"), 1, 10);
            Label( "lbl"+edtavDecclifechahasta_Internalname, "Fecha hasta");
            Edit( edtavDecclifechahasta_Internalname, context.localUtil.Format(AV80DecCliFechaHasta, "99/99/9999"), 1, 10);
            // The four client buttons each follow their own visible flag; initialize_properties
            // sets all of them to 1.
            Button( bttButton3_Internalname, "Agregar cliente", "AGREGARCLIENTE", bttButton3_Visible);
            Button( bttUpdcli_Internalname, "UPDCLI", "UPDCLI", bttUpdcli_Visible);
            Button( bttDltcli_Internalname, "DLTCLI", "DLTCLI", bttDltcli_Visible);
            Button( bttBuscaempresas_Internalname, "Buscar empresas", "BUSCAEMPRESAS", bttBuscaempresas_Visible);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( "lbl"+cmbavDecclisoltiporegistro_Internalname, "Tipo de registro");
            // The client-solution combos use Str with width 4 and the client combos above use
            // width 1; both are trimmed, so a value of 2 becomes "2" either way.
            Combo( cmbavDecclisoltiporegistro, cmbavDecclisoltiporegistro_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV81DecCliSolTipoRegistro), 4, 0)));
            Label( "lbl"+cmbavDecclisoltipo_Internalname, "Tipo");
            Combo( cmbavDecclisoltipo, cmbavDecclisoltipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0)));
            Label( "lbl"+edtavDecclisolcodpro_Internalname, "Código de producto");
            Edit( edtavDecclisolcodpro_Internalname, StringUtil.LTrim( StringUtil.NToC( AV83DecCliSolCodPro, 20, 0, ",", "")), 1, 20);
            Label( "lbl"+edtavDecclisolfechadesde_Internalname, "Fecha desde");
            Edit( edtavDecclisolfechadesde_Internalname, context.localUtil.Format(AV84DecCliSolFechaDesde, "99/99/9999"), 1, 10);
            Label( "lbl"+edtavDecclisolfechahasta_Internalname, "Fecha hasta");
            Edit( edtavDecclisolfechahasta_Internalname, context.localUtil.Format(AV85DecCliSolFechaHasta, "99/99/9999"), 1, 10);
            Button( bttButton4_Internalname, "Agregar solución", "AGREGARSOLUCIONCLIENTE", bttButton4_Visible);
            Button( bttUpdclisol_Internalname, "UPDCLISOL", "UPDCLISOL", bttUpdclisol_Visible);
            Button( bttDltclisol_Internalname, "DLTCLISOL", "DLTCLISOL", bttDltclisol_Visible);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
         }
         // wbEnd 571 marks the end of grid 2's load; the same reset and row count rule as for grid
         // 1 applies.
         if ( wbEnd == 571 )
         {
            wbEnd = 0;
            nRC_GXsfl_571 = (int)(nGXsfl_571_idx-1);
            Grid( Grid2Container, "Grid2");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
         }
         // wbEnd 611 marks the end of grid 3's load. After grid 3 comes the declaration text with
         // its acceptance checkbox, the Guardar and Generar XML buttons, and the mode controls.
         if ( wbEnd == 611 )
         {
            wbEnd = 0;
            nRC_GXsfl_611 = (int)(nGXsfl_611_idx-1);
            Grid( Grid3Container, "Grid3");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTbdeclaracaodeacordo_Internalname, lblTbdeclaracaodeacordo_Caption);
            Check( chkavIsaceptar, chkavIsaceptar_Internalname, AV12isAceptar);
            Button( bttButton5_Internalname, "Guardar", "GUARDAR", 1);
            Button( bttBtngeraxml_Internalname, "Generar XML", "GERARXML", bttBtngeraxml_Visible);
            // ExtParametros is drawn disabled, with 2097152 as its length.
            Edit( edtavExtparametros_Internalname, AV9ExtParametros, 0, 2097152);
            // The four mode combos and the isonce checkbox are written after the buttons, each
            // with its current value.
            Combo( cmbavModo, cmbavModo_Internalname, StringUtil.RTrim( AV37Modo));
            Combo( cmbavSolucionmodo, cmbavSolucionmodo_Internalname, StringUtil.RTrim( AV52SolucionModo));
            Combo( cmbavClientemodo, cmbavClientemodo_Internalname, StringUtil.RTrim( AV107ClienteModo));
            Combo( cmbavClientesolucionmodo, cmbavClientesolucionmodo_Internalname, StringUtil.RTrim( AV106ClienteSolucionModo));
            Check( chkavIsonce, chkavIsonce_Internalname, AV51isonce);
            // The JS labels take their captions from the lblJs caption fields, which initialize
            // sets to empty strings.
            Label( lblJs_Internalname, lblJs_Caption);
            Label( lblJs2_Internalname, lblJs2_Caption);
            Label( lblJs3_Internalname, lblJs3_Caption);
            Label( lblJs4_Internalname, lblJs4_Caption);
            Label( lblJs5_Internalname, lblJs5_Caption);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // wbLoad turns true only after the last grid's block has run, so it marks the whole
            // view as written.
            wbLoad = true;
         }
      }

      protected void sendrow_3452( )
      {
         // The row index as a four-character, zero-padded string: index 7 becomes "0007". It
         // becomes the suffix of every control name in the row.
         sGXsfl_345_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_345_idx), 4, 0), 4, "0");
         // The row's controls are renamed with that suffix before anything is drawn, so each row
         // gets its own names, for example vALTERAR_0007 and vGRIDFECHA_0007.
         SubsflControlProps_3452( ) ;
         WBHG0( ) ;
         // Each call takes a fresh row object from GXWebRow.GetNew for Grid1Container; the row is
         // added to the container at the end.
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Only the back style, the back color and the class suffix change between styles. With
         // the default style 0 and the class "Grid tab_master" from initialize_properties, every
         // row gets the class "Grid tab_masterOdd".
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            // An empty grid class leaves subGrid1_Linesclass as the previous row left it.
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0;
            // The uniform style gives every row the grid's shared back color,
            // subGrid1_Allbackcolor.
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            subGrid1_Backcolor = 0;
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid1_Backstyle = 1;
            // The report style alternates by index parity: row 2 gets the Even class and row 3 the
            // Odd class; the back color is 0 in both cases.
            if ( ((int)((nGXsfl_345_idx) % (2))) == 0 )
            {
               subGrid1_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even";
               }
            }
            else
            {
               subGrid1_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         /* Start of Columns property logic. */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // On wrapped pages the row writes its own tr; its gxrow attribute holds the padded
            // index, such as "0007".
            context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_345_idx+"\">") ;
         }
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // An empty cell hidden with display:none comes first; the next cell holds the alterar
            // column.
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\"display:none;"+"\">") ;
         }
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // Each column is added as edit or combobox properties; the number 345 inside the argument
         // list ties the control to grid 1, as in the click script Button writes.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavAlterar_Internalname,AV41alterar,"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavAlterar_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)17,"px",(short)17,"px",(short)500,(short)0,(short)1,(short)345,(short)1,(short)-1,(short)-1,(bool)false,"","start",true,""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavExcluir_Internalname,AV42excluir,"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavExcluir_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)17,"px",(short)17,"px",(short)500,(short)0,(short)1,(short)345,(short)1,(short)-1,(short)-1,(bool)false,"","start",true,""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
         }
         // Items are added only when the combo is empty and the request is an ajax call, so
         // drawing many rows does not add them twice. The combo is first renamed to the row's
         // name; the codes are 1 to 3.
         if ( ( cmbavGridtiporegistro.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "VGRIDTIPOREGISTRO_" + sGXsfl_345_idx;
            cmbavGridtiporegistro.Name = GXCCtl;
            cmbavGridtiporegistro.WebTags = "";
            cmbavGridtiporegistro.addItem("1", "Alta", 0);
            cmbavGridtiporegistro.addItem("2", "Baja", 0);
            cmbavGridtiporegistro.addItem("3", "Sin Cambios", 0);
         }
         Grid1Row.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {(GXCombobox)cmbavGridtiporegistro,(string)cmbavGridtiporegistro_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV24gridTipoRegistro), 4, 0)),(short)1,cmbavGridtiporegistro_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,(short)0,(short)0,(short)0,(short)105,"px",(short)0,"px","","Attribute","","","","",false,(short)1});
         // After the column is added, CurrentValue is set to the row's value and the combo's item
         // list is sent through AssignProp; the last argument is the negation of
         // bGXsfl_345_Refreshing.
         cmbavGridtiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24gridTipoRegistro), 4, 0));
         AssignProp("", false, cmbavGridtiporegistro_Internalname, "Values", (string)(cmbavGridtiporegistro.ToJavascriptSource()), !bGXsfl_345_Refreshing);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavGridnombresw_Internalname,AV25gridNombreSW,AV25gridNombreSW,"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGridnombresw_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)300,"px",(short)17,"px",(short)500,(short)0,(short)1,(short)345,(short)1,(short)-1,(short)-1,(bool)false,"","start",true,""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
         }
         // Same rule as the record type combo: items only when empty and on an ajax call. The
         // solution codes run from 1 to 10, then 99.
         if ( ( cmbavGridsolucion.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "VGRIDSOLUCION_" + sGXsfl_345_idx;
            cmbavGridsolucion.Name = GXCCtl;
            cmbavGridsolucion.WebTags = "";
            cmbavGridsolucion.addItem("1", "ERP – Sistema de gestión integral que resuelve toda o casi toda la operativa", 0);
            cmbavGridsolucion.addItem("2", "Software de gestión", 0);
            cmbavGridsolucion.addItem("3", "Software de facturación", 0);
            cmbavGridsolucion.addItem("4", "Caja - Punto de venta", 0);
            cmbavGridsolucion.addItem("5", "POS con incorporación de factura electrónica", 0);
            cmbavGridsolucion.addItem("6", "E-commerce: venta Web", 0);
            cmbavGridsolucion.addItem("7", "Móvil: facturación a través del celular", 0);
            cmbavGridsolucion.addItem("8", "Soluciones móviles (tablets, PDAs, etc.)", 0);
            cmbavGridsolucion.addItem("9", "Batch: emisión masiva de lotes", 0);
            cmbavGridsolucion.addItem("10", "Middleware", 0);
            cmbavGridsolucion.addItem("99", "Otros", 0);
         }
         Grid1Row.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {(GXCombobox)cmbavGridsolucion,(string)cmbavGridsolucion_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV26gridSolucion), 4, 0)),(short)1,cmbavGridsolucion_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,(short)0,(short)0,(short)0,(short)300,"px",(short)0,"px","","Attribute","","","","",false,(short)1});
         cmbavGridsolucion.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26gridSolucion), 4, 0));
         AssignProp("", false, cmbavGridsolucion_Internalname, "Values", (string)(cmbavGridsolucion.ToJavascriptSource()), !bGXsfl_345_Refreshing);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The date is formatted twice with 99/99/9999, once as the value and once as the shown
         // text, and aligned to the end of its cell.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavGridfecha_Internalname,context.localUtil.Format(AV27gridFecha, "99/99/9999"),context.localUtil.Format( AV27gridFecha, "99/99/9999"),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGridfecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)80,"px",(short)17,"px",(short)500,(short)0,(short)1,(short)345,(short)1,(short)-1,(short)-1,(bool)false,"","end",true,""});
         // The row's integrity hashes are sent before the row joins the container.
         send_integrity_lvl_hashesHG2( ) ;
         Grid1Container.AddRow(Grid1Row);
         // Advances the row index. On the last page, when the next index would pass the records
         // per page, it wraps to 1: with 10 records per page, index 10 becomes 1 there, and 11
         // anywhere else.
         nGXsfl_345_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_345_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_345_idx+1);
         sGXsfl_345_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_345_idx), 4, 0), 4, "0");
         // The names are set for the next row at once, so they never keep the suffix of a row
         // already sent.
         SubsflControlProps_3452( ) ;
      }

      protected void sendsecurityrow_3452( )
      {
         // Only reloads the site key into GXKey; nothing is written for the row.
         GXKey = Crypto.GetSiteKey( );
      }

      protected void SubsflControlProps_3452( )
      {
         // Grid 1's six column controls take the row suffix: row "0003" gives vALTERAR_0003,
         // vEXCLUIR_0003 and so on.
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_345_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_345_idx;
         cmbavGridtiporegistro_Internalname = "vGRIDTIPOREGISTRO_"+sGXsfl_345_idx;
         edtavGridnombresw_Internalname = "vGRIDNOMBRESW_"+sGXsfl_345_idx;
         cmbavGridsolucion_Internalname = "vGRIDSOLUCION_"+sGXsfl_345_idx;
         edtavGridfecha_Internalname = "vGRIDFECHA_"+sGXsfl_345_idx;
      }

      protected void SubsflControlProps_5713( )
      {
         // Grid 2's column controls get the suffix of the current grid 2 row; these names replace
         // the plain base names that init_default_properties sets, such as vGRIDGUID.
         edtavGridguid_Internalname = "vGRIDGUID_"+sGXsfl_571_idx;
         edtavClisolalterar_Internalname = "vCLISOLALTERAR_"+sGXsfl_571_idx;
         edtavClisolexcluir_Internalname = "vCLISOLEXCLUIR_"+sGXsfl_571_idx;
         cmbavGriddecclisoltiporegistro_Internalname = "vGRIDDECCLISOLTIPOREGISTRO_"+sGXsfl_571_idx;
         cmbavGriddecclisoltipo_Internalname = "vGRIDDECCLISOLTIPO_"+sGXsfl_571_idx;
         edtavGridclisolfecha_Internalname = "vGRIDCLISOLFECHA_"+sGXsfl_571_idx;
      }

      protected void gxgrGrid1_refresh( bool AV51isonce ,
                                        string AV37Modo ,
                                        SdtSDTDeclaracionProvedores AV32SDTDeclaracionProvedores ,
                                        bool AV31isError ,
                                        short A2116DecSec ,
                                        SdtSDTDeclaracionProvedores AV69pSDTDeclaracionProvedores ,
                                        string A2113DecRuc ,
                                        short A2114DecAno ,
                                        short A2115DecMes ,
                                        SdtVariaveisGlobais AV21VariaveisGlobais ,
                                        short A2181DecZonaInformada ,
                                        string A2185DecPrimeiraDeclaracion ,
                                        short AV20TipoRegistro ,
                                        short AV74DecZonaInformada ,
                                        short AV75DecCliTipoRegistro ,
                                        short AV81DecCliSolTipoRegistro ,
                                        short A2119DecSoftSec ,
                                        short A2120DecSoftTipoRegistro ,
                                        String A2121DecSoftNombre ,
                                        decimal A2123DecSoftCodPro ,
                                        String A2122DecSoftModulo ,
                                        short A2124DecSoftTipo ,
                                        DateTime A2126DecSoftFechaHasta ,
                                        DateTime A2125DecSoftFechaDesde ,
                                        int A2161DecCliSec ,
                                        short A2165DecCliTipoRegistro ,
                                        short A2164DecCliTipo ,
                                        string A2162DecCliRUC ,
                                        string A2163DecClirRazSocial ,
                                        DateTime A2166DecCliFechaDesde ,
                                        DateTime A2167DecCliFechaHasta ,
                                        short AV50DecSoftSec ,
                                        short A2127DecSoftProcSec ,
                                        short A2128DecSoftProcTipoRegistro ,
                                        DateTime A2130DecSoftProcFechaDesde ,
                                        DateTime A2131DecSoftProcFechaHasta ,
                                        short A2129DecSoftProcTipo ,
                                        SdtSDTDeclaracionProvedores_SolucionesItem AV33SDTDeclaracionProvedores_Soluciones_Item ,
                                        int AV104DecCliSec ,
                                        short A2168DecCliSolSec ,
                                        short A2169DecCliSolTipoRegistro ,
                                        short A2171DecCliSolTipo ,
                                        decimal A2170DecCliSolCodPro ,
                                        DateTime A2172DecCliSolFechaDesde ,
                                        DateTime A2173DecCliSolFechaHasta ,
                                        SdtSDTDeclaracionProvedores_ClientesItem AV93SDTDeclaracionProvedoresClientes ,
                                        short AV95DecCliSolSec ,
                                        short A2174DecCliSolProcSec ,
                                        short A2175DecCliSolProcTipoRegistro ,
                                        short A2176DecCliSolProcTipo ,
                                        DateTime A2177DecCliSolProcFechaDesde ,
                                        DateTime A2178DecCliSolProcFechaHasta ,
                                        SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem AV94SDTDeclaracionProvedoresClientesSoluciones ,
                                        bool AV12isAceptar ,
                                        string AV72pModo ,
                                        string AV71paramsJSON )
      {
         // Formulas are set up and headers written before RFHG2 runs. During RFHG2 the context's
         // message list is swapped for LclMsgLst and put back afterwards, so messages raised by
         // the grid refresh go to the local list and not to the page's list.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RFHG2( ) ;
         context.GX_msglist = BackMsgLst;
      }

      protected void gxgrGrid2_refresh( bool AV51isonce ,
                                        string AV37Modo ,
                                        SdtSDTDeclaracionProvedores AV32SDTDeclaracionProvedores ,
                                        bool AV31isError ,
                                        short A2116DecSec ,
                                        SdtSDTDeclaracionProvedores AV69pSDTDeclaracionProvedores ,
                                        string A2113DecRuc ,
                                        short A2114DecAno ,
                                        short A2115DecMes ,
                                        SdtVariaveisGlobais AV21VariaveisGlobais ,
                                        short A2181DecZonaInformada ,
                                        string A2185DecPrimeiraDeclaracion ,
                                        short AV20TipoRegistro ,
                                        short AV74DecZonaInformada ,
                                        short AV75DecCliTipoRegistro ,
                                        short AV81DecCliSolTipoRegistro ,
                                        short A2119DecSoftSec ,
                                        short A2120DecSoftTipoRegistro ,
                                        String A2121DecSoftNombre ,
                                        decimal A2123DecSoftCodPro ,
                                        String A2122DecSoftModulo ,
                                        short A2124DecSoftTipo ,
                                        DateTime A2126DecSoftFechaHasta ,
                                        DateTime A2125DecSoftFechaDesde ,
                                        int A2161DecCliSec ,
                                        short A2165DecCliTipoRegistro ,
                                        short A2164DecCliTipo ,
                                        string A2162DecCliRUC ,
                                        string A2163DecClirRazSocial ,
                                        DateTime A2166DecCliFechaDesde ,
                                        DateTime A2167DecCliFechaHasta ,
                                        short AV50DecSoftSec ,
                                        short A2127DecSoftProcSec ,
                                        short A2128DecSoftProcTipoRegistro ,
                                        DateTime A2130DecSoftProcFechaDesde ,
                                        DateTime A2131DecSoftProcFechaHasta ,
                                        short A2129DecSoftProcTipo ,
                                        SdtSDTDeclaracionProvedores_SolucionesItem AV33SDTDeclaracionProvedores_Soluciones_Item ,
                                        int AV104DecCliSec ,
                                        short A2168DecCliSolSec ,
                                        short A2169DecCliSolTipoRegistro ,
                                        short A2171DecCliSolTipo ,
                                        decimal A2170DecCliSolCodPro ,
                                        DateTime A2172DecCliSolFechaDesde ,
                                        DateTime A2173DecCliSolFechaHasta ,
                                        SdtSDTDeclaracionProvedores_ClientesItem AV93SDTDeclaracionProvedoresClientes ,
                                        short AV95DecCliSolSec ,
                                        short A2174DecCliSolProcSec ,
                                        short A2175DecCliSolProcTipoRegistro ,
                                        short A2176DecCliSolProcTipo ,
                                        DateTime A2177DecCliSolProcFechaDesde ,
                                        DateTime A2178DecCliSolProcFechaHasta ,
                                        SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem AV94SDTDeclaracionProvedoresClientesSoluciones ,
                                        bool AV12isAceptar ,
                                        string AV72pModo ,
                                        string AV71paramsJSON )
      {
         // The same order as gxgrGrid1_refresh, with RFHG3 for grid 2 and the same swap of message
         // lists around it.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RFHG3( ) ;
         context.GX_msglist = BackMsgLst;
      }

      protected void gxgrGrid3_refresh( bool AV51isonce ,
                                        string AV37Modo ,
                                        SdtSDTDeclaracionProvedores AV32SDTDeclaracionProvedores ,
                                        bool AV31isError ,
                                        short A2116DecSec ,
                                        SdtSDTDeclaracionProvedores AV69pSDTDeclaracionProvedores ,
                                        string A2113DecRuc ,
                                        short A2114DecAno ,
                                        short A2115DecMes ,
                                        SdtVariaveisGlobais AV21VariaveisGlobais ,
                                        short A2181DecZonaInformada ,
                                        string A2185DecPrimeiraDeclaracion ,
                                        short AV20TipoRegistro ,
                                        short AV74DecZonaInformada ,
                                        short AV75DecCliTipoRegistro ,
                                        short AV81DecCliSolTipoRegistro ,
                                        short A2119DecSoftSec ,
                                        short A2120DecSoftTipoRegistro ,
                                        String A2121DecSoftNombre ,
                                        decimal A2123DecSoftCodPro ,
                                        String A2122DecSoftModulo ,
                                        short A2124DecSoftTipo ,
                                        DateTime A2126DecSoftFechaHasta ,
                                        DateTime A2125DecSoftFechaDesde ,
                                        int A2161DecCliSec ,
                                        short A2165DecCliTipoRegistro ,
                                        short A2164DecCliTipo ,
                                        string A2162DecCliRUC ,
                                        string A2163DecClirRazSocial ,
                                        DateTime A2166DecCliFechaDesde ,
                                        DateTime A2167DecCliFechaHasta ,
                                        short AV50DecSoftSec ,
                                        short A2127DecSoftProcSec ,
                                        short A2128DecSoftProcTipoRegistro ,
                                        DateTime A2130DecSoftProcFechaDesde ,
                                        DateTime A2131DecSoftProcFechaHasta ,
                                        short A2129DecSoftProcTipo ,
                                        SdtSDTDeclaracionProvedores_SolucionesItem AV33SDTDeclaracionProvedores_Soluciones_Item ,
                                        int AV104DecCliSec ,
                                        short A2168DecCliSolSec ,
                                        short A2169DecCliSolTipoRegistro ,
                                        short A2171DecCliSolTipo ,
                                        decimal A2170DecCliSolCodPro ,
                                        DateTime A2172DecCliSolFechaDesde ,
                                        DateTime A2173DecCliSolFechaHasta ,
                                        SdtSDTDeclaracionProvedores_ClientesItem AV93SDTDeclaracionProvedoresClientes ,
                                        short AV95DecCliSolSec ,
                                        short A2174DecCliSolProcSec ,
                                        short A2175DecCliSolProcTipoRegistro ,
                                        short A2176DecCliSolProcTipo ,
                                        DateTime A2177DecCliSolProcFechaDesde ,
                                        DateTime A2178DecCliSolProcFechaHasta ,
                                        SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem AV94SDTDeclaracionProvedoresClientesSoluciones ,
                                        bool AV12isAceptar ,
                                        string AV72pModo ,
                                        string AV71paramsJSON )
      {
         // The same order again, with RFHG4 for grid 3.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RFHG4( ) ;
         context.GX_msglist = BackMsgLst;
      }

      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_3452( ) ;
         // Rows are sent from the current index up to nRC_GXsfl_345, and each sendrow_3452
         // advances the index. Starting at 1 with nRC_GXsfl_345 at 3, rows 0001 to 0003 are sent.
         while ( nGXsfl_345_idx <= nRC_GXsfl_345 )
         {
            sendrow_3452( ) ;
            // Each row is followed by its security step, which reloads the site key.
            sendsecurityrow_3452( ) ;
         }
         // The grid's JSON container response is added after all rows, so it carries every row
         // sent above.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container));
      }

      protected void gxnrGrid2_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_5713( ) ;
         // The same loop for grid 2, bounded by nRC_GXsfl_571, with no security step for each row.
         while ( nGXsfl_571_idx <= nRC_GXsfl_571 )
         {
            sendrow_5713( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid2Container));
      }

      /// <summary>Grid 3's rows come from its load (E31HG4), which stands in no part: no row is added.</summary>
      protected void gxnrGrid3_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // No row loop runs here, so nGXsfl_611_idx and nRC_GXsfl_611 play no part; the response
         // carries Grid3Container as it stands.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid3Container));
      }

      protected void init_default_properties( )
      {
         // Internal names become the controls' HTML ids and posted field names; Label, Edit, Combo
         // and Button receive them, and EVTHG2 matches events built from some of them, such as
         // vDECCLIRUC.
         bttBtngeraxml_Internalname = "BTNGERAXML";
         bttBuscaempresas_Internalname = "BUSCAEMPRESAS";
         bttBuscasoluciones_Internalname = "BUSCASOLUCIONES";
         bttButton3_Internalname = "BUTTON3";
         bttButton4_Internalname = "BUTTON4";
         bttDltcli_Internalname = "DLTCLI";
         bttDltclisol_Internalname = "DLTCLISOL";
         bttUpdcli_Internalname = "UPDCLI";
         bttUpdclisol_Internalname = "UPDCLISOL";
         chkavIsaceptar_Internalname = "vISACEPTAR";
         chkavIsonce_Internalname = "vISONCE";
         cmbavClientemodo_Internalname = "vCLIENTEMODO";
         cmbavClientesolucionmodo_Internalname = "vCLIENTESOLUCIONMODO";
         cmbavDecclisoltipo_Internalname = "vDECCLISOLTIPO";
         cmbavDecclisoltiporegistro_Internalname = "vDECCLISOLTIPOREGISTRO";
         cmbavDecclitipo_Internalname = "vDECCLITIPO";
         cmbavDecclitiporegistro_Internalname = "vDECCLITIPOREGISTRO";
         cmbavDecprimeiradeclaracion_Internalname = "vDECPRIMEIRADECLARACION";
         cmbavDeczonainformada_Internalname = "vDECZONAINFORMADA";
         cmbavGriddecclisoltipo_Internalname = "vGRIDDECCLISOLTIPO";
         cmbavGriddecclisoltiporegistro_Internalname = "vGRIDDECCLISOLTIPOREGISTRO";
         cmbavGriddecclitiporegistro_Internalname = "vGRIDDECCLITIPOREGISTRO";
         cmbavGridtemprocessos_Internalname = "vGRIDTEMPROCESSOS";
         cmbavModo_Internalname = "vMODO";
         cmbavMonth_Internalname = "vMONTH";
         cmbavSolucionmodo_Internalname = "vSOLUCIONMODO";
         cmbavSolucionsoftware_Internalname = "vSOLUCIONSOFTWARE";
         cmbavTiporegistro_Internalname = "vTIPOREGISTRO";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         divSection1_Internalname = "SECTION1";
         divTituloclientes_Internalname = "TITULOCLIENTES";
         divTitulosoluciones_Internalname = "TITULOSOLUCIONES";
         edtavClialterar_Internalname = "vCLIALTERAR";
         edtavCliexcluir_Internalname = "vCLIEXCLUIR";
         edtavClisolalterar_Internalname = "vCLISOLALTERAR";
         edtavClisolexcluir_Internalname = "vCLISOLEXCLUIR";
         edtavCodigoproduto_Internalname = "vCODIGOPRODUTO";
         edtavCodsolucion_Internalname = "vCODSOLUCION";
         edtavDecclifechadesde_Internalname = "vDECCLIFECHADESDE";
         edtavDecclifechahasta_Internalname = "vDECCLIFECHAHASTA";
         edtavDecclirrazsocial_Internalname = "vDECCLIRRAZSOCIAL";
         edtavDeccliruc_Internalname = "vDECCLIRUC";
         edtavDecclisolcodpro_Internalname = "vDECCLISOLCODPRO";
         edtavDecclisolfechadesde_Internalname = "vDECCLISOLFECHADESDE";
         edtavDecclisolfechahasta_Internalname = "vDECCLISOLFECHAHASTA";
         edtavExtparametros_Internalname = "vEXTPARAMETROS";
         edtavFechadesde_Internalname = "vFECHADESDE";
         edtavFechahasta_Internalname = "vFECHAHASTA";
         edtavGridclifecha_Internalname = "vGRIDCLIFECHA";
         edtavGridclisolfecha_Internalname = "vGRIDCLISOLFECHA";
         edtavGriddecclirrazsocial_Internalname = "vGRIDDECCLIRRAZSOCIAL";
         edtavGriddeccliruc_Internalname = "vGRIDDECCLIRUC";
         // Grid column names set here are plain bases; the SubsflControlProps methods replace them
         // with row-suffixed names while rows are drawn.
         edtavGridguid_Internalname = "vGRIDGUID";
         edtavModulo_Internalname = "vMODULO";
         edtavNombresw_Internalname = "vNOMBRESW";
         edtavRazaosocial_Internalname = "vRAZAOSOCIAL";
         edtavRuc_Internalname = "vRUC";
         edtavTelaseq_Internalname = "vTELASEQ";
         edtavYear_Internalname = "vYEAR";
         lblBtnbuscaempresas_Internalname = "BTNBUSCAEMPRESAS";
         lblBtnbuscasoluciones_Internalname = "BTNBUSCASOLUCIONES";
         lblHelpbuttonbuscaempresas_Internalname = "HELPBUTTONBUSCAEMPRESAS";
         lblHelpbuttonbuscasoluciones_Internalname = "HELPBUTTONBUSCASOLUCIONES";
         lblHelpbuttonclicodproduto_Internalname = "HELPBUTTONCLICODPRODUTO";
         lblHelpbuttoncodproduto_Internalname = "HELPBUTTONCODPRODUTO";
         lblHelpbuttonfechadesde_Internalname = "HELPBUTTONFECHADESDE";
         lblHelpbuttonfechadesdecliente_Internalname = "HELPBUTTONFECHADESDECLIENTE";
         lblHelpbuttonfechadesdesolcliente_Internalname = "HELPBUTTONFECHADESDESOLCLIENTE";
         lblHelpbuttonfechahasta_Internalname = "HELPBUTTONFECHAHASTA";
         lblHelpbuttonfechahastacliente_Internalname = "HELPBUTTONFECHAHASTACLIENTE";
         lblHelpbuttonfechahastasolcliente_Internalname = "HELPBUTTONFECHAHASTASOLCLIENTE";
         lblHelpbuttonrutcliente_Internalname = "HELPBUTTONRUTCLIENTE";
         lblHelpbuttonsolcontracliente_Internalname = "HELPBUTTONSOLCONTRACLIENTE";
         lblHelpbuttontipocliente_Internalname = "HELPBUTTONTIPOCLIENTE";
         lblHelpbuttonzonainformada_Internalname = "HELPBUTTONZONAINFORMADA";
         lblJs2_Internalname = "JS2";
         lblJs3_Internalname = "JS3";
         lblJs4_Internalname = "JS4";
         lblJs5_Internalname = "JS5";
         lblJs_Internalname = "JS";
         lblLblsolucionescliente_Internalname = "LBLSOLUCIONESCLIENTE";
         lblSeqlabel_Internalname = "SEQLABEL";
         lblTbdeclaracaodeacordo_Internalname = "TBDECLARACAODEACORDO";
         lblTitulo_Internalname = "TITULO";
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         tblTableinforme1_Internalname = "TABLEINFORME1";
         tblTableinforme2_Internalname = "TABLEINFORME2";
         subGrid1_Internalname = "GRID1";
         subGrid2_Internalname = "GRID2";
         subGrid3_Internalname = "GRID3";
      }

      /// <summary>The defaults of each request: the internal names first, then every control shown and enabled.</summary>
      public override void initialize_properties( )
      {
         // The theme is fixed before the names and flags are set.
         context.SetDefaultTheme("Blank", false);
         // The internal names are set first; the lines after only set visibility, enablement, grid
         // classes and the caption.
         init_default_properties();
         // For each of these flags 1 means shown or enabled; Button and Edit pass them straight on
         // as their visible and enabled arguments.
         bttBtngeraxml_Visible = 1;
         bttBuscaempresas_Visible = 1;
         bttBuscasoluciones_Visible = 1;
         bttButton3_Visible = 1;
         bttButton4_Visible = 1;
         bttDltcli_Visible = 1;
         bttDltclisol_Visible = 1;
         bttUpdcli_Visible = 1;
         bttUpdclisol_Visible = 1;
         divTituloclientes_Visible = 1;
         divTitulosoluciones_Visible = 1;
         edtavCodsolucion_Visible = 1;
         edtavExtparametros_Visible = 1;
         edtavGridguid_Enabled = 1;
         edtavRazaosocial_Enabled = 1;
         edtavRuc_Enabled = 1;
         edtavTelaseq_Enabled = 1;
         edtavTelaseq_Visible = 1;
         edtavYear_Enabled = 1;
         lblJs2_Visible = 1;
         lblJs3_Visible = 1;
         lblJs4_Visible = 1;
         lblJs5_Visible = 1;
         lblJs_Visible = 1;
         lblSeqlabel_Visible = 1;
         tblTableinforme1_Visible = 1;
         tblTableinforme2_Visible = 1;
         // The grid classes feed the row classes in sendrow_3452, for example "Grid tab_master"
         // plus "Odd"; no class is set for grid 3 here.
         subGrid1_Class = "Grid tab_master";
         subGrid2_Class = "Grid tab_master";
         // All three grids start at style 0, the branch of sendrow_3452 that gives every row the
         // Odd class.
         subGrid1_Backcolorstyle = 0;
         subGrid2_Backcolorstyle = 0;
         subGrid3_Backcolorstyle = 0;
         Form.Caption = "Declaración";
      }

      public override void initialize( )
      {
         // The strings set here start empty and the dates start at DateTime.MinValue, so none of
         // them is null when a later method formats or compares it.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         sPrefix = "";
         sEvt = "";
         GXEncryptionTmp = "";
         // Row objects and the two message lists are created once; gxgr refresh methods swap
         // LclMsgLst in and out around each grid refresh.
         forbiddenHiddens = new GXProperties();
         Grid1Row = new GXWebRow();
         Grid3Row = new GXWebRow();
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         A2125DecSoftFechaDesde = DateTime.MinValue;
         A2126DecSoftFechaHasta = DateTime.MinValue;
         A2130DecSoftProcFechaDesde = DateTime.MinValue;
         A2131DecSoftProcFechaHasta = DateTime.MinValue;
         A2196EmpSolDtaInativacao = DateTime.MinValue;
         AV10FechaDesde = DateTime.MinValue;
         AV118EmpDatSolLicenca = DateTime.MinValue;
         AV11FechaHasta = DateTime.MinValue;
         AV27gridFecha = DateTime.MinValue;
         AV38auxDate = DateTime.MinValue;
         AV53DataAtual = DateTime.MinValue;
         AV54DataMesAnterior = DateTime.MinValue;
         AV79DecCliFechaDesde = DateTime.MinValue;
         AV80DecCliFechaHasta = DateTime.MinValue;
         AV84DecCliSolFechaDesde = DateTime.MinValue;
         AV85DecCliSolFechaHasta = DateTime.MinValue;
         AV88gridCliSolFecha = DateTime.MinValue;
         GXt_dtime1 = DateTime.MinValue;
         // Form and the three grid containers are built with the request context, before any
         // drawing method uses them.
         Form = new GXWebForm();
         Grid1Container = new GXWebGrid( context);
         Grid2Container = new GXWebGrid( context);
         Grid3Container = new GXWebGrid( context);
         Grid2Row = new GXWebRow();
         AV28Window = new GXWindow();
         // The XML writer is rooted at the application's physical path.
         AV68XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV46gridGUID = Guid.Empty;
         AV48SDTBRead = new SdtSDTBread(context);
         AV105sortSDTDeclaracionProvedores = new SdtSDTDeclaracionProvedores(context);
         AV119buscaAutoSDTDeclaracionProvedores = new SdtSDTDeclaracionProvedores(context);
         AV45SDTDeclaracionProvedoresProcessos_item = new SdtSDTDeclaracionProvedoresProcessos_item(context);
         AV100sortSDTDeclaracionProvedoresClientes = new SdtSDTDeclaracionProvedores_ClientesItem(context);
         AV96auxSDTDeclaracionProvedoresClientes = new SdtSDTDeclaracionProvedores_ClientesItem(context);
         AV99auxSDTDeclaracionProvedoresClientesSoluciones = new SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem(context);
         AV109auxSDTDeclaracionProvedoresClientesSolucionesProcessos = new SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem(context);
         AV36itemSoluciones = new SdtSDTDeclaracionProvedores_SolucionesItem(context);
         AV134itemSolucionesProcesos = new SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem(context);
         AV44itemProcesos = new SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem(context);
         AV18SDTParametrosDeclaracionProv = new SdtSDTParametrosDeclaracionProv(context);
         A2121DecSoftNombre = "";
         A2122DecSoftModulo = "";
         A2192SolModulo = "";
         A156EmpRuc = "";
         A1575SocClaveSocio = "";
         A2132EmpCasaPrincipal = "";
         A2189SolNomSoftware = "";
         A2195EmpSolStatus = "";
         A508EmpChaveParceiro = "";
         AV126gridTemSolucoes = "";
         AV127gridTemProcessos = "";
         AV131DecPrimeiraDeclaracion = "";
         AV137buscaSolRUC = "";
         AV13Modulo = "";
         AV142Pgmdesc = "";
         AV15NombreSW = "";
         AV16RazaoSocial = "";
         AV170Pgmname = "";
         AV17RUC = "";
         AV25gridNombreSW = "";
         AV40Exception = "";
         AV41alterar = "";
         AV42excluir = "";
         AV5campo = "";
         AV61XML = "";
         AV62Diretorio = "";
         AV63Arquivo = "";
         AV65MesVar = "";
         AV66MesAnoVarchar = "";
         AV67RepArquivo = "";
         AV71paramsJSON = "";
         AV72pModo = "";
         AV76DecCliRUC = "";
         AV78DecClirRazSocial = "";
         AV7ErrorDsc = "";
         AV97cliSolAlterar = "";
         AV98cliSolExcluir = "";
         AV9ExtParametros = "";
         FormProcess = "";
         GXCCtl = "";
         GXEncryptionTmp = "";
         GXKey = "";
         GX_FocusControl = "";
         GXt_char2 = "";
         ROClassString = "";
         bodyStyle = "";
         cmbavGriddecclisoltipo_Jsonclick = "";
         cmbavGriddecclisoltiporegistro_Jsonclick = "";
         cmbavMonth_Class = "";
         edtavClisolalterar_Jsonclick = "";
         edtavClisolexcluir_Jsonclick = "";
         edtavGridclisolfecha_Jsonclick = "";
         edtavGridguid_Jsonclick = "";
         edtavYear_Class = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         lblBtnbuscaempresas_Caption = "";
         lblBtnbuscasoluciones_Caption = "";
         lblHelpbuttonbuscaempresas_Caption = "";
         lblHelpbuttonbuscasoluciones_Caption = "";
         lblHelpbuttonclicodproduto_Caption = "";
         lblHelpbuttoncodproduto_Caption = "";
         lblHelpbuttonfechadesde_Caption = "";
         lblHelpbuttonfechadesdecliente_Caption = "";
         lblHelpbuttonfechadesdesolcliente_Caption = "";
         lblHelpbuttonfechahasta_Caption = "";
         lblHelpbuttonfechahastacliente_Caption = "";
         lblHelpbuttonfechahastasolcliente_Caption = "";
         lblHelpbuttonrutcliente_Caption = "";
         lblHelpbuttonsolcontracliente_Caption = "";
         lblHelpbuttontipocliente_Caption = "";
         lblHelpbuttonzonainformada_Caption = "";
         lblJs2_Caption = "";
         lblJs3_Caption = "";
         lblJs4_Caption = "";
         lblJs5_Caption = "";
         lblJs_Caption = "";
         lblLblsolucionescliente_Caption = "";
         lblTbdeclaracaodeacordo_Caption = "";
         lblTitulo_Jsonclick = "";
         lblTxbmensagem_Caption = "";
         lblTxbmensagem_Jsonclick = "";
         sDynURL = "";
         sPrefix = "";
         subGrid2_Class = "";
         subGrid2_Linesclass = "";
         sEvt = "";
         A2113DecRuc = "";
         A2162DecCliRUC = "";
         bttButton1_Caption = "";
         bttButton5_Caption = "";
         bttButton6_Caption = "";
         A2166DecCliFechaDesde = DateTime.MinValue;
         A2167DecCliFechaHasta = DateTime.MinValue;
         A2172DecCliSolFechaDesde = DateTime.MinValue;
         A2173DecCliSolFechaHasta = DateTime.MinValue;
         A2177DecCliSolProcFechaDesde = DateTime.MinValue;
         A2178DecCliSolProcFechaHasta = DateTime.MinValue;
         AV37Modo = "";
         A2185DecPrimeiraDeclaracion = "";
         A2163DecClirRazSocial = "";
         AV52SolucionModo = "";
         AV107ClienteModo = "";
         AV106ClienteSolucionModo = "";
         // The web session comes from the context, which matches the IRequiresSessionState marker
         // on the class.
         AV29WebSession = context.GetSession();
         AV32SDTDeclaracionProvedores = new SdtSDTDeclaracionProvedores(context);
         AV69pSDTDeclaracionProvedores = new SdtSDTDeclaracionProvedores(context);
         AV21VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV33SDTDeclaracionProvedores_Soluciones_Item = new SdtSDTDeclaracionProvedores_SolucionesItem(context);
         AV93SDTDeclaracionProvedoresClientes = new SdtSDTDeclaracionProvedores_ClientesItem(context);
         AV94SDTDeclaracionProvedoresClientesSoluciones = new SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem(context);
         // Both process collections are created empty, with "item" as the name of their elements.
         AV30SDTDeclaracionProvedoresProcessos = new GXBaseCollection<SdtSDTDeclaracionProvedoresProcessos_item>( context, "item", "");
         AV108SDTDeclaracionProvedoresProcessosClientes = new GXBaseCollection<SdtSDTDeclaracionProvedoresProcessosClientes_item>( context, "item", "");
         AV110SDTDeclaracionProvedoresProcessosClientes_item = new SdtSDTDeclaracionProvedoresProcessosClientes_item(context);
         AV34item = new SdtSDTDeclaracionProvedoresProcessos_item(context);
         AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item = new SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem(context);
         AV111SDTDeclaracionProvedoresClientesSoluciones_Processos = new SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem(context);
         // Cursor buffers are one-element arrays; each bool array named with a leading n is listed
         // right after the column it belongs to.
         H00HG12_A2196EmpSolDtaInativacao = new DateTime[] {DateTime.MinValue} ;
         H00HG6_A2125DecSoftFechaDesde = new DateTime[] {DateTime.MinValue} ;
         H00HG6_A2126DecSoftFechaHasta = new DateTime[] {DateTime.MinValue} ;
         H00HG7_A2130DecSoftProcFechaDesde = new DateTime[] {DateTime.MinValue} ;
         H00HG7_A2131DecSoftProcFechaHasta = new DateTime[] {DateTime.MinValue} ;
         H00HG10_A2192SolModulo = new string[] {""} ;
         H00HG6_A2121DecSoftNombre = new string[] {""} ;
         H00HG6_A2122DecSoftModulo = new string[] {""} ;
         H00HG6_n2122DecSoftModulo = new bool[1] ;
         H00HG6_n2125DecSoftFechaDesde = new bool[1] ;
         H00HG6_n2126DecSoftFechaHasta = new bool[1] ;
         H00HG7_n2130DecSoftProcFechaDesde = new bool[1] ;
         H00HG7_n2131DecSoftProcFechaHasta = new bool[1] ;
         H00HG10_A2190SolCodProduto = new decimal[1] ;
         H00HG6_A2123DecSoftCodPro = new decimal[1] ;
         H00HG10_A2188SolSequencial = new long[1] ;
         H00HG11_A2193SolProSequencial = new long[1] ;
         H00HG12_A2188SolSequencial = new long[1] ;
         H00HG8_A1574SocSequencial = new long[1] ;
         H00HG9_A1574SocSequencial = new long[1] ;
         H00HG9_A2188SolSequencial = new long[1] ;
         H00HG10_A2191SolSolSoftware = new short[1] ;
         H00HG11_A2194SolProcesso = new short[1] ;
         H00HG6_A2114DecAno = new short[1] ;
         H00HG6_A2115DecMes = new short[1] ;
         H00HG6_A2116DecSec = new short[1] ;
         H00HG6_A2119DecSoftSec = new short[1] ;
         H00HG6_A2120DecSoftTipoRegistro = new short[1] ;
         H00HG6_A2124DecSoftTipo = new short[1] ;
         H00HG7_A2114DecAno = new short[1] ;
         H00HG7_A2115DecMes = new short[1] ;
         H00HG7_A2116DecSec = new short[1] ;
         H00HG7_A2119DecSoftSec = new short[1] ;
         H00HG7_A2127DecSoftProcSec = new short[1] ;
         H00HG7_A2128DecSoftProcTipoRegistro = new short[1] ;
         H00HG7_A2129DecSoftProcTipo = new short[1] ;
         H00HG10_A2189SolNomSoftware = new string[] {""} ;
         H00HG12_A156EmpRuc = new string[] {""} ;
         H00HG12_A2195EmpSolStatus = new string[] {""} ;
         H00HG6_A2113DecRuc = new string[] {""} ;
         H00HG7_A2113DecRuc = new string[] {""} ;
         H00HG8_A1575SocClaveSocio = new string[] {""} ;
         H00HG2_A2115DecMes = new short[1] ;
         H00HG2_A2114DecAno = new short[1] ;
         H00HG2_A2113DecRuc = new string[] {""} ;
         H00HG2_A2116DecSec = new short[1] ;
         H00HG2_A2181DecZonaInformada = new short[1] ;
         H00HG2_A2185DecPrimeiraDeclaracion = new string[] {""} ;
         H00HG3_A2115DecMes = new short[1] ;
         H00HG3_A2114DecAno = new short[1] ;
         H00HG3_A2113DecRuc = new string[] {""} ;
         H00HG3_A2116DecSec = new short[1] ;
         H00HG3_A2161DecCliSec = new int[1] ;
         H00HG3_A2165DecCliTipoRegistro = new short[1] ;
         H00HG3_A2164DecCliTipo = new short[1] ;
         H00HG3_A2162DecCliRUC = new string[] {""} ;
         H00HG3_A2163DecClirRazSocial = new string[] {""} ;
         H00HG3_A2166DecCliFechaDesde = new DateTime[] {DateTime.MinValue} ;
         H00HG3_n2166DecCliFechaDesde = new bool[1] ;
         H00HG3_A2167DecCliFechaHasta = new DateTime[] {DateTime.MinValue} ;
         H00HG3_n2167DecCliFechaHasta = new bool[1] ;
         H00HG4_A2161DecCliSec = new int[1] ;
         H00HG4_A2115DecMes = new short[1] ;
         H00HG4_A2114DecAno = new short[1] ;
         H00HG4_A2113DecRuc = new string[] {""} ;
         H00HG4_A2116DecSec = new short[1] ;
         H00HG4_A2168DecCliSolSec = new short[1] ;
         H00HG4_A2169DecCliSolTipoRegistro = new short[1] ;
         H00HG4_A2171DecCliSolTipo = new short[1] ;
         H00HG4_A2170DecCliSolCodPro = new decimal[1] ;
         H00HG4_A2172DecCliSolFechaDesde = new DateTime[] {DateTime.MinValue} ;
         H00HG4_n2172DecCliSolFechaDesde = new bool[1] ;
         H00HG4_A2173DecCliSolFechaHasta = new DateTime[] {DateTime.MinValue} ;
         H00HG4_n2173DecCliSolFechaHasta = new bool[1] ;
         H00HG5_A2168DecCliSolSec = new short[1] ;
         H00HG5_A2161DecCliSec = new int[1] ;
         H00HG5_A2115DecMes = new short[1] ;
         H00HG5_A2114DecAno = new short[1] ;
         H00HG5_A2113DecRuc = new string[] {""} ;
         H00HG5_A2116DecSec = new short[1] ;
         H00HG5_A2174DecCliSolProcSec = new short[1] ;
         H00HG5_A2175DecCliSolProcTipoRegistro = new short[1] ;
         H00HG5_A2176DecCliSolProcTipo = new short[1] ;
         H00HG5_A2177DecCliSolProcFechaDesde = new DateTime[] {DateTime.MinValue} ;
         H00HG5_n2177DecCliSolProcFechaDesde = new bool[1] ;
         H00HG5_A2178DecCliSolProcFechaHasta = new DateTime[] {DateTime.MinValue} ;
         H00HG5_n2178DecCliSolProcFechaHasta = new bool[1] ;
         // The data store gets hext002__default and one buffer list per cursor, in cursor order
         // from H00HG2 to H00HG12. Each list keeps its cursor's column order, with every null flag
         // right after its column, so reordering an entry breaks the match between columns and
         // buffers.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.hext002__default(),
            new Object[][] {
               new Object[] {
               H00HG2_A2115DecMes, H00HG2_A2114DecAno, H00HG2_A2113DecRuc, H00HG2_A2116DecSec, H00HG2_A2181DecZonaInformada, H00HG2_A2185DecPrimeiraDeclaracion
               },
               new Object[] {
               H00HG3_A2115DecMes, H00HG3_A2114DecAno, H00HG3_A2113DecRuc, H00HG3_A2116DecSec, H00HG3_A2161DecCliSec, H00HG3_A2165DecCliTipoRegistro, H00HG3_A2164DecCliTipo, H00HG3_A2162DecCliRUC, H00HG3_A2163DecClirRazSocial, H00HG3_A2166DecCliFechaDesde, H00HG3_n2166DecCliFechaDesde, H00HG3_A2167DecCliFechaHasta, H00HG3_n2167DecCliFechaHasta
               },
               new Object[] {
               H00HG4_A2161DecCliSec, H00HG4_A2115DecMes, H00HG4_A2114DecAno, H00HG4_A2113DecRuc, H00HG4_A2116DecSec, H00HG4_A2168DecCliSolSec, H00HG4_A2169DecCliSolTipoRegistro, H00HG4_A2171DecCliSolTipo, H00HG4_A2170DecCliSolCodPro, H00HG4_A2172DecCliSolFechaDesde, H00HG4_n2172DecCliSolFechaDesde, H00HG4_A2173DecCliSolFechaHasta, H00HG4_n2173DecCliSolFechaHasta
               },
               new Object[] {
               H00HG5_A2168DecCliSolSec, H00HG5_A2161DecCliSec, H00HG5_A2115DecMes, H00HG5_A2114DecAno, H00HG5_A2113DecRuc, H00HG5_A2116DecSec, H00HG5_A2174DecCliSolProcSec, H00HG5_A2175DecCliSolProcTipoRegistro, H00HG5_A2176DecCliSolProcTipo, H00HG5_A2177DecCliSolProcFechaDesde, H00HG5_n2177DecCliSolProcFechaDesde, H00HG5_A2178DecCliSolProcFechaHasta, H00HG5_n2178DecCliSolProcFechaHasta
               },
               new Object[] {
               H00HG6_A2115DecMes, H00HG6_A2114DecAno, H00HG6_A2113DecRuc, H00HG6_A2116DecSec, H00HG6_A2119DecSoftSec, H00HG6_A2120DecSoftTipoRegistro, H00HG6_A2121DecSoftNombre, H00HG6_A2123DecSoftCodPro, H00HG6_A2122DecSoftModulo, H00HG6_n2122DecSoftModulo, H00HG6_A2124DecSoftTipo, H00HG6_A2126DecSoftFechaHasta, H00HG6_n2126DecSoftFechaHasta, H00HG6_A2125DecSoftFechaDesde, H00HG6_n2125DecSoftFechaDesde
               },
               new Object[] {
               H00HG7_A2119DecSoftSec, H00HG7_A2115DecMes, H00HG7_A2114DecAno, H00HG7_A2113DecRuc, H00HG7_A2116DecSec, H00HG7_A2127DecSoftProcSec, H00HG7_A2128DecSoftProcTipoRegistro, H00HG7_A2130DecSoftProcFechaDesde, H00HG7_n2130DecSoftProcFechaDesde, H00HG7_A2131DecSoftProcFechaHasta, H00HG7_n2131DecSoftProcFechaHasta, H00HG7_A2129DecSoftProcTipo
               },
               new Object[] {
               H00HG8_A1575SocClaveSocio, H00HG8_A1574SocSequencial
               },
               new Object[] {
               H00HG9_A1574SocSequencial, H00HG9_A2188SolSequencial
               },
               new Object[] {
               H00HG10_A2188SolSequencial, H00HG10_A2190SolCodProduto, H00HG10_A2192SolModulo, H00HG10_A2189SolNomSoftware, H00HG10_A2191SolSolSoftware
               },
               new Object[] {
               H00HG11_A2193SolProSequencial, H00HG11_A2194SolProcesso
               },
               new Object[] {
               H00HG12_A156EmpRuc, H00HG12_A2195EmpSolStatus, H00HG12_A2196EmpSolDtaInativacao, H00HG12_A2188SolSequencial
               }
            }
         );
         // The program name and description are set after the data store, with the same text as
         // the form caption.
         AV170Pgmname = "HEXT002";
         AV142Pgmdesc = "Declaración";
         /* GeneXus formulas. */
      }

      /// <summary>
      /// Attribute values of declaration and solution rows, each set to DateTime.MinValue by
      /// initialize.
      /// </summary>
      private DateTime A2125DecSoftFechaDesde ;
      private DateTime A2126DecSoftFechaHasta ;
      private DateTime A2130DecSoftProcFechaDesde ;
      private DateTime A2131DecSoftProcFechaHasta ;
      private DateTime A2196EmpSolDtaInativacao ;
      private DateTime AV10FechaDesde ;
      private DateTime AV118EmpDatSolLicenca ;
      private DateTime AV11FechaHasta ;
      private DateTime AV27gridFecha ;
      private DateTime AV38auxDate ;
      private DateTime AV53DataAtual ;
      private DateTime AV54DataMesAnterior ;
      private DateTime AV79DecCliFechaDesde ;
      private DateTime AV80DecCliFechaHasta ;
      private DateTime AV84DecCliSolFechaDesde ;
      private DateTime AV85DecCliSolFechaHasta ;
      private DateTime AV88gridCliSolFecha ;
      private DateTime GXt_dtime1 ;
      /// <summary>
      /// Cursor buffers bound to the data store in initialize; the order there, not the order here,
      /// decides which column fills which array.
      /// </summary>
      private DateTime[] H00HG12_A2196EmpSolDtaInativacao ;
      private DateTime[] H00HG6_A2125DecSoftFechaDesde ;
      private DateTime[] H00HG6_A2126DecSoftFechaHasta ;
      private DateTime[] H00HG7_A2130DecSoftProcFechaDesde ;
      private DateTime[] H00HG7_A2131DecSoftProcFechaHasta ;
      /// <summary>
      /// Controls drawn by wb_table1_6_HG2 through Combo and Check; the grid combos are renamed and
      /// filled for each row in sendrow_3452.
      /// </summary>
      private GXCheckbox chkavIsaceptar ;
      private GXCheckbox chkavIsonce ;
      private GXCombobox cmbavClientemodo ;
      private GXCombobox cmbavClientesolucionmodo ;
      private GXCombobox cmbavDecclisoltipo ;
      private GXCombobox cmbavDecclisoltiporegistro ;
      private GXCombobox cmbavDecclitipo ;
      private GXCombobox cmbavDecclitiporegistro ;
      private GXCombobox cmbavDecprimeiradeclaracion ;
      private GXCombobox cmbavDeczonainformada ;
      private GXCombobox cmbavGriddecclisoltipo ;
      private GXCombobox cmbavGriddecclisoltiporegistro ;
      private GXCombobox cmbavGriddecclitiporegistro ;
      private GXCombobox cmbavGridsolucion ;
      private GXCombobox cmbavGridtemprocessos ;
      private GXCombobox cmbavGridtemsolucoes ;
      private GXCombobox cmbavGridtiporegistro ;
      private GXCombobox cmbavModo ;
      private GXCombobox cmbavMonth ;
      private GXCombobox cmbavSolucionmodo ;
      private GXCombobox cmbavSolucionsoftware ;
      private GXCombobox cmbavTiporegistro ;
      private GXWebForm Form ;
      /// <summary>
      /// Grid containers built in initialize; Grid writes their markup and the gxnr methods return
      /// their JSON.
      /// </summary>
      private GXWebGrid Grid1Container ;
      private GXWebGrid Grid2Container ;
      private GXWebGrid Grid3Container ;
      private GXWebRow Grid2Row ;
      private GXWindow AV28Window ;
      private GXXMLWriter AV68XMLWriter ;
      private Guid AV46gridGUID ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsLogs ;
      private SdtSDTBread AV48SDTBRead ;
      private SdtSDTDeclaracionProvedores AV105sortSDTDeclaracionProvedores ;
      private SdtSDTDeclaracionProvedores AV119buscaAutoSDTDeclaracionProvedores ;
      private SdtSDTDeclaracionProvedoresProcessos_item AV45SDTDeclaracionProvedoresProcessos_item ;
      private SdtSDTDeclaracionProvedores_ClientesItem AV100sortSDTDeclaracionProvedoresClientes ;
      private SdtSDTDeclaracionProvedores_ClientesItem AV96auxSDTDeclaracionProvedoresClientes ;
      private SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem AV99auxSDTDeclaracionProvedoresClientesSoluciones ;
      private SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem AV109auxSDTDeclaracionProvedoresClientesSolucionesProcessos ;
      private SdtSDTDeclaracionProvedores_SolucionesItem AV36itemSoluciones ;
      private SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem AV134itemSolucionesProcesos ;
      private SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem AV44itemProcesos ;
      private SdtSDTParametrosDeclaracionProv AV18SDTParametrosDeclaracionProv ;
      private String A2121DecSoftNombre ;
      private String A2122DecSoftModulo ;
      private string A2192SolModulo ;
      private string[] H00HG10_A2192SolModulo ;
      private String[] H00HG6_A2121DecSoftNombre ;
      private String[] H00HG6_A2122DecSoftModulo ;
      private bool AV135isValidRut ;
      private bool AV138isBaja ;
      private bool AV55isAtiva ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n2122DecSoftModulo ;
      private bool n2125DecSoftFechaDesde ;
      private bool n2126DecSoftFechaHasta ;
      private bool n2130DecSoftProcFechaDesde ;
      private bool n2131DecSoftProcFechaHasta ;
      /// <summary>
      /// Read from isJsOutputEnabled twice in PAHG2, before and after the parameters are taken.
      /// </summary>
      private bool toggleJsOutput ;
      /// <summary>
      /// Cleared by STARTHG2; while it is true, EVTHG2 dispatches no event.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// Cleared by STARTHG2 and set true by wb_table1_6_HG2 once grid 3's block has been written.
      /// </summary>
      private bool wbLoad ;
      private bool[] H00HG6_n2122DecSoftModulo ;
      private bool[] H00HG6_n2125DecSoftFechaDesde ;
      private bool[] H00HG6_n2126DecSoftFechaHasta ;
      private bool[] H00HG7_n2130DecSoftProcFechaDesde ;
      private bool[] H00HG7_n2131DecSoftProcFechaHasta ;
      private decimal A2123DecSoftCodPro ;
      private decimal A2190SolCodProduto ;
      private decimal AV6CodigoProduto ;
      private decimal AV83DecCliSolCodPro ;
      private decimal[] H00HG10_A2190SolCodProduto ;
      private decimal[] H00HG6_A2123DecSoftCodPro ;
      private int AV117countClientes ;
      private int AV143GXV1 ;
      private int AV147GXV5 ;
      private int AV148GXV6 ;
      private int AV149GXV7 ;
      private int AV150GXV8 ;
      private int AV151GXV9 ;
      private int AV152GXV10 ;
      private int AV153GXV11 ;
      private int AV154GXV12 ;
      private int AV155GXV13 ;
      private int AV156GXV14 ;
      private int AV157GXV15 ;
      private int AV158GXV16 ;
      private int AV159GXV17 ;
      private int AV160GXV18 ;
      private int AV172GXV21 ;
      private int AV173GXV22 ;
      /// <summary>
      /// Visibility flags, 1 to show and 0 to hide; initialize_properties sets them all to 1.
      /// </summary>
      private int bttBtngeraxml_Visible ;
      private int bttBuscaempresas_Visible ;
      private int bttBuscasoluciones_Visible ;
      private int bttButton3_Visible ;
      private int bttButton4_Visible ;
      private int bttDltcli_Visible ;
      private int bttDltclisol_Visible ;
      private int bttUpdcli_Visible ;
      private int bttUpdclisol_Visible ;
      private int divTituloclientes_Visible ;
      private int divTitulosoluciones_Visible ;
      private int edtavCodsolucion_Visible ;
      private int edtavExtparametros_Visible ;
      private int edtavGridguid_Enabled ;
      private int edtavRazaosocial_Enabled ;
      private int edtavRuc_Enabled ;
      private int edtavTelaseq_Enabled ;
      private int edtavTelaseq_Visible ;
      private int edtavYear_Enabled ;
      private int lblJs2_Visible ;
      private int lblJs3_Visible ;
      private int lblJs4_Visible ;
      private int lblJs5_Visible ;
      private int lblJs_Visible ;
      private int lblSeqlabel_Visible ;
      /// <summary>
      /// Row counts of grids 1 to 3: wb_table1_6_HG2 sets each one to its row index minus one, and
      /// gxnrGrid1_newrow and gxnrGrid2_newrow send rows up to them.
      /// </summary>
      private int nRC_GXsfl_345 ;
      private int nRC_GXsfl_571 ;
      private int nRC_GXsfl_611 ;
      /// <summary>
      /// With the records per page, decides in sendrow_3452 whether the row index wraps back to 1.
      /// </summary>
      private int subGrid1_Islastpage ;
      private int subGrid1_Recordcount ;
      private int subGrid1_Width ;
      private int subGrid2_Allbackcolor ;
      private int subGrid2_Backcolor ;
      private int subGrid2_Backcolorstyle ;
      private int subGrid2_Backstyle ;
      private int subGrid2_Islastpage ;
      private int subGrid2_Recordcount ;
      private int subGrid2_Width ;
      private int subGrid3_Backcolorstyle ;
      private int subGrid3_Recordcount ;
      private int subGrid3_Width ;
      private int tblTableinforme1_Visible ;
      private int tblTableinforme2_Visible ;
      private long A1574SocSequencial ;
      private long A1EmpCodigo ;
      private long A2188SolSequencial ;
      private long A2193SolProSequencial ;
      private long AV43codSolucion ;
      private long AV73telaSeq ;
      private long GRID1_nFirstRecordOnPage ;
      private long[] H00HG10_A2188SolSequencial ;
      private long[] H00HG11_A2193SolProSequencial ;
      private long[] H00HG12_A2188SolSequencial ;
      private long[] H00HG8_A1574SocSequencial ;
      private long[] H00HG9_A1574SocSequencial ;
      private long[] H00HG9_A2188SolSequencial ;
      private short A2119DecSoftSec ;
      private short A2120DecSoftTipoRegistro ;
      private short A2124DecSoftTipo ;
      private short A2127DecSoftProcSec ;
      private short A2128DecSoftProcTipoRegistro ;
      private short A2129DecSoftProcTipo ;
      private short A2191SolSolSoftware ;
      private short A2194SolProcesso ;
      private short AV113countSol ;
      private long AV132SolSequencial ;
      private short AV136errorCode ;
      private short AV140auxEmpCodigo ;
      private short AV14Month ;
      private short AV19SolucionSoftware ;
      private short AV20TipoRegistro ;
      private short AV22Year ;
      private short AV24gridTipoRegistro ;
      private short AV26gridSolucion ;
      private short AV47seq ;
      private short AV50DecSoftSec ;
      private short AV56ObjUsrAlterar ;
      private short AV57ObjUsrConsultar ;
      private short AV58ObjUsrExcluir ;
      private short AV59ObjUsrIncluir ;
      private long AV60SocSequencial ;
      private short AV74DecZonaInformada ;
      private short AV75DecCliTipoRegistro ;
      private short AV77DecCliTipo ;
      private short AV81DecCliSolTipoRegistro ;
      private short AV82DecCliSolTipo ;
      private short AV86gridDecCliSolTipoRegistro ;
      private short AV87gridDecCliSolTipo ;
      private short AV89gridDecCliTipoRegistro ;
      /// <summary>
      /// Set to 1 when the query string fails its check; PAHG2 runs that check only while it is
      /// still 0.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 when the page writes its own markup: WEHG2 then closes the form, and grid 1 writes its
      /// row tags.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Tested by PAHG2 before it reads pModo and paramsJSON; those reads run while it is 0.
      /// </summary>
      private short nGotPars ;
      private short subGrid1_Backcolorstyle ;
      /// <summary>
      /// Holds the number of the grid whose load has just ended (345, 571 or 611); wb_table1_6_HG2
      /// sets it back to 0 after writing that grid.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short[] H00HG10_A2191SolSolSoftware ;
      private short[] H00HG11_A2194SolProcesso ;
      private short[] H00HG6_A2114DecAno ;
      private short[] H00HG6_A2115DecMes ;
      private short[] H00HG6_A2116DecSec ;
      private short[] H00HG6_A2119DecSoftSec ;
      private short[] H00HG6_A2120DecSoftTipoRegistro ;
      private short[] H00HG6_A2124DecSoftTipo ;
      private short[] H00HG7_A2114DecAno ;
      private short[] H00HG7_A2115DecMes ;
      private short[] H00HG7_A2116DecSec ;
      private short[] H00HG7_A2119DecSoftSec ;
      private short[] H00HG7_A2127DecSoftProcSec ;
      private short[] H00HG7_A2128DecSoftProcTipoRegistro ;
      private short[] H00HG7_A2129DecSoftProcTipo ;
      private string A156EmpRuc ;
      private string A1575SocClaveSocio ;
      private string A2132EmpCasaPrincipal ;
      private string A2189SolNomSoftware ;
      private string A2195EmpSolStatus ;
      private string A508EmpChaveParceiro ;
      private string AV126gridTemSolucoes ;
      private string AV127gridTemProcessos ;
      private bool AV12isAceptar ;
      private string AV131DecPrimeiraDeclaracion ;
      private string AV137buscaSolRUC ;
      private string AV13Modulo ;
      private string AV142Pgmdesc ;
      private string AV15NombreSW ;
      private string AV16RazaoSocial ;
      private string AV170Pgmname ;
      private string AV17RUC ;
      private string AV25gridNombreSW ;
      private bool AV31isError ;
      private string AV40Exception ;
      private string AV41alterar ;
      private string AV42excluir ;
      private bool AV51isonce ;
      private string AV5campo ;
      private string AV61XML ;
      private string AV62Diretorio ;
      private string AV63Arquivo ;
      private string AV65MesVar ;
      private string AV66MesAnoVarchar ;
      private string AV67RepArquivo ;
      private string AV71paramsJSON ;
      private string AV72pModo ;
      private string AV76DecCliRUC ;
      private string AV78DecClirRazSocial ;
      private string AV7ErrorDsc ;
      private string AV97cliSolAlterar ;
      private string AV98cliSolExcluir ;
      private string AV9ExtParametros ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char2 ;
      private string ROClassString ;
      private string bodyStyle ;
      private string bttBtngeraxml_Internalname ;
      private string bttBuscaempresas_Internalname ;
      private string bttBuscasoluciones_Internalname ;
      private string bttButton3_Internalname ;
      private string bttButton4_Internalname ;
      private string bttDltcli_Internalname ;
      private string bttDltclisol_Internalname ;
      private string bttUpdcli_Internalname ;
      private string bttUpdclisol_Internalname ;
      private string chkavIsaceptar_Internalname ;
      private string chkavIsonce_Internalname ;
      private string cmbavClientemodo_Internalname ;
      private string cmbavClientesolucionmodo_Internalname ;
      private string cmbavDecclisoltipo_Internalname ;
      private string cmbavDecclisoltiporegistro_Internalname ;
      private string cmbavDecclitipo_Internalname ;
      private string cmbavDecclitiporegistro_Internalname ;
      private string cmbavDecprimeiradeclaracion_Internalname ;
      private string cmbavDeczonainformada_Internalname ;
      private string cmbavGriddecclisoltipo_Internalname ;
      private string cmbavGriddecclisoltipo_Jsonclick ;
      private string cmbavGriddecclisoltiporegistro_Internalname ;
      private string cmbavGriddecclisoltiporegistro_Jsonclick ;
      private string cmbavGriddecclitiporegistro_Internalname ;
      private string cmbavGridtemprocessos_Internalname ;
      private string cmbavModo_Internalname ;
      private string cmbavMonth_Class ;
      private string cmbavMonth_Internalname ;
      private string cmbavSolucionmodo_Internalname ;
      private string cmbavSolucionsoftware_Internalname ;
      private string cmbavTiporegistro_Internalname ;
      private string divDivchamadapag_Internalname ;
      private string divSection1_Internalname ;
      private string divTituloclientes_Internalname ;
      private string divTitulosoluciones_Internalname ;
      private string edtavClialterar_Internalname ;
      private string edtavCliexcluir_Internalname ;
      private string edtavClisolalterar_Internalname ;
      private string edtavClisolalterar_Jsonclick ;
      private string edtavClisolexcluir_Internalname ;
      private string edtavClisolexcluir_Jsonclick ;
      private string edtavCodigoproduto_Internalname ;
      private string edtavCodsolucion_Internalname ;
      private string edtavDecclifechadesde_Internalname ;
      private string edtavDecclifechahasta_Internalname ;
      private string edtavDecclirrazsocial_Internalname ;
      private string edtavDeccliruc_Internalname ;
      private string edtavDecclisolcodpro_Internalname ;
      private string edtavDecclisolfechadesde_Internalname ;
      private string edtavDecclisolfechahasta_Internalname ;
      private string edtavExtparametros_Internalname ;
      private string edtavFechadesde_Internalname ;
      private string edtavFechahasta_Internalname ;
      private string edtavGridclifecha_Internalname ;
      private string edtavGridclisolfecha_Internalname ;
      private string edtavGridclisolfecha_Jsonclick ;
      private string edtavGriddecclirrazsocial_Internalname ;
      private string edtavGriddeccliruc_Internalname ;
      private string edtavGridguid_Internalname ;
      private string edtavGridguid_Jsonclick ;
      private string edtavModulo_Internalname ;
      private string edtavNombresw_Internalname ;
      private string edtavRazaosocial_Internalname ;
      private string edtavRuc_Internalname ;
      private string edtavTelaseq_Internalname ;
      private string edtavYear_Class ;
      private string edtavYear_Internalname ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string lblBtnbuscaempresas_Caption ;
      private string lblBtnbuscaempresas_Internalname ;
      private string lblBtnbuscasoluciones_Caption ;
      private string lblBtnbuscasoluciones_Internalname ;
      private string lblHelpbuttonbuscaempresas_Caption ;
      private string lblHelpbuttonbuscaempresas_Internalname ;
      private string lblHelpbuttonbuscasoluciones_Caption ;
      private string lblHelpbuttonbuscasoluciones_Internalname ;
      private string lblHelpbuttonclicodproduto_Caption ;
      private string lblHelpbuttonclicodproduto_Internalname ;
      private string lblHelpbuttoncodproduto_Caption ;
      private string lblHelpbuttoncodproduto_Internalname ;
      private string lblHelpbuttonfechadesde_Caption ;
      private string lblHelpbuttonfechadesde_Internalname ;
      private string lblHelpbuttonfechadesdecliente_Caption ;
      private string lblHelpbuttonfechadesdecliente_Internalname ;
      private string lblHelpbuttonfechadesdesolcliente_Caption ;
      private string lblHelpbuttonfechadesdesolcliente_Internalname ;
      private string lblHelpbuttonfechahasta_Caption ;
      private string lblHelpbuttonfechahasta_Internalname ;
      private string lblHelpbuttonfechahastacliente_Caption ;
      private string lblHelpbuttonfechahastacliente_Internalname ;
      private string lblHelpbuttonfechahastasolcliente_Caption ;
      private string lblHelpbuttonfechahastasolcliente_Internalname ;
      private string lblHelpbuttonrutcliente_Caption ;
      private string lblHelpbuttonrutcliente_Internalname ;
      private string lblHelpbuttonsolcontracliente_Caption ;
      private string lblHelpbuttonsolcontracliente_Internalname ;
      private string lblHelpbuttontipocliente_Caption ;
      private string lblHelpbuttontipocliente_Internalname ;
      private string lblHelpbuttonzonainformada_Caption ;
      private string lblHelpbuttonzonainformada_Internalname ;
      private string lblJs2_Caption ;
      private string lblJs2_Internalname ;
      private string lblJs3_Caption ;
      private string lblJs3_Internalname ;
      private string lblJs4_Caption ;
      private string lblJs4_Internalname ;
      private string lblJs5_Caption ;
      private string lblJs5_Internalname ;
      private string lblJs_Caption ;
      private string lblJs_Internalname ;
      private string lblLblsolucionescliente_Caption ;
      private string lblLblsolucionescliente_Internalname ;
      private string lblSeqlabel_Internalname ;
      private string lblTbdeclaracaodeacordo_Caption ;
      private string lblTbdeclaracaodeacordo_Internalname ;
      private string lblTitulo_Internalname ;
      private string lblTitulo_Jsonclick ;
      private string lblTxbmensagem_Caption ;
      private string lblTxbmensagem_Internalname ;
      private string lblTxbmensagem_Jsonclick ;
      private string sDynURL ;
      private string sPrefix ;
      private string subGrid2_Class ;
      private string subGrid2_Linesclass ;
      private string tblTableinforme1_Internalname ;
      private string tblTableinforme2_Internalname ;
      private string[] H00HG10_A2189SolNomSoftware ;
      private string[] H00HG12_A156EmpRuc ;
      private string[] H00HG12_A2195EmpSolStatus ;
      private string[] H00HG6_A2113DecRuc ;
      private string[] H00HG7_A2113DecRuc ;
      private string[] H00HG8_A1575SocClaveSocio ;
      private string sEvt ;
      /// <summary>
      /// Raised by WEHG2 right before Refresh.
      /// </summary>
      private bool Rfr0gs ;
      /// <summary>
      /// Turns 1 after PAHG2's first pass, so that pass never runs twice on an instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Turns 1 once the header part of the view is written, so a later call does not write it
      /// again.
      /// </summary>
      private short nDrawnHG2 ;
      /// <summary>
      /// The decrypted query string: the page name, then the parameters, then a 6-character
      /// checksum.
      /// </summary>
      private string GXDecQS ;
      /// <summary>
      /// Created in initialize and then replaced for each grid 1 row by GXWebRow.GetNew in
      /// sendrow_3452.
      /// </summary>
      private GXWebRow Grid1Row ;
      private GXWebRow Grid3Row ;
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// BackMsgLst holds the context's list while LclMsgLst stands in during a grid refresh; the
      /// gxgr methods restore it afterwards.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Row style state of grid 1, set in sendrow_3452 from subGrid1_Backcolorstyle and the row
      /// index; subGrid1_Linesclass carries over to the next row when the class is empty.
      /// </summary>
      private int subGrid1_Backstyle ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string subGrid1_Internalname ;
      private string subGrid2_Internalname ;
      private string subGrid3_Internalname ;
      /// <summary>
      /// Internal names of grid 1's columns for the current row, rewritten with the row suffix by
      /// SubsflControlProps_3452.
      /// </summary>
      private string edtavAlterar_Internalname ;
      private string edtavExcluir_Internalname ;
      private string edtavGridnombresw_Internalname ;
      private string edtavGridfecha_Internalname ;
      private string cmbavGridtiporegistro_Internalname ;
      private string cmbavGridsolucion_Internalname ;
      private string edtavAlterar_Jsonclick ;
      private string edtavExcluir_Jsonclick ;
      private string edtavGridnombresw_Jsonclick ;
      private string edtavGridfecha_Jsonclick ;
      private string cmbavGridtiporegistro_Jsonclick ;
      private string cmbavGridsolucion_Jsonclick ;
   }
}
