/*
 * Shows CFE records in a paged grid, filtered by company, status, period dates and CFE type, and
 * handles the paging commands and the per-row integrity check. Refresh sends the integrity hashes
 * and then calls RF8T2. RF8T2 normalizes the combo-backed variables and binds the filter values to
 * cursor 0 for the current page window. It copies each fetched row into the A* fields and raises
 * the row-load event for it. The paging helpers only move GRID1_nFirstRecordOnPage, and they count
 * rows with cursor 1 using the same filters, so the next RF8T2 call shows the page they chose.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class pelnora070 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Set by RF8T2 to 1 when cursor 0 reached status 101 (the end of rows), otherwise 0.
		/// subgrid1_nextpage will not advance while it is nonzero.
		/// </summary>
		private short GRID1_nEOF ;
		private short GxWebError ;
		private short AV36CAETipoCFE ;
		private short AV44StatusCFE ;
		private short AV43periodo ;
		private short wbEnd ;
		private short wbStart ;
		private short AV57FiltroStatusCFE ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short AV35buscarPor ;
		private short AV46Mostrando2 ;
		private short AV48PagAtual ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Borderwidth ;
		/// <summary>
		/// Page size. A value of 0 means unpaged: Recordsperpage returns -1, the query window
		/// becomes 1..10000, and the read loop ignores the row cap.
		/// </summary>
		private int subGrid1_Rows ;
		private int edtavFiltrobuscarpor_Visible ;
		private int edtavFiltrocaetipocfe_Visible ;
		private int edtavFiltroperiodo_Visible ;
		private int subGrid1_Visible ;
		private int A28CFENumero ;
		private int edtavTotalpaginas_Enabled ;
		private int subGrid1_Width ;
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int edtCFESerie_Enabled ;
		private int edtCFENumero_Enabled ;
		private int edtCFEDatEmiss_Enabled ;
		private int edtCFERcpRazSocial_Enabled ;
		private int edtCFETotMntTotal_Enabled ;
		/// <summary>
		/// Zero-based offset of the first row shown. The paging methods change it, and RF8T2 turns
		/// it into the 1-based GXPagingFrom2/GXPagingTo2 window.
		/// </summary>
		private long GRID1_nFirstRecordOnPage ;
		private long AV8CAESeq ;
		private long A1EmpCodigo ;
		/// <summary>
		/// The read loop in RF8T2 stops once this reaches the records-per-page value, unless the
		/// grid is unpaged.
		/// </summary>
		private long GRID1_nCurrentRecord ;
		private long GRID1_nRecordCount ;
		private decimal A71CFETotMntTotal ;
		private string GXKey ;
		private string edtavFiltrobuscarpor_Internalname ;
		private string edtavFiltrocaetipocfe_Internalname ;
		private string edtavFiltroperiodo_Internalname ;
		private string cmbavFiltrostatuscfe_Internalname ;
		private string AV65Pgmdesc ;
		private string AV64Pgmname ;
		private string edtavTotalpaginas_Internalname ;
		private string hsh ;
		private DateTime AV40DataIni ;
		private DateTime AV39DataFim ;
		private DateTime Gx_date ;
		private DateTime A32CFEDatEmiss ;
		private bool AV60isNewFilters ;
		private bool gxdyncontrolsrefreshing ;
		private string A27CFESerie ;
		private string A51CFERcpRazSocial ;
		private GXProperties forbiddenHiddens ;
		private GXWebGrid Grid1Container ;
		private GXCombobox cmbavCaetipocfe ;
		private GXCombobox cmbavCaeseq ;
		private GXCombobox cmbavBuscarpor ;
		private GXCombobox cmbavStatuscfe ;
		private GXCombobox cmbavPeriodo ;
		private GXCombobox cmbCFEtipo ;
		private GXCombobox cmbCFEStatus ;
		private GXCombobox cmbavMostrando2 ;
		private GXCombobox cmbavPagatual ;
		private GXCombobox cmbavFiltrostatuscfe ;
		private SdtVariaveisGlobais AV25VariaveisGlobais ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers for cursor 0. After execute or readNext, element 0 holds the current row's
		/// columns.
		/// </summary>
		private long[] H008T2_A1EmpCodigo ;
		private short[] H008T2_A29CFEStatus ;
		private decimal[] H008T2_A71CFETotMntTotal ;
		private string[] H008T2_A51CFERcpRazSocial ;
		private DateTime[] H008T2_A32CFEDatEmiss ;
		private int[] H008T2_A28CFENumero ;
		private short[] H008T2_A26CFEtipo ;
		private string[] H008T2_A27CFESerie ;
		/// <summary>
		/// Cursor 1 writes its single count value into element 0 of this buffer.
		/// </summary>
		private long[] H008T3_AGRID1_nRecordCount ;
		/// <summary>
		/// One-based grid row index. sGXsfl_90_idx is its four-digit zero-padded form, for example
		/// 7 gives "0007", and it appears in per-row names such as "hsh_90_0007".
		/// </summary>
		private int nGXsfl_90_idx=1 ;
		private string sGXsfl_90_idx="" ;
		private bool bGXsfl_90_Refreshing=false ;
      /// <summary>
      /// Snaps each combo-backed variable to a value its combo accepts. The value is formatted as
      /// text (3 digits for CAETipoCFE and Mostrando2, 10 for CAESeq, 4 for PagAtual, 1 for the
      /// rest), passed through getValidValue, parsed back with Val and published with AssignAttri.
      /// If a combo has no items, its variable is left untouched.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCaetipocfe.ItemCount > 0 )
         {
            AV36CAETipoCFE = (short)(NumberUtil.Val( cmbavCaetipocfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36CAETipoCFE), 3, 0))), "."));
            AssignAttri("", false, "AV36CAETipoCFE", StringUtil.LTrimStr( (decimal)(AV36CAETipoCFE), 3, 0));
         }
         // The boolean has no combo, so it is only round-tripped through its string form and
         // republished to the client.
         AV60isNewFilters = StringUtil.StrToBool( StringUtil.BoolToStr( AV60isNewFilters));
         AssignAttri("", false, "AV60isNewFilters", AV60isNewFilters);
         if ( cmbavCaeseq.ItemCount > 0 )
         {
            AV8CAESeq = (long)(NumberUtil.Val( cmbavCaeseq.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0))), "."));
            AssignAttri("", false, "AV8CAESeq", StringUtil.LTrimStr( (decimal)(AV8CAESeq), 10, 0));
         }
         if ( cmbavBuscarpor.ItemCount > 0 )
         {
            AV35buscarPor = (short)(NumberUtil.Val( cmbavBuscarpor.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35buscarPor), 1, 0))), "."));
            AssignAttri("", false, "AV35buscarPor", StringUtil.Str( (decimal)(AV35buscarPor), 1, 0));
         }
         if ( cmbavStatuscfe.ItemCount > 0 )
         {
            AV44StatusCFE = (short)(NumberUtil.Val( cmbavStatuscfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV44StatusCFE), 1, 0))), "."));
            AssignAttri("", false, "AV44StatusCFE", StringUtil.Str( (decimal)(AV44StatusCFE), 1, 0));
         }
         if ( cmbavPeriodo.ItemCount > 0 )
         {
            AV43periodo = (short)(NumberUtil.Val( cmbavPeriodo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV43periodo), 1, 0))), "."));
            AssignAttri("", false, "AV43periodo", StringUtil.Str( (decimal)(AV43periodo), 1, 0));
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV46Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV46Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV46Mostrando2", StringUtil.LTrimStr( (decimal)(AV46Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV48PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV48PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV48PagAtual", StringUtil.LTrimStr( (decimal)(AV48PagAtual), 4, 0));
         }
         if ( cmbavFiltrostatuscfe.ItemCount > 0 )
         {
            AV57FiltroStatusCFE = (short)(NumberUtil.Val( cmbavFiltrostatuscfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV57FiltroStatusCFE), 1, 0))), "."));
            AssignAttri("", false, "AV57FiltroStatusCFE", StringUtil.Str( (decimal)(AV57FiltroStatusCFE), 1, 0));
         }
      }

      /// <summary>
      /// The integrity hashes go out before the grid is rendered. The footer hashes are only sent
      /// in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF8T2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name and description and today's date, hides four filter controls and
      /// disables the total-pages field. AssignProp pushes each property change to the client.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV65Pgmdesc = "Anular rango de CFE";
         AV64Pgmname = "PELNORA070";
         // Gx_date is bound three times in the parameter lists of both cursor 0 and cursor 1, so
         // it must be set before RF8T2 or the record count runs.
         Gx_date = DateTimeUtil.Today( context);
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
      /// Renders grid 90: it sets the container properties, fetches one page from cursor 0 and
      /// raises the load event once per row read. The filter fields (AV44StatusCFE, AV43periodo,
      /// AV40DataIni, AV39DataFim, AV36CAETipoCFE) and the company code of AV25VariaveisGlobais
      /// must already hold their values.
      /// </summary>
      protected void RF8T2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // In an Ajax call the rows are cleared first, so reloaded rows replace the previous
            // ones instead of being added after them.
            Grid1Container.ClearRows();
         }
         wbStart = 90;
         // This event runs before the query is bound, so any filter variable it changes is already
         // in place when cursor 0 executes.
         E138T2( ) ;
         nGXsfl_90_idx = 1;
         sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
         SubsflControlProps_902( ) ;
         bGXsfl_90_Refreshing = true;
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
         // When Rows is 0 this page size is -1.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // The flag is true only while the combo values are being normalized.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false ;
         // Nothing is fetched or written when a redirect is pending or nUserReturn is 1.
         if ( ! context.WillRedirect() && context.nUserReturn != 1 )
         {
            SubsflControlProps_902( ) ;
            // Example: with Rows 10 and first record 20, From is 21 and To is 10+1+20 = 31. With
            // Rows 0 the window is 1..10000.
            GXPagingFrom2 = (int)(((subGrid1_Rows==0) ? 1 : GRID1_nFirstRecordOnPage+1));
            GXPagingTo2 = (int)(((subGrid1_Rows==0) ? 10000 : subGrid1_fnc_Recordsperpage( )+1+GRID1_nFirstRecordOnPage));
            // Declares the dynamic parameters and their type codes for cursor 0. It has to precede
            // execute(0) on the same cursor number.
            pr_default.dynParam(0, new Object[]{ new object[]{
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
                                                 A1EmpCodigo },
                                                 new int[] {
                                                 2, 2, 8, 8, 2,
                                                 2, 8, 8, 2, 4, 4
                                                 }
            });
            // These values must stay in the order the cursor expects. The paging window is passed
            // twice, after the eight filter values.
            pr_default.execute(0, new Object[] {AV25VariaveisGlobais.gxTpr_Codigoempresa, AV44StatusCFE, Gx_date, Gx_date, Gx_date, AV40DataIni, AV39DataFim, AV36CAETipoCFE, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
            nGXsfl_90_idx = 1;
            sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
            SubsflControlProps_902( ) ;
            // Reading continues until status 101 or until a full page is loaded. In unpaged mode
            // only the status ends the loop.
            while ( ( pr_default.getStatus(0) != 101 ) && ( ( subGrid1_Rows == 0 ) || ( GRID1_nCurrentRecord < subGrid1_fnc_Recordsperpage( ) ) ) )
            {
               // Copies the current row into the A* fields, which the load event and
               // CheckSecurityRow8T90 read.
               A1EmpCodigo = H008T2_A1EmpCodigo[0];
               A29CFEStatus = H008T2_A29CFEStatus[0];
               A71CFETotMntTotal = H008T2_A71CFETotMntTotal[0];
               A51CFERcpRazSocial = H008T2_A51CFERcpRazSocial[0];
               A32CFEDatEmiss = H008T2_A32CFEDatEmiss[0];
               A28CFENumero = H008T2_A28CFENumero[0];
               A26CFEtipo = H008T2_A26CFEtipo[0];
               A27CFESerie = H008T2_A27CFESerie[0];
               /* Execute user event: Grid1.Load */
               E238T2 ();
               pr_default.readNext(0);
            }
            // Records whether the data ran out on this page; subgrid1_nextpage depends on this.
            GRID1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // The cursor is closed before WB8T0 writes the grid.
            pr_default.close(0);
            wbEnd = 90;
            WB8T0( ) ;
         }
         bGXsfl_90_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes8T2( )
      {
      }

      /// <summary>
      /// Checks one posted grid row. It rebuilds a property list from a salt and the row's serie,
      /// type and number, formatted with their pictures. It then checks that list against the
      /// posted hidden hsh_90_&lt;idx&gt; using the site key. For row "0003" the hidden field is
      /// hsh_90_0003 and the salt is "hsh_90_0003PELNORA070". On a mismatch it logs, sets
      /// GxWebError to 1 and writes a 403 response.
      /// </summary>
      protected void CheckSecurityRow8T90( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_90_"+sGXChecksfl_idx+"PELNORA070");
         // The pictures ("@!", "ZZ9", "ZZZZZZ9") must match those used when the hash was produced,
         // or every row fails the check.
         forbiddenHiddens.Add("CFESerie", StringUtil.RTrim( context.localUtil.Format( A27CFESerie, "@!")));
         forbiddenHiddens.Add("CFEtipo", context.localUtil.Format( (decimal)(A26CFEtipo), "ZZ9"));
         forbiddenHiddens.Add("CFENumero", context.localUtil.Format( (decimal)(A28CFENumero), "ZZZZZZ9"));
         hsh = cgiGet( "hsh"+"_90_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora070:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Number of pages, found by counting all rows again with cursor 1. Example: 25 rows at 10
      /// per page gives 25 % 10 = 5, and 2.5 truncated plus 1 is 3. For 20 rows the remainder is 0,
      /// so the result is 2.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( (((int)(GRID1_nRecordCount % (subGrid1_fnc_Recordsperpage( ))))==0) )
         {
            // Rounding to 18 decimals keeps the fraction. The cast to long then truncates it.
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nRecordCount)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nRecordCount)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Runs cursor 1 with the same filters as cursor 0 but no paging window, stores the count in
      /// GRID1_nRecordCount and returns it cast to int.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new object[]{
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
                                              A1EmpCodigo },
                                              new int[] {
                                              2, 2, 8, 8, 2,
                                              2, 8, 8, 2, 4, 4
                                              }
         });
         pr_default.execute(1, new Object[] {AV25VariaveisGlobais.gxTpr_Codigoempresa, AV44StatusCFE, Gx_date, Gx_date, Gx_date, AV40DataIni, AV39DataFim, AV36CAETipoCFE});
         GRID1_nRecordCount = H008T3_AGRID1_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRID1_nRecordCount) ;
      }

      /// <summary>
      /// Records per page, or -1 when Rows is 0 or negative.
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
      /// Example: with first record 20 and 10 per page, 20/10 = 2 plus 1 gives page 3.
      /// </summary>
      protected int subGrid1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nFirstRecordOnPage)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Resets to the first row and always returns 0.
      /// </summary>
      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances one page only when the fresh count reaches at least one page and the last RF8T2
      /// run did not hit the end of the data; otherwise it returns 2 and leaves the offset alone.
      /// Example: 25 rows, 10 per page, offset 0 and EOF flag 0 gives offset 10 and a return of 0.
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
         return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Example: offset 10 with 10 per page goes back to 0 and returns 0. At offset 5 the offset
      /// stays unchanged and the method returns 2.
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
      /// Puts the offset at the start of the last partial or full page. Examples at 10 per page: 25
      /// rows gives 25 - 5 = 20, 30 rows gives 30 - 10 = 20, and 8 rows gives 0.
      /// </summary>
      protected short subgrid1_lastpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
         {
            if ( (((int)(GRID1_nRecordCount % (subGrid1_fnc_Recordsperpage( ))))==0) )
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
            }
            else
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)(GRID1_nRecordCount % (subGrid1_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Page numbers are 1-based. Example: page 3 at 10 per page gives offset 20, and 0 or a
      /// negative page gives 0. Page numbers beyond the last page are not checked here.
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
         return (int)(0) ;
      }

      /// <summary>
      /// Does the same setup as initialize_formulas, and also disables the seven grid column
      /// controls so the rows are read-only. It then normalizes the combo-backed variables.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV65Pgmdesc = "Anular rango de CFE";
         AV64Pgmname = "PELNORA070";
         Gx_date = DateTimeUtil.Today( context);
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
         edtCFESerie_Enabled = 0;
         cmbCFEtipo.Enabled = 0;
         edtCFENumero_Enabled = 0;
         edtCFEDatEmiss_Enabled = 0;
         edtCFERcpRazSocial_Enabled = 0;
         edtCFETotMntTotal_Enabled = 0;
         cmbCFEStatus.Enabled = 0;
         fix_multi_value_controls( ) ;
      }
	}
}
