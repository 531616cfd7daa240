/*
 * Puts the input controls of the renvivel003 web component into a disabled state before it starts,
 * as one piece of that partial class. Its single method clears the context error code and then
 * walks through the controls one at a time. For each control it sets the Enabled flag to zero and
 * passes that value to AssignProp, under the component's sPrefix, as the text "0". The flag is
 * kept in two kinds of places: integer fields named edtav…_Enabled for edit controls, and the
 * Enabled property on the cmbav… combo objects.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Mail;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using GeneXus.Reorg;
using System.Web.Services;
namespace GeneXus.Programs
{
   public partial class renvivel003 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Disables a long, fixed list of controls, each in the same two-step way, and returns
      /// nothing. The order between controls does not matter, since no step reads another control's
      /// state. Within each pair, the order of the two lines does matter.
      /// </summary>
      protected void before_start_formulas( )
      {
         // Starts the run with a zero error code. Nothing later in this method changes it, so on
         // return it is still 0.
         context.Gx_err = 0;
         // The flag is stored before AssignProp reads it back from the same field. Swapping the
         // two lines would send the old value rather than 0. To leave a control editable, change
         // this assignment; its paired call picks up whatever the field holds.
         edtavStrcfetipo_Enabled = 0;
         // LTrimStr formats the flag as a left-trimmed number of up to 5 digits with 0 decimals.
         // For example, (decimal)0 becomes "0", and a flag of 1 would send "1". The same sPrefix
         // and the same trailing false/true arguments are used for every control in this method.
         AssignProp(sPrefix, false, edtavStrcfetipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStrcfetipo_Enabled), 5, 0), true);
         edtavCfeserie_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfeserie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeserie_Enabled), 5, 0), true);
         edtavCfenumero_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfenumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfenumero_Enabled), 5, 0), true);
         edtavCaeid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCaeid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaeid_Enabled), 5, 0), true);
         edtavCfeperdesde_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfeperdesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeperdesde_Enabled), 5, 0), true);
         edtavCfeperhasta_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfeperhasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeperhasta_Enabled), 5, 0), true);
         edtavCfedathorassinatura_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfedathorassinatura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfedathorassinatura_Enabled), 5, 0), true);
         edtavCfedatemiss_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfedatemiss_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfedatemiss_Enabled), 5, 0), true);
         edtavCfedtavencimento_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfedtavencimento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfedtavencimento_Enabled), 5, 0), true);
         // Combo boxes hold their flag on the control object rather than in a separate int field.
         // The cmbavCfemntbruto object must therefore exist before this method runs; if it is
         // null, this line throws a NullReferenceException.
         cmbavCfemntbruto.Enabled = 0;
         // The combo's internal name comes from its own cmbav…_Internalname field, not from the
         // combo object. The value passed is read back from cmbavCfemntbruto.Enabled, so it is the
         // 0 just stored.
         AssignProp(sPrefix, false, cmbavCfemntbruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemntbruto.Enabled), 5, 0), true);
         cmbavCfefmapagamento.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfefmapagamento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfefmapagamento.Enabled), 5, 0), true);
         edtavCfeidcompra_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfeidcompra_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeidcompra_Enabled), 5, 0), true);
         edtavCfecodigoseguridad_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfecodigoseguridad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodigoseguridad_Enabled), 5, 0), true);
         edtavCfeorigemstr_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfeorigemstr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeorigemstr_Enabled), 5, 0), true);
         edtavCfenumreferencia_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfenumreferencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfenumreferencia_Enabled), 5, 0), true);
         edtavCfeexpclaventadsc_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfeexpclaventadsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeexpclaventadsc_Enabled), 5, 0), true);
         // This begins a run of six consecutive combos, all handled with the object-property
         // pattern. Each of these objects must be non-null when this method runs.
         cmbavCfeexpmodventa.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfeexpmodventa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeexpmodventa.Enabled), 5, 0), true);
         cmbavCfeexpviatransporte.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfeexpviatransporte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeexpviatransporte.Enabled), 5, 0), true);
         cmbavCfetpooperacion.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfetpooperacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfetpooperacion.Enabled), 5, 0), true);
         cmbavCfeanulacao.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfeanulacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeanulacao.Enabled), 5, 0), true);
         cmbavCfetiptranslado.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfetiptranslado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfetiptranslado.Enabled), 5, 0), true);
         cmbavCfeindcomprame.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfeindcomprame_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeindcomprame.Enabled), 5, 0), true);
         // The method returns to the int-field pattern for edit controls. The same pattern then
         // continues, mixed with combos, down to the end of the method.
         edtavCfeenvintentos_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfeenvintentos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeenvintentos_Enabled), 5, 0), true);
         edtavCfefechavalor_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfefechavalor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Enabled), 5, 0), true);
         edtavCfeinfadicional_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfeinfadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeinfadicional_Enabled), 5, 0), true);
         // Another combo follows. Like the earlier ones, it is disabled through its object's
         // Enabled property, so the non-null precondition applies here too.
         cmbavLotsituacao.Enabled = 0;
         AssignProp(sPrefix, false, cmbavLotsituacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavLotsituacao.Enabled), 5, 0), true);
         edtavLotdtahoraconsulta_Enabled = 0;
         AssignProp(sPrefix, false, edtavLotdtahoraconsulta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLotdtahoraconsulta_Enabled), 5, 0), true);
         edtavLotcodigo_Enabled = 0;
         AssignProp(sPrefix, false, edtavLotcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLotcodigo_Enabled), 5, 0), true);
         edtavCfeidemissor_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfeidemissor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeidemissor_Enabled), 5, 0), true);
         edtavLotidreceptor_Enabled = 0;
         AssignProp(sPrefix, false, edtavLotidreceptor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLotidreceptor_Enabled), 5, 0), true);
         edtavLottoken_Enabled = 0;
         AssignProp(sPrefix, false, edtavLottoken_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLottoken_Enabled), 5, 0), true);
         // The combos from here to cmbavCfetponumeracion alternate with a single edit field,
         // edtavCfeempnormaexoneracion. Each one still follows the store-then-send order used
         // throughout.
         cmbavCfeempcontriexonerado.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfeempcontriexonerado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeempcontriexonerado.Enabled), 5, 0), true);
         edtavCfeempnormaexoneracion_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfeempnormaexoneracion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeempnormaexoneracion_Enabled), 5, 0), true);
         cmbavCfecobranzapropia.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfecobranzapropia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfecobranzapropia.Enabled), 5, 0), true);
         cmbavCfeivaaldia.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfeivaaldia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeivaaldia.Enabled), 5, 0), true);
         cmbavCfesecretoprofesional.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfesecretoprofesional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfesecretoprofesional.Enabled), 5, 0), true);
         cmbavCfepagocuentaterceros.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfepagocuentaterceros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfepagocuentaterceros.Enabled), 5, 0), true);
         cmbavCfetponumeracion.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfetponumeracion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfetponumeracion.Enabled), 5, 0), true);
         edtavCfeusrnome_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfeusrnome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeusrnome_Enabled), 5, 0), true);
         // This is an edit field whose name starts with Fil rather than Cfe or Lot. It is handled
         // exactly like the others: its int flag is set to 0, and that field is then read for the
         // AssignProp call.
         edtavFilenvintentos_Enabled = 0;
         AssignProp(sPrefix, false, edtavFilenvintentos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFilenvintentos_Enabled), 5, 0), true);
         edtavCfeimpresora_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfeimpresora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeimpresora_Enabled), 5, 0), true);
         // This combo sits between two edit fields, so the null-object precondition applies to
         // cmbavCfeimp as well.
         cmbavCfeimp.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfeimp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeimp.Enabled), 5, 0), true);
         edtavCfeimpcantidad_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfeimpcantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeimpcantidad_Enabled), 5, 0), true);
         edtavCfedatassinatura_Enabled = 0;
         AssignProp(sPrefix, false, edtavCfedatassinatura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfedatassinatura_Enabled), 5, 0), true);
         // This is the last control disabled. No check or rollback follows, so if any earlier line
         // threw, the controls after it keep whatever Enabled value they held before this method
         // was called.
         cmbavCfemigradoinhousesino.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCfemigradoinhousesino_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemigradoinhousesino.Enabled), 5, 0), true);
      }
   }

}
