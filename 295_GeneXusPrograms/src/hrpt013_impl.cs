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
      /// Connections are closed only when this page owns its context, meaning IsMain is true.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors() ;
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Every string, date and collection field is set to an empty value here, so the rendering
      /// and event code never sees null. Dates start at DateTime.MinValue, which GeneXus treats as
      /// an empty date.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV23pRptRucEmi = "";
         wcpOAV27pRptDtaAssinatura = DateTime.MinValue;
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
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
         AV14WebSession = context.GetSession();
         GXt_char4 = "";
         AV61SDTRPT001ResumoTotais = new SdtSDTRPT001_ResumoItem_TotaisItem(context);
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
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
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
         Grid4Column = new GXWebColumn();
         subFsgrestotais_Header = "";
         FsgrestotaisColumn = new GXWebColumn();
         GrdresutilizadosColumn = new GXWebColumn();
         GrdresanuladosColumn = new GXWebColumn();
         Grid1Column = new GXWebColumn();
         Grid2Column = new GXWebColumn();
         Grid3Column = new GXWebColumn();
         // The program description and name are assigned twice. The second pair of assignments
         // repeats the first, so the final values are the same.
         AV117Pgmdesc = "Resumen del Reporte Diario";
         AV116Pgmname = "HRPT013";
         AV117Pgmdesc = "Resumen del Reporte Diario";
         AV116Pgmname = "HRPT013";
         // The summary table and the total sequence column start hidden.
         tblTblsdtrpt001resumo_Visible = 0;
         edtavRestotseq_Visible = 0;
         // Every field and combo box starts disabled. That makes the whole daily report summary
         // read-only, including the report header, the totals, the used and voided ranges, and the
         // counts.
         edtavRptrucemi_Enabled = 0;
         edtavRptdtaassinatura_Enabled = 0;
         edtavRptseq_Enabled = 0;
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
         edtavCtlrescontefetivados_Enabled = 0;
      }
   }

   public class prpt011 : GXProcedure
   {
      /// <summary>
      /// The standalone constructor makes its own context and loads the data stores, so IsMain is
      /// true. In that case cleanup also closes the connections.
      /// </summary>
      public prpt011( )
      {
         /* Constructor for standalone page */
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// When a caller passes its context in, IsMain is false. The caller's connections then stay
      /// open after cleanup.
      /// </summary>
      public prpt011( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// This returns the position of a receipt type in the daily report XML. The result is written
      /// to the out parameter only after ExecutePrivate has run.
      /// </summary>
      public void execute( short aP0_CFEtipo ,
                           out short aP1_OrdemXMLReporte )
      {
         this.AV9CFEtipo = aP0_CFEtipo;
         this.AV8OrdemXMLReporte = 0 ;
         initialize();
         ExecutePrivate();
         aP1_OrdemXMLReporte=this.AV8OrdemXMLReporte;
      }

      /// <summary>
      /// This returns the position directly, for use inside expressions. It runs the same path as
      /// execute.
      /// </summary>
      public short executeUdp( short aP0_CFEtipo )
      {
         execute(aP0_CFEtipo, out aP1_OrdemXMLReporte);
         return AV8OrdemXMLReporte ;
      }

      /// <summary>
      /// The out value is read back once SubmitImpl returns. It holds whatever AV8OrdemXMLReporte
      /// contains at that moment.
      /// </summary>
      public void executeSubmit( short aP0_CFEtipo ,
                                 out short aP1_OrdemXMLReporte )
      {
         this.AV9CFEtipo = aP0_CFEtipo;
         this.AV8OrdemXMLReporte = 0 ;
         SubmitImpl();
         aP1_OrdemXMLReporte=this.AV8OrdemXMLReporte;
      }

      protected override void ExecutePrivate( )
      {
         // The result starts at zero and only a listed type overwrites it. Any other type,
         // including a negative or unlisted value, returns 0, so callers must treat 0 as "no
         // position in the report XML".
         AV8OrdemXMLReporte = 0;
         // Each type maps to a fixed position from 1 to 42, and no two types share one. For
         // example, 101, 102 and 103 map to 1, 2 and 3, while 201, 202 and 203 map to 4, 5 and 6.
         // The nesting order does not change the result, because every test is an exact match on a
         // distinct value.
         if ( (AV9CFEtipo==101) )
         {
            AV8OrdemXMLReporte = 1;
         }
         else
         {
            if ( (AV9CFEtipo==102) )
            {
               AV8OrdemXMLReporte = 2;
            }
            else
            {
               if ( (AV9CFEtipo==103) )
               {
                  AV8OrdemXMLReporte = 3;
               }
               else
               {
                  if ( (AV9CFEtipo==201) )
                  {
                     AV8OrdemXMLReporte = 4;
                  }
                  else
                  {
                     if ( (AV9CFEtipo==202) )
                     {
                        AV8OrdemXMLReporte = 5;
                     }
                     else
                     {
                        if ( (AV9CFEtipo==203) )
                        {
                           AV8OrdemXMLReporte = 6;
                        }
                        else
                        {
                           if ( (AV9CFEtipo==131) )
                           {
                              AV8OrdemXMLReporte = 7;
                           }
                           else
                           {
                              if ( (AV9CFEtipo==132) )
                              {
                                 AV8OrdemXMLReporte = 8;
                              }
                              else
                              {
                                 if ( (AV9CFEtipo==133) )
                                 {
                                    AV8OrdemXMLReporte = 9;
                                 }
                                 else
                                 {
                                    if ( (AV9CFEtipo==231) )
                                    {
                                       AV8OrdemXMLReporte = 10;
                                    }
                                    else
                                    {
                                       if ( (AV9CFEtipo==232) )
                                       {
                                          AV8OrdemXMLReporte = 11;
                                       }
                                       else
                                       {
                                          if ( (AV9CFEtipo==233) )
                                          {
                                             AV8OrdemXMLReporte = 12;
                                          }
                                          else
                                          {
                                             if ( (AV9CFEtipo==111) )
                                             {
                                                AV8OrdemXMLReporte = 13;
                                             }
                                             else
                                             {
                                                if ( (AV9CFEtipo==112) )
                                                {
                                                   AV8OrdemXMLReporte = 14;
                                                }
                                                else
                                                {
                                                   if ( (AV9CFEtipo==113) )
                                                   {
                                                      AV8OrdemXMLReporte = 15;
                                                   }
                                                   else
                                                   {
                                                      if ( (AV9CFEtipo==211) )
                                                      {
                                                         AV8OrdemXMLReporte = 16;
                                                      }
                                                      else
                                                      {
                                                         if ( (AV9CFEtipo==212) )
                                                         {
                                                            AV8OrdemXMLReporte = 17;
                                                         }
                                                         else
                                                         {
                                                            if ( (AV9CFEtipo==213) )
                                                            {
                                                               AV8OrdemXMLReporte = 18;
                                                            }
                                                            else
                                                            {
                                                               if ( (AV9CFEtipo==141) )
                                                               {
                                                                  AV8OrdemXMLReporte = 19;
                                                               }
                                                               else
                                                               {
                                                                  if ( (AV9CFEtipo==142) )
                                                                  {
                                                                     AV8OrdemXMLReporte = 20;
                                                                  }
                                                                  else
                                                                  {
                                                                     if ( (AV9CFEtipo==143) )
                                                                     {
                                                                        AV8OrdemXMLReporte = 21;
                                                                     }
                                                                     else
                                                                     {
                                                                        if ( (AV9CFEtipo==241) )
                                                                        {
                                                                           AV8OrdemXMLReporte = 22;
                                                                        }
                                                                        else
                                                                        {
                                                                           if ( (AV9CFEtipo==242) )
                                                                           {
                                                                              AV8OrdemXMLReporte = 23;
                                                                           }
                                                                           else
                                                                           {
                                                                              if ( (AV9CFEtipo==243) )
                                                                              {
                                                                                 AV8OrdemXMLReporte = 24;
                                                                              }
                                                                              else
                                                                              {
                                                                                 if ( (AV9CFEtipo==121) )
                                                                                 {
                                                                                    AV8OrdemXMLReporte = 25;
                                                                                 }
                                                                                 else
                                                                                 {
                                                                                    if ( (AV9CFEtipo==122) )
                                                                                    {
                                                                                       AV8OrdemXMLReporte = 26;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                       if ( (AV9CFEtipo==123) )
                                                                                       {
                                                                                          AV8OrdemXMLReporte = 27;
                                                                                       }
                                                                                       else
                                                                                       {
                                                                                          if ( (AV9CFEtipo==221) )
                                                                                          {
                                                                                             AV8OrdemXMLReporte = 28;
                                                                                          }
                                                                                          else
                                                                                          {
                                                                                             if ( (AV9CFEtipo==222) )
                                                                                             {
                                                                                                AV8OrdemXMLReporte = 29;
                                                                                             }
                                                                                             else
                                                                                             {
                                                                                                if ( (AV9CFEtipo==223) )
                                                                                                {
                                                                                                   AV8OrdemXMLReporte = 30;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                   // The 18x and 28x types alternate with the 124/224
                                                                                                   // pair. The order is 181 to 31, 281 to 32, 124 to
                                                                                                   // 33, 224 to 34, 182 to 35 and 282 to 36, so
                                                                                                   // positions are not grouped by the leading digit
                                                                                                   // here.
                                                                                                   if ( (AV9CFEtipo==181) )
                                                                                                   {
                                                                                                      AV8OrdemXMLReporte = 31;
                                                                                                   }
                                                                                                   else
                                                                                                   {
                                                                                                      if ( (AV9CFEtipo==281) )
                                                                                                      {
                                                                                                         AV8OrdemXMLReporte = 32;
                                                                                                      }
                                                                                                      else
                                                                                                      {
                                                                                                         if ( (AV9CFEtipo==124) )
                                                                                                         {
                                                                                                            AV8OrdemXMLReporte = 33;
                                                                                                         }
                                                                                                         else
                                                                                                         {
                                                                                                            if ( (AV9CFEtipo==224) )
                                                                                                            {
                                                                                                               AV8OrdemXMLReporte = 34;
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                               if ( (AV9CFEtipo==182) )
                                                                                                               {
                                                                                                                  AV8OrdemXMLReporte = 35;
                                                                                                               }
                                                                                                               else
                                                                                                               {
                                                                                                                  if ( (AV9CFEtipo==282) )
                                                                                                                  {
                                                                                                                     AV8OrdemXMLReporte = 36;
                                                                                                                  }
                                                                                                                  else
                                                                                                                  {
                                                                                                                     if ( (AV9CFEtipo==151) )
                                                                                                                     {
                                                                                                                        AV8OrdemXMLReporte = 37;
                                                                                                                     }
                                                                                                                     else
                                                                                                                     {
                                                                                                                        if ( (AV9CFEtipo==251) )
                                                                                                                        {
                                                                                                                           // The 15x and 25x types interleave in the checks but
                                                                                                                           // not in the result. Types 151, 152 and 153 take
                                                                                                                           // positions 37, 38 and 39, and 251, 252 and 253 take
                                                                                                                           // 40, 41 and 42. Keep that split if the chain is
                                                                                                                           // reordered.
                                                                                                                           AV8OrdemXMLReporte = 40;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                           if ( (AV9CFEtipo==152) )
                                                                                                                           {
                                                                                                                              AV8OrdemXMLReporte = 38;
                                                                                                                           }
                                                                                                                           else
                                                                                                                           {
                                                                                                                              if ( (AV9CFEtipo==252) )
                                                                                                                              {
                                                                                                                                 AV8OrdemXMLReporte = 41;
                                                                                                                              }
                                                                                                                              else
                                                                                                                              {
                                                                                                                                 if ( (AV9CFEtipo==153) )
                                                                                                                                 {
                                                                                                                                    AV8OrdemXMLReporte = 39;
                                                                                                                                 }
                                                                                                                                 else
                                                                                                                                 {
                                                                                                                                    if ( (AV9CFEtipo==253) )
                                                                                                                                    {
                                                                                                                                       AV8OrdemXMLReporte = 42;
                                                                                                                                    }
                                                                                                                                 }
                                                                                                                              }
                                                                                                                           }
                                                                                                                        }
                                                                                                                     }
                                                                                                                  }
                                                                                                               }
                                                                                                            }
                                                                                                         }
                                                                                                      }
                                                                                                   }
                                                                                                }
                                                                                             }
                                                                                          }
                                                                                       }
                                                                                    }
                                                                                 }
                                                                              }
                                                                           }
                                                                        }
                                                                     }
                                                                  }
                                                               }
                                                            }
                                                         }
                                                      }
                                                   }
                                                }
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Cursors are closed on every exit. Connections are closed only when this procedure owns its
      /// context, meaning it was built with the no-argument constructor. A context passed in by a
      /// caller is left open for the caller.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
      }

      private short AV9CFEtipo ;
      private short AV8OrdemXMLReporte ;
      private short aP1_OrdemXMLReporte ;
   }

   public class pnuc006 : GXProcedure
   {
      public pnuc006( )
      {
         /* Constructor for standalone page */
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The caller receives the view, add, edit and delete rights of the current session user on
      /// the named screen object. The session globals must not be null, because the logged-in user
      /// is read from them before any other check.
      /// </summary>
      public void execute( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                           string aP1_pSisObjNome ,
                           out short aP2_Consultar ,
                           out short aP3_Incluir ,
                           out short aP4_Alterar ,
                           out short aP5_Excluir )
      {
         this.AV13VariaveisGlobais = aP0_VariaveisGlobais;
         this.AV8pSisObjNome = aP1_pSisObjNome;
         this.AV9Consultar = 0 ;
         this.AV10Incluir = 0 ;
         this.AV11Alterar = 0 ;
         this.AV12Excluir = 0 ;
         initialize();
         ExecutePrivate();
         aP2_Consultar=this.AV9Consultar;
         aP3_Incluir=this.AV10Incluir;
         aP4_Alterar=this.AV11Alterar;
         aP5_Excluir=this.AV12Excluir;
      }

      /// <summary>
      /// This returns the delete right as its value. The other three rights come back through the
      /// out parameters.
      /// </summary>
      public short executeUdp( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                               string aP1_pSisObjNome ,
                               out short aP2_Consultar ,
                               out short aP3_Incluir ,
                               out short aP4_Alterar )
      {
         execute(aP0_VariaveisGlobais, aP1_pSisObjNome, out aP2_Consultar, out aP3_Incluir, out aP4_Alterar, out aP5_Excluir);
         return AV12Excluir ;
      }

      /// <summary>
      /// All four rights start at 0, so a run that ends early still reports denial on every right.
      /// </summary>
      public void executeSubmit( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                                 string aP1_pSisObjNome ,
                                 out short aP2_Consultar ,
                                 out short aP3_Incluir ,
                                 out short aP4_Alterar ,
                                 out short aP5_Excluir )
      {
         this.AV13VariaveisGlobais = aP0_VariaveisGlobais;
         this.AV8pSisObjNome = aP1_pSisObjNome;
         this.AV9Consultar = 0 ;
         this.AV10Incluir = 0 ;
         this.AV11Alterar = 0 ;
         this.AV12Excluir = 0 ;
         SubmitImpl();
         aP2_Consultar=this.AV9Consultar;
         aP3_Incluir=this.AV10Incluir;
         aP4_Alterar=this.AV11Alterar;
         aP5_Excluir=this.AV12Excluir;
      }

      /// <summary>
      /// This works out the four screen rights, each 1 or 0. The checks run in a fixed order: no
      /// logged-in user, then user type "A", then user type "P", then the two blocked object names,
      /// then the user's own grants, then the profile grants. The first check that decides returns
      /// at once, so moving a check changes who gets access.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // All four rights are reset to 0 before any check. Every early return therefore leaves a
         // defined result, and denial is the default when nothing matches.
         AV11Alterar = 0;
         AV12Excluir = 0;
         AV10Incluir = 0;
         AV9Consultar = 0;
         // A logged-in user code of 0 means nobody is logged in. The procedure returns with all
         // four rights at 0, before the user type or access lists are read.
         if ( AV13VariaveisGlobais.gxTpr_Usuariologado == 0 )
         {
            cleanup();
            return  ;
         }
         // User type "A" gets all four rights on every object, before the object name is even
         // normalised. This includes "SOLO ADMINISTRACIÓN" and "ACCESO SOCIO".
         if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            AV11Alterar = 1;
            AV12Excluir = 1;
            AV10Incluir = 1;
            AV9Consultar = 1;
            cleanup();
            return  ;
         }
         // The name is upper-cased and then passed through pnuc021. Both grant lists are compared
         // against the upper-cased entry names, so matching ignores case. The blocked-name checks
         // below see the value returned by pnuc021, not the raw parameter.
         AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome);
         GXt_char1 = AV15SisObjNome;
         new pnuc021(context ).execute(  AV15SisObjNome, out  GXt_char1) ;
         AV15SisObjNome = GXt_char1;
         // User type "P" gets all four rights on every object except the one whose name resolves
         // to "SOLO ADMINISTRACIÓN". The comparison is exact after upper-casing, so the accented Ó
         // must stay as written.
         if ( ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) && ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 ) )
         {
            AV11Alterar = 1;
            AV12Excluir = 1;
            AV10Incluir = 1;
            AV9Consultar = 1;
            cleanup();
            return  ;
         }
         // Apart from the "A" and "P" user types, nobody gets any right on these two names. The
         // per-user and per-profile lists are never consulted for them, even if they contain an
         // entry.
         if ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") == 0 || StringUtil.StrCmp(AV15SisObjNome, "ACCESO SOCIO") == 0 )
         {
            cleanup();
            return  ;
         }
         // These values are copied from the session globals, but the rest of this procedure does
         // not read them. Only the two access lists decide the result.
         AV17UsrCodigo = AV13VariaveisGlobais.gxTpr_Usuariologado;
         AV18PerCodigo = AV13VariaveisGlobais.gxTpr_Perfilcodigo;
         AV19EmpCodigo = AV13VariaveisGlobais.gxTpr_Codigoempresa;
         AV20EmpRuc = AV13VariaveisGlobais.gxTpr_Rucempresa;
         AV21isExiste = false;
         AV22GXV1 = 1;
         // GeneXus collections are 1-based, so the index runs from 1 up to and including Count. An
         // empty list skips the loop and falls through to the profile grants.
         while ( AV22GXV1 <= AV13VariaveisGlobais.gxTpr_Acessosusuario.Count )
         {
            AV16VariaveisGlobais_UsrAcesso = ((SdtVariaveisGlobais_UsrAcesso)AV13VariaveisGlobais.gxTpr_Acessosusuario.Item(AV22GXV1));
            // The first user grant whose upper-cased name matches wins, and later duplicates are
            // ignored. The rights are copied as stored, so a matching user entry with all zeros
            // still denies access. It also stops the profile grants from being looked at.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV16VariaveisGlobais_UsrAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
            {
               AV11Alterar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusralterar;
               AV12Excluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrexcluir;
               AV10Incluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrincluir;
               AV9Consultar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrconsultar;
               AV21isExiste = true;
               if (true) break;
            }
            AV22GXV1 = (int)(AV22GXV1+1);
         }
         // Profile grants apply only when no user-level entry named this object. A user entry
         // always overrides the profile, in both directions.
         if ( ! ( AV21isExiste ) )
         {
            AV23GXV2 = 1;
            while ( AV23GXV2 <= AV13VariaveisGlobais.gxTpr_Acessosperfil.Count )
            {
               AV14VariaveisGlobais_PerAcesso = ((SdtVariaveisGlobais_PerAcesso)AV13VariaveisGlobais.gxTpr_Acessosperfil.Item(AV23GXV2));
               // As with user grants, the first matching profile entry wins. If neither list has
               // the object, all four rights stay 0.
               if ( StringUtil.StrCmp(StringUtil.Upper( AV14VariaveisGlobais_PerAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
               {
                  AV11Alterar = AV14VariaveisGlobais_PerAcesso.gxTpr_Peralterar;
                  AV12Excluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perexcluir;
                  AV10Incluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perincluir;
                  AV9Consultar = AV14VariaveisGlobais_PerAcesso.gxTpr_Perconsultar;
                  AV21isExiste = true;
                  if (true) break;
               }
               AV23GXV2 = (int)(AV23GXV2+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Every early return in ExecutePrivate passes through here. That keeps cursor and connection
      /// handling the same on every path.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // The two grant holders start as empty objects rather than null. Each one is replaced by
         // a list item only when the matching loop runs.
         AV15SisObjNome = "";
         GXt_char1 = "";
         AV20EmpRuc = "";
         AV16VariaveisGlobais_UsrAcesso = new SdtVariaveisGlobais_UsrAcesso(context);
         AV14VariaveisGlobais_PerAcesso = new SdtVariaveisGlobais_PerAcesso(context);
      }

      private short AV9Consultar ;
      private short AV10Incluir ;
      private short AV11Alterar ;
      private short AV12Excluir ;
      private int AV22GXV1 ;
      private int AV23GXV2 ;
      private long AV17UsrCodigo ;
      private long AV18PerCodigo ;
      private long AV19EmpCodigo ;
      private string GXt_char1 ;
      private string AV20EmpRuc ;
      private bool AV21isExiste ;
      private string AV8pSisObjNome ;
      private string AV15SisObjNome ;
      private SdtVariaveisGlobais AV13VariaveisGlobais ;
      private SdtVariaveisGlobais_UsrAcesso AV16VariaveisGlobais_UsrAcesso ;
      private SdtVariaveisGlobais_PerAcesso AV14VariaveisGlobais_PerAcesso ;
      private short aP2_Consultar ;
      private short aP3_Incluir ;
      private short aP4_Alterar ;
      private short aP5_Excluir ;
   }

}
