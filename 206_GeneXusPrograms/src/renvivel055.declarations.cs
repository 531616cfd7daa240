/*
 * Holds the lifecycle part of the renvivel055 web page: cleanup, and an initialize that gives
 * every working field a starting value before the page's events run. initialize empties strings
 * and creates new structured-data, collection, grid, row, column and form objects. It also takes
 * the current web session, sets today's date and fixes the program name. Finally it hides the
 * controls that hold the incoming type, series and number and two flags, and disables the grid and
 * paging fields so they display values without accepting input.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class renvivel055 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Closes cursors, and closes connections only when the page owns its context; unlike the
      /// procedures, it does not call ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         wcpOAV35pCFESerie = "";
         wcpOAV77HashCFE = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV45SDTDIG002Saida = new SdtSDTDIG002Saida(context);
         Gx_date = DateTime.MinValue;
         AV44SDTDig001Saida = new SdtSDTDig001Saida(context);
         AV46SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
         AV55VariaveisGlobais = new SdtVariaveisGlobais(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV41RetornoIndGlobal = "";
         AV95isFirst = false;
         GridcfereferContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV75OrigemComprovante = "";
         AV109Pgmname = "";
         AV13CFESerie = "";
         AV12CFERcpRazSocial = "";
         AV16DataIni = DateTime.MinValue;
         AV15DataFim = DateTime.MinValue;
         AV27Mostrando1 = "";
         AV28Mostrando2 = "";
         AV54TotalRegistors = "";
         AV76SessionDig001Saida = "";
         // The session is taken from the context rather than created, so it refers to the caller's
         // current web session.
         AV56WebSession = context.GetSession();
         AV48SessionDIG006 = "";
         AV91key = "";
         AV90auxSDTDIG002Saida = new SdtSDTDIG002Saida(context);
         AV92item = new SdtSDTDIG002Saida_CFEsItem(context);
         AV93item2 = new SdtSDTDIG002Saida_CFEsItem(context);
         AV82SDTCFERefer = new GXBaseCollection<SdtSDTCFERefer_Refer>( context, "Refer", "");
         AV81cfeItem = new SdtSDTDIG002Saida_CFEsItem(context);
         AV83CFERefer = new SdtSDTCFERefer_Refer(context);
         AV85txtensagem = "";
         AV40Retorno = "";
         AV78SessionOpcao = "";
         AV79SessionRENVIVEL055ImpRef = "";
         AV116GXV20 = new GxSimpleCollection<short>();
         AV5SDTDIG002Entrada = new SdtSDTDIG002Entrada(context);
         GXt_char5 = "";
         AV57Window = new GXWindow();
         lblTxbmensagem_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         bttButton19_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTxbtipocfe_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTborigemcfe_Jsonclick = "";
         lblTbrecpemissor_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         bttButton17_Jsonclick = "";
         bttButton18_Jsonclick = "";
         lblCt_dataini_Jsonclick = "";
         lblCt_datafim_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GridcfereferRow = new GXWebRow();
         subGridcferefer_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         GridcfereferColumn = new GXWebColumn();
         // Gx_date was set to MinValue above and is now replaced by today's date from the context;
         // the program name is fixed as "RENVIVEL055".
         Gx_date = DateTimeUtil.Today( context);
         AV109Pgmname = "RENVIVEL055";
         Gx_date = DateTimeUtil.Today( context);
         AV109Pgmname = "RENVIVEL055";
         // These parameter and flag controls stay hidden while still holding values on the page.
         cmbavPcfetipo.Visible = 0;
         edtavPcfeserie_Visible = 0;
         edtavPcfenumero_Visible = 0;
         edtavRetornoindglobal_Visible = 0;
         chkavIsfirst.Visible = 0;
         // The grid columns and the paging and total fields are disabled, so they show data that
         // the user cannot edit.
         edtavCtlempcodigo1_Enabled = 0;
         edtavCtlmotivo_Enabled = 0;
         cmbavCtlorigemcomprovante.Enabled = 0;
         cmbavCtlcfetipo1.Enabled = 0;
         edtavCtlcfeserie_Enabled = 0;
         edtavCtlcfenumero1_Enabled = 0;
         edtavCtlcfercprazsocial1_Enabled = 0;
         edtavCtlcfedatemiss1_Enabled = 0;
         cmbavCtlentestrespuesta.Enabled = 0;
         cmbavCtlcfestatus1.Enabled = 0;
         edtavMostrando1_Enabled = 0;
         edtavMostrando2_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }
   }

}
