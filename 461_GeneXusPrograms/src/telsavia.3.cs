/*
 * Reads the posted filter fields of a web panel, runs its start-up steps, and loads a paged grid
 * of call records. STRUPCF0 runs the Start event E20CF2 first and then, on a POST, parses each
 * filter control back into its AV variable. Each numeric, GUID and date-time field is checked; a
 * bad value adds a message, moves focus to the control, sets wbErr and usually resets the
 * variable. E20CF2 checks the user's permission through pnuc002, builds the breadcrumb stored in
 * the web session and sets the default filters. E21CF2 turns the call collection, reloaded from
 * the session when empty, into grid rows with an identifier label and encrypted download links,
 * sending only the rows that fall on the current page.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web;
namespace GeneXus.Programs
{
   public partial class telsavia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the Start event, then on a POST rereads every form control into its AV variable and
      /// echoes each one to the client with AssignAttri; any other request method only calls
      /// dynload_actions.
      /// </summary>
      protected void STRUPCF0( )
      {
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while E20CF2 runs and is set to 1 as soon as it returns.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E20CF2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries form values, so the grid's paging state is read first from the
         // hidden fields nRC_GXsfl_70, GRDDADOS_nFirstRecordOnPage, GRDDADOS_nEOF and
         // GRDDADOS_Rows.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            nRC_GXsfl_70 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_70"), ",", "."));
            GRDDADOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."));
            GRDDADOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."));
            subGrddados_Rows = (int)(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."));
            // For each combo, CurrentValue takes the posted text, and the same text is parsed with
            // NumberUtil.Val into the short variable.
            cmbavFilreqtipo.Name = cmbavFilreqtipo_Internalname;
            cmbavFilreqtipo.CurrentValue = cgiGet( cmbavFilreqtipo_Internalname);
            AV20FilReqTipo = (short)(NumberUtil.Val( cgiGet( cmbavFilreqtipo_Internalname), "."));
            AssignAttri("", false, "AV20FilReqTipo", StringUtil.LTrimStr( (decimal)(AV20FilReqTipo), 3, 0));
            cmbavMetodoapi.Name = cmbavMetodoapi_Internalname;
            cmbavMetodoapi.CurrentValue = cgiGet( cmbavMetodoapi_Internalname);
            AV81MetodoAPI = (short)(NumberUtil.Val( cgiGet( cmbavMetodoapi_Internalname), "."));
            AssignAttri("", false, "AV81MetodoAPI", StringUtil.LTrimStr( (decimal)(AV81MetodoAPI), 2, 0));
            cmbavIndidentificador.Name = cmbavIndidentificador_Internalname;
            cmbavIndidentificador.CurrentValue = cgiGet( cmbavIndidentificador_Internalname);
            AV76IndIdentificador = (short)(NumberUtil.Val( cgiGet( cmbavIndidentificador_Internalname), "."));
            AssignAttri("", false, "AV76IndIdentificador", StringUtil.LTrimStr( (decimal)(AV76IndIdentificador), 4, 0));
            // The company code must lie in 0..9999999999, ten digits to match the LTrimStr width
            // of 10. If it is outside that range, GXM_badnum is bound to vFILEMPCODIGO and the
            // variable becomes 0. For example, "-5" fails and is stored as 0, while "123" is
            // stored as 123. The posted text is parsed by CToN once for each side of the check.
            if ( ( context.localUtil.CToN( cgiGet( edtavFilempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILEMPCODIGO");
               GX_FocusControl = edtavFilempcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11FilEmpCodigo = 0;
               AssignAttri("", false, "AV11FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV11FilEmpCodigo), 10, 0));
            }
            else
            {
               AV11FilEmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavFilempcodigo_Internalname), ",", "."));
               AssignAttri("", false, "AV11FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV11FilEmpCodigo), 10, 0));
            }
            // The RUC filter is kept as plain text with no format check.
            AV12FilReqRuc = cgiGet( edtavFilreqruc_Internalname);
            AssignAttri("", false, "AV12FilReqRuc", AV12FilReqRuc);
            // Same ten-digit range rule as the company code, applied to the PDE code.
            if ( ( context.localUtil.CToN( cgiGet( edtavFilpdecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilpdecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILPDECODIGO");
               GX_FocusControl = edtavFilpdecodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV16FilPdeCodigo = 0;
               AssignAttri("", false, "AV16FilPdeCodigo", StringUtil.LTrimStr( (decimal)(AV16FilPdeCodigo), 10, 0));
            }
            else
            {
               AV16FilPdeCodigo = (long)(context.localUtil.CToN( cgiGet( edtavFilpdecodigo_Internalname), ",", "."));
               AssignAttri("", false, "AV16FilPdeCodigo", StringUtil.LTrimStr( (decimal)(AV16FilPdeCodigo), 10, 0));
            }
            // Blank text gives Guid.Empty. Otherwise StrToGuid parses it, and any exception it
            // throws is caught.
            if ( StringUtil.StrCmp(cgiGet( edtavIdentificadorinhouse_Internalname), "") == 0 )
            {
               AV77IdentificadorInHouse = Guid.Empty;
               AssignAttri("", false, "AV77IdentificadorInHouse", AV77IdentificadorInHouse.ToString());
            }
            else
            {
               try
               {
                  AV77IdentificadorInHouse = StringUtil.StrToGuid( cgiGet( edtavIdentificadorinhouse_Internalname));
                  AssignAttri("", false, "AV77IdentificadorInHouse", AV77IdentificadorInHouse.ToString());
               }
               catch ( Exception )
               {
                  // On an unparsable GUID the message and wbErr are set, but
                  // AV77IdentificadorInHouse is not assigned here and keeps the value it held
                  // before.
                  GX_msglist.addItem(context.GetMessage( "GXM_invalidguid", ""), 1, "vIDENTIFICADORINHOUSE");
                  GX_FocusControl = edtavIdentificadorinhouse_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
               }
            }
            AV19FilReqServidor = cgiGet( edtavFilreqservidor_Internalname);
            AssignAttri("", false, "AV19FilReqServidor", AV19FilReqServidor);
            // A VCDateTime result of 0 marks the posted start date-time as unreadable. The
            // variable is then set to DateTime.MinValue and echoed in the same TToC format as a
            // valid value.
            if ( context.localUtil.VCDateTime( cgiGet( edtavFildtahrainicial_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new object[] {"Fil Dta Hra Inicial"}), 1, "vFILDTAHRAINICIAL");
               GX_FocusControl = edtavFildtahrainicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV10FilDtaHraInicial = DateTime.MinValue;
               AssignAttri("", false, "AV10FilDtaHraInicial", context.localUtil.TToC( AV10FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV10FilDtaHraInicial = context.localUtil.CToT( cgiGet( edtavFildtahrainicial_Internalname));
               AssignAttri("", false, "AV10FilDtaHraInicial", context.localUtil.TToC( AV10FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "));
            }
            // The end date-time follows the same rule as the start. No check here compares the two
            // dates with each other.
            if ( context.localUtil.VCDateTime( cgiGet( edtavFildtahrafinal_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new object[] {"Fil Dta Hra Final"}), 1, "vFILDTAHRAFINAL");
               GX_FocusControl = edtavFildtahrafinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV9FilDtaHraFinal = DateTime.MinValue;
               AssignAttri("", false, "AV9FilDtaHraFinal", context.localUtil.TToC( AV9FilDtaHraFinal, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV9FilDtaHraFinal = context.localUtil.CToT( cgiGet( edtavFildtahrafinal_Internalname));
               AssignAttri("", false, "AV9FilDtaHraFinal", context.localUtil.TToC( AV9FilDtaHraFinal, 8, 5, 0, 3, "/", ":", " "));
            }
            // The KB filter stays a decimal with up to two fractional digits, bounded at
            // 999999999999999.99 and echoed 18 wide with 2 decimals. It is not cast to an integer
            // type.
            if ( ( context.localUtil.CToN( cgiGet( edtavFilkb_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilkb_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILKB");
               GX_FocusControl = edtavFilkb_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV15FilKB = 0;
               AssignAttri("", false, "AV15FilKB", StringUtil.LTrimStr( AV15FilKB, 18, 2));
            }
            else
            {
               AV15FilKB = context.localUtil.CToN( cgiGet( edtavFilkb_Internalname), ",", ".");
               AssignAttri("", false, "AV15FilKB", StringUtil.LTrimStr( AV15FilKB, 18, 2));
            }
            // Processing time, document count and total pages below all use an 18-digit upper
            // bound and are cast to long.
            if ( ( context.localUtil.CToN( cgiGet( edtavFilreqtmpprocessamento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilreqtmpprocessamento_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILREQTMPPROCESSAMENTO");
               GX_FocusControl = edtavFilreqtmpprocessamento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV21FilReqTmpProcessamento = 0;
               AssignAttri("", false, "AV21FilReqTmpProcessamento", StringUtil.LTrimStr( (decimal)(AV21FilReqTmpProcessamento), 18, 0));
            }
            else
            {
               AV21FilReqTmpProcessamento = (long)(context.localUtil.CToN( cgiGet( edtavFilreqtmpprocessamento_Internalname), ",", "."));
               AssignAttri("", false, "AV21FilReqTmpProcessamento", StringUtil.LTrimStr( (decimal)(AV21FilReqTmpProcessamento), 18, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavFilreqqtddocumentos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilreqqtddocumentos_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILREQQTDDOCUMENTOS");
               GX_FocusControl = edtavFilreqqtddocumentos_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV18FilReqQtdDocumentos = 0;
               AssignAttri("", false, "AV18FilReqQtdDocumentos", StringUtil.LTrimStr( (decimal)(AV18FilReqQtdDocumentos), 18, 0));
            }
            else
            {
               AV18FilReqQtdDocumentos = (long)(context.localUtil.CToN( cgiGet( edtavFilreqqtddocumentos_Internalname), ",", "."));
               AssignAttri("", false, "AV18FilReqQtdDocumentos", StringUtil.LTrimStr( (decimal)(AV18FilReqQtdDocumentos), 18, 0));
            }
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV24Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            AssignAttri("", false, "AV24Mostrando2", StringUtil.LTrimStr( (decimal)(AV24Mostrando2), 3, 0));
            // The total-records field is read back as display text, with no numeric check.
            AV30TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
            AssignAttri("", false, "AV30TotalRegistros", AV30TotalRegistros);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV27PagAtual = (int)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 9, 0));
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV29TotalPaginas = 0;
               AssignAttri("", false, "AV29TotalPaginas", StringUtil.LTrimStr( (decimal)(AV29TotalPaginas), 18, 0));
            }
            else
            {
               AV29TotalPaginas = (long)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               AssignAttri("", false, "AV29TotalPaginas", StringUtil.LTrimStr( (decimal)(AV29TotalPaginas), 18, 0));
            }
            // Both checkbox states are converted with StrToBool.
            AV72isRefresh = StringUtil.StrToBool( cgiGet( chkavIsrefresh_Internalname));
            AssignAttri("", false, "AV72isRefresh", AV72isRefresh);
            AV73isEntrou = StringUtil.StrToBool( cgiGet( chkavIsentrou_Internalname));
            AssignAttri("", false, "AV73isEntrou", AV73isEntrou);
            // The site key read here is the key that Encrypt64 uses for the links this panel
            // builds.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event; it returns early when returnInSub has been set.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E20CF2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: checks permission, fills the title and breadcrumb, runs S112, and then sets
      /// the default filters.
      /// </summary>
      protected void E20CF2( )
      {
         /* Start Routine */
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         // pnuc002 takes the program name and returns the permission flag AV26ObjUsrConsultar plus
         // three values in GXt_int1..3, which this method does not read afterwards.
         new GeneXus.Programs.pnuc002(context ).execute(  AV85Pgmname, out  AV26ObjUsrConsultar, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         // Zero means no permission. The user is redirected to pelnora004 with "1" and the program
         // name as parameters, encrypted with a 6-character checksum. wjLocDisableFrm then stops
         // the form from being rendered.
         if ( 0 == AV26ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr( (decimal)(1), 9, 0))+","+UrlEncode(StringUtil.RTrim(AV85Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") +"?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // Nothing returns here, so the remaining start steps still run after the redirect is
            // requested.
            context.wjLocDisableFrm = 1;
         }
         lblTxttitulo_Caption = AV86Pgmdesc;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         // AV23LinhasGrid keeps a copy of the grid's configured row count.
         AV23LinhasGrid = (short)(subGrddados_Rows);
         // The breadcrumb has the current page title and one previous entry, "Panel de Control",
         // linking to pelnora020. Each change is pushed to the client, and the final XML is stored
         // under the session key "Bread".
         AV28SDTBRead.gxTpr_Nometelaatual = AV86Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTBRead", AV28SDTBRead);
         AV28SDTBRead.gxTpr_Nometelaanterior1 = "Panel de Control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTBRead", AV28SDTBRead);
         AV28SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTBRead", AV28SDTBRead);
         AV32WebSession.Set("Bread", AV28SDTBRead.ToXml(false, true, "SDTBread", ""));
         /* Execute user subroutine: 'S112' */
         S112 ();
         if (returnInSub) return;
         // STRUPCF0 runs this event before parsing the post, so on a POST the posted Mostrando2
         // value replaces this 20.
         AV24Mostrando2 = 20;
         AssignAttri("", false, "AV24Mostrando2", StringUtil.LTrimStr( (decimal)(AV24Mostrando2), 3, 0));
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // pnuc004, called with 2, fills AV31VariaveisGlobais by reference; the company filter
         // comes from its Codigoempresa.
         new GeneXus.Programs.pnuc004(context ).execute(  2, ref  AV31VariaveisGlobais) ;
         AV11FilEmpCodigo = AV31VariaveisGlobais.gxTpr_Codigoempresa;
         AssignAttri("", false, "AV11FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV11FilEmpCodigo), 10, 0));
         // Sets AV49EmptyReqGUID to a fixed literal GUID; this method does not use it again.
         AV49EmptyReqGUID = StringUtil.StrToGuid( "aaaaaaaa-aaaa-aaaa-aaaa-aaaaaaaaaaaa");
         AV48isErroData = false;
         AssignAttri("", false, "AV48isErroData", AV48isErroData);
         // The identifier-type combo starts at 1.
         AV76IndIdentificador = 1;
         AssignAttri("", false, "AV76IndIdentificador", StringUtil.LTrimStr( (decimal)(AV76IndIdentificador), 4, 0));
         // Assigns the same company code a second time, after the other defaults.
         AV11FilEmpCodigo = AV31VariaveisGlobais.gxTpr_Codigoempresa;
         AssignAttri("", false, "AV11FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV11FilEmpCodigo), 10, 0));
      }

      /// <summary>
      /// Grid load: builds one row per call item and decides from the paging counters whether each
      /// row is sent.
      /// </summary>
      private void E21CF2( )
      {
         /* Grddados_Load Routine */
         if ( (0==AV51SDTLLAMADA.Count) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32WebSession.Get("&SDTLLAMADA"))) )
            {
               AV51SDTLLAMADA.FromXml(AV32WebSession.Get("&SDTLLAMADA"), null, "SDTLlamada", "");
            }
         }
         // AV87GXV1 is a 1-based index that runs up to Count.
         AV87GXV1 = 1;
         while ( AV87GXV1 <= AV51SDTLLAMADA.Count )
         {
            AV52SDTLLAMADAItem = ((SdtSDTLlamada_Llamada)AV51SDTLLAMADA.Item(AV87GXV1));
            // The identifier label is overwritten in order: company code with branch name, then
            // RUT, then PDE, then the in-house GUID, and the last one that applies wins. For
            // example, an item with company 15, RUC "123", PDE 0 and an empty in-house id shows
            // "RUT 123".
            AV78Identificador = "";
            if ( 0 != AV52SDTLLAMADAItem.gxTpr_Empcodigo )
            {
               /* Using cursor H00CF2 */
               pr_default.execute(0, new Object[] {AV52SDTLLAMADAItem.gxTpr_Empcodigo});
               // Only the first row of cursor H00CF2 is read. If no row matches,
               // AV50EmpNomSucursal is not assigned inside the loop and keeps its earlier value.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1EmpCodigo = H00CF2_A1EmpCodigo[0];
                  A563EmpNomSucursal = H00CF2_A563EmpNomSucursal[0];
                  AV50EmpNomSucursal = A563EmpNomSucursal;
                  /* Exiting from a For First loop. */
                  break;
               }
               // Cursor 0 is closed on each item before it is executed again for the next one.
               pr_default.close(0);
               // With company code 42 and branch "Centro", the label becomes "42 - Centro".
               AV78Identificador = StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTLLAMADAItem.gxTpr_Empcodigo), 10, 0))+" - "+AV50EmpNomSucursal;
            }
            else
            {
               AV50EmpNomSucursal = "";
            }
            AV43ReqGUID = AV52SDTLLAMADAItem.gxTpr_Reqguid;
            edtavIdentificador_Tooltiptext = "";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTLLAMADAItem.gxTpr_Reqruc)) )
            {
               AV78Identificador = "RUT "+AV52SDTLLAMADAItem.gxTpr_Reqruc;
            }
            if ( 0 != AV52SDTLLAMADAItem.gxTpr_Pdecodigo )
            {
               // Str pads the code to ten characters, so PDE 7 gives "PDE " followed by nine
               // spaces and "7".
               AV78Identificador = "PDE "+StringUtil.Str( (decimal)(AV52SDTLLAMADAItem.gxTpr_Pdecodigo), 10, 0);
            }
            if ( AV52SDTLLAMADAItem.gxTpr_Reqidinhouse != Guid.Empty )
            {
               // The in-house GUID is turned into a string and back into AV80AuxGUID to feed
               // cursor H00CF3. The first matching InsApodo becomes the cell tooltip, and AuxGUID
               // is reset to empty afterwards.
               AV78Identificador = AV52SDTLLAMADAItem.gxTpr_Reqidinhouse.ToString();
               AV80AuxGUID = StringUtil.StrToGuid( AV78Identificador);
               AssignAttri("", false, "AV80AuxGUID", AV80AuxGUID.ToString());
               /* Using cursor H00CF3 */
               pr_default.execute(1, new Object[] {AV80AuxGUID});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1714InsId = (Guid)((Guid)H00CF3_A1714InsId[0]);
                  A1775InsApodo = H00CF3_A1775InsApodo[0];
                  n1775InsApodo = H00CF3_n1775InsApodo[0];
                  edtavIdentificador_Tooltiptext = A1775InsApodo;
                  /* Exiting from a For First loop. */
                  break;
               }
               pr_default.close(1);
               AV80AuxGUID = Guid.Empty;
               AssignAttri("", false, "AV80AuxGUID", AV80AuxGUID.ToString());
            }
            // An item whose API method is 0 is shown with method 2.
            if ( 0 != AV52SDTLLAMADAItem.gxTpr_Reqmetodoapi )
            {
               AV82Metodo = AV52SDTLLAMADAItem.gxTpr_Reqmetodoapi;
            }
            else
            {
               AV82Metodo = 2;
            }
            AV53ReqTipo = AV52SDTLLAMADAItem.gxTpr_Reqtipo;
            AV56ReqKBEntrada = AV52SDTLLAMADAItem.gxTpr_Reqkbentrada;
            AV57ReqKBSaida = AV52SDTLLAMADAItem.gxTpr_Reqkbsaida;
            AV58ReqDtaHraEntrada = AV52SDTLLAMADAItem.gxTpr_Reqdtahraentrada;
            AV59ReqDtaHraSaida = AV52SDTLLAMADAItem.gxTpr_Reqdtahrasaida;
            AV60ReqTmpProcessamento = (decimal)(AV52SDTLLAMADAItem.gxTpr_Reqtmpprocessamento);
            AV61ReqQtdDocumentos = AV52SDTLLAMADAItem.gxTpr_Reqqtddocumentos;
            AV62ReqServidor = AV52SDTLLAMADAItem.gxTpr_Reqservidor;
            GXKey = Crypto.GetSiteKey( );
            // Both download links point to pelnora116 with the request GUID and a direction flag, "E"
            // for the request XML and "S" for the response XML. The link text is encrypted with a
            // checksum, so the parameters cannot be altered without breaking the link.
            GXEncryptionTmp = "pelnora116.aspx"+UrlEncode(AV52SDTLLAMADAItem.gxTpr_Reqguid.ToString())+","+UrlEncode(StringUtil.RTrim("E"));
            AV7DownloadXMLEntrada = "<a class=\"ico ico-download icon-link-sm bcontexto bcontexto-left\" href=\""+formatLink("pelnora116.aspx")+"?"+Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\"><span>Descargar XML de Entrada</span></a>";
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora116.aspx"+UrlEncode(AV52SDTLLAMADAItem.gxTpr_Reqguid.ToString())+","+UrlEncode(StringUtil.RTrim("S"));
            AV8DownloadXMLSaida = "<a class=\"ico ico-download icon-link-sm bcontexto bcontexto-left\" href=\""+formatLink("pelnora116.aspx")+"?"+Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\"><span>Descargar XML de Salida</span></a>";
            // wbStart is set to 70 unless it is -1; 70 is also the suffix used in the grid's
            // control names.
            if ( wbStart != -1 )
            {
               wbStart = 70;
            }
            // A row is sent when the grid is on its last page, when Rows is 0, or when the current
            // record falls in [first, first + per page). For example, with first 20 and 20 per
            // page, records 20 through 39 are sent and the others are only counted.
            if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_702( ) ;
               sendsecurityrow_702( ) ;
               GRDDADOS_nEOF = 1;
               // On the last page, when the current record is an exact multiple of the page size,
               // the page's first record moves to it.
               if ( ( subGrddados_Islastpage == 1 ) && ( (int)(GRDDADOS_nCurrentRecord%subGrddados_fnc_Recordsperpage( )) == 0 ) )
               {
                  GRDDADOS_nFirstRecordOnPage = GRDDADOS_nCurrentRecord;
               }
            }
            // Once the counter reaches the end of the page, nEOF goes back to 0, which undoes the
            // 1 set when a row was sent.
            if ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) )
            {
               GRDDADOS_nEOF = 0;
            }
            // The record counter advances for every item, whether or not its row was sent.
            GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
            AV87GXV1 = (int)(AV87GXV1+1);
         }
         // Empties the collection so it is not kept between loads; the session copy is what the
         // next load reads.
         AV51SDTLLAMADA.Clear();
      }
   }

}
