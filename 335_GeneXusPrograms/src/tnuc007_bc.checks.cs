/*
 * Validates one record of this business-component transaction and checks whether its key already
 * exists. CheckExtendedTable077 runs a long series of independent checks: required values, a
 * forbidden character, e-mail patterns, allowed code sets, date lower bounds and lookups of
 * referenced rows through numbered pr_default cursors. Each failure adds a message to GX_msglist
 * and sets the shared AnyError flag instead of stopping, so one pass reports every bad field. Each
 * lookup cursor is closed as soon as its status is read, and CloseExtendedTableCursors077 closes
 * the same five cursors. GetKey077 runs a cursor on the record code and leaves in the RcdFound7
 * field whether a row exists.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class tnuc007_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {

		 /// <summary>
		 /// Runs every check in sequence with no early return, so a record with several bad fields
		 /// gets one message per field. Nothing here sets AnyError back to 0, so a value of 1
		 /// afterwards may also come from earlier steps. Foreign-key messages pass the column name
		 /// as the last argument, which ties the message to that field.
		 /// </summary>
		 protected void CheckExtendedTable077( )
	  {
		 // Clears the dirty marker before any check runs.
		 nIsDirty_7 = 0;
		 // standaloneModal runs first, so every check below sees the field values as it leaves
		 // them.
		 standaloneModal( ) ;
		 // A zero code counts as missing, since the numeric field has no separate empty state
		 // here.
		 if ( ((0==A1EmpCodigo)) )
		 {
			GX_msglist.addItem("¡Código necessario!", 1, "");
			AnyError = 1;
		 }
		 // StringSearch returns the 1-based position of the apostrophe, or 0 when there is none.
		 // For example, "O'Hara" gives 2 and is rejected, while "Ohara" gives 0 and passes.
		 if ( StringUtil.StringSearch( A2EmpNomComercial, "'", 1) != 0 )
		 {
			GX_msglist.addItem("Caracter invalido en su nombre", 1, "");
			AnyError = 1;
		 }
		 // Looks up the row referenced by A156EmpRuc, and a status of 101 is treated as no
		 // matching row. The lookup runs even for a blank value, so a blank RUC that matches no
		 // row raises both this message and the required-value message below.
		 pr_default.execute(10, new Object[] {A156EmpRuc});
		 if ( (pr_default.getStatus(10) == 101) )
		 {
			GX_msglist.addItem("No existe 'Cadastro de Empresas'.", "ForeignKeyNotFound", 1, "EMPRUC");
			AnyError = 1;
		 }
		 // The cursor is closed right after its status is read, so it is not held open across the
		 // remaining checks.
		 pr_default.close(10);
		 // RTrim runs first, so a value made only of spaces counts as empty.
		 if ( String.IsNullOrEmpty(StringUtil.RTrim( A156EmpRuc)) )
		 {
			GX_msglist.addItem("¡RUT es Necesario!", 1, "");
			AnyError = 1;
		 }
		 if ( String.IsNullOrEmpty(StringUtil.RTrim( A563EmpNomSucursal)) )
		 {
			GX_msglist.addItem("¡Apodo obligatório!", 1, "");
			AnyError = 1;
		 }
		 if ( ! ( GxRegex.IsMatch(A160EmpEmailResponsavel,"^(([a-zA-Z0-9.!#$%&'*+/=?^_{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*)(\\s*(;)\\s*|\\s*$))*$") || (String.IsNullOrEmpty(StringUtil.RTrim( A160EmpEmailResponsavel))) ) )
		 {
			GX_msglist.addItem("El valor de E-mail de notificación de la sucursal no coincide con el patrón especificado", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // The logo reference is a two-part key, and each part is passed together with its null
		 // flag.
		 pr_default.execute(11, new Object[] {n271EmpLogo, A271EmpLogo, n272EmpLogoTipo, A272EmpLogoTipo});
		 if ( (pr_default.getStatus(11) == 101) )
		 {
			// A missing row is an error only when both key parts are nonzero. For example, logo 5
			// with type 0 counts as no reference and passes, while logo 5 with type 3 and no
			// matching row fails.
			if ( ! ( (0==A271EmpLogo) || (0==A272EmpLogoTipo) ) )
			{
			   GX_msglist.addItem("No existe 'Empresa_ X_ Repositorio_ Logo'.", "ForeignKeyNotFound", 1, "EMPLOGO");
			   AnyError = 1;
			}
		 }
		 pr_default.close(11);
		 // Allowed types are 1 through 27, and 0 is also accepted as unset. A value of 28 or any
		 // negative value fails.
		 if ( ! ( ( A272EmpLogoTipo == 1 ) || ( A272EmpLogoTipo == 2 ) || ( A272EmpLogoTipo == 3 ) || ( A272EmpLogoTipo == 4 ) || ( A272EmpLogoTipo == 5 ) || ( A272EmpLogoTipo == 6 ) || ( A272EmpLogoTipo == 7 ) || ( A272EmpLogoTipo == 8 ) || ( A272EmpLogoTipo == 9 ) || ( A272EmpLogoTipo == 10 ) || ( A272EmpLogoTipo == 11 ) || ( A272EmpLogoTipo == 12 ) || ( A272EmpLogoTipo == 13 ) || ( A272EmpLogoTipo == 14 ) || ( A272EmpLogoTipo == 15 ) || ( A272EmpLogoTipo == 16 ) || ( A272EmpLogoTipo == 17 ) || ( A272EmpLogoTipo == 18 ) || ( A272EmpLogoTipo == 19 ) || ( A272EmpLogoTipo == 20 ) || ( A272EmpLogoTipo == 21 ) || ( A272EmpLogoTipo == 22 ) || ( A272EmpLogoTipo == 23 ) || ( A272EmpLogoTipo == 24 ) || ( A272EmpLogoTipo == 25 ) || ( A272EmpLogoTipo == 26 ) || ( A272EmpLogoTipo == 27 ) || (0==A272EmpLogoTipo) ) )
		 {
			GX_msglist.addItem("Campo Emp Logo Tipo fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Uses the same two-part lookup and the same zero-means-unset rule as the logo above,
		 // here for the printed-representation logo. Cursor 13 runs before cursor 12, and the
		 // close calls in CloseExtendedTableCursors077 keep that order.
		 pr_default.execute(13, new Object[] {n1050EmpRepImpLogo, A1050EmpRepImpLogo, n1051EmpRepImpLogoTipo, A1051EmpRepImpLogoTipo});
		 if ( (pr_default.getStatus(13) == 101) )
		 {
			if ( ! ( (0==A1050EmpRepImpLogo) || (0==A1051EmpRepImpLogoTipo) ) )
			{
			   GX_msglist.addItem("No existe 'Empresa_ X_ Repositorio_ Rep Imp Logo'.", "ForeignKeyNotFound", 1, "EMPREPIMPLOGO");
			   AnyError = 1;
			}
		 }
		 pr_default.close(13);
		 // Uses the same 0..27 set as the logo type.
		 if ( ! ( ( A1051EmpRepImpLogoTipo == 1 ) || ( A1051EmpRepImpLogoTipo == 2 ) || ( A1051EmpRepImpLogoTipo == 3 ) || ( A1051EmpRepImpLogoTipo == 4 ) || ( A1051EmpRepImpLogoTipo == 5 ) || ( A1051EmpRepImpLogoTipo == 6 ) || ( A1051EmpRepImpLogoTipo == 7 ) || ( A1051EmpRepImpLogoTipo == 8 ) || ( A1051EmpRepImpLogoTipo == 9 ) || ( A1051EmpRepImpLogoTipo == 10 ) || ( A1051EmpRepImpLogoTipo == 11 ) || ( A1051EmpRepImpLogoTipo == 12 ) || ( A1051EmpRepImpLogoTipo == 13 ) || ( A1051EmpRepImpLogoTipo == 14 ) || ( A1051EmpRepImpLogoTipo == 15 ) || ( A1051EmpRepImpLogoTipo == 16 ) || ( A1051EmpRepImpLogoTipo == 17 ) || ( A1051EmpRepImpLogoTipo == 18 ) || ( A1051EmpRepImpLogoTipo == 19 ) || ( A1051EmpRepImpLogoTipo == 20 ) || ( A1051EmpRepImpLogoTipo == 21 ) || ( A1051EmpRepImpLogoTipo == 22 ) || ( A1051EmpRepImpLogoTipo == 23 ) || ( A1051EmpRepImpLogoTipo == 24 ) || ( A1051EmpRepImpLogoTipo == 25 ) || ( A1051EmpRepImpLogoTipo == 26 ) || ( A1051EmpRepImpLogoTipo == 27 ) || (0==A1051EmpRepImpLogoTipo) ) )
		 {
			GX_msglist.addItem("Campo Logotipo de la representación impresa fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Repeats the lookup pattern for the web logo, with the same rule that a key with a zero
		 // part is not checked.
		 pr_default.execute(12, new Object[] {n1010EmpWebLogo, A1010EmpWebLogo, n1011EmpWebLogoTipo, A1011EmpWebLogoTipo});
		 if ( (pr_default.getStatus(12) == 101) )
		 {
			if ( ! ( (0==A1010EmpWebLogo) || (0==A1011EmpWebLogoTipo) ) )
			{
			   GX_msglist.addItem("No existe 'Empresa_ X_ Repositorio_ Web Logo'.", "ForeignKeyNotFound", 1, "EMPWEBLOGO");
			   AnyError = 1;
			}
		 }
		 pr_default.close(12);
		 if ( ! ( ( A1011EmpWebLogoTipo == 1 ) || ( A1011EmpWebLogoTipo == 2 ) || ( A1011EmpWebLogoTipo == 3 ) || ( A1011EmpWebLogoTipo == 4 ) || ( A1011EmpWebLogoTipo == 5 ) || ( A1011EmpWebLogoTipo == 6 ) || ( A1011EmpWebLogoTipo == 7 ) || ( A1011EmpWebLogoTipo == 8 ) || ( A1011EmpWebLogoTipo == 9 ) || ( A1011EmpWebLogoTipo == 10 ) || ( A1011EmpWebLogoTipo == 11 ) || ( A1011EmpWebLogoTipo == 12 ) || ( A1011EmpWebLogoTipo == 13 ) || ( A1011EmpWebLogoTipo == 14 ) || ( A1011EmpWebLogoTipo == 15 ) || ( A1011EmpWebLogoTipo == 16 ) || ( A1011EmpWebLogoTipo == 17 ) || ( A1011EmpWebLogoTipo == 18 ) || ( A1011EmpWebLogoTipo == 19 ) || ( A1011EmpWebLogoTipo == 20 ) || ( A1011EmpWebLogoTipo == 21 ) || ( A1011EmpWebLogoTipo == 22 ) || ( A1011EmpWebLogoTipo == 23 ) || ( A1011EmpWebLogoTipo == 24 ) || ( A1011EmpWebLogoTipo == 25 ) || ( A1011EmpWebLogoTipo == 26 ) || ( A1011EmpWebLogoTipo == 27 ) || (0==A1011EmpWebLogoTipo) ) )
		 {
			GX_msglist.addItem("Campo Logotipo del DorraVia Web fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Accepts only "S" or "A". Unlike the older copy checked next, a blank value is rejected.
		 if ( ! ( ( StringUtil.StrCmp(A387EmpFormaEnvio, "S") == 0 ) || ( StringUtil.StrCmp(A387EmpFormaEnvio, "A") == 0 ) ) )
		 {
			GX_msglist.addItem("Campo Emp Forma Envio fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Accepts blank as well as "S" and "A".
		 if ( ! ( ( StringUtil.StrCmp(A1538EmpFormaEnvioOld, "S") == 0 ) || ( StringUtil.StrCmp(A1538EmpFormaEnvioOld, "A") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1538EmpFormaEnvioOld)) ) )
		 {
			GX_msglist.addItem("Campo Emp Forma Envio Old fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Looks up the default printer reference. A missing row is an error only when the printer
		 // value is not blank after trimming.
		 pr_default.execute(14, new Object[] {n839EmpImpPadrao, A839EmpImpPadrao});
		 if ( (pr_default.getStatus(14) == 101) )
		 {
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A839EmpImpPadrao)) ) )
			{
			   GX_msglist.addItem("No existe 'Empresa_ X_ Impressora'.", "ForeignKeyNotFound", 1, "EMPIMPPADRAO");
			   AnyError = 1;
			}
		 }
		 pr_default.close(14);
		 // Accepts 0 through 3.
		 if ( ! ( ( A840EmpImpTipo == 0 ) || ( A840EmpImpTipo == 1 ) || ( A840EmpImpTipo == 2 ) || ( A840EmpImpTipo == 3 ) || (0==A840EmpImpTipo) ) )
		 {
			GX_msglist.addItem("Campo Tipo de impresión fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Most single-letter flags from here on follow one shape: a fixed set of codes, with
		 // blank accepted only where the condition includes the IsNullOrEmpty test. This one takes
		 // "S", "N" or blank, while a flag such as A1129EmpCFEDatosAvanzados must be exactly "S"
		 // or "N".
		 if ( ! ( ( StringUtil.StrCmp(A844EmpGerDirPDF, "S") == 0 ) || ( StringUtil.StrCmp(A844EmpGerDirPDF, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A844EmpGerDirPDF)) ) )
		 {
			GX_msglist.addItem("Campo Controle se a Sucursal utiliza ou não a geração do PDF em diretório. fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Adds "P" as a third accepted code besides "S" and "N".
		 if ( ! ( ( StringUtil.StrCmp(A864EmpBase64PDF, "S") == 0 ) || ( StringUtil.StrCmp(A864EmpBase64PDF, "N") == 0 ) || ( StringUtil.StrCmp(A864EmpBase64PDF, "P") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A864EmpBase64PDF)) ) )
		 {
			GX_msglist.addItem("Campo Retornar o PDF como uma string em base64 por WS? fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 if ( ! ( ( StringUtil.StrCmp(A865EmpBase64QRCode, "S") == 0 ) || ( StringUtil.StrCmp(A865EmpBase64QRCode, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A865EmpBase64QRCode)) ) )
		 {
			GX_msglist.addItem("Campo Retornar QRCode como uma string em base64 por WS? fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Accepts "L", "B", "D" or blank.
		 if ( ! ( ( StringUtil.StrCmp(A964EmpFrmRetXMLEE, "L") == 0 ) || ( StringUtil.StrCmp(A964EmpFrmRetXMLEE, "B") == 0 ) || ( StringUtil.StrCmp(A964EmpFrmRetXMLEE, "D") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A964EmpFrmRetXMLEE)) ) )
		 {
			GX_msglist.addItem("Campo Formato do retorno do XML Entre Empresas fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // The empty date DateTime.MinValue is allowed. Any other value must fall on or after 1
		 // January 1753 00:00:00, built through context.localUtil, so a date such as 1700-05-01
		 // fails.
		 if ( ! ( ( (DateTime.MinValue==A1080EmpFchHorCambiado) ) || ( (A1080EmpFchHorCambiado >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) ) )
		 {
			GX_msglist.addItem("Campo Fecha y hora del ultimo cambio de la Sucursal fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Applies the same empty-or-after-1753 rule as the date above.
		 if ( ! ( ( (DateTime.MinValue==A1087EmpDtaHraLimpeza) ) || ( (A1087EmpDtaHraLimpeza >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) ) )
		 {
			GX_msglist.addItem("Campo Armazena a data/hora em que foi realizada a última limpeza de base da empresa fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // No blank is accepted: the value must be exactly "S" or "N".
		 if ( ! ( ( StringUtil.StrCmp(A1129EmpCFEDatosAvanzados, "S") == 0 ) || ( StringUtil.StrCmp(A1129EmpCFEDatosAvanzados, "N") == 0 ) ) )
		 {
			GX_msglist.addItem("Campo ¿Volver datos avanzados del CFE? fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 if ( ! ( ( StringUtil.StrCmp(A1202EmpValidarDadosV15, "S") == 0 ) || ( StringUtil.StrCmp(A1202EmpValidarDadosV15, "N") == 0 ) ) )
		 {
			GX_msglist.addItem("Campo ¿Validar datos enviados? fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // The codes "1", "2" and "3" are compared as text rather than as numbers, and a blank
		 // value fails.
		 if ( ! ( ( StringUtil.StrCmp(A1171EmpImpNvoFormato, "1") == 0 ) || ( StringUtil.StrCmp(A1171EmpImpNvoFormato, "2") == 0 ) || ( StringUtil.StrCmp(A1171EmpImpNvoFormato, "3") == 0 ) ) )
		 {
			GX_msglist.addItem("Campo ¿Imprimir nuevo formato de representación impresa? fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 if ( ! ( ( StringUtil.StrCmp(A1172EmpImpColCodigo, "S") == 0 ) || ( StringUtil.StrCmp(A1172EmpImpColCodigo, "N") == 0 ) ) )
		 {
			GX_msglist.addItem("Campo ¿Imprimir columna con el codigo del ítem? fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 if ( ! ( ( StringUtil.StrCmp(A1173EmpImpIndFaturacao, "S") == 0 ) || ( StringUtil.StrCmp(A1173EmpImpIndFaturacao, "N") == 0 ) ) )
		 {
			GX_msglist.addItem("Campo ¿Usted desea que sea impreso el indicador de facturación correspondiente al ítem? fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 if ( ! ( ( StringUtil.StrCmp(A1205EmpImpParceiro, "S") == 0 ) || ( StringUtil.StrCmp(A1205EmpImpParceiro, "N") == 0 ) ) )
		 {
			GX_msglist.addItem("Campo Si debe imprimir los datos del sócio en la zona inferior de la representación impresa fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Accepts "A", "R" or blank.
		 if ( ! ( ( StringUtil.StrCmp(A1250EmpUltCodBarCasa, "A") == 0 ) || ( StringUtil.StrCmp(A1250EmpUltCodBarCasa, "R") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1250EmpUltCodBarCasa)) ) )
		 {
			GX_msglist.addItem("Campo Casa informada no último CFE emitido com código de barras fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 if ( ! ( GxRegex.IsMatch(A1269EmpSucEmlImpressao,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") || (String.IsNullOrEmpty(StringUtil.RTrim( A1269EmpSucEmlImpressao))) ) )
		 {
			GX_msglist.addItem("El valor de E-mail para impresión no coincide con el patrón especificado", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // There is no zero option here: the status must be 1, 2 or 3, so an unset status of 0
		 // fails.
		 if ( ! ( ( A1285EmpSucStatus == 1 ) || ( A1285EmpSucStatus == 2 ) || ( A1285EmpSucStatus == 3 ) ) )
		 {
			GX_msglist.addItem("Campo Estado de la Sucursal fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Accepts "A" or "I" only.
		 if ( ! ( ( StringUtil.StrCmp(A1407EmpIntXMLAdenda, "A") == 0 ) || ( StringUtil.StrCmp(A1407EmpIntXMLAdenda, "I") == 0 ) ) )
		 {
			GX_msglist.addItem("Campo ¿Convertir para formato XML el contenido de la Adenda? fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 if ( ! ( ( StringUtil.StrCmp(A1437EmpImpDadosEmissor, "S") == 0 ) || ( StringUtil.StrCmp(A1437EmpImpDadosEmissor, "N") == 0 ) ) )
		 {
			GX_msglist.addItem("Campo ¿Imprimir datos del Emisor? fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Shows the same message text as the check before, although it tests a different field.
		 if ( ! ( ( StringUtil.StrCmp(A1694EmpImpDadosEmissorA5, "S") == 0 ) || ( StringUtil.StrCmp(A1694EmpImpDadosEmissorA5, "N") == 0 ) ) )
		 {
			GX_msglist.addItem("Campo ¿Imprimir datos del Emisor? fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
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
		 if ( ! ( ( StringUtil.StrCmp(A1492EmpImpDtaVenCAE, "S") == 0 ) || ( StringUtil.StrCmp(A1492EmpImpDtaVenCAE, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1492EmpImpDtaVenCAE)) ) )
		 {
			GX_msglist.addItem("Campo //DEPRECATED. ct_Define se imprime ou não a data de vencimento do CAE fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 if ( ! ( ( StringUtil.StrCmp(A1548EmpImpDesRecItens, "S") == 0 ) || ( StringUtil.StrCmp(A1548EmpImpDesRecItens, "N") == 0 ) ) )
		 {
			GX_msglist.addItem("Campo ¿Imprimir columna de porcentaje de descuento o recargo de los ítems? fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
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
		 // Requires "S" or "N" with no blank, as do the three A5 flags that follow.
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
		 // Applies the same date floor as the other date checks, with DateTime.MinValue still
		 // counting as empty.
		 if ( ! ( ( (DateTime.MinValue==A1652EmpCerFchVencimiento) ) || ( (A1652EmpCerFchVencimiento >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) ) )
		 {
			GX_msglist.addItem("Campo Fecha de Vencimiento Certificado fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Accepts 1, 2 or 0.
		 if ( ! ( ( A1840EmpPersoTpoOperacion == 1 ) || ( A1840EmpPersoTpoOperacion == 2 ) || (0==A1840EmpPersoTpoOperacion) ) )
		 {
			GX_msglist.addItem("Campo Emp Perso Tpo Operacion fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Accepts 0 through 3.
		 if ( ! ( ( A1841EmpPersoMntBruto == 0 ) || ( A1841EmpPersoMntBruto == 1 ) || ( A1841EmpPersoMntBruto == 2 ) || ( A1841EmpPersoMntBruto == 3 ) || (0==A1841EmpPersoMntBruto) ) )
		 {
			GX_msglist.addItem("Campo Emp Perso Mnt Bruto fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // Requires "S" or "N", and a blank value fails.
		 if ( ! ( ( StringUtil.StrCmp(A2132EmpCasaPrincipal, "S") == 0 ) || ( StringUtil.StrCmp(A2132EmpCasaPrincipal, "N") == 0 ) ) )
		 {
			GX_msglist.addItem("Campo Indica se o registro é a Casa Principal da empresa. fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
		 // The last check is also an "S"-or-"N" flag with no blank allowed.
		 if ( ! ( ( StringUtil.StrCmp(A2187EmpImpValorPesoVuelto, "S") == 0 ) || ( StringUtil.StrCmp(A2187EmpImpValorPesoVuelto, "N") == 0 ) ) )
		 {
			GX_msglist.addItem("Campo Indica se imprime as informacoes de Valor Efetivo, Peso Total y Vuelto fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		 }
	  }

	 /// <summary>
	 /// Closes the same five lookup cursors that CheckExtendedTable077 opens, in the same order
	 /// they are executed there.
	 /// </summary>
	 protected void CloseExtendedTableCursors077( )
	  {
		  pr_default.close(10);
		  pr_default.close(11);
		  pr_default.close(13);
		  pr_default.close(12);
		  pr_default.close(14);
	  }

		 protected void enableDisable( )
	  {
	  }

		 /// <summary>
		 /// Checks whether the current key exists by running cursor 16 with A1EmpCodigo and its
		 /// null flag. It sets RcdFound7 to 1 when the status is anything other than 101 and to 0
		 /// otherwise, so an existing code gives 1. The answer is left in the field rather than
		 /// returned.
		 /// </summary>
		 protected void GetKey077( )
	  {
		 pr_default.execute(16, new Object[] {n1EmpCodigo, A1EmpCodigo});
		 if ( (pr_default.getStatus(16) != 101) )
		 {
			RcdFound7 = 1;
		 }
		 else
		 {
			RcdFound7 = 0;
		 }
		 // The cursor is closed at once, so RcdFound7 is the only thing that carries the result.
		 pr_default.close(16);
	  }
   }

}
