/*
 * Validates and submits a CFE typed on the screen. E146J2 checks the header, the items and the
 * Descadi lines in AV52SDTDIG008Saida and AV51SDTDig001Saida against the document-kind flags and
 * the ParFormato switches. Each failed rule sets AV158isError and shows a pnuc037-formatted
 * message in the label captions. Most later rules run only while AV158isError is false. It then
 * settles the series and number through pcae001, pnuc191, pcfe090 and pdig040, as the
 * ValidarNovoCFE_ session flag directs. On success it copies totals and header fields into
 * AV52SDTDIG008Saida, stores both structures as XML in session keys suffixed with AV247HashCFE,
 * calls pdig012 and redirects when that returns empty.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class renvivel029 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Runs as one pass and returns nothing. Its results are label captions, the focused control,
      /// web-session entries and the AJAX attribute pushes made along the way. It leaves early,
      /// before anything is stored in session, whenever one of S222, S232, S242, S252 or S262 sets
      /// returnInSub. Messages set before such an exit stay on the labels.
      /// </summary>
      protected void E146J2( )
      {
         // Cleared first because every subroutine call below is followed by a returnInSub test. A
         // value left true from an earlier call would otherwise stop the handler at the first
         // test.
         returnInSub = false;
         // Only the lblTxtmensagemrcp and lblTxtmensagemitem labels are cleared here.
         // lblTxtmensagem and lblTxtmensagem2 keep their previous captions until a rule, or the
         // pdig012 result near the end, overwrites them.
         lblTxtmensagemrcp_Caption = "";
         AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
         lblTxtmensagemitem_Caption = "";
         AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
         // Starts false and is only ever set to true in this method. A failing rule sets it, and
         // most later rules test it first. After one failure the gated rules are skipped, while
         // the ungated ones still run and may replace the message already shown.
         AV158isError = false;
         // S222 runs here and again after S232. After each call the handler returns at once if the
         // subroutine set returnInSub, so none of the rules, the numbering or the save below run.
         S222 ();
         if (returnInSub) return;
         // Export remitos always get operation type 1. Only the price-omission flag depends on
         // AV202isOmitirCamposRemito: "S" when it is set and "N" otherwise. Both values are pushed
         // to the client so the screen shows them. Other documents keep whatever
         // AV179CFETpoOperacion and AV344CFEOmitirsePrecio already held.
         if ( AV119IseRemito && AV154isExportacion )
         {
            if ( AV202isOmitirCamposRemito )
            {
               AV344CFEOmitirsePrecio = "S";
               AssignAttri("", false, "AV344CFEOmitirsePrecio", AV344CFEOmitirsePrecio);
               AV179CFETpoOperacion = 1;
               // LTrimStr with width 2 and no decimals sends the number as plain text, so 1
               // reaches the client as "1".
               AssignAttri("", false, "AV179CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV179CFETpoOperacion), 2, 0));
            }
            else
            {
               AV344CFEOmitirsePrecio = "N";
               AssignAttri("", false, "AV344CFEOmitirsePrecio", AV344CFEOmitirsePrecio);
               AV179CFETpoOperacion = 1;
               AssignAttri("", false, "AV179CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV179CFETpoOperacion), 2, 0));
            }
         }
         // Collections here are 1-based, so the index runs from 1 up to and including Count. An
         // empty item list skips the loop body entirely.
         AV368GXV11 = 1;
         while ( AV368GXV11 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
         {
            AV64SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV368GXV11));
            // Sets each item's Cfeiteindfaturacao from the document kind before any rule below
            // reads it. For a remito, an export item with unit value and item value both exactly 0
            // gets 5. Otherwise an AV190CFEAnulacao of "A" gives 8, and anything else gives
            // AV203EmptyTpFaturacao. For a resguardo, "A" gives 9 and anything else gives
            // AV203EmptyTpFaturacao. For other kinds the indicator is left as entered.
            if ( AV119IseRemito )
            {
               // Both amounts must be exactly zero. An export remito item with unit value 0 but
               // item value 12.50 does not get 5 and falls through to the anulacao test.
               if ( AV154isExportacion && Convert.ToDecimal(0)==AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalunitario && Convert.ToDecimal(0)==AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalitem )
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
            // Not gated on AV158isError and run once per item. Indicator 4 with AV111CFEMntBruto 1
            // fails with code 259, and focus goes to the MntBruto combo. If several items match,
            // the same message is built again for each of them.
            if ( ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 4 ) && ( AV111CFEMntBruto == 1 ) )
            {
               // Message pattern used throughout: pcfe025 turns a numeric code into its text, then
               // pnuc037 formats that text with the arguments 3 and "" into the caption. GXt_char3
               // is a scratch buffer shared by both calls, so it is set to "" before the second.
               GXt_char3 = AV57ErroDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  259L,  0L, out  GXt_char3) ;
               AV57ErroDsc = GXt_char3;
               GXt_char3 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out  GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               // The same text goes to lblTxtmensagem2 so the message also appears in that second
               // place. Later rules copy into lblTxtmensagem2, lblTxtmensagemrcp or
               // lblTxtmensagemitem, depending on which part of the form the rule concerns.
               lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               GX_FocusControl = cmbavCfemntbruto_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
               AV158isError = true;
            }
            // Boleta-only rules for each item. Like the rule above, they are not gated on
            // AV158isError.
            if ( AV214isBoleta )
            {
               // For a boleta, indicator 12 requires AV111CFEMntBruto 2. With any other value the
               // item fails with code 932. Its text is filled with the domain descriptions of
               // indicator 12 and of montos brutos value 2.
               if ( ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 12 ) && ( AV111CFEMntBruto != 2 ) )
               {
                  GXt_char3 = AV57ErroDsc;
                  new GeneXus.Programs.pcfe025(context ).execute(  932L,  0L, out  GXt_char3) ;
                  AV57ErroDsc = GXt_char3;
                  // StringUtil.Format fills the placeholders of the pcfe025 text in order with the
                  // arguments given. The unused trailing slots are passed as empty strings.
                  AV57ErroDsc = StringUtil.Format( AV57ErroDsc, gxdomaintpfaturacao.getDescription(context,12), gxdomainindmontosbrutos.getDescription(context,2), "", "", "", "", "", "", "");
                  GXt_char3 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out  GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  GX_FocusControl = cmbavCfemntbruto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
               }
               // Indicator 17 must match AV304CFEIndCompraME, else code 973 with no focus change.
               // Because && binds tighter than ||, it fails when the item has 17 and either
               // (IndCompraME not 1 with ParFormatoV232 "N") or (IndCompraME neither 1 nor 2 with
               // ParFormatoV232 "S"). It also fails when the item lacks 17 and either (IndCompraME
               // 1 with "N"), or IndCompraME 1, or (IndCompraME 2 with "S"). Trace: IndCompraME 2,
               // "S", indicator 17 passes; the same item with indicator 10 fails.
               if ( ( ( ( AV304CFEIndCompraME != 1 ) && ( StringUtil.StrCmp(AV320ParFormatoV232, "N") == 0 ) ) || ( ( AV304CFEIndCompraME != 1 ) && ( AV304CFEIndCompraME != 2 ) && ( StringUtil.StrCmp(AV320ParFormatoV232, "S") == 0 ) ) ) && ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 17 ) || ( ( ( AV304CFEIndCompraME == 1 ) && ( StringUtil.StrCmp(AV320ParFormatoV232, "N") == 0 ) ) || ( ( AV304CFEIndCompraME == 1 ) || ( AV304CFEIndCompraME == 2 ) && ( StringUtil.StrCmp(AV320ParFormatoV232, "S") == 0 ) ) ) && ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao != 17 ) )
               {
                  GXt_char3 = AV57ErroDsc;
                  new GeneXus.Programs.pcfe025(context ).execute(  973L,  0L, out  GXt_char3) ;
                  AV57ErroDsc = GXt_char3;
                  GXt_char3 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out  GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  AV158isError = true;
               }
            }
            AV368GXV11 = (int)(AV368GXV11+1);
         }
         // Second pass, over the global Descadi lines, applying the boleta rules to their own
         // Cfedescadiindfaturacao.
         AV369GXV12 = 1;
         while ( AV369GXV12 <= AV52SDTDIG008Saida.gxTpr_Descadi.Count )
         {
            AV97SDTDIG008Saida_DescAdi = ((SdtSDTDIG008Saida_DescAdiItem)AV52SDTDIG008Saida.gxTpr_Descadi.Item(AV369GXV12));
            if ( AV214isBoleta )
            {
               // With AV111CFEMntBruto 2, every Descadi line of a boleta must carry indicator 12.
               // Otherwise it fails with code 264 and focus on the MntBruto combo. A line with 12
               // under another MntBruto value is not rejected by this test.
               if ( ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao != 12 ) && ( AV111CFEMntBruto == 2 ) )
               {
                  GXt_char3 = AV57ErroDsc;
                  new GeneXus.Programs.pcfe025(context ).execute(  264L,  0L, out  GXt_char3) ;
                  AV57ErroDsc = GXt_char3;
                  GXt_char3 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out  GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  GX_FocusControl = cmbavCfemntbruto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
               }
               // Same 973 message as for items. On the missing-17 side the test here is
               // (IndCompraME 1 with ParFormatoV232 "N") or (IndCompraME 1 or 2 with
               // ParFormatoV232 "S"). So IndCompraME 1 with "S" and a line indicator of 3 fails,
               // while IndCompraME 2 with "N" and indicator 3 passes.
               if ( ( ( ( AV304CFEIndCompraME != 1 ) && ( StringUtil.StrCmp(AV320ParFormatoV232, "N") == 0 ) ) || ( ( AV304CFEIndCompraME != 1 ) && ( AV304CFEIndCompraME != 2 ) && ( StringUtil.StrCmp(AV320ParFormatoV232, "S") == 0 ) ) ) && ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 17 ) || ( ( ( AV304CFEIndCompraME == 1 ) && ( StringUtil.StrCmp(AV320ParFormatoV232, "N") == 0 ) ) || ( ( AV304CFEIndCompraME == 1 ) || ( AV304CFEIndCompraME == 2 ) ) && ( StringUtil.StrCmp(AV320ParFormatoV232, "S") == 0 ) ) && ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao != 17 ) )
               {
                  GXt_char3 = AV57ErroDsc;
                  new GeneXus.Programs.pcfe025(context ).execute(  973L,  0L, out  GXt_char3) ;
                  AV57ErroDsc = GXt_char3;
                  GXt_char3 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out  GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  AV158isError = true;
               }
            }
            AV369GXV12 = (int)(AV369GXV12+1);
         }
         // Remitos with AV219CFEMrcTerceiros set must have a non-blank AV220CFEPrmRznSoc. A value
         // that is empty or only spaces fails with code 751 and focus on that field. This rule is
         // not gated on earlier failures.
         if ( AV119IseRemito )
         {
            if ( AV219CFEMrcTerceiros && String.IsNullOrEmpty(StringUtil.RTrim( AV220CFEPrmRznSoc)) )
            {
               GXt_char3 = AV57ErroDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  751L,  0L, out  GXt_char3) ;
               AV57ErroDsc = GXt_char3;
               GXt_char3 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out  GXt_char3) ;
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
         // S232 runs before the second S222 call. Either one may end the handler through
         // returnInSub, after the per-line rules above have already set their messages.
         S232 ();
         if (returnInSub) return;
         S222 ();
         if (returnInSub) return;
         // Boleta rule, active only with AV318ParFormatoV221 "S" and ParFormatoV232 "N". A
         // Cadrcpcodigo of 0 fails with code 291 when AV161CFEAcimaUI is "S" or when IndCompraME
         // is anything but 1. The text gets AV324strUI in its first placeholder.
         if ( AV214isBoleta && ( StringUtil.StrCmp(AV318ParFormatoV221, "S") == 0 ) && ( StringUtil.StrCmp(AV320ParFormatoV232, "N") == 0 ) )
         {
            if ( ( 0 == AV52SDTDIG008Saida.gxTpr_Cadrcpcodigo ) && ( ( StringUtil.StrCmp(AV161CFEAcimaUI, "S") == 0 ) || ( AV304CFEIndCompraME != 1 ) ) )
            {
               GXt_char3 = AV57ErroDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  291L,  0L, out  GXt_char3) ;
               AV57ErroDsc = GXt_char3;
               AV57ErroDsc = StringUtil.Format( AV57ErroDsc, AV324strUI, "", "", "", "", "", "", "", "");
               GXt_char3 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out  GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               AV158isError = true;
            }
         }
         // Ticket rule under ParFormatoV232 "N", skipped when CFESecretoProfesional is "1" or "2".
         // A Cadrcpcodigo of 0 together with AcimaUI "S" fails with code 109, and the text is
         // filled with AV324strUI.
         if ( AV115IseTicket && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "2") != 0 ) && ( StringUtil.StrCmp(AV320ParFormatoV232, "N") == 0 ) )
         {
            if ( ( 0 == AV52SDTDIG008Saida.gxTpr_Cadrcpcodigo ) && ( StringUtil.StrCmp(AV161CFEAcimaUI, "S") == 0 ) )
            {
               GXt_char3 = AV57ErroDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  109L,  0L, out  GXt_char3) ;
               AV57ErroDsc = GXt_char3;
               AV57ErroDsc = StringUtil.Format( AV57ErroDsc, AV324strUI, "", "", "", "", "", "", "", "");
               GXt_char3 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out  GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               AV158isError = true;
            }
         }
         // First gated rule. Number 0 or a blank series gives the fixed message in the main and
         // lblTxtmensagemrcp labels. Focus goes to the number when it is 0, otherwise to the
         // series, so with both missing the number field gets focus.
         if ( ( ! AV158isError ) && ( ( AV169CFENumero == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV168CFESerie)) ) )
         {
            GXt_char3 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  "El número y la serie del CFE son obligatorios",  3,  "", out  GXt_char3) ;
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
         if ( ! AV158isError )
         {
            // S242 runs only when no error has been found so far, right before the number is
            // reserved.
            S242 ();
            if (returnInSub) return;
            // The typed number is copied so pcae001 can change the copy through ref without
            // touching AV169CFENumero directly. The series is passed by ref too and may come back
            // changed. Caeseq and Fxacodigo come back through out temporaries and are stored on
            // AV51SDTDig001Saida, with Fxacodigo narrowed to int.
            AV235AuxCFENumero = AV169CFENumero;
            GXt_int6 = AV51SDTDig001Saida.gxTpr_Caeseq;
            GXt_int7 = AV51SDTDig001Saida.gxTpr_Fxacodigo;
            new GeneXus.Programs.pcae001(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo,  "",  false,  false,  AV51SDTDig001Saida.gxTpr_Cfetipo, ref  AV168CFESerie, ref  AV235AuxCFENumero,  1,  1,  AV316CAETipoCAEEspecial, out  GXt_int6, out  GXt_int7,  false) ;
            AV51SDTDig001Saida.gxTpr_Caeseq = GXt_int6;
            AV51SDTDig001Saida.gxTpr_Fxacodigo = (int)(GXt_int7);
            AssignAttri("", false, "AV168CFESerie", AV168CFESerie);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
            // A different non-zero number from pcae001 replaces the typed one and is pushed to the
            // client with up to 7 digits. Trace: typed 120, returned 125, the screen shows 125. A
            // returned 0 leaves the typed number in place, and the next test then judges the pair.
            if ( ( AV235AuxCFENumero != AV169CFENumero ) && ( 0 != AV235AuxCFENumero ) )
            {
               AV169CFENumero = AV235AuxCFENumero;
               AssignAttri("", false, "AV169CFENumero", StringUtil.LTrimStr( (decimal)(AV169CFENumero), 7, 0));
            }
            // After reservation the number, the series and Caeseq must all be set. Any of them at
            // 0 or blank fails with code 617, shown in the main and lblTxtmensagemrcp labels with
            // focus on the number.
            if ( ( AV169CFENumero == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV168CFESerie)) || ( 0 == AV51SDTDig001Saida.gxTpr_Caeseq ) )
            {
               GXt_char3 = AV57ErroDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  617L,  0L, out  GXt_char3) ;
               AV57ErroDsc = GXt_char3;
               GXt_char3 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out  GXt_char3) ;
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
            // Remitos and resguardos need an explicit AV190CFEAnulacao value. The indicator loop
            // at the top treated a blank value like any value other than "A", so a blank is
            // rejected at this point.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV190CFEAnulacao)) && ( AV119IseRemito || AV120IseResguardo ) )
            {
               GXt_char3 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  "Es obligatorio informar el tipo de operación para los comprobantes",  3,  "", out  GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
               GX_FocusControl = radavCfeanulacao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
               AV158isError = true;
            }
         }
         // The key carries the AV247HashCFE suffix, so each document being entered keeps its own
         // adenda entry in session. The key name is also pushed to the client.
         AV163SessionAdenda = "Dig_CFEAdenda_" + AV247HashCFE;
         AssignAttri("", false, "AV163SessionAdenda", AV163SessionAdenda);
         // Not gated on AV158isError. Any CFESecretoProfesional value other than "0", including a
         // blank one, requires an adenda already stored in session under AV163SessionAdenda. A
         // stored value of only spaces counts as missing.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV163SessionAdenda))) && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "0") != 0 ) )
         {
            GXt_char3 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  "Cuando es informado Secreto Profesional es obligatorio informar la Adenda.",  3,  "", out  GXt_char3) ;
            lblTxtmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
            AV158isError = true;
         }
         if ( ! AV158isError )
         {
            // pnuc263 checks AV144CFEDatEmiss, passed with 3, and returns a validity flag, an
            // error code and a description. The description is shown as returned, with focus on
            // the date field.
            new GeneXus.Programs.pnuc263(context ).execute(  AV144CFEDatEmiss,  3, out  AV244isDataEmissValida, out  AV174ErrorCode, out  AV245ErrorDsc) ;
            if ( ! AV244isDataEmissValida )
            {
               GXt_char3 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out  GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               GX_FocusControl = edtavCfedatemiss_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
               AV158isError = true;
            }
         }
         if ( ! AV158isError )
         {
            // FechaValor is checked only with AV303ParFormatoV21 "S", only for resguardos, and
            // only when a date was entered. DateTime.MinValue counts as no date, and then pnuc591
            // is not called at all.
            if ( StringUtil.StrCmp(AV303ParFormatoV21, "S") == 0 )
            {
               if ( AV120IseResguardo && ! (DateTime.MinValue==AV305CFEFechaValor) )
               {
                  new GeneXus.Programs.pnuc591(context ).execute(  AV305CFEFechaValor,  3, out  AV306isFechaValorValido, out  AV174ErrorCode, out  AV245ErrorDsc) ;
                  if ( ! AV306isFechaValorValido )
                  {
                     GXt_char3 = "";
                     new GeneXus.Programs.pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out  GXt_char3) ;
                     lblTxtmensagem_Caption = GXt_char3;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
                     AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
                     AV158isError = true;
                  }
               }
            }
         }
         // Cuenta ajena documents need a non-zero Cadmndcodigo unless CFESecretoProfesional is
         // "2". Focus goes to the mandante name field.
         if ( ( ! AV158isError ) && ( 0 == AV52SDTDIG008Saida.gxTpr_Cadmndcodigo ) && AV180isCuentaAjena && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "2") != 0 ) )
         {
            GXt_char3 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  "El mandante es obligatorio en  CFE de cuenta ajena",  3,  "", out  GXt_char3) ;
            lblTxtmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
            GX_FocusControl = edtavCfemndrazsocial_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            AV158isError = true;
         }
         if ( ( ! AV158isError ) && ( StringUtil.StrCmp(AV341ParFormatoV25, "S") == 0 ) )
         {
            // With AV341ParFormatoV25 "S", cuenta ajena and boleta documents get their mandante
            // record checked. Cursor 4 is opened with the mandante code. Status 101 means no more
            // rows, and the loop breaks after the first row, so at most one record is read.
            if ( AV180isCuentaAjena || AV214isBoleta )
            {
               /* Using cursor H006J6 */
               pr_default.execute(4, new Object[] {AV52SDTDIG008Saida.gxTpr_Cadmndcodigo});
               // If no row matches, AV342CadMndNroDocumento and AV343CadMndRazSocial keep whatever
               // they held before, because nothing here resets them before the read.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A1121CadMndCodigo = H006J6_A1121CadMndCodigo[0];
                  A1125CadMndNroDocumento = H006J6_A1125CadMndNroDocumento[0];
                  A1122CadMndRazSocial = H006J6_A1122CadMndRazSocial[0];
                  AV342CadMndNroDocumento = A1125CadMndNroDocumento;
                  AV343CadMndRazSocial = A1122CadMndRazSocial;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // The cursor is closed whether or not a row was found.
               pr_default.close(4);
               // Both sides are trimmed before comparing, so " 2101" and "2101 " count as equal. A
               // mandante document number equal to AV48VariaveisGlobais.gxTpr_Rucempresa fails,
               // with focus on the mandante name.
               if ( ( StringUtil.StrCmp(StringUtil.Trim( AV48VariaveisGlobais.gxTpr_Rucempresa), StringUtil.Trim( AV342CadMndNroDocumento)) == 0 ) )
               {
                  GXt_char3 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  "El número de documento del mandante no puede ser igual al número de documento del emisor.",  3,  "", out  GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
                  GX_FocusControl = edtavCfemndrazsocial_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
               }
               // Each following check runs only if the ones before it passed, so at most one
               // mandante message is shown. A blank mandante name fails for cuenta ajena here, and
               // for a boleta with IndCompraME 2 in the next check, with the same text.
               if ( ! AV158isError && ( String.IsNullOrEmpty(StringUtil.RTrim( AV343CadMndRazSocial)) && AV180isCuentaAjena ) )
               {
                  GXt_char3 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  "El campo de razón social del mandante no puede estar vacío.",  3,  "", out  GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
                  GX_FocusControl = edtavCfemndrazsocial_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
               }
               if ( ! AV158isError && ( String.IsNullOrEmpty(StringUtil.RTrim( AV343CadMndRazSocial)) && AV214isBoleta && ( AV304CFEIndCompraME == 2 ) ) )
               {
                  GXt_char3 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  "El campo de razón social del mandante no puede estar vacío.",  3,  "", out  GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
                  GX_FocusControl = edtavCfemndrazsocial_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
               }
               // MntBruto 3 is rejected for these documents. The message is built inline from
               // AV292CFETipo and the domain description of value 3, not from a pcfe025 code.
               if ( ! AV158isError && ( AV111CFEMntBruto == 3 ) )
               {
                  GXt_char3 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  "Para los cfes del tipo "+AV292CFETipo+" el campo Indicador Montos Brutos no puede ser "+gxdomainindmontosbrutos.getDescription(context,(short)3)+".",  3,  "", out  GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
                  GX_FocusControl = cmbavCfemntbruto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
               }
            }
         }
         // Boleta with IndCompraME 2 under ParFormatoV232 "S", not gated on earlier errors at
         // entry. A Cadmndcodigo of 0 fails with code 918, and the record read below is then
         // skipped because AV158isError is set.
         if ( ( AV214isBoleta && ( AV304CFEIndCompraME == 2 ) ) && ( StringUtil.StrCmp(AV320ParFormatoV232, "S") == 0 ) )
         {
            if ( 0 == AV52SDTDIG008Saida.gxTpr_Cadmndcodigo )
            {
               AV174ErrorCode = 918;
               GXt_char3 = AV245ErrorDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char3) ;
               AV245ErrorDsc = GXt_char3;
               GXt_char3 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out  GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
               AV158isError = true;
            }
            if ( ! AV158isError )
            {
               /* Using cursor H006J7 */
               pr_default.execute(5, new Object[] {AV52SDTDIG008Saida.gxTpr_Cadmndcodigo});
               // Reads only the mandante document type from the first row of cursor 5. If no row
               // exists, AV323CadMndTipDoc keeps its earlier value.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A1121CadMndCodigo = H006J7_A1121CadMndCodigo[0];
                  A1123CadMndTipDoc = H006J7_A1123CadMndTipDoc[0];
                  AV323CadMndTipDoc = A1123CadMndTipDoc;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(5);
               // Only document types 1, 2 and 7 are accepted. Any other value, 0 included, fails
               // with code 968, and its placeholder is filled with the literal field label.
               if ( ( AV323CadMndTipDoc != 2 ) && ( AV323CadMndTipDoc != 1 ) && ( AV323CadMndTipDoc != 7 ) )
               {
                  AV174ErrorCode = 968;
                  GXt_char3 = AV245ErrorDsc;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char3) ;
                  AV245ErrorDsc = GXt_char3;
                  AV245ErrorDsc = StringUtil.Format( AV245ErrorDsc, "el Tipo documento mandante", "", "", "", "", "", "", "", "");
                  GXt_char3 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out  GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
                  AV158isError = true;
               }
            }
         }
         // Facturas, remitos and resguardos need a non-zero Cadrcpcodigo unless
         // CFESecretoProfesional is "1" or "2". Code 910 is shown with focus on the
         // Cfercprazsocial field, and the code is also kept in AV174ErrorCode.
         if ( ( ! AV158isError ) && ( 0 == AV52SDTDIG008Saida.gxTpr_Cadrcpcodigo ) && ( AV128IseFactura || AV119IseRemito || AV120IseResguardo ) && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "2") != 0 ) )
         {
            AV174ErrorCode = 910;
            GXt_char3 = AV57ErroDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char3) ;
            AV57ErroDsc = GXt_char3;
            GXt_char3 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out  GXt_char3) ;
            lblTxtmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTxtmensagemrcp_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
            GX_FocusControl = edtavCfercprazsocial_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            AV158isError = true;
         }
         // An empty item list fails here, with focus on the add-item button and a copy of the
         // message in the item-area label.
         if ( ( ! AV158isError ) && ( AV52SDTDIG008Saida.gxTpr_Itens.Count <= 0 ) )
         {
            GXt_char3 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  "Debe ser informado al menos un ítem para continuar.",  3,  "", out  GXt_char3) ;
            lblTxtmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
            GX_FocusControl = bttBtnadicionaritem_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            AV158isError = true;
         }
         // Export rules, checked one after another while no error is set: sale clause (factura
         // only), sale modality and transport route. Each one focuses its own combo and copies its
         // message to the item-area label.
         if ( AV154isExportacion )
         {
            if ( ( ! AV158isError ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV155CFEExpClaVenta)) && AV128IseFactura ) )
            {
               GXt_char3 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  "El campo Cláusula de Venta (Incoterm) es obligatorio",  3,  "", out  GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
               GX_FocusControl = cmbavCfeexpclaventa_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
               AV158isError = true;
            }
            // A modality of 0 counts as not chosen. Credit and debit notes are exempt from this
            // one rule only.
            if ( ( ! AV158isError ) && ( AV156CFEExpModVenta == 0 ) && ( ! AV181isNotaCredito && ! AV182isNotaDebito ) )
            {
               GXt_char3 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  "El campo Modalidad de Venta es obligatorio",  3,  "", out  GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
               GX_FocusControl = cmbavCfeexpmodventa_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
               AV158isError = true;
            }
            if ( ( ! AV158isError ) && ( 0 == AV157CFEExpViaTransporte ) )
            {
               GXt_char3 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  "El campo Vía de Transporte de la Mercadería es obligatorio",  3,  "", out  GXt_char3) ;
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
         // Currency is required except on domestic remitos.
         if ( ( ! AV158isError ) && String.IsNullOrEmpty(StringUtil.RTrim( AV26CFETotTipMoeda)) && ( ! AV119IseRemito || AV154isExportacion ) )
         {
            GXt_char3 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  "Es obligatorio informar la Moneda",  3,  "", out  GXt_char3) ;
            lblTxtmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
            GX_FocusControl = cmbavCfetottipmoeda_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            AV158isError = true;
         }
         // Any currency other than "UYU" needs a non-zero exchange rate, with the same remito
         // exemption as the currency rule. Trace: "USD" with rate 0 fails, while "UYU" with rate 0
         // passes.
         if ( ( ! AV158isError ) && ( ( StringUtil.StrCmp(AV26CFETotTipMoeda, "UYU") != 0 ) && ( Convert.ToDecimal(0)==AV27CFETotTipCambio ) ) && ( ! AV119IseRemito || AV154isExportacion ) )
         {
            GXt_char3 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  "El tipo de cambio es obligatorio cuando la moneda no es UYU (Peso uruguayo)",  3,  "", out  GXt_char3) ;
            lblTxtmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
            GX_FocusControl = edtavCfetottipcambio_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            AV158isError = true;
         }
         // Remitos must have a transfer type, and 0 counts as none chosen.
         if ( ( ! AV158isError ) && ( AV119IseRemito && ( 0 == AV129CFETipTranslado ) ) )
         {
            GXt_char3 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  "El tipo de traslado es obligatorio en e-remito",  3,  "", out  GXt_char3) ;
            lblTxtmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
            GX_FocusControl = cmbavCfetiptranslado_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            AV158isError = true;
         }
         // Boleta check when IndCompraME is not 1 and either ParFormatoV21 is "S" with
         // ParFormatoV232 "N", or IndCompraME is also not 2 with ParFormatoV232 "S". It is not
         // gated on AV158isError. S252 runs first, then AV216CadRcpTipDoc and
         // AV218CadRcpNroDocumento are tested.
         if ( AV214isBoleta && ( ( ( AV304CFEIndCompraME != 1 ) && ( StringUtil.StrCmp(AV303ParFormatoV21, "S") == 0 ) && ( StringUtil.StrCmp(AV320ParFormatoV232, "N") == 0 ) ) || ( ( AV304CFEIndCompraME != 1 ) && ( AV304CFEIndCompraME != 2 ) ) && ( StringUtil.StrCmp(AV320ParFormatoV232, "S") == 0 ) ) )
         {
            S252 ();
            if (returnInSub) return;
            // The lookup runs only for document type 2, a non-zero Cadrcpcodigo, and
            // AV290isAmbienteTesting or AV288isAmbienteProducao set. Cursor 6 searches by the
            // document number, and any matching row is enough to fail.
            if ( ( AV216CadRcpTipDoc == 2 ) && ( 0 != AV52SDTDIG008Saida.gxTpr_Cadrcpcodigo ) && ( AV290isAmbienteTesting || AV288isAmbienteProducao ) )
            {
               /* Using cursor H006J8 */
               pr_default.execute(6, new Object[] {AV218CadRcpNroDocumento});
               // The body runs only when a row exists. It shows the fixed message in the main and
               // item-area labels, focuses Cfercprazsocial, and leaves after that first row.
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A258RecRUC = H006J8_A258RecRUC[0];
                  GXt_char3 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  "El RUT informado corresponde a un emisor electrónico. Para CFE del tipo e-Boleta de Entrada no es permitido informar un RUT de una empresa emisora electrónica.",  3,  "", out  GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagemitem_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
                  GX_FocusControl = edtavCfercprazsocial_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
                  AV158isError = true;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(6);
            }
         }
         // Cobranza propia value 1 applies only to tickets and facturas that are neither notes nor
         // export. Its three rules are not gated on each other or on AV158isError, so the last
         // failing one owns lblTxtmensagem.
         if ( ( AV115IseTicket || AV128IseFactura ) && ( ! AV181isNotaCredito && ! AV182isNotaDebito && ! AV154isExportacion ) )
         {
            if ( AV272CFECobranzaPropia == 1 )
            {
               AV278isErroIndFat = false;
               // Every item must carry indicator 6 or 7. The loop stops at the first item with
               // another value, so one message is shown however many items fail.
               AV373GXV13 = 1;
               while ( AV373GXV13 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
               {
                  AV64SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV373GXV13));
                  if ( ! ( ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 6 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 7 ) ) )
                  {
                     GXt_char3 = "";
                     new GeneXus.Programs.pnuc037(context ).execute(  "Cuando es Recibo Electrónico (Indicador de Cobranza Propia con valor [Cobranza Propia]), es obligatorio que todos los ítems sean informados con Indicador de Facturación [Producto o servicio no facturable] o [Producto o servicio no facturable negativo]",  3,  "", out  GXt_char3) ;
                     lblTxtmensagem_Caption = GXt_char3;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     AV158isError = true;
                     if (true) break;
                  }
                  AV373GXV13 = (int)(AV373GXV13+1);
               }
               // Any Descadi line at all fails this rule.
               if ( AV52SDTDIG008Saida.gxTpr_Descadi.Count >= 1 )
               {
                  GXt_char3 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  "Cuando es Recibo Electrónico (Indicador de Cobranza Propia con valor [Cobranza Propia]), no es permitido informar Descuentos/Recargos Globales.",  3,  "", out  GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  AV158isError = true;
               }
               // The Cfes list reached through AV175SDTDIG006Entrada must not be empty. Only this
               // message is also copied to lblTxtmensagem2.
               if ( AV175SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Count == 0 )
               {
                  AV245ErrorDsc = "Cuando es Recibo Electrónico (Indicador de Cobranza Propia con valor [Cobranza Propia]) es obligatorio informar el CFE que está siendo cobrado en las Referencias.";
                  GXt_char3 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out  GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  AV158isError = true;
               }
            }
         }
         if ( ! AV158isError )
         {
            // Numbering step, reached only with no error. The ValidarNovoCFE_ session value picks
            // the path: empty, "M" or "A". Any other value skips numbering entirely and keeps the
            // current pair.
            AV249SessionValidarNovoCFE = "ValidarNovoCFE_" + AV247HashCFE;
            AV207ValidarNovoCFE = AV5WebSession.Get(AV249SessionValidarNovoCFE);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV207ValidarNovoCFE)) )
            {
               // Empty flag: action is taken only when the screen series or number differs from
               // the pair AV51SDTDig001Saida already holds. The old and new key structures are
               // then filled field by field, each change pushed to the client.
               if ( ( StringUtil.StrCmp(AV51SDTDig001Saida.gxTpr_Cfeserie, AV168CFESerie) != 0 ) || ( AV51SDTDig001Saida.gxTpr_Cfenumero != AV169CFENumero ) )
               {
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
                  // Rucempresa is passed by ref, so pcfe090 may change it; the value is written
                  // back to AV48VariaveisGlobais and pushed. With code 0, pdig040 runs with the
                  // old key, the new key and the hash, and AV51SDTDig001Saida then takes the new
                  // number and series.
                  new GeneXus.Programs.pcfe090(context ).execute(  AV171SDTCFE001Chaves_CFE_Original,  AV172SDTCFE001Chaves_CFE_Novo, ref  GXt_char3, out  GXt_int5) ;
                  AV48VariaveisGlobais.gxTpr_Rucempresa = GXt_char3;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48VariaveisGlobais", AV48VariaveisGlobais);
                  AV174ErrorCode = GXt_int5;
                  if ( AV174ErrorCode == 0 )
                  {
                     new GeneXus.Programs.pdig040(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV51SDTDig001Saida.gxTpr_Cfeserie,  AV51SDTDig001Saida.gxTpr_Cfenumero,  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV168CFESerie,  AV169CFENumero,  AV247HashCFE) ;
                     AV51SDTDig001Saida.gxTpr_Cfenumero = AV169CFENumero;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
                     AV51SDTDig001Saida.gxTpr_Cfeserie = AV168CFESerie;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
                  }
                  else
                  {
                     // Any non-zero code has its pcfe025 text shown in the main and item-area
                     // labels, with focus on the number. AV51SDTDig001Saida keeps its old series
                     // and number.
                     GXt_char3 = "";
                     GXt_char8 = "";
                     new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char8) ;
                     new GeneXus.Programs.pnuc037(context ).execute(  GXt_char8,  3,  "", out  GXt_char3) ;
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
               // "M" path: pnuc191 checks the typed series and number with Rucempresa, true and
               // AV316CAETipoCAEEspecial. On code 0, pdig040 runs and AV51SDTDig001Saida is
               // updated only when the pair actually changed. Otherwise the code's text is shown
               // with focus on the number.
               GXt_int5 = AV174ErrorCode;
               new GeneXus.Programs.pnuc191(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV168CFESerie,  AV169CFENumero,  AV48VariaveisGlobais.gxTpr_Rucempresa,  true,  AV316CAETipoCAEEspecial, out  GXt_int5) ;
               AV174ErrorCode = GXt_int5;
               if ( AV174ErrorCode == 0 )
               {
                  if ( ( StringUtil.StrCmp(AV51SDTDig001Saida.gxTpr_Cfeserie, AV168CFESerie) != 0 ) || ( AV51SDTDig001Saida.gxTpr_Cfenumero != AV169CFENumero ) )
                  {
                     new GeneXus.Programs.pdig040(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV51SDTDig001Saida.gxTpr_Cfeserie,  AV51SDTDig001Saida.gxTpr_Cfenumero,  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV168CFESerie,  AV169CFENumero,  AV247HashCFE) ;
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
                  new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char3) ;
                  new GeneXus.Programs.pnuc037(context ).execute(  GXt_char3,  3,  "", out  GXt_char8) ;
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
               // "A" path: the number starts at 0 so pcae001 picks it, and the series may change
               // through ref as well. pnuc191 then checks the picked pair. This call fills
               // AV233NovoCAESeq and AV234NovoFxaCodigo.
               AV232NovoCFENumero = 0;
               new GeneXus.Programs.pcae001(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo,  "",  false,  false,  AV51SDTDig001Saida.gxTpr_Cfetipo, ref  AV168CFESerie, ref  AV232NovoCFENumero,  1,  1,  AV316CAETipoCAEEspecial, out  AV233NovoCAESeq, out  AV234NovoFxaCodigo,  false) ;
               AssignAttri("", false, "AV168CFESerie", AV168CFESerie);
               GXt_int5 = AV174ErrorCode;
               new GeneXus.Programs.pnuc191(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV168CFESerie,  AV232NovoCFENumero,  AV48VariaveisGlobais.gxTpr_Rucempresa,  true,  AV316CAETipoCAEEspecial, out  GXt_int5) ;
               AV174ErrorCode = GXt_int5;
               // Code 902 starts a retry loop that tries the next number each time, up to 100
               // extra tries. Trace: pcae001 gives 40, and 40 and 41 return 902 while 42 returns
               // 0, so AV232NovoCFENumero ends at 42 after 2 tries. If all 100 tries return 902,
               // the 101st pass sets code 208 and the loop ends.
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
                        new GeneXus.Programs.pnuc191(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV168CFESerie,  AV232NovoCFENumero,  AV48VariaveisGlobais.gxTpr_Rucempresa,  true,  AV316CAETipoCAEEspecial, out  GXt_int5) ;
                        AV174ErrorCode = GXt_int5;
                     }
                  }
               }
               // On success pdig040 receives the old key from AV51SDTDig001Saida and the new pair.
               // AV51SDTDig001Saida then takes AV232NovoCFENumero and the series from pcae001.
               if ( AV174ErrorCode == 0 )
               {
                  new GeneXus.Programs.pdig040(context ).execute(  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV51SDTDig001Saida.gxTpr_Cfeserie,  AV51SDTDig001Saida.gxTpr_Cfenumero,  AV51SDTDig001Saida.gxTpr_Empcodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV168CFESerie,  AV232NovoCFENumero,  AV247HashCFE) ;
                  AV51SDTDig001Saida.gxTpr_Cfenumero = AV232NovoCFENumero;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
                  AV51SDTDig001Saida.gxTpr_Cfeserie = AV168CFESerie;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
               }
               // Any code still non-zero, 208 included, is shown with focus on the series field
               // rather than the number.
               if ( AV174ErrorCode != 0 )
               {
                  GXt_char8 = "";
                  GXt_char3 = "";
                  new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char3) ;
                  new GeneXus.Programs.pnuc037(context ).execute(  GXt_char3,  3,  "", out  GXt_char8) ;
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
            // Gross-amount rules for every kind except remitos and resguardos. pcfe149 reads
            // Caeseq and returns AV298isCAEEspecialIndMtnBrt3. With ParFormatoV232 "S", the flag
            // plus a MntBruto other than 3 fails unless the document is cuenta ajena. With any
            // other ParFormatoV232 value there is no cuenta ajena exemption.
            if ( ( ! AV119IseRemito ) && ( ! AV120IseResguardo ) )
            {
               GXt_boolean1 = AV298isCAEEspecialIndMtnBrt3;
               new GeneXus.Programs.pcfe149(context ).execute(  AV51SDTDig001Saida.gxTpr_Caeseq, out  GXt_boolean1) ;
               AV298isCAEEspecialIndMtnBrt3 = GXt_boolean1;
               if ( StringUtil.StrCmp(AV320ParFormatoV232, "S") == 0 )
               {
                  if ( AV298isCAEEspecialIndMtnBrt3 && ( AV111CFEMntBruto != 3 ) && ! AV180isCuentaAjena )
                  {
                     AV158isError = true;
                  }
               }
               else
               {
                  if ( AV298isCAEEspecialIndMtnBrt3 && ( AV111CFEMntBruto != 3 ) )
                  {
                     AV158isError = true;
                  }
               }
               // AV158isError was false on entry to this block, so true here means one of the two
               // rules above fired. Code 857 is then built from the descriptions of the current
               // MntBruto and of value 3.
               if ( AV158isError )
               {
                  AV174ErrorCode = 857;
                  GXt_char8 = AV245ErrorDsc;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char8) ;
                  AV245ErrorDsc = GXt_char8;
                  AV245ErrorDsc = StringUtil.Format( AV245ErrorDsc, gxdomainindmontosbrutos.getDescription(context,AV111CFEMntBruto), gxdomainindmontosbrutos.getDescription(context,(short)3), "", "", "", "", "", "", "");
                  GXt_char8 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out  GXt_char8) ;
                  lblTxtmensagem_Caption = GXt_char8;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  GX_FocusControl = cmbavCfemntbruto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
               }
               if ( ! AV158isError )
               {
                  // MntBruto 3 without the flag and with ParFormatoV232 "N" fails with 861.
                  // Otherwise no item, and then no Descadi line, may carry indicator 1, 2, 3, 4,
                  // 11 or 12. The first one found gives 858 and stops its scan, and the Descadi
                  // scan is skipped after an item failure.
                  if ( AV111CFEMntBruto == 3 )
                  {
                     if ( ! AV298isCAEEspecialIndMtnBrt3 && ( StringUtil.StrCmp(AV320ParFormatoV232, "N") == 0 ) )
                     {
                        AV174ErrorCode = 861;
                        GXt_char8 = AV245ErrorDsc;
                        new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char8) ;
                        AV245ErrorDsc = GXt_char8;
                        GXt_char8 = "";
                        new GeneXus.Programs.pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out  GXt_char8) ;
                        lblTxtmensagem_Caption = GXt_char8;
                        AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                        AV158isError = true;
                     }
                     else
                     {
                        AV374GXV14 = 1;
                        while ( AV374GXV14 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
                        {
                           AV64SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV374GXV14));
                           if ( ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 1 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 2 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 3 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 4 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 11 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 12 ) )
                           {
                              AV174ErrorCode = 858;
                              GXt_char8 = AV245ErrorDsc;
                              new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char8) ;
                              AV245ErrorDsc = GXt_char8;
                              GXt_char8 = "";
                              new GeneXus.Programs.pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out  GXt_char8) ;
                              lblTxtmensagem_Caption = GXt_char8;
                              AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                              AV158isError = true;
                              if (true) break;
                           }
                           AV374GXV14 = (int)(AV374GXV14+1);
                        }
                        if ( ! AV158isError )
                        {
                           AV375GXV15 = 1;
                           while ( AV375GXV15 <= AV52SDTDIG008Saida.gxTpr_Descadi.Count )
                           {
                              AV97SDTDIG008Saida_DescAdi = ((SdtSDTDIG008Saida_DescAdiItem)AV52SDTDIG008Saida.gxTpr_Descadi.Item(AV375GXV15));
                              if ( ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 ) || ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 ) || ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 ) || ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 ) || ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 ) || ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 ) )
                              {
                                 AV174ErrorCode = 858;
                                 GXt_char8 = AV245ErrorDsc;
                                 new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char8) ;
                                 AV245ErrorDsc = GXt_char8;
                                 GXt_char8 = "";
                                 new GeneXus.Programs.pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out  GXt_char8) ;
                                 lblTxtmensagem_Caption = GXt_char8;
                                 AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                                 AV158isError = true;
                                 if (true) break;
                              }
                              AV375GXV15 = (int)(AV375GXV15+1);
                           }
                        }
                     }
                  }
               }
            }
         }
         // Matching check between items and Descadi lines. It runs even when an error is already
         // set, and its result in AV336IsExisteErroDesc decides code 981 below. The flag is set
         // true before each item, and the loop leaves at the next item once an item has left it
         // false.
         if ( AV52SDTDIG008Saida.gxTpr_Itens.Count > 0 )
         {
            AV336IsExisteErroDesc = true;
            AssignAttri("", false, "AV336IsExisteErroDesc", AV336IsExisteErroDesc);
            AV337count = 0;
            AV376GXV16 = 1;
            while ( AV376GXV16 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
            {
               AV64SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV376GXV16));
               if ( ! AV336IsExisteErroDesc )
               {
                  if (true) break;
               }
               AV336IsExisteErroDesc = true;
               AssignAttri("", false, "AV336IsExisteErroDesc", AV336IsExisteErroDesc);
               AV337count = (short)(AV337count+1);
               // An item whose indicator is 1, 2, 3, 4, 6, 7 or 10 to 15, while Descadi lines
               // exist, clears the flag when some Descadi has the same indicator. Finding none
               // sets the flag true and ends the loop. Other items leave the flag true, except the
               // last item, which clears it. Trace with no Descadi lines and 2 items: item 1
               // leaves true, and item 2 is last and clears it.
               if ( ( ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 1 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 3 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 4 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 6 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 7 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 10 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 11 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 12 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 13 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 14 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 15 ) || ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 2 ) ) && ( AV52SDTDIG008Saida.gxTpr_Descadi.Count > 0 ) )
               {
                  AV338countDesc = 0;
                  AV377GXV17 = 1;
                  while ( AV377GXV17 <= AV52SDTDIG008Saida.gxTpr_Descadi.Count )
                  {
                     AV97SDTDIG008Saida_DescAdi = ((SdtSDTDIG008Saida_DescAdiItem)AV52SDTDIG008Saida.gxTpr_Descadi.Item(AV377GXV17));
                     if ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao )
                     {
                        AV336IsExisteErroDesc = false;
                        AssignAttri("", false, "AV336IsExisteErroDesc", AV336IsExisteErroDesc);
                        AV339IsAchouDesc = true;
                        AssignAttri("", false, "AV339IsAchouDesc", AV339IsAchouDesc);
                        if (true) break;
                     }
                     else
                     {
                        AV338countDesc = (short)(AV338countDesc+1);
                     }
                     AV377GXV17 = (int)(AV377GXV17+1);
                  }
                  // countDesc equals the Descadi count only when every line was compared without a
                  // match.
                  if ( AV338countDesc == AV52SDTDIG008Saida.gxTpr_Descadi.Count && ! AV339IsAchouDesc )
                  {
                     AV336IsExisteErroDesc = true;
                     AssignAttri("", false, "AV336IsExisteErroDesc", AV336IsExisteErroDesc);
                     if (true) break;
                  }
               }
               else
               {
                  if ( AV337count == AV52SDTDIG008Saida.gxTpr_Itens.Count )
                  {
                     AV336IsExisteErroDesc = false;
                     AssignAttri("", false, "AV336IsExisteErroDesc", AV336IsExisteErroDesc);
                  }
               }
               AV376GXV16 = (int)(AV376GXV16+1);
            }
         }
         // When Descadi lines exist, this block sets AV336IsExisteErroDesc true again. The value
         // left by the item block therefore decides 981 only when there are no Descadi lines. Here
         // each Descadi line whose indicator is in the same set must match some item's indicator.
         if ( AV52SDTDIG008Saida.gxTpr_Descadi.Count > 0 )
         {
            AV337count = 0;
            AV336IsExisteErroDesc = true;
            AssignAttri("", false, "AV336IsExisteErroDesc", AV336IsExisteErroDesc);
            AV378GXV18 = 1;
            while ( AV378GXV18 <= AV52SDTDIG008Saida.gxTpr_Descadi.Count )
            {
               AV97SDTDIG008Saida_DescAdi = ((SdtSDTDIG008Saida_DescAdiItem)AV52SDTDIG008Saida.gxTpr_Descadi.Item(AV378GXV18));
               // The loop leaves early once AV340isTemErroGlobal is true. Nothing in this method
               // sets it back to false, so while it stays true the loop exits on its first pass
               // and the flag stays true.
               if ( ( ! AV336IsExisteErroDesc && ( AV337count == AV52SDTDIG008Saida.gxTpr_Descadi.Count ) ) || AV340isTemErroGlobal )
               {
                  if (true) break;
               }
               AV337count = (short)(AV337count+1);
               AV336IsExisteErroDesc = true;
               AssignAttri("", false, "AV336IsExisteErroDesc", AV336IsExisteErroDesc);
               if ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 || AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 || AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 || AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 || AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 || AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 || AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 || AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 || AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 || AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 || AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 || AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 )
               {
                  AV338countDesc = 0;
                  AV339IsAchouDesc = false;
                  AssignAttri("", false, "AV339IsAchouDesc", AV339IsAchouDesc);
                  AV379GXV19 = 1;
                  while ( AV379GXV19 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
                  {
                     AV64SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV379GXV19));
                     if ( AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao == AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao )
                     {
                        AV336IsExisteErroDesc = false;
                        AssignAttri("", false, "AV336IsExisteErroDesc", AV336IsExisteErroDesc);
                        AV339IsAchouDesc = true;
                        AssignAttri("", false, "AV339IsAchouDesc", AV339IsAchouDesc);
                        if (true) break;
                     }
                     else
                     {
                        AV338countDesc = (short)(AV338countDesc+1);
                        if ( ( AV338countDesc == AV52SDTDIG008Saida.gxTpr_Itens.Count ) && ! AV339IsAchouDesc )
                        {
                           AV336IsExisteErroDesc = true;
                           AssignAttri("", false, "AV336IsExisteErroDesc", AV336IsExisteErroDesc);
                           AV340isTemErroGlobal = true;
                           AssignAttri("", false, "AV340isTemErroGlobal", AV340isTemErroGlobal);
                           if (true) break;
                        }
                     }
                     AV379GXV19 = (int)(AV379GXV19+1);
                  }
               }
               else
               {
                  if ( AV337count == AV52SDTDIG008Saida.gxTpr_Descadi.Count )
                  {
                     AV336IsExisteErroDesc = false;
                     AssignAttri("", false, "AV336IsExisteErroDesc", AV336IsExisteErroDesc);
                  }
               }
               AV378GXV18 = (int)(AV378GXV18+1);
            }
         }
         // Not gated on earlier errors. A true flag always shows code 981 and sets AV158isError,
         // replacing any message set before.
         if ( AV336IsExisteErroDesc )
         {
            AV174ErrorCode = 981;
            GXt_char8 = AV245ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char8) ;
            AV245ErrorDsc = GXt_char8;
            GXt_char8 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out  GXt_char8) ;
            lblTxtmensagem_Caption = GXt_char8;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            AV158isError = true;
         }
         if ( ! AV158isError )
         {
            // Further rules only for ParFormatoV232 "S". For a boleta, IndCompraME 2 with
            // CFESecretoProfesional not "0" fails with 970. Then, with && before ||, (IndCompraME
            // neither 1 nor 2) or AcimaUI "S" requires a non-zero Cadrcpcodigo, else 971 with
            // AV324strUI in the text.
            if ( StringUtil.StrCmp(AV320ParFormatoV232, "S") == 0 )
            {
               if ( AV214isBoleta )
               {
                  if ( ( AV304CFEIndCompraME == 2 ) && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "0") != 0 ) )
                  {
                     AV174ErrorCode = 970;
                     GXt_char8 = AV245ErrorDsc;
                     new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char8) ;
                     AV245ErrorDsc = GXt_char8;
                     GXt_char8 = "";
                     new GeneXus.Programs.pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out  GXt_char8) ;
                     lblTxtmensagem_Caption = GXt_char8;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                     AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                     AV158isError = true;
                  }
                  if ( ( AV304CFEIndCompraME != 1 ) && ( AV304CFEIndCompraME != 2 ) || ( StringUtil.StrCmp(AV161CFEAcimaUI, "S") == 0 ) )
                  {
                     if ( 0 == AV52SDTDIG008Saida.gxTpr_Cadrcpcodigo )
                     {
                        AV174ErrorCode = 971;
                        GXt_char8 = AV245ErrorDsc;
                        new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char8) ;
                        AV245ErrorDsc = GXt_char8;
                        AV245ErrorDsc = StringUtil.Format( AV245ErrorDsc, AV324strUI, "", "", "", "", "", "", "", "");
                        GXt_char8 = "";
                        new GeneXus.Programs.pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out  GXt_char8) ;
                        lblTxtmensagem_Caption = GXt_char8;
                        AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                        lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                        AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                        AV158isError = true;
                     }
                  }
               }
               // A ticket without a receiver, and without a professional secret of 1 or 2, fails
               // (972) when above the UI limit or when any item has any retention
               // code.
               if ( AV115IseTicket && ( 0 == AV52SDTDIG008Saida.gxTpr_Cadrcpcodigo ) && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "2") != 0 ) )
               {
                  // Any item with any non-blank Cfeiteretperccodigo sets AV322hasRetenciones. The
                  // for condition stops the outer loop once it is set, and the inner loop breaks
                  // at the first such code. Trace: 3 items with a code on item 2, so item 3 is
                  // never read.
                  AV322hasRetenciones = false;
                  for ( int idxRetItem = 1 ; ( idxRetItem <= AV52SDTDIG008Saida.gxTpr_Itens.Count ) && ! AV322hasRetenciones ; idxRetItem++ )
                  {
                     AV64SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(idxRetItem));
                     AV380GXV20 = 1;
                     while ( AV380GXV20 <= AV64SDTDIG008Saida_Item.gxTpr_Itensretperc.Count )
                     {
                        AV90SDTDIG008Saida_Item_RetPerc = ((SdtSDTDIG008Saida_Item_ItensRetPercItem)AV64SDTDIG008Saida_Item.gxTpr_Itensretperc.Item(AV380GXV20));
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperccodigo)) )
                        {
                           AV322hasRetenciones = true;
                           if (true) break;
                        }
                        AV380GXV20 = (int)(AV380GXV20+1);
                     }
                  }
                  if ( ( StringUtil.StrCmp(AV161CFEAcimaUI, "S") == 0 ) || AV322hasRetenciones )
                  {
                     AV174ErrorCode = 972;
                     GXt_char8 = AV245ErrorDsc;
                     new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char8) ;
                     AV245ErrorDsc = GXt_char8;
                     AV245ErrorDsc = StringUtil.Format( AV245ErrorDsc, AV324strUI, "", "", "", "", "", "", "", "");
                     GXt_char8 = "";
                     new GeneXus.Programs.pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out  GXt_char8) ;
                     lblTxtmensagem_Caption = GXt_char8;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                     AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                     AV158isError = true;
                  }
               }
               // S252 runs again here for every ParFormatoV232 "S" document, not only boletas.
               // Then document types 1, 2 and 3 require a non-blank AV218CadRcpNroDocumento, else
               // code 962.
               S252 ();
               if (returnInSub) return;
               if ( ( ( AV216CadRcpTipDoc == 1 ) || ( AV216CadRcpTipDoc == 2 ) || ( AV216CadRcpTipDoc == 3 ) ) && String.IsNullOrEmpty(StringUtil.RTrim( AV218CadRcpNroDocumento)) )
               {
                  AV174ErrorCode = 962;
                  GXt_char8 = AV245ErrorDsc;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV174ErrorCode,  0L, out  GXt_char8) ;
                  AV245ErrorDsc = GXt_char8;
                  GXt_char8 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  AV245ErrorDsc,  3,  "", out  GXt_char8) ;
                  lblTxtmensagem_Caption = GXt_char8;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  AV158isError = true;
               }
            }
         }
         // Series format rule. It is not gated on AV158isError and is enforced only when pcfe187
         // returns "S". The series must be one or two uppercase letters, or a digit followed by an
         // uppercase letter. "A", "AB" and "1A" pass, while "a", "12", "ABC" and "" fail with code
         // 1005.
         if ( ! GxRegex.IsMatch( AV168CFESerie, "^([A-Z]{1,2}|[0-9][A-Z])$") )
         {
            if ( StringUtil.StrCmp(new GeneXus.Programs.pcfe187(context).executeUdp( ), "S") == 0 )
            {
               GXt_char8 = "";
               GXt_char3 = "";
               new GeneXus.Programs.pcfe025(context ).execute(  1005L,  0L, out  GXt_char3) ;
               new GeneXus.Programs.pnuc037(context ).execute(  GXt_char3,  3,  "", out  GXt_char8) ;
               lblTxtmensagem_Caption = GXt_char8;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               AV158isError = true;
            }
         }
         if ( ! AV158isError )
         {
            // Save path, reached only with no error. The session key name is rebuilt before S262,
            // which may still end the handler. After S262 returns, the AV51SDTDig001Saida XML is
            // stored under a hash-suffixed key.
            AV249SessionValidarNovoCFE = "ValidarNovoCFE_" + AV247HashCFE;
            S262 ();
            if (returnInSub) return;
            AV248SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV247HashCFE;
            AV5WebSession.Set(AV248SessionDig001Saida, AV51SDTDig001Saida.ToXml(false, true, "", ""));
            AV52SDTDIG008Saida.gxTpr_Cfemndencriptar = AV185CFEMndEncriptar;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfemntbruto = AV111CFEMntBruto;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            // Amounts go through a string of width 18 with 2 decimals and are read back with "."
            // as separator, so each stored total has at most 2 decimals. The tax rates and the
            // exchange rate below are copied without this step. Each field change is followed by a
            // push of the whole structure to the client.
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
            AV52SDTDIG008Saida.gxTpr_Cfetottipmoeda = StringUtil.Trim( AV26CFETotTipMoeda);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            // The regex removes leading and trailing whitespace, newlines included, from the
            // adenda stored in session, so "  text\n" becomes "text". The additional info is
            // copied exactly as stored.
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
            AV52SDTDIG008Saida.gxTpr_Cfeexpviatransporte = AV157CFEExpViaTransporte;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfeacimaui = AV161CFEAcimaUI;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfetpooperacion = AV179CFETpoOperacion;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfeomitirseprecio = AV344CFEOmitirsePrecio;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfeanulacao = AV190CFEAnulacao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfesecretoprofesional = AV230CFESecretoProfesional;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfemrcterceiros = AV219CFEMrcTerceiros;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfepagocuentaterceros = AV281CFEPagoCuentaTerceros;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            // Credit and debit notes of facturas, tickets and boletas always send cobranza propia
            // 0, whatever the screen holds. Every other document sends AV272CFECobranzaPropia.
            AV350auxCFECobranzaPropia = 0;
            if ( ( AV181isNotaCredito || AV182isNotaDebito ) && ( AV128IseFactura || AV115IseTicket || AV214isBoleta ) )
            {
               AV52SDTDIG008Saida.gxTpr_Cfecobranzapropia = AV350auxCFECobranzaPropia;
            }
            else
            {
               AV52SDTDIG008Saida.gxTpr_Cfecobranzapropia = AV272CFECobranzaPropia;
            }
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfeindcomprame = AV304CFEIndCompraME;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfefechavalor = AV305CFEFechaValor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfeivaaldia = AV346CFEIvaAlDia;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            AV52SDTDIG008Saida.gxTpr_Cfeimpformato = AV351CFEImpFormato;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
            // A non-zero AV136IMESI adds one subtotal line described "IMESI", with order 0 and
            // number 1. A zero amount adds nothing. The line is added after all header fields and
            // before the structure is stored.
            if ( Convert.ToDecimal(0)!=AV136IMESI )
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
            // AV52SDTDIG008Saida is saved to session only now, so the stored XML includes the
            // totals, the header fields and the IMESI subtotal set above.
            AV250SessionDig008Saida = "Digitacao_SDTDIG008Saida_" + AV247HashCFE;
            AV5WebSession.Set(AV250SessionDig008Saida, AV52SDTDIG008Saida.ToXml(false, true, "", ""));
            AV249SessionValidarNovoCFE = "ValidarNovoCFE_" + AV247HashCFE;
            AV207ValidarNovoCFE = AV5WebSession.Get(AV249SessionValidarNovoCFE);
            // Numbering mode for pdig012: "M" gives 1, and any other value, empty included, gives
            // 2. The session flag is removed right after it is read, so the next document starts
            // without one.
            if ( StringUtil.StrCmp(AV207ValidarNovoCFE, "M") == 0 )
            {
               AV79SDTDIG012Entrada.gxTpr_Dados.gxTpr_Cfetponumeracion = 1;
            }
            else
            {
               AV79SDTDIG012Entrada.gxTpr_Dados.gxTpr_Cfetponumeracion = 2;
            }
            AV5WebSession.Remove(AV249SessionValidarNovoCFE);
            // The user name and code come from the global variables. Both SDTs,
            // AV175SDTDIG006Entrada and the special CAE type are placed into AV79SDTDIG012Entrada
            // before the single pdig012 call, which answers in AV81Retorno.
            AV79SDTDIG012Entrada.gxTpr_Cfeusrnome = AV48VariaveisGlobais.gxTpr_Nomeusuariologado;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTDIG012Entrada", AV79SDTDIG012Entrada);
            AV79SDTDIG012Entrada.gxTpr_Cfeusrcodigo = AV48VariaveisGlobais.gxTpr_Usuariologado;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTDIG012Entrada", AV79SDTDIG012Entrada);
            AV79SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida = AV51SDTDig001Saida;
            AV79SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida = AV52SDTDIG008Saida;
            AV79SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig006entrada = AV175SDTDIG006Entrada;
            AV79SDTDIG012Entrada.gxTpr_Dados.gxTpr_Caetipocaeespecial = AV316CAETipoCAEEspecial;
            new GeneXus.Programs.pdig012(context ).execute(  AV79SDTDIG012Entrada, out  AV81Retorno) ;
            // EmpPersonalizacionIDCompra is read from the first row of cursor 7 by Codigoempresa,
            // before AV81Retorno is tested, so pnuc347 runs whatever pdig012 returned. An empty or
            // missing value skips pnuc347. The call uses AV296EmpCodigo with the stored CFE type,
            // series and number.
            AV297auxEmpPersonalizacionIDCompra = "";
            /* Using cursor H006J9 */
            pr_default.execute(7, new Object[] {AV48VariaveisGlobais.gxTpr_Codigoempresa});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A1EmpCodigo = H006J9_A1EmpCodigo[0];
               A1654EmpPersonalizacionIDCompra = H006J9_A1654EmpPersonalizacionIDCompra[0];
               n1654EmpPersonalizacionIDCompra = H006J9_n1654EmpPersonalizacionIDCompra[0];
               AV297auxEmpPersonalizacionIDCompra = A1654EmpPersonalizacionIDCompra;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(7);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV297auxEmpPersonalizacionIDCompra)) )
            {
               new GeneXus.Programs.pnuc347(context ).execute(  AV296EmpCodigo,  AV51SDTDig001Saida.gxTpr_Cfetipo,  AV51SDTDig001Saida.gxTpr_Cfeserie,  AV51SDTDig001Saida.gxTpr_Cfenumero,  StringUtil.Trim( AV297auxEmpPersonalizacionIDCompra)) ;
            }
            // An empty AV81Retorno means success: the adenda and additional-info entries, and
            // their screen keys, are removed from session before the page moves on. A non-empty
            // return is shown as is in the main label, not formatted through pnuc037, and those
            // session entries are kept.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV81Retorno)) )
            {
               AV5WebSession.Remove(AV163SessionAdenda);
               AV5WebSession.Remove(AV164SessionTelaAdenda);
               AV5WebSession.Remove(AV193SessionInfAdicional);
               AV5WebSession.Remove(AV194SessionTelaInfAdicional);
               if ( AV119IseRemito || AV120IseResguardo )
               {
                  // The next page gets the hash in an encrypted query string: the hash is
                  // URL-encoded, a 6-character checksum is appended, and the result is encrypted
                  // with the site key. Remitos and resguardos go to renvivel031 and all others to
                  // valvalia.
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "renvivel031.aspx"+UrlEncode(StringUtil.RTrim(AV247HashCFE));
                  CallWebObject(formatLink("renvivel031.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                  context.wjLocDisableFrm = 1;
               }
               else
               {
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "valvalia.aspx"+UrlEncode(StringUtil.RTrim(AV247HashCFE));
                  CallWebObject(formatLink("valvalia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                  context.wjLocDisableFrm = 1;
               }
            }
            else
            {
               lblTxtmensagem_Caption = AV81Retorno;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         if ( ( StringUtil.StrCmp(lblTxtmensagem_Caption, "") != 0 ) || ( StringUtil.StrCmp(lblTxtmensagem_Caption, "0") != 0 ) )
         {
            lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
         // Closing pushes run on every path that gets here, error or not. The operation-type combo
         // is set to the trimmed value of AV179CFETpoOperacion, so after the export remito branch
         // it shows "1".
         cmbavCfetpooperacion.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV179CFETpoOperacion), 2, 0));
         AssignProp("", false, cmbavCfetpooperacion_Internalname, "Values", cmbavCfetpooperacion.ToJavascriptSource(), true);
         // The last item and the whole structures are pushed again. The client then sees the
         // indicators assigned in the loops and any numbering changes, even when a check failed.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
         nGXsfl_338_bak_idx = nGXsfl_338_idx;
         nGXsfl_338_idx = nGXsfl_338_bak_idx;
         // The grid row index is padded to 4 digits before SubsflControlProps_3382 runs, so row 7
         // becomes "0007".
         sGXsfl_338_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_338_idx), 4, 0), 4, "0");
         SubsflControlProps_3382( ) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDig001Saida", AV51SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV171SDTCFE001Chaves_CFE_Original", AV171SDTCFE001Chaves_CFE_Original);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV172SDTCFE001Chaves_CFE_Novo", AV172SDTCFE001Chaves_CFE_Novo);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48VariaveisGlobais", AV48VariaveisGlobais);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTDIG012Entrada", AV79SDTDIG012Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV112SDTDIGRetPerc", AV112SDTDIGRetPerc);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV138SDTCFEItensValores", AV138SDTCFEItensValores);
         // As the last step, the AcimaUI combo is resynced with AV161CFEAcimaUI, right-trimmed.
         cmbavCfeacimaui.CurrentValue = StringUtil.RTrim( AV161CFEAcimaUI);
         AssignProp("", false, cmbavCfeacimaui_Internalname, "Values", cmbavCfeacimaui.ToJavascriptSource(), true);
      }
	}
}
