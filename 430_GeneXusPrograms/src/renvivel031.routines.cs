/*
 * These are partial-class routines for a web form that edits an electronic receipt. The receipt is
 * identified by company code, number, series and type, which are held in shared AV fields. The
 * save routines (S212, S202, S232, S292) copy that key, plus any totals, into a request object and
 * call a backend procedure. On success they call S122, which reloads the key, re-runs
 * whole-receipt validation and sets the status message. Each routine then copies the main message
 * label into the top label. S132 resets the invalid-fields flag and runs a fixed chain of checks,
 * S182 toggles the printing controls, and S312 fills the country combo from the document type.
 * Each call to another routine is followed by a returnInSub check, so a routine that sets that
 * flag stops the caller at once.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies the four receipt key fields into the DIG024 request and calls pdig024. An empty or
      /// blank error text from it counts as success. On success the routine refreshes the form via
      /// S122, clears the "subto" save caption and renders the edit caption for that section. On
      /// failure only the error text is shown. In both cases the top message label is then mirrored
      /// from the main one. It is skipped entirely if S122 sets returnInSub.
      /// </summary>
      protected void S212( )
      {
         AV138SDTDIG024Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         AV138SDTDIG024Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV138SDTDIG024Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV138SDTDIG024Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         new pdig024(context ).execute( AV138SDTDIG024Entrada, out  AV106ErroDsc) ;
         // RTrim before comparing with "" means an all-blank error text also counts as success.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV106ErroDsc), "") == 0 )
         {
            S122( ) ;
            if (returnInSub) return;
            lblTxthtmlgravarsubto_Caption = "";
            AssignProp("", false, lblTxthtmlgravarsubto_Internalname, "Caption", lblTxthtmlgravarsubto_Caption, true);
            // AV97AuxLapisHTML is a format template, and the section key "subto" fills its first
            // parameter, so each section gets its own edit marker from the same template.
            lblTxthtmllapissubto_Caption = StringUtil.Format( AV97AuxLapisHTML, "subto", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapissubto_Internalname, "Caption", lblTxthtmllapissubto_Caption, true);
         }
         else
         {
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // On success the main label holds whatever message S122 produced, so the top label shows
         // the validation summary, not an empty string.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      /// <summary>
      /// Same flow as S212, but for the "desco" section through pdig029. Unlike S212 and S232, it
      /// ends with context.DoAjaxRefresh() after mirroring the message.
      /// </summary>
      protected void S202( )
      {
         AV153SDTDIG029Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         AV153SDTDIG029Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV153SDTDIG029Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV153SDTDIG029Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         new pdig029(context ).execute( AV153SDTDIG029Entrada, out  AV106ErroDsc) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV106ErroDsc), "") == 0 )
         {
            S122( ) ;
            if (returnInSub) return;
            lblTxthtmlgravardesco_Caption = "";
            AssignProp("", false, lblTxthtmlgravardesco_Internalname, "Caption", lblTxthtmlgravardesco_Caption, true);
            lblTxthtmllapisdesco_Caption = StringUtil.Format( AV97AuxLapisHTML, "desco", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapisdesco_Internalname, "Caption", lblTxthtmllapisdesco_Caption, true);
         }
         else
         {
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
         // Runs on both the success and the error path, after the labels are set, so the refreshed
         // form shows the new captions.
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Same flow as S212 for the "refer" section, calling pdig031 with the receipt key. No Ajax
      /// refresh is requested.
      /// </summary>
      protected void S232( )
      {
         AV192SDTDIG031Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         AV192SDTDIG031Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV192SDTDIG031Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV192SDTDIG031Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         new pdig031(context ).execute( AV192SDTDIG031Entrada, out  AV106ErroDsc) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV106ErroDsc), "") == 0 )
         {
            S122( ) ;
            if (returnInSub) return;
            lblTxthtmlgravarrefer_Caption = "";
            AssignProp("", false, lblTxthtmlgravarrefer_Internalname, "Caption", lblTxthtmlgravarrefer_Caption, true);
            lblTxthtmllapisrefer_Caption = StringUtil.Format( AV97AuxLapisHTML, "refer", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapisrefer_Internalname, "Caption", lblTxthtmllapisrefer_Caption, true);
         }
         else
         {
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      /// <summary>
      /// Saves the receipt totals through pdig021. Besides the key, each monetary total is passed
      /// through Str(value, 18, 2) and Val so it is rounded to two decimals, e.g. 10.456 becomes
      /// 10.46. The tax rates (Taxbasica, Taxminima), exchange rate and currency are passed
      /// unchanged. On success it runs S122 and then S422 before updating the "total" captions.
      /// </summary>
      protected void S292( )
      {
         /* 'ATUALIZARTOTALESCFE' Routine */
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         // Str with 18 digits and 2 decimals followed by Val(..., ".") rounds through text with
         // '.' as the decimal separator. Amounts needing more than 18 characters would not fit
         // this format.
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotivabasica = NumberUtil.Val( StringUtil.Str( AV59CFETotIVABasica, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotivaminima = NumberUtil.Val( StringUtil.Str( AV58CFETotIVAMinima, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotivaoutra = NumberUtil.Val( StringUtil.Str( AV60CFETotIVAOutra, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotivataxbasica = AV55CFETotIVATaxBasica;
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotivataxminima = AV54CFETotIVATaxMinima;
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntexportacao = NumberUtil.Val( StringUtil.Str( AV56CFETotMntExportacao, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntimppercebido = NumberUtil.Val( StringUtil.Str( AV50CFETotMntImpPercebido, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntivabasica = NumberUtil.Val( StringUtil.Str( AV57CFETotMntIVABasica, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntivaminima = NumberUtil.Val( StringUtil.Str( AV52CFETotMntIVAMinima, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntivaoutra = NumberUtil.Val( StringUtil.Str( AV53CFETotMntIVAOutra, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntivasuspenso = NumberUtil.Val( StringUtil.Str( AV51CFETotMntIVASuspenso, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntnaofaturavel = NumberUtil.Val( StringUtil.Str( AV63CFETotMntNaoFaturavel, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntnaogravado = NumberUtil.Val( StringUtil.Str( AV49CFETotMntNaoGravado, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntpagar = NumberUtil.Val( StringUtil.Str( AV64CFETotMntPagar, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmnttotal = NumberUtil.Val( StringUtil.Str( AV61CFETotMntTotal, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmnttotretido = NumberUtil.Val( StringUtil.Str( AV62CFETotMntTotRetido, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntcreditofiscal = NumberUtil.Val( StringUtil.Str( AV299CFETotMntCreditoFiscal, 18, 2), ".");
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetottipcambio = AV48CFETotTipCambio;
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetottipmoeda = AV47CFETotTipMoeda;
         // Only tickets get Cfeacimaui set. For other receipt types the field is left as the
         // request object already holds it.
         if ( AV260isTicket )
         {
            // Sums seven amounts: non-taxed, export, perceived tax, suspended, minimum, basic and
            // other. For example 100 + 0 + 0 + 0 + 50 + 200 + 0 = 350. Credit-fiscal, retained,
            // non-billable, total and payable amounts are not part of this sum, and the amounts
            // are not rounded here as they are for the request.
            AV267CFETotUIValor = AV49CFETotMntNaoGravado + AV56CFETotMntExportacao + AV50CFETotMntImpPercebido + AV51CFETotMntIVASuspenso + AV52CFETotMntIVAMinima + AV57CFETotMntIVABasica + AV53CFETotMntIVAOutra;
            // pnuc087 receives the unrounded sum, the currency, the exchange rate and a literal 0,
            // and its result is stored as-is in the request.
            new pnuc087(context ).execute(  AV267CFETotUIValor,  AV47CFETotTipMoeda,  AV48CFETotTipCambio,  new decimal(0), out  AV268CFEAcimaUI) ;
            AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfeacimaui = AV268CFEAcimaUI;
         }
         new pdig021(context ).execute( AV118SDTDIG021Entrada, out  AV106ErroDsc) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV106ErroDsc), "") == 0 )
         {
            // S122 runs first so the key fields and status message are reloaded. S422 then runs
            // only if S122 did not set returnInSub.
            S122( ) ;
            if (returnInSub) return;
            S422( ) ;
            if (returnInSub) return;
            lblTxthtmlgravartotal_Caption = "";
            AssignProp("", false, lblTxthtmlgravartotal_Internalname, "Caption", lblTxthtmlgravartotal_Caption, true);
            lblTxthtmllapistotal_Caption = StringUtil.Format( AV97AuxLapisHTML, "total", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapistotal_Internalname, "Caption", lblTxthtmllapistotal_Caption, true);
         }
         else
         {
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      /// <summary>
      /// Wraps the accumulated validation HTML in an absolutely positioned error span and sends it
      /// to the client. It then marks the form as having invalid fields. The text is wrapped again
      /// on every call.
      /// </summary>
      protected void S192( )
      {
         /* 'TERMINOVALIDACAOCOMERRO' Routine */
         AV105ErroValidaMsgHTML = "<span class=\"ErrorMessages\" style=\"position: absolute; z-index: 100; display: inline;\">" + AV105ErroValidaMsgHTML + "</span>";
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         AV103TemCamposInvalidos = true;
      }

      /// <summary>
      /// Same as S192, but for the issuer additional-info message, with a lower z-index (1 vs 100)
      /// and -webkit-box display. It sets the same shared invalid-fields flag, so either routine
      /// makes the form count as invalid.
      /// </summary>
      protected void S412( )
      {
         /* 'TERMINOVALIDACAOCOMERRO2' Routine */
         AV336ErroValidaMsgHTMLInfoAdicionalEmissor = "<span class=\"ErrorMessages\" style=\"position: absolute; z-index: 1; display: -webkit-box;\">" + AV336ErroValidaMsgHTMLInfoAdicionalEmissor + "</span>";
         AssignAttri("", false, "AV336ErroValidaMsgHTMLInfoAdicionalEmissor", AV336ErroValidaMsgHTMLInfoAdicionalEmissor);
         AV103TemCamposInvalidos = true;
      }

      /// <summary>
      /// The flag is cleared before the chain, so only checks run in this call can set it again
      /// (for example through S192 or S412). The seven routines run in a fixed order, and any of
      /// them can stop the rest by setting returnInSub.
      /// </summary>
      protected void S132( )
      {
         /* 'VALIDARCOMPLETOCFE' Routine */
         AV103TemCamposInvalidos = false;
         S242 ();
         if (returnInSub) return;
         S252 ();
         if (returnInSub) return;
         S282 ();
         if (returnInSub) return;
         S262 ();
         if (returnInSub) return;
         S272 ();
         if (returnInSub) return;
         S422 ();
         if (returnInSub) return;
         S382 ();
         if (returnInSub) return;
      }

      protected void S122( )
      {
         // The session key is per receipt hash, so several receipts edited in one session keep
         // separate flags. Anything other than the exact string "true" (including a missing key)
         // sends the user to pelnora130 and disables the form.
         AV362sessionIsDigitando = "isDigitando" + AV350HashCFE;
         if ( StringUtil.StrCmp(AV11WebSession.Get(AV362sessionIsDigitando), "true") != 0 )
         {
            CallWebObject(formatLink("pelnora130.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // These run even when the redirect above was issued, because the method does not return
         // after CallWebObject. The key is always taken from AV99SDTDig001Saida, which overwrites
         // the values the save routines sent.
         AV17CFENumero = AV99SDTDig001Saida.gxTpr_Cfenumero;
         // The numbers are sent to the client as left-trimmed text with fixed widths: 7 digits for
         // the number, 3 for the type and 10 for the company.
         AssignAttri("", false, "AV17CFENumero", StringUtil.LTrimStr( (decimal)(AV17CFENumero), 7, 0));
         AV18CFESerie = AV99SDTDig001Saida.gxTpr_Cfeserie;
         AssignAttri("", false, "AV18CFESerie", AV18CFESerie);
         AV19CFEtipo = AV99SDTDig001Saida.gxTpr_Cfetipo;
         AssignAttri("", false, "AV19CFEtipo", StringUtil.LTrimStr( (decimal)(AV19CFEtipo), 3, 0));
         AV96EmpCodigo = AV99SDTDig001Saida.gxTpr_Empcodigo;
         AssignAttri("", false, "AV96EmpCodigo", StringUtil.LTrimStr( (decimal)(AV96EmpCodigo), 10, 0));
         // A zero company, zero number, blank series or zero type means no receipt is loaded, so
         // the form redirects and is disabled instead of calling pdig017.
         if ( (0==AV96EmpCodigo) || (AV17CFENumero==0) || String.IsNullOrEmpty(StringUtil.RTrim( AV18CFESerie)) || (0==AV19CFEtipo) )
         {
            CallWebObject(formatLink("pelnora130.aspx") );
            context.wjLocDisableFrm = 1;
         }
         else
         {
            AV101SDTDig017Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV99SDTDig001Saida.gxTpr_Cfenumero;
            AV101SDTDig017Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV99SDTDig001Saida.gxTpr_Cfeserie;
            AV101SDTDig017Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV99SDTDig001Saida.gxTpr_Cfetipo;
            AV101SDTDig017Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV99SDTDig001Saida.gxTpr_Empcodigo;
            new pdig017(context ).execute( AV101SDTDig017Entrada, out  AV102SDTDig017Saida) ;
            // A non-zero message code or a non-blank message text from pdig017 takes precedence
            // over the field validation list. The text is passed to pnuc037 with 3, and its output
            // becomes the caption.
            if ( (AV102SDTDig017Saida.gxTpr_Msgcod!=0) || ! (String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Msddsc))) )
            {
               GXt_char3 = "";
               new pnuc037(context ).execute( AV102SDTDig017Saida.gxTpr_Msddsc, 3, "", out  GXt_char3) ;
               lblTxbmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
            else
            {
               // The outcome depends on the validation list. With no entries, the success text is
               // shown. With one entry, the success text is shown only if that entry matches the
               // pcfe025(303, 0) text, otherwise the error text. With two or more entries, the
               // error text is always shown.
               if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Validamsg.Count > 0 )
               {
                  if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Validamsg.Count == 1 )
                  {
                     // The list is 1-based, so Item(1) is the only entry. Both sides are
                     // uppercased, so the match ignores case.
                     if ( StringUtil.StrCmp(StringUtil.Upper( (String)(AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Validamsg.Item(1))), StringUtil.Upper( new pcfe025(context).executeUdp( 303, 0)) ) == 0 )
                     {
                        GXt_char3 = "";
                        // The success text is passed to pnuc037 with 1 and the error text with 3,
                        // and pnuc037's output is what ends up in the label.
                        new pnuc037(context ).execute( "Todos los campos están correctamente completados.", 1, "", out  GXt_char3) ;
                        lblTxbmensagem_Caption = GXt_char3;
                        AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     }
                     else
                     {
                        GXt_char3 = "";
                        new pnuc037(context ).execute( "Hay campos completados incorrectamente.", 3, "", out  GXt_char3) ;
                        lblTxbmensagem_Caption = GXt_char3;
                        AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     }
                  }
                  else
                  {
                     GXt_char3 = "";
                     new pnuc037(context ).execute( "Hay campos completados incorrectamente.", 3, "", out  GXt_char3) ;
                     lblTxbmensagem_Caption = GXt_char3;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  }
               }
               else
               {
                  GXt_char3 = "";
                  new pnuc037(context ).execute( "Todos los campos están correctamente completados.", 1, "", out  GXt_char3) ;
                  lblTxbmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               }
            }
         }
         // S432 runs on every path, including after a redirect, and before the top label is
         // mirrored from the main one.
         S432 ();
         if (returnInSub) return;
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      /// <summary>
      /// Sets the visibility of ten printing controls: the print selector combo, label and
      /// container, and the printer and quantity inputs with their labels and containers. If the
      /// company print type is 0 or contingency mode is on, all ten are hidden. Otherwise the
      /// selector trio is shown, and AV226CFEImp and the print type decide the rest.
      /// </summary>
      protected void S182( )
      {
         if ( (0==AV265EmpImpTipo) || AV266isContingencia )
         {
            dynavCfeimpresora.Visible = 0;
            // Each Visible change is pushed to the client through AssignProp with the value as
            // text ("0" or "1"). Changing a field without this call would not update the rendered
            // page.
            AssignProp("", false, dynavCfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavCfeimpresora.Visible), 5, 0), true);
            edtavCfeimpresorastr_Visible = 0;
            AssignProp("", false, edtavCfeimpresorastr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeimpresorastr_Visible), 5, 0), true);
            edtavCfeimpcantidad_Visible = 0;
            AssignProp("", false, edtavCfeimpcantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeimpcantidad_Visible), 5, 0), true);
            cmbavCfeimp.Visible = 0;
            AssignProp("", false, cmbavCfeimp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeimp.Visible), 5, 0), true);
            lblTxbcfeimp_Visible = 0;
            AssignProp("", false, lblTxbcfeimp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfeimp_Visible), 5, 0), true);
            lblTxbcfeimpresora_Visible = 0;
            AssignProp("", false, lblTxbcfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfeimpresora_Visible), 5, 0), true);
            lblTxbcfecantidad_Visible = 0;
            AssignProp("", false, lblTxbcfecantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfecantidad_Visible), 5, 0), true);
            divDivcfeimpresora_Visible = 0;
            AssignProp("", false, divDivcfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimpresora_Visible), 5, 0), true);
            divDivcfeimpcantidad_Visible = 0;
            AssignProp("", false, divDivcfeimpcantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimpcantidad_Visible), 5, 0), true);
            divDivcfeimp_Visible = 0;
            AssignProp("", false, divDivcfeimp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimp_Visible), 5, 0), true);
         }
         else
         {
            cmbavCfeimp.Visible = 1;
            AssignProp("", false, cmbavCfeimp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeimp.Visible), 5, 0), true);
            lblTxbcfeimp_Visible = 1;
            AssignProp("", false, lblTxbcfeimp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfeimp_Visible), 5, 0), true);
            divDivcfeimp_Visible = 1;
            AssignProp("", false, divDivcfeimp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimp_Visible), 5, 0), true);
            // With "N" selected, the selector stays visible so the user can change it back, while
            // the printer and quantity inputs and their labels and containers are hidden.
            if ( StringUtil.StrCmp(AV226CFEImp, "N") == 0 )
            {
               dynavCfeimpresora.Visible = 0;
               AssignProp("", false, dynavCfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavCfeimpresora.Visible), 5, 0), true);
               edtavCfeimpresorastr_Visible = 0;
               AssignProp("", false, edtavCfeimpresorastr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeimpresorastr_Visible), 5, 0), true);
               edtavCfeimpcantidad_Visible = 0;
               AssignProp("", false, edtavCfeimpcantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeimpcantidad_Visible), 5, 0), true);
               lblTxbcfeimpresora_Visible = 0;
               AssignProp("", false, lblTxbcfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfeimpresora_Visible), 5, 0), true);
               lblTxbcfecantidad_Visible = 0;
               AssignProp("", false, lblTxbcfecantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfecantidad_Visible), 5, 0), true);
               divDivcfeimpresora_Visible = 0;
               AssignProp("", false, divDivcfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimpresora_Visible), 5, 0), true);
               divDivcfeimpcantidad_Visible = 0;
               AssignProp("", false, divDivcfeimpcantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimpcantidad_Visible), 5, 0), true);
            }
            else
            {
               // Print type 3 uses the free-text printer field instead of the dynamic printer
               // list. Every other non-zero type shows the list. Exactly one of the two is visible
               // in this branch.
               if ( AV265EmpImpTipo == 3 )
               {
                  dynavCfeimpresora.Visible = 0;
                  AssignProp("", false, dynavCfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavCfeimpresora.Visible), 5, 0), true);
                  edtavCfeimpresorastr_Visible = 1;
                  AssignProp("", false, edtavCfeimpresorastr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeimpresorastr_Visible), 5, 0), true);
               }
               else
               {
                  dynavCfeimpresora.Visible = 1;
                  AssignProp("", false, dynavCfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavCfeimpresora.Visible), 5, 0), true);
                  edtavCfeimpresorastr_Visible = 0;
                  AssignProp("", false, edtavCfeimpresorastr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeimpresorastr_Visible), 5, 0), true);
               }
               // Quantity and the printer label and container are shown for any print type once a
               // value other than "N" is selected.
               edtavCfeimpcantidad_Visible = 1;
               AssignProp("", false, edtavCfeimpcantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeimpcantidad_Visible), 5, 0), true);
               lblTxbcfeimpresora_Visible = 1;
               AssignProp("", false, lblTxbcfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfeimpresora_Visible), 5, 0), true);
               lblTxbcfecantidad_Visible = 1;
               AssignProp("", false, lblTxbcfecantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfecantidad_Visible), 5, 0), true);
               divDivcfeimpresora_Visible = 1;
               AssignProp("", false, divDivcfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimpresora_Visible), 5, 0), true);
               divDivcfeimpcantidad_Visible = 1;
               AssignProp("", false, divDivcfeimpcantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimpcantidad_Visible), 5, 0), true);
            }
         }
      }

      /// <summary>
      /// Rebuilds the destination-country combo from scratch based on the recipient document type.
      /// For types 1, 2 and 3 the only option is UY, and it is also selected. For type 6 a blank
      /// entry is followed by AR, BR, CL and PY, in the order they appear in the DIG038 country
      /// list. Any other type gets a blank, a "99" entry and every listed country. In the last two
      /// cases the current selection AV276CFEMndCodPais is left as it was.
      /// </summary>
      protected void S312( )
      {
         /* 'INICIARPAIS' Routine */
         cmbavCfemndcodpais.removeAllItems();
         if ( ( AV278CFEMndTipDoc == 1 ) || ( AV278CFEMndTipDoc == 2 ) || ( AV278CFEMndTipDoc == 3 ) )
         {
            cmbavCfemndcodpais.addItem("UY", "Uruguay", 0);
            AV276CFEMndCodPais = "UY";
            AssignAttri("", false, "AV276CFEMndCodPais", AV276CFEMndCodPais);
         }
         else if ( AV278CFEMndTipDoc == 6 )
         {
            cmbavCfemndcodpais.addItem("", "", 0);
            AV399GXV15 = 1;
            // The country collection is 1-based, so the index runs from 1 to Count inclusive. With
            // an empty list only the blank entry remains for type 6.
            while ( AV399GXV15 <= AV248SDTDIG038Saida.gxTpr_Paises.Count )
            {
               AV250SDTDIG038Saida_Pais = ((SdtSDTDIG038Saida_Pais)AV248SDTDIG038Saida.gxTpr_Paises.Item(AV399GXV15));
               // Countries not in the four-code set are skipped. A code missing from the DIG038
               // list simply does not appear, since nothing is added outside the loop.
               if ( ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "AR") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "BR") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "CL") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "PY") == 0 ) )
               {
                  cmbavCfemndcodpais.addItem(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, AV250SDTDIG038Saida_Pais.gxTpr_Paisdescricao, 0);
               }
               AV399GXV15 = (int)(AV399GXV15+1);
            }
         }
         else
         {
            cmbavCfemndcodpais.addItem("", "", 0);
            // "99" is offered ahead of the listed countries so a country outside the list can
            // still be chosen.
            cmbavCfemndcodpais.addItem("99", "El país no está en la lista", 0);
            AV400GXV16 = 1;
            while ( AV400GXV16 <= AV248SDTDIG038Saida.gxTpr_Paises.Count )
            {
               AV250SDTDIG038Saida_Pais = ((SdtSDTDIG038Saida_Pais)AV248SDTDIG038Saida.gxTpr_Paises.Item(AV400GXV16));
               cmbavCfemndcodpais.addItem(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, AV250SDTDIG038Saida_Pais.gxTpr_Paisdescricao, 0);
               AV400GXV16 = (int)(AV400GXV16+1);
            }
         }
      }

   }

}
