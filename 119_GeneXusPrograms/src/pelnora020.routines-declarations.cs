/*
 * Builds the dynamic parts of a control-panel page: the extensions menu entry, a partner-activity
 * check read from stored sync hashes, and the white-label access flag. S122 builds the extensions
 * entry from the JSON list cached in the web session under "extensions", or from database calls
 * when that entry is empty. S142 reads the last cloud-sync timestamp, gathers partner keys
 * according to the user type, and calls S158 for each stored hash; S158 decrypts the hash using
 * that timestamp as its key. S132 sets AV75isAllowed from a parameter and, when needed, from the
 * partner's BMS core products. The routines share the returnInSub flag and push results to the
 * client through AssignProp and AssignAttri, while getresponse drives the PA/WS/WE render cycle.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Deploy.AzureFunctions.HandlerSetup;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.HttpHandlerFactory;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs.socios;
using GeneXus.Programs.extensoes;
namespace GeneXus.Programs {
	public partial class pelnora020 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Fills the extensions caption and button and hides the GESTIONEXTENSAO container when no
		/// extension qualifies. An extension qualifies when it is active, or the user type is "A",
		/// and its access screen is not blank. Both branches apply the same rules and differ only
		/// in where the extension data comes from.
		/// </summary>
		protected void S122()
		{
			/* 'ITENS DE EXTENSÕES' Routine */
			returnInSub = false;
			// An empty or whitespace-only session entry sends the routine down the database path.
			// Any other value is parsed as JSON in the else branch.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV14WebSession.Get("extensions"))) )
			{
				/* Using cursor H00434 */
				pr_default.execute(2, new Object[] {AV5VariaveisGlobais.gxTpr_Usrchaveparceiro});
				// Status 101 marks the end of the cursor. The break below keeps only the first
				// row, so just one partner sequence is read. If no row is found, AV55SocSequencial
				// keeps whatever value it held before.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1575SocClaveSocio = H00434_A1575SocClaveSocio[0];
					A1574SocSequencial = H00434_A1574SocSequencial[0];
					AV55SocSequencial = A1574SocSequencial;
					if (true) break;
				}
				pr_default.close(2);
				// Gets the sequence numbers of every extension linked to the partner found above.
				new GeneXus.Programs.extensoes.interfacebd(context ).gxep_todasextensionesdelsocio(  AV55SocSequencial, out  AV59extSeqCollection) ;
				// An empty list hides the container immediately. The flag check after the loop
				// would hide it as well, because the loop body never runs.
				if ( 0 == AV59extSeqCollection.Count )
				{
					divGestionextensao_Visible = 0;
					AssignProp("", false, divGestionextensao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divGestionextensao_Visible), 5, 0), true);
				}
				AV63isAoMenosUmaHabilitada = false;
				// The collection is indexed from 1, so the counter runs from 1 through Count
				// inclusive.
				AV83GXV1 = 1;
				while ( AV83GXV1 <= AV59extSeqCollection.Count )
				{
					AV60extSeq = AV59extSeqCollection.GetNumeric(AV83GXV1);
					// Asks per extension whether it is active for this partner. Users of type "A"
					// bypass that answer in the condition below.
					new GeneXus.Programs.extensoes.interfacebd(context ).gxep_estadoextensionparasocio(  AV55SocSequencial,  AV60extSeq, out  AV54isAtiva) ;
					if ( ( AV54isAtiva ) || ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) )
					{
						new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscatodosdatos(  AV60extSeq, out  AV56SDTDatosExtension) ;
						// An extension without an access screen never counts as enabled and
						// produces no button.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56SDTDatosExtension.gxTpr_Extpantallaacceso)) )
						{
							AV63isAoMenosUmaHabilitada = true;
							// The subcategory title is rewritten on every qualifying extension.
							// The result is the same each time, and it replaces the placeholder
							// caption set in initialize_properties.
							lblTitulosubcategoriaextensiones_Caption = "<div><p style=\"font-size: 12px;font-family: Arial, Helvetica, sans-serif;color: #484848;font-weight: 600;\">Extensiones</p><hr style=\"border: 2px solid #256fa8;margin-top: -2px;\"></div>";
							AssignProp("", false, lblTitulosubcategoriaextensiones_Internalname, "Caption", lblTitulosubcategoriaextensiones_Caption, true);
							// The placeholder telaExt is replaced on the next line. For example,
							// an access screen of " Ext01 " gives
							// onclick="redirectExtensao('ext01')". Each qualifying extension
							// overwrites lblExtensao_Caption, so the button of the last qualifying
							// extension is the one that remains.
							AV58button = "<i onclick=\"redirectExtensao(telaExt)\" class=\"ico "+AV56SDTDatosExtension.gxTpr_Exticono+" icon-btn-lg\"><span>"+AV56SDTDatosExtension.gxTpr_Extnombre+"</span></i>";
							lblExtensao_Caption = StringUtil.StringReplace( AV58button, "telaExt", "'"+StringUtil.Lower( StringUtil.Trim( AV56SDTDatosExtension.gxTpr_Extpantallaacceso))+"'");
							AssignProp("", false, lblExtensao_Internalname, "Caption", lblExtensao_Caption, true);
						}
					}
					AV83GXV1 = (int)(AV83GXV1+1);
				}
				// Hides the whole extensions block when no extension both qualified and had an
				// access screen.
				if ( AV63isAoMenosUmaHabilitada == false )
				{
					divGestionextensao_Visible = 0;
					AssignProp("", false, divGestionextensao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divGestionextensao_Visible), 5, 0), true);
				}
			}
			else
			{
				// Rebuilds the collection from the cached JSON. Each item carries an Ishabilitada
				// flag plus nested extension data, so no database call is made on this path.
				AV61SDTCollectionDatosExtension.FromJSonString(AV14WebSession.Get("extensions"), null);
				if ( 0 == AV61SDTCollectionDatosExtension.Count )
				{
					divGestionextensao_Visible = 0;
					AssignProp("", false, divGestionextensao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divGestionextensao_Visible), 5, 0), true);
				}
				AV63isAoMenosUmaHabilitada = false;
				AV84GXV2 = 1;
				while ( AV84GXV2 <= AV61SDTCollectionDatosExtension.Count )
				{
					AV62item = ((SdtSDTCollectionDatosExtension_Item)AV61SDTCollectionDatosExtension.Item(AV84GXV2));
					// Uses the cached Ishabilitada flag in place of the per-extension database
					// check done on the other path.
					if ( ( AV62item.gxTpr_Ishabilitada ) || ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62item.gxTpr_Sdtdatosextension.gxTpr_Extpantallaacceso)) )
						{
							AV63isAoMenosUmaHabilitada = true;
							lblTitulosubcategoriaextensiones_Caption = "<div><p style=\"font-size: 12px;font-family: Arial, Helvetica, sans-serif;color: #484848;font-weight: 600;\">Extensiones</p><hr style=\"border: 2px solid #256fa8;margin-top: -2px;\"></div>";
							AssignProp("", false, lblTitulosubcategoriaextensiones_Internalname, "Caption", lblTitulosubcategoriaextensiones_Caption, true);
							AV58button = "<i onclick=\"redirectExtensao(telaExt)\" class=\"ico "+AV62item.gxTpr_Sdtdatosextension.gxTpr_Exticono+" icon-btn-lg\"><span>"+AV62item.gxTpr_Sdtdatosextension.gxTpr_Extnombre+"</span></i>";
							lblExtensao_Caption = StringUtil.StringReplace( AV58button, "telaExt", "'"+StringUtil.Lower( StringUtil.Trim( AV62item.gxTpr_Sdtdatosextension.gxTpr_Extpantallaacceso))+"'");
							AssignProp("", false, lblExtensao_Internalname, "Caption", lblExtensao_Caption, true);
						}
					}
					AV84GXV2 = (int)(AV84GXV2+1);
				}
				if ( AV63isAoMenosUmaHabilitada == false )
				{
					divGestionextensao_Visible = 0;
					AssignProp("", false, divGestionextensao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divGestionextensao_Visible), 5, 0), true);
				}
			}
		}

		/// <summary>
		/// Decides AV69isSocioAtiva by decrypting stored extension hashes with the last cloud-sync
		/// timestamp as the key. The loop stops at the first hash that decrypts to true.
		/// </summary>
		protected void S142()
		{
			/* 'CHEQUEA SINCRONIZACION UY' Routine */
			returnInSub = false;
			/* Using cursor H00435 */
			pr_default.execute(3);
			while ( (pr_default.getStatus(3) != 101) )
			{
				// Only the first parameter row is read; the break below ends the loop after one
				// pass.
				A1765ParSincNubeFchHoraUlt = H00435_A1765ParSincNubeFchHoraUlt[0];
				n1765ParSincNubeFchHoraUlt = H00435_n1765ParSincNubeFchHoraUlt[0];
				AV65ParSincNubeFchHoraUlt = A1765ParSincNubeFchHoraUlt;
				// The timestamp is sent to the client as formatted text. S158 builds its
				// decryption key from the same TToC formatting, so the two calls must keep
				// identical arguments.
				AssignAttri("", false, "AV65ParSincNubeFchHoraUlt", context.localUtil.TToC( AV65ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " "));
				if (true) break;
			}
			pr_default.close(3);
			// User type "A" loads every partner key from cursor 4, and type "P" adds only the
			// user's own partner key. For any other type, nothing is added to
			// AV70SocClaveSocioCollection by this routine.
			if ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
			{
				/* Using cursor H00436 */
				pr_default.execute(4);
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1575SocClaveSocio = H00436_A1575SocClaveSocio[0];
					AV70SocClaveSocioCollection.Add(A1575SocClaveSocio, 0);
					pr_default.readNext(4);
				}
				pr_default.close(4);
			}
			else if ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
			{
				AV70SocClaveSocioCollection.Add(AV5VariaveisGlobais.gxTpr_Usrchaveparceiro, 0);
			}
			// Binds the gathered partner-key collection as a dynamic filter for cursor 5, which
			// limits the hash rows to those partners.
			pr_default.dynParam(5, new Object[]{ new Object[]{
			                                     A2332ExtInSocio ,
			                                     AV70SocClaveSocioCollection } ,
			                                     new int[]{
			                                     }
			});
			/* Using cursor H00437 */
			pr_default.execute(5);
			while ( (pr_default.getStatus(5) != 101) )
			{
				A2332ExtInSocio = H00437_A2332ExtInSocio[0];
				A2335ExtInHash = H00437_A2335ExtInHash[0];
				n2335ExtInHash = H00437_n2335ExtInHash[0];
				// Exposes the current hash to the client and passes it to S158, which reads
				// AV66ExtInHash as its input.
				AV66ExtInHash = A2335ExtInHash;
				AssignAttri("", false, "AV66ExtInHash", AV66ExtInHash);
				/* Execute user subroutine: 'DECRYPT_PAR_SINC_NUBE_FCHHORAULT' */
				S158 ();
				// If S158 requests an early return, the open cursor is closed first and the flag
				// is kept set for the caller.
				if ( returnInSub )
				{
					pr_default.close(5);
					returnInSub = true;
					if (true) return;
				}
				// Ends the scan at the first partner found active. The cursor is then closed after
				// the loop.
				if ( AV69isSocioAtiva )
				{
					if (true) break;
				}
				pr_default.readNext(5);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Decrypts AV66ExtInHash using the trimmed text of AV65ParSincNubeFchHoraUlt as the key.
		/// It then parses the decrypted text as a boolean into AV69isSocioAtiva, which S142 tests
		/// after each call.
		/// </summary>
		protected void S158()
		{
			/* 'DECRYPT_PAR_SINC_NUBE_FCHHORAULT' Routine */
			returnInSub = false;
			// The timestamp text here must match the format used when the hash was produced, or
			// the decrypted text will not parse to true.
			new pnuc397(context ).gxep_sdecrypt(  StringUtil.Trim( context.localUtil.TToC( AV65ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " ")),  AV66ExtInHash, out  AV68stringDescriptografada, out  AV73isDadosIntegros) ;
			AV69isSocioAtiva = BooleanUtil.Val( StringUtil.Trim( AV68stringDescriptografada));
			AssignAttri("", false, "AV69isSocioAtiva", AV69isSocioAtiva);
		}

		/// <summary>
		/// Sets AV75isAllowed for the "whitelabel" feature. When the ParUseBMSCoreValidations
		/// parameter is anything other than "S", access is granted outright.
		/// </summary>
		protected void S132()
		{
			/* 'VERIFICA ACCESO A PAGINA' Routine */
			returnInSub = false;
			/* Using cursor H00438 */
			pr_default.execute(6);
			while ( (pr_default.getStatus(6) != 101) )
			{
				A2505ParUseBMSCoreValidations = H00438_A2505ParUseBMSCoreValidations[0];
				AV76ParUseBMSCoreValidations = A2505ParUseBMSCoreValidations;
				if (true) break;
			}
			pr_default.close(6);
			// The comparison is against "S" exactly, so any other value, including blank, skips
			// the product check.
			if ( StringUtil.StrCmp(AV76ParUseBMSCoreValidations, "S") == 0 )
			{
				/* Using cursor H00439 */
				pr_default.execute(7, new Object[] {AV5VariaveisGlobais.gxTpr_Usrchaveparceiro});
				// Reads the first row for the user's partner key and keeps its BMS core products.
				// With no row, AV77SocProdutosBmsCore keeps its previous value.
				while ( (pr_default.getStatus(7) != 101) )
				{
					A1575SocClaveSocio = H00439_A1575SocClaveSocio[0];
					A2503SocProdutosBmsCore = H00439_A2503SocProdutosBmsCore[0];
					n2503SocProdutosBmsCore = H00439_n2503SocProdutosBmsCore[0];
					AV77SocProdutosBmsCore = A2503SocProdutosBmsCore;
					if (true) break;
				}
				pr_default.close(7);
				// Passes the partner's product list to verperbmscore, which returns whether
				// "whitelabel" is permitted.
				new verperbmscore(context ).execute(  AV77SocProdutosBmsCore,  "whitelabel", out  AV75isAllowed) ;
				AssignAttri("", false, "AV75isAllowed", AV75isAllowed);
			}
			else
			{
				AV75isAllowed = true;
				AssignAttri("", false, "AV75isAllowed", AV75isAllowed);
			}
		}

		protected void nextLoad()
		{
		}

		/// <summary>
		/// Clears returnInSub and does nothing else.
		/// </summary>
		protected void E81432( )
		{
			returnInSub = false;
		}


		/// <summary>
		/// The incoming obj array is not read; the call only creates the page objects and runs
		/// initialize.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the page as an embedded component. The context's message list is swapped for a
		/// local one and the context is marked wrapped, then PA432, WS432 and WE432 run in that
		/// order. Afterwards the wrapped mode and the original message list are restored. The
		/// output goes to the context, so the returned string is empty.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA432( ) ;
			WS432( ) ;
			WE432( ) ;
			cleanup();
			context.SetWrapped(false);
			// The original message list is restored only after cleanup, so messages raised during
			// rendering stay in the local list.
			context.GX_msglist = BackMsgLst;
			return "" ;
		}


		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the current theme's stylesheet with a cache-invalidation token. It then registers
		/// each script in Form.Jscriptsrc; that collection is indexed from 1, and each script gets
		/// the same fixed version query.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20267241949881", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			// Messages and decoding support are registered before the page's own pelnora020.js
			// script. The page script carries a fixed version query, while the others use a token
			// or the build number.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("pelnora020.js", "?20267241949883", false, true);
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Maps each control field to the ID used in AssignProp calls and in generated markup.
		/// These IDs must match the client-side script, or property updates such as the
		/// GESTIONEXTENSAO visibility will not reach the right element.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxtmensimp_Internalname = "TXTMENSIMP";
			lblTxbcabecalho1_Internalname = "TXBCABECALHO1";
			divSection1_Internalname = "SECTION1";
			lblTxbcabecalhor_Internalname = "TXBCABECALHOR";
			divFundo_box_painelbox_rut_Internalname = "FUNDO_BOX_PAINELBOX_RUT";
			lblTxbdadosrut_Internalname = "TXBDADOSRUT";
			lblTxbcertificados_Internalname = "TXBCERTIFICADOS";
			lblTxbemailsmtp_Internalname = "TXBEMAILSMTP";
			lblTxbperfis_Internalname = "TXBPERFIS";
			lblTxbconfnotificacoes_Internalname = "TXBCONFNOTIFICACOES";
			lblTxbconfiginformes_Internalname = "TXBCONFIGINFORMES";
			lblTxbaddsucursal_Internalname = "TXBADDSUCURSAL";
			lblTxbcae_Internalname = "TXBCAE";
			lblTxbemaildownload_Internalname = "TXBEMAILDOWNLOAD";
			lblTxbrecebedores_Internalname = "TXBRECEBEDORES";
			lblTxbtarefasempresa_Internalname = "TXBTAREFASEMPRESA";
			lblTxbimportacaolote_Internalname = "TXBIMPORTACAOLOTE";
			lblTxbexportacaolote_Internalname = "TXBEXPORTACAOLOTE";
			lblTxbvalidacaooc_Internalname = "TXBVALIDACAOOC";
			divBox_empresa_Internalname = "BOX_EMPRESA";
			lblTxbcabecalhoe_Internalname = "TXBCABECALHOE";
			divFundo_box_painelbox_empresa_Internalname = "FUNDO_BOX_PAINELBOX_EMPRESA";
			lblTxbmeusdados_Internalname = "TXBMEUSDADOS";
			lblTxbusuarios_Internalname = "TXBUSUARIOS";
			lblTxblogo_Internalname = "TXBLOGO";
			lblTxbconfmodulos_Internalname = "TXBCONFMODULOS";
			lblTxbpontosemissao_Internalname = "TXBPONTOSEMISSAO";
			lblTxbimpressoras_Internalname = "TXBIMPRESSORAS";
			lblTxbconfintegracao_Internalname = "TXBCONFINTEGRACAO";
			divBox_sucursal_Internalname = "BOX_SUCURSAL";
			lblTxbcabecalhoc_Internalname = "TXBCABECALHOC";
			divFundo_box_painelbox_digitacion_Internalname = "FUNDO_BOX_PAINELBOX_DIGITACION";
			lblTxbrecebedoresdigitacao_Internalname = "TXBRECEBEDORESDIGITACAO";
			lblTxbitensdigitacao_Internalname = "TXBITENSDIGITACAO";
			lblTxbmandantesdigitacao_Internalname = "TXBMANDANTESDIGITACAO";
			lblTxbpropmercadoria_Internalname = "TXBPROPMERCADORIA";
			lblTxbpersonalizacao_Internalname = "TXBPERSONALIZACAO";
			lblTxmediosdepagos_Internalname = "TXMEDIOSDEPAGOS";
			divBox_digitacao_Internalname = "BOX_DIGITACAO";
			lblTxbcabecalhog_Internalname = "TXBCABECALHOG";
			divFundo_box_painelbox_sistema2_Internalname = "FUNDO_BOX_PAINELBOX_SISTEMA2";
			lblTxbempresas_Internalname = "TXBEMPRESAS";
			lblTxbgestaopde_Internalname = "TXBGESTAOPDE";
			lblTxbnovaempresa_Internalname = "TXBNOVAEMPRESA";
			lblTxbusuariossistema_Internalname = "TXBUSUARIOSSISTEMA";
			lblTxbwhitelabel_Internalname = "TXBWHITELABEL";
			lblTxblimpezadados_Internalname = "TXBLIMPEZADADOS";
			lblTxbfilatarefa_Internalname = "TXBFILATAREFA";
			lblTxbparceiros_Internalname = "TXBPARCEIROS";
			lblTxbmodcomercial_Internalname = "TXBMODCOMERCIAL";
			lblTxblogrequisicoes_Internalname = "TXBLOGREQUISICOES";
			lblTxbactivacioneslicenciamiento_Internalname = "TXBACTIVACIONESLICENCIAMIENTO";
			lblTxbactivacionesfranquicia_Internalname = "TXBACTIVACIONESFRANQUICIA";
			lblTxbactivacionesdorraviamail_Internalname = "TXBACTIVACIONESDORRAVIAMAIL";
			lblTxbmigempresas_Internalname = "TXBMIGEMPRESAS";
			lblTxbsolucion_Internalname = "TXBSOLUCION";
			lblTxbcredoauth_Internalname = "TXBCREDOAUTH";
			lblTxbfatintercambio_Internalname = "TXBFATINTERCAMBIO";
			lblTxblogssmtp_Internalname = "TXBLOGSSMTP";
			lblTxbextensiones_Internalname = "TXBEXTENSIONES";
			lblTitulosubcategoriaextensiones_Internalname = "TITULOSUBCATEGORIAEXTENSIONES";
			divTxbextensiones_Internalname = "EXTENSIONES";
			// EXTENSAO and TITULOSUBCATEGORIAEXTENSIONES are the labels whose captions S122
			// replaces with generated HTML.
			lblExtensao_Internalname = "EXTENSAO";
			divGestionextensao_Internalname = "GESTIONEXTENSAO";
			divBox_gestion_Internalname = "BOX_GESTION";
			lblTxbcabecalhos_Internalname = "TXBCABECALHOS";
			lblTxbparametros_Internalname = "TXBPARAMETROS";
			lblTxblistaesquemas_Internalname = "TXBLISTAESQUEMAS";
			lblTxbmoedas_Internalname = "TXBMOEDAS";
			lblTxbconfldap_Internalname = "TXBCONFLDAP";
			lblTxbconfproxy_Internalname = "TXBCONFPROXY";
			lblTxbpaises_Internalname = "TXBPAISES";
			lblTxbclausulasvenda_Internalname = "TXBCLAUSULASVENDA";
			lblTxbwebservices_Internalname = "TXBWEBSERVICES";
			lblTxbtarefas_Internalname = "TXBTAREFAS";
			lblTxbims_Internalname = "TXBIMS";
			lblTxbcaeespecial_Internalname = "TXBCAEESPECIAL";
			lblTxbconfsmtp_Internalname = "TXBCONFSMTP";
			lblTxbcertificadodgi_Internalname = "TXBCERTIFICADODGI";
			lblTxbproveedoresemail_Internalname = "TXBPROVEEDORESEMAIL";
			lblTxbcotizacionui_Internalname = "TXBCOTIZACIONUI";
			lblTxbcredoauth3_Internalname = "TXBCREDOAUTH3";
			lblTxbretencaooutroimpostos_Internalname = "TXBRETENCAOOUTROIMPOSTOS";
			lblTxbtipocodigos_Internalname = "TXBTIPOCODIGOS";
			lblTxbemailsalerta_Internalname = "TXBEMAILSALERTA";
			lblTxbblacklist_Internalname = "TXBBLACKLIST";
			lblTxbherramientassoporte_Internalname = "TXBHERRAMIENTASSOPORTE";
			lblTxbgestiondorraviamail_Internalname = "TXBGESTIONDORRAVIAMAIL";
			lblTxbtareasconerror_Internalname = "TXBTAREASCONERROR";
			lblTxbherramientasinteg_Internalname = "TXBHERRAMIENTASINTEG";
			divBox_sistema_Internalname = "BOX_SISTEMA";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			lblJs_Internalname = "JS";
			Form.Internalname = "FORM";
			return  ;
		}

		/// <summary>
		/// Applies the Blank theme and assigns internal names before setting default captions and
		/// visibility. S122 later overrides the extension caption, title and container visibility.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			lblJs_Caption = "js";
			lblJs_Visible = 1;
			lblTxbherramientasinteg_Caption = "Herramientas de Integración";
			lblTxbtareasconerror_Caption = "Tareas con Error";
			lblTxbgestiondorraviamail_Caption = "Gestión Dorravia Mail";
			lblTxbherramientassoporte_Caption = "Herramientas de soporte";
			lblTxbblacklist_Caption = "BlackList";
			lblTxbemailsalerta_Caption = "Emails de alerta";
			lblTxbtipocodigos_Caption = "Tipos de Códigos";
			lblTxbretencaooutroimpostos_Caption = "Retención y otros impuestos";
			lblTxbcredoauth3_Visible = 1;
			lblTxbcotizacionui_Caption = "Cotización UI";
			lblTxbproveedoresemail_Caption = "Proveedores de E-mail";
			lblTxbcertificadodgi_Caption = "Certificados DGI";
			lblTxbconfsmtp_Caption = "Configuración SMTP";
			lblTxbcaeespecial_Caption = "CAE Especial";
			lblTxbims_Caption = "Informaciones del IMS";
			lblTxbtarefas_Caption = "Tareas Programadas";
			lblTxbwebservices_Caption = "Web Services";
			lblTxbclausulasvenda_Caption = "Incoterm";
			lblTxbpaises_Caption = "Países";
			lblTxbconfproxy_Caption = "Configuración de proxy";
			lblTxbconfldap_Caption = "Configuraciones del LDAP";
			lblTxbmoedas_Caption = "Monedas";
			lblTxblistaesquemas_Caption = "Listado de Esquemas";
			lblTxbparametros_Caption = "Parámetros";
			divBox_sistema_Visible = 1;
			// These placeholder captions stay visible only if S122 finds no qualifying extension.
			// In that case the container holding them is hidden anyway.
			lblExtensao_Caption = "extensao";
			lblTitulosubcategoriaextensiones_Caption = "tituloSubCategoriaExtensiones";
			// The container starts visible; S122 sets it to 0 when no extension qualifies.
			divGestionextensao_Visible = 1;
			lblTxbextensiones_Caption = "Extensiones";
			lblTxblogssmtp_Caption = "Logs SMTP";
			lblTxbfatintercambio_Caption = "Factura Intercambio";
			lblTxbcredoauth_Caption = "Credenciales OAuth";
			lblTxbsolucion_Caption = "Soluciones";
			lblTxbmigempresas_Caption = "Migración de Empresas";
			lblTxbactivacionesdorraviamail_Caption = "Activaciones DorraVia Mail";
			lblTxbactivacionesfranquicia_Caption = "Activaciones Franquicia";
			lblTxbactivacioneslicenciamiento_Caption = "Activaciones Licenciamiento";
			lblTxblogrequisicoes_Caption = "Log de llamadas";
			lblTxbmodcomercial_Caption = "Modelos Comerciales";
			lblTxbparceiros_Caption = "Socios";
			lblTxbfilatarefa_Caption = "Cola de tareas";
			lblTxblimpezadados_Caption = "Mantenimiento";
			lblTxbwhitelabel_Caption = "White Label";
			lblTxbusuariossistema_Caption = "Usuarios del Sistema";
			lblTxbnovaempresa_Caption = "Nueva empresa";
			lblTxbgestaopde_Caption = "Gestión de PDE";
			lblTxbempresas_Caption = "Gestión de Empresas";
			divBox_gestion_Visible = 1;
			lblTxmediosdepagos_Caption = "Medios de Pago";
			lblTxbpersonalizacao_Caption = "Personalización";
			lblTxbpropmercadoria_Caption = "Propietarios de la Mercadería";
			lblTxbmandantesdigitacao_Caption = "Mandantes de la Digitación";
			lblTxbitensdigitacao_Caption = "Ítems de la digitación";
			lblTxbrecebedoresdigitacao_Caption = "Receptores de la digitación";
			divBox_digitacao_Visible = 1;
			lblTxbconfintegracao_Caption = "Configuraciones de Integración";
			lblTxbimpressoras_Caption = "Impresión";
			lblTxbpontosemissao_Caption = "Puntos de emisión";
			lblTxbconfmodulos_Caption = "Configuraciones del DorraVia Web";
			lblTxblogo_Caption = "Logotipos de la sucursal";
			lblTxbusuarios_Caption = "Usuarios de la Sucursal";
			lblTxbmeusdados_Caption = "Datos de la Sucursal";
			divBox_sucursal_Visible = 1;
			lblTxbvalidacaooc_Caption = "Validación O.C.";
			lblTxbexportacaolote_Caption = "Exportación de Documentos";
			lblTxbimportacaolote_Caption = "Importación de Documentos";
			lblTxbtarefasempresa_Caption = "Tareas Programadas";
			lblTxbrecebedores_Caption = "Emisores Electrónicos";
			lblTxbemaildownload_Caption = "Descarga de e-mails";
			lblTxbcae_Caption = "CAE";
			lblTxbaddsucursal_Caption = "Agregar sucursal";
			lblTxbconfiginformes_Caption = "Configuración de informes";
			lblTxbconfnotificacoes_Caption = "Configuración de notificaciones";
			lblTxbperfis_Caption = "Perfiles de usuario";
			lblTxbemailsmtp_Caption = "E-mail para Envío";
			lblTxbcertificados_Caption = "Certificados";
			lblTxbdadosrut_Caption = "Datos de la Empresa";
			divBox_empresa_Visible = 1;
			lblTxtmensimp_Caption = "TxtMensImp";
			lblTxtmensagem_Caption = "TxtMensagem";
			Form.Headerrawhtml = "";
			Form.Background = "";
			// Black text (0x000000) on a white background (0xFFFFFF).
			Form.Textcolor = (int)(0x000000);
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Panel de control";
		}

		/// <summary>
		/// Returning false tells the framework that this page does not support
		/// single-page-application rendering.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

	}

}
