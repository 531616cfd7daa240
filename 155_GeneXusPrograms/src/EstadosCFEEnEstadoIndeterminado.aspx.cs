/*
 * Lists CFE records for the current company in a paged grid, filtered by status, period, date
 * range and CFE type, and handles moving between pages. STRUP8T0 runs first: it sets today's date,
 * hides the filter fields and runs the start event. On a POST it also reads back and validates the
 * posted values, and returns to the first page when a filter no longer matches its hidden copy.
 * RF8T2 then rebuilds the grid: it runs the Refresh event, opens cursor 0 for the current page
 * window and hands each row to the Load event. The paging helpers and the count cursor share
 * GRID1_nFirstRecordOnPage, GRID1_nEOF and subGrid1_Rows, which carry the paging position from one
 * request to the next.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class pelnora070 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the rows of grid 88. On an Ajax call the old rows are cleared first, so the rows
      /// loaded below replace the grid's content instead of being appended to it.
      /// </summary>
      protected void RF8T2( )
      {
         if ( this.isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         // Marks grid 88 as the one being written; wbEnd gets the same number once its rows have
         // been emitted through WB8T0.
         wbStart = 88;
         /* Execute user event: Refresh */
         E138T2 ();
         // Row numbering restarts at 1. Its string form is padded to four digits (1 gives "0001"),
         // and SubsflControlProps_882 uses it to build the per-row control names.
         nGXsfl_88_idx = 1;
         sGXsfl_88_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_88_idx), 4, 0), 4, "0");
         SubsflControlProps_882( ) ;
         bGXsfl_88_Refreshing = true;
         // Grid settings sent to the client. Numeric values are formatted with NToC without
         // decimals and then left-trimmed, so a border width of 1 is sent as "1".
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Borderwidth), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Visible), 5, 0, ".", "")));
         Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
         // Page size comes from subGrid1_fnc_Recordsperpage, which is -1 when subGrid1_Rows is 0.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // The flag is set only around fix_multi_value_controls and cleared right after, so that
         // call alone sees the refresh state.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are fetched only when the response is not redirecting and nUserReturn is not 1;
         // otherwise the grid keeps just the properties set above.
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            SubsflControlProps_882( ) ;
            // Bounds of the page window. With Rows 0 the window is 1 to 10000. With Rows 10 and
            // first record 20 it is From 21 and To 20+10+1 = 31; the loop below still stops after
            // Recordsperpage rows.
            GXPagingFrom2 = (int)(subGrid1_Rows==0 ? 1 : GRID1_nFirstRecordOnPage+1);
            GXPagingTo2 = (int)(subGrid1_Rows==0 ? 10000 : GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( )+1);
            /* Using cursor H008T2 */
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV44StatusCFE ,
                                                 AV43periodo ,
                                                 AV40DataIni ,
                                                 AV39DataFim ,
                                                 AV36CAETipoCFE ,
                                                 A29CFEStatus ,
                                                 A32CFEDatEmiss ,
                                                 Gx_date ,
                                                 A26CFEtipo ,
                                                 AV25VariaveisGlobais.gxTpr_Codigoempresa ,
                                                 A1EmpCodigo } ,
                                                 new int[]{
                                                 2, 2, 8, 8, 2, 2, 8, 8, 2, 4, 4
                                                 }
            });
            // Parameters are positional: company code, status, today's date three times, start and
            // end dates, CFE type, then the From/To paging bounds twice. Reordering them changes
            // what each condition of the query receives.
            pr_default.execute(0, new Object[] {AV25VariaveisGlobais.gxTpr_Codigoempresa ,
                                                 AV44StatusCFE ,
                                                 Gx_date ,
                                                 Gx_date ,
                                                 Gx_date ,
                                                 AV40DataIni ,
                                                 AV39DataFim ,
                                                 AV36CAETipoCFE ,
                                                 GXPagingFrom2 ,
                                                 GXPagingTo2 ,
                                                 GXPagingFrom2 ,
                                                 GXPagingTo2});
            // Numbering restarts at "0001" just before the first fetched row, so the row control
            // names begin from the first index.
            nGXsfl_88_idx = 1;
            sGXsfl_88_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_88_idx), 4, 0), 4, "0");
            SubsflControlProps_882( ) ;
            // Reads until the cursor reports status 101, which means no more rows, or until the
            // page holds Recordsperpage rows. With Rows 0 only the end of data stops the loop.
            while ( ( pr_default.getStatus(0) != 101 ) && ( ( subGrid1_Rows == 0 ) || ( GRID1_nCurrentRecord < subGrid1_fnc_Recordsperpage( ) ) ) )
            {
               // Copies the current row out of the cursor buffers, where index 0 holds the fetched
               // record, into the attribute fields that the Load event reads.
               A1EmpCodigo = H008T2_A1EmpCodigo[0];
               A29CFEStatus = H008T2_A29CFEStatus[0];
               A71CFETotMntTotal = H008T2_A71CFETotMntTotal[0];
               A51CFERcpRazSocial = H008T2_A51CFERcpRazSocial[0];
               A32CFEDatEmiss = H008T2_A32CFEDatEmiss[0];
               A28CFENumero = H008T2_A28CFENumero[0];
               A26CFEtipo = H008T2_A26CFEtipo[0];
               A27CFESerie = H008T2_A27CFESerie[0];
               /* Execute user event: Load */
               E228T2 ();
               // Advances the cursor; once it is past the last row, getStatus(0) returns 101 and
               // the loop ends.
               pr_default.readNext(0);
            }
            // GRID1_nEOF is 1 when the data ran out and 0 when the page limit stopped the loop.
            // For example, 25 rows at 10 per page: page 3 reads 5 rows, hits 101 and sets EOF to
            // 1. subgrid1_nextpage reads this flag.
            GRID1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // Cursor 0 is closed here so the next refresh or count call can open it again.
            pr_default.close(0);
            wbEnd = 88;
            WB8T0( ) ;
         }
         bGXsfl_88_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes8T2( )
      {
      }

      /// <summary>
      /// Checks that the key fields of one posted row were not altered. It rebuilds the protected
      /// values (serie, type and number) with a salt made from the row index and page name, then
      /// compares the encrypted hash with the posted hsh_88_&lt;index&gt; using the site key. Row
      /// "0003", for instance, uses the salt "hsh_88_0003PELNORA070". On a mismatch it logs the
      /// values, sets GxWebError and writes a 403 page.
      /// </summary>
      protected void CheckSecurityRow8T88( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_88_"+sGXChecksfl_idx+"PELNORA070");
         // The exact text matters because the hash is computed over forbiddenHiddens.ToString().
         // Serie is uppercased by "@!" and right-trimmed, type is formatted "ZZ9" and number
         // "ZZZZZZ9"; changing any format makes the comparison fail.
         forbiddenHiddens.Add("CFESerie", StringUtil.RTrim( context.localUtil.Format( A27CFESerie, "@!")));
         forbiddenHiddens.Add("CFEtipo", context.localUtil.Format( (decimal)(A26CFEtipo), "ZZ9"));
         forbiddenHiddens.Add("CFENumero", context.localUtil.Format( (decimal)(A28CFENumero), "ZZZZZZ9"));
         hsh = cgiGet( "hsh"+"_88_"+sGXChecksfl_idx);
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("pelnora070:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            // The return below only leaves this method. GxWebError = 1 and the status code 403 are
            // what record the failure for the rest of the request.
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = "403";
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            return  ;
         }
      }

      /// <summary>
      /// Rounds the page count up, and runs the count query on every call. 25 records at 10 per
      /// page: 25 % 10 = 5, so Int(2.5) + 1 = 3 pages. With 20 records the remainder is 0 and the
      /// result is 2.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount/ (decimal)(subGrid1_fnc_Recordsperpage( ))))));
         }
         return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount/ (decimal)(subGrid1_fnc_Recordsperpage( )))))+1) ;
      }

      /// <summary>
      /// Counts all matching records with cursor 1. It uses the same filter parameters as cursor 0
      /// but no paging bounds, so the total covers every page.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         /* Using cursor H008T3 */
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV44StatusCFE ,
                                              AV43periodo ,
                                              AV40DataIni ,
                                              AV39DataFim ,
                                              AV36CAETipoCFE ,
                                              A29CFEStatus ,
                                              A32CFEDatEmiss ,
                                              Gx_date ,
                                              A26CFEtipo ,
                                              AV25VariaveisGlobais.gxTpr_Codigoempresa ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              2, 2, 8, 8, 2, 2, 8, 8, 2, 4, 4
                                              }
         });
         pr_default.execute(1, new Object[] {AV25VariaveisGlobais.gxTpr_Codigoempresa ,
                                              AV44StatusCFE ,
                                              Gx_date ,
                                              Gx_date ,
                                              Gx_date ,
                                              AV40DataIni ,
                                              AV39DataFim ,
                                              AV36CAETipoCFE});
         // The count is the single value at index 0 of the result buffer; the cursor is closed
         // right after reading it.
         GRID1_nRecordCount = H008T3_AGRID1_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRID1_nRecordCount) ;
      }

      /// <summary>
      /// Returns the configured row count when positive, otherwise -1. RF8T2 checks subGrid1_Rows
      /// == 0 itself before using this value as a loop limit.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         if ( subGrid1_Rows > 0 )
         {
            return subGrid1_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// Page number from the offset: Int(first record / rows per page) + 1. First record 20 at 10
      /// per page gives Int(2) + 1 = 3.
      /// </summary>
      protected int subGrid1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nFirstRecordOnPage/ (decimal)(subGrid1_fnc_Recordsperpage( )))))+1) ;
      }

      /// <summary>
      /// Paging helpers return 0 when the position was set and 2 when it could not move. This one
      /// always returns to offset 0.
      /// </summary>
      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Moves one page forward only when the total count is at least a page and the last load did
      /// not hit the end of data (GRID1_nEOF 0). Otherwise it returns 2 and leaves the offset
      /// unchanged. Example: offset 10, 10 per page, 35 records, EOF 0 gives offset 20.
      /// </summary>
      protected short subgrid1_nextpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ( GRID1_nRecordCount >= subGrid1_fnc_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)((GRID1_nEOF==0) ? 0 : 2) ;
      }

      /// <summary>
      /// Moves back one page when at least one full page lies before the offset: offset 20 at 10
      /// per page becomes 10. At offset 5 or 0 it returns 2 and does not move.
      /// </summary>
      protected short subgrid1_previouspage( )
      {
         if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Places the offset at the start of the last, possibly partial, page. 25 records at 10 per
      /// page: the remainder 5 gives offset 25 - 5 = 20. 30 records: no remainder, so 30 - 10 = 20.
      /// With a page's worth of records or fewer the offset is 0.
      /// </summary>
      protected short subgrid1_lastpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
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
         return (short)(0) ;
      }

      /// <summary>
      /// Sets the offset to (page - 1) × rows per page, so page 3 at 10 per page gives 20. A page
      /// of 0 or less goes to offset 0; pages beyond the last are not limited here.
      /// </summary>
      protected int subgrid1_gotopage( int nPageNo )
      {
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

      /// <summary>
      /// Sets values needed before the start event. Gx_date receives today's date, which the
      /// cursors receive three times. The four filter controls are hidden and the total-pages field
      /// is disabled. Each AssignProp also sends the changed property to the client.
      /// </summary>
      protected void before_start_formulas( )
      {
         Gx_date = DateTimeUtil.Today( context);
         AV61Pgmdesc = "Anular rango de CFE";
         AV60Pgmname = "PELNORA070";
         context.Gx_err = 0;
         edtavFiltrobuscarpor_Visible = 0;
         AssignProp("", false, edtavFiltrobuscarpor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFiltrobuscarpor_Visible), 5, 0), true);
         edtavFiltrocaetipocfe_Visible = 0;
         AssignProp("", false, edtavFiltrocaetipocfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFiltrocaetipocfe_Visible), 5, 0), true);
         edtavFiltroperiodo_Visible = 0;
         AssignProp("", false, edtavFiltroperiodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFiltroperiodo_Visible), 5, 0), true);
         cmbavFiltrostatuscfe.Visible = 0;
         AssignProp("", false, cmbavFiltrostatuscfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFiltrostatuscfe.Visible), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Runs before_start_formulas and then the start event E218T2. context.wbGlbDoneStart is 0
      /// while that event runs and 1 afterwards.
      /// </summary>
      protected void STRUP8T0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: E218T2 */
         E218T2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST reads back the posted values; any other request method goes to
         // dynload_actions instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_88 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_88"), ",", "."));
            GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
            subGrid1_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID1_Rows"), ",", "."));
            lblTxtmensagem_Caption = cgiGet( "TXTMENSAGEM_Caption");
            /* Read variables values. */
            cmbavCaetipocfe.Name = cmbavCaetipocfe_Internalname;
            // Each combo gets its name and posted value first; then the text is parsed with Val
            // and echoed to the client through AssignAttri.
            cmbavCaetipocfe.CurrentValue = cgiGet( cmbavCaetipocfe_Internalname);
            AV36CAETipoCFE = (short)(NumberUtil.Val( cgiGet( cmbavCaetipocfe_Internalname), "."));
            AssignAttri("", false, "AV36CAETipoCFE", StringUtil.LTrimStr( (decimal)(AV36CAETipoCFE), 3, 0));
            cmbavCaeseq.Name = cmbavCaeseq_Internalname;
            cmbavCaeseq.CurrentValue = cgiGet( cmbavCaeseq_Internalname);
            AV8CAESeq = (long)(NumberUtil.Val( cgiGet( cmbavCaeseq_Internalname), "."));
            AssignAttri("", false, "AV8CAESeq", StringUtil.LTrimStr( (decimal)(AV8CAESeq), 10, 0));
            cmbavBuscarpor.Name = cmbavBuscarpor_Internalname;
            cmbavBuscarpor.CurrentValue = cgiGet( cmbavBuscarpor_Internalname);
            AV35buscarPor = (short)(NumberUtil.Val( cgiGet( cmbavBuscarpor_Internalname), "."));
            AssignAttri("", false, "AV35buscarPor", StringUtil.Str( (decimal)(AV35buscarPor), 1, 0));
            // The initial number must lie between 0 and 9999999. A value out of range adds a
            // GXM_badnum message, moves focus to the field, sets wbErr and stores 0 instead of the
            // input.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumeroinicial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumeroinicial_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMEROINICIAL");
               GX_FocusControl = edtavCfenumeroinicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV10CFENumeroInicial = 0;
               AssignAttri("", false, "AV10CFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV10CFENumeroInicial), 7, 0));
            }
            else
            {
               AV10CFENumeroInicial = (int)(context.localUtil.CToN( cgiGet( edtavCfenumeroinicial_Internalname), ",", "."));
               AssignAttri("", false, "AV10CFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV10CFENumeroInicial), 7, 0));
            }
            // Same 0 to 9999999 check for the final number, with the same zero fallback and focus
            // move.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumerofinal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumerofinal_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMEROFINAL");
               GX_FocusControl = edtavCfenumerofinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV9CFENumeroFinal = 0;
               AssignAttri("", false, "AV9CFENumeroFinal", StringUtil.LTrimStr( (decimal)(AV9CFENumeroFinal), 7, 0));
            }
            else
            {
               AV9CFENumeroFinal = (int)(context.localUtil.CToN( cgiGet( edtavCfenumerofinal_Internalname), ",", "."));
               AssignAttri("", false, "AV9CFENumeroFinal", StringUtil.LTrimStr( (decimal)(AV9CFENumeroFinal), 7, 0));
            }
            cmbavStatuscfe.Name = cmbavStatuscfe_Internalname;
            cmbavStatuscfe.CurrentValue = cgiGet( cmbavStatuscfe_Internalname);
            AV44StatusCFE = (short)(NumberUtil.Val( cgiGet( cmbavStatuscfe_Internalname), "."));
            AssignAttri("", false, "AV44StatusCFE", StringUtil.Str( (decimal)(AV44StatusCFE), 1, 0));
            cmbavPeriodo.Name = cmbavPeriodo_Internalname;
            cmbavPeriodo.CurrentValue = cgiGet( cmbavPeriodo_Internalname);
            AV43periodo = (short)(NumberUtil.Val( cgiGet( cmbavPeriodo_Internalname), "."));
            AssignAttri("", false, "AV43periodo", StringUtil.Str( (decimal)(AV43periodo), 1, 0));
            // VCDate returns 0 for text that is not a valid date. In that case the date becomes
            // DateTime.MinValue and an error is recorded, as with the numeric fields.
            if ( context.localUtil.VCDate( cgiGet( edtavDataini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Ini"}), 1, "vDATAINI");
               GX_FocusControl = edtavDataini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV40DataIni = DateTime.MinValue;
               AssignAttri("", false, "AV40DataIni", context.localUtil.Format(AV40DataIni, "99/99/9999"));
            }
            else
            {
               AV40DataIni = context.localUtil.CToD( cgiGet( edtavDataini_Internalname), 2);
               AssignAttri("", false, "AV40DataIni", context.localUtil.Format(AV40DataIni, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavDatafim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Fim"}), 1, "vDATAFIM");
               GX_FocusControl = edtavDatafim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV39DataFim = DateTime.MinValue;
               AssignAttri("", false, "AV39DataFim", context.localUtil.Format(AV39DataFim, "99/99/9999"));
            }
            else
            {
               AV39DataFim = context.localUtil.CToD( cgiGet( edtavDatafim_Internalname), 2);
               AssignAttri("", false, "AV39DataFim", context.localUtil.Format(AV39DataFim, "99/99/9999"));
            }
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV46Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            AssignAttri("", false, "AV46Mostrando2", StringUtil.LTrimStr( (decimal)(AV46Mostrando2), 3, 0));
            // The total-records text is taken as posted, without a numeric check.
            AV55TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
            AssignAttri("", false, "AV55TotalRegistros", AV55TotalRegistros);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV48PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            AssignAttri("", false, "AV48PagAtual", StringUtil.LTrimStr( (decimal)(AV48PagAtual), 4, 0));
            // Total pages is limited to 0 to 9999; the hidden filter fields below are checked
            // against 9999, or 999 for the CFE type, with the same fallback to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV49TotalPaginas = 0;
               AssignAttri("", false, "AV49TotalPaginas", StringUtil.LTrimStr( (decimal)(AV49TotalPaginas), 4, 0));
            }
            else
            {
               AV49TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               AssignAttri("", false, "AV49TotalPaginas", StringUtil.LTrimStr( (decimal)(AV49TotalPaginas), 4, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltrobuscarpor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltrobuscarpor_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROBUSCARPOR");
               GX_FocusControl = edtavFiltrobuscarpor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV54FiltroBuscarPor = 0;
               AssignAttri("", false, "AV54FiltroBuscarPor", StringUtil.LTrimStr( (decimal)(AV54FiltroBuscarPor), 4, 0));
            }
            else
            {
               AV54FiltroBuscarPor = (short)(context.localUtil.CToN( cgiGet( edtavFiltrobuscarpor_Internalname), ",", "."));
               AssignAttri("", false, "AV54FiltroBuscarPor", StringUtil.LTrimStr( (decimal)(AV54FiltroBuscarPor), 4, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltrocaetipocfe_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltrocaetipocfe_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROCAETIPOCFE");
               GX_FocusControl = edtavFiltrocaetipocfe_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV52FiltroCAETipoCFE = 0;
               AssignAttri("", false, "AV52FiltroCAETipoCFE", StringUtil.LTrimStr( (decimal)(AV52FiltroCAETipoCFE), 3, 0));
            }
            else
            {
               AV52FiltroCAETipoCFE = (short)(context.localUtil.CToN( cgiGet( edtavFiltrocaetipocfe_Internalname), ",", "."));
               AssignAttri("", false, "AV52FiltroCAETipoCFE", StringUtil.LTrimStr( (decimal)(AV52FiltroCAETipoCFE), 3, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltroperiodo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltroperiodo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROPERIODO");
               GX_FocusControl = edtavFiltroperiodo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV56FiltroPeriodo = 0;
               AssignAttri("", false, "AV56FiltroPeriodo", StringUtil.LTrimStr( (decimal)(AV56FiltroPeriodo), 4, 0));
            }
            else
            {
               AV56FiltroPeriodo = (short)(context.localUtil.CToN( cgiGet( edtavFiltroperiodo_Internalname), ",", "."));
               AssignAttri("", false, "AV56FiltroPeriodo", StringUtil.LTrimStr( (decimal)(AV56FiltroPeriodo), 4, 0));
            }
            cmbavFiltrostatuscfe.Name = cmbavFiltrostatuscfe_Internalname;
            cmbavFiltrostatuscfe.CurrentValue = cgiGet( cmbavFiltrostatuscfe_Internalname);
            AV57FiltroStatusCFE = (short)(NumberUtil.Val( cgiGet( cmbavFiltrostatuscfe_Internalname), "."));
            AssignAttri("", false, "AV57FiltroStatusCFE", StringUtil.Str( (decimal)(AV57FiltroStatusCFE), 1, 0));
            GXKey = Crypto.GetSiteKey( );
            // Each filter is compared with the value posted in its GXH_ hidden field. Any
            // difference resets the offset to 0, so a changed filter starts on the first page:
            // offset 20 with a new status becomes 0. The order of these checks does not matter.
            if ( context.localUtil.CToN( cgiGet( "GXH_vCAETIPOCFE"), ",", ".") != Convert.ToDecimal( AV36CAETipoCFE ) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vSTATUSCFE"), ",", ".") != Convert.ToDecimal( AV44StatusCFE ) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vPERIODO"), ",", ".") != Convert.ToDecimal( AV43periodo ) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( "GXH_vDATAINI"), 2) != AV40DataIni )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( "GXH_vDATAFIM"), 2) != AV39DataFim )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // A request that is not a POST skips reading posted values and runs dynload_actions
            // instead.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event E218T2; the check on returnInSub ends the method when that event asks
      /// for an early return.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E218T2 */
         E218T2 ();
         if (returnInSub) return;
      }
   }
}
