/*
 * Prepares a page before its events are handled. It sets the page's initial state, hides several
 * checkboxes and a label, and disables the item entry fields and grid cells, sending each visible
 * change to the client. It then runs the E177M2 handler. On a POST, it reads every posted item
 * field back into its AV variable, checking each number against a range, and also reads several
 * hidden flags and counters. On any other request method it calls dynload_actions instead. GXStart
 * is a shorter entry point that runs only the same E177M2 handler.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebComponents;
using GeneXus.Http;
using GeneXus.Programs;

namespace GeneXus.Programs
{
    public partial class renvivel049 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Builds the starting state of the page for each request. The order matters: controls are
        /// hidden or disabled first, then E177M2 runs, and only after that are posted values read.
        /// So on a POST the submitted values overwrite whatever E177M2 put into the same AV
        /// variables.
        /// </summary>
        protected void STRUP7M0()
        {
            // Sets the program name variable to a fixed literal, so code that reads AV118Pgmname
            // always sees the same value for this page.
            AV118Pgmname = "RENVIVEL049";
            // Clears the context error code before any handler runs, so an error code left from
            // earlier work is not mistaken for a failure in this request.
            context.Gx_err = 0;
            // Each control change below comes in pairs: the server field is set, then AssignProp
            // sends the same property to the client. Str with width 5 and no decimals pads the
            // number, and LTrim removes the leading blanks, so 0 is sent as "0". Leaving out the
            // AssignProp line would change only the server field and not what the client shows.
            chkavItemeditando.Visible = 0;
            AssignProp("", false, chkavItemeditando_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavItemeditando.Visible), 5, 0)), true);
            chkavItecodeditando.Visible = 0;
            AssignProp("", false, chkavItecodeditando_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavItecodeditando.Visible), 5, 0)), true);
            chkavItesubdesceditando.Visible = 0;
            AssignProp("", false, chkavItesubdesceditando_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavItesubdesceditando.Visible), 5, 0)), true);
            chkavItesubadiceditando.Visible = 0;
            AssignProp("", false, chkavItesubadiceditando_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavItesubadiceditando.Visible), 5, 0)), true);
            chkavIteretperceditando.Visible = 0;
            AssignProp("", false, chkavIteretperceditando_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavIteretperceditando.Visible), 5, 0)), true);
            // The label is hidden through its own integer field, lblJs_Visible, rather than
            // through a control object. It is sent to the client the same way as the checkboxes.
            lblJs_Visible = 0;
            AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblJs_Visible), 5, 0)), true);
            // From here, the item entry fields and combos are made read-only with Enabled = 0.
            // Each change is pushed to the client so the user cannot edit these fields at this
            // point.
            edtavCfeitenome_Enabled = 0;
            AssignProp("", false, edtavCfeitenome_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitenome_Enabled), 5, 0)), true);
            cmbavCfeiteindfaturacao.Enabled = 0;
            AssignProp("", false, cmbavCfeiteindfaturacao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavCfeiteindfaturacao.Enabled), 5, 0)), true);
            edtavCfeitequantidade_Enabled = 0;
            AssignProp("", false, edtavCfeitequantidade_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitequantidade_Enabled), 5, 0)), true);
            edtavCfeitevalunitario_Enabled = 0;
            AssignProp("", false, edtavCfeitevalunitario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitevalunitario_Enabled), 5, 0)), true);
            cmbavCfeiteageresponsavel.Enabled = 0;
            AssignProp("", false, cmbavCfeiteageresponsavel_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavCfeiteageresponsavel.Enabled), 5, 0)), true);
            edtavCfeiteouttaxa_Enabled = 0;
            AssignProp("", false, edtavCfeiteouttaxa_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeiteouttaxa_Enabled), 5, 0)), true);
            edtavCfeiteoutvalor_Enabled = 0;
            AssignProp("", false, edtavCfeiteoutvalor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeiteoutvalor_Enabled), 5, 0)), true);
            edtavCfeitepercdesconto_Enabled = 0;
            AssignProp("", false, edtavCfeitepercdesconto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitepercdesconto_Enabled), 5, 0)), true);
            edtavCfeitevaldesconto_Enabled = 0;
            AssignProp("", false, edtavCfeitevaldesconto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitevaldesconto_Enabled), 5, 0)), true);
            edtavCfeiteimesi_Enabled = 0;
            AssignProp("", false, edtavCfeiteimesi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeiteimesi_Enabled), 5, 0)), true);
            edtavCfeitepercadicional_Enabled = 0;
            AssignProp("", false, edtavCfeitepercadicional_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitepercadicional_Enabled), 5, 0)), true);
            edtavCfeitevaladicional_Enabled = 0;
            AssignProp("", false, edtavCfeitevaladicional_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitevaladicional_Enabled), 5, 0)), true);
            edtavCfeitevalitem_Enabled = 0;
            AssignProp("", false, edtavCfeitevalitem_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitevalitem_Enabled), 5, 0)), true);
            edtavCfeiteunimedida_Enabled = 0;
            AssignProp("", false, edtavCfeiteunimedida_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeiteunimedida_Enabled), 5, 0)), true);
            edtavCfeitedescricao_Enabled = 0;
            AssignProp("", false, edtavCfeitedescricao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitedescricao_Enabled), 5, 0)), true);
            // These grid cell controls are disabled by setting only the server field, with no
            // AssignProp call. This method therefore sends no client property message for them.
            edtavItecoddelhtml_Enabled = 0;
            edtavCfeitecodseq_Enabled = 0;
            edtavCfeitecodtpocodigohtml_Enabled = 0;
            edtavCfeitecodcodigohtml_Enabled = 0;
            edtavItesubdescdelhtml_Enabled = 0;
            edtavCfeitesubdescseq_Enabled = 0;
            edtavCfeitesubdesctipohtml_Enabled = 0;
            edtavCfeitesubdescvalorhtml_Enabled = 0;
            edtavItesubadicdelhtml_Enabled = 0;
            edtavCfeitesubadiseq_Enabled = 0;
            edtavCfeitesubaditipohtml_Enabled = 0;
            edtavCfeitesubadivalorhtml_Enabled = 0;
            edtavIteretpercdelhtml_Enabled = 0;
            edtavCfeiteretpercseq_Enabled = 0;
            edtavCfeiteretperccodigohtml_Enabled = 0;
            edtavCfeiteretperctaxahtml_Enabled = 0;
            edtavCfeiteretpercvalsujretencaohtml_Enabled = 0;
            edtavCfeiteretpercvalretencaohtml_Enabled = 0;
            // wbGlbDoneStart is 0 while E177M2 runs and is set to 1 as soon as it returns. Any
            // code that tests this flag can tell whether the start handler has finished.
            context.wbGlbDoneStart = 0;
            E177M2( ) ;
            context.wbGlbDoneStart = 1;
            // Posted form values are read only for POST requests. Any other method, such as a
            // first GET, goes to dynload_actions instead.
            if ( StringUtil.StrCmp( context.GetRequestMethod( ), "POST") == 0 )
            {
               // The checkbox value comes back as posted text, and StrToBool turns it into a
               // boolean. AssignAttri then sends the result back so the client stays in sync.
               AV91ItemEditando = StringUtil.StrToBool( cgiGet( chkavItemeditando_Internalname));
               AssignAttri("", false, "AV91ItemEditando", AV91ItemEditando);
               AV11CFEIteNome = cgiGet( edtavCfeitenome_Internalname);
               AssignAttri("", false, "AV11CFEIteNome", AV11CFEIteNome);
               // The combo's Name and CurrentValue are set from the posted value first, so the
               // control shows the submitted choice. The same text is then parsed with "." as the
               // decimal point and cast to short. For example, a posted "1" gives
               // AV12CFEIteIndFaturacao = 1, which is echoed back as "1" (Str width 2, trimmed).
               cmbavCfeiteindfaturacao.Name = cmbavCfeiteindfaturacao_Internalname;
               cmbavCfeiteindfaturacao.CurrentValue = cgiGet( cmbavCfeiteindfaturacao_Internalname);
               AV12CFEIteIndFaturacao = (short)(NumberUtil.Val( cgiGet( cmbavCfeiteindfaturacao_Internalname), "."));
               AssignAttri("", false, "AV12CFEIteIndFaturacao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12CFEIteIndFaturacao), 2, 0)));
               // Range check for quantity. The posted text is converted with CToN and must fall
               // between 0 and 99999999999999.999. Fourteen integer digits and three decimals fit
               // the Str(…, 18, 3) format used to echo it back. Example: "-1" is below 0, so the
               // error branch runs; "2.5" is in range and is stored as 2.5.
               if ( ( context.localUtil.CToN( cgiGet( edtavCfeitequantidade_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitequantidade_Internalname), ",", ".") > Convert.ToDecimal( 99999999999999.999m )) )
               {
                  // Adds the GXM_badnum message tied to the vCFEITEQUANTIDADE field and moves
                  // focus to that input. It sets wbErr and forces the variable to 0, so a rejected
                  // number never reaches later calculations with its bad value.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEQUANTIDADE");
                  GX_FocusControl = edtavCfeitequantidade_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV15CFEIteQuantidade = 0;
                  AssignAttri("", false, "AV15CFEIteQuantidade", StringUtil.LTrim( StringUtil.Str(AV15CFEIteQuantidade, 18, 3)));
               }
               else
               {
                  // The posted text is converted a second time here. The value stored is the one
                  // from this call, not the one used in the range test.
                  AV15CFEIteQuantidade = context.localUtil.CToN( cgiGet( edtavCfeitequantidade_Internalname), ",", ".");
                  AssignAttri("", false, "AV15CFEIteQuantidade", StringUtil.LTrim( StringUtil.Str(AV15CFEIteQuantidade, 18, 3)));
               }
               // The unit price is allowed a wider fraction: from 0 up to 99999999999.999999, with
               // six decimals. This matches the Str(…, 18, 6) echo. An out-of-range input follows
               // the same path: message, focus, wbErr set and the value reset to 0.
               if ( ( context.localUtil.CToN( cgiGet( edtavCfeitevalunitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitevalunitario_Internalname), ",", ".") > Convert.ToDecimal( 99999999999.999999m )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEVALUNITARIO");
                  GX_FocusControl = edtavCfeitevalunitario_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV17CFEIteValUnitario = 0;
                  AssignAttri("", false, "AV17CFEIteValUnitario", StringUtil.LTrim( StringUtil.Str(AV17CFEIteValUnitario, 18, 6)));
               }
               else
               {
                  AV17CFEIteValUnitario = context.localUtil.CToN( cgiGet( edtavCfeitevalunitario_Internalname), ",", ".");
                  AssignAttri("", false, "AV17CFEIteValUnitario", StringUtil.LTrim( StringUtil.Str(AV17CFEIteValUnitario, 18, 6)));
               }
               // Unlike the billing combo, this combo's posted value is kept as raw text and is
               // not converted to a number.
               cmbavCfeiteageresponsavel.Name = cmbavCfeiteageresponsavel_Internalname;
               cmbavCfeiteageresponsavel.CurrentValue = cgiGet( cmbavCfeiteageresponsavel_Internalname);
               AV13CFEIteAgeResponsavel = cgiGet( cmbavCfeiteageresponsavel_Internalname);
               AssignAttri("", false, "AV13CFEIteAgeResponsavel", AV13CFEIteAgeResponsavel);
               // Percentage-style fields (this one, PercDesconto and PercAdicional) share the
               // range 0 to 999.999 with three decimals, echoed as Str(…, 7, 3). Example: "1000"
               // exceeds 999.999, so it is rejected and reset to 0.
               if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteouttaxa_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteouttaxa_Internalname), ",", ".") > Convert.ToDecimal( 999.999m )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEOUTTAXA");
                  GX_FocusControl = edtavCfeiteouttaxa_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV22CFEIteOutTaxa = 0;
                  AssignAttri("", false, "AV22CFEIteOutTaxa", StringUtil.LTrim( StringUtil.Str(AV22CFEIteOutTaxa, 7, 3)));
               }
               else
               {
                  AV22CFEIteOutTaxa = context.localUtil.CToN( cgiGet( edtavCfeiteouttaxa_Internalname), ",", ".");
                  AssignAttri("", false, "AV22CFEIteOutTaxa", StringUtil.LTrim( StringUtil.Str(AV22CFEIteOutTaxa, 7, 3)));
               }
               // Money-style fields (OutValor, ValDesconto, IMESI, ValAdicional, ValItem) share
               // the range 0 to 999999999999999.99 with two decimals, echoed as Str(…, 18, 2).
               // Negative amounts are rejected the same way as overflows.
               if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteoutvalor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteoutvalor_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEOUTVALOR");
                  GX_FocusControl = edtavCfeiteoutvalor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV23CFEIteOutValor = 0;
                  AssignAttri("", false, "AV23CFEIteOutValor", StringUtil.LTrim( StringUtil.Str(AV23CFEIteOutValor, 18, 2)));
               }
               else
               {
                  AV23CFEIteOutValor = context.localUtil.CToN( cgiGet( edtavCfeiteoutvalor_Internalname), ",", ".");
                  AssignAttri("", false, "AV23CFEIteOutValor", StringUtil.LTrim( StringUtil.Str(AV23CFEIteOutValor, 18, 2)));
               }
               // Same percentage range check. Each failing field adds its own message and sets
               // focus, so when several fields fail, focus ends on the last one checked.
               if ( ( context.localUtil.CToN( cgiGet( edtavCfeitepercdesconto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitepercdesconto_Internalname), ",", ".") > Convert.ToDecimal( 999.999m )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEPERCDESCONTO");
                  GX_FocusControl = edtavCfeitepercdesconto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV20CFEItePercDesconto = 0;
                  AssignAttri("", false, "AV20CFEItePercDesconto", StringUtil.LTrim( StringUtil.Str(AV20CFEItePercDesconto, 7, 3)));
               }
               else
               {
                  AV20CFEItePercDesconto = context.localUtil.CToN( cgiGet( edtavCfeitepercdesconto_Internalname), ",", ".");
                  AssignAttri("", false, "AV20CFEItePercDesconto", StringUtil.LTrim( StringUtil.Str(AV20CFEItePercDesconto, 7, 3)));
               }
               // Same two-decimal amount check. Because each failure sets wbErr = true and nothing
               // sets it back in this method, one bad field is enough to leave the error flag set.
               if ( ( context.localUtil.CToN( cgiGet( edtavCfeitevaldesconto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitevaldesconto_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEVALDESCONTO");
                  GX_FocusControl = edtavCfeitevaldesconto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV19CFEIteValDesconto = 0;
                  AssignAttri("", false, "AV19CFEIteValDesconto", StringUtil.LTrim( StringUtil.Str(AV19CFEIteValDesconto, 18, 2)));
               }
               else
               {
                  AV19CFEIteValDesconto = context.localUtil.CToN( cgiGet( edtavCfeitevaldesconto_Internalname), ",", ".");
                  AssignAttri("", false, "AV19CFEIteValDesconto", StringUtil.LTrim( StringUtil.Str(AV19CFEIteValDesconto, 18, 2)));
               }
               // Same amount range applied to the IMESI field. It has its own message key,
               // vCFEITEIMESI, so the error shows against the right input.
               if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteimesi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteimesi_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEIMESI");
                  GX_FocusControl = edtavCfeiteimesi_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV98CFEIteIMESI = 0;
                  AssignAttri("", false, "AV98CFEIteIMESI", StringUtil.LTrim( StringUtil.Str(AV98CFEIteIMESI, 18, 2)));
               }
               else
               {
                  AV98CFEIteIMESI = context.localUtil.CToN( cgiGet( edtavCfeiteimesi_Internalname), ",", ".");
                  AssignAttri("", false, "AV98CFEIteIMESI", StringUtil.LTrim( StringUtil.Str(AV98CFEIteIMESI, 18, 2)));
               }
               // Same percentage range, zero to 999.999, for the additional percentage.
               if ( ( context.localUtil.CToN( cgiGet( edtavCfeitepercadicional_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitepercadicional_Internalname), ",", ".") > Convert.ToDecimal( 999.999m )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEPERCADICIONAL");
                  GX_FocusControl = edtavCfeitepercadicional_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV21CFEItePercAdicional = 0;
                  AssignAttri("", false, "AV21CFEItePercAdicional", StringUtil.LTrim( StringUtil.Str(AV21CFEItePercAdicional, 7, 3)));
               }
               else
               {
                  AV21CFEItePercAdicional = context.localUtil.CToN( cgiGet( edtavCfeitepercadicional_Internalname), ",", ".");
                  AssignAttri("", false, "AV21CFEItePercAdicional", StringUtil.LTrim( StringUtil.Str(AV21CFEItePercAdicional, 7, 3)));
               }
               // Same amount range for the additional value.
               if ( ( context.localUtil.CToN( cgiGet( edtavCfeitevaladicional_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitevaladicional_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEVALADICIONAL");
                  GX_FocusControl = edtavCfeitevaladicional_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV18CFEIteValAdicional = 0;
                  AssignAttri("", false, "AV18CFEIteValAdicional", StringUtil.LTrim( StringUtil.Str(AV18CFEIteValAdicional, 18, 2)));
               }
               else
               {
                  AV18CFEIteValAdicional = context.localUtil.CToN( cgiGet( edtavCfeitevaladicional_Internalname), ",", ".");
                  AssignAttri("", false, "AV18CFEIteValAdicional", StringUtil.LTrim( StringUtil.Str(AV18CFEIteValAdicional, 18, 2)));
               }
               // Same amount range for the item value. Range is the only check: the posted item
               // value is not compared with quantity, price, discount or additions here.
               if ( ( context.localUtil.CToN( cgiGet( edtavCfeitevalitem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitevalitem_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEVALITEM");
                  GX_FocusControl = edtavCfeitevalitem_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV24CFEIteValItem = 0;
                  AssignAttri("", false, "AV24CFEIteValItem", StringUtil.LTrim( StringUtil.Str(AV24CFEIteValItem, 18, 2)));
               }
               else
               {
                  AV24CFEIteValItem = context.localUtil.CToN( cgiGet( edtavCfeitevalitem_Internalname), ",", ".");
                  AssignAttri("", false, "AV24CFEIteValItem", StringUtil.LTrim( StringUtil.Str(AV24CFEIteValItem, 18, 2)));
               }
               // Unit of measure and description are plain text. They are taken as posted, with no
               // validation, and echoed back.
               AV16CFEIteUniMedida = cgiGet( edtavCfeiteunimedida_Internalname);
               AssignAttri("", false, "AV16CFEIteUniMedida", AV16CFEIteUniMedida);
               AV14CFEIteDescricao = cgiGet( edtavCfeitedescricao_Internalname);
               AssignAttri("", false, "AV14CFEIteDescricao", AV14CFEIteDescricao);
               // These checkbox values are read back even though startup hides the checkboxes.
               // Their posted state therefore still carries from one round trip to the next.
               AV87IteCodEditando = StringUtil.StrToBool( cgiGet( chkavItecodeditando_Internalname));
               AssignAttri("", false, "AV87IteCodEditando", AV87IteCodEditando);
               AV88IteSubDescEditando = StringUtil.StrToBool( cgiGet( chkavItesubdesceditando_Internalname));
               AssignAttri("", false, "AV88IteSubDescEditando", AV88IteSubDescEditando);
               AV89IteSubAdicEditando = StringUtil.StrToBool( cgiGet( chkavItesubadiceditando_Internalname));
               AssignAttri("", false, "AV89IteSubAdicEditando", AV89IteSubAdicEditando);
               AV90IteRetPercEditando = StringUtil.StrToBool( cgiGet( chkavIteretperceditando_Internalname));
               AssignAttri("", false, "AV90IteRetPercEditando", AV90IteRetPercEditando);
               // Hidden posted values named nRC_GXsfl_* are converted to numbers and cast to
               // short, one for each suffix. They are not echoed back with AssignAttri.
               nRC_GXsfl_122 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_122"), ",", "."));
               nRC_GXsfl_127 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_127"), ",", "."));
               nRC_GXsfl_143 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_143"), ",", "."));
               nRC_GXsfl_148 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_148"), ",", "."));
               nRC_GXsfl_164 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_164"), ",", "."));
               nRC_GXsfl_169 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_169"), ",", "."));
               nRC_GXsfl_186 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_186"), ",", "."));
               nRC_GXsfl_196 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_196"), ",", "."));
               // Three hidden boolean flags are read straight from posted fields into AV
               // variables. Unlike the visible inputs, they are not sent back to the client in
               // this method.
               AV107isExportacion = StringUtil.StrToBool( cgiGet( "vISEXPORTACION"));
               AV101iseResguardo = StringUtil.StrToBool( cgiGet( "vISERESGUARDO"));
               AV100iseRemito = StringUtil.StrToBool( cgiGet( "vISEREMITO"));
               // Loads the site key from Crypto into GXKey during POST handling, after all posted
               // fields have been read.
               GXKey = Crypto.GetSiteKey( );
            }
            else
            {
               // Runs for requests that are not POST, where no posted values exist to read.
               dynload_actions( ) ;
            }
         }

         /// <summary>
         /// Runs the E177M2 handler directly. It skips the control setup, the wbGlbDoneStart
         /// toggling and the reading of posted values that STRUP7M0 does around the same call.
         /// </summary>
         protected void GXStart( )
         {
            E177M2( ) ;
            if (returnInSub) return;
         }
      }
}
