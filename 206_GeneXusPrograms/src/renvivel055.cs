/*
 * Sets up and refreshes a web page that shows a grid, paged ten rows at a time, over the CFE items
 * held in AV45SDTDIG002Saida. The two formula methods give each request its starting state:
 * today's date, the program name, hidden filter controls and read-only grid and footer fields.
 * fix_multi_value_controls resets each combo value to a value the combo accepts and pushes it to
 * the client. Refresh sends integrity hashes and then calls RFA72, which rebuilds the grid. The
 * paging helpers share GRIDCFEREFER_nFirstRecordOnPage, the zero-based index of the first record
 * on the current page.
 */
using System;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
namespace GeneXus.Programs{
public partial class renvivel055 : GXDataArea , System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Hides the five p-prefixed and isFirst controls and makes the grid and footer fields
   /// read-only. Only the visibility changes and the footer fields go to the client through
   /// AssignProp; the grid column controls just have their Enabled fields set to 0.
   /// </summary>
   protected void initialize_formulas( )
   {
      Gx_date = DateTimeUtil.Today( context) ;
      AV109Pgmname = "RENVIVEL055" ;
      cmbavPcfetipo.Visible = 0;
      AssignProp("", false, cmbavPcfetipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPcfetipo.Visible), 5, 0), true);
      edtavPcfeserie_Visible = 0;
      AssignProp("", false, edtavPcfeserie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPcfeserie_Visible), 5, 0), true);
      edtavPcfenumero_Visible = 0;
      AssignProp("", false, edtavPcfenumero_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPcfenumero_Visible), 5, 0), true);
      edtavRetornoindglobal_Visible = 0;
      AssignProp("", false, edtavRetornoindglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRetornoindglobal_Visible), 5, 0), true);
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
   /// A combo's value is checked only when it has items, so an empty combo leaves its variable
   /// unchanged. Numeric values are turned into text of a fixed width, passed through getValidValue
   /// and parsed back with Val. For example, AV20FiltroData uses width 1, so 3 becomes "3" before
   /// the check.
   /// </summary>
   protected void fix_multi_value_controls( )
   {
      if ( cmbavCfetipo.ItemCount > 0 )
      {
         AV14CfeTipo = (short)(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14CfeTipo), 3, 0))), "."));
         AssignAttri("", false, "AV14CfeTipo", StringUtil.LTrimStr( (decimal)(AV14CfeTipo), 3, 0));
      }
      if ( cmbavOrigemcomprovante.ItemCount > 0 )
      {
         AV75OrigemComprovante = cmbavOrigemcomprovante.getValidValue(AV75OrigemComprovante);
         AssignAttri("", false, "AV75OrigemComprovante", AV75OrigemComprovante);
      }
      if ( cmbavStatuscfe.ItemCount > 0 )
      {
         AV50StatusCFE = (short)(NumberUtil.Val( cmbavStatuscfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV50StatusCFE), 2, 0))), "."));
         AssignAttri("", false, "AV50StatusCFE", StringUtil.LTrimStr( (decimal)(AV50StatusCFE), 2, 0));
      }
      if ( cmbavFiltrodata.ItemCount > 0 )
      {
         AV20FiltroData = (short)(NumberUtil.Val( cmbavFiltrodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV20FiltroData), 1, 0))), "."));
         AssignAttri("", false, "AV20FiltroData", StringUtil.Str( (decimal)(AV20FiltroData), 1, 0));
      }
      if ( cmbavPcfetipo.ItemCount > 0 )
      {
         AV36pCFETipo = (short)(NumberUtil.Val( cmbavPcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36pCFETipo), 3, 0))), "."));
         AssignAttri("", false, "AV36pCFETipo", StringUtil.LTrimStr( (decimal)(AV36pCFETipo), 3, 0));
         // Only pCFETipo also writes the hidden field gxhash_vPCFETIPO, a signed token of its
         // value formatted with the picture ZZ9. It must be rewritten whenever AV36pCFETipo
         // changes here, so the token matches the value sent.
         GxWebStd.gx_hidden_field( context, "gxhash_vPCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV36pCFETipo), "ZZ9"), context));
      }
      if ( cmbavPagatual.ItemCount > 0 )
      {
         AV33PagAtual = (long)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 10, 0))), "."));
         AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 10, 0));
      }
      if ( cmbavImportarreferenciar.ItemCount > 0 )
      {
         AV23ImportarReferenciar = (short)(NumberUtil.Val( cmbavImportarreferenciar.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23ImportarReferenciar), 1, 0))), "."));
         AssignAttri("", false, "AV23ImportarReferenciar", StringUtil.Str( (decimal)(AV23ImportarReferenciar), 1, 0));
      }
      // isFirst has no combo. It is turned into text and back to a bool so that it goes to the
      // client through AssignAttri like the combo values above.
      AV95isFirst = StringUtil.StrToBool( StringUtil.BoolToStr( AV95isFirst));
      AssignAttri("", false, "AV95isFirst", AV95isFirst);
   }

   /// <summary>
   /// Hashes are sent before the grid is rebuilt. The footer hashes are sent only in full Ajax
   /// mode.
   /// </summary>
   public void Refresh( )
   {
      send_integrity_hashes( ) ;
      RFA72( ) ;
      if ( isFullAjaxMode( ) )
      {
         send_integrity_footer_hashes( ) ;
      }
   }

   protected void send_integrity_lvl_hashesA72( )
   {
   }

   /// <summary>
   /// Repeats initialize_formulas step for step and then calls fix_multi_value_controls, so the
   /// combos are checked before the page starts. A change to the startup state must be made in both
   /// methods for them to stay the same.
   /// </summary>
   protected void before_start_formulas( )
   {
      Gx_date = DateTimeUtil.Today( context) ;
      AV109Pgmname = "RENVIVEL055" ;
      cmbavPcfetipo.Visible = 0;
      AssignProp("", false, cmbavPcfetipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPcfetipo.Visible), 5, 0), true);
      edtavPcfeserie_Visible = 0;
      AssignProp("", false, edtavPcfeserie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPcfeserie_Visible), 5, 0), true);
      edtavPcfenumero_Visible = 0;
      AssignProp("", false, edtavPcfenumero_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPcfenumero_Visible), 5, 0), true);
      edtavRetornoindglobal_Visible = 0;
      AssignProp("", false, edtavRetornoindglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRetornoindglobal_Visible), 5, 0), true);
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
      edtavMostrando1_Enabled = 0;
      AssignProp("", false, edtavMostrando1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMostrando1_Enabled), 5, 0), true);
      edtavMostrando2_Enabled = 0;
      AssignProp("", false, edtavMostrando2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMostrando2_Enabled), 5, 0), true);
      edtavTotalregistors_Enabled = 0;
      AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
      edtavTotalpaginas_Enabled = 0;
      AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      fix_multi_value_controls();
   }

   protected void RFA72( )
   {
      // On an Ajax call the rows already in the container are cleared, so the rows loaded next
      // replace them rather than being added after them.
      if ( isAjaxCallMode( ) )
      {
         GridcfereferContainer.ClearRows();
      }
      // The number 81 is the grid's own number, used in nGXsfl_81_idx, sGXsfl_81_idx and wbEnd
      // below.
      wbStart = 81 ;
      E24A72 ();
      nGXsfl_81_idx = 1 ;
      // The row index is padded to four digits, so 1 becomes "0001". It is used as the suffix that
      // SubsflControlProps_812 gives to the row controls.
      sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0") ;
      SubsflControlProps_812( ) ;
      bGXsfl_81_Refreshing = true ;
      GridcfereferContainer.AddObjectProperty("GridName", "Gridcferefer");
      GridcfereferContainer.AddObjectProperty("CmpContext", "");
      GridcfereferContainer.AddObjectProperty("InMasterPage", "false");
      GridcfereferContainer.AddObjectProperty("Class", "Grid tab_master");
      GridcfereferContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
      GridcfereferContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
      GridcfereferContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Backcolorstyle), 1, 0, ".", "")));
      GridcfereferContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Visible), 5, 0, ".", "")));
      GridcfereferContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Width), 9, 0, ".", "")));
      // The page size comes from subGridcferefer_fnc_Recordsperpage, which always returns 10.
      GridcfereferContainer.PageSize = subGridcferefer_fnc_Recordsperpage( );
      // gxdyncontrolsrefreshing is true only while the combos are checked here and is reset
      // straight after.
      gxdyncontrolsrefreshing = true;
      fix_multi_value_controls();
      gxdyncontrolsrefreshing = false;
      // Rows are loaded only if no redirect is pending and nUserReturn is not 1.
      if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
      {
         SubsflControlProps_812( ) ;
         E26A72 ();
         // The load is retried from the first page when it added no rows (the row index is still
         // 1) while the grid was not on its last page, had a record position above 0 and was not
         // yet out of scope. Setting nGridOutOfScope to 1 stops this retry from running a second
         // time.
         if ( ( subGridcferefer_Islastpage == 0 ) && ( GRIDCFEREFER_nCurrentRecord > 0 ) && ( GRIDCFEREFER_nGridOutOfScope == 0 ) && ( nGXsfl_81_idx == 1 ) )
         {
            GRIDCFEREFER_nCurrentRecord = 0 ;
            GRIDCFEREFER_nGridOutOfScope = 1 ;
            subgridcferefer_firstpage( ) ;
            E26A72 ();
         }
         wbEnd = 81 ;
         WBA70( ) ;
      }
      bGXsfl_81_Refreshing = true ;
   }

   /// <summary>
   /// A partial last page adds one page. With 25 records, 25 % 10 is 5, 25 / 10 is 2.5, the cast to
   /// long gives 2 and the result is 3. With 20 records the result is 2, and with 0 records it is
   /// 0.
   /// </summary>
   protected int subGridcferefer_fnc_Pagecount( )
   {
      GRIDCFEREFER_nRecordCount = subGridcferefer_fnc_Recordcount( );
      if ( ((int)((GRIDCFEREFER_nRecordCount) % (subGridcferefer_fnc_Recordsperpage( )))) == 0 )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDCFEREFER_nRecordCount)/ (decimal)(subGridcferefer_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))));
      }
      return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDCFEREFER_nRecordCount)/ (decimal)(subGridcferefer_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
   }

   /// <summary>
   /// The record count is the size of the Cfes list. Every paging method works from this count and
   /// not from rows read from a database.
   /// </summary>
   protected int subGridcferefer_fnc_Recordcount( )
   {
      return ((System.Collections.Generic.List<SdtSDTDIG002Saida_CFEsItem>)AV45SDTDIG002Saida.gxTpr_Cfes).Count ;
   }

   protected int subGridcferefer_fnc_Recordsperpage( )
   {
      return (int)(10) ;
   }

   /// <summary>
   /// Pages are numbered from 1. A first record of 20 gives 20 / 10 = 2, plus 1, which is page 3.
   /// </summary>
   protected int subGridcferefer_fnc_Currentpage( )
   {
      return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDCFEREFER_nFirstRecordOnPage)/ (decimal)(subGridcferefer_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
   }

   /// <summary>
   /// Returns 0, meaning the page position was set.
   /// </summary>
   protected short subgridcferefer_firstpage( )
   {
      GRIDCFEREFER_nFirstRecordOnPage = 0;
      return (short)(0) ;
   }

   /// <summary>
   /// Moves forward only when the list holds at least 10 records and nEOF is 0; otherwise it
   /// returns 2 and leaves the offset unchanged. With 15 records and an offset of 0, the offset
   /// becomes 10 and the method returns 0.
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
      return (short)(GRIDCFEREFER_nEOF==0 ? 0 : 2) ;
   }

   /// <summary>
   /// With an offset of 10 the offset becomes 0 and the method returns 0. On the first page (offset
   /// below 10) it returns 2 and does not move.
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
   /// With 25 records the offset is 25 - 5 = 20; with 30 records it is 30 - 10 = 20. With 10
   /// records or fewer there is one page, so the offset is 0.
   /// </summary>
   protected short subgridcferefer_lastpage( )
   {
      GRIDCFEREFER_nRecordCount = subGridcferefer_fnc_Recordcount( );
      if ( GRIDCFEREFER_nRecordCount > subGridcferefer_fnc_Recordsperpage( ) )
      {
         if ( ((int)((GRIDCFEREFER_nRecordCount) % (subGridcferefer_fnc_Recordsperpage( )))) == 0 )
         {
            GRIDCFEREFER_nFirstRecordOnPage = (long)(GRIDCFEREFER_nRecordCount-subGridcferefer_fnc_Recordsperpage( ));
         }
         else
         {
            GRIDCFEREFER_nFirstRecordOnPage = (long)(GRIDCFEREFER_nRecordCount-((int)((GRIDCFEREFER_nRecordCount) % (subGridcferefer_fnc_Recordsperpage( )))));
         }
      }
      else
      {
         GRIDCFEREFER_nFirstRecordOnPage = 0;
      }
      return (short)(0) ;
   }

   /// <summary>
   /// Page 3 sets the offset to 10 * 2 = 20. A page number of 0 or less goes to the first page.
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
   /// Loads the site key from Crypto.GetSiteKey into GXKey.
   /// </summary>
   protected void CheckSecurityRowA781( string sGXChecksfl_idx )
   {
      GXKey = Crypto.GetSiteKey( ) ;
   }

}

}
