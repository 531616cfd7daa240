/*
 * Gives the page that voids a range of CFE a known starting state before any request handling
 * runs. `initialize` resets every string, date, counter and buffer field to a default and builds
 * the grid, form, message lists and typed data objects it uses. It also wires the per-query result
 * buffers into the data provider, stamps today's date and the program's name and description, and
 * hides or disables several filter and paging controls. Other page methods read these fields, so
 * they see empty values rather than nulls until the page fills them.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora070 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills every field with a non-null default: empty strings, `DateTime.MinValue` dates, fresh
      /// collections and new typed objects. Code that later concatenates, compares or serializes
      /// these fields does not need null checks.
      /// </summary>
      public override void initialize( )
      {
         // The raw first-parameter value and its backup both start empty, so both compare equal
         // until the request supplies a value.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // `DateTime.MinValue` marks both period bounds as unset rather than as a real date.
         AV40DataIni = DateTime.MinValue;
         AV39DataFim = DateTime.MinValue;
         // Builds typed objects against the current `context` so each one shares the request's
         // session and connection settings.
         AV25VariaveisGlobais = new SdtVariaveisGlobais(context);
         A469CAERuc = "";
         A153CAEDtaVencimento = DateTime.MinValue;
         A154CAEPadrao = "";
         A149CAESerie = "";
         AV33EmpRuc = "";
         A152CAEDtaAutorizacao = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A525FxaApelido = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A27CFESerie = "";
         A32CFEDatEmiss = DateTime.MinValue;
         A51CFERcpRazSocial = "";
         AV61Pgmdesc = "";
         AV60Pgmname = "";
         scmdbuf = "";
         // Each buffer is a one-element array that holds the current row's value for one column of
         // the first query. There are eight such arrays for that query.
         H008T2_A1EmpCodigo = new long[1] ;
         H008T2_A29CFEStatus = new short[1] ;
         H008T2_A71CFETotMntTotal = new decimal[1] ;
         H008T2_A51CFERcpRazSocial = new string[] {""} ;
         H008T2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         H008T2_A28CFENumero = new int[1] ;
         H008T2_A26CFEtipo = new short[1] ;
         H008T2_A27CFESerie = new string[] {""} ;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // This query returns a single row count into one `long` slot, which is the total that
         // grid paging works from.
         H008T3_AGRID1_nRecordCount = new long[1] ;
         AV55TotalRegistros = "";
         GXEncryptionTmp = "";
         AV23SDTBRead = new SdtSDTBread(context);
         // Takes the live session from `context` so later code can store and read values across
         // requests, which a fresh object would not allow.
         AV26WebSession = context.GetSession();
         H008T4_A523FxaCodigo = new long[1] ;
         H008T4_A469CAERuc = new string[] {""} ;
         H008T4_A1382FsuEmpCodigo = new long[1] ;
         H008T4_A155CAETipoCFE = new short[1] ;
         H008T4_A501EmpCAENroFim = new int[1] ;
         H008T4_A500EmpCAENroIni = new int[1] ;
         H008T4_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
         H008T4_A525FxaApelido = new string[] {""} ;
         H008T4_A151CAENroFim = new int[1] ;
         H008T4_A150CAENroIni = new int[1] ;
         H008T4_A30CAESeq = new long[1] ;
         H008T4_A149CAESerie = new string[] {""} ;
         H008T4_A154CAEPadrao = new string[] {""} ;
         H008T4_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         AV7auxVarchar = "";
         AV38CFETipoDesc = "";
         // An empty `short` collection, ready to be filled before it is looped over.
         AV64GXV1 = new GxSimpleCollection<short>();
         H008T5_A30CAESeq = new long[1] ;
         H008T5_A155CAETipoCFE = new short[1] ;
         H008T5_A469CAERuc = new string[] {""} ;
         AV37CAETipoDesc = "";
         AV19SDTAnulacionCFE = new SdtSDTAnulacionCFE(context);
         H008T6_A30CAESeq = new long[1] ;
         H008T6_A149CAESerie = new string[] {""} ;
         H008T6_A155CAETipoCFE = new short[1] ;
         AV20SDTAnulacionCFE_CFE = new SdtSDTAnulacionCFE_RangoCFE(context);
         AV21SDTAnulacionCFERetorno = new SdtSDTAnulacionCFERetorno(context);
         GXt_SdtSDTAnulacionCFERetorno2 = new SdtSDTAnulacionCFERetorno(context);
         AV22SDTAnulacionCFERetorno_CFE = new SdtSDTAnulacionCFERetorno_RangoCFE(context);
         AV29auxCharacterCollection = new GeneXus.Utils.GxSimpleCollection<string>();
         AV30auxCharacter = "";
         GXt_char1 = "";
         lblTxtcabecalho_Jsonclick = "";
         lblTxtcabecalho2_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTxtcae_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTxtnroinicial_Jsonclick = "";
         lblTxtnrofinal_Jsonclick = "";
         lblTbstatus_Jsonclick = "";
         lblTbperiodo_Jsonclick = "";
         lblTbdatini_Jsonclick = "";
         lblTbdatfin_Jsonclick = "";
         bttBtfiltradata_Jsonclick = "";
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
         bttBtnanular_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         // Two separate message lists are created, so messages gathered in one do not mix with the
         // other until they are copied across.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         Grid1Row = new GXWebRow();
         GXCCtl = "";
         ROClassString = "";
         // The order of these buffer groups must match the order of the cursors declared in
         // pelnora070__default, since each group receives the columns of one query by position.
         // Reordering either side would feed values into the wrong fields.
         pr_default = new DataStoreProvider(context, new pelnora070__default(),
            new Object[][] {
                new Object[] {
               H008T2_A1EmpCodigo, H008T2_A29CFEStatus, H008T2_A71CFETotMntTotal, H008T2_A51CFERcpRazSocial, H008T2_A32CFEDatEmiss, H008T2_A28CFENumero, H008T2_A26CFEtipo, H008T2_A27CFESerie
               }
               , new Object[] {
               H008T3_AGRID1_nRecordCount
               }
               , new Object[] {
               H008T4_A523FxaCodigo, H008T4_A469CAERuc, H008T4_A1382FsuEmpCodigo, H008T4_A155CAETipoCFE, H008T4_A501EmpCAENroFim, H008T4_A500EmpCAENroIni, H008T4_A152CAEDtaAutorizacao, H008T4_A525FxaApelido, H008T4_A151CAENroFim, H008T4_A150CAENroIni,
               H008T4_A30CAESeq, H008T4_A149CAESerie, H008T4_A154CAEPadrao, H008T4_A153CAEDtaVencimento
               }
               , new Object[] {
               H008T5_A30CAESeq, H008T5_A155CAETipoCFE, H008T5_A469CAERuc
               }
               , new Object[] {
               H008T6_A30CAESeq, H008T6_A149CAESerie, H008T6_A155CAETipoCFE
               }
            }
         );
         // Today's date, the description string and the upper-case program name are set here. The
         // formula block below assigns the same values again, so they hold whichever block runs.
         Gx_date = DateTimeUtil.Today( context);
         AV61Pgmdesc = "Anular rango de CFE";
         AV60Pgmname = "PELNORA070";
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // The description is shown exactly as written, so changing this string changes what the
         // page reports as its title or description.
         AV61Pgmdesc = "Anular rango de CFE";
         AV60Pgmname = "PELNORA070";
         // Clears any error code left in the shared context, so later checks of `Gx_err` reflect
         // only this page's own database calls.
         context.Gx_err = 0;
         // A visibility of 0 hides these three filter inputs and the status combo from the first
         // render. The filter values still exist as fields and can be set in code.
         edtavFiltrobuscarpor_Visible = 0;
         edtavFiltrocaetipocfe_Visible = 0;
         edtavFiltroperiodo_Visible = 0;
         cmbavFiltrostatuscfe.Visible = 0;
         // An enabled flag of 0 makes the total-pages box read-only, so the user can see the page
         // count but not type into it.
         edtavTotalpaginas_Enabled = 0;
      }

   }
}
