/*
 * Resets every field of this page class to a known starting value: strings become empty, dates
 * become DateTime.MinValue, and the web form, SDT objects, session handle and message lists are
 * created from the current context. A closing formula block then sets today's date and the fixed
 * program description and name, and clears the context's error code.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.WebServices.REST.Common;

namespace GeneXus.Programs {
   public partial class pelnora033 : GXDataArea,
                          System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs in one pass with no branches. The empty and MinValue values given first to Gx_date,
      /// AV98Pgmdesc and AV97Pgmname are overwritten by the formula block at the end.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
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
         // DateTime.MinValue marks a date as unset. Gx_date receives today's date further down,
         // while AV11DataIni and AV10DataFim stay at MinValue here.
         Gx_date = DateTime.MinValue;
         AV98Pgmdesc = "";
         AV97Pgmname = "";
         AV7CFErcpRazSocial = "";
         AV59CFERcpNroDocumento = "";
         AV8CfeSerie = "";
         AV11DataIni = DateTime.MinValue;
         AV10DataFim = DateTime.MinValue;
         AV50CFETotTipMoeda = "";
         // The SDT constructors and GetSession all use context, so context must already be
         // available when initialize runs.
         AV37VariaveisGlobais = new SdtVariaveisGlobais(context);
         // Takes the session object from the context instead of constructing a new one.
         AV38WebSession = context.GetSession();
         AV19SisObjNome = "";
         AV17SDTBRead = new SdtSDTBread(context);
         AV68auxTxt = "";
         AV69auxTxt2 = "";
         GXt_char1 = "";
         AV18SDTFiltros = new SdtSDTFiltros(context);
         AV52PDEApodo = "";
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
         // Two separate message lists are created, both starting empty.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         // These fixed texts are set after the resets above, so they are the values that remain.
         AV98Pgmdesc = "Consultar CFE" ;
         AV97Pgmname = "PELNORA033" ;
         Gx_date = DateTimeUtil.Today( context) ;
         AV98Pgmdesc = "Consultar CFE" ;
         AV97Pgmname = "PELNORA033" ;
         // Clearing Gx_err last leaves the context reporting no error when initialization
         // finishes.
         context.Gx_err = 0;
      }

   }

}
