/*
 * Prepares a pelnora030 page instance for a request. The class takes session state through
 * IRequiresSessionState, and initialize gives its fields starting values: empty strings,
 * DateTime.MinValue dates, SDT objects bound to the request context, a grid container, message
 * lists and single-slot fetch buffers. Those buffers go to a DataStoreProvider, so the four
 * cursors of pelnora030__default have somewhere to write fetched columns. Once the buffers exist,
 * the method sets the program name, clears the context error code and sets each control's starting
 * visibility and enabled flags. CompressHtmlResponse turns off compression of this page's HTML
 * reply.
 */
using System;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class pelnora030 : GXDataArea
   , System.Web.SessionState.IRequiresSessionState
   {
	   /// <summary>
	   /// Reference fields get non-null objects here, so later code can call members on them
	   /// directly. The order is buffers first, then the data store that receives them, then the
	   /// program name and control flags.
	   /// </summary>
	   public override void initialize( )
		{
			// Text fields start as empty strings, not null, so they can be concatenated or
			// compared without a null check.
			wcpOAV42TelaAnterior = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			forbiddenHiddens = new GXProperties();
			AV10EmpRUC = "";
			// Each SDT built here, such as this one and the globals, breadcrumb and validation
			// objects below, is created with this request's context.
			AV28Empresa = new SdtTNUC007(context);
			// The date attribute and its H004M2 buffer both start at DateTime.MinValue, the same
			// value used for the grid and new-date variables.
			A1688EmpSucFechaVigencia = DateTime.MinValue;
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			lblTxbcabecalho2_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtn_chave_Jsonclick = "";
			bttBtnvoltar_Jsonclick = "";
			// This flag starts false, and its check box chkavIsonce is hidden and disabled at the
			// end of this method.
			AV75isOnce = false;
			lblJs_Jsonclick = "";
			lblJs2_Jsonclick = "";
			lblTopojs_Jsonclick = "";
			bttDelcodigosuc_Jsonclick = "";
			AV77id = "";
			AV99isEdit = "";
			// The grid container is created once per page instance with the request context. The
			// column and row objects are built later in this method.
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV70delCod = "";
			AV93edit = "";
			AV72gridEmpSucFechaVigencia = DateTime.MinValue;
			GXDecQS = "";
			AV123Pgmname = "";
			AV69newEmpSucFechaVigencia = DateTime.MinValue;
			hsh = "";
			AV45VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV51SisObjNome = "";
			AV32SdtBread = new SdtSDTBread(context);
			// The session object comes from the request context. Because the class implements
			// IRequiresSessionState, ASP.NET supplies read and write session access for the
			// request.
			AV33WebSession = context.GetSession();
			AV52auxHTML = "";
			// The code-list collection starts empty. Its second argument names the item type,
			// SDTTNUC007CodigosSucursalItem, which matches the single item object AV74 created
			// below.
			AV73SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
			scmdbuf = "";
			// Each H004M buffer is an array with exactly one slot, so it holds one fetched row's
			// value at a time. Numeric arrays start at zero and the others start with an explicit
			// element.
			H004M2_A1EmpCodigo = new long[1] ;
			H004M2_A1687EmpSucCodDGI = new short[1] ;
			H004M2_A1691EmpSucSequencial = new long[1] ;
			H004M2_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			// Each n-prefixed bool buffer starts false and sits beside the A-prefixed buffer that
			// has the same column number.
			H004M2_n1688EmpSucFechaVigencia = new bool[] {false} ;
			AV74SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
			AV105EmpNomComercial = "";
			AV106EmpNomSucursal = "";
			AV104auxVarchar = "";
			// String buffers start with one empty string rather than a null element.
			H004M3_A156EmpRuc = new string[] {""} ;
			H004M3_A459EmpEmlEntUser = new string[] {""} ;
			H004M3_n459EmpEmlEntUser = new bool[] {false} ;
			A156EmpRuc = "";
			A459EmpEmlEntUser = "";
			AV60EmpEmlEntUser = "";
			AV85EmpSucFechaVigenciaCollection = new GxSimpleCollection<DateTime>();
			AV107SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
			AV55ErrorDsc = "";
			AV57Now = (DateTime)(DateTime.MinValue);
			GXt_dtime5 = DateTime.MinValue;
			H004M4_A156EmpRuc = new string[] {""} ;
			H004M4_A869EmpEmailResponsavelRUT = new string[] {""} ;
			H004M4_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			A869EmpEmailResponsavelRUT = "";
			AV43TNUC007RUT = new SdtTNUC007RUT(context);
			H004M5_A156EmpRuc = new string[] {""} ;
			// The H004M5 cursor has the widest buffer list: 60 entries in the DataStoreProvider
			// group below, from EmpRuc through EmpStatus.
			H004M5_A276EmpResNumero = new long[1] ;
			H004M5_n276EmpResNumero = new bool[] {false} ;
			H004M5_A277EmpResAno = new short[1] ;
			H004M5_n277EmpResAno = new bool[] {false} ;
			H004M5_A161EmpEmailUser = new string[] {""} ;
			H004M5_n161EmpEmailUser = new bool[] {false} ;
			H004M5_A162EmpEmailSenha = new string[] {""} ;
			H004M5_n162EmpEmailSenha = new bool[] {false} ;
			H004M5_A163EmpEmailHost = new string[] {""} ;
			H004M5_n163EmpEmailHost = new bool[] {false} ;
			H004M5_A164EmpEmailSSL = new string[] {""} ;
			H004M5_n164EmpEmailSSL = new bool[] {false} ;
			H004M5_A166EmpEmailPort = new int[1] ;
			H004M5_n166EmpEmailPort = new bool[] {false} ;
			H004M5_A459EmpEmlEntUser = new string[] {""} ;
			H004M5_n459EmpEmlEntUser = new bool[] {false} ;
			H004M5_A460EmpEmlEntSenha = new string[] {""} ;
			H004M5_n460EmpEmlEntSenha = new bool[] {false} ;
			H004M5_A461EmpEmlEntHost = new string[] {""} ;
			H004M5_n461EmpEmlEntHost = new bool[] {false} ;
			H004M5_A462EmpEmlEntSSL = new string[] {""} ;
			H004M5_n462EmpEmlEntSSL = new bool[] {false} ;
			H004M5_A464EmpEmlEntPort = new int[1] ;
			H004M5_n464EmpEmlEntPort = new bool[] {false} ;
			H004M5_A167EmpEmailRemetente = new string[] {""} ;
			H004M5_n167EmpEmailRemetente = new bool[] {false} ;
			H004M5_A869EmpEmailResponsavelRUT = new string[] {""} ;
			H004M5_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			H004M5_A562EmpGirMonEmissor = new string[] {""} ;
			H004M5_n562EmpGirMonEmissor = new bool[] {false} ;
			H004M5_A240EmpEsqCodigo = new long[1] ;
			H004M5_n240EmpEsqCodigo = new bool[] {false} ;
			// EmpSite, EmpVldNumReferencia and EmpStatus have no n-prefixed flag buffer. In the
			// H004M5 list they stand alone, unlike their flagged neighbours.
			H004M5_A1175EmpSite = new string[] {""} ;
			H004M5_A1284EmpVldNumReferencia = new string[] {""} ;
			H004M5_A1256EmpEmlAssCFEEntEmpresas = new string[] {""} ;
			H004M5_n1256EmpEmlAssCFEEntEmpresas = new bool[] {false} ;
			H004M5_A1257EmpEmlTplCFEEntEmpresas = new string[] {""} ;
			H004M5_n1257EmpEmlTplCFEEntEmpresas = new bool[] {false} ;
			H004M5_A1258EmpEmlAssCFERepImpresa = new string[] {""} ;
			H004M5_n1258EmpEmlAssCFERepImpresa = new bool[] {false} ;
			H004M5_A1259EmpEmlTplCFERepImpresa = new string[] {""} ;
			H004M5_n1259EmpEmlTplCFERepImpresa = new bool[] {false} ;
			H004M5_A1260EmpEmlAssCFEXMLPDF = new string[] {""} ;
			H004M5_n1260EmpEmlAssCFEXMLPDF = new bool[] {false} ;
			H004M5_A1261EmpEmlTplCFEXMLPDF = new string[] {""} ;
			H004M5_n1261EmpEmlTplCFEXMLPDF = new bool[] {false} ;
			H004M5_A1262EmpEmlAssAcsRecibo = new string[] {""} ;
			H004M5_n1262EmpEmlAssAcsRecibo = new bool[] {false} ;
			H004M5_A1263EmpEmlTplAcsRecibo = new string[] {""} ;
			H004M5_n1263EmpEmlTplAcsRecibo = new bool[] {false} ;
			H004M5_A1264EmpEmlAssAceptacion = new string[] {""} ;
			H004M5_n1264EmpEmlAssAceptacion = new bool[] {false} ;
			H004M5_A1265EmpEmlTplAceptacion = new string[] {""} ;
			H004M5_n1265EmpEmlTplAceptacion = new bool[] {false} ;
			H004M5_A1266EmpEmlAssAnulacion = new string[] {""} ;
			H004M5_n1266EmpEmlAssAnulacion = new bool[] {false} ;
			H004M5_A1267EmpEmlTplAnulacion = new string[] {""} ;
			H004M5_n1267EmpEmlTplAnulacion = new bool[] {false} ;
			H004M5_A1286EmpStatus = new short[1] ;
			// These A-prefixed fields hold the same columns as the H004M5 buffers and start empty
			// in the same way.
			A161EmpEmailUser = "";
			A162EmpEmailSenha = "";
			A163EmpEmailHost = "";
			A164EmpEmailSSL = "";
			A460EmpEmlEntSenha = "";
			A461EmpEmlEntHost = "";
			A462EmpEmlEntSSL = "";
			A167EmpEmailRemetente = "";
			A562EmpGirMonEmissor = "";
			A1175EmpSite = "";
			A1284EmpVldNumReferencia = "";
			A1256EmpEmlAssCFEEntEmpresas = "";
			A1257EmpEmlTplCFEEntEmpresas = "";
			A1258EmpEmlAssCFERepImpresa = "";
			A1259EmpEmlTplCFERepImpresa = "";
			A1260EmpEmlAssCFEXMLPDF = "";
			A1261EmpEmlTplCFEXMLPDF = "";
			A1262EmpEmlAssAcsRecibo = "";
			A1263EmpEmlTplAcsRecibo = "";
			A1264EmpEmlAssAceptacion = "";
			A1265EmpEmlTplAceptacion = "";
			A1266EmpEmlAssAnulacion = "";
			A1267EmpEmlTplAnulacion = "";
			AV92isAtualizaCod = false;
			// A single company item from the globals SDT, built separately from
			// AV45VariaveisGlobais.
			AV46VariaveisGlobais_Empresas = new SdtVariaveisGlobais_EmpresasItem(context);
			AV64AtualEmpDomFiscal = "";
			AV65AtualEmpCidade = "";
			AV66AtualEmpDepartamento = "";
			AV95ErrorDescricao = "";
			GXt_char1 = "";
			lblTxtempcodigo_Jsonclick = "";
			lblTxtempwebcodigo_Jsonclick = "";
			lblTxtruc_Jsonclick = "";
			lblTxtdgisucursal_Jsonclick = "";
			lblTxtnomecomercial_Jsonclick = "";
			lblTxtdginomsucursal_Jsonclick = "";
			lblTxtdomfiscal_Jsonclick = "";
			lblTxtdepartamento_Jsonclick = "";
			lblTxtcidade_Jsonclick = "";
			lblTxttelefone_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTxtajudaemailnotificacao_Jsonclick = "";
			lblTxtsegundotelefone_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTxtajudaemailrepimpressa_Jsonclick = "";
			lblTxtemplimitecae_Jsonclick = "";
			lblTxbinfadicional_Jsonclick = "";
			lblTxbcabecalho3_Jsonclick = "";
			lblTxtajudacodsuc_Jsonclick = "";
			bttBtnsave_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			bttBtnnewcoddgisuc_Jsonclick = "";
			subGrid1_Linesclass = "";
			Grid1Column = new GXWebColumn();
			// Two separate message lists are created empty, so their contents do not mix.
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			Grid1Row = new GXWebRow();
			ROClassString = "";
			// Each inner array holds the fetch buffers of one cursor from pelnora030__default,
			// grouped by their H004M2 to H004M5 prefixes. Each A-prefixed value buffer sits next
			// to its n-prefixed flag buffer where one exists. Adding or removing a column means
			// changing both the buffer list here and the cursor together.
			pr_default = new DataStoreProvider(context, new pelnora030__default(),
				new Object[][] {
					new Object[] {
					H004M2_A1EmpCodigo, H004M2_A1687EmpSucCodDGI, H004M2_A1691EmpSucSequencial, H004M2_A1688EmpSucFechaVigencia, H004M2_n1688EmpSucFechaVigencia
					}
					, new Object[] {
					H004M3_A156EmpRuc, H004M3_A459EmpEmlEntUser, H004M3_n459EmpEmlEntUser
					}
					, new Object[] {
					H004M4_A156EmpRuc, H004M4_A869EmpEmailResponsavelRUT, H004M4_n869EmpEmailResponsavelRUT
					}
					, new Object[] {
					H004M5_A156EmpRuc, H004M5_A276EmpResNumero, H004M5_n276EmpResNumero, H004M5_A277EmpResAno, H004M5_n277EmpResAno, H004M5_A161EmpEmailUser, H004M5_n161EmpEmailUser, H004M5_A162EmpEmailSenha, H004M5_n162EmpEmailSenha, H004M5_A163EmpEmailHost,
					H004M5_n163EmpEmailHost, H004M5_A164EmpEmailSSL, H004M5_n164EmpEmailSSL, H004M5_A166EmpEmailPort, H004M5_n166EmpEmailPort, H004M5_A459EmpEmlEntUser, H004M5_n459EmpEmlEntUser, H004M5_A460EmpEmlEntSenha, H004M5_n460EmpEmlEntSenha, H004M5_A461EmpEmlEntHost,
					H004M5_n461EmpEmlEntHost, H004M5_A462EmpEmlEntSSL, H004M5_n462EmpEmlEntSSL, H004M5_A464EmpEmlEntPort, H004M5_n464EmpEmlEntPort, H004M5_A167EmpEmailRemetente, H004M5_n167EmpEmailRemetente, H004M5_A869EmpEmailResponsavelRUT, H004M5_n869EmpEmailResponsavelRUT, H004M5_A562EmpGirMonEmissor,
					H004M5_n562EmpGirMonEmissor, H004M5_A240EmpEsqCodigo, H004M5_n240EmpEsqCodigo, H004M5_A1175EmpSite, H004M5_A1284EmpVldNumReferencia, H004M5_A1256EmpEmlAssCFEEntEmpresas, H004M5_n1256EmpEmlAssCFEEntEmpresas, H004M5_A1257EmpEmlTplCFEEntEmpresas, H004M5_n1257EmpEmlTplCFEEntEmpresas, H004M5_A1258EmpEmlAssCFERepImpresa,
					H004M5_n1258EmpEmlAssCFERepImpresa, H004M5_A1259EmpEmlTplCFERepImpresa, H004M5_n1259EmpEmlTplCFERepImpresa, H004M5_A1260EmpEmlAssCFEXMLPDF, H004M5_n1260EmpEmlAssCFEXMLPDF, H004M5_A1261EmpEmlTplCFEXMLPDF, H004M5_n1261EmpEmlTplCFEXMLPDF, H004M5_A1262EmpEmlAssAcsRecibo, H004M5_n1262EmpEmlAssAcsRecibo, H004M5_A1263EmpEmlTplAcsRecibo,
					H004M5_n1263EmpEmlTplAcsRecibo, H004M5_A1264EmpEmlAssAceptacion, H004M5_n1264EmpEmlAssAceptacion, H004M5_A1265EmpEmlTplAceptacion, H004M5_n1265EmpEmlTplAceptacion, H004M5_A1266EmpEmlAssAnulacion, H004M5_n1266EmpEmlAssAnulacion, H004M5_A1267EmpEmlTplAnulacion, H004M5_n1267EmpEmlTplAnulacion, H004M5_A1286EmpStatus
					}
				}
			);
			// The program name is assigned after the data store is built and again below. Both
			// assignments give "PELNORA030", replacing the empty value set earlier.
			AV123Pgmname = "PELNORA030";
			/* GeneXus formulas. */
			AV123Pgmname = "PELNORA030";
			// The error code resets to 0, so this page's processing starts from a clean error
			// state.
			context.Gx_err = 0;
			// A visibility of 0 hides a control. Hidden this way are the RUC edit field, the
			// isOnce check box, the three script labels, the delete-code button, and the id,
			// sequence and isEdit fields.
			edtavEmpruc_Visible = 0;
			chkavIsonce.Visible = 0;
			lblJs_Visible = 0;
			lblJs2_Visible = 0;
			lblTopojs_Visible = 0;
			bttDelcodigosuc_Visible = 0;
			edtavId_Visible = 0;
			edtavSeq_Visible = 0;
			// The grid date column is enabled here, but it is set to 0 again further down. The
			// later assignment wins, so the column ends up read-only.
			edtavGridempsucfechavigencia_Enabled = 1;
			edtavIsedit_Visible = 0;
			// An enabled value of 0 makes a field read-only. This block applies it to the code,
			// web code, RUC, DGI branch code, sequence, delete and edit fields, and to the grid
			// code and date columns.
			edtavEmpcodigo_Enabled = 0;
			edtavEmpwebcodigo_Enabled = 0;
			edtavCtlempruc_Enabled = 0;
			edtavEmpsuccoddgi_Enabled = 0;
			edtavEmpsucsequencial_Enabled = 0;
			edtavDelcod_Enabled = 0;
			edtavEdit_Enabled = 0;
			edtavGridempcoddgisucursal_Enabled = 0;
			edtavGridempsucfechavigencia_Enabled = 0;
			edtavEmpruc_Enabled = 0;
			// The isOnce check box ends both hidden and disabled, so its value can only change
			// through code.
			chkavIsonce.Enabled = 0;
		}

      /// <summary>
      /// Returning false overrides the base class setting and sends this page's HTML response
      /// uncompressed.
      /// </summary>
      public override bool CompressHtmlResponse( )
      {
         return false ;
      }

	}

}
