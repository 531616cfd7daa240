/*
 * Fills the barcode payment fields of a web page from the output structure AV102SDTDig017Saida and
 * pushes each value to the page. S392 copies the casa field first, runs S382, and goes on only
 * when AV313CarregaDadosCodBarra is true. With no casa value it falls back to the company's
 * last-used barcode values and maps the currency code to a number. Otherwise it copies each
 * barcode field from the Campos part, resets the style and message of the fields, and then marks
 * each field whose validation message is set. The shared flag returnInSub ends the routine early
 * whenever a called subroutine sets it.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
namespace GeneXus.Programs {
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs as the 'CARREGADADOS' routine. It returns nothing and works only through page
		/// state, so callers see its result in the AV variables and control properties it assigns.
		/// </summary>
		protected void S392( ) {
			/* 'CARREGADADOS' Routine */
			returnInSub = false;
			// The casa value is copied and pushed before S382 runs and before the load flag is
			// tested, so it reaches the page even when the rest of the routine is skipped.
			AV302CFECodBarCasa = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcasa;
			AssignAttri("", false, "AV302CFECodBarCasa", AV302CFECodBarCasa);
			// S382 runs ahead of the flag test, so whatever it leaves in AV313CarregaDadosCodBarra
			// or returnInSub decides whether anything below runs.
			S382 ();
			// returnInSub was cleared at entry. If a called routine sets it, this routine stops at
			// once and leaves all later fields untouched. The same check follows each S202 call
			// below.
			if (returnInSub) return;
			// When this flag is false, only the casa value has been loaded by this routine.
			if ( AV313CarregaDadosCodBarra )
			{
				// RTrim makes a casa made only of spaces count as empty, so "   " becomes "" and
				// takes the fallback branch instead of the copy branch.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV302CFECodBarCasa)) )
				{
					// Fallback branch: company, mora and cuenta come from the Empresa part's
					// last-used barcode values, while due date and total come from the general CFE
					// fields of Campos. NroCliente, ImpMinimo, Cuota and PagoEletronico are not
					// assigned here and keep the values they already hold, and no style or caption
					// is reset in this branch.
					AV303CFECodBarCodEmpresa = AV102SDTDig017Saida.gxTpr_Empresa.gxTpr_Empultcodbarcodempresa;
					AssignAttri("", false, "AV303CFECodBarCodEmpresa", AV303CFECodBarCodEmpresa);
					AV310CFECodBarMora = AV102SDTDig017Saida.gxTpr_Empresa.gxTpr_Empultcodbarmora;
					// Str with width 1 and no decimals renders the mora value as a single
					// character.
					AssignAttri("", false, "AV310CFECodBarMora", StringUtil.Str( (decimal)(AV310CFECodBarMora), 1, 0));
					AV304CFECodBarCuenta = AV102SDTDig017Saida.gxTpr_Empresa.gxTpr_Empultcodbarcuenta;
					// LTrimStr with 7 digits and no decimals renders the account number without
					// leading spaces, so 4521 is sent as "4521".
					AssignAttri("", false, "AV304CFECodBarCuenta", StringUtil.LTrimStr( (decimal)(AV304CFECodBarCuenta), 7, 0));
					AV306CFECodBarFchVencimiento = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedtavencimento;
					// Dates are formatted with the picture 99/99/9999: two digits, two digits and
					// a four-digit year.
					AssignAttri("", false, "AV306CFECodBarFchVencimiento", context.localUtil.Format(AV306CFECodBarFchVencimiento, "99/99/9999"));
					AV308CFECodBarImpTotal = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntpagar;
					// LTrimStr with length 13 and 2 decimals keeps two decimal places, so a total
					// of 1234.5 is rendered as "1234.50".
					AssignAttri("", false, "AV308CFECodBarImpTotal", StringUtil.LTrimStr( AV308CFECodBarImpTotal, 13, 2));
					// Currency code to number: "UYU" gives 1 and "USD" gives 2. Any other code,
					// such as "EUR", matches neither test, and AV309CFECodBarMoneda keeps its
					// previous value.
					if ( StringUtil.StrCmp(AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipmoeda, "UYU") == 0 )
					{
						AV309CFECodBarMoneda = 1;
						AssignAttri("", false, "AV309CFECodBarMoneda", StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0));
					}
					else if ( StringUtil.StrCmp(AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipmoeda, "USD") == 0 )
					{
						AV309CFECodBarMoneda = 2;
						AssignAttri("", false, "AV309CFECodBarMoneda", StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0));
					}
				}
				else
				{
					// Copy branch: every barcode field, including NroCliente, ImpMinimo, Cuota and
					// PagoEletronico, is taken from the barcode-specific fields of Campos rather
					// than from the Empresa defaults.
					AV303CFECodBarCodEmpresa = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcodempresa;
					AssignAttri("", false, "AV303CFECodBarCodEmpresa", AV303CFECodBarCodEmpresa);
					AV311CFECodBarNroCliente = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarnrocliente;
					AssignAttri("", false, "AV311CFECodBarNroCliente", StringUtil.LTrimStr( (decimal)(AV311CFECodBarNroCliente), 7, 0));
					// The due date here comes from the barcode-specific date. The fallback branch
					// uses the CFE due date instead.
					AV306CFECodBarFchVencimiento = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarfchvencimiento;
					AssignAttri("", false, "AV306CFECodBarFchVencimiento", context.localUtil.Format(AV306CFECodBarFchVencimiento, "99/99/9999"));
					AV309CFECodBarMoneda = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarmoneda;
					AssignAttri("", false, "AV309CFECodBarMoneda", StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0));
					AV307CFECodBarImpMinimo = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarimpminimo;
					AssignAttri("", false, "AV307CFECodBarImpMinimo", StringUtil.LTrimStr( AV307CFECodBarImpMinimo, 13, 2));
					AV308CFECodBarImpTotal = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarimptotal;
					AssignAttri("", false, "AV308CFECodBarImpTotal", StringUtil.LTrimStr( AV308CFECodBarImpTotal, 13, 2));
					AV305CFECodBarCuota = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcuota;
					// Cuota is rendered with a length of 2 and no decimals, narrower than the
					// 7-digit account and client numbers.
					AssignAttri("", false, "AV305CFECodBarCuota", StringUtil.LTrimStr( (decimal)(AV305CFECodBarCuota), 2, 0));
					AV310CFECodBarMora = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarmora;
					AssignAttri("", false, "AV310CFECodBarMora", StringUtil.Str( (decimal)(AV310CFECodBarMora), 1, 0));
					AV304CFECodBarCuenta = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcuenta;
					AssignAttri("", false, "AV304CFECodBarCuenta", StringUtil.LTrimStr( (decimal)(AV304CFECodBarCuenta), 7, 0));
					AV375CFECodBarPagoEletronico = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarpagoeletronico;
					AssignAttri("", false, "AV375CFECodBarPagoEletronico", AV375CFECodBarPagoEletronico);
					// Reset pass: each field container goes back to ReadonlyDetalhes, each input
					// or combo loses its extra class, and each validation caption is emptied. This
					// must come before the message checks below, so that an error shown on an
					// earlier load does not remain on a field that is now valid.
					divDivcfecodbarcasa_Class = "ReadonlyDetalhes";
					AssignProp("", false, divDivcfecodbarcasa_Internalname, "Class", divDivcfecodbarcasa_Class, true);
					divDivcfecodbarcodempresa_Class = "ReadonlyDetalhes";
					AssignProp("", false, divDivcfecodbarcodempresa_Internalname, "Class", divDivcfecodbarcodempresa_Class, true);
					divDivcfecodbarnrocliente_Class = "ReadonlyDetalhes";
					AssignProp("", false, divDivcfecodbarnrocliente_Internalname, "Class", divDivcfecodbarnrocliente_Class, true);
					divDivcfecodbarfchvencimiento_Class = "ReadonlyDetalhes";
					AssignProp("", false, divDivcfecodbarfchvencimiento_Internalname, "Class", divDivcfecodbarfchvencimiento_Class, true);
					divDivcfecodbarmoneda_Class = "ReadonlyDetalhes";
					AssignProp("", false, divDivcfecodbarmoneda_Internalname, "Class", divDivcfecodbarmoneda_Class, true);
					divDivcfecodbarimpminimo_Class = "ReadonlyDetalhes";
					AssignProp("", false, divDivcfecodbarimpminimo_Internalname, "Class", divDivcfecodbarimpminimo_Class, true);
					divDivcfecodbarimptotal_Class = "ReadonlyDetalhes";
					AssignProp("", false, divDivcfecodbarimptotal_Internalname, "Class", divDivcfecodbarimptotal_Class, true);
					divDivcfecodbarcuota_Class = "ReadonlyDetalhes";
					AssignProp("", false, divDivcfecodbarcuota_Internalname, "Class", divDivcfecodbarcuota_Class, true);
					divDivcfecodbarmora_Class = "ReadonlyDetalhes";
					AssignProp("", false, divDivcfecodbarmora_Internalname, "Class", divDivcfecodbarmora_Class, true);
					divDivcfecodbarcuenta_Class = "ReadonlyDetalhes";
					AssignProp("", false, divDivcfecodbarcuenta_Internalname, "Class", divDivcfecodbarcuenta_Class, true);
					divDivcfecodbarmediopagamento_Class = "ReadonlyDetalhes";
					AssignProp("", false, divDivcfecodbarmediopagamento_Internalname, "Class", divDivcfecodbarmediopagamento_Class, true);
					// Input and combo classes are set to an empty string here. The checks below
					// change only container classes and captions, never these.
					cmbavCfecodbarcasa_Class = "";
					AssignProp("", false, cmbavCfecodbarcasa_Internalname, "Class", cmbavCfecodbarcasa_Class, true);
					edtavCfecodbarcodempresa_Class = "";
					AssignProp("", false, edtavCfecodbarcodempresa_Internalname, "Class", edtavCfecodbarcodempresa_Class, true);
					edtavCfecodbarnrocliente_Class = "";
					AssignProp("", false, edtavCfecodbarnrocliente_Internalname, "Class", edtavCfecodbarnrocliente_Class, true);
					edtavCfecodbarfchvencimiento_Class = "";
					AssignProp("", false, edtavCfecodbarfchvencimiento_Internalname, "Class", edtavCfecodbarfchvencimiento_Class, true);
					cmbavCfecodbarmoneda_Class = "";
					AssignProp("", false, cmbavCfecodbarmoneda_Internalname, "Class", cmbavCfecodbarmoneda_Class, true);
					edtavCfecodbarimpminimo_Class = "";
					AssignProp("", false, edtavCfecodbarimpminimo_Internalname, "Class", edtavCfecodbarimpminimo_Class, true);
					edtavCfecodbarimptotal_Class = "";
					AssignProp("", false, edtavCfecodbarimptotal_Internalname, "Class", edtavCfecodbarimptotal_Class, true);
					edtavCfecodbarcuota_Class = "";
					AssignProp("", false, edtavCfecodbarcuota_Internalname, "Class", edtavCfecodbarcuota_Class, true);
					edtavCfecodbarmora_Class = "";
					AssignProp("", false, edtavCfecodbarmora_Internalname, "Class", edtavCfecodbarmora_Class, true);
					edtavCfecodbarcuenta_Class = "";
					AssignProp("", false, edtavCfecodbarcuenta_Internalname, "Class", edtavCfecodbarcuenta_Class, true);
					cmbavCfecodbarpagoeletronico_Class = "";
					AssignProp("", false, cmbavCfecodbarpagoeletronico_Internalname, "Class", cmbavCfecodbarpagoeletronico_Class, true);
					// The casa caption is cleared with the others. This routine checks no casa
					// message, so the caption stays empty from this point.
					lblTxtvalmsgcodbarcasa_Caption = "";
					AssignProp("", false, lblTxtvalmsgcodbarcasa_Internalname, "Caption", lblTxtvalmsgcodbarcasa_Caption, true);
					lblTxtvalmsgcodbarcodempresa_Caption = "";
					AssignProp("", false, lblTxtvalmsgcodbarcodempresa_Internalname, "Caption", lblTxtvalmsgcodbarcodempresa_Caption, true);
					lblTxtvalmsgcodbarnrocliente_Caption = "";
					AssignProp("", false, lblTxtvalmsgcodbarnrocliente_Internalname, "Caption", lblTxtvalmsgcodbarnrocliente_Caption, true);
					lblTxtvalmsgcodbarfchvencimiento_Caption = "";
					AssignProp("", false, lblTxtvalmsgcodbarfchvencimiento_Internalname, "Caption", lblTxtvalmsgcodbarfchvencimiento_Caption, true);
					lblTxtvalmsgcodbarmoneda_Caption = "";
					AssignProp("", false, lblTxtvalmsgcodbarmoneda_Internalname, "Caption", lblTxtvalmsgcodbarmoneda_Caption, true);
					lblTxtvalmsgcodbarimpminimo_Caption = "";
					AssignProp("", false, lblTxtvalmsgcodbarimpminimo_Internalname, "Caption", lblTxtvalmsgcodbarimpminimo_Caption, true);
					lblTxtvalmsgcodbarimptotal_Caption = "";
					AssignProp("", false, lblTxtvalmsgcodbarimptotal_Internalname, "Caption", lblTxtvalmsgcodbarimptotal_Caption, true);
					lblTxtvalmsgcodbarcuota_Caption = "";
					AssignProp("", false, lblTxtvalmsgcodbarcuota_Internalname, "Caption", lblTxtvalmsgcodbarcuota_Caption, true);
					lblTxtvalmsgcodbarmora_Caption = "";
					AssignProp("", false, lblTxtvalmsgcodbarmora_Internalname, "Caption", lblTxtvalmsgcodbarmora_Caption, true);
					lblTxtvalmsgcodbarcuenta_Caption = "";
					AssignProp("", false, lblTxtvalmsgcodbarcuenta_Internalname, "Caption", lblTxtvalmsgcodbarcuenta_Caption, true);
					lblTxtvalmsgcodbarmediopago_Caption = "";
					AssignProp("", false, lblTxtvalmsgcodbarmediopago_Internalname, "Caption", lblTxtvalmsgcodbarmediopago_Caption, true);
					// Per-field validation: each nonblank message from Campos marks its own
					// container with ErrorTeste and writes the message into that field's caption.
					// The checks are independent, so several fields can show errors at once, and a
					// field with a blank message keeps the reset state.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcodempresavalidamsg)) )
					{
						// AV105ErroValidaMsgHTML is shared by all of these checks and is
						// overwritten by each one that fires, so afterwards it holds the last
						// message that was set.
						AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcodempresavalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						// S202 runs between loading the message and showing it. The caption
						// therefore receives AV105ErroValidaMsgHTML as S202 leaves it, which need
						// not be the raw text from Campos.
						S202 ();
						// If S202 sets returnInSub, the fields checked after this one are skipped
						// and keep the reset state from above.
						if (returnInSub) return;
						// The container class is switched only after S202 returns without setting
						// returnInSub.
						divDivcfecodbarcodempresa_Class = "ErrorTeste";
						AssignProp("", false, divDivcfecodbarcodempresa_Internalname, "Class", divDivcfecodbarcodempresa_Class, true);
						lblTxtvalmsgcodbarcodempresa_Caption = AV105ErroValidaMsgHTML;
						AssignProp("", false, lblTxtvalmsgcodbarcodempresa_Internalname, "Caption", lblTxtvalmsgcodbarcodempresa_Caption, true);
					}
					// Same pattern for the client number: the message is loaded, passed through
					// S202, then shown on the client-number container and caption.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarnroclientevalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarnroclientevalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202 ();
						if (returnInSub) return;
						divDivcfecodbarnrocliente_Class = "ErrorTeste";
						AssignProp("", false, divDivcfecodbarnrocliente_Internalname, "Class", divDivcfecodbarnrocliente_Class, true);
						lblTxtvalmsgcodbarnrocliente_Caption = AV105ErroValidaMsgHTML;
						AssignProp("", false, lblTxtvalmsgcodbarnrocliente_Internalname, "Caption", lblTxtvalmsgcodbarnrocliente_Caption, true);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarfchvencimientovalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarfchvencimientovalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202 ();
						if (returnInSub) return;
						divDivcfecodbarfchvencimiento_Class = "ErrorTeste";
						AssignProp("", false, divDivcfecodbarfchvencimiento_Internalname, "Class", divDivcfecodbarfchvencimiento_Class, true);
						lblTxtvalmsgcodbarfchvencimiento_Caption = AV105ErroValidaMsgHTML;
						AssignProp("", false, lblTxtvalmsgcodbarfchvencimiento_Internalname, "Caption", lblTxtvalmsgcodbarfchvencimiento_Caption, true);
					}
					// A currency message marks only the currency container and caption. The
					// currency combo's own class stays empty.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarmonedavalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarmonedavalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202 ();
						if (returnInSub) return;
						divDivcfecodbarmoneda_Class = "ErrorTeste";
						AssignProp("", false, divDivcfecodbarmoneda_Internalname, "Class", divDivcfecodbarmoneda_Class, true);
						lblTxtvalmsgcodbarmoneda_Caption = AV105ErroValidaMsgHTML;
						AssignProp("", false, lblTxtvalmsgcodbarmoneda_Internalname, "Caption", lblTxtvalmsgcodbarmoneda_Caption, true);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarimpminimovalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarimpminimovalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202 ();
						if (returnInSub) return;
						divDivcfecodbarimpminimo_Class = "ErrorTeste";
						AssignProp("", false, divDivcfecodbarimpminimo_Internalname, "Class", divDivcfecodbarimpminimo_Class, true);
						lblTxtvalmsgcodbarimpminimo_Caption = AV105ErroValidaMsgHTML;
						AssignProp("", false, lblTxtvalmsgcodbarimpminimo_Internalname, "Caption", lblTxtvalmsgcodbarimpminimo_Caption, true);
					}
					// A total-amount message is checked separately from the minimum-amount message
					// above, so either or both amount fields can be flagged.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarimptotalvalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarimptotalvalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202 ();
						if (returnInSub) return;
						divDivcfecodbarimptotal_Class = "ErrorTeste";
						AssignProp("", false, divDivcfecodbarimptotal_Internalname, "Class", divDivcfecodbarimptotal_Class, true);
						lblTxtvalmsgcodbarimptotal_Caption = AV105ErroValidaMsgHTML;
						AssignProp("", false, lblTxtvalmsgcodbarimptotal_Internalname, "Caption", lblTxtvalmsgcodbarimptotal_Caption, true);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcuotavalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcuotavalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202 ();
						if (returnInSub) return;
						divDivcfecodbarcuota_Class = "ErrorTeste";
						AssignProp("", false, divDivcfecodbarcuota_Internalname, "Class", divDivcfecodbarcuota_Class, true);
						lblTxtvalmsgcodbarcuota_Caption = AV105ErroValidaMsgHTML;
						AssignProp("", false, lblTxtvalmsgcodbarcuota_Internalname, "Caption", lblTxtvalmsgcodbarcuota_Caption, true);
					}
					// A blank or all-space mora message, after RTrim, leaves the mora field in its
					// ReadonlyDetalhes state.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarmoravalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarmoravalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202 ();
						if (returnInSub) return;
						divDivcfecodbarmora_Class = "ErrorTeste";
						AssignProp("", false, divDivcfecodbarmora_Internalname, "Class", divDivcfecodbarmora_Class, true);
						lblTxtvalmsgcodbarmora_Caption = AV105ErroValidaMsgHTML;
						AssignProp("", false, lblTxtvalmsgcodbarmora_Internalname, "Caption", lblTxtvalmsgcodbarmora_Caption, true);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcuentavalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcuentavalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202 ();
						if (returnInSub) return;
						divDivcfecodbarcuenta_Class = "ErrorTeste";
						AssignProp("", false, divDivcfecodbarcuenta_Internalname, "Class", divDivcfecodbarcuenta_Class, true);
						lblTxtvalmsgcodbarcuenta_Caption = AV105ErroValidaMsgHTML;
						AssignProp("", false, lblTxtvalmsgcodbarcuenta_Internalname, "Caption", lblTxtvalmsgcodbarcuenta_Caption, true);
					}
					// The electronic payment message is shown in the container and caption named
					// for the payment method, mediopagamento and mediopago, not in controls named
					// pagoeletronico.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarpagoeletronicovalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarpagoeletronicovalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202 ();
						if (returnInSub) return;
						divDivcfecodbarmediopagamento_Class = "ErrorTeste";
						AssignProp("", false, divDivcfecodbarmediopagamento_Internalname, "Class", divDivcfecodbarmediopagamento_Class, true);
						lblTxtvalmsgcodbarmediopago_Caption = AV105ErroValidaMsgHTML;
						AssignProp("", false, lblTxtvalmsgcodbarmediopago_Internalname, "Caption", lblTxtvalmsgcodbarmediopago_Caption, true);
					}
				}
			}
		}
	}
}
