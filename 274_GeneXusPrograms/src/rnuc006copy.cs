/*
 * Builds a one-sheet spreadsheet report of voucher counts from a nested collection of years,
 * months, companies, branches and types, and returns the file's directory, name and an error code
 * and text. The execute entry points copy their arguments into fields, then ExecutePrivate gets
 * the file name and directory from other procedures, deletes any old file at that path, opens the
 * workbook and writes a title, a filter line, a totals block and one detail block per company. Row
 * and column positions live in two shared fields that the main routine and the S-numbered
 * subroutines read and advance, so the order of calls sets the layout. A failed open is logged
 * through S111; otherwise the save result becomes the returned error.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Inputs, outputs, loop positions and the sheet cursor are all instance fields, so the
	/// subroutines S111 to S171 take no parameters and work only on these fields.
	/// </summary>
	public class rnuc006copy : GXProcedure
	{
		/// <summary>
		/// Standalone construction creates its own context and data stores; IsMain set to true
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public rnuc006copy( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested construction reuses the caller's context; IsMain is false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public rnuc006copy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point: inputs go into fields, outputs are reset, initialize builds the
		/// workbook and cursor objects, ExecutePrivate writes the report, and the four output
		/// fields are copied back even when the run stopped early on an error.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                           string aP1_RUC ,
                           SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
                           short aP3_Year ,
                           short aP4_Month ,
                           string aP5_ContabilizaRepDiario ,
                           out short aP6_ErrorCode ,
                           out string aP7_ErrorDsc ,
                           out string aP8_Diretorio ,
                           out string aP9_Filename )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV18RUC = aP1_RUC;
			this.AV20SDTTotComprovantes = aP2_SDTTotComprovantes;
			this.AV17Year = aP3_Year;
			this.AV14Month = aP4_Month;
			this.AV36ContabilizaRepDiario = aP5_ContabilizaRepDiario;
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
		/// Same run as execute, but the file name is handed back as the return value instead of an
		/// out parameter.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
                                string aP1_RUC ,
                                SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
                                short aP3_Year ,
                                short aP4_Month ,
                                string aP5_ContabilizaRepDiario ,
                                out short aP6_ErrorCode ,
                                out string aP7_ErrorDsc ,
                                out string aP8_Diretorio )
		{
			execute(aP0_EmpCodigo, aP1_RUC, aP2_SDTTotComprovantes, aP3_Year, aP4_Month, aP5_ContabilizaRepDiario, out aP6_ErrorCode, out aP7_ErrorDsc, out aP8_Diretorio, out aP9_Filename);
			return AV13Filename ;
		}

		/// <summary>
		/// Fills the same fields as execute but hands control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly; the outputs are whatever the fields hold when
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_RUC ,
                                 SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
                                 short aP3_Year ,
                                 short aP4_Month ,
                                 string aP5_ContabilizaRepDiario ,
                                 out short aP6_ErrorCode ,
                                 out string aP7_ErrorDsc ,
                                 out string aP8_Diretorio ,
                                 out string aP9_Filename )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV18RUC = aP1_RUC;
			this.AV20SDTTotComprovantes = aP2_SDTTotComprovantes;
			this.AV17Year = aP3_Year;
			this.AV14Month = aP4_Month;
			this.AV36ContabilizaRepDiario = aP5_ContabilizaRepDiario;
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

		protected override void ExecutePrivate( )
		{
			// Error state is cleared here so a value left by an earlier step does not leak into
			// the result.
			AV10ErrorCode = 0;
			AV11ErrorDsc = "";
			GXt_char1 = AV13Filename;
			// The file name comes from pnom013, given company code, RUC, year and month.
			new pnom013(context ).execute(  AV9EmpCodigo,  AV18RUC,  AV17Year,  AV14Month, out  GXt_char1) ;
			AV13Filename = GXt_char1;
			GXt_char1 = AV8Diretorio;
			// The output directory comes from pnuc027.
			new pnuc027(context ).execute(  2, out  GXt_char1) ;
			AV8Diretorio = GXt_char1;
			// Directory and name are joined with nothing between them, so the directory value has
			// to end with its own path separator for the path to be valid.
			AV33File.Source = AV8Diretorio+AV13Filename;
			// Deleting a file already at this path means the workbook opened next does not start
			// from an earlier report's content.
			if ( AV33File.Exists() )
			{
				AV33File.Delete();
			}
			AV12ExcelDocument.Open(AV8Diretorio+AV13Filename);
			// A nonzero ErrCode after Open is treated as failure: code 197 is returned with text
			// from pcfe025, followed by the bracketed path and the document's own error, e.g.
			// ErrCode 5 is formatted by Str with two decimals and trimmed to "5.00".
			if ( AV12ExcelDocument.ErrCode != 0 )
			{
				AV10ErrorCode = 197;
				GXt_char1 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV11ErrorDsc = AV11ErrorDsc + " [" + AV8Diretorio + AV13Filename + "]";
				AV11ErrorDsc = AV11ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ExcelDocument.ErrCode), 10, 2)) + " - " + AV12ExcelDocument.ErrDescription + "]";
				// S111 logs the failure before cleanup, so the caller still receives the directory
				// and file name together with the error.
				S111 ();
				cleanup();
				return;
			}
			// The sheet is emptied, columns are set to auto-fit, and the sheet takes the report
			// description set in initialize.
			AV12ExcelDocument.Clear();
			AV12ExcelDocument.AutoFit = 1;
			AV12ExcelDocument.RenameSheet(AV38Pgmdesc);
			// The cursor is 1-based and starts at the top-left cell; every later write goes to the
			// cell at these two fields.
			AV16WorkingRow = 1;
			AV15WorkingCol = 1;
			// S121 only formats the current cell, so it has to run before the title is written
			// into that same cell.
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV38Pgmdesc;
			AV16WorkingRow = (long)(AV16WorkingRow+1);
			// The filter line is written only when at least one of year, month or company is
			// nonzero; each filter present adds an italic label and its value, moving two columns
			// right, e.g. year and month set with company 0 fill cells 1 to 4 of row 2.
			if ( ( AV17Year != 0 ) || ( AV14Month != 0 ) || ( AV9EmpCodigo != 0 ) )
			{
				if ( ! (0==AV17Year) )
				{
					// S131 italicizes only the cell under the cursor, so the label is italic and
					// the value written after the column moves is not.
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Año:";
					AV15WorkingCol = (long)(AV15WorkingCol+1);
					AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV17Year;
					AV15WorkingCol = (long)(AV15WorkingCol+1);
				}
				if ( ! (0==AV14Month) )
				{
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Mes:";
					AV15WorkingCol = (long)(AV15WorkingCol+1);
					AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = gxdomainmonth.getDescription(context,AV14Month);
					AV15WorkingCol = (long)(AV15WorkingCol+1);
				}
				if ( ! (0==AV9EmpCodigo) )
				{
					// Cursor 0 is read with the company code; the loop breaks after the first
					// record, so at most one branch name is written, and a status of 101 ends it
					// without writing anything.
					pr_default.execute(0, new Object[] {AV9EmpCodigo});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1EmpCodigo = P00TM2_A1EmpCodigo[0];
						A563EmpNomSucursal = P00TM2_A563EmpNomSucursal[0];
						S131 ();
						if ( returnInSub )
						{
							// The cursor is closed on this early exit as well as after the loop,
							// so it is not left open when the run stops.
							pr_default.close(0);
							cleanup();
							return;
						}
						AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Sucursal:";
						AV15WorkingCol = (long)(AV15WorkingCol+1);
						AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = A563EmpNomSucursal;
						AV15WorkingCol = (long)(AV15WorkingCol+1);
						break;
					}
					pr_default.close(0);
				}
				// After the filter line the cursor moves to the start of the next row; together
				// with the next increment this leaves one empty row before the totals, whether or
				// not a filter line was written.
				AV16WorkingRow = (long)(AV16WorkingRow+1);
				AV15WorkingCol = 1;
			}
			AV16WorkingRow = (long)(AV16WorkingRow+1);
			// First pass over the collection: emitted counts add every type's Cantidad in every
			// branch, received counts add each company's Totrecebidosruc, and daily report counts
			// are added only when the flag equals "S".
			AV37CountRepDiario = 0;
			AV40GXV1 = 1;
			// All collections are walked with 1-based indexes up to Count, so an empty level
			// simply skips its inner loops and leaves the sums unchanged.
			while ( AV40GXV1 <= AV20SDTTotComprovantes.gxTpr_Anos.Count )
			{
				AV19SDTTotComprovantes_Anos = ((SdtSDTTotComprovantes_AnosItem)AV20SDTTotComprovantes.gxTpr_Anos.Item(AV40GXV1));
				AV41GXV2 = 1;
				while ( AV41GXV2 <= AV19SDTTotComprovantes_Anos.gxTpr_Meses.Count )
				{
					AV21SDTTotComprovantes_Mes = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV19SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV41GXV2));
					AV42GXV3 = 1;
					while ( AV42GXV3 <= AV21SDTTotComprovantes_Mes.gxTpr_Empresas.Count )
					{
						AV22SDTTotComprovantes_Empresa = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem)AV21SDTTotComprovantes_Mes.gxTpr_Empresas.Item(AV42GXV3));
						AV26CountRecebidos = (long)(AV26CountRecebidos+AV22SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc);
						if ( StringUtil.StrCmp(AV36ContabilizaRepDiario, "S") == 0 )
						{
							AV37CountRepDiario = (long)(AV37CountRepDiario+AV22SDTTotComprovantes_Empresa.gxTpr_Totrepdiariosruc);
						}
						AV43GXV4 = 1;
						while ( AV43GXV4 <= AV22SDTTotComprovantes_Empresa.gxTpr_Sucursales.Count )
						{
							AV23SDTTotComprovantes_Sucursal = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV22SDTTotComprovantes_Empresa.gxTpr_Sucursales.Item(AV43GXV4));
							AV44GXV5 = 1;
							while ( AV44GXV5 <= AV23SDTTotComprovantes_Sucursal.gxTpr_Tipos.Count )
							{
								AV24SDTTotComprovantes_Tipo = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV23SDTTotComprovantes_Sucursal.gxTpr_Tipos.Item(AV44GXV5));
								AV25CountEmitidos = (long)(AV25CountEmitidos+AV24SDTTotComprovantes_Tipo.gxTpr_Cantidad);
								AV44GXV5 = (int)(AV44GXV5+1);
							}
							AV43GXV4 = (int)(AV43GXV4+1);
						}
						AV42GXV3 = (int)(AV42GXV3+1);
					}
					AV41GXV2 = (int)(AV41GXV2+1);
				}
				AV40GXV1 = (int)(AV40GXV1+1);
			}
			// S141 styles the label cell bold at size 11 before "Total:" is written into it.
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Total:";
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			// The grand total is the sum of the three counters, e.g. branches with type counts 3
			// and 4, 5 received and 2 daily reports with flag "S" give 7 + 5 + 2 = 14; without "S"
			// the daily count stays 0 and the total is 12.
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = (AV25CountEmitidos+AV26CountRecebidos+AV37CountRepDiario);
			AV16WorkingRow = (long)(AV16WorkingRow+1);
			AV15WorkingCol = 1;
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Emitidos:";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV25CountEmitidos;
			AV16WorkingRow = (long)(AV16WorkingRow+1);
			AV15WorkingCol = 1;
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Recibidos:";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV26CountRecebidos;
			// The daily report line is added only for flag "S"; in both cases the cursor ends on
			// the last line written, so the two-row step below leaves exactly one empty row.
			if ( StringUtil.StrCmp(AV36ContabilizaRepDiario, "S") == 0 )
			{
				AV16WorkingRow = (long)(AV16WorkingRow+1);
				AV15WorkingCol = 1;
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Reporte Diarios:";
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV37CountRepDiario;
			}
			AV16WorkingRow = (long)(AV16WorkingRow+2);
			AV15WorkingCol = 1;
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Heading for the detail section, styled at size 13 by the preceding S121.
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Cantidad de Comprobantes";
			AV16WorkingRow = (long)(AV16WorkingRow+1);
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Emitidos";
			AV16WorkingRow = (long)(AV16WorkingRow+1);
			// The origin value picks the header set S171 writes; only "E" is set here, which gives
			// a fifth column header for the branch nickname.
			AV29auxOrigemComprovante = "E";
			S171 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Second pass writes the detail block: one row per branch through S151, then S161 adds
			// the company's received row, an optional daily report row and a Total row.
			AV45GXV6 = 1;
			while ( AV45GXV6 <= AV20SDTTotComprovantes.gxTpr_Anos.Count )
			{
				AV19SDTTotComprovantes_Anos = ((SdtSDTTotComprovantes_AnosItem)AV20SDTTotComprovantes.gxTpr_Anos.Item(AV45GXV6));
				AV46GXV7 = 1;
				while ( AV46GXV7 <= AV19SDTTotComprovantes_Anos.gxTpr_Meses.Count )
				{
					AV21SDTTotComprovantes_Mes = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV19SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV46GXV7));
					AV47GXV8 = 1;
					while ( AV47GXV8 <= AV21SDTTotComprovantes_Mes.gxTpr_Empresas.Count )
					{
						AV22SDTTotComprovantes_Empresa = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem)AV21SDTTotComprovantes_Mes.gxTpr_Empresas.Item(AV47GXV8));
						// These two are reset for every company, so the branch flag and the
						// company total cover only the current company's rows.
						AV34isTemSucursais = false;
						AV35auxCantidadTotalEmpresa = 0;
						AV48GXV9 = 1;
						while ( AV48GXV9 <= AV22SDTTotComprovantes_Empresa.gxTpr_Sucursales.Count )
						{
							AV23SDTTotComprovantes_Sucursal = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV22SDTTotComprovantes_Empresa.gxTpr_Sucursales.Item(AV48GXV9));
							AV34isTemSucursais = true;
							// S151 reads the current year, month, company and branch fields set
							// just above, so those assignments must come before the call.
							S151 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							AV48GXV9 = (int)(AV48GXV9+1);
						}
						S161 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						AV47GXV8 = (int)(AV47GXV8+1);
					}
					AV46GXV7 = (int)(AV46GXV7+1);
				}
				AV45GXV6 = (int)(AV45GXV6+1);
			}
			// Save's error code and text replace the earlier values and are what the caller
			// receives; the document is closed after they are read.
			AV12ExcelDocument.Save();
			AV10ErrorCode = AV12ExcelDocument.ErrCode;
			AV11ErrorDsc = AV12ExcelDocument.ErrDescription;
			AV12ExcelDocument.Close();
			cleanup();
		}

		/// <summary>
		/// Logs the current error code and text with the company code and program name through
		/// plog004; it writes nothing to the sheet.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			new plog004(context ).execute(  AV9EmpCodigo,  13,  AV10ErrorCode,  AV11ErrorDsc,  AV49Pgmname,  1) ;
		}

		/// <summary>
		/// Heading style: bold at size 13 on the cell under the cursor; the cursor is not moved.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Size = 13;
		}

		/// <summary>
		/// Italic on the cell under the cursor; the cursor is not moved.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Italic = 1;
		}

		/// <summary>
		/// Subheading style: bold at size 11 on the cell under the cursor; the cursor is not moved.
		/// </summary>
		protected void S141( )
		{
			returnInSub = false;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Size = 11;
		}

		/// <summary>
		/// Writes one branch row using fixed offsets from the current column (0 to 6): year, month
		/// description, company RUC, branch code, branch name, the label "Total Emitido" and the
		/// branch's summed type counts. The sum is added to the company total and the row advances
		/// by one, e.g. types 3 and 4 write 7 and raise the company total by 7.
		/// </summary>
		protected void S151( )
		{
			returnInSub = false;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV19SDTTotComprovantes_Anos.gxTpr_Ano;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+1), 1, 1).Text = gxdomainmonth.getDescription(context,AV21SDTTotComprovantes_Mes.gxTpr_Mes);
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+2), 1, 1).Text = AV22SDTTotComprovantes_Empresa.gxTpr_Empruc;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+3), 1, 1).Number = AV23SDTTotComprovantes_Sucursal.gxTpr_Empcoddgisucursal;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+4), 1, 1).Text = AV23SDTTotComprovantes_Sucursal.gxTpr_Empnomsucursal;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+5), 1, 1).Text = "Total Emitido";
			AV32auxCantidad = 0;
			AV50GXV10 = 1;
			while ( AV50GXV10 <= AV23SDTTotComprovantes_Sucursal.gxTpr_Tipos.Count )
			{
				AV31SDTTotComprovantes_Tipos = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV23SDTTotComprovantes_Sucursal.gxTpr_Tipos.Item(AV50GXV10));
				AV32auxCantidad = (long)(AV32auxCantidad+AV31SDTTotComprovantes_Tipos.gxTpr_Cantidad);
				AV50GXV10 = (int)(AV50GXV10+1);
			}
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+6), 1, 1).Number = AV32auxCantidad;
			AV16WorkingRow = (long)(AV16WorkingRow+1);
			AV35auxCantidadTotalEmpresa = (long)(AV35auxCantidadTotalEmpresa+AV32auxCantidad);
		}

		/// <summary>
		/// Closes a company block. When the company had no branch rows, year, month and RUC go on
		/// the received row so the block still shows which company it is; the branch code column
		/// stays empty in that case. Received and, for flag "S", daily report counts each take a
		/// row and join the company total; a zero count writes 0 and leaves the total unchanged.
		/// The bold Total row ends the block, e.g. 7 emitted + 5 received + 2 daily gives 14.
		/// </summary>
		protected void S161( )
		{
			returnInSub = false;
			if ( ! AV34isTemSucursais )
			{
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV19SDTTotComprovantes_Anos.gxTpr_Ano;
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+1), 1, 1).Text = gxdomainmonth.getDescription(context,AV21SDTTotComprovantes_Mes.gxTpr_Mes);
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+2), 1, 1).Text = AV22SDTTotComprovantes_Empresa.gxTpr_Empruc;
			}
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+4), 1, 1).Text = AV22SDTTotComprovantes_Empresa.gxTpr_Emprazsocial;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+5), 1, 1).Text = "Total Recibido";
			if ( ! (0==AV22SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc) )
			{
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+6), 1, 1).Number = AV22SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc;
				AV35auxCantidadTotalEmpresa = (long)(AV35auxCantidadTotalEmpresa+AV22SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc);
			}
			else
			{
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+6), 1, 1).Number = 0;
			}
			AV16WorkingRow = (long)(AV16WorkingRow+1);
			if ( StringUtil.StrCmp(AV36ContabilizaRepDiario, "S") == 0 )
			{
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+5), 1, 1).Text = "Reporte Diario";
				if ( ! (0==AV22SDTTotComprovantes_Empresa.gxTpr_Totrepdiariosruc) )
				{
					AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+6), 1, 1).Number = AV22SDTTotComprovantes_Empresa.gxTpr_Totrepdiariosruc;
					AV35auxCantidadTotalEmpresa = (long)(AV35auxCantidadTotalEmpresa+AV22SDTTotComprovantes_Empresa.gxTpr_Totrepdiariosruc);
				}
				else
				{
					AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+6), 1, 1).Number = 0;
				}
				AV16WorkingRow = (long)(AV16WorkingRow+1);
			}
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+5), 1, 1).Bold = 1;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+5), 1, 1).Text = "Total";
			if ( AV35auxCantidadTotalEmpresa != 0 )
			{
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+6), 1, 1).Bold = 1;
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+6), 1, 1).Number = AV35auxCantidadTotalEmpresa;
			}
			else
			{
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+6), 1, 1).Bold = 1;
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+6), 1, 1).Number = 0;
			}
			AV16WorkingRow = (long)(AV16WorkingRow+1);
		}

		/// <summary>
		/// Writes the detail header row at the cursor: each header cell is made italic, then bold.
		/// The four common headers are followed by one or two more chosen by the origin value "E",
		/// "R" or "P", after which the cursor moves to column 1 of the next row.
		/// </summary>
		protected void S171( )
		{
			returnInSub = false;
			S131 ();
			if ( returnInSub )
			{
				return;
			}
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Año";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S131 ();
			if ( returnInSub )
			{
				return;
			}
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Mes";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S131 ();
			if ( returnInSub )
			{
				return;
			}
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "RUT";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S131 ();
			if ( returnInSub )
			{
				return;
			}
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
			AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Sucursal";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S131 ();
			if ( returnInSub )
			{
				return;
			}
			// With any other origin value only the four common headers are written and the cursor
			// stays on the header row at column 5.
			if ( StringUtil.StrCmp(AV29auxOrigemComprovante, "E") == 0 )
			{
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Apodo de la sucursal";
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				AV16WorkingRow = (long)(AV16WorkingRow+1);
				AV15WorkingCol = 1;
			}
			else if ( StringUtil.StrCmp(AV29auxOrigemComprovante, "R") == 0 )
			{
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Razón Social";
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S131 ();
				if ( returnInSub )
				{
					return;
				}
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Total Recibido";
				AV16WorkingRow = (long)(AV16WorkingRow+1);
				AV15WorkingCol = 1;
			}
			else if ( StringUtil.StrCmp(AV29auxOrigemComprovante, "P") == 0 )
			{
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Razón Social";
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S131 ();
				if ( returnInSub )
				{
					return;
				}
				AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Total Reporte Diarios";
				AV16WorkingRow = (long)(AV16WorkingRow+1);
				AV15WorkingCol = 1;
			}
		}

		/// <summary>
		/// Closes open cursors, closes connections only when this instance created its own context,
		/// then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11ErrorDsc = "";
			AV8Diretorio = "";
			AV13Filename = "";
			// The file handle is rooted at the context's physical path and is used only to check
			// for and delete an old report before the workbook is opened.
			AV33File = new GxFile(context.GetPhysicalPath());
			AV12ExcelDocument = new ExcelDocumentI();
			GXt_char1 = "";
			AV38Pgmdesc = "";
			P00TM2_A1EmpCodigo = new long[1] ;
			P00TM2_A563EmpNomSucursal = new string[] {""} ;
			A563EmpNomSucursal = "";
			AV19SDTTotComprovantes_Anos = new SdtSDTTotComprovantes_AnosItem(context);
			AV21SDTTotComprovantes_Mes = new SdtSDTTotComprovantes_AnosItem_MesesItem(context);
			AV22SDTTotComprovantes_Empresa = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem(context);
			AV23SDTTotComprovantes_Sucursal = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
			AV24SDTTotComprovantes_Tipo = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
			AV29auxOrigemComprovante = "";
			AV49Pgmname = "";
			AV31SDTTotComprovantes_Tipos = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
			// The data store provider copies cursor 0's results into the two one-element P00TM2
			// arrays, which ExecutePrivate reads at index 0.
			pr_default = new DataStoreProvider(context, new rnuc006copy__default(),
				new Object[][] {
					new Object[] {
						P00TM2_A1EmpCodigo, P00TM2_A563EmpNomSucursal
					}
				}
			);
			// Program name goes to the log entry; the description becomes the sheet name and the
			// report title.
			AV49Pgmname = "RNUC006Copy";
			AV38Pgmdesc = "Informe de Volumen";
			AV49Pgmname = "RNUC006Copy";
			AV38Pgmdesc = "Informe de Volumen";
		}

		private short AV17Year ;
		private short AV14Month ;
		private short AV10ErrorCode ;
		private int AV40GXV1 ;
		private int AV41GXV2 ;
		private int AV42GXV3 ;
		private int AV43GXV4 ;
		private int AV44GXV5 ;
		private int AV45GXV6 ;
		private int AV46GXV7 ;
		private int AV47GXV8 ;
		private int AV48GXV9 ;
		private int AV50GXV10 ;
		private long AV9EmpCodigo ;
		/// <summary>
		/// Shared 1-based row and column of the sheet cursor; every write and style call targets
		/// this cell, so call order decides the layout.
		/// </summary>
		private long AV16WorkingRow ;
		private long AV15WorkingCol ;
		private long A1EmpCodigo ;
		private long AV37CountRepDiario ;
		private long AV26CountRecebidos ;
		private long AV25CountEmitidos ;
		private long AV35auxCantidadTotalEmpresa ;
		private long AV32auxCantidad ;
		private string AV18RUC ;
		private string GXt_char1 ;
		private string AV38Pgmdesc ;
		private string AV49Pgmname ;
		/// <summary>
		/// Each subroutine clears this on entry, and callers test it after each call to decide
		/// whether to run cleanup and stop.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Set when the current company has at least one branch row; S161 uses it to decide whether
		/// to repeat the company's identifying cells.
		/// </summary>
		private bool AV34isTemSucursais ;
		private string AV36ContabilizaRepDiario ;
		private string AV11ErrorDsc ;
		private string AV8Diretorio ;
		private string AV13Filename ;
		private string A563EmpNomSucursal ;
		private string AV29auxOrigemComprovante ;
		private ExcelDocumentI AV12ExcelDocument ;
		private GxFile AV33File ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTTotComprovantes AV20SDTTotComprovantes ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that receive the company code and branch name from cursor 0.
		/// </summary>
		private long[] P00TM2_A1EmpCodigo ;
		private string[] P00TM2_A563EmpNomSucursal ;
		private SdtSDTTotComprovantes_AnosItem AV19SDTTotComprovantes_Anos ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem AV21SDTTotComprovantes_Mes ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem AV22SDTTotComprovantes_Empresa ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV23SDTTotComprovantes_Sucursal ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV24SDTTotComprovantes_Tipo ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV31SDTTotComprovantes_Tipos ;
		private short aP6_ErrorCode ;
		private string aP7_ErrorDsc ;
		private string aP8_Diretorio ;
		private string aP9_Filename ;
	}

}
