/*
 * Runs the start phase of a web page's request handling. It first evaluates stand-alone formulas
 * and runs the E476L2 event, and it changes the context's wbGlbDoneStart flag around that call.
 * Only when the request is a POST does it read the posted form back into the page's variables:
 * grid counters, hidden captions, then every editable field, combo and checkbox. Each number and
 * date is checked against its allowed range. A bad value queues a message, moves focus, sets wbErr
 * and resets the variable. Last, a keyed hash over the checkbox flags is verified; a mismatch ends
 * the request with 403 Forbidden.
 */
using GeneXus.Http;

using GeneXus.Procedure;

using GeneXus.Storage;

using GeneXus.Utils;

using GeneXus.Encryption;

using System;



namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start routine for the page. Its steps run in a fixed order: stand-alone formulas, then
		/// E476L2, then, on POST only, the whole posted form is read field by field and the
		/// hidden-value hash is checked. Every value read is also pushed back to the client through
		/// AssignAttri, so the response shows the value the server kept. For a rejected field that
		/// is the reset value, not what the user typed.
		/// </summary>
		protected void STRUP6L0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while E476L2 runs and is set to 1 right after it returns. Code
			// that reads this flag can therefore tell whether it is being called from inside that
			// start event or later.
			context.wbGlbDoneStart = 0;
			// Runs before any posted value is read, so on a POST this event still sees the
			// variables' values from before this request's form data.
			E476L2 ();
			context.wbGlbDoneStart = 1;
			// The request method is matched exactly against "POST". Any other method skips all
			// reading and validation below and goes to dynload_actions in the else branch.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read Variables from screen. */
				nRC_GXsfl_538 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_538"), ",", "."));
				nRC_GXsfl_563 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_563"), ",", "."));
				nRC_GXsfl_586 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_586"), ",", "."));
				nRC_GXsfl_592 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_592"), ",", "."));
				nRC_GXsfl_613 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_613"), ",", "."));
				nRC_GXsfl_622 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_622"), ",", "."));
				nRC_GXsfl_646 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_646"), ",", "."));
				nRC_GXsfl_653 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_653"), ",", "."));
				nRC_GXsfl_676 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_676"), ",", "."));
				nRC_GXsfl_685 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_685"), ",", "."));
				// Posted under a fixed hidden name rather than a control's internal name, and kept
				// as the raw string.
				AV109BtnGravarHTML = cgiGet( "vBTNGRAVARHTML");
				// StrToBool turns the posted text into a boolean flag, with no error path.
				AV313CarregaDadosCodBarra = StringUtil.StrToBool( cgiGet( "vCARREGADADOSCODBARRA"));
				// The parsed decimal is cast to short. In C#, an explicit decimal-to-short cast
				// throws OverflowException for values outside -32768..32767, and this line has no
				// range check before the cast.
				AV265EmpImpTipo = (short)(context.localUtil.CToN( cgiGet( "vEMPIMPTIPO"), ",", "."));
				// The five TXTHTMLGRAVAR captions are read back from hidden fields, so the label
				// texts set in an earlier round trip survive the post.
				lblTxthtmlgravarreten_Caption = cgiGet( "TXTHTMLGRAVARRETEN_Caption");
				lblTxthtmlgravarsubto_Caption = cgiGet( "TXTHTMLGRAVARSUBTO_Caption");
				lblTxthtmlgravardesco_Caption = cgiGet( "TXTHTMLGRAVARDESCO_Caption");
				lblTxthtmlgravarmeipg_Caption = cgiGet( "TXTHTMLGRAVARMEIPG_Caption");
				lblTxthtmlgravarrefer_Caption = cgiGet( "TXTHTMLGRAVARREFER_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				// This is the pattern used for every bounded numeric field below. The posted text
				// is parsed twice with CToN, once against each bound, here 0 and 9999999. If it is
				// out of range, the else branch is skipped and the field is treated as invalid.
				// For example, "-5" fails the lower bound and leaves AV17CFENumero at 0, while
				// "1234567" passes and is stored.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					// GXM_badnum is a message key, resolved through context.GetMessage. The
					// message is tied to the "vCFENUMERO" control id, so it is reported against
					// that field.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
					// Focus is moved to the failing field. Because every later failing field
					// overwrites GX_FocusControl, the last invalid field read in this method ends
					// up with the focus.
					GX_FocusControl = edtavCfenumero_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// wbErr is only ever set to true in this method, never back to false. One
					// failure anywhere keeps it set for the rest of the reads.
					wbErr = true;
					// The rejected input is not kept. The variable is reset to 0, and that is also
					// what gets echoed to the screen on the next line.
					AV17CFENumero = 0;
					// LTrimStr with length 7 and 0 decimals matches the 0..9999999 range, so any
					// accepted or reset value fits the field's display width.
					AssignAttri("", false, "AV17CFENumero", StringUtil.LTrimStr( (decimal)(AV17CFENumero), 7, 0));
				}
				else
				{
					// The value has already passed the range check, so the int cast cannot
					// overflow. A fraction is still cut off: "12.9" passes the check and is stored
					// as 12.
					AV17CFENumero = (int)(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."));
					AssignAttri("", false, "AV17CFENumero", StringUtil.LTrimStr( (decimal)(AV17CFENumero), 7, 0));
				}
				// The series text is forced to upper case before it is stored and echoed, so the
				// client shows the upper-cased form.
				AV18CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
				AssignAttri("", false, "AV18CFESerie", AV18CFESerie);
				// The combos below each set Name and CurrentValue from the posted value first, so
				// the control object holds the selection the user made before its variable is
				// parsed.
				cmbavCfetipo.Name = cmbavCfetipo_Internalname;
				cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
				// The combo value is parsed with NumberUtil.Val using "." as the decimal argument,
				// not with CToN. It is then cast to short with no range check.
				AV19CFEtipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
				// Echoed with LTrimStr width 3, a wider field than the one-digit Str used for some
				// other combos below.
				AssignAttri("", false, "AV19CFEtipo", StringUtil.LTrimStr( (decimal)(AV19CFEtipo), 3, 0));
				// VCDate returns 0 when the posted text is not an acceptable date under date
				// format argument 2. The same 2 is passed to CToD in the accepted branch, so
				// validation and conversion use the same format.
				if ( context.localUtil.VCDate( cgiGet( edtavCfedatemiss_Internalname), 2) == 0 )
				{
					// GXM_faildate takes the field's label as a parameter. The label text differs
					// for each date field, while the control id "vCFEDATEMISS" ties the message to
					// this field.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEDat Emiss"}), 1, "vCFEDATEMISS");
					GX_FocusControl = edtavCfedatemiss_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// DateTime.MinValue is the reset value for a rejected date, just as 0 is for
					// rejected numbers. It is echoed using the "99/99/9999" picture.
					AV24CFEDatEmiss = DateTime.MinValue; ;
					AssignAttri("", false, "AV24CFEDatEmiss", context.localUtil.Format(AV24CFEDatEmiss, "99/99/9999"));
				}
				else
				{
					AV24CFEDatEmiss = context.localUtil.CToD( cgiGet( edtavCfedatemiss_Internalname), 2);
					AssignAttri("", false, "AV24CFEDatEmiss", context.localUtil.Format(AV24CFEDatEmiss, "99/99/9999"));
				}
				// Same date pattern as above, applied to the due date field.
				if ( context.localUtil.VCDate( cgiGet( edtavCfedtavencimento_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEDta Vencimento"}), 1, "vCFEDTAVENCIMENTO");
					GX_FocusControl = edtavCfedtavencimento_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV28CFEDtaVencimento = DateTime.MinValue; ;
					AssignAttri("", false, "AV28CFEDtaVencimento", context.localUtil.Format(AV28CFEDtaVencimento, "99/99/9999"));
				}
				else
				{
					AV28CFEDtaVencimento = context.localUtil.CToD( cgiGet( edtavCfedtavencimento_Internalname), 2);
					AssignAttri("", false, "AV28CFEDtaVencimento", context.localUtil.Format(AV28CFEDtaVencimento, "99/99/9999"));
				}
				// This combo is echoed with Str width 1, so its values are expected to be one
				// character wide when shown.
				cmbavCfemntbruto.Name = cmbavCfemntbruto_Internalname;
				cmbavCfemntbruto.CurrentValue = cgiGet( cmbavCfemntbruto_Internalname);
				AV26CFEMntBruto = (short)(NumberUtil.Val( cgiGet( cmbavCfemntbruto_Internalname), "."));
				AssignAttri("", false, "AV26CFEMntBruto", StringUtil.Str( (decimal)(AV26CFEMntBruto), 1, 0));
				cmbavCfefmapagamento.Name = cmbavCfefmapagamento_Internalname;
				cmbavCfefmapagamento.CurrentValue = cgiGet( cmbavCfefmapagamento_Internalname);
				AV27CFEFmaPagamento = (short)(NumberUtil.Val( cgiGet( cmbavCfefmapagamento_Internalname), "."));
				AssignAttri("", false, "AV27CFEFmaPagamento", StringUtil.Str( (decimal)(AV27CFEFmaPagamento), 1, 0));
				cmbavCfetiptranslado.Name = cmbavCfetiptranslado_Internalname;
				cmbavCfetiptranslado.CurrentValue = cgiGet( cmbavCfetiptranslado_Internalname);
				AV22CFETipTranslado = (short)(NumberUtil.Val( cgiGet( cmbavCfetiptranslado_Internalname), "."));
				AssignAttri("", false, "AV22CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV22CFETipTranslado), 2, 0));
				// Free-text fields such as this are taken as posted, with no length or content
				// check here.
				AV245CFEIdCompra = cgiGet( edtavCfeidcompra_Internalname);
				AssignAttri("", false, "AV245CFEIdCompra", AV245CFEIdCompra);
				cmbavCfeexpclaventa.Name = cmbavCfeexpclaventa_Internalname;
				cmbavCfeexpclaventa.CurrentValue = cgiGet( cmbavCfeexpclaventa_Internalname);
				// Unlike the numeric combos, this combo's selected value is kept as a string and
				// not parsed.
				AV253CFEExpClaVenta = cgiGet( cmbavCfeexpclaventa_Internalname);
				AssignAttri("", false, "AV253CFEExpClaVenta", AV253CFEExpClaVenta);
				cmbavCfeexpmodventa.Name = cmbavCfeexpmodventa_Internalname;
				cmbavCfeexpmodventa.CurrentValue = cgiGet( cmbavCfeexpmodventa_Internalname);
				AV254CFEExpModVenta = (short)(NumberUtil.Val( cgiGet( cmbavCfeexpmodventa_Internalname), "."));
				AssignAttri("", false, "AV254CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV254CFEExpModVenta), 2, 0));
				cmbavCfeexpviatransporte.Name = cmbavCfeexpviatransporte_Internalname;
				cmbavCfeexpviatransporte.CurrentValue = cgiGet( cmbavCfeexpviatransporte_Internalname);
				AV255CFEExpViaTransporte = (short)(NumberUtil.Val( cgiGet( cmbavCfeexpviatransporte_Internalname), "."));
				AssignAttri("", false, "AV255CFEExpViaTransporte", StringUtil.Str( (decimal)(AV255CFEExpViaTransporte), 1, 0));
				cmbavCfeimp.Name = cmbavCfeimp_Internalname;
				cmbavCfeimp.CurrentValue = cgiGet( cmbavCfeimp_Internalname);
				AV226CFEImp = cgiGet( cmbavCfeimp_Internalname);
				AssignAttri("", false, "AV226CFEImp", AV226CFEImp);
				// Read exactly like the other string-valued combos: Name and CurrentValue are set,
				// then the variable takes the posted string.
				dynavCfeimpresora.Name = dynavCfeimpresora_Internalname;
				dynavCfeimpresora.CurrentValue = cgiGet( dynavCfeimpresora_Internalname);
				AV227CFEImpresora = cgiGet( dynavCfeimpresora_Internalname);
				AssignAttri("", false, "AV227CFEImpresora", AV227CFEImpresora);
				AV264CFEImpresoraStr = cgiGet( edtavCfeimpresorastr_Internalname);
				AssignAttri("", false, "AV264CFEImpresoraStr", AV264CFEImpresoraStr);
				// The quantity must lie between 0 and 9999. That upper bound fits in a short, so
				// the cast in the accepted branch cannot overflow.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeimpcantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeimpcantidad_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEIMPCANTIDAD");
					GX_FocusControl = edtavCfeimpcantidad_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV228CFEImpCantidad = 0;
					AssignAttri("", false, "AV228CFEImpCantidad", StringUtil.LTrimStr( (decimal)(AV228CFEImpCantidad), 4, 0));
				}
				else
				{
					AV228CFEImpCantidad = (short)(context.localUtil.CToN( cgiGet( edtavCfeimpcantidad_Internalname), ",", "."));
					AssignAttri("", false, "AV228CFEImpCantidad", StringUtil.LTrimStr( (decimal)(AV228CFEImpCantidad), 4, 0));
				}
				cmbavCfetpooperacion.Name = cmbavCfetpooperacion_Internalname;
				cmbavCfetpooperacion.CurrentValue = cgiGet( cmbavCfetpooperacion_Internalname);
				AV272CFETpoOperacion = (short)(NumberUtil.Val( cgiGet( cmbavCfetpooperacion_Internalname), "."));
				AssignAttri("", false, "AV272CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV272CFETpoOperacion), 2, 0));
				cmbavCfeanulacao.Name = cmbavCfeanulacao_Internalname;
				cmbavCfeanulacao.CurrentValue = cgiGet( cmbavCfeanulacao_Internalname);
				AV294CFEAnulacao = cgiGet( cmbavCfeanulacao_Internalname);
				AssignAttri("", false, "AV294CFEAnulacao", AV294CFEAnulacao);
				cmbavCfemrcterceiros.Name = cmbavCfemrcterceiros_Internalname;
				cmbavCfemrcterceiros.CurrentValue = cgiGet( cmbavCfemrcterceiros_Internalname);
				// The combo's posted text is converted to a boolean rather than a number or
				// string.
				AV335CFEMrcTerceiros = StringUtil.StrToBool( cgiGet( cmbavCfemrcterceiros_Internalname));
				AssignAttri("", false, "AV335CFEMrcTerceiros", AV335CFEMrcTerceiros);
				cmbavCfecobranzapropia.Name = cmbavCfecobranzapropia_Internalname;
				cmbavCfecobranzapropia.CurrentValue = cgiGet( cmbavCfecobranzapropia_Internalname);
				AV365CFECobranzaPropia = (short)(NumberUtil.Val( cgiGet( cmbavCfecobranzapropia_Internalname), "."));
				AssignAttri("", false, "AV365CFECobranzaPropia", StringUtil.Str( (decimal)(AV365CFECobranzaPropia), 1, 0));
				cmbavCfeindcomprame.Name = cmbavCfeindcomprame_Internalname;
				cmbavCfeindcomprame.CurrentValue = cgiGet( cmbavCfeindcomprame_Internalname);
				AV372CFEIndCompraME = (short)(NumberUtil.Val( cgiGet( cmbavCfeindcomprame_Internalname), "."));
				AssignAttri("", false, "AV372CFEIndCompraME", StringUtil.Str( (decimal)(AV372CFEIndCompraME), 1, 0));
				AV295CFEInfAdicional = cgiGet( edtavCfeinfadicional_Internalname);
				AssignAttri("", false, "AV295CFEInfAdicional", AV295CFEInfAdicional);
				cmbavCfesecretoprofesional.Name = cmbavCfesecretoprofesional_Internalname;
				cmbavCfesecretoprofesional.CurrentValue = cgiGet( cmbavCfesecretoprofesional_Internalname);
				AV339CFESecretoProfesional = cgiGet( cmbavCfesecretoprofesional_Internalname);
				AssignAttri("", false, "AV339CFESecretoProfesional", AV339CFESecretoProfesional);
				cmbavCfepagocuentaterceros.Name = cmbavCfepagocuentaterceros_Internalname;
				cmbavCfepagocuentaterceros.CurrentValue = cgiGet( cmbavCfepagocuentaterceros_Internalname);
				AV366CFEPagoCuentaTerceros = (short)(NumberUtil.Val( cgiGet( cmbavCfepagocuentaterceros_Internalname), "."));
				AssignAttri("", false, "AV366CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV366CFEPagoCuentaTerceros), 1, 0));
				// Date pattern again. An invalid value date resets AV374CFEFechaValor to
				// DateTime.MinValue and flags wbErr.
				if ( context.localUtil.VCDate( cgiGet( edtavCfefechavalor_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEFecha Valor"}), 1, "vCFEFECHAVALOR");
					GX_FocusControl = edtavCfefechavalor_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV374CFEFechaValor = DateTime.MinValue; ;
					AssignAttri("", false, "AV374CFEFechaValor", context.localUtil.Format(AV374CFEFechaValor, "99/99/9999"));
				}
				else
				{
					AV374CFEFechaValor = context.localUtil.CToD( cgiGet( edtavCfefechavalor_Internalname), 2);
					AssignAttri("", false, "AV374CFEFechaValor", context.localUtil.Format(AV374CFEFechaValor, "99/99/9999"));
				}
				AV29CFEEmiRazSocial = cgiGet( edtavCfeemirazsocial_Internalname);
				AssignAttri("", false, "AV29CFEEmiRazSocial", AV29CFEEmiRazSocial);
				AV30CFEEmiNomComercial = cgiGet( edtavCfeeminomcomercial_Internalname);
				AssignAttri("", false, "AV30CFEEmiNomComercial", AV30CFEEmiNomComercial);
				// Stored as text, not as a number, so leading zeros in the posted value are kept.
				AV13EmpRUC = cgiGet( edtavEmpruc_Internalname);
				AssignAttri("", false, "AV13EmpRUC", AV13EmpRUC);
				// The 0..9999 range check here guards the short cast in the accepted branch.
				if ( ( context.localUtil.CToN( cgiGet( edtavEmpcoddgi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpcoddgi_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODDGI");
					GX_FocusControl = edtavEmpcoddgi_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV14EmpCodDGI = 0;
					AssignAttri("", false, "AV14EmpCodDGI", StringUtil.LTrimStr( (decimal)(AV14EmpCodDGI), 4, 0));
				}
				else
				{
					AV14EmpCodDGI = (short)(context.localUtil.CToN( cgiGet( edtavEmpcoddgi_Internalname), ",", "."));
					AssignAttri("", false, "AV14EmpCodDGI", StringUtil.LTrimStr( (decimal)(AV14EmpCodDGI), 4, 0));
				}
				AV31CFEEmiTelefone = cgiGet( edtavCfeemitelefone_Internalname);
				AssignAttri("", false, "AV31CFEEmiTelefone", AV31CFEEmiTelefone);
				AV32CFEEmiTelefone2 = cgiGet( edtavCfeemitelefone2_Internalname);
				AssignAttri("", false, "AV32CFEEmiTelefone2", AV32CFEEmiTelefone2);
				AV33CFEEmiGiroEmis = cgiGet( edtavCfeemigiroemis_Internalname);
				AssignAttri("", false, "AV33CFEEmiGiroEmis", AV33CFEEmiGiroEmis);
				AV34CFEEmiNomSucursal = cgiGet( edtavCfeeminomsucursal_Internalname);
				AssignAttri("", false, "AV34CFEEmiNomSucursal", AV34CFEEmiNomSucursal);
				AV35CFEEmiCidade = cgiGet( edtavCfeemicidade_Internalname);
				AssignAttri("", false, "AV35CFEEmiCidade", AV35CFEEmiCidade);
				AV36CFEEmiDepartamento = cgiGet( edtavCfeemidepartamento_Internalname);
				AssignAttri("", false, "AV36CFEEmiDepartamento", AV36CFEEmiDepartamento);
				AV37CFEEmiEmail = cgiGet( edtavCfeemiemail_Internalname);
				AssignAttri("", false, "AV37CFEEmiEmail", AV37CFEEmiEmail);
				AV38CFEEmiDomFiscal = cgiGet( edtavCfeemidomfiscal_Internalname);
				AssignAttri("", false, "AV38CFEEmiDomFiscal", AV38CFEEmiDomFiscal);
				AV300CFEEmiInfAdicional = cgiGet( edtavCfeemiinfadicional_Internalname);
				AssignAttri("", false, "AV300CFEEmiInfAdicional", AV300CFEEmiInfAdicional);
				// Checkbox state is read as a boolean. The other isEditando checkboxes below are
				// read the same way.
				AV274isEditandoCmpFsc = StringUtil.StrToBool( cgiGet( chkavIseditandocmpfsc_Internalname));
				AssignAttri("", false, "AV274isEditandoCmpFsc", AV274isEditandoCmpFsc);
				AV282CFEMndRutEmi = cgiGet( edtavCfemndrutemi_Internalname);
				AssignAttri("", false, "AV282CFEMndRutEmi", AV282CFEMndRutEmi);
				cmbavCfemndencriptartela.Name = cmbavCfemndencriptartela_Internalname;
				cmbavCfemndencriptartela.CurrentValue = cgiGet( cmbavCfemndencriptartela_Internalname);
				AV289CFEMndEncriptarTela = cgiGet( cmbavCfemndencriptartela_Internalname);
				AssignAttri("", false, "AV289CFEMndEncriptarTela", AV289CFEMndEncriptarTela);
				// The upper bound 9999999999 is larger than int.MaxValue (2147483647), so this
				// field is stored as long. LTrimStr width 10 matches its ten-digit maximum. The
				// same holds for the two other CodDorraVia fields below.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfemndcoddorravia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfemndcoddorravia_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEMNDCODDORRAVIA");
					GX_FocusControl = edtavCfemndcoddorravia_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV281CFEMndCodDorraVia = 0;
					AssignAttri("", false, "AV281CFEMndCodDorraVia", StringUtil.LTrimStr( (decimal)(AV281CFEMndCodDorraVia), 10, 0));
				}
				else
				{
					AV281CFEMndCodDorraVia = (long)(context.localUtil.CToN( cgiGet( edtavCfemndcoddorravia_Internalname), ",", "."));
					AssignAttri("", false, "AV281CFEMndCodDorraVia", StringUtil.LTrimStr( (decimal)(AV281CFEMndCodDorraVia), 10, 0));
				}
				AV275CFEMndRazSocial = cgiGet( edtavCfemndrazsocial_Internalname);
				AssignAttri("", false, "AV275CFEMndRazSocial", AV275CFEMndRazSocial);
				cmbavCfemndtipdoc.Name = cmbavCfemndtipdoc_Internalname;
				cmbavCfemndtipdoc.CurrentValue = cgiGet( cmbavCfemndtipdoc_Internalname);
				AV278CFEMndTipDoc = (short)(NumberUtil.Val( cgiGet( cmbavCfemndtipdoc_Internalname), "."));
				AssignAttri("", false, "AV278CFEMndTipDoc", StringUtil.LTrimStr( (decimal)(AV278CFEMndTipDoc), 2, 0));
				// The description text that goes with the document type is read back as posted; it
				// is not derived here from the selected type code.
				AV279CFEMndTipDocDsc = cgiGet( edtavCfemndtipdocdsc_Internalname);
				AssignAttri("", false, "AV279CFEMndTipDocDsc", AV279CFEMndTipDocDsc);
				cmbavCfemndcodpais.Name = cmbavCfemndcodpais_Internalname;
				cmbavCfemndcodpais.CurrentValue = cgiGet( cmbavCfemndcodpais_Internalname);
				AV276CFEMndCodPais = cgiGet( cmbavCfemndcodpais_Internalname);
				AssignAttri("", false, "AV276CFEMndCodPais", AV276CFEMndCodPais);
				AV277CFEMndNroDocumento = cgiGet( edtavCfemndnrodocumento_Internalname);
				AssignAttri("", false, "AV277CFEMndNroDocumento", AV277CFEMndNroDocumento);
				AV252isEditandoRecebedor = StringUtil.StrToBool( cgiGet( chkavIseditandorecebedor_Internalname));
				AssignAttri("", false, "AV252isEditandoRecebedor", AV252isEditandoRecebedor);
				// Same ten-digit long pattern, applied to the receiver's CodDorraVia field.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfercpcoddorravia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfercpcoddorravia_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFERCPCODDORRAVIA");
					GX_FocusControl = edtavCfercpcoddorravia_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV220CFERcpCodDorraVia = 0;
					AssignAttri("", false, "AV220CFERcpCodDorraVia", StringUtil.LTrimStr( (decimal)(AV220CFERcpCodDorraVia), 10, 0));
				}
				else
				{
					AV220CFERcpCodDorraVia = (long)(context.localUtil.CToN( cgiGet( edtavCfercpcoddorravia_Internalname), ",", "."));
					AssignAttri("", false, "AV220CFERcpCodDorraVia", StringUtil.LTrimStr( (decimal)(AV220CFERcpCodDorraVia), 10, 0));
				}
				AV39CFERcpRazSocial = cgiGet( edtavCfercprazsocial_Internalname);
				AssignAttri("", false, "AV39CFERcpRazSocial", AV39CFERcpRazSocial);
				AV40CFERcpEndereco = cgiGet( edtavCfercpendereco_Internalname);
				AssignAttri("", false, "AV40CFERcpEndereco", AV40CFERcpEndereco);
				cmbavCfercptipdoc.Name = cmbavCfercptipdoc_Internalname;
				cmbavCfercptipdoc.CurrentValue = cgiGet( cmbavCfercptipdoc_Internalname);
				AV41CFERcpTipDoc = (short)(NumberUtil.Val( cgiGet( cmbavCfercptipdoc_Internalname), "."));
				AssignAttri("", false, "AV41CFERcpTipDoc", StringUtil.LTrimStr( (decimal)(AV41CFERcpTipDoc), 2, 0));
				AV269CFERcpTipDocDsc = cgiGet( edtavCfercptipdocdsc_Internalname);
				AssignAttri("", false, "AV269CFERcpTipDocDsc", AV269CFERcpTipDocDsc);
				AV42CFERcpNroDocumento = cgiGet( edtavCfercpnrodocumento_Internalname);
				AssignAttri("", false, "AV42CFERcpNroDocumento", AV42CFERcpNroDocumento);
				AV43CFERcpCidade = cgiGet( edtavCfercpcidade_Internalname);
				AssignAttri("", false, "AV43CFERcpCidade", AV43CFERcpCidade);
				cmbavCfercpcodpais.Name = cmbavCfercpcodpais_Internalname;
				cmbavCfercpcodpais.CurrentValue = cgiGet( cmbavCfercpcodpais_Internalname);
				AV44CFERcpCodPais = cgiGet( cmbavCfercpcodpais_Internalname);
				AssignAttri("", false, "AV44CFERcpCodPais", AV44CFERcpCodPais);
				AV45CFERcpDepartamento = cgiGet( edtavCfercpdepartamento_Internalname);
				AssignAttri("", false, "AV45CFERcpDepartamento", AV45CFERcpDepartamento);
				// The postal code must lie between 0 and 99999, which fits an int. It is echoed
				// with width 5.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfercpcodpostal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfercpcodpostal_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFERCPCODPOSTAL");
					GX_FocusControl = edtavCfercpcodpostal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV46CFERcpCodPostal = 0;
					AssignAttri("", false, "AV46CFERcpCodPostal", StringUtil.LTrimStr( (decimal)(AV46CFERcpCodPostal), 5, 0));
				}
				else
				{
					AV46CFERcpCodPostal = (int)(context.localUtil.CToN( cgiGet( edtavCfercpcodpostal_Internalname), ",", "."));
					AssignAttri("", false, "AV46CFERcpCodPostal", StringUtil.LTrimStr( (decimal)(AV46CFERcpCodPostal), 5, 0));
				}
				AV243CFERcpEndPais = cgiGet( edtavCfercpendpais_Internalname);
				AssignAttri("", false, "AV243CFERcpEndPais", AV243CFERcpEndPais);
				// An auxiliary country code posted from its own edit control, read as plain text
				// next to the receiver's country fields.
				AV291PaisCodigoAux = cgiGet( edtavPaiscodigoaux_Internalname);
				AssignAttri("", false, "AV291PaisCodigoAux", AV291PaisCodigoAux);
				AV242CFERcpEmail = cgiGet( edtavCfercpemail_Internalname);
				AssignAttri("", false, "AV242CFERcpEmail", AV242CFERcpEmail);
				AV246CFERcpEndDstEntrega = cgiGet( edtavCfercpenddstentrega_Internalname);
				AssignAttri("", false, "AV246CFERcpEndDstEntrega", AV246CFERcpEndDstEntrega);
				AV230CFERcpInfoAdicional = cgiGet( edtavCfercpinfoadicional_Internalname);
				AssignAttri("", false, "AV230CFERcpInfoAdicional", AV230CFERcpInfoAdicional);
				cmbavCfeemlarchivos.Name = cmbavCfeemlarchivos_Internalname;
				cmbavCfeemlarchivos.CurrentValue = cgiGet( cmbavCfeemlarchivos_Internalname);
				AV256CFEEmlArchivos = (short)(NumberUtil.Val( cgiGet( cmbavCfeemlarchivos_Internalname), "."));
				AssignAttri("", false, "AV256CFEEmlArchivos", StringUtil.Str( (decimal)(AV256CFEEmlArchivos), 1, 0));
				cmbavEmpemailarchivos.Name = cmbavEmpemailarchivos_Internalname;
				cmbavEmpemailarchivos.CurrentValue = cgiGet( cmbavEmpemailarchivos_Internalname);
				AV257EmpEmailArchivos = (short)(NumberUtil.Val( cgiGet( cmbavEmpemailarchivos_Internalname), "."));
				AssignAttri("", false, "AV257EmpEmailArchivos", StringUtil.Str( (decimal)(AV257EmpEmailArchivos), 1, 0));
				AV324isEditandoProprietario = StringUtil.StrToBool( cgiGet( chkavIseditandoproprietario_Internalname));
				AssignAttri("", false, "AV324isEditandoProprietario", AV324isEditandoProprietario);
				AV325CFEPrmRznSoc = cgiGet( edtavCfeprmrznsoc_Internalname);
				AssignAttri("", false, "AV325CFEPrmRznSoc", AV325CFEPrmRznSoc);
				// Same ten-digit long pattern, applied to the owner's CodDorraVia field.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeprmcoddorravia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeprmcoddorravia_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEPRMCODDORRAVIA");
					GX_FocusControl = edtavCfeprmcoddorravia_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV330CFEPrmCodDorraVia = 0;
					AssignAttri("", false, "AV330CFEPrmCodDorraVia", StringUtil.LTrimStr( (decimal)(AV330CFEPrmCodDorraVia), 10, 0));
				}
				else
				{
					AV330CFEPrmCodDorraVia = (long)(context.localUtil.CToN( cgiGet( edtavCfeprmcoddorravia_Internalname), ",", "."));
					AssignAttri("", false, "AV330CFEPrmCodDorraVia", StringUtil.LTrimStr( (decimal)(AV330CFEPrmCodDorraVia), 10, 0));
				}
				cmbavCfeprmcodpais.Name = cmbavCfeprmcodpais_Internalname;
				cmbavCfeprmcodpais.CurrentValue = cgiGet( cmbavCfeprmcodpais_Internalname);
				AV326CFEPrmCodPais = cgiGet( cmbavCfeprmcodpais_Internalname);
				AssignAttri("", false, "AV326CFEPrmCodPais", AV326CFEPrmCodPais);
				cmbavCfeprmtipdoc.Name = cmbavCfeprmtipdoc_Internalname;
				cmbavCfeprmtipdoc.CurrentValue = cgiGet( cmbavCfeprmtipdoc_Internalname);
				AV327CFEPrmTipDoc = (short)(NumberUtil.Val( cgiGet( cmbavCfeprmtipdoc_Internalname), "."));
				AssignAttri("", false, "AV327CFEPrmTipDoc", StringUtil.LTrimStr( (decimal)(AV327CFEPrmTipDoc), 2, 0));
				AV328CFEPrmTipDocDsc = cgiGet( edtavCfeprmtipdocdsc_Internalname);
				AssignAttri("", false, "AV328CFEPrmTipDocDsc", AV328CFEPrmTipDocDsc);
				AV329CFEPrmNumDoc = cgiGet( edtavCfeprmnumdoc_Internalname);
				AssignAttri("", false, "AV329CFEPrmNumDoc", AV329CFEPrmNumDoc);
				// Money fields are kept as decimal with no cast, so cents survive. The range
				// 0..999999999999999.99 has 15 integer digits. LTrimStr(…, 18, 2) allows 15
				// digits, the point and 2 decimals, which is 18 characters.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntimppercebido_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntimppercebido_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTIMPPERCEBIDO");
					GX_FocusControl = edtavCfetotmntimppercebido_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV50CFETotMntImpPercebido = 0;
					AssignAttri("", false, "AV50CFETotMntImpPercebido", StringUtil.LTrimStr( AV50CFETotMntImpPercebido, 18, 2));
				}
				else
				{
					AV50CFETotMntImpPercebido = context.localUtil.CToN( cgiGet( edtavCfetotmntimppercebido_Internalname), ",", ".");
					AssignAttri("", false, "AV50CFETotMntImpPercebido", StringUtil.LTrimStr( AV50CFETotMntImpPercebido, 18, 2));
				}
				// Same non-negative money pattern as above, applied to the suspended IVA amount.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntivasuspenso_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntivasuspenso_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTIVASUSPENSO");
					GX_FocusControl = edtavCfetotmntivasuspenso_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV51CFETotMntIVASuspenso = 0;
					AssignAttri("", false, "AV51CFETotMntIVASuspenso", StringUtil.LTrimStr( AV51CFETotMntIVASuspenso, 18, 2));
				}
				else
				{
					AV51CFETotMntIVASuspenso = context.localUtil.CToN( cgiGet( edtavCfetotmntivasuspenso_Internalname), ",", ".");
					AssignAttri("", false, "AV51CFETotMntIVASuspenso", StringUtil.LTrimStr( AV51CFETotMntIVASuspenso, 18, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntnaogravado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntnaogravado_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTNAOGRAVADO");
					GX_FocusControl = edtavCfetotmntnaogravado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV49CFETotMntNaoGravado = 0;
					AssignAttri("", false, "AV49CFETotMntNaoGravado", StringUtil.LTrimStr( AV49CFETotMntNaoGravado, 18, 2));
				}
				else
				{
					AV49CFETotMntNaoGravado = context.localUtil.CToN( cgiGet( edtavCfetotmntnaogravado_Internalname), ",", ".");
					AssignAttri("", false, "AV49CFETotMntNaoGravado", StringUtil.LTrimStr( AV49CFETotMntNaoGravado, 18, 2));
				}
				// The currency type is a string combo, so its value is stored without numeric
				// parsing.
				cmbavCfetottipmoeda.Name = cmbavCfetottipmoeda_Internalname;
				cmbavCfetottipmoeda.CurrentValue = cgiGet( cmbavCfetottipmoeda_Internalname);
				AV47CFETotTipMoeda = cgiGet( cmbavCfetottipmoeda_Internalname);
				AssignAttri("", false, "AV47CFETotTipMoeda", AV47CFETotTipMoeda);
				// The exchange rate is limited to 0..9999.999 and keeps three decimals. Width 8 is
				// 4 integer digits, the point and 3 decimals.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetottipcambio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetottipcambio_Internalname), ",", ".") > Convert.ToDecimal( 9999.999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTTIPCAMBIO");
					GX_FocusControl = edtavCfetottipcambio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV48CFETotTipCambio = 0;
					AssignAttri("", false, "AV48CFETotTipCambio", StringUtil.LTrimStr( AV48CFETotTipCambio, 8, 3));
				}
				else
				{
					AV48CFETotTipCambio = context.localUtil.CToN( cgiGet( edtavCfetottipcambio_Internalname), ",", ".");
					AssignAttri("", false, "AV48CFETotTipCambio", StringUtil.LTrimStr( AV48CFETotTipCambio, 8, 3));
				}
				// This total also allows negative values, but only down to -99999999999999.99, one
				// integer digit fewer than the positive limit. With the minus sign, the formatted
				// value still fits in 18 characters: 1 + 14 + 1 + 2.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntexportacao_Internalname), ",", ".") < Convert.ToDecimal( -99999999999999.99m )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntexportacao_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTEXPORTACAO");
					GX_FocusControl = edtavCfetotmntexportacao_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV56CFETotMntExportacao = 0;
					AssignAttri("", false, "AV56CFETotMntExportacao", StringUtil.LTrimStr( AV56CFETotMntExportacao, 18, 2));
				}
				else
				{
					AV56CFETotMntExportacao = context.localUtil.CToN( cgiGet( edtavCfetotmntexportacao_Internalname), ",", ".");
					AssignAttri("", false, "AV56CFETotMntExportacao", StringUtil.LTrimStr( AV56CFETotMntExportacao, 18, 2));
				}
				// Back to the non-negative 0..999999999999999.99 range. The IVA base and IVA
				// totals that follow all use it.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntivabasica_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntivabasica_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTIVABASICA");
					GX_FocusControl = edtavCfetotmntivabasica_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV57CFETotMntIVABasica = 0;
					AssignAttri("", false, "AV57CFETotMntIVABasica", StringUtil.LTrimStr( AV57CFETotMntIVABasica, 18, 2));
				}
				else
				{
					AV57CFETotMntIVABasica = context.localUtil.CToN( cgiGet( edtavCfetotmntivabasica_Internalname), ",", ".");
					AssignAttri("", false, "AV57CFETotMntIVABasica", StringUtil.LTrimStr( AV57CFETotMntIVABasica, 18, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntivaminima_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntivaminima_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTIVAMINIMA");
					GX_FocusControl = edtavCfetotmntivaminima_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV52CFETotMntIVAMinima = 0;
					AssignAttri("", false, "AV52CFETotMntIVAMinima", StringUtil.LTrimStr( AV52CFETotMntIVAMinima, 18, 2));
				}
				else
				{
					AV52CFETotMntIVAMinima = context.localUtil.CToN( cgiGet( edtavCfetotmntivaminima_Internalname), ",", ".");
					AssignAttri("", false, "AV52CFETotMntIVAMinima", StringUtil.LTrimStr( AV52CFETotMntIVAMinima, 18, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntivaoutra_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntivaoutra_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTIVAOUTRA");
					GX_FocusControl = edtavCfetotmntivaoutra_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV53CFETotMntIVAOutra = 0;
					AssignAttri("", false, "AV53CFETotMntIVAOutra", StringUtil.LTrimStr( AV53CFETotMntIVAOutra, 18, 2));
				}
				else
				{
					AV53CFETotMntIVAOutra = context.localUtil.CToN( cgiGet( edtavCfetotmntivaoutra_Internalname), ",", ".");
					AssignAttri("", false, "AV53CFETotMntIVAOutra", StringUtil.LTrimStr( AV53CFETotMntIVAOutra, 18, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotivabasica_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotivabasica_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTIVABASICA");
					GX_FocusControl = edtavCfetotivabasica_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV59CFETotIVABasica = 0;
					AssignAttri("", false, "AV59CFETotIVABasica", StringUtil.LTrimStr( AV59CFETotIVABasica, 18, 2));
				}
				else
				{
					AV59CFETotIVABasica = context.localUtil.CToN( cgiGet( edtavCfetotivabasica_Internalname), ",", ".");
					AssignAttri("", false, "AV59CFETotIVABasica", StringUtil.LTrimStr( AV59CFETotIVABasica, 18, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotivaminima_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotivaminima_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTIVAMINIMA");
					GX_FocusControl = edtavCfetotivaminima_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV58CFETotIVAMinima = 0;
					AssignAttri("", false, "AV58CFETotIVAMinima", StringUtil.LTrimStr( AV58CFETotIVAMinima, 18, 2));
				}
				else
				{
					AV58CFETotIVAMinima = context.localUtil.CToN( cgiGet( edtavCfetotivaminima_Internalname), ",", ".");
					AssignAttri("", false, "AV58CFETotIVAMinima", StringUtil.LTrimStr( AV58CFETotIVAMinima, 18, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotivaoutra_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetotivaoutra_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTIVAOUTRA");
					GX_FocusControl = edtavCfetotivaoutra_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV60CFETotIVAOutra = 0;
					AssignAttri("", false, "AV60CFETotIVAOutra", StringUtil.LTrimStr( AV60CFETotIVAOutra, 18, 2));
				}
				else
				{
					AV60CFETotIVAOutra = context.localUtil.CToN( cgiGet( edtavCfetotivaoutra_Internalname), ",", ".");
					AssignAttri("", false, "AV60CFETotIVAOutra", StringUtil.LTrimStr( AV60CFETotIVAOutra, 18, 2));
				}
				// The grand total uses the signed range, like the export amount. A value such as
				// -100.50 is accepted and stored as is.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmnttotal_Internalname), ",", ".") < Convert.ToDecimal( -99999999999999.99m )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmnttotal_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTTOTAL");
					GX_FocusControl = edtavCfetotmnttotal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV61CFETotMntTotal = 0;
					AssignAttri("", false, "AV61CFETotMntTotal", StringUtil.LTrimStr( AV61CFETotMntTotal, 18, 2));
				}
				else
				{
					AV61CFETotMntTotal = context.localUtil.CToN( cgiGet( edtavCfetotmnttotal_Internalname), ",", ".");
					AssignAttri("", false, "AV61CFETotMntTotal", StringUtil.LTrimStr( AV61CFETotMntTotal, 18, 2));
				}
				// The retained total, the fiscal credit, the non-billable amount and the amount to
				// pay, here and below, all share the signed range and the 18,2 format.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmnttotretido_Internalname), ",", ".") < Convert.ToDecimal( -99999999999999.99m )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmnttotretido_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTTOTRETIDO");
					GX_FocusControl = edtavCfetotmnttotretido_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV62CFETotMntTotRetido = 0;
					AssignAttri("", false, "AV62CFETotMntTotRetido", StringUtil.LTrimStr( AV62CFETotMntTotRetido, 18, 2));
				}
				else
				{
					AV62CFETotMntTotRetido = context.localUtil.CToN( cgiGet( edtavCfetotmnttotretido_Internalname), ",", ".");
					AssignAttri("", false, "AV62CFETotMntTotRetido", StringUtil.LTrimStr( AV62CFETotMntTotRetido, 18, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntcreditofiscal_Internalname), ",", ".") < Convert.ToDecimal( -99999999999999.99m )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntcreditofiscal_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTCREDITOFISCAL");
					GX_FocusControl = edtavCfetotmntcreditofiscal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV299CFETotMntCreditoFiscal = 0;
					AssignAttri("", false, "AV299CFETotMntCreditoFiscal", StringUtil.LTrimStr( AV299CFETotMntCreditoFiscal, 18, 2));
				}
				else
				{
					AV299CFETotMntCreditoFiscal = context.localUtil.CToN( cgiGet( edtavCfetotmntcreditofiscal_Internalname), ",", ".");
					AssignAttri("", false, "AV299CFETotMntCreditoFiscal", StringUtil.LTrimStr( AV299CFETotMntCreditoFiscal, 18, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntnaofaturavel_Internalname), ",", ".") < Convert.ToDecimal( -99999999999999.99m )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntnaofaturavel_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTNAOFATURAVEL");
					GX_FocusControl = edtavCfetotmntnaofaturavel_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV63CFETotMntNaoFaturavel = 0;
					AssignAttri("", false, "AV63CFETotMntNaoFaturavel", StringUtil.LTrimStr( AV63CFETotMntNaoFaturavel, 18, 2));
				}
				else
				{
					AV63CFETotMntNaoFaturavel = context.localUtil.CToN( cgiGet( edtavCfetotmntnaofaturavel_Internalname), ",", ".");
					AssignAttri("", false, "AV63CFETotMntNaoFaturavel", StringUtil.LTrimStr( AV63CFETotMntNaoFaturavel, 18, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") < Convert.ToDecimal( -99999999999999.99m )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGAR");
					GX_FocusControl = edtavCfetotmntpagar_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV64CFETotMntPagar = 0;
					AssignAttri("", false, "AV64CFETotMntPagar", StringUtil.LTrimStr( AV64CFETotMntPagar, 18, 2));
				}
				else
				{
					AV64CFETotMntPagar = context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".");
					AssignAttri("", false, "AV64CFETotMntPagar", StringUtil.LTrimStr( AV64CFETotMntPagar, 18, 2));
				}
				// The fields from here to the date below belong to the barcode group. This combo's
				// value is kept as a string.
				cmbavCfecodbarcasa.Name = cmbavCfecodbarcasa_Internalname;
				cmbavCfecodbarcasa.CurrentValue = cgiGet( cmbavCfecodbarcasa_Internalname);
				AV302CFECodBarCasa = cgiGet( cmbavCfecodbarcasa_Internalname);
				AssignAttri("", false, "AV302CFECodBarCasa", AV302CFECodBarCasa);
				AV303CFECodBarCodEmpresa = cgiGet( edtavCfecodbarcodempresa_Internalname);
				AssignAttri("", false, "AV303CFECodBarCodEmpresa", AV303CFECodBarCodEmpresa);
				// The client number must lie between 0 and 9999999 and is stored as int with width
				// 7.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarnrocliente_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarnrocliente_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARNROCLIENTE");
					GX_FocusControl = edtavCfecodbarnrocliente_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV311CFECodBarNroCliente = 0;
					AssignAttri("", false, "AV311CFECodBarNroCliente", StringUtil.LTrimStr( (decimal)(AV311CFECodBarNroCliente), 7, 0));
				}
				else
				{
					AV311CFECodBarNroCliente = (int)(context.localUtil.CToN( cgiGet( edtavCfecodbarnrocliente_Internalname), ",", "."));
					AssignAttri("", false, "AV311CFECodBarNroCliente", StringUtil.LTrimStr( (decimal)(AV311CFECodBarNroCliente), 7, 0));
				}
				// Date pattern for the barcode due date, with its own label and control id in the
				// message.
				if ( context.localUtil.VCDate( cgiGet( edtavCfecodbarfchvencimiento_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFECod Bar Fch Vencimiento"}), 1, "vCFECODBARFCHVENCIMIENTO");
					GX_FocusControl = edtavCfecodbarfchvencimiento_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV306CFECodBarFchVencimiento = DateTime.MinValue; ;
					AssignAttri("", false, "AV306CFECodBarFchVencimiento", context.localUtil.Format(AV306CFECodBarFchVencimiento, "99/99/9999"));
				}
				else
				{
					AV306CFECodBarFchVencimiento = context.localUtil.CToD( cgiGet( edtavCfecodbarfchvencimiento_Internalname), 2);
					AssignAttri("", false, "AV306CFECodBarFchVencimiento", context.localUtil.Format(AV306CFECodBarFchVencimiento, "99/99/9999"));
				}
				cmbavCfecodbarmoneda.Name = cmbavCfecodbarmoneda_Internalname;
				cmbavCfecodbarmoneda.CurrentValue = cgiGet( cmbavCfecodbarmoneda_Internalname);
				// Parsed with NumberUtil.Val and echoed with Str width 1, like the other one-digit
				// combos.
				AV309CFECodBarMoneda = (short)(NumberUtil.Val( cgiGet( cmbavCfecodbarmoneda_Internalname), "."));
				AssignAttri("", false, "AV309CFECodBarMoneda", StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0));
				// The amount limits are -999999999.99 and 9999999999.99 with 2 decimals. Width 13
				// fits both ends: 10 + 1 + 2 for the largest value, and 1 + 9 + 1 + 2 for the
				// smallest.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarimptotal_Internalname), ",", ".") < Convert.ToDecimal( -999999999.99 )) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarimptotal_Internalname), ",", ".") > Convert.ToDecimal( 9999999999.99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARIMPTOTAL");
					GX_FocusControl = edtavCfecodbarimptotal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV308CFECodBarImpTotal = 0;
					AssignAttri("", false, "AV308CFECodBarImpTotal", StringUtil.LTrimStr( AV308CFECodBarImpTotal, 13, 2));
				}
				else
				{
					AV308CFECodBarImpTotal = context.localUtil.CToN( cgiGet( edtavCfecodbarimptotal_Internalname), ",", ".");
					AssignAttri("", false, "AV308CFECodBarImpTotal", StringUtil.LTrimStr( AV308CFECodBarImpTotal, 13, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarcuenta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarcuenta_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARCUENTA");
					GX_FocusControl = edtavCfecodbarcuenta_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV304CFECodBarCuenta = 0;
					AssignAttri("", false, "AV304CFECodBarCuenta", StringUtil.LTrimStr( (decimal)(AV304CFECodBarCuenta), 7, 0));
				}
				else
				{
					AV304CFECodBarCuenta = (int)(context.localUtil.CToN( cgiGet( edtavCfecodbarcuenta_Internalname), ",", "."));
					AssignAttri("", false, "AV304CFECodBarCuenta", StringUtil.LTrimStr( (decimal)(AV304CFECodBarCuenta), 7, 0));
				}
				// The instalment number must lie between 0 and 99 and is stored as short with
				// width 2.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarcuota_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarcuota_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARCUOTA");
					GX_FocusControl = edtavCfecodbarcuota_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV305CFECodBarCuota = 0;
					AssignAttri("", false, "AV305CFECodBarCuota", StringUtil.LTrimStr( (decimal)(AV305CFECodBarCuota), 2, 0));
				}
				else
				{
					AV305CFECodBarCuota = (short)(context.localUtil.CToN( cgiGet( edtavCfecodbarcuota_Internalname), ",", "."));
					AssignAttri("", false, "AV305CFECodBarCuota", StringUtil.LTrimStr( (decimal)(AV305CFECodBarCuota), 2, 0));
				}
				// Limited to one digit, 0..9, and echoed with Str width 1.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarmora_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarmora_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARMORA");
					GX_FocusControl = edtavCfecodbarmora_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV310CFECodBarMora = 0;
					AssignAttri("", false, "AV310CFECodBarMora", StringUtil.Str( (decimal)(AV310CFECodBarMora), 1, 0));
				}
				else
				{
					AV310CFECodBarMora = (short)(context.localUtil.CToN( cgiGet( edtavCfecodbarmora_Internalname), ",", "."));
					AssignAttri("", false, "AV310CFECodBarMora", StringUtil.Str( (decimal)(AV310CFECodBarMora), 1, 0));
				}
				// The minimum amount uses the same limits and 13,2 format as the barcode total.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarimpminimo_Internalname), ",", ".") < Convert.ToDecimal( -999999999.99 )) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarimpminimo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999.99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARIMPMINIMO");
					GX_FocusControl = edtavCfecodbarimpminimo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV307CFECodBarImpMinimo = 0;
					AssignAttri("", false, "AV307CFECodBarImpMinimo", StringUtil.LTrimStr( AV307CFECodBarImpMinimo, 13, 2));
				}
				else
				{
					AV307CFECodBarImpMinimo = context.localUtil.CToN( cgiGet( edtavCfecodbarimpminimo_Internalname), ",", ".");
					AssignAttri("", false, "AV307CFECodBarImpMinimo", StringUtil.LTrimStr( AV307CFECodBarImpMinimo, 13, 2));
				}
				// The document-kind checkboxes are read as booleans. Of these, AV273isCuentaAjena
				// is not among the values added to the hash check below, so it is taken only as
				// posted.
				AV261isRemito = StringUtil.StrToBool( cgiGet( chkavIsremito_Internalname));
				AssignAttri("", false, "AV261isRemito", AV261isRemito);
				AV209isResguardo = StringUtil.StrToBool( cgiGet( chkavIsresguardo_Internalname));
				AssignAttri("", false, "AV209isResguardo", AV209isResguardo);
				AV262isExportacion = StringUtil.StrToBool( cgiGet( chkavIsexportacion_Internalname));
				AssignAttri("", false, "AV262isExportacion", AV262isExportacion);
				AV266isContingencia = StringUtil.StrToBool( cgiGet( chkavIscontingencia_Internalname));
				AssignAttri("", false, "AV266isContingencia", AV266isContingencia);
				AV273isCuentaAjena = StringUtil.StrToBool( cgiGet( chkavIscuentaajena_Internalname));
				AssignAttri("", false, "AV273isCuentaAjena", AV273isCuentaAjena);
				AV287isNotaCredito = StringUtil.StrToBool( cgiGet( chkavIsnotacredito_Internalname));
				AssignAttri("", false, "AV287isNotaCredito", AV287isNotaCredito);
				AV288isNotaDebito = StringUtil.StrToBool( cgiGet( chkavIsnotadebito_Internalname));
				AssignAttri("", false, "AV288isNotaDebito", AV288isNotaDebito);
				// The site key is the secret passed to CheckEncryptedHash. It is what the posted
				// hash is checked against, together with the values collected next.
				GXKey = Crypto.GetSiteKey( );
				// A new collection is built on every POST. Its first entry, "hshsalt" with value
				// "hsh" + "RENVIVEL031", ties the hash to this page, so a hash made for another
				// page does not match.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hsh"+"RENVIVEL031");
				// Each hashed flag is read from the post, echoed, and then added under its own
				// name via BoolToStr. The compared string is built from this collection, so
				// changing which entries are added, their names or their values changes that
				// string and makes the posted hash stop matching.
				AV261isRemito = StringUtil.StrToBool( cgiGet( chkavIsremito_Internalname));
				AssignAttri("", false, "AV261isRemito", AV261isRemito);
				forbiddenHiddens.Add("isRemito", StringUtil.BoolToStr( AV261isRemito));
				AV209isResguardo = StringUtil.StrToBool( cgiGet( chkavIsresguardo_Internalname));
				AssignAttri("", false, "AV209isResguardo", AV209isResguardo);
				forbiddenHiddens.Add("isResguardo", StringUtil.BoolToStr( AV209isResguardo));
				AV262isExportacion = StringUtil.StrToBool( cgiGet( chkavIsexportacion_Internalname));
				AssignAttri("", false, "AV262isExportacion", AV262isExportacion);
				forbiddenHiddens.Add("isExportacion", StringUtil.BoolToStr( AV262isExportacion));
				AV266isContingencia = StringUtil.StrToBool( cgiGet( chkavIscontingencia_Internalname));
				AssignAttri("", false, "AV266isContingencia", AV266isContingencia);
				forbiddenHiddens.Add("isContingencia", StringUtil.BoolToStr( AV266isContingencia));
				AV287isNotaCredito = StringUtil.StrToBool( cgiGet( chkavIsnotacredito_Internalname));
				AssignAttri("", false, "AV287isNotaCredito", AV287isNotaCredito);
				forbiddenHiddens.Add("isNotaCredito", StringUtil.BoolToStr( AV287isNotaCredito));
				AV288isNotaDebito = StringUtil.StrToBool( cgiGet( chkavIsnotadebito_Internalname));
				AssignAttri("", false, "AV288isNotaDebito", AV288isNotaDebito);
				forbiddenHiddens.Add("isNotaDebito", StringUtil.BoolToStr( AV288isNotaDebito));
				// The hash the client sent back under the fixed hidden name "hsh".
				hsh = cgiGet( "hsh");
				// Verification fails when the posted flags differ from those the hash was made
				// over, or when hsh is missing or altered. In that case processing stops before
				// any event logic runs on the posted data.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					// The log entry includes the collected flag values as JSON, so the rejected
					// combination can be seen afterwards.
					GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					// The error flag stays set after the return below, where later processing of
					// this request can read it.
					GxWebError = 1 ;
					// Both the status description and the status code are set to 403.
					context.HttpContext.Response.StatusDescription = ((int)(403)).ToString();
					context.HttpContext.Response.StatusCode = 403;
					// A minimal 403 page is written as the response body.
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p />") ;
					context.WriteHtmlText( "<hr />") ;
					GXUtil.WriteLog("send_http_error_code "+((int)(403)).ToString());
					// Nothing more of the start routine runs. The variables already read from the
					// post keep their values.
					return  ;
				}
			}
			else
			{
				// On a non-POST request no form values are read and no hash is checked; only
				// dynload_actions runs.
				dynload_actions( ) ;
			}
		}
	}
}
