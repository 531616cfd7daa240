/*
 * Builds a report export when the page's event fires, then either starts a download in the browser
 * or shows an error. E11FX2 first runs the subroutine S142, which can stop the handler through
 * returnInSub. It then reads a commercial-model name from the database. Next it picks one of six
 * source collections, chosen by AV24FilDatEmiAss and AV55TipoDorraVia, sets the matching
 * column-visibility flags, and copies each source row into AV89SDTRelatorioActivacionesFranquicia.
 * The rows and flags go to rnuc011, which writes the file. A zero error code embeds a hidden
 * iframe pointing at an encrypted renvivel017.aspx link; any other code fills the error label.
 */
using System;
using System.Web.UI;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public partial class pelnora152 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
			/// <summary>
			/// None of the six source collections read below is filled in this method. They must
			/// already hold the rows for the chosen mode, or the copy loops produce an empty
			/// report.
			/// </summary>
			protected void E11FX2( )
		{
			// The flag is cleared before S142 runs so that a true value left over from an earlier
			// subroutine cannot cut this handler short. S142 sets it to true when the export must
			// not go on.
			returnInSub = false;
			S142 ();
			if ( returnInSub )
			{
				return;
			}
			/* Using cursor H00FX9 */
			pr_default.execute(7, new Object[] {AV25FilEmpModComercial});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1568ModComSequencial = H00FX9_A1568ModComSequencial[0];
				A1569ModComNome = H00FX9_A1569ModComNome[0];
				// Only the name is carried forward, and it is passed to rnuc011 as a plain string.
				AV88ModComercialStr = A1569ModComNome;
				break;
			}
			// Cursor 7 is closed straight after the single read so that it is not left open while
			// the report is built and the procedures below run.
			pr_default.close(7);
			// When the value is 1, every branch hides all six detail columns, and daily reports
			// count only if AV33isContabilizarReporte is "S". With any other value, the branches
			// below show more columns and always include daily reports.
			if ( AV24FilDatEmiAss == 1 )
			{
				// Each hosting type reads a different source collection. If AV55TipoDorraVia is not
				// 1, 2 or 3, no branch runs. AV89SDTRelatorioActivacionesFranquicia and the
				// visibility flags then keep their earlier values and are passed to rnuc011
				// unchanged.
				if ( AV55TipoDorraVia == 2 )
				{
					// Each flag is paired with AssignAttri, which pushes the new value to the
					// page. The same values are passed to rnuc011, so the screen and the exported
					// file agree on which columns appear.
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
					// Only a value that compares equal to "S" turns the daily-report column on.
					// That column then also adds its count to each row's total in the loop below.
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
					// A new collection replaces the previous rows, so running the export again
					// does not pile rows from earlier runs on top of the new ones.
					AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
					// The collection is read from index 1 through Count, inclusive. An empty
					// source skips the loop, and rnuc011 still runs with zero rows.
					AV128GXV8 = 1;
					while ( AV128GXV8 <= AV60SDT_Filtro_PELNORA152_Retorno.Count )
					{
						AV90SDT1 = ((SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem)AV60SDT_Filtro_PELNORA152_Retorno.Item(AV128GXV8));
						AV91SDTRelatorioActivacionesFranquicia_item = new SdtSDTRelatorioActivacionesFranquicia_Item(context);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcfeemitidos = AV90SDT1.gxTpr_Qntdemitidos;
						// The item is sent to the client after every property is set, so the
						// client-side copy follows each change made to the item.
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcferecebidos = AV90SDT1.gxTpr_Qntdrecebidos;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						// The total starts as emitted plus received. The next step adds daily
						// reports only when AV101isShowRepDiario is true. For example, 10 emitted,
						// 5 received and 3 reports give 15 with the flag off and 18 with it on.
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV90SDT1.gxTpr_Qntdemitidos+AV90SDT1.gxTpr_Qntdrecebidos;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total+(AV101isShowRepDiario ? AV90SDT1.gxTpr_Qntdreportes : 0);
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Socio = AV90SDT1.gxTpr_Socrazaosocial;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						// The daily-report count is copied whatever the flag says. Only its share
						// of Total depends on AV101isShowRepDiario.
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdreportediarios = AV90SDT1.gxTpr_Qntdreportes;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						// Position 0 appends the item, so output rows keep the same order as the
						// source collection.
						AV89SDTRelatorioActivacionesFranquicia.Add(AV91SDTRelatorioActivacionesFranquicia_item, 0);
						AV128GXV8 = (int)(AV128GXV8+1);
					}
				}
				// The visibility flags and the total rule match the branch for value 2. This
				// branch reads the InHouse collection and also fills Estado.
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
					AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
					AV129GXV9 = 1;
					while ( AV129GXV9 <= AV66SDT_Filtro_PELNORA152_InHouse_Retorno.Count )
					{
						AV92SDT2 = ((SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem)AV66SDT_Filtro_PELNORA152_InHouse_Retorno.Item(AV129GXV9));
						AV91SDTRelatorioActivacionesFranquicia_item = new SdtSDTRelatorioActivacionesFranquicia_Item(context);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcfeemitidos = AV92SDT2.gxTpr_Qntdemitidos;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcferecebidos = AV92SDT2.gxTpr_Qntdrecebidos;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV92SDT2.gxTpr_Qntdemitidos+AV92SDT2.gxTpr_Qntdrecebidos;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total+(AV101isShowRepDiario ? AV92SDT2.gxTpr_Qntdreportes : 0);
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Socio = AV92SDT2.gxTpr_Socrazaosocial;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						// Estado takes the single value in AV58Estado, so every row gets the same
						// text. The other branches read the state from each source row instead.
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Estado = AV58Estado;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdreportediarios = AV92SDT2.gxTpr_Qntdreportes;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV89SDTRelatorioActivacionesFranquicia.Add(AV91SDTRelatorioActivacionesFranquicia_item, 0);
						AV129GXV9 = (int)(AV129GXV9+1);
					}
				}
				// This branch reads AV105SDT_Franquicias. It also copies a per-row state and the
				// row's own Tipodorravia, which lets one report mix rows of different types.
				if ( AV55TipoDorraVia == 3 )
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
					AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
					AV130GXV10 = 1;
					while ( AV130GXV10 <= AV105SDT_Franquicias.Count )
					{
						AV106SDT_Franquicias_Item = ((SdtSDT_Franquicias_SDT_FranquiciasItem)AV105SDT_Franquicias.Item(AV130GXV10));
						AV91SDTRelatorioActivacionesFranquicia_item = new SdtSDTRelatorioActivacionesFranquicia_Item(context);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcfeemitidos = AV106SDT_Franquicias_Item.gxTpr_Qntdemitidos;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcferecebidos = AV106SDT_Franquicias_Item.gxTpr_Qntdrecebidos;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV106SDT_Franquicias_Item.gxTpr_Qntdemitidos+AV106SDT_Franquicias_Item.gxTpr_Qntdrecebidos;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total+(AV101isShowRepDiario ? AV106SDT_Franquicias_Item.gxTpr_Qntdreportes : 0);
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Socio = AV106SDT_Franquicias_Item.gxTpr_Socrazaosocial;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						// The raw state code is turned into its display text through the
						// status-company domain. Estado therefore holds a description, not the
						// code itself.
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Estado = gxdomainstatusempresa.getDescription(context,AV106SDT_Franquicias_Item.gxTpr_In_estado);
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdreportediarios = AV106SDT_Franquicias_Item.gxTpr_Qntdreportes;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Tipodorravia = AV106SDT_Franquicias_Item.gxTpr_Tipodorravia;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV89SDTRelatorioActivacionesFranquicia.Add(AV91SDTRelatorioActivacionesFranquicia_item, 0);
						AV130GXV10 = (int)(AV130GXV10+1);
					}
				}
			}
			else
			{
				// This path uses the detailed collections. For value 2 it shows the state,
				// state-RUC, RUT and RUT company-name columns, but hides last synchronisation and
				// data integrity.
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
					AV98isShowUltimaSinc = false;
					AssignAttri("", false, "AV98isShowUltimaSinc", AV98isShowUltimaSinc);
					AV99isShowDatosIntgros = false;
					AssignAttri("", false, "AV99isShowDatosIntgros", AV99isShowDatosIntgros);
					// Here the daily-report flag is forced on whatever AV33isContabilizarReporte
					// holds, so every detailed total includes reports. For example, 7 emitted, 2
					// received and 1 report give a total of 10.
					AV101isShowRepDiario = true;
					AssignAttri("", false, "AV101isShowRepDiario", AV101isShowRepDiario);
					AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
					AV131GXV11 = 1;
					while ( AV131GXV11 <= AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno.Count )
					{
						AV93SDT3 = ((SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem)AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno.Item(AV131GXV11));
						AV91SDTRelatorioActivacionesFranquicia_item = new SdtSDTRelatorioActivacionesFranquicia_Item(context);
						// Detailed rows carry two company names: Razaosocial comes from the RUT's
						// company name, and Socio comes from the partner's company name a few
						// steps below.
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Razaosocial = AV93SDT3.gxTpr_Rutrazaosocial;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcfeemitidos = AV93SDT3.gxTpr_Qntdemitidos;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcferecebidos = AV93SDT3.gxTpr_Qntdrecebidos;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV93SDT3.gxTpr_Qntdemitidos+AV93SDT3.gxTpr_Qntdrecebidos;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total+(AV101isShowRepDiario ? AV93SDT3.gxTpr_Qntdreportes : 0);
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Socio = AV93SDT3.gxTpr_Socrazaosocial;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Rut = AV93SDT3.gxTpr_Rut;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						// In detailed mode the translated state goes into Estadorut, not Estado.
						// This matches the columns enabled at the top of this path.
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Estadorut = gxdomainstatusempresa.getDescription(context,AV93SDT3.gxTpr_Estado);
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdreportediarios = AV93SDT3.gxTpr_Qntdreportes;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV89SDTRelatorioActivacionesFranquicia.Add(AV91SDTRelatorioActivacionesFranquicia_item, 0);
						AV131GXV11 = (int)(AV131GXV11+1);
					}
				}
				// For value 1 all seven flags are on, so the page and the file show every column,
				// including last synchronisation and data integrity.
				if ( AV55TipoDorraVia == 1 )
				{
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
					AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
					AV132GXV12 = 1;
					while ( AV132GXV12 <= AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno.Count )
					{
						AV94SDT4 = ((SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem)AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno.Item(AV132GXV12));
						AV91SDTRelatorioActivacionesFranquicia_item = new SdtSDTRelatorioActivacionesFranquicia_Item(context);
						// This source names its fields differently from the others
						// (Razaosocialrut, Qntdrecibidos, Razaosocialsocio), so the mapping here
						// is not a copy of the other branches and must be kept in step when fields
						// change.
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Razaosocial = AV94SDT4.gxTpr_Razaosocialrut;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcfeemitidos = AV94SDT4.gxTpr_Qntdemitidos;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdcferecebidos = AV94SDT4.gxTpr_Qntdrecibidos;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						// The total uses this source's Qntdrecibidos for received documents, then
						// adds reports because AV101isShowRepDiario was set true above.
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV94SDT4.gxTpr_Qntdemitidos+AV94SDT4.gxTpr_Qntdrecibidos;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total+(AV101isShowRepDiario ? AV94SDT4.gxTpr_Qntdreportes : 0);
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Datosintegros = AV94SDT4.gxTpr_Datosintegros;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdreportediarios = AV94SDT4.gxTpr_Qntdreportes;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Socio = AV94SDT4.gxTpr_Razaosocialsocio;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Rut = AV94SDT4.gxTpr_Rut;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Estadorut = gxdomainstatusempresa.getDescription(context,AV94SDT4.gxTpr_Estado);
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						// The source's Ultimasincronizacion value is stored in the item's
						// Ultimasincronizacao property. This column is shown only in detailed mode
						// for values 1 and 3.
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Ultimasincronizacao = AV94SDT4.gxTpr_Ultimasincronizacion;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV89SDTRelatorioActivacionesFranquicia.Add(AV91SDTRelatorioActivacionesFranquicia_item, 0);
						AV132GXV12 = (int)(AV132GXV12+1);
					}
				}
				// For value 3 all seven flags are on. Rows come from
				// AV107SDT_Franquicias_Detalhada, and each row also keeps its own Tipodorravia.
				if ( AV55TipoDorraVia == 3 )
				{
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
					AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
					AV133GXV13 = 1;
					while ( AV133GXV13 <= AV107SDT_Franquicias_Detalhada.Count )
					{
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
						// As in the other detailed branches, reports are always added because the
						// flag was forced true at the start of this branch.
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total = AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Total+(AV101isShowRepDiario ? AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdreportes : 0);
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Datosintegros = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Datosintegros;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Qtdreportediarios = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdreportes;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Socio = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Socrazaosocial;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Rut = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Rut;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Estadorut = gxdomainstatusempresa.getDescription(context,AV108SDT_Franquicias_DetalhadaItem.gxTpr_Estado);
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Ultimasincronizacao = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Ultimasincronizacion;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV91SDTRelatorioActivacionesFranquicia_item.gxTpr_Tipodorravia = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Tipodorravia;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTRelatorioActivacionesFranquicia_item", AV91SDTRelatorioActivacionesFranquicia_item);
						AV89SDTRelatorioActivacionesFranquicia.Add(AV91SDTRelatorioActivacionesFranquicia_item, 0);
						AV133GXV13 = (int)(AV133GXV13+1);
					}
				}
			}
			// rnuc011 receives the rows along with the same visibility flags sent to
			// the page. It returns the file name and an error code and description.
			new rnuc011(context ).execute(  AV24FilDatEmiAss,  AV38mes,  AV5ano,  AV55TipoDorraVia,  AV49SocClaveSocio,  AV88ModComercialStr,  AV33isContabilizarReporte,  AV89SDTRelatorioActivacionesFranquicia,  AV95isShowEstado,  AV100isShowEstadoRUC,  AV96isShowRUT,  AV97isShowRazSocRUT,  AV98isShowUltimaSinc,  AV99isShowDatosIntgros,  AV101isShowRepDiario, out  AV87FileName, out  AV85ErrorCode, out  AV86ErrorDsc) ;
			// GXt_char6 is a scratch variable for the out parameter. pnuc027 called with 2 returns
			// a path prefix, which is later joined to the generated file name. It runs whether or
			// not rnuc011 reported an error.
			GXt_char6 = AV102Diretorio;
			new pnuc027(context ).execute(  2, out  GXt_char6) ;
			AV102Diretorio = GXt_char6;
			// A zero error code from rnuc011 is the success case. Any other code shows the error
			// text and builds no download link.
			if ( 0 == AV85ErrorCode )
			{
				// The site key encrypts the query string below, so the parameters of the download
				// page cannot be read or changed in plain form.
				GXKey = Crypto.GetSiteKey( );
				// The plain payload is the page name, then the URL-encoded full path (prefix plus
				// file name), a comma, and the URL-encoded bare file name. RTrim strips trailing
				// padding from the path before it is encoded.
				GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV102Diretorio+AV87FileName))+","+UrlEncode(StringUtil.RTrim(AV87FileName));
				// A six-character checksum of the payload is appended before encryption, so the
				// receiving page can spot a tampered value. The iframe is hidden and 1x1 pixel, so
				// the browser requests the download without leaving the current page.
				lblTxthtml_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\""+formatLink("renvivel017.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey)+"\">"+"</iframe>";
				// Setting the label's Caption to this HTML is what puts the iframe on the page.
				// Without this call the download request is never made.
				AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
			}
			else
			{
				// The error text is formatted as the code in brackets followed by the description.
				// For example, code 12 with description "X" becomes "[12] X". Str gives width 3
				// with no decimals, and Trim removes the padding.
				GXt_char6 = "";
				// pnuc037 receives the formatted message with arguments 3 and an empty string, and
				// returns the text that becomes the error label's caption.
				new pnuc037(context ).execute(  "["+StringUtil.Trim( StringUtil.Str( (decimal)(AV85ErrorCode), 3, 0))+"] "+AV86ErrorDsc,  3,  "", out  GXt_char6) ;
				lblTxbmensagemerro_Caption = GXt_char6;
				AssignProp("", false, lblTxbmensagemerro_Internalname, "Caption", lblTxbmensagemerro_Caption, true);
			}
			// After the work is done, the result collection and every source collection are sent
			// back to the client, so its state matches the server for the next request.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV89SDTRelatorioActivacionesFranquicia", AV89SDTRelatorioActivacionesFranquicia);
			// AV90SDT1 holds the last row read in the summary branch for value 2. If that loop did
			// not run in this request, it keeps its earlier value.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90SDT1", AV90SDT1);
			// The partner combo's selected value is restored from AV49SocClaveSocio, and its value
			// list is re-sent, so the control keeps its selection after the response.
			cmbavSocclavesocio.CurrentValue = StringUtil.RTrim( AV49SocClaveSocio);
			AssignProp("", false, cmbavSocclavesocio_Internalname, "Values", cmbavSocclavesocio.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60SDT_Filtro_PELNORA152_Retorno", AV60SDT_Filtro_PELNORA152_Retorno);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66SDT_Filtro_PELNORA152_InHouse_Retorno", AV66SDT_Filtro_PELNORA152_InHouse_Retorno);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV105SDT_Franquicias", AV105SDT_Franquicias);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno", AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno", AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV107SDT_Franquicias_Detalhada", AV107SDT_Franquicias_Detalhada);
		}
	}
}
