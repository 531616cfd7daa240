/*
 * Holds the reset and teardown steps of the pelnora033 web form. initialize sets every text field
 * to an empty string, dates to DateTime.MinValue and structured variables to new instances bound
 * to the current context, then applies the form's formulas. cleanup releases cursors and, when the
 * page runs as the main program, the context's connections.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using GeneXus.Search;
using System;
using System.Web;
using System.Web.SessionState;
using log4net;
namespace GeneXus.Programs {
   public partial class pelnora033 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Cursors are closed on every call, but connections are closed only when IsMain is set, so a
      /// page run with a caller's context leaves that caller's connections open.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // Gx_date starts at DateTime.MinValue and is replaced by today's date in the formulas
         // block at the end, so code that reads it after initialize sees the current day.
         Gx_date = DateTime.MinValue;
         AV37VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV18SDTFiltros = new SdtSDTFiltros(context);
         AV52PDEApodo = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbcabecalho1_Jsonclick = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblTxtjs_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV98Pgmdesc = "";
         AV97Pgmname = "";
         AV7CFErcpRazSocial = "";
         AV59CFERcpNroDocumento = "";
         AV8CfeSerie = "";
         AV11DataIni = DateTime.MinValue;
         AV10DataFim = DateTime.MinValue;
         AV50CFETotTipMoeda = "";
         // The session object is taken from the context rather than created, so values stored
         // through it belong to the HTTP session of the current request.
         AV38WebSession = context.GetSession();
         AV19SisObjNome = "";
         AV17SDTBRead = new SdtSDTBread(context);
         AV68auxTxt = "";
         AV69auxTxt2 = "";
         GXt_char1 = "";
         AV95FiltroAbaConteudo = "";
         sStyleString = "";
         lblTextblock1_Jsonclick = "";
         lblTxbnrodocumento_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTxbnroreferencia_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTxbfiltrosadicionais_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTxtbtn_Jsonclick = "";
         bttBtnbuscar_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTxbnumpde2_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTxbnumpde_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblCt_dataini_Jsonclick = "";
         lblCt_datafim_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         AV98Pgmdesc = "Consultar CFE";
         AV97Pgmname = "PELNORA033";
         Gx_date = DateTimeUtil.Today( context) ;
         AV98Pgmdesc = "Consultar CFE";
         AV97Pgmname = "PELNORA033";
      }
   }

}
