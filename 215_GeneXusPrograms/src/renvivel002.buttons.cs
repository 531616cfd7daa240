/*
               File: RENVIVEL002
        Description: CFE de Ticket de Retorno Electrónica
       Generated on: December 18, 2019 17:18:38.71
       Program type: Main program
          Main DBMS: SQL Server
 DATA STORE ROUTINES: STANDARD CALL
*/
using GeneXus.Configuration;
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Http;
using GeneXus.Web.Security;
using GeneXus.Procedure;
using GeneXus.Mail;
using GeneXus.Security;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class renvivel002 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Loads the response component into the Webcomp1 slot. S112 runs first and resets every
		/// side label to its plain caption, so after this routine only the Respuestas label carries
		/// the "ativo" marker.
		/// </summary>
		protected void E28202( )
		{
			/* Webcomp1_Load Routine */
			returnInSub = false;
			S112 ();
			if (returnInSub) return;
			// The comparison lowercases both names, so the component is rebuilt only when the slot
			// holds a different component name. Clicking the same tab twice reuses the existing
			// instance and its state.
			if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL025")) != 0 )
			{
				// getWebComponent creates the component by its lowercase class name in the
				// GeneXus.Programs namespace, passing the current context. ComponentInit runs
				// before the name is set.
				WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel025", new Object[] {context} );
				WebComp_Webcomp1.ComponentInit();
				WebComp_Webcomp1.Name = "RENVIVEL025";
				// Storing the upper-case name here is what the comparison above reads on the next
				// click. It is also the value checked against OldWebcomp1 just below.
				WebComp_Webcomp1_Component = "RENVIVEL025";
			}
			// When the slot's current name differs from OldWebcomp1, the instance is flagged
			// through setjustcreated. A switch from RENVIVEL024 to RENVIVEL025 therefore takes
			// that path, while a repeat click on the same tab does not.
			if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
			{
				WebComp_Webcomp1.setjustcreated();
			}
			// After the block above the name is always RENVIVEL025, so prepare and bind run on
			// every call of this routine.
			if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
			{
				// RENVIVEL025 receives the full response dataset collection, while RENVIVEL024 below
				// receives the document key fields and the request GUID; the argument lists must
				// match each component's parameters.
				WebComp_Webcomp1.componentprepare(new Object[] {(string)"W0045",(string)"",AV62SDTCFE001});
				// componentbind runs only after componentprepare and gets a single empty string
				// here, while the RENVIVEL024 routine binds five.
				WebComp_Webcomp1.componentbind(new Object[] {(string)""});
			}
			/*  Sending validation outputs */
			lblTxbretornos_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Respuestas", "ativo", "", "", "", "", "", "", "");
			// The template AV59BtnLadoEsqBaseHTML gets "Respuestas" and "ativo" in its first two
			// slots, where S112 leaves the second slot empty. AssignProp sends the new caption to
			// the client in the response.
			AssignProp("", false, lblTxbretornos_Internalname, "Caption", lblTxbretornos_Caption, true);
		}

		/// <summary>
		/// Same flow as the RENVIVEL025 routine, but it loads RENVIVEL024 into the same slot and
		/// marks the Repositorio label instead. Both routines share WebComp_Webcomp1, so only one
		/// of the two components is loaded at a time.
		/// </summary>
		protected void E29202( )
		{
			/* Webcomp1_Load Routine */
			returnInSub = false;
			S112 ();
			if (returnInSub) return;
			if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL024")) != 0 )
			{
				WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel024", new Object[] {context} );
				WebComp_Webcomp1.ComponentInit();
				WebComp_Webcomp1.Name = "RENVIVEL024";
				WebComp_Webcomp1_Component = "RENVIVEL024";
			}
			if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
			{
				WebComp_Webcomp1.setjustcreated();
			}
			if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
			{
				// The casts fix the runtime types passed to the component: int company code, short
				// type, string series, int number, and the request GUID from AV62SDTCFE001 turned
				// into its string form.
				WebComp_Webcomp1.componentprepare(new Object[] {(string)"W0045",(string)"",(int)AV11EmpCodigo,(short)AV10CFEtipo,(string)AV9CFESerie,(int)AV8CFENumero,(string)AV62SDTCFE001.gxTpr_Cfereqguidenvio.ToString()});
				WebComp_Webcomp1.componentbind(new Object[] {(string)"",(string)"",(string)"",(string)"",(string)""});
			}
			/*  Sending validation outputs */
			lblTxbrepositorio_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Repositorio", "ativo", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbrepositorio_Internalname, "Caption", lblTxbrepositorio_Caption, true);
		}

		/// <summary>
		/// Opens the renvivel041 popup with the document's four key fields. It does so only when
		/// Isdorraviaweb is false and AV66ObjUsrAlterar is nonzero, but the AJAX refresh at the end
		/// runs in every case.
		/// </summary>
		protected void E30202( )
		{
			/* 'Btn_ConsultarNotificacion' Routine */
			returnInSub = false;
			if ( ! AV24VariaveisGlobais.gxTpr_Isdorraviaweb && 0 != AV66ObjUsrAlterar )
			{
				GXKey = Crypto.GetSiteKey( );
				// The plain string is the page name followed by the URL-encoded keys joined by
				// commas. With company 5, type 1, series "A" and number 123 it reads
				// "renvivel041.aspx5,1,A,123". A 6-character checksum of it is appended before
				// UriEncrypt64 encrypts the whole with the site key.
				GXEncryptionTmp = "renvivel041.aspx"+UrlEncode(StringUtil.LTrimStr(AV11EmpCodigo,10,0))+","+UrlEncode(StringUtil.LTrimStr(AV10CFEtipo,3,0))+","+UrlEncode(StringUtil.RTrim(AV9CFESerie))+","+UrlEncode(StringUtil.LTrimStr(AV8CFENumero,7,0));
				AV13Window.Url = formatLink("renvivel041.aspx")+"?"+UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				AV13Window.SetReturnParms(new Object[] {});
				AV13Window.Height = 300;
				AV13Window.Width = 800;
				AV13Window.Autoresize = 0;
				// SetReturnParms is given an empty array, so no values flow back from the popup.
				// The window is fixed at 800 by 300 with autoresize off.
				context.NewWindow(AV13Window);
			}
			// This refresh sits outside the guard, so the page refreshes even when no window was
			// opened.
			context.DoAjaxRefresh();
			/*  Sending validation outputs */
		}

		/// <summary>
		/// Mirrors the notification query routine: same guard, same four comma-joined keys and same
		/// 800 by 300 window, but the target is pelnora071.
		/// </summary>
		protected void E31202( )
		{
			/* 'Btn_AgregarNotificacion' Routine */
			returnInSub = false;
			if ( ! AV24VariaveisGlobais.gxTpr_Isdorraviaweb && 0 != AV66ObjUsrAlterar )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora071.aspx"+UrlEncode(StringUtil.LTrimStr(AV11EmpCodigo,10,0))+","+UrlEncode(StringUtil.LTrimStr(AV10CFEtipo,3,0))+","+UrlEncode(StringUtil.RTrim(AV9CFESerie))+","+UrlEncode(StringUtil.LTrimStr(AV8CFENumero,7,0));
				AV13Window.Url = formatLink("pelnora071.aspx")+"?"+UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				AV13Window.SetReturnParms(new Object[] {});
				AV13Window.Width = 800;
				AV13Window.Height = 300;
				AV13Window.Autoresize = 0;
				context.NewWindow(AV13Window);
			}
			context.DoAjaxRefresh();
			/*  Sending validation outputs */
		}

		/// <summary>
		/// Opens the renvivel015 popup. Unlike the notification buttons, this guard checks only
		/// Isdorraviaweb and ignores AV66ObjUsrAlterar.
		/// </summary>
		protected void E32202( )
		{
			/* 'Btn_ImpressaoTermica' Routine */
			returnInSub = false;
			if ( ! AV24VariaveisGlobais.gxTpr_Isdorraviaweb )
			{
				// A status of exactly 6 passes XML type 4 to the popup, and every other status
				// passes 1.
				if ( AV23CFEStatus == 6 )
				{
					AV56TipoXMLCFE = 4;
				}
				else
				{
					AV56TipoXMLCFE = 1;
				}
				GXKey = Crypto.GetSiteKey( );
				// The parameter order differs from the other popups: RUC, company, type, number,
				// series, an empty string, then the XML type. For example, type 4 formatted with
				// width 2 and no decimals becomes "4".
				GXEncryptionTmp = "renvivel015.aspx"+UrlEncode(StringUtil.RTrim(AV31EmpRuc))+","+UrlEncode(StringUtil.LTrimStr(AV11EmpCodigo,10,0))+","+UrlEncode(StringUtil.LTrimStr(AV10CFEtipo,3,0))+","+UrlEncode(StringUtil.LTrimStr(AV8CFENumero,7,0))+","+UrlEncode(StringUtil.RTrim(AV9CFESerie))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.LTrimStr(AV56TipoXMLCFE,2,0));
				AV13Window.Url = formatLink("renvivel015.aspx")+"?"+UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				AV13Window.SetReturnParms(new Object[] {});
				AV13Window.Width = 600;
				AV13Window.Height = 400;
				AV13Window.Autoresize = 0;
				context.NewWindow(AV13Window);
			}
			context.DoAjaxRefresh();
			/*  Sending validation outputs */
		}

		/// <summary>
		/// Acts only for types 101 and 111; for any other type the routine changes nothing, not
		/// even with a refresh.
		/// </summary>
		protected void E33202( )
		{
			/* 'Btn_GerarReciboElectronico' Routine */
			returnInSub = false;
			if ( ( AV10CFEtipo == 101 ) || ( AV10CFEtipo == 111 ) )
			{
				AV91isExisteItem = false;
				/* Using cursor H00206 */
				pr_default.execute(4, new Object[] {AV31EmpRuc});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1862CadIteReciboElectronico = H00206_A1862CadIteReciboElectronico[0];
					n1862CadIteReciboElectronico = H00206_n1862CadIteReciboElectronico[0];
					A156EmpRuc = H00206_A156EmpRuc[0];
					AV91isExisteItem = true;
					// The unconditional break leaves after the first row, so readNext is never
					// reached and the loop works as an existence check: zero rows leave
					// AV91isExisteItem false.
					if (true) break;
					pr_default.readNext(4);
				}
				// The cursor is closed on both outcomes, the empty result and the single row read.
				pr_default.close(4);
				if ( AV91isExisteItem )
				{
					// pcfe154 builds the receipt and returns a hash; a zero error code is the only
					// path that navigates to valvalia with that hash, any other code shows
					// AV80ErrorDsc instead.
					new pcfe154(context ).execute(  AV31EmpRuc,  AV11EmpCodigo,  AV10CFEtipo,  AV9CFESerie,  AV8CFENumero, out  AV88HashCFE, out  AV96ErrorCode, out  AV80ErrorDsc) ;
					// The hash is sent to the client as soon as pcfe154 returns, before the error
					// code is checked.
					AssignAttri("", false, "AV88HashCFE", AV88HashCFE);
					if ( AV96ErrorCode == 0 )
					{
						GXKey = Crypto.GetSiteKey( );
						GXEncryptionTmp = "valvalia.aspx"+UrlEncode(StringUtil.RTrim(AV88HashCFE));
						CallWebObject(formatLink("valvalia.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
						context.wjLocDisableFrm = 1;
					}
					else
					{
						GXt_char10 = "";
						// pnuc037 takes the error text and the value 3 and returns the caption
						// markup in GXt_char10. The scroll label then carries a script that calls
						// fScrollTop on the client.
						new pnuc037(context ).execute(  AV80ErrorDsc,  3,  "", out  GXt_char10) ;
						lblTxtmensagem2_Caption = GXt_char10;
						AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
						lblTxbscrolltopo_Caption = "<script>  fScrollTop(); </script>";
						AssignProp("", false, lblTxbscrolltopo_Internalname, "Caption", lblTxbscrolltopo_Caption, true);
					}
				}
				else
				{
					GXt_char10 = "";
					// When no item row exists, pcfe154 is never called and this fixed message is
					// shown through the same pnuc037 path.
					new pnuc037(context ).execute(  "Para generar un Recibo electrónico es necesario tener un ítem creado específico para eso. Ingrese en la pantalla de Ítems de la Digitación, agregue un nuevo ítem y seleccione ese ítem para ser utilizado en los Recibos Electrónicos.",  3,  "", out  GXt_char10) ;
					lblTxtmensagem2_Caption = GXt_char10;
					AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
					lblTxbscrolltopo_Caption = "<script>  fScrollTop(); </script>";
					AssignProp("", false, lblTxbscrolltopo_Internalname, "Caption", lblTxbscrolltopo_Caption, true);
				}
			}
		}

		/// <summary>
		/// Passes the document key and AV112CAESeq to pnuc550. Nothing is returned or checked, so
		/// the page shows no message and is not refreshed or redirected.
		/// </summary>
		protected void E34202( )
		{
			/* 'Btn_ReintentarLote' Routine */
			returnInSub = false;
			new pnuc550(context ).execute(  AV11EmpCodigo,  AV31EmpRuc,  AV10CFEtipo,  AV8CFENumero,  AV9CFESerie,  AV112CAESeq) ;
		}

		/// <summary>
		/// Same result handling as the receipt routine, but through pcfe174. There is no type
		/// filter and no item check, so it runs for every document type.
		/// </summary>
		protected void E35202( )
		{
			/* 'Btn_VerPDF' Routine */
			returnInSub = false;
			new pcfe174(context ).execute(  AV31EmpRuc,  AV11EmpCodigo,  AV10CFEtipo,  AV9CFESerie,  AV8CFENumero, out  AV88HashCFE, out  AV96ErrorCode, out  AV80ErrorDsc) ;
			AssignAttri("", false, "AV88HashCFE", AV88HashCFE);
			if ( AV96ErrorCode == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "valvalia.aspx"+UrlEncode(StringUtil.RTrim(AV88HashCFE));
				CallWebObject(formatLink("valvalia.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			else
			{
				GXt_char10 = "";
				new pnuc037(context ).execute(  AV80ErrorDsc,  3,  "", out  GXt_char10) ;
				lblTxtmensagem2_Caption = GXt_char10;
				AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
				lblTxbscrolltopo_Caption = "<script>  fScrollTop(); </script>";
				AssignProp("", false, lblTxbscrolltopo_Internalname, "Caption", lblTxbscrolltopo_Caption, true);
			}
		}

		protected void E36202( )
		{
			/* 'Btn_ConvertirEResguardo' Routine */
			returnInSub = false;
			// Resetting the new type and the error fields first is required: if the current type
			// has no mapping, pnuc725 is skipped and the check below sees error code 0, so the
			// page still redirects to valvalia with whatever hash AV88HashCFE already held.
			AV115CFETipoNovo = 0;
			AV80ErrorDsc = "";
			AV96ErrorCode = 0;
			// Maps each source type to that value plus 2: 111 becomes 113, 101 becomes 103, 121
			// becomes 123, 131 becomes 133, 141 becomes 143 and 151 becomes 153. Any other type
			// leaves AV115CFETipoNovo at 0.
			if ( AV10CFEtipo == 111 )
			{
				AV115CFETipoNovo = 113;
			}
			else if ( AV10CFEtipo == 101 )
			{
				AV115CFETipoNovo = 103;
			}
			else if ( AV10CFEtipo == 121 )
			{
				AV115CFETipoNovo = 123;
			}
			else if ( AV10CFEtipo == 131 )
			{
				AV115CFETipoNovo = 133;
			}
			else if ( AV10CFEtipo == 141 )
			{
				AV115CFETipoNovo = 143;
			}
			else if ( AV10CFEtipo == 151 )
			{
				AV115CFETipoNovo = 153;
			}
			if ( AV115CFETipoNovo != 0 )
			{
				// pnuc725 receives both the original and the target type along with the key. Its
				// hash is pushed to the client whatever error code it returns.
				new pnuc725(context ).execute(  AV11EmpCodigo,  AV31EmpRuc,  AV10CFEtipo,  AV115CFETipoNovo,  AV9CFESerie,  AV8CFENumero, out  AV88HashCFE, out  AV96ErrorCode, out  AV80ErrorDsc) ;
				AssignAttri("", false, "AV88HashCFE", AV88HashCFE);
			}
			if ( AV96ErrorCode == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "valvalia.aspx"+UrlEncode(StringUtil.RTrim(AV88HashCFE));
				CallWebObject(formatLink("valvalia.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			else
			{
				GXt_char10 = AV116EmpNotSuporteLink;
				// pnuc719 is called with the RUC and 3 only on the error path. Its result is kept
				// in AV116EmpNotSuporteLink.
				new pnuc719(context ).execute(  AV31EmpRuc,  3, out  GXt_char10) ;
				AV116EmpNotSuporteLink = GXt_char10;
				// Only error 958 with a link that is not blank after RTrim gets the message
				// containing the link, which is placed inside an anchor tag. Any other code, or
				// 958 with a blank link, shows AV80ErrorDsc.
				if ( ( AV96ErrorCode == 958 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV116EmpNotSuporteLink)) )
				{
					GXt_char10 = "";
					new pnuc037(context ).execute(  "CFE rechazado por falta de CAE. Consulte los logs o para acceder al soporte, haga <a href="+AV116EmpNotSuporteLink+" target='_blank'>Clic aquí</a>.",  3,  "", out  GXt_char10) ;
					lblTxtmensagem2_Caption = GXt_char10;
					AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
					lblTxbscrolltopo_Caption = "<script>fScrollTop();</script>";
					AssignProp("", false, lblTxbscrolltopo_Internalname, "Caption", lblTxbscrolltopo_Caption, true);
				}
				else
				{
					GXt_char10 = "";
					new pnuc037(context ).execute(  AV80ErrorDsc,  3,  "", out  GXt_char10) ;
					lblTxtmensagem2_Caption = GXt_char10;
					AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
					lblTxbscrolltopo_Caption = "<script>fScrollTop();</script>";
					AssignProp("", false, lblTxbscrolltopo_Internalname, "Caption", lblTxbscrolltopo_Caption, true);
				}
			}
		}

		/// <summary>
		/// Same flow as the E-Resguardo conversion, including resetting the new type and the error
		/// fields before the mapping, but here each target type is the source plus 1.
		/// </summary>
		protected void E37202( )
		{
			/* 'Btn_ConvertirRResguardo' Routine */
			returnInSub = false;
			AV115CFETipoNovo = 0;
			AV80ErrorDsc = "";
			AV96ErrorCode = 0;
			if ( AV10CFEtipo == 111 )
			{
				// For example, 111 becomes 112 and 151 becomes 152. Unmapped types keep 0, so
				// pnuc725 is skipped.
				AV115CFETipoNovo = 112;
			}
			else if ( AV10CFEtipo == 101 )
			{
				AV115CFETipoNovo = 102;
			}
			else if ( AV10CFEtipo == 121 )
			{
				AV115CFETipoNovo = 122;
			}
			else if ( AV10CFEtipo == 131 )
			{
				AV115CFETipoNovo = 132;
			}
			else if ( AV10CFEtipo == 141 )
			{
				AV115CFETipoNovo = 142;
			}
			else if ( AV10CFEtipo == 151 )
			{
				AV115CFETipoNovo = 152;
			}
			if ( AV115CFETipoNovo != 0 )
			{
				new pnuc725(context ).execute(  AV11EmpCodigo,  AV31EmpRuc,  AV10CFEtipo,  AV115CFETipoNovo,  AV9CFESerie,  AV8CFENumero, out  AV88HashCFE, out  AV96ErrorCode, out  AV80ErrorDsc) ;
				AssignAttri("", false, "AV88HashCFE", AV88HashCFE);
			}
			if ( AV96ErrorCode == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "valvalia.aspx"+UrlEncode(StringUtil.RTrim(AV88HashCFE));
				CallWebObject(formatLink("valvalia.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			else
			{
				GXt_char10 = AV116EmpNotSuporteLink;
				new pnuc719(context ).execute(  AV31EmpRuc,  3, out  GXt_char10) ;
				AV116EmpNotSuporteLink = GXt_char10;
				if ( ( AV96ErrorCode == 958 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV116EmpNotSuporteLink)) )
				{
					GXt_char10 = "";
					new pnuc037(context ).execute(  "CFE rechazado por falta de CAE. Consulte los logs o para acceder al soporte, haga <a href="+AV116EmpNotSuporteLink+" target='_blank'>Clic aquí</a>.",  3,  "", out  GXt_char10) ;
					lblTxtmensagem2_Caption = GXt_char10;
					AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
					lblTxbscrolltopo_Caption = "<script>fScrollTop();</script>";
					AssignProp("", false, lblTxbscrolltopo_Internalname, "Caption", lblTxbscrolltopo_Caption, true);
				}
				else
				{
					GXt_char10 = "";
					new pnuc037(context ).execute(  AV80ErrorDsc,  3,  "", out  GXt_char10) ;
					lblTxtmensagem2_Caption = GXt_char10;
					AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
					lblTxbscrolltopo_Caption = "<script>fScrollTop();</script>";
					AssignProp("", false, lblTxbscrolltopo_Internalname, "Caption", lblTxbscrolltopo_Caption, true);
				}
			}
		}

		/// <summary>
		/// Opens the renvivel074 popup with the four key fields, then immediately navigates this
		/// page to renvivel002 again. The popup is opened before the navigation.
		/// </summary>
		protected void E38202( )
		{
			/* 'Btn_OtraCopia' Routine */
			returnInSub = false;
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "renvivel074.aspx"+UrlEncode(StringUtil.LTrimStr(AV11EmpCodigo,10,0))+","+UrlEncode(StringUtil.LTrimStr(AV10CFEtipo,3,0))+","+UrlEncode(StringUtil.RTrim(AV9CFESerie))+","+UrlEncode(StringUtil.LTrimStr(AV8CFENumero,7,0));
			AV13Window.Url = formatLink("renvivel074.aspx")+"?"+UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			AV13Window.SetReturnParms(new Object[] {});
			AV13Window.Height = 300;
			AV13Window.Width = 800;
			AV13Window.Autoresize = 0;
			context.NewWindow(AV13Window);
			GXKey = Crypto.GetSiteKey( );
			// The reload URL uses a different order from the popup: RUC, type, series, number and
			// the boolean false, all run through the same checksum and encryption.
			GXEncryptionTmp = "renvivel002.aspx"+UrlEncode(StringUtil.RTrim(AV31EmpRuc))+","+UrlEncode(StringUtil.LTrimStr(AV10CFEtipo,3,0))+","+UrlEncode(StringUtil.RTrim(AV9CFESerie))+","+UrlEncode(StringUtil.LTrimStr(AV8CFENumero,7,0))+","+UrlEncode(StringUtil.BoolToStr(false));
			CallWebObject(formatLink("renvivel002.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Reads the first repository row that cursor 5 returns for company, number, series and
		/// type, and passes its code to pstor013 to fetch the file data.
		/// </summary>
		protected void E39202( )
		{
			/* 'Btn_EnviarArqRecibo' Routine */
			returnInSub = false;
			/* Using cursor H00207 */
			pr_default.execute(5, new Object[] {AV11EmpCodigo, AV8CFENumero, AV9CFESerie, AV10CFEtipo});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A201RepTipCFE = H00207_A201RepTipCFE[0];
				n201RepTipCFE = H00207_n201RepTipCFE[0];
				A200RepCFESerie = H00207_A200RepCFESerie[0];
				n200RepCFESerie = H00207_n200RepCFESerie[0];
				A199RepCFENumFim = H00207_A199RepCFENumFim[0];
				n199RepCFENumFim = H00207_n199RepCFENumFim[0];
				A198RepCFENumIni = H00207_A198RepCFENumIni[0];
				n198RepCFENumIni = H00207_n198RepCFENumIni[0];
				A1EmpCodigo = H00207_A1EmpCodigo[0];
				n1EmpCodigo = H00207_n1EmpCodigo[0];
				A194RepTipo = H00207_A194RepTipo[0];
				A193RepCodigo = H00207_A193RepCodigo[0];
				// The type argument is reset to 0 before each call. pstor013 also gets the fixed
				// values 0, "", 0, 4 and 3, and writes back the existence flag, the file, the
				// envelope name and the XML text.
				AV122auxRepCFETipo = 0;
				new pstor013(context ).execute(  A193RepCodigo,  0,  AV122auxRepCFETipo,  "",  0,  4,  3, out  AV120isExisteArquivo, out  AV121RepArquivo, out  AV119NomArquivoSobre, out  AV118XML_EE) ;
				// As with cursor 4, only the first row is used. If there are no rows, pstor013 is
				// not called and the four outputs keep the values they held before this event.
				if (true) break;
				pr_default.readNext(5);
			}
			pr_default.close(5);
			// Sending needs both an XML text that is not blank after RTrim and a true existence
			// flag. If either is missing, only the error message is stored.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118XML_EE)) && AV120isExisteArquivo )
			{
				new pint005(context ).execute(  AV11EmpCodigo,  AV10CFEtipo,  AV9CFESerie,  AV8CFENumero,  AV119NomArquivoSobre,  AV118XML_EE) ;
				// The result is written to the web session under Msg_Retorno_Sucesso or
				// Msg_Retorno_Erro rather than to a label. This routine neither refreshes nor
				// redirects.
				AV28WebSession.Set("Msg_Retorno_Sucesso", "¡El CFE Entre Empresas fue enviado vía intercambio!");
			}
			else
			{
				AV28WebSession.Set("Msg_Retorno_Erro", "XML de Acuse de Recibo no encontrado");
			}
		}

		/// <summary>
		/// Calls pint006 with the key and stores the success message under Msg_Retorno_Sucesso
		/// every time. No result from the call is checked.
		/// </summary>
		protected void E40202( )
		{
			/* 'Btn_EnviarAcuseAnulacion' Routine */
			returnInSub = false;
			new pint006(context ).execute(  AV11EmpCodigo,  AV10CFEtipo,  AV9CFESerie,  AV8CFENumero) ;
			AV28WebSession.Set("Msg_Retorno_Sucesso", "¡El Acuse de Anulación fue enviado vía intercambio!");
		}

		/// <summary>
		/// Sets every side label to its plain caption, with the second template slot empty. The tab
		/// routines call this first and then set "ativo" on one label, so at most one label carries
		/// it.
		/// </summary>
		protected void S112( )
		{
			/* 'OPEN_LINKS' Routine */
			returnInSub = false;
			lblTxbgeral_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "General", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbgeral_Internalname, "Caption", lblTxbgeral_Caption, true);
			lblTxbemissor_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Emisor", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbemissor_Internalname, "Caption", lblTxbemissor_Caption, true);
			lblTxbrecebedor_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Receptor", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbrecebedor_Internalname, "Caption", lblTxbrecebedor_Caption, true);
			lblTxbproprietario_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Propietario", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbproprietario_Internalname, "Caption", lblTxbproprietario_Caption, true);
			lblTxbtotais_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Totales", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbtotais_Internalname, "Caption", lblTxbtotais_Caption, true);
			lblTxbretenciones_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Retenciones", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbretenciones_Internalname, "Caption", lblTxbretenciones_Caption, true);
			lblTxbitens_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Ítems", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbitens_Internalname, "Caption", lblTxbitens_Caption, true);
			lblTxbsubtotais_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Subtotales", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbsubtotais_Internalname, "Caption", lblTxbsubtotais_Caption, true);
			lblTxbdescontos_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Descuentos", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbdescontos_Internalname, "Caption", lblTxbdescontos_Caption, true);
			lblTxbrecargos_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Recargos", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbrecargos_Internalname, "Caption", lblTxbrecargos_Caption, true);
			lblTxbmeiopago_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Medios de Pago", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbmeiopago_Internalname, "Caption", lblTxbmeiopago_Caption, true);
			lblTxbreferencias_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Referencias", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbreferencias_Internalname, "Caption", lblTxbreferencias_Caption, true);
			// Only when Cfemndencriptar compares equal to "S" does the Comp. Fiscal label get
			// "lock" in its third slot; any other value, including empty, gets "unlock". This
			// label uses its own template, AV75BtnCompFiscalLadoEsqBaseHTML.
			if ( StringUtil.StrCmp(AV62SDTCFE001.gxTpr_Cfemndencriptar, "S") == 0 )
			{
				lblTxbcompfiscal_Caption = StringUtil.Format( AV75BtnCompFiscalLadoEsqBaseHTML, "Comp. Fiscal", "", "lock", "", "", "", "", "", "");
				AssignProp("", false, lblTxbcompfiscal_Internalname, "Caption", lblTxbcompfiscal_Caption, true);
			}
			else
			{
				lblTxbcompfiscal_Caption = StringUtil.Format( AV75BtnCompFiscalLadoEsqBaseHTML, "Comp. Fiscal", "", "unlock", "", "", "", "", "", "");
				AssignProp("", false, lblTxbcompfiscal_Internalname, "Caption", lblTxbcompfiscal_Caption, true);
			}
			lblTxbadenda_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Adenda", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbadenda_Internalname, "Caption", lblTxbadenda_Caption, true);
			lblTxbretornos_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Respuestas", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbretornos_Internalname, "Caption", lblTxbretornos_Caption, true);
			lblTxbrepositorio_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Repositorio", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbrepositorio_Internalname, "Caption", lblTxbrepositorio_Caption, true);
			lblTxbcodbarras_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Código de Barras", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbcodbarras_Internalname, "Caption", lblTxbcodbarras_Caption, true);
		}

		/// <summary>
		/// Empties the return parameters and their metadata, then sets nUserReturn to 1 and
		/// returnInSub to true before leaving. No values are handed back to the caller.
		/// </summary>
		protected void E41202( )
		{
			/* 'Btn_Retornar' Routine */
			returnInSub = false;
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
			if (true) return;
		}

		protected void nextLoad( )
		{
		}

	}
}
