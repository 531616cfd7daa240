/*
 * Writes a spreadsheet report of voucher counts from a caller-supplied nested structure of years,
 * months, companies, branches and types. Each entry point copies its arguments into fields and
 * runs initialize and then executePrivate. executePrivate builds the output path from two helper
 * procedures, replaces any existing file and fills the sheet from top to bottom. The styling and
 * row-writing subroutines all read and move one shared row/column position (AV23WorkingRow,
 * AV22WorkingCol), and S151 and S161 read the current loop items that executePrivate sets. After
 * saving, the document's error code and text become the caller's outputs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// All working state lives in instance fields, which the private methods read and write in
	/// sequence: the sheet position, the running totals, the current structure items and the cursor
	/// buffers.
	/// </summary>
	public class rnuc006 : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Standalone construction builds and owns a fresh context with its data stores loaded, so
		/// IsMain is true and cleanup closes the connections that this context opened.
		/// </summary>
		public rnuc006()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Construction for calls from another program shares the caller's context and sets IsMain
		/// false, so cleanup leaves that context's connections open.
		/// </summary>
		public rnuc006( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the report on the calling thread and copies the error code, error text, directory
		/// and file name back only after executePrivate has finished.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_RUC ,
							 SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
							 short aP3_Year ,
							 short aP4_Month ,
							 out short aP5_ErrorCode ,
							 out string aP6_ErrorDsc ,
							 out string aP7_Diretorio ,
							 out string aP8_Filename )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV30RUC = aP1_RUC;
			this.AV32SDTTotComprovantes = aP2_SDTTotComprovantes;
			this.AV24Year = aP3_Year;
			this.AV14Month = aP4_Month;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			this.AV8Diretorio = "" ;
			this.AV13Filename = "" ;
			initialize();
			executePrivate();
			aP5_ErrorCode=this.AV10ErrorCode;
			aP6_ErrorDsc=this.AV11ErrorDsc;
			aP7_Diretorio=this.AV8Diretorio;
			aP8_Filename=this.AV13Filename;
		}

		/// <summary>
		/// Does the same run as execute, but returns the file name as the method result instead of
		/// through an out parameter.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								  string aP1_RUC ,
								  SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
								  short aP3_Year ,
								  short aP4_Month ,
								  out short aP5_ErrorCode ,
								  out string aP6_ErrorDsc ,
								  out string aP7_Diretorio )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV30RUC = aP1_RUC;
			this.AV32SDTTotComprovantes = aP2_SDTTotComprovantes;
			this.AV24Year = aP3_Year;
			this.AV14Month = aP4_Month;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			this.AV8Diretorio = "" ;
			this.AV13Filename = "" ;
			initialize();
			executePrivate();
			aP5_ErrorCode=this.AV10ErrorCode;
			aP6_ErrorDsc=this.AV11ErrorDsc;
			aP7_Diretorio=this.AV8Diretorio;
			aP8_Filename=this.AV13Filename;
			return AV13Filename ;
		}

		/// <summary>
		/// Queues the run on a thread-pool worker using a separate instance built by the
		/// parameterless constructor, and returns without waiting for that run to finish.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_RUC ,
								   SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
								   short aP3_Year ,
								   short aP4_Month ,
								   out short aP5_ErrorCode ,
								   out string aP6_ErrorDsc ,
								   out string aP7_Diretorio ,
								   out string aP8_Filename )
		{
			rnuc006 objrnuc006;
			objrnuc006 = new rnuc006();
			objrnuc006.AV9EmpCodigo = aP0_EmpCodigo;
			objrnuc006.AV30RUC = aP1_RUC;
			objrnuc006.AV32SDTTotComprovantes = aP2_SDTTotComprovantes;
			objrnuc006.AV24Year = aP3_Year;
			objrnuc006.AV14Month = aP4_Month;
			objrnuc006.AV10ErrorCode = 0 ;
			objrnuc006.AV11ErrorDsc = "" ;
			objrnuc006.AV8Diretorio = "" ;
			objrnuc006.AV13Filename = "" ;
			// Copies this context's settings into the new instance's own context before initialize
			// creates the objects that depend on it.
			objrnuc006.context.SetSubmitInitialConfig(context);
			objrnuc006.initialize();
			// The new instance is passed as the state object, so executePrivateCatch runs
			// executePrivate on that instance and not on this one.
			System.Threading.ThreadPool.QueueUserWorkItem((System.Threading.WaitCallback)GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objrnuc006);
			aP5_ErrorCode=this.AV10ErrorCode;
			aP6_ErrorDsc=this.AV11ErrorDsc;
			aP7_Diretorio=this.AV8Diretorio;
			aP8_Filename=this.AV13Filename;
		}

		/// <summary>
		/// Worker-thread body: any exception raised by the run is written to the event log and then
		/// thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rnuc006)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		/// <summary>
		/// Builds the whole sheet in one sequence. Each section leaves the position at column 1 of
		/// the next free row, and every return path goes through cleanup.
		/// </summary>
		private void executePrivate( )
		{
			AV10ErrorCode = 0;
			AV11ErrorDsc = "";
			GXt_char1 = AV13Filename;
			// The file name comes from pnom013, given the company, RUC, year and month. The out
			// value passes through GXt_char1 before it reaches the field.
			new GeneXus.Programs.pnom013(context ).execute(  AV9EmpCodigo,  AV30RUC,  AV24Year,  AV14Month, out  GXt_char1) ;
			AV13Filename = GXt_char1;
			GXt_char1 = AV8Diretorio;
			new GeneXus.Programs.pnuc027(context ).execute(  2, out  GXt_char1) ;
			AV8Diretorio = GXt_char1;
			// The path is a plain concatenation with no separator inserted, so the directory value
			// must already end with one. Any existing file at that path is deleted so the document
			// starts new.
			AV47File.Source = AV8Diretorio + AV13Filename;
			if ( AV47File.Exists() )
			{
				AV47File.Delete();
			}
			AV12ExcelDocument.Open(AV8Diretorio+AV13Filename);
			// When the open fails, the error text is built from the pcfe025 message for code 197,
			// then the path, then the document's code formatted by Str with two decimals and its
			// description. For example, code 5 gives "[5.00 - ...]". The text is logged and the
			// run stops without touching the sheet.
			if ( AV12ExcelDocument.ErrCode != 0 )
			{
				AV10ErrorCode = 197;
				GXt_char1 = AV11ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV11ErrorDsc = AV11ErrorDsc+" ["+AV8Diretorio+AV13Filename+"]";
				AV11ErrorDsc = AV11ErrorDsc+" ["+StringUtil.Trim( StringUtil.Str( (decimal)AV12ExcelDocument.ErrCode, 10, 2))+" - "+AV12ExcelDocument.ErrDescription+"]";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				if (true) return;
			}
			// Clears any content, turns on auto-fit and names the sheet after the program
			// description. The position is then set to row 1, column 1 for the title.
			AV12ExcelDocument.Clear();
			AV12ExcelDocument.AutoFit = 1;
			AV12ExcelDocument.RenameSheet(AV50Pgmdesc);
			AV23WorkingRow = 1;
			AV22WorkingCol = 1;
			// Styling always targets the cell at the current position, so the header style must be
			// applied before the text is written and before the column moves.
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = AV50Pgmdesc;
			AV23WorkingRow = (short)(AV23WorkingRow+1);
			// A filter row is written only if at least one of year, month or company is nonzero.
			// Each filter present adds a label cell and a value cell. For example, year 2023 and
			// month 5 put "Año:", 2023, "Mes:" and the month name in columns 1 to 4 of row 2.
			if ( AV24Year != 0 || AV14Month != 0 || AV9EmpCodigo != 0 )
			{
				if ( ! ( AV24Year == 0 ) )
				{
					S131 ();
					if (returnInSub) { cleanup(); return; }
					AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Año:";
					AV22WorkingCol = (short)(AV22WorkingCol+1);
					AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Number = AV24Year;
					AV22WorkingCol = (short)(AV22WorkingCol+1);
				}
				if ( ! ( AV14Month == 0 ) )
				{
					S131 ();
					if (returnInSub) { cleanup(); return; }
					AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Mes:";
					AV22WorkingCol = (short)(AV22WorkingCol+1);
					AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = gxdomainmonth.getDescription(context,(short)AV14Month);
					AV22WorkingCol = (short)(AV22WorkingCol+1);
				}
				if ( ! ( AV9EmpCodigo == 0 ) )
				{
					/* Using cursor P00KA2 */
					pr_default.execute(0, new Object[] {AV9EmpCodigo});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1EmpCodigo = P00KA2_A1EmpCodigo[0];
						A563EmpNomSucursal = P00KA2_A563EmpNomSucursal[0];
						S131 ();
						if (returnInSub) { pr_default.close(0); cleanup(); return; }
						AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Sucursal:";
						AV22WorkingCol = (short)(AV22WorkingCol+1);
						AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = A563EmpNomSucursal;
						AV22WorkingCol = (short)(AV22WorkingCol+1);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(0);
				}
				// With filters, this step and the one below leave row 3 blank and start the totals
				// at row 4. Without filters, row 2 stays blank and the totals start at row 3.
				AV23WorkingRow = (short)(AV23WorkingRow+1);
				AV22WorkingCol = 1;
			}
			AV23WorkingRow = (short)(AV23WorkingRow+1);
			// The first pass computes the grand totals. Received counts come from each company's
			// Totrecebidosruc, and emitted counts from the Cantidad of every type under every
			// branch. Collections are 1-based, so each index runs from 1 to Count inclusive.
			AV52GXV1 = 1;
			while ( AV52GXV1 <= AV32SDTTotComprovantes.gxTpr_Anos.Count )
			{
				AV31SDTTotComprovantes_Anos = ((SdtSDTTotComprovantes_AnosItem)AV32SDTTotComprovantes.gxTpr_Anos.Item(AV52GXV1));
				AV53GXV2 = 1;
				while ( AV53GXV2 <= AV31SDTTotComprovantes_Anos.gxTpr_Meses.Count )
				{
					AV33SDTTotComprovantes_Mes = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV31SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV53GXV2));
					AV54GXV3 = 1;
					while ( AV54GXV3 <= AV33SDTTotComprovantes_Mes.gxTpr_Empresas.Count )
					{
						AV34SDTTotComprovantes_Empresa = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem)AV33SDTTotComprovantes_Mes.gxTpr_Empresas.Item(AV54GXV3));
						AV38CountRecebidos = (long)(AV38CountRecebidos+AV34SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc);
						AV55GXV4 = 1;
						while ( AV55GXV4 <= AV34SDTTotComprovantes_Empresa.gxTpr_Sucursales.Count )
						{
							AV35SDTTotComprovantes_Sucursal = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV34SDTTotComprovantes_Empresa.gxTpr_Sucursales.Item(AV55GXV4));
							AV56GXV5 = 1;
							while ( AV56GXV5 <= AV35SDTTotComprovantes_Sucursal.gxTpr_Tipos.Count )
							{
								AV36SDTTotComprovantes_Tipo = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV35SDTTotComprovantes_Sucursal.gxTpr_Tipos.Item(AV56GXV5));
								AV37CountEmitidos = (long)(AV37CountEmitidos+AV36SDTTotComprovantes_Tipo.gxTpr_Cantidad);
								AV56GXV5 = (int)(AV56GXV5+1);
							}
							AV55GXV4 = (int)(AV55GXV4+1);
						}
						AV54GXV3 = (int)(AV54GXV3+1);
					}
					AV53GXV2 = (int)(AV53GXV2+1);
				}
				AV52GXV1 = (int)(AV52GXV1+1);
			}
			// Total row: the label cell is styled and then written, and the value cell holds
			// emitted plus received. For example, 120 emitted and 30 received give 150.
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Total:";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV22WorkingCol = (short)(AV22WorkingCol+1);
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Number = AV37CountEmitidos+AV38CountRecebidos;
			AV23WorkingRow = (short)(AV23WorkingRow+1);
			AV22WorkingCol = 1;
			// The emitted and received totals follow on their own rows, each with an italic label
			// in column 1 and the number in column 2.
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Emitidos:";
			AV22WorkingCol = (short)(AV22WorkingCol+1);
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Number = AV37CountEmitidos;
			AV23WorkingRow = (short)(AV23WorkingRow+1);
			AV22WorkingCol = 1;
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Recibidos:";
			AV22WorkingCol = (short)(AV22WorkingCol+1);
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Number = AV38CountRecebidos;
			// Adding 2 leaves one blank row before the detail section.
			AV23WorkingRow = (short)(AV23WorkingRow+2);
			AV22WorkingCol = 1;
			// The detail section title uses the header style, and the emitted subtitle below it
			// uses the footer style (bold, size 11).
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Cantidad de Comprobantes";
			AV23WorkingRow = (short)(AV23WorkingRow+1);
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Emitidos";
			AV23WorkingRow = (short)(AV23WorkingRow+1);
			// The origin flag selects the last two column titles in S171. S171 leaves the position
			// at column 1 of the first data row.
			AV43auxOrigemComprovante = "E";
			S171 ();
			if (returnInSub) { cleanup(); return; }
			// The second pass writes one emitted row per branch. S151 reads the year, month,
			// company and branch items that these loops assign, so each one must be set before the
			// call.
			AV57GXV6 = 1;
			while ( AV57GXV6 <= AV32SDTTotComprovantes.gxTpr_Anos.Count )
			{
				AV31SDTTotComprovantes_Anos = ((SdtSDTTotComprovantes_AnosItem)AV32SDTTotComprovantes.gxTpr_Anos.Item(AV57GXV6));
				AV58GXV7 = 1;
				while ( AV58GXV7 <= AV31SDTTotComprovantes_Anos.gxTpr_Meses.Count )
				{
					AV33SDTTotComprovantes_Mes = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV31SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV58GXV7));
					AV59GXV8 = 1;
					while ( AV59GXV8 <= AV33SDTTotComprovantes_Mes.gxTpr_Empresas.Count )
					{
						AV34SDTTotComprovantes_Empresa = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem)AV33SDTTotComprovantes_Mes.gxTpr_Empresas.Item(AV59GXV8));
						AV60GXV9 = 1;
						while ( AV60GXV9 <= AV34SDTTotComprovantes_Empresa.gxTpr_Sucursales.Count )
						{
							AV35SDTTotComprovantes_Sucursal = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV34SDTTotComprovantes_Empresa.gxTpr_Sucursales.Item(AV60GXV9));
							S151 ();
							if (returnInSub) { cleanup(); return; }
							AV60GXV9 = (int)(AV60GXV9+1);
						}
						AV59GXV8 = (int)(AV59GXV8+1);
					}
					AV58GXV7 = (int)(AV58GXV7+1);
				}
				AV57GXV6 = (int)(AV57GXV6+1);
			}
			// S151 has already moved past its last row, so adding 2 leaves one blank row before
			// the received section.
			AV22WorkingCol = 1;
			AV23WorkingRow = (short)(AV23WorkingRow+2);
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Recibidos";
			AV23WorkingRow = (short)(AV23WorkingRow+1);
			// Any value other than "E" makes S171 write the company-name and received-total
			// titles.
			AV43auxOrigemComprovante = "R";
			AV22WorkingCol = 1;
			S171 ();
			if (returnInSub) { cleanup(); return; }
			// The third pass writes one received row per company per month. The RUC and the
			// received total are copied into fields first, because S161 reads them from there.
			AV61GXV10 = 1;
			while ( AV61GXV10 <= AV32SDTTotComprovantes.gxTpr_Anos.Count )
			{
				AV31SDTTotComprovantes_Anos = ((SdtSDTTotComprovantes_AnosItem)AV32SDTTotComprovantes.gxTpr_Anos.Item(AV61GXV10));
				AV62GXV11 = 1;
				while ( AV62GXV11 <= AV31SDTTotComprovantes_Anos.gxTpr_Meses.Count )
				{
					AV33SDTTotComprovantes_Mes = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV31SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV62GXV11));
					AV63GXV12 = 1;
					while ( AV63GXV12 <= AV33SDTTotComprovantes_Mes.gxTpr_Empresas.Count )
					{
						AV34SDTTotComprovantes_Empresa = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem)AV33SDTTotComprovantes_Mes.gxTpr_Empresas.Item(AV63GXV12));
						AV40EmpRuc = AV34SDTTotComprovantes_Empresa.gxTpr_Empruc;
						AV44TotRecebidos = AV34SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc;
						S161 ();
						if (returnInSub) { cleanup(); return; }
						AV63GXV12 = (int)(AV63GXV12+1);
					}
					AV62GXV11 = (int)(AV62GXV11+1);
				}
				AV61GXV10 = (int)(AV61GXV10+1);
			}
			// The document's error code and description after saving replace the values the run
			// set at the start. This is how a failed save reaches the caller.
			AV12ExcelDocument.Save();
			AV10ErrorCode = AV12ExcelDocument.ErrCode;
			AV11ErrorDsc = AV12ExcelDocument.ErrDescription;
			AV12ExcelDocument.Close();
			cleanup();
		}

		/// <summary>
		/// Writes the error code and text to the log through plog004, under this program's name.
		/// </summary>
		protected void S111( )
		{
			/* 'LOG' Routine */
			new GeneXus.Programs.plog004(context ).execute(  AV9EmpCodigo,  13,  AV10ErrorCode,  AV11ErrorDsc,  AV64Pgmname,  1) ;
		}

		/// <summary>
		/// Header style: bold, size 13, applied only to the cell at the current position. The
		/// position does not move.
		/// </summary>
		protected void S121( )
		{
			/* 'HEADER' Routine */
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Bold = 1;
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Size = 13;
		}

		/// <summary>
		/// Sets italic on the cell at the current position. It is used for labels and column
		/// titles.
		/// </summary>
		protected void S131( )
		{
			/* 'BODYBOLD' Routine */
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Italic = 1;
		}

		/// <summary>
		/// Footer style: bold, size 11, on the cell at the current position.
		/// </summary>
		protected void S141( )
		{
			/* 'FOOTBOLD' Routine */
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Bold = 1;
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Size = 11;
		}

		/// <summary>
		/// Writes one six-column emitted row from the current column without moving the column,
		/// then advances one row. The last cell sums Cantidad over the branch's types: types with 4
		/// and 6 give 10, and a branch with no types shows 0.
		/// </summary>
		protected void S151( )
		{
			/* 'RANGEEMIT' Routine */
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Number = AV31SDTTotComprovantes_Anos.gxTpr_Ano;
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol+1, 1, 1).Text = gxdomainmonth.getDescription(context,(short)AV33SDTTotComprovantes_Mes.gxTpr_Mes);
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol+2, 1, 1).Text = AV34SDTTotComprovantes_Empresa.gxTpr_Empruc;
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol+3, 1, 1).Number = AV35SDTTotComprovantes_Sucursal.gxTpr_Empcoddgisucursal;
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol+4, 1, 1).Text = AV35SDTTotComprovantes_Sucursal.gxTpr_Empnomsucursal;
			AV46auxCantidad = 0;
			AV65GXV13 = 1;
			while ( AV65GXV13 <= AV35SDTTotComprovantes_Sucursal.gxTpr_Tipos.Count )
			{
				AV45SDTTotComprovantes_Tipos = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV35SDTTotComprovantes_Sucursal.gxTpr_Tipos.Item(AV65GXV13));
				AV46auxCantidad = (long)(AV46auxCantidad+AV45SDTTotComprovantes_Tipos.gxTpr_Cantidad);
				AV65GXV13 = (int)(AV65GXV13+1);
			}
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol+5, 1, 1).Number = AV46auxCantidad;
			AV23WorkingRow = (short)(AV23WorkingRow+1);
		}

		/// <summary>
		/// Writes one six-column received row for the current company. The Sucursal column always
		/// gets 0. The name comes from a lookup by the RUC in AV40EmpRuc, which the caller must set
		/// first.
		/// </summary>
		protected void S161( )
		{
			/* 'RANGERECIB' Routine */
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Number = AV31SDTTotComprovantes_Anos.gxTpr_Ano;
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol+1, 1, 1).Text = gxdomainmonth.getDescription(context,(short)AV33SDTTotComprovantes_Mes.gxTpr_Mes);
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol+2, 1, 1).Text = AV34SDTTotComprovantes_Empresa.gxTpr_Empruc;
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol+3, 1, 1).Number = 0;
			/* Using cursor P00KA3 */
			pr_default.execute(1, new Object[] {AV40EmpRuc});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A156EmpRuc = P00KA3_A156EmpRuc[0];
				A810EmpRazSocial = P00KA3_A810EmpRazSocial[0];
				AV42EmpRazSocial = A810EmpRazSocial;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol+4, 1, 1).Text = AV42EmpRazSocial;
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol+5, 1, 1).Number = AV44TotRecebidos;
			AV23WorkingRow = (short)(AV23WorkingRow+1);
		}

		/// <summary>
		/// Writes six italic column titles starting at the current position. The first four are the
		/// same for both sections, and the last two depend on whether AV43auxOrigemComprovante is
		/// "E". Both branches end at column 1 of the next row.
		/// </summary>
		protected void S171( )
		{
			/* 'COLUMNNAMES' Routine */
			S131 ();
			if (returnInSub) return;
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Año";
			AV22WorkingCol = (short)(AV22WorkingCol+1);
			S131 ();
			if (returnInSub) return;
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Mes";
			AV22WorkingCol = (short)(AV22WorkingCol+1);
			S131 ();
			if (returnInSub) return;
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "RUT";
			AV22WorkingCol = (short)(AV22WorkingCol+1);
			S131 ();
			if (returnInSub) return;
			AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Sucursal";
			AV22WorkingCol = (short)(AV22WorkingCol+1);
			S131 ();
			if (returnInSub) return;
			if ( StringUtil.StrCmp(AV43auxOrigemComprovante, "E") == 0 )
			{
				AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Apodo de la sucursal";
				AV22WorkingCol = (short)(AV22WorkingCol+1);
				S131 ();
				if (returnInSub) return;
				AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Total Emitido";
				AV23WorkingRow = (short)(AV23WorkingRow+1);
				AV22WorkingCol = 1;
			}
			else
			{
				AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Razón Social";
				AV22WorkingCol = (short)(AV22WorkingCol+1);
				S131 ();
				if (returnInSub) return;
				AV12ExcelDocument.get_Cells(AV23WorkingRow, AV22WorkingCol, 1, 1).Text = "Total Recibido";
				AV23WorkingRow = (short)(AV23WorkingRow+1);
				AV22WorkingCol = 1;
			}
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain); then the
		/// application exits.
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
		/// Creates the objects for one run: the file handle rooted at the physical path, the
		/// spreadsheet document, placeholder structure items and the one-element row buffers for
		/// both cursors.
		/// </summary>
		public override void initialize( )
		{
			AV47File = new GxFile(context.GetPhysicalPath());
			AV12ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			GXt_char1 = "";
			AV50Pgmdesc = "";
			scmdbuf = "";
			P00KA2_A1EmpCodigo = new long[1] ;
			P00KA2_A563EmpNomSucursal = new String[] {""} ;
			A563EmpNomSucursal = "";
			AV31SDTTotComprovantes_Anos = new SdtSDTTotComprovantes_AnosItem(context);
			AV33SDTTotComprovantes_Mes = new SdtSDTTotComprovantes_AnosItem_MesesItem(context);
			AV34SDTTotComprovantes_Empresa = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem(context);
			AV35SDTTotComprovantes_Sucursal = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
			AV36SDTTotComprovantes_Tipo = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
			AV43auxOrigemComprovante = "";
			AV40EmpRuc = "";
			AV64Pgmname = "";
			AV45SDTTotComprovantes_Tipos = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
			P00KA3_A156EmpRuc = new String[] {""} ;
			P00KA3_A810EmpRazSocial = new String[] {""} ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			AV42EmpRazSocial = "";
			// The buffer arrays are registered per cursor in order: cursor 0 fills the company
			// code and branch name, cursor 1 the RUC and company name. Index 0 of each array holds
			// the row just read.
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
			// The program name is used when logging errors. The description names the sheet and
			// fills the title cell.
			AV64Pgmname = "RNUC006";
			AV50Pgmdesc = "Informe de Volumen";
			AV64Pgmname = "RNUC006";
			AV50Pgmdesc = "Informe de Volumen";
			context.Gx_err = 0;
		}

		private short AV24Year ;
		private short AV14Month ;
		private short AV10ErrorCode ;
		/// <summary>
		/// Sheet position shared by every writer and style routine. Rows and columns are 1-based.
		/// </summary>
		private short AV23WorkingRow ;
		private short AV22WorkingCol ;
		private int AV52GXV1 ;
		private int AV53GXV2 ;
		private int AV54GXV3 ;
		private int AV55GXV4 ;
		private int AV56GXV5 ;
		private int AV57GXV6 ;
		private int AV58GXV7 ;
		private int AV59GXV8 ;
		private int AV60GXV9 ;
		private int AV61GXV10 ;
		private int AV62GXV11 ;
		private int AV63GXV12 ;
		private int AV65GXV13 ;
		private long AV9EmpCodigo ;
		private long A1EmpCodigo ;
		/// <summary>
		/// Grand totals computed in the first pass over the structure.
		/// </summary>
		private long AV38CountRecebidos ;
		private long AV37CountEmitidos ;
		private long AV44TotRecebidos ;
		private long AV46auxCantidad ;
		private String AV30RUC ;
		/// <summary>
		/// Temporary that receives the string out values from helper procedures before they are
		/// copied into their fields.
		/// </summary>
		private String GXt_char1 ;
		private String AV50Pgmdesc ;
		private String scmdbuf ;
		private String AV40EmpRuc ;
		private String AV64Pgmname ;
		private String A156EmpRuc ;
		private bool returnInSub ;
		private String AV13Filename ;
		private String AV11ErrorDsc ;
		private String AV8Diretorio ;
		private String A563EmpNomSucursal ;
		private String AV43auxOrigemComprovante ;
		private String A810EmpRazSocial ;
		private String AV42EmpRazSocial ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element row buffers filled by the data store provider for cursors 0 and 1.
		/// </summary>
		private long[] P00KA2_A1EmpCodigo ;
		private String[] P00KA2_A563EmpNomSucursal ;
		private String[] P00KA3_A156EmpRuc ;
		private String[] P00KA3_A810EmpRazSocial ;
		private short aP5_ErrorCode ;
		private String aP6_ErrorDsc ;
		private String aP7_Diretorio ;
		private String aP8_Filename ;
		private GeneXus.Office.ExcelDocumentI AV12ExcelDocument ;
		private GxFile AV47File ;
		private SdtSDTTotComprovantes AV32SDTTotComprovantes ;
		private SdtSDTTotComprovantes_AnosItem AV31SDTTotComprovantes_Anos ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem AV33SDTTotComprovantes_Mes ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem AV34SDTTotComprovantes_Empresa ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV35SDTTotComprovantes_Sucursal ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV36SDTTotComprovantes_Tipo ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV45SDTTotComprovantes_Tipos ;
	}

}
