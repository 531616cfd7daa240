/*
 * Validates the current company-branch record held in this class's A-prefixed fields. It checks
 * required values, a forbidden character, two e-mail patterns, allowed code sets, date lower
 * bounds, and whether referenced rows exist through the numbered pr_default cursors. Each failed
 * check adds a message to GX_msglist and sets AnyError to 1. No check returns early or resets
 * AnyError, so one call reports every problem at once and the caller reads AnyError afterwards.
 * Each referenced-row check executes its cursor with the key values, treats status 101 as no row
 * found, and closes that cursor before the next check.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.XML;
using System;

namespace GeneXus.Programs
{
	public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Runs every field rule in a fixed order and only accumulates errors. AnyError is set to 1
		/// on failure but never cleared here, so a caller that wants a fresh result must reset it
		/// before calling. Messages appear in GX_msglist in the same order as the checks below.
		/// </summary>
		protected void CheckExtendedTable077( )
		{
			// Called before any check, so whatever values it leaves in the fields are the ones
			// validated.
			standaloneModal( ) ;
			// A code of 0 counts as not entered. Any nonzero value, negative included, passes this
			// required check.
			if ( (0==A1EmpCodigo) )
			{
				GX_msglist.addItem("¡Código necessario!", 1, "");
				// Setting the flag does not stop the method; later checks still run and may add
				// more messages.
				AnyError = 1;
			}
			// StringSearch returns the position of the first single quote, or 0 when there is
			// none. Any nonzero position fails, for example the quote in O'Neil.
			if ( ! ( StringUtil.StringSearch( A2EmpNomComercial, "'", 1) == 0 ) )
			{
				GX_msglist.addItem("Caracter invalido en su nombre", 1, "");
				AnyError = 1;
			}
			/* Using cursor T00075 */
			pr_default.execute(10, new Object[] {A156EmpRuc});
			// Status 101 from the cursor is treated as no matching row.
			if ( (pr_default.getStatus(10) == 101) )
			{
				// This overload tags the message with a kind id and the attribute name, unlike the
				// plain required-field messages above, which pass an empty attribute.
				GX_msglist.addItem("No existe 'Cadastro de Empresas'.", "ForeignKeyNotFound", 1, "EMPRUC");
				AnyError = 1;
			}
			// Each cursor is closed right after its status is read, so cursor 10 is free again
			// before the next lookup runs.
			pr_default.close(10);
			// RTrim first, so a value of only spaces counts as empty and fails the required check.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A156EmpRuc)) ) )
			{
				GX_msglist.addItem("¡RUT es Necesario!", 1, "");
				AnyError = 1;
			}
			// Same blank-after-trim rule as the RUC check, applied to the branch nickname.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A563EmpNomSucursal)) ) )
			{
				GX_msglist.addItem("¡Apodo obligatório!", 1, "");
				AnyError = 1;
			}
			if ( ! ( GxRegex.IsMatch(A160EmpEmailResponsavel, "^(([a-zA-Z0-9.!#$%&'*+/=?^_{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*)(\\s*(;)\\s*|\\s*$))*$") || (String.IsNullOrEmpty(StringUtil.RTrim(A160EmpEmailResponsavel))) ) )
			{
				GX_msglist.addItem("El valor de E-mail de notificación de la sucursal no coincide con el patrón especificado", "OutOfRange", 1, "");
				AnyError = 1;
			}
			/* Using cursor T00076 */
			pr_default.execute(11, new Object[] {n271EmpLogo, A271EmpLogo, n272EmpLogoTipo, A272EmpLogoTipo});
			if ( (pr_default.getStatus(11) == 101) )
			{
				// A missing row is an error only when both key parts are nonzero. For example,
				// logo 5 with type 0 adds no message, because a zero part means no logo is
				// referenced.
				if ( ! ( ( A271EmpLogo == 0 ) || ( A272EmpLogoTipo == 0 ) ) )
				{
					GX_msglist.addItem("No existe 'Empresa_ X_ Repositorio_ Logo'.", "ForeignKeyNotFound", 1, "EMPLOGOTIPO");
					AnyError = 1;
				}
			}
			pr_default.close(11);
			// Allowed logo types are 0 through 28, where 0 means none. For example, 29 fails, and
			// so does any negative value.
			if ( ! ( ( A272EmpLogoTipo == 1 ) || ( A272EmpLogoTipo == 2 ) || ( A272EmpLogoTipo == 3 ) || ( A272EmpLogoTipo == 4 ) || ( A272EmpLogoTipo == 5 ) || ( A272EmpLogoTipo == 6 ) || ( A272EmpLogoTipo == 7 ) || ( A272EmpLogoTipo == 8 ) || ( A272EmpLogoTipo == 9 ) || ( A272EmpLogoTipo == 10 ) || ( A272EmpLogoTipo == 11 ) || ( A272EmpLogoTipo == 12 ) || ( A272EmpLogoTipo == 13 ) || ( A272EmpLogoTipo == 14 ) || ( A272EmpLogoTipo == 15 ) || ( A272EmpLogoTipo == 16 ) || ( A272EmpLogoTipo == 17 ) || ( A272EmpLogoTipo == 18 ) || ( A272EmpLogoTipo == 19 ) || ( A272EmpLogoTipo == 20 ) || ( A272EmpLogoTipo == 21 ) || ( A272EmpLogoTipo == 22 ) || ( A272EmpLogoTipo == 23 ) || ( A272EmpLogoTipo == 24 ) || ( A272EmpLogoTipo == 25 ) || ( A272EmpLogoTipo == 26 ) || ( A272EmpLogoTipo == 27 ) || ( A272EmpLogoTipo == 28 ) || (0==A272EmpLogoTipo) ) )
			{
				GX_msglist.addItem("Campo Emp Logo Tipo fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			/* Using cursor T00077 */
			pr_default.execute(13, new Object[] {n1050EmpRepImpLogo, A1050EmpRepImpLogo, n1051EmpRepImpLogoTipo, A1051EmpRepImpLogoTipo});
			if ( (pr_default.getStatus(13) == 101) )
			{
				// As with the first logo, a zero in either key part skips the not-found message.
				if ( ! ( ( A1050EmpRepImpLogo == 0 ) || ( A1051EmpRepImpLogoTipo == 0 ) ) )
				{
					GX_msglist.addItem("No existe 'Empresa_ X_ Repositorio_ Rep Imp Logo'.", "ForeignKeyNotFound", 1, "EMPREPIMPLOGOTIPO");
					AnyError = 1;
				}
			}
			pr_default.close(13);
			// Same 0 to 28 range as the first logo type.
			if ( ! ( ( A1051EmpRepImpLogoTipo == 1 ) || ( A1051EmpRepImpLogoTipo == 2 ) || ( A1051EmpRepImpLogoTipo == 3 ) || ( A1051EmpRepImpLogoTipo == 4 ) || ( A1051EmpRepImpLogoTipo == 5 ) || ( A1051EmpRepImpLogoTipo == 6 ) || ( A1051EmpRepImpLogoTipo == 7 ) || ( A1051EmpRepImpLogoTipo == 8 ) || ( A1051EmpRepImpLogoTipo == 9 ) || ( A1051EmpRepImpLogoTipo == 10 ) || ( A1051EmpRepImpLogoTipo == 11 ) || ( A1051EmpRepImpLogoTipo == 12 ) || ( A1051EmpRepImpLogoTipo == 13 ) || ( A1051EmpRepImpLogoTipo == 14 ) || ( A1051EmpRepImpLogoTipo == 15 ) || ( A1051EmpRepImpLogoTipo == 16 ) || ( A1051EmpRepImpLogoTipo == 17 ) || ( A1051EmpRepImpLogoTipo == 18 ) || ( A1051EmpRepImpLogoTipo == 19 ) || ( A1051EmpRepImpLogoTipo == 20 ) || ( A1051EmpRepImpLogoTipo == 21 ) || ( A1051EmpRepImpLogoTipo == 22 ) || ( A1051EmpRepImpLogoTipo == 23 ) || ( A1051EmpRepImpLogoTipo == 24 ) || ( A1051EmpRepImpLogoTipo == 25 ) || ( A1051EmpRepImpLogoTipo == 26 ) || ( A1051EmpRepImpLogoTipo == 27 ) || ( A1051EmpRepImpLogoTipo == 28 ) || (0==A1051EmpRepImpLogoTipo) ) )
			{
				GX_msglist.addItem("Campo Logotipo de la representación impresa fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			/* Using cursor T00078 */
			pr_default.execute(12, new Object[] {n1010EmpWebLogo, A1010EmpWebLogo, n1011EmpWebLogoTipo, A1011EmpWebLogoTipo});
			if ( (pr_default.getStatus(12) == 101) )
			{
				// A zero in either part skips the not-found message.
				if ( ! ( ( A1010EmpWebLogo == 0 ) || ( A1011EmpWebLogoTipo == 0 ) ) )
				{
					GX_msglist.addItem("No existe 'Empresa_ X_ Repositorio_ Web Logo'.", "ForeignKeyNotFound", 1, "EMPWEBLOGOTIPO");
					AnyError = 1;
				}
			}
			pr_default.close(12);
			// Same 0 to 28 range as the other two logo types.
			if ( ! ( ( A1011EmpWebLogoTipo == 1 ) || ( A1011EmpWebLogoTipo == 2 ) || ( A1011EmpWebLogoTipo == 3 ) || ( A1011EmpWebLogoTipo == 4 ) || ( A1011EmpWebLogoTipo == 5 ) || ( A1011EmpWebLogoTipo == 6 ) || ( A1011EmpWebLogoTipo == 7 ) || ( A1011EmpWebLogoTipo == 8 ) || ( A1011EmpWebLogoTipo == 9 ) || ( A1011EmpWebLogoTipo == 10 ) || ( A1011EmpWebLogoTipo == 11 ) || ( A1011EmpWebLogoTipo == 12 ) || ( A1011EmpWebLogoTipo == 13 ) || ( A1011EmpWebLogoTipo == 14 ) || ( A1011EmpWebLogoTipo == 15 ) || ( A1011EmpWebLogoTipo == 16 ) || ( A1011EmpWebLogoTipo == 17 ) || ( A1011EmpWebLogoTipo == 18 ) || ( A1011EmpWebLogoTipo == 19 ) || ( A1011EmpWebLogoTipo == 20 ) || ( A1011EmpWebLogoTipo == 21 ) || ( A1011EmpWebLogoTipo == 22 ) || ( A1011EmpWebLogoTipo == 23 ) || ( A1011EmpWebLogoTipo == 24 ) || ( A1011EmpWebLogoTipo == 25 ) || ( A1011EmpWebLogoTipo == 26 ) || ( A1011EmpWebLogoTipo == 27 ) || ( A1011EmpWebLogoTipo == 28 ) || (0==A1011EmpWebLogoTipo) ) )
			{
				GX_msglist.addItem("Campo Logotipo del DorraVia Web fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The send mode must be exactly S or A. A blank value fails here, unlike the older
			// send-mode field below, which also accepts blank.
			if ( ! ( ( StringUtil.StrCmp(A387EmpFormaEnvio, "S") == 0 ) || ( StringUtil.StrCmp(A387EmpFormaEnvio, "A") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Emp Forma Envio fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The old send mode may be S, A or blank.
			if ( ! ( ( StringUtil.StrCmp(A1538EmpFormaEnvioOld, "S") == 0 ) || ( StringUtil.StrCmp(A1538EmpFormaEnvioOld, "A") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1538EmpFormaEnvioOld)) ) )
			{
				GX_msglist.addItem("Campo Emp Forma Envio Old fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			/* Using cursor T00079 */
			pr_default.execute(14, new Object[] {n839EmpImpPadrao, A839EmpImpPadrao});
			if ( (pr_default.getStatus(14) == 101) )
			{
				// A blank printer key means no printer is referenced, so a missing row is reported
				// only when a key was entered.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A839EmpImpPadrao)) )
				{
					GX_msglist.addItem("No existe 'Empresa_ X_ Impressora'.", "ForeignKeyNotFound", 1, "EMPIMPPADRAO");
					AnyError = 1;
				}
			}
			pr_default.close(14);
			// Allowed print types are 0 to 3. The extra test for zero repeats a case the list
			// already allows, so only values outside 0 to 3 fail; for example, 4 is rejected.
			if ( ! ( ( A840EmpImpTipo == 0 ) || ( A840EmpImpTipo == 1 ) || ( A840EmpImpTipo == 2 ) || ( A840EmpImpTipo == 3 ) ) && ! (0==A840EmpImpTipo) )
			{
				GX_msglist.addItem("Campo Tipo de impresión fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// From here, most flags follow one of two patterns: a fixed letter set that also
			// accepts blank, or a fixed set that requires a value. Check which pattern a field
			// uses before changing its allowed letters.
			if ( ! ( ( StringUtil.StrCmp(A844EmpGerDirPDF, "S") == 0 ) || ( StringUtil.StrCmp(A844EmpGerDirPDF, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A844EmpGerDirPDF)) ) )
			{
				GX_msglist.addItem("Campo Controle se a Sucursal utiliza ou não a geração do PDF em diretório. fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Accepts four letters, S, N, P and B, or blank.
			if ( ! ( ( StringUtil.StrCmp(A864EmpBase64PDF, "S") == 0 ) || ( StringUtil.StrCmp(A864EmpBase64PDF, "N") == 0 ) || ( StringUtil.StrCmp(A864EmpBase64PDF, "P") == 0 ) || ( StringUtil.StrCmp(A864EmpBase64PDF, "B") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A864EmpBase64PDF)) ) )
			{
				GX_msglist.addItem("Campo Retornar o PDF como uma string em base64 por WS? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// S, N or blank.
			if ( ! ( ( StringUtil.StrCmp(A865EmpBase64QRCode, "S") == 0 ) || ( StringUtil.StrCmp(A865EmpBase64QRCode, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A865EmpBase64QRCode)) ) )
			{
				GX_msglist.addItem("Campo Retornar QRCode como uma string em base64 por WS? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// L, B, D or blank.
			if ( ! ( ( StringUtil.StrCmp(A964EmpFrmRetXMLEE, "L") == 0 ) || ( StringUtil.StrCmp(A964EmpFrmRetXMLEE, "B") == 0 ) || ( StringUtil.StrCmp(A964EmpFrmRetXMLEE, "D") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A964EmpFrmRetXMLEE)) ) )
			{
				GX_msglist.addItem("Campo Formato do retorno do XML Entre Empresas fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// DateTime.MinValue is treated as an empty date and passes. Any other value must be on
			// or after 1753-01-01 00:00:00, built with localUtil.YMDHMSToT. For example,
			// 1752-12-31 23:59:59 fails.
			if ( ! ( (DateTime.MinValue==A1080EmpFchHorCambiado) || ( A1080EmpFchHorCambiado >= context.localUtil.YMDHMSToT( (short)(1753), 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem("Campo Fecha y hora del ultimo cambio de la Sucursal fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Same empty-or-from-1753 rule, applied to the last cleanup timestamp.
			if ( ! ( (DateTime.MinValue==A1087EmpDtaHraLimpeza) || ( A1087EmpDtaHraLimpeza >= context.localUtil.YMDHMSToT( (short)(1753), 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem("Campo Armazena a data/hora em que foi realizada a última limpeza de base da empresa fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Required S or N; blank fails.
			if ( ! ( ( StringUtil.StrCmp(A1129EmpCFEDatosAvanzados, "S") == 0 ) || ( StringUtil.StrCmp(A1129EmpCFEDatosAvanzados, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo ¿Volver datos avanzados del CFE? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Required S or N; blank fails.
			if ( ! ( ( StringUtil.StrCmp(A1202EmpValidarDadosV15, "S") == 0 ) || ( StringUtil.StrCmp(A1202EmpValidarDadosV15, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo ¿Validar datos enviados? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The format is a string compared against "1", "2" and "3", not a number. Blank fails,
			// and so does any other text.
			if ( ! ( ( StringUtil.StrCmp(A1171EmpImpNvoFormato, "1") == 0 ) || ( StringUtil.StrCmp(A1171EmpImpNvoFormato, "2") == 0 ) || ( StringUtil.StrCmp(A1171EmpImpNvoFormato, "3") == 0 ) ) )
			{
				GX_msglist.addItem("Campo ¿Imprimir nuevo formato de representación impresa? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Required S or N; blank fails.
			if ( ! ( ( StringUtil.StrCmp(A1172EmpImpColCodigo, "S") == 0 ) || ( StringUtil.StrCmp(A1172EmpImpColCodigo, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo ¿Imprimir columna con el codigo del ítem? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The A5 variant of the item-code column flag also accepts blank, while the flag
			// checked just above does not.
			if ( ! ( ( StringUtil.StrCmp(A2434EmpImpColCodigoA5, "S") == 0 ) || ( StringUtil.StrCmp(A2434EmpImpColCodigoA5, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2434EmpImpColCodigoA5)) ) )
			{
				GX_msglist.addItem("Campo ¿Imprimir columna con el codigo del ítem? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Required S or N; blank fails.
			if ( ! ( ( StringUtil.StrCmp(A1173EmpImpIndFaturacao, "S") == 0 ) || ( StringUtil.StrCmp(A1173EmpImpIndFaturacao, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo ¿Usted desea que sea impreso el indicador de facturación correspondiente al ítem? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// S, N or blank.
			if ( ! ( ( StringUtil.StrCmp(A2542EmpImpQuaIndFaturacao, "S") == 0 ) || ( StringUtil.StrCmp(A2542EmpImpQuaIndFaturacao, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2542EmpImpQuaIndFaturacao)) ) )
			{
				GX_msglist.addItem("Campo ¿Imprimir cuadro con la descripción de los indicadores de facturación de los ítems? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Required S or N; blank fails.
			if ( ! ( ( StringUtil.StrCmp(A1205EmpImpParceiro, "S") == 0 ) || ( StringUtil.StrCmp(A1205EmpImpParceiro, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Si debe imprimir los datos del sócio en la zona inferior de la representación impresa fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// A, R or blank.
			if ( ! ( ( StringUtil.StrCmp(A1250EmpUltCodBarCasa, "A") == 0 ) || ( StringUtil.StrCmp(A1250EmpUltCodBarCasa, "R") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1250EmpUltCodBarCasa)) ) )
			{
				GX_msglist.addItem("Campo Casa informada no último CFE emitido com código de barras fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( GxRegex.IsMatch(A1269EmpSucEmlImpressao, "^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") || (String.IsNullOrEmpty(StringUtil.RTrim(A1269EmpSucEmlImpressao))) ) )
			{
				GX_msglist.addItem("El valor de E-mail para impresión no coincide con el patrón especificado", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Status must be 1, 2 or 3. Zero is not accepted, so this field is in effect required.
			if ( ! ( ( A1285EmpSucStatus == 1 ) || ( A1285EmpSucStatus == 2 ) || ( A1285EmpSucStatus == 3 ) ) )
			{
				GX_msglist.addItem("Campo Estado de la Sucursal fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Required A or I; blank fails.
			if ( ! ( ( StringUtil.StrCmp(A1407EmpIntXMLAdenda, "A") == 0 ) || ( StringUtil.StrCmp(A1407EmpIntXMLAdenda, "I") == 0 ) ) )
			{
				GX_msglist.addItem("Campo ¿Convertir para formato XML el contenido de la Adenda? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Required S or N; blank fails.
			if ( ! ( ( StringUtil.StrCmp(A1437EmpImpDadosEmissor, "S") == 0 ) || ( StringUtil.StrCmp(A1437EmpImpDadosEmissor, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo ¿Imprimir datos del Emisor? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The A5 variant of the issuer-data flag is required too, unlike some other A5 flags
			// that accept blank.
			if ( ! ( ( StringUtil.StrCmp(A1694EmpImpDadosEmissorA5, "S") == 0 ) || ( StringUtil.StrCmp(A1694EmpImpDadosEmissorA5, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo ¿Imprimir datos del Emisor? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// S, N or blank.
			if ( ! ( ( StringUtil.StrCmp(A1449EmpImpCotacao, "S") == 0 ) || ( StringUtil.StrCmp(A1449EmpImpCotacao, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1449EmpImpCotacao)) ) )
			{
				GX_msglist.addItem("Campo Imprimir cotización de la moneda en la representación impresa  fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A1450EmpImpMontoTotal, "S") == 0 ) || ( StringUtil.StrCmp(A1450EmpImpMontoTotal, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1450EmpImpMontoTotal)) ) )
			{
				GX_msglist.addItem("Campo ¿No imprimir el Monto Total cuando tiene el mismo valor que el Monto Pagar? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// S, N or blank. The rule still runs even though the message text labels the field as
			// deprecated.
			if ( ! ( ( StringUtil.StrCmp(A1492EmpImpDtaVenCAE, "S") == 0 ) || ( StringUtil.StrCmp(A1492EmpImpDtaVenCAE, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1492EmpImpDtaVenCAE)) ) )
			{
				GX_msglist.addItem("Campo //DEPRECATED. ct_Define se imprime ou não a data de vencimento do CAE fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Required S or N; blank fails.
			if ( ! ( ( StringUtil.StrCmp(A1548EmpImpDesRecItens, "S") == 0 ) || ( StringUtil.StrCmp(A1548EmpImpDesRecItens, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo ¿Imprimir columna de porcentaje de descuento o recargo de los ítems? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Font size is P, M or blank.
			if ( ! ( ( StringUtil.StrCmp(A1550EmpImpFonte, "P") == 0 ) || ( StringUtil.StrCmp(A1550EmpImpFonte, "M") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1550EmpImpFonte)) ) )
			{
				GX_msglist.addItem("Campo Tamaño de la fuente fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A1557EmpImpPercIVARollo, "S") == 0 ) || ( StringUtil.StrCmp(A1557EmpImpPercIVARollo, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1557EmpImpPercIVARollo)) ) )
			{
				GX_msglist.addItem("Campo ¿Usted desea que sea impreso el percentual de IVA a nivel de ítem? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The next several print flags all accept S, N or blank.
			if ( ! ( ( StringUtil.StrCmp(A1617EmpImpMedPagamento, "S") == 0 ) || ( StringUtil.StrCmp(A1617EmpImpMedPagamento, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1617EmpImpMedPagamento)) ) )
			{
				GX_msglist.addItem("Campo Emp Imp Med Pagamento fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A1618EmpImpSubTotTopoHoja, "S") == 0 ) || ( StringUtil.StrCmp(A1618EmpImpSubTotTopoHoja, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1618EmpImpSubTotTopoHoja)) ) )
			{
				GX_msglist.addItem("Campo Imprimir Subtotales en el topo de los totales HOJA fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A1619EmpImpDescRecAcimaNetoHoja, "S") == 0 ) || ( StringUtil.StrCmp(A1619EmpImpDescRecAcimaNetoHoja, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1619EmpImpDescRecAcimaNetoHoja)) ) )
			{
				GX_msglist.addItem("Campo Emp Imp Desc Rec Acima Neto Hoja fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A1620EmpImpSubTotTopoRollo110, "S") == 0 ) || ( StringUtil.StrCmp(A1620EmpImpSubTotTopoRollo110, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1620EmpImpSubTotTopoRollo110)) ) )
			{
				GX_msglist.addItem("Campo Emp Imp Sub Tot Topo Rollo110 fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A1621EmpImpDescRecAcimaNetoRollo110, "S") == 0 ) || ( StringUtil.StrCmp(A1621EmpImpDescRecAcimaNetoRollo110, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1621EmpImpDescRecAcimaNetoRollo110)) ) )
			{
				GX_msglist.addItem("Campo Emp Imp Desc Rec Acima Neto Rollo110 fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A1626EmpImpDestacarAdenda, "S") == 0 ) || ( StringUtil.StrCmp(A1626EmpImpDestacarAdenda, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1626EmpImpDestacarAdenda)) ) )
			{
				GX_msglist.addItem("Campo Emp Imp Destacar Adenda fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// This check and the three A5 checks after it require S or N; blank fails.
			if ( ! ( ( StringUtil.StrCmp(A1631EmpImpAdendaAbajoTot, "S") == 0 ) || ( StringUtil.StrCmp(A1631EmpImpAdendaAbajoTot, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Campo que indica se a Adenda deve ser impressa logo abaixo dos Totais. fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A1638EmpImpMontoTotalA5, "S") == 0 ) || ( StringUtil.StrCmp(A1638EmpImpMontoTotalA5, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Emp Imp Monto Total A5 fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A1639EmpImpSubTotTopoA5, "S") == 0 ) || ( StringUtil.StrCmp(A1639EmpImpSubTotTopoA5, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Emp Imp Sub Tot Topo A5 fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A1640EmpImpDescRecAcimaNetoA5, "S") == 0 ) || ( StringUtil.StrCmp(A1640EmpImpDescRecAcimaNetoA5, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Emp Imp Desc Rec Acima Neto A5 fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Certificate expiry uses the same empty-or-from-1753 rule as the other timestamps.
			if ( ! ( (DateTime.MinValue==A1652EmpCerFchVencimiento) || ( A1652EmpCerFchVencimiento >= context.localUtil.YMDHMSToT( (short)(1753), 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem("Campo Fecha de Vencimiento Certificado fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Allowed values are 0, 1 and 2, with 0 accepted through the separate zero test.
			if ( ! ( ( A1840EmpPersoTpoOperacion == 1 ) || ( A1840EmpPersoTpoOperacion == 2 ) ) && ! (0==A1840EmpPersoTpoOperacion) )
			{
				GX_msglist.addItem("Campo Emp Perso Tpo Operacion fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Allowed values are 0 to 3. The zero test repeats a case already in the list.
			if ( ! ( ( A1841EmpPersoMntBruto == 0 ) || ( A1841EmpPersoMntBruto == 1 ) || ( A1841EmpPersoMntBruto == 2 ) || ( A1841EmpPersoMntBruto == 3 ) ) && ! (0==A1841EmpPersoMntBruto) )
			{
				GX_msglist.addItem("Campo Emp Perso Mnt Bruto fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Allowed values are 0, 1 and 2, with 0 meaning no default payment form.
			if ( ! ( ( A2330EmpPersonalizacionFmaPagamento == 1 ) || ( A2330EmpPersonalizacionFmaPagamento == 2 ) ) && ! (0==A2330EmpPersonalizacionFmaPagamento) )
			{
				GX_msglist.addItem("Campo Indica qual é a forma de pagamento padrão daquela empresa. fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Required S or N; blank fails.
			if ( ! ( ( StringUtil.StrCmp(A2132EmpCasaPrincipal, "S") == 0 ) || ( StringUtil.StrCmp(A2132EmpCasaPrincipal, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Indica se o registro é a Casa Principal da empresa. fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Required S or N; blank fails.
			if ( ! ( ( StringUtil.StrCmp(A2187EmpImpValorPesoVuelto, "S") == 0 ) || ( StringUtil.StrCmp(A2187EmpImpValorPesoVuelto, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Indica se imprime as informacoes de Valor Efetivo, Peso Total y Vuelto fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The A4 variant of the item VAT-percentage flag accepts S, N or blank.
			if ( ! ( ( StringUtil.StrCmp(A2225EmpImpPercIVAA4, "S") == 0 ) || ( StringUtil.StrCmp(A2225EmpImpPercIVAA4, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2225EmpImpPercIVAA4)) ) )
			{
				GX_msglist.addItem("Campo ¿Usted desea que sea impreso el percentual de IVA a nivel de ítem? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// This and the following print flags, through the reference-value flag, accept S, N or
			// blank. The exception is the decimals format, which uses P or C.
			if ( ! ( ( StringUtil.StrCmp(A2282EmpImpQtdPreServico, "S") == 0 ) || ( StringUtil.StrCmp(A2282EmpImpQtdPreServico, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2282EmpImpQtdPreServico)) ) )
			{
				GX_msglist.addItem("Campo Emp Imp Qtd Pre Servico fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A2370EmpImpPreUnitServico, "S") == 0 ) || ( StringUtil.StrCmp(A2370EmpImpPreUnitServico, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2370EmpImpPreUnitServico)) ) )
			{
				GX_msglist.addItem("Campo ¿Incluir el precio unitario de los ítems en la impresión del CFE de prestación de servicios? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A2371EmpImpIndFaturacaoNoFacturable, "S") == 0 ) || ( StringUtil.StrCmp(A2371EmpImpIndFaturacaoNoFacturable, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2371EmpImpIndFaturacaoNoFacturable)) ) )
			{
				GX_msglist.addItem("Campo ¿Imprimir los ítems con el indicador de facturación no facturable? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A2372EmpImpRcpEndDstEntrega, "S") == 0 ) || ( StringUtil.StrCmp(A2372EmpImpRcpEndDstEntrega, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2372EmpImpRcpEndDstEntrega)) ) )
			{
				GX_msglist.addItem("Campo ¿Imprimir lugar de destino/entrega del receptor? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A2286EmpImpCFEInfAdicional, "S") == 0 ) || ( StringUtil.StrCmp(A2286EmpImpCFEInfAdicional, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2286EmpImpCFEInfAdicional)) ) )
			{
				GX_msglist.addItem("Campo Emp Imp CFEInf Adicional fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A2287EmpImpEmiInfAdicional, "S") == 0 ) || ( StringUtil.StrCmp(A2287EmpImpEmiInfAdicional, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2287EmpImpEmiInfAdicional)) ) )
			{
				GX_msglist.addItem("Campo Emp Imp Emi Inf Adicional fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A2288EmpImpRcpInfAdiRecep, "S") == 0 ) || ( StringUtil.StrCmp(A2288EmpImpRcpInfAdiRecep, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2288EmpImpRcpInfAdiRecep)) ) )
			{
				GX_msglist.addItem("Campo Emp Imp Rcp Inf Adi Recep fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A2290EmpImpCFEIteDescricao, "S") == 0 ) || ( StringUtil.StrCmp(A2290EmpImpCFEIteDescricao, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2290EmpImpCFEIteDescricao)) ) )
			{
				GX_msglist.addItem("Campo Emp Imp CFEIte Descricao fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A2289EmpImpIteRetPercInfoAdicional, "S") == 0 ) || ( StringUtil.StrCmp(A2289EmpImpIteRetPercInfoAdicional, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2289EmpImpIteRetPercInfoAdicional)) ) )
			{
				GX_msglist.addItem("Campo Emp Imp Ite Ret Perc Info Adicional fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A2291EmpImpRolloCodigo, "S") == 0 ) || ( StringUtil.StrCmp(A2291EmpImpRolloCodigo, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2291EmpImpRolloCodigo)) ) )
			{
				GX_msglist.addItem("Campo ¿Imprimir columna con el codigo del ítem? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Decimals format is P, C or blank.
			if ( ! ( ( StringUtil.StrCmp(A2292EmpImpFormatoDecimales, "P") == 0 ) || ( StringUtil.StrCmp(A2292EmpImpFormatoDecimales, "C") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2292EmpImpFormatoDecimales)) ) )
			{
				GX_msglist.addItem("Campo Formato de los Decimales fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A2293EmpImpSinalDescRec, "S") == 0 ) || ( StringUtil.StrCmp(A2293EmpImpSinalDescRec, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2293EmpImpSinalDescRec)) ) )
			{
				GX_msglist.addItem("Campo Emp Imp Sinal Desc Rec fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// This is the last check. After it the method returns with AnyError and GX_msglist
			// holding every failure found in this pass.
			if ( ! ( ( StringUtil.StrCmp(A2314EmpImpValCFEReferencia, "S") == 0 ) || ( StringUtil.StrCmp(A2314EmpImpValCFEReferencia, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2314EmpImpValCFEReferencia)) ) )
			{
				GX_msglist.addItem("Campo Indica se na impressão deve ser exibido o valor do CFE de referencia fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}
	}
}
