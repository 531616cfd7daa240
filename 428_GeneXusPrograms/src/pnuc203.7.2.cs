/*
 * Three routines of a partial procedure class that process one branch's integration and print
 * settings during company registration. S211 rewrites an unknown send mode and sets
 * AV303isFazerConfIntegracao. S221 records a print configuration error in the branch return. S231
 * writes the integration columns of the company row through database cursors and copies the values
 * it settled on into the return structure. The routines share class fields: the incoming branch
 * structure AV27SDTRegistroEmpresa_Sucursales, the action code AV245ConfIntAccion, the company key
 * AV100EmpCodigo and the return structure AV33SDTRegistroEmpresaRetorno_Sucursales.
 */
using System;
using GeneXus.Core;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Web.Services.Protocols;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class pnuc203 : GXProcedure
	{
		/// <summary>
		/// The flag starts true and is cleared in only one case: action 2 with every integration
		/// field blank.
		/// </summary>
		protected void S211( )
		{
			/* 'CONFIGURAÇÕES INTEGRAÇÃO' Routine */
			AV303isFazerConfIntegracao = true;
			// A nonblank send mode other than "A" or "S" is replaced by "A", so "X" becomes "A"
			// while "" stays "". Because this runs before the blank check below, any nonblank mode
			// leaves the flag true.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio)) && ( StringUtil.StrCmp(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio, "A") != 0 ) && ( StringUtil.StrCmp(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio, "S") != 0 ) )
			{
				AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio = "A";
			}
			// Blank means empty after RTrim, so fields holding only spaces count as blank. All
			// eight must be blank with action 2 for the flag to drop. With action 2 and only the
			// QR field set, or with any other action, the flag stays true.
			if ( AV245ConfIntAccion == 2 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas)) )
				{
					AV303isFazerConfIntegracao = false;
				}
			}
		}

		/// <summary>
		/// An error is raised only when print management is "S" and its type is 0. Any other
		/// combination, including a blank management value, passes.
		/// </summary>
		protected void S221( )
		{
			/* 'CONFIGURAÇÕES DE IMPRESSÃO' Routine */
			AV246isErroDadosImpressao = false;
			if ( ( StringUtil.StrCmp(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion, "S") == 0 ) && ( 0 == AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo ) )
			{
				// Builds error item 235 and fills its description from pcfe025, which is called
				// with that code and 0L and returns the text through GXt_char2. The item is then
				// added to the branch return's error list.
				AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
				AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = (short)(235);
				GXt_char2 = "";
				new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char2) ;
				AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
				AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
				// The flag is reset to false at the top of each call, so it reflects only the
				// current branch's data.
				AV246isErroDadosImpressao = true;
			}
		}

		/// <summary>
		/// Action 1 overwrites all eight integration columns and uses defaults for blank inputs.
		/// Any other action reads the existing company row and changes only the columns whose input
		/// is nonblank.
		/// </summary>
		protected void S231( )
		{
			/* 'FAZER A ATUALIZAÇÃO INTEGRAÇÃO' Routine */
			AV136EmpIntXMLAdenda = "";
			AV137EmpCFEDatosAvanzados = "";
			AV138EmpBase64PDF = "";
			AV139EmpHstRetLinks = "";
			AV140EmpFormaEnvio = "";
			AV141EmpBase64QRCode = "";
			AV142EmpValidarDadosV15 = "";
			AV143EmpFrmRetXMLEE = "";
			// Defaults for blank inputs are: adenda "I", advanced data "N", PDF "N", send mode
			// "A", QR "N", validation "S", and an empty XML-between-companies value. For example,
			// an input carrying only QR "S" stores "I", "N", "N", host, "A", "S", "S", "".
			if ( AV245ConfIntAccion == 1 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda)) )
				{
					AV136EmpIntXMLAdenda = "I";
				}
				else
				{
					AV136EmpIntXMLAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados)) )
				{
					AV137EmpCFEDatosAvanzados = "N";
				}
				else
				{
					AV137EmpCFEDatosAvanzados = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa)) )
				{
					AV138EmpBase64PDF = "N";
				}
				else
				{
					AV138EmpBase64PDF = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta)) )
				{
					// A blank response host falls back to AV296WsvDireccionDorraVia only when
					// AV182isTemWL is set; otherwise it is saved as empty.
					if ( AV182isTemWL )
					{
						// The fallback host comes from a shared field, so the stored and returned
						// host can differ from what the caller sent, which was blank.
						AV139EmpHstRetLinks = AV296WsvDireccionDorraVia;
					}
					else
					{
						AV139EmpHstRetLinks = "";
					}
				}
				else
				{
					AV139EmpHstRetLinks = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio)) )
				{
					AV140EmpFormaEnvio = "A";
				}
				else
				{
					AV140EmpFormaEnvio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode)) )
				{
					AV141EmpBase64QRCode = "N";
				}
				else
				{
					AV141EmpBase64QRCode = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos)) )
				{
					AV142EmpValidarDadosV15 = "S";
				}
				else
				{
					AV142EmpValidarDadosV15 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos;
				}
				// This field has no default, so a blank input is stored as an empty string.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas)) )
				{
				}
				else
				{
					AV143EmpFrmRetXMLEE = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas;
				}
				/* Using cursor P00LK30 */
				pr_default.execute(28, new Object[] {n964EmpFrmRetXMLEE, AV143EmpFrmRetXMLEE, AV142EmpValidarDadosV15, n865EmpBase64QRCode, AV141EmpBase64QRCode, AV140EmpFormaEnvio, n1272EmpHstRetLinks, AV139EmpHstRetLinks, n864EmpBase64PDF, AV138EmpBase64PDF, AV137EmpCFEDatosAvanzados, AV136EmpIntXMLAdenda, AV100EmpCodigo});
				// Cursor 28 received the eight values with the null indicators n964, n865, n1272
				// and n864 as they currently stand, keyed by AV100EmpCodigo. After closing it,
				// TNUC007 is flagged as changed in the smart cache.
				pr_default.close(28);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
			}
			else
			{
				/* Using cursor P00LK31 */
				pr_default.execute(29, new Object[] {AV100EmpCodigo});
				// Cursor 29 selects the row for AV100EmpCodigo, and status 101 means no row. If
				// the company row is missing, nothing is written and the locals stay empty.
				while ( (pr_default.getStatus(29) != 101) )
				{
					// Copies the fetched columns and their null indicators into the A/n buffers,
					// which the update cursor 30 sends back.
					A1EmpCodigo = P00LK31_A1EmpCodigo[0];
					n1EmpCodigo = P00LK31_n1EmpCodigo[0];
					A1407EmpIntXMLAdenda = P00LK31_A1407EmpIntXMLAdenda[0];
					A1129EmpCFEDatosAvanzados = P00LK31_A1129EmpCFEDatosAvanzados[0];
					A864EmpBase64PDF = P00LK31_A864EmpBase64PDF[0];
					n864EmpBase64PDF = P00LK31_n864EmpBase64PDF[0];
					A1272EmpHstRetLinks = P00LK31_A1272EmpHstRetLinks[0];
					n1272EmpHstRetLinks = P00LK31_n1272EmpHstRetLinks[0];
					A387EmpFormaEnvio = P00LK31_A387EmpFormaEnvio[0];
					A865EmpBase64QRCode = P00LK31_A865EmpBase64QRCode[0];
					n865EmpBase64QRCode = P00LK31_n865EmpBase64QRCode[0];
					A1202EmpValidarDadosV15 = P00LK31_A1202EmpValidarDadosV15[0];
					A964EmpFrmRetXMLEE = P00LK31_A964EmpFrmRetXMLEE[0];
					n964EmpFrmRetXMLEE = P00LK31_n964EmpFrmRetXMLEE[0];
					OV138EmpBase64PDF = AV138EmpBase64PDF;
					OV137EmpCFEDatosAvanzados = AV137EmpCFEDatosAvanzados;
					OV136EmpIntXMLAdenda = AV136EmpIntXMLAdenda;
					OV142EmpValidarDadosV15 = AV142EmpValidarDadosV15;
					// Each nonblank input goes to both the row buffer (A...) and the local
					// (AV...). A field left blank keeps its stored value in the row, but its local
					// stays "" from the reset, so the return shows "" for it.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda)) )
					{
						A1407EmpIntXMLAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda;
						AV136EmpIntXMLAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados)) )
					{
						A1129EmpCFEDatosAvanzados = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados;
						AV137EmpCFEDatosAvanzados = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa)) )
					{
						A864EmpBase64PDF = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa;
						// Clearing the null indicator makes the update store the new value instead
						// of NULL for this nullable column.
						n864EmpBase64PDF = false;
						AV138EmpBase64PDF = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta)) )
					{
						A1272EmpHstRetLinks = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta;
						n1272EmpHstRetLinks = false;
						AV139EmpHstRetLinks = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio)) )
					{
						A387EmpFormaEnvio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio;
						AV140EmpFormaEnvio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode)) )
					{
						A865EmpBase64QRCode = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode;
						n865EmpBase64QRCode = false;
						AV141EmpBase64QRCode = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos)) )
					{
						A1202EmpValidarDadosV15 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos;
						AV142EmpValidarDadosV15 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas)) )
					{
						A964EmpFrmRetXMLEE = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas;
						n964EmpFrmRetXMLEE = false;
						AV143EmpFrmRetXMLEE = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas;
					}
					/* Using cursor P00LK32 */
					pr_default.execute(30, new Object[] {A1407EmpIntXMLAdenda, A1129EmpCFEDatosAvanzados, n864EmpBase64PDF, A864EmpBase64PDF, n1272EmpHstRetLinks, A1272EmpHstRetLinks, A387EmpFormaEnvio, n865EmpBase64QRCode, A865EmpBase64QRCode, A1202EmpValidarDadosV15, n964EmpFrmRetXMLEE, A964EmpFrmRetXMLEE, n1EmpCodigo, A1EmpCodigo});
					pr_default.close(30);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
					// Leaving after the first fetched row means at most one row is updated per
					// call. Cursor 29 is still closed below.
					break;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
				}
				pr_default.close(29);
			}
			// Both modes end here, copying the locals into the return's integration block. In
			// action 1 these are the stored values including defaults. In other modes they are
			// only the overrides actually applied, or "" when none was.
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
