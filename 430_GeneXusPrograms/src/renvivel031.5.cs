/*
 * The code keeps a page's combo-box-bound variables in line with their controls and refreshes the
 * page's regions. fix_multi_value_controls passes each numeric or string code through its combo's
 * getValidValue, stores the result, and reports it to the client through AssignAttri. It also
 * round-trips the boolean flags and reports them the same way. For six of those flags it emits a
 * signed token as a hidden field. Refresh sends integrity hashes first, then runs a fixed series
 * of RF6L routines, and adds footer hashes only when the page runs in full Ajax mode.
 */
using System;
using System.Web;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Cryptography;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Numeric codes bound to combo boxes. Each has a matching cmbav control below, and
      /// fix_multi_value_controls gives each the same string round trip. The field width passed to
      /// StringUtil.Str differs by field: 3 for AV19CFEtipo, 2 for the type-of-document, transfer,
      /// sale-mode and operation codes, and 1 for the rest.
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
      private short AV387CFEImpFormato ;
      private short AV278CFEMndTipDoc ;
      private short AV41CFERcpTipDoc ;
      private short AV256CFEEmlArchivos ;
      private short AV257EmpEmailArchivos ;
      private short AV327CFEPrmTipDoc ;
      private short AV309CFECodBarMoneda ;
      /// <summary>
      /// String codes bound to combo boxes. For these, getValidValue takes and returns the value
      /// directly, with no numeric conversion.
      /// </summary>
      private string AV294CFEAnulacao ;
      private string AV276CFEMndCodPais ;
      private string AV44CFERcpCodPais ;
      private string AV326CFEPrmCodPais ;
      /// <summary>
      /// Boolean flags. The code below reports all of them to the client. Six of them also get a
      /// gxhash hidden field. AV335CFEMrcTerceiros is the only one tied to a combo
      /// (cmbavCfemrcterceiros).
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
      private string AV375CFECodBarPagoEletronico ;
      /// <summary>
      /// Combo controls, one per bound variable above. dynavCfeimpresora is handled exactly like
      /// the cmbav controls in fix_multi_value_controls.
      /// </summary>
      GXCombobox cmbavCfetipo ;
      GXCombobox cmbavCfemntbruto ;
      GXCombobox cmbavCfefmapagamento ;
      GXCombobox cmbavCfetiptranslado ;
      GXCombobox cmbavCfeexpclaventa ;
      GXCombobox cmbavCfeexpmodventa ;
      GXCombobox cmbavCfeexpviatransporte ;
      GXCombobox cmbavCfeimp ;
      GXCombobox dynavCfeimpresora ;
      GXCombobox cmbavCfetpooperacion ;
      GXCombobox cmbavCfeanulacao ;
      GXCombobox cmbavCfemrcterceiros ;
      GXCombobox cmbavCfecobranzapropia ;
      GXCombobox cmbavCfeindcomprame ;
      GXCombobox cmbavCfesecretoprofesional ;
      GXCombobox cmbavCfepagocuentaterceros ;
      GXCombobox cmbavCfeimpformato ;
      GXCombobox cmbavCfemndencriptartela ;
      GXCombobox cmbavCfemndtipdoc ;
      GXCombobox cmbavCfemndcodpais ;
      GXCombobox cmbavCfercptipdoc ;
      GXCombobox cmbavCfercpcodpais ;
      GXCombobox cmbavCfeemlarchivos ;
      GXCombobox cmbavEmpemailarchivos ;
      GXCombobox cmbavCfeprmcodpais ;
      GXCombobox cmbavCfeprmtipdoc ;
      GXCombobox cmbavCfetottipmoeda ;
      GXCombobox cmbavCfecodbarcasa ;
      GXCombobox cmbavCfecodbarmoneda ;
      GXCombobox cmbavCfecodbarpagoeletronico ;

      /// <summary>
      /// Walks every combo-bound variable in a fixed order and makes it hold the value its control
      /// reports as valid, then pushes that value to the client with AssignAttri. Controls with no
      /// items are skipped, so their variables keep whatever they held. Boolean flags without a
      /// combo are re-assigned and reported unconditionally. The order of blocks only matters for
      /// the order of the AssignAttri calls, because no block reads another block's variable.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // The ItemCount guard keeps an empty combo from deciding the variable's value. Only a
         // control that has loaded at least one item is consulted.
         if ( cmbavCfetipo.ItemCount > 0 )
         {
            // The short is formatted as a fixed-width decimal string, trimmed, checked by the
            // combo, and then parsed back with "." as the decimal separator. The parsed value is
            // rounded with banker's rounding to 18 digits and cast to short. Example: 5 becomes
            // Str(5,3,0) = "  5", which trims to "5". If the combo returns "5", Val gives 5, and
            // rounding and the cast give 5 again.
            AV19CFEtipo = (short)(Math.Round(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            // Width-2 and width-3 fields are sent with LTrimStr, so a value narrower than its
            // width, such as 7 in width 2, goes out without leading padding.
            AssignAttri("", false, "AV19CFEtipo", StringUtil.LTrimStr( (decimal)(AV19CFEtipo), 3, 0));
         }
         if ( cmbavCfemntbruto.ItemCount > 0 )
         {
            AV26CFEMntBruto = (short)(Math.Round(NumberUtil.Val( cmbavCfemntbruto.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26CFEMntBruto), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // Width-1 fields are sent with plain Str, since a one-digit value fills the whole
            // width and has no padding to strip.
            AssignAttri("", false, "AV26CFEMntBruto", StringUtil.Str( (decimal)(AV26CFEMntBruto), 1, 0));
         }
         if ( cmbavCfefmapagamento.ItemCount > 0 )
         {
            AV27CFEFmaPagamento = (short)(Math.Round(NumberUtil.Val( cmbavCfefmapagamento.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27CFEFmaPagamento), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV27CFEFmaPagamento", StringUtil.Str( (decimal)(AV27CFEFmaPagamento), 1, 0));
         }
         if ( cmbavCfetiptranslado.ItemCount > 0 )
         {
            AV22CFETipTranslado = (short)(Math.Round(NumberUtil.Val( cmbavCfetiptranslado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22CFETipTranslado), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV22CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV22CFETipTranslado), 2, 0));
         }
         if ( cmbavCfeexpclaventa.ItemCount > 0 )
         {
            // String variant: the current value goes straight to getValidValue, and whatever comes
            // back replaces it before being reported.
            AV253CFEExpClaVenta = cmbavCfeexpclaventa.getValidValue(AV253CFEExpClaVenta);
            AssignAttri("", false, "AV253CFEExpClaVenta", AV253CFEExpClaVenta);
         }
         if ( cmbavCfeexpmodventa.ItemCount > 0 )
         {
            AV254CFEExpModVenta = (short)(Math.Round(NumberUtil.Val( cmbavCfeexpmodventa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV254CFEExpModVenta), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV254CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV254CFEExpModVenta), 2, 0));
         }
         if ( cmbavCfeexpviatransporte.ItemCount > 0 )
         {
            AV255CFEExpViaTransporte = (short)(Math.Round(NumberUtil.Val( cmbavCfeexpviatransporte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV255CFEExpViaTransporte), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV255CFEExpViaTransporte", StringUtil.Str( (decimal)(AV255CFEExpViaTransporte), 1, 0));
         }
         if ( cmbavCfeimp.ItemCount > 0 )
         {
            AV226CFEImp = cmbavCfeimp.getValidValue(AV226CFEImp);
            AssignAttri("", false, "AV226CFEImp", AV226CFEImp);
         }
         // dynavCfeimpresora is the only dynav control here. It follows the same
         // guard-then-validate pattern as the string combos.
         if ( dynavCfeimpresora.ItemCount > 0 )
         {
            AV227CFEImpresora = dynavCfeimpresora.getValidValue(AV227CFEImpresora);
            AssignAttri("", false, "AV227CFEImpresora", AV227CFEImpresora);
         }
         if ( cmbavCfetpooperacion.ItemCount > 0 )
         {
            AV272CFETpoOperacion = (short)(Math.Round(NumberUtil.Val( cmbavCfetpooperacion.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV272CFETpoOperacion), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV272CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV272CFETpoOperacion), 2, 0));
         }
         if ( cmbavCfeanulacao.ItemCount > 0 )
         {
            AV294CFEAnulacao = cmbavCfeanulacao.getValidValue(AV294CFEAnulacao);
            AssignAttri("", false, "AV294CFEAnulacao", AV294CFEAnulacao);
         }
         if ( cmbavCfemrcterceiros.ItemCount > 0 )
         {
            // The one boolean with its own combo. The flag is turned into its string form, checked
            // against the combo's values, and converted back with StrToBool.
            AV335CFEMrcTerceiros = StringUtil.StrToBool( cmbavCfemrcterceiros.getValidValue(StringUtil.BoolToStr( AV335CFEMrcTerceiros)));
            AssignAttri("", false, "AV335CFEMrcTerceiros", AV335CFEMrcTerceiros);
         }
         if ( cmbavCfecobranzapropia.ItemCount > 0 )
         {
            AV365CFECobranzaPropia = (short)(Math.Round(NumberUtil.Val( cmbavCfecobranzapropia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV365CFECobranzaPropia), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV365CFECobranzaPropia", StringUtil.Str( (decimal)(AV365CFECobranzaPropia), 1, 0));
         }
         if ( cmbavCfeindcomprame.ItemCount > 0 )
         {
            AV372CFEIndCompraME = (short)(Math.Round(NumberUtil.Val( cmbavCfeindcomprame.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV372CFEIndCompraME), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV372CFEIndCompraME", StringUtil.Str( (decimal)(AV372CFEIndCompraME), 1, 0));
         }
         if ( cmbavCfesecretoprofesional.ItemCount > 0 )
         {
            AV339CFESecretoProfesional = cmbavCfesecretoprofesional.getValidValue(AV339CFESecretoProfesional);
            AssignAttri("", false, "AV339CFESecretoProfesional", AV339CFESecretoProfesional);
         }
         if ( cmbavCfepagocuentaterceros.ItemCount > 0 )
         {
            AV366CFEPagoCuentaTerceros = (short)(Math.Round(NumberUtil.Val( cmbavCfepagocuentaterceros.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV366CFEPagoCuentaTerceros), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV366CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV366CFEPagoCuentaTerceros), 1, 0));
         }
         if ( cmbavCfeimpformato.ItemCount > 0 )
         {
            AV387CFEImpFormato = (short)(Math.Round(NumberUtil.Val( cmbavCfeimpformato.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV387CFEImpFormato), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV387CFEImpFormato", StringUtil.Str( (decimal)(AV387CFEImpFormato), 1, 0));
         }
         // No combo backs this flag, so there is no ItemCount guard. The value goes through
         // BoolToStr and StrToBool and is always reported to the client. The same applies to
         // AV252isEditandoRecebedor and AV324isEditandoProprietario below.
         AV274isEditandoCmpFsc = StringUtil.StrToBool( StringUtil.BoolToStr( AV274isEditandoCmpFsc));
         AssignAttri("", false, "AV274isEditandoCmpFsc", AV274isEditandoCmpFsc);
         if ( cmbavCfemndencriptartela.ItemCount > 0 )
         {
            AV289CFEMndEncriptarTela = cmbavCfemndencriptartela.getValidValue(AV289CFEMndEncriptarTela);
            AssignAttri("", false, "AV289CFEMndEncriptarTela", AV289CFEMndEncriptarTela);
         }
         if ( cmbavCfemndtipdoc.ItemCount > 0 )
         {
            AV278CFEMndTipDoc = (short)(Math.Round(NumberUtil.Val( cmbavCfemndtipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV278CFEMndTipDoc), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV278CFEMndTipDoc", StringUtil.LTrimStr( (decimal)(AV278CFEMndTipDoc), 2, 0));
         }
         if ( cmbavCfemndcodpais.ItemCount > 0 )
         {
            AV276CFEMndCodPais = cmbavCfemndcodpais.getValidValue(AV276CFEMndCodPais);
            AssignAttri("", false, "AV276CFEMndCodPais", AV276CFEMndCodPais);
         }
         AV252isEditandoRecebedor = StringUtil.StrToBool( StringUtil.BoolToStr( AV252isEditandoRecebedor));
         AssignAttri("", false, "AV252isEditandoRecebedor", AV252isEditandoRecebedor);
         if ( cmbavCfercptipdoc.ItemCount > 0 )
         {
            AV41CFERcpTipDoc = (short)(Math.Round(NumberUtil.Val( cmbavCfercptipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV41CFERcpTipDoc), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV41CFERcpTipDoc", StringUtil.LTrimStr( (decimal)(AV41CFERcpTipDoc), 2, 0));
         }
         if ( cmbavCfercpcodpais.ItemCount > 0 )
         {
            AV44CFERcpCodPais = cmbavCfercpcodpais.getValidValue(AV44CFERcpCodPais);
            AssignAttri("", false, "AV44CFERcpCodPais", AV44CFERcpCodPais);
         }
         if ( cmbavCfeemlarchivos.ItemCount > 0 )
         {
            AV256CFEEmlArchivos = (short)(Math.Round(NumberUtil.Val( cmbavCfeemlarchivos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV256CFEEmlArchivos), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV256CFEEmlArchivos", StringUtil.Str( (decimal)(AV256CFEEmlArchivos), 1, 0));
         }
         if ( cmbavEmpemailarchivos.ItemCount > 0 )
         {
            AV257EmpEmailArchivos = (short)(Math.Round(NumberUtil.Val( cmbavEmpemailarchivos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV257EmpEmailArchivos), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV257EmpEmailArchivos", StringUtil.Str( (decimal)(AV257EmpEmailArchivos), 1, 0));
         }
         AV324isEditandoProprietario = StringUtil.StrToBool( StringUtil.BoolToStr( AV324isEditandoProprietario));
         AssignAttri("", false, "AV324isEditandoProprietario", AV324isEditandoProprietario);
         if ( cmbavCfeprmcodpais.ItemCount > 0 )
         {
            AV326CFEPrmCodPais = cmbavCfeprmcodpais.getValidValue(AV326CFEPrmCodPais);
            AssignAttri("", false, "AV326CFEPrmCodPais", AV326CFEPrmCodPais);
         }
         if ( cmbavCfeprmtipdoc.ItemCount > 0 )
         {
            AV327CFEPrmTipDoc = (short)(Math.Round(NumberUtil.Val( cmbavCfeprmtipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV327CFEPrmTipDoc), 2, 0))), "."), 18, MidpointRounding.ToEven));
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
            AV309CFECodBarMoneda = (short)(Math.Round(NumberUtil.Val( cmbavCfecodbarmoneda.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV309CFECodBarMoneda", StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0));
         }
         // Last combo-bound string. After this block only the document-kind flags remain, and
         // those are handled without combos.
         if ( cmbavCfecodbarpagoeletronico.ItemCount > 0 )
         {
            AV375CFECodBarPagoEletronico = cmbavCfecodbarpagoeletronico.getValidValue(AV375CFECodBarPagoEletronico);
            AssignAttri("", false, "AV375CFECodBarPagoEletronico", AV375CFECodBarPagoEletronico);
         }
         // Document-kind flags. Each is round-tripped and reported like the edit-state flags. Most
         // also get a signed token, as follows.
         AV261isRemito = StringUtil.StrToBool( StringUtil.BoolToStr( AV261isRemito));
         AssignAttri("", false, "AV261isRemito", AV261isRemito);
         // GetSecureSignedToken is computed from the value just assigned, so it must come after
         // the round trip above. The token is written to a hidden field named gxhash_v plus the
         // upper-cased variable name, here gxhash_vISREMITO. The same three-step pattern repeats
         // for isResguardo, isExportacion, isContingencia, isNotaCredito and isNotaDebito.
         GxWebStd.gx_hidden_field( context, "gxhash_vISREMITO", GetSecureSignedToken( "", AV261isRemito, context));
         AV209isResguardo = StringUtil.StrToBool( StringUtil.BoolToStr( AV209isResguardo));
         AssignAttri("", false, "AV209isResguardo", AV209isResguardo);
         GxWebStd.gx_hidden_field( context, "gxhash_vISRESGUARDO", GetSecureSignedToken( "", AV209isResguardo, context));
         AV262isExportacion = StringUtil.StrToBool( StringUtil.BoolToStr( AV262isExportacion));
         AssignAttri("", false, "AV262isExportacion", AV262isExportacion);
         GxWebStd.gx_hidden_field( context, "gxhash_vISEXPORTACION", GetSecureSignedToken( "", AV262isExportacion, context));
         AV266isContingencia = StringUtil.StrToBool( StringUtil.BoolToStr( AV266isContingencia));
         AssignAttri("", false, "AV266isContingencia", AV266isContingencia);
         GxWebStd.gx_hidden_field( context, "gxhash_vISCONTINGENCIA", GetSecureSignedToken( "", AV266isContingencia, context));
         // AV273isCuentaAjena is round-tripped and reported like its neighbours, but no gxhash
         // hidden field is written for it.
         AV273isCuentaAjena = StringUtil.StrToBool( StringUtil.BoolToStr( AV273isCuentaAjena));
         AssignAttri("", false, "AV273isCuentaAjena", AV273isCuentaAjena);
         AV287isNotaCredito = StringUtil.StrToBool( StringUtil.BoolToStr( AV287isNotaCredito));
         AssignAttri("", false, "AV287isNotaCredito", AV287isNotaCredito);
         // The two note flags close the method. Their tokens are written last, after every
         // AssignAttri call for the combo-bound variables.
         GxWebStd.gx_hidden_field( context, "gxhash_vISNOTACREDITO", GetSecureSignedToken( "", AV287isNotaCredito, context));
         AV288isNotaDebito = StringUtil.StrToBool( StringUtil.BoolToStr( AV288isNotaDebito));
         AssignAttri("", false, "AV288isNotaDebito", AV288isNotaDebito);
         GxWebStd.gx_hidden_field( context, "gxhash_vISNOTADEBITO", GetSecureSignedToken( "", AV288isNotaDebito, context));
      }

      /// <summary>
      /// Public entry point that redraws the page's content. The integrity hashes go out before any
      /// RF6L routine runs, and the footer hashes are added only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         // Sent first so the hashes come before anything the RF6L routines produce in this pass.
         send_integrity_hashes( ) ;
         // The RF6L routines run in a fixed order: 6L2, then 6L14, then 6L6 through 6L13. Keep
         // that order when adding or removing one, since each runs in turn on the same page
         // context.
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
         // Footer hashes are sent only when isFullAjaxMode returns true. Otherwise Refresh ends
         // after the last RF6L routine without them.
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }
	}
}
