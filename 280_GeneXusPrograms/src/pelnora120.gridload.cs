/*
 * Fills and pages a web grid of task-queue rows. RFD62 runs the Refresh event, then a filtered
 * cursor bounded by a row window, copying each fetched row into the page's attribute fields before
 * the per-row Load event. The paging helpers share GRDCFE_nFirstRecordOnPage, GRDCFE_nRecordCount
 * and GRDCFE_nEOF. They move the window start that RFD62 reads on its next call, and the next-page
 * helper relies on the end-of-cursor flag that the last load left behind. CheckSecurityRowD6104
 * rebuilds a per-row hash from key attributes and answers 403 when the posted hash does not match.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Response;
using GeneXus.Http.Server.WebState;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Script;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Services;
using System.Drawing.Imaging;
using GeneXus.Metadata;
using GeneXus.Media;
  using GeneXus.XML;
using System.Xml.XPath;
namespace GeneXus.Programs
{
	public partial class pelnora120 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {

      #region Workers

      /// <summary>
      /// Rebuilds grid 104 for the current page: sets container properties, queries one page of
      /// rows and fires the Load event once per fetched row.
      /// </summary>
      protected void RFD62( )
      {
         // On an Ajax refresh the container keeps the rows from the earlier render, so they are
         // cleared here or the new page would be appended to them.
         if ( isAjaxCallMode( ) )
         {
            /* Grid Records */
            GrdcfeContainer.ClearRows();
         }
         wbStart = 104;
         /* Execute user event: Refresh */
         E22D62 ();
         nGXsfl_104_idx = 1;
         // The row index is kept as a 4-digit zero-padded string used in control names, e.g. 1
         // becomes "0001".
         sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx), 4, 0), 4, "0");
         SubsflControlProps_1042( ) ;
         bGXsfl_104_Refreshing = true;
         GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
         GrdcfeContainer.AddObjectProperty("CmpContext", "");
         GrdcfeContainer.AddObjectProperty("InMasterPage", "false");
         GrdcfeContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
         GrdcfeContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdcfeContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdcfeContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Backcolorstyle), 1, 0, ".", "")));
         GrdcfeContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Width), 9, 0, ".", "")));
         // Records per page is -1 when subGrdcfe_Rows is 0 or less, meaning no paging.
         GrdcfeContainer.PageSize = subGrdcfe_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1042( ) ;
            // Row window for the cursor: with 10 rows per page and GRDCFE_nFirstRecordOnPage 20,
            // From is 21 and To is 20+10+1 = 31; with Rows 0 the window is fixed at 1 to 10000.
            GXPagingFrom2 = (int)(((subGrdcfe_Rows==0) ? 1 : GRDCFE_nFirstRecordOnPage+1));
            GXPagingTo2 = (int)(((subGrdcfe_Rows==0) ? 10000 : GRDCFE_nFirstRecordOnPage+subGrdcfe_fnc_Recordsperpage( )+1));
            // Binds the filter flags, filter values and row attributes that the dynamic cursor
            // uses to decide which conditions go into its query.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV66isErroFiltros ,
                                                 AV57Filtro_TipoData ,
                                                 AV79isInformouCFE ,
                                                 AV48Filtro_FilSequencial ,
                                                 AV83isFiltraApenasEmpRuC ,
                                                 AV84isFiltraApenasEmpCodigo ,
                                                 AV85isFiltraRutXEmpCodigo ,
                                                 AV54Filtro_CFETipo ,
                                                 AV55Filtro_CFESerie ,
                                                 AV56Filtro_CFENumero ,
                                                 AV49Filtro_FilTipoTarefa ,
                                                 AV50Filtro_FilStatus ,
                                                 AV103FiltroFilEnvIntentos ,
                                                 A846FilSequencial ,
                                                 A1EmpCodigo ,
                                                 A1325FilFchHorCreacion ,
                                                 AV81DataHorIni ,
                                                 AV82DataHorFim ,
                                                 A1326FilFchHorEjecucion ,
                                                 A948FilRuc ,
                                                 AV51Filtro_EmpRUC ,
                                                 AV87CondEmpCodigo ,
                                                 A26CFEtipo ,
                                                 A27CFESerie ,
                                                 A28CFENumero ,
                                                 A847FilTipoTarefa ,
                                                 A848FilStatus ,
                                                 A1567FilEnvIntentos } ,
                                                 new int[]{
                                                 10, 2, 10, 4, 10, 10, 10, 2, 7, 3, 2, 7, 4, 4, 4, 8, 10, 8, 8, 8, 10, 7, 10, 7, 4, 2, 10, 7, 10, 3, 10, 2, 7, 4, 10
                                                 }
            });
            /* Using cursor H00D62 */
            pr_default.execute(0, new Object[] {AV81DataHorIni, AV82DataHorFim, AV81DataHorIni, AV82DataHorFim, AV51Filtro_EmpRUC, AV87CondEmpCodigo, AV51Filtro_EmpRUC, AV87CondEmpCodigo, AV54Filtro_CFETipo, AV55Filtro_CFESerie, AV56Filtro_CFENumero, AV49Filtro_FilTipoTarefa, AV50Filtro_FilStatus, AV48Filtro_FilSequencial, AV103FiltroFilEnvIntentos, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
            // The row index is reset after the query so the first loaded row becomes "0001" again.
            nGXsfl_104_idx = 1;
            sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx), 4, 0), 4, "0");
            SubsflControlProps_1042( ) ;
            // Reads until the cursor reports status 101, which is treated as end of data below, or
            // until the page is full; with Rows 0 only the end of data stops the loop.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrdcfe_Rows == 0 ) || ( GRDCFE_nCurrentRecord < subGrdcfe_fnc_Recordsperpage( ) ) ) )
            {
               // Each column and its null flag is copied from the cursor buffers into the
               // attribute fields, so the Load event sees the current row.
               A1EmpCodigo = H00D62_A1EmpCodigo[0];
               A948FilRuc = H00D62_A948FilRuc[0];
               n948FilRuc = H00D62_n948FilRuc[0];
               A26CFEtipo = H00D62_A26CFEtipo[0];
               n26CFEtipo = H00D62_n26CFEtipo[0];
               A848FilStatus = H00D62_A848FilStatus[0];
               A847FilTipoTarefa = H00D62_A847FilTipoTarefa[0];
               A1326FilFchHorEjecucion = H00D62_A1326FilFchHorEjecucion[0];
               n1326FilFchHorEjecucion = H00D62_n1326FilFchHorEjecucion[0];
               A1567FilEnvIntentos = H00D62_A1567FilEnvIntentos[0];
               n1567FilEnvIntentos = H00D62_n1567FilEnvIntentos[0];
               A1325FilFchHorCreacion = H00D62_A1325FilFchHorCreacion[0];
               n1325FilFchHorCreacion = H00D62_n1325FilFchHorCreacion[0];
               A28CFENumero = H00D62_A28CFENumero[0];
               n28CFENumero = H00D62_n28CFENumero[0];
               A27CFESerie = H00D62_A27CFESerie[0];
               n27CFESerie = H00D62_n27CFESerie[0];
               A846FilSequencial = H00D62_A846FilSequencial[0];
               /* Execute user event: Load */
               E23D62 ();
               // Advances the cursor only after the Load event has used the current row's values.
               pr_default.readNext(0);
            }
            // GRDCFE_nEOF is 1 when the last load reached the end of the data; subgrdcfe_nextpage
            // reads it to refuse moving past the last page.
            GRDCFE_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            wbEnd = 104;
            WBD60( ) ;
         }
         bGXsfl_104_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesD62( )
      {
      }

      /// <summary>
      /// Checks that the posted hash for one grid row matches the row's key attributes, which are
      /// hashed with the site key.
      /// </summary>
      protected void CheckSecurityRowD6104( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt includes the row index and program name, so a hash posted for one row does not
         // validate a different row.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_"+"104"+"_"+sGXChecksfl_idx+"PELNORA120");
         forbiddenHiddens.Add("FilSequencial", context.localUtil.Format( (decimal)(A846FilSequencial), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("FilTipoTarefa", context.localUtil.Format( (decimal)(A847FilTipoTarefa), "ZZZ9"));
         forbiddenHiddens.Add("FilStatus", StringUtil.RTrim( context.localUtil.Format( A848FilStatus, "")));
         forbiddenHiddens.Add("CFEtipo", context.localUtil.Format( (decimal)(A26CFEtipo), "ZZ9"));
         forbiddenHiddens.Add("FilRuc", StringUtil.RTrim( context.localUtil.Format( A948FilRuc, "")));
         forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9"));
         hsh = cgiGet( "hsh"+"_"+"104"+"_"+sGXChecksfl_idx);
         // On mismatch the request is logged and answered with 403 and an error body; nothing is
         // thrown, and only GxWebError = 1 records the failure.
         if (!GXUtil.CheckEncryptedHash(forbiddenHiddens.ToString(), hsh, GXKey))
         {
            GXUtil.WriteLogError("pelnora120:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = (403).ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403);
         }
      }

      /// <summary>
      /// Page count is the record count divided by page size, rounded up: 25 records at 10 per page
      /// gives 25 % 10 = 5, so Int(2.5) + 1 = 3; 20 records gives exactly 2.
      /// </summary>
      protected int subGrdcfe_fnc_Pagecount( )
      {
         GRDCFE_nRecordCount = subGrdcfe_fnc_Recordcount( );
         if ( (decimal)(((int)((GRDCFE_nRecordCount) % (subGrdcfe_fnc_Recordsperpage( ))))) == Convert.ToDecimal( 0 ) )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div(GRDCFE_nRecordCount, subGrdcfe_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div(GRDCFE_nRecordCount, subGrdcfe_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))))+1 ;
      }

      /// <summary>
      /// Runs the count cursor with the same filter values as the grid query but without the row
      /// window, and returns the single total it yields.
      /// </summary>
      protected int subGrdcfe_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV66isErroFiltros ,
                                              AV57Filtro_TipoData ,
                                              AV79isInformouCFE ,
                                              AV48Filtro_FilSequencial ,
                                              AV83isFiltraApenasEmpRuC ,
                                              AV84isFiltraApenasEmpCodigo ,
                                              AV85isFiltraRutXEmpCodigo ,
                                              AV54Filtro_CFETipo ,
                                              AV55Filtro_CFESerie ,
                                              AV56Filtro_CFENumero ,
                                              AV49Filtro_FilTipoTarefa ,
                                              AV50Filtro_FilStatus ,
                                              AV103FiltroFilEnvIntentos ,
                                              A846FilSequencial ,
                                              A1EmpCodigo ,
                                              A1325FilFchHorCreacion ,
                                              AV81DataHorIni ,
                                              AV82DataHorFim ,
                                              A1326FilFchHorEjecucion ,
                                              A948FilRuc ,
                                              AV51Filtro_EmpRUC ,
                                              AV87CondEmpCodigo ,
                                              A26CFEtipo ,
                                              A27CFESerie ,
                                              A28CFENumero ,
                                              A847FilTipoTarefa ,
                                              A848FilStatus ,
                                              A1567FilEnvIntentos } ,
                                              new int[]{
                                              10, 2, 10, 4, 10, 10, 10, 2, 7, 3, 2, 7, 4, 4, 4, 8, 10, 8, 8, 8, 10, 7, 10, 7, 4, 2, 10, 7, 10, 3, 10, 2, 7, 4, 10
                                              }
         });
         /* Using cursor H00D63 */
         pr_default.execute(1, new Object[] {AV81DataHorIni, AV82DataHorFim, AV81DataHorIni, AV82DataHorFim, AV51Filtro_EmpRUC, AV87CondEmpCodigo, AV51Filtro_EmpRUC, AV87CondEmpCodigo, AV54Filtro_CFETipo, AV55Filtro_CFESerie, AV56Filtro_CFENumero, AV49Filtro_FilTipoTarefa, AV50Filtro_FilStatus, AV48Filtro_FilSequencial, AV103FiltroFilEnvIntentos});
         // The count cursor returns one row, so only element 0 is read.
         GRDCFE_nRecordCount = H00D63_AGRDCFE_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRDCFE_nRecordCount) ;
      }

      /// <summary>
      /// Returns the page size, or -1 to mean unpaged when subGrdcfe_Rows is not positive.
      /// </summary>
      protected int subGrdcfe_fnc_Recordsperpage( )
      {
         if ( subGrdcfe_Rows > 0 )
         {
            return subGrdcfe_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// Current page is 1-based: first record 20 at 10 per page gives Int(2) + 1 = 3.
      /// </summary>
      protected int subGrdcfe_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div(GRDCFE_nFirstRecordOnPage, subGrdcfe_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Moves the window to the start; the return code 0 signals that the move was made.
      /// </summary>
      protected short subgrdcfe_firstpage( )
      {
         GRDCFE_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Advances one page only when the total fills at least one page and the last load did not
      /// hit the end of the data; returns 2 and leaves the window unchanged otherwise.
      /// </summary>
      protected short subgrdcfe_nextpage( )
      {
         // The total is queried again here, so the check uses current data and not a stale count.
         GRDCFE_nRecordCount = subGrdcfe_fnc_Recordcount( );
         if ( ( GRDCFE_nRecordCount >= subGrdcfe_fnc_Recordsperpage( ) ) && ( GRDCFE_nEOF == 0 ) )
         {
            // Example: first record 0, 10 per page, 25 records, EOF 0 gives first record 10.
            GRDCFE_nFirstRecordOnPage = (long)(GRDCFE_nFirstRecordOnPage+subGrdcfe_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(((GRDCFE_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back one page, or returns 2 without change when already on the first page, e.g.
      /// first record 5 at 10 per page stays 5.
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
      /// Places the window on the last page from a fresh count: 25 records at 10 per page gives 25
      /// - 5 = 20, 30 records gives 30 - 10 = 20, and 8 records gives 0.
      /// </summary>
      protected short subgrdcfe_lastpage( )
      {
         GRDCFE_nRecordCount = subGrdcfe_fnc_Recordcount( );
         if ( GRDCFE_nRecordCount > subGrdcfe_fnc_Recordsperpage( ) )
         {
            if ( (decimal)(((int)((GRDCFE_nRecordCount) % (subGrdcfe_fnc_Recordsperpage( ))))) == Convert.ToDecimal( 0 ) )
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
      /// Page numbers are 1-based: page 3 at 10 per page starts at record 20; zero or negative goes
      /// to the start, and pages past the end are not checked against the count.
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
      /// Sets page-wide values before the first event: today's date, program description and name,
      /// and a cleared error code.
      /// </summary>
      protected void before_start_formulas( )
      {
         Gx_date = DateTimeUtil.Today( context);
         AV107Pgmdesc = "Cola de tareas";
         AV106Pgmname = "PELNORA120";
         context.Gx_err = 0;
         // In each grid row only the selection checkbox is editable; the display columns are made
         // read-only.
         chkavIscfeselecionado.Enabled = 1;
         edtavGrdempresa_Enabled = 0;
         edtavGrdfiltipotarefa_Enabled = 0;
         edtavGrdfilstatus_Enabled = 0;
         edtavGrdcfetipo_Enabled = 0;
         edtavTotalregistros_Enabled = 0;
         // Only the two total fields are pushed to the client as property changes; the grid column
         // flags are applied when the rows are rendered.
         AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      }

      #endregion

   }

}
