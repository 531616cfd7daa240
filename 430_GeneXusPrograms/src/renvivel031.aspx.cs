/*
 * Three event handlers each save one section of the record selected on the page, which is keyed by
 * company code, type, series and number. Each one copies the page's variables into an input
 * structure or argument list and calls a procedure. The call succeeds when the returned error text
 * is empty after a right trim. On success the handler runs refresh subroutines and resets that
 * section's save and pencil captions; on failure it shows the error text. Every handler clears
 * returnInSub on entry and returns as soon as a subroutine sets it. In both outcomes the message
 * is copied to the top label, and combo and structured values are sent back to the client.
 */
using GeneXus.Mail ;
using GeneXus.Procedure ;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using System.Web.SessionState;
using GeneXus.HttpHandlerFactory;
using System.Web;
using System.Security.Principal;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Http.HttpRequest;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Http;
using System;

namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Saves the general section: fills AV111SDTDig018Entrada.Dados and calls pdig018. On
		/// success it calls pdig040 with the old and new keys, then runs S122, S252, S262, S272
		/// and, in one case, S282. On failure it puts the stored series and number back on screen.
		/// </summary>
		protected void E186L2( )
		{
			// Clears the flag before any subroutine runs, so a value left by an earlier event
			// cannot end this handler early.
			returnInSub = false;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
			// The original series and number come from AV99SDTDig001Saida, not from the editable
			// fields, so the input carries both the stored key and the one the user may have
			// changed.
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeserieoriginal = AV99SDTDig001Saida.gxTpr_Cfeserie;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfenumerooriginal = AV99SDTDig001Saida.gxTpr_Cfenumero;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfedatemiss = AV24CFEDatEmiss;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfedtavencimento = AV28CFEDtaVencimento;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfefmapagamento = AV27CFEFmaPagamento;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfemntbruto = AV26CFEMntBruto;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfetiptranslado = AV22CFETipTranslado;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeidcompra = AV245CFEIdCompra;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeimp = AV226CFEImp;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeinfadicional = AV295CFEInfAdicional;
			// With AV265EmpImpTipo equal to 3 the printer is taken from the string variable
			// AV264CFEImpresoraStr; any other value uses AV227CFEImpresora, which is bound to the
			// dynamic combo.
			if ( AV265EmpImpTipo == 3 )
			{
				AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeimpresora = AV264CFEImpresoraStr;
			}
			else
			{
				AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeimpresora = AV227CFEImpresora;
			}
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeimpcantidad = AV228CFEImpCantidad;
			// This is the only field trimmed on both sides before sending; the other values are
			// passed exactly as held.
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeexpclaventa = StringUtil.Trim( AV253CFEExpClaVenta);
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeexpmodventa = AV254CFEExpModVenta;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeexpviatransporte = AV255CFEExpViaTransporte;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfetpooperacion = AV272CFETpoOperacion;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfemrcterceiros = AV335CFEMrcTerceiros;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfesecretoprofesional = AV339CFESecretoProfesional;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfecobranzapropia = AV365CFECobranzaPropia;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfepagocuentaterceros = AV366CFEPagoCuentaTerceros;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeindcomprame = AV372CFEIndCompraME;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfefechavalor = AV374CFEFechaValor;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeimpformato = AV387CFEImpFormato;
			// The property is copied into GXt_char3 because a property cannot be passed by ref.
			// The value pdig018 leaves there is written back after the call and sent to the
			// client.
			GXt_char3 = AV213VariaveisGlobais.gxTpr_Rucempresa;
			new pdig018(context ).execute( AV111SDTDig018Entrada, ref  GXt_char3, out  AV377MdaBCUCotVenta, out  AV106ErroDsc) ;
			AV213VariaveisGlobais.gxTpr_Rucempresa = GXt_char3;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV213VariaveisGlobais", AV213VariaveisGlobais);
			// A null, empty or blank error description is the only success signal from pdig018.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
			{
				// pdig040 takes the old key (company, type, original series, original number),
				// then the new key, then AV350HashCFE. Company and type appear twice because they
				// are the same in both keys.
				new pdig040(context ).execute( AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Empcodigo, AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfetipo, AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeserieoriginal, AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfenumerooriginal, AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Empcodigo, AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfetipo, AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeserie, AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfenumero, AV350HashCFE) ;
				// The subroutines run in this fixed order. If any sets returnInSub, the remaining
				// ones, the caption updates and all the client sync at the end are skipped.
				S122 ();
				if (returnInSub) return;
				S252 ();
				if (returnInSub) return;
				S262 ();
				if (returnInSub) return;
				S272 ();
				if (returnInSub) return;
				// An empty caption removes the save markup. The pencil markup comes from the
				// template AV97AuxLapisHTML with "geral" as its first argument and the other eight
				// arguments empty.
				lblTxthtmlgravargeral_Caption = "";
				AssignProp("", false, lblTxthtmlgravargeral_Internalname, "Caption", lblTxthtmlgravargeral_Caption, true);
				lblTxthtmllapisgeral_Caption = StringUtil.Format( AV97AuxLapisHTML, "geral", "", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxthtmllapisgeral_Internalname, "Caption", lblTxthtmllapisgeral_Caption, true);
				// S282 runs only when both AV335CFEMrcTerceiros and AV261isRemito are true; either
				// false skips it.
				if ( AV335CFEMrcTerceiros && AV261isRemito )
				{
					S282 ();
					if (returnInSub) return;
				}
			}
			else
			{
				// On failure the number and series revert to the values in AV99SDTDig001Saida, so
				// the screen shows the stored key instead of the rejected edit.
				AV17CFENumero = AV99SDTDig001Saida.gxTpr_Cfenumero;
				// The number is sent as text with up to 7 digits and no decimals, left-trimmed;
				// for example 42 becomes "42".
				AssignAttri("", false, "AV17CFENumero", StringUtil.LTrimStr( (decimal)(AV17CFENumero), 7, 0));
				AV18CFESerie = AV99SDTDig001Saida.gxTpr_Cfeserie;
				AssignAttri("", false, "AV18CFESerie", AV18CFESerie);
				// The error text from pdig018 is shown unchanged.
				lblTxbmensagem_Caption = AV106ErroDsc;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			// The top label copies the message label in both branches. On success it repeats
			// whatever the message label already held.
			lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
			// Of the three handlers, only this one asks for a full Ajax refresh.
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV111SDTDig018Entrada", AV111SDTDig018Entrada);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV213VariaveisGlobais", AV213VariaveisGlobais);
			// Each numeric combo value is formatted to the combo's width and then trimmed. For
			// example, type 1 with width 3 gives "  1" and then "1", so it matches the combo's
			// option values.
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
			cmbavCfemntbruto.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26CFEMntBruto), 1, 0));
			AssignProp("", false, cmbavCfemntbruto_Internalname, "Values", cmbavCfemntbruto.ToJavascriptSource(), true);
			cmbavCfefmapagamento.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27CFEFmaPagamento), 1, 0));
			AssignProp("", false, cmbavCfefmapagamento_Internalname, "Values", cmbavCfefmapagamento.ToJavascriptSource(), true);
			cmbavCfetiptranslado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22CFETipTranslado), 2, 0));
			AssignProp("", false, cmbavCfetiptranslado_Internalname, "Values", cmbavCfetiptranslado.ToJavascriptSource(), true);
			cmbavCfeexpclaventa.CurrentValue = StringUtil.RTrim( AV253CFEExpClaVenta);
			AssignProp("", false, cmbavCfeexpclaventa_Internalname, "Values", cmbavCfeexpclaventa.ToJavascriptSource(), true);
			cmbavCfeexpmodventa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV254CFEExpModVenta), 2, 0));
			AssignProp("", false, cmbavCfeexpmodventa_Internalname, "Values", cmbavCfeexpmodventa.ToJavascriptSource(), true);
			cmbavCfeexpviatransporte.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV255CFEExpViaTransporte), 1, 0));
			AssignProp("", false, cmbavCfeexpviatransporte_Internalname, "Values", cmbavCfeexpviatransporte.ToJavascriptSource(), true);
			cmbavCfeimp.CurrentValue = StringUtil.RTrim( AV226CFEImp);
			AssignProp("", false, cmbavCfeimp_Internalname, "Values", cmbavCfeimp.ToJavascriptSource(), true);
			dynavCfeimpresora.CurrentValue = StringUtil.RTrim( AV227CFEImpresora);
			AssignProp("", false, dynavCfeimpresora_Internalname, "Values", dynavCfeimpresora.ToJavascriptSource(), true);
			cmbavCfetpooperacion.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV272CFETpoOperacion), 2, 0));
			AssignProp("", false, cmbavCfetpooperacion_Internalname, "Values", cmbavCfetpooperacion.ToJavascriptSource(), true);
			cmbavCfeimpformato.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV387CFEImpFormato), 1, 0));
			AssignProp("", false, cmbavCfeimpformato_Internalname, "Values", cmbavCfeimpformato.ToJavascriptSource(), true);
			cmbavCfeanulacao.CurrentValue = StringUtil.RTrim( AV294CFEAnulacao);
			AssignProp("", false, cmbavCfeanulacao_Internalname, "Values", cmbavCfeanulacao.ToJavascriptSource(), true);
			// This boolean combo gets its value through BoolToStr rather than a numeric format.
			cmbavCfemrcterceiros.CurrentValue = StringUtil.BoolToStr( (bool)(AV335CFEMrcTerceiros));
			AssignProp("", false, cmbavCfemrcterceiros_Internalname, "Values", cmbavCfemrcterceiros.ToJavascriptSource(), true);
			cmbavCfeindcomprame.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV372CFEIndCompraME), 1, 0));
			AssignProp("", false, cmbavCfeindcomprame_Internalname, "Values", cmbavCfeindcomprame.ToJavascriptSource(), true);
			cmbavCfesecretoprofesional.CurrentValue = StringUtil.RTrim( AV339CFESecretoProfesional);
			AssignProp("", false, cmbavCfesecretoprofesional_Internalname, "Values", cmbavCfesecretoprofesional.ToJavascriptSource(), true);
			cmbavCfecobranzapropia.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV365CFECobranzaPropia), 1, 0));
			AssignProp("", false, cmbavCfecobranzapropia_Internalname, "Values", cmbavCfecobranzapropia.ToJavascriptSource(), true);
			cmbavCfepagocuentaterceros.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV366CFEPagoCuentaTerceros), 1, 0));
			AssignProp("", false, cmbavCfepagocuentaterceros_Internalname, "Values", cmbavCfepagocuentaterceros.ToJavascriptSource(), true);
			cmbavCfercptipdoc.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41CFERcpTipDoc), 2, 0));
			AssignProp("", false, cmbavCfercptipdoc_Internalname, "Values", cmbavCfercptipdoc.ToJavascriptSource(), true);
			cmbavCfercpcodpais.CurrentValue = StringUtil.RTrim( AV44CFERcpCodPais);
			AssignProp("", false, cmbavCfercpcodpais_Internalname, "Values", cmbavCfercpcodpais.ToJavascriptSource(), true);
			cmbavCfeemlarchivos.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV256CFEEmlArchivos), 1, 0));
			AssignProp("", false, cmbavCfeemlarchivos_Internalname, "Values", cmbavCfeemlarchivos.ToJavascriptSource(), true);
			cmbavEmpemailarchivos.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV257EmpEmailArchivos), 1, 0));
			AssignProp("", false, cmbavEmpemailarchivos_Internalname, "Values", cmbavEmpemailarchivos.ToJavascriptSource(), true);
			cmbavCfeprmtipdoc.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV327CFEPrmTipDoc), 2, 0));
			AssignProp("", false, cmbavCfeprmtipdoc_Internalname, "Values", cmbavCfeprmtipdoc.ToJavascriptSource(), true);
			cmbavCfeprmcodpais.CurrentValue = StringUtil.RTrim( AV326CFEPrmCodPais);
			AssignProp("", false, cmbavCfeprmcodpais_Internalname, "Values", cmbavCfeprmcodpais.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Saves the issuer section: copies issuer name, address, contact, RUC, DGI code and extra
		/// info into AV112SDTDig020Entrada.Dados and calls pdig020. On success it runs only S122
		/// and S262.
		/// </summary>
		protected void E196L2( )
		{
			returnInSub = false;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
			// Number is set before series here, but each is its own property, so the order has no
			// effect.
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemicidade = AV35CFEEmiCidade;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemidepartamento = AV36CFEEmiDepartamento;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemidomfiscal = AV38CFEEmiDomFiscal;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemiemail = AV37CFEEmiEmail;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemigiroemis = AV33CFEEmiGiroEmis;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeeminomcomercial = AV30CFEEmiNomComercial;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeeminomsucursal = AV34CFEEmiNomSucursal;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemirazsocial = AV29CFEEmiRazSocial;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemitelefone = AV31CFEEmiTelefone;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemitelefone2 = AV32CFEEmiTelefone2;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeempcoddgisucursal = AV14EmpCodDGI;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeempruc = AV13EmpRUC;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemiinfadicional = AV300CFEEmiInfAdicional;
			// pdig020 gives back only an error description; nothing else on the page changes from
			// the call.
			new pdig020(context ).execute( AV112SDTDig020Entrada, out  AV106ErroDsc) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
			{
				// If S122 sets returnInSub, S262 and all later updates are skipped, including the
				// top-label copy.
				S122 ();
				if (returnInSub) return;
				S262 ();
				if (returnInSub) return;
				lblTxthtmlgravaremiss_Caption = "";
				AssignProp("", false, lblTxthtmlgravaremiss_Internalname, "Caption", lblTxthtmlgravaremiss_Caption, true);
				// Same pencil template as the general section, filled with "emiss" to address the
				// issuer section's markup.
				lblTxthtmllapisemiss_Caption = StringUtil.Format( AV97AuxLapisHTML, "emiss", "", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxthtmllapisemiss_Internalname, "Caption", lblTxthtmllapisemiss_Caption, true);
			}
			else
			{
				// As in the general section, the raw error text is shown. This handler does not
				// restore any key fields.
				lblTxbmensagem_Caption = AV106ErroDsc;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV112SDTDig020Entrada", AV112SDTDig020Entrada);
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
		}

		/// <summary>
		/// Saves the mandate section by passing its fields straight to pdig042 with no input
		/// structure. On success it runs S122 and S292.
		/// </summary>
		protected void E206L2( )
		{
			returnInSub = false;
			// The editing flag is cleared and sent to the client before the save, so it stays off
			// even when the save fails.
			AV274isEditandoCmpFsc = false;
			AssignAttri("", false, "AV274isEditandoCmpFsc", AV274isEditandoCmpFsc);
			// The value sent is the opposite of the screen choice: "S" on screen becomes "N", and
			// any other value, including empty, becomes "S".
			if ( StringUtil.StrCmp(AV289CFEMndEncriptarTela, "S") == 0 )
			{
				AV280CFEMndEncriptar = "N";
			}
			else
			{
				AV280CFEMndEncriptar = "S";
			}
			// The key is passed as company, type, series, number, followed by the mandate fields
			// and the inverted encrypt flag. pdig042 returns only an error description.
			new pdig042(context ).execute( AV96EmpCodigo, AV19CFEtipo, AV18CFESerie, AV17CFENumero, AV281CFEMndCodDorraVia, AV282CFEMndRutEmi, AV275CFEMndRazSocial, AV278CFEMndTipDoc, AV279CFEMndTipDocDsc, AV277CFEMndNroDocumento, AV276CFEMndCodPais, AV280CFEMndEncriptar, out  AV106ErroDsc) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
			{
				S122 ();
				if (returnInSub) return;
				// S292 is the follow-up for this section only. The other two handlers never call
				// it.
				S292 ();
				if (returnInSub) return;
				lblTxthtmlgravarcmpfsc_Caption = "";
				AssignProp("", false, lblTxthtmlgravarcmpfsc_Internalname, "Caption", lblTxthtmlgravarcmpfsc_Caption, true);
				// Same pencil template, filled with "cmpfsc" for this section's markup.
				lblTxthtmllapiscmpfsc_Caption = StringUtil.Format( AV97AuxLapisHTML, "cmpfsc", "", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxthtmllapiscmpfsc_Internalname, "Caption", lblTxthtmllapiscmpfsc_Caption, true);
			}
			else
			{
				// Unlike the other handlers, the error text is first passed through pnuc037 with
				// arguments 3 and "". Its output, not the raw text, goes into the message label.
				GXt_char3 = "";
				new pnuc037(context ).execute( AV106ErroDsc, 3, "", out  GXt_char3) ;
				lblTxbmensagem_Caption = GXt_char3;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			// The top label gets the message in both outcomes, as in the other handlers.
			lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
			// The mandate combos are resent with their current values; the document type uses a
			// width of 2 before trimming.
			cmbavCfemndtipdoc.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV278CFEMndTipDoc), 2, 0));
			AssignProp("", false, cmbavCfemndtipdoc_Internalname, "Values", cmbavCfemndtipdoc.ToJavascriptSource(), true);
			cmbavCfemndcodpais.CurrentValue = StringUtil.RTrim( AV276CFEMndCodPais);
			AssignProp("", false, cmbavCfemndcodpais_Internalname, "Values", cmbavCfemndcodpais.ToJavascriptSource(), true);
			// The screen encrypt choice AV289CFEMndEncriptarTela is resent unchanged; the inverted
			// AV280CFEMndEncriptar is not sent to the client.
			cmbavCfemndencriptartela.CurrentValue = StringUtil.RTrim( AV289CFEMndEncriptarTela);
			AssignProp("", false, cmbavCfemndencriptartela_Internalname, "Values", cmbavCfemndencriptartela.ToJavascriptSource(), true);
		}

	}
}
