/*
 * Startup and postback handling for the page: STRUPA70 runs the Start event (E21A72) and then,
 * only on a POST, reads the posted form back into the page's variables. The grid rows go into the
 * items of the AV45SDTDIG002Saida Cfes collection, and the filter, paging and option fields go
 * into their own variables. Numeric ranges and dates are checked as they are read; a failure adds
 * a message, moves focus and sets wbErr. E21A72 sets up the page from pnuc004, pnuc010 and session
 * XML keyed by AV77HashCFE. E11A72 goes back to page 1, runs S142 and sends the combos, and the
 * grid collection when gx_BV81 is set, back to the client. The methods share AV33PagAtual,
 * AV45SDTDIG002Saida, wbErr, returnInSub and the grid row indices.
 */
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Resources;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class renvivel055 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start runs before the posted form is read, so posted values replace what Start assigned.
      /// For example, Start sets AV33PagAtual to 1, and a POST then overwrites it with the page
      /// combo's value.
      /// </summary>
      protected void STRUPA70( )
      {
         before_start_formulas( ) ;
         // wbGlbDoneStart stays 0 while E21A72 runs and becomes 1 only after it returns.
         this.context.wbGlbDoneStart = 0;
         this.E21A72 ();
         this.context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The hidden serialized collection has to be restored first, because the row loop
            // below writes each posted row onto an existing item of it.
            ajax_req_read_hidden_sdt(cgiGet( "Sdtdig002saida"), AV45SDTDIG002Saida);
            // Numbers are parsed and then rounded half-to-even before the cast, so a posted 2.5
            // becomes 2. This is the count of grid rows the client posted.
            nRC_GXsfl_81 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_81"), ",", "."), 18, MidpointRounding.ToEven));
            // Paging state of the grid: the offset of the first record on the page and the
            // end-of-data flag. Both are used to map posted rows to collection items.
            GRIDCFEREFER_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDCFEREFER_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRIDCFEREFER_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDCFEREFER_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            nRC_GXsfl_81 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_81"), ",", "."), 18, MidpointRounding.ToEven));
            nGXsfl_81_fel_idx = 0;
            while ( nGXsfl_81_fel_idx < nRC_GXsfl_81 )
            {
               // Usually the row index is incremented by one. On the last page it wraps to 1 once
               // the next index would pass the page size. With 10 records per page and index 10,
               // the next value would be 11 > 10, so it becomes 1.
               nGXsfl_81_fel_idx = ((subGridcferefer_Islastpage==1)&&(nGXsfl_81_fel_idx+1>subGridcferefer_fnc_Recordsperpage( )) ? 1 : nGXsfl_81_fel_idx+1);
               // The index becomes a four-digit suffix, for example 7 gives "0007".
               // SubsflControlProps_fel_812 is called with this suffix in place before any row
               // control is read.
               sGXsfl_81_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_812( ) ;
               // The row number plus the first-record offset gives the 1-based collection
               // position. For example, first record 20 and row 3 give item 23.
               AV96GXV1 = (int)(nGXsfl_81_fel_idx+GRIDCFEREFER_nFirstRecordOnPage);
               // Rows whose position is outside the collection are not written, but the row
               // security check below still runs for them.
               if ( ( AV45SDTDIG002Saida.gxTpr_Cfes.Count >= AV96GXV1 ) && ( AV96GXV1 > 0 ) )
               {
                  // Making the item current lets later code work on it as the selected row; each
                  // field below is then written onto that same item.
                  AV45SDTDIG002Saida.gxTpr_Cfes.CurrentItem = (SdtSDTDIG002Saida_CFEsItem)(AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1));
                  ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Selecionado = StringUtil.StrToBool( cgiGet( chkavCtlselecionado1_Internalname));
                  // The company code must lie between 0 and 9999999999. When it falls outside, the
                  // item keeps 0 and the whole request is marked as having an error.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlempcodigo1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlempcodigo1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPCODIGO1");
                     GX_FocusControl = edtavCtlempcodigo1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Empcodigo = 0;
                  }
                  else
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Empcodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlempcodigo1_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Motivo = cgiGet( edtavCtlmotivo_Internalname);
                  // The combo's Name and CurrentValue are set from the post so the control shows
                  // the submitted value when it is redrawn.
                  cmbavCtlorigemcomprovante.Name = cmbavCtlorigemcomprovante_Internalname;
                  cmbavCtlorigemcomprovante.CurrentValue = cgiGet( cmbavCtlorigemcomprovante_Internalname);
                  ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Origemcomprovante = cgiGet( cmbavCtlorigemcomprovante_Internalname);
                  cmbavCtlcfetipo1.Name = cmbavCtlcfetipo1_Internalname;
                  cmbavCtlcfetipo1.CurrentValue = cgiGet( cmbavCtlcfetipo1_Internalname);
                  ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfetipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlcfetipo1_Internalname), "."), 18, MidpointRounding.ToEven));
                  ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfeserie = StringUtil.Upper( cgiGet( edtavCtlcfeserie_Internalname));
                  // The document number is limited to 0 through 9999999. Anything else yields 0
                  // and an error on this row's control.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlcfenumero1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcfenumero1_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCFENUMERO1");
                     GX_FocusControl = edtavCtlcfenumero1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfenumero = 0;
                  }
                  else
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfenumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlcfenumero1_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfercprazsocial = cgiGet( edtavCtlcfercprazsocial1_Internalname);
                  // A date that fails validation in format 2 is stored as DateTime.MinValue. This
                  // message has no field label, unlike the filter dates further down.
                  if ( context.localUtil.VCDate( cgiGet( edtavCtlcfedatemiss1_Internalname), 2) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {""}), 1, "CTLCFEDATEMISS1");
                     GX_FocusControl = edtavCtlcfedatemiss1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfedatemiss = DateTime.MinValue;
                  }
                  else
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfedatemiss = context.localUtil.CToD( cgiGet( edtavCtlcfedatemiss1_Internalname), 2);
                  }
                  cmbavCtlentestrespuesta.Name = cmbavCtlentestrespuesta_Internalname;
                  cmbavCtlentestrespuesta.CurrentValue = cgiGet( cmbavCtlentestrespuesta_Internalname);
                  ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Entestrespuesta = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlentestrespuesta_Internalname), "."), 18, MidpointRounding.ToEven));
                  cmbavCtlcfestatus1.Name = cmbavCtlcfestatus1_Internalname;
                  cmbavCtlcfestatus1.CurrentValue = cgiGet( cmbavCtlcfestatus1_Internalname);
                  ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfestatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlcfestatus1_Internalname), "."), 18, MidpointRounding.ToEven));
                  // The amount is checked against two scale-2 decimal constants. Outside them it
                  // is set to 0 with an error; inside, it is stored unrounded.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlcfetotmntpagar1_Internalname), ",", ".") < new decimal(1874919423, 2328306, 0, true, 2) ) || ( context.localUtil.CToN( cgiGet( edtavCtlcfetotmntpagar1_Internalname), ",", ".") > new decimal(1569325055, 23283064, 0, false, 2) ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCFETOTMNTPAGAR1");
                     GX_FocusControl = edtavCtlcfetotmntpagar1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfetotmntpagar = 0;
                  }
                  else
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfetotmntpagar = context.localUtil.CToN( cgiGet( edtavCtlcfetotmntpagar1_Internalname), ",", ".");
                  }
               }
               // Each row gets its own security check. If it sets GxWebError, the method returns
               // at once, so later rows and every filter field stay unread.
               CheckSecurityRowA781( sGXsfl_81_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // When no rows were posted the loop never ran and the index is still 0. Row 1's
            // control names are then set up so that later references to row controls have names.
            if ( nGXsfl_81_fel_idx == 0 )
            {
               nGXsfl_81_idx = 1 ;
               sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
               SubsflControlProps_812( ) ;
            }
            // Resets the row index to 1 after the loop, whatever row it ended on.
            nGXsfl_81_fel_idx = 1 ;
            cmbavCfetipo.Name = cmbavCfetipo_Internalname;
            cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
            // Each filter field read from the post is echoed to the client with AssignAttri, so
            // the response carries the value the server will use.
            AV14CfeTipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV14CfeTipo", StringUtil.LTrimStr( (decimal)(AV14CfeTipo), 3, 0));
            // The series filter is upper-cased the same way as the grid's series column.
            AV13CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
            AssignAttri("", false, "AV13CFESerie", AV13CFESerie);
            // The document number filter has the same 0 to 9999999 range as the grid column.
            // Unlike the row checks, its error also echoes the focus control to the client.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
               GX_FocusControl = edtavCfenumero_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11CFENumero = 0;
               AssignAttri("", false, "AV11CFENumero", StringUtil.LTrimStr( (decimal)(AV11CFENumero), 7, 0));
            }
            else
            {
               AV11CFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV11CFENumero", StringUtil.LTrimStr( (decimal)(AV11CFENumero), 7, 0));
            }
            cmbavOrigemcomprovante.Name = cmbavOrigemcomprovante_Internalname;
            cmbavOrigemcomprovante.CurrentValue = cgiGet( cmbavOrigemcomprovante_Internalname);
            AV75OrigemComprovante = cgiGet( cmbavOrigemcomprovante_Internalname);
            AssignAttri("", false, "AV75OrigemComprovante", AV75OrigemComprovante);
            AV12CFERcpRazSocial = cgiGet( edtavCfercprazsocial_Internalname);
            AssignAttri("", false, "AV12CFERcpRazSocial", AV12CFERcpRazSocial);
            cmbavStatuscfe.Name = cmbavStatuscfe_Internalname;
            cmbavStatuscfe.CurrentValue = cgiGet( cmbavStatuscfe_Internalname);
            AV50StatusCFE = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavStatuscfe_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV50StatusCFE", StringUtil.LTrimStr( (decimal)(AV50StatusCFE), 2, 0));
            cmbavFiltrodata.Name = cmbavFiltrodata_Internalname;
            cmbavFiltrodata.CurrentValue = cgiGet( cmbavFiltrodata_Internalname);
            AV20FiltroData = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFiltrodata_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV20FiltroData", StringUtil.Str( (decimal)(AV20FiltroData), 1, 0));
            // A start date that fails validation is replaced by DateTime.MinValue and echoed in
            // 99/99/9999 form. Its message names the field "Data Ini".
            if ( context.localUtil.VCDate( cgiGet( edtavDataini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Ini"}), 1, "vDATAINI");
               GX_FocusControl = edtavDataini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV16DataIni = DateTime.MinValue;
               AssignAttri("", false, "AV16DataIni", context.localUtil.Format(AV16DataIni, "99/99/9999"));
            }
            else
            {
               AV16DataIni = context.localUtil.CToD( cgiGet( edtavDataini_Internalname), 2);
               AssignAttri("", false, "AV16DataIni", context.localUtil.Format(AV16DataIni, "99/99/9999"));
            }
            // The end date follows the same rule and names the field "Data Fim". The two dates are
            // not checked against each other here.
            if ( context.localUtil.VCDate( cgiGet( edtavDatafim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Fim"}), 1, "vDATAFIM");
               GX_FocusControl = edtavDatafim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV15DataFim = DateTime.MinValue;
               AssignAttri("", false, "AV15DataFim", context.localUtil.Format(AV15DataFim, "99/99/9999"));
            }
            else
            {
               AV15DataFim = context.localUtil.CToD( cgiGet( edtavDatafim_Internalname), 2);
               AssignAttri("", false, "AV15DataFim", context.localUtil.Format(AV15DataFim, "99/99/9999"));
            }
            // These display texts are read back as posted, without validation.
            AV27Mostrando1 = cgiGet( edtavMostrando1_Internalname);
            AssignAttri("", false, "AV27Mostrando1", AV27Mostrando1);
            AV28Mostrando2 = cgiGet( edtavMostrando2_Internalname);
            AssignAttri("", false, "AV28Mostrando2", AV28Mostrando2);
            AV54TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV54TotalRegistors", AV54TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            // The current page comes from the page combo, which replaces the 1 set during Start.
            AV33PagAtual = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 10, 0));
            // The total page count must lie between 0 and 9999; outside that range it becomes 0
            // with an error.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV53TotalPaginas = 0;
               AssignAttri("", false, "AV53TotalPaginas", StringUtil.LTrimStr( (decimal)(AV53TotalPaginas), 4, 0));
            }
            else
            {
               AV53TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV53TotalPaginas", StringUtil.LTrimStr( (decimal)(AV53TotalPaginas), 4, 0));
            }
            cmbavImportarreferenciar.Name = cmbavImportarreferenciar_Internalname;
            cmbavImportarreferenciar.CurrentValue = cgiGet( cmbavImportarreferenciar_Internalname);
            AV23ImportarReferenciar = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavImportarreferenciar_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV23ImportarReferenciar", StringUtil.Str( (decimal)(AV23ImportarReferenciar), 1, 0));
            AV41RetornoIndGlobal = cgiGet( edtavRetornoindglobal_Internalname);
            AssignAttri("", false, "AV41RetornoIndGlobal", AV41RetornoIndGlobal);
            // The checkbox value is converted with StrToBool before it is stored and echoed.
            AV95isFirst = StringUtil.StrToBool( cgiGet( chkavIsfirst_Internalname));
            AssignAttri("", false, "AV95isFirst", AV95isFirst);
            // The site key is loaded only at the end of the POST branch, after all fields have
            // been read.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // Requests other than POST skip reading the form and run the dynamic load actions
            // instead.
            this.dynload_actions();
         }
      }

      /// <summary>
      /// Runs the Start event on its own, without the form reading STRUPA70 does afterwards.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E21A72 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: clears messages, checks the document type, loads company data and session
      /// state, sets type flags and page 1, runs S112, S122 and S132, and shows or hides sections
      /// by type.
      /// </summary>
      protected void E21A72( )
      {
         /* Start Routine */
         returnInSub = false;
         // Each caption change is sent to the client with AssignProp, as well as kept in the
         // field.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // A type of 0 skips the pnuc132 check entirely.
         if ( ! (0==AV36pCFETipo) )
         {
            // When pnuc132 refuses the type, the page moves to pelnora004 using a link signed with a
            // checksum and encrypted with the site key, and the form is disabled. The rest of
            // Start still runs.
            GXt_boolean1 = new pnuc132(context).executeUdp( AV36pCFETipo);
            if ( ! GXt_boolean1 )
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(new decimal(1),1,0))+","+UrlEncode(StringUtil.RTrim(AV109Pgmname));
               CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
            }
         }
         // pnuc004 fills AV55VariaveisGlobais through the ref argument. Its company code and RUC
         // are copied into AV44SDTDig001Saida, which is pushed to the client after each
         // assignment.
         new pnuc004(context ).execute(  2, ref  AV55VariaveisGlobais) ;
         AV44SDTDig001Saida.gxTpr_Empcodigo = AV55VariaveisGlobais.gxTpr_Codigoempresa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44SDTDig001Saida", AV44SDTDig001Saida);
         AV44SDTDig001Saida.gxTpr_Empruc = AV55VariaveisGlobais.gxTpr_Rucempresa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44SDTDig001Saida", AV44SDTDig001Saida);
         // The session key is a fixed prefix plus AV77HashCFE, so each hash value has its own
         // stored entry. A blank or missing entry leaves the object as it stands.
         AV76SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV77HashCFE;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56WebSession.Get(AV76SessionDig001Saida))) )
         {
            AV44SDTDig001Saida.FromXml(AV56WebSession.Get(AV76SessionDig001Saida), null, "", "");
            // The DIG006 entry is looked up only when the DIG001 entry was found.
            AV48SessionDIG006 = "Digitacao_SDTDIG006Entrada_" + AV77HashCFE;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56WebSession.Get(AV48SessionDIG006))) )
            {
               AV46SDTDIG006Entrada.FromXml(AV56WebSession.Get(AV48SessionDIG006), null, "", "");
            }
         }
         // The temporary flags are cleared before the call. pnuc010 returns seven flags; only the
         // remission, receipt and export flags are kept and sent to the client, and the other four
         // stay in temporaries.
         GXt_boolean1 = false;
         GXt_boolean2 = false;
         GXt_boolean3 = false;
         GXt_boolean4 = false;
         new pnuc010(context ).execute(  AV36pCFETipo, out  GXt_boolean1, out  GXt_boolean2, out  AV72IseRemito, out  AV73IseResguardo, out  AV74isExportacion, out  GXt_boolean3, out  GXt_boolean4) ;
         AssignAttri("", false, "AV72IseRemito", AV72IseRemito);
         AssignAttri("", false, "AV73IseResguardo", AV73IseResguardo);
         AssignAttri("", false, "AV74isExportacion", AV74isExportacion);
         // Start always opens on page 1.
         AV33PagAtual = 1;
         AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 10, 0));
         // After each subroutine, a set returnInSub ends Start at once, leaving the remaining
         // steps undone.
         S112 ();
         if (returnInSub) return;
         // Section 5 is shown only for types 181, 124, 182, 111 and 101. Any other value, 0
         // included, hides it.
         if ( ( AV36pCFETipo == 181 ) || ( AV36pCFETipo == 124 ) || ( AV36pCFETipo == 182 ) || ( AV36pCFETipo == 111 ) || ( AV36pCFETipo == 101 ) )
         {
            divSection5_Visible = 1;
            AssignProp("", false, divSection5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divSection5_Visible), 5, 0), true);
         }
         else
         {
            divSection5_Visible = 0;
            AssignProp("", false, divSection5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divSection5_Visible), 5, 0), true);
         }
         S122 ();
         if (returnInSub) return;
         S132 ();
         if (returnInSub) return;
         // The second message caption is cleared and its table hidden, so the page opens with no
         // reference message showing.
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         tblTblmsgrefer_Visible = 0;
         AssignProp("", false, tblTblmsgrefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblmsgrefer_Visible), 5, 0), true);
         // Removes the "P" option from the origin combo, so it cannot be picked on this page.
         cmbavOrigemcomprovante.removeItem("P");
      }

      /// <summary>
      /// Returns to page 1 before S142 runs; a set returnInSub stops the method before the client
      /// is refreshed.
      /// </summary>
      protected void E11A72( )
      {
         returnInSub = false;
         AV33PagAtual = 1;
         AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 10, 0));
         S142 ();
         if (returnInSub) return;
         // The page combo's value is rebuilt from AV33PagAtual, for example 1 gives "1" after
         // trimming the ten-wide text. Its values are then resent so the client matches the
         // server.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         // Only when gx_BV81 is set is the grid collection pushed to the client. The row suffix is
         // then rebuilt from the current index and the row controls are set up again.
         if (gx_BV81)
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTDIG002Saida", AV45SDTDIG002Saida);
            nGXsfl_81_bak_idx = nGXsfl_81_idx;
            nGXsfl_81_idx = nGXsfl_81_bak_idx;
            sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
            SubsflControlProps_812( ) ;
         }
      }

   }

}
