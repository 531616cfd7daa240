/*
 * Puts a data-entry web page into a starting state where some controls are hidden and many are
 * disabled. The single method here first records the program name and clears the shared error
 * code. It then goes through the page's controls and sets each one's Visible or Enabled value to
 * 0. For most controls the new value is written to the control's field first and then passed to
 * AssignProp under the control's internal name, so the field and the value handed to AssignProp
 * always match. Row-level controls near the end only have their fields zeroed, with no AssignProp
 * call, so the 0 matters only where other code reads those fields.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Takes no parameters and returns nothing; it works only through writes to instance fields
      /// and through AssignProp calls. Every value it assigns is the constant 0, so calling it a
      /// second time leaves the same state and repeats the same AssignProp calls. Any code that is
      /// meant to show or enable controls again has to run after this method, or these zeros will
      /// overwrite its changes. Controls that are not named in the body keep whatever Visible and
      /// Enabled values they had before the call.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas */
         AV377Pgmname = "RENVIVEL031";
         // Resets the error code on the context object to 0, so a value left by earlier processing
         // is not read later as an error from this page. Gx_err belongs to the context and not to
         // this page, so anything else that reads the same context also sees the reset. The
         // program name set just above is the class name in upper case.
         context.Gx_err = 0;
         // The field is written before the AssignProp call below reads it, so the value passed is
         // 0. Every pair that follows keeps this order. If the call came before the assignment,
         // AssignProp would receive the old value while the field held the new one.
         tblTblinvisible_Visible = 0;
         // AssignProp gets the control's internal name, the property name as a string and the
         // value as text. StringUtil.LTrimStr with length 5 and 0 decimals turns the integer into
         // a string with no decimal places and no leading blanks, so 0 is passed as "0". The
         // leading empty string, the false and the trailing true are the same in every AssignProp
         // call in this method.
         AssignProp("", false, tblTblinvisible_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblinvisible_Visible), 5, 0), true);
         // This field gets two pairs in a row, Visible and then Enabled, both set to 0. Because
         // the two properties are pushed under different property names, showing the field later
         // by changing only Visible would still leave it uneditable until Enabled is raised as
         // well.
         edtavCfercpcoddorravia_Visible = 0;
         AssignProp("", false, edtavCfercpcoddorravia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfercpcoddorravia_Visible), 5, 0), true);
         edtavCfercpcoddorravia_Enabled = 0;
         AssignProp("", false, edtavCfercpcoddorravia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpcoddorravia_Enabled), 5, 0), true);
         // Gets the same hidden-and-disabled treatment as the field just above, in the same
         // Visible-then-Enabled order, each with its own AssignProp call.
         edtavCfemndcoddorravia_Visible = 0;
         AssignProp("", false, edtavCfemndcoddorravia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfemndcoddorravia_Visible), 5, 0), true);
         edtavCfemndcoddorravia_Enabled = 0;
         AssignProp("", false, edtavCfemndcoddorravia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndcoddorravia_Enabled), 5, 0), true);
         // Check boxes and combo boxes keep Visible and Enabled as properties on a control object,
         // not in a separate int field. The AssignProp call that follows reads the value back from
         // that same object. This check box is hidden here and disabled again further down, so by
         // the end both of its properties are 0.
         chkavIseditandorecebedor.Visible = 0;
         AssignProp("", false, chkavIseditandorecebedor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIseditandorecebedor.Visible), 5, 0), true);
         chkavIseditandocmpfsc.Visible = 0;
         AssignProp("", false, chkavIseditandocmpfsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIseditandocmpfsc.Visible), 5, 0), true);
         // This combo box is hidden here and disabled again much later, next to the other
         // email-file combo box. As a result, both of its properties are 0 when the method
         // returns.
         cmbavEmpemailarchivos.Visible = 0;
         AssignProp("", false, cmbavEmpemailarchivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEmpemailarchivos.Visible), 5, 0), true);
         // Only Visible is set for this combo box in this method. Its Enabled value is not
         // touched, so it keeps whatever value it had before the call.
         cmbavCfeindcomprame.Visible = 0;
         AssignProp("", false, cmbavCfeindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeindcomprame.Visible), 5, 0), true);
         // This date field is hidden here and disabled later, together with the other header
         // inputs, so both properties end at 0.
         edtavCfefechavalor_Visible = 0;
         AssignProp("", false, edtavCfefechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Visible), 5, 0), true);
         // Containers are hidden the same way as inputs. This div, the label and the second div
         // that follow each have their own field and their own AssignProp call, because hiding one
         // control does not change the stored field of another.
         divDivcomprame_Visible = 0;
         AssignProp("", false, divDivcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcomprame_Visible), 5, 0), true);
         lblTbindcomprame_Visible = 0;
         AssignProp("", false, lblTbindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbindcomprame_Visible), 5, 0), true);
         lblTxtfechavalor_Visible = 0;
         AssignProp("", false, lblTxtfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtfechavalor_Visible), 5, 0), true);
         divDivfechavalor_Visible = 0;
         AssignProp("", false, divDivfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivfechavalor_Visible), 5, 0), true);
         // Buttons follow the same pattern: the Visible field is set to 0 and then passed on. This
         // add button and the next button below are both hidden when the method returns.
         bttBtnadicionarretperc_Visible = 0;
         AssignProp("", false, bttBtnadicionarretperc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionarretperc_Visible), 5, 0), true);
         // This is the third edit-mode check box to be hidden. Like the other two, it gets its
         // Enabled value set to 0 later, so it is both hidden and disabled at the end.
         chkavIseditandoproprietario.Visible = 0;
         AssignProp("", false, chkavIseditandoproprietario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIseditandoproprietario.Visible), 5, 0), true);
         edtavCfeprmcoddorravia_Visible = 0;
         AssignProp("", false, edtavCfeprmcoddorravia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeprmcoddorravia_Visible), 5, 0), true);
         bttNext_Visible = 0;
         AssignProp("", false, bttNext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttNext_Visible), 5, 0), true);
         // The label is hidden with the same field-then-AssignProp pair. After this point the
         // method stops changing Visible and changes only Enabled for the rest of the body.
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         // From here on, each assignment disables a control instead of hiding it, so these
         // controls stay visible but cannot be edited. The same order is kept throughout: write
         // the field or property, then call AssignProp.
         edtavCfenumero_Enabled = 0;
         AssignProp("", false, edtavCfenumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfenumero_Enabled), 5, 0), true);
         edtavCfeserie_Enabled = 0;
         AssignProp("", false, edtavCfeserie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeserie_Enabled), 5, 0), true);
         // Combo boxes in this run are disabled through their object's Enabled property. They are
         // mixed in with plain edit fields, whose state is an int field ending in _Enabled. Both
         // kinds are passed to AssignProp with the property name "Enabled".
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
         // This control is stored as an object, like the combo boxes, so its Enabled property is
         // set directly. The edit field after it holds the same kind of state in an int field.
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
         // This is the second write for this date field. It was hidden near the top and is now
         // disabled too, and the two values go through separate AssignProp calls with different
         // property names.
         edtavCfefechavalor_Enabled = 0;
         AssignProp("", false, edtavCfefechavalor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Enabled), 5, 0), true);
         // A long run of edit fields sharing one prefix is disabled one by one. Nothing loops over
         // the controls, so a new field added to the page needs its own field-and-AssignProp pair
         // here if it should start disabled.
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
         // This check box was hidden near the top. Disabling it here as well means both of its
         // properties are 0 by the end of the method.
         chkavIseditandocmpfsc.Enabled = 0;
         AssignProp("", false, chkavIseditandocmpfsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseditandocmpfsc.Enabled), 5, 0), true);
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
         // Second edit-mode check box to receive an Enabled write after its earlier Visible write.
         // The two writes use different property names in AssignProp, so neither replaces the
         // other.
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
         // This auxiliary field is disabled inside the run of address inputs. It gets the same
         // pair as its neighbours, so nothing sets it apart from them at this stage.
         edtavPaiscodigoaux_Enabled = 0;
         AssignProp("", false, edtavPaiscodigoaux_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPaiscodigoaux_Enabled), 5, 0), true);
         edtavCfercpemail_Enabled = 0;
         AssignProp("", false, edtavCfercpemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpemail_Enabled), 5, 0), true);
         edtavCfercpenddstentrega_Enabled = 0;
         AssignProp("", false, edtavCfercpenddstentrega_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpenddstentrega_Enabled), 5, 0), true);
         edtavCfercpinfoadicional_Enabled = 0;
         AssignProp("", false, edtavCfercpinfoadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpinfoadicional_Enabled), 5, 0), true);
         // Two email-file combo boxes are disabled one after the other. The second one was also
         // hidden near the top; the first was not, so it stays visible.
         cmbavCfeemlarchivos.Enabled = 0;
         AssignProp("", false, cmbavCfeemlarchivos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeemlarchivos.Enabled), 5, 0), true);
         cmbavEmpemailarchivos.Enabled = 0;
         AssignProp("", false, cmbavEmpemailarchivos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEmpemailarchivos.Enabled), 5, 0), true);
         // The last of the three edit-mode check boxes gets its Enabled write here. All three now
         // end with both Visible and Enabled at 0.
         chkavIseditandoproprietario.Enabled = 0;
         AssignProp("", false, chkavIseditandoproprietario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseditandoproprietario.Enabled), 5, 0), true);
         edtavCfeprmrznsoc_Enabled = 0;
         AssignProp("", false, edtavCfeprmrznsoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeprmrznsoc_Enabled), 5, 0), true);
         // This field was hidden near the top. Like the two other fields with the same ending, it
         // also ends up disabled.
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
         // The totals fields are disabled as a block. They stay visible, so their values can be
         // seen but not edited on the page.
         edtavCfetotmntimppercebido_Enabled = 0;
         AssignProp("", false, edtavCfetotmntimppercebido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntimppercebido_Enabled), 5, 0), true);
         edtavCfetotmntivasuspenso_Enabled = 0;
         AssignProp("", false, edtavCfetotmntivasuspenso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntivasuspenso_Enabled), 5, 0), true);
         edtavCfetotmntnaogravado_Enabled = 0;
         AssignProp("", false, edtavCfetotmntnaogravado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntnaogravado_Enabled), 5, 0), true);
         // The currency combo box sits between two totals edit fields and is disabled through its
         // object property. Its AssignProp call uses the same argument layout as the int-field
         // controls around it.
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
         // This is the last totals field. Its pair ends the block of totals that are both stored
         // and passed to AssignProp.
         edtavCfetotmntpagar_Enabled = 0;
         AssignProp("", false, edtavCfetotmntpagar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetotmntpagar_Enabled), 5, 0), true);
         // From here down to the reference-type combo box, fields are set to 0 without any
         // AssignProp call. Only the stored value changes, so the 0 has an effect only where other
         // code reads these fields.
         edtavRetperccodigo_Enabled = 0;
         edtavRetpercseq_Enabled = 0;
         edtavRetperccodhtml_Enabled = 0;
         edtavRetpercval_Enabled = 0;
         edtavRetpercvalhtml_Enabled = 0;
         // Item-row fields, including the delete and html-named columns, are zeroed next. Each one
         // is a separate field, so leaving one out would leave its earlier value in place.
         edtavItemdelhtml_Enabled = 0;
         edtavAuxcfeiteseq_Enabled = 0;
         edtavCfeitenomehtml_Enabled = 0;
         edtavCfeitequantidadehtml_Enabled = 0;
         edtavCfeitevalunitariohtml_Enabled = 0;
         edtavCfeitevalitemhtml_Enabled = 0;
         // Subtotal-row fields are zeroed next. The group ends with a delete field and a sequence
         // field that have no html suffix, the same ending the next groups use.
         edtavSubtodelhtml_Enabled = 0;
         edtavHtmlcfesubtotseq_Enabled = 0;
         edtavCfesubtotnrohtml_Enabled = 0;
         edtavCfesubtotdeschtml_Enabled = 0;
         edtavCfesubtotvalhtml_Enabled = 0;
         edtavSubtodel_Enabled = 0;
         edtavCfesubtotseq_Enabled = 0;
         // This group has the most fields of the row groups. It begins with its html sequence
         // field and ends with its delete and sequence fields, each set to 0.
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
         // The next row group follows the same layout: an html sequence field, html-named value
         // fields, and then a plain delete field and sequence field.
         edtavHtmlcfemeiopagseq_Enabled = 0;
         edtavMeiopagdelhtml_Enabled = 0;
         edtavCfemeiopagcodigohtml_Enabled = 0;
         edtavCfemeiopagdescricaohtml_Enabled = 0;
         edtavCfemeiopagordemhtml_Enabled = 0;
         edtavCfemeiopagvalorhtml_Enabled = 0;
         edtavMeiopagdel_Enabled = 0;
         edtavCfemeiopagseq_Enabled = 0;
         // The last row group follows the same layout, but also has plain number and series fields
         // after its sequence field.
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
         // This is the only object-style control in the field-only block. Its Enabled property is
         // set to 0 with no AssignProp call, unlike every other combo box in this method.
         cmbavCfereftipdoc.Enabled = 0;
         // Field-and-AssignProp pairs start again here for a group of inputs sharing one prefix.
         // The group begins with a combo box, continues with edit fields, and puts a second combo
         // box in the middle.
         cmbavCfecodbarcasa.Enabled = 0;
         AssignProp("", false, cmbavCfecodbarcasa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfecodbarcasa.Enabled), 5, 0), true);
         edtavCfecodbarcodempresa_Enabled = 0;
         AssignProp("", false, edtavCfecodbarcodempresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodbarcodempresa_Enabled), 5, 0), true);
         edtavCfecodbarnrocliente_Enabled = 0;
         AssignProp("", false, edtavCfecodbarnrocliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodbarnrocliente_Enabled), 5, 0), true);
         edtavCfecodbarfchvencimiento_Enabled = 0;
         AssignProp("", false, edtavCfecodbarfchvencimiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodbarfchvencimiento_Enabled), 5, 0), true);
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
         // The final group disables check boxes. None of them is hidden in this method, so they
         // stay visible but cannot be changed.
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
         // This is the last check box in the group. The method ends after this pair, and only
         // controls named in the body have their Visible or Enabled value changed by it.
         AssignProp("", false, chkavIsnotadebito_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsnotadebito.Enabled), 5, 0), true);
      }
	}
}
