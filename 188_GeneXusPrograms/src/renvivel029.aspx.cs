/*
 * Declares the private state of the web page class renvivel029, which derives from GXDataArea and
 * implements IRequiresSessionState, so ASP.NET gives each request read-write access to session
 * state. The fields fall into groups: strings and ints whose names end in _Internalname,
 * _Jsonclick, _Caption, _Class, _Visible or _Enabled; decimal amounts; short and bool flags;
 * Sdt-typed objects and collections; GeneXus grid, form and control objects; and data-store
 * handles. Arrays prefixed H006J2 to H006J12 hold typed values whose names recur in the A-prefixed
 * scalars and n-prefixed bool fields. No field has an initializer, so each starts at its type's
 * default: zero, false, null or DateTime.MinValue.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.SqlClient;
using System.Data.Common;
using System.Runtime.Remoting;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class renvivel029 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      #region Backing fields

      /// <summary>
      /// Shares the number 338 with the bool gx_BV338 further down. Being an int, it tops out at
      /// 2,147,483,647.
      /// </summary>
      private int nRC_GXsfl_338 ;
      /// <summary>
      /// The class implements IRequiresSessionState, which is the ASP.NET marker that loads the
      /// session with write access before the handler runs. That is what lets a session object such
      /// as this one be both read and written within a request.
      /// </summary>
      private IGxSession AV5WebSession ;
      /// <summary>
      /// The grid container, row and column objects are reference types with no initializer. Each
      /// stays null until code assigns it, so a member access before that throws
      /// NullReferenceException.
      /// </summary>
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      /// <summary>
      /// Holds a GXProperties instance. Like the other reference fields here, it is null until
      /// assigned.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The Sdt-prefixed fields from here down are reference types and start as null. Reading or
      /// setting a property on one before an instance is assigned throws NullReferenceException.
      /// </summary>
      private SdtSDTDIG008Saida AV52SDTDIG008Saida ;
      private SdtVariaveisGlobais AV48VariaveisGlobais ;
      private SdtSDTDIG011Entrada AV66SDTDIG011Entrada ;
      private SdtSDTDIG005Saida AV125SDTDIG005Saida ;
      private SdtSDTDIG005Entrada AV75SDTDIG005Entrada ;
      private SdtSDTDig001Saida AV51SDTDig001Saida ;
      private SdtSDTDIGItemCodigos_Item AV107SDTDIGItemCodigos_Item ;
      private SdtSDTDIGItemSubAdic AV87SDTDIGItemSubAdic ;
      private SdtSDTDIGItemSubAdic_SubAdiItem AV88SDTDIGItemSubAdic_SubAdic ;
      private SdtSDTDIGSubDescItem AV83SDTDIGSubDescItem ;
      private SdtSDTDIGSubDescItem_SubDescItem AV84SDTDIGSubDescItem_SubDesc ;
      private SdtSDTDIGItemRetPerc AV86SDTDIGItemRetPerc ;
      private SdtSDTDIGItemRetPerc_RetPercItem AV91SDTDIGItemRetPerc_RetPerc ;
      private SdtSDTDIG006Entrada AV175SDTDIG006Entrada ;
      /// <summary>
      /// These two fields share the type SdtSDTCFE001Chaves_CFEItem, so two instances can be held
      /// at once. Assigning one field to the other makes both names refer to one object, and a
      /// change made through either then shows through both.
      /// </summary>
      private SdtSDTCFE001Chaves_CFEItem AV171SDTCFE001Chaves_CFE_Original ;
      private SdtSDTCFE001Chaves_CFEItem AV172SDTCFE001Chaves_CFE_Novo ;
      private SdtSDTDIG012Entrada AV79SDTDIG012Entrada ;
      private SdtSDTCFEItensValoresTotais AV138SDTCFEItensValores ;
      private SdtSDTDIGRetPerc AV112SDTDIGRetPerc ;
      private SdtSDTDIG008Saida_Item AV64SDTDIG008Saida_Item ;
      private SdtSDTDIG008Saida_Item_CodiItem AV108SDTDIG008Saida_Item_Codigo ;
      /// <summary>
      /// Starts false, because bool fields default to false when no initializer is given.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// A156EmpRuc has the same suffix as the string arrays H006J5_A156EmpRuc, H006J6_A156EmpRuc,
      /// H006J7_A156EmpRuc and H006J12_A156EmpRuc. All five are string, so an element moves into
      /// this field without conversion.
      /// </summary>
      private string A156EmpRuc ;
      private string A258RecRUC ;
      /// <summary>
      /// The long fields here reach 9,223,372,036,854,775,807. Storing one in an int field needs an
      /// explicit cast, which in the default unchecked context keeps only the low 32 bits.
      /// </summary>
      private long A531CadRcpCodigo ;
      private long A1121CadMndCodigo ;
      /// <summary>
      /// A1EmpCodigo and AV296EmpCodigo are both long, matching the long[] arrays
      /// H006J2_A1EmpCodigo, H006J5_A1EmpCodigo, H006J9_A1EmpCodigo and H006J10_A1EmpCodigo. Copies
      /// between them need no cast.
      /// </summary>
      private long A1EmpCodigo ;
      private long AV296EmpCodigo ;
      private long AV62CadIteCodigo ;
      /// <summary>
      /// Shares its suffix with the long[] array H006J3_A827MdaNroUtilizada.
      /// </summary>
      private long A827MdaNroUtilizada ;
      /// <summary>
      /// Shares its suffix with the long[] array H006J4_A1135IctClaUsos.
      /// </summary>
      private long A1135IctClaUsos ;
      /// <summary>
      /// The nRcdExists_N and nIsMod_N fields come in pairs for N from 13 down to 3, which makes
      /// eleven pairs, and every one is short. Each pair starts at zero.
      /// </summary>
      private short nRcdExists_13 ;
      private short nIsMod_13 ;
      private short nRcdExists_12 ;
      private short nIsMod_12 ;
      private short nRcdExists_11 ;
      private short nIsMod_11 ;
      private short nRcdExists_10 ;
      private short nIsMod_10 ;
      private short nRcdExists_9 ;
      private short nIsMod_9 ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// These three short fields start at zero. A short holds -32768 through 32767.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      private bool toggleJsOutput ;
      /// <summary>
      /// AV216CadRcpTipDoc and A533CadRcpTipDoc are both short, like the short[] array
      /// H006J12_A533CadRcpTipDoc. That array is paired with the bool[] array
      /// H006J12_n533CadRcpTipDoc and with the scalar n533CadRcpTipDoc.
      /// </summary>
      private short AV216CadRcpTipDoc ;
      private short A533CadRcpTipDoc ;
      private short AV203EmptyTpFaturacao ;
      /// <summary>
      /// Has the same short type as H006J7_A1123CadMndTipDoc and AV323CadMndTipDoc, so values copy
      /// across without conversion.
      /// </summary>
      private short A1123CadMndTipDoc ;
      /// <summary>
      /// Decimal keeps base-10 fractions exact. For example, 0.1m + 0.2m equals 0.3m, whereas the
      /// same sum in double gives 0.30000000000000004. Sums of these fields therefore compare
      /// exactly.
      /// </summary>
      private decimal AV123ValorTotalItens ;
      private decimal AV38CFETotIVABasica ;
      private decimal AV37CFETotIVAMinima ;
      private decimal AV39CFETotIVAOutra ;
      private decimal AV29CFETotMntExportacao ;
      private decimal AV30CFETotMntImpPercebido ;
      private decimal AV33CFETotMntIVABasica ;
      private decimal AV32CFETotMntIVAMinima ;
      private decimal AV34CFETotMntIVAOutra ;
      private decimal AV31CFETotMntIVASuspenso ;
      private decimal AV42CFETotMntNaoFaturavel ;
      private decimal AV28CFETotMntNaoGravado ;
      private decimal AV43CFETotMntPagar ;
      private decimal AV40CFETotMntTotal ;
      private decimal AV41CFETotMntTotRetido ;
      /// <summary>
      /// AV36CFETotIVATaxBasica and AV35CFETotIVATaxMinima are short, not decimal like the fields
      /// around them. Putting a decimal into them needs an explicit cast that truncates toward
      /// zero, so (short)22.5m gives 22.
      /// </summary>
      private short AV36CFETotIVATaxBasica ;
      private short AV35CFETotIVATaxMinima ;
      private decimal AV196CFETotMntCreditoFiscal ;
      private decimal AV110CFEIteOutValor ;
      private decimal AV309MdaBCUCotVenta ;
      private decimal AV19CFEIteQuantidade ;
      private decimal AV25CFEIteValUnitario ;
      private decimal AV109CFEIteOutTaxa ;
      private decimal AV21CFEItePercDesconto ;
      private decimal AV22CFEIteValDesconto ;
      private decimal AV23CFEItePercAdicional ;
      private decimal AV24CFEIteValAdicional ;
      private decimal AV145CFEIteIMESI ;
      private decimal AV20CFEIteValitem ;
      private decimal AV27CFETotTipCambio ;
      private decimal AV136IMESI ;
      /// <summary>
      /// GXt_boolean1, GXt_decimal2, GXt_char3, GXt_int4, GXt_int5, GXt_int6, GXt_int7 and
      /// GXt_char8 form one numbered family of eight. Despite "int" in their names, GXt_int4 and
      /// GXt_int5 are short, while GXt_int6 and GXt_int7 are long.
      /// </summary>
      private decimal GXt_decimal2 ;
      private decimal AV159CFETotUIValor ;
      private decimal AV315auxMdaBCUCotVenta ;
      /// <summary>
      /// Both fields are short and start at zero.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short AV179CFETpoOperacion ;
      private short AV272CFECobranzaPropia ;
      private short AV351CFEImpFormato ;
      private short AV69CFEIteIndFaturacao ;
      private short AV156CFEExpModVenta ;
      private short AV157CFEExpViaTransporte ;
      private short AV111CFEMntBruto ;
      private short AV129CFETipTranslado ;
      private short AV281CFEPagoCuentaTerceros ;
      private short AV304CFEIndCompraME ;
      /// <summary>
      /// The subGrid1_ settings are split by type. Backcolorstyle, Backstyle, Titlebackstyle,
      /// Allowselection, Allowhovering, Allowcollapsing and Collapsed are short. Width, Islastpage,
      /// Backcolor, Allbackcolor, Titlebackcolor, Selectedindex, Selectioncolor and Hoveringcolor
      /// are int. Internalname, Class, Linesclass and Header are strings.
      /// </summary>
      private short subGrid1_Backcolorstyle ;
      /// <summary>
      /// Because this field is short, storing an int result here needs an explicit cast. Under the
      /// default unchecked context, (short)40000 becomes -25536, since 40000 minus 65536 is -25536.
      /// </summary>
      private short AV104IndexOf ;
      private short AV204CFEIteQtdDecimais ;
      private short nDonePA ;
      /// <summary>
      /// These eight short fields start at zero. Their names pair Incluir with Alterar for the
      /// suffixes _Mnd, _Rcp and _Itens and for the Prop-prefixed pair.
      /// </summary>
      private short AV187ObjUsrIncluir_Mnd ;
      private short AV188ObjUsrAlterar_Mnd ;
      private short AV132ObjUsrIncluir_Rcp ;
      private short AV133ObjUsrAlterar_Rcp ;
      private short AV131ObjUsrIncluir_Itens ;
      private short AV130ObjUsrAlterar_Itens ;
      private short AV227PropObjUsrIncluir ;
      private short AV229PropObjUsrAlterar ;
      private short GXt_int4 ;
      /// <summary>
      /// The aux fields AV300 and AV301 are short, like A1840EmpPersoTpoOperacion and
      /// A1841EmpPersoMntBruto below. Those in turn match the short[] arrays H006J2_A1840 and
      /// H006J2_A1841 and their n-prefixed bool[] companions.
      /// </summary>
      private short AV300auxEmpPersoTpoOperacion ;
      private short AV301auxEmpPersoMntBruto ;
      private short A1840EmpPersoTpoOperacion ;
      private short A1841EmpPersoMntBruto ;
      private short AV231f ;
      private short AV61posSeparador ;
      /// <summary>
      /// GRID1_nEOF is short, while its companion GRID1_nFirstRecordOnPage is declared long.
      /// </summary>
      private short GRID1_nEOF ;
      private short AV174ErrorCode ;
      private short AV323CadMndTipDoc ;
      /// <summary>
      /// A short counter wraps silently in the default unchecked context. Adding 1 to 32767 gives
      /// -32768 unless the code runs inside a checked block.
      /// </summary>
      private short AV208CountTentativas ;
      private short AV337count ;
      private short AV338countDesc ;
      private short AV350auxCFECobranzaPropia ;
      private short AV401GXLvl4258 ;
      private short GXt_int5 ;
      private short nGXWrapped ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      /// <summary>
      /// Every field ending in _Enabled or _Visible is an int, not a bool. Each starts at zero and
      /// can hold any int value.
      /// </summary>
      private int edtavCfemndrazsocial_Enabled ;
      private int edtavCfercprazsocial_Enabled ;
      private int edtavCfeprmrznsoc_Enabled ;
      private int bttValidaitem_Visible ;
      private int bttCfeitequantidade_Visible ;
      private int bttCfeitevalunitario_Visible ;
      private int bttCfeitepercdesconto_Visible ;
      private int bttCfeitevaldesconto_Visible ;
      private int bttCfeitepercadicional_Visible ;
      private int bttCfeitevaladicional_Visible ;
      private int bttCfeiteimesi_Visible ;
      private int bttCfemndrazsocial_Visible ;
      private int bttCfercprazsocial_Visible ;
      private int bttCfeprmrznsoc_Visible ;
      private int bttCfemrcterceiros_Visible ;
      private int bttCfesecretoprofesional_Visible ;
      private int bttCfeexpclaventa_Visible ;
      private int bttCobranzapropria_Visible ;
      private int lblJs_Visible ;
      private int bttNext_Visible ;
      private int lblJsmoneda_Visible ;
      private int bttBuscacotacaomoeda_Visible ;
      private int edtavMdacodigo_Visible ;
      private int edtavMdabcucotventa_Visible ;
      private int bttBtnfocusoutcotacao_Visible ;
      private int lblJsreload_Visible ;
      /// <summary>
      /// The AV...GXV fields are all int and start at zero. Their numbers run in a separate
      /// sequence from the AV prefix numbers.
      /// </summary>
      private int AV352GXV1 ;
      private int subGrid1_Islastpage ;
      private int edtavCfeiteqtddecimais_Visible ;
      private int edtavCfeitenome_Enabled ;
      private int edtavCfeitepercadicional_Enabled ;
      private int edtavCfeitepercdesconto_Enabled ;
      private int edtavCfeitequantidade_Enabled ;
      private int edtavCfeitevaladicional_Enabled ;
      private int edtavCfeitevaldesconto_Enabled ;
      private int edtavCfeitevalitem_Enabled ;
      private int edtavCfeitevalunitario_Enabled ;
      private int edtavCfetottipcambio_Enabled ;
      private int edtavCaditecodigo_Visible ;
      private int edtavCfefechavalor_Visible ;
      private int edtavIndexof_Visible ;
      private int tblTblinvisible_Visible ;
      private int lblTxbevtprmrznsocialclick_Visible ;
      private int lblTbindcomprame_Visible ;
      private int lblTxtfechavalor_Visible ;
      private int divBlocofechavalor_Visible ;
      private int lblTxtajudafvalor_Visible ;
      private int edtavCfetipo_Enabled ;
      private int edtavCfeiteqtddecimais_Enabled ;
      private int edtavAlterar_Enabled ;
      private int edtavExcluir_Enabled ;
      private int edtavAuxcfeitenome_Enabled ;
      private int edtavCtlcfeitequantidade1_Enabled ;
      private int edtavCtlcfeitevalunitario1_Enabled ;
      private int edtavCtlcfeitevalitem1_Enabled ;
      private int subGrid1_Width ;
      /// <summary>
      /// AV169CFENumero, AV235AuxCFENumero and AV232NovoCFENumero are all int, with a maximum of
      /// 2,147,483,647. Values copy between them without conversion.
      /// </summary>
      private int AV169CFENumero ;
      private int bttBtnnovomandante_Visible ;
      private int tblTblmandante_Visible ;
      private int bttBtnnovorecebedor_Visible ;
      private int bttBtnnovoitem_Visible ;
      private int bttBtnnovoproprietario_Visible ;
      private int divScticoneeditmnd_Visible ;
      private int divScticoneeditrcp_Visible ;
      private int divScticoneedititem_Visible ;
      private int divScticoneeditprop_Visible ;
      private int lblTxtouttaxa_Visible ;
      private int edtavCfeiteouttaxa_Visible ;
      private int lblTxblbltipmoeda_Visible ;
      private int edtavCfetottipcambio_Visible ;
      private int lblTxbtottipcambio_Visible ;
      private int lblTxbretitem_Visible ;
      private int lblTxbpercitem_Visible ;
      private int lblTxbcreditofiscalitem_Visible ;
      private int lblTxbretperc_Visible ;
      private int lblTxbtiptranslado_Visible ;
      private int lblTxbmercterceiro_Visible ;
      private int lblTxbrazaoprop_Visible ;
      private int tblTblproprietario_Visible ;
      private int lblTxbpagotercero_Visible ;
      private int divDivomitircamposremito_Visible ;
      private int lblTxttipoperacao_Visible ;
      private int lblTxtajudatpooperacion_Visible ;
      private int edtavCfeitevalitem_Visible ;
      private int lblTxtcfeitevalitem_Visible ;
      private int edtavCfeitevalunitario_Visible ;
      private int lblTxtcabecalho5_Visible ;
      private int edtavCfeitepercdesconto_Visible ;
      private int lblTxtcabecalho6_Visible ;
      private int edtavCfeitevaldesconto_Visible ;
      private int lblTxtcabecalho7_Visible ;
      private int lblTxbsubadicitem_Visible ;
      private int lblTxbsubdescitem_Visible ;
      private int lblTxbsubdesc_Visible ;
      private int lblTxbsubadic_Visible ;
      private int bttBtncalcvalitem_Visible ;
      private int edtavCfeitepercadicional_Visible ;
      private int lblTxbitepercadicional_Visible ;
      private int edtavCfeitevaladicional_Visible ;
      private int lblTxbitevaladicional_Visible ;
      private int edtavCfeiteimesi_Visible ;
      private int lblTxbiteimesi_Visible ;
      private int edtavImesi_Visible ;
      private int lblTxbimesi_Visible ;
      private int lblTxbmntbruto_Visible ;
      private int divDivindfaturacao_Visible ;
      private int tblTblanulacao_Visible ;
      private int divDivreferenciarcfe_Visible ;
      private int lblTextblock4_Visible ;
      private int lblTxbajudacobpropia_Visible ;
      private int lblTxbcodiitem_Visible ;
      private int edtavCfeiteunimedida_Visible ;
      private int lblTxbiteunimedida_Visible ;
      private int edtavCfeitequantidade_Visible ;
      private int lblTxbitequantidade_Visible ;
      private int edtavCfeitedescricao_Visible ;
      private int lblTxbitedescricao_Visible ;
      private int edtavCfeidcompra_Visible ;
      private int lblTxbidcompra_Visible ;
      private int lblTxbajudanridentcompra_Visible ;
      private int tblTblexportacion_Visible ;
      private int lblTxtexportacion_Visible ;
      private int lblTxtncmitem_Visible ;
      private int edtavCfeitencm_Visible ;
      private int AV361GXV5 ;
      private int lblTxbreferencias_Visible ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int idxLst ;
      private int divDivautomatico_Visible ;
      private int lblTxbeditar_Visible ;
      private int edtavCfenumero_Enabled ;
      private int edtavCfenumero_Visible ;
      private int edtavCfeserie_Enabled ;
      private int lblTxbivaaldia_Visible ;
      private int AV363GXV6 ;
      private int AV364GXV7 ;
      private int AV365GXV8 ;
      private int AV366GXV9 ;
      private int AV367GXV10 ;
      private int AV368GXV11 ;
      private int AV369GXV12 ;
      private int AV235AuxCFENumero ;
      private int AV373GXV13 ;
      private int AV232NovoCFENumero ;
      private int AV374GXV14 ;
      private int AV375GXV15 ;
      private int AV376GXV16 ;
      private int AV377GXV17 ;
      private int AV378GXV18 ;
      private int AV379GXV19 ;
      private int AV380GXV20 ;
      private int AV382GXV21 ;
      private int AV383GXV22 ;
      private int AV384GXV23 ;
      private int AV385GXV24 ;
      private int lblDatacotacao_Visible ;
      private int AV386GXV25 ;
      private int AV387GXV26 ;
      private int AV388GXV27 ;
      private int AV389GXV28 ;
      private int AV390GXV29 ;
      private int AV391GXV30 ;
      private int AV393GXV31 ;
      private int AV394GXV32 ;
      private int AV395GXV33 ;
      private int AV396GXV34 ;
      private int AV397GXV35 ;
      private int AV398GXV36 ;
      private int AV399GXV37 ;
      private int AV400GXV38 ;
      private int edtavCfeiteunimedida_Enabled ;
      private int edtavCfeitedescricao_Enabled ;
      private int divScticoneedititemdsc_Visible ;
      /// <summary>
      /// Declared long, unlike the short GRID1_nEOF.
      /// </summary>
      private long GRID1_nFirstRecordOnPage ;
      private long GXt_int6 ;
      private long GXt_int7 ;
      /// <summary>
      /// AV233NovoCAESeq and AV234NovoFxaCodigo are long, while AV232NovoCFENumero beside them is
      /// int. Moving either value into that int field needs an explicit narrowing cast.
      /// </summary>
      private long AV233NovoCAESeq ;
      private long AV234NovoFxaCodigo ;
      private long AV293AuxCadRcpCodigo ;
      /// <summary>
      /// Both fields are strings and stay null until assigned.
      /// </summary>
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string AV356Pgmname ;
      private string GX_FocusControl ;
      private string sPrefix ;
      /// <summary>
      /// Many page elements carry a string _Internalname together with _Jsonclick, _Caption or
      /// _Class fields under the same prefix. All of them are null until set.
      /// </summary>
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string divSection28_Internalname ;
      /// <summary>
      /// TempTags, ClassString and StyleString are plain strings that start as null.
      /// </summary>
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxbhtmltotalgrid_Internalname ;
      private string lblTxbhtmltotalgrid_Caption ;
      private string lblTxbhtmltotalgrid_Jsonclick ;
      private string lblTxbjavascriptdinamico_Internalname ;
      private string lblTxbjavascriptdinamico_Caption ;
      private string lblTxbjavascriptdinamico_Jsonclick ;
      private string lblTxbjsanchors_Internalname ;
      private string lblTxbjsanchors_Caption ;
      private string lblTxbjsanchors_Jsonclick ;
      private string lblTxbjavascript_Internalname ;
      private string lblTxbjavascript_Caption ;
      private string lblTxbjavascript_Jsonclick ;
      private string bttValidaitem_Internalname ;
      private string bttValidaitem_Jsonclick ;
      private string bttCfeitequantidade_Internalname ;
      private string bttCfeitequantidade_Jsonclick ;
      private string bttCfeitevalunitario_Internalname ;
      private string bttCfeitevalunitario_Jsonclick ;
      private string bttCfeitepercdesconto_Internalname ;
      private string bttCfeitepercdesconto_Jsonclick ;
      private string bttCfeitevaldesconto_Internalname ;
      private string bttCfeitevaldesconto_Jsonclick ;
      private string bttCfeitepercadicional_Internalname ;
      private string bttCfeitepercadicional_Jsonclick ;
      private string bttCfeitevaladicional_Internalname ;
      private string bttCfeitevaladicional_Jsonclick ;
      private string bttCfeiteimesi_Internalname ;
      private string bttCfeiteimesi_Jsonclick ;
      private string bttCfemndrazsocial_Internalname ;
      private string bttCfemndrazsocial_Jsonclick ;
      private string bttCfercprazsocial_Internalname ;
      private string bttCfercprazsocial_Jsonclick ;
      private string bttCfeprmrznsoc_Internalname ;
      private string bttCfeprmrznsoc_Jsonclick ;
      private string bttCfemrcterceiros_Internalname ;
      private string bttCfemrcterceiros_Jsonclick ;
      private string bttCfesecretoprofesional_Internalname ;
      private string bttCfesecretoprofesional_Jsonclick ;
      private string bttCfeexpclaventa_Internalname ;
      private string bttCfeexpclaventa_Jsonclick ;
      private string bttCobranzapropria_Internalname ;
      private string bttCobranzapropria_Jsonclick ;
      private string lblJs_Internalname ;
      private string lblJs_Caption ;
      private string lblJs_Jsonclick ;
      private string bttNext_Internalname ;
      private string bttNext_Jsonclick ;
      private string lblJsmoneda_Internalname ;
      private string lblJsmoneda_Jsonclick ;
      private string bttBuscacotacaomoeda_Internalname ;
      private string bttBuscacotacaomoeda_Jsonclick ;
      private string edtavMdacodigo_Internalname ;
      private string edtavMdacodigo_Jsonclick ;
      private string edtavMdabcucotventa_Internalname ;
      private string edtavMdabcucotventa_Jsonclick ;
      private string bttBtnfocusoutcotacao_Internalname ;
      private string bttBtnfocusoutcotacao_Jsonclick ;
      private string lblJsreload_Internalname ;
      private string lblJsreload_Caption ;
      private string lblJsreload_Jsonclick ;
      private string chkavFlagcotacao_Internalname ;
      /// <summary>
      /// Like the other strings, these six start as null. A method call on one before assignment,
      /// such as Length or Substring, throws NullReferenceException.
      /// </summary>
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavAlterar_Internalname ;
      private string edtavExcluir_Internalname ;
      private string edtavAuxcfeitenome_Internalname ;
      private string edtavCtlcfeitequantidade1_Internalname ;
      private string edtavCtlcfeitevalunitario1_Internalname ;
      private string edtavCtlcfeitevalitem1_Internalname ;
      /// <summary>
      /// A string field that is null until assigned.
      /// </summary>
      private string GXDecQS ;
      private string edtavCfetipo_Internalname ;
      /// <summary>
      /// AV190CFEAnulacao and AV211auxCFEAnulacao are both strings, so one can be copied to the
      /// other directly. Because .NET strings are immutable, a later change to either never alters
      /// the other.
      /// </summary>
      private string AV190CFEAnulacao ;
      private string edtavCfercprazsocial_Internalname ;
      private string edtavCfemndrazsocial_Internalname ;
      private string cmbavCfeiteageresponsavel_Internalname ;
      private string edtavCfeiteqtddecimais_Internalname ;
      private string edtavCfeitenome_Internalname ;
      private string edtavCfeitepercadicional_Internalname ;
      private string edtavCfeitepercdesconto_Internalname ;
      private string edtavCfeitequantidade_Internalname ;
      private string edtavCfeitevaladicional_Internalname ;
      private string edtavCfeitevaldesconto_Internalname ;
      private string edtavCfeitevalitem_Internalname ;
      private string edtavCfeitevalunitario_Internalname ;
      private string edtavCfetottipcambio_Internalname ;
      private string cmbavCfetottipmoeda_Internalname ;
      private string chkavEditavelmnd_Internalname ;
      private string chkavEditavelrcp_Internalname ;
      private string chkavEditavelitem_Internalname ;
      private string chkavEditavelitedsc_Internalname ;
      private string edtavCaditecodigo_Internalname ;
      private string chkavIspropeditavel_Internalname ;
      private string cmbavCfeindcomprame_Internalname ;
      private string edtavCfefechavalor_Internalname ;
      private string edtavIndexof_Internalname ;
      private string tblTblinvisible_Internalname ;
      private string lblTxbevtprmrznsocialclick_Internalname ;
      private string lblTbindcomprame_Internalname ;
      private string lblTxtfechavalor_Internalname ;
      private string lblTxtfechavalor_Class ;
      private string divBlocofechavalor_Internalname ;
      private string lblTxtajudafvalor_Internalname ;
      private string chkavIseticket_Internalname ;
      private string chkavIsefactura_Internalname ;
      private string chkavIseremito_Internalname ;
      private string chkavIseresguardo_Internalname ;
      private string cmbavCfeacimaui_Internalname ;
      private string edtavCfeserie_Internalname ;
      private string edtavCfenumero_Internalname ;
      private string radavCfeanulacao_Internalname ;
      private string edtavCfedatemiss_Internalname ;
      private string cmbavCfetpooperacion_Internalname ;
      private string cmbavCfecobranzapropia_Internalname ;
      private string chkavIsomitircamposremito_Internalname ;
      private string cmbavCfeimpformato_Internalname ;
      private string cmbavCfeivaaldia_Internalname ;
      private string radavCfesecretoprofesional_Internalname ;
      private string chkavCfemndencriptar_Internalname ;
      private string edtavCfeiteunimedida_Internalname ;
      private string cmbavCfeiteindfaturacao_Internalname ;
      private string edtavCfeiteouttaxa_Internalname ;
      private string edtavCfeiteimesi_Internalname ;
      private string edtavCfeitencm_Internalname ;
      private string edtavCfeitedescricao_Internalname ;
      private string cmbavCfeexpclaventa_Internalname ;
      private string cmbavCfeexpmodventa_Internalname ;
      private string cmbavCfeexpviatransporte_Internalname ;
      private string cmbavCfemntbruto_Internalname ;
      private string edtavImesi_Internalname ;
      private string edtavCfeidcompra_Internalname ;
      private string cmbavCfetiptranslado_Internalname ;
      private string cmbavCfepagocuentaterceros_Internalname ;
      private string cmbavCfemrcterceiros_Internalname ;
      private string edtavCfeprmrznsoc_Internalname ;
      private string cmbavParformatov21_Internalname ;
      /// <summary>
      /// AV320ParFormatoV232 belongs to a set of four ParFormato string fields, with
      /// AV303ParFormatoV21, AV318ParFormatoV221 and AV341ParFormatoV25. Only AV303ParFormatoV21
      /// has a combo box object, cmbavParformatov21, with a matching suffix.
      /// </summary>
      private string AV320ParFormatoV232 ;
      /// <summary>
      /// Starts as null, as do all string fields here.
      /// </summary>
      private string hsh ;
      private string lblTxtajudamnd_Caption ;
      private string lblTxtajudamnd_Internalname ;
      private string bttBtnnovomandante_Internalname ;
      private string lblTxbeditmnd_Caption ;
      private string lblTxbeditmnd_Internalname ;
      private string tblTblmandante_Internalname ;
      private string cellTdenviarmandante_Class ;
      private string cellTdenviarmandante_Internalname ;
      private string divBlocotitulomnd_Class ;
      private string divBlocotitulomnd_Internalname ;
      private string divDivlinhamandantereceptor_Class ;
      private string divDivlinhamandantereceptor_Internalname ;
      private string bttBtnnovorecebedor_Internalname ;
      private string lblTxbeditrcp_Caption ;
      private string lblTxbeditrcp_Internalname ;
      private string bttBtnnovoitem_Internalname ;
      private string lblTxbedititem_Caption ;
      private string lblTxbedititem_Internalname ;
      private string bttBtnnovoproprietario_Internalname ;
      private string lblTxbeditprop_Caption ;
      private string lblTxbeditprop_Internalname ;
      private string lblTxbedititemdsc_Caption ;
      private string lblTxbedititemdsc_Internalname ;
      private string divScticoneeditmnd_Internalname ;
      private string divScticoneeditrcp_Internalname ;
      private string divScticoneedititem_Internalname ;
      private string divScticoneeditprop_Internalname ;
      private string lblTxtouttaxa_Internalname ;
      private string lblTxblbltipmoeda_Internalname ;
      private string lblTxbtottipcambio_Internalname ;
      private string lblTxbretitem_Internalname ;
      private string lblTxbpercitem_Internalname ;
      private string lblTxbcreditofiscalitem_Internalname ;
      private string lblTxbretperc_Internalname ;
      private string lblTxbtiptranslado_Internalname ;
      private string lblTxbmercterceiro_Internalname ;
      private string lblTxbrazaoprop_Internalname ;
      private string tblTblproprietario_Internalname ;
      private string lblTxbpagotercero_Internalname ;
      private string divDivomitircamposremito_Internalname ;
      private string lblTxttipoperacao_Internalname ;
      private string lblTxtajudatpooperacion_Internalname ;
      private string lblTxtcfeitevalitem_Internalname ;
      private string lblTxtcabecalho5_Internalname ;
      private string lblTxtcabecalho6_Internalname ;
      private string lblTxtcabecalho7_Internalname ;
      private string lblTxbsubadicitem_Internalname ;
      private string lblTxbsubdescitem_Internalname ;
      private string lblTxbsubdesc_Internalname ;
      private string lblTxbsubadic_Internalname ;
      private string bttBtncalcvalitem_Internalname ;
      private string lblTxbitepercadicional_Internalname ;
      private string lblTxbitevaladicional_Internalname ;
      private string lblTxbiteimesi_Internalname ;
      private string lblTxbimesi_Internalname ;
      private string lblTxbmntbruto_Internalname ;
      private string divDivindfaturacao_Internalname ;
      private string lblTxbajudaanulacao_Caption ;
      private string lblTxbajudaanulacao_Internalname ;
      private string lblTxtajudatpooperacion_Caption ;
      private string tblTblanulacao_Internalname ;
      private string divDivreferenciarcfe_Internalname ;
      private string lblTxbajudacobpropia_Caption ;
      private string lblTxbajudacobpropia_Internalname ;
      private string lblTextblock4_Internalname ;
      private string lblTxbcodiitem_Internalname ;
      private string lblTxbiteunimedida_Internalname ;
      private string lblTxbitequantidade_Internalname ;
      private string lblTxbitedescricao_Internalname ;
      private string lblTxbidcompra_Internalname ;
      private string lblTxbajudanridentcompra_Internalname ;
      private string lblTxtfechavalor_Caption ;
      private string lblTxtajudafvalor_Caption ;
      private string tblTblexportacion_Internalname ;
      private string cellCellexpincoterm_Class ;
      private string cellCellexpincoterm_Internalname ;
      private string cellCellexpviatransporte_Class ;
      private string cellCellexpviatransporte_Internalname ;
      private string lblTxtexportacion_Internalname ;
      private string lblTxtncmitem_Internalname ;
      private string lblTxtajudaexpclaventa_Caption ;
      private string lblTxtajudaexpclaventa_Internalname ;
      private string lblTxbretperc_Caption ;
      private string lblTxtdtaemi_Caption ;
      private string lblTxtdtaemi_Internalname ;
      private string lblTxbreferencias_Internalname ;
      private string divDivautomatico_Internalname ;
      private string lblTxbeditar_Internalname ;
      private string lblTxbeditar_Caption ;
      private string edtavCfeserie_Class ;
      private string edtavCfenumero_Class ;
      private string lblTxtajudasecreto_Caption ;
      private string lblTxtajudasecreto_Internalname ;
      private string lblTxbajudareceboleta_Caption ;
      private string lblTxbajudareceboleta_Internalname ;
      private string lblTxbajudanridentcompra_Caption ;
      private string lblTxbidcompra_Caption ;
      private string edtavAlterar_Jsonclick ;
      private string edtavExcluir_Jsonclick ;
      private string lblDatacotacao_Caption ;
      private string lblDatacotacao_Internalname ;
      private string lblTxbivaaldia_Internalname ;
      private string lblTxtmensagem2_Caption ;
      private string lblTxtmensagem2_Internalname ;
      private string lblTxtmensagemrcp_Caption ;
      private string lblTxtmensagemrcp_Internalname ;
      private string lblTxtmensagemitem_Caption ;
      private string lblTxtmensagemitem_Internalname ;
      private string bttBtnadicionaritem_Caption ;
      private string bttBtnadicionaritem_Internalname ;
      /// <summary>
      /// GXt_char3 and GXt_char8 are the two string members of the GXt_ family.
      /// </summary>
      private string GXt_char3 ;
      private string edtavCfetottipcambio_Class ;
      private string lblTxbeditarcotacao_Caption ;
      private string lblTxbeditarcotacao_Internalname ;
      private string cellCellmoneda_Class ;
      private string cellCellmoneda_Internalname ;
      private string lblTxbjavascriptfixo_Caption ;
      private string lblTxbjavascriptfixo_Internalname ;
      private string lblTxbjavascriptfixomandante_Caption ;
      private string lblTxbjavascriptfixomandante_Internalname ;
      private string lblTxbjavascriptfixo2_Caption ;
      private string lblTxbjavascriptfixo2_Internalname ;
      private string lblTxbjavascriptfixoprop_Caption ;
      private string lblTxbjavascriptfixoprop_Internalname ;
      private string GXt_char8 ;
      private string cmbavParformatov21_Jsonclick ;
      private string cmbavCfeacimaui_Jsonclick ;
      private string tblTable2_Internalname ;
      private string divSection4_Internalname ;
      private string lblTxtcabecalho_Internalname ;
      private string lblTxtcabecalho_Jsonclick ;
      private string divScttudopagina_Internalname ;
      private string tblTable1_Internalname ;
      private string divDivwizardsteps_Internalname ;
      private string lblWizardpasso1_Internalname ;
      private string lblWizardpasso1_Jsonclick ;
      private string lblWizardpasso2_Internalname ;
      private string lblWizardpasso2_Jsonclick ;
      private string lblWizardpasso3_Internalname ;
      private string lblWizardpasso3_Jsonclick ;
      private string lblWizardpasso4_Internalname ;
      private string lblWizardpasso4_Jsonclick ;
      private string lblWizardpasso5_Internalname ;
      private string lblWizardpasso5_Jsonclick ;
      private string divSctemitiritem_Internalname ;
      private string tblTable3_Internalname ;
      private string lblTxtmensagemrcp_Jsonclick ;
      private string lblTxbreferencias_Jsonclick ;
      private string divBoxtogle_Internalname ;
      private string lblTxttitulomnd_Internalname ;
      private string lblTxttitulomnd_Jsonclick ;
      private string lblTxtajudamnd_Jsonclick ;
      private string divDivlinhareceptoritens_Internalname ;
      private string divBlocotitulorcp2_Internalname ;
      private string lblTxttitulorcp2_Internalname ;
      private string lblTxttitulorcp2_Jsonclick ;
      private string divItens_Internalname ;
      private string lblTxtcabecalho22_Internalname ;
      private string lblTxtcabecalho22_Jsonclick ;
      private string divTotal_grid_Internalname ;
      private string divSection20_Internalname ;
      private string divExportacion_Internalname ;
      private string lblTxtexportacion_Jsonclick ;
      private string divSection21_Internalname ;
      private string divTotais_Internalname ;
      private string lblTxtcabecalho99_Internalname ;
      private string lblTxtcabecalho99_Jsonclick ;
      private string divSection26_Internalname ;
      private string divSection27_Internalname ;
      private string bttButton5_Internalname ;
      private string bttButton5_Jsonclick ;
      private string lblTxtmensagem2_Jsonclick ;
      private string tblTable4_Internalname ;
      private string divSection22_Internalname ;
      private string lblTxbsubtot_Internalname ;
      private string lblTxbsubtot_Jsonclick ;
      private string divSection2_Internalname ;
      private string lblTxbretperc_Jsonclick ;
      private string divSection23_Internalname ;
      private string lblTxbsubdesc_Jsonclick ;
      private string divSection24_Internalname ;
      private string lblTxbsubadic_Jsonclick ;
      private string divSection5_Internalname ;
      private string lblTxbinfadccfe_Internalname ;
      private string lblTxbinfadccfe_Jsonclick ;
      private string divSection3_Internalname ;
      private string divSection25_Internalname ;
      private string lblTxbadenda_Internalname ;
      private string lblTxbadenda_Jsonclick ;
      private string tblTable8_Internalname ;
      private string lblTxblbltipmoeda_Jsonclick ;
      private string cmbavCfetottipmoeda_Jsonclick ;
      private string lblTxbtottipcambio_Jsonclick ;
      private string lblDatacotacao_Jsonclick ;
      private string edtavCfetottipcambio_Jsonclick ;
      private string lblTxbeditarcotacao_Jsonclick ;
      private string lblTxbmntbruto_Jsonclick ;
      private string cmbavCfemntbruto_Jsonclick ;
      private string lblTxbimesi_Jsonclick ;
      private string edtavImesi_Jsonclick ;
      private string lblTxbidcompra_Jsonclick ;
      private string edtavCfeidcompra_Jsonclick ;
      private string lblTxbajudanridentcompra_Jsonclick ;
      private string lblTxbtiptranslado_Jsonclick ;
      private string lblTxbpagotercero_Jsonclick ;
      private string lblTbindcomprame_Jsonclick ;
      private string cmbavCfetiptranslado_Jsonclick ;
      private string cmbavCfepagocuentaterceros_Jsonclick ;
      private string cmbavCfeindcomprame_Jsonclick ;
      private string lblTxbrazaoprop_Jsonclick ;
      private string divSecrznproprietario_Internalname ;
      private string edtavCfeprmrznsoc_Jsonclick ;
      private string lblTxbjavascriptfixoprop_Jsonclick ;
      private string lblTxbevtprmrznsocialclick_Jsonclick ;
      private string lblTxbeditprop_Jsonclick ;
      private string bttBtnnovoproprietario_Jsonclick ;
      private string tblTblcfemercterc_Internalname ;
      private string lblTxbmercterceiro_Jsonclick ;
      private string cmbavCfemrcterceiros_Jsonclick ;
      private string lblTxtcfeexpmodventa_Internalname ;
      private string lblTxtcfeexpmodventa_Jsonclick ;
      private string cmbavCfeexpmodventa_Jsonclick ;
      private string lblTxtcfeexpviatransporte_Internalname ;
      private string lblTxtcfeexpviatransporte_Jsonclick ;
      private string cmbavCfeexpviatransporte_Jsonclick ;
      private string tblTable5_Internalname ;
      private string lblTxtcfeexpclaventa_Internalname ;
      private string lblTxtcfeexpclaventa_Jsonclick ;
      private string cmbavCfeexpclaventa_Jsonclick ;
      private string lblTxtajudaexpclaventa_Jsonclick ;
      private string tblTable7_Internalname ;
      private string lblTxtcabecalho3_Internalname ;
      private string lblTxtcabecalho3_Jsonclick ;
      private string edtavCfeitenome_Jsonclick ;
      private string lblTxbjavascriptfixo2_Jsonclick ;
      private string lblTxbedititem_Jsonclick ;
      private string divSection7_Internalname ;
      private string bttBtnnovoitem_Jsonclick ;
      private string edtavIndexof_Jsonclick ;
      private string divSection8_Internalname ;
      private string lblTxbiteunimedida_Jsonclick ;
      private string edtavCfeiteunimedida_Jsonclick ;
      private string divSection9_Internalname ;
      private string lblTxbitequantidade_Jsonclick ;
      private string edtavCfeitequantidade_Jsonclick ;
      private string divSection10_Internalname ;
      private string lblTxtcabecalho5_Jsonclick ;
      private string edtavCfeitevalunitario_Jsonclick ;
      private string lblTxtcaditeindfaturacao_Internalname ;
      private string lblTxtcaditeindfaturacao_Jsonclick ;
      private string cmbavCfeiteindfaturacao_Jsonclick ;
      private string divSection11_Internalname ;
      private string lblTxtouttaxa_Jsonclick ;
      private string edtavCfeiteouttaxa_Jsonclick ;
      private string divSection12_Internalname ;
      private string divSection13_Internalname ;
      private string lblTxtcabecalho6_Jsonclick ;
      private string edtavCfeitepercdesconto_Jsonclick ;
      private string divSection14_Internalname ;
      private string lblTxtcabecalho7_Jsonclick ;
      private string edtavCfeitevaldesconto_Jsonclick ;
      private string divSection15_Internalname ;
      private string lblTxbitepercadicional_Jsonclick ;
      private string edtavCfeitepercadicional_Jsonclick ;
      private string divSection16_Internalname ;
      private string lblTxbitevaladicional_Jsonclick ;
      private string edtavCfeitevaladicional_Jsonclick ;
      private string lblTxbiteimesi_Jsonclick ;
      private string edtavCfeiteimesi_Jsonclick ;
      private string lblTxtncmitem_Jsonclick ;
      private string edtavCfeitencm_Jsonclick ;
      private string divSection17_Internalname ;
      private string lblTxtcfeitevalitem_Jsonclick ;
      private string edtavCfeitevalitem_Jsonclick ;
      private string divSection18_Internalname ;
      private string divBtncalcular_Internalname ;
      private string bttBtncalcvalitem_Jsonclick ;
      private string divSctitedescricao_Internalname ;
      private string divSubtabelas_item_pai_Internalname ;
      private string divSubtabelas_item_Internalname ;
      private string divSection1_Internalname ;
      private string lblTxbcodiitem_Jsonclick ;
      private string lblTxbsubdescitem_Jsonclick ;
      private string lblTxbsubadicitem_Jsonclick ;
      private string lblTxbretitem_Jsonclick ;
      private string lblTxbpercitem_Jsonclick ;
      private string lblTxbcreditofiscalitem_Jsonclick ;
      private string divSection19_Internalname ;
      private string divSctbtnadicionaritem_Internalname ;
      private string bttBtnadicionaritem_Jsonclick ;
      private string cmbavCfeiteageresponsavel_Jsonclick ;
      private string lblTxtmensagemitem_Jsonclick ;
      private string edtavCfeiteqtddecimais_Jsonclick ;
      private string tblTblitedescricao_Internalname ;
      private string lblTxbitedescricao_Jsonclick ;
      private string divSctitedesc_Internalname ;
      private string divScticoneedititemdsc_Internalname ;
      private string lblTxbedititemdsc_Jsonclick ;
      private string tblTblreceptor_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string divSctrcprazsocial_Internalname ;
      private string edtavCfercprazsocial_Jsonclick ;
      private string lblTxbjavascriptfixo_Jsonclick ;
      private string edtavCaditecodigo_Jsonclick ;
      private string lblTxbajudareceboleta_Jsonclick ;
      private string lblTxbeditrcp_Jsonclick ;
      private string divSection6_Internalname ;
      private string bttBtnnovorecebedor_Jsonclick ;
      private string lblTxtmandante_Internalname ;
      private string lblTxtmandante_Jsonclick ;
      private string divSctmndrazsocial_Internalname ;
      private string edtavCfemndrazsocial_Jsonclick ;
      private string lblTxbjavascriptfixomandante_Jsonclick ;
      private string lblTxbeditmnd_Jsonclick ;
      private string divDivbtnnovomandante_Internalname ;
      private string bttBtnnovomandante_Jsonclick ;
      private string tblTblsecretoprof_Internalname ;
      private string divDivtgl_Internalname ;
      private string radavCfesecretoprofesional_Jsonclick ;
      private string tblTblsec_Internalname ;
      private string divDivboxsecpro_Internalname ;
      private string lblTxbctrlsecreto_Internalname ;
      private string lblTxbctrlsecreto_Jsonclick ;
      private string lblTxtajudasecreto_Jsonclick ;
      private string tblTable6_Internalname ;
      private string lblTxbformatoimpresion_Internalname ;
      private string lblTxbformatoimpresion_Jsonclick ;
      private string cmbavCfeimpformato_Jsonclick ;
      private string lblTxbivaaldia_Jsonclick ;
      private string cmbavCfeivaaldia_Jsonclick ;
      private string tblTable9_Internalname ;
      private string divBlocodtaemi_Internalname ;
      private string lblTxtdtaemi_Jsonclick ;
      private string edtavCfedatemiss_Jsonclick ;
      private string lblTxtfechavalor_Jsonclick ;
      private string edtavCfefechavalor_Jsonclick ;
      private string lblTxtajudafvalor_Jsonclick ;
      private string lblTxbreferenciarcfe_Internalname ;
      private string lblTxbreferenciarcfe_Jsonclick ;
      private string tblTbltipoperacao_Internalname ;
      private string divDivtipoperacao_Internalname ;
      private string lblTxttipoperacao_Jsonclick ;
      private string lblTextblock4_Jsonclick ;
      private string cmbavCfetpooperacion_Jsonclick ;
      private string lblTxtajudatpooperacion_Jsonclick ;
      private string cellCelltpoperacion_Internalname ;
      private string cmbavCfecobranzapropia_Jsonclick ;
      private string lblTxbajudacobpropia_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string radavCfeanulacao_Jsonclick ;
      private string lblTxbajudaanulacao_Jsonclick ;
      private string tblTable11_Internalname ;
      private string tblTblcfenumeroserie_Internalname ;
      private string divDivtipo_Internalname ;
      private string lblTxttipo_Internalname ;
      private string lblTxttipo_Jsonclick ;
      private string edtavCfetipo_Jsonclick ;
      private string divDivserie_Internalname ;
      private string lblTxtcfeserie2_Internalname ;
      private string lblTxtcfeserie2_Jsonclick ;
      private string edtavCfeserie_Jsonclick ;
      private string divDivnumero_Internalname ;
      private string lblTxtcfenumero2_Internalname ;
      private string lblTxtcfenumero2_Jsonclick ;
      private string edtavCfenumero_Jsonclick ;
      private string lblTextblock_Internalname ;
      private string lblTextblock_Jsonclick ;
      private string lblTxbeditar_Jsonclick ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string ROClassString ;
      private string edtavAuxcfeitenome_Jsonclick ;
      private string edtavCtlcfeitequantidade1_Jsonclick ;
      private string edtavCtlcfeitevalunitario1_Jsonclick ;
      private string edtavCtlcfeitevalitem1_Jsonclick ;
      private string subGrid1_Header ;
      /// <summary>
      /// DateTime fields without an initializer hold DateTime.MinValue, so comparing against
      /// DateTime.MinValue tells whether one has been set. DateTime is a value type, so copying one
      /// field to another copies the value.
      /// </summary>
      private DateTime AV310MdaBCUFecha ;
      private DateTime Gx_date ;
      private DateTime AV144CFEDatEmiss ;
      private DateTime AV305CFEFechaValor ;
      private DateTime AV326auxCFEDatEmiss ;
      /// <summary>
      /// These bool fields all start false. The n-prefixed bools lower down follow the same rule.
      /// </summary>
      private bool AV115IseTicket ;
      private bool AV128IseFactura ;
      private bool AV119IseRemito ;
      private bool AV120IseResguardo ;
      private bool AV154isExportacion ;
      private bool AV180isCuentaAjena ;
      private bool AV214isBoleta ;
      private bool AV189isMndAtivo ;
      private bool AV117RcpAtivo ;
      private bool AV225isPropAtivo ;
      private bool AV181isNotaCredito ;
      private bool AV182isNotaDebito ;
      private bool AV290isAmbienteTesting ;
      private bool AV288isAmbienteProducao ;
      private bool AV339IsAchouDesc ;
      private bool AV340isTemErroGlobal ;
      private bool AV336IsExisteErroDesc ;
      private bool wbLoad ;
      private bool AV345flagCotacao ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV202isOmitirCamposRemito ;
      private bool AV184editavelMnd ;
      private bool AV121editavelRcp ;
      private bool AV122editavelItem ;
      private bool AV134editavelIteDsc ;
      private bool AV219CFEMrcTerceiros ;
      private bool AV222isPropEditavel ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      /// <summary>
      /// Each of the eleven n-prefixed bool scalars n2105, n1653, n1654, n1840, n1841, n1133,
      /// n1507, n1134, n1132, n533 and n534 has a bool[] array of the same suffix in at least one
      /// H006J group. n1653 and n1654 each appear in two groups.
      /// </summary>
      private bool n2105EmpPersonalizacionMoneda ;
      private bool n1653EmpPersonalizacionAdenda ;
      private bool n1654EmpPersonalizacionIDCompra ;
      private bool n1840EmpPersoTpoOperacion ;
      private bool n1841EmpPersoMntBruto ;
      private bool AV319isSoloModalidadVenta ;
      private bool n1133IctClaDetalle ;
      private bool AV298isCAEEspecialIndMtnBrt3 ;
      /// <summary>
      /// Shares the 338 suffix with the int nRC_GXsfl_338 near the top.
      /// </summary>
      private bool gx_BV338 ;
      private bool AV289isAmbienteHomologacion ;
      private bool AV299isSoloContribuyentesIVAMinimoMonotributoMIDES ;
      private bool n1507EmpIvaAlDia ;
      private bool gx_refresh_fired ;
      private bool AV206isContingencia ;
      private bool AV158isError ;
      private bool AV244isDataEmissValida ;
      private bool AV306isFechaValorValido ;
      private bool AV278isErroIndFat ;
      private bool GXt_boolean1 ;
      private bool AV322hasRetenciones ;
      private bool AV285isDescUpd ;
      private bool AV286isAdicUpd ;
      private bool AV239isPrimeiroItem ;
      private bool n1134IctClaGlosa ;
      private bool n1132IctClaDescripcion ;
      private bool n533CadRcpTipDoc ;
      private bool n534CadRcpNroDocumento ;
      /// <summary>
      /// These three page-level strings are null until assigned.
      /// </summary>
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string AV295auxEmpPersonalizacionAdenda ;
      /// <summary>
      /// Each A-prefixed string here matches a string[] array. A1134IctClaGlosa matches H006J11,
      /// A1653EmpPersonalizacionAdenda matches H006J2 and H006J10, and A1133IctClaDetalle matches
      /// H006J4.
      /// </summary>
      private string A1134IctClaGlosa ;
      private string A1653EmpPersonalizacionAdenda ;
      private string A1133IctClaDetalle ;
      private string AV162auxLongvarchar ;
      private string AV81Retorno ;
      private string AV186ListaMandantes ;
      private string AV72ListaProdutos ;
      private string AV224ListaProprietarios ;
      private string AV73ListaRecebedores ;
      private string AV54LongVarchar ;
      private string AV247HashCFE ;
      /// <summary>
      /// wcpOAV247HashCFE repeats the name AV247HashCFE behind a wcpO prefix, and both are strings.
      /// </summary>
      private string wcpOAV247HashCFE ;
      private string AV292CFETipo ;
      /// <summary>
      /// Matches the string[] array H006J12_A534CadRcpNroDocumento and its flag
      /// n534CadRcpNroDocumento.
      /// </summary>
      private string A534CadRcpNroDocumento ;
      private string AV318ParFormatoV221 ;
      private string AV324strUI ;
      private string AV316CAETipoCAEEspecial ;
      private string AV341ParFormatoV25 ;
      /// <summary>
      /// A1125CadMndNroDocumento and A1122CadMndRazSocial match the string[] arrays of the H006J6
      /// group.
      /// </summary>
      private string A1125CadMndNroDocumento ;
      private string A1122CadMndRazSocial ;
      private string AV218CadRcpNroDocumento ;
      private string AV193SessionInfAdicional ;
      private string AV344CFEOmitirsePrecio ;
      private string A1654EmpPersonalizacionIDCompra ;
      private string AV164SessionTelaAdenda ;
      private string AV194SessionTelaInfAdicional ;
      private string AV255SessionDIGDesc ;
      private string AV333SessionDescAdi ;
      private string A1131IctClaVenta ;
      private string A1132IctClaDescripcion ;
      private string AV311MdaCodigo ;
      private string AV92Alterar ;
      private string AV93Excluir ;
      private string AV94AuxCFEIteNome ;
      private string AV346CFEIvaAlDia ;
      private string AV230CFESecretoProfesional ;
      private string AV185CFEMndEncriptar ;
      private string AV14CFEiteAgeResponsavel ;
      private string AV155CFEExpClaVenta ;
      private string AV26CFETotTipMoeda ;
      private string AV303ParFormatoV21 ;
      private string AV161CFEAcimaUI ;
      private string AV168CFESerie ;
      private string AV183CFEMndRazSocial ;
      private string AV44CFERcpRazSocial ;
      private string AV18CFEIteNome ;
      private string AV70CFEIteUniMedida ;
      private string AV307CFEIteNCM ;
      private string AV71CFEIteDescricao ;
      private string AV151CFEIdCompra ;
      private string AV220CFEPrmRznSoc ;
      private string AV271sessionIsDigitando ;
      private string AV248SessionDig001Saida ;
      private string AV302VersaoStr ;
      /// <summary>
      /// A2105EmpPersonalizacionMoneda matches H006J2_A2105EmpPersonalizacionMoneda.
      /// A817MdaDescricao and A816MdaCodigo match arrays of the H006J3 group.
      /// </summary>
      private string A2105EmpPersonalizacionMoneda ;
      private string A817MdaDescricao ;
      private string A816MdaCodigo ;
      private string AV163SessionAdenda ;
      private string AV191TxtAjuda ;
      private string AV176SessionDIG006 ;
      private string AV249SessionValidarNovoCFE ;
      private string AV207ValidarNovoCFE ;
      private string AV250SessionDig008Saida ;
      private string AV152auxCFETotTipMoeda ;
      private string AV256SessionBoletaRENVIVEL045 ;
      private string AV276SessaoCobrazaPropia ;
      /// <summary>
      /// A1507EmpIvaAlDia matches H006J5_A1507EmpIvaAlDia and its flag n1507EmpIvaAlDia.
      /// AV348EmpIvaAlDia further down is a string of the same type.
      /// </summary>
      private string A1507EmpIvaAlDia ;
      private string AV348EmpIvaAlDia ;
      private string AV257SessionRENVIVEL055 ;
      private string AV268SessionMandante ;
      private string AV269SessionReceptor ;
      private string AV270SessionItemDigitacao ;
      private string AV63CadIteNome ;
      private string AV259SessionProp_Dig ;
      private string AV260SessionTipOperacao ;
      private string AV211auxCFEAnulacao ;
      private string AV261SessionDigCodItens ;
      private string AV262SessionDigItemSubAdic ;
      private string AV263SessionDigSubDescItem ;
      private string AV264SessionDigItemRetPerc ;
      private string AV297auxEmpPersonalizacionIDCompra ;
      private string AV57ErroDsc ;
      private string AV245ErrorDsc ;
      private string AV342CadMndNroDocumento ;
      private string AV343CadMndRazSocial ;
      private string AV265SessionParmRENVIVEL037 ;
      private string AV266SessionParmRENVIVEL038 ;
      private string AV252SessionDIGRetPerc ;
      private string AV45TOTAL_GRID ;
      private string AV253SessionSubTotais ;
      private string AV254SessionDIGAdic ;
      private string AV294AuxCadRcpRazSocial ;
      /// <summary>
      /// The element type is short, so each item holds -32768 through 32767. The collection itself
      /// is null until assigned.
      /// </summary>
      private GxSimpleCollection<short> AV347CollectionIvaAlDiaTpCompravante ;
      /// <summary>
      /// GXBaseCollection fields are reference types. Assigning one collection field to another
      /// shares the same list, so adding or removing through either name changes both.
      /// </summary>
      private GXBaseCollection<SdtSDTDIGItemCodigos_Item> AV106SDTDIGItemCodigos ;
      private SdtSDTDIG008Saida_Item_SubAdicItem AV89SDTDIG008Saida_Item_SubAdic ;
      private SdtSDTDIG008Saida_Item_SubDescItem AV85SDTDIG008Saida_Item_SubDesc ;
      private SdtSDTDIG008Saida_Item_ItensRetPercItem AV90SDTDIG008Saida_Item_RetPerc ;
      private SdtSDTDIG008Saida_DescAdiItem AV97SDTDIG008Saida_DescAdi ;
      private SdtSDTBread AV6SDTBRead ;
      private SdtSDTDIG008Entrada AV53SDTDIG008Entrada ;
      private SdtSDTDIG008Saida_ReferItem AV178SDTDIG008Saida_Refer ;
      private SdtSDTDIG002Saida_CFEsItem AV177SDTDIG002Saida_CFE ;
      private SdtSDTDIG008Saida_SubTotItem AV103SDTDIG008Saida_SubTot ;
      private SdtSDTParametrosTelasDigitacao AV217SDTParametrosTelasDigitacao ;
      /// <summary>
      /// AV328DescSDTDIGDescAdic, AV334RecSDTDIGDescAdic, AV100SDTDIGAdic and AV99SDTDIGDesc are
      /// four collection fields with the same element type. Items can move between them without
      /// conversion, and AV98SDTDIGDescAdic_Item is of that element type.
      /// </summary>
      private GXBaseCollection<SdtSDTDIGDescAdic_DescAdicItem> AV328DescSDTDIGDescAdic ;
      private GXBaseCollection<SdtSDTDIGDescAdic_DescAdicItem> AV334RecSDTDIGDescAdic ;
      private SdtSDTCFEItensValoresTotais_ItensItem AV141SDTCFEItensValores_Itens ;
      private SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem AV195SDTCFEItensValores_Itens_RetPerc ;
      private SdtSDTCFEItensValoresTotais_DescAdiItem AV142SDTCFEItensValores_DescAdi ;
      private SdtSDTCFETotais AV139SDTCFETotais ;
      private SdtSDTCFETotais_RetPercItem AV199SDTCFETotaisRetPercItem ;
      private SdtSDTDIGRetPerc_RetPercItem AV200SDTDIGRetPercItem ;
      private SdtSDTDIG008Saida_RetPercItem AV105SDTDIG008Saida_RetPerc ;
      private SdtSDTDIGRetPerc_RetPercItem AV113SDTDIGRetPerc_RetPerc ;
      /// <summary>
      /// AV101SDTDIGSubTotais holds items of the same type as AV102SDTDIGSubTotaisItem.
      /// </summary>
      private GXBaseCollection<SdtSDTDIGSubTotais_SubTotaisItem> AV101SDTDIGSubTotais ;
      private SdtSDTDIGSubTotais_SubTotaisItem AV102SDTDIGSubTotaisItem ;
      private GXBaseCollection<SdtSDTDIGDescAdic_DescAdicItem> AV100SDTDIGAdic ;
      private GXBaseCollection<SdtSDTDIGDescAdic_DescAdicItem> AV99SDTDIGDesc ;
      private SdtSDTDIGDescAdic_DescAdicItem AV98SDTDIGDescAdic_Item ;
      /// <summary>
      /// An SdtGxStrBuilder reference that is null until assigned.
      /// </summary>
      private SdtGxStrBuilder AV238SuggestReceptores ;
      private SdtSDTDIG005Saida_ReceptorItem AV126SDTDIG005Saida_Receptor ;
      private SdtSDTDIG011Saida AV67SDTDIG011Saida ;
      /// <summary>
      /// The web form and the window object are separate references, and both are null until
      /// assigned.
      /// </summary>
      private GXWebForm Form ;
      private GXWindow AV46Window ;
      /// <summary>
      /// There are three IGxDataStore handles, named dsDashboards, dsLogs and dsDefault. pr_default
      /// below is typed separately as IDataStoreProvider.
      /// </summary>
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// This block holds 31 control objects: 2 GXRadio, 17 GXCombobox and 12 GXCheckbox. Each has
      /// a string field with the same name plus _Internalname, for example radavCfeanulacao and
      /// radavCfeanulacao_Internalname.
      /// </summary>
      private GXRadio radavCfeanulacao ;
      private GXCombobox cmbavCfetpooperacion ;
      private GXCombobox cmbavCfecobranzapropia ;
      private GXCheckbox chkavIsomitircamposremito ;
      private GXCombobox cmbavCfeimpformato ;
      private GXCombobox cmbavCfeivaaldia ;
      private GXRadio radavCfesecretoprofesional ;
      private GXCheckbox chkavCfemndencriptar ;
      private GXCheckbox chkavEditavelmnd ;
      private GXCheckbox chkavEditavelrcp ;
      private GXCheckbox chkavEditavelitem ;
      private GXCombobox cmbavCfeiteindfaturacao ;
      private GXCheckbox chkavEditavelitedsc ;
      private GXCombobox cmbavCfeiteageresponsavel ;
      private GXCombobox cmbavCfeexpclaventa ;
      private GXCombobox cmbavCfeexpmodventa ;
      private GXCombobox cmbavCfeexpviatransporte ;
      private GXCombobox cmbavCfetottipmoeda ;
      private GXCombobox cmbavCfemntbruto ;
      private GXCombobox cmbavCfetiptranslado ;
      private GXCombobox cmbavCfepagocuentaterceros ;
      private GXCombobox cmbavCfeindcomprame ;
      private GXCombobox cmbavCfemrcterceiros ;
      private GXCheckbox chkavIspropeditavel ;
      private GXCheckbox chkavIseticket ;
      private GXCheckbox chkavIsefactura ;
      private GXCheckbox chkavIseremito ;
      private GXCheckbox chkavIseresguardo ;
      private GXCombobox cmbavParformatov21 ;
      private GXCombobox cmbavCfeacimaui ;
      private GXCheckbox chkavFlagcotacao ;
      /// <summary>
      /// Typed IDataStoreProvider, unlike the three IGxDataStore fields above.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The H006J2 group holds eleven arrays. They are long[] for A1EmpCodigo, string[] for A2105,
      /// A1653 and A1654, short[] for A1840 and A1841, and a bool[] n-array for each of those five
      /// nullable-named columns. Indexing outside an array's length throws
      /// IndexOutOfRangeException.
      /// </summary>
      private long[] H006J2_A1EmpCodigo ;
      private string[] H006J2_A2105EmpPersonalizacionMoneda ;
      private bool[] H006J2_n2105EmpPersonalizacionMoneda ;
      private string[] H006J2_A1653EmpPersonalizacionAdenda ;
      private bool[] H006J2_n1653EmpPersonalizacionAdenda ;
      private string[] H006J2_A1654EmpPersonalizacionIDCompra ;
      private bool[] H006J2_n1654EmpPersonalizacionIDCompra ;
      private short[] H006J2_A1840EmpPersoTpoOperacion ;
      private bool[] H006J2_n1840EmpPersoTpoOperacion ;
      private short[] H006J2_A1841EmpPersoMntBruto ;
      private bool[] H006J2_n1841EmpPersoMntBruto ;
      /// <summary>
      /// The H006J3 group pairs long[] arrays for A815MdaSequencial and A827MdaNroUtilizada with
      /// string[] arrays for A817MdaDescricao and A816MdaCodigo. It has no n-prefixed bool array.
      /// </summary>
      private long[] H006J3_A815MdaSequencial ;
      private string[] H006J3_A817MdaDescricao ;
      private string[] H006J3_A816MdaCodigo ;
      private long[] H006J3_A827MdaNroUtilizada ;
      /// <summary>
      /// The H006J4 group pairs string[] A1133IctClaDetalle and its bool[] flag with string[]
      /// A1131IctClaVenta and long[] A1135IctClaUsos.
      /// </summary>
      private string[] H006J4_A1133IctClaDetalle ;
      private bool[] H006J4_n1133IctClaDetalle ;
      private string[] H006J4_A1131IctClaVenta ;
      private long[] H006J4_A1135IctClaUsos ;
      /// <summary>
      /// The H006J5 group adds string[] A1507EmpIvaAlDia with its bool[] flag to the EmpRuc and
      /// EmpCodigo arrays.
      /// </summary>
      private string[] H006J5_A156EmpRuc ;
      private long[] H006J5_A1EmpCodigo ;
      private string[] H006J5_A1507EmpIvaAlDia ;
      private bool[] H006J5_n1507EmpIvaAlDia ;
      /// <summary>
      /// The H006J6 and H006J7 groups both start with string[] A156EmpRuc and long[]
      /// A1121CadMndCodigo. H006J6 adds two string[] arrays, and H006J7 adds the short[]
      /// A1123CadMndTipDoc.
      /// </summary>
      private string[] H006J6_A156EmpRuc ;
      private long[] H006J6_A1121CadMndCodigo ;
      private string[] H006J6_A1125CadMndNroDocumento ;
      private string[] H006J6_A1122CadMndRazSocial ;
      private string[] H006J7_A156EmpRuc ;
      private long[] H006J7_A1121CadMndCodigo ;
      private short[] H006J7_A1123CadMndTipDoc ;
      /// <summary>
      /// The H006J8 group has a long[] array for A257RecCodigo and a string[] array matching the
      /// scalar A258RecRUC.
      /// </summary>
      private long[] H006J8_A257RecCodigo ;
      private string[] H006J8_A258RecRUC ;
      /// <summary>
      /// H006J9 and H006J10 each hold one long[] EmpCodigo array and one nullable-named string[]
      /// array with its bool[] flag. Those string columns also appear in the H006J2 group.
      /// </summary>
      private long[] H006J9_A1EmpCodigo ;
      private string[] H006J9_A1654EmpPersonalizacionIDCompra ;
      private bool[] H006J9_n1654EmpPersonalizacionIDCompra ;
      private string[] H006J10_A1653EmpPersonalizacionAdenda ;
      private bool[] H006J10_n1653EmpPersonalizacionAdenda ;
      private long[] H006J10_A1EmpCodigo ;
      /// <summary>
      /// The H006J11 group holds three string[] arrays, two of which have bool[] flags, n1134 and
      /// n1132.
      /// </summary>
      private string[] H006J11_A1131IctClaVenta ;
      private string[] H006J11_A1134IctClaGlosa ;
      private bool[] H006J11_n1134IctClaGlosa ;
      private string[] H006J11_A1132IctClaDescripcion ;
      private bool[] H006J11_n1132IctClaDescripcion ;
      /// <summary>
      /// The H006J12 group mixes long[], string[] and short[] arrays. Its A533 and A534 columns
      /// carry bool[] flags that match the scalars n533CadRcpTipDoc and n534CadRcpNroDocumento.
      /// </summary>
      private long[] H006J12_A531CadRcpCodigo ;
      private string[] H006J12_A156EmpRuc ;
      private short[] H006J12_A533CadRcpTipDoc ;
      private bool[] H006J12_n533CadRcpTipDoc ;
      private string[] H006J12_A534CadRcpNroDocumento ;
      private bool[] H006J12_n534CadRcpNroDocumento ;
      /// <summary>
      /// BackMsgLst and LclMsgLst are two separate msglist references. Each is null until assigned,
      /// and assigning one to the other makes both refer to the same list.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      #endregion

   }

}
