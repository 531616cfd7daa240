/*
 * Prepares a fresh hweb006 web page before it handles a request. initialize gives every page field
 * a starting value: an empty string, DateTime.MinValue, zero or a new object. It creates the form,
 * grid, row and column objects that rendering draws on, plus small buffers that a
 * DataStoreProvider fills from two cursors. The buffers are bound to pr_default in a fixed order,
 * so the cursor definitions and these arrays must stay in step. It ends by taking today's date
 * from the context, naming the program and turning off several edit controls.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class hweb006 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea hook and assigns each field explicitly rather than relying on
      /// language defaults. A reference field added to the partial class without a line here would
      /// start as null instead of "" or a new object.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // Filter inputs start empty: series, recipient name and document number as "", and both
         // date bounds as DateTime.MinValue, so an unset bound is recognisable by that value.
         AV16CfeSerie = "";
         AV24DataIni = DateTime.MinValue;
         AV23DataFim = DateTime.MinValue;
         AV15CFErcpRazSocial = "";
         AV149CFERcpNroDocumento = "";
         Gx_date = DateTime.MinValue;
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         TempTags = "";
         lblTxbhidenevt_Jsonclick = "";
         // The grid container is built with the request context, unlike the GXWebForm above, whose
         // constructor takes no arguments.
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV19CFETipoGrid = "";
         // Fields prefixed with A hold the same columns as the cursor buffers below and start at
         // the same neutral values: "" for text and DateTime.MinValue for dates.
         A1030WebCFESerie = "";
         A1035WebCFEFchEmision = DateTime.MinValue;
         A1033WebCFERcpRazSocial = "";
         AV17CFEStatusGrid = "";
         AV6Acoes = "";
         AV153Pgmname = "";
         scmdbuf = "";
         lV15CFErcpRazSocial = "";
         // These are fetch buffers for the H009J2 cursor. Each is a one-element array, so the
         // provider writes the current row's value into slot 0. Numeric buffers use new T[1],
         // which already holds zero, while string and DateTime buffers are seeded explicitly with
         // "" or DateTime.MinValue.
         H009J2_A1032WebEmpCodigo = new long[1] ;
         // Each bool array declared beside a value array is a per-column flag for that column.
         // Series, number, type and the company RUC column have value buffers with no such flag.
         H009J2_n1032WebEmpCodigo = new bool[] {false} ;
         H009J2_A1056WebCFENSU = new long[1] ;
         H009J2_n1056WebCFENSU = new bool[] {false} ;
         H009J2_A1027WebEmpRuc = new string[] {""} ;
         H009J2_A1057WebCFEProcesamiento = new short[1] ;
         H009J2_n1057WebCFEProcesamiento = new bool[] {false} ;
         H009J2_A1036WebCFEEstado = new short[1] ;
         H009J2_n1036WebCFEEstado = new bool[] {false} ;
         H009J2_A1034WebCFETotMntPagar = new decimal[1] ;
         H009J2_n1034WebCFETotMntPagar = new bool[] {false} ;
         H009J2_A1033WebCFERcpRazSocial = new string[] {""} ;
         H009J2_n1033WebCFERcpRazSocial = new bool[] {false} ;
         H009J2_A1035WebCFEFchEmision = new DateTime[] {DateTime.MinValue} ;
         H009J2_n1035WebCFEFchEmision = new bool[] {false} ;
         H009J2_A1031WebCFENumero = new int[1] ;
         H009J2_A1030WebCFESerie = new string[] {""} ;
         H009J2_A1029WebCFETipo = new short[1] ;
         A1027WebEmpRuc = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // This single buffer serves the second cursor and receives a record count for Grid1 as a
         // long.
         H009J3_AGRID1_nRecordCount = new long[1] ;
         AV131CFETotTipMoeda = "";
         AV100TotalRegistors = "";
         AV150VersaoStr = "";
         GXEncryptionTmp = "";
         // The globals structure, the session and the table-key structure are obtained or created
         // once here and kept in fields for the page's later steps.
         AV101VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV102WebSession = context.GetSession();
         AV29EmpRuc = "";
         AV122SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV83LinkPDF = "";
         AV84LinkXML = "";
         AV9btnImprimirHTML = "";
         AV8btnExportarHTML = "";
         AV7auxHTML = "";
         AV132IconeChevronDownHtml = "";
         AV11CaixaFiltroDelHTML = "";
         AV95SDTFiltros = new SdtSDTFiltros(context);
         AV148MensagemErroData = "";
         GXt_char3 = "";
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTxthtml_Jsonclick = "";
         lblTxthtml2_Jsonclick = "";
         lblTxthtml3_Jsonclick = "";
         lblTxthtml4_Jsonclick = "";
         lblTxthtml5_Jsonclick = "";
         lblTxthtml6_Jsonclick = "";
         lblMontoinicial_Jsonclick = "";
         lblMontofinal_Jsonclick = "";
         lblLblmoeda_Jsonclick = "";
         lblFildiaemcurso_Jsonclick = "";
         lblFilumasemana_Jsonclick = "";
         lblFilduassemanas_Jsonclick = "";
         lblFiltressemanas_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTxbfilserie_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTxbfiltrosadicionais_Jsonclick = "";
         lblTxttitulo_Jsonclick = "";
         lblTxtdescfiltrosdiv_Jsonclick = "";
         lblTxtdescfiltros_Jsonclick = "";
         lblTxtdescfiltrosdivend_Jsonclick = "";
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
         lblFiltpnotadebito_Jsonclick = "";
         lblFiltpnotadebitox_Jsonclick = "";
         lblFiltpnotacredito_Jsonclick = "";
         lblFiltpnotacreditox_Jsonclick = "";
         lblFiltpcontingencia_Jsonclick = "";
         lblFiltpcontingenciax_Jsonclick = "";
         lblFiltpnormal_Jsonclick = "";
         lblFiltpnormalx_Jsonclick = "";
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
         lblFiltipo_Jsonclick = "";
         lblFiltipotext_Jsonclick = "";
         lblFiltipox_Jsonclick = "";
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
         lblFildataini_Jsonclick = "";
         lblFildatainitext_Jsonclick = "";
         lblFildatainix_Jsonclick = "";
         lblFildatafim_Jsonclick = "";
         lblFildatafimtext_Jsonclick = "";
         lblFildatafimx_Jsonclick = "";
         lblFilsemana3_Jsonclick = "";
         lblFilsemana3x_Jsonclick = "";
         lblFilsemana2_Jsonclick = "";
         lblFilsemana2x_Jsonclick = "";
         lblFilsemana_Jsonclick = "";
         lblFilsemanax_Jsonclick = "";
         lblFildiacurso_Jsonclick = "";
         lblFildiacursox_Jsonclick = "";
         // Two separate message lists start empty here, BackMsgLst and LclMsgLst.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         Grid1Row = new GXWebRow();
         GXCCtl = "";
         ROClassString = "";
         // Binds the fetch buffers to the cursors supplied by hweb006__default. The first inner
         // array serves the row cursor and the second serves the count cursor. Within each inner
         // array, the order must match the order in which that cursor returns its columns, or
         // values land in the wrong buffers. This order differs from the declaration order above:
         // for example, A1032WebEmpCodigo comes first and A1029WebCFETipo comes last.
         pr_default = new DataStoreProvider(context, new hweb006__default(),
            new Object[][] {
                new Object[] {
               H009J2_A1032WebEmpCodigo, H009J2_n1032WebEmpCodigo, H009J2_A1056WebCFENSU, H009J2_n1056WebCFENSU, H009J2_A1027WebEmpRuc, H009J2_A1057WebCFEProcesamiento, H009J2_n1057WebCFEProcesamiento, H009J2_A1036WebCFEEstado, H009J2_n1036WebCFEEstado, H009J2_A1034WebCFETotMntPagar,
               H009J2_n1034WebCFETotMntPagar, H009J2_A1033WebCFERcpRazSocial, H009J2_n1033WebCFERcpRazSocial, H009J2_A1035WebCFEFchEmision, H009J2_n1035WebCFEFchEmision, H009J2_A1031WebCFENumero, H009J2_A1030WebCFESerie, H009J2_A1029WebCFETipo
               }
               , new Object[] {
               H009J3_AGRID1_nRecordCount
               }
            }
         );
         // Gx_date takes the context's current date from DateTimeUtil.Today, replacing the
         // DateTime.MinValue placeholder set earlier. AV153Pgmname likewise replaces its ""
         // placeholder with the fixed program name.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         AV153Pgmname = "HWEB006";
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         AV153Pgmname = "HWEB006";
         // Clears the context error code so the page begins with no error recorded.
         context.Gx_err = 0;
         // Setting Visible to 0 hides the company code edit. The remaining five edits get Enabled
         // set to 0, so they stay visible but read-only.
         edtavEmpcodigo_Visible = 0;
         edtavCfetipogrid_Enabled = 0;
         edtavCfestatusgrid_Enabled = 0;
         edtavAcoes_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }

   }

}
