/*
 * Checks the fields of one record held in this class before it is accepted. It covers required
 * values, references to related rows, and the allowed values of many settings. The single method
 * reads the record's A-prefixed attribute fields and runs reference lookups through the shared
 * pr_default provider, one cursor index per related table. Each failed check adds a message to
 * GX_msglist and sets the shared AnyError flag to 1. Nothing returns early, so one call reports
 * every failing field, and the caller reads AnyError afterwards to learn whether any check failed.
 */
using System;
using System.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
	public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Runs every check in a fixed order. It only ever sets AnyError to 1 and never back to 0,
		/// so a value already set before the call survives. After return, a flag of 1 means at
		/// least one check failed in this call or earlier. Several messages can be added for one
		/// call, for example one for a zero code and one for a blank nickname.
		/// </summary>
		protected void CheckExtendedTable077( )
		{
			// standaloneModal runs before any check, so every test below sees whatever field
			// values that call leaves behind. Moving it after the checks would validate the record
			// as it was before that call.
			standaloneModal();

         	// A code of zero counts as missing. Any other value passes, including negatives,
         	// because only equality with zero is tested.
         	if ( A1EmpCodigo == 0 )
         	{
                GX_msglist.addItem("¡Código necessario!", 1, "");
                AnyError = 1;
         	}
         	// StringSearch starts at position 1 and returns a value above zero when an apostrophe
         	// occurs anywhere in the name, so a single quote in any position rejects it.
         	if ( StringUtil.StringSearch( A2EmpNomComercial, "\'", 1) > 0 )
         	{
                GX_msglist.addItem("Caracter invalido en su nombre", 1, "");
                AnyError = 1;
         	}
            // Cursor 10 looks up the related row keyed by A156EmpRuc, and a status of 101 is
            // handled as not found. This lookup runs before the blank test below, so a blank value
            // can produce both the not-found message and the required-field message.
            pr_default.execute(10, new Object[] {A156EmpRuc});
            if ( (pr_default.getStatus(10) == 101) )
            {
               GX_msglist.addItem("No existe 'Cadastro de Empresas'.", "ForeignKeyNotFound", 1, "EMPRUC");
               AnyError = 1;
            }
            // Each cursor is closed right after its status is read, before the next one is
            // executed. The same execute, getStatus and close sequence repeats for cursors 11
            // through 14, which run in the order 11, 13, 12, 14.
            pr_default.close(10);
            // RTrim runs before the emptiness test, so a value made only of spaces counts as
            // empty. For example, three spaces trim to an empty string and fail.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A156EmpRuc)) )
            {
               GX_msglist.addItem("¡RUT es Necesario!", 1, "");
               AnyError = 1;
            }
            // Same trimmed emptiness rule as the previous check. There is no lookup for this
            // field, only the required test.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A563EmpNomSucursal)) )
            {
               GX_msglist.addItem("¡Apodo obligatório!", 1, "");
               AnyError = 1;
            }
            if ( ! ( GxRegex.IsMatch(A160EmpEmailResponsavel,"^(([a-zA-Z0-9.!#$%&\'*+/=?^_{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*)(\\s*(;)\\s*|\\s*$))*$")) && ! String.IsNullOrEmpty(StringUtil.RTrim( A160EmpEmailResponsavel)) )
            {
               GX_msglist.addItem("El valor de E-mail de notificación de la sucursal no coincide con el patrón especificado", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Cursor 11 checks the logo reference, whose key has two parts, A271EmpLogo and
            // A272EmpLogoTipo. Each value is passed together with its n-prefixed companion field.
            pr_default.execute(11, new Object[] {n271EmpLogo, A271EmpLogo, n272EmpLogoTipo, A272EmpLogoTipo});
            if ( (pr_default.getStatus(11) == 101) )
            {
               // A missing row is accepted when either key part is zero, so an unset logo is
               // optional. Only when both parts are nonzero does a missing row raise an error. For
               // example, 5 with 0 passes, while 5 with 3 and no matching row fails.
               if ( (0==A271EmpLogo) || (0==A272EmpLogoTipo) )
               {
               }
               else
               {
                  GX_msglist.addItem("No existe 'Empresa_ X_ Repositorio_ Logo'.", "ForeignKeyNotFound", 1, "EMPLOGOTIPO");
                  AnyError = 1;
               }
            }
            pr_default.close(11);
            // The type code must be one of 1 through 28, with 0 also accepted as unset. For
            // example, 28 passes, while 29 or -1 fails. This range test runs even when the lookup
            // above already failed.
            if ( ( A272EmpLogoTipo != 1 ) && ( A272EmpLogoTipo != 2 ) && ( A272EmpLogoTipo != 3 ) && ( A272EmpLogoTipo != 4 ) && ( A272EmpLogoTipo != 5 ) && ( A272EmpLogoTipo != 6 ) && ( A272EmpLogoTipo != 7 ) && ( A272EmpLogoTipo != 8 ) && ( A272EmpLogoTipo != 9 ) && ( A272EmpLogoTipo != 10 ) && ( A272EmpLogoTipo != 11 ) && ( A272EmpLogoTipo != 12 ) && ( A272EmpLogoTipo != 13 ) && ( A272EmpLogoTipo != 14 ) && ( A272EmpLogoTipo != 15 ) && ( A272EmpLogoTipo != 16 ) && ( A272EmpLogoTipo != 17 ) && ( A272EmpLogoTipo != 18 ) && ( A272EmpLogoTipo != 19 ) && ( A272EmpLogoTipo != 20 ) && ( A272EmpLogoTipo != 21 ) && ( A272EmpLogoTipo != 22 ) && ( A272EmpLogoTipo != 23 ) && ( A272EmpLogoTipo != 24 ) && ( A272EmpLogoTipo != 25 ) && ( A272EmpLogoTipo != 26 ) && ( A272EmpLogoTipo != 27 ) && ( A272EmpLogoTipo != 28 ) && ! ( (0==A272EmpLogoTipo) ) )
            {
               GX_msglist.addItem("Campo Emp Logo Tipo fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Cursor 13 uses the same optional two-part reference rule as the logo above, here for
            // the printed-representation logo. It runs before cursor 12.
            pr_default.execute(13, new Object[] {n1050EmpRepImpLogo, A1050EmpRepImpLogo, n1051EmpRepImpLogoTipo, A1051EmpRepImpLogoTipo});
            if ( (pr_default.getStatus(13) == 101) )
            {
               // Either key part being zero makes the missing row acceptable, so this logo
               // reference is optional too.
               if ( (0==A1050EmpRepImpLogo) || (0==A1051EmpRepImpLogoTipo) )
               {
               }
               else
               {
                  GX_msglist.addItem("No existe 'Empresa_ X_ Repositorio_ Rep Imp Logo'.", "ForeignKeyNotFound", 1, "EMPREPIMPLOGOTIPO");
                  AnyError = 1;
               }
            }
            pr_default.close(13);
            // Same domain as the first logo type: 1 through 28, or 0 as unset.
            if ( ( A1051EmpRepImpLogoTipo != 1 ) && ( A1051EmpRepImpLogoTipo != 2 ) && ( A1051EmpRepImpLogoTipo != 3 ) && ( A1051EmpRepImpLogoTipo != 4 ) && ( A1051EmpRepImpLogoTipo != 5 ) && ( A1051EmpRepImpLogoTipo != 6 ) && ( A1051EmpRepImpLogoTipo != 7 ) && ( A1051EmpRepImpLogoTipo != 8 ) && ( A1051EmpRepImpLogoTipo != 9 ) && ( A1051EmpRepImpLogoTipo != 10 ) && ( A1051EmpRepImpLogoTipo != 11 ) && ( A1051EmpRepImpLogoTipo != 12 ) && ( A1051EmpRepImpLogoTipo != 13 ) && ( A1051EmpRepImpLogoTipo != 14 ) && ( A1051EmpRepImpLogoTipo != 15 ) && ( A1051EmpRepImpLogoTipo != 16 ) && ( A1051EmpRepImpLogoTipo != 17 ) && ( A1051EmpRepImpLogoTipo != 18 ) && ( A1051EmpRepImpLogoTipo != 19 ) && ( A1051EmpRepImpLogoTipo != 20 ) && ( A1051EmpRepImpLogoTipo != 21 ) && ( A1051EmpRepImpLogoTipo != 22 ) && ( A1051EmpRepImpLogoTipo != 23 ) && ( A1051EmpRepImpLogoTipo != 24 ) && ( A1051EmpRepImpLogoTipo != 25 ) && ( A1051EmpRepImpLogoTipo != 26 ) && ( A1051EmpRepImpLogoTipo != 27 ) && ( A1051EmpRepImpLogoTipo != 28 ) && ! ( (0==A1051EmpRepImpLogoTipo) ) )
            {
               GX_msglist.addItem("Campo Logotipo de la representación impresa fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Cursor 12 uses the same two-part reference pattern for the web logo.
            pr_default.execute(12, new Object[] {n1010EmpWebLogo, A1010EmpWebLogo, n1011EmpWebLogoTipo, A1011EmpWebLogoTipo});
            if ( (pr_default.getStatus(12) == 101) )
            {
               // Again, a zero in either key part skips the not-found error.
               if ( (0==A1010EmpWebLogo) || (0==A1011EmpWebLogoTipo) )
               {
               }
               else
               {
                  GX_msglist.addItem("No existe 'Empresa_ X_ Repositorio_ Web Logo'.", "ForeignKeyNotFound", 1, "EMPWEBLOGOTIPO");
                  AnyError = 1;
               }
            }
            pr_default.close(12);
            // Same 1 through 28 range with 0 accepted, applied to the web logo type.
            if ( ( A1011EmpWebLogoTipo != 1 ) && ( A1011EmpWebLogoTipo != 2 ) && ( A1011EmpWebLogoTipo != 3 ) && ( A1011EmpWebLogoTipo != 4 ) && ( A1011EmpWebLogoTipo != 5 ) && ( A1011EmpWebLogoTipo != 6 ) && ( A1011EmpWebLogoTipo != 7 ) && ( A1011EmpWebLogoTipo != 8 ) && ( A1011EmpWebLogoTipo != 9 ) && ( A1011EmpWebLogoTipo != 10 ) && ( A1011EmpWebLogoTipo != 11 ) && ( A1011EmpWebLogoTipo != 12 ) && ( A1011EmpWebLogoTipo != 13 ) && ( A1011EmpWebLogoTipo != 14 ) && ( A1011EmpWebLogoTipo != 15 ) && ( A1011EmpWebLogoTipo != 16 ) && ( A1011EmpWebLogoTipo != 17 ) && ( A1011EmpWebLogoTipo != 18 ) && ( A1011EmpWebLogoTipo != 19 ) && ( A1011EmpWebLogoTipo != 20 ) && ( A1011EmpWebLogoTipo != 21 ) && ( A1011EmpWebLogoTipo != 22 ) && ( A1011EmpWebLogoTipo != 23 ) && ( A1011EmpWebLogoTipo != 24 ) && ( A1011EmpWebLogoTipo != 25 ) && ( A1011EmpWebLogoTipo != 26 ) && ( A1011EmpWebLogoTipo != 27 ) && ( A1011EmpWebLogoTipo != 28 ) && ! ( (0==A1011EmpWebLogoTipo) ) )
            {
               GX_msglist.addItem("Campo Logotipo del DorraVia Web fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // This setting must be exactly "S" or "A". No blank exemption is added, so an empty
            // value fails here.
            if ( ( StringUtil.StrCmp(A387EmpFormaEnvio, "S") != 0 ) && ( StringUtil.StrCmp(A387EmpFormaEnvio, "A") != 0 ) )
            {
               GX_msglist.addItem("Campo Emp Forma Envio fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // The older copy of the same setting allows the same two letters but also accepts a
            // blank value, through the trimmed emptiness test.
            if ( ( StringUtil.StrCmp(A1538EmpFormaEnvioOld, "S") != 0 ) && ( StringUtil.StrCmp(A1538EmpFormaEnvioOld, "A") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1538EmpFormaEnvioOld)) )
            {
               GX_msglist.addItem("Campo Emp Forma Envio Old fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Cursor 14 checks a reference keyed by a string rather than numbers. A missing row is
            // tolerated only when the trimmed key is empty.
            pr_default.execute(14, new Object[] {n839EmpImpPadrao, A839EmpImpPadrao});
            if ( (pr_default.getStatus(14) == 101) )
            {
               if ( (String.IsNullOrEmpty(StringUtil.RTrim(A839EmpImpPadrao))) )
               {
               }
               else
               {
                  GX_msglist.addItem("No existe 'Empresa_ X_ Impressora'.", "ForeignKeyNotFound", 1, "EMPIMPPADRAO");
                  AnyError = 1;
               }
            }
            pr_default.close(14);
            // The accepted values are 0 through 3. Any other number, such as 4, fails.
            if ( ( A840EmpImpTipo != 0 ) && ( A840EmpImpTipo != 1 ) && ( A840EmpImpTipo != 2 ) && ( A840EmpImpTipo != 3 ) && ! ( (0==A840EmpImpTipo) ) )
            {
               GX_msglist.addItem("Campo Tipo de impresión fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // From here on, the letter settings follow one of two shapes. Required ones list only
            // the allowed letters, so a blank value fails. Optional ones add the trimmed emptiness
            // test, so a blank value passes. This one is optional, allowing "S" or "N".
            if ( ( StringUtil.StrCmp(A844EmpGerDirPDF, "S") != 0 ) && ( StringUtil.StrCmp(A844EmpGerDirPDF, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A844EmpGerDirPDF)) )
            {
               GX_msglist.addItem("Campo Controle se a Sucursal utiliza ou não a geração do PDF em diretório. fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Optional, with four allowed letters: "S", "N", "P" or "B".
            if ( ( StringUtil.StrCmp(A864EmpBase64PDF, "S") != 0 ) && ( StringUtil.StrCmp(A864EmpBase64PDF, "N") != 0 ) && ( StringUtil.StrCmp(A864EmpBase64PDF, "P") != 0 ) && ( StringUtil.StrCmp(A864EmpBase64PDF, "B") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A864EmpBase64PDF)) )
            {
               GX_msglist.addItem("Campo Retornar o PDF como uma string em base64 por WS? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Optional "S" or "N" flag.
            if ( ( StringUtil.StrCmp(A865EmpBase64QRCode, "S") != 0 ) && ( StringUtil.StrCmp(A865EmpBase64QRCode, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A865EmpBase64QRCode)) )
            {
               GX_msglist.addItem("Campo Retornar QRCode como uma string em base64 por WS? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Optional, allowing "L", "B" or "D".
            if ( ( StringUtil.StrCmp(A964EmpFrmRetXMLEE, "L") != 0 ) && ( StringUtil.StrCmp(A964EmpFrmRetXMLEE, "B") != 0 ) && ( StringUtil.StrCmp(A964EmpFrmRetXMLEE, "D") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A964EmpFrmRetXMLEE)) )
            {
               GX_msglist.addItem("Campo Formato do retorno do XML Entre Empresas fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // A date-time equal to DateTime.MinValue is treated as empty and skipped. Any other
            // value must be on or after the lower bound that YMDHMSToT builds from the constants
            // passed to it. For example, a non-empty value from a year before that bound fails.
            if ( ! ( (DateTime.MinValue==A1080EmpFchHorCambiado) ) && ! ( ( A1080EmpFchHorCambiado >= context.localUtil.YMDHMSToT( (short)(1753), (short)(1), (short)(1), 0, 0, 0)) ) )
            {
               GX_msglist.addItem("Campo Fecha y hora del ultimo cambio de la Sucursal fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Same empty-or-lower-bound rule as the previous date-time.
            if ( ! ( (DateTime.MinValue==A1087EmpDtaHraLimpeza) ) && ! ( ( A1087EmpDtaHraLimpeza >= context.localUtil.YMDHMSToT( (short)(1753), (short)(1), (short)(1), 0, 0, 0)) ) )
            {
               GX_msglist.addItem("Campo Armazena a data/hora em que foi realizada a última limpeza de base da empresa fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Required "S" or "N", with no blank exemption.
            if ( ( StringUtil.StrCmp(A1129EmpCFEDatosAvanzados, "S") != 0 ) && ( StringUtil.StrCmp(A1129EmpCFEDatosAvanzados, "N") != 0 ) )
            {
               GX_msglist.addItem("Campo ¿Volver datos avanzados del CFE? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Required "S" or "N"; an empty value fails.
            if ( ( StringUtil.StrCmp(A1202EmpValidarDadosV15, "S") != 0 ) && ( StringUtil.StrCmp(A1202EmpValidarDadosV15, "N") != 0 ) )
            {
               GX_msglist.addItem("Campo ¿Validar datos enviados? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Required. The allowed values are the digit strings "1", "2" and "3", compared as
            // text rather than as numbers.
            if ( ( StringUtil.StrCmp(A1171EmpImpNvoFormato, "1") != 0 ) && ( StringUtil.StrCmp(A1171EmpImpNvoFormato, "2") != 0 ) && ( StringUtil.StrCmp(A1171EmpImpNvoFormato, "3") != 0 ) )
            {
               GX_msglist.addItem("Campo ¿Imprimir nuevo formato de representación impresa? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Required "S" or "N".
            if ( ( StringUtil.StrCmp(A1172EmpImpColCodigo, "S") != 0 ) && ( StringUtil.StrCmp(A1172EmpImpColCodigo, "N") != 0 ) )
            {
               GX_msglist.addItem("Campo ¿Imprimir columna con el codigo del ítem? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // The A5 variant of the previous flag reuses the same message but is optional, so a
            // blank value passes here while it fails above.
            if ( ( StringUtil.StrCmp(A2434EmpImpColCodigoA5, "S") != 0 ) && ( StringUtil.StrCmp(A2434EmpImpColCodigoA5, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2434EmpImpColCodigoA5)) )
            {
               GX_msglist.addItem("Campo ¿Imprimir columna con el codigo del ítem? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Required "S" or "N".
            if ( ( StringUtil.StrCmp(A1173EmpImpIndFaturacao, "S") != 0 ) && ( StringUtil.StrCmp(A1173EmpImpIndFaturacao, "N") != 0 ) )
            {
               GX_msglist.addItem("Campo ¿Usted desea que sea impreso el indicador de facturación correspondiente al ítem? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Optional counterpart to the previous flag; a blank value passes.
            if ( ( StringUtil.StrCmp(A2542EmpImpQuaIndFaturacao, "S") != 0 ) && ( StringUtil.StrCmp(A2542EmpImpQuaIndFaturacao, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2542EmpImpQuaIndFaturacao)) )
            {
               GX_msglist.addItem("Campo ¿Imprimir cuadro con la descripción de los indicadores de facturación de los ítems? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Required "S" or "N".
            if ( ( StringUtil.StrCmp(A1205EmpImpParceiro, "S") != 0 ) && ( StringUtil.StrCmp(A1205EmpImpParceiro, "N") != 0 ) )
            {
               GX_msglist.addItem("Campo Si debe imprimir los datos del sócio en la zona inferior de la representación impresa fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Optional, allowing "A" or "R".
            if ( ( StringUtil.StrCmp(A1250EmpUltCodBarCasa, "A") != 0 ) && ( StringUtil.StrCmp(A1250EmpUltCodBarCasa, "R") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1250EmpUltCodBarCasa)) )
            {
               GX_msglist.addItem("Campo Casa informada no último CFE emitido com código de barras fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // This simpler pattern accepts a single address, or a string of only whitespace. It
            // needs at least one dot after the @. Unlike the notification address above, a
            // semicolon-separated list fails here, and so does "a@x". A blank value is exempt
            // through the second condition anyway.
            if ( ! ( GxRegex.IsMatch(A1269EmpSucEmlImpressao,"^((\\w+([-+.\']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$")) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1269EmpSucEmlImpressao)) )
            {
               GX_msglist.addItem("El valor de E-mail para impresión no coincide con el patrón especificado", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Must be 1, 2 or 3. Zero is not exempt here, so an unset status fails.
            if ( ( A1285EmpSucStatus != 1 ) && ( A1285EmpSucStatus != 2 ) && ( A1285EmpSucStatus != 3 ) )
            {
               GX_msglist.addItem("Campo Estado de la Sucursal fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Required, allowing "A" or "I".
            if ( ( StringUtil.StrCmp(A1407EmpIntXMLAdenda, "A") != 0 ) && ( StringUtil.StrCmp(A1407EmpIntXMLAdenda, "I") != 0 ) )
            {
               GX_msglist.addItem("Campo ¿Convertir para formato XML el contenido de la Adenda? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Required "S" or "N".
            if ( ( StringUtil.StrCmp(A1437EmpImpDadosEmissor, "S") != 0 ) && ( StringUtil.StrCmp(A1437EmpImpDadosEmissor, "N") != 0 ) )
            {
               GX_msglist.addItem("Campo ¿Imprimir datos del Emisor? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // The A5 variant is also required, unlike the optional A5 item-code flag.
            if ( ( StringUtil.StrCmp(A1694EmpImpDadosEmissorA5, "S") != 0 ) && ( StringUtil.StrCmp(A1694EmpImpDadosEmissorA5, "N") != 0 ) )
            {
               GX_msglist.addItem("Campo ¿Imprimir datos del Emisor? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Optional "S" or "N" flags follow through the next several checks, each skipping a
            // trimmed-empty value.
            if ( ( StringUtil.StrCmp(A1449EmpImpCotacao, "S") != 0 ) && ( StringUtil.StrCmp(A1449EmpImpCotacao, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1449EmpImpCotacao)) )
            {
               GX_msglist.addItem("Campo Imprimir cotización de la moneda en la representación impresa  fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A1450EmpImpMontoTotal, "S") != 0 ) && ( StringUtil.StrCmp(A1450EmpImpMontoTotal, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1450EmpImpMontoTotal)) )
            {
               GX_msglist.addItem("Campo ¿No imprimir el Monto Total cuando tiene el mismo valor que el Monto Pagar? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A1492EmpImpDtaVenCAE, "S") != 0 ) && ( StringUtil.StrCmp(A1492EmpImpDtaVenCAE, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1492EmpImpDtaVenCAE)) )
            {
               GX_msglist.addItem("Campo //DEPRECATED. ct_Define se imprime ou não a data de vencimento do CAE fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Required "S" or "N"; there is no blank exemption.
            if ( ( StringUtil.StrCmp(A1548EmpImpDesRecItens, "S") != 0 ) && ( StringUtil.StrCmp(A1548EmpImpDesRecItens, "N") != 0 ) )
            {
               GX_msglist.addItem("Campo ¿Imprimir columna de porcentaje de descuento o recargo de los ítems? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Optional, allowing "P" or "M".
            if ( ( StringUtil.StrCmp(A1550EmpImpFonte, "P") != 0 ) && ( StringUtil.StrCmp(A1550EmpImpFonte, "M") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1550EmpImpFonte)) )
            {
               GX_msglist.addItem("Campo Tamaño de la fuente fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Optional "S" or "N".
            if ( ( StringUtil.StrCmp(A1557EmpImpPercIVARollo, "S") != 0 ) && ( StringUtil.StrCmp(A1557EmpImpPercIVARollo, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1557EmpImpPercIVARollo)) )
            {
               GX_msglist.addItem("Campo ¿Usted desea que sea impreso el percentual de IVA a nivel de ítem? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A1617EmpImpMedPagamento, "S") != 0 ) && ( StringUtil.StrCmp(A1617EmpImpMedPagamento, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1617EmpImpMedPagamento)) )
            {
               GX_msglist.addItem("Campo Emp Imp Med Pagamento fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // These sheet and roll subtotal and discount-placement flags are all optional "S" or
            // "N".
            if ( ( StringUtil.StrCmp(A1618EmpImpSubTotTopoHoja, "S") != 0 ) && ( StringUtil.StrCmp(A1618EmpImpSubTotTopoHoja, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1618EmpImpSubTotTopoHoja)) )
            {
               GX_msglist.addItem("Campo Imprimir Subtotales en el topo de los totales HOJA fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A1619EmpImpDescRecAcimaNetoHoja, "S") != 0 ) && ( StringUtil.StrCmp(A1619EmpImpDescRecAcimaNetoHoja, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1619EmpImpDescRecAcimaNetoHoja)) )
            {
               GX_msglist.addItem("Campo Emp Imp Desc Rec Acima Neto Hoja fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A1620EmpImpSubTotTopoRollo110, "S") != 0 ) && ( StringUtil.StrCmp(A1620EmpImpSubTotTopoRollo110, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1620EmpImpSubTotTopoRollo110)) )
            {
               GX_msglist.addItem("Campo Emp Imp Sub Tot Topo Rollo110 fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A1621EmpImpDescRecAcimaNetoRollo110, "S") != 0 ) && ( StringUtil.StrCmp(A1621EmpImpDescRecAcimaNetoRollo110, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1621EmpImpDescRecAcimaNetoRollo110)) )
            {
               GX_msglist.addItem("Campo Emp Imp Desc Rec Acima Neto Rollo110 fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Optional "S" or "N".
            if ( ( StringUtil.StrCmp(A1626EmpImpDestacarAdenda, "S") != 0 ) && ( StringUtil.StrCmp(A1626EmpImpDestacarAdenda, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1626EmpImpDestacarAdenda)) )
            {
               GX_msglist.addItem("Campo Emp Imp Destacar Adenda fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // This flag and the following A5 flags are required "S" or "N", in contrast to the
            // optional sheet and roll flags just above.
            if ( ( StringUtil.StrCmp(A1631EmpImpAdendaAbajoTot, "S") != 0 ) && ( StringUtil.StrCmp(A1631EmpImpAdendaAbajoTot, "N") != 0 ) )
            {
               GX_msglist.addItem("Campo Campo que indica se a Adenda deve ser impressa logo abaixo dos Totais. fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Required; a blank value fails.
            if ( ( StringUtil.StrCmp(A1638EmpImpMontoTotalA5, "S") != 0 ) && ( StringUtil.StrCmp(A1638EmpImpMontoTotalA5, "N") != 0 ) )
            {
               GX_msglist.addItem("Campo Emp Imp Monto Total A5 fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A1639EmpImpSubTotTopoA5, "S") != 0 ) && ( StringUtil.StrCmp(A1639EmpImpSubTotTopoA5, "N") != 0 ) )
            {
               GX_msglist.addItem("Campo Emp Imp Sub Tot Topo A5 fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A1640EmpImpDescRecAcimaNetoA5, "S") != 0 ) && ( StringUtil.StrCmp(A1640EmpImpDescRecAcimaNetoA5, "N") != 0 ) )
            {
               GX_msglist.addItem("Campo Emp Imp Desc Rec Acima Neto A5 fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Same empty-or-lower-bound rule as the earlier date-times, applied to the certificate
            // expiry value.
            if ( ! ( (DateTime.MinValue==A1652EmpCerFchVencimiento) ) && ! ( ( A1652EmpCerFchVencimiento >= context.localUtil.YMDHMSToT( (short)(1753), (short)(1), (short)(1), 0, 0, 0)) ) )
            {
               GX_msglist.addItem("Campo Fecha de Vencimiento Certificado fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Accepts 1 or 2, with 0 as unset. For example, 3 fails.
            if ( ( A1840EmpPersoTpoOperacion != 1 ) && ( A1840EmpPersoTpoOperacion != 2 ) && ! ( (0==A1840EmpPersoTpoOperacion) ) )
            {
               GX_msglist.addItem("Campo Emp Perso Tpo Operacion fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Accepts 0 through 3. For example, 4 fails.
            if ( ( A1841EmpPersoMntBruto != 0 ) && ( A1841EmpPersoMntBruto != 1 ) && ( A1841EmpPersoMntBruto != 2 ) && ( A1841EmpPersoMntBruto != 3 ) && ! ( (0==A1841EmpPersoMntBruto) ) )
            {
               GX_msglist.addItem("Campo Emp Perso Mnt Bruto fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Accepts 1 or 2, with 0 as unset.
            if ( ( A2330EmpPersonalizacionFmaPagamento != 1 ) && ( A2330EmpPersonalizacionFmaPagamento != 2 ) && ! ( (0==A2330EmpPersonalizacionFmaPagamento) ) )
            {
               GX_msglist.addItem("Campo Indica qual é a forma de pagamento padrão daquela empresa. fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Required "S" or "N".
            if ( ( StringUtil.StrCmp(A2132EmpCasaPrincipal, "S") != 0 ) && ( StringUtil.StrCmp(A2132EmpCasaPrincipal, "N") != 0 ) )
            {
               GX_msglist.addItem("Campo Indica se o registro é a Casa Principal da empresa. fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Required "S" or "N".
            if ( ( StringUtil.StrCmp(A2187EmpImpValorPesoVuelto, "S") != 0 ) && ( StringUtil.StrCmp(A2187EmpImpValorPesoVuelto, "N") != 0 ) )
            {
               GX_msglist.addItem("Campo Indica se imprime as informacoes de Valor Efetivo, Peso Total y Vuelto fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Optional "S" or "N". It shares its message with the earlier roll percentage flag.
            if ( ( StringUtil.StrCmp(A2225EmpImpPercIVAA4, "S") != 0 ) && ( StringUtil.StrCmp(A2225EmpImpPercIVAA4, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2225EmpImpPercIVAA4)) )
            {
               GX_msglist.addItem("Campo ¿Usted desea que sea impreso el percentual de IVA a nivel de ítem? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Every remaining letter flag, except the decimal-format setting, is optional "S" or
            // "N" and skips a trimmed-empty value.
            if ( ( StringUtil.StrCmp(A2282EmpImpQtdPreServico, "S") != 0 ) && ( StringUtil.StrCmp(A2282EmpImpQtdPreServico, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2282EmpImpQtdPreServico)) )
            {
               GX_msglist.addItem("Campo Emp Imp Qtd Pre Servico fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A2370EmpImpPreUnitServico, "S") != 0 ) && ( StringUtil.StrCmp(A2370EmpImpPreUnitServico, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2370EmpImpPreUnitServico)) )
            {
               GX_msglist.addItem("Campo ¿Incluir el precio unitario de los ítems en la impresión del CFE de prestación de servicios? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A2371EmpImpIndFaturacaoNoFacturable, "S") != 0 ) && ( StringUtil.StrCmp(A2371EmpImpIndFaturacaoNoFacturable, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2371EmpImpIndFaturacaoNoFacturable)) )
            {
               GX_msglist.addItem("Campo ¿Imprimir los ítems con el indicador de facturación no facturable? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A2372EmpImpRcpEndDstEntrega, "S") != 0 ) && ( StringUtil.StrCmp(A2372EmpImpRcpEndDstEntrega, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2372EmpImpRcpEndDstEntrega)) )
            {
               GX_msglist.addItem("Campo ¿Imprimir lugar de destino/entrega del receptor? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A2286EmpImpCFEInfAdicional, "S") != 0 ) && ( StringUtil.StrCmp(A2286EmpImpCFEInfAdicional, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2286EmpImpCFEInfAdicional)) )
            {
               GX_msglist.addItem("Campo Emp Imp CFEInf Adicional fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A2287EmpImpEmiInfAdicional, "S") != 0 ) && ( StringUtil.StrCmp(A2287EmpImpEmiInfAdicional, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2287EmpImpEmiInfAdicional)) )
            {
               GX_msglist.addItem("Campo Emp Imp Emi Inf Adicional fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A2288EmpImpRcpInfAdiRecep, "S") != 0 ) && ( StringUtil.StrCmp(A2288EmpImpRcpInfAdiRecep, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2288EmpImpRcpInfAdiRecep)) )
            {
               GX_msglist.addItem("Campo Emp Imp Rcp Inf Adi Recep fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A2290EmpImpCFEIteDescricao, "S") != 0 ) && ( StringUtil.StrCmp(A2290EmpImpCFEIteDescricao, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2290EmpImpCFEIteDescricao)) )
            {
               GX_msglist.addItem("Campo Emp Imp CFEIte Descricao fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A2289EmpImpIteRetPercInfoAdicional, "S") != 0 ) && ( StringUtil.StrCmp(A2289EmpImpIteRetPercInfoAdicional, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2289EmpImpIteRetPercInfoAdicional)) )
            {
               GX_msglist.addItem("Campo Emp Imp Ite Ret Perc Info Adicional fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Optional roll variant of the item-code flag, with the same message as the required
            // one.
            if ( ( StringUtil.StrCmp(A2291EmpImpRolloCodigo, "S") != 0 ) && ( StringUtil.StrCmp(A2291EmpImpRolloCodigo, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2291EmpImpRolloCodigo)) )
            {
               GX_msglist.addItem("Campo ¿Imprimir columna con el codigo del ítem? fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Optional, allowing "P" or "C".
            if ( ( StringUtil.StrCmp(A2292EmpImpFormatoDecimales, "P") != 0 ) && ( StringUtil.StrCmp(A2292EmpImpFormatoDecimales, "C") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2292EmpImpFormatoDecimales)) )
            {
               GX_msglist.addItem("Campo Formato de los Decimales fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            if ( ( StringUtil.StrCmp(A2293EmpImpSinalDescRec, "S") != 0 ) && ( StringUtil.StrCmp(A2293EmpImpSinalDescRec, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2293EmpImpSinalDescRec)) )
            {
               GX_msglist.addItem("Campo Emp Imp Sinal Desc Rec fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
            // Last check in the method. After it, AnyError and the message list hold every failure
            // found in this pass.
            if ( ( StringUtil.StrCmp(A2314EmpImpValCFEReferencia, "S") != 0 ) && ( StringUtil.StrCmp(A2314EmpImpValCFEReferencia, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2314EmpImpValCFEReferencia)) )
            {
               GX_msglist.addItem("Campo Indica se na impressão deve ser exibido o valor do CFE de referencia fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
		}

	}
}
