/*
 * Sets up the page's drop-down controls and brings each bound variable into line with the options
 * its control offers. init_web_controls handles the controls one at a time, always in four steps.
 * It names the control, clears its WebTags and adds code/label items. It then runs the current
 * variable through getValidValue and passes the result to AssignAttri under the variable's name.
 * Most controls store S or N shown as Sí or No, a few use other letter codes, and the last two
 * hold short values that are turned into one-digit text for the check and parsed back afterwards.
 */
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class pelnora062 : GXDataArea , System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Each block touches only its own control and its own field, so blocks can be reordered,
		/// added or removed without affecting the others. Inside a block the order matters: the
		/// items must be added before getValidValue runs, because that call checks the variable
		/// against the list built just above it. Every AssignAttri call in this method passes an
		/// empty string and false as its first two arguments.
		/// </summary>
		protected void init_web_controls( )
		{
			// The control name is the variable name upper-cased, without the AV prefix and its
			// number, and with a v in front. For example AV40EmpImpParceiro gives vEMPIMPPARCEIRO.
			// Every block in this method follows that pattern, so a new combo should too.
			cmbavEmpimpparceiro.Name = "vEMPIMPPARCEIRO";
			cmbavEmpimpparceiro.WebTags = "";
			// addItem takes the stored code first and the shown label second, so
			// AV40EmpImpParceiro ends up holding S or N, never the text Sí or No. The third
			// argument is 0 for every item added in this method.
			cmbavEmpimpparceiro.addItem("S", "Sí", 0);
			cmbavEmpimpparceiro.addItem("N", "No", 0);
			// The check and the AssignAttri call run only when the list has items, so they sit
			// after the addItem calls that fill it.
			if ( cmbavEmpimpparceiro.ItemCount > 0 )
			{
				// The current value goes into getValidValue and the result overwrites the field.
				// After this line the variable holds what the combo returns for it, whatever it
				// held before.
				AV40EmpImpParceiro = cmbavEmpimpparceiro.getValidValue(AV40EmpImpParceiro);
				// The name passed here is the literal text AV40EmpImpParceiro, so it must be kept
				// equal to the field name. Renaming the field without changing this string would
				// report the value under the old name.
				AssignAttri("", false, "AV40EmpImpParceiro", AV40EmpImpParceiro);
			}
			// AV57EmpImpCotacao uses the same S/N pattern as the block above. Every S/N block that
			// follows differs only in its control, its field and its two name strings.
			cmbavEmpimpcotacao.Name = "vEMPIMPCOTACAO";
			cmbavEmpimpcotacao.WebTags = "";
			cmbavEmpimpcotacao.addItem("S", "Sí", 0);
			cmbavEmpimpcotacao.addItem("N", "No", 0);
			if ( cmbavEmpimpcotacao.ItemCount > 0 )
			{
				AV57EmpImpCotacao = cmbavEmpimpcotacao.getValidValue(AV57EmpImpCotacao);
				AssignAttri("", false, "AV57EmpImpCotacao", AV57EmpImpCotacao);
			}
			// AV64EmpImpMedPagamento is another S/N flag handled exactly like the first block.
			cmbavEmpimpmedpagamento.Name = "vEMPIMPMEDPAGAMENTO";
			cmbavEmpimpmedpagamento.WebTags = "";
			cmbavEmpimpmedpagamento.addItem("S", "Sí", 0);
			cmbavEmpimpmedpagamento.addItem("N", "No", 0);
			if ( cmbavEmpimpmedpagamento.ItemCount > 0 )
			{
				AV64EmpImpMedPagamento = cmbavEmpimpmedpagamento.getValidValue(AV64EmpImpMedPagamento);
				AssignAttri("", false, "AV64EmpImpMedPagamento", AV64EmpImpMedPagamento);
			}
			cmbavEmpimpdestacaradenda.Name = "vEMPIMPDESTACARADENDA";
			cmbavEmpimpdestacaradenda.WebTags = "";
			cmbavEmpimpdestacaradenda.addItem("S", "Sí", 0);
			cmbavEmpimpdestacaradenda.addItem("N", "No", 0);
			if ( cmbavEmpimpdestacaradenda.ItemCount > 0 )
			{
				AV69EmpImpDestacarAdenda = cmbavEmpimpdestacaradenda.getValidValue(AV69EmpImpDestacarAdenda);
				AssignAttri("", false, "AV69EmpImpDestacarAdenda", AV69EmpImpDestacarAdenda);
			}
			// The decimal-format combo uses the letter codes P and C, labelled Punto and Coma,
			// instead of S and N.
			cmbavEmpimpformatodecimales.Name = "vEMPIMPFORMATODECIMALES";
			cmbavEmpimpformatodecimales.WebTags = "";
			cmbavEmpimpformatodecimales.addItem("P", "Punto", 0);
			cmbavEmpimpformatodecimales.addItem("C", "Coma", 0);
			if ( cmbavEmpimpformatodecimales.ItemCount > 0 )
			{
				// AV86EmpImpFormatoDecimales is therefore checked against P and C, so an S or N
				// left in it is not one of this list's codes.
				AV86EmpImpFormatoDecimales = cmbavEmpimpformatodecimales.getValidValue(AV86EmpImpFormatoDecimales);
				AssignAttri("", false, "AV86EmpImpFormatoDecimales", AV86EmpImpFormatoDecimales);
			}
			cmbavEmpimpsinaldescrec.Name = "vEMPIMPSINALDESCREC";
			cmbavEmpimpsinaldescrec.WebTags = "";
			cmbavEmpimpsinaldescrec.addItem("S", "Sí", 0);
			cmbavEmpimpsinaldescrec.addItem("N", "No", 0);
			if ( cmbavEmpimpsinaldescrec.ItemCount > 0 )
			{
				AV87EmpImpSinalDescRec = cmbavEmpimpsinaldescrec.getValidValue(AV87EmpImpSinalDescRec);
				AssignAttri("", false, "AV87EmpImpSinalDescRec", AV87EmpImpSinalDescRec);
			}
			// From here on several flags of the same kind follow one another, such as the
			// InfAdicional ones for AV80, AV81 and AV83. Each still has its own combo and field.
			cmbavEmpimpcfeinfadicional.Name = "vEMPIMPCFEINFADICIONAL";
			cmbavEmpimpcfeinfadicional.WebTags = "";
			cmbavEmpimpcfeinfadicional.addItem("S", "Sí", 0);
			cmbavEmpimpcfeinfadicional.addItem("N", "No", 0);
			if ( cmbavEmpimpcfeinfadicional.ItemCount > 0 )
			{
				AV80EmpImpCfeInfAdicional = cmbavEmpimpcfeinfadicional.getValidValue(AV80EmpImpCfeInfAdicional);
				AssignAttri("", false, "AV80EmpImpCfeInfAdicional", AV80EmpImpCfeInfAdicional);
			}
			cmbavEmpimpemiinfadicional.Name = "vEMPIMPEMIINFADICIONAL";
			cmbavEmpimpemiinfadicional.WebTags = "";
			cmbavEmpimpemiinfadicional.addItem("S", "Sí", 0);
			cmbavEmpimpemiinfadicional.addItem("N", "No", 0);
			if ( cmbavEmpimpemiinfadicional.ItemCount > 0 )
			{
				AV81EmpImpEmiInfAdicional = cmbavEmpimpemiinfadicional.getValidValue(AV81EmpImpEmiInfAdicional);
				AssignAttri("", false, "AV81EmpImpEmiInfAdicional", AV81EmpImpEmiInfAdicional);
			}
			cmbavEmpimprcpinfadirecep.Name = "vEMPIMPRCPINFADIRECEP";
			cmbavEmpimprcpinfadirecep.WebTags = "";
			cmbavEmpimprcpinfadirecep.addItem("S", "Sí", 0);
			cmbavEmpimprcpinfadirecep.addItem("N", "No", 0);
			if ( cmbavEmpimprcpinfadirecep.ItemCount > 0 )
			{
				AV82EmpImpRcpInfAdiRecep = cmbavEmpimprcpinfadirecep.getValidValue(AV82EmpImpRcpInfAdiRecep);
				AssignAttri("", false, "AV82EmpImpRcpInfAdiRecep", AV82EmpImpRcpInfAdiRecep);
			}
			cmbavEmpimpcfeitedescricao.Name = "vEMPIMPCFEITEDESCRICAO";
			cmbavEmpimpcfeitedescricao.WebTags = "";
			cmbavEmpimpcfeitedescricao.addItem("S", "Sí", 0);
			cmbavEmpimpcfeitedescricao.addItem("N", "No", 0);
			if ( cmbavEmpimpcfeitedescricao.ItemCount > 0 )
			{
				AV84EmpImpCFEIteDescricao = cmbavEmpimpcfeitedescricao.getValidValue(AV84EmpImpCFEIteDescricao);
				AssignAttri("", false, "AV84EmpImpCFEIteDescricao", AV84EmpImpCFEIteDescricao);
			}
			// This is the longest control name in the method and follows the same
			// v-plus-upper-case rule: AV83EmpImpIteRetPercInfoAdicional gives
			// vEMPIMPITERETPERCINFOADICIONAL.
			cmbavEmpimpiteretpercinfoadicional.Name = "vEMPIMPITERETPERCINFOADICIONAL";
			cmbavEmpimpiteretpercinfoadicional.WebTags = "";
			cmbavEmpimpiteretpercinfoadicional.addItem("S", "Sí", 0);
			cmbavEmpimpiteretpercinfoadicional.addItem("N", "No", 0);
			if ( cmbavEmpimpiteretpercinfoadicional.ItemCount > 0 )
			{
				AV83EmpImpIteRetPercInfoAdicional = cmbavEmpimpiteretpercinfoadicional.getValidValue(AV83EmpImpIteRetPercInfoAdicional);
				AssignAttri("", false, "AV83EmpImpIteRetPercInfoAdicional", AV83EmpImpIteRetPercInfoAdicional);
			}
			cmbavEmpimpindfaturacaonofacturable.Name = "vEMPIMPINDFATURACAONOFACTURABLE";
			cmbavEmpimpindfaturacaonofacturable.WebTags = "";
			cmbavEmpimpindfaturacaonofacturable.addItem("S", "Sí", 0);
			cmbavEmpimpindfaturacaonofacturable.addItem("N", "No", 0);
			if ( cmbavEmpimpindfaturacaonofacturable.ItemCount > 0 )
			{
				AV90EmpImpIndFaturacaoNoFacturable = cmbavEmpimpindfaturacaonofacturable.getValidValue(AV90EmpImpIndFaturacaoNoFacturable);
				AssignAttri("", false, "AV90EmpImpIndFaturacaoNoFacturable", AV90EmpImpIndFaturacaoNoFacturable);
			}
			cmbavEmpimprcpenddstentrega.Name = "vEMPIMPRCPENDDSTENTREGA";
			cmbavEmpimprcpenddstentrega.WebTags = "";
			cmbavEmpimprcpenddstentrega.addItem("S", "Sí", 0);
			cmbavEmpimprcpenddstentrega.addItem("N", "No", 0);
			if ( cmbavEmpimprcpenddstentrega.ItemCount > 0 )
			{
				AV91EmpImpRcpEndDstEntrega = cmbavEmpimprcpenddstentrega.getValidValue(AV91EmpImpRcpEndDstEntrega);
				AssignAttri("", false, "AV91EmpImpRcpEndDstEntrega", AV91EmpImpRcpEndDstEntrega);
			}
			cmbavEmpimpqtdpreservico.Name = "vEMPIMPQTDPRESERVICO";
			cmbavEmpimpqtdpreservico.WebTags = "";
			cmbavEmpimpqtdpreservico.addItem("S", "Sí", 0);
			cmbavEmpimpqtdpreservico.addItem("N", "No", 0);
			if ( cmbavEmpimpqtdpreservico.ItemCount > 0 )
			{
				AV79EmpImpQtdPreServico = cmbavEmpimpqtdpreservico.getValidValue(AV79EmpImpQtdPreServico);
				AssignAttri("", false, "AV79EmpImpQtdPreServico", AV79EmpImpQtdPreServico);
			}
			cmbavEmpimppreunitservico.Name = "vEMPIMPPREUNITSERVICO";
			cmbavEmpimppreunitservico.WebTags = "";
			cmbavEmpimppreunitservico.addItem("S", "Sí", 0);
			cmbavEmpimppreunitservico.addItem("N", "No", 0);
			if ( cmbavEmpimppreunitservico.ItemCount > 0 )
			{
				AV89EmpImpPreUnitServico = cmbavEmpimppreunitservico.getValidValue(AV89EmpImpPreUnitServico);
				AssignAttri("", false, "AV89EmpImpPreUnitServico", AV89EmpImpPreUnitServico);
			}
			// The print-format combo stores its codes as text digits, and only 1 and 3 are added,
			// labelled Versión 1 and Versión 3. No item with code 2 exists in this list.
			cmbavFormatoimpressao.Name = "vFORMATOIMPRESSAO";
			cmbavFormatoimpressao.WebTags = "";
			cmbavFormatoimpressao.addItem("1", "Versión 1", 0);
			cmbavFormatoimpressao.addItem("3", "Versión 3", 0);
			if ( cmbavFormatoimpressao.ItemCount > 0 )
			{
				// AV38FormatoImpressao is passed to getValidValue as it is, with no number
				// conversion, unlike the two short-valued combos at the end of the method.
				AV38FormatoImpressao = cmbavFormatoimpressao.getValidValue(AV38FormatoImpressao);
				AssignAttri("", false, "AV38FormatoImpressao", AV38FormatoImpressao);
			}
			// The font combo uses P and M, labelled Pequeña and Média. P here belongs only to this
			// list and shares nothing with the P of the decimal-format combo.
			cmbavEmpimpfonte.Name = "vEMPIMPFONTE";
			cmbavEmpimpfonte.WebTags = "";
			cmbavEmpimpfonte.addItem("P", "Pequeña", 0);
			cmbavEmpimpfonte.addItem("M", "Média", 0);
			if ( cmbavEmpimpfonte.ItemCount > 0 )
			{
				AV62EmpImpFonte = cmbavEmpimpfonte.getValidValue(AV62EmpImpFonte);
				AssignAttri("", false, "AV62EmpImpFonte", AV62EmpImpFonte);
			}
			cmbavEmpimpcolcodigo.Name = "vEMPIMPCOLCODIGO";
			cmbavEmpimpcolcodigo.WebTags = "";
			cmbavEmpimpcolcodigo.addItem("S", "Sí", 0);
			cmbavEmpimpcolcodigo.addItem("N", "No", 0);
			if ( cmbavEmpimpcolcodigo.ItemCount > 0 )
			{
				AV36EmpImpColCodigo = cmbavEmpimpcolcodigo.getValidValue(AV36EmpImpColCodigo);
				AssignAttri("", false, "AV36EmpImpColCodigo", AV36EmpImpColCodigo);
			}
			// AV37EmpImpIndFaturacao and AV93EmpImpQuaIndFaturacao, set a few lines apart, are two
			// separate S/N fields with their own combos.
			cmbavEmpimpindfaturacao.Name = "vEMPIMPINDFATURACAO";
			cmbavEmpimpindfaturacao.WebTags = "";
			cmbavEmpimpindfaturacao.addItem("S", "Sí", 0);
			cmbavEmpimpindfaturacao.addItem("N", "No", 0);
			if ( cmbavEmpimpindfaturacao.ItemCount > 0 )
			{
				AV37EmpImpIndFaturacao = cmbavEmpimpindfaturacao.getValidValue(AV37EmpImpIndFaturacao);
				AssignAttri("", false, "AV37EmpImpIndFaturacao", AV37EmpImpIndFaturacao);
			}
			cmbavEmpimpquaindfaturacao.Name = "vEMPIMPQUAINDFATURACAO";
			cmbavEmpimpquaindfaturacao.WebTags = "";
			cmbavEmpimpquaindfaturacao.addItem("S", "Sí", 0);
			cmbavEmpimpquaindfaturacao.addItem("N", "No", 0);
			if ( cmbavEmpimpquaindfaturacao.ItemCount > 0 )
			{
				AV93EmpImpQuaIndFaturacao = cmbavEmpimpquaindfaturacao.getValidValue(AV93EmpImpQuaIndFaturacao);
				AssignAttri("", false, "AV93EmpImpQuaIndFaturacao", AV93EmpImpQuaIndFaturacao);
			}
			cmbavEmpimpmontototal.Name = "vEMPIMPMONTOTOTAL";
			cmbavEmpimpmontototal.WebTags = "";
			cmbavEmpimpmontototal.addItem("S", "Sí", 0);
			cmbavEmpimpmontototal.addItem("N", "No", 0);
			if ( cmbavEmpimpmontototal.ItemCount > 0 )
			{
				AV58EmpImpMontoTotal = cmbavEmpimpmontototal.getValidValue(AV58EmpImpMontoTotal);
				AssignAttri("", false, "AV58EmpImpMontoTotal", AV58EmpImpMontoTotal);
			}
			cmbavEmpimpdesrecitens.Name = "vEMPIMPDESRECITENS";
			cmbavEmpimpdesrecitens.WebTags = "";
			cmbavEmpimpdesrecitens.addItem("S", "Sí", 0);
			cmbavEmpimpdesrecitens.addItem("N", "No", 0);
			if ( cmbavEmpimpdesrecitens.ItemCount > 0 )
			{
				AV61EmpImpDesRecItens = cmbavEmpimpdesrecitens.getValidValue(AV61EmpImpDesRecItens);
				AssignAttri("", false, "AV61EmpImpDesRecItens", AV61EmpImpDesRecItens);
			}
			cmbavEmpimpdtavencae.Name = "vEMPIMPDTAVENCAE";
			cmbavEmpimpdtavencae.WebTags = "";
			cmbavEmpimpdtavencae.addItem("S", "Sí", 0);
			cmbavEmpimpdtavencae.addItem("N", "No", 0);
			if ( cmbavEmpimpdtavencae.ItemCount > 0 )
			{
				AV59EmpImpDtaVenCAE = cmbavEmpimpdtavencae.getValidValue(AV59EmpImpDtaVenCAE);
				AssignAttri("", false, "AV59EmpImpDtaVenCAE", AV59EmpImpDtaVenCAE);
			}
			cmbavEmpimpdadosemissor.Name = "vEMPIMPDADOSEMISSOR";
			cmbavEmpimpdadosemissor.WebTags = "";
			cmbavEmpimpdadosemissor.addItem("S", "Sí", 0);
			cmbavEmpimpdadosemissor.addItem("N", "No", 0);
			if ( cmbavEmpimpdadosemissor.ItemCount > 0 )
			{
				AV56EmpImpDadosEmissor = cmbavEmpimpdadosemissor.getValidValue(AV56EmpImpDadosEmissor);
				AssignAttri("", false, "AV56EmpImpDadosEmissor", AV56EmpImpDadosEmissor);
			}
			// The Hoja, A4, A5, Rollo and Rollo110 suffixes that start here each mark a separate
			// field. For example AV65EmpImpSubTotTopoHoja and AV72EmpImpSubTotTopoA5 are validated
			// and reported independently, and setting one never changes the other.
			cmbavEmpimpsubtottopohoja.Name = "vEMPIMPSUBTOTTOPOHOJA";
			cmbavEmpimpsubtottopohoja.WebTags = "";
			cmbavEmpimpsubtottopohoja.addItem("S", "Sí", 0);
			cmbavEmpimpsubtottopohoja.addItem("N", "No", 0);
			if ( cmbavEmpimpsubtottopohoja.ItemCount > 0 )
			{
				AV65EmpImpSubTotTopoHoja = cmbavEmpimpsubtottopohoja.getValidValue(AV65EmpImpSubTotTopoHoja);
				AssignAttri("", false, "AV65EmpImpSubTotTopoHoja", AV65EmpImpSubTotTopoHoja);
			}
			cmbavEmpimpdescrecacimanetohoja.Name = "vEMPIMPDESCRECACIMANETOHOJA";
			cmbavEmpimpdescrecacimanetohoja.WebTags = "";
			cmbavEmpimpdescrecacimanetohoja.addItem("S", "Sí", 0);
			cmbavEmpimpdescrecacimanetohoja.addItem("N", "No", 0);
			if ( cmbavEmpimpdescrecacimanetohoja.ItemCount > 0 )
			{
				AV66EmpImpDescRecAcimaNetoHoja = cmbavEmpimpdescrecacimanetohoja.getValidValue(AV66EmpImpDescRecAcimaNetoHoja);
				AssignAttri("", false, "AV66EmpImpDescRecAcimaNetoHoja", AV66EmpImpDescRecAcimaNetoHoja);
			}
			cmbavEmpimppercivaa4.Name = "vEMPIMPPERCIVAA4";
			cmbavEmpimppercivaa4.WebTags = "";
			cmbavEmpimppercivaa4.addItem("S", "Sí", 0);
			cmbavEmpimppercivaa4.addItem("N", "No", 0);
			if ( cmbavEmpimppercivaa4.ItemCount > 0 )
			{
				AV78EmpImpPercIVAA4 = cmbavEmpimppercivaa4.getValidValue(AV78EmpImpPercIVAA4);
				AssignAttri("", false, "AV78EmpImpPercIVAA4", AV78EmpImpPercIVAA4);
			}
			// The A5 group (DadosEmissor, MontoTotal, SubTotTopo, DescRecAcimaNeto and ColCodigo)
			// repeats flags that also exist without a suffix. Each one here still gets its own
			// combo and field.
			cmbavEmpimpdadosemissora5.Name = "vEMPIMPDADOSEMISSORA5";
			cmbavEmpimpdadosemissora5.WebTags = "";
			cmbavEmpimpdadosemissora5.addItem("S", "Sí", 0);
			cmbavEmpimpdadosemissora5.addItem("N", "No", 0);
			if ( cmbavEmpimpdadosemissora5.ItemCount > 0 )
			{
				AV75EmpImpDadosEmissorA5 = cmbavEmpimpdadosemissora5.getValidValue(AV75EmpImpDadosEmissorA5);
				AssignAttri("", false, "AV75EmpImpDadosEmissorA5", AV75EmpImpDadosEmissorA5);
			}
			cmbavEmpimpmontototala5.Name = "vEMPIMPMONTOTOTALA5";
			cmbavEmpimpmontototala5.WebTags = "";
			cmbavEmpimpmontototala5.addItem("S", "Sí", 0);
			cmbavEmpimpmontototala5.addItem("N", "No", 0);
			if ( cmbavEmpimpmontototala5.ItemCount > 0 )
			{
				AV71EmpImpMontoTotalA5 = cmbavEmpimpmontototala5.getValidValue(AV71EmpImpMontoTotalA5);
				AssignAttri("", false, "AV71EmpImpMontoTotalA5", AV71EmpImpMontoTotalA5);
			}
			cmbavEmpimpsubtottopoa5.Name = "vEMPIMPSUBTOTTOPOA5";
			cmbavEmpimpsubtottopoa5.WebTags = "";
			cmbavEmpimpsubtottopoa5.addItem("S", "Sí", 0);
			cmbavEmpimpsubtottopoa5.addItem("N", "No", 0);
			if ( cmbavEmpimpsubtottopoa5.ItemCount > 0 )
			{
				AV72EmpImpSubTotTopoA5 = cmbavEmpimpsubtottopoa5.getValidValue(AV72EmpImpSubTotTopoA5);
				AssignAttri("", false, "AV72EmpImpSubTotTopoA5", AV72EmpImpSubTotTopoA5);
			}
			cmbavEmpimpdescrecacimanetoa5.Name = "vEMPIMPDESCRECACIMANETOA5";
			cmbavEmpimpdescrecacimanetoa5.WebTags = "";
			cmbavEmpimpdescrecacimanetoa5.addItem("S", "Sí", 0);
			cmbavEmpimpdescrecacimanetoa5.addItem("N", "No", 0);
			if ( cmbavEmpimpdescrecacimanetoa5.ItemCount > 0 )
			{
				AV73EmpImpDescRecAcimaNetoA5 = cmbavEmpimpdescrecacimanetoa5.getValidValue(AV73EmpImpDescRecAcimaNetoA5);
				AssignAttri("", false, "AV73EmpImpDescRecAcimaNetoA5", AV73EmpImpDescRecAcimaNetoA5);
			}
			cmbavEmpimpcolcodigoa5.Name = "vEMPIMPCOLCODIGOA5";
			cmbavEmpimpcolcodigoa5.WebTags = "";
			cmbavEmpimpcolcodigoa5.addItem("S", "Sí", 0);
			cmbavEmpimpcolcodigoa5.addItem("N", "No", 0);
			if ( cmbavEmpimpcolcodigoa5.ItemCount > 0 )
			{
				AV92EmpImpColCodigoA5 = cmbavEmpimpcolcodigoa5.getValidValue(AV92EmpImpColCodigoA5);
				AssignAttri("", false, "AV92EmpImpColCodigoA5", AV92EmpImpColCodigoA5);
			}
			cmbavEmpimpadendaabajotot.Name = "vEMPIMPADENDAABAJOTOT";
			cmbavEmpimpadendaabajotot.WebTags = "";
			cmbavEmpimpadendaabajotot.addItem("S", "Sí", 0);
			cmbavEmpimpadendaabajotot.addItem("N", "No", 0);
			if ( cmbavEmpimpadendaabajotot.ItemCount > 0 )
			{
				AV70EmpImpAdendaAbajoTot = cmbavEmpimpadendaabajotot.getValidValue(AV70EmpImpAdendaAbajoTot);
				AssignAttri("", false, "AV70EmpImpAdendaAbajoTot", AV70EmpImpAdendaAbajoTot);
			}
			cmbavEmpimpvalorpesovuelto.Name = "vEMPIMPVALORPESOVUELTO";
			cmbavEmpimpvalorpesovuelto.WebTags = "";
			cmbavEmpimpvalorpesovuelto.addItem("S", "Sí", 0);
			cmbavEmpimpvalorpesovuelto.addItem("N", "No", 0);
			if ( cmbavEmpimpvalorpesovuelto.ItemCount > 0 )
			{
				AV76EmpImpValorPesoVuelto = cmbavEmpimpvalorpesovuelto.getValidValue(AV76EmpImpValorPesoVuelto);
				AssignAttri("", false, "AV76EmpImpValorPesoVuelto", AV76EmpImpValorPesoVuelto);
			}
			// The Rollo and Rollo110 flags follow, still as plain S/N combos.
			cmbavEmpimprollocodigo.Name = "vEMPIMPROLLOCODIGO";
			cmbavEmpimprollocodigo.WebTags = "";
			cmbavEmpimprollocodigo.addItem("S", "Sí", 0);
			cmbavEmpimprollocodigo.addItem("N", "No", 0);
			if ( cmbavEmpimprollocodigo.ItemCount > 0 )
			{
				AV85EmpImpRolloCodigo = cmbavEmpimprollocodigo.getValidValue(AV85EmpImpRolloCodigo);
				AssignAttri("", false, "AV85EmpImpRolloCodigo", AV85EmpImpRolloCodigo);
			}
			cmbavEmpimpsubtottoporollo110.Name = "vEMPIMPSUBTOTTOPOROLLO110";
			cmbavEmpimpsubtottoporollo110.WebTags = "";
			cmbavEmpimpsubtottoporollo110.addItem("S", "Sí", 0);
			cmbavEmpimpsubtottoporollo110.addItem("N", "No", 0);
			if ( cmbavEmpimpsubtottoporollo110.ItemCount > 0 )
			{
				AV67EmpImpSubTotTopoRollo110 = cmbavEmpimpsubtottoporollo110.getValidValue(AV67EmpImpSubTotTopoRollo110);
				AssignAttri("", false, "AV67EmpImpSubTotTopoRollo110", AV67EmpImpSubTotTopoRollo110);
			}
			cmbavEmpimpdescrecacimanetorollo110.Name = "vEMPIMPDESCRECACIMANETOROLLO110";
			cmbavEmpimpdescrecacimanetorollo110.WebTags = "";
			cmbavEmpimpdescrecacimanetorollo110.addItem("S", "Sí", 0);
			cmbavEmpimpdescrecacimanetorollo110.addItem("N", "No", 0);
			if ( cmbavEmpimpdescrecacimanetorollo110.ItemCount > 0 )
			{
				AV68EmpImpDescRecAcimaNetoRollo110 = cmbavEmpimpdescrecacimanetorollo110.getValidValue(AV68EmpImpDescRecAcimaNetoRollo110);
				AssignAttri("", false, "AV68EmpImpDescRecAcimaNetoRollo110", AV68EmpImpDescRecAcimaNetoRollo110);
			}
			cmbavEmpimppercivarollo.Name = "vEMPIMPPERCIVAROLLO";
			cmbavEmpimppercivarollo.WebTags = "";
			cmbavEmpimppercivarollo.addItem("S", "Sí", 0);
			cmbavEmpimppercivarollo.addItem("N", "No", 0);
			if ( cmbavEmpimppercivarollo.ItemCount > 0 )
			{
				AV63EmpImpPercIVARollo = cmbavEmpimppercivarollo.getValidValue(AV63EmpImpPercIVARollo);
				AssignAttri("", false, "AV63EmpImpPercIVARollo", AV63EmpImpPercIVARollo);
			}
			// AV22UtilizarImpressaoAuto is the last S/N flag. The two blocks after it handle
			// short-valued fields instead of text.
			cmbavUtilizarimpressaoauto.Name = "vUTILIZARIMPRESSAOAUTO";
			cmbavUtilizarimpressaoauto.WebTags = "";
			cmbavUtilizarimpressaoauto.addItem("S", "Sí", 0);
			cmbavUtilizarimpressaoauto.addItem("N", "No", 0);
			if ( cmbavUtilizarimpressaoauto.ItemCount > 0 )
			{
				AV22UtilizarImpressaoAuto = cmbavUtilizarimpressaoauto.getValidValue(AV22UtilizarImpressaoAuto);
				AssignAttri("", false, "AV22UtilizarImpressaoAuto", AV22UtilizarImpressaoAuto);
			}
			// AV24TipoImpressaoTela is a short, so its combo stores the codes 1, 2 and 3 as text.
			// Its value must be turned into text before the check and parsed back after it.
			cmbavTipoimpressaotela.Name = "vTIPOIMPRESSAOTELA";
			cmbavTipoimpressaotela.WebTags = "";
			cmbavTipoimpressaotela.addItem("1", "En la Emisión", 0);
			cmbavTipoimpressaotela.addItem("2", "Agendada", 0);
			cmbavTipoimpressaotela.addItem("3", "Distribuida", 0);
			if ( cmbavTipoimpressaotela.ItemCount > 0 )
			{
				// Str with width 1 and no decimals, then Trim, turns the short into text, which
				// then goes through getValidValue. NumberUtil.Val parses the result with a point
				// as the decimal separator, and the cast brings it back to short. For example 2
				// becomes "2", comes back as "2" and parses to 2. The width of 1 fits the
				// single-digit codes in this list.
				AV24TipoImpressaoTela = (short)(NumberUtil.Val( cmbavTipoimpressaotela.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV24TipoImpressaoTela), 1, 0))), "."));
				// AssignAttri gets the same one-digit text form that was built for the check, not
				// the short itself.
				AssignAttri("", false, "AV24TipoImpressaoTela", StringUtil.Str( (decimal)(AV24TipoImpressaoTela), 1, 0));
			}
			// AV8EmpImpTipo uses the same numeric pattern, but its list adds code 0, labelled No
			// imprimir, ahead of the three codes it shares with the combo above.
			cmbavEmpimptipo.Name = "vEMPIMPTIPO";
			cmbavEmpimptipo.WebTags = "";
			cmbavEmpimptipo.addItem("0", "No imprimir", 0);
			cmbavEmpimptipo.addItem("1", "En la Emisión", 0);
			cmbavEmpimptipo.addItem("2", "Agendada", 0);
			cmbavEmpimptipo.addItem("3", "Distribuida", 0);
			if ( cmbavEmpimptipo.ItemCount > 0 )
			{
				// The conversion is the same as for AV24TipoImpressaoTela. For example 0 becomes
				// "0", which is one of this list's codes, so it parses back to 0. The same value 0
				// would not be among the codes of the AV24TipoImpressaoTela combo.
				AV8EmpImpTipo = (short)(NumberUtil.Val( cmbavEmpimptipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpImpTipo), 1, 0))), "."));
				// As above, the value is reported as one-digit text built with Str(value, 1, 0).
				AssignAttri("", false, "AV8EmpImpTipo", StringUtil.Str( (decimal)(AV8EmpImpTipo), 1, 0));
			}
		}

	}
}
