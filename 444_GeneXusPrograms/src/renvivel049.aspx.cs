/*
 * Sets the starting value of every field of the renvivel049 web page class. Strings become empty,
 * and grids, columns, rows, message lists and structured-data objects are newly created. Eight
 * grids, Gridcfeitecod, Gridcfeitesubdesc, Gridcfeitesubadi and Gridcfeiteretperc, each with an
 * html twin, get a container, a column and a row object. The method ends by setting the program
 * name, clearing the error flag, hiding the editing checkboxes and making item fields and grid
 * columns display-only.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Widgets;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Videos;
using System.Web.Security;
namespace GeneXus.Programs
{
	public partial class renvivel049 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Takes no input; every assignment is a constant or a new object, so each call returns
		/// these fields to the same starting point.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV8CFESerie = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			// AV112ParFormatov19 starts as "N" rather than empty.
			AV112ParFormatov19 = "N";
			// Structured-data objects are built with this page's context instead of being left
			// null.
			AV46SDTDIG017Saida = new SdtSDTDIG017Saida(context);
			AV59AuxLapisHTML = "";
			AV48SDTDIG017Saida_Item = new SdtSDTDIG017Saida_Campos_ItensItem(context);
			AV85BtnExcluirHTML = "";
			GX_FocusControl = "";
			// Form is a new GXWebForm, replacing any form held before.
			Form = new GXWebForm();
			sPrefix = "";
			lblTxbmensagem_Jsonclick = "";
			// Each grid container is paired with a GXWebColumn and a GXWebRow created further
			// down.
			GridcfeitecodContainer = new GXWebGrid( context);
			sStyleString = "";
			GridcfeitecodhtmlContainer = new GXWebGrid( context);
			GridcfeitesubdescContainer = new GXWebGrid( context);
			GridcfeitesubdeschtmlContainer = new GXWebGrid( context);
			GridcfeitesubadiContainer = new GXWebGrid( context);
			GridcfeitesubadihtmlContainer = new GXWebGrid( context);
			GridcfeiteretpercContainer = new GXWebGrid( context);
			GridcfeiteretperchtmlContainer = new GXWebGrid( context);
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV81IteCodDelHTML = "";
			// Internal-name fields start empty; nothing in this method fills them.
			edtavItecoddelhtml_Internalname = "";
			edtavCfeitecodseq_Internalname = "";
			AV25CFEIteCodTpoCodigo = "";
			edtavCfeitecodtpocodigo_Internalname = "";
			AV26CFEIteCodCodigo = "";
			edtavCfeitecodcodigo_Internalname = "";
			edtavCfeiteretpercseq_Internalname = "";
			AV106CFEIteRetPercHTML = "";
			edtavCfeiteretperchtml_Internalname = "";
			AV73CFEIteRetPercCodigoHTML = "";
			edtavCfeiteretperccodigohtml_Internalname = "";
			AV104CFEIteRetPercDescricaoHTML = "";
			edtavCfeiteretpercdescricaohtml_Internalname = "";
			AV109CFEIteRetPercInfoAdicionalHTML = "";
			edtavCfeiteretpercinfoadicionalhtml_Internalname = "";
			AV74CFEIteRetPercTaxaHTML = "";
			edtavCfeiteretperctaxahtml_Internalname = "";
			AV76CFEIteRetPercValSujRetencaoHTML = "";
			edtavCfeiteretpercvalsujretencaohtml_Internalname = "";
			AV75CFEIteRetPercValRetencaoHTML = "";
			edtavCfeiteretpercvalretencaohtml_Internalname = "";
			AV84IteRetPercDelHTML = "";
			edtavIteretpercdelhtml_Internalname = "";
			cmbavCfeiteretperc_Internalname = "";
			AV105CFEIteRetPerc = "";
			AV35CFEIteRetPercCodigo = "";
			edtavCfeiteretperccodigo_Internalname = "";
			AV103CFEIteRetPercDescricao = "";
			edtavCfeiteretpercdescricao_Internalname = "";
			AV110CFEIteRetPercInfoAdicional = "";
			edtavCfeiteretpercinfoadicional_Internalname = "";
			edtavCfeiteretperctaxa_Internalname = "";
			edtavCfeiteretpercvalsujretencao_Internalname = "";
			edtavCfeiteretpercvalretencao_Internalname = "";
			edtavCfeitesubadiseq_Internalname = "";
			AV71CFEIteSubAdiTipoHTML = "";
			edtavCfeitesubaditipohtml_Internalname = "";
			AV72CFEIteSubAdiValorHTML = "";
			edtavCfeitesubadivalorhtml_Internalname = "";
			AV83IteSubAdicDelHTML = "";
			edtavItesubadicdelhtml_Internalname = "";
			cmbavCfeitesubaditipo_Internalname = "";
			edtavCfeitesubadivalor_Internalname = "";
			edtavCfeitesubdescseq_Internalname = "";
			AV69CFEIteSubDescTipoHTML = "";
			edtavCfeitesubdesctipohtml_Internalname = "";
			AV70CFEIteSubDescValorHTML = "";
			edtavCfeitesubdescvalorhtml_Internalname = "";
			AV82IteSubDescDelHTML = "";
			edtavItesubdescdelhtml_Internalname = "";
			cmbavCfeitesubdesctipo_Internalname = "";
			edtavCfeitesubdescvalor_Internalname = "";
			AV68CFEIteCodTpoCodigoHTML = "";
			edtavCfeitecodtpocodigohtml_Internalname = "";
			AV67CFEIteCodCodigoHTML = "";
			edtavCfeitecodcodigohtml_Internalname = "";
			GXDecQS = "";
			// Starts as the string "0", not empty, unlike the other text fields.
			AV13CFEIteAgeResponsavel = "0";
			AV118Pgmname = "";
			forbiddenHiddens = "";
			hsh = "";
			// The editing flags start false; the matching checkboxes are hidden at the end of the
			// method.
			AV91ItemEditando = false;
			AV11CFEIteNome = "";
			AV16CFEIteUniMedida = "";
			AV14CFEIteDescricao = "";
			AV88IteSubDescEditando = false;
			AV89IteSubAdicEditando = false;
			AV90IteRetPercEditando = false;
			AV58BtnGravarHTML = "";
			// An empty collection of short values.
			AV119GXV1 = new GxSimpleCollection<short>();
			AV50ErroDsc = "";
			// Child objects for the Codi, SubDesc, SubAdic and RetPerc lists of an SDTDIG017
			// output item.
			AV52SDTDIG017Saida_Item_Codi = new SdtSDTDIG017Saida_Campos_ItensItem_CodiItem(context);
			AV92SDTDIG034Entrada = new SdtSDTDIG034Entrada(context);
			AV53SDTDIG017Saida_Item_SubDesc = new SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem(context);
			AV54SDTDIG017Saida_Item_SubAdic = new SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem(context);
			AV55SDTDIG017Saida_Item_RetPerc = new SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem(context);
			AV43SDTDIG017Entrada = new SdtSDTDIG017Entrada(context);
			GXt_char1 = "";
			AV51auxSDTDIG017Saida_Item = new SdtSDTDIG017Saida_Campos_ItensItem(context);
			AV56ErroValidaMsgHTML = "";
			// The SDTDIG033 input and its Codi, SubDesc, SubAdic and ItensRetPerc items mirror the
			// SDTDIG017 objects above.
			AV60SDTDIG033Entrada = new SdtSDTDIG033Entrada(context);
			AV62SDTDIG033Entrada_Item_Cod = new SdtSDTDIG033Entrada_Dados_Item_CodiItem(context);
			AV63SDTDIG033Entrada_Item_SubDesc = new SdtSDTDIG033Entrada_Dados_Item_SubDescItem(context);
			AV64SDTDIG033Entrada_Item_SubAdi = new SdtSDTDIG033Entrada_Dados_Item_SubAdicItem(context);
			AV65SDTDIG033Entrada_Item_RetPerc = new SdtSDTDIG033Entrada_Dados_Item_ItensRetPercItem(context);
			// Jsonclick strings for labels and buttons all start empty.
			lblJs_Jsonclick = "";
			lblTextblock33_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton2_Jsonclick = "";
			lblTextblock55_Jsonclick = "";
			lblTxthtmleditariteretperc_Jsonclick = "";
			subGridcfeiteretperc_Linesclass = "";
			// One GXWebColumn per grid, created next to that grid's line-class string.
			GridcfeiteretpercColumn = new GXWebColumn();
			subGridcfeiteretperchtml_Linesclass = "";
			GridcfeiteretperchtmlColumn = new GXWebColumn();
			lblTxtmsgiteretperc_Jsonclick = "";
			lblTextblock31_Jsonclick = "";
			lblTxthtmleditaritesubadic_Jsonclick = "";
			subGridcfeitesubadi_Linesclass = "";
			GridcfeitesubadiColumn = new GXWebColumn();
			subGridcfeitesubadihtml_Linesclass = "";
			GridcfeitesubadihtmlColumn = new GXWebColumn();
			lblTxtmsgitesubadic_Jsonclick = "";
			lblTextblock30_Jsonclick = "";
			lblTxthtmleditaritesubdesc_Jsonclick = "";
			subGridcfeitesubdesc_Linesclass = "";
			GridcfeitesubdescColumn = new GXWebColumn();
			subGridcfeitesubdeschtml_Linesclass = "";
			GridcfeitesubdeschtmlColumn = new GXWebColumn();
			lblTxtmsgitesubdesc_Jsonclick = "";
			lblTextblock37_Jsonclick = "";
			lblTxthtmleditaritecod_Jsonclick = "";
			subGridcfeitecod_Linesclass = "";
			GridcfeitecodColumn = new GXWebColumn();
			subGridcfeitecodhtml_Linesclass = "";
			GridcfeitecodhtmlColumn = new GXWebColumn();
			lblTxtmsgitecod_Jsonclick = "";
			lblTxthtmleditaritem_Jsonclick = "";
			lblTcbcfeitenome_Jsonclick = "";
			lblTxtvalmsgnome_Jsonclick = "";
			lblTcbcfeiteindfaturacao_Jsonclick = "";
			lblTxtvalmsgindfaturacao_Jsonclick = "";
			lblTcbcfeitequantidade_Jsonclick = "";
			lblTxtvalmsgquantidade_Jsonclick = "";
			lblTcbcfeitevalunitario_Jsonclick = "";
			lblTxtvalmsgvalunitario_Jsonclick = "";
			lblTxbcfeiteindfaturacao2_Jsonclick = "";
			lblTxtvalmsgageresponsavel_Jsonclick = "";
			lblTcbcfeiteouttaxa_Jsonclick = "";
			lblTxtvalmsgouttaxa_Jsonclick = "";
			lblTcbcfeitevaloutvalor_Jsonclick = "";
			lblTxtvalmsgoutvalor_Jsonclick = "";
			lblTcbcfeitepercdesconto_Jsonclick = "";
			lblTxtvalmsgpercdesconto_Jsonclick = "";
			lblTcbcfeitevaldesconto_Jsonclick = "";
			lblTxtvalmsgvaldesconto_Jsonclick = "";
			lblTcbcfeiteimesi_Jsonclick = "";
			lblTcbcfeitepercadicional_Jsonclick = "";
			lblTxtvalmsgpercadicional_Jsonclick = "";
			lblTcbcfeitevaladicional_Jsonclick = "";
			lblTxtvalmsgvaladicional_Jsonclick = "";
			lblTcbcfeitevalitem_Jsonclick = "";
			lblTxtvalmsgvalitem_Jsonclick = "";
			lblTcbcfeiteunimedida_Jsonclick = "";
			lblTxtvalmsgunimedida_Jsonclick = "";
			lblTcbcfeitedescricao_Jsonclick = "";
			lblTxtvalmsgdescricao_Jsonclick = "";
			bttBtncalcvalitem_Jsonclick = "";
			// BackMsgLst and LclMsgLst are two separate message lists.
			BackMsgLst = new GeneXus.Application.msglist( );
			LclMsgLst = new GeneXus.Application.msglist( );
			// One GXWebRow per grid, in the same order as the containers.
			GridcfeitecodRow = new GXWebRow();
			ROClassString = "";
			GridcfeitecodhtmlRow = new GXWebRow();
			GridcfeitesubdescRow = new GXWebRow();
			GXCCtl = "";
			GridcfeitesubdeschtmlRow = new GXWebRow();
			GridcfeitesubadiRow = new GXWebRow();
			GridcfeitesubadihtmlRow = new GXWebRow();
			GridcfeiteretpercRow = new GXWebRow();
			GridcfeiteretperchtmlRow = new GXWebRow();
			// The program name is set to "RENVIVEL049" here and again under the formulas marker,
			// replacing the empty value given earlier; both assignments give the same final value.
			AV118Pgmname = "RENVIVEL049";
			/* GeneXus formulas. */
			AV118Pgmname = "RENVIVEL049";
			// Clears the context error flag.
			context.Gx_err = 0;
			// Visible = 0 hides the editing checkboxes; these controls are not created in this
			// method, so they must already exist when it runs, or these lines fail on null.
			chkavItemeditando.Visible = 0;
			chkavItecodeditando.Visible = 0;
			chkavItesubdesceditando.Visible = 0;
			chkavItesubadiceditando.Visible = 0;
			chkavIteretperceditando.Visible = 0;
			// Hides lblJs.
			lblJs_Visible = 0;
			// Enabled = 0 makes the item fields, from name through description, display-only;
			// combo boxes use an Enabled property, while text fields use an _Enabled field.
			edtavCfeitenome_Enabled = 0;
			cmbavCfeiteindfaturacao.Enabled = 0;
			edtavCfeitequantidade_Enabled = 0;
			edtavCfeitevalunitario_Enabled = 0;
			cmbavCfeiteageresponsavel.Enabled = 0;
			edtavCfeiteouttaxa_Enabled = 0;
			edtavCfeiteoutvalor_Enabled = 0;
			edtavCfeitepercdesconto_Enabled = 0;
			edtavCfeitevaldesconto_Enabled = 0;
			edtavCfeiteimesi_Enabled = 0;
			edtavCfeitepercadicional_Enabled = 0;
			edtavCfeitevaladicional_Enabled = 0;
			edtavCfeitevalitem_Enabled = 0;
			edtavCfeiteunimedida_Enabled = 0;
			edtavCfeitedescricao_Enabled = 0;
			// The delete, sequence and HTML columns of the grids are made display-only as well.
			edtavItecoddelhtml_Enabled = 0;
			edtavCfeitecodseq_Enabled = 0;
			edtavCfeitecodtpocodigohtml_Enabled = 0;
			edtavCfeitecodcodigohtml_Enabled = 0;
			edtavItesubdescdelhtml_Enabled = 0;
			edtavCfeitesubdescseq_Enabled = 0;
			edtavCfeitesubdesctipohtml_Enabled = 0;
			edtavCfeitesubdescvalorhtml_Enabled = 0;
			edtavItesubadicdelhtml_Enabled = 0;
			edtavCfeitesubadiseq_Enabled = 0;
			edtavCfeitesubaditipohtml_Enabled = 0;
			edtavCfeitesubadivalorhtml_Enabled = 0;
			// The retention grid's code, rate and both value HTML columns follow the same rule,
			// after its delete and sequence columns.
			edtavIteretpercdelhtml_Enabled = 0;
			edtavCfeiteretpercseq_Enabled = 0;
			edtavCfeiteretperccodigohtml_Enabled = 0;
			edtavCfeiteretperctaxahtml_Enabled = 0;
			edtavCfeiteretpercvalsujretencaohtml_Enabled = 0;
			edtavCfeiteretpercvalretencaohtml_Enabled = 0;
		}

	}
}
