/*
 * Drives the payment-method step of a wizard page for a CFE document: it loads document data,
 * fills barcode fields, sets which controls are visible, fills the payment-method combo and writes
 * the page's outer HTML tables. S112 fills AV42SDTDIG008Saida, which S132 then reads, and S132
 * sets AV53CFECodBarCasa, which S142 branches on, so each of these only sees current data if the
 * one before it has run. S112 and S152 cache procedure results as XML in the web session under
 * keys built from AV65HashCFE, so later calls for the same document read the session instead of
 * calling the procedure again. The wb_table* methods open nested tables, and a matching chain of
 * methods ending in "e" closes them in reverse order.
 */
using System;
using System.Web.SessionState;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class valvalia : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies barcode data from the DIG008 output into the form variables, but only for CFE type
      /// codes 111 and 112; any other type leaves them as they were. Each value is followed by an
      /// AssignAttri call that sends it, formatted, to the client.
      /// </summary>
      protected void S132( )
      {
         returnInSub = false;
         if ( AV32SDTDig001Saida.gxTpr_Cfetipo == 111 || AV32SDTDig001Saida.gxTpr_Cfetipo == 112 )
         {
            // RTrim makes an all-blank house code count as empty. In that case the company's
            // last-used barcode values and the document's own due date, total and currency are
            // used instead of the document's barcode record.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV42SDTDIG008Saida.gxTpr_Cfecodbarcasa)) )
            {
               // On this path AV53CFECodBarCasa, client number, installment, minimum amount,
               // document type and number, and electronic-payment flag are not assigned, so they
               // keep whatever values they already held.
               AV54CFECodBarCodEmpresa = AV42SDTDIG008Saida.gxTpr_Empresa.gxTpr_Empultcodbarcodempresa;
               AssignAttri("", false, "AV54CFECodBarCodEmpresa", AV54CFECodBarCodEmpresa);
               AV61CFECodBarMora = AV42SDTDIG008Saida.gxTpr_Empresa.gxTpr_Empultcodbarmora;
               // The mora value is sent as a one-character string with no decimals.
               AssignAttri("", false, "AV61CFECodBarMora", StringUtil.Str( (decimal)(AV61CFECodBarMora), 1, 0));
               AV59CFECodBarCuenta = AV42SDTDIG008Saida.gxTpr_Empresa.gxTpr_Empultcodbarcuenta;
               // The account is formatted to at most 7 digits, with leading blanks trimmed.
               AssignAttri("", false, "AV59CFECodBarCuenta", StringUtil.LTrimStr( (decimal)(AV59CFECodBarCuenta), 7, 0));
               AV56CFECodBarFchVencimiento = AV42SDTDIG008Saida.gxTpr_Cfedtavencimento;
               // The date is sent using the "99/99/9999" picture, so it always goes to the client
               // in that two-two-four digit layout.
               AssignAttri("", false, "AV56CFECodBarFchVencimiento", context.localUtil.Format(AV56CFECodBarFchVencimiento, "99/99/9999"));
               AV58CFECodBarImpTotal = AV42SDTDIG008Saida.gxTpr_Cfetotmntpagar;
               // Amounts are formatted with two decimals, e.g. 1234.5 becomes "1234.50", within a
               // width of 13.
               AssignAttri("", false, "AV58CFECodBarImpTotal", StringUtil.LTrimStr( AV58CFECodBarImpTotal, 13, 2));
               // Only "UYU" (mapped to 1) and "USD" (mapped to 2) set the currency code. Any other
               // currency text leaves AV57CFECodBarMoneda unchanged and sends nothing to the
               // client for it.
               if ( StringUtil.StrCmp(AV42SDTDIG008Saida.gxTpr_Cfetottipmoeda, "UYU") == 0 )
               {
                  AV57CFECodBarMoneda = 1;
                  AssignAttri("", false, "AV57CFECodBarMoneda", StringUtil.Str( (decimal)(AV57CFECodBarMoneda), 1, 0));
               }
               else if ( StringUtil.StrCmp(AV42SDTDIG008Saida.gxTpr_Cfetottipmoeda, "USD") == 0 )
               {
                  AV57CFECodBarMoneda = 2;
                  AssignAttri("", false, "AV57CFECodBarMoneda", StringUtil.Str( (decimal)(AV57CFECodBarMoneda), 1, 0));
               }
            }
            else
            {
               // The document has its own barcode record, so every barcode field is taken from it.
               // This includes the house code, which decides the visibility rules in S142.
               AV53CFECodBarCasa = AV42SDTDIG008Saida.gxTpr_Cfecodbarcasa;
               AssignAttri("", false, "AV53CFECodBarCasa", AV53CFECodBarCasa);
               // Document type and number are stored but, unlike the other fields, not sent to the
               // client here.
               AV63CFECodBarTipDocumento = AV42SDTDIG008Saida.gxTpr_Cfecodbartipdocumento;
               AV64CFECodBarNroDocumento = AV42SDTDIG008Saida.gxTpr_Cfecodbarnrodocumento;
               AV54CFECodBarCodEmpresa = AV42SDTDIG008Saida.gxTpr_Cfecodbarcodempresa;
               AssignAttri("", false, "AV54CFECodBarCodEmpresa", AV54CFECodBarCodEmpresa);
               AV55CFECodBarNroCliente = AV42SDTDIG008Saida.gxTpr_Cfecodbarnrocliente;
               AssignAttri("", false, "AV55CFECodBarNroCliente", StringUtil.LTrimStr( (decimal)(AV55CFECodBarNroCliente), 7, 0));
               AV56CFECodBarFchVencimiento = AV42SDTDIG008Saida.gxTpr_Cfecodbarfchvencimiento;
               AssignAttri("", false, "AV56CFECodBarFchVencimiento", context.localUtil.Format(AV56CFECodBarFchVencimiento, "99/99/9999"));
               AV57CFECodBarMoneda = AV42SDTDIG008Saida.gxTpr_Cfecodbarmoneda;
               AssignAttri("", false, "AV57CFECodBarMoneda", StringUtil.Str( (decimal)(AV57CFECodBarMoneda), 1, 0));
               AV62CFECodBarImpMinimo = AV42SDTDIG008Saida.gxTpr_Cfecodbarimpminimo;
               AssignAttri("", false, "AV62CFECodBarImpMinimo", StringUtil.LTrimStr( AV62CFECodBarImpMinimo, 13, 2));
               AV58CFECodBarImpTotal = AV42SDTDIG008Saida.gxTpr_Cfecodbarimptotal;
               AssignAttri("", false, "AV58CFECodBarImpTotal", StringUtil.LTrimStr( AV58CFECodBarImpTotal, 13, 2));
               AV59CFECodBarCuenta = AV42SDTDIG008Saida.gxTpr_Cfecodbarcuenta;
               AssignAttri("", false, "AV59CFECodBarCuenta", StringUtil.LTrimStr( (decimal)(AV59CFECodBarCuenta), 7, 0));
               AV61CFECodBarMora = AV42SDTDIG008Saida.gxTpr_Cfecodbarmora;
               AssignAttri("", false, "AV61CFECodBarMora", StringUtil.Str( (decimal)(AV61CFECodBarMora), 1, 0));
               AV60CFECodBarCuota = AV42SDTDIG008Saida.gxTpr_Cfecodbarcuota;
               // The installment is formatted with a width of 2 digits.
               AssignAttri("", false, "AV60CFECodBarCuota", StringUtil.LTrimStr( (decimal)(AV60CFECodBarCuota), 2, 0));
               AV82CFECodBarPagoEletronico = AV42SDTDIG008Saida.gxTpr_Cfecodbarpagoeletronico;
               AssignAttri("", false, "AV82CFECodBarPagoEletronico", AV82CFECodBarPagoEletronico);
            }
         }
      }

      /// <summary>
      /// Sets barcode control visibility from the CFE type and the house code copied by S132. Each
      /// flag change is followed by AssignProp so the client sees the new value.
      /// </summary>
      protected void S142( )
      {
         returnInSub = false;
         // For any type other than 111 or 112, the barcode label, the house table and the barcode
         // fields table are all hidden, and the individual field flags are left alone.
         if ( AV32SDTDig001Saida.gxTpr_Cfetipo != 111 && AV32SDTDig001Saida.gxTpr_Cfetipo != 112 )
         {
            lblTxbcodbarras_Visible = 0;
            AssignProp("", false, lblTxbcodbarras_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcodbarras_Visible), 5, 0), true);
            tblTblcasapagamento_Visible = 0;
            AssignProp("", false, tblTblcasapagamento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcasapagamento_Visible), 5, 0), true);
            tblTblcamposcodbarra_Visible = 0;
            AssignProp("", false, tblTblcamposcodbarra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcamposcodbarra_Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV53CFECodBarCasa, "R") == 0 )
         {
            // House code "R" shows only the minimum-payment field among the optional ones.
            // Account, installments, mora and payment-means controls are hidden.
            lblTxbpagminimo_Visible = 1;
            AssignProp("", false, lblTxbpagminimo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbpagminimo_Visible), 5, 0), true);
            edtavCfecodbarimpminimo_Visible = 1;
            AssignProp("", false, edtavCfecodbarimpminimo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfecodbarimpminimo_Visible), 5, 0), true);
            lblTxbconta_Visible = 0;
            AssignProp("", false, lblTxbconta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbconta_Visible), 5, 0), true);
            edtavCfecodbarcuenta_Visible = 0;
            AssignProp("", false, edtavCfecodbarcuenta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfecodbarcuenta_Visible), 5, 0), true);
            lblTxbparcelas_Visible = 0;
            AssignProp("", false, lblTxbparcelas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbparcelas_Visible), 5, 0), true);
            edtavCfecodbarcuota_Visible = 0;
            AssignProp("", false, edtavCfecodbarcuota_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfecodbarcuota_Visible), 5, 0), true);
            lblTxbmora_Visible = 0;
            AssignProp("", false, lblTxbmora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbmora_Visible), 5, 0), true);
            edtavCfecodbarmora_Visible = 0;
            AssignProp("", false, edtavCfecodbarmora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfecodbarmora_Visible), 5, 0), true);
            lblTxbmediopago_Visible = 0;
            AssignProp("", false, lblTxbmediopago_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbmediopago_Visible), 5, 0), true);
            // The combo's visibility is held on the control object itself, not in a separate
            // _Visible field.
            cmbavCfecodbarpagoeletronico.Visible = 0;
            AssignProp("", false, cmbavCfecodbarpagoeletronico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfecodbarpagoeletronico.Visible), 5, 0), true);
            // The fields table is shown only after its contents have been set, in both the "R" and
            // "A" branches.
            tblTblcamposcodbarra_Visible = 1;
            AssignProp("", false, tblTblcamposcodbarra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcamposcodbarra_Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV53CFECodBarCasa, "A") == 0 )
         {
            // House code "A" is the reverse of "R": account, installments, mora and payment means
            // are shown and the minimum-payment field is hidden.
            lblTxbconta_Visible = 1;
            AssignProp("", false, lblTxbconta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbconta_Visible), 5, 0), true);
            edtavCfecodbarcuenta_Visible = 1;
            AssignProp("", false, edtavCfecodbarcuenta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfecodbarcuenta_Visible), 5, 0), true);
            lblTxbparcelas_Visible = 1;
            AssignProp("", false, lblTxbparcelas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbparcelas_Visible), 5, 0), true);
            edtavCfecodbarcuota_Visible = 1;
            AssignProp("", false, edtavCfecodbarcuota_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfecodbarcuota_Visible), 5, 0), true);
            lblTxbmora_Visible = 1;
            AssignProp("", false, lblTxbmora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbmora_Visible), 5, 0), true);
            edtavCfecodbarmora_Visible = 1;
            AssignProp("", false, edtavCfecodbarmora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfecodbarmora_Visible), 5, 0), true);
            lblTxbmediopago_Visible = 1;
            AssignProp("", false, lblTxbmediopago_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbmediopago_Visible), 5, 0), true);
            cmbavCfecodbarpagoeletronico.Visible = 1;
            AssignProp("", false, cmbavCfecodbarpagoeletronico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfecodbarpagoeletronico.Visible), 5, 0), true);
            // The electronic-payment choice is reset to "N" every time this branch runs,
            // overwriting the value S132 copied from the document.
            AV82CFECodBarPagoEletronico = "N";
            AssignAttri("", false, "AV82CFECodBarPagoEletronico", AV82CFECodBarPagoEletronico);
            lblTxbpagminimo_Visible = 0;
            AssignProp("", false, lblTxbpagminimo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbpagminimo_Visible), 5, 0), true);
            edtavCfecodbarimpminimo_Visible = 0;
            AssignProp("", false, edtavCfecodbarimpminimo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfecodbarimpminimo_Visible), 5, 0), true);
            tblTblcamposcodbarra_Visible = 1;
            AssignProp("", false, tblTblcamposcodbarra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcamposcodbarra_Visible), 5, 0), true);
         }
         else
         {
            // Any other house code, including an empty one, hides only the fields table.
            // Individual field flags and the house table keep their previous state.
            tblTblcamposcodbarra_Visible = 0;
            AssignProp("", false, tblTblcamposcodbarra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcamposcodbarra_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Loads the DIG015 output into AV33SDTDIG015Saida, either from the session cache or by
      /// calling pdig015, and caches a fresh result only when it carries no message.
      /// </summary>
      protected void S152( )
      {
         returnInSub = false;
         // The key ends with the document hash, so different documents open in the same session
         // keep separate cache entries.
         AV68SessionDIG015 = "Digitacao_SDTDIG015Saida_" + AV65HashCFE;
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV6WebSession.Get(AV68SessionDIG015)))) )
         {
            // A cached entry is deserialized as it is; no message check is made on this path.
            AV33SDTDIG015Saida.FromXml(AV6WebSession.Get(AV68SessionDIG015), null, "", "");
            // gx_BV94 is set to true on both paths, right after AV33SDTDIG015Saida has been
            // loaded.
            gx_BV94 = true;
         }
         else
         {
            // The DIG001 output is passed whole as the procedure's input.
            AV31SDTDIG015Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida = AV32SDTDig001Saida;
            new pdig015(context ).execute( AV31SDTDIG015Entrada, out  AV33SDTDIG015Saida) ;
            gx_BV94 = true;
            // Any non-blank message text counts as failure here: it is shown in the message label
            // and the result is not cached, so the next call runs pdig015 again.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV33SDTDIG015Saida.gxTpr_Msgdsc)) ) )
            {
               lblTxtmensagem_Caption = AV33SDTDIG015Saida.gxTpr_Msgdsc;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            else
            {
               // Only a message-free result is stored, as XML, under the hash-specific key.
               AV6WebSession.Set(AV68SessionDIG015, AV33SDTDIG015Saida.ToXml(false, true, "", ""));
            }
         }
      }

      /// <summary>
      /// Fills the payment-method combo from pdig014 for the company held in the global variables.
      /// Nothing is cached, so every call runs the procedure again.
      /// </summary>
      protected void S122( )
      {
         /* 'MONTARCOMBOMEIOPAGAMENTO' Routine */
         returnInSub = false;
         AV23SDTDIG014Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV24VariaveisGlobais.gxTpr_Codigoempresa;
         new pdig014(context ).execute( AV23SDTDIG014Entrada, out  AV26SDTDIG014Saida) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26SDTDIG014Saida.gxTpr_Msgdsc)) )
         {
            // Clearing first keeps repeated calls from piling up duplicate entries. A blank item
            // is always placed at the top, before the procedure's items.
            cmbavCfemeiopagdescricao.removeAllItems();
            cmbavCfemeiopagdescricao.addItem("", "", 0);
            // The collection is indexed from 1, so the loop runs from 1 to Count inclusive. With 3
            // items it adds 3 entries after the blank one.
            AV94GXV5 = 1;
            while ( AV94GXV5 <= AV26SDTDIG014Saida.gxTpr_Sdtdigmeiospagamento.Count )
            {
               AV29SDTDIGMeioPagamentoItem = ((SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem)AV26SDTDIG014Saida.gxTpr_Sdtdigmeiospagamento.Item(AV94GXV5));
               // The description is used as both value and text, so the chosen value is the
               // description itself, and equal descriptions give identical entries.
               cmbavCfemeiopagdescricao.addItem(AV29SDTDIGMeioPagamentoItem.gxTpr_Empmeipagdescricao, AV29SDTDIGMeioPagamentoItem.gxTpr_Empmeipagdescricao, 0);
               AV94GXV5 = (int)(AV94GXV5+1);
            }
         }
         else
         {
            // On failure the combo is not touched and keeps whatever items it had from earlier.
            lblTxtmensagem_Caption = AV26SDTDIG014Saida.gxTpr_Msgdsc;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Loads the DIG008 output for the current document, from session or from pdig008. On a
      /// fresh, successful load it also builds and stores the DIG006 input listing the document's
      /// references.
      /// </summary>
      protected void S112( )
      {
         /* 'OBTERREFERENCIAS' Routine */
         returnInSub = false;
         AV67SessionDig008Saida = "Digitacao_SDTDIG008Saida_" + AV65HashCFE;
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV6WebSession.Get(AV67SessionDig008Saida)))) )
         {
            // When the cache hits, the DIG006 input is not rebuilt; whatever was stored under its
            // key on the earlier load stays in place.
            AV42SDTDIG008Saida.FromXml(AV6WebSession.Get(AV67SessionDig008Saida), null, "", "");
         }
         else
         {
            // The document is identified to pdig008 by company, type, series and number taken from
            // the DIG001 output.
            AV50SDTDIG008Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV32SDTDig001Saida.gxTpr_Empcodigo;
            AV50SDTDIG008Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV32SDTDig001Saida.gxTpr_Cfetipo;
            AV50SDTDIG008Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV32SDTDig001Saida.gxTpr_Cfeserie;
            AV50SDTDIG008Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV32SDTDig001Saida.gxTpr_Cfenumero;
            new pdig008(context ).execute( AV50SDTDIG008Entrada, out  AV42SDTDIG008Saida) ;
            // Success here is a message code of 0. S152, by contrast, tests for empty message
            // text.
            if ( 0 == AV42SDTDIG008Saida.gxTpr_Msgcod )
            {
               AV6WebSession.Set(AV67SessionDig008Saida, AV42SDTDIG008Saida.ToXml(false, true, "", ""));
               // The list is cleared so references from an earlier run in this request are not
               // added twice.
               AV85SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Clear();
               AV95GXV6 = 1;
               while ( AV95GXV6 <= AV42SDTDIG008Saida.gxTpr_Refer.Count )
               {
                  AV86SDTDIG008Saida_Refer = ((SdtSDTDIG008Saida_ReferItem)AV42SDTDIG008Saida.gxTpr_Refer.Item(AV95GXV6));
                  // A new item is created for each reference, so every Add stores a separate
                  // object.
                  AV87SDTDIG002Saida_CFE = new SdtSDTDIG002Saida_CFEsItem(context);
                  AV87SDTDIG002Saida_CFE.gxTpr_Empcodigo = AV32SDTDig001Saida.gxTpr_Empcodigo;
                  // After each property is set, the partly filled item is sent to the client
                  // through the ajax response.
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV87SDTDIG002Saida_CFE", AV87SDTDIG002Saida_CFE);
                  AV87SDTDIG002Saida_CFE.gxTpr_Cfetipo = AV86SDTDIG008Saida_Refer.gxTpr_Cfereftipdoc;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV87SDTDIG002Saida_CFE", AV87SDTDIG002Saida_CFE);
                  AV87SDTDIG002Saida_CFE.gxTpr_Cfeserie = AV86SDTDIG008Saida_Refer.gxTpr_Cferefserie;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV87SDTDIG002Saida_CFE", AV87SDTDIG002Saida_CFE);
                  AV87SDTDIG002Saida_CFE.gxTpr_Cfenumero = AV86SDTDIG008Saida_Refer.gxTpr_Cferefnro;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV87SDTDIG002Saida_CFE", AV87SDTDIG002Saida_CFE);
                  // Every reference is added already marked as selected.
                  AV87SDTDIG002Saida_CFE.gxTpr_Selecionado = true;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV87SDTDIG002Saida_CFE", AV87SDTDIG002Saida_CFE);
                  AV87SDTDIG002Saida_CFE.gxTpr_Motivo = AV86SDTDIG008Saida_Refer.gxTpr_Cferefmotivo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV87SDTDIG002Saida_CFE", AV87SDTDIG002Saida_CFE);
                  // The emission date is copied only when the session value "SessionDuplicar" is
                  // exactly "true". Otherwise the item keeps its default date.
                  if ( StringUtil.StrCmp(AV6WebSession.Get("SessionDuplicar"), "true") == 0 )
                  {
                     AV87SDTDIG002Saida_CFE.gxTpr_Cfedatemiss = AV86SDTDIG008Saida_Refer.gxTpr_Cferefdata;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV87SDTDIG002Saida_CFE", AV87SDTDIG002Saida_CFE);
                  }
                  AV87SDTDIG002Saida_CFE.gxTpr_Cfetotmntpagar = AV86SDTDIG008Saida_Refer.gxTpr_Cferefmonto;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV87SDTDIG002Saida_CFE", AV87SDTDIG002Saida_CFE);
                  AV87SDTDIG002Saida_CFE.gxTpr_Tpomoneda = AV86SDTDIG008Saida_Refer.gxTpr_Cfereftpomoneda;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV87SDTDIG002Saida_CFE", AV87SDTDIG002Saida_CFE);
                  AV87SDTDIG002Saida_CFE.gxTpr_Tpocambio = AV86SDTDIG008Saida_Refer.gxTpr_Cfereftipcambio;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV87SDTDIG002Saida_CFE", AV87SDTDIG002Saida_CFE);
                  AV85SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Add(AV87SDTDIG002Saida_CFE, 0);
                  AV95GXV6 = (int)(AV95GXV6+1);
               }
               // The DIG006 input is stored even when there are no references, in which case it
               // holds an empty list.
               AV6WebSession.Set("Digitacao_SDTDIG006Entrada_" + AV65HashCFE, AV85SDTDIG006Entrada.ToXml(false, true, "", ""));
            }
            else
            {
               // On failure nothing is cached, so the next call runs pdig008 again. The message
               // text is shown in the message label.
               lblTxtmensagem_Caption = AV42SDTDIG008Saida.gxTpr_Msgdsc;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
      }

      /// <summary>
      /// Sends one grid row per payment item in the DIG015 output. It sets CurrentItem before each
      /// send so the row routines read that item.
      /// </summary>
      private void E206K2( )
      {
         returnInSub = false;
         AV88GXV1 = 1;
         while ( AV88GXV1 <= AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Count )
         {
            AV33SDTDIG015Saida.gxTpr_Cfemeiopag.CurrentItem = ((SdtSDTDIG015Saida_CFEMeioPagItem)AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Item(AV88GXV1));
            // wbStart is moved to 94 unless it holds -1, which is left as it is.
            if ( wbStart != -1 )
            {
               wbStart = 94;
            }
            // For each item the row is sent first and its security row second.
            sendrow_942( ) ;
            sendsecurityrow_942( ) ;
            AV88GXV1 = (int)(AV88GXV1+1);
         }
      }

      /// <summary>
      /// Opens the outer page table with the header cell and the content div, then passes the same
      /// flag to the inner table routine. With wbgen false nothing is written, but the call chain
      /// still runs.
      /// </summary>
      protected void wb_table1_3_6K2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // LTrimStr(100, 10, 0) gives "100", so the style becomes " width: 100%;".
            sStyleString += " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtcabecalho_Internalname, "Emitir CFE", "", "", lblTxtcabecalho_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_VALVALIA.htm");
            // Closes the header div; the header cell and row are closed right after it.
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            // The inner table is written inside the still-open content div and cell.
            // wb_table2_11_6K2e closes them later.
            wb_table2_11_6K2( true) ;
         }
         else
         {
            wb_table2_11_6K2( false) ;
         }
      }

      /// <summary>
      /// Closes the content div, cell, row, body and table that wb_table1_3_6K2 opened, in reverse
      /// order, then continues the closing chain outward.
      /// </summary>
      protected void wb_table2_11_6K2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Div Control */
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_6K2e( true) ;
         }
         else
         {
            wb_table1_3_6K2e( false) ;
         }
      }

      /// <summary>
      /// Writes the wizard header with five steps. Steps 1 and 2 are styled as past, step 3 as
      /// current and steps 4 and 5 as future. Only step 2's label carries a click event,
      /// 'LINKDIGITACAO'.
      /// </summary>
      protected void wb_table2_11_6K2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString += " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            // The table is aligned to "start" and spans the full width, built the same way as the
            // outer table.
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivwizardsteps_Internalname, 1, 0, "px", 0, "px", "wizard", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblWizardpasso1_Internalname, "1. Tipo del CFE", "", "", lblWizardpasso1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "wizard-step past-step", 0, "", 1, 1, 0, (short)(0), "HLP_VALVALIA.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblWizardpasso2_Internalname, "2. Digitación de CFE", "", "", lblWizardpasso2_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'LINKDIGITACAO\\'."+"'", "", "wizard-step past-step", 5, "", 1, 1, 0, (short)(0), "HLP_VALVALIA.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblWizardpasso3_Internalname, "3. Medio de Pago", "", "", lblWizardpasso3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "wizard-step current-step", 0, "", 1, 1, 0, (short)(0), "HLP_VALVALIA.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblWizardpasso4_Internalname, "4. Validación", "", "", lblWizardpasso4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "wizard-step future-step", 0, "", 1, 1, 0, (short)(0), "HLP_VALVALIA.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblWizardpasso5_Internalname, "5. Confirmación", "", "", lblWizardpasso5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "wizard-step future-step", 0, "", 1, 1, 0, (short)(0), "HLP_VALVALIA.htm");
            // Closes the wizard-steps div before the first row's cell and row are closed.
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The second row's two-column cell stays open for the next nested table, which fills
            // it.
            wb_table3_22_6K2( true) ;
         }
         else
         {
            wb_table3_22_6K2( false) ;
         }
      }

   }
}
