/*
 * Validates a CFE (electronic fiscal document) keyed in on a web page and, if every rule passes,
 * settles its series and number, packs the screen values into the header and detail SDTs and hands
 * them to pdig012. All the work is in the event handler E146J2, which shares page fields and AV
 * variables with the rest of the partial class renvivel029. Each failing check sets AV158isError,
 * writes a text into lblTxtmensagem and often moves focus. Most later checks run only while no
 * error is set, so the user sees one problem at a time. Per-document state travels through
 * web-session keys suffixed with AV247HashCFE. An empty reply from pdig012 sends the browser on to
 * renvivel031 or valvalia.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class renvivel029 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Event handler for the whole confirmation run: adjust item indicators, validate, settle
      /// numbering, fill the SDTs, call pdig012, redirect. Every rejection builds its caption
      /// through pnuc037 and sets AV158isError. The first block of checks does not test the flag,
      /// so several of them can fail in one run; each overwrites lblTxtmensagem, and the caption
      /// shown is the text of the last rule that failed.
      /// </summary>
      protected void E146J2( )
      {
         // Clearing the receptor and item message labels first keeps a caption from an earlier
         // click from surviving a run that does not set it again.
         lblTxtmensagemrcp_Caption = "";
         AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
         lblTxtmensagemitem_Caption = "";
         AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
         // Reset here because each check below only ever sets the flag to true. From the
         // number/series check onward, each later block is skipped once the flag is true.
         AV158isError = false;
         // S232 is called here and again after S242. When a subroutine sets returnInSub, the
         // handler ends at once, before any validation or commit below, so each call is followed
         // by the same test.
         S232 ();
         if (returnInSub) return;
         // For an exported remito the operation type becomes 2 when AV202isOmitirCamposRemito is
         // set and 1 otherwise. AssignAttri sends it to the client as a trimmed string of up to
         // two digits. Other document kinds keep whatever value is already there.
         if ( AV119IseRemito && AV154isExportacion )
         {
            if ( AV202isOmitirCamposRemito )
            {
               AV179CFETpoOperacion = 2;
               AssignAttri("", false, "AV179CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV179CFETpoOperacion), 2, 0));
            }
            else
            {
               AV179CFETpoOperacion = 1;
               AssignAttri("", false, "AV179CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV179CFETpoOperacion), 2, 0));
            }
         }
         // GeneXus collections are 1-based, so the counter runs from 1 to Count inclusive. An
         // empty item list skips the loop, and the empty list is rejected later by the
         // at-least-one-item check.
         AV337GXV11 = 1;
         while ( AV337GXV11 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
         {
            AV64SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV337GXV11));
            // The billing indicator is rewritten per document kind. For a remito, an exported item
            // whose unit value and item value are both zero gets 5. Otherwise anulacao "A" gives 8
            // and anything else gives AV203EmptyTpFaturacao. Every change is pushed to the client.
            if ( AV119IseRemito )
            {
               if ( AV154isExportacion && (Convert.ToDecimal(0)==AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalunitario) && (Convert.ToDecimal(0)==AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalitem) )
               {
                  AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao = 5;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
               }
               else
               {
                  if ( StringUtil.StrCmp(AV190CFEAnulacao, "A") == 0 )
                  {
                     AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao = 8;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
                  }
                  else
                  {
                     AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao = AV203EmptyTpFaturacao;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
                  }
               }
            }
            else if ( AV120IseResguardo )
            {
               if ( StringUtil.StrCmp(AV190CFEAnulacao, "A") == 0 )
               {
                  AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao = 9;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
               }
               else
               {
                  AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao = AV203EmptyTpFaturacao;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
               }
            }
            // An item with indicator 4 is rejected when AV111CFEMntBruto is 1. The test runs after
            // the rewrite above, so an indicator just set to 5, 8, 9 or the empty value never
            // triggers it.
            if ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 4 )
            {
               if ( AV111CFEMntBruto == 1 )
               {
                  // The message pattern repeated throughout: pcfe025 turns the numeric code (here
                  // 259) into text in GXt_char3, which is kept in AV57ErroDsc. pnuc037 then builds
                  // the caption from that text with arguments 3 and "". Both lblTxtmensagem and
                  // lblTxtmensagem2 receive the caption.
                  GXt_char3 = AV57ErroDsc;
                  new pcfe025(context ).execute(  259,  0, out  GXt_char3) ;
                  AV57ErroDsc = GXt_char3;
                  GXt_char3 = "";
                  new pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  // Focus goes to the gross-amount combo, the field the user must change to clear
                  // this error.
                  GX_FocusControl = cmbavCfemntbruto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
               }
            }
            // Boleta-only item rules. An item with indicator 12 requires AV111CFEMntBruto to be
            // exactly 2. When CompraME is 1 and the V221 format flag is "S", every item must carry
            // indicator 17.
            if ( AV214isBoleta )
            {
               if ( ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 12 ) && ( AV111CFEMntBruto != 2 ) )
               {
                  GXt_char3 = AV57ErroDsc;
                  new pcfe025(context ).execute(  932,  0, out  GXt_char3) ;
                  AV57ErroDsc = GXt_char3;
                  // Message 932 has placeholders. They are filled with the descriptions of billing
                  // indicator 12 and gross mode 2, and the seven unused slots get empty strings.
                  AV57ErroDsc = StringUtil.Format( AV57ErroDsc, gxdomaintpfaturacao.getDescription(context,(short)12), gxdomainindmontosbrutos.getDescription(context,(short)2), "", "", "", "", "", "", "");
                  GXt_char3 = "";
                  new pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  GX_FocusControl = cmbavCfemntbruto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
               }
               // This rule moves no focus, because the offending value is in an item rather than a
               // header field.
               if ( ( AV304CFEIndCompraME == 1 ) && ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao != 17 ) && ( StringUtil.StrCmp(AV318ParFormatoV221, "S") == 0 ) )
               {
                  GXt_char3 = AV57ErroDsc;
                  new pcfe025(context ).execute(  959,  0, out  GXt_char3) ;
                  AV57ErroDsc = GXt_char3;
                  GXt_char3 = "";
                  new pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  AV158isError = true;
               }
            }
            AV337GXV11 = (int)(AV337GXV11+1);
         }
         // Global discounts and surcharges get the mirror of the item rule. Under a boleta with
         // gross mode 2, each entry must have indicator 12, otherwise message 264 appears.
         // Example: mode 2 with an entry at indicator 3 fails, while mode 1 with the same entry
         // passes this test.
         AV338GXV12 = 1;
         while ( AV338GXV12 <= AV52SDTDIG008Saida.gxTpr_Descadi.Count )
         {
            AV97SDTDIG008Saida_DescAdi = ((SdtSDTDIG008Saida_DescAdiItem)AV52SDTDIG008Saida.gxTpr_Descadi.Item(AV338GXV12));
            if ( AV214isBoleta )
            {
               if ( ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao != 12 ) && ( AV111CFEMntBruto == 2 ) )
               {
                  GXt_char3 = AV57ErroDsc;
                  new pcfe025(context ).execute(  264,  0, out  GXt_char3) ;
                  AV57ErroDsc = GXt_char3;
                  GXt_char3 = "";
                  new pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  GX_FocusControl = cmbavCfemntbruto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
               }
               // Same CompraME/V221 rule as for items, applied to each discount or surcharge
               // entry, giving message 959.
               if ( ( AV304CFEIndCompraME == 1 ) && ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao != 17 ) && ( StringUtil.StrCmp(AV318ParFormatoV221, "S") == 0 ) )
               {
                  if ( ! ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 17 ) )
                  {
                     GXt_char3 = AV57ErroDsc;
                     new pcfe025(context ).execute(  959,  0, out  GXt_char3) ;
                     AV57ErroDsc = GXt_char3;
                     GXt_char3 = "";
                     new pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out GXt_char3) ;
                     lblTxtmensagem_Caption = GXt_char3;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                     AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                     AV158isError = true;
                  }
               }
            }
            AV338GXV12 = (int)(AV338GXV12+1);
         }
         // A remito marked for third parties needs a razón social. RTrim makes an all-blank value
         // count as empty, which gives message 751 with focus on that field.
         if ( AV119IseRemito )
         {
            if ( AV219CFEMrcTerceiros && String.IsNullOrEmpty(StringUtil.RTrim( AV220CFEPrmRznSoc)) )
            {
               GXt_char3 = AV57ErroDsc;
               new pcfe025(context ).execute(  751,  0, out  GXt_char3) ;
               AV57ErroDsc = GXt_char3;
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               GX_FocusControl = edtavCfeprmrznsoc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
               AV158isError = true;
            }
         }
         // As with the first S232 call, a set returnInSub after S242 or the second S232 ends the
         // handler before the remaining checks.
         S242 ();
         if (returnInSub) return;
         S232 ();
         if (returnInSub) return;
         // For a boleta with the V221 format flag "S", a missing receptor (code 0) is rejected
         // when AcimaUI is "S" or CompraME is not 1. Example: AcimaUI "N" with CompraME 1 lets the
         // boleta go without a receptor.
         if ( AV214isBoleta && ( StringUtil.StrCmp(AV318ParFormatoV221, "S") == 0 ) )
         {
            if ( ( 0 == AV52SDTDIG008Saida.gxTpr_Cadrcpcodigo ) && ( ( StringUtil.StrCmp(AV161CFEAcimaUI, "S") == 0 ) || ( AV304CFEIndCompraME != 1 ) ) )
            {
               GXt_char3 = AV57ErroDsc;
               new pcfe025(context ).execute(  291,  0, out  GXt_char3) ;
               AV57ErroDsc = GXt_char3;
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               AV158isError = true;
            }
         }
         // A ticket whose secreto profesional is neither "1" nor "2" needs a receptor only when
         // AcimaUI is "S"; otherwise message 109 appears.
         if ( AV115IseTicket && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "2") != 0 ) )
         {
            if ( ( 0 == AV52SDTDIG008Saida.gxTpr_Cadrcpcodigo ) && ( StringUtil.StrCmp(AV161CFEAcimaUI, "S") == 0 ) )
            {
               GXt_char3 = AV57ErroDsc;
               new pcfe025(context ).execute(  109,  0, out  GXt_char3) ;
               AV57ErroDsc = GXt_char3;
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               AV158isError = true;
            }
         }
         // First check gated on the flag. A zero number or a blank series is rejected, and the
         // text goes to the receptor-area label. Focus lands on the number when it is 0 and on the
         // series otherwise, so with both missing the number field is chosen.
         if ( ! AV158isError && ( ( AV169CFENumero == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV168CFESerie)) ) )
         {
            GXt_char3 = "";
            new pnuc037(context ).execute(  "El número y la serie del CFE son obligatorios",  3,  "", out GXt_char3) ;
            lblTxtmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
            if ( 0 == AV169CFENumero )
            {
               GX_FocusControl = edtavCfenumero_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
            }
            else
            {
               GX_FocusControl = edtavCfeserie_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
            }
            AV158isError = true;
         }
         // S252 runs first, then pcae001 is called with the series and a copy of the number by
         // ref. Working on AV235AuxCFENumero keeps the typed number in AV169CFENumero until the
         // two are compared. The call's out values become the header's CAE sequence and range
         // code.
         if ( ! AV158isError )
         {
            S252 ();
            if (returnInSub) return;
            AV235AuxCFENumero = AV169CFENumero;
            GXt_int6 = AV51SDTDig001Saida.gxTpr_Caeseq;
            GXt_int7 = AV51SDTDig001Saida.gxTpr_Fxacodigo;
            new pcae001(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo, "",  false,  false,  AV51SDTDig001Saida.gxTpr_Cfetipo, ref  AV168CFESerie, ref  AV235AuxCFENumero,  1,  1,  AV316CAETipoCAEEspecial, out  GXt_int6, out  GXt_int7,  false) ;
            AV51SDTDig001Saida.gxTpr_Caeseq = (int)(GXt_int6);
            AV51SDTDig001Saida.gxTpr_Fxacodigo = (int)(GXt_int7);
            AssignAttri("", false, "AV168CFESerie", AV168CFESerie);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
            // The returned number is adopted only when it differs and is not zero. Example: typed
            // 150, returned 0, and 150 stays; returned 152, and AV169CFENumero becomes 152 and the
            // client field shows "152".
            if ( ( AV235AuxCFENumero != AV169CFENumero ) && ( 0 != AV235AuxCFENumero ) )
            {
               AV169CFENumero = AV235AuxCFENumero;
               AssignAttri("", false, "AV169CFENumero", StringUtil.LTrimStr( (decimal)(AV169CFENumero), 7, 0));
            }
            // After pcae001 the number must be non-zero, the series non-blank and the CAE sequence
            // non-zero. Any one failing gives message 617 with focus on the number.
            if ( ( AV169CFENumero == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV168CFESerie)) || ( 0 == AV51SDTDig001Saida.gxTpr_Caeseq ) )
            {
               GXt_char3 = AV57ErroDsc;
               new pcfe025(context ).execute(  617,  0, out  GXt_char3) ;
               AV57ErroDsc = GXt_char3;
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
               GX_FocusControl = edtavCfenumero_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
               AV158isError = true;
            }
         }
         if ( ! AV158isError )
         {
            // Remitos and resguardos need the anulacao/operation field filled. The same field
            // drove the indicator choice ("A" gives 8 or 9) at the top.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV190CFEAnulacao)) ) && ( AV119IseRemito || AV120IseResguardo ) )
            {
               GXt_char3 = "";
               new pnuc037(context ).execute(  "Es obligatorio informar el tipo de operación para los comprobantes",  3,  "", out GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
               AV158isError = true;
            }
         }
         // The adenda text is read from the session under "Dig_CFEAdenda_" plus the hash, so each
         // open document keeps its own. This rule does not test AV158isError: a secreto
         // profesional other than "0" with no adenda stored is rejected even after an earlier
         // error.
         AV163SessionAdenda = "Dig_CFEAdenda_" + AV247HashCFE;
         AssignAttri("", false, "AV163SessionAdenda", AV163SessionAdenda);
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV163SessionAdenda))) ) && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "0") != 0 ) )
         {
            GXt_char3 = "";
            new pnuc037(context ).execute(  "Cuando es informado Secreto Profesional es obligatorio informar la Adenda.",  3,  "", out GXt_char3) ;
            lblTxtmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
            AV158isError = true;
         }
         if ( ! AV158isError )
         {
            // pnuc263 checks the emission date with argument 3 and returns a validity flag, an
            // error code and a text. The returned text is shown as it comes, without a pcfe025
            // lookup.
            new pnuc263(context ).execute(  AV144CFEDatEmiss,  3, out  AV244isDataEmissValida, out  AV174ErrorCode, out  AV245ErrorDsc) ;
            if ( ! AV244isDataEmissValida )
            {
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
               AV158isError = true;
            }
         }
         if ( ! AV158isError )
         {
            // The fecha valor is checked only when the V21 format flag is "S", the document is a
            // resguardo and a date was entered. DateTime.MinValue stands for no date, so an empty
            // date is never sent to pnuc591.
            if ( StringUtil.StrCmp(AV303ParFormatoV21, "S") == 0 )
            {
               if ( AV120IseResguardo && ! (DateTime.MinValue==AV305CFEFechaValor) )
               {
                  new pnuc591(context ).execute(  AV305CFEFechaValor,  3, out  AV306isFechaValorValido, out  AV174ErrorCode, out  AV245ErrorDsc) ;
                  if ( ! AV306isFechaValorValido )
                  {
                     GXt_char3 = "";
                     new pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out GXt_char3) ;
                     lblTxtmensagem_Caption = GXt_char3;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
                     AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
                     AV158isError = true;
                  }
               }
            }
         }
         if ( ! AV158isError )
         {
            // Cuenta ajena documents need a mandante (detail code non-zero) unless secreto
            // profesional is "2". Focus goes to the mandante razón social field.
            if ( ( AV52SDTDIG008Saida.gxTpr_Cadmndcodigo == 0 ) && AV180isCuentaAjena && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "2") != 0 ) )
            {
               GXt_char3 = "";
               new pnuc037(context ).execute(  "El mandante es obligatorio en  CFE de cuenta ajena",  3,  "", out GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
               GX_FocusControl = edtavCfemndrazsocial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
               AV158isError = true;
            }
         }
         if ( ! AV158isError )
         {
            // Facturas, remitos and resguardos need a receptor unless secreto profesional is "1"
            // or "2". Code 910 is also stored in AV174ErrorCode, which the numbering code below
            // overwrites before reading it again.
            if ( ( AV52SDTDIG008Saida.gxTpr_Cadrcpcodigo == 0 ) && ( AV128IseFactura || AV119IseRemito || AV120IseResguardo ) && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "2") != 0 ) )
            {
               AV174ErrorCode = 910;
               GXt_char3 = AV57ErroDsc;
               new pcfe025(context ).execute(  AV174ErrorCode,  0, out  GXt_char3) ;
               AV57ErroDsc = GXt_char3;
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
               GX_FocusControl = edtavCfercprazsocial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
               AV158isError = true;
            }
         }
         if ( ! AV158isError )
         {
            // Count can only be 0 here, but the <= comparison also covers any negative count.
            // Focus is sent to the add-item button.
            if ( AV52SDTDIG008Saida.gxTpr_Itens.Count <= 0 )
            {
               GXt_char3 = "";
               new pnuc037(context ).execute(  "Debe ser informado al menos un ítem para continuar.",  3,  "", out GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
               GX_FocusControl = bttBtnadicionaritem_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
               AV158isError = true;
            }
         }
         // Export checks run in order, each only while no error is set. The Incoterm is required
         // on facturas only, the sale mode is required unless the document is a credit or debit
         // note, and the transport route is always required.
         if ( AV154isExportacion )
         {
            if ( ! AV158isError )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV155CFEExpClaVenta)) && AV128IseFactura )
               {
                  GXt_char3 = "";
                  new pnuc037(context ).execute(  "El campo Cláusula de Venta (Incoterm) es obligatorio",  3,  "", out GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
                  GX_FocusControl = cmbavCfeexpclaventa_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
               }
            }
            if ( ! AV158isError )
            {
               if ( ( AV156CFEExpModVenta == 0 ) && ! ( AV181isNotaCredito || AV182isNotaDebito ) )
               {
                  GXt_char3 = "";
                  new pnuc037(context ).execute(  "El campo Modalidad de Venta es obligatorio",  3,  "", out GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
                  GX_FocusControl = cmbavCfeexpmodventa_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
               }
            }
            if ( ! AV158isError )
            {
               if ( 0 == AV157CFEExpViaTransporte )
               {
                  GXt_char3 = "";
                  new pnuc037(context ).execute(  "El campo Vía de Transporte de la Mercadería es obligatorio",  3,  "", out GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
                  GX_FocusControl = cmbavCfeexpviatransporte_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
               }
            }
         }
         if ( ! AV158isError )
         {
            // The currency is required for every document except a remito that is not exported.
            // Example: a domestic remito skips this, while an exported remito must name a
            // currency.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26CFETotTipMoeda)) && ( ! AV119IseRemito || AV154isExportacion ) )
            {
               GXt_char3 = "";
               new pnuc037(context ).execute(  "Es obligatorio informar la Moneda",  3,  "", out GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
               GX_FocusControl = cmbavCfetottipmoeda_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
               AV158isError = true;
            }
         }
         if ( ! AV158isError )
         {
            // A currency other than "UYU" needs a non-zero exchange rate, for the same documents
            // as above. A blank currency never reaches this check because the previous rule
            // already set the flag.
            if ( ( StringUtil.StrCmp(AV26CFETotTipMoeda, "UYU") != 0 ) && ( Convert.ToDecimal(0)==AV27CFETotTipCambio ) && ( ! AV119IseRemito || AV154isExportacion ) )
            {
               GXt_char3 = "";
               new pnuc037(context ).execute(  "El tipo de cambio es obligatorio cuando la moneda no es UYU (Peso uruguayo)",  3,  "", out GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
               GX_FocusControl = edtavCfetottipcambio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
               AV158isError = true;
            }
         }
         if ( ! AV158isError )
         {
            // A remito must name its traslado type; zero counts as not chosen.
            if ( AV119IseRemito && ( 0 == AV129CFETipTranslado ) )
            {
               GXt_char3 = "";
               new pnuc037(context ).execute(  "El tipo de traslado es obligatorio en e-remito",  3,  "", out GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
               GX_FocusControl = cmbavCfetiptranslado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
               AV158isError = true;
            }
         }
         // This block runs whatever the flag holds. For a boleta with CompraME not 1 and the V21
         // flag "S", S262 runs. Then, when the receptor document type is 2, a receptor is chosen
         // and either environment flag is set, cursor H006J5 looks up the receptor's document
         // number together with the company RUC.
         if ( ( AV214isBoleta ) && ( ( AV304CFEIndCompraME != 1 ) && ( StringUtil.StrCmp(AV303ParFormatoV21, "S") == 0 ) ) )
         {
            S262 ();
            if (returnInSub) return;
            if ( ( AV216CadRcpTipDoc == 2 ) && ( 0 != AV52SDTDIG008Saida.gxTpr_Cadrcpcodigo ) && ( ( AV290isAmbienteTesting ) || ( AV288isAmbienteProducao ) ) )
            {
               /* Using cursor H006J5 */
               pr_default.execute(3, new Object[] {AV218CadRcpNroDocumento, AV51SDTDig001Saida.gxTpr_Empruc});
               // Any row found rejects the document. Only the first row is read before the loop
               // breaks, and the cursor is closed afterwards whether or not a row came back.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A258RecRUC = H006J5_A258RecRUC[0];
                  A156EmpRuc = H006J5_A156EmpRuc[0];
                  GXt_char3 = "";
                  new pnuc037(context ).execute(  "El RUT informado corresponde a un emisor electrónico. Para CFE del tipo e-Boleta no es permitido informar un RUT de una empresa emisora electrónica.",  3,  "", out GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
                  GX_FocusControl = edtavCfercprazsocial_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
                  if (true) break;
               }
               pr_default.close(3);
            }
         }
         // Cobranza propia rules apply to tickets and facturas that are neither notes nor exports.
         // Three independent checks follow, none of them gated on the flag: item indicators, no
         // global discounts and surcharges, and at least one referenced CFE.
         if ( ( AV115IseTicket || AV128IseFactura ) && ! ( AV181isNotaCredito || AV182isNotaDebito ) && ! ( AV154isExportacion ) )
         {
            if ( AV272CFECobranzaPropia == 1 )
            {
               AV278isErroIndFat = false;
               AV340GXV13 = 1;
               while ( AV340GXV13 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
               {
                  AV64SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV340GXV13));
                  // Every item must carry indicator 6 or 7. The loop stops at the first other
                  // indicator, so the message is set once even if many items fail.
                  if ( ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao != 6 ) && ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao != 7 ) )
                  {
                     GXt_char3 = "";
                     new pnuc037(context ).execute(  "Cuando es Recibo Electrónico (Indicador de Cobranza Propia con valor [Cobranza Propia]), es obligatorio que todos los ítems sean informados con Indicador de Facturación [Producto o servicio no facturable] o [Producto o servicio no facturable negativo]",  3,  "", out GXt_char3) ;
                     lblTxtmensagem_Caption = GXt_char3;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     AV158isError = true;
                     if (true) break;
                  }
                  AV340GXV13 = (int)(AV340GXV13+1);
               }
               if ( AV52SDTDIG008Saida.gxTpr_Descadi.Count >= 1 )
               {
                  GXt_char3 = "";
                  new pnuc037(context ).execute(  "Cuando es Recibo Electrónico (Indicador de Cobranza Propia con valor [Cobranza Propia]), no es permitido informar Descuentos/Recargos Globales.",  3,  "", out GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  AV158isError = true;
               }
               // The referenced CFEs are counted in the SDTDIG006 entry's SDTDig002 output. An
               // empty reference list is rejected.
               if ( AV175SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Count == 0 )
               {
                  GXt_char3 = "";
                  new pnuc037(context ).execute(  "Cuando es Recibo Electrónico (Indicador de Cobranza Propia con valor [Cobranza Propia]) es obligatorio informar el CFE que está siendo cobrado en las Referencias.",  3,  "", out GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  AV158isError = true;
               }
            }
         }
         // Numbering is settled by the mode stored under "ValidarNovoCFE_" plus the hash. Empty
         // means keep the typed key and only re-key when it differs from the header. "M" validates
         // the typed number with pnuc191. "A" fetches a fresh number and probes until one is
         // accepted.
         if ( ! AV158isError )
         {
            AV249SessionValidarNovoCFE = "ValidarNovoCFE_" + AV247HashCFE;
            AV207ValidarNovoCFE = AV5WebSession.Get(AV249SessionValidarNovoCFE);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV207ValidarNovoCFE)) )
            {
               // Only a change of series or number against the header triggers the re-key; an
               // unchanged key passes straight through.
               if ( ( StringUtil.StrCmp(AV51SDTDig001Saida.gxTpr_Cfeserie, AV168CFESerie) != 0 ) || ( AV51SDTDig001Saida.gxTpr_Cfenumero != AV169CFENumero ) )
               {
                  // The original key is built from the header as it stands. The new key copies
                  // company and type from the header and takes the series and number from the
                  // screen. Each field assignment is pushed to the client.
                  AV171SDTCFE001Chaves_CFE_Original.gxTpr_Empcodigo = AV51SDTDig001Saida.gxTpr_Empcodigo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV171SDTCFE001Chaves_CFE_Original", AV171SDTCFE001Chaves_CFE_Original);
                  AV171SDTCFE001Chaves_CFE_Original.gxTpr_Cfetipo = AV51SDTDig001Saida.gxTpr_Cfetipo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV171SDTCFE001Chaves_CFE_Original", AV171SDTCFE001Chaves_CFE_Original);
                  AV171SDTCFE001Chaves_CFE_Original.gxTpr_Cfeserie = AV51SDTDig001Saida.gxTpr_Cfeserie;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV171SDTCFE001Chaves_CFE_Original", AV171SDTCFE001Chaves_CFE_Original);
                  AV171SDTCFE001Chaves_CFE_Original.gxTpr_Cfenumero = AV51SDTDig001Saida.gxTpr_Cfenumero;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV171SDTCFE001Chaves_CFE_Original", AV171SDTCFE001Chaves_CFE_Original);
                  AV172SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo = AV51SDTDig001Saida.gxTpr_Empcodigo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV172SDTCFE001Chaves_CFE_Novo", AV172SDTCFE001Chaves_CFE_Novo);
                  AV172SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo = AV51SDTDig001Saida.gxTpr_Cfetipo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV172SDTCFE001Chaves_CFE_Novo", AV172SDTCFE001Chaves_CFE_Novo);
                  AV172SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie = AV168CFESerie;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV172SDTCFE001Chaves_CFE_Novo", AV172SDTCFE001Chaves_CFE_Novo);
                  AV172SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero = AV169CFENumero;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV172SDTCFE001Chaves_CFE_Novo", AV172SDTCFE001Chaves_CFE_Novo);
                  GXt_int5 = AV174ErrorCode;
                  GXt_char3 = AV48VariaveisGlobais.gxTpr_Rucempresa;
                  // The company RUC goes in by ref and whatever pcfe090 leaves in it is written
                  // back into the globals. The error code comes out through GXt_int5.
                  new pcfe090(context ).execute(  AV171SDTCFE001Chaves_CFE_Original,  AV172SDTCFE001Chaves_CFE_Novo, ref  GXt_char3, out  GXt_int5) ;
                  AV48VariaveisGlobais.gxTpr_Rucempresa = GXt_char3;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48VariaveisGlobais", AV48VariaveisGlobais);
                  AV174ErrorCode = GXt_int5;
                  if ( 0 == AV174ErrorCode )
                  {
                     // pdig040 receives the old key, the new key and the hash. Only after it
                     // returns does the header take the new number and series, so the call sees
                     // the old key still in AV51SDTDig001Saida.
                     new pdig040(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV51SDTDig001Saida.gxTpr_Cfeserie,  AV51SDTDig001Saida.gxTpr_Cfenumero,  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV168CFESerie,  AV169CFENumero,  AV247HashCFE) ;
                     AV51SDTDig001Saida.gxTpr_Cfenumero = AV169CFENumero;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
                     AV51SDTDig001Saida.gxTpr_Cfeserie = AV168CFESerie;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
                  }
                  else
                  {
                     // For a non-zero code the text comes from pcfe025 into GXt_char8 and pnuc037
                     // turns it into the caption. Focus goes to the number field.
                     GXt_char3 = "";
                     GXt_char8 = "";
                     new pcfe025(context ).execute(  AV174ErrorCode,  0, out  GXt_char8) ;
                     new pnuc037(context ).execute(  GXt_char8,  3,  "", out GXt_char3) ;
                     lblTxtmensagem_Caption = GXt_char3;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
                     AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
                     GX_FocusControl = edtavCfenumero_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     context.DoAjaxSetFocus(GX_FocusControl);
                     AV158isError = true;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV207ValidarNovoCFE, "M") == 0 )
            {
               GXt_int5 = AV174ErrorCode;
               // Mode "M" validates the typed series and number with pnuc191, passing the company
               // RUC, true and the special CAE type. On code 0 the re-key and header update run
               // exactly as in the empty-mode branch, again only when the key changed.
               new pnuc191(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV168CFESerie,  AV169CFENumero,  AV48VariaveisGlobais.gxTpr_Rucempresa,  true,  AV316CAETipoCAEEspecial, out  GXt_int5) ;
               AV174ErrorCode = GXt_int5;
               if ( 0 == AV174ErrorCode )
               {
                  if ( ( StringUtil.StrCmp(AV51SDTDig001Saida.gxTpr_Cfeserie, AV168CFESerie) != 0 ) || ( AV51SDTDig001Saida.gxTpr_Cfenumero != AV169CFENumero ) )
                  {
                     new pdig040(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV51SDTDig001Saida.gxTpr_Cfeserie,  AV51SDTDig001Saida.gxTpr_Cfenumero,  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV168CFESerie,  AV169CFENumero,  AV247HashCFE) ;
                     AV51SDTDig001Saida.gxTpr_Cfenumero = AV169CFENumero;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
                     AV51SDTDig001Saida.gxTpr_Cfeserie = AV168CFESerie;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
                  }
               }
               else
               {
                  GXt_char8 = "";
                  GXt_char3 = "";
                  new pcfe025(context ).execute(  AV174ErrorCode,  0, out  GXt_char3) ;
                  new pnuc037(context ).execute(  GXt_char3,  3,  "", out GXt_char8) ;
                  lblTxtmensagem_Caption = GXt_char8;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
                  GX_FocusControl = edtavCfenumero_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
               }
            }
            else if ( StringUtil.StrCmp(AV207ValidarNovoCFE, "A") == 0 )
            {
               // Mode "A" resets the number to 0 before pcae001, which fills the series and a new
               // number. The CAE sequence and range code land in separate variables, so the
               // header's own values from the earlier call are left as they were.
               AV232NovoCFENumero = 0;
               new pcae001(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo, "",  false,  false,  AV51SDTDig001Saida.gxTpr_Cfetipo, ref  AV168CFESerie, ref  AV232NovoCFENumero,  1,  1,  AV316CAETipoCAEEspecial, out  AV233NovoCAESeq, out  AV234NovoFxaCodigo,  false) ;
               AssignAttri("", false, "AV168CFESerie", AV168CFESerie);
               GXt_int5 = AV174ErrorCode;
               new pnuc191(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV168CFESerie,  AV232NovoCFENumero,  AV48VariaveisGlobais.gxTpr_Rucempresa,  true,  AV316CAETipoCAEEspecial, out  GXt_int5) ;
               AV174ErrorCode = GXt_int5;
               // Code 902 from pnuc191 starts a retry: each pass adds 1 to the number and asks
               // again. The counter stops this after 100 increments. Example: a reply of 902 at
               // number N leads to tries at N+1 through N+100; if all of them return 902, the
               // counter reaches 101 and the code becomes 208.
               if ( AV174ErrorCode == 902 )
               {
                  AV208CountTentativas = 0;
                  while ( AV174ErrorCode == 902 )
                  {
                     AV208CountTentativas = (short)(AV208CountTentativas+1);
                     if ( AV208CountTentativas > 100 )
                     {
                        AV174ErrorCode = 208;
                     }
                     else
                     {
                        AV232NovoCFENumero = (int)(AV232NovoCFENumero+1);
                        GXt_int5 = AV174ErrorCode;
                        new pnuc191(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV168CFESerie,  AV232NovoCFENumero,  AV48VariaveisGlobais.gxTpr_Rucempresa,  true,  AV316CAETipoCAEEspecial, out  GXt_int5) ;
                        AV174ErrorCode = GXt_int5;
                     }
                  }
               }
               // On success pdig040 re-keys from the header's key to the series and the number
               // found by the probe, and the header takes that number.
               if ( 0 == AV174ErrorCode )
               {
                  new pdig040(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV51SDTDig001Saida.gxTpr_Cfeserie,  AV51SDTDig001Saida.gxTpr_Cfenumero,  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV168CFESerie,  AV232NovoCFENumero,  AV247HashCFE) ;
                  AV51SDTDig001Saida.gxTpr_Cfenumero = AV232NovoCFENumero;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
                  AV51SDTDig001Saida.gxTpr_Cfeserie = AV168CFESerie;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
               }
               // Any code still non-zero, including 208 from the retry cap, is shown through
               // pcfe025 and pnuc037 with focus on the series field.
               if ( 0 != AV174ErrorCode )
               {
                  GXt_char8 = "";
                  GXt_char3 = "";
                  new pcfe025(context ).execute(  AV174ErrorCode,  0, out  GXt_char3) ;
                  new pnuc037(context ).execute(  GXt_char3,  3,  "", out GXt_char8) ;
                  lblTxtmensagem_Caption = GXt_char8;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
                  GX_FocusControl = edtavCfeserie_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
               }
            }
         }
         if ( ! AV158isError )
         {
            // CAE gross-mode rules apply to every document except remitos and resguardos. pcfe149
            // sets AV298isCAEEspecialIndMtnBrt3 from the header's CAE sequence. A true flag with
            // gross mode other than 3 gives error 857.
            if ( ! AV119IseRemito && ! AV120IseResguardo )
            {
               GXt_boolean1 = AV298isCAEEspecialIndMtnBrt3;
               new pcfe149(context ).execute(  AV51SDTDig001Saida.gxTpr_Caeseq, out  GXt_boolean1) ;
               AV298isCAEEspecialIndMtnBrt3 = GXt_boolean1;
               if ( AV298isCAEEspecialIndMtnBrt3 && ( AV111CFEMntBruto != 3 ) )
               {
                  AV158isError = true;
                  AV174ErrorCode = 857;
                  GXt_char8 = AV245ErrorDsc;
                  new pcfe025(context ).execute(  AV174ErrorCode,  0, out  GXt_char8) ;
                  AV245ErrorDsc = GXt_char8;
                  // Message 857 takes two descriptions: the current gross mode and mode 3.
                  // Example: with AV111CFEMntBruto 1, the text names the description of 1 followed
                  // by that of 3.
                  AV245ErrorDsc = StringUtil.Format( AV245ErrorDsc, gxdomainindmontosbrutos.getDescription(context,(short)AV111CFEMntBruto), gxdomainindmontosbrutos.getDescription(context,(short)3), "", "", "", "", "", "", "");
                  GXt_char8 = "";
                  new pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out GXt_char8) ;
                  lblTxtmensagem_Caption = GXt_char8;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  GX_FocusControl = cmbavCfemntbruto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
               }
               if ( ! AV158isError )
               {
                  // Gross mode 3 without the special-CAE flag gives error 861. With the flag set,
                  // the items and then the discounts are scanned.
                  if ( AV111CFEMntBruto == 3 )
                  {
                     if ( ! AV298isCAEEspecialIndMtnBrt3 )
                     {
                        AV174ErrorCode = 861;
                        GXt_char8 = AV245ErrorDsc;
                        new pcfe025(context ).execute(  AV174ErrorCode,  0, out  GXt_char8) ;
                        AV245ErrorDsc = GXt_char8;
                        GXt_char8 = "";
                        new pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out GXt_char8) ;
                        lblTxtmensagem_Caption = GXt_char8;
                        AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                        AV158isError = true;
                     }
                     else
                     {
                        AV341GXV14 = 1;
                        while ( AV341GXV14 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
                        {
                           AV64SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV341GXV14));
                           // Under mode 3 with the special CAE, no item may carry indicator 1, 2,
                           // 3, 4, 11 or 12. The loop breaks at the first hit with code 858.
                           if ( ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 1 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 2 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 3 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 4 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 11 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 12 ) )
                           {
                              AV174ErrorCode = 858;
                              GXt_char8 = AV245ErrorDsc;
                              new pcfe025(context ).execute(  AV174ErrorCode,  0, out  GXt_char8) ;
                              AV245ErrorDsc = GXt_char8;
                              GXt_char8 = "";
                              new pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out GXt_char8) ;
                              lblTxtmensagem_Caption = GXt_char8;
                              AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                              AV158isError = true;
                              if (true) break;
                           }
                           AV341GXV14 = (int)(AV341GXV14+1);
                        }
                        // Discounts and surcharges are scanned only if all items passed, using the
                        // same forbidden indicator set and code 858.
                        if ( ! AV158isError )
                        {
                           AV342GXV15 = 1;
                           while ( AV342GXV15 <= AV52SDTDIG008Saida.gxTpr_Descadi.Count )
                           {
                              AV97SDTDIG008Saida_DescAdi = ((SdtSDTDIG008Saida_DescAdiItem)AV52SDTDIG008Saida.gxTpr_Descadi.Item(AV342GXV15));
                              if ( ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 ) || ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 ) || ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 ) || ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 ) || ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 ) || ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 ) )
                              {
                                 AV174ErrorCode = 858;
                                 GXt_char8 = AV245ErrorDsc;
                                 new pcfe025(context ).execute(  AV174ErrorCode,  0, out  GXt_char8) ;
                                 AV245ErrorDsc = GXt_char8;
                                 GXt_char8 = "";
                                 new pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out GXt_char8) ;
                                 lblTxtmensagem_Caption = GXt_char8;
                                 AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                                 AV158isError = true;
                                 if (true) break;
                              }
                              AV342GXV15 = (int)(AV342GXV15+1);
                           }
                        }
                     }
                  }
               }
            }
         }
         // Commit phase, reached only with no error. The mode key is recomputed before S272, whose
         // returnInSub can still end the handler. The header is then written to the session as XML
         // under "Digitacao_SDTDig001Saida_" plus the hash.
         if ( ! AV158isError )
         {
            AV249SessionValidarNovoCFE = "ValidarNovoCFE_" + AV247HashCFE;
            S272 ();
            if (returnInSub) return;
            AV248SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV247HashCFE;
            AV5WebSession.Set(AV248SessionDig001Saida, AV51SDTDig001Saida.ToXml(false, true, "SDTDig001Saida", ""));
            // Screen fields are copied into the detail SDT one by one, each pushed to the client.
            AV52SDTDIG008Saida.gxTpr_Cfemndencriptar = AV185CFEMndEncriptar;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfemntbruto = AV111CFEMntBruto;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            // Each amount goes through Str(value, 18, 2) and back through Val with "." as the
            // decimal mark, so the SDT holds it at two decimal places. The IVA rates at 804 and
            // 806 are copied without this step.
            AV52SDTDIG008Saida.gxTpr_Cfetotivabasica = NumberUtil.Val( StringUtil.Str( AV38CFETotIVABasica, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotivaminima = NumberUtil.Val( StringUtil.Str( AV37CFETotIVAMinima, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotivaoutra = NumberUtil.Val( StringUtil.Str( AV39CFETotIVAOutra, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotivataxbasica = AV36CFETotIVATaxBasica;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotivataxminima = AV35CFETotIVATaxMinima;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotmntexportacao = NumberUtil.Val( StringUtil.Str( AV29CFETotMntExportacao, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotmntimppercebido = NumberUtil.Val( StringUtil.Str( AV30CFETotMntImpPercebido, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotmntivabasica = NumberUtil.Val( StringUtil.Str( AV33CFETotMntIVABasica, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotmntivaminima = NumberUtil.Val( StringUtil.Str( AV32CFETotMntIVAMinima, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotmntivaoutra = NumberUtil.Val( StringUtil.Str( AV34CFETotMntIVAOutra, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotmntivasuspenso = NumberUtil.Val( StringUtil.Str( AV31CFETotMntIVASuspenso, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotmntnaofaturavel = NumberUtil.Val( StringUtil.Str( AV42CFETotMntNaoFaturavel, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotmntnaogravado = NumberUtil.Val( StringUtil.Str( AV28CFETotMntNaoGravado, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotmntpagar = NumberUtil.Val( StringUtil.Str( AV43CFETotMntPagar, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotmnttotal = NumberUtil.Val( StringUtil.Str( AV40CFETotMntTotal, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotmnttotretido = NumberUtil.Val( StringUtil.Str( AV41CFETotMntTotRetido, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetotmntcreditofiscal = NumberUtil.Val( StringUtil.Str( AV196CFETotMntCreditoFiscal, 18, 2), ".");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetottipcambio = AV27CFETotTipCambio;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            // Text fields such as the currency, purchase id and Incoterm are trimmed before
            // storing.
            AV52SDTDIG008Saida.gxTpr_Cfetottipmoeda = StringUtil.Trim( AV26CFETotTipMoeda);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            // The adenda from the session has leading and trailing whitespace stripped by the
            // regex. The additional information is stored exactly as the session holds it.
            AV52SDTDIG008Saida.gxTpr_Cfeadenda = GxRegex.Replace( AV5WebSession.Get(AV163SessionAdenda), "^\\s+|\\s+$", "");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfeinfadicional = AV5WebSession.Get(AV193SessionInfAdicional);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetiptranslado = AV129CFETipTranslado;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfedatemiss = AV144CFEDatEmiss;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfeidcompra = StringUtil.Trim( AV151CFEIdCompra);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfeexpclaventa = StringUtil.Trim( AV155CFEExpClaVenta);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfeexpmodventa = AV156CFEExpModVenta;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfeexpviatransporte = (short)AV157CFEExpViaTransporte;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfeacimaui = AV161CFEAcimaUI;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetpooperacion = (short)AV179CFETpoOperacion;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfeanulacao = AV190CFEAnulacao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfesecretoprofesional = AV230CFESecretoProfesional;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfemrcterceiros = AV219CFEMrcTerceiros;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfepagocuentaterceros = (short)AV281CFEPagoCuentaTerceros;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfecobranzapropia = (short)AV272CFECobranzaPropia;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfeindcomprame = (short)AV304CFEIndCompraME;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfefechavalor = AV305CFEFechaValor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            // A non-zero IMESI adds one subtotal line named "IMESI" with order 0 and number 1. A
            // zero IMESI adds none.
            if ( ! ( Convert.ToDecimal(0)==AV136IMESI ) )
            {
               AV103SDTDIG008Saida_SubTot = new SdtSDTDIG008Saida_SubTotItem(context);
               AV103SDTDIG008Saida_SubTot.gxTpr_Cfesubtotdescricao = "IMESI";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV103SDTDIG008Saida_SubTot", AV103SDTDIG008Saida_SubTot);
               AV103SDTDIG008Saida_SubTot.gxTpr_Cfesubtotvalor = AV136IMESI;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV103SDTDIG008Saida_SubTot", AV103SDTDIG008Saida_SubTot);
               AV103SDTDIG008Saida_SubTot.gxTpr_Cfesubtotordem = 0;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV103SDTDIG008Saida_SubTot", AV103SDTDIG008Saida_SubTot);
               AV103SDTDIG008Saida_SubTot.gxTpr_Cfesubtotnumero = 1;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV103SDTDIG008Saida_SubTot", AV103SDTDIG008Saida_SubTot);
               AV52SDTDIG008Saida.gxTpr_Subtot.Add(AV103SDTDIG008Saida_SubTot, 0);
            }
            // The detail XML is written to the session after the IMESI line is added, so the
            // stored copy includes it.
            AV250SessionDig008Saida = "Digitacao_SDTDIG008Saida_" + AV247HashCFE;
            AV5WebSession.Set(AV250SessionDig008Saida, AV52SDTDIG008Saida.ToXml(false, true, "SDTDIG008Saida", ""));
            AV249SessionValidarNovoCFE = "ValidarNovoCFE_" + AV247HashCFE;
            AV207ValidarNovoCFE = AV5WebSession.Get(AV249SessionValidarNovoCFE);
            // Mode "M" gives numbering type 1. Anything else, including empty and "A", gives 2.
            if ( StringUtil.StrCmp(AV207ValidarNovoCFE, "M") == 0 )
            {
               AV79SDTDIG012Entrada.gxTpr_Dados.gxTpr_Cfetponumeracion = 1;
            }
            else
            {
               AV79SDTDIG012Entrada.gxTpr_Dados.gxTpr_Cfetponumeracion = 2;
            }
            // Removing the mode key after reading it means the next run on this hash starts in the
            // empty mode.
            AV5WebSession.Remove(AV249SessionValidarNovoCFE);
            // The SDTDIG012 input carries the logged user's name and code, the header, the detail,
            // the SDTDIG006 entry and the special CAE type. pdig012 returns a text in AV81Retorno.
            AV79SDTDIG012Entrada.gxTpr_Cfeusrnome = AV48VariaveisGlobais.gxTpr_Nomeusuariologado;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTDIG012Entrada", AV79SDTDIG012Entrada);
            AV79SDTDIG012Entrada.gxTpr_Cfeusrcodigo = AV48VariaveisGlobais.gxTpr_Usuariologado;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTDIG012Entrada", AV79SDTDIG012Entrada);
            AV79SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida = AV51SDTDig001Saida;
            AV79SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida = AV52SDTDIG008Saida;
            AV79SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig006entrada = AV175SDTDIG006Entrada;
            AV79SDTDIG012Entrada.gxTpr_Dados.gxTpr_Caetipocaeespecial = AV316CAETipoCAEEspecial;
            new pdig012(context ).execute(  AV79SDTDIG012Entrada, out  AV81Retorno) ;
            // The company's personalization value is read with cursor H006J6 by the company code
            // from the globals. Only the first row is used; with no row the value stays "".
            AV297auxEmpPersonalizacionIDCompra = "";
            /* Using cursor H006J6 */
            pr_default.execute(4, new Object[] {AV48VariaveisGlobais.gxTpr_Codigoempresa});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1EmpCodigo = H006J6_A1EmpCodigo[0];
               A1654EmpPersonalizacionIDCompra = H006J6_A1654EmpPersonalizacionIDCompra[0];
               n1654EmpPersonalizacionIDCompra = H006J6_n1654EmpPersonalizacionIDCompra[0];
               AV297auxEmpPersonalizacionIDCompra = A1654EmpPersonalizacionIDCompra;
               if (true) break;
            }
            pr_default.close(4);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV297auxEmpPersonalizacionIDCompra)) )
            {
               // pnuc347 is called with the trimmed value whenever it is non-blank. This happens
               // before AV81Retorno is checked, so it runs whether pdig012 reported a problem or
               // not. The company argument is AV296EmpCodigo, not the header's company code.
               new pnuc347(context ).execute(  AV296EmpCodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV51SDTDig001Saida.gxTpr_Cfeserie,  AV51SDTDig001Saida.gxTpr_Cfenumero,  StringUtil.Trim( AV297auxEmpPersonalizacionIDCompra));
            }
            // An empty reply from pdig012 counts as success. The adenda and additional-information
            // texts and their screen keys are removed from the session before leaving the page.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV81Retorno)) )
            {
               AV5WebSession.Remove(AV163SessionAdenda);
               AV5WebSession.Remove(AV164SessionTelaAdenda);
               AV5WebSession.Remove(AV193SessionInfAdicional);
               AV5WebSession.Remove(AV194SessionTelaInfAdicional);
               if ( AV119IseRemito || AV120IseResguardo )
               {
                  // Remittances and withholdings continue on renvivel031, and all other types on
                  // valvalia. The hash travels encrypted with the site key and a 6-character
                  // checksum.
                  GXKey = Crypto.GetSiteKey( );
                  // The encrypted parameter is the page name followed by the URL-encoded hash,
                  // with a 6-character checksum of that string appended.
                  GXEncryptionTmp = "renvivel031.aspx" + UrlEncode(StringUtil.RTrim(AV247HashCFE));
                  CallWebObject(formatLink("renvivel031.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                  context.wjLocDisableFrm = 1;
               }
               else
               {
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "valvalia.aspx" + UrlEncode(StringUtil.RTrim(AV247HashCFE));
                  CallWebObject(formatLink("valvalia.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                  context.wjLocDisableFrm = 1;
               }
            }
            else
            {
               // A non-empty reply is shown as it comes. The session keys are kept, so the user
               // can correct the document and confirm again on the same hash.
               lblTxtmensagem_Caption = AV81Retorno;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         // The main caption is mirrored into lblTxtmensagem2, so both message areas show the same
         // final text.
         if ( StringUtil.StrCmp(lblTxtmensagem_Caption, "")!=0 || StringUtil.StrCmp(lblTxtmensagem_Caption, "0")!=0 )
         {
            lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
      }

   }
}
