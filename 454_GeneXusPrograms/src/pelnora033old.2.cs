/*
 * Reads the posted filter form of a web page and turns each field into a typed page variable
 * before the page's events use them. STRUP4W0 first stores today's date, the program description
 * and the program name, and clears the error code. It then calls E114W2 while
 * context.wbGlbDoneStart is 0 and sets that flag to 1 afterwards. On a POST it parses text boxes,
 * numeric ranges, dates, combos and checkboxes one at a time; for each value that fails its range
 * or date check it records a message, a focus target and wbErr, and resets the value. Each result
 * is passed to the Ajax response, and any other request method goes to dynload_actions instead.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Artech.Security;
using GeneXus.Services;
using GeneXus.Web;
using GxClasses.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Mail.Model;
using GeneXus.Storage;
using GeneXus.Storage.ClientStorage;
namespace GeneXus.Programs {
   public partial class pelnora033old : GXDataArea ,
                             System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start-up step for the request. On a POST it is where the AV filter variables shown here
      /// get their posted values, so it must run before code that reads them. A failed check does
      /// not stop the method: every field is still read, so one pass can leave several messages in
      /// GX_msglist.
      /// </summary>
      protected void STRUP4W0( )
      {
         // Gx_date is stored once, so any later code that reads it during this request sees one
         // value.
         Gx_date = DateTimeUtil.Today( context) ;
         // The description and program name are plain literals set on every request, whatever the
         // method.
         AV88Pgmdesc = "Consultar CFE";
         AV87Pgmname = "PELNORA033Old";
         // Clears any error code left in the shared context before this request's own steps can
         // set one.
         context.Gx_err = 0;
         // E114W2 runs while wbGlbDoneStart is 0, and the flag goes to 1 only after it returns. It
         // also runs before the posted values below are read, so it sees the variables as they
         // were before parsing.
         context.wbGlbDoneStart = 0;
         E114W2 ();
         context.wbGlbDoneStart = 1;
         // Only the POST branch reads the filter form; StrCmp returns 0 on a match.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Free-text fields such as this one and the document number are copied as posted, with
            // no length or content check here.
            AV6CFErcpRazSocial = cgiGet( edtavCfercprazsocial_Internalname);
            // Each value is passed to the Ajax response under its variable name, in the same order
            // the fields are read.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6CFErcpRazSocial", AV6CFErcpRazSocial);
            AV84CFERcpNroDocumento = cgiGet( edtavCfercpnrodocumento_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84CFERcpNroDocumento", AV84CFERcpNroDocumento);
            // The series is upper-cased before it is stored, so "a" and "A" reach later filters as
            // the same value.
            AV8CfeSerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8CfeSerie", AV8CfeSerie);
            // The number is parsed up to three times: twice for the range test and once for the
            // assignment, each with the same two separator characters. The allowed range is 0 to
            // 9999999, which matches the seven-digit width of the echo. For example, "12345678"
            // fails and AV9CfeNumero becomes 0, and "-1" also fails.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               // Every checked field repeats this failure pattern: a GXM_badnum message tied to
               // the control name, focus moved to that control, wbErr raised and the variable
               // reset. Each failure overwrites GX_FocusControl, so focus ends on the last invalid
               // field in reading order.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
               GX_FocusControl = edtavCfenumero_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               // This method only ever sets wbErr to true, never back to false, so one bad field
               // leaves it raised for the rest of the request.
               wbErr = true;
               AV9CfeNumero = 0;
               // After a failure it is the reset value 0 that goes to the response, not the text
               // the user typed.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9CfeNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9CfeNumero), 7, 0)));
            }
            else
            {
               // The explicit decimal-to-int conversion drops the fraction, so a posted "12.7"
               // stores 12.
               AV9CfeNumero = (int)(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."));
               // Str right-aligns the number in seven characters and LTrim strips the padding, so
               // 42 goes out as "42".
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9CfeNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9CfeNumero), 7, 0)));
            }
            // The upper end of the number range is checked, stored and echoed exactly like the
            // start number.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMEROFIM");
               GX_FocusControl = edtavCfenumerofim_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV31CfeNumeroFim = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31CfeNumeroFim", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31CfeNumeroFim), 7, 0)));
            }
            else
            {
               AV31CfeNumeroFim = (int)(context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31CfeNumeroFim", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31CfeNumeroFim), 7, 0)));
            }
            // The reference number allows up to eighteen digits (999999999999999999). That is
            // below long.MaxValue (9223372036854775807), so the cast on the success path fits, and
            // the echo width of 18 matches.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMREFERENCIA");
               GX_FocusControl = edtavCfenumreferencia_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV81CFENumReferencia = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81CFENumReferencia", StringUtil.LTrim( StringUtil.Str( (decimal)(AV81CFENumReferencia), 18, 0)));
            }
            else
            {
               // As with the other integer fields, the cast drops any fractional part.
               AV81CFENumReferencia = (long)(context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81CFENumReferencia", StringUtil.LTrim( StringUtil.Str( (decimal)(AV81CFENumReferencia), 18, 0)));
            }
            // For each combo, the raw posted text becomes the control's CurrentValue and is also
            // converted with NumberUtil.Val into a short. Unlike the text boxes, no range check or
            // message applies here.
            cmbavFildatemiass.CurrentValue = cgiGet( cmbavFildatemiass_Internalname);
            AV70FilDatEmiAss = (short)(NumberUtil.Val( cgiGet( cmbavFildatemiass_Internalname), "."));
            // The echo uses a width of 1 with no LTrim, since a single digit fills the field.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70FilDatEmiAss", StringUtil.Str( (decimal)(AV70FilDatEmiAss), 1, 0));
            cmbavFiltrodata.CurrentValue = cgiGet( cmbavFiltrodata_Internalname);
            AV11FiltroData = (short)(NumberUtil.Val( cgiGet( cmbavFiltrodata_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11FiltroData", StringUtil.Str( (decimal)(AV11FiltroData), 1, 0));
            // Dates are validated with VCDate and converted with CToD using the same format
            // argument 2, so a date that passes validation is read with the same layout. A failed
            // date stores DateTime.MinValue and raises GXM_faildate with "Data Ini" as its
            // argument.
            if ( context.localUtil.VCDate( cgiGet( edtavDataini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Ini"}), 1, "vDATAINI");
               GX_FocusControl = edtavDataini_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV12DataIni = DateTime.MinValue;
               // The echo uses the picture "99/99/9999" whether the date was parsed or reset.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12DataIni", context.localUtil.Format(AV12DataIni, "99/99/9999"));
            }
            else
            {
               // This line runs only after VCDate accepted the same posted text.
               AV12DataIni = context.localUtil.CToD( cgiGet( edtavDataini_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12DataIni", context.localUtil.Format(AV12DataIni, "99/99/9999"));
            }
            // The end date is handled like the start date, with "Data Fim" as the message argument
            // and "vDATAFIM" as the control name.
            if ( context.localUtil.VCDate( cgiGet( edtavDatafim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Fim"}), 1, "vDATAFIM");
               GX_FocusControl = edtavDatafim_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV13DataFim = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13DataFim", context.localUtil.Format(AV13DataFim, "99/99/9999"));
            }
            else
            {
               AV13DataFim = context.localUtil.CToD( cgiGet( edtavDatafim_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13DataFim", context.localUtil.Format(AV13DataFim, "99/99/9999"));
            }
            // Numeric checkboxes are mapped by exact text: a posted "182" gives 182 and any other
            // text gives 0. The same mapping is computed again in the assignment below rather than
            // being kept from the test.
            if ( ( (StringUtil.StrCmp(cgiGet( chkavTperesguardo_Internalname), "182")==0) ? 182 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavTperesguardo_Internalname), "182")==0) ? 182 : 0) > 999 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTPERESGUARDO");
               GX_FocusControl = chkavTperesguardo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV39TpeResguardo = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39TpeResguardo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV39TpeResguardo), 3, 0)));
            }
            else
            {
               // The result is cast to short and echoed with a width of 3, which holds these
               // three-digit values.
               AV39TpeResguardo = (short)((StringUtil.StrCmp(cgiGet( chkavTperesguardo_Internalname), "182")==0) ? 182 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39TpeResguardo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV39TpeResguardo), 3, 0)));
            }
            // Same mapping as above, with "181" as the checked value.
            if ( ( (StringUtil.StrCmp(cgiGet( chkavTperemito_Internalname), "181")==0) ? 181 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavTperemito_Internalname), "181")==0) ? 181 : 0) > 999 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTPEREMITO");
               GX_FocusControl = chkavTperemito_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV38TpeRemito = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38TpeRemito", StringUtil.LTrim( StringUtil.Str( (decimal)(AV38TpeRemito), 3, 0)));
            }
            else
            {
               // Either 181 or 0 is stored, depending only on whether the posted text equals
               // "181".
               AV38TpeRemito = (short)((StringUtil.StrCmp(cgiGet( chkavTperemito_Internalname), "181")==0) ? 181 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38TpeRemito", StringUtil.LTrim( StringUtil.Str( (decimal)(AV38TpeRemito), 3, 0)));
            }
            // Same mapping, with "111" as the checked value and the same 0 to 999 bounds.
            if ( ( (StringUtil.StrCmp(cgiGet( chkavTpefactura_Internalname), "111")==0) ? 111 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavTpefactura_Internalname), "111")==0) ? 111 : 0) > 999 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTPEFACTURA");
               GX_FocusControl = chkavTpefactura_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV33TpeFactura = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TpeFactura", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33TpeFactura), 3, 0)));
            }
            else
            {
               AV33TpeFactura = (short)((StringUtil.StrCmp(cgiGet( chkavTpefactura_Internalname), "111")==0) ? 111 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TpeFactura", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33TpeFactura), 3, 0)));
            }
            // Same mapping, with "101" as the checked value.
            if ( ( (StringUtil.StrCmp(cgiGet( chkavTpeticket_Internalname), "101")==0) ? 101 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavTpeticket_Internalname), "101")==0) ? 101 : 0) > 999 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTPETICKET");
               GX_FocusControl = chkavTpeticket_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32TpeTicket = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32TpeTicket", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32TpeTicket), 3, 0)));
            }
            else
            {
               AV32TpeTicket = (short)((StringUtil.StrCmp(cgiGet( chkavTpeticket_Internalname), "101")==0) ? 101 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32TpeTicket", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32TpeTicket), 3, 0)));
            }
            // This checkbox becomes a bool rather than a number. The ternary gives 0 when the
            // posted text is empty after RTrim and 151 otherwise, and Convert.ToBoolean turns any
            // non-zero value into true. So "   " gives false and any other text gives true.
            AV71TpeBoleta = Convert.ToBoolean( (String.IsNullOrEmpty(StringUtil.RTrim( cgiGet( chkavTpeboleta_Internalname)))) ? 0 : 151);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71TpeBoleta", AV71TpeBoleta);
            // Plain boolean checkboxes go through StrToBool with no range handling, so no message
            // can be raised for them.
            AV51TpNormal = StringUtil.StrToBool( cgiGet( chkavTpnormal_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51TpNormal", AV51TpNormal);
            AV48TpContingencia = StringUtil.StrToBool( cgiGet( chkavTpcontingencia_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48TpContingencia", AV48TpContingencia);
            AV49TpNotaCredito = StringUtil.StrToBool( cgiGet( chkavTpnotacredito_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49TpNotaCredito", AV49TpNotaCredito);
            AV50TpNotaDebito = StringUtil.StrToBool( cgiGet( chkavTpnotadebito_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50TpNotaDebito", AV50TpNotaDebito);
            AV52TpExportacion = StringUtil.StrToBool( cgiGet( chkavTpexportacion_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52TpExportacion", AV52TpExportacion);
            AV63TpCuentaAjena = StringUtil.StrToBool( cgiGet( chkavTpcuentaajena_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63TpCuentaAjena", AV63TpCuentaAjena);
            // Status checkboxes follow the numeric pattern with a 0 to 9 range and a one-digit
            // echo. Each box's checked value is its own digit, for example "1" here and "9" for
            // AV30StatusCFE9.
            if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0) ? 1 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0) ? 1 : 0) > 9 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE1");
               GX_FocusControl = chkavStatuscfe1_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV22StatusCFE1 = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22StatusCFE1", StringUtil.Str( (decimal)(AV22StatusCFE1), 1, 0));
            }
            else
            {
               // The short casts sit inside the ternary instead of around it, but the stored value
               // is the same 1 or 0.
               this.AV22StatusCFE1 = ((StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0) ? (short)(1) : (short)(0));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22StatusCFE1", StringUtil.Str( (decimal)(AV22StatusCFE1), 1, 0));
            }
            if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0) ? 2 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0) ? 2 : 0) > 9 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE2");
               GX_FocusControl = chkavStatuscfe2_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23StatusCFE2 = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23StatusCFE2", StringUtil.Str( (decimal)(AV23StatusCFE2), 1, 0));
            }
            else
            {
               // A posted "2" gives 2, and any other text gives 0.
               AV23StatusCFE2 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0) ? 2 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23StatusCFE2", StringUtil.Str( (decimal)(AV23StatusCFE2), 1, 0));
            }
            if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0) ? 3 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0) ? 3 : 0) > 9 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE3");
               GX_FocusControl = chkavStatuscfe3_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV24StatusCFE3 = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24StatusCFE3", StringUtil.Str( (decimal)(AV24StatusCFE3), 1, 0));
            }
            else
            {
               AV24StatusCFE3 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0) ? 3 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24StatusCFE3", StringUtil.Str( (decimal)(AV24StatusCFE3), 1, 0));
            }
            if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0) ? 4 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0) ? 4 : 0) > 9 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE4");
               GX_FocusControl = chkavStatuscfe4_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25StatusCFE4 = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25StatusCFE4", StringUtil.Str( (decimal)(AV25StatusCFE4), 1, 0));
            }
            else
            {
               AV25StatusCFE4 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0) ? 4 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25StatusCFE4", StringUtil.Str( (decimal)(AV25StatusCFE4), 1, 0));
            }
            // The checked value "9" is the top of the 0 to 9 range, so the one-digit echo still
            // fits.
            if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0) ? 9 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0) ? 9 : 0) > 9 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE9");
               GX_FocusControl = chkavStatuscfe9_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV30StatusCFE9 = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30StatusCFE9", StringUtil.Str( (decimal)(AV30StatusCFE9), 1, 0));
            }
            else
            {
               AV30StatusCFE9 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0) ? 9 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30StatusCFE9", StringUtil.Str( (decimal)(AV30StatusCFE9), 1, 0));
            }
            // This checkbox sits between the status boxes in reading order but is read as a plain
            // boolean.
            AV69Filtro_NecessitaInteracao = StringUtil.StrToBool( cgiGet( chkavFiltro_necessitainteracao_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69Filtro_NecessitaInteracao", AV69Filtro_NecessitaInteracao);
            // AV27StatusCFE6 is read before AV26StatusCFE5; the order only decides which failing
            // field keeps the focus.
            if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0) ? 6 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0) ? 6 : 0) > 9 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE6");
               GX_FocusControl = chkavStatuscfe6_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27StatusCFE6 = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27StatusCFE6", StringUtil.Str( (decimal)(AV27StatusCFE6), 1, 0));
            }
            else
            {
               AV27StatusCFE6 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0) ? 6 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27StatusCFE6", StringUtil.Str( (decimal)(AV27StatusCFE6), 1, 0));
            }
            if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0) ? 5 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0) ? 5 : 0) > 9 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE5");
               GX_FocusControl = chkavStatuscfe5_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26StatusCFE5 = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26StatusCFE5", StringUtil.Str( (decimal)(AV26StatusCFE5), 1, 0));
            }
            else
            {
               AV26StatusCFE5 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0) ? 5 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26StatusCFE5", StringUtil.Str( (decimal)(AV26StatusCFE5), 1, 0));
            }
            // Acknowledgement-status boxes use the same text-to-number mapping, with a 0 to 99
            // range and a two-digit echo. Their checked values are "1" through "5" across these
            // five boxes.
            if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseenviado_Internalname), "1")==0) ? 1 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseenviado_Internalname), "1")==0) ? 1 : 0) > 99 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSEENVIADO");
               GX_FocusControl = chkavStatusacuseenviado_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV64StatusAcuseEnviado = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64StatusAcuseEnviado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64StatusAcuseEnviado), 2, 0)));
            }
            else
            {
               // As with AV22StatusCFE1, the casts are placed inside the ternary, and the stored
               // value is still 1 or 0.
               this.AV64StatusAcuseEnviado = ((StringUtil.StrCmp(cgiGet( chkavStatusacuseenviado_Internalname), "1")==0) ? (short)(1) : (short)(0));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64StatusAcuseEnviado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64StatusAcuseEnviado), 2, 0)));
            }
            // Same mapping, with "2" as the checked value.
            if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0) ? 2 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0) ? 2 : 0) > 99 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSERECEBIDOPORRECEPTOR");
               GX_FocusControl = chkavStatusacuserecebidoporreceptor_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV65StatusAcuseRecebidoPorReceptor = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65StatusAcuseRecebidoPorReceptor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65StatusAcuseRecebidoPorReceptor), 2, 0)));
            }
            else
            {
               AV65StatusAcuseRecebidoPorReceptor = (short)((StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0) ? 2 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65StatusAcuseRecebidoPorReceptor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65StatusAcuseRecebidoPorReceptor), 2, 0)));
            }
            if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0) ? 3 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0) ? 3 : 0) > 99 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSECONFIRMADO");
               GX_FocusControl = chkavStatusacuseconfirmado_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV66StatusAcuseConfirmado = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66StatusAcuseConfirmado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV66StatusAcuseConfirmado), 2, 0)));
            }
            else
            {
               AV66StatusAcuseConfirmado = (short)((StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0) ? 3 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66StatusAcuseConfirmado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV66StatusAcuseConfirmado), 2, 0)));
            }
            if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0) ? 4 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0) ? 4 : 0) > 99 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSEREJEITADO");
               GX_FocusControl = chkavStatusacuserejeitado_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV67StatusAcuseRejeitado = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67StatusAcuseRejeitado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV67StatusAcuseRejeitado), 2, 0)));
            }
            else
            {
               AV67StatusAcuseRejeitado = (short)((StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0) ? 4 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67StatusAcuseRejeitado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV67StatusAcuseRejeitado), 2, 0)));
            }
            if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviado_Internalname), "5")==0) ? 5 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviado_Internalname), "5")==0) ? 5 : 0) > 99 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSENAOENVIADO");
               GX_FocusControl = chkavStatusacusenaoenviado_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV68StatusAcuseNaoEnviado = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68StatusAcuseNaoEnviado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV68StatusAcuseNaoEnviado), 2, 0)));
            }
            else
            {
               AV68StatusAcuseNaoEnviado = (short)((StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviado_Internalname), "5")==0) ? 5 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68StatusAcuseNaoEnviado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV68StatusAcuseNaoEnviado), 2, 0)));
            }
            // This box maps "7", and its bounds are wider: 0 to 9999, with a four-digit echo.
            if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviadosemcorreo_Internalname), "7")==0) ? 7 : 0) < 0 || ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviadosemcorreo_Internalname), "7")==0) ? 7 : 0) > 9999 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSENAOENVIADOSEMCORREO");
               GX_FocusControl = chkavStatusacusenaoenviadosemcorreo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV72StatusAcuseNaoEnviadoSemCorreo = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72StatusAcuseNaoEnviadoSemCorreo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV72StatusAcuseNaoEnviadoSemCorreo), 4, 0)));
            }
            else
            {
               AV72StatusAcuseNaoEnviadoSemCorreo = (short)((StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviadosemcorreo_Internalname), "7")==0) ? 7 : 0);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72StatusAcuseNaoEnviadoSemCorreo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV72StatusAcuseNaoEnviadoSemCorreo), 4, 0)));
            }
            // The amount bounds are asymmetric: -99999999999999.99 has 14 integer digits and
            // 999999999999999.99 has 15. With the minus sign and two decimals, both print in
            // exactly 18 characters under Str(..., 18, 2). For example, "1000000000000000" exceeds
            // the upper bound and resets to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGAR");
               GX_FocusControl = edtavCfetotmntpagar_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV73CFETotMntPagar = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73CFETotMntPagar", StringUtil.LTrim( StringUtil.Str( AV73CFETotMntPagar, 18, 2)));
            }
            else
            {
               // Amounts stay decimal, so no fraction is lost, unlike the integer fields above.
               AV73CFETotMntPagar = context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".");
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73CFETotMntPagar", StringUtil.LTrim( StringUtil.Str( AV73CFETotMntPagar, 18, 2)));
            }
            // The second amount field has the same bounds, message pattern and 18,2 echo as the
            // first.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGARFINAL");
               GX_FocusControl = edtavCfetotmntpagarfinal_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV74CFETotMntPagarFinal = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74CFETotMntPagarFinal", StringUtil.LTrim( StringUtil.Str( AV74CFETotMntPagarFinal, 18, 2)));
            }
            else
            {
               AV74CFETotMntPagarFinal = context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".");
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74CFETotMntPagarFinal", StringUtil.LTrim( StringUtil.Str( AV74CFETotMntPagarFinal, 18, 2)));
            }
            // The currency text is copied as posted, without validation.
            AV75CFETotTipMoeda = cgiGet( edtavCfetottipmoeda_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75CFETotTipMoeda", AV75CFETotTipMoeda);
            // The allowed range is 0 to 9999999999 (ten digits), which is larger than int can
            // hold, so the value is kept in a long and echoed with a width of 10.
            if ( ( context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPDECODIGO");
               GX_FocusControl = edtavPdecodigo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV76PDECodigo = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76PDECodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV76PDECodigo), 10, 0)));
            }
            else
            {
               AV76PDECodigo = (long)(context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76PDECodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV76PDECodigo), 10, 0)));
            }
            // The text is copied as posted, like the other free-text fields.
            AV77PDEApodo = cgiGet( edtavPdeapodo_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77PDEApodo", AV77PDEApodo);
            // The label caption is read back from the posted field
            // "TXBJAVASCRIPTDINAMICO_Caption", so the caption the client sent is kept for this
            // request.
            lblTxbjavascriptdinamico_Caption = cgiGet( "TXBJAVASCRIPTDINAMICO_Caption");
            // GXKey is refreshed from Crypto.GetSiteKey only on the POST path; the other branch
            // leaves it as it was.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // Requests that are not POST skip all parsing, so the AV filter variables keep
            // whatever values they already had, and dynload_actions runs instead.
            dynload_actions( ) ;
         }
      }
   }
}
