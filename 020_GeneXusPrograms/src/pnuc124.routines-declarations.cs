/*
 * Subroutines of the pnuc124 procedure that fill the synchronization reply in
 * AV8SDTSincronizacionPDERetorno from database cursors and from request data held in instance
 * fields. Callers set fields such as AV52TipoSincronizacao, AV83CAERuc, AV26EmpCodigo and the Aux
 * parameter fields before calling the matching subroutine. Each cursor is opened with
 * pr_default.execute, read until getStatus reports 101, and closed by the same subroutine. S138
 * appends CAE items with their number ranges, and S178 appends dynamic parameters. S221 and S231
 * set header flags, and S221 sets returnInSub so the caller can stop.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Metadata;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class pnuc124 : GXProcedure
	{
		/// <summary>
		/// Cursors are closed first. Connections are closed only when this procedure runs as the
		/// main program, because a nested call shares its caller's context. exitApplication runs
		/// last.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Empty because every subroutine below closes its own cursors before it returns.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// With sync type 2 this adds every CAE row read for AV83CAERuc. With type 3 it adds at
		/// most the first row matching AV84EntradaCAESeq, AV74EntradaCAEVerDados and AV83CAERuc.
		/// Any other type adds nothing. A CAE is appended only if it has at least one range row and
		/// its CAESeq is not already in the reply.
		/// </summary>
		protected void S138( )
		{
			if ( AV52TipoSincronizacao == 2 )
			{
				/* Using cursor P00FB19 */
				pr_default.execute(16, new Object[] {AV83CAERuc});
				// Status 101 ends the loop. Until then the [0] slot of each P00FB19 buffer holds
				// the current row.
				while ( (pr_default.getStatus(16) != 101) )
				{
					A30CAESeq = P00FB19_A30CAESeq[0];
					A469CAERuc = P00FB19_A469CAERuc[0];
					A148CAEId = P00FB19_A148CAEId[0];
					A155CAETipoCFE = P00FB19_A155CAETipoCFE[0];
					A149CAESerie = P00FB19_A149CAESerie[0];
					A150CAENroIni = P00FB19_A150CAENroIni[0];
					A151CAENroFim = P00FB19_A151CAENroFim[0];
					A152CAEDtaAutorizacao = P00FB19_A152CAEDtaAutorizacao[0];
					A153CAEDtaVencimento = P00FB19_A153CAEDtaVencimento[0];
					A1488CAEEspecial = P00FB19_A1488CAEEspecial[0];
					n1488CAEEspecial = P00FB19_n1488CAEEspecial[0];
					A2155CAENormaExoneracion = P00FB19_A2155CAENormaExoneracion[0];
					n2155CAENormaExoneracion = P00FB19_n2155CAENormaExoneracion[0];
					A1523CAEVerDados = P00FB19_A1523CAEVerDados[0];
					n1523CAEVerDados = P00FB19_n1523CAEVerDados[0];
					A1692CAETipoCAEEspecial = P00FB19_A1692CAETipoCAEEspecial[0];
					n1692CAETipoCAEEspecial = P00FB19_n1692CAETipoCAEEspecial[0];
					A1489CAECCECodigo = P00FB19_A1489CAECCECodigo[0];
					n1489CAECCECodigo = P00FB19_n1489CAECCECodigo[0];
					A1490CAECCEDescricao = P00FB19_A1490CAECCEDescricao[0];
					n1490CAECCEDescricao = P00FB19_n1490CAECCEDescricao[0];
					A1490CAECCEDescricao = P00FB19_A1490CAECCEDescricao[0];
					n1490CAECCEDescricao = P00FB19_n1490CAECCEDescricao[0];
					// The sequence is kept apart so the duplicate scan below compares against this
					// row even after other fields change.
					AV65CAESeq = A30CAESeq;
					AV28SDTSincronizacionPDERetorno_CAE = new SdtSDTSincronizacionPDERetorno_CAEItem(context);
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Empruc = A469CAERuc;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeseq = A30CAESeq;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeid = A148CAEId;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caetipocfe = A155CAETipoCFE;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeserie = A149CAESerie;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caenroini = A150CAENroIni;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caenrofim = A151CAENroFim;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caedtaautorizacao = A152CAEDtaAutorizacao;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caedtavencimento = A153CAEDtaVencimento;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeespecial = A1488CAEEspecial;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caenormaexoneracion = A2155CAENormaExoneracion;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeverdados = A1523CAEVerDados;
					// The special type is copied only when CAEEspecial is exactly "S", and code
					// and description only when that type is also 1. For example, "S" with type 2
					// copies the type but leaves code and description at the defaults of the new
					// item.
					if ( StringUtil.StrCmp(A1488CAEEspecial, "S") == 0 )
					{
						AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caetipoespecial = A1692CAETipoCAEEspecial;
						if ( A1692CAETipoCAEEspecial == 1 )
						{
							AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeccecodigo = A1489CAECCECodigo;
							AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeccedescricao = A1490CAECCEDescricao;
						}
					}
					// Serves as a found flag for the range cursor and stays 0 when P00FB20 returns
					// no rows for this CAESeq.
					AV156GXLvl1075 = 0;
					/* Using cursor P00FB20 */
					pr_default.execute(17, new Object[] {A30CAESeq});
					while ( (pr_default.getStatus(17) != 101) )
					{
						A1560EmpCAETpoEmissao = P00FB20_A1560EmpCAETpoEmissao[0];
						n1560EmpCAETpoEmissao = P00FB20_n1560EmpCAETpoEmissao[0];
						A523FxaCodigo = P00FB20_A523FxaCodigo[0];
						A525FxaApelido = P00FB20_A525FxaApelido[0];
						A1382FsuEmpCodigo = P00FB20_A1382FsuEmpCodigo[0];
						A500EmpCAENroIni = P00FB20_A500EmpCAENroIni[0];
						A501EmpCAENroFim = P00FB20_A501EmpCAENroFim[0];
						A1560EmpCAETpoEmissao = P00FB20_A1560EmpCAETpoEmissao[0];
						n1560EmpCAETpoEmissao = P00FB20_n1560EmpCAETpoEmissao[0];
						A525FxaApelido = P00FB20_A525FxaApelido[0];
						A500EmpCAENroIni = P00FB20_A500EmpCAENroIni[0];
						A501EmpCAENroFim = P00FB20_A501EmpCAENroFim[0];
						// Each range row becomes its own Rango entry, so a CAE with three rows
						// carries three entries.
						AV156GXLvl1075 = 1;
						AV30SDTSincronizacionPDERetorno_CAE_Rango = new SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem(context);
						AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Fxacodigo = A523FxaCodigo;
						AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Fxaapelido = A525FxaApelido;
						AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcodigo = A1382FsuEmpCodigo;
						AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcaenroini = A500EmpCAENroIni;
						AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcaenrofim = A501EmpCAENroFim;
						AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Rango.Add(AV30SDTSincronizacionPDERetorno_CAE_Rango, 0);
						AV114isTpoEmiConector = true;
						pr_default.readNext(17);
					}
					pr_default.close(17);
					// With no range rows the flag is cleared, so a value left over from the
					// previous CAE cannot let this one through.
					if ( AV156GXLvl1075 == 0 )
					{
						AV114isTpoEmiConector = false;
					}
					AV64isExisteCAE = false;
					// The collection index starts at 1 and runs up to Count inclusive. The scan
					// stops at the first item with the same CAESeq.
					AV157GXV7 = 1;
					while ( AV157GXV7 <= AV8SDTSincronizacionPDERetorno.gxTpr_Cae.Count )
					{
						AV63AuxSDTSincronizacionPDERetorno_CAE = (SdtSDTSincronizacionPDERetorno_CAEItem)AV8SDTSincronizacionPDERetorno.gxTpr_Cae.Item(AV157GXV7);
						if ( AV65CAESeq == AV63AuxSDTSincronizacionPDERetorno_CAE.gxTpr_Caeseq )
						{
							AV64isExisteCAE = true;
							if (true) break;
						}
						AV157GXV7 = (int)(AV157GXV7+1);
					}
					// Example: if CAESeq 7 is already in the reply, it is skipped even when it has
					// ranges. A new CAESeq 8 with two range rows is appended with both entries.
					// AV38isSincronizar is only ever set here, never cleared.
					if ( ! AV64isExisteCAE && AV114isTpoEmiConector )
					{
						AV8SDTSincronizacionPDERetorno.gxTpr_Cae.Add(AV28SDTSincronizacionPDERetorno_CAE, 0);
						AV38isSincronizar = true;
					}
					// Advances the outer cursor only after the whole reply item has been built and
					// possibly appended.
					pr_default.readNext(16);
				}
				pr_default.close(16);
			}
			// Same item-building steps as type 2, but the cursor filters on three inputs and the
			// loop ends after one row.
			if ( AV52TipoSincronizacao == 3 )
			{
				/* Using cursor P00FB21 */
				pr_default.execute(18, new Object[] {AV84EntradaCAESeq, AV74EntradaCAEVerDados, AV83CAERuc});
				while ( (pr_default.getStatus(18) != 101) )
				{
					A30CAESeq = P00FB21_A30CAESeq[0];
					A1523CAEVerDados = P00FB21_A1523CAEVerDados[0];
					n1523CAEVerDados = P00FB21_n1523CAEVerDados[0];
					A469CAERuc = P00FB21_A469CAERuc[0];
					A148CAEId = P00FB21_A148CAEId[0];
					A155CAETipoCFE = P00FB21_A155CAETipoCFE[0];
					A149CAESerie = P00FB21_A149CAESerie[0];
					A150CAENroIni = P00FB21_A150CAENroIni[0];
					A151CAENroFim = P00FB21_A151CAENroFim[0];
					A152CAEDtaAutorizacao = P00FB21_A152CAEDtaAutorizacao[0];
					A153CAEDtaVencimento = P00FB21_A153CAEDtaVencimento[0];
					A1488CAEEspecial = P00FB21_A1488CAEEspecial[0];
					n1488CAEEspecial = P00FB21_n1488CAEEspecial[0];
					A2155CAENormaExoneracion = P00FB21_A2155CAENormaExoneracion[0];
					n2155CAENormaExoneracion = P00FB21_n2155CAENormaExoneracion[0];
					A1692CAETipoCAEEspecial = P00FB21_A1692CAETipoCAEEspecial[0];
					n1692CAETipoCAEEspecial = P00FB21_n1692CAETipoCAEEspecial[0];
					A1489CAECCECodigo = P00FB21_A1489CAECCECodigo[0];
					n1489CAECCECodigo = P00FB21_n1489CAECCECodigo[0];
					A1490CAECCEDescricao = P00FB21_A1490CAECCEDescricao[0];
					n1490CAECCEDescricao = P00FB21_n1490CAECCEDescricao[0];
					A1490CAECCEDescricao = P00FB21_A1490CAECCEDescricao[0];
					n1490CAECCEDescricao = P00FB21_n1490CAECCEDescricao[0];
					AV65CAESeq = A30CAESeq;
					AV28SDTSincronizacionPDERetorno_CAE = new SdtSDTSincronizacionPDERetorno_CAEItem(context);
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Empruc = A469CAERuc;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeseq = A30CAESeq;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeid = A148CAEId;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caetipocfe = A155CAETipoCFE;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeserie = A149CAESerie;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caenroini = A150CAENroIni;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caenrofim = A151CAENroFim;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caedtaautorizacao = A152CAEDtaAutorizacao;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caedtavencimento = A153CAEDtaVencimento;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeespecial = A1488CAEEspecial;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caenormaexoneracion = A2155CAENormaExoneracion;
					AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeverdados = A1523CAEVerDados;
					if ( StringUtil.StrCmp(A1488CAEEspecial, "S") == 0 )
					{
						AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caetipoespecial = A1692CAETipoCAEEspecial;
						if ( A1692CAETipoCAEEspecial == 1 )
						{
							AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeccecodigo = A1489CAECCECodigo;
							AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeccedescricao = A1490CAECCEDescricao;
						}
					}
					// Found flag for P00FB22, with the same role as AV156GXLvl1075 above.
					AV159GXLvl1142 = 0;
					/* Using cursor P00FB22 */
					pr_default.execute(19, new Object[] {A30CAESeq});
					while ( (pr_default.getStatus(19) != 101) )
					{
						A1560EmpCAETpoEmissao = P00FB22_A1560EmpCAETpoEmissao[0];
						n1560EmpCAETpoEmissao = P00FB22_n1560EmpCAETpoEmissao[0];
						A523FxaCodigo = P00FB22_A523FxaCodigo[0];
						A525FxaApelido = P00FB22_A525FxaApelido[0];
						A1382FsuEmpCodigo = P00FB22_A1382FsuEmpCodigo[0];
						A500EmpCAENroIni = P00FB22_A500EmpCAENroIni[0];
						A501EmpCAENroFim = P00FB22_A501EmpCAENroFim[0];
						A1560EmpCAETpoEmissao = P00FB22_A1560EmpCAETpoEmissao[0];
						n1560EmpCAETpoEmissao = P00FB22_n1560EmpCAETpoEmissao[0];
						A525FxaApelido = P00FB22_A525FxaApelido[0];
						A500EmpCAENroIni = P00FB22_A500EmpCAENroIni[0];
						A501EmpCAENroFim = P00FB22_A501EmpCAENroFim[0];
						AV159GXLvl1142 = 1;
						AV30SDTSincronizacionPDERetorno_CAE_Rango = new SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem(context);
						AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Fxacodigo = A523FxaCodigo;
						AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Fxaapelido = A525FxaApelido;
						AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcodigo = A1382FsuEmpCodigo;
						AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcaenroini = A500EmpCAENroIni;
						AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcaenrofim = A501EmpCAENroFim;
						AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Rango.Add(AV30SDTSincronizacionPDERetorno_CAE_Rango, 0);
						AV114isTpoEmiConector = true;
						pr_default.readNext(19);
					}
					pr_default.close(19);
					// No range rows means the CAE is not added, just as in type 2.
					if ( AV159GXLvl1142 == 0 )
					{
						AV114isTpoEmiConector = false;
					}
					AV64isExisteCAE = false;
					// Linear duplicate scan by CAESeq over the reply collection, using 1-based
					// indexes.
					AV160GXV8 = 1;
					while ( AV160GXV8 <= AV8SDTSincronizacionPDERetorno.gxTpr_Cae.Count )
					{
						AV63AuxSDTSincronizacionPDERetorno_CAE = (SdtSDTSincronizacionPDERetorno_CAEItem)AV8SDTSincronizacionPDERetorno.gxTpr_Cae.Item(AV160GXV8);
						if ( AV65CAESeq == AV63AuxSDTSincronizacionPDERetorno_CAE.gxTpr_Caeseq )
						{
							AV64isExisteCAE = true;
							if (true) break;
						}
						AV160GXV8 = (int)(AV160GXV8+1);
					}
					if ( ! AV64isExisteCAE && AV114isTpoEmiConector )
					{
						AV8SDTSincronizacionPDERetorno.gxTpr_Cae.Add(AV28SDTSincronizacionPDERetorno_CAE, 0);
						AV38isSincronizar = true;
					}
					// Unconditional break, so at most one CAE row is processed and readNext is
					// never called on cursor 18.
					if (true) break;
				}
				pr_default.close(18);
			}
		}

		/// <summary>
		/// Loads the content of report AV15RepCodigo into AV16RepBase64 from the first matching
		/// row. The result stays an empty string when no row is found.
		/// </summary>
		protected void S148( )
		{
			AV16RepBase64 = "";
			/* Using cursor P00FB23 */
			pr_default.execute(20, new Object[] {AV15RepCodigo});
			while ( (pr_default.getStatus(20) != 101) )
			{
				A193RepCodigo = P00FB23_A193RepCodigo[0];
				A196RepNome = P00FB23_A196RepNome[0];
				n196RepNome = P00FB23_n196RepNome[0];
				A341RepExtArquivo = P00FB23_A341RepExtArquivo[0];
				n341RepExtArquivo = P00FB23_n341RepExtArquivo[0];
				A1536ReqArqTipo = P00FB23_A1536ReqArqTipo[0];
				n1536ReqArqTipo = P00FB23_n1536ReqArqTipo[0];
				A1535ReqArqBase64 = P00FB23_A1535ReqArqBase64[0];
				n1535ReqArqBase64 = P00FB23_n1535ReqArqBase64[0];
				A194RepTipo = P00FB23_A194RepTipo[0];
				A195RepArquivo = P00FB23_A195RepArquivo[0];
				n195RepArquivo = P00FB23_n195RepArquivo[0];
				// With ReqArqTipo 1 the base64 text stored in the row is used as is. Any other
				// value passes RepArquivo to pnuc098, which writes into AV16RepBase64 by
				// reference. GXt_char2 is cleared before the call, and its output is not used
				// here.
				if ( A1536ReqArqTipo == 1 )
				{
					AV16RepBase64 = A1535ReqArqBase64;
				}
				else
				{
					GXt_char2 = "";
					new pnuc098(context ).execute(  A195RepArquivo, ref  GXt_char2, ref  AV16RepBase64) ;
				}
				// Only the first row counts, so the cursor is read once.
				if (true) break;
				/* Exiting from a For First loop. */
			}
			pr_default.close(20);
		}

		/// <summary>
		/// Copies EsqAmbiente from the first row for AV19EmpRuc into the company item.
		/// AV102SDTSincronizacionPDERetorno_Empresa must already exist. With no row it keeps its
		/// previous value.
		/// </summary>
		protected void S2013( )
		{
			/* Using cursor P00FB24 */
			pr_default.execute(21, new Object[] {AV19EmpRuc});
			while ( (pr_default.getStatus(21) != 101) )
			{
				A240EmpEsqCodigo = P00FB24_A240EmpEsqCodigo[0];
				n240EmpEsqCodigo = P00FB24_n240EmpEsqCodigo[0];
				A156EmpRuc = P00FB24_A156EmpRuc[0];
				A497EsqAmbiente = P00FB24_A497EsqAmbiente[0];
				n497EsqAmbiente = P00FB24_n497EsqAmbiente[0];
				A497EsqAmbiente = P00FB24_A497EsqAmbiente[0];
				n497EsqAmbiente = P00FB24_n497EsqAmbiente[0];
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Esqambiente = A497EsqAmbiente;
				if (true) break;
				/* Exiting from a For First loop. */
			}
			pr_default.close(21);
		}

		/// <summary>
		/// Reads the access key and partner key from the first row for AV26EmpCodigo. With no row,
		/// AV59EmpChaveAcesso and AV58EmpChaveParceiro keep whatever they held before.
		/// </summary>
		protected void S168( )
		{
			/* Using cursor P00FB25 */
			pr_default.execute(22, new Object[] {AV26EmpCodigo});
			while ( (pr_default.getStatus(22) != 101) )
			{
				A169ProCodigo = P00FB25_A169ProCodigo[0];
				A1EmpCodigo = P00FB25_A1EmpCodigo[0];
				A507EmpChaveAcesso = P00FB25_A507EmpChaveAcesso[0];
				A508EmpChaveParceiro = P00FB25_A508EmpChaveParceiro[0];
				A507EmpChaveAcesso = P00FB25_A507EmpChaveAcesso[0];
				AV59EmpChaveAcesso = A507EmpChaveAcesso;
				AV58EmpChaveParceiro = A508EmpChaveParceiro;
				if (true) break;
				/* Exiting from a For First loop. */
			}
			pr_default.close(22);
		}

		/// <summary>
		/// Finds the request branch whose Empcodigo equals AV26EmpCodigo and takes its
		/// Empsucverdados. For example, with branches coded 3 and 5 and AV26EmpCodigo = 5, the
		/// second branch's value is used. With no match the result is 0.
		/// </summary>
		protected void S158( )
		{
			AV92SDT_EmpSucVerDados = 0;
			AV164GXV9 = 1;
			while ( AV164GXV9 <= AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Sucursais.Count )
			{
				AV91AuxSDTSincronizacionPDE_Sucursal = (SdtSDTSincronizacionPDE_Datos_Sucursal)AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Sucursais.Item(AV164GXV9);
				if ( AV91AuxSDTSincronizacionPDE_Sucursal.gxTpr_Empcodigo == AV26EmpCodigo )
				{
					AV92SDT_EmpSucVerDados = AV91AuxSDTSincronizacionPDE_Sucursal.gxTpr_Empsucverdados;
					if (true) break;
				}
				AV164GXV9 = (int)(AV164GXV9+1);
			}
		}

		/// <summary>
		/// Appends one dynamic parameter built from the four Aux fields, then resets them. The
		/// caller must set all four again before each call, or the next entry gets 0 and empty
		/// strings.
		/// </summary>
		protected void S178( )
		{
			AV107SDTSincronizacionPDERetorno_ParametrosDinamicos = new SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem(context);
			AV107SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Tipo = AV108AuxTipoParametroDinamico;
			AV107SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Chave = AV111AuxParDinamicoChave;
			AV107SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo = AV112AuxParDinamicoCampo;
			AV107SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor = AV113AuxParDinamicoValor;
			AV8SDTSincronizacionPDERetorno.gxTpr_Parametrosdinamicos.Add(AV107SDTSincronizacionPDERetorno_ParametrosDinamicos, 0);
			AV108AuxTipoParametroDinamico = 0;
			AV111AuxParDinamicoChave = "";
			AV112AuxParDinamicoCampo = "";
			AV113AuxParDinamicoValor = "";
		}

		/// <summary>
		/// Blocks synchronization when the type is 1 or PdeEstado is 2. Type 1 also marks the
		/// header with Isinativar. The flag is reset at the start, so a block from an earlier call
		/// does not carry over.
		/// </summary>
		protected void S221( )
		{
			AV119isNaoPodeSincronizar = false;
			if ( AV52TipoSincronizacao == 1 )
			{
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Isinativar = true;
				AV119isNaoPodeSincronizar = true;
			}
			if ( AV104PdeEstado == 2 )
			{
				AV119isNaoPodeSincronizar = true;
			}
			if ( AV119isNaoPodeSincronizar )
			{
				// A blocked sync reports error code 0 with a description that pcfe025 fills from
				// code 760.
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = 0;
				GXt_char2 = "";
				new pcfe025(context ).execute(  760L,  0L, out  GXt_char2) ;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = GXt_char2;
				// returnInSub tells the calling code that a stop was requested, since returning
				// here only leaves this subroutine.
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Asks pnuc314 whether PDE AV9PdeCodigo may be updated and publishes the answer in the
		/// reply header. The result passes through GXt_boolean4 because the out argument is a
		/// temporary, and AV116isPodeAtualizar keeps it afterwards.
		/// </summary>
		protected void S231( )
		{
			GXt_boolean4 = AV116isPodeAtualizar;
			new pnuc314(context ).execute(  AV9PdeCodigo, out  GXt_boolean4) ;
			AV116isPodeAtualizar = GXt_boolean4;
			AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Isatualizarconector = AV116isPodeAtualizar;
		}

	}

}
