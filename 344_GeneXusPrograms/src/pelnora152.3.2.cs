/*
 * Builds a report from values already held by the page and hands it to rnuc011, then starts a
 * download of the resulting file or shows an error. First it looks up a commercial-model name for
 * AV25FilEmpModComercial. It then copies one of six source collections into a new
 * AV89SDTRelatorioActivacionesFranquicia and sets the column-visibility flags that go with that
 * choice. rnuc011 receives the filters, the rows and the flags and returns a file name or an error
 * code and description. The six source collections are instance fields that E11FX2 only reads, so
 * whatever they hold on entry decides which rows the report gets.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Net.Mail;
using System.Xml.Serialization;
using GeneXus.Data;
using System.Security.Cryptography;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class pelnora152 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds the report rows from one of six source collections, chosen by AV24FilDatEmiAss (1
      /// takes the non-detailed collections, any other value the detailed ones) and by
      /// AV55TipoDorraVia (1, 2 or 3). It then calls rnuc011 to produce the file and either starts a
      /// download or shows the error.
      /// </summary>
      protected void E11FX2( )
      {
         /* Show Routine */
         S142 ();
         // S142 runs first, and returnInSub is checked right after it. If S142 sets that flag, the
         // handler stops here: no lookup, no report and no download link are produced.
         if (returnInSub) return;
         /* Using cursor H00FX9 */
         pr_default.execute(7, new Object[] {AV25FilEmpModComercial});
         // This loop reads at most one row, because the unconditional break below leaves it after
         // the first pass. If cursor 7 finds no row for AV25FilEmpModComercial, the body never
         // runs and AV88ModComercialStr keeps the value it had before. That value is then passed
         // on to rnuc011 as is.
         while ( (pr_default.getStatus(7) != 101) )
         {
            // The sequential number is copied along with the name, but only the name is used
            // further down in this method.
            A1568ModComSequencial = H00FX9_A1568ModComSequencial[0];
            A1569ModComNome = H00FX9_A1569ModComNome[0];
            // AV88ModComercialStr is the only thing taken out of the lookup, and it goes to
            // rnuc011 as the commercial-model text for the report.
            AV88ModComercialStr = A1569ModComNome;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The cursor is closed on both exits, after a found row and after no row, so cursor 7 can
         // be opened again on the next request.
         pr_default.close(7);
         // AV24FilDatEmiAss chooses the row shape. A value of 1 gives summary rows with few
         // columns. Any other value gives detailed rows with RUT, RUT state and company-name
         // columns. Inside each side, AV55TipoDorraVia chooses which source collection is read.
         if ( AV24FilDatEmiAss == 1 )
         {
            // Summary rows are built from AV60SDT_Filtro_PELNORA152_Retorno here, for
            // AV55TipoDorraVia 2. This branch is the only summary one that never fills an Estado
            // value.
            if ( AV55TipoDorraVia == 2 )
            {
               // All six detail-column flags are turned off for summary output. Each change is
               // also written with AssignAttri so the client copy of the flag matches the server
               // value handed to rnuc011.
               AV95isShowEstado = false;
               AssignAttri("", false, "AV95isShowEstado", AV95isShowEstado);
               AV100isShowEstadoRUC = false;
               AssignAttri("", false, "AV100isShowEstadoRUC", AV100isShowEstadoRUC);
               AV96isShowRUT = false;
               AssignAttri("", false, "AV96isShowRUT", AV96isShowRUT);
               AV97isShowRazSocRUT = false;
               AssignAttri("", false, "AV97isShowRazSocRUT", AV97isShowRazSocRUT);
               AV98isShowUltimaSinc = false;
               AssignAttri("", false, "AV98isShowUltimaSinc", AV98isShowUltimaSinc);
               AV99isShowDatosIntgros = false;
               AssignAttri("", false, "AV99isShowDatosIntgros", AV99isShowDatosIntgros);
               // Only an exact "S" in AV33isContabilizarReporte turns the daily-report column on.
               // Any other value, including trailing spaces or lower case, leaves it off. The flag
               // also decides whether report counts go into each row total below.
               if ( StringUtil.StrCmp(AV33isContabilizarReporte, "S") == 0 )
               {
                  // Set before the loop because the total formula inside the loop reads
                  // AV101isShowRepDiario for every row.
                  AV101isShowRepDiario = true;
                  AssignAttri("", false, "AV101isShowRepDiario", AV101isShowRepDiario);
               }
               else
               {
                  // With the flag off, the rows still carry Qtdreportediarios, but the totals
                  // leave the report counts out.
                  AV101isShowRepDiario = false;
                  AssignAttri("", false, "AV101isShowRepDiario", AV101isShowRepDiario);
               }
               // A fresh collection is created for each branch so rows from an earlier request do
               // not pile up. If AV55TipoDorraVia is not 1, 2 or 3, no branch runs and AV89 reaches
               // rnuc011 unchanged.
               AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
               // GeneXus collections are 1-based here, so the index runs from 1 to Count
               // inclusive. An empty source collection produces an empty report collection, not an
               // error.
               AV128GXV8 = 1;
               while ( AV128GXV8 <= AV60SDT_Filtro_PELNORA152_Retorno.Count )
               {
                  // The current source item is cast to its concrete item type so its typed
                  // properties can be read.
                  AV90SDT1 = ((SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem)AV60SDT_Filtro_PELNORA152_Retorno.Item(AV128GXV8));
                  // A new item is created on every pass. Reusing one object would make every added
                  // row the same instance, so all rows would show the values of the last source
                  // item.
                  AV91SDTRelatorioActivacionesFranquicia_item = new SdtSDTRelatorioActivacionesFranquicia_Item(context);
                  // After each property is set, the whole item is sent again to the AJAX response
                  // under the same name.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcfeemitidos = AV90SDT1.gxTpr_Qntdemitidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcferecebidos = AV90SDT1.gxTpr_Qntdrecebidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // The total is built in two steps. First emitted plus received, for example 10 +
                  // 5 = 15.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV90SDT1.gxTpr_Qntdemitidos+AV90SDT1.gxTpr_Qntdrecebidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // Then report counts are added only when AV101isShowRepDiario is true. With 3
                  // reports the example becomes 18 when the flag is on and stays 15 when it is
                  // off.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total + (AV101isShowRepDiario ? AV90SDT1.gxTpr_Qntdreportes : 0);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Socio = AV90SDT1.gxTpr_Socrazaosocial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // The report count is stored in its own column whatever the flag is, so it can
                  // be shown apart from the total.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdreportediarios = AV90SDT1.gxTpr_Qntdreportes;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // Rows are added in the order of the source collection, so the report keeps that
                  // order.
                  AV89SDTRelatorioActivacionesFranquicia.Add(AV91SDTRelatorioActivacionesFranquicia_item, 0);
                  AV128GXV8 = (int)(AV128GXV8+1);
               }
            }
            // Summary rows are built from the in-house collection for AV55TipoDorraVia 1. The flag
            // rules are the same as in branch 2, and one extra Estado column is filled.
            if ( AV55TipoDorraVia == 1 )
            {
               AV95isShowEstado = false;
               AssignAttri("", false, "AV95isShowEstado", AV95isShowEstado);
               AV100isShowEstadoRUC = false;
               AssignAttri("", false, "AV100isShowEstadoRUC", AV100isShowEstadoRUC);
               AV96isShowRUT = false;
               AssignAttri("", false, "AV96isShowRUT", AV96isShowRUT);
               AV97isShowRazSocRUT = false;
               AssignAttri("", false, "AV97isShowRazSocRUT", AV97isShowRazSocRUT);
               AV98isShowUltimaSinc = false;
               AssignAttri("", false, "AV98isShowUltimaSinc", AV98isShowUltimaSinc);
               AV99isShowDatosIntgros = false;
               AssignAttri("", false, "AV99isShowDatosIntgros", AV99isShowDatosIntgros);
               // Same "S" test as the other summary branches. It decides both the daily-report
               // column and whether reports are added to the total.
               if ( StringUtil.StrCmp(AV33isContabilizarReporte, "S") == 0 )
               {
                  AV101isShowRepDiario = true;
                  AssignAttri("", false, "AV101isShowRepDiario", AV101isShowRepDiario);
               }
               else
               {
                  AV101isShowRepDiario = false;
                  AssignAttri("", false, "AV101isShowRepDiario", AV101isShowRepDiario);
               }
               // Replacing AV89 here also drops any rows an earlier branch might have added in the
               // same call. Only one of the three tests can match, because AV55TipoDorraVia holds
               // a single value.
               AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
               AV129GXV9 = 1;
               while ( AV129GXV9 <= AV66SDT_Filtro_PELNORA152_InHouse_Retorno.Count )
               {
                  // Each item comes from AV66SDT_Filtro_PELNORA152_InHouse_Retorno. It has the
                  // same emitted, received, reports and partner-name fields as the branch-2
                  // source.
                  AV92SDT2 = ((SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem)AV66SDT_Filtro_PELNORA152_InHouse_Retorno.Item(AV129GXV9));
                  AV91SDTRelatorioActivacionesFranquicia_item = new SdtSDTRelatorioActivacionesFranquicia_Item(context);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcfeemitidos = AV92SDT2.gxTpr_Qntdemitidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcferecebidos = AV92SDT2.gxTpr_Qntdrecebidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV92SDT2.gxTpr_Qntdemitidos+AV92SDT2.gxTpr_Qntdrecebidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total + (AV101isShowRepDiario ? AV92SDT2.gxTpr_Qntdreportes : 0);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Socio = AV92SDT2.gxTpr_Socrazaosocial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // Every row in this branch gets the same page-level AV58Estado. It is not taken
                  // from the source item, so all rows show one state.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Estado = AV58Estado;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdreportediarios = AV92SDT2.gxTpr_Qntdreportes;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV89SDTRelatorioActivacionesFranquicia.Add(AV91SDTRelatorioActivacionesFranquicia_item, 0);
                  AV129GXV9 = (int)(AV129GXV9+1);
               }
            }
            // Summary rows are built from AV105SDT_Franquicias for AV55TipoDorraVia 3. Here each
            // row carries its own state and its own type value.
            if ( AV55TipoDorraVia == 3 )
            {
               // As in the other summary branches, the six detail flags go off and only the
               // daily-report flag depends on AV33isContabilizarReporte.
               AV95isShowEstado = false;
               AssignAttri("", false, "AV95isShowEstado", AV95isShowEstado);
               AV100isShowEstadoRUC = false;
               AssignAttri("", false, "AV100isShowEstadoRUC", AV100isShowEstadoRUC);
               AV96isShowRUT = false;
               AssignAttri("", false, "AV96isShowRUT", AV96isShowRUT);
               AV97isShowRazSocRUT = false;
               AssignAttri("", false, "AV97isShowRazSocRUT", AV97isShowRazSocRUT);
               AV98isShowUltimaSinc = false;
               AssignAttri("", false, "AV98isShowUltimaSinc", AV98isShowUltimaSinc);
               AV99isShowDatosIntgros = false;
               AssignAttri("", false, "AV99isShowDatosIntgros", AV99isShowDatosIntgros);
               if ( StringUtil.StrCmp(AV33isContabilizarReporte, "S") == 0 )
               {
                  AV101isShowRepDiario = true;
                  AssignAttri("", false, "AV101isShowRepDiario", AV101isShowRepDiario);
               }
               else
               {
                  AV101isShowRepDiario = false;
                  AssignAttri("", false, "AV101isShowRepDiario", AV101isShowRepDiario);
               }
               // A new collection again, so this branch's rows are the only ones handed to
               // rnuc011.
               AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
               AV130GXV10 = 1;
               while ( AV130GXV10 <= AV105SDT_Franquicias.Count )
               {
                  // Items are read from AV105SDT_Franquicias one by one in index order.
                  AV106SDT_Franquicias_Item = ((SdtSDT_Franquicias_SDT_FranquiciasItem)AV105SDT_Franquicias.Item(AV130GXV10));
                  AV91SDTRelatorioActivacionesFranquicia_item = new SdtSDTRelatorioActivacionesFranquicia_Item(context);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcfeemitidos = AV106SDT_Franquicias_Item.gxTpr_Qntdemitidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcferecebidos = AV106SDT_Franquicias_Item.gxTpr_Qntdrecebidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV106SDT_Franquicias_Item.gxTpr_Qntdemitidos+AV106SDT_Franquicias_Item.gxTpr_Qntdrecebidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total + (AV101isShowRepDiario ? AV106SDT_Franquicias_Item.gxTpr_Qntdreportes : 0);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Socio = AV106SDT_Franquicias_Item.gxTpr_Socrazaosocial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // The stored state code is turned into its display text through the
                  // gxdomainstatusempresa domain. Unlike branch 1, the text here can differ from
                  // row to row.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Estado = gxdomainstatusempresa.getDescription(context,AV106SDT_Franquicias_Item.gxTpr_In_estado);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdreportediarios = AV106SDT_Franquicias_Item.gxTpr_Qntdreportes;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // The type value is copied from each source item, so one report can mix rows of
                  // different types. The other summary branches leave this field unset.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Tipodorravia = AV106SDT_Franquicias_Item.gxTpr_Tipodorravia;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV89SDTRelatorioActivacionesFranquicia.Add(AV91SDTRelatorioActivacionesFranquicia_item, 0);
                  AV130GXV10 = (int)(AV130GXV10+1);
               }
            }
         }
         else
         {
            // Detailed rows for AV55TipoDorraVia 2 come from
            // AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno. The state, RUC-state, RUT and RUT
            // company-name columns are shown. The last-sync and data-integrity columns stay hidden
            // because this source does not fill them.
            if ( AV55TipoDorraVia == 2 )
            {
               AV95isShowEstado = true;
               AssignAttri("", false, "AV95isShowEstado", AV95isShowEstado);
               AV100isShowEstadoRUC = true;
               AssignAttri("", false, "AV100isShowEstadoRUC", AV100isShowEstadoRUC);
               AV96isShowRUT = true;
               AssignAttri("", false, "AV96isShowRUT", AV96isShowRUT);
               AV97isShowRazSocRUT = true;
               AssignAttri("", false, "AV97isShowRazSocRUT", AV97isShowRazSocRUT);
               // Last-sync and data-integrity stay off in this branch only, among the detailed
               // ones.
               AV98isShowUltimaSinc = false;
               AssignAttri("", false, "AV98isShowUltimaSinc", AV98isShowUltimaSinc);
               AV99isShowDatosIntgros = false;
               AssignAttri("", false, "AV99isShowDatosIntgros", AV99isShowDatosIntgros);
               // In every detailed branch the daily-report flag is forced on without looking at
               // AV33isContabilizarReporte. So report counts are always part of detailed totals:
               // 10 emitted, 5 received and 3 reports give 18.
               AV101isShowRepDiario = true;
               AssignAttri("", false, "AV101isShowRepDiario", AV101isShowRepDiario);
               // A fresh collection keeps earlier rows out of the detailed output.
               AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
               AV131GXV11 = 1;
               while ( AV131GXV11 <= AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno.Count )
               {
                  AV93SDT3 = ((SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem)AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno.Item(AV131GXV11));
                  AV91SDTRelatorioActivacionesFranquicia_item = new SdtSDTRelatorioActivacionesFranquicia_Item(context);
                  // Razaosocial takes the RUT company name, and Socio below takes the partner
                  // name, so each detailed row carries both names.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Razaosocial = AV93SDT3.gxTpr_Rutrazaosocial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcfeemitidos = AV93SDT3.gxTpr_Qntdemitidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcferecebidos = AV93SDT3.gxTpr_Qntdrecebidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV93SDT3.gxTpr_Qntdemitidos+AV93SDT3.gxTpr_Qntdrecebidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total + (AV101isShowRepDiario ? AV93SDT3.gxTpr_Qntdreportes : 0);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Socio = AV93SDT3.gxTpr_Socrazaosocial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // The RUT is copied as is, and its state code is turned into text on the next
                  // line.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Rut = AV93SDT3.gxTpr_Rut;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // Estadorut gets the domain description of the item's Estado code, the same
                  // conversion used for Estado in summary branch 3.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Estadorut = gxdomainstatusempresa.getDescription(context,AV93SDT3.gxTpr_Estado);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdreportediarios = AV93SDT3.gxTpr_Qntdreportes;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV89SDTRelatorioActivacionesFranquicia.Add(AV91SDTRelatorioActivacionesFranquicia_item, 0);
                  AV131GXV11 = (int)(AV131GXV11+1);
               }
            }
            // Detailed rows for AV55TipoDorraVia 1 come from
            // AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno. All six detail columns are
            // shown, including last sync and data integrity.
            if ( AV55TipoDorraVia == 1 )
            {
               // All flags are set to true, so rnuc011 receives the widest column set for this
               // case.
               AV95isShowEstado = true;
               AssignAttri("", false, "AV95isShowEstado", AV95isShowEstado);
               AV100isShowEstadoRUC = true;
               AssignAttri("", false, "AV100isShowEstadoRUC", AV100isShowEstadoRUC);
               AV96isShowRUT = true;
               AssignAttri("", false, "AV96isShowRUT", AV96isShowRUT);
               AV97isShowRazSocRUT = true;
               AssignAttri("", false, "AV97isShowRazSocRUT", AV97isShowRazSocRUT);
               AV98isShowUltimaSinc = true;
               AssignAttri("", false, "AV98isShowUltimaSinc", AV98isShowUltimaSinc);
               AV99isShowDatosIntgros = true;
               AssignAttri("", false, "AV99isShowDatosIntgros", AV99isShowDatosIntgros);
               // Forced on, as in every detailed branch, so the total below always adds
               // Qntdreportes.
               AV101isShowRepDiario = true;
               AssignAttri("", false, "AV101isShowRepDiario", AV101isShowRepDiario);
               AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
               AV132GXV12 = 1;
               // Index runs from 1 to Count. An empty source produces a report with no rows.
               while ( AV132GXV12 <= AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno.Count )
               {
                  AV94SDT4 = ((SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem)AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno.Item(AV132GXV12));
                  AV91SDTRelatorioActivacionesFranquicia_item = new SdtSDTRelatorioActivacionesFranquicia_Item(context);
                  // The source names differ from the other detailed sources (Razaosocialrut,
                  // Qntdrecibidos, Razaosocialsocio), but they map to the same target columns.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Razaosocial = AV94SDT4.gxTpr_Razaosocialrut;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcfeemitidos = AV94SDT4.gxTpr_Qntdemitidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // The received count is read from Qntdrecibidos, with that spelling. It is used
                  // both here and in the total below, so the two stay consistent.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcferecebidos = AV94SDT4.gxTpr_Qntdrecibidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV94SDT4.gxTpr_Qntdemitidos+AV94SDT4.gxTpr_Qntdrecibidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total + (AV101isShowRepDiario ? AV94SDT4.gxTpr_Qntdreportes : 0);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // The data-integrity value is copied directly. Its column is made visible by
                  // AV99isShowDatosIntgros, which was set above.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Datosintegros = AV94SDT4.gxTpr_Datosintegros;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdreportediarios = AV94SDT4.gxTpr_Qntdreportes;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // The partner name comes from Razaosocialsocio here, not from Socrazaosocial as
                  // in the other branches.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Socio = AV94SDT4.gxTpr_Razaosocialsocio;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Rut = AV94SDT4.gxTpr_Rut;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Estadorut = gxdomainstatusempresa.getDescription(context,AV94SDT4.gxTpr_Estado);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // The last-sync value is copied as is into Ultimasincronizacao. It shows only
                  // because AV98isShowUltimaSinc is true in this branch.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Ultimasincronizacao = AV94SDT4.gxTpr_Ultimasincronizacion;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV89SDTRelatorioActivacionesFranquicia.Add(AV91SDTRelatorioActivacionesFranquicia_item, 0);
                  AV132GXV12 = (int)(AV132GXV12+1);
               }
            }
            // Detailed rows for AV55TipoDorraVia 3 come from AV107SDT_Franquicias_Detalhada. This
            // branch has the most columns: everything from branch 1 plus each row's own type
            // value.
            if ( AV55TipoDorraVia == 3 )
            {
               // The flags match detailed branch 1 exactly, and all are on.
               AV95isShowEstado = true;
               AssignAttri("", false, "AV95isShowEstado", AV95isShowEstado);
               AV100isShowEstadoRUC = true;
               AssignAttri("", false, "AV100isShowEstadoRUC", AV100isShowEstadoRUC);
               AV96isShowRUT = true;
               AssignAttri("", false, "AV96isShowRUT", AV96isShowRUT);
               AV97isShowRazSocRUT = true;
               AssignAttri("", false, "AV97isShowRazSocRUT", AV97isShowRazSocRUT);
               AV98isShowUltimaSinc = true;
               AssignAttri("", false, "AV98isShowUltimaSinc", AV98isShowUltimaSinc);
               AV99isShowDatosIntgros = true;
               AssignAttri("", false, "AV99isShowDatosIntgros", AV99isShowDatosIntgros);
               AV101isShowRepDiario = true;
               AssignAttri("", false, "AV101isShowRepDiario", AV101isShowRepDiario);
               // A new collection again, so this branch's rows replace any set earlier.
               AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
               AV133GXV13 = 1;
               while ( AV133GXV13 <= AV107SDT_Franquicias_Detalhada.Count )
               {
                  // Items are read in index order from AV107SDT_Franquicias_Detalhada.
                  AV108SDT_Franquicias_DetalhadaItem = ((SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem)AV107SDT_Franquicias_Detalhada.Item(AV133GXV13));
                  AV91SDTRelatorioActivacionesFranquicia_item = new SdtSDTRelatorioActivacionesFranquicia_Item(context);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Razaosocial = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Rutrazaosocial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcfeemitidos = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdemitidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcferecebidos = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdrecebidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdemitidos+AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdrecebidos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total + (AV101isShowRepDiario ? AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdreportes : 0);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // Data integrity and the separate daily-report count are both filled, and they
                  // match the flags turned on above.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Datosintegros = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Datosintegros;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdreportediarios = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdreportes;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Socio = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Socrazaosocial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Rut = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Rut;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // The state code becomes display text through gxdomainstatusempresa, the same as
                  // in the other detailed branches.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Estadorut = gxdomainstatusempresa.getDescription(context,AV108SDT_Franquicias_DetalhadaItem.gxTpr_Estado);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Ultimasincronizacao = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Ultimasincronizacion;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  // The type is copied per row, as in summary branch 3, so rnuc011 can tell mixed
                  // rows apart.
                  AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Tipodorravia = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Tipodorravia;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
                  AV89SDTRelatorioActivacionesFranquicia.Add(AV91SDTRelatorioActivacionesFranquicia_item, 0);
                  AV133GXV13 = (int)(AV133GXV13+1);
               }
            }
         }
         // rnuc011 gets the filters, the built rows and all seven flags, in the order the branches
         // left them. It returns the file name, a numeric error code and a description through out
         // parameters. The flags must match the rows, because each branch fills only the columns
         // its flags make visible.
         new rnuc011(context ).execute(  AV24FilDatEmiAss,  AV38mes,  AV5ano,  AV55TipoDorraVia,  AV49SocClaveSocio,  AV88ModComercialStr,  AV33isContabilizarReporte,  AV89SDTRelatorioActivacionesFranquicia,  AV95isShowEstado,  AV100isShowEstadoRUC,  AV96isShowRUT,  AV97isShowRazSocRUT,  AV98isShowUltimaSinc,  AV99isShowDatosIntgros,  AV101isShowRepDiario, out  AV87FileName, out  AV85ErrorCode, out  AV86ErrorDsc) ;
         // The directory is read through the temporary GXt_char6 into AV102Diretorio. This happens
         // before the error check, so it runs on both outcomes.
         GXt_char6 = AV102Diretorio;
         // pnuc027 is called with 2 and returns the directory text. That text is put in front of
         // the file name to form the download path.
         new pnuc027(context ).execute( 2, out  GXt_char6) ;
         AV102Diretorio = GXt_char6;
         // An error code of 0 is the only value treated as success. Any other value, negative
         // included, goes to the error label.
         if ( 0 == AV85ErrorCode )
         {
            // The site key from Crypto.GetSiteKey is used for Encrypt64 below, so the receiving
            // page needs that same key to read the parameters.
            GXKey = Crypto.GetSiteKey( );
            // The text that is checksummed and encrypted starts with the page name, then the
            // URL-encoded full path, a comma, and the URL-encoded bare file name. StringUtil.RTrim
            // drops trailing spaces before encoding so they do not end up in the path.
            GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV102Diretorio+AV87FileName)) + "," + UrlEncode(StringUtil.RTrim(AV87FileName));
            // A six-character checksum is appended before encrypting with the site key, so
            // renvivel017.aspx can reject altered parameters. The hidden 1x1 iframe starts the
            // download without leaving the page.
            lblTxthtml_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\""+formatLink("renvivel017.aspx")+"?"+Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"></iframe>";
            // Assigning the caption through AssignProp with the refresh flag set sends the new
            // iframe markup to the client, and the download starts from there.
            AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         }
         else
         {
            // GXt_char6 is reset before its second use so the directory value left in it above
            // does not carry over.
            GXt_char6 = "";
            // The message is the error code in square brackets followed by the description.
            // StringUtil.Str allows 3 digits and Trim removes the padding, so code 7 with
            // description "x" becomes "[7] x". This text goes to pnuc037 with 3 and an empty
            // string, and pnuc037 returns the text to display.
            new pnuc037(context ).execute( "["+StringUtil.Trim( StringUtil.Str( (decimal)(AV85ErrorCode), 3, 0))+"] "+AV86ErrorDsc, 3, "", out  GXt_char6) ;
            // The error label shows whatever pnuc037 returned, not the raw code and description.
            lblTxbmensagemerro_Caption = GXt_char6;
            AssignProp("", false, lblTxbmensagemerro_Internalname, "Caption", lblTxbmensagemerro_Caption, true);
         }
      }

   }
}
