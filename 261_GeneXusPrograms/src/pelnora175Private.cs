/*
 * Code-behind for a web page that edits one "solución" record, with a process grid (grid 170) and
 * a partner grid (grid 259), both fed from in-memory collections. STRUPHO0 runs the fixed formulas
 * and the Start event (E14HO2), then on POST reads the posted field values and grid row counts.
 * RFHO2 and RFHO3 prepare each grid's container, run the refresh event E15HO2, and emit rows
 * through the load events. The button events add and remove entries in AV9CollectionParceiroSocio
 * and AV38CollectionSolucionesProcessos, or save everything through pnuc682. Posted grid rows are
 * checked against a per-row hash before they are used.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class pelnora175 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Renders the process grid: clears rows on an Ajax call, runs the refresh event, sets the
      /// container's layout properties, then loads rows through E16HO2 unless the request is
      /// redirecting or returning.
      /// </summary>
      protected void RFHO2( )
      {
         // On an Ajax callback the grid is rebuilt from scratch, so old rows must be cleared first
         // or they would be duplicated.
         if ( isAjaxCallMode( ) )
         {
            GrdprocesoContainer.ClearRows();
         }
         // wbStart and wbEnd bracket the grid's output; 170 is the grid's control number, used in
         // its field names such as nRC_GXsfl_170.
         wbStart = 170;
         // The refresh event fills the collections the load event iterates, so it has to run
         // before any row is sent.
         E15HO2( ) ;
         nGXsfl_170_idx = 1;
         // Row indexes are sent as four-digit, zero-padded strings: index 1 becomes "1" and then
         // "0001", which forms the suffix of each row's control names.
         sGXsfl_170_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_170_idx), 4, 0), 4, "0");
         SubsflControlProps_1702( ) ;
         bGXsfl_170_Refreshing = true;
         GrdprocesoContainer.AddObjectProperty("GridName", "Grdproceso");
         GrdprocesoContainer.AddObjectProperty("CmpContext", "");
         GrdprocesoContainer.AddObjectProperty("InMasterPage", "false");
         GrdprocesoContainer.AddObjectProperty("Class", "Grid tab_master");
         GrdprocesoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdprocesoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdprocesoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdproceso_Backcolorstyle), 1, 0, ".", "")));
         GrdprocesoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdproceso_Width), 9, 0, ".", "")));
         GrdprocesoContainer.AddObjectProperty("Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdproceso_Height), 9, 0, ".", "")));
         // The paging helpers below all return -1, so PageSize is set to -1 here.
         GrdprocesoContainer.PageSize = subGrdproceso_fnc_Recordsperpage( );
         if ( subGrdproceso_Islastpage != 0 )
         {
            // With both helpers returning -1, this gives -1 - (-1) = 0, so the first record on the
            // last page is 0.
            GRDPROCESO_nFirstRecordOnPage = (long)(subGrdproceso_fnc_Recordcount( )-subGrdproceso_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDPROCESO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDPROCESO_nFirstRecordOnPage), 15, 0, ".", "")));
            GrdprocesoContainer.AddObjectProperty("GRDPROCESO_nFirstRecordOnPage", GRDPROCESO_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // E11HO2 sets nUserReturn to 1 after a save, so a page that is returning to its caller
         // skips loading and writing the grid rows.
         if ( ( ! context.WillRedirect() ) && ( context.nUserReturn != 1 ) )
         {
            /* Send stand alone stuff, like images. */
            SubsflControlProps_1702( ) ;
            E16HO2( ) ;
            wbEnd = 170;
            WBHO0( ) ;
         }
         bGXsfl_170_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesHO2( )
      {
      }

      /// <summary>
      /// Recomputes the hash of one posted process row and compares it with the hash sent in the
      /// hidden field "hsh_170_&lt;row&gt;". The salt joins the grid number, row suffix and program
      /// name, so row "0003" uses salt "hsh_170_0003PELNORA175". The row's gridProcessos value,
      /// formatted with the "ZZZ9" picture, is also hashed, so a changed value makes the check
      /// fail. On failure it logs the values, sets GxWebError to 1 and writes a 403 response. The
      /// caller must test GxWebError.
      /// </summary>
      protected void CheckSecurityRowHO170( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_170_"+sGXChecksfl_idx+"PELNORA175");
         forbiddenHiddens.Add("gridProcessos", context.localUtil.Format( (decimal)(AV16gridProcessos), "ZZZ9"));
         hsh = cgiGet( "hsh"+"_170_"+sGXChecksfl_idx);
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("pelnora175:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString( );
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Renders the partner grid the same way RFHO2 renders the process grid. It uses control
      /// number 259, adds the grid's Visible property, and loads rows through E18HO3.
      /// </summary>
      protected void RFHO3( )
      {
         if ( isAjaxCallMode( ) )
         {
            GrdsociosContainer.ClearRows();
         }
         wbStart = 259;
         // E15HO2 returns at once once gx_refresh_fired is set, so when both grids render in one
         // request, the refresh work runs only once.
         E15HO2( ) ;
         nGXsfl_259_idx = 1;
         sGXsfl_259_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_259_idx), 4, 0), 4, "0");
         SubsflControlProps_2593( ) ;
         bGXsfl_259_Refreshing = true;
         GrdsociosContainer.AddObjectProperty("GridName", "Grdsocios");
         GrdsociosContainer.AddObjectProperty("CmpContext", "");
         GrdsociosContainer.AddObjectProperty("InMasterPage", "false");
         GrdsociosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrdsociosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdsociosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdsociosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsocios_Backcolorstyle), 1, 0, ".", "")));
         GrdsociosContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsocios_Visible), 5, 0, ".", "")));
         GrdsociosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsocios_Width), 9, 0, ".", "")));
         GrdsociosContainer.PageSize = subGrdsocios_fnc_Recordsperpage( );
         if ( subGrdproceso_Islastpage != 0 )
         {
            GRDPROCESO_nFirstRecordOnPage = (long)(subGrdproceso_fnc_Recordcount( )-subGrdproceso_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDPROCESO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDPROCESO_nFirstRecordOnPage), 15, 0, ".", "")));
            GrdprocesoContainer.AddObjectProperty("GRDPROCESO_nFirstRecordOnPage", GRDPROCESO_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ( ! context.WillRedirect() ) && ( context.nUserReturn != 1 ) )
         {
            /* Send stand alone stuff, like images. */
            SubsflControlProps_2593( ) ;
            E18HO3( ) ;
            wbEnd = 259;
            WBHO0( ) ;
         }
         bGXsfl_259_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesHO3( )
      {
      }

      /// <summary>
      /// Checks one posted partner row. The salt and field name use grid number 259, and the hashed
      /// value is the row's gridSocSequencial formatted to ten digit positions with "ZZZZZZZZZ9".
      /// On a mismatch it sets GxWebError to 1 and writes a 403 response, and E12HO2 then stops
      /// processing rows.
      /// </summary>
      protected void CheckSecurityRowHO259( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_259_"+sGXChecksfl_idx+"PELNORA175");
         forbiddenHiddens.Add("gridSocSequencial", context.localUtil.Format( (decimal)(AV19gridSocSequencial), "ZZZZZZZZZ9"));
         hsh = cgiGet( "hsh"+"_259_"+sGXChecksfl_idx);
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("pelnora175:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString( );
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// The paging helpers for both grids return -1 and do not compute anything. Callers such as
      /// RFHO2 and E12HO2 use the value directly in page-size and index arithmetic.
      /// </summary>
      protected int subGrdproceso_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdproceso_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdproceso_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdproceso_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGrdsocios_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdsocios_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdsocios_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdsocios_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Sets the program name and description and makes the grid columns and the delete-field
      /// read-only by setting their Enabled flags to 0. It then builds the partner dropdown's
      /// options before the multi-value controls are fixed up.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV60Pgmname = "PELNORA175";
         /* GeneXus formulas. */
         AV44Pgmdesc = "Datos de la Solución";
         edtavExcluir_Enabled = 0;
         cmbavGridprocessos.Enabled = 0;
         edtavGridexcluir_Enabled = 0;
         edtavGridsocsequencial_Enabled = 0;
         edtavGridsocrazaosocial_Enabled = 0;
         // The dropdown options have to exist before fix_multi_value_controls runs, or that step
         // would have no values to align.
         GXVvGRIDSOCIOADICIONAR_htmlHO2( ) ;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs before rendering: fixed formulas first, then the Start event, then reads request
      /// values only on POST. Because Start runs before the posted values are read, anything it
      /// assigns to those variables is overwritten on a postback.
      /// </summary>
      protected void STRUPHO0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E14HO2 ();
         // wbGlbDoneStart is 0 only while the Start event runs, which marks that phase for the
         // rest of the request.
         context.wbGlbDoneStart = 1;
         /* Read saved SDTs. */
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            // The posted row counts tell E12HO2 how many partner rows to read back. On a POST
            // without them, CToN parses an empty value.
            nRC_GXsfl_170 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_170"), ",", "."));
            nRC_GXsfl_259 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_259"), ",", "."));
            subGrdproceso_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrdproceso_Recordcount"), ",", "."));
            subGrdsocios_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrdsocios_Recordcount"), ",", "."));
            /* Read variables values. */
            AV24NombreSW = cgiGet( edtavNombresw_Internalname);
            AssignAttri("", false, "AV24NombreSW", AV24NombreSW);
            // The product code must be between 0 and 99999999999999999999, which is 20 digits. A
            // posted "-5" adds the GXM_badnum message, moves focus to the field, sets wbErr, and
            // stores 0 instead of the input.
            if ( ( context.localUtil.CToN( cgiGet( edtavCodigoproduto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCodigoproduto_Internalname), ",", ".") > 99999999999999999999m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCODIGOPRODUTO");
               GX_FocusControl = edtavCodigoproduto_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV8CodigoProduto = 0;
               AssignAttri("", false, "AV8CodigoProduto", StringUtil.LTrimStr( AV8CodigoProduto, 20, 0));
            }
            else
            {
               AV8CodigoProduto = context.localUtil.CToN( cgiGet( edtavCodigoproduto_Internalname), ",", ".");
               AssignAttri("", false, "AV8CodigoProduto", StringUtil.LTrimStr( AV8CodigoProduto, 20, 0));
            }
            AV23Modulo = cgiGet( edtavModulo_Internalname);
            AssignAttri("", false, "AV23Modulo", AV23Modulo);
            cmbavSolucionsoftware.Name = cmbavSolucionsoftware_Internalname;
            cmbavSolucionsoftware.CurrentValue = cgiGet( cmbavSolucionsoftware_Internalname);
            AV35SolucionSoftware = (short)(NumberUtil.Val( cgiGet( cmbavSolucionsoftware_Internalname), "."));
            AssignAttri("", false, "AV35SolucionSoftware", StringUtil.LTrimStr( (decimal)(AV35SolucionSoftware), 4, 0));
            cmbavProcessofaturacao.Name = cmbavProcessofaturacao_Internalname;
            cmbavProcessofaturacao.CurrentValue = cgiGet( cmbavProcessofaturacao_Internalname);
            AV30ProcessoFaturacao = (short)(NumberUtil.Val( cgiGet( cmbavProcessofaturacao_Internalname), "."));
            AssignAttri("", false, "AV30ProcessoFaturacao", StringUtil.LTrimStr( (decimal)(AV30ProcessoFaturacao), 4, 0));
            dynavGridsocioadicionar.Name = dynavGridsocioadicionar_Internalname;
            dynavGridsocioadicionar.CurrentValue = cgiGet( dynavGridsocioadicionar_Internalname);
            AV17gridSocioAdicionar = (long)(NumberUtil.Val( cgiGet( dynavGridsocioadicionar_Internalname), "."));
            AssignAttri("", false, "AV17gridSocioAdicionar", StringUtil.LTrimStr( (decimal)(AV17gridSocioAdicionar), 10, 0));
            // GXKey is loaded here so the per-row hash checks run later in the same request have
            // their key.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // On a GET there are no posted values to read, so only the dynamic control options are
            // loaded.
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E14HO2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It loads global variables through pnuc004 with code 2 and runs subroutines
      /// S112 and S122, stopping if either sets returnInSub. It then clears the session success
      /// message and copies the incoming mode into AV22Modo. It also builds the breadcrumb and
      /// stores it in the session, and sets the help text of the product-code label.
      /// </summary>
      protected void E14HO2( )
      {
         /* Start Routine */
         returnInSub = false;
         // AV36VariaveisGlobais is passed by ref and filled here. E11HO2 later reads its Usrtipo
         // when saving.
         new pnuc004(context ).execute(  2, ref  AV36VariaveisGlobais) ;
         S112( ) ;
         if (returnInSub) return;
         S122( ) ;
         if (returnInSub) return;
         // The success message in the session is reset on each start, so a message left by an
         // earlier save is not shown again.
         AV41mensagemFinal = "";
         AV6WebSession.Set("successSolucionMsg", AV41mensagemFinal);
         AV22Modo = AV29pModo;
         AssignAttri("", false, "AV22Modo", AV22Modo);
         // Sends a signed token of the mode in the hidden field gxhash_vMODO, alongside the mode
         // value.
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22Modo, "")), context));
         AV43SDTBRead.gxTpr_Nometelaatual = AV44Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43SDTBRead", AV43SDTBRead);
         AV43SDTBRead.gxTpr_Nometelaanterior2 = "Soluciones";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43SDTBRead", AV43SDTBRead);
         AV43SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora174.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43SDTBRead", AV43SDTBRead);
         AV43SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43SDTBRead", AV43SDTBRead);
         AV43SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43SDTBRead", AV43SDTBRead);
         AV6WebSession.Set("Bread", AV43SDTBRead.ToXml(false, true, "", ""));
         lblHelpbuttoncodproduto_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Si el tipo de registro selecionado es Alta, no debe existir uno vigente ya informado con igual “Código Producto según proveedor\". Si el tipo de registro es baja o sin cambios, debe existir uno vigente informado con igual “Código Producto según proveedor.</span></i>";
         AssignProp("", false, lblHelpbuttoncodproduto_Internalname, "Caption", lblHelpbuttoncodproduto_Caption, true);
      }

      /// <summary>
      /// Refresh event. Only its first call in this page instance does work, because of the
      /// gx_refresh_fired flag. It runs S132, and while AV42isExecutada is empty or blank it also
      /// runs S142 and S152. At the end it pushes the software combo and the three SDT variables to
      /// the Ajax response.
      /// </summary>
      protected void E15HO2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         S132( ) ;
         if (returnInSub) return;
         // RTrim turns an all-blank value into empty, so blanks count as "not set" and S142 and
         // S152 still run.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV42isExecutada)) )
         {
            S142( ) ;
            if (returnInSub) return;
            S152( ) ;
            if (returnInSub) return;
         }
         cmbavSolucionsoftware.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35SolucionSoftware), 4, 0));
         AssignProp("", false, cmbavSolucionsoftware_Internalname, "Values", cmbavSolucionsoftware.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9CollectionParceiroSocio", AV9CollectionParceiroSocio);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38CollectionSolucionesProcessos", AV38CollectionSolucionesProcessos);
      }

      /// <summary>
      /// Load event of the process grid. It runs S172, then sends one grid row per item of
      /// AV38CollectionSolucionesProcessos, walking the collection with a 1-based index.
      /// </summary>
      private void E16HO2( ) {
         /* Grdproceso_Load Routine */
         returnInSub = false;
         S172( ) ;
         if (returnInSub) return;
         AV47GXV2 = 1;
         while ( AV47GXV2 <= AV38CollectionSolucionesProcessos.Count )
         {
            AV37SDTSolucionesProcessos = ((SdtSDTSolucionesProcessos)AV38CollectionSolucionesProcessos.Item(AV47GXV2));
            // The key lookup runs only when AV34SolSequencial is non-zero, that is, when the page
            // is editing a stored record rather than inserting one.
            if ( ! ( 0L == AV34SolSequencial ) )
            {
               /* Using cursor H00HO3 */
               pr_default.execute(1, new Object[] {AV34SolSequencial});
               // The loop ends on status 101, which stops the read when the cursor returns no row.
               // The break after the first pass means at most one row is read.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  // The first row's keys are copied onto the current collection item, so the item
                  // carries the stored keys when the collection is later saved.
                  A2188SolSequencial = H00HO3_A2188SolSequencial[0];
                  A2193SolProSequencial = H00HO3_A2193SolProSequencial[0];
                  AV37SDTSolucionesProcessos.gxTpr_Solprosequencial = A2193SolProSequencial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTSolucionesProcessos", AV37SDTSolucionesProcessos);
                  AV37SDTSolucionesProcessos.gxTpr_Solsequencial = A2188SolSequencial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTSolucionesProcessos", AV37SDTSolucionesProcessos);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
            }
            // gridProcessos is a page-level variable. It holds the current item's process when the
            // row is sent, and after the loop it holds the last item's process.
            AV16gridProcessos = AV37SDTSolucionesProcessos.gxTpr_Solprocesso;
            // The delete cell is HTML markup with an icon, not plain text.
            AV10excluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
            if ( ( wbStart != -1 ) )
            {
               wbStart = 170;
            }
            // sendrow_1702 sends the row with its security hash, which CheckSecurityRowHO170
            // checks when the page is posted back.
            sendrow_1702( ) ;
            AV47GXV2 = (int)(AV47GXV2+1);
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38CollectionSolucionesProcessos", AV38CollectionSolucionesProcessos);
         // After the loop, the grid combo's current value is taken from the last row's process.
         // With an empty collection, AV16gridProcessos keeps its earlier value.
         cmbavGridprocessos.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16gridProcessos), 4, 0));
      }

      /// <summary>
      /// Save button. It runs S182, and if AV39isError is false it chooses a message by mode and
      /// calls pnuc682 with the form fields, both collections and the user type. It then stores the
      /// message in the session, returns the record key to the caller, and ends the page. On error
      /// it only pushes the SDTs back so the client keeps its unsaved grid data.
      /// </summary>
      protected void E11HO2( )
      {
         /* 'btnGravar' Routine */
         returnInSub = false;
         S182( ) ;
         if (returnInSub) return;
         if ( ! (AV39isError) )
         {
            // Only the mode "INS" gets the "registered" message. Any other mode gets the "updated"
            // message.
            if ( StringUtil.StrCmp(AV22Modo, "INS") == 0 )
            {
               AV41mensagemFinal = "Solución registrada con éxito";
            }
            else
            {
               AV41mensagemFinal = "Solución actualizada correctamente";
            }
            new pnuc682(context ).execute(  AV22Modo,  AV24NombreSW,  AV8CodigoProduto,  AV23Modulo,  AV35SolucionSoftware,  AV38CollectionSolucionesProcessos,  AV9CollectionParceiroSocio,  AV36VariaveisGlobais.gxTpr_Usrtipo,  0L, ref  AV34SolSequencial, out  AV40ErrorDsc) ;
            AssignAttri("", false, "AV34SolSequencial", StringUtil.LTrimStr( (decimal)(AV34SolSequencial), 10, 0));
            AV6WebSession.Set("successSolucionMsg", AV41mensagemFinal);
            context.setWebReturnParms(new Object[] {(long)(AV34SolSequencial)});
            context.setWebReturnParmsMetadata(new Object[] {"AV34SolSequencial"});
            context.wjLocDisableFrm = 1;
            // nUserReturn set to 1 makes RFHO2 and RFHO3 skip writing rows for this request.
            // returnInSub ends the event.
            context.nUserReturn = 1;
            returnInSub = true;
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38CollectionSolucionesProcessos", AV38CollectionSolucionesProcessos);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9CollectionParceiroSocio", AV9CollectionParceiroSocio);
         }
      }

      /// <summary>
      /// Removes from AV9CollectionParceiroSocio the first partner whose sequence equals the row's
      /// gridSocSequencial, then runs S192. If no partner matches, nothing is removed and S192
      /// still runs.
      /// </summary>
      protected void E19HO2( )
      {
         returnInSub = false;
         S163( ) ;
         if (returnInSub) return;
         AV49GXV3 = 1;
         // The loop breaks right after RemoveItem, so the 1-based index never steps past a removed
         // item.
         while ( AV49GXV3 <= AV9CollectionParceiroSocio.Count )
         {
            AV32SDTParceiroSocio = ((SdtSDTParceiroSocio)AV9CollectionParceiroSocio.Item(AV49GXV3));
            if ( AV32SDTParceiroSocio.gxTpr_Socsequencial == AV19gridSocSequencial )
            {
               AV9CollectionParceiroSocio.RemoveItem(AV9CollectionParceiroSocio.IndexOf(AV32SDTParceiroSocio));
               /* Exiting from a For First loop. */
               if (true) break;
            }
            AV49GXV3 = (int)(AV49GXV3+1);
         }
         S192( ) ;
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9CollectionParceiroSocio", AV9CollectionParceiroSocio);
      }

      /// <summary>
      /// Add-partner button. With no partner chosen (value 0) it shows a message. Otherwise it
      /// reads every posted partner row to see whether the chosen partner is already listed. If
      /// not, it appends a new partner entry and refreshes. If it is, it shows "already added".
      /// </summary>
      protected void E12HO2( )
      {
         /* 'btnAdicionarSocio' Routine */
         returnInSub = false;
         S163( ) ;
         if (returnInSub) return;
         if ( 0 == AV17gridSocioAdicionar )
         {
            GXt_char1 = "";
            // pnuc037 builds the message markup from the text and code 2, and the result becomes
            // the message label's caption.
            new pnuc037(context ).execute(  "Seleccione un socio para agregar",  2,  "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         else
         {
            AV5isVinculada = false;
            // The row count is re-read from the request so the scan covers exactly the rows the
            // client posted.
            nRC_GXsfl_259 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_259"), ",", "."));
            nGXsfl_259_fel_idx = 0;
            while ( nGXsfl_259_fel_idx < nRC_GXsfl_259 )
            {
               nGXsfl_259_fel_idx = ((subGrdsocios_Islastpage==1)&&(nGXsfl_259_fel_idx+1>subGrdsocios_fnc_Recordsperpage( )) ? 1 : nGXsfl_259_fel_idx+1);
               sGXsfl_259_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_259_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_2593( ) ;
               AV12gridExcluir = cgiGet( edtavGridexcluir_Internalname);
               // Each posted sequence must lie in 0..9999999999 (ten digits). An out-of-range
               // value adds an error and is read as 0, so it can never match a chosen non-zero
               // partner.
               if ( ( context.localUtil.CToN( cgiGet( edtavGridsocsequencial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridsocsequencial_Internalname), ",", ".") > 9999999999m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDSOCSEQUENCIAL");
                  GX_FocusControl = edtavGridsocsequencial_Internalname;
                  wbErr = true;
                  AV19gridSocSequencial = 0;
               }
               else
               {
                  AV19gridSocSequencial = (long)(context.localUtil.CToN( cgiGet( edtavGridsocsequencial_Internalname), ",", "."));
               }
               AV18gridSocRazaoSocial = cgiGet( edtavGridsocrazaosocial_Internalname);
               // Every row is hash-checked before its value is compared. On the first failing row
               // the event returns, so no partner is added.
               CheckSecurityRowHO259( sGXsfl_259_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // Example: if the chosen partner is 42 and the posted rows hold 17 and 42, the
               // second row sets isVinculada and the "already added" branch runs.
               if ( AV19gridSocSequencial == AV17gridSocioAdicionar )
               {
                  AV5isVinculada = true;
               }
            }
            // An index still at 0 means no rows were posted, so the grid index is reset to row
            // "0001" before the control names are rebuilt.
            if ( nGXsfl_259_fel_idx == 0 )
            {
               nGXsfl_259_idx = 1;
               sGXsfl_259_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_259_idx), 4, 0), 4, "0");
               SubsflControlProps_2593( ) ;
            }
            nGXsfl_259_fel_idx = 1;
            if ( ! AV5isVinculada )
            {
               // The new entry carries only the partner's sequence. Name and key start empty, and
               // S192 runs right after the entry is added.
               AV32SDTParceiroSocio = new SdtSDTParceiroSocio(context);
               AV32SDTParceiroSocio.gxTpr_Socsequencial = AV17gridSocioAdicionar;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
               AV32SDTParceiroSocio.gxTpr_Socrazaosocial = "";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
               AV32SDTParceiroSocio.gxTpr_Socclavesocio = "";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
               AV9CollectionParceiroSocio.Add(AV32SDTParceiroSocio, 0);
               S192( ) ;
               if (returnInSub) return;
               // Forces an Ajax refresh so both grids are re-rendered with the new partner.
               context.DoAjaxRefresh();
            }
            else
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "¡Socio ya agregado!",  2,  "", out  GXt_char1) ;
               lblTxbmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
         }
         // These pushes run on every path except a failed hash check, so the client's copies of
         // the SDTs and the combo stay in step.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9CollectionParceiroSocio", AV9CollectionParceiroSocio);
         cmbavSolucionsoftware.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35SolucionSoftware), 4, 0));
         AssignProp("", false, cmbavSolucionsoftware_Internalname, "Values", cmbavSolucionsoftware.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38CollectionSolucionesProcessos", AV38CollectionSolucionesProcessos);
      }

      /// <summary>
      /// Delete-process button. It runs S172, removes the first collection item whose process
      /// equals the row's gridProcessos, then runs S202 and pushes the collection back to the
      /// client.
      /// </summary>
      protected void E17HO2( )
      {
         /* 'btnExcluir' Routine */
         returnInSub = false;
         S172( ) ;
         if (returnInSub) return;
         AV51GXV4 = 1;
         while ( AV51GXV4 <= AV38CollectionSolucionesProcessos.Count )
         {
            AV37SDTSolucionesProcessos = ((SdtSDTSolucionesProcessos)AV38CollectionSolucionesProcessos.Item(AV51GXV4));
            // Matching is by process value, so only the first item with that process is removed,
            // even when several items share it.
            if ( AV37SDTSolucionesProcessos.gxTpr_Solprocesso == AV16gridProcessos )
            {
               AV38CollectionSolucionesProcessos.RemoveItem(AV38CollectionSolucionesProcessos.IndexOf(AV37SDTSolucionesProcessos));
               /* Exiting from a For First loop. */
               if (true) break;
            }
            AV51GXV4 = (int)(AV51GXV4+1);
         }
         S202( ) ;
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38CollectionSolucionesProcessos", AV38CollectionSolucionesProcessos);
      }

   }

}
