/*
 * Manages part of a page built around a document keyed by AV96EmpCodigo, AV17CFENumero,
 * AV18CFESerie and AV19CFEtipo. Each save routine (S232, S222, S212, S242, S302) copies those keys
 * and its own values into an entry structure and runs a procedure that returns an error text. When
 * that text is empty, the routine reloads the document through S122 and swaps that section's
 * caption pair. Otherwise the text becomes the page message. The routines share the returnInSub
 * flag, which each resets on entry and checks after every nested call so a stop can unwind. Every
 * state change is paired with an AssignProp or AssignAttri call that carries the new value.
 */
using System;
using System.Security.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;

namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets which bar-code parts of the form are shown, based on the document type and the
      /// AV302CFECodBarCasa code. Type values other than 111 or 112 hide the whole block and clear
      /// AV313CarregaDadosCodBarra. For types 111 and 112, "R", "A" and a blank code each choose a
      /// fixed set of tables and set the flag to true. Any other code value leaves every table and
      /// the flag unchanged.
      /// </summary>
      protected void S382( )
      {
         returnInSub = false;
         // Both 111 and 112 must fail for this branch to run. For example, type 101 hides the
         // block, while type 111 falls through to the code checks below.
         if ( AV19CFEtipo != 111 && AV19CFEtipo != 112 )
         {
            divDivtitcodbarra_Visible = 0;
            // The visibility value is sent as trimmed text, so 0 goes out as "0". Every visibility
            // change in this routine follows the same pattern.
            AssignProp("", false, divDivtitcodbarra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivtitcodbarra_Visible), 5, 0), true);
            // Blanking both captions removes the edit and save markup for the bar-code section
            // while it is hidden.
            lblTxthtmllapiscodbarra_Caption = "";
            AssignProp("", false, lblTxthtmllapiscodbarra_Internalname, "Caption", lblTxthtmllapiscodbarra_Caption, true);
            lblTxthtmlgravarcodbarra_Caption = "";
            AssignProp("", false, lblTxthtmlgravarcodbarra_Internalname, "Caption", lblTxthtmlgravarcodbarra_Caption, true);
            tblTblcodbarra_Visible = 0;
            AssignProp("", false, tblTblcodbarra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcodbarra_Visible), 5, 0), true);
            // A false flag records that bar-code data is not to be loaded for this document type.
            AV313CarregaDadosCodBarra = false;
            AssignAttri("", false, "AV313CarregaDadosCodBarra", AV313CarregaDadosCodBarra);
         }
         else if ( StringUtil.StrCmp(AV302CFECodBarCasa, "R") == 0 )
         {
            // For "R", the company, client number, due date, currency, total and minimum amount
            // tables are shown. The account, instalment, late-fee and electronic-payment tables
            // are hidden.
            tblTblcodempresa_Visible = 1;
            AssignProp("", false, tblTblcodempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcodempresa_Visible), 5, 0), true);
            tblTblnrocliente_Visible = 1;
            AssignProp("", false, tblTblnrocliente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblnrocliente_Visible), 5, 0), true);
            tblTblfchvencimento_Visible = 1;
            AssignProp("", false, tblTblfchvencimento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblfchvencimento_Visible), 5, 0), true);
            tblTblmoneda_Visible = 1;
            AssignProp("", false, tblTblmoneda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblmoneda_Visible), 5, 0), true);
            tblTblimptotal_Visible = 1;
            AssignProp("", false, tblTblimptotal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblimptotal_Visible), 5, 0), true);
            tblTblimpminimo_Visible = 1;
            AssignProp("", false, tblTblimpminimo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblimpminimo_Visible), 5, 0), true);
            tblTblcuenta_Visible = 0;
            AssignProp("", false, tblTblcuenta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcuenta_Visible), 5, 0), true);
            tblTblcuota_Visible = 0;
            AssignProp("", false, tblTblcuota_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcuota_Visible), 5, 0), true);
            tblTblmora_Visible = 0;
            AssignProp("", false, tblTblmora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblmora_Visible), 5, 0), true);
            tblTblpagoeletronico_Visible = 0;
            AssignProp("", false, tblTblpagoeletronico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblpagoeletronico_Visible), 5, 0), true);
            AV313CarregaDadosCodBarra = true;
            AssignAttri("", false, "AV313CarregaDadosCodBarra", AV313CarregaDadosCodBarra);
         }
         else if ( StringUtil.StrCmp(AV302CFECodBarCasa, "A") == 0 )
         {
            // "A" shows the same first five tables as "R", plus the account, instalment, late-fee
            // and electronic-payment tables. The minimum amount table is hidden instead.
            tblTblcodempresa_Visible = 1;
            AssignProp("", false, tblTblcodempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcodempresa_Visible), 5, 0), true);
            tblTblnrocliente_Visible = 1;
            AssignProp("", false, tblTblnrocliente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblnrocliente_Visible), 5, 0), true);
            tblTblfchvencimento_Visible = 1;
            AssignProp("", false, tblTblfchvencimento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblfchvencimento_Visible), 5, 0), true);
            tblTblmoneda_Visible = 1;
            AssignProp("", false, tblTblmoneda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblmoneda_Visible), 5, 0), true);
            tblTblimptotal_Visible = 1;
            AssignProp("", false, tblTblimptotal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblimptotal_Visible), 5, 0), true);
            tblTblcuenta_Visible = 1;
            AssignProp("", false, tblTblcuenta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcuenta_Visible), 5, 0), true);
            tblTblcuota_Visible = 1;
            AssignProp("", false, tblTblcuota_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcuota_Visible), 5, 0), true);
            tblTblmora_Visible = 1;
            AssignProp("", false, tblTblmora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblmora_Visible), 5, 0), true);
            tblTblpagoeletronico_Visible = 1;
            AssignProp("", false, tblTblpagoeletronico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblpagoeletronico_Visible), 5, 0), true);
            tblTblimpminimo_Visible = 0;
            AssignProp("", false, tblTblimpminimo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblimpminimo_Visible), 5, 0), true);
            AV313CarregaDadosCodBarra = true;
            AssignAttri("", false, "AV313CarregaDadosCodBarra", AV313CarregaDadosCodBarra);
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV302CFECodBarCasa)) )
         {
            // A blank code hides all ten detail tables. Unlike the type check above, it still
            // leaves the bar-code flag true.
            tblTblcodempresa_Visible = 0;
            AssignProp("", false, tblTblcodempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcodempresa_Visible), 5, 0), true);
            tblTblnrocliente_Visible = 0;
            AssignProp("", false, tblTblnrocliente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblnrocliente_Visible), 5, 0), true);
            tblTblfchvencimento_Visible = 0;
            AssignProp("", false, tblTblfchvencimento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblfchvencimento_Visible), 5, 0), true);
            tblTblmoneda_Visible = 0;
            AssignProp("", false, tblTblmoneda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblmoneda_Visible), 5, 0), true);
            tblTblimptotal_Visible = 0;
            AssignProp("", false, tblTblimptotal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblimptotal_Visible), 5, 0), true);
            tblTblcuenta_Visible = 0;
            AssignProp("", false, tblTblcuenta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcuenta_Visible), 5, 0), true);
            tblTblcuota_Visible = 0;
            AssignProp("", false, tblTblcuota_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcuota_Visible), 5, 0), true);
            tblTblmora_Visible = 0;
            AssignProp("", false, tblTblmora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblmora_Visible), 5, 0), true);
            tblTblimpminimo_Visible = 0;
            AssignProp("", false, tblTblimpminimo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblimpminimo_Visible), 5, 0), true);
            tblTblpagoeletronico_Visible = 0;
            AssignProp("", false, tblTblpagoeletronico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblpagoeletronico_Visible), 5, 0), true);
            AV313CarregaDadosCodBarra = true;
            AssignAttri("", false, "AV313CarregaDadosCodBarra", AV313CarregaDadosCodBarra);
         }
      }

      /// <summary>
      /// Saves one section of the document with pdig027. On success, it reloads the document
      /// through S122 and turns the "meipg" section back to its edit state.
      /// </summary>
      protected void S232( )
      {
         returnInSub = false;
         // Only the four document keys are placed in the entry structure for this call.
         AV235SDTDIG027Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         AV235SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV235SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV235SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         // AV106ErroDsc is reused by every save routine. An empty or all-space result is treated
         // as success.
         new pdig027(context ).execute( AV235SDTDIG027Entrada, out  AV106ErroDsc) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            // S122 rebuilds the page message on success, so lblTxbmensagem_Caption holds the
            // reload result when it is copied to the top label below.
            S122( ) ;
            if (returnInSub) return;
            // Clears the save caption and fills the edit caption by formatting AV97AuxLapisHTML
            // with the section key "meipg" as its first argument. The other eight arguments are
            // empty.
            lblTxthtmlgravarmeipg_Caption = "";
            AssignProp("", false, lblTxthtmlgravarmeipg_Internalname, "Caption", lblTxthtmlgravarmeipg_Caption, true);
            lblTxthtmllapismeipg_Caption = StringUtil.Format( AV97AuxLapisHTML, "meipg", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapismeipg_Internalname, "Caption", lblTxthtmllapismeipg_Caption, true);
         }
         else
         {
            // On failure the procedure's error text is shown as is, and the section captions stay
            // as they were.
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // Runs on both paths, so the top label always repeats whatever the main message holds at
         // this point.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      /// <summary>
      /// Same flow as S232, but calls pdig024 and switches the "subto" caption pair.
      /// </summary>
      protected void S222( )
      {
         returnInSub = false;
         AV138SDTDIG024Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         AV138SDTDIG024Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV138SDTDIG024Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV138SDTDIG024Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         new pdig024(context ).execute( AV138SDTDIG024Entrada, out  AV106ErroDsc) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            S122( ) ;
            if (returnInSub) return;
            lblTxthtmlgravarsubto_Caption = "";
            AssignProp("", false, lblTxthtmlgravarsubto_Internalname, "Caption", lblTxthtmlgravarsubto_Caption, true);
            // The "subto" key is the only part that differs from the other save routines' caption
            // formatting.
            lblTxthtmllapissubto_Caption = StringUtil.Format( AV97AuxLapisHTML, "subto", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapissubto_Internalname, "Caption", lblTxthtmllapissubto_Caption, true);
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
      /// Same flow as S232, calling pdig029 and switching the "desco" caption pair. Unlike the
      /// other save routines, it ends by requesting a page refresh.
      /// </summary>
      protected void S212( )
      {
         returnInSub = false;
         AV153SDTDIG029Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         AV153SDTDIG029Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV153SDTDIG029Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV153SDTDIG029Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         new pdig029(context ).execute( AV153SDTDIG029Entrada, out  AV106ErroDsc) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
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
         // The refresh comes after both captions are updated. That way it covers the success and
         // the failure path alike.
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Same flow as S232, calling pdig031 and switching the "refer" caption pair.
      /// </summary>
      protected void S242( )
      {
         returnInSub = false;
         AV192SDTDIG031Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         AV192SDTDIG031Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV192SDTDIG031Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV192SDTDIG031Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         new pdig031(context ).execute( AV192SDTDIG031Entrada, out  AV106ErroDsc) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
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
      /// Saves the totals section with pdig021. Besides the keys, it sends every total and tax
      /// amount, the tax rates, the currency and the exchange rate. On success it reloads with S122
      /// and then runs S432 before switching the "total" caption pair.
      /// </summary>
      protected void S302( )
      {
         returnInSub = false;
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         // Each amount is converted to its 18-wide, two-decimal text form and parsed back with "."
         // as the decimal point. As a result, the entry gets the value at two decimal places. The
         // rates, currency and exchange rate are copied directly.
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
         // The extra threshold field is only filled for tickets. For other documents it is left as
         // the entry structure already holds it.
         if ( AV260isTicket )
         {
            // Adds the seven listed amounts. For example, 100 not taxed, 22 at the basic rate and
            // 0 for the rest gives 122. The total, retained, payable, non-billable and
            // fiscal-credit amounts are not part of this sum.
            AV267CFETotUIValor = (decimal)(AV49CFETotMntNaoGravado+AV56CFETotMntExportacao+AV50CFETotMntImpPercebido+AV51CFETotMntIVASuspenso+AV52CFETotMntIVAMinima+AV57CFETotMntIVABasica+AV53CFETotMntIVAOutra);
            // The sum, the currency, the exchange rate and a 0 are passed in. The result
            // AV268CFEAcimaUI is stored unchanged in the entry.
            new pnuc087(context ).execute( AV267CFETotUIValor, AV47CFETotTipMoeda, AV48CFETotTipCambio, 0, out  AV268CFEAcimaUI) ;
            AV118SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfeacimaui = AV268CFEAcimaUI;
         }
         new pdig021(context ).execute( AV118SDTDIG021Entrada, out  AV106ErroDsc) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            S122( ) ;
            if (returnInSub) return;
            // S432 only runs after a successful save and reload. An early stop in S122 skips it
            // along with the caption swap.
            S432( ) ;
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
      /// Wraps the current AV105ErroValidaMsgHTML in an absolutely positioned error span and marks
      /// the form as having invalid fields.
      /// </summary>
      protected void S202( )
      {
         returnInSub = false;
         // The message is wrapped in place. Each call therefore adds one more span around whatever
         // the variable already holds.
         AV105ErroValidaMsgHTML = "<span class=\"ErrorMessages\" style=\"position: absolute; z-index: 100; display: inline;\">" + AV105ErroValidaMsgHTML + "</span>";
         AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
         // Only the server-side flag is set here. It is not sent with AssignAttri like the message
         // is.
         AV103TemCamposInvalidos = true;
      }

      /// <summary>
      /// Same as S202, but for AV336ErroValidaMsgHTMLInfoAdicionalEmissor. It uses a lower z-index
      /// and a different display style on the span.
      /// </summary>
      protected void S422( )
      {
         returnInSub = false;
         AV336ErroValidaMsgHTMLInfoAdicionalEmissor = "<span class=\"ErrorMessages\" style=\"position: absolute; z-index: 1; display: -webkit-box;\">" + AV336ErroValidaMsgHTMLInfoAdicionalEmissor + "</span>";
         AssignAttri("", false, "AV336ErroValidaMsgHTMLInfoAdicionalEmissor", AV336ErroValidaMsgHTMLInfoAdicionalEmissor);
         AV103TemCamposInvalidos = true;
      }

      /// <summary>
      /// Runs the validation routines in a fixed order, starting from a cleared
      /// AV103TemCamposInvalidos flag. Any of them can stop the chain by leaving returnInSub set.
      /// </summary>
      protected void S132( )
      {
         returnInSub = false;
         // The flag must be cleared first, because S202 and S422 only ever set it to true. Without
         // this reset, a failure from an earlier check would persist.
         AV103TemCamposInvalidos = false;
         S252( ) ;
         if (returnInSub) return;
         S262( ) ;
         if (returnInSub) return;
         S292( ) ;
         if (returnInSub) return;
         S272( ) ;
         if (returnInSub) return;
         S282( ) ;
         if (returnInSub) return;
         S432( ) ;
         if (returnInSub) return;
         // S392 runs last, after S432. It is the only call here not followed by a returnInSub
         // check, because nothing comes after it.
         S392( ) ;
      }

      /// <summary>
      /// Reloads the current document and rebuilds the page message. It first checks the editing
      /// session marker and the document keys. It then calls pdig017 and picks the message from its
      /// result, runs S442, and copies the message to the top label.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         // The session key combines "isDigitando" with AV350HashCFE. This ties the marker to the
         // document hash held in AV350HashCFE.
         AV362sessionIsDigitando = "isDigitando" + AV350HashCFE;
         // Any stored value other than exactly "true", including an absent one, sends the user to
         // pelnora130.aspx and disables the form.
         if ( StringUtil.StrCmp(AV11WebSession.Get(AV362sessionIsDigitando), "true") != 0 )
         {
            CallWebObject(formatLink("pelnora130.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // The keys come from AV99SDTDig001Saida, not from the page fields. This overwrites any
         // values the page currently holds.
         AV17CFENumero = AV99SDTDig001Saida.gxTpr_Cfenumero;
         // The keys are sent as trimmed text with widths of 7 for the number, 3 for the type and
         // 10 for the company.
         AssignAttri("", false, "AV17CFENumero", StringUtil.LTrimStr( (decimal)(AV17CFENumero), 7, 0));
         AV18CFESerie = AV99SDTDig001Saida.gxTpr_Cfeserie;
         AssignAttri("", false, "AV18CFESerie", AV18CFESerie);
         AV19CFEtipo = AV99SDTDig001Saida.gxTpr_Cfetipo;
         AssignAttri("", false, "AV19CFEtipo", StringUtil.LTrimStr( (decimal)(AV19CFEtipo), 3, 0));
         AV96EmpCodigo = AV99SDTDig001Saida.gxTpr_Empcodigo;
         AssignAttri("", false, "AV96EmpCodigo", StringUtil.LTrimStr( (decimal)(AV96EmpCodigo), 10, 0));
         // A zero company, number or type, or a blank series, sends the user away instead of
         // loading the document. Example: a series of only spaces triggers the redirect.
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
            // The status is taken and sent to the page before the message checks. This happens
            // whether or not pdig017 reports an error.
            AV378CFEStatus = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfestatus;
            AssignAttri("", false, "AV378CFEStatus", StringUtil.LTrimStr( (decimal)(AV378CFEStatus), 2, 0));
            // A non-zero code or a non-blank description from pdig017 takes priority over every
            // other message. The description is formatted by pnuc037 with level 3.
            if ( AV102SDTDig017Saida.gxTpr_Msgcod != 0 || !String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Msddsc)) )
            {
               GXt_char3 = "";
               new pnuc037(context ).execute( AV102SDTDig017Saida.gxTpr_Msddsc, 3, "", out  GXt_char3) ;
               lblTxbmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
            else
            {
               // When no error comes back, AV385isErrorDescontos is checked next, ahead of the
               // validation list. If set, the text for code 981 from pcfe025 is formatted with
               // level 3.
               if ( AV385isErrorDescontos )
               {
                  AV380ErrorCode = 981;
                  GXt_char3 = AV381ErrorDsc;
                  new pcfe025(context ).execute( AV380ErrorCode, 0, out  GXt_char3) ;
                  AV381ErrorDsc = GXt_char3;
                  GXt_char3 = "";
                  new pnuc037(context ).execute( AV381ErrorDsc, 3, "", out  GXt_char3) ;
                  lblTxbmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  // Only this branch writes the top label itself, and the same value is copied to
                  // it again at the end.
                  lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
                  AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
               }
               else
               {
                  // An empty validation list means success. With one entry, it is compared,
                  // ignoring case, with the pcfe025 text for code 303; a match is also treated as
                  // success. Two or more entries always produce the "incorrect fields" message.
                  if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Validamsg.Count > 0 )
                  {
                     if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Validamsg.Count == 1 )
                     {
                        // The list is read from position 1, so the single entry is its first item.
                        if ( StringUtil.StrCmp(StringUtil.Upper( (String)((String)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Validamsg.Item(1))), StringUtil.Upper( new pcfe025(context).executeUdp( 303, 0))) == 0 )
                        {
                           GXt_char3 = "";
                           // Success messages go through pnuc037 with level 1, and the "incorrect
                           // fields" messages use level 3.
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
         }
         // S442 runs on every path through this routine, including after a redirect or an error
         // message. It runs before the top label copy.
         S442( ) ;
         if (returnInSub) return;
         // Copies the final main message to the top label, so both labels show the same text once
         // the reload finishes.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

   }
}
