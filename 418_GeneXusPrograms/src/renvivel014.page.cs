/*
 * Serves the page that shows one CFE item's details in four grids. webExecute creates objects,
 * runs initialize and INITWEB, renders a normal request through the master page, and answers an
 * Ajax request with JSON or a redirect; cleanup always runs last. PA2H2 checks and decrypts the
 * signed query string and reads the item's eight keys. START2H2 resets the drawing state, EVT2H2
 * parses posted events, and WE2H2 refreshes the four grids in order before closing the form. The
 * keys go back out in the signed form action and in hidden fields, and each grid's nRC_GXsfl count
 * tells the Ajax row handlers how many rows to resend.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The details of a receipt's item (Detalles de los Ítems del CFE): its main piece, page cycle,
   /// the drawing that the tables' pieces hang from (WB2H0), the codes grid's refresh and rows and
   /// the grids' Ajax row and refresh steps, worked out from the page's pieces beside it (Start, the
   /// four grid loads, the tables wb_table1_4 to wb_table5_48, the rows of the other three grids,
   /// the control names of initialize) in the way the built pages (pelnora193, pelnora057) have them.
   /// </summary>
   public partial class renvivel014 : GXDataArea, IRequiresSessionState
   {
      public override void webExecute( )
      {
         // initialize must come before INITWEB and the rendering, so every field starts from its
         // default.
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name, and this page is set as its data area, so the
            // master drives this page's rendering methods.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only an Ajax request without an error gets here. It answers with the JSON response,
            // or, when a redirect is pending, with headers and the redirect.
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
         // Runs on every path, including Ajax, error and redirect.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA2H2 always runs, so the keys are read and GXKey is set even for Ajax calls. START2H2
         // runs only outside Ajax mode and when PA2H2 raised no error.
         PA2H2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START2H2( ) ;
         }
         // Returns 1 in Ajax call mode, otherwise 0.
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
         // The BASE tag is written only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // A wrapped page (nGXWrapped 1) skips the master's styles.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // The build number goes into the query string, so the script's URL changes whenever the
         // build number changes.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When nGXWrapped is 0, the body starts fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the same item: its keys go again in the signed query string.
         GXEncryptionTmp = "renvivel014.aspx"+UrlEncode(StringUtil.RTrim(AV46TabelnorteRia)) + "," + UrlEncode(StringUtil.RTrim(AV44EmpRuc)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV45EmpCodDGISucursal),4,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV11EmpCodigo),10,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV12CFETipo),3,0)) + "," + UrlEncode(StringUtil.RTrim(AV13CFESerie)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV14CFENumero),7,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV15CFEIteSeq),3,0));
         // The action is the page link, "?", and UriEncrypt64 of the payload plus its 6-character
         // checksum under GXKey. PA2H2 reverses this, so GXKey must already hold the site key that
         // PA2H2 sets. The first key follows "renvivel014.aspx" directly, and the others are
         // separated by commas; for example, EmpCodDGISucursal 12 is written as LTrimStr(12, 4, 0)
         // = "12".
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("renvivel014.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Resets GXKey to the same site key that PA2H2 used, so later links and rows are signed
         // with it.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The item's keys and the four grids' row counts.</summary>
      protected void SendCloseFormHiddens( )
      {
         // The eight keys are posted back with every request. Numbers are written without
         // grouping, at the widths the query string uses (4, 10, 3, 7 and 3 digits).
         GxWebStd.gx_hidden_field( context, "vTABELNORTERIA", StringUtil.RTrim( AV46TabelnorteRia));
         GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV44EmpRuc));
         GxWebStd.gx_hidden_field( context, "vEMPCODDGISUCURSAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45EmpCodDGISucursal), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11EmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCFETIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12CFETipo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCFESERIE", StringUtil.RTrim( AV13CFESerie));
         GxWebStd.gx_hidden_field( context, "vCFENUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14CFENumero), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCFEITESEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15CFEIteSeq), 3, 0, ",", "")));
         send_integrity_footer_hashes( ) ;
         // Each grid's row count goes back to the server; the gxnr handlers resend rows while the
         // index is at most this count.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_18", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_18), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_30", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_30), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_42", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_42), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_55", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_55), 8, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields, the focus, the Ajax key, the token, the component objects, the
         // commands and the state all go inside the form before it closes; the scripts are written
         // after it.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // Nothing is drawn in Ajax call mode or after an error, such as the 403 that PA2H2
         // writes.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE2H2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT2H2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Matches the data-HasEnter="false" that RenderHtmlOpenForm writes on the body.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("renvivel014.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "RENVIVEL014" ;
      }

      public override string GetPgmdesc( )
      {
         return "Detalles de los Ítems del CFE" ;
      }

      /// <summary>
      /// The first call writes the message list and the tables up to the open codes grid; each grid's
      /// last call (wbEnd its number) closes it and opens the next, the last one the Volver button.
      /// </summary>
      protected void WB2H0( )
      {
         // During an Ajax request HTML output is turned off, so markup does not mix into the JSON
         // response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only after START2H2. wb_table1_4_2H2e sets it to true, so the call that
         // sendrow_182 makes for every row draws nothing new at the top.
         if ( ! wbLoad )
         {
            // A wrapped page opens its own headers and form here, because the master does not.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, divDivconteudoboxmeiohcfe014_Internalname, 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
            wb_table1_4_2H2( true) ;
         }
         else
         {
            wb_table1_4_2H2( false) ;
         }
      }

      protected void wb_table1_4_2H2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         // Set even when wbgen is false, so the top of the page is drawn at most once per
         // START2H2.
         wbLoad = true;
      }

      protected void START2H2( )
      {
         // Resets the flags so the next WB2H0 draws from the top.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Detalles de los Ítems del CFE", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP2H0( ) ;
      }

      protected void WS2H2( )
      {
         START2H2( ) ;
         EVT2H2( ) ;
      }

      /// <summary>The page's events: the refresh, and Cancel (its Volver button), which only redraws.</summary>
      protected void EVT2H2( )
      {
         // Events are read only from a POST; a GET only draws the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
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
                     // These three events only call dynload_actions, which is empty. Their visible
                     // effect is the redraw that WE2H2 does afterwards.
                     if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 ) || ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                     }
                  }
                  // Every non-empty event is marked handled, including unknown names and types
                  // other than "E".
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE2H2( )
      {
         // The refresh is skipped when a redirect is pending, and the form is not closed if the
         // refresh itself causes a redirect.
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

      /// <summary>The item's keys from the signed query string, as renvivel013 links them.</summary>
      protected void PA2H2( )
      {
         // nDonePA makes this run once per instance; the second call from ExecuteStartEvent or
         // elsewhere does nothing.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The query string is checked only when it is non-empty, there is no earlier error,
            // and the request is not Ajax.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // Two checks must both pass. The last 6 characters must equal the checksum of
               // everything before them, and the decrypted text must begin with the 16-character
               // "renvivel014.aspx".
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel014.aspx")), "renvivel014.aspx") == 0 ) )
               {
                  // Drops the 6-character checksum, then the 16-character page name, and hands the
                  // rest (the comma-separated keys) to SetQueryString.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "renvivel014.aspx")))) ;
               }
               else
               {
                  // GxWebError 1 stops START2H2 and RenderHtmlContent, so the 403 text is all the
                  // page writes.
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
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  // The parameters are read by name, TabelnorteRia first; nGotPars must be 0 for
                  // them to be read at all.
                  gxfirstwebparm = GetFirstPar( "TabelnorteRia");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     AV46TabelnorteRia = gxfirstwebparm;
                     AV44EmpRuc = GetPar( "EmpRuc");
                     // Numbers are parsed with "." as the decimal separator, then cast to the same
                     // widths the form writes back.
                     AV45EmpCodDGISucursal = (short)(NumberUtil.Val( GetPar( "EmpCodDGISucursal"), "."));
                     AV11EmpCodigo = (long)(NumberUtil.Val( GetPar( "EmpCodigo"), "."));
                     AV12CFETipo = (short)(NumberUtil.Val( GetPar( "CFETipo"), "."));
                     AV13CFESerie = GetPar( "CFESerie");
                     AV14CFENumero = (int)(NumberUtil.Val( GetPar( "CFENumero"), "."));
                     AV15CFEIteSeq = (short)(NumberUtil.Val( GetPar( "CFEIteSeq"), "."));
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Marks the work done, so the keys are not read twice.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void fix_multi_value_controls( )
      {
         // Only when the combo has items is AV33CFEIteRetPerc replaced by a value that
         // getValidValue accepts for it.
         if ( cmbavCfeiteretperc.ItemCount > 0 )
         {
            AV33CFEIteRetPerc = cmbavCfeiteretperc.getValidValue(AV33CFEIteRetPerc);
         }
      }

      /// <summary>The four grids in the order the page draws them.</summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         // The grids refresh in the order the page draws them (18, 30, 42, 55), since each one's
         // drawing continues from where the previous one stopped.
         RF2H2( ) ;
         RF2H3( ) ;
         RF2H4( ) ;
         RF2H5( ) ;
      }

      /// <summary>The codes grid (18), as RF2H3 to RF2H5 refresh the other three.</summary>
      protected void RF2H2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // An Ajax refresh clears the rows first, so the new rows replace the old ones instead
            // of being added after them.
            GrditecodContainer.ClearRows();
         }
         wbStart = 18;
         nGXsfl_18_idx = 1;
         // Row indexes are padded to four digits: 1 becomes "0001" and 12 becomes "0012". This
         // suffix makes each row's control names unique.
         sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_18_idx), 4, 0)), 4, "0");
         SubsflControlProps_182( ) ;
         bGXsfl_18_Refreshing = true;
         GrditecodContainer.AddObjectProperty("GridName", "Grditecod");
         GrditecodContainer.AddObjectProperty("CmpContext", "");
         GrditecodContainer.AddObjectProperty("InMasterPage", "false");
         GrditecodContainer.AddObjectProperty("Class", "Grid tab_master");
         GrditecodContainer.PageSize = subGrditecod_Recordsperpage( );
         // This flag is true only while fix_multi_value_controls runs.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The load and the drawing are skipped when a redirect is pending or the user has
         // returned.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_182( ) ;
            // E122H2 runs before wbEnd becomes 18 and WB2H0 is called.
            E122H2 ();
            wbEnd = 18;
            WB2H0( ) ;
         }
         bGXsfl_18_Refreshing = true;
      }

      protected void SubsflControlProps_303( )
      {
         // Each row's controls get the row suffix; for example, row 3 gives
         // "vCFEITESUBDESCSEQ_0003".
         edtavCfeitesubdescseq_Internalname = "vCFEITESUBDESCSEQ_"+sGXsfl_30_idx;
         edtavCfeitesubdesctipo_Internalname = "vCFEITESUBDESCTIPO_"+sGXsfl_30_idx;
         edtavCfeitesubdescvalor_Internalname = "vCFEITESUBDESCVALOR_"+sGXsfl_30_idx;
      }

      /// <summary>One code of the item: its sequence (hidden), the code and its coding type.</summary>
      protected void sendrow_182( )
      {
         // The suffix is rebuilt from nGXsfl_18_idx at entry, so the names match the row being
         // sent.
         sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
         SubsflControlProps_182( ) ;
         // After the first drawing wbLoad is true, so this per-row call does not redraw the top of
         // the page.
         WB2H0( ) ;
         GrditecodRow = GXWebRow.GetNew(context,GrditecodContainer);
         subGrditecod_Backstyle = 0;
         // Backstyle is 0, so every row gets the same class: the grid's class with "Odd" added. If
         // the class is empty, Linesclass keeps its earlier value.
         if ( StringUtil.StrCmp(subGrditecod_Class, "") != 0 )
         {
            subGrditecod_Linesclass = subGrditecod_Class+"Odd";
         }
         if ( GrditecodContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrditecod_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_18_idx+"\">") ;
            // display:none hides the sequence column's cell, though its value is still sent.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+"display:none;"+"\">") ;
         }
         ROClassString = "Attribute";
         // The sequence is shown with up to two digits, using the "Z9" picture.
         GrditecodRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitecodseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18CFEIteCodSeq), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV18CFEIteCodSeq), "Z9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfeitecodseq_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCfeitecodseq_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)18,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         if ( GrditecodContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         GrditecodRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitecodcodigo_Internalname,StringUtil.RTrim( AV20CFEIteCodCodigo),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfeitecodcodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCfeitecodcodigo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)35,(short)0,(short)0,(short)18,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GrditecodContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         GrditecodRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitecodtpocodigo_Internalname,StringUtil.RTrim( AV19CFEIteCodTpoCodigo),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfeitecodtpocodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCfeitecodtpocodigo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)18,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         GrditecodContainer.AddRow(GrditecodRow);
         // The index moves forward only after AddRow, and the names are recomputed for the next
         // row.
         nGXsfl_18_idx = nGXsfl_18_idx+1;
         sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
         SubsflControlProps_182( ) ;
      }

      protected void sendsecurityrow_182( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>An Ajax request for the codes grid's rows: each row up to the count the browser holds.</summary>
      protected void gxnrGrditecod_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_182( ) ;
         // Sends rows from the current index up to the count the browser posted. For example,
         // index 1 with nRC_GXsfl_18 = 3 sends rows 1, 2 and 3 and leaves the index at 4.
         while ( nGXsfl_18_idx <= nRC_GXsfl_18 )
         {
            sendrow_182( ) ;
         }
         // The container's rows go back as JSON instead of HTML.
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrditecodContainer)) ;
      }

      protected void gxnrGrditesubdesc_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_303( ) ;
         // Same loop as the codes grid, over grid 30 and its count nRC_GXsfl_30.
         while ( nGXsfl_30_idx <= nRC_GXsfl_30 )
         {
            sendrow_303( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrditesubdescContainer)) ;
      }

      protected void gxnrGrditesubadi_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_424( ) ;
         // Same loop for grid 42.
         while ( nGXsfl_42_idx <= nRC_GXsfl_42 )
         {
            sendrow_424( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrditesubadiContainer)) ;
      }

      protected void gxnrGrditeretperc_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_555( ) ;
         // Same loop for grid 55.
         while ( nGXsfl_55_idx <= nRC_GXsfl_55 )
         {
            sendrow_555( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrditeretpercContainer)) ;
      }

      /// <summary>An Ajax refresh of one grid, from the item its request carries.</summary>
      protected void gxgrGrditecod_refresh( SdtSDTCFE001_ItensItem AV10SDTCFE001_Iten ,
                                            string AV46TabelnorteRia ,
                                            string AV44EmpRuc ,
                                            short AV45EmpCodDGISucursal ,
                                            long AV11EmpCodigo ,
                                            short AV12CFETipo ,
                                            string AV13CFESerie ,
                                            int AV14CFENumero ,
                                            short AV15CFEIteSeq )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Only the codes grid is rebuilt; the other three keep what the browser already shows.
         RF2H2( ) ;
      }

      protected void gxgrGrditesubdesc_refresh( SdtSDTCFE001_ItensItem AV10SDTCFE001_Iten ,
                                                string AV46TabelnorteRia ,
                                                string AV44EmpRuc ,
                                                short AV45EmpCodDGISucursal ,
                                                long AV11EmpCodigo ,
                                                short AV12CFETipo ,
                                                string AV13CFESerie ,
                                                int AV14CFENumero ,
                                                short AV15CFEIteSeq )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Only grid 30 is rebuilt, through RF2H3.
         RF2H3( ) ;
      }

      protected void gxgrGrditesubadi_refresh( SdtSDTCFE001_ItensItem AV10SDTCFE001_Iten ,
                                               string AV46TabelnorteRia ,
                                               string AV44EmpRuc ,
                                               short AV45EmpCodDGISucursal ,
                                               long AV11EmpCodigo ,
                                               short AV12CFETipo ,
                                               string AV13CFESerie ,
                                               int AV14CFENumero ,
                                               short AV15CFEIteSeq )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Only grid 42 is rebuilt, through RF2H4.
         RF2H4( ) ;
      }

      protected void gxgrGrditeretperc_refresh( SdtSDTCFE001_ItensItem AV10SDTCFE001_Iten ,
                                                string AV46TabelnorteRia ,
                                                string AV44EmpRuc ,
                                                short AV45EmpCodDGISucursal ,
                                                long AV11EmpCodigo ,
                                                short AV12CFETipo ,
                                                string AV13CFESerie ,
                                                int AV14CFENumero ,
                                                short AV15CFEIteSeq )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Only grid 55 is rebuilt, through RF2H5.
         RF2H5( ) ;
      }

      private int AV51GXV1 ;
      private int AV52GXV2 ;
      private int AV53GXV3 ;
      private int AV54GXV4 ;
   }

}
