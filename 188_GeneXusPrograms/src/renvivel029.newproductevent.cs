/*
 * Validates the item fields typed on the electronic-document entry page and, if they pass, turns
 * them into one output item record added to the document's item collection. Validation failures go
 * to the item message label and set AV158isError; most later checks are skipped once an earlier
 * one has failed. On success the item also takes its codes, sub-discounts, sub-surcharges and
 * retentions from per-document web-session lists keyed by "Digitacao_..." plus AV247HashCFE, and
 * each list is removed from the session once used. The input fields are then cleared and the whole
 * collection is saved to session key "SdtItens". In every case except an early return from a
 * subroutine, the method ends by sending the changed variables and combo values back through the
 * Ajax response.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using Artech.Common.Helpers;
using Artech.Common.Helpers.Encryption;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XMLSerializer;
using GeneXus.Programs;
using GeneXus.Programs.dgicfseg;
using System.Security;
namespace GeneXus.Programs {
   public partial class renvivel029 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the full add-or-update-item flow in one pass. AV158isError gathers the validation
      /// result and decides whether the item is stored. returnInSub is reset first so that a
      /// subroutine setting it can end this method early.
      /// </summary>
      protected void E386J2( )
      {
         /* 'E386J2' Routine */
         returnInSub = false;
         // Both general message labels are blanked before any check runs, so text left from an
         // earlier attempt does not stay on screen next to the new result.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         lblTxtmensagem2_Caption = "";
         AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         AV158isError = false;
         // The retention list is read from the session here because the e-resguardo check below
         // needs its count before any item is built.
         AV264SessionDigItemRetPerc = "Digitacao_SDTDIGItemRetPerc_" + AV247HashCFE;
         AV86SDTDIGItemRetPerc.FromXml(AV5WebSession.Get(AV264SessionDigItemRetPerc), null, "", "");
         AV328DescSDTDIGDescAdic.FromXml(AV5WebSession.Get(AV255SessionDIGDesc), null, "SDTDIGDescAdic", "");
         AV334RecSDTDIGDescAdic.FromXml(AV5WebSession.Get(AV333SessionDescAdi), null, "SDTDIGDescAdic", "");
         // A zero billing indicator is rejected only when the document is neither a remito nor a
         // resguardo. For example, AV69CFEIteIndFaturacao = 0 with both flags false gives an
         // error, while either flag true lets the zero through.
         if ( (AV69CFEIteIndFaturacao==0) && ( ! AV119IseRemito && ! AV120IseResguardo ) && ! ( AV119IseRemito && AV154isExportacion ) )
         {
            // GXt_char8 is emptied before each pnuc037 call. The text that call returns through
            // its out parameter becomes the item label caption, and the same pattern repeats for
            // every message below.
            GXt_char8 = "";
            new pnuc037(context ).execute(  "¡Es obligatorio informar el Indicador de facturación para el item!", 3, "", out  GXt_char8) ;
            lblTxtmensagemitem_Caption = GXt_char8;
            AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
            AV158isError = true;
         }
         // This check does not look at AV158isError. A resguardo with an empty retention list
         // therefore always fails, and its message replaces any message set by the previous check.
         if ( AV120IseResguardo && ((GeneXus.Utils.GxSimpleCollection<SdtSDTDIGItemRetPerc_RetPercItem>)(AV86SDTDIGItemRetPerc.gxTpr_Retperc)).Count == 0 )
         {
            GXt_char8 = "";
            new pnuc037(context ).execute(  "Al menos una retención/Percepción/C. Fiscal debe ser informado para el tipo e-resguardo", 3, "", out  GXt_char8) ;
            lblTxtmensagemitem_Caption = GXt_char8;
            AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
            AV158isError = true;
         }
         // && binds tighter than ||, so this reads as (no error, item value zero, not a remito or
         // an export, not a resguardo) OR (remito with zero quantity). In the second branch S152
         // runs even if an earlier check already failed. For example, a remito with quantity 0
         // reaches S152 whatever AV158isError holds.
         if ( ! AV158isError && ( 0 == AV20CFEIteValitem ) && ( ! AV119IseRemito || AV154isExportacion ) && ! AV120IseResguardo || AV119IseRemito && ( 0 == AV19CFEIteQuantidade ) )
         {
            S152 ();
            // When S152 sets returnInSub the method stops here. No item is built and none of the
            // closing Ajax assignments are sent.
            if (returnInSub) return;
         }
         // AV18CFEIteNome is split at the first "-". For "125-Widget" the dash is at position 4,
         // so the code is the substring 1..3 = "125" and the name is 6 characters from position 5
         // = "Widget".
         AV61posSeparador = (short)(StringUtil.StringSearch( AV18CFEIteNome, "-", 1));
         // The code text is parsed with "." as decimal separator, rounded half-to-even with 18
         // decimals and cast to long, then echoed to the browser.
         AV62CadIteCodigo = (long)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV18CFEIteNome, 1, AV61posSeparador-1), "."), 18, MidpointRounding.ToEven));
         AssignAttri("", false, "AV62CadIteCodigo", StringUtil.LTrimStr( (decimal)(AV62CadIteCodigo), 10, 0));
         AV63CadIteNome = StringUtil.Trim( StringUtil.Substring( AV18CFEIteNome, AV61posSeparador+1, StringUtil.Len( AV18CFEIteNome)-AV61posSeparador));
         // Code, trimmed name and sequence 0 are written to the output item before the remaining
         // checks. So the item object holds these values even when validation later fails.
         AV64SDTDIG008Saida_Item.gxTpr_Caditecodigo = AV62CadIteCodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
         AV64SDTDIG008Saida_Item.gxTpr_Cfeitenome = StringUtil.Trim( AV63CadIteNome);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
         AV64SDTDIG008Saida_Item.gxTpr_Cfeiteseq = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
         // An empty name fails unless the document is a resguardo. Besides the item message, this
         // check clears the second general label and moves focus to the name field.
         if ( ! AV158isError && StringUtil.StrCmp(StringUtil.RTrim( AV63CadIteNome), "") == 0 && ! AV120IseResguardo )
         {
            GXt_char8 = "";
            new pnuc037(context ).execute(  "El nombre del ítem es obligatorio.", 3, "", out  GXt_char8) ;
            lblTxtmensagemitem_Caption = GXt_char8;
            AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
            lblTxtmensagem2_Caption = "";
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            GX_FocusControl = edtavCfeitenome_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            AV158isError = true;
         }
         // The unit of measure is required under the same resguardo exception, and focus moves to
         // the unit field.
         if ( ! AV158isError && StringUtil.StrCmp(StringUtil.RTrim( AV70CFEIteUniMedida), "") == 0 && ! AV120IseResguardo )
         {
            GXt_char8 = "";
            new pnuc037(context ).execute(  "La Unidad de Medida es obligatoria.", 3, "", out  GXt_char8) ;
            lblTxtmensagemitem_Caption = GXt_char8;
            AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
            GX_FocusControl = edtavCfeiteunimedida_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            AV158isError = true;
         }
         // Billing indicator 4 needs a nonzero other-rate percentage in AV109CFEIteOutTaxa. Focus
         // moves to that field.
         if ( ! AV158isError && ( AV69CFEIteIndFaturacao == 4 ) && ( 0 == AV109CFEIteOutTaxa ) )
         {
            GXt_char8 = "";
            new pnuc037(context ).execute(  "Es obligatório informar la porcentaje de la otra tasa.", 3, "", out  GXt_char8) ;
            lblTxtmensagemitem_Caption = GXt_char8;
            AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
            GX_FocusControl = edtavCfeiteouttaxa_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            AV158isError = true;
         }
         // The retention list is read from the same session key again so that the
         // agent/responsible check below counts what the session holds at this point.
         AV264SessionDigItemRetPerc = "Digitacao_SDTDIGItemRetPerc_" + AV247HashCFE;
         AV86SDTDIGItemRetPerc.FromXml(AV5WebSession.Get(AV264SessionDigItemRetPerc), null, "", "");
         // A non-blank agent/responsible value other than "0" requires at least one retention
         // entry. A blank value or "0" skips the check.
         if ( ! AV158isError && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CFEiteAgeResponsavel)) && ( StringUtil.StrCmp(AV14CFEiteAgeResponsavel, "0") != 0 ) && ( ((GeneXus.Utils.GxSimpleCollection<SdtSDTDIGItemRetPerc_RetPercItem>)(AV86SDTDIGItemRetPerc.gxTpr_Retperc)).Count == 0 ) )
         {
            GXt_char8 = "";
            new pnuc037(context ).execute(  "Fue informado el campo Agente/Responsable, así es obligatorio informar Retenciones, Percepciones o Crédito Fiscal", 3, "", out  GXt_char8) ;
            lblTxtmensagemitem_Caption = GXt_char8;
            AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
            GX_FocusControl = edtavCfeitenome_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            AV158isError = true;
         }
         // This check ignores AV158isError. Indicator 5 with an item value or unit price above
         // zero always fails, and the message goes to the general label and is then copied to the
         // item label.
         if ( ( ( AV20CFEIteValitem > 0 ) || ( AV25CFEIteValUnitario > 0 ) ) && ( AV69CFEIteIndFaturacao == 5 ) )
         {
            GXt_char8 = "";
            new pnuc037(context ).execute(  "Cuando el campo \"Indicador de Facturación\" es igual a [Entrega Gratuita], no se puede tener valores en los ítems.", 3, "", out  GXt_char8) ;
            lblTxtmensagem_Caption = GXt_char8;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
            AV158isError = true;
         }
         // Only a fully valid item reaches the build and store steps. Otherwise just the final
         // Ajax sync runs.
         if ( ! AV158isError )
         {
            // A nonzero AV104IndexOf means an existing entry is being edited. That entry is
            // removed now and the rebuilt item is inserted back at the same index further down,
            // which keeps the list order. gx_BV338 is set each time the item collection changes.
            if ( ! (0==AV104IndexOf) )
            {
               AV52SDTDIG008Saida.gxTpr_Itens.RemoveItem((int)(AV104IndexOf));
               gx_BV338 = true;
               edtavCfeitenome_Enabled = 1;
               AssignProp("", false, edtavCfeitenome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitenome_Enabled), 5, 0), true);
            }
            // Each input field is copied onto the output item and echoed to the browser.
            // Description and unit of measure are trimmed; the numeric values are copied as they
            // are.
            AV64SDTDIG008Saida_Item.gxTpr_Cfeiteageresponsavel = AV14CFEiteAgeResponsavel;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeitedescricao = StringUtil.Trim( AV71CFEIteDescricao);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeitequantidade = AV19CFEIteQuantidade;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalunitario = AV25CFEIteValUnitario;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeitepercadicional = AV23CFEItePercAdicional;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeitevaladicional = AV24CFEIteValAdicional;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeitepercdesconto = AV21CFEItePercDesconto;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeitevaldesconto = AV22CFEIteValDesconto;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalitem = AV20CFEIteValitem;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao = AV69CFEIteIndFaturacao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeiteunimedida = StringUtil.Trim( AV70CFEIteUniMedida);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeiteouttaxa = AV109CFEIteOutTaxa;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeiteoutvalor = AV110CFEIteOutValor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeiteimesi = AV145CFEIteIMESI;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeiteqtddecimais = AV204CFEIteQtdDecimais;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            AV64SDTDIG008Saida_Item.gxTpr_Cfeitencm = AV307CFEIteNCM;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
            // The item-code list comes from the session. If it is empty, pdig050 is called with
            // the parsed item code and fills AV106SDTDIGItemCodigos through its out parameter.
            AV261SessionDigCodItens = "Digitacao_SDTDIGItemCodigos_" + AV247HashCFE;
            AV106SDTDIGItemCodigos.FromXml(AV5WebSession.Get(AV261SessionDigCodItens), null, "SDTDIGItemCodigos", "");
            if ( ((GeneXus.Utils.GxSimpleCollection<SdtSDTDIGItemCodigos_Item>)(AV106SDTDIGItemCodigos)).Count == 0 )
            {
               new pdig050(context ).execute(  AV62CadIteCodigo, out  AV106SDTDIGItemCodigos) ;
            }
            AV382GXV21 = 1;
            // Session collections are indexed from 1, so the loop runs from 1 to Count inclusive.
            // Each code becomes a child entry with sequence 0, carrying its type and code.
            while ( AV382GXV21 <= ((GeneXus.Utils.GxSimpleCollection<SdtSDTDIGItemCodigos_Item>)(AV106SDTDIGItemCodigos)).Count )
            {
               AV107SDTDIGItemCodigos_Item = ((SdtSDTDIGItemCodigos_Item)AV106SDTDIGItemCodigos.Item(AV382GXV21));
               AV108SDTDIG008Saida_Item_Codigo.gxTpr_Cfeitecodseq = 0;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV108SDTDIG008Saida_Item_Codigo", AV108SDTDIG008Saida_Item_Codigo);
               AV108SDTDIG008Saida_Item_Codigo.gxTpr_Cfeitecodtpocodigo = AV107SDTDIGItemCodigos_Item.gxTpr_Cfeitecodtpocodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV108SDTDIG008Saida_Item_Codigo", AV108SDTDIG008Saida_Item_Codigo);
               AV108SDTDIG008Saida_Item_Codigo.gxTpr_Cfeitecodcodigo = AV107SDTDIGItemCodigos_Item.gxTpr_Cfeitecodcodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV108SDTDIG008Saida_Item_Codigo", AV108SDTDIG008Saida_Item_Codigo);
               AV64SDTDIG008Saida_Item.gxTpr_Codi.Add(AV108SDTDIG008Saida_Item_Codigo, 0);
               // The next pass starts with a new object, as the sub-discount and sub-surcharge
               // loops do at the top of theirs, rather than refilling the one just added.
               AV108SDTDIG008Saida_Item_Codigo = new SdtSDTDIG008Saida_Item_CodiItem(context);
               AV382GXV21 = (int)(AV382GXV21+1);
            }
            // The session list is removed once used, so the next item starts with no codes left
            // from this one. The same happens for every list below.
            AV5WebSession.Remove(AV261SessionDigCodItens);
            AV263SessionDigSubDescItem = "Digitacao_SDTDIGSubDescItem_" + AV247HashCFE;
            AV83SDTDIGSubDescItem.FromXml(AV5WebSession.Get(AV263SessionDigSubDescItem), null, "", "");
            // Sub-discounts are copied by type and value with sequence 0. The Count test skips the
            // loop when the session list is empty.
            if ( ((GeneXus.Utils.GxSimpleCollection<SdtSDTDIGSubDescItem_SubDescItem>)(AV83SDTDIGSubDescItem.gxTpr_Subdesc)).Count > 0 )
            {
               AV383GXV22 = 1;
               while ( AV383GXV22 <= ((GeneXus.Utils.GxSimpleCollection<SdtSDTDIGSubDescItem_SubDescItem>)(AV83SDTDIGSubDescItem.gxTpr_Subdesc)).Count )
               {
                  AV84SDTDIGSubDescItem_SubDesc = ((SdtSDTDIGSubDescItem_SubDescItem)AV83SDTDIGSubDescItem.gxTpr_Subdesc.Item(AV383GXV22));
                  AV85SDTDIG008Saida_Item_SubDesc = new SdtSDTDIG008Saida_Item_SubDescItem(context);
                  AV85SDTDIG008Saida_Item_SubDesc.gxTpr_Cfeitesubdescseq = 0;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV85SDTDIG008Saida_Item_SubDesc", AV85SDTDIG008Saida_Item_SubDesc);
                  AV85SDTDIG008Saida_Item_SubDesc.gxTpr_Cfeitesubdesctipo = AV84SDTDIGSubDescItem_SubDesc.gxTpr_Cfeitesubdesctipo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV85SDTDIG008Saida_Item_SubDesc", AV85SDTDIG008Saida_Item_SubDesc);
                  AV85SDTDIG008Saida_Item_SubDesc.gxTpr_Cfeitesubdescvalor = AV84SDTDIGSubDescItem_SubDesc.gxTpr_Cfeitesubdescvalor;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV85SDTDIG008Saida_Item_SubDesc", AV85SDTDIG008Saida_Item_SubDesc);
                  AV64SDTDIG008Saida_Item.gxTpr_Subdesc.Add(AV85SDTDIG008Saida_Item_SubDesc, 0);
                  AV383GXV22 = (int)(AV383GXV22+1);
               }
            }
            AV5WebSession.Remove(AV263SessionDigSubDescItem);
            AV262SessionDigItemSubAdic = "Digitacao_SDTDIGItemSubAdic_" + AV247HashCFE;
            AV87SDTDIGItemSubAdic.FromXml(AV5WebSession.Get(AV262SessionDigItemSubAdic), null, "", "");
            // Sub-surcharges are copied the same way, type and value with sequence 0.
            if ( ((GeneXus.Utils.GxSimpleCollection<SdtSDTDIGItemSubAdic_SubAdiItem>)(AV87SDTDIGItemSubAdic.gxTpr_Subadi)).Count > 0 )
            {
               AV384GXV23 = 1;
               while ( AV384GXV23 <= ((GeneXus.Utils.GxSimpleCollection<SdtSDTDIGItemSubAdic_SubAdiItem>)(AV87SDTDIGItemSubAdic.gxTpr_Subadi)).Count )
               {
                  AV88SDTDIGItemSubAdic_SubAdic = ((SdtSDTDIGItemSubAdic_SubAdiItem)AV87SDTDIGItemSubAdic.gxTpr_Subadi.Item(AV384GXV23));
                  AV89SDTDIG008Saida_Item_SubAdic = new SdtSDTDIG008Saida_Item_SubAdicItem(context);
                  AV89SDTDIG008Saida_Item_SubAdic.gxTpr_Cfeitesubadiseq = 0;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV89SDTDIG008Saida_Item_SubAdic", AV89SDTDIG008Saida_Item_SubAdic);
                  AV89SDTDIG008Saida_Item_SubAdic.gxTpr_Cfeitesubaditipo = AV88SDTDIGItemSubAdic_SubAdic.gxTpr_Cfeitesubaditipo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV89SDTDIG008Saida_Item_SubAdic", AV89SDTDIG008Saida_Item_SubAdic);
                  AV89SDTDIG008Saida_Item_SubAdic.gxTpr_Cfeitesubadivalor = AV88SDTDIGItemSubAdic_SubAdic.gxTpr_Cfeitesubadivalor;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV89SDTDIG008Saida_Item_SubAdic", AV89SDTDIG008Saida_Item_SubAdic);
                  AV64SDTDIG008Saida_Item.gxTpr_Subadic.Add(AV89SDTDIG008Saida_Item_SubAdic, 0);
                  AV384GXV23 = (int)(AV384GXV23+1);
               }
            }
            AV5WebSession.Remove(AV262SessionDigItemSubAdic);
            AV264SessionDigItemRetPerc = "Digitacao_SDTDIGItemRetPerc_" + AV247HashCFE;
            AV86SDTDIGItemRetPerc.FromXml(AV5WebSession.Get(AV264SessionDigItemRetPerc), null, "", "");
            // Each retention entry is copied field by field (code, description, rate, retained
            // value, subject value, indicator and additional info) into the item's retention list
            // with sequence 0.
            if ( ((GeneXus.Utils.GxSimpleCollection<SdtSDTDIGItemRetPerc_RetPercItem>)(AV86SDTDIGItemRetPerc.gxTpr_Retperc)).Count > 0 )
            {
               AV385GXV24 = 1;
               while ( AV385GXV24 <= ((GeneXus.Utils.GxSimpleCollection<SdtSDTDIGItemRetPerc_RetPercItem>)(AV86SDTDIGItemRetPerc.gxTpr_Retperc)).Count )
               {
                  AV91SDTDIGItemRetPerc_RetPerc = ((SdtSDTDIGItemRetPerc_RetPercItem)AV86SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV385GXV24));
                  AV90SDTDIG008Saida_Item_RetPerc = new SdtSDTDIG008Saida_Item_ItensRetPercItem(context);
                  AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercseq = 0;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90SDTDIG008Saida_Item_RetPerc", AV90SDTDIG008Saida_Item_RetPerc);
                  AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperccodigo = AV91SDTDIGItemRetPerc_RetPerc.gxTpr_Cfeiteretperccodigo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90SDTDIG008Saida_Item_RetPerc", AV90SDTDIG008Saida_Item_RetPerc);
                  AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercdescricao = AV91SDTDIGItemRetPerc_RetPerc.gxTpr_Cfeiteretpercdescricao;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90SDTDIG008Saida_Item_RetPerc", AV90SDTDIG008Saida_Item_RetPerc);
                  AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperctaxa = AV91SDTDIGItemRetPerc_RetPerc.gxTpr_Cfeiteretperctaxa;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90SDTDIG008Saida_Item_RetPerc", AV90SDTDIG008Saida_Item_RetPerc);
                  AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao = AV91SDTDIGItemRetPerc_RetPerc.gxTpr_Cfeiteretpercvalretencao;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90SDTDIG008Saida_Item_RetPerc", AV90SDTDIG008Saida_Item_RetPerc);
                  AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalsujretencao = AV91SDTDIGItemRetPerc_RetPerc.gxTpr_Cfeiteretpercvalsujretencao;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90SDTDIG008Saida_Item_RetPerc", AV90SDTDIG008Saida_Item_RetPerc);
                  AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperc = AV91SDTDIGItemRetPerc_RetPerc.gxTpr_Cfeiteretperc;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90SDTDIG008Saida_Item_RetPerc", AV90SDTDIG008Saida_Item_RetPerc);
                  AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercinfoadicional = AV91SDTDIGItemRetPerc_RetPerc.gxTpr_Cfeiteretpercinfoadicional;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90SDTDIG008Saida_Item_RetPerc", AV90SDTDIG008Saida_Item_RetPerc);
                  AV64SDTDIG008Saida_Item.gxTpr_Itensretperc.Add(AV90SDTDIG008Saida_Item_RetPerc, 0);
                  AV385GXV24 = (int)(AV385GXV24+1);
               }
            }
            AV5WebSession.Remove(AV264SessionDigItemRetPerc);
            // When editing, the button caption goes back to "Agregar ítem", the item is inserted
            // at the saved index, and AV104IndexOf returns to 0. The next save is then treated as
            // a new item.
            if ( ! (0==AV104IndexOf) )
            {
               bttBtnadicionaritem_Caption = "Agregar ítem";
               AssignProp("", false, bttBtnadicionaritem_Internalname, "Caption", bttBtnadicionaritem_Caption, true);
               AV52SDTDIG008Saida.gxTpr_Itens.Add(AV64SDTDIG008Saida_Item, (int)(AV104IndexOf));
               gx_BV338 = true;
               AV104IndexOf = 0;
               AssignAttri("", false, "AV104IndexOf", StringUtil.LTrimStr( (decimal)(AV104IndexOf), 4, 0));
            }
            else
            {
               // A new item is added with index 0, the same call used for child entries above.
               AV52SDTDIG008Saida.gxTpr_Itens.Add(AV64SDTDIG008Saida_Item, 0);
               gx_BV338 = true;
            }
            // Every input field is reset to blank or zero and echoed in its display format. For
            // example, quantity is sent with 18 digits and 3 decimals and unit price with 6
            // decimals. This leaves the form empty for the next item.
            AV14CFEiteAgeResponsavel = "";
            AssignAttri("", false, "AV14CFEiteAgeResponsavel", AV14CFEiteAgeResponsavel);
            AV71CFEIteDescricao = "";
            AssignAttri("", false, "AV71CFEIteDescricao", AV71CFEIteDescricao);
            AV19CFEIteQuantidade = 0;
            AssignAttri("", false, "AV19CFEIteQuantidade", StringUtil.LTrimStr( AV19CFEIteQuantidade, 18, 3));
            AV25CFEIteValUnitario = 0;
            AssignAttri("", false, "AV25CFEIteValUnitario", StringUtil.LTrimStr( AV25CFEIteValUnitario, 18, 6));
            AV23CFEItePercAdicional = 0;
            AssignAttri("", false, "AV23CFEItePercAdicional", StringUtil.LTrimStr( AV23CFEItePercAdicional, 7, 3));
            AV24CFEIteValAdicional = 0;
            AssignAttri("", false, "AV24CFEIteValAdicional", StringUtil.LTrimStr( AV24CFEIteValAdicional, 18, 2));
            AV21CFEItePercDesconto = 0;
            AssignAttri("", false, "AV21CFEItePercDesconto", StringUtil.LTrimStr( AV21CFEItePercDesconto, 7, 3));
            AV22CFEIteValDesconto = 0;
            AssignAttri("", false, "AV22CFEIteValDesconto", StringUtil.LTrimStr( AV22CFEIteValDesconto, 18, 2));
            AV20CFEIteValitem = 0;
            AssignAttri("", false, "AV20CFEIteValitem", StringUtil.LTrimStr( AV20CFEIteValitem, 18, 2));
            AV69CFEIteIndFaturacao = 0;
            AssignAttri("", false, "AV69CFEIteIndFaturacao", StringUtil.LTrimStr( (decimal)(AV69CFEIteIndFaturacao), 2, 0));
            AV70CFEIteUniMedida = "";
            AssignAttri("", false, "AV70CFEIteUniMedida", AV70CFEIteUniMedida);
            AV18CFEIteNome = "";
            AssignAttri("", false, "AV18CFEIteNome", AV18CFEIteNome);
            AV145CFEIteIMESI = (decimal)(0);
            AssignAttri("", false, "AV145CFEIteIMESI", StringUtil.LTrimStr( AV145CFEIteIMESI, 18, 2));
            AV204CFEIteQtdDecimais = 0;
            AssignAttri("", false, "AV204CFEIteQtdDecimais", StringUtil.Str( (decimal)(AV204CFEIteQtdDecimais), 1, 0));
            AV307CFEIteNCM = "";
            AssignAttri("", false, "AV307CFEIteNCM", AV307CFEIteNCM);
            // These subroutines run in this fixed order after the fields are cleared. Any of them
            // can end the method through returnInSub, and then the remaining steps, including the
            // session save, are skipped.
            S232 ();
            if (returnInSub) return;
            S162 ();
            if (returnInSub) return;
            S172 ();
            if (returnInSub) return;
            // Edit mode is switched off, the edit icon is hidden, the item message is cleared and
            // focus moves to the currency combo.
            AV122editavelItem = false;
            AssignAttri("", false, "AV122editavelItem", AV122editavelItem);
            divScticoneedititem_Visible = 0;
            AssignProp("", false, divScticoneedititem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divScticoneedititem_Visible), 5, 0), true);
            lblTxtmensagemitem_Caption = "";
            AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
            GX_FocusControl = cmbavCfetottipmoeda_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            // The complete item collection is serialized to XML under "SdtItens" only on this
            // success path. After a failed validation the stored collection is left as it was.
            AV5WebSession.Set("SdtItens", AV52SDTDIG008Saida.ToXml(false, true, "", ""));
         }
         // From here on everything runs whether or not validation succeeded, sending the working
         // variables back so the browser matches the server state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV86SDTDIGItemRetPerc", AV86SDTDIGItemRetPerc);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
         // Backing up and restoring the index leaves it unchanged. The string form is then rebuilt
         // as 4 zero-padded digits, for example 7 becomes "0007", before SubsflControlProps_3382
         // is called.
         nGXsfl_338_bak_idx = nGXsfl_338_idx;
         nGXsfl_338_idx = nGXsfl_338_bak_idx;
         sGXsfl_338_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_338_idx), 4, 0), 4, "0");
         SubsflControlProps_3382( ) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV107SDTDIGItemCodigos_Item", AV107SDTDIGItemCodigos_Item);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV108SDTDIG008Saida_Item_Codigo", AV108SDTDIG008Saida_Item_Codigo);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV83SDTDIGSubDescItem", AV83SDTDIGSubDescItem);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV84SDTDIGSubDescItem_SubDesc", AV84SDTDIGSubDescItem_SubDesc);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV87SDTDIGItemSubAdic", AV87SDTDIGItemSubAdic);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV88SDTDIGItemSubAdic_SubAdic", AV88SDTDIGItemSubAdic_SubAdic);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTDIGItemRetPerc_RetPerc", AV91SDTDIGItemRetPerc_RetPerc);
         // The combos are re-synced with their current values. After a successful save they show
         // the cleared values: "" for agent/responsible and "0" for the billing indicator, since
         // Str(0, 2, 0) trimmed gives "0".
         cmbavCfeiteageresponsavel.CurrentValue = StringUtil.RTrim( AV14CFEiteAgeResponsavel);
         AssignProp("", false, cmbavCfeiteageresponsavel_Internalname, "Values", cmbavCfeiteageresponsavel.ToJavascriptSource(), true);
         cmbavCfeiteindfaturacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV69CFEIteIndFaturacao), 2, 0));
         AssignProp("", false, cmbavCfeiteindfaturacao_Internalname, "Values", cmbavCfeiteindfaturacao.ToJavascriptSource(), true);
         // The remaining structures and the AV161CFEAcimaUI combo are sent in the response as
         // well, even though this method does not change them.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66SDTDIG011Entrada", AV66SDTDIG011Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV138SDTCFEItensValores", AV138SDTCFEItensValores);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV112SDTDIGRetPerc", AV112SDTDIGRetPerc);
         cmbavCfeacimaui.CurrentValue = StringUtil.RTrim( AV161CFEAcimaUI);
         AssignProp("", false, cmbavCfeacimaui_Internalname, "Values", cmbavCfeacimaui.ToJavascriptSource(), true);
      }
   }
}
