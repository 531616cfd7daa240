/*
 * Reads the posted filter form for a search page. On a POST, each control's raw value is fetched
 * with cgiGet by its internal name, checked for range or format, converted to its typed variable
 * and published back through AssignAttri. A field that fails its check gets a GXM_badnum or
 * GXM_faildate message tied to its variable name and takes focus. It also sets wbErr and is reset
 * to zero or DateTime.MinValue, while the remaining fields are still read. The start formulas and
 * E11E02 run first in every case, bracketed by context.wbGlbDoneStart. A request that is not a
 * POST goes to dynload_actions instead of reading any field.
 */
using System;
using GeneXus.Application;
using GeneXus.Messages;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Encryption;
using System.Web.UI.HtmlControls;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
public partial class pelnora033 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Order matters here: before_start_formulas and E11E02 run before any posted value is read,
      /// so while they run every AV variable still holds what it had before this request's fields
      /// were parsed. The POST branch never returns early on a bad field. Errors only accumulate in
      /// wbErr and GX_msglist, so whether the parsed values are usable is carried only by wbErr
      /// once this method returns.
      /// </summary>
      protected void STRUPE00( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The flag is 0 for the whole of E11E02 and becomes 1 right after it, so anything
         // consulting context.wbGlbDoneStart during that call sees 0.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E11E02 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries form values to parse, and the comparison with "POST" is an exact
         // StrCmp on what GetRequestMethod returns.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Text fields are taken as posted, with no length or content check. Each value goes
            // straight to AssignAttri under its variable name, so the published state matches what
            // was parsed.
            AV7CFErcpRazSocial = cgiGet( edtavCfercprazsocial_Internalname) ;
            AssignAttri("", false, "AV7CFErcpRazSocial", AV7CFErcpRazSocial);
            AV59CFERcpNroDocumento = cgiGet( edtavCfercpnrodocumento_Internalname) ;
            AssignAttri("", false, "AV59CFERcpNroDocumento", AV59CFERcpNroDocumento);
            // The series is the only text field that is normalised: it is upper-cased before it is
            // stored, so a posted "ab" is kept and published as "AB".
            AV8CfeSerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname)) ;
            AssignAttri("", false, "AV8CfeSerie", AV8CfeSerie);
            // Numeric text is parsed with CToN using the ',' and '.' separator arguments and is
            // accepted only inside 0..9999999, the largest value that fits the seven-character
            // LTrimStr used for the echo. The same posted string is parsed once for each bound and
            // once more for the assignment. Example: "1234567" passes, while "10000000" or "-1"
            // takes the error branch.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               // The message is keyed to the variable name in upper case with a v prefix, which is
               // how each error is attached to its field. Processing then goes on with the next
               // field.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
               // Focus is overwritten by every failing field, so when several fail, the last one
               // checked in this method keeps the focus. For example, a bad CfeNumero followed by
               // a bad DataFim leaves focus on the DataFim control.
               GX_FocusControl = edtavCfenumero_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               // wbErr is only ever set to true in this method and never cleared, so one bad field
               // marks the whole post as failed.
               wbErr = true;
               // A rejected number is replaced by 0 and that 0 is what gets published, so the
               // invalid text does not survive in the variable.
               AV5CfeNumero = 0;
               AssignAttri("", false, "AV5CfeNumero", StringUtil.LTrimStr( (decimal)(AV5CfeNumero), 7, 0));
            }
            else
            {
               // The range check above keeps the int cast from overflowing. A parsed value with a
               // fraction, such as 12.7, is truncated toward zero to 12 by the cast.
               AV5CfeNumero = (int)(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."));
               AssignAttri("", false, "AV5CfeNumero", StringUtil.LTrimStr( (decimal)(AV5CfeNumero), 7, 0));
            }
            // This uses the same 0..9999999 rule and error handling as the start number. Nothing
            // here compares the end number with the start number, so an end smaller than the start
            // is accepted.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMEROFIM");
               GX_FocusControl = edtavCfenumerofim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV6CfeNumeroFim = 0;
               AssignAttri("", false, "AV6CfeNumeroFim", StringUtil.LTrimStr( (decimal)(AV6CfeNumeroFim), 7, 0));
            }
            else
            {
               AV6CfeNumeroFim = (int)(context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", "."));
               AssignAttri("", false, "AV6CfeNumeroFim", StringUtil.LTrimStr( (decimal)(AV6CfeNumeroFim), 7, 0));
            }
            // The reference allows up to 18 digits, 0..999999999999999999. That upper bound stays
            // below long.MaxValue, so the long cast in the else branch cannot overflow, and the
            // 18-character LTrimStr holds every accepted value.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMREFERENCIA");
               GX_FocusControl = edtavCfenumreferencia_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV56CFENumReferencia = 0;
               AssignAttri("", false, "AV56CFENumReferencia", StringUtil.LTrimStr( (decimal)(AV56CFENumReferencia), 18, 0));
            }
            else
            {
               AV56CFENumReferencia = (long)(context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", "."));
               AssignAttri("", false, "AV56CFENumReferencia", StringUtil.LTrimStr( (decimal)(AV56CFENumReferencia), 18, 0));
            }
            // For a combo, the raw posted text is first stored as the control's CurrentValue and
            // then converted separately with NumberUtil.Val. The combo therefore keeps exactly
            // what was posted, whatever the numeric conversion gives.
            cmbavFildatemiass.CurrentValue = cgiGet( cmbavFildatemiass_Internalname);
            // No range check is applied to combo values. The result is cast straight to short and
            // published with Str using length 1 and no decimals.
            AV45FilDatEmiAss = (short)(NumberUtil.Val( cgiGet( cmbavFildatemiass_Internalname), "."));
            AssignAttri("", false, "AV45FilDatEmiAss", StringUtil.Str( (decimal)(AV45FilDatEmiAss), 1, 0));
            cmbavFiltrodata.CurrentValue = cgiGet( cmbavFiltrodata_Internalname);
            AV12FiltroData = (short)(NumberUtil.Val( cgiGet( cmbavFiltrodata_Internalname), "."));
            AssignAttri("", false, "AV12FiltroData", StringUtil.Str( (decimal)(AV12FiltroData), 1, 0));
            // A date is validated with VCDate before conversion, and a result of 0 marks the text
            // as not a valid date. The same mode argument 2 is passed to CToD below, so both calls
            // read the text the same way.
            if ( context.localUtil.VCDate( cgiGet( edtavDataini_Internalname), 2) == 0 )
            {
               // GXM_faildate takes the field label as a parameter, so the message shows "Data
               // Ini" rather than the variable name.
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Ini"}), 1, "vDATAINI");
               GX_FocusControl = edtavDataini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // An invalid date falls back to DateTime.MinValue, which is then formatted with the
               // "99/99/9999" picture like any accepted date.
               AV11DataIni = DateTime.MinValue;
               AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
            }
            else
            {
               AV11DataIni = context.localUtil.CToD( cgiGet( edtavDataini_Internalname), 2);
               AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
            }
            // The end date follows the same rule as the start date. No check here requires DataFim
            // to be on or after DataIni.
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
            // These five checkboxes are read with a blank test. Posted text that is still
            // non-empty after RTrim yields a nonzero number, which Convert.ToBoolean turns into
            // true. Empty or whitespace-only text yields 0 and false. The nonzero constants differ
            // between the five lines, but that has no effect: Convert.ToBoolean only distinguishes
            // zero from nonzero.
            AV80filtro_TpComprovante_eTicket_Tela = Convert.ToBoolean( (String.IsNullOrEmpty(StringUtil.RTrim( cgiGet( chkavFiltro_tpcomprovante_eticket_tela_Internalname))) ? 0 : 101));
            AssignAttri("", false, "AV80filtro_TpComprovante_eTicket_Tela", AV80filtro_TpComprovante_eTicket_Tela);
            AV77filtro_TpComprovante_eFactura_Tela = Convert.ToBoolean( (String.IsNullOrEmpty(StringUtil.RTrim( cgiGet( chkavFiltro_tpcomprovante_efactura_tela_Internalname))) ? 0 : 111));
            AssignAttri("", false, "AV77filtro_TpComprovante_eFactura_Tela", AV77filtro_TpComprovante_eFactura_Tela);
            AV78filtro_TpComprovante_eRemito_Tela = Convert.ToBoolean( (String.IsNullOrEmpty(StringUtil.RTrim( cgiGet( chkavFiltro_tpcomprovante_eremito_tela_Internalname))) ? 0 : 181));
            AssignAttri("", false, "AV78filtro_TpComprovante_eRemito_Tela", AV78filtro_TpComprovante_eRemito_Tela);
            AV79filtro_TpComprovante_eResguardo_Tela = Convert.ToBoolean( (String.IsNullOrEmpty(StringUtil.RTrim( cgiGet( chkavFiltro_tpcomprovante_eresguardo_tela_Internalname))) ? 0 : 182));
            AssignAttri("", false, "AV79filtro_TpComprovante_eResguardo_Tela", AV79filtro_TpComprovante_eResguardo_Tela);
            AV76filtro_TpComprovante_eBoleta_Tela = Convert.ToBoolean( (String.IsNullOrEmpty(StringUtil.RTrim( cgiGet( chkavFiltro_tpcomprovante_eboleta_tela_Internalname))) ? 0 : 151));
            AssignAttri("", false, "AV76filtro_TpComprovante_eBoleta_Tela", AV76filtro_TpComprovante_eBoleta_Tela);
            // From here on, the plain boolean checkboxes use StringUtil.StrToBool on the posted
            // text instead of the blank test above. Their result therefore depends on how that
            // helper reads the text, not merely on the text being non-empty.
            AV86filtro_TpComprovante_Normal_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_tela_Internalname));
            AssignAttri("", false, "AV86filtro_TpComprovante_Normal_Tela", AV86filtro_TpComprovante_Normal_Tela);
            AV72filtro_TpComprovante_Contingencia_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_tela_Internalname));
            AssignAttri("", false, "AV72filtro_TpComprovante_Contingencia_Tela", AV72filtro_TpComprovante_Contingencia_Tela);
            AV83filtro_TpComprovante_Exportacion_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_tela_Internalname));
            AssignAttri("", false, "AV83filtro_TpComprovante_Exportacion_Tela", AV83filtro_TpComprovante_Exportacion_Tela);
            AV75filtro_TpComprovante_CuentaAjena_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname));
            AssignAttri("", false, "AV75filtro_TpComprovante_CuentaAjena_Tela", AV75filtro_TpComprovante_CuentaAjena_Tela);
            // The NC group repeats the same StrToBool read for four more checkboxes, and the ND
            // group below does the same. Each value is published right after it is read.
            AV84filtro_TpComprovante_Normal_NC_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_nc_tela_Internalname));
            AssignAttri("", false, "AV84filtro_TpComprovante_Normal_NC_Tela", AV84filtro_TpComprovante_Normal_NC_Tela);
            AV70filtro_TpComprovante_Contingencia_NC_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname));
            AssignAttri("", false, "AV70filtro_TpComprovante_Contingencia_NC_Tela", AV70filtro_TpComprovante_Contingencia_NC_Tela);
            AV81filtro_TpComprovante_Exportacion_NC_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname));
            AssignAttri("", false, "AV81filtro_TpComprovante_Exportacion_NC_Tela", AV81filtro_TpComprovante_Exportacion_NC_Tela);
            AV73filtro_TpComprovante_CuentaAjena_NC_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname));
            AssignAttri("", false, "AV73filtro_TpComprovante_CuentaAjena_NC_Tela", AV73filtro_TpComprovante_CuentaAjena_NC_Tela);
            AV85filtro_TpComprovante_Normal_ND_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_nd_tela_Internalname));
            AssignAttri("", false, "AV85filtro_TpComprovante_Normal_ND_Tela", AV85filtro_TpComprovante_Normal_ND_Tela);
            AV71filtro_TpComprovante_Contingencia_ND_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname));
            AssignAttri("", false, "AV71filtro_TpComprovante_Contingencia_ND_Tela", AV71filtro_TpComprovante_Contingencia_ND_Tela);
            AV82filtro_TpComprovante_Exportacion_ND_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname));
            AssignAttri("", false, "AV82filtro_TpComprovante_Exportacion_ND_Tela", AV82filtro_TpComprovante_Exportacion_ND_Tela);
            AV74filtro_TpComprovante_CuentaAjena_ND_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname));
            AssignAttri("", false, "AV74filtro_TpComprovante_CuentaAjena_ND_Tela", AV74filtro_TpComprovante_CuentaAjena_ND_Tela);
            // Status checkboxes hold a fixed code rather than a boolean: the posted text is
            // compared with "1", giving 1 on a match and 0 otherwise. Both possible results lie
            // inside the 0..9 bound tested here, so the else branch stores the value, which is
            // published with the one-digit Str echo.
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0 ? 1 : 0) > 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE1");
               GX_FocusControl = chkavStatuscfe1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV20StatusCFE1 = 0;
               AssignAttri("", false, "AV20StatusCFE1", StringUtil.Str( (decimal)(AV20StatusCFE1), 1, 0));
            }
            else
            {
               // Example: a posted "1" stores 1, and any other posted text stores 0.
               AV20StatusCFE1 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0 ? 1 : 0);
               AssignAttri("", false, "AV20StatusCFE1", StringUtil.Str( (decimal)(AV20StatusCFE1), 1, 0));
            }
            // The same pattern repeats with each status's own code. StatusCFE2 stores 2 when the
            // posted text is "2", StatusCFE3 stores 3, StatusCFE4 stores 4 and StatusCFE9 stores
            // 9; otherwise each stores 0.
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0 ? 2 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0 ? 2 : 0) > 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE2");
               GX_FocusControl = chkavStatuscfe2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV21StatusCFE2 = 0;
               AssignAttri("", false, "AV21StatusCFE2", StringUtil.Str( (decimal)(AV21StatusCFE2), 1, 0));
            }
            else
            {
               AV21StatusCFE2 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0 ? 2 : 0);
               AssignAttri("", false, "AV21StatusCFE2", StringUtil.Str( (decimal)(AV21StatusCFE2), 1, 0));
            }
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0 ? 3 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0 ? 3 : 0) > 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE3");
               GX_FocusControl = chkavStatuscfe3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV22StatusCFE3 = 0;
               AssignAttri("", false, "AV22StatusCFE3", StringUtil.Str( (decimal)(AV22StatusCFE3), 1, 0));
            }
            else
            {
               AV22StatusCFE3 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0 ? 3 : 0);
               AssignAttri("", false, "AV22StatusCFE3", StringUtil.Str( (decimal)(AV22StatusCFE3), 1, 0));
            }
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0 ? 4 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0 ? 4 : 0) > 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE4");
               GX_FocusControl = chkavStatuscfe4_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23StatusCFE4 = 0;
               AssignAttri("", false, "AV23StatusCFE4", StringUtil.Str( (decimal)(AV23StatusCFE4), 1, 0));
            }
            else
            {
               AV23StatusCFE4 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0 ? 4 : 0);
               AssignAttri("", false, "AV23StatusCFE4", StringUtil.Str( (decimal)(AV23StatusCFE4), 1, 0));
            }
            // Code 9 sits at the upper edge of the 0..9 range, so a matching post still passes the
            // check and stores 9.
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0 ? 9 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0 ? 9 : 0) > 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE9");
               GX_FocusControl = chkavStatuscfe9_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26StatusCFE9 = 0;
               AssignAttri("", false, "AV26StatusCFE9", StringUtil.Str( (decimal)(AV26StatusCFE9), 1, 0));
            }
            else
            {
               AV26StatusCFE9 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0 ? 9 : 0);
               AssignAttri("", false, "AV26StatusCFE9", StringUtil.Str( (decimal)(AV26StatusCFE9), 1, 0));
            }
            // This flag sits between the CFE status checkboxes but is read with StrToBool, like
            // the other plain boolean checkboxes.
            AV44Filtro_NecessitaInteracao = StringUtil.StrToBool( cgiGet( chkavFiltro_necessitainteracao_Internalname));
            AssignAttri("", false, "AV44Filtro_NecessitaInteracao", AV44Filtro_NecessitaInteracao);
            // StatusCFE6 and StatusCFE5 follow the same code-or-zero rule with codes 6 and 5, and
            // they are read in that order.
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0 ? 6 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0 ? 6 : 0) > 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE6");
               GX_FocusControl = chkavStatuscfe6_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25StatusCFE6 = 0;
               AssignAttri("", false, "AV25StatusCFE6", StringUtil.Str( (decimal)(AV25StatusCFE6), 1, 0));
            }
            else
            {
               AV25StatusCFE6 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0 ? 6 : 0);
               AssignAttri("", false, "AV25StatusCFE6", StringUtil.Str( (decimal)(AV25StatusCFE6), 1, 0));
            }
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0 ? 5 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0 ? 5 : 0) > 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE5");
               GX_FocusControl = chkavStatuscfe5_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV24StatusCFE5 = 0;
               AssignAttri("", false, "AV24StatusCFE5", StringUtil.Str( (decimal)(AV24StatusCFE5), 1, 0));
            }
            else
            {
               AV24StatusCFE5 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0 ? 5 : 0);
               AssignAttri("", false, "AV24StatusCFE5", StringUtil.Str( (decimal)(AV24StatusCFE5), 1, 0));
            }
            // The acuse status checkboxes use a 0..99 bound and a two-character LTrimStr echo
            // instead of the one-digit Str used for the CFE statuses. The stored value is still
            // just the code or 0, here 1 for StatusAcuseEnviado.
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseenviado_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseenviado_Internalname), "1")==0 ? 1 : 0) > 99 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSEENVIADO");
               GX_FocusControl = chkavStatusacuseenviado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV39StatusAcuseEnviado = 0;
               AssignAttri("", false, "AV39StatusAcuseEnviado", StringUtil.LTrimStr( (decimal)(AV39StatusAcuseEnviado), 2, 0));
            }
            else
            {
               AV39StatusAcuseEnviado = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacuseenviado_Internalname), "1")==0 ? 1 : 0);
               AssignAttri("", false, "AV39StatusAcuseEnviado", StringUtil.LTrimStr( (decimal)(AV39StatusAcuseEnviado), 2, 0));
            }
            // The codes continue at 2, 3, 4 and 5 for the next four acuse checkboxes, each
            // compared with its own digit as text.
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0 ? 2 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0 ? 2 : 0) > 99 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSERECEBIDOPORRECEPTOR");
               GX_FocusControl = chkavStatusacuserecebidoporreceptor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV40StatusAcuseRecebidoPorReceptor = 0;
               AssignAttri("", false, "AV40StatusAcuseRecebidoPorReceptor", StringUtil.LTrimStr( (decimal)(AV40StatusAcuseRecebidoPorReceptor), 2, 0));
            }
            else
            {
               AV40StatusAcuseRecebidoPorReceptor = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0 ? 2 : 0);
               AssignAttri("", false, "AV40StatusAcuseRecebidoPorReceptor", StringUtil.LTrimStr( (decimal)(AV40StatusAcuseRecebidoPorReceptor), 2, 0));
            }
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0 ? 3 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0 ? 3 : 0) > 99 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSECONFIRMADO");
               GX_FocusControl = chkavStatusacuseconfirmado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV41StatusAcuseConfirmado = 0;
               AssignAttri("", false, "AV41StatusAcuseConfirmado", StringUtil.LTrimStr( (decimal)(AV41StatusAcuseConfirmado), 2, 0));
            }
            else
            {
               AV41StatusAcuseConfirmado = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0 ? 3 : 0);
               AssignAttri("", false, "AV41StatusAcuseConfirmado", StringUtil.LTrimStr( (decimal)(AV41StatusAcuseConfirmado), 2, 0));
            }
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0 ? 4 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0 ? 4 : 0) > 99 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSEREJEITADO");
               GX_FocusControl = chkavStatusacuserejeitado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV42StatusAcuseRejeitado = 0;
               AssignAttri("", false, "AV42StatusAcuseRejeitado", StringUtil.LTrimStr( (decimal)(AV42StatusAcuseRejeitado), 2, 0));
            }
            else
            {
               AV42StatusAcuseRejeitado = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0 ? 4 : 0);
               AssignAttri("", false, "AV42StatusAcuseRejeitado", StringUtil.LTrimStr( (decimal)(AV42StatusAcuseRejeitado), 2, 0));
            }
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviado_Internalname), "5")==0 ? 5 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviado_Internalname), "5")==0 ? 5 : 0) > 99 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSENAOENVIADO");
               GX_FocusControl = chkavStatusacusenaoenviado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV43StatusAcuseNaoEnviado = 0;
               AssignAttri("", false, "AV43StatusAcuseNaoEnviado", StringUtil.LTrimStr( (decimal)(AV43StatusAcuseNaoEnviado), 2, 0));
            }
            else
            {
               AV43StatusAcuseNaoEnviado = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviado_Internalname), "5")==0 ? 5 : 0);
               AssignAttri("", false, "AV43StatusAcuseNaoEnviado", StringUtil.LTrimStr( (decimal)(AV43StatusAcuseNaoEnviado), 2, 0));
            }
            // This checkbox uses code 7 with a 0..9999 bound and a four-character echo. A posted
            // "7" stores 7 and any other text stores 0.
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviadosemcorreo_Internalname), "7")==0 ? 7 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviadosemcorreo_Internalname), "7")==0 ? 7 : 0) > 9999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSENAOENVIADOSEMCORREO");
               GX_FocusControl = chkavStatusacusenaoenviadosemcorreo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV47StatusAcuseNaoEnviadoSemCorreo = 0;
               AssignAttri("", false, "AV47StatusAcuseNaoEnviadoSemCorreo", StringUtil.LTrimStr( (decimal)(AV47StatusAcuseNaoEnviadoSemCorreo), 4, 0));
            }
            else
            {
               AV47StatusAcuseNaoEnviadoSemCorreo = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviadosemcorreo_Internalname), "7")==0 ? 7 : 0);
               AssignAttri("", false, "AV47StatusAcuseNaoEnviadoSemCorreo", StringUtil.LTrimStr( (decimal)(AV47StatusAcuseNaoEnviadoSemCorreo), 4, 0));
            }
            // The TipInt checkboxes follow the same code-or-zero rule with the one-digit echo,
            // taking codes 1 to 5 in order: TipIntWebService 1, TipIntCBD 2, TipIntDigitacao 3,
            // TipIntEmissaoOffline 4 and TipIntImportado 5.
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavTipintwebservice_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintwebservice_Internalname), "1")==0 ? 1 : 0) > 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTWEBSERVICE");
               GX_FocusControl = chkavTipintwebservice_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV61TipIntWebService = 0;
               AssignAttri("", false, "AV61TipIntWebService", StringUtil.Str( (decimal)(AV61TipIntWebService), 1, 0));
            }
            else
            {
               AV61TipIntWebService = (short)(StringUtil.StrCmp(cgiGet( chkavTipintwebservice_Internalname), "1")==0 ? 1 : 0);
               AssignAttri("", false, "AV61TipIntWebService", StringUtil.Str( (decimal)(AV61TipIntWebService), 1, 0));
            }
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavTipintcbd_Internalname), "2")==0 ? 2 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintcbd_Internalname), "2")==0 ? 2 : 0) > 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTCBD");
               GX_FocusControl = chkavTipintcbd_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV64TipIntCBD = 0;
               AssignAttri("", false, "AV64TipIntCBD", StringUtil.Str( (decimal)(AV64TipIntCBD), 1, 0));
            }
            else
            {
               AV64TipIntCBD = (short)(StringUtil.StrCmp(cgiGet( chkavTipintcbd_Internalname), "2")==0 ? 2 : 0);
               AssignAttri("", false, "AV64TipIntCBD", StringUtil.Str( (decimal)(AV64TipIntCBD), 1, 0));
            }
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavTipintdigitacao_Internalname), "3")==0 ? 3 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintdigitacao_Internalname), "3")==0 ? 3 : 0) > 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTDIGITACAO");
               GX_FocusControl = chkavTipintdigitacao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV65TipIntDigitacao = 0;
               AssignAttri("", false, "AV65TipIntDigitacao", StringUtil.Str( (decimal)(AV65TipIntDigitacao), 1, 0));
            }
            else
            {
               AV65TipIntDigitacao = (short)(StringUtil.StrCmp(cgiGet( chkavTipintdigitacao_Internalname), "3")==0 ? 3 : 0);
               AssignAttri("", false, "AV65TipIntDigitacao", StringUtil.Str( (decimal)(AV65TipIntDigitacao), 1, 0));
            }
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavTipintemissaooffline_Internalname), "4")==0 ? 4 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintemissaooffline_Internalname), "4")==0 ? 4 : 0) > 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTEMISSAOOFFLINE");
               GX_FocusControl = chkavTipintemissaooffline_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV66TipIntEmissaoOffline = 0;
               AssignAttri("", false, "AV66TipIntEmissaoOffline", StringUtil.Str( (decimal)(AV66TipIntEmissaoOffline), 1, 0));
            }
            else
            {
               AV66TipIntEmissaoOffline = (short)(StringUtil.StrCmp(cgiGet( chkavTipintemissaooffline_Internalname), "4")==0 ? 4 : 0);
               AssignAttri("", false, "AV66TipIntEmissaoOffline", StringUtil.Str( (decimal)(AV66TipIntEmissaoOffline), 1, 0));
            }
            if ( ( ( (StringUtil.StrCmp(cgiGet( chkavTipintimportado_Internalname), "5")==0 ? 5 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintimportado_Internalname), "5")==0 ? 5 : 0) > 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTIMPORTADO");
               GX_FocusControl = chkavTipintimportado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV67TipIntImportado = 0;
               AssignAttri("", false, "AV67TipIntImportado", StringUtil.Str( (decimal)(AV67TipIntImportado), 1, 0));
            }
            else
            {
               AV67TipIntImportado = (short)(StringUtil.StrCmp(cgiGet( chkavTipintimportado_Internalname), "5")==0 ? 5 : 0);
               AssignAttri("", false, "AV67TipIntImportado", StringUtil.Str( (decimal)(AV67TipIntImportado), 1, 0));
            }
            // Amounts are kept as decimal with no cast, so the parsed fraction is retained. The
            // bounds are asymmetric, -99999999999999.99 to 999999999999999.99, because each bound
            // written out is exactly 18 characters, the length passed to LTrimStr. On the negative
            // side the minus sign takes the place of one integer digit.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGAR");
               GX_FocusControl = edtavCfetotmntpagar_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV48CFETotMntPagar = 0;
               // The echo uses length 18 with 2 decimals, so an accepted 1234.5 is published with
               // two decimal places.
               AssignAttri("", false, "AV48CFETotMntPagar", StringUtil.LTrimStr( AV48CFETotMntPagar, 18, 2));
            }
            else
            {
               AV48CFETotMntPagar = context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".");
               AssignAttri("", false, "AV48CFETotMntPagar", StringUtil.LTrimStr( AV48CFETotMntPagar, 18, 2));
            }
            // The final amount uses the same bounds and echo. No check here compares it with
            // CFETotMntPagar.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGARFINAL");
               GX_FocusControl = edtavCfetotmntpagarfinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV49CFETotMntPagarFinal = 0;
               AssignAttri("", false, "AV49CFETotMntPagarFinal", StringUtil.LTrimStr( AV49CFETotMntPagarFinal, 18, 2));
            }
            else
            {
               AV49CFETotMntPagarFinal = context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".");
               AssignAttri("", false, "AV49CFETotMntPagarFinal", StringUtil.LTrimStr( AV49CFETotMntPagarFinal, 18, 2));
            }
            // The currency text is stored as posted, without upper-casing or any validation.
            AV50CFETotTipMoeda = cgiGet( edtavCfetottipmoeda_Internalname);
            AssignAttri("", false, "AV50CFETotTipMoeda", AV50CFETotTipMoeda);
            // PDECodigo accepts 0..9999999999, ten digits, matching the LTrimStr length of 10. The
            // upper bound exceeds the int range, which is why the value is held and cast as long.
            if ( ( context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPDECODIGO");
               GX_FocusControl = edtavPdecodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV51PDECodigo = 0;
               AssignAttri("", false, "AV51PDECodigo", StringUtil.LTrimStr( (decimal)(AV51PDECodigo), 10, 0));
            }
            else
            {
               AV51PDECodigo = (long)(context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", "."));
               AssignAttri("", false, "AV51PDECodigo", StringUtil.LTrimStr( (decimal)(AV51PDECodigo), 10, 0));
            }
            // GXKey is loaded from the site key only on a POST and only after all fields have been
            // read, so it is set even when wbErr is true.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // A non-POST request skips field parsing entirely and runs dynload_actions instead.
            // Every AV variable keeps the value it had after the start step.
            dynload_actions( ) ;
         }
      }
   }
}
