/*
 * Declares a web page class, norvatobkp, that derives from GXDataArea and, through
 * IRequiresSessionState, asks ASP.NET for read and write session state on each request. The two
 * constructors differ in where the GxContext comes from. A standalone page builds its own context,
 * loads its data stores and marks itself as main. A nested page adopts a caller's context and
 * marks itself as not main. Calls to execute reach the inherited webExecute only through
 * executePrivate, createObjects fills the combo box fields, and the private fields hold state
 * shared across the class's methods.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class norvatobkp : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction: creates a fresh GxContext, loads its data stores, looks up the
      /// store named "Default", sets IsMain to true and sets the "Blank" theme. LoadDataStores runs
      /// on the new context before GetDataStore, so the "Default" lookup runs against a context
      /// whose stores have already been loaded.
      /// </summary>
      public norvatobkp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Only this constructor calls SetDefaultTheme; the constructor that takes a context makes
         // no theme call of its own.
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested construction: stores the caller's context reference instead of creating one, so
      /// this page and the caller work on the same context object, and sets IsMain to false. It
      /// does not call DataStoreUtil.LoadDataStores, so the context passed in must already be able
      /// to supply the "Default" store.
      /// </summary>
      public norvatobkp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has an empty body, so calling it does nothing and releases none of the objects held in the
      /// fields.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Public entry point that takes no arguments and only forwards to executePrivate; it returns
      /// nothing to the caller.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// Sets isStatic to false before calling the inherited webExecute, so the flag is false
      /// whenever webExecute starts from this path. Swapping the two lines would let webExecute see
      /// whatever value isStatic held before.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Overrides the base hook to create each of the ten GXCombobox fields. Until this runs,
      /// those fields are null, because C# leaves unassigned reference fields null.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavTipodtafiltro = new GXCombobox();
         cmbavEntstatusacusedgi = new GXCombobox();
         cmbavEntestado = new GXCombobox();
         cmbavEntstatusrespuesta = new GXCombobox();
         cmbavEnttipo = new GXCombobox();
         // Three controls without the av infix (cmbEntTipo, cmbEntEstRespuesta and
         // cmbEntFrmValida) are created alongside the av ones. The two groups are separate objects
         // even where names overlap: cmbavEnttipo and cmbEntTipo are two distinct instances.
         cmbEntTipo = new GXCombobox();
         cmbEntEstRespuesta = new GXCombobox();
         cmbEntFrmValida = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         // Each statement makes a new instance, so a second call to createObjects replaces every
         // combo box and drops the references to the old ones.
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// These form, grid row, grid column and window fields have no initialisers and start as
      /// null; neither constructor nor createObjects assigns them.
      /// </summary>
      private GXWebForm Form ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXWindow AV37Window ;
      /// <summary>
      /// Both constructors set this to the "Default" store of whichever context the page was built
      /// with, so a nested page uses the caller's store.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// One field per creation call in createObjects, ten in all. Each of these combo boxes also
      /// has a matching string field ending in _Internalname and another ending in _Jsonclick,
      /// declared among the strings further down.
      /// </summary>
      private GXCombobox cmbavTipodtafiltro ;
      private GXCombobox cmbavEntstatusacusedgi ;
      private GXCombobox cmbavEntestado ;
      private GXCombobox cmbavEntstatusrespuesta ;
      private GXCombobox cmbavEnttipo ;
      private GXCombobox cmbEntTipo ;
      private GXCombobox cmbEntEstRespuesta ;
      private GXCombobox cmbEntFrmValida ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      /// <summary>
      /// Two separate message list fields of the same type; neither is assigned in the
      /// constructors, so both start as null.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// These arrays follow a pairing by name. A value array such as H005I2_A193RepCodigo has a
      /// bool array with the same number and an n in place of the A, H005I2_n193RepCodigo. Some
      /// value arrays, such as H005I2_A156EmpRuc and H005I2_A288EntFchHorFirma, have no bool
      /// partner. The declarations allocate no arrays, so each one stays null until it is assigned.
      /// </summary>
      private string[] H005I2_A156EmpRuc ;
      private long[] H005I2_A193RepCodigo ;
      private bool[] H005I2_n193RepCodigo ;
      private DateTime[] H005I2_A288EntFchHorFirma ;
      private DateTime[] H005I2_A1355EntDtaHraImportacao ;
      private bool[] H005I2_n1355EntDtaHraImportacao ;
      private string[] H005I2_A297EntEmiNomComercial ;
      private short[] H005I2_A1088EntEstado ;
      private bool[] H005I2_n1088EntEstado ;
      private string[] H005I2_A906EntEstSobre ;
      private decimal[] H005I2_A1196EntTotMntCreditoFiscal ;
      private decimal[] H005I2_A329EntTotMntTotRetenido ;
      private string[] H005I2_A315EntTotTipMoneda ;
      private decimal[] H005I2_A331EntTotMntPagar ;
      private bool[] H005I2_A1389EntEstRespondido ;
      private string[] H005I2_A934EntFrmValida ;
      private bool[] H005I2_n934EntFrmValida ;
      private short[] H005I2_A932EntEstRespuesta ;
      private bool[] H005I2_n932EntEstRespuesta ;
      private string[] H005I2_A308EntRcpNroDocumento ;
      private long[] H005I2_A835EntIdRespuesta ;
      private bool[] H005I2_n835EntIdRespuesta ;
      private long[] H005I2_A836EntIdEmisor ;
      private bool[] H005I2_n836EntIdEmisor ;
      private short[] H005I2_A283EntCodDGISucursal ;
      private string[] H005I2_A301EntEmiCorreo ;
      private short[] H005I2_A284EntTipo ;
      private long[] H005I2_A931EntNSU ;
      private bool[] H005I2_n931EntNSU ;
      private string[] H005I2_A296EntEmiRazSocial ;
      private string[] H005I2_A282EntRutEmi ;
      private DateTime[] H005I2_A289EntFchEmis ;
      private int[] H005I2_A286EntNumero ;
      private string[] H005I2_A285EntSerie ;
      /// <summary>
      /// A long array whose name ends like the scalar long field GRID1_nRecordCount; the array and
      /// the scalar are separate storage.
      /// </summary>
      private long[] H005I3_AGRID1_nRecordCount ;
      /// <summary>
      /// The H005I4_ and H005I5_ arrays use the same A and n pairing: for example,
      /// H005I4_A1518EmpVOCChave pairs with H005I4_n1518EmpVOCChave. H005I5_A194RepTipo has no n
      /// partner.
      /// </summary>
      private string[] H005I4_A156EmpRuc ;
      private string[] H005I4_A1518EmpVOCChave ;
      private bool[] H005I4_n1518EmpVOCChave ;
      private long[] H005I5_A193RepCodigo ;
      private bool[] H005I5_n193RepCodigo ;
      private string[] H005I5_A933RepEmpRuc ;
      private bool[] H005I5_n933RepEmpRuc ;
      private string[] H005I5_A196RepNome ;
      private bool[] H005I5_n196RepNome ;
      private string[] H005I5_A341RepExtArquivo ;
      private bool[] H005I5_n341RepExtArquivo ;
      private short[] H005I5_A194RepTipo ;
      private string[] H005I5_A195RepArquivo ;
      private bool[] H005I5_n195RepArquivo ;
      /// <summary>
      /// Grid container object with no initialiser, so it stays null until assigned.
      /// </summary>
      private GXWebGrid Grid1Container ;
      /// <summary>
      /// Session handle field; the class's IRequiresSessionState marker means ASP.NET loads session
      /// state for each request this page serves.
      /// </summary>
      private IGxSession AV12WebSession ;
      private SdtSDTENT001Selecionadas_CFE AV35CFE ;
      /// <summary>
      /// ObjectCollection names SdtSDTENT001Selecionadas_CFE as the item type, which is the same
      /// type as the single AV35CFE field above, so collection items and that field share one
      /// shape.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTENT001Selecionadas_CFE ))]
      private IGxCollection AV34SDTEnt001Selecionadas ;
      private SdtSDTBread AV41SDTBRead ;
      private SdtSDTChavesTabela AV98SDTChavesTabela ;
      private SdtVariaveisGlobais AV6VariaveisGlobais ;
      /// <summary>
      /// Short fields hold values from -32768 to 32767. Assigning an int or long result to one
      /// needs an explicit cast, and in an unchecked context a value out of range wraps; for
      /// example, 40000 cast to short becomes -25536.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Row counters for grid 177: the index and the fel index start at 1 and the refreshing
      /// counter starts at 0. nRC_GXsfl_177 below has no initialiser and also starts at 0.
      /// </summary>
      private short nGXsfl_177_idx=1 ;
      private short nGXsfl_177_Refreshing=0 ;
      private short nGXsfl_177_fel_idx=1 ;
      private short nRC_GXsfl_177 ;
      private short AV106TipoDtaFiltro ;
      private short AV100EntEstado ;
      private short AV81ENTStatusRespuesta ;
      private short AV105EntTipo ;
      private short AV19Mostrando2 ;
      /// <summary>
      /// A-prefixed scalar fields, such as A1088EntEstado, share their number with an n-prefixed
      /// bool field declared among the booleans, such as n1088EntEstado, following the same pairing
      /// as the arrays.
      /// </summary>
      private short A1088EntEstado ;
      private short AV74gridCount ;
      private short A932EntEstRespuesta ;
      private short A284EntTipo ;
      private short A283EntCodDGISucursal ;
      private short A194RepTipo ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short GRID1_nEOF ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      /// <summary>
      /// The current page and the total page count are shorts, so neither can hold a page number
      /// above 32767.
      /// </summary>
      private short AV21PagAtual ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Sortable ;
      private short AV22TotalPaginas ;
      private short AV7ObjUsrConsultar ;
      private short AV8ObjUsrIncluir ;
      private short AV9ObjUsrAlterar ;
      private short AV10ObjUsrExcluir ;
      private short AV94EmpSucStatus ;
      private short AV131GXLvl246 ;
      private short AV24i ;
      private short AV48auxENTCodDGISucursal ;
      private short AV56auxENTTipo ;
      private short AV97ErrorCode ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short nGXWrapped ;
      private short subGrid1_Backstyle ;
      /// <summary>
      /// Int fields ending in _Visible, _Enabled and _Backcolor have no initialisers, so each
      /// starts at 0 until assigned.
      /// </summary>
      private int edtavAcoeshtml_Visible ;
      private int subGrid1_Rows ;
      private int AV29EntNumero ;
      private int A286EntNumero ;
      private int edtavStrsdtcamposmarcados_Visible ;
      private int edtavStrsdtcamposmarcados_Enabled ;
      private int subGrid1_Islastpage ;
      private int lblTxbrejeitartodos_Visible ;
      private int lblTxbconfirmartodos_Visible ;
      private int edtavAcoeshtml_Enabled ;
      private int edtavEntstatusacusedgigrid_Enabled ;
      private int edtavEntstatusrespuestagrid_Enabled ;
      private int edtavEnttipogrid_Enabled ;
      private int edtavTotmntpagar_Enabled ;
      private int edtavEntestadogrid_Enabled ;
      private int edtavAcoes_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int subGrid1_Width ;
      /// <summary>
      /// A pair of int bounds that both start at 0; they have the same type as subGrid1_Rows.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int bttBtnresponder_Enabled ;
      private int bttBtnresponder_Visible ;
      private int bttBtnuploadcfeee_Enabled ;
      private int bttBtnuploadcfeee_Visible ;
      private int edtavAcoeshtml_Backcolor ;
      private int edtavEnttipogrid_Backcolor ;
      private int edtavEntstatusrespuestagrid_Backcolor ;
      private int edtavEntstatusacusedgigrid_Backcolor ;
      private int edtEntNSU_Backcolor ;
      private int edtEntNumero_Backcolor ;
      private int edtEntSerie_Backcolor ;
      private int edtEntFchEmis_Backcolor ;
      private int edtEntRutEmi_Backcolor ;
      private int edtEntEmiRazSocial_Backcolor ;
      private int edtavAcoes_Backcolor ;
      private int edtavEntestadogrid_Backcolor ;
      private int edtavTotmntpagar_Backcolor ;
      private int AV130GXV1 ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int AV53auxENTNumero ;
      private int AV134GXV2 ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int edtavEntstatusacusedgigrid_Visible ;
      private int edtavEntstatusrespuestagrid_Visible ;
      private int edtavEnttipogrid_Visible ;
      private int edtavTotmntpagar_Visible ;
      private int edtavEntestadogrid_Visible ;
      private int edtavAcoes_Visible ;
      private int edtavTotalregistors_Backcolor ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavStrsdtcamposmarcados_Backcolor ;
      /// <summary>
      /// The two NSU bound fields have the same long type as A931EntNSU, so comparing them with it
      /// needs no conversion.
      /// </summary>
      private long AV87EntNSUIni ;
      private long AV88EntNSUFim ;
      private long A193RepCodigo ;
      /// <summary>
      /// Record positions and counts are long, while subGrid1_Rows is int and the page fields are
      /// short. Dividing a long by an int yields a long, so a page number derived from these must
      /// be narrowed explicitly; for example, 1,000,000 records at 10 rows per page gives 100,000,
      /// which does not fit in a short.
      /// </summary>
      private long GRID1_nFirstRecordOnPage ;
      private long A931EntNSU ;
      private long A836EntIdEmisor ;
      private long A835EntIdRespuesta ;
      private long GRID1_nCurrentRecord ;
      private long GRID1_nRecordCount ;
      private long AV13EmpCodigo ;
      private long AV84Cor ;
      private long AV51auxENTIDEmisor ;
      private long AV52auxENTIDRespuesta ;
      /// <summary>
      /// Amounts are decimal, not double, so sums keep exact base-10 digits; for example, 0.1m +
      /// 0.2m equals 0.3m exactly. AV120TotMntPagar, declared later with the same suffix as
      /// A331EntTotMntPagar, is a string and holds text, not a number.
      /// </summary>
      private decimal A329EntTotMntTotRetenido ;
      private decimal A1196EntTotMntCreditoFiscal ;
      private decimal A331EntTotMntPagar ;
      private decimal AV121AuxTotalResguardo ;
      /// <summary>
      /// A web parameter field and a second field with the _bkp suffix; the two are independent
      /// strings, so changing one leaves the other as it was.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV26EntRucEmi ;
      private string A282EntRutEmi ;
      private string A156EmpRuc ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblTxtmsg_Internalname ;
      private string lblTxtmsg_Caption ;
      private string lblTxtmsg_Jsonclick ;
      private string divDivbtnrodape_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string edtavStrsdtcamposmarcados_Internalname ;
      private string lblTxtatualizar_Internalname ;
      private string lblTxtatualizar_Jsonclick ;
      private string lblTxtjs_Internalname ;
      private string lblTxtjs_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavAcoeshtml_Internalname ;
      private string edtavEntstatusacusedgigrid_Internalname ;
      private string edtavEntstatusrespuestagrid_Internalname ;
      private string edtavEnttipogrid_Internalname ;
      private string edtEntSerie_Internalname ;
      private string edtEntNumero_Internalname ;
      private string edtEntFchEmis_Internalname ;
      private string edtEntRutEmi_Internalname ;
      private string edtEntEmiRazSocial_Internalname ;
      private string edtavTotmntpagar_Internalname ;
      private string edtEntNSU_Internalname ;
      private string edtavEntestadogrid_Internalname ;
      private string edtavAcoes_Internalname ;
      private string cmbEntTipo_Internalname ;
      private string edtEntEmiCorreo_Internalname ;
      private string edtEntCodDGISucursal_Internalname ;
      private string edtEntIdEmisor_Internalname ;
      private string edtEntIdRespuesta_Internalname ;
      private string edtEntRcpNroDocumento_Internalname ;
      private string cmbEntEstRespuesta_Internalname ;
      private string cmbEntFrmValida_Internalname ;
      private string edtEmpRuc_Internalname ;
      /// <summary>
      /// String forms of the grid 177 row counters. "0001" is the value 1 written as four
      /// zero-padded digits, so the string and short counters start on the same row.
      /// </summary>
      private string sGXsfl_177_idx="0001" ;
      private string sGXsfl_177_fel_idx="0001" ;
      private string GXKey ;
      private string GXCCtl ;
      private string edtavEntrucemi_Internalname ;
      private string AV128Pgmdesc ;
      private string AV127Pgmname ;
      private string lblTxbrejeitartodos_Internalname ;
      private string lblTxbconfirmartodos_Internalname ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalpaginas_Internalname ;
      /// <summary>
      /// A plain string field kept apart from the AV6VariaveisGlobais object; assigning one does
      /// not change the other.
      /// </summary>
      private string AV6VariaveisGlobais_gxTpr_Rucempresa ;
      private string scmdbuf ;
      private string edtavEnteminomcomercial_Internalname ;
      private string cmbavTipodtafiltro_Internalname ;
      private string edtavDatainicial_Internalname ;
      private string edtavDatafinal_Internalname ;
      private string cmbavEntstatusacusedgi_Internalname ;
      private string cmbavEntestado_Internalname ;
      private string cmbavEntstatusrespuesta_Internalname ;
      private string edtavEntnsuini_Internalname ;
      private string edtavEntnsufim_Internalname ;
      private string cmbavEnttipo_Internalname ;
      private string edtavEntserie_Internalname ;
      private string edtavEntnumero_Internalname ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavPagatual_Internalname ;
      private string GXEncryptionTmp ;
      private string bttBtnresponder_Internalname ;
      private string bttBtnuploadcfeee_Internalname ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string edtavEntestadogrid_Columnclass ;
      private string edtavEntstatusrespuestagrid_Columnclass ;
      private string edtavEntstatusacusedgigrid_Columnclass ;
      /// <summary>
      /// A933RepEmpRuc pairs with the bool n933RepEmpRuc, as the H005I5_ arrays of the same number
      /// do.
      /// </summary>
      private string A933RepEmpRuc ;
      /// <summary>
      /// File name and file type strings kept next to the A195RepArquivo string declared at the
      /// end, and beside n195RepArquivo among the booleans.
      /// </summary>
      private string A195RepArquivo_Filename ;
      private string A195RepArquivo_Filetype ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      /// <summary>
      /// Scalar fields with aux in their names are separate from the same-named non-aux fields; for
      /// example, AV54auxENTRucEmi and AV26EntRucEmi are independent strings.
      /// </summary>
      private string AV99auxEmpRuc ;
      private string AV54auxENTRucEmi ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string sStyleString ;
      private string tblTable8_Internalname ;
      private string divDivchamadapag_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string lblTxbrejeitartodos_Jsonclick ;
      private string lblTxbconfirmartodos_Jsonclick ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string tblTable4_Internalname ;
      private string divSection3_Internalname ;
      private string tblTable6_Internalname ;
      private string divSection4_Internalname ;
      private string divSection1_Internalname ;
      private string tblTable1_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string cmbavPagatual_Jsonclick ;
      private string edtavTotalpaginas_Jsonclick ;
      private string tblTbl_pag_aux_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string cmbavMostrando2_Jsonclick ;
      private string edtavTotalregistors_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string tblTable5_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string edtavEntrucemi_Jsonclick ;
      private string edtavEnteminomcomercial_Jsonclick ;
      private string cmbavTipodtafiltro_Jsonclick ;
      private string edtavDatainicial_Jsonclick ;
      private string edtavDatafinal_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTbestadocfe_Internalname ;
      private string lblTbestadocfe_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string cmbavEntstatusacusedgi_Jsonclick ;
      private string cmbavEntestado_Jsonclick ;
      private string cmbavEntstatusrespuesta_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string edtavEntnsuini_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string edtavEntnsufim_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string cmbavEnttipo_Jsonclick ;
      private string edtavEntserie_Jsonclick ;
      private string edtavEntnumero_Jsonclick ;
      private string tblTable7_Internalname ;
      private string bttBt_buscar_Internalname ;
      private string bttBt_buscar_Jsonclick ;
      private string bttBtnresponder_Jsonclick ;
      private string bttBtnuploadcfeee_Jsonclick ;
      private string ROClassString ;
      private string edtavAcoeshtml_Jsonclick ;
      private string edtavEntstatusacusedgigrid_Jsonclick ;
      private string edtavEntstatusrespuestagrid_Jsonclick ;
      private string edtavEnttipogrid_Jsonclick ;
      private string edtEntSerie_Jsonclick ;
      private string edtEntNumero_Jsonclick ;
      private string edtEntFchEmis_Jsonclick ;
      private string edtEntRutEmi_Jsonclick ;
      private string edtEntEmiRazSocial_Jsonclick ;
      private string edtavTotmntpagar_Jsonclick ;
      private string edtEntNSU_Jsonclick ;
      private string edtavEntestadogrid_Jsonclick ;
      private string edtavAcoes_Jsonclick ;
      private string cmbEntTipo_Jsonclick ;
      private string edtEntEmiCorreo_Jsonclick ;
      private string edtEntCodDGISucursal_Jsonclick ;
      private string edtEntIdEmisor_Jsonclick ;
      private string edtEntIdRespuesta_Jsonclick ;
      private string edtEntRcpNroDocumento_Jsonclick ;
      private string cmbEntEstRespuesta_Jsonclick ;
      private string cmbEntFrmValida_Jsonclick ;
      private string edtEmpRuc_Jsonclick ;
      /// <summary>
      /// DateTime is a value type, so an unassigned date field holds DateTime.MinValue rather than
      /// null. The fields come in start and end pairs: AV117FilDataInicial with AV118FilDataFinal,
      /// AV107DataInicial with AV108DataFinal, and AV112auxDataInicial with AV116AuxDataFinal.
      /// </summary>
      private DateTime AV117FilDataInicial ;
      private DateTime AV118FilDataFinal ;
      private DateTime A1355EntDtaHraImportacao ;
      private DateTime A288EntFchHorFirma ;
      private DateTime GXt_dtime1 ;
      private DateTime A289EntFchEmis ;
      private DateTime AV107DataInicial ;
      private DateTime AV108DataFinal ;
      private DateTime AV116AuxDataFinal ;
      private DateTime AV112auxDataInicial ;
      private DateTime AV123auxData6Meses ;
      /// <summary>
      /// Every n-prefixed bool here has an A-prefixed field with the same number, such as
      /// n1355EntDtaHraImportacao with the DateTime A1355EntDtaHraImportacao. All of these bools
      /// start as false.
      /// </summary>
      private bool entryPointCalled ;
      private bool n1088EntEstado ;
      private bool n932EntEstRespuesta ;
      private bool n193RepCodigo ;
      private bool n195RepArquivo ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n931EntNSU ;
      private bool n836EntIdEmisor ;
      private bool n835EntIdRespuesta ;
      private bool n934EntFrmValida ;
      private bool AV109isFiltroErrado ;
      private bool AV119isFiltroChavesCFE ;
      private bool n1355EntDtaHraImportacao ;
      /// <summary>
      /// A1389EntEstRespondido is a bool value with no n partner, matching its H005I2_ array, which
      /// also has none.
      /// </summary>
      private bool A1389EntEstRespondido ;
      private bool returnInSub ;
      private bool n1518EmpVOCChave ;
      /// <summary>
      /// Flags whose names start with is; like every other bool field here, each starts as false
      /// until assigned.
      /// </summary>
      private bool AV101isModuloVOCAtivo ;
      private bool n933RepEmpRuc ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool gx_refresh_fired ;
      private bool AV77isAlterar ;
      private bool AV78isEncontrou ;
      private bool AV111isPeriodoDtaInvalido ;
      private bool AV115isPeriodoExcede ;
      private bool AV110isAlgumFiltroPreenchido ;
      /// <summary>
      /// A second block of string fields, declared apart from the first block; these too start as
      /// null until assigned.
      /// </summary>
      private string AV36StrSDTCamposMarcados ;
      private string AV47auxBotoesHTML ;
      private string AV46AcoesHTML ;
      private string AV59btnConfirmarHTML ;
      private string AV60btnRejeitarHTML ;
      private string AV90btnImprimirHTML ;
      private string AV92btnDownloadHTML ;
      private string AV57auxHTML ;
      private string AV27ENTEmiNomComercial ;
      private string AV71ENTStatusAcuseDGI ;
      private string AV30Entserie ;
      private string A906EntEstSobre ;
      private string A285EntSerie ;
      private string A315EntTotTipMoneda ;
      private string AV72ENTStatusAcuseDGIGrid ;
      private string AV82ENTStatusRespuestaGrid ;
      private string AV80ENTTipoGrid ;
      private string A296EntEmiRazSocial ;
      private string AV120TotMntPagar ;
      private string AV103EntEstadoGrid ;
      private string AV89Acoes ;
      private string A301EntEmiCorreo ;
      private string A308EntRcpNroDocumento ;
      private string A934EntFrmValida ;
      /// <summary>
      /// lV27ENTEmiNomComercial shares its number with AV27ENTEmiNomComercial but is a separate
      /// string, so an update to either one leaves the other unchanged.
      /// </summary>
      private string lV27ENTEmiNomComercial ;
      private string A297EntEmiNomComercial ;
      private string AV20TotalRegistors ;
      private string A1518EmpVOCChave ;
      private string AV122DBMS ;
      private string AV86ErrorDsc ;
      private string AV44btnConfirmarLink ;
      private string AV45btnRejeitarLink ;
      private string AV75idBtnCheck ;
      private string AV76idBtnX ;
      private string AV61captionBtnCheck ;
      private string AV62captionBtnX ;
      private string AV58auxVarchar ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string AV93LinkDownloadEE ;
      private string AV79StatusAceptacionUsuario ;
      private string AV55auxENTSerie ;
      private string AV49auxENTEmiEmail ;
      private string AV50auxENTEmiRazSocial ;
      /// <summary>
      /// This field pairs with n195RepArquivo and sits beside the A195RepArquivo_Filename and
      /// A195RepArquivo_Filetype strings; the three strings are stored independently.
      /// </summary>
      private string A195RepArquivo ;
   }
}
