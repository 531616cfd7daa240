/*
 * Saves one branch's print settings (the Impresion part of a sucursal structure) into table
 * TNUC007 and echoes them back in a return structure. When the input's Impaccion is 1, S241 fills
 * defaults for blank fields and inserts a new row for AV100EmpCodigo. Otherwise it reads the
 * existing row for that code, overwrites only the columns whose input is not blank, and updates
 * the row. In both cases the AV working variables are then copied into
 * AV33SDTRegistroEmpresaRetorno_Sucursales. The method works only through class fields, so
 * AV100EmpCodigo, AV27SDTRegistroEmpresa_Sucursales and the return structure must be set before it
 * is called.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class pnuc203 : GXProcedure
	{
		/// <summary>
		/// Applies the Impresion settings of AV27SDTRegistroEmpresa_Sucursales to TNUC007 for
		/// company AV100EmpCodigo, then writes the resulting values into the Impresion part of
		/// AV33SDTRegistroEmpresaRetorno_Sucursales. It returns nothing; its whole effect is the
		/// table write, the cache mark and the return structure.
		/// </summary>
		protected void S241()
		{
			// Impaccion 1 selects the insert path. Any other value, 0 included, takes the update
			// path, which edits an existing row keyed by AV100EmpCodigo.
			if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Impaccion == 1 )
			{
				// Each blank check trims trailing spaces first, so a value made only of spaces
				// counts as blank and gets the default. In this insert branch a blank
				// Impdatossocio becomes "N"; any other text is stored as given.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio)) )
				{
					AV146EmpImpParceiro = "N";
				}
				else
				{
					AV146EmpImpParceiro = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio;
				}
				// The three partner text fields (correo, nombre de software, sitio) default to an
				// empty string rather than to a one-letter flag.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner)) )
				{
					AV147EmpImpEmail = "";
				}
				else
				{
					// The email keeps the caller's text unchanged except that an all-space value
					// was already replaced by "" above.
					AV147EmpImpEmail = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware)) )
				{
					AV148EmpImpParSoftware = "";
				}
				else
				{
					AV148EmpImpParSoftware = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner)) )
				{
					AV149EmpImpSitio = "";
				}
				else
				{
					AV149EmpImpSitio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner;
				}
				// Impcotacao, Impmediosdepago and Impresaltaradenda, the remaining Confgeneral
				// fields, each default to "N" when blank.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao)) )
				{
					AV184EmpImpCotacao = "N";
				}
				else
				{
					AV184EmpImpCotacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao;
				}
				// Same blank-to-"N" rule as the previous block, feeding AV222EmpImpMedPagamento.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago)) )
				{
					AV222EmpImpMedPagamento = "N";
				}
				else
				{
					AV222EmpImpMedPagamento = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago;
				}
				// Same rule again for Impresaltaradenda, feeding AV223EmpImpDestacarAdenda.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda)) )
				{
					AV223EmpImpDestacarAdenda = "N";
				}
				else
				{
					AV223EmpImpDestacarAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda;
				}
				// The print type is 0 both when Impgestionimpresion is blank and when it equals
				// "N". Only another non-blank value lets Impgestionimpresiontipo through. Example:
				// gestion "S" with tipo 2 gives AV150EmpImpTipo = 2, while gestion "N" with tipo 2
				// gives 0.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion)) || ( StringUtil.StrCmp(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion, "N") == 0 ) )
				{
					AV150EmpImpTipo = 0;
				}
				else
				{
					AV150EmpImpTipo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo;
				}
				// From here the A4 sheet settings are read from Confhoja.Confhojaa4, each with its
				// own default. Impcodiitem defaults to "N".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem)) )
				{
					AV145EmpImpColCodigo = "N";
				}
				else
				{
					AV145EmpImpColCodigo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem;
				}
				// Impindfacturacion also defaults to "N" when blank.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion)) )
				{
					AV151EmpImpIndFaturacao = "N";
				}
				else
				{
					AV151EmpImpIndFaturacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion;
				}
				// Impversionrepimpresa is the one A4 field whose default is "3" rather than a
				// letter. A blank input stores "3" in the new row and echoes "3".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa)) )
				{
					AV152EmpImpNvoFormato = "3";
				}
				else
				{
					AV152EmpImpNvoFormato = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa;
				}
				// Impdesrecitens defaults to "N".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens)) )
				{
					AV244EmpImpDesRecItens = "N";
				}
				else
				{
					AV244EmpImpDesRecItens = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens;
				}
				// A blank Impfonte defaults to "P", a default that only this field uses here.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte)) )
				{
					AV230EmpImpFonte = "P";
				}
				else
				{
					AV230EmpImpFonte = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte;
				}
				// Impmontototal and, below, Impdatosemisor default to "S", unlike most fields in
				// this branch, which default to "N".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal)) )
				{
					AV183EmpImpMontoTotal = "S";
				}
				else
				{
					AV183EmpImpMontoTotal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal;
				}
				// Same "S" default for Impdatosemisor.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor)) )
				{
					AV231EmpImpDadosEmissor = "S";
				}
				else
				{
					AV231EmpImpDadosEmissor = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor;
				}
				// Impsubtottopo and Impdescrecmontoneto, the last A4 fields, default to "N".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo)) )
				{
					AV215EmpImpSubTotTopoHoja = "N";
				}
				else
				{
					AV215EmpImpSubTotTopoHoja = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo;
				}
				// Impdescrecmontoneto follows the same "N" default.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto)) )
				{
					AV216EmpImpDescRecAcimaNetoHoja = "N";
				}
				else
				{
					AV216EmpImpDescRecAcimaNetoHoja = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto;
				}
				// The A5 sheet settings come from Confhojaa5. Three of them default to "N", while
				// Impdatosemisora5 below defaults to "S", matching its A4 counterpart.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5)) )
				{
					AV232EmpImpDescRecAcimaNetoA5 = "N";
				}
				else
				{
					AV232EmpImpDescRecAcimaNetoA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5;
				}
				// Impmontototala5 defaults to "N", although the A4 Impmontototal defaults to "S".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5)) )
				{
					AV233EmpImpMontoTotalA5 = "N";
				}
				else
				{
					AV233EmpImpMontoTotalA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5;
				}
				// Impsubtottopoa5 defaults to "N".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5)) )
				{
					AV234EmpImpSubTotTopoA5 = "N";
				}
				else
				{
					AV234EmpImpSubTotTopoA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5;
				}
				// Impdatosemisora5 defaults to "S", the same as the A4 Impdatosemisor.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5)) )
				{
					AV275EmpImpDadosEmissorA5 = "S";
				}
				else
				{
					AV275EmpImpDadosEmissorA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5;
				}
				// Roll settings: Impadendadebajototales sits directly under Confrollo and defaults
				// to "N".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales)) )
				{
					AV235EmpImpAdendaAbajoTot = "N";
				}
				else
				{
					AV235EmpImpAdendaAbajoTot = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales;
				}
				// Imppercivarollo lives under Confrollo80 and defaults to "S".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo)) )
				{
					AV203EmpImpPercIVARollo = "S";
				}
				else
				{
					AV203EmpImpPercIVARollo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo;
				}
				// The two Confrollo110 fields both default to "N"; Impdescrecmontoneto110 comes
				// first.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110)) )
				{
					AV218EmpImpDescRecAcimaNetoRollo110 = "N";
				}
				else
				{
					AV218EmpImpDescRecAcimaNetoRollo110 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110;
				}
				// Impsubtottopo110, the last field handled before the insert, also defaults to
				// "N".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110)) )
				{
					AV217EmpImpSubTotTopoRollo110 = "N";
				}
				else
				{
					AV217EmpImpSubTotTopoRollo110 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110;
				}
				/*
					INSERT RECORD ON TABLE TNUC007

				*/
				pr_default.execute(31, new Object[] {n840EmpImpTipo, AV150EmpImpTipo, n1621EmpImpDescRecAcimaNetoRollo110, AV218EmpImpDescRecAcimaNetoRollo110, n1620EmpImpSubTotTopoRollo110, AV217EmpImpSubTotTopoRollo110, n1557EmpImpPercIVARollo, AV203EmpImpPercIVARollo, AV235EmpImpAdendaAbajoTot, AV275EmpImpDadosEmissorA5, AV232EmpImpDescRecAcimaNetoA5, AV234EmpImpSubTotTopoA5, AV233EmpImpMontoTotalA5, n1619EmpImpDescRecAcimaNetoHoja, AV216EmpImpDescRecAcimaNetoHoja, n1618EmpImpSubTotTopoHoja, AV215EmpImpSubTotTopoHoja, AV231EmpImpDadosEmissor, AV244EmpImpDesRecItens, n1450EmpImpMontoTotal, AV183EmpImpMontoTotal, AV151EmpImpIndFaturacao, AV145EmpImpColCodigo, n1550EmpImpFonte, AV230EmpImpFonte, AV152EmpImpNvoFormato, n1626EmpImpDestacarAdenda, AV223EmpImpDestacarAdenda, n1617EmpImpMedPagamento, AV222EmpImpMedPagamento, n1449EmpImpCotacao, AV184EmpImpCotacao, n1208EmpImpEmail, AV147EmpImpEmail, n1207EmpImpSitio, AV149EmpImpSitio, n1206EmpImpParSoftware, AV148EmpImpParSoftware, AV146EmpImpParceiro, AV100EmpCodigo});
				// Statement 31 has already inserted the row, keyed by AV100EmpCodigo, with every
				// AV value plus the n-prefixed flags paired with the nullable columns. Closing it
				// releases the statement before the cache is marked.
				pr_default.close(31);
				// Marks TNUC007 as changed in the smart cache so that later cached reads of that
				// table do not return the data held before this write. Keep this call after every
				// write to the table.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
			}
			else
			{
				/* Optimized UPDATE. */
				pr_default.execute(32, new Object[] {AV100EmpCodigo});
				// Statement 32 selects by AV100EmpCodigo, and status 101 is the data layer's
				// end-of-data status. When no row matches, the body never runs and nothing is
				// written to the table.
				while ( (pr_default.getStatus(32) != 101) )
				{
					// Copies the fetched row from the P00LK34 buffers into the A column fields,
					// each value with its null flag. Any column that gets no new value below is
					// written back with exactly the value read here.
					A1EmpCodigo = P00LK34_A1EmpCodigo[0];
					n1EmpCodigo = P00LK34_n1EmpCodigo[0];
					// Some columns, such as EmpImpParceiro, NvoFormato, ColCodigo and the A5
					// columns, have no null flag in this code, so only their value is loaded.
					A1205EmpImpParceiro = P00LK34_A1205EmpImpParceiro[0];
					A1208EmpImpEmail = P00LK34_A1208EmpImpEmail[0];
					n1208EmpImpEmail = P00LK34_n1208EmpImpEmail[0];
					A1206EmpImpParSoftware = P00LK34_A1206EmpImpParSoftware[0];
					n1206EmpImpParSoftware = P00LK34_n1206EmpImpParSoftware[0];
					A1207EmpImpSitio = P00LK34_A1207EmpImpSitio[0];
					n1207EmpImpSitio = P00LK34_n1207EmpImpSitio[0];
					A1449EmpImpCotacao = P00LK34_A1449EmpImpCotacao[0];
					n1449EmpImpCotacao = P00LK34_n1449EmpImpCotacao[0];
					A1617EmpImpMedPagamento = P00LK34_A1617EmpImpMedPagamento[0];
					n1617EmpImpMedPagamento = P00LK34_n1617EmpImpMedPagamento[0];
					A1626EmpImpDestacarAdenda = P00LK34_A1626EmpImpDestacarAdenda[0];
					n1626EmpImpDestacarAdenda = P00LK34_n1626EmpImpDestacarAdenda[0];
					A1171EmpImpNvoFormato = P00LK34_A1171EmpImpNvoFormato[0];
					A1550EmpImpFonte = P00LK34_A1550EmpImpFonte[0];
					n1550EmpImpFonte = P00LK34_n1550EmpImpFonte[0];
					A1172EmpImpColCodigo = P00LK34_A1172EmpImpColCodigo[0];
					A1173EmpImpIndFaturacao = P00LK34_A1173EmpImpIndFaturacao[0];
					A1450EmpImpMontoTotal = P00LK34_A1450EmpImpMontoTotal[0];
					n1450EmpImpMontoTotal = P00LK34_n1450EmpImpMontoTotal[0];
					A1548EmpImpDesRecItens = P00LK34_A1548EmpImpDesRecItens[0];
					A1437EmpImpDadosEmissor = P00LK34_A1437EmpImpDadosEmissor[0];
					A1618EmpImpSubTotTopoHoja = P00LK34_A1618EmpImpSubTotTopoHoja[0];
					n1618EmpImpSubTotTopoHoja = P00LK34_n1618EmpImpSubTotTopoHoja[0];
					A1619EmpImpDescRecAcimaNetoHoja = P00LK34_A1619EmpImpDescRecAcimaNetoHoja[0];
					n1619EmpImpDescRecAcimaNetoHoja = P00LK34_n1619EmpImpDescRecAcimaNetoHoja[0];
					A1638EmpImpMontoTotalA5 = P00LK34_A1638EmpImpMontoTotalA5[0];
					A1639EmpImpSubTotTopoA5 = P00LK34_A1639EmpImpSubTotTopoA5[0];
					A1640EmpImpDescRecAcimaNetoA5 = P00LK34_A1640EmpImpDescRecAcimaNetoA5[0];
					A1694EmpImpDadosEmissorA5 = P00LK34_A1694EmpImpDadosEmissorA5[0];
					A1631EmpImpAdendaAbajoTot = P00LK34_A1631EmpImpAdendaAbajoTot[0];
					A1557EmpImpPercIVARollo = P00LK34_A1557EmpImpPercIVARollo[0];
					n1557EmpImpPercIVARollo = P00LK34_n1557EmpImpPercIVARollo[0];
					A1620EmpImpSubTotTopoRollo110 = P00LK34_A1620EmpImpSubTotTopoRollo110[0];
					n1620EmpImpSubTotTopoRollo110 = P00LK34_n1620EmpImpSubTotTopoRollo110[0];
					A1621EmpImpDescRecAcimaNetoRollo110 = P00LK34_A1621EmpImpDescRecAcimaNetoRollo110[0];
					n1621EmpImpDescRecAcimaNetoRollo110 = P00LK34_n1621EmpImpDescRecAcimaNetoRollo110[0];
					// EmpImpTipo is numeric and is loaded with its null flag like the text
					// columns.
					A840EmpImpTipo = P00LK34_A840EmpImpTipo[0];
					n840EmpImpTipo = P00LK34_n840EmpImpTipo[0];
					// Saves the AV values held before this row is processed into the OV fields,
					// because each AV variable is overwritten in the blocks below.
					OV235EmpImpAdendaAbajoTot = AV235EmpImpAdendaAbajoTot;
					OV145EmpImpColCodigo = AV145EmpImpColCodigo;
					OV231EmpImpDadosEmissor = AV231EmpImpDadosEmissor;
					OV275EmpImpDadosEmissorA5 = AV275EmpImpDadosEmissorA5;
					OV232EmpImpDescRecAcimaNetoA5 = AV232EmpImpDescRecAcimaNetoA5;
					OV216EmpImpDescRecAcimaNetoHoja = AV216EmpImpDescRecAcimaNetoHoja;
					OV218EmpImpDescRecAcimaNetoRollo110 = AV218EmpImpDescRecAcimaNetoRollo110;
					OV244EmpImpDesRecItens = AV244EmpImpDesRecItens;
					OV223EmpImpDestacarAdenda = AV223EmpImpDestacarAdenda;
					OV230EmpImpFonte = AV230EmpImpFonte;
					OV151EmpImpIndFaturacao = AV151EmpImpIndFaturacao;
					OV183EmpImpMontoTotal = AV183EmpImpMontoTotal;
					OV233EmpImpMontoTotalA5 = AV233EmpImpMontoTotalA5;
					OV152EmpImpNvoFormato = AV152EmpImpNvoFormato;
					OV146EmpImpParceiro = AV146EmpImpParceiro;
					OV234EmpImpSubTotTopoA5 = AV234EmpImpSubTotTopoA5;
					OV215EmpImpSubTotTopoHoja = AV215EmpImpSubTotTopoHoja;
					OV217EmpImpSubTotTopoRollo110 = AV217EmpImpSubTotTopoRollo110;
					// Unlike the insert path, a blank input here leaves the stored column
					// untouched and sets the AV echo to "", not to a default. Example: a blank
					// Impdatossocio keeps A1205EmpImpParceiro as read and returns "" in
					// Impdatossocio.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio)) ) )
					{
						A1205EmpImpParceiro = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio;
						AV146EmpImpParceiro = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio;
					}
					else
					{
						AV146EmpImpParceiro = "";
					}
					// A non-blank value replaces both the column and the echo. A blank one keeps
					// the stored column and echoes "".
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner)) ) )
					{
						A1208EmpImpEmail = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner;
						// Clearing the n flag marks the nullable column as holding a value, so a
						// column that was null in the row is written with the new text.
						n1208EmpImpEmail = false;
						AV147EmpImpEmail = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner;
					}
					else
					{
						AV147EmpImpEmail = "";
					}
					// Same keep-on-blank rule, with the null flag cleared when a value is written.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware)) ) )
					{
						A1206EmpImpParSoftware = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware;
						n1206EmpImpParSoftware = false;
						AV148EmpImpParSoftware = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware;
					}
					else
					{
						AV148EmpImpParSoftware = "";
					}
					// Same pattern for the partner site column.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner)) ) )
					{
						A1207EmpImpSitio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner;
						n1207EmpImpSitio = false;
						AV149EmpImpSitio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner;
					}
					else
					{
						AV149EmpImpSitio = "";
					}
					// Same pattern for Cotacao. A blank input no longer becomes "N" as it does on
					// insert; the stored value stays.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao)) ) )
					{
						A1449EmpImpCotacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao;
						n1449EmpImpCotacao = false;
						AV184EmpImpCotacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao;
					}
					else
					{
						AV184EmpImpCotacao = "";
					}
					// Same pattern for MedPagamento.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago)) ) )
					{
						A1617EmpImpMedPagamento = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago;
						n1617EmpImpMedPagamento = false;
						AV222EmpImpMedPagamento = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago;
					}
					else
					{
						AV222EmpImpMedPagamento = "";
					}
					// Same pattern for DestacarAdenda, the last Confgeneral field.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda)) ) )
					{
						A1626EmpImpDestacarAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda;
						n1626EmpImpDestacarAdenda = false;
						AV223EmpImpDestacarAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda;
					}
					else
					{
						AV223EmpImpDestacarAdenda = "";
					}
					// NvoFormato has no null flag here, so only the value is replaced. The
					// insert-time default "3" is not applied on this path.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa)) ) )
					{
						A1171EmpImpNvoFormato = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa;
						AV152EmpImpNvoFormato = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa;
					}
					else
					{
						AV152EmpImpNvoFormato = "";
					}
					// Fonte carries a null flag, cleared when a new value is written. A blank
					// input keeps the stored font and echoes "".
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte)) ) )
					{
						A1550EmpImpFonte = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte;
						n1550EmpImpFonte = false;
						AV230EmpImpFonte = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte;
					}
					else
					{
						AV230EmpImpFonte = "";
					}
					// ColCodigo, IndFaturacao, DesRecItens and DadosEmissor have no null flag, so
					// only their values change.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem)) ) )
					{
						A1172EmpImpColCodigo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem;
						AV145EmpImpColCodigo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem;
					}
					else
					{
						AV145EmpImpColCodigo = "";
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion)) ) )
					{
						A1173EmpImpIndFaturacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion;
						AV151EmpImpIndFaturacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion;
					}
					else
					{
						AV151EmpImpIndFaturacao = "";
					}
					// MontoTotal is nullable, so writing a value clears n1450EmpImpMontoTotal.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal)) ) )
					{
						A1450EmpImpMontoTotal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal;
						n1450EmpImpMontoTotal = false;
						AV183EmpImpMontoTotal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal;
					}
					else
					{
						AV183EmpImpMontoTotal = "";
					}
					// DesRecItens keeps its stored value when the input is blank.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens)) ) )
					{
						A1548EmpImpDesRecItens = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens;
						AV244EmpImpDesRecItens = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens;
					}
					else
					{
						AV244EmpImpDesRecItens = "";
					}
					// The stored DadosEmissor stays when the input is blank; the "S" default
					// applies only on insert.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor)) ) )
					{
						A1437EmpImpDadosEmissor = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor;
						AV231EmpImpDadosEmissor = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor;
					}
					else
					{
						AV231EmpImpDadosEmissor = "";
					}
					// SubTotTopoHoja and DescRecAcimaNetoHoja are nullable; each write clears its
					// flag.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo)) ) )
					{
						A1618EmpImpSubTotTopoHoja = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo;
						n1618EmpImpSubTotTopoHoja = false;
						AV215EmpImpSubTotTopoHoja = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo;
					}
					else
					{
						AV215EmpImpSubTotTopoHoja = "";
					}
					// Same nullable handling for DescRecAcimaNetoHoja.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto)) ) )
					{
						A1619EmpImpDescRecAcimaNetoHoja = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto;
						n1619EmpImpDescRecAcimaNetoHoja = false;
						AV216EmpImpDescRecAcimaNetoHoja = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto;
					}
					else
					{
						AV216EmpImpDescRecAcimaNetoHoja = "";
					}
					// The A5 columns follow the same keep-on-blank rule but have no null flags, so
					// only the values are replaced.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5)) ) )
					{
						A1638EmpImpMontoTotalA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5;
						AV233EmpImpMontoTotalA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5;
					}
					else
					{
						AV233EmpImpMontoTotalA5 = "";
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5)) ) )
					{
						A1639EmpImpSubTotTopoA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5;
						AV234EmpImpSubTotTopoA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5;
					}
					else
					{
						AV234EmpImpSubTotTopoA5 = "";
					}
					// DescRecAcimaNetoA5 is handled after MontoTotalA5 and SubTotTopoA5 here; the
					// order of these independent assignments does not affect the result.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5)) ) )
					{
						A1640EmpImpDescRecAcimaNetoA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5;
						AV232EmpImpDescRecAcimaNetoA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5;
					}
					else
					{
						AV232EmpImpDescRecAcimaNetoA5 = "";
					}
					// DadosEmissorA5 keeps its stored value on blank input instead of taking the
					// insert default "S".
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5)) ) )
					{
						A1694EmpImpDadosEmissorA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5;
						AV275EmpImpDadosEmissorA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5;
					}
					else
					{
						AV275EmpImpDadosEmissorA5 = "";
					}
					// AdendaAbajoTot has no null flag and keeps its stored value on blank input.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales)) ) )
					{
						A1631EmpImpAdendaAbajoTot = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales;
						AV235EmpImpAdendaAbajoTot = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales;
					}
					else
					{
						AV235EmpImpAdendaAbajoTot = "";
					}
					// The Confrollo80 and Confrollo110 columns are nullable; each write clears the
					// matching n flag.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo)) ) )
					{
						A1557EmpImpPercIVARollo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo;
						n1557EmpImpPercIVARollo = false;
						AV203EmpImpPercIVARollo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo;
					}
					else
					{
						AV203EmpImpPercIVARollo = "";
					}
					// SubTotTopoRollo110 is updated before DescRecAcimaNetoRollo110. Both come
					// from Confrollo110.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110)) ) )
					{
						A1620EmpImpSubTotTopoRollo110 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110;
						n1620EmpImpSubTotTopoRollo110 = false;
						AV217EmpImpSubTotTopoRollo110 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110;
					}
					else
					{
						AV217EmpImpSubTotTopoRollo110 = "";
					}
					// Last roll column; a blank input keeps the stored value and echoes "".
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110)) ) )
					{
						A1621EmpImpDescRecAcimaNetoRollo110 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110;
						n1621EmpImpDescRecAcimaNetoRollo110 = false;
						AV218EmpImpDescRecAcimaNetoRollo110 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110;
					}
					else
					{
						AV218EmpImpDescRecAcimaNetoRollo110 = "";
					}
					// Print type on update: a blank gestion leaves A840EmpImpTipo as stored and
					// returns 0. "N" writes 0 and clears the null flag. Any other value writes
					// Impgestionimpresiontipo. Example: gestion "S" with tipo 3 stores 3 and
					// echoes 3.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion)) ) )
					{
						if ( StringUtil.StrCmp(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion, "N") == 0 )
						{
							A840EmpImpTipo = 0;
							n840EmpImpTipo = false;
							AV150EmpImpTipo = 0;
						}
						else
						{
							A840EmpImpTipo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo;
							n840EmpImpTipo = false;
							AV150EmpImpTipo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo;
						}
					}
					else
					{
						// The echo is 0 here even though the stored type is unchanged and may
						// differ from 0.
						AV150EmpImpTipo = 0;
					}
					// Statement 33 writes every A column back with its null flag, keyed by the
					// A1EmpCodigo read from the row and its flag. Columns left unchanged go back
					// with the values loaded from P00LK34.
					pr_default.execute(33, new Object[] {A1205EmpImpParceiro, n1208EmpImpEmail, A1208EmpImpEmail, n1206EmpImpParSoftware, A1206EmpImpParSoftware, n1207EmpImpSitio, A1207EmpImpSitio, n1449EmpImpCotacao, A1449EmpImpCotacao, n1617EmpImpMedPagamento, A1617EmpImpMedPagamento, n1626EmpImpDestacarAdenda, A1626EmpImpDestacarAdenda, A1171EmpImpNvoFormato, n1550EmpImpFonte, A1550EmpImpFonte, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, n1450EmpImpMontoTotal, A1450EmpImpMontoTotal, A1548EmpImpDesRecItens, A1437EmpImpDadosEmissor, n1618EmpImpSubTotTopoHoja, A1618EmpImpSubTotTopoHoja, n1619EmpImpDescRecAcimaNetoHoja, A1619EmpImpDescRecAcimaNetoHoja, A1638EmpImpMontoTotalA5, A1639EmpImpSubTotTopoA5, A1640EmpImpDescRecAcimaNetoA5, A1694EmpImpDadosEmissorA5, A1631EmpImpAdendaAbajoTot, n1557EmpImpPercIVARollo, A1557EmpImpPercIVARollo, n1620EmpImpSubTotTopoRollo110, A1620EmpImpSubTotTopoRollo110, n1621EmpImpDescRecAcimaNetoRollo110, A1621EmpImpDescRecAcimaNetoRollo110, n840EmpImpTipo, A840EmpImpTipo, n1EmpCodigo, A1EmpCodigo});
					pr_default.close(33);
					// Marks the cache as changed, as the insert path does, after the update.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
					// The unconditional break means only the first row returned by statement 32 is
					// updated, and no further row is fetched.
					if (true) break;
				}
				// Closes the select cursor on both ways out of the loop: after the break, or when
				// no row was found.
				pr_default.close(32);
			}
			// Echoes the AV variables into the return structure. On insert these are the stored
			// values, defaults included. On update they are the non-blank inputs, with "" for text
			// fields left unchanged.
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio = AV146EmpImpParceiro;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner = AV147EmpImpEmail;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware = AV148EmpImpParSoftware;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner = AV149EmpImpSitio;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao = AV184EmpImpCotacao;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago = AV222EmpImpMedPagamento;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda = AV223EmpImpDestacarAdenda;
			// The A4 echoes follow the same rule: defaults such as "3", "P" or "S" appear only
			// when the insert path ran.
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem = AV145EmpImpColCodigo;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion = AV151EmpImpIndFaturacao;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa = AV152EmpImpNvoFormato;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens = AV244EmpImpDesRecItens;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte = AV230EmpImpFonte;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal = AV183EmpImpMontoTotal;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo = AV215EmpImpSubTotTopoHoja;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto = AV216EmpImpDescRecAcimaNetoHoja;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor = AV231EmpImpDadosEmissor;
			// The A5 echoes come from AV232, AV233, AV234 and AV275, set in whichever branch ran.
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5 = AV232EmpImpDescRecAcimaNetoA5;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5 = AV233EmpImpMontoTotalA5;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5 = AV234EmpImpSubTotTopoA5;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5 = AV275EmpImpDadosEmissorA5;
			// The roll echoes come from AV235, AV203, AV218 and AV217.
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales = AV235EmpImpAdendaAbajoTot;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo = AV203EmpImpPercIVARollo;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110 = AV218EmpImpDescRecAcimaNetoRollo110;
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110 = AV217EmpImpSubTotTopoRollo110;
			// Impgestionimpresion is copied straight from the input, not from a working variable,
			// so the return shows the caller's text even when it was blank or "N" and the type
			// became 0.
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion;
			// The type echo is AV150EmpImpTipo, which is 0 whenever gestion was blank or "N", on
			// either path.
			AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo = AV150EmpImpTipo;
		}

	}
}
