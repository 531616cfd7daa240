/*
 * Runs the Declaración de Proveedores list page: it parses and checks the request, hosts itself in
 * the master page (or draws itself alone when wrapped), and renders the filters, a grid of
 * declarations and a pager. Control flows webExecute → createObjects → initialize → INITWEB, then
 * through the master page; getresponse instead runs PAHE2, WSHE2 and WEHE2 directly with a local
 * message list. Each grid row is added by sendrow_352, which names the row's controls from the
 * shared index pair nGXsfl_35_idx/sGXsfl_35_idx and then advances it. The form closes with hidden
 * fields, including a hash of the total page count signed with the site key.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of hext001 (Declaración de Proveedores, the suppliers' declarations of the company)
   /// that stand in no part: its main piece, the drawing of its filters and pager (wb_table2_10 and
   /// wb_table4_52, which its own drawing pieces call), its grid rows, its initialize and its
   /// declarations, written after its own pieces (its page cycle, events, control names and grid
   /// header) in the way the built pages of its kind (zaltarex) have them.
   /// </summary>
   public partial class hext001 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and takes the "Default"
      /// one, marks itself as the main object and sets the "Blank" theme without forcing it.
      /// </summary>
      public hext001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded entry: shares the caller's context, so session, messages and output are the
      /// caller's; IsMain stays false and no theme is set.
      /// </summary>
      public hext001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic must be false before webExecute so the page runs its dynamic cycle.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The combo objects must exist before initialize and before any drawing, since the Combo
         // helper and the row combo read and write them.
         cmbavFiltromes = new GXCombobox();
         cmbavGriddeczonainformada = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         cmbavParmonth = new GXCombobox();
      }

      protected void INITWEB( )
      {
         // nGotPars is 1 when getresponse called in, so the request parameter parsing below is
         // skipped then.
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is kept raw in gxfirstwebparm_bkp because DecryptAjaxCall may
            // rewrite it; a plain, valid request restores the raw value below.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // Both ajax event markers are checked, but only "gxajaxEvt" switches to ajax event
            // mode; either way the call must validate and the real first parameter is read next.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 || StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
               }
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError = 1 stops the start event and content rendering, which both test it
                  // for zero.
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            else
            {
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            // Without client local storage the current URL is pushed on the context's stack
            // instead.
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The order matters: controls are created, all fields reset, and only then is the request
         // read, so INITWEB sees fresh state.
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // Outside ajax call mode the page is hosted in "masterpage", which is given this data
            // area before its own webExecute runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an ajax request with no error, output is turned back on and either the JSON
            // response is written or, if a redirect is pending, headers are sent, the redirect
            // issued and the queued ajax commands dispatched.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs on every path through this method, error or not.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PAHE2 always runs; STARTHE2 only runs on a full, error-free request, and the returned
         // value (1 in ajax call mode, else 0) tells the caller which case applied.
         PAHE2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTHE2( ) ;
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
         // sDynURL is only set by getresponse, so the base href is written only when the page is
         // drawn inside another response.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // When wrapped there is no master page to supply its styles, so they are skipped.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter="true" matches HasEnterEvent returning true; the form posts back to
         // hext001.aspx itself.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hext001.aspx") + "\">") ;
         // These three empty hidden fields carry the event name, grid id and row id of the next
         // post back.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A zero-height disabled submit button gives the form a submit target without showing
         // anything.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The page count's signed hash, which STRUPHE0 checks on every post (with its salt).</summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt and the formatted page count are hashed together; the value must be formatted
         // exactly as the check side formats it, or the hash will not match.
         forbiddenHiddens.Add("hshsalt", "hsh"+"HEXT001");
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV48TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"));
         // The property list's text is hashed with the site key and sent in the hidden "hsh"
         // field.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void SendCloseFormHiddens( )
      {
         // The hash goes first; then the grid's row count and record count go back so the next
         // post knows how many rows were sent.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_35", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_35), 8, 0, ",", "")));
         // Record count is written with five digits, no decimals, no grouping separator; e.g. 12
         // rows give "12".
         GxWebStd.gx_hidden_field( context, "subGrddados_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Recordcount), 5, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Hidden values and state must be written before "</form>" so they are posted; the page
         // scripts follow the form.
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
         // Content is drawn only for a full request with no web error; ajax calls get no body
         // here.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The body class is the form's class plus "-fx", falling back to "Form": a blank
            // Form.Class gives "gx-ct-body Form-fx", a class "X" gives "gx-ct-body X-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEHE2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Incoming events are decoded and run by EVTHE2.
         EVTHE2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("hext001.aspx")  ;
      }

      public override string GetPgmname( )
      {
         // This name is also used as help prefix and hash salt ("hsh"+"HEXT001"), and initialize
         // sets AV77Pgmname to it.
         return "HEXT001" ;
      }

      public override string GetPgmdesc( )
      {
         return "Declaración de Proveedores" ;
      }

      protected void define_styles( )
      {
         // The stylesheet is the current theme's name plus ".css", with a cache token as query
         // string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         // The Spanish message script loads before the page's own script, which is added without a
         // version query.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("hext001.js", "", false, true);
      }

      void Label( string name , string caption )
      {
         // Every caption on the page is drawn with the same fixed "TextBlock" class and the
         // HLP_HEXT001.htm help link.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_HEXT001.htm");
      }

      void Edit( string name , string value , string formatted , int enabled , int length , string align )
      {
         // value is the raw text and formatted is the shown text; length is passed in two places
         // of the call, and align is "start" or "end" as the callers choose.
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", length, "chr", 1, "row", length, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", align, true, "", "HLP_HEXT001.htm");
      }

      void Combo( GXCombobox combo , string name , string value , string evt )
      {
         // An empty evt draws a plain "Attribute" combo with no client event; a non-empty one uses
         // event mode 5, the "combo_paginacao" class and puts the event name in the click string.
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", String.IsNullOrEmpty( evt) ? 0 : 5, "'"+""+"'"+",false,"+"'"+evt+"'", "int", "", 1, combo.Enabled, 0, 0, 0, "em", 0, "", "", String.IsNullOrEmpty( evt) ? "Attribute" : "combo_paginacao", "", "", "", "", true, (short)(1), "HLP_HEXT001.htm");
         // The value is stored on the combo after drawing so later code reads the same selection.
         combo.CurrentValue = value;
      }

      void Button( string name , string caption , string evt , string cls , int enabled )
      {
         // Each button first points client events at grid 35; evt "PRIMEIRO" becomes the click
         // string ",false,'E\'PRIMEIRO\'.'", naming the server event to run.
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt(35,null);", caption, "", 5, caption, "", "", cls, 1, enabled, "standard", "'',false,'E\\'"+evt+"\\'.'", "", "", context.GetButtonType( ), "HLP_HEXT001.htm");
      }

      /// <summary>
      /// The view, through the page's own table chain (wb_table1_2 ... wb_table1_2e): the title and
      /// message, the filters, the buttons and the grid the first time; once the grid has ended its
      /// closing, the pager, Volver and the hidden carriers of the row links.
      /// </summary>
      protected void WBHE0( )
      {
         // During an ajax request the drawing is run for its side effects only, with output turned
         // off.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // When wrapped by getresponse no master page writes the head and form opening, so they
            // are drawn here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // The first pass also emits the message list before the tables.
            wb_table1_2_HE2( true) ;
         }
         else
         {
            wb_table1_2_HE2( false) ;
         }
      }

      /// <summary>The filters: month, year and sequence, captioned as the grid's columns are.</summary>
      protected void wb_table2_10_HE2( bool wbgen )
      {
         if ( wbgen )
         {
            // The filter table is one row of three cells: month combo, year edit and sequence
            // edit, all editable.
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock1_Internalname, "Mes");
            // The month is sent as a trimmed two-digit number, so the combo's keys must be those
            // numbers, e.g. 3 becomes "3".
            Combo( cmbavFiltromes, cmbavFiltromes_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV22filtroMes), 2, 0)), "");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock5_Internalname, "Año");
            Edit( edtavFiltroano_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19filtroAno), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV19filtroAno), "ZZZ9")), 1, 4, "end");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock4_Internalname, "Secuencial");
            // The sequence uses two digits; a filter of 5 is sent as "5" both raw and through the
            // "Z9" picture.
            Edit( edtavFiltroseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23filtroSeq), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV23filtroSeq), "Z9")), 1, 2, "end");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table2_10_HE2e( true) ;
         }
         else
         {
            wb_table2_10_HE2e( false) ;
         }
      }

      /// <summary>The pager: rows a page and their total, first, previous, the page and the pages, next, last.</summary>
      protected void wb_table4_52_HE2( bool wbgen )
      {
         if ( wbgen )
         {
            // The pager table is drawn with no spacing; it has two cells, the counters and the
            // navigation.
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock2_Internalname, "Mostrando");
            // Changing rows a page posts the EVMOSTRANDO2.CLICK. event; the choice is sent with up
            // to three digits.
            Combo( cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mostrando2), 3, 0)), "EVMOSTRANDO2.CLICK.");
            // Total records is shown as text already prepared in AV49TotalRegistors; whether it
            // can be edited comes from edtavTotalregistors_Enabled.
            Edit( edtavTotalregistors_Internalname, AV49TotalRegistors, AV49TotalRegistors, edtavTotalregistors_Enabled, 18, "start");
            Label( lblTextblock666_Internalname, "registro(s)");
            context.WriteHtmlText( "</td><td>") ;
            // Each navigation button's class and enabled flag come from fields, so the page events
            // can grey out first/previous or next/last at the ends of the list.
            Button( bttBtn_primeiro_Internalname, "Primero", "PRIMEIRO", bttBtn_primeiro_Class, bttBtn_primeiro_Enabled);
            Button( bttBtn_anterior_Internalname, "Atrás", "ANTERIOR", bttBtn_anterior_Class, bttBtn_anterior_Enabled);
            Label( lblTextblock3_Internalname, "Página");
            // Picking a page posts EVPAGATUAL.CLICK.; the current page goes out in up to 18
            // digits.
            Combo( cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV35PagAtual), 18, 0)), "EVPAGATUAL.CLICK.");
            // The page total is drawn with the same "ZZZZZZZZZZZZZZZZZ9" picture used for its hash
            // in send_integrity_footer_hashes.
            Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48TotalPaginas), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV48TotalPaginas), "ZZZZZZZZZZZZZZZZZ9")), edtavTotalpaginas_Enabled, 18, "end");
            Button( bttBtn_proximo_Internalname, "Siguiente", "PROXIMO", bttBtn_proximo_Class, bttBtn_proximo_Enabled);
            Button( bttBtn_ultimo_Internalname, "Última", "ULTIMO", bttBtn_ultimo_Class, bttBtn_ultimo_Enabled);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table4_52_HE2e( true) ;
         }
         else
         {
            wb_table4_52_HE2e( false) ;
         }
      }

      /// <summary>A row's controls are named with its four-digit index, e.g. "vRUC_0003".</summary>
      protected void SubsflControlProps_352( )
      {
         // These names must be set from the current index before the row's controls are added, or
         // the row would reuse the previous row's names.
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_35_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_35_idx;
         edtavCopiar_Internalname = "vCOPIAR_"+sGXsfl_35_idx;
         edtavBaixarxml_Internalname = "vBAIXARXML_"+sGXsfl_35_idx;
         edtavRuc_Internalname = "vRUC_"+sGXsfl_35_idx;
         edtavMesstr_Internalname = "vMESSTR_"+sGXsfl_35_idx;
         edtavAno_Internalname = "vANO_"+sGXsfl_35_idx;
         edtavSeq_Internalname = "vSEQ_"+sGXsfl_35_idx;
         // The row combo gets its own per-row name too, and sendrow_352 copies it onto the shared
         // combo object.
         cmbavGriddeczonainformada_Internalname = "vGRIDDECZONAINFORMADA_"+sGXsfl_35_idx;
         edtavQtdsoft_Internalname = "vQTDSOFT_"+sGXsfl_35_idx;
         edtavGridqtdrut_Internalname = "vGRIDQTDRUT_"+sGXsfl_35_idx;
         edtavDataassstr_Internalname = "vDATAASSSTR_"+sGXsfl_35_idx;
      }

      /// <summary>
      /// Adds the current declaration as a grid row under the current index (the first draws the page
      /// up to the grid); the columns are the header's, in its order.
      /// </summary>
      protected void sendrow_352( )
      {
         // Names come first, then WBHE0, which draws the page up to the grid on the first row
         // only, because wbLoad is tested there.
         SubsflControlProps_352( ) ;
         WBHE0( ) ;
         // A new row object replaces the previous one for every row; the container keeps the
         // finished rows.
         GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
         // Row class alternates by index: row 1 gives the grid class plus "Odd", row 2 plus
         // "Even".
         subGrddados_Linesclass = subGrddados_Class+((nGXsfl_35_idx % 2 == 0) ? "Even" : "Odd");
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrddados_Linesclass+"\" gxrow=\""+sGXsfl_35_idx+"\">") ;
         }
         // The update and delete columns follow their visibility fields; copy stays visible (-1)
         // and the XML column is always hidden (0).
         SendRowEdit( edtavAlterar_Internalname, AV5Alterar, edtavAlterar_Visible);
         SendRowEdit( edtavExcluir_Internalname, AV18Excluir, edtavExcluir_Visible);
         SendRowEdit( edtavCopiar_Internalname, AV59Copiar, -1);
         SendRowEdit( edtavBaixarxml_Internalname, AV64BaixarXML, 0);
         SendRowEdit( edtavRuc_Internalname, StringUtil.RTrim( AV38ruc), -1);
         SendRowEdit( edtavMesstr_Internalname, AV56mesStr, -1);
         // Year and sequence are sent as plain numbers of up to four digits, e.g. sequence 7 as
         // "7".
         SendRowEdit( edtavAno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6ano), 4, 0, ",", "")), -1);
         SendRowEdit( edtavSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41seq), 4, 0, ",", "")), -1);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         cmbavGriddeczonainformada.Name = cmbavGriddeczonainformada_Internalname;
         // The zone combo's value is the one-digit number in AV73gridDecZonaInformada, drawn
         // read-only in the "Attribute" class.
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGriddeczonainformada,(string)cmbavGriddeczonainformada_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV73gridDecZonaInformada), 1, 0)),(short)1,(string)"",(short)0,"'',false,''","int",(string)"",(short)-1,(short)0,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","",(string)"",(bool)true,(short)1});
         SendRowEdit( edtavQtdsoft_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36qtdSoft), 3, 0, ",", "")), -1);
         SendRowEdit( edtavGridqtdrut_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74gridQtdRut), 5, 0, ",", "")), -1);
         SendRowEdit( edtavDataassstr_Internalname, AV57dataAssStr, -1);
         GrddadosContainer.AddRow(GrddadosRow);
         // After the row is added the index advances: from 3 the number becomes 4, the text
         // "0004", and the record count 3, the rows sent so far.
         nGXsfl_35_idx = (int)(nGXsfl_35_idx+1);
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         subGrddados_Recordcount = (int)(nGXsfl_35_idx-1);
      }

      /// <summary>A read-only cell of the row (hidden where its column is).</summary>
      void SendRowEdit( string name , string value , int visible )
      {
         // In wrapped mode the cell tag is written here; visible 0 adds display:none, any other
         // value leaves the cell shown.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td"+(visible==0 ? " style=\"display:none;\"" : "")+">") ;
         }
         // The same text is passed as value and shown value, and the cell is not enabled, so the
         // row shows the data only.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,value,(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)visible,(int)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)150,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
      }

      /// <summary>
      /// A row carries no signed value: its links only fill the hidden key fields, which the page
      /// events read (CheckSecurityRowHE35 checks none), so no row hash goes out.
      /// </summary>
      protected void sendsecurityrow_352( )
      {
      }

      public override void setparameters( Object[] obj )
      {
         // The passed parameters are not read; only the controls are created and the fields reset.
         createObjects();
         initialize();
      }

      public override string getresponse( string sGXDynURL )
      {
         // Properties are reset and the caller's message list is swapped out so this page's
         // messages stay in LclMsgLst until it is restored.
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars = 1 keeps INITWEB from reading request parameters; nGXWrapped = 1 makes WBHE0
         // draw the head and form itself.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         // The page cycle runs directly, without the master page: PAHE2, then WSHE2, then WEHE2.
         PAHE2( ) ;
         WSHE2( ) ;
         WEHE2( ) ;
         cleanup();
         // Wrapped mode and the caller's message list are restored; the output has gone through
         // the context, so an empty string is returned.
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      public override void initialize( )
      {
         // Every string starts empty and every object new, so a reused instance carries nothing
         // from a previous request.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         sPrefix = "";
         Form = new GXWebForm();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         hsh = "";
         forbiddenHiddens = new GXProperties();
         GXEncryptionTmp = "";
         AV5Alterar = "";
         AV18Excluir = "";
         AV59Copiar = "";
         AV64BaixarXML = "";
         AV38ruc = "";
         AV56mesStr = "";
         AV57dataAssStr = "";
         AV49TotalRegistors = "";
         AV50TotalRegistros = "";
         AV60Modo = "";
         AV63Exception = "";
         AV65paramsJSON = "";
         AV67JSON = "";
         AV69parRUC = "";
         AV72auxPar = "";
         AV77Pgmname = "";
         AV78Pgmdesc = "";
         GXt_char1 = "";
         A1575SocClaveSocio = "";
         GrddadosContainer = new GXWebGrid( context);
         GrddadosColumn = new GXWebColumn();
         GrddadosRow = new GXWebRow();
         // Both declaration collections hold SdtSDTDeclaracion_item entries under the "item"
         // element name.
         AV13Count_SDTDeclaracion = new GXBaseCollection<SdtSDTDeclaracion_item>( context, "item", "");
         AV58SDTDeclaracion = new GXBaseCollection<SdtSDTDeclaracion_item>( context, "item", "");
         GXt_objcol_SdtSDTDeclaracion_item2 = new GXBaseCollection<SdtSDTDeclaracion_item>( context, "item", "");
         AV27item = new SdtSDTDeclaracion_item(context);
         AV39SDTBRead = new SdtSDTBread(context);
         AV53VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV62SDTDeclaracionProvedores = new SdtSDTDeclaracionProvedores(context);
         // The web session is taken from the current context.
         AV52WebSession = context.GetSession();
         // One-element buffers into which each fetch of the default cursor writes SocClaveSocio
         // and SocSequencial.
         H00HE2_A1575SocClaveSocio = new string[] {""} ;
         H00HE2_A1574SocSequencial = new long[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The provider binds those buffers to the cursor in hext001__default, in the same order.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.hext001__default(),
            new Object[][] {
                new Object[] {
               H00HE2_A1575SocClaveSocio, H00HE2_A1574SocSequencial
               }
            }
         );
         // These copies of the description and name must stay equal to GetPgmdesc and GetPgmname.
         AV78Pgmdesc = "Declaración de Proveedores";
         AV77Pgmname = "HEXT001";
      }
      private short AV19filtroAno ;
      private short AV22filtroMes ;
      private short AV23filtroSeq ;
      private short AV24i ;
      private short AV30Mostrando2 ;
      private short AV31ObjUsrAlterar ;
      private short AV32ObjUsrConsultar ;
      private short AV33ObjUsrExcluir ;
      private short AV34ObjUsrIncluir ;
      private short AV36qtdSoft ;
      private short AV37resto ;
      private short AV41seq ;
      private short AV68parSeq ;
      private short AV6ano ;
      private short AV70parYear ;
      private short AV71parMonth ;
      private short AV73gridDecZonaInformada ;
      /// <summary>
      /// Holds a page number for the page events; paired with AV35PagAtual.
      /// </summary>
      private short AV9AuxPagAtual ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Nonzero after a failed ajax validation; start event and content rendering only run while
      /// it is zero.
      /// </summary>
      private short GxWebError ;
      private short nDonePA ;
      private short nGotPars ;
      /// <summary>
      /// 1 only while getresponse is running; WBHE0 and RenderHtmlOpenForm test it.
      /// </summary>
      private short nGXWrapped ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Backcolorstyle ;
      private short subGrddados_Collapsed ;
      private short subGrddados_Islastpage ;
      private short subGrddados_Titlebackstyle ;
      private short wbEnd ;
      private short wbStart ;
      private bool AV55isAtiva ;
      private bool bGXsfl_35_Refreshing ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool Rfr0gs ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// False until the page has been drawn up to the grid; WBHE0 uses it to draw the top only
      /// once.
      /// </summary>
      private bool wbLoad ;
      private int AV74gridQtdRut ;
      private int AV75GXV1 ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int bttBtnnovo_Visible ;
      private int bttButtoncopy_Visible ;
      private int bttButtondelete_Visible ;
      private int bttButtonupdate_Visible ;
      private int edtavAlterar_Enabled ;
      private int edtavAlterar_Visible ;
      private int edtavBaixarxml_Enabled ;
      private int edtavExcluir_Enabled ;
      private int edtavExcluir_Visible ;
      private int edtavParruc_Visible ;
      private int edtavParseq_Visible ;
      private int edtavParyear_Visible ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistors_Backcolor ;
      private int edtavTotalregistors_Enabled ;
      private int lblJs2_Visible ;
      /// <summary>
      /// Grid row index starting at 1; it must stay in step with its four-digit text form
      /// sGXsfl_35_idx.
      /// </summary>
      private int nGXsfl_35_idx=1 ;
      /// <summary>
      /// The row count of the grid, posted back in the "nRC_GXsfl_35" hidden field.
      /// </summary>
      private int nRC_GXsfl_35 ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Hoveringcolor ;
      /// <summary>
      /// Rows sent so far, always the index minus one after each sendrow_352.
      /// </summary>
      private int subGrddados_Recordcount ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Width ;
      private long A1574SocSequencial ;
      private long AV35PagAtual ;
      private long AV47TotalItems ;
      /// <summary>
      /// Total pages shown in the pager and covered by the page's integrity hash.
      /// </summary>
      private long AV48TotalPaginas ;
      private long AV54SocSequencial ;
      /// <summary>
      /// First record of the current grid page, kept for the paging events.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      private string A1575SocClaveSocio ;
      private string AV18Excluir ;
      private string AV38ruc ;
      private string AV49TotalRegistors ;
      private string AV50TotalRegistros ;
      private string AV56mesStr ;
      private string AV57dataAssStr ;
      private string AV59Copiar ;
      private string AV5Alterar ;
      private string AV60Modo ;
      private string AV63Exception ;
      private string AV64BaixarXML ;
      private string AV65paramsJSON ;
      private string AV67JSON ;
      private string AV69parRUC ;
      private string AV72auxPar ;
      private string AV77Pgmname ;
      private string AV78Pgmdesc ;
      private string bodyStyle ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtnnovo_Internalname ;
      private string bttBtnnovo_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string bttButtoncopy_Internalname ;
      private string bttButtoncopy_Jsonclick ;
      private string bttButtondelete_Internalname ;
      private string bttButtondelete_Jsonclick ;
      private string bttButtonupdate_Internalname ;
      private string bttButtonupdate_Jsonclick ;
      private string ClassString ;
      private string cmbavFiltromes_Internalname ;
      private string cmbavFiltromes_Jsonclick ;
      private string cmbavGriddeczonainformada_Internalname ;
      private string cmbavGriddeczonainformada_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string cmbavParmonth_Internalname ;
      private string cmbavParmonth_Jsonclick ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string edtavAlterar_Internalname ;
      private string edtavAlterar_Jsonclick ;
      private string edtavAno_Internalname ;
      private string edtavAno_Jsonclick ;
      private string edtavBaixarxml_Internalname ;
      private string edtavBaixarxml_Jsonclick ;
      private string edtavCopiar_Internalname ;
      private string edtavCopiar_Jsonclick ;
      private string edtavDataassstr_Internalname ;
      private string edtavDataassstr_Jsonclick ;
      private string edtavExcluir_Internalname ;
      private string edtavExcluir_Jsonclick ;
      private string edtavFiltroano_Internalname ;
      private string edtavFiltroano_Jsonclick ;
      private string edtavFiltroseq_Internalname ;
      private string edtavFiltroseq_Jsonclick ;
      private string edtavGridqtdrut_Internalname ;
      private string edtavGridqtdrut_Jsonclick ;
      private string edtavMesstr_Internalname ;
      private string edtavMesstr_Jsonclick ;
      private string edtavParruc_Internalname ;
      private string edtavParruc_Jsonclick ;
      private string edtavParseq_Internalname ;
      private string edtavParseq_Jsonclick ;
      private string edtavParyear_Internalname ;
      private string edtavParyear_Jsonclick ;
      private string edtavQtdsoft_Internalname ;
      private string edtavQtdsoft_Jsonclick ;
      private string edtavRuc_Internalname ;
      private string edtavRuc_Jsonclick ;
      private string edtavSeq_Internalname ;
      private string edtavSeq_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalregistors_Jsonclick ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GX_FocusControl ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXKey ;
      private string GXt_char1 ;
      private string hsh ;
      private string lblJs2_Caption ;
      private string lblJs2_Internalname ;
      private string lblJs2_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock666_Internalname ;
      private string lblTitulo_Caption ;
      private string lblTitulo_Internalname ;
      private string lblTitulo_Jsonclick ;
      private string lblTxbmensagem_Caption ;
      private string lblTxbmensagem_Internalname ;
      private string lblTxbmensagem_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Text form of nGXsfl_35_idx, zero-padded to four digits, used as the suffix of every row
      /// control name.
      /// </summary>
      private string sGXsfl_35_idx="0001" ;
      private string sPrefix ;
      private string sStyleString ;
      private string StyleString ;
      private string subGrddados_Class ;
      private string subGrddados_Header ;
      private string subGrddados_Internalname ;
      private string subGrddados_Linesclass ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private string tblTbl_principal_Internalname ;
      private string TempTags ;
      private GXBaseCollection<SdtSDTDeclaracion_item> AV13Count_SDTDeclaracion ;
      private GXBaseCollection<SdtSDTDeclaracion_item> AV58SDTDeclaracion ;
      private GXBaseCollection<SdtSDTDeclaracion_item> GXt_objcol_SdtSDTDeclaracion_item2 ;
      private GXCombobox cmbavFiltromes ;
      private GXCombobox cmbavGriddeczonainformada ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXCombobox cmbavParmonth ;
      /// <summary>
      /// The hashed hidden values, rebuilt each time the hash is sent.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebColumn GrddadosColumn ;
      private GXWebForm Form ;
      private GXWebGrid GrddadosContainer ;
      /// <summary>
      /// The row being built; sendrow_352 replaces it for each row.
      /// </summary>
      private GXWebRow GrddadosRow ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxSession AV52WebSession ;
      private SdtSDTBread AV39SDTBRead ;
      private SdtSDTDeclaracionProvedores AV62SDTDeclaracionProvedores ;
      private SdtSDTDeclaracion_item AV27item ;
      private SdtVariaveisGlobais AV53VariaveisGlobais ;
      /// <summary>
      /// Filled by the cursor fetch, index 0 only.
      /// </summary>
      private long[] H00HE2_A1574SocSequencial ;
      /// <summary>
      /// Holds the caller's message list while getresponse runs on LclMsgLst.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private string[] H00HE2_A1575SocClaveSocio ;
   }
}
