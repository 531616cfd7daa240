/*
 * Shows a paged grid of API call records with filter fields, a title, a breadcrumb and download
 * links. STRUPIQ0 runs the start event E20IQ2 first and then, on a POST, reads back every posted
 * filter, combo and grid-paging value. Each numeric, GUID or date-time field that fails to parse
 * or falls out of range is flagged through GX_msglist and wbErr. E20IQ2 checks the user's query
 * permission and sets defaults: page size choice 20, identifier mode 1, and the company code from
 * the global variables. E21IQ2 turns each call in the session-backed collection into display
 * values and sends only the rows on the current page. It updates the grid's EOF flag and record
 * count, then empties the collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.Mail;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Services;
namespace GeneXus.Programs
{
   public partial class pelnora191 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Sets wbGlbDoneStart to 0 while E20IQ2 runs and to 1 after it. Because the posted values
      /// are read after E20IQ2, they overwrite its defaults, such as AV42IndIdentificador = 1,
      /// AV49Mostrando2 = 20 and the company code taken from the global variables.
      /// </summary>
      protected void STRUPIQ0( )
      {
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         E20IQ2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Grid state comes from hidden fields, parsed with "," as the thousands separator and
            // "." as the decimal separator. Math.Round keeps 18 decimal places, so the integer
            // cast drops any fraction toward zero: "20.7" becomes 20.
            nRC_GXsfl_70 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_70"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."), 18, MidpointRounding.ToEven));
            // Writes the page size back into a hidden field (6 digits, no decimals) so it is
            // posted again on the next request.
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            // Each combo gets its Name and posted CurrentValue before its numeric value is parsed
            // with "." as the decimal mark. AssignAttri then echoes the variable to the client at
            // its display width, 3 digits for AV36FilReqTipo.
            cmbavFilreqtipo.Name = cmbavFilreqtipo_Internalname;
            cmbavFilreqtipo.CurrentValue = cgiGet( cmbavFilreqtipo_Internalname);
            AV36FilReqTipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFilreqtipo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV36FilReqTipo", StringUtil.LTrimStr( (decimal)(AV36FilReqTipo), 3, 0));
            cmbavMetodoapi.Name = cmbavMetodoapi_Internalname;
            cmbavMetodoapi.CurrentValue = cgiGet( cmbavMetodoapi_Internalname);
            AV78MetodoAPI = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMetodoapi_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV78MetodoAPI", StringUtil.LTrimStr( (decimal)(AV78MetodoAPI), 2, 0));
            cmbavIndidentificador.Name = cmbavIndidentificador_Internalname;
            cmbavIndidentificador.CurrentValue = cgiGet( cmbavIndidentificador_Internalname);
            AV42IndIdentificador = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavIndidentificador_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV42IndIdentificador", StringUtil.LTrimStr( (decimal)(AV42IndIdentificador), 4, 0));
            // Range-checks the company filter against 0..9999999999, which is 10 digits. On
            // failure, for example "-5" or an 11-digit number, it adds GXM_badnum tied to
            // vFILEMPCODIGO, moves focus to the field, sets wbErr and stores 0. Otherwise it
            // stores the value with any fraction dropped.
            if ( ( context.localUtil.CToN( cgiGet( edtavFilempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILEMPCODIGO");
               GX_FocusControl = edtavFilempcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27FilEmpCodigo = 0;
               AssignAttri("", false, "AV27FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV27FilEmpCodigo), 10, 0));
            }
            else
            {
               AV27FilEmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavFilempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV27FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV27FilEmpCodigo), 10, 0));
            }
            // The RUC filter is free text and is taken as posted, with no validation.
            AV34FilReqRuc = cgiGet( edtavFilreqruc_Internalname);
            AssignAttri("", false, "AV34FilReqRuc", AV34FilReqRuc);
            // Same 10-digit range check and zero-on-error rule as the company filter, applied to
            // the PDE code.
            if ( ( context.localUtil.CToN( cgiGet( edtavFilpdecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilpdecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILPDECODIGO");
               GX_FocusControl = edtavFilpdecodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV31FilPdeCodigo = 0;
               AssignAttri("", false, "AV31FilPdeCodigo", StringUtil.LTrimStr( (decimal)(AV31FilPdeCodigo), 10, 0));
            }
            else
            {
               AV31FilPdeCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavFilpdecodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV31FilPdeCodigo", StringUtil.LTrimStr( (decimal)(AV31FilPdeCodigo), 10, 0));
            }
            // An empty input means Guid.Empty. A non-empty input that StrToGuid rejects raises
            // GXM_invalidguid and sets wbErr, but AV41IdentificadorInHouse is not reassigned in
            // that branch, unlike the numeric fields, which are reset to 0.
            if ( StringUtil.StrCmp(cgiGet( edtavIdentificadorinhouse_Internalname), "") == 0 )
            {
               AV41IdentificadorInHouse = (Guid)(Guid.Empty);
               AssignAttri("", false, "AV41IdentificadorInHouse", AV41IdentificadorInHouse.ToString());
            }
            else
            {
               try
               {
                  AV41IdentificadorInHouse = StringUtil.StrToGuid( cgiGet( edtavIdentificadorinhouse_Internalname));
                  AssignAttri("", false, "AV41IdentificadorInHouse", AV41IdentificadorInHouse.ToString());
               }
               catch ( Exception )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_invalidguid", ""), 1, "vIDENTIFICADORINHOUSE");
                  GX_FocusControl = edtavIdentificadorinhouse_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
               }
            }
            AV35FilReqServidor = cgiGet( edtavFilreqservidor_Internalname);
            AssignAttri("", false, "AV35FilReqServidor", AV35FilReqServidor);
            // VCDateTime returns 0 for an unparseable date-time. The field is then set to
            // DateTime.MinValue and the message names the field "Fil Dta Hra Inicial"; a valid
            // value is converted with CToT and echoed with "/" and ":" separators.
            if ( context.localUtil.VCDateTime( cgiGet( edtavFildtahrainicial_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fil Dta Hra Inicial"}), 1, "vFILDTAHRAINICIAL");
               GX_FocusControl = edtavFildtahrainicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26FilDtaHraInicial = (DateTime)(DateTime.MinValue);
               AssignAttri("", false, "AV26FilDtaHraInicial", context.localUtil.TToC( AV26FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV26FilDtaHraInicial = context.localUtil.CToT( cgiGet( edtavFildtahrainicial_Internalname));
               AssignAttri("", false, "AV26FilDtaHraInicial", context.localUtil.TToC( AV26FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "));
            }
            // Same date-time validation for the final date, with the message labelled "Fil Dta Hra
            // Final".
            if ( context.localUtil.VCDateTime( cgiGet( edtavFildtahrafinal_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fil Dta Hra Final"}), 1, "vFILDTAHRAFINAL");
               GX_FocusControl = edtavFildtahrafinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25FilDtaHraFinal = (DateTime)(DateTime.MinValue);
               AssignAttri("", false, "AV25FilDtaHraFinal", context.localUtil.TToC( AV25FilDtaHraFinal, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV25FilDtaHraFinal = context.localUtil.CToT( cgiGet( edtavFildtahrafinal_Internalname));
               AssignAttri("", false, "AV25FilDtaHraFinal", context.localUtil.TToC( AV25FilDtaHraFinal, 8, 5, 0, 3, "/", ":", " "));
            }
            // Unlike the other numeric filters, the KB filter keeps its decimals: it accepts
            // 0..999999999999999.99, is stored without rounding, and is echoed with 18 digits and
            // 2 decimals.
            if ( ( context.localUtil.CToN( cgiGet( edtavFilkb_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilkb_Internalname), ",", ".") > 999999999999999.99M ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILKB");
               GX_FocusControl = edtavFilkb_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV30FilKB = 0;
               AssignAttri("", false, "AV30FilKB", StringUtil.LTrimStr( AV30FilKB, 18, 2));
            }
            else
            {
               AV30FilKB = context.localUtil.CToN( cgiGet( edtavFilkb_Internalname), ",", ".");
               AssignAttri("", false, "AV30FilKB", StringUtil.LTrimStr( AV30FilKB, 18, 2));
            }
            // Processing time and, below, document count accept 0..999999999999999999 (18 digits).
            // Out-of-range input stores 0 and sets wbErr.
            if ( ( context.localUtil.CToN( cgiGet( edtavFilreqtmpprocessamento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilreqtmpprocessamento_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILREQTMPPROCESSAMENTO");
               GX_FocusControl = edtavFilreqtmpprocessamento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV37FilReqTmpProcessamento = 0;
               AssignAttri("", false, "AV37FilReqTmpProcessamento", StringUtil.LTrimStr( (decimal)(AV37FilReqTmpProcessamento), 18, 0));
            }
            else
            {
               AV37FilReqTmpProcessamento = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavFilreqtmpprocessamento_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV37FilReqTmpProcessamento", StringUtil.LTrimStr( (decimal)(AV37FilReqTmpProcessamento), 18, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavFilreqqtddocumentos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilreqqtddocumentos_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILREQQTDDOCUMENTOS");
               GX_FocusControl = edtavFilreqqtddocumentos_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV33FilReqQtdDocumentos = 0;
               AssignAttri("", false, "AV33FilReqQtdDocumentos", StringUtil.LTrimStr( (decimal)(AV33FilReqQtdDocumentos), 18, 0));
            }
            else
            {
               AV33FilReqQtdDocumentos = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavFilreqqtddocumentos_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV33FilReqQtdDocumentos", StringUtil.LTrimStr( (decimal)(AV33FilReqQtdDocumentos), 18, 0));
            }
            // The posted page-size choice replaces the default of 20 set in E20IQ2.
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV49Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV49Mostrando2", StringUtil.LTrimStr( (decimal)(AV49Mostrando2), 3, 0));
            // The total-records text is read back as a plain string, with no numeric check.
            AV73TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
            AssignAttri("", false, "AV73TotalRegistros", AV73TotalRegistros);
            // The current-page combo is parsed as an int and echoed with 9 digits.
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV52PagAtual = (int)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV52PagAtual", StringUtil.LTrimStr( (decimal)(AV52PagAtual), 9, 0));
            // The total-pages value uses the same 18-digit range check as the other long counters.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV72TotalPaginas = 0;
               AssignAttri("", false, "AV72TotalPaginas", StringUtil.LTrimStr( (decimal)(AV72TotalPaginas), 18, 0));
            }
            else
            {
               AV72TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV72TotalPaginas", StringUtil.LTrimStr( (decimal)(AV72TotalPaginas), 18, 0));
            }
            // Both check boxes are posted as text and converted with StrToBool.
            AV45isRefresh = StringUtil.StrToBool( cgiGet( chkavIsrefresh_Internalname));
            AssignAttri("", false, "AV45isRefresh", AV45isRefresh);
            AV43isEntrou = StringUtil.StrToBool( cgiGet( chkavIsentrou_Internalname));
            AssignAttri("", false, "AV43isEntrou", AV43isEntrou);
            // Reloads the site key into GXKey after the posted values are read.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // On a non-POST request no fields are read; only dynload_actions runs.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Entry point that runs the start event E20IQ2.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E20IQ2 */
         E20IQ2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The start routine. It resets returnInSub, checks permission, then sets the title, the
      /// breadcrumb and the default filter and grid values.
      /// </summary>
      protected void E20IQ2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The three temporaries receive the extra out results of pnuc002. Only
         // AV51ObjUsrConsultar is examined afterwards.
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         // Reads the user's access rights for this page by program name. With no query permission
         // (0), the user is sent to pelnora004.aspx with an encrypted, checksummed parameter string,
         // and the form is disabled.
         new pnuc002(context ).execute( AV81Pgmname, out  AV51ObjUsrConsultar, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         if ( 0 == AV51ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            // The redirect parameters are the literal 1 and this program's name, joined by ",". A
            // 6-character checksum is appended to the page-and-parameters string before it is
            // encrypted with the site key.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(1),1,0)) + "," + UrlEncode(StringUtil.RTrim(AV81Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // The page title shows the program description, which is also used as the current-page
         // name in the breadcrumb.
         lblTxttitulo_Caption = AV82Pgmdesc;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         // AV46LinhasGrid holds the grid page size as it was when the start event ran.
         AV46LinhasGrid = (short)(subGrddados_Rows);
         AV66SDTBRead.gxTpr_Nometelaatual = AV82Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66SDTBRead", AV66SDTBRead);
         // Sets the breadcrumb so this page links back to pelnora020.aspx. It is stored in the
         // session as XML under "Bread".
         AV66SDTBRead.gxTpr_Nometelaanterior1 = "Panel de Control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66SDTBRead", AV66SDTBRead);
         AV66SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66SDTBRead", AV66SDTBRead);
         AV76WebSession.Set("Bread", AV66SDTBRead.ToXml(false, true, "", ""));
         // If subroutine S112 sets returnInSub, E20IQ2 stops here and none of the defaults below
         // are applied.
         S112 ();
         if (returnInSub) return;
         AV49Mostrando2 = 20;
         AssignAttri("", false, "AV49Mostrando2", StringUtil.LTrimStr( (decimal)(AV49Mostrando2), 3, 0));
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // pnuc004 is called with 2 and fills AV75VariaveisGlobais by reference. Its company code
         // becomes the default company filter.
         new pnuc004(context ).execute( 2, ref  AV75VariaveisGlobais) ;
         AV27FilEmpCodigo = AV75VariaveisGlobais.gxTpr_Codigoempresa;
         AssignAttri("", false, "AV27FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV27FilEmpCodigo), 10, 0));
         // AV21EmptyReqGUID is given a fixed non-empty GUID literal, distinct from Guid.Empty; it
         // is not read elsewhere in this routine.
         AV21EmptyReqGUID = StringUtil.StrToGuid( "aaaaaaaa-aaaa-aaaa-aaaa-aaaaaaaaaaaa");
         AV44isErroData = false;
         AssignAttri("", false, "AV44isErroData", AV44isErroData);
         // Default identifier mode is 1; on a POST the posted combo value replaces it.
         AV42IndIdentificador = 1;
         AssignAttri("", false, "AV42IndIdentificador", StringUtil.LTrimStr( (decimal)(AV42IndIdentificador), 4, 0));
         AV27FilEmpCodigo = AV75VariaveisGlobais.gxTpr_Codigoempresa;
         AssignAttri("", false, "AV27FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV27FilEmpCodigo), 10, 0));
      }

      /// <summary>
      /// Grid refresh. It walks the call collection, derives one display row per call and sends
      /// only the rows that fall on the current page.
      /// </summary>
      private void E21IQ2( )
      {
         /* Grddados_Refresh Routine */
         returnInSub = false;
         // The collection is reloaded from the session XML under "&SDTLLAMADA" only when it is
         // empty in memory. Since it is cleared at the end of this routine, each refresh after the
         // first rebuilds it from the session if a value is stored there.
         if ( AV67SDTLLAMADA.Count == 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76WebSession.Get("&SDTLLAMADA"))) )
            {
               AV67SDTLLAMADA.FromXml(AV76WebSession.Get("&SDTLLAMADA"), null, "SDTLlamada", "");
            }
         }
         // GeneXus collections are 1-based, so AV83GXV1 runs from 1 to Count inclusive.
         AV83GXV1 = 1;
         while ( AV83GXV1 <= AV67SDTLLAMADA.Count )
         {
            AV68SDTLLAMADAItem = ((SdtSDTLlamada_Llamada)AV67SDTLLAMADA.Item(AV83GXV1));
            AV40Identificador = "";
            // A non-zero company code is looked up with cursor H00IQ2, and only the first row is
            // used. If the cursor returns no row, AV20EmpNomSucursal is not assigned here and
            // keeps its earlier value.
            if ( ! ( 0 == AV68SDTLLAMADAItem.gxTpr_Empcodigo ) )
            {
               /* Using cursor H00IQ2 */
               pr_default.execute(0, new Object[] {AV68SDTLLAMADAItem.gxTpr_Empcodigo});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1EmpCodigo = H00IQ2_A1EmpCodigo[0];
                  A563EmpNomSucursal = H00IQ2_A563EmpNomSucursal[0];
                  AV20EmpNomSucursal = A563EmpNomSucursal;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  break;
               }
               pr_default.close(0);
               // Builds "code - name", for example company 15 with branch name "Centro" gives "15
               // - Centro".
               AV40Identificador = StringUtil.Trim( StringUtil.Str( (decimal)(AV68SDTLLAMADAItem.gxTpr_Empcodigo), 10, 0)) + " - " + AV20EmpNomSucursal;
            }
            else
            {
               AV20EmpNomSucursal = "";
            }
            AV57ReqGUID = AV68SDTLLAMADAItem.gxTpr_Reqguid;
            // The tooltip is cleared for every row so a row without an in-house GUID does not show
            // the previous row's nickname.
            edtavIdentificador_Tooltiptext = "";
            // The identifier is overwritten in order: company, then RUT, then PDE, then in-house
            // GUID. For an item that has both a RUC and a PDE code, the PDE text is shown; an
            // in-house GUID overrides all of them.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV68SDTLLAMADAItem.gxTpr_Reqruc)) )
            {
               AV40Identificador = "RUT " + AV68SDTLLAMADAItem.gxTpr_Reqruc;
            }
            if ( ! ( 0 == AV68SDTLLAMADAItem.gxTpr_Pdecodigo ) )
            {
               AV40Identificador = "PDE " + StringUtil.Str( (decimal)(AV68SDTLLAMADAItem.gxTpr_Pdecodigo), 10, 0);
            }
            // The GUID is formatted and reparsed into AV7AuxGUID to parameterise cursor H00IQ3.
            // The first match's InsApodo becomes the row tooltip, and AV7AuxGUID is reset to
            // Guid.Empty afterwards.
            if ( Guid.Empty != AV68SDTLLAMADAItem.gxTpr_Reqidinhouse )
            {
               AV40Identificador = AV68SDTLLAMADAItem.gxTpr_Reqidinhouse.ToString();
               AV7AuxGUID = StringUtil.StrToGuid( AV40Identificador);
               AssignAttri("", false, "AV7AuxGUID", AV7AuxGUID.ToString());
               /* Using cursor H00IQ3 */
               pr_default.execute(1, new Object[] {AV7AuxGUID});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1714InsId = H00IQ3_A1714InsId[0];
                  A1775InsApodo = H00IQ3_A1775InsApodo[0];
                  n1775InsApodo = H00IQ3_n1775InsApodo[0];
                  edtavIdentificador_Tooltiptext = A1775InsApodo;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  break;
               }
               pr_default.close(1);
               AV7AuxGUID = (Guid)(Guid.Empty);
               AssignAttri("", false, "AV7AuxGUID", AV7AuxGUID.ToString());
            }
            // A zero API method in the item is shown as method 2.
            if ( ! (0==AV68SDTLLAMADAItem.gxTpr_Reqmetodoapi) )
            {
               AV79Metodo = AV68SDTLLAMADAItem.gxTpr_Reqmetodoapi;
            }
            else
            {
               AV79Metodo = 2;
            }
            AV63ReqTipo = AV68SDTLLAMADAItem.gxTpr_Reqtipo;
            AV58ReqKBEntrada = AV68SDTLLAMADAItem.gxTpr_Reqkbentrada;
            AV59ReqKBSaida = AV68SDTLLAMADAItem.gxTpr_Reqkbsaida;
            AV54ReqDtaHraEntrada = AV68SDTLLAMADAItem.gxTpr_Reqdtahraentrada;
            AV55ReqDtaHraSaida = AV68SDTLLAMADAItem.gxTpr_Reqdtahrasaida;
            // Processing time is widened to decimal for the grid column.
            AV64ReqTmpProcessamento = (decimal)(AV68SDTLLAMADAItem.gxTpr_Reqtmpprocessamento);
            AV60ReqQtdDocumentos = AV68SDTLLAMADAItem.gxTpr_Reqqtddocumentos;
            AV62ReqServidor = AV68SDTLLAMADAItem.gxTpr_Reqservidor;
            // The site key is reloaded before each link is encrypted.
            GXKey = Crypto.GetSiteKey( );
            // Both download links address pelnora192.aspx with the call's GUID, its entry timestamp
            // (formatted with milliseconds) and a direction flag: "E" for the request XML, "S" for
            // the response XML. The parameter string is suffixed with a 6-character checksum and
            // encrypted with the site key. Changing the parameter order or the flag letters breaks
            // the target page's decoding.
            GXEncryptionTmp = "pelnora192.aspx"+UrlEncode(AV68SDTLLAMADAItem.gxTpr_Reqguid.ToString())+","+UrlEncode(DateTimeUtil.FormatDateTimeParmMS(AV68SDTLLAMADAItem.gxTpr_Reqdtahraentrada))+","+UrlEncode(StringUtil.RTrim("E"));
            AV16DownloadXMLEntrada = "<a class=\"ico ico-download icon-link-sm bcontexto bcontexto-left\" href=\""+formatLink("pelnora192.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\"><span>Descargar XML de Entrada</span></a>";
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora192.aspx"+UrlEncode(AV68SDTLLAMADAItem.gxTpr_Reqguid.ToString())+","+UrlEncode(DateTimeUtil.FormatDateTimeParmMS(AV68SDTLLAMADAItem.gxTpr_Reqdtahraentrada))+","+UrlEncode(StringUtil.RTrim("S"));
            AV17DownloadXMLSaida = "<a class=\"ico ico-download icon-link-sm bcontexto bcontexto-left\" href=\""+formatLink("pelnora192.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\"><span>Descargar XML de Salida</span></a>";
            if ( wbStart != -1 )
            {
               wbStart = 70;
            }
            // A row is sent when the grid is on its last page, when Rows is 0 (no paging), or when
            // the record index lies in [first, first + records per page). For example, with first
            // = 20 and 20 per page, records 20 through 39 are sent. Every record still advances
            // the counter, whether or not it is sent.
            if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_702( ) ;
               sendsecurityrow_702( ) ;
            }
            // nEOF is 0 when the current record lies beyond the page window, meaning more rows
            // exist after this page. With 20 rows per page starting at 0 and 25 calls, records 20
            // to 24 leave nEOF at 0.
            if ( ( subGrddados_Rows != 0 ) && ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) )
            {
               GRDDADOS_nEOF = 0;
            }
            else
            {
               GRDDADOS_nEOF = 1;
            }
            // The record counter and Recordcount advance once per item, so after the loop
            // Recordcount equals the final counter value.
            GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
            subGrddados_Recordcount = (int)(GRDDADOS_nCurrentRecord);
            AV83GXV1 = (int)(AV83GXV1+1);
         }
         // Empties the in-memory collection after rendering and sends the emptied collection and
         // the last item to the client.
         AV67SDTLLAMADA.Clear();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SDTLLAMADA", AV67SDTLLAMADA);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV68SDTLLAMADAItem", AV68SDTLLAMADAItem);
         // The method and type combos take the values of the last item processed. With an empty
         // collection, AV79Metodo and AV63ReqTipo keep whatever they already held.
         cmbavMetodo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV79Metodo), 2, 0));
         cmbavReqtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV63ReqTipo), 3, 0));
      }
   }
}
