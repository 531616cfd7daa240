/*
 * Handles the start phase of a page request that lists CFE rows in a grid. STRUP6I0 first runs the
 * stand-alone formulas and the Start event (E646I2). On a POST it then reads back the posted
 * state: two hidden SDTs, the grid paging counters, every grid row's fields into the items of
 * AV51SDTDIG002Saida.Cfes, and finally the filter and paging fields. Each numeric or date field is
 * range-checked; a bad value adds a message, moves focus to that field, sets wbErr and stores 0 or
 * DateTime.MinValue. E646I2 loads company data, restores SDTs from session by a CFE hash, and
 * fixes the CFE type when all four incoming parameters are set.
 */
namespace GeneXus.Programs {
   using System;
   using System.Drawing.Imaging;
   using System.Web.UI;
   using System.Web.UI.HtmlControls;
   using System.Web.UI.WebControls;
   using System.Web.SessionState;
   using System.Web;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.Http;
   using System.Xml.Serialization;
   using GeneXus.Encryption;

   public partial class renvivel028 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void STRUP6I0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The global flag is 0 while the Start event runs and is set to 1 right after it returns.
         context.wbGlbDoneStart = 0 ;
         /* Execute Start event if defined. */
         E646I2 ();
         context.wbGlbDoneStart = 1 ;
         /* Read saved SDTs. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            ajax_req_read_hidden_sdt(cgiGet( "Sdtdig001saida"), AV16SDTDig001Saida);
            ajax_req_read_hidden_sdt(cgiGet( "Sdtdig002saida"), AV51SDTDIG002Saida);
            nRC_GXsfl_216 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_216"), ",", ".")) ;
            // The offset of the first record on the current grid page; it is added to each row
            // index to find that row's position in the collection.
            GRIDCFEREFER_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDCFEREFER_nFirstRecordOnPage"), ",", ".")) ;
            GRIDCFEREFER_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDCFEREFER_nEOF"), ",", ".")) ;
            nRC_GXsfl_216 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_216"), ",", ".")) ;
            /* Read variables values. */
            nGXsfl_216_fel_idx = 0;
            // Runs once per posted row, nRC_GXsfl_216 times; if the count is 0 the body never runs
            // and the index stays 0.
            while ( nGXsfl_216_fel_idx < nRC_GXsfl_216 )
            {
               // The index normally counts 1, 2, 3 and so on. On the last page it wraps back to 1
               // when the next index would pass the records per page. Example: with 10 records per
               // page and Islastpage 1, an index of 10 gives 11 > 10, so it becomes 1.
               nGXsfl_216_fel_idx = ((subGridcferefer_Islastpage==1)&&(nGXsfl_216_fel_idx+1>subGridcferefer_fnc_Recordsperpage( )) ? 1 : nGXsfl_216_fel_idx+1);
               // Zero-padded four-digit suffix for the row; for example, index 7 becomes "0007".
               sGXsfl_216_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_fel_idx), 4, 0), 4, "0");
               // Runs after the suffix for this row has been set.
               SubsflControlProps_fel_2162( ) ;
               // The collection is 1-based. Example: a page starting at offset 20 plus row 3 gives
               // item 23.
               AV147GXV2 = (int)(nGXsfl_216_fel_idx+GRIDCFEREFER_nFirstRecordOnPage);
               // Only rows that map onto an existing item (1..Count) are written; other rows are
               // skipped but still go through the security check below.
               if ( ( AV51SDTDIG002Saida.gxTpr_Cfes.Count >= AV147GXV2 ) && ( AV147GXV2 > 0 ) )
               {
                  // Marks the item being filled as the collection's current item before its fields
                  // are set.
                  AV51SDTDIG002Saida.gxTpr_Cfes.CurrentItem = (SdtSDTDIG002Saida_CFEsItem)(AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2));
                  ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Selecionado = StringUtil.StrToBool( cgiGet( chkavCtlselecionado1_Internalname));
                  // The company code must lie in 0..9999999999. Outside that range it adds
                  // GXM_badnum, moves focus to the row control, sets wbErr and stores 0 instead of
                  // the posted value. The other numeric and date row fields follow the same
                  // pattern.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlempcodigo1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlempcodigo1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPCODIGO1");
                     GX_FocusControl = edtavCtlempcodigo1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Empcodigo = 0;
                  }
                  else
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Empcodigo = (long)(context.localUtil.CToN( cgiGet( edtavCtlempcodigo1_Internalname), ",", "."));
                  }
                  ((GXWebComboBox)cmbavCtlcfetipo1).Name = cmbavCtlcfetipo1_Internalname;
                  ((GXWebComboBox)cmbavCtlcfetipo1).CurrentValue = cgiGet( cmbavCtlcfetipo1_Internalname);
                  ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfetipo = (short)(NumberUtil.Val( cgiGet( cmbavCtlcfetipo1_Internalname), "."));
                  ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfeserie = StringUtil.Upper( cgiGet( edtavCtlcfeserie_Internalname));
                  // The CFE number must lie in 0..9999999; the series above is stored upper-cased.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlcfenumero1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcfenumero1_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCFENUMERO1");
                     GX_FocusControl = edtavCtlcfenumero1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfenumero = 0;
                  }
                  else
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfenumero = (int)(context.localUtil.CToN( cgiGet( edtavCtlcfenumero1_Internalname), ",", "."));
                  }
                  ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfercprazsocial = cgiGet( edtavCtlcfercprazsocial1_Internalname);
                  // VCDate returning 0 means the posted text is not a valid date in format 2; the
                  // item then gets DateTime.MinValue.
                  if ( context.localUtil.VCDate( cgiGet( edtavCtlcfedatemiss1_Internalname), 2) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   Object[]  {""}), 1, "CTLCFEDATEMISS1");
                     GX_FocusControl = edtavCtlcfedatemiss1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfedatemiss = DateTime.MinValue;
                  }
                  else
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfedatemiss = context.localUtil.CToD( cgiGet( edtavCtlcfedatemiss1_Internalname), 2);
                  }
                  ((GXWebComboBox)cmbavCtlcfestatus1).Name = cmbavCtlcfestatus1_Internalname;
                  ((GXWebComboBox)cmbavCtlcfestatus1).CurrentValue = cgiGet( cmbavCtlcfestatus1_Internalname);
                  ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfestatus = (short)(NumberUtil.Val( cgiGet( cmbavCtlcfestatus1_Internalname), "."));
                  // The range is not symmetric: -99999999999999.99 up to 999999999999999.99.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlcfetotmntpagar1_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCtlcfetotmntpagar1_Internalname), ",", ".") > 999999999999999.99m ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCFETOTMNTPAGAR1");
                     GX_FocusControl = edtavCtlcfetotmntpagar1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfetotmntpagar = 0;
                  }
                  else
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfetotmntpagar = context.localUtil.CToN( cgiGet( edtavCtlcfetotmntpagar1_Internalname), ",", ".");
                  }
                  ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Motivo = cgiGet( edtavCtlmotivo_Internalname);
               }
               // A nonzero GxWebError after a row's security check ends the whole read at once.
               // Later rows, the filter fields and GXKey are then left unread.
               CheckSecurityRow6I216( sGXsfl_216_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // No rows were posted, so the grid index is set to row 1 ("0001") and its control
            // properties are prepared for that row.
            if ( nGXsfl_216_fel_idx == 0 )
            {
               nGXsfl_216_idx = 1;
               sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
               SubsflControlProps_2162( ) ;
            }
            // Resets the row index to 1 once all rows have been read.
            nGXsfl_216_fel_idx = 1;
            // Stage must be 0..9. Unlike the row fields, these top-level fields echo both the
            // value and the focus control through AssignAttri, so the client receives the
            // corrected value.
            if ( ( context.localUtil.CToN( cgiGet( edtavEtapa_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEtapa_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vETAPA");
               GX_FocusControl = edtavEtapa_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV65Etapa = 0;
               AssignAttri("", false, "AV65Etapa", StringUtil.Str( (decimal)(AV65Etapa), 1, 0));
            }
            else
            {
               AV65Etapa = (short)(context.localUtil.CToN( cgiGet( edtavEtapa_Internalname), ",", "."));
               AssignAttri("", false, "AV65Etapa", StringUtil.Str( (decimal)(AV65Etapa), 1, 0));
            }
            ((GXWebComboBox)cmbavCtlcfetipo).Name = cmbavCtlcfetipo_Internalname;
            ((GXWebComboBox)cmbavCtlcfetipo).CurrentValue = cgiGet( cmbavCtlcfetipo_Internalname);
            // The type from this combo is stored inside AV16SDTDig001Saida, not in a separate
            // variable.
            AV16SDTDig001Saida.gxTpr_Cfetipo = (short)(NumberUtil.Val( cgiGet( cmbavCtlcfetipo_Internalname), "."));
            AV71RetornoIndGlobal = cgiGet( edtavRetornoindglobal_Internalname);
            AssignAttri("", false, "AV71RetornoIndGlobal", AV71RetornoIndGlobal);
            ((GXWebComboBox)cmbavCfetipo).Name = cmbavCfetipo_Internalname;
            ((GXWebComboBox)cmbavCfetipo).CurrentValue = cgiGet( cmbavCfetipo_Internalname);
            // A second type combo, separate from the one above, feeds AV44CfeTipo, the variable
            // E646I2 also sets.
            AV44CfeTipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
            AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
            AV42CFERcpRazSocial = cgiGet( edtavCfercprazsocial_Internalname);
            AssignAttri("", false, "AV42CFERcpRazSocial", AV42CFERcpRazSocial);
            // The series filter is upper-cased in the same way as the row series.
            AV45CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
            AssignAttri("", false, "AV45CFESerie", AV45CFESerie);
            ((GXWebComboBox)cmbavStatuscfe).Name = cmbavStatuscfe_Internalname;
            ((GXWebComboBox)cmbavStatuscfe).CurrentValue = cgiGet( cmbavStatuscfe_Internalname);
            AV46StatusCFE = (short)(NumberUtil.Val( cgiGet( cmbavStatuscfe_Internalname), "."));
            AssignAttri("", false, "AV46StatusCFE", StringUtil.LTrimStr( (decimal)(AV46StatusCFE), 2, 0));
            // The CFE number filter must lie in 0..9999999.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
               GX_FocusControl = edtavCfenumero_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV43CFENumero = 0;
               AssignAttri("", false, "AV43CFENumero", StringUtil.LTrimStr( (decimal)(AV43CFENumero), 7, 0));
            }
            else
            {
               AV43CFENumero = (int)(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."));
               AssignAttri("", false, "AV43CFENumero", StringUtil.LTrimStr( (decimal)(AV43CFENumero), 7, 0));
            }
            ((GXWebComboBox)cmbavFiltrodata).Name = cmbavFiltrodata_Internalname;
            ((GXWebComboBox)cmbavFiltrodata).CurrentValue = cgiGet( cmbavFiltrodata_Internalname);
            AV47FiltroData = (short)(NumberUtil.Val( cgiGet( cmbavFiltrodata_Internalname), "."));
            AssignAttri("", false, "AV47FiltroData", StringUtil.Str( (decimal)(AV47FiltroData), 1, 0));
            // An invalid start date puts "Data Ini" into the failure message and resets the value
            // to DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavDataini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   Object[]  {"Data Ini"}), 1, "vDATAINI");
               GX_FocusControl = edtavDataini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV48DataIni = DateTime.MinValue;
               AssignAttri("", false, "AV48DataIni", context.localUtil.Format(AV48DataIni, "99/99/9999"));
            }
            else
            {
               AV48DataIni = context.localUtil.CToD( cgiGet( edtavDataini_Internalname), 2);
               AssignAttri("", false, "AV48DataIni", context.localUtil.Format(AV48DataIni, "99/99/9999"));
            }
            // The end date is checked in the same way, labelled "Data Fim".
            if ( context.localUtil.VCDate( cgiGet( edtavDatafim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   Object[]  {"Data Fim"}), 1, "vDATAFIM");
               GX_FocusControl = edtavDatafim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV49DataFim = DateTime.MinValue;
               AssignAttri("", false, "AV49DataFim", context.localUtil.Format(AV49DataFim, "99/99/9999"));
            }
            else
            {
               AV49DataFim = context.localUtil.CToD( cgiGet( edtavDatafim_Internalname), 2);
               AssignAttri("", false, "AV49DataFim", context.localUtil.Format(AV49DataFim, "99/99/9999"));
            }
            AV53Mostrando1 = cgiGet( edtavMostrando1_Internalname);
            AssignAttri("", false, "AV53Mostrando1", AV53Mostrando1);
            AV54Mostrando2 = cgiGet( edtavMostrando2_Internalname);
            AssignAttri("", false, "AV54Mostrando2", AV54Mostrando2);
            AV55TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV55TotalRegistors", AV55TotalRegistors);
            ((GXWebComboBox)cmbavPagatual).Name = cmbavPagatual_Internalname;
            ((GXWebComboBox)cmbavPagatual).CurrentValue = cgiGet( cmbavPagatual_Internalname);
            // The current page comes from a combo and is parsed as a long; it is not
            // range-checked.
            AV56PagAtual = (long)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            AssignAttri("", false, "AV56PagAtual", StringUtil.LTrimStr( (decimal)(AV56PagAtual), 10, 0));
            // The total page count must lie in 0..9999.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV57TotalPaginas = 0;
               AssignAttri("", false, "AV57TotalPaginas", StringUtil.LTrimStr( (decimal)(AV57TotalPaginas), 4, 0));
            }
            else
            {
               AV57TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               AssignAttri("", false, "AV57TotalPaginas", StringUtil.LTrimStr( (decimal)(AV57TotalPaginas), 4, 0));
            }
            ((GXWebComboBox)cmbavImportarreferenciar).Name = cmbavImportarreferenciar_Internalname;
            ((GXWebComboBox)cmbavImportarreferenciar).CurrentValue = cgiGet( cmbavImportarreferenciar_Internalname);
            AV66ImportarReferenciar = (short)(NumberUtil.Val( cgiGet( cmbavImportarreferenciar_Internalname), "."));
            AssignAttri("", false, "AV66ImportarReferenciar", StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
            AV107HashCFE = cgiGet( edtavHashcfe_Internalname);
            AssignAttri("", false, "AV107HashCFE", AV107HashCFE);
            ((GXWebComboBox)cmbavCaesopcoes).Name = cmbavCaesopcoes_Internalname;
            ((GXWebComboBox)cmbavCaesopcoes).CurrentValue = cgiGet( cmbavCaesopcoes_Internalname);
            AV129CAEsOpcoes = (short)(NumberUtil.Val( cgiGet( cmbavCaesopcoes_Internalname), "."));
            AssignAttri("", false, "AV129CAEsOpcoes", StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
            // The site key is read only after every posted field has been processed.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // Requests other than POST skip reading posted values and run the dynamic-load actions
            // instead.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the same Start event as STRUP6I0, without the formulas or the posted-value read.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E646I2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: sets up the breadcrumb and company data, restores session SDTs, and chooses
      /// whether the CFE type is fixed or left for the user.
      /// </summary>
      protected void E646I2( )
      {
         /* Start Routine */
         returnInSub = false;
         // returnInSub is cleared first so a value left from an earlier call cannot cut this run
         // short; S112 can set it to stop the routine here.
         S112 ();
         if (returnInSub) return;
         // The current screen name goes into the breadcrumb SDT, which is stored in session under
         // "Bread" as XML.
         AV6SDTBRead.gxTpr_Nometelaatual = AV158Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6SDTBRead", AV6SDTBRead);
         AV5WebSession.Set("Bread", AV6SDTBRead.ToXml(false, true, "", ""));
         // Clears any PDIG004_Digitacao_SDTParametros left in session before this page loads its
         // own state.
         AV5WebSession.Remove("PDIG004_Digitacao_SDTParametros");
         // Fills AV13VariaveisGlobais by reference with argument 2. Its company code, RUC and
         // status are copied below, and each change is echoed to the client.
         new pnuc004(context ).execute( 2, ref  AV13VariaveisGlobais) ;
         AV16SDTDig001Saida.gxTpr_Empcodigo = AV13VariaveisGlobais.gxTpr_Codigoempresa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         AV16SDTDig001Saida.gxTpr_Empruc = AV13VariaveisGlobais.gxTpr_Rucempresa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         AV98EmpSucStatus = AV13VariaveisGlobais.gxTpr_Empsucstatus;
         AssignAttri("", false, "AV98EmpSucStatus", StringUtil.Str( (decimal)(AV98EmpSucStatus), 1, 0));
         /* Using cursor H006I2 */
         pr_default.execute(0, new Object[] {AV13VariaveisGlobais.gxTpr_Codigoempresa});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = H006I2_A1EmpCodigo[0];
            A508EmpChaveParceiro = H006I2_A508EmpChaveParceiro[0];
            AV145EmpChaveParceiro = A508EmpChaveParceiro;
            AssignAttri("", false, "AV145EmpChaveParceiro", AV145EmpChaveParceiro);
            // Writes a signed token of the trimmed partner key into the hidden field
            // gxhash_vEMPCHAVEPARCEIRO.
            GxWebStd.gx_hidden_field( context, "gxhash_vEMPCHAVEPARCEIRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV145EmpChaveParceiro, "")), context));
            break;
         }
         pr_default.close(0);
         // Every start begins on page 1.
         AV56PagAtual = 1;
         AssignAttri("", false, "AV56PagAtual", StringUtil.LTrimStr( (decimal)(AV56PagAtual), 10, 0));
         // A non-blank hash parameter overrides the posted hash.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108pHashCFE)) )
         {
            AV107HashCFE = AV108pHashCFE;
            AssignAttri("", false, "AV107HashCFE", AV107HashCFE);
         }
         // The session key is built from the hash; for example, hash "abc" gives
         // "Digitacao_SDTDig001Saida_abc".
         AV109SessionDig001Saida = "Digitacao_SDTDig001Saida_"+AV107HashCFE;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV109SessionDig001Saida))) )
         {
            // The DIG006 input SDT is restored only when the DIG001 output was found in session
            // under the same hash.
            AV16SDTDig001Saida.FromXml(AV5WebSession.Get(AV109SessionDig001Saida), null, "", "");
            AV81SessionDIG006 = "Digitacao_SDTDIG006Entrada_"+AV107HashCFE;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV81SessionDIG006))) )
            {
               AV68SDTDIG006Entrada.FromXml(AV5WebSession.Get(AV81SessionDIG006), null, "", "");
            }
         }
         // All four parameters must be set, with company, type and number nonzero and series not
         // blank; otherwise the type stays open for the user.
         if ( ( AV73pEmpCodigo != 0 ) && ( AV74pCfeTipo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV75pCfeSerie)) && ( AV76pCFENumero != 0 ) )
         {
            // Returns whether the type is a credit note or a debit note; type 111 is given the
            // same treatment as those two.
            new pnuc012(context ).execute( AV74pCfeTipo, out  AV92isNotaCredito, out  AV93isNotaDebito) ;
            if ( ( AV92isNotaCredito ) || ( AV93isNotaDebito ) || ( AV74pCfeTipo == 111 ) )
            {
               AV80isFiltroCFETipo = true;
               AssignAttri("", false, "AV80isFiltroCFETipo", AV80isFiltroCFETipo);
            }
            else
            {
               AV80isFiltroCFETipo = false;
               AssignAttri("", false, "AV80isFiltroCFETipo", AV80isFiltroCFETipo);
            }
            AV160GXV13 = 1;
            // Because of the break, this reads only the first CFE item. If the collection is
            // empty, AV99auxCfeTipo keeps its previous value.
            while ( AV160GXV13 <= AV68SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Count )
            {
               AV104SDTDIG006Entrada_Dados_SDTDIG002Saida_CFEs = ((SdtSDTDIG002Saida_CFEsItem)AV68SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Item(AV160GXV13));
               AV99auxCfeTipo = AV104SDTDIG006Entrada_Dados_SDTDIG002Saida_CFEs.gxTpr_Cfetipo;
               break;
            }
            // A zero type from the first item falls back to the parameter. Example: item type 0
            // with parameter 111 gives 111; item type 101 gives 101.
            if ( AV99auxCfeTipo == 0 )
            {
               AV44CfeTipo = AV74pCfeTipo;
               AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
            }
            else
            {
               AV44CfeTipo = AV99auxCfeTipo;
               AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
            }
            AV105TpComprovante = AV44CfeTipo;
            AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
            // The chosen type and the company parameter are written into AV16SDTDig001Saida,
            // replacing the values set earlier from the global variables.
            AV16SDTDig001Saida.gxTpr_Cfetipo = AV44CfeTipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
            AV16SDTDig001Saida.gxTpr_Empcodigo = AV73pEmpCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
            // When the type is fixed by the parameters, the type table is hidden; otherwise it is
            // shown with the type reset to 0.
            tblTblcfetipo2_Visible = 0;
            AssignProp("", false, tblTblcfetipo2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcfetipo2_Visible), 5, 0), true);
            // S122 can set returnInSub and stop the routine before the caption is cleared.
            S122 ();
            if (returnInSub) return;
         }
         else
         {
            tblTblcfetipo2_Visible = 1;
            AssignProp("", false, tblTblcfetipo2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcfetipo2_Visible), 5, 0), true);
            AV44CfeTipo = 0;
            AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
         }
         // The caption is cleared at the end of the routine in both branches.
         lblTxbjstopo_Caption = "";
         AssignProp("", false, lblTxbjstopo_Internalname, "Caption", lblTxbjstopo_Caption, true);
      }
   }
}
