/*
 * Drives the server side of a web grid page, whose program description is set to "CFE Recibidos".
 * PAES2 prepares the page once per request, and WEES2 then refreshes it unless a redirect is
 * pending. Refresh calls RFES2, which runs the Refresh user event, sets up the Grid1 container,
 * normalizes the combo-box variables and then runs E24ES2 and WBES0 unless a redirect or user
 * return intervenes. gxnrGrid1_newrow renders rows for ajax row requests, and
 * CheckSecurityRowES252 rejects a posted row whose hidden hash no longer matches its read-only
 * values. The two formula methods reset the same visibility and enabled flags.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Images;
using GeneXus.Msg;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.HttpHandlerFactory;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class norvato : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Finishes the request by refreshing and closing the form. The redirect check is repeated
      /// after Refresh because the events it runs may themselves ask for a redirect, and then
      /// nothing more should be rendered.
      /// </summary>
      protected void WEES2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The form is closed here only when the page is wrapped (nGXWrapped is 1).
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm();
               }
            }
         }
      }

      protected void PAES2( )
      {
         // nDonePA guards this block so the site key, JS output flag and control setup happen
         // once, even when several paths call PAES2.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            // Initial focus goes to the edtavEntrucemi control only on full page loads, so an ajax
            // postback doesn't move the user's cursor.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavEntrucemi_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers an ajax request for new grid rows by rendering and securing each row from the
      /// current index up to nRC_GXsfl_252, then writing the grid container as JSON into the
      /// response.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_2522( ) ;
         while ( nGXsfl_252_idx <= nRC_GXsfl_252 )
         {
            sendrow_2522( ) ;
            sendsecurityrow_2522( ) ;
            // Advances the row index. When the grid is on its last page and the next index would
            // pass the records-per-page count, the index wraps back to 1.
            nGXsfl_252_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_252_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_252_idx+1);
            // Keeps the string form of the row index as four zero-padded digits, for example 7
            // becomes "0007", and these digits are used in per-row control names.
            sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
            // Recomputed after each index change so the row control names match the new row.
            SubsflControlProps_2522( ) ;
         }
         context.GX_webresponse.AddString(context.httpAjaxContext.getJSONContainerResponse( Grid1Container));
         /* End function gxnrGrid1_newrow */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On ajax requests it reruns the dynamic load actions and formulas so combos and control
      /// flags are rebuilt before their values are used.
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
      /// Makes each combo-bound variable hold a value its combo accepts. A numeric value is
      /// formatted as text with its field width, passed through getValidValue, parsed back with "."
      /// as decimal separator, and echoed to the client. Combos with no items are skipped so an
      /// empty list leaves the variable unchanged.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavTipodtafiltro.ItemCount > 0 )
         {
            AV104TipoDtaFiltro = (short)(NumberUtil.Val( cmbavTipodtafiltro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV104TipoDtaFiltro), 4, 0))), "."));
            AssignAttri("", false, "AV104TipoDtaFiltro", StringUtil.LTrimStr( (decimal)(AV104TipoDtaFiltro), 4, 0));
         }
         if ( cmbavEntstatusacusedgi.ItemCount > 0 )
         {
            AV64ENTStatusAcuseDGI = cmbavEntstatusacusedgi.getValidValue(AV64ENTStatusAcuseDGI);
            AssignAttri("", false, "AV64ENTStatusAcuseDGI", AV64ENTStatusAcuseDGI);
         }
         if ( cmbavEntestado.ItemCount > 0 )
         {
            AV51EntEstado = (short)(NumberUtil.Val( cmbavEntestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV51EntEstado), 2, 0))), "."));
            AssignAttri("", false, "AV51EntEstado", StringUtil.LTrimStr( (decimal)(AV51EntEstado), 2, 0));
         }
         if ( cmbavEntstatusrespuesta.ItemCount > 0 )
         {
            AV66ENTStatusRespuesta = (short)(NumberUtil.Val( cmbavEntstatusrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV66ENTStatusRespuesta), 2, 0))), "."));
            AssignAttri("", false, "AV66ENTStatusRespuesta", StringUtil.LTrimStr( (decimal)(AV66ENTStatusRespuesta), 2, 0));
         }
         if ( cmbavAuxentpagocuentaterceros.ItemCount > 0 )
         {
            AV133AuxEntPagoCuentaTerceros = (short)(NumberUtil.Val( cmbavAuxentpagocuentaterceros.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV133AuxEntPagoCuentaTerceros), 4, 0))), "."));
            AssignAttri("", false, "AV133AuxEntPagoCuentaTerceros", StringUtil.LTrimStr( (decimal)(AV133AuxEntPagoCuentaTerceros), 4, 0));
         }
         if ( cmbavEnttipo.ItemCount > 0 )
         {
            AV68EntTipo = (short)(NumberUtil.Val( cmbavEnttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV68EntTipo), 3, 0))), "."));
            AssignAttri("", false, "AV68EntTipo", StringUtil.LTrimStr( (decimal)(AV68EntTipo), 3, 0));
         }
         if ( cmbavAuxentcobranzapropia.ItemCount > 0 )
         {
            AV132auxEntCobranzaPropia = (short)(NumberUtil.Val( cmbavAuxentcobranzapropia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV132auxEntCobranzaPropia), 4, 0))), "."));
            AssignAttri("", false, "AV132auxEntCobranzaPropia", StringUtil.LTrimStr( (decimal)(AV132auxEntCobranzaPropia), 4, 0));
         }
         if ( cmbavCferecebidoordenacao.ItemCount > 0 )
         {
            AV135CFERecebidoOrdenacao = (short)(NumberUtil.Val( cmbavCferecebidoordenacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 1, 0))), "."));
            // Unlike the others this one is sent with Str at width 1 instead of LTrimStr, matching
            // its one-digit field.
            AssignAttri("", false, "AV135CFERecebidoOrdenacao", StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 1, 0));
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV89Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV89Mostrando2), 4, 0))), "."));
            AssignAttri("", false, "AV89Mostrando2", StringUtil.LTrimStr( (decimal)(AV89Mostrando2), 4, 0));
         }
         // Round-trips the boolean through its string form so it is stored as a normalized
         // true/false before being sent to the client.
         AV128isVeioDaMesmaTela = StringUtil.StrToBool( StringUtil.BoolToStr( AV128isVeioDaMesmaTela));
         AssignAttri("", false, "AV128isVeioDaMesmaTela", AV128isVeioDaMesmaTela);
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // The page number uses width 18 and a long cast, so it is formatted and parsed with
            // the full width of its type.
            AV94PagAtual = (long)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0))), "."));
            AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
         }
      }

      /// <summary>
      /// Integrity hashes are sent before the grid is rebuilt; footer hashes are added only in full
      /// ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFES2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
         /* End function Refresh */
      }

      /// <summary>
      /// Resets the program name and description, clears the error code, hides the helper controls
      /// and disables read-only fields. Only some of these flags are sent to the client through
      /// AssignProp here; the grid column Enabled flags are just set in the fields.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV144Pgmdesc = "CFE Recibidos";
         AV143Pgmname = "NORVATO";
         context.Gx_err = 0;
         edtavStrsdtcamposmarcados_Visible = 0;
         AssignProp("", false, edtavStrsdtcamposmarcados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Visible), 5, 0), true);
         lblTxbrejeitartodos_Visible = 0;
         AssignProp("", false, lblTxbrejeitartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrejeitartodos_Visible), 5, 0), true);
         lblTxbconfirmartodos_Visible = 0;
         AssignProp("", false, lblTxbconfirmartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbconfirmartodos_Visible), 5, 0), true);
         chkavIsveiodamesmatela.Visible = 0;
         AssignProp("", false, chkavIsveiodamesmatela_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsveiodamesmatela.Visible), 5, 0), true);
         edtavAcoeshtml_Enabled = 0;
         edtavEntstatusacusedgigrid_Enabled = 0;
         edtavEntstatusrespuestagrid_Enabled = 0;
         edtavEnttipogrid_Enabled = 0;
         edtavEntseriegrid_Enabled = 0;
         edtavEntnumerogrid_Enabled = 0;
         edtavEntfchemisgrid_Enabled = 0;
         edtavEntrutemigrid_Enabled = 0;
         edtavEntemirazsocialgrid_Enabled = 0;
         edtavTotmntpagar_Enabled = 0;
         edtavEntnsugrid_Enabled = 0;
         edtavAcoes_Enabled = 0;
         edtavEntestadogrid_Enabled = 0;
         cmbavAuxenttipo.Enabled = 0;
         cmbavEntfrmvalidagrid.Enabled = 0;
         edtavEntidemisor_Enabled = 0;
         edtavEntidrespuesta_Enabled = 0;
         edtavEntemicorreo_Enabled = 0;
         edtavEntcoddgisucursal_Enabled = 0;
         edtavEmpruc_Enabled = 0;
         cmbavAuxentstatusacusedgi.Enabled = 0;
         cmbavAuxentestsobre.Enabled = 0;
         cmbavAuxentestrespuesta.Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         chkavIsveiodamesmatela.Enabled = 0;
         AssignProp("", false, chkavIsveiodamesmatela_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsveiodamesmatela.Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         edtavStrsdtcamposmarcados_Enabled = 0;
         AssignProp("", false, edtavStrsdtcamposmarcados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds the grid. On ajax calls the old rows are cleared first so rows from the previous
      /// render are not kept. The Refresh user event E23ES2 runs before the row index is reset to 1
      /// and the container properties are set.
      /// </summary>
      protected void RFES2( )
      {
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         // Marks the start of the grid that the 252 suffix in the row fields and control names
         // refers to.
         wbStart = 252;
         /* Execute user event: Refresh */
         E23ES2 ();
         nGXsfl_252_idx = 1;
         sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
         SubsflControlProps_2522( ) ;
         bGXsfl_252_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Sortable), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
         // PageSize comes from subGrid1_fnc_Recordsperpage, which here returns -1.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         if ( subGrid1_Islastpage != 0 )
         {
            // The first record of the last page is record count minus records per page. Both
            // functions here return -1, so the value is -1 - (-1) = 0. It is kept in a hidden
            // field and on the container so the client can post it back.
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordcount( )-subGrid1_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
         }
         // The flag is raised only around fix_multi_value_controls so that code can tell this
         // combo normalization is part of a refresh.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The constant test is always true, so the rows are loaded and rendered only when no
         // redirect is pending and nUserReturn is not 1.
         if ( ( 1 != 0 ) && ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            SubsflControlProps_2522( ) ;
            /* Execute user event: E24ES2 */
            E24ES2 ();
            // wbEnd is set to the same grid number as wbStart before WBES0 renders.
            wbEnd = 252;
            WBES0( ) ;
         }
         bGXsfl_252_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesES2( )
      {
      }

      /// <summary>
      /// Checks that a posted grid row's read-only values weren't changed on the client. It
      /// rebuilds the property list from a salt made of the row index and the program name plus
      /// each field's formatted value. It then checks that text against the posted
      /// hsh_252_&lt;row&gt; value using the site key. The fields must be added in the same order
      /// and with the same pictures used when the hash was made, or every row would fail the check.
      /// </summary>
      protected void CheckSecurityRowES252( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_252_"+sGXChecksfl_idx+"NORVATO");
         forbiddenHiddens.Add("EntSerieGrid", StringUtil.RTrim( context.localUtil.Format( AV63EntSerieGrid, "@!")));
         forbiddenHiddens.Add("EntNumeroGrid", context.localUtil.Format( (decimal)(AV59EntNumeroGrid), "ZZZZZZ9"));
         forbiddenHiddens.Add("EntRutEmiGrid", StringUtil.RTrim( context.localUtil.Format( AV61EntRutEmiGrid, "")));
         forbiddenHiddens.Add("EntEmiRazSocialGrid", StringUtil.RTrim( context.localUtil.Format( AV50EntEmiRazSocialGrid, "")));
         forbiddenHiddens.Add("EntFrmValidaGrid", StringUtil.RTrim( context.localUtil.Format( AV54EntFrmValidaGrid, "")));
         forbiddenHiddens.Add("EntIdEmisor", context.localUtil.Format( (decimal)(AV115EntIdEmisor), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("EntIdRespuesta", context.localUtil.Format( (decimal)(AV114EntIdRespuesta), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("EntEmiCorreo", StringUtil.RTrim( context.localUtil.Format( AV116EntEmiCorreo, "")));
         forbiddenHiddens.Add("EntCodDGISucursal", context.localUtil.Format( (decimal)(AV113EntCodDGISucursal), "ZZZ9"));
         forbiddenHiddens.Add("EmpRuc", StringUtil.RTrim( context.localUtil.Format( AV112EmpRuc, "")));
         forbiddenHiddens.Add("auxEntEstSobre", StringUtil.RTrim( context.localUtil.Format( AV20auxEntEstSobre, "")));
         forbiddenHiddens.Add("auxEntEstRespuesta", context.localUtil.Format( (decimal)(AV19auxEntEstRespuesta), "Z9"));
         hsh = cgiGet( "hsh"+"_252_"+sGXChecksfl_idx);
         // On a mismatch it logs the posted values, sets GxWebError to 1 and writes a 403
         // Forbidden response in place of the page.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("norvato:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Always returns -1.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Always returns -1, which feeds the first-record arithmetic in RFES2.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Always returns -1. RFES2 uses it as the grid page size, and gxnrGrid1_newrow uses it in
      /// the index wrap test.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Always returns -1.
      /// </summary>
      protected int subGrid1_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Sets the same values as initialize_formulas. clear_multi_value_controls calls it on ajax
      /// requests so the hidden and disabled states are sent to the client again before values are
      /// used.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         AV144Pgmdesc = "CFE Recibidos";
         AV143Pgmname = "NORVATO";
         context.Gx_err = 0;
         edtavStrsdtcamposmarcados_Visible = 0;
         AssignProp("", false, edtavStrsdtcamposmarcados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Visible), 5, 0), true);
         lblTxbrejeitartodos_Visible = 0;
         AssignProp("", false, lblTxbrejeitartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrejeitartodos_Visible), 5, 0), true);
         lblTxbconfirmartodos_Visible = 0;
         AssignProp("", false, lblTxbconfirmartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbconfirmartodos_Visible), 5, 0), true);
         chkavIsveiodamesmatela.Visible = 0;
         AssignProp("", false, chkavIsveiodamesmatela_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsveiodamesmatela.Visible), 5, 0), true);
         edtavAcoeshtml_Enabled = 0;
         edtavEntstatusacusedgigrid_Enabled = 0;
         edtavEntstatusrespuestagrid_Enabled = 0;
         edtavEnttipogrid_Enabled = 0;
         edtavEntseriegrid_Enabled = 0;
         edtavEntnumerogrid_Enabled = 0;
         edtavEntfchemisgrid_Enabled = 0;
         edtavEntrutemigrid_Enabled = 0;
         edtavEntemirazsocialgrid_Enabled = 0;
         edtavTotmntpagar_Enabled = 0;
         edtavEntnsugrid_Enabled = 0;
         edtavAcoes_Enabled = 0;
         edtavEntestadogrid_Enabled = 0;
         cmbavAuxenttipo.Enabled = 0;
         cmbavEntfrmvalidagrid.Enabled = 0;
         edtavEntidemisor_Enabled = 0;
         edtavEntidrespuesta_Enabled = 0;
         edtavEntemicorreo_Enabled = 0;
         edtavEntcoddgisucursal_Enabled = 0;
         edtavEmpruc_Enabled = 0;
         cmbavAuxentstatusacusedgi.Enabled = 0;
         cmbavAuxentestsobre.Enabled = 0;
         cmbavAuxentestrespuesta.Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         chkavIsveiodamesmatela.Enabled = 0;
         AssignProp("", false, chkavIsveiodamesmatela_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsveiodamesmatela.Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         edtavStrsdtcamposmarcados_Enabled = 0;
         AssignProp("", false, edtavStrsdtcamposmarcados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Enabled), 5, 0), true);
      }
   }

}
