/*
 * Event handlers and subroutines for a page whose grid lists received CFE entries, letting the
 * user mark entries, move on to a response page and filter by a date period or by a CFE key. The
 * marked entries live in the collection AV34SDTEnt001Selecionadas, which is carried between
 * requests as the XML string AV36StrSDTCamposMarcados and also stored in the web session under a
 * key that includes the company code. Event handlers rebuild the collection from that XML, S132
 * inserts, updates or removes entries, and then re-serializes the collection. S122 computes the
 * period filter and always calls S112 first to clear the validation flags, and E235I2 reads those
 * flags afterwards to choose a message. Most assignments are followed by an ajax_rsp_assign_attri
 * call so that the new value is sent back to the client in the response.
 */
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class norvatobkp : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds the selection from the posted XML and sets the acceptance status to "R". It
		/// then reads back every posted grid row. For each row whose response state is 3 and whose
		/// acknowledgement text differs from the domain description for "BS", it copies the row
		/// into the aux fields and calls S132 with isAlterar false. After the loop it runs the
		/// period validation.
		/// </summary>
		protected void E205I2( )
		{
			// The XML is deserialized first so that S132 searches and appends against the current
			// marked set rather than an empty collection.
			AV34SDTEnt001Selecionadas.FromXml(AV36StrSDTCamposMarcados, "");
			AV79StatusAceptacionUsuario = "R";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79StatusAceptacionUsuario", AV79StatusAceptacionUsuario);
			// This is the number of grid rows the client posted, and it bounds the loop below.
			nRC_GXsfl_177 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_177"), ",", "."));
			nGXsfl_177_fel_idx = 0;
			while ( nGXsfl_177_fel_idx < nRC_GXsfl_177 )
			{
				// The index normally advances by one. On the last page, once the next index would
				// pass the records per page, it wraps to 1. Example: with 10 records per page on
				// the last page, index 10 gives 11 > 10, so the next index is 1.
				nGXsfl_177_fel_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_177_fel_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_177_fel_idx+1));
				// The index becomes a four-digit zero-padded suffix, so 7 becomes "0007". It is
				// set before SubsflControlProps_fel_1772 runs, so the Internalname reads below use
				// the current row.
				sGXsfl_177_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_177_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_1772( ) ;
				AV46AcoesHTML = cgiGet( edtavAcoeshtml_Internalname);
				AV72ENTStatusAcuseDGIGrid = cgiGet( edtavEntstatusacusedgigrid_Internalname);
				AV82ENTStatusRespuestaGrid = cgiGet( edtavEntstatusrespuestagrid_Internalname);
				AV80ENTTipoGrid = cgiGet( edtavEnttipogrid_Internalname);
				// The series is upper-cased, so S132 compares and stores the upper-case form.
				A285EntSerie = StringUtil.Upper( cgiGet( edtEntSerie_Internalname));
				A286EntNumero = (int)(context.localUtil.CToN( cgiGet( edtEntNumero_Internalname), ",", "."));
				A289EntFchEmis = context.localUtil.CToD( cgiGet( edtEntFchEmis_Internalname), 2);
				A282EntRutEmi = cgiGet( edtEntRutEmi_Internalname);
				A296EntEmiRazSocial = cgiGet( edtEntEmiRazSocial_Internalname);
				AV120TotMntPagar = cgiGet( edtavTotmntpagar_Internalname);
				A931EntNSU = (long)(context.localUtil.CToN( cgiGet( edtEntNSU_Internalname), ",", "."));
				// Each nullable attribute read from the row has its companion n flag cleared right
				// after the read.
				n931EntNSU = false;
				AV103EntEstadoGrid = cgiGet( edtavEntestadogrid_Internalname);
				AV89Acoes = cgiGet( edtavAcoes_Internalname);
				cmbEntTipo.Name = cmbEntTipo_Internalname;
				cmbEntTipo.CurrentValue = cgiGet( cmbEntTipo_Internalname);
				A284EntTipo = (short)(NumberUtil.Val( cgiGet( cmbEntTipo_Internalname), "."));
				A301EntEmiCorreo = cgiGet( edtEntEmiCorreo_Internalname);
				A283EntCodDGISucursal = (short)(context.localUtil.CToN( cgiGet( edtEntCodDGISucursal_Internalname), ",", "."));
				A836EntIdEmisor = (long)(context.localUtil.CToN( cgiGet( edtEntIdEmisor_Internalname), ",", "."));
				n836EntIdEmisor = false;
				A835EntIdRespuesta = (long)(context.localUtil.CToN( cgiGet( edtEntIdRespuesta_Internalname), ",", "."));
				n835EntIdRespuesta = false;
				A835EntIdRespuesta = (long)(context.localUtil.CToN( cgiGet( edtEntIdRespuesta_Internalname), ",", "."));
				n835EntIdRespuesta = false;
				A308EntRcpNroDocumento = cgiGet( edtEntRcpNroDocumento_Internalname);
				cmbEntEstRespuesta.Name = cmbEntEstRespuesta_Internalname;
				cmbEntEstRespuesta.CurrentValue = cgiGet( cmbEntEstRespuesta_Internalname);
				A932EntEstRespuesta = (short)(NumberUtil.Val( cgiGet( cmbEntEstRespuesta_Internalname), "."));
				n932EntEstRespuesta = false;
				cmbEntFrmValida.Name = cmbEntFrmValida_Internalname;
				cmbEntFrmValida.CurrentValue = cgiGet( cmbEntFrmValida_Internalname);
				A934EntFrmValida = cgiGet( cmbEntFrmValida_Internalname);
				n934EntFrmValida = false;
				A156EmpRuc = cgiGet( edtEmpRuc_Internalname);
				// Only rows with response state 3 go on to S132. S132 checks the same state again
				// and shows an error message for any other value.
				if ( ( A932EntEstRespuesta == 3 ) && ( StringUtil.StrCmp(AV72ENTStatusAcuseDGIGrid, gxdomainstatusacusedgi.getDescription(context,"BS")) != 0 ) )
				{
					// The row values are copied into the aux fields because S132 builds and
					// matches entries only from those fields, not from the row attributes.
					AV99auxEmpRuc = A156EmpRuc;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99auxEmpRuc", AV99auxEmpRuc);
					AV54auxENTRucEmi = A282EntRutEmi;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54auxENTRucEmi", AV54auxENTRucEmi);
					AV48auxENTCodDGISucursal = A283EntCodDGISucursal;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48auxENTCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV48auxENTCodDGISucursal), 4, 0));
					AV51auxENTIDEmisor = A836EntIdEmisor;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51auxENTIDEmisor", StringUtil.LTrimStr( (decimal)(AV51auxENTIDEmisor), 10, 0));
					AV52auxENTIDRespuesta = A835EntIdRespuesta;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52auxENTIDRespuesta", StringUtil.LTrimStr( (decimal)(AV52auxENTIDRespuesta), 10, 0));
					AV56auxENTTipo = A284EntTipo;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56auxENTTipo", StringUtil.LTrimStr( (decimal)(AV56auxENTTipo), 3, 0));
					AV55auxENTSerie = A285EntSerie;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55auxENTSerie", AV55auxENTSerie);
					AV53auxENTNumero = A286EntNumero;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53auxENTNumero", StringUtil.LTrimStr( (decimal)(AV53auxENTNumero), 7, 0));
					AV49auxENTEmiEmail = A301EntEmiCorreo;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49auxENTEmiEmail", AV49auxENTEmiEmail);
					AV50auxENTEmiRazSocial = A296EntEmiRazSocial;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50auxENTEmiRazSocial", AV50auxENTEmiRazSocial);
					// With isAlterar false, S132 leaves an entry that is already marked unchanged
					// and only adds missing ones, so reading the rows again never clears a mark.
					AV77isAlterar = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77isAlterar", AV77isAlterar);
					S132 ();
					// If S132 sets returnInSub, the handler leaves at once and the remaining rows
					// are not processed.
					if (returnInSub) return;
				}
			}
			// When no rows were posted, the index is still 0, so the grid index is reset to the
			// first row with the suffix "0001".
			if ( nGXsfl_177_fel_idx == 0 )
			{
				nGXsfl_177_idx = 1;
				sGXsfl_177_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_177_idx), 4, 0), 4, "0");
				SubsflControlProps_1772( ) ;
			}
			nGXsfl_177_fel_idx = 1;
			/* Execute user subroutine: 'VALIDAPERIODO' */
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Opens hent002.aspx for the clicked row. The query is the row's RutEmi, type, series,
		/// number and FrmValida, each URL-encoded and joined by commas. A 6-character checksum is
		/// appended, the whole string is encrypted with the site key, and wjLoc is set to the
		/// resulting link.
		/// </summary>
		protected void E275I2( )
		{
			GXKey = Crypto.GetSiteKey( );
			// RTrim removes trailing padding from the character fields before encoding, so the
			// parameters carry no trailing spaces.
			GXEncryptionTmp = "hent002.aspx" + "?" + UrlEncode(StringUtil.RTrim(A282EntRutEmi)) + "," + UrlEncode("" +A284EntTipo) + "," + UrlEncode(StringUtil.RTrim(A285EntSerie)) + "," + UrlEncode("" +A286EntNumero) + "," + UrlEncode(StringUtil.RTrim(A934EntFrmValida));
			context.wjLoc = formatLink("hent002.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Calls pnuc152 with the company code and 2, which returns a status by reference and an
		/// error code. A non-zero code is formatted by pnuc037 at level 3 into the message label. A
		/// zero code reloads the selection and goes to hent022.aspx if any CFE is marked; otherwise
		/// it shows a prompt to select CFEs.
		/// </summary>
		protected void E215I2( )
		{
			new pnuc152(context ).execute(  AV13EmpCodigo, ref  AV94EmpSucStatus, 2, out  AV97ErrorCode, out  AV86ErrorDsc) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13EmpCodigo", StringUtil.LTrimStr( (decimal)(AV13EmpCodigo), 10, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94EmpSucStatus", StringUtil.Str( (decimal)(AV94EmpSucStatus), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV97ErrorCode", StringUtil.LTrimStr( (decimal)(AV97ErrorCode), 3, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86ErrorDsc", AV86ErrorDsc);
			if ( 0 != AV97ErrorCode )
			{
				GXt_char2 = "";
				new pnuc037(context ).execute(  AV86ErrorDsc,  3,  "", out  GXt_char2) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86ErrorDsc", AV86ErrorDsc);
				lblTxtmsg_Caption = GXt_char2;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
			else
			{
				// The selection is reloaded from the XML so that the count includes marks made
				// through S132 in earlier requests.
				AV34SDTEnt001Selecionadas.FromXml(AV36StrSDTCamposMarcados, "");
				if ( AV34SDTEnt001Selecionadas.Count > 0 )
				{
					context.wjLoc = formatLink("hent022.aspx") ;
					context.wjLocDisableFrm = 1;
				}
				else
				{
					GXt_char2 = "";
					new pnuc037(context ).execute(  "¡Seleccione los CFE que desea responder!",  2,  "", out  GXt_char2) ;
					lblTxtmsg_Caption = GXt_char2;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
				}
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// When AV8ObjUsrIncluir is 0, shows a permission message that names the object, which
		/// pnuc021 resolves from the program name. Otherwise it opens hent019.aspx in a fixed
		/// 600×400 window with no return parameters and asks for an Ajax refresh.
		/// </summary>
		protected void E225I2( )
		{
			if ( 0 == AV8ObjUsrIncluir )
			{
				GXt_char2 = "";
				GXt_char3 = "";
				new pnuc021(context ).execute(  AV127Pgmname, out  GXt_char3) ;
				new pnuc037(context ).execute(  "Ud. no posee los permisos necesarios para ejecutar esta acción.",  2,  "Es necesario permiso para agregar el objeto \""+GXt_char3+"\"", out  GXt_char2) ;
				lblTxtmsg_Caption = GXt_char2;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
			else
			{
				AV37Window.Url = formatLink("hent019.aspx")  ;
				AV37Window.SetReturnParms(new Object[] {});
				AV37Window.Autoresize = 0;
				AV37Window.Width = 600;
				AV37Window.Height = 400;
				context.NewWindow(AV37Window);
				context.DoAjaxRefresh();
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Adds, updates or removes the entry described by the aux fields. The guard tests the row
		/// attribute A932EntEstRespuesta, not an aux field. The search is a linear, 1-based scan
		/// that matches on branch code, number, issuer RUC, series and type, and only the first
		/// match is used. When a match is found and isAlterar is true, an entry with the same
		/// status is removed, which toggles it off, and an entry with a different status is
		/// overwritten. A match found with isAlterar false is left unchanged. If no match is found,
		/// a new entry with the current status is added. Any other state shows message 190 instead.
		/// </summary>
		protected void S132( )
		{
			if ( A932EntEstRespuesta == 3 )
			{
				AV78isEncontrou = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV78isEncontrou", AV78isEncontrou);
				AV134GXV2 = 1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV134GXV2", StringUtil.LTrimStr( (decimal)(AV134GXV2), 8, 0));
				// The collection index starts at 1, so the loop runs from Item(1) to Item(Count).
				while ( AV134GXV2 <= AV34SDTEnt001Selecionadas.Count )
				{
					AV35CFE = ((SdtSDTENT001Selecionadas_CFE)AV34SDTEnt001Selecionadas.Item(AV134GXV2));
					if ( ( AV35CFE.gxTpr_Entcoddgisucursal == AV48auxENTCodDGISucursal ) && ( AV35CFE.gxTpr_Entnumero == AV53auxENTNumero ) && ( StringUtil.StrCmp(AV35CFE.gxTpr_Entrucemi, AV54auxENTRucEmi) == 0 ) && ( StringUtil.StrCmp(AV35CFE.gxTpr_Entserie, AV55auxENTSerie) == 0 ) && ( AV35CFE.gxTpr_Enttipo == AV56auxENTTipo ) )
					{
						if ( AV77isAlterar )
						{
							if ( StringUtil.StrCmp(AV35CFE.gxTpr_Statusaceptacionusuario, AV79StatusAceptacionUsuario) == 0 )
							{
								// Removing an item inside the loop is safe here because the break
								// right after it stops the loop.
								AV34SDTEnt001Selecionadas.RemoveItem(AV34SDTEnt001Selecionadas.IndexOf(AV35CFE));
							}
							else
							{
								AV35CFE.gxTpr_Statusaceptacionusuario = AV79StatusAceptacionUsuario;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35CFE", AV35CFE);
							}
						}
						AV78isEncontrou = true;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV78isEncontrou", AV78isEncontrou);
						// The loop stops at the first match, so any later duplicate with the same
						// key is neither updated nor removed.
						if (true) break;
					}
					AV134GXV2 = (int)(AV134GXV2+1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV134GXV2", StringUtil.LTrimStr( (decimal)(AV134GXV2), 8, 0));
				}
				if ( ! AV78isEncontrou )
				{
					// The new entry gets the company RUC and all key and issuer fields from the
					// aux copies, plus the current acceptance status.
					AV35CFE = new SdtSDTENT001Selecionadas_CFE(context);
					AV35CFE.gxTpr_Empruc = AV99auxEmpRuc;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35CFE", AV35CFE);
					AV35CFE.gxTpr_Entrucemi = AV54auxENTRucEmi;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35CFE", AV35CFE);
					AV35CFE.gxTpr_Entcoddgisucursal = AV48auxENTCodDGISucursal;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35CFE", AV35CFE);
					AV35CFE.gxTpr_Entidemisor = AV51auxENTIDEmisor;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35CFE", AV35CFE);
					AV35CFE.gxTpr_Entidrespuesta = AV52auxENTIDRespuesta;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35CFE", AV35CFE);
					AV35CFE.gxTpr_Enttipo = AV56auxENTTipo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35CFE", AV35CFE);
					AV35CFE.gxTpr_Entserie = AV55auxENTSerie;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35CFE", AV35CFE);
					AV35CFE.gxTpr_Entnumero = AV53auxENTNumero;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35CFE", AV35CFE);
					AV35CFE.gxTpr_Entemiemail = AV49auxENTEmiEmail;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35CFE", AV35CFE);
					AV35CFE.gxTpr_Entemirazsocial = AV50auxENTEmiRazSocial;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35CFE", AV35CFE);
					AV35CFE.gxTpr_Statusaceptacionusuario = AV79StatusAceptacionUsuario;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35CFE", AV35CFE);
					AV34SDTEnt001Selecionadas.Add(AV35CFE, 0);
				}
				// The collection is serialized back to XML after every change, and that XML string
				// becomes the state the handlers read on the next request.
				AV36StrSDTCamposMarcados = AV34SDTEnt001Selecionadas.ToXml(false, true, "SDTENT001Selecionadas", "KB_DorraViaUY");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36StrSDTCamposMarcados", AV36StrSDTCamposMarcados);
				// The session key is the prefix followed by the trimmed company code. Example:
				// code 15 gives "SDTEnt001Selecionadas_15".
				AV12WebSession.Set("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV13EmpCodigo), 10, 0)), AV36StrSDTCamposMarcados);
			}
			else
			{
				GXt_char3 = AV86ErrorDsc;
				// pcfe025 returns the text for code 190 into AV86ErrorDsc, and pnuc037 then
				// formats that text at level 2 into the label.
				new pcfe025(context ).execute(  190,  0, out  GXt_char3) ;
				AV86ErrorDsc = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86ErrorDsc", AV86ErrorDsc);
				GXt_char3 = "";
				new pnuc037(context ).execute(  AV86ErrorDsc,  2,  "", out  GXt_char3) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86ErrorDsc", AV86ErrorDsc);
				lblTxtmsg_Caption = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
		}

		/// <summary>
		/// Runs the validation and then checks its flags in a fixed priority: an inverted range
		/// first, then a span longer than six months, then missing dates. The first flag that
		/// applies shows its message and sets isFiltroErrado, and later checks are skipped. If none
		/// applies, isFiltroErrado stays false.
		/// </summary>
		protected void E235I2( )
		{
			/* 'DoFiltrar' Routine */
			AV109isFiltroErrado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV109isFiltroErrado", AV109isFiltroErrado);
			/* Execute user subroutine: 'VALIDAPERIODO' */
			S122 ();
			// If the validation sets returnInSub, the handler returns before any flag is read.
			if (returnInSub) return;
			if ( AV111isPeriodoDtaInvalido )
			{
				GXt_char3 = "";
				new pnuc037(context ).execute(  "El rango de fechas informado no es válido.",  3,  "", out  GXt_char3) ;
				lblTxtmsg_Caption = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
				AV109isFiltroErrado = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV109isFiltroErrado", AV109isFiltroErrado);
			}
			else if ( AV115isPeriodoExcede )
			{
				GXt_char3 = "";
				new pnuc037(context ).execute(  "El rango de fechas no puede ser mayor que 6 meses.",  3,  "", out  GXt_char3) ;
				lblTxtmsg_Caption = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
				AV109isFiltroErrado = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV109isFiltroErrado", AV109isFiltroErrado);
			}
			else if ( ( ( AV107DataInicial == DateTime.MinValue ) || ( AV108DataFinal == DateTime.MinValue ) ) && ! AV119isFiltroChavesCFE )
			{
				// Missing dates are an error only when the key filter is incomplete, so a full
				// series, number and type lets the user filter without a date range.
				AV109isFiltroErrado = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV109isFiltroErrado", AV109isFiltroErrado);
				GXt_char3 = "";
				new pnuc037(context ).execute(  "Es necesario informar un rango de fechas válido para hacer el filtro.",  3,  "", out  GXt_char3) ;
				lblTxtmsg_Caption = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
			else
			{
				AV109isFiltroErrado = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV109isFiltroErrado", AV109isFiltroErrado);
			}
		}

		/// <summary>
		/// First clears all flags through S112. It then enables the key filter when the number is
		/// non-zero, the series is not blank and the type is non-zero. Without the key filter, it
		/// derives AV117FilDataInicial and AV118FilDataFinal from the inputs and validates the raw
		/// inputs. With the key filter, no period is computed and no date flag is set.
		/// </summary>
		protected void S122( )
		{
			/* 'VALIDAPERIODO' Routine */
			/* Execute user subroutine: 'ZERAFILTROS' */
			S112 ();
			if (returnInSub) return;
			if ( ( AV29EntNumero != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV30Entserie)) && ( AV105EntTipo != 0 ) )
			{
				AV119isFiltroChavesCFE = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV119isFiltroChavesCFE", AV119isFiltroChavesCFE);
			}
			if ( ! AV119isFiltroChavesCFE )
			{
				// When both inputs are empty, both filter bounds are set to the same fixed date at
				// midnight, and the default-date lookup below is skipped.
				if ( ( AV108DataFinal == DateTime.MinValue ) && ( AV107DataInicial == DateTime.MinValue ) )
				{
					AV118FilDataFinal = DateTimeUtil.ResetTime(context.localUtil.YMDToD( 2009, 1, 1));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118FilDataFinal", context.localUtil.TToC( AV118FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
					AV117FilDataInicial = DateTimeUtil.ResetTime(context.localUtil.YMDToD( 2009, 1, 1));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV117FilDataInicial", context.localUtil.TToC( AV117FilDataInicial, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					GXt_dtime1 = DateTimeUtil.ResetTime( AV116AuxDataFinal ) ;
					// pnuc140 supplies the default end date through its out parameter, so the
					// value assigned to GXt_dtime1 just before the call is overwritten.
					new pnuc140(context ).execute( out  GXt_dtime1) ;
					AV116AuxDataFinal = DateTimeUtil.ResetTime( GXt_dtime1)    ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV116AuxDataFinal", context.localUtil.Format(AV116AuxDataFinal, "99/99/99"));
					if ( AV108DataFinal == DateTime.MinValue )
					{
						AV118FilDataFinal = DateTimeUtil.ResetTime(AV116AuxDataFinal);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118FilDataFinal", context.localUtil.TToC( AV118FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						// Adding 23 hours, then 59 minutes, then 59 seconds to midnight gives
						// 23:59:59 on the same day, so the filter covers the whole final day.
						AV118FilDataFinal = DateTimeUtil.TAdd(AV118FilDataFinal, (int)(23*3600));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118FilDataFinal", context.localUtil.TToC( AV118FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						AV118FilDataFinal = DateTimeUtil.TAdd(AV118FilDataFinal, (int)(59*60));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118FilDataFinal", context.localUtil.TToC( AV118FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						AV118FilDataFinal = DateTimeUtil.TAdd(AV118FilDataFinal, 59);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118FilDataFinal", context.localUtil.TToC( AV118FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
					}
					else
					{
						AV118FilDataFinal = DateTimeUtil.ResetTime(AV108DataFinal);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118FilDataFinal", context.localUtil.TToC( AV118FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						AV118FilDataFinal = DateTimeUtil.TAdd(AV118FilDataFinal, (int)(23*3600));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118FilDataFinal", context.localUtil.TToC( AV118FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						AV118FilDataFinal = DateTimeUtil.TAdd(AV118FilDataFinal, (int)(59*60));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118FilDataFinal", context.localUtil.TToC( AV118FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						AV118FilDataFinal = DateTimeUtil.TAdd(AV118FilDataFinal, 59);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118FilDataFinal", context.localUtil.TToC( AV118FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
					}
					if ( AV107DataInicial == DateTime.MinValue )
					{
						// Without a start input, the start becomes the pnuc140 date minus six
						// months, at midnight.
						AV117FilDataInicial = DateTimeUtil.ResetTime(DateTimeUtil.AddMth(AV116AuxDataFinal, -6));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV117FilDataInicial", context.localUtil.TToC( AV117FilDataInicial, 8, 5, 0, 3, "/", ":", " "));
					}
					else
					{
						AV117FilDataInicial = DateTimeUtil.ResetTime(AV107DataInicial);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV117FilDataInicial", context.localUtil.TToC( AV117FilDataInicial, 8, 5, 0, 3, "/", ":", " "));
					}
				}
				// The check uses the raw inputs AV107DataInicial and AV108DataFinal, not the
				// derived filter bounds.
				if ( AV108DataFinal < AV107DataInicial )
				{
					AV111isPeriodoDtaInvalido = true;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV111isPeriodoDtaInvalido", AV111isPeriodoDtaInvalido);
				}
				else
				{
					AV112auxDataInicial = AV107DataInicial;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV112auxDataInicial", context.localUtil.Format(AV112auxDataInicial, "99/99/99"));
					AV123auxData6Meses = DateTimeUtil.AddMth(AV112auxDataInicial, 6);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV123auxData6Meses", context.localUtil.Format(AV123auxData6Meses, "99/99/99"));
					AV115isPeriodoExcede = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV115isPeriodoExcede", AV115isPeriodoExcede);
					// The comparison is strict, so a span of exactly six months passes. Example: a
					// start on the 10th and an end on the 10th six months later passes, while an
					// end on the 11th sets isPeriodoExcede.
					if ( AV108DataFinal > AV123auxData6Meses )
					{
						AV115isPeriodoExcede = true;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV115isPeriodoExcede", AV115isPeriodoExcede);
					}
				}
			}
		}

		/// <summary>
		/// Resets the five filter flags so that results from an earlier validation cannot carry
		/// over. S122 depends on this reset before it sets any flag.
		/// </summary>
		protected void S112( )
		{
			/* 'ZERAFILTROS' Routine */
			AV109isFiltroErrado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV109isFiltroErrado", AV109isFiltroErrado);
			AV110isAlgumFiltroPreenchido = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV110isAlgumFiltroPreenchido", AV110isAlgumFiltroPreenchido);
			AV111isPeriodoDtaInvalido = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV111isPeriodoDtaInvalido", AV111isPeriodoDtaInvalido);
			AV115isPeriodoExcede = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV115isPeriodoExcede", AV115isPeriodoExcede);
			AV119isFiltroChavesCFE = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV119isFiltroChavesCFE", AV119isFiltroChavesCFE);
		}

		/// <summary>
		/// When wbgen is true, writes the outer table at 100% width. Its first row holds the title
		/// label inside a div, its second row is empty, and its third row opens a cell and renders
		/// wb_table2_12_5I2 inside it, leaving that cell open. When wbgen is false, it writes no
		/// HTML and only passes false on to wb_table2_12_5I2.
		/// </summary>
		protected void wb_table1_3_5I2( bool wbgen )
		{
			if ( wbgen )
			{
				/*  Table start level one */
				sStyleString = "";
				// The style string becomes " width: 100%;".
				sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
				GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				/* Div Control */
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_NORVATOBkp.htm");
				GxWebStd.gx_div_end( context, "left", "top");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				wb_table2_12_5I2( true) ;
			}
			else
			{
				wb_table2_12_5I2( false) ;
			}
		}
	}
}
