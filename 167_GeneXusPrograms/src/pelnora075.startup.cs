/*
 * Builds the start-up and event logic of a document export page. STRUP9N0 first runs the start
 * routine E229N2. On a POST it then reads the submitted form back into page state: the saved SDT,
 * grid row counts, an embedded web component, the edited rows of grid 185 and the filter fields.
 * It validates ranges and dates, flags wbErr, and sends the GRDCFE grid back to its first record
 * when any filter differs from the hidden copy sent with the previous response. E229N2 checks
 * permissions, loads company data, builds the breadcrumb, sets default filters, prepares the
 * embedded component and reads the export limits from the first row of cursor 2. E119N2 later uses
 * the month limit that E229N2 loaded in AV107ParPerArqExportacao to check and adjust the date
 * range.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class pelnora075 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void STRUP9N0( )
      {
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only while the start event E229N2 runs and becomes 1 right after
         // it, so the rest of the request can tell whether start-up has finished.
         this.context.wbGlbDoneStart = (short)(0) ;
         /* Execute start event if defined. */
         /* Execute user event: E229N2 */
         E229N2 ();
         this.context.wbGlbDoneStart = (short)(1) ;
         // Only a POST carries form values to read back; any other request method falls through to
         // dynload_actions instead.
         if ( StringUtil.StrCmp(this.context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "Sdtcfe001chaves"), AV58SDTCFE001Chaves);
            /* Read saved values. */
            nRC_GXsfl_97 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_97"), ",", "."), 18, MidpointRounding.ToEven));
            // Number of rows of grid 185 that the client posted; it is read again just before the
            // row loop below.
            nRC_GXsfl_185 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_185"), ",", "."), 18, MidpointRounding.ToEven));
            // GRDCFE paging state from the previous response; nFirstRecordOnPage may be reset to 0
            // further down when a filter has changed.
            GRDCFE_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRDCFE_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRDCFE_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRDCFE_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            // Name of the web component that the previous response placed under the W0184 prefix.
            OldWebcomp1 = cgiGet( "W0184");
            // The component is rebuilt from the post and its state restored only when no component
            // name is set yet and the post names one; otherwise the current one is kept.
            if ( string.IsNullOrEmpty( StringUtil.RTrim( WebComp_Webcomp1_Component)) && ! string.IsNullOrEmpty( StringUtil.RTrim( OldWebcomp1)) )
            {
               WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
               WebComp_Webcomp1.ComponentInit();
               WebComp_Webcomp1.Name = "OldWebcomp1";
               WebComp_Webcomp1_Component = OldWebcomp1;
               WebComp_Webcomp1.componentrestorestate("W0184", "");
            }
            /* Read hidden variables. */
            subGrdcfe_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRDCFE_Rows"), ",", "."), 18, MidpointRounding.ToEven));
            // The page size is echoed back as a hidden field, so the next post carries it again.
            GxWebStd.gx_hidden_field( context, "GRDCFE_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Rows), 6, 0, ".", "")));
            /* Read subfile current record row values. */
            nRC_GXsfl_185 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_185"), ",", "."), 18, MidpointRounding.ToEven));
            // The loop walks the posted rows of grid 185 by a 1-based index that starts at 0 and
            // is advanced at the top of each pass.
            nGXsfl_185_fel_idx = 0;
            while ( nGXsfl_185_fel_idx < nRC_GXsfl_185 )
            {
               // On the last page, an index past records-per-page wraps back to 1. For example,
               // with 10 records per page, the step after 10 gives 1; otherwise the index just
               // grows by one.
               nGXsfl_185_fel_idx = ((subGrdsdtcfe001chaves_Islastpage==1)&&(nGXsfl_185_fel_idx+1>subGrdsdtcfe001chaves_fnc_Recordsperpage( )) ? 1 : nGXsfl_185_fel_idx+1);
               // Four-digit zero-padded row suffix, e.g. 7 becomes "0007", which
               // SubsflControlProps_fel_1857 uses to set the internal control names read for that
               // row.
               sGXsfl_185_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1857( ) ;
               AV112GXV1 = nGXsfl_185_fel_idx;
               // The row number is used as a 1-based position in the Cfe collection; a row at 0 or
               // beyond the collection's count is skipped, so its posted values are dropped.
               if ( ( AV58SDTCFE001Chaves.gxTpr_Cfe.Count >= AV112GXV1 ) && ( AV112GXV1 > 0 ) )
               {
                  // That row's item becomes the collection's current item, and its fields are then
                  // overwritten from the row's controls; the series is upper-cased.
                  AV58SDTCFE001Chaves.gxTpr_Cfe.CurrentItem = ((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1));
                  ((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Empcodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  cmbavCtlcfetipo.Name = cmbavCtlcfetipo_Internalname;
                  cmbavCtlcfetipo.CurrentValue = cgiGet( cmbavCtlcfetipo_Internalname);
                  ((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfetipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlcfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
                  ((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfeserie = StringUtil.Upper( cgiGet( edtavCtlcfeserie_Internalname));
                  ((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfenumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlcfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  cmbavCtlcfestatus.Name = cmbavCtlcfestatus_Internalname;
                  cmbavCtlcfestatus.CurrentValue = cgiGet( cmbavCtlcfestatus_Internalname);
                  ((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfestatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlcfestatus_Internalname), "."), 18, MidpointRounding.ToEven));
               }
               // Each row passes a security check; a nonzero GxWebError stops the whole read at
               // once, leaving later rows and all filter variables unread.
               CheckSecurityRow9N185( sGXsfl_185_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // When no rows were posted, the control properties of row "0001" are still set up so
            // the grid has valid control names.
            if ( nGXsfl_185_fel_idx == 0 )
            {
               nGXsfl_185_idx = 1;
               sGXsfl_185_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_idx), 4, 0), 4, "0");
               SubsflControlProps_1857( ) ;
            }
            // The row index is left at 1 after the read.
            nGXsfl_185_fel_idx = 1;
            /* Read variables values. */
            cmbavCfetipo.Name = cmbavCfetipo_Internalname;
            cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
            // Combo values are parsed as numbers and rounded to short; each AssignAttri sends the
            // value back to the client.
            AV21CFEtipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV21CFEtipo", StringUtil.LTrimStr( (decimal)(AV21CFEtipo), 3, 0));
            AV19CFERcpRazSocial = cgiGet( edtavCfercprazsocial_Internalname);
            AssignAttri("", false, "AV19CFERcpRazSocial", AV19CFERcpRazSocial);
            // The series filter is stored upper-cased, which is also the form compared with its
            // hidden copy further down.
            AV20CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
            AssignAttri("", false, "AV20CFESerie", AV20CFESerie);
            cmbavStatuscfe.Name = cmbavStatuscfe_Internalname;
            cmbavStatuscfe.CurrentValue = cgiGet( cmbavStatuscfe_Internalname);
            AV67StatusCFE = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavStatuscfe_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV67StatusCFE", StringUtil.LTrimStr( (decimal)(AV67StatusCFE), 2, 0));
            // The document number is accepted only from 0 to 9999999. For example, 10000000 adds a
            // bad-number message, moves focus to the field, sets wbErr and stores 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
               GX_FocusControl = edtavCfenumero_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV16CFENumero = 0;
               AssignAttri("", false, "AV16CFENumero", StringUtil.LTrimStr( (decimal)(AV16CFENumero), 7, 0));
            }
            else
            {
               AV16CFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV16CFENumero", StringUtil.LTrimStr( (decimal)(AV16CFENumero), 7, 0));
            }
            cmbavFildatemiass.Name = cmbavFildatemiass_Internalname;
            cmbavFildatemiass.CurrentValue = cgiGet( cmbavFildatemiass_Internalname);
            AV91FilDatEmiAss = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFildatemiass_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV91FilDatEmiAss", StringUtil.Str( (decimal)(AV91FilDatEmiAss), 1, 0));
            cmbavFiltrodata.Name = cmbavFiltrodata_Internalname;
            cmbavFiltrodata.CurrentValue = cgiGet( cmbavFiltrodata_Internalname);
            AV31FiltroData = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFiltrodata_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV31FiltroData", StringUtil.Str( (decimal)(AV31FiltroData), 1, 0));
            // VCDate returns 0 for a date that cannot be read; the field is then reported, focused
            // and set to DateTime.MinValue, and wbErr is set.
            if ( context.localUtil.VCDate( cgiGet( edtavDataini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Ini"}), 1, "vDATAINI");
               GX_FocusControl = edtavDataini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV24DataIni = DateTime.MinValue;
               AssignAttri("", false, "AV24DataIni", context.localUtil.Format(AV24DataIni, "99/99/9999"));
            }
            else
            {
               AV24DataIni = context.localUtil.CToD( cgiGet( edtavDataini_Internalname), 2);
               AssignAttri("", false, "AV24DataIni", context.localUtil.Format(AV24DataIni, "99/99/9999"));
            }
            // The end date follows the same rule as the start date.
            if ( context.localUtil.VCDate( cgiGet( edtavDatafim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Fim"}), 1, "vDATAFIM");
               GX_FocusControl = edtavDatafim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23DataFim = DateTime.MinValue;
               AssignAttri("", false, "AV23DataFim", context.localUtil.Format(AV23DataFim, "99/99/9999"));
            }
            else
            {
               AV23DataFim = context.localUtil.CToD( cgiGet( edtavDatafim_Internalname), 2);
               AssignAttri("", false, "AV23DataFim", context.localUtil.Format(AV23DataFim, "99/99/9999"));
            }
            // Checkbox values are turned into booleans.
            AV100isExportaXML = StringUtil.StrToBool( cgiGet( chkavIsexportaxml_Internalname));
            AssignAttri("", false, "AV100isExportaXML", AV100isExportaXML);
            AV102isExportaRepImp = StringUtil.StrToBool( cgiGet( chkavIsexportarepimp_Internalname));
            AssignAttri("", false, "AV102isExportaRepImp", AV102isExportaRepImp);
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV43Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV43Mostrando2", StringUtil.LTrimStr( (decimal)(AV43Mostrando2), 4, 0));
            AV71TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
            AssignAttri("", false, "AV71TotalRegistros", AV71TotalRegistros);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV49PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV49PagAtual", StringUtil.LTrimStr( (decimal)(AV49PagAtual), 4, 0));
            // The total page count is accepted only from 0 to 9999; outside that range it is
            // reported, wbErr is set and 0 is stored.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV69TotalPaginas = 0;
               AssignAttri("", false, "AV69TotalPaginas", StringUtil.LTrimStr( (decimal)(AV69TotalPaginas), 4, 0));
            }
            else
            {
               AV69TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV69TotalPaginas", StringUtil.LTrimStr( (decimal)(AV69TotalPaginas), 4, 0));
            }
            GXKey = Crypto.GetSiteKey( );
            // Each filter is compared with its GXH_ copy from the previous response; any
            // difference resets GRDCFE_nFirstRecordOnPage to 0, so the grid restarts at its first
            // record. For example, changing the series from "A" to "B" restarts paging.
            if ( context.localUtil.CToN( cgiGet( "GXH_vCFETIPO"), ",", ".") != Convert.ToDecimal( AV21CFEtipo) )
            {
               GRDCFE_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCFERCPRAZSOCIAL"), AV19CFERcpRazSocial) != 0 )
            {
               GRDCFE_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCFESERIE"), AV20CFESerie) != 0 )
            {
               GRDCFE_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vSTATUSCFE"), ",", ".") != Convert.ToDecimal( AV67StatusCFE) )
            {
               GRDCFE_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCFENUMERO"), ",", ".") != Convert.ToDecimal( AV16CFENumero) )
            {
               GRDCFE_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vFILDATEMIASS"), ",", ".") != Convert.ToDecimal( AV91FilDatEmiAss) )
            {
               GRDCFE_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRODATA"), ",", ".") != Convert.ToDecimal( AV31FiltroData) )
            {
               GRDCFE_nFirstRecordOnPage = 0;
            }
            // Dates are compared with the time part removed, so only a change of day counts.
            if ( ! DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vDATAINI"), 2) ) .Equals( DateTimeUtil.ResetTime ( AV24DataIni ) ) )
            {
               GRDCFE_nFirstRecordOnPage = 0;
            }
            if ( ! DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vDATAFIM"), 2) ) .Equals( DateTimeUtil.ResetTime ( AV23DataFim ) ) )
            {
               GRDCFE_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // A non-POST request reads no form values.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Alternative entry that runs only the start event; returnInSub is checked after it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E229N2 */
         E229N2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: it sets the page defaults, and STRUP9N0 runs it before any posted value is
      /// read, so posted filters replace these defaults on a POST.
      /// </summary>
      protected void E229N2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Gets the user's consult, insert, update and delete permissions for this program. With
         // no consult permission the user is sent to pelnora004 with an encrypted, checksummed
         // parameter.
         new pnuc002(context ).execute(  AV119Pgmname, out  AV46ObjUsrConsultar, out  AV48ObjUsrIncluir, out  AV45ObjUsrAlterar, out  AV47ObjUsrExcluir) ;
         // When consult permission is 0, the target link is built with parameter 1 and the program
         // name, a 6-character checksum is appended, and the result is encrypted with the site
         // key; wjLocDisableFrm is then set to 1.
         if ( AV46ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV119Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 with 2 fills the global variables structure by reference; the company code and
         // RUC are taken from it.
         new pnuc004(context ).execute(  2, ref  AV72VariaveisGlobais) ;
         AV27EmpCodigo = AV72VariaveisGlobais.gxTpr_Codigoempresa;
         AssignAttri("", false, "AV27EmpCodigo", StringUtil.LTrimStr( (decimal)(AV27EmpCodigo), 10, 0));
         // A signed token of the formatted company code is written to a hidden gxhash field, so
         // the value returned on a post can be checked against it.
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV27EmpCodigo), "ZZZZZZZZZ9"), context));
         AV28EmpRuc = AV72VariaveisGlobais.gxTpr_Rucempresa;
         // Each breadcrumb field is pushed to the Ajax response right after it is set. The
         // finished structure is then stored as XML in the session under "Bread".
         AV54SDTBRead.gxTpr_Nometelaatual = AV120Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTBRead", AV54SDTBRead);
         AV54SDTBRead.gxTpr_Nometelaanterior2 = "Exportación de Documentos";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTBRead", AV54SDTBRead);
         AV54SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora101.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTBRead", AV54SDTBRead);
         AV54SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTBRead", AV54SDTBRead);
         AV54SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTBRead", AV54SDTBRead);
         AV73WebSession.Set("Bread", AV54SDTBRead.ToXml(false, true, "", ""));
         // The header shows the program description; the message and download labels start empty.
         lblTxtcabecalho_Caption = AV120Pgmdesc;
         AssignProp("", false, lblTxtcabecalho_Internalname, "Caption", lblTxtcabecalho_Caption, true);
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         lblTxtiframedownload_Caption = "";
         AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
         // The default date range runs from seven days before today up to today.
         AV23DataFim = Gx_date;
         AssignAttri("", false, "AV23DataFim", context.localUtil.Format(AV23DataFim, "99/99/9999"));
         AV24DataIni = DateTimeUtil.DAdd( Gx_date, -7);
         AssignAttri("", false, "AV24DataIni", context.localUtil.Format(AV24DataIni, "99/99/9999"));
         // By default 50 rows are shown.
         AV43Mostrando2 = 50;
         AssignAttri("", false, "AV43Mostrando2", StringUtil.LTrimStr( (decimal)(AV43Mostrando2), 4, 0));
         // The shown codes 1, 3, 7, 8 and 9 are removed from the status combo. The collection
         // below receives the codes that are left, 2, 4, 5 and 6.
         cmbavStatuscfe.removeItem(StringUtil.Str( (decimal)(1), 1, 0));
         cmbavStatuscfe.removeItem(StringUtil.Str( (decimal)(3), 1, 0));
         cmbavStatuscfe.removeItem(StringUtil.Str( (decimal)(7), 1, 0));
         cmbavStatuscfe.removeItem(StringUtil.Str( (decimal)(8), 1, 0));
         cmbavStatuscfe.removeItem(StringUtil.Str( (decimal)(9), 1, 0));
         AV98CollectionStatusCFE.Add(2, 0);
         AV98CollectionStatusCFE.Add(4, 0);
         AV98CollectionStatusCFE.Add(5, 0);
         AV98CollectionStatusCFE.Add(6, 0);
         // Help tooltip HTML; the second help label reuses the same text.
         lblTxtajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:200px;\">Serán exportados todos los documentos XML de acuerdo con los filtros informados</span></i>";
         AssignProp("", false, lblTxtajuda_Internalname, "Caption", lblTxtajuda_Caption, true);
         lblTxtajuda2_Caption = lblTxtajuda_Caption;
         AssignProp("", false, lblTxtajuda2_Internalname, "Caption", lblTxtajuda2_Caption, true);
         // XML export is ticked by default.
         AV100isExportaXML = true;
         AssignAttri("", false, "AV100isExportaXML", AV100isExportaXML);
         // Injects script that defines REAGENDAR and REENVIARLINK as client functions raising the
         // server events of the same names.
         lblJs_Caption = "<script>function REAGENDAR() { gx.evt.execEvt('',false,'E\\'REAGENDAR\\'.',this);} function REENVIARLINK() { gx.evt.execEvt('',false,'E\\'REENVIARLINK\\'.',this);}</script>";
         AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         // Creates the pelnora128 component only if it is not already loaded, so a component restored
         // from the post is not replaced.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "PELNORA128")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "pelnora128", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "PELNORA128";
            WebComp_Webcomp1_Component = "PELNORA128";
         }
         // A component whose name differs from the one posted back is marked as just created.
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         // The component is prepared under prefix W0184 with the company code and the value 6,
         // then bound.
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(string)"W0184",(string)"",(long)AV27EmpCodigo,(short)6});
            WebComp_Webcomp1.componentbind(new Object[] {(string)"",(string)""});
         }
         /* Using cursor H009N4 */
         pr_default.execute(2);
         // Status 101 means no more rows. The loop reads only the first row and breaks, so a
         // second row is ignored and, with no row, the two limits keep their earlier values.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A2284ParPerArqExportacao = H009N4_A2284ParPerArqExportacao[0];
            n2284ParPerArqExportacao = H009N4_n2284ParPerArqExportacao[0];
            A2283ParMaxArqExportacao = H009N4_A2283ParMaxArqExportacao[0];
            n2283ParMaxArqExportacao = H009N4_n2283ParMaxArqExportacao[0];
            // The months limit and the maximum file count are copied into variables and sent to
            // the client, each with a signed hash field.
            AV107ParPerArqExportacao = A2284ParPerArqExportacao;
            AssignAttri("", false, "AV107ParPerArqExportacao", StringUtil.LTrimStr( (decimal)(AV107ParPerArqExportacao), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vPARPERARQEXPORTACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV107ParPerArqExportacao), "ZZZ9"), context));
            AV110ParMaxArqExportacao = A2283ParMaxArqExportacao;
            AssignAttri("", false, "AV110ParMaxArqExportacao", StringUtil.LTrimStr( (decimal)(AV110ParMaxArqExportacao), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vPARMAXARQEXPORTACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV110ParMaxArqExportacao), "ZZZZZZZZZ9"), context));
            /* Exiting from a For First loop. */
            break;
         }
         // The cursor is closed whether or not a row was read.
         pr_default.close(2);
      }

      protected void E119N2( )
      {
         /* Formdata_Click Routine */
         returnInSub = false;
         // When the date filter is 4 and the end date is earlier than the start date, only an
         // error message is shown and no date is changed.
         if ( ( AV31FiltroData == 4 ) && ( DateTimeUtil.ResetTime ( AV23DataFim ) < DateTimeUtil.ResetTime ( AV24DataIni ) ) )
         {
            GXt_char1 = "";
            // pnuc037 formats the message text with level 4 into the caption string that the
            // message label shows.
            new pnuc037(context ).execute(  "Ingresar una fecha de inicio menor o igual a la fecha final",  4,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // The earliest start allowed is the end date minus the months limit loaded in E229N2;
            // this check also runs when the date filter is not 4.
            AV111auxDataIni = DateTimeUtil.AddMth( AV23DataFim, -AV107ParPerArqExportacao);
            // With a limit of 3 months and a start five months before the end, the earliest
            // allowed start falls after the chosen start, so the end date is moved to three months
            // after the start and a warning is shown. With a limit of 0, any start before the end
            // triggers this.
            if ( DateTimeUtil.ResetTime ( AV111auxDataIni ) > DateTimeUtil.ResetTime ( AV24DataIni ) )
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "¡El período máximo permitido es de "+StringUtil.Trim( StringUtil.Str( (decimal)(AV107ParPerArqExportacao), 4, 0))+" meses. Filtros de fecha ajustados!",  2,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               AV23DataFim = DateTimeUtil.AddMth( AV24DataIni, (int)(AV107ParPerArqExportacao));
               AssignAttri("", false, "AV23DataFim", context.localUtil.Format(AV23DataFim, "99/99/9999"));
               // Script that scrolls the window to the top, so the warning is in view.
               lblJs_Caption = "<script>window.scrollTo(0,0);</script>";
               AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
            }
            else
            {
               lblTxtmensagem_Caption = "";
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               // Only a range within the limit clears the message and asks for an Ajax refresh of
               // the page.
               context.DoAjaxRefresh();
            }
         }
         // Whatever branch ran, the page combo is set back to the current page and its values are
         // sent again to the client.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

   }

}
