 /*
  * Shows the totals section of a document on the page from the output structure
  * AV102SDTDig017Saida, whose gxTpr_Campos member carries a value and a validation message for
  * each total. S432 first copies every total into its screen variable and sends it to the client
  * through AssignAttri. It then puts every totals container back to the "ReadonlyDetalhes" class
  * and blanks every input class and message caption. Only after that reset does it walk the
  * validation messages, marking each field that has one as an error. The reset has to come first
  * so that errors left from an earlier response do not stay on screen. All of the error blocks
  * share AV105ErroValidaMsgHTML and the returnInSub flag with S202.
  */
 using System;
using System.Web;
using GeneXus.Http;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Email;
using GeneXus.Email.Utils;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Xml;
using System.Security;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the totals fields, resets their look, then flags the ones with errors; it is the
      /// 'READ_OUTPUT_CONFIRM' routine named in its own comment. It can stop part-way: if S202 sets
      /// returnInSub, the method returns at once. Fields handled before that point already show
      /// their error, while later fields stay in the neutral state set by the reset.
      /// </summary>
      protected void S432( )
      {
         /* 'READ_OUTPUT_CONFIRM' Routine */
         returnInSub = false;
         // Each total is copied from the output structure and then sent to the client as text.
         // LTrimStr formats a monetary amount with length 18 and 2 decimals and drops the leading
         // padding, so 1234.5 is sent as "1234.50". The variable and the client value must change
         // together, or the page will show a stale number. The value is copied exactly as
         // received; nothing here checks or rounds it.
         AV59CFETotIVABasica = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivabasica ;
         AssignAttri("", false, "AV59CFETotIVABasica", StringUtil.LTrimStr( AV59CFETotIVABasica, 18, 2));
         AV58CFETotIVAMinima = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivaminima ;
         AssignAttri("", false, "AV58CFETotIVAMinima", StringUtil.LTrimStr( AV58CFETotIVAMinima, 18, 2));
         AV60CFETotIVAOutra = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivaoutra ;
         AssignAttri("", false, "AV60CFETotIVAOutra", StringUtil.LTrimStr( AV60CFETotIVAOutra, 18, 2));
         AV56CFETotMntExportacao = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntexportacao ;
         AssignAttri("", false, "AV56CFETotMntExportacao", StringUtil.LTrimStr( AV56CFETotMntExportacao, 18, 2));
         // The tax totals that follow use the same 18-digit, 2-decimal format as the amounts
         // above. Each AV variable maps to one gxTpr_Campos property, and the names differ only in
         // case and prefix. When adding a total, copy both the assignment and the AssignAttri
         // call.
         AV50CFETotMntImpPercebido = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntimppercebido ;
         AssignAttri("", false, "AV50CFETotMntImpPercebido", StringUtil.LTrimStr( AV50CFETotMntImpPercebido, 18, 2));
         AV57CFETotMntIVABasica = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivabasica ;
         AssignAttri("", false, "AV57CFETotMntIVABasica", StringUtil.LTrimStr( AV57CFETotMntIVABasica, 18, 2));
         AV52CFETotMntIVAMinima = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivaminima ;
         AssignAttri("", false, "AV52CFETotMntIVAMinima", StringUtil.LTrimStr( AV52CFETotMntIVAMinima, 18, 2));
         AV53CFETotMntIVAOutra = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivaoutra ;
         AssignAttri("", false, "AV53CFETotMntIVAOutra", StringUtil.LTrimStr( AV53CFETotMntIVAOutra, 18, 2));
         AV51CFETotMntIVASuspenso = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivasuspenso ;
         AssignAttri("", false, "AV51CFETotMntIVASuspenso", StringUtil.LTrimStr( AV51CFETotMntIVASuspenso, 18, 2));
         AV63CFETotMntNaoFaturavel = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntnaofaturavel ;
         AssignAttri("", false, "AV63CFETotMntNaoFaturavel", StringUtil.LTrimStr( AV63CFETotMntNaoFaturavel, 18, 2));
         AV49CFETotMntNaoGravado = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntnaogravado ;
         AssignAttri("", false, "AV49CFETotMntNaoGravado", StringUtil.LTrimStr( AV49CFETotMntNaoGravado, 18, 2));
         AV64CFETotMntPagar = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntpagar ;
         AssignAttri("", false, "AV64CFETotMntPagar", StringUtil.LTrimStr( AV64CFETotMntPagar, 18, 2));
         AV61CFETotMntTotal = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmnttotal ;
         AssignAttri("", false, "AV61CFETotMntTotal", StringUtil.LTrimStr( AV61CFETotMntTotal, 18, 2));
         AV62CFETotMntTotRetido = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmnttotretido ;
         AssignAttri("", false, "AV62CFETotMntTotRetido", StringUtil.LTrimStr( AV62CFETotMntTotRetido, 18, 2));
         // The credit total uses the same 18,2 formatting as the other amounts. Its AV number sits
         // far from the others, so search by its full name rather than assuming the numbers run in
         // order.
         AV299CFETotMntCreditoFiscal = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntcreditofiscal ;
         AssignAttri("", false, "AV299CFETotMntCreditoFiscal", StringUtil.LTrimStr( AV299CFETotMntCreditoFiscal, 18, 2));
         // Unlike the amounts, the exchange rate uses length 8 with 3 decimals. For example, 39.5
         // is sent as "39.500". Changing this to 18,2 would round away the third decimal on
         // screen.
         AV48CFETotTipCambio = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipcambio ;
         AssignAttri("", false, "AV48CFETotTipCambio", StringUtil.LTrimStr( AV48CFETotTipCambio, 8, 3));
         // The currency type is a string, so it is sent to the client unchanged, with no numeric
         // formatting.
         AV47CFETotTipMoeda = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipmoeda ;
         AssignAttri("", false, "AV47CFETotTipMoeda", AV47CFETotTipMoeda);
         // All 17 field containers are reset to "ReadonlyDetalhes" before any validation is looked
         // at. Without this reset, a container marked "ErrorTeste" by an earlier call would stay
         // red even after its message had cleared. Each class is stored in its field and also
         // pushed with AssignProp, so the server state and the client agree.
         divDivcfetotivabasica_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotivabasica_Internalname, "Class", divDivcfetotivabasica_Class, true);
         divDivcfetotivaminima_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotivaminima_Internalname, "Class", divDivcfetotivaminima_Class, true);
         divDivcfetotivaoutra_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotivaoutra_Internalname, "Class", divDivcfetotivaoutra_Class, true);
         divDivcfetotmntexportacao_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotmntexportacao_Internalname, "Class", divDivcfetotmntexportacao_Class, true);
         divDivcfetotmntimppercebido_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotmntimppercebido_Internalname, "Class", divDivcfetotmntimppercebido_Class, true);
         divDivcfetotmntivabasica_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotmntivabasica_Internalname, "Class", divDivcfetotmntivabasica_Class, true);
         divDivcfetotmntivaminima_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotmntivaminima_Internalname, "Class", divDivcfetotmntivaminima_Class, true);
         divDivcfetotmntivaoutra_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotmntivaoutra_Internalname, "Class", divDivcfetotmntivaoutra_Class, true);
         divDivcfetotmntivasuspenso_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotmntivasuspenso_Internalname, "Class", divDivcfetotmntivasuspenso_Class, true);
         divDivcfetotmntnaofaturavel_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotmntnaofaturavel_Internalname, "Class", divDivcfetotmntnaofaturavel_Class, true);
         divDivcfetotmntnaogravado_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotmntnaogravado_Internalname, "Class", divDivcfetotmntnaogravado_Class, true);
         divDivcfetotmntpagar_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotmntpagar_Internalname, "Class", divDivcfetotmntpagar_Class, true);
         divDivcfetotmnttotal_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotmnttotal_Internalname, "Class", divDivcfetotmnttotal_Class, true);
         divDivcfetotmnttotretido_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotmnttotretido_Internalname, "Class", divDivcfetotmnttotretido_Class, true);
         divDivcfetotmntcreditofiscal_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetotmntcreditofiscal_Internalname, "Class", divDivcfetotmntcreditofiscal_Class, true);
         // The exchange-rate and currency containers get the same reset as the amount containers.
         // This keeps the later error blocks able to treat all 17 fields the same way.
         divDivcfetottipcambio_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetottipcambio_Internalname, "Class", divDivcfetottipcambio_Class, true);
         divDivcfetottipmoeda_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetottipmoeda_Internalname, "Class", divDivcfetottipmoeda_Class, true);
         // The CSS class of every input control is blanked here. The edit boxes and the currency
         // combo box are given no other class in this routine, so after it runs they always carry
         // an empty class.
         edtavCfetotivabasica_Class = "";
         AssignProp("", false, edtavCfetotivabasica_Internalname, "Class", edtavCfetotivabasica_Class, true);
         edtavCfetotivaminima_Class = "";
         AssignProp("", false, edtavCfetotivaminima_Internalname, "Class", edtavCfetotivaminima_Class, true);
         edtavCfetotivaoutra_Class = "";
         AssignProp("", false, edtavCfetotivaoutra_Internalname, "Class", edtavCfetotivaoutra_Class, true);
         edtavCfetotmntexportacao_Class = "";
         AssignProp("", false, edtavCfetotmntexportacao_Internalname, "Class", edtavCfetotmntexportacao_Class, true);
         edtavCfetotmntimppercebido_Class = "";
         AssignProp("", false, edtavCfetotmntimppercebido_Internalname, "Class", edtavCfetotmntimppercebido_Class, true);
         edtavCfetotmntivabasica_Class = "";
         AssignProp("", false, edtavCfetotmntivabasica_Internalname, "Class", edtavCfetotmntivabasica_Class, true);
         edtavCfetotmntivaminima_Class = "";
         AssignProp("", false, edtavCfetotmntivaminima_Internalname, "Class", edtavCfetotmntivaminima_Class, true);
         edtavCfetotmntivaoutra_Class = "";
         AssignProp("", false, edtavCfetotmntivaoutra_Internalname, "Class", edtavCfetotmntivaoutra_Class, true);
         edtavCfetotmntivasuspenso_Class = "";
         AssignProp("", false, edtavCfetotmntivasuspenso_Internalname, "Class", edtavCfetotmntivasuspenso_Class, true);
         edtavCfetotmntnaofaturavel_Class = "";
         AssignProp("", false, edtavCfetotmntnaofaturavel_Internalname, "Class", edtavCfetotmntnaofaturavel_Class, true);
         edtavCfetotmntnaogravado_Class = "";
         AssignProp("", false, edtavCfetotmntnaogravado_Internalname, "Class", edtavCfetotmntnaogravado_Class, true);
         edtavCfetotmntpagar_Class = "";
         AssignProp("", false, edtavCfetotmntpagar_Internalname, "Class", edtavCfetotmntpagar_Class, true);
         edtavCfetotmnttotal_Class = "";
         AssignProp("", false, edtavCfetotmnttotal_Internalname, "Class", edtavCfetotmnttotal_Class, true);
         edtavCfetotmnttotretido_Class = "";
         AssignProp("", false, edtavCfetotmnttotretido_Internalname, "Class", edtavCfetotmnttotretido_Class, true);
         edtavCfetotmntcreditofiscal_Class = "";
         AssignProp("", false, edtavCfetotmntcreditofiscal_Internalname, "Class", edtavCfetotmntcreditofiscal_Class, true);
         edtavCfetottipcambio_Class = "";
         AssignProp("", false, edtavCfetottipcambio_Internalname, "Class", edtavCfetottipcambio_Class, true);
         // The currency field is a combo box rather than an edit box, so it has its own cmbav
         // variable. It is still cleared the same way as the others.
         cmbavCfetottipmoeda_Class = "";
         AssignProp("", false, cmbavCfetottipmoeda_Internalname, "Class", cmbavCfetottipmoeda_Class, true);
         // Every message label caption is emptied before the checks run. A label is filled again
         // only when its field's message is non-blank further down. Because of this, a field whose
         // error has been corrected shows no old text.
         lblTxtvalmsgtotivabasica_Caption = "";
         AssignProp("", false, lblTxtvalmsgtotivabasica_Internalname, "Caption", lblTxtvalmsgtotivabasica_Caption, true);
         lblTxtvalmsgtotivaminima_Caption = "";
         AssignProp("", false, lblTxtvalmsgtotivaminima_Internalname, "Caption", lblTxtvalmsgtotivaminima_Caption, true);
         lblTxtvalmsgtotivaoutra_Caption = "";
         AssignProp("", false, lblTxtvalmsgtotivaoutra_Internalname, "Caption", lblTxtvalmsgtotivaoutra_Caption, true);
         lblTxtvalmsgtotmntexportacao_Caption = "";
         AssignProp("", false, lblTxtvalmsgtotmntexportacao_Internalname, "Caption", lblTxtvalmsgtotmntexportacao_Caption, true);
         lblTxtvalmsgtotmntimppercebido_Caption = "";
         AssignProp("", false, lblTxtvalmsgtotmntimppercebido_Internalname, "Caption", lblTxtvalmsgtotmntimppercebido_Caption, true);
         lblTxtvalmsgtotmntivabasica_Caption = "";
         AssignProp("", false, lblTxtvalmsgtotmntivabasica_Internalname, "Caption", lblTxtvalmsgtotmntivabasica_Caption, true);
         lblTxtvalmsgtotmntivaminima_Caption = "";
         AssignProp("", false, lblTxtvalmsgtotmntivaminima_Internalname, "Caption", lblTxtvalmsgtotmntivaminima_Caption, true);
         lblTxtvalmsgtotmntivaoutra_Caption = "";
         AssignProp("", false, lblTxtvalmsgtotmntivaoutra_Internalname, "Caption", lblTxtvalmsgtotmntivaoutra_Caption, true);
         lblTxtvalmsgtotmntivasuspenso_Caption = "";
         AssignProp("", false, lblTxtvalmsgtotmntivasuspenso_Internalname, "Caption", lblTxtvalmsgtotmntivasuspenso_Caption, true);
         lblTxtvalmsgtotmntnaofaturavel_Caption = "";
         AssignProp("", false, lblTxtvalmsgtotmntnaofaturavel_Internalname, "Caption", lblTxtvalmsgtotmntnaofaturavel_Caption, true);
         lblTxtvalmsgtotmntnaogravado_Caption = "";
         AssignProp("", false, lblTxtvalmsgtotmntnaogravado_Internalname, "Caption", lblTxtvalmsgtotmntnaogravado_Caption, true);
         lblTxtvalmsgtotmntpagar_Caption = "";
         AssignProp("", false, lblTxtvalmsgtotmntpagar_Internalname, "Caption", lblTxtvalmsgtotmntpagar_Caption, true);
         lblTxtvalmsgtotmnttotal_Caption = "";
         AssignProp("", false, lblTxtvalmsgtotmnttotal_Internalname, "Caption", lblTxtvalmsgtotmnttotal_Caption, true);
         lblTxtvalmsgtotmnttotretido_Caption = "";
         AssignProp("", false, lblTxtvalmsgtotmnttotretido_Internalname, "Caption", lblTxtvalmsgtotmnttotretido_Caption, true);
         // The label for the credit total follows a different naming pattern (lblTxtvalmsgcfetot…
         // rather than lblTxtvalmsgtot…). Use the name as it stands when matching it to its
         // container.
         lblTxtvalmsgcfetotmntcreditofiscal_Caption = "";
         AssignProp("", false, lblTxtvalmsgcfetotmntcreditofiscal_Internalname, "Caption", lblTxtvalmsgcfetotmntcreditofiscal_Caption, true);
         lblTxtvalmsgtottipcambio_Caption = "";
         AssignProp("", false, lblTxtvalmsgtottipcambio_Internalname, "Caption", lblTxtvalmsgtottipcambio_Caption, true);
         lblTxtvalmsgtottipmoeda_Caption = "";
         AssignProp("", false, lblTxtvalmsgtottipmoeda_Internalname, "Caption", lblTxtvalmsgtottipmoeda_Caption, true);
         // A field counts as invalid only when its message still has text after RTrim removes
         // trailing blanks. A null message, an empty message or one made only of spaces all skip
         // the block. So " " leaves the field in the read-only look.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivabasicavalidamsg)) )
         {
            // The raw message goes into the shared AV105ErroValidaMsgHTML, and the client is told
            // of it before S202 runs. S202 works from this shared variable.
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivabasicavalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            // S202 runs after the message is placed in AV105ErroValidaMsgHTML and before the
            // caption reads it back. If S202 sets returnInSub, this routine returns right away. In
            // that case this field keeps its reset class and empty caption, and none of the later
            // fields are checked.
            S202 ();
            if (returnInSub) return;
            // "ErrorTeste" replaces the read-only class only for this one container. Fields that
            // have no message keep "ReadonlyDetalhes" from the reset above.
            divDivcfetotivabasica_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotivabasica_Internalname, "Class", divDivcfetotivabasica_Class, true);
            // The caption takes whatever AV105ErroValidaMsgHTML holds after S202 has returned, not
            // the raw message read above. Any change S202 makes to that variable is what the user
            // sees.
            lblTxtvalmsgtotivabasica_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotivabasica_Internalname, "Caption", lblTxtvalmsgtotivabasica_Caption, true);
         }
         // The same check, store, S202, mark and caption steps repeat for each of the 17 fields,
         // in the same order as the value copies above. Each field has its own independent check,
         // so several fields can be flagged in one pass.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivaminimavalidamsg)) )
         {
            // AV105ErroValidaMsgHTML is overwritten by each field that has a message. When the
            // method ends, it holds the last non-blank message handled, or its earlier value if no
            // field had a message.
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivaminimavalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetotivaminima_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotivaminima_Internalname, "Class", divDivcfetotivaminima_Class, true);
            lblTxtvalmsgtotivaminima_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotivaminima_Internalname, "Caption", lblTxtvalmsgtotivaminima_Caption, true);
         }
         // This is the IVA "outra" rate check. Its container and label follow the same naming as
         // the two rate fields above it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivaoutravalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivaoutravalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetotivaoutra_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotivaoutra_Internalname, "Class", divDivcfetotivaoutra_Class, true);
            lblTxtvalmsgtotivaoutra_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotivaoutra_Internalname, "Caption", lblTxtvalmsgtotivaoutra_Caption, true);
         }
         // Next come the amount fields, starting with the export amount. Each block uses only its
         // own container and label, so changing the order of the blocks changes only the order in
         // which S202 is called.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntexportacaovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntexportacaovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetotmntexportacao_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntexportacao_Internalname, "Class", divDivcfetotmntexportacao_Class, true);
            lblTxtvalmsgtotmntexportacao_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntexportacao_Internalname, "Caption", lblTxtvalmsgtotmntexportacao_Caption, true);
         }
         // This checks the tax amount; it is the same pattern as the blocks before it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntimppercebidovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntimppercebidovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetotmntimppercebido_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntimppercebido_Internalname, "Class", divDivcfetotmntimppercebido_Class, true);
            lblTxtvalmsgtotmntimppercebido_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntimppercebido_Internalname, "Caption", lblTxtvalmsgtotmntimppercebido_Caption, true);
         }
         // The amount-side IVA checks (basic, minimum, other, suspended) each match one copy line
         // and one reset line above. A new field needs all three.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivabasicavalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivabasicavalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetotmntivabasica_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntivabasica_Internalname, "Class", divDivcfetotmntivabasica_Class, true);
            lblTxtvalmsgtotmntivabasica_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntivabasica_Internalname, "Caption", lblTxtvalmsgtotmntivabasica_Caption, true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivaminimavalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivaminimavalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetotmntivaminima_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntivaminima_Internalname, "Class", divDivcfetotmntivaminima_Class, true);
            lblTxtvalmsgtotmntivaminima_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntivaminima_Internalname, "Caption", lblTxtvalmsgtotmntivaminima_Caption, true);
         }
         // In this block, the message property, the container and the label must all refer to the
         // same field. Otherwise the error text would appear next to the wrong total.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivaoutravalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivaoutravalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetotmntivaoutra_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntivaoutra_Internalname, "Class", divDivcfetotmntivaoutra_Class, true);
            lblTxtvalmsgtotmntivaoutra_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntivaoutra_Internalname, "Caption", lblTxtvalmsgtotmntivaoutra_Caption, true);
         }
         // This checks the suspended IVA amount.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivasuspensovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivasuspensovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetotmntivasuspenso_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntivasuspenso_Internalname, "Class", divDivcfetotmntivasuspenso_Class, true);
            lblTxtvalmsgtotmntivasuspenso_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntivasuspenso_Internalname, "Caption", lblTxtvalmsgtotmntivasuspenso_Caption, true);
         }
         // This checks the amount that cannot be invoiced.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntnaofaturavelvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntnaofaturavelvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetotmntnaofaturavel_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntnaofaturavel_Internalname, "Class", divDivcfetotmntnaofaturavel_Class, true);
            lblTxtvalmsgtotmntnaofaturavel_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntnaofaturavel_Internalname, "Caption", lblTxtvalmsgtotmntnaofaturavel_Caption, true);
         }
         // This checks the untaxed amount.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntnaogravadovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntnaogravadovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetotmntnaogravado_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntnaogravado_Internalname, "Class", divDivcfetotmntnaogravado_Class, true);
            lblTxtvalmsgtotmntnaogravado_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntnaogravado_Internalname, "Caption", lblTxtvalmsgtotmntnaogravado_Caption, true);
         }
         // This checks the amount to pay. It is still handled after all the tax fields, so an
         // early exit from S202 further up would leave it neutral.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntpagarvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntpagarvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetotmntpagar_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntpagar_Internalname, "Class", divDivcfetotmntpagar_Class, true);
            lblTxtvalmsgtotmntpagar_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntpagar_Internalname, "Caption", lblTxtvalmsgtotmntpagar_Caption, true);
         }
         // This checks the grand total.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmnttotalvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmnttotalvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetotmnttotal_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmnttotal_Internalname, "Class", divDivcfetotmnttotal_Class, true);
            lblTxtvalmsgtotmnttotal_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmnttotal_Internalname, "Caption", lblTxtvalmsgtotmnttotal_Caption, true);
         }
         // This checks the retained total.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmnttotretidovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmnttotretidovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetotmnttotretido_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmnttotretido_Internalname, "Class", divDivcfetotmnttotretido_Class, true);
            lblTxtvalmsgtotmnttotretido_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmnttotretido_Internalname, "Caption", lblTxtvalmsgtotmnttotretido_Caption, true);
         }
         // For the credit total, the caption is written to the label with the differing name noted
         // at the reset.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntcreditofiscalvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntcreditofiscalvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetotmntcreditofiscal_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntcreditofiscal_Internalname, "Class", divDivcfetotmntcreditofiscal_Class, true);
            lblTxtvalmsgcfetotmntcreditofiscal_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgcfetotmntcreditofiscal_Internalname, "Caption", lblTxtvalmsgcfetotmntcreditofiscal_Caption, true);
         }
         // The exchange-rate message is checked the same way as the amounts, even though its value
         // uses the 8,3 format.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipcambiovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipcambiovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            divDivcfetottipcambio_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetottipcambio_Internalname, "Class", divDivcfetottipcambio_Class, true);
            lblTxtvalmsgtottipcambio_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtottipcambio_Internalname, "Caption", lblTxtvalmsgtottipcambio_Caption, true);
         }
         // The currency-type check is the last one. It is reached only if no earlier call to S202
         // set returnInSub.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipmoedavalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipmoedavalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if (returnInSub) return;
            // When the currency has a message, only its container is marked as an error. The combo
            // box's own class stays empty from the reset.
            divDivcfetottipmoeda_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetottipmoeda_Internalname, "Class", divDivcfetottipmoeda_Class, true);
            lblTxtvalmsgtottipmoeda_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtottipmoeda_Internalname, "Caption", lblTxtvalmsgtottipmoeda_Caption, true);
         }
      }

   }
}
