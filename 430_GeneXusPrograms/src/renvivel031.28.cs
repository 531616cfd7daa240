/*
 * Handles several actions on the same web form. Each action copies the current form variables into
 * a request object and passes it to a numbered procedure that returns an error text. An empty text
 * means success: the edit section is refreshed and its pencil icon comes back. A non-empty text
 * becomes the page message. Other routines decide what the page shows: the third-party transport
 * panel, the export sale-mode options, and the subtotal grids, which are built from the subtotal
 * list in AV102SDTDig017Saida. All routines share page-level state, mainly AV102SDTDig017Saida,
 * AV106ErroDsc and the message labels. They also share the returnInSub flag: a subroutine sets it
 * to tell its caller to stop, and the caller then exits at once.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using Jayrock.Json;
using Jayrock.Json.Conversion;
using log4net;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Saves the bar-code section. It copies each bar-code form variable into
      /// AV315SDTDadosCodigoBarra and hands the object to pcfe103, whose returned error text
      /// decides whether the section is reloaded or the error is shown.
      /// </summary>
      protected void E406L2( )
      {
         /* Se_error_Routine */
         returnInSub = false;
         // After each property assignment the whole object is pushed again to the Ajax response,
         // so the browser copy of AV315SDTDadosCodigoBarra matches the server after every step.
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
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbarpagoeletronico = AV375CFECodBarPagoEletronico;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         AV315SDTDadosCodigoBarra.gxTpr_Cfeserie = AV18CFESerie;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         // The taxable amount is reset to 0 first, so it stays 0 unless electronic payment is "S"
         // further down.
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbarimpimponible = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         GXt_int4 = 0;
         // pcfe102 turns the document type in AV19CFEtipo into the numeric bar-code document type.
         // GXt_int4 is zeroed first so the out value starts from a known state.
         new pcfe102(context ).execute(  AV19CFEtipo, out  GXt_int4) ;
         AV315SDTDadosCodigoBarra.gxTpr_Cfecodbartipdocumento = GXt_int4;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         // The comparison is an exact string match, so only an uppercase "S" counts; any other
         // value leaves the taxable amount at 0.
         if ( StringUtil.StrCmp(AV375CFECodBarPagoEletronico, "S") == 0 )
         {
            // The taxable amount is the total minus all three VAT amounts. For example, total 122,
            // basic VAT 22, minimum VAT 0 and other VAT 0 gives 100.
            AV315SDTDadosCodigoBarra.gxTpr_Cfecodbarimpimponible = (decimal)(AV61CFETotMntTotal-AV59CFETotIVABasica-AV58CFETotIVAMinima-AV60CFETotIVAOutra);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         }
         // The out value starts from the current error text, but pcfe103 alone decides what
         // AV106ErroDsc holds afterwards.
         GXt_char3 = AV106ErroDsc;
         new pcfe103(context ).execute(  AV96EmpCodigo,  AV19CFEtipo,  AV18CFESerie,  AV17CFENumero,  AV315SDTDadosCodigoBarra, out  GXt_char3) ;
         AV106ErroDsc = GXt_char3;
         // Success is tested after right-trimming, so an error text made only of spaces also
         // counts as no error.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            /* Execute user subroutine: 'VALIDACAOEDIT' */
            S122 ();
            // If VALIDACAOEDIT set returnInSub, this handler stops here: the later steps do not
            // run, including the message copy and the combo refresh below.
            if (returnInSub) return;
            /* Execute user subroutine: 'CARREGAFLAGS' */
            S392 ();
            if (returnInSub) return;
            // Clearing the save caption and filling the pencil caption puts the bar-code section
            // back into view mode. The pencil HTML is built from the AV97AuxLapisHTML template,
            // with "codbarra" as the first argument and the rest empty.
            lblTxthtmlgravarcodbarra_Caption = "";
            AssignProp("", false, lblTxthtmlgravarcodbarra_Internalname, "Caption", lblTxthtmlgravarcodbarra_Caption, true);
            lblTxthtmllapiscodbarra_Caption = StringUtil.Format( AV97AuxLapisHTML, "codbarra", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapiscodbarra_Internalname, "Caption", lblTxthtmllapiscodbarra_Caption, true);
         }
         else
         {
            // On failure the returned error becomes the main message. The section stays in edit
            // mode because the save and pencil captions are left unchanged.
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // The top message always mirrors the main one. On success, the main message is not set
         // here, so it keeps whatever caption it already had or one the called subroutines set.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV315SDTDadosCodigoBarra", AV315SDTDadosCodigoBarra);
         // Each combo's current value is set again from its variable as text. Str with width 3 and
         // no decimals, then Trim, turns type 101 into "101". The currency uses width 1, so it
         // becomes a single digit such as "1".
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         // The two Dig017 objects are sent back unchanged so the client state stays in step with
         // the server after this round trip.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
         cmbavCfecodbarcasa.CurrentValue = StringUtil.RTrim( AV302CFECodBarCasa);
         AssignProp("", false, cmbavCfecodbarcasa_Internalname, "Values", cmbavCfecodbarcasa.ToJavascriptSource(), true);
         cmbavCfecodbarmoneda.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0));
         AssignProp("", false, cmbavCfecodbarmoneda_Internalname, "Values", cmbavCfecodbarmoneda.ToJavascriptSource(), true);
         cmbavCfecodbarpagoeletronico.CurrentValue = StringUtil.RTrim( AV375CFECodBarPagoEletronico);
         AssignProp("", false, cmbavCfecodbarpagoeletronico_Internalname, "Values", cmbavCfecodbarpagoeletronico.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs when the owner document-number field is validated. It reruns the owner save routine,
      /// then refreshes the owner request object, the Dig017 objects and the three combos tied to
      /// the owner data.
      /// </summary>
      protected void E416L2( )
      {
         /* Readonlyde099_Isvalid_Routine */
         returnInSub = false;
         /* Execute user subroutine: 'LIMPAENTRADASCF' */
         S402 ();
         // If LIMPAENTRADASCF asked callers to stop, none of the client refreshes below are sent.
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV332SDTDIG044Entrada", AV332SDTDIG044Entrada);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
         // The document type is formatted with width 2, so a value such as 3 is sent as "3" once
         // trimmed.
         cmbavCfeprmtipdoc.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV327CFEPrmTipDoc), 2, 0));
         AssignProp("", false, cmbavCfeprmtipdoc_Internalname, "Values", cmbavCfeprmtipdoc.ToJavascriptSource(), true);
         cmbavCfeprmcodpais.CurrentValue = StringUtil.RTrim( AV326CFEPrmCodPais);
         AssignProp("", false, cmbavCfeprmcodpais_Internalname, "Values", cmbavCfeprmcodpais.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Moving the mouse over the owner HTML text turns the owner edit flag on and reloads the
      /// page data. S402 later turns the flag off again when the owner data is saved.
      /// </summary>
      protected void E456L2( )
      {
         /* Txthtmledtproprietario_Onmouseover_Routine */
         returnInSub = false;
         // The flag is pushed to the client at once, before LOAD runs, so the client sees the new
         // edit state even if LOAD stops early.
         AV324isEditandoProprietario = true;
         AssignAttri("", false, "AV324isEditandoProprietario", AV324isEditandoProprietario);
         /* Execute user subroutine: 'LOAD' */
         S182 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Saves the owner data. It fills AV332SDTDIG044Entrada from the document key (company, type,
      /// series, number) and the owner fields, then calls pdig044. The flow matches the bar-code
      /// save: an empty error reloads the owner section, and any other value is shown as the
      /// message.
      /// </summary>
      protected void S402( )
      {
         /* 'LIMPAENTRADASCF' Routine */
         returnInSub = false;
         // Leaving edit mode is recorded first, and it stays off even if the save fails.
         AV324isEditandoProprietario = false;
         AssignAttri("", false, "AV324isEditandoProprietario", AV324isEditandoProprietario);
         AV332SDTDIG044Entrada.gxTpr_Empcodigo = AV96EmpCodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV332SDTDIG044Entrada", AV332SDTDIG044Entrada);
         // The document type is narrowed to short here because this object's type property takes
         // that width. A value outside the short range would not fit.
         AV332SDTDIG044Entrada.gxTpr_Cfetipo = (short)(AV19CFEtipo);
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
         // pdig044 writes its error text directly into AV106ErroDsc, so any earlier error text is
         // replaced.
         new pdig044(context ).execute(  AV332SDTDIG044Entrada, out  AV106ErroDsc) ;
         // As with the bar-code save, an error made only of spaces is treated as success.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            /* Execute user subroutine: 'VALIDACAOEDIT' */
            S122 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'CARREGAPROPRIETARIO' */
            S282 ();
            if (returnInSub) return;
            // An empty save caption plus a pencil caption filled with "propr" switches the owner
            // section back to view mode.
            lblTxthtmlgravarprop_Caption = "";
            AssignProp("", false, lblTxthtmlgravarprop_Internalname, "Caption", lblTxthtmlgravarprop_Caption, true);
            lblTxthtmllapisprop_Caption = StringUtil.Format( AV97AuxLapisHTML, "propr", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapisprop_Internalname, "Caption", lblTxthtmllapisprop_Caption, true);
         }
         else
         {
            // On failure the owner section stays in edit mode and the error becomes the main
            // message.
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // The top message is set in both branches. On success it repeats the main message as it
         // stood before, or as the called subroutines left it.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      /// <summary>
      /// Shows or hides the third-party transport area. Table8 and div_box10 always switch
      /// together, following the third-party flag in the AV102SDTDig017Saida fields.
      /// </summary>
      protected void S442( )
      {
         /* 'DETERMINAVISIBILIDADEDOSERVICOSDETRANSPORTE' Routine */
         returnInSub = false;
         if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemrcterceiros )
         {
            tblTable8_Visible = 1;
            // Visibility goes to the client as text: LTrimStr with width 5 turns 1 into "1" and 0
            // into "0".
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
      /// Rebuilds the export sale-mode combo from scratch each time it runs, so earlier items never
      /// build up.
      /// </summary>
      protected void S412( )
      {
         /* 'CARGADOMINIOEXPORTACAO' Routine */
         returnInSub = false;
         cmbavCfeexpmodventa.removeAllItems();
         // A blank option with value "0" is always first, whichever branch follows.
         cmbavCfeexpmodventa.addItem("0", " ", 0);
         // Export is checked before ticket, so if both flags are set the export list wins. Export
         // offers codes 1 to 4, 90 and 99; ticket offers 80 and 90; any other document offers only
         // 90.
         if ( AV262isExportacion )
         {
            // Each code is formatted with width 2 and trimmed, so 1 becomes "1" and 90 becomes
            // "90". Its label comes from the gxdomainexpmodventa domain description for the same
            // code.
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( 1, 2, 0)), gxdomainexpmodventa.getDescription(context,(short)1), 0);
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( 2, 2, 0)), gxdomainexpmodventa.getDescription(context,(short)2), 0);
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( 3, 2, 0)), gxdomainexpmodventa.getDescription(context,(short)3), 0);
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( 4, 2, 0)), gxdomainexpmodventa.getDescription(context,(short)4), 0);
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( 90, 2, 0)), gxdomainexpmodventa.getDescription(context,(short)90), 0);
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( 99, 2, 0)), gxdomainexpmodventa.getDescription(context,(short)99), 0);
         }
         else if ( AV260isTicket )
         {
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( 80, 2, 0)), gxdomainexpmodventa.getDescription(context,(short)80), 0);
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( 90, 2, 0)), gxdomainexpmodventa.getDescription(context,(short)90), 0);
         }
         else
         {
            cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( 90, 2, 0)), gxdomainexpmodventa.getDescription(context,(short)90), 0);
         }
      }

      /// <summary>
      /// The simulate action. It passes the Dig017 output and the company code by reference to
      /// pdig051, then ends the page with empty return parameters.
      /// </summary>
      protected void E496L2( )
      {
         /* Simular_Routine */
         returnInSub = false;
         // The company code goes through the temporary GXt_int5 so pdig051 can change it by
         // reference. It is then written back into AV213VariaveisGlobais and sent to the client.
         GXt_int5 = AV213VariaveisGlobais.gxTpr_Codigoempresa;
         new pdig051(context ).execute(  ref AV102SDTDig017Saida,  ref GXt_int5) ;
         AV213VariaveisGlobais.gxTpr_Codigoempresa = GXt_int5;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV213VariaveisGlobais", AV213VariaveisGlobais);
         // The return parameter lists and their metadata are both set empty, so no values are
         // passed back on return.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         // Setting returnInSub tells any caller of this routine to stop running its remaining
         // steps.
         returnInSub = true;
      }

      /// <summary>
      /// Loads the read-only subtotal grid. When subtotals exist it also chooses between the
      /// read-only grid and the edit grid; when there are none, a message takes their place.
      /// </summary>
      private void E666L6( )
      {
         /* 'DeterminaSubTotalHTML' Routine */
         returnInSub = false;
         // Both the read-only and edit grids depend on this count; with zero items only the
         // empty-list message is shown.
         if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Subtot.Count > 0 )
         {
            lblTxtmsgsubtotal_Visible = 0;
            AssignProp("", false, lblTxtmsgsubtotal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgsubtotal_Visible), 5, 0), true);
            // The read-only grid is first made visible. The branch below may hide it again if the
            // section is in edit mode.
            subGridsubtohtml_Visible = 1;
            AssignProp("", false, "GridsubtohtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridsubtohtml_Visible), 5, 0), true);
            // An empty save caption means the subtotal section is not being edited, so the
            // read-only grid shows. A non-empty caption shows the edit grid with its three fields
            // enabled.
            if ( StringUtil.StrCmp(lblTxthtmlgravarsubto_Caption, "") == 0 )
            {
               subGridsubtohtml_Visible = 1;
               AssignProp("", false, "GridsubtohtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridsubtohtml_Visible), 5, 0), true);
               subGridsubtoedit_Visible = 0;
               AssignProp("", false, "GridsubtoeditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridsubtoedit_Visible), 5, 0), true);
            }
            else
            {
               subGridsubtoedit_Visible = 1;
               AssignProp("", false, "GridsubtoeditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridsubtoedit_Visible), 5, 0), true);
               edtavCfesubtotdescricao_Enabled = 1;
               edtavCfesubtotnumero_Enabled = 1;
               edtavCfesubtotvalor_Enabled = 1;
               subGridsubtohtml_Visible = 0;
               AssignProp("", false, "GridsubtohtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridsubtohtml_Visible), 5, 0), true);
            }
            AV132SubtoDelHTML = AV191BtnExcluirHTML;
            // Each delete click asks the user to confirm in the browser before removing a
            // subtotal.
            edtavSubtodelhtml_Jsonclick = "confirm('¿Desea realmente eliminar este sub-total?')";
            AV394GXV3 = 1;
            // The subtotal collection is read by position from 1 up to Count inclusive, so
            // positions start at 1, not 0.
            while ( AV394GXV3 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Subtot.Count )
            {
               AV136SDTDig017Saida_SubTot = ((SdtSDTDIG017Saida_Campos_SubTotItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Subtot.Item(AV394GXV3));
               AV237HTMLCFESubTotSeq = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotseq;
               // The description is trimmed and HTML-encoded before display, so markup typed into
               // it shows as plain text in the grid.
               AV133CFESubTotDescHTML = System.Web.HttpUtility.HtmlEncode( StringUtil.Trim( AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotdescricao));
               AV134CFESubTotNroHTML = StringUtil.Trim( StringUtil.Str( (decimal)(AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotnumero), 2, 0));
               // The value is formatted with the "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99" picture, then trimmed.
               // For example, 1234.5 becomes "1,234.50", and 0 becomes "0.00" because the last
               // digit before the point is always printed.
               AV135CFESubTotValHTML = StringUtil.Trim( context.localUtil.Format( AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
               // The description cell, the number cell and the value cell are each checked for
               // their own validation message. A cell with a message gets it inline.
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotdescricaovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotdescricaovalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'VALIDAMSGSTYLE' */
                  S202 ();
                  if (returnInSub) return;
                  // The marked cell holds the original text, followed by a nested Collapse div
                  // holding the message, both inside an ErrorTeste div.
                  AV133CFESubTotDescHTML = "<div class=\"ErrorTeste\">" + AV133CFESubTotDescHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
               }
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotnumerovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotnumerovalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'VALIDAMSGSTYLE' */
                  S202 ();
                  if (returnInSub) return;
                  AV134CFESubTotNroHTML = "<div class=\"ErrorTeste\">" + AV134CFESubTotNroHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
               }
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotvalorvalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotvalorvalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'VALIDAMSGSTYLE' */
                  S202 ();
                  if (returnInSub) return;
                  AV135CFESubTotValHTML = "<div class=\"ErrorTeste\">" + AV135CFESubTotValHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
               }
               // wbStart becomes 593 only when it is not -1, so a state of -1 is kept for every
               // row.
               if ( ( wbStart != -1 ) )
               {
                  wbStart = 593;
               }
               // Each row is sent together with its security row, using the subtotal values just
               // computed.
               sendrow_5936( ) ;
               sendsecurityrow_5936( ) ;
               AV394GXV3 = (int)(AV394GXV3+1);
            }
         }
         else
         {
            // With no subtotals, the empty-list message shows and both grids are hidden.
            lblTxtmsgsubtotal_Visible = 1;
            AssignProp("", false, lblTxtmsgsubtotal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgsubtotal_Visible), 5, 0), true);
            subGridsubtohtml_Visible = 0;
            AssignProp("", false, "GridsubtohtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridsubtohtml_Visible), 5, 0), true);
            subGridsubtoedit_Visible = 0;
            AssignProp("", false, "GridsubtoeditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridsubtoedit_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Loads the edit subtotal grid. It copies each subtotal's sequence, description, number and
      /// value into the edit variables, then sends a row. With no subtotals it does nothing,
      /// leaving grid visibility to the read-only grid routine.
      /// </summary>
      private void E646L7( )
      {
         /* 'DeterminaSubTotalEDIT' Routine */
         returnInSub = false;
         if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Subtot.Count > 0 )
         {
            // The delete cell uses the same button HTML and confirmation prompt as the read-only
            // grid.
            AV236SubtoDel = AV191BtnExcluirHTML;
            edtavSubtodel_Jsonclick = "confirm('¿Desea realmente eliminar este sub-total?')";
            AV395GXV4 = 1;
            // Items are read from position 1 to Count inclusive, in collection order, so rows
            // appear in the same order as in the read-only grid.
            while ( AV395GXV4 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Subtot.Count )
            {
               AV136SDTDig017Saida_SubTot = ((SdtSDTDIG017Saida_Campos_SubTotItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Subtot.Item(AV395GXV4));
               AV137CFESubTotSeq = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotseq;
               // The raw description is used here without HTML encoding, because it fills an
               // editable field and is not shown as HTML.
               AV79CFESubTotDescricao = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotdescricao;
               AV78CFESubTotNumero = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotnumero;
               AV81CFESubTotValor = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotvalor;
               // As in the read-only grid, wbStart is overwritten only when it is not -1, here
               // with 599.
               if ( ( wbStart != -1 ) )
               {
                  wbStart = 599;
               }
               sendrow_5997( ) ;
               sendsecurityrow_5997( ) ;
               AV395GXV4 = (int)(AV395GXV4+1);
            }
         }
      }

   }

}
