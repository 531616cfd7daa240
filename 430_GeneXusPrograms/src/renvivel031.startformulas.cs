/*
 * Sets the starting state of the renvivel031 form before its formulas run. It stores the program
 * name, clears the error code held in the shared context, and then hides or disables a fixed list
 * of form controls. Each change is written to the control's own field or property first and, for
 * most controls, is then sent through AssignProp with a property name and the value as text, so
 * the view receives the same state. A run of html, seq and del fields near the end is only set on
 * the server side. The method ends by calling GXVvCFEIMPRESORA_html6L2 once every flag has its
 * starting value.
 */
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Reports;
using GeneXus.Configuration;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Images;
using GeneXus.WebControls;
using GeneXus.WWWLink;
using System.Net.Mail;
namespace GeneXus.Programs
{
   public partial class renvivel031 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Takes no input and returns nothing. It reads no current form values and only writes
      /// constants, so calling it a second time leaves the same state as calling it once.
      /// </summary>
      protected void before_start_formulas( )
      {
         // Keeps the program name in a field so other members of this partial class can read it.
         // The text is the class name in upper case.
         AV377Pgmname = "RENVIVEL031";
         // Clears the error code on the shared context before anything else runs, so a code left
         // by earlier work does not carry into this pass.
         context.Gx_err = 0;
         // The field is set before AssignProp because AssignProp is given the field's value as an
         // argument. If the two lines were swapped, the old value would be sent instead of 0.
         tblTblinvisible_Visible = 0;
         // LTrimStr formats the number at width 5 with 0 decimals and then trims the leading
         // spaces. Traced for this call: 0 is formatted as "    0" and sent as "0". Every
         // AssignProp in this method uses the same empty first argument and the same two flags.
         AssignProp("", false, tblTblinvisible_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblinvisible_Visible), 5, 0), true);
         // This edit field is hidden here and disabled on the next pair of lines. One control
         // therefore gets two AssignProp calls, one for "Visible" and one for "Enabled", and each
         // call carries only its own property.
         edtavCfercpcoddorravia_Visible = 0;
         AssignProp("", false, edtavCfercpcoddorravia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfercpcoddorravia_Visible), 5, 0), true);
         // Disabling a field that was just hidden has no effect on the view now, but it keeps the
         // field read-only if other code later sets Visible back to 1.
         edtavCfercpcoddorravia_Enabled = 0;
         AssignProp("", false, edtavCfercpcoddorravia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpcoddorravia_Enabled), 5, 0), true);
         // This field follows the same hide-then-disable pattern as the one above, with its own
         // pair of fields and its own internal name.
         edtavCfemndcoddorravia_Visible = 0;
         AssignProp("", false, edtavCfemndcoddorravia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfemndcoddorravia_Visible), 5, 0), true);
         edtavCfemndcoddorravia_Enabled = 0;
         AssignProp("", false, edtavCfemndcoddorravia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndcoddorravia_Enabled), 5, 0), true);
         // Check boxes and combos keep Visible and Enabled as properties of the control object,
         // not as separate int fields. The value set and the AssignProp call follow the same
         // pattern, and the value is read back from the property when the text is built.
         chkavIseditandorecebedor.Visible = 0;
         AssignProp("", false, chkavIseditandorecebedor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIseditandorecebedor.Visible), 5, 0), true);
         // This check box is only hidden here. Its Enabled update comes much later in the method,
         // so the two property changes for it are sent at different points of the sequence.
         chkavIseditandocmpfsc.Visible = 0;
         AssignProp("", false, chkavIseditandocmpfsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIseditandocmpfsc.Visible), 5, 0), true);
         // This combo is also hidden here and disabled later. Between the two updates it is
         // already invisible, so the order of its two calls has no visible effect.
         cmbavEmpemailarchivos.Visible = 0;
         AssignProp("", false, cmbavEmpemailarchivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEmpemailarchivos.Visible), 5, 0), true);
         // The combo is hidden here without any Enabled change. Its matching label and div are
         // hidden a few lines further down.
         cmbavCfeindcomprame.Visible = 0;
         AssignProp("", false, cmbavCfeindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeindcomprame.Visible), 5, 0), true);
         // This date field is hidden here and is also disabled further down. Together with its
         // label and div below, the whole group disappears from the view.
         edtavCfefechavalor_Visible = 0;
         AssignProp("", false, edtavCfefechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Visible), 5, 0), true);
         // Divs and labels such as this one only get a Visible update. No Enabled flag is changed
         // for them anywhere in the method.
         divDivcomprame_Visible = 0;
         AssignProp("", false, divDivcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcomprame_Visible), 5, 0), true);
         lblTbindcomprame_Visible = 0;
         AssignProp("", false, lblTbindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbindcomprame_Visible), 5, 0), true);
         // The label and div on these two lines belong to the same group as the date field hidden
         // above. All three are set to 0 so that no part of the group stays on screen.
         lblTxtfechavalor_Visible = 0;
         AssignProp("", false, lblTxtfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtfechavalor_Visible), 5, 0), true);
         divDivfechavalor_Visible = 0;
         AssignProp("", false, divDivfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivfechavalor_Visible), 5, 0), true);
         // Buttons in this method are only hidden. No Enabled flag is changed for them, so showing
         // one again later would make it usable at once.
         bttBtnadicionarretperc_Visible = 0;
         AssignProp("", false, bttBtnadicionarretperc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionarretperc_Visible), 5, 0), true);
         // This check box is hidden here and disabled further down, in the same way as the other
         // two check boxes above.
         chkavIseditandoproprietario.Visible = 0;
         AssignProp("", false, chkavIseditandoproprietario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIseditandoproprietario.Visible), 5, 0), true);
         // This field is hidden here and disabled later. It is the last field in the list that
         // gets both properties.
         edtavCfeprmcoddorravia_Visible = 0;
         AssignProp("", false, edtavCfeprmcoddorravia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeprmcoddorravia_Visible), 5, 0), true);
         // The button and label on these lines close the list of Visible updates. Every change
         // after this point is to Enabled, apart from the final call.
         bttNext_Visible = 0;
         AssignProp("", false, bttNext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttNext_Visible), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         // From here on the controls stay visible but cannot be edited. The property name passed
         // to AssignProp changes to "Enabled" to match the flag that was just set.
         edtavCfenumero_Enabled = 0;
         AssignProp("", false, edtavCfenumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfenumero_Enabled), 5, 0), true);
         edtavCfeserie_Enabled = 0;
         AssignProp("", false, edtavCfeserie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeserie_Enabled), 5, 0), true);
         // The combos in this stretch change the Enabled property of the control object. The edit
         // fields between them change separate _Enabled int fields.
         cmbavCfetipo.Enabled = 0;
         AssignProp("", false, cmbavCfetipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfetipo.Enabled), 5, 0), true);
         edtavCfedatemiss_Enabled = 0;
         AssignProp("", false, edtavCfedatemiss_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfedatemiss_Enabled), 5, 0), true);
         edtavCfedtavencimento_Enabled = 0;
         AssignProp("", false, edtavCfedtavencimento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfedtavencimento_Enabled), 5, 0), true);
         cmbavCfemntbruto.Enabled = 0;
         AssignProp("", false, cmbavCfemntbruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemntbruto.Enabled), 5, 0), true);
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
         // The printer combo is disabled here, well before the call at the end of the method. That
         // call therefore runs with this flag already at 0.
         dynavCfeimpresora.Enabled = 0;
         AssignProp("", false, dynavCfeimpresora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavCfeimpresora.Enabled), 5, 0), true);
         // The printer text field and the quantity field next to the combo are made read-only
         // right after it, so all three stay in the same state.
         edtavCfeimpresorastr_Enabled = 0;
         AssignProp("", false, edtavCfeimpresorastr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeimpresorastr_Enabled), 5, 0), true);
         edtavCfeimpcantidad_Enabled = 0;
         AssignProp("", false, edtavCfeimpcantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeimpcantidad_Enabled), 5, 0), true);
         // Each of these combos and fields is disabled one at a time with its own AssignProp. A
         // control left out of this list keeps whatever Enabled value it already had.
         cmbavCfetpooperacion.Enabled = 0;
         AssignProp("", false, cmbavCfetpooperacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfetpooperacion.Enabled), 5, 0), true);
         cmbavCfeanulacao.Enabled = 0;
         AssignProp("", false, cmbavCfeanulacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeanulacao.Enabled), 5, 0), true);
         edtavCfeinfadicional_Enabled = 0;
         AssignProp("", false, edtavCfeinfadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeinfadicional_Enabled), 5, 0), true);
         cmbavCfesecretoprofesional.Enabled = 0;
         AssignProp("", false, cmbavCfesecretoprofesional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfesecretoprofesional.Enabled), 5, 0), true);
         cmbavCfepagocuentaterceros.Enabled = 0;
         AssignProp("", false, cmbavCfepagocuentaterceros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfepagocuentaterceros.Enabled), 5, 0), true);
         edtavCfefechavalor_Enabled = 0;
         AssignProp("", false, edtavCfefechavalor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Enabled), 5, 0), true);
         // The Cfeemi fields and the Emp fields in this block are all made read-only. Their values
         // are not touched; only the Enabled flag changes.
         edtavCfeemirazsocial_Enabled = 0;
         AssignProp("", false, edtavCfeemirazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeemirazsocial_Enabled), 5, 0), true);
         edtavCfeeminomcomercial_Enabled = 0;
         AssignProp("", false, edtavCfeeminomcomercial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeeminomcomercial_Enabled), 5, 0), true);
         edtavEmpruc_Enabled = 0;
         AssignProp("", false, edtavEmpruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpruc_Enabled), 5, 0), true);
         edtavEmpcoddgi_Enabled = 0;
         AssignProp("", false, edtavEmpcoddgi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpcoddgi_Enabled), 5, 0), true);
         edtavCfeemitelefone_Enabled = 0;
         AssignProp("", false, edtavCfeemitelefone_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeemitelefone_Enabled), 5, 0), true);
         edtavCfeemitelefone2_Enabled = 0;
         AssignProp("", false, edtavCfeemitelefone2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeemitelefone2_Enabled), 5, 0), true);
         edtavCfeemigiroemis_Enabled = 0;
         AssignProp("", false, edtavCfeemigiroemis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeemigiroemis_Enabled), 5, 0), true);
         edtavCfeeminomsucursal_Enabled = 0;
         AssignProp("", false, edtavCfeeminomsucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeeminomsucursal_Enabled), 5, 0), true);
         edtavCfeemicidade_Enabled = 0;
         AssignProp("", false, edtavCfeemicidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeemicidade_Enabled), 5, 0), true);
         edtavCfeemidepartamento_Enabled = 0;
         AssignProp("", false, edtavCfeemidepartamento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeemidepartamento_Enabled), 5, 0), true);
         edtavCfeemiemail_Enabled = 0;
         AssignProp("", false, edtavCfeemiemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeemiemail_Enabled), 5, 0), true);
         edtavCfeemidomfiscal_Enabled = 0;
         AssignProp("", false, edtavCfeemidomfiscal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeemidomfiscal_Enabled), 5, 0), true);
         edtavCfeemiinfadicional_Enabled = 0;
         AssignProp("", false, edtavCfeemiinfadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeemiinfadicional_Enabled), 5, 0), true);
         // This is the second update for this check box; its Visible update was sent near the top.
         // Removing either call leaves the other property in place.
         chkavIseditandocmpfsc.Enabled = 0;
         AssignProp("", false, chkavIseditandocmpfsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseditandocmpfsc.Enabled), 5, 0), true);
         // In the Cfemnd block the combos and edit fields are mixed together. Each one still gets
         // its own flag assignment followed by its own AssignProp call.
         edtavCfemndrutemi_Enabled = 0;
         AssignProp("", false, edtavCfemndrutemi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndrutemi_Enabled), 5, 0), true);
         cmbavCfemndencriptartela.Enabled = 0;
         AssignProp("", false, cmbavCfemndencriptartela_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemndencriptartela.Enabled), 5, 0), true);
         edtavCfemndrazsocial_Enabled = 0;
         AssignProp("", false, edtavCfemndrazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndrazsocial_Enabled), 5, 0), true);
         cmbavCfemndtipdoc.Enabled = 0;
         AssignProp("", false, cmbavCfemndtipdoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemndtipdoc.Enabled), 5, 0), true);
         edtavCfemndtipdocdsc_Enabled = 0;
         AssignProp("", false, edtavCfemndtipdocdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndtipdocdsc_Enabled), 5, 0), true);
         cmbavCfemndcodpais.Enabled = 0;
         AssignProp("", false, cmbavCfemndcodpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemndcodpais.Enabled), 5, 0), true);
         edtavCfemndnrodocumento_Enabled = 0;
         AssignProp("", false, edtavCfemndnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndnrodocumento_Enabled), 5, 0), true);
         // This is the Enabled update for the check box hidden near the top of the method. It
         // comes after the Cfemnd block and before the Cfercp block.
         chkavIseditandorecebedor.Enabled = 0;
         AssignProp("", false, chkavIseditandorecebedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseditandorecebedor.Enabled), 5, 0), true);
         // In the Cfercp block every edit field and combo, including the country code combo, is
         // set read-only in turn.
         edtavCfercprazsocial_Enabled = 0;
         AssignProp("", false, edtavCfercprazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercprazsocial_Enabled), 5, 0), true);
         edtavCfercpendereco_Enabled = 0;
         AssignProp("", false, edtavCfercpendereco_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpendereco_Enabled), 5, 0), true);
         cmbavCfercptipdoc.Enabled = 0;
         AssignProp("", false, cmbavCfercptipdoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfercptipdoc.Enabled), 5, 0), true);
         edtavCfercptipdocdsc_Enabled = 0;
         AssignProp("", false, edtavCfercptipdocdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercptipdocdsc_Enabled), 5, 0), true);
         edtavCfercpnrodocumento_Enabled = 0;
         AssignProp("", false, edtavCfercpnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpnrodocumento_Enabled), 5, 0), true);
         edtavCfercpcidade_Enabled = 0;
         AssignProp("", false, edtavCfercpcidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpcidade_Enabled), 5, 0), true);
         cmbavCfercpcodpais.Enabled = 0;
         AssignProp("", false, cmbavCfercpcodpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfercpcodpais.Enabled), 5, 0), true);
         edtavCfercpdepartamento_Enabled = 0;
         AssignProp("", false, edtavCfercpdepartamento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpdepartamento_Enabled), 5, 0), true);
         edtavCfercpcodpostal_Enabled = 0;
         AssignProp("", false, edtavCfercpcodpostal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpcodpostal_Enabled), 5, 0), true);
         edtavCfercpendpais_Enabled = 0;
         AssignProp("", false, edtavCfercpendpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpendpais_Enabled), 5, 0), true);
         // This field has no Cfe prefix but is disabled in the same run and in the same way as the
         // Cfercp fields around it.
         edtavPaiscodigoaux_Enabled = 0;
         AssignProp("", false, edtavPaiscodigoaux_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPaiscodigoaux_Enabled), 5, 0), true);
         edtavCfercpemail_Enabled = 0;
         AssignProp("", false, edtavCfercpemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpemail_Enabled), 5, 0), true);
         edtavCfercpenddstentrega_Enabled = 0;
         AssignProp("", false, edtavCfercpenddstentrega_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpenddstentrega_Enabled), 5, 0), true);
         edtavCfercpinfoadicional_Enabled = 0;
         AssignProp("", false, edtavCfercpinfoadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpinfoadicional_Enabled), 5, 0), true);
         // Two mail-file combos are disabled here. The second one was also hidden near the top, so
         // it now has both properties at 0.
         cmbavCfeemlarchivos.Enabled = 0;
         AssignProp("", false, cmbavCfeemlarchivos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeemlarchivos.Enabled), 5, 0), true);
         cmbavEmpemailarchivos.Enabled = 0;
         AssignProp("", false, cmbavEmpemailarchivos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEmpemailarchivos.Enabled), 5, 0), true);
         // This check box gets its Enabled update here; it was hidden near the top. It is followed
         // by the Cfeprm fields.
         chkavIseditandoproprietario.Enabled = 0;
         AssignProp("", false, chkavIseditandoproprietario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseditandoproprietario.Enabled), 5, 0), true);
         edtavCfeprmrznsoc_Enabled = 0;
         AssignProp("", false, edtavCfeprmrznsoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeprmrznsoc_Enabled), 5, 0), true);
         // The second update for this field, after the Visible one near the top. It means the
         // field is both hidden and read-only.
         edtavCfeprmcoddorravia_Enabled = 0;
         AssignProp("", false, edtavCfeprmcoddorravia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeprmcoddorravia_Enabled), 5, 0), true);
         cmbavCfeprmcodpais.Enabled = 0;
         AssignProp("", false, cmbavCfeprmcodpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeprmcodpais.Enabled), 5, 0), true);
         cmbavCfeprmtipdoc.Enabled = 0;
         AssignProp("", false, cmbavCfeprmtipdoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeprmtipdoc.Enabled), 5, 0), true);
         edtavCfeprmtipdocdsc_Enabled = 0;
         AssignProp("", false, edtavCfeprmtipdocdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeprmtipdocdsc_Enabled), 5, 0), true);
         edtavCfeprmnumdoc_Enabled = 0;
         AssignProp("", false, edtavCfeprmnumdoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeprmnumdoc_Enabled), 5, 0), true);
         // The totals block disables every Cfetot field and the currency combo. Only the Enabled
         // state changes; no amount is written here.
         edtavCfetotmntimppercebido_Enabled = 0;
         AssignProp("", false, edtavCfetotmntimppercebido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntimppercebido_Enabled), 5, 0), true);
         edtavCfetotmntivasuspenso_Enabled = 0;
         AssignProp("", false, edtavCfetotmntivasuspenso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntivasuspenso_Enabled), 5, 0), true);
         edtavCfetotmntnaogravado_Enabled = 0;
         AssignProp("", false, edtavCfetotmntnaogravado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntnaogravado_Enabled), 5, 0), true);
         // The currency combo sits inside the totals block and is disabled through its object
         // property, unlike the int fields around it.
         cmbavCfetottipmoeda.Enabled = 0;
         AssignProp("", false, cmbavCfetottipmoeda_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfetottipmoeda.Enabled), 5, 0), true);
         edtavCfetottipcambio_Enabled = 0;
         AssignProp("", false, edtavCfetottipcambio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetottipcambio_Enabled), 5, 0), true);
         edtavCfetotmntexportacao_Enabled = 0;
         AssignProp("", false, edtavCfetotmntexportacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntexportacao_Enabled), 5, 0), true);
         edtavCfetotmntivabasica_Enabled = 0;
         AssignProp("", false, edtavCfetotmntivabasica_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntivabasica_Enabled), 5, 0), true);
         edtavCfetotmntivaminima_Enabled = 0;
         AssignProp("", false, edtavCfetotmntivaminima_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntivaminima_Enabled), 5, 0), true);
         edtavCfetotmntivaoutra_Enabled = 0;
         AssignProp("", false, edtavCfetotmntivaoutra_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntivaoutra_Enabled), 5, 0), true);
         edtavCfetotivabasica_Enabled = 0;
         AssignProp("", false, edtavCfetotivabasica_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotivabasica_Enabled), 5, 0), true);
         edtavCfetotivaminima_Enabled = 0;
         AssignProp("", false, edtavCfetotivaminima_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotivaminima_Enabled), 5, 0), true);
         edtavCfetotivaoutra_Enabled = 0;
         AssignProp("", false, edtavCfetotivaoutra_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotivaoutra_Enabled), 5, 0), true);
         edtavCfetotmnttotal_Enabled = 0;
         AssignProp("", false, edtavCfetotmnttotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmnttotal_Enabled), 5, 0), true);
         edtavCfetotmnttotretido_Enabled = 0;
         AssignProp("", false, edtavCfetotmnttotretido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmnttotretido_Enabled), 5, 0), true);
         edtavCfetotmntcreditofiscal_Enabled = 0;
         AssignProp("", false, edtavCfetotmntcreditofiscal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntcreditofiscal_Enabled), 5, 0), true);
         edtavCfetotmntnaofaturavel_Enabled = 0;
         AssignProp("", false, edtavCfetotmntnaofaturavel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntnaofaturavel_Enabled), 5, 0), true);
         // This is the last totals field and the last AssignProp before the run of flags that are
         // set without one.
         edtavCfetotmntpagar_Enabled = 0;
         AssignProp("", false, edtavCfetotmntpagar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntpagar_Enabled), 5, 0), true);
         // From here through cmbavCfereftipdoc, the flags are set with no AssignProp call, so this
         // method sends no update for them. The new values take effect only where other code reads
         // these fields.
         edtavRetperccodigo_Enabled = 0;
         edtavRetpercseq_Enabled = 0;
         edtavRetperccodhtml_Enabled = 0;
         edtavRetpercval_Enabled = 0;
         edtavRetpercvalhtml_Enabled = 0;
         edtavItemdelhtml_Enabled = 0;
         edtavAuxcfeiteseq_Enabled = 0;
         // Several columns exist both as a field whose name ends in html and as a plain field.
         // Each is set to 0 on its own, so both must be listed for a column to be fully read-only.
         edtavCfeitenomehtml_Enabled = 0;
         edtavCfeitequantidadehtml_Enabled = 0;
         edtavCfeitevalunitariohtml_Enabled = 0;
         edtavCfeitevalitemhtml_Enabled = 0;
         edtavSubtodelhtml_Enabled = 0;
         edtavHtmlcfesubtotseq_Enabled = 0;
         edtavCfesubtotnrohtml_Enabled = 0;
         edtavCfesubtotdeschtml_Enabled = 0;
         edtavCfesubtotvalhtml_Enabled = 0;
         edtavSubtodel_Enabled = 0;
         edtavCfesubtotseq_Enabled = 0;
         // The html, del and seq fields in this group are set to 0 one by one, in the same way as
         // the groups before it.
         edtavHtmlcfedescadiseq_Enabled = 0;
         edtavDescadidelhtml_Enabled = 0;
         edtavCfedescadicodigohtml_Enabled = 0;
         edtavCfedescadivalorhtml_Enabled = 0;
         edtavCfedescaditipohtml_Enabled = 0;
         edtavCfedescaditipmovimentohtml_Enabled = 0;
         edtavCfedescadiindfaturacaohtml_Enabled = 0;
         edtavCfedescadidescricaohtml_Enabled = 0;
         edtavDescadidel_Enabled = 0;
         edtavCfedescadiseq_Enabled = 0;
         // This group follows the same html, del and seq pattern, each field with its own
         // assignment.
         edtavHtmlcfemeiopagseq_Enabled = 0;
         edtavMeiopagdelhtml_Enabled = 0;
         edtavCfemeiopagcodigohtml_Enabled = 0;
         edtavCfemeiopagdescricaohtml_Enabled = 0;
         edtavCfemeiopagordemhtml_Enabled = 0;
         edtavCfemeiopagvalorhtml_Enabled = 0;
         edtavMeiopagdel_Enabled = 0;
         edtavCfemeiopagseq_Enabled = 0;
         // This group follows the same pattern and also ends with a few plain fields and a combo.
         edtavHtmlcferefseq_Enabled = 0;
         edtavReferdelhtml_Enabled = 0;
         edtavCferefdatahtml_Enabled = 0;
         edtavCferefindglobalhtml_Enabled = 0;
         edtavCferefmotivohtml_Enabled = 0;
         edtavCferefnrohtml_Enabled = 0;
         edtavCferefseriehtml_Enabled = 0;
         edtavCfereftipdochtml_Enabled = 0;
         edtavReferdel_Enabled = 0;
         edtavCferefseq_Enabled = 0;
         edtavCferefnro_Enabled = 0;
         edtavCferefserie_Enabled = 0;
         // This combo gets its Enabled property changed without the matching AssignProp that the
         // other combos in this method have.
         cmbavCfereftipdoc.Enabled = 0;
         // AssignProp calls start again with the Cfecodbar group. Each control in it is set to
         // read-only and its change is sent straight away.
         cmbavCfecodbarcasa.Enabled = 0;
         AssignProp("", false, cmbavCfecodbarcasa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfecodbarcasa.Enabled), 5, 0), true);
         edtavCfecodbarcodempresa_Enabled = 0;
         AssignProp("", false, edtavCfecodbarcodempresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodbarcodempresa_Enabled), 5, 0), true);
         edtavCfecodbarnrocliente_Enabled = 0;
         AssignProp("", false, edtavCfecodbarnrocliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodbarnrocliente_Enabled), 5, 0), true);
         edtavCfecodbarfchvencimiento_Enabled = 0;
         AssignProp("", false, edtavCfecodbarfchvencimiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodbarfchvencimiento_Enabled), 5, 0), true);
         // The currency combo in this group is disabled through its object property, like the
         // other combos; the remaining Cfecodbar fields use int fields.
         cmbavCfecodbarmoneda.Enabled = 0;
         AssignProp("", false, cmbavCfecodbarmoneda_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfecodbarmoneda.Enabled), 5, 0), true);
         edtavCfecodbarimptotal_Enabled = 0;
         AssignProp("", false, edtavCfecodbarimptotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodbarimptotal_Enabled), 5, 0), true);
         edtavCfecodbarcuenta_Enabled = 0;
         AssignProp("", false, edtavCfecodbarcuenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodbarcuenta_Enabled), 5, 0), true);
         edtavCfecodbarcuota_Enabled = 0;
         AssignProp("", false, edtavCfecodbarcuota_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodbarcuota_Enabled), 5, 0), true);
         edtavCfecodbarmora_Enabled = 0;
         AssignProp("", false, edtavCfecodbarmora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodbarmora_Enabled), 5, 0), true);
         edtavCfecodbarimpminimo_Enabled = 0;
         AssignProp("", false, edtavCfecodbarimpminimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodbarimpminimo_Enabled), 5, 0), true);
         // The check boxes from here to the end are disabled but left visible, so they stay on
         // screen. Their checked values are not changed.
         chkavIsremito.Enabled = 0;
         AssignProp("", false, chkavIsremito_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsremito.Enabled), 5, 0), true);
         chkavIsresguardo.Enabled = 0;
         AssignProp("", false, chkavIsresguardo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsresguardo.Enabled), 5, 0), true);
         chkavIsexportacion.Enabled = 0;
         AssignProp("", false, chkavIsexportacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsexportacion.Enabled), 5, 0), true);
         chkavIscontingencia.Enabled = 0;
         AssignProp("", false, chkavIscontingencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIscontingencia.Enabled), 5, 0), true);
         chkavIscuentaajena.Enabled = 0;
         AssignProp("", false, chkavIscuentaajena_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIscuentaajena.Enabled), 5, 0), true);
         chkavIsnotacredito.Enabled = 0;
         AssignProp("", false, chkavIsnotacredito_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsnotacredito.Enabled), 5, 0), true);
         chkavIsnotadebito.Enabled = 0;
         AssignProp("", false, chkavIsnotadebito_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsnotadebito.Enabled), 5, 0), true);
         // Called last, after every Visible and Enabled flag has its starting value. Apart from
         // AssignProp and LTrimStr, this is the only call the method makes.
         GXVvCFEIMPRESORA_html6L2( ) ;
      }
   }
}
