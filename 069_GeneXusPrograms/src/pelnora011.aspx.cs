/*
 * Serves the page that lists one company's certificates in a paged grid. A request enters through
 * webExecute: INITWEB routes Ajax calls by their first parameter, PA1V2 checks and unpacks the
 * encrypted query string once, START1V2 and EVT1V2 read the post and run the named event, and
 * WE1V2 refreshes. During the refresh RF1V2 reads one page of rows with cursor 0 and WB1V0 writes
 * the frame around them. The paging helpers move GRID1_nFirstRecordOnPage, which travels between
 * posts in hidden fields together with GRID1_nEOF and the page size. The query string carries a
 * checksum and each grid row a hash, and a mismatch on return answers 403.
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
namespace GeneXus.Programs
{
   /// <summary>
   /// Main piece of the company's certificates (pelnora011): constructors, page cycle, drawing,
   /// grid refresh and declarations, written from the page's own pieces (pelnora011.cs, pelnora011.gridrows-webcontrols, .declarations) in
   /// the form of the built grid pages of this generator (pelnora054, pelnora106). The grid's Load
   /// event (E211V2, which fills the computed columns vEXCLUIR, vATIVDESATIV, vDIASRESTANTESHTML and
   /// vCERISSUERNAME from the row's expiry date, issuer and status) stands in no part, so those
   /// columns stay empty and each row read is sent as it is.
   /// </summary>
   public partial class pelnora011 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor: it builds its own context, loads the data stores and marks the page
      /// as the main object, which then renders with the master page and the Blank default theme.
      /// </summary>
      public pelnora011( )
      {
         context = ( IGxContext )( new GxContext( ));
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for use inside another object's context: it reuses that context and its
      /// Default data store, leaves IsMain false and sets no theme.
      /// </summary>
      public pelnora011( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The company's RUC and the page the user came from (PELNORA010 adds the company list to the
      /// breadcrumb), in the order the self-link and PA1V2 read them.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_TelaAnterior )
      {
         // Both arguments are stored before ExecutePrivate runs, because the self-link, the form's
         // action and the hidden fields read them from these fields.
         this.A156EmpRuc = aP0_EmpRuc;
         this.AV28TelaAnterior = aP1_TelaAnterior;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic is cleared so that the page is served dynamically; webExecute then runs the
         // whole request cycle.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The four combo boxes must exist before initialize_properties sets cmbavPagatual.Enabled
         // and before fix_multi_value_controls reads their item counts.
         cmbCerAtivoInativo = new GXCombobox();
         cmbCerType = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      protected void INITWEB( )
      {
         // Control names and defaults are reset on every request. The parameter routing below runs
         // only when no caller has supplied the parameters; getresponse sets nGotPars to 1 to skip
         // it.
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is read under the name EmpRuc but may hold an Ajax marker
            // instead. It is decrypted for the comparisons, and the raw copy is kept so that a
            // plain request's value can be restored.
            gxfirstwebparm = GetFirstPar( "EmpRuc") ;
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm) ;
            toggleJsOutput = isJsOutputEnabled( );
            // A dynamic call is answered by dyncall with the next parameter, and the method
            // returns without drawing. Any failed Ajax validation sets GxWebError to 1, which
            // keeps ExecuteStartEvent and RenderHtmlContent from drawing.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Ajax events switch to event mode and, once validated, read the first parameter
               // again, because the marker had taken its place.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "EmpRuc") ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // Full Ajax events make the same checks and read the first parameter again, but do
               // not switch to event mode.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "EmpRuc") ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               // A request for more grid rows is answered by gxnrGrid1_newrow_invoke alone, and
               // INITWEB returns before the local-storage step below.
               gxnrGrid1_newrow_invoke( ) ;
               return  ;
            }
            else
            {
               // A plain request is still checked with IsValidAjaxCall(false), and the raw,
               // undecrypted first parameter is put back.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The current URL is pushed through the context only when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      protected void gxnrGrid1_newrow_invoke( )
      {
         // The row count and the first index to send are posted by the client. Val reads them as
         // decimals and the int cast truncates any fraction after the 18-place round, so "12.7"
         // becomes 12.
         nRC_GXsfl_17 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_17"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_17_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_17_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_17_idx = GetPar( "sGXsfl_17_idx");
         // Validation runs after the parameters are read; if it fails, GxWebError is set and no
         // rows are sent.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid1_newrow( ) ;
      }

      public override void webExecute( )
      {
         // Objects and defaults are created before INITWEB routes the request; the Ajax call modes
         // set there skip the master page entirely.
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name and given this object as its data area before it
            // runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An Ajax request that reaches this point is answered with the JSON response, or, when
            // an event redirected, with headers, the redirect and the queued Ajax commands.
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
         // cleanup runs on every path, including INITWEB's early returns that leave GxWebError
         // set.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA1V2 always runs, while START1V2, which reads the posted values, runs only for
         // non-Ajax requests without error. The value returned is 1 in Ajax call mode and 0
         // otherwise.
         PA1V2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1V2( ) ;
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
         // sDynURL is set only by getresponse; when it is present it becomes the page's base for
         // relative links.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are added only when the page is not wrapped.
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
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // An unwrapped page opens with its body fully transparent. The background image is added
         // only when Form.Background is not blank.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the page's own encrypted link, so a post carries the RUC and the
         // previous page again and passes the checksum test in PA1V2.
         GXKey = Crypto.GetSiteKey( );
         // The signed text is the page name, the URL-encoded RUC, a comma and the URL-encoded
         // previous page, for example pelnora011.aspx followed by the RUC, a comma and PELNORA010.
         // A 6-character checksum is appended and the whole is encrypted with the site key, the
         // layout that PA1V2 takes apart.
         GXEncryptionTmp = "pelnora011.aspx"+UrlEncode(StringUtil.RTrim(A156EmpRuc)) + "," + UrlEncode(StringUtil.RTrim(AV28TelaAnterior));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora011.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) +"\">") ;
         // The client fills these three event fields before a post, and EVT1V2 reads them back.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only loads the site key into GXKey, which the signed tokens in SendCloseFormHiddens are
         // built with.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The values the events read (metadata iparms) and the grid's paging state, which STRUP1V0
      /// reads back on the next post.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The number of grid rows drawn is posted back with the form, formatted as a plain
         // integer of up to 8 digits.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_17", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_17), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPRUC", StringUtil.RTrim( A156EmpRuc));
         // Each permission flag is sent with a gxhash_ token of its one-digit formatted value,
         // built by GetSecureSignedToken, so a changed flag no longer matches its token.
         GxWebStd.gx_hidden_field( context, "vOBJUSRALTERAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25ObjUsrAlterar), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25ObjUsrAlterar), "9"), context));
         GxWebStd.gx_hidden_field( context, "vOBJUSRINCLUIR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23ObjUsrIncluir), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRINCLUIR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23ObjUsrIncluir), "9"), context));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV54Pgmname));
         // The globals structure travels as an Ajax attribute on Ajax requests and as a hidden
         // structure on full posts.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV36VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV36VariaveisGlobais);
         }
         GxWebStd.gx_hidden_field( context, "vVALIDASISOBJNOME", AV37ValidaSisObjNome);
         GxWebStd.gx_hidden_field( context, "gxhash_vVALIDASISOBJNOME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV37ValidaSisObjNome, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vTELAANTERIOR", StringUtil.RTrim( AV28TelaAnterior));
         // Paging state goes out as three fields: the offset of the page's first record, whether
         // the last read reached the end, and the page size, where 0 means all rows.
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Hidden values come first, then the focus target, keys, tokens, commands and state, all
         // before the form closes; the scripts are added after it.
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
         // Content is drawn only for non-Ajax requests without error. The wrapper's class is
         // gx-ct-body plus the form's class followed by -fx, so a blank class gives gx-ct-body
         // Form-fx.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE1V2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT1V2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // The page has no Enter event, which matches the data-HasEnter="false" written on the
         // opening form tag.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // Built the same way as the form's action, so the link carries the current RUC and
         // previous page and passes PA1V2's checksum.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora011.aspx"+UrlEncode(StringUtil.RTrim(A156EmpRuc)) + "," + UrlEncode(StringUtil.RTrim(AV28TelaAnterior));
         return formatLink("pelnora011.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA011" ;
      }

      public override string GetPgmdesc( )
      {
         return "Certificados Digitales" ;
      }

      /// <summary>
      /// The first call (wbLoad false) writes the message, the title, the add button and the open
      /// grid; it comes from the first sendrow_172, or from RF1V2 when there are no rows. Later calls
      /// write nothing until wbEnd is 17, when the grid is closed and the pager and the footer
      /// follow. Captions that no piece of the page holds are ours, taken from the same controls of
      /// the built grid pages (pelnora054, pelnora106): "Mostrando", "registro(s)", "Página", the
      /// pager's buttons, "Volver" and "Arriba"; the add button's "Agregar certificado" is ours.
      /// </summary>
      protected void WB1V0( )
      {
         // During Ajax requests output is disabled for these writes, and the grid reaches the
         // client through ajax_rsp_assign_grid instead.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Only a wrapped page writes its HTML headers and its opening form here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA011.htm");
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtimagem_Internalname, lblTxtimagem_Caption, "", "", lblTxtimagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA011.htm");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA011.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow mt10 floatLeft";
            StyleString = "";
            // A click sets grid 17 as the event's grid and posts 'ADICIONARCERTIFICADO', which
            // EVT1V2 passes to E171V2; the number 17 is formatted as two characters.
            GxWebStd.gx_button_ctrl( context, bttBtnadicionar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(17), 2, 0)+",null);", "Agregar certificado", bttBtnadicionar_Jsonclick, 5, "Agregar certificado", "", StyleString, ClassString, 1, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'ADICIONARCERTIFICADO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA011.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            /*  Grid Control  */
            Grid1Container.SetWrapped(nGXWrapped);
            // Opens the grid, or resets its container, before the first row is sent.
            StartGridControl17( ) ;
         }
         // RF1V2 sets wbEnd to 17 after the last row. It is cleared at once, so the grid is closed
         // only once per refresh.
         if ( wbEnd == 17 )
         {
            wbEnd = 0;
            // The count is the row index reached, less one: an index of 4 gives a count of 3.
            nRC_GXsfl_17 = (int)(nGXsfl_17_idx-1);
            // A wrapped grid is closed as an HTML table. Otherwise an empty div is written and the
            // grid goes out as data: JavaScript source only on a plain load, and its values as
            // Grid1ContainerDataV in every case, as a hidden field on Ajax or SPA requests and as
            // a raw input otherwise.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container, subGrid1_Internalname);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"Grid1ContainerDataV\""+" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
               }
            }
            // The pager and the footer follow the closed grid.
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA011.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'" + sGXsfl_17_idx + "',0)\"";
            // A change to the page-size combo posts VMOSTRANDO2.CLICK, which EVT1V2 passes to
            // E111V2. The value is written with up to 3 digits, CurrentValue is set to match, and
            // the item list is sent again to the client.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV29Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,36);\"", "", true, 1, "HLP_PELNORA011.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV29Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "de") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'" + sGXsfl_17_idx + "',0)\"";
            // The total of records is a text field shown read-only, because before_start_formulas
            // sets its Enabled flag to 0.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistros_Internalname, AV30TotalRegistros, StringUtil.RTrim( context.localUtil.Format( AV30TotalRegistros, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistros_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistros_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA011.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA011.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 48,'',false,'',0)\"";
            // Each pager button takes its class and Enabled flag from its own fields. At start
            // first and previous are paginacao_inativa and next and last are paginacao_ativa.
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(17), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA011.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 49,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(17), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA011.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA011.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 54,'',false,'" + sGXsfl_17_idx + "',0)\"";
            // A change to the page combo posts VPAGATUAL.CLICK, which runs E121V2. The value is
            // written with up to 4 digits and, unlike the page-size combo, the combo takes
            // cmbavPagatual.Enabled.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,54);\"", "", true, 1, "HLP_PELNORA011.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "de ") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'" + sGXsfl_17_idx + "',0)\"";
            // The total of pages is shown as an integer of up to 4 digits with the picture ZZZ9,
            // right-aligned and read-only like the total of records.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV31TotalPaginas), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"" + TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,58);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA011.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 61,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(17), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA011.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 62,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(17), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA011.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // Volver posts 'VOLTAR', which EVT1V2 passes to E181V2.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(17), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'VOLTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA011.htm");
            // The top link is a plain anchor to the form's id, so it moves the view without
            // posting an event.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA011.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // wbLoad is set on every call, so only the first call in a request draws the top of the
         // page.
         wbLoad = true;
      }

      protected void START1V2( )
      {
         // Resets the drawing flags so that the next WB1V0 draws the page top again, clears the
         // redirect target and the handled state, and then reads the post through STRUP1V0.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               // The generator tag is added only for non-SPA requests whose context exposes
               // metadata; the description is always added.
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Certificados Digitales", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP1V0( ) ;
      }

      protected void WS1V2( )
      {
         // The post is read before the events are dispatched, so the handlers see the posted
         // values.
         START1V2( ) ;
         EVT1V2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event (_EventName) to its handler, as InitializeDynEvents names them.
      /// A grid row's event carries the row number as its last four characters; its hashed columns
      /// are read under the row's names and checked before the handler runs.
      /// </summary>
      protected void EVT1V2( )
      {
         // Events are read only from POST requests, and only when nothing has redirected, the user
         // has not returned and STRUP1V0 found no error.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type. M events are ignored and leave
                  // wbHandled unchanged, E events are parsed below, and any other type is only
                  // marked handled.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A name ending in '.' is a form-level event: EVPAGATUAL.CLICK. loses its
                        // type and dot, becomes VPAGATUAL.CLICK and runs E121V2.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR runs no handler; the grid is read again when WE1V2 calls Refresh.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E111V2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E121V2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E131V2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E141V2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E151V2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E161V2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ADICIONARCERTIFICADO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E171V2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E181V2 ();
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
                           // Otherwise the last four characters are the row number: ESTART.0003
                           // gives row 0003 and the name START., which becomes START once the dot
                           // is removed.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) )
                           {
                              // The row number is parsed and padded back to four digits, so "3"
                              // and "0003" address the same row's controls.
                              nGXsfl_17_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              sGXsfl_17_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_17_idx), 4, 0), 4, "0");
                              SubsflControlProps_172( ) ;
                              // The row's key, status and document are read from the post under
                              // that row's names, and both null flags are cleared because a posted
                              // value is present.
                              A173CerSequencial = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtCerSequencial_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              cmbCerAtivoInativo.Name = cmbCerAtivoInativo_Internalname;
                              cmbCerAtivoInativo.CurrentValue = cgiGet( cmbCerAtivoInativo_Internalname);
                              A180CerAtivoInativo = cgiGet( cmbCerAtivoInativo_Internalname);
                              n180CerAtivoInativo = false;
                              A1602CerRequerenteDoc = cgiGet( edtCerRequerenteDoc_Internalname);
                              n1602CerRequerenteDoc = false;
                              // The row is checked before any handler runs. On a mismatch
                              // GxWebError is set and the method returns without running START or
                              // REFRESH.
                              CheckSecurityRow1V17( sGXsfl_17_idx) ;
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
                                    E191V2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E201V2 ();
                                 }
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

      protected void WE1V2( )
      {
         // Refresh runs only when no redirect is pending, and a wrapped form is closed only if the
         // refresh did not start one.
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
      /// Runs once per instance: checks the encrypted query string (a 6-character checksum of what
      /// precedes it, starting with "pelnora011.aspx"; anything else answers 403) and reads the
      /// RUC and the previous page from it.
      /// </summary>
      protected void PA1V2( )
      {
         // nDonePA makes the body run only once per object, although getresponse and
         // ExecuteStartEvent both call it.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The query string is checked only on non-Ajax requests that have one and no earlier
            // error.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && (false || ( (!isAjaxCallMode( )) && (!isFullAjaxMode( )) )) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // Both conditions must hold: the last 6 characters equal CheckSum of the rest, and
               // the rest starts with pelnora011.aspx. SetQueryString then keeps only the text
               // between the page name and the checksum, so later GetFirstPar and GetPar calls
               // read the RUC and the previous page from it.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora011.aspx")), "pelnora011.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora011.aspx"))));
               }
               else
               {
                  // On failure the page answers 403 with a short HTML body and logs the code, and
                  // GxWebError stops the rest of the cycle from drawing.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( (false || ( (!isAjaxCallMode( )) && (!isFullAjaxMode( )) )) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "EmpRuc") ;
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && (false || ( (!isAjaxCallMode( )) && (!isFullAjaxMode( )) )) )
                  {
                     // The first parameter is taken as the RUC. The previous page is read only
                     // when that first value is not the string viewer.
                     A156EmpRuc = gxfirstwebparm;
                     AssignAttri("", false, "A156EmpRuc", A156EmpRuc);
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV28TelaAnterior = GetPar( "TelaAnterior");
                        AssignAttri("", false, "AV28TelaAnterior", AV28TelaAnterior);
                     }
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // Controls are set up after the parameters are read, and only then is nDonePA raised.
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void gxnrGrid1_newrow( )
      {
         // Sends rows from nGXsfl_17_idx up to the posted count and then answers with the grid
         // container as JSON. The loop ends only when nGXsfl_17_idx passes nRC_GXsfl_17, so each
         // sendrow_172 call must advance it.
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_172( ) ;
         while ( nGXsfl_17_idx <= nRC_GXsfl_17 )
         {
            sendrow_172( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container));
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void fix_multi_value_controls( )
      {
         // Each pager variable is passed through its combo's getValidValue and stored back, but
         // only when the combo has items, so an empty combo leaves the variable as it is; the
         // result is then assigned to the client.
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV29Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV29Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV29Mostrando2", StringUtil.LTrimStr( (decimal)(AV29Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV32PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
         }
      }

      public void Refresh( )
      {
         // Footer hashes are sent again only in full Ajax mode.
         send_integrity_hashes( ) ;
         RF1V2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Runs the Refresh event (page size, pager and counters), then reads one page of the
      /// company's certificates (H001V2, records GRID1_nFirstRecordOnPage+1 to one past the page) and
      /// sends each row; GRID1_nEOF tells the next post whether the list ended on this page.
      /// </summary>
      protected void RF1V2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // In Ajax call mode the container's rows are cleared first, so rows from an earlier
            // response are not sent again.
            Grid1Container.ClearRows();
         }
         wbStart = 17;
         // The Refresh event runs before the page size is read below, so a page size it sets
         // applies to this read.
         E201V2 ();
         nGXsfl_17_idx = 1;
         sGXsfl_17_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_17_idx), 4, 0), 4, "0");
         SubsflControlProps_172( ) ;
         bGXsfl_17_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
         // PageSize becomes -1 when subGrid1_Rows is 0, the value that Recordsperpage returns for
         // an unpaged grid.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         // gxdyncontrolsrefreshing is true only while the combos are checked.
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_172( ) ;
            // With 10 rows per page and an offset of 20, the cursor gets records 21 to 31; with a
            // page size of 0 it gets records 1 to 10000. The upper bound is one past the page, so
            // after a full page one more row can be read and EOF stays 0 while more rows follow.
            GXPagingFrom2 = (int)((subGrid1_Rows == 0) ? 1 : GRID1_nFirstRecordOnPage+1);
            GXPagingTo2 = (int)((subGrid1_Rows == 0) ? 10000 : GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( )+1);
            /* Using cursor H001V2 */
            pr_default.execute(0, new Object[] {A156EmpRuc, GXPagingFrom2, GXPagingTo2});
            nGXsfl_17_idx = 1;
            sGXsfl_17_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_17_idx), 4, 0), 4, "0");
            SubsflControlProps_172( ) ;
            // The loop stops at the cursor's end (status 101) or once GRID1_nCurrentRecord reaches
            // the page size; an unpaged grid, with 0 rows, reads to the end.
            while ( (pr_default.getStatus(0) != 101) && ( ( subGrid1_Rows == 0 ) || ( GRID1_nCurrentRecord < subGrid1_fnc_Recordsperpage( ) ) ) )
            {
               // Cursor 0 returns its current row in element 0 of each H001V2 array, and the n
               // flags carry each column's null state.
               A244CerRepCodigo = H001V2_A244CerRepCodigo[0];
               n244CerRepCodigo = H001V2_n244CerRepCodigo[0];
               A245CerRepTipo = H001V2_A245CerRepTipo[0];
               n245CerRepTipo = H001V2_n245CerRepTipo[0];
               A1066CerIssuerName = H001V2_A1066CerIssuerName[0];
               n1066CerIssuerName = H001V2_n1066CerIssuerName[0];
               A984CerFchVencimiento = H001V2_A984CerFchVencimiento[0];
               n984CerFchVencimiento = H001V2_n984CerFchVencimiento[0];
               A175CerType = H001V2_A175CerType[0];
               n175CerType = H001V2_n175CerType[0];
               A1602CerRequerenteDoc = H001V2_A1602CerRequerenteDoc[0];
               n1602CerRequerenteDoc = H001V2_n1602CerRequerenteDoc[0];
               A174CerID = H001V2_A174CerID[0];
               n174CerID = H001V2_n174CerID[0];
               A180CerAtivoInativo = H001V2_A180CerAtivoInativo[0];
               n180CerAtivoInativo = H001V2_n180CerAtivoInativo[0];
               A173CerSequencial = H001V2_A173CerSequencial[0];
               A1EmpCodigo = H001V2_A1EmpCodigo[0];
               n1EmpCodigo = H001V2_n1EmpCodigo[0];
               // The grid's Load event (E211V2) stands in no part: the row is sent as read.
               if ( wbStart != -1 )
               {
                  wbStart = 17;
               }
               sendrow_172( ) ;
               GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
               pr_default.readNext(0);
            }
            // GRID1_nEOF is 1 when the read ended at the cursor's end, and subgrid1_nextpage then
            // refuses to move past this page.
            GRID1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            // wbEnd 17 tells WB1V0 to close the grid and draw the pager and footer.
            wbEnd = 17;
            WB1V0( ) ;
         }
         bGXsfl_17_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes1V2( )
      {
      }

      /// <summary>
      /// Recomputes the posted row's hash from the same three columns and salt as
      /// sendsecurityrow_172 and compares it with hsh_17_&lt;row&gt;; a mismatch answers 403.
      /// </summary>
      protected void CheckSecurityRow1V17( string sGXChecksfl_idx )
      {
         // The salt joins hsh_17_, the row number and the program name, for example
         // hsh_17_0003PELNORA011 for row 3, so a hash sent for one row does not match another.
         // Each value is formatted as it was when signed: the sequence with the picture ZZZZZZZZZ9
         // and the strings right-trimmed.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_17_" + sGXChecksfl_idx + "PELNORA011");
         forbiddenHiddens.Add("CerSequencial", context.localUtil.Format( (decimal)(A173CerSequencial), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("CerAtivoInativo", StringUtil.RTrim( context.localUtil.Format( A180CerAtivoInativo, "")));
         forbiddenHiddens.Add("CerRequerenteDoc", StringUtil.RTrim( context.localUtil.Format( A1602CerRequerenteDoc, "")));
         // The posted hash is read under the same row-suffixed name and checked against the
         // rebuilt list with the site key.
         hsh = cgiGet( "hsh"+"_17_" + sGXChecksfl_idx);
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("pelnora011:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      protected int subGrid1_fnc_Pagecount( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         // For 20 records at 10 per page the division is exact and gives 2. For 25 records the
         // quotient 2.5 is cut to 2 by the long cast, and the return below adds 1, giving 3.
         if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nRecordCount)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nRecordCount)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      protected int subGrid1_fnc_Recordcount( )
      {
         /* Using cursor H001V3 */
         pr_default.execute(1, new Object[] {A156EmpRuc});
         // Cursor 1 returns one count of the company's certificates in element 0 and is closed
         // right after.
         GRID1_nRecordCount = H001V3_AGRID1_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRID1_nRecordCount) ;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         // A positive row count is the page size; 0 gives -1, the page size an unpaged grid gets.
         if ( subGrid1_Rows > 0 )
         {
            return subGrid1_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         // The offset divided by the page size, plus 1: an offset of 20 at 10 per page gives page
         // 3.
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nFirstRecordOnPage)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      protected short subgrid1_firstpage( )
      {
         // Always moves to the first record and returns 0.
         GRID1_nFirstRecordOnPage = 0;
         return 0 ;
      }

      protected short subgrid1_nextpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         // The offset moves only when the company has at least a page of records and the last read
         // did not end the list; the method then returns 0, and it returns 2 when no move happens.
         // With 25 records, 10 per page and EOF 0, an offset of 10 becomes 20.
         if ( ( GRID1_nRecordCount >= subGrid1_fnc_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
      }

      protected short subgrid1_previouspage( )
      {
         // At 10 per page, an offset of 10 becomes 0 and the method returns 0; an offset below one
         // page stays as it is and the method returns 2.
         if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      protected short subgrid1_lastpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         // With 25 records at 10 per page, 25 % 10 is 5, so the last page starts at 20. With 30
         // records the remainder is 0, so it starts at 30 - 10 = 20. With 8 records everything
         // fits on one page and the offset is 0.
         if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
            }
            else
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected int subgrid1_gotopage( int nPageNo )
      {
         // Page 3 at 10 per page gives an offset of 20, and page 0 or below goes to the first
         // page; a page past the end is not limited here.
         if ( nPageNo > 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected void before_start_formulas( )
      {
         // Sets the program name and description that the events and the hidden vPGMNAME use, and
         // makes the totals and the four computed grid columns read-only. Only the two totals are
         // assigned to the client here; the column flags go out with the grid's column properties.
         AV55Pgmdesc = "Certificados Digitales";
         AV54Pgmname = "PELNORA011";
         edtavTotalregistros_Enabled = 0;
         AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
         edtavExcluir_Enabled = 0;
         edtavAtivdesativ_Enabled = 0;
         edtavDiasrestanteshtml_Enabled = 0;
         edtavCerissuername_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// The E181V2 'VOLTAR' event: the page declares no parameter for it, so it goes back to the
      /// control panel, the breadcrumb's first step.
      /// </summary>
      protected void E181V2( )
      {
         /* 'Voltar' Routine */
         returnInSub = false;
         // The target is a plain link with no parameters, and wjLocDisableFrm is set together with
         // the redirect.
         CallWebObject(formatLink("pelnora020.aspx") );
         context.wjLocDisableFrm = 1;
      }

      public override void setparameters( Object[] obj )
      {
         // Used when the page is run with a parameter array: objects are created first, then the
         // RUC and the previous page are taken from positions 0 and 1 and assigned to the client.
         createObjects();
         initialize();
         A156EmpRuc = (string)getParm(obj,0);
         AssignAttri("", false, "A156EmpRuc", A156EmpRuc);
         AV28TelaAnterior = (string)getParm(obj,1);
         AssignAttri("", false, "AV28TelaAnterior", AV28TelaAnterior);
      }

      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is set aside and a local one is used while the page runs; the
         // caller's list is restored before returning.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars 1 makes PA1V2 skip reading parameters from the request, and wrapping makes
         // WB1V0 write its own headers and opening form.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         // PA, WS and WE run in page order. The HTML goes out through the context, so the string
         // returned is empty.
         PA1V2( ) ;
         WS1V2( ) ;
         WE1V2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         // Adds the theme's stylesheet and then each script in Form.Jscriptsrc, whose list is
         // indexed from 1.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202672417395887", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      protected void include_jscripts( )
      {
         // The page's own script is added last, after the messages and decoding scripts.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("pelnora011.js", "?202672417395887", false, true);
      }

      /// <summary>
      /// The grid's header (wrapped) or its column list (Ajax container). The column titles are
      /// ours: no piece of the page holds them.
      /// </summary>
      protected void StartGridControl17( )
      {
         // A wrapped grid is drawn as an HTML table with a header row; otherwise the grid is
         // described to the client as a container of columns.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS"+"\" data-gxgridid=\"17\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Add the header for each column */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Title class: style 0, and any style other than 1, uses the grid class plus Title,
            // while style 1 uses UniformTitle and takes the uniform back color. With the defaults
            // (class Grid tab_master, style 3) the titles get Grid tab_masterTitle.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               subGrid1_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrid1_Class) > 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Title";
               }
            }
            else
            {
               subGrid1_Titlebackstyle = 1;
               if ( subGrid1_Backcolorstyle == 1 )
               {
                  subGrid1_Titlebackcolor = subGrid1_Allbackcolor;
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Title";
                  }
               }
            }
            // There are ten header cells, one for each column added in the other branch and in the
            // same order. The first cell and the code and sequence cells are hidden with
            // display:none.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(20), 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(20), 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(122), 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
            context.SendWebValue( "Código") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(146), 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
            context.SendWebValue( "Secuencial") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(50), 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Certificado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Vencimiento") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Emisor") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(0), 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Documento") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(129), 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Tipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            Grid1Container.AddObjectProperty("GridName", "Grid1");
         }
         else
         {
            // In Ajax call mode a new container replaces the old one; otherwise the existing
            // container is cleared and reused.
            if ( isAjaxCallMode( ) )
            {
               Grid1Container = new GXWebGrid( context);
            }
            else
            {
               Grid1Container.Clear();
            }
            Grid1Container.SetWrapped(nGXWrapped);
            Grid1Container.AddObjectProperty("GridName", "Grid1");
            Grid1Container.AddObjectProperty("Header", subGrid1_Header);
            Grid1Container.AddObjectProperty("Class", "Grid tab_master");
            Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
            Grid1Container.AddObjectProperty("CmpContext", "");
            Grid1Container.AddObjectProperty("InMasterPage", "false");
            // Columns are added in display order. The four computed variables also carry Enabled
            // flags, which before_start_formulas sets to 0, and each value is that of the current
            // attribute or variable.
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV6Excluir));
            Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Enabled), 5, 0, ".", "")));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV5AtivDesativ));
            Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAtivdesativ_Enabled), 5, 0, ".", "")));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ".", ""))));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A173CerSequencial), 10, 0, ".", ""))));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A180CerAtivoInativo)));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( A174CerID));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV41DiasRestantesHtml));
            Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDiasrestanteshtml_Enabled), 5, 0, ".", "")));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV50CerIssuerName));
            Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCerissuername_Enabled), 5, 0, ".", "")));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( A1602CerRequerenteDoc));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.Trim( StringUtil.Str( (decimal)(A175CerType), 2, 0))));
            Grid1Container.AddColumnProperties(Grid1Column);
            // The selection, hovering and collapsing settings follow the column list.
            Grid1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectedindex), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
         }
      }

      protected void init_default_properties( )
      {
         // These internal names are the control ids written to the page and the keys that cgiGet
         // reads back in EVT1V2 and CheckSecurityRow1V17.
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxtimagem_Internalname = "TXTIMAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         bttBtnadicionar_Internalname = "BTNADICIONAR";
         edtavExcluir_Internalname = "vEXCLUIR";
         edtavAtivdesativ_Internalname = "vATIVDESATIV";
         edtEmpCodigo_Internalname = "EMPCODIGO";
         edtCerSequencial_Internalname = "CERSEQUENCIAL";
         cmbCerAtivoInativo_Internalname = "CERATIVOINATIVO";
         edtCerID_Internalname = "CERID";
         edtavDiasrestanteshtml_Internalname = "vDIASRESTANTESHTML";
         edtavCerissuername_Internalname = "vCERISSUERNAME";
         edtCerRequerenteDoc_Internalname = "CERREQUERENTEDOC";
         cmbCerType_Internalname = "CERTYPE";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistros_Internalname = "vTOTALREGISTROS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         divSection2_Internalname = "SECTION2";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         divSection1_Internalname = "SECTION1";
         divSection3_Internalname = "SECTION3";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      public override void initialize_properties( )
      {
         // Runs at the start of every request from INITWEB or getresponse, so these values are the
         // defaults that each post starts from.
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         subGrid1_Header = "";
         cmbCerType_Jsonclick = "";
         edtCerRequerenteDoc_Jsonclick = "";
         edtavCerissuername_Jsonclick = "";
         edtavDiasrestanteshtml_Jsonclick = "";
         edtavDiasrestanteshtml_Class = "Attribute";
         edtavDiasrestanteshtml_Columnclass = "";
         edtCerID_Jsonclick = "";
         cmbCerAtivoInativo_Jsonclick = "";
         edtCerSequencial_Jsonclick = "";
         edtEmpCodigo_Jsonclick = "";
         edtavAtivdesativ_Jsonclick = "";
         edtavExcluir_Jsonclick = "";
         subGrid1_Class = "Grid tab_master";
         edtavTotalregistros_Jsonclick = "";
         edtavTotalregistros_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         // The pager starts with first and previous shown as inactive and next and last as active,
         // and all four buttons enabled.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxtmensagem_Caption = "";
         lblTxtimagem_Caption = "";
         lblTxttitulo_Caption = "";
         subGrid1_Width = 100;
         subGrid1_Backcolorstyle = 3;
         // A page size of 0 leaves the grid unpaged: RF1V2 then reads records 1 to 10000 and
         // Recordsperpage returns -1.
         subGrid1_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The back color 0xFFFFFF is white and the text color 0 is black; both are turned into
         // HTML colors for the body style.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Certificados Digitales";
      }

      protected override bool IsSpaSupported( )
      {
         // SPA requests are not supported, so the page is always served whole.
         return false;
      }

      /// <summary>
      /// 1 when a caller supplied the parameters through getresponse; 0 makes INITWEB and PA1V2
      /// read them from the request.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 after PA1V2's first run, so its body does not run again.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 17 after RF1V2 has sent the last row, which tells WB1V0 to close the grid; WB1V0 resets it
      /// to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short nGXWrapped ;
      /// <summary>
      /// 1 when the last page read reached the cursor's end; it is posted back and read by
      /// subgrid1_nextpage.
      /// </summary>
      private short GRID1_nEOF ;
      private short AV29Mostrando2 ;
      private short AV31TotalPaginas ;
      private short AV32PagAtual ;
      private short AV33i ;
      private short AV23ObjUsrIncluir ;
      private short AV24ObjUsrConsultar ;
      private short AV25ObjUsrAlterar ;
      private short AV26ObjUsrExcluir ;
      private short A175CerType ;
      private short A245CerRepTipo ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      /// <summary>
      /// Number of grid rows drawn, posted back to the client and read again for new-row requests.
      /// </summary>
      private int nRC_GXsfl_17 ;
      /// <summary>
      /// One-based index of the next grid row; sGXsfl_17_idx holds the same index padded to four
      /// digits, such as 0001.
      /// </summary>
      private int nGXsfl_17_idx=1 ;
      /// <summary>
      /// Page size of the grid; 0 means unpaged.
      /// </summary>
      private int subGrid1_Rows ;
      private int subGrid1_Islastpage ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int edtavTotalregistros_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavExcluir_Enabled ;
      private int edtavAtivdesativ_Enabled ;
      private int edtavDiasrestanteshtml_Enabled ;
      private int edtavCerissuername_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int subGrid1_Width ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int idxLst ;
      /// <summary>
      /// Zero-based offset of the page's first record: 0 is the first page, and 20 is the third at
      /// 10 per page.
      /// </summary>
      private long GRID1_nFirstRecordOnPage ;
      /// <summary>
      /// Counts the rows sent in RF1V2's loop, which is compared with the page size.
      /// </summary>
      private long GRID1_nCurrentRecord ;
      private long GRID1_nRecordCount ;
      private long A1EmpCodigo ;
      private long A173CerSequencial ;
      private long A244CerRepCodigo ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string wcpOA156EmpRuc ;
      private string wcpOAV28TelaAnterior ;
      private string A156EmpRuc ;
      private string AV28TelaAnterior ;
      private string AV54Pgmname ;
      private string AV55Pgmdesc ;
      private string AV37ValidaSisObjNome ;
      private string GXKey ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string GXDecQS ;
      private string sPrefix ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sGXsfl_17_idx="0001" ;
      private string sGXsfl_17_fel_idx="0001" ;
      private string AV6Excluir ;
      private string AV5AtivDesativ ;
      private string A180CerAtivoInativo ;
      private string A174CerID ;
      private string AV41DiasRestantesHtml ;
      private string AV50CerIssuerName ;
      private string A1602CerRequerenteDoc ;
      private string A1066CerIssuerName ;
      private string hsh ;
      private string AV30TotalRegistros ;
      private string AV40auxHTML ;
      private string GXt_char1 ;
      private string AV48DiasRestantestxt ;
      private string AV39BaseBtnAtivDesativHTML ;
      private string AV22Link ;
      private string AV53auxRUC ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string lblTxtimagem_Caption ;
      private string lblTxtimagem_Internalname ;
      private string lblTxtimagem_Jsonclick ;
      private string divDivchamadapag_Internalname ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string ROClassString ;
      private string GXCCtl ;
      private string bttBtnadicionar_Internalname ;
      private string bttBtnadicionar_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtn_ultimo_Jsonclick ;
      private string bttBtn_ultimo_Class ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string edtavTotalregistros_Internalname ;
      private string edtavTotalregistros_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavExcluir_Internalname ;
      private string edtavExcluir_Jsonclick ;
      private string edtavAtivdesativ_Internalname ;
      private string edtavAtivdesativ_Jsonclick ;
      private string edtEmpCodigo_Internalname ;
      private string edtEmpCodigo_Jsonclick ;
      private string edtCerSequencial_Internalname ;
      private string edtCerSequencial_Jsonclick ;
      private string cmbCerAtivoInativo_Internalname ;
      private string cmbCerAtivoInativo_Jsonclick ;
      private string edtCerID_Internalname ;
      private string edtCerID_Jsonclick ;
      private string edtavDiasrestanteshtml_Internalname ;
      private string edtavDiasrestanteshtml_Jsonclick ;
      private string edtavDiasrestanteshtml_Class ;
      private string edtavDiasrestanteshtml_Columnclass ;
      private string edtavCerissuername_Internalname ;
      private string edtavCerissuername_Jsonclick ;
      private string edtCerRequerenteDoc_Internalname ;
      private string edtCerRequerenteDoc_Jsonclick ;
      private string cmbCerType_Internalname ;
      private string cmbCerType_Jsonclick ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string subGrid1_Header ;
      private DateTime A984CerFchVencimiento ;
      private DateTime AV44emptyDateTime ;
      private DateTime GXt_dtime2 ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool wbErr ;
      private bool Rfr0gs ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool bGXsfl_17_Refreshing=false ;
      /// <summary>
      /// Null indicators: each is true when the matching column was null in the row read, and they
      /// are cleared when a posted value arrives.
      /// </summary>
      private bool n1EmpCodigo ;
      private bool n174CerID ;
      private bool n175CerType ;
      private bool n180CerAtivoInativo ;
      private bool n244CerRepCodigo ;
      private bool n245CerRepTipo ;
      private bool n984CerFchVencimiento ;
      private bool n1066CerIssuerName ;
      private bool n1602CerRequerenteDoc ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      /// <summary>
      /// List of the salt and the row's values that CheckSecurityRow1V17 rebuilds and compares with
      /// the posted hash.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXCombobox cmbCerAtivoInativo ;
      private GXCombobox cmbCerType ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private IGxSession AV21WebSession ;
      private SdtVariaveisGlobais AV36VariaveisGlobais ;
      private SdtSDTBread AV20SdtBread ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      /// <summary>
      /// Data provider whose cursor 0 (H001V2) reads a page of the company's certificates and whose
      /// cursor 1 (H001V3) counts them.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers of cursor 0; element 0 holds the current row.
      /// </summary>
      private long[] H001V2_A244CerRepCodigo ;
      private bool[] H001V2_n244CerRepCodigo ;
      private short[] H001V2_A245CerRepTipo ;
      private bool[] H001V2_n245CerRepTipo ;
      private string[] H001V2_A156EmpRuc ;
      private string[] H001V2_A1066CerIssuerName ;
      private bool[] H001V2_n1066CerIssuerName ;
      private DateTime[] H001V2_A984CerFchVencimiento ;
      private bool[] H001V2_n984CerFchVencimiento ;
      private short[] H001V2_A175CerType ;
      private bool[] H001V2_n175CerType ;
      private string[] H001V2_A1602CerRequerenteDoc ;
      private bool[] H001V2_n1602CerRequerenteDoc ;
      private string[] H001V2_A174CerID ;
      private bool[] H001V2_n174CerID ;
      private string[] H001V2_A180CerAtivoInativo ;
      private bool[] H001V2_n180CerAtivoInativo ;
      private long[] H001V2_A173CerSequencial ;
      private long[] H001V2_A1EmpCodigo ;
      private bool[] H001V2_n1EmpCodigo ;
      /// <summary>
      /// Fetch buffer of cursor 1; element 0 holds the company's count of certificates.
      /// </summary>
      private long[] H001V3_AGRID1_nRecordCount ;
      private IGxDataStore dsDefault ;
   }

}
