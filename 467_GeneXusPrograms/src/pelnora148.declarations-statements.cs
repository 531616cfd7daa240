/*
 * Backs a paged grid of SMTP email configurations with extra actions for adding, deleting and
 * signing in through an OAuth account. The partial page class registers which client values each
 * UI event sends to and receives from the server. It also gives its fields initial values and
 * builds a data store over six read-only queries. The helper class defines those queries and
 * copies each fetched row into one-element arrays that the page registered with the data store.
 * Two orders must stay in step: the buffer arrays passed to the data store, and the buffer indices
 * used when copying results.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class pelnora148 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Registers the client-side contract for every event: the handler it calls, the values
		/// posted in (iparms) and the values sent back (oparms). Each event is written in two
		/// calls. The first string opens the object and lists iparms without a closing brace, and
		/// the second starts with a comma, lists oparms and closes it. Neither half is a complete
		/// object by itself.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// A refresh posts the paging state, the page-size combo AV25Mostrando2 and the OAuth
			// account fields. It returns the rows count, the current and total pages, the record
			// total, and the class and enabled state of the four navigation buttons.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'edtavOauthsimnao_Visible',ctrl:'vOAUTHSIMNAO',prop:'Visible'},{av:'A1963AuthContaEmail',fld:'AUTHCONTAEMAIL',pic:''},{av:'A1937ProvIsGoogle',fld:'PROVISGOOGLE',pic:''},{av:'A1846ProvHostSMTP',fld:'PROVHOSTSMTP',pic:''},{av:'cmbavMostrando2'},{av:'AV25Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9'},{av:'AV39AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9'}]");
			setEventMetadata("REFRESH",",oparms:[{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV30PagAtual',fld:'vPAGATUAL',pic:'ZZZ9'},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9'},{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			// Enter uses the same inputs and outputs as refresh, so it also recomputes the paging
			// controls.
			setEventMetadata("ENTER","{handler:'E21FR2',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavMostrando2'},{av:'AV25Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9'},{av:'edtavOauthsimnao_Visible',ctrl:'vOAUTHSIMNAO',prop:'Visible'},{av:'AV39AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'A1963AuthContaEmail',fld:'AUTHCONTAEMAIL',pic:''},{av:'A1937ProvIsGoogle',fld:'PROVISGOOGLE',pic:''},{av:'A1846ProvHostSMTP',fld:'PROVHOSTSMTP',pic:''}]");
			setEventMetadata("ENTER",",oparms:[{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV30PagAtual',fld:'vPAGATUAL',pic:'ZZZ9'},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9'},{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			// Delete needs only the row key AV13EmailSeq and returns only the message caption. The
			// grid's paging values are not posted back by this event.
			setEventMetadata("'EXCLUIR'","{handler:'E23FR2',iparms:[{av:'AV13EmailSeq',fld:'vEMAILSEQ',pic:'ZZZZZZZZZ9'}]");
			setEventMetadata("'EXCLUIR'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
			// Changing the page size returns the same outputs as refresh, so the page count and
			// navigation buttons are updated along with the new rows value.
			setEventMetadata("VMOSTRANDO2.CLICK","{handler:'E11FR2',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavMostrando2'},{av:'AV25Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9'},{av:'edtavOauthsimnao_Visible',ctrl:'vOAUTHSIMNAO',prop:'Visible'},{av:'AV39AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'A1963AuthContaEmail',fld:'AUTHCONTAEMAIL',pic:''},{av:'A1937ProvIsGoogle',fld:'PROVISGOOGLE',pic:''},{av:'A1846ProvHostSMTP',fld:'PROVHOSTSMTP',pic:''}]");
			setEventMetadata("VMOSTRANDO2.CLICK",",oparms:[{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV30PagAtual',fld:'vPAGATUAL',pic:'ZZZ9'},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9'},{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			// Picking a page also posts the chosen page AV30PagAtual, but no oparms are declared
			// for this event.
			setEventMetadata("VPAGATUAL.CLICK","{handler:'E12FR2',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavMostrando2'},{av:'AV25Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9'},{av:'edtavOauthsimnao_Visible',ctrl:'vOAUTHSIMNAO',prop:'Visible'},{av:'AV39AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'A1963AuthContaEmail',fld:'AUTHCONTAEMAIL',pic:''},{av:'A1937ProvIsGoogle',fld:'PROVISGOOGLE',pic:''},{av:'A1846ProvHostSMTP',fld:'PROVHOSTSMTP',pic:''},{av:'cmbavPagatual'},{av:'AV30PagAtual',fld:'vPAGATUAL',pic:'ZZZ9'}]");
			setEventMetadata("VPAGATUAL.CLICK",",oparms:[]}");
			// The first, previous, next and last buttons share one input list and one output list.
			// They differ only in their handler.
			setEventMetadata("'PRIMEIRO'","{handler:'E13FR2',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavMostrando2'},{av:'AV25Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9'},{av:'edtavOauthsimnao_Visible',ctrl:'vOAUTHSIMNAO',prop:'Visible'},{av:'AV39AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'A1963AuthContaEmail',fld:'AUTHCONTAEMAIL',pic:''},{av:'A1937ProvIsGoogle',fld:'PROVISGOOGLE',pic:''},{av:'A1846ProvHostSMTP',fld:'PROVHOSTSMTP',pic:''}]");
			setEventMetadata("'PRIMEIRO'",",oparms:[{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV30PagAtual',fld:'vPAGATUAL',pic:'ZZZ9'},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9'},{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			setEventMetadata("'ANTERIOR'","{handler:'E14FR2',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavMostrando2'},{av:'AV25Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9'},{av:'edtavOauthsimnao_Visible',ctrl:'vOAUTHSIMNAO',prop:'Visible'},{av:'AV39AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'A1963AuthContaEmail',fld:'AUTHCONTAEMAIL',pic:''},{av:'A1937ProvIsGoogle',fld:'PROVISGOOGLE',pic:''},{av:'A1846ProvHostSMTP',fld:'PROVHOSTSMTP',pic:''}]");
			setEventMetadata("'ANTERIOR'",",oparms:[{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV30PagAtual',fld:'vPAGATUAL',pic:'ZZZ9'},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9'},{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			setEventMetadata("'PROXIMO'","{handler:'E15FR2',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavMostrando2'},{av:'AV25Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9'},{av:'edtavOauthsimnao_Visible',ctrl:'vOAUTHSIMNAO',prop:'Visible'},{av:'AV39AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'A1963AuthContaEmail',fld:'AUTHCONTAEMAIL',pic:''},{av:'A1937ProvIsGoogle',fld:'PROVISGOOGLE',pic:''},{av:'A1846ProvHostSMTP',fld:'PROVHOSTSMTP',pic:''}]");
			setEventMetadata("'PROXIMO'",",oparms:[{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV30PagAtual',fld:'vPAGATUAL',pic:'ZZZ9'},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9'},{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			setEventMetadata("'ULTIMO'","{handler:'E16FR2',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavMostrando2'},{av:'AV25Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9'},{av:'edtavOauthsimnao_Visible',ctrl:'vOAUTHSIMNAO',prop:'Visible'},{av:'AV39AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'A1963AuthContaEmail',fld:'AUTHCONTAEMAIL',pic:''},{av:'A1937ProvIsGoogle',fld:'PROVISGOOGLE',pic:''},{av:'A1846ProvHostSMTP',fld:'PROVHOSTSMTP',pic:''}]");
			setEventMetadata("'ULTIMO'",",oparms:[{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV30PagAtual',fld:'vPAGATUAL',pic:'ZZZ9'},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9'},{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			// Adding a new SMTP entry posts nothing and updates nothing directly.
			setEventMetadata("'NUEVOSMTP'","{handler:'E17FR2',iparms:[]");
			setEventMetadata("'NUEVOSMTP'",",oparms:[]}");
			// The sign-in click sends no values in and can only change the message caption.
			setEventMetadata("MYSIGNIN2.CLICK","{handler:'E18FR2',iparms:[]");
			setEventMetadata("MYSIGNIN2.CLICK",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
			setEventMetadata("'USOSMTP'","{handler:'E19FR2',iparms:[]");
			setEventMetadata("'USOSMTP'",",oparms:[]}");
			// These validation events have empty parameter lists on both sides.
			setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[]");
			setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[]}");
			setEventMetadata("VALIDV_EMAILTIPOSMTP","{handler:'Validv_Emailtiposmtp',iparms:[]");
			setEventMetadata("VALIDV_EMAILTIPOSMTP",",oparms:[]}");
			setEventMetadata("VALIDV_EMAILSSL","{handler:'Validv_Emailssl',iparms:[]");
			setEventMetadata("VALIDV_EMAILSSL",",oparms:[]}");
			// The event named NULL is bound to the Validv_Oauthsimnao handler.
			setEventMetadata("NULL","{handler:'Validv_Oauthsimnao',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Closes this object's cursors first. Connections are closed only when IsMain is true, so
		/// a non-main instance leaves them open.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Gives every string field an empty value and allocates the form, grid, row, column,
		/// session and message-list objects. The query output buffers are created here too, before
		/// pr_default is built from them.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			A1963AuthContaEmail = "";
			A1846ProvHostSMTP = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagemfixa_Jsonclick = "";
			lblTxtmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV7Editar = "";
			AV19Excluir = "";
			AV8EmailApodo = "";
			AV11EmailRemetente = "";
			AV18EmailUsuario = "";
			AV9EmailHost = "";
			AV12EmailSenha = "";
			AV14EmailSSL = "";
			AV40oAuthSimNao = "";
			AV46Pgmdesc = "";
			AV45Pgmname = "";
			// Each H00FR2 array holds one column of the current row of query 0. The n-prefixed
			// bool arrays record whether the nullable columns EmailApodo, EmailTipoSMTP and
			// AuthContaSeq came back as NULL.
			H00FR2_A1673EmailHost = new string[] {""} ;
			H00FR2_A1674EmailPorta = new int[1] ;
			H00FR2_A1671EmailRemetente = new string[] {""} ;
			H00FR2_A1672EmailSenha = new string[] {""} ;
			H00FR2_A1669EmailSeq = new long[1] ;
			H00FR2_A1675EmailSSL = new string[] {""} ;
			H00FR2_A1676EmailTimeOut = new long[1] ;
			H00FR2_A1670EmailUsuario = new string[] {""} ;
			H00FR2_A1857EmailApodo = new string[] {""} ;
			H00FR2_n1857EmailApodo = new bool[] {false} ;
			H00FR2_A1856EmailTipoSMTP = new short[1] ;
			H00FR2_n1856EmailTipoSMTP = new bool[] {false} ;
			H00FR2_A1954EmailIsOAuth = new bool[] {false} ;
			H00FR2_A1968AuthContaSeq = new long[1] ;
			H00FR2_n1968AuthContaSeq = new bool[] {false} ;
			A1673EmailHost = "";
			A1671EmailRemetente = "";
			A1672EmailSenha = "";
			A1675EmailSSL = "";
			A1670EmailUsuario = "";
			A1857EmailApodo = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			// Receives the single COUNT(*) value from query 1.
			H00FR3_AGRID1_nRecordCount = new long[1] ;
			AV34TotalRegistors = "";
			GXEncryptionTmp = "";
			AV35VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV32SDTBRead = new SdtSDTBread(context);
			// The session is taken from the context once and kept in AV36WebSession.
			AV36WebSession = context.GetSession();
			// The H00FR4 and H00FR5 buffers both hold EmailSeq. H00FR5 also reads EmailUsoSMTP for
			// the same key.
			H00FR4_A1669EmailSeq = new long[1] ;
			H00FR5_A1669EmailSeq = new long[1] ;
			H00FR5_A1858EmailUsoSMTP = new short[1] ;
			AV44auxHTML = "";
			AV31pEmailApodo = "";
			AV5auxMsg = "";
			AV43URLAutenticacao = "";
			AV41Exception = "";
			GXt_char1 = "";
			// Buffers for the account lookup (H00FR6) and for the provider list (H00FR7).
			H00FR6_A1968AuthContaSeq = new long[1] ;
			H00FR6_n1968AuthContaSeq = new bool[] {false} ;
			H00FR6_A1963AuthContaEmail = new string[] {""} ;
			H00FR7_A1844ProvSequencial = new long[1] ;
			H00FR7_A1937ProvIsGoogle = new bool[] {false} ;
			H00FR7_A1846ProvHostSMTP = new string[] {""} ;
			lblTxbcabecalho2_Jsonclick = "";
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			lblTxbbtgoogle_Jsonclick = "";
			bttBtnuso_Jsonclick = "";
			bttBtnadd_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "";
			ROClassString = "";
			GXCCtl = "";
			Grid1Column = new GXWebColumn();
			// The outer array index is the cursor number in pelnora148__default, from 0 to 5.
			// Within each inner array, the position is the buf index that getResults writes. For
			// example, H00FR2_n1857EmailApodo is buf[9], so it receives the wasNull result right
			// after EmailApodo is read. Reordering either side puts values into the wrong arrays
			// or causes cast failures.
			this.pr_default = new DataStoreProvider(context, new pelnora148__default(),
				new Object[][] {
					new Object[] {
					H00FR2_A1673EmailHost, H00FR2_A1674EmailPorta, H00FR2_A1671EmailRemetente, H00FR2_A1672EmailSenha, H00FR2_A1669EmailSeq, H00FR2_A1675EmailSSL, H00FR2_A1676EmailTimeOut, H00FR2_A1670EmailUsuario, H00FR2_A1857EmailApodo, H00FR2_n1857EmailApodo,
					H00FR2_A1856EmailTipoSMTP, H00FR2_n1856EmailTipoSMTP, H00FR2_A1954EmailIsOAuth, H00FR2_A1968AuthContaSeq, H00FR2_n1968AuthContaSeq
					}
					, new Object[] {
					H00FR3_AGRID1_nRecordCount
					}
					, new Object[] {
					H00FR4_A1669EmailSeq
					}
					, new Object[] {
					H00FR5_A1669EmailSeq, H00FR5_A1858EmailUsoSMTP
					}
					, new Object[] {
					H00FR6_A1968AuthContaSeq, H00FR6_A1963AuthContaEmail
					}
					, new Object[] {
					H00FR7_A1844ProvSequencial, H00FR7_A1937ProvIsGoogle, H00FR7_A1846ProvHostSMTP
					}
				}
			);
			AV46Pgmdesc = "Configuración SMTP";
			AV45Pgmname = "PELNORA148";
			AV46Pgmdesc = "Configuración SMTP";
			AV45Pgmname = "PELNORA148";
			// Setting Enabled to 0 on the grid row fields and on the totals fields makes them
			// render as non-editable.
			lblTxtmensagem_Caption = "";
			lblTxtmensagemfixa_Caption = "";
			edtavEditar_Enabled = 0;
			edtavExcluir_Enabled = 0;
			edtavEmailapodo_Enabled = 0;
			cmbavEmailtiposmtp.Enabled = 0;
			edtavEmailremetente_Enabled = 0;
			edtavEmailusuario_Enabled = 0;
			edtavEmailhost_Enabled = 0;
			edtavEmailseq_Enabled = 0;
			edtavEmailporta_Enabled = 0;
			edtavEmailsenha_Enabled = 0;
			cmbavEmailssl.Enabled = 0;
			edtavEmailtimeout_Enabled = 0;
			edtavOauthsimnao_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
		}
	}

	/// <summary>
	/// Supplies the SQL and the row-to-buffer mapping that the page's DataStoreProvider uses.
	/// </summary>
	public class pelnora148__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Makes sure the definitions exist, then wraps each one in a ForEachCursor. Array position
		/// is the cursor number that getResults switches on.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so all instances share it. It is built on the first call to cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Defines six SELECTs, all using the NOLOCK table hint: one page of Email rows, the Email
		/// row count, two lookups of Email by AV13EmailSeq, one AuthConta row by AV39AuthContaSeq,
		/// and the enabled Google providers from Provedor ordered by ProvNome.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The null check means the definitions are built once and reused after that.
			if ( def == null )
			{
				 // Query 0 returns Email rows newest-first (EmailSeq DESC) and skips
				 // GRID1_nFirstRecordOnPage rows. The page size comes from AV25Mostrando2: 2 gives
				 // 20 rows, 3 gives 30, 4 gives 40, and any other value, including 1, gives 10.
				 // For example, offset 20 with AV25Mostrando2 = 1 returns the 21st to 30th newest
				 // rows.
				 def = new CursorDef[] {
					 new CursorDef("H00FR2", "SELECT [EmailHost], [EmailPorta], [EmailRemetente], [EmailSenha], [EmailSeq], [EmailSSL], [EmailTimeOut], [EmailUsuario], [EmailApodo], [EmailTipoSMTP], [EmailIsOAuth], [AuthContaSeq] FROM [Email] WITH (NOLOCK) ORDER BY [EmailSeq] DESC  OFFSET @GRID1_nFirstRecordOnPage ROWS FETCH NEXT CAST((SELECT CASE @AV25Mostrando2 WHEN 2 THEN 20 WHEN 3 THEN 30 WHEN 4 THEN 40 ELSE 10 END) as int) ROWS ONLY ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("GRID1_nFirstRecordOnPage",GXType.Int64,10,0) ,new ParDef("AV25Mostrando2",GXType.Int16,3,0)})
					 ,new CursorDef("H00FR3", "SELECT COUNT(*) FROM [Email] WITH (NOLOCK) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {})
					 ,new CursorDef("H00FR4", "SELECT [EmailSeq] FROM [Email] WITH (NOLOCK) WHERE [EmailSeq] = @AV13EmailSeq ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV13EmailSeq",GXType.Int64,10,0)})
					 ,new CursorDef("H00FR5", "SELECT [EmailSeq], [EmailUsoSMTP] FROM [Email] WITH (NOLOCK) WHERE [EmailSeq] = @AV13EmailSeq ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV13EmailSeq",GXType.Int64,10,0)})
					 ,new CursorDef("H00FR6", "SELECT [AuthContaSeq], [AuthContaEmail] FROM [AuthConta] WITH (NOLOCK) WHERE [AuthContaSeq] = @AV39AuthContaSeq ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV39AuthContaSeq",GXType.Int64,10,0)})
					 ,new CursorDef("H00FR7", "SELECT [ProvSequencial], [ProvIsGoogle], [ProvHostSMTP] FROM [Provedor] WITH (NOLOCK) WHERE ([ProvIsGoogle] = 1) AND ([ProvIsLigado] = 1) ORDER BY [ProvNome] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {})
					};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into the buffers registered for it. Column
		/// numbers are 1-based and buf indices are 0-based. Each wasNull call reports on the column
		/// read just before it, so it must directly follow that getter.
		/// </summary>
		public void getResults( int cursor ,
										IFieldGetter rslt ,
										Object[] buf )
		{
			switch ( cursor )
			{
					// Query 0 reads twelve columns into fifteen buffers. EmailApodo, EmailTipoSMTP
					// and AuthContaSeq are each followed by a null flag, which shifts the later
					// buf indices by one each time.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 100);
					((string[]) buf[3])[0] = rslt.getString(4, 50);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((string[]) buf[5])[0] = rslt.getString(6, 2);
					((long[]) buf[6])[0] = rslt.getLong(7);
					((string[]) buf[7])[0] = rslt.getString(8, 100);
					((string[]) buf[8])[0] = rslt.getString(9, 100);
					((bool[]) buf[9])[0] = rslt.wasNull();
					((short[]) buf[10])[0] = rslt.getShort(10);
					((bool[]) buf[11])[0] = rslt.wasNull();
					((bool[]) buf[12])[0] = rslt.getBool(11);
					((long[]) buf[13])[0] = rslt.getLong(12);
					((bool[]) buf[14])[0] = rslt.wasNull();
					// Each case returns after filling its buffers. A cursor number outside 0 to 5
					// leaves all buffers unchanged.
					return;
					// The row count from query 1 goes into H00FR3_AGRID1_nRecordCount.
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
					// Query 2 fetches only EmailSeq, so a fetched row shows that the key exists.
					case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
					// Query 3 returns the key together with its EmailUsoSMTP value.
					case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
					// Query 4 returns the AuthConta key and its email address.
					case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					return;
					// Query 5 returns the provider key, its Google flag (always 1 given the WHERE
					// clause) and its SMTP host.
					case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((string[]) buf[2])[0] = rslt.getString(3, 100);
					return;
			}
		}

	}

}
