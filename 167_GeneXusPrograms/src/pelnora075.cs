/*
 * Fills and pages the Grdcfe grid from a database query filtered by the page's AV filter values,
 * and refreshes a second grid, Grdsdtcfe001chaves, whose rows come from E219N7 rather than from a
 * cursor. RF9N2 binds the filters to dynamic query 0, copies each fetched row into the A fields
 * and hands it to E249N2. The paging helpers only move GRDCFE_nFirstRecordOnPage, and count
 * matching rows through query 1, which is built from the same filter list. Shared state ties them
 * together: subGrdcfe_Rows sets the page size, and GRDCFE_nEOF, set by the last load, decides
 * whether subgrdcfe_nextpage may advance. before_start_formulas must run first, because it sets
 * Gx_date, which both queries use as a parameter.
 */
using System;
using System.Web.SessionState;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class pelnora075 : GXDataArea, IRequiresSessionState
   {
      protected void RF9N2( )
      {
         // In Ajax mode the rows already in the container are cleared, so a refresh replaces them
         // instead of appending to them.
         if ( isAjaxCallMode( ) )
         {
            GrdcfeContainer.ClearRows();
         }
         wbStart = 97;
         // E239N2 runs before any row is loaded; RF9N7 calls it in the same position for the
         // second grid.
         E239N2 ();
         nGXsfl_97_idx = 1;
         // The row counter is also kept as a four-character zero-padded string, so index 1 becomes
         // "0001".
         sGXsfl_97_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_97_idx), 4, 0), 4, "0");
         SubsflControlProps_972( ) ;
         bGXsfl_97_Refreshing = true;
         GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
         GrdcfeContainer.AddObjectProperty("CmpContext", "");
         GrdcfeContainer.AddObjectProperty("InMasterPage", "false");
         GrdcfeContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
         GrdcfeContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdcfeContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdcfeContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Backcolorstyle), 1, 0, ".", "")));
         GrdcfeContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Width), 9, 0, ".", "")));
         GrdcfeContainer.PageSize = subGrdcfe_fnc_Recordsperpage( );
         // Loading is skipped entirely when a redirect is pending or nUserReturn is 1, leaving the
         // grid with only its properties set.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // The embedded component is started only when a component name has been set.
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               WebComp_Webcomp1.componentstart();
            }
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_972( ) ;
            // The fetch window is one-based and built from the zero-based offset. With 10 rows per
            // page and offset 20, it runs from 21 to 31. With subGrdcfe_Rows at 0, it falls back
            // to records 1 to 10000.
            GXPagingFrom2 = (int)(((subGrdcfe_Rows==0) ? 1 : GRDCFE_nFirstRecordOnPage+1));
            GXPagingTo2 = (int)(((subGrdcfe_Rows==0) ? 10000 : GRDCFE_nFirstRecordOnPage+subGrdcfe_fnc_Recordsperpage( )+1));
            // Query 0's text is shaped from these current filter values and row fields plus the
            // int array. subGrdcfe_fnc_Recordcount passes identical lists, so its count matches
            // what this page query can return.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 A29CFEStatus ,
                                                 AV98CollectionStatusCFE ,
                                                 AV21CFEtipo ,
                                                 AV20CFESerie ,
                                                 AV16CFENumero ,
                                                 AV67StatusCFE ,
                                                 AV31FiltroData ,
                                                 AV91FilDatEmiAss ,
                                                 AV24DataIni ,
                                                 AV23DataFim ,
                                                 A26CFEtipo ,
                                                 A27CFESerie ,
                                                 A28CFENumero ,
                                                 A32CFEDatEmiss ,
                                                 Gx_date ,
                                                 A448CFEDatAssinatura ,
                                                 A51CFERcpRazSocial ,
                                                 AV19CFERcpRazSocial ,
                                                 AV27EmpCodigo ,
                                                 A1EmpCodigo } ,
                                                 new int[]{
                                                 2, 2, 3, 2, 2, 2, 8, 8, 2, 3, 8, 8, 8, 4, 4
                                                 }
            });
            // Trailing spaces are trimmed and "%" is appended, so a name filter of "ABC  " becomes
            // the prefix pattern "ABC%".
            lV19CFERcpRazSocial = StringUtil.Concat( StringUtil.RTrim( AV19CFERcpRazSocial), "%", "");
            // The parameter order must match the query's placeholders: Gx_date is passed twelve
            // times, the date range twice and the paging bounds twice. The count query uses the
            // same order, minus the paging pair.
            pr_default.execute(0, new Object[] {AV27EmpCodigo, lV19CFERcpRazSocial, AV21CFEtipo, AV20CFESerie, AV16CFENumero, AV67StatusCFE, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, AV24DataIni, AV23DataFim, AV24DataIni, AV23DataFim, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
            nGXsfl_97_idx = 1;
            sGXsfl_97_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_97_idx), 4, 0), 4, "0");
            SubsflControlProps_972( ) ;
            // Status 101 marks the end of the cursor. The loop also stops once
            // GRDCFE_nCurrentRecord reaches the page size, unless subGrdcfe_Rows is 0, which means
            // no limit.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( ( subGrdcfe_Rows == 0 ) || ( GRDCFE_nCurrentRecord < subGrdcfe_fnc_Recordsperpage( ) ) ) ) )
            {
               // Each column is read from element 0 of its fetch buffer into the matching A field,
               // so that E249N2 sees the current row. n986CFENSU carries the null flag for
               // A986CFENSU.
               A74CFETotMntPagar = H009N2_A74CFETotMntPagar[0];
               A57CFETotTipMoeda = H009N2_A57CFETotTipMoeda[0];
               A480CFEProcessamento = H009N2_A480CFEProcessamento[0];
               A986CFENSU = H009N2_A986CFENSU[0];
               n986CFENSU = H009N2_n986CFENSU[0];
               A448CFEDatAssinatura = H009N2_A448CFEDatAssinatura[0];
               A1EmpCodigo = H009N2_A1EmpCodigo[0];
               A29CFEStatus = H009N2_A29CFEStatus[0];
               A51CFERcpRazSocial = H009N2_A51CFERcpRazSocial[0];
               A32CFEDatEmiss = H009N2_A32CFEDatEmiss[0];
               A28CFENumero = H009N2_A28CFENumero[0];
               A27CFESerie = H009N2_A27CFESerie[0];
               A26CFEtipo = H009N2_A26CFEtipo[0];
               E249N2 ();
               pr_default.readNext(0);
            }
            // GRDCFE_nEOF becomes 1 only when the cursor was exhausted; subgrdcfe_nextpage refuses
            // to advance while it is 1.
            GRDCFE_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            wbEnd = 97;
            WB9N0( ) ;
         }
         bGXsfl_97_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes9N2( )
      {
      }

      /// <summary>
      /// Rebuilds the row's read-only values as a property list, salted with the row suffix and
      /// program name, and compares it with the hash posted in hsh_97_&lt;row&gt; using the site
      /// key. Any change to a value's format or order changes the string being checked.
      /// </summary>
      protected void CheckSecurityRow9N97( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_97_"+sGXChecksfl_idx+"PELNORA075");
         forbiddenHiddens.Add("CFEtipo", context.localUtil.Format( (decimal)(A26CFEtipo), "ZZ9"));
         forbiddenHiddens.Add("CFESerie", StringUtil.RTrim( context.localUtil.Format( A27CFESerie, "@!")));
         forbiddenHiddens.Add("CFENumero", context.localUtil.Format( (decimal)(A28CFENumero), "ZZZZZZ9"));
         forbiddenHiddens.Add("CFEDatEmiss", context.localUtil.Format(A32CFEDatEmiss, "99/99/9999"));
         forbiddenHiddens.Add("CFERcpRazSocial", StringUtil.RTrim( context.localUtil.Format( A51CFERcpRazSocial, "")));
         forbiddenHiddens.Add("CFEStatus", context.localUtil.Format( (decimal)(A29CFEStatus), "Z9"));
         forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9"));
         hsh = cgiGet( "hsh_97_"+sGXChecksfl_idx);
         // On a mismatch, the values are logged, GxWebError is set to 1 and a 403 status with a
         // short HTML body is written. No exception is raised, so the caller must check
         // GxWebError.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora075:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = "403";
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + "403");
         }
      }

      /// <summary>
      /// Refreshes the second grid. Its rows are produced by E219N7 and not by a database cursor,
      /// so no paging window is computed here.
      /// </summary>
      protected void RF9N7( )
      {
         if ( isAjaxCallMode( ) )
         {
            Grdsdtcfe001chavesContainer.ClearRows();
         }
         wbStart = 185;
         E239N2 ();
         nGXsfl_185_idx = 1;
         sGXsfl_185_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_idx), 4, 0), 4, "0");
         SubsflControlProps_1857( ) ;
         bGXsfl_185_Refreshing = true;
         Grdsdtcfe001chavesContainer.AddObjectProperty("GridName", "Grdsdtcfe001chaves");
         Grdsdtcfe001chavesContainer.AddObjectProperty("CmpContext", "");
         Grdsdtcfe001chavesContainer.AddObjectProperty("InMasterPage", "false");
         Grdsdtcfe001chavesContainer.AddObjectProperty("Class", "Grid");
         Grdsdtcfe001chavesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grdsdtcfe001chavesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grdsdtcfe001chavesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsdtcfe001chaves_Backcolorstyle), 1, 0, ".", "")));
         Grdsdtcfe001chavesContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsdtcfe001chaves_Visible), 5, 0, ".", "")));
         Grdsdtcfe001chavesContainer.PageSize = subGrdsdtcfe001chaves_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1857( ) ;
            // E219N7 runs only when no redirect is pending and nUserReturn is not 1, matching the
            // guard in RF9N2.
            E219N7 ();
            wbEnd = 185;
            WB9N0( ) ;
         }
         bGXsfl_185_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes9N7( )
      {
      }

      /// <summary>
      /// For this grid, only the site key is loaded; no per-row hash is compared.
      /// </summary>
      protected void CheckSecurityRow9N185( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The page count rounds up. 25 records at 10 per page leave remainder 5, so the result is 2
      /// plus 1, giving 3. 20 records divide evenly and give 2.
      /// </summary>
      protected int subGrdcfe_fnc_Pagecount( )
      {
         GRDCFE_nRecordCount = subGrdcfe_fnc_Recordcount( );
         if ( ((int)((GRDCFE_nRecordCount) % (subGrdcfe_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(GRDCFE_nRecordCount/ (decimal)(subGrdcfe_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(GRDCFE_nRecordCount/ (decimal)(subGrdcfe_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Counts the rows matching the same filters as the page query, without paging bounds. The
      /// total is read from element 0 of the H009N3 buffer and stored in GRDCFE_nRecordCount.
      /// </summary>
      protected int subGrdcfe_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV98CollectionStatusCFE ,
                                              AV21CFEtipo ,
                                              AV20CFESerie ,
                                              AV16CFENumero ,
                                              AV67StatusCFE ,
                                              AV31FiltroData ,
                                              AV91FilDatEmiAss ,
                                              AV24DataIni ,
                                              AV23DataFim ,
                                              A26CFEtipo ,
                                              A27CFESerie ,
                                              A28CFENumero ,
                                              A32CFEDatEmiss ,
                                              Gx_date ,
                                              A448CFEDatAssinatura ,
                                              A51CFERcpRazSocial ,
                                              AV19CFERcpRazSocial ,
                                              AV27EmpCodigo ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              2, 2, 3, 2, 2, 2, 8, 8, 2, 3, 8, 8, 8, 4, 4
                                              }
         });
         lV19CFERcpRazSocial = StringUtil.Concat( StringUtil.RTrim( AV19CFERcpRazSocial), "%", "");
         pr_default.execute(1, new Object[] {AV27EmpCodigo, lV19CFERcpRazSocial, AV21CFEtipo, AV20CFESerie, AV16CFENumero, AV67StatusCFE, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, AV24DataIni, AV23DataFim, AV24DataIni, AV23DataFim});
         GRDCFE_nRecordCount = H009N3_AGRDCFE_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRDCFE_nRecordCount) ;
      }

      /// <summary>
      /// Returns the configured row count when paging is on. Otherwise it returns -1, the value
      /// that means no page limit elsewhere in this class.
      /// </summary>
      protected int subGrdcfe_fnc_Recordsperpage( )
      {
         if ( subGrdcfe_Rows > 0 )
         {
            return subGrdcfe_Rows*1 ;
         }
         else
         {
            return (int)(-1) ;
         }
      }

      /// <summary>
      /// Turns the zero-based offset into a one-based page number: offset 20 at 10 per page gives 2
      /// plus 1, which is page 3.
      /// </summary>
      protected int subGrdcfe_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round(GRDCFE_nFirstRecordOnPage/ (decimal)(subGrdcfe_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      protected short subgrdcfe_firstpage( )
      {
         GRDCFE_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Advances by one page only if the total fills at least one page and the last load did not
      /// reach the end of the cursor. It returns 2, leaving the offset unchanged, when it cannot
      /// move, and 0 after moving.
      /// </summary>
      protected short subgrdcfe_nextpage( )
      {
         GRDCFE_nRecordCount = subGrdcfe_fnc_Recordcount( );
         if ( ( GRDCFE_nRecordCount >= subGrdcfe_fnc_Recordsperpage( ) ) && ( GRDCFE_nEOF == 0 ) )
         {
            GRDCFE_nFirstRecordOnPage = (long)(GRDCFE_nFirstRecordOnPage+subGrdcfe_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(((GRDCFE_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page if the offset is at least a full page: offset 10 with 10 per page
      /// becomes 0 and returns 0. At offset 0 it returns 2 without changing anything.
      /// </summary>
      protected short subgrdcfe_previouspage( )
      {
         if ( GRDCFE_nFirstRecordOnPage >= subGrdcfe_fnc_Recordsperpage( ) )
         {
            GRDCFE_nFirstRecordOnPage = (long)(GRDCFE_nFirstRecordOnPage-subGrdcfe_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Places the offset at the start of the final page. 25 records at 10 per page give 25 minus
      /// 5, which is 20. 30 records give 30 minus 10, which is also 20. Totals of one page or less
      /// reset the offset to 0.
      /// </summary>
      protected short subgrdcfe_lastpage( )
      {
         GRDCFE_nRecordCount = subGrdcfe_fnc_Recordcount( );
         if ( GRDCFE_nRecordCount > subGrdcfe_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRDCFE_nRecordCount) % (subGrdcfe_fnc_Recordsperpage( )))) == 0 )
            {
               GRDCFE_nFirstRecordOnPage = (long)(GRDCFE_nRecordCount-subGrdcfe_fnc_Recordsperpage( ));
            }
            else
            {
               GRDCFE_nFirstRecordOnPage = (long)(GRDCFE_nRecordCount-((int)((GRDCFE_nRecordCount) % (subGrdcfe_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRDCFE_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Page 3 at 10 per page sets offset 20. Zero or negative page numbers go to the first page.
      /// Page numbers past the end are not checked against the record count.
      /// </summary>
      protected int subgrdcfe_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDCFE_nFirstRecordOnPage = (long)(subGrdcfe_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDCFE_nFirstRecordOnPage = 0;
         }
         return (int)(0) ;
      }

      /// <summary>
      /// The second grid has no paging, so this helper and the next three all return -1.
      /// </summary>
      protected int subGrdsdtcfe001chaves_fnc_Pagecount( )
      {
         return (int)(-1) ;
      }

      protected int subGrdsdtcfe001chaves_fnc_Recordcount( )
      {
         return (int)(-1) ;
      }

      protected int subGrdsdtcfe001chaves_fnc_Recordsperpage( )
      {
         return (int)(-1) ;
      }

      protected int subGrdsdtcfe001chaves_fnc_Currentpage( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// Sets values that must exist before the page is built: Gx_date becomes today for use as a
      /// query parameter, and the second grid starts hidden. The listed inputs are disabled, but
      /// only some are pushed to the client through AssignProp; the rest change only on the server
      /// side.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV120Pgmdesc = "Exportación de Sobre";
         AV119Pgmname = "PELNORA075";
         Gx_date = DateTimeUtil.Today( context);
         subGrdsdtcfe001chaves_Visible = 0;
         AssignProp("", false, "Grdsdtcfe001chavesContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGrdsdtcfe001chaves_Visible), 5, 0), true);
         edtavCfetotmntpagargrid_Enabled = 0;
         edtavTotalregistros_Enabled = 0;
         AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         cmbCFEtipo.Enabled = 0;
         edtCFESerie_Enabled = 0;
         edtCFENumero_Enabled = 0;
         edtCFEDatEmiss_Enabled = 0;
         edtCFERcpRazSocial_Enabled = 0;
         cmbCFEStatus.Enabled = 0;
         edtEmpCodigo_Enabled = 0;
         fix_multi_value_controls( ) ;
      }
   }
}
