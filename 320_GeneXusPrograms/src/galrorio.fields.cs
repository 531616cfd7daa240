/*
 * Holds the instance state of galrorio, a GXDataArea web form that implements the ASP.NET marker
 * interface IRequiresSessionState, so its requests get read and write access to session state.
 * Table columns carry a number plus a name (for example 1603ParVerXSD) and recur under the
 * prefixes Z, A, O, i and n, with one type per column across copies, so values move between them
 * without conversion. Each on-page control keeps its own group of fields: internal name, click
 * script, caption or class strings, and int visibility and enabled flags. Row data sits in
 * parallel arrays, one per column, grouped under prefixes ranging from T000G2 to T000G21.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Z-prefixed copies begin here. Each shares its column number and type with an A-prefixed
		/// field and with the matching array in the T000G7, T000G3 and T000G2 groups. Example:
		/// Z1603ParVerXSD, A1603ParVerXSD and the element type of T000G7_A1603ParVerXSD are all
		/// short. Changing one column's type therefore means changing every declaration that
		/// carries its number, in every group.
		/// </summary>
		private short Z1603ParVerXSD ;
		private short Z505ParPortaLDAP ;
		private short Z506ParSegurancaLDAP ;
		private short Z830ParProxyPort ;
		private short Z832ParProxyMethod ;
		private short Z994ParWebTipo ;
		private short Z1537ParStatusDGI ;
		private short Z1541ParQtdDocRequisicao ;
		private short Z1595ParActualizarCorreoIntervalo ;
		private short Z1612ParTipoActualizacionConector ;
		private short Z1637ParAlgoritmoFirma ;
		private short Z1763ParTipoDorraVia ;
		private short Z1780ParIntervaloConsultaLicencia ;
		private short Z1836ParDiaLimiteInactivaciones ;
		private short Z1837ParDiaLimiteActivaciones ;
		/// <summary>
		/// Only eleven columns have an O-prefixed copy: shorts 505, 1637, 1537 and 1612 here,
		/// decimals 1081 and 1656, and strings 225, 246, 503, 504 and 1649 further down. Each O
		/// field has the same type as that column's Z and A fields.
		/// </summary>
		private short O505ParPortaLDAP ;
		private short O1637ParAlgoritmoFirma ;
		private short O1537ParStatusDGI ;
		private short O1612ParTipoActualizacionConector ;
		private short GxWebError ;
		/// <summary>
		/// A-prefixed column fields are interleaved with control state rather than grouped. No
		/// declaration in this class has an initializer, so moving one does not change the value it
		/// starts with: every field starts at its type's default, which is 0 for these shorts.
		/// </summary>
		private short A994ParWebTipo ;
		private short A1637ParAlgoritmoFirma ;
		private short A1537ParStatusDGI ;
		/// <summary>
		/// IsConfirmed, IsModified, AnyError, nKeyPressed and initialized are shorts, not bools, so
		/// they can hold more than two values and start at 0.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short A1612ParTipoActualizacionConector ;
		private short A1541ParQtdDocRequisicao ;
		private short A1780ParIntervaloConsultaLicencia ;
		private short A1836ParDiaLimiteInactivaciones ;
		private short A1837ParDiaLimiteActivaciones ;
		private short A1595ParActualizarCorreoIntervalo ;
		private short A1603ParVerXSD ;
		private short A1763ParTipoDorraVia ;
		private short A505ParPortaLDAP ;
		private short A506ParSegurancaLDAP ;
		private short A830ParProxyPort ;
		private short A832ParProxyMethod ;
		private short Gx_BScreen ;
		private short RcdFound31 ;
		private short AV9ObjUsrConsultar ;
		private short AV10ObjUsrIncluir ;
		private short AV11ObjUsrAlterar ;
		private short AV12ObjUsrExcluir ;
		private short GX_JID ;
		private short gxajaxcallmode ;
		/// <summary>
		/// i-prefixed copies exist for 27 columns: these nine shorts, then one int, two longs, two
		/// decimals, seven strings and six bools. The key column 224ParCodigo and the three
		/// description columns 823, 821 and 1009 have none.
		/// </summary>
		private short i1837ParDiaLimiteActivaciones ;
		private short i1836ParDiaLimiteInactivaciones ;
		private short i1780ParIntervaloConsultaLicencia ;
		private short i1763ParTipoDorraVia ;
		private short i1637ParAlgoritmoFirma ;
		private short i1612ParTipoActualizacionConector ;
		private short i1595ParActualizarCorreoIntervalo ;
		private short i994ParWebTipo ;
		private short i506ParSegurancaLDAP ;
		/// <summary>
		/// ParExpLimite and ParQtdRangoAnular are the only int-typed columns. Column 995 has an
		/// n-prefixed companion both as a field and in each T000G row group, while 1650 has none
		/// anywhere.
		/// </summary>
		private int Z995ParExpLimite ;
		private int Z1650ParQtdRangoAnular ;
		private int trnEnded ;
		/// <summary>
		/// Control state follows the pattern control name plus suffix: _Visible and _Enabled are
		/// ints, while _Internalname, _Jsonclick, _Caption and _Class further down are strings.
		/// Renaming a control means renaming every field in its group, for example
		/// edtParExpLimite_Enabled, edtParExpLimite_Internalname and edtParExpLimite_Jsonclick
		/// together.
		/// </summary>
		private int bttBtnvoltar_Visible ;
		private int edtParDirArquivos_Enabled ;
		private int lblTxteditarws_Visible ;
		private int A995ParExpLimite ;
		private int edtParExpLimite_Enabled ;
		private int edtParQtdDocRequisicao_Enabled ;
		private int A1650ParQtdRangoAnular ;
		private int edtParQtdRangoAnular_Enabled ;
		private int lblTxbparlogrequisicoes_Visible ;
		private int lblTxbparmostracomungcp_Visible ;
		private int lblTxbconfcobranza_Visible ;
		/// <summary>
		/// edtParIntervaloConsultaLicencia has separate _Visible and _Enabled ints, so the editor
		/// can be shown yet not enabled, independently of the visibility of its label
		/// lblTxbparintervaloconsultalicencia.
		/// </summary>
		private int lblTxbparintervaloconsultalicencia_Visible ;
		private int edtParIntervaloConsultaLicencia_Visible ;
		private int edtParIntervaloConsultaLicencia_Enabled ;
		private int lblTxbdiasaux_Visible ;
		private int lblTxtajudaintconsulta_Visible ;
		/// <summary>
		/// The ParDiaLimiteInactivaciones and ParDiaLimiteActivaciones groups share one shape: a
		/// label visibility int, an editor with both _Enabled and _Visible, and a help label
		/// visibility int. Their columns are shorts with Z, A and i copies and no n flag.
		/// </summary>
		private int lblTxbpardialimiteinactivaciones_Visible ;
		private int edtParDiaLimiteInactivaciones_Enabled ;
		private int edtParDiaLimiteInactivaciones_Visible ;
		private int lblTxbajudadiainactvacion_Visible ;
		private int lblTxbpardialimiteactivaciones_Visible ;
		private int edtParDiaLimiteActivaciones_Enabled ;
		private int edtParDiaLimiteActivaciones_Visible ;
		private int lblTxbajudadiaactvacion_Visible ;
		private int edtParRutDGI_Enabled ;
		private int edtParRutDGITestes_Enabled ;
		private int edtParUICotizacion_Enabled ;
		private int edtParValToleranciaMontos_Enabled ;
		private int edtParActualizarCorreoIntervalo_Enabled ;
		/// <summary>
		/// edtavVersao carries "av" in its name where column editors carry none, and its name
		/// matches the string field AV21Versao declared further down.
		/// </summary>
		private int edtavVersao_Enabled ;
		private int edtParVerConector_Enabled ;
		private int edtParFchHorActualizacionVersion_Enabled ;
		private int edtParFchHorSncDGIRucEmisores_Enabled ;
		/// <summary>
		/// ParSincNubeFchHoraUlt has label and editor visibility ints plus an editor enabled int.
		/// Its column A1765ParSincNubeFchHoraUlt is a DateTime with an n flag.
		/// </summary>
		private int lblTextblockparsincnubefchhorault_Visible ;
		private int edtParSincNubeFchHoraUlt_Visible ;
		private int edtParSincNubeFchHoraUlt_Enabled ;
		private int edtParVerXSD_Enabled ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_enter_Enabled ;
		/// <summary>
		/// edtParCodigo's name matches the key column A224ParCodigo, the long that alone fills the
		/// T000G11, T000G12, T000G13 and T000G21 arrays.
		/// </summary>
		private int edtParCodigo_Enabled ;
		private int edtParCodigo_Visible ;
		/// <summary>
		/// Two editors carry the ParFchHorActualizacionConector name.
		/// edtParFchHorActualizacionConector matches column A1611, and
		/// edtavParfchhoractualizacionconector matches variable AV35ParFchHorActualizacionConector.
		/// Each has its own Visible and Enabled ints, and a separate table visibility int exists,
		/// so the flags of one editor are independent of the other's.
		/// </summary>
		private int tblTbfchatualizacaoconector_Visible ;
		private int edtParFchHorActualizacionConector_Visible ;
		private int edtParFchHorActualizacionConector_Enabled ;
		private int edtavParfchhoractualizacionconector_Visible ;
		private int edtavParfchhoractualizacionconector_Enabled ;
		private int lblTxbautomatico_Visible ;
		private int lblTxbeditar_Visible ;
		private int i1650ParQtdRangoAnular ;
		private int idxLst ;
		private int divTxtmensagem_Backcolor ;
		/// <summary>
		/// wcpOA224ParCodigo and wcpOGx_mode share their types with A224ParCodigo (long) and
		/// Gx_mode (string).
		/// </summary>
		private long wcpOA224ParCodigo ;
		/// <summary>
		/// The key column 224ParCodigo is a long in every copy: Z224, A224 and the T000G arrays.
		/// </summary>
		private long Z224ParCodigo ;
		private long Z1526ParVerDados ;
		private long Z1542ParQtdEmailEmpresa ;
		private long Z1679ParVersaoSincInHouse ;
		private long Z1712ParWsvNubeBusca ;
		private long Z1713ParWsvNubeEnvia ;
		private long Z1764ParSincNubeIntentos ;
		private long Z1777ParWsvNubeConsultaSocio ;
		private long Z822ParWsvInvFirma ;
		private long Z820ParWsvDorraVia ;
		private long Z1008ParWsvInvWeb ;
		/// <summary>
		/// T000G20 pairs this key with the short A520NotConfCodigo, the only column in the class
		/// whose name lies outside the Par set.
		/// </summary>
		private long A224ParCodigo ;
		/// <summary>
		/// ParWsvInvFirma, ParWsvDorraVia and ParWsvInvWeb are longs. Each has a description column
		/// read by separate single-column buffers.
		/// </summary>
		private long A822ParWsvInvFirma ;
		private long A820ParWsvDorraVia ;
		/// <summary>
		/// Of these three, only A1008ParWsvInvWeb has an n-prefixed companion, n1008ParWsvInvWeb.
		/// The T000G7, T000G3 and T000G2 groups likewise end with an n1008 array after the 822, 820
		/// and 1008 arrays.
		/// </summary>
		private long A1008ParWsvInvWeb ;
		private long A1526ParVerDados ;
		private long A1542ParQtdEmailEmpresa ;
		private long A1712ParWsvNubeBusca ;
		private long A1713ParWsvNubeEnvia ;
		private long A1777ParWsvNubeConsultaSocio ;
		private long A1679ParVersaoSincInHouse ;
		/// <summary>
		/// A1764ParSincNubeIntentos is a long with Z and i copies and no n flag.
		/// </summary>
		private long A1764ParSincNubeIntentos ;
		private long i1764ParSincNubeIntentos ;
		private long i1679ParVersaoSincInHouse ;
		/// <summary>
		/// Among the decimal columns, 1081 and 1324 have n flags and 1656 does not. Columns 1081
		/// and 1656 also have O copies, while 1324 does not.
		/// </summary>
		private decimal Z1081ParUICotizacion ;
		private decimal Z1324ParVerDatabase ;
		private decimal Z1656ParValToleranciaMontos ;
		private decimal O1081ParUICotizacion ;
		private decimal O1656ParValToleranciaMontos ;
		private decimal A1081ParUICotizacion ;
		private decimal A1656ParValToleranciaMontos ;
		private decimal A1324ParVerDatabase ;
		private decimal i1656ParValToleranciaMontos ;
		private decimal i1324ParVerDatabase ;
		private decimal GXt_decimal3 ;
		/// <summary>
		/// These string fields start null, not empty, because none has an initializer. Any read
		/// before assignment therefore sees null.
		/// </summary>
		private string sPrefix ;
		private string wcpOGx_mode ;
		/// <summary>
		/// Z225ParRutDGI and Z1319ParRutDGITestes are strings whose columns have no n flag. Only
		/// 225 also has an O copy.
		/// </summary>
		private string Z225ParRutDGI ;
		private string Z1319ParRutDGITestes ;
		private string O225ParRutDGI ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string Gx_mode ;
		private string AV43Pgmname ;
		private string GXKey ;
		private string GXDecQS ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		/// <summary>
		/// Control property strings start here. The cmb names match the GXCombobox fields and the
		/// chk names match the GXCheckbox fields near the end. The other prefixed groups (lbl, edt,
		/// btt, tbl, row, div) exist here only as strings and ints.
		/// </summary>
		private string edtParDirArquivos_Internalname ;
		private string lblTxtmensagem_Internalname ;
		private string lblTxtmensagem_Jsonclick ;
		private string lblTxttitulo_Internalname ;
		private string lblTxttitulo_Caption ;
		private string lblTxttitulo_Jsonclick ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string sStyleString ;
		private string tblTblconteudo_Internalname ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string lblTextblockpardirarquivos_Internalname ;
		private string lblTextblockpardirarquivos_Jsonclick ;
		private string edtParDirArquivos_Jsonclick ;
		private string lblTxtparwebtipo_Internalname ;
		private string lblTxtparwebtipo_Jsonclick ;
		/// <summary>
		/// cmbParWebTipo's name matches A994ParWebTipo, a short with Z and i copies and no n flag.
		/// </summary>
		private string cmbParWebTipo_Internalname ;
		private string cmbParWebTipo_Jsonclick ;
		private string lblTxtajudaparwebtipo_Internalname ;
		/// <summary>
		/// Twelve labels keep a _Caption string, this one among them, alongside their internal name
		/// and click script. The others include lblTxttitulo, the help labels, lblTxtcontrolemgt
		/// and lblTxbjavascript.
		/// </summary>
		private string lblTxtajudaparwebtipo_Caption ;
		private string lblTxtajudaparwebtipo_Jsonclick ;
		private string lblTxteditarws_Internalname ;
		private string lblTxteditarws_Jsonclick ;
		private string lblTextblockparfus_Internalname ;
		private string lblTextblockparfus_Jsonclick ;
		/// <summary>
		/// cmbParFusoHorario's column A552ParFusoHorario is a string with an n flag. So the value
		/// type behind a combo differs per control: here a string, for cmbParWebTipo a short.
		/// </summary>
		private string cmbParFusoHorario_Internalname ;
		private string cmbParFusoHorario_Jsonclick ;
		private string lblTxtajudafusohorario_Internalname ;
		private string lblTxtajudafusohorario_Caption ;
		private string lblTxtajudafusohorario_Jsonclick ;
		private string lblTextblockparfus4_Internalname ;
		private string lblTextblockparfus4_Jsonclick ;
		private string edtParExpLimite_Internalname ;
		private string edtParExpLimite_Jsonclick ;
		private string lblTxbparlogrequisicoes2_Internalname ;
		private string lblTxbparlogrequisicoes2_Jsonclick ;
		private string edtParQtdDocRequisicao_Internalname ;
		private string edtParQtdDocRequisicao_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string edtParQtdRangoAnular_Internalname ;
		private string edtParQtdRangoAnular_Jsonclick ;
		private string lblTxtajudaqtdanulacao_Internalname ;
		private string lblTxtajudaqtdanulacao_Caption ;
		private string lblTxtajudaqtdanulacao_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string cmbParValidacaoSincOffline_Internalname ;
		private string cmbParValidacaoSincOffline_Jsonclick ;
		private string lblTxbparlogrequisicoes3_Internalname ;
		private string lblTxbparlogrequisicoes3_Jsonclick ;
		private string cmbParIntCBD_Internalname ;
		private string cmbParIntCBD_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string cmbParNovosRecursosPELNORA130_Internalname ;
		private string cmbParNovosRecursosPELNORA130_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		/// <summary>
		/// Each of the three checkbox groups keeps only an _Internalname, with no _Jsonclick. Their
		/// columns A1587, A1589 and A1588 are bools with no n flags.
		/// </summary>
		private string chkParAmbienteTesting_Internalname ;
		private string chkParAmbienteProducao_Internalname ;
		private string chkParAmbienteHomologacao_Internalname ;
		private string lblTxbparlogrequisicoes_Internalname ;
		private string lblTxbparlogrequisicoes_Jsonclick ;
		private string cmbParLogRequisicoes_Internalname ;
		private string cmbParLogRequisicoes_Jsonclick ;
		private string lblTxbparmostracomungcp_Internalname ;
		private string lblTxbparmostracomungcp_Jsonclick ;
		/// <summary>
		/// cmbParMostraComunGCP is a combobox, while its matching column A1781ParMostraComunGCP is
		/// a bool, like the three bool columns shown by checkboxes.
		/// </summary>
		private string cmbParMostraComunGCP_Internalname ;
		private string cmbParMostraComunGCP_Jsonclick ;
		/// <summary>
		/// Row groups keep only a _Class string. Five of them carry confcobranza in their names and
		/// are declared among the ParIntervaloConsultaLicencia and ParDiaLimite control groups.
		/// </summary>
		private string rowRowtitconfcobranza_Class ;
		private string lblTxbconfcobranza_Internalname ;
		private string lblTxbconfcobranza_Jsonclick ;
		private string rowRowconfcobranza1_Class ;
		private string lblTxbparintervaloconsultalicencia_Internalname ;
		private string lblTxbparintervaloconsultalicencia_Jsonclick ;
		private string edtParIntervaloConsultaLicencia_Internalname ;
		private string edtParIntervaloConsultaLicencia_Jsonclick ;
		/// <summary>
		/// Only nine controls carry a _Class string: this editor, edtParRutDGI, edtParRutDGITestes,
		/// cmbParFormatoV19, cmbParAlgoritmoFirma, edtParUICotizacion, edtParValToleranciaMontos,
		/// cmbParStatusDGI and edtavParfchhoractualizacionconector.
		/// </summary>
		private string edtParIntervaloConsultaLicencia_Class ;
		private string lblTxbdiasaux_Internalname ;
		private string lblTxbdiasaux_Jsonclick ;
		private string lblTxtajudaintconsulta_Internalname ;
		private string lblTxtajudaintconsulta_Caption ;
		private string lblTxtajudaintconsulta_Jsonclick ;
		private string rowRowconfcobranza2_Class ;
		private string lblTxbpardialimiteinactivaciones_Internalname ;
		private string lblTxbpardialimiteinactivaciones_Jsonclick ;
		private string edtParDiaLimiteInactivaciones_Internalname ;
		private string edtParDiaLimiteInactivaciones_Jsonclick ;
		private string lblTxbajudadiainactvacion_Internalname ;
		private string lblTxbajudadiainactvacion_Caption ;
		private string lblTxbajudadiainactvacion_Jsonclick ;
		private string rowRowconfcobranza3_Class ;
		private string lblTxbpardialimiteactivaciones_Internalname ;
		private string lblTxbpardialimiteactivaciones_Jsonclick ;
		private string edtParDiaLimiteActivaciones_Internalname ;
		private string edtParDiaLimiteActivaciones_Jsonclick ;
		private string lblTxbajudadiaactvacion_Internalname ;
		private string lblTxbajudadiaactvacion_Caption ;
		private string lblTxbajudadiaactvacion_Jsonclick ;
		private string rowRowconfcobranza4_Class ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string lblTxtcontrolemgt_Internalname ;
		private string lblTxtcontrolemgt_Caption ;
		private string lblTxtcontrolemgt_Jsonclick ;
		private string lblTextblockparrutdgi_Internalname ;
		private string lblTextblockparrutdgi_Jsonclick ;
		private string edtParRutDGI_Internalname ;
		/// <summary>
		/// A225ParRutDGI and A1319ParRutDGITestes are declared among control strings next to their
		/// editors. Neither has an n flag, here or in the T000G row groups.
		/// </summary>
		private string A225ParRutDGI ;
		private string edtParRutDGI_Jsonclick ;
		private string edtParRutDGI_Class ;
		private string lblTextblockparrutdgitestes_Internalname ;
		private string lblTextblockparrutdgitestes_Jsonclick ;
		private string edtParRutDGITestes_Internalname ;
		private string A1319ParRutDGITestes ;
		private string edtParRutDGITestes_Jsonclick ;
		private string edtParRutDGITestes_Class ;
		private string lblTextblockparformatov19_Internalname ;
		private string lblTextblockparformatov19_Jsonclick ;
		private string cmbParFormatoV19_Internalname ;
		private string cmbParFormatoV19_Jsonclick ;
		/// <summary>
		/// A1649ParFormatoV19 is the only column in the class with Z, O, A, i and n fields all
		/// declared.
		/// </summary>
		private string cmbParFormatoV19_Class ;
		private string lblTextblockparalgoritmofirma_Internalname ;
		private string lblTextblockparalgoritmofirma_Jsonclick ;
		private string cmbParAlgoritmoFirma_Internalname ;
		private string cmbParAlgoritmoFirma_Jsonclick ;
		/// <summary>
		/// cmbParAlgoritmoFirma's column A1637 is a short with Z, O, A and i copies but no n flag.
		/// </summary>
		private string cmbParAlgoritmoFirma_Class ;
		private string lblTextblockparfus5_Internalname ;
		private string lblTextblockparfus5_Jsonclick ;
		private string edtParUICotizacion_Internalname ;
		private string edtParUICotizacion_Jsonclick ;
		private string edtParUICotizacion_Class ;
		private string lblTxbparvaltoleranciamontos_Internalname ;
		private string lblTxbparvaltoleranciamontos_Jsonclick ;
		private string edtParValToleranciaMontos_Internalname ;
		private string edtParValToleranciaMontos_Jsonclick ;
		private string edtParValToleranciaMontos_Class ;
		private string lblTxtajudavalmontos_Internalname ;
		private string lblTxtajudavalmontos_Caption ;
		private string lblTxtajudavalmontos_Jsonclick ;
		private string lblTxbparstatusdgi_Internalname ;
		private string lblTxbparstatusdgi_Jsonclick ;
		private string cmbParStatusDGI_Internalname ;
		private string cmbParStatusDGI_Jsonclick ;
		/// <summary>
		/// cmbParStatusDGI's column A1537 is a short with an n flag and an O copy but no i copy.
		/// </summary>
		private string cmbParStatusDGI_Class ;
		private string lblTxtajudacomunicacao_Internalname ;
		private string lblTxtajudacomunicacao_Caption ;
		private string lblTxtajudacomunicacao_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string rowRowtipoatualizacaoconector_Class ;
		private string lblTextblockparfus6_Internalname ;
		private string lblTextblockparfus6_Jsonclick ;
		private string cmbParTipoActualizacionConector_Internalname ;
		private string cmbParTipoActualizacionConector_Jsonclick ;
		private string rowRowfechaatualizacaoconector_Class ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		/// <summary>
		/// cmbParActualizarCorreoReceptor matches the string column A1594, while
		/// edtParActualizarCorreoIntervalo, declared just after it, matches the short column A1595.
		/// </summary>
		private string cmbParActualizarCorreoReceptor_Internalname ;
		private string cmbParActualizarCorreoReceptor_Jsonclick ;
		private string edtParActualizarCorreoIntervalo_Internalname ;
		private string edtParActualizarCorreoIntervalo_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string lblTxtajudaatucorreo_Internalname ;
		private string lblTxtajudaatucorreo_Caption ;
		private string lblTxtajudaatucorreo_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string lblTextblockparfus3_Internalname ;
		private string lblTextblockparfus3_Jsonclick ;
		private string edtavVersao_Internalname ;
		private string edtavVersao_Jsonclick ;
		private string lblTxtparverconector_Internalname ;
		private string lblTxtparverconector_Jsonclick ;
		private string edtParVerConector_Internalname ;
		private string edtParVerConector_Jsonclick ;
		private string lblTxtparverconector2_Internalname ;
		private string lblTxtparverconector2_Jsonclick ;
		private string edtParFchHorActualizacionVersion_Internalname ;
		private string edtParFchHorActualizacionVersion_Jsonclick ;
		private string lblTextblockparfchhorsncdgirucemisores_Internalname ;
		private string lblTextblockparfchhorsncdgirucemisores_Jsonclick ;
		private string edtParFchHorSncDGIRucEmisores_Internalname ;
		private string edtParFchHorSncDGIRucEmisores_Jsonclick ;
		private string lblTextblockparsincnubefchhorault_Internalname ;
		private string lblTextblockparsincnubefchhorault_Jsonclick ;
		private string edtParSincNubeFchHoraUlt_Internalname ;
		private string edtParSincNubeFchHoraUlt_Jsonclick ;
		private string lblTxbparlogrequisicoes4_Internalname ;
		private string lblTxbparlogrequisicoes4_Jsonclick ;
		private string edtParVerXSD_Internalname ;
		private string edtParVerXSD_Jsonclick ;
		private string lblTxbjavascript_Internalname ;
		private string lblTxbjavascript_Caption ;
		private string lblTxbjavascript_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string edtParCodigo_Internalname ;
		private string edtParCodigo_Jsonclick ;
		private string tblTbfchatualizacaoconector_Internalname ;
		private string lblTextblockparfus7_Internalname ;
		private string lblTextblockparfus7_Jsonclick ;
		private string edtParFchHorActualizacionConector_Internalname ;
		private string edtParFchHorActualizacionConector_Jsonclick ;
		private string edtavParfchhoractualizacionconector_Internalname ;
		private string edtavParfchhoractualizacionconector_Jsonclick ;
		private string edtavParfchhoractualizacionconector_Class ;
		private string lblTxbautomatico_Internalname ;
		private string lblTxbautomatico_Jsonclick ;
		private string lblTxbeditar_Internalname ;
		private string lblTxbeditar_Jsonclick ;
		private string AV44Pgmdesc ;
		private string forbiddenHiddens ;
		private string hsh ;
		private string sMode31 ;
		/// <summary>
		/// sEvt, EvtGridId, EvtRowId and sEvtType are plain strings that start null.
		/// </summary>
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXEncryptionTmp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string i1319ParRutDGITestes ;
		/// <summary>
		/// Ten DateTime columns have Z copies. None of them has an O or i copy, and each of them
		/// has an n flag in the class and in the T000G row groups.
		/// </summary>
		private DateTime Z1611ParFchHorActualizacionConector ;
		private DateTime Z1180ParFchHorSncDGIRucEmisores ;
		private DateTime Z1086ParFchHorCambiado ;
		private DateTime Z1436ParBMSDtaHraErro ;
		private DateTime Z1540ParDtaHraErrComMigrate ;
		private DateTime Z1610ParFchHorActualizacionVersion ;
		private DateTime Z1710ParDtaHraTarPerComEmitidos ;
		private DateTime Z1765ParSincNubeFchHoraUlt ;
		private DateTime Z1778ParFchHorErroConsultaLicencia ;
		private DateTime Z1779ParFchHorUltimaConsultaLicenci ;
		private DateTime A1610ParFchHorActualizacionVersion ;
		private DateTime A1180ParFchHorSncDGIRucEmisores ;
		private DateTime A1765ParSincNubeFchHoraUlt ;
		private DateTime A1611ParFchHorActualizacionConector ;
		/// <summary>
		/// AV35ParFchHorActualizacionConector shares its DateTime type with
		/// A1611ParFchHorActualizacionConector, so a value can be assigned between the variable and
		/// the column field directly.
		/// </summary>
		private DateTime AV35ParFchHorActualizacionConector ;
		private DateTime A1086ParFchHorCambiado ;
		private DateTime A1436ParBMSDtaHraErro ;
		private DateTime A1540ParDtaHraErrComMigrate ;
		private DateTime A1710ParDtaHraTarPerComEmitidos ;
		private DateTime A1778ParFchHorErroConsultaLicencia ;
		private DateTime A1779ParFchHorUltimaConsultaLicenci ;
		private DateTime AV36EmptyDateTime ;
		private DateTime GXt_dtime2 ;
		/// <summary>
		/// The bool columns are 996, 1587, 1588, 1589, 1651 and 1781. Each has Z, A and i copies,
		/// and none has an n flag.
		/// </summary>
		private bool Z996ParWebSincronizar ;
		private bool Z1587ParAmbienteTesting ;
		private bool Z1588ParAmbienteHomologacao ;
		private bool Z1589ParAmbienteProducao ;
		private bool Z1651ParUtiPelnora130 ;
		private bool Z1781ParMostraComunGCP ;
		private bool entryPointCalled ;
		/// <summary>
		/// n-prefixed bools are scattered through this block. Each names a column whose A field is
		/// not a bool. In the T000G row groups, each n array sits right after its column's array.
		/// </summary>
		private bool n1081ParUICotizacion ;
		private bool n1649ParFormatoV19 ;
		private bool n1537ParStatusDGI ;
		private bool n1008ParWsvInvWeb ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool n552ParFusoHorario ;
		private bool n1546ParIntCBD ;
		private bool n1510ParLogRequisicoes ;
		/// <summary>
		/// These four bool columns are declared in a different order (1781, 1587, 1589, 1588) from
		/// their Z copies, which has no effect since none has an initializer.
		/// </summary>
		private bool A1781ParMostraComunGCP ;
		private bool A1587ParAmbienteTesting ;
		private bool A1589ParAmbienteProducao ;
		private bool A1588ParAmbienteHomologacao ;
		private bool n995ParExpLimite ;
		private bool n1541ParQtdDocRequisicao ;
		private bool n1611ParFchHorActualizacionConector ;
		private bool n1084ParVerConector ;
		private bool n1610ParFchHorActualizacionVersion ;
		private bool n1180ParFchHorSncDGIRucEmisores ;
		private bool n1765ParSincNubeFchHoraUlt ;
		private bool n1603ParVerXSD ;
		/// <summary>
		/// n1707ParSiteKeyRECAPTCHA and n1708ParSecretKeyRECAPTCHA pair with string columns that
		/// have Z and A fields but no matching control fields in the class.
		/// </summary>
		private bool n1707ParSiteKeyRECAPTCHA ;
		private bool n1708ParSecretKeyRECAPTCHA ;
		private bool n811ParVerSistema ;
		private bool n877ParKfiIxdavel ;
		private bool n1085ParVerHASH ;
		private bool n1086ParFchHorCambiado ;
		private bool n1324ParVerDatabase ;
		private bool n1436ParBMSDtaHraErro ;
		private bool n1526ParVerDados ;
		private bool n1540ParDtaHraErrComMigrate ;
		private bool n1542ParQtdEmailEmpresa ;
		private bool n1710ParDtaHraTarPerComEmitidos ;
		private bool n1712ParWsvNubeBusca ;
		private bool n1713ParWsvNubeEnvia ;
		private bool n1763ParTipoDorraVia ;
		private bool n1774ParIdentificadorDorraVia ;
		private bool n1777ParWsvNubeConsultaSocio ;
		private bool n1778ParFchHorErroConsultaLicencia ;
		private bool n1779ParFchHorUltimaConsultaLicenci ;
		private bool n1842ParVerHASHNovo ;
		private bool n1843ParVerHASHNovoSimplificado ;
		private bool A996ParWebSincronizar ;
		private bool A1651ParUtiPelnora130 ;
		/// <summary>
		/// The three description columns 823, 821 and 1009 each have an n flag, Z and A strings,
		/// and single-column arrays in three T000G trios.
		/// </summary>
		private bool n823ParWsvInvFirDescricao ;
		private bool n821ParWsvInvDescricao ;
		private bool n1009ParWsvInvWebDescricao ;
		private bool AV23isComunicacaoMgtAtiva ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private bool i1781ParMostraComunGCP ;
		private bool i1651ParUtiPelnora130 ;
		private bool i1589ParAmbienteProducao ;
		private bool i1588ParAmbienteHomologacao ;
		private bool i1587ParAmbienteTesting ;
		private bool i996ParWebSincronizar ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// A second block of string columns follows the bool block. They use the same string type
		/// as the first block, so the split changes nothing about how they are stored or compared.
		/// </summary>
		private string Z1707ParSiteKeyRECAPTCHA ;
		private string Z1708ParSecretKeyRECAPTCHA ;
		private string Z246ParDirArquivos ;
		private string Z503ParMetodoAuthLDAP ;
		private string Z504ParServidorLDAP ;
		private string Z825ParEndDorraviaWeb ;
		private string Z552ParFusoHorario ;
		private string Z811ParVerSistema ;
		private string Z828ParProxyUser ;
		private string Z829ParProxyRealm ;
		private string Z831ParProxyPassword ;
		private string Z833ParProxyHost ;
		private string Z834ParProxy ;
		private string Z877ParKfiIxdavel ;
		private string Z1084ParVerConector ;
		private string Z1085ParVerHASH ;
		private string Z1510ParLogRequisicoes ;
		private string Z1546ParIntCBD ;
		private string Z1561ParValidacaoSincOffline ;
		private string Z1594ParActualizarCorreoReceptor ;
		private string Z1649ParFormatoV19 ;
		private string Z1655ParNovosRecursosPELNORA130 ;
		private string Z1657ParSolicitaLicensaBMS ;
		private string Z1842ParVerHASHNovo ;
		private string Z1843ParVerHASHNovoSimplificado ;
		private string O246ParDirArquivos ;
		private string O503ParMetodoAuthLDAP ;
		private string O504ParServidorLDAP ;
		private string O1649ParFormatoV19 ;
		private string A1649ParFormatoV19 ;
		private string AV25TarAtiva ;
		private string A552ParFusoHorario ;
		private string A1561ParValidacaoSincOffline ;
		private string A1546ParIntCBD ;
		private string A1655ParNovosRecursosPELNORA130 ;
		private string A1510ParLogRequisicoes ;
		private string A1594ParActualizarCorreoReceptor ;
		private string A246ParDirArquivos ;
		private string AV21Versao ;
		private string A1084ParVerConector ;
		private string A1707ParSiteKeyRECAPTCHA ;
		private string A1708ParSecretKeyRECAPTCHA ;
		private string A811ParVerSistema ;
		private string A877ParKfiIxdavel ;
		private string A1085ParVerHASH ;
		private string A1842ParVerHASHNovo ;
		private string A1843ParVerHASHNovoSimplificado ;
		private string A503ParMetodoAuthLDAP ;
		private string A504ParServidorLDAP ;
		private string A825ParEndDorraviaWeb ;
		private string A828ParProxyUser ;
		private string A829ParProxyRealm ;
		private string A831ParProxyPassword ;
		private string A833ParProxyHost ;
		private string A834ParProxy ;
		private string A1657ParSolicitaLicensaBMS ;
		/// <summary>
		/// The description A fields come late in the class, and their Z copies follow
		/// AV24txtControleMgt, apart from the other Z strings.
		/// </summary>
		private string A823ParWsvInvFirDescricao ;
		private string A821ParWsvInvDescricao ;
		private string A1009ParWsvInvWebDescricao ;
		private string AV24txtControleMgt ;
		private string Z823ParWsvInvFirDescricao ;
		private string Z821ParWsvInvDescricao ;
		private string Z1009ParWsvInvWebDescricao ;
		private string i1657ParSolicitaLicensaBMS ;
		private string i1655ParNovosRecursosPELNORA130 ;
		private string i1649ParFormatoV19 ;
		private string i1594ParActualizarCorreoReceptor ;
		private string i1561ParValidacaoSincOffline ;
		private string i1510ParLogRequisicoes ;
		/// <summary>
		/// A1774ParIdentificadorDorraVia is the only Guid column. It has a Z copy and an n flag,
		/// and its T000G arrays are Guid[] paired with bool[] n arrays.
		/// </summary>
		private Guid Z1774ParIdentificadorDorraVia ;
		private Guid A1774ParIdentificadorDorraVia ;
		private SdtGxConfigs GxConfigs ;
		/// <summary>
		/// The two data-access handles use different interfaces, IGxDataStore for dsDefault and
		/// IDataStoreProvider for pr_default. Both start null until assigned.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Twelve GXCombobox and three GXCheckbox fields are declared. Each has a matching
		/// _Internalname string above, and each combobox also a _Jsonclick string.
		/// </summary>
		private GXCombobox cmbParWebTipo ;
		private GXCombobox cmbParFusoHorario ;
		private GXCombobox cmbParValidacaoSincOffline ;
		private GXCombobox cmbParIntCBD ;
		private GXCombobox cmbParNovosRecursosPELNORA130 ;
		private GXCheckbox chkParAmbienteTesting ;
		private GXCheckbox chkParAmbienteProducao ;
		private GXCheckbox chkParAmbienteHomologacao ;
		private GXCombobox cmbParLogRequisicoes ;
		private GXCombobox cmbParMostraComunGCP ;
		private GXCombobox cmbParFormatoV19 ;
		private GXCombobox cmbParAlgoritmoFirma ;
		private GXCombobox cmbParStatusDGI ;
		private GXCombobox cmbParTipoActualizacionConector ;
		private GXCombobox cmbParActualizarCorreoReceptor ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The T000G7 group holds one array per column for a full row, including the three
		/// description columns, with a bool[] n array after each column that has an n flag. T000G3
		/// and T000G2 repeat the same columns in the same order without the description columns, so
		/// a column's type change touches all three groups.
		/// </summary>
		private long[] T000G7_A224ParCodigo ;
		private DateTime[] T000G7_A1611ParFchHorActualizacionConector ;
		private bool[] T000G7_n1611ParFchHorActualizacionConector ;
		private short[] T000G7_A1603ParVerXSD ;
		private bool[] T000G7_n1603ParVerXSD ;
		private string[] T000G7_A225ParRutDGI ;
		private string[] T000G7_A1707ParSiteKeyRECAPTCHA ;
		private bool[] T000G7_n1707ParSiteKeyRECAPTCHA ;
		private string[] T000G7_A1708ParSecretKeyRECAPTCHA ;
		private bool[] T000G7_n1708ParSecretKeyRECAPTCHA ;
		private string[] T000G7_A1319ParRutDGITestes ;
		private string[] T000G7_A246ParDirArquivos ;
		private string[] T000G7_A503ParMetodoAuthLDAP ;
		private string[] T000G7_A504ParServidorLDAP ;
		private short[] T000G7_A505ParPortaLDAP ;
		private short[] T000G7_A506ParSegurancaLDAP ;
		/// <summary>
		/// In T000G7 the description columns sit between 506 and 825, which is the one place this
		/// group's column order departs from T000G3 and T000G2.
		/// </summary>
		private string[] T000G7_A823ParWsvInvFirDescricao ;
		private bool[] T000G7_n823ParWsvInvFirDescricao ;
		private string[] T000G7_A821ParWsvInvDescricao ;
		private bool[] T000G7_n821ParWsvInvDescricao ;
		private string[] T000G7_A1009ParWsvInvWebDescricao ;
		private bool[] T000G7_n1009ParWsvInvWebDescricao ;
		private string[] T000G7_A825ParEndDorraviaWeb ;
		private string[] T000G7_A552ParFusoHorario ;
		private bool[] T000G7_n552ParFusoHorario ;
		private string[] T000G7_A811ParVerSistema ;
		private bool[] T000G7_n811ParVerSistema ;
		private string[] T000G7_A828ParProxyUser ;
		private string[] T000G7_A829ParProxyRealm ;
		private short[] T000G7_A830ParProxyPort ;
		private string[] T000G7_A831ParProxyPassword ;
		private short[] T000G7_A832ParProxyMethod ;
		private string[] T000G7_A833ParProxyHost ;
		private string[] T000G7_A834ParProxy ;
		private string[] T000G7_A877ParKfiIxdavel ;
		private bool[] T000G7_n877ParKfiIxdavel ;
		private short[] T000G7_A994ParWebTipo ;
		private int[] T000G7_A995ParExpLimite ;
		private bool[] T000G7_n995ParExpLimite ;
		private bool[] T000G7_A996ParWebSincronizar ;
		private decimal[] T000G7_A1081ParUICotizacion ;
		private bool[] T000G7_n1081ParUICotizacion ;
		private string[] T000G7_A1084ParVerConector ;
		private bool[] T000G7_n1084ParVerConector ;
		private string[] T000G7_A1085ParVerHASH ;
		private bool[] T000G7_n1085ParVerHASH ;
		private DateTime[] T000G7_A1180ParFchHorSncDGIRucEmisores ;
		private bool[] T000G7_n1180ParFchHorSncDGIRucEmisores ;
		private DateTime[] T000G7_A1086ParFchHorCambiado ;
		private bool[] T000G7_n1086ParFchHorCambiado ;
		private decimal[] T000G7_A1324ParVerDatabase ;
		private bool[] T000G7_n1324ParVerDatabase ;
		private DateTime[] T000G7_A1436ParBMSDtaHraErro ;
		private bool[] T000G7_n1436ParBMSDtaHraErro ;
		private string[] T000G7_A1510ParLogRequisicoes ;
		private bool[] T000G7_n1510ParLogRequisicoes ;
		private long[] T000G7_A1526ParVerDados ;
		private bool[] T000G7_n1526ParVerDados ;
		private short[] T000G7_A1537ParStatusDGI ;
		private bool[] T000G7_n1537ParStatusDGI ;
		private DateTime[] T000G7_A1540ParDtaHraErrComMigrate ;
		private bool[] T000G7_n1540ParDtaHraErrComMigrate ;
		private short[] T000G7_A1541ParQtdDocRequisicao ;
		private bool[] T000G7_n1541ParQtdDocRequisicao ;
		private long[] T000G7_A1542ParQtdEmailEmpresa ;
		private bool[] T000G7_n1542ParQtdEmailEmpresa ;
		private string[] T000G7_A1546ParIntCBD ;
		private bool[] T000G7_n1546ParIntCBD ;
		private string[] T000G7_A1561ParValidacaoSincOffline ;
		private bool[] T000G7_A1587ParAmbienteTesting ;
		private bool[] T000G7_A1588ParAmbienteHomologacao ;
		private bool[] T000G7_A1589ParAmbienteProducao ;
		private string[] T000G7_A1594ParActualizarCorreoReceptor ;
		private short[] T000G7_A1595ParActualizarCorreoIntervalo ;
		private DateTime[] T000G7_A1610ParFchHorActualizacionVersion ;
		private bool[] T000G7_n1610ParFchHorActualizacionVersion ;
		private short[] T000G7_A1612ParTipoActualizacionConector ;
		private short[] T000G7_A1637ParAlgoritmoFirma ;
		private string[] T000G7_A1649ParFormatoV19 ;
		private bool[] T000G7_n1649ParFormatoV19 ;
		private int[] T000G7_A1650ParQtdRangoAnular ;
		private bool[] T000G7_A1651ParUtiPelnora130 ;
		private string[] T000G7_A1655ParNovosRecursosPELNORA130 ;
		private decimal[] T000G7_A1656ParValToleranciaMontos ;
		private string[] T000G7_A1657ParSolicitaLicensaBMS ;
		private long[] T000G7_A1679ParVersaoSincInHouse ;
		private DateTime[] T000G7_A1710ParDtaHraTarPerComEmitidos ;
		private bool[] T000G7_n1710ParDtaHraTarPerComEmitidos ;
		private long[] T000G7_A1712ParWsvNubeBusca ;
		private bool[] T000G7_n1712ParWsvNubeBusca ;
		private long[] T000G7_A1713ParWsvNubeEnvia ;
		private bool[] T000G7_n1713ParWsvNubeEnvia ;
		private short[] T000G7_A1763ParTipoDorraVia ;
		private bool[] T000G7_n1763ParTipoDorraVia ;
		private long[] T000G7_A1764ParSincNubeIntentos ;
		private DateTime[] T000G7_A1765ParSincNubeFchHoraUlt ;
		private bool[] T000G7_n1765ParSincNubeFchHoraUlt ;
		private Guid[] T000G7_A1774ParIdentificadorDorraVia ;
		private bool[] T000G7_n1774ParIdentificadorDorraVia ;
		private long[] T000G7_A1777ParWsvNubeConsultaSocio ;
		private bool[] T000G7_n1777ParWsvNubeConsultaSocio ;
		private DateTime[] T000G7_A1778ParFchHorErroConsultaLicencia ;
		private bool[] T000G7_n1778ParFchHorErroConsultaLicencia ;
		private DateTime[] T000G7_A1779ParFchHorUltimaConsultaLicenci ;
		private bool[] T000G7_n1779ParFchHorUltimaConsultaLicenci ;
		private short[] T000G7_A1780ParIntervaloConsultaLicencia ;
		private bool[] T000G7_A1781ParMostraComunGCP ;
		private short[] T000G7_A1836ParDiaLimiteInactivaciones ;
		private short[] T000G7_A1837ParDiaLimiteActivaciones ;
		private string[] T000G7_A1842ParVerHASHNovo ;
		private bool[] T000G7_n1842ParVerHASHNovo ;
		private string[] T000G7_A1843ParVerHASHNovoSimplificado ;
		private bool[] T000G7_n1843ParVerHASHNovoSimplificado ;
		/// <summary>
		/// The long columns 822, 820 and 1008 close each full-row group, after the higher-numbered
		/// columns, in the same position in all three groups.
		/// </summary>
		private long[] T000G7_A822ParWsvInvFirma ;
		private long[] T000G7_A820ParWsvDorraVia ;
		private long[] T000G7_A1008ParWsvInvWeb ;
		private bool[] T000G7_n1008ParWsvInvWeb ;
		/// <summary>
		/// The T000G4, T000G5 and T000G6 trio matches the trios T000G8 to T000G10 and T000G17 to
		/// T000G19: each holds columns 823, 821 and 1009 in that order, each with its n array.
		/// </summary>
		private string[] T000G4_A823ParWsvInvFirDescricao ;
		private bool[] T000G4_n823ParWsvInvFirDescricao ;
		private string[] T000G5_A821ParWsvInvDescricao ;
		private bool[] T000G5_n821ParWsvInvDescricao ;
		private string[] T000G6_A1009ParWsvInvWebDescricao ;
		private bool[] T000G6_n1009ParWsvInvWebDescricao ;
		private string[] T000G8_A823ParWsvInvFirDescricao ;
		private bool[] T000G8_n823ParWsvInvFirDescricao ;
		private string[] T000G9_A821ParWsvInvDescricao ;
		private bool[] T000G9_n821ParWsvInvDescricao ;
		private string[] T000G10_A1009ParWsvInvWebDescricao ;
		private bool[] T000G10_n1009ParWsvInvWebDescricao ;
		/// <summary>
		/// T000G11 holds only the key column as a long array, like T000G12, T000G13 and T000G21.
		/// </summary>
		private long[] T000G11_A224ParCodigo ;
		/// <summary>
		/// T000G3 repeats the T000G7 column list without the description columns, array for array
		/// and type for type.
		/// </summary>
		private long[] T000G3_A224ParCodigo ;
		private DateTime[] T000G3_A1611ParFchHorActualizacionConector ;
		private bool[] T000G3_n1611ParFchHorActualizacionConector ;
		private short[] T000G3_A1603ParVerXSD ;
		private bool[] T000G3_n1603ParVerXSD ;
		private string[] T000G3_A225ParRutDGI ;
		private string[] T000G3_A1707ParSiteKeyRECAPTCHA ;
		private bool[] T000G3_n1707ParSiteKeyRECAPTCHA ;
		private string[] T000G3_A1708ParSecretKeyRECAPTCHA ;
		private bool[] T000G3_n1708ParSecretKeyRECAPTCHA ;
		private string[] T000G3_A1319ParRutDGITestes ;
		private string[] T000G3_A246ParDirArquivos ;
		private string[] T000G3_A503ParMetodoAuthLDAP ;
		private string[] T000G3_A504ParServidorLDAP ;
		private short[] T000G3_A505ParPortaLDAP ;
		private short[] T000G3_A506ParSegurancaLDAP ;
		private string[] T000G3_A825ParEndDorraviaWeb ;
		private string[] T000G3_A552ParFusoHorario ;
		private bool[] T000G3_n552ParFusoHorario ;
		private string[] T000G3_A811ParVerSistema ;
		private bool[] T000G3_n811ParVerSistema ;
		private string[] T000G3_A828ParProxyUser ;
		private string[] T000G3_A829ParProxyRealm ;
		private short[] T000G3_A830ParProxyPort ;
		private string[] T000G3_A831ParProxyPassword ;
		private short[] T000G3_A832ParProxyMethod ;
		private string[] T000G3_A833ParProxyHost ;
		private string[] T000G3_A834ParProxy ;
		private string[] T000G3_A877ParKfiIxdavel ;
		private bool[] T000G3_n877ParKfiIxdavel ;
		private short[] T000G3_A994ParWebTipo ;
		private int[] T000G3_A995ParExpLimite ;
		private bool[] T000G3_n995ParExpLimite ;
		private bool[] T000G3_A996ParWebSincronizar ;
		private decimal[] T000G3_A1081ParUICotizacion ;
		private bool[] T000G3_n1081ParUICotizacion ;
		private string[] T000G3_A1084ParVerConector ;
		private bool[] T000G3_n1084ParVerConector ;
		private string[] T000G3_A1085ParVerHASH ;
		private bool[] T000G3_n1085ParVerHASH ;
		private DateTime[] T000G3_A1180ParFchHorSncDGIRucEmisores ;
		private bool[] T000G3_n1180ParFchHorSncDGIRucEmisores ;
		private DateTime[] T000G3_A1086ParFchHorCambiado ;
		private bool[] T000G3_n1086ParFchHorCambiado ;
		private decimal[] T000G3_A1324ParVerDatabase ;
		private bool[] T000G3_n1324ParVerDatabase ;
		private DateTime[] T000G3_A1436ParBMSDtaHraErro ;
		private bool[] T000G3_n1436ParBMSDtaHraErro ;
		private string[] T000G3_A1510ParLogRequisicoes ;
		private bool[] T000G3_n1510ParLogRequisicoes ;
		private long[] T000G3_A1526ParVerDados ;
		private bool[] T000G3_n1526ParVerDados ;
		private short[] T000G3_A1537ParStatusDGI ;
		private bool[] T000G3_n1537ParStatusDGI ;
		private DateTime[] T000G3_A1540ParDtaHraErrComMigrate ;
		private bool[] T000G3_n1540ParDtaHraErrComMigrate ;
		private short[] T000G3_A1541ParQtdDocRequisicao ;
		private bool[] T000G3_n1541ParQtdDocRequisicao ;
		private long[] T000G3_A1542ParQtdEmailEmpresa ;
		private bool[] T000G3_n1542ParQtdEmailEmpresa ;
		private string[] T000G3_A1546ParIntCBD ;
		private bool[] T000G3_n1546ParIntCBD ;
		private string[] T000G3_A1561ParValidacaoSincOffline ;
		private bool[] T000G3_A1587ParAmbienteTesting ;
		private bool[] T000G3_A1588ParAmbienteHomologacao ;
		private bool[] T000G3_A1589ParAmbienteProducao ;
		private string[] T000G3_A1594ParActualizarCorreoReceptor ;
		private short[] T000G3_A1595ParActualizarCorreoIntervalo ;
		private DateTime[] T000G3_A1610ParFchHorActualizacionVersion ;
		private bool[] T000G3_n1610ParFchHorActualizacionVersion ;
		private short[] T000G3_A1612ParTipoActualizacionConector ;
		private short[] T000G3_A1637ParAlgoritmoFirma ;
		private string[] T000G3_A1649ParFormatoV19 ;
		private bool[] T000G3_n1649ParFormatoV19 ;
		private int[] T000G3_A1650ParQtdRangoAnular ;
		private bool[] T000G3_A1651ParUtiPelnora130 ;
		private string[] T000G3_A1655ParNovosRecursosPELNORA130 ;
		private decimal[] T000G3_A1656ParValToleranciaMontos ;
		private string[] T000G3_A1657ParSolicitaLicensaBMS ;
		private long[] T000G3_A1679ParVersaoSincInHouse ;
		private DateTime[] T000G3_A1710ParDtaHraTarPerComEmitidos ;
		private bool[] T000G3_n1710ParDtaHraTarPerComEmitidos ;
		private long[] T000G3_A1712ParWsvNubeBusca ;
		private bool[] T000G3_n1712ParWsvNubeBusca ;
		private long[] T000G3_A1713ParWsvNubeEnvia ;
		private bool[] T000G3_n1713ParWsvNubeEnvia ;
		private short[] T000G3_A1763ParTipoDorraVia ;
		private bool[] T000G3_n1763ParTipoDorraVia ;
		private long[] T000G3_A1764ParSincNubeIntentos ;
		private DateTime[] T000G3_A1765ParSincNubeFchHoraUlt ;
		private bool[] T000G3_n1765ParSincNubeFchHoraUlt ;
		private Guid[] T000G3_A1774ParIdentificadorDorraVia ;
		private bool[] T000G3_n1774ParIdentificadorDorraVia ;
		private long[] T000G3_A1777ParWsvNubeConsultaSocio ;
		private bool[] T000G3_n1777ParWsvNubeConsultaSocio ;
		private DateTime[] T000G3_A1778ParFchHorErroConsultaLicencia ;
		private bool[] T000G3_n1778ParFchHorErroConsultaLicencia ;
		private DateTime[] T000G3_A1779ParFchHorUltimaConsultaLicenci ;
		private bool[] T000G3_n1779ParFchHorUltimaConsultaLicenci ;
		private short[] T000G3_A1780ParIntervaloConsultaLicencia ;
		private bool[] T000G3_A1781ParMostraComunGCP ;
		private short[] T000G3_A1836ParDiaLimiteInactivaciones ;
		private short[] T000G3_A1837ParDiaLimiteActivaciones ;
		private string[] T000G3_A1842ParVerHASHNovo ;
		private bool[] T000G3_n1842ParVerHASHNovo ;
		private string[] T000G3_A1843ParVerHASHNovoSimplificado ;
		private bool[] T000G3_n1843ParVerHASHNovoSimplificado ;
		private long[] T000G3_A822ParWsvInvFirma ;
		private long[] T000G3_A820ParWsvDorraVia ;
		private long[] T000G3_A1008ParWsvInvWeb ;
		private bool[] T000G3_n1008ParWsvInvWeb ;
		private long[] T000G12_A224ParCodigo ;
		private long[] T000G13_A224ParCodigo ;
		/// <summary>
		/// T000G2 has exactly the T000G3 column list, so the same element types must hold in both
		/// groups.
		/// </summary>
		private long[] T000G2_A224ParCodigo ;
		private DateTime[] T000G2_A1611ParFchHorActualizacionConector ;
		private bool[] T000G2_n1611ParFchHorActualizacionConector ;
		private short[] T000G2_A1603ParVerXSD ;
		private bool[] T000G2_n1603ParVerXSD ;
		private string[] T000G2_A225ParRutDGI ;
		private string[] T000G2_A1707ParSiteKeyRECAPTCHA ;
		private bool[] T000G2_n1707ParSiteKeyRECAPTCHA ;
		private string[] T000G2_A1708ParSecretKeyRECAPTCHA ;
		private bool[] T000G2_n1708ParSecretKeyRECAPTCHA ;
		private string[] T000G2_A1319ParRutDGITestes ;
		private string[] T000G2_A246ParDirArquivos ;
		private string[] T000G2_A503ParMetodoAuthLDAP ;
		private string[] T000G2_A504ParServidorLDAP ;
		private short[] T000G2_A505ParPortaLDAP ;
		private short[] T000G2_A506ParSegurancaLDAP ;
		private string[] T000G2_A825ParEndDorraviaWeb ;
		private string[] T000G2_A552ParFusoHorario ;
		private bool[] T000G2_n552ParFusoHorario ;
		private string[] T000G2_A811ParVerSistema ;
		private bool[] T000G2_n811ParVerSistema ;
		private string[] T000G2_A828ParProxyUser ;
		private string[] T000G2_A829ParProxyRealm ;
		private short[] T000G2_A830ParProxyPort ;
		private string[] T000G2_A831ParProxyPassword ;
		private short[] T000G2_A832ParProxyMethod ;
		private string[] T000G2_A833ParProxyHost ;
		private string[] T000G2_A834ParProxy ;
		private string[] T000G2_A877ParKfiIxdavel ;
		private bool[] T000G2_n877ParKfiIxdavel ;
		private short[] T000G2_A994ParWebTipo ;
		private int[] T000G2_A995ParExpLimite ;
		private bool[] T000G2_n995ParExpLimite ;
		private bool[] T000G2_A996ParWebSincronizar ;
		private decimal[] T000G2_A1081ParUICotizacion ;
		private bool[] T000G2_n1081ParUICotizacion ;
		private string[] T000G2_A1084ParVerConector ;
		private bool[] T000G2_n1084ParVerConector ;
		private string[] T000G2_A1085ParVerHASH ;
		private bool[] T000G2_n1085ParVerHASH ;
		private DateTime[] T000G2_A1180ParFchHorSncDGIRucEmisores ;
		private bool[] T000G2_n1180ParFchHorSncDGIRucEmisores ;
		private DateTime[] T000G2_A1086ParFchHorCambiado ;
		private bool[] T000G2_n1086ParFchHorCambiado ;
		private decimal[] T000G2_A1324ParVerDatabase ;
		private bool[] T000G2_n1324ParVerDatabase ;
		private DateTime[] T000G2_A1436ParBMSDtaHraErro ;
		private bool[] T000G2_n1436ParBMSDtaHraErro ;
		private string[] T000G2_A1510ParLogRequisicoes ;
		private bool[] T000G2_n1510ParLogRequisicoes ;
		private long[] T000G2_A1526ParVerDados ;
		private bool[] T000G2_n1526ParVerDados ;
		private short[] T000G2_A1537ParStatusDGI ;
		private bool[] T000G2_n1537ParStatusDGI ;
		private DateTime[] T000G2_A1540ParDtaHraErrComMigrate ;
		private bool[] T000G2_n1540ParDtaHraErrComMigrate ;
		private short[] T000G2_A1541ParQtdDocRequisicao ;
		private bool[] T000G2_n1541ParQtdDocRequisicao ;
		private long[] T000G2_A1542ParQtdEmailEmpresa ;
		private bool[] T000G2_n1542ParQtdEmailEmpresa ;
		private string[] T000G2_A1546ParIntCBD ;
		private bool[] T000G2_n1546ParIntCBD ;
		private string[] T000G2_A1561ParValidacaoSincOffline ;
		private bool[] T000G2_A1587ParAmbienteTesting ;
		private bool[] T000G2_A1588ParAmbienteHomologacao ;
		private bool[] T000G2_A1589ParAmbienteProducao ;
		private string[] T000G2_A1594ParActualizarCorreoReceptor ;
		private short[] T000G2_A1595ParActualizarCorreoIntervalo ;
		private DateTime[] T000G2_A1610ParFchHorActualizacionVersion ;
		private bool[] T000G2_n1610ParFchHorActualizacionVersion ;
		private short[] T000G2_A1612ParTipoActualizacionConector ;
		private short[] T000G2_A1637ParAlgoritmoFirma ;
		private string[] T000G2_A1649ParFormatoV19 ;
		private bool[] T000G2_n1649ParFormatoV19 ;
		private int[] T000G2_A1650ParQtdRangoAnular ;
		private bool[] T000G2_A1651ParUtiPelnora130 ;
		private string[] T000G2_A1655ParNovosRecursosPELNORA130 ;
		private decimal[] T000G2_A1656ParValToleranciaMontos ;
		private string[] T000G2_A1657ParSolicitaLicensaBMS ;
		private long[] T000G2_A1679ParVersaoSincInHouse ;
		private DateTime[] T000G2_A1710ParDtaHraTarPerComEmitidos ;
		private bool[] T000G2_n1710ParDtaHraTarPerComEmitidos ;
		private long[] T000G2_A1712ParWsvNubeBusca ;
		private bool[] T000G2_n1712ParWsvNubeBusca ;
		private long[] T000G2_A1713ParWsvNubeEnvia ;
		private bool[] T000G2_n1713ParWsvNubeEnvia ;
		private short[] T000G2_A1763ParTipoDorraVia ;
		private bool[] T000G2_n1763ParTipoDorraVia ;
		private long[] T000G2_A1764ParSincNubeIntentos ;
		private DateTime[] T000G2_A1765ParSincNubeFchHoraUlt ;
		private bool[] T000G2_n1765ParSincNubeFchHoraUlt ;
		private Guid[] T000G2_A1774ParIdentificadorDorraVia ;
		private bool[] T000G2_n1774ParIdentificadorDorraVia ;
		private long[] T000G2_A1777ParWsvNubeConsultaSocio ;
		private bool[] T000G2_n1777ParWsvNubeConsultaSocio ;
		private DateTime[] T000G2_A1778ParFchHorErroConsultaLicencia ;
		private bool[] T000G2_n1778ParFchHorErroConsultaLicencia ;
		private DateTime[] T000G2_A1779ParFchHorUltimaConsultaLicenci ;
		private bool[] T000G2_n1779ParFchHorUltimaConsultaLicenci ;
		private short[] T000G2_A1780ParIntervaloConsultaLicencia ;
		private bool[] T000G2_A1781ParMostraComunGCP ;
		private short[] T000G2_A1836ParDiaLimiteInactivaciones ;
		private short[] T000G2_A1837ParDiaLimiteActivaciones ;
		private string[] T000G2_A1842ParVerHASHNovo ;
		private bool[] T000G2_n1842ParVerHASHNovo ;
		private string[] T000G2_A1843ParVerHASHNovoSimplificado ;
		private bool[] T000G2_n1843ParVerHASHNovoSimplificado ;
		private long[] T000G2_A822ParWsvInvFirma ;
		private long[] T000G2_A820ParWsvDorraVia ;
		private long[] T000G2_A1008ParWsvInvWeb ;
		private bool[] T000G2_n1008ParWsvInvWeb ;
		private string[] T000G17_A823ParWsvInvFirDescricao ;
		private bool[] T000G17_n823ParWsvInvFirDescricao ;
		private string[] T000G18_A821ParWsvInvDescricao ;
		private bool[] T000G18_n821ParWsvInvDescricao ;
		private string[] T000G19_A1009ParWsvInvWebDescricao ;
		private bool[] T000G19_n1009ParWsvInvWebDescricao ;
		/// <summary>
		/// T000G20 is the only group pairing the key with another table's column, the short
		/// A520NotConfCodigo.
		/// </summary>
		private long[] T000G20_A224ParCodigo ;
		private short[] T000G20_A520NotConfCodigo ;
		private long[] T000G21_A224ParCodigo ;
		private GXWebForm Form ;
		/// <summary>
		/// AV8WebSession is typed as the GeneXus IGxSession interface and starts null until
		/// assigned.
		/// </summary>
		private IGxSession AV8WebSession ;
		private GXWindow AV18Window ;
		private SdtSDTBread AV7SdtBread ;
	}

}
