/*
 * Builds an Excel workbook that reports issued CFE documents for one company over a date range.
 * The SdtSDTCamposExportar request chooses the document types, the statuses, the kind of date and
 * the columns to export. execute or executeSubmit copy the request into fields and call
 * initialize, which allocates the collections, the Excel object and the data store provider with
 * its four cursors; executePrivate then does all the work. executePrivate resolves the type
 * filter, reads company data, opens a fresh file and writes a header block. It then writes two
 * side-by-side count sections, by type in column 1 and by status in column 4, whose counts come
 * from pnuc327 through the S routines, followed by one row per matching document with one cell per
 * requested field. AV19WorkingRow and AV20WorkingCol act as a shared write position that every
 * formatting routine reads, so the position must be set before such a routine is called and before
 * the value is written.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Programs.funcionalidades;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose whole state lives in instance fields, so one instance serves one run:
	/// initialize reallocates the collections, and S161 appends to AV78CollectionAuxEmpCodigo,
	/// which only initialize empties.
	/// </summary>
	public class rnuc003 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context, loads the configured data stores and
		/// marks the instance as main, which makes cleanup close the context's connections at the
		/// end of the run. executeSubmit uses it for its separate instance.
		/// </summary>
		public rnuc003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from other programs: it reuses the caller's context and default
		/// data store and sets IsMain to false, so cleanup leaves the shared connections open for
		/// the caller.
		/// </summary>
		public rnuc003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The outputs are reset first. initialize must run before
		/// executePrivate because it creates the collections, the Excel document, the file object
		/// and the cursor provider that executePrivate uses. The out parameters are copied from the
		/// fields after the run, both after a normal end and after the early return taken when the
		/// workbook cannot be opened.
		/// </summary>
		public void execute( SdtSDTCamposExportar aP0_SDTCamposExportar ,
							 out string aP1_Filename ,
							 out short aP2_ErrorCode ,
							 out string aP3_ErrorDsc )
		{
			this.AV10SDTCamposExportar = aP0_SDTCamposExportar;
			this.AV9Filename = "" ;
			this.AV17ErrorCode = 0 ;
			this.AV18ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_Filename=this.AV9Filename;
			aP2_ErrorCode=this.AV17ErrorCode;
			aP3_ErrorDsc=this.AV18ErrorDsc;
		}

		/// <summary>
		/// Runs the same work as execute but returns the error description as the function result
		/// instead of through a fourth out parameter.
		/// </summary>
		public string executeUdp( SdtSDTCamposExportar aP0_SDTCamposExportar ,
								  out string aP1_Filename ,
								  out short aP2_ErrorCode )
		{
			execute(aP0_SDTCamposExportar, out aP1_Filename, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV18ErrorDsc ;
		}

		/// <summary>
		/// Asynchronous variant. It builds a separate instance with its own context, copies the
		/// request into it, applies the caller's submit configuration and initializes it. It then
		/// queues executePrivateCatch on the thread pool with the current culture propagated, and
		/// returns without waiting for that work item.
		/// </summary>
		public void executeSubmit( SdtSDTCamposExportar aP0_SDTCamposExportar ,
								   out string aP1_Filename ,
								   out short aP2_ErrorCode ,
								   out string aP3_ErrorDsc )
		{
			rnuc003 objrnuc003;
			objrnuc003 = new rnuc003();
			objrnuc003.AV10SDTCamposExportar = aP0_SDTCamposExportar;
			objrnuc003.AV9Filename = "" ;
			objrnuc003.AV17ErrorCode = 0 ;
			objrnuc003.AV18ErrorDsc = "" ;
			// The caller's submit settings go into the new instance's context before initialize
			// builds the cursor provider and helpers from that context.
			objrnuc003.context.SetSubmitInitialConfig(context);
			objrnuc003.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objrnuc003);
			aP1_Filename=this.AV9Filename;
			aP2_ErrorCode=this.AV17ErrorCode;
			aP3_ErrorDsc=this.AV18ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback: runs executePrivate on the instance passed as state. Any exception
		/// is written to the event log under a fixed label and then thrown again.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rnuc003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
				throw e ;
			}
		}

		/// <summary>
		/// Main routine, where the order of steps matters. The type filter and company data must be
		/// known before the totals and the detail query use them. S161 must fill the company list
		/// and the date bounds before any per-type or per-status count. Each section starts from
		/// the AV19WorkingRow and AV20WorkingCol values left by the section before it, and every
		/// exit goes through cleanup.
		/// </summary>
		void executePrivate( )
		{
			// Starts from an empty type list; each filter branch below either replaces the list or
			// appends to it.
			AV74CFETipoCollection.Clear();
			AV8EmpCodigo = AV10SDTCamposExportar.gxTpr_Empcodigo;
			AV22FechaIni = AV10SDTCamposExportar.gxTpr_Fechaini;
			AV21FechaFin = AV10SDTCamposExportar.gxTpr_Fechafin;
			// Gets a date from pnuc140 and drops its time part. That date is passed to pnuc389 to
			// look up the branch code, both for the header and for every detail row.
			GXt_dtime1 = DateTimeUtil.ResetTime( AV76DataHoje ) ;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV76DataHoje = DateTimeUtil.ResetTime( GXt_dtime1) ;
			// Advanced filter: pnuc386 derives the type list from the whole request. If it returns
			// no types, the list gets every value of the document type domain, so an empty result
			// means all types, not none.
			if ( AV10SDTCamposExportar.gxTpr_Isfiltroavancado )
			{
				new pnuc386(context ).execute(  AV10SDTCamposExportar, out  AV74CFETipoCollection) ;
				if ( AV74CFETipoCollection.Count == 0 )
				{
					// Domain collections are read 1-based, from GetNumeric(1) up to Count.
					AV87GXV2 = 1;
					AV86GXV1 = gxdomaintpcomprovante.getValues();
					while ( AV87GXV2 <= AV86GXV1.Count )
					{
						AV75CFETipo = AV86GXV1.GetNumeric(AV87GXV2);
						AV74CFETipoCollection.Add(AV75CFETipo, 0);
						AV87GXV2 = (int)(AV87GXV2+1);
					}
				}
			}
			else
			{
				// Simple filter: the seventeen on-screen type checkboxes in the request's
				// Fillcfetipo part are copied into an SdtSDTFiltros object that pnuc368 can read.
				AV73SDTFiltros = new SdtSDTFiltros(context);
				AV73SDTFiltros.gxTpr_Tpcomprovanteefactura_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_efactura_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovanteeticket_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eticket_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovanteeremito_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eremito_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eresguardo_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eboleta_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovantenormal_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_nc_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_nd_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_nc_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_nd_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_exportacion_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_exportacion_nc_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_exportacion_nd_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_cuentaajena_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_cuentaajena_nc_tela;
				AV73SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela = AV10SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_cuentaajena_nd_tela;
				// When no checkbox is set, the list gets every domain type, the same fallback as
				// the advanced branch. With at least one box checked the negated OR is false, and
				// pnuc368 turns the checked boxes into type codes.
				if ( ! ( AV73SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV73SDTFiltros.gxTpr_Tpcomprovanteeticket_tela || AV73SDTFiltros.gxTpr_Tpcomprovanteeremito_tela || AV73SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela || AV73SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela || AV73SDTFiltros.gxTpr_Tpcomprovantenormal_tela || AV73SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela || AV73SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela || AV73SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela || AV73SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela || AV73SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela || AV73SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela || AV73SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela || AV73SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela || AV73SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela || AV73SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela || AV73SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela ) )
				{
					AV89GXV4 = 1;
					AV88GXV3 = gxdomaintpcomprovante.getValues();
					while ( AV89GXV4 <= AV88GXV3.Count )
					{
						AV75CFETipo = AV88GXV3.GetNumeric(AV89GXV4);
						AV74CFETipoCollection.Add(AV75CFETipo, 0);
						AV89GXV4 = (int)(AV89GXV4+1);
					}
				}
				else
				{
					// pnuc368 assigns the collection through its out parameter, so the reference
					// held here is replaced by the one it returns.
					new pnuc368(context ).execute(  AV73SDTFiltros, out  AV74CFETipoCollection) ;
				}
			}
			// Labels for the two date rows of the header; the suffix names which date the range
			// applies to. Example: Fildatemiass 2 gives "Desde (Firma):" and "Hasta (Firma):", and
			// any value other than 1 or 2 gives plain "Desde:" and "Hasta:".
			AV49TextoDesde = "Desde";
			AV50TextoAte = "Hasta";
			if ( AV10SDTCamposExportar.gxTpr_Fildatemiass == 1 )
			{
				AV49TextoDesde += " (Emisión)";
				AV50TextoAte += " (Emisión)";
			}
			else if ( AV10SDTCamposExportar.gxTpr_Fildatemiass == 2 )
			{
				AV49TextoDesde += " (Firma)";
				AV50TextoAte += " (Firma)";
			}
			AV49TextoDesde += ":";
			AV50TextoAte += ":";
			/* Using cursor P00E52 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo});
			// Cursor 0 looks up the requested company code, and only its first row is used because
			// the loop breaks after it. When no row comes back, the RUC, company name and branch
			// name stay empty and the branch code keeps its value, zero on a fresh instance.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00E52_A1EmpCodigo[0];
				A156EmpRuc = P00E52_A156EmpRuc[0];
				A810EmpRazSocial = P00E52_A810EmpRazSocial[0];
				A563EmpNomSucursal = P00E52_A563EmpNomSucursal[0];
				A810EmpRazSocial = P00E52_A810EmpRazSocial[0];
				AV11EmpRuc = A156EmpRuc;
				GXt_int2 = AV44EmpCodDGISucursal;
				// pnuc389 returns the branch code for this company at the reference date. The
				// value is written in the header here and looked up again for every detail row.
				new pnuc389(context ).execute(  A1EmpCodigo,  AV76DataHoje, out  GXt_int2) ;
				AV44EmpCodDGISucursal = GXt_int2;
				// The company name is trimmed before it goes into the header. The branch name is
				// kept as read and goes to pnom011 when the file name is built.
				AV13CFEEmiRazSocial = StringUtil.Trim( A810EmpRazSocial);
				AV46EmpNomSucursal = A563EmpNomSucursal;
				break;
			}
			// Closes cursor 0 whether or not a row was found.
			pr_default.close(0);
			AV17ErrorCode = 0;
			AV18ErrorDsc = "";
			// pnuc027, called with argument 2, supplies the output directory. The full path is the
			// directory plus the file name, with no separator added here.
			GXt_char3 = AV16Diretorio;
			new pnuc027(context ).execute(  2, out  GXt_char3) ;
			AV16Diretorio = GXt_char3;
			// pnom011 builds the file name from the date range, a fixed 1 and the branch name;
			// that name is also the first output of the procedure.
			new pnom011(context ).execute(  AV22FechaIni,  AV21FechaFin,  1,  AV46EmpNomSucursal, out  AV9Filename) ;
			AV45File.Source = AV16Diretorio+AV9Filename;
			// A file that already exists at the same path is deleted before Open, and Clear runs
			// after a successful Open, so the sheet is written from empty.
			if ( AV45File.Exists() )
			{
				AV45File.Delete();
			}
			AV15ExcelDocument.Open(AV16Diretorio+AV9Filename);
			// When Open fails, error code 197 gets its text from pcfe025, and then the path and
			// the Excel error are appended. Example: ErrCode 5 with description D gives "<text>
			// [<path>] [5.00 - D]", because Str with two decimals formats the number before Trim.
			// S111 then logs the error and the run ends without writing any cell.
			if ( AV15ExcelDocument.ErrCode != 0 )
			{
				AV17ErrorCode = 197;
				GXt_char3 = AV18ErrorDsc;
				new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char3) ;
				AV18ErrorDsc = GXt_char3;
				this.AV18ErrorDsc = AV18ErrorDsc+" ["+AV16Diretorio+AV9Filename+"]";
				this.AV18ErrorDsc = AV18ErrorDsc+" ["+StringUtil.Trim( StringUtil.Str( (decimal)(AV15ExcelDocument.ErrCode), 10, 2))+" - "+AV15ExcelDocument.ErrDescription+"]";
				/* Execute user subroutine: S111 */
				S111 ();
				// returnInSub lets a subroutine ask for an early end. It is checked after every
				// subroutine call, and when set the procedure runs cleanup and returns.
				if (returnInSub) { cleanup(); if (true) return; }
				cleanup();
				if (true) return;
			}
			// Autofit is switched on and the sheet renamed before any cell is written. The row and
			// column counters are 1-based and start at the top-left cell.
			AV15ExcelDocument.Clear();
			AV15ExcelDocument.AutoFit = 1;
			AV15ExcelDocument.RenameSheet("Informe de Emitidos");
			AV19WorkingRow = 1;
			AV20WorkingCol = 1;
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) { cleanup(); if (true) return; }
			// Title row: S131, called just before, made the current cell bold at size 13, and the
			// program description set in initialize is written into that cell.
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Text = AV91Pgmdesc;
			AV19WorkingRow = (long)(AV19WorkingRow+1);
			/* Execute user subroutine: S141 */
			S141 ();
			if (returnInSub) { cleanup(); if (true) return; }
			// Each header row follows the same pattern. S141 italicizes the label cell at the
			// current position, the label goes in the working column and its value in the next
			// column, and then the row advances.
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Text = "Razón Social:";
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol+1), 1, 1).Text = AV13CFEEmiRazSocial;
			AV19WorkingRow = (long)(AV19WorkingRow+1);
			/* Execute user subroutine: S141 */
			S141 ();
			if (returnInSub) { cleanup(); if (true) return; }
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Text = "Código Sucursal:";
			// The branch code is written as a number cell, not as text.
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol+1), 1, 1).Number = AV44EmpCodDGISucursal;
			AV19WorkingRow = (long)(AV19WorkingRow+1);
			/* Execute user subroutine: S141 */
			S141 ();
			if (returnInSub) { cleanup(); if (true) return; }
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Text = AV49TextoDesde;
			// The date is written with its time part reset, and SetDateFormat is applied right
			// before each date cell is set.
			GXt_dtime1 = DateTimeUtil.ResetTime( AV22FechaIni) ;
			AV15ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol+1), 1, 1).Date = GXt_dtime1;
			AV19WorkingRow = (long)(AV19WorkingRow+1);
			/* Execute user subroutine: S141 */
			S141 ();
			if (returnInSub) { cleanup(); if (true) return; }
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Text = AV50TextoAte;
			GXt_dtime1 = DateTimeUtil.ResetTime( AV21FechaFin) ;
			AV15ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol+1), 1, 1).Date = GXt_dtime1;
			AV19WorkingRow = (long)(AV19WorkingRow+1);
			// This second increment leaves one empty row between the header block and the count
			// sections. Worked example: the header uses rows 1 to 5, so AV19WorkingRow ends at 7
			// and both section titles go in row 7.
			AV19WorkingRow = (long)(AV19WorkingRow+1);
			// Keeps the row where the two count sections start; the status section in column 4
			// goes back to this row later.
			AV40TotalizadoresRow = (short)(AV19WorkingRow);
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) { cleanup(); if (true) return; }
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Text = "Comprobantes por Tipo";
			AV19WorkingRow = (long)(AV19WorkingRow+1);
			// When the request names no status, the input object's status list gets a fixed set of
			// eight status codes. Both the counts and the detail query then use that set.
			if ( AV10SDTCamposExportar.gxTpr_Cfestatus.Count < 1 )
			{
				AV10SDTCamposExportar.gxTpr_Cfestatus.Add((short)(1), 0);
				AV10SDTCamposExportar.gxTpr_Cfestatus.Add((short)(2), 0);
				AV10SDTCamposExportar.gxTpr_Cfestatus.Add((short)(3), 0);
				AV10SDTCamposExportar.gxTpr_Cfestatus.Add((short)(8), 0);
				AV10SDTCamposExportar.gxTpr_Cfestatus.Add((short)(4), 0);
				AV10SDTCamposExportar.gxTpr_Cfestatus.Add((short)(9), 0);
				AV10SDTCamposExportar.gxTpr_Cfestatus.Add((short)(6), 0);
				AV10SDTCamposExportar.gxTpr_Cfestatus.Add((short)(5), 0);
			}
			/* Execute user subroutine: S161 */
			S161 ();
			if (returnInSub) { cleanup(); if (true) return; }
			// S161, called just before, has filled the company code list and the date bounds that
			// every count below uses. Types are visited in domain order, not in filter order, so
			// the rows follow the domain's sequence.
			AV93GXV6 = 1;
			AV92GXV5 = gxdomaintpcomprovante.getValues();
			while ( AV93GXV6 <= AV92GXV5.Count )
			{
				AV42TpComprovante = AV92GXV5.GetNumeric(AV93GXV6);
				// A positive IndexOf means the type is in the filter list; other types get no row
				// and no count call.
				if ( AV74CFETipoCollection.IndexOf(AV42TpComprovante) > 0 )
				{
					// The total for each type is computed separately for every company code that
					// matches the filter. The totals of all companies in the list are added up
					// in AV43TotalDocTipo.
					AV43TotalDocTipo = 0;
					AV94GXV7 = 1;
					while ( AV94GXV7 <= AV78CollectionAuxEmpCodigo.Count )
					{
						AV79EmpCodigoAtual = AV78CollectionAuxEmpCodigo.GetNumeric(AV94GXV7);
						AV64AuxEmpCodigo = AV79EmpCodigoAtual;
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub) { cleanup(); if (true) return; }
						AV94GXV7 = (int)(AV94GXV7+1);
					}
					// A type row is written only when its total is non-zero, so types without
					// documents leave no gap. Example: three selected types with counts 4, 0 and 2
					// produce two rows.
					if ( 0 != AV43TotalDocTipo )
					{
						/* Execute user subroutine: S141 */
						S141 ();
						if (returnInSub) { cleanup(); if (true) return; }
						// The label is the domain description of the type followed by a colon, and
						// the total goes in the next column as a number.
						AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Text = gxdomaintpcomprovante.getDescription(context,(short)AV42TpComprovante)+":";
						AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol+1), 1, 1).Number = AV43TotalDocTipo;
						AV19WorkingRow = (long)(AV19WorkingRow+1);
					}
				}
				AV93GXV6 = (int)(AV93GXV6+1);
			}
			// Swaps the rows. AV27auxNumeric keeps the row after the type section, AV19WorkingRow
			// returns to the shared start row, and AV40TotalizadoresRow now holds the end of the
			// type section. Example: the section starts at 7 and three type rows end at 11, so the
			// status section restarts at row 7 while 11 is kept.
			AV27auxNumeric = (short)(AV19WorkingRow);
			AV19WorkingRow = (long)(AV40TotalizadoresRow);
			AV40TotalizadoresRow = (short)(AV27auxNumeric);
			// The status section is written to the right, with labels in column 4 and counts in
			// column 5.
			AV20WorkingCol = 4;
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) { cleanup(); if (true) return; }
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Text = "Comprobantes por Estado";
			AV19WorkingRow = (long)(AV19WorkingRow+1);
			AV96GXV9 = 1;
			// The counts by status mirror the counts by type. For each domain status in the
			// request's status list, S171 adds the count of every company, and only non-zero
			// totals get a row.
			AV95GXV8 = gxdomainstatuscfe.getValues();
			while ( AV96GXV9 <= AV95GXV8.Count )
			{
				AV38StatusCFE = AV95GXV8.GetNumeric(AV96GXV9);
				if ( AV10SDTCamposExportar.gxTpr_Cfestatus.IndexOf(AV38StatusCFE) > 0 )
				{
					// Reset for each status so that each row shows only that status's total across
					// the companies.
					AV36TotalDocStatus = 0;
					AV97GXV10 = 1;
					while ( AV97GXV10 <= AV78CollectionAuxEmpCodigo.Count )
					{
						AV79EmpCodigoAtual = AV78CollectionAuxEmpCodigo.GetNumeric(AV97GXV10);
						AV64AuxEmpCodigo = AV79EmpCodigoAtual;
						/* Execute user subroutine: S171 */
						S171 ();
						if (returnInSub) { cleanup(); if (true) return; }
						AV97GXV10 = (int)(AV97GXV10+1);
					}
					if ( 0 != AV36TotalDocStatus )
					{
						/* Execute user subroutine: S141 */
						S141 ();
						if (returnInSub) { cleanup(); if (true) return; }
						AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Text = gxdomainstatuscfe.getDescription(context,(short)AV38StatusCFE)+":";
						AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol+1), 1, 1).Number = AV36TotalDocStatus;
						AV19WorkingRow = (long)(AV19WorkingRow+1);
					}
				}
				AV96GXV9 = (int)(AV96GXV9+1);
			}
			// Work continues below the longer of the two sections. Example: the types ended at row
			// 11 and the statuses at row 10, so work resumes at 11, and one more row is skipped
			// before the detail title.
			if ( AV40TotalizadoresRow > AV19WorkingRow )
			{
				AV19WorkingRow = (long)(AV40TotalizadoresRow);
			}
			AV20WorkingCol = 1;
			AV19WorkingRow = (long)(AV19WorkingRow+1);
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) { cleanup(); if (true) return; }
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Text = "Lista detallada de comprobantes";
			AV19WorkingRow = (long)(AV19WorkingRow+1);
			// The detail header row is italic across as many columns as there are requested
			// fields, starting at column 1. Column 1 holds the branch code label, and the field
			// descriptions follow from column 2 in request order.
			AV27auxNumeric = (short)(AV10SDTCamposExportar.gxTpr_Camposexportar.Count);
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, AV27auxNumeric).Italic = 1;
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Text = "Código Sucursal";
			AV20WorkingCol = 2;
			AV98GXV11 = 1;
			while ( AV98GXV11 <= AV10SDTCamposExportar.gxTpr_Camposexportar.Count )
			{
				// Each item of Camposexportar is cast to SdtSDTCampo. Its Descricao is the header
				// text, and in the row loop its Nome selects which value is exported.
				AV23SDTCampo = ((SdtSDTCampo)AV10SDTCamposExportar.gxTpr_Camposexportar.Item(AV98GXV11));
				AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Text = AV23SDTCampo.gxTpr_Descricao;
				AV20WorkingCol = (long)(AV20WorkingCol+1);
				AV98GXV11 = (int)(AV98GXV11+1);
			}
			AV19WorkingRow = (long)(AV19WorkingRow+1);
			// This flag tells the dynamic query whether to filter by type. It is false only when
			// the type list is empty, which the fallbacks above prevent unless pnuc368 returns no
			// types or the domain has no values.
			if ( 0 == AV74CFETipoCollection.Count )
			{
				AV53isFlagFilTipoCfe = false;
			}
			else
			{
				AV53isFlagFilTipoCfe = true;
			}
			// AV99GXLvl291 records whether the detail cursor returned at least one row; after the
			// loop it decides whether the 'not found' message is written.
			AV99GXLvl291 = 0;
			// dynParam gives cursor 1 the values it uses to choose its conditions. These are the
			// status and type columns, the type list and its flag, the filter-by-RUC and date-kind
			// selectors, the RUC, the company code, both date columns and the status list. execute
			// then binds the RUC, the company code and the date range, which is passed twice.
			pr_default.dynParam(1, new Object[]{ new Object[]{
												 A29CFEStatus ,
												 A26CFEtipo ,
												 AV74CFETipoCollection ,
												 AV10SDTCamposExportar.gxTpr_Filemporruc ,
												 AV10SDTCamposExportar.gxTpr_Fildatemiass ,
												 AV53isFlagFilTipoCfe ,
												 A446CFEEmpRuc ,
												 AV11EmpRuc ,
												 A1EmpCodigo ,
												 AV8EmpCodigo ,
												 A32CFEDatEmiss ,
												 AV22FechaIni ,
												 AV21FechaFin ,
												 A448CFEDatAssinatura ,
												 AV10SDTCamposExportar.gxTpr_Cfestatus } ,
												 new int[]{
												 2, 2, 2, 2, 10, 7, 7, 4, 4, 8, 8, 8, 8
												 }
			});
			/* Using cursor P00E54 */
			pr_default.execute(1, new Object[] {AV11EmpRuc, AV8EmpCodigo, AV22FechaIni, AV21FechaFin, AV22FechaIni, AV21FechaFin});
			// One detail row per document returned by cursor 1. Each fetch fills element 0 of the
			// P00E54 buffers, which are copied into the A fields. readNext at the end of the loop
			// moves to the next document, and the loop stops when the cursor status reaches 101.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A26CFEtipo = P00E54_A26CFEtipo[0];
				A29CFEStatus = P00E54_A29CFEStatus[0];
				A448CFEDatAssinatura = P00E54_A448CFEDatAssinatura[0];
				A32CFEDatEmiss = P00E54_A32CFEDatEmiss[0];
				A1EmpCodigo = P00E54_A1EmpCodigo[0];
				A446CFEEmpRuc = P00E54_A446CFEEmpRuc[0];
				A30CAESeq = P00E54_A30CAESeq[0];
				A1628CFECobranzaPropia = P00E54_A1628CFECobranzaPropia[0];
				n1628CFECobranzaPropia = P00E54_n1628CFECobranzaPropia[0];
				A27CFESerie = P00E54_A27CFESerie[0];
				A28CFENumero = P00E54_A28CFENumero[0];
				A2008CFEFechaValor = P00E54_A2008CFEFechaValor[0];
				n2008CFEFechaValor = P00E54_n2008CFEFechaValor[0];
				A51CFERcpRazSocial = P00E54_A51CFERcpRazSocial[0];
				A74CFETotMntPagar = P00E54_A74CFETotMntPagar[0];
				A31CFEDatHorAssinatura = P00E54_A31CFEDatHorAssinatura[0];
				n31CFEDatHorAssinatura = P00E54_n31CFEDatHorAssinatura[0];
				A453CFEStatusAcuse = P00E54_A453CFEStatusAcuse[0];
				A37CFEDtaVencimento = P00E54_A37CFEDtaVencimento[0];
				A919CFEIdCompra = P00E54_A919CFEIdCompra[0];
				n919CFEIdCompra = P00E54_n919CFEIdCompra[0];
				A855CFEImp = P00E54_A855CFEImp[0];
				n855CFEImp = P00E54_n855CFEImp[0];
				A854CFEImpresora = P00E54_A854CFEImpresora[0];
				n854CFEImpresora = P00E54_n854CFEImpresora[0];
				A858CFEImpCantidad = P00E54_A858CFEImpCantidad[0];
				n858CFEImpCantidad = P00E54_n858CFEImpCantidad[0];
				A866CFEImpFormato = P00E54_A866CFEImpFormato[0];
				n866CFEImpFormato = P00E54_n866CFEImpFormato[0];
				A499CFENumReferencia = P00E54_A499CFENumReferencia[0];
				A273CFEHASH = P00E54_A273CFEHASH[0];
				n273CFEHASH = P00E54_n273CFEHASH[0];
				A33CFEPerDesde = P00E54_A33CFEPerDesde[0];
				A34CFEPerHasta = P00E54_A34CFEPerHasta[0];
				A35CFEMntBruto = P00E54_A35CFEMntBruto[0];
				A36CFEFmaPagamento = P00E54_A36CFEFmaPagamento[0];
				A38CFETipTranslado = P00E54_A38CFETipTranslado[0];
				A1082CFETpoOperacion = P00E54_A1082CFETpoOperacion[0];
				A953CFEExpClaVenta = P00E54_A953CFEExpClaVenta[0];
				n953CFEExpClaVenta = P00E54_n953CFEExpClaVenta[0];
				A954CFEExpModVenta = P00E54_A954CFEExpModVenta[0];
				n954CFEExpModVenta = P00E54_n954CFEExpModVenta[0];
				A955CFEExpViaTransporte = P00E54_A955CFEExpViaTransporte[0];
				n955CFEExpViaTransporte = P00E54_n955CFEExpViaTransporte[0];
				A1508CFEIvaAlDia = P00E54_A1508CFEIvaAlDia[0];
				n1508CFEIvaAlDia = P00E54_n1508CFEIvaAlDia[0];
				A1504CFESecretoProfesional = P00E54_A1504CFESecretoProfesional[0];
				n1504CFESecretoProfesional = P00E54_n1504CFESecretoProfesional[0];
				A2004CFEIndCompraME = P00E54_A2004CFEIndCompraME[0];
				n2004CFEIndCompraME = P00E54_n2004CFEIndCompraME[0];
				A447CFEEmpCodDGISucursal = P00E54_A447CFEEmpCodDGISucursal[0];
				A39CFEEmiRazSocial = P00E54_A39CFEEmiRazSocial[0];
				A40CFEEmiNomComercial = P00E54_A40CFEEmiNomComercial[0];
				A41CFEEmiGiroEmis = P00E54_A41CFEEmiGiroEmis[0];
				A42CFEEmiTelefone = P00E54_A42CFEEmiTelefone[0];
				A243CFEEmiTelefone2 = P00E54_A243CFEEmiTelefone2[0];
				A43CFEEmiEmail = P00E54_A43CFEEmiEmail[0];
				A44CFEEmiNomSucursal = P00E54_A44CFEEmiNomSucursal[0];
				A45CFEEmiDomFiscal = P00E54_A45CFEEmiDomFiscal[0];
				A46CFEEmiCidade = P00E54_A46CFEEmiCidade[0];
				A47CFEEmiDepartamento = P00E54_A47CFEEmiDepartamento[0];
				A48CFERcpTipDoc = P00E54_A48CFERcpTipDoc[0];
				n48CFERcpTipDoc = P00E54_n48CFERcpTipDoc[0];
				A990CFERcpTipDocDsc = P00E54_A990CFERcpTipDocDsc[0];
				n990CFERcpTipDocDsc = P00E54_n990CFERcpTipDocDsc[0];
				A49CFERcpCodPais = P00E54_A49CFERcpCodPais[0];
				n49CFERcpCodPais = P00E54_n49CFERcpCodPais[0];
				A50CFERcpNroDocumento = P00E54_A50CFERcpNroDocumento[0];
				n50CFERcpNroDocumento = P00E54_n50CFERcpNroDocumento[0];
				A52CFERcpEndereco = P00E54_A52CFERcpEndereco[0];
				A53CFERcpCidade = P00E54_A53CFERcpCidade[0];
				A54CFERcpDepartamento = P00E54_A54CFERcpDepartamento[0];
				A55CFERcpCodPostal = P00E54_A55CFERcpCodPostal[0];
				A56CFERcpEmail = P00E54_A56CFERcpEmail[0];
				A898CFERcpInfoAdicional = P00E54_A898CFERcpInfoAdicional[0];
				n898CFERcpInfoAdicional = P00E54_n898CFERcpInfoAdicional[0];
				A912CFERcpEndPais = P00E54_A912CFERcpEndPais[0];
				n912CFERcpEndPais = P00E54_n912CFERcpEndPais[0];
				A922CFERcpEndDstEntrega = P00E54_A922CFERcpEndDstEntrega[0];
				n922CFERcpEndDstEntrega = P00E54_n922CFERcpEndDstEntrega[0];
				A976CFEEmlArchivos = P00E54_A976CFEEmlArchivos[0];
				n976CFEEmlArchivos = P00E54_n976CFEEmlArchivos[0];
				A1107CFEMndRazSocial = P00E54_A1107CFEMndRazSocial[0];
				n1107CFEMndRazSocial = P00E54_n1107CFEMndRazSocial[0];
				A1103CFEMndTipDoc = P00E54_A1103CFEMndTipDoc[0];
				n1103CFEMndTipDoc = P00E54_n1103CFEMndTipDoc[0];
				A1104CFEMndTipDocDsc = P00E54_A1104CFEMndTipDocDsc[0];
				n1104CFEMndTipDocDsc = P00E54_n1104CFEMndTipDocDsc[0];
				A1106CFEMndNroDocumento = P00E54_A1106CFEMndNroDocumento[0];
				n1106CFEMndNroDocumento = P00E54_n1106CFEMndNroDocumento[0];
				A1105CFEMndCodPais = P00E54_A1105CFEMndCodPais[0];
				n1105CFEMndCodPais = P00E54_n1105CFEMndCodPais[0];
				A1108CFEMndEncriptar = P00E54_A1108CFEMndEncriptar[0];
				n1108CFEMndEncriptar = P00E54_n1108CFEMndEncriptar[0];
				A57CFETotTipMoeda = P00E54_A57CFETotTipMoeda[0];
				A58CFETotTipCambio = P00E54_A58CFETotTipCambio[0];
				A59CFETotMntNaoGravado = P00E54_A59CFETotMntNaoGravado[0];
				A60CFETotMntExportacao = P00E54_A60CFETotMntExportacao[0];
				A61CFETotMntImpPercebido = P00E54_A61CFETotMntImpPercebido[0];
				A62CFETotMntIVASuspenso = P00E54_A62CFETotMntIVASuspenso[0];
				A63CFETotMntIVAMinima = P00E54_A63CFETotMntIVAMinima[0];
				A64CFETotMntIVABasica = P00E54_A64CFETotMntIVABasica[0];
				A65CFETotMntIVAOutra = P00E54_A65CFETotMntIVAOutra[0];
				A68CFETotIVAMinima = P00E54_A68CFETotIVAMinima[0];
				A69CFETotIVABasica = P00E54_A69CFETotIVABasica[0];
				A70CFETotIVAOutra = P00E54_A70CFETotIVAOutra[0];
				A71CFETotMntTotal = P00E54_A71CFETotMntTotal[0];
				A72CFETotMntTotRetido = P00E54_A72CFETotMntTotRetido[0];
				A73CFETotMntNaoFaturavel = P00E54_A73CFETotMntNaoFaturavel[0];
				A1189CFETotMntCreditoFiscal = P00E54_A1189CFETotMntCreditoFiscal[0];
				n1189CFETotMntCreditoFiscal = P00E54_n1189CFETotMntCreditoFiscal[0];
				A66CFETotIVATaxMinima = P00E54_A66CFETotIVATaxMinima[0];
				A67CFETotIVATaxBasica = P00E54_A67CFETotIVATaxBasica[0];
				A1190CFEInfAdicional = P00E54_A1190CFEInfAdicional[0];
				n1190CFEInfAdicional = P00E54_n1190CFEInfAdicional[0];
				A445CFEAcimaUI = P00E54_A445CFEAcimaUI[0];
				A435CFEEfectivo = P00E54_A435CFEEfectivo[0];
				A436CFEPesoTotal = P00E54_A436CFEPesoTotal[0];
				A437CFECambio = P00E54_A437CFECambio[0];
				A812CFEOrigem = P00E54_A812CFEOrigem[0];
				A1362CFEUsrNome = P00E54_A1362CFEUsrNome[0];
				n1362CFEUsrNome = P00E54_n1362CFEUsrNome[0];
				A386CFEAdenda = P00E54_A386CFEAdenda[0];
				A1632CFEPagoCuentaTerceros = P00E54_A1632CFEPagoCuentaTerceros[0];
				n1632CFEPagoCuentaTerceros = P00E54_n1632CFEPagoCuentaTerceros[0];
				A986CFENSU = P00E54_A986CFENSU[0];
				n986CFENSU = P00E54_n986CFENSU[0];
				A40000GXC1 = P00E54_A40000GXC1[0];
				n40000GXC1 = P00E54_n40000GXC1[0];
				A40000GXC1 = P00E54_A40000GXC1[0];
				n40000GXC1 = P00E54_n40000GXC1[0];
				OV52CFESecretoProfesional = AV52CFESecretoProfesional;
				AV99GXLvl291 = 1;
				// The document's CAE sequence is copied before S151, so that S151 can load the
				// matching CAE id, number range and dates used by the CAE columns.
				AV30CAESeq = A30CAESeq;
				/* Execute user subroutine: S151 */
				S151 ();
				if (returnInSub) { pr_default.close(1); cleanup(); if (true) return; }
				// pnuc012 tells from the type whether the document is a credit note; that flag
				// makes positive amounts negative in the amount columns below.
				new pnuc012(context ).execute(  A26CFEtipo, out  AV82isNotaCredito, out  AV83isNotaDebito) ;
				// Each document starts again at column 1, where the branch code is written before
				// the first field.
				AV20WorkingCol = 1;
				AV100GXV12 = 1;
				while ( AV100GXV12 <= AV10SDTCamposExportar.gxTpr_Camposexportar.Count )
				{
					AV23SDTCampo = ((SdtSDTCampo)AV10SDTCamposExportar.gxTpr_Camposexportar.Item(AV100GXV12));
					AV25CampoNome = AV23SDTCampo.gxTpr_Nome;
					// Each field starts with empty text, a zero number and minimum dates. The
					// branch below sets at most one of them, and the write step after it picks the
					// first one that is not empty.
					AV24Text = "";
					AV28Number = 0;
					AV29Date = DateTime.MinValue;
					AV51DateTime = (DateTime)(DateTime.MinValue);
					// The branch code is written while handling the first field of each row, then
					// the column moves on. If the request lists no fields, this loop body never
					// runs and the row gets no cells, although the row counter still advances.
					if ( AV20WorkingCol == 1 )
					{
						GXt_int2 = (short)(AV28Number);
						new pnuc389(context ).execute(  A1EmpCodigo,  AV76DataHoje, out  GXt_int2) ;
						AV28Number = GXt_int2;
						AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Number = (double)(AV28Number);
						AV20WorkingCol = (long)(AV20WorkingCol+1);
					}
					// Dispatches on the field name, which StrCmp compares exactly. A name that
					// matches no branch leaves all staging values empty, so its cell is skipped
					// but still takes a column.
					if ( StringUtil.StrCmp(AV25CampoNome, "CFEtipo") == 0 )
					{
						if ( 0 != A26CFEtipo )
						{
							// Documents whose CobranzaPropia equals 1 get a bold type cell through
							// S121, and " (Recibo Elect.)" is appended to the type description.
							if ( A1628CFECobranzaPropia == 1 )
							{
								/* Execute user subroutine: S121 */
								S121 ();
								if (returnInSub) { pr_default.close(1); cleanup(); if (true) return; }
							}
							AV24Text = gxdomaintpcomprovante.getDescription(context,(short)A26CFEtipo)+(A1628CFECobranzaPropia==1 ? " (Recibo Elect.)" : "");
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFESerie") == 0 )
					{
						AV24Text = StringUtil.Trim( A27CFESerie);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFENumero") == 0 )
					{
						AV28Number = A28CFENumero;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEDatEmiss") == 0 )
					{
						AV29Date = A32CFEDatEmiss;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEFechaValor") == 0 )
					{
						AV29Date = A2008CFEFechaValor;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEStatus") == 0 )
					{
						// A coded value of zero counts as unset: no description is looked up and
						// the cell stays empty. The other domain fields below that test for zero
						// follow the same rule.
						if ( 0 != A29CFEStatus )
						{
							AV24Text = gxdomainstatuscfe.getDescription(context,(short)A29CFEStatus);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFERcpRazSocial") == 0 )
					{
						AV24Text = StringUtil.Trim( A51CFERcpRazSocial);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotMntPagar") == 0 )
					{
						AV28Number = A74CFETotMntPagar;
						// For credit notes a positive amount is shown as negative by putting a
						// minus in front of the formatted value and parsing it back. Example:
						// 150.5 is formatted with 4 decimals as 150.5000, becomes "-150.5000" and
						// is read back as -150.5. Zero and negative amounts stay as they are, and
						// the same block repeats for each amount field below.
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEDatHorAssinatura") == 0 )
					{
						AV51DateTime = A31CFEDatHorAssinatura;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEStatusAcuse") == 0 )
					{
						if ( 0 != A453CFEStatusAcuse )
						{
							AV24Text = gxdomainstatusacuse.getDescription(context,(short)A453CFEStatusAcuse);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEDtaVencimento") == 0 )
					{
						AV29Date = A37CFEDtaVencimento;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEIdCompra") == 0 )
					{
						AV24Text = StringUtil.Trim( A919CFEIdCompra);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEImp") == 0 )
					{
						// Yes/no fields such as this one are described through the yes/no domain
						// only when the stored value is not blank; otherwise the cell stays empty.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A855CFEImp)) )
						{
							AV24Text = gxdomainsimnao.getDescription(context,(String)A855CFEImp);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEImpresora") == 0 )
					{
						AV24Text = StringUtil.Trim( A854CFEImpresora);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEImpCantidad") == 0 )
					{
						AV28Number = A858CFEImpCantidad;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEImpFormato") == 0 )
					{
						if ( 0 != A866CFEImpFormato )
						{
							AV24Text = gxdomainformatoimpressao.getDescription(context,(short)A866CFEImpFormato);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFENumReferencia") == 0 )
					{
						AV28Number = A499CFENumReferencia;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFECodigoSeguridad") == 0 )
					{
						// The security code column shows the first six characters of the stored
						// hash, with Substring counting from 1.
						AV24Text = StringUtil.Substring( A273CFEHASH, 1, 6);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CAESeq") == 0 )
					{
						// The CAE columns use the values S151 loaded for this document. If cursor
						// 2 found no CAE row, they keep the previous document's values, or their
						// initial zero and minimum values on the first row.
						AV28Number = AV30CAESeq;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CAEId") == 0 )
					{
						AV28Number = AV31CAEId;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CAENroIni") == 0 )
					{
						AV28Number = AV32CAENroIni;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CAENroFim") == 0 )
					{
						AV28Number = AV35CAENroFim;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CAEDtaVencimento") == 0 )
					{
						AV29Date = AV34CAEDtaVencimento;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEPerDesde") == 0 )
					{
						AV29Date = A33CFEPerDesde;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEPerHasta") == 0 )
					{
						AV29Date = A34CFEPerHasta;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEMntBruto") == 0 )
					{
						if ( 0 != A35CFEMntBruto )
						{
							AV24Text = gxdomainindmontosbrutos.getDescription(context,(short)A35CFEMntBruto);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEFmaPagamento") == 0 )
					{
						if ( 0 != A36CFEFmaPagamento )
						{
							AV24Text = gxdomainformapagamento.getDescription(context,(short)A36CFEFmaPagamento);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETipTranslado") == 0 )
					{
						if ( 0 != A38CFETipTranslado )
						{
							AV24Text = gxdomaintiptranslado.getDescription(context,(short)A38CFETipTranslado);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETpoOperacion") == 0 )
					{
						// The operation type is described only when it is non-zero and its null
						// indicator is false.
						if ( ( A1082CFETpoOperacion != 0 ) && ! P00E54_n1082CFETpoOperacion[0] )
						{
							AV24Text = gxdomaintpooperacion.getDescription(context,(short)A1082CFETpoOperacion);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEExpClaVenta") == 0 )
					{
						AV24Text = StringUtil.Trim( A953CFEExpClaVenta);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEExpModVenta") == 0 )
					{
						if ( 0 != A954CFEExpModVenta )
						{
							AV24Text = gxdomainexpmodventa.getDescription(context,(short)A954CFEExpModVenta);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEExpViaTransporte") == 0 )
					{
						if ( 0 != A955CFEExpViaTransporte )
						{
							AV24Text = gxdomainexpviatransporte.getDescription(context,(short)A955CFEExpViaTransporte);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEIvaAlDia") == 0 )
					{
						// When the stored value is not blank, or is not null, its own description
						// is used. Only a value that is both null and blank falls back to the
						// description of "S".
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1508CFEIvaAlDia)) || ! P00E54_n1508CFEIvaAlDia[0] )
						{
							AV24Text = gxdomainsimnao.getDescription(context,(String)A1508CFEIvaAlDia);
						}
						else
						{
							AV24Text = gxdomainsimnao.getDescription(context,"S");
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFESecretoProfesional") == 0 )
					{
						// pcfe145 maps the stored value to a code. "1" and "2" get their own
						// description, and every other result is described as "0".
						GXt_char3 = AV52CFESecretoProfesional;
						new pcfe145(context ).execute(  A1504CFESecretoProfesional, out  GXt_char3) ;
						AV52CFESecretoProfesional = GXt_char3;
						if ( ( StringUtil.StrCmp(AV52CFESecretoProfesional, "1") == 0 ) || ( StringUtil.StrCmp(AV52CFESecretoProfesional, "2") == 0 ) )
						{
							AV24Text = gxdomainoperacionsecretoprofesional.getDescription(context,(String)AV52CFESecretoProfesional);
						}
						else
						{
							AV24Text = gxdomainoperacionsecretoprofesional.getDescription(context,(String)"0");
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEIndCompraME") == 0 )
					{
						if ( 0 != A2004CFEIndCompraME )
						{
							AV24Text = gxdomainindcomprame.getDescription(context,(short)A2004CFEIndCompraME);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEEmpRuc") == 0 )
					{
						AV24Text = A446CFEEmpRuc;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEEmpCodDGISucursal") == 0 )
					{
						AV28Number = A447CFEEmpCodDGISucursal;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEEmiRazSocial") == 0 )
					{
						AV24Text = StringUtil.Trim( A39CFEEmiRazSocial);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEEmiNomComercial") == 0 )
					{
						AV24Text = StringUtil.Trim( A40CFEEmiNomComercial);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEEmiGiroEmis") == 0 )
					{
						AV24Text = StringUtil.Trim( A41CFEEmiGiroEmis);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEEmiTelefone") == 0 )
					{
						AV24Text = StringUtil.Trim( A42CFEEmiTelefone);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEEmiTelefone2") == 0 )
					{
						AV24Text = StringUtil.Trim( A243CFEEmiTelefone2);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEEmiEmail") == 0 )
					{
						AV24Text = StringUtil.Trim( A43CFEEmiEmail);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEEmiNomSucursal") == 0 )
					{
						AV24Text = StringUtil.Trim( A44CFEEmiNomSucursal);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEEmiDomFiscal") == 0 )
					{
						AV24Text = StringUtil.Trim( A45CFEEmiDomFiscal);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEEmiCidade") == 0 )
					{
						AV24Text = StringUtil.Trim( A46CFEEmiCidade);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEEmiDepartamento") == 0 )
					{
						AV24Text = StringUtil.Trim( A47CFEEmiDepartamento);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFERcpTipDoc") == 0 )
					{
						if ( 0 != A48CFERcpTipDoc )
						{
							AV24Text = gxdomaintipreceptor.getDescription(context,(short)A48CFERcpTipDoc);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFERcpTipDocDsc") == 0 )
					{
						AV24Text = StringUtil.Trim( A990CFERcpTipDocDsc);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFERcpCodPais") == 0 )
					{
						AV24Text = StringUtil.Trim( A49CFERcpCodPais);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFERcpNroDocumento") == 0 )
					{
						AV24Text = StringUtil.Trim( A50CFERcpNroDocumento);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFERcpEndereco") == 0 )
					{
						AV24Text = StringUtil.Trim( A52CFERcpEndereco);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFERcpCidade") == 0 )
					{
						AV24Text = StringUtil.Trim( A53CFERcpCidade);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFERcpDepartamento") == 0 )
					{
						AV24Text = StringUtil.Trim( A54CFERcpDepartamento);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFERcpCodPostal") == 0 )
					{
						AV28Number = A55CFERcpCodPostal;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFERcpEmail") == 0 )
					{
						AV24Text = StringUtil.Trim( A56CFERcpEmail);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFERcpInfoAdicional") == 0 )
					{
						AV24Text = StringUtil.Trim( A898CFERcpInfoAdicional);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFERcpEndPais") == 0 )
					{
						AV24Text = StringUtil.Trim( A912CFERcpEndPais);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFERcpEndDstEntrega") == 0 )
					{
						AV24Text = StringUtil.Trim( A922CFERcpEndDstEntrega);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEEmlArchivos") == 0 )
					{
						if ( 0 != A976CFEEmlArchivos )
						{
							AV24Text = gxdomainarquivosemail.getDescription(context,(short)A976CFEEmlArchivos);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEMndRazSocial") == 0 )
					{
						AV24Text = StringUtil.Trim( A1107CFEMndRazSocial);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEMndTipDoc") == 0 )
					{
						if ( 0 != A1103CFEMndTipDoc )
						{
							AV24Text = gxdomaintipdocumentomandante.getDescription(context,(short)A1103CFEMndTipDoc);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEMndTipDocDsc") == 0 )
					{
						AV24Text = StringUtil.Trim( A1104CFEMndTipDocDsc);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEMndNroDocumento") == 0 )
					{
						AV24Text = StringUtil.Trim( A1106CFEMndNroDocumento);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEMndCodPais") == 0 )
					{
						AV24Text = StringUtil.Trim( A1105CFEMndCodPais);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEMndEncriptar") == 0 )
					{
						// This yes/no field is described without the blank check that the other
						// yes/no fields use.
						AV24Text = gxdomainsimnao.getDescription(context,(String)A1108CFEMndEncriptar);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotTipMoeda") == 0 )
					{
						AV24Text = StringUtil.Trim( A57CFETotTipMoeda);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotTipCambio") == 0 )
					{
						AV28Number = A58CFETotTipCambio;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotMntNaoGravado") == 0 )
					{
						AV28Number = A59CFETotMntNaoGravado;
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotMntExportacao") == 0 )
					{
						AV28Number = A60CFETotMntExportacao;
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotMntImpPercebido") == 0 )
					{
						AV28Number = A61CFETotMntImpPercebido;
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotMntIVASuspenso") == 0 )
					{
						AV28Number = A62CFETotMntIVASuspenso;
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotMntIVAMinima") == 0 )
					{
						AV28Number = A63CFETotMntIVAMinima;
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotMntIVABasica") == 0 )
					{
						AV28Number = A64CFETotMntIVABasica;
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotMntIVAOutra") == 0 )
					{
						AV28Number = A65CFETotMntIVAOutra;
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotIVAMinima") == 0 )
					{
						AV28Number = A68CFETotIVAMinima;
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotIVABasica") == 0 )
					{
						AV28Number = A69CFETotIVABasica;
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotIVAOutra") == 0 )
					{
						AV28Number = A70CFETotIVAOutra;
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotMntTotal") == 0 )
					{
						AV28Number = A71CFETotMntTotal;
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotMntTotRetido") == 0 )
					{
						AV28Number = A72CFETotMntTotRetido;
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotMntNaoFaturavel") == 0 )
					{
						AV28Number = A73CFETotMntNaoFaturavel;
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotMntCreditoFiscal") == 0 )
					{
						AV28Number = A1189CFETotMntCreditoFiscal;
						if ( AV82isNotaCredito )
						{
							if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
							{
								if ( AV28Number > Convert.ToDecimal( 0 ) )
								{
									AV28Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV28Number, 20, 4)), ".");
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotIVATaxMinima") == 0 )
					{
						// Tax rates are formatted with the picture Z9 and a percent sign is
						// appended. Example: 22 becomes "22%".
						AV24Text = StringUtil.Trim( context.localUtil.Format( (decimal)(A66CFETotIVATaxMinima), "Z9"))+"%";
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFETotIVATaxBasica") == 0 )
					{
						AV24Text = StringUtil.Trim( context.localUtil.Format( (decimal)(A67CFETotIVATaxBasica), "Z9"))+"%";
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEInfAdicional") == 0 )
					{
						// The additional information text is written as read, without Trim.
						AV24Text = A1190CFEInfAdicional;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEAcimaUI") == 0 )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A445CFEAcimaUI)) )
						{
							AV24Text = gxdomainsimnao.getDescription(context,(String)A445CFEAcimaUI);
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEEfectivo") == 0 )
					{
						AV28Number = A435CFEEfectivo;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEPesoTotal") == 0 )
					{
						AV28Number = A436CFEPesoTotal;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFECambio") == 0 )
					{
						AV28Number = A437CFECambio;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEUsrNome") == 0 )
					{
						// The user name is exported only for documents whose origin code is 3; for
						// any other origin the cell stays empty.
						if ( A812CFEOrigem == 3 )
						{
							AV24Text = A1362CFEUsrNome;
						}
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEAdenda") == 0 )
					{
						AV24Text = StringUtil.Trim( A386CFEAdenda);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEOrigem") == 0 )
					{
						AV24Text = gxdomainorigemcfe.getDescription(context,(short)A812CFEOrigem);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEIteRetPercValSujRetencao") == 0 )
					{
						// Exports the computed column that cursor 1 loads into A40000GXC1.
						AV28Number = A40000GXC1;
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFEPagoCuentaTerceros") == 0 )
					{
						AV24Text = gxdomainpagocuentaterceros.getDescription(context,(short)A1632CFEPagoCuentaTerceros);
					}
					else if ( StringUtil.StrCmp(AV25CampoNome, "CFECobranzaPropia") == 0 )
					{
						AV24Text = gxdomainindicadorcobranzapropia.getDescription(context,(short)A1628CFECobranzaPropia);
					}
					// Write step. Text comes before number, number before date, and date before
					// date-time. A zero number or a minimum date counts as empty, so a zero amount
					// gives a blank cell rather than 0. Dates are written with their time reset,
					// while date-times keep it.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24Text)) )
					{
						AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Text = AV24Text;
					}
					else if ( ! ( Convert.ToDecimal(0)==AV28Number ) )
					{
						AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Number = (double)(AV28Number);
					}
					else if ( ! ( DateTime.MinValue == AV29Date ) )
					{
						GXt_dtime1 = DateTimeUtil.ResetTime( AV29Date) ;
						AV15ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
						AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Date = GXt_dtime1;
					}
					else if ( ! ( DateTime.MinValue == AV51DateTime ) )
					{
						AV15ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
						AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Date = AV51DateTime;
					}
					// The column advances for every requested field, even when nothing was
					// written, so the values stay under their headers.
					AV20WorkingCol = (long)(AV20WorkingCol+1);
					AV100GXV12 = (int)(AV100GXV12+1);
				}
				// After all the fields the row advances, and the cursor moves to the next
				// document.
				AV19WorkingRow = (long)(AV19WorkingRow+1);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// When no document matched, a single message row is written under the detail header
			// row.
			if ( AV99GXLvl291 == 0 )
			{
				AV20WorkingCol = 1;
				AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Text = "No se encontraron CFE que cumplan los requisitos";
				AV19WorkingRow = (long)(AV19WorkingRow+1);
			}
			// After Save, the outputs take the document's ErrCode and ErrDescription, replacing
			// the zero and empty values set earlier, so a save error reaches the caller.
			AV15ExcelDocument.Save();
			AV17ErrorCode = AV15ExcelDocument.ErrCode;
			AV18ErrorDsc = AV15ExcelDocument.ErrDescription;
			cleanup();
		}

		/// <summary>
		/// Logs the current error code and description through plog004, with the company code and
		/// the program name set in initialize; the other two arguments are fixed values.
		/// </summary>
		protected void S111( )
		{
			/* 'LOG' Routine */
			new plog004(context ).execute(  AV8EmpCodigo,  13,  AV17ErrorCode,  AV18ErrorDsc,  AV101Pgmname,  1) ;
		}

		/// <summary>
		/// Makes the cell at the current row and column bold. It is called on the type cell of
		/// documents with CobranzaPropia 1, before the text is written.
		/// </summary>
		protected void S121( )
		{
			/* 'BOLD' Routine */
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Bold = 1;
		}

		/// <summary>
		/// Section heading style: bold at font size 13 on the cell at the current position. The
		/// caller must set AV19WorkingRow and AV20WorkingCol before calling it.
		/// </summary>
		protected void S131( )
		{
			/* 'BOLD' Routine */
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Size = 13;
		}

		/// <summary>
		/// Italicizes the cell at the current position; it is called before each header label and
		/// each count label is written.
		/// </summary>
		protected void S141( )
		{
			AV15ExcelDocument.get_Cells((int)(AV19WorkingRow), (int)(AV20WorkingCol), 1, 1).Italic = 1;
		}

		/// <summary>
		/// Loads the CAE record for AV30CAESeq through cursor 2, taking only the first row and
		/// closing the cursor afterwards.
		/// </summary>
		protected void S151( )
		{
			/* 'GETCAE' Routine */
			/* Using cursor P00E55 */
			pr_default.execute(2, new Object[] {AV30CAESeq});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A30CAESeq = P00E55_A30CAESeq[0];
				A148CAEId = P00E55_A148CAEId[0];
				A150CAENroIni = P00E55_A150CAENroIni[0];
				A151CAENroFim = P00E55_A151CAENroFim[0];
				A152CAEDtaAutorizacao = P00E55_A152CAEDtaAutorizacao[0];
				A153CAEDtaVencimento = P00E55_A153CAEDtaVencimento[0];
				AV31CAEId = A148CAEId;
				AV32CAENroIni = A150CAENroIni;
				AV35CAENroFim = A151CAENroFim;
				AV33CAEDtaAutorizacao = A152CAEDtaAutorizacao;
				AV34CAEDtaVencimento = A153CAEDtaVencimento;
				break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Prepares the shared inputs of the count routines. When Filemporruc is 1, cursor 3
		/// collects every company code that shares the RUC of the requested company. Otherwise the
		/// list holds only the requested code, and the auxiliary RUC is set empty.
		/// </summary>
		protected void S161( )
		{
			/* 'GETEMPSFILTRES' Routine */
			if ( ( AV10SDTCamposExportar.gxTpr_Filemporruc == 1 ) )
			{
				/* Using cursor P00E56 */
				pr_default.execute(3, new Object[] {AV11EmpRuc});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A156EmpRuc = P00E56_A156EmpRuc[0];
					A1EmpCodigo = P00E56_A1EmpCodigo[0];
					AV78CollectionAuxEmpCodigo.Add(A1EmpCodigo, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			else
			{
				AV61AuxCFEEmpRuc = "";
				AV78CollectionAuxEmpCodigo.Add(AV8EmpCodigo, 0);
			}
			// Only one kind of date bound is set. A value of 1 fills the emission range, 2 fills
			// the signature range, and any other value leaves all four bounds at
			// DateTime.MinValue.
			if ( AV10SDTCamposExportar.gxTpr_Fildatemiass == 1 )
			{
				AV58AuxCFEDatAssinaturaInicial = DateTime.MinValue;
				AV57AuxCFEDatAssinaturaFinal = DateTime.MinValue;
				AV60AuxCFEDatEmissInicial = AV22FechaIni;
				AV59AuxCFEDatEmissFinal = AV21FechaFin;
			}
			else if ( AV10SDTCamposExportar.gxTpr_Fildatemiass == 2 )
			{
				AV58AuxCFEDatAssinaturaInicial = AV22FechaIni;
				AV57AuxCFEDatAssinaturaFinal = AV21FechaFin;
				AV60AuxCFEDatEmissInicial = DateTime.MinValue;
				AV59AuxCFEDatEmissFinal = DateTime.MinValue;
			}
			else
			{
				AV58AuxCFEDatAssinaturaInicial = DateTime.MinValue;
				AV57AuxCFEDatAssinaturaFinal = DateTime.MinValue;
				AV60AuxCFEDatEmissInicial = DateTime.MinValue;
				AV59AuxCFEDatEmissFinal = DateTime.MinValue;
			}
		}

		/// <summary>
		/// Counts the documents for the status in AV38StatusCFE and the company in
		/// AV64AuxEmpCodigo, and adds the count from S181 to AV36TotalDocStatus, which the caller
		/// resets for each status.
		/// </summary>
		protected void S171( )
		{
			/* 'GETDOCSBYSTATUS' Routine */
			AV62AuxCFEStatusLista.Clear();
			// Both lists are rebuilt on every call, because S191 fills the same lists differently.
			// The type list keeps only filter types, in domain order.
			AV62AuxCFEStatusLista.Add(AV38StatusCFE, 0);
			AV63AuxCFETipoLista.Clear();
			AV105GXV14 = 1;
			AV104GXV13 = gxdomaintpcomprovante.getValues();
			while ( AV105GXV14 <= AV104GXV13.Count )
			{
				AV72AuxCFETipo = AV104GXV13.GetNumeric(AV105GXV14);
				if ( AV74CFETipoCollection.IndexOf(AV72AuxCFETipo) > 0 )
				{
					AV63AuxCFETipoLista.Add(AV72AuxCFETipo, 0);
				}
				AV105GXV14 = (int)(AV105GXV14+1);
			}
			/* Execute user subroutine: S181 */
			S181 ();
			if (returnInSub) return;
			AV36TotalDocStatus = (long)(AV36TotalDocStatus+AV66AuxTotalCFE);
		}

		/// <summary>
		/// Mirror of S171 for one type: it adds the count for AV42TpComprovante and
		/// AV64AuxEmpCodigo to AV43TotalDocTipo.
		/// </summary>
		protected void S191( )
		{
			/* 'GETDOCSBYTP' Routine */
			AV63AuxCFETipoLista.Clear();
			// The type list holds only the current type, and the status list holds every domain
			// status that appears in the request's status list.
			AV63AuxCFETipoLista.Add(AV42TpComprovante, 0);
			AV62AuxCFEStatusLista.Clear();
			AV107GXV16 = 1;
			AV106GXV15 = gxdomainstatuscfe.getValues();
			while ( AV107GXV16 <= AV106GXV15.Count )
			{
				AV71AuxCFEStatus = AV106GXV15.GetNumeric(AV107GXV16);
				if ( AV10SDTCamposExportar.gxTpr_Cfestatus.IndexOf(AV71AuxCFEStatus) > 0 )
				{
					AV62AuxCFEStatusLista.Add(AV71AuxCFEStatus, 0);
				}
				AV107GXV16 = (int)(AV107GXV16+1);
			}
			/* Execute user subroutine: S181 */
			S181 ();
			if (returnInSub) return;
			AV43TotalDocTipo = (long)(AV43TotalDocTipo+AV66AuxTotalCFE);
		}

		/// <summary>
		/// Calls pnuc327 with the current company code, the auxiliary RUC, the type and status
		/// lists and the date bounds. Empty strings, zeros, empty lists and fixed flags fill its
		/// other parameters. This program reads only the count AV66AuxTotalCFE, and does not read
		/// the returned collection, error text or exception text.
		/// </summary>
		protected void S181( )
		{
			/* 'CALLREPORTS' Routine */
			AV80Empty_CFERcpIsEmailInvalido = "";
			AV81EmptyDateTime = DateTime.MinValue;
			GXt_char3 = "";
			new pnuc327(context ).execute(  AV64AuxEmpCodigo,  AV61AuxCFEEmpRuc,  AV63AuxCFETipoLista,  "",  0,  0,  0L,  AV58AuxCFEDatAssinaturaInicial,  AV57AuxCFEDatAssinaturaFinal,  AV60AuxCFEDatEmissInicial,  AV59AuxCFEDatEmissFinal,  AV81EmptyDateTime,  AV81EmptyDateTime,  AV62AuxCFEStatusLista,  "",  "",  AV80Empty_CFERcpIsEmailInvalido,  AV69EmptyCFEStatusAcuseLista,  AV68EmptyCFEOrigemLista,  false,  "",  0,  0,  0L,  0L,  0L,  0L,  true,  false,  false,  false, out  AV66AuxTotalCFE, out  GXt_char3, out  AV67Empty_SDT_CFE_Emitidos, out  AV65AuxErrorDsc, out  AV77Exception) ;
		}

		/// <summary>
		/// Closes the open cursors, closes the context's connections only on a standalone instance,
		/// and then calls exitApplication. Every exit from executePrivate passes through here.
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
		/// Allocates every collection, buffer and helper before a run and resets the values one run
		/// depends on, so it must run before executePrivate on each instance.
		/// </summary>
		public override void initialize( )
		{
			AV74CFETipoCollection = new GxSimpleCollection<short>();
			AV22FechaIni = DateTime.MinValue;
			AV21FechaFin = DateTime.MinValue;
			AV76DataHoje = DateTime.MinValue;
			AV86GXV1 = new GxSimpleCollection<short>();
			AV73SDTFiltros = new SdtSDTFiltros(context);
			AV88GXV3 = new GxSimpleCollection<short>();
			AV49TextoDesde = "";
			AV50TextoAte = "";
			scmdbuf = "";
			P00E52_A1EmpCodigo = new long[1] ;
			P00E52_A156EmpRuc = new string[] {""} ;
			P00E52_A810EmpRazSocial = new string[] {""} ;
			P00E52_A563EmpNomSucursal = new string[] {""} ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			A563EmpNomSucursal = "";
			AV11EmpRuc = "";
			AV13CFEEmiRazSocial = "";
			AV46EmpNomSucursal = "";
			AV16Diretorio = "";
			// File object rooted at the context's physical path; executePrivate sets its Source to
			// the full report path before checking whether the file exists.
			AV45File = new GxFile(context.GetPhysicalPath());
			AV15ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			AV91Pgmdesc = "";
			AV92GXV5 = new GxSimpleCollection<short>();
			AV78CollectionAuxEmpCodigo = new GxSimpleCollection<long>();
			AV95GXV8 = new GxSimpleCollection<short>();
			AV23SDTCampo = new SdtSDTCampo(context);
			A446CFEEmpRuc = "";
			A32CFEDatEmiss = (DateTime)(DateTime.MinValue);
			A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
			P00E54_A26CFEtipo = new short[1] ;
			P00E54_A29CFEStatus = new short[1] ;
			P00E54_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00E54_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P00E54_A1EmpCodigo = new long[1] ;
			P00E54_A446CFEEmpRuc = new string[] {""} ;
			P00E54_A30CAESeq = new long[1] ;
			P00E54_A1628CFECobranzaPropia = new short[1] ;
			P00E54_n1628CFECobranzaPropia = new bool[] {false} ;
			P00E54_A27CFESerie = new string[] {""} ;
			P00E54_A28CFENumero = new int[1] ;
			P00E54_A2008CFEFechaValor = new DateTime[] {DateTime.MinValue} ;
			P00E54_n2008CFEFechaValor = new bool[] {false} ;
			P00E54_A51CFERcpRazSocial = new string[] {""} ;
			P00E54_A74CFETotMntPagar = new decimal[1] ;
			P00E54_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00E54_n31CFEDatHorAssinatura = new bool[] {false} ;
			P00E54_A453CFEStatusAcuse = new short[1] ;
			P00E54_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P00E54_A919CFEIdCompra = new string[] {""} ;
			P00E54_n919CFEIdCompra = new bool[] {false} ;
			P00E54_A855CFEImp = new string[] {""} ;
			P00E54_n855CFEImp = new bool[] {false} ;
			P00E54_A854CFEImpresora = new string[] {""} ;
			P00E54_n854CFEImpresora = new bool[] {false} ;
			P00E54_A858CFEImpCantidad = new short[1] ;
			P00E54_n858CFEImpCantidad = new bool[] {false} ;
			P00E54_A866CFEImpFormato = new short[1] ;
			P00E54_n866CFEImpFormato = new bool[] {false} ;
			P00E54_A499CFENumReferencia = new long[1] ;
			P00E54_A273CFEHASH = new string[] {""} ;
			P00E54_n273CFEHASH = new bool[] {false} ;
			P00E54_A33CFEPerDesde = new DateTime[] {DateTime.MinValue} ;
			P00E54_A34CFEPerHasta = new DateTime[] {DateTime.MinValue} ;
			P00E54_A35CFEMntBruto = new short[1] ;
			P00E54_A36CFEFmaPagamento = new short[1] ;
			P00E54_A38CFETipTranslado = new short[1] ;
			P00E54_A1082CFETpoOperacion = new short[1] ;
			P00E54_A953CFEExpClaVenta = new string[] {""} ;
			P00E54_n953CFEExpClaVenta = new bool[] {false} ;
			P00E54_A954CFEExpModVenta = new short[1] ;
			P00E54_n954CFEExpModVenta = new bool[] {false} ;
			P00E54_A955CFEExpViaTransporte = new short[1] ;
			P00E54_n955CFEExpViaTransporte = new bool[] {false} ;
			P00E54_A1508CFEIvaAlDia = new string[] {""} ;
			P00E54_n1508CFEIvaAlDia = new bool[] {false} ;
			P00E54_A1504CFESecretoProfesional = new string[] {""} ;
			P00E54_n1504CFESecretoProfesional = new bool[] {false} ;
			P00E54_A2004CFEIndCompraME = new short[1] ;
			P00E54_n2004CFEIndCompraME = new bool[] {false} ;
			P00E54_A447CFEEmpCodDGISucursal = new short[1] ;
			P00E54_A39CFEEmiRazSocial = new string[] {""} ;
			P00E54_A40CFEEmiNomComercial = new string[] {""} ;
			P00E54_A41CFEEmiGiroEmis = new string[] {""} ;
			P00E54_A42CFEEmiTelefone = new string[] {""} ;
			P00E54_A243CFEEmiTelefone2 = new string[] {""} ;
			P00E54_A43CFEEmiEmail = new string[] {""} ;
			P00E54_A44CFEEmiNomSucursal = new string[] {""} ;
			P00E54_A45CFEEmiDomFiscal = new string[] {""} ;
			P00E54_A46CFEEmiCidade = new string[] {""} ;
			P00E54_A47CFEEmiDepartamento = new string[] {""} ;
			P00E54_A48CFERcpTipDoc = new short[1] ;
			P00E54_n48CFERcpTipDoc = new bool[] {false} ;
			P00E54_A990CFERcpTipDocDsc = new string[] {""} ;
			P00E54_n990CFERcpTipDocDsc = new bool[] {false} ;
			P00E54_A49CFERcpCodPais = new string[] {""} ;
			P00E54_n49CFERcpCodPais = new bool[] {false} ;
			P00E54_A50CFERcpNroDocumento = new string[] {""} ;
			P00E54_n50CFERcpNroDocumento = new bool[] {false} ;
			P00E54_A52CFERcpEndereco = new string[] {""} ;
			P00E54_A53CFERcpCidade = new string[] {""} ;
			P00E54_A54CFERcpDepartamento = new string[] {""} ;
			P00E54_A55CFERcpCodPostal = new int[1] ;
			P00E54_A56CFERcpEmail = new string[] {""} ;
			P00E54_A898CFERcpInfoAdicional = new string[] {""} ;
			P00E54_n898CFERcpInfoAdicional = new bool[] {false} ;
			P00E54_A912CFERcpEndPais = new string[] {""} ;
			P00E54_n912CFERcpEndPais = new bool[] {false} ;
			P00E54_A922CFERcpEndDstEntrega = new string[] {""} ;
			P00E54_n922CFERcpEndDstEntrega = new bool[] {false} ;
			P00E54_A976CFEEmlArchivos = new short[1] ;
			P00E54_n976CFEEmlArchivos = new bool[] {false} ;
			P00E54_A1107CFEMndRazSocial = new string[] {""} ;
			P00E54_n1107CFEMndRazSocial = new bool[] {false} ;
			P00E54_A1103CFEMndTipDoc = new short[1] ;
			P00E54_n1103CFEMndTipDoc = new bool[] {false} ;
			P00E54_A1104CFEMndTipDocDsc = new string[] {""} ;
			P00E54_n1104CFEMndTipDocDsc = new bool[] {false} ;
			P00E54_A1106CFEMndNroDocumento = new string[] {""} ;
			P00E54_n1106CFEMndNroDocumento = new bool[] {false} ;
			P00E54_A1105CFEMndCodPais = new string[] {""} ;
			P00E54_n1105CFEMndCodPais = new bool[] {false} ;
			P00E54_A1108CFEMndEncriptar = new string[] {""} ;
			P00E54_n1108CFEMndEncriptar = new bool[] {false} ;
			P00E54_A57CFETotTipMoeda = new string[] {""} ;
			P00E54_A58CFETotTipCambio = new decimal[1] ;
			P00E54_A59CFETotMntNaoGravado = new decimal[1] ;
			P00E54_A60CFETotMntExportacao = new decimal[1] ;
			P00E54_A61CFETotMntImpPercebido = new decimal[1] ;
			P00E54_A62CFETotMntIVASuspenso = new decimal[1] ;
			P00E54_A63CFETotMntIVAMinima = new decimal[1] ;
			P00E54_A64CFETotMntIVABasica = new decimal[1] ;
			P00E54_A65CFETotMntIVAOutra = new decimal[1] ;
			P00E54_A68CFETotIVAMinima = new decimal[1] ;
			P00E54_A69CFETotIVABasica = new decimal[1] ;
			P00E54_A70CFETotIVAOutra = new decimal[1] ;
			P00E54_A71CFETotMntTotal = new decimal[1] ;
			P00E54_A72CFETotMntTotRetido = new decimal[1] ;
			P00E54_A73CFETotMntNaoFaturavel = new decimal[1] ;
			P00E54_A1189CFETotMntCreditoFiscal = new decimal[1] ;
			P00E54_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
			P00E54_A66CFETotIVATaxMinima = new short[1] ;
			P00E54_A67CFETotIVATaxBasica = new short[1] ;
			P00E54_A1190CFEInfAdicional = new string[] {""} ;
			P00E54_n1190CFEInfAdicional = new bool[] {false} ;
			P00E54_A445CFEAcimaUI = new string[] {""} ;
			P00E54_A435CFEEfectivo = new decimal[1] ;
			P00E54_A436CFEPesoTotal = new decimal[1] ;
			P00E54_A437CFECambio = new decimal[1] ;
			P00E54_A812CFEOrigem = new short[1] ;
			P00E54_A1362CFEUsrNome = new string[] {""} ;
			P00E54_n1362CFEUsrNome = new bool[] {false} ;
			P00E54_A386CFEAdenda = new string[] {""} ;
			P00E54_A1632CFEPagoCuentaTerceros = new short[1] ;
			P00E54_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
			P00E54_A986CFENSU = new long[1] ;
			P00E54_n986CFENSU = new bool[] {false} ;
			P00E54_A40000GXC1 = new decimal[1] ;
			P00E54_n40000GXC1 = new bool[] {false} ;
			A27CFESerie = "";
			A2008CFEFechaValor = (DateTime)(DateTime.MinValue);
			A51CFERcpRazSocial = "";
			A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			A37CFEDtaVencimento = (DateTime)(DateTime.MinValue);
			A919CFEIdCompra = "";
			A855CFEImp = "";
			A854CFEImpresora = "";
			A273CFEHASH = "";
			A33CFEPerDesde = (DateTime)(DateTime.MinValue);
			A34CFEPerHasta = (DateTime)(DateTime.MinValue);
			A953CFEExpClaVenta = "";
			A1508CFEIvaAlDia = "";
			A1504CFESecretoProfesional = "";
			A39CFEEmiRazSocial = "";
			A40CFEEmiNomComercial = "";
			A41CFEEmiGiroEmis = "";
			A42CFEEmiTelefone = "";
			A243CFEEmiTelefone2 = "";
			A43CFEEmiEmail = "";
			A44CFEEmiNomSucursal = "";
			A45CFEEmiDomFiscal = "";
			A46CFEEmiCidade = "";
			A47CFEEmiDepartamento = "";
			A990CFERcpTipDocDsc = "";
			A49CFERcpCodPais = "";
			A50CFERcpNroDocumento = "";
			A52CFERcpEndereco = "";
			A53CFERcpCidade = "";
			A54CFERcpDepartamento = "";
			A56CFERcpEmail = "";
			A898CFERcpInfoAdicional = "";
			A912CFERcpEndPais = "";
			A922CFERcpEndDstEntrega = "";
			A1107CFEMndRazSocial = "";
			A1104CFEMndTipDocDsc = "";
			A1106CFEMndNroDocumento = "";
			A1105CFEMndCodPais = "";
			A1108CFEMndEncriptar = "";
			A57CFETotTipMoeda = "";
			A1190CFEInfAdicional = "";
			A445CFEAcimaUI = "";
			A1362CFEUsrNome = "";
			A386CFEAdenda = "";
			OV52CFESecretoProfesional = "";
			// The professional-secrecy code starts as "0", the same code whose description is used
			// when pcfe145 returns anything other than "1" or "2".
			AV52CFESecretoProfesional = "0";
			AV25CampoNome = "";
			AV24Text = "";
			AV29Date = DateTime.MinValue;
			AV51DateTime = (DateTime)(DateTime.MinValue);
			AV34CAEDtaVencimento = (DateTime)(DateTime.MinValue);
			P00E54_n1082CFETpoOperacion = new bool[] {false} ;
			GXt_dtime1 = DateTime.MinValue;
			AV101Pgmname = "";
			P00E55_A30CAESeq = new long[1] ;
			P00E55_A148CAEId = new long[1] ;
			P00E55_A150CAENroIni = new int[1] ;
			P00E55_A151CAENroFim = new int[1] ;
			P00E55_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			P00E55_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			A152CAEDtaAutorizacao = (DateTime)(DateTime.MinValue);
			A153CAEDtaVencimento = (DateTime)(DateTime.MinValue);
			AV33CAEDtaAutorizacao = (DateTime)(DateTime.MinValue);
			P00E56_A156EmpRuc = new string[] {""} ;
			P00E56_A1EmpCodigo = new long[1] ;
			AV61AuxCFEEmpRuc = "";
			AV58AuxCFEDatAssinaturaInicial = (DateTime)(DateTime.MinValue);
			AV57AuxCFEDatAssinaturaFinal = (DateTime)(DateTime.MinValue);
			AV60AuxCFEDatEmissInicial = (DateTime)(DateTime.MinValue);
			AV59AuxCFEDatEmissFinal = (DateTime)(DateTime.MinValue);
			AV62AuxCFEStatusLista = new GxSimpleCollection<short>();
			AV63AuxCFETipoLista = new GxSimpleCollection<short>();
			AV104GXV13 = new GxSimpleCollection<short>();
			AV106GXV15 = new GxSimpleCollection<short>();
			AV80Empty_CFERcpIsEmailInvalido = "";
			AV81EmptyDateTime = (DateTime)(DateTime.MinValue);
			AV69EmptyCFEStatusAcuseLista = new GxSimpleCollection<short>();
			AV68EmptyCFEOrigemLista = new GxSimpleCollection<short>();
			GXt_char3 = "";
			AV67Empty_SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
			AV65AuxErrorDsc = "";
			AV77Exception = "";
			// Binds the result buffers to the four cursors in order: company, documents, CAE, and
			// companies by RUC. The reading loops copy from element 0 of these arrays after each
			// fetch.
			pr_default = new DataStoreProvider(context, new rnuc003__default(),
				new Object[][] {
					new Object[] {
					P00E52_A1EmpCodigo, P00E52_A156EmpRuc, P00E52_A810EmpRazSocial, P00E52_A563EmpNomSucursal
					}
					, new Object[] {
					P00E54_A26CFEtipo, P00E54_A29CFEStatus, P00E54_A448CFEDatAssinatura, P00E54_A32CFEDatEmiss, P00E54_A1EmpCodigo, P00E54_A446CFEEmpRuc, P00E54_A30CAESeq, P00E54_A1628CFECobranzaPropia, P00E54_n1628CFECobranzaPropia, P00E54_A27CFESerie,
					P00E54_A28CFENumero, P00E54_A2008CFEFechaValor, P00E54_n2008CFEFechaValor, P00E54_A51CFERcpRazSocial, P00E54_A74CFETotMntPagar, P00E54_A31CFEDatHorAssinatura, P00E54_n31CFEDatHorAssinatura, P00E54_A453CFEStatusAcuse, P00E54_A37CFEDtaVencimento, P00E54_A919CFEIdCompra,
					P00E54_n919CFEIdCompra, P00E54_A855CFEImp, P00E54_n855CFEImp, P00E54_A854CFEImpresora, P00E54_n854CFEImpresora, P00E54_A858CFEImpCantidad, P00E54_n858CFEImpCantidad, P00E54_A866CFEImpFormato, P00E54_n866CFEImpFormato, P00E54_A499CFENumReferencia,
					P00E54_A273CFEHASH, P00E54_n273CFEHASH, P00E54_A33CFEPerDesde, P00E54_A34CFEPerHasta, P00E54_A35CFEMntBruto, P00E54_A36CFEFmaPagamento, P00E54_A38CFETipTranslado, P00E54_A1082CFETpoOperacion, P00E54_A953CFEExpClaVenta, P00E54_n953CFEExpClaVenta,
					P00E54_A954CFEExpModVenta, P00E54_n954CFEExpModVenta, P00E54_A955CFEExpViaTransporte, P00E54_n955CFEExpViaTransporte, P00E54_A1508CFEIvaAlDia, P00E54_n1508CFEIvaAlDia, P00E54_A1504CFESecretoProfesional, P00E54_n1504CFESecretoProfesional, P00E54_A2004CFEIndCompraME, P00E54_n2004CFEIndCompraME,
					P00E54_A447CFEEmpCodDGISucursal, P00E54_A39CFEEmiRazSocial, P00E54_A40CFEEmiNomComercial, P00E54_A41CFEEmiGiroEmis, P00E54_A42CFEEmiTelefone, P00E54_A243CFEEmiTelefone2, P00E54_A43CFEEmiEmail, P00E54_A44CFEEmiNomSucursal, P00E54_A45CFEEmiDomFiscal, P00E54_A46CFEEmiCidade,
					P00E54_A47CFEEmiDepartamento, P00E54_A48CFERcpTipDoc, P00E54_n48CFERcpTipDoc, P00E54_A990CFERcpTipDocDsc, P00E54_n990CFERcpTipDocDsc, P00E54_A49CFERcpCodPais, P00E54_n49CFERcpCodPais, P00E54_A50CFERcpNroDocumento, P00E54_n50CFERcpNroDocumento, P00E54_A52CFERcpEndereco,
					P00E54_A53CFERcpCidade, P00E54_A54CFERcpDepartamento, P00E54_A55CFERcpCodPostal, P00E54_A56CFERcpEmail, P00E54_A898CFERcpInfoAdicional, P00E54_n898CFERcpInfoAdicional, P00E54_A912CFERcpEndPais, P00E54_n912CFERcpEndPais, P00E54_A922CFERcpEndDstEntrega, P00E54_n922CFERcpEndDstEntrega,
					P00E54_A976CFEEmlArchivos, P00E54_n976CFEEmlArchivos, P00E54_A1107CFEMndRazSocial, P00E54_n1107CFEMndRazSocial, P00E54_A1103CFEMndTipDoc, P00E54_n1103CFEMndTipDoc, P00E54_A1104CFEMndTipDocDsc, P00E54_n1104CFEMndTipDocDsc, P00E54_A1106CFEMndNroDocumento, P00E54_n1106CFEMndNroDocumento,
					P00E54_A1105CFEMndCodPais, P00E54_n1105CFEMndCodPais, P00E54_A1108CFEMndEncriptar, P00E54_n1108CFEMndEncriptar, P00E54_A57CFETotTipMoeda, P00E54_A58CFETotTipCambio, P00E54_A59CFETotMntNaoGravado, P00E54_A60CFETotMntExportacao, P00E54_A61CFETotMntImpPercebido, P00E54_A62CFETotMntIVASuspenso,
					P00E54_A63CFETotMntIVAMinima, P00E54_A64CFETotMntIVABasica, P00E54_A65CFETotMntIVAOutra, P00E54_A68CFETotIVAMinima, P00E54_A69CFETotIVABasica, P00E54_A70CFETotIVAOutra, P00E54_A71CFETotMntTotal, P00E54_A72CFETotMntTotRetido, P00E54_A73CFETotMntNaoFaturavel, P00E54_A1189CFETotMntCreditoFiscal,
					P00E54_n1189CFETotMntCreditoFiscal, P00E54_A66CFETotIVATaxMinima, P00E54_A67CFETotIVATaxBasica, P00E54_A1190CFEInfAdicional, P00E54_n1190CFEInfAdicional, P00E54_A445CFEAcimaUI, P00E54_A435CFEEfectivo, P00E54_A436CFEPesoTotal, P00E54_A437CFECambio, P00E54_A812CFEOrigem,
					P00E54_A1362CFEUsrNome, P00E54_n1362CFEUsrNome, P00E54_A386CFEAdenda, P00E54_A1632CFEPagoCuentaTerceros, P00E54_n1632CFEPagoCuentaTerceros, P00E54_A986CFENSU, P00E54_n986CFENSU, P00E54_A40000GXC1, P00E54_n40000GXC1
					}
					, new Object[] {
					P00E55_A30CAESeq, P00E55_A148CAEId, P00E55_A150CAENroIni, P00E55_A151CAENroFim, P00E55_A152CAEDtaAutorizacao, P00E55_A153CAEDtaVencimento
					}
					, new Object[] {
					P00E56_A156EmpRuc, P00E56_A1EmpCodigo
					}
				}
			);
			// The program name is passed to the log routine, and the description becomes the title
			// row and the sheet name.
			AV101Pgmname = "RNUC003";
			AV91Pgmdesc = "Informe de Emitidos";
			AV101Pgmname = "RNUC003";
			AV91Pgmdesc = "Informe de Emitidos";
			// Clears the context's error indicator before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds one domain value at a time while the fallback loops fill the type list.
		/// </summary>
		private short AV75CFETipo ;
		private short AV44EmpCodDGISucursal ;
		/// <summary>
		/// Error output: 197 after a failed Open, otherwise the Excel document's ErrCode after
		/// saving.
		/// </summary>
		private short AV17ErrorCode ;
		/// <summary>
		/// Row where the count sections start. After the type section it is swapped to hold the end
		/// row of that section.
		/// </summary>
		private short AV40TotalizadoresRow ;
		private short AV42TpComprovante ;
		private short AV27auxNumeric ;
		private short AV38StatusCFE ;
		/// <summary>
		/// Set to 1 once the detail cursor has produced a row, and 0 otherwise.
		/// </summary>
		private short AV99GXLvl291 ;
		private short AV10SDTCamposExportar_gxTpr_Filemporruc ;
		private short AV10SDTCamposExportar_gxTpr_Fildatemiass ;
		private short A29CFEStatus ;
		private short A26CFEtipo ;
		private short A1628CFECobranzaPropia ;
		private short A453CFEStatusAcuse ;
		private short A858CFEImpCantidad ;
		private short A866CFEImpFormato ;
		private short A35CFEMntBruto ;
		private short A36CFEFmaPagamento ;
		private short A38CFETipTranslado ;
		private short A1082CFETpoOperacion ;
		private short A954CFEExpModVenta ;
		private short A955CFEExpViaTransporte ;
		private short A2004CFEIndCompraME ;
		private short A447CFEEmpCodDGISucursal ;
		private short A48CFERcpTipDoc ;
		private short A976CFEEmlArchivos ;
		private short A1103CFEMndTipDoc ;
		private short A66CFETotIVATaxMinima ;
		private short A67CFETotIVATaxBasica ;
		private short A812CFEOrigem ;
		private short A1632CFEPagoCuentaTerceros ;
		/// <summary>
		/// Scratch value for the short out parameter of pnuc389.
		/// </summary>
		private short GXt_int2 ;
		private short AV72AuxCFETipo ;
		private short AV71AuxCFEStatus ;
		private int AV87GXV2 ;
		private int AV89GXV4 ;
		private int AV93GXV6 ;
		private int AV94GXV7 ;
		private int AV96GXV9 ;
		private int AV97GXV10 ;
		private int AV98GXV11 ;
		private int A28CFENumero ;
		private int A55CFERcpCodPostal ;
		private int AV100GXV12 ;
		private int AV32CAENroIni ;
		private int AV35CAENroFim ;
		private int A150CAENroIni ;
		private int A151CAENroFim ;
		private int AV105GXV14 ;
		private int AV107GXV16 ;
		/// <summary>
		/// Requested company code. Cursor 0, the detail query, S161 and the log routine all use it.
		/// </summary>
		private long AV8EmpCodigo ;
		private long A1EmpCodigo ;
		/// <summary>
		/// Current 1-based write position on the sheet. The formatting routines read it, so it must
		/// be set before each call.
		/// </summary>
		private long AV19WorkingRow ;
		private long AV20WorkingCol ;
		private long AV79EmpCodigoAtual ;
		private long AV64AuxEmpCodigo ;
		/// <summary>
		/// Running totals for one type or one status across every company in
		/// AV78CollectionAuxEmpCodigo; executePrivate resets them before each type or status.
		/// </summary>
		private long AV43TotalDocTipo ;
		private long AV36TotalDocStatus ;
		private long A30CAESeq ;
		private long A499CFENumReferencia ;
		private long A986CFENSU ;
		private long AV30CAESeq ;
		private long AV31CAEId ;
		private long A148CAEId ;
		/// <summary>
		/// Count returned by pnuc327 in the most recent S181 call.
		/// </summary>
		private long AV66AuxTotalCFE ;
		private decimal A74CFETotMntPagar ;
		private decimal A58CFETotTipCambio ;
		private decimal A59CFETotMntNaoGravado ;
		private decimal A60CFETotMntExportacao ;
		private decimal A61CFETotMntImpPercebido ;
		private decimal A62CFETotMntIVASuspenso ;
		private decimal A63CFETotMntIVAMinima ;
		private decimal A64CFETotMntIVABasica ;
		private decimal A65CFETotMntIVAOutra ;
		private decimal A68CFETotIVAMinima ;
		private decimal A69CFETotIVABasica ;
		private decimal A70CFETotIVAOutra ;
		private decimal A71CFETotMntTotal ;
		private decimal A72CFETotMntTotRetido ;
		private decimal A73CFETotMntNaoFaturavel ;
		private decimal A1189CFETotMntCreditoFiscal ;
		private decimal A435CFEEfectivo ;
		private decimal A436CFEPesoTotal ;
		private decimal A437CFECambio ;
		private decimal A40000GXC1 ;
		/// <summary>
		/// Number staging value for the current cell; zero means that no number is written.
		/// </summary>
		private decimal AV28Number ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV11EmpRuc ;
		private string AV91Pgmdesc ;
		private string A446CFEEmpRuc ;
		private string A49CFERcpCodPais ;
		private string A1105CFEMndCodPais ;
		private string AV101Pgmname ;
		private string AV61AuxCFEEmpRuc ;
		private string GXt_char3 ;
		private DateTime A31CFEDatHorAssinatura ;
		private DateTime AV51DateTime ;
		private DateTime GXt_dtime1 ;
		private DateTime AV81EmptyDateTime ;
		private DateTime AV22FechaIni ;
		private DateTime AV21FechaFin ;
		private DateTime AV76DataHoje ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A448CFEDatAssinatura ;
		private DateTime A2008CFEFechaValor ;
		private DateTime A37CFEDtaVencimento ;
		private DateTime A33CFEPerDesde ;
		private DateTime A34CFEPerHasta ;
		private DateTime AV29Date ;
		private DateTime AV34CAEDtaVencimento ;
		private DateTime A152CAEDtaAutorizacao ;
		private DateTime A153CAEDtaVencimento ;
		private DateTime AV33CAEDtaAutorizacao ;
		private DateTime AV58AuxCFEDatAssinaturaInicial ;
		private DateTime AV57AuxCFEDatAssinaturaFinal ;
		private DateTime AV60AuxCFEDatEmissInicial ;
		private DateTime AV59AuxCFEDatEmissFinal ;
		/// <summary>
		/// Early-exit request from a subroutine, checked after every subroutine call.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Tells the detail query whether the type list should restrict the documents.
		/// </summary>
		private bool AV53isFlagFilTipoCfe ;
		private bool n1628CFECobranzaPropia ;
		private bool n2008CFEFechaValor ;
		private bool n31CFEDatHorAssinatura ;
		private bool n919CFEIdCompra ;
		private bool n855CFEImp ;
		private bool n854CFEImpresora ;
		private bool n858CFEImpCantidad ;
		private bool n866CFEImpFormato ;
		private bool n273CFEHASH ;
		private bool n953CFEExpClaVenta ;
		private bool n954CFEExpModVenta ;
		private bool n955CFEExpViaTransporte ;
		private bool n1508CFEIvaAlDia ;
		private bool n1504CFESecretoProfesional ;
		private bool n2004CFEIndCompraME ;
		private bool n48CFERcpTipDoc ;
		private bool n990CFERcpTipDocDsc ;
		private bool n49CFERcpCodPais ;
		private bool n50CFERcpNroDocumento ;
		private bool n898CFERcpInfoAdicional ;
		private bool n912CFERcpEndPais ;
		private bool n922CFERcpEndDstEntrega ;
		private bool n976CFEEmlArchivos ;
		private bool n1107CFEMndRazSocial ;
		private bool n1103CFEMndTipDoc ;
		private bool n1104CFEMndTipDocDsc ;
		private bool n1106CFEMndNroDocumento ;
		private bool n1105CFEMndCodPais ;
		private bool n1108CFEMndEncriptar ;
		private bool n1189CFETotMntCreditoFiscal ;
		private bool n1190CFEInfAdicional ;
		private bool n1362CFEUsrNome ;
		private bool n1632CFEPagoCuentaTerceros ;
		private bool n986CFENSU ;
		private bool n40000GXC1 ;
		/// <summary>
		/// True when pnuc012 marks the current document's type as a credit note; it decides whether
		/// positive amounts are negated.
		/// </summary>
		private bool AV82isNotaCredito ;
		private bool AV83isNotaDebito ;
		private string A386CFEAdenda ;
		/// <summary>
		/// Text staging value for the current cell; it takes priority over the number and the
		/// dates.
		/// </summary>
		private string AV24Text ;
		private string AV18ErrorDsc ;
		private string AV49TextoDesde ;
		private string AV50TextoAte ;
		private string A810EmpRazSocial ;
		private string A563EmpNomSucursal ;
		private string AV13CFEEmiRazSocial ;
		private string AV46EmpNomSucursal ;
		private string AV16Diretorio ;
		private string AV9Filename ;
		private string A27CFESerie ;
		private string A51CFERcpRazSocial ;
		private string A919CFEIdCompra ;
		private string A855CFEImp ;
		private string A854CFEImpresora ;
		private string A273CFEHASH ;
		private string A953CFEExpClaVenta ;
		private string A1508CFEIvaAlDia ;
		private string A1504CFESecretoProfesional ;
		private string A39CFEEmiRazSocial ;
		private string A40CFEEmiNomComercial ;
		private string A41CFEEmiGiroEmis ;
		private string A42CFEEmiTelefone ;
		private string A243CFEEmiTelefone2 ;
		private string A43CFEEmiEmail ;
		private string A44CFEEmiNomSucursal ;
		private string A45CFEEmiDomFiscal ;
		private string A46CFEEmiCidade ;
		private string A47CFEEmiDepartamento ;
		private string A990CFERcpTipDocDsc ;
		private string A50CFERcpNroDocumento ;
		private string A52CFERcpEndereco ;
		private string A53CFERcpCidade ;
		private string A54CFERcpDepartamento ;
		private string A56CFERcpEmail ;
		private string A898CFERcpInfoAdicional ;
		private string A912CFERcpEndPais ;
		private string A922CFERcpEndDstEntrega ;
		private string A1107CFEMndRazSocial ;
		private string A1104CFEMndTipDocDsc ;
		private string A1106CFEMndNroDocumento ;
		private string A1108CFEMndEncriptar ;
		private string A57CFETotTipMoeda ;
		private string A1190CFEInfAdicional ;
		private string A445CFEAcimaUI ;
		private string A1362CFEUsrNome ;
		private string OV52CFESecretoProfesional ;
		private string AV52CFESecretoProfesional ;
		private string AV25CampoNome ;
		private string AV80Empty_CFERcpIsEmailInvalido ;
		private string AV65AuxErrorDsc ;
		private string AV77Exception ;
		/// <summary>
		/// Type filter shared by both count sections and the detail query, filled once per run in
		/// executePrivate.
		/// </summary>
		private GxSimpleCollection<short> AV74CFETipoCollection ;
		private GxSimpleCollection<short> AV86GXV1 ;
		private GxSimpleCollection<short> AV88GXV3 ;
		private GxSimpleCollection<short> AV92GXV5 ;
		private GxSimpleCollection<short> AV95GXV8 ;
		private GxSimpleCollection<short> AV10SDTCamposExportar_gxTpr_Cfestatus ;
		private GxSimpleCollection<short> AV62AuxCFEStatusLista ;
		private GxSimpleCollection<short> AV63AuxCFETipoLista ;
		private GxSimpleCollection<short> AV104GXV13 ;
		private GxSimpleCollection<short> AV106GXV15 ;
		private GxSimpleCollection<short> AV69EmptyCFEStatusAcuseLista ;
		private GxSimpleCollection<short> AV68EmptyCFEOrigemLista ;
		/// <summary>
		/// Company codes whose counts are added together, filled by S161.
		/// </summary>
		private GxSimpleCollection<long> AV78CollectionAuxEmpCodigo ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider: index 0 company, 1 documents, 2 CAE, 3 companies by RUC.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00E52_A1EmpCodigo ;
		private string[] P00E52_A156EmpRuc ;
		private string[] P00E52_A810EmpRazSocial ;
		private string[] P00E52_A563EmpNomSucursal ;
		/// <summary>
		/// Single-element buffers that cursor 1 fills for the current document; the n-prefixed
		/// arrays carry the null indicators of the nullable columns.
		/// </summary>
		private short[] P00E54_A26CFEtipo ;
		private short[] P00E54_A29CFEStatus ;
		private DateTime[] P00E54_A448CFEDatAssinatura ;
		private DateTime[] P00E54_A32CFEDatEmiss ;
		private long[] P00E54_A1EmpCodigo ;
		private string[] P00E54_A446CFEEmpRuc ;
		private long[] P00E54_A30CAESeq ;
		private short[] P00E54_A1628CFECobranzaPropia ;
		private bool[] P00E54_n1628CFECobranzaPropia ;
		private string[] P00E54_A27CFESerie ;
		private int[] P00E54_A28CFENumero ;
		private DateTime[] P00E54_A2008CFEFechaValor ;
		private bool[] P00E54_n2008CFEFechaValor ;
		private string[] P00E54_A51CFERcpRazSocial ;
		private decimal[] P00E54_A74CFETotMntPagar ;
		private DateTime[] P00E54_A31CFEDatHorAssinatura ;
		private bool[] P00E54_n31CFEDatHorAssinatura ;
		private short[] P00E54_A453CFEStatusAcuse ;
		private DateTime[] P00E54_A37CFEDtaVencimento ;
		private string[] P00E54_A919CFEIdCompra ;
		private bool[] P00E54_n919CFEIdCompra ;
		private string[] P00E54_A855CFEImp ;
		private bool[] P00E54_n855CFEImp ;
		private string[] P00E54_A854CFEImpresora ;
		private bool[] P00E54_n854CFEImpresora ;
		private short[] P00E54_A858CFEImpCantidad ;
		private bool[] P00E54_n858CFEImpCantidad ;
		private short[] P00E54_A866CFEImpFormato ;
		private bool[] P00E54_n866CFEImpFormato ;
		private long[] P00E54_A499CFENumReferencia ;
		private string[] P00E54_A273CFEHASH ;
		private bool[] P00E54_n273CFEHASH ;
		private DateTime[] P00E54_A33CFEPerDesde ;
		private DateTime[] P00E54_A34CFEPerHasta ;
		private short[] P00E54_A35CFEMntBruto ;
		private short[] P00E54_A36CFEFmaPagamento ;
		private short[] P00E54_A38CFETipTranslado ;
		private short[] P00E54_A1082CFETpoOperacion ;
		private string[] P00E54_A953CFEExpClaVenta ;
		private bool[] P00E54_n953CFEExpClaVenta ;
		private short[] P00E54_A954CFEExpModVenta ;
		private bool[] P00E54_n954CFEExpModVenta ;
		private short[] P00E54_A955CFEExpViaTransporte ;
		private bool[] P00E54_n955CFEExpViaTransporte ;
		private string[] P00E54_A1508CFEIvaAlDia ;
		private bool[] P00E54_n1508CFEIvaAlDia ;
		private string[] P00E54_A1504CFESecretoProfesional ;
		private bool[] P00E54_n1504CFESecretoProfesional ;
		private short[] P00E54_A2004CFEIndCompraME ;
		private bool[] P00E54_n2004CFEIndCompraME ;
		private short[] P00E54_A447CFEEmpCodDGISucursal ;
		private string[] P00E54_A39CFEEmiRazSocial ;
		private string[] P00E54_A40CFEEmiNomComercial ;
		private string[] P00E54_A41CFEEmiGiroEmis ;
		private string[] P00E54_A42CFEEmiTelefone ;
		private string[] P00E54_A243CFEEmiTelefone2 ;
		private string[] P00E54_A43CFEEmiEmail ;
		private string[] P00E54_A44CFEEmiNomSucursal ;
		private string[] P00E54_A45CFEEmiDomFiscal ;
		private string[] P00E54_A46CFEEmiCidade ;
		private string[] P00E54_A47CFEEmiDepartamento ;
		private short[] P00E54_A48CFERcpTipDoc ;
		private bool[] P00E54_n48CFERcpTipDoc ;
		private string[] P00E54_A990CFERcpTipDocDsc ;
		private bool[] P00E54_n990CFERcpTipDocDsc ;
		private string[] P00E54_A49CFERcpCodPais ;
		private bool[] P00E54_n49CFERcpCodPais ;
		private string[] P00E54_A50CFERcpNroDocumento ;
		private bool[] P00E54_n50CFERcpNroDocumento ;
		private string[] P00E54_A52CFERcpEndereco ;
		private string[] P00E54_A53CFERcpCidade ;
		private string[] P00E54_A54CFERcpDepartamento ;
		private int[] P00E54_A55CFERcpCodPostal ;
		private string[] P00E54_A56CFERcpEmail ;
		private string[] P00E54_A898CFERcpInfoAdicional ;
		private bool[] P00E54_n898CFERcpInfoAdicional ;
		private string[] P00E54_A912CFERcpEndPais ;
		private bool[] P00E54_n912CFERcpEndPais ;
		private string[] P00E54_A922CFERcpEndDstEntrega ;
		private bool[] P00E54_n922CFERcpEndDstEntrega ;
		private short[] P00E54_A976CFEEmlArchivos ;
		private bool[] P00E54_n976CFEEmlArchivos ;
		private string[] P00E54_A1107CFEMndRazSocial ;
		private bool[] P00E54_n1107CFEMndRazSocial ;
		private short[] P00E54_A1103CFEMndTipDoc ;
		private bool[] P00E54_n1103CFEMndTipDoc ;
		private string[] P00E54_A1104CFEMndTipDocDsc ;
		private bool[] P00E54_n1104CFEMndTipDocDsc ;
		private string[] P00E54_A1106CFEMndNroDocumento ;
		private bool[] P00E54_n1106CFEMndNroDocumento ;
		private string[] P00E54_A1105CFEMndCodPais ;
		private bool[] P00E54_n1105CFEMndCodPais ;
		private string[] P00E54_A1108CFEMndEncriptar ;
		private bool[] P00E54_n1108CFEMndEncriptar ;
		private string[] P00E54_A57CFETotTipMoeda ;
		private decimal[] P00E54_A58CFETotTipCambio ;
		private decimal[] P00E54_A59CFETotMntNaoGravado ;
		private decimal[] P00E54_A60CFETotMntExportacao ;
		private decimal[] P00E54_A61CFETotMntImpPercebido ;
		private decimal[] P00E54_A62CFETotMntIVASuspenso ;
		private decimal[] P00E54_A63CFETotMntIVAMinima ;
		private decimal[] P00E54_A64CFETotMntIVABasica ;
		private decimal[] P00E54_A65CFETotMntIVAOutra ;
		private decimal[] P00E54_A68CFETotIVAMinima ;
		private decimal[] P00E54_A69CFETotIVABasica ;
		private decimal[] P00E54_A70CFETotIVAOutra ;
		private decimal[] P00E54_A71CFETotMntTotal ;
		private decimal[] P00E54_A72CFETotMntTotRetido ;
		private decimal[] P00E54_A73CFETotMntNaoFaturavel ;
		private decimal[] P00E54_A1189CFETotMntCreditoFiscal ;
		private bool[] P00E54_n1189CFETotMntCreditoFiscal ;
		private short[] P00E54_A66CFETotIVATaxMinima ;
		private short[] P00E54_A67CFETotIVATaxBasica ;
		private string[] P00E54_A1190CFEInfAdicional ;
		private bool[] P00E54_n1190CFEInfAdicional ;
		private string[] P00E54_A445CFEAcimaUI ;
		private decimal[] P00E54_A435CFEEfectivo ;
		private decimal[] P00E54_A436CFEPesoTotal ;
		private decimal[] P00E54_A437CFECambio ;
		private short[] P00E54_A812CFEOrigem ;
		private string[] P00E54_A1362CFEUsrNome ;
		private bool[] P00E54_n1362CFEUsrNome ;
		private string[] P00E54_A386CFEAdenda ;
		private short[] P00E54_A1632CFEPagoCuentaTerceros ;
		private bool[] P00E54_n1632CFEPagoCuentaTerceros ;
		private long[] P00E54_A986CFENSU ;
		private bool[] P00E54_n986CFENSU ;
		private decimal[] P00E54_A40000GXC1 ;
		private bool[] P00E54_n40000GXC1 ;
		private bool[] P00E54_n1082CFETpoOperacion ;
		/// <summary>
		/// Buffers for cursor 2, which reads the CAE record by sequence.
		/// </summary>
		private long[] P00E55_A30CAESeq ;
		private long[] P00E55_A148CAEId ;
		private int[] P00E55_A150CAENroIni ;
		private int[] P00E55_A151CAENroFim ;
		private DateTime[] P00E55_A152CAEDtaAutorizacao ;
		private DateTime[] P00E55_A153CAEDtaVencimento ;
		/// <summary>
		/// Buffers for cursor 3, which reads the companies that share a RUC.
		/// </summary>
		private string[] P00E56_A156EmpRuc ;
		private long[] P00E56_A1EmpCodigo ;
		private string aP1_Filename ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		/// <summary>
		/// Workbook written by this run: opened in executePrivate, saved at the end, and the source
		/// of the final error outputs.
		/// </summary>
		private GeneXus.Office.ExcelDocumentI AV15ExcelDocument ;
		private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV67Empty_SDT_CFE_Emitidos ;
		private GxFile AV45File ;
		private SdtSDTCampo AV23SDTCampo ;
		/// <summary>
		/// The request object; executePrivate may add default statuses to its status list during
		/// the run.
		/// </summary>
		private SdtSDTCamposExportar AV10SDTCamposExportar ;
		private SdtSDTFiltros AV73SDTFiltros ;
	}

}
