/*
 * Reads back a web component's form on a postback: text, numeric, date, datetime and combo fields
 * are taken from the request into the component's variables. Each value is echoed to the client
 * through AssignAttri. A numeric or date field that fails validation queues a message, moves focus
 * to it, sets wbErr and resets its variable to zero or DateTime.MinValue. Reading then continues,
 * so one bad field does not stop the rest from loading. After the fields, a keyed hash over a salt
 * and CFEOrigemStr is checked against the posted hsh value, and a mismatch produces a 403
 * response. On a fresh component or a non-POST request, dynload_actions runs instead of the whole
 * read.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public partial class renvivel003 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start-up step for the component. It runs the stand-alone formulas and the E11222 start
		/// event, records the posted event name, then either loads and validates posted values or
		/// runs dynload_actions. Validation errors do not throw; they only leave wbErr true and
		/// messages in GX_msglist. A failed hash check leaves GxWebError at 1 and a 403 already
		/// written to the response.
		/// </summary>
		protected void STRUP220( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// The global flag is 0 while E11222 runs and is set to 1 right after it, so
			// start-event code sees itself as still in progress.
			context.wbGlbDoneStart = 0;
			E11222 ();
			context.wbGlbDoneStart = 1;
			// nDoneStart records that the start step has completed for this instance.
			nDoneStart = 1;
			// The event name is read from the request before the POST test, so sXEvt is set even
			// when the field-reading branch is skipped.
			sXEvt = cgiGet( "_EventName");
			// Posted values are only read when the component was not just created and the method
			// is exactly "POST"; StrCmp returns 0 on a match.
			if ( ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				AV72StrCFEtipo = cgiGet( edtavStrcfetipo_Internalname) ;
				// Each loaded value is pushed back under sPrefix so the copy the client holds
				// matches the server variable, including reset values after an error.
				AssignAttri(sPrefix, false, "AV72StrCFEtipo", AV72StrCFEtipo);
				// The series is stored upper-cased, so lower-case input is normalised before any
				// later use.
				AV25CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname)) ;
				AssignAttri(sPrefix, false, "AV25CFESerie", AV25CFESerie);
				// The posted text is parsed with CToN using "," and "." as separators, once for
				// each comparison. It is accepted when it is zero or lies between 0 and 9999999.
				// For example, "125" passes and "-3" or "10000000" fails.
				if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."))||((context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") >= Convert.ToDecimal(0 )) && (context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") <= Convert.ToDecimal(9999999 ))) ) )
				{
					// The error is tied to the vCFENUMERO control so the message can be shown
					// against that field.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
					GX_FocusControl = edtavCfenumero_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// On failure the variable is reset to 0 rather than keeping the bad value, and
					// it is still echoed so the client shows 0.
					AV37CFENumero = 0;
					AssignAttri(sPrefix, false, "AV37CFENumero", StringUtil.LTrimStr( (decimal)(AV37CFENumero), 7, 0));
				}
				else
				{
					// After the range check the value fits in an int, since 9999999 is well under
					// int.MaxValue.
					AV37CFENumero = (int)(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV37CFENumero", StringUtil.LTrimStr( (decimal)(AV37CFENumero), 7, 0));
				}
				// The allowed range here is 0 to 99999999999 (11 digits), which exceeds int. That
				// is why the value is cast to long.
				if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavCaeid_Internalname), ",", "."))||((context.localUtil.CToN( cgiGet( edtavCaeid_Internalname), ",", ".") >= Convert.ToDecimal(0 )) && (context.localUtil.CToN( cgiGet( edtavCaeid_Internalname), ",", ".") <= Convert.ToDecimal(99999999999L ))) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAEID");
					GX_FocusControl = edtavCaeid_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV21CAEId = 0;
					AssignAttri(sPrefix, false, "AV21CAEId", StringUtil.LTrimStr( (decimal)(AV21CAEId), 11, 0));
				}
				else
				{
					AV21CAEId = (long)(context.localUtil.CToN( cgiGet( edtavCaeid_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV21CAEId", StringUtil.LTrimStr( (decimal)(AV21CAEId), 11, 0));
				}
				// VCDate returning 0 marks the posted text as not a valid date under format 2. The
				// same format code is passed to CToD in the success branch.
				if ( context.localUtil.VCDate( cgiGet( edtavCfeperdesde_Internalname), 2) == 0 )
				{
					// The message is built from the "GXM_faildate" template with the field label
					// as its argument.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEPer Desde"}), 1, "vCFEPERDESDE");
					GX_FocusControl = edtavCfeperdesde_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// An invalid date leaves DateTime.MinValue in the variable, which is then
					// formatted with the "99/99/9999" picture for the echo.
					AV28CFEPerDesde = DateTime.MinValue;
					AssignAttri(sPrefix, false, "AV28CFEPerDesde", context.localUtil.Format(AV28CFEPerDesde, "99/99/9999"));
				}
				else
				{
					AV28CFEPerDesde = context.localUtil.CToD( cgiGet( edtavCfeperdesde_Internalname), 2);
					AssignAttri(sPrefix, false, "AV28CFEPerDesde", context.localUtil.Format(AV28CFEPerDesde, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavCfeperhasta_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEPer Hasta"}), 1, "vCFEPERHASTA");
					GX_FocusControl = edtavCfeperhasta_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV29CFEPerHasta = DateTime.MinValue;
					AssignAttri(sPrefix, false, "AV29CFEPerHasta", context.localUtil.Format(AV29CFEPerHasta, "99/99/9999"));
				}
				else
				{
					AV29CFEPerHasta = context.localUtil.CToD( cgiGet( edtavCfeperhasta_Internalname), 2);
					AssignAttri(sPrefix, false, "AV29CFEPerHasta", context.localUtil.Format(AV29CFEPerHasta, "99/99/9999"));
				}
				// Datetime fields use VCDateTime. On failure they fall back to DateTime.MinValue,
				// echoed through TToC.
				if ( context.localUtil.VCDateTime( cgiGet( edtavCfedathorassinatura_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"CFEDat Hor Assinatura"}), 1, "vCFEDATHORASSINATURA");
					GX_FocusControl = edtavCfedathorassinatura_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV30CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
					AssignAttri(sPrefix, false, "AV30CFEDatHorAssinatura", context.localUtil.TToC( AV30CFEDatHorAssinatura, 8, 8, 0, 3, "/", ":", " "));
				}
				else
				{
					// CToT is called without the format argument given to VCDateTime in the check.
					AV30CFEDatHorAssinatura = context.localUtil.CToT( cgiGet( edtavCfedathorassinatura_Internalname));
					AssignAttri(sPrefix, false, "AV30CFEDatHorAssinatura", context.localUtil.TToC( AV30CFEDatHorAssinatura, 8, 8, 0, 3, "/", ":", " "));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavCfedatemiss_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEDat Emiss"}), 1, "vCFEDATEMISS");
					GX_FocusControl = edtavCfedatemiss_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV26CFEDatEmiss = DateTime.MinValue;
					AssignAttri(sPrefix, false, "AV26CFEDatEmiss", context.localUtil.Format(AV26CFEDatEmiss, "99/99/9999"));
				}
				else
				{
					AV26CFEDatEmiss = context.localUtil.CToD( cgiGet( edtavCfedatemiss_Internalname), 2);
					AssignAttri(sPrefix, false, "AV26CFEDatEmiss", context.localUtil.Format(AV26CFEDatEmiss, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavCfedtavencimento_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEDta Vencimento"}), 1, "vCFEDTAVENCIMENTO");
					GX_FocusControl = edtavCfedtavencimento_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV41CFEDtaVencimento = DateTime.MinValue;
					AssignAttri(sPrefix, false, "AV41CFEDtaVencimento", context.localUtil.Format(AV41CFEDtaVencimento, "99/99/9999"));
				}
				else
				{
					AV41CFEDtaVencimento = context.localUtil.CToD( cgiGet( edtavCfedtavencimento_Internalname), 2);
					AssignAttri(sPrefix, false, "AV41CFEDtaVencimento", context.localUtil.Format(AV41CFEDtaVencimento, "99/99/9999"));
				}
				// Combo pattern: the raw posted string becomes the combo's CurrentValue, then
				// NumberUtil.Val parses it to a short. Combos get no range check or error message.
				cmbavCfemntbruto.CurrentValue = cgiGet( cmbavCfemntbruto_Internalname);
				AV31CFEMntBruto = (short)(NumberUtil.Val( cgiGet( cmbavCfemntbruto_Internalname), "."));
				// Str with width 1 and no decimals builds the echoed text for this single-digit
				// code.
				AssignAttri(sPrefix, false, "AV31CFEMntBruto", StringUtil.Str( (decimal)(AV31CFEMntBruto), 1, 0));
				cmbavCfefmapagamento.CurrentValue = cgiGet( cmbavCfefmapagamento_Internalname);
				AV32CFEFmaPagamento = (short)(NumberUtil.Val( cgiGet( cmbavCfefmapagamento_Internalname), "."));
				AssignAttri(sPrefix, false, "AV32CFEFmaPagamento", StringUtil.Str( (decimal)(AV32CFEFmaPagamento), 1, 0));
				// Free-text fields such as this one are copied as posted, with no validation or
				// trimming.
				AV38CFEIdCompra = cgiGet( edtavCfeidcompra_Internalname);
				AssignAttri(sPrefix, false, "AV38CFEIdCompra", AV38CFEIdCompra);
				AV20CFECodigoSeguridad = cgiGet( edtavCfecodigoseguridad_Internalname);
				AssignAttri(sPrefix, false, "AV20CFECodigoSeguridad", AV20CFECodigoSeguridad);
				// CFEOrigemStr is read here and again just before the hash check. The second read
				// supplies the value that goes into the hash.
				AV53CFEOrigemStr = cgiGet( edtavCfeorigemstr_Internalname);
				AssignAttri(sPrefix, false, "AV53CFEOrigemStr", AV53CFEOrigemStr);
				// The upper bound has 18 digits, and 999999999999999999 still fits in a long (max
				// about 9.22e18), so the cast after the check cannot overflow.
				if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", "."))||((context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", ".") >= Convert.ToDecimal(0 )) && (context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", ".") <= Convert.ToDecimal(999999999999999999L ))) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMREFERENCIA");
					GX_FocusControl = edtavCfenumreferencia_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV47CFENumReferencia = 0;
					AssignAttri(sPrefix, false, "AV47CFENumReferencia", StringUtil.LTrimStr( (decimal)(AV47CFENumReferencia), 18, 0));
				}
				else
				{
					AV47CFENumReferencia = (long)(context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV47CFENumReferencia", StringUtil.LTrimStr( (decimal)(AV47CFENumReferencia), 18, 0));
				}
				AV43CFEExpClaVentaDsc = cgiGet( edtavCfeexpclaventadsc_Internalname);
				AssignAttri(sPrefix, false, "AV43CFEExpClaVentaDsc", AV43CFEExpClaVentaDsc);
				cmbavCfeexpmodventa.CurrentValue = cgiGet( cmbavCfeexpmodventa_Internalname);
				AV35CFEExpModVenta = (short)(NumberUtil.Val( cgiGet( cmbavCfeexpmodventa_Internalname), "."));
				AssignAttri(sPrefix, false, "AV35CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV35CFEExpModVenta), 2, 0));
				cmbavCfeexpviatransporte.CurrentValue = cgiGet( cmbavCfeexpviatransporte_Internalname);
				AV36CFEExpViaTransporte = (short)(NumberUtil.Val( cgiGet( cmbavCfeexpviatransporte_Internalname), "."));
				AssignAttri(sPrefix, false, "AV36CFEExpViaTransporte", StringUtil.Str( (decimal)(AV36CFEExpViaTransporte), 1, 0));
				cmbavCfetpooperacion.CurrentValue = cgiGet( cmbavCfetpooperacion_Internalname);
				AV42CFETpoOperacion = (short)(NumberUtil.Val( cgiGet( cmbavCfetpooperacion_Internalname), "."));
				AssignAttri(sPrefix, false, "AV42CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV42CFETpoOperacion), 2, 0));
				cmbavCfeanulacao.CurrentValue = cgiGet( cmbavCfeanulacao_Internalname);
				// Unlike the numeric combos, this combo's value is kept as the posted string, not
				// parsed to a number.
				AV44CFEAnulacao = cgiGet( cmbavCfeanulacao_Internalname);
				AssignAttri(sPrefix, false, "AV44CFEAnulacao", AV44CFEAnulacao);
				cmbavCfetiptranslado.CurrentValue = cgiGet( cmbavCfetiptranslado_Internalname);
				AV33CFETipTranslado = (short)(NumberUtil.Val( cgiGet( cmbavCfetiptranslado_Internalname), "."));
				AssignAttri(sPrefix, false, "AV33CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV33CFETipTranslado), 2, 0));
				cmbavCfeindcomprame.CurrentValue = cgiGet( cmbavCfeindcomprame_Internalname);
				AV73CFEIndCompraME = (short)(NumberUtil.Val( cgiGet( cmbavCfeindcomprame_Internalname), "."));
				AssignAttri(sPrefix, false, "AV73CFEIndCompraME", StringUtil.Str( (decimal)(AV73CFEIndCompraME), 1, 0));
				// Attempt counter accepted from 0 to 9999999999 (10 digits). That exceeds int, so
				// it is stored as long.
				if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavCfeenvintentos_Internalname), ",", "."))||((context.localUtil.CToN( cgiGet( edtavCfeenvintentos_Internalname), ",", ".") >= Convert.ToDecimal(0 )) && (context.localUtil.CToN( cgiGet( edtavCfeenvintentos_Internalname), ",", ".") <= Convert.ToDecimal(9999999999L ))) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEENVINTENTOS");
					GX_FocusControl = edtavCfeenvintentos_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV54CFEEnvIntentos = 0;
					AssignAttri(sPrefix, false, "AV54CFEEnvIntentos", StringUtil.LTrimStr( (decimal)(AV54CFEEnvIntentos), 10, 0));
				}
				else
				{
					AV54CFEEnvIntentos = (long)(context.localUtil.CToN( cgiGet( edtavCfeenvintentos_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV54CFEEnvIntentos", StringUtil.LTrimStr( (decimal)(AV54CFEEnvIntentos), 10, 0));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavCfefechavalor_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEFecha Valor"}), 1, "vCFEFECHAVALOR");
					GX_FocusControl = edtavCfefechavalor_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV75CFEFechaValor = DateTime.MinValue;
					AssignAttri(sPrefix, false, "AV75CFEFechaValor", context.localUtil.Format(AV75CFEFechaValor, "99/99/9999"));
				}
				else
				{
					AV75CFEFechaValor = context.localUtil.CToD( cgiGet( edtavCfefechavalor_Internalname), 2);
					AssignAttri(sPrefix, false, "AV75CFEFechaValor", context.localUtil.Format(AV75CFEFechaValor, "99/99/9999"));
				}
				AV46CFEInfAdicional = cgiGet( edtavCfeinfadicional_Internalname);
				AssignAttri(sPrefix, false, "AV46CFEInfAdicional", AV46CFEInfAdicional);
				cmbavLotsituacao.CurrentValue = cgiGet( cmbavLotsituacao_Internalname);
				AV51LotSituacao = (short)(NumberUtil.Val( cgiGet( cmbavLotsituacao_Internalname), "."));
				AssignAttri(sPrefix, false, "AV51LotSituacao", StringUtil.LTrimStr( (decimal)(AV51LotSituacao), 2, 0));
				// Same datetime pattern as the signature timestamp, reported under
				// vLOTDTAHORACONSULTA.
				if ( context.localUtil.VCDateTime( cgiGet( edtavLotdtahoraconsulta_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Lot Dta Hora Consulta"}), 1, "vLOTDTAHORACONSULTA");
					GX_FocusControl = edtavLotdtahoraconsulta_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV17LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
					AssignAttri(sPrefix, false, "AV17LotDtaHoraConsulta", context.localUtil.TToC( AV17LotDtaHoraConsulta, 8, 8, 0, 3, "/", ":", " "));
				}
				else
				{
					AV17LotDtaHoraConsulta = context.localUtil.CToT( cgiGet( edtavLotdtahoraconsulta_Internalname));
					AssignAttri(sPrefix, false, "AV17LotDtaHoraConsulta", context.localUtil.TToC( AV17LotDtaHoraConsulta, 8, 8, 0, 3, "/", ":", " "));
				}
				// Lot code, emitter id and receptor id all share the 10-digit range 0 to
				// 9999999999 and are stored as long.
				if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavLotcodigo_Internalname), ",", "."))||((context.localUtil.CToN( cgiGet( edtavLotcodigo_Internalname), ",", ".") >= Convert.ToDecimal(0 )) && (context.localUtil.CToN( cgiGet( edtavLotcodigo_Internalname), ",", ".") <= Convert.ToDecimal(9999999999L ))) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLOTCODIGO");
					GX_FocusControl = edtavLotcodigo_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV48LotCodigo = 0;
					AssignAttri(sPrefix, false, "AV48LotCodigo", StringUtil.LTrimStr( (decimal)(AV48LotCodigo), 10, 0));
				}
				else
				{
					AV48LotCodigo = (long)(context.localUtil.CToN( cgiGet( edtavLotcodigo_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV48LotCodigo", StringUtil.LTrimStr( (decimal)(AV48LotCodigo), 10, 0));
				}
				if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavCfeidemissor_Internalname), ",", "."))||((context.localUtil.CToN( cgiGet( edtavCfeidemissor_Internalname), ",", ".") >= Convert.ToDecimal(0 )) && (context.localUtil.CToN( cgiGet( edtavCfeidemissor_Internalname), ",", ".") <= Convert.ToDecimal(9999999999L ))) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEIDEMISSOR");
					GX_FocusControl = edtavCfeidemissor_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV39CFEIDEmissor = 0;
					AssignAttri(sPrefix, false, "AV39CFEIDEmissor", StringUtil.LTrimStr( (decimal)(AV39CFEIDEmissor), 10, 0));
				}
				else
				{
					AV39CFEIDEmissor = (long)(context.localUtil.CToN( cgiGet( edtavCfeidemissor_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV39CFEIDEmissor", StringUtil.LTrimStr( (decimal)(AV39CFEIDEmissor), 10, 0));
				}
				if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavLotidreceptor_Internalname), ",", "."))||((context.localUtil.CToN( cgiGet( edtavLotidreceptor_Internalname), ",", ".") >= Convert.ToDecimal(0 )) && (context.localUtil.CToN( cgiGet( edtavLotidreceptor_Internalname), ",", ".") <= Convert.ToDecimal(9999999999L ))) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLOTIDRECEPTOR");
					GX_FocusControl = edtavLotidreceptor_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV49LotIDReceptor = 0;
					AssignAttri(sPrefix, false, "AV49LotIDReceptor", StringUtil.LTrimStr( (decimal)(AV49LotIDReceptor), 10, 0));
				}
				else
				{
					AV49LotIDReceptor = (long)(context.localUtil.CToN( cgiGet( edtavLotidreceptor_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV49LotIDReceptor", StringUtil.LTrimStr( (decimal)(AV49LotIDReceptor), 10, 0));
				}
				// The token is taken verbatim, with no format or length check.
				AV50LotToken = cgiGet( edtavLottoken_Internalname);
				AssignAttri(sPrefix, false, "AV50LotToken", AV50LotToken);
				cmbavCfeempcontriexonerado.CurrentValue = cgiGet( cmbavCfeempcontriexonerado_Internalname);
				// String-valued combo: CurrentValue and the variable both hold the raw posted
				// text.
				AV56CFEEmpContriExonerado = cgiGet( cmbavCfeempcontriexonerado_Internalname);
				AssignAttri(sPrefix, false, "AV56CFEEmpContriExonerado", AV56CFEEmpContriExonerado);
				AV57CFEEmpNormaExoneracion = cgiGet( edtavCfeempnormaexoneracion_Internalname);
				AssignAttri(sPrefix, false, "AV57CFEEmpNormaExoneracion", AV57CFEEmpNormaExoneracion);
				cmbavCfecobranzapropia.CurrentValue = cgiGet( cmbavCfecobranzapropia_Internalname);
				AV66CFECobranzaPropia = (short)(NumberUtil.Val( cgiGet( cmbavCfecobranzapropia_Internalname), "."));
				AssignAttri(sPrefix, false, "AV66CFECobranzaPropia", StringUtil.Str( (decimal)(AV66CFECobranzaPropia), 1, 0));
				cmbavCfeivaaldia.CurrentValue = cgiGet( cmbavCfeivaaldia_Internalname);
				AV55CFEIvaAlDia = cgiGet( cmbavCfeivaaldia_Internalname);
				AssignAttri(sPrefix, false, "AV55CFEIvaAlDia", AV55CFEIvaAlDia);
				cmbavCfesecretoprofesional.CurrentValue = cgiGet( cmbavCfesecretoprofesional_Internalname);
				AV58CFESecretoProfesional = cgiGet( cmbavCfesecretoprofesional_Internalname);
				AssignAttri(sPrefix, false, "AV58CFESecretoProfesional", AV58CFESecretoProfesional);
				cmbavCfepagocuentaterceros.CurrentValue = cgiGet( cmbavCfepagocuentaterceros_Internalname);
				AV68CFEPagoCuentaTerceros = (short)(NumberUtil.Val( cgiGet( cmbavCfepagocuentaterceros_Internalname), "."));
				AssignAttri(sPrefix, false, "AV68CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV68CFEPagoCuentaTerceros), 1, 0));
				cmbavCfetponumeracion.CurrentValue = cgiGet( cmbavCfetponumeracion_Internalname);
				AV60CFETpoNumeracion = (short)(NumberUtil.Val( cgiGet( cmbavCfetponumeracion_Internalname), "."));
				AssignAttri(sPrefix, false, "AV60CFETpoNumeracion", StringUtil.Str( (decimal)(AV60CFETpoNumeracion), 1, 0));
				// The user name is upper-cased like the series field.
				AV64CFEUsrNome = StringUtil.Upper( cgiGet( edtavCfeusrnome_Internalname));
				AssignAttri(sPrefix, false, "AV64CFEUsrNome", AV64CFEUsrNome);
				if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavFilenvintentos_Internalname), ",", "."))||((context.localUtil.CToN( cgiGet( edtavFilenvintentos_Internalname), ",", ".") >= Convert.ToDecimal(0 )) && (context.localUtil.CToN( cgiGet( edtavFilenvintentos_Internalname), ",", ".") <= Convert.ToDecimal(9999999999L ))) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILENVINTENTOS");
					GX_FocusControl = edtavFilenvintentos_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV65FilEnvIntentos = 0;
					AssignAttri(sPrefix, false, "AV65FilEnvIntentos", StringUtil.LTrimStr( (decimal)(AV65FilEnvIntentos), 10, 0));
				}
				else
				{
					AV65FilEnvIntentos = (long)(context.localUtil.CToN( cgiGet( edtavFilenvintentos_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV65FilEnvIntentos", StringUtil.LTrimStr( (decimal)(AV65FilEnvIntentos), 10, 0));
				}
				AV61CFEImpresora = cgiGet( edtavCfeimpresora_Internalname);
				AssignAttri(sPrefix, false, "AV61CFEImpresora", AV61CFEImpresora);
				cmbavCfeimp.CurrentValue = cgiGet( cmbavCfeimp_Internalname);
				AV62CFEImp = cgiGet( cmbavCfeimp_Internalname);
				AssignAttri(sPrefix, false, "AV62CFEImp", AV62CFEImp);
				// Quantity is limited to 0 to 9999, which fits in a short (max 32767), so the cast
				// in the success branch is safe from overflow.
				if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavCfeimpcantidad_Internalname), ",", "."))||((context.localUtil.CToN( cgiGet( edtavCfeimpcantidad_Internalname), ",", ".") >= Convert.ToDecimal(0 )) && (context.localUtil.CToN( cgiGet( edtavCfeimpcantidad_Internalname), ",", ".") <= Convert.ToDecimal(9999 ))) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEIMPCANTIDAD");
					GX_FocusControl = edtavCfeimpcantidad_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV63CFEImpCantidad = 0;
					AssignAttri(sPrefix, false, "AV63CFEImpCantidad", StringUtil.LTrimStr( (decimal)(AV63CFEImpCantidad), 4, 0));
				}
				else
				{
					AV63CFEImpCantidad = (short)(context.localUtil.CToN( cgiGet( edtavCfeimpcantidad_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV63CFEImpCantidad", StringUtil.LTrimStr( (decimal)(AV63CFEImpCantidad), 4, 0));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavCfedatassinatura_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEDat Assinatura"}), 1, "vCFEDATASSINATURA");
					GX_FocusControl = edtavCfedatassinatura_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV70CFEDatAssinatura = DateTime.MinValue;
					AssignAttri(sPrefix, false, "AV70CFEDatAssinatura", context.localUtil.Format(AV70CFEDatAssinatura, "99/99/9999"));
				}
				else
				{
					AV70CFEDatAssinatura = context.localUtil.CToD( cgiGet( edtavCfedatassinatura_Internalname), 2);
					AssignAttri(sPrefix, false, "AV70CFEDatAssinatura", context.localUtil.Format(AV70CFEDatAssinatura, "99/99/9999"));
				}
				cmbavCfemigradoinhousesino.CurrentValue = cgiGet( cmbavCfemigradoinhousesino_Internalname);
				// The last posted field is read as a string. Hidden-value integrity checking
				// follows.
				AV71CFEMigradoInHouseSiNo = cgiGet( cmbavCfemigradoinhousesino_Internalname);
				AssignAttri(sPrefix, false, "AV71CFEMigradoInHouseSiNo", AV71CFEMigradoInHouseSiNo);
				/* Read hidden variables. */
				GXKey = Crypto.GetSiteKey( );
				// A new property set is built for each request, holding only the values the hash
				// must cover. The salt entry ties the hash to this component name and its prefix.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", sPrefix+"hshRENVIVEL003");
				// Re-reading the field here means the hash covers the value just loaded. A client
				// that alters CFEOrigemStr without a matching hsh fails the check below.
				AV53CFEOrigemStr = cgiGet( edtavCfeorigemstr_Internalname);
				AssignAttri(sPrefix, false, "AV53CFEOrigemStr", AV53CFEOrigemStr);
				// The value is formatted with an empty picture and right-trimmed before hashing,
				// so trailing spaces do not change the result.
				forbiddenHiddens.Add("CFEOrigemStr", StringUtil.RTrim( context.localUtil.Format( AV53CFEOrigemStr, "")));
				// The hash field name carries sPrefix, so each embedded instance of the component
				// has its own hash.
				hsh = cgiGet( sPrefix+"hsh");
				// CheckEncryptedHash compares the serialized property set against hsh using GXKey.
				// Any difference in the salt or CFEOrigemStr makes it fail.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					// The log line includes the JSON form of the hashed values, showing what the
					// server expected.
					GXUtil.WriteLogError("renvivel003:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					// GxWebError is set to 1 and the 403 page is written. The method then simply
					// ends, with the variables already holding the posted values.
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = "403" ;
					context.HttpContext.Response.StatusCode = 403 ;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
			}
			else
			{
				// Reached on first creation or any non-POST request. No posted values are read and
				// no hash is checked on this path.
				dynload_actions( ) ;
			}
		}
	}
}
