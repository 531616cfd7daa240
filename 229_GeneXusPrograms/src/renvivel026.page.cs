/*
 * Serves a report page's form with date and receiver filters, receipt kind and receipt type check
 * boxes, and two grids: fields available for export (281) and fields chosen (286). A request
 * enters through webExecute, which builds the controls and the form, reads the first parameter in
 * INITWEB and runs the master page. The wrapped path in getresponse shows the phase order plainly:
 * PA5N2 once, then WS5N2 (START5N2 resets state, EVT5N2 runs the posted event), then WE5N2, whose
 * Refresh fills grid 281 through RF5N2 and E405N2 before grid 286. The phases share instance
 * state: the AV variables hold the controls' values, the _Internalname fields hold their names,
 * wbLoad, wbStart and wbEnd track the drawing, and a nonzero GxWebError keeps START5N2 and the
 * drawing from running. The named events and the Refresh event only add a once-only message to the
 * message list.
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
   /// Informe de Comprobantes Emitidos: the pieces of renvivel026 (its grid 281/286 version) that stand in
   /// no part, written after the built pages of its kind (renvivel058, hrpt001) for the controls and events
   /// its own pieces name: the main piece, the page cycle (PA/WS/START/EVT/WE), the available fields' grid
   /// refresh RF5N2 and load E405N2 (after the chosen fields' E425N3 and renvivel058's E38AB2), the drawing's
   /// missing tables (wb_table4_18, wb_table5_58, wb_table6_119, the grids' headers), the available fields'
   /// rows and the declarations. The captions are the page's own, else the words of its workbook rnuc003,
   /// else the controls' names. Its Refresh (E395N2) and the events 'GENERAR INFORME', 'EXPORTARCAMPO' and
   /// 'EXCLUIRCAMPO' stand in no version: each says so on the page and does nothing else (rnuc003, the
   /// workbook 'GENERAR INFORME' would write, is not reached).
   /// </summary>
   public partial class renvivel026 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds its own GxContext and loads the data stores into it, so this object owns the
      /// request and is marked IsMain; the Blank theme set here is set again by
      /// initialize_properties on every INITWEB.
      /// </summary>
      public renvivel026( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context instead of creating one, so the data stores are not loaded
      /// again and IsMain stays false; only the Default data store is looked up.
      /// </summary>
      public renvivel026( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         ExecutePrivate();
      }

      /// <summary>
      /// Clears isStatic before webExecute, so every run through execute takes the dynamic page
      /// path.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the date kind combo, the branch radio and the advanced filter check box; they must
      /// exist before PA5N2 runs init_web_controls, which names them and adds their items, and
      /// before fix_multi_value_controls reads the combo's items.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFildatemiass = new GXCombobox();
         radavFilemporruc = new GXRadio();
         chkavIsfiltroavancado = new GXCheckbox();
      }

      protected void INITWEB( )
      {
         // Resets every control property to its default first, so values left by an earlier call
         // on the same object do not carry into this request.
         initialize_properties( ) ;
         // Parameters are parsed only when none were given yet; getresponse sets nGotPars to 1, so
         // the wrapped path never reads or decrypts a first parameter.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is kept because the decryption below replaces it; when the call
            // turns out not to be an Ajax event, the else branch at the end puts the raw value
            // back.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // Both Ajax markers are validated as Ajax calls and then consume the next parameter,
            // but only "gxajaxEvt" switches the page into Ajax event mode; "gxfullajaxEvt" leaves
            // the mode as it was.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 || StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
               }
               if ( ! IsValidAjaxCall( true) )
               {
                  // A failed check sets GxWebError, which later keeps ExecuteStartEvent from
                  // running START5N2 and RenderHtmlContent from drawing, and returns before the
                  // URL push below.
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
         // Without local storage support the current URL is pushed on the context, once per
         // INITWEB.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The order matters: initialize creates Form and the grid containers, and INITWEB's
         // initialize_properties then writes into Form, so initialize must come first.
         createObjects();
         initialize();
         INITWEB( ) ;
         // In Ajax call mode no master page is created or run, so only cleanup follows.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created through ClassLoader from its class name, sharing this
            // request's context, and receives this page as its data area before it runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page, an Ajax request without error gets output re-enabled and
            // either the JSON response written or, when a redirect is pending, the headers, the
            // redirect to wjLoc and the queued Ajax commands.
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
         // cleanup runs on every path, Ajax or not, once the response is produced.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA5N2 runs on every start but does its work once per object; START5N2 is skipped in
         // Ajax call mode and after a parameter error, and the return value (1 for Ajax, else 0)
         // tells the caller which case held.
         PA5N2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START5N2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         // The title comes from Form.Caption, which initialize_properties sets to the page
         // description.
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base href is written only when getresponse has set sDynURL; a normal request leaves
         // it empty and writes none.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are added only outside wrapped mode; getresponse, the wrapped path,
         // never creates a master page object.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // jquery and gxgral carry the build number as their cache key and gxcfg the cache
         // invalidation token; all three are added before the raw header html and before the head
         // is closed.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter is false, matching HasEnterEvent returning false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body colors come from Form.Backcolor and Form.Textcolor, white background and black
         // text as set by initialize_properties.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to renvivel026.aspx, and the three empty hidden fields written next
         // are the ones EVT5N2 reads back as _EventName, _EventGridId and _EventRowId.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("renvivel026.aspx") + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // toggleJsOutput is read again after the header is written, as INITWEB and PA5N2 also do.
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only loads the site key into GXKey; no hashes are written here.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The two grids' row counts go back with the form, as STRUP5N0 reads them.</summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Each count is written as an integer of up to eight digits with no decimals,
         // left-trimmed, e.g. 12 becomes "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_281", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_281), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_286", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_286), 8, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Row counts go first, then focus control, keys, token, component objects, commands and
         // state; the form is closed only after all of them, and the scripts come after the
         // closing tag.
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
         // Drawing happens only outside Ajax call mode and without a start error; otherwise the
         // content area is left empty.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The wrapper class joins gx-ct-body with the form class plus -fx, falling back to
            // Form when the class is blank: an empty Form.Class gives "gx-ct-body Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE5N2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Posted events are handled only by EVT5N2; nothing is added around it.
         EVT5N2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // The page has no Enter event; EVT5N2 handles only named events.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("renvivel026.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "RENVIVEL026" ;
      }

      public override string GetPgmdesc( )
      {
         return "Informe de Comprobantes Emitidos" ;
      }

      protected void define_styles( )
      {
         // The theme's stylesheet is added first, then every script listed in Form.Jscriptsrc,
         // each with the cache invalidation token.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Jscriptsrc is read 1-based, so items 1 through Count are added; an empty list adds
         // nothing.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?"+GetCacheInvalidationToken( ), true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // messages.spa.js is cache-keyed by the invalidation token, while renvivel026.js is added
         // with an empty query string.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("renvivel026.js", "", false, true);
      }

      public override void initialize_properties( )
      {
         // Runs on every INITWEB and getresponse, so these defaults override whatever an earlier
         // request on the object left behind; init_default_properties restores the control names
         // first.
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         // Both grids share the class "a tab_master" and width 100, the same class that
         // StartGridControl281 and StartGridControl286 write.
         subGrddisponivel_Class = "a tab_master";
         subGrdexportado_Class = "a tab_master";
         subGrddisponivel_Width = 100;
         subGrdexportado_Width = 100;
         // Every row column starts enabled and the marked labels, edit and button start visible,
         // all as 1.
         edtavCampodisponivel_Enabled = 1;
         edtavCampodisponivelnome_Enabled = 1;
         edtavBtndisponivelhtml_Enabled = 1;
         edtavBtnexportadohtml_Enabled = 1;
         edtavCampoexportadonome_Enabled = 1;
         edtavCampoexportado_Enabled = 1;
         edtavSfilavanzado_Visible = 1;
         lblTxtjs_Visible = 1;
         bttBtnenter_Visible = 1;
         lblTxtexportartodos_Visible = 1;
         lblTxtexcluirtodos_Visible = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         // Text color 0 and background 0xFFFFFF give black text on white in the body style
         // RenderHtmlOpenForm writes.
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Informe de Comprobantes Emitidos";
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>The controls' names, as the posted values are read back (STRUP5N0) and the drawing writes them.</summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitle_Internalname = "TXTTITLE";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
         tblTblcontainer_Internalname = "TBLCONTAINER";
         tblTable1_Internalname = "TABLE1";
         divDivtitfiltros_Internalname = "DIVTITFILTROS";
         lblTxtfiltros_Internalname = "TXTFILTROS";
         tblTable4_Internalname = "TABLE4";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         cellCellabas_Internalname = "CELLABAS";
         divDivaba1_Internalname = "DIVABA1";
         lblTxtbtn_Internalname = "TXTBTN";
         divDivaba2_Internalname = "DIVABA2";
         lblTxtbtn2_Internalname = "TXTBTN2";
         cellCelltipos_Internalname = "CELLTIPOS";
         divFiltrobasico_Internalname = "FILTROBASICO";
         divFiltroavancado_Internalname = "FILTROAVANCADO";
         tblTabelatipo_Internalname = "TABELATIPO";
         tblTblfilavancado_Internalname = "TBLFILAVANCADO";
         // Variable controls are named v plus the upper-cased variable name, e.g. vDATAINICIAL for
         // AV5DataInicial; text blocks, cells and tables use their bare names.
         cmbavFildatemiass_Internalname = "vFILDATEMIASS";
         edtavDatainicial_Internalname = "vDATAINICIAL";
         edtavDatafinal_Internalname = "vDATAFINAL";
         edtavFiltro_cfercpnrodocumento_Internalname = "vFILTRO_CFERCPNRODOCUMENTO";
         edtavFiltro_cfercprazsocial_Internalname = "vFILTRO_CFERCPRAZSOCIAL";
         chkavFiltro_tpcomprovante_eticket_tela_Internalname = "vFILTRO_TPCOMPROVANTE_ETICKET_TELA";
         chkavFiltro_tpcomprovante_efactura_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EFACTURA_TELA";
         chkavFiltro_tpcomprovante_eremito_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EREMITO_TELA";
         chkavFiltro_tpcomprovante_eresguardo_tela_Internalname = "vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA";
         chkavFiltro_tpcomprovante_eboleta_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EBOLETA_TELA";
         chkavFiltro_tpcomprovante_normal_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_TELA";
         chkavFiltro_tpcomprovante_contingencia_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA";
         chkavFiltro_tpcomprovante_exportacion_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA";
         chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA";
         chkavFiltro_tpcomprovante_normal_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_NC_TELA";
         chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA";
         chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA";
         chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA";
         chkavFiltro_tpcomprovante_normal_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_ND_TELA";
         chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA";
         chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA";
         chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA";
         chkavCfe_101_Internalname = "vCFE_101";
         chkavCfe_102_Internalname = "vCFE_102";
         chkavCfe_103_Internalname = "vCFE_103";
         chkavCfe_111_Internalname = "vCFE_111";
         chkavCfe_112_Internalname = "vCFE_112";
         chkavCfe_113_Internalname = "vCFE_113";
         chkavCfe_121_Internalname = "vCFE_121";
         chkavCfe_122_Internalname = "vCFE_122";
         chkavCfe_123_Internalname = "vCFE_123";
         chkavCfe_124_Internalname = "vCFE_124";
         chkavCfe_131_Internalname = "vCFE_131";
         chkavCfe_132_Internalname = "vCFE_132";
         chkavCfe_133_Internalname = "vCFE_133";
         chkavCfe_141_Internalname = "vCFE_141";
         chkavCfe_142_Internalname = "vCFE_142";
         chkavCfe_143_Internalname = "vCFE_143";
         chkavCfe_151_Internalname = "vCFE_151";
         chkavCfe_152_Internalname = "vCFE_152";
         chkavCfe_153_Internalname = "vCFE_153";
         chkavCfe_181_Internalname = "vCFE_181";
         chkavCfe_182_Internalname = "vCFE_182";
         chkavCfe_201_Internalname = "vCFE_201";
         chkavCfe_202_Internalname = "vCFE_202";
         chkavCfe_203_Internalname = "vCFE_203";
         chkavCfe_211_Internalname = "vCFE_211";
         chkavCfe_212_Internalname = "vCFE_212";
         chkavCfe_213_Internalname = "vCFE_213";
         chkavCfe_221_Internalname = "vCFE_221";
         chkavCfe_222_Internalname = "vCFE_222";
         chkavCfe_223_Internalname = "vCFE_223";
         chkavCfe_224_Internalname = "vCFE_224";
         chkavCfe_231_Internalname = "vCFE_231";
         chkavCfe_232_Internalname = "vCFE_232";
         chkavCfe_233_Internalname = "vCFE_233";
         chkavCfe_241_Internalname = "vCFE_241";
         chkavCfe_242_Internalname = "vCFE_242";
         chkavCfe_243_Internalname = "vCFE_243";
         chkavCfe_251_Internalname = "vCFE_251";
         chkavCfe_252_Internalname = "vCFE_252";
         chkavCfe_253_Internalname = "vCFE_253";
         chkavCfe_281_Internalname = "vCFE_281";
         chkavCfe_282_Internalname = "vCFE_282";
         tblTblcontrolessb_Internalname = "TBLCONTROLESSB";
         cellTdinicio_Internalname = "TDINICIO";
         lblTxtstatus_Internalname = "TXTSTATUS";
         chkavStatuscfe1_Internalname = "vSTATUSCFE1";
         chkavStatuscfe2_Internalname = "vSTATUSCFE2";
         chkavStatuscfe3_Internalname = "vSTATUSCFE3";
         chkavStatuscfe4_Internalname = "vSTATUSCFE4";
         chkavStatuscfe9_Internalname = "vSTATUSCFE9";
         chkavStatuscfe6_Internalname = "vSTATUSCFE6";
         chkavStatuscfe5_Internalname = "vSTATUSCFE5";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         radavFilemporruc_Internalname = "vFILEMPORRUC";
         chkavIsfiltroavancado_Internalname = "vISFILTROAVANCADO";
         edtavSfilavanzado_Internalname = "vSFILAVANZADO";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         chkavIsconverter_Internalname = "vISCONVERTER";
         bttBtnenter2_Internalname = "BTNENTER2";
         tblTblcampos_Internalname = "TBLCAMPOS";
         divDivtitcamposdisponiveis2_Internalname = "DIVTITCAMPOSDISPONIVEIS2";
         lblTxtcamposdisponiveis_Internalname = "TXTCAMPOSDISPONIVEIS";
         divDivtitcamposexportar2_Internalname = "DIVTITCAMPOSEXPORTAR2";
         lblTxtcamposexportar_Internalname = "TXTCAMPOSEXPORTAR";
         // These names are the ids StartGridControl281 and StartGridControl286 give their tables
         // in wrapped mode; the grids' row controls get their names from SubsflControlProps_2812
         // and its grid 286 counterpart instead.
         subGrddisponivel_Internalname = "GRDDISPONIVEL";
         subGrdexportado_Internalname = "GRDEXPORTADO";
         bttBtnenter_Internalname = "BTNENTER";
         lblTxthtml_Internalname = "TXTHTML";
         lblTxtexportartodos_Internalname = "TXTEXPORTARTODOS";
         lblTxtexcluirtodos_Internalname = "TXTEXCLUIRTODOS";
         lblTxtjs_Internalname = "TXTJS";
         Form.Internalname = "FORM";
      }

      /// <summary>The date kind's items (rnuc003 reads 1 as the issue date, 2 as the signature's) and the branches' choice (1 every branch of the RUC, 2 this one).</summary>
      protected void init_web_controls( )
      {
         // The control names equal the internal names set in init_default_properties,
         // vFILDATEMIASS and vFILEMPORRUC, so the drawn control and its posted value share one
         // name.
         cmbavFildatemiass.Name = "vFILDATEMIASS";
         cmbavFildatemiass.WebTags = "";
         // Item values are the strings "1" and "2"; wb_table4_18_5N2 draws AV59FilDatEmiAss as a
         // one-digit string to select among them.
         cmbavFildatemiass.addItem("1", "Emisión", 0);
         cmbavFildatemiass.addItem("2", "Firma", 0);
         radavFilemporruc.Name = "vFILEMPORRUC";
         radavFilemporruc.WebTags = "";
         // The radio's items are also "1" and "2"; the check box gets only a name and no items.
         radavFilemporruc.addItem("1", "Sí", 0);
         radavFilemporruc.addItem("2", "No", 0);
         chkavIsfiltroavancado.Name = "vISFILTROAVANCADO";
         chkavIsfiltroavancado.WebTags = "";
      }

      public override void initialize( )
      {
         // Dates start as DateTime.MinValue; wb_table4_18_5N2 formats whatever they hold with the
         // 99/99/9999 mask.
         Gx_date = DateTime.MinValue;
         AV5DataInicial = DateTime.MinValue;
         AV6DataFinal = DateTime.MinValue;
         // Form and both grid containers are created here, before INITWEB writes Form's properties
         // and before RF5N2 fills the containers.
         Form = new GXWebForm();
         GrddisponivelContainer = new GXWebGrid( context);
         GrdexportadoContainer = new GXWebGrid( context);
         GrddisponivelRow = new GXWebRow();
         GrdexportadoRow = new GXWebRow();
         GrddisponivelColumn = new GXWebColumn();
         GrdexportadoColumn = new GXWebColumn();
         forbiddenHiddens = new GXProperties();
         // The export object starts empty; E405N2 turns each item of its Camposdisponiveis list
         // into a row of grid 281.
         AV34SDTCamposExportar = new SdtSDTCamposExportar(context);
         AV18VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV9SDTBRead = new SdtSDTBread(context);
         // The web session comes from the context, so it is the current request's session.
         AV10WebSession = context.GetSession();
         AV37SDTCampoCollection = new GXBaseCollection<SdtSDTCampo>( context, "SDTCampo", "");
         GXt_objcol_SdtSDTCampo2 = new GXBaseCollection<SdtSDTCampo>( context, "SDTCampo", "");
         AV39SDTCampo = new SdtSDTCampo(context);
         AV52SDTCampoExp = new SdtSDTCampo(context);
         // BackMsgLst and LclMsgLst let getresponse swap the context's message list and restore it
         // afterwards.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Called again here so the control names are set even for code that runs before
         // initialize_properties.
         init_default_properties( ) ;
      }

      void Label( string name , string caption , string jsonclick )
      {
         // Every label is a TextBlock with the same fixed options and help page; only its name,
         // caption and click script vary.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_RENVIVEL026.htm");
      }

      void Edit( string name , string value , string formatted , int length , string align , string jsonclick )
      {
         // A text edit of type chr whose length goes into both size arguments, e.g. 10 for the
         // dates so "99/99/9999" fits, 20 for the receiver document and 40 for its name; align is
         // "end" for dates and "start" for text.
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", length, "chr", 1, "row", length, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", align, true, "", "HLP_RENVIVEL026.htm");
      }

      void Check( string name , bool value , string caption )
      {
         // A check box whose checked value is "true": BoolToStr turns the variable into that form,
         // the caption is preceded by a space, and the click handler toggles between 'true' and
         // 'false' in the browser.
         GxWebStd.gx_checkbox_ctrl( context, name, StringUtil.BoolToStr( value), "", "", 1, 1, "true", " "+caption, "", "Attribute", "", "", " onclick=\"gx.fn.checkboxClick(0, this, 'true', 'false','');\"");
      }

      /// <summary>
      /// The page's drawing: the first time the table chain up to the available fields' grid; then each call
      /// walks the chain without writing, so the grids' ends (wbEnd 281, 286) are drawn as their rows are sent.
      /// </summary>
      protected void WB5N0( )
      {
         // Ajax requests disable output first, so the walk below writes nothing into the response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // START5N2 clears wbLoad, which makes the first WB5N0 after each start the one that
         // writes.
         if ( ! wbLoad )
         {
            wbLoad = true;
            // Headers and the form opening are written here only in wrapped mode, which
            // getresponse sets; the non-wrapped path leaves them to RenderHtmlOpenForm's other
            // callers.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // The message list is drawn before the tables, in the context's display mode.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_5N2( true) ;
         }
         else
         {
            wb_table1_2_5N2( false) ;
         }
      }

      /// <summary>After the container table: the labels that Start clears and the export links' captions.</summary>
      protected void wb_table1_2_5N2e( bool wbgen )
      {
         if ( wbgen )
         {
            Label( lblTxtexportartodos_Internalname, lblTxtexportartodos_Caption, lblTxtexportartodos_Jsonclick);
            Label( lblTxtexcluirtodos_Internalname, lblTxtexcluirtodos_Caption, lblTxtexcluirtodos_Jsonclick);
            Label( lblTxthtml_Internalname, lblTxthtml_Caption, lblTxthtml_Jsonclick);
         }
      }

      /// <summary>The first filters, above the tabs: the date kind and range, the receiver's document and name.</summary>
      protected void wb_table4_18_5N2( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // AV59FilDatEmiAss is written as a one-digit string, e.g. 1 gives "1", the same form
            // as the item values added by init_web_controls.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFildatemiass, cmbavFildatemiass_Internalname, StringUtil.Str( (decimal)(AV59FilDatEmiAss), 1, 0), 1, cmbavFildatemiass_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_RENVIVEL026.htm");
            // CurrentValue is set after drawing to the same string, so the combo's current value
            // follows the variable.
            cmbavFildatemiass.CurrentValue = StringUtil.Str( (decimal)(AV59FilDatEmiAss), 1, 0);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock3_Internalname, "Data Inicial", lblTextblock3_Jsonclick);
            // Both date edits show the value in the 99/99/9999 mask, as value and formatted value
            // alike, in ten characters.
            Edit( edtavDatainicial_Internalname, context.localUtil.Format(AV5DataInicial, "99/99/9999"), context.localUtil.Format(AV5DataInicial, "99/99/9999"), 10, "end", edtavDatainicial_Jsonclick);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock4_Internalname, "Data Final", lblTextblock4_Jsonclick);
            Edit( edtavDatafinal_Internalname, context.localUtil.Format(AV6DataFinal, "99/99/9999"), context.localUtil.Format(AV6DataFinal, "99/99/9999"), 10, "end", edtavDatafinal_Jsonclick);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock1_Internalname, "Número del Documento del Receptor", lblTextblock1_Jsonclick);
            // Receiver filters are plain text of widths 20 and 40; the name cell spans two columns
            // to fill the row under the two dates.
            Edit( edtavFiltro_cfercpnrodocumento_Internalname, AV167filtro_CFERcpNroDocumento, AV167filtro_CFERcpNroDocumento, 20, "start", edtavFiltro_cfercpnrodocumento_Jsonclick);
            context.WriteHtmlText( "</td><td colspan=\"2\">") ;
            Label( lblTextblock2_Internalname, "Razón Social del Receptor", lblTextblock2_Jsonclick);
            Edit( edtavFiltro_cfercprazsocial_Internalname, AV168filtro_CFERcpRazSocial, AV168filtro_CFERcpRazSocial, 40, "start", edtavFiltro_cfercprazsocial_Jsonclick);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The closing wb_table4_18_5N2e call gets the same flag, so the chain keeps walking
            // even when nothing is written.
            wb_table4_18_5N2e( true) ;
         }
         else
         {
            wb_table4_18_5N2e( false) ;
         }
      }

      /// <summary>The basic filter: the receipts' kinds and modes.</summary>
      protected void wb_table5_58_5N2( bool wbgen )
      {
         if ( wbgen )
         {
            // One cell holds all seventeen kind and mode check boxes, each bound to its TELA
            // variable and captioned with the upper-case kind name.
            GxWebStd.gx_table_start( context, tblTabelatipo_Internalname, tblTabelatipo_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Check( chkavFiltro_tpcomprovante_eticket_tela_Internalname, AV85FILTRO_TPCOMPROVANTE_ETICKET_TELA, "ETICKET");
            Check( chkavFiltro_tpcomprovante_efactura_tela_Internalname, AV91FILTRO_TPCOMPROVANTE_EFACTURA_TELA, "EFACTURA");
            Check( chkavFiltro_tpcomprovante_eremito_tela_Internalname, AV83FILTRO_TPCOMPROVANTE_EREMITO_TELA, "EREMITO");
            Check( chkavFiltro_tpcomprovante_eresguardo_tela_Internalname, AV84FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA, "ERESGUARDO");
            Check( chkavFiltro_tpcomprovante_eboleta_tela_Internalname, AV82FILTRO_TPCOMPROVANTE_EBOLETA_TELA, "EBOLETA");
            Check( chkavFiltro_tpcomprovante_normal_tela_Internalname, AV87FILTRO_TPCOMPROVANTE_NORMAL_TELA, "NORMAL");
            Check( chkavFiltro_tpcomprovante_contingencia_tela_Internalname, AV80FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA, "CONTINGENCIA");
            Check( chkavFiltro_tpcomprovante_exportacion_tela_Internalname, AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA, "EXPORTACION");
            Check( chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname, AV81FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA, "CUENTAAJENA");
            // The _NC and _ND boxes follow the plain ones, each group in the same NORMAL,
            // CONTINGENCIA, EXPORTACION, CUENTAAJENA order.
            Check( chkavFiltro_tpcomprovante_normal_nc_tela_Internalname, AV98FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA, "NORMAL_NC");
            Check( chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname, AV92FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA, "CONTINGENCIA_NC");
            Check( chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname, AV96FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA, "EXPORTACION_NC");
            Check( chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname, AV94FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA, "CUENTAAJENA_NC");
            Check( chkavFiltro_tpcomprovante_normal_nd_tela_Internalname, AV99FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA, "NORMAL_ND");
            Check( chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname, AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA, "CONTINGENCIA_ND");
            Check( chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname, AV97FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA, "EXPORTACION_ND");
            Check( chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname, AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA, "CUENTAAJENA_ND");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table5_58_5N2e( true) ;
         }
         else
         {
            wb_table5_58_5N2e( false) ;
         }
      }

      /// <summary>The advanced filter: a check box per receipt type (the vCFE_ fields that S182 copies).</summary>
      protected void wb_table6_119_5N2( bool wbgen )
      {
         if ( wbgen )
         {
            // All forty-two receipt type check boxes sit in one cell in ascending code order, each
            // captioned with its variable's own name, e.g. "cfe_101".
            GxWebStd.gx_table_start( context, tblTblfilavancado_Internalname, tblTblfilavancado_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Check( chkavCfe_101_Internalname, AV106cfe_101, "cfe_101");
            Check( chkavCfe_102_Internalname, AV107cfe_102, "cfe_102");
            Check( chkavCfe_103_Internalname, AV108cfe_103, "cfe_103");
            Check( chkavCfe_111_Internalname, AV109cfe_111, "cfe_111");
            Check( chkavCfe_112_Internalname, AV110cfe_112, "cfe_112");
            Check( chkavCfe_113_Internalname, AV111cfe_113, "cfe_113");
            Check( chkavCfe_121_Internalname, AV112cfe_121, "cfe_121");
            Check( chkavCfe_122_Internalname, AV113cfe_122, "cfe_122");
            Check( chkavCfe_123_Internalname, AV114cfe_123, "cfe_123");
            Check( chkavCfe_124_Internalname, AV115cfe_124, "cfe_124");
            Check( chkavCfe_131_Internalname, AV116cfe_131, "cfe_131");
            Check( chkavCfe_132_Internalname, AV117cfe_132, "cfe_132");
            Check( chkavCfe_133_Internalname, AV118cfe_133, "cfe_133");
            Check( chkavCfe_141_Internalname, AV119cfe_141, "cfe_141");
            Check( chkavCfe_142_Internalname, AV120cfe_142, "cfe_142");
            Check( chkavCfe_143_Internalname, AV121cfe_143, "cfe_143");
            Check( chkavCfe_151_Internalname, AV122cfe_151, "cfe_151");
            Check( chkavCfe_152_Internalname, AV123cfe_152, "cfe_152");
            Check( chkavCfe_153_Internalname, AV124cfe_153, "cfe_153");
            Check( chkavCfe_181_Internalname, AV125cfe_181, "cfe_181");
            Check( chkavCfe_182_Internalname, AV126cfe_182, "cfe_182");
            Check( chkavCfe_201_Internalname, AV127cfe_201, "cfe_201");
            Check( chkavCfe_202_Internalname, AV128cfe_202, "cfe_202");
            Check( chkavCfe_203_Internalname, AV129cfe_203, "cfe_203");
            Check( chkavCfe_211_Internalname, AV130cfe_211, "cfe_211");
            Check( chkavCfe_212_Internalname, AV131cfe_212, "cfe_212");
            Check( chkavCfe_213_Internalname, AV132cfe_213, "cfe_213");
            Check( chkavCfe_221_Internalname, AV133cfe_221, "cfe_221");
            Check( chkavCfe_222_Internalname, AV134cfe_222, "cfe_222");
            Check( chkavCfe_223_Internalname, AV135cfe_223, "cfe_223");
            Check( chkavCfe_224_Internalname, AV136cfe_224, "cfe_224");
            Check( chkavCfe_231_Internalname, AV137cfe_231, "cfe_231");
            Check( chkavCfe_232_Internalname, AV138cfe_232, "cfe_232");
            Check( chkavCfe_233_Internalname, AV139cfe_233, "cfe_233");
            Check( chkavCfe_241_Internalname, AV140cfe_241, "cfe_241");
            Check( chkavCfe_242_Internalname, AV141cfe_242, "cfe_242");
            Check( chkavCfe_243_Internalname, AV142cfe_243, "cfe_243");
            Check( chkavCfe_251_Internalname, AV143cfe_251, "cfe_251");
            Check( chkavCfe_252_Internalname, AV144cfe_252, "cfe_252");
            Check( chkavCfe_253_Internalname, AV145cfe_253, "cfe_253");
            Check( chkavCfe_281_Internalname, AV146cfe_281, "cfe_281");
            Check( chkavCfe_282_Internalname, AV147cfe_282, "cfe_282");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table6_119_5N2e( true) ;
         }
         else
         {
            wb_table6_119_5N2e( false) ;
         }
      }

      protected void StartGridControl281( )
      {
         // Wrapped mode writes the grid's table and header row straight into the page; the second
         // header is hidden, matching the hidden name column.
         if ( GrddisponivelContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\"GrddisponivelContainerDivS\" data-gxgridid=\"281\">") ;
            GxWebStd.gx_table_start( context, subGrddisponivel_Internalname, subGrddisponivel_Internalname, "", "a tab_master", 0, "", "", 0, 0, " width: 100%;", "", "", 0);
            // Header order is description, hidden name, then button, and the button column is
            // headed by the export-all label's caption.
            context.WriteHtmlText( "<tr><th>") ;
            context.SendWebValue( "Campos Disponibles") ;
            context.WriteHtmlText( "</th><th style=\"display:none;\">") ;
            context.SendWebValue( "CampoDisponivelNome") ;
            context.WriteHtmlText( "</th><th>") ;
            context.SendWebValue( lblTxtexportartodos_Caption) ;
            context.WriteHtmlTextNl( "</th></tr>") ;
            GrddisponivelContainer.AddObjectProperty("GridName", "Grddisponivel");
         }
         else
         {
            // Unwrapped mode describes the grid as object properties instead: name, class and
            // context, then one column per field in the same order, each with the variable's
            // current value and its Enabled flag as up to five digits, e.g. 1 gives "1".
            GrddisponivelContainer.AddObjectProperty("GridName", "Grddisponivel");
            GrddisponivelContainer.AddObjectProperty("Class", "a tab_master");
            GrddisponivelContainer.AddObjectProperty("CmpContext", "");
            GrddisponivelContainer.AddObjectProperty("InMasterPage", "false");
            GrddisponivelColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddisponivelColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV28CampoDisponivel));
            GrddisponivelColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCampodisponivel_Enabled), 5, 0, ".", "")));
            GrddisponivelContainer.AddColumnProperties(GrddisponivelColumn);
            GrddisponivelColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddisponivelColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV33CampoDisponivelNome));
            GrddisponivelColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCampodisponivelnome_Enabled), 5, 0, ".", "")));
            GrddisponivelContainer.AddColumnProperties(GrddisponivelColumn);
            GrddisponivelColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddisponivelColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV29BtnDisponivelHTML));
            GrddisponivelColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtndisponivelhtml_Enabled), 5, 0, ".", "")));
            GrddisponivelContainer.AddColumnProperties(GrddisponivelColumn);
         }
      }

      protected void StartGridControl286( )
      {
         // Grid 286 mirrors grid 281 with the columns reversed around the hidden name: the button
         // first, headed by the exclude-all label's caption, then the hidden name, then the chosen
         // field.
         if ( GrdexportadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\"GrdexportadoContainerDivS\" data-gxgridid=\"286\">") ;
            GxWebStd.gx_table_start( context, subGrdexportado_Internalname, subGrdexportado_Internalname, "", "a tab_master", 0, "", "", 0, 0, " width: 100%;", "", "", 0);
            context.WriteHtmlText( "<tr><th>") ;
            context.SendWebValue( lblTxtexcluirtodos_Caption) ;
            context.WriteHtmlText( "</th><th style=\"display:none;\">") ;
            context.SendWebValue( "CampoExportadoNome") ;
            context.WriteHtmlText( "</th><th>") ;
            context.SendWebValue( "Campos a Exportar") ;
            context.WriteHtmlTextNl( "</th></tr>") ;
            GrdexportadoContainer.AddObjectProperty("GridName", "Grdexportado");
         }
         else
         {
            // The unwrapped description lists the columns in the same order as the wrapped header:
            // button html, name, field.
            GrdexportadoContainer.AddObjectProperty("GridName", "Grdexportado");
            GrdexportadoContainer.AddObjectProperty("Class", "a tab_master");
            GrdexportadoContainer.AddObjectProperty("CmpContext", "");
            GrdexportadoContainer.AddObjectProperty("InMasterPage", "false");
            GrdexportadoColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdexportadoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV30BtnExportadoHTML));
            GrdexportadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnexportadohtml_Enabled), 5, 0, ".", "")));
            GrdexportadoContainer.AddColumnProperties(GrdexportadoColumn);
            GrdexportadoColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdexportadoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV32CampoExportadoNome));
            GrdexportadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCampoexportadonome_Enabled), 5, 0, ".", "")));
            GrdexportadoContainer.AddColumnProperties(GrdexportadoColumn);
            GrdexportadoColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdexportadoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV31CampoExportado));
            GrdexportadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCampoexportado_Enabled), 5, 0, ".", "")));
            GrdexportadoContainer.AddColumnProperties(GrdexportadoColumn);
         }
      }

      protected void START5N2( )
      {
         // Clearing wbLoad makes the next WB5N0 write the page again; wbStart and wbEnd stay zero
         // until a grid load sets them to its grid number.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Informe de Comprobantes Emitidos", 0) ;
         // Redirect target, user return and handled flags are reset here because EVT5N2 and WE5N2
         // test them; wbErr must be false for EVT5N2 to look at the posted event at all.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP5N0( ) ;
      }

      protected void WS5N2( )
      {
         // Start must precede the events so EVT5N2 sees freshly reset redirect, return and error
         // flags; getresponse runs this pair between PA5N2 and WE5N2.
         START5N2( ) ;
         EVT5N2( ) ;
      }

      /// <summary>
      /// Runs the posted event: 'GENERAR INFORME' (both buttons), or a row's 'EXPORTARCAMPO' (grid 281) or
      /// 'EXCLUIRCAMPO' (grid 286), whose row is read back and checked against its hash first.
      /// </summary>
      protected void EVT5N2( )
      {
         // Only POST requests carry events; on any other method this does nothing.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // A pending redirect, a user return of 1 or a start error skips event handling
            // entirely.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind and is cut off; only kind "E" is
                  // examined further, any other kind just gets marked handled at the end.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // A trailing dot marks a page event: "E'GENERAR INFORME'." gives kind "E",
                     // then "'GENERAR INFORME'." and, once the dot is removed, "'GENERAR
                     // INFORME'".
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // Only this name is matched among page events; any other dotted name falls
                        // through to the handled mark with no action.
                        if ( StringUtil.StrCmp(sEvt, "'GENERAR INFORME'") == 0 )
                        {
                           Missing( "the event 'GENERAR INFORME' (the report rnuc003 was not written)");
                        }
                     }
                     else
                     {
                        // Otherwise the last four characters are the grid row:
                        // "'EXPORTARCAMPO'.0003" splits into row "0003" and name
                        // "'EXPORTARCAMPO'.", which is compared with its dot still on.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "'EXPORTARCAMPO'.") == 0 )
                        {
                           // The row text is parsed and padded back to four digits, "0003" to 3 to
                           // "0003", so the row's control names can be rebuilt.
                           nGXsfl_281_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_281_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_281_idx), 4, 0), 4, "0");
                           // The row suffix must be set before cgiGet, so the three reads take
                           // that row's posted values, e.g. vCAMPODISPONIVELNOME_0003.
                           SubsflControlProps_2812( ) ;
                           AV28CampoDisponivel = cgiGet( edtavCampodisponivel_Internalname);
                           AV33CampoDisponivelNome = cgiGet( edtavCampodisponivelnome_Internalname);
                           AV29BtnDisponivelHTML = cgiGet( edtavBtndisponivelhtml_Internalname);
                           // The posted name is checked against the row hash before anything runs;
                           // on failure the method returns before marking the event handled.
                           CheckSecurityRow5N281( sGXsfl_281_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // The message names the row's field, so clicks on different fields each
                           // add their own message.
                           Missing( "the event 'EXPORTARCAMPO' (of the field "+StringUtil.RTrim( AV33CampoDisponivelNome)+")");
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRCAMPO'.") == 0 )
                        {
                           // Grid 286 rows are read the same way, with that grid's own suffix
                           // setup, its three columns and its own row check.
                           nGXsfl_286_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_286_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_286_idx), 4, 0), 4, "0");
                           SubsflControlProps_2863( ) ;
                           AV30BtnExportadoHTML = cgiGet( edtavBtnexportadohtml_Internalname);
                           AV32CampoExportadoNome = cgiGet( edtavCampoexportadonome_Internalname);
                           AV31CampoExportado = cgiGet( edtavCampoexportado_Internalname);
                           CheckSecurityRow5N286( sGXsfl_286_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           Missing( "the event 'EXCLUIRCAMPO' (of the field "+StringUtil.RTrim( AV32CampoExportadoNome)+")");
                        }
                     }
                  }
                  // Every non-empty event name is marked handled here, whether or not a branch
                  // matched it.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>An event of the page that stands in no version: the page says so, once, and does nothing else.</summary>
      void Missing( string what )
      {
         // The full text, field name included, is the key for the once-only rule, and saidMissing
         // belongs to this object, so the rule holds per page object: two clicks on the same field
         // give one message, clicks on two fields give two.
         string message = "renvivel026: "+what+" stands in no version of the page; nothing was done";
         if ( ! saidMissing.Contains( message) )
         {
            saidMissing.Add( message) ;
            GX_msglist.addItem(message);
         }
      }

      /// <summary>Refresh, which both grids' refreshes run; it stands in no version.</summary>
      protected void E395N2( )
      {
         // RF5N2 runs this before every load of grid 281, but the once-only rule in Missing means
         // only the first refresh on an object adds its message.
         Missing( "the Refresh event (E395N2)");
      }

      /// <summary>The available fields' grid load, which stands in no version: the fields of the export's available list as rows, after the chosen fields' E425N3.</summary>
      protected void E405N2( )
      {
         returnInSub = false;
         // The same button html, an arrow icon with the word Exportar, goes into every row, so it
         // is set once before the loop.
         AV29BtnDisponivelHTML = "<i class=\"ico ico-arrow-right-circle icon-link-sm bcontexto\"><span>Exportar</span></i>";
         // The collection is walked 1-based up to its Count; an empty list sends no rows.
         AV177GXV5 = 1;
         while ( AV177GXV5 <= AV34SDTCamposExportar.gxTpr_Camposdisponiveis.Count )
         {
            // Each item's Nome fills the hidden name column, the value CheckSecurityRow5N281 later
            // hashes, and its Descricao the visible field column.
            AV39SDTCampo = ((SdtSDTCampo)AV34SDTCamposExportar.gxTpr_Camposdisponiveis.Item(AV177GXV5));
            AV33CampoDisponivelNome = AV39SDTCampo.gxTpr_Nome;
            AV28CampoDisponivel = AV39SDTCampo.gxTpr_Descricao;
            // wbStart keeps -1 if it already holds it, else it is set to 281 before each row.
            if ( ! ( ( wbStart == -1 ) ) )
            {
               wbStart = 281;
            }
            // sendrow_2812 is called once per item, after the row's three variables are set.
            sendrow_2812( ) ;
            AV177GXV5 = (int)(AV177GXV5+1);
         }
      }

      protected void CheckSecurityRow5N281( string sGXChecksfl_idx )
      {
         // The site key is reloaded into GXKey for the comparison below.
         GXKey = Crypto.GetSiteKey( );
         // A fresh property set per check keeps values of an earlier row out of this one.
         forbiddenHiddens = new GXProperties() ;
         // The salt ties the hash to grid, row and page: row 0003 gives "hsh_281_0003RENVIVEL026";
         // only the right-trimmed field name is covered, not the description or the button html.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_281_"+sGXChecksfl_idx+"RENVIVEL026");
         forbiddenHiddens.Add("CampoDisponivelNome", StringUtil.RTrim( context.localUtil.Format( AV33CampoDisponivelNome, "")));
         // The expected hash is read from the same row's posted hidden field, e.g. hsh_281_0003.
         hsh = cgiGet( "hsh_281_"+sGXChecksfl_idx);
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            // On mismatch the checked values are logged, GxWebError is set so the caller returns,
            // and a 403 status with a short html body is written.
            GXUtil.WriteLogError("renvivel026:[ SecurityCheckFailed (403 Forbidden) value for]" + forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString( ) ;
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString() );
         }
      }

      protected void WE5N2( )
      {
         // A pending redirect skips the grids and the closing form.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            // Refresh fills grid 281 and then grid 286, and the page chain is drawn during grid
            // 281's load.
            Refresh( ) ;
            // A redirect raised during Refresh still suppresses the closing form, which is written
            // here only in wrapped mode.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void PA5N2( )
      {
         // nDonePA makes the body run once per object, so init_web_controls adds its items once
         // even though both getresponse and ExecuteStartEvent call PA5N2.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Called before each event's action; it does nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void send_integrity_lvl_hashes5N2( )
      {
      }

      protected void fix_multi_value_controls( )
      {
         // The combo is normalised only once it has items, that is after init_web_controls; the
         // value goes out as a one-digit string, e.g. 2 as "2", through getValidValue and is
         // parsed back into a short.
         if ( cmbavFildatemiass.ItemCount > 0 )
         {
            AV59FilDatEmiAss = (short)(NumberUtil.Val( cmbavFildatemiass.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV59FilDatEmiAss), 1, 0))), "."));
         }
      }

      /// <summary>Both grids, the available fields first, then the chosen ones (RF5N3).</summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF5N2( ) ;
         RF5N3( ) ;
      }

      protected void RF5N2( )
      {
         // In Ajax call mode the old rows are cleared first, so the refresh replaces them rather
         // than adding to them.
         if ( isAjaxCallMode( ) )
         {
            GrddisponivelContainer.ClearRows();
         }
         // wbStart marks grid 281 before the Refresh event and the row load run.
         wbStart = 281;
         // E395N2 runs ahead of every load, before the row index is reset.
         E395N2 ();
         // Rows count from 1, padded to "0001", and the row control names are rebuilt before any
         // row is sent.
         nGXsfl_281_idx = 1;
         sGXsfl_281_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_281_idx), 4, 0), 4, "0");
         SubsflControlProps_2812( ) ;
         bGXsfl_281_Refreshing = true;
         GrddisponivelContainer.AddObjectProperty("GridName", "Grddisponivel");
         GrddisponivelContainer.AddObjectProperty("CmpContext", "");
         GrddisponivelContainer.AddObjectProperty("InMasterPage", "false");
         GrddisponivelContainer.AddObjectProperty("Class", "a tab_master");
         // Page size is taken from subGrddisponivel_fnc_Recordsperpage on each refresh.
         GrddisponivelContainer.PageSize = subGrddisponivel_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls normalises the
         // combo.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are loaded and the chain drawn only when no redirect is pending and no user return
         // happened; wbEnd is set to 281 after the load and before WB5N0 draws.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_2812( ) ;
            E405N2 ();
            wbEnd = 281;
            WB5N0( ) ;
         }
         bGXsfl_281_Refreshing = true;
      }

      /// <summary>An available field's row controls are named with the row's four-digit index, e.g. "vCAMPODISPONIVEL_0003".</summary>
      protected void SubsflControlProps_2812( )
      {
         edtavCampodisponivel_Internalname = "vCAMPODISPONIVEL_"+sGXsfl_281_idx;
         edtavCampodisponivelnome_Internalname = "vCAMPODISPONIVELNOME_"+sGXsfl_281_idx;
         edtavBtndisponivelhtml_Internalname = "vBTNDISPONIVELHTML_"+sGXsfl_281_idx;
      }

      public override void setparameters( Object[] obj )
      {
         // The passed parameters are not read; only the controls and defaults are built.
         createObjects();
         initialize();
      }

      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The context's message list is swapped for LclMsgLst during the wrapped run and the
         // caller's list is put back at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars 1 and nGXWrapped 1 select the wrapped path: no parameter parsing, the header
         // and form opening written by WB5N0, and the form closed by WE5N2.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         // PA, then start and events, then drawing and closing, then cleanup; the page's html goes
         // into the context, and the returned string is always empty.
         PA5N2( ) ;
         WS5N2( ) ;
         WE5N2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Messages already added by Missing; the list starts empty with each page object.
      /// </summary>
      private System.Collections.Generic.List<string> saidMissing = new System.Collections.Generic.List<string>() ;
      /// <summary>
      /// Kind and mode filter values drawn by wb_table5_58_5N2; as bool fields they start false, so
      /// the boxes start unchecked.
      /// </summary>
      private bool AV85FILTRO_TPCOMPROVANTE_ETICKET_TELA ;
      private bool AV91FILTRO_TPCOMPROVANTE_EFACTURA_TELA ;
      private bool AV83FILTRO_TPCOMPROVANTE_EREMITO_TELA ;
      private bool AV84FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA ;
      private bool AV82FILTRO_TPCOMPROVANTE_EBOLETA_TELA ;
      private bool AV87FILTRO_TPCOMPROVANTE_NORMAL_TELA ;
      private bool AV80FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA ;
      private bool AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA ;
      private bool AV81FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA ;
      private bool AV98FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA ;
      private bool AV92FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA ;
      private bool AV96FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA ;
      private bool AV94FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA ;
      private bool AV99FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA ;
      private bool AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA ;
      private bool AV97FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA ;
      private bool AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA ;
      /// <summary>
      /// Receipt type filter values drawn by wb_table6_119_5N2 in this order; they also start
      /// false.
      /// </summary>
      private bool AV106cfe_101 ;
      private bool AV107cfe_102 ;
      private bool AV108cfe_103 ;
      private bool AV109cfe_111 ;
      private bool AV110cfe_112 ;
      private bool AV111cfe_113 ;
      private bool AV112cfe_121 ;
      private bool AV113cfe_122 ;
      private bool AV114cfe_123 ;
      private bool AV115cfe_124 ;
      private bool AV116cfe_131 ;
      private bool AV117cfe_132 ;
      private bool AV118cfe_133 ;
      private bool AV119cfe_141 ;
      private bool AV120cfe_142 ;
      private bool AV121cfe_143 ;
      private bool AV122cfe_151 ;
      private bool AV123cfe_152 ;
      private bool AV124cfe_153 ;
      private bool AV125cfe_181 ;
      private bool AV126cfe_182 ;
      private bool AV127cfe_201 ;
      private bool AV128cfe_202 ;
      private bool AV129cfe_203 ;
      private bool AV130cfe_211 ;
      private bool AV131cfe_212 ;
      private bool AV132cfe_213 ;
      private bool AV133cfe_221 ;
      private bool AV134cfe_222 ;
      private bool AV135cfe_223 ;
      private bool AV136cfe_224 ;
      private bool AV137cfe_231 ;
      private bool AV138cfe_232 ;
      private bool AV139cfe_233 ;
      private bool AV140cfe_241 ;
      private bool AV141cfe_242 ;
      private bool AV142cfe_243 ;
      private bool AV143cfe_251 ;
      private bool AV144cfe_252 ;
      private bool AV145cfe_253 ;
      private bool AV146cfe_281 ;
      private bool AV147cfe_282 ;
      /// <summary>
      /// Check box names, empty until init_default_properties sets them from initialize and
      /// initialize_properties.
      /// </summary>
      private string chkavFiltro_tpcomprovante_eticket_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_efactura_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_eremito_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_eresguardo_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_eboleta_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_normal_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_contingencia_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_exportacion_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_normal_nc_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_normal_nd_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname = "" ;
      private string chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname = "" ;
      private string chkavCfe_101_Internalname = "" ;
      private string chkavCfe_102_Internalname = "" ;
      private string chkavCfe_103_Internalname = "" ;
      private string chkavCfe_111_Internalname = "" ;
      private string chkavCfe_112_Internalname = "" ;
      private string chkavCfe_113_Internalname = "" ;
      private string chkavCfe_121_Internalname = "" ;
      private string chkavCfe_122_Internalname = "" ;
      private string chkavCfe_123_Internalname = "" ;
      private string chkavCfe_124_Internalname = "" ;
      private string chkavCfe_131_Internalname = "" ;
      private string chkavCfe_132_Internalname = "" ;
      private string chkavCfe_133_Internalname = "" ;
      private string chkavCfe_141_Internalname = "" ;
      private string chkavCfe_142_Internalname = "" ;
      private string chkavCfe_143_Internalname = "" ;
      private string chkavCfe_151_Internalname = "" ;
      private string chkavCfe_152_Internalname = "" ;
      private string chkavCfe_153_Internalname = "" ;
      private string chkavCfe_181_Internalname = "" ;
      private string chkavCfe_182_Internalname = "" ;
      private string chkavCfe_201_Internalname = "" ;
      private string chkavCfe_202_Internalname = "" ;
      private string chkavCfe_203_Internalname = "" ;
      private string chkavCfe_211_Internalname = "" ;
      private string chkavCfe_212_Internalname = "" ;
      private string chkavCfe_213_Internalname = "" ;
      private string chkavCfe_221_Internalname = "" ;
      private string chkavCfe_222_Internalname = "" ;
      private string chkavCfe_223_Internalname = "" ;
      private string chkavCfe_224_Internalname = "" ;
      private string chkavCfe_231_Internalname = "" ;
      private string chkavCfe_232_Internalname = "" ;
      private string chkavCfe_233_Internalname = "" ;
      private string chkavCfe_241_Internalname = "" ;
      private string chkavCfe_242_Internalname = "" ;
      private string chkavCfe_243_Internalname = "" ;
      private string chkavCfe_251_Internalname = "" ;
      private string chkavCfe_252_Internalname = "" ;
      private string chkavCfe_253_Internalname = "" ;
      private string chkavCfe_281_Internalname = "" ;
      private string chkavCfe_282_Internalname = "" ;
      private short AV13ObjUsrConsultar ;
      private short AV14ObjUsrIncluir ;
      private short AV15ObjUsrAlterar ;
      private short AV16ObjUsrExcluir ;
      private short AV20StatusCFE1 ;
      private short AV21StatusCFE2 ;
      private short AV22StatusCFE3 ;
      private short AV23StatusCFE4 ;
      private short AV24StatusCFE5 ;
      private short AV25StatusCFE6 ;
      private short AV26StatusCFE9 ;
      private short AV43ErrorCode ;
      private short AV47Month ;
      private short AV48Year ;
      private short AV51EmpSucStatus ;
      /// <summary>
      /// The date kind combo's value, drawn and normalised as a one-digit string.
      /// </summary>
      private short AV59FilDatEmiAss ;
      private short AV70FilEmpOrRuc ;
      /// <summary>
      /// Set to 1 by a bad first parameter or a failed row hash; nonzero keeps START5N2 and the
      /// drawing from running.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGrddisponivel_Backcolorstyle ;
      private short subGrddisponivel_Backstyle ;
      private short subGrdexportado_Backcolorstyle ;
      private short subGrdexportado_Backstyle ;
      private short subGrdexportado_Sortable ;
      /// <summary>
      /// Set to a grid number, 281, while that grid is loaded and drawn; START5N2 zeroes both.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int AV172GXV1 ;
      private int AV173GXV2 ;
      private int AV174GXV3 ;
      private int AV175GXV4 ;
      private int AV177GXV5 ;
      private int AV178GXV6 ;
      private int bttBtnenter_Visible ;
      private int edtavBtndisponivelhtml_Enabled ;
      private int edtavBtnexportadohtml_Enabled ;
      private int edtavCampodisponivel_Enabled ;
      private int edtavCampodisponivelnome_Enabled ;
      private int edtavCampoexportado_Enabled ;
      private int edtavCampoexportadonome_Enabled ;
      private int edtavSfilavanzado_Visible ;
      private int idxLst ;
      private int lblTxtexcluirtodos_Visible ;
      private int lblTxtexportartodos_Visible ;
      private int lblTxtjs_Visible ;
      /// <summary>
      /// Current row of each grid; starting at 1 matches the "0001" suffixes below.
      /// </summary>
      private int nGXsfl_281_idx = 1 ;
      private int nGXsfl_286_idx = 1 ;
      /// <summary>
      /// Row counts that SendCloseFormHiddens returns with the form.
      /// </summary>
      private int nRC_GXsfl_281 ;
      private int nRC_GXsfl_286 ;
      private int subGrddisponivel_Allbackcolor ;
      private int subGrddisponivel_Backcolor ;
      private int subGrddisponivel_Islastpage ;
      private int subGrddisponivel_Recordcount ;
      private int subGrddisponivel_Width ;
      private int subGrdexportado_Allbackcolor ;
      private int subGrdexportado_Backcolor ;
      private int subGrdexportado_Islastpage ;
      private int subGrdexportado_Recordcount ;
      private int subGrdexportado_Width ;
      private long AV12EmpCodigo ;
      private long AV50UsrCodigo ;
      private long GRDDISPONIVEL_nFirstRecordOnPage ;
      private decimal AV40auxNumeric ;
      private DateTime AV5DataInicial ;
      private DateTime AV6DataFinal ;
      private DateTime Gx_date ;
      private bool AV148isFiltroAvancado ;
      private bool AV166isConverter ;
      private bool Rfr0gs ;
      private bool bGXsfl_281_Refreshing ;
      private bool bGXsfl_286_Refreshing ;
      private bool entryPointCalled ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// False after START5N2 until the first WB5N0 writes the page.
      /// </summary>
      private bool wbLoad ;
      private string AV149JSFiltros = "" ;
      private string AV151sFilAvanzado = "" ;
      private string AV167filtro_CFERcpNroDocumento = "" ;
      private string AV168filtro_CFERcpRazSocial = "" ;
      private string AV169Pgmname = "" ;
      private string AV170Pgmdesc = "" ;
      private string AV28CampoDisponivel = "" ;
      private string AV29BtnDisponivelHTML = "" ;
      private string AV30BtnExportadoHTML = "" ;
      private string AV31CampoExportado = "" ;
      private string AV32CampoExportadoNome = "" ;
      private string AV33CampoDisponivelNome = "" ;
      private string AV44ErrorDsc = "" ;
      private string AV49auxLongvarchar = "" ;
      private string ClassString = "" ;
      private string EvtGridId = "" ;
      private string EvtRowId = "" ;
      private string FormProcess = "" ;
      private string GXEncryptionTmp = "" ;
      private string GXKey = "" ;
      private string GX_FocusControl = "" ;
      private string GXt_char1 = "" ;
      private string ROClassString = "" ;
      private string StyleString = "" ;
      private string TempTags = "" ;
      private string bodyStyle = "" ;
      private string bttBtnenter2_Internalname = "" ;
      private string bttBtnenter2_Jsonclick = "" ;
      private string bttBtnenter_Internalname = "" ;
      private string bttBtnenter_Jsonclick = "" ;
      private string cellCellabas_Internalname = "" ;
      private string cellCelltipos_Internalname = "" ;
      private string cellTdinicio_Internalname = "" ;
      private string chkavIsconverter_Internalname = "" ;
      private string chkavIsfiltroavancado_Internalname = "" ;
      private string chkavStatuscfe1_Internalname = "" ;
      private string chkavStatuscfe2_Internalname = "" ;
      private string chkavStatuscfe3_Internalname = "" ;
      private string chkavStatuscfe4_Internalname = "" ;
      private string chkavStatuscfe5_Internalname = "" ;
      private string chkavStatuscfe6_Internalname = "" ;
      private string chkavStatuscfe9_Internalname = "" ;
      private string cmbavFildatemiass_Internalname = "" ;
      private string cmbavFildatemiass_Jsonclick = "" ;
      private string divDivaba1_Internalname = "" ;
      private string divDivaba2_Internalname = "" ;
      private string divDivchamadapag_Internalname = "" ;
      private string divDivconteudoboxmeio_Internalname = "" ;
      private string divDivtitcamposdisponiveis2_Internalname = "" ;
      private string divDivtitcamposexportar2_Internalname = "" ;
      private string divDivtitfiltros_Internalname = "" ;
      private string divFiltroavancado_Internalname = "" ;
      private string divFiltrobasico_Internalname = "" ;
      private string edtavBtndisponivelhtml_Internalname = "" ;
      private string edtavBtndisponivelhtml_Jsonclick = "" ;
      private string edtavBtnexportadohtml_Internalname = "" ;
      private string edtavBtnexportadohtml_Jsonclick = "" ;
      private string edtavCampodisponivel_Internalname = "" ;
      private string edtavCampodisponivel_Jsonclick = "" ;
      private string edtavCampodisponivelnome_Internalname = "" ;
      private string edtavCampodisponivelnome_Jsonclick = "" ;
      private string edtavCampoexportado_Internalname = "" ;
      private string edtavCampoexportado_Jsonclick = "" ;
      private string edtavCampoexportadonome_Internalname = "" ;
      private string edtavCampoexportadonome_Jsonclick = "" ;
      private string edtavDatafinal_Internalname = "" ;
      private string edtavDatafinal_Jsonclick = "" ;
      private string edtavDatainicial_Internalname = "" ;
      private string edtavDatainicial_Jsonclick = "" ;
      private string edtavFiltro_cfercpnrodocumento_Internalname = "" ;
      private string edtavFiltro_cfercpnrodocumento_Jsonclick = "" ;
      private string edtavFiltro_cfercprazsocial_Internalname = "" ;
      private string edtavFiltro_cfercprazsocial_Jsonclick = "" ;
      private string edtavSfilavanzado_Internalname = "" ;
      private string edtavSfilavanzado_Jsonclick = "" ;
      private string gxfirstwebparm = "" ;
      private string gxfirstwebparm_bkp = "" ;
      private string hsh = "" ;
      private string lblTextblock1_Internalname = "" ;
      private string lblTextblock1_Jsonclick = "" ;
      private string lblTextblock2_Internalname = "" ;
      private string lblTextblock2_Jsonclick = "" ;
      private string lblTextblock3_Internalname = "" ;
      private string lblTextblock3_Jsonclick = "" ;
      private string lblTextblock4_Internalname = "" ;
      private string lblTextblock4_Jsonclick = "" ;
      private string lblTextblock5_Internalname = "" ;
      private string lblTextblock5_Jsonclick = "" ;
      private string lblTextblock6_Internalname = "" ;
      private string lblTextblock6_Jsonclick = "" ;
      private string lblTxtbtn2_Caption = "" ;
      private string lblTxtbtn2_Internalname = "" ;
      private string lblTxtbtn2_Jsonclick = "" ;
      private string lblTxtbtn_Caption = "" ;
      private string lblTxtbtn_Internalname = "" ;
      private string lblTxtbtn_Jsonclick = "" ;
      private string lblTxtcamposdisponiveis_Internalname = "" ;
      private string lblTxtcamposdisponiveis_Jsonclick = "" ;
      private string lblTxtcamposexportar_Internalname = "" ;
      private string lblTxtcamposexportar_Jsonclick = "" ;
      private string lblTxtexcluirtodos_Caption = "" ;
      private string lblTxtexcluirtodos_Internalname = "" ;
      private string lblTxtexcluirtodos_Jsonclick = "" ;
      private string lblTxtexportartodos_Caption = "" ;
      private string lblTxtexportartodos_Internalname = "" ;
      private string lblTxtexportartodos_Jsonclick = "" ;
      private string lblTxtfiltros_Internalname = "" ;
      private string lblTxtfiltros_Jsonclick = "" ;
      private string lblTxthtml_Caption = "" ;
      private string lblTxthtml_Internalname = "" ;
      private string lblTxthtml_Jsonclick = "" ;
      private string lblTxtjs_Internalname = "" ;
      private string lblTxtmensagem_Caption = "" ;
      private string lblTxtmensagem_Internalname = "" ;
      private string lblTxtmensagem_Jsonclick = "" ;
      private string lblTxtstatus_Internalname = "" ;
      private string lblTxtstatus_Jsonclick = "" ;
      private string lblTxttitle_Caption = "" ;
      private string lblTxttitle_Internalname = "" ;
      private string lblTxttitle_Jsonclick = "" ;
      private string radavFilemporruc_Internalname = "" ;
      private string radavFilemporruc_Jsonclick = "" ;
      private string sDynURL = "" ;
      private string sEvt = "" ;
      private string sEvtType = "" ;
      /// <summary>
      /// Four-digit row suffixes, kept in step with the indices by the PadL calls.
      /// </summary>
      private string sGXsfl_281_idx = "0001" ;
      private string sGXsfl_286_fel_idx = "0001" ;
      private string sGXsfl_286_idx = "0001" ;
      private string sPrefix = "" ;
      private string sStyleString = "" ;
      private string subGrddisponivel_Class = "" ;
      private string subGrddisponivel_Internalname = "" ;
      private string subGrddisponivel_Linesclass = "" ;
      private string subGrdexportado_Class = "" ;
      private string subGrdexportado_Internalname = "" ;
      private string subGrdexportado_Linesclass = "" ;
      private string tblTabelatipo_Internalname = "" ;
      private string tblTable1_Internalname = "" ;
      private string tblTable4_Internalname = "" ;
      private string tblTblcampos_Internalname = "" ;
      private string tblTblcontainer_Internalname = "" ;
      private string tblTblcontrolessb_Internalname = "" ;
      private string tblTblfilavancado_Internalname = "" ;
      private GXBaseCollection<SdtSDTCampo> AV37SDTCampoCollection ;
      private GXBaseCollection<SdtSDTCampo> GXt_objcol_SdtSDTCampo2 ;
      private GXCheckbox chkavIsfiltroavancado ;
      private GXCombobox cmbavFildatemiass ;
      /// <summary>
      /// Rebuilt on each row check.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXRadio radavFilemporruc ;
      private GXWebColumn GrddisponivelColumn ;
      private GXWebColumn GrdexportadoColumn ;
      private GXWebForm Form ;
      private GXWebGrid GrddisponivelContainer ;
      private GXWebGrid GrdexportadoContainer ;
      private GXWebRow GrddisponivelRow ;
      private GXWebRow GrdexportadoRow ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IGxSession AV10WebSession ;
      private SdtSDTBread AV9SDTBRead ;
      private SdtSDTCampo AV39SDTCampo ;
      private SdtSDTCampo AV52SDTCampoExp ;
      /// <summary>
      /// The export's field lists; initialize creates it empty and E405N2 reads its
      /// Camposdisponiveis list.
      /// </summary>
      private SdtSDTCamposExportar AV34SDTCamposExportar ;
      private SdtVariaveisGlobais AV18VariaveisGlobais ;
      /// <summary>
      /// BackMsgLst holds the context's list while getresponse runs with LclMsgLst.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }
}
