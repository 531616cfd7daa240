/*
 * Builds a paged web grid from database cursor rows and reads posted form values back into filter
 * and paging fields. RFCY2 runs the refresh event, sets the grid container's properties, then
 * walks cursor 0 row by row, copying each row into fields and firing the per-row event E25CY2
 * until the data ends or a page is full. The paging helpers share GRID1_nFirstRecordOnPage,
 * GRID1_nEOF and subGrid1_Rows with that loop, and cursor 1 supplies the total record count.
 * STRUPCY0 hides and disables controls and runs the start event. On a POST it then restores paging
 * state and validates each filter input, setting wbErr and moving focus to any field it rejects.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class norvato_bkp : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      #region " Common "

      protected void RFCY2( )
      {
         // Only in an Ajax callback are the container's existing rows cleared before new ones are
         // loaded.
         if ( isAjaxCallMode( ) )
         {
            /*       Grid Layout                 */
            Grid1Container.ClearRows();
         }
         // wbStart here and wbEnd near the end of the method both get 167, the same number that
         // appears in the nGXsfl_167 row index names.
         wbStart = 167;
         /* Execute user event: E26CY2 */
         E26CY2 ();
         // The row index restarts at 1. sGXsfl_167_idx is its four-digit, zero-padded text form:
         // Str gives "   1", LTrim gives "1", and PadL with "0" gives "0001". Index 12 likewise
         // becomes "0012".
         nGXsfl_167_idx = 1;
         sGXsfl_167_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_167_idx), 4, 0)), 4, "0");
         SubsflControlProps_1672( ) ;
         // nGXsfl_167_Refreshing stays 1 while rows are built and is set back to 0 as the method's
         // last step, whether or not rows were loaded.
         nGXsfl_167_Refreshing = 1;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         // Numeric properties are formatted with NToC and then left-trimmed, so the client
         // receives plain digit strings. Cellpadding and Cellspacing are both sent as "0".
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Sortable), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
         // PageSize comes from subGrid1_Recordsperpage, which is -1 when subGrid1_Rows is 0 or
         // less.
         Grid1Container.PageSize = subGrid1_Recordsperpage( );
         // Rows are loaded only when context.wjLoc is blank after trimming and context.nUserReturn
         // is not 1. Otherwise the grid keeps its properties but gets no rows, and WBCY0 is not
         // called.
         if ( String.IsNullOrEmpty( StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            // Control names are recomputed for index 1 just before cursor 0 is opened.
            SubsflControlProps_1672( ) ;
            /* Using cursor H00CY2 */
            pr_default.execute(0);
            nGXsfl_167_idx = 1;
            GRID1_nEOF = 0;
            // The loop stops when cursor status 101 is returned, which the EOF check after the
            // loop also treats as end of data. With paging on, it also stops when
            // GRID1_nCurrentRecord reaches the first record on the page plus the page size.
            // Example: with 10 rows and the first record at 20, it continues while the current
            // record is below 30. When subGrid1_Rows is 0, the page check is skipped.
            while ( (pr_default.getStatus(0) != 101) && ( ( subGrid1_Rows == 0 ) || ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) )
            {
               // BRKCY2 is cleared for each row. If E25CY2 leaves it true, the readNext below is
               // skipped for that pass.
               BRKCY2 = false;
               // Each cursor column is copied from element 0 of its buffer array into the matching
               // A field. The n-prefixed fields are copied from the cursor's n-prefixed buffers
               // next to their values.
               A193RepCodigo = H00CY2_A193RepCodigo[0];
               // Only some fields are also pushed to the Ajax response, formatted to the width
               // given: 10 digits here and 2 for A1088EntEstado.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A193RepCodigo", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(A193RepCodigo), 10, 0));
               n193RepCodigo = H00CY2_n193RepCodigo[0];
               A1088EntEstado = H00CY2_A1088EntEstado[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1088EntEstado", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(A1088EntEstado), 2, 0));
               n1088EntEstado = H00CY2_n1088EntEstado[0];
               A931EntNSU = H00CY2_A931EntNSU[0];
               n931EntNSU = H00CY2_n931EntNSU[0];
               A906EntEstSobre = H00CY2_A906EntEstSobre[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A906EntEstSobre", A906EntEstSobre);
               A932EntEstRespuesta = H00CY2_A932EntEstRespuesta[0];
               n932EntEstRespuesta = H00CY2_n932EntEstRespuesta[0];
               A284EntTipo = H00CY2_A284EntTipo[0];
               A285EntSerie = H00CY2_A285EntSerie[0];
               A286EntNumero = H00CY2_A286EntNumero[0];
               A289EntFchEmis = H00CY2_A289EntFchEmis[0];
               A297EntEmiNomComercial = H00CY2_A297EntEmiNomComercial[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A297EntEmiNomComercial", A297EntEmiNomComercial);
               A282EntRutEmi = H00CY2_A282EntRutEmi[0];
               A156EmpRuc = H00CY2_A156EmpRuc[0];
               A283EntCodDGISucursal = H00CY2_A283EntCodDGISucursal[0];
               A1389EntEstRespondido = H00CY2_A1389EntEstRespondido[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1389EntEstRespondido", A1389EntEstRespondido);
               A934EntFrmValida = H00CY2_A934EntFrmValida[0];
               n934EntFrmValida = H00CY2_n934EntFrmValida[0];
               A308EntRcpNroDocumento = H00CY2_A308EntRcpNroDocumento[0];
               A835EntIdRespuesta = H00CY2_A835EntIdRespuesta[0];
               n835EntIdRespuesta = H00CY2_n835EntIdRespuesta[0];
               A836EntIdEmisor = H00CY2_A836EntIdEmisor[0];
               n836EntIdEmisor = H00CY2_n836EntIdEmisor[0];
               A301EntEmiCorreo = H00CY2_A301EntEmiCorreo[0];
               A296EntEmiRazSocial = H00CY2_A296EntEmiRazSocial[0];
               /* Execute user event: E25CY2 */
               E25CY2 ();
               if ( ! BRKCY2 )
               {
                  BRKCY2 = true;
                  pr_default.readNext(0);
               }
            }
            // GRID1_nEOF becomes 1 only when the cursor ran out of rows. If the loop stopped
            // because a page was full, it stays 0, and subgrid1_nextpage needs that 0 to move
            // forward.
            GRID1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // Cursor 0 is closed before WBCY0 is called.
            pr_default.close(0);
            wbEnd = 167;
            WBCY0( ) ;
         }
         nGXsfl_167_Refreshing = 0;
      }

      /// <summary>
      /// Gives the ceiling of records divided by page size. Example: 25 records at 10 per page
      /// leaves a remainder of 5, so 2 + 1 = 3 pages. 30 records leaves no remainder, giving
      /// exactly 3. Each call runs the count cursor again.
      /// </summary>
      protected int subGrid1_Pagecount( )
      {
         GRID1_nRecordCount = subGrid1_Recordcount( );
         if ( ((int)((GRID1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
         {
            return (int)(Math.Round(NumberUtil.Int( (long)(GRID1_nRecordCount/ (decimal)(subGrid1_Recordsperpage( )))), 8, MidpointRounding.ToEven));
         }
         return (int)(Math.Round(NumberUtil.Int( (long)(GRID1_nRecordCount/ (decimal)(subGrid1_Recordsperpage( )))) + 1, 8, MidpointRounding.ToEven));
      }

      /// <summary>
      /// Opens cursor 1, takes the single count from its buffer, and closes it. The count is also
      /// stored in GRID1_nRecordCount, overwriting the earlier value.
      /// </summary>
      protected int subGrid1_Recordcount( )
      {
         /* Using cursor H00CY3 */
         pr_default.execute(1);
         GRID1_nRecordCount = H00CY3_AGRID1_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRID1_nRecordCount) ;
      }

      /// <summary>
      /// Page size is subGrid1_Rows when that is positive, and -1 otherwise. The paging helpers
      /// below divide by and compare against this value.
      /// </summary>
      protected int subGrid1_Recordsperpage( )
      {
         if ( subGrid1_Rows > 0 )
         {
            return subGrid1_Rows*1 ;
         }
         else
         {
            return (int)(-1) ;
         }
      }

      protected int subGrid1_Currentpage( )
      {
         // Pages are numbered from 1. With the first record at 20 and 10 per page, 20 / 10 + 1 =
         // 3.
         return (int)(Math.Round(NumberUtil.Int( (long)(GRID1_nFirstRecordOnPage/ (decimal)(subGrid1_Recordsperpage( )))) + 1, 8, MidpointRounding.ToEven));
      }

      protected short subgrid1_firstpage( )
      {
         // Resets paging to the first record. The method always returns 0.
         GRID1_nFirstRecordOnPage = 0;
         return 0 ;
      }

      protected short subgrid1_nextpage( )
      {
         // Moves forward one page only when the total count is at least one page and the last
         // refresh did not reach end of data. Otherwise it returns 2 without moving. Example: 25
         // records, 10 per page, first record 10, EOF 0 gives a first record of 20 and a return of
         // 0.
         GRID1_nRecordCount = subGrid1_Recordcount( );
         if ( ( GRID1_nRecordCount >= subGrid1_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)((GRID1_nEOF==0) ? (short)(0) : (short)(2)) ;
      }

      protected short subgrid1_previouspage( )
      {
         // Steps back one page only if at least a full page lies before the current one. With the
         // first record at 5 and 10 per page, it returns 2 and keeps the position.
         if ( GRID1_nFirstRecordOnPage >= subGrid1_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return 0 ;
      }

      protected short subgrid1_lastpage( )
      {
         // Puts the first record on the start of the last page. Example: 25 records at 10 per page
         // has a remainder of 5, so the start is 25 - 5 = 20. With 30 records, the start is 30 -
         // 10 = 20. When the count is not above one page, the start is 0.
         GRID1_nRecordCount = subGrid1_Recordcount( );
         if ( GRID1_nRecordCount > subGrid1_Recordsperpage( ) )
         {
            if ( ((int)((GRID1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_Recordsperpage( ));
            }
            else
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_Recordsperpage( )))));
            }
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected int subgrid1_gotopage( int nPageNo )
      {
         // Page numbers start at 1: page 3 with 10 rows starts at record 20. A page number of zero
         // or less goes to record 0.
         if ( nPageNo > 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(subGrid1_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected void STRUPCY0( )
      {
         // Sets both program name fields, hides three controls, and disables the grid's cell
         // editors and the summary fields.
         AV80Pgmdesc = "NORVATO_BKP";
         AV79Pgmname = "NORVATO_BKP";
         context.Gx_err = 0;
         edtavStrsdtcamposmarcados_Visible = 0;
         // Changes to form-level controls are also sent to the Ajax response. The grid column
         // Enabled flags that follow are only set in fields.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavStrsdtcamposmarcados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Visible), 5, 0));
         lblTxbrejeitartodos_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbrejeitartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrejeitartodos_Visible), 5, 0));
         lblTxbconfirmartodos_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbconfirmartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbconfirmartodos_Visible), 5, 0));
         edtavAcoeshtml_Enabled = 0;
         edtavEntstatusacusedgigrid_Enabled = 0;
         edtavEntstatusrespuestagrid_Enabled = 0;
         edtavEnttipogrid_Enabled = 0;
         edtavEntestadogrid_Enabled = 0;
         edtavAcoes_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0));
         edtavTotalpaginas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0));
         edtavStrsdtcamposmarcados_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavStrsdtcamposmarcados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Enabled), 5, 0));
         // wbGlbDoneStart is 0 while the start event E24CY2 runs and is set to 1 once it returns.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: E24CY2 */
         E24CY2 ();
         context.wbGlbDoneStart = 1;
         // On a POST, paging state and filter values are read back from the posted fields. Any
         // other request method goes to dynload_actions instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_167 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_167"), ",", "."));
            // Restores the paging position, the EOF flag and the rows per page from posted values.
            // The paging helpers above depend on these before any of them is called.
            GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
            subGrid1_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID1_Rows"), ",", "."));
            /* Read variables values. */
            cmbavEnttipo.Name = cmbavEnttipo_Internalname;
            // Each combo gets its name and posted value. Its variable is then parsed with
            // NumberUtil.Val, which has no range check.
            cmbavEnttipo.CurrentValue = cgiGet( cmbavEnttipo_Internalname);
            AV73EntTipo = (short)(NumberUtil.Val( cgiGet( cmbavEnttipo_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73EntTipo", StringUtil.LTrimStr( (decimal)(AV73EntTipo), 3, 0));
            // The series filter is stored upper-cased.
            AV36Entserie = StringUtil.Upper( cgiGet( edtavEntserie_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36Entserie", AV36Entserie);
            // Numeric inputs are range-checked before conversion, here from 0 to 9999999. A value
            // out of range adds GXM_badnum to the message list, moves focus to the field, sets
            // wbErr and stores 0 instead of the input.
            if ( ( context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNUMERO");
               GX_FocusControl = edtavEntnumero_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34EntNumero = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34EntNumero", StringUtil.LTrimStr( (decimal)(AV34EntNumero), 7, 0));
            }
            else
            {
               AV34EntNumero = (int)(context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34EntNumero", StringUtil.LTrimStr( (decimal)(AV34EntNumero), 7, 0));
            }
            AV35EntRucEmi = cgiGet( edtavEntrucemi_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35EntRucEmi", AV35EntRucEmi);
            AV31ENTEmiNomComercial = cgiGet( edtavEnteminomcomercial_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31ENTEmiNomComercial", AV31ENTEmiNomComercial);
            cmbavTipodtafiltro.Name = cmbavTipodtafiltro_Internalname;
            cmbavTipodtafiltro.CurrentValue = cgiGet( cmbavTipodtafiltro_Internalname);
            AV74TipoDtaFiltro = (short)(NumberUtil.Val( cgiGet( cmbavTipodtafiltro_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74TipoDtaFiltro", StringUtil.LTrimStr( (decimal)(AV74TipoDtaFiltro), 4, 0));
            // A VCDate result of 0 counts as a bad date. The field then gets GXM_faildate, wbErr
            // is set, and DateTime.MinValue is stored. Valid dates are sent back formatted as
            // "99/99/99".
            if ( context.localUtil.VCDate( cgiGet( edtavDatainicial_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Inicial"}), 1, "vDATAINICIAL");
               GX_FocusControl = edtavDatainicial_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV75DataInicial = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75DataInicial", context.localUtil.Format(AV75DataInicial, "99/99/99"));
            }
            else
            {
               AV75DataInicial = context.localUtil.CToD( cgiGet( edtavDatainicial_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75DataInicial", context.localUtil.Format(AV75DataInicial, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavDatafinal_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Final"}), 1, "vDATAFINAL");
               GX_FocusControl = edtavDatafinal_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV76DataFinal = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76DataFinal", context.localUtil.Format(AV76DataFinal, "99/99/99"));
            }
            else
            {
               AV76DataFinal = context.localUtil.CToD( cgiGet( edtavDatafinal_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76DataFinal", context.localUtil.Format(AV76DataFinal, "99/99/99"));
            }
            cmbavEntstatusacusedgi.Name = cmbavEntstatusacusedgi_Internalname;
            cmbavEntstatusacusedgi.CurrentValue = cgiGet( cmbavEntstatusacusedgi_Internalname);
            AV37ENTStatusAcuseDGI = cgiGet( cmbavEntstatusacusedgi_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37ENTStatusAcuseDGI", AV37ENTStatusAcuseDGI);
            cmbavEntestado.Name = cmbavEntestado_Internalname;
            cmbavEntestado.CurrentValue = cgiGet( cmbavEntestado_Internalname);
            AV69EntEstado = (short)(NumberUtil.Val( cgiGet( cmbavEntestado_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69EntEstado", StringUtil.LTrimStr( (decimal)(AV69EntEstado), 2, 0));
            cmbavEntstatusrespuesta.Name = cmbavEntstatusrespuesta_Internalname;
            cmbavEntstatusrespuesta.CurrentValue = cgiGet( cmbavEntstatusrespuesta_Internalname);
            AV39ENTStatusRespuesta = (short)(NumberUtil.Val( cgiGet( cmbavEntstatusrespuesta_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39ENTStatusRespuesta", StringUtil.LTrimStr( (decimal)(AV39ENTStatusRespuesta), 2, 0));
            // The NSU start and end bounds are 0 to 9999999999, which fits the long fields they
            // are stored in.
            if ( ( context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUINI");
               GX_FocusControl = edtavEntnsuini_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV33EntNSUIni = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33EntNSUIni", StringUtil.LTrimStr( (decimal)(AV33EntNSUIni), 10, 0));
            }
            else
            {
               AV33EntNSUIni = (long)(context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33EntNSUIni", StringUtil.LTrimStr( (decimal)(AV33EntNSUIni), 10, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUFIM");
               GX_FocusControl = edtavEntnsufim_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32EntNSUFim = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32EntNSUFim", StringUtil.LTrimStr( (decimal)(AV32EntNSUFim), 10, 0));
            }
            else
            {
               AV32EntNSUFim = (long)(context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32EntNSUFim", StringUtil.LTrimStr( (decimal)(AV32EntNSUFim), 10, 0));
            }
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV50Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50Mostrando2", StringUtil.LTrimStr( (decimal)(AV50Mostrando2), 3, 0));
            // The total-records text is stored as posted, with no parsing or check.
            AV61TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61TotalRegistors", AV61TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV55PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55PagAtual", StringUtil.LTrimStr( (decimal)(AV55PagAtual), 4, 0));
            // Total pages are limited to 0 to 9999, so the value fits the short field it is cast
            // to.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV60TotalPaginas = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60TotalPaginas", StringUtil.LTrimStr( (decimal)(AV60TotalPaginas), 4, 0));
            }
            else
            {
               AV60TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60TotalPaginas", StringUtil.LTrimStr( (decimal)(AV60TotalPaginas), 4, 0));
            }
            // The marked-fields string is taken as posted, without validation.
            AV59StrSDTCamposMarcados = cgiGet( edtavStrsdtcamposmarcados_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59StrSDTCamposMarcados", AV59StrSDTCamposMarcados);
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // On non-POST requests no posted values are read, so the fields keep whatever they
            // held before.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs E24CY2. If the event sets returnInSub, cursor 0 is closed and the method returns
      /// early, leaving returnInSub true.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E24CY2 */
         E24CY2 ();
         if ( returnInSub )
         {
            pr_default.close(0);
            returnInSub = true;
            return  ;
         }
      }

      #endregion
   }
}
