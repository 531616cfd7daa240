/*
 * Builds a spreadsheet that summarizes voucher counts taken from a nested structure of years,
 * months, companies, branches and voucher types. execute copies the inputs into fields and runs
 * initialize before ExecutePrivate, because initialize creates the Excel document, the file handle
 * and the data provider the run needs. ExecutePrivate writes a title and filter row, a totals
 * block, and then an emitted, a received and, when the flag is "S", a daily-report detail section,
 * and finally saves the workbook. All writing goes through a shared row/column cursor held in
 * fields, which ExecutePrivate and the S1xx subroutines read and advance. The error code, error
 * description, directory and file name reach the caller through out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Office;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// The two constructors differ in who owns the context, which decides whether cleanup closes
	/// database connections.
	/// </summary>
	public class rnuc006 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public rnuc006( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain = false makes cleanup leave the
		/// shared connections open.
		/// </summary>
		public rnuc006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous run: the outputs are reset before initialize and ExecutePrivate run, then
		/// copied from the fields into the out parameters once the run finishes.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_RUC ,
							 SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
							 short aP3_Year ,
							 short aP4_Month ,
							 string aP5_ContabilizarRepDiario ,
							 out short aP6_ErrorCode ,
							 out string aP7_ErrorDsc ,
							 out string aP8_Diretorio ,
							 out string aP9_Filename )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV30RUC = aP1_RUC;
			this.AV32SDTTotComprovantes = aP2_SDTTotComprovantes;
			this.AV24Year = aP3_Year;
			this.AV14Month = aP4_Month;
			this.AV49ContabilizarRepDiario = aP5_ContabilizarRepDiario;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			this.AV8Diretorio = "" ;
			this.AV13Filename = "" ;
			initialize();
			ExecutePrivate();
			aP6_ErrorCode=this.AV10ErrorCode;
			aP7_ErrorDsc=this.AV11ErrorDsc;
			aP8_Diretorio=this.AV8Diretorio;
			aP9_Filename=this.AV13Filename;
		}

		/// <summary>
		/// Same run as execute, but the file name is also given as the return value; the file name
		/// out argument is written into the class field aP9_Filename.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								  string aP1_RUC ,
								  SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
								  short aP3_Year ,
								  short aP4_Month ,
								  string aP5_ContabilizarRepDiario ,
								  out short aP6_ErrorCode ,
								  out string aP7_ErrorDsc ,
								  out string aP8_Diretorio )
		{
			execute(aP0_EmpCodigo, aP1_RUC, aP2_SDTTotComprovantes, aP3_Year, aP4_Month, aP5_ContabilizarRepDiario, out aP6_ErrorCode, out aP7_ErrorDsc, out aP8_Diretorio, out aP9_Filename);
			return AV13Filename ;
		}

		/// <summary>
		/// Sets the same fields as execute but hands the run to the base class SubmitImpl instead
		/// of calling initialize and ExecutePrivate itself; the out values are whatever the fields
		/// hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_RUC ,
								   SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
								   short aP3_Year ,
								   short aP4_Month ,
								   string aP5_ContabilizarRepDiario ,
								   out short aP6_ErrorCode ,
								   out string aP7_ErrorDsc ,
								   out string aP8_Diretorio ,
								   out string aP9_Filename )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV30RUC = aP1_RUC;
			this.AV32SDTTotComprovantes = aP2_SDTTotComprovantes;
			this.AV24Year = aP3_Year;
			this.AV14Month = aP4_Month;
			this.AV49ContabilizarRepDiario = aP5_ContabilizarRepDiario;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			this.AV8Diretorio = "" ;
			this.AV13Filename = "" ;
			SubmitImpl();
			aP6_ErrorCode=this.AV10ErrorCode;
			aP7_ErrorDsc=this.AV11ErrorDsc;
			aP8_Diretorio=this.AV8Diretorio;
			aP9_Filename=this.AV13Filename;
		}

		/// <summary>
		/// Main body: resolves the target path, opens the workbook, writes every section by moving
		/// the shared cursor, then saves. Each early exit calls cleanup before returning.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV10ErrorCode = 0;
			AV11ErrorDsc = "";
			// The daily-report counter is reset here because it is only added to when the flag
			// equals "S".
			AV48CountRepDiarios = 0;
			// The file name comes from pnom013, using the company, the RUC, the year and the
			// month; the directory comes from pnuc027 with argument 2. Their concatenation is the
			// workbook path.
			new pnom013(context ).execute(  AV9EmpCodigo,  AV30RUC,  AV24Year,  AV14Month, out  AV13Filename) ;
			new pnuc027(context ).execute(  2, out  AV8Diretorio) ;
			// Any file already at the target path is deleted, so Open is never given a leftover
			// file.
			AV47File.Source = AV8Diretorio + AV13Filename ;
			if ( AV47File.Exists() )
			{
				AV47File.Delete();
			}
			AV12ExcelDocument.Open(AV8Diretorio + AV13Filename);
			// A failed open sets code 197 and builds the message from pcfe025 plus the path and
			// the Excel error. The error number is formatted with Str(…,10,2) and trimmed, so
			// ErrCode 5 shows as "[5.00 - description]". The error is logged through S111 and the
			// run returns, with the directory and file name still filled in.
			if ( AV12ExcelDocument.ErrCode != 0 )
			{
				AV10ErrorCode = 197;
				new pcfe025(context ).execute(  AV10ErrorCode,  0, out  AV11ErrorDsc) ;
				AV11ErrorDsc = AV11ErrorDsc + " [" + AV8Diretorio + AV13Filename + "]";
				AV11ErrorDsc = AV11ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ExcelDocument.ErrCode), 10, 2)) + " - " + AV12ExcelDocument.ErrDescription + "]";
				/* Execute user subroutine: 'GENERATE_LOG' */
				S111 ();
				// S111 sets returnInSub to false, so both branches end the same way: cleanup and
				// return.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				cleanup();
				if (true) return;
			}
			// The workbook is cleared, auto-fit is turned on, and the sheet is named after the
			// program description, which is also the title in cell (1,1).
			AV12ExcelDocument.Clear();
			AV12ExcelDocument.AutoFit = 1;
			AV12ExcelDocument.RenameSheet(AV51Pgmdesc);
			// The cursor starts at row 1, column 1; later writes address cells relative to these
			// two fields.
			AV23WorkingRow = 1;
			AV22WorkingCol = 1;
			/* Execute user subroutine: 'TITULO_BOLD' */
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = AV51Pgmdesc;
			AV23WorkingRow = (long)(AV23WorkingRow+1);
			// The filter row is written only when year, month or company is nonzero. Each present
			// filter takes two columns, a label and a value. Example: year and month set, company
			// 0 → row 2 gets "Año:", the year, "Mes:" and the month name in columns 1–4.
			if ( ( AV24Year != 0 ) || ( AV14Month != 0 ) || ( AV9EmpCodigo != 0 ) )
			{
				if ( ! (0==AV24Year) )
				{
					/* Execute user subroutine: 'TITULO_ITALIC' */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Año:";
					AV22WorkingCol = (long)(AV22WorkingCol+1);
					AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Number = AV24Year;
					AV22WorkingCol = (long)(AV22WorkingCol+1);
				}
				if ( ! (0==(decimal)(AV14Month)) )
				{
					/* Execute user subroutine: 'TITULO_ITALIC' */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Mes:";
					AV22WorkingCol = (long)(AV22WorkingCol+1);
					AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = gxdomainmonth.getDescription(context,AV14Month);
					AV22WorkingCol = (long)(AV22WorkingCol+1);
				}
				// Cursor 0 is read with the company code. The loop breaks after the first row, so
				// only the first branch name found is written, and the cursor is closed on both
				// the break path and the early-return path.
				if ( ! (0==AV9EmpCodigo) )
				{
					/* Using cursor P00KA2 */
					pr_default.execute(0, new Object[] {AV9EmpCodigo});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1EmpCodigo = P00KA2_A1EmpCodigo[0];
						A563EmpNomSucursal = P00KA2_A563EmpNomSucursal[0];
						/* Execute user subroutine: 'TITULO_ITALIC' */
						S131 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
						AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Sucursal:";
						AV22WorkingCol = (long)(AV22WorkingCol+1);
						AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = A563EmpNomSucursal;
						AV22WorkingCol = (long)(AV22WorkingCol+1);
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(0);
				}
				// After the filter row the cursor moves down and back to column 1. Together with
				// the next increment, this leaves one blank row before the totals.
				AV23WorkingRow = (long)(AV23WorkingRow+1);
				AV22WorkingCol = 1;
			}
			// Row trace: the title is in row 1. With a filter row the totals start in row 4;
			// without one they start in row 3, after an empty row 2.
			AV23WorkingRow = (long)(AV23WorkingRow+1);
			// First pass over the whole tree, used only to add up totals. Received and
			// daily-report counts come from each company item, and emitted counts come from each
			// type item under every branch. Daily reports are counted only when the flag is
			// exactly "S".
			AV53GXV1 = 1;
			while ( AV53GXV1 <= AV32SDTTotComprovantes.gxTpr_Anos.Count )
			{
				AV31SDTTotComprovantes_Anos = ((SdtSDTTotComprovantes_AnosItem)AV32SDTTotComprovantes.gxTpr_Anos.Item(AV53GXV1));
				AV54GXV2 = 1;
				while ( AV54GXV2 <= AV31SDTTotComprovantes_Anos.gxTpr_Meses.Count )
				{
					AV33SDTTotComprovantes_Mes = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV31SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV54GXV2));
					AV55GXV3 = 1;
					while ( AV55GXV3 <= AV33SDTTotComprovantes_Mes.gxTpr_Empresas.Count )
					{
						AV34SDTTotComprovantes_Empresa = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem)AV33SDTTotComprovantes_Mes.gxTpr_Empresas.Item(AV55GXV3));
						AV38CountRecebidos = (long)(AV38CountRecebidos+AV34SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc);
						if ( StringUtil.StrCmp(AV49ContabilizarRepDiario, "S") == 0 )
						{
							AV48CountRepDiarios = (long)(AV48CountRepDiarios+AV34SDTTotComprovantes_Empresa.gxTpr_Totrepdiariosruc);
						}
						AV56GXV4 = 1;
						while ( AV56GXV4 <= AV34SDTTotComprovantes_Empresa.gxTpr_Sucursales.Count )
						{
							AV35SDTTotComprovantes_Sucursal = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV34SDTTotComprovantes_Empresa.gxTpr_Sucursales.Item(AV56GXV4));
							AV57GXV5 = 1;
							while ( AV57GXV5 <= AV35SDTTotComprovantes_Sucursal.gxTpr_Tipos.Count )
							{
								AV36SDTTotComprovantes_Tipo = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV35SDTTotComprovantes_Sucursal.gxTpr_Tipos.Item(AV57GXV5));
								AV37CountEmitidos = (long)(AV37CountEmitidos+AV36SDTTotComprovantes_Tipo.gxTpr_Cantidad);
								AV57GXV5 = (int)(AV57GXV5+1);
							}
							AV56GXV4 = (int)(AV56GXV4+1);
						}
						AV55GXV3 = (int)(AV55GXV3+1);
					}
					AV54GXV2 = (int)(AV54GXV2+1);
				}
				AV53GXV1 = (int)(AV53GXV1+1);
			}
			/* Execute user subroutine: 'TOTAL_BOLD' */
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Both TOTAL_BOLD calls run before the column advances, so only the "Total:" label
			// cell is styled bold. The sum in the next column keeps the default format.
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Total:";
			/* Execute user subroutine: 'TOTAL_BOLD' */
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV22WorkingCol = (long)(AV22WorkingCol+1);
			// Grand total of the three counters. Example: 10 emitted, 4 received and 3 daily
			// reports give 17 when the flag is "S"; when it is not, the daily counter stays 0 and
			// the total is 14.
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Number = AV37CountEmitidos+AV38CountRecebidos+AV48CountRepDiarios;
			AV23WorkingRow = (long)(AV23WorkingRow+1);
			AV22WorkingCol = 1;
			/* Execute user subroutine: 'TITULO_ITALIC' */
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// The breakdown rows repeat each counter under its own italic label, one row each,
			// with the value in column 2.
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Emitidos:";
			AV22WorkingCol = (long)(AV22WorkingCol+1);
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Number = AV37CountEmitidos;
			AV23WorkingRow = (long)(AV23WorkingRow+1);
			AV22WorkingCol = 1;
			/* Execute user subroutine: 'TITULO_ITALIC' */
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Recibidos:";
			AV22WorkingCol = (long)(AV22WorkingCol+1);
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Number = AV38CountRecebidos;
			// The daily-report breakdown row is added only when the flag is "S", matching the way
			// the counter was accumulated.
			if ( StringUtil.StrCmp(AV49ContabilizarRepDiario, "S") == 0 )
			{
				AV23WorkingRow = (long)(AV23WorkingRow+1);
				AV22WorkingCol = 1;
				/* Execute user subroutine: 'TITULO_ITALIC' */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Reporte Diarios:";
				AV22WorkingCol = (long)(AV22WorkingCol+1);
				AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Number = AV48CountRepDiarios;
			}
			// Moving down two rows leaves a blank line between the totals block and the detail
			// sections.
			AV23WorkingRow = (long)(AV23WorkingRow+2);
			AV22WorkingCol = 1;
			/* Execute user subroutine: 'TITULO_BOLD' */
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Cantidad de Comprobantes";
			AV23WorkingRow = (long)(AV23WorkingRow+1);
			/* Execute user subroutine: 'TOTAL_BOLD' */
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Emitidos";
			AV23WorkingRow = (long)(AV23WorkingRow+1);
			// The origin code "E" makes HEADER_TITLE write the branch nickname and "Total Emitido"
			// columns. S151 then writes one row per branch, across all years, months and
			// companies.
			AV43auxOrigemComprovante = "E";
			/* Execute user subroutine: 'HEADER_TITLE' */
			S181 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV58GXV6 = 1;
			while ( AV58GXV6 <= AV32SDTTotComprovantes.gxTpr_Anos.Count )
			{
				AV31SDTTotComprovantes_Anos = ((SdtSDTTotComprovantes_AnosItem)AV32SDTTotComprovantes.gxTpr_Anos.Item(AV58GXV6));
				AV59GXV7 = 1;
				while ( AV59GXV7 <= AV31SDTTotComprovantes_Anos.gxTpr_Meses.Count )
				{
					AV33SDTTotComprovantes_Mes = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV31SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV59GXV7));
					AV60GXV8 = 1;
					while ( AV60GXV8 <= AV33SDTTotComprovantes_Mes.gxTpr_Empresas.Count )
					{
						AV34SDTTotComprovantes_Empresa = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem)AV33SDTTotComprovantes_Mes.gxTpr_Empresas.Item(AV60GXV8));
						AV61GXV9 = 1;
						while ( AV61GXV9 <= AV34SDTTotComprovantes_Empresa.gxTpr_Sucursales.Count )
						{
							AV35SDTTotComprovantes_Sucursal = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV34SDTTotComprovantes_Empresa.gxTpr_Sucursales.Item(AV61GXV9));
							/* Execute user subroutine: 'SHOW_DETAIL' */
							S151 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV61GXV9 = (int)(AV61GXV9+1);
						}
						AV60GXV8 = (int)(AV60GXV8+1);
					}
					AV59GXV7 = (int)(AV59GXV7+1);
				}
				AV58GXV6 = (int)(AV58GXV6+1);
			}
			// Each detail section starts two rows below the previous one, at column 1, leaving one
			// empty row between sections.
			AV22WorkingCol = 1;
			AV23WorkingRow = (long)(AV23WorkingRow+2);
			/* Execute user subroutine: 'TOTAL_BOLD' */
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Recibidos";
			AV23WorkingRow = (long)(AV23WorkingRow+1);
			// The origin code "R" selects the received header. S161 then writes one row per
			// company, and the RUC, the received total and the company name are copied into fields
			// first because S161 reads them from there.
			AV43auxOrigemComprovante = "R";
			AV22WorkingCol = 1;
			/* Execute user subroutine: 'HEADER_TITLE' */
			S181 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV62GXV10 = 1;
			while ( AV62GXV10 <= AV32SDTTotComprovantes.gxTpr_Anos.Count )
			{
				AV31SDTTotComprovantes_Anos = ((SdtSDTTotComprovantes_AnosItem)AV32SDTTotComprovantes.gxTpr_Anos.Item(AV62GXV10));
				AV63GXV11 = 1;
				while ( AV63GXV11 <= AV31SDTTotComprovantes_Anos.gxTpr_Meses.Count )
				{
					AV33SDTTotComprovantes_Mes = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV31SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV63GXV11));
					AV64GXV12 = 1;
					while ( AV64GXV12 <= AV33SDTTotComprovantes_Mes.gxTpr_Empresas.Count )
					{
						AV34SDTTotComprovantes_Empresa = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem)AV33SDTTotComprovantes_Mes.gxTpr_Empresas.Item(AV64GXV12));
						AV40EmpRuc = AV34SDTTotComprovantes_Empresa.gxTpr_Empruc;
						AV44TotRecebidos = AV34SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc;
						AV42EmpRazSocial = AV34SDTTotComprovantes_Empresa.gxTpr_Emprazsocial;
						/* Execute user subroutine: 'SHOW_DETAIL_EMPRESA' */
						S161 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						AV64GXV12 = (int)(AV64GXV12+1);
					}
					AV63GXV11 = (int)(AV63GXV11+1);
				}
				AV62GXV10 = (int)(AV62GXV10+1);
			}
			// The daily-report section is written only when the flag is "S". Its rows take the
			// company name from the database, through S171, instead of from the structure.
			if ( StringUtil.StrCmp(AV49ContabilizarRepDiario, "S") == 0 )
			{
				AV22WorkingCol = 1;
				AV23WorkingRow = (long)(AV23WorkingRow+2);
				/* Execute user subroutine: 'TOTAL_BOLD' */
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Reporte Diarios";
				AV23WorkingRow = (long)(AV23WorkingRow+1);
				AV43auxOrigemComprovante = "P";
				AV22WorkingCol = 1;
				/* Execute user subroutine: 'HEADER_TITLE' */
				S181 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV65GXV13 = 1;
				while ( AV65GXV13 <= AV32SDTTotComprovantes.gxTpr_Anos.Count )
				{
					AV31SDTTotComprovantes_Anos = ((SdtSDTTotComprovantes_AnosItem)AV32SDTTotComprovantes.gxTpr_Anos.Item(AV65GXV13));
					AV66GXV14 = 1;
					while ( AV66GXV14 <= AV31SDTTotComprovantes_Anos.gxTpr_Meses.Count )
					{
						AV33SDTTotComprovantes_Mes = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV31SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV66GXV14));
						AV67GXV15 = 1;
						while ( AV67GXV15 <= AV33SDTTotComprovantes_Mes.gxTpr_Empresas.Count )
						{
							AV34SDTTotComprovantes_Empresa = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem)AV33SDTTotComprovantes_Mes.gxTpr_Empresas.Item(AV67GXV15));
							AV40EmpRuc = AV34SDTTotComprovantes_Empresa.gxTpr_Empruc;
							AV50TotRepDiarios = AV34SDTTotComprovantes_Empresa.gxTpr_Totrepdiariosruc;
							/* Execute user subroutine: 'SHOW_DETAIL_REPDIARIO' */
							S171 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV67GXV15 = (int)(AV67GXV15+1);
						}
						AV66GXV14 = (int)(AV66GXV14+1);
					}
					AV65GXV13 = (int)(AV65GXV13+1);
				}
			}
			// The Save result replaces the zero error code set at the start, so a failed save
			// reaches the caller through the out parameters. The document is closed before
			// cleanup.
			AV12ExcelDocument.Save();
			AV10ErrorCode = AV12ExcelDocument.ErrCode;
			AV11ErrorDsc = AV12ExcelDocument.ErrDescription;
			AV12ExcelDocument.Close();
			cleanup();
		}

		/// <summary>
		/// Writes the current error code and description to the log through plog004, together with
		/// the company code and the program name.
		/// </summary>
		protected void S111( )
		{
			/* 'GENERATE_LOG' Routine */
			returnInSub = false;
			new plog004(context ).execute(  AV9EmpCodigo,  13,  AV10ErrorCode,  AV11ErrorDsc,  AV68Pgmname,  1) ;
		}

		/// <summary>
		/// Makes the cell under the cursor bold at size 13. The cursor does not move, so the next
		/// write goes into that same cell.
		/// </summary>
		protected void S121( )
		{
			/* 'TITULO_BOLD' Routine */
			returnInSub = false;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Bold = 1;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Size = 13;
		}

		/// <summary>
		/// Italicizes the cell under the cursor without moving the cursor.
		/// </summary>
		protected void S131( )
		{
			/* 'TITULO_ITALIC' Routine */
			returnInSub = false;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Italic = 1;
		}

		/// <summary>
		/// Bold at size 11 for the cell under the cursor; the cursor does not move.
		/// </summary>
		protected void S141( )
		{
			/* 'TOTAL_BOLD' Routine */
			returnInSub = false;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Bold = 1;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Size = 11;
		}

		/// <summary>
		/// Writes one branch row in six columns counted from the current column: year, month name,
		/// company RUC, branch number, branch name and quantity. The column field is left unchanged
		/// and only the row advances.
		/// </summary>
		protected void S151( )
		{
			/* 'SHOW_DETAIL' Routine */
			returnInSub = false;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Number = AV31SDTTotComprovantes_Anos.gxTpr_Ano;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+1), 1, 1).Text = gxdomainmonth.getDescription(context,AV33SDTTotComprovantes_Mes.gxTpr_Mes);
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+2), 1, 1).Text = AV34SDTTotComprovantes_Empresa.gxTpr_Empruc;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+3), 1, 1).Number = AV35SDTTotComprovantes_Sucursal.gxTpr_Empcoddgisucursal;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+4), 1, 1).Text = AV35SDTTotComprovantes_Sucursal.gxTpr_Empnomsucursal;
			// The quantity is the sum over the branch's type items. Example: types with 3 and 5
			// vouchers give 8 in the sixth column.
			AV46auxCantidad = 0;
			AV69GXV16 = 1;
			while ( AV69GXV16 <= AV35SDTTotComprovantes_Sucursal.gxTpr_Tipos.Count )
			{
				AV45SDTTotComprovantes_Tipos = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV35SDTTotComprovantes_Sucursal.gxTpr_Tipos.Item(AV69GXV16));
				AV46auxCantidad = (long)(AV46auxCantidad+AV45SDTTotComprovantes_Tipos.gxTpr_Cantidad);
				AV69GXV16 = (int)(AV69GXV16+1);
			}
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+5), 1, 1).Number = AV46auxCantidad;
			AV23WorkingRow = (long)(AV23WorkingRow+1);
		}

		/// <summary>
		/// Writes one company row in the six-column layout. The branch column is fixed at 0, and
		/// the name and total come from fields the caller set just before the call.
		/// </summary>
		protected void S161( )
		{
			/* 'SHOW_DETAIL_EMPRESA' Routine */
			returnInSub = false;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Number = AV31SDTTotComprovantes_Anos.gxTpr_Ano;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+1), 1, 1).Text = gxdomainmonth.getDescription(context,AV33SDTTotComprovantes_Mes.gxTpr_Mes);
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+2), 1, 1).Text = AV34SDTTotComprovantes_Empresa.gxTpr_Empruc;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+3), 1, 1).Number = 0;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+4), 1, 1).Text = AV42EmpRazSocial;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+5), 1, 1).Number = AV44TotRecebidos;
			AV23WorkingRow = (long)(AV23WorkingRow+1);
		}

		/// <summary>
		/// Writes one daily-report row in the same six columns, with the company name looked up by
		/// RUC through cursor 1.
		/// </summary>
		protected void S171( )
		{
			/* 'SHOW_DETAIL_REPDIARIO' Routine */
			returnInSub = false;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Number = AV31SDTTotComprovantes_Anos.gxTpr_Ano;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+1), 1, 1).Text = gxdomainmonth.getDescription(context,AV33SDTTotComprovantes_Mes.gxTpr_Mes);
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+2), 1, 1).Text = AV34SDTTotComprovantes_Empresa.gxTpr_Empruc;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+3), 1, 1).Number = 0;
			/* Using cursor P00KA3 */
			pr_default.execute(1, new Object[] {AV40EmpRuc});
			// Only the first matching row is used. If the cursor returns no row, AV42EmpRazSocial
			// keeps whatever value it held before this call.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A156EmpRuc = P00KA3_A156EmpRuc[0];
				A810EmpRazSocial = P00KA3_A810EmpRazSocial[0];
				AV42EmpRazSocial = A810EmpRazSocial;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+4), 1, 1).Text = AV42EmpRazSocial;
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)(AV22WorkingCol+5), 1, 1).Number = AV50TotRepDiarios;
			AV23WorkingRow = (long)(AV23WorkingRow+1);
		}

		/// <summary>
		/// Writes six italic header labels left to right, and the fifth and sixth labels depend on
		/// the origin code. For "E", "R" and "P" it ends by moving to the next row at column 1; for
		/// any other code the cursor is left at column 5 on the same row.
		/// </summary>
		protected void S181( )
		{
			/* 'HEADER_TITLE' Routine */
			returnInSub = false;
			/* Execute user subroutine: 'TITULO_ITALIC' */
			S131 ();
			// S131 always resets returnInSub to false, so these early returns are never taken.
			if ( returnInSub )
			{
				if (returnInSub) return;
			}
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Año";
			AV22WorkingCol = (long)(AV22WorkingCol+1);
			/* Execute user subroutine: 'TITULO_ITALIC' */
			S131 ();
			if ( returnInSub )
			{
				if (returnInSub) return;
			}
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Mes";
			AV22WorkingCol = (long)(AV22WorkingCol+1);
			/* Execute user subroutine: 'TITULO_ITALIC' */
			S131 ();
			if ( returnInSub )
			{
				if (returnInSub) return;
			}
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "RUT";
			AV22WorkingCol = (long)(AV22WorkingCol+1);
			/* Execute user subroutine: 'TITULO_ITALIC' */
			S131 ();
			if ( returnInSub )
			{
				if (returnInSub) return;
			}
			AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Sucursal";
			AV22WorkingCol = (long)(AV22WorkingCol+1);
			/* Execute user subroutine: 'TITULO_ITALIC' */
			S131 ();
			if ( returnInSub )
			{
				if (returnInSub) return;
			}
			if ( StringUtil.StrCmp(AV43auxOrigemComprovante, "E") == 0 )
			{
				AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Apodo de la sucursal";
				AV22WorkingCol = (long)(AV22WorkingCol+1);
				/* Execute user subroutine: 'TITULO_ITALIC' */
				S131 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Total Emitido";
				AV23WorkingRow = (long)(AV23WorkingRow+1);
				AV22WorkingCol = 1;
			}
			else if ( StringUtil.StrCmp(AV43auxOrigemComprovante, "R") == 0 )
			{
				AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Razón Social";
				AV22WorkingCol = (long)(AV22WorkingCol+1);
				/* Execute user subroutine: 'TITULO_ITALIC' */
				S131 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Total Recibido";
				AV23WorkingRow = (long)(AV23WorkingRow+1);
				AV22WorkingCol = 1;
			}
			else if ( StringUtil.StrCmp(AV43auxOrigemComprovante, "P") == 0 )
			{
				AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Razón Social";
				AV22WorkingCol = (long)(AV22WorkingCol+1);
				/* Execute user subroutine: 'TITULO_ITALIC' */
				S131 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				AV12ExcelDocument.get_Cells((int)AV23WorkingRow, (int)AV22WorkingCol, 1, 1).Text = "Total Reporte Diarios";
				AV23WorkingRow = (long)(AV23WorkingRow+1);
				AV22WorkingCol = 1;
			}
		}

		/// <summary>
		/// Runs on every exit path of ExecutePrivate. It closes the open cursors, closes
		/// connections only when this instance owns the context, and then ends through ExitApp.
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

		/// <summary>
		/// Creates the objects a run needs. The one-element arrays are the buffers the cursors
		/// fill, and the loops read each fetched value from index 0.
		/// </summary>
		public override void initialize( )
		{
			AV11ErrorDsc = "";
			AV8Diretorio = "";
			AV13Filename = "";
			// The file handle is rooted at the context's physical path; its Source is set later to
			// the full workbook path.
			AV47File = new GxFile(context.GetPhysicalPath());
			AV12ExcelDocument = new ExcelDocumentI();
			GXt_char1 = "";
			AV51Pgmdesc = "";
			P00KA2_A1EmpCodigo = new long[1] ;
			P00KA2_A563EmpNomSucursal = new string[] {""} ;
			A563EmpNomSucursal = "";
			AV31SDTTotComprovantes_Anos = new SdtSDTTotComprovantes_AnosItem(context);
			AV33SDTTotComprovantes_Mes = new SdtSDTTotComprovantes_AnosItem_MesesItem(context);
			AV34SDTTotComprovantes_Empresa = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem(context);
			AV35SDTTotComprovantes_Sucursal = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
			AV36SDTTotComprovantes_Tipo = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
			AV43auxOrigemComprovante = "";
			AV40EmpRuc = "";
			AV42EmpRazSocial = "";
			AV68Pgmname = "";
			AV45SDTTotComprovantes_Tipos = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
			P00KA3_A156EmpRuc = new string[] {""} ;
			P00KA3_A810EmpRazSocial = new string[] {""} ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			// The order of the buffer groups must match the cursor numbers: group 0 receives the
			// results of execute(0, …) (branch lookup by company code) and group 1 those of
			// execute(1, …) (name lookup by RUC).
			pr_default = new DataStoreProvider(context, new rnuc006__default(),
				new Object[][] {
					new Object[] {
					P00KA2_A1EmpCodigo, P00KA2_A563EmpNomSucursal
					}
					, new Object[] {
					P00KA3_A156EmpRuc, P00KA3_A810EmpRazSocial
					}
				}
			);
			// Pgmname is the program name passed to the log; Pgmdesc becomes both the sheet name
			// and the report title.
			AV68Pgmname = "RNUC006";
			AV51Pgmdesc = "Informe de Volumen";
			/* GeneXus formulas. */
			AV68Pgmname = "RNUC006";
			AV51Pgmdesc = "Informe de Volumen";
		}

		private short AV24Year ;
		private short AV14Month ;
		private short AV10ErrorCode ;
		/// <summary>
		/// These GXV fields are 1-based loop indices into the structure's collections. Each loop
		/// has its own index, so the nested walks do not overwrite one another.
		/// </summary>
		private int AV53GXV1 ;
		private int AV54GXV2 ;
		private int AV55GXV3 ;
		private int AV56GXV4 ;
		private int AV57GXV5 ;
		private int AV58GXV6 ;
		private int AV59GXV7 ;
		private int AV60GXV8 ;
		private int AV61GXV9 ;
		private int AV62GXV10 ;
		private int AV63GXV11 ;
		private int AV64GXV12 ;
		private int AV65GXV13 ;
		private int AV66GXV14 ;
		private int AV67GXV15 ;
		private int AV69GXV16 ;
		private long AV9EmpCodigo ;
		private long AV48CountRepDiarios ;
		/// <summary>
		/// The row and column of the shared cursor, both starting at 1. They are read by every
		/// formatting and detail subroutine and advanced by both ExecutePrivate and those
		/// subroutines.
		/// </summary>
		private long AV23WorkingRow ;
		private long AV22WorkingCol ;
		private long A1EmpCodigo ;
		private long AV38CountRecebidos ;
		private long AV37CountEmitidos ;
		private long AV44TotRecebidos ;
		private long AV50TotRepDiarios ;
		/// <summary>
		/// Scratch sum used by S151; it is reset at the start of each branch row.
		/// </summary>
		private long AV46auxCantidad ;
		private string AV30RUC ;
		private string GXt_char1 ;
		private string AV51Pgmdesc ;
		private string AV40EmpRuc ;
		private string AV68Pgmname ;
		private string A156EmpRuc ;
		/// <summary>
		/// Set to false at the start of every subroutine and checked after each call before
		/// continuing.
		/// </summary>
		private bool returnInSub ;
		private string AV49ContabilizarRepDiario ;
		private string AV11ErrorDsc ;
		private string AV8Diretorio ;
		private string AV13Filename ;
		private string A563EmpNomSucursal ;
		/// <summary>
		/// Selects the header variant in S181: "E" emitted, "R" received, "P" daily reports.
		/// </summary>
		private string AV43auxOrigemComprovante ;
		private string AV42EmpRazSocial ;
		private string A810EmpRazSocial ;
		private ExcelDocumentI AV12ExcelDocument ;
		private GxFile AV47File ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTTotComprovantes AV32SDTTotComprovantes ;
		private IDataStoreProvider pr_default ;
		private long[] P00KA2_A1EmpCodigo ;
		private string[] P00KA2_A563EmpNomSucursal ;
		private SdtSDTTotComprovantes_AnosItem AV31SDTTotComprovantes_Anos ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem AV33SDTTotComprovantes_Mes ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem AV34SDTTotComprovantes_Empresa ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV35SDTTotComprovantes_Sucursal ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV36SDTTotComprovantes_Tipo ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV45SDTTotComprovantes_Tipos ;
		private string[] P00KA3_A156EmpRuc ;
		private string[] P00KA3_A810EmpRazSocial ;
		/// <summary>
		/// These fields share their names with the out parameters; executeUdp passes aP9_Filename
		/// here as the target for the file name.
		/// </summary>
		private short aP6_ErrorCode ;
		private string aP7_ErrorDsc ;
		private string aP8_Diretorio ;
		private string aP9_Filename ;
	}

}
