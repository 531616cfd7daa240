/*
 * Sets up and tears down the state of the renvivel002 web page. initialize gives every string
 * field an empty value and creates the structured-data objects, the session handle, two message
 * lists and the form. It also binds one-element output buffers for six cursors to a
 * DataStoreProvider, then sets the program name and description and starts one combo, one field
 * and one button hidden and disabled. cleanup closes those cursors, and closes the connections
 * only when the page owns its context. Because every field gets a defined value here, none of them
 * starts as null.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage.LocalStorage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GxEncryptionKey;
using GeneXus.Mail;
using Jayrock.Json;
using Artech.Dynamic.Exceptions;
using System.Web;
using System.Web.Security;
using System.Web.Services.Protocols;
using System.Web.UI;
namespace GeneXus.Programs {
	public partial class renvivel002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Closes the cursors bound in initialize; a page sharing its caller's context leaves the
		/// connections to that caller.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Each structured object is created with this page's context, and each string starts as an
		/// empty string rather than null.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV31EmpRuc = "";
			wcpOAV9CFESerie = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			forbiddenHiddens = new GXProperties();
			AV62SDTCFE001 = new SdtSDTCFE001(context);
			AV59BtnLadoEsqBaseHTML = "";
			A27CFESerie = "";
			A1158CFERetRchMotivo = "";
			AV81SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV24VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV39SDTDig001Saida = new SdtSDTDig001Saida(context);
			AV126Exception = "";
			A258RecRUC = "";
			A2316RecWsvURL = "";
			A446CFEEmpRuc = "";
			A125CFERefSerie = "";
			AV75BtnCompFiscalLadoEsqBaseHTML = "";
			AV82TabelnorteRia = "";
			A156EmpRuc = "";
			AV88HashCFE = "";
			A200RepCFESerie = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			lblTxtmensagem2_Jsonclick = "";
			lblTxttitle_Jsonclick = "";
			lblTxbgeral_Jsonclick = "";
			lblTxbemissor_Jsonclick = "";
			lblTxbrecebedor_Jsonclick = "";
			lblTxbproprietario_Jsonclick = "";
			lblTxbtotais_Jsonclick = "";
			lblTxbretenciones_Jsonclick = "";
			lblTxbitens_Jsonclick = "";
			lblTxbsubtotais_Jsonclick = "";
			lblTxbdescontos_Jsonclick = "";
			lblTxbrecargos_Jsonclick = "";
			lblTxbmeiopago_Jsonclick = "";
			lblTxbreferencias_Jsonclick = "";
			lblTxbcompfiscal_Jsonclick = "";
			lblTxbadenda_Jsonclick = "";
			lblTxbcodbarras_Jsonclick = "";
			lblTxbretornos_Jsonclick = "";
			lblTxbrepositorio_Jsonclick = "";
			lblTxtacoesstatushtml_Jsonclick = "";
			WebComp_Webcomp1_Component = "";
			OldWebcomp1 = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			lblTxtatualizar_Jsonclick = "";
			bttButton1_Jsonclick = "";
			lblTxbscrolltopo_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXDecQS = "";
			AV128Pgmdesc = "";
			AV127Pgmname = "";
			hsh = "";
			// Branch status starts at 1, the only number this method sets to a nonzero value.
			AV77EmpSucStatus = 1;
			AV69SisObjNome = "";
			AV27SDTBRead = new SdtSDTBread(context);
			// The session handle is fetched from the context once and kept in a field for the
			// page's later use.
			AV28WebSession = context.GetSession();
			AV95mensagem = "";
			AV97mensagemDuplicarCFE = "";
			AV80ErrorDsc = "";
			AV60MsgFixaHTML = "";
			AV48auxHTML = "";
			// Starts at DateTime.MinValue, the empty value the date fields in this class are
			// given.
			AV47CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			AV45LinkAtualizar = "";
			AV25LinkPDF = "";
			AV26LinkXML = "";
			// Cursor buffers are one-element arrays; the provider writes each fetched row into
			// slot 0. Each n-prefixed bool array sits right after the value it pairs with, and the
			// buffers for cursors 0 and 1 (H00202, H00203) have the same layout.
			H00202_A1150CFERetSecuencial = new long[1] ;
			H00202_A1158CFERetRchMotivo = new string[] {""} ;
			H00202_n1158CFERetRchMotivo = new bool[] {false} ;
			H00202_A28CFENumero = new int[1] ;
			H00202_A27CFESerie = new string[] {""} ;
			H00202_A26CFEtipo = new short[1] ;
			H00202_A1EmpCodigo = new long[1] ;
			H00202_n1EmpCodigo = new bool[] {false} ;
			AV50BtnModeloHTML = "";
			AV22HTML = "";
			AV89sessionIsDigitando = "";
			AV87SessionDig001Saida = "";
			H00203_A1150CFERetSecuencial = new long[1] ;
			H00203_A1158CFERetRchMotivo = new string[] {""} ;
			H00203_n1158CFERetRchMotivo = new bool[] {false} ;
			H00203_A28CFENumero = new int[1] ;
			H00203_A27CFESerie = new string[] {""} ;
			H00203_A26CFEtipo = new short[1] ;
			H00203_A1EmpCodigo = new long[1] ;
			H00203_n1EmpCodigo = new bool[] {false} ;
			AV123RecWsvURL = "";
			GXt_char1 = "";
			// Cursor 2 binds three columns plus one n flag. Cursor 5 (H00207) pairs most of its
			// columns with n flags, and those flags must keep their adjacent positions in the
			// binding below.
			H00204_A257RecCodigo = new long[1] ;
			H00204_A258RecRUC = new string[] {""} ;
			H00204_A2316RecWsvURL = new string[] {""} ;
			H00204_n2316RecWsvURL = new bool[] {false} ;
			AV83HTMLIconCheck = "";
			H00205_A122CFERefSeq = new short[1] ;
			H00205_A1EmpCodigo = new long[1] ;
			H00205_n1EmpCodigo = new bool[] {false} ;
			H00205_A26CFEtipo = new short[1] ;
			H00205_A27CFESerie = new string[] {""} ;
			H00205_A28CFENumero = new int[1] ;
			H00205_A126CFERefNro = new int[1] ;
			H00205_A125CFERefSerie = new string[] {""} ;
			H00205_A124CFERefTipDoc = new short[1] ;
			H00205_A446CFEEmpRuc = new string[] {""} ;
			AV13Window = new GXWindow();
			H00206_A541CadIteCodigo = new long[1] ;
			H00206_A1862CadIteReciboElectronico = new bool[] {false} ;
			H00206_n1862CadIteReciboElectronico = new bool[] {false} ;
			H00206_A156EmpRuc = new string[] {""} ;
			AV116EmpNotSuporteLink = "";
			GXt_char10 = "";
			H00207_A201RepTipCFE = new short[1] ;
			H00207_n201RepTipCFE = new bool[] {false} ;
			H00207_A200RepCFESerie = new string[] {""} ;
			H00207_n200RepCFESerie = new bool[] {false} ;
			H00207_A199RepCFENumFim = new int[1] ;
			H00207_n199RepCFENumFim = new bool[] {false} ;
			H00207_A198RepCFENumIni = new int[1] ;
			H00207_n198RepCFENumIni = new bool[] {false} ;
			H00207_A1EmpCodigo = new long[1] ;
			H00207_n1EmpCodigo = new bool[] {false} ;
			H00207_A194RepTipo = new short[1] ;
			H00207_A193RepCodigo = new long[1] ;
			AV121RepArquivo = "";
			AV119NomArquivoSobre = "";
			AV118XML_EE = "";
			// Two separate message lists are created, so messages collected in one do not mix with
			// the other.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// Each inner array binds the output buffers of one cursor; its position is the cursor
			// number, and the buffer order must match that cursor's column order in
			// renvivel002__default. Reordering either side makes values land in the wrong fields.
			pr_default = new DataStoreProvider(context, new renvivel002__default(),
				new Object[][] {
					new Object[] {
					H00202_A1150CFERetSecuencial, H00202_A1158CFERetRchMotivo, H00202_n1158CFERetRchMotivo, H00202_A28CFENumero, H00202_A27CFESerie, H00202_A26CFEtipo, H00202_A1EmpCodigo
					}
					, new Object[] {
					H00203_A1150CFERetSecuencial, H00203_A1158CFERetRchMotivo, H00203_n1158CFERetRchMotivo, H00203_A28CFENumero, H00203_A27CFESerie, H00203_A26CFEtipo, H00203_A1EmpCodigo
					}
					, new Object[] {
					H00204_A257RecCodigo, H00204_A258RecRUC, H00204_A2316RecWsvURL, H00204_n2316RecWsvURL
					}
					, new Object[] {
					H00205_A122CFERefSeq, H00205_A1EmpCodigo, H00205_A26CFEtipo, H00205_A27CFESerie, H00205_A28CFENumero, H00205_A126CFERefNro, H00205_A125CFERefSerie, H00205_A124CFERefTipDoc, H00205_A446CFEEmpRuc
					}
					, new Object[] {
					H00206_A541CadIteCodigo, H00206_A1862CadIteReciboElectronico, H00206_n1862CadIteReciboElectronico, H00206_A156EmpRuc
					}
					, new Object[] {
					H00207_A201RepTipCFE, H00207_n201RepTipCFE, H00207_A200RepCFESerie, H00207_n200RepCFESerie, H00207_A199RepCFENumFim, H00207_n199RepCFENumFim, H00207_A198RepCFENumIni, H00207_n198RepCFENumIni, H00207_A1EmpCodigo, H00207_n1EmpCodigo,
					H00207_A194RepTipo, H00207_A193RepCodigo
					}
				}
			);
			// The component slot starts as a GXNullWebComponent object rather than null.
			WebComp_Webcomp1 = new GeneXus.Http.GXNullWebComponent();
			// The description and program name are set here and set again to the same values under
			// the formulas marker, so the second pair leaves the result unchanged.
			AV128Pgmdesc = "Detalles del CFE";
			AV127Pgmname = "RENVIVEL002";
			/* GeneXus formulas. */
			AV128Pgmdesc = "Detalles del CFE";
			AV127Pgmname = "RENVIVEL002";
			// Both Visible and Enabled are zeroed for these three controls, so making one visible
			// later does not by itself enable it.
			cmbavCfestatus.Visible = 0;
			edtavTemacesso_digitacao_Visible = 0;
			bttButton1_Visible = 0;
			cmbavCfestatus.Enabled = 0;
			edtavTemacesso_digitacao_Enabled = 0;
		}
	}

}
