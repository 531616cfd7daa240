/*
 * Sets the starting state of the renvivel031 page, a partial GXDataArea class that requires
 * session state. initialize_formulas stores the program name, then puts a long fixed list of page
 * controls into a hidden or read-only state. Each control follows one pattern: its Visible or
 * Enabled value is set to 0 on the server side, and for most controls AssignProp is then called
 * with the control's internal name, the property name and the value as text. Input fields keep
 * these values in separate integer fields, while combo boxes, check boxes and the dynamic combo
 * hold them as properties of their control objects. One combo also loses an option here, and a
 * block of grid-column fields is disabled without any AssignProp call.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Webservice;
using GeneXus.XML;
using GeneXus.F2;
using GxClasses.Web;
using GeneXus.Programs.isn;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The method reads no input and makes no decisions: every control it touches ends with
      /// Visible or Enabled at 0, and nothing is set back to 1. Any control that must be shown or
      /// editable has to be switched on after this method has run. Calling it again leaves the same
      /// state and reports each property again. Hiding comes first, then disabling, and several
      /// controls appear in both lists, so each of their properties is set on its own.
      /// </summary>
      protected void initialize_formulas( )
      {
         // The program name is an uppercase copy of the class name. It is a plain assignment with
         // no AssignAttri call, so this method does not report it to the page.
         AV388Pgmname = "RENVIVEL031";
         // tblTblinvisible is a table. Its Visible value is set to 0 and reported like every other
         // property that follows.
         tblTblinvisible_Visible = 0;
         // AssignProp receives an empty first argument, false, the control's internal name, the
         // property name and the value as text. LTrimStr with length 5 and 0 decimals turns the
         // integer 0 into "0", so the page receives Visible as "0". Every AssignProp call in this
         // method has this same shape, with true as the last argument.
         AssignProp("", false, tblTblinvisible_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblinvisible_Visible), 5, 0), true);
         // edtavCfercpcoddorravia is hidden here and disabled two lines below. The two properties
         // are independent, so if a later step shows it again, it stays read-only unless Enabled
         // is also set back. edtavCfemndcoddorravia gets the same pair just after.
         edtavCfercpcoddorravia_Visible = 0;
         AssignProp("", false, edtavCfercpcoddorravia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfercpcoddorravia_Visible), 5, 0), true);
         edtavCfercpcoddorravia_Enabled = 0;
         AssignProp("", false, edtavCfercpcoddorravia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpcoddorravia_Enabled), 5, 0), true);
         edtavCfemndcoddorravia_Visible = 0;
         AssignProp("", false, edtavCfemndcoddorravia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfemndcoddorravia_Visible), 5, 0), true);
         edtavCfemndcoddorravia_Enabled = 0;
         AssignProp("", false, edtavCfemndcoddorravia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndcoddorravia_Enabled), 5, 0), true);
         // For check boxes and combos, Visible is a property of the control object rather than a
         // separate integer field, so the value passed to AssignProp is read back from that
         // object. chkavIseditandorecebedor, chkavIseditandocmpfsc, cmbavEmpemailarchivos and
         // chkavIseditandoproprietario are hidden in this block and disabled again further down.
         chkavIseditandorecebedor.Visible = 0;
         AssignProp("", false, chkavIseditandorecebedor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIseditandorecebedor.Visible), 5, 0), true);
         chkavIseditandocmpfsc.Visible = 0;
         AssignProp("", false, chkavIseditandocmpfsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIseditandocmpfsc.Visible), 5, 0), true);
         cmbavEmpemailarchivos.Visible = 0;
         AssignProp("", false, cmbavEmpemailarchivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEmpemailarchivos.Visible), 5, 0), true);
         // The cmbavCfeindcomprame combo, the divDivcomprame container and the lblTbindcomprame
         // label each get Visible 0 separately. Showing this group again means turning on each one
         // that should appear.
         cmbavCfeindcomprame.Visible = 0;
         AssignProp("", false, cmbavCfeindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeindcomprame.Visible), 5, 0), true);
         // edtavCfefechavalor is hidden together with its label lblTxtfechavalor and the
         // divDivfechavalor container. It is disabled again among the read-only fields below.
         edtavCfefechavalor_Visible = 0;
         AssignProp("", false, edtavCfefechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Visible), 5, 0), true);
         divDivcomprame_Visible = 0;
         AssignProp("", false, divDivcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcomprame_Visible), 5, 0), true);
         lblTbindcomprame_Visible = 0;
         AssignProp("", false, lblTbindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbindcomprame_Visible), 5, 0), true);
         lblTxtfechavalor_Visible = 0;
         AssignProp("", false, lblTxtfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtfechavalor_Visible), 5, 0), true);
         divDivfechavalor_Visible = 0;
         AssignProp("", false, divDivfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivfechavalor_Visible), 5, 0), true);
         // This button and bttNext are the two buttons this method touches. Both are hidden and
         // neither is disabled, so Visible is their only property changed here.
         bttBtnadicionarretperc_Visible = 0;
         AssignProp("", false, bttBtnadicionarretperc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionarretperc_Visible), 5, 0), true);
         chkavIseditandoproprietario.Visible = 0;
         AssignProp("", false, chkavIseditandoproprietario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIseditandoproprietario.Visible), 5, 0), true);
         // edtavCfeprmcoddorravia is hidden here and disabled again later with the other fields in
         // its group.
         edtavCfeprmcoddorravia_Visible = 0;
         AssignProp("", false, edtavCfeprmcoddorravia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeprmcoddorravia_Visible), 5, 0), true);
         bttNext_Visible = 0;
         AssignProp("", false, bttNext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttNext_Visible), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         // Removes the option with key "3" from the cmbavCfeimpformato combo. Str with length 1
         // and 0 decimals turns the number 3 into the one-character key "3". Only that option is
         // removed and the remaining options stay in the list.
         cmbavCfeimpformato.removeItem(StringUtil.Str( (decimal)(3), 1, 0));
         // AV387CFEImpFormato itself is not changed. Its current value is only reported under the
         // name "AV387CFEImpFormato", formatted by Str with length 1, so a value of 2 is sent as
         // "2". If the variable held 3, the reported value would name an option that was just
         // removed from the combo.
         AssignAttri("", false, "AV387CFEImpFormato", StringUtil.Str( (decimal)(AV387CFEImpFormato), 1, 0));
         // From here on, controls stay visible but become read-only as Enabled is set to 0. For
         // input fields the value lives in an _Enabled integer field, and AssignProp reports it
         // under the property name "Enabled".
         edtavCfenumero_Enabled = 0;
         AssignProp("", false, edtavCfenumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfenumero_Enabled), 5, 0), true);
         edtavCfeserie_Enabled = 0;
         AssignProp("", false, edtavCfeserie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeserie_Enabled), 5, 0), true);
         // cmbavCfetipo is a combo, so its Enabled is a property of the control object. The same
         // holds for every cmbav control in this list.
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
         // dynavCfeimpresora is the only dyn control here and is disabled the same way as the
         // combos. The text field edtavCfeimpresorastr next to it is also disabled, so neither
         // control accepts input.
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
         cmbavCfesecretoprofesional.Enabled = 0;
         AssignProp("", false, cmbavCfesecretoprofesional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfesecretoprofesional.Enabled), 5, 0), true);
         cmbavCfepagocuentaterceros.Enabled = 0;
         AssignProp("", false, cmbavCfepagocuentaterceros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfepagocuentaterceros.Enabled), 5, 0), true);
         // edtavCfefechavalor was already hidden above. Disabling it as well keeps it read-only if
         // another step makes it visible.
         edtavCfefechavalor_Enabled = 0;
         AssignProp("", false, edtavCfefechavalor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Enabled), 5, 0), true);
         // The format combo that lost an option above is also made read-only. Its selection cannot
         // be changed on the page while Enabled stays 0.
         cmbavCfeimpformato.Enabled = 0;
         AssignProp("", false, cmbavCfeimpformato_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeimpformato.Enabled), 5, 0), true);
         // The fields that follow are disabled one at a time with no loop or shared helper: the
         // edtavCfeemi fields, plus edtavEmpruc and edtavEmpcoddgi. A new control in this group
         // needs its own assignment and AssignProp line.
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
         // chkavIseditandocmpfsc was hidden near the top and is disabled here. Each setting is
         // reported by its own AssignProp call.
         chkavIseditandocmpfsc.Enabled = 0;
         AssignProp("", false, chkavIseditandocmpfsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseditandocmpfsc.Enabled), 5, 0), true);
         // The Cfemnd fields and combos, including the tipdoc description field and the country
         // combo, are disabled as one run.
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
         // chkavIseditandorecebedor was hidden near the top and is disabled here, ahead of the
         // Cfercp fields that follow it.
         chkavIseditandorecebedor.Enabled = 0;
         AssignProp("", false, chkavIseditandorecebedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseditandorecebedor.Enabled), 5, 0), true);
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
         // edtavPaiscodigoaux sits inside the Cfercp run and is disabled and reported the same way
         // as its neighbours.
         edtavPaiscodigoaux_Enabled = 0;
         AssignProp("", false, edtavPaiscodigoaux_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPaiscodigoaux_Enabled), 5, 0), true);
         edtavCfercpemail_Enabled = 0;
         AssignProp("", false, edtavCfercpemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpemail_Enabled), 5, 0), true);
         edtavCfercpenddstentrega_Enabled = 0;
         AssignProp("", false, edtavCfercpenddstentrega_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpenddstentrega_Enabled), 5, 0), true);
         edtavCfercpinfoadicional_Enabled = 0;
         AssignProp("", false, edtavCfercpinfoadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpinfoadicional_Enabled), 5, 0), true);
         // cmbavCfeemlarchivos and cmbavEmpemailarchivos are both disabled. The second was also
         // hidden above, so both of its properties are 0.
         cmbavCfeemlarchivos.Enabled = 0;
         AssignProp("", false, cmbavCfeemlarchivos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeemlarchivos.Enabled), 5, 0), true);
         cmbavEmpemailarchivos.Enabled = 0;
         AssignProp("", false, cmbavEmpemailarchivos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEmpemailarchivos.Enabled), 5, 0), true);
         // chkavIseditandoproprietario, hidden near the top, is disabled here ahead of the Cfeprm
         // fields. Among these, edtavCfeprmcoddorravia was also hidden earlier.
         chkavIseditandoproprietario.Enabled = 0;
         AssignProp("", false, chkavIseditandoproprietario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseditandoproprietario.Enabled), 5, 0), true);
         edtavCfeprmrznsoc_Enabled = 0;
         AssignProp("", false, edtavCfeprmrznsoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeprmrznsoc_Enabled), 5, 0), true);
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
         // The Cfetot totals fields are all disabled and reported, including the
         // cmbavCfetottipmoeda combo and the edtavCfetottipcambio field in the middle of the run.
         edtavCfetotmntimppercebido_Enabled = 0;
         AssignProp("", false, edtavCfetotmntimppercebido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntimppercebido_Enabled), 5, 0), true);
         edtavCfetotmntivasuspenso_Enabled = 0;
         AssignProp("", false, edtavCfetotmntivasuspenso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntivasuspenso_Enabled), 5, 0), true);
         edtavCfetotmntnaogravado_Enabled = 0;
         AssignProp("", false, edtavCfetotmntnaogravado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntnaogravado_Enabled), 5, 0), true);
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
         edtavCfetotmntpagar_Enabled = 0;
         AssignProp("", false, edtavCfetotmntpagar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntpagar_Enabled), 5, 0), true);
         // From here down to cmbavCfereftipdoc, only the server-side Enabled value is set and no
         // AssignProp follows, unlike the controls above. This method sends no property change for
         // these controls; their Enabled value exists only in these fields at this point.
         edtavRetperccodigo_Enabled = 0;
         edtavRetpercseq_Enabled = 0;
         edtavRetperccodhtml_Enabled = 0;
         edtavRetpercval_Enabled = 0;
         edtavRetpercvalhtml_Enabled = 0;
         edtavItemdelhtml_Enabled = 0;
         // The item columns, edtavAuxcfeiteseq and the Cfeite html fields, follow the same
         // field-only pattern.
         edtavAuxcfeiteseq_Enabled = 0;
         edtavCfeitenomehtml_Enabled = 0;
         edtavCfeitequantidadehtml_Enabled = 0;
         edtavCfeitevalunitariohtml_Enabled = 0;
         edtavCfeitevalitemhtml_Enabled = 0;
         // The subtotal columns, with their html, del and seq variants, are disabled the same
         // field-only way.
         edtavSubtodelhtml_Enabled = 0;
         edtavHtmlcfesubtotseq_Enabled = 0;
         edtavCfesubtotnrohtml_Enabled = 0;
         edtavCfesubtotdeschtml_Enabled = 0;
         edtavCfesubtotvalhtml_Enabled = 0;
         edtavSubtodel_Enabled = 0;
         edtavCfesubtotseq_Enabled = 0;
         // The Cfedescadi columns are disabled the same way, both their html variants and the
         // plain edtavDescadidel and edtavCfedescadiseq fields.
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
         // The Cfemeiopag columns come next, again with html, del and seq fields set to 0 and no
         // AssignProp.
         edtavHtmlcfemeiopagseq_Enabled = 0;
         edtavMeiopagdelhtml_Enabled = 0;
         edtavCfemeiopagcodigohtml_Enabled = 0;
         edtavCfemeiopagdescricaohtml_Enabled = 0;
         edtavCfemeiopagordemhtml_Enabled = 0;
         edtavCfemeiopagvalorhtml_Enabled = 0;
         edtavMeiopagdel_Enabled = 0;
         edtavCfemeiopagseq_Enabled = 0;
         // The Cferef columns are disabled the same way, first their html variants and then the
         // plain del, seq, number and series fields.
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
         // cmbavCfereftipdoc ends the field-only block. As a combo, its Enabled is set on the
         // control object, but unlike the combos above it is not reported.
         cmbavCfereftipdoc.Enabled = 0;
         // AssignProp calls resume with cmbavCfecodbarcasa. Each Cfecodbar field and combo that
         // follows is disabled and then reported.
         cmbavCfecodbarcasa.Enabled = 0;
         AssignProp("", false, cmbavCfecodbarcasa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfecodbarcasa.Enabled), 5, 0), true);
         edtavCfecodbarcodempresa_Enabled = 0;
         AssignProp("", false, edtavCfecodbarcodempresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodbarcodempresa_Enabled), 5, 0), true);
         edtavCfecodbarnrocliente_Enabled = 0;
         AssignProp("", false, edtavCfecodbarnrocliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodbarnrocliente_Enabled), 5, 0), true);
         edtavCfecodbarfchvencimiento_Enabled = 0;
         AssignProp("", false, edtavCfecodbarfchvencimiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodbarfchvencimiento_Enabled), 5, 0), true);
         // cmbavCfecodbarmoneda and later cmbavCfecodbarpagoeletronico are combos inside the
         // Cfecodbar run, so their Enabled is read from the control object when reported.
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
         cmbavCfecodbarpagoeletronico.Enabled = 0;
         AssignProp("", false, cmbavCfecodbarpagoeletronico_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfecodbarpagoeletronico.Enabled), 5, 0), true);
         // The final check boxes are disabled but never hidden in this method, so they stay on the
         // page as read-only controls.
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
         // chkavIsnotacredito and chkavIsnotadebito close the method. Each gets its own Enabled
         // assignment and AssignProp call, like the check boxes before them.
         chkavIsnotacredito.Enabled = 0;
         AssignProp("", false, chkavIsnotacredito_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsnotacredito.Enabled), 5, 0), true);
         chkavIsnotadebito.Enabled = 0;
         AssignProp("", false, chkavIsnotadebito_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsnotadebito.Enabled), 5, 0), true);
      }
   }
}
