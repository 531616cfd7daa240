/*
 * Holds the instance state of hweb006, a page class built on the GeneXus GXDataArea base. The
 * class also implements the ASP.NET IRequiresSessionState marker, so ASP.NET gives it read-write
 * session state. Most fields fall into a few families. One is A-prefixed values with a numeric
 * tag, each mirrored by an H009J2 array of the same element type and, for seven tags, by an
 * n-prefixed bool. Another is AV-prefixed working values. The rest are control-related ints and
 * strings ending in _Internalname, _Caption, _Jsonclick, _Visible, _Enabled or _Backcolor. Nothing
 * here assigns a value, so each field starts at its C# default: 0 for numbers, false for bools,
 * DateTime.MinValue for DateTime, and null for strings, arrays and objects.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Caching.SecureToken;
using GeneXus.Http;
using GeneXus.XML;
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class hweb006 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// GRID1_nEOF is a short, while the other GRID1_ counters (nFirstRecordOnPage,
      /// nCurrentRecord, nRecordCount) are long. Moving a value from here into them widens
      /// implicitly. The reverse needs an explicit cast, which in an unchecked context keeps only
      /// the low 16 bits.
      /// </summary>
      private short GRID1_nEOF ;
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// The shorts numbered 1 to 6 and 9 line up by suffix with the seven GXCheckbox fields
      /// chkavFiltro_statuscfe1 to 6 and chkavFiltro_statuscfe9. AV38filtro_StatusCFE8, declared
      /// out of sequence two lines below, has no checkbox of that suffix among these fields. C#
      /// defines no conversion between short and bool, so any code turning these shorts into true
      /// or false has to compare them against a chosen value.
      /// </summary>
      private short AV31filtro_StatusCFE1 ;
      private short AV32filtro_StatusCFE2 ;
      private short AV33filtro_StatusCFE3 ;
      private short AV34filtro_StatusCFE4 ;
      private short AV35filtro_StatusCFE5 ;
      private short AV36filtro_StatusCFE6 ;
      private short AV39filtro_StatusCFE9 ;
      /// <summary>
      /// AV18CfeTipo has the same short type as A1029WebCFETipo and the elements of
      /// H009J2_A1029WebCFETipo, so comparing or assigning among the three involves no conversion.
      /// </summary>
      private short AV18CfeTipo ;
      private short AV38filtro_StatusCFE8 ;
      /// <summary>
      /// The five acuse shorts (Enviado, RecebidoPorReceptor, Confirmado, Rejeitado, NaoEnviado)
      /// match in count the five tblTablefiltrostac…_Visible ints and the five lblFilstatusacuse…x
      /// captions. Those controls are told apart only by order (stac, stac2 … stac5), not by a
      /// status word, so adding or reordering one means checking all three lists together.
      /// </summary>
      private short AV123filtro_StatusAcuseEnviado ;
      private short AV124filtro_StatusAcuseRecebidoPorReceptor ;
      private short AV125filtro_StatusAcuseConfirmado ;
      private short AV126filtro_StatusAcuseRejeitado ;
      private short AV127filtro_StatusAcuseNaoEnviado ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// A1029WebCFETipo, A1036WebCFEEstado and A1057WebCFEProcesamiento are shorts, matching the
      /// short[] H009J2 arrays with the same tags. A1036 and A1057 also have bool companions, n1036
      /// and n1057, while A1029 has none. Being value types, none of the three can itself be null;
      /// only the companion bool can mark a separate state beside the value.
      /// </summary>
      private short A1029WebCFETipo ;
      private short A1036WebCFEEstado ;
      private short A1057WebCFEProcesamiento ;
      private short nDonePA ;
      /// <summary>
      /// AV86Mostrando2 and AV92PagAtual share their names with the combobox fields cmbavMostrando2
      /// and cmbavPagatual. As shorts they top out at 32767, and an explicit cast past that wraps:
      /// (short)32768 yields -32768.
      /// </summary>
      private short AV86Mostrando2 ;
      private short AV92PagAtual ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Borderwidth ;
      /// <summary>
      /// The 42 TpComprovante shorts from here to AV139 form 21 name pairs. Each base name (the
      /// eTicket, eFactura, eRemito, eResguardo and eBoleta forms, with their NCe, NDe, Exp and
      /// CtaAj variants where declared) has a twin ending in Cnt. Keeping that pairing intact means
      /// declaring both halves for any further document variant.
      /// </summary>
      private short AV55filtro_TpComprovante_eTicket ;
      private short AV64filtro_TpComprovante_NCeTicket ;
      private short AV70filtro_TpComprovante_NDeTicket ;
      /// <summary>
      /// The five e-document shorts (eTicket, eFactura, eRemito, eResguardo, eBoleta) correspond by
      /// name to the five bool …_Tela fields and their GXCheckbox fields. The types differ: short
      /// here, bool there. Moving a value between them always takes a comparison or a conditional,
      /// never an implicit conversion.
      /// </summary>
      private short AV42filtro_TpComprovante_eFactura ;
      private short AV60filtro_TpComprovante_NCeFactura ;
      private short AV66filtro_TpComprovante_NDeFactura ;
      private short AV47filtro_TpComprovante_eRemito ;
      private short AV52filtro_TpComprovante_eResguardo ;
      private short AV45filtro_TpComprovante_eFacturaExp ;
      private short AV62filtro_TpComprovante_NCeFacturaExp ;
      private short AV68filtro_TpComprovante_NDeFacturaExp ;
      private short AV50filtro_TpComprovante_eRemitoExp ;
      /// <summary>
      /// The six CtaAj shorts (the eTicket, NCeTicket, NDeTicket, eFactura, NCeFactura and
      /// NDeFactura forms) share the CuentaAjena theme with a single pair of bools,
      /// AV119filtro_TpComprovante_CuentaAjena and its _Tela twin. So one checkbox-sized value
      /// stands beside six separate shorts.
      /// </summary>
      private short AV106filtro_TpComprovante_eTicketCtaAj ;
      private short AV107filtro_TpComprovante_NCeTicketCtaAj ;
      private short AV108filtro_TpComprovante_NDeTicketCtaAj ;
      private short AV109filtro_TpComprovante_eFacturaCtaAj ;
      private short AV110filtro_TpComprovante_NCeFacturaCtaAj ;
      private short AV111filtro_TpComprovante_NDeFacturaCtaAj ;
      /// <summary>
      /// The first 18 Cnt shorts follow exactly the order of the 18 base shorts above, so the nth
      /// Cnt field matches the nth base field in that block. The three Boleta pairs break this
      /// pattern: they are interleaved at the end of the list instead.
      /// </summary>
      private short AV57filtro_TpComprovante_eTicketCnt ;
      private short AV65filtro_TpComprovante_NCeTicketCnt ;
      private short AV71filtro_TpComprovante_NDeTicketCnt ;
      private short AV44filtro_TpComprovante_eFacturaCnt ;
      private short AV61filtro_TpComprovante_NCeFacturaCnt ;
      private short AV67filtro_TpComprovante_NDeFacturaCnt ;
      private short AV49filtro_TpComprovante_eRemitoCnt ;
      private short AV54filtro_TpComprovante_eResguardoCnt ;
      private short AV46filtro_TpComprovante_eFacturaExpCnt ;
      private short AV63filtro_TpComprovante_NCeFacturaExpCnt ;
      private short AV69filtro_TpComprovante_NDeFacturaExpCnt ;
      private short AV51filtro_TpComprovante_eRemitoExpCnt ;
      private short AV112filtro_TpComprovante_eTicketCtaAjCnt ;
      private short AV113filtro_TpComprovante_NCeTicketCtaAjCnt ;
      private short AV114filtro_TpComprovante_NDeTicketCtaAjCnt ;
      private short AV115filtro_TpComprovante_eFacturaCtaAjCnt ;
      private short AV116filtro_TpComprovante_NCeFacturaCtaAjCnt ;
      private short AV117filtro_TpComprovante_NDeFacturaCtaAjCnt ;
      private short AV134filtro_TpComprovante_eBoleta ;
      private short AV135filtro_TpComprovante_eBoletaCnt ;
      private short AV136filtro_TpComprovante_NCeBoleta ;
      private short AV137filtro_TpComprovante_NDeBoleta ;
      private short AV138filtro_TpComprovante_NCeBoletaCnt ;
      private short AV139filtro_TpComprovante_NDeBoletaCnt ;
      /// <summary>
      /// AV99TotalPaginas is a short, while GRID1_nRecordCount is a long, so a page total taken
      /// from the count must be narrowed explicitly. For example, at 10 rows per page, 327,680
      /// records would need 32,768 pages, one more than a short can hold.
      /// </summary>
      private short AV99TotalPaginas ;
      private short AV89ObjUsrConsultar ;
      private short AV91ObjUsrIncluir ;
      private short AV88ObjUsrAlterar ;
      private short AV90ObjUsrExcluir ;
      private short AV79i ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short nGXWrapped ;
      private short subGrid1_Backstyle ;
      private int nRC_GXsfl_403 ;
      /// <summary>
      /// AV13CfeNumero and AV14CfeNumeroFim are int, the same type as A1031WebCFENumero and the
      /// H009J2_A1031WebCFENumero elements. Range checks between the two bounds and a row number
      /// therefore stay in 32-bit arithmetic. Both bounds read 0 until assigned.
      /// </summary>
      private int AV13CfeNumero ;
      private int AV14CfeNumeroFim ;
      /// <summary>
      /// subGrid1_Rows is an int, and int arithmetic wraps past 2,147,483,647 before any result is
      /// widened. A product such as a page index times subGrid1_Rows only arrives intact in a long
      /// field like GRID1_nFirstRecordOnPage when one operand is already long.
      /// </summary>
      private int subGrid1_Rows ;
      private int edtavEmpcodigo_Visible ;
      private int lblTxbhidenevt_Visible ;
      private int A1031WebCFENumero ;
      private int subGrid1_Islastpage ;
      private int edtavCfetipogrid_Enabled ;
      private int edtavCfestatusgrid_Enabled ;
      private int edtavAcoes_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int subGrid1_Width ;
      /// <summary>
      /// GXPagingFrom2 and GXPagingTo2 are int, while GRID1_nFirstRecordOnPage and
      /// GRID1_nRecordCount are long. Assigning a long to them needs an explicit cast. In an
      /// unchecked context that cast turns 2,147,483,648 into -2,147,483,648.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      /// <summary>
      /// The eight _Backcolor ints from here to edtavAcoes_Backcolor share their stems with the
      /// grid-related _Internalname and _Jsonclick strings declared further down. Nothing in these
      /// declarations fixes a colour format; it is whatever the code that writes them uses.
      /// </summary>
      private int edtavCfestatusgrid_Backcolor ;
      private int edtWebCFENumero_Backcolor ;
      private int edtWebCFESerie_Backcolor ;
      private int edtavCfetipogrid_Backcolor ;
      private int edtWebCFERcpRazSocial_Backcolor ;
      private int edtWebCFEFchEmision_Backcolor ;
      private int edtWebCFETotMntPagar_Backcolor ;
      private int edtavAcoes_Backcolor ;
      /// <summary>
      /// Each of the four bttBtn_ stems (primeiro, anterior, proximo, ultimo) has an _Enabled int
      /// here, plus _Class and _Internalname strings and a _Jsonclick string further down. That
      /// gives four fields per button, which have to be kept together when a button is added or
      /// renamed.
      /// </summary>
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      /// <summary>
      /// The 40 tblTablefiltro…_Visible ints from here to tblTbldatapersonalizado_Visible appear in
      /// exactly the same order as the 40 matching _Internalname strings declared later. The
      /// position of a _Visible field therefore mirrors the position of its table name.
      /// </summary>
      private int tblTablefiltrorazsocial_Visible ;
      private int tblTablefiltrorcpnrodocumento_Visible ;
      private int tblTablefiltroserie_Visible ;
      private int tblTablefiltrotipo_Visible ;
      private int tblTablefiltronroini_Visible ;
      private int tblTablefiltronrofim_Visible ;
      private int tblTablefiltrost1_Visible ;
      private int tblTablefiltrost2_Visible ;
      private int tblTablefiltrost3_Visible ;
      private int tblTablefiltrost4_Visible ;
      private int tblTablefiltrost5_Visible ;
      private int tblTablefiltrost6_Visible ;
      private int tblTablefilinteracao_Visible ;
      private int tblTablefiltrost9_Visible ;
      private int tblTablefiltrostac_Visible ;
      private int tblTablefiltrostac2_Visible ;
      private int tblTablefiltrostac3_Visible ;
      private int tblTablefiltrostac4_Visible ;
      private int tblTablefiltrostac5_Visible ;
      private int tblTablefiltromntini_Visible ;
      private int tblTablefiltromntfim_Visible ;
      private int tblTablefiltromoeda_Visible ;
      private int tblTablefiltrotpeticket_Visible ;
      private int tblTablefiltrotpefactura_Visible ;
      private int tblTablefiltrotperemito_Visible ;
      private int tblTablefiltrotperesguardo_Visible ;
      private int tblTablefiltrotpeboleta_Visible ;
      private int tblTablefiltrotpnormal_Visible ;
      private int tblTablefiltrotpcontingencia_Visible ;
      private int tblTablefiltrotpnotacredito_Visible ;
      private int tblTablefiltrotpnotadebito_Visible ;
      private int tblTablefiltrotpexportacion_Visible ;
      private int tblTablefiltrotpcuentaajena_Visible ;
      private int tblTablefiltrodiacurso_Visible ;
      private int tblTablefiltrosemana1_Visible ;
      private int tblTablefiltrosemana2_Visible ;
      private int tblTablefiltrosemana3_Visible ;
      private int tblTablefiltrodtaini_Visible ;
      private int tblTablefiltrodtafim_Visible ;
      private int tblTbldatapersonalizado_Visible ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int edtavCfetipogrid_Visible ;
      private int edtavCfestatusgrid_Visible ;
      private int edtavAcoes_Visible ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavTotalregistors_Backcolor ;
      /// <summary>
      /// The three GRID1_ counters declared as long (nFirstRecordOnPage, nCurrentRecord,
      /// nRecordCount) can exceed int range. H009J3_AGRID1_nRecordCount is also long[], so copying
      /// its elements into GRID1_nRecordCount needs no cast.
      /// </summary>
      private long GRID1_nFirstRecordOnPage ;
      /// <summary>
      /// AV28EmpCodigo and A1032WebEmpCodigo are both long, so they compare directly. A1032 alone
      /// also has a bool partner, n1032WebEmpCodigo, and a bool[] partner in H009J2. AV28 carries
      /// no such partner.
      /// </summary>
      private long AV28EmpCodigo ;
      private long A1032WebEmpCodigo ;
      private long GRID1_nCurrentRecord ;
      /// <summary>
      /// A1056WebCFENSU is a long with bool companions n1056WebCFENSU and H009J2_n1056WebCFENSU.
      /// Like the other value-typed A fields, it cannot hold null itself, so any separate state
      /// beside the number lives only in the bool.
      /// </summary>
      private long A1056WebCFENSU ;
      private long GRID1_nRecordCount ;
      private long AV21Cor ;
      /// <summary>
      /// A1034WebCFETotMntPagar is decimal, like AV130CFETotMntPagar and AV129CFETotMntPagarFinal
      /// below, so comparisons among the three stay in decimal. Decimal keeps base-10 digits
      /// exactly: 0.10m + 0.20m equals 0.30m, with none of the binary rounding double would add.
      /// </summary>
      private decimal A1034WebCFETotMntPagar ;
      private decimal AV130CFETotMntPagar ;
      private decimal AV129CFETotMntPagarFinal ;
      private decimal GXt_decimal2 ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string TempTags ;
      private string edtavEmpcodigo_Internalname ;
      private string edtavEmpcodigo_Jsonclick ;
      private string lblTxbhidenevt_Internalname ;
      private string lblTxbhidenevt_Jsonclick ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string cmbWebCFETipo_Internalname ;
      private string edtavCfetipogrid_Internalname ;
      private string edtWebCFESerie_Internalname ;
      private string edtWebCFENumero_Internalname ;
      private string edtWebCFEFchEmision_Internalname ;
      private string edtWebCFERcpRazSocial_Internalname ;
      private string edtWebCFETotMntPagar_Internalname ;
      private string edtavCfestatusgrid_Internalname ;
      private string edtavAcoes_Internalname ;
      private string cmbWebCFEEstado_Internalname ;
      private string cmbWebCFEProcesamiento_Internalname ;
      /// <summary>
      /// AV153Pgmname and the many string fields that follow start as null, not as an empty string.
      /// Calling a member on any of them before assignment throws NullReferenceException, while
      /// string concatenation with + treats null as empty.
      /// </summary>
      private string AV153Pgmname ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalpaginas_Internalname ;
      private string scmdbuf ;
      /// <summary>
      /// A1027WebEmpRuc and AV29EmpRuc are both string. Comparing them with == is ordinal and
      /// case-sensitive, so "A" and "a" differ. The H009J2_A1027WebEmpRuc array that mirrors A1027
      /// has no bool[] companion.
      /// </summary>
      private string A1027WebEmpRuc ;
      private string hsh ;
      /// <summary>
      /// The eleven chkav…_tela_Internalname strings from here, and the eight
      /// chkavFiltro_statuscfe…/necessitainteracao names below, match one-to-one by name the
      /// nineteen GXCheckbox fields declared near the end.
      /// </summary>
      private string chkavFiltro_tpcomprovante_eticket_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_efactura_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_eremito_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_eresguardo_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_eboleta_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_normal_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_contingencia_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_notacredito_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_notadebito_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_exportacion_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname ;
      private string edtavCfeserie_Internalname ;
      private string edtavCfenumero_Internalname ;
      private string edtavCfenumerofim_Internalname ;
      private string edtavDataini_Internalname ;
      private string edtavDatafim_Internalname ;
      private string chkavFiltro_statuscfe1_Internalname ;
      private string chkavFiltro_statuscfe2_Internalname ;
      private string chkavFiltro_statuscfe3_Internalname ;
      private string chkavFiltro_statuscfe4_Internalname ;
      private string chkavFiltro_statuscfe5_Internalname ;
      private string chkavFiltro_statuscfe6_Internalname ;
      private string chkavFiltro_statuscfe9_Internalname ;
      private string chkavFiltro_necessitainteracao_Internalname ;
      /// <summary>
      /// These three edtav…_Internalname strings pair by stem with AV130CFETotMntPagar,
      /// AV129CFETotMntPagarFinal and AV131CFETotTipMoeda. The first two are decimal and the third
      /// is string, so the matching controls carry values of different types.
      /// </summary>
      private string edtavCfetotmntpagar_Internalname ;
      private string edtavCfetotmntpagarfinal_Internalname ;
      private string edtavCfetottipmoeda_Internalname ;
      /// <summary>
      /// cmbavMostrando2_Internalname and cmbavPagatual_Internalname match the two GXCombobox
      /// fields of the same stem, which in turn pair by name with the shorts AV86Mostrando2 and
      /// AV92PagAtual.
      /// </summary>
      private string cmbavMostrando2_Internalname ;
      private string cmbavPagatual_Internalname ;
      private string GXEncryptionTmp ;
      private string AV29EmpRuc ;
      private string edtavCfestatusgrid_Columnclass ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string lblTxthtml_Caption ;
      private string lblTxthtml_Internalname ;
      private string lblTxthtml2_Caption ;
      private string lblTxthtml2_Internalname ;
      private string lblTxthtml3_Caption ;
      private string lblTxthtml3_Internalname ;
      private string lblTxthtml4_Caption ;
      private string lblTxthtml4_Internalname ;
      private string lblTxthtml5_Caption ;
      private string lblTxthtml5_Internalname ;
      private string lblTxthtml6_Caption ;
      private string lblTxthtml6_Internalname ;
      /// <summary>
      /// Many lblFil… names come in a fixed set of variants: a bare name with _Internalname and
      /// _Jsonclick, an …x variant with _Caption, _Internalname and _Jsonclick, and for some
      /// filters a …text variant as well. Renaming a filter means touching every variant, since
      /// nothing here links them but the shared stem.
      /// </summary>
      private string lblFildiacursox_Caption ;
      private string lblFildiacursox_Internalname ;
      private string lblFilsemanax_Caption ;
      private string lblFilsemanax_Internalname ;
      private string lblFilsemana2x_Caption ;
      private string lblFilsemana2x_Internalname ;
      private string lblFilsemana3x_Caption ;
      private string lblFilsemana3x_Internalname ;
      private string lblFildatainix_Caption ;
      private string lblFildatainix_Internalname ;
      private string lblFildatafimx_Caption ;
      private string lblFildatafimx_Internalname ;
      private string lblFilstatus1x_Caption ;
      private string lblFilstatus1x_Internalname ;
      private string lblFilstatus2x_Caption ;
      private string lblFilstatus2x_Internalname ;
      private string lblFilstatus3x_Caption ;
      private string lblFilstatus3x_Internalname ;
      private string lblFilstatus4x_Caption ;
      private string lblFilstatus4x_Internalname ;
      private string lblFilstatus5x_Caption ;
      private string lblFilstatus5x_Internalname ;
      private string lblFilstatus6x_Caption ;
      private string lblFilstatus6x_Internalname ;
      private string lblFilstatus9x_Caption ;
      private string lblFilstatus9x_Internalname ;
      private string lblFilinteracaox_Caption ;
      private string lblFilinteracaox_Internalname ;
      private string lblFilstatusacusex_Caption ;
      private string lblFilstatusacusex_Internalname ;
      private string lblFilstatusacuse2x_Caption ;
      private string lblFilstatusacuse2x_Internalname ;
      private string lblFilstatusacuse3x_Caption ;
      private string lblFilstatusacuse3x_Internalname ;
      private string lblFilstatusacuse4x_Caption ;
      private string lblFilstatusacuse4x_Internalname ;
      private string lblFilstatusacuse5x_Caption ;
      private string lblFilstatusacuse5x_Internalname ;
      private string lblFilnroinix_Caption ;
      private string lblFilnroinix_Internalname ;
      private string lblFilnrofimx_Caption ;
      private string lblFilnrofimx_Internalname ;
      private string lblFilrazsocialx_Caption ;
      private string lblFilrazsocialx_Internalname ;
      private string lblFilnrodocumentox_Caption ;
      private string lblFilnrodocumentox_Internalname ;
      private string lblFilseriex_Caption ;
      private string lblFilseriex_Internalname ;
      private string lblFiltipox_Caption ;
      private string lblFiltipox_Internalname ;
      private string lblFiltpeticketx_Caption ;
      private string lblFiltpeticketx_Internalname ;
      private string lblFiltpefacturax_Caption ;
      private string lblFiltpefacturax_Internalname ;
      private string lblFiltperemitox_Caption ;
      private string lblFiltperemitox_Internalname ;
      private string lblFiltperesguardox_Caption ;
      private string lblFiltperesguardox_Internalname ;
      private string lblFiltpeboletax_Caption ;
      private string lblFiltpeboletax_Internalname ;
      private string lblFiltpnormalx_Caption ;
      private string lblFiltpnormalx_Internalname ;
      private string lblFiltpcontingenciax_Caption ;
      private string lblFiltpcontingenciax_Internalname ;
      private string lblFiltpnotacreditox_Caption ;
      private string lblFiltpnotacreditox_Internalname ;
      private string lblFiltpnotadebitox_Caption ;
      private string lblFiltpnotadebitox_Internalname ;
      private string lblFiltpexportacionx_Caption ;
      private string lblFiltpexportacionx_Internalname ;
      private string lblFiltpcuentaajenax_Caption ;
      private string lblFiltpcuentaajenax_Internalname ;
      private string lblFilmntinix_Caption ;
      private string lblFilmntinix_Internalname ;
      private string lblFilmntfimx_Caption ;
      private string lblFilmntfimx_Internalname ;
      private string lblFilmoedax_Caption ;
      private string lblFilmoedax_Internalname ;
      private string lblFildatainitext_Caption ;
      private string lblFildatainitext_Internalname ;
      private string lblFildatafimtext_Caption ;
      private string lblFildatafimtext_Internalname ;
      private string lblFilnroinitext_Caption ;
      private string lblFilnroinitext_Internalname ;
      private string lblFilnrofimtext_Caption ;
      private string lblFilnrofimtext_Internalname ;
      private string lblFilrazsocialtext_Caption ;
      private string lblFilrazsocialtext_Internalname ;
      private string lblFilnrodoctext_Caption ;
      private string lblFilnrodoctext_Internalname ;
      private string lblFilserietext_Caption ;
      private string lblFilserietext_Internalname ;
      private string lblFiltipotext_Caption ;
      private string lblFiltipotext_Internalname ;
      private string lblFilmntinitext_Caption ;
      private string lblFilmntinitext_Internalname ;
      private string lblFilmntfimtext_Caption ;
      private string lblFilmntfimtext_Internalname ;
      private string lblFilmoedatext_Caption ;
      private string lblFilmoedatext_Internalname ;
      /// <summary>
      /// These 40 table names appear in the same order as the 40 _Visible ints declared earlier,
      /// from tblTablefiltrorazsocial to tblTbldatapersonalizado.
      /// </summary>
      private string tblTablefiltrorazsocial_Internalname ;
      private string tblTablefiltrorcpnrodocumento_Internalname ;
      private string tblTablefiltroserie_Internalname ;
      private string tblTablefiltrotipo_Internalname ;
      private string tblTablefiltronroini_Internalname ;
      private string tblTablefiltronrofim_Internalname ;
      private string tblTablefiltrost1_Internalname ;
      private string tblTablefiltrost2_Internalname ;
      private string tblTablefiltrost3_Internalname ;
      private string tblTablefiltrost4_Internalname ;
      private string tblTablefiltrost5_Internalname ;
      private string tblTablefiltrost6_Internalname ;
      private string tblTablefilinteracao_Internalname ;
      private string tblTablefiltrost9_Internalname ;
      private string tblTablefiltrostac_Internalname ;
      private string tblTablefiltrostac2_Internalname ;
      private string tblTablefiltrostac3_Internalname ;
      private string tblTablefiltrostac4_Internalname ;
      private string tblTablefiltrostac5_Internalname ;
      private string tblTablefiltromntini_Internalname ;
      private string tblTablefiltromntfim_Internalname ;
      private string tblTablefiltromoeda_Internalname ;
      private string tblTablefiltrotpeticket_Internalname ;
      private string tblTablefiltrotpefactura_Internalname ;
      private string tblTablefiltrotperemito_Internalname ;
      private string tblTablefiltrotperesguardo_Internalname ;
      private string tblTablefiltrotpeboleta_Internalname ;
      private string tblTablefiltrotpnormal_Internalname ;
      private string tblTablefiltrotpcontingencia_Internalname ;
      private string tblTablefiltrotpnotacredito_Internalname ;
      private string tblTablefiltrotpnotadebito_Internalname ;
      private string tblTablefiltrotpexportacion_Internalname ;
      private string tblTablefiltrotpcuentaajena_Internalname ;
      private string tblTablefiltrodiacurso_Internalname ;
      private string tblTablefiltrosemana1_Internalname ;
      private string tblTablefiltrosemana2_Internalname ;
      private string tblTablefiltrosemana3_Internalname ;
      private string tblTablefiltrodtaini_Internalname ;
      private string tblTablefiltrodtafim_Internalname ;
      private string tblTbldatapersonalizado_Internalname ;
      private string lblTxtdescfiltros_Caption ;
      private string lblTxtdescfiltros_Internalname ;
      private string GXt_char3 ;
      /// <summary>
      /// The numbered table names (tblTable1, 2, 3, 5, 6, 7, 8, 10) skip some numbers. The gaps
      /// carry no meaning in these declarations, so the numbers cannot be used to infer layout
      /// order.
      /// </summary>
      private string tblTable5_Internalname ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string subGrid1_Header ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string cmbavMostrando2_Jsonclick ;
      private string edtavTotalregistors_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string divSection1_Internalname ;
      private string tblArrumando_ie_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string cmbavPagatual_Jsonclick ;
      private string edtavTotalpaginas_Jsonclick ;
      private string tblTable7_Internalname ;
      private string divFiltros_Internalname ;
      private string lblTxthtml_Jsonclick ;
      private string lblTxthtml2_Jsonclick ;
      private string lblTxthtml3_Jsonclick ;
      private string lblTxthtml4_Jsonclick ;
      private string lblTxthtml5_Jsonclick ;
      private string lblTxthtml6_Jsonclick ;
      private string tblTablemontofiltros_Internalname ;
      private string lblMontoinicial_Internalname ;
      private string lblMontoinicial_Jsonclick ;
      private string edtavCfetotmntpagar_Jsonclick ;
      private string lblMontofinal_Internalname ;
      private string lblMontofinal_Jsonclick ;
      private string edtavCfetotmntpagarfinal_Jsonclick ;
      private string lblLblmoeda_Internalname ;
      private string lblLblmoeda_Jsonclick ;
      private string edtavCfetottipmoeda_Jsonclick ;
      private string tblTable8_Internalname ;
      private string tblTable6_Internalname ;
      private string lblFildiaemcurso_Internalname ;
      private string lblFildiaemcurso_Jsonclick ;
      private string lblFilumasemana_Internalname ;
      private string lblFilumasemana_Jsonclick ;
      private string lblFilduassemanas_Internalname ;
      private string lblFilduassemanas_Jsonclick ;
      private string lblFiltressemanas_Internalname ;
      private string lblFiltressemanas_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtavDataini_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtavDatafim_Jsonclick ;
      private string tblTablenumerosfiltros_Internalname ;
      private string lblTxbfilserie_Internalname ;
      private string lblTxbfilserie_Jsonclick ;
      private string edtavCfeserie_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavCfenumero_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtavCfenumerofim_Jsonclick ;
      private string tblTable10_Internalname ;
      private string lblTxbfiltrosadicionais_Internalname ;
      private string lblTxbfiltrosadicionais_Jsonclick ;
      private string tblTblalinhamentofiltros_Internalname ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string divBlocodescfiltros_Internalname ;
      private string lblTxtdescfiltrosdiv_Internalname ;
      private string lblTxtdescfiltrosdiv_Jsonclick ;
      private string lblTxtdescfiltros_Jsonclick ;
      private string lblTxtdescfiltrosdivend_Internalname ;
      private string lblTxtdescfiltrosdivend_Jsonclick ;
      /// <summary>
      /// Only four …cnt table names are declared (resguardo, remito, ndefactura, ncefactura).
      /// Unlike the 40 tblTablefiltro… tables above, none of them has a _Visible int among these
      /// fields.
      /// </summary>
      private string tblTablefiltrotperesguardocnt_Internalname ;
      private string tblTablefiltrotperemitocnt_Internalname ;
      private string tblTablefiltrotpndefacturacnt_Internalname ;
      private string tblTablefiltrotpncefacturacnt_Internalname ;
      /// <summary>
      /// From here to divBoxdiacurso_Internalname, each divBox… name is followed by the lblFil…
      /// names of the same filter. The sequence is a bare label's _Internalname and _Jsonclick,
      /// then, where declared, the …text and …x _Jsonclick strings, keeping each filter's controls
      /// grouped.
      /// </summary>
      private string divBoxfilmoeda_Internalname ;
      private string lblFilmoeda_Internalname ;
      private string lblFilmoeda_Jsonclick ;
      private string lblFilmoedatext_Jsonclick ;
      private string lblFilmoedax_Jsonclick ;
      private string divBoxfilmntini_Internalname ;
      private string lblFilmntini_Internalname ;
      private string lblFilmntini_Jsonclick ;
      private string lblFilmntinitext_Jsonclick ;
      private string lblFilmntinix_Jsonclick ;
      private string divBoxfilmntfim_Internalname ;
      private string lblFilmntfim_Internalname ;
      private string lblFilmntfim_Jsonclick ;
      private string lblFilmntfimtext_Jsonclick ;
      private string lblFilmntfimx_Jsonclick ;
      private string divBoxfiltpcuentaajena_Internalname ;
      private string lblFiltpcuentaajena_Internalname ;
      private string lblFiltpcuentaajena_Jsonclick ;
      private string lblFiltpcuentaajenax_Jsonclick ;
      private string divBoxfiltpexportacion_Internalname ;
      private string lblFiltpexportacion_Internalname ;
      private string lblFiltpexportacion_Jsonclick ;
      private string lblFiltpexportacionx_Jsonclick ;
      private string divBoxfiltpnotadebito_Internalname ;
      private string lblFiltpnotadebito_Internalname ;
      private string lblFiltpnotadebito_Jsonclick ;
      private string lblFiltpnotadebitox_Jsonclick ;
      private string divBoxfiltpnotacredito_Internalname ;
      private string lblFiltpnotacredito_Internalname ;
      private string lblFiltpnotacredito_Jsonclick ;
      private string lblFiltpnotacreditox_Jsonclick ;
      private string divBoxfiltpcontingencia_Internalname ;
      private string lblFiltpcontingencia_Internalname ;
      private string lblFiltpcontingencia_Jsonclick ;
      private string lblFiltpcontingenciax_Jsonclick ;
      private string divBoxfiltpnormal_Internalname ;
      private string lblFiltpnormal_Internalname ;
      private string lblFiltpnormal_Jsonclick ;
      private string lblFiltpnormalx_Jsonclick ;
      private string divBoxfiltpeboleta_Internalname ;
      private string lblFiltpeboleta_Internalname ;
      private string lblFiltpeboleta_Jsonclick ;
      private string lblFiltpeboletax_Jsonclick ;
      private string divBoxfiltperesguardo_Internalname ;
      private string lblFiltperesguardo_Internalname ;
      private string lblFiltperesguardo_Jsonclick ;
      private string lblFiltperesguardox_Jsonclick ;
      private string divBoxfiltperemito_Internalname ;
      private string lblFiltperemito_Internalname ;
      private string lblFiltperemito_Jsonclick ;
      private string lblFiltperemitox_Jsonclick ;
      private string divBoxfiltpefactura_Internalname ;
      private string lblFiltpefactura_Internalname ;
      private string lblFiltpefactura_Jsonclick ;
      private string lblFiltpefacturax_Jsonclick ;
      private string divBoxfiltpeticket_Internalname ;
      private string lblFiltpeticket_Internalname ;
      private string lblFiltpeticket_Jsonclick ;
      private string lblFiltpeticketx_Jsonclick ;
      private string divBoxfiltipo_Internalname ;
      private string lblFiltipo_Internalname ;
      private string lblFiltipo_Jsonclick ;
      private string lblFiltipotext_Jsonclick ;
      private string lblFiltipox_Jsonclick ;
      private string divBoxfilserie_Internalname ;
      private string lblFilserie_Internalname ;
      private string lblFilserie_Jsonclick ;
      private string lblFilserietext_Jsonclick ;
      private string lblFilseriex_Jsonclick ;
      private string divBoxfilnrodocumento_Internalname ;
      private string lblFilnrodocumento_Internalname ;
      private string lblFilnrodocumento_Jsonclick ;
      private string lblFilnrodoctext_Jsonclick ;
      private string lblFilnrodocumentox_Jsonclick ;
      private string divBoxfilrazsocial_Internalname ;
      private string lblFilrazsocial_Internalname ;
      private string lblFilrazsocial_Jsonclick ;
      private string lblFilrazsocialtext_Jsonclick ;
      private string lblFilrazsocialx_Jsonclick ;
      private string divBoxfilnroini_Internalname ;
      private string lblFilnroini_Internalname ;
      private string lblFilnroini_Jsonclick ;
      private string lblFilnroinitext_Jsonclick ;
      private string lblFilnroinix_Jsonclick ;
      private string divBoxfilnrofim_Internalname ;
      private string lblFilnrofim_Internalname ;
      private string lblFilnrofim_Jsonclick ;
      private string lblFilnrofimtext_Jsonclick ;
      private string lblFilnrofimx_Jsonclick ;
      private string divBoxfilstac5_Internalname ;
      private string lblFilstatusacuse5_Internalname ;
      private string lblFilstatusacuse5_Jsonclick ;
      private string lblFilstatusacuse5x_Jsonclick ;
      private string divBoxfilstac4_Internalname ;
      private string lblFilstatusacuse4_Internalname ;
      private string lblFilstatusacuse4_Jsonclick ;
      private string lblFilstatusacuse4x_Jsonclick ;
      private string divBoxfilstac3_Internalname ;
      private string lblFilstatusacuse3_Internalname ;
      private string lblFilstatusacuse3_Jsonclick ;
      private string lblFilstatusacuse3x_Jsonclick ;
      private string divBoxfilstac2_Internalname ;
      private string lblFilstatusacuse2_Internalname ;
      private string lblFilstatusacuse2_Jsonclick ;
      private string lblFilstatusacuse2x_Jsonclick ;
      private string divBoxfilstac_Internalname ;
      private string lblFilstatusacuse_Internalname ;
      private string lblFilstatusacuse_Jsonclick ;
      private string lblFilstatusacusex_Jsonclick ;
      private string divBoxfilst1_Internalname ;
      private string lblFilstatus1_Internalname ;
      private string lblFilstatus1_Jsonclick ;
      private string lblFilstatus1x_Jsonclick ;
      private string divBoxfilst2_Internalname ;
      private string lblFilstatus2_Internalname ;
      private string lblFilstatus2_Jsonclick ;
      private string lblFilstatus2x_Jsonclick ;
      private string divBoxfilst3_Internalname ;
      private string lblFilstatus3_Internalname ;
      private string lblFilstatus3_Jsonclick ;
      private string lblFilstatus3x_Jsonclick ;
      private string divBoxfilst4_Internalname ;
      private string lblFilstatus4_Internalname ;
      private string lblFilstatus4_Jsonclick ;
      private string lblFilstatus4x_Jsonclick ;
      private string divBoxfilst5_Internalname ;
      private string lblFilstatus5_Internalname ;
      private string lblFilstatus5_Jsonclick ;
      private string lblFilstatus5x_Jsonclick ;
      private string divBoxfilst6_Internalname ;
      private string lblFilstatus6_Internalname ;
      private string lblFilstatus6_Jsonclick ;
      private string lblFilstatus6x_Jsonclick ;
      private string divBoxfilinteracao_Internalname ;
      private string lblFilinteracao_Internalname ;
      private string lblFilinteracao_Jsonclick ;
      private string lblFilinteracaox_Jsonclick ;
      private string divBoxfilst9_Internalname ;
      private string lblFilstatus9_Internalname ;
      private string lblFilstatus9_Jsonclick ;
      private string lblFilstatus9x_Jsonclick ;
      private string divBoxfildtaini_Internalname ;
      private string lblFildataini_Internalname ;
      private string lblFildataini_Jsonclick ;
      private string lblFildatainitext_Jsonclick ;
      private string lblFildatainix_Jsonclick ;
      private string divBoxfildtafim_Internalname ;
      private string lblFildatafim_Internalname ;
      private string lblFildatafim_Jsonclick ;
      private string lblFildatafimtext_Jsonclick ;
      private string lblFildatafimx_Jsonclick ;
      private string divBoxfilsemana3_Internalname ;
      private string lblFilsemana3_Internalname ;
      private string lblFilsemana3_Jsonclick ;
      private string lblFilsemana3x_Jsonclick ;
      private string divBoxfilsemana2_Internalname ;
      private string lblFilsemana2_Internalname ;
      private string lblFilsemana2_Jsonclick ;
      private string lblFilsemana2x_Jsonclick ;
      private string divBoxfilsemana_Internalname ;
      private string lblFilsemana_Internalname ;
      private string lblFilsemana_Jsonclick ;
      private string lblFilsemanax_Jsonclick ;
      private string divBoxdiacurso_Internalname ;
      private string lblFildiacurso_Internalname ;
      private string lblFildiacurso_Jsonclick ;
      private string lblFildiacursox_Jsonclick ;
      private string GXCCtl ;
      private string cmbWebCFETipo_Jsonclick ;
      private string ROClassString ;
      private string edtavCfetipogrid_Jsonclick ;
      private string edtWebCFESerie_Jsonclick ;
      private string edtWebCFENumero_Jsonclick ;
      private string edtWebCFEFchEmision_Jsonclick ;
      private string edtWebCFERcpRazSocial_Jsonclick ;
      private string edtWebCFETotMntPagar_Jsonclick ;
      private string edtavCfestatusgrid_Jsonclick ;
      private string edtavAcoes_Jsonclick ;
      private string cmbWebCFEEstado_Jsonclick ;
      private string cmbWebCFEProcesamiento_Jsonclick ;
      /// <summary>
      /// AV24DataIni and AV23DataFim are DateTime and start at DateTime.MinValue rather than null.
      /// Subtracting AV24DataIni from AV23DataFim gives a TimeSpan whose TotalDays is negative when
      /// the end comes first; an end one day before the start gives -1.
      /// </summary>
      private DateTime AV24DataIni ;
      private DateTime AV23DataFim ;
      private DateTime Gx_date ;
      /// <summary>
      /// A1035WebCFEFchEmision is a DateTime, which cannot be null. Any absence has to be recorded
      /// outside it, and n1035WebCFEFchEmision is the bool that shares its tag, mirrored element by
      /// element by H009J2_n1035WebCFEFchEmision.
      /// </summary>
      private DateTime A1035WebCFEFchEmision ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// The eleven …_Tela bools from here to AV118 match, in the same order, the eleven
      /// chkavFiltro_tpcomprovante_…_tela GXCheckbox fields declared further down.
      /// </summary>
      private bool AV56filtro_TpComprovante_eTicket_Tela ;
      private bool AV43filtro_TpComprovante_eFactura_Tela ;
      private bool AV48filtro_TpComprovante_eRemito_Tela ;
      private bool AV53filtro_TpComprovante_eResguardo_Tela ;
      private bool AV133filtro_tpComprovante_eBoleta_Tela ;
      private bool AV73filtro_TpComprovante_Normal_Tela ;
      private bool AV41filtro_TpComprovante_Contingencia_Tela ;
      private bool AV75filtro_TpComprovante_NotaCredito_Tela ;
      private bool AV77filtro_TpComprovante_NotaDebito_Tela ;
      private bool AV59filtro_TpComprovante_Exportacion_Tela ;
      private bool AV118filtro_TpComprovante_CuentaAjena_Tela ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      /// <summary>
      /// There are seven n-prefixed bools: these five and n1032/n1056 below. Each shares a numeric
      /// tag with one A-prefixed field and one bool[] in H009J2. n1033 stands beside a string that
      /// could itself be null, so for that tag the bool and a null string are two independent
      /// signals.
      /// </summary>
      private bool n1035WebCFEFchEmision ;
      private bool n1033WebCFERcpRazSocial ;
      private bool n1034WebCFETotMntPagar ;
      private bool n1036WebCFEEstado ;
      private bool n1057WebCFEProcesamiento ;
      /// <summary>
      /// AV128Filtro_NecessitaInteracao is a plain bool that matches by name the GXCheckbox
      /// chkavFiltro_necessitainteracao, unlike the status filters above, which are shorts.
      /// </summary>
      private bool AV128Filtro_NecessitaInteracao ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// These six bools without the _Tela suffix (Normal, Contingencia, NotaCredito, NotaDebito,
      /// Exportacion, CuentaAjena) each share a stem with one of the _Tela bools above. The two of
      /// each pair are separate fields, so setting one leaves the other unchanged.
      /// </summary>
      private bool AV72filtro_TpComprovante_Normal ;
      private bool AV40filtro_TpComprovante_Contingencia ;
      private bool AV74filtro_TpComprovante_NotaCredito ;
      private bool AV76filtro_TpComprovante_NotaDebito ;
      private bool AV58filtro_TpComprovante_Exportacion ;
      private bool AV119filtro_TpComprovante_CuentaAjena ;
      private bool n1032WebEmpCodigo ;
      private bool n1056WebCFENSU ;
      private bool returnInSub ;
      private bool GXt_boolean1 ;
      private bool AV81isFiltroData ;
      private bool AV80isContingencia ;
      private bool gx_refresh_fired ;
      private bool AV141isFiltrando ;
      private bool AV30ExitemFiltros ;
      private bool AV96isExibirRetornos ;
      private bool AV142isFilDataVazio ;
      /// <summary>
      /// AV146isPeriodoExcede60 and AV147isDataFimMenorDataIni are plain bools that start as false.
      /// Nothing in these declarations ties them to AV24DataIni and AV23DataFim, so they keep
      /// whatever was last written, regardless of later date changes.
      /// </summary>
      private bool AV146isPeriodoExcede60 ;
      private bool AV147isDataFimMenorDataIni ;
      private string AV9btnImprimirHTML ;
      private string AV8btnExportarHTML ;
      private string AV7auxHTML ;
      private string AV132IconeChevronDownHtml ;
      private string AV11CaixaFiltroDelHTML ;
      /// <summary>
      /// AV16CfeSerie and A1030WebCFESerie are both string, and == on them is ordinal and
      /// case-sensitive. A1030 has no n-prefixed companion, and its H009J2 array has no bool[]
      /// partner.
      /// </summary>
      private string AV16CfeSerie ;
      private string AV15CFErcpRazSocial ;
      private string AV149CFERcpNroDocumento ;
      private string AV19CFETipoGrid ;
      private string A1030WebCFESerie ;
      private string A1033WebCFERcpRazSocial ;
      private string AV17CFEStatusGrid ;
      private string AV6Acoes ;
      /// <summary>
      /// lV15CFErcpRazSocial and AV15CFErcpRazSocial share tag 15 and type string, but they are
      /// separate fields. Because strings are immutable, assigning one from the other leaves later
      /// changes to either independent.
      /// </summary>
      private string lV15CFErcpRazSocial ;
      private string AV131CFETotTipMoeda ;
      /// <summary>
      /// AV100TotalRegistors is a string, while the count it shares a theme with,
      /// GRID1_nRecordCount, is a long. Turning one into the other takes explicit formatting or
      /// parsing, and the two never update each other.
      /// </summary>
      private string AV100TotalRegistors ;
      private string AV150VersaoStr ;
      private string AV83LinkPDF ;
      private string AV84LinkXML ;
      private string AV148MensagemErroData ;
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Grid1Container, Grid1Row and Grid1Column are GeneXus web grid objects that start as null.
      /// Each must be assigned before any member is called on it, or a NullReferenceException
      /// follows.
      /// </summary>
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The nineteen GXCheckbox fields here are references that start as null. The first eleven
      /// match the _Tela bools, and the last eight match the status shorts 1 to 6 and 9 plus the
      /// NecessitaInteracao bool.
      /// </summary>
      private GXCheckbox chkavFiltro_tpcomprovante_eticket_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_efactura_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_eremito_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_eresguardo_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_eboleta_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_normal_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_contingencia_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_notacredito_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_notadebito_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_exportacion_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_cuentaajena_tela ;
      private GXCheckbox chkavFiltro_statuscfe1 ;
      private GXCheckbox chkavFiltro_statuscfe2 ;
      private GXCheckbox chkavFiltro_statuscfe3 ;
      private GXCheckbox chkavFiltro_statuscfe4 ;
      private GXCheckbox chkavFiltro_statuscfe5 ;
      private GXCheckbox chkavFiltro_statuscfe6 ;
      private GXCheckbox chkavFiltro_statuscfe9 ;
      private GXCheckbox chkavFiltro_necessitainteracao ;
      /// <summary>
      /// All five GXCombobox fields match a short by name. cmbWebCFETipo, cmbWebCFEEstado and
      /// cmbWebCFEProcesamiento match A1029, A1036 and A1057. cmbavMostrando2 and cmbavPagatual
      /// match AV86 and AV92.
      /// </summary>
      private GXCombobox cmbWebCFETipo ;
      private GXCombobox cmbWebCFEEstado ;
      private GXCombobox cmbWebCFEProcesamiento ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The H009J2 arrays mirror, one array per tag, the eleven A-prefixed single-value fields
      /// with identical element types: long, short, int, decimal, DateTime and string. Copying an
      /// element into its field therefore needs no conversion. The seven bool[] arrays mirror the
      /// n-prefixed bools in the same way.
      /// </summary>
      private long[] H009J2_A1032WebEmpCodigo ;
      private bool[] H009J2_n1032WebEmpCodigo ;
      private long[] H009J2_A1056WebCFENSU ;
      private bool[] H009J2_n1056WebCFENSU ;
      private string[] H009J2_A1027WebEmpRuc ;
      private short[] H009J2_A1057WebCFEProcesamiento ;
      private bool[] H009J2_n1057WebCFEProcesamiento ;
      private short[] H009J2_A1036WebCFEEstado ;
      private bool[] H009J2_n1036WebCFEEstado ;
      private decimal[] H009J2_A1034WebCFETotMntPagar ;
      private bool[] H009J2_n1034WebCFETotMntPagar ;
      private string[] H009J2_A1033WebCFERcpRazSocial ;
      private bool[] H009J2_n1033WebCFERcpRazSocial ;
      private DateTime[] H009J2_A1035WebCFEFchEmision ;
      private bool[] H009J2_n1035WebCFEFchEmision ;
      /// <summary>
      /// H009J2_A1031WebCFENumero, H009J2_A1030WebCFESerie and H009J2_A1029WebCFETipo, like
      /// H009J2_A1027WebEmpRuc, have no bool[] companion. Their single-value fields likewise have
      /// no n-prefixed partner.
      /// </summary>
      private int[] H009J2_A1031WebCFENumero ;
      private string[] H009J2_A1030WebCFESerie ;
      private short[] H009J2_A1029WebCFETipo ;
      /// <summary>
      /// H009J3_AGRID1_nRecordCount is the only H009J3 array. Its long element type matches
      /// GRID1_nRecordCount exactly, so moving a value across involves neither widening nor
      /// narrowing.
      /// </summary>
      private long[] H009J3_AGRID1_nRecordCount ;
      /// <summary>
      /// BackMsgLst and LclMsgLst have the same msglist type but are separate references. Assigning
      /// one to the other would make both names point at a single list, so a change through either
      /// would show through both.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// AV102WebSession is typed as the GeneXus IGxSession interface. The class's
      /// IRequiresSessionState marker is what makes ASP.NET give this handler writable session
      /// state.
      /// </summary>
      private IGxSession AV102WebSession ;
      private GXWebForm Form ;
      /// <summary>
      /// The three Sdt… fields are reference types that start as null, like every object field
      /// here. They must be assigned before use.
      /// </summary>
      private SdtSDTChavesTabela AV122SDTChavesTabela ;
      private SdtSDTFiltros AV95SDTFiltros ;
      private SdtVariaveisGlobais AV101VariaveisGlobais ;
   }

}
