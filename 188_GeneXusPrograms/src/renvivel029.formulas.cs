/*
 * Sets the page's starting state, first storing today's date and the program name, then changing
 * one display property at a time on many form controls. Most changes come in pairs: a field holds
 * the property value (1 for on, 0 for off), and a matching AssignProp call sends the same value to
 * the named control as text. A few controls are first set one way and then set the other way
 * further down, so the last assignment in the method decides the final state. Besides the flags,
 * it removes one option from a combo box, stores two markup strings, and ends with a call to
 * fix_multi_value_controls.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class renvivel029 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Works in three passes: it enables the main editing fields, hides helper controls, and then
      /// disables a set of flags and fields. Each pair writes the field first and passes the same
      /// value to AssignProp, formatted by LTrimStr with length 5 and no decimals (0 becomes "0").
      /// Keeping the two in step means later code that reads the field sees the value that was sent
      /// for the control.
      /// </summary>
      protected void before_start_formulas( )
      {
         // The date comes from DateTimeUtil.Today with the request context and is stored in
         // Gx_date for other members of the class to use.
         Gx_date = DateTimeUtil.Today( context) ;
         // The program name is a fixed constant, so it stays the same on every request.
         AV356Pgmname = "RENVIVEL029" ;
         // These two editors are switched on at the start; nothing further down in this method
         // switches them off.
         edtavCfercprazsocial_Enabled = 1;
         AssignProp("", false, edtavCfercprazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercprazsocial_Enabled), 5, 0), true);
         edtavCfemndrazsocial_Enabled = 1;
         AssignProp("", false, edtavCfemndrazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndrazsocial_Enabled), 5, 0), true);
         // The hiding pass starts here: each helper label, field or button gets Visible 0, and
         // AssignProp sends that value to its control.
         lblJsreload_Visible = 0;
         AssignProp("", false, lblJsreload_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJsreload_Visible), 5, 0), true);
         // This combo box is hidden here and disabled further down. Visibility and enabled state
         // are separate properties, so each one needs its own assignment and its own AssignProp
         // call.
         cmbavCfeiteageresponsavel.Visible = 0;
         AssignProp("", false, cmbavCfeiteageresponsavel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeiteageresponsavel.Visible), 5, 0), true);
         // The decimals field follows the same pattern as the combo box above: it is hidden here
         // and its Enabled flag is set to 0 later.
         edtavCfeiteqtddecimais_Visible = 0;
         AssignProp("", false, edtavCfeiteqtddecimais_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeiteqtddecimais_Visible), 5, 0), true);
         // The item-line editors (name, quantity, unit value, item value, discount and additional,
         // each as a percentage and as a value) are enabled together, and this method does not
         // disable them again.
         edtavCfeitenome_Enabled = 1;
         AssignProp("", false, edtavCfeitenome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitenome_Enabled), 5, 0), true);
         edtavCfeitepercadicional_Enabled = 1;
         AssignProp("", false, edtavCfeitepercadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitepercadicional_Enabled), 5, 0), true);
         edtavCfeitepercdesconto_Enabled = 1;
         AssignProp("", false, edtavCfeitepercdesconto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitepercdesconto_Enabled), 5, 0), true);
         edtavCfeitequantidade_Enabled = 1;
         AssignProp("", false, edtavCfeitequantidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitequantidade_Enabled), 5, 0), true);
         edtavCfeitevaladicional_Enabled = 1;
         AssignProp("", false, edtavCfeitevaladicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitevaladicional_Enabled), 5, 0), true);
         edtavCfeitevaldesconto_Enabled = 1;
         AssignProp("", false, edtavCfeitevaldesconto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitevaldesconto_Enabled), 5, 0), true);
         edtavCfeitevalitem_Enabled = 1;
         AssignProp("", false, edtavCfeitevalitem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitevalitem_Enabled), 5, 0), true);
         edtavCfeitevalunitario_Enabled = 1;
         AssignProp("", false, edtavCfeitevalunitario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitevalunitario_Enabled), 5, 0), true);
         // This field is enabled here but set back to 0 later in the method, before
         // fix_multi_value_controls runs. Its final state is therefore disabled, and deleting that
         // later block would leave it editable.
         edtavCfetottipcambio_Enabled = 1;
         AssignProp("", false, edtavCfetottipcambio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetottipcambio_Enabled), 5, 0), true);
         // Unlike the field next to it, this combo box keeps Enabled 1 for the rest of the method.
         cmbavCfetottipmoeda.Enabled = 1;
         AssignProp("", false, cmbavCfetottipmoeda_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfetottipmoeda.Enabled), 5, 0), true);
         // The four Editavel checkboxes are hidden here and disabled further down. Both properties
         // end at 0.
         chkavEditavelmnd.Visible = 0;
         AssignProp("", false, chkavEditavelmnd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditavelmnd.Visible), 5, 0), true);
         chkavEditavelrcp.Visible = 0;
         AssignProp("", false, chkavEditavelrcp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditavelrcp.Visible), 5, 0), true);
         chkavEditavelitem.Visible = 0;
         AssignProp("", false, chkavEditavelitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditavelitem.Visible), 5, 0), true);
         chkavEditavelitedsc.Visible = 0;
         AssignProp("", false, chkavEditavelitedsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditavelitedsc.Visible), 5, 0), true);
         edtavCaditecodigo_Visible = 0;
         AssignProp("", false, edtavCaditecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCaditecodigo_Visible), 5, 0), true);
         // Like the Editavel checkboxes, this checkbox is hidden here and disabled later.
         chkavIspropeditavel.Visible = 0;
         AssignProp("", false, chkavIspropeditavel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIspropeditavel.Visible), 5, 0), true);
         cmbavCfeindcomprame.Visible = 0;
         AssignProp("", false, cmbavCfeindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeindcomprame.Visible), 5, 0), true);
         edtavCfefechavalor_Visible = 0;
         AssignProp("", false, edtavCfefechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Visible), 5, 0), true);
         // AV92Alterar and AV93Excluir are variables, not control properties, so no AssignProp
         // follows them. They hold markup for a pencil icon with the text "Editar" and a file icon
         // with the text "Eliminar".
         AV92Alterar = "<i class=\"ico ico-pencil icon-link-sm bcontexto\"><span>Editar</span></i>";
         AV93Excluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
         // More helper controls are hidden: the index field, the table named Tblinvisible and the
         // label tied to the social-name click event.
         edtavIndexof_Visible = 0;
         AssignProp("", false, edtavIndexof_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIndexof_Visible), 5, 0), true);
         tblTblinvisible_Visible = 0;
         AssignProp("", false, tblTblinvisible_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblinvisible_Visible), 5, 0), true);
         lblTxbevtprmrznsocialclick_Visible = 0;
         AssignProp("", false, lblTxbevtprmrznsocialclick_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbevtprmrznsocialclick_Visible), 5, 0), true);
         // This group of buttons is hidden one by one, each with its own field and AssignProp
         // call. No button in the group is shown again later in this method.
         bttValidaitem_Visible = 0;
         AssignProp("", false, bttValidaitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttValidaitem_Visible), 5, 0), true);
         bttCfeitequantidade_Visible = 0;
         AssignProp("", false, bttCfeitequantidade_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitequantidade_Visible), 5, 0), true);
         bttCfeitevalunitario_Visible = 0;
         AssignProp("", false, bttCfeitevalunitario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitevalunitario_Visible), 5, 0), true);
         bttCfeitepercdesconto_Visible = 0;
         AssignProp("", false, bttCfeitepercdesconto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitepercdesconto_Visible), 5, 0), true);
         bttCfeitevaldesconto_Visible = 0;
         AssignProp("", false, bttCfeitevaldesconto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitevaldesconto_Visible), 5, 0), true);
         bttCfeitepercadicional_Visible = 0;
         AssignProp("", false, bttCfeitepercadicional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitepercadicional_Visible), 5, 0), true);
         bttCfeitevaladicional_Visible = 0;
         AssignProp("", false, bttCfeitevaladicional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitevaladicional_Visible), 5, 0), true);
         bttCfeiteimesi_Visible = 0;
         AssignProp("", false, bttCfeiteimesi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeiteimesi_Visible), 5, 0), true);
         bttCfemndrazsocial_Visible = 0;
         AssignProp("", false, bttCfemndrazsocial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfemndrazsocial_Visible), 5, 0), true);
         bttCfercprazsocial_Visible = 0;
         AssignProp("", false, bttCfercprazsocial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfercprazsocial_Visible), 5, 0), true);
         bttCfeprmrznsoc_Visible = 0;
         AssignProp("", false, bttCfeprmrznsoc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeprmrznsoc_Visible), 5, 0), true);
         bttCfemrcterceiros_Visible = 0;
         AssignProp("", false, bttCfemrcterceiros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfemrcterceiros_Visible), 5, 0), true);
         bttCfesecretoprofesional_Visible = 0;
         AssignProp("", false, bttCfesecretoprofesional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfesecretoprofesional_Visible), 5, 0), true);
         bttCfeexpclaventa_Visible = 0;
         AssignProp("", false, bttCfeexpclaventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeexpclaventa_Visible), 5, 0), true);
         bttCobranzapropria_Visible = 0;
         AssignProp("", false, bttCobranzapropria_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCobranzapropria_Visible), 5, 0), true);
         // These labels and the block container are hidden. The field for the same value was
         // already hidden above, so neither the field nor its labels are shown.
         lblTbindcomprame_Visible = 0;
         AssignProp("", false, lblTbindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbindcomprame_Visible), 5, 0), true);
         lblTxtfechavalor_Visible = 0;
         AssignProp("", false, lblTxtfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtfechavalor_Visible), 5, 0), true);
         divBlocofechavalor_Visible = 0;
         AssignProp("", false, divBlocofechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divBlocofechavalor_Visible), 5, 0), true);
         lblTxtajudafvalor_Visible = 0;
         AssignProp("", false, lblTxtajudafvalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudafvalor_Visible), 5, 0), true);
         // The buttons, labels and fields for exchange-rate lookup and script output are hidden,
         // along with the next button.
         bttBuscacotacaomoeda_Visible = 0;
         AssignProp("", false, bttBuscacotacaomoeda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBuscacotacaomoeda_Visible), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         lblJsmoneda_Visible = 0;
         AssignProp("", false, lblJsmoneda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJsmoneda_Visible), 5, 0), true);
         bttNext_Visible = 0;
         AssignProp("", false, bttNext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttNext_Visible), 5, 0), true);
         // The two Mda fields are hidden like the rest. Their values are not changed here.
         edtavMdacodigo_Visible = 0;
         AssignProp("", false, edtavMdacodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMdacodigo_Visible), 5, 0), true);
         edtavMdabcucotventa_Visible = 0;
         AssignProp("", false, edtavMdabcucotventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMdabcucotventa_Visible), 5, 0), true);
         // The focus-out button and the flag checkbox are the last controls in the hiding pass.
         bttBtnfocusoutcotacao_Visible = 0;
         AssignProp("", false, bttBtnfocusoutcotacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnfocusoutcotacao_Visible), 5, 0), true);
         chkavFlagcotacao.Visible = 0;
         AssignProp("", false, chkavFlagcotacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavFlagcotacao.Visible), 5, 0), true);
         // StringUtil.Str(3, 1, 0) formats the number 3 with length 1 and no decimals as "3",
         // which becomes the value passed to removeItem. AssignAttri then sends
         // AV351CFEImpFormato's current value to the client as a single character, for example 2
         // as "2"; the value itself is not changed.
         cmbavCfeimpformato.removeItem(StringUtil.Str( (decimal)(3), 1, 0));
         AssignAttri("", false, "AV351CFEImpFormato", StringUtil.Str( (decimal)(AV351CFEImpFormato), 1, 0));
         // The disabling pass starts here: each control below gets Enabled 0 and, where an
         // AssignProp call follows, that value is sent to its control.
         edtavCfetipo_Enabled = 0;
         AssignProp("", false, edtavCfetipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetipo_Enabled), 5, 0), true);
         // The four Editavel checkboxes were hidden earlier; now they are disabled as well.
         chkavEditavelmnd.Enabled = 0;
         AssignProp("", false, chkavEditavelmnd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEditavelmnd.Enabled), 5, 0), true);
         chkavEditavelrcp.Enabled = 0;
         AssignProp("", false, chkavEditavelrcp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEditavelrcp.Enabled), 5, 0), true);
         chkavEditavelitem.Enabled = 0;
         AssignProp("", false, chkavEditavelitem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEditavelitem.Enabled), 5, 0), true);
         chkavEditavelitedsc.Enabled = 0;
         AssignProp("", false, chkavEditavelitedsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEditavelitedsc.Enabled), 5, 0), true);
         cmbavCfeiteageresponsavel.Enabled = 0;
         AssignProp("", false, cmbavCfeiteageresponsavel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeiteageresponsavel.Enabled), 5, 0), true);
         edtavCfeiteqtddecimais_Enabled = 0;
         AssignProp("", false, edtavCfeiteqtddecimais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeiteqtddecimais_Enabled), 5, 0), true);
         // These six Enabled fields are set without any AssignProp call, so this method changes
         // only the stored value and sends nothing for them.
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavAuxcfeitenome_Enabled = 0;
         edtavCtlcfeitequantidade1_Enabled = 0;
         edtavCtlcfeitevalunitario1_Enabled = 0;
         edtavCtlcfeitevalitem1_Enabled = 0;
         // This is the second assignment to the exchange-rate field. It overrides the 1 set
         // earlier, so the field ends disabled.
         edtavCfetottipcambio_Enabled = 0;
         AssignProp("", false, edtavCfetottipcambio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetottipcambio_Enabled), 5, 0), true);
         // This checkbox was already hidden earlier; it is now disabled as well.
         chkavIspropeditavel.Enabled = 0;
         AssignProp("", false, chkavIspropeditavel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIspropeditavel.Enabled), 5, 0), true);
         // The four Ise checkboxes are disabled, not hidden, so they stay on the form but cannot
         // be edited.
         chkavIseticket.Enabled = 0;
         AssignProp("", false, chkavIseticket_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseticket.Enabled), 5, 0), true);
         chkavIsefactura.Enabled = 0;
         AssignProp("", false, chkavIsefactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsefactura.Enabled), 5, 0), true);
         chkavIseremito.Enabled = 0;
         AssignProp("", false, chkavIseremito_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseremito.Enabled), 5, 0), true);
         chkavIseresguardo.Enabled = 0;
         AssignProp("", false, chkavIseresguardo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseresguardo.Enabled), 5, 0), true);
         // This combo box is disabled here; its visibility is not changed.
         cmbavCfeacimaui.Enabled = 0;
         AssignProp("", false, cmbavCfeacimaui_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeacimaui.Enabled), 5, 0), true);
         // This call comes last, after every property in the method holds its final value and
         // after the combo box option has been removed.
         fix_multi_value_controls( ) ;
      }

   }

}
