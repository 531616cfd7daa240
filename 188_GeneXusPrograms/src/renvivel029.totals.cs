/*
 * Recomputes the totals of the document being keyed in and pushes each value to the browser
 * through the Ajax response. S232 resets the total fields and rebuilds AV138SDTCFEItensValores
 * from the items and discount/surcharge lists in AV52SDTDIG008Saida, working out each item's tax
 * amount along the way. It then hands that structure to pnuc077, copies the returned totals back
 * into the page fields, and saves the returned retention list in the web session. When the
 * conditions hold, it also passes a sum of amounts to pnuc087. S162 only adds up the item values
 * and writes a count-and-total HTML block into a label below the grid.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.SOAP;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Cryptography;

namespace GeneXus.Programs
{
   public partial class renvivel029 : GXDataArea
   {
      /// <summary>
      /// Works entirely on fields of the page class: it reads AV52SDTDIG008Saida,
      /// AV51SDTDig001Saida, AV111CFEMntBruto, AV190CFEAnulacao and AV247HashCFE, and it writes the
      /// AV28 to AV43 and AV196 totals, AV138, AV139, AV112 and the session entry. It also changes
      /// AV52's items, because each item's Cfeiteoutvalor is written back during the item loop.
      /// </summary>
      protected void S232( )
      {
         /* 'CALCULO DE TOTALES' Routine */
         returnInSub = false;
         // Every total is first set to zero and sent to the client. Later, each of these same
         // seventeen fields is overwritten with the value pnuc077 returns.
         AV28CFETotMntNaoGravado = 0;
         // LTrimStr with 18 and 2 formats the amount as text with two decimals and no leading
         // blanks before it is sent to the client.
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
         // The two tax-rate totals are sent as whole numbers of at most two digits, so they are
         // cast to decimal and formatted with no decimals.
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
         // The gross flag goes into the input for pnuc077, and the item loop below also uses it to
         // choose a formula.
         AV138SDTCFEItensValores.gxTpr_Cfemntbruto = AV111CFEMntBruto;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV138SDTCFEItensValores", AV138SDTCFEItensValores);
         // Clearing before the refill means that a second run of the routine rebuilds the list
         // instead of appending the same items again.
         AV138SDTCFEItensValores.gxTpr_Itens.Clear();
         // GeneXus collections are indexed from 1, so the loop runs from 1 up to and including
         // Count. If there are no items, the body never runs.
         AV387GXV26 = 1;
         while ( AV387GXV26 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
         {
            AV64SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV387GXV26));
            // A flag value of 1 means the item value already contains the rate, so the tax is
            // taken out of it. Any other value adds the tax on top of the item value.
            if ( AV111CFEMntBruto == 1 )
            {
               // The tax is the item value minus the item value divided by (1 + rate/100). For
               // example, a value of 122 at a rate of 22 gives 122 - 122/1.22 = 122 - 100 = 22.
               AV110CFEIteOutValor = AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalitem - AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalitem/ (decimal)(((AV64SDTDIG008Saida_Item.gxTpr_Cfeiteouttaxa/ (decimal)(100))+1));
               AssignAttri("", false, "AV110CFEIteOutValor", StringUtil.LTrimStr( AV110CFEIteOutValor, 18, 2));
            }
            else
            {
               // The tax is computed on the net value. For example, a value of 100 at a rate of 22
               // gives 100 * 22 / 100 = 22.
               AV110CFEIteOutValor = AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalitem * AV64SDTDIG008Saida_Item.gxTpr_Cfeiteouttaxa / (decimal)(100);
               AssignAttri("", false, "AV110CFEIteOutValor", StringUtil.LTrimStr( AV110CFEIteOutValor, 18, 2));
            }
            // Converting through Str with two decimals and back through Val rounds the tax to
            // cents, for example 21.9876 becomes 22.99 only if rounding up applies, otherwise
            // 22.98, before it is stored on the source item. This means later reads of AV52 see
            // the rounded amount.
            AV64SDTDIG008Saida_Item.gxTpr_Cfeiteoutvalor = NumberUtil.Val( StringUtil.Str( AV110CFEIteOutValor, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            // A new output item is created for each input item, and its fields are then copied one
            // by one from the source item, including the rounded tax amount.
            AV141SDTCFEItensValores_Itens = new SdtSDTCFEItensValoresTotais_ItensItem(context);
            AV141SDTCFEItensValores_Itens.gxTpr_Cfeiteseq = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteseq;
            // After every property assignment, the object is registered again with the Ajax
            // response so the client-side copy stays current.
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
            // The inner loop also starts at 1. It copies each retention/perception entry (code and
            // retained value) of the current item into the new item's own list.
            AV388GXV27 = 1;
            while ( AV388GXV27 <= AV64SDTDIG008Saida_Item.gxTpr_Itensretperc.Count )
            {
               AV90SDTDIG008Saida_Item_RetPerc = ((SdtSDTDIG008Saida_Item_ItensRetPercItem)AV64SDTDIG008Saida_Item.gxTpr_Itensretperc.Item(AV388GXV27));
               AV195SDTCFEItensValores_Itens_RetPerc = new SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem(context);
               AV195SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretperccodigo = AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperccodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV195SDTCFEItensValores_Itens_RetPerc", AV195SDTCFEItensValores_Itens_RetPerc);
               AV195SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao = AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV195SDTCFEItensValores_Itens_RetPerc", AV195SDTCFEItensValores_Itens_RetPerc);
               AV141SDTCFEItensValores_Itens.gxTpr_Itensretperc.Add(AV195SDTCFEItensValores_Itens_RetPerc, 0);
               AV388GXV27 = (int)(AV388GXV27+1);
            }
            // The item is added to the output list only after its retention list has been filled
            // in.
            AV138SDTCFEItensValores.gxTpr_Itens.Add(AV141SDTCFEItensValores_Itens, 0);
            AV387GXV26 = (int)(AV387GXV26+1);
         }
         // The discount/surcharge list is cleared and rebuilt in the same way. Each entry carries
         // its movement type, value and billing indicator.
         AV138SDTCFEItensValores.gxTpr_Descadi.Clear();
         AV389GXV28 = 1;
         while ( AV389GXV28 <= AV52SDTDIG008Saida.gxTpr_Descadi.Count )
         {
            AV97SDTDIG008Saida_DescAdi = ((SdtSDTDIG008Saida_DescAdiItem)AV52SDTDIG008Saida.gxTpr_Descadi.Item(AV389GXV28));
            AV142SDTCFEItensValores_DescAdi = new SdtSDTCFEItensValoresTotais_DescAdiItem(context);
            AV142SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento = AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescaditipmovimento;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV142SDTCFEItensValores_DescAdi", AV142SDTCFEItensValores_DescAdi);
            AV142SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor = AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadivalor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV142SDTCFEItensValores_DescAdi", AV142SDTCFEItensValores_DescAdi);
            AV142SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao = AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV142SDTCFEItensValores_DescAdi", AV142SDTCFEItensValores_DescAdi);
            AV138SDTCFEItensValores.gxTpr_Descadi.Add(AV142SDTCFEItensValores_DescAdi, 0);
            AV389GXV28 = (int)(AV389GXV28+1);
         }
         // Header data for pnuc077: the document type from AV51SDTDig001Saida, the annulment flag,
         // and a fixed origin value of 3.
         AV138SDTCFEItensValores.gxTpr_Cfetipo = AV51SDTDig001Saida.gxTpr_Cfetipo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV138SDTCFEItensValores", AV138SDTCFEItensValores);
         AV138SDTCFEItensValores.gxTpr_Cfeanulacao = AV190CFEAnulacao;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV138SDTCFEItensValores", AV138SDTCFEItensValores);
         AV138SDTCFEItensValores.gxTpr_Cfeorigem = 3;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV138SDTCFEItensValores", AV138SDTCFEItensValores);
         // pnuc077 takes the assembled structure and an empty string, and returns the computed
         // totals in AV139SDTCFETotais through the out parameter.
         new pnuc077(context ).execute(  AV138SDTCFEItensValores, "", out  AV139SDTCFETotais) ;
         // Each total from the result is copied into its page field and sent to the client with
         // the same formatting that the reset used.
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
         // The retention totals from pnuc077 are copied into the AV112SDTDIGRetPerc list, which is
         // cleared first so that entries from an earlier run do not remain.
         AV112SDTDIGRetPerc.gxTpr_Retperc.Clear();
         AV390GXV29 = 1;
         while ( AV390GXV29 <= AV139SDTCFETotais.gxTpr_Retperc.Count )
         {
            AV199SDTCFETotaisRetPercItem = ((SdtSDTCFETotais_RetPercItem)AV139SDTCFETotais.gxTpr_Retperc.Item(AV390GXV29));
            AV200SDTDIGRetPercItem = new SdtSDTDIGRetPerc_RetPercItem(context);
            AV200SDTDIGRetPercItem.gxTpr_Retperccodigo = AV199SDTCFETotaisRetPercItem.gxTpr_Retperccodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV200SDTDIGRetPercItem", AV200SDTDIGRetPercItem);
            AV200SDTDIGRetPercItem.gxTpr_Retpercval = AV199SDTCFETotaisRetPercItem.gxTpr_Retpercval;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV200SDTDIGRetPercItem", AV200SDTDIGRetPercItem);
            AV112SDTDIGRetPerc.gxTpr_Retperc.Add(AV200SDTDIGRetPercItem, 0);
            AV390GXV29 = (int)(AV390GXV29+1);
         }
         // The session key is a fixed prefix followed by AV247HashCFE, so each document hash gets
         // its own entry. Running the routine again for the same hash overwrites that entry.
         AV252SessionDIGRetPerc = "Digitacao_SDTDIGRetPerc_" + AV247HashCFE;
         // The list is stored in the session as XML text produced by ToXml.
         AV5WebSession.Set(AV252SessionDIGRetPerc, AV112SDTDIGRetPerc.ToXml(false, true, "", ""));
         // This branch runs when AV115IseTicket is true. It also runs when AV214isBoleta is true
         // and AV318ParFormatoV221 equals "S", since StrCmp returns 0 only on equal strings.
         if ( ( AV115IseTicket ) || ( AV214isBoleta && ( StringUtil.StrCmp(AV318ParFormatoV221, "S") == 0 ) ) )
         {
            // This adds the seven amount totals and leaves out the tax, total, retained,
            // non-billable, payable and fiscal-credit fields. For example, 100 + 50 with the rest
            // at zero gives 150.
            AV159CFETotUIValor = (decimal)(AV139SDTCFETotais.gxTpr_Cfetotmntnaogravado+AV139SDTCFETotais.gxTpr_Cfetotmntexportacao+AV139SDTCFETotais.gxTpr_Cfetotmntimppercebido+AV139SDTCFETotais.gxTpr_Cfetotmntivasuspenso+AV139SDTCFETotais.gxTpr_Cfetotmntivaminima+AV139SDTCFETotais.gxTpr_Cfetotmntivabasica+AV139SDTCFETotais.gxTpr_Cfetotmntivaoutra);
            // pnuc087 receives that sum, the currency type, the exchange rate and 0, and it writes
            // AV161CFEAcimaUI, which is then sent to the client.
            new pnuc087(context ).execute(  AV159CFETotUIValor, AV26CFETotTipMoeda, AV27CFETotTipCambio, 0, out  AV161CFEAcimaUI) ;
            AssignAttri("", false, "AV161CFEAcimaUI", AV161CFEAcimaUI);
         }
      }

      /// <summary>
      /// Total para mostrar abaixo do grid!
      /// </summary>
      protected void S162( )
      {
         /* 'MONTA TOTAIS DO GRID' Routine */
         returnInSub = false;
         // The running sum starts at zero on every call, so the displayed total reflects only the
         // items currently in the list.
         AV123ValorTotalItens = 0;
         AssignAttri("", false, "AV123ValorTotalItens", StringUtil.LTrimStr( AV123ValorTotalItens, 18, 2));
         AV391GXV30 = 1;
         // The loop adds up Cfeitevalitem over all items, indexed from 1. For example, items worth
         // 122 and 50 give 172. With no items, the total stays at 0.
         while ( AV391GXV30 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
         {
            AV64SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV391GXV30));
            AV123ValorTotalItens = (decimal)(AV123ValorTotalItens+AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalitem);
            // The partial sum is sent to the client on every pass, so the value the client ends up
            // with is the one from the last item.
            AssignAttri("", false, "AV123ValorTotalItens", StringUtil.LTrimStr( AV123ValorTotalItens, 18, 2));
            AV391GXV30 = (int)(AV391GXV30+1);
         }
         // Builds two floated blocks: the item count, formatted as an integer and trimmed, and the
         // total. The picture uses Z for digits whose leading zeros are suppressed and 9 for
         // digits that are always shown, so 1234.5 becomes "1,234.50" after Trim.
         AV45TOTAL_GRID = "<div style=\"margin-top: 20px;\">" + "<div style=\"float:left;\">" + "<div class=\"total_valor\">" + StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTDIG008Saida.gxTpr_Itens.Count), 10, 0)) + "</div>" + "<div class=\"obs_aviso\">" + "Ítems:" + "</div>" + "</div>" + "<div style=\"float:right;\">" + "<div class=\"total_valor\">" + StringUtil.Trim( context.localUtil.Format( AV123ValorTotalItens, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")) + "</div>" + "<div class=\"obs_aviso\">" + "Valor total de los ítems :" + "</div>" + "</div>" + "</div>";
         // The HTML is wrapped in a script that sets the innerHTML of the element with id
         // TOTAL_GRID. Single quotes are replaced with backticks so that none of them can end the
         // single-quoted JavaScript string early.
         lblTxbhtmltotalgrid_Caption = "<script> document.getElementById('TOTAL_GRID').innerHTML = '" + StringUtil.StringReplace( AV45TOTAL_GRID, "'", "`") + "'; </script>";
         // The script text is set as the Caption property of the label control and sent to the
         // client, which is how the block reaches the page.
         AssignProp("", false, lblTxbhtmltotalgrid_Internalname, "Caption", lblTxbhtmltotalgrid_Caption, true);
      }

   }

}
