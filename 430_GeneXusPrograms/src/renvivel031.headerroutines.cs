/*
 * Loads the header values held in AV102SDTDig017Saida.gxTpr_Campos into the form's variables and
 * flags each control whose companion validamsg text is not blank. S242 first locks the header
 * controls, clears their own Class and resets every wrapper div to "ReadonlyDetalhes". Then, for
 * each field, it copies the value, pushes it with AssignAttri, and either shows the message in the
 * field's label with the wrapper set to "ErrorTeste" or blanks the label. Messages pass through
 * the shared AV105ErroValidaMsgHTML and S192, and returnInSub, checked after every subroutine
 * call, ends the routine at once. Document-type flags and AV373ParFormatoV21 decide which later
 * fields are shown and filled, and S182 runs last.
 */
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs {
public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Runs top to bottom with no loops. Every wrapper class is reset before any message is applied,
   /// so after a full pass the "ErrorTeste" classes reflect only the messages in the current
   /// AV102SDTDig017Saida. If an early return cuts the pass short, fields after the stopping point
   /// keep the reset "ReadonlyDetalhes" class, but their captions and variables keep whatever an
   /// earlier pass left.
   /// </summary>
   protected void S242( )
   {
      /* 'VALIDARCAMPOS' Routine */
      edtavCfenumero_Enabled = 0;
      AssignProp("", false, edtavCfenumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfenumero_Enabled), 5, 0), true);
      edtavCfeserie_Enabled = 0;
      AssignProp("", false, edtavCfeserie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeserie_Enabled), 5, 0), true);
      cmbavCfemntbruto.Enabled = 0;
      AssignProp("", false, cmbavCfemntbruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemntbruto.Enabled), 5, 0), true);
      edtavCfedatemiss_Enabled = 0;
      AssignProp("", false, edtavCfedatemiss_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfedatemiss_Enabled), 5, 0), true);
      edtavCfedtavencimento_Enabled = 0;
      AssignProp("", false, edtavCfedtavencimento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfedtavencimento_Enabled), 5, 0), true);
      cmbavCfefmapagamento.Enabled = 0;
      AssignProp("", false, cmbavCfefmapagamento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfefmapagamento.Enabled), 5, 0), true);
      cmbavCfetiptranslado.Enabled = 0;
      AssignProp("", false, cmbavCfetiptranslado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfetiptranslado.Enabled), 5, 0), true);
      edtavCfeidcompra_Enabled = 0;
      AssignProp("", false, edtavCfeidcompra_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeidcompra_Enabled), 5, 0), true);
      cmbavCfeexpclaventa.Enabled = 0;
      AssignProp("", false, cmbavCfeexpclaventa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeexpclaventa.Enabled), 5, 0), true);
      cmbavCfeexpmodventa.Enabled = 0;
      AssignProp("", false, cmbavCfeexpmodventa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeexpmodventa.Enabled), 5, 0), true);
      cmbavCfeexpviatransporte.Enabled = 0;
      AssignProp("", false, cmbavCfeexpviatransporte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeexpviatransporte.Enabled), 5, 0), true);
      cmbavCfeimp.Enabled = 0;
      AssignProp("", false, cmbavCfeimp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeimp.Enabled), 5, 0), true);
      // Both the dynamic combo and the string edit for CFEImpresora are locked here. Further down,
      // both are filled from the same gxTpr_Cfeimpresora value and share one message.
      dynavCfeimpresora.Enabled = 0;
      AssignProp("", false, dynavCfeimpresora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavCfeimpresora.Enabled), 5, 0), true);
      edtavCfeimpresorastr_Enabled = 0;
      AssignProp("", false, edtavCfeimpresorastr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeimpresorastr_Enabled), 5, 0), true);
      edtavCfeimpcantidad_Enabled = 0;
      AssignProp("", false, edtavCfeimpcantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeimpcantidad_Enabled), 5, 0), true);
      cmbavCfetpooperacion.Enabled = 0;
      AssignProp("", false, cmbavCfetpooperacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfetpooperacion.Enabled), 5, 0), true);
      cmbavCfeanulacao.Enabled = 0;
      AssignProp("", false, cmbavCfeanulacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeanulacao.Enabled), 5, 0), true);
      edtavCfeinfadicional_Enabled = 0;
      AssignProp("", false, edtavCfeinfadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeinfadicional_Enabled), 5, 0), true);
      cmbavCfemrcterceiros.Enabled = 0;
      AssignProp("", false, cmbavCfemrcterceiros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemrcterceiros.Enabled), 5, 0), true);
      cmbavCfesecretoprofesional.Enabled = 0;
      AssignProp("", false, cmbavCfesecretoprofesional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfesecretoprofesional.Enabled), 5, 0), true);
      cmbavCfecobranzapropia.Enabled = 0;
      AssignProp("", false, cmbavCfecobranzapropia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfecobranzapropia.Enabled), 5, 0), true);
      cmbavCfepagocuentaterceros.Enabled = 0;
      AssignProp("", false, cmbavCfepagocuentaterceros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfepagocuentaterceros.Enabled), 5, 0), true);
      cmbavCfeindcomprame.Enabled = 0;
      AssignProp("", false, cmbavCfeindcomprame_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeindcomprame.Enabled), 5, 0), true);
      edtavCfefechavalor_Enabled = 0;
      AssignProp("", false, edtavCfefechavalor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Enabled), 5, 0), true);
      // Each input's own Class is emptied so no styling from an earlier pass stays on the input
      // itself. In this routine, error highlighting is later applied only to the wrapper divs,
      // never to these inputs.
      edtavCfenumero_Class = "";
      AssignProp("", false, edtavCfenumero_Internalname, "Class", edtavCfenumero_Class, true);
      edtavCfeserie_Class = "";
      AssignProp("", false, edtavCfeserie_Internalname, "Class", edtavCfeserie_Class, true);
      cmbavCfefmapagamento_Class = "";
      AssignProp("", false, cmbavCfefmapagamento_Internalname, "Class", cmbavCfefmapagamento_Class, true);
      cmbavCfemntbruto_Class = "";
      AssignProp("", false, cmbavCfemntbruto_Internalname, "Class", cmbavCfemntbruto_Class, true);
      cmbavCfetiptranslado_Class = "";
      AssignProp("", false, cmbavCfetiptranslado_Internalname, "Class", cmbavCfetiptranslado_Class, true);
      edtavCfedatemiss_Class = "";
      AssignProp("", false, edtavCfedatemiss_Internalname, "Class", edtavCfedatemiss_Class, true);
      edtavCfedtavencimento_Class = "";
      AssignProp("", false, edtavCfedtavencimento_Internalname, "Class", edtavCfedtavencimento_Class, true);
      edtavCfeidcompra_Class = "";
      AssignProp("", false, edtavCfeidcompra_Internalname, "Class", edtavCfeidcompra_Class, true);
      cmbavCfeexpclaventa_Class = "";
      AssignProp("", false, cmbavCfeexpclaventa_Internalname, "Class", cmbavCfeexpclaventa_Class, true);
      cmbavCfeexpmodventa_Class = "";
      AssignProp("", false, cmbavCfeexpmodventa_Internalname, "Class", cmbavCfeexpmodventa_Class, true);
      cmbavCfeexpviatransporte_Class = "";
      AssignProp("", false, cmbavCfeexpviatransporte_Internalname, "Class", cmbavCfeexpviatransporte_Class, true);
      cmbavCfeimp_Class = "";
      AssignProp("", false, cmbavCfeimp_Internalname, "Class", cmbavCfeimp_Class, true);
      dynavCfeimpresora_Class = "";
      AssignProp("", false, dynavCfeimpresora_Internalname, "Class", dynavCfeimpresora_Class, true);
      edtavCfeimpresorastr_Class = "";
      AssignProp("", false, edtavCfeimpresorastr_Internalname, "Class", edtavCfeimpresorastr_Class, true);
      edtavCfeimpcantidad_Class = "";
      AssignProp("", false, edtavCfeimpcantidad_Internalname, "Class", edtavCfeimpcantidad_Class, true);
      cmbavCfetpooperacion_Class = "";
      AssignProp("", false, cmbavCfetpooperacion_Internalname, "Class", cmbavCfetpooperacion_Class, true);
      cmbavCfeanulacao_Class = "";
      AssignProp("", false, cmbavCfeanulacao_Internalname, "Class", cmbavCfeanulacao_Class, true);
      edtavCfeinfadicional_Class = "";
      AssignProp("", false, edtavCfeinfadicional_Internalname, "Class", edtavCfeinfadicional_Class, true);
      cmbavCfemrcterceiros_Class = "";
      AssignProp("", false, cmbavCfemrcterceiros_Internalname, "Class", cmbavCfemrcterceiros_Class, true);
      cmbavCfesecretoprofesional_Class = "";
      AssignProp("", false, cmbavCfesecretoprofesional_Internalname, "Class", cmbavCfesecretoprofesional_Class, true);
      cmbavCfecobranzapropia_Class = "";
      AssignProp("", false, cmbavCfecobranzapropia_Internalname, "Class", cmbavCfecobranzapropia_Class, true);
      cmbavCfepagocuentaterceros_Class = "";
      AssignProp("", false, cmbavCfepagocuentaterceros_Internalname, "Class", cmbavCfepagocuentaterceros_Class, true);
      cmbavCfeindcomprame_Class = "";
      AssignProp("", false, cmbavCfeindcomprame_Internalname, "Class", cmbavCfeindcomprame_Class, true);
      edtavCfefechavalor_Class = "";
      AssignProp("", false, edtavCfefechavalor_Internalname, "Class", edtavCfefechavalor_Class, true);
      // Every wrapper div starts as "ReadonlyDetalhes". A wrapper switches to "ErrorTeste" below
      // only when its message is non-blank, so a field whose message has gone since the last pass
      // loses its highlight here. divDivcomprame and divDivfechavalor are reset too, even when
      // their blocks further down do not run.
      divDivcfenumero_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfenumero_Internalname, "Class", divDivcfenumero_Class, true);
      divDivcfeserie_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfeserie_Internalname, "Class", divDivcfeserie_Class, true);
      divDivtiptranslado_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivtiptranslado_Internalname, "Class", divDivtiptranslado_Class, true);
      divDivcfedatemiss_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfedatemiss_Internalname, "Class", divDivcfedatemiss_Class, true);
      divDivcfedtavencimento_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfedtavencimento_Internalname, "Class", divDivcfedtavencimento_Class, true);
      divDivcfefmapagamento_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfefmapagamento_Internalname, "Class", divDivcfefmapagamento_Class, true);
      divDivcfemntbruto_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfemntbruto_Internalname, "Class", divDivcfemntbruto_Class, true);
      divDivcfeidcompra_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfeidcompra_Internalname, "Class", divDivcfeidcompra_Class, true);
      divDivcfeexpclaventa_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfeexpclaventa_Internalname, "Class", divDivcfeexpclaventa_Class, true);
      divDivcfeexpmodventa_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfeexpmodventa_Internalname, "Class", divDivcfeexpmodventa_Class, true);
      divDivcfeexpviatransporte_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfeexpviatransporte_Internalname, "Class", divDivcfeexpviatransporte_Class, true);
      divDivcfeimp_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfeimp_Internalname, "Class", divDivcfeimp_Class, true);
      divDivcfeimpresora_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfeimpresora_Internalname, "Class", divDivcfeimpresora_Class, true);
      divDivcfeimpcantidad_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfeimpcantidad_Internalname, "Class", divDivcfeimpcantidad_Class, true);
      divDivcfetpooperacion_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfetpooperacion_Internalname, "Class", divDivcfetpooperacion_Class, true);
      divDivcfeinfadicional_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfeinfadicional_Internalname, "Class", divDivcfeinfadicional_Class, true);
      divDivcfemrcterceiros_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfemrcterceiros_Internalname, "Class", divDivcfemrcterceiros_Class, true);
      divDivsecprofesional_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivsecprofesional_Internalname, "Class", divDivsecprofesional_Class, true);
      divDivcfecobranzapropia_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcfecobranzapropia_Internalname, "Class", divDivcfecobranzapropia_Class, true);
      divDivcuentapagoter_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcuentapagoter_Internalname, "Class", divDivcuentapagoter_Class, true);
      divDivcomprame_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivcomprame_Internalname, "Class", divDivcomprame_Class, true);
      divDivfechavalor_Class = "ReadonlyDetalhes";
      AssignProp("", false, divDivfechavalor_Internalname, "Class", divDivfechavalor_Class, true);
      // CFENumero is copied before its message is checked, so a flagged field still shows the
      // value received. LTrimStr(..., 7, 0) sends it without leading blanks; for example, 1234
      // travels as "1234".
      AV17CFENumero = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfenumero;
      AssignAttri("", false, "AV17CFENumero", StringUtil.LTrimStr( (decimal)(AV17CFENumero), 7, 0));
      // A message counts only if characters remain after RTrim. For example, "   " trims to ""
      // with length 0, takes the else branch and clears the caption. The same test guards every
      // field below.
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfenumerovalidamsg)) > 0 )
      {
         // The message goes through the shared AV105ErroValidaMsgHTML and is pushed to the client
         // before S192 runs. The caption set after S192 is read back from this variable, not from
         // the SDT, so the label shows whatever the variable holds once S192 returns.
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfenumerovalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         // returnInSub is shared with the subroutines. When it is set after S192, the routine
         // stops here, leaving this field's caption and class and every later field untouched
         // apart from the resets at the top. The same check follows each subroutine call below,
         // and S242 itself never clears the flag.
         if ( returnInSub )
         {
            return  ;
         }
         lblTxtcfenumeromsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfenumeromsghtml_Internalname, "Caption", lblTxtcfenumeromsghtml_Caption, true);
         // Only the wrapper div is marked; the message text itself lives in the label caption set
         // just above.
         divDivcfenumero_Class = "ErrorTeste";
         AssignProp("", false, divDivcfenumero_Internalname, "Class", divDivcfenumero_Class, true);
      }
      else
      {
         // The resets at the top cover Enabled and Class but not captions. Blanking the caption
         // here is what removes a message shown by an earlier pass.
         lblTxtcfenumeromsghtml_Caption = "";
         AssignProp("", false, lblTxtcfenumeromsghtml_Internalname, "Caption", lblTxtcfenumeromsghtml_Caption, true);
      }
      AV18CFESerie = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeserie;
      AssignAttri("", false, "AV18CFESerie", AV18CFESerie);
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeserievalidamsg)) > 0 )
      {
         // Same pattern as CFENumero. Each flagged field overwrites AV105ErroValidaMsgHTML, so
         // after this routine it holds the text handled for the last flagged field.
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeserievalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         if ( returnInSub )
         {
            return  ;
         }
         lblTxtcfeseriemsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfeseriemsghtml_Internalname, "Caption", lblTxtcfeseriemsghtml_Caption, true);
         divDivcfeserie_Class = "ErrorTeste";
         AssignProp("", false, divDivcfeserie_Internalname, "Class", divDivcfeserie_Class, true);
      }
      else
      {
         lblTxtcfeseriemsghtml_Caption = "";
         AssignProp("", false, lblTxtcfeseriemsghtml_Internalname, "Caption", lblTxtcfeseriemsghtml_Caption, true);
      }
      // Dates are pushed through context.localUtil.Format with the "99/99/9999" picture, so the
      // client gets a masked ten-character string rather than the raw date value.
      AV24CFEDatEmiss = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedatemiss;
      AssignAttri("", false, "AV24CFEDatEmiss", context.localUtil.Format(AV24CFEDatEmiss, "99/99/9999"));
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedatemissvalidamsg)) > 0 )
      {
         // CFEDatEmiss has one exception. If its message equals, after Upper on both sides, the
         // text returned by pcfe025's executeUdp(303, 0), it is treated as no error: the caption
         // is blanked and S192 is not called. For example, a message "abc" against a returned
         // "ABC" gives "ABC" on both sides, StrCmp returns 0, and the wrapper stays
         // "ReadonlyDetalhes". pcfe025 is only invoked when the message is non-blank.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedatemissvalidamsg), StringUtil.Upper( new pcfe025(context).executeUdp( 303, 0))) == 0 )
         {
            lblTxtcfedatemissmsghtml_Caption = "";
            AssignProp("", false, lblTxtcfedatemissmsghtml_Internalname, "Caption", lblTxtcfedatemissmsghtml_Caption, true);
         }
         else
         {
            // Any other non-blank CFEDatEmiss message follows the same S192, caption and
            // "ErrorTeste" path as the other fields.
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedatemissvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'DESTACARVALIDACAO' */
            S192 ();
            if ( returnInSub )
            {
               return  ;
            }
            lblTxtcfedatemissmsghtml_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtcfedatemissmsghtml_Internalname, "Caption", lblTxtcfedatemissmsghtml_Caption, true);
            divDivcfedatemiss_Class = "ErrorTeste";
            AssignProp("", false, divDivcfedatemiss_Internalname, "Class", divDivcfedatemiss_Class, true);
         }
      }
      else
      {
         lblTxtcfedatemissmsghtml_Caption = "";
         AssignProp("", false, lblTxtcfedatemissmsghtml_Internalname, "Caption", lblTxtcfedatemissmsghtml_Caption, true);
      }
      // CFEDtaVencimento uses the same date picture as CFEDatEmiss, but it has no exception text:
      // any non-blank message highlights it.
      AV28CFEDtaVencimento = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedtavencimento;
      AssignAttri("", false, "AV28CFEDtaVencimento", context.localUtil.Format(AV28CFEDtaVencimento, "99/99/9999"));
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedtavencimentovalidamsg)) > 0 )
      {
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedtavencimentovalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         if ( returnInSub )
         {
            return  ;
         }
         lblTxtcfedtavencimentomsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfedtavencimentomsghtml_Internalname, "Caption", lblTxtcfedtavencimentomsghtml_Caption, true);
         divDivcfedtavencimento_Class = "ErrorTeste";
         AssignProp("", false, divDivcfedtavencimento_Internalname, "Class", divDivcfedtavencimento_Class, true);
      }
      else
      {
         lblTxtcfedtavencimentomsghtml_Caption = "";
         AssignProp("", false, lblTxtcfedtavencimentomsghtml_Internalname, "Caption", lblTxtcfedtavencimentomsghtml_Caption, true);
      }
      // Single-digit values such as CFEMntBruto go out with Str(..., 1, 0), so a value of 1
      // travels as "1". The companion combo is cmbavCfemntbruto, disabled at the top.
      AV26CFEMntBruto = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemntbruto;
      AssignAttri("", false, "AV26CFEMntBruto", StringUtil.Str( (decimal)(AV26CFEMntBruto), 1, 0));
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemntbrutovalidamsg)) > 0 )
      {
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemntbrutovalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         if ( returnInSub )
         {
            return  ;
         }
         lblTxtcfemntbrutomsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfemntbrutomsghtml_Internalname, "Caption", lblTxtcfemntbrutomsghtml_Caption, true);
         divDivcfemntbruto_Class = "ErrorTeste";
         AssignProp("", false, divDivcfemntbruto_Internalname, "Class", divDivcfemntbruto_Class, true);
      }
      else
      {
         lblTxtcfemntbrutomsghtml_Caption = "";
         AssignProp("", false, lblTxtcfemntbrutomsghtml_Internalname, "Caption", lblTxtcfemntbrutomsghtml_Caption, true);
      }
      AV27CFEFmaPagamento = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfefmapagamento;
      AssignAttri("", false, "AV27CFEFmaPagamento", StringUtil.Str( (decimal)(AV27CFEFmaPagamento), 1, 0));
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfefmapagamentovalidamsg)) > 0 )
      {
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfefmapagamentovalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         if ( returnInSub )
         {
            return  ;
         }
         // The label for CFEFmaPagamento is lblTxtcfefmapagmsghtml, a shorter name than the
         // field's other controls. Keep that pairing in mind when matching labels to fields.
         lblTxtcfefmapagmsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfefmapagmsghtml_Internalname, "Caption", lblTxtcfefmapagmsghtml_Caption, true);
         divDivcfefmapagamento_Class = "ErrorTeste";
         AssignProp("", false, divDivcfefmapagamento_Internalname, "Class", divDivcfefmapagamento_Class, true);
      }
      else
      {
         lblTxtcfefmapagmsghtml_Caption = "";
         AssignProp("", false, lblTxtcfefmapagmsghtml_Internalname, "Caption", lblTxtcfefmapagmsghtml_Caption, true);
      }
      // CFETipTranslado is sent with LTrimStr(..., 2, 0), so 12 becomes "12". Its wrapper is
      // divDivtiptranslado, which lacks the cfe segment the other wrapper names carry.
      AV22CFETipTranslado = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetiptranslado;
      AssignAttri("", false, "AV22CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV22CFETipTranslado), 2, 0));
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetiptransladovalidamsg)) > 0 )
      {
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetiptransladovalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         if ( returnInSub )
         {
            return  ;
         }
         lblTxtcfetiptransladomsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfetiptransladomsghtml_Internalname, "Caption", lblTxtcfetiptransladomsghtml_Caption, true);
         divDivtiptranslado_Class = "ErrorTeste";
         AssignProp("", false, divDivtiptranslado_Internalname, "Class", divDivtiptranslado_Class, true);
      }
      else
      {
         lblTxtcfetiptransladomsghtml_Caption = "";
         AssignProp("", false, lblTxtcfetiptransladomsghtml_Internalname, "Caption", lblTxtcfetiptransladomsghtml_Caption, true);
      }
      // CFEIdCompra is a string and is pushed as is, with no numeric formatting.
      AV245CFEIdCompra = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeidcompra;
      AssignAttri("", false, "AV245CFEIdCompra", AV245CFEIdCompra);
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeidcompravalidamsg)) > 0 )
      {
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeidcompravalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         if ( returnInSub )
         {
            return  ;
         }
         lblTxtcfeidcompramsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfeidcompramsghtml_Internalname, "Caption", lblTxtcfeidcompramsghtml_Caption, true);
         divDivcfeidcompra_Class = "ErrorTeste";
         AssignProp("", false, divDivcfeidcompra_Internalname, "Class", divDivcfeidcompra_Class, true);
      }
      else
      {
         lblTxtcfeidcompramsghtml_Caption = "";
         AssignProp("", false, lblTxtcfeidcompramsghtml_Internalname, "Caption", lblTxtcfeidcompramsghtml_Caption, true);
      }
      /* Execute user subroutine: 'ORGANIZECFEEXPCLAVENTA' */
      S402 ();
      // S402 runs before CFEExpClaVenta is loaded, and its returnInSub check comes first. If that
      // flag is set, the CFEExp fields and every later field keep their reset classes and earlier
      // captions and values.
      if ( returnInSub )
      {
         return  ;
      }
      // CFEExpClaVenta is a string pushed unformatted, unlike its numeric neighbours
      // CFEExpModVenta and CFEExpViaTransporte just below.
      AV253CFEExpClaVenta = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpclaventa;
      AssignAttri("", false, "AV253CFEExpClaVenta", AV253CFEExpClaVenta);
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpclaventavalidamsg)) > 0 )
      {
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpclaventavalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         if ( returnInSub )
         {
            return  ;
         }
         lblTxtcfeexpclaventamsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfeexpclaventamsghtml_Internalname, "Caption", lblTxtcfeexpclaventamsghtml_Caption, true);
         divDivcfeexpclaventa_Class = "ErrorTeste";
         AssignProp("", false, divDivcfeexpclaventa_Internalname, "Class", divDivcfeexpclaventa_Class, true);
      }
      else
      {
         lblTxtcfeexpclaventamsghtml_Caption = "";
         AssignProp("", false, lblTxtcfeexpclaventamsghtml_Internalname, "Caption", lblTxtcfeexpclaventamsghtml_Caption, true);
      }
      // CFEExpModVenta uses LTrimStr(..., 2, 0), while CFEExpViaTransporte below uses Str(..., 1,
      // 0).
      AV254CFEExpModVenta = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpmodventa;
      AssignAttri("", false, "AV254CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV254CFEExpModVenta), 2, 0));
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpmodventavalidamsg)) > 0 )
      {
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpmodventavalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         if ( returnInSub )
         {
            return  ;
         }
         lblTxtcfeexpmodventamsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfeexpmodventamsghtml_Internalname, "Caption", lblTxtcfeexpmodventamsghtml_Caption, true);
         divDivcfeexpmodventa_Class = "ErrorTeste";
         AssignProp("", false, divDivcfeexpmodventa_Internalname, "Class", divDivcfeexpmodventa_Class, true);
      }
      else
      {
         lblTxtcfeexpmodventamsghtml_Caption = "";
         AssignProp("", false, lblTxtcfeexpmodventamsghtml_Internalname, "Caption", lblTxtcfeexpmodventamsghtml_Caption, true);
      }
      AV255CFEExpViaTransporte = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpviatransporte;
      AssignAttri("", false, "AV255CFEExpViaTransporte", StringUtil.Str( (decimal)(AV255CFEExpViaTransporte), 1, 0));
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpviatransportevalidamsg)) > 0 )
      {
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpviatransportevalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         if ( returnInSub )
         {
            return  ;
         }
         lblTxtcfeexpviatransportemsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfeexpviatransportemsghtml_Internalname, "Caption", lblTxtcfeexpviatransportemsghtml_Caption, true);
         divDivcfeexpviatransporte_Class = "ErrorTeste";
         AssignProp("", false, divDivcfeexpviatransporte_Internalname, "Class", divDivcfeexpviatransporte_Class, true);
      }
      else
      {
         lblTxtcfeexpviatransportemsghtml_Caption = "";
         AssignProp("", false, lblTxtcfeexpviatransportemsghtml_Internalname, "Caption", lblTxtcfeexpviatransportemsghtml_Caption, true);
      }
      // CFEImp is a string and follows the standard message pattern, with the divDivcfeimp
      // wrapper.
      AV226CFEImp = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimp;
      AssignAttri("", false, "AV226CFEImp", AV226CFEImp);
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpvalidamsg)) > 0 )
      {
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpvalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         if ( returnInSub )
         {
            return  ;
         }
         lblTxtcfeimpmsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfeimpmsghtml_Internalname, "Caption", lblTxtcfeimpmsghtml_Caption, true);
         divDivcfeimp_Class = "ErrorTeste";
         AssignProp("", false, divDivcfeimp_Internalname, "Class", divDivcfeimp_Class, true);
      }
      else
      {
         lblTxtcfeimpmsghtml_Caption = "";
         AssignProp("", false, lblTxtcfeimpmsghtml_Internalname, "Caption", lblTxtcfeimpmsghtml_Caption, true);
      }
      // One gxTpr_Cfeimpresora value fills both AV227CFEImpresora and AV264CFEImpresoraStr, so the
      // combo and the string edit show the same value. A single message governs both, and
      // highlighting goes to the shared divDivcfeimpresora wrapper and label.
      AV227CFEImpresora = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpresora;
      AssignAttri("", false, "AV227CFEImpresora", AV227CFEImpresora);
      AV264CFEImpresoraStr = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpresora;
      AssignAttri("", false, "AV264CFEImpresoraStr", AV264CFEImpresoraStr);
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpresoravalidamsg)) > 0 )
      {
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpresoravalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         if ( returnInSub )
         {
            return  ;
         }
         lblTxtcfeimpresoramsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfeimpresoramsghtml_Internalname, "Caption", lblTxtcfeimpresoramsghtml_Caption, true);
         divDivcfeimpresora_Class = "ErrorTeste";
         AssignProp("", false, divDivcfeimpresora_Internalname, "Class", divDivcfeimpresora_Class, true);
      }
      else
      {
         lblTxtcfeimpresoramsghtml_Caption = "";
         AssignProp("", false, lblTxtcfeimpresoramsghtml_Internalname, "Caption", lblTxtcfeimpresoramsghtml_Caption, true);
      }
      // CFEImpCantidad goes out with LTrimStr(..., 4, 0); for example, 25 becomes "25".
      AV228CFEImpCantidad = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpcantidad;
      AssignAttri("", false, "AV228CFEImpCantidad", StringUtil.LTrimStr( (decimal)(AV228CFEImpCantidad), 4, 0));
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpcantidadvalidamsg)) > 0 )
      {
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpcantidadvalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         if ( returnInSub )
         {
            return  ;
         }
         lblTxtcfeimpcantidadmsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfeimpcantidadmsghtml_Internalname, "Caption", lblTxtcfeimpcantidadmsghtml_Caption, true);
         divDivcfeimpcantidad_Class = "ErrorTeste";
         AssignProp("", false, divDivcfeimpcantidad_Internalname, "Class", divDivcfeimpcantidad_Class, true);
      }
      else
      {
         lblTxtcfeimpcantidadmsghtml_Caption = "";
         AssignProp("", false, lblTxtcfeimpcantidadmsghtml_Internalname, "Caption", lblTxtcfeimpcantidadmsghtml_Caption, true);
      }
      // CFETpoOperacion is loaded and checked for every document type, even when its combo is
      // hidden just below.
      AV272CFETpoOperacion = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetpooperacion;
      AssignAttri("", false, "AV272CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV272CFETpoOperacion), 2, 0));
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetpooperacionvalidamsg)) > 0 )
      {
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetpooperacionvalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         if ( returnInSub )
         {
            return  ;
         }
         lblTxtcfetpooperacionmsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfetpooperacionmsghtml_Internalname, "Caption", lblTxtcfetpooperacionmsghtml_Caption, true);
         divDivcfetpooperacion_Class = "ErrorTeste";
         AssignProp("", false, divDivcfetpooperacion_Internalname, "Class", divDivcfetpooperacion_Class, true);
      }
      else
      {
         lblTxtcfetpooperacionmsghtml_Caption = "";
         AssignProp("", false, lblTxtcfetpooperacionmsghtml_Internalname, "Caption", lblTxtcfetpooperacionmsghtml_Caption, true);
      }
      // CFEInfAdicional is the last field handled the same way for every document type. From here
      // on, the document-type flags decide what runs.
      AV295CFEInfAdicional = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeinfadicional;
      AssignAttri("", false, "AV295CFEInfAdicional", AV295CFEInfAdicional);
      if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeinfadicionalvalidamsg)) > 0 )
      {
         AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeinfadicionalvalidamsg;
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         /* Execute user subroutine: 'DESTACARVALIDACAO' */
         S192 ();
         if ( returnInSub )
         {
            return  ;
         }
         lblTxtcfeinfadicionalmsghtml_Caption = AV105ErroValidaMsgHTML;
         AssignProp("", false, lblTxtcfeinfadicionalmsghtml_Internalname, "Caption", lblTxtcfeinfadicionalmsghtml_Caption, true);
         divDivcfeinfadicional_Class = "ErrorTeste";
         AssignProp("", false, divDivcfeinfadicional_Internalname, "Class", divDivcfeinfadicional_Class, true);
      }
      else
      {
         lblTxtcfeinfadicionalmsghtml_Caption = "";
         AssignProp("", false, lblTxtcfeinfadicionalmsghtml_Internalname, "Caption", lblTxtcfeinfadicionalmsghtml_Caption, true);
      }
      // For AV261isRemito or AV209isResguardo, the CFETpoOperacion combo is hidden and
      // AV294CFEAnulacao is loaded without any message check. Otherwise the CFEAnulacao combo is
      // hidden and AV294CFEAnulacao keeps its earlier value. This routine only ever sets these two
      // Visible values to 0, so which combo shows also depends on the state before this call.
      if ( ( AV261isRemito ) || ( AV209isResguardo ) )
      {
         cmbavCfetpooperacion.Visible = 0;
         AssignProp("", false, cmbavCfetpooperacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfetpooperacion.Visible), 5, 0), true);
         AV294CFEAnulacao = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeanulacao;
         AssignAttri("", false, "AV294CFEAnulacao", AV294CFEAnulacao);
      }
      else
      {
         cmbavCfeanulacao.Visible = 0;
         AssignProp("", false, cmbavCfeanulacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeanulacao.Visible), 5, 0), true);
      }
      // CFEMrcTerceiros is loaded for every document type, but its label and combo are shown only
      // when AV261isRemito is set. No message is checked for it in this routine.
      AV335CFEMrcTerceiros = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemrcterceiros;
      AssignAttri("", false, "AV335CFEMrcTerceiros", AV335CFEMrcTerceiros);
      if ( AV261isRemito )
      {
         cmbavCfemrcterceiros.Visible = 1;
         AssignProp("", false, cmbavCfemrcterceiros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfemrcterceiros.Visible), 5, 0), true);
         lblTxbcfemrcterceiros_Visible = 1;
         AssignProp("", false, lblTxbcfemrcterceiros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfemrcterceiros_Visible), 5, 0), true);
      }
      else
      {
         lblTxbcfemrcterceiros_Visible = 0;
         AssignProp("", false, lblTxbcfemrcterceiros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfemrcterceiros_Visible), 5, 0), true);
         cmbavCfemrcterceiros.Visible = 0;
         AssignProp("", false, cmbavCfemrcterceiros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfemrcterceiros.Visible), 5, 0), true);
      }
      // The CFEIndCompraME and CFEFechaValor blocks run only when StrCmp finds AV373ParFormatoV21
      // equal to "S". With any other value, including an empty one, both are skipped: their
      // visibility, values and captions stay as they were, and their wrappers keep the
      // "ReadonlyDetalhes" set at the top.
      if ( StringUtil.StrCmp(AV373ParFormatoV21, "S") == 0 )
      {
         // For AV323isBoleta, the wrapper, label and combo for CFEIndCompraME are made visible
         // before the value and message are applied. Nothing in this routine hides them for other
         // types.
         if ( AV323isBoleta )
         {
            divDivcomprame_Visible = 1;
            AssignProp("", false, divDivcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcomprame_Visible), 5, 0), true);
            lblTbindcomprame_Visible = 1;
            AssignProp("", false, lblTbindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbindcomprame_Visible), 5, 0), true);
            cmbavCfeindcomprame.Visible = 1;
            AssignProp("", false, cmbavCfeindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeindcomprame.Visible), 5, 0), true);
            AV372CFEIndCompraME = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeindcomprame;
            // CFEIndCompraME goes out with Str(..., 1, 0), like the other single-digit combos.
            AssignAttri("", false, "AV372CFEIndCompraME", StringUtil.Str( (decimal)(AV372CFEIndCompraME), 1, 0));
            if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeindcompramevalidamsg)) > 0 )
            {
               AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeindcompramevalidamsg;
               AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
               /* Execute user subroutine: 'DESTACARVALIDACAO' */
               S192 ();
               if ( returnInSub )
               {
                  return  ;
               }
               lblTxtcfeindcompramemsghtml_Caption = AV105ErroValidaMsgHTML;
               AssignProp("", false, lblTxtcfeindcompramemsghtml_Internalname, "Caption", lblTxtcfeindcompramemsghtml_Caption, true);
               divDivcomprame_Class = "ErrorTeste";
               AssignProp("", false, divDivcomprame_Internalname, "Class", divDivcomprame_Class, true);
            }
            else
            {
               lblTxtcfeindcompramemsghtml_Caption = "";
               AssignProp("", false, lblTxtcfeindcompramemsghtml_Internalname, "Caption", lblTxtcfeindcompramemsghtml_Caption, true);
            }
         }
         // This is a separate if, not an else of the boleta check, so a pass with both
         // AV323isBoleta and AV209isResguardo set runs both blocks. The field, label and wrapper
         // for CFEFechaValor are all made visible here.
         if ( AV209isResguardo )
         {
            edtavCfefechavalor_Visible = 1;
            AssignProp("", false, edtavCfefechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Visible), 5, 0), true);
            // CFEFechaValor is loaded only in this block and uses the same "99/99/9999" picture as
            // the other dates.
            AV374CFEFechaValor = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfefechavalor;
            AssignAttri("", false, "AV374CFEFechaValor", context.localUtil.Format(AV374CFEFechaValor, "99/99/9999"));
            lblTxtfechavalor_Visible = 1;
            AssignProp("", false, lblTxtfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtfechavalor_Visible), 5, 0), true);
            divDivfechavalor_Visible = 1;
            AssignProp("", false, divDivfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivfechavalor_Visible), 5, 0), true);
            if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfefechavalorvalidamsg)) > 0 )
            {
               AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfefechavalorvalidamsg;
               AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
               /* Execute user subroutine: 'DESTACARVALIDACAO' */
               S192 ();
               if ( returnInSub )
               {
                  return  ;
               }
               lblTxtcfefechavalormsghtml_Caption = AV105ErroValidaMsgHTML;
               AssignProp("", false, lblTxtcfefechavalormsghtml_Internalname, "Caption", lblTxtcfefechavalormsghtml_Caption, true);
               divDivfechavalor_Class = "ErrorTeste";
               AssignProp("", false, divDivfechavalor_Internalname, "Class", divDivfechavalor_Class, true);
            }
            else
            {
               lblTxtcfefechavalormsghtml_Caption = "";
               AssignProp("", false, lblTxtcfefechavalormsghtml_Internalname, "Caption", lblTxtcfefechavalormsghtml_Caption, true);
            }
         }
      }
      // The two branches touch different controls. The AV323isBoleta branch hides the label and
      // wrapper for CFESecretoProfesional, without loading its value or checking its message. The
      // other branch sets only the combo visible, so neither branch restores what the other
      // changed.
      if ( AV323isBoleta )
      {
         lblTxtcfesecprofesional_Visible = 0;
         AssignProp("", false, lblTxtcfesecprofesional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcfesecprofesional_Visible), 5, 0), true);
         divDivsecprofesional_Visible = 0;
         AssignProp("", false, divDivsecprofesional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivsecprofesional_Visible), 5, 0), true);
      }
      else
      {
         cmbavCfesecretoprofesional.Visible = 1;
         AssignProp("", false, cmbavCfesecretoprofesional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfesecretoprofesional.Visible), 5, 0), true);
         // The SDT value is not copied directly: pcfe145 receives gxTpr_Cfesecretoprofesional and
         // returns its result through the out argument GXt_char3. An out argument must be assigned
         // by the callee, so the copy of AV339CFESecretoProfesional into GXt_char3 just before the
         // call is always replaced, and the variable ends up with pcfe145's result.
         GXt_char3 = AV339CFESecretoProfesional;
         new pcfe145(context ).execute( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfesecretoprofesional, out  GXt_char3) ;
         AV339CFESecretoProfesional = GXt_char3;
         AssignAttri("", false, "AV339CFESecretoProfesional", AV339CFESecretoProfesional);
         // As with the other fields, the caption is blanked when the message is empty.
         if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfesecretoprofesionalvalidamsg)) > 0 )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfesecretoprofesionalvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'DESTACARVALIDACAO' */
            S192 ();
            if ( returnInSub )
            {
               return  ;
            }
            lblTxtcfesecprofesionalmsghtml_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtcfesecprofesionalmsghtml_Internalname, "Caption", lblTxtcfesecprofesionalmsghtml_Caption, true);
            divDivsecprofesional_Class = "ErrorTeste";
            AssignProp("", false, divDivsecprofesional_Internalname, "Class", divDivsecprofesional_Class, true);
         }
         else
         {
            lblTxtcfesecprofesionalmsghtml_Caption = "";
            AssignProp("", false, lblTxtcfesecprofesionalmsghtml_Internalname, "Caption", lblTxtcfesecprofesionalmsghtml_Caption, true);
         }
      }
      // CFECobranzaPropia is handled only when AV260isTicket or AV259isFactura is set and neither
      // AV287isNotaCredito nor AV288isNotaDebito is. For example, AV259isFactura true with
      // AV287isNotaCredito true gives true && !true, which is false, so the value and caption are
      // left untouched. No Visible property is changed for this field here.
      if ( ( AV260isTicket || AV259isFactura ) && ! ( AV287isNotaCredito || AV288isNotaDebito ) )
      {
         // The value goes out with Str(..., 1, 0); its label is lblTxtcfecobpropmsghtml, a
         // shortened name.
         AV365CFECobranzaPropia = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecobranzapropia;
         AssignAttri("", false, "AV365CFECobranzaPropia", StringUtil.Str( (decimal)(AV365CFECobranzaPropia), 1, 0));
         if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecobranzapropiavalidamsg)) > 0 )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecobranzapropiavalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'DESTACARVALIDACAO' */
            S192 ();
            if ( returnInSub )
            {
               return  ;
            }
            lblTxtcfecobpropmsghtml_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtcfecobpropmsghtml_Internalname, "Caption", lblTxtcfecobpropmsghtml_Caption, true);
            divDivcfecobranzapropia_Class = "ErrorTeste";
            AssignProp("", false, divDivcfecobranzapropia_Internalname, "Class", divDivcfecobranzapropia_Class, true);
         }
         else
         {
            lblTxtcfecobpropmsghtml_Caption = "";
            AssignProp("", false, lblTxtcfecobpropmsghtml_Internalname, "Caption", lblTxtcfecobpropmsghtml_Caption, true);
         }
      }
      // CFEPagoCuentaTerceros is handled only when none of AV261isRemito, AV209isResguardo and
      // AV323isBoleta is set. For those types its variable and caption keep earlier values, while
      // its wrapper divDivcuentapagoter was already reset at the top.
      if ( ! AV261isRemito && ! AV209isResguardo && ! AV323isBoleta )
      {
         // The value is pushed with Str(..., 1, 0), and any message highlights
         // divDivcuentapagoter, whose name differs from the field's other controls.
         AV366CFEPagoCuentaTerceros = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfepagocuentaterceros;
         AssignAttri("", false, "AV366CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV366CFEPagoCuentaTerceros), 1, 0));
         if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfepagocuentatercerosvalidamsg)) > 0 )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfepagocuentatercerosvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            /* Execute user subroutine: 'DESTACARVALIDACAO' */
            S192 ();
            if ( returnInSub )
            {
               return  ;
            }
            lblTxtcfepagocuentatercerosmsghtml_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtcfepagocuentatercerosmsghtml_Internalname, "Caption", lblTxtcfepagocuentatercerosmsghtml_Caption, true);
            divDivcuentapagoter_Class = "ErrorTeste";
            AssignProp("", false, divDivcuentapagoter_Internalname, "Class", divDivcuentapagoter_Class, true);
         }
         else
         {
            lblTxtcfepagocuentatercerosmsghtml_Caption = "";
            AssignProp("", false, lblTxtcfepagocuentatercerosmsghtml_Internalname, "Caption", lblTxtcfepagocuentatercerosmsghtml_Caption, true);
         }
      }
      /* Execute user subroutine: 'ORGANIZECFEITENS' */
      S182 ();
      // S182 runs only after every header field has been processed. Returning here or falling
      // through both end S242, and returnInSub is left as S182 set it for the caller to see.
      if ( returnInSub )
      {
         return  ;
      }
   }
}
}
