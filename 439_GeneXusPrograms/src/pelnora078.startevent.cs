/*
 * Sets up a point-of-emission maintenance screen when it starts, in one event handler that works
 * on the page's instance fields. It checks the user's rights for the requested mode (INS, UPD or
 * DLT) and redirects to an error page when a right is missing. It then builds the breadcrumb, the
 * session key for the branch list, and either insert defaults or the values read from the database
 * row for the given code. Almost every field change is followed by AssignAttri or AssignProp so
 * the client sees the new value. Each call to an S-numbered subroutine is followed by a
 * returnInSub check, and cursor 0 is closed before any early return.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Encryption;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Mime;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class pelnora078 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs once when the screen starts. It reads the incoming parameters, checks rights, fills
		/// the breadcrumb and form state, and stores the breadcrumb and branch list in the web
		/// session.
		/// </summary>
		protected void E149Q2( )
		{
			// Clears the flag first, so a true value left over from an earlier subroutine does not
			// end this run at the first returnInSub check.
			returnInSub = false;
			// Copies the incoming code and mode into working variables. Everything below reads
			// only the copies.
			AV14PdeCodigo = AV49pPdeCodigo;
			AssignAttri("", false, "AV14PdeCodigo", StringUtil.LTrimStr( (decimal)(AV14PdeCodigo), 10, 0));
			AV17Modo = AV50pModo;
			AssignAttri("", false, "AV17Modo", AV17Modo);
			// Asks pnuc002, given this program's name, for four flags. The chain below reads them
			// in order: the first, then the flags for UPD, INS and DLT.
			new pnuc002(context ).execute(  AV92Pgmname, out  AV5ObjUsrConsultar, out  AV6ObjUsrIncluir, out  AV7ObjUsrAlterar, out  AV8ObjUsrExcluir) ;
			// The first matching branch sets the error code. For example, mode "UPD" with a
			// nonzero first flag and a zero second-out flag gives 2. A zero first flag gives 1 in
			// every mode. Any other mode string gives 0 when the first flag is nonzero.
			if ( ( 0 == AV5ObjUsrConsultar ) )
			{
				AV53TipoErro = 1;
			}
			else if ( ( StringUtil.StrCmp(AV17Modo, "UPD") == 0 ) && ( 0 == AV7ObjUsrAlterar ) )
			{
				AV53TipoErro = 2;
			}
			else if ( ( StringUtil.StrCmp(AV17Modo, "INS") == 0 ) && ( 0 == AV6ObjUsrIncluir ) )
			{
				AV53TipoErro = 3;
			}
			else if ( ( StringUtil.StrCmp(AV17Modo, "DLT") == 0 ) && ( 0 == AV8ObjUsrExcluir ) )
			{
				AV53TipoErro = 4;
			}
			else
			{
				AV53TipoErro = 0;
			}
			// Any nonzero error code redirects to pelnora004.aspx with the code and this program's
			// name. The parameters are joined by commas, a 6-character checksum is appended, and
			// the whole string is encrypted with the site key.
			if ( ! ( 0 == AV53TipoErro ) )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(AV53TipoErro,4,0))+","+UrlEncode(StringUtil.RTrim(AV92Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// Fills the global-variables structure by ref through pnuc004 with argument 2. The
			// company code and name used later come from it.
			new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
			AV11EmpCodigo = AV10VariaveisGlobais.gxTpr_Codigoempresa;
			AssignAttri("", false, "AV11EmpCodigo", StringUtil.LTrimStr( (decimal)(AV11EmpCodigo), 10, 0));
			// Clears the message label here. In this method only the DLT branch fills it again.
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			// The program description serves both as the page title and as the current-screen name
			// in the breadcrumb.
			lblTxttitulo_Caption = AV93Pgmdesc;
			AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
			AV12SDTBRead.gxTpr_Nometelaatual = AV93Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12SDTBRead", AV12SDTBRead);
			// The middle breadcrumb label depends only on whether AV75ParmEmpCodigo is nonzero.
			// Its link to quarilin.aspx carries that code in both cases, even when it is 0,
			// encrypted with the site key and a 6-character checksum.
			if ( ! (0==AV75ParmEmpCodigo) )
			{
				AV12SDTBRead.gxTpr_Nometelaanterior2 = "Puntos de emisión";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12SDTBRead", AV12SDTBRead);
			}
			else
			{
				AV12SDTBRead.gxTpr_Nometelaanterior2 = "Gestión de PDE";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12SDTBRead", AV12SDTBRead);
			}
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "quarilin.aspx"+UrlEncode(StringUtil.LTrimStr(AV75ParmEmpCodigo,10,0));
			AV12SDTBRead.gxTpr_Linktelaanterior2 = formatLink("quarilin.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12SDTBRead", AV12SDTBRead);
			AV12SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12SDTBRead", AV12SDTBRead);
			AV12SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12SDTBRead", AV12SDTBRead);
			// Stores the finished breadcrumb in the session under "Bread" as XML.
			AV13WebSession.Set("Bread", AV12SDTBRead.ToXml(false, true, "", ""));
			// The grid's delete action first shows a browser confirm dialog. It proceeds only if
			// the user accepts.
			edtavGridexcluir_Jsonclick = "confirm('¿Desea sacar la sucursal del punto de emisión?')";
			// The branch list is kept in the session under a key built from the code. For example,
			// code 7 gives "Session_EmpresasPDE_7": Str pads the number to width 10 and Trim
			// removes the padding.
			AV36SessionName = "Session_EmpresasPDE_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14PdeCodigo), 10, 0));
			AssignAttri("", false, "AV36SessionName", AV36SessionName);
			// Writes a signed token of the session name as a hidden field. A value changed on the
			// client then no longer matches its token.
			GxWebStd.gx_hidden_field( context, "gxhash_vSESSIONNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36SessionName, "")), context));
			// Insert mode hides the configuration table and starts from defaults instead of
			// reading a database row.
			if ( StringUtil.StrCmp(AV17Modo, "INS") == 0 )
			{
				tblTblconfiguracoespde_Visible = 0;
				AssignProp("", false, tblTblconfiguracoespde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblconfiguracoespde_Visible), 5, 0), true);
				// When no name is set yet, builds a script into a label caption, one piece at a
				// time, pushing the caption to the client after each piece.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV18PdeNome)) )
				{
					// On the client, the script runs only if isLabels is not yet true. It inserts
					// a label with an icon and the domain description after each of the two
					// function checkboxes, for "E" and then for "I", and then declares isLabels.
					lblTxthtml_Caption = "<script>";
					AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
					lblTxthtml_Caption += "\tif (!isLabels) {";
					AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
					lblTxthtml_Caption += "\t\t$('<label/>', {";
					AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
					lblTxthtml_Caption = lblTxthtml_Caption + "\t\t\t'for': '"+chkavPdefuncionemitir_Internalname+"',";
					AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
					lblTxthtml_Caption = lblTxthtml_Caption + "\t\t\thtml: '<i class=\"ico ico-file-arrow-right-o icon_funcion_pde\"></i> "+gxdomainfuncaopde.getDescription(context,"E")+"',";
					AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
					lblTxthtml_Caption = lblTxthtml_Caption + "\t\t}).insertAfter($('#"+chkavPdefuncionemitir_Internalname+"'));";
					AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
					lblTxthtml_Caption += "\t\t$('<label/>', {";
					AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
					lblTxthtml_Caption = lblTxthtml_Caption + "\t\t\t'for': '"+chkavPdefuncionimprimir_Internalname+"',";
					AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
					lblTxthtml_Caption = lblTxthtml_Caption + "\t\t\thtml: '<i class=\"ico ico-print icon_funcion_pde\"></i> "+gxdomainfuncaopde.getDescription(context,"I")+"',";
					AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
					lblTxthtml_Caption = lblTxthtml_Caption + "\t\t}).insertAfter($('#"+chkavPdefuncionimprimir_Internalname+"'));";
					AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
					lblTxthtml_Caption += "\t\tvar isLabels = true;";
					AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
					lblTxthtml_Caption += "\t}";
					AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
					lblTxthtml_Caption += "</script>";
					AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
					// Clears the second HTML label so it does not add its own content next to the
					// injected labels.
					lblTxtfuncaohtml_Caption = "";
					AssignProp("", false, lblTxtfuncaohtml_Internalname, "Caption", lblTxtfuncaohtml_Caption, true);
				}
				// Hides the MAC/IP and date rows with the displayNone class, because a new record
				// has no such values yet.
				rowRowmaciptitle_Class = "displayNone";
				rowRowmacip_Class = "displayNone";
				rowRowfechatitle_Class = "displayNone";
				rowRowfecha_Class = "displayNone";
				// Empties the IP and MAC values and re-signs their hidden hashes, so the tokens
				// match the empty values.
				AV20PdeIP = "";
				AssignAttri("", false, "AV20PdeIP", AV20PdeIP);
				GxWebStd.gx_hidden_field( context, "gxhash_vPDEIP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV20PdeIP, "")), context));
				AV19PdeMacAddress = "";
				AssignAttri("", false, "AV19PdeMacAddress", AV19PdeMacAddress);
				GxWebStd.gx_hidden_field( context, "gxhash_vPDEMACADDRESS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19PdeMacAddress, "XX-XX-XX-XX-XX-XX")), context));
				// Insert defaults: state 1 and a maximum synchronization of 10.
				AV21PdeEstado = 1;
				AssignAttri("", false, "AV21PdeEstado", StringUtil.LTrimStr( (decimal)(AV21PdeEstado), 2, 0));
				AV16PdeMaxSincronizacion = 10;
				AssignAttri("", false, "AV16PdeMaxSincronizacion", StringUtil.LTrimStr( (decimal)(AV16PdeMaxSincronizacion), 18, 0));
				S112( ) ;
				if (returnInSub) return;
				// Insert mode always reads the fixed key "Session_EmpresasPDE_0", not
				// AV36SessionName. If that entry is empty, it seeds the list with one entry built
				// from the global company code and name, then calls S122. Otherwise it calls S132.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV13WebSession.Get("Session_EmpresasPDE_0"))) )
				{
					AV35SDTEmpUsuario = new SdtSDTEmpUsuario(context);
					AV35SDTEmpUsuario.gxTpr_Empcodigo = AV10VariaveisGlobais.gxTpr_Codigoempresa;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
					AV35SDTEmpUsuario.gxTpr_Empnomsucursal = AV10VariaveisGlobais.gxTpr_Nomeempresa;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
					// The collection is not reset before this Add, unlike the database path, which
					// creates a new collection first.
					AV34SDTEmpUsuarioCollection.Add(AV35SDTEmpUsuario, 0);
					S122( ) ;
					if (returnInSub) return;
				}
				else
				{
					S132( ) ;
					if (returnInSub) return;
				}
				// Insert mode hides the three automatic-update widgets. The non-insert path shows
				// them again.
				lblTxbatualizacaopde_Visible = 0;
				AssignProp("", false, lblTxbatualizacaopde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbatualizacaopde_Visible), 5, 0), true);
				edtavLblatualizacaoautomatica_Visible = 0;
				AssignProp("", false, edtavLblatualizacaoautomatica_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavLblatualizacaoautomatica_Visible), 5, 0), true);
				lblTxtajudaatualizacaoautomatica_Visible = 0;
				AssignProp("", false, lblTxtajudaatualizacaoautomatica_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaatualizacaoautomatica_Visible), 5, 0), true);
			}
			else
			{
				// In other modes the database is read only while AV18PdeNome is still empty. When
				// a name is already set, both the load and S142 are skipped.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV18PdeNome)) )
				{
					/* Using cursor H009Q2 */
					pr_default.execute(0, new Object[] {AV14PdeCodigo});
					// The loop runs while cursor 0's status is not 101. The break at its end means
					// at most one row is processed.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1069PdeCodigo = H009Q2_A1069PdeCodigo[0];
						A1070PdeApodo = H009Q2_A1070PdeApodo[0];
						A1072PdeFchHorCreacion = H009Q2_A1072PdeFchHorCreacion[0];
						A1074PdeFchHorComunicacion = H009Q2_A1074PdeFchHorComunicacion[0];
						A1075PdeMaxSincronizacion = H009Q2_A1075PdeMaxSincronizacion[0];
						A1076PdeIP = H009Q2_A1076PdeIP[0];
						n1076PdeIP = H009Q2_n1076PdeIP[0];
						A1077PdeMacAddress = H009Q2_A1077PdeMacAddress[0];
						n1077PdeMacAddress = H009Q2_n1077PdeMacAddress[0];
						A1078PdeEstado = H009Q2_A1078PdeEstado[0];
						A1444PdeVersao = H009Q2_A1444PdeVersao[0];
						n1444PdeVersao = H009Q2_n1444PdeVersao[0];
						A1445PdeDtaHraAtualizacao = H009Q2_A1445PdeDtaHraAtualizacao[0];
						n1445PdeDtaHraAtualizacao = H009Q2_n1445PdeDtaHraAtualizacao[0];
						A1446PdeEmissaoOffline = H009Q2_A1446PdeEmissaoOffline[0];
						n1446PdeEmissaoOffline = H009Q2_n1446PdeEmissaoOffline[0];
						A1447PdeTimeout = H009Q2_A1447PdeTimeout[0];
						n1447PdeTimeout = H009Q2_n1447PdeTimeout[0];
						A1448PdeTimeoutBloqueio = H009Q2_A1448PdeTimeoutBloqueio[0];
						n1448PdeTimeoutBloqueio = H009Q2_n1448PdeTimeoutBloqueio[0];
						A1451PdeLmtAtualizacoes = H009Q2_A1451PdeLmtAtualizacoes[0];
						n1451PdeLmtAtualizacoes = H009Q2_n1451PdeLmtAtualizacoes[0];
						A1452PdeFalhaAtualizacao = H009Q2_A1452PdeFalhaAtualizacao[0];
						n1452PdeFalhaAtualizacao = H009Q2_n1452PdeFalhaAtualizacao[0];
						A1644PdeNomeMaquina = H009Q2_A1644PdeNomeMaquina[0];
						n1644PdeNomeMaquina = H009Q2_n1644PdeNomeMaquina[0];
						A1645PdeSOInstalado = H009Q2_A1645PdeSOInstalado[0];
						n1645PdeSOInstalado = H009Q2_n1645PdeSOInstalado[0];
						A1646PdeNETInstalado = H009Q2_A1646PdeNETInstalado[0];
						n1646PdeNETInstalado = H009Q2_n1646PdeNETInstalado[0];
						A1273PdeFuncion = H009Q2_A1273PdeFuncion[0];
						// The display name is "PDE" plus the trimmed code. For example, code 42
						// gives "PDE42".
						AV18PdeNome = "PDE"+StringUtil.Trim( StringUtil.Str( (decimal)(A1069PdeCodigo), 10, 0));
						AssignAttri("", false, "AV18PdeNome", AV18PdeNome);
						AV15PdeApodo = A1070PdeApodo;
						AssignAttri("", false, "AV15PdeApodo", AV15PdeApodo);
						AV26PdeFchHorCreacion = A1072PdeFchHorCreacion;
						AssignAttri("", false, "AV26PdeFchHorCreacion", context.localUtil.TToC( AV26PdeFchHorCreacion, 8, 8, 0, 3, "/", ":", " "));
						AV27PdeFchHorComunicacion = A1074PdeFchHorComunicacion;
						AssignAttri("", false, "AV27PdeFchHorComunicacion", context.localUtil.TToC( AV27PdeFchHorComunicacion, 8, 8, 0, 3, "/", ":", " "));
						GxWebStd.gx_hidden_field( context, "gxhash_vPDEFCHHORCOMUNICACION", GetSecureSignedToken( "", context.localUtil.Format( AV27PdeFchHorComunicacion, "99/99/99 99:99:99"), context));
						AV16PdeMaxSincronizacion = A1075PdeMaxSincronizacion;
						AssignAttri("", false, "AV16PdeMaxSincronizacion", StringUtil.LTrimStr( (decimal)(AV16PdeMaxSincronizacion), 18, 0));
						AV20PdeIP = A1076PdeIP;
						AssignAttri("", false, "AV20PdeIP", AV20PdeIP);
						GxWebStd.gx_hidden_field( context, "gxhash_vPDEIP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV20PdeIP, "")), context));
						AV19PdeMacAddress = A1077PdeMacAddress;
						AssignAttri("", false, "AV19PdeMacAddress", AV19PdeMacAddress);
						GxWebStd.gx_hidden_field( context, "gxhash_vPDEMACADDRESS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19PdeMacAddress, "XX-XX-XX-XX-XX-XX")), context));
						// Inserts dashes into twelve consecutive word characters. For example,
						// "AABBCCDDEEFF" becomes "AA-BB-CC-DD-EE-FF". A value without twelve such
						// characters is left unchanged.
						AV19PdeMacAddress = GxRegex.Replace(AV19PdeMacAddress,"(\\w{2})(\\w{2})(\\w{2})(\\w{2})(\\w{2})(\\w{2})", "$1-$2-$3-$4-$5-$6");
						AssignAttri("", false, "AV19PdeMacAddress", AV19PdeMacAddress);
						// Re-signs the hash, because the reformatted MAC differs from the value
						// signed just above.
						GxWebStd.gx_hidden_field( context, "gxhash_vPDEMACADDRESS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19PdeMacAddress, "XX-XX-XX-XX-XX-XX")), context));
						AV21PdeEstado = A1078PdeEstado;
						AssignAttri("", false, "AV21PdeEstado", StringUtil.LTrimStr( (decimal)(AV21PdeEstado), 2, 0));
						AV65PdeVersao = A1444PdeVersao;
						AssignAttri("", false, "AV65PdeVersao", AV65PdeVersao);
						AV66PdeDtaHraAtualizacao = A1445PdeDtaHraAtualizacao;
						AssignAttri("", false, "AV66PdeDtaHraAtualizacao", context.localUtil.TToC( AV66PdeDtaHraAtualizacao, 8, 5, 0, 3, "/", ":", " "));
						AV67PdeEmissaoOffline = A1446PdeEmissaoOffline;
						AssignAttri("", false, "AV67PdeEmissaoOffline", AV67PdeEmissaoOffline);
						AV68PdeTimeout = A1447PdeTimeout;
						AssignAttri("", false, "AV68PdeTimeout", StringUtil.LTrimStr( (decimal)(AV68PdeTimeout), 4, 0));
						AV69PdeTimeoutBloqueio = A1448PdeTimeoutBloqueio;
						AssignAttri("", false, "AV69PdeTimeoutBloqueio", StringUtil.LTrimStr( (decimal)(AV69PdeTimeoutBloqueio), 4, 0));
						AV70PdeLmtAtualizacoes = A1451PdeLmtAtualizacoes;
						AssignAttri("", false, "AV70PdeLmtAtualizacoes", StringUtil.LTrimStr( (decimal)(AV70PdeLmtAtualizacoes), 2, 0));
						// The update-failure flag is copied but not sent to the client. It only
						// chooses the label, style and help text below.
						AV72PdeFalhaAtualizacao = A1452PdeFalhaAtualizacao;
						AV76PdeNomeMaquina = A1644PdeNomeMaquina;
						AssignAttri("", false, "AV76PdeNomeMaquina", AV76PdeNomeMaquina);
						AV77PdeSOInstalado = A1645PdeSOInstalado;
						AssignAttri("", false, "AV77PdeSOInstalado", AV77PdeSOInstalado);
						AV79AuxPdeNETInstalado = A1646PdeNETInstalado;
						// Only a non-empty .NET value sets the display text. Exactly
						// "4.0.30319.42000" is labelled 4.6 or higher, and any other value is
						// labelled lower. An empty value leaves AV78PdeNETInstalado unchanged.
						if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV79AuxPdeNETInstalado)) ) )
						{
							if ( StringUtil.StrCmp(AV79AuxPdeNETInstalado, "4.0.30319.42000") == 0 )
							{
								AV78PdeNETInstalado = ".NET 4.6 o superior ("+AV79AuxPdeNETInstalado+")";
								AssignAttri("", false, "AV78PdeNETInstalado", AV78PdeNETInstalado);
							}
							else
							{
								AV78PdeNETInstalado = ".NET inferior a 4.6 ("+AV79AuxPdeNETInstalado+")";
								AssignAttri("", false, "AV78PdeNETInstalado", AV78PdeNETInstalado);
							}
						}
						// A failure flag shows "Inactivado" with the offline class and a tooltip
						// asking for manual intervention. Otherwise it shows "Habilitado" with the
						// ativo class.
						if ( AV72PdeFalhaAtualizacao )
						{
							AV71lblAtualizacaoAutomatica = "Inactivado";
							AssignAttri("", false, "AV71lblAtualizacaoAutomatica", AV71lblAtualizacaoAutomatica);
							edtavLblatualizacaoautomatica_Class = "floatLeft campo_pde offline";
							AssignProp("", false, edtavLblatualizacaoautomatica_Internalname, "Class", edtavLblatualizacaoautomatica_Class, true);
							lblTxtajudaatualizacaoautomatica_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Inactivado - El PDE excedió el número de intentos para actualización. Necesario intervención manual.</span></i>";
							AssignProp("", false, lblTxtajudaatualizacaoautomatica_Internalname, "Caption", lblTxtajudaatualizacaoautomatica_Caption, true);
						}
						else
						{
							AV71lblAtualizacaoAutomatica = "Habilitado";
							AssignAttri("", false, "AV71lblAtualizacaoAutomatica", AV71lblAtualizacaoAutomatica);
							edtavLblatualizacaoautomatica_Class = "floatLeft campo_pde ativo";
							AssignProp("", false, edtavLblatualizacaoautomatica_Internalname, "Class", edtavLblatualizacaoautomatica_Class, true);
							lblTxtajudaatualizacaoautomatica_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Activado - El PDE está haciendo la actualización correctamente.</span></i>";
							AssignProp("", false, lblTxtajudaatualizacaoautomatica_Internalname, "Caption", lblTxtajudaatualizacaoautomatica_Caption, true);
						}
						// The stored function code sets the two checkboxes. "E" checks emit, "I"
						// checks print, and "EI" checks both. Any other value, including empty,
						// clears both.
						if ( ( StringUtil.StrCmp(A1273PdeFuncion, "E") == 0 ) || ( StringUtil.StrCmp(A1273PdeFuncion, "EI") == 0 ) )
						{
							AV56PdeFuncionEmitir = true;
							AssignAttri("", false, "AV56PdeFuncionEmitir", AV56PdeFuncionEmitir);
						}
						else
						{
							AV56PdeFuncionEmitir = false;
							AssignAttri("", false, "AV56PdeFuncionEmitir", AV56PdeFuncionEmitir);
						}
						if ( ( StringUtil.StrCmp(A1273PdeFuncion, "I") == 0 ) || ( StringUtil.StrCmp(A1273PdeFuncion, "EI") == 0 ) )
						{
							AV55PdeFuncionImprimir = true;
							AssignAttri("", false, "AV55PdeFuncionImprimir", AV55PdeFuncionImprimir);
						}
						else
						{
							AV55PdeFuncionImprimir = false;
							AssignAttri("", false, "AV55PdeFuncionImprimir", AV55PdeFuncionImprimir);
						}
						// Cursor 0 is still open here, so each early return below closes it first.
						S112( ) ;
						if ( returnInSub )
						{
							pr_default.close(0);
							returnInSub = true;
							return;
						}
						// When the session has no list under this code's key, the list is rebuilt
						// from cursor 1. Each row returned for A1069PdeCodigo adds one entry with
						// the branch code and name. After cursor 1 is closed, S122 runs; when the
						// session already has a list, S132 runs instead.
						if ( string.IsNullOrEmpty(StringUtil.RTrim( AV13WebSession.Get(AV36SessionName))) )
						{
							// Starts from a new, empty collection so rows from any earlier list
							// are not kept.
							AV34SDTEmpUsuarioCollection = new GXBaseCollection<SdtSDTEmpUsuario>( context, "SDTEmpUsuario", "");
							/* Using cursor H009Q3 */
							pr_default.execute(1, new Object[] {A1069PdeCodigo});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A1079PdeFchHorEliminado = H009Q3_A1079PdeFchHorEliminado[0];
								n1079PdeFchHorEliminado = H009Q3_n1079PdeFchHorEliminado[0];
								A1EmpCodigo = H009Q3_A1EmpCodigo[0];
								n1EmpCodigo = H009Q3_n1EmpCodigo[0];
								A563EmpNomSucursal = H009Q3_A563EmpNomSucursal[0];
								A563EmpNomSucursal = H009Q3_A563EmpNomSucursal[0];
								AV35SDTEmpUsuario = new SdtSDTEmpUsuario(context);
								AV35SDTEmpUsuario.gxTpr_Empcodigo = A1EmpCodigo;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
								AV35SDTEmpUsuario.gxTpr_Empnomsucursal = A563EmpNomSucursal;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
								AV34SDTEmpUsuarioCollection.Add(AV35SDTEmpUsuario, 0);
								pr_default.readNext(1);
							}
							pr_default.close(1);
							S122( ) ;
							if ( returnInSub )
							{
								pr_default.close(0);
								returnInSub = true;
								return;
							}
						}
						else
						{
							S132( ) ;
							if ( returnInSub )
							{
								pr_default.close(0);
								returnInSub = true;
								return;
							}
						}
						break;
					}
					// The cursor is closed after one row or none. If no row matched, the fields
					// keep their previous values, and S142 still runs.
					pr_default.close(0);
					S142( ) ;
					if (returnInSub) return;
				}
				// DLT mode turns the save button into "Desvincular" and hides the add-branch row.
				// It gets the confirmation message from pnuc037, called with the text and 4.
				if ( StringUtil.StrCmp(AV17Modo, "DLT") == 0 )
				{
					bttBtnsave_Caption = "Desvincular";
					AssignProp("", false, bttBtnsave_Internalname, "Caption", bttBtnsave_Caption, true);
					rowRowaddempresa_Class = "displayNone";
					GXt_char1 = "";
					new pnuc037(context ).execute( "Confirme a desvinculación del punto de emisión con la sucursal", 4, "", out  GXt_char1) ;
					lblTxtmensagem_Caption = GXt_char1;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					// Disables the nickname and synchronization fields and gives them read-only
					// classes, so the record is only viewed before it is unlinked.
					edtavPdeapodo_Enabled = 0;
					AssignProp("", false, edtavPdeapodo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdeapodo_Enabled), 5, 0), true);
					edtavPdeapodo_Class = "Detalhes";
					AssignProp("", false, edtavPdeapodo_Internalname, "Class", edtavPdeapodo_Class, true);
					divDivpdeapodo_Class = "ReadonlyDetalhes";
					AssignProp("", false, divDivpdeapodo_Internalname, "Class", divDivpdeapodo_Class, true);
					edtavPdemaxsincronizacion_Enabled = 0;
					AssignProp("", false, edtavPdemaxsincronizacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdemaxsincronizacion_Enabled), 5, 0), true);
					edtavPdemaxsincronizacion_Class = "Detalhes";
					AssignProp("", false, edtavPdemaxsincronizacion_Internalname, "Class", edtavPdemaxsincronizacion_Class, true);
					divDivpdemaxsincronizacion_Class = "ReadonlyDetalhes";
					AssignProp("", false, divDivpdemaxsincronizacion_Internalname, "Class", divDivpdemaxsincronizacion_Class, true);
				}
				// Every mode except insert shows the automatic-update widgets that the load
				// filled.
				lblTxbatualizacaopde_Visible = 1;
				AssignProp("", false, lblTxbatualizacaopde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbatualizacaopde_Visible), 5, 0), true);
				edtavLblatualizacaoautomatica_Visible = 1;
				AssignProp("", false, edtavLblatualizacaoautomatica_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavLblatualizacaoautomatica_Visible), 5, 0), true);
				lblTxtajudaatualizacaoautomatica_Visible = 1;
				AssignProp("", false, lblTxtajudaatualizacaoautomatica_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaatualizacaoautomatica_Visible), 5, 0), true);
			}
			// S152 runs in every mode, after both branches.
			S152( ) ;
			if (returnInSub) return;
			GXKey = Crypto.GetSiteKey( );
			// The download link to pelnora080.aspx carries the code, encrypted with the site key
			// and checksum like the other links. It is written as raw anchor HTML into a label
			// caption.
			GXEncryptionTmp = "pelnora080.aspx"+UrlEncode(StringUtil.LTrimStr(AV14PdeCodigo,10,0));
			lblTxbdownlaod_Caption = "<a class=\"btn-secundario\" href=\""+formatLink("pelnora080.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey)+"\"><span>Descargar PDE</span></a>";
			AssignProp("", false, lblTxbdownlaod_Internalname, "Caption", lblTxbdownlaod_Caption, true);
		}

	}
}
