/*
 * Writes an .xlsx activation report from a caller-supplied collection of
 * SdtSDTRelatorioActivacionesFranquicia_Item rows into a directory obtained from pnuc027.
 * executePrivate drives everything through a shared row/column cursor (AV34WorkingRow,
 * AV33WorkingCol): a filter summary in rows 1 and 2, a column header row whose columns depend on
 * the isShow flags, then one row per item or a no-records message. S111 styles the cell under the
 * cursor and runs before each header text is written. A failed open logs through S121 and returns
 * error 197; otherwise the save result becomes the output error code and description.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.Programs.funcionalidades;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Data.SqlTypes;
using GeneXus.XML;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class rnuc011 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds and owns a new context with its data stores, and sets
		/// IsMain so cleanup closes that context's connections.
		/// </summary>
		public rnuc011( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from another program: reuses the caller's context and clears
		/// IsMain, so cleanup leaves the caller's connections open.
		/// </summary>
		public rnuc011( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry: copies the filters and display flags into fields, resets the outputs,
		/// runs initialize then executePrivate, and copies file name, error code and description
		/// back to the out parameters. The rows written are exactly the collection's items; mes,
		/// ano and the other filters only shape the file name and the summary row, and nothing here
		/// filters the items by them.
		/// </summary>
		public void execute( short aP0_FilDatEmiAss ,
							 short aP1_mes ,
							 short aP2_ano ,
							 short aP3_pTipoDorraVia ,
							 string aP4_SocClaveSocio ,
							 string aP5_FilEmpModComercial ,
							 string aP6_isContabilizarReporte ,
							 GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item> aP7_SDTRelatorioActivacionesFranquicia ,
							 bool aP8_isShowEstado ,
							 bool aP9_isShowEstadoRUC ,
							 bool aP10_isShowRUT ,
							 bool aP11_isShowRazSocRUT ,
							 bool aP12_isShowUltimaSinc ,
							 bool aP13_isShowDatosIntgros ,
							 bool aP14_isShowReporteDiario ,
							 out string aP15_Filename ,
							 out short aP16_ErrorCode ,
							 out string aP17_ErrorDsc )
		{
			this.AV15FilDatEmiAss = aP0_FilDatEmiAss;
			this.AV26mes = aP1_mes;
			this.AV10ano = aP2_ano;
			this.AV27pTipoDorraVia = aP3_pTipoDorraVia;
			this.AV29SocClaveSocio = aP4_SocClaveSocio;
			this.AV16FilEmpModComercial = aP5_FilEmpModComercial;
			this.AV18isContabilizarReporte = aP6_isContabilizarReporte;
			this.AV28SDTRelatorioActivacionesFranquicia = aP7_SDTRelatorioActivacionesFranquicia;
			this.AV20isShowEstado = aP8_isShowEstado;
			this.AV21isShowEstadoRUC = aP9_isShowEstadoRUC;
			this.AV24isShowRUT = aP10_isShowRUT;
			this.AV22isShowRazSocRUT = aP11_isShowRazSocRUT;
			this.AV25isShowUltimaSinc = aP12_isShowUltimaSinc;
			this.AV19isShowDatosIntgros = aP13_isShowDatosIntgros;
			this.AV23isShowReporteDiario = aP14_isShowReporteDiario;
			this.AV17Filename = "" ;
			this.AV12ErrorCode = 0 ;
			this.AV13ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP15_Filename=this.AV17Filename;
			aP16_ErrorCode=this.AV12ErrorCode;
			aP17_ErrorDsc=this.AV13ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the error description comes back as the return value instead of
		/// an out parameter.
		/// </summary>
		public string executeUdp( short aP0_FilDatEmiAss ,
								  short aP1_mes ,
								  short aP2_ano ,
								  short aP3_pTipoDorraVia ,
								  string aP4_SocClaveSocio ,
								  string aP5_FilEmpModComercial ,
								  string aP6_isContabilizarReporte ,
								  GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item> aP7_SDTRelatorioActivacionesFranquicia ,
								  bool aP8_isShowEstado ,
								  bool aP9_isShowEstadoRUC ,
								  bool aP10_isShowRUT ,
								  bool aP11_isShowRazSocRUT ,
								  bool aP12_isShowUltimaSinc ,
								  bool aP13_isShowDatosIntgros ,
								  bool aP14_isShowReporteDiario ,
								  out string aP15_Filename ,
								  out short aP16_ErrorCode )
		{
			execute(aP0_FilDatEmiAss, aP1_mes, aP2_ano, aP3_pTipoDorraVia, aP4_SocClaveSocio, aP5_FilEmpModComercial, aP6_isContabilizarReporte, aP7_SDTRelatorioActivacionesFranquicia, aP8_isShowEstado, aP9_isShowEstadoRUC, aP10_isShowRUT, aP11_isShowRazSocRUT, aP12_isShowUltimaSinc, aP13_isShowDatosIntgros, aP14_isShowReporteDiario, out aP15_Filename, out aP16_ErrorCode, out aP17_ErrorDsc);
			return AV13ErrorDsc ;
		}

		public void executeSubmit( short aP0_FilDatEmiAss ,
								   short aP1_mes ,
								   short aP2_ano ,
								   short aP3_pTipoDorraVia ,
								   string aP4_SocClaveSocio ,
								   string aP5_FilEmpModComercial ,
								   string aP6_isContabilizarReporte ,
								   GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item> aP7_SDTRelatorioActivacionesFranquicia ,
								   bool aP8_isShowEstado ,
								   bool aP9_isShowEstadoRUC ,
								   bool aP10_isShowRUT ,
								   bool aP11_isShowRazSocRUT ,
								   bool aP12_isShowUltimaSinc ,
								   bool aP13_isShowDatosIntgros ,
								   bool aP14_isShowReporteDiario ,
								   out string aP15_Filename ,
								   out short aP16_ErrorCode ,
								   out string aP17_ErrorDsc )
		{
			// The asynchronous run uses a fresh instance whose context takes the submit
			// configuration from this one; every input is copied onto it and initialize is called
			// before queueing because executePrivateCatch goes straight to executePrivate.
			rnuc011 objrnuc011;
			objrnuc011 = new rnuc011();
			objrnuc011.AV15FilDatEmiAss = aP0_FilDatEmiAss;
			objrnuc011.AV26mes = aP1_mes;
			objrnuc011.AV10ano = aP2_ano;
			objrnuc011.AV27pTipoDorraVia = aP3_pTipoDorraVia;
			objrnuc011.AV29SocClaveSocio = aP4_SocClaveSocio;
			objrnuc011.AV16FilEmpModComercial = aP5_FilEmpModComercial;
			objrnuc011.AV18isContabilizarReporte = aP6_isContabilizarReporte;
			objrnuc011.AV28SDTRelatorioActivacionesFranquicia = aP7_SDTRelatorioActivacionesFranquicia;
			objrnuc011.AV20isShowEstado = aP8_isShowEstado;
			objrnuc011.AV21isShowEstadoRUC = aP9_isShowEstadoRUC;
			objrnuc011.AV24isShowRUT = aP10_isShowRUT;
			objrnuc011.AV22isShowRazSocRUT = aP11_isShowRazSocRUT;
			objrnuc011.AV25isShowUltimaSinc = aP12_isShowUltimaSinc;
			objrnuc011.AV19isShowDatosIntgros = aP13_isShowDatosIntgros;
			objrnuc011.AV23isShowReporteDiario = aP14_isShowReporteDiario;
			objrnuc011.AV17Filename = "" ;
			objrnuc011.AV12ErrorCode = 0 ;
			objrnuc011.AV13ErrorDsc = "" ;
			objrnuc011.context.SetSubmitInitialConfig(context);
			objrnuc011.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objrnuc011);
			aP15_Filename=this.AV17Filename;
			aP16_ErrorCode=this.AV12ErrorCode;
			aP17_ErrorDsc=this.AV13ErrorDsc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rnuc011)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the worker thread are written to the event log, then rethrown.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Outputs start cleared so an early return still reports defined values; on the normal
			// path Save sets them at the end.
			AV12ErrorCode = 0;
			AV13ErrorDsc = "";
			// pnuc027 with argument 2 supplies the target directory through the scratch variable
			// GXt_char1.
			GXt_char1 = AV11Diretorio;
			new pnuc027(context ).execute(  2, out  GXt_char1) ;
			AV11Diretorio = GXt_char1;
			// Month and year are trimmed, not zero-padded: mes 3, ano 2024 gives
			// informe_activaciones_franquicia_3_2024.xlsx, and mes 11 gives
			// informe_activaciones_franquicia_11_2024.xlsx.
			AV17Filename = "informe_activaciones_franquicia_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV26mes), 2, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ano), 4, 0)) + ".xlsx";
			// Directory and file name are joined with no separator added, so the directory value
			// must already end in one.
			AV14ExcelDocument.Open(AV11Diretorio+AV17Filename);
			if ( AV14ExcelDocument.ErrCode != 0 )
			{
				// On a failed open, code 197 is reported with its text from pcfe025, followed by
				// the full path and the Excel error; ErrCode is formatted with two decimals, so
				// ErrCode 5 appears as [5.00 - description].
				AV12ErrorCode = 197;
				GXt_char1 = AV13ErrorDsc;
				new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
				AV13ErrorDsc = GXt_char1;
				AV13ErrorDsc = AV13ErrorDsc + " [" + AV11Diretorio + AV17Filename + "]";
				AV13ErrorDsc = AV13ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14ExcelDocument.ErrCode), 10, 2)) + " - " + AV14ExcelDocument.ErrDescription + "]";
				// S121 logs the failure, then the run ends through cleanup; the file name output
				// still holds the attempted name.
				S121();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				if (true) return;
			}
			// Writing starts at cell (1,1) after Clear; from here every header write goes through
			// the row and column cursor.
			AV14ExcelDocument.Clear();
			AV14ExcelDocument.AutoFit = 1;
			AV34WorkingRow = 1;
			AV33WorkingCol = 1;
			// Summary header, row 1: each label is styled by S111 before its text is set and the
			// column cursor then advances, giving seven labels in columns 1 to 7.
			S111();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "TIPO DE INFORME";
			AV33WorkingCol = (long)(AV33WorkingCol+1);
			S111();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "MES";
			AV33WorkingCol = (long)(AV33WorkingCol+1);
			S111();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "AÑO";
			AV33WorkingCol = (long)(AV33WorkingCol+1);
			S111();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "TIPO DORRAVIA";
			AV33WorkingCol = (long)(AV33WorkingCol+1);
			S111();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "SOCIO";
			AV33WorkingCol = (long)(AV33WorkingCol+1);
			S111();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "MODELO COMERCIAL";
			AV33WorkingCol = (long)(AV33WorkingCol+1);
			S111();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "¿CONTABILIZAR REPORTE DIARIO?";
			AV33WorkingCol = (long)(AV33WorkingCol+1);
			// Row 2 holds the filter values under those labels, written at fixed columns 1 to 7
			// instead of through the column cursor.
			AV34WorkingRow = (long)(AV34WorkingRow+1);
			// FilDatEmiAss 1 gives the text "Informe por socio"; any other value gives "Informe
			// detallado".
			if ( AV15FilDatEmiAss == 1 )
			{
				AV31tipoInformeStr = "Informe por socio";
			}
			else
			{
				AV31tipoInformeStr = "Informe detallado";
			}
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), 1, 1, 1).Text = AV31tipoInformeStr;
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), 2, 1, 1).Text = gxdomainmonth.getDescription(context,AV26mes);
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), 3, 1, 1).Text = StringUtil.Trim( StringUtil.Str( (decimal)(AV10ano), 4, 0));
			// Codes 1, 2 and 3 map to InHouse, Nube and InHouse/Nube; any other code leaves the
			// empty text set in initialize, so column 4 of row 2 stays blank.
			if ( AV27pTipoDorraVia == 1 )
			{
				AV35TipoDorraViaStr = "InHouse";
			}
			else
			{
				if ( AV27pTipoDorraVia == 2 )
				{
					AV35TipoDorraViaStr = "Nube";
				}
				else
				{
					if ( AV27pTipoDorraVia == 3 )
					{
						AV35TipoDorraViaStr = "InHouse/Nube";
					}
				}
			}
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), 4, 1, 1).Text = AV35TipoDorraViaStr;
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), 5, 1, 1).Text = AV29SocClaveSocio;
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), 6, 1, 1).Text = AV16FilEmpModComercial;
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), 7, 1, 1).Text = gxdomainsimnao.getDescription(context,AV18isContabilizarReporte);
			// Advancing by two leaves row 3 empty and puts the column headers on row 4.
			AV34WorkingRow = (long)(AV34WorkingRow+2);
			AV33WorkingCol = 1;
			// Optional columns are placed by the flags in a fixed order. With every flag off the
			// header row has 5 columns (SOCIO, TIPO DORRAVIA, CFE EMITIDOS, CFE RECIBIDOS, TOTAL);
			// with all on it has 11. The data loop below tests the same flags in the same order so
			// each value lands under its header.
			if ( AV24isShowRUT )
			{
				S111();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "RUT";
				AV33WorkingCol = (long)(AV33WorkingCol+1);
			}
			if ( AV21isShowEstadoRUC )
			{
				S111();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "ESTADO";
				AV33WorkingCol = (long)(AV33WorkingCol+1);
			}
			if ( AV22isShowRazSocRUT )
			{
				S111();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "RAZÓN SOCIAL";
				AV33WorkingCol = (long)(AV33WorkingCol+1);
			}
			S111();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "SOCIO";
			AV33WorkingCol = (long)(AV33WorkingCol+1);
			S111();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "TIPO DORRAVIA";
			AV33WorkingCol = (long)(AV33WorkingCol+1);
			S111();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "CFE EMITIDOS";
			AV33WorkingCol = (long)(AV33WorkingCol+1);
			S111();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "CFE RECIBIDOS";
			AV33WorkingCol = (long)(AV33WorkingCol+1);
			if ( AV23isShowReporteDiario )
			{
				S111();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "REPORTES DIARIOS";
				AV33WorkingCol = (long)(AV33WorkingCol+1);
			}
			S111();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "TOTAL";
			AV33WorkingCol = (long)(AV33WorkingCol+1);
			if ( AV19isShowDatosIntgros )
			{
				S111();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "DATOS INTEGROS";
				AV33WorkingCol = (long)(AV33WorkingCol+1);
			}
			if ( AV25isShowUltimaSinc )
			{
				S111();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "ÚLTIMA SINCRONIZACIÓN";
				AV33WorkingCol = (long)(AV33WorkingCol+1);
			}
			// Data starts on the row after the headers, row 5.
			AV34WorkingRow = (long)(AV34WorkingRow+1);
			// An empty collection yields a single message in column 1 instead of data rows; the
			// document is still saved.
			if ( AV28SDTRelatorioActivacionesFranquicia.Count == 0 )
			{
				AV33WorkingCol = 1;
				AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = "Ningún registro encontrado en el filtro";
			}
			else
			{
				// Items are ordered by Total before being written; the loop index is 1-based,
				// running from 1 to Count.
				AV28SDTRelatorioActivacionesFranquicia.Sort("[Total]");
				AV38GXV1 = 1;
				while ( AV38GXV1 <= AV28SDTRelatorioActivacionesFranquicia.Count )
				{
					AV9item = ((SdtSDTRelatorioActivacionesFranquicia_Item)AV28SDTRelatorioActivacionesFranquicia.Item(AV38GXV1));
					// The column cursor is reset for every item, and data cells are written
					// without S111 styling.
					AV33WorkingCol = 1;
					if ( AV24isShowRUT )
					{
						AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = AV9item.gxTpr_Rut;
						AV33WorkingCol = (long)(AV33WorkingCol+1);
					}
					if ( AV21isShowEstadoRUC )
					{
						AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = AV9item.gxTpr_Estadorut;
						AV33WorkingCol = (long)(AV33WorkingCol+1);
					}
					if ( AV22isShowRazSocRUT )
					{
						AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = AV9item.gxTpr_Razaosocial;
						AV33WorkingCol = (long)(AV33WorkingCol+1);
					}
					AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = AV9item.gxTpr_Socio;
					AV33WorkingCol = (long)(AV33WorkingCol+1);
					// Per row, Tipodorravia 1 shows InHouse and any other value, 3 included, shows
					// Nube.
					AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = ((AV9item.gxTpr_Tipodorravia==1) ? "InHouse" : "Nube");
					AV33WorkingCol = (long)(AV33WorkingCol+1);
					// Counts and the total are written through Number rather than Text, so the
					// sheet holds them as numeric cells.
					AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Number = (double)(AV9item.gxTpr_Qtdcfeemitidos);
					AV33WorkingCol = (long)(AV33WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Number = (double)(AV9item.gxTpr_Qtdcferecebidos);
					AV33WorkingCol = (long)(AV33WorkingCol+1);
					if ( AV23isShowReporteDiario )
					{
						AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Number = (double)(AV9item.gxTpr_Qtdreportediarios);
						AV33WorkingCol = (long)(AV33WorkingCol+1);
					}
					AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Number = (double)(AV9item.gxTpr_Total);
					AV33WorkingCol = (long)(AV33WorkingCol+1);
					if ( AV19isShowDatosIntgros )
					{
						AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = AV9item.gxTpr_Datosintegros;
						AV33WorkingCol = (long)(AV33WorkingCol+1);
					}
					if ( AV25isShowUltimaSinc )
					{
						// The last sync timestamp is formatted with the picture 99/99/99 99:99
						// through the context's local settings.
						AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Text = context.localUtil.Format( AV9item.gxTpr_Ultimasincronizacao, "99/99/99 99:99");
					}
					AV34WorkingRow = (long)(AV34WorkingRow+1);
					AV38GXV1 = (int)(AV38GXV1+1);
				}
			}
			// The result of Save becomes the outputs: a nonzero ErrCode, the same test used after
			// Open, marks failure.
			AV14ExcelDocument.Save();
			AV12ErrorCode = AV14ExcelDocument.ErrCode;
			AV13ErrorDsc = AV14ExcelDocument.ErrDescription;
			cleanup();
		}

		/// <summary>
		/// Styles the cell under the shared cursor as bold, size 13; callers run it before writing
		/// a header's text and advancing the column.
		/// </summary>
		protected void S111( )
		{
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Bold = 1;
			AV14ExcelDocument.get_Cells((int)(AV34WorkingRow), (int)(AV33WorkingCol), 1, 1).Size = 13;
		}

		/// <summary>
		/// Writes the current error code and description to the log through plog004, tagged with
		/// the program name set in initialize.
		/// </summary>
		protected void S121( )
		{
			/* 'LOGGERROR' Routine */
			new plog004(context ).execute(  AV8EmpCodigo,  13,  AV12ErrorCode,  AV13ErrorDsc,  AV39Pgmname,  1) ;
		}

		/// <summary>
		/// Closes the context's connections only when this instance created its own context
		/// (IsMain), then exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate: it creates the Excel document and the item holder and
		/// clears the text fields, so a value such as the TipoDorraVia text from an earlier run on
		/// the same instance does not carry into the summary row.
		/// </summary>
		public override void initialize( )
		{
			AV11Diretorio = "";
			AV14ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			GXt_char1 = "";
			AV31tipoInformeStr = "";
			AV35TipoDorraViaStr = "";
			AV9item = new SdtSDTRelatorioActivacionesFranquicia_Item(context);
			AV39Pgmname = "";
			AV39Pgmname = "RNUC011";
			/* GeneXus formulas. */
			AV39Pgmname = "RNUC011";
			context.Gx_err = 0;
		}

		private short AV15FilDatEmiAss ;
		private short AV26mes ;
		private short AV10ano ;
		private short AV27pTipoDorraVia ;
		private short AV12ErrorCode ;
		private int AV38GXV1 ;
		/// <summary>
		/// Shared 1-based cursor into the sheet, moved by executePrivate and read by S111.
		/// </summary>
		private long AV34WorkingRow ;
		private long AV33WorkingCol ;
		private long AV8EmpCodigo ;
		private string GXt_char1 ;
		private string AV39Pgmname ;
		private bool AV20isShowEstado ;
		private bool AV21isShowEstadoRUC ;
		private bool AV24isShowRUT ;
		private bool AV22isShowRazSocRUT ;
		private bool AV25isShowUltimaSinc ;
		private bool AV19isShowDatosIntgros ;
		private bool AV23isShowReporteDiario ;
		/// <summary>
		/// Checked after every S111 call so that a subroutine can end the run through cleanup.
		/// </summary>
		private bool returnInSub ;
		private string AV29SocClaveSocio ;
		private string AV16FilEmpModComercial ;
		private string AV18isContabilizarReporte ;
		private string AV13ErrorDsc ;
		private string AV11Diretorio ;
		private string AV17Filename ;
		private string AV31tipoInformeStr ;
		private string AV35TipoDorraViaStr ;
		private string aP15_Filename ;
		private short aP16_ErrorCode ;
		private string aP17_ErrorDsc ;
		private GeneXus.Office.ExcelDocumentI AV14ExcelDocument ;
		private GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item> AV28SDTRelatorioActivacionesFranquicia ;
		private SdtSDTRelatorioActivacionesFranquicia_Item AV9item ;
	}

}
