/*
 * Validates a branch's integration and print settings and saves the integration settings on the
 * company record, reporting results through instance fields shared with the rest of the procedure.
 * S191 only sets flags: whether all eight integration fields are blank and, for action 1, whether
 * that is an error. S201 appends error 235 to the branch's return errors when print management is
 * "S" but no print type is given. S211 writes the integration fields to the company row for
 * AV100EmpCodigo. It then copies the values it holds into the return structure, so callers read
 * flags and return data after each call.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class pnuc203 : GXProcedure
	{
		/// <summary>
		/// Both flags are reset first, so a result left from an earlier branch never carries over.
		/// RTrim makes whitespace-only fields count as blank, so "   " in every field still marks
		/// the configuration empty.
		/// </summary>
		protected void S191( )
		{
			/* 'VALIDADATOSCONFIG' Routine */
			AV122isErroConfIntegracao = false;
			AV251isConfIntegracionVazia = false;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda)) && string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados)) && string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa)) && string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta)) && string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio)) && string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode)) && string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos)) && string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas)) )
			{
				AV251isConfIntegracionVazia = true;
			}
			// Blank configuration is an error only when AV245ConfIntAccion is 1. For example, all
			// eight fields blank with action 1 sets the error flag. The same input with action 2
			// sets only AV251isConfIntegracionVazia and is not an error.
			if ( ( AV245ConfIntAccion == 1 ) && AV251isConfIntegracionVazia )
			{
				AV122isErroConfIntegracao = true;
			}
		}

		/// <summary>
		/// Resets its flag on every call and raises at most one error per call, adding to whatever
		/// errors AV33SDTRegistroEmpresaRetorno_Sucursales already holds.
		/// </summary>
		protected void S201( )
		{
			/* 'VALIDADATOSIMPRESION' Routine */
			AV246isErroDadosImpressao = false;
			// Print management "S" with type 0 is the error case. "S" with type 2, or "N" with
			// type 0, passes without an error.
			if ( ( StringUtil.StrCmp(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion, "S") == 0 ) && ( 0 == AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo ) )
			{
				// A new item is created each time, so earlier errors already added to the list are
				// not overwritten.
				AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
				AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 235;
				GXt_char1 = "";
				// The message text comes from pcfe025 for code 235, passed with 0L, and returns
				// through the out parameter into GXt_char1. That is why GXt_char1 is cleared just
				// before the call.
				new GeneXus.Programs.pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char1) ;
				AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
				// The error is appended to the branch's return error list, and the flag is raised
				// so the caller can tell that this check failed.
				AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
				AV246isErroDadosImpressao = true;
			}
		}

		/// <summary>
		/// With action 1, blank inputs get defaults and all eight columns are overwritten. With any
		/// other action, stored values are kept unless the input supplies a non-blank value. Either
		/// way, the values held in AV136–AV143 end up in the return structure.
		/// </summary>
		protected void S211( )
		{
			/* 'GUARDADATOSCONFIGURACION' Routine */
			AV136EmpIntXMLAdenda = "";
			// All eight working values start blank on every call. Fields that receive no value
			// later are therefore returned as empty strings.
			AV137EmpCFEDatosAvanzados = "";
			AV138EmpBase64PDF = "";
			AV139EmpHstRetLinks = "";
			AV140EmpFormaEnvio = "";
			AV141EmpBase64QRCode = "";
			AV142EmpValidarDadosV15 = "";
			AV143EmpFrmRetXMLEE = "";
			// Defaults for blank inputs are XML adenda "I", advanced data "N", PDF "N", send mode
			// "A", QR "N" and validate "S". The response host and the XML-between-companies fields
			// have no default and stay blank.
			if ( AV245ConfIntAccion == 1 )
			{
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda)) )
				{
					AV136EmpIntXMLAdenda = "I";
				}
				else
				{
					AV136EmpIntXMLAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda;
				}
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados)) )
				{
					AV137EmpCFEDatosAvanzados = "N";
				}
				else
				{
					AV137EmpCFEDatosAvanzados = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados;
				}
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa)) )
				{
					AV138EmpBase64PDF = "N";
				}
				else
				{
					AV138EmpBase64PDF = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa;
				}
				// An empty branch leaves AV139EmpHstRetLinks blank. Unlike the fields above, no
				// default applies here.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta)) )
				{
				}
				else
				{
					AV139EmpHstRetLinks = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta;
				}
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio)) )
				{
					AV140EmpFormaEnvio = "A";
				}
				else
				{
					AV140EmpFormaEnvio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio;
				}
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode)) )
				{
					AV141EmpBase64QRCode = "N";
				}
				else
				{
					AV141EmpBase64QRCode = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode;
				}
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos)) )
				{
					AV142EmpValidarDadosV15 = "S";
				}
				else
				{
					AV142EmpValidarDadosV15 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos;
				}
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas)) )
				{
				}
				else
				{
					AV143EmpFrmRetXMLEE = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas;
				}
				/* Using cursor P00LK26 */
				pr_default.execute(21, new Object[] {n964EmpFrmRetXMLEE, AV143EmpFrmRetXMLEE, AV142EmpValidarDadosV15, n865EmpBase64QRCode, AV141EmpBase64QRCode, AV140EmpFormaEnvio, n1272EmpHstRetLinks, AV139EmpHstRetLinks, n864EmpBase64PDF, AV138EmpBase64PDF, AV137EmpCFEDatosAvanzados, AV136EmpIntXMLAdenda, AV100EmpCodigo});
				// Cursor 21 writes all eight values to the company identified by AV100EmpCodigo,
				// passing the null indicators of the nullable columns next to their values.
				pr_default.close(21);
				// Marks TNUC007 as changed in the smart cache, so cached reads of that table are
				// not served stale after the update.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
			}
			else
			{
				/* Using cursor P00LK24 */
				pr_default.execute(22, new Object[] {AV100EmpCodigo});
				// Reads the company row for AV100EmpCodigo, and status 101 ends the loop. If no
				// row matches, nothing is updated, and the return structure receives the blank
				// values set at the start.
				while ( (pr_default.getStatus(22) != 101) )
				{
					A1EmpCodigo = P00LK24_A1EmpCodigo[0];
					n1EmpCodigo = P00LK24_n1EmpCodigo[0];
					A1407EmpIntXMLAdenda = P00LK24_A1407EmpIntXMLAdenda[0];
					A1129EmpCFEDatosAvanzados = P00LK24_A1129EmpCFEDatosAvanzados[0];
					A864EmpBase64PDF = P00LK24_A864EmpBase64PDF[0];
					n864EmpBase64PDF = P00LK24_n864EmpBase64PDF[0];
					A1272EmpHstRetLinks = P00LK24_A1272EmpHstRetLinks[0];
					n1272EmpHstRetLinks = P00LK24_n1272EmpHstRetLinks[0];
					A387EmpFormaEnvio = P00LK24_A387EmpFormaEnvio[0];
					A865EmpBase64QRCode = P00LK24_A865EmpBase64QRCode[0];
					n865EmpBase64QRCode = P00LK24_n865EmpBase64QRCode[0];
					A1202EmpValidarDadosV15 = P00LK24_A1202EmpValidarDadosV15[0];
					A964EmpFrmRetXMLEE = P00LK24_A964EmpFrmRetXMLEE[0];
					n964EmpFrmRetXMLEE = P00LK24_n964EmpFrmRetXMLEE[0];
					// Keeps the current working values in the OV fields before the merge below can
					// overwrite them.
					OV138EmpBase64PDF = AV138EmpBase64PDF;
					OV137EmpCFEDatosAvanzados = AV137EmpCFEDatosAvanzados;
					OV136EmpIntXMLAdenda = AV136EmpIntXMLAdenda;
					OV142EmpValidarDadosV15 = AV142EmpValidarDadosV15;
					// Each field follows the same merge rule. A non-blank input replaces both the
					// stored column value (A) and the working value (AV). A blank input leaves the
					// stored column as it is, and the AV value stays blank. For example, with a
					// stored form of sending "A" and a blank input, the row keeps "A" but the
					// return carries an empty string.
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda)) )
					{
						A1407EmpIntXMLAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda;
						AV136EmpIntXMLAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda;
					}
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados)) )
					{
						A1129EmpCFEDatosAvanzados = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados;
						AV137EmpCFEDatosAvanzados = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados;
					}
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa)) )
					{
						A864EmpBase64PDF = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa;
						// Clearing the null indicator makes the update write the supplied value
						// instead of a database null.
						n864EmpBase64PDF = false;
						AV138EmpBase64PDF = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa;
					}
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta)) )
					{
						A1272EmpHstRetLinks = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta;
						n1272EmpHstRetLinks = false;
						AV139EmpHstRetLinks = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta;
					}
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio)) )
					{
						A387EmpFormaEnvio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio;
						AV140EmpFormaEnvio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio;
					}
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode)) )
					{
						A865EmpBase64QRCode = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode;
						n865EmpBase64QRCode = false;
						AV141EmpBase64QRCode = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode;
					}
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos)) )
					{
						A1202EmpValidarDadosV15 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos;
						AV142EmpValidarDadosV15 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos;
					}
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas)) )
					{
						A964EmpFrmRetXMLEE = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas;
						n964EmpFrmRetXMLEE = false;
						AV143EmpFrmRetXMLEE = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas;
					}
					/* Using cursor P00LK27 */
					pr_default.execute(23, new Object[] {A1407EmpIntXMLAdenda, A1129EmpCFEDatosAvanzados, n864EmpBase64PDF, A864EmpBase64PDF, n1272EmpHstRetLinks, A1272EmpHstRetLinks, A387EmpFormaEnvio, n865EmpBase64QRCode, A865EmpBase64QRCode, A1202EmpValidarDadosV15, n964EmpFrmRetXMLEE, A964EmpFrmRetXMLEE, n1EmpCodigo, A1EmpCodigo});
					// Cursor 23 writes the merged A values back to the row with the same key,
					// using A1EmpCodigo and its null indicator as read from that row.
					pr_default.close(23);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Cursor 22 is closed whether the loop ended through the break after the first row
				// or because no row was found.
				pr_default.close(22);
			}
			// The return structure reflects the working values, not the stored row. With action 1
			// these are the effective values including defaults. With other actions they are only
			// the values the input supplied.
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda = AV136EmpIntXMLAdenda;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados = AV137EmpCFEDatosAvanzados;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa = AV138EmpBase64PDF;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta = AV139EmpHstRetLinks;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio = AV140EmpFormaEnvio;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode = AV141EmpBase64QRCode;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos = AV142EmpValidarDadosV15;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas = AV143EmpFrmRetXMLEE;
		}
	}

}
