/*
 * Part of a web page class that shows a company's received CFE entries in a paged grid, filtered
 * by type, series, number, issuer, an issuer-name prefix and a date filter. Refresh sends
 * integrity hashes and then calls RFBO2, which runs cursor H00BO2 for the current page window,
 * copies each fetched row into the A-prefixed fields and fires E23BO2 once per row. The paging
 * helpers only move GRDCFERECEBIDOS_nFirstRecordOnPage, partly using the count cursor H00BO3 with
 * the same filters, so RFBO2 must run afterwards for the grid to show the new page.
 * CheckSecurityRowBO98 rejects a posted row with a 403 response when its values no longer match
 * the row hash sent with the form.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.XML;
using System.Data.OleDb;
namespace GeneXus.Programs {
   public partial class pelnora104 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each combo with at least one item gets its current value formatted as text, passed through
      /// getValidValue, parsed back to short and pushed to the client; a combo with no items leaves
      /// its variable untouched.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavEnttipo.ItemCount > 0 )
         {
            // Example: AV92EntTipo 101 is formatted with width 3 as "101", trimmed, checked
            // against the combo, then parsed with "." as the decimal separator and cast back to
            // short.
            AV92EntTipo = (short)(NumberUtil.Val( cmbavEnttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV92EntTipo), 3, 0))), "."));
            AssignAttri("", false, "AV92EntTipo", StringUtil.LTrimStr( (decimal)(AV92EntTipo), 3, 0));
         }
         if ( cmbavFildatemiass.ItemCount > 0 )
         {
            AV88FilDatEmiAss = (short)(NumberUtil.Val( cmbavFildatemiass.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV88FilDatEmiAss), 1, 0))), "."));
            AssignAttri("", false, "AV88FilDatEmiAss", StringUtil.Str( (decimal)(AV88FilDatEmiAss), 1, 0));
         }
         if ( cmbavFiltrodata.ItemCount > 0 )
         {
            AV35FiltroData = (short)(NumberUtil.Val( cmbavFiltrodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35FiltroData), 1, 0))), "."));
            AssignAttri("", false, "AV35FiltroData", StringUtil.Str( (decimal)(AV35FiltroData), 1, 0));
         }
         // The two flags have no combo, so they are only round-tripped through their text form and
         // resent to the client.
         AV105isExportaXML = StringUtil.StrToBool( StringUtil.BoolToStr( AV105isExportaXML));
         AssignAttri("", false, "AV105isExportaXML", AV105isExportaXML);
         AV106isExportaRepImp = StringUtil.StrToBool( StringUtil.BoolToStr( AV106isExportaRepImp));
         AssignAttri("", false, "AV106isExportaRepImp", AV106isExportaRepImp);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // This combo and the page combo below use width 4, so their values are formatted with
            // up to four digits.
            AV49Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV49Mostrando2), 4, 0))), "."));
            AssignAttri("", false, "AV49Mostrando2", StringUtil.LTrimStr( (decimal)(AV49Mostrando2), 4, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV55PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV55PagAtual", StringUtil.LTrimStr( (decimal)(AV55PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// Integrity hashes go out before RFBO2 reloads the grid; the footer hashes are only sent in
      /// full AJAX mode.
      /// </summary>
      public void Refresh( )
      {
         /* Send hashes to client */
         send_integrity_hashes( ) ;
         RFBO2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
         /* End function Refresh */
      }

      /// <summary>
      /// Gx_date becomes today's date, which RFBO2 and the count query pass as date parameters; the
      /// totals and Today2359 fields are made read-only, and Today2359 is also hidden.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV113Pgmdesc = "Exportación de CFE Recibidos";
         Gx_date = DateTimeUtil.Today( context) ;
         edtavToday2359_Enabled = 0;
         AssignProp("", false, edtavToday2359_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavToday2359_Enabled), 5, 0), true);
         edtavToday2359_Visible = 0;
         AssignProp("", false, edtavToday2359_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavToday2359_Visible), 5, 0), true);
         edtavTotalregistros_Enabled = 0;
         AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Loads one page of grid 98: it runs E22BO2, sets the grid properties, opens the filtered
      /// cursor over the current page window and renders one row per fetched record.
      /// </summary>
      protected void RFBO2( )
      {
         /* Grid Control */
         if ( isAjaxCallMode( ) )
         {
            // In an AJAX call the existing rows are cleared first, so the reloaded page replaces
            // the old rows instead of adding to them.
            GrdcferecebidosContainer.ClearRows();
         }
         wbStart = 98;
         /* Execute user event: E22BO2 */
         E22BO2 ();
         nGXsfl_98_idx = 1;
         // The row index is kept both as a number and as a four-digit zero-padded string, e.g. 1
         // becomes "0001"; the string is used in the per-row hash names.
         sGXsfl_98_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_98_idx), 4, 0), 4, "0");
         SubsflControlProps_982( ) ;
         bGXsfl_98_Refreshing = true;
         GrdcferecebidosContainer.AddObjectProperty("GridName", "Grdcferecebidos");
         GrdcferecebidosContainer.AddObjectProperty("CmpContext", "");
         GrdcferecebidosContainer.AddObjectProperty("InMasterPage", "false");
         GrdcferecebidosContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
         GrdcferecebidosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdcferecebidosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdcferecebidosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Backcolorstyle), 1, 0, ".", "")));
         GrdcferecebidosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Width), 9, 0, ".", "")));
         // PageSize is -1 when Rows is not positive, following
         // subGrdcferecebidos_fnc_Recordsperpage.
         GrdcferecebidosContainer.PageSize = subGrdcferecebidos_fnc_Recordsperpage( );
         // The web component is only started when the request is not redirecting and nUserReturn
         // is not 1; the same check guards the query below.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               WebComp_Webcomp1.componentstart();
            }
         }
         // The flag is true only while the combos are normalised.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_982( ) ;
            // Paging window: with 10 rows per page and nFirstRecordOnPage 20, the bounds are 21
            // and 20+10+1 = 31; with Rows 0 they are 1 and 10000.
            GXPagingFrom2 = ((subGrdcferecebidos_Rows==0) ? 1 : (int)(GRDCFERECEBIDOS_nFirstRecordOnPage+1));
            GXPagingTo2 = ((subGrdcferecebidos_Rows==0) ? 10000 : (int)(GRDCFERECEBIDOS_nFirstRecordOnPage+subGrdcferecebidos_fnc_Recordsperpage( )+1));
            // The same filter and attribute list is repeated in
            // subGrdcferecebidos_fnc_Recordcount, so a change here must be mirrored there or the
            // record count will not match the rows shown.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV92EntTipo ,
                                                 AV93EntSerie ,
                                                 AV94EntNumero ,
                                                 AV89EntRutEmi ,
                                                 AV95EntEmiRazSocial ,
                                                 AV35FiltroData ,
                                                 AV88FilDatEmiAss ,
                                                 AV26DataIni ,
                                                 AV25DataFim ,
                                                 A284EntTipo ,
                                                 A285EntSerie ,
                                                 A286EntNumero ,
                                                 A282EntRutEmi ,
                                                 A296EntEmiRazSocial ,
                                                 A289EntFchEmis ,
                                                 Gx_date ,
                                                 A288EntFchHorFirma ,
                                                 AV101Today2359 ,
                                                 A1355EntDtaHraImportacao ,
                                                 A906EntEstSobre ,
                                                 AV31EmpRuc ,
                                                 A156EmpRuc } ,
                                                 new int[]{
                                                 2, 3, 2, 2, 8, 8, 2, 3, 8, 8, 8, 8, 8, 10
                                                 }
            });
            // The issuer-name filter becomes a prefix pattern: trailing blanks are cut and "%" is
            // appended, so "ACME   " turns into "ACME%".
            lV95EntEmiRazSocial = StringUtil.Concat( StringUtil.RTrim( AV95EntEmiRazSocial), "%", "");
            /* Using cursor H00BO2 */
            pr_default.execute(0, new Object[] {AV31EmpRuc, AV92EntTipo, AV93EntSerie, AV94EntNumero, AV89EntRutEmi, lV95EntEmiRazSocial, Gx_date, Gx_date, Gx_date, AV101Today2359, Gx_date, AV101Today2359, Gx_date, Gx_date, Gx_date, AV101Today2359, Gx_date, AV101Today2359, Gx_date, Gx_date, Gx_date, AV101Today2359, Gx_date, AV101Today2359, AV26DataIni, AV25DataFim, AV26DataIni, AV25DataFim, AV26DataIni, AV25DataFim, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
            nGXsfl_98_idx = 1;
            sGXsfl_98_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_98_idx), 4, 0), 4, "0");
            SubsflControlProps_982( ) ;
            // Rows are read until the cursor reports status 101 (no more data) or, when Rows is
            // positive, until GRDCFERECEBIDOS_nCurrentRecord reaches a full page.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrdcferecebidos_Rows == 0 ) || ( GRDCFERECEBIDOS_nCurrentRecord < subGrdcferecebidos_fnc_Recordsperpage( ) ) ) )
            {
               // The current fetch buffer is copied into the attribute fields that E23BO2 and the
               // row hash read; n1355EntDtaHraImportacao carries the null indicator for the import
               // date.
               A906EntEstSobre = H00BO2_A906EntEstSobre[0];
               A156EmpRuc = H00BO2_A156EmpRuc[0];
               A288EntFchHorFirma = H00BO2_A288EntFchHorFirma[0];
               A289EntFchEmis = H00BO2_A289EntFchEmis[0];
               A1355EntDtaHraImportacao = H00BO2_A1355EntDtaHraImportacao[0];
               n1355EntDtaHraImportacao = H00BO2_n1355EntDtaHraImportacao[0];
               A296EntEmiRazSocial = H00BO2_A296EntEmiRazSocial[0];
               A282EntRutEmi = H00BO2_A282EntRutEmi[0];
               A286EntNumero = H00BO2_A286EntNumero[0];
               A285EntSerie = H00BO2_A285EntSerie[0];
               A284EntTipo = H00BO2_A284EntTipo[0];
               /* Execute user event: E23BO2 */
               E23BO2 ();
               pr_default.readNext(0);
            }
            // nEOF becomes 1 only when the cursor was read to its end; subgrdcferecebidos_nextpage
            // reads it to decide whether another page exists.
            GRDCFERECEBIDOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            wbEnd = 98;
            WBBO0( ) ;
         }
         bGXsfl_98_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesBO2( )
      {
      }

      /// <summary>
      /// Rebuilds the text that was hashed for row sGXChecksfl_idx of grid 98 and compares it with
      /// the posted hsh_98_&lt;row&gt; value, using the site key. The salt contains the grid
      /// number, the row index and the program name, so a hash taken from one row does not fit
      /// another. Every value is formatted with a fixed picture, and changing a picture or the
      /// order of the Add calls changes the hashed text. On a mismatch the failure is logged,
      /// GxWebError is set to 1 and a 403 page is written.
      /// </summary>
      protected void CheckSecurityRowBO98( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_98_"+sGXChecksfl_idx+"PELNORA104");
         forbiddenHiddens.Add("EntTipo", context.localUtil.Format( (decimal)(A284EntTipo), "ZZ9"));
         forbiddenHiddens.Add("EntSerie", StringUtil.RTrim( context.localUtil.Format( A285EntSerie, "@!")));
         forbiddenHiddens.Add("EntNumero", context.localUtil.Format( (decimal)(A286EntNumero), "ZZZZZZ9"));
         forbiddenHiddens.Add("EntRutEmi", StringUtil.RTrim( context.localUtil.Format( A282EntRutEmi, "")));
         forbiddenHiddens.Add("EntEmiRazSocial", StringUtil.RTrim( context.localUtil.Format( A296EntEmiRazSocial, "")));
         forbiddenHiddens.Add("EntDtaHraImportacao", context.localUtil.Format( A1355EntDtaHraImportacao, "99/99/99 99:99"));
         forbiddenHiddens.Add("EntFchEmis", context.localUtil.Format(A289EntFchEmis, "99/99/9999"));
         forbiddenHiddens.Add("EntFchHorFirma", context.localUtil.Format( A288EntFchHorFirma, "99/99/99 99:99:99"));
         forbiddenHiddens.Add("EmpRuc", StringUtil.RTrim( context.localUtil.Format( A156EmpRuc, "")));
         hsh = cgiGet( "hsh"+"_98_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora104:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
      /// Page count is the record count divided by the records per page, plus one when a partial
      /// page remains. For example, 25 records at 10 per page give 25 % 10 = 5, Int(2.5) = 2, then
      /// 2 + 1 = 3, while 20 records give exactly 2.
      /// </summary>
      protected int subGrdcferecebidos_fnc_Pagecount( )
      {
         GRDCFERECEBIDOS_nRecordCount = subGrdcferecebidos_fnc_Recordcount( );
         if ( ((int)((GRDCFERECEBIDOS_nRecordCount) % (subGrdcferecebidos_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDCFERECEBIDOS_nRecordCount)/ (decimal)(subGrdcferecebidos_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDCFERECEBIDOS_nRecordCount)/ (decimal)(subGrdcferecebidos_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Runs count cursor H00BO3 with the same filters as the grid query but without the paging
      /// bounds, and stores the single count it returns in GRDCFERECEBIDOS_nRecordCount.
      /// </summary>
      protected int subGrdcferecebidos_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV92EntTipo ,
                                              AV93EntSerie ,
                                              AV94EntNumero ,
                                              AV89EntRutEmi ,
                                              AV95EntEmiRazSocial ,
                                              AV35FiltroData ,
                                              AV88FilDatEmiAss ,
                                              AV26DataIni ,
                                              AV25DataFim ,
                                              A284EntTipo ,
                                              A285EntSerie ,
                                              A286EntNumero ,
                                              A282EntRutEmi ,
                                              A296EntEmiRazSocial ,
                                              A289EntFchEmis ,
                                              Gx_date ,
                                              A288EntFchHorFirma ,
                                              AV101Today2359 ,
                                              A1355EntDtaHraImportacao ,
                                              A906EntEstSobre ,
                                              AV31EmpRuc ,
                                              A156EmpRuc } ,
                                              new int[]{
                                              2, 3, 2, 2, 8, 8, 2, 3, 8, 8, 8, 8, 8, 10
                                              }
         });
         lV95EntEmiRazSocial = StringUtil.Concat( StringUtil.RTrim( AV95EntEmiRazSocial), "%", "");
         /* Using cursor H00BO3 */
         pr_default.execute(1, new Object[] {AV31EmpRuc, AV92EntTipo, AV93EntSerie, AV94EntNumero, AV89EntRutEmi, lV95EntEmiRazSocial, Gx_date, Gx_date, Gx_date, AV101Today2359, Gx_date, AV101Today2359, Gx_date, Gx_date, Gx_date, AV101Today2359, Gx_date, AV101Today2359, Gx_date, Gx_date, Gx_date, AV101Today2359, Gx_date, AV101Today2359, AV26DataIni, AV25DataFim, AV26DataIni, AV25DataFim, AV26DataIni, AV25DataFim});
         GRDCFERECEBIDOS_nRecordCount = H00BO3_AGRDCFERECEBIDOS_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRDCFERECEBIDOS_nRecordCount) ;
      }

      /// <summary>
      /// Returns the configured Rows, or -1 when Rows is zero or negative.
      /// </summary>
      protected int subGrdcferecebidos_fnc_Recordsperpage( )
      {
         if ( subGrdcferecebidos_Rows > 0 )
         {
            return subGrdcferecebidos_Rows*1 ;
         }
         else
         {
            return (int)(-1) ;
         }
      }

      /// <summary>
      /// Current page is the first-record offset divided by the page size, plus one, e.g. offset 20
      /// at 10 per page gives page 3.
      /// </summary>
      protected int subGrdcferecebidos_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDCFERECEBIDOS_nFirstRecordOnPage)/ (decimal)(subGrdcferecebidos_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Moves back to the first record; like the other navigation helpers it returns 0 once the
      /// offset is set.
      /// </summary>
      protected short subgrdcferecebidos_firstpage( )
      {
         GRDCFERECEBIDOS_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Recounts the records, then moves forward a page only if the count reaches at least one
      /// page and the last load did not hit the cursor end; otherwise it returns 2 and keeps the
      /// offset. Example: 25 records, 10 per page, offset 10 and nEOF 0 move the offset to 20.
      /// </summary>
      protected short subgrdcferecebidos_nextpage( )
      {
         GRDCFERECEBIDOS_nRecordCount = subGrdcferecebidos_fnc_Recordcount( );
         if ( ( GRDCFERECEBIDOS_nRecordCount >= subGrdcferecebidos_fnc_Recordsperpage( ) ) && ( GRDCFERECEBIDOS_nEOF == 0 ) )
         {
            GRDCFERECEBIDOS_nFirstRecordOnPage = (long)(GRDCFERECEBIDOS_nFirstRecordOnPage+subGrdcferecebidos_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(((GRDCFERECEBIDOS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back one page only when a full page lies before the offset, e.g. 20 becomes 10; at
      /// an offset of 5 with 10 per page it returns 2 and leaves the offset as it is.
      /// </summary>
      protected short subgrdcferecebidos_previouspage( )
      {
         if ( GRDCFERECEBIDOS_nFirstRecordOnPage >= subGrdcferecebidos_fnc_Recordsperpage( ) )
         {
            GRDCFERECEBIDOS_nFirstRecordOnPage = (long)(GRDCFERECEBIDOS_nFirstRecordOnPage-subGrdcferecebidos_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Puts the offset at the start of the final page: 25 records at 10 per page give 25 - 5 =
      /// 20, 30 records give 30 - 10 = 20, and 8 records give 0.
      /// </summary>
      protected short subgrdcferecebidos_lastpage( )
      {
         GRDCFERECEBIDOS_nRecordCount = subGrdcferecebidos_fnc_Recordcount( );
         if ( GRDCFERECEBIDOS_nRecordCount > subGrdcferecebidos_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRDCFERECEBIDOS_nRecordCount) % (subGrdcferecebidos_fnc_Recordsperpage( )))) == 0 )
            {
               GRDCFERECEBIDOS_nFirstRecordOnPage = (long)(GRDCFERECEBIDOS_nRecordCount-subGrdcferecebidos_fnc_Recordsperpage( ));
            }
            else
            {
               GRDCFERECEBIDOS_nFirstRecordOnPage = (long)(GRDCFERECEBIDOS_nRecordCount-((int)((GRDCFERECEBIDOS_nRecordCount) % (subGrdcferecebidos_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRDCFERECEBIDOS_nFirstRecordOnPage = 0;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Page numbers count from 1: page 3 at 10 per page sets the offset to 20, and any page
      /// number of 0 or below sets it to 0; no upper limit is checked here.
      /// </summary>
      protected int subgrdcferecebidos_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDCFERECEBIDOS_nFirstRecordOnPage = (long)(subGrdcferecebidos_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDCFERECEBIDOS_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Repeats the setup in initialize_formulas, then disables every grid column so the rows
      /// cannot be edited, and finally normalises the combo values.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV113Pgmdesc = "Exportación de CFE Recibidos";
         Gx_date = DateTimeUtil.Today( context) ;
         edtavToday2359_Enabled = 0;
         AssignProp("", false, edtavToday2359_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavToday2359_Enabled), 5, 0), true);
         edtavToday2359_Visible = 0;
         AssignProp("", false, edtavToday2359_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavToday2359_Visible), 5, 0), true);
         edtavTotalregistros_Enabled = 0;
         AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         cmbEntTipo.Enabled = 0;
         edtEntSerie_Enabled = 0;
         edtEntNumero_Enabled = 0;
         edtEntRutEmi_Enabled = 0;
         edtEntEmiRazSocial_Enabled = 0;
         edtEntDtaHraImportacao_Enabled = 0;
         edtEntFchEmis_Enabled = 0;
         edtEntFchHorFirma_Enabled = 0;
         edtEmpRuc_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

   }

}
