/*
 * Runs the page's start step and, on a POST, loads the browser's posted values into the page
 * variables before anything else handles them. Start formulas and the Start event run first, with
 * `wbGlbDoneStart` set to 0 during the event and to 1 afterwards. On a POST the code reads grid
 * row counts, sub-grid record counts, label captions and every form control. Each numeric or date
 * field is range-checked or date-checked: a failure queues a message, moves focus, sets `wbErr`
 * and resets the variable, and every value is echoed back through `AssignAttri`. The code then
 * rebuilds a salted collection of the document-type flags and compares it with the posted `hsh`
 * under the site key, answering 403 on mismatch. Other request methods go to `dynload_actions`.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Encryption;
using GeneXus.WebServices;
using GeneXus.Http.Client;
using GeneXus.Programs;
using System.Data.Common;
using System.Web.Services.Protocols;
namespace GeneXus.Programs {
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Start routine for this partial page class. The order is fixed: start formulas, then the
		/// Start event, then either reading the POST or loading dynamic lists. Values read from the
		/// request here overwrite whatever the Start event put in the same variables, because the
		/// reads come after `E466L2`.
		/// </summary>
		protected void STRUP6L0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// Clearing the flag before `E466L2` and setting it after means anything that reads
			// `wbGlbDoneStart` sees 0 while the Start event is still running and 1 only once it
			// has returned.
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E466L2 ();
			// From here on the Start event has completed. The flag stays 1 for the rest of this
			// request, whether the branch below reads posted values or loads dynamic actions.
			context.wbGlbDoneStart = 1;
			// `StrCmp` yields 0 only on a match, so only a POST reads posted fields. Any other
			// method, such as a plain GET, skips the whole read and validation block and goes to
			// `dynload_actions` instead.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read variables values. */
				nRC_GXsfl_545 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_545"), ",", "."));
				// Row counts for each grid come from hidden fields named after the grid number.
				// `CToN` parses the text with the two separator characters given, and the `int`
				// cast truncates any fraction toward zero. A decimal outside the `int` range makes
				// the explicit cast throw `OverflowException` rather than wrap.
				nRC_GXsfl_570 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_570"), ",", "."));
				// Same hidden-field row count read as the grid above, for grid 593. No range check
				// is applied to these counts.
				nRC_GXsfl_593 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_593"), ",", "."));
				// Row count for grid 599, read and truncated to `int` the same way.
				nRC_GXsfl_599 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_599"), ",", "."));
				// Row count for grid 620. Like the others, it is taken as posted without bounds.
				nRC_GXsfl_620 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_620"), ",", "."));
				// Row count for grid 629.
				nRC_GXsfl_629 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_629"), ",", "."));
				// Row count for grid 653.
				nRC_GXsfl_653 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_653"), ",", "."));
				// Row count for grid 660.
				nRC_GXsfl_660 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_660"), ",", "."));
				// Row count for grid 683.
				nRC_GXsfl_683 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_683"), ",", "."));
				// Row count for grid 692, the last of the grid row counters read from hidden
				// fields.
				nRC_GXsfl_692 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_692"), ",", "."));
				// Read as raw text with no parsing or validation. It is not echoed through
				// `AssignAttri` like the visible controls below.
				AV109BtnGravarHTML = cgiGet( "vBTNGRAVARHTML");
				// Converted with `StrToBool`, so the hidden field's text decides this boolean. It
				// is not echoed back to the client here.
				AV313CarregaDadosCodBarra = StringUtil.StrToBool( cgiGet( "vCARREGADADOSCODBARRA"));
				// Cast to `short`. A posted value beyond the `short` range throws on the explicit
				// decimal conversion instead of being clamped.
				AV265EmpImpTipo = (short)(context.localUtil.CToN( cgiGet( "vEMPIMPTIPO"), ",", "."));
				// Record counts for each sub-grid also come from hidden fields, parsed and cast to
				// `int` without range checks, paired as HTML and edit variants of the same grids.
				subGridretperc_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGridretperc_Recordcount"), ",", "."));
				// Record count for the HTML item grid.
				subGriditehtml_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGriditehtml_Recordcount"), ",", "."));
				// Record count for the HTML subtotal grid. The following line reads its edit
				// counterpart.
				subGridsubtohtml_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGridsubtohtml_Recordcount"), ",", "."));
				// Record count for the editable subtotal grid.
				subGridsubtoedit_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGridsubtoedit_Recordcount"), ",", "."));
				// Record count for the HTML discount/surcharge grid.
				subGriddescadihtml_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGriddescadihtml_Recordcount"), ",", "."));
				// Record count for the editable discount/surcharge grid.
				subGriddescadiedit_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGriddescadiedit_Recordcount"), ",", "."));
				// Record count for the HTML payment-method grid.
				subGridmeipghtml_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGridmeipghtml_Recordcount"), ",", "."));
				// Record count for the editable payment-method grid.
				subGridmeipgedit_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGridmeipgedit_Recordcount"), ",", "."));
				// Record count for the HTML reference grid.
				subGridreferhtml_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGridreferhtml_Recordcount"), ",", "."));
				// Record count for the editable reference grid, the last sub-grid count read.
				subGridreferedit_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGridreferedit_Recordcount"), ",", "."));
				// Label captions are read back from hidden fields, so a caption set during an
				// earlier round trip survives this post.
				lblTxthtmlgravarreten_Caption = cgiGet( "TXTHTMLGRAVARRETEN_Caption");
				// Caption for the subtotal save label, restored from its hidden field.
				lblTxthtmlgravarsubto_Caption = cgiGet( "TXTHTMLGRAVARSUBTO_Caption");
				// Caption for the discount save label, restored from its hidden field.
				lblTxthtmlgravardesco_Caption = cgiGet( "TXTHTMLGRAVARDESCO_Caption");
				// Caption for the payment-method save label, restored from its hidden field.
				lblTxthtmlgravarmeipg_Caption = cgiGet( "TXTHTMLGRAVARMEIPG_Caption");
				// Caption for the reference save label, restored from its hidden field.
				lblTxthtmlgravarrefer_Caption = cgiGet( "TXTHTMLGRAVARREFER_Caption");
				// The same hidden field is read into the same label caption ten times in a row.
				// Every read gets the same posted text, so after the sequence the caption simply
				// holds that one value.
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				// The range is 0 to 9999999 inclusive. For example, 12345678 or -1 take the error
				// branch, while 9999999 passes. A bad value does not stop the method, so every
				// later field is still read and validated in the same request.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					// Queues the generic bad-number message with type 1 and ties it to the control
					// name `vCFENUMERO`, so the message can be shown against this field.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
					// Every failing field assigns the focus, so after the whole read, focus rests
					// on the last invalid field in reading order, not the first.
					GX_FocusControl = edtavCfenumero_Internalname;
					// Pushes the focus target to the client in the same way values are echoed.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// `wbErr` is only ever set to true in this method, never cleared. One bad
					// field is enough to leave it set for the rest of the request.
					wbErr = true;
					// An out-of-range number never reaches the variable. It is replaced by 0,
					// which is then shown back to the user.
					AV17CFENumero = 0;
					// Echoed with `LTrimStr` at width 7 and 0 decimals, matching the 7-digit upper
					// bound checked above.
					AssignAttri("", false, "AV17CFENumero", StringUtil.LTrimStr( (decimal)(AV17CFENumero), 7, 0));
				}
				else
				{
					// The check above guarantees a value from 0 to 9999999, which fits `int`, so
					// the cast cannot overflow here. Any fraction is dropped by truncation.
					AV17CFENumero = (int)(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."));
					// Echoes the accepted value in the same 7-digit, 0-decimal format used on the
					// error path.
					AssignAttri("", false, "AV17CFENumero", StringUtil.LTrimStr( (decimal)(AV17CFENumero), 7, 0));
				}
				// The series is stored uppercased, so a posted "a" is kept as "A" and echoed back
				// in that form.
				AV18CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
				// Sends the uppercased series back so the field shows what will actually be used.
				AssignAttri("", false, "AV18CFESerie", AV18CFESerie);
				// Setting `Name` and `CurrentValue` on the combo makes it keep the posted
				// selection when the page is redrawn. The variable itself is parsed separately on
				// the next line.
				cmbavCfetipo.Name = cmbavCfetipo_Internalname;
				cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
				// The combo's posted text is parsed with `Val` using "." as decimal mark and cast
				// to `short`. There is no range check on combo values.
				AV19CFEtipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
				// Echoed with width 3, wider than the single digit used for other combos.
				AssignAttri("", false, "AV19CFEtipo", StringUtil.LTrimStr( (decimal)(AV19CFEtipo), 3, 0));
				// `VCDate` with format 2 returns 0 when the posted text is not a valid date in
				// that format, which sends the field down the error path.
				if ( context.localUtil.VCDate( cgiGet( edtavCfedatemiss_Internalname), 2) == 0 )
				{
					// Date failures use the `faildate` message, with a readable field label passed
					// as its argument, rather than the bad-number message.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEDat Emiss"}), 1, "vCFEDATEMISS");
					// Focus moves to this date field, unless a later field fails and takes focus.
					GX_FocusControl = edtavCfedatemiss_Internalname;
					// Sends the new focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Marks the request as having a validation error.
					wbErr = true;
					// `DateTime.MinValue` is used as the empty date on failure, so later code sees
					// the empty date rather than a partial parse.
					AV24CFEDatEmiss = DateTime.MinValue;
					// Dates are echoed through the "99/99/9999" picture, two digits, two digits,
					// four digits.
					AssignAttri("", false, "AV24CFEDatEmiss", context.localUtil.Format(AV24CFEDatEmiss, "99/99/9999"));
				}
				else
				{
					// Only reached when `VCDate` accepted the text, so `CToD` with the same format
					// 2 converts a string already known to be valid.
					AV24CFEDatEmiss = context.localUtil.CToD( cgiGet( edtavCfedatemiss_Internalname), 2);
					// Echoes the parsed issue date in the same picture as the error path.
					AssignAttri("", false, "AV24CFEDatEmiss", context.localUtil.Format(AV24CFEDatEmiss, "99/99/9999"));
				}
				// Same date validation for the due date. Each date field is checked independently,
				// so both dates can fail in one post.
				if ( context.localUtil.VCDate( cgiGet( edtavCfedtavencimento_Internalname), 2) == 0 )
				{
					// Queues the date failure message naming the due-date field.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEDta Vencimento"}), 1, "vCFEDTAVENCIMENTO");
					// Moves focus to the due-date control.
					GX_FocusControl = edtavCfedtavencimento_Internalname;
					// Pushes the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the due date to the empty date.
					AV28CFEDtaVencimento = DateTime.MinValue;
					// Echoes the empty date through the date picture.
					AssignAttri("", false, "AV28CFEDtaVencimento", context.localUtil.Format(AV28CFEDtaVencimento, "99/99/9999"));
				}
				else
				{
					// Converts the validated due date.
					AV28CFEDtaVencimento = context.localUtil.CToD( cgiGet( edtavCfedtavencimento_Internalname), 2);
					// Echoes it back in "99/99/9999" form.
					AssignAttri("", false, "AV28CFEDtaVencimento", context.localUtil.Format(AV28CFEDtaVencimento, "99/99/9999"));
				}
				// Combo state kept for redraw, as with the other combos.
				cmbavCfemntbruto.Name = cmbavCfemntbruto_Internalname;
				// Reselects the posted option on the control.
				cmbavCfemntbruto.CurrentValue = cgiGet( cmbavCfemntbruto_Internalname);
				// Parsed to `short` with "." as decimal mark. There is no range check.
				AV26CFEMntBruto = (short)(NumberUtil.Val( cgiGet( cmbavCfemntbruto_Internalname), "."));
				// `Str` with length 1 and 0 decimals formats it as a single character, matching a
				// one-digit code.
				AssignAttri("", false, "AV26CFEMntBruto", StringUtil.Str( (decimal)(AV26CFEMntBruto), 1, 0));
				// Payment-form combo: state restored for redraw.
				cmbavCfefmapagamento.Name = cmbavCfefmapagamento_Internalname;
				// Reselects the posted option.
				cmbavCfefmapagamento.CurrentValue = cgiGet( cmbavCfefmapagamento_Internalname);
				// Numeric parse to `short`, unchecked.
				AV27CFEFmaPagamento = (short)(NumberUtil.Val( cgiGet( cmbavCfefmapagamento_Internalname), "."));
				// Echoed at width 1.
				AssignAttri("", false, "AV27CFEFmaPagamento", StringUtil.Str( (decimal)(AV27CFEFmaPagamento), 1, 0));
				// Transfer-type combo: state restored for redraw.
				cmbavCfetiptranslado.Name = cmbavCfetiptranslado_Internalname;
				// Reselects the posted option.
				cmbavCfetiptranslado.CurrentValue = cgiGet( cmbavCfetiptranslado_Internalname);
				// Parsed to `short`, unchecked.
				AV22CFETipTranslado = (short)(NumberUtil.Val( cgiGet( cmbavCfetiptranslado_Internalname), "."));
				// Echoed left-trimmed at width 2.
				AssignAttri("", false, "AV22CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV22CFETipTranslado), 2, 0));
				// Free text taken as posted, no trimming or case change.
				AV245CFEIdCompra = cgiGet( edtavCfeidcompra_Internalname);
				// Echoes the purchase id back unchanged.
				AssignAttri("", false, "AV245CFEIdCompra", AV245CFEIdCompra);
				// Export sale-clause combo: state restored.
				cmbavCfeexpclaventa.Name = cmbavCfeexpclaventa_Internalname;
				// Reselects the posted option.
				cmbavCfeexpclaventa.CurrentValue = cgiGet( cmbavCfeexpclaventa_Internalname);
				// This combo's value is kept as text, not parsed to a number like most other
				// combos.
				AV253CFEExpClaVenta = cgiGet( cmbavCfeexpclaventa_Internalname);
				// Echoes the clause code unchanged.
				AssignAttri("", false, "AV253CFEExpClaVenta", AV253CFEExpClaVenta);
				// Export sale-mode combo: state restored.
				cmbavCfeexpmodventa.Name = cmbavCfeexpmodventa_Internalname;
				// Reselects the posted option.
				cmbavCfeexpmodventa.CurrentValue = cgiGet( cmbavCfeexpmodventa_Internalname);
				// Numeric parse to `short`, echoed at width 2 below.
				AV254CFEExpModVenta = (short)(NumberUtil.Val( cgiGet( cmbavCfeexpmodventa_Internalname), "."));
				// Sends the parsed value back to the client.
				AssignAttri("", false, "AV254CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV254CFEExpModVenta), 2, 0));
				// Transport-route combo: state restored.
				cmbavCfeexpviatransporte.Name = cmbavCfeexpviatransporte_Internalname;
				// Reselects the posted option.
				cmbavCfeexpviatransporte.CurrentValue = cgiGet( cmbavCfeexpviatransporte_Internalname);
				// Numeric parse to `short`, echoed at width 1.
				AV255CFEExpViaTransporte = (short)(NumberUtil.Val( cgiGet( cmbavCfeexpviatransporte_Internalname), "."));
				// Sends the parsed value back to the client.
				AssignAttri("", false, "AV255CFEExpViaTransporte", StringUtil.Str( (decimal)(AV255CFEExpViaTransporte), 1, 0));
				// Print combo: its value stays a string.
				cmbavCfeimp.Name = cmbavCfeimp_Internalname;
				// Reselects the posted option.
				cmbavCfeimp.CurrentValue = cgiGet( cmbavCfeimp_Internalname);
				// Stored as posted text.
				AV226CFEImp = cgiGet( cmbavCfeimp_Internalname);
				// Echoes the value back.
				AssignAttri("", false, "AV226CFEImp", AV226CFEImp);
				// The printer list is a dynamic combo. Its posted selection is restored the same
				// way as for static combos.
				dynavCfeimpresora.Name = dynavCfeimpresora_Internalname;
				// Reselects the posted printer.
				dynavCfeimpresora.CurrentValue = cgiGet( dynavCfeimpresora_Internalname);
				// Printer kept as the posted string.
				AV227CFEImpresora = cgiGet( dynavCfeimpresora_Internalname);
				// Echoes the printer back.
				AssignAttri("", false, "AV227CFEImpresora", AV227CFEImpresora);
				// A separate free-text printer field is read alongside the combo. The two are not
				// reconciled here.
				AV264CFEImpresoraStr = cgiGet( edtavCfeimpresorastr_Internalname);
				// Echoes the free-text printer value.
				AssignAttri("", false, "AV264CFEImpresoraStr", AV264CFEImpresoraStr);
				// Print quantity must be 0 to 9999, which fits the `short` cast in the success
				// branch.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeimpcantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeimpcantidad_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					// Bad-number message attached to the quantity control.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEIMPCANTIDAD");
					// Focus moves to the quantity field.
					GX_FocusControl = edtavCfeimpcantidad_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the quantity to 0.
					AV228CFEImpCantidad = 0;
					// Echoed at width 4, matching the 4-digit bound.
					AssignAttri("", false, "AV228CFEImpCantidad", StringUtil.LTrimStr( (decimal)(AV228CFEImpCantidad), 4, 0));
				}
				else
				{
					// Safe-range value truncated to `short`.
					AV228CFEImpCantidad = (short)(context.localUtil.CToN( cgiGet( edtavCfeimpcantidad_Internalname), ",", "."));
					// Echoes the accepted quantity at width 4.
					AssignAttri("", false, "AV228CFEImpCantidad", StringUtil.LTrimStr( (decimal)(AV228CFEImpCantidad), 4, 0));
				}
				// Operation-type combo: state restored.
				cmbavCfetpooperacion.Name = cmbavCfetpooperacion_Internalname;
				// Reselects the posted option.
				cmbavCfetpooperacion.CurrentValue = cgiGet( cmbavCfetpooperacion_Internalname);
				// Parsed to `short`, unchecked, echoed at width 2.
				AV272CFETpoOperacion = (short)(NumberUtil.Val( cgiGet( cmbavCfetpooperacion_Internalname), "."));
				// Sends the parsed value back.
				AssignAttri("", false, "AV272CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV272CFETpoOperacion), 2, 0));
				// Annulment combo: kept as text.
				cmbavCfeanulacao.Name = cmbavCfeanulacao_Internalname;
				// Reselects the posted option.
				cmbavCfeanulacao.CurrentValue = cgiGet( cmbavCfeanulacao_Internalname);
				// Stored as posted text.
				AV294CFEAnulacao = cgiGet( cmbavCfeanulacao_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV294CFEAnulacao", AV294CFEAnulacao);
				// This combo holds a boolean, so its posted text goes through `StrToBool` instead
				// of `Val`.
				cmbavCfemrcterceiros.Name = cmbavCfemrcterceiros_Internalname;
				// Reselects the posted option.
				cmbavCfemrcterceiros.CurrentValue = cgiGet( cmbavCfemrcterceiros_Internalname);
				// Converts the combo text to a boolean.
				AV335CFEMrcTerceiros = StringUtil.StrToBool( cgiGet( cmbavCfemrcterceiros_Internalname));
				// Echoes the boolean back.
				AssignAttri("", false, "AV335CFEMrcTerceiros", AV335CFEMrcTerceiros);
				// Own-collection combo: numeric, single digit.
				cmbavCfecobranzapropia.Name = cmbavCfecobranzapropia_Internalname;
				// Reselects the posted option.
				cmbavCfecobranzapropia.CurrentValue = cgiGet( cmbavCfecobranzapropia_Internalname);
				// Parsed to `short`, unchecked.
				AV365CFECobranzaPropia = (short)(NumberUtil.Val( cgiGet( cmbavCfecobranzapropia_Internalname), "."));
				// Echoed at width 1.
				AssignAttri("", false, "AV365CFECobranzaPropia", StringUtil.Str( (decimal)(AV365CFECobranzaPropia), 1, 0));
				// Foreign-currency purchase indicator combo: numeric, single digit.
				cmbavCfeindcomprame.Name = cmbavCfeindcomprame_Internalname;
				// Reselects the posted option.
				cmbavCfeindcomprame.CurrentValue = cgiGet( cmbavCfeindcomprame_Internalname);
				// Parsed to `short`, unchecked.
				AV372CFEIndCompraME = (short)(NumberUtil.Val( cgiGet( cmbavCfeindcomprame_Internalname), "."));
				// Echoed at width 1.
				AssignAttri("", false, "AV372CFEIndCompraME", StringUtil.Str( (decimal)(AV372CFEIndCompraME), 1, 0));
				// Additional information is free text taken as posted.
				AV295CFEInfAdicional = cgiGet( edtavCfeinfadicional_Internalname);
				// Echoes the text back unchanged.
				AssignAttri("", false, "AV295CFEInfAdicional", AV295CFEInfAdicional);
				// Kept as text rather than parsed.
				cmbavCfesecretoprofesional.Name = cmbavCfesecretoprofesional_Internalname;
				// Reselects the posted option.
				cmbavCfesecretoprofesional.CurrentValue = cgiGet( cmbavCfesecretoprofesional_Internalname);
				// Stored as posted text.
				AV339CFESecretoProfesional = cgiGet( cmbavCfesecretoprofesional_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV339CFESecretoProfesional", AV339CFESecretoProfesional);
				// Third-party payment combo: numeric, single digit.
				cmbavCfepagocuentaterceros.Name = cmbavCfepagocuentaterceros_Internalname;
				// Reselects the posted option.
				cmbavCfepagocuentaterceros.CurrentValue = cgiGet( cmbavCfepagocuentaterceros_Internalname);
				// Parsed to `short`, unchecked.
				AV366CFEPagoCuentaTerceros = (short)(NumberUtil.Val( cgiGet( cmbavCfepagocuentaterceros_Internalname), "."));
				// Echoed at width 1.
				AssignAttri("", false, "AV366CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV366CFEPagoCuentaTerceros), 1, 0));
				// The value date is checked the same way as the other dates, with format 2.
				if ( context.localUtil.VCDate( cgiGet( edtavCfefechavalor_Internalname), 2) == 0 )
				{
					// Date failure message naming the value-date field.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEFecha Valor"}), 1, "vCFEFECHAVALOR");
					// Moves focus to the value-date control.
					GX_FocusControl = edtavCfefechavalor_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets to the empty date.
					AV374CFEFechaValor = DateTime.MinValue;
					// Echoes the empty date in the date picture.
					AssignAttri("", false, "AV374CFEFechaValor", context.localUtil.Format(AV374CFEFechaValor, "99/99/9999"));
				}
				else
				{
					// Converts the validated value date.
					AV374CFEFechaValor = context.localUtil.CToD( cgiGet( edtavCfefechavalor_Internalname), 2);
					// Echoes it in "99/99/9999" form.
					AssignAttri("", false, "AV374CFEFechaValor", context.localUtil.Format(AV374CFEFechaValor, "99/99/9999"));
				}
				// Print-format combo: numeric, echoed at width 1.
				cmbavCfeimpformato.Name = cmbavCfeimpformato_Internalname;
				// Reselects the posted option.
				cmbavCfeimpformato.CurrentValue = cgiGet( cmbavCfeimpformato_Internalname);
				// Parsed to `short`, unchecked.
				AV387CFEImpFormato = (short)(NumberUtil.Val( cgiGet( cmbavCfeimpformato_Internalname), "."));
				// Sends the parsed value back.
				AssignAttri("", false, "AV387CFEImpFormato", StringUtil.Str( (decimal)(AV387CFEImpFormato), 1, 0));
				// Issuer text fields from here on are copied as posted and echoed back without
				// validation.
				AV29CFEEmiRazSocial = cgiGet( edtavCfeemirazsocial_Internalname);
				// Echoes the business name.
				AssignAttri("", false, "AV29CFEEmiRazSocial", AV29CFEEmiRazSocial);
				// Trade name copied as posted.
				AV30CFEEmiNomComercial = cgiGet( edtavCfeeminomcomercial_Internalname);
				// Echoes the trade name.
				AssignAttri("", false, "AV30CFEEmiNomComercial", AV30CFEEmiNomComercial);
				// `EmpRUC` is read as text with no digit or length check in this method.
				AV13EmpRUC = cgiGet( edtavEmpruc_Internalname);
				// Echoes it back unchanged.
				AssignAttri("", false, "AV13EmpRUC", AV13EmpRUC);
				// Accepted range is 0 to 9999. For example, 10000 fails and the variable becomes
				// 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavEmpcoddgi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpcoddgi_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					// Bad-number message attached to `vEMPCODDGI`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODDGI");
					// Focus moves to this field.
					GX_FocusControl = edtavEmpcoddgi_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the code to 0.
					AV14EmpCodDGI = 0;
					// Echoed at width 4, matching the 4-digit bound.
					AssignAttri("", false, "AV14EmpCodDGI", StringUtil.LTrimStr( (decimal)(AV14EmpCodDGI), 4, 0));
				}
				else
				{
					// Range already checked, so the `short` cast is safe. Fractions are truncated.
					AV14EmpCodDGI = (short)(context.localUtil.CToN( cgiGet( edtavEmpcoddgi_Internalname), ",", "."));
					// Echoes the accepted code at width 4.
					AssignAttri("", false, "AV14EmpCodDGI", StringUtil.LTrimStr( (decimal)(AV14EmpCodDGI), 4, 0));
				}
				// Phone numbers are kept as text, so formatting characters are preserved.
				AV31CFEEmiTelefone = cgiGet( edtavCfeemitelefone_Internalname);
				// Echoes the first phone.
				AssignAttri("", false, "AV31CFEEmiTelefone", AV31CFEEmiTelefone);
				// Second phone, same handling.
				AV32CFEEmiTelefone2 = cgiGet( edtavCfeemitelefone2_Internalname);
				// Echoes the second phone.
				AssignAttri("", false, "AV32CFEEmiTelefone2", AV32CFEEmiTelefone2);
				// Business line kept as posted text.
				AV33CFEEmiGiroEmis = cgiGet( edtavCfeemigiroemis_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV33CFEEmiGiroEmis", AV33CFEEmiGiroEmis);
				// Branch name kept as posted text.
				AV34CFEEmiNomSucursal = cgiGet( edtavCfeeminomsucursal_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV34CFEEmiNomSucursal", AV34CFEEmiNomSucursal);
				// City kept as posted text.
				AV35CFEEmiCidade = cgiGet( edtavCfeemicidade_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV35CFEEmiCidade", AV35CFEEmiCidade);
				// Department kept as posted text.
				AV36CFEEmiDepartamento = cgiGet( edtavCfeemidepartamento_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV36CFEEmiDepartamento", AV36CFEEmiDepartamento);
				// The email is not format-checked here.
				AV37CFEEmiEmail = cgiGet( edtavCfeemiemail_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV37CFEEmiEmail", AV37CFEEmiEmail);
				// Fiscal address kept as posted text.
				AV38CFEEmiDomFiscal = cgiGet( edtavCfeemidomfiscal_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV38CFEEmiDomFiscal", AV38CFEEmiDomFiscal);
				// Issuer additional info kept as posted text.
				AV300CFEEmiInfAdicional = cgiGet( edtavCfeemiinfadicional_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV300CFEEmiInfAdicional", AV300CFEEmiInfAdicional);
				// A checkbox value converted with `StrToBool`. It records whether the fiscal-field
				// edit mode was on when posted.
				AV274isEditandoCmpFsc = StringUtil.StrToBool( cgiGet( chkavIseditandocmpfsc_Internalname));
				// Echoes the checkbox state.
				AssignAttri("", false, "AV274isEditandoCmpFsc", AV274isEditandoCmpFsc);
				// Principal's identifier kept as text.
				AV282CFEMndRutEmi = cgiGet( edtavCfemndrutemi_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV282CFEMndRutEmi", AV282CFEMndRutEmi);
				// Text-valued combo: state restored.
				cmbavCfemndencriptartela.Name = cmbavCfemndencriptartela_Internalname;
				// Reselects the posted option.
				cmbavCfemndencriptartela.CurrentValue = cgiGet( cmbavCfemndencriptartela_Internalname);
				// Stored as posted text.
				AV289CFEMndEncriptarTela = cgiGet( cmbavCfemndencriptartela_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV289CFEMndEncriptarTela", AV289CFEMndEncriptarTela);
				// Bound is 0 to 9999999999, ten digits. This is beyond `int`'s maximum of
				// 2147483647, so the variable is `long` and the reset value is `0L`.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfemndcoddorravia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfemndcoddorravia_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					// Bad-number message attached to `vCFEMNDCODDORRAVIA`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEMNDCODDORRAVIA");
					// Focus moves to this field.
					GX_FocusControl = edtavCfemndcoddorravia_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets to `0L`.
					AV281CFEMndCodDorraVia = 0L;
					// Echoed at width 10.
					AssignAttri("", false, "AV281CFEMndCodDorraVia", StringUtil.LTrimStr( (decimal)(AV281CFEMndCodDorraVia), 10, 0));
				}
				else
				{
					// Checked value cast to `long`. For example, 9999999999 fits and is kept
					// exactly.
					AV281CFEMndCodDorraVia = (long)(context.localUtil.CToN( cgiGet( edtavCfemndcoddorravia_Internalname), ",", "."));
					// Echoes the accepted value at width 10.
					AssignAttri("", false, "AV281CFEMndCodDorraVia", StringUtil.LTrimStr( (decimal)(AV281CFEMndCodDorraVia), 10, 0));
				}
				// Principal's business name kept as posted text.
				AV275CFEMndRazSocial = cgiGet( edtavCfemndrazsocial_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV275CFEMndRazSocial", AV275CFEMndRazSocial);
				// Document-type combo: numeric.
				cmbavCfemndtipdoc.Name = cmbavCfemndtipdoc_Internalname;
				// Reselects the posted option.
				cmbavCfemndtipdoc.CurrentValue = cgiGet( cmbavCfemndtipdoc_Internalname);
				// Parsed to `short`, unchecked.
				AV278CFEMndTipDoc = (short)(NumberUtil.Val( cgiGet( cmbavCfemndtipdoc_Internalname), "."));
				// Echoed at width 2.
				AssignAttri("", false, "AV278CFEMndTipDoc", StringUtil.LTrimStr( (decimal)(AV278CFEMndTipDoc), 2, 0));
				// The description is posted separately from the type code. The two are not
				// cross-checked here.
				AV279CFEMndTipDocDsc = cgiGet( edtavCfemndtipdocdsc_Internalname);
				// Echoes the description.
				AssignAttri("", false, "AV279CFEMndTipDocDsc", AV279CFEMndTipDocDsc);
				// Country combo: value kept as a text code.
				cmbavCfemndcodpais.Name = cmbavCfemndcodpais_Internalname;
				// Reselects the posted option.
				cmbavCfemndcodpais.CurrentValue = cgiGet( cmbavCfemndcodpais_Internalname);
				// Stored as posted text.
				AV276CFEMndCodPais = cgiGet( cmbavCfemndcodpais_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV276CFEMndCodPais", AV276CFEMndCodPais);
				// Document number kept as text, so leading zeros survive.
				AV277CFEMndNroDocumento = cgiGet( edtavCfemndnrodocumento_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV277CFEMndNroDocumento", AV277CFEMndNroDocumento);
				// Checkbox for the recipient edit mode.
				AV252isEditandoRecebedor = StringUtil.StrToBool( cgiGet( chkavIseditandorecebedor_Internalname));
				// Echoes its state.
				AssignAttri("", false, "AV252isEditandoRecebedor", AV252isEditandoRecebedor);
				// Same ten-digit `long` range as the principal's field above, here for the
				// recipient.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfercpcoddorravia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfercpcoddorravia_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					// Bad-number message attached to `vCFERCPCODDORRAVIA`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFERCPCODDORRAVIA");
					// Focus moves to this field.
					GX_FocusControl = edtavCfercpcoddorravia_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets to `0L`.
					AV220CFERcpCodDorraVia = 0L;
					// Echoed at width 10.
					AssignAttri("", false, "AV220CFERcpCodDorraVia", StringUtil.LTrimStr( (decimal)(AV220CFERcpCodDorraVia), 10, 0));
				}
				else
				{
					// Checked value cast to `long`.
					AV220CFERcpCodDorraVia = (long)(context.localUtil.CToN( cgiGet( edtavCfercpcoddorravia_Internalname), ",", "."));
					// Echoes the accepted value at width 10.
					AssignAttri("", false, "AV220CFERcpCodDorraVia", StringUtil.LTrimStr( (decimal)(AV220CFERcpCodDorraVia), 10, 0));
				}
				// Recipient business name kept as posted text.
				AV39CFERcpRazSocial = cgiGet( edtavCfercprazsocial_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV39CFERcpRazSocial", AV39CFERcpRazSocial);
				// Recipient address kept as posted text.
				AV40CFERcpEndereco = cgiGet( edtavCfercpendereco_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV40CFERcpEndereco", AV40CFERcpEndereco);
				// Recipient document-type combo: numeric.
				cmbavCfercptipdoc.Name = cmbavCfercptipdoc_Internalname;
				// Reselects the posted option.
				cmbavCfercptipdoc.CurrentValue = cgiGet( cmbavCfercptipdoc_Internalname);
				// Parsed to `short`, unchecked.
				AV41CFERcpTipDoc = (short)(NumberUtil.Val( cgiGet( cmbavCfercptipdoc_Internalname), "."));
				// Echoed at width 2.
				AssignAttri("", false, "AV41CFERcpTipDoc", StringUtil.LTrimStr( (decimal)(AV41CFERcpTipDoc), 2, 0));
				// Description posted alongside the type code.
				AV269CFERcpTipDocDsc = cgiGet( edtavCfercptipdocdsc_Internalname);
				// Echoes the description.
				AssignAttri("", false, "AV269CFERcpTipDocDsc", AV269CFERcpTipDocDsc);
				// Recipient document number kept as text.
				AV42CFERcpNroDocumento = cgiGet( edtavCfercpnrodocumento_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV42CFERcpNroDocumento", AV42CFERcpNroDocumento);
				// Recipient city kept as posted text.
				AV43CFERcpCidade = cgiGet( edtavCfercpcidade_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV43CFERcpCidade", AV43CFERcpCidade);
				// Recipient country combo: text code.
				cmbavCfercpcodpais.Name = cmbavCfercpcodpais_Internalname;
				// Reselects the posted option.
				cmbavCfercpcodpais.CurrentValue = cgiGet( cmbavCfercpcodpais_Internalname);
				// Stored as posted text.
				AV44CFERcpCodPais = cgiGet( cmbavCfercpcodpais_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV44CFERcpCodPais", AV44CFERcpCodPais);
				// Recipient department kept as posted text.
				AV45CFERcpDepartamento = cgiGet( edtavCfercpdepartamento_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV45CFERcpDepartamento", AV45CFERcpDepartamento);
				// Postal code is numeric from 0 to 99999. For example, 11300 passes and 100000
				// fails. A code with a leading zero loses it once stored as `int`.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfercpcodpostal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfercpcodpostal_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					// Bad-number message attached to `vCFERCPCODPOSTAL`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFERCPCODPOSTAL");
					// Focus moves to this field.
					GX_FocusControl = edtavCfercpcodpostal_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the postal code to 0.
					AV46CFERcpCodPostal = 0;
					// Echoed at width 5.
					AssignAttri("", false, "AV46CFERcpCodPostal", StringUtil.LTrimStr( (decimal)(AV46CFERcpCodPostal), 5, 0));
				}
				else
				{
					// Checked value cast to `int`.
					AV46CFERcpCodPostal = (int)(context.localUtil.CToN( cgiGet( edtavCfercpcodpostal_Internalname), ",", "."));
					// Echoes the accepted postal code at width 5.
					AssignAttri("", false, "AV46CFERcpCodPostal", StringUtil.LTrimStr( (decimal)(AV46CFERcpCodPostal), 5, 0));
				}
				// Destination country text, separate from the country combo above.
				AV243CFERcpEndPais = cgiGet( edtavCfercpendpais_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV243CFERcpEndPais", AV243CFERcpEndPais);
				// Auxiliary country code read from its own input and echoed. Nothing here relates
				// it to the combos.
				AV291PaisCodigoAux = cgiGet( edtavPaiscodigoaux_Internalname);
				// Sends it back to the client.
				AssignAttri("", false, "AV291PaisCodigoAux", AV291PaisCodigoAux);
				// Recipient email, not format-checked.
				AV242CFERcpEmail = cgiGet( edtavCfercpemail_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV242CFERcpEmail", AV242CFERcpEmail);
				// Delivery address kept as posted text.
				AV246CFERcpEndDstEntrega = cgiGet( edtavCfercpenddstentrega_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV246CFERcpEndDstEntrega", AV246CFERcpEndDstEntrega);
				// Recipient additional info kept as posted text.
				AV230CFERcpInfoAdicional = cgiGet( edtavCfercpinfoadicional_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV230CFERcpInfoAdicional", AV230CFERcpInfoAdicional);
				// Email-attachments combo: numeric, single digit.
				cmbavCfeemlarchivos.Name = cmbavCfeemlarchivos_Internalname;
				// Reselects the posted option.
				cmbavCfeemlarchivos.CurrentValue = cgiGet( cmbavCfeemlarchivos_Internalname);
				// Parsed to `short`, unchecked.
				AV256CFEEmlArchivos = (short)(NumberUtil.Val( cgiGet( cmbavCfeemlarchivos_Internalname), "."));
				// Echoed at width 1.
				AssignAttri("", false, "AV256CFEEmlArchivos", StringUtil.Str( (decimal)(AV256CFEEmlArchivos), 1, 0));
				// Company email-attachments combo: numeric, single digit.
				cmbavEmpemailarchivos.Name = cmbavEmpemailarchivos_Internalname;
				// Reselects the posted option.
				cmbavEmpemailarchivos.CurrentValue = cgiGet( cmbavEmpemailarchivos_Internalname);
				// Parsed to `short`, unchecked.
				AV257EmpEmailArchivos = (short)(NumberUtil.Val( cgiGet( cmbavEmpemailarchivos_Internalname), "."));
				// Echoed at width 1.
				AssignAttri("", false, "AV257EmpEmailArchivos", StringUtil.Str( (decimal)(AV257EmpEmailArchivos), 1, 0));
				// Checkbox for the owner edit mode.
				AV324isEditandoProprietario = StringUtil.StrToBool( cgiGet( chkavIseditandoproprietario_Internalname));
				// Echoes its state.
				AssignAttri("", false, "AV324isEditandoProprietario", AV324isEditandoProprietario);
				// Owner business name kept as posted text.
				AV325CFEPrmRznSoc = cgiGet( edtavCfeprmrznsoc_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV325CFEPrmRznSoc", AV325CFEPrmRznSoc);
				// Ten-digit `long` range, same as the other two document-number fields.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeprmcoddorravia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeprmcoddorravia_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					// Bad-number message attached to `vCFEPRMCODDORRAVIA`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEPRMCODDORRAVIA");
					// Focus moves to this field.
					GX_FocusControl = edtavCfeprmcoddorravia_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets to `0L`.
					AV330CFEPrmCodDorraVia = 0L;
					// Echoed at width 10.
					AssignAttri("", false, "AV330CFEPrmCodDorraVia", StringUtil.LTrimStr( (decimal)(AV330CFEPrmCodDorraVia), 10, 0));
				}
				else
				{
					// Checked value cast to `long`.
					AV330CFEPrmCodDorraVia = (long)(context.localUtil.CToN( cgiGet( edtavCfeprmcoddorravia_Internalname), ",", "."));
					// Echoes the accepted value at width 10.
					AssignAttri("", false, "AV330CFEPrmCodDorraVia", StringUtil.LTrimStr( (decimal)(AV330CFEPrmCodDorraVia), 10, 0));
				}
				// Owner country combo: text code.
				cmbavCfeprmcodpais.Name = cmbavCfeprmcodpais_Internalname;
				// Reselects the posted option.
				cmbavCfeprmcodpais.CurrentValue = cgiGet( cmbavCfeprmcodpais_Internalname);
				// Stored as posted text.
				AV326CFEPrmCodPais = cgiGet( cmbavCfeprmcodpais_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV326CFEPrmCodPais", AV326CFEPrmCodPais);
				// Owner document-type combo: numeric.
				cmbavCfeprmtipdoc.Name = cmbavCfeprmtipdoc_Internalname;
				// Reselects the posted option.
				cmbavCfeprmtipdoc.CurrentValue = cgiGet( cmbavCfeprmtipdoc_Internalname);
				// Parsed to `short`, unchecked.
				AV327CFEPrmTipDoc = (short)(NumberUtil.Val( cgiGet( cmbavCfeprmtipdoc_Internalname), "."));
				// Echoed at width 2.
				AssignAttri("", false, "AV327CFEPrmTipDoc", StringUtil.LTrimStr( (decimal)(AV327CFEPrmTipDoc), 2, 0));
				// Owner document-type description, posted separately.
				AV328CFEPrmTipDocDsc = cgiGet( edtavCfeprmtipdocdsc_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV328CFEPrmTipDocDsc", AV328CFEPrmTipDocDsc);
				// Owner document number kept as text.
				AV329CFEPrmNumDoc = cgiGet( edtavCfeprmnumdoc_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV329CFEPrmNumDoc", AV329CFEPrmNumDoc);
				// Totals use `decimal` between 0 and 999999999999999.99, which is 15 integer
				// digits and 2 decimals. The echo width of 18 is those 15 digits plus the point
				// plus 2 decimals.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntimppercebido_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntimppercebido_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTMNTIMPPERCEBIDO`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTIMPPERCEBIDO");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotmntimppercebido_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV50CFETotMntImpPercebido = 0.00m;
					// Echoed with `LTrimStr` at width 18, 2 decimals.
					AssignAttri("", false, "AV50CFETotMntImpPercebido", StringUtil.LTrimStr( AV50CFETotMntImpPercebido, 18, 2));
				}
				else
				{
					// No cast is needed: `CToN` already returns `decimal`, so the posted precision
					// is kept as parsed.
					AV50CFETotMntImpPercebido = context.localUtil.CToN( cgiGet( edtavCfetotmntimppercebido_Internalname), ",", ".");
					// Echoes the accepted amount at width 18, 2 decimals.
					AssignAttri("", false, "AV50CFETotMntImpPercebido", StringUtil.LTrimStr( AV50CFETotMntImpPercebido, 18, 2));
				}
				// Suspended-VAT amount, non-negative, same 18,2 format.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntivasuspenso_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntivasuspenso_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTMNTIVASUSPENSO`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTIVASUSPENSO");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotmntivasuspenso_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV51CFETotMntIVASuspenso = 0.00m;
					// Echoed at width 18, 2 decimals.
					AssignAttri("", false, "AV51CFETotMntIVASuspenso", StringUtil.LTrimStr( AV51CFETotMntIVASuspenso, 18, 2));
				}
				else
				{
					// Accepted value stored as parsed.
					AV51CFETotMntIVASuspenso = context.localUtil.CToN( cgiGet( edtavCfetotmntivasuspenso_Internalname), ",", ".");
					// Echoes it at width 18, 2 decimals.
					AssignAttri("", false, "AV51CFETotMntIVASuspenso", StringUtil.LTrimStr( AV51CFETotMntIVASuspenso, 18, 2));
				}
				// Non-taxed amount, non-negative. A negative entry such as -5 is rejected and set
				// to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntnaogravado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntnaogravado_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTMNTNAOGRAVADO`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTNAOGRAVADO");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotmntnaogravado_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV49CFETotMntNaoGravado = 0.00m;
					// Echoed at width 18, 2 decimals.
					AssignAttri("", false, "AV49CFETotMntNaoGravado", StringUtil.LTrimStr( AV49CFETotMntNaoGravado, 18, 2));
				}
				else
				{
					// Accepted value stored as parsed.
					AV49CFETotMntNaoGravado = context.localUtil.CToN( cgiGet( edtavCfetotmntnaogravado_Internalname), ",", ".");
					// Echoes it at width 18, 2 decimals.
					AssignAttri("", false, "AV49CFETotMntNaoGravado", StringUtil.LTrimStr( AV49CFETotMntNaoGravado, 18, 2));
				}
				// Currency combo: value kept as a text code.
				cmbavCfetottipmoeda.Name = cmbavCfetottipmoeda_Internalname;
				// Reselects the posted option.
				cmbavCfetottipmoeda.CurrentValue = cgiGet( cmbavCfetottipmoeda_Internalname);
				// Stored as posted text.
				AV47CFETotTipMoeda = cgiGet( cmbavCfetottipmoeda_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV47CFETotTipMoeda", AV47CFETotTipMoeda);
				// Exchange rate runs from 0 to 9999.999, echoed at width 8 with 3 decimals: 4
				// digits, the point and 3 decimals.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetottipcambio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetottipcambio_Internalname), ",", ".") > Convert.ToDecimal( 9999.999 )) )
				{
					// Bad-number message attached to `vCFETOTTIPCAMBIO`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTTIPCAMBIO");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetottipcambio_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the rate to `0.000m`.
					AV48CFETotTipCambio = 0.000m;
					// Echoed at width 8, 3 decimals.
					AssignAttri("", false, "AV48CFETotTipCambio", StringUtil.LTrimStr( AV48CFETotTipCambio, 8, 3));
				}
				else
				{
					// Accepted rate stored as parsed.
					AV48CFETotTipCambio = context.localUtil.CToN( cgiGet( edtavCfetottipcambio_Internalname), ",", ".");
					// Echoes it at width 8, 3 decimals.
					AssignAttri("", false, "AV48CFETotTipCambio", StringUtil.LTrimStr( AV48CFETotTipCambio, 8, 3));
				}
				// This total may be negative. The lower bound -99999999999999.99 has one integer
				// digit fewer than the upper bound, so with its sign it still fits the
				// 18-character echo: sign, 14 digits, point, 2 decimals.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntexportacao_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntexportacao_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTMNTEXPORTACAO`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTEXPORTACAO");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotmntexportacao_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV56CFETotMntExportacao = 0.00m;
					// Echoed at width 18, 2 decimals.
					AssignAttri("", false, "AV56CFETotMntExportacao", StringUtil.LTrimStr( AV56CFETotMntExportacao, 18, 2));
				}
				else
				{
					// Accepted value, possibly negative, stored as parsed.
					AV56CFETotMntExportacao = context.localUtil.CToN( cgiGet( edtavCfetotmntexportacao_Internalname), ",", ".");
					// Echoes it at width 18, 2 decimals.
					AssignAttri("", false, "AV56CFETotMntExportacao", StringUtil.LTrimStr( AV56CFETotMntExportacao, 18, 2));
				}
				// Basic-rate taxed amount, non-negative.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntivabasica_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntivabasica_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTMNTIVABASICA`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTIVABASICA");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotmntivabasica_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV57CFETotMntIVABasica = 0.00m;
					// Echoed at width 18, 2 decimals.
					AssignAttri("", false, "AV57CFETotMntIVABasica", StringUtil.LTrimStr( AV57CFETotMntIVABasica, 18, 2));
				}
				else
				{
					// Accepted value stored as parsed.
					AV57CFETotMntIVABasica = context.localUtil.CToN( cgiGet( edtavCfetotmntivabasica_Internalname), ",", ".");
					// Echoes it at width 18, 2 decimals.
					AssignAttri("", false, "AV57CFETotMntIVABasica", StringUtil.LTrimStr( AV57CFETotMntIVABasica, 18, 2));
				}
				// Minimum-rate taxed amount, non-negative.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntivaminima_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntivaminima_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTMNTIVAMINIMA`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTIVAMINIMA");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotmntivaminima_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV52CFETotMntIVAMinima = 0.00m;
					// Echoed at width 18, 2 decimals.
					AssignAttri("", false, "AV52CFETotMntIVAMinima", StringUtil.LTrimStr( AV52CFETotMntIVAMinima, 18, 2));
				}
				else
				{
					// Accepted value stored as parsed.
					AV52CFETotMntIVAMinima = context.localUtil.CToN( cgiGet( edtavCfetotmntivaminima_Internalname), ",", ".");
					// Echoes it at width 18, 2 decimals.
					AssignAttri("", false, "AV52CFETotMntIVAMinima", StringUtil.LTrimStr( AV52CFETotMntIVAMinima, 18, 2));
				}
				// Other-rate taxed amount, non-negative.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntivaoutra_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntivaoutra_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTMNTIVAOUTRA`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTIVAOUTRA");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotmntivaoutra_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV53CFETotMntIVAOutra = 0.00m;
					// Echoed at width 18, 2 decimals.
					AssignAttri("", false, "AV53CFETotMntIVAOutra", StringUtil.LTrimStr( AV53CFETotMntIVAOutra, 18, 2));
				}
				else
				{
					// Accepted value stored as parsed.
					AV53CFETotMntIVAOutra = context.localUtil.CToN( cgiGet( edtavCfetotmntivaoutra_Internalname), ",", ".");
					// Echoes it at width 18, 2 decimals.
					AssignAttri("", false, "AV53CFETotMntIVAOutra", StringUtil.LTrimStr( AV53CFETotMntIVAOutra, 18, 2));
				}
				// The tax amounts are validated on their own. Nothing here checks them against the
				// taxed amounts above.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotivabasica_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotivabasica_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTIVABASICA`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTIVABASICA");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotivabasica_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV59CFETotIVABasica = 0.00m;
					// Echoed at width 18, 2 decimals.
					AssignAttri("", false, "AV59CFETotIVABasica", StringUtil.LTrimStr( AV59CFETotIVABasica, 18, 2));
				}
				else
				{
					// Accepted value stored as parsed.
					AV59CFETotIVABasica = context.localUtil.CToN( cgiGet( edtavCfetotivabasica_Internalname), ",", ".");
					// Echoes it at width 18, 2 decimals.
					AssignAttri("", false, "AV59CFETotIVABasica", StringUtil.LTrimStr( AV59CFETotIVABasica, 18, 2));
				}
				// Minimum-rate tax amount, non-negative.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotivaminima_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotivaminima_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTIVAMINIMA`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTIVAMINIMA");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotivaminima_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV58CFETotIVAMinima = 0.00m;
					// Echoed at width 18, 2 decimals.
					AssignAttri("", false, "AV58CFETotIVAMinima", StringUtil.LTrimStr( AV58CFETotIVAMinima, 18, 2));
				}
				else
				{
					// Accepted value stored as parsed.
					AV58CFETotIVAMinima = context.localUtil.CToN( cgiGet( edtavCfetotivaminima_Internalname), ",", ".");
					// Echoes it at width 18, 2 decimals.
					AssignAttri("", false, "AV58CFETotIVAMinima", StringUtil.LTrimStr( AV58CFETotIVAMinima, 18, 2));
				}
				// Other-rate tax amount, non-negative.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotivaoutra_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotivaoutra_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTIVAOUTRA`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTIVAOUTRA");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotivaoutra_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV60CFETotIVAOutra = 0.00m;
					// Echoed at width 18, 2 decimals.
					AssignAttri("", false, "AV60CFETotIVAOutra", StringUtil.LTrimStr( AV60CFETotIVAOutra, 18, 2));
				}
				else
				{
					// Accepted value stored as parsed.
					AV60CFETotIVAOutra = context.localUtil.CToN( cgiGet( edtavCfetotivaoutra_Internalname), ",", ".");
					// Echoes it at width 18, 2 decimals.
					AssignAttri("", false, "AV60CFETotIVAOutra", StringUtil.LTrimStr( AV60CFETotIVAOutra, 18, 2));
				}
				// The grand total and the four totals after it accept negatives down to
				// -99999999999999.99, unlike the tax breakdown fields above, which stop at 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmnttotal_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmnttotal_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTMNTTOTAL`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTTOTAL");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotmnttotal_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the total to `0.00m`.
					AV61CFETotMntTotal = 0.00m;
					// Echoed at width 18, 2 decimals.
					AssignAttri("", false, "AV61CFETotMntTotal", StringUtil.LTrimStr( AV61CFETotMntTotal, 18, 2));
				}
				else
				{
					// Accepted total, possibly negative, stored as parsed.
					AV61CFETotMntTotal = context.localUtil.CToN( cgiGet( edtavCfetotmnttotal_Internalname), ",", ".");
					// Echoes it at width 18, 2 decimals.
					AssignAttri("", false, "AV61CFETotMntTotal", StringUtil.LTrimStr( AV61CFETotMntTotal, 18, 2));
				}
				// Retained total, signed range.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmnttotretido_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmnttotretido_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTMNTTOTRETIDO`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTTOTRETIDO");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotmnttotretido_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV62CFETotMntTotRetido = 0.00m;
					// Echoed at width 18, 2 decimals.
					AssignAttri("", false, "AV62CFETotMntTotRetido", StringUtil.LTrimStr( AV62CFETotMntTotRetido, 18, 2));
				}
				else
				{
					// Accepted value stored as parsed.
					AV62CFETotMntTotRetido = context.localUtil.CToN( cgiGet( edtavCfetotmnttotretido_Internalname), ",", ".");
					// Echoes it at width 18, 2 decimals.
					AssignAttri("", false, "AV62CFETotMntTotRetido", StringUtil.LTrimStr( AV62CFETotMntTotRetido, 18, 2));
				}
				// Fiscal credit total, signed range.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntcreditofiscal_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntcreditofiscal_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTMNTCREDITOFISCAL`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTCREDITOFISCAL");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotmntcreditofiscal_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV299CFETotMntCreditoFiscal = 0.00m;
					// Echoed at width 18, 2 decimals.
					AssignAttri("", false, "AV299CFETotMntCreditoFiscal", StringUtil.LTrimStr( AV299CFETotMntCreditoFiscal, 18, 2));
				}
				else
				{
					// Accepted value stored as parsed.
					AV299CFETotMntCreditoFiscal = context.localUtil.CToN( cgiGet( edtavCfetotmntcreditofiscal_Internalname), ",", ".");
					// Echoes it at width 18, 2 decimals.
					AssignAttri("", false, "AV299CFETotMntCreditoFiscal", StringUtil.LTrimStr( AV299CFETotMntCreditoFiscal, 18, 2));
				}
				// Non-billable total, signed range.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntnaofaturavel_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntnaofaturavel_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTMNTNAOFATURAVEL`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTNAOFATURAVEL");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotmntnaofaturavel_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV63CFETotMntNaoFaturavel = 0.00m;
					// Echoed at width 18, 2 decimals.
					AssignAttri("", false, "AV63CFETotMntNaoFaturavel", StringUtil.LTrimStr( AV63CFETotMntNaoFaturavel, 18, 2));
				}
				else
				{
					// Accepted value stored as parsed.
					AV63CFETotMntNaoFaturavel = context.localUtil.CToN( cgiGet( edtavCfetotmntnaofaturavel_Internalname), ",", ".");
					// Echoes it at width 18, 2 decimals.
					AssignAttri("", false, "AV63CFETotMntNaoFaturavel", StringUtil.LTrimStr( AV63CFETotMntNaoFaturavel, 18, 2));
				}
				// Amount to pay, signed range. It is the last of the totals.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					// Bad-number message attached to `vCFETOTMNTPAGAR`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGAR");
					// Focus moves to this field.
					GX_FocusControl = edtavCfetotmntpagar_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV64CFETotMntPagar = 0.00m;
					// Echoed at width 18, 2 decimals.
					AssignAttri("", false, "AV64CFETotMntPagar", StringUtil.LTrimStr( AV64CFETotMntPagar, 18, 2));
				}
				else
				{
					// Accepted value stored as parsed.
					AV64CFETotMntPagar = context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".");
					// Echoes it at width 18, 2 decimals.
					AssignAttri("", false, "AV64CFETotMntPagar", StringUtil.LTrimStr( AV64CFETotMntPagar, 18, 2));
				}
				// Barcode fields start here. This combo value stays text.
				cmbavCfecodbarcasa.Name = cmbavCfecodbarcasa_Internalname;
				// Reselects the posted option.
				cmbavCfecodbarcasa.CurrentValue = cgiGet( cmbavCfecodbarcasa_Internalname);
				// Stored as posted text.
				AV302CFECodBarCasa = cgiGet( cmbavCfecodbarcasa_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV302CFECodBarCasa", AV302CFECodBarCasa);
				// Company code kept as text.
				AV303CFECodBarCodEmpresa = cgiGet( edtavCfecodbarcodempresa_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV303CFECodBarCodEmpresa", AV303CFECodBarCodEmpresa);
				// Client number runs from 0 to 9999999, seven digits, stored as `int`.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarnrocliente_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarnrocliente_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					// Bad-number message attached to `vCFECODBARNROCLIENTE`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARNROCLIENTE");
					// Focus moves to this field.
					GX_FocusControl = edtavCfecodbarnrocliente_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the client number to 0.
					AV311CFECodBarNroCliente = 0;
					// Echoed at width 7.
					AssignAttri("", false, "AV311CFECodBarNroCliente", StringUtil.LTrimStr( (decimal)(AV311CFECodBarNroCliente), 7, 0));
				}
				else
				{
					// Checked value cast to `int`.
					AV311CFECodBarNroCliente = (int)(context.localUtil.CToN( cgiGet( edtavCfecodbarnrocliente_Internalname), ",", "."));
					// Echoes it at width 7.
					AssignAttri("", false, "AV311CFECodBarNroCliente", StringUtil.LTrimStr( (decimal)(AV311CFECodBarNroCliente), 7, 0));
				}
				// Barcode due date, validated with format 2 like the other dates.
				if ( context.localUtil.VCDate( cgiGet( edtavCfecodbarfchvencimiento_Internalname), 2) == 0 )
				{
					// Date failure message naming the barcode due-date field.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFECod Bar Fch Vencimiento"}), 1, "vCFECODBARFCHVENCIMIENTO");
					// Focus moves to this field.
					GX_FocusControl = edtavCfecodbarfchvencimiento_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets to the empty date.
					AV306CFECodBarFchVencimiento = DateTime.MinValue;
					// Echoes the empty date in the date picture.
					AssignAttri("", false, "AV306CFECodBarFchVencimiento", context.localUtil.Format(AV306CFECodBarFchVencimiento, "99/99/9999"));
				}
				else
				{
					// Converts the validated date.
					AV306CFECodBarFchVencimiento = context.localUtil.CToD( cgiGet( edtavCfecodbarfchvencimiento_Internalname), 2);
					// Echoes it in "99/99/9999" form.
					AssignAttri("", false, "AV306CFECodBarFchVencimiento", context.localUtil.Format(AV306CFECodBarFchVencimiento, "99/99/9999"));
				}
				// Barcode currency combo: numeric, single digit.
				cmbavCfecodbarmoneda.Name = cmbavCfecodbarmoneda_Internalname;
				// Reselects the posted option.
				cmbavCfecodbarmoneda.CurrentValue = cgiGet( cmbavCfecodbarmoneda_Internalname);
				// Parsed to `short`, unchecked.
				AV309CFECodBarMoneda = (short)(NumberUtil.Val( cgiGet( cmbavCfecodbarmoneda_Internalname), "."));
				// Echoed at width 1.
				AssignAttri("", false, "AV309CFECodBarMoneda", StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0));
				// Barcode amounts use a smaller range: -999999999.99 to 9999999999.99. Both ends
				// fit the 13-character echo: 10 digits, point and 2 decimals, or sign, 9 digits,
				// point and 2 decimals.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarimptotal_Internalname), ",", ".") < -999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarimptotal_Internalname), ",", ".") > 9999999999.99m ) )
				{
					// Bad-number message attached to `vCFECODBARIMPTOTAL`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARIMPTOTAL");
					// Focus moves to this field.
					GX_FocusControl = edtavCfecodbarimptotal_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV308CFECodBarImpTotal = 0.00m;
					// Echoed at width 13, 2 decimals.
					AssignAttri("", false, "AV308CFECodBarImpTotal", StringUtil.LTrimStr( AV308CFECodBarImpTotal, 13, 2));
				}
				else
				{
					// Accepted value stored as parsed.
					AV308CFECodBarImpTotal = context.localUtil.CToN( cgiGet( edtavCfecodbarimptotal_Internalname), ",", ".");
					// Echoes it at width 13, 2 decimals.
					AssignAttri("", false, "AV308CFECodBarImpTotal", StringUtil.LTrimStr( AV308CFECodBarImpTotal, 13, 2));
				}
				// Account number, 0 to 9999999.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarcuenta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarcuenta_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					// Bad-number message attached to `vCFECODBARCUENTA`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARCUENTA");
					// Focus moves to this field.
					GX_FocusControl = edtavCfecodbarcuenta_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the account to 0.
					AV304CFECodBarCuenta = 0;
					// Echoed at width 7.
					AssignAttri("", false, "AV304CFECodBarCuenta", StringUtil.LTrimStr( (decimal)(AV304CFECodBarCuenta), 7, 0));
				}
				else
				{
					// Checked value cast to `int`.
					AV304CFECodBarCuenta = (int)(context.localUtil.CToN( cgiGet( edtavCfecodbarcuenta_Internalname), ",", "."));
					// Echoes it at width 7.
					AssignAttri("", false, "AV304CFECodBarCuenta", StringUtil.LTrimStr( (decimal)(AV304CFECodBarCuenta), 7, 0));
				}
				// Installment runs from 0 to 99. For example, 100 fails and becomes 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarcuota_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarcuota_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					// Bad-number message attached to `vCFECODBARCUOTA`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARCUOTA");
					// Focus moves to this field.
					GX_FocusControl = edtavCfecodbarcuota_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the installment to 0.
					AV305CFECodBarCuota = 0;
					// Echoed at width 2.
					AssignAttri("", false, "AV305CFECodBarCuota", StringUtil.LTrimStr( (decimal)(AV305CFECodBarCuota), 2, 0));
				}
				else
				{
					// Checked value cast to `short`.
					AV305CFECodBarCuota = (short)(context.localUtil.CToN( cgiGet( edtavCfecodbarcuota_Internalname), ",", "."));
					// Echoes it at width 2.
					AssignAttri("", false, "AV305CFECodBarCuota", StringUtil.LTrimStr( (decimal)(AV305CFECodBarCuota), 2, 0));
				}
				// A single digit, 0 to 9, echoed with `Str` at width 1 instead of `LTrimStr`.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarmora_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarmora_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
				{
					// Bad-number message attached to `vCFECODBARMORA`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARMORA");
					// Focus moves to this field.
					GX_FocusControl = edtavCfecodbarmora_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the value to 0.
					AV310CFECodBarMora = 0;
					// Echoed at width 1.
					AssignAttri("", false, "AV310CFECodBarMora", StringUtil.Str( (decimal)(AV310CFECodBarMora), 1, 0));
				}
				else
				{
					// Checked value cast to `short`.
					AV310CFECodBarMora = (short)(context.localUtil.CToN( cgiGet( edtavCfecodbarmora_Internalname), ",", "."));
					// Echoes it at width 1.
					AssignAttri("", false, "AV310CFECodBarMora", StringUtil.Str( (decimal)(AV310CFECodBarMora), 1, 0));
				}
				// Minimum amount, same signed 13,2 range as the barcode total.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarimpminimo_Internalname), ",", ".") < -999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarimpminimo_Internalname), ",", ".") > 9999999999.99m ) )
				{
					// Bad-number message attached to `vCFECODBARIMPMINIMO`.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARIMPMINIMO");
					// Focus moves to this field.
					GX_FocusControl = edtavCfecodbarimpminimo_Internalname;
					// Sends the focus target to the client.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Sets the shared error flag.
					wbErr = true;
					// Resets the amount to `0.00m`.
					AV307CFECodBarImpMinimo = 0.00m;
					// Echoed at width 13, 2 decimals.
					AssignAttri("", false, "AV307CFECodBarImpMinimo", StringUtil.LTrimStr( AV307CFECodBarImpMinimo, 13, 2));
				}
				else
				{
					// Accepted value stored as parsed.
					AV307CFECodBarImpMinimo = context.localUtil.CToN( cgiGet( edtavCfecodbarimpminimo_Internalname), ",", ".");
					// Echoes it at width 13, 2 decimals.
					AssignAttri("", false, "AV307CFECodBarImpMinimo", StringUtil.LTrimStr( AV307CFECodBarImpMinimo, 13, 2));
				}
				// Electronic-payment combo: value kept as text.
				cmbavCfecodbarpagoeletronico.Name = cmbavCfecodbarpagoeletronico_Internalname;
				// Reselects the posted option.
				cmbavCfecodbarpagoeletronico.CurrentValue = cgiGet( cmbavCfecodbarpagoeletronico_Internalname);
				// Stored as posted text.
				AV375CFECodBarPagoEletronico = cgiGet( cmbavCfecodbarpagoeletronico_Internalname);
				// Echoes it back.
				AssignAttri("", false, "AV375CFECodBarPagoEletronico", AV375CFECodBarPagoEletronico);
				// The document-type checkboxes are read as booleans. Each one except
				// `isCuentaAjena` is also written back as a `gxhash_` hidden field holding a
				// signed token of its value.
				AV261isRemito = StringUtil.StrToBool( cgiGet( chkavIsremito_Internalname));
				// Echoes the `isRemito` checkbox state.
				AssignAttri("", false, "AV261isRemito", AV261isRemito);
				// Re-emits a signed token for `isRemito`, so the value returned on the next post
				// can be checked against it.
				GxWebStd.gx_hidden_field( context, "gxhash_vISREMITO", GetSecureSignedToken( "", AV261isRemito, context));
				// Reads the `isResguardo` checkbox as a boolean.
				AV209isResguardo = StringUtil.StrToBool( cgiGet( chkavIsresguardo_Internalname));
				// Echoes its state.
				AssignAttri("", false, "AV209isResguardo", AV209isResguardo);
				// Re-emits a signed token for `isResguardo`.
				GxWebStd.gx_hidden_field( context, "gxhash_vISRESGUARDO", GetSecureSignedToken( "", AV209isResguardo, context));
				// Reads the `isExportacion` checkbox as a boolean.
				AV262isExportacion = StringUtil.StrToBool( cgiGet( chkavIsexportacion_Internalname));
				// Echoes its state.
				AssignAttri("", false, "AV262isExportacion", AV262isExportacion);
				// Re-emits a signed token for `isExportacion`.
				GxWebStd.gx_hidden_field( context, "gxhash_vISEXPORTACION", GetSecureSignedToken( "", AV262isExportacion, context));
				// Reads the `isContingencia` checkbox as a boolean.
				AV266isContingencia = StringUtil.StrToBool( cgiGet( chkavIscontingencia_Internalname));
				// Echoes its state.
				AssignAttri("", false, "AV266isContingencia", AV266isContingencia);
				// Re-emits a signed token for `isContingencia`.
				GxWebStd.gx_hidden_field( context, "gxhash_vISCONTINGENCIA", GetSecureSignedToken( "", AV266isContingencia, context));
				// `isCuentaAjena` gets no signed hidden field here and is not added to
				// `forbiddenHiddens` below, so its value is not part of the hash comparison.
				AV273isCuentaAjena = StringUtil.StrToBool( cgiGet( chkavIscuentaajena_Internalname));
				// Echoes its state.
				AssignAttri("", false, "AV273isCuentaAjena", AV273isCuentaAjena);
				// Reads the `isNotaCredito` checkbox as a boolean.
				AV287isNotaCredito = StringUtil.StrToBool( cgiGet( chkavIsnotacredito_Internalname));
				// Echoes its state.
				AssignAttri("", false, "AV287isNotaCredito", AV287isNotaCredito);
				// Re-emits a signed token for `isNotaCredito`.
				GxWebStd.gx_hidden_field( context, "gxhash_vISNOTACREDITO", GetSecureSignedToken( "", AV287isNotaCredito, context));
				// Reads the `isNotaDebito` checkbox as a boolean.
				AV288isNotaDebito = StringUtil.StrToBool( cgiGet( chkavIsnotadebito_Internalname));
				// Echoes its state.
				AssignAttri("", false, "AV288isNotaDebito", AV288isNotaDebito);
				// Re-emits a signed token for `isNotaDebito`. It is the last flag read before the
				// hash check.
				GxWebStd.gx_hidden_field( context, "gxhash_vISNOTADEBITO", GetSecureSignedToken( "", AV288isNotaDebito, context));
				/* Read saved values. */
				GXKey = Crypto.GetSiteKey( );
				// A fresh collection is built on every POST from the site key's companion values.
				// Its string form is what gets compared with the posted `hsh`, so any change to
				// which entries are added, or to their values, changes the outcome of the check.
				forbiddenHiddens = (GXProperties)(new GXProperties( ));
				// A page-specific salt entry means a hash produced for another page with the same
				// flag values does not match here.
				forbiddenHiddens.Add("hshsalt", "hshRENVIVEL031");
				// The flags are read again, each just before its entry is added. They come from
				// the same posted fields, so the values match those read above.
				AV261isRemito = StringUtil.StrToBool( cgiGet( chkavIsremito_Internalname));
				// Echoes `isRemito` again.
				AssignAttri("", false, "AV261isRemito", AV261isRemito);
				// Re-emits the signed token for `isRemito` again.
				GxWebStd.gx_hidden_field( context, "gxhash_vISREMITO", GetSecureSignedToken( "", AV261isRemito, context));
				// `BoolToStr` turns each flag into text for the collection. Flipping `isRemito`
				// from false to true in the browser changes this entry and breaks the match.
				forbiddenHiddens.Add("isRemito", StringUtil.BoolToStr( AV261isRemito));
				// Rereads `isResguardo` from its posted field.
				AV209isResguardo = StringUtil.StrToBool( cgiGet( chkavIsresguardo_Internalname));
				// Echoes it again.
				AssignAttri("", false, "AV209isResguardo", AV209isResguardo);
				// Re-emits its signed token again.
				GxWebStd.gx_hidden_field( context, "gxhash_vISRESGUARDO", GetSecureSignedToken( "", AV209isResguardo, context));
				// Adds the `isResguardo` entry to the checked collection.
				forbiddenHiddens.Add("isResguardo", StringUtil.BoolToStr( AV209isResguardo));
				// Rereads `isExportacion` from its posted field.
				AV262isExportacion = StringUtil.StrToBool( cgiGet( chkavIsexportacion_Internalname));
				// Echoes it again.
				AssignAttri("", false, "AV262isExportacion", AV262isExportacion);
				// Re-emits its signed token again.
				GxWebStd.gx_hidden_field( context, "gxhash_vISEXPORTACION", GetSecureSignedToken( "", AV262isExportacion, context));
				// Adds the `isExportacion` entry.
				forbiddenHiddens.Add("isExportacion", StringUtil.BoolToStr( AV262isExportacion));
				// Rereads `isContingencia` from its posted field.
				AV266isContingencia = StringUtil.StrToBool( cgiGet( chkavIscontingencia_Internalname));
				// Echoes it again.
				AssignAttri("", false, "AV266isContingencia", AV266isContingencia);
				// Re-emits its signed token again.
				GxWebStd.gx_hidden_field( context, "gxhash_vISCONTINGENCIA", GetSecureSignedToken( "", AV266isContingencia, context));
				// Adds the `isContingencia` entry.
				forbiddenHiddens.Add("isContingencia", StringUtil.BoolToStr( AV266isContingencia));
				// Rereads `isNotaCredito` from its posted field.
				AV287isNotaCredito = StringUtil.StrToBool( cgiGet( chkavIsnotacredito_Internalname));
				// Echoes it again.
				AssignAttri("", false, "AV287isNotaCredito", AV287isNotaCredito);
				// Re-emits its signed token again.
				GxWebStd.gx_hidden_field( context, "gxhash_vISNOTACREDITO", GetSecureSignedToken( "", AV287isNotaCredito, context));
				// Adds the `isNotaCredito` entry.
				forbiddenHiddens.Add("isNotaCredito", StringUtil.BoolToStr( AV287isNotaCredito));
				// Rereads `isNotaDebito` from its posted field.
				AV288isNotaDebito = StringUtil.StrToBool( cgiGet( chkavIsnotadebito_Internalname));
				// Echoes it again.
				AssignAttri("", false, "AV288isNotaDebito", AV288isNotaDebito);
				// Re-emits its signed token again.
				GxWebStd.gx_hidden_field( context, "gxhash_vISNOTADEBITO", GetSecureSignedToken( "", AV288isNotaDebito, context));
				// Adds the last entry. The collection now holds the salt plus five flags.
				forbiddenHiddens.Add("isNotaDebito", StringUtil.BoolToStr( AV288isNotaDebito));
				// The hash the page posted back is read from its hidden field.
				hsh = cgiGet( "hsh");
				// `CheckEncryptedHash` compares the collection's string form against `hsh` under
				// `GXKey`. Only a mismatch enters the block below. A match lets the request
				// continue with the values read above.
				if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
				{
					// Logs the failure together with the collection as JSON, so the flag values
					// that failed to match can be seen.
					GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					// Marks the request as failed. The variables read earlier stay set, because
					// nothing here clears them.
					GxWebError = 1;
					// The status description and code are both set to 403.
					context.HttpContext.Response.StatusDescription = 403.ToString();
					// Sets the HTTP status code.
					context.HttpContext.Response.StatusCode = 403;
					// Writes a minimal 403 page body directly to the response.
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					// Writes the page heading.
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					// Writes a separator.
					context.WriteHtmlText( "<p /><hr />") ;
					// Records the status code sent. The method then returns without further
					// handling.
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
			}
			else
			{
				// Requests that are not POST skip all reading and validation and only run
				// `dynload_actions`.
				dynload_actions( ) ;
			}
		}
	}
}
