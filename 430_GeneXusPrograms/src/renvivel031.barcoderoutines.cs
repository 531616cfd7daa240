/*
 * Drives the barcode section of a web form and one save step that calls pdig027. S382 copies the
 * barcode mode into AV302CFECodBarCasa from the AV102SDTDig017Saida structure. It then calls S372,
 * which shows or hides the barcode tables from AV19CFEtipo and that mode and sets the
 * AV313CarregaDadosCodBarra flag. If the flag is set, S382 fills the barcode variables, either
 * from the company's last-used values or from the document's own barcode fields, and marks each
 * field that carries a validation message. S222 loads the form's key values into
 * AV235SDTDIG027Entrada, runs pdig027, and either swaps the labels for the "meipg" section or
 * shows the returned error. Each variable or property change is followed by AssignAttri or
 * AssignProp so the browser receives it, and returnInSub is checked after every nested call so a
 * called routine can end the whole chain.
 */
using System;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.Caching;
using System.Security;
using System.Security.Permissions;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Http.Client;
using System.Web.Services.Protocols;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the barcode layout and the load flag that S382 reads next. Types other than 111 and
      /// 112 hide the whole barcode area and clear the flag. For those two types the mode chooses
      /// which of the nine tables are shown. "R" shows company, client, due date, currency, total
      /// and minimum. "A" shows the same tables plus account, installment and mora, but not
      /// minimum. A blank mode hides all nine. Any other mode changes no table and leaves the flag
      /// as it was. Example: type 112 with mode "A" leaves eight tables visible and sets the flag
      /// true.
      /// </summary>
      protected void S372( )
      {
         // Both comparisons must hold, so only 111 and 112 reach the else branch. A type such as
         // 101 takes this branch and hides the section.
         if ( ( AV19CFEtipo != 111 ) && ( AV19CFEtipo != 112 ) )
         {
            // Hides the outer container, so the individual tables inside need no change on this
            // path.
            divDivtitcodbarra_Visible = 0;
            AssignProp("", false, divDivtitcodbarra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivtitcodbarra_Visible), 5, 0), true);
            // Empties the two HTML captions of the barcode title so no edit or save control is
            // offered for this document type.
            lblTxthtmllapiscodbarra_Caption = "";
            AssignProp("", false, lblTxthtmllapiscodbarra_Internalname, "Caption", lblTxthtmllapiscodbarra_Caption, true);
            lblTxthtmlgravarcodbarra_Caption = "";
            AssignProp("", false, lblTxthtmlgravarcodbarra_Internalname, "Caption", lblTxthtmlgravarcodbarra_Caption, true);
            tblTblcodbarra_Visible = 0;
            AssignProp("", false, tblTblcodbarra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcodbarra_Visible), 5, 0), true);
            // A false flag makes S382 skip loading every barcode value.
            AV313CarregaDadosCodBarra = false;
            AssignAttri("", false, "AV313CarregaDadosCodBarra", AV313CarregaDadosCodBarra);
         }
         else
         {
            // Mode "R" is compared exactly against the value S382 copied in just before this call.
            if ( StringUtil.StrCmp(AV302CFECodBarCasa, "R") == 0 )
            {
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
               // With "R", account, installment and mora are hidden. This is the reverse of the
               // "A" branch, where those three are shown and minimum is hidden.
               tblTblcuenta_Visible = 0;
               AssignProp("", false, tblTblcuenta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcuenta_Visible), 5, 0), true);
               tblTblcuota_Visible = 0;
               AssignProp("", false, tblTblcuota_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcuota_Visible), 5, 0), true);
               tblTblmora_Visible = 0;
               AssignProp("", false, tblTblmora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblmora_Visible), 5, 0), true);
               // The flag must be set here because it is the only signal S382 uses to decide
               // whether to fill the fields.
               AV313CarregaDadosCodBarra = true;
               AssignAttri("", false, "AV313CarregaDadosCodBarra", AV313CarregaDadosCodBarra);
            }
            else if ( StringUtil.StrCmp(AV302CFECodBarCasa, "A") == 0 )
            {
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
               // Minimum is the only table hidden under "A".
               tblTblimpminimo_Visible = 0;
               AssignProp("", false, tblTblimpminimo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblimpminimo_Visible), 5, 0), true);
               // Sets the load flag for mode "A", so S382 goes on to fill the barcode fields.
               AV313CarregaDadosCodBarra = true;
               AssignAttri("", false, "AV313CarregaDadosCodBarra", AV313CarregaDadosCodBarra);
            }
            else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV302CFECodBarCasa)) )
            {
               // With no mode chosen, all nine detail tables are hidden one by one, each with its
               // own AssignProp.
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
               // The flag is still set although nothing is visible, so S382 loads the company
               // defaults into the variables for later use.
               AV313CarregaDadosCodBarra = true;
               AssignAttri("", false, "AV313CarregaDadosCodBarra", AV313CarregaDadosCodBarra);
            }
         }
      }

      /// <summary>
      /// Loads barcode data into the form after a read of the document. The mode must be copied
      /// before S372 runs, because S372 decides visibility and the load flag from it. A blank mode
      /// takes company defaults. Any other mode takes the document's stored barcode fields, resets
      /// every field's style and message, and then flags the fields whose validation message is not
      /// empty.
      /// </summary>
      protected void S382( )
      {
         // Must run before S372, which reads AV302CFECodBarCasa.
         AV302CFECodBarCasa = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcasa ;
         AssignAttri("", false, "AV302CFECodBarCasa", AV302CFECodBarCasa);
         // Sets AV313CarregaDadosCodBarra and the table visibility. A return flagged inside it
         // stops this routine too.
         S372 ();
         if ( returnInSub )
         {
            return  ;
         }
         // False when the type is not 111 or 112. It can also stay false when the mode is
         // unrecognized and the flag was false before.
         if ( AV313CarregaDadosCodBarra )
         {
            // Blank mode: company code, mora and account come from the company's last-used barcode
            // values. Due date and total come from the document's general fields. Client number,
            // minimum and installment are not touched, so they keep their earlier values.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV302CFECodBarCasa)) )
            {
               AV303CFECodBarCodEmpresa = AV102SDTDig017Saida.gxTpr_Empresa.gxTpr_Empultcodbarcodempresa ;
               AssignAttri("", false, "AV303CFECodBarCodEmpresa", AV303CFECodBarCodEmpresa);
               AV310CFECodBarMora = AV102SDTDig017Saida.gxTpr_Empresa.gxTpr_Empultcodbarmora ;
               // Str with length 1 sends mora as a single-digit string.
               AssignAttri("", false, "AV310CFECodBarMora", StringUtil.Str( (decimal)(AV310CFECodBarMora), 1, 0));
               AV304CFECodBarCuenta = AV102SDTDig017Saida.gxTpr_Empresa.gxTpr_Empultcodbarcuenta ;
               // Padded to 7 digits and left-trimmed, so an account of 42 is sent as "42".
               AssignAttri("", false, "AV304CFECodBarCuenta", StringUtil.LTrimStr( (decimal)(AV304CFECodBarCuenta), 7, 0));
               AV306CFECodBarFchVencimiento = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedtavencimento ;
               // The date goes to the client in the 99/99/9999 picture.
               AssignAttri("", false, "AV306CFECodBarFchVencimiento", context.localUtil.Format(AV306CFECodBarFchVencimiento, "99/99/9999"));
               AV308CFECodBarImpTotal = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotmntpagar ;
               // Two decimals, left-trimmed: a total of 1234.5 is sent as "1234.50".
               AssignAttri("", false, "AV308CFECodBarImpTotal", StringUtil.LTrimStr( AV308CFECodBarImpTotal, 13, 2));
               // Currency code mapping: "UYU" gives 1 and "USD" gives 2. Any other code leaves
               // AV309CFECodBarMoneda unchanged and sends nothing.
               if ( StringUtil.StrCmp(AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipmoeda, "UYU") == 0 )
               {
                  AV309CFECodBarMoneda = 1;
                  AssignAttri("", false, "AV309CFECodBarMoneda", StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0));
               }
               else if ( StringUtil.StrCmp(AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetottipmoeda, "USD") == 0 )
               {
                  AV309CFECodBarMoneda = 2;
                  AssignAttri("", false, "AV309CFECodBarMoneda", StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0));
               }
            }
            else
            {
               // Non-blank mode: all nine barcode values are copied from the document's own
               // barcode fields, replacing anything loaded before.
               AV303CFECodBarCodEmpresa = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcodempresa ;
               AssignAttri("", false, "AV303CFECodBarCodEmpresa", AV303CFECodBarCodEmpresa);
               AV311CFECodBarNroCliente = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarnrocliente ;
               AssignAttri("", false, "AV311CFECodBarNroCliente", StringUtil.LTrimStr( (decimal)(AV311CFECodBarNroCliente), 7, 0));
               AV306CFECodBarFchVencimiento = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarfchvencimiento ;
               AssignAttri("", false, "AV306CFECodBarFchVencimiento", context.localUtil.Format(AV306CFECodBarFchVencimiento, "99/99/9999"));
               AV309CFECodBarMoneda = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarmoneda ;
               AssignAttri("", false, "AV309CFECodBarMoneda", StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0));
               AV307CFECodBarImpMinimo = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarimpminimo ;
               AssignAttri("", false, "AV307CFECodBarImpMinimo", StringUtil.LTrimStr( AV307CFECodBarImpMinimo, 13, 2));
               AV308CFECodBarImpTotal = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarimptotal ;
               AssignAttri("", false, "AV308CFECodBarImpTotal", StringUtil.LTrimStr( AV308CFECodBarImpTotal, 13, 2));
               // Installment is sent with up to 2 digits.
               AV305CFECodBarCuota = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcuota ;
               AssignAttri("", false, "AV305CFECodBarCuota", StringUtil.LTrimStr( (decimal)(AV305CFECodBarCuota), 2, 0));
               AV310CFECodBarMora = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarmora ;
               AssignAttri("", false, "AV310CFECodBarMora", StringUtil.Str( (decimal)(AV310CFECodBarMora), 1, 0));
               AV304CFECodBarCuenta = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcuenta ;
               AssignAttri("", false, "AV304CFECodBarCuenta", StringUtil.LTrimStr( (decimal)(AV304CFECodBarCuenta), 7, 0));
               // Every field container is reset to the read-only style before the checks below.
               // Without this, an error style from an earlier load would stay on a field that is
               // now valid.
               divDivcfecodbarcasa_Class = "ReadonlyDetalhes";
               AssignProp("", false, divDivcfecodbarcasa_Internalname, "Class", divDivcfecodbarcasa_Class, true);
               divDivcfecodbarcodempresa_Class = "ReadonlyDetalhes";
               AssignProp("", false, divDivcfecodbarcodempresa_Internalname, "Class", divDivcfecodbarcodempresa_Class, true);
               divDivcfecodbarnrocliente_Class = "ReadonlyDetalhes";
               AssignProp("", false, divDivcfecodbarnrocliente_Internalname, "Class", divDivcfecodbarnrocliente_Class, true);
               divDivcfecodbarfchvencimiento_Class = "ReadonlyDetalhes";
               AssignProp("", false, divDivcfecodbarfchvencimiento_Internalname, "Class", divDivcfecodbarfchvencimiento_Class, true);
               divDivcfecodbarmoneda_Class = "ReadonlyDetalhes";
               AssignProp("", false, divDivcfecodbarmoneda_Internalname, "Class", divDivcfecodbarmoneda_Class, true);
               divDivcfecodbarimpminimo_Class = "ReadonlyDetalhes";
               AssignProp("", false, divDivcfecodbarimpminimo_Internalname, "Class", divDivcfecodbarimpminimo_Class, true);
               divDivcfecodbarimptotal_Class = "ReadonlyDetalhes";
               AssignProp("", false, divDivcfecodbarimptotal_Internalname, "Class", divDivcfecodbarimptotal_Class, true);
               divDivcfecodbarcuota_Class = "ReadonlyDetalhes";
               AssignProp("", false, divDivcfecodbarcuota_Internalname, "Class", divDivcfecodbarcuota_Class, true);
               divDivcfecodbarmora_Class = "ReadonlyDetalhes";
               AssignProp("", false, divDivcfecodbarmora_Internalname, "Class", divDivcfecodbarmora_Class, true);
               divDivcfecodbarcuenta_Class = "ReadonlyDetalhes";
               AssignProp("", false, divDivcfecodbarcuenta_Internalname, "Class", divDivcfecodbarcuenta_Class, true);
               // Clears the style on each input and combo so only the container style decides the
               // look.
               cmbavCfecodbarcasa_Class = "";
               AssignProp("", false, cmbavCfecodbarcasa_Internalname, "Class", cmbavCfecodbarcasa_Class, true);
               edtavCfecodbarcodempresa_Class = "";
               AssignProp("", false, edtavCfecodbarcodempresa_Internalname, "Class", edtavCfecodbarcodempresa_Class, true);
               edtavCfecodbarnrocliente_Class = "";
               AssignProp("", false, edtavCfecodbarnrocliente_Internalname, "Class", edtavCfecodbarnrocliente_Class, true);
               edtavCfecodbarfchvencimiento_Class = "";
               AssignProp("", false, edtavCfecodbarfchvencimiento_Internalname, "Class", edtavCfecodbarfchvencimiento_Class, true);
               cmbavCfecodbarmoneda_Class = "";
               AssignProp("", false, cmbavCfecodbarmoneda_Internalname, "Class", cmbavCfecodbarmoneda_Class, true);
               edtavCfecodbarimpminimo_Class = "";
               AssignProp("", false, edtavCfecodbarimpminimo_Internalname, "Class", edtavCfecodbarimpminimo_Class, true);
               edtavCfecodbarimptotal_Class = "";
               AssignProp("", false, edtavCfecodbarimptotal_Internalname, "Class", edtavCfecodbarimptotal_Class, true);
               edtavCfecodbarcuota_Class = "";
               AssignProp("", false, edtavCfecodbarcuota_Internalname, "Class", edtavCfecodbarcuota_Class, true);
               edtavCfecodbarmora_Class = "";
               AssignProp("", false, edtavCfecodbarmora_Internalname, "Class", edtavCfecodbarmora_Class, true);
               edtavCfecodbarcuenta_Class = "";
               AssignProp("", false, edtavCfecodbarcuenta_Internalname, "Class", edtavCfecodbarcuenta_Class, true);
               // Empties every field's message label so stale messages from a previous load do not
               // remain.
               lblTxtvalmsgcodbarcasa_Caption = "";
               AssignProp("", false, lblTxtvalmsgcodbarcasa_Internalname, "Caption", lblTxtvalmsgcodbarcasa_Caption, true);
               lblTxtvalmsgcodbarcodempresa_Caption = "";
               AssignProp("", false, lblTxtvalmsgcodbarcodempresa_Internalname, "Caption", lblTxtvalmsgcodbarcodempresa_Caption, true);
               lblTxtvalmsgcodbarnrocliente_Caption = "";
               AssignProp("", false, lblTxtvalmsgcodbarnrocliente_Internalname, "Caption", lblTxtvalmsgcodbarnrocliente_Caption, true);
               lblTxtvalmsgcodbarfchvencimiento_Caption = "";
               AssignProp("", false, lblTxtvalmsgcodbarfchvencimiento_Internalname, "Caption", lblTxtvalmsgcodbarfchvencimiento_Caption, true);
               lblTxtvalmsgcodbarmoneda_Caption = "";
               AssignProp("", false, lblTxtvalmsgcodbarmoneda_Internalname, "Caption", lblTxtvalmsgcodbarmoneda_Caption, true);
               lblTxtvalmsgcodbarimpminimo_Caption = "";
               AssignProp("", false, lblTxtvalmsgcodbarimpminimo_Internalname, "Caption", lblTxtvalmsgcodbarimpminimo_Caption, true);
               lblTxtvalmsgcodbarimptotal_Caption = "";
               AssignProp("", false, lblTxtvalmsgcodbarimptotal_Internalname, "Caption", lblTxtvalmsgcodbarimptotal_Caption, true);
               lblTxtvalmsgcodbarcuota_Caption = "";
               AssignProp("", false, lblTxtvalmsgcodbarcuota_Internalname, "Caption", lblTxtvalmsgcodbarcuota_Caption, true);
               lblTxtvalmsgcodbarmora_Caption = "";
               AssignProp("", false, lblTxtvalmsgcodbarmora_Internalname, "Caption", lblTxtvalmsgcodbarmora_Caption, true);
               lblTxtvalmsgcodbarcuenta_Caption = "";
               AssignProp("", false, lblTxtvalmsgcodbarcuenta_Internalname, "Caption", lblTxtvalmsgcodbarcuenta_Caption, true);
               // Each field follows the same pattern. A non-empty message is stored in
               // AV105ErroValidaMsgHTML and then S192 is called. The caption is taken from that
               // variable after S192 returns, so whatever S192 leaves there is what the user sees.
               // Fields are checked in a fixed order, and each message overwrites the variable.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcodempresavalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcodempresavalidamsg ;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  // A return flagged inside S192 stops the remaining field checks, leaving the
                  // later fields in their reset state.
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  // Marks the company-code container with the error style next to its message.
                  divDivcfecodbarcodempresa_Class = "ErrorTeste";
                  AssignProp("", false, divDivcfecodbarcodempresa_Internalname, "Class", divDivcfecodbarcodempresa_Class, true);
                  lblTxtvalmsgcodbarcodempresa_Caption = AV105ErroValidaMsgHTML;
                  AssignProp("", false, lblTxtvalmsgcodbarcodempresa_Internalname, "Caption", lblTxtvalmsgcodbarcodempresa_Caption, true);
               }
               // Client number check, same pattern as the company code.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarnroclientevalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarnroclientevalidamsg ;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  divDivcfecodbarnrocliente_Class = "ErrorTeste";
                  AssignProp("", false, divDivcfecodbarnrocliente_Internalname, "Class", divDivcfecodbarnrocliente_Class, true);
                  lblTxtvalmsgcodbarnrocliente_Caption = AV105ErroValidaMsgHTML;
                  AssignProp("", false, lblTxtvalmsgcodbarnrocliente_Internalname, "Caption", lblTxtvalmsgcodbarnrocliente_Caption, true);
               }
               // Due-date check. The message applies only to the barcode due-date field.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarfchvencimientovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarfchvencimientovalidamsg ;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  divDivcfecodbarfchvencimiento_Class = "ErrorTeste";
                  AssignProp("", false, divDivcfecodbarfchvencimiento_Internalname, "Class", divDivcfecodbarfchvencimiento_Class, true);
                  lblTxtvalmsgcodbarfchvencimiento_Caption = AV105ErroValidaMsgHTML;
                  AssignProp("", false, lblTxtvalmsgcodbarfchvencimiento_Internalname, "Caption", lblTxtvalmsgcodbarfchvencimiento_Caption, true);
               }
               // Currency check. It applies to the currency combo's container.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarmonedavalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarmonedavalidamsg ;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  divDivcfecodbarmoneda_Class = "ErrorTeste";
                  AssignProp("", false, divDivcfecodbarmoneda_Internalname, "Class", divDivcfecodbarmoneda_Class, true);
                  lblTxtvalmsgcodbarmoneda_Caption = AV105ErroValidaMsgHTML;
                  AssignProp("", false, lblTxtvalmsgcodbarmoneda_Internalname, "Caption", lblTxtvalmsgcodbarmoneda_Caption, true);
               }
               // Minimum-amount check. This can run even under mode "A", where S372 hides that
               // table, so the message may sit in a hidden section.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarimpminimovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarimpminimovalidamsg ;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  divDivcfecodbarimpminimo_Class = "ErrorTeste";
                  AssignProp("", false, divDivcfecodbarimpminimo_Internalname, "Class", divDivcfecodbarimpminimo_Class, true);
                  lblTxtvalmsgcodbarimpminimo_Caption = AV105ErroValidaMsgHTML;
                  AssignProp("", false, lblTxtvalmsgcodbarimpminimo_Internalname, "Caption", lblTxtvalmsgcodbarimpminimo_Caption, true);
               }
               // Total-amount check, same pattern.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarimptotalvalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarimptotalvalidamsg ;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  divDivcfecodbarimptotal_Class = "ErrorTeste";
                  AssignProp("", false, divDivcfecodbarimptotal_Internalname, "Class", divDivcfecodbarimptotal_Class, true);
                  lblTxtvalmsgcodbarimptotal_Caption = AV105ErroValidaMsgHTML;
                  AssignProp("", false, lblTxtvalmsgcodbarimptotal_Internalname, "Caption", lblTxtvalmsgcodbarimptotal_Caption, true);
               }
               // Installment check, same pattern.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcuotavalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcuotavalidamsg ;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  divDivcfecodbarcuota_Class = "ErrorTeste";
                  AssignProp("", false, divDivcfecodbarcuota_Internalname, "Class", divDivcfecodbarcuota_Class, true);
                  lblTxtvalmsgcodbarcuota_Caption = AV105ErroValidaMsgHTML;
                  AssignProp("", false, lblTxtvalmsgcodbarcuota_Internalname, "Caption", lblTxtvalmsgcodbarcuota_Caption, true);
               }
               // Mora check, same pattern.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarmoravalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarmoravalidamsg ;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  divDivcfecodbarmora_Class = "ErrorTeste";
                  AssignProp("", false, divDivcfecodbarmora_Internalname, "Class", divDivcfecodbarmora_Class, true);
                  lblTxtvalmsgcodbarmora_Caption = AV105ErroValidaMsgHTML;
                  AssignProp("", false, lblTxtvalmsgcodbarmora_Internalname, "Caption", lblTxtvalmsgcodbarmora_Caption, true);
               }
               // Last check. After it, AV105ErroValidaMsgHTML holds the last non-empty message
               // found, or whatever it held before if none was found.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcuentavalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecodbarcuentavalidamsg ;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  divDivcfecodbarcuenta_Class = "ErrorTeste";
                  AssignProp("", false, divDivcfecodbarcuenta_Internalname, "Class", divDivcfecodbarcuenta_Class, true);
                  lblTxtvalmsgcodbarcuenta_Caption = AV105ErroValidaMsgHTML;
                  AssignProp("", false, lblTxtvalmsgcodbarcuenta_Internalname, "Caption", lblTxtvalmsgcodbarcuenta_Caption, true);
               }
            }
         }
      }

      /// <summary>
      /// Runs pdig027 with the company code and the document's number, series and type, and then
      /// updates the labels from its outcome. An empty error text counts as success. In that case
      /// S122 runs and the "meipg" section's save caption is cleared while its edit caption is
      /// rebuilt. A non-empty error text is shown in the message label. The top message label is
      /// then made equal to the message label on either path.
      /// </summary>
      protected void S222( )
      {
         AV235SDTDIG027Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         AV235SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV235SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV235SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         // The error description is the only result read here, and the empty-or-not test below is
         // the only success check.
         new GeneXus.Programs.pdig027(context ).execute( AV235SDTDIG027Entrada, out  AV106ErroDsc) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            // Runs before the caption swap. If it flags a return, the captions and the top message
            // are left unchanged.
            S122 ();
            if ( returnInSub )
            {
               return  ;
            }
            lblTxthtmlgravarmeipg_Caption = "";
            AssignProp("", false, lblTxthtmlgravarmeipg_Internalname, "Caption", lblTxthtmlgravarmeipg_Caption, true);
            // Fills the AV97AuxLapisHTML template with "meipg" as its first argument and empty
            // strings for the other eight, so the same template can serve other sections.
            lblTxthtmllapismeipg_Caption = StringUtil.Format( AV97AuxLapisHTML, "meipg", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapismeipg_Internalname, "Caption", lblTxthtmllapismeipg_Caption, true);
         }
         else
         {
            // The error text is shown unchanged in the main message label.
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // Copied on both paths. On success the main label is not set in this routine, so the top
         // label repeats whatever it already held.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

   }
}
