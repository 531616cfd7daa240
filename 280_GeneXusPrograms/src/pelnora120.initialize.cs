/*
 * Sets the task-queue page's fields to their starting values: strings are emptied, dates set to
 * DateTime.MinValue, counters zeroed, and web controls, collections and SDT objects created with
 * the request context. One-element arrays are allocated as output buffers and handed, grouped per
 * cursor, to a DataStoreProvider built on pelnora120__default, which fills them when the page's
 * queries run. After the provider exists, the current date and the program name and description
 * are set and the context error code is cleared. Finally the grid's edit controls are switched so
 * that, of those set here, only the selection checkbox stays editable.
 */
using GeneXus.Http;

using GeneXus.Utils;
using GeneXus.Encryption;

using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

using GeneXus.XML;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using GeneXus.Reports.Pdf;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.Database;

namespace GeneXus.Programs {
   public partial class pelnora120 : GXDataArea, IRequiresSessionState
   {
   // pelnora120
   public override void initialize( )
   {
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      GXKey = "";
      AV51Filtro_EmpRUC = "";
      AV55Filtro_CFESerie = "";
      // The status filter and the update status set further down both start at "N" rather than
      // empty, unlike the other filter strings here.
      AV50Filtro_FilStatus = "N";
      // Zero attempts and DateTime.MinValue bounds act as the empty values for the attempt-count
      // filter and the date-time range.
      AV103FiltroFilEnvIntentos = (long)(0);
      AV82DataHorFim = (DateTime)(DateTime.MinValue);
      AV81DataHorIni = (DateTime)(DateTime.MinValue);
      AV90NomeEmpresa = "";
      A156EmpRuc = "";
      AV88subempresa = "";
      A810EmpRazSocial = "";
      A563EmpNomSucursal = "";
      GX_FocusControl = "";
      Form = new GXWebForm();
      sPrefix = "";
      lblTxtmensagem_Jsonclick = "";
      TempTags = "";
      ClassString = "";
      StyleString = "";
      bttBtnvoltar_Jsonclick = "";
      lblTxbtopo_Jsonclick = "";
      // Unlike Form and the other web objects created here, the grid container is built with the
      // request context.
      GrdcfeContainer = new GXWebGrid( context);
      sStyleString = "";
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      AV62GrdEmpresa = "";
      AV98GrdFilTipoTarefa = "";
      AV99GrdFilStatus = "";
      AV96GrdCFETipo = "";
      A27CFESerie = "";
      A1325FilFchHorCreacion = (DateTime)(DateTime.MinValue);
      A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
      A848FilStatus = "";
      A948FilRuc = "";
      AV60UpdFilStatus = "N";
      Gx_date = DateTime.MinValue;
      AV107Pgmdesc = "";
      AV106Pgmname = "";
      scmdbuf = "";
      // Each cursor buffer is an array of length one, so a fetched row's column value lands in
      // element 0. Bool arrays with an n prefix sit next to the value array of the same column and
      // are passed to the provider together with it.
      H00D62_A1EmpCodigo = new long[1] ;
      H00D62_A948FilRuc = new string[] {""} ;
      H00D62_n948FilRuc = new bool[] {false} ;
      H00D62_A26CFEtipo = new short[1] ;
      H00D62_n26CFEtipo = new bool[] {false} ;
      H00D62_A848FilStatus = new string[] {""} ;
      H00D62_A847FilTipoTarefa = new short[1] ;
      H00D62_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
      H00D62_n1326FilFchHorEjecucion = new bool[] {false} ;
      H00D62_A1567FilEnvIntentos = new long[1] ;
      H00D62_n1567FilEnvIntentos = new bool[] {false} ;
      H00D62_A1325FilFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
      H00D62_n1325FilFchHorCreacion = new bool[] {false} ;
      H00D62_A28CFENumero = new int[1] ;
      H00D62_n28CFENumero = new bool[] {false} ;
      H00D62_A27CFESerie = new string[] {""} ;
      H00D62_n27CFESerie = new bool[] {false} ;
      H00D62_A846FilSequencial = new long[1] ;
      forbiddenHiddens = new GXProperties();
      hsh = "";
      // The record-count cursor has a single long buffer, which is enough for one aggregate value.
      H00D63_AGRDCFE_nRecordCount = new long[1] ;
      AV58Filtro_DataIni = DateTime.MinValue;
      AV59Filtro_DataFim = DateTime.MinValue;
      // The total label starts as fixed text showing zero rows rather than empty, so it already
      // has something to display before any count is computed.
      AV35TotalRegistros = "0 registros listados";
      GXEncryptionTmp = "";
      // Global variables, the breadcrumb SDT and the session are created with the same context as
      // the page. The session is taken from the context once and kept in a field rather than
      // fetched again.
      AV36VariaveisGlobais = new SdtVariaveisGlobais(context);
      AV16EmpRuc = "";
      AV30SDTBRead = new SdtSDTBread(context);
      AV37WebSession = context.GetSession();
      AV78MensagemErro = "";
      H00D64_A156EmpRuc = new string[] {""} ;
      H00D64_A810EmpRazSocial = new string[] {""} ;
      H00D65_A1EmpCodigo = new long[1] ;
      H00D65_A563EmpNomSucursal = new string[] {""} ;
      // The collections start empty, each created with the item type name it holds. AV92Fila and
      // AV77EstEmpresa are single item objects of those same types.
      AV91SDT_PNUC081_Filas = new GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem>( context, "SDT_PNUC081_FilasItem", "");
      AV92Fila = new SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem(context);
      AV95UsrEmail = "";
      GXt_char1 = "";
      H00D66_A156EmpRuc = new string[] {""} ;
      H00D66_A563EmpNomSucursal = new string[] {""} ;
      H00D66_A1EmpCodigo = new long[1] ;
      AV73SDTColEmpresas = new GXBaseCollection<SdtSDTColEmpresas_Empresa>( context, "Empresa", "");
      AV77EstEmpresa = new SdtSDTColEmpresas_Empresa(context);
      A508EmpChaveParceiro = "";
      H00D67_A169ProCodigo = new long[1] ;
      H00D67_A1EmpCodigo = new long[1] ;
      H00D67_A508EmpChaveParceiro = new string[] {""} ;
      H00D67_A156EmpRuc = new string[] {""} ;
      AV86Window = new GXWindow();
      H00D68_A491UsrCodigo = new long[1] ;
      H00D68_A486UsrEmail = new string[] {""} ;
      A486UsrEmail = "";
      lblTxtcabecalho_Jsonclick = "";
      lblTxbiframedownload_Jsonclick = "";
      bttButton1_Jsonclick = "";
      subGrdcfe_Linesclass = "";
      GrdcfeColumn = new GXWebColumn();
      bttBtn_primeiro_Jsonclick = "";
      bttBtn_anterior_Jsonclick = "";
      bttBtn_proximo_Jsonclick = "";
      bttBtn_ultimo_Jsonclick = "";
      lblTextblock9_Jsonclick = "";
      lblTextblock6_Jsonclick = "";
      lblTextblock666_Jsonclick = "";
      lblTextblock1_Jsonclick = "";
      bttButton2_Jsonclick = "";
      lblTextblock2_Jsonclick = "";
      lblTextblock3_Jsonclick = "";
      lblTextblock4_Jsonclick = "";
      lblTextblock7_Jsonclick = "";
      lblTextblock10_Jsonclick = "";
      lblTextblock13_Jsonclick = "";
      lblTextblock8_Jsonclick = "";
      lblTextblock14_Jsonclick = "";
      lblTextblock11_Jsonclick = "";
      lblTextblock12_Jsonclick = "";
      lblTextblock5_Jsonclick = "";
      lblTextblock15_Jsonclick = "";
      lblTextblock16_Jsonclick = "";
      BackMsgLst = new msglist();
      LclMsgLst = new msglist();
      GrdcfeRow = new GXWebRow();
      GXCCtl = "";
      ROClassString = "";
      // The arrays in each inner group are the output buffers for one cursor, in cursor order:
      // rows, record count, company name, branch name, company list, partner key, user email.
      // Their order within a group must match the column order pelnora120__default reads into, so
      // reordering or adding a buffer here without changing the cursor shifts values into the
      // wrong fields.
      pr_default = new DataStoreProvider( context, new pelnora120__default(),
         new Object[][] {
             new Object[] {
            H00D62_A1EmpCodigo, H00D62_A948FilRuc, H00D62_n948FilRuc, H00D62_A26CFEtipo, H00D62_n26CFEtipo, H00D62_A848FilStatus, H00D62_A847FilTipoTarefa, H00D62_A1326FilFchHorEjecucion, H00D62_n1326FilFchHorEjecucion, H00D62_A1567FilEnvIntentos,
            H00D62_n1567FilEnvIntentos, H00D62_A1325FilFchHorCreacion, H00D62_n1325FilFchHorCreacion, H00D62_A28CFENumero, H00D62_n28CFENumero, H00D62_A27CFESerie, H00D62_n27CFESerie, H00D62_A846FilSequencial
            }
            , new Object[] {
            H00D63_AGRDCFE_nRecordCount
            }
            , new Object[] {
            H00D64_A156EmpRuc, H00D64_A810EmpRazSocial
            }
            , new Object[] {
            H00D65_A1EmpCodigo, H00D65_A563EmpNomSucursal
            }
            , new Object[] {
            H00D66_A156EmpRuc, H00D66_A563EmpNomSucursal, H00D66_A1EmpCodigo
            }
            , new Object[] {
            H00D67_A169ProCodigo, H00D67_A1EmpCodigo, H00D67_A508EmpChaveParceiro, H00D67_A156EmpRuc
            }
            , new Object[] {
            H00D68_A491UsrCodigo, H00D68_A486UsrEmail
            }
         }
      );
      // Date and program identity are assigned after the provider is built. Gx_date replaces the
      // DateTime.MinValue assigned above with today's date taken from the context.
      Gx_date = DateTimeUtil.Today( context);
      AV107Pgmdesc = "Cola de tareas";
      AV106Pgmname = "PELNORA120";
      Gx_date = DateTimeUtil.Today( context);
      AV107Pgmdesc = "Cola de tareas";
      AV106Pgmname = "PELNORA120";
      // Clearing the context error code leaves no error value from earlier calls on this context.
      context.Gx_err = 0;
      chkavIscfeselecionado.Enabled = 1;
      // The grid's derived columns (company, task type, status, CFE type) and the two totals
      // fields get Enabled 0, making them display-only. The selection checkbox above keeps Enabled
      // 1.
      edtavGrdempresa_Enabled = 0;
      edtavGrdfiltipotarefa_Enabled = 0;
      edtavGrdfilstatus_Enabled = 0;
      edtavGrdcfetipo_Enabled = 0;
      edtavTotalregistros_Enabled = 0;
      edtavTotalpaginas_Enabled = 0;
   }

   }

}
