/*
 * Runs the start phase of a web page that has a paged grid (Grid1) and a set of filter controls.
 * STRUP8T0 first runs the start event E228T2. On a POST it then rebuilds page state from the
 * posted form fields, checking numeric ranges and dates, and it sends the grid back to its first
 * record when a filter differs from its hidden copy from the previous render. E228T2 checks
 * permissions through pnuc002 and loads company values from pnuc004 into signed hidden fields. It
 * also stores AV23SDTBRead in session, sets filter defaults and calls S112. E118T2 and E128T2 push
 * combo values back to the client, and returnInSub is the shared flag that lets a subroutine stop
 * its caller.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class pelnora070 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void STRUP8T0( )
		{
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while E228T2 runs and 1 afterwards, so code that reads the flag can
         // tell whether the start event has finished.
         context.wbGlbDoneStart = 0 ;
         /* Execute user event: E228T2 */
         E228T2 ();
         context.wbGlbDoneStart = 1 ;
         // Only POST requests read the posted control values below. Any other request method goes
         // to dynload_actions instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Hidden grid fields are parsed as decimals and then cast. The casts drop any
            // fraction, and a value outside the target type's range makes the explicit decimal
            // conversion throw OverflowException.
            nRC_GXsfl_90 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_90"), ",", "."));
            GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
            subGrid1_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID1_Rows"), ",", "."));
            // GRID1_Rows is written back as a hidden field so it survives the next postback. NToC
            // pads to 6 digits with 0 decimals and LTrim removes the padding, so 50 is written as
            // "50".
            GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", ""))+"");
            lblTxtmensagem_Caption = cgiGet( "TXTMENSAGEM_Caption");
            /* Read variables values. */
            cmbavCaetipocfe.Name = cmbavCaetipocfe_Internalname;
            // The combo keeps the raw posted string as CurrentValue, while the variable gets the
            // value parsed by NumberUtil.Val with "." as the decimal point.
            cmbavCaetipocfe.CurrentValue = cgiGet( cmbavCaetipocfe_Internalname);
            AV36CAETipoCFE = (short)(NumberUtil.Val( cgiGet( cmbavCaetipocfe_Internalname), "."));
            // AssignAttri sends the new value to the client. Every variable read below is echoed
            // back the same way.
            AssignAttri("", false, "AV36CAETipoCFE", StringUtil.LTrimStr( (decimal)(AV36CAETipoCFE), 3, 0));
            AV60isNewFilters = StringUtil.StrToBool( cgiGet( chkavIsnewfilters_Internalname));
            AssignAttri("", false, "AV60isNewFilters", AV60isNewFilters);
            cmbavCaeseq.Name = cmbavCaeseq_Internalname;
            cmbavCaeseq.CurrentValue = cgiGet( cmbavCaeseq_Internalname);
            AV8CAESeq = (long)(NumberUtil.Val( cgiGet( cmbavCaeseq_Internalname), "."));
            AssignAttri("", false, "AV8CAESeq", StringUtil.LTrimStr( (decimal)(AV8CAESeq), 10, 0));
            // The series text is stored in upper case, so a posted "a" becomes "A".
            AV59CAESerie = StringUtil.Upper( cgiGet( edtavCaeserie_Internalname));
            AssignAttri("", false, "AV59CAESerie", AV59CAESerie);
            cmbavBuscarpor.Name = cmbavBuscarpor_Internalname;
            cmbavBuscarpor.CurrentValue = cgiGet( cmbavBuscarpor_Internalname);
            AV35buscarPor = (short)(NumberUtil.Val( cgiGet( cmbavBuscarpor_Internalname), "."));
            AssignAttri("", false, "AV35buscarPor", StringUtil.Str( (decimal)(AV35buscarPor), 1, 0));
            // The start number must be between 0 and 9999999. Outside that range the code adds a
            // GXM_badnum message tied to vCFENUMEROINICIAL, moves focus to the control, sets wbErr
            // and stores 0 in place of the posted value.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumeroinicial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumeroinicial_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMEROINICIAL");
               GX_FocusControl = edtavCfenumeroinicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV10CFENumeroInicial = 0;
               AssignAttri("", false, "AV10CFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV10CFENumeroInicial), 7, 0));
            }
            else
            {
               // This branch parses the posted text a second time and casts it to int. The range
               // check above keeps the cast in range.
               AV10CFENumeroInicial = (int)(context.localUtil.CToN( cgiGet( edtavCfenumeroinicial_Internalname), ",", "."));
               AssignAttri("", false, "AV10CFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV10CFENumeroInicial), 7, 0));
            }
            // The end number follows the same 0 to 9999999 rule, with its error tied to
            // vCFENUMEROFINAL.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumerofinal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumerofinal_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMEROFINAL");
               GX_FocusControl = edtavCfenumerofinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV9CFENumeroFinal = 0;
               AssignAttri("", false, "AV9CFENumeroFinal", StringUtil.LTrimStr( (decimal)(AV9CFENumeroFinal), 7, 0));
            }
            else
            {
               AV9CFENumeroFinal = (int)(context.localUtil.CToN( cgiGet( edtavCfenumerofinal_Internalname), ",", "."));
               AssignAttri("", false, "AV9CFENumeroFinal", StringUtil.LTrimStr( (decimal)(AV9CFENumeroFinal), 7, 0));
            }
            cmbavStatuscfe.Name = cmbavStatuscfe_Internalname;
            cmbavStatuscfe.CurrentValue = cgiGet( cmbavStatuscfe_Internalname);
            AV44StatusCFE = (short)(NumberUtil.Val( cgiGet( cmbavStatuscfe_Internalname), "."));
            AssignAttri("", false, "AV44StatusCFE", StringUtil.Str( (decimal)(AV44StatusCFE), 1, 0));
            cmbavPeriodo.Name = cmbavPeriodo_Internalname;
            cmbavPeriodo.CurrentValue = cgiGet( cmbavPeriodo_Internalname);
            AV43periodo = (short)(NumberUtil.Val( cgiGet( cmbavPeriodo_Internalname), "."));
            AssignAttri("", false, "AV43periodo", StringUtil.Str( (decimal)(AV43periodo), 1, 0));
            // VCDate returns 0 when the text is not a valid date for date format 2. The error
            // message is then built with the label "Data Ini", and the variable becomes
            // DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavDataini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {"Data Ini"}), 1, "vDATAINI");
               GX_FocusControl = edtavDataini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV40DataIni = DateTime.MinValue;
               AssignAttri("", false, "AV40DataIni", context.localUtil.Format(AV40DataIni, "99/99/9999"));
            }
            else
            {
               AV40DataIni = context.localUtil.CToD( cgiGet( edtavDataini_Internalname), 2);
               AssignAttri("", false, "AV40DataIni", context.localUtil.Format(AV40DataIni, "99/99/9999"));
            }
            // The end date is checked the same way as the start date, and its error carries the
            // label "Data Fim".
            if ( context.localUtil.VCDate( cgiGet( edtavDatafim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {"Data Fim"}), 1, "vDATAFIM");
               GX_FocusControl = edtavDatafim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV39DataFim = DateTime.MinValue;
               AssignAttri("", false, "AV39DataFim", context.localUtil.Format(AV39DataFim, "99/99/9999"));
            }
            else
            {
               AV39DataFim = context.localUtil.CToD( cgiGet( edtavDatafim_Internalname), 2);
               AssignAttri("", false, "AV39DataFim", context.localUtil.Format(AV39DataFim, "99/99/9999"));
            }
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV46Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            AssignAttri("", false, "AV46Mostrando2", StringUtil.LTrimStr( (decimal)(AV46Mostrando2), 3, 0));
            // The total-records text is taken as a plain string, with no range or format check.
            AV55TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
            AssignAttri("", false, "AV55TotalRegistros", AV55TotalRegistros);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV48PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            AssignAttri("", false, "AV48PagAtual", StringUtil.LTrimStr( (decimal)(AV48PagAtual), 4, 0));
            // The page total is limited to 0 to 9999, which fits in the short it is cast to (a
            // short holds up to 32767).
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV49TotalPaginas = 0;
               AssignAttri("", false, "AV49TotalPaginas", StringUtil.LTrimStr( (decimal)(AV49TotalPaginas), 4, 0));
            }
            else
            {
               AV49TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               AssignAttri("", false, "AV49TotalPaginas", StringUtil.LTrimStr( (decimal)(AV49TotalPaginas), 4, 0));
            }
            // The FiltroBuscarPor, FiltroCAETipoCFE and FiltroPeriodo fields use the same pattern:
            // range check, then an error and 0, or a parse and cast.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltrobuscarpor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltrobuscarpor_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROBUSCARPOR");
               GX_FocusControl = edtavFiltrobuscarpor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV54FiltroBuscarPor = 0;
               AssignAttri("", false, "AV54FiltroBuscarPor", StringUtil.LTrimStr( (decimal)(AV54FiltroBuscarPor), 4, 0));
            }
            else
            {
               AV54FiltroBuscarPor = (short)(context.localUtil.CToN( cgiGet( edtavFiltrobuscarpor_Internalname), ",", "."));
               AssignAttri("", false, "AV54FiltroBuscarPor", StringUtil.LTrimStr( (decimal)(AV54FiltroBuscarPor), 4, 0));
            }
            // The limit here is 999, not 9999, which matches the 3-digit formatting used for this
            // variable.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltrocaetipocfe_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltrocaetipocfe_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROCAETIPOCFE");
               GX_FocusControl = edtavFiltrocaetipocfe_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV52FiltroCAETipoCFE = 0;
               AssignAttri("", false, "AV52FiltroCAETipoCFE", StringUtil.LTrimStr( (decimal)(AV52FiltroCAETipoCFE), 3, 0));
            }
            else
            {
               AV52FiltroCAETipoCFE = (short)(context.localUtil.CToN( cgiGet( edtavFiltrocaetipocfe_Internalname), ",", "."));
               AssignAttri("", false, "AV52FiltroCAETipoCFE", StringUtil.LTrimStr( (decimal)(AV52FiltroCAETipoCFE), 3, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltroperiodo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltroperiodo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROPERIODO");
               GX_FocusControl = edtavFiltroperiodo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV56FiltroPeriodo = 0;
               AssignAttri("", false, "AV56FiltroPeriodo", StringUtil.LTrimStr( (decimal)(AV56FiltroPeriodo), 4, 0));
            }
            else
            {
               AV56FiltroPeriodo = (short)(context.localUtil.CToN( cgiGet( edtavFiltroperiodo_Internalname), ",", "."));
               AssignAttri("", false, "AV56FiltroPeriodo", StringUtil.LTrimStr( (decimal)(AV56FiltroPeriodo), 4, 0));
            }
            cmbavFiltrostatuscfe.Name = cmbavFiltrostatuscfe_Internalname;
            cmbavFiltrostatuscfe.CurrentValue = cgiGet( cmbavFiltrostatuscfe_Internalname);
            AV57FiltroStatusCFE = (short)(NumberUtil.Val( cgiGet( cmbavFiltrostatuscfe_Internalname), "."));
            AssignAttri("", false, "AV57FiltroStatusCFE", StringUtil.Str( (decimal)(AV57FiltroStatusCFE), 1, 0));
            // GXKey is reloaded from the site key after all the fields have been read.
            GXKey = Crypto.GetSiteKey( );
            /* Check if conditions changed and reset current page numbers */
            if ( context.localUtil.CToN( cgiGet( "GXH_vCAETIPOCFE"), ",", ".") != Convert.ToDecimal( AV36CAETipoCFE) )
            {
               // Only CAETipoCFE, StatusCFE, periodo, DataIni and DataFim are compared with their
               // GXH_ hidden copies. Changing any other filter, such as CAESeq or CAESerie, keeps
               // the current page. For example, if the hidden status was 1 and the posted status
               // is 2, GRID1_nFirstRecordOnPage becomes 0.
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vSTATUSCFE"), ",", ".") != Convert.ToDecimal( AV44StatusCFE) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vPERIODO"), ",", ".") != Convert.ToDecimal( AV43periodo) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            // Both dates go through ResetTime before the comparison, so only the date part counts
            // and a difference in time of day does not reset paging.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vDATAINI"), 2)) != DateTimeUtil.ResetTime( AV40DataIni))
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vDATAFIM"), 2)) != DateTimeUtil.ResetTime( AV39DataFim))
            {
               GRID1_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // On a request that is not a POST, no form values are read and paging is left as it
            // is.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event. After that it checks returnInSub, which a subroutine sets to
      /// end the routine early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E228T2 */
         E228T2 ();
         if (returnInSub) return;
      }

      protected void E228T2( )
      {
         /* Start Routine */
         returnInSub = false;
         // pnuc002 returns four permission values for the program name AV64Pgmname through out
         // parameters. Only AV16ObjUsrConsultar is tested in this method.
         new pnuc002(context ).execute(  AV64Pgmname, out  AV16ObjUsrConsultar, out  AV18ObjUsrIncluir, out  AV15ObjUsrAlterar, out  AV17ObjUsrExcluir) ;
         // Without query permission, the user is sent to pelnora004 with the arguments 1 and the
         // program name, and the form is disabled.
         if ( AV16ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The plain text is "pelnora004.aspx" followed by the URL-encoded "1", a comma and the
            // URL-encoded, right-trimmed program name. A 6-character checksum is appended, and the
            // whole string is encrypted with GXKey into the query string.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr( (decimal)(1), 1, 0)) + "," + UrlEncode(StringUtil.RTrim(AV64Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 is called with 2 and fills AV25VariaveisGlobais by reference. The company code
         // and the RUC value are read from it.
         new pnuc004(context ).execute(  2, ref  AV25VariaveisGlobais) ;
         AV13EmpCodigo = AV25VariaveisGlobais.gxTpr_Codigoempresa;
         AssignAttri("", false, "AV13EmpCodigo", StringUtil.LTrimStr( (decimal)(AV13EmpCodigo), 10, 0));
         // A signed token of the code, formatted with the picture ZZZZZZZZZ9 (leading zeros
         // suppressed), is stored in the hidden field gxhash_vEMPCODIGO.
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13EmpCodigo), "ZZZZZZZZZ9"), context));
         AV33EmpRuc = AV25VariaveisGlobais.gxTpr_Rucempresa;
         AssignAttri("", false, "AV33EmpRuc", AV33EmpRuc);
         // The RUC value is right-trimmed after formatting and before signing, so trailing spaces
         // are not part of the token.
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33EmpRuc, "")), context));
         // The current program description is placed in AV23SDTBRead and sent to the client. The
         // object is then saved as XML in the web session under the key "Bread".
         AV23SDTBRead.gxTpr_Nometelaatual = AV65Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV23SDTBRead", AV23SDTBRead);
         AV26WebSession.Set("Bread", AV23SDTBRead.ToXml(false, true, "", ""));
         // These defaults are 50 for Mostrando2, 1 for periodo, 1 for buscarPor and true for
         // isNewFilters. On a POST, STRUP8T0 runs this event before it reads the form, so the
         // posted values overwrite these defaults.
         AV46Mostrando2 = 50;
         AssignAttri("", false, "AV46Mostrando2", StringUtil.LTrimStr( (decimal)(AV46Mostrando2), 3, 0));
         AV43periodo = 1;
         AssignAttri("", false, "AV43periodo", StringUtil.Str( (decimal)(AV43periodo), 1, 0));
         AV35buscarPor = 1;
         AssignAttri("", false, "AV35buscarPor", StringUtil.Str( (decimal)(AV35buscarPor), 1, 0));
         AV60isNewFilters = true;
         AssignAttri("", false, "AV60isNewFilters", AV60isNewFilters);
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Calls S122 and stops if S122 sets returnInSub. Otherwise it pushes the selected CAESeq
      /// value to the client combo.
      /// </summary>
      protected void E118T2( )
      {
         returnInSub = false;
         S122 ();
         if (returnInSub) return;
         // The sequence is formatted with 10 digits and trimmed, so 123 becomes "123". AssignProp
         // then sends the combo's value list to the client.
         cmbavCaeseq.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0));
         AssignProp("", false, cmbavCaeseq_Internalname, "Values", cmbavCaeseq.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Asks for an Ajax refresh of the page, then sends the current page combo and the sequence
      /// combo back with their selected values.
      /// </summary>
      protected void E128T2( )
      {
         returnInSub = false;
         context.DoAjaxRefresh();
         // The page number is formatted with 4 digits and trimmed, so page 3 becomes "3".
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV48PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavCaeseq.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0));
         AssignProp("", false, cmbavCaeseq_Internalname, "Values", cmbavCaeseq.ToJavascriptSource(), true);
      }

	}

}
