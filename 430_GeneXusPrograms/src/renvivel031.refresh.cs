/*
 * Keeps the form's choice variables in step with the combo boxes that show them, and runs the
 * page's refresh sequence. fix_multi_value_controls checks each combo-backed variable against its
 * combo whenever that combo has items. It then passes every variable it handles, including the
 * plain flags, to AssignAttri under the variable's own name. Numeric codes are turned into text
 * for the lookup and parsed back afterwards, while string and boolean values are looked up
 * directly or through a bool-to-text conversion. Refresh calls send_integrity_hashes first, then
 * ten RF6L routines in a fixed order, and sends footer hashes only in full-Ajax mode.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Numeric codes chosen from combos, each held as a short. In fix_multi_value_controls each
      /// one is paired with the combo whose name has the same stem, for example AV19CFEtipo with
      /// cmbavCfetipo.
      /// </summary>
      private short AV19CFEtipo ;
      private short AV26CFEMntBruto ;
      private short AV27CFEFmaPagamento ;
      private short AV22CFETipTranslado ;
      private short AV254CFEExpModVenta ;
      private short AV255CFEExpViaTransporte ;
      private short AV272CFETpoOperacion ;
      private short AV365CFECobranzaPropia ;
      private short AV372CFEIndCompraME ;
      private short AV366CFEPagoCuentaTerceros ;
      private short AV278CFEMndTipDoc ;
      private short AV41CFERcpTipDoc ;
      private short AV256CFEEmlArchivos ;
      private short AV257EmpEmailArchivos ;
      private short AV327CFEPrmTipDoc ;
      private short AV309CFECodBarMoneda ;
      /// <summary>
      /// Text values chosen from combos. Unlike the short codes, they are passed to getValidValue
      /// as they are, with no conversion to text and back.
      /// </summary>
      private string AV294CFEAnulacao ;
      private string AV276CFEMndCodPais ;
      private string AV44CFERcpCodPais ;
      private string AV326CFEPrmCodPais ;
      /// <summary>
      /// Boolean flags. Only AV335CFEMrcTerceiros has a combo. The rest go through
      /// fix_multi_value_controls without one and are only republished.
      /// </summary>
      private bool AV261isRemito ;
      private bool AV209isResguardo ;
      private bool AV262isExportacion ;
      private bool AV266isContingencia ;
      private bool AV287isNotaCredito ;
      private bool AV288isNotaDebito ;
      private bool AV335CFEMrcTerceiros ;
      private bool AV274isEditandoCmpFsc ;
      private bool AV252isEditandoRecebedor ;
      private bool AV324isEditandoProprietario ;
      private bool AV273isCuentaAjena ;
      private string AV227CFEImpresora ;
      private string AV253CFEExpClaVenta ;
      private string AV226CFEImp ;
      private string AV339CFESecretoProfesional ;
      private string AV289CFEMndEncriptarTela ;
      private string AV47CFETotTipMoeda ;
      private string AV302CFECodBarCasa ;
      /// <summary>
      /// Combo controls whose item lists fix_multi_value_controls consults. A combo with no items
      /// leaves its variable untouched and unpublished.
      /// </summary>
      private GXCombobox cmbavCfetipo ;
      private GXCombobox cmbavCfemntbruto ;
      private GXCombobox cmbavCfefmapagamento ;
      private GXCombobox cmbavCfetiptranslado ;
      private GXCombobox cmbavCfeexpclaventa ;
      private GXCombobox cmbavCfeexpmodventa ;
      private GXCombobox cmbavCfeexpviatransporte ;
      private GXCombobox cmbavCfeimp ;
      private GXCombobox dynavCfeimpresora ;
      private GXCombobox cmbavCfetpooperacion ;
      private GXCombobox cmbavCfeanulacao ;
      private GXCombobox cmbavCfemrcterceiros ;
      private GXCombobox cmbavCfecobranzapropia ;
      private GXCombobox cmbavCfeindcomprame ;
      private GXCombobox cmbavCfesecretoprofesional ;
      private GXCombobox cmbavCfepagocuentaterceros ;
      private GXCombobox cmbavCfemndencriptartela ;
      private GXCombobox cmbavCfemndtipdoc ;
      private GXCombobox cmbavCfemndcodpais ;
      private GXCombobox cmbavCfercptipdoc ;
      private GXCombobox cmbavCfercpcodpais ;
      private GXCombobox cmbavCfeemlarchivos ;
      private GXCombobox cmbavEmpemailarchivos ;
      private GXCombobox cmbavCfeprmcodpais ;
      private GXCombobox cmbavCfeprmtipdoc ;
      private GXCombobox cmbavCfetottipmoeda ;
      private GXCombobox cmbavCfecodbarcasa ;
      private GXCombobox cmbavCfecodbarmoneda ;

      /// <summary>
      /// For each combo-backed variable, looks up the current value in the combo and stores the
      /// result, but only when the combo has items. It then publishes the value through
      /// AssignAttri, formatted to the same width used for the lookup. The steps are independent,
      /// so their order only affects the order of the AssignAttri calls.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCfetipo.ItemCount > 0 )
         {
            // Worked example: with AV19CFEtipo = 5, Str(5, 3, 0) pads to width 3, giving "  5".
            // Trim makes it "5", getValidValue is asked about "5", and Val parses the returned
            // text with "." as the decimal separator before the result is cast back to short.
            AV19CFEtipo = (short)(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0))), "."));
            // For width-3 and width-2 codes the published text is built with LTrimStr, so the
            // padding Str adds is stripped, and 5 is sent as "5".
            AssignAttri("", false, "AV19CFEtipo", StringUtil.LTrimStr( (decimal)(AV19CFEtipo), 3, 0));
         }
         if ( cmbavCfemntbruto.ItemCount > 0 )
         {
            AV26CFEMntBruto = (short)(NumberUtil.Val( cmbavCfemntbruto.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26CFEMntBruto), 1, 0))), "."));
            // One-digit codes are published with Str at width 1, which leaves no leading padding
            // to strip, so LTrimStr is not needed here.
            AssignAttri("", false, "AV26CFEMntBruto", StringUtil.Str( (decimal)(AV26CFEMntBruto), 1, 0));
         }
         if ( cmbavCfefmapagamento.ItemCount > 0 )
         {
            AV27CFEFmaPagamento = (short)(NumberUtil.Val( cmbavCfefmapagamento.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27CFEFmaPagamento), 1, 0))), "."));
            AssignAttri("", false, "AV27CFEFmaPagamento", StringUtil.Str( (decimal)(AV27CFEFmaPagamento), 1, 0));
         }
         if ( cmbavCfetiptranslado.ItemCount > 0 )
         {
            AV22CFETipTranslado = (short)(NumberUtil.Val( cmbavCfetiptranslado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22CFETipTranslado), 2, 0))), "."));
            AssignAttri("", false, "AV22CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV22CFETipTranslado), 2, 0));
         }
         if ( cmbavCfeexpclaventa.ItemCount > 0 )
         {
            // String values need no formatting step: the current text goes straight to
            // getValidValue, and its result replaces the variable.
            AV253CFEExpClaVenta = cmbavCfeexpclaventa.getValidValue(AV253CFEExpClaVenta);
            AssignAttri("", false, "AV253CFEExpClaVenta", AV253CFEExpClaVenta);
         }
         if ( cmbavCfeexpmodventa.ItemCount > 0 )
         {
            AV254CFEExpModVenta = (short)(NumberUtil.Val( cmbavCfeexpmodventa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV254CFEExpModVenta), 2, 0))), "."));
            AssignAttri("", false, "AV254CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV254CFEExpModVenta), 2, 0));
         }
         if ( cmbavCfeexpviatransporte.ItemCount > 0 )
         {
            AV255CFEExpViaTransporte = (short)(NumberUtil.Val( cmbavCfeexpviatransporte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV255CFEExpViaTransporte), 1, 0))), "."));
            AssignAttri("", false, "AV255CFEExpViaTransporte", StringUtil.Str( (decimal)(AV255CFEExpViaTransporte), 1, 0));
         }
         if ( cmbavCfeimp.ItemCount > 0 )
         {
            AV226CFEImp = cmbavCfeimp.getValidValue(AV226CFEImp);
            AssignAttri("", false, "AV226CFEImp", AV226CFEImp);
         }
         if ( dynavCfeimpresora.ItemCount > 0 )
         {
            // Same string pattern as the cmbav controls, applied to the dynav control for
            // AV227CFEImpresora.
            AV227CFEImpresora = dynavCfeimpresora.getValidValue(AV227CFEImpresora);
            AssignAttri("", false, "AV227CFEImpresora", AV227CFEImpresora);
         }
         if ( cmbavCfetpooperacion.ItemCount > 0 )
         {
            AV272CFETpoOperacion = (short)(NumberUtil.Val( cmbavCfetpooperacion.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV272CFETpoOperacion), 2, 0))), "."));
            AssignAttri("", false, "AV272CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV272CFETpoOperacion), 2, 0));
         }
         if ( cmbavCfeanulacao.ItemCount > 0 )
         {
            AV294CFEAnulacao = cmbavCfeanulacao.getValidValue(AV294CFEAnulacao);
            AssignAttri("", false, "AV294CFEAnulacao", AV294CFEAnulacao);
         }
         if ( cmbavCfemrcterceiros.ItemCount > 0 )
         {
            // The boolean is turned into text with BoolToStr so it can be compared with the
            // combo's item values, and the returned text is parsed back with StrToBool.
            AV335CFEMrcTerceiros = StringUtil.StrToBool( cmbavCfemrcterceiros.getValidValue(StringUtil.BoolToStr( AV335CFEMrcTerceiros)));
            AssignAttri("", false, "AV335CFEMrcTerceiros", AV335CFEMrcTerceiros);
         }
         if ( cmbavCfecobranzapropia.ItemCount > 0 )
         {
            AV365CFECobranzaPropia = (short)(NumberUtil.Val( cmbavCfecobranzapropia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV365CFECobranzaPropia), 1, 0))), "."));
            AssignAttri("", false, "AV365CFECobranzaPropia", StringUtil.Str( (decimal)(AV365CFECobranzaPropia), 1, 0));
         }
         if ( cmbavCfeindcomprame.ItemCount > 0 )
         {
            AV372CFEIndCompraME = (short)(NumberUtil.Val( cmbavCfeindcomprame.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV372CFEIndCompraME), 1, 0))), "."));
            AssignAttri("", false, "AV372CFEIndCompraME", StringUtil.Str( (decimal)(AV372CFEIndCompraME), 1, 0));
         }
         if ( cmbavCfesecretoprofesional.ItemCount > 0 )
         {
            AV339CFESecretoProfesional = cmbavCfesecretoprofesional.getValidValue(AV339CFESecretoProfesional);
            AssignAttri("", false, "AV339CFESecretoProfesional", AV339CFESecretoProfesional);
         }
         if ( cmbavCfepagocuentaterceros.ItemCount > 0 )
         {
            AV366CFEPagoCuentaTerceros = (short)(NumberUtil.Val( cmbavCfepagocuentaterceros.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV366CFEPagoCuentaTerceros), 1, 0))), "."));
            AssignAttri("", false, "AV366CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV366CFEPagoCuentaTerceros), 1, 0));
         }
         // This flag has no combo, so there is no ItemCount guard. It is converted to text and
         // back, and then always handed to AssignAttri.
         AV274isEditandoCmpFsc = StringUtil.StrToBool( StringUtil.BoolToStr( AV274isEditandoCmpFsc));
         AssignAttri("", false, "AV274isEditandoCmpFsc", AV274isEditandoCmpFsc);
         if ( cmbavCfemndencriptartela.ItemCount > 0 )
         {
            AV289CFEMndEncriptarTela = cmbavCfemndencriptartela.getValidValue(AV289CFEMndEncriptarTela);
            AssignAttri("", false, "AV289CFEMndEncriptarTela", AV289CFEMndEncriptarTela);
         }
         if ( cmbavCfemndtipdoc.ItemCount > 0 )
         {
            // Document-type codes use width 2, so they are published with LTrimStr, like
            // AV22CFETipTranslado.
            AV278CFEMndTipDoc = (short)(NumberUtil.Val( cmbavCfemndtipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV278CFEMndTipDoc), 2, 0))), "."));
            AssignAttri("", false, "AV278CFEMndTipDoc", StringUtil.LTrimStr( (decimal)(AV278CFEMndTipDoc), 2, 0));
         }
         if ( cmbavCfemndcodpais.ItemCount > 0 )
         {
            AV276CFEMndCodPais = cmbavCfemndcodpais.getValidValue(AV276CFEMndCodPais);
            AssignAttri("", false, "AV276CFEMndCodPais", AV276CFEMndCodPais);
         }
         // Another flag without a combo; it goes through the same unconditional conversion and
         // AssignAttri call as AV274isEditandoCmpFsc.
         AV252isEditandoRecebedor = StringUtil.StrToBool( StringUtil.BoolToStr( AV252isEditandoRecebedor));
         AssignAttri("", false, "AV252isEditandoRecebedor", AV252isEditandoRecebedor);
         if ( cmbavCfercptipdoc.ItemCount > 0 )
         {
            AV41CFERcpTipDoc = (short)(NumberUtil.Val( cmbavCfercptipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV41CFERcpTipDoc), 2, 0))), "."));
            AssignAttri("", false, "AV41CFERcpTipDoc", StringUtil.LTrimStr( (decimal)(AV41CFERcpTipDoc), 2, 0));
         }
         if ( cmbavCfercpcodpais.ItemCount > 0 )
         {
            AV44CFERcpCodPais = cmbavCfercpcodpais.getValidValue(AV44CFERcpCodPais);
            AssignAttri("", false, "AV44CFERcpCodPais", AV44CFERcpCodPais);
         }
         if ( cmbavCfeemlarchivos.ItemCount > 0 )
         {
            AV256CFEEmlArchivos = (short)(NumberUtil.Val( cmbavCfeemlarchivos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV256CFEEmlArchivos), 1, 0))), "."));
            AssignAttri("", false, "AV256CFEEmlArchivos", StringUtil.Str( (decimal)(AV256CFEEmlArchivos), 1, 0));
         }
         if ( cmbavEmpemailarchivos.ItemCount > 0 )
         {
            AV257EmpEmailArchivos = (short)(NumberUtil.Val( cmbavEmpemailarchivos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV257EmpEmailArchivos), 1, 0))), "."));
            AssignAttri("", false, "AV257EmpEmailArchivos", StringUtil.Str( (decimal)(AV257EmpEmailArchivos), 1, 0));
         }
         // Flag without a combo, handled the same way as the other editing flags.
         AV324isEditandoProprietario = StringUtil.StrToBool( StringUtil.BoolToStr( AV324isEditandoProprietario));
         AssignAttri("", false, "AV324isEditandoProprietario", AV324isEditandoProprietario);
         if ( cmbavCfeprmcodpais.ItemCount > 0 )
         {
            AV326CFEPrmCodPais = cmbavCfeprmcodpais.getValidValue(AV326CFEPrmCodPais);
            AssignAttri("", false, "AV326CFEPrmCodPais", AV326CFEPrmCodPais);
         }
         if ( cmbavCfeprmtipdoc.ItemCount > 0 )
         {
            AV327CFEPrmTipDoc = (short)(NumberUtil.Val( cmbavCfeprmtipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV327CFEPrmTipDoc), 2, 0))), "."));
            AssignAttri("", false, "AV327CFEPrmTipDoc", StringUtil.LTrimStr( (decimal)(AV327CFEPrmTipDoc), 2, 0));
         }
         if ( cmbavCfetottipmoeda.ItemCount > 0 )
         {
            AV47CFETotTipMoeda = cmbavCfetottipmoeda.getValidValue(AV47CFETotTipMoeda);
            AssignAttri("", false, "AV47CFETotTipMoeda", AV47CFETotTipMoeda);
         }
         if ( cmbavCfecodbarcasa.ItemCount > 0 )
         {
            AV302CFECodBarCasa = cmbavCfecodbarcasa.getValidValue(AV302CFECodBarCasa);
            AssignAttri("", false, "AV302CFECodBarCasa", AV302CFECodBarCasa);
         }
         if ( cmbavCfecodbarmoneda.ItemCount > 0 )
         {
            // AV309CFECodBarMoneda is formatted at width 1 for both the lookup and AssignAttri, so
            // it follows the one-digit pattern with Str.
            AV309CFECodBarMoneda = (short)(NumberUtil.Val( cmbavCfecodbarmoneda.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0))), "."));
            AssignAttri("", false, "AV309CFECodBarMoneda", StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0));
         }
         // The remaining document-kind flags have no combos. Each is converted to text and back
         // and republished on every call.
         AV261isRemito = StringUtil.StrToBool( StringUtil.BoolToStr( AV261isRemito));
         AssignAttri("", false, "AV261isRemito", AV261isRemito);
         AV209isResguardo = StringUtil.StrToBool( StringUtil.BoolToStr( AV209isResguardo));
         AssignAttri("", false, "AV209isResguardo", AV209isResguardo);
         AV262isExportacion = StringUtil.StrToBool( StringUtil.BoolToStr( AV262isExportacion));
         AssignAttri("", false, "AV262isExportacion", AV262isExportacion);
         AV266isContingencia = StringUtil.StrToBool( StringUtil.BoolToStr( AV266isContingencia));
         AssignAttri("", false, "AV266isContingencia", AV266isContingencia);
         AV273isCuentaAjena = StringUtil.StrToBool( StringUtil.BoolToStr( AV273isCuentaAjena));
         AssignAttri("", false, "AV273isCuentaAjena", AV273isCuentaAjena);
         AV287isNotaCredito = StringUtil.StrToBool( StringUtil.BoolToStr( AV287isNotaCredito));
         AssignAttri("", false, "AV287isNotaCredito", AV287isNotaCredito);
         AV288isNotaDebito = StringUtil.StrToBool( StringUtil.BoolToStr( AV288isNotaDebito));
         AssignAttri("", false, "AV288isNotaDebito", AV288isNotaDebito);
      }

      /// <summary>
      /// Runs the refresh steps in a fixed order. send_integrity_hashes comes first, before any
      /// RF6L routine. RF6L14 runs second, straight after RF6L2 and ahead of RF6L6 through RF6L13,
      /// so the sequence is not in numeric order.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF6L2( ) ;
         RF6L14( ) ;
         RF6L6( ) ;
         RF6L7( ) ;
         RF6L8( ) ;
         RF6L9( ) ;
         RF6L10( ) ;
         RF6L11( ) ;
         RF6L12( ) ;
         RF6L13( ) ;
         // Footer hashes are sent only when isFullAjaxMode() is true. In any other mode Refresh
         // ends after RF6L13 without this step.
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }
   }
}
