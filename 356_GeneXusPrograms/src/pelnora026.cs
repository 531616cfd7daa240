/*
 * Holds the state of a GXDataArea web page that also implements IRequiresSessionState, which makes
 * ASP.NET give each request read and write access to session state. Every member is a private
 * instance field with no initializer, so numbers start at 0, bools at false, DateTime values at
 * DateTime.MinValue, and strings and objects at null. The fields form matching families:
 * per-control settings that repeat one control name across _Internalname, _Jsonclick, _Visible,
 * _Enabled, _Class or _Caption suffixes; three grids, each with a container, row, column, style
 * settings and paging counters; typed arrays grouped under H004B prefixes whose suffixes repeat
 * the names and types of A-prefixed scalars; and AV-prefixed working values, several of them
 * mirrored by a prefixed twin. Where two families agree in name and type, a value moves between
 * them with no conversion.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;

namespace GeneXus.Programs
{
	public partial class pelnora026 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Twelve nRcdExists_/nIsMod_ pairs are declared, one pair for each number from 3 to 14,
		/// with 4 listed after 8 rather than in sequence. Both halves of a pair are short and start
		/// at 0. The shared numeric suffix is the only link between the two, so renaming or adding
		/// one half without the other breaks the pairing.
		/// </summary>
		private short nRcdExists_14 ;
		private short nIsMod_14 ;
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
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_7 ;
		private short nIsMod_7 ;
		private short nRcdExists_6 ;
		private short nIsMod_6 ;
		private short nRcdExists_5 ;
		private short nIsMod_5 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nGotPars ;
		private short GxWebError ;
		private short gxajaxcallmode ;
		/// <summary>
		/// AV45EmpCodDGISucursal is a short, limited to -32768 through 32767. A code such as 40000
		/// cannot be stored, and an unchecked cast from a larger int wraps it to -25536. The
		/// AV165grid, AV185new, AV186new, AV78d and AV162new fields with the same EmpCodDGISucursal
		/// stem are short too, so values copy between them without a cast.
		/// </summary>
		private short AV45EmpCodDGISucursal ;
		/// <summary>
		/// A451EmpAmbiente and A1285EmpSucStatus are short, the same element type as
		/// H004B10_A451EmpAmbiente and H004B10_A1285EmpSucStatus, so an element can be assigned to
		/// each without conversion. AV36Ambiente and AV159AmbienteLicenca are short as well, so any
		/// two of these four compare directly with ==.
		/// </summary>
		private short A451EmpAmbiente ;
		private short A1285EmpSucStatus ;
		private short AV134jm ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// AV6TotalEtapas and AV5Etapa are short values. Each shares its name with an edit control
		/// whose Visible, Enabled, Internalname and Jsonclick fields are declared further down.
		/// Separately, tblTbl_etapa1 through tblTbl_etapa5 each have a Visible int and an
		/// Internalname string.
		/// </summary>
		private short AV6TotalEtapas ;
		private short AV5Etapa ;
		private short AV177seq ;
		private short AV165gridEmpCodDGISucursal ;
		private short nCmpId ;
		private short nDonePA ;
		/// <summary>
		/// AV61TpCertificado and AV36Ambiente are short and share their names with the
		/// cmbavTpcertificado and cmbavAmbiente comboboxes. The VincularEmpresaWL, VincularSucWL,
		/// EmpCasaPrincipal, EmpPermiteEliminarDoc and EmpEmailSSL values that share names with
		/// other comboboxes are strings. A selection read into one of these fields must take the
		/// type of that AV field.
		/// </summary>
		private short AV61TpCertificado ;
		private short AV36Ambiente ;
		/// <summary>
		/// Each of the three grids, subGrid1 to subGrid3, gets the same style set. The short fields
		/// are Backcolorstyle, Backstyle, Titlebackstyle, Allowselection, Allowhovering,
		/// Allowcollapsing and Collapsed. The int fields are Backcolor, Allbackcolor,
		/// Titlebackcolor, Selectedindex, Selectioncolor and Hoveringcolor, and the string fields
		/// are Internalname, Class, Linesclass and Header. These fields are interleaved rather than
		/// grouped by grid, so an edit to one grid's styling must use the right number.
		/// </summary>
		private short subGrid3_Backcolorstyle ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid2_Backcolorstyle ;
		private short AV185newEmpCodDGISucursal2 ;
		private short AV186newEmpCodDGISucursal1 ;
		private short AV78dEmpCodDGISucursal ;
		/// <summary>
		/// AV7ObjUsrConsultar, AV8ObjUsrIncluir, AV9ObjUsrAlterar and AV10ObjUsrExcluir are four
		/// short siblings with the ObjUsr prefix, numbered consecutively from 7 to 10, and each
		/// starts at 0.
		/// </summary>
		private short AV7ObjUsrConsultar ;
		private short AV8ObjUsrIncluir ;
		private short AV9ObjUsrAlterar ;
		private short AV10ObjUsrExcluir ;
		/// <summary>
		/// Every grid has a short GRIDn_nEOF, a long GRIDn_nFirstRecordOnPage, an int
		/// subGridn_Recordcount and an int subGridn_Islastpage. The first-record offset is 64-bit
		/// while the record count is 32-bit, so moving an offset into a count needs an explicit
		/// cast. An offset above 2,147,483,647 does not survive that cast.
		/// </summary>
		private short GRID3_nEOF ;
		private short GRID1_nEOF ;
		private short GRID2_nEOF ;
		/// <summary>
		/// AV37ErrorCode and AV75TpMsg are short, AV72ErrorDsc and AV169ErrorDescricao are strings,
		/// and AV69isError is a bool. The code, the two descriptions and the flag are separate
		/// fields, so setting one leaves the others as they were: 0, null and false on a new
		/// instance.
		/// </summary>
		private short AV37ErrorCode ;
		private short AV232GXLvl767 ;
		private short AV75TpMsg ;
		private short AV133ParmRepTipCFE ;
		private short GXt_int4 ;
		private short AV159AmbienteLicenca ;
		private short AV162newEmpCodDGISucursal ;
		private short nGXWrapped ;
		private short subGrid3_Backstyle ;
		private short subGrid2_Backstyle ;
		private short subGrid1_Backstyle ;
		private short subGrid1_Titlebackstyle ;
		private short subGrid1_Allowselection ;
		private short subGrid1_Allowhovering ;
		private short subGrid1_Allowcollapsing ;
		private short subGrid1_Collapsed ;
		private short subGrid2_Titlebackstyle ;
		private short subGrid2_Allowselection ;
		private short subGrid2_Allowhovering ;
		private short subGrid2_Allowcollapsing ;
		private short subGrid2_Collapsed ;
		private short subGrid3_Titlebackstyle ;
		private short subGrid3_Allowselection ;
		private short subGrid3_Allowhovering ;
		private short subGrid3_Allowcollapsing ;
		private short subGrid3_Collapsed ;
		/// <summary>
		/// nRC_GXsfl_216, nRC_GXsfl_353 and nRC_GXsfl_511 are three int counters, equal in number
		/// to the grids, and each starts at 0.
		/// </summary>
		private int nRC_GXsfl_216 ;
		private int nRC_GXsfl_353 ;
		private int nRC_GXsfl_511 ;
		private int subGrid3_Recordcount ;
		private int subGrid2_Recordcount ;
		private int subGrid1_Recordcount ;
		/// <summary>
		/// A40000GXC1 is an int with the bool partner n40000GXC1. H004B3 and H004B9 both declare an
		/// int[] and a bool[] under those same two names, so an element from either set fills the
		/// same scalar pair with no conversion.
		/// </summary>
		private int A40000GXC1 ;
		/// <summary>
		/// The _Visible and _Enabled settings for controls are int, not bool, so they hold a
		/// number. Comparing one with true or false does not compile, and each must be set or
		/// tested with an integer.
		/// </summary>
		private int edtavTotaletapas_Visible ;
		private int edtavTotaletapas_Enabled ;
		private int edtavEtapa_Visible ;
		private int edtavEtapa_Enabled ;
		private int edtavId_Visible ;
		private int bttDelcodigosuc_Visible ;
		private int lblJs_Visible ;
		private int lblJs2_Visible ;
		private int lblTopojs_Visible ;
		private int edtavIsedit_Visible ;
		private int edtavSeq_Visible ;
		private int subGrid3_Islastpage ;
		private int subGrid1_Islastpage ;
		private int subGrid2_Islastpage ;
		private int lblWizardpasso3_Visible ;
		private int edtavEmpcodigo_Visible ;
		private int edtavEmpcodigo_Enabled ;
		private int edtavUsunome_Enabled ;
		private int edtavUsrcodigo_Enabled ;
		private int edtavGridempsucfechavigencia_Enabled ;
		private int edtavEmpsucsequencial_Enabled ;
		private int edtavDelcod_Enabled ;
		private int edtavEdit_Enabled ;
		private int edtavGridempcoddgisucursal_Enabled ;
		private int edtavExcluir_usu_Enabled ;
		private int edtavDempcodigo_Enabled ;
		private int edtavDempnomsucursal_Enabled ;
		private int edtavDempruc_Enabled ;
		private int edtavDempcoddgisucursal_Enabled ;
		private int edtavDstatuslicenca_Enabled ;
		private int edtavDempemailresponsavel_Enabled ;
		private int edtavDempchaveacesso_Enabled ;
		private int AV93EmpEmailPort ;
		private int tblTblsucursal_Visible ;
		private int tblTblcadastrorut_Visible ;
		private int lblWizardpasso2_Visible ;
		private int tblTbl_licenceitem_Visible ;
		private int lblTxbactivarwl_Visible ;
		private int lblTxtajudawl_Visible ;
		private int lblTxbactivarwl2_Visible ;
		private int lblTxtajudawl2_Visible ;
		private int tblTabledigitacion_Visible ;
		private int tblTablews_Visible ;
		private int tblTableconector_Visible ;
		private int tblTablebd_Visible ;
		/// <summary>
		/// AV229GXV21 through AV242GXV28 are numbered 21 to 28 by their GXV suffix. All of them are
		/// ints except 25, which is the message collection AV235GXV25. The AV numbers in front of
		/// GXV are not consecutive, so the GXV suffix is the number to follow when looking for a
		/// sibling.
		/// </summary>
		private int AV230GXV22 ;
		private int AV231GXV23 ;
		private int tblTableresumofinal_Visible ;
		private int tblTbl_etapa1_Visible ;
		private int tblTbl_etapa2_Visible ;
		private int tblTbl_etapa3_Visible ;
		private int tblTbl_etapa4_Visible ;
		private int tblTbl_etapa5_Visible ;
		private int bttButton2_Visible ;
		/// <summary>
		/// edtavDstatuslicenca has a Forecolor int besides its Enabled int, and it is the only
		/// control here with a declared Forecolor. Its name matches the string AV154dStatusLicenca.
		/// </summary>
		private int edtavDstatuslicenca_Forecolor ;
		private int AV234GXV24 ;
		private int AV236GXV26 ;
		private int AV241GXV27 ;
		/// <summary>
		/// The two new-code inputs carry a trailing digit in their control names,
		/// edtavNewempcoddgisucursal1 and 2, and each has Enabled, Class, Internalname and
		/// Jsonclick fields. Their short values run the other way: suffix 1 is
		/// AV186newEmpCodDGISucursal1 and suffix 2 is AV185newEmpCodDGISucursal2. The matching
		/// dates keep the order, AV183 for 1 and AV184 for 2, so pairing values by AV number alone
		/// would swap the two codes.
		/// </summary>
		private int edtavNewempcoddgisucursal1_Enabled ;
		private int edtavNewempcoddgisucursal2_Enabled ;
		private int AV242GXV28 ;
		private int AV229GXV21 ;
		private int idxLst ;
		private int subGrid3_Backcolor ;
		private int subGrid3_Allbackcolor ;
		private int subGrid2_Backcolor ;
		private int subGrid2_Allbackcolor ;
		private int subGrid1_Backcolor ;
		private int subGrid1_Allbackcolor ;
		private int subGrid1_Titlebackcolor ;
		private int subGrid1_Selectedindex ;
		private int subGrid1_Selectioncolor ;
		private int subGrid1_Hoveringcolor ;
		private int subGrid2_Titlebackcolor ;
		private int subGrid2_Selectedindex ;
		private int subGrid2_Selectioncolor ;
		private int subGrid2_Hoveringcolor ;
		private int subGrid3_Titlebackcolor ;
		private int subGrid3_Selectedindex ;
		private int subGrid3_Selectioncolor ;
		private int subGrid3_Hoveringcolor ;
		/// <summary>
		/// Each A-prefixed long here, A491UsrCodigo, A1EmpCodigo, A169ProCodigo,
		/// A1580EmpModComercial, A224ParCodigo, A1008ParWsvInvWeb and A214WsvCodigo, has a long[]
		/// with the same suffix under at least one H004B prefix. One element can therefore be
		/// stored in it directly. A1580 and A1008 also have n-prefixed bool partners.
		/// </summary>
		private long A491UsrCodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long A1580EmpModComercial ;
		private long A224ParCodigo ;
		private long A1008ParWsvInvWeb ;
		private long A214WsvCodigo ;
		/// <summary>
		/// The AV-prefixed codes AV167EmpSucSequencial, AV24UsrCodigo, AV49EmpCodigo,
		/// AV77dEmpCodigo, AV151WLbCodigo and AV113WsvCodigo are 64-bit like the A-prefixed codes,
		/// so values pass between the two groups without narrowing. A code of 3,000,000,000 fits
		/// here but would overflow an int.
		/// </summary>
		private long AV167EmpSucSequencial ;
		private long AV24UsrCodigo ;
		private long GRID3_nFirstRecordOnPage ;
		private long AV49EmpCodigo ;
		private long AV77dEmpCodigo ;
		private long GRID1_nFirstRecordOnPage ;
		private long GRID2_nFirstRecordOnPage ;
		private long AV151WLbCodigo ;
		/// <summary>
		/// Three logo slots each pair a long with a file-name string: AV104EmpLogo with
		/// AV110EmpLogoFile, AV102EmpRepImpLogo with AV109EmpRepImpLogoFile, and AV103EmpWebLogo
		/// with AV111EmpWebLogoFile. The number and the name are separate fields, so updating one
		/// leaves its partner unchanged.
		/// </summary>
		private long AV104EmpLogo ;
		private long AV102EmpRepImpLogo ;
		private long AV103EmpWebLogo ;
		private long GXt_int3 ;
		private long AV113WsvCodigo ;
		/// <summary>
		/// AV48TelaAnterior and AV112pEmpRuc each have a string twin with the wcpO prefix, and both
		/// halves of each pair start null. With == on strings, a null and an assigned value are
		/// unequal, so a pair compares equal before assignment only while both are still null.
		/// </summary>
		private string AV48TelaAnterior ;
		private string AV112pEmpRuc ;
		private string wcpOAV48TelaAnterior ;
		private string wcpOAV112pEmpRuc ;
		private string lblTxbmensagem_Caption ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		/// <summary>
		/// A156EmpRuc also appears as a string[] under H004B4, H004B5 and H004B7, and A1882MigRuc
		/// appears under H004B6. AV44EmpRuc, AV81dEmpRuc, AV112pEmpRuc and AV148EmptyRepEmiRuc are
		/// AV-side strings of the same type, so they take those values without conversion.
		/// </summary>
		private string A156EmpRuc ;
		private string A1882MigRuc ;
		private string AV224Pgmname ;
		private string AV148EmptyRepEmiRuc ;
		private string GXCCtlgxBlob ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string lblTxbmensagem_Internalname ;
		private string lblTxbmensagem_Jsonclick ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string edtavTotaletapas_Internalname ;
		private string edtavTotaletapas_Jsonclick ;
		private string edtavEtapa_Internalname ;
		private string edtavEtapa_Jsonclick ;
		private string edtavId_Internalname ;
		private string edtavId_Jsonclick ;
		private string bttDelcodigosuc_Internalname ;
		private string bttDelcodigosuc_Jsonclick ;
		private string lblJs_Internalname ;
		private string lblJs_Caption ;
		private string lblJs_Jsonclick ;
		private string lblJs2_Internalname ;
		private string lblJs2_Caption ;
		private string lblJs2_Jsonclick ;
		private string lblTopojs_Internalname ;
		private string lblTopojs_Caption ;
		private string lblTopojs_Jsonclick ;
		private string edtavIsedit_Internalname ;
		private string edtavIsedit_Jsonclick ;
		private string edtavSeq_Internalname ;
		private string edtavSeq_Jsonclick ;
		private string chkavIsonce_Internalname ;
		private string sStyleString ;
		private string subGrid3_Internalname ;
		private string subGrid2_Internalname ;
		private string subGrid1_Internalname ;
		/// <summary>
		/// WebComp_Webcomp1 is a GXWebComponent, and OldWebcomp1 and WebComp_Webcomp1_Component are
		/// two separate strings that share its name.
		/// </summary>
		private string OldWebcomp1 ;
		private string WebComp_Webcomp1_Component ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// The grid cells edtavEmpsucsequencial, edtavDelcod, edtavEdit, edtavGridempcoddgisucursal
		/// and edtavGridempsucfechavigencia, and the cells edtavExcluir_usu, edtavUsunome and
		/// edtavUsrcodigo, each have Enabled, Internalname and Jsonclick fields. Their same-named
		/// AV values differ in type: AV167EmpSucSequencial and AV24UsrCodigo are long,
		/// AV165gridEmpCodDGISucursal is short, AV164gridEmpSucFechaVigencia is DateTime, and
		/// AV166delCod, AV174edit, AV17Excluir_Usu and AV16UsuNome are strings.
		/// </summary>
		private string edtavEmpsucsequencial_Internalname ;
		private string edtavDelcod_Internalname ;
		private string edtavEdit_Internalname ;
		private string edtavGridempcoddgisucursal_Internalname ;
		private string edtavGridempsucfechavigencia_Internalname ;
		private string edtavExcluir_usu_Internalname ;
		private string edtavUsunome_Internalname ;
		private string edtavUsrcodigo_Internalname ;
		private string GXDecQS ;
		private string edtavEmpruc_Internalname ;
		private string lblWizardpasso3_Internalname ;
		private string edtavEmpcodigo_Internalname ;
		private string cmbavTpcertificado_Internalname ;
		private string chkavTerminou_Internalname ;
		private string chkavIspassarut_Internalname ;
		private string lblTxtcss_Caption ;
		private string lblTxtcss_Internalname ;
		/// <summary>
		/// Seven d-prefixed controls, edtavDempcodigo to edtavDempchaveacesso, each have an Enabled
		/// int and an Internalname string. Each shares its name with one AV value: the long
		/// AV77dEmpCodigo, the short AV78dEmpCodDGISucursal, and the strings AV147dEmpNomSucursal,
		/// AV81dEmpRuc, AV154dStatusLicenca, AV79dEmpEmailResponsavel and AV80dEmpChaveAcesso.
		/// </summary>
		private string edtavDempcodigo_Internalname ;
		private string edtavDempnomsucursal_Internalname ;
		private string edtavDempruc_Internalname ;
		private string edtavDempcoddgisucursal_Internalname ;
		private string edtavDstatuslicenca_Internalname ;
		private string edtavDempemailresponsavel_Internalname ;
		private string edtavDempchaveacesso_Internalname ;
		private string AV44EmpRuc ;
		/// <summary>
		/// Each cp-prefixed string, from AV116cpEmpNomSucursal through AV122cpEmpTelefone2 plus
		/// AV123cpBlob, has an unprefixed string of the same stem: AV87EmpNomSucursal,
		/// AV43EmpNomComercial, AV88EmpDomFiscal, AV83EmpDepartamento, AV84EmpCidade,
		/// AV85EmpTelefone, AV86EmpTelefone2 and AV98Blob. Each cp field also has its own edtavCp
		/// control. The two sets are distinct fields, so changing one copy leaves the other
		/// untouched.
		/// </summary>
		private string edtavCpempnomsucursal_Internalname ;
		private string edtavCtlemprazsocial_Internalname ;
		private string edtavCpempnomcomercial_Internalname ;
		private string edtavCpempdomfiscal_Internalname ;
		private string edtavCpempdepartamento_Internalname ;
		private string edtavCpempcidade_Internalname ;
		private string edtavCpemptelefone_Internalname ;
		private string edtavCpemptelefone2_Internalname ;
		private string edtavCtlempgirmonemissor_Internalname ;
		private string edtavCtlempemailresponsavelrut_Internalname ;
		private string edtavCtlempsite1_Internalname ;
		private string cmbavCtlempcontriexonerado_Internalname ;
		private string edtavCtlempnormaexoneracion_Internalname ;
		private string cmbavCtlempivaaldia_Internalname ;
		private string edtavCtlempresnumero_Internalname ;
		private string edtavCtlempresano_Internalname ;
		private string edtavCpblob_Internalname ;
		/// <summary>
		/// The four GXCheckbox controls chkavCtlempemisiondigitacion, ws, conector and bd line up
		/// by suffix with four tables, tblTabledigitacion, tblTablews, tblTableconector and
		/// tblTablebd. Each of those tables has an int Visible and a string Internalname.
		/// </summary>
		private string cmbavVincularempresawl_Internalname ;
		private string chkavCtlempemisiondigitacion_Internalname ;
		private string chkavCtlempemisionws_Internalname ;
		private string chkavCtlempemisionconector_Internalname ;
		private string chkavCtlempemisionbd_Internalname ;
		private string edtavNewempcoddgisucursal2_Internalname ;
		private string edtavNewempsucfechavigencia2_Internalname ;
		private string edtavEmpnomcomercial_Internalname ;
		private string edtavEmpnomsucursal_Internalname ;
		private string edtavEmpdomfiscal_Internalname ;
		private string edtavEmpdepartamento_Internalname ;
		private string edtavEmpcidade_Internalname ;
		private string edtavEmptelefone_Internalname ;
		private string edtavEmptelefone2_Internalname ;
		private string edtavEmpemailresponsavel_Internalname ;
		private string edtavEmpsucemlimpressao_Internalname ;
		private string edtavBlob_Internalname ;
		private string edtavEmpemiinfadicional_Internalname ;
		private string cmbavEmpcasaprincipal_Internalname ;
		private string cmbavEmppermiteeliminardoc_Internalname ;
		private string cmbavVincularsucwl_Internalname ;
		private string edtavNewempcoddgisucursal1_Internalname ;
		private string edtavNewempsucfechavigencia1_Internalname ;
		private string edtavUsuarioemail_Internalname ;
		private string edtavEmpemailsenha_Internalname ;
		private string edtavEmpemailhost_Internalname ;
		private string edtavEmpemailport_Internalname ;
		private string edtavEmpemailremetente_Internalname ;
		private string cmbavEmpemailssl_Internalname ;
		private string edtavCtlpartnerid_Internalname ;
		private string edtavCtlpersonname_Internalname ;
		private string edtavCtlpersonemail_Internalname ;
		private string edtavEmpchvlicenca_Internalname ;
		private string cmbavAmbiente_Internalname ;
		private string edtavCtlcustomerid_Internalname ;
		private string edtavCtlcustomername_Internalname ;
		private string edtavCtlcustomercnpj_Internalname ;
		private string edtavCtllicenseqtd_Internalname ;
		private string AV81dEmpRuc ;
		private string hsh ;
		private string lblTxbajuda_Caption ;
		private string lblTxbajuda_Internalname ;
		private string lblTxbajuda2_Caption ;
		private string lblTxbajuda2_Internalname ;
		private string lblTxbajuda5_Caption ;
		private string lblTxbajuda5_Internalname ;
		private string lblTxtajudaemailrepimpressa_Caption ;
		private string lblTxtajudaemailrepimpressa_Internalname ;
		private string lblTxtajudawl_Caption ;
		private string lblTxtajudawl_Internalname ;
		private string lblTxtajudawl2_Caption ;
		private string lblTxtajudawl2_Internalname ;
		private string tblTblsucursal_Internalname ;
		private string lblTxttitulonovaempresa_Caption ;
		private string lblTxttitulonovaempresa_Internalname ;
		private string lblWizardpasso1_Caption ;
		private string lblWizardpasso1_Internalname ;
		private string lblWizardpasso5_Caption ;
		private string lblWizardpasso5_Internalname ;
		private string tblTblcadastrorut_Internalname ;
		private string lblWizardpasso2_Internalname ;
		private string tblTbl_licenceitem_Internalname ;
		private string lblTxbactivarwl_Internalname ;
		private string lblTxbactivarwl2_Internalname ;
		private string rowRowdatosresolucion_Class ;
		private string lblTxtajudacodsuc_Caption ;
		private string lblTxtajudacodsuc_Internalname ;
		private string lblTxtajudacodsuc2_Caption ;
		private string lblTxtajudacodsuc2_Internalname ;
		private string lblTxbajudatpemiss_Caption ;
		private string lblTxbajudatpemiss_Internalname ;
		private string lblTxtajudapermiteeliminardoc_Caption ;
		private string lblTxtajudapermiteeliminardoc_Internalname ;
		private string tblTabledigitacion_Internalname ;
		private string tblTablews_Internalname ;
		private string tblTableconector_Internalname ;
		private string tblTablebd_Internalname ;
		private string lblTbtpint1_Caption ;
		private string lblTbtpint1_Internalname ;
		private string rowRowtipoemissao_Class ;
		private string bttBtnnewcoddgisuc_Internalname ;
		private string lblCertificadoixdaveldorravia_Caption ;
		private string lblCertificadoixdaveldorravia_Internalname ;
		private string tblTableresumofinal_Internalname ;
		private string tblTbl_etapa1_Internalname ;
		private string tblTbl_etapa2_Internalname ;
		private string tblTbl_etapa3_Internalname ;
		private string tblTbl_etapa4_Internalname ;
		private string tblTbl_etapa5_Internalname ;
		private string bttButton2_Internalname ;
		/// <summary>
		/// AV158ModeloComercial is a string, whereas A1580EmpModComercial and
		/// H004B10_A1580EmpModComercial are long. Moving a value between them needs an explicit
		/// conversion, and long.Parse, for one, throws FormatException on text that is not a
		/// number.
		/// </summary>
		private string AV158ModeloComercial ;
		/// <summary>
		/// Step labels exist for lblWizardpasso1, 2, 3, 5 and 6. Only 1, 2, 5 and 6 have a Class
		/// string, only 1 and 5 have a Caption, and only 2 and 3 have an int Visible. All five have
		/// Internalname and Jsonclick fields.
		/// </summary>
		private string lblWizardpasso1_Class ;
		private string lblWizardpasso2_Class ;
		private string lblWizardpasso5_Class ;
		private string lblWizardpasso6_Class ;
		private string lblWizardpasso6_Internalname ;
		private string lblTextblock1_Caption ;
		private string lblTextblock1_Internalname ;
		private string cellCeldescnormaexoneracion_Class ;
		private string cellCeldescnormaexoneracion_Internalname ;
		private string cellCelnormaexoneracion_Class ;
		private string cellCelnormaexoneracion_Internalname ;
		private string GXt_char2 ;
		private string edtavNewempcoddgisucursal1_Class ;
		private string edtavNewempcoddgisucursal2_Class ;
		private string bttBtnnewcoddgisuc_Caption ;
		private string tblTudo_hnu026_Internalname ;
		private string lblTxttitulonovaempresa_Jsonclick ;
		private string divDivconteudoboxmeio_Internalname ;
		private string tblTableconteudo_pelnora026_Internalname ;
		private string divDivwizardsteps_Internalname ;
		private string lblWizardpasso1_Jsonclick ;
		private string lblWizardpasso2_Jsonclick ;
		private string lblWizardpasso3_Jsonclick ;
		private string lblWizardpasso5_Jsonclick ;
		private string lblWizardpasso6_Jsonclick ;
		private string bttButton2_Jsonclick ;
		private string lblTxtcss_Jsonclick ;
		private string divSection51_Internalname ;
		private string lblTxbcabecalhofinal_Internalname ;
		private string lblTxbcabecalhofinal_Jsonclick ;
		private string bttBtnlicenciar_Internalname ;
		private string bttBtnlicenciar_Jsonclick ;
		private string bttButton5_Internalname ;
		private string bttButton5_Jsonclick ;
		private string tblTable7_Internalname ;
		private string lblTextblock28_Internalname ;
		private string lblTextblock28_Jsonclick ;
		private string edtavDempcodigo_Jsonclick ;
		private string lblTextblock23_Internalname ;
		private string lblTextblock23_Jsonclick ;
		private string edtavDempnomsucursal_Jsonclick ;
		private string lblTextblock24_Internalname ;
		private string lblTextblock24_Jsonclick ;
		private string edtavDempruc_Jsonclick ;
		private string lblTextblock25_Internalname ;
		private string lblTextblock25_Jsonclick ;
		private string edtavDempcoddgisucursal_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string lblTextblock26_Internalname ;
		private string lblTextblock26_Jsonclick ;
		private string edtavDempemailresponsavel_Jsonclick ;
		private string lblTextblock27_Internalname ;
		private string lblTextblock27_Jsonclick ;
		private string edtavDempchaveacesso_Jsonclick ;
		private string divSection5_Internalname ;
		private string lblTxbcabecalho10_Internalname ;
		private string lblTxbcabecalho10_Jsonclick ;
		private string tblTable4_Internalname ;
		private string lblTextblock16_Internalname ;
		private string lblTextblock16_Jsonclick ;
		private string tblTblbutonsusu_Internalname ;
		private string bttButton3_Internalname ;
		private string bttButton3_Jsonclick ;
		private string bttButton4_Internalname ;
		private string bttButton4_Jsonclick ;
		private string divSection4_Internalname ;
		private string lblTxbcabecalho9_Internalname ;
		private string lblTxbcabecalho9_Jsonclick ;
		private string lblTextblock19_Internalname ;
		private string lblTextblock19_Jsonclick ;
		private string edtavCtlcustomerid_Jsonclick ;
		private string edtavCtlcustomername_Jsonclick ;
		private string edtavCtlcustomercnpj_Jsonclick ;
		private string edtavCtllicenseqtd_Jsonclick ;
		private string tblTable1l_Internalname ;
		private string lblTextblock20_Internalname ;
		private string lblTextblock20_Jsonclick ;
		private string divFundo_status_Internalname ;
		private string divFundo_licenca_alinhamento_Internalname ;
		private string lblTxbstatuslicenca_Internalname ;
		private string lblTxbstatuslicenca_Jsonclick ;
		private string tblTbl_solicitacao_Internalname ;
		private string lblTextblock1xll_Internalname ;
		private string lblTextblock1xll_Jsonclick ;
		private string edtavCtlpartnerid_Jsonclick ;
		private string lblTextblock2l_Internalname ;
		private string lblTextblock2l_Jsonclick ;
		private string edtavCtlpersonname_Jsonclick ;
		private string lblTextblock3l_Internalname ;
		private string lblTextblock3l_Jsonclick ;
		private string edtavCtlpersonemail_Jsonclick ;
		private string lblTextblock14_Internalname ;
		private string lblTextblock14_Jsonclick ;
		private string edtavEmpchvlicenca_Jsonclick ;
		private string lblTextblock15_Internalname ;
		private string lblTextblock15_Jsonclick ;
		private string lblTextblock6l_Internalname ;
		private string lblTextblock6l_Jsonclick ;
		private string cmbavAmbiente_Jsonclick ;
		private string bttButton1l_Internalname ;
		private string bttButton1l_Jsonclick ;
		private string divSection3_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string tblTable3_Internalname ;
		private string tblTbl_dadosemail_Internalname ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string edtavUsuarioemail_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string edtavEmpemailsenha_Jsonclick ;
		private string lblTextblock12_Internalname ;
		private string lblTextblock12_Jsonclick ;
		private string edtavEmpemailhost_Jsonclick ;
		private string lblTextblock13_Internalname ;
		private string lblTextblock13_Jsonclick ;
		private string edtavEmpemailport_Jsonclick ;
		private string lblTextblock18_Internalname ;
		private string lblTextblock18_Jsonclick ;
		private string edtavEmpemailremetente_Jsonclick ;
		private string lblTextblock17_Internalname ;
		private string lblTextblock17_Jsonclick ;
		private string cmbavEmpemailssl_Jsonclick ;
		private string divSection2_Internalname ;
		private string lblTxbcabecalho8_Internalname ;
		private string lblTxbcabecalho8_Jsonclick ;
		private string lblCertificadoixdaveldorravia_Jsonclick ;
		private string cmbavTpcertificado_Jsonclick ;
		private string divSection6_Internalname ;
		private string lblTxbcabecalhocadastroempresa_Internalname ;
		private string lblTxbcabecalhocadastroempresa_Jsonclick ;
		private string edtavEmpcodigo_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtavEmpnomcomercial_Jsonclick ;
		private string lblTextblock22_Internalname ;
		private string lblTextblock22_Jsonclick ;
		private string edtavEmpnomsucursal_Jsonclick ;
		private string lblTxbdomfiscal_Internalname ;
		private string lblTxbdomfiscal_Jsonclick ;
		private string edtavEmpdomfiscal_Jsonclick ;
		private string lblTxbcidade2_Internalname ;
		private string lblTxbcidade2_Jsonclick ;
		private string edtavEmpdepartamento_Jsonclick ;
		private string lblTxbcidade_Internalname ;
		private string lblTxbcidade_Jsonclick ;
		private string edtavEmpcidade_Jsonclick ;
		private string lblTxbtelefone_Internalname ;
		private string lblTxbtelefone_Jsonclick ;
		private string edtavEmptelefone_Jsonclick ;
		private string lblTxbtelefone2_Internalname ;
		private string lblTxbtelefone2_Jsonclick ;
		private string edtavEmptelefone2_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string edtavEmpemailresponsavel_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtavEmpsucemlimpressao_Jsonclick ;
		private string lblTxtajudaemailrepimpressa_Jsonclick ;
		private string lblTextblock21_Internalname ;
		private string lblTextblock21_Jsonclick ;
		private string edtavBlob_Filetype ;
		private string edtavBlob_Contenttype ;
		private string edtavBlob_Parameters ;
		private string edtavBlob_Jsonclick ;
		private string lblTxbinfadicional_Internalname ;
		private string lblTxbinfadicional_Jsonclick ;
		private string lblTxbcasaprincipal_Internalname ;
		private string lblTxbcasaprincipal_Jsonclick ;
		private string cmbavEmpcasaprincipal_Jsonclick ;
		private string lblTxbpermiteeliminardoc_Internalname ;
		private string lblTxbpermiteeliminardoc_Jsonclick ;
		private string cmbavEmppermiteeliminardoc_Jsonclick ;
		private string lblTxtajudapermiteeliminardoc_Jsonclick ;
		private string lblTxbactivarwl_Jsonclick ;
		private string cmbavVincularsucwl_Jsonclick ;
		private string lblTxtajudawl_Jsonclick ;
		private string divDivchamadapag2_Internalname ;
		private string lblTxbcabecalho3_Internalname ;
		private string lblTxbcabecalho3_Jsonclick ;
		private string lblTxtajudacodsuc_Jsonclick ;
		private string tblTable6_Internalname ;
		private string lblTextblock11_Internalname ;
		private string lblTextblock11_Jsonclick ;
		private string lblTextblock30_Internalname ;
		private string lblTextblock30_Jsonclick ;
		private string edtavNewempcoddgisucursal1_Jsonclick ;
		private string edtavNewempsucfechavigencia1_Jsonclick ;
		private string bttBtnnewcoddgisuc_Jsonclick ;
		private string divDivtitulocadastrorut_Internalname ;
		private string lblTxbcabecalhocadastrorut_Internalname ;
		private string lblTxbcabecalhocadastrorut_Jsonclick ;
		private string lblTxbrut_Internalname ;
		private string lblTxbrut_Jsonclick ;
		private string edtavEmpruc_Jsonclick ;
		private string lblTxbrut4_Internalname ;
		private string lblTxbrut4_Jsonclick ;
		private string edtavCpempnomsucursal_Jsonclick ;
		private string lblTxtemprazsocial_Internalname ;
		private string lblTxtemprazsocial_Jsonclick ;
		private string edtavCtlemprazsocial_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtavCpempnomcomercial_Jsonclick ;
		private string lblTxbdomfiscal2_Internalname ;
		private string lblTxbdomfiscal2_Jsonclick ;
		private string edtavCpempdomfiscal_Jsonclick ;
		private string lblTxbcidade3_Internalname ;
		private string lblTxbcidade3_Jsonclick ;
		private string edtavCpempdepartamento_Jsonclick ;
		private string lblTxbcidade4_Internalname ;
		private string lblTxbcidade4_Jsonclick ;
		private string edtavCpempcidade_Jsonclick ;
		private string lblTxbtelefone3_Internalname ;
		private string lblTxbtelefone3_Jsonclick ;
		private string edtavCpemptelefone_Jsonclick ;
		private string lblTxbtelefone4_Internalname ;
		private string lblTxbtelefone4_Jsonclick ;
		private string edtavCpemptelefone2_Jsonclick ;
		private string lblTxtgirmonemissor_Internalname ;
		private string lblTxtgirmonemissor_Jsonclick ;
		private string edtavCtlempgirmonemissor_Jsonclick ;
		private string lblTxbempemailresponsavelrut_Internalname ;
		private string lblTxbempemailresponsavelrut_Jsonclick ;
		private string edtavCtlempemailresponsavelrut_Jsonclick ;
		private string lblTxbsite_Internalname ;
		private string lblTxbsite_Jsonclick ;
		private string lblTxbempcontriexonerado_Internalname ;
		private string lblTxbempcontriexonerado_Jsonclick ;
		private string cmbavCtlempcontriexonerado_Jsonclick ;
		private string lblTxbempnormaexoneracion_Internalname ;
		private string lblTxbempnormaexoneracion_Jsonclick ;
		private string edtavCtlempnormaexoneracion_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string cmbavCtlempivaaldia_Jsonclick ;
		private string lblTxbempresnumero_Internalname ;
		private string lblTxbempresnumero_Jsonclick ;
		private string lblTxbempresano_Internalname ;
		private string lblTxbempresano_Jsonclick ;
		private string lblTextblock29_Internalname ;
		private string lblTextblock29_Jsonclick ;
		private string edtavCpblob_Filetype ;
		private string edtavCpblob_Contenttype ;
		private string edtavCpblob_Parameters ;
		private string edtavCpblob_Jsonclick ;
		private string lblTxbactivarwl2_Jsonclick ;
		private string cmbavVincularempresawl_Jsonclick ;
		private string lblTxtajudawl2_Jsonclick ;
		private string lblTxbactivarwl3_Internalname ;
		private string lblTxbactivarwl3_Jsonclick ;
		private string divDivchamadapag3_Internalname ;
		private string lblTxbcabecalho4_Internalname ;
		private string lblTxbcabecalho4_Jsonclick ;
		private string lblTxtajudacodsuc2_Jsonclick ;
		private string tblTable9_Internalname ;
		private string lblTextblock31_Internalname ;
		private string lblTextblock31_Jsonclick ;
		private string lblTextblock32_Internalname ;
		private string lblTextblock32_Jsonclick ;
		private string edtavNewempcoddgisucursal2_Jsonclick ;
		private string edtavNewempsucfechavigencia2_Jsonclick ;
		private string bttBtnnewcoddgisuc2_Internalname ;
		private string bttBtnnewcoddgisuc2_Jsonclick ;
		private string tblTable1_Internalname ;
		private string lblTxbajudatpemiss_Jsonclick ;
		private string lblTextblock35_Internalname ;
		private string lblTextblock35_Jsonclick ;
		private string lblTextblock34_Internalname ;
		private string lblTextblock34_Jsonclick ;
		private string lblTextblock33_Internalname ;
		private string lblTextblock33_Jsonclick ;
		private string lblTbtpint1_Jsonclick ;
		private string tblTable5_Internalname ;
		private string edtavCtlempresano_Jsonclick ;
		private string lblTxbajuda2_Jsonclick ;
		private string tblTable2_Internalname ;
		private string edtavCtlempresnumero_Jsonclick ;
		private string lblTxbajuda_Jsonclick ;
		private string tblTable10_Internalname ;
		private string edtavCtlempsite1_Jsonclick ;
		private string lblTxbajuda5_Jsonclick ;
		private string subGrid3_Class ;
		private string subGrid3_Linesclass ;
		private string ROClassString ;
		private string edtavEmpsucsequencial_Jsonclick ;
		private string edtavDelcod_Jsonclick ;
		private string edtavEdit_Jsonclick ;
		private string edtavGridempcoddgisucursal_Jsonclick ;
		private string edtavGridempsucfechavigencia_Jsonclick ;
		private string subGrid2_Class ;
		private string subGrid2_Linesclass ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string edtavExcluir_usu_Jsonclick ;
		private string edtavUsunome_Jsonclick ;
		private string edtavUsrcodigo_Jsonclick ;
		private string subGrid1_Header ;
		private string subGrid2_Header ;
		private string subGrid3_Header ;
		/// <summary>
		/// The five DateTime fields are value types, so an unset date reads as DateTime.MinValue
		/// rather than null. The bools AV179isSemData, AV180isVigenciaAtual and AV178isMesmaData
		/// and the date collection AV181EmpSucFechaVigenciaCollection are separate fields from
		/// these dates.
		/// </summary>
		private DateTime AV187dataUltimaConsultaLicenca ;
		private DateTime AV164gridEmpSucFechaVigencia ;
		private DateTime AV184newEmpSucFechaVigencia2 ;
		private DateTime AV183newEmpSucFechaVigencia1 ;
		private DateTime AV163newEmpSucFechaVigencia ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Three bools share a name with a GXCheckbox: AV175isOnce with chkavIsonce, AV21Terminou
		/// with chkavTerminou, and AV89isPassaRUT with chkavIspassarut. Each bool starts false.
		/// </summary>
		private bool AV175isOnce ;
		private bool AV63isSuccess ;
		private bool AV189isNumeric ;
		private bool AV200isNovaEmpresa ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool AV21Terminou ;
		private bool AV89isPassaRUT ;
		private bool gxdyncontrolsrefreshing ;
		private bool n40000GXC1 ;
		private bool returnInSub ;
		private bool AV150isWLAtivo ;
		private bool GXt_boolean1 ;
		private bool gx_refresh_fired ;
		private bool AV179isSemData ;
		private bool AV180isVigenciaAtual ;
		private bool AV178isMesmaData ;
		private bool AV197isEmailErro ;
		private bool AV114isValid ;
		private bool AV191isExisteMigracao ;
		private bool AV65isExisteRUT ;
		private bool AV194IsArquivoValido ;
		/// <summary>
		/// n1580EmpModComercial, n1008ParWsvInvWeb, n1000WsvDireccion and n1405UsrChaveParceiro
		/// each repeat the name of an A-prefixed field, as n40000GXC1 does. Each also has a bool[]
		/// twin in the H004B set that carries that field, so an element supplies the value and its
		/// flag as a pair.
		/// </summary>
		private bool n1580EmpModComercial ;
		private bool AV137isLicencaValida ;
		private bool AV69isError ;
		private bool n1008ParWsvInvWeb ;
		private bool n1000WsvDireccion ;
		private bool AV132isTemWL ;
		private bool AV172isAtualiza ;
		private bool n1405UsrChaveParceiro ;
		private string AV166delCod ;
		private string AV174edit ;
		private string AV17Excluir_Usu ;
		/// <summary>
		/// A1404UsrTipo, A24UsrNome, A1405UsrChaveParceiro, A810EmpRazSocial, A508EmpChaveParceiro,
		/// A1435EmpStatusLicenca and A1000WsvDireccion each have a string[] with the same suffix
		/// under one or more H004B prefixes. The UsrTipo and UsrNome arrays appear under H004B13,
		/// H004B14 and H004B15 alike.
		/// </summary>
		private string A1404UsrTipo ;
		private string A24UsrNome ;
		private string A1405UsrChaveParceiro ;
		private string A810EmpRazSocial ;
		private string A508EmpChaveParceiro ;
		private string A1435EmpStatusLicenca ;
		private string AV193WsvDireccionDorraViaWeb ;
		private string AV192WsvDireccionDorraVia ;
		private string A1000WsvDireccion ;
		private string AV68auxLongvarchar ;
		/// <summary>
		/// AV173id and AV176isEdit are strings tied by name to edtavId and edtavIsedit, and each of
		/// those controls has Visible, Internalname and Jsonclick fields. Despite its "is" prefix,
		/// AV176isEdit holds text, so tests on it compare strings, not booleans.
		/// </summary>
		private string AV173id ;
		private string AV176isEdit ;
		private string AV27ExibirBotao ;
		private string AV16UsuNome ;
		private string AV152VincularEmpresaWL ;
		private string AV198EmpCasaPrincipal ;
		private string AV202EmpPermiteEliminarDoc ;
		private string AV149VincularSucWL ;
		private string AV94EmpEmailSSL ;
		private string AV116cpEmpNomSucursal ;
		private string AV117cpEmpNomComercial ;
		private string AV118cpEmpDomFiscal ;
		private string AV119cpEmpDepartamento ;
		private string AV120cpEmpCidade ;
		private string AV121cpEmpTelefone ;
		private string AV122cpEmpTelefone2 ;
		private string AV43EmpNomComercial ;
		private string AV87EmpNomSucursal ;
		private string AV88EmpDomFiscal ;
		private string AV83EmpDepartamento ;
		private string AV84EmpCidade ;
		private string AV85EmpTelefone ;
		private string AV86EmpTelefone2 ;
		private string AV46EmpEmailResponsavel ;
		private string AV127EmpSucEmlImpressao ;
		private string AV124EmpEmiInfAdicional ;
		/// <summary>
		/// AV15UsuarioEmail, AV51EmpEmailSenha, AV90EmpEmailHost and AV91EmpEmailRemetente are
		/// strings, and AV94EmpEmailSSL is a string named like the cmbavEmpemailssl combobox.
		/// AV93EmpEmailPort is an int that starts at 0, which lies outside the TCP port range of 1
		/// to 65535 until it is assigned. AV196SDTBlkEmailValidacao and the bool AV197isEmailErro
		/// are separate fields.
		/// </summary>
		private string AV15UsuarioEmail ;
		private string AV51EmpEmailSenha ;
		private string AV90EmpEmailHost ;
		private string AV91EmpEmailRemetente ;
		/// <summary>
		/// The Licenca fields are of several types: AV129EmpChvLicenca is a string,
		/// AV137isLicencaValida a bool, AV159AmbienteLicenca a short and
		/// AV187dataUltimaConsultaLicenca a DateTime. AV35PRD004SolicitaLicenca has an item field,
		/// AV32LicenceItem, whose type name extends its own with _LicenseItem.
		/// </summary>
		private string AV129EmpChvLicenca ;
		private string AV147dEmpNomSucursal ;
		private string AV154dStatusLicenca ;
		private string AV79dEmpEmailResponsavel ;
		private string AV80dEmpChaveAcesso ;
		private string AV153txtAjudaWL ;
		private string AV82EmpRazSocial ;
		private string AV72ErrorDsc ;
		private string AV190AuxEmpRazSocial ;
		private string AV156AuxUsrChaveParceiro ;
		private string AV108FilePath ;
		private string AV107Ext ;
		private string AV110EmpLogoFile ;
		private string AV109EmpRepImpLogoFile ;
		private string AV111EmpWebLogoFile ;
		private string AV41ParDirArquivos ;
		private string AV169ErrorDescricao ;
		private string AV123cpBlob ;
		private string AV98Blob ;
		private GXWebComponent WebComp_Webcomp1 ;
		private GxFile gxblobfileaux ;
		private GXProperties forbiddenHiddens ;
		/// <summary>
		/// Each grid has exactly one GXWebGrid container, one GXWebRow and one GXWebColumn field.
		/// The class therefore holds a single row object and a single column object per grid, not
		/// one per record.
		/// </summary>
		private GXWebGrid Grid3Container ;
		private GXWebGrid Grid2Container ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid3Row ;
		private GXWebRow Grid2Row ;
		private GXWebRow Grid1Row ;
		private GXWebColumn Grid1Column ;
		private GXWebColumn Grid2Column ;
		private GXWebColumn Grid3Column ;
		private IGxSession AV23WebSession ;
		private GxFile AV99File ;
		private GXWebForm Form ;
		private GXWindow AV19Window ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Nine GXCombobox and seven GXCheckbox fields are declared. Each has a matching
		/// _Internalname string that repeats its name after the cmbav or chkav prefix.
		/// </summary>
		private GXCombobox cmbavCtlempcontriexonerado ;
		private GXCombobox cmbavCtlempivaaldia ;
		private GXCombobox cmbavVincularempresawl ;
		private GXCheckbox chkavCtlempemisiondigitacion ;
		private GXCheckbox chkavCtlempemisionws ;
		private GXCheckbox chkavCtlempemisionconector ;
		private GXCheckbox chkavCtlempemisionbd ;
		private GXCombobox cmbavEmpcasaprincipal ;
		private GXCombobox cmbavEmppermiteeliminardoc ;
		private GXCombobox cmbavVincularsucwl ;
		private GXCombobox cmbavTpcertificado ;
		private GXCombobox cmbavEmpemailssl ;
		private GXCombobox cmbavAmbiente ;
		private GXCheckbox chkavTerminou ;
		private GXCheckbox chkavIspassarut ;
		private GXCheckbox chkavIsonce ;
		/// <summary>
		/// Object fields such as AV64TNUC007RUT, AV12TNUC007, AV14TNUC008 and
		/// AV25TNUC007Certificados have no initializer. Each is null until assigned, and reading a
		/// member before then throws NullReferenceException.
		/// </summary>
		private SdtTNUC007RUT AV64TNUC007RUT ;
		private SdtPRD004SolicitaLicenca AV35PRD004SolicitaLicenca ;
		private SdtPRD004SolicitaLicenca_LicenseItem AV32LicenceItem ;
		/// <summary>
		/// AV54VariaveisGlobais and AV203VariaveisGlobaisSessao are two separate fields of the same
		/// SdtVariaveisGlobais type, while AV23WebSession is an IGxSession. Both start null and are
		/// independent of each other until assigned.
		/// </summary>
		private SdtVariaveisGlobais AV54VariaveisGlobais ;
		/// <summary>
		/// AV195MimeTypeEsperado is a collection of strings, so it can hold several values at once.
		/// AV107Ext and AV194IsArquivoValido, a string and a bool, are declared alongside the
		/// GxFile fields AV99File and gxblobfileaux.
		/// </summary>
		private GxSimpleCollection<string> AV195MimeTypeEsperado ;
		private SdtTNUC008 AV14TNUC008 ;
		private SdtTNUC007 AV12TNUC007 ;
		/// <summary>
		/// Three collections have an item field of their exact element type:
		/// AV168SDTTNUC007CodigosSucursal with AV171SDTTNUC007CodigosSucursal_Item,
		/// AV160SDTDadosAntigos with AV161SDTDadosAntigosItem, and AV235GXV25 with AV13Message. An
		/// element can therefore be held in the item field without a cast.
		/// </summary>
		private GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> AV168SDTTNUC007CodigosSucursal ;
		private SdtVariaveisGlobais AV203VariaveisGlobaisSessao ;
		private SdtTNUC007Certificados AV25TNUC007Certificados ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// H004B3 and H004B9 declare the same two arrays, an int[] and a bool[] named for
		/// A40000GXC1. H004B4 and H004B7 both pair a string[] for A156EmpRuc with a string[] for
		/// A810EmpRazSocial, so the sets in each of these pairs have the same shape.
		/// </summary>
		private int[] H004B3_A40000GXC1 ;
		private bool[] H004B3_n40000GXC1 ;
		private SdtSDTBread AV22SdtBread ;
		private string[] H004B4_A156EmpRuc ;
		private string[] H004B4_A810EmpRazSocial ;
		private SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem AV171SDTTNUC007CodigosSucursal_Item ;
		private GxSimpleCollection<DateTime> AV181EmpSucFechaVigenciaCollection ;
		private SdtSDTBlkEmailValidacao AV196SDTBlkEmailValidacao ;
		private string[] H004B5_A156EmpRuc ;
		/// <summary>
		/// H004B6 carries a long[] for A1879MigSec beside a string[] for A1882MigRuc, while H004B5
		/// carries A156EmpRuc alone.
		/// </summary>
		private long[] H004B6_A1879MigSec ;
		private string[] H004B6_A1882MigRuc ;
		private GXBaseCollection<SdtMessages_Message> AV235GXV25 ;
		private SdtMessages_Message AV13Message ;
		private string[] H004B7_A156EmpRuc ;
		private string[] H004B7_A810EmpRazSocial ;
		private int[] H004B9_A40000GXC1 ;
		private bool[] H004B9_n40000GXC1 ;
		private SdtVariaveisGlobais_EmpresasItem AV146Empresa ;
		private SdtGxImage GxImage ;
		private SdtGxImageResizeTypes GxImageResizeTypes ;
		private GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem> AV160SDTDadosAntigos ;
		/// <summary>
		/// H004B10 holds eight arrays, and each one has a scalar field with the same suffix and
		/// element type: A169ProCodigo, A1EmpCodigo, A451EmpAmbiente, A1580EmpModComercial with
		/// n1580EmpModComercial, A508EmpChaveParceiro, A1285EmpSucStatus and A1435EmpStatusLicenca.
		/// </summary>
		private long[] H004B10_A169ProCodigo ;
		private long[] H004B10_A1EmpCodigo ;
		private short[] H004B10_A451EmpAmbiente ;
		private long[] H004B10_A1580EmpModComercial ;
		private bool[] H004B10_n1580EmpModComercial ;
		private string[] H004B10_A508EmpChaveParceiro ;
		private short[] H004B10_A1285EmpSucStatus ;
		private string[] H004B10_A1435EmpStatusLicenca ;
		private SdtSDTDadosAntigos_SDTDadosAntigosItem AV161SDTDadosAntigosItem ;
		/// <summary>
		/// H004B11 carries A224ParCodigo and A1008ParWsvInvWeb with its bool partner. H004B12
		/// carries A214WsvCodigo and A1000WsvDireccion with its bool partner. A1008ParWsvInvWeb and
		/// A214WsvCodigo are both long, so the two compare directly.
		/// </summary>
		private long[] H004B11_A224ParCodigo ;
		private long[] H004B11_A1008ParWsvInvWeb ;
		private bool[] H004B11_n1008ParWsvInvWeb ;
		private long[] H004B12_A214WsvCodigo ;
		private string[] H004B12_A1000WsvDireccion ;
		private bool[] H004B12_n1000WsvDireccion ;
		/// <summary>
		/// H004B13, H004B14 and H004B15 all carry A1404UsrTipo, A24UsrNome and A491UsrCodigo.
		/// H004B14 adds A1EmpCodigo, and H004B15 adds A1405UsrChaveParceiro with its bool partner.
		/// </summary>
		private string[] H004B13_A1404UsrTipo ;
		private string[] H004B13_A24UsrNome ;
		private long[] H004B13_A491UsrCodigo ;
		private long[] H004B14_A1EmpCodigo ;
		private string[] H004B14_A1404UsrTipo ;
		private string[] H004B14_A24UsrNome ;
		private long[] H004B14_A491UsrCodigo ;
		private string[] H004B15_A1404UsrTipo ;
		private string[] H004B15_A1405UsrChaveParceiro ;
		private bool[] H004B15_n1405UsrChaveParceiro ;
		private string[] H004B15_A24UsrNome ;
		private long[] H004B15_A491UsrCodigo ;
		/// <summary>
		/// BackMsgLst and LclMsgLst are two msglist fields of the same type, and both are null
		/// until assigned.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// pr_dashboards and pr_logs join pr_default as the three IDataStoreProvider fields. By
		/// suffix they match the three IGxDataStore fields dsDashboards, dsLogs and dsDefault.
		/// </summary>
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

}
