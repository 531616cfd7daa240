/*
 * Resets this page class's state before a request is handled. Strings become empty, dates become
 * DateTime.MinValue and the mail ID becomes Guid.Empty. The web form, grid, row, column, message
 * lists, session handle and typed collections are created fresh. It then sets the program name and
 * description, makes the summary and grid fields read-only and hides the download label, so those
 * controls start as output only.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.WebControls;

   public partial class pelnora179 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Overrides the GXDataArea hook, so every field used by the class's other parts holds a
      /// value before events or rendering read it.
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
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblTxtiframedownload_Jsonclick = "";
         // The grid container is bound to the current context. GrddadosRow and GrddadosColumn
         // below are the row and column objects used with it.
         GrddadosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV20MailID = Guid.Empty;
         AV16ImportDateTime = (DateTime)(DateTime.MinValue);
         AV7BucketName = "";
         AV22ObjectKey = "";
         AV34Sender = "";
         AV30Receiver = "";
         AV35Subject = "";
         AV31RUC = "";
         AV11CFETipoStr = "";
         AV9CFESerie = "";
         AV28OriginStr = "";
         AV18ImportStatusStr = "";
         AV6attachments = "";
         AV12downloadEmail = "";
         AV64Pgmdesc = "";
         AV63Pgmname = "";
         hsh = "";
         AV49filDateTime = (DateTime)(DateTime.MinValue);
         AV55finDateTime = (DateTime)(DateTime.MinValue);
         AV51filSender = "";
         AV52filReceiver = "";
         AV53filSubject = "";
         AV37TotalRegistors = "";
         GXEncryptionTmp = "";
         AV38VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV14EmpRUC = "";
         AV32SDTBRead = new SdtSDTBread(context);
         // The session is read from the current request context. The class implements
         // IRequiresSessionState, which ASP.NET needs before it will expose session state to a
         // handler.
         AV39WebSession = context.GetSession();
         AV56AgoraDateTime = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         // These three collections share one item type and the element name "Item". The object-key
         // collection further down uses lowercase "item" instead.
         AV40countSDTDorraviaMail = new GXBaseCollection<SdtSDTDorraviaMail_Item>( context, "Item", "");
         AV33SDTDorraviaMail = new GXBaseCollection<SdtSDTDorraviaMail_Item>( context, "Item", "");
         GXt_objcol_SdtSDTDorraviaMail_Item2 = new GXBaseCollection<SdtSDTDorraviaMail_Item>( context, "Item", "");
         AV19item = new SdtSDTDorraviaMail_Item(context);
         AV5Window = new GXWindow();
         AV60SDTObjKeyXMailID = new GXBaseCollection<SdtSDTObjKeyXMailID_item>( context, "item", "");
         AV61SDTObjKeyXMailID_Item = new SdtSDTObjKeyXMailID_item(context);
         AV62ErrorDsc = "";
         GXt_char3 = "";
         lblTxttitulo_Jsonclick = "";
         bttBtnpesquisar_Jsonclick = "";
         bttReprocessar_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrddadosRow = new GXWebRow();
         subGrddados_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         GrddadosColumn = new GXWebColumn();
         AV64Pgmdesc = "Gestión DorraVia Mail";
         AV63Pgmname = "PELNORA179";
         AV64Pgmdesc = "Gestión DorraVia Mail";
         AV63Pgmname = "PELNORA179";
         // An Enabled value of 0 turns off editing for the total-registers field, the status combo
         // and each field below it. A Visible value of 0 hides the download iframe label. Any of
         // these that must accept input or be shown needs its flag set to a nonzero value after
         // this method runs.
         edtavTotalregistors_Enabled = 0;
         lblTxtiframedownload_Visible = 0;
         cmbavImportstatus.Enabled = 0;
         edtavMailid_Enabled = 0;
         edtavImportdatetime_Enabled = 0;
         edtavBucketname_Enabled = 0;
         edtavObjectkey_Enabled = 0;
         edtavSender_Enabled = 0;
         edtavReceiver_Enabled = 0;
         edtavSubject_Enabled = 0;
         edtavRuc_Enabled = 0;
         edtavCfetipostr_Enabled = 0;
         edtavCfeserie_Enabled = 0;
         edtavCfenumero_Enabled = 0;
         edtavOriginstr_Enabled = 0;
         edtavImportstatusstr_Enabled = 0;
         edtavAttachments_Enabled = 0;
         edtavDownloademail_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }

   }

}
