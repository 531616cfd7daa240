/*
 * Shows one item's values and validation messages on the page, working entirely from
 * AV48SDTDIG017Saida_Item. Each item field is copied into its screen variable and sent to the
 * browser, with numbers formatted to fixed decimals. Every field's wrapper div is then set to
 * "ReadonlyDetalhes", and input classes and message captions are cleared, so nothing from a
 * previously shown item remains. Last, each field that has a non-blank validation message gets the
 * "ErrorTeste" class and shows the message, after it passes through the shared
 * AV56ErroValidaMsgHTML and a call to S153. The returnInSub flag can end the routine partway
 * through.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mime;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web;
using System.Net.Security;
using System.Security.Principal;
using System.Security.Claims;
namespace GeneXus.Programs {
   public partial class renvivel049 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Expects AV48SDTDIG017Saida_Item to be loaded before the call, because every value, and
      /// every message checked below, is read from its properties. The routine sends a full refresh
      /// of the item's fields to the client through the ajax response, so it can be called again
      /// for another item without leftover state.
      /// </summary>
      protected void S122( )
      {
         /* 'DISPLAYITEM' Routine */
         AV11CFEIteNome = AV48SDTDIG017Saida_Item.gxTpr_Cfeitenome;
         // ajax_rsp_assign_attri sends the variable's new value to the client under the variable's
         // name. Text values such as the name go unchanged. Numeric values below are first turned
         // into strings with StringUtil.Str.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11CFEIteNome", AV11CFEIteNome);
         AV12CFEIteIndFaturacao = AV48SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao;
         // The indicator is cast to decimal so it can go through the same Str(value, length,
         // decimals) formatting as the other numbers. With length 2 and no decimals, a value of 1
         // becomes " 1", and LTrim strips the leading pad to leave "1".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12CFEIteIndFaturacao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12CFEIteIndFaturacao), 2, 0)));
         AV15CFEIteQuantidade = AV48SDTDIG017Saida_Item.gxTpr_Cfeitequantidade;
         // Quantity is shown with three decimals in a field of length 18. For example, 2.5 formats
         // as "2.500" padded on the left, and LTrim leaves "2.500".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CFEIteQuantidade", StringUtil.LTrim( StringUtil.Str( AV15CFEIteQuantidade, 18, 3)));
         AV17CFEIteValUnitario = AV48SDTDIG017Saida_Item.gxTpr_Cfeitevalunitario;
         // Unit value keeps six decimals, more than the monetary fields below. For example, 12.5
         // is sent as "12.500000".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17CFEIteValUnitario", StringUtil.LTrim( StringUtil.Str( AV17CFEIteValUnitario, 18, 6)));
         AV13CFEIteAgeResponsavel = AV48SDTDIG017Saida_Item.gxTpr_Cfeiteageresponsavel;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13CFEIteAgeResponsavel", AV13CFEIteAgeResponsavel);
         AV22CFEIteOutTaxa = AV48SDTDIG017Saida_Item.gxTpr_Cfeiteouttaxa;
         // Rates and percentages use length 7 with three decimals, so 15 is sent as "15.000".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22CFEIteOutTaxa", StringUtil.LTrim( StringUtil.Str( AV22CFEIteOutTaxa, 7, 3)));
         AV23CFEIteOutValor = AV48SDTDIG017Saida_Item.gxTpr_Cfeiteoutvalor;
         // Monetary amounts use length 18 with two decimals, so 100 is sent as "100.00". The same
         // format is used for the discount, additional, item and IMESI values.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CFEIteOutValor", StringUtil.LTrim( StringUtil.Str( AV23CFEIteOutValor, 18, 2)));
         AV20CFEItePercDesconto = AV48SDTDIG017Saida_Item.gxTpr_Cfeitepercdesconto;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20CFEItePercDesconto", StringUtil.LTrim( StringUtil.Str( AV20CFEItePercDesconto, 7, 3)));
         AV19CFEIteValDesconto = AV48SDTDIG017Saida_Item.gxTpr_Cfeitevaldesconto;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19CFEIteValDesconto", StringUtil.LTrim( StringUtil.Str( AV19CFEIteValDesconto, 18, 2)));
         AV21CFEItePercAdicional = AV48SDTDIG017Saida_Item.gxTpr_Cfeitepercadicional;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21CFEItePercAdicional", StringUtil.LTrim( StringUtil.Str( AV21CFEItePercAdicional, 7, 3)));
         AV18CFEIteValAdicional = AV48SDTDIG017Saida_Item.gxTpr_Cfeitevaladicional;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CFEIteValAdicional", StringUtil.LTrim( StringUtil.Str( AV18CFEIteValAdicional, 18, 2)));
         AV24CFEIteValItem = AV48SDTDIG017Saida_Item.gxTpr_Cfeitevalitem;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24CFEIteValItem", StringUtil.LTrim( StringUtil.Str( AV24CFEIteValItem, 18, 2)));
         AV16CFEIteUniMedida = AV48SDTDIG017Saida_Item.gxTpr_Cfeiteunimedida;
         // Unit of measure and description are text and go to the client unformatted.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16CFEIteUniMedida", AV16CFEIteUniMedida);
         AV14CFEIteDescricao = AV48SDTDIG017Saida_Item.gxTpr_Cfeitedescricao;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14CFEIteDescricao", AV14CFEIteDescricao);
         AV98CFEIteIMESI = AV48SDTDIG017Saida_Item.gxTpr_Cfeiteimesi;
         // IMESI gets its value and its div and input styles reset like the other fields. It has
         // no message caption cleared above and no message check below.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV98CFEIteIMESI", StringUtil.LTrim( StringUtil.Str( AV98CFEIteIMESI, 18, 2)));
         // Every wrapper div is first put back to the read-only style. Without this reset, a div
         // marked "ErrorTeste" for an earlier item would stay red when the current item's field
         // has no message. The checks further down overwrite this class only for fields that carry
         // a message.
         divDivnome_Class = "ReadonlyDetalhes";
         // ajax_rsp_assign_prop pushes a single control property ("Class" here), addressed by the
         // control's internal name. The field holding the class and the property sent to the
         // browser are updated together, so server and client agree.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivnome_Internalname, "Class", divDivnome_Class, true);
         divDivindfaturacao_Class = "ReadonlyDetalhes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivindfaturacao_Internalname, "Class", divDivindfaturacao_Class, true);
         divDivquantidade_Class = "ReadonlyDetalhes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivquantidade_Internalname, "Class", divDivquantidade_Class, true);
         divDivvalunitario_Class = "ReadonlyDetalhes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivvalunitario_Internalname, "Class", divDivvalunitario_Class, true);
         divDivageresponsavel_Class = "ReadonlyDetalhes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivageresponsavel_Internalname, "Class", divDivageresponsavel_Class, true);
         divDivouttaxa_Class = "ReadonlyDetalhes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivouttaxa_Internalname, "Class", divDivouttaxa_Class, true);
         divDivoutvalor_Class = "ReadonlyDetalhes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivoutvalor_Internalname, "Class", divDivoutvalor_Class, true);
         divDivpercdesconto_Class = "ReadonlyDetalhes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivpercdesconto_Internalname, "Class", divDivpercdesconto_Class, true);
         divDivvaldesconto_Class = "ReadonlyDetalhes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivvaldesconto_Internalname, "Class", divDivvaldesconto_Class, true);
         divDivpercadicional_Class = "ReadonlyDetalhes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivpercadicional_Internalname, "Class", divDivpercadicional_Class, true);
         divDivvaladicional_Class = "ReadonlyDetalhes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivvaladicional_Internalname, "Class", divDivvaladicional_Class, true);
         divDivvalitem_Class = "ReadonlyDetalhes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivvalitem_Internalname, "Class", divDivvalitem_Class, true);
         divDivunimedida_Class = "ReadonlyDetalhes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivunimedida_Internalname, "Class", divDivunimedida_Class, true);
         divDivdescricao_Class = "ReadonlyDetalhes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivdescricao_Internalname, "Class", divDivdescricao_Class, true);
         // The IMESI div is reset along with the rest, so all fifteen field wrappers start from
         // the same style.
         divDivimesi_Class = "ReadonlyDetalhes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivimesi_Internalname, "Class", divDivimesi_Class, true);
         // The classes of the input controls themselves (edit boxes and the two combos) are set to
         // empty. Error styling is applied only at the div level below, so these stay empty for
         // the rest of the routine.
         edtavCfeitenome_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitenome_Internalname, "Class", edtavCfeitenome_Class, true);
         cmbavCfeiteindfaturacao_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCfeiteindfaturacao_Internalname, "Class", cmbavCfeiteindfaturacao_Class, true);
         edtavCfeitequantidade_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitequantidade_Internalname, "Class", edtavCfeitequantidade_Class, true);
         edtavCfeitevalunitario_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitevalunitario_Internalname, "Class", edtavCfeitevalunitario_Class, true);
         cmbavCfeiteageresponsavel_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCfeiteageresponsavel_Internalname, "Class", cmbavCfeiteageresponsavel_Class, true);
         edtavCfeiteouttaxa_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeiteouttaxa_Internalname, "Class", edtavCfeiteouttaxa_Class, true);
         edtavCfeiteoutvalor_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeiteoutvalor_Internalname, "Class", edtavCfeiteoutvalor_Class, true);
         edtavCfeitepercdesconto_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitepercdesconto_Internalname, "Class", edtavCfeitepercdesconto_Class, true);
         edtavCfeitevaldesconto_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitevaldesconto_Internalname, "Class", edtavCfeitevaldesconto_Class, true);
         edtavCfeitepercadicional_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitepercadicional_Internalname, "Class", edtavCfeitepercadicional_Class, true);
         edtavCfeitevaladicional_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitevaladicional_Internalname, "Class", edtavCfeitevaladicional_Class, true);
         edtavCfeitevalitem_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitevalitem_Internalname, "Class", edtavCfeitevalitem_Class, true);
         edtavCfeiteunimedida_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeiteunimedida_Internalname, "Class", edtavCfeiteunimedida_Class, true);
         edtavCfeitedescricao_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitedescricao_Internalname, "Class", edtavCfeitedescricao_Class, true);
         edtavCfeiteimesi_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeiteimesi_Internalname, "Class", edtavCfeiteimesi_Class, true);
         // Message captions are cleared before the checks. A field whose item message is blank
         // then shows nothing, instead of the text left from the last item shown. The fourteen
         // captions cleared here match the fourteen message checks that follow.
         lblTxtvalmsgnome_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgnome_Internalname, "Caption", lblTxtvalmsgnome_Caption, true);
         lblTxtvalmsgindfaturacao_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgindfaturacao_Internalname, "Caption", lblTxtvalmsgindfaturacao_Caption, true);
         lblTxtvalmsgquantidade_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgquantidade_Internalname, "Caption", lblTxtvalmsgquantidade_Caption, true);
         lblTxtvalmsgvalunitario_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgvalunitario_Internalname, "Caption", lblTxtvalmsgvalunitario_Caption, true);
         lblTxtvalmsgageresponsavel_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgageresponsavel_Internalname, "Caption", lblTxtvalmsgageresponsavel_Caption, true);
         lblTxtvalmsgouttaxa_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgouttaxa_Internalname, "Caption", lblTxtvalmsgouttaxa_Caption, true);
         lblTxtvalmsgoutvalor_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgoutvalor_Internalname, "Caption", lblTxtvalmsgoutvalor_Caption, true);
         lblTxtvalmsgpercdesconto_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgpercdesconto_Internalname, "Caption", lblTxtvalmsgpercdesconto_Caption, true);
         lblTxtvalmsgvaldesconto_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgvaldesconto_Internalname, "Caption", lblTxtvalmsgvaldesconto_Caption, true);
         lblTxtvalmsgpercadicional_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgpercadicional_Internalname, "Caption", lblTxtvalmsgpercadicional_Caption, true);
         lblTxtvalmsgvaladicional_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgvaladicional_Internalname, "Caption", lblTxtvalmsgvaladicional_Caption, true);
         lblTxtvalmsgvalitem_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgvalitem_Internalname, "Caption", lblTxtvalmsgvalitem_Caption, true);
         lblTxtvalmsgunimedida_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgunimedida_Internalname, "Caption", lblTxtvalmsgunimedida_Caption, true);
         lblTxtvalmsgdescricao_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgdescricao_Internalname, "Caption", lblTxtvalmsgdescricao_Caption, true);
         // RTrim before IsNullOrEmpty makes a message made only of trailing spaces count as no
         // message. Each field is checked on its own, in a fixed order from name to description,
         // so several fields can be marked in error at once.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTDIG017Saida_Item.gxTpr_Cfeitenomevalidamsg)) )
         {
            // AV56ErroValidaMsgHTML is shared by all fourteen checks and is overwritten by each
            // one that fires. If quantity and item value both have messages, it ends the routine
            // holding the item-value text. Each caption is still correct because it is copied from
            // the variable right after that field's own assignment.
            AV56ErroValidaMsgHTML = AV48SDTDIG017Saida_Item.gxTpr_Cfeitenomevalidamsg;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
            // Whenever AV56ErroValidaMsgHTML changes, its new value is sent along with a signed
            // token under the gxhash_ name, computed by GetSecureSignedToken from that same value.
            // The pair is repeated in every block so the token always matches the message last
            // sent.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
            // S153 runs with AV56ErroValidaMsgHTML already holding this field's message, and
            // before the div and caption are changed.
            S153( ) ;
            // If returnInSub is set once S153 returns, S122 stops at once. This field's div then
            // keeps "ReadonlyDetalhes" with an empty caption, and no field later in the order is
            // checked.
            if (returnInSub) return;
            // Replaces the read-only class set earlier, marking the name wrapper as in error.
            divDivnome_Class = "ErrorTeste";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivnome_Internalname, "Class", divDivnome_Class, true);
            // The caption takes the value of AV56ErroValidaMsgHTML as it stands after S153, not
            // the item property read directly.
            lblTxtvalmsgnome_Caption = AV56ErroValidaMsgHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgnome_Internalname, "Caption", lblTxtvalmsgnome_Caption, true);
         }
         // The indicator message marks the wrapper of the indicator combo. The combo's own class
         // was cleared above and stays empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacaovalidamsg)) )
         {
            AV56ErroValidaMsgHTML = AV48SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacaovalidamsg;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
            S153( ) ;
            if (returnInSub) return;
            divDivindfaturacao_Class = "ErrorTeste";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivindfaturacao_Internalname, "Class", divDivindfaturacao_Class, true);
            lblTxtvalmsgindfaturacao_Caption = AV56ErroValidaMsgHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgindfaturacao_Internalname, "Caption", lblTxtvalmsgindfaturacao_Caption, true);
         }
         // Quantity: same steps as the name check, with the shared message variable overwritten by
         // this field's text.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTDIG017Saida_Item.gxTpr_Cfeitequantidadevalidamsg)) )
         {
            AV56ErroValidaMsgHTML = AV48SDTDIG017Saida_Item.gxTpr_Cfeitequantidadevalidamsg;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
            S153( ) ;
            if (returnInSub) return;
            divDivquantidade_Class = "ErrorTeste";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivquantidade_Internalname, "Class", divDivquantidade_Class, true);
            lblTxtvalmsgquantidade_Caption = AV56ErroValidaMsgHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgquantidade_Internalname, "Caption", lblTxtvalmsgquantidade_Caption, true);
         }
         // Unit value follows the same pattern. Reaching this block means no earlier S153 call set
         // returnInSub.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTDIG017Saida_Item.gxTpr_Cfeitevalunitariovalidamsg)) )
         {
            AV56ErroValidaMsgHTML = AV48SDTDIG017Saida_Item.gxTpr_Cfeitevalunitariovalidamsg;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
            S153( ) ;
            if (returnInSub) return;
            divDivvalunitario_Class = "ErrorTeste";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivvalunitario_Internalname, "Class", divDivvalunitario_Class, true);
            lblTxtvalmsgvalunitario_Caption = AV56ErroValidaMsgHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgvalunitario_Internalname, "Caption", lblTxtvalmsgvalunitario_Caption, true);
         }
         // The second combo field (the one backed by cmbavCfeiteageresponsavel) is marked through
         // its wrapper div, like the first.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTDIG017Saida_Item.gxTpr_Cfeiteageresponsavelvalidamsg)) )
         {
            AV56ErroValidaMsgHTML = AV48SDTDIG017Saida_Item.gxTpr_Cfeiteageresponsavelvalidamsg;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
            S153( ) ;
            if (returnInSub) return;
            divDivageresponsavel_Class = "ErrorTeste";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivageresponsavel_Internalname, "Class", divDivageresponsavel_Class, true);
            lblTxtvalmsgageresponsavel_Caption = AV56ErroValidaMsgHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgageresponsavel_Internalname, "Caption", lblTxtvalmsgageresponsavel_Caption, true);
         }
         // Rate message check. Its caption is the one cleared above for this field, so a stale
         // rate message from an earlier item cannot remain.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTDIG017Saida_Item.gxTpr_Cfeiteouttaxavalidamsg)) )
         {
            AV56ErroValidaMsgHTML = AV48SDTDIG017Saida_Item.gxTpr_Cfeiteouttaxavalidamsg;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
            S153( ) ;
            if (returnInSub) return;
            divDivouttaxa_Class = "ErrorTeste";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivouttaxa_Internalname, "Class", divDivouttaxa_Class, true);
            lblTxtvalmsgouttaxa_Caption = AV56ErroValidaMsgHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgouttaxa_Internalname, "Caption", lblTxtvalmsgouttaxa_Caption, true);
         }
         // The value paired with the rate is checked separately, so the rate and its value can
         // show different messages side by side.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTDIG017Saida_Item.gxTpr_Cfeiteoutvalorvalidamsg)) )
         {
            AV56ErroValidaMsgHTML = AV48SDTDIG017Saida_Item.gxTpr_Cfeiteoutvalorvalidamsg;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
            S153( ) ;
            if (returnInSub) return;
            divDivoutvalor_Class = "ErrorTeste";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivoutvalor_Internalname, "Class", divDivoutvalor_Class, true);
            lblTxtvalmsgoutvalor_Caption = AV56ErroValidaMsgHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgoutvalor_Internalname, "Caption", lblTxtvalmsgoutvalor_Caption, true);
         }
         // Discount percentage check. A message here and one on the discount value below can both
         // show, since neither block depends on the other.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTDIG017Saida_Item.gxTpr_Cfeitepercdescontovalidamsg)) )
         {
            AV56ErroValidaMsgHTML = AV48SDTDIG017Saida_Item.gxTpr_Cfeitepercdescontovalidamsg;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
            S153( ) ;
            if (returnInSub) return;
            divDivpercdesconto_Class = "ErrorTeste";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivpercdesconto_Internalname, "Class", divDivpercdesconto_Class, true);
            lblTxtvalmsgpercdesconto_Caption = AV56ErroValidaMsgHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgpercdesconto_Internalname, "Caption", lblTxtvalmsgpercdesconto_Caption, true);
         }
         // Discount value check, following the same sequence of assign, sign, S153, returnInSub
         // test, class and caption.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTDIG017Saida_Item.gxTpr_Cfeitevaldescontovalidamsg)) )
         {
            AV56ErroValidaMsgHTML = AV48SDTDIG017Saida_Item.gxTpr_Cfeitevaldescontovalidamsg;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
            S153( ) ;
            if (returnInSub) return;
            divDivvaldesconto_Class = "ErrorTeste";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivvaldesconto_Internalname, "Class", divDivvaldesconto_Class, true);
            lblTxtvalmsgvaldesconto_Caption = AV56ErroValidaMsgHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgvaldesconto_Internalname, "Caption", lblTxtvalmsgvaldesconto_Caption, true);
         }
         // Additional percentage check. Like every block, it runs only when the item property
         // holds text other than spaces.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTDIG017Saida_Item.gxTpr_Cfeitepercadicionalvalidamsg)) )
         {
            AV56ErroValidaMsgHTML = AV48SDTDIG017Saida_Item.gxTpr_Cfeitepercadicionalvalidamsg;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
            S153( ) ;
            if (returnInSub) return;
            divDivpercadicional_Class = "ErrorTeste";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivpercadicional_Internalname, "Class", divDivpercadicional_Class, true);
            lblTxtvalmsgpercadicional_Caption = AV56ErroValidaMsgHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgpercadicional_Internalname, "Caption", lblTxtvalmsgpercadicional_Caption, true);
         }
         // Additional value check. If this fires after earlier checks, AV56ErroValidaMsgHTML and
         // its token are replaced by this field's message.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTDIG017Saida_Item.gxTpr_Cfeitevaladicionalvalidamsg)) )
         {
            AV56ErroValidaMsgHTML = AV48SDTDIG017Saida_Item.gxTpr_Cfeitevaladicionalvalidamsg;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
            S153( ) ;
            if (returnInSub) return;
            divDivvaladicional_Class = "ErrorTeste";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivvaladicional_Internalname, "Class", divDivvaladicional_Class, true);
            lblTxtvalmsgvaladicional_Caption = AV56ErroValidaMsgHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgvaladicional_Internalname, "Caption", lblTxtvalmsgvaladicional_Caption, true);
         }
         // Item total value check. Its message is placed in the caption beside the item value
         // field.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTDIG017Saida_Item.gxTpr_Cfeitevalitemvalidamsg)) )
         {
            AV56ErroValidaMsgHTML = AV48SDTDIG017Saida_Item.gxTpr_Cfeitevalitemvalidamsg;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
            S153( ) ;
            if (returnInSub) return;
            divDivvalitem_Class = "ErrorTeste";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivvalitem_Internalname, "Class", divDivvalitem_Class, true);
            lblTxtvalmsgvalitem_Caption = AV56ErroValidaMsgHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgvalitem_Internalname, "Caption", lblTxtvalmsgvalitem_Caption, true);
         }
         // Unit of measure check, the second to last in the order.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTDIG017Saida_Item.gxTpr_Cfeiteunimedidavalidamsg)) )
         {
            AV56ErroValidaMsgHTML = AV48SDTDIG017Saida_Item.gxTpr_Cfeiteunimedidavalidamsg;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
            S153( ) ;
            if (returnInSub) return;
            divDivunimedida_Class = "ErrorTeste";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivunimedida_Internalname, "Class", divDivunimedida_Class, true);
            lblTxtvalmsgunimedida_Caption = AV56ErroValidaMsgHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgunimedida_Internalname, "Caption", lblTxtvalmsgunimedida_Caption, true);
         }
         // Description is checked last. When it has a message, that text is what
         // AV56ErroValidaMsgHTML holds once the routine ends normally.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTDIG017Saida_Item.gxTpr_Cfeitedescricaovalidamsg)) )
         {
            AV56ErroValidaMsgHTML = AV48SDTDIG017Saida_Item.gxTpr_Cfeitedescricaovalidamsg;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
            S153( ) ;
            if (returnInSub) return;
            divDivdescricao_Class = "ErrorTeste";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivdescricao_Internalname, "Class", divDivdescricao_Class, true);
            lblTxtvalmsgdescricao_Caption = AV56ErroValidaMsgHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtvalmsgdescricao_Internalname, "Caption", lblTxtvalmsgdescricao_Caption, true);
         }
      }
   }
}
