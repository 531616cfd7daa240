/*
 * Rebuilds the page's state when a request starts and handles two user events. On a POST, STRUPE20
 * reads each posted row of grid 82 back into the CFEs collection of AV32SDTDIG002Saida, then reads
 * the filter and paging controls into their variables. Each out-of-range number or invalid date
 * adds a message, moves focus to the field, sets wbErr and stores zero or DateTime.MinValue.
 * E22E22, the start routine, checks access for the passed document type, loads global values and
 * session-stored XML into the SDTs, and sets flags and section visibility. Callers check the
 * shared returnInSub flag after each subroutine and stop when it is set.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Transactions;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class renvivel063 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The start routine runs first on every request. wbGlbDoneStart is 0 only while E22E22 runs
      /// and is 1 afterwards, for the posted-value reading below.
      /// </summary>
      protected void STRUPE20( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: E22E22 */
         E22E22 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries form values to read back. Any other request method goes to
         // dynload_actions instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The grid's SDT travels in a hidden field. It has to be restored before the row loop
            // indexes into its CFEs collection, or every row would fall outside the collection and
            // be skipped.
            ajax_req_read_hidden_sdt(cgiGet( "Sdtdig002saida"), AV32SDTDIG002Saida);
            // This is the number of grid rows the client rendered. The text is parsed as a decimal
            // and rounded half-to-even before the int cast, as are the other numeric hidden values
            // here.
            nRC_GXsfl_82 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_82"), ",", "."), 18, MidpointRounding.ToEven));
            // The offset of the first record on the current page. Below it maps a row index onto a
            // position in the CFEs collection.
            GRIDCFEREFER_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDCFEREFER_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRIDCFEREFER_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDCFEREFER_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            nRC_GXsfl_82 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_82"), ",", "."), 18, MidpointRounding.ToEven));
            // The row index starts at 0 and is advanced at the top of each pass, so the first row
            // handled is row 1.
            nGXsfl_82_fel_idx = 0;
            while ( nGXsfl_82_fel_idx < nRC_GXsfl_82 )
            {
               // Normally the index grows by one. On the last page, when the next index would pass
               // the records-per-page count, it wraps to 1. Example: with 10 records per page on
               // the last page, index 10 would become 11, which is more than 10, so it becomes 1.
               nGXsfl_82_fel_idx = ((subGridcferefer_Islastpage==1)&&(nGXsfl_82_fel_idx+1>subGridcferefer_fnc_Recordsperpage( )) ? 1 : nGXsfl_82_fel_idx+1);
               // Zero-pads the index to four digits (7 becomes "0007"). SubsflControlProps_fel_822
               // uses this suffix to build the per-row control names read below.
               sGXsfl_82_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_82_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_822( ) ;
               // Collection position is the row index plus the first record on the page. For
               // example, row 3 with first record 20 gives item 23.
               AV59GXV1 = (int)(nGXsfl_82_fel_idx+GRIDCFEREFER_nFirstRecordOnPage);
               // Items are addressed from 1. A position of 0 or above Count touches no item, but
               // the row's security check below still runs.
               if ( ( AV32SDTDIG002Saida.gxTpr_Cfes.Count >= AV59GXV1 ) && ( AV59GXV1 > 0 ) )
               {
                  AV32SDTDIG002Saida.gxTpr_Cfes.CurrentItem = ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1));
                  ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Selecionado = StringUtil.StrToBool( cgiGet( chkavCtlselecionado1_Internalname));
                  // Company code must lie in 0..9999999999. Out-of-range input is never stored:
                  // the item gets 0 and the error is recorded.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlempcodigo1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlempcodigo1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPCODIGO1");
                     GX_FocusControl = edtavCtlempcodigo1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Empcodigo = 0;
                  }
                  else
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Empcodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlempcodigo1_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Motivo = cgiGet( edtavCtlmotivo_Internalname);
                  // The combo's Name and CurrentValue are set from the post so that it re-renders
                  // with the user's choice. The item field gets the raw posted text.
                  cmbavCtlorigemcomprovante.Name = cmbavCtlorigemcomprovante_Internalname;
                  cmbavCtlorigemcomprovante.CurrentValue = cgiGet( cmbavCtlorigemcomprovante_Internalname);
                  ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Origemcomprovante = cgiGet( cmbavCtlorigemcomprovante_Internalname);
                  cmbavCtlcfetipo1.Name = cmbavCtlcfetipo1_Internalname;
                  cmbavCtlcfetipo1.CurrentValue = cgiGet( cmbavCtlcfetipo1_Internalname);
                  ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfetipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlcfetipo1_Internalname), "."), 18, MidpointRounding.ToEven));
                  ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfeserie = StringUtil.Upper( cgiGet( edtavCtlcfeserie_Internalname));
                  // The document number is limited to 0..9999999, which fits the int it is cast
                  // to.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlcfenumero1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcfenumero1_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCFENUMERO1");
                     GX_FocusControl = edtavCtlcfenumero1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfenumero = 0;
                  }
                  else
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfenumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlcfenumero1_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfercprazsocial = cgiGet( edtavCtlcfercprazsocial1_Internalname);
                  // VCDate returning 0 means the posted text is not a valid date in date format 2.
                  // The item then gets DateTime.MinValue instead of a parsed date.
                  if ( context.localUtil.VCDate( cgiGet( edtavCtlcfedatemiss1_Internalname), 2) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {""}), 1, "CTLCFEDATEMISS1");
                     GX_FocusControl = edtavCtlcfedatemiss1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfedatemiss = DateTime.MinValue;
                  }
                  else
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfedatemiss = context.localUtil.CToD( cgiGet( edtavCtlcfedatemiss1_Internalname), 2);
                  }
                  cmbavCtlentestrespuesta.Name = cmbavCtlentestrespuesta_Internalname;
                  cmbavCtlentestrespuesta.CurrentValue = cgiGet( cmbavCtlentestrespuesta_Internalname);
                  ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Entestrespuesta = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlentestrespuesta_Internalname), "."), 18, MidpointRounding.ToEven));
                  cmbavCtlcfestatus1.Name = cmbavCtlcfestatus1_Internalname;
                  cmbavCtlcfestatus1.CurrentValue = cgiGet( cmbavCtlcfestatus1_Internalname);
                  ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfestatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlcfestatus1_Internalname), "."), 18, MidpointRounding.ToEven));
                  // The amount range runs from -99999999999999.99 up to 999999999999999.99. A
                  // value inside it is stored as the parsed decimal, without the rounding applied
                  // to the integer fields.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlcfetotmntpagar1_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCtlcfetotmntpagar1_Internalname), ",", ".") > 999999999999999.99m ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCFETOTMNTPAGAR1");
                     GX_FocusControl = edtavCtlcfetotmntpagar1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfetotmntpagar = 0;
                  }
                  else
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfetotmntpagar = context.localUtil.CToN( cgiGet( edtavCtlcfetotmntpagar1_Internalname), ",", ".");
                  }
               }
               // The security check runs for each posted row after its fields are read. A non-zero
               // GxWebError ends STRUPE20 at once, leaving later rows and all filter fields
               // unread.
               CheckSecurityRowE282( sGXsfl_82_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // If no rows were posted, the loop never ran and the index is still 0. Row 1's control
            // names are then built through the non-fel props routine.
            if ( nGXsfl_82_fel_idx == 0 )
            {
               nGXsfl_82_idx = 1;
               sGXsfl_82_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_82_idx), 4, 0), 4, "0");
               SubsflControlProps_822( ) ;
            }
            // Reset to 1 after the loop, whatever row the loop ended on.
            nGXsfl_82_fel_idx = 1;
            cmbavCfetipo.Name = cmbavCfetipo_Internalname;
            cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
            // From here each filter value is read and echoed back with AssignAttri. LTrimStr
            // formats it to the control's length, for example 3 digits for the type.
            AV9CfeTipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
            AV8CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
            AssignAttri("", false, "AV8CFESerie", AV8CFESerie);
            // Same 0..9999999 rule as the grid's number column. Here the focus change is also
            // echoed to the client through AssignAttri.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
               GX_FocusControl = edtavCfenumero_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV6CFENumero = 0;
               AssignAttri("", false, "AV6CFENumero", StringUtil.LTrimStr( (decimal)(AV6CFENumero), 7, 0));
            }
            else
            {
               AV6CFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV6CFENumero", StringUtil.LTrimStr( (decimal)(AV6CFENumero), 7, 0));
            }
            cmbavOrigemcomprovante.Name = cmbavOrigemcomprovante_Internalname;
            cmbavOrigemcomprovante.CurrentValue = cgiGet( cmbavOrigemcomprovante_Internalname);
            AV24OrigemComprovante = cgiGet( cmbavOrigemcomprovante_Internalname);
            AssignAttri("", false, "AV24OrigemComprovante", AV24OrigemComprovante);
            AV7CFERcpRazSocial = cgiGet( edtavCfercprazsocial_Internalname);
            AssignAttri("", false, "AV7CFERcpRazSocial", AV7CFERcpRazSocial);
            cmbavStatuscfe.Name = cmbavStatuscfe_Internalname;
            cmbavStatuscfe.CurrentValue = cgiGet( cmbavStatuscfe_Internalname);
            AV35StatusCFE = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavStatuscfe_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV35StatusCFE", StringUtil.LTrimStr( (decimal)(AV35StatusCFE), 2, 0));
            cmbavFiltrodata.Name = cmbavFiltrodata_Internalname;
            cmbavFiltrodata.CurrentValue = cgiGet( cmbavFiltrodata_Internalname);
            AV13FiltroData = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFiltrodata_Internalname), "."), 18, MidpointRounding.ToEven));
            // Str with length 1 gives a single-digit text, which matches the date-filter combo's
            // values.
            AssignAttri("", false, "AV13FiltroData", StringUtil.Str( (decimal)(AV13FiltroData), 1, 0));
            // Invalid start or end dates become DateTime.MinValue. Either way the value is echoed
            // in 99/99/9999 format.
            if ( context.localUtil.VCDate( cgiGet( edtavDataini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Ini"}), 1, "vDATAINI");
               GX_FocusControl = edtavDataini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11DataIni = DateTime.MinValue;
               AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
            }
            else
            {
               AV11DataIni = context.localUtil.CToD( cgiGet( edtavDataini_Internalname), 2);
               AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavDatafim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Fim"}), 1, "vDATAFIM");
               GX_FocusControl = edtavDatafim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV10DataFim = DateTime.MinValue;
               AssignAttri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
            }
            else
            {
               AV10DataFim = context.localUtil.CToD( cgiGet( edtavDatafim_Internalname), 2);
               AssignAttri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
            }
            // These display texts are read back unchanged, with no validation.
            AV22Mostrando1 = cgiGet( edtavMostrando1_Internalname);
            AssignAttri("", false, "AV22Mostrando1", AV22Mostrando1);
            AV23Mostrando2 = cgiGet( edtavMostrando2_Internalname);
            AssignAttri("", false, "AV23Mostrando2", AV23Mostrando2);
            AV37TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV37TotalRegistors", AV37TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            // The page combo's value is parsed as a long page number.
            AV25PagAtual = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 10, 0));
            // Total pages follows the same 0..9999999999 rule as the company code.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV36TotalPaginas = 0;
               AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 10, 0));
            }
            else
            {
               AV36TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 10, 0));
            }
            cmbavImportarreferenciar.Name = cmbavImportarreferenciar_Internalname;
            cmbavImportarreferenciar.CurrentValue = cgiGet( cmbavImportarreferenciar_Internalname);
            AV16ImportarReferenciar = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavImportarreferenciar_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV16ImportarReferenciar", StringUtil.Str( (decimal)(AV16ImportarReferenciar), 1, 0));
            AV30RetornoIndGlobal = cgiGet( edtavRetornoindglobal_Internalname);
            AssignAttri("", false, "AV30RetornoIndGlobal", AV30RetornoIndGlobal);
            // The checkbox text is turned into a bool with StrToBool.
            AV58isFirst = StringUtil.StrToBool( cgiGet( chkavIsfirst_Internalname));
            AssignAttri("", false, "AV58isFirst", AV58isFirst);
            // Loads the site key into GXKey once the posted values are read.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // Requests that are not POSTs skip all form reading.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// GXStart only runs the start routine. It returns early when a subroutine set returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E22E22 */
         E22E22 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs once at the start of each request, from STRUPE20 or GXStart.
      /// </summary>
      protected void E22E22( )
      {
         /* Start Routine */
         returnInSub = false;
         // Access is checked only when a document type was passed in; on a denial the user is sent
         // to pelnora004.aspx with an encrypted parameter string and a checksum, and the form is
         // disabled.
         if ( ! (0==AV28pCFETipo) )
         {
            // A zero document type skips this check entirely. pnuc132 returning false triggers the
            // redirect.
            if ( ! new pnuc132( context).executeUdp(  AV28pCFETipo) )
            {
               GXKey = Crypto.GetSiteKey( );
               // The parameter string is the page name followed by the URL-encoded value 1 and the
               // trimmed program name, separated by a comma. The method does not return after
               // CallWebObject, so the loading below still runs.
               GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV72Pgmname));
               CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
            }
         }
         // pnuc004 fills AV38VariaveisGlobais by reference. Its company code and RUC are copied
         // into AV31SDTDig001Saida, and each copy is pushed to the client.
         new pnuc004(context ).execute(  2, ref  AV38VariaveisGlobais) ;
         AV31SDTDig001Saida.gxTpr_Empcodigo = AV38VariaveisGlobais.gxTpr_Codigoempresa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SDTDig001Saida", AV31SDTDig001Saida);
         AV31SDTDig001Saida.gxTpr_Empruc = AV38VariaveisGlobais.gxTpr_Rucempresa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SDTDig001Saida", AV31SDTDig001Saida);
         // The session key is a fixed prefix plus AV42HashCFE. Stored XML is loaded only when that
         // key holds a non-blank value, and after the copies above.
         AV41SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV42HashCFE;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39WebSession.Get(AV41SessionDig001Saida))) )
         {
            AV31SDTDig001Saida.FromXml(AV39WebSession.Get(AV41SessionDig001Saida), null, "", "");
            // The DIG006 entry is looked up only when the Dig001 entry existed.
            AV34SessionDIG006 = "Digitacao_SDTDIG006Entrada_" + AV42HashCFE;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39WebSession.Get(AV34SessionDIG006))) )
            {
               AV33SDTDIG006Entrada.FromXml(AV39WebSession.Get(AV34SessionDIG006), null, "", "");
            }
         }
         // The temporaries are cleared before the out call. Only three of pnuc010's seven outputs
         // are kept, in AV17IseRemito, AV18IseResguardo and AV19isExportacion.
         GXt_boolean1 = false;
         GXt_boolean2 = false;
         GXt_boolean3 = false;
         GXt_boolean4 = false;
         new pnuc010(context ).execute(  AV28pCFETipo, out  GXt_boolean1, out  GXt_boolean2, out  AV17IseRemito, out  AV18IseResguardo, out  AV19isExportacion, out  GXt_boolean3, out  GXt_boolean4) ;
         AssignAttri("", false, "AV17IseRemito", AV17IseRemito);
         AssignAttri("", false, "AV18IseResguardo", AV18IseResguardo);
         AssignAttri("", false, "AV19isExportacion", AV19isExportacion);
         // S112 runs before the page is reset. If it sets returnInSub, the rest of the start
         // routine is skipped.
         S112 ();
         if (returnInSub) return;
         // The current page always starts at 1 after loading.
         AV25PagAtual = 1;
         AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 10, 0));
         // S122 runs only when a type, a non-blank series and a non-zero number were all passed
         // in. The type is copied into the SDT first.
         if ( ( AV28pCFETipo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV27pCFESerie)) && ! (0==AV26pCFENumero) )
         {
            AV31SDTDig001Saida.gxTpr_Cfetipo = AV28pCFETipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SDTDig001Saida", AV31SDTDig001Saida);
            S122 ();
            if (returnInSub) return;
         }
         // Section 5 is shown only for types 181, 124 and 182 at this point.
         if ( ( AV28pCFETipo == 181 ) || ( AV28pCFETipo == 124 ) || ( AV28pCFETipo == 182 ) )
         {
            divSection5_Visible = 1;
            AssignProp("", false, divSection5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divSection5_Visible), 5, 0), true);
         }
         else
         {
            divSection5_Visible = 0;
            AssignProp("", false, divSection5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divSection5_Visible), 5, 0), true);
         }
         // Clears the message label and hides its table, so no message is left over from an
         // earlier state.
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         tblTblmsgrefer_Visible = 0;
         AssignProp("", false, tblTblmsgrefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblmsgrefer_Visible), 5, 0), true);
         // This second test decides the final visibility of section 5. It adds types 111 and 101
         // to the three above.
         if ( ( AV28pCFETipo == 181 ) || ( AV28pCFETipo == 124 ) || ( AV28pCFETipo == 182 ) || ( AV28pCFETipo == 111 ) || ( AV28pCFETipo == 101 ) )
         {
            divSection5_Visible = 1;
            AssignProp("", false, divSection5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divSection5_Visible), 5, 0), true);
         }
         else
         {
            divSection5_Visible = 0;
            AssignProp("", false, divSection5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divSection5_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Resets returnInSub so that a flag left over from an earlier routine cannot stop S132.
      /// </summary>
      protected void E21E22( )
      {
         returnInSub = false;
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs S142 and then sends the values it may have changed back to the client.
      /// </summary>
      protected void E11E22( )
      {
         returnInSub = false;
         S142 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTDIG002Entrada", AV5SDTDIG002Entrada);
         // The combo's current value is reformatted from the variable, and its value list is
         // resent as JavaScript.
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         // Only when gx_BV82 is set is the grid SDT resent and the current row's control names
         // rebuilt. Saving the index to nGXsfl_82_bak_idx and restoring it leaves nGXsfl_82_idx
         // unchanged.
         if ( gx_BV82 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDIG002Saida", AV32SDTDIG002Saida);
            nGXsfl_82_bak_idx = nGXsfl_82_idx;
            nGXsfl_82_idx = nGXsfl_82_bak_idx;
            sGXsfl_82_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_82_idx), 4, 0), 4, "0");
            SubsflControlProps_822( ) ;
         }
         // The page combo is synced the same way, using a 10-digit format for the page number.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }
   }
}
