/*
 * Puts a document's detail form into a read-only view and fills it from the values and validation
 * messages in AV102SDTDig017Saida.gxTpr_Campos, through the S252 subroutine of the renvivel031 web
 * page. S252 first disables the inputs, clears their CSS classes and gives each field's wrapper
 * div the ReadonlyDetalhes class. It then goes through the fields in a fixed order, copying each
 * value into its page variable. Where a field's validation message is non-blank, it passes the
 * message through S202, shows it in the field's label and switches the wrapper div to ErrorTeste.
 * Boolean document-type flags and AV373ParFormatoV21 decide which optional fields are loaded or
 * shown. The shared returnInSub flag is cleared on entry and checked after each call to S202 and
 * S412, so either can end S252 early; S192 runs only when neither did.
 */
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Takes no arguments and returns nothing; it reads AV102SDTDig017Saida, the isRemito,
      /// isResguardo, isBoleta, isTicket, isFactura, isNotaCredito and isNotaDebito flags, and
      /// AV373ParFormatoV21 from page state, so these must be set before it is called. An early
      /// return leaves the fields after the stopping point disabled and styled read-only, but with
      /// their values and captions not loaded.
      /// </summary>
      protected void S252( )
      {
         // Cleared on entry so that a true value seen after a nested call comes from that call; a
         // true value left over from an earlier subroutine could otherwise end S252 at its first
         // check.
         returnInSub = false;
         // Disable the inputs before anything is loaded. Each change is followed by AssignProp
         // with the control's internal name and property name, so the rendered control gets the
         // new value too; the number is formatted with LTrimStr(value, 5, 0), so 0 is sent as "0".
         edtavCfenumero_Enabled = 0;
         AssignProp("", false, edtavCfenumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfenumero_Enabled), 5, 0), true);
         edtavCfeserie_Enabled = 0;
         AssignProp("", false, edtavCfeserie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeserie_Enabled), 5, 0), true);
         // Combo boxes keep Enabled on the control object itself, while edit fields keep it in a
         // separate _Enabled field; both are reported to the page the same way.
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
         // The printer appears as two controls, a dynamic combo and a text field; both are
         // disabled here because both receive the same printer value further down.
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
         cmbavCfeimpformato.Enabled = 0;
         AssignProp("", false, cmbavCfeimpformato_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeimpformato.Enabled), 5, 0), true);
         // Reset each input's own class to empty so any leftover styling is removed and the
         // wrapper div classes set below control the read-only or error look.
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
         cmbavCfeimpformato_Class = "";
         AssignProp("", false, cmbavCfeimpformato_Internalname, "Class", cmbavCfeimpformato_Class, true);
         // Give each wrapper div the read-only class before any value is loaded. The per-field
         // checks below replace it with ErrorTeste only for fields that have a message, so moving
         // this block after the loading would overwrite those error markers.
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
         divDivimpformato_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivimpformato_Internalname, "Class", divDivimpformato_Class, true);
         // From here each field follows the same pattern: copy the value from gxTpr_Campos into
         // its page variable, send it with AssignAttri, then test the field's validation message.
         // The number goes through LTrimStr with up to 7 digits and no decimals, so 1234 is sent
         // as "1234".
         AV17CFENumero = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfenumero;
         AssignAttri("", false, "AV17CFENumero", StringUtil.LTrimStr( (decimal)(AV17CFENumero), 7, 0));
         // RTrim runs before the emptiness test, so a message made only of trailing spaces counts
         // as no message; for example "   " takes the else branch.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfenumerovalidamsg)) )
         {
            // The message is stored in the shared AV105ErroValidaMsgHTML before S202 runs, and the
            // label caption is read from that variable after S202 returns. Whatever the variable
            // holds at that point is what the page displays.
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfenumerovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            // If S202 set returnInSub, S252 stops here, and the series and every later field stay
            // unloaded with their captions untouched.
            if ( returnInSub )
            {
               return;
            }
            lblTxtcfenumeromsghtml_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtcfenumeromsghtml_Internalname, "Caption", lblTxtcfenumeromsghtml_Caption, true);
            // Switching the wrapper div from ReadonlyDetalhes to ErrorTeste marks this field as
            // the one in error.
            divDivcfenumero_Class = "ErrorTeste";
            AssignProp("", false, divDivcfenumero_Internalname, "Class", divDivcfenumero_Class, true);
         }
         else
         {
            // With no message the caption is cleared, so text from an earlier rendering does not
            // remain; the div keeps ReadonlyDetalhes from the top of the method.
            lblTxtcfenumeromsghtml_Caption = "";
            AssignProp("", false, lblTxtcfenumeromsghtml_Internalname, "Caption", lblTxtcfenumeromsghtml_Caption, true);
         }
         // The series is a string and is sent without numeric formatting; its message handling
         // matches the number's and targets divDivcfeserie.
         AV18CFESerie = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeserie;
         AssignAttri("", false, "AV18CFESerie", AV18CFESerie);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeserievalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeserievalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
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
         AV24CFEDatEmiss = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedatemiss;
         // Dates are sent through the context's local formatting with the 99/99/9999 picture.
         AssignAttri("", false, "AV24CFEDatEmiss", context.localUtil.Format(AV24CFEDatEmiss, "99/99/9999"));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedatemissvalidamsg)) )
         {
            // A date-of-issue message is ignored when it matches the text pcfe025 returns for
            // (303, 0). Both sides go through Upper, so "abc" and "ABC" count as equal; in that
            // case the caption is cleared, S202 is not called and the div keeps ReadonlyDetalhes.
            // Any other non-blank message takes the usual error path below.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedatemissvalidamsg), StringUtil.Upper( new pcfe025(context).executeUdp( 303, 0))) == 0 )
            {
               lblTxtcfedatemissmsghtml_Caption = "";
               AssignProp("", false, lblTxtcfedatemissmsghtml_Internalname, "Caption", lblTxtcfedatemissmsghtml_Caption, true);
            }
            else
            {
               // Only a message that differs from the pcfe025 text reaches this path, which works
               // like the other fields' error handling.
               AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedatemissvalidamsg;
               AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
               S202 ();
               if ( returnInSub )
               {
                  return;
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
         // The due date uses the same 99/99/9999 picture and the standard message pattern, marking
         // divDivcfedtavencimento on error.
         AV28CFEDtaVencimento = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedtavencimento;
         AssignAttri("", false, "AV28CFEDtaVencimento", context.localUtil.Format(AV28CFEDtaVencimento, "99/99/9999"));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedtavencimentovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfedtavencimentovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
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
         AV26CFEMntBruto = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemntbruto;
         // Str(value, 1, 0) gives a one-character, zero-decimal string, so a gross-amount value of
         // 2 is sent as "2".
         AssignAttri("", false, "AV26CFEMntBruto", StringUtil.Str( (decimal)(AV26CFEMntBruto), 1, 0));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemntbrutovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemntbrutovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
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
         // The payment method is also sent one character wide; its message label is
         // lblTxtcfefmapagmsghtml and its div is divDivcfefmapagamento, which are named
         // differently from the other controls for this field.
         AV27CFEFmaPagamento = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfefmapagamento;
         AssignAttri("", false, "AV27CFEFmaPagamento", StringUtil.Str( (decimal)(AV27CFEFmaPagamento), 1, 0));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfefmapagamentovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfefmapagamentovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
            }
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
         // The transfer type is sent with LTrimStr at up to 2 digits, so 12 is sent as "12". Its
         // error marker goes on divDivtiptranslado, not on a div named after the full field.
         AV22CFETipTranslado = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetiptranslado;
         AssignAttri("", false, "AV22CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV22CFETipTranslado), 2, 0));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetiptransladovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetiptransladovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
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
         // The purchase id is a string, copied and sent as is, with the standard message handling
         // on divDivcfeidcompra.
         AV245CFEIdCompra = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeidcompra;
         AssignAttri("", false, "AV245CFEIdCompra", AV245CFEIdCompra);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeidcompravalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeidcompravalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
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
         // S412 runs between the purchase id and the export fields, and its returnInSub result is
         // checked the same way as S202's. If it stops S252, the export, printer, operation,
         // additional info and format fields are not loaded.
         S412 ();
         if ( returnInSub )
         {
            return;
         }
         // The export sale clause is a string; its message handling marks divDivcfeexpclaventa.
         AV253CFEExpClaVenta = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpclaventa;
         AssignAttri("", false, "AV253CFEExpClaVenta", AV253CFEExpClaVenta);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpclaventavalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpclaventavalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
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
         // The export sale mode is sent at up to 2 digits, so 5 is sent as "5".
         AV254CFEExpModVenta = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpmodventa;
         AssignAttri("", false, "AV254CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV254CFEExpModVenta), 2, 0));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpmodventavalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpmodventavalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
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
         // The transport route is sent one character wide with Str(value, 1, 0).
         AV255CFEExpViaTransporte = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpviatransporte;
         AssignAttri("", false, "AV255CFEExpViaTransporte", StringUtil.Str( (decimal)(AV255CFEExpViaTransporte), 1, 0));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpviatransportevalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeexpviatransportevalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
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
         // This value is a string and its error marker goes on divDivcfeimp.
         AV226CFEImp = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimp;
         AssignAttri("", false, "AV226CFEImp", AV226CFEImp);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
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
         // The same source property fills both the printer combo variable and the printer text
         // variable, so the two controls show one value. A single validation message covers both
         // and marks the single divDivcfeimpresora.
         AV227CFEImpresora = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpresora;
         AssignAttri("", false, "AV227CFEImpresora", AV227CFEImpresora);
         AV264CFEImpresoraStr = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpresora;
         AssignAttri("", false, "AV264CFEImpresoraStr", AV264CFEImpresoraStr);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpresoravalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpresoravalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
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
         // The print quantity is sent with LTrimStr at up to 4 digits, so 25 is sent as "25".
         AV228CFEImpCantidad = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpcantidad;
         AssignAttri("", false, "AV228CFEImpCantidad", StringUtil.LTrimStr( (decimal)(AV228CFEImpCantidad), 4, 0));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpcantidadvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpcantidadvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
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
         // The operation type is loaded for every document, even though its combo is hidden
         // further down for remito or resguardo.
         AV272CFETpoOperacion = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetpooperacion;
         AssignAttri("", false, "AV272CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV272CFETpoOperacion), 2, 0));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetpooperacionvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetpooperacionvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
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
         // Additional info is a string with the standard message handling on
         // divDivcfeinfadicional.
         AV295CFEInfAdicional = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeinfadicional;
         AssignAttri("", false, "AV295CFEInfAdicional", AV295CFEInfAdicional);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeinfadicionalvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeinfadicionalvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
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
         // The print format is sent one character wide; its error marker goes on divDivimpformato.
         AV387CFEImpFormato = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpformato;
         AssignAttri("", false, "AV387CFEImpFormato", StringUtil.Str( (decimal)(AV387CFEImpFormato), 1, 0));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpformatovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeimpformatovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202 ();
            if ( returnInSub )
            {
               return;
            }
            lblTxtcfeimpformatomsghtml_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtcfeimpformatomsghtml_Internalname, "Caption", lblTxtcfeimpformatomsghtml_Caption, true);
            divDivimpformato_Class = "ErrorTeste";
            AssignProp("", false, divDivimpformato_Internalname, "Class", divDivimpformato_Class, true);
         }
         else
         {
            lblTxtcfeimpformatomsghtml_Caption = "";
            AssignProp("", false, lblTxtcfeimpformatomsghtml_Internalname, "Caption", lblTxtcfeimpformatomsghtml_Caption, true);
         }
         // Remito and resguardo documents swap the operation-type combo for the annulment combo.
         // For them the operation combo is hidden and the annulment value is loaded; for any other
         // document the annulment combo is hidden and AV294CFEAnulacao keeps its previous value.
         // The annulment field has no validation-message check here.
         if ( AV261isRemito || AV209isResguardo )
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
         // The third-party mark value is copied for any document type, but its combo and label are
         // made visible only for remito. Both branches set Visible explicitly, so a visibility
         // left from an earlier state is overwritten either way.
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
         // These two optional fields depend on AV373ParFormatoV21 being exactly "S" by StrCmp. For
         // any other value both blocks are skipped and their controls keep whatever visibility
         // they already had.
         if ( StringUtil.StrCmp(AV373ParFormatoV21, "S") == 0 )
         {
            // For boleta, the purchase indicator's div, label and combo are shown and its value is
            // loaded with the standard message handling on divDivcomprame. Without boleta the
            // block is skipped rather than hidden.
            if ( AV323isBoleta )
            {
               divDivcomprame_Visible = 1;
               AssignProp("", false, divDivcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcomprame_Visible), 5, 0), true);
               lblTbindcomprame_Visible = 1;
               AssignProp("", false, lblTbindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbindcomprame_Visible), 5, 0), true);
               cmbavCfeindcomprame.Visible = 1;
               AssignProp("", false, cmbavCfeindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeindcomprame.Visible), 5, 0), true);
               AV372CFEIndCompraME = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeindcomprame;
               AssignAttri("", false, "AV372CFEIndCompraME", StringUtil.Str( (decimal)(AV372CFEIndCompraME), 1, 0));
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeindcompramevalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeindcompramevalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S202 ();
                  if ( returnInSub )
                  {
                     return;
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
            // For resguardo, the value date field, its label and its div are shown and the date is
            // loaded with the 99/99/9999 picture. This if does not depend on the boleta test
            // above, so a document flagged as both gets both blocks.
            if ( AV209isResguardo )
            {
               edtavCfefechavalor_Visible = 1;
               AssignProp("", false, edtavCfefechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Visible), 5, 0), true);
               AV374CFEFechaValor = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfefechavalor;
               AssignAttri("", false, "AV374CFEFechaValor", context.localUtil.Format(AV374CFEFechaValor, "99/99/9999"));
               lblTxtfechavalor_Visible = 1;
               AssignProp("", false, lblTxtfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtfechavalor_Visible), 5, 0), true);
               divDivfechavalor_Visible = 1;
               AssignProp("", false, divDivfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivfechavalor_Visible), 5, 0), true);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfefechavalorvalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfefechavalorvalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S202 ();
                  if ( returnInSub )
                  {
                     return;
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
         // Boleta hides the professional-secrecy label and div. Other documents show the combo and
         // load its value.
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
            // GXt_char3 is seeded with the current value and then receives pcfe145's output for
            // the raw gxTpr_Cfesecretoprofesional. The variable and the page get that output, not
            // the raw value.
            GXt_char3 = AV339CFESecretoProfesional;
            new pcfe145(context ).execute(  AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfesecretoprofesional, out  GXt_char3) ;
            AV339CFESecretoProfesional = GXt_char3;
            AssignAttri("", false, "AV339CFESecretoProfesional", AV339CFESecretoProfesional);
            // On a non-blank message the caption is set and divDivsecprofesional is marked
            // ErrorTeste, following the same S202 and returnInSub steps as the other fields.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfesecretoprofesionalvalidamsg)) )
            {
               AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfesecretoprofesionalvalidamsg;
               AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
               S202 ();
               if ( returnInSub )
               {
                  return;
               }
               lblTxtcfesecprofesionalmsghtml_Caption = AV105ErroValidaMsgHTML;
               AssignProp("", false, lblTxtcfesecprofesionalmsghtml_Internalname, "Caption", lblTxtcfesecprofesionalmsghtml_Caption, true);
               divDivsecprofesional_Class = "ErrorTeste";
               AssignProp("", false, divDivsecprofesional_Internalname, "Class", divDivsecprofesional_Class, true);
            }
         }
         // Own collection applies only to tickets or invoices that are neither credit nor debit
         // notes. For example, isFactura true with isNotaCredito true skips it, while isTicket
         // true with both note flags false loads it.
         if ( ( AV260isTicket || AV259isFactura ) && ( ! AV287isNotaCredito && ! AV288isNotaDebito ) )
         {
            AV365CFECobranzaPropia = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecobranzapropia;
            AssignAttri("", false, "AV365CFECobranzaPropia", StringUtil.Str( (decimal)(AV365CFECobranzaPropia), 1, 0));
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecobranzapropiavalidamsg)) )
            {
               AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfecobranzapropiavalidamsg;
               AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
               S202 ();
               if ( returnInSub )
               {
                  return;
               }
               // The caption label for this field is lblTxtcfecobpropmsghtml, and the error marker
               // goes on divDivcfecobranzapropia.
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
         // Payment on behalf of third parties is loaded only when the document is none of remito,
         // resguardo or boleta. For example, a factura with all three flags false loads it, and a
         // boleta does not.
         if ( ! AV261isRemito && ! AV209isResguardo && ! AV323isBoleta )
         {
            AV366CFEPagoCuentaTerceros = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfepagocuentaterceros;
            AssignAttri("", false, "AV366CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV366CFEPagoCuentaTerceros), 1, 0));
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfepagocuentatercerosvalidamsg)) )
            {
               AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfepagocuentatercerosvalidamsg;
               AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
               S202 ();
               if ( returnInSub )
               {
                  return;
               }
               // The error marker for this field goes on divDivcuentapagoter, whose name differs
               // from the field's.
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
         // S192 runs last and only when no call to S202 or S412 ended S252 early; its returnInSub
         // result is not checked because nothing follows it.
         S192 ();
      }
	}
}
