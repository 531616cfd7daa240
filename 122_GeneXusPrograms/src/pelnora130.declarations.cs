/*
 * Gives the pelnora130 web page its starting state and releases its database resources when a
 * request ends. initialize first blanks strings, sets dates to DateTime.MinValue and creates fresh
 * SDT, collection and grid objects, so no field starts out null. It then allocates the one-slot
 * result arrays for the five cursor groups of pelnora130__default and wraps them in the
 * DataStoreProvider held in pr_default. Next it stamps today's date and the program name, and sets
 * visibility and enabled flags that hide helper controls and make grid cells read-only. cleanup
 * calls CloseCursors to release the cursors, and closes the connections only when the page is the
 * main program.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.WebControls;
namespace GeneXus.Programs {
public partial class pelnora130 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Runs when a request ends. CloseCursors runs first, so the cursors are released before the
   /// context is asked to drop any connections.
   /// </summary>
   public override void cleanup( )
   {
      CloseCursors();
      // The connections close only when IsMain is true. When this page runs under another object,
      // the shared connections stay open and the caller can keep using them after this cleanup
      // returns.
      if ( IsMain )
      {
         context.CloseConnections();
      }
   }

   /// <summary>
   /// Gives every field a non-null starting value. Strings become empty, dates become
   /// DateTime.MinValue and SDT or collection fields get new instances tied to context. The cursor
   /// buffers are created before pr_default, because the provider is built from these exact array
   /// objects.
   /// </summary>
   public override void initialize( )
   {
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      GXKey = "";
      forbiddenHiddens = new GXProperties();
      AV117SDTFiltros = new SdtSDTFiltros(context);
      // AV233SDT_CFE_EMITIDOS and AV254GrdSDT_CFE_EMITIDOS are two separate collections with the
      // same item type and the same "CFE" element name. Adding items to one leaves the other
      // unchanged.
      AV233SDT_CFE_EMITIDOS = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
      AV121VariaveisGlobais = new SdtVariaveisGlobais(context);
      AV31EmpRuc = "";
      // MinValue is only a placeholder. Near the end of initialize, Gx_date is set to today's date
      // from the context.
      Gx_date = DateTime.MinValue;
      AV116SDTDig001Saida = new SdtSDTDig001Saida(context);
      A27CFESerie = "";
      AV347MensagemErroMonto = "";
      GX_FocusControl = "";
      Form = new GXWebForm();
      sPrefix = "";
      lblTxtmensagem_Jsonclick = "";
      lblTxtempblockinativa_Jsonclick = "";
      lblTxtdgioffline_Jsonclick = "";
      lblTxtmsgdirxsd_Jsonclick = "";
      lblTxtmsgcert_Jsonclick = "";
      lblTxtmsgempmigrada_Jsonclick = "";
      lblTxtmsgusrconf_Jsonclick = "";
      lblTxbtopo_Jsonclick = "";
      TempTags = "";
      lblTxbjsgerapdf_Jsonclick = "";
      lblTxbjsgeraxml_Jsonclick = "";
      ClassString = "";
      StyleString = "";
      bttBtnevtatualizagrd_Jsonclick = "";
      lblJsaux_Jsonclick = "";
      AV279isFirst = false;
      lblJs3_Jsonclick = "";
      lblJsprueba2_Jsonclick = "";
      bttBtnmaisfiltros_Jsonclick = "";
      lblJsmasfiltros_Jsonclick = "";
      lblJsxmasfiltros_Jsonclick = "";
      lblJsxmasfiltros2_Jsonclick = "";
      lblJsxmasfiltros3_Jsonclick = "";
      lblJsfiltrosadicionais_Jsonclick = "";
      bttFildata_Jsonclick = "";
      lblTxbjavascriptdinamico_Jsonclick = "";
      lblJsprueba3_Jsonclick = "";
      Grid1Container = new GXWebGrid( context);
      sStyleString = "";
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      AV20CFETipoGrid = "";
      AV172CFESerieGrid = "";
      AV174CFEDatEmissGrid = DateTime.MinValue;
      AV367CFEDatAssinaturaGrid = DateTime.MinValue;
      AV175CFERcpRazSocialGrid = "";
      AV180CFETotMntGridGrid = "";
      AV18CFEStatusGrid = "";
      AV188AcoesGrid = "";
      // Blanked here and set to "PELNORA130" near the end of this method. It is empty only while
      // initialize is still running.
      AV371Pgmname = "";
      hsh = "";
      AV197filtro_CFESerie = "";
      AV287filtro_CFESerie_MF = "";
      AV201filtro_DataInicial = DateTime.MinValue;
      AV202filtro_DataFinal = DateTime.MinValue;
      AV205filtro_CFERcpNroDocumento = "";
      AV210filtro_CFETotTipMoeda = "";
      AV204filtro_CFERcpRazSocial = "";
      AV13CFEPdeApodo = "";
      AV191TotalRegistros = "";
      AV355VersaoStr = "";
      // Unlike the blank defaults around it, this takes the live session from context. Because the
      // class implements IRequiresSessionState, values stored there persist across requests from
      // the same session.
      AV122WebSession = context.GetSession();
      // Starts at 1 rather than the zero default that other numeric fields such as
      // AV187AuxCFEEnvIntentosGrid receive.
      AV32EmpSucStatus = 1;
      AV192UsrTipo = "";
      GXEncryptionTmp = "";
      AV249jsonFiltros = "";
      AV144TxtBotao = "";
      AV339VersaoDB = "";
      AV340BuildNumber = "";
      AV341Exception = "";
      AV6auxHTML = "";
      // A second, independent collection of the same item type as AV233SDT_CFE_EMITIDOS. AV235CFE
      // on the next line is a standalone item, not an element of either collection.
      AV254GrdSDT_CFE_EMITIDOS = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
      AV235CFE = new SdtSDT_CFE_EMITIDOS_CFE(context);
      AV185AuxCFETotTipMoedaGrid = "";
      AV187AuxCFEEnvIntentosGrid = 0;
      AV189AuxCFETpoAnulacaoGrid = "";
      AV240AuxCFERcpRazSocialGrid = "";
      AV115SDTChavesTabela = new SdtSDTChavesTabela(context);
      AV106LinkPDF = "";
      AV107LinkXML = "";
      AV370LinkEXCLUIR = "";
      AV7BaseBtnGridHTML = "";
      AV9btnImprimirHTML = "";
      AV8btnExportarHTML = "";
      AV369btnExcluirHTML = "";
      AV195HTMLStatus = "";
      AV156HashCFE = "";
      AV171sessionIsDigitando = "";
      AV155SessionDig001Saida = "";
      // Each H00EH* array holds exactly one element. It is a buffer into which the bound cursor
      // writes the current row's column value, so the arrays are reused for every row rather than
      // grown.
      H00EH2_A28CFENumero = new int[1] ;
      H00EH2_A26CFEtipo = new short[1] ;
      // String buffers are seeded with an empty string instead of null, which matches the
      // convention used for the string fields above.
      H00EH2_A27CFESerie = new string[] {""} ;
      H00EH2_A1EmpCodigo = new long[1] ;
      H00EH2_A812CFEOrigem = new short[1] ;
      AV123Window = new GeneXus.Application.GXWindow();
      AV124IconeChevronDownHtml = "";
      AV10CaixaFiltroDelHTML = "";
      AV217CFETipoLista = new GxSimpleCollection<short>();
      AV109MsgTexto = "";
      H00EH3_A173CerSequencial = new long[1] ;
      H00EH3_A180CerAtivoInativo = new string[] {""} ;
      // Under the GeneXus convention, an n-prefixed bool array pairs with the value array just
      // before it in the same group and reports whether that column came back null. Only the
      // nullable columns of this cursor have such a flag.
      H00EH3_n180CerAtivoInativo = new bool[] {false} ;
      H00EH3_A156EmpRuc = new string[] {""} ;
      H00EH3_A1602CerRequerenteDoc = new string[] {""} ;
      H00EH3_n1602CerRequerenteDoc = new bool[] {false} ;
      H00EH3_A1066CerIssuerName = new string[] {""} ;
      H00EH3_n1066CerIssuerName = new bool[] {false} ;
      // These A-prefixed fields share names with the second cursor's string columns. They start
      // empty, so reading one before any fetch yields an empty string, not null.
      A180CerAtivoInativo = "";
      A156EmpRuc = "";
      A1602CerRequerenteDoc = "";
      A1066CerIssuerName = "";
      AV167CerRequerenteDoc = "";
      AV164auxRUC = "";
      AV166CerIssuerName = "";
      AV165auxMsg = "";
      AV141MsgErrorDsc = "";
      AV360AuxMessage = "";
      AV359ErrorDsc = "";
      // The three short-valued collections and the four filter dates below all start empty or at
      // MinValue, so a filter is blank until code assigns it.
      AV223CFEStatusLista = new GxSimpleCollection<short>();
      AV224CFEOrigemLista = new GxSimpleCollection<short>();
      AV225CFEStatusAcuseLista = new GxSimpleCollection<short>();
      AV226CFEDatAssinaturaInicial = DateTime.MinValue;
      AV227CFEDatAssinaturaFinal = DateTime.MinValue;
      AV228CFEDatEmissInicial = DateTime.MinValue;
      AV229CFEDatEmissFinal = DateTime.MinValue;
      AV356Empty_CFERcpIsEmailInvalido = "";
      AV357EmptyDateTime = DateTime.MinValue;
      AV232SQlFinal = "";
      AV234RetornoErrorDsc = "";
      AV153MensagemErroData = "";
      AV243MensagemErroNumCFE = "";
      AV169auxData6Meses = DateTime.MinValue;
      AV261MsgUltimosEnvios = "";
      AV350minDate = DateTime.MinValue;
      AV351maxDate = DateTime.MinValue;
      GXt_dtime5 = (DateTime)(DateTime.MinValue);
      GXt_dtime7 = (DateTime)(DateTime.MinValue);
      AV317ListaPDEs = "";
      // AV319SDTDadosPDE and the temporary GXt_objcol_SdtSDTDadosPDE_SDTDadosPDEItem8 are distinct
      // collections built with the same "SDTDadosPDEItem" element name. Each one must be created
      // separately, or both fields would share a single list.
      AV319SDTDadosPDE = new GXBaseCollection<SdtSDTDadosPDE_SDTDadosPDEItem>( context, "SDTDadosPDEItem", "");
      GXt_objcol_SdtSDTDadosPDE_SDTDadosPDEItem8 = new GXBaseCollection<SdtSDTDadosPDE_SDTDadosPDEItem>( context, "SDTDadosPDEItem", "");
      AV327SuggestPde = new SdtGxStrBuilder(context);
      AV320SDTDadosPDE_Itens = new SdtSDTDadosPDE_SDTDadosPDEItem(context);
      AV328sujjestPdeApodo = "";
      AV330LongVarchar = "";
      AV363msgEmpMigrada = "";
      // The third cursor group binds four arrays. The nullable column that the n1902 flag tracks
      // sits between the two non-nullable key and status columns.
      H00EH4_A1EmpCodigo = new long[1] ;
      H00EH4_A1902EmpMigradaNube = new bool[] {false} ;
      H00EH4_n1902EmpMigradaNube = new bool[] {false} ;
      H00EH4_A1285EmpSucStatus = new short[1] ;
      AV364key = "";
      AV365value = "";
      // The fifth and sixth arrays pair the string value of the fourth cursor with its null flag.
      // The type column has a flag of its own as well.
      H00EH5_A214WsvCodigo = new long[1] ;
      H00EH5_A215WsvAmbiente = new short[1] ;
      H00EH5_A872WsvTipo = new short[1] ;
      H00EH5_n872WsvTipo = new bool[] {false} ;
      H00EH5_A1000WsvDireccion = new string[] {""} ;
      H00EH5_n1000WsvDireccion = new bool[] {false} ;
      A1000WsvDireccion = "";
      GXt_char4 = "";
      // The fifth cursor's buffers list CFESerie before CFEtipo, the reverse of the first cursor's
      // order. Each group follows its own cursor's column order, so the two lists cannot be
      // swapped or aligned with each other.
      H00EH6_A28CFENumero = new int[1] ;
      H00EH6_A27CFESerie = new string[] {""} ;
      H00EH6_A26CFEtipo = new short[1] ;
      H00EH6_A1EmpCodigo = new long[1] ;
      H00EH6_A30CAESeq = new long[1] ;
      // All of the *_Jsonclick label and button fields from here to lblCtrllimpafiltrosx_Jsonclick
      // start as empty strings.
      lblTextblock5_Jsonclick = "";
      lblTextblock6_Jsonclick = "";
      lblTextblock7_Jsonclick = "";
      lblTextblock2_Jsonclick = "";
      lblTxbde_Jsonclick = "";
      lblTextblock666_Jsonclick = "";
      bttBtn_primeiro_Jsonclick = "";
      bttBtn_anterior_Jsonclick = "";
      bttBtn_proximo_Jsonclick = "";
      bttBtn_ultimo_Jsonclick = "";
      lblTextblock3_Jsonclick = "";
      lblTextblock1_Jsonclick = "";
      lblTextblock13_Jsonclick = "";
      lblTextblock14_Jsonclick = "";
      lblTextblock9_Jsonclick = "";
      lblTextblock10_Jsonclick = "";
      lblTextblock11_Jsonclick = "";
      lblTbxmasfiltros_Jsonclick = "";
      lblTextblock17_Jsonclick = "";
      lblTextblock20_Jsonclick = "";
      lblTextblock19_Jsonclick = "";
      lblTxbjavascriptfixo_Jsonclick = "";
      lblTbbuttonmaisfiltrosbuscar_Jsonclick = "";
      lblFilestandar_Jsonclick = "";
      lblTxbajudafilestandar_Jsonclick = "";
      lblTextblock15_Jsonclick = "";
      lblTextblock16_Jsonclick = "";
      lblTbnroidcfe_Jsonclick = "";
      lblMasfilhtml_Jsonclick = "";
      lblMasfilhtml2_Jsonclick = "";
      lblTbnormal2_Jsonclick = "";
      lblTbxmasfiltros2_Jsonclick = "";
      lblTbcontingencia2_Jsonclick = "";
      lblTbexportacion2_Jsonclick = "";
      lblTbcuentaajena2_Jsonclick = "";
      lblTxthtml_Jsonclick = "";
      lblTxthtml2_Jsonclick = "";
      lblTxthtml3_Jsonclick = "";
      lblTxthtml4_Jsonclick = "";
      lblTxthtml5_Jsonclick = "";
      lblTxthtml6_Jsonclick = "";
      lblTxthtml7_Jsonclick = "";
      lblEnviartodos_Jsonclick = "";
      lblFildiaemcurso_Jsonclick = "";
      lblFilumasemana_Jsonclick = "";
      lblFilduassemanas_Jsonclick = "";
      lblFilultimos30_Jsonclick = "";
      lblTxbfilserie_Jsonclick = "";
      lblTextblock4_Jsonclick = "";
      lblTextblock8_Jsonclick = "";
      lblTxbfilnumreferencia_Jsonclick = "";
      lblTxbfiltrosadicionais_Jsonclick = "";
      lblTbnormal_Jsonclick = "";
      lblTbcontingencia_Jsonclick = "";
      lblTbexportacion_Jsonclick = "";
      lblTbcuentaajena_Jsonclick = "";
      lblTxttitulo_Jsonclick = "";
      lblTxtdescfiltrosdiv_Jsonclick = "";
      lblTxtdescfiltros_Jsonclick = "";
      lblTxtdescfiltrosdivend_Jsonclick = "";
      lblFilnumreferencia_Jsonclick = "";
      lblFilnumreferenciatext_Jsonclick = "";
      lblFilnumreferenciax_Jsonclick = "";
      lblFilemimobile_Jsonclick = "";
      lblFilemimobilex_Jsonclick = "";
      lblFilemiimportado_Jsonclick = "";
      lblFilemiimportadox_Jsonclick = "";
      lblFilemioffline_Jsonclick = "";
      lblFilemiofflinex_Jsonclick = "";
      lblFilemidigitacao_Jsonclick = "";
      lblFilemidigitacaox_Jsonclick = "";
      lblFilemicbd_Jsonclick = "";
      lblFilemicbdx_Jsonclick = "";
      lblFilemiws_Jsonclick = "";
      lblFilemiwsx_Jsonclick = "";
      lblFilmoeda_Jsonclick = "";
      lblFilmoedatext_Jsonclick = "";
      lblFilmoedax_Jsonclick = "";
      lblFilmntini_Jsonclick = "";
      lblFilmntinitext_Jsonclick = "";
      lblFilmntinix_Jsonclick = "";
      lblFilmntfim_Jsonclick = "";
      lblFilmntfimtext_Jsonclick = "";
      lblFilmntfimx_Jsonclick = "";
      lblFiltpcuentaajena_Jsonclick = "";
      lblFiltpcuentaajenax_Jsonclick = "";
      lblFiltpexportacion_Jsonclick = "";
      lblFiltpexportacionx_Jsonclick = "";
      lblFiltpnotadebitocuentaaje_Jsonclick = "";
      lblFiltpnotadebitocuentaajex_Jsonclick = "";
      lblFiltpnotadebitoexpor_Jsonclick = "";
      lblFiltpnotadebitoexporx_Jsonclick = "";
      lblFiltpnotadebitocontg_Jsonclick = "";
      lblFiltpnotadebitocontgx_Jsonclick = "";
      lblFiltpnotadebito_Jsonclick = "";
      lblFiltpnotadebitox_Jsonclick = "";
      lblFiltpnotacreditocuentaajena_Jsonclick = "";
      lblFiltpnotacreditocuentaajenax_Jsonclick = "";
      lblFiltpnotacreditoexpo_Jsonclick = "";
      lblFiltpnotacreditoexpox_Jsonclick = "";
      lblFiltpnotacreditocontg_Jsonclick = "";
      lblFiltpnotacreditocontgx_Jsonclick = "";
      lblFiltpnotacredito_Jsonclick = "";
      lblFiltpnotacreditox_Jsonclick = "";
      lblFiltpcontingencia_Jsonclick = "";
      lblFiltpcontingenciax_Jsonclick = "";
      lblFiltpnormal_Jsonclick = "";
      lblFiltpnormalx_Jsonclick = "";
      lblFilrecelec_Jsonclick = "";
      lblFilrecelecx_Jsonclick = "";
      lblFilpagoterc_Jsonclick = "";
      lblFilpagotercx_Jsonclick = "";
      lblFiltpeboleta_Jsonclick = "";
      lblFiltpeboletax_Jsonclick = "";
      lblFiltperesguardo_Jsonclick = "";
      lblFiltperesguardox_Jsonclick = "";
      lblFiltperemito_Jsonclick = "";
      lblFiltperemitox_Jsonclick = "";
      lblFiltpefactura_Jsonclick = "";
      lblFiltpefacturax_Jsonclick = "";
      lblFiltpeticket_Jsonclick = "";
      lblFiltpeticketx_Jsonclick = "";
      lblFilserie_Jsonclick = "";
      lblFilserietext_Jsonclick = "";
      lblFilseriex_Jsonclick = "";
      lblFilnrodocumento_Jsonclick = "";
      lblFilnrodoctext_Jsonclick = "";
      lblFilnrodocumentox_Jsonclick = "";
      lblFilrazsocial_Jsonclick = "";
      lblFilrazsocialtext_Jsonclick = "";
      lblFilrazsocialx_Jsonclick = "";
      lblFilnroini_Jsonclick = "";
      lblFilnroinitext_Jsonclick = "";
      lblFilnroinix_Jsonclick = "";
      lblFilnrofim_Jsonclick = "";
      lblFilnrofimtext_Jsonclick = "";
      lblFilnrofimx_Jsonclick = "";
      lblFilstatusacuse6_Jsonclick = "";
      lblFilstatusacuse6x_Jsonclick = "";
      lblFilstatusacuse5_Jsonclick = "";
      lblFilstatusacuse5x_Jsonclick = "";
      lblFilstatusacuse4_Jsonclick = "";
      lblFilstatusacuse4x_Jsonclick = "";
      lblFilstatusacuse3_Jsonclick = "";
      lblFilstatusacuse3x_Jsonclick = "";
      lblFilstatusacuse2_Jsonclick = "";
      lblFilstatusacuse2x_Jsonclick = "";
      lblFilstatusacuse_Jsonclick = "";
      lblFilstatusacusex_Jsonclick = "";
      lblFilstatus1_Jsonclick = "";
      lblFilstatus1x_Jsonclick = "";
      lblFilstatus2_Jsonclick = "";
      lblFilstatus2x_Jsonclick = "";
      lblFilstatus3_Jsonclick = "";
      lblFilstatus3x_Jsonclick = "";
      lblFilstatus4_Jsonclick = "";
      lblFilstatus4x_Jsonclick = "";
      lblFilstatus5_Jsonclick = "";
      lblFilstatus5x_Jsonclick = "";
      lblFilstatus6_Jsonclick = "";
      lblFilstatus6x_Jsonclick = "";
      lblFilinteracao_Jsonclick = "";
      lblFilinteracaox_Jsonclick = "";
      lblFilstatus9_Jsonclick = "";
      lblFilstatus9x_Jsonclick = "";
      lblFilpdetext_Jsonclick = "";
      lblFilpdex_Jsonclick = "";
      lblFildataini_Jsonclick = "";
      lblFildatainitext_Jsonclick = "";
      lblFildatainix_Jsonclick = "";
      lblFildatafim_Jsonclick = "";
      lblFildatafimtext_Jsonclick = "";
      lblFildatafimx_Jsonclick = "";
      lblFil30dias_Jsonclick = "";
      lblFil30diasx_Jsonclick = "";
      lblFilsemana2_Jsonclick = "";
      lblFilsemana2x_Jsonclick = "";
      lblFilsemana_Jsonclick = "";
      lblFilsemanax_Jsonclick = "";
      lblFildiacurso_Jsonclick = "";
      lblFildiacursox_Jsonclick = "";
      lblFildocrecente_Jsonclick = "";
      lblFildocrecentesx_Jsonclick = "";
      lblCtrllimpafiltros_Jsonclick = "";
      lblCtrllimpafiltrosx_Jsonclick = "";
      // BackMsgLst and LclMsgLst are two separate message lists, so entries added to one do not
      // appear in the other.
      BackMsgLst = new GeneXus.Application.msglist();
      LclMsgLst = new GeneXus.Application.msglist();
      // Grid1Row and Grid1Column are created once here, alongside Grid1Container. They must exist
      // before any code adds grid rows or columns.
      Grid1Row = new GXWebRow();
      subGrid1_Linesclass = "";
      GXCCtl = "";
      ROClassString = "";
      Grid1Column = new GXWebColumn();
      // The inner arrays are positional. The first group binds to the first cursor in
      // pelnora130__default, the second to the second, and so on. Within a group, the arrays must
      // follow the cursor's column order. Reordering, inserting or dropping an array shifts every
      // later binding, and reads then land in the wrong field or fail on a type mismatch.
      pr_default = new DataStoreProvider(context, new pelnora130__default(),
         new Object[][] {
             new Object[] {
            H00EH2_A28CFENumero, H00EH2_A26CFEtipo, H00EH2_A27CFESerie, H00EH2_A1EmpCodigo, H00EH2_A812CFEOrigem
            }
            , new Object[] {
            H00EH3_A173CerSequencial, H00EH3_A180CerAtivoInativo, H00EH3_n180CerAtivoInativo, H00EH3_A156EmpRuc, H00EH3_A1602CerRequerenteDoc, H00EH3_n1602CerRequerenteDoc, H00EH3_A1066CerIssuerName, H00EH3_n1066CerIssuerName
            }
            , new Object[] {
            H00EH4_A1EmpCodigo, H00EH4_A1902EmpMigradaNube, H00EH4_n1902EmpMigradaNube, H00EH4_A1285EmpSucStatus
            }
            , new Object[] {
            H00EH5_A214WsvCodigo, H00EH5_A215WsvAmbiente, H00EH5_A872WsvTipo, H00EH5_n872WsvTipo, H00EH5_A1000WsvDireccion, H00EH5_n1000WsvDireccion
            }
            , new Object[] {
            H00EH6_A28CFENumero, H00EH6_A27CFESerie, H00EH6_A26CFEtipo, H00EH6_A1EmpCodigo, H00EH6_A30CAESeq
            }
         }
      );
      // Today's date from the context replaces the MinValue placeholder, and the program name is
      // stored in upper case.
      Gx_date = DateTimeUtil.Today( context);
      AV371Pgmname = "PELNORA130";
      Gx_date = DateTimeUtil.Today( context) ;
      AV371Pgmname = "PELNORA130";
      // From here on, the control flags use 0 for hidden or disabled and 1 for shown or enabled.
      // edtavEmpcodigo and edtavCfepdecodigo are hidden here and disabled at the end of the
      // method, so they stay out of view and read-only.
      edtavEmpcodigo_Visible = 0;
      // This is the only flag set to 1 in this block, which leaves the initial-number filter input
      // editable while everything around it is hidden or disabled.
      edtavFiltro_cfenumeroinicial_Enabled = 1;
      edtavCfepdecodigo_Visible = 0;
      lblTxthtml6_Visible = 0;
      edtavTotalcfe_Visible = 0;
      bttBtnevtatualizagrd_Visible = 0;
      // Check boxes are switched through the Visible property on the control object. Edit fields,
      // labels, tables and buttons use separate int fields instead, but both forms take 0 to hide.
      chkavIsdocumentosrecentes.Visible = 0;
      chkavIspodeutilizarsp.Visible = 0;
      chkavIsnuvem.Visible = 0;
      chkavIsremoveudata.Visible = 0;
      chkavIsexecrefresh.Visible = 0;
      chkavIsutinovrecursos.Visible = 0;
      lblJs_Visible = 0;
      lblJsaux_Visible = 0;
      chkavIsfirst.Visible = 0;
      chkavIsfiltrando.Visible = 0;
      lblJs3_Visible = 0;
      lblJsprueba2_Visible = 0;
      bttBtnmaisfiltros_Visible = 0;
      lblJsmasfiltros_Visible = 0;
      lblJsfiltrosadicionais_Visible = 0;
      lblJsxmasfiltros_Visible = 0;
      lblJsxmasfiltros2_Visible = 0;
      lblJsxmasfiltros3_Visible = 0;
      // Hiding a whole table or div also hides the controls it contains, whatever their own flags
      // say.
      tblTabledatas_Visible = 0;
      bttFildata_Visible = 0;
      chkavIsfilestandar.Visible = 0;
      tblTblauxdateatual_Visible = 0;
      chkavFiltro_necessitainteracao.Visible = 0;
      chkavIsremovefilultenv.Visible = 0;
      divOcultos_Visible = 0;
      // From here to the end, every Enabled flag is 0. The combo boxes, the *grid edit columns and
      // the remaining listed fields display values but accept no input, so each grid row is
      // read-only.
      cmbavAuxcfestatusgrid.Enabled = 0;
      cmbavAuxcfetipogrid.Enabled = 0;
      edtavCfetipogrid_Enabled = 0;
      edtavCfeseriegrid_Enabled = 0;
      edtavCfenumerogrid_Enabled = 0;
      edtavCfedatemissgrid_Enabled = 0;
      edtavCfedatassinaturagrid_Enabled = 0;
      edtavCfercprazsocialgrid_Enabled = 0;
      edtavCfetotmntgridgrid_Enabled = 0;
      edtavCfestatusgrid_Enabled = 0;
      edtavAcoesgrid_Enabled = 0;
      // Both total fields stay disabled and show only values that the code assigns.
      edtavTotalregistros_Enabled = 0;
      edtavTotalpaginas_Enabled = 0;
      edtavEmpcodigo_Enabled = 0;
      edtavCfepdecodigo_Enabled = 0;
   }

}
}
