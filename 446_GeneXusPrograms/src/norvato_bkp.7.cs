/*
 * Handles server events of a web page whose grid 167 lists received CFE documents and lets the
 * user mark some of them for a response. E20CY2 reads every posted grid row. For each row that
 * qualifies, it copies the row's key values into the aux variables and calls S112, which adds the
 * row to the AV57SDTEnt001Selecionadas collection if it is missing. S112 then writes the
 * collection back as XML both to AV59StrSDTCamposMarcados and to the web session. E21CY2 reloads
 * that XML and redirects only when something is selected, while E27CY2, E22CY2 and E23CY2 handle
 * single-row navigation, the add popup and the date-filter check. The XML string is the state
 * these events share: the collection is rebuilt from it before use, and the aux variables must be
 * filled before S112 runs.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	public partial class norvato_bkp : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds the selection from the posted grid. Rows with response state 3 whose
		/// acknowledgement text differs from the "BS" description are passed to S112 one at a time;
		/// all other rows are skipped without a message.
		/// </summary>
		protected void E20CY2( )
		{
			// The collection is reloaded first so that S112's lookup sees entries chosen in
			// earlier requests. Without this, S112 would reserialize a collection that lacks those
			// entries and overwrite the stored selection.
			AV57SDTEnt001Selecionadas.FromXml(AV59StrSDTCamposMarcados, "");
			// S112 stamps this status on every entry it creates here. Existing matches are not
			// restamped, because AV47isAlterar is false.
			AV58StatusAceptacionUsuario = "R";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58StatusAceptacionUsuario", AV58StatusAceptacionUsuario);
			// Number of grid rows the client posted. The loop below reads exactly that many rows.
			nRC_GXsfl_167 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_167"), ",", "."));
			nGXsfl_167_fel_idx = 0;
			while ( nGXsfl_167_fel_idx < nRC_GXsfl_167 )
			{
				// Normally advances to idx+1. On the grid's last page, once idx+1 would exceed the
				// records-per-page count, it wraps back to 1. Example: last page, 10 per page, idx
				// 10 gives 11 > 10, so the next index is 1.
				nGXsfl_167_fel_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_167_fel_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_167_fel_idx+1));
				// Left-pads the index to four digits, for example 7 becomes "0007".
				// SubsflControlProps_fel_1672 is called after this string is set and before any
				// *_Internalname field is read, so every cgiGet below depends on this order.
				sGXsfl_167_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_167_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_1672( ) ;
				AV6AcoesHTML = cgiGet( edtavAcoeshtml_Internalname);
				AV38ENTStatusAcuseDGIGrid = cgiGet( edtavEntstatusacusedgigrid_Internalname);
				AV40ENTStatusRespuestaGrid = cgiGet( edtavEntstatusrespuestagrid_Internalname);
				AV41ENTTipoGrid = cgiGet( edtavEnttipogrid_Internalname);
				// The series is uppercased here, so S112's exact string comparison matches it
				// against stored entries in uppercase.
				A285EntSerie = StringUtil.Upper( cgiGet( edtEntSerie_Internalname));
				A286EntNumero = (int)(context.localUtil.CToN( cgiGet( edtEntNumero_Internalname), ",", "."));
				A289EntFchEmis = context.localUtil.CToD( cgiGet( edtEntFchEmis_Internalname), 2);
				A282EntRutEmi = cgiGet( edtEntRutEmi_Internalname);
				A296EntEmiRazSocial = cgiGet( edtEntEmiRazSocial_Internalname);
				A931EntNSU = (long)(context.localUtil.CToN( cgiGet( edtEntNSU_Internalname), ",", "."));
				// Clearing the n-flag marks this nullable attribute as holding a value for the
				// current row. The same pattern repeats for the other nullable fields below.
				n931EntNSU = false;
				AV71EntEstadoGrid = cgiGet( edtavEntestadogrid_Internalname);
				AV5Acoes = cgiGet( edtavAcoes_Internalname);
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
				// S112 tests state 3 again itself, so its error branch is not reached from this
				// call site.
				if ( ( A932EntEstRespuesta == 3 ) && ( StringUtil.StrCmp(AV38ENTStatusAcuseDGIGrid, gxdomainstatusacusedgi.getDescription(context,"BS")) != 0 ) )
				{
					// S112 reads only these aux copies, never the row attributes, so each one must
					// be set before the call. Each copy is also pushed to the Ajax response.
					AV68auxEmpRuc = A156EmpRuc;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68auxEmpRuc", AV68auxEmpRuc);
					AV14auxENTRucEmi = A282EntRutEmi;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14auxENTRucEmi", AV14auxENTRucEmi);
					AV8auxENTCodDGISucursal = A283EntCodDGISucursal;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8auxENTCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8auxENTCodDGISucursal), 4, 0)));
					AV11auxENTIDEmisor = A836EntIdEmisor;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11auxENTIDEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11auxENTIDEmisor), 10, 0)));
					AV12auxENTIDRespuesta = A835EntIdRespuesta;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12auxENTIDRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12auxENTIDRespuesta), 10, 0)));
					AV16auxENTTipo = A284EntTipo;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16auxENTTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16auxENTTipo), 3, 0)));
					AV15auxENTSerie = A285EntSerie;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15auxENTSerie", AV15auxENTSerie);
					AV13auxENTNumero = A286EntNumero;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13auxENTNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13auxENTNumero), 7, 0)));
					AV9auxENTEmiEmail = A301EntEmiCorreo;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9auxENTEmiEmail", AV9auxENTEmiEmail);
					AV10auxENTEmiRazSocial = A296EntEmiRazSocial;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10auxENTEmiRazSocial", AV10auxENTEmiRazSocial);
					// With this false, a row that is already selected stays unchanged: it is
					// neither removed nor restamped. Only missing rows get added.
					AV47isAlterar = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47isAlterar", AV47isAlterar);
					/* Execute user subroutine: 'ADICIONAR NO SDT' */
					S112 ();
					// Ends the whole event early after closing cursor 0 of pr_default. Rows after
					// the current one are then not read.
					if (returnInSub) 
					{
						pr_default.close(0);
						returnInSub = true;
						if (true) return;
					}
				}
			}
			// Zero means no rows were posted and the loop never ran. The regular row index is then
			// set to 1 ("0001") so the control names point at the first row.
			if ( nGXsfl_167_fel_idx == 0 )
			{
				nGXsfl_167_idx = 1;
				sGXsfl_167_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_167_idx), 4, 0), 4, "0");
				SubsflControlProps_1672( ) ;
			}
			nGXsfl_167_fel_idx = 1;
		}

		/// <summary>
		/// Builds a link to hent002.aspx. The page name and five URL-encoded row values (emitter,
		/// type, series, number, validation form) are joined by commas, a checksum with length
		/// argument 6 is appended, and the whole is encrypted with the site key into the query
		/// string. The page is then told to navigate there.
		/// </summary>
		protected void E27CY2( )
		{
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "hent002.aspx"+UrlEncode(StringUtil.RTrim(A282EntRutEmi)) + "," + UrlEncode(""+A284EntTipo) + "," + UrlEncode(StringUtil.RTrim(A285EntSerie)) + "," + UrlEncode(""+A286EntNumero) + "," + UrlEncode(StringUtil.RTrim(A934EntFrmValida));
			context.wjLoc = formatLink("hent002.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Calls pnuc152 with the company code, the branch status by reference and the literal 2. A
		/// non-zero error code shows the returned description through pnuc037 at level 3. Zero
		/// redirects to hent022.aspx only when the selection holds at least one entry; otherwise it
		/// asks the user to select CFEs.
		/// </summary>
		protected void E21CY2( )
		{
			/* 'NOVA RESPOSTA' Routine */
			new pnuc152(context ).execute(  AV29EmpCodigo, ref  AV65EmpSucStatus, 2, out  AV66ErrorCode, out  AV42ErrorDsc) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29EmpCodigo), 10, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65EmpSucStatus", StringUtil.Str( (decimal)(AV65EmpSucStatus), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66ErrorCode", StringUtil.LTrim( StringUtil.Str( (decimal)(AV66ErrorCode), 3, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ErrorDsc", AV42ErrorDsc);
			if ( ! ( 0 == AV66ErrorCode ) )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute(  AV42ErrorDsc,  3,  "", out  GXt_char1) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ErrorDsc", AV42ErrorDsc);
				lblTxtmsg_Caption = GXt_char1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
			else
			{
				// Rebuilt from the XML string rather than trusting the in-memory collection, so
				// the count reflects what S112 last stored.
				AV57SDTEnt001Selecionadas.FromXml(AV59StrSDTCamposMarcados, "");
				if ( AV57SDTEnt001Selecionadas.Count > 0 )
				{
					context.wjLoc = formatLink("hent022.aspx") ;
					context.wjLocDisableFrm = 1;
				}
				else
				{
					GXt_char1 = "";
					new pnuc037(context ).execute(  "¡Seleccione los CFE que desea responder!",  2,  "", out  GXt_char1) ;
					lblTxtmsg_Caption = GXt_char1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
				}
			}
		}

		/// <summary>
		/// A non-zero AV54ObjUsrIncluir acts as the add permission. It opens hent019.aspx as a
		/// 600x400 popup with no return parameters, followed by an Ajax refresh. Otherwise pnuc021
		/// supplies a display name for the program, which appears in the permission-denied detail.
		/// </summary>
		protected void E22CY2( )
		{
			if ( ! ( 0 == AV54ObjUsrIncluir ) )
			{
				AV64Window.Url = formatLink("hent019.aspx") ;
				AV64Window.SetReturnParms(new Object[] {});
				AV64Window.Autoresize = 0;
				AV64Window.Width = 600;
				AV64Window.Height = 400;
				context.NewWindow(AV64Window);
				context.DoAjaxRefresh();
			}
			else
			{
				GXt_char1 = "";
				GXt_char2 = "";
				new pnuc021(context ).execute(  AV79Pgmname, out  GXt_char2) ;
				new pnuc037(context ).execute(  "Ud. no posee los permisos necesarios para ejecutar esta acción.",  2,  "Es necesario permiso para agregar el objeto \""+GXt_char2+"\"", out  GXt_char1) ;
				lblTxtmsg_Caption = GXt_char1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
		}

		/// <summary>
		/// Looks for an entry whose branch code, number, emitter, series and type equal the aux
		/// values; the ID fields and company RUC are not compared. On a match with AV47isAlterar
		/// true, an equal status removes the entry and a different one overwrites it. With no
		/// match, a new entry is built from the aux values and added. The collection is then
		/// reserialized and stored in the session under "SDTEnt001Selecionadas_" plus the trimmed
		/// company code, for example "SDTEnt001Selecionadas_15".
		/// </summary>
		protected void S112( )
		{
			if ( A932EntEstRespuesta == 3 )
			{
				AV48isEncontrou = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48isEncontrou", AV48isEncontrou);
				AV88GXV2 = 1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88GXV2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV88GXV2), 8, 0)));
				// The collection is indexed from 1 to Count inclusive.
				while ( AV88GXV2 <= AV57SDTEnt001Selecionadas.Count )
				{
					AV27CFE = ((SdtSDTENT001Selecionadas_CFE)AV57SDTEnt001Selecionadas.Item(AV88GXV2));
					if ( ( AV27CFE.gxTpr_Entcoddgisucursal == AV8auxENTCodDGISucursal ) && ( AV27CFE.gxTpr_Entnumero == AV13auxENTNumero ) && ( StringUtil.StrCmp(AV27CFE.gxTpr_Entrucemi, AV14auxENTRucEmi) == 0 ) && ( StringUtil.StrCmp(AV27CFE.gxTpr_Entserie, AV15auxENTSerie) == 0 ) && ( AV27CFE.gxTpr_Enttipo == AV16auxENTTipo ) )
					{
						if ( AV47isAlterar )
						{
							if ( StringUtil.StrCmp(AV27CFE.gxTpr_Statusaceptacionusuario, AV58StatusAceptacionUsuario) == 0 )
							{
								// The removal is safe inside the loop only because the break right
								// after it stops the iteration.
								AV57SDTEnt001Selecionadas.RemoveItem(AV57SDTEnt001Selecionadas.IndexOf(AV27CFE));
							}
							else
							{
								AV27CFE.gxTpr_Statusaceptacionusuario = AV58StatusAceptacionUsuario;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27CFE", AV27CFE);
							}
						}
						AV48isEncontrou = true;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48isEncontrou", AV48isEncontrou);
						if (true) break;
					}
					AV88GXV2 = (int)(AV88GXV2+1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88GXV2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV88GXV2), 8, 0)));
				}
				if ( ! AV48isEncontrou )
				{
					AV27CFE = new SdtSDTENT001Selecionadas_CFE(context);
					AV27CFE.gxTpr_Empruc = AV68auxEmpRuc;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27CFE", AV27CFE);
					AV27CFE.gxTpr_Entrucemi = AV14auxENTRucEmi;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27CFE", AV27CFE);
					AV27CFE.gxTpr_Entcoddgisucursal = AV8auxENTCodDGISucursal;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27CFE", AV27CFE);
					AV27CFE.gxTpr_Entidemisor = AV11auxENTIDEmisor;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27CFE", AV27CFE);
					AV27CFE.gxTpr_Entidrespuesta = AV12auxENTIDRespuesta;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27CFE", AV27CFE);
					AV27CFE.gxTpr_Enttipo = AV16auxENTTipo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27CFE", AV27CFE);
					AV27CFE.gxTpr_Entserie = AV15auxENTSerie;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27CFE", AV27CFE);
					AV27CFE.gxTpr_Entnumero = AV13auxENTNumero;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27CFE", AV27CFE);
					AV27CFE.gxTpr_Entemiemail = AV9auxENTEmiEmail;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27CFE", AV27CFE);
					AV27CFE.gxTpr_Entemirazsocial = AV10auxENTEmiRazSocial;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27CFE", AV27CFE);
					AV27CFE.gxTpr_Statusaceptacionusuario = AV58StatusAceptacionUsuario;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27CFE", AV27CFE);
					AV57SDTEnt001Selecionadas.Add(AV27CFE, 0);
				}
				// Serialized after every state-3 call, even when nothing changed, so the page
				// variable and the session always hold the current collection.
				AV59StrSDTCamposMarcados = AV57SDTEnt001Selecionadas.ToXml(false, true, "SDTENT001Selecionadas", "KB_DorraViaUY");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59StrSDTCamposMarcados", AV59StrSDTCamposMarcados);
				AV63WebSession.Set("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV29EmpCodigo), 10, 0)), AV59StrSDTCamposMarcados);
			}
			else
			{
				// For any other response state, the message that pcfe025 returns for code 190 is
				// shown in the label at level 2, and the selection is left untouched.
				GXt_char2 = AV42ErrorDsc;
				new pcfe025(context ).execute(  190,  0, out  GXt_char2) ;
				AV42ErrorDsc = GXt_char2;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ErrorDsc", AV42ErrorDsc);
				GXt_char2 = "";
				new pnuc037(context ).execute(  AV42ErrorDsc,  2,  "", out  GXt_char2) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ErrorDsc", AV42ErrorDsc);
				lblTxtmsg_Caption = GXt_char2;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
		}

		protected void E23CY2( )
		{
			// DateTime.MinValue marks an empty date. If either bound is empty, an error message is
			// shown and no filtering happens in this method.
			if ( ( DateTime.MinValue == AV75DataInicial ) || ( DateTime.MinValue == AV76DataFinal ) )
			{
				GXt_char2 = "";
				new pnuc037(context ).execute(  "¡Es necesario informar un período valido de fechas para hacer el filtro!",  3,  "", out  GXt_char2) ;
				lblTxtmsg_Caption = GXt_char2;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
			else
			{
			}
		}

		/// <summary>
		/// When wbgen is true, writes a full-width table: a first row with the title label in a
		/// div, an empty second row, and the opening of a third cell. That cell is filled by
		/// wb_table2_12_CY2. When wbgen is false, only the nested method is called, with false, so
		/// the same call chain runs without writing this table's HTML.
		/// </summary>
		protected void wb_table1_3_CY2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString += " width: "+StringUtil.LTrim( StringUtil.Str( 100, 10, 0))+"%;";
				GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				/*  Div Control */
				GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_NORVATO_BKP.htm");
				GxWebStd.gx_div_end( context, "left", "top");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				wb_table2_12_CY2( true) ;
			}
			else
			{
				wb_table2_12_CY2( false) ;
			}
		}
	}
}
