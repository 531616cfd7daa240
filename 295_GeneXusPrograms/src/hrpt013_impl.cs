/*
 * Resets and releases the per-request state of the hrpt013 page, a GXDataArea that needs session
 * state. cleanup closes the page's open cursors and, only when the page runs as the main program,
 * the context's connections too. initialize gives the page's fields a known start: strings become
 * empty, dates become DateTime.MinValue, and structured data objects, grids, rows, columns and
 * message lists become new instances built on the current context. It then sets the program name
 * and description, turns off editing on a long run of edit fields and combo boxes, and hides one
 * table and one column.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Handlers.Validation;
using GeneXus.Handlers.ErrorHandling;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.UI;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Web.Services;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class hrpt013 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Frees what the page holds once its work is done; cursors are closed first, before any
      /// connection they read through is closed.
      /// </summary>
      public override void cleanup( )
      {
         // This runs on every call, whether or not the page is the main program, so no cursor
         // stays open after cleanup returns.
         this.CloseCursors() ;
         // Only the main program closes the context's connections; when IsMain is false they are
         // left open and only the cursors are closed.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Sets the fields to their start values before the page does any work. A field reset here to
      /// a non-null default can be read later without a null check.
      /// </summary>
      public override void initialize( )
      {
         // Text fields start as the empty string and dates as DateTime.MinValue, so none of them
         // is null after this method runs.
         wcpOAV23pRptRucEmi = "";
         wcpOAV27pRptDtaAssinatura = DateTime.MinValue;
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // Structured data objects get a new instance tied to the current context, so their
         // members can be read or filled at once rather than after a separate creation step.
         AV15SDTRPT001 = new SdtSDTRPT001(context);
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         AV5SDTRPT001Resumo = new SdtSDTRPT001_ResumoItem(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         // Each grid gets its own GXWebGrid on the same context; the seven containers are distinct
         // objects, so filling one never changes another.
         FsgrestotaisContainer = new GXWebGrid( context);
         sStyleString = "";
         GrdresutilizadosContainer = new GXWebGrid( context);
         GrdresanuladosContainer = new GXWebGrid( context);
         Grid4Container = new GXWebGrid( context);
         Grid1Container = new GXWebGrid( context);
         Grid2Container = new GXWebGrid( context);
         Grid3Container = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV60ResTotExcluirHTML = "";
         AV44ResTotDtaEmissao = DateTime.MinValue;
         AV40ResAnuExcluirHTML = "";
         AV34ResAnuSerie = "";
         AV41ResUtiExcluirHTML = "";
         AV30ResUtiSerie = "";
         GXDecQS = "";
         AV117Pgmdesc = "";
         AV116Pgmname = "";
         GXCCtl = "";
         AV16RptRucEmi = "";
         AV17RptDtaAssinatura = DateTime.MinValue;
         AV22SdtBread = new SdtSDTBread(context);
         // The session is fetched from the context once and kept in AV14WebSession, so later reads
         // and writes go through this one reference.
         AV14WebSession = context.GetSession();
         GXt_char4 = "";
         AV61SDTRPT001ResumoTotais = new SdtSDTRPT001_ResumoItem_TotaisItem(context);
         // Each typed collection is built with the context, the dotted name of its item type and
         // an empty string, and is paired with a single item object of the same type created next
         // to it.
         AV121GXV49 = new GXBaseCollection<SdtSDTRPT001_ResumoItem_UtilizadosItem>( context, "SDTRPT001.ResumoItem.UtilizadosItem", "");
         AV38SDTRPT001ResumoUtilizados = new SdtSDTRPT001_ResumoItem_UtilizadosItem(context);
         AV123GXV51 = new GXBaseCollection<SdtSDTRPT001_ResumoItem_AnuladosItem>( context, "SDTRPT001.ResumoItem.AnuladosItem", "");
         AV37SDTRPT001ResumoAnulados = new SdtSDTRPT001_ResumoItem_AnuladosItem(context);
         AV125GXV53 = new GXBaseCollection<SdtSDTRPT001_ResumoItem_TotaisItem>( context, "SDTRPT001.ResumoItem.TotaisItem", "");
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTxttitulo_Jsonclick = "";
         lblTxtmensagem_Jsonclick = "";
         lblTxttitreportediario_Jsonclick = "";
         lblTxbrptrucemi_Jsonclick = "";
         lblTxbrptdtaassinatura_Jsonclick = "";
         lblTxbrptseq_Jsonclick = "";
         lblTxbrptstatus_Jsonclick = "";
         lblTxttitresumoreportediario_Jsonclick = "";
         lblTxbrestipcfe_Jsonclick = "";
         lblTxbrescantdocsutil_Jsonclick = "";
         lblTxbrescantdocsmay_topeui_Jsonclick = "";
         lblTxbrescantdocsanulados_Jsonclick = "";
         lblTxbrescantdocsemi_Jsonclick = "";
         lblTxttitrestotais_Jsonclick = "";
         bttBtnaddtot_Jsonclick = "";
         lblTxttitresutilizados_Jsonclick = "";
         lblTxttitresanulados_Jsonclick = "";
         bttBtnadduti_Jsonclick = "";
         bttBtnaddanu_Jsonclick = "";
         bttBtnsave_Jsonclick = "";
         // Two separate message lists are created, so messages added to BackMsgLst and to
         // LclMsgLst are kept apart.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // Each grid gets a row object and an empty lines-class string; the row and its class are
         // reset together so no row from an earlier use is carried over.
         FsgrestotaisRow = new GXWebRow();
         subFsgrestotais_Linesclass = "";
         ROClassString = "";
         lblTxttittotaisdia_Jsonclick = "";
         lblTxtdgisucursal_Jsonclick = "";
         lblTxtmntnogrv_Jsonclick = "";
         lblTxtimpperc_Jsonclick = "";
         lblTxttotivataxminima_Jsonclick = "";
         lblTxtmntivatasamin_Jsonclick = "";
         lblTxttotivataxbasica_Jsonclick = "";
         lblTxtmntivatasabas_Jsonclick = "";
         lblTxttotivaoutra_Jsonclick = "";
         lblTxtivaotra_Jsonclick = "";
         lblTxttotmntivasuspenso_Jsonclick = "";
         lblTxtmntexpyasim_Jsonclick = "";
         lblTxtmntretenido_Jsonclick = "";
         lblTxtmntcreditofiscal_Jsonclick = "";
         lblTxtmntretenido2_Jsonclick = "";
         lblTxtmnttotal_Jsonclick = "";
         lblTxtrestotmnttotalajuda_Jsonclick = "";
         GrdresutilizadosRow = new GXWebRow();
         subGrdresutilizados_Linesclass = "";
         GrdresanuladosRow = new GXWebRow();
         subGrdresanulados_Linesclass = "";
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         Grid2Row = new GXWebRow();
         subGrid2_Linesclass = "";
         Grid3Row = new GXWebRow();
         subGrid3_Linesclass = "";
         Grid4Row = new GXWebRow();
         subGrid4_Linesclass = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         subGrid4_Header = "";
         // Column objects are created fresh for every grid, with Grid4 and Fsgrestotais also given
         // an empty header string.
         Grid4Column = new GXWebColumn();
         subFsgrestotais_Header = "";
         FsgrestotaisColumn = new GXWebColumn();
         GrdresutilizadosColumn = new GXWebColumn();
         GrdresanuladosColumn = new GXWebColumn();
         Grid1Column = new GXWebColumn();
         Grid2Column = new GXWebColumn();
         Grid3Column = new GXWebColumn();
         // The description and name are plain fixed strings, assigned after the general reset so
         // the reset above does not leave them empty.
         AV117Pgmdesc = "Resumen del Reporte Diario";
         AV116Pgmname = "HRPT013";
         AV117Pgmdesc = "Resumen del Reporte Diario";
         AV116Pgmname = "HRPT013";
         // A Visible value of 0 hides the control; here the table tblTblsdtrpt001resumo and the
         // column edtavRestotseq start hidden.
         tblTblsdtrpt001resumo_Visible = 0;
         edtavRestotseq_Visible = 0;
         // An Enabled value of 0 turns editing off, so these fields start read-only and show
         // values without taking input.
         edtavRptrucemi_Enabled = 0;
         edtavRptdtaassinatura_Enabled = 0;
         edtavRptseq_Enabled = 0;
         // Combo boxes are disabled through the Enabled property of their own object rather than
         // an int field, so cmbavRptstatus and the other combo objects must already exist when
         // initialize runs, since it does not create them.
         cmbavRptstatus.Enabled = 0;
         edtavRestotseq_Enabled = 0;
         edtavRestotexcluirhtml_Enabled = 0;
         edtavResutiseq_Enabled = 0;
         edtavResutiexcluirhtml_Enabled = 0;
         edtavResanuseq_Enabled = 0;
         edtavResanuexcluirhtml_Enabled = 0;
         edtavCtlrptrucemi_Enabled = 0;
         edtavCtlrptdtaassinatura_Enabled = 0;
         edtavCtlrptseq_Enabled = 0;
         edtavCtlrptqtdcomprovantes_Enabled = 0;
         edtavCtlrpttmstassreporte_Enabled = 0;
         cmbavCtlrptstatus.Enabled = 0;
         edtavCtlrptrepcodigo_Enabled = 0;
         // The same rule covers the other combo boxes set below, cmbavCtlrestipcfe,
         // cmbavCtlresxmlorden, cmbavCtlresivatasamin and cmbavCtlresivatasabas: each is disabled
         // through its object, not through a separate field.
         cmbavCtlrestipcfe.Enabled = 0;
         edtavCtlrescantdocsutil_Enabled = 0;
         edtavCtlrescantdocsmay_topeui_Enabled = 0;
         edtavCtlrescantdocsanulados_Enabled = 0;
         edtavCtlrescantdocsemi_Enabled = 0;
         cmbavCtlresxmlorden.Enabled = 0;
         edtavCtlrestotseq_Enabled = 0;
         edtavCtlrestotdtaemissao_Enabled = 0;
         edtavCtlrestotcoddgisucur_Enabled = 0;
         edtavCtlrestotmntnogrv_Enabled = 0;
         edtavCtlrestotmntexpyasim_Enabled = 0;
         edtavCtlrestotmntimpperc_Enabled = 0;
         edtavCtlrestotmntivaensusp_Enabled = 0;
         edtavCtlrestotmntivatasamin_Enabled = 0;
         edtavCtlrestotmntivatasabas_Enabled = 0;
         edtavCtlrestotmntivaotra_Enabled = 0;
         edtavCtlresmntivatasamin_Enabled = 0;
         edtavCtlresmntivatasabas_Enabled = 0;
         edtavCtlresmntivaotra_Enabled = 0;
         cmbavCtlresivatasamin.Enabled = 0;
         cmbavCtlresivatasabas.Enabled = 0;
         edtavCtlrestotmnttotal_Enabled = 0;
         edtavCtlrestotmntretenido_Enabled = 0;
         edtavCtlresutiseq_Enabled = 0;
         edtavCtlresutiserie_Enabled = 0;
         edtavCtlresutinrode_Enabled = 0;
         edtavCtlresutinroate_Enabled = 0;
         edtavCtlresanuseq_Enabled = 0;
         edtavCtlresanuserie_Enabled = 0;
         edtavCtlresanunrode_Enabled = 0;
         edtavCtlresanunroate_Enabled = 0;
         edtavCtlrescontutilizados_Enabled = 0;
         edtavCtlrescontanulados_Enabled = 0;
         // This is the last field disabled; any control not set here keeps whatever Enabled value
         // it already has, so a new read-only field needs its own line in this list.
         edtavCtlrescontefetivados_Enabled = 0;
      }
   }

}
