/*
 * Serves a web panel whose grid 82 lists the entries of the Cfes collection in AV32SDTDIG002Saida,
 * ten rows per page. Refresh sends integrity hashes and calls RFE22. RFE22 resets the grid,
 * re-checks combo values through fix_multi_value_controls and calls E26E22; it falls back to the
 * first page when a later page leaves the row index at 1. The paging helpers share
 * GRIDCFEREFER_nFirstRecordOnPage as a zero-based record offset and reread
 * GRIDCFEREFER_nRecordCount from the collection size. initialize_formulas and
 * before_start_formulas set the same date, program name and control states, and only
 * before_start_formulas also re-checks the combos.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web.UI;
using GeneXus.WebControls;
using System.Web.UI.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   /// <summary>
   /// Summary description: renvivel063
   /// </summary>
   public partial class renvivel063 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Coerces each combo-bound variable to a value its combo accepts, and only when that combo
      /// has items, then pushes the result to the client with AssignAttri. Numeric values are
      /// turned into trimmed text and passed through getValidValue, then parsed back with "." as
      /// the decimal separator.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCfetipo.ItemCount > 0 )
         {
            // Example: with AV9CfeTipo at 5, Str(5, 3, 0) gives "  5" and Trim gives "5". The text
            // that getValidValue returns is parsed with Val, rounded to 18 decimals with banker's
            // rounding and cast back to short.
            AV9CfeTipo = (short)(Math.Round(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV9CfeTipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         if ( cmbavOrigemcomprovante.ItemCount > 0 )
         {
            // This combo holds text, so its value is checked directly with no numeric round trip.
            AV24OrigemComprovante = cmbavOrigemcomprovante.getValidValue(AV24OrigemComprovante);
            AssignAttri("", false, "AV24OrigemComprovante", AV24OrigemComprovante);
         }
         if ( cmbavStatuscfe.ItemCount > 0 )
         {
            AV35StatusCFE = (short)(Math.Round(NumberUtil.Val( cmbavStatuscfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35StatusCFE), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV35StatusCFE", StringUtil.LTrimStr( (decimal)(AV35StatusCFE), 2, 0));
         }
         if ( cmbavFiltrodata.ItemCount > 0 )
         {
            AV13FiltroData = (short)(Math.Round(NumberUtil.Val( cmbavFiltrodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV13FiltroData), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV13FiltroData", StringUtil.Str( (decimal)(AV13FiltroData), 1, 0));
         }
         if ( cmbavPcfetipo.ItemCount > 0 )
         {
            AV28pCFETipo = (short)(Math.Round(NumberUtil.Val( cmbavPcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28pCFETipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28pCFETipo", StringUtil.LTrimStr( (decimal)(AV28pCFETipo), 3, 0));
            // Only pCFETipo also gets a signed hash field, gxhash_vPCFETIPO. It is built from the
            // value after coercion, formatted with picture ZZ9, so the token always matches the
            // value just sent to the client.
            GxWebStd.gx_hidden_field( context, "gxhash_vPCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28pCFETipo), "ZZ9"), context));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // The page combo uses a long and a width of 10 digits. A narrower Str width would not
            // format large page numbers correctly.
            AV25PagAtual = (long)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 10, 0));
         }
         if ( cmbavImportarreferenciar.ItemCount > 0 )
         {
            AV16ImportarReferenciar = (short)(Math.Round(NumberUtil.Val( cmbavImportarreferenciar.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16ImportarReferenciar), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV16ImportarReferenciar", StringUtil.Str( (decimal)(AV16ImportarReferenciar), 1, 0));
         }
         // AV58isFirst has no combo, so it is only round-tripped through its string form and sent
         // to the client.
         AV58isFirst = StringUtil.StrToBool( StringUtil.BoolToStr( AV58isFirst));
         AssignAttri("", false, "AV58isFirst", AV58isFirst);
      }

      /// <summary>
      /// Re-renders the grid on demand. The integrity hashes go out before RFE22 builds the rows,
      /// and the footer hashes go out after the rows, but only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFE22( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the derived values and control states for the panel: today's date in Gx_date, the
      /// program name, and several hidden or read-only controls. The same steps run again in
      /// before_start_formulas.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         AV72Pgmname = "RENVIVEL063";
         cmbavPcfetipo.Visible = 0;
         AssignProp("", false, cmbavPcfetipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPcfetipo.Visible), 5, 0), true);
         edtavPcfeserie_Visible = 0;
         AssignProp("", false, edtavPcfeserie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPcfeserie_Visible), 5, 0), true);
         edtavPcfenumero_Visible = 0;
         AssignProp("", false, edtavPcfenumero_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPcfenumero_Visible), 5, 0), true);
         edtavRetornoindglobal_Visible = 0;
         AssignProp("", false, edtavRetornoindglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRetornoindglobal_Visible), 5, 0), true);
         cmbavImportarreferenciar.Enabled = 0;
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavImportarreferenciar.Enabled), 5, 0), true);
         cmbavImportarreferenciar.Visible = 0;
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavImportarreferenciar.Visible), 5, 0), true);
         chkavIsfirst.Visible = 0;
         AssignProp("", false, chkavIsfirst_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsfirst.Visible), 5, 0), true);
         // These per-row grid column controls only get their field set to 0, with no AssignProp
         // call. The paging display fields further down are also pushed to the client.
         edtavCtlempcodigo1_Enabled = 0;
         edtavCtlmotivo_Enabled = 0;
         cmbavCtlorigemcomprovante.Enabled = 0;
         cmbavCtlcfetipo1.Enabled = 0;
         edtavCtlcfeserie_Enabled = 0;
         edtavCtlcfenumero1_Enabled = 0;
         edtavCtlcfercprazsocial1_Enabled = 0;
         edtavCtlcfedatemiss1_Enabled = 0;
         cmbavCtlentestrespuesta.Enabled = 0;
         cmbavCtlcfestatus1.Enabled = 0;
         edtavCtlcfetotmntpagar1_Enabled = 0;
         edtavMostrando1_Enabled = 0;
         AssignProp("", false, edtavMostrando1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMostrando1_Enabled), 5, 0), true);
         edtavMostrando2_Enabled = 0;
         AssignProp("", false, edtavMostrando2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMostrando2_Enabled), 5, 0), true);
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds grid 82. On Ajax calls it clears old rows first, then calls E24E22, resets the
      /// row index, sets the grid's look, and fixes the page size at 10 rows.
      /// </summary>
      protected void RFE22( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridcfereferContainer.ClearRows();
         }
         // wbStart and wbEnd both hold 82, the grid's control number, around the rendering pass.
         wbStart = 82;
         E24E22 ();
         nGXsfl_82_idx = 1;
         // The row suffix is the index padded to four digits, so index 1 becomes "0001". This
         // suffix is used when SubsflControlProps_822 sets up the row controls.
         sGXsfl_82_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_82_idx), 4, 0), 4, "0");
         SubsflControlProps_822( ) ;
         bGXsfl_82_Refreshing = true;
         GridcfereferContainer.AddObjectProperty("GridName", "Gridcferefer");
         GridcfereferContainer.AddObjectProperty("CmpContext", "");
         GridcfereferContainer.AddObjectProperty("InMasterPage", "false");
         GridcfereferContainer.AddObjectProperty("Class", "Grid tab_master");
         GridcfereferContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridcfereferContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridcfereferContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Backcolorstyle), 1, 0, ".", "")));
         GridcfereferContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Visible), 5, 0, ".", "")));
         GridcfereferContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Width), 9, 0, ".", "")));
         GridcfereferContainer.PageSize = subGridcferefer_fnc_Recordsperpage( );
         // The flag is raised only while fix_multi_value_controls runs and is cleared right after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are built only when no redirect is pending and nUserReturn is not 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_822( ) ;
            E26E22 ();
            // If a page other than the first was asked for and E26E22 left the row index at 1, the
            // view is reset to the first page and E26E22 runs once more.
            // GRIDCFEREFER_nGridOutOfScope is set to 1, which stops a second fallback.
            if ( ( subGridcferefer_Islastpage == 0 ) && ( GRIDCFEREFER_nCurrentRecord > 0 ) && ( GRIDCFEREFER_nGridOutOfScope == 0 ) && ( nGXsfl_82_idx == 1 ) )
            {
               GRIDCFEREFER_nCurrentRecord = 0;
               GRIDCFEREFER_nGridOutOfScope = 1;
               subgridcferefer_firstpage( ) ;
               E26E22 ();
            }
            wbEnd = 82;
            WBE20( ) ;
         }
         bGXsfl_82_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesE22( )
      {
      }

      /// <summary>
      /// Loads the site key into GXKey; the row index argument plays no part in the result.
      /// </summary>
      protected void CheckSecurityRowE282( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Counts pages from the collection size. The quotient is rounded to 18 decimals and then
      /// truncated by the long cast. One page is added when the size is not a multiple of 10.
      /// Examples: 20 records give 2 pages, 25 records give 3, and 0 records give 0.
      /// </summary>
      protected int subGridcferefer_fnc_Pagecount( )
      {
         GRIDCFEREFER_nRecordCount = subGridcferefer_fnc_Recordcount( );
         if ( (int)(GRIDCFEREFER_nRecordCount%subGridcferefer_fnc_Recordsperpage( )) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(DecimalUtil.DoubleToDec(GRIDCFEREFER_nRecordCount)/ (decimal)(subGridcferefer_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(DecimalUtil.DoubleToDec(GRIDCFEREFER_nRecordCount)/ (decimal)(subGridcferefer_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1);
      }

      /// <summary>
      /// The record count is simply the number of entries in the Cfes collection, so all paging
      /// follows that in-memory list.
      /// </summary>
      protected int subGridcferefer_fnc_Recordcount( )
      {
         return AV32SDTDIG002Saida.gxTpr_Cfes.Count;
      }

      protected int subGridcferefer_fnc_Recordsperpage( )
      {
         return 10 ;
      }

      /// <summary>
      /// Turns the zero-based offset into a one-based page number. An offset of 20 gives 20/10 = 2,
      /// plus 1, which is page 3.
      /// </summary>
      protected int subGridcferefer_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round(DecimalUtil.DoubleToDec(GRIDCFEREFER_nFirstRecordOnPage)/ (decimal)(subGridcferefer_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1);
      }

      protected short subgridcferefer_firstpage( )
      {
         GRIDCFEREFER_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Moves forward one page when the collection holds at least a full page and the EOF flag is
      /// clear. It returns 0 on success and 2 when it does not move. The offset is not compared
      /// against the record count here.
      /// </summary>
      protected short subgridcferefer_nextpage( )
      {
         GRIDCFEREFER_nRecordCount = subGridcferefer_fnc_Recordcount( );
         if ( ( GRIDCFEREFER_nRecordCount >= subGridcferefer_fnc_Recordsperpage( ) ) && ( GRIDCFEREFER_nEOF == 0 ) )
         {
            GRIDCFEREFER_nFirstRecordOnPage = (long)(GRIDCFEREFER_nFirstRecordOnPage+subGridcferefer_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(((GRIDCFEREFER_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back ten records when at least one full page lies before the current offset. When
      /// already on the first page it returns 2 and leaves the offset unchanged.
      /// </summary>
      protected short subgridcferefer_previouspage( )
      {
         if ( GRIDCFEREFER_nFirstRecordOnPage >= subGridcferefer_fnc_Recordsperpage( ) )
         {
            GRIDCFEREFER_nFirstRecordOnPage = (long)(GRIDCFEREFER_nFirstRecordOnPage-subGridcferefer_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Puts the offset at the start of the last page. With 30 records, 30 % 10 is 0, so the
      /// offset is 30 - 10 = 20. With 25 records the offset is 25 - 5 = 20. Ten or fewer records
      /// give offset 0.
      /// </summary>
      protected short subgridcferefer_lastpage( )
      {
         GRIDCFEREFER_nRecordCount = subGridcferefer_fnc_Recordcount( );
         if ( GRIDCFEREFER_nRecordCount > subGridcferefer_fnc_Recordsperpage( ) )
         {
            if ( (int)(GRIDCFEREFER_nRecordCount%subGridcferefer_fnc_Recordsperpage( )) == 0 )
            {
               GRIDCFEREFER_nFirstRecordOnPage = (long)(GRIDCFEREFER_nRecordCount-subGridcferefer_fnc_Recordsperpage( ));
            }
            else
            {
               GRIDCFEREFER_nFirstRecordOnPage = (long)(GRIDCFEREFER_nRecordCount-(int)(GRIDCFEREFER_nRecordCount%subGridcferefer_fnc_Recordsperpage( )));
            }
         }
         else
         {
            GRIDCFEREFER_nFirstRecordOnPage = 0;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Turns a one-based page number into an offset: page 3 gives 10 * 2 = 20. Zero or a negative
      /// number goes to offset 0, and any positive number is used as given.
      /// </summary>
      protected int subgridcferefer_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDCFEREFER_nFirstRecordOnPage = (long)(subGridcferefer_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDCFEREFER_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Runs the same steps as initialize_formulas, then also makes the combo values valid before
      /// the panel starts.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         AV72Pgmname = "RENVIVEL063";
         cmbavPcfetipo.Visible = 0;
         AssignProp("", false, cmbavPcfetipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPcfetipo.Visible), 5, 0), true);
         edtavPcfeserie_Visible = 0;
         AssignProp("", false, edtavPcfeserie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPcfeserie_Visible), 5, 0), true);
         edtavPcfenumero_Visible = 0;
         AssignProp("", false, edtavPcfenumero_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPcfenumero_Visible), 5, 0), true);
         edtavRetornoindglobal_Visible = 0;
         AssignProp("", false, edtavRetornoindglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRetornoindglobal_Visible), 5, 0), true);
         cmbavImportarreferenciar.Enabled = 0;
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavImportarreferenciar.Enabled), 5, 0), true);
         cmbavImportarreferenciar.Visible = 0;
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavImportarreferenciar.Visible), 5, 0), true);
         chkavIsfirst.Visible = 0;
         AssignProp("", false, chkavIsfirst_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsfirst.Visible), 5, 0), true);
         edtavCtlempcodigo1_Enabled = 0;
         edtavCtlmotivo_Enabled = 0;
         cmbavCtlorigemcomprovante.Enabled = 0;
         cmbavCtlcfetipo1.Enabled = 0;
         edtavCtlcfeserie_Enabled = 0;
         edtavCtlcfenumero1_Enabled = 0;
         edtavCtlcfercprazsocial1_Enabled = 0;
         edtavCtlcfedatemiss1_Enabled = 0;
         cmbavCtlentestrespuesta.Enabled = 0;
         cmbavCtlcfestatus1.Enabled = 0;
         edtavCtlcfetotmntpagar1_Enabled = 0;
         edtavMostrando1_Enabled = 0;
         AssignProp("", false, edtavMostrando1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMostrando1_Enabled), 5, 0), true);
         edtavMostrando2_Enabled = 0;
         AssignProp("", false, edtavMostrando2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMostrando2_Enabled), 5, 0), true);
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

   }
}
