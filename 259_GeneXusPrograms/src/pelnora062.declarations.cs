/*
 * Holds the private state of the pelnora062 page class, which derives from GXDataArea and
 * implements IRequiresSessionState, the ASP.NET marker interface that gives a request handler read
 * and write access to session state. The fields fall into groups tied together only by shared name
 * stems. There are rendering fields for each on-screen control (_Internalname, _Jsonclick,
 * _Caption, _Visible, _Enabled), working values for the combo boxes and grid, A-prefixed stored
 * values mirrored by H008G-prefixed arrays, and data-store and message-list references. Every
 * field is an instance field, so each page object has its own copy, starting at its C# default (0,
 * false or null) until assigned.
 */
namespace GeneXus.Programs {
   using System.Xml.Serialization;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Data.NTier;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.Mail;

   public partial class pelnora062 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Two pairs of short fields keyed by the suffixes 4 and 3: each nRcdExists field has an
      /// nIsMod partner with the same suffix, so renaming one side of a pair leaves its partner
      /// unmatched unless both change together.
      /// </summary>
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nGotPars ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Scalar counterpart of H008G4_A860TarTipo; both are short, so an element of the array fits
      /// this field with no conversion.
      /// </summary>
      private short A860TarTipo ;
      /// <summary>
      /// The ObjUsr fields (Alterar, Excluir and Incluir here, Consultar at AV29) and
      /// AV45PermissaoTarefaAgendada are all short, so each starts at 0 and can hold only -32768 to
      /// 32767.
      /// </summary>
      private short AV31ObjUsrAlterar ;
      private short AV32ObjUsrExcluir ;
      private short AV30ObjUsrIncluir ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      /// <summary>
      /// Value for cmbavTipoimpressaotela; unlike most combo values in this class it is a short,
      /// not a string, as is AV8EmpImpTipo for cmbavEmpimptipo.
      /// </summary>
      private short AV24TipoImpressaoTela ;
      /// <summary>
      /// Same short type as A840EmpImpTipo and H008G3_A840EmpImpTipo, so the value moves between
      /// them with plain assignment; unlike A840EmpImpTipo, this working value has no n840-style
      /// flag beside it.
      /// </summary>
      private short AV8EmpImpTipo ;
      /// <summary>
      /// Grid1 appearance settings share the subGrid1_ prefix: the style and Allow/Collapsed
      /// switches here are short, while the color, selection and hover fields further down are int;
      /// all start at 0.
      /// </summary>
      private short subGrid1_Backcolorstyle ;
      private short AV29ObjUsrConsultar ;
      private short AV45PermissaoTarefaAgendada ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      private short GXt_int4 ;
      /// <summary>
      /// Grid1 paging state: GRID1_nEOF is short, while GRID1_nFirstRecordOnPage and
      /// GRID1_nCurrentRecord are long, so record positions are not bound to the int range.
      /// </summary>
      private short GRID1_nEOF ;
      /// <summary>
      /// Numeric half of an error pair whose text half is AV55ErrorDsc; being short, the code is
      /// limited to -32768 to 32767.
      /// </summary>
      private short AV39ErrorCode ;
      /// <summary>
      /// Scalar for H008G3_A840EmpImpTipo, the only short-typed array in the H008G3 group; its flag
      /// n840EmpImpTipo likewise has the bool[] H008G3_n840EmpImpTipo.
      /// </summary>
      private short A840EmpImpTipo ;
      private short AV97GXLvl333 ;
      private short nGXWrapped ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      /// <summary>
      /// Int switches for Grid1's Excluir cell; that control also has edtavExcluir_Internalname and
      /// edtavExcluir_Jsonclick, so all four fields are found by the stem edtavExcluir.
      /// </summary>
      private int edtavExcluir_Visible ;
      private int nRC_GXsfl_342 ;
      private int subGrid1_Visible ;
      private int subGrid1_Islastpage ;
      /// <summary>
      /// Each tbl..._Visible int pairs by stem with a tbl..._Internalname string, for example
      /// tblTblaux_Visible with tblTblaux_Internalname and tblTbdtavencae_Visible with
      /// tblTbdtavencae_Internalname.
      /// </summary>
      private int tblTblaux_Visible ;
      private int edtavExcluir_Enabled ;
      private int tblTbdtavencae_Visible ;
      /// <summary>
      /// Enable switch for the control named by edtavTarintervalostr_Internalname; its value lives
      /// in the string AV46TarIntervaloStr, kept apart from the long A862TarIntervalo.
      /// </summary>
      private int edtavTarintervalostr_Enabled ;
      /// <summary>
      /// Grid1 cell controls: Editar, ImpApelido and ImpNome each have an _Enabled int plus
      /// _Internalname and _Jsonclick strings; ImpApelido and ImpNome match by stem the two H008G2
      /// arrays and the scalars A845ImpApelido and A837ImpNome.
      /// </summary>
      private int edtavEditar_Enabled ;
      private int edtImpApelido_Enabled ;
      private int edtImpNome_Enabled ;
      /// <summary>
      /// Visibility of the save button and of the lblTxbaddimpressora label; each also has an
      /// _Internalname and a _Jsonclick string under the same stem.
      /// </summary>
      private int bttBtnsalvar_Visible ;
      private int lblTxbaddimpressora_Visible ;
      /// <summary>
      /// One visibility int per layout table in this run, each matched by stem to an _Internalname
      /// string, from tblTblempimpcolcodigo through tblTblempimpquadroindfaturacao;
      /// lblTxblistaimpressoras_Visible is the only label among them and also has its own
      /// _Internalname.
      /// </summary>
      private int tblTblempimpcolcodigo_Visible ;
      private int tblTblempimpindfaturacao_Visible ;
      private int tblTbmontototal_Visible ;
      private int tblTbdescrecitens_Visible ;
      private int tblTbtamrep_Visible ;
      private int tblTbdadosemissor_Visible ;
      private int tblTblimpsubtottopohoja_Visible ;
      private int tblTbimpdescarribaindfachoja_Visible ;
      private int tblTblconfrollo11cm_Visible ;
      private int tblTblimpsubtottopo11cm_Visible ;
      private int tblTbimpdescarribaindfac11cm_Visible ;
      private int tblTblimpparceiro_Visible ;
      private int tblTbllistaimpressoras_Visible ;
      private int tblTblintervalotarefa_Visible ;
      private int lblTxblistaimpressoras_Visible ;
      private int tblTblempimpquadroindfaturacao_Visible ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      /// <summary>
      /// Task values typed long, matching H008G4_A859TarEmpCodigo and H008G4_A862TarIntervalo;
      /// A859TarEmpCodigo shares the long type with A1EmpCodigo, so the two compare without
      /// narrowing.
      /// </summary>
      private long A859TarEmpCodigo ;
      private long A862TarIntervalo ;
      private long GRID1_nFirstRecordOnPage ;
      private long GRID1_nCurrentRecord ;
      /// <summary>
      /// Scalar for H008G3_A1EmpCodigo, the only long[] in the H008G3 group and one of the H008G3
      /// values with no bool[] flag array.
      /// </summary>
      private long A1EmpCodigo ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string sPrefix ;
      /// <summary>
      /// Label controls carry up to three strings under one stem: _Internalname, _Caption and
      /// _Jsonclick. lblTxtmensagem and lblTxtjs have all three, while the lblTextblock labels have
      /// only _Internalname and _Jsonclick.
      /// </summary>
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string divS3_Internalname ;
      private string divS6_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxtjs_Internalname ;
      private string lblTxtjs_Caption ;
      private string lblTxtjs_Jsonclick ;
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavEditar_Internalname ;
      private string edtavExcluir_Internalname ;
      private string edtImpApelido_Internalname ;
      private string edtImpNome_Internalname ;
      /// <summary>
      /// First of the combo internal names; each GXCombobox field below has one _Internalname
      /// string and one _Jsonclick string, all keyed by the same lowercase stem, such as
      /// cmbavEmpimpparceiro.
      /// </summary>
      private string cmbavEmpimpparceiro_Internalname ;
      private string AV95Pgmdesc ;
      private string AV94Pgmname ;
      private string tblTblaux_Internalname ;
      private string tblTbdtavencae_Internalname ;
      private string edtavTarintervalostr_Internalname ;
      private string hsh ;
      /// <summary>
      /// Input controls whose stems match AV41EmpImpParSoftware, AV43EmpImpEmail and
      /// AV42EmpImpSitio, and through them A1206EmpImpParSoftware, A1208EmpImpEmail and
      /// A1207EmpImpSitio, each of which has an n flag and a bool[] in H008G3.
      /// </summary>
      private string edtavEmpimpparsoftware_Internalname ;
      private string edtavEmpimpemail_Internalname ;
      private string edtavEmpimpsitio_Internalname ;
      private string cmbavEmpimpcotacao_Internalname ;
      private string cmbavEmpimpmedpagamento_Internalname ;
      private string cmbavEmpimpdestacaradenda_Internalname ;
      private string cmbavEmpimpformatodecimales_Internalname ;
      private string cmbavEmpimpsinaldescrec_Internalname ;
      private string cmbavEmpimpcfeinfadicional_Internalname ;
      private string cmbavEmpimpemiinfadicional_Internalname ;
      private string cmbavEmpimprcpinfadirecep_Internalname ;
      private string cmbavEmpimpcfeitedescricao_Internalname ;
      private string cmbavEmpimpiteretpercinfoadicional_Internalname ;
      private string cmbavEmpimpindfaturacaonofacturable_Internalname ;
      private string cmbavEmpimprcpenddstentrega_Internalname ;
      private string cmbavEmpimpqtdpreservico_Internalname ;
      private string cmbavEmpimppreunitservico_Internalname ;
      private string cmbavFormatoimpressao_Internalname ;
      private string cmbavEmpimpfonte_Internalname ;
      private string cmbavEmpimpcolcodigo_Internalname ;
      private string cmbavEmpimpindfaturacao_Internalname ;
      private string cmbavEmpimpquaindfaturacao_Internalname ;
      private string cmbavEmpimpmontototal_Internalname ;
      private string cmbavEmpimpdesrecitens_Internalname ;
      private string cmbavEmpimpdtavencae_Internalname ;
      private string cmbavEmpimpdadosemissor_Internalname ;
      private string cmbavEmpimpsubtottopohoja_Internalname ;
      private string cmbavEmpimpdescrecacimanetohoja_Internalname ;
      private string cmbavEmpimppercivaa4_Internalname ;
      private string cmbavEmpimpdadosemissora5_Internalname ;
      private string cmbavEmpimpmontototala5_Internalname ;
      private string cmbavEmpimpsubtottopoa5_Internalname ;
      private string cmbavEmpimpdescrecacimanetoa5_Internalname ;
      private string cmbavEmpimpcolcodigoa5_Internalname ;
      private string cmbavEmpimpadendaabajotot_Internalname ;
      private string cmbavEmpimpvalorpesovuelto_Internalname ;
      private string cmbavEmpimprollocodigo_Internalname ;
      private string cmbavEmpimpsubtottoporollo110_Internalname ;
      private string cmbavEmpimpdescrecacimanetorollo110_Internalname ;
      private string cmbavEmpimppercivarollo_Internalname ;
      private string cmbavUtilizarimpressaoauto_Internalname ;
      private string cmbavTipoimpressaotela_Internalname ;
      private string cmbavEmpimptipo_Internalname ;
      private string GXEncryptionTmp ;
      private string bttBtnsalvar_Internalname ;
      private string lblTxbaddimpressora_Internalname ;
      /// <summary>
      /// Caption strings for the title and help labels (Txbajuda to Txbajuda4, Txbajudamdpago,
      /// Txbajudaquaind and the two Txtajuda labels); each caption sits beside its _Internalname,
      /// and each of these labels has a _Jsonclick further down.
      /// </summary>
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string lblTxbajuda_Caption ;
      private string lblTxbajuda_Internalname ;
      private string lblTxbajuda2_Caption ;
      private string lblTxbajuda2_Internalname ;
      private string lblTxbajuda3_Caption ;
      private string lblTxbajuda3_Internalname ;
      private string lblTxbajuda4_Caption ;
      private string lblTxbajuda4_Internalname ;
      private string lblTxbajudamdpago_Caption ;
      private string lblTxbajudamdpago_Internalname ;
      private string lblTxbajudaquaind_Caption ;
      private string lblTxbajudaquaind_Internalname ;
      private string lblTxtajudaimpresion_Caption ;
      private string lblTxtajudaimpresion_Internalname ;
      private string lblTxtajudatarefasagendadas_Caption ;
      private string lblTxtajudatarefasagendadas_Internalname ;
      /// <summary>
      /// Five row class strings, rowRowv24 through rowRowv245; these rows carry only a _Class
      /// string, with no _Internalname.
      /// </summary>
      private string rowRowv24_Class ;
      private string rowRowv242_Class ;
      private string rowRowv243_Class ;
      private string rowRowv244_Class ;
      private string rowRowv245_Class ;
      private string edtavExcluir_Jsonclick ;
      private string GXt_char5 ;
      private string tblTblempimpcolcodigo_Internalname ;
      private string tblTblempimpindfaturacao_Internalname ;
      private string tblTbmontototal_Internalname ;
      private string tblTbdescrecitens_Internalname ;
      private string tblTbtamrep_Internalname ;
      private string tblTbdadosemissor_Internalname ;
      private string tblTblimpsubtottopohoja_Internalname ;
      private string tblTbimpdescarribaindfachoja_Internalname ;
      private string tblTblconfrollo11cm_Internalname ;
      private string tblTblimpsubtottopo11cm_Internalname ;
      private string tblTbimpdescarribaindfac11cm_Internalname ;
      private string tblTblimpparceiro_Internalname ;
      private string tblTbllistaimpressoras_Internalname ;
      private string tblTblintervalotarefa_Internalname ;
      private string lblTxblistaimpressoras_Internalname ;
      private string tblTblempimpquadroindfaturacao_Internalname ;
      private string cmbavEmpimptipo_Jsonclick ;
      /// <summary>
      /// Tables from here to the grid strings have only an _Internalname string and no _Visible
      /// int, unlike the tables listed earlier; labels and combos inside them each pair an
      /// _Internalname with a _Jsonclick.
      /// </summary>
      private string tblTable1_Internalname ;
      private string tblTable3_Internalname ;
      private string cellCella5_Internalname ;
      private string bttBtnsalvar_Jsonclick ;
      private string lblTxblistaimpressoras_Jsonclick ;
      private string lblTxbaddimpressora_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavTarintervalostr_Jsonclick ;
      private string lblTxtajudatarefasagendadas_Jsonclick ;
      private string tblTable4_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string cmbavTipoimpressaotela_Jsonclick ;
      private string lblTxtajudaimpresion_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string cmbavUtilizarimpressaoauto_Jsonclick ;
      private string tblTblconfimpressao_Internalname ;
      private string lblTxtconfimpressao_Internalname ;
      private string lblTxtconfimpressao_Jsonclick ;
      private string tblTblpercivarollo_Internalname ;
      private string lblTxtpercivarollo_Internalname ;
      private string lblTxtpercivarollo_Jsonclick ;
      private string cmbavEmpimppercivarollo_Jsonclick ;
      private string tblTblconfrollo_Internalname ;
      private string lblTxtconfrollo_Internalname ;
      private string lblTxtconfrollo_Jsonclick ;
      private string lblTxbimparriba11cm_Internalname ;
      private string lblTxbimparriba11cm_Jsonclick ;
      /// <summary>
      /// The rollo110 combos pair by stem with AV68EmpImpDescRecAcimaNetoRollo110 and
      /// AV67EmpImpSubTotTopoRollo110, whose stored counterparts A1621 and A1620 both have n flags
      /// and bool[] arrays in H008G3.
      /// </summary>
      private string cmbavEmpimpdescrecacimanetorollo110_Jsonclick ;
      private string lblTxtpercivarollo2_Internalname ;
      private string lblTxtpercivarollo2_Jsonclick ;
      private string cmbavEmpimpsubtottoporollo110_Jsonclick ;
      private string lblTxtconfrollo11cm_Internalname ;
      private string lblTxtconfrollo11cm_Jsonclick ;
      private string tblTblimpsubtottopo11cm3_Internalname ;
      private string lblTxtvalorpesovuelto_Internalname ;
      private string lblTxtvalorpesovuelto_Jsonclick ;
      /// <summary>
      /// The peso vuelto, rollo codigo and adenda combos pair with AV76, AV85 and AV70; of their
      /// stored counterparts only A2291EmpImpRolloCodigo has an n flag, while
      /// A2187EmpImpValorPesoVuelto and A1631EmpImpAdendaAbajoTot have none.
      /// </summary>
      private string cmbavEmpimpvalorpesovuelto_Jsonclick ;
      private string lblTextblock31_Internalname ;
      private string lblTextblock31_Jsonclick ;
      private string cmbavEmpimprollocodigo_Jsonclick ;
      private string tblTblimpsubtottopo11cm2_Internalname ;
      private string lblTxtadendaabajotot_Internalname ;
      private string lblTxtadendaabajotot_Jsonclick ;
      private string cmbavEmpimpadendaabajotot_Jsonclick ;
      private string tblTblconfrollo11cm2_Internalname ;
      private string lblTxtconfrollotodos_Internalname ;
      private string lblTxtconfrollotodos_Jsonclick ;
      private string tblTbimpdescarribaindfachoja2_Internalname ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock23_Jsonclick ;
      /// <summary>
      /// The A5 combos map to AV71 through AV75 and AV92. Among their stored counterparts only
      /// A2434EmpImpColCodigoA5 has an n flag, while A1638, A1639, A1640 and A1694 have none and so
      /// no bool[] in H008G3.
      /// </summary>
      private string cmbavEmpimpdescrecacimanetoa5_Jsonclick ;
      private string lblTextblock38_Internalname ;
      private string lblTextblock38_Jsonclick ;
      private string cmbavEmpimpcolcodigoa5_Jsonclick ;
      private string tblTblimpsubtottopohoja2_Internalname ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock22_Jsonclick ;
      private string cmbavEmpimpsubtottopoa5_Jsonclick ;
      private string tblTbmontototal2_Internalname ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock21_Jsonclick ;
      private string cmbavEmpimpmontototala5_Jsonclick ;
      private string tblTbdadosemissor2_Internalname ;
      private string lblTextblock24_Internalname ;
      private string lblTextblock24_Jsonclick ;
      private string cmbavEmpimpdadosemissora5_Jsonclick ;
      private string lblTxbajuda4_Jsonclick ;
      private string tblTable6_Internalname ;
      private string lblTxtconfhoja2_Internalname ;
      private string lblTxtconfhoja2_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      /// <summary>
      /// The hoja and A4 combos pair with AV65EmpImpSubTotTopoHoja, AV66EmpImpDescRecAcimaNetoHoja
      /// and AV78EmpImpPercIVAA4; the stored A1618, A1619 and A2225 each have an n flag.
      /// </summary>
      private string cmbavEmpimpdescrecacimanetohoja_Jsonclick ;
      private string lblTxtpercivarollo3_Internalname ;
      private string lblTxtpercivarollo3_Jsonclick ;
      private string cmbavEmpimppercivaa4_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private string cmbavEmpimpsubtottopohoja_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string cmbavEmpimpdadosemissor_Jsonclick ;
      private string lblTxbajuda2_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string cmbavEmpimpdtavencae_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      /// <summary>
      /// Of these three combos' stored fields, A1492EmpImpDtaVenCAE and A1450EmpImpMontoTotal have
      /// n flags but A1548EmpImpDesRecItens does not, so only the first two have a bool[] in
      /// H008G3.
      /// </summary>
      private string cmbavEmpimpdesrecitens_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string cmbavEmpimpmontototal_Jsonclick ;
      private string lblTextblock34_Internalname ;
      private string lblTextblock34_Jsonclick ;
      /// <summary>
      /// The quaindfaturacao combo maps to AV93EmpImpQuaIndFaturacao and the flagged
      /// A2542EmpImpQuaIndFaturacao, while its neighbour indfaturacao maps to the unflagged
      /// A1173EmpImpIndFaturacao.
      /// </summary>
      private string cmbavEmpimpquaindfaturacao_Jsonclick ;
      private string lblTxbajudaquaind_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string cmbavEmpimpindfaturacao_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string cmbavEmpimpcolcodigo_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      /// <summary>
      /// The fonte combo's stored A1550EmpImpFonte has an n flag, whereas the colcodigo combo's
      /// stored A1172EmpImpColCodigo has none.
      /// </summary>
      private string cmbavEmpimpfonte_Jsonclick ;
      private string tblTblempimpnvoformato_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string cmbavFormatoimpressao_Jsonclick ;
      private string tblTable5_Internalname ;
      private string lblTxtconfhoja_Internalname ;
      private string lblTxtconfhoja_Jsonclick ;
      private string tblTable7_Internalname ;
      private string lblTextblock25_Internalname ;
      private string lblTextblock25_Jsonclick ;
      private string cmbavEmpimpqtdpreservico_Jsonclick ;
      private string lblTextblock35_Internalname ;
      private string lblTextblock35_Jsonclick ;
      private string cmbavEmpimppreunitservico_Jsonclick ;
      private string tblTblconfiggeral2_Internalname ;
      private string lblTxtconfgeralhoja_Internalname ;
      private string lblTxtconfgeralhoja_Jsonclick ;
      private string tblTbadendadestacada_Internalname ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string cmbavEmpimpdestacaradenda_Jsonclick ;
      private string lblTextblock32_Internalname ;
      private string lblTextblock32_Jsonclick ;
      /// <summary>
      /// The service, decimal-format, sign and additional-info combos pair with AV79, AV89, AV86,
      /// AV87, AV80 to AV84, AV90 and AV91. Every one of their stored counterparts carries an n
      /// flag: n2282, n2370, n2292, n2293, n2286 to n2290, n2371 and n2372.
      /// </summary>
      private string cmbavEmpimpformatodecimales_Jsonclick ;
      private string lblTextblock33_Internalname ;
      private string lblTextblock33_Jsonclick ;
      private string cmbavEmpimpsinaldescrec_Jsonclick ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock26_Jsonclick ;
      private string cmbavEmpimpcfeinfadicional_Jsonclick ;
      private string lblTextblock27_Internalname ;
      private string lblTextblock27_Jsonclick ;
      private string cmbavEmpimpemiinfadicional_Jsonclick ;
      private string lblTextblock28_Internalname ;
      private string lblTextblock28_Jsonclick ;
      private string cmbavEmpimprcpinfadirecep_Jsonclick ;
      private string lblTextblock30_Internalname ;
      private string lblTextblock30_Jsonclick ;
      private string cmbavEmpimpcfeitedescricao_Jsonclick ;
      private string lblTextblock29_Internalname ;
      private string lblTextblock29_Jsonclick ;
      private string cmbavEmpimpiteretpercinfoadicional_Jsonclick ;
      private string lblTextblock36_Internalname ;
      private string lblTextblock36_Jsonclick ;
      private string cmbavEmpimpindfaturacaonofacturable_Jsonclick ;
      private string lblTextblock37_Internalname ;
      private string lblTextblock37_Jsonclick ;
      private string cmbavEmpimprcpenddstentrega_Jsonclick ;
      private string tblTbcotacao2_Internalname ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      /// <summary>
      /// The medio de pago, cotacao and destacar adenda combos map to stored fields that all have n
      /// flags: n1617, n1449 and n1626.
      /// </summary>
      private string cmbavEmpimpmedpagamento_Jsonclick ;
      private string lblTxbajudamdpago_Jsonclick ;
      private string tblTbcotacao_Internalname ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string cmbavEmpimpcotacao_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtavEmpimpparsoftware_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string edtavEmpimpemail_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtavEmpimpsitio_Jsonclick ;
      private string tblTblempimpindfaturacao2_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      /// <summary>
      /// The parceiro combo maps to AV40EmpImpParceiro and the stored A1205EmpImpParceiro, which
      /// has no n flag and no bool[] in H008G3.
      /// </summary>
      private string cmbavEmpimpparceiro_Jsonclick ;
      private string lblTxbajuda_Jsonclick ;
      private string tblTblconfiggeral_Internalname ;
      private string lblTxtconfgeral_Internalname ;
      private string lblTxtconfgeral_Jsonclick ;
      private string lblTxbajuda3_Jsonclick ;
      private string tblTable12_Internalname ;
      private string divChm_pag_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string ROClassString ;
      private string edtavEditar_Jsonclick ;
      private string edtImpApelido_Jsonclick ;
      private string edtImpNome_Jsonclick ;
      private string subGrid1_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV74isNuvem ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool GXt_boolean1 ;
      private bool gx_refresh_fired ;
      /// <summary>
      /// Each of these 31 flags shares its number and name with an A-prefixed field and with an
      /// H008G3 bool[] array, for example n1449EmpImpCotacao with A1449EmpImpCotacao and
      /// H008G3_n1449EmpImpCotacao. A fields without a flag here, such as A1171EmpImpNvoFormato,
      /// have no bool[] either.
      /// </summary>
      private bool n2542EmpImpQuaIndFaturacao ;
      private bool n840EmpImpTipo ;
      private bool n2434EmpImpColCodigoA5 ;
      private bool n1206EmpImpParSoftware ;
      private bool n1207EmpImpSitio ;
      private bool n1208EmpImpEmail ;
      private bool n864EmpBase64PDF ;
      private bool n1449EmpImpCotacao ;
      private bool n1450EmpImpMontoTotal ;
      private bool n1492EmpImpDtaVenCAE ;
      private bool n1550EmpImpFonte ;
      private bool n1557EmpImpPercIVARollo ;
      private bool n1617EmpImpMedPagamento ;
      private bool n1619EmpImpDescRecAcimaNetoHoja ;
      private bool n1621EmpImpDescRecAcimaNetoRollo110 ;
      private bool n1618EmpImpSubTotTopoHoja ;
      private bool n1620EmpImpSubTotTopoRollo110 ;
      private bool n1626EmpImpDestacarAdenda ;
      private bool n2225EmpImpPercIVAA4 ;
      private bool n2282EmpImpQtdPreServico ;
      private bool n2370EmpImpPreUnitServico ;
      private bool n2371EmpImpIndFaturacaoNoFacturable ;
      private bool n2372EmpImpRcpEndDstEntrega ;
      private bool n2286EmpImpCFEInfAdicional ;
      private bool n2287EmpImpEmiInfAdicional ;
      private bool n2288EmpImpRcpInfAdiRecep ;
      private bool n2290EmpImpCFEIteDescricao ;
      private bool n2289EmpImpIteRetPercInfoAdicional ;
      private bool n2291EmpImpRolloCodigo ;
      private bool n2293EmpImpSinalDescRec ;
      private bool n2292EmpImpFormatoDecimales ;
      private string AV13Mensagem ;
      /// <summary>
      /// Task values whose types match H008G4: A861TarAtiva is a string like H008G4_A861TarAtiva,
      /// while A860TarTipo is a short.
      /// </summary>
      private string A861TarAtiva ;
      private string AV88EmpImpValCFEReferencia ;
      /// <summary>
      /// Row values for Grid1's Editar and Excluir columns, matching edtavEditar and edtavExcluir
      /// by stem; unlike ImpApelido and ImpNome they have no H008G2 array.
      /// </summary>
      private string AV28Editar ;
      private string AV34Excluir ;
      /// <summary>
      /// Grid1 row data, matched one for one with the string arrays H008G2_A845ImpApelido and
      /// H008G2_A837ImpNome.
      /// </summary>
      private string A845ImpApelido ;
      private string A837ImpNome ;
      /// <summary>
      /// Working values for the combo boxes, each matched by stem to one GXCombobox and, for most,
      /// to an A-prefixed stored field. For example, AV57EmpImpCotacao matches A1449EmpImpCotacao.
      /// The AV and A numbers differ, so pairs match on the text after the number.
      /// </summary>
      private string AV40EmpImpParceiro ;
      private string AV57EmpImpCotacao ;
      private string AV64EmpImpMedPagamento ;
      private string AV69EmpImpDestacarAdenda ;
      private string AV86EmpImpFormatoDecimales ;
      private string AV87EmpImpSinalDescRec ;
      private string AV80EmpImpCfeInfAdicional ;
      private string AV81EmpImpEmiInfAdicional ;
      private string AV82EmpImpRcpInfAdiRecep ;
      private string AV84EmpImpCFEIteDescricao ;
      private string AV83EmpImpIteRetPercInfoAdicional ;
      private string AV90EmpImpIndFaturacaoNoFacturable ;
      private string AV91EmpImpRcpEndDstEntrega ;
      private string AV79EmpImpQtdPreServico ;
      private string AV89EmpImpPreUnitServico ;
      private string AV38FormatoImpressao ;
      private string AV62EmpImpFonte ;
      private string AV36EmpImpColCodigo ;
      private string AV37EmpImpIndFaturacao ;
      private string AV93EmpImpQuaIndFaturacao ;
      private string AV58EmpImpMontoTotal ;
      private string AV61EmpImpDesRecItens ;
      private string AV59EmpImpDtaVenCAE ;
      private string AV56EmpImpDadosEmissor ;
      private string AV65EmpImpSubTotTopoHoja ;
      private string AV66EmpImpDescRecAcimaNetoHoja ;
      private string AV78EmpImpPercIVAA4 ;
      private string AV75EmpImpDadosEmissorA5 ;
      private string AV71EmpImpMontoTotalA5 ;
      private string AV72EmpImpSubTotTopoA5 ;
      private string AV73EmpImpDescRecAcimaNetoA5 ;
      private string AV92EmpImpColCodigoA5 ;
      private string AV70EmpImpAdendaAbajoTot ;
      private string AV76EmpImpValorPesoVuelto ;
      private string AV85EmpImpRolloCodigo ;
      private string AV67EmpImpSubTotTopoRollo110 ;
      private string AV68EmpImpDescRecAcimaNetoRollo110 ;
      private string AV63EmpImpPercIVARollo ;
      /// <summary>
      /// Value for cmbavUtilizarimpressaoauto; no A-prefixed field in this class shares its stem.
      /// </summary>
      private string AV22UtilizarImpressaoAuto ;
      private string AV41EmpImpParSoftware ;
      private string AV43EmpImpEmail ;
      private string AV42EmpImpSitio ;
      /// <summary>
      /// Text form of the task interval, held beside the long A862TarIntervalo; moving between them
      /// needs a conversion, since one is a string and the other a 64-bit integer.
      /// </summary>
      private string AV46TarIntervaloStr ;
      private string AV55ErrorDsc ;
      /// <summary>
      /// Stored printer-setting values in the same order as the H008G3 arrays, which list
      /// A1EmpCodigo first and A840EmpImpTipo sixth. Those two are declared above with the other
      /// numeric fields, and the rest follow here one for one.
      /// </summary>
      private string A1171EmpImpNvoFormato ;
      private string A1172EmpImpColCodigo ;
      private string A1173EmpImpIndFaturacao ;
      private string A2542EmpImpQuaIndFaturacao ;
      private string A2434EmpImpColCodigoA5 ;
      private string A1205EmpImpParceiro ;
      private string A1206EmpImpParSoftware ;
      private string A1207EmpImpSitio ;
      private string A1208EmpImpEmail ;
      private string A864EmpBase64PDF ;
      private string A1437EmpImpDadosEmissor ;
      private string A1449EmpImpCotacao ;
      private string A1450EmpImpMontoTotal ;
      private string A1492EmpImpDtaVenCAE ;
      private string A1548EmpImpDesRecItens ;
      private string A1550EmpImpFonte ;
      private string A1557EmpImpPercIVARollo ;
      private string A1617EmpImpMedPagamento ;
      private string A1619EmpImpDescRecAcimaNetoHoja ;
      private string A1621EmpImpDescRecAcimaNetoRollo110 ;
      private string A1618EmpImpSubTotTopoHoja ;
      private string A1620EmpImpSubTotTopoRollo110 ;
      private string A1626EmpImpDestacarAdenda ;
      private string A1631EmpImpAdendaAbajoTot ;
      private string A2187EmpImpValorPesoVuelto ;
      private string A1638EmpImpMontoTotalA5 ;
      private string A1639EmpImpSubTotTopoA5 ;
      private string A1640EmpImpDescRecAcimaNetoA5 ;
      private string A1694EmpImpDadosEmissorA5 ;
      private string A2225EmpImpPercIVAA4 ;
      private string A2282EmpImpQtdPreServico ;
      private string A2370EmpImpPreUnitServico ;
      private string A2371EmpImpIndFaturacaoNoFacturable ;
      private string A2372EmpImpRcpEndDstEntrega ;
      private string A2286EmpImpCFEInfAdicional ;
      private string A2287EmpImpEmiInfAdicional ;
      private string A2288EmpImpRcpInfAdiRecep ;
      private string A2290EmpImpCFEIteDescricao ;
      private string A2289EmpImpIteRetPercInfoAdicional ;
      private string A2291EmpImpRolloCodigo ;
      private string A2293EmpImpSinalDescRec ;
      private string A2292EmpImpFormatoDecimales ;
      /// <summary>
      /// Working copy of A864EmpBase64PDF; the stored field has the n864EmpBase64PDF flag and its
      /// own H008G3 arrays, while this value has no flag.
      /// </summary>
      private string AV44EmpBase64PDF ;
      private GeneXus.Utils.GXProperties forbiddenHiddens ;
      /// <summary>
      /// Grid1 web objects; the single Grid1Row and Grid1Column fields each hold one reference at a
      /// time, so a new row or column object replaces the previous one.
      /// </summary>
      private GeneXus.WebControls.GXWebGrid Grid1Container ;
      private GeneXus.WebControls.GXWebRow Grid1Row ;
      private GeneXus.WebControls.GXWebColumn Grid1Column ;
      private GeneXus.Http.IGxSession AV19WebSession ;
      private GeneXus.Http.GXWebForm Form ;
      private GeneXus.Application.GXWindow AV12Window ;
      /// <summary>
      /// Two data-store references and, further down, the pr_default provider; all are
      /// interface-typed and stay null until assigned.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// The 41 combo-box controls, each matched by lowercase stem to the _Internalname and
      /// _Jsonclick strings above and to a working value field.
      /// </summary>
      private GeneXus.WebControls.GXCombobox cmbavEmpimpparceiro ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpcotacao ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpmedpagamento ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpdestacaradenda ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpformatodecimales ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpsinaldescrec ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpcfeinfadicional ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpemiinfadicional ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimprcpinfadirecep ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpcfeitedescricao ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpiteretpercinfoadicional ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpindfaturacaonofacturable ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimprcpenddstentrega ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpqtdpreservico ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimppreunitservico ;
      private GeneXus.WebControls.GXCombobox cmbavFormatoimpressao ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpfonte ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpcolcodigo ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpindfaturacao ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpquaindfaturacao ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpmontototal ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpdesrecitens ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpdtavencae ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpdadosemissor ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpsubtottopohoja ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpdescrecacimanetohoja ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimppercivaa4 ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpdadosemissora5 ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpmontototala5 ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpsubtottopoa5 ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpdescrecacimanetoa5 ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpcolcodigoa5 ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpadendaabajotot ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpvalorpesovuelto ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimprollocodigo ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpsubtottoporollo110 ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimpdescrecacimanetorollo110 ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimppercivarollo ;
      private GeneXus.WebControls.GXCombobox cmbavUtilizarimpressaoauto ;
      private GeneXus.WebControls.GXCombobox cmbavTipoimpressaotela ;
      private GeneXus.WebControls.GXCombobox cmbavEmpimptipo ;
      private SdtVariaveisGlobais AV11VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Two string arrays sharing the H008G2 prefix, one per Grid1 data column, each matched to
      /// the scalar A837ImpNome or A845ImpApelido.
      /// </summary>
      private string[] H008G2_A837ImpNome ;
      private string[] H008G2_A845ImpApelido ;
      private SdtSDTBread AV14SDTBRead ;
      /// <summary>
      /// Array group mirroring the stored printer settings: one array per A field, typed to match
      /// (long[] for A1EmpCodigo, short[] for A840EmpImpTipo, string[] for the rest), plus one
      /// bool[] for each field with an n flag. The group stays one for one only while each field
      /// keeps its array and type.
      /// </summary>
      private long[] H008G3_A1EmpCodigo ;
      private string[] H008G3_A1171EmpImpNvoFormato ;
      private string[] H008G3_A1172EmpImpColCodigo ;
      private string[] H008G3_A1173EmpImpIndFaturacao ;
      private string[] H008G3_A2542EmpImpQuaIndFaturacao ;
      private bool[] H008G3_n2542EmpImpQuaIndFaturacao ;
      private short[] H008G3_A840EmpImpTipo ;
      private bool[] H008G3_n840EmpImpTipo ;
      private string[] H008G3_A2434EmpImpColCodigoA5 ;
      private bool[] H008G3_n2434EmpImpColCodigoA5 ;
      private string[] H008G3_A1205EmpImpParceiro ;
      private string[] H008G3_A1206EmpImpParSoftware ;
      private bool[] H008G3_n1206EmpImpParSoftware ;
      private string[] H008G3_A1207EmpImpSitio ;
      private bool[] H008G3_n1207EmpImpSitio ;
      private string[] H008G3_A1208EmpImpEmail ;
      private bool[] H008G3_n1208EmpImpEmail ;
      private string[] H008G3_A864EmpBase64PDF ;
      private bool[] H008G3_n864EmpBase64PDF ;
      private string[] H008G3_A1437EmpImpDadosEmissor ;
      private string[] H008G3_A1449EmpImpCotacao ;
      private bool[] H008G3_n1449EmpImpCotacao ;
      private string[] H008G3_A1450EmpImpMontoTotal ;
      private bool[] H008G3_n1450EmpImpMontoTotal ;
      private string[] H008G3_A1492EmpImpDtaVenCAE ;
      private bool[] H008G3_n1492EmpImpDtaVenCAE ;
      private string[] H008G3_A1548EmpImpDesRecItens ;
      private string[] H008G3_A1550EmpImpFonte ;
      private bool[] H008G3_n1550EmpImpFonte ;
      private string[] H008G3_A1557EmpImpPercIVARollo ;
      private bool[] H008G3_n1557EmpImpPercIVARollo ;
      private string[] H008G3_A1617EmpImpMedPagamento ;
      private bool[] H008G3_n1617EmpImpMedPagamento ;
      private string[] H008G3_A1619EmpImpDescRecAcimaNetoHoja ;
      private bool[] H008G3_n1619EmpImpDescRecAcimaNetoHoja ;
      private string[] H008G3_A1621EmpImpDescRecAcimaNetoRollo110 ;
      private bool[] H008G3_n1621EmpImpDescRecAcimaNetoRollo110 ;
      private string[] H008G3_A1618EmpImpSubTotTopoHoja ;
      private bool[] H008G3_n1618EmpImpSubTotTopoHoja ;
      private string[] H008G3_A1620EmpImpSubTotTopoRollo110 ;
      private bool[] H008G3_n1620EmpImpSubTotTopoRollo110 ;
      private string[] H008G3_A1626EmpImpDestacarAdenda ;
      private bool[] H008G3_n1626EmpImpDestacarAdenda ;
      private string[] H008G3_A1631EmpImpAdendaAbajoTot ;
      private string[] H008G3_A2187EmpImpValorPesoVuelto ;
      private string[] H008G3_A1638EmpImpMontoTotalA5 ;
      private string[] H008G3_A1639EmpImpSubTotTopoA5 ;
      private string[] H008G3_A1640EmpImpDescRecAcimaNetoA5 ;
      private string[] H008G3_A1694EmpImpDadosEmissorA5 ;
      private string[] H008G3_A2225EmpImpPercIVAA4 ;
      private bool[] H008G3_n2225EmpImpPercIVAA4 ;
      private string[] H008G3_A2282EmpImpQtdPreServico ;
      private bool[] H008G3_n2282EmpImpQtdPreServico ;
      private string[] H008G3_A2370EmpImpPreUnitServico ;
      private bool[] H008G3_n2370EmpImpPreUnitServico ;
      private string[] H008G3_A2371EmpImpIndFaturacaoNoFacturable ;
      private bool[] H008G3_n2371EmpImpIndFaturacaoNoFacturable ;
      private string[] H008G3_A2372EmpImpRcpEndDstEntrega ;
      private bool[] H008G3_n2372EmpImpRcpEndDstEntrega ;
      private string[] H008G3_A2286EmpImpCFEInfAdicional ;
      private bool[] H008G3_n2286EmpImpCFEInfAdicional ;
      private string[] H008G3_A2287EmpImpEmiInfAdicional ;
      private bool[] H008G3_n2287EmpImpEmiInfAdicional ;
      private string[] H008G3_A2288EmpImpRcpInfAdiRecep ;
      private bool[] H008G3_n2288EmpImpRcpInfAdiRecep ;
      private string[] H008G3_A2290EmpImpCFEIteDescricao ;
      private bool[] H008G3_n2290EmpImpCFEIteDescricao ;
      private string[] H008G3_A2289EmpImpIteRetPercInfoAdicional ;
      private bool[] H008G3_n2289EmpImpIteRetPercInfoAdicional ;
      private string[] H008G3_A2291EmpImpRolloCodigo ;
      private bool[] H008G3_n2291EmpImpRolloCodigo ;
      private string[] H008G3_A2293EmpImpSinalDescRec ;
      private bool[] H008G3_n2293EmpImpSinalDescRec ;
      private string[] H008G3_A2292EmpImpFormatoDecimales ;
      private bool[] H008G3_n2292EmpImpFormatoDecimales ;
      /// <summary>
      /// Four task arrays typed to their scalars: string[] for TarAtiva, short[] for TarTipo and
      /// long[] for TarEmpCodigo and TarIntervalo; none of the four has a bool[] flag array.
      /// </summary>
      private string[] H008G4_A861TarAtiva ;
      private short[] H008G4_A860TarTipo ;
      private long[] H008G4_A859TarEmpCodigo ;
      private long[] H008G4_A862TarIntervalo ;
      /// <summary>
      /// Two msglist references of the same type, both null until assigned.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
   }

}
