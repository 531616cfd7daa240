/*
 * Copies a block of totals and their per-field validation messages out of
 * AV102SDTDig017Saida.gxTpr_Campos into the page's screen variables, then repaints the totals area
 * to match. S422 does this in three passes. First it copies and publishes all seventeen values.
 * Next it resets each field's container, input and message label to a neutral read-only look.
 * Last, each field whose message is not blank is switched to an error look showing that message.
 * AV105ErroValidaMsgHTML and returnInSub are shared with S192, which is called once for each
 * message found; if returnInSub is set, the marking pass ends early.
 */
using System ;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// S422 returns nothing; its results are the AV fields and page properties it sets, plus
      /// returnInSub. It reads AV102SDTDig017Saida.gxTpr_Campos on nearly every line with no null
      /// check, so the caller must load that structure before calling. The passes must keep this
      /// order: copy, reset, mark. If the reset came after the marking pass, it would wipe out the
      /// error styles and captions just set.
      /// </summary>
      protected void S422( )
      {
         /* 'EXIT_MSG' Routine */
         AV59CFETotIVABasica = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivabasica;
         // Each total is copied into its own AV variable and then published to the page with
         // AssignAttri under the quoted name. Numeric amounts are sent as text by
         // StringUtil.LTrimStr with length 18, 2 decimals and left spaces removed, so 1234.5 goes
         // out as "1234.50" and 0 as "0.00". The quoted string is the only link to the page
         // variable, so it has to stay in step with the variable's name.
         AssignAttri("", false, "AV59CFETotIVABasica", StringUtil.LTrimStr( AV59CFETotIVABasica, 18, 2));
         // The same copy-then-publish pair repeats for each amount. The assignment must stay ahead
         // of AssignAttri, because AssignAttri is handed the variable's current value; swapping
         // the two lines would publish the value from before this call.
         AV58CFETotIVAMinima = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivaminima;
         AssignAttri("", false, "AV58CFETotIVAMinima", StringUtil.LTrimStr( AV58CFETotIVAMinima, 18, 2));
         AV60CFETotIVAOutra = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivaoutra;
         AssignAttri("", false, "AV60CFETotIVAOutra", StringUtil.LTrimStr( AV60CFETotIVAOutra, 18, 2));
         AV56CFETotMntExportacao = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntexportacao;
         AssignAttri("", false, "AV56CFETotMntExportacao", StringUtil.LTrimStr( AV56CFETotMntExportacao, 18, 2));
         AV50CFETotMntImpPercebido = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntimppercebido;
         AssignAttri("", false, "AV50CFETotMntImpPercebido", StringUtil.LTrimStr( AV50CFETotMntImpPercebido, 18, 2));
         AV57CFETotMntIVABasica = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivabasica;
         AssignAttri("", false, "AV57CFETotMntIVABasica", StringUtil.LTrimStr( AV57CFETotMntIVABasica, 18, 2));
         AV52CFETotMntIVAMinima = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivaminima;
         AssignAttri("", false, "AV52CFETotMntIVAMinima", StringUtil.LTrimStr( AV52CFETotMntIVAMinima, 18, 2));
         AV53CFETotMntIVAOutra = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivaoutra;
         AssignAttri("", false, "AV53CFETotMntIVAOutra", StringUtil.LTrimStr( AV53CFETotMntIVAOutra, 18, 2));
         AV51CFETotMntIVASuspenso = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivasuspenso;
         AssignAttri("", false, "AV51CFETotMntIVASuspenso", StringUtil.LTrimStr( AV51CFETotMntIVASuspenso, 18, 2));
         AV63CFETotMntNaoFaturavel = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntnaofaturavel;
         AssignAttri("", false, "AV63CFETotMntNaoFaturavel", StringUtil.LTrimStr( AV63CFETotMntNaoFaturavel, 18, 2));
         AV49CFETotMntNaoGravado = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntnaogravado;
         AssignAttri("", false, "AV49CFETotMntNaoGravado", StringUtil.LTrimStr( AV49CFETotMntNaoGravado, 18, 2));
         AV64CFETotMntPagar = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntpagar;
         AssignAttri("", false, "AV64CFETotMntPagar", StringUtil.LTrimStr( AV64CFETotMntPagar, 18, 2));
         AV61CFETotMntTotal = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmnttotal;
         AssignAttri("", false, "AV61CFETotMntTotal", StringUtil.LTrimStr( AV61CFETotMntTotal, 18, 2));
         AV62CFETotMntTotRetido = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmnttotretido;
         AssignAttri("", false, "AV62CFETotMntTotRetido", StringUtil.LTrimStr( AV62CFETotMntTotRetido, 18, 2));
         AV299CFETotMntCreditoFiscal = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntcreditofiscal;
         AssignAttri("", false, "AV299CFETotMntCreditoFiscal", StringUtil.LTrimStr( AV299CFETotMntCreditoFiscal, 18, 2));
         // The exchange rate is formatted differently from the amounts: length 8 with 3 decimals.
         // So 5.25 is shown as "5.250" instead of being cut to 2 decimals as the other totals are.
         AV48CFETotTipCambio = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipcambio;
         AssignAttri("", false, "AV48CFETotTipCambio", StringUtil.LTrimStr( AV48CFETotTipCambio, 8, 3));
         // The currency is already text, so it is published as it stands, with no number
         // formatting.
         AV47CFETotTipMoeda = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipmoeda;
         AssignAttri("", false, "AV47CFETotTipMoeda", AV47CFETotTipMoeda);
         // The reset pass starts here. All seventeen field containers get the "ReadonlyDetalhes"
         // class before any message is looked at. The marking blocks below only ever set
         // "ErrorTeste" and never clear it. Without this reset, a container marked on an earlier
         // call would keep its error look even after its message turned blank.
         divDivcfetotivabasica_Class = "ReadonlyDetalhes";
         // AssignProp sends the class change to the page under the container's internal name. Each
         // assignment is paired with such a call, so the variable and the page do not drift apart.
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
         divDivcfetottipcambio_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetottipcambio_Internalname, "Class", divDivcfetottipcambio_Class, true);
         divDivcfetottipmoeda_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfetottipmoeda_Internalname, "Class", divDivcfetottipmoeda_Class, true);
         // The inputs have their CSS class set to the empty string, so none of them keeps a style
         // from before. The error look applied later goes only on the containers and labels, never
         // on these inputs.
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
         // The currency control is reset in the same way as the numeric inputs above, so all
         // seventeen inputs start from the same empty class.
         cmbavCfetottipmoeda_Class = "";
         AssignProp("", false, cmbavCfetottipmoeda_Internalname, "Class", cmbavCfetottipmoeda_Class, true);
         // Each message label's caption is blanked. A label then shows text only when its own
         // check below finds a non-blank message during this call.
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
         // The credit total label is blanked here. The credit check further down fills this same
         // label, so the reset and the marking pass touch the same control.
         lblTxtvalmsgcfetotmntcreditofiscal_Caption = "";
         AssignProp("", false, lblTxtvalmsgcfetotmntcreditofiscal_Internalname, "Caption", lblTxtvalmsgcfetotmntcreditofiscal_Caption, true);
         lblTxtvalmsgtottipcambio_Caption = "";
         AssignProp("", false, lblTxtvalmsgtottipcambio_Internalname, "Caption", lblTxtvalmsgtottipcambio_Caption, true);
         lblTxtvalmsgtottipmoeda_Caption = "";
         AssignProp("", false, lblTxtvalmsgtottipmoeda_Internalname, "Caption", lblTxtvalmsgtottipmoeda_Caption, true);
         // The marking pass starts here, with one block per field in the same order as the copy
         // pass. A message counts only when it is non-blank after RTrim removes trailing spaces.
         // So "   " becomes "" and is skipped, while " x" counts. Whether a field gets marked
         // depends only on its message, never on the total copied above.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivabasicavalidamsg)) )
         {
            // The message is stored in the shared variable AV105ErroValidaMsgHTML and published
            // before S192 is called. That way the variable holds this field's message while S192
            // runs.
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivabasicavalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            // After S192 returns, returnInSub is checked. If it is set, all of S422 returns at
            // once and the remaining blocks are skipped. For example, if the IVA minima block sees
            // returnInSub set, IVA basica keeps any error look it already got, while IVA minima
            // and every field after it stay in the reset look, even if they have messages.
            if ( returnInSub )
            {
               // The flag is left true on the way out, so the caller of S422 can see that the
               // routine ended early. The return is what skips the later blocks.
               returnInSub = true;
               if (true) return;
            }
            // The container gets the "ErrorTeste" class only after S192 returns without setting
            // returnInSub. A field is never shown as an error unless this point is reached.
            divDivcfetotivabasica_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotivabasica_Internalname, "Class", divDivcfetotivabasica_Class, true);
            // The caption is read from AV105ErroValidaMsgHTML after S192 has run, not from the
            // message field itself. Whatever the variable holds on return is the text shown for
            // this field.
            lblTxtvalmsgtotivabasica_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotivabasica_Internalname, "Caption", lblTxtvalmsgtotivabasica_Caption, true);
         }
         // Same pattern for the IVA minima message: store, publish, call S192, stop if returnInSub
         // is set, then mark the container and label. Each block writes its own message into
         // AV105ErroValidaMsgHTML before use, so several fields can be marked in one call, each
         // with its own text.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivaminimavalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivaminimavalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetotivaminima_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotivaminima_Internalname, "Class", divDivcfetotivaminima_Class, true);
            lblTxtvalmsgtotivaminima_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotivaminima_Internalname, "Caption", lblTxtvalmsgtotivaminima_Caption, true);
         }
         // IVA outra block. Like the others, it depends on nothing computed in earlier blocks,
         // only on the shared variable being overwritten first. Blocks can therefore be reordered
         // without changing which fields get marked, though the order still decides which fields
         // stay plain after an early return.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivaoutravalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivaoutravalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetotivaoutra_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotivaoutra_Internalname, "Class", divDivcfetotivaoutra_Class, true);
            lblTxtvalmsgtotivaoutra_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotivaoutra_Internalname, "Caption", lblTxtvalmsgtotivaoutra_Caption, true);
         }
         // Export amount block. It follows the three IVA rate blocks and runs only if none of them
         // ended the routine through returnInSub.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntexportacaovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntexportacaovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetotmntexportacao_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntexportacao_Internalname, "Class", divDivcfetotmntexportacao_Class, true);
            lblTxtvalmsgtotmntexportacao_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntexportacao_Internalname, "Caption", lblTxtvalmsgtotmntexportacao_Caption, true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntimppercebidovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntimppercebidovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetotmntimppercebido_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntimppercebido_Internalname, "Class", divDivcfetotmntimppercebido_Class, true);
            lblTxtvalmsgtotmntimppercebido_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntimppercebido_Internalname, "Caption", lblTxtvalmsgtotmntimppercebido_Caption, true);
         }
         // Basic IVA amount block. Container, label and message here pair with the Mntivabasica
         // names, not with the Ivabasica block at the top, even though the two look alike.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivabasicavalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivabasicavalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetotmntivabasica_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntivabasica_Internalname, "Class", divDivcfetotmntivabasica_Class, true);
            lblTxtvalmsgtotmntivabasica_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntivabasica_Internalname, "Caption", lblTxtvalmsgtotmntivabasica_Caption, true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivaminimavalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivaminimavalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetotmntivaminima_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntivaminima_Internalname, "Class", divDivcfetotmntivaminima_Class, true);
            lblTxtvalmsgtotmntivaminima_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntivaminima_Internalname, "Caption", lblTxtvalmsgtotmntivaminima_Caption, true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivaoutravalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivaoutravalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetotmntivaoutra_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntivaoutra_Internalname, "Class", divDivcfetotmntivaoutra_Class, true);
            lblTxtvalmsgtotmntivaoutra_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntivaoutra_Internalname, "Caption", lblTxtvalmsgtotmntivaoutra_Caption, true);
         }
         // Suspended IVA amount block. Its error look goes on the same container that the reset
         // pass set to "ReadonlyDetalhes".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivasuspensovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntivasuspensovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetotmntivasuspenso_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntivasuspenso_Internalname, "Class", divDivcfetotmntivasuspenso_Class, true);
            lblTxtvalmsgtotmntivasuspenso_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntivasuspenso_Internalname, "Caption", lblTxtvalmsgtotmntivasuspenso_Caption, true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntnaofaturavelvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntnaofaturavelvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetotmntnaofaturavel_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntnaofaturavel_Internalname, "Class", divDivcfetotmntnaofaturavel_Class, true);
            lblTxtvalmsgtotmntnaofaturavel_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntnaofaturavel_Internalname, "Caption", lblTxtvalmsgtotmntnaofaturavel_Caption, true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntnaogravadovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntnaogravadovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetotmntnaogravado_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntnaogravado_Internalname, "Class", divDivcfetotmntnaogravado_Class, true);
            lblTxtvalmsgtotmntnaogravado_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntnaogravado_Internalname, "Caption", lblTxtvalmsgtotmntnaogravado_Caption, true);
         }
         // Amount-to-pay block. Like every block, it writes the shared message variable and
         // publishes it before calling S192, so the page receives this field's text even if the
         // routine then stops.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntpagarvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntpagarvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetotmntpagar_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntpagar_Internalname, "Class", divDivcfetotmntpagar_Class, true);
            lblTxtvalmsgtotmntpagar_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmntpagar_Internalname, "Caption", lblTxtvalmsgtotmntpagar_Caption, true);
         }
         // Total amount block. On an early return the page is left partly marked: blocks above it
         // may show errors, and blocks below keep the reset look.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmnttotalvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmnttotalvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetotmnttotal_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmnttotal_Internalname, "Class", divDivcfetotmnttotal_Class, true);
            lblTxtvalmsgtotmnttotal_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmnttotal_Internalname, "Caption", lblTxtvalmsgtotmnttotal_Caption, true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmnttotretidovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmnttotretidovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetotmnttotretido_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmnttotretido_Internalname, "Class", divDivcfetotmnttotretido_Class, true);
            lblTxtvalmsgtotmnttotretido_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtotmnttotretido_Internalname, "Caption", lblTxtvalmsgtotmnttotretido_Caption, true);
         }
         // Credit total block. It uses the lblTxtvalmsgcfetotmntcreditofiscal label, the same one
         // blanked in the reset pass. A new field needs matching container, input, label and
         // message names in all three passes.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntcreditofiscalvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntcreditofiscalvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetotmntcreditofiscal_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetotmntcreditofiscal_Internalname, "Class", divDivcfetotmntcreditofiscal_Class, true);
            lblTxtvalmsgcfetotmntcreditofiscal_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgcfetotmntcreditofiscal_Internalname, "Caption", lblTxtvalmsgcfetotmntcreditofiscal_Caption, true);
         }
         // Exchange rate message block. It comes after all the amount blocks, so if returnInSub
         // stopped the routine earlier, this field stays in its reset look even when it has a
         // message.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipcambiovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipcambiovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            divDivcfetottipcambio_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetottipcambio_Internalname, "Class", divDivcfetottipcambio_Class, true);
            lblTxtvalmsgtottipcambio_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtottipcambio_Internalname, "Caption", lblTxtvalmsgtottipcambio_Caption, true);
         }
         // Currency message block, the last one. A set returnInSub here skips only the currency's
         // own marking, since no field comes after it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipmoedavalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipmoedavalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'AF.11.SIGLA.ERRO' */
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // When this block finishes, the routine simply ends. On any path without an early
            // return, S422 itself never writes returnInSub, so the caller sees whatever value it
            // holds after the last S192 call, or its starting value if no message was found.
            divDivcfetottipmoeda_Class = "ErrorTeste";
            AssignProp("", false, divDivcfetottipmoeda_Internalname, "Class", divDivcfetottipmoeda_Class, true);
            lblTxtvalmsgtottipmoeda_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgtottipmoeda_Internalname, "Caption", lblTxtvalmsgtottipmoeda_Caption, true);
         }
      }
	}
}
