/*
 * Sets up a detail page for one received CFE when it starts. It checks the program's permissions
 * and redirects when viewing is not allowed. It loads company and user globals and binds the
 * embedded component HENT003 to the document key. It then finds the stored signature flag, builds
 * a fixed message and the tab HTML templates, reads a per-company VOC flag and installs a client
 * refresh hook. Most variables are sent to the client with AssignAttri and paired with a signed
 * hidden hash, so the posted values can be checked against the hashes on later requests.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Base;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class hent002 : GXDataArea, IRequiresSessionState
	{
		protected void E11622( )
		{
			returnInSub = false;
			// Only the consult permission is tested here; the other three outputs are kept in
			// fields.
			new pnuc002(context ).execute(  AV113Pgmname, out  AV55ObjUsrConsultar, out  AV56ObjUsrIncluir, out  AV57ObjUsrAlterar, out  AV58ObjUsrExcluir) ;
			if ( AV55ObjUsrConsultar == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				// The redirect parameters are "1" and the program name. A six-character checksum
				// is appended before the whole string is encrypted with the site key, so the
				// target can reject altered links. The method does not return after the redirect,
				// so every later step still runs in this request.
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV113Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			new pnuc004(context ).execute(  2, ref  AV17VariaveisGlobais) ;
			AV48EmpCodigo = AV17VariaveisGlobais.gxTpr_Codigoempresa;
			AssignAttri("", false, "AV48EmpCodigo", StringUtil.LTrimStr( (decimal)(AV48EmpCodigo), 10, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48EmpCodigo), "ZZZZZZZZZ9"), context));
			AV24EmpRuc = AV17VariaveisGlobais.gxTpr_Rucempresa;
			AssignAttri("", false, "AV24EmpRuc", AV24EmpRuc);
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24EmpRuc, "")), context));
			AV75UsrTipo = AV17VariaveisGlobais.gxTpr_Usrtipo;
			AssignAttri("", false, "AV75UsrTipo", AV75UsrTipo);
			GxWebStd.gx_hidden_field( context, "gxhash_vUSRTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV75UsrTipo, "")), context));
			AV47isLogado = true;
			AssignAttri("", false, "AV47isLogado", AV47isLogado);
			GxWebStd.gx_hidden_field( context, "gxhash_vISLOGADO", GetSecureSignedToken( "", AV47isLogado, context));
			// The component is created only when the current name differs, ignoring case, from
			// "HENT003". On later events the existing instance is reused.
			if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT003")) != 0 )
			{
				WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent003", new Object[] {context} );
				WebComp_Webcomp1.ComponentInit();
				WebComp_Webcomp1.Name = "HENT003";
				WebComp_Webcomp1_Component = "HENT003";
			}
			// Marks the component as new whenever it differs from the one recorded before this
			// event, so it gets its first-load handling.
			if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
			{
				WebComp_Webcomp1.setjustcreated();
			}
			if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
			{
				// Passes the component prefix "W0043" and the five key values (company RUC, issuer
				// RUC, type, series, number) that identify the document.
				WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",(String)AV24EmpRuc,(String)AV28EntRucEmi,(short)AV31EntTipo,(String)AV30EntSerie,(int)AV29EntNumero});
				WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
			}
			new pnuc097(context ).execute(  AV24EmpRuc,  AV28EntRucEmi,  AV31EntTipo,  AV30EntSerie,  AV29EntNumero, out  AV52SDTCFE001) ;
			// Each breadcrumb field change is pushed to the client right away. The finished
			// breadcrumb is then stored as XML under the session key "Bread".
			AV20SDTBRead.gxTpr_Nometelaatual = "Detalles del CFE recibido";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTBRead", AV20SDTBRead);
			AV20SDTBRead.gxTpr_Nometelaanterior1 = "CFE recibidos";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTBRead", AV20SDTBRead);
			AV20SDTBRead.gxTpr_Linktelaanterior1 = formatLink("norvato.aspx");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTBRead", AV20SDTBRead);
			AV21WebSession.Set("Bread", AV20SDTBRead.ToXml(false, true, "", ""));
			AV50MsgFixaHTML = "";
			AssignAttri("", false, "AV50MsgFixaHTML", AV50MsgFixaHTML);
			GxWebStd.gx_hidden_field( context, "gxhash_vMSGFIXAHTML", GetSecureSignedToken( "", AV50MsgFixaHTML, context));
			// A blank incoming signature parameter means the flag must be read from the stored
			// document. Any non-blank value is used as is.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51pEntFrmValida)) )
			{
				/* Using cursor H00622 */
				pr_default.execute(0, new Object[] {AV24EmpRuc, AV28EntRucEmi, AV31EntTipo, AV30EntSerie, AV29EntNumero});
				// The loop reads at most the first matching row because of the unconditional
				// break. If no row matches, AV42ENTFirmaValida keeps whatever value it already
				// had.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A286EntNumero = H00622_A286EntNumero[0];
					A285EntSerie = H00622_A285EntSerie[0];
					A284EntTipo = H00622_A284EntTipo[0];
					A282EntRutEmi = H00622_A282EntRutEmi[0];
					A156EmpRuc = H00622_A156EmpRuc[0];
					A1375EntAcuRepCodigo = H00622_A1375EntAcuRepCodigo[0];
					n1375EntAcuRepCodigo = H00622_n1375EntAcuRepCodigo[0];
					A835EntIdRespuesta = H00622_A835EntIdRespuesta[0];
					n835EntIdRespuesta = H00622_n835EntIdRespuesta[0];
					A934EntFrmValida = H00622_A934EntFrmValida[0];
					n934EntFrmValida = H00622_n934EntFrmValida[0];
					AV94EntAcuRepCodigo = A1375EntAcuRepCodigo;
					AssignAttri("", false, "AV94EntAcuRepCodigo", StringUtil.LTrimStr( (decimal)(AV94EntAcuRepCodigo), 10, 0));
					AV101EntIdRespuesta = A835EntIdRespuesta;
					AV42ENTFirmaValida = A934EntFrmValida;
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				AV42ENTFirmaValida = AV51pEntFrmValida;
			}
			// Only the exact value "N" produces a message. In that case pcfe025 supplies the text
			// for codes 10 and 0, and pnuc037 wraps it as HTML. Otherwise the message stays empty
			// and the label is cleared.
			if ( StringUtil.StrCmp(AV42ENTFirmaValida, "N") == 0 )
			{
				// GXt_char1 serves as a temporary because the result comes back through an out
				// parameter.
				GXt_char1 = AV43ErrorDsc;
				new pcfe025(context ).execute(  10,  0, out  GXt_char1) ;
				AV43ErrorDsc = GXt_char1;
				AssignAttri("", false, "AV43ErrorDsc", AV43ErrorDsc);
				GXt_char1 = AV50MsgFixaHTML;
				new pnuc037(context ).execute(  AV43ErrorDsc,  2,  "", out  GXt_char1) ;
				AV50MsgFixaHTML = GXt_char1;
				AssignAttri("", false, "AV50MsgFixaHTML", AV50MsgFixaHTML);
				GxWebStd.gx_hidden_field( context, "gxhash_vMSGFIXAHTML", GetSecureSignedToken( "", AV50MsgFixaHTML, context));
			}
			lblTxtmensagem_Caption = AV50MsgFixaHTML;
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			// These temporaries receive the pnuc010 outputs that this page does not use. Only the
			// remito and cuenta-ajena flags are kept.
			GXt_boolean2 = false;
			GXt_boolean3 = false;
			GXt_boolean4 = false;
			GXt_boolean5 = false;
			GXt_boolean6 = false;
			new pnuc010(context ).execute(  AV31EntTipo, out  GXt_boolean2, out  GXt_boolean3, out  AV66isRemito, out  GXt_boolean4, out  GXt_boolean5, out  AV60isCuentaAjena, out  GXt_boolean6) ;
			AssignAttri("", false, "AV66isRemito", AV66isRemito);
			GxWebStd.gx_hidden_field( context, "gxhash_vISREMITO", GetSecureSignedToken( "", AV66isRemito, context));
			AV49BtnLadoEsqBaseHTML = "<div class=\"item_aba_detalhes %2\"><div class=\"borda_laranja_topo\"></div>%1</div>";
			AssignAttri("", false, "AV49BtnLadoEsqBaseHTML", AV49BtnLadoEsqBaseHTML);
			GxWebStd.gx_hidden_field( context, "gxhash_vBTNLADOESQBASEHTML", GetSecureSignedToken( "", AV49BtnLadoEsqBaseHTML, context));
			// When the cuenta-ajena flag is set, the %3 placeholder becomes the class of an extra
			// right-floated button div. Otherwise %3 is added to the top border's classes.
			if ( AV60isCuentaAjena )
			{
				AV59BtnCompFiscalLadoEsqBaseHTML = "<div class=\"item_aba_detalhes %2\"><div class=\"borda_laranja_topo\"></div>%1<div class=\"btn_dinamico %3 static floatRight\" style=\"margin-right: 2px;\"></div></div>";
				AssignAttri("", false, "AV59BtnCompFiscalLadoEsqBaseHTML", AV59BtnCompFiscalLadoEsqBaseHTML);
				GxWebStd.gx_hidden_field( context, "gxhash_vBTNCOMPFISCALLADOESQBASEHTML", GetSecureSignedToken( "", AV59BtnCompFiscalLadoEsqBaseHTML, context));
			}
			else
			{
				AV59BtnCompFiscalLadoEsqBaseHTML = "<div class=\"item_aba_detalhes %2\"><div class=\"borda_laranja_topo %3\"></div>%1</div>";
				AssignAttri("", false, "AV59BtnCompFiscalLadoEsqBaseHTML", AV59BtnCompFiscalLadoEsqBaseHTML);
				GxWebStd.gx_hidden_field( context, "gxhash_vBTNCOMPFISCALLADOESQBASEHTML", GetSecureSignedToken( "", AV59BtnCompFiscalLadoEsqBaseHTML, context));
			}
			// AV115GXLvl64 records whether the company query found a row. It stays 0 when no row
			// matches, so the VOC flag can default to false.
			AV115GXLvl64 = 0;
			/* Using cursor H00623 */
			pr_default.execute(1, new Object[] {AV17VariaveisGlobais.gxTpr_Rucempresa});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1518EmpVOCChave = H00623_A1518EmpVOCChave[0];
				n1518EmpVOCChave = H00623_n1518EmpVOCChave[0];
				A156EmpRuc = H00623_A156EmpRuc[0];
				AV115GXLvl64 = 1;
				// The key is passed by reference, so pnuc242 can change it. The possibly updated
				// key is then sent to the client along with the flag.
				new pnuc242(context ).execute(  2,  A156EmpRuc, ref  A1518EmpVOCChave, out  AV63isModVOCAtivo) ;
				AssignAttri("", false, "A1518EmpVOCChave", A1518EmpVOCChave);
				AssignAttri("", false, "AV63isModVOCAtivo", AV63isModVOCAtivo);
				GxWebStd.gx_hidden_field( context, "gxhash_vISMODVOCATIVO", GetSecureSignedToken( "", AV63isModVOCAtivo, context));
				if (true) break;
			}
			pr_default.close(1);
			if ( AV115GXLvl64 == 0 )
			{
				AV63isModVOCAtivo = false;
				AssignAttri("", false, "AV63isModVOCAtivo", AV63isModVOCAtivo);
				GxWebStd.gx_hidden_field( context, "gxhash_vISMODVOCATIVO", GetSecureSignedToken( "", AV63isModVOCAtivo, context));
			}
			// Writes a script defining f5(), which fires the page's 'ATUALIZAR' event through the
			// GeneXus client event API. The inner quotes are escaped twice, once for C# and once
			// for JavaScript.
			lblTxtatualizar_Caption = "<script>function f5() { gx.evt.execEvt('',false,'E\\'ATUALIZAR\\'.',this); }</script>";
			AssignProp("", false, lblTxtatualizar_Internalname, "Caption", lblTxtatualizar_Caption, true);
		}

	}
}
