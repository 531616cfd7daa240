/*
 * Renders a read-only free-style grid, either as a top-level page or as a component embedded under
 * a prefix. Each grid row is filled by E132G2, and a row's 'MAIS DETALHES' click is handled.
 * webExecute drives the cycle: INITWEB reads the first request parameter (for a dyncomponent call,
 * also the prefixes and both parameters), PA2G2 initializes once, and WS2G2 runs STRUP2G0 before
 * EVT2G2; drawing goes through RF2G2, which runs E132G2 and then WB2G0. Each row is appended to
 * Grid1Row as a fixed sequence of cell, label, section, edit and closing entries, with ids
 * suffixed by the four-digit row index sGXsfl_9_idx. The row count and the previous TabelnorteRia
 * value travel from SendCloseFormHiddens back into STRUP2G0 on the next POST, and a row event runs
 * only when the posted item sequence matches that row's hash.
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
   /// The Ítems tab of a receipt's details (renvivel002's W0045): the main piece (constructors,
   /// webExecute), the page cycle (PA2G2, START2G2, WS2G2, EVT2G2, WE2G2, STRUP2G0, RF2G2: the grid
   /// loaded by its Load event E132G2 from the receipt's items, a row's 'MAIS DETALHES' to E122G2),
   /// the drawing (WB2G0, the form's close and the grid's start StartGridControl9), the middle of a
   /// grid row (sendrow_9230, between sendrow_92 and sendrow_9290) and the declarations that its pieces
   /// leave out, written after the built components (hlic007, renvivel003.page.cs): the controls in
   /// init_default_properties' order, captioned as initialize_properties captions them.
   /// </summary>
   public partial class renvivel013 : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction: builds its own context and default data store and marks itself
      /// main; the Blank theme is set only while sPrefix is empty, that is, when it acts as a
      /// top-level page.
      /// </summary>
      public renvivel013( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Blank");
         }
      }

      /// <summary>
      /// Embedded construction: shares the caller's context and its Default data store and is not
      /// main, so no theme is set here.
      /// </summary>
      public renvivel013( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both parameters must be stored before the web cycle starts, because INITWEB replaces them
      /// only on a dyncomponent request and every other path reads these fields as they are.
      /// </summary>
      public void execute( SdtSDTCFE001 aP0_SDTCFE001 ,
                           string aP1_TabelnorteRia )
      {
         this.AV27SDTCFE001 = aP0_SDTCFE001;
         this.AV31TabelnorteRia = aP1_TabelnorteRia;
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The prefix decides the mode throughout: empty means a top-level page with its own form and
      /// body, non-empty means an embedded component whose hidden fields and element ids carry the
      /// prefix.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// The two comboboxes must exist before initialize and before_start_formulas run, because
      /// those and sendrow_9230 set their Enabled and Name on these same objects.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCfeiteindfaturacao = new GXCombobox();
         cmbavCfeiteageresponsavel = new GXCombobox();
      }

      /// <summary>
      /// Parameter reading happens only for a top-level request (empty prefix) that has not read
      /// its parameters yet (nGotPars 0); an embedded component gets its values through
      /// componentprepare instead.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               gxfirstwebparm_bkp = gxfirstwebparm;
               // The first parameter is decrypted only to test for the dyncomponent entry; on any
               // other path the raw value is restored from gxfirstwebparm_bkp below, so later code
               // sees it unchanged.
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  // A failed Ajax validation sets GxWebError to 1; webExecute then still runs
                  // PA2G2 but skips WS2G2 and the JSON response.
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  nDynComponent = 1;
                  // Parameters are consumed in a fixed order: component prefix, grid prefix, the
                  // hidden SDTCFE001 value, then TabelnorteRia, and the caller must send them in
                  // exactly that order or each value lands in the wrong field.
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV27SDTCFE001);
                  AV31TabelnorteRia = GetNextPar( );
                  setjustcreated();
                  // Prepare, start and draw run between ajax_rspStartCmp and ajax_rspEndCmp, so
                  // the component's whole output is returned inside the Ajax response for this
                  // prefix.
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,AV27SDTCFE001,(string)AV31TabelnorteRia});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0, so repeated webExecute
         // calls on the same instance don't rebuild the comboboxes.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            PA2G2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               WS2G2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // A plain request that did not arrive through the dyncomponent entry leaves
                  // nDynComponent at 0 and is refused with a WebException, so this component
                  // cannot be opened directly as a page.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // For a successful Ajax request the collected JSON is written, unless a redirect is
            // pending; then output is disabled, headers are rendered, and the redirect to wjLoc
            // plus the queued Ajax commands are sent instead.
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
         // cleanup runs at the end of every path except the exception thrown above.
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      protected void RenderHtmlOpenForm( )
      {
         // A top-level page writes the title, optional BASE tag, styles and the opening body and
         // MAINFORM; a component writes only an opening div, which RenderHtmlCloseForm2G2 later
         // closes.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Ítems") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
            context.CloseHtmlHeader();
            // With nGXWrapped 0 the body carries data-HasEnter and data-Skiponenter set to false;
            // wrapped output gets neither, and also no MAINFORM element or event hidden fields.
            FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "";
            context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            if ( ! ( nGXWrapped == 1 ) )
            {
               context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("renvivel013.aspx") +"\">") ;
               // EVT2G2 reads these three hidden fields back on a POST as the event name, grid id
               // and row id.
               GxWebStd.gx_hidden_field( context, "_EventName", "");
               GxWebStd.gx_hidden_field( context, "_EventGridId", "");
               GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            }
         }
         else
         {
            context.WriteHtmlText( "<div") ;
            // The class falls back to Form when Form.Class is blank: an empty Form.Class gives
            // "gxwebcomponent-body Form-fx", a class X gives "gxwebcomponent-body X-fx".
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            toggleJsOutput = isJsOutputEnabled( );
         }
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only the site key is loaded into GXKey here; CheckSecurityRow2G9 and PA2G2 load the
         // same key before they use it.
         GXKey = Crypto.GetSiteKey( );
      }

      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The row count is written as a plain integer, for example 12 becomes "12" after NToC
         // with width 8 and LTrim; STRUP2G0 reads it back with CToN on the next POST.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_9", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_9), 8, 0, ",", "")));
         // The previous TabelnorteRia value makes the same round trip, restored in STRUP2G0 from
         // this prefixed hidden field.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV31TabelnorteRia", wcpOAV31TabelnorteRia);
      }

      protected void RenderHtmlCloseForm2G2( )
      {
         // Hidden fields, focus control, styles and the security token are all written before the
         // closing tags, so they stay inside the form or component div.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         // A top-level page closes the form (unless wrapped), adds scripts and ends body and html;
         // a component sends its state and closes the div opened in RenderHtmlOpenForm.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            if ( ! ( nGXWrapped == 1 ) )
            {
               context.WriteHtmlTextNl( "</form>") ;
            }
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override string GetPgmname( )
      {
         return "RENVIVEL013" ;
      }

      public override string GetPgmdesc( )
      {
         // This is the same text RenderHtmlOpenForm writes into the page title.
         return "Ítems" ;
      }

      protected void WB2G0( )
      {
         // Output is disabled in an Ajax request so the drawing doesn't mix with the JSON response
         // webExecute writes.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // On the first pass (wbLoad false, as START2G2 leaves it) the headers (top-level only),
         // the opening form, the component's program field and the message list are written before
         // the table; later passes only call wb_table1_2_2G2 with false.
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "renvivel013.aspx");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            wb_table1_2_2G2( true) ;
         }
         else
         {
            wb_table1_2_2G2( false) ;
         }
         wbLoad = true;
      }

      protected void wb_table1_2_2G2e( bool wbgen )
      {
      }

      protected void StartGridControl9( )
      {
         // Wrapped mode writes HTML at once: a container div with data-gxgridid 9 and a table
         // start classed FreeStyleGrid.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDiv\" data-gxgridid=\"9\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "", "", 0);
            Grid1Container.AddObjectProperty("GridName", "Grid1");
         }
         else
         {
            // Unwrapped mode describes the grid as object properties instead: name, header, class,
            // back color style, component context and collapsing.
            Grid1Container.AddObjectProperty("GridName", "Grid1");
            Grid1Container.AddObjectProperty("Header", subGrid1_Header);
            Grid1Container.AddObjectProperty("Class", "FreeStyleGrid");
            Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("CmpContext", sPrefix);
            Grid1Container.AddObjectProperty("InMasterPage", "false");
            // The grid's single declared column is the item sequence: NToC with width 3 turns 12
            // into "12", and its Visible comes from edtavCfeiteseq_Visible, which
            // before_start_formulas sets to 0.
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode());
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26CFEIteSeq), 3, 0, ".", ""))));
            Grid1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteseq_Visible), 5, 0, ".", "")));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
         }
      }

      /// <summary>The middle of an item's row: its quantity (in SECTION8, opened by sendrow_92) to its value.</summary>
      protected void sendrow_9230( )
      {
         // The quantity's raw value uses NToC with three decimals and a comma as the decimal
         // point, for example 2.5 gives "2,500"; its display text uses the ZZZZZZZZZZZZ9.999
         // picture.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCfeitequantidade_Internalname, StringUtil.LTrim( StringUtil.NToC( AV15CFEIteQuantidade, 17, 3, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV15CFEIteQuantidade, "ZZZZZZZZZZZZ9.999")), "", "'"+sPrefix+"',false,''", "", "", "", "", edtavCfeitequantidade_Jsonclick, (short)0, "Detalhes", "", "Detalhes", "", "", edtavCfeitequantidade_Visible, edtavCfeitequantidade_Enabled, (short)0, "text", "", (short)17, "chr", (short)1, "row", (short)17, (short)0, (short)0, (short)9, (short)1, (short)(-1), (short)0, true, "", "end", false, ""});
         // This div_end balances the div_start that opened the quantity's section; every div_start
         // in the row needs one, or the rest of the row nests wrongly.
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
         // Each Cell2G2 call appends a complete cell, so cells appear in the row in the exact
         // order of these calls.
         Cell2G2( lblTextblock14_Internalname, lblTextblock14_Caption, lblTextblock14_Jsonclick, 1, divSection9_Internalname, 1, "ReadonlyDetalhes", edtavCfeiteunimedida_Internalname, AV16CFEIteUniMedida, edtavCfeiteunimedida_Jsonclick, edtavCfeiteunimedida_Visible, edtavCfeiteunimedida_Enabled);
         Row2G2( ) ;
         Cell2G2( lblTextblock17_Internalname, lblTextblock17_Caption, lblTextblock17_Jsonclick, 1, divSection10_Internalname, 1, "ReadonlyDetalhes", edtavCfeitepercadicional_Internalname, AV20CFEItePercAdicional, edtavCfeitepercadicional_Jsonclick, edtavCfeitepercadicional_Visible, edtavCfeitepercadicional_Enabled);
         Cell2G2( lblTextblock12_Internalname, lblTextblock12_Caption, lblTextblock12_Jsonclick, 1, divSection11_Internalname, 1, "ReadonlyDetalhes", edtavCfeitevaladicional_Internalname, AV21CFEIteValAdicional, edtavCfeitevaladicional_Jsonclick, edtavCfeitevaladicional_Visible, edtavCfeitevaladicional_Enabled);
         Row2G2( ) ;
         // The indicator is built inline instead of through Cell2G2 because its entry is a
         // combobox that needs the GXCombobox object, not a text edit.
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock1_Internalname, lblTextblock1_Caption, "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"',false,''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divSctcfeiteindfaturacao_Internalname+"_"+sGXsfl_9_idx, (short)1, (short)0, "px", (short)0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div"});
         // The one shared combobox is renamed for each row: row index "0003" gives
         // "vCFEITEINDFATURACAO_0003", so every row's combo has its own name.
         GXCCtl = "vCFEITEINDFATURACAO_" + sGXsfl_9_idx;
         cmbavCfeiteindfaturacao.Name = GXCCtl;
         // The numeric indicator is sent as trimmed text, for example 1 becomes "1" through Str
         // with width 2.
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavCfeiteindfaturacao, cmbavCfeiteindfaturacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFEIteIndFaturacao), 2, 0)), (short)1, cmbavCfeiteindfaturacao_Jsonclick, (short)0, "'"+sPrefix+"',false,''", "int", "", cmbavCfeiteindfaturacao.Visible, cmbavCfeiteindfaturacao.Enabled, (short)0, (short)0, (short)0, "em", (short)0, "", "", "Detalhes", "", "", "", "", true, (short)0});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
         // Closes the indicator's cell by hand, since Cell2G2 isn't used for it.
         CloseCell2G2( ) ;
         Row2G2( ) ;
         Cell2G2( lblTextblock15_Internalname, lblTextblock15_Caption, lblTextblock15_Jsonclick, 1, divSection1_Internalname, 1, "ReadonlyDetalhes", edtavCfeitepercdesconto_Internalname, AV18CFEItePercDesconto, edtavCfeitepercdesconto_Jsonclick, edtavCfeitepercdesconto_Visible, edtavCfeitepercdesconto_Enabled);
         Cell2G2( lblTextblock16_Internalname, lblTextblock16_Caption, lblTextblock16_Jsonclick, 1, divSection3_Internalname, 1, "ReadonlyDetalhes", edtavCfeitevaldesconto_Internalname, AV19CFEIteValDesconto, edtavCfeitevaldesconto_Jsonclick, edtavCfeitevaldesconto_Visible, edtavCfeitevaldesconto_Enabled);
         Row2G2( ) ;
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTxtcfeiteageresponsavel_Internalname, lblTxtcfeiteageresponsavel_Caption, "", "", lblTxtcfeiteageresponsavel_Jsonclick, "'"+sPrefix+"',false,''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divSctcfeiteageresponsavel_Internalname+"_"+sGXsfl_9_idx, (short)1, (short)0, "px", (short)0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div"});
         // The agent-responsible combo is renamed per row the same way, and its character value is
         // only right-trimmed.
         GXCCtl = "vCFEITEAGERESPONSAVEL_" + sGXsfl_9_idx;
         cmbavCfeiteageresponsavel.Name = GXCCtl;
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavCfeiteageresponsavel, cmbavCfeiteageresponsavel_Internalname, StringUtil.RTrim( AV13CFEIteAgeResponsavel), (short)1, cmbavCfeiteageresponsavel_Jsonclick, (short)0, "'"+sPrefix+"',false,''", "char", "", cmbavCfeiteageresponsavel.Visible, cmbavCfeiteageresponsavel.Enabled, (short)0, (short)0, (short)0, "em", (short)0, "", "", "Detalhes", "", "", "", "", true, (short)0});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
         CloseCell2G2( ) ;
         Row2G2( ) ;
         // The out-tax cells take their label visibility and section class from fields instead of
         // constants, so whatever those fields hold when the row is sent decides how these cells
         // appear.
         Cell2G2( lblTxtiteouttaxa_Internalname, lblTxtiteouttaxa_Caption, lblTxtiteouttaxa_Jsonclick, lblTxtiteouttaxa_Visible, divDivcfeiteouttaxa_Internalname, 1, divDivcfeiteouttaxa_Class, edtavCfeiteouttaxa_Internalname, AV32CFEIteOutTaxa, edtavCfeiteouttaxa_Jsonclick, edtavCfeiteouttaxa_Visible, edtavCfeiteouttaxa_Enabled);
         // The out-value is formatted before the call, because Cell2G2 takes text: 10.5 becomes
         // "10,50" with two decimals and a comma.
         Cell2G2( lblTxtiteoutvalor_Internalname, lblTxtiteoutvalor_Caption, lblTxtiteoutvalor_Jsonclick, lblTxtiteoutvalor_Visible, divDivcfeiteoutvalor_Internalname, 1, divDivcfeiteoutvalor_Class, edtavCfeiteoutvalor_Internalname, StringUtil.LTrim( StringUtil.NToC( AV33CFEIteOutValor, 17, 2, ",", "")), edtavCfeiteoutvalor_Jsonclick, edtavCfeiteoutvalor_Visible, edtavCfeiteoutvalor_Enabled);
         Row2G2( ) ;
         // The NCM cell takes both its label and its section visibility from fields, so it can be
         // hidden as a whole.
         Cell2G2( lblTextblock13_Internalname, lblTextblock13_Caption, lblTextblock13_Jsonclick, lblTextblock13_Visible, divSection5_Internalname, divSection5_Visible, "ReadonlyDetalhes", edtavCfeitencm_Internalname, AV35CFEIteNCM, edtavCfeitencm_Jsonclick, edtavCfeitencm_Visible, edtavCfeitencm_Enabled);
         Cell2G2( lblTextblock18_Internalname, lblTextblock18_Caption, lblTextblock18_Jsonclick, 1, divSection14_Internalname, 1, "ReadonlyDetalhes", edtavCfeiteimesi_Internalname, AV25CFEIteIMESI, edtavCfeiteimesi_Jsonclick, edtavCfeiteimesi_Visible, edtavCfeiteimesi_Enabled);
         Row2G2( ) ;
         Cell2G2( lblTextblock150_Internalname, lblTextblock150_Caption, lblTextblock150_Jsonclick, 1, divSection60_Internalname, 1, "ReadonlyDetalhes", edtavCfeitevalitem_Internalname, AV24CFEIteValItem, edtavCfeitevalitem_Jsonclick, edtavCfeitevalitem_Visible, edtavCfeitevalitem_Enabled);
         // The rest of the row is sent by sendrow_9290 after the item value cell.
         sendrow_9290( ) ;
      }

      /// <summary>Ends the row's current row and starts the next.</summary>
      protected void Row2G2( )
      {
         // Only wrapped mode emits a closing HTML row tag; both modes then append a new "row"
         // entry so the following cells start on a new line.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("row");
         }
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
      }

      protected void CloseCell2G2( )
      {
         // Unwrapped mode appends nothing here; only wrapped output gets an explicit closing cell
         // tag.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("cell");
         }
      }

      /// <summary>A cell of an item's row: its caption and its read-only value in their section.</summary>
      protected void Cell2G2( string label ,
                              string caption ,
                              string labelJsonclick ,
                              int labelVisible ,
                              string section ,
                              int sectionVisible ,
                              string sectionClass ,
                              string edit ,
                              string value ,
                              string editJsonclick ,
                              int editVisible ,
                              int editEnabled )
      {
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {label, caption, "", "", labelJsonclick, "'"+sPrefix+"',false,''", "", "TextBlock", (short)0, "", labelVisible, (short)1, (short)0, (short)0});
         // The section id carries the row suffix, for example divSection9_Internalname plus
         // "_0003", so the same section differs on every row.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {section+"_"+sGXsfl_9_idx, sectionVisible, (short)0, "px", (short)0, "px", sectionClass, "start", "top", "", "", "div"});
         // The value is passed already as text, so callers format numbers themselves; every cell
         // is drawn with the Detalhes style.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edit, value, "", "", "'"+sPrefix+"',false,''", "", "", "", "", editJsonclick, (short)0, "Detalhes", "", "Detalhes", "", "", editVisible, editEnabled, (short)0, "text", "", (short)40, "chr", (short)1, "row", (short)40, (short)0, (short)0, (short)9, (short)1, (short)(-1), (short)(-1), true, "", "start", true, ""});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
         // Closing the cell inside Cell2G2 keeps each call self-contained, so callers need only
         // Row2G2 between rows of cells.
         CloseCell2G2( ) ;
      }

      protected void send_integrity_lvl_hashes2G2( )
      {
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         // RF2G2 gives this same -1 to Grid1Container.PageSize on every refresh.
         return -1 ;
      }

      protected void START2G2( )
      {
         // wbLoad is reset so the next WB2G0 writes the headers and opening form again.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            GXKey = Crypto.GetSiteKey( );
         }
         // A top-level page clears the redirect target and the user-return and handled flags
         // before events run, so EVT2G2 starts from a clean state.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            sXEvt = cgiGet( "_EventName");
         }
         wbErr = false;
         // STRUP2G0 runs at most once (nDoneStart guard), and for a component only when nDraw is
         // 1.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP2G0( ) ;
            }
         }
      }

      /// <summary>The values are shown, not edited (the formulas of its initialize).</summary>
      protected void before_start_formulas( )
      {
         // The sequence edit is hidden, yet EVT2G2 still reads its posted value for the clicked
         // row and checks it against that row's hash.
         edtavCfeiteseq_Visible = 0;
         edtavCfeitenome_Enabled = 0;
         edtavCfeitedescricao_Enabled = 0;
         edtavCfeiteseq_Enabled = 0;
         edtavCfeitevalunitario_Enabled = 0;
         edtavCfeitequantidade_Enabled = 0;
         edtavCfeiteunimedida_Enabled = 0;
         edtavCfeitepercadicional_Enabled = 0;
         edtavCfeitevaladicional_Enabled = 0;
         cmbavCfeiteindfaturacao.Enabled = 0;
         edtavCfeitepercdesconto_Enabled = 0;
         edtavCfeitevaldesconto_Enabled = 0;
         cmbavCfeiteageresponsavel.Enabled = 0;
         edtavCfeiteouttaxa_Enabled = 0;
         edtavCfeiteoutvalor_Enabled = 0;
         edtavCfeitencm_Enabled = 0;
         edtavCfeiteimesi_Enabled = 0;
         edtavCfeitevalitem_Enabled = 0;
      }

      protected void STRUP2G0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // Start is marked done both in the context (wbGlbDoneStart) and locally (nDoneStart), so
         // START2G2 and EVT2G2 don't run it a second time.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         // Saved values are restored only on a POST to an instance that wasn't just created; a
         // first GET keeps nRC_GXsfl_9 and wcpOAV31TabelnorteRia at their defaults.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved values. */
            nRC_GXsfl_9 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_9"), ",", "."));
            wcpOAV31TabelnorteRia = cgiGet( sPrefix+"wcpOAV31TabelnorteRia");
         }
      }

      protected void PA2G2( )
      {
         // nDonePA makes this run once per instance; a component also initializes its properties
         // here because of its prefix.
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void WS2G2( )
      {
         // START2G2 runs first so the disabled controls and the restored row count are in place
         // before EVT2G2 may call E122G2.
         START2G2( ) ;
         EVT2G2( ) ;
      }

      /// <summary>
      /// The events that its metadata names: a row's 'MAIS DETALHES' (its item's sequence read from the
      /// row, its hash checked) to E122G2; refresh.
      /// </summary>
      protected void EVT2G2( )
      {
         sXEvt = cgiGet( "_EventName");
         // Events are processed only on a POST to an existing instance, and for a component only
         // when the event name contains its prefix, so events aimed at another component are
         // ignored.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Nothing runs when a redirect is pending, the user has returned, or an error was
            // flagged.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     // Only a top-level page reads the event name and grid and row ids here; with
                     // a prefix, sEvt keeps whatever value it already holds.
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // For "ERFR." the first letter "E" is removed, the trailing "." leaves "RFR",
                     // and the event is only marked handled.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
                           {
                              context.wbHandled = 1;
                           }
                        }
                        else
                        {
                           // For "E'MAIS DETALHES'.0003" the text after "E" doesn't end in ".", so
                           // the last four characters "0003" become the row and "'MAIS DETALHES'."
                           // remains as the event name.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( StringUtil.StrCmp(sEvt, "'MAIS DETALHES'.") == 0 )
                           {
                              // A component whose start hasn't run yet runs STRUP2G0 first, so its
                              // posted values and disabled controls exist before the row is
                              // handled.
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP2G0( ) ;
                              }
                              nGXsfl_9_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              // The row text is rebuilt from the number, so "0003" gives 3 and
                              // back "0003", the suffix used for the row's controls and hash.
                              sGXsfl_9_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_9_idx), 4, 0), 4, "0");
                              SubsflControlProps_92( ) ;
                              // The sequence is parsed with "," as decimal separator from the
                              // clicked row's posted field before the hash check uses it.
                              AV26CFEIteSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfeiteseq_Internalname), ",", "."));
                              CheckSecurityRow2G9( sGXsfl_9_idx) ;
                              // A failed hash check has already written a 403 page, so the handler
                              // returns without running E122G2.
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    /* Execute user event: E122G2 */
                                    E122G2 ();
                                 }
                              }
                           }
                        }
                     }
                     // Every non-empty event is marked handled, whether or not it matched one of
                     // the cases above.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>The row's item sequence must be the one drawn (sendsecurityrow_92's hash).</summary>
      protected void CheckSecurityRow2G9( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt joins prefix, row index and program name, so prefix P and row "0003" give
         // "Phsh_9_0003RENVIVEL013"; a hash taken from another row or component can't match.
         forbiddenHiddens.Add("hshsalt", sPrefix+"hsh_9_"+sGXChecksfl_idx+"RENVIVEL013");
         // The sequence is formatted with the ZZ9 picture, and the posted hash only matches when
         // it was built from the same formatted text.
         forbiddenHiddens.Add("CFEIteSeq", context.localUtil.Format( (decimal)(AV26CFEIteSeq), "ZZ9"));
         hsh = cgiGet( sPrefix+"hsh_9_"+sGXChecksfl_idx);
         // On a mismatch the error is logged, GxWebError is set to 1 so EVT2G2 stops, and the
         // response becomes 403 with a short error page.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("renvivel013:[ SecurityCheckFailed (403 Forbidden) ]");
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      protected void WE2G2( )
      {
         // Unless a redirect is pending, the grid is refreshed with Rfr0gs set; the second check
         // skips closing the form when the refresh itself queued a redirect.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm2G2( ) ;
            }
         }
      }

      public void Refresh( )
      {
         RF2G2( ) ;
         // In full Ajax mode the site key is loaded again after the rows are drawn.
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>Draws the tab, the grid's rows loaded by its Load event (E132G2), one an item of the receipt.</summary>
      protected void RF2G2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // In Ajax mode the rows already in the container are cleared, so the reload rebuilds
            // the grid instead of adding to it.
            Grid1Container.ClearRows();
         }
         wbStart = 9;
         // Rows are numbered from 1 on every refresh, and the text form becomes "0001".
         nGXsfl_9_idx = 1;
         sGXsfl_9_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_9_idx), 4, 0), 4, "0");
         SubsflControlProps_92( ) ;
         bGXsfl_9_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", sPrefix);
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "FreeStyleGrid");
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // E132G2 and the drawing are skipped when a redirect is pending or the user has returned.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_92( ) ;
            /* Execute user event: E132G2 */
            E132G2 ();
            wbEnd = 9;
            WB2G0( ) ;
         }
         bGXsfl_9_Refreshing = true;
      }

      private short nGotPars ;
      /// <summary>
      /// 0 means normal; failed Ajax validation or a failed row hash sets 1, after which webExecute
      /// and EVT2G2 stop further processing.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 only by the dyncomponent entry in INITWEB; while it is 0, webExecute refuses a
      /// plain page run.
      /// </summary>
      private short nDynComponent ;
      /// <summary>
      /// webExecute runs createObjects and initialize while this is 0.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 means wrapped output: no MAINFORM element, no data-HasEnter attributes and no closing
      /// form tag.
      /// </summary>
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      /// <summary>
      /// Guards STRUP2G0 so it runs at most once per instance.
      /// </summary>
      private short nDoneStart ;
      private short nDonePA ;
      /// <summary>
      /// The clicked row's item sequence, read back in EVT2G2 and covered by that row's hash.
      /// </summary>
      private short AV26CFEIteSeq ;
      private short AV12CFEIteIndFaturacao ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Islastpage ;
      /// <summary>
      /// Row count restored on POST from the prefixed hidden field and written back by
      /// SendCloseFormHiddens.
      /// </summary>
      private int nRC_GXsfl_9 ;
      /// <summary>
      /// Current row number, kept in step with sGXsfl_9_idx: 3 corresponds to "0003".
      /// </summary>
      private int nGXsfl_9_idx=1 ;
      private int AV39GXV1 ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Width ;
      private int subGrid1_Borderwidth ;
      private int lblTextblock13_Visible ;
      private int divSection5_Visible ;
      private int lblTxtiteouttaxa_Visible ;
      private int lblTxtiteoutvalor_Visible ;
      private int edtavCfeitenome_Enabled ;
      private int edtavCfeitenome_Visible ;
      private int edtavCfeitedescricao_Enabled ;
      private int edtavCfeitedescricao_Visible ;
      private int edtavCfeiteseq_Enabled ;
      private int edtavCfeiteseq_Visible ;
      private int edtavCfeitevalunitario_Enabled ;
      private int edtavCfeitevalunitario_Visible ;
      private int edtavCfeitequantidade_Enabled ;
      private int edtavCfeitequantidade_Visible ;
      private int edtavCfeiteunimedida_Enabled ;
      private int edtavCfeiteunimedida_Visible ;
      private int edtavCfeitepercadicional_Enabled ;
      private int edtavCfeitepercadicional_Visible ;
      private int edtavCfeitevaladicional_Enabled ;
      private int edtavCfeitevaladicional_Visible ;
      private int edtavCfeitepercdesconto_Enabled ;
      private int edtavCfeitepercdesconto_Visible ;
      private int edtavCfeitevaldesconto_Enabled ;
      private int edtavCfeitevaldesconto_Visible ;
      private int edtavCfeiteouttaxa_Enabled ;
      private int edtavCfeiteouttaxa_Visible ;
      private int edtavCfeiteoutvalor_Enabled ;
      private int edtavCfeiteoutvalor_Visible ;
      private int edtavCfeitencm_Enabled ;
      private int edtavCfeitencm_Visible ;
      private int edtavCfeiteimesi_Enabled ;
      private int edtavCfeiteimesi_Visible ;
      private int edtavCfeitevalitem_Enabled ;
      private int edtavCfeitevalitem_Visible ;
      private decimal AV15CFEIteQuantidade ;
      private decimal AV33CFEIteOutValor ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Empty for a top-level page; otherwise prefixes every hidden field, element id and hash
      /// name.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      /// <summary>
      /// Four-digit row suffix used in control names, section ids and hash field names.
      /// </summary>
      private string sGXsfl_9_idx="0001" ;
      private string sGXsfl_9_fel_idx="0001" ;
      private string GXKey ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string GXCCtl ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string sStyleString ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// The posted hash for the clicked row, read from the hsh_9_ field of that row.
      /// </summary>
      private string hsh ;
      private string TempTags ;
      private string ROClassString ;
      private string ClassString ;
      private string StyleString ;
      private string GXt_char5 ;
      private string sCtrlAV27SDTCFE001 ;
      private string sCtrlAV31TabelnorteRia ;
      private string AV31TabelnorteRia ;
      /// <summary>
      /// TabelnorteRia value saved in a hidden field and restored by STRUP2G0 on the next POST.
      /// </summary>
      private string wcpOAV31TabelnorteRia ;
      private string AV34CFETotTipMoeda ;
      private string AV14CFEIteNome ;
      private string AV11CFEIteDescricao ;
      private string AV13CFEIteAgeResponsavel ;
      private string AV16CFEIteUniMedida ;
      private string AV17CFEIteValUnitario ;
      private string AV18CFEItePercDesconto ;
      private string AV19CFEIteValDesconto ;
      private string AV20CFEItePercAdicional ;
      private string AV21CFEIteValAdicional ;
      private string AV24CFEIteValItem ;
      private string AV25CFEIteIMESI ;
      private string AV32CFEIteOutTaxa ;
      private string AV35CFEIteNCM ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string subGrid1_Header ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string cellCellvalncm_Internalname ;
      private string cellCellvalitem_Internalname ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string divSection5_Internalname ;
      private string divSection6_Internalname ;
      private string divSection7_Internalname ;
      private string divSection8_Internalname ;
      private string divSection9_Internalname ;
      private string divSection10_Internalname ;
      private string divSection11_Internalname ;
      private string divSection12_Internalname ;
      private string divSection13_Internalname ;
      private string divSection14_Internalname ;
      private string divSection60_Internalname ;
      private string divSctcfeiteindfaturacao_Internalname ;
      private string divSctcfeiteageresponsavel_Internalname ;
      private string divDivcfeiteouttaxa_Internalname ;
      private string divDivcfeiteouttaxa_Class ;
      private string divDivcfeiteoutvalor_Internalname ;
      private string divDivcfeiteoutvalor_Class ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Caption ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Caption ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Caption ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Caption ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Caption ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Caption ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Caption ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Caption ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Caption ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Caption ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Caption ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Caption ;
      private string lblTextblock17_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Caption ;
      private string lblTextblock18_Jsonclick ;
      private string lblTextblock33_Internalname ;
      private string lblTextblock33_Jsonclick ;
      private string lblTextblock150_Internalname ;
      private string lblTextblock150_Caption ;
      private string lblTextblock150_Jsonclick ;
      private string lblTxtcfeiteageresponsavel_Internalname ;
      private string lblTxtcfeiteageresponsavel_Caption ;
      private string lblTxtcfeiteageresponsavel_Jsonclick ;
      private string lblTxtiteouttaxa_Internalname ;
      private string lblTxtiteouttaxa_Caption ;
      private string lblTxtiteouttaxa_Jsonclick ;
      private string lblTxtiteoutvalor_Internalname ;
      private string lblTxtiteoutvalor_Caption ;
      private string lblTxtiteoutvalor_Jsonclick ;
      private string edtavCfeitenome_Internalname ;
      private string edtavCfeitenome_Jsonclick ;
      private string edtavCfeitedescricao_Internalname ;
      private string edtavCfeiteseq_Internalname ;
      private string edtavCfeiteseq_Jsonclick ;
      private string edtavCfeitevalunitario_Internalname ;
      private string edtavCfeitevalunitario_Jsonclick ;
      private string edtavCfeitequantidade_Internalname ;
      private string edtavCfeitequantidade_Jsonclick ;
      private string edtavCfeiteunimedida_Internalname ;
      private string edtavCfeiteunimedida_Jsonclick ;
      private string edtavCfeitepercadicional_Internalname ;
      private string edtavCfeitepercadicional_Jsonclick ;
      private string edtavCfeitevaladicional_Internalname ;
      private string edtavCfeitevaladicional_Jsonclick ;
      private string edtavCfeitepercdesconto_Internalname ;
      private string edtavCfeitepercdesconto_Jsonclick ;
      private string edtavCfeitevaldesconto_Internalname ;
      private string edtavCfeitevaldesconto_Jsonclick ;
      private string edtavCfeiteouttaxa_Internalname ;
      private string edtavCfeiteouttaxa_Jsonclick ;
      private string edtavCfeiteoutvalor_Internalname ;
      private string edtavCfeiteoutvalor_Jsonclick ;
      private string edtavCfeitencm_Internalname ;
      private string edtavCfeitencm_Jsonclick ;
      private string edtavCfeiteimesi_Internalname ;
      private string edtavCfeiteimesi_Jsonclick ;
      private string edtavCfeitevalitem_Internalname ;
      private string edtavCfeitevalitem_Jsonclick ;
      private string cmbavCfeiteindfaturacao_Internalname ;
      private string cmbavCfeiteindfaturacao_Jsonclick ;
      private string cmbavCfeiteageresponsavel_Internalname ;
      private string cmbavCfeiteageresponsavel_Jsonclick ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// False until WB2G0 has written the headers and opening form once; START2G2 resets it.
      /// </summary>
      private bool wbLoad ;
      private bool wbErr ;
      private bool Rfr0gs ;
      private bool returnInSub ;
      private bool bGXsfl_9_Refreshing=false ;
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool GXt_boolean3 ;
      private bool GXt_boolean4 ;
      private bool AV36isResguardo ;
      private bool AV37isRemito ;
      private bool AV38isExportacion ;
      /// <summary>
      /// Holds the salt and the formatted sequence whose encrypted hash CheckSecurityRow2G9
      /// compares with the posted one.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Collects the grid's properties and rows; RF2G2 clears its rows in Ajax mode.
      /// </summary>
      private GXWebGrid Grid1Container ;
      /// <summary>
      /// The row being built; every Cell2G2 and Row2G2 call appends its entries to it in order.
      /// </summary>
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      private GXWindow AV10Window ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// One combobox object serves every row; sendrow_9230 renames it for each row index.
      /// </summary>
      private GXCombobox cmbavCfeiteindfaturacao ;
      private GXCombobox cmbavCfeiteageresponsavel ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Set by execute, or filled from a hidden field on a dyncomponent request.
      /// </summary>
      private SdtSDTCFE001 AV27SDTCFE001 ;
      private SdtSDTCFE001_ItensItem AV28SDTCFE001_Iten ;
   }
}
