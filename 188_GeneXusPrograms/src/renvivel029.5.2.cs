/*
 * Recalculates and publishes the totals of a CFE being entered on a web page, and renders a
 * summary of the item grid. S242 zeroes the on-screen totals and copies the entered items and
 * discount/surcharge rows from AV52SDTDIG008Saida into AV138SDTCFEItensValores, computing each
 * item's out value along the way. It then passes that structure to pnuc077, copies the returned
 * totals back to the screen variables, and stores the per-code retention/perception totals in the
 * web session as XML. For tickets, or boletas when the format parameter is "S", it also asks
 * pnuc087 to evaluate the sum of the taxable and non-taxable amounts. S162 reads the same item
 * collection to sum item values and writes an HTML count/total block into the page through a
 * label's caption.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebSecurity;
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class renvivel029 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The 'ZERAR_VALORES_CALCULADOS' routine starts every total at zero and sends each zero to
		/// the client. All but the tax-rate totals are refilled from pnuc077's output later in the
		/// same call, so a total keeps zero only if pnuc077 returns zero for it.
		/// </summary>
		protected void S242( )
		{
			/* 'ZERAR_VALORES_CALCULADOS' Routine */
			AV28CFETotMntNaoGravado = 0;
			// AssignAttri queues the variable's new value in the Ajax response. LTrimStr(value,
			// 18, 2) formats it as text with two decimals and no leading blanks, so for example
			// 1500 is sent as "1500.00".
			AssignAttri("", false, "AV28CFETotMntNaoGravado", StringUtil.LTrimStr( AV28CFETotMntNaoGravado, 18, 2));
			AV29CFETotMntExportacao = 0;
			AssignAttri("", false, "AV29CFETotMntExportacao", StringUtil.LTrimStr( AV29CFETotMntExportacao, 18, 2));
			AV30CFETotMntImpPercebido = 0;
			AssignAttri("", false, "AV30CFETotMntImpPercebido", StringUtil.LTrimStr( AV30CFETotMntImpPercebido, 18, 2));
			AV31CFETotMntIVASuspenso = 0;
			AssignAttri("", false, "AV31CFETotMntIVASuspenso", StringUtil.LTrimStr( AV31CFETotMntIVASuspenso, 18, 2));
			AV32CFETotMntIVAMinima = 0;
			AssignAttri("", false, "AV32CFETotMntIVAMinima", StringUtil.LTrimStr( AV32CFETotMntIVAMinima, 18, 2));
			AV33CFETotMntIVABasica = 0;
			AssignAttri("", false, "AV33CFETotMntIVABasica", StringUtil.LTrimStr( AV33CFETotMntIVABasica, 18, 2));
			AV34CFETotMntIVAOutra = 0;
			AssignAttri("", false, "AV34CFETotMntIVAOutra", StringUtil.LTrimStr( AV34CFETotMntIVAOutra, 18, 2));
			AV35CFETotIVATaxMinima = 0;
			// The two tax-rate totals are whole numbers, formatted with length 2 and no decimals,
			// unlike the money totals.
			AssignAttri("", false, "AV35CFETotIVATaxMinima", StringUtil.LTrimStr( (decimal)(AV35CFETotIVATaxMinima), 2, 0));
			AV36CFETotIVATaxBasica = 0;
			AssignAttri("", false, "AV36CFETotIVATaxBasica", StringUtil.LTrimStr( (decimal)(AV36CFETotIVATaxBasica), 2, 0));
			AV37CFETotIVAMinima = 0;
			AssignAttri("", false, "AV37CFETotIVAMinima", StringUtil.LTrimStr( AV37CFETotIVAMinima, 18, 2));
			AV38CFETotIVABasica = 0;
			AssignAttri("", false, "AV38CFETotIVABasica", StringUtil.LTrimStr( AV38CFETotIVABasica, 18, 2));
			AV39CFETotIVAOutra = 0;
			AssignAttri("", false, "AV39CFETotIVAOutra", StringUtil.LTrimStr( AV39CFETotIVAOutra, 18, 2));
			AV40CFETotMntTotal = 0;
			AssignAttri("", false, "AV40CFETotMntTotal", StringUtil.LTrimStr( AV40CFETotMntTotal, 18, 2));
			AV41CFETotMntTotRetido = 0;
			AssignAttri("", false, "AV41CFETotMntTotRetido", StringUtil.LTrimStr( AV41CFETotMntTotRetido, 18, 2));
			AV42CFETotMntNaoFaturavel = 0;
			AssignAttri("", false, "AV42CFETotMntNaoFaturavel", StringUtil.LTrimStr( AV42CFETotMntNaoFaturavel, 18, 2));
			AV43CFETotMntPagar = 0;
			AssignAttri("", false, "AV43CFETotMntPagar", StringUtil.LTrimStr( AV43CFETotMntPagar, 18, 2));
			AV196CFETotMntCreditoFiscal = 0;
			AssignAttri("", false, "AV196CFETotMntCreditoFiscal", StringUtil.LTrimStr( AV196CFETotMntCreditoFiscal, 18, 2));
			// The gross flag goes into the structure that pnuc077 receives, so it is applied to
			// the totals as well as to the per-item out value below.
			AV138SDTCFEItensValores.gxTpr_Cfemntbruto = AV111CFEMntBruto;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV138SDTCFEItensValores", AV138SDTCFEItensValores);
			// Both lists are emptied before they are refilled because the loops below only append.
			// Without the clear, a second run of this routine would duplicate every item and
			// discount row.
			AV138SDTCFEItensValores.gxTpr_Itens.Clear();
			AV138SDTCFEItensValores.gxTpr_Descadi.Clear();
			// GeneXus collections are indexed from 1, so the loop runs from 1 up to and including
			// Count. An empty item list skips the loop and leaves the Itens list empty.
			AV349GXV21 = 1;
			while ( AV349GXV21 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
			{
				AV64SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV349GXV21));
				// With the gross flag equal to 1, the item value already includes the tax, and the
				// tax portion is taken out of it: 122 at rate 22 gives 122 - 122/1.22 = 22.
				// Otherwise the tax is added on top: 100 at rate 22 gives 100*22/100 = 22.
				if ( AV111CFEMntBruto == 1 )
				{
					AV110CFEIteOutValor = (decimal)(AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalitem-AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalitem/ (1+AV64SDTDIG008Saida_Item.gxTpr_Cfeiteouttaxa/ (decimal)(100)));
					AssignAttri("", false, "AV110CFEIteOutValor", StringUtil.LTrimStr( AV110CFEIteOutValor, 18, 2));
				}
				else
				{
					AV110CFEIteOutValor = (decimal)(AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalitem*AV64SDTDIG008Saida_Item.gxTpr_Cfeiteouttaxa/ (decimal)(100));
					AssignAttri("", false, "AV110CFEIteOutValor", StringUtil.LTrimStr( AV110CFEIteOutValor, 18, 2));
				}
				// The out value is formatted with two decimals and parsed back, so the item stores
				// a two-decimal value, not the full-precision result of the division above.
				AV64SDTDIG008Saida_Item.gxTpr_Cfeiteoutvalor = NumberUtil.Val( StringUtil.Str( AV110CFEIteOutValor, 18, 2), ".");
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
				// A new object is created for every row so that each entry added to the Itens list
				// is distinct. It receives the entered item's fields one by one, including the out
				// value that was just rounded.
				AV141SDTCFEItensValores_Itens = new SdtSDTCFEItensValoresTotais_ItensItem(context);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeiteseq = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteseq;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeiteageresponsavel = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteageresponsavel;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeitenome = AV64SDTDIG008Saida_Item.gxTpr_Cfeitenome;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeitequantidade = AV64SDTDIG008Saida_Item.gxTpr_Cfeitequantidade;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeiteunimedida = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteunimedida;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeitevalunitario = AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalunitario;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeitepercdesconto = AV64SDTDIG008Saida_Item.gxTpr_Cfeitepercdesconto;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeitevaldesconto = AV64SDTDIG008Saida_Item.gxTpr_Cfeitevaldesconto;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeitepercadicional = AV64SDTDIG008Saida_Item.gxTpr_Cfeitepercadicional;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeitevaladicional = AV64SDTDIG008Saida_Item.gxTpr_Cfeitevaladicional;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeiteouttaxa = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteouttaxa;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeiteoutvalor = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteoutvalor;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem = AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalitem;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				AV141SDTCFEItensValores_Itens.gxTpr_Cfeiteimesi = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteimesi;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV141SDTCFEItensValores_Itens", AV141SDTCFEItensValores_Itens);
				// Each item's retention/perception rows (code and retained value) are copied into
				// a fresh nested list of the new item. The inner counter restarts at 1 for every
				// item.
				AV350GXV22 = 1;
				while ( AV350GXV22 <= AV64SDTDIG008Saida_Item.gxTpr_Itensretperc.Count )
				{
					AV90SDTDIG008Saida_Item_RetPerc = ((SdtSDTDIG008Saida_Item_ItensRetPercItem)AV64SDTDIG008Saida_Item.gxTpr_Itensretperc.Item(AV350GXV22));
					AV195SDTCFEItensValores_Itens_RetPerc = new SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem(context);
					AV195SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretperccodigo = AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperccodigo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV195SDTCFEItensValores_Itens_RetPerc", AV195SDTCFEItensValores_Itens_RetPerc);
					AV195SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao = AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV195SDTCFEItensValores_Itens_RetPerc", AV195SDTCFEItensValores_Itens_RetPerc);
					AV141SDTCFEItensValores_Itens.gxTpr_Itensretperc.Add(AV195SDTCFEItensValores_Itens_RetPerc, 0);
					AV350GXV22 = (int)(AV350GXV22+1);
				}
				// The item is appended only after its nested retention list is complete.
				AV138SDTCFEItensValores.gxTpr_Itens.Add(AV141SDTCFEItensValores_Itens, 0);
				AV349GXV21 = (int)(AV349GXV21+1);
			}
			// Discount/surcharge rows are copied the same way: movement type, value and billing
			// indicator each go into a new object appended to Descadi.
			AV351GXV23 = 1;
			while ( AV351GXV23 <= AV52SDTDIG008Saida.gxTpr_Descadi.Count )
			{
				AV97SDTDIG008Saida_DescAdi = ((SdtSDTDIG008Saida_DescAdiItem)AV52SDTDIG008Saida.gxTpr_Descadi.Item(AV351GXV23));
				AV142SDTCFEItensValores_DescAdi = new SdtSDTCFEItensValoresTotais_DescAdiItem(context);
				AV142SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento = AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescaditipmovimento;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV142SDTCFEItensValores_DescAdi", AV142SDTCFEItensValores_DescAdi);
				AV142SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor = AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadivalor;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV142SDTCFEItensValores_DescAdi", AV142SDTCFEItensValores_DescAdi);
				AV142SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao = AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV142SDTCFEItensValores_DescAdi", AV142SDTCFEItensValores_DescAdi);
				AV138SDTCFEItensValores.gxTpr_Descadi.Add(AV142SDTCFEItensValores_DescAdi, 0);
				AV351GXV23 = (int)(AV351GXV23+1);
			}
			// Type, annulment and origin are set after the lists are built, and all three travel
			// to pnuc077 with the items. Origin is fixed at 3 here.
			AV138SDTCFEItensValores.gxTpr_Cfetipo = AV51SDTDig001Saida.gxTpr_Cfetipo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV138SDTCFEItensValores", AV138SDTCFEItensValores);
			AV138SDTCFEItensValores.gxTpr_Cfeanulacao = AV190CFEAnulacao;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV138SDTCFEItensValores", AV138SDTCFEItensValores);
			AV138SDTCFEItensValores.gxTpr_Cfeorigem = 3;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV138SDTCFEItensValores", AV138SDTCFEItensValores);
			// pnuc077 reads the whole structure and returns the computed totals through its out
			// parameter. Every total shown on the page comes from this result.
			new pnuc077(context ).execute(  AV138SDTCFEItensValores, out  AV139SDTCFETotais) ;
			// Each returned total replaces the zero set at the top of the routine and is pushed to
			// the client in the same format as before.
			AV28CFETotMntNaoGravado = AV139SDTCFETotais.gxTpr_Cfetotmntnaogravado;
			AssignAttri("", false, "AV28CFETotMntNaoGravado", StringUtil.LTrimStr( AV28CFETotMntNaoGravado, 18, 2));
			AV29CFETotMntExportacao = AV139SDTCFETotais.gxTpr_Cfetotmntexportacao;
			AssignAttri("", false, "AV29CFETotMntExportacao", StringUtil.LTrimStr( AV29CFETotMntExportacao, 18, 2));
			AV30CFETotMntImpPercebido = AV139SDTCFETotais.gxTpr_Cfetotmntimppercebido;
			AssignAttri("", false, "AV30CFETotMntImpPercebido", StringUtil.LTrimStr( AV30CFETotMntImpPercebido, 18, 2));
			AV31CFETotMntIVASuspenso = AV139SDTCFETotais.gxTpr_Cfetotmntivasuspenso;
			AssignAttri("", false, "AV31CFETotMntIVASuspenso", StringUtil.LTrimStr( AV31CFETotMntIVASuspenso, 18, 2));
			AV32CFETotMntIVAMinima = AV139SDTCFETotais.gxTpr_Cfetotmntivaminima;
			AssignAttri("", false, "AV32CFETotMntIVAMinima", StringUtil.LTrimStr( AV32CFETotMntIVAMinima, 18, 2));
			AV33CFETotMntIVABasica = AV139SDTCFETotais.gxTpr_Cfetotmntivabasica;
			AssignAttri("", false, "AV33CFETotMntIVABasica", StringUtil.LTrimStr( AV33CFETotMntIVABasica, 18, 2));
			AV34CFETotMntIVAOutra = AV139SDTCFETotais.gxTpr_Cfetotmntivaoutra;
			AssignAttri("", false, "AV34CFETotMntIVAOutra", StringUtil.LTrimStr( AV34CFETotMntIVAOutra, 18, 2));
			AV35CFETotIVATaxMinima = AV139SDTCFETotais.gxTpr_Cfetotivataxminima;
			AssignAttri("", false, "AV35CFETotIVATaxMinima", StringUtil.LTrimStr( (decimal)(AV35CFETotIVATaxMinima), 2, 0));
			AV36CFETotIVATaxBasica = AV139SDTCFETotais.gxTpr_Cfetotivataxbasica;
			AssignAttri("", false, "AV36CFETotIVATaxBasica", StringUtil.LTrimStr( (decimal)(AV36CFETotIVATaxBasica), 2, 0));
			AV37CFETotIVAMinima = AV139SDTCFETotais.gxTpr_Cfetotivaminima;
			AssignAttri("", false, "AV37CFETotIVAMinima", StringUtil.LTrimStr( AV37CFETotIVAMinima, 18, 2));
			AV38CFETotIVABasica = AV139SDTCFETotais.gxTpr_Cfetotivabasica;
			AssignAttri("", false, "AV38CFETotIVABasica", StringUtil.LTrimStr( AV38CFETotIVABasica, 18, 2));
			AV39CFETotIVAOutra = AV139SDTCFETotais.gxTpr_Cfetotivaoutra;
			AssignAttri("", false, "AV39CFETotIVAOutra", StringUtil.LTrimStr( AV39CFETotIVAOutra, 18, 2));
			AV40CFETotMntTotal = AV139SDTCFETotais.gxTpr_Cfetotmnttotal;
			AssignAttri("", false, "AV40CFETotMntTotal", StringUtil.LTrimStr( AV40CFETotMntTotal, 18, 2));
			AV41CFETotMntTotRetido = AV139SDTCFETotais.gxTpr_Cfetotmnttotretido;
			AssignAttri("", false, "AV41CFETotMntTotRetido", StringUtil.LTrimStr( AV41CFETotMntTotRetido, 18, 2));
			AV196CFETotMntCreditoFiscal = AV139SDTCFETotais.gxTpr_Cfetotmntcreditofiscal;
			AssignAttri("", false, "AV196CFETotMntCreditoFiscal", StringUtil.LTrimStr( AV196CFETotMntCreditoFiscal, 18, 2));
			AV42CFETotMntNaoFaturavel = AV139SDTCFETotais.gxTpr_Cfetotmntnaofaturavel;
			AssignAttri("", false, "AV42CFETotMntNaoFaturavel", StringUtil.LTrimStr( AV42CFETotMntNaoFaturavel, 18, 2));
			AV43CFETotMntPagar = AV139SDTCFETotais.gxTpr_Cfetotmntpagar;
			AssignAttri("", false, "AV43CFETotMntPagar", StringUtil.LTrimStr( AV43CFETotMntPagar, 18, 2));
			// The session copy of the retention/perception totals is emptied and then rebuilt from
			// pnuc077's per-code list, so codes that no longer appear in the result drop out.
			AV112SDTDIGRetPerc.gxTpr_Retperc.Clear();
			AV352GXV24 = 1;
			while ( AV352GXV24 <= AV139SDTCFETotais.gxTpr_Retperc.Count )
			{
				AV199SDTCFETotaisRetPercItem = ((SdtSDTCFETotais_RetPercItem)AV139SDTCFETotais.gxTpr_Retperc.Item(AV352GXV24));
				AV200SDTDIGRetPercItem = new SdtSDTDIGRetPerc_RetPercItem(context);
				AV200SDTDIGRetPercItem.gxTpr_Retperccodigo = AV199SDTCFETotaisRetPercItem.gxTpr_Retperccodigo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV200SDTDIGRetPercItem", AV200SDTDIGRetPercItem);
				AV200SDTDIGRetPercItem.gxTpr_Retpercval = AV199SDTCFETotaisRetPercItem.gxTpr_Retpercval;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV200SDTDIGRetPercItem", AV200SDTDIGRetPercItem);
				AV112SDTDIGRetPerc.gxTpr_Retperc.Add(AV200SDTDIGRetPercItem, 0);
				AV352GXV24 = (int)(AV352GXV24+1);
			}
			// The session key is the fixed prefix plus AV247HashCFE, so documents with different
			// hash values get separate session entries. The list is stored as XML under the root
			// name SDTDIGRetPerc.
			AV252SessionDIGRetPerc = "Digitacao_SDTDIGRetPerc_" + AV247HashCFE;
			AV5WebSession.Set(AV252SessionDIGRetPerc, AV112SDTDIGRetPerc.ToXml(false, true, "SDTDIGRetPerc", ""));
			// The threshold check runs for tickets in every case. For boletas it runs only when
			// AV318ParFormatoV221 is exactly "S", since StrCmp returning 0 means the strings are
			// equal.
			if ( ((AV115IseTicket) || (AV214isBoleta && StringUtil.StrCmp(AV318ParFormatoV221, "S")==0)) )
			{
				// The sum covers the non-taxed, export, perceived-tax, suspended-VAT,
				// minimum-rate, basic-rate and other-rate amounts. It leaves out the VAT totals,
				// retained, non-billable, fiscal-credit and payable amounts.
				AV159CFETotUIValor = AV139SDTCFETotais.gxTpr_Cfetotmntnaogravado+AV139SDTCFETotais.gxTpr_Cfetotmntexportacao+AV139SDTCFETotais.gxTpr_Cfetotmntimppercebido+AV139SDTCFETotais.gxTpr_Cfetotmntivasuspenso+AV139SDTCFETotais.gxTpr_Cfetotmntivaminima+AV139SDTCFETotais.gxTpr_Cfetotmntivabasica+AV139SDTCFETotais.gxTpr_Cfetotmntivaoutra;
				// The sum is passed to pnuc087 together with the document's currency and exchange
				// rate, and the result in AV161CFEAcimaUI is sent to the client.
				new pnuc087(context ).execute(  AV159CFETotUIValor,  AV26CFETotTipMoeda,  AV27CFETotTipCambio,  0, out  AV161CFEAcimaUI) ;
				AssignAttri("", false, "AV161CFEAcimaUI", AV161CFEAcimaUI);
			}
		}

		/// <summary>
		/// The 'TOTAL_GRID' routine sums the item values of AV52SDTDIG008Saida and shows the item
		/// count and that sum above the grid. It does not call pnuc077 and takes no discounts,
		/// surcharges or taxes into account, so its total can differ from the document totals.
		/// </summary>
		protected void S162( )
		{
			/* 'TOTAL_GRID' Routine */
			AV123ValorTotalItens = 0;
			// The running total starts at zero, so an empty grid shows 0 items and 0.00.
			AssignAttri("", false, "AV123ValorTotalItens", StringUtil.LTrimStr( AV123ValorTotalItens, 18, 2));
			AV353GXV25 = 1;
			while ( AV353GXV25 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
			{
				AV64SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV353GXV25));
				// Item values are added as they are stored, for example 100.00 + 22.50 = 122.50.
				// Every partial sum is also pushed to the client.
				AV123ValorTotalItens = (decimal)(AV123ValorTotalItens+AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalitem);
				AssignAttri("", false, "AV123ValorTotalItens", StringUtil.LTrimStr( AV123ValorTotalItens, 18, 2));
				AV353GXV25 = (int)(AV353GXV25+1);
			}
			// The count is formatted with no decimals. The picture ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99
			// suppresses leading zeros, groups digits in thousands and always shows two decimals,
			// so 1234.5 becomes "1,234.50" once trimmed.
			AV45TOTAL_GRID = "<div class=\"bread_esq\"></div><div class=\"bread_meio\"><div style=\"float:left; margin-left: 20px;\"><div class=\"total_valor\">" + StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTDIG008Saida.gxTpr_Itens.Count), 10, 0)) + "</div><div class=\"obs_aviso\">Ítems:</div></div><div class=\"total_valor\">" + StringUtil.Trim( context.localUtil.Format( AV123ValorTotalItens, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")) + "</div><div class=\"obs_aviso\">Valor total de los ítems :</div><div class=\"clear\"></div></div><div class=\"bread_dir\"></div>";
			// The HTML is placed inside a single-quoted JavaScript string that sets the innerHTML
			// of the element TOTAL_GRID. Single quotes are replaced with backticks because an
			// unescaped quote would end that string early.
			lblTxbhtmltotalgrid_Caption = "<script> document.getElementById('TOTAL_GRID').innerHTML = '" + StringUtil.StringReplace( AV45TOTAL_GRID, "'", "`") + "'; </script>";
			// AssignProp sends the new caption for the label to the client, which is how the
			// script reaches the page.
			AssignProp("", false, lblTxbhtmltotalgrid_Internalname, "Caption", lblTxbhtmltotalgrid_Caption, true);
		}
	}
}
