/*
 * Sets up and tears down the state of the zaltarex page. initialize gives every field a starting
 * value before the page handles a request: empty strings, DateTime.MinValue for dates, new empty
 * collections, and fresh grid, form, window and message-list objects. It ends by hiding four
 * buttons and disabling a set of input controls. cleanup releases the cursors and, only for the
 * main instance, the context's connections. The class implements IRequiresSessionState, so ASP.NET
 * gives it read-write session state, which initialize stores from the context.
 */
using System;
using System.Security.Principal;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class zaltarex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Cursors are closed in every case. The context's connections are closed only when IsMain is
      /// true, so a non-main instance leaves them open for whatever else uses that context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( this.IsMain )
         {
            this.context.CloseConnections();
         }
      }

      /// <summary>
      /// Every reference field is given a non-null value here, so later code can append to strings,
      /// add to collections or compare dates without checking for null first.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         this.sDynURL = "";
         this.FormProcess = "";
         this.bodyStyle = "";
         this.GXKey = "";
         this.forbiddenHiddens = new GXProperties();
         AV6VariaveisGlobais = new SdtVariaveisGlobais( context);
         // AV52SDT_Lote_Manutencao, AV51Count_SDT_Lote_Manutencao and
         // GXt_objcol_SdtSDT_Lote_Manutencao_Lote7 are three separate empty collections of the
         // same item type, built with the same arguments. Filling one does not change the others.
         AV52SDT_Lote_Manutencao = new GXBaseCollection<SdtSDT_Lote_Manutencao_Lote>( context, "Lote", "");
         AV59ChaveLote = new GxSimpleCollection<long>();
         AV51Count_SDT_Lote_Manutencao = new GXBaseCollection<SdtSDT_Lote_Manutencao_Lote>( context, "Lote", "");
         AV76Pgmname = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         this.lblTxbtitulo_Jsonclick = "";
         this.lblTxtmensagem_Jsonclick = "";
         this.lblTxtmensagem2_Jsonclick = "";
         GrdloteContainer = new GXWebGrid( context);
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         this.bttBtnvoltar_Jsonclick = "";
         this.lblTxbtopo_Jsonclick = "";
         this.lblJsconfirm_Jsonclick = "";
         this.lblJsconfirm2_Jsonclick = "";
         this.lblJsconfirm3_Jsonclick = "";
         this.lblJsconfirm4_Jsonclick = "";
         this.bttNovoestado_Jsonclick = "";
         this.bttNovafchhraconsulta_Jsonclick = "";
         this.bttNovoidres_Jsonclick = "";
         this.bttNovotoken_Jsonclick = "";
         this.lblJspadding_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // DateTime.MinValue is the starting value for every date and date-time field in this
         // method, including the filter dates and AV65EmptyDateTime.
         AV46GridLotDtaHoraCriacao = (DateTime)(DateTime.MinValue);
         AV47GridLotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
         AV49GridLotSituacao = "";
         AV48GridLotToken = "";
         AV50btnCfsLoteHTML = "";
         AV77Pgmdesc = "";
         hsh = "";
         AV41CodigoNomeSucursal = "";
         AV61AuxFilDateInicial = DateTime.MinValue;
         AV62AuxFilDateFinal = DateTime.MinValue;
         AV36TotalRegistors = "";
         AV63NovaDateTime = (DateTime)(DateTime.MinValue);
         AV68NovoLotToken = "";
         GXEncryptionTmp = "";
         AV74SDTBRead = new SdtSDTBread( context);
         // AV75WebSession holds the session object that the context returns at this point, rather
         // than an empty placeholder.
         AV75WebSession = context.GetSession();
         AV8AtualDateTime = (DateTime)(DateTime.MinValue);
         GXt_dtime4 = (DateTime)(DateTime.MinValue);
         AV5BtnHTML = "";
         AV57Lote = new SdtSDT_Lote_Manutencao_Lote(context);
         AV65EmptyDateTime = (DateTime)(DateTime.MinValue);
         AV70EmptyLotToken = "";
         AV9auxMsg = "";
         AV73Window = new GXWindow();
         AV14FilDateInicial = DateTime.MinValue;
         AV13FilDateFinal = DateTime.MinValue;
         GXt_char5 = "";
         GXt_objcol_SdtSDT_Lote_Manutencao_Lote7 = new GXBaseCollection<SdtSDT_Lote_Manutencao_Lote>( context, "Lote", "");
         this.lblTextblock12_Jsonclick = "";
         this.lblTextblock13_Jsonclick = "";
         this.lblTxtbtnnovoestado_Jsonclick = "";
         this.lblTxtajudanovoestado_Jsonclick = "";
         this.lblTextblock15_Jsonclick = "";
         this.lblTxtbtnnovofchhraconsulta_Jsonclick = "";
         this.lblTxtajudafchhoraconsulta_Jsonclick = "";
         this.lblTextblock16_Jsonclick = "";
         this.lblTxtbtnnovoidres_Jsonclick = "";
         this.lblTxtajudanovoidres_Jsonclick = "";
         this.lblTextblock17_Jsonclick = "";
         this.lblTxtbtnnovotoken_Jsonclick = "";
         this.lblTxtajudanovotoken_Jsonclick = "";
         this.bttBtn_primeiro_Jsonclick = "";
         this.bttBtn_anterior_Jsonclick = "";
         this.bttBtn_proximo_Jsonclick = "";
         this.bttBtn_ultimo_Jsonclick = "";
         this.lblTextblock3_Jsonclick = "";
         this.lblTextblock2_Jsonclick = "";
         this.lblTextblock666_Jsonclick = "";
         this.lblTextblock10_Jsonclick = "";
         this.lblTextblock14_Jsonclick = "";
         this.lblTextblock11_Jsonclick = "";
         this.lblTextblock8_Jsonclick = "";
         this.lblTextblock9_Jsonclick = "";
         this.lblTextblock7_Jsonclick = "";
         this.bttButton1_Jsonclick = "";
         this.lblTextblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrdloteRow = new GXWebRow();
         subGrdlote_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         GrdloteColumn = new GXWebColumn();
         // The empty-string values given to these two fields above are overwritten here. Each pair
         // of assignments stores the same value twice, so the fields end as "Lote" and "ZALTAREX".
         AV77Pgmdesc = "Lote";
         AV76Pgmname = "ZALTAREX";
         AV77Pgmdesc = "Lote";
         AV76Pgmname = "ZALTAREX";
         // The four action buttons start hidden, with Visible set to 0.
         bttNovoestado_Visible = 0;
         bttNovafchhraconsulta_Visible = 0;
         bttNovoidres_Visible = 0;
         bttNovotoken_Visible = 0;
         // These controls start with Enabled set to 0. cmbavLotsituacao is not created in this
         // method; it must already refer to an object, or setting its Enabled property throws a
         // NullReferenceException.
         edtavCodigonomesucursal_Enabled = 0;
         edtavGridlotcodigo_Enabled = 0;
         edtavGridlotidrespuesta_Enabled = 0;
         edtavGridlotidreceptor_Enabled = 0;
         edtavGridlotdtahoracriacao_Enabled = 0;
         edtavGridlotdtahoraconsulta_Enabled = 0;
         edtavGridlotsituacao_Enabled = 0;
         cmbavLotsituacao.Enabled = 0;
         edtavGridlottoken_Enabled = 0;
         edtavBtncfslotehtml_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }
   }
}
