/*
 * Loads and refreshes a paged grid of records read through database cursor 0, filtered by a large
 * set of user-chosen values, and also checks per-row integrity hashes and computes the grid's page
 * count. Refresh sends integrity hashes and then calls RF9J2, which runs the refresh event, sets
 * grid properties, normalizes the filter controls through fix_multi_value_controls, binds the
 * filters and runs the cursor. Each fetched row is copied into the A-prefixed fields before the
 * Grid1.Load event runs for it. The paging fields GRID1_nFirstRecordOnPage, GRID1_nCurrentRecord
 * and subGrid1_Rows, plus the row index nGXsfl_403_idx, are shared across these steps.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class hweb006 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Puts every filter control into a canonical value and sends it to the client with
      /// AssignAttri: each boolean checkbox is round-tripped through BoolToStr and StrToBool, each
      /// status filter is either its own code or 0, and the two combos are passed through their
      /// valid values.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         AV56filtro_TpComprovante_eTicket_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV56filtro_TpComprovante_eTicket_Tela));
         AssignAttri("", false, "AV56filtro_TpComprovante_eTicket_Tela", AV56filtro_TpComprovante_eTicket_Tela);
         AV43filtro_TpComprovante_eFactura_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV43filtro_TpComprovante_eFactura_Tela));
         AssignAttri("", false, "AV43filtro_TpComprovante_eFactura_Tela", AV43filtro_TpComprovante_eFactura_Tela);
         AV48filtro_TpComprovante_eRemito_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV48filtro_TpComprovante_eRemito_Tela));
         AssignAttri("", false, "AV48filtro_TpComprovante_eRemito_Tela", AV48filtro_TpComprovante_eRemito_Tela);
         AV53filtro_TpComprovante_eResguardo_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV53filtro_TpComprovante_eResguardo_Tela));
         AssignAttri("", false, "AV53filtro_TpComprovante_eResguardo_Tela", AV53filtro_TpComprovante_eResguardo_Tela);
         AV133filtro_tpComprovante_eBoleta_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV133filtro_tpComprovante_eBoleta_Tela));
         AssignAttri("", false, "AV133filtro_tpComprovante_eBoleta_Tela", AV133filtro_tpComprovante_eBoleta_Tela);
         AV73filtro_TpComprovante_Normal_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV73filtro_TpComprovante_Normal_Tela));
         AssignAttri("", false, "AV73filtro_TpComprovante_Normal_Tela", AV73filtro_TpComprovante_Normal_Tela);
         AV41filtro_TpComprovante_Contingencia_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV41filtro_TpComprovante_Contingencia_Tela));
         AssignAttri("", false, "AV41filtro_TpComprovante_Contingencia_Tela", AV41filtro_TpComprovante_Contingencia_Tela);
         AV75filtro_TpComprovante_NotaCredito_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV75filtro_TpComprovante_NotaCredito_Tela));
         AssignAttri("", false, "AV75filtro_TpComprovante_NotaCredito_Tela", AV75filtro_TpComprovante_NotaCredito_Tela);
         AV77filtro_TpComprovante_NotaDebito_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV77filtro_TpComprovante_NotaDebito_Tela));
         AssignAttri("", false, "AV77filtro_TpComprovante_NotaDebito_Tela", AV77filtro_TpComprovante_NotaDebito_Tela);
         AV59filtro_TpComprovante_Exportacion_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV59filtro_TpComprovante_Exportacion_Tela));
         AssignAttri("", false, "AV59filtro_TpComprovante_Exportacion_Tela", AV59filtro_TpComprovante_Exportacion_Tela);
         AV118filtro_TpComprovante_CuentaAjena_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV118filtro_TpComprovante_CuentaAjena_Tela));
         AssignAttri("", false, "AV118filtro_TpComprovante_CuentaAjena_Tela", AV118filtro_TpComprovante_CuentaAjena_Tela);
         // A status filter keeps its value only when its one-digit text equals its own code. For
         // example, AV33filtro_StatusCFE3 holding 3 gives "3", which matches, so it stays 3, while
         // holding 1 gives "1", which does not match "3", so it becomes 0.
         AV31filtro_StatusCFE1 = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31filtro_StatusCFE1), 1, 0, ".", "")), "1")==0) ? (short)(1) : (short)(0));
         AssignAttri("", false, "AV31filtro_StatusCFE1", StringUtil.Str( (decimal)(AV31filtro_StatusCFE1), 1, 0));
         AV32filtro_StatusCFE2 = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32filtro_StatusCFE2), 1, 0, ".", "")), "2")==0) ? (short)(2) : (short)(0));
         AssignAttri("", false, "AV32filtro_StatusCFE2", StringUtil.Str( (decimal)(AV32filtro_StatusCFE2), 1, 0));
         AV33filtro_StatusCFE3 = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33filtro_StatusCFE3), 1, 0, ".", "")), "3")==0) ? (short)(3) : (short)(0));
         AssignAttri("", false, "AV33filtro_StatusCFE3", StringUtil.Str( (decimal)(AV33filtro_StatusCFE3), 1, 0));
         AV34filtro_StatusCFE4 = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34filtro_StatusCFE4), 1, 0, ".", "")), "4")==0) ? (short)(4) : (short)(0));
         AssignAttri("", false, "AV34filtro_StatusCFE4", StringUtil.Str( (decimal)(AV34filtro_StatusCFE4), 1, 0));
         AV35filtro_StatusCFE5 = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35filtro_StatusCFE5), 1, 0, ".", "")), "5")==0) ? (short)(5) : (short)(0));
         AssignAttri("", false, "AV35filtro_StatusCFE5", StringUtil.Str( (decimal)(AV35filtro_StatusCFE5), 1, 0));
         AV36filtro_StatusCFE6 = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36filtro_StatusCFE6), 1, 0, ".", "")), "6")==0) ? (short)(6) : (short)(0));
         AssignAttri("", false, "AV36filtro_StatusCFE6", StringUtil.Str( (decimal)(AV36filtro_StatusCFE6), 1, 0));
         AV39filtro_StatusCFE9 = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39filtro_StatusCFE9), 1, 0, ".", "")), "9")==0) ? (short)(9) : (short)(0));
         AssignAttri("", false, "AV39filtro_StatusCFE9", StringUtil.Str( (decimal)(AV39filtro_StatusCFE9), 1, 0));
         // Same boolean round-trip as the comprovante checkboxes above, applied to the interaction
         // filter.
         AV128Filtro_NecessitaInteracao = StringUtil.StrToBool( StringUtil.BoolToStr( AV128Filtro_NecessitaInteracao));
         AssignAttri("", false, "AV128Filtro_NecessitaInteracao", AV128Filtro_NecessitaInteracao);
         // The value is formatted three digits wide, passed through the combo's getValidValue and
         // parsed back to a short. The check skips this step, and leaves AV86Mostrando2 as it is,
         // when the combo has no items.
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV86Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV86Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV86Mostrando2", StringUtil.LTrimStr( (decimal)(AV86Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // Same handling as Mostrando2, but the current page is formatted four digits wide
            // instead of three.
            AV92PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV92PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV92PagAtual", StringUtil.LTrimStr( (decimal)(AV92PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// Integrity hashes go out before the grid is reloaded by RF9J2. Footer hashes are sent
      /// afterwards, and only in full-ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF9J2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets today's date and the program name and clears the error code. It also hides the
      /// company code field and disables the grid columns and the two totals fields. Only the
      /// company code visibility and the totals fields are pushed to the client here with
      /// AssignProp; the three grid column flags are just set in fields.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         AV153Pgmname = "HWEB006" ;
         context.Gx_err = 0 ;
         edtavEmpcodigo_Visible = 0;
         AssignProp("", false, edtavEmpcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpcodigo_Visible), 5, 0), true);
         edtavCfetipogrid_Enabled = 0;
         edtavCfestatusgrid_Enabled = 0;
         edtavAcoes_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds Grid1. It clears old rows on ajax calls, runs the Refresh event and sets the
      /// container properties. Unless a redirect or user return is pending, it then reads one page
      /// of rows from cursor 0 and runs the Grid1.Load event for each row.
      /// </summary>
      protected void RF9J2( )
      {
         // On ajax calls the container already holds rows from an earlier render, so they are
         // cleared before new rows are added.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         wbStart = 403;
         /* Execute user event: Event Refresh */
         E619J2 ();
         // The row index starts at 1, and its text form is zero-padded to four characters (1
         // becomes "0001"). Both are set before SubsflControlProps_4032 is called.
         nGXsfl_403_idx = 1;
         sGXsfl_403_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_403_idx), 4, 0), 4, "0");
         SubsflControlProps_4032( ) ;
         bGXsfl_403_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Borderwidth), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
         // The page size comes from the same subGrid1_fnc_Recordsperpage used below for the paging
         // window and the loop limit.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // The flag is raised only while the filter controls are normalized, then lowered again.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The query and the row loop are skipped when the context will redirect or nUserReturn is
         // 1. In that case the grid gets properties but no new rows.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_4032( ) ;
            // When subGrid1_Rows is 0 the grid is unpaged and the window is rows 1 to 10000.
            // Otherwise, with GRID1_nFirstRecordOnPage 20 and 10 rows per page, the window is 21
            // to 31. That bound is one past the page, so after the loop stops the cursor status
            // can still show whether more rows follow.
            GXPagingFrom2 = (int)((subGrid1_Rows == 0) ? 1 : GRID1_nFirstRecordOnPage+1);
            GXPagingTo2 = (int)((subGrid1_Rows == 0) ? 10000 : subGrid1_fnc_Recordsperpage( )+1+GRID1_nFirstRecordOnPage);
            // Passes the filter and attribute values to the dynamic-SQL step for cursor 0, with a
            // parallel array of ints. Entries in both arrays are matched by position, so their
            // order must stay aligned.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV13CfeNumero, AV14CfeNumeroFim, AV16CfeSerie, AV18CfeTipo, AV24DataIni, AV23DataFim, AV15CFErcpRazSocial, AV31filtro_StatusCFE1, AV32filtro_StatusCFE2, AV33filtro_StatusCFE3, AV34filtro_StatusCFE4, AV35filtro_StatusCFE5, AV36filtro_StatusCFE6, AV39filtro_StatusCFE9, AV55filtro_TpComprovante_eTicket, AV64filtro_TpComprovante_NCeTicket, AV70filtro_TpComprovante_NDeTicket, AV42filtro_TpComprovante_eFactura, AV60filtro_TpComprovante_NCeFactura, AV66filtro_TpComprovante_NDeFactura, AV47filtro_TpComprovante_eRemito, AV52filtro_TpComprovante_eResguardo, AV45filtro_TpComprovante_eFacturaExp, AV62filtro_TpComprovante_NCeFacturaExp, AV68filtro_TpComprovante_NDeFacturaExp, AV50filtro_TpComprovante_eRemitoExp, AV106filtro_TpComprovante_eTicketCtaAj, AV107filtro_TpComprovante_NCeTicketCtaAj, AV108filtro_TpComprovante_NDeTicketCtaAj, AV109filtro_TpComprovante_eFacturaCtaAj, AV110filtro_TpComprovante_NCeFacturaCtaAj, AV111filtro_TpComprovante_NDeFacturaCtaAj, AV57filtro_TpComprovante_eTicketCnt, AV65filtro_TpComprovante_NCeTicketCnt, AV71filtro_TpComprovante_NDeTicketCnt, AV44filtro_TpComprovante_eFacturaCnt, AV61filtro_TpComprovante_NCeFacturaCnt, AV67filtro_TpComprovante_NDeFacturaCnt, AV49filtro_TpComprovante_eRemitoCnt, AV54filtro_TpComprovante_eResguardoCnt, AV46filtro_TpComprovante_eFacturaExpCnt, AV63filtro_TpComprovante_NCeFacturaExpCnt, AV69filtro_TpComprovante_NDeFacturaExpCnt, AV51filtro_TpComprovante_eRemitoExpCnt, AV112filtro_TpComprovante_eTicketCtaAjCnt, AV113filtro_TpComprovante_NCeTicketCtaAjCnt, AV114filtro_TpComprovante_NDeTicketCtaAjCnt, AV115filtro_TpComprovante_eFacturaCtaAjCnt, AV116filtro_TpComprovante_NCeFacturaCtaAjCnt, AV117filtro_TpComprovante_NDeFacturaCtaAjCnt, AV134filtro_TpComprovante_eBoleta, AV135filtro_TpComprovante_eBoletaCnt, AV136filtro_TpComprovante_NCeBoleta, AV137filtro_TpComprovante_NDeBoleta, AV138filtro_TpComprovante_NCeBoletaCnt, AV139filtro_TpComprovante_NDeBoletaCnt, AV72filtro_TpComprovante_Normal, AV40filtro_TpComprovante_Contingencia, AV74filtro_TpComprovante_NotaCredito, AV76filtro_TpComprovante_NotaDebito, AV58filtro_TpComprovante_Exportacion, AV119filtro_TpComprovante_CuentaAjena, AV73filtro_TpComprovante_Normal_Tela, AV41filtro_TpComprovante_Contingencia_Tela, AV75filtro_TpComprovante_NotaCredito_Tela, AV77filtro_TpComprovante_NotaDebito_Tela, AV59filtro_TpComprovante_Exportacion_Tela, AV118filtro_TpComprovante_CuentaAjena_Tela, AV56filtro_TpComprovante_eTicket_Tela, AV43filtro_TpComprovante_eFactura_Tela, AV48filtro_TpComprovante_eRemito_Tela, AV53filtro_TpComprovante_eResguardo_Tela, AV133filtro_tpComprovante_eBoleta_Tela, A1031WebCFENumero, A1030WebCFESerie, A1029WebCFETipo, A1035WebCFEFchEmision, A1033WebCFERcpRazSocial, A1036WebCFEEstado, A1032WebEmpCodigo, AV28EmpCodigo} ,
                                                 new int[]{
                                                 3, 3, 7, 2, 8, 8, 7, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 3, 7, 2, 8, 10, 7, 10, 2, 10, 4, 10, 4
                                                 }
            });
            // Builds a prefix pattern from the business-name filter by trimming trailing blanks
            // and appending "%". For example, "ACME  " becomes "ACME%". This pattern is passed to
            // the cursor in place of AV15CFErcpRazSocial.
            lV15CFErcpRazSocial = StringUtil.Concat( StringUtil.RTrim( AV15CFErcpRazSocial), "%", "");
            /* Using cursor H009J2 */
            pr_default.execute(0, new Object[] {AV28EmpCodigo, AV13CfeNumero, AV14CfeNumeroFim, AV16CfeSerie, AV18CfeTipo, AV24DataIni, AV23DataFim, lV15CFErcpRazSocial, AV31filtro_StatusCFE1, AV32filtro_StatusCFE2, AV33filtro_StatusCFE3, AV34filtro_StatusCFE4, AV35filtro_StatusCFE5, AV36filtro_StatusCFE6, AV39filtro_StatusCFE9, AV55filtro_TpComprovante_eTicket, AV64filtro_TpComprovante_NCeTicket, AV70filtro_TpComprovante_NDeTicket, AV42filtro_TpComprovante_eFactura, AV60filtro_TpComprovante_NCeFactura, AV66filtro_TpComprovante_NDeFactura, AV47filtro_TpComprovante_eRemito, AV52filtro_TpComprovante_eResguardo, AV45filtro_TpComprovante_eFacturaExp, AV62filtro_TpComprovante_NCeFacturaExp, AV68filtro_TpComprovante_NDeFacturaExp, AV50filtro_TpComprovante_eRemitoExp, AV106filtro_TpComprovante_eTicketCtaAj, AV107filtro_TpComprovante_NCeTicketCtaAj, AV108filtro_TpComprovante_NDeTicketCtaAj, AV109filtro_TpComprovante_eFacturaCtaAj, AV110filtro_TpComprovante_NCeFacturaCtaAj, AV111filtro_TpComprovante_NDeFacturaCtaAj, AV57filtro_TpComprovante_eTicketCnt, AV65filtro_TpComprovante_NCeTicketCnt, AV71filtro_TpComprovante_NDeTicketCnt, AV44filtro_TpComprovante_eFacturaCnt, AV61filtro_TpComprovante_NCeFacturaCnt, AV67filtro_TpComprovante_NDeFacturaCnt, AV49filtro_TpComprovante_eRemitoCnt, AV54filtro_TpComprovante_eResguardoCnt, AV46filtro_TpComprovante_eFacturaExpCnt, AV63filtro_TpComprovante_NCeFacturaExpCnt, AV69filtro_TpComprovante_NDeFacturaExpCnt, AV51filtro_TpComprovante_eRemitoExpCnt, AV112filtro_TpComprovante_eTicketCtaAjCnt, AV113filtro_TpComprovante_NCeTicketCtaAjCnt, AV114filtro_TpComprovante_NDeTicketCtaAjCnt, AV115filtro_TpComprovante_eFacturaCtaAjCnt, AV116filtro_TpComprovante_NCeFacturaCtaAjCnt, AV117filtro_TpComprovante_NDeFacturaCtaAjCnt, AV134filtro_TpComprovante_eBoleta, AV135filtro_TpComprovante_eBoletaCnt, AV136filtro_TpComprovante_NCeBoleta, AV137filtro_TpComprovante_NDeBoleta, AV138filtro_TpComprovante_NCeBoletaCnt, AV139filtro_TpComprovante_NDeBoletaCnt, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
            // The row index is reset again, just before the loop, so the first fetched row is row
            // "0001".
            nGXsfl_403_idx = 1;
            sGXsfl_403_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_403_idx), 4, 0), 4, "0");
            SubsflControlProps_4032( ) ;
            // Status 101 ends the loop at the end of data. Unless subGrid1_Rows is 0, the loop
            // also stops once GRID1_nCurrentRecord reaches the page size, leaving any extra row
            // unread.
            while ( (pr_default.getStatus(0) != 101) && ( ( subGrid1_Rows == 0 ) || ( GRID1_nCurrentRecord < subGrid1_fnc_Recordsperpage( ) ) ) )
            {
               // Copies the current cursor row into the A fields, each nullable column with its
               // matching n null flag. The RUC, number, series and type columns are copied without
               // a null flag.
               A1032WebEmpCodigo = H009J2_A1032WebEmpCodigo[0];
               n1032WebEmpCodigo = H009J2_n1032WebEmpCodigo[0];
               A1056WebCFENSU = H009J2_A1056WebCFENSU[0];
               n1056WebCFENSU = H009J2_n1056WebCFENSU[0];
               A1027WebEmpRuc = H009J2_A1027WebEmpRuc[0];
               A1057WebCFEProcesamiento = H009J2_A1057WebCFEProcesamiento[0];
               n1057WebCFEProcesamiento = H009J2_n1057WebCFEProcesamiento[0];
               A1036WebCFEEstado = H009J2_A1036WebCFEEstado[0];
               n1036WebCFEEstado = H009J2_n1036WebCFEEstado[0];
               A1034WebCFETotMntPagar = H009J2_A1034WebCFETotMntPagar[0];
               n1034WebCFETotMntPagar = H009J2_n1034WebCFETotMntPagar[0];
               A1033WebCFERcpRazSocial = H009J2_A1033WebCFERcpRazSocial[0];
               n1033WebCFERcpRazSocial = H009J2_n1033WebCFERcpRazSocial[0];
               A1035WebCFEFchEmision = H009J2_A1035WebCFEFchEmision[0];
               n1035WebCFEFchEmision = H009J2_n1035WebCFEFchEmision[0];
               A1031WebCFENumero = H009J2_A1031WebCFENumero[0];
               A1030WebCFESerie = H009J2_A1030WebCFESerie[0];
               A1029WebCFETipo = H009J2_A1029WebCFETipo[0];
               /* Execute user event: Grid1.Load */
               E609J2 ();
               // The cursor advances only after the event, so each row is handled once before the
               // next fetch.
               pr_default.readNext(0);
            }
            // GRID1_nEOF is 1 only when the cursor reached the end of data. If the loop stopped on
            // a full page with more rows left, it is 0.
            GRID1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // The cursor is closed before wbEnd is set and WB9J0 is called.
            pr_default.close(0);
            wbEnd = 403;
            WB9J0( ) ;
         }
         // The refreshing flag is left true when the method ends, including when the query was
         // skipped.
         bGXsfl_403_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes9J2( )
      {
      }

      /// <summary>
      /// Rebuilds the hash input for one posted row from its type, series, number, state and
      /// processing values, each formatted with its picture. The input is salted with the row index
      /// and program name; for index "0003" the salt is "hsh_403_0003HWEB006". It is checked
      /// against the hidden field "hsh_403_" plus the index using the site key, so the formatted
      /// values must equal those the hash was made from.
      /// </summary>
      protected void CheckSecurityRow9J403( String sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_403_"+sGXChecksfl_idx+"HWEB006");
         forbiddenHiddens.Add("WebCFETipo", context.localUtil.Format( (decimal)(A1029WebCFETipo), "ZZ9"));
         forbiddenHiddens.Add("WebCFESerie", StringUtil.RTrim( context.localUtil.Format( A1030WebCFESerie, "@!")));
         forbiddenHiddens.Add("WebCFENumero", context.localUtil.Format( (decimal)(A1031WebCFENumero), "ZZZZZZ9"));
         forbiddenHiddens.Add("WebCFEEstado", context.localUtil.Format( (decimal)(A1036WebCFEEstado), "Z9"));
         forbiddenHiddens.Add("WebCFEProcesamiento", context.localUtil.Format( (decimal)(A1057WebCFEProcesamiento), "9"));
         hsh = cgiGet( "hsh_403_"+sGXChecksfl_idx) ;
         // On a mismatch it logs the values, sets GxWebError to 1, answers with HTTP 403 and a
         // short HTML body, and returns. Callers see the failure only through GxWebError and the
         // response.
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("hweb006:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403 ;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            return  ;
         }
      }

      /// <summary>
      /// Computes a ceiling division of the record count by the page size, after storing the count
      /// in GRID1_nRecordCount. With 25 records and 10 per page, 25 % 10 is 5, so the result is 2 +
      /// 1 = 3. With 30 records the remainder is 0, giving 3. With 0 records it gives 0.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount) / (decimal)(subGrid1_fnc_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount) / (decimal)(subGrid1_fnc_Recordsperpage( ))))+1) ;
      }

   }

}
