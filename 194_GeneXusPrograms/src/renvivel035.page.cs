/*
 * Serves the web page that enters and lists the retention and perception lines of one receipt
 * item, taking the receipt's hash and the kind either from execute or from the encrypted,
 * checksummed query string. A request runs webExecute, which hands drawing to the master page.
 * That in turn calls ExecuteStartEvent: PA6P2 reads the parameters once and START6P2 resets the
 * drawing flags. On a POST, EVT6P2 then routes the event named in the hidden _EventName field to
 * its handler. Drawing goes RenderHtmlContent → WE6P2 → Refresh → RF6P2, which calls WB6P0 twice
 * with the grid's rows sent in between. The shared row counter nGXsfl_50_idx, its padded twin
 * sGXsfl_50_idx and the flags wbLoad and wbEnd tie these steps together, so they must be reset and
 * advanced in this order.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Retenciones, Percepciones or Crédito Fiscal of an item being entered: the pieces of the page
   /// that stand in no part: its main piece (the receipt's hash and the kind, R, P or C, as its
   /// parameters), page cycle, drawing, the list grid's refresh and rows, and the declarations, worked
   /// out from the pieces beside it in the way the built pages (valvalia, renvivel014) have them. The
   /// captions are the page's own where its pieces name them, else the variables' names.
   /// </summary>
   public partial class renvivel035 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores into it and marks the page
      /// as main, so it owns the whole response and applies the Blank theme itself.
      /// </summary>
      public renvivel035( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded entry: shares the caller's context instead of creating one and stays non-main. It
      /// loads no data stores and sets no theme, relying on what the caller's context already
      /// holds.
      /// </summary>
      public renvivel035( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores both parameters before running. initialize, reached later through webExecute, keeps
      /// them because it only replaces them with an empty string when they are null.
      /// </summary>
      public void execute( string aP0_HashCFE ,
                           string aP1_CFEIteRetPerc )
      {
         this.AV38HashCFE = aP0_HashCFE;
         this.AV24CFEIteRetPerc = aP1_CFEIteRetPerc;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      protected override void createObjects( )
      {
         chkavEditavelretperccod = new GXCheckbox();
         chkavIscodexistente = new GXCheckbox();
      }

      /// <summary>
      /// createObjects must come before initialize_properties, because the latter sets Visible on
      /// both checkboxes and would fail on null objects. In Ajax call mode nothing is drawn here
      /// and only cleanup runs.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         initialize_properties( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through the class loader and given this page as
            // its data area. Its webExecute then drives the start event, the events and rendering
            // of this page.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request that raised no error, the response is the JSON built during the
            // cycle, unless a redirect is pending. In that case output is switched off and only
            // headers, the redirect and the queued client commands go out.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  disableOutput();
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Returns 1 in Ajax call mode and 0 otherwise. START6P2 runs only for a full request with no
      /// error, so a 403 raised by PA6P2 stops the page before any drawing state is reset.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA6P2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START6P2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // Script URLs carry a build number or a cache token as their query string, so browsers
         // refetch them when that value changes.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         // When the page is not wrapped, the body is written fully transparent through both the
         // -moz and the standard opacity property.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the same list: the receipt's hash and the kind go again in the signed query string.
         GXEncryptionTmp = "renvivel035.aspx"+UrlEncode(StringUtil.RTrim(AV38HashCFE)) + "," + UrlEncode(StringUtil.RTrim(AV24CFEIteRetPerc));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("renvivel035.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>The values the post reads back from hidden fields: the code field's state and the grid's row count.</summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_boolean_hidden_field( context, "vISRETPERCODATIVO", AV53isRetPerCodAtivo);
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_50", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_50), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "subGrid2_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Recordcount), 5, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The body div's class is the form's class with "-fx" appended. An empty or blank
            // class falls back to Form, giving "Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE6P2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Events are only dispatched here. EVT6P2 itself decides whether the request is a POST
         // and whether anything may still run.
         EVT6P2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Must build the link exactly as RenderHtmlOpenForm does, or the posted-back query string
      /// would fail the checksum or name test in PA6P2 and answer 403.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXEncryptionTmp = "renvivel035.aspx"+UrlEncode(StringUtil.RTrim(AV38HashCFE)) + "," + UrlEncode(StringUtil.RTrim(AV24CFEIteRetPerc));
         return formatLink("renvivel035.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "RENVIVEL035" ;
      }

      public override string GetPgmdesc( )
      {
         return "Retenciones/Percepciones del Ítem" ;
      }

      /// <summary>
      /// The first call writes the message, the scripts, the entry (code, its helper fields,
      /// description, rate, amounts, additional information, Agregar or Cambiar) and the open list
      /// grid; the grid's rows follow as they load, and the last call (wbEnd 50) closes the grid.
      /// </summary>
      protected void WB6P0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // The message label is drawn with lblTxtmensagem_Caption, the same caption that
            // EventMissing changes and pushes to the client.
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(1), "HLP_RENVIVEL035.htm");
            Script( lblTxbjavascriptfixo_Internalname, lblTxbjavascriptfixo_Caption);
            Script( lblTxbjavascriptdinamico_Internalname, lblTxbjavascriptdinamico_Caption);
            Script( lblTxbjavascript_Internalname, lblTxbjavascript_Caption);
            Script( lblTxbjavascript2_Internalname, lblTxbjavascript2_Caption);
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 1);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( "Código");
            // The suggest script looks for the code's input inside the element RETPERCOD.
            GxWebStd.gx_div_start( context, divRetpercod_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Edit( edtavCfeiteretperccodigo_Internalname, AV11CFEIteRetPercCodigo, AV11CFEIteRetPercCodigo, 80, 1, edtavCfeiteretperccodigo_Enabled);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The two checkboxes and the auxiliary code edit are drawn with their own visibility
            // fields, which initialize_properties sets to 1, so their state travels with every
            // post.
            GxWebStd.gx_checkbox_ctrl( context, chkavEditavelretperccod_Internalname, StringUtil.BoolToStr( AV54editavelRetPercCod), "", "", chkavEditavelretperccod.Visible, 1, "true", "", "", "", "", "", "");
            Edit( edtavCfeiteretperccodigoaux_Internalname, AV52CFEIteRetPercCodigoAux, AV52CFEIteRetPercCodigoAux, 20, edtavCfeiteretperccodigoaux_Visible, 1);
            GxWebStd.gx_checkbox_ctrl( context, chkavIscodexistente_Internalname, StringUtil.BoolToStr( AV55isCodExistente), "", "", chkavIscodexistente.Visible, 1, "true", "", "", "", "", "", "");
            context.WriteHtmlText( "</td><td>") ;
            Label( "CFEIte Ret Perc Descricao");
            Edit( edtavCfeiteretpercdescricao_Internalname, AV23CFEIteRetPercDescricao, AV23CFEIteRetPercDescricao, 80, 1, edtavCfeiteretpercdescricao_Enabled);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( "CFEIte Ret Perc Taxa");
            // The edit posts the rate's plain value with 3 decimals at width 7 and displays it
            // through the picture ZZ9.999, so rates up to 999.999 fit.
            Edit( edtavCfeiteretperctaxa_Internalname, StringUtil.LTrim( StringUtil.NToC( AV12CFEIteRetPercTaxa, 7, 3, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV12CFEIteRetPercTaxa, "ZZ9.999")), 7, 1, edtavCfeiteretperctaxa_Enabled);
            context.WriteHtmlText( "</td><td>") ;
            Label( "CFEIte Ret Perc Val Suj Retencao");
            // Both amounts use width 18 with 2 decimals, and the picture ZZZZZZZZZZZZZZ9.99 allows
            // up to 15 integer digits.
            Edit( edtavCfeiteretpercvalsujretencao_Internalname, StringUtil.LTrim( StringUtil.NToC( AV13CFEIteRetPercValSujRetencao, 18, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV13CFEIteRetPercValSujRetencao, "ZZZZZZZZZZZZZZ9.99")), 18, 1, edtavCfeiteretpercvalsujretencao_Enabled);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( "CFEIte Ret Perc Val Retencao");
            Edit( edtavCfeiteretpercvalretencao_Internalname, StringUtil.LTrim( StringUtil.NToC( AV14CFEIteRetPercValRetencao, 18, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV14CFEIteRetPercValRetencao, "ZZZZZZZZZZZZZZ9.99")), 18, 1, edtavCfeiteretpercvalretencao_Enabled);
            context.WriteHtmlText( "</td><td>") ;
            Label( "CFEIte Ret Perc Info Adicional");
            Edit( edtavCfeiteretpercinfoadicional_Internalname, AV36CFEIteRetPercInfoAdicional, AV36CFEIteRetPercInfoAdicional, 80, 1, 1);
            Edit( edtavIndexof_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20IndexOf), 4, 0, ",", "")), "", 4, edtavIndexof_Visible, 1);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // Each button's event string is what its click posts as the event name. "EENTER."
            // reaches GXEnter, "E'SIM'." reaches E126P2, and "E'CAMPRETPERCODCLICK'." reaches
            // EventMissing in EVT6P2.
            Button( bttBtnadicionar_Internalname, bttBtnadicionar_Caption, 1, "btn-primario", "EENTER.");
            Button( bttButton1_Internalname, "Button1", bttButton1_Visible, "btn-secundario", "E'SIM'.");
            Button( bttButton2_Internalname, "Button2", bttButton2_Visible, "btn-secundario", "E'CAMPRETPERCODCLICK'.");
            Grid2Container.SetWrapped(nGXWrapped);
            if ( Grid2Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\"Grid2ContainerDivS\" data-gxgridid=\"50\">") ;
               GxWebStd.gx_table_start( context, subGrid2_Internalname, subGrid2_Internalname, "", subGrid2_Class, 0, "", "", 0, 0, " width: 100%;", "", "", 1);
               context.WriteHtmlText( "<tr>") ;
               // The three untitled columns head the Editar and Eliminar buttons and the hidden
               // list position. The order must match the cells that sendrow_502 writes.
               foreach ( string title in new[] {"", "", "", "Código", "CFEIte Ret Perc Descricao", "CFEIte Ret Perc Info Adicional", "CFEIte Ret Perc Taxa", "CFEIte Ret Perc Val Suj Retencao", "CFEIte Ret Perc Val Retencao"} )
               {
                  context.WriteHtmlText( "<th>") ;
                  context.SendWebValue( title) ;
                  context.WriteHtmlTextNl( "</th>") ;
               }
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         wbLoad = true;
         if ( wbEnd == 50 )
         {
            wbEnd = 0;
            if ( Grid2Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
         }
      }

      void Label( string caption )
      {
         GxWebStd.gx_label_ctrl( context, "", caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL035.htm");
      }

      /// <summary>A text block whose caption is the page's own markup (the suggest area and its scripts).</summary>
      void Script( string name, string caption )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(2), "HLP_RENVIVEL035.htm");
      }

      void Edit( string name, string value, string formatted, int length, int visible, int enabled )
      {
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL035.htm");
      }

      void Button( string name, string caption, int visible, string cls, string evt )
      {
         // The grid id 50 is written through Str with width 2, giving "50". Single quotes in the
         // event name are escaped because the name sits inside a single-quoted script argument, as
         // in "E'SIM'.".
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(50), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, visible, 1, "standard", "'',false,'"+evt.Replace("'", "\\'")+"'", "", "", context.GetButtonType( ), "HLP_RENVIVEL035.htm");
      }

      protected void START6P2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // Clearing wbLoad and wbEnd here makes the next WB6P0 write the page from the top again.
         // STRUP6P0 runs last, after the caption and flags are in place.
         Form.Caption = "Retenciones/Percepciones del Ítem";
         ((GXWebListControl)Form.Meta).addItem("description", "Retenciones/Percepciones del Ítem", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP6P0( ) ;
      }

      protected void WS6P2( )
      {
         START6P2( ) ;
         EVT6P2( ) ;
      }

      /// <summary>
      /// The page's events: Enter (Agregar or Cambiar), 'Sim', the code's Enter, a row's Editar and
      /// Eliminar (the row posted as _EventRowId, its list position checked against its signature),
      /// and the two events that the page's own scripts fire, whose handlers stand in no part.
      /// </summary>
      protected void EVT6P2( )
      {
         // Only a POST carries an event. Nothing runs when a redirect or user return is pending or
         // an earlier step flagged wbErr.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Worked example: "EVALTERAR.CLICK." gives type "E" and "VALTERAR.CLICK.".
                  // Because that ends with ".", the dot is cut, leaving "VALTERAR.CLICK". A name
                  // without the leading E or the trailing dot is marked handled but calls nothing.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        if ( ! wbErr )
                        {
                           GXEnter( );
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'SIM'") == 0 )
                     {
                        E126P2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "VCFEITERETPERCCODIGO.ENTER") == 0 )
                     {
                        E146P2 ();
                     }
                     else if ( ( StringUtil.StrCmp(sEvt, "'RETPERCOD'") == 0 ) || ( StringUtil.StrCmp(sEvt, "'CAMPRETPERCODCLICK'") == 0 ) )
                     {
                        EventMissing( sEvt);
                     }
                     else if ( ( StringUtil.StrCmp(sEvt, "VALTERAR.CLICK") == 0 ) || ( StringUtil.StrCmp(sEvt, "VEXCLUIR.CLICK") == 0 ) )
                     {
                        // The row number posted as _EventRowId is padded to four digits, so row 2
                        // becomes "0002". That sets the row's control names before its posted list
                        // position is read.
                        nGXsfl_50_idx = (int)(NumberUtil.Val( EvtRowId, "."));
                        sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_50_idx), 4, 0), 4, "0");
                        SubsflControlProps_502( ) ;
                        AV31gridIndexOf = (short)(context.localUtil.CToN( cgiGet( edtavGridindexof_Internalname), ",", "."));
                        // The posted position must match the signature stored for that row. On a
                        // mismatch GxWebError is set to 1 and the event is dropped with a 403.
                        CheckSecurityRow6P50( sGXsfl_50_idx) ;
                        if ( GxWebError != 0 )
                        {
                           return  ;
                        }
                        // Only a position from 1 to the list's count reaches a handler. With two
                        // entries, a position of 0 or 3 does nothing.
                        if ( ( AV31gridIndexOf > 0 ) && ( AV31gridIndexOf <= AV18SDTDIGItemRetPerc.gxTpr_Retperc.Count ) )
                        {
                           if ( StringUtil.StrCmp(sEvt, "VALTERAR.CLICK") == 0 )
                           {
                              E166P2 ();
                           }
                           else
                           {
                              E176P2 ();
                           }
                        }
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>The page's message for an event that its own scripts fire and whose handler stands in no part.</summary>
      protected void EventMissing( string handler )
      {
         // Only the message caption changes. AssignProp sends the new caption to the client so the
         // label shows which event was posted.
         lblTxtmensagem_Caption = "renvivel035: the event "+handler+" stands in no part; nothing was changed";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }

      /// <summary>A row's list position, as the grid's load signed it under that row's name; another value is refused.</summary>
      protected void CheckSecurityRow6P50( string sGXChecksfl_idx )
      {
         // The expected token is signed over the row suffix and the position formatted with ZZZ9.
         // Both the hidden gxhash field and the visible value must be posted unchanged for the
         // check to pass.
         hsh = cgiGet( "gxhash_vGRIDINDEXOF_"+sGXChecksfl_idx);
         if ( StringUtil.StrCmp(hsh, GetSecureSignedToken( sGXChecksfl_idx, context.localUtil.Format( (decimal)(AV31gridIndexOf), "ZZZ9"), context)) != 0 )
         {
            GXUtil.WriteLogError("renvivel035:[ SecurityCheckFailed (403 Forbidden) value for]vGRIDINDEXOF_"+sGXChecksfl_idx);
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      protected void WE6P2( )
      {
         // Refresh runs only when no redirect is pending, and is checked again afterwards because
         // the grid load can start one. The form is closed here only when the page draws itself
         // wrapped.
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

      /// <summary>The receipt's hash and the kind (R, P or C) from the signed query string.</summary>
      protected void PA6P2( )
      {
         // nDonePA makes the parameter reading run once per instance, even if the start event is
         // reached again.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // Only a full request with a non-empty query string is decrypted. Ajax calls keep the
            // parameters already held.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // Worked example: if the decrypted text is "renvivel035.aspx" + "abc,R" + six
               // checksum characters, the last six must equal CheckSum of everything before them,
               // and the text must start with the page name. SetQueryString then receives "abc,R".
               // Any other text answers 403.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel035.aspx")), "renvivel035.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "renvivel035.aspx")))) ;
               }
               else
               {
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            // When no entry point has consumed the parameters, the first one ("HashCFE") becomes
            // the hash and the next one the kind.
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) && ( nGotPars == 0 ) )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "HashCFE");
               toggleJsOutput = isJsOutputEnabled( );
               if ( ! entryPointCalled )
               {
                  AV38HashCFE = gxfirstwebparm;
                  AV24CFEIteRetPerc = GetPar( "CFEIteRetPerc");
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void fix_multi_value_controls( )
      {
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("renvivel035.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      protected void init_web_controls( )
      {
         chkavEditavelretperccod.Name = "vEDITAVELRETPERCCOD";
         chkavEditavelretperccod.WebTags = "";
         chkavIscodexistente.Name = "vISCODEXISTENTE";
         chkavIscodexistente.WebTags = "";
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF6P2( ) ;
      }

      /// <summary>The grid's load over the item's list, then the grid's end.</summary>
      protected void RF6P2( )
      {
         // In Ajax mode the container may still hold rows from an earlier load, so they are
         // cleared before the load adds them again.
         if ( isAjaxCallMode( ) )
         {
            Grid2Container.ClearRows();
         }
         // Row numbering restarts at 1 ("0001") on every refresh, so row control names are stable
         // between a draw and the post that follows it.
         wbStart = 50;
         nGXsfl_50_idx = 1;
         sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_50_idx), 4, 0), 4, "0");
         SubsflControlProps_502( ) ;
         bGXsfl_50_Refreshing = true;
         Grid2Container.AddObjectProperty("GridName", "Grid2");
         Grid2Container.AddObjectProperty("CmpContext", "");
         Grid2Container.AddObjectProperty("InMasterPage", "false");
         Grid2Container.AddObjectProperty("Class", subGrid2_Class);
         // A page size of 0 puts the whole list in one page.
         Grid2Container.PageSize = 0;
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            WB6P0( ) ;
            E156P2 ();
            // The counter started at 1 and each sendrow_502 adds one, so after the rows are sent
            // it is one past the last row. For example, three rows leave it at 4, and 3 is stored
            // as both the row count and the record count.
            nRC_GXsfl_50 = nGXsfl_50_idx-1;
            subGrid2_Recordcount = nRC_GXsfl_50;
            wbEnd = 50;
            WB6P0( ) ;
         }
         bGXsfl_50_Refreshing = false;
      }

      /// <summary>
      /// Every row control's name is its column name plus the four-digit row suffix, so row 7's
      /// position is vGRIDINDEXOF_0007. EVT6P2 and CheckSecurityRow6P50 rebuild the same names from
      /// the posted row.
      /// </summary>
      protected void SubsflControlProps_502( )
      {
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_50_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_50_idx;
         edtavGridindexof_Internalname = "vGRIDINDEXOF_"+sGXsfl_50_idx;
         edtavGridcfeiteretperccodigo_Internalname = "vGRIDCFEITERETPERCCODIGO_"+sGXsfl_50_idx;
         edtavGridcfeiteretpercdescricao_Internalname = "vGRIDCFEITERETPERCDESCRICAO_"+sGXsfl_50_idx;
         edtavGridcfeiteretpercinfoadicional_Internalname = "vGRIDCFEITERETPERCINFOADICIONAL_"+sGXsfl_50_idx;
         edtavGridcfeiteretperctaxa_Internalname = "vGRIDCFEITERETPERCTAXA_"+sGXsfl_50_idx;
         edtavGridcfeiteretpercvalsujretencao_Internalname = "vGRIDCFEITERETPERCVALSUJRETENCAO_"+sGXsfl_50_idx;
         edtavGridcfeiteretpercvalretencao_Internalname = "vGRIDCFEITERETPERCVALRETENCAO_"+sGXsfl_50_idx;
      }

      /// <summary>One entry of the list: Editar and Eliminar (each posting its click with the row), its list position, code, description, information, rate and amounts.</summary>
      protected void sendrow_502( )
      {
         // The suffix is rebuilt from the counter first, so the row is written under the current
         // number even if the suffix was left stale.
         sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_50_idx), 4, 0), 4, "0");
         SubsflControlProps_502( ) ;
         Grid2Row = GXWebRow.GetNew(context,Grid2Container);
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrid2_Class+"Odd\" gxrow=\""+sGXsfl_50_idx+"\"><td>") ;
         }
         RowButton( edtavAlterar_Internalname, AV22Alterar, "EVALTERAR.CLICK.");
         Cell( );
         RowButton( edtavExcluir_Internalname, AV21Excluir, "EVEXCLUIR.CLICK.");
         Cell( );
         // The list position is sent with visibility 0. It is still posted, and EVT6P2 reads it
         // back and checks it against its signature.
         RowEdit( edtavGridindexof_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31gridIndexOf), 4, 0, ",", "")), 0, 4, "end");
         Cell( );
         RowEdit( edtavGridcfeiteretperccodigo_Internalname, AV25gridCFEIteRetPercCodigo, 1, 20, "start");
         Cell( );
         RowEdit( edtavGridcfeiteretpercdescricao_Internalname, AV26gridCFEIteRetPercDescricao, 1, 80, "start");
         Cell( );
         RowEdit( edtavGridcfeiteretpercinfoadicional_Internalname, AV35gridCFEIteRetPercInfoAdicional, 1, 80, "start");
         Cell( );
         RowEdit( edtavGridcfeiteretperctaxa_Internalname, StringUtil.LTrim( StringUtil.NToC( AV27gridCFEIteRetPercTaxa, 7, 3, ",", "")), 1, 7, "end");
         Cell( );
         RowEdit( edtavGridcfeiteretpercvalsujretencao_Internalname, StringUtil.LTrim( StringUtil.NToC( AV29gridCFEIteRetPercValSujRetencao, 18, 2, ",", "")), 1, 18, "end");
         Cell( );
         RowEdit( edtavGridcfeiteretpercvalretencao_Internalname, StringUtil.LTrim( StringUtil.NToC( AV28gridCFEIteRetPercValRetencao, 18, 2, ",", "")), 1, 18, "end");
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         Grid2Container.AddRow(Grid2Row);
         // Advancing the counter and suffix after each row gives the next row fresh names. RF6P2
         // turns the final value into the row count.
         nGXsfl_50_idx = nGXsfl_50_idx+1;
         sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_50_idx), 4, 0), 4, "0");
         SubsflControlProps_502( ) ;
      }

      void Cell( )
      {
         // Cell separators are written only when the page draws the grid as plain HTML. Otherwise
         // the row object alone carries the columns.
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td><td>") ;
         }
      }

      void RowEdit( string name, string value, int visible, int length, string align )
      {
         // The row's grid is hard-wired to 50 inside the column properties, matching the grid id
         // used by the buttons and EVT6P2.
         Grid2Row.AddColumnProperties("edit", visible, isAjaxCallMode( ), new Object[] {name,value,"","","'"+""+"'"+",false,"+"'"+""+"'","","","","","",(short)0,"Attribute","","Attribute","","",(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)length,(short)0,(short)0,(short)50,(short)0,(short)-1,(short)-1,(bool)true,"",align,(bool)false,""});
      }

      /// <summary>The row's icon (the page's own markup) as a button posting its click with the row.</summary>
      void RowButton( string name, string caption, string evt )
      {
         // The button submits with the event name as its value, and its onclick tags the event
         // with grid 50 and the current four-digit row, which becomes _EventRowId. The caption is
         // written as raw markup, not escaped.
         context.WriteHtmlText( "<button type=\"submit\" id=\""+name+"\" name=\"_EventName\" value=\""+evt+"\" class=\"btn-link\" onclick=\"gx.evt.setGridEvt(50,"+sGXsfl_50_idx+");\">"+caption+"</button>") ;
      }

      public override void initialize( )
      {
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GXDecQS = "";
         gxfirstwebparm = "";
         sPrefix = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GX_FocusControl = "";
         hsh = "";
         // The null check keeps parameters that execute stored before this ran. A plain reset here
         // would erase them.
         AV38HashCFE = AV38HashCFE ?? "";
         AV24CFEIteRetPerc = AV24CFEIteRetPerc ?? "";
         Form = new GXWebForm();
         Grid2Container = new GXWebGrid( context);
         // The web session is taken from the context, so this page shares the session of the
         // request it serves.
         AV16WebSession = context.GetSession();
         AV18SDTDIGItemRetPerc = new SdtSDTDIGItemRetPerc(context);
         AV19SDTDIGItemRetPerc_Item = new SdtSDTDIGItemRetPerc_RetPercItem(context);
         AV47SDTDIG049 = new GXBaseCollection<SdtSDTDIG049_SDTDIG049_Item>( context, "SDTDIG049_Item", "");
         AV48SDTDIG049_Item = new SdtSDTDIG049_SDTDIG049_Item(context);
         AV49SuggestRetPercCodFiscal = new SdtGxStrBuilder(context);
         AV11CFEIteRetPercCodigo = "";
         AV52CFEIteRetPercCodigoAux = "";
         AV23CFEIteRetPercDescricao = "";
         AV36CFEIteRetPercInfoAdicional = "";
         AV22Alterar = "";
         AV21Excluir = "";
         AV25gridCFEIteRetPercCodigo = "";
         AV26gridCFEIteRetPercDescricao = "";
         AV35gridCFEIteRetPercInfoAdicional = "";
         AV30ErrorDsc = "";
         AV37SessionDigItemRetPerc = "";
         AV39LongVarchar = "";
         AV41AuxDescRetPercCodFiscal = "";
         AV46ListaRetPercCodFiscal = "";
         AV50VersaoStr = "";
         AV56UltimoCFEIteRetPercCodigo = "";
         GXt_char3 = "";
         lblTxtmensagem_Caption = "";
         lblTxbjavascriptfixo_Caption = "";
         lblTxbjavascriptdinamico_Caption = "TxbJavaScriptDinamico";
         lblTxbjavascript_Caption = "";
         lblTxbjavascript2_Caption = "";
         // The main button starts as Agregar. Its caption lives in a field so it can be changed,
         // and WB6P0 draws whatever it holds.
         bttBtnadicionar_Caption = "Agregar";
      }

      protected void initialize_properties( )
      {
         // These ids are what the page posts and reads back. For example, vCFEITERETPERCCODIGO is
         // the name behind the event VCFEITERETPERCCODIGO.ENTER that EVT6P2 routes to E146P2.
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxbjavascriptfixo_Internalname = "TXBJAVASCRIPTFIXO";
         lblTxbjavascriptdinamico_Internalname = "TXBJAVASCRIPTDINAMICO";
         lblTxbjavascript_Internalname = "TXBJAVASCRIPT";
         lblTxbjavascript2_Internalname = "TXBJAVASCRIPT2";
         tblTable1_Internalname = "TABLE1";
         divRetpercod_Internalname = "RETPERCOD";
         edtavCfeiteretperccodigo_Internalname = "vCFEITERETPERCCODIGO";
         chkavEditavelretperccod_Internalname = "vEDITAVELRETPERCCOD";
         edtavCfeiteretperccodigoaux_Internalname = "vCFEITERETPERCCODIGOAUX";
         chkavIscodexistente_Internalname = "vISCODEXISTENTE";
         edtavCfeiteretpercdescricao_Internalname = "vCFEITERETPERCDESCRICAO";
         edtavCfeiteretperctaxa_Internalname = "vCFEITERETPERCTAXA";
         edtavCfeiteretpercvalsujretencao_Internalname = "vCFEITERETPERCVALSUJRETENCAO";
         edtavCfeiteretpercvalretencao_Internalname = "vCFEITERETPERCVALRETENCAO";
         edtavCfeiteretpercinfoadicional_Internalname = "vCFEITERETPERCINFOADICIONAL";
         edtavIndexof_Internalname = "vINDEXOF";
         bttBtnadicionar_Internalname = "BTNADICIONAR";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         subGrid2_Internalname = "GRID2";
         subGrid2_Class = "Grid";
         chkavEditavelretperccod.Visible = 1;
         chkavIscodexistente.Visible = 1;
         edtavCfeiteretperccodigoaux_Visible = 1;
         edtavIndexof_Visible = 1;
         bttButton1_Visible = 1;
         bttButton2_Visible = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Retenciones/Percepciones del Ítem";
      }

      private short nGotPars ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      private short nGXWrapped ;
      private short GxWebError ;
      /// <summary>
      /// 50 marks the closing call of WB6P0 for grid 50. Any other value draws without closing the
      /// grid.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short AV20IndexOf ;
      private short AV31gridIndexOf ;
      private short AV51posSeparador ;
      private int nRC_GXsfl_50 ;
      /// <summary>
      /// Starts at 1, is kept in step with sGXsfl_50_idx below, and is reset at the start of each
      /// grid load.
      /// </summary>
      private int nGXsfl_50_idx=1 ;
      private int subGrid2_Recordcount ;
      private int AV40AuxCodRetPercCodFiscal ;
      private int AV57GXV1 ;
      private int AV58GXV2 ;
      private int AV59GXV3 ;
      private int edtavCfeiteretperccodigo_Enabled ;
      private int edtavCfeiteretpercdescricao_Enabled ;
      private int edtavCfeiteretperctaxa_Enabled ;
      private int edtavCfeiteretpercvalsujretencao_Enabled ;
      private int edtavCfeiteretpercvalretencao_Enabled ;
      private int edtavCfeiteretperccodigoaux_Visible ;
      private int edtavIndexof_Visible ;
      private int bttButton1_Visible ;
      private int bttButton2_Visible ;
      private int edtavAlterar_Enabled ;
      private int edtavExcluir_Enabled ;
      private int edtavGridindexof_Enabled ;
      private int edtavGridcfeiteretperccodigo_Enabled ;
      private int edtavGridcfeiteretpercdescricao_Enabled ;
      private int edtavGridcfeiteretpercinfoadicional_Enabled ;
      private int edtavGridcfeiteretperctaxa_Enabled ;
      private int edtavGridcfeiteretpercvalsujretencao_Enabled ;
      private int edtavGridcfeiteretpercvalretencao_Enabled ;
      private decimal AV12CFEIteRetPercTaxa ;
      private decimal AV13CFEIteRetPercValSujRetencao ;
      private decimal AV14CFEIteRetPercValRetencao ;
      private decimal AV27gridCFEIteRetPercTaxa ;
      private decimal AV28gridCFEIteRetPercValRetencao ;
      private decimal AV29gridCFEIteRetPercValSujRetencao ;
      private decimal GXt_decimal2 ;
      private string gxfirstwebparm ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GXDecQS ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string hsh ;
      private string GXt_char3 ;
      private string sGXsfl_50_idx="0001" ;
      private string AV38HashCFE ;
      private string AV24CFEIteRetPerc ;
      private string AV11CFEIteRetPercCodigo ;
      private string AV52CFEIteRetPercCodigoAux ;
      private string AV23CFEIteRetPercDescricao ;
      private string AV36CFEIteRetPercInfoAdicional ;
      private string AV22Alterar ;
      private string AV21Excluir ;
      private string AV25gridCFEIteRetPercCodigo ;
      private string AV26gridCFEIteRetPercDescricao ;
      private string AV35gridCFEIteRetPercInfoAdicional ;
      private string AV30ErrorDsc ;
      private string AV37SessionDigItemRetPerc ;
      private string AV39LongVarchar ;
      private string AV41AuxDescRetPercCodFiscal ;
      private string AV46ListaRetPercCodFiscal ;
      private string AV50VersaoStr ;
      private string AV56UltimoCFEIteRetPercCodigo ;
      private string lblTxtmensagem_Caption ;
      private string lblTxbjavascriptfixo_Caption ;
      private string lblTxbjavascriptdinamico_Caption ;
      private string lblTxbjavascript_Caption ;
      private string lblTxbjavascript2_Caption ;
      private string bttBtnadicionar_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxbjavascriptfixo_Internalname ;
      private string lblTxbjavascriptdinamico_Internalname ;
      private string lblTxbjavascript_Internalname ;
      private string lblTxbjavascript2_Internalname ;
      private string tblTable1_Internalname ;
      private string divRetpercod_Internalname ;
      private string edtavCfeiteretperccodigo_Internalname ;
      private string chkavEditavelretperccod_Internalname ;
      private string edtavCfeiteretperccodigoaux_Internalname ;
      private string chkavIscodexistente_Internalname ;
      private string edtavCfeiteretpercdescricao_Internalname ;
      private string edtavCfeiteretperctaxa_Internalname ;
      private string edtavCfeiteretpercvalsujretencao_Internalname ;
      private string edtavCfeiteretpercvalretencao_Internalname ;
      private string edtavCfeiteretpercinfoadicional_Internalname ;
      private string edtavIndexof_Internalname ;
      private string bttBtnadicionar_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton2_Internalname ;
      private string subGrid2_Internalname ;
      private string subGrid2_Class ;
      private string edtavAlterar_Internalname ;
      private string edtavExcluir_Internalname ;
      private string edtavGridindexof_Internalname ;
      private string edtavGridcfeiteretperccodigo_Internalname ;
      private string edtavGridcfeiteretpercdescricao_Internalname ;
      private string edtavGridcfeiteretpercinfoadicional_Internalname ;
      private string edtavGridcfeiteretperctaxa_Internalname ;
      private string edtavGridcfeiteretpercvalsujretencao_Internalname ;
      private string edtavGridcfeiteretpercvalretencao_Internalname ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool bGXsfl_50_Refreshing ;
      private bool GXt_boolean1 ;
      private bool AV42CodRetIsCreditoFiscal ;
      private bool AV43isPrimeiroItem ;
      private bool AV53isRetPerCodAtivo ;
      private bool AV54editavelRetPercCod ;
      private bool AV55isCodExistente ;
      private IGxSession AV16WebSession ;
      private GXCheckbox chkavEditavelretperccod ;
      private GXCheckbox chkavIscodexistente ;
      private GXWebForm Form ;
      private GXWebGrid Grid2Container ;
      private GXWebRow Grid2Row ;
      private SdtGxStrBuilder AV49SuggestRetPercCodFiscal ;
      private SdtSDTDIGItemRetPerc AV18SDTDIGItemRetPerc ;
      private SdtSDTDIGItemRetPerc_RetPercItem AV19SDTDIGItemRetPerc_Item ;
      private GXBaseCollection<SdtSDTDIG049_SDTDIG049_Item> AV47SDTDIG049 ;
      private SdtSDTDIG049_SDTDIG049_Item AV48SDTDIG049_Item ;
   }

}
