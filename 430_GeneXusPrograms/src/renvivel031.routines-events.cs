/*
 * Screen routines for one part of a web panel, sharing the panel's variables. S302 copies the
 * parsed output structure AV102SDTDig017Saida (header values, items with their nested retention
 * lists, and the discount/surcharge list) into a new AV221SDTCFEItensValores and passes it to
 * pnuc077, which returns AV225SDTCFETotais. E416L2 and S392 each fill a request structure from
 * screen variables and hand it to a procedure that returns an error text in AV106ErroDsc. A blank
 * error runs follow-up subroutines and resets captions; any other text is shown in the message
 * label, which both paths then copy to the top message label. The other routines set a flag and
 * delegate, toggle visibility from a parsed flag, or rebuild the sale-mode combo. After every
 * subroutine call, a set returnInSub makes the caller return at once.
 */
using System;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// A new AV221SDTCFEItensValores is built on each call, so nothing from an earlier call is
      /// kept. Each ajax_rsp_assign_sdt_attri call after an assignment sends the current structure
      /// in the Ajax response, so the client copy matches the server. The copy runs in three
      /// stages: header values, then items with their retention lists, then the discount/surcharge
      /// list. Totals come only from the closing pnuc077 call.
      /// </summary>
      protected void S302( )
      {
         /* 'SAIDACOMPLETA' Routine */
         AV221SDTCFEItensValores = new SdtSDTCFEItensValoresTotais(context);
         AV221SDTCFEItensValores.gxTpr_Cfetipo = AV19CFEtipo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV221SDTCFEItensValores", AV221SDTCFEItensValores);
         AV221SDTCFEItensValores.gxTpr_Cfemntbruto = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemntbruto;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV221SDTCFEItensValores", AV221SDTCFEItensValores);
         AV221SDTCFEItensValores.gxTpr_Cfeanulacao = AV294CFEAnulacao;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV221SDTCFEItensValores", AV221SDTCFEItensValores);
         AV221SDTCFEItensValores.gxTpr_Cfeorigem = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeorigem;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV221SDTCFEItensValores", AV221SDTCFEItensValores);
         // The two tax totals go into the nested Valida.Totais sub-structure rather than the
         // header. No Ajax push follows these two lines.
         AV221SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivataxminima = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivataxminima;
         AV221SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivataxbasica = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivataxbasica;
         // GeneXus collections are 1-based here. The counter runs from 1 to Count inclusive, so an
         // empty item list skips the loop and leaves AV221 with no items.
         AV405GXV19 = 1;
         while ( AV405GXV19 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Count )
         {
            AV200SDTDIG017Saida_Item = ((SdtSDTDIG017Saida_Campos_ItensItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Item(AV405GXV19));
            // A fresh item object is made for each source item. Reusing one would make every added
            // entry share the same fields and retention list.
            AV222SDTCFEItensValores_Itens = new SdtSDTCFEItensValoresTotais_ItensItem(context);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeiteseq = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteseq;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeiteageresponsavel = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteageresponsavel;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeitenome = AV200SDTDIG017Saida_Item.gxTpr_Cfeitenome;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeitequantidade = AV200SDTDIG017Saida_Item.gxTpr_Cfeitequantidade;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeiteunimedida = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteunimedida;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeitevalunitario = AV200SDTDIG017Saida_Item.gxTpr_Cfeitevalunitario;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeitepercdesconto = AV200SDTDIG017Saida_Item.gxTpr_Cfeitepercdesconto;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeitevaldesconto = AV200SDTDIG017Saida_Item.gxTpr_Cfeitevaldesconto;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeitepercadicional = AV200SDTDIG017Saida_Item.gxTpr_Cfeitepercadicional;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeitevaladicional = AV200SDTDIG017Saida_Item.gxTpr_Cfeitevaladicional;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeiteouttaxa = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteouttaxa;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeiteoutvalor = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteoutvalor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem = AV200SDTDIG017Saida_Item.gxTpr_Cfeitevalitem;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            AV222SDTCFEItensValores_Itens.gxTpr_Cfeiteimesi = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteimesi;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
            // The inner counter restarts at 1 for every item. Each item's retention entries
            // therefore go only into that item's own Itensretperc list, and an item with no
            // retention entries gets an empty list.
            AV406GXV20 = 1;
            while ( AV406GXV20 <= AV200SDTDIG017Saida_Item.gxTpr_Retperc.Count )
            {
               AV297SDTDig017Saida_Item_RetPerc = ((SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem)AV200SDTDIG017Saida_Item.gxTpr_Retperc.Item(AV406GXV20));
               AV298SDTCFEItensValores_Itens_RetPerc = new SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem(context);
               AV298SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercseq = AV297SDTDig017Saida_Item_RetPerc.gxTpr_Cfeiteretpercseq;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV298SDTCFEItensValores_Itens_RetPerc", AV298SDTCFEItensValores_Itens_RetPerc);
               AV298SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretperccodigo = AV297SDTDig017Saida_Item_RetPerc.gxTpr_Cfeiteretperccodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV298SDTCFEItensValores_Itens_RetPerc", AV298SDTCFEItensValores_Itens_RetPerc);
               AV298SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao = AV297SDTDig017Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV298SDTCFEItensValores_Itens_RetPerc", AV298SDTCFEItensValores_Itens_RetPerc);
               AV222SDTCFEItensValores_Itens.gxTpr_Itensretperc.Add(AV298SDTCFEItensValores_Itens_RetPerc, 0);
               AV406GXV20 = (int)(AV406GXV20+1);
            }
            // The item is appended only after its retention list is filled, so the stored item
            // already holds all its retention entries.
            AV221SDTCFEItensValores.gxTpr_Itens.Add(AV222SDTCFEItensValores_Itens, 0);
            AV405GXV19 = (int)(AV405GXV19+1);
         }
         // Discounts and surcharges come from the header-level Descadi list, not from the items.
         // Each one is copied the same way into a new entry on AV221's Descadi list.
         AV407GXV21 = 1;
         while ( AV407GXV21 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count )
         {
            AV145SDTDig017Saida_DescAdi = ((SdtSDTDIG017Saida_Campos_DescAdiItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Item(AV407GXV21));
            AV223SDTCFEItensValores_DescAdi = new SdtSDTCFEItensValoresTotais_DescAdiItem(context);
            AV223SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipmovimento;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV223SDTCFEItensValores_DescAdi", AV223SDTCFEItensValores_DescAdi);
            AV223SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadivalor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV223SDTCFEItensValores_DescAdi", AV223SDTCFEItensValores_DescAdi);
            AV223SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadiindfaturacao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV223SDTCFEItensValores_DescAdi", AV223SDTCFEItensValores_DescAdi);
            AV221SDTCFEItensValores.gxTpr_Descadi.Add(AV223SDTCFEItensValores_DescAdi, 0);
            AV407GXV21 = (int)(AV407GXV21+1);
         }
         // The fully built values structure is passed in, and the result comes back through the
         // out parameter AV225SDTCFETotais.
         new pnuc077(context ).execute(  AV221SDTCFEItensValores, "", out  AV225SDTCFETotais) ;
      }

      /// <summary>
      /// Copies each barcode field from its screen variable into AV315SDTDadosCodigoBarra and uses
      /// the document number AV17CFENumero as the barcode document number. It then asks pcfe102 for
      /// a numeric document type derived from AV19CFEtipo and passes everything to pcfe103 together
      /// with company, type, series and number.
      /// </summary>
      protected void E416L2( )
      {
         /* 'BtnGravarCodBarra' Routine */
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbarcasa = AV302CFECodBarCasa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbarcodempresa = AV303CFECodBarCodEmpresa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbarnrocliente = AV311CFECodBarNroCliente;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbarfchvencimiento = AV306CFECodBarFchVencimiento;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbarmoneda = AV309CFECodBarMoneda;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbarimptotal = AV308CFECodBarImpTotal;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbarimpminimo = AV307CFECodBarImpMinimo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbarcuenta = AV304CFECodBarCuenta;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbarmora = AV310CFECodBarMora;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbarcuota = AV305CFECodBarCuota;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbarnrodocumento = AV17CFENumero;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         // The temporary is cleared before pcfe102 writes the document type into it through the
         // out parameter.
         GXt_int4 = 0;
         new pcfe102(context ).execute(  AV19CFEtipo, out  GXt_int4) ;
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbartipdocumento = GXt_int4;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         GXt_char3 = AV106ErroDsc;
         new pcfe103(context ).execute(  AV96EmpCodigo, AV19CFEtipo, AV18CFESerie, AV17CFENumero, AV315SDTDadosCodigoBarra, out  GXt_char3) ;
         AV106ErroDsc = GXt_char3;
         // RTrim runs before the emptiness test, so an error text made only of trailing spaces
         // also counts as success.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            // On success S122 runs first and S382 second. If either sets returnInSub, the event
            // stops here and the captions below stay unchanged, including the top message label.
            S122 ();
            if (returnInSub) return;
            S382 ();
            if (returnInSub) return;
            lblTxthtmlgravarcodbarra_Caption = "";
            AssignProp("", false, lblTxthtmlgravarcodbarra_Internalname, "Caption", lblTxthtmlgravarcodbarra_Caption, true);
            // StringUtil.Format fills the placeholders of the AV97AuxLapisHTML template. The first
            // gets "codbarra" and the remaining eight get empty strings.
            lblTxthtmllapiscodbarra_Caption = StringUtil.Format( AV97AuxLapisHTML, "codbarra", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapiscodbarra_Internalname, "Caption", lblTxthtmllapiscodbarra_Caption, true);
         }
         else
         {
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // Runs on both paths. After an error it repeats the error text in the top label. After a
         // success it repeats whatever the message label already held, since this routine did not
         // change it.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      /// <summary>
      /// Delegates entirely to S392. The returnInSub check keeps the usual pattern even though
      /// nothing follows it.
      /// </summary>
      protected void E426L2( )
      {
         /* 'BtnCriarCodBarra' Routine */
         S392 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The editing flag is set to true and sent to the client before S172 runs. S392 sets the
      /// same flag back to false.
      /// </summary>
      protected void E466L2( )
      {
         /* 'BtnGravarProp' Routine */
         AV324isEditandoProprietario = true;
         AssignAttri("", false, "AV324isEditandoProprietario", AV324isEditandoProprietario);
         S172 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Clears the editing flag, then copies company, document identity and the owner fields into
      /// AV332SDTDIG044Entrada. This entry is passed to pdig044, which writes its error text
      /// straight into AV106ErroDsc.
      /// </summary>
      protected void S392( )
      {
         /* 'CRIARCODIGODEBARRAS' Routine */
         AV324isEditandoProprietario = false;
         AssignAttri("", false, "AV324isEditandoProprietario", AV324isEditandoProprietario);
         AV332SDTDIG044Entrada.gxTpr_Empcodigo = AV96EmpCodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV332SDTDIG044Entrada", AV332SDTDIG044Entrada);
         AV332SDTDIG044Entrada.gxTpr_Cfetipo = AV19CFEtipo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV332SDTDIG044Entrada", AV332SDTDIG044Entrada);
         AV332SDTDIG044Entrada.gxTpr_Cfeserie = AV18CFESerie;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV332SDTDIG044Entrada", AV332SDTDIG044Entrada);
         AV332SDTDIG044Entrada.gxTpr_Cfenumero = AV17CFENumero;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV332SDTDIG044Entrada", AV332SDTDIG044Entrada);
         AV332SDTDIG044Entrada.gxTpr_Cfeprmcoddorravia = AV330CFEPrmCodDorraVia;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV332SDTDIG044Entrada", AV332SDTDIG044Entrada);
         AV332SDTDIG044Entrada.gxTpr_Cfeprmtipdoc = AV327CFEPrmTipDoc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV332SDTDIG044Entrada", AV332SDTDIG044Entrada);
         AV332SDTDIG044Entrada.gxTpr_Cfeprmtipdocdsc = AV328CFEPrmTipDocDsc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV332SDTDIG044Entrada", AV332SDTDIG044Entrada);
         AV332SDTDIG044Entrada.gxTpr_Cfeprmnumdoc = AV329CFEPrmNumDoc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV332SDTDIG044Entrada", AV332SDTDIG044Entrada);
         AV332SDTDIG044Entrada.gxTpr_Cfeprmrznsoc = AV325CFEPrmRznSoc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV332SDTDIG044Entrada", AV332SDTDIG044Entrada);
         AV332SDTDIG044Entrada.gxTpr_Cfeprmcodpais = AV326CFEPrmCodPais;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV332SDTDIG044Entrada", AV332SDTDIG044Entrada);
         new pdig044(context ).execute(  AV332SDTDIG044Entrada, out  AV106ErroDsc) ;
         // Same success test as E416L2: a blank or all-space error text counts as success.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            // The success path runs S122 and then S272. On return it clears the save caption and
            // builds the pencil caption from the template with "propr" as the first placeholder
            // value.
            S122 ();
            if (returnInSub) return;
            S272 ();
            if (returnInSub) return;
            lblTxthtmlgravarprop_Caption = "";
            AssignProp("", false, lblTxthtmlgravarprop_Internalname, "Caption", lblTxthtmlgravarprop_Caption, true);
            lblTxthtmllapisprop_Caption = StringUtil.Format( AV97AuxLapisHTML, "propr", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapisprop_Internalname, "Caption", lblTxthtmllapisprop_Caption, true);
         }
         else
         {
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // As in E416L2, the top label gets the message label's caption whichever branch ran.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      /// <summary>
      /// Visibility for both elements is driven only by the parsed Cfemrcterceiros flag, so they
      /// are always shown or hidden together.
      /// </summary>
      protected void S432( )
      {
         /* 'HABILITATABELAIDEMRECEPTOR' Routine */
         if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemrcterceiros )
         {
            tblTable8_Visible = 1;
            // The visibility value is sent as text: LTrimStr(1, 5, 0) gives "1" and LTrimStr(0, 5,
            // 0) gives "0".
            AssignProp("", false, tblTable8_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable8_Visible), 5, 0), true);
            divDiv_box10_Visible = 1;
            AssignProp("", false, divDiv_box10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDiv_box10_Visible), 5, 0), true);
         }
         else
         {
            tblTable8_Visible = 0;
            AssignProp("", false, tblTable8_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable8_Visible), 5, 0), true);
            divDiv_box10_Visible = 0;
            AssignProp("", false, divDiv_box10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDiv_box10_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Clearing the combo first means repeated calls rebuild the option list instead of adding to
      /// it. The "0" option with blank text is always the first entry.
      /// </summary>
      protected void S402( )
      {
         /* 'ROUTINEONCEEXPMODVENDA' Routine */
         cmbavCfeexpmodventa.removeAllItems();
         cmbavCfeexpmodventa.addItem("0", " ", 0);
         // Export is tested before ticket, so when both flags are true only the export set of
         // options appears.
         if ( AV262isExportacion )
         {
            // Codes become option values via Str(n, 2, 0) plus Trim. For example, 1 becomes "1"
            // and 90 becomes "90". Option texts come from gxdomainexpmodventa for the same code.
            // The export case adds 1, 2, 3, 4, 90 and 99.
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(1), 2, 0)), gxdomainexpmodventa.getDescription(context,(short)1), 0);
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(2), 2, 0)), gxdomainexpmodventa.getDescription(context,(short)2), 0);
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(3), 2, 0)), gxdomainexpmodventa.getDescription(context,(short)3), 0);
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(4), 2, 0)), gxdomainexpmodventa.getDescription(context,(short)4), 0);
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(90), 2, 0)), gxdomainexpmodventa.getDescription(context,(short)90), 0);
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(99), 2, 0)), gxdomainexpmodventa.getDescription(context,(short)99), 0);
         }
         else if ( AV260isTicket )
         {
            // The ticket case offers only codes 80 and 90 after the blank entry.
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(80), 2, 0)), gxdomainexpmodventa.getDescription(context,(short)80), 0);
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(90), 2, 0)), gxdomainexpmodventa.getDescription(context,(short)90), 0);
         }
         else
         {
            // With neither flag set, 90 is the only code offered besides the blank "0" entry.
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(90), 2, 0)), gxdomainexpmodventa.getDescription(context,(short)90), 0);
         }
      }

   }

}
