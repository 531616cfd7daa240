/*
 * Handles a print request for CFE records of one company. ExecutePrivate reads a document limit
 * from a parameter row and checks the company with pnuc152. It then validates the request filters
 * in a fixed order and stops at the first failure, setting a numbered error code. When every check
 * passes, S111 runs S121 (company print type), S131 (count of matching CFEs), S141 (list of CFEs,
 * capped by the limit) and S151 (per-CFE printing and update of stored print settings) in that
 * order, and these share their results through instance fields. returnInSub carries a stop signal
 * from a subroutine back to its caller, and cleanup commits the default data store and closes the
 * cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc236 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, so IsMain is true
		/// and cleanup will also close the connections.
		/// </summary>
		public pnuc236( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context, so IsMain is false
		/// and cleanup leaves the caller's connections open.
		/// </summary>
		public pnuc236( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the procedure synchronously. aP1_Origem value 2 changes the type-1 print path in
		/// S151: pnuc168 is skipped, and instead of printing through pcfe131 it returns a per-CFE
		/// item built from pnuc080 and pnuc098. Both outputs are read from the fields after
		/// ExecutePrivate returns, and on a rejected request the header carries the code and
		/// message.
		/// </summary>
		public void execute( SdtSDTImpresion aP0_SDTImpresion ,
							 short aP1_Origem ,
							 out SdtSDTImpresionRetorno aP2_SDTImpresionRetorno ,
							 out SdtSDTEmissionPDERetorno_Datos_OnlineItem aP3_SDTEmissionPDERetorno_OnlineItem )
		{
			this.AV8SDTImpresion = aP0_SDTImpresion;
			this.AV91Origem = aP1_Origem;
			this.AV9SDTImpresionRetorno = new SdtSDTImpresionRetorno(context) ;
			this.AV90SDTEmissionPDERetorno_OnlineItem = new SdtSDTEmissionPDERetorno_Datos_OnlineItem(context) ;
			// initialize replaces the return objects created just above and allocates the cursor
			// buffers and the data store provider, so it must run before ExecutePrivate. It does
			// not touch the stored inputs.
			initialize();
			ExecutePrivate();
			aP2_SDTImpresionRetorno=this.AV9SDTImpresionRetorno;
			aP3_SDTEmissionPDERetorno_OnlineItem=this.AV90SDTEmissionPDERetorno_OnlineItem;
		}

		/// <summary>
		/// Same run as execute, but the online item is returned directly and the second output is
		/// written into the aP3 field.
		/// </summary>
		public SdtSDTEmissionPDERetorno_Datos_OnlineItem executeUdp( SdtSDTImpresion aP0_SDTImpresion ,
																	 short aP1_Origem ,
																	 out SdtSDTImpresionRetorno aP2_SDTImpresionRetorno )
		{
			execute(aP0_SDTImpresion, aP1_Origem, out aP2_SDTImpresionRetorno, out aP3_SDTEmissionPDERetorno_OnlineItem);
			return AV90SDTEmissionPDERetorno_OnlineItem ;
		}

		/// <summary>
		/// Stores the inputs like execute but hands the run to SubmitImpl from the GXProcedure
		/// base. The outputs are taken from the fields right after SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTImpresion aP0_SDTImpresion ,
								   short aP1_Origem ,
								   out SdtSDTImpresionRetorno aP2_SDTImpresionRetorno ,
								   out SdtSDTEmissionPDERetorno_Datos_OnlineItem aP3_SDTEmissionPDERetorno_OnlineItem )
		{
			this.AV8SDTImpresion = aP0_SDTImpresion;
			this.AV91Origem = aP1_Origem;
			this.AV9SDTImpresionRetorno = new SdtSDTImpresionRetorno(context) ;
			this.AV90SDTEmissionPDERetorno_OnlineItem = new SdtSDTEmissionPDERetorno_Datos_OnlineItem(context) ;
			SubmitImpl();
			aP2_SDTImpresionRetorno=this.AV9SDTImpresionRetorno;
			aP3_SDTEmissionPDERetorno_OnlineItem=this.AV90SDTEmissionPDERetorno_OnlineItem;
		}

		protected override void ExecutePrivate( )
		{
			// Reset the outcome so a run starts with code 0 and an empty message. AV35TipoLog 1 is
			// passed to both log calls, S201 and S221.
			AV17ErrorCode = 0;
			AV18ErrorDsc = "";
			AV24EmpSucStatus = 0;
			AV35TipoLog = 1;
			AV101Empty_EmailEnvio = "";
			AV102Empty_ArquivoExportacao = "";
			AV103Empty_TipoExportacao = 0;
			// Copies of the request header and filters. Most subroutines read these fields, but
			// S131, S141 and S181 still read the specific-CFE list from the request itself.
			AV10EmpCodigo = AV8SDTImpresion.gxTpr_Encabezado.gxTpr_Empcodigo;
			AV11CFETipo = AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfetipo;
			AV12CFESerie = AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfeserie;
			AV13CFETipoFecha = AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfetipofecha;
			AV14CFEFechaIni = AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfefechaini;
			AV15CFEFechaFin = AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfefechafin;
			AV16CFEStatus = AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfestatus;
			AV19CFENroIni = AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfesfaixa.gxTpr_Cfenroini;
			AV20CFENroFin = AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfesfaixa.gxTpr_Cfenrofin;
			AV21CFEImpresora = AV8SDTImpresion.gxTpr_Filtros.gxTpr_Confimpresion.gxTpr_Cfeimpresora;
			AV22CFEImpCantidad = AV8SDTImpresion.gxTpr_Filtros.gxTpr_Confimpresion.gxTpr_Cfeimpcantidad;
			AV23CFEImpFormato = AV8SDTImpresion.gxTpr_Filtros.gxTpr_Confimpresion.gxTpr_Cfeimpformato;
			/* Using cursor P00NP2 */
			pr_default.execute(0);
			// Reads every parameter row, so with several rows the last one's ParQtdDocRequisicao
			// wins. With no rows, AV100ParQtdDocRequisicao keeps its earlier value, which is 0 on
			// a new instance.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1541ParQtdDocRequisicao = P00NP2_A1541ParQtdDocRequisicao[0];
				n1541ParQtdDocRequisicao = P00NP2_n1541ParQtdDocRequisicao[0];
				A224ParCodigo = P00NP2_A224ParCodigo[0];
				AV100ParQtdDocRequisicao = A1541ParQtdDocRequisicao;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Upper bound for the date-interval check (error 285); the same value fills %1 in that
			// message.
			AV39intervaloDias = 30;
			// This cap bounds the list built in S141 and decides which summary message S111
			// writes.
			AV60limiteCFEpImprimir = (long)(AV100ParQtdDocRequisicao);
			// The company is checked with mode 2 before any filter. A nonzero code from pnuc152 is
			// reported with its own description, written to the header and logged.
			new GeneXus.Programs.pnuc152(context ).execute(  AV10EmpCodigo, ref  AV24EmpSucStatus,  2, out  AV17ErrorCode, out  AV18ErrorDsc) ;
			if ( 0 != AV17ErrorCode )
			{
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			// pnuc237 flags the requested CFE type. A true result rejects the request later with
			// 280, and S131 makes the same call per row to drop flagged types from its count.
			GXt_boolean1 = AV26isContingencia;
			new GeneXus.Programs.pnuc237(context ).execute(  AV11CFETipo, out  GXt_boolean1) ;
			AV26isContingencia = GXt_boolean1;
			// These three only set flags: format error (S171), date-type validity (S191) and
			// presence of specific numbers or references (S181). The chain below reads these
			// flags, so the three must run first.
			S171 ();
			if (returnInSub) { cleanup(); return; }
			S191 ();
			if (returnInSub) { cleanup(); return; }
			S181 ();
			if (returnInSub) { cleanup(); return; }
			// The checks run in this order and the first match wins. Error 196 means there is
			// nothing at all to filter on. Example: a request with only CFENroFin = 50 passes 196,
			// because a filter is present, and stops at 170.
			if ( ( AV11CFETipo == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie)) && String.IsNullOrEmpty(StringUtil.RTrim( AV13CFETipoFecha)) && (DateTime.MinValue==AV14CFEFechaIni) && (DateTime.MinValue==AV15CFEFechaFin) && ( AV16CFEStatus == 0 ) && ( AV19CFENroIni == 0 ) && ( AV20CFENroFin == 0 ) && ! AV48isTemCFENro && ! AV47isTemCFENumReferencia )
			{
				// Each rejection follows the same pattern: set the code, get its text from
				// pcfe025, write the header (S161), log it (S201), then clean up and return.
				AV17ErrorCode = 196;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			else if ( ( AV20CFENroFin != 0 ) && ( 0 == AV19CFENroIni ) )
			{
				// An end number without a start number.
				AV17ErrorCode = 170;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			else if ( ( AV19CFENroIni != 0 ) && ( 0 == AV20CFENroFin ) )
			{
				// A start number without an end number.
				AV17ErrorCode = 171;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			else if ( ( ( AV19CFENroIni != 0 ) && ( AV20CFENroFin != 0 ) || AV48isTemCFENro ) && ( ( AV11CFETipo == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie)) ) )
			{
				AV17ErrorCode = 283;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			else if ( ( ( AV11CFETipo != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie)) ) && ( ( AV19CFENroIni == 0 ) && ( AV20CFENroFin == 0 ) && ! AV48isTemCFENro && ! AV47isTemCFENumReferencia ) )
			{
				// A type or series given without a range or a specific list is refused.
				AV17ErrorCode = 284;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			else if ( ( AV48isTemCFENro || AV47isTemCFENumReferencia ) && ( ( AV19CFENroIni != 0 ) || ( 0 != AV20CFENroFin ) ) )
			{
				// A specific list cannot be combined with range bounds.
				AV17ErrorCode = 287;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			else if ( ! AV48isTemCFENro && ! AV47isTemCFENumReferencia && ( AV19CFENroIni == 0 ) && ( AV20CFENroFin == 0 ) && ( (DateTime.MinValue==AV14CFEFechaIni) || (DateTime.MinValue==AV15CFEFechaFin) ) )
			{
				// Reached only with no range and no specific list. Check 284 has already excluded
				// a type or series here, so a date period is the only filter left and both of its
				// dates must be set.
				AV17ErrorCode = 282;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			else if ( DateTimeUtil.ResetTime( AV14CFEFechaIni) > DateTimeUtil.ResetTime( AV15CFEFechaFin) )
			{
				// Time parts are cleared so only calendar days are compared. With a specific list
				// both dates may be MinValue, and that passes this check.
				AV17ErrorCode = 217;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			else if ( new GeneXus.Programs.pnuc107(context).executeUdp(  AV15CFEFechaFin,  AV14CFEFechaIni) > AV39intervaloDias )
			{
				// pnuc107 gets the end date first, then the start date. A result above 30 is
				// refused, and 30 is written into the message.
				AV17ErrorCode = 285;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, StringUtil.LTrimStr( (decimal)(AV39intervaloDias), 4, 0), "", "", "", "", "", "", "", "");
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			else if ( AV26isContingencia )
			{
				// Uses the pnuc237 result from above; the type's domain description fills the
				// message.
				AV17ErrorCode = 280;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)AV11CFETipo), "", "", "", "", "", "", "", "");
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			else if ( ( AV16CFEStatus == 1 ) || ( AV16CFEStatus == 3 ) || ( AV16CFEStatus == 6 ) || ( AV16CFEStatus == 8 ) )
			{
				// Status filters 1, 3, 6 and 8 are refused; the status domain description fills
				// the message.
				AV17ErrorCode = 281;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, gxdomainstatuscfe.getDescription(context,(short)AV16CFEStatus), "", "", "", "", "", "", "", "");
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			else if ( AV27isErroFormatoImpressao )
			{
				// Set by S171 when a nonzero format is not in the print-format domain.
				AV17ErrorCode = 253;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			else if ( ! AV50isValidoCFETipoFecha )
			{
				// Set by S191; an empty date type counts as valid.
				AV17ErrorCode = 286;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			// All checks passed. S111 does the listing and printing and writes the final header
			// itself.
			S111 ();
			if (returnInSub) { cleanup(); return; }
			cleanup();
		}

		/// <summary>
		/// Runs the print phase, and any of the four steps can end it through returnInSub. It
		/// finishes with returnInSub set, which ExecutePrivate answers with cleanup, the same as
		/// falling through.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13CFETipoFecha)) )
			{
				// S191 accepted an empty date type. It becomes "E" only now, so the counting and
				// listing cursors get a concrete value.
				AV13CFETipoFecha = "E";
			}
			S121 ();
			if (returnInSub) return;
			S131 ();
			if (returnInSub) return;
			S141 ();
			if (returnInSub) return;
			S151 ();
			if (returnInSub) return;
			// The list has been used by S151 and is cleared before the summary.
			AV58SDTlistaCFEpImprimir.Clear();
			// Errors from S121 and S131 return before this point, so here AV17ErrorCode is still
			// 0. Per-CFE failures from S151 appear only in Errores, and the overall code becomes
			// 100.
			if ( 0 == AV17ErrorCode )
			{
				AV17ErrorCode = 100;
				// Example: 120 matches with a limit of 100 gives the limit message with 120 and
				// 100, whatever was printed. Otherwise the message reports
				// AV87qtdCFERealmenteImpressos as none, one or a number.
				if ( AV52qtdCFEpImprimir > AV60limiteCFEpImprimir )
				{
					AV18ErrorDsc = "El proceso encontró %1 CFE, pero fueron enviados para impresión solamente %2 (limite). Para imprimir los demás, hay que cambiar los parámetros de envío de forma que la impresión sea realizada en etapas";
					AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, StringUtil.LTrimStr( (decimal)(AV52qtdCFEpImprimir), 10, 0), StringUtil.LTrimStr( (decimal)(AV60limiteCFEpImprimir), 10, 0), "", "", "", "", "", "", "");
				}
				else
				{
					if ( AV87qtdCFERealmenteImpressos == 0 )
					{
						AV18ErrorDsc = "Ningún CFE fue impreso";
					}
					else if ( AV87qtdCFERealmenteImpressos == 1 )
					{
						AV18ErrorDsc = "Un CFE fue enviado para impresión con éxito";
					}
					else
					{
						AV18ErrorDsc = "%1 documentos fueron enviados para impresión";
						AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, StringUtil.LTrimStr( (decimal)(AV87qtdCFERealmenteImpressos), 10, 0), "", "", "", "", "", "", "", "");
					}
				}
			}
			// The header gets code 100 and the summary. S201 is not called on this path, so a
			// completed run is not logged.
			S161 ();
			if (returnInSub) return;
			returnInSub = true;
			if (true) return;
		}

		/// <summary>
		/// Sets AV27isErroFormatoImpressao. Format 0 means none was requested and is accepted. Any
		/// other value must equal one of the print-format domain values, found by a 1-based scan of
		/// the whole list.
		/// </summary>
		protected void S171( )
		{
			returnInSub = false;
			AV33isErroFormatoImpessao = false;
			AV29isAchouFormato = false;
			if ( AV23CFEImpFormato == 0 )
			{
				AV27isErroFormatoImpressao = false;
				AV23CFEImpFormato = 0;
			}
			else
			{
				AV105GXV1 = gxdomainformatoimpressao.getValues();
				AV106GXV2 = 1;
				while ( AV106GXV2 <= AV105GXV1.Count )
				{
					AV36AuxCFEImpFormato = AV105GXV1.GetNumeric(AV106GXV2);
					if ( AV23CFEImpFormato == AV36AuxCFEImpFormato )
					{
						AV29isAchouFormato = true;
					}
					AV106GXV2 = (int)(AV106GXV2+1);
				}
				if ( AV29isAchouFormato )
				{
					AV27isErroFormatoImpressao = false;
				}
				else
				{
					AV27isErroFormatoImpressao = true;
				}
			}
		}

		/// <summary>
		/// Scans every specific-CFE item and raises AV48isTemCFENro or AV47isTemCFENumReferencia
		/// when any item has a nonzero number or reference. Items with both values zero are
		/// ignored, so a list of such items behaves like no list.
		/// </summary>
		protected void S181( )
		{
			returnInSub = false;
			AV48isTemCFENro = false;
			AV47isTemCFENumReferencia = false;
			AV107GXV3 = 1;
			while ( AV107GXV3 <= AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfesespecificos.Count )
			{
				AV41SDTImpresionFiltrosCFEEspecificos = ((SdtSDTImpresion_Filtros_CFEsEspecificosItem)AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfesespecificos.Item(AV107GXV3));
				if ( ! (0==AV41SDTImpresionFiltrosCFEEspecificos.gxTpr_Cfenro) )
				{
					AV48isTemCFENro = true;
				}
				if ( ! (0==AV41SDTImpresionFiltrosCFEEspecificos.gxTpr_Cfenumreferencia) )
				{
					AV47isTemCFENumReferencia = true;
				}
				AV107GXV3 = (int)(AV107GXV3+1);
			}
		}

		/// <summary>
		/// An empty date type is valid, and S111 later defaults it to "E". Otherwise it must match
		/// one value of the date-type domain under StrCmp.
		/// </summary>
		protected void S191( )
		{
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13CFETipoFecha)) )
			{
				AV50isValidoCFETipoFecha = false;
				AV108GXV4 = gxdomaintipodata.getValues();
				AV109GXV5 = 1;
				while ( AV109GXV5 <= AV108GXV4.Count )
				{
					AV49AuxCFETipoFecha = (string)(AV108GXV4.Item(AV109GXV5));
					if ( StringUtil.StrCmp(AV13CFETipoFecha, AV49AuxCFETipoFecha) == 0 )
					{
						AV50isValidoCFETipoFecha = true;
					}
					AV109GXV5 = (int)(AV109GXV5+1);
				}
			}
			else
			{
				AV50isValidoCFETipoFecha = true;
			}
		}

		/// <summary>
		/// Reads the company's print type from the first row for AV10EmpCodigo; the break after one
		/// row makes this a first-row-only read.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			/* Using cursor P00NP3 */
			pr_default.execute(1, new Object[] {AV10EmpCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P00NP3_A1EmpCodigo[0];
				A840EmpImpTipo = P00NP3_A840EmpImpTipo[0];
				n840EmpImpTipo = P00NP3_n840EmpImpTipo[0];
				AV51EmpImpTipo = (short)(A840EmpImpTipo);
				 /* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// 0, which includes no row found on a new instance, stops the run with 288. The header
			// and log are written, and returnInSub is set so S111 stops too.
			if ( AV51EmpImpTipo == 0 )
			{
				AV17ErrorCode = 288;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				S161 ();
				if (returnInSub) return;
				S201 ();
				if (returnInSub) return;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Counts the matching CFEs into AV52qtdCFEpImprimir. S111 compares this count with the
		/// limit, and a count of 0 rejects the run with 289.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			AV52qtdCFEpImprimir = 0;
			// With a specific list, each item runs an aggregate cursor filtered by that item's
			// number and reference, and the single value it returns is added to the total.
			if ( AV48isTemCFENro || AV47isTemCFENumReferencia )
			{
				AV111GXV6 = 1;
				while ( AV111GXV6 <= AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfesespecificos.Count )
				{
					AV41SDTImpresionFiltrosCFEEspecificos = ((SdtSDTImpresion_Filtros_CFEsEspecificosItem)AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfesespecificos.Item(AV111GXV6));
					AV53AuxCFENumero = AV41SDTImpresionFiltrosCFEEspecificos.gxTpr_Cfenro;
					AV54AuxCFENumReferencia = AV41SDTImpresionFiltrosCFEEspecificos.gxTpr_Cfenumreferencia;
					// dynParam receives the filter values and table columns so the cursor can
					// choose its conditions before execute. execute passes the start and end dates
					// twice, and the item's number and reference take the place of the range
					// bounds.
					pr_default.dynParam(2, new Object[]{ new Object[]{
														 AV11CFETipo ,
														 AV12CFESerie ,
														 AV13CFETipoFecha ,
														 AV14CFEFechaIni ,
														 AV15CFEFechaFin ,
														 AV16CFEStatus ,
														 AV53AuxCFENumero ,
														 AV54AuxCFENumReferencia ,
														 A26CFEtipo ,
														 A27CFESerie ,
														 A32CFEDatEmiss ,
														 A448CFEDatAssinatura ,
														 A29CFEStatus ,
														 A28CFENumero ,
														 A499CFENumReferencia ,
														 AV10EmpCodigo } ,
														 new int[]{
														 2, 8, 8, 2, 3, 4, 2, 8, 8, 2, 3, 4, 4
														 }
					});
					/* Using cursor P00NP4 */
					pr_default.execute(2, new Object[] {AV10EmpCodigo, AV11CFETipo, AV12CFESerie, AV14CFEFechaIni, AV15CFEFechaFin, AV14CFEFechaIni, AV15CFEFechaFin, AV16CFEStatus, AV53AuxCFENumero, AV54AuxCFENumReferencia});
					cV52qtdCFEpImprimir = P00NP4_AV52qtdCFEpImprimir[0];
					pr_default.close(2);
					AV52qtdCFEpImprimir = (long)(AV52qtdCFEpImprimir+cV52qtdCFEpImprimir);
					AV111GXV6 = (int)(AV111GXV6+1);
				}
			}
			else
			{
				// Without a specific list, the range bounds AV19CFENroIni and AV20CFENroFin are
				// used and the matching rows are walked one at a time.
				pr_default.dynParam(3, new Object[]{ new Object[]{
													 AV11CFETipo ,
													 AV12CFESerie ,
													 AV13CFETipoFecha ,
													 AV14CFEFechaIni ,
													 AV15CFEFechaFin ,
													 AV16CFEStatus ,
													 AV19CFENroIni ,
													 AV20CFENroFin ,
													 A26CFEtipo ,
													 A27CFESerie ,
													 A32CFEDatEmiss ,
													 A448CFEDatAssinatura ,
													 A29CFEStatus ,
													 A28CFENumero ,
													 AV10EmpCodigo ,
													 A1EmpCodigo } ,
													 new int[]{
													 2, 8, 8, 2, 3, 3, 2, 8, 8, 2, 3, 4, 4
													 }
				});
				/* Using cursor P00NP5 */
				pr_default.execute(3, new Object[] {AV10EmpCodigo, AV11CFETipo, AV12CFESerie, AV14CFEFechaIni, AV15CFEFechaFin, AV14CFEFechaIni, AV15CFEFechaFin, AV16CFEStatus, AV19CFENroIni, AV20CFENroFin});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A28CFENumero = P00NP5_A28CFENumero[0];
					A29CFEStatus = P00NP5_A29CFEStatus[0];
					A448CFEDatAssinatura = P00NP5_A448CFEDatAssinatura[0];
					A32CFEDatEmiss = P00NP5_A32CFEDatEmiss[0];
					A27CFESerie = P00NP5_A27CFESerie[0];
					A26CFEtipo = P00NP5_A26CFEtipo[0];
					A1EmpCodigo = P00NP5_A1EmpCodigo[0];
					// Each row counts once and is taken back out if pnuc237 flags its type.
					// Example: 10 rows with 3 flagged give 7.
					AV52qtdCFEpImprimir = (long)(AV52qtdCFEpImprimir+1);
					if ( new GeneXus.Programs.pnuc237(context).executeUdp(  A26CFEtipo) )
					{
						AV52qtdCFEpImprimir = (long)(AV52qtdCFEpImprimir-1);
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			// Nothing left to print ends the run with 289 and stops S111 through returnInSub.
			if ( 0 == AV52qtdCFEpImprimir )
			{
				AV17ErrorCode = 289;
				GXt_char2 = AV18ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char2) ;
				AV18ErrorDsc = GXt_char2;
				S161 ();
				if (returnInSub) return;
				S201 ();
				if (returnInSub) return;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Fills AV58SDTlistaCFEpImprimir with the CFEs to print and their stored print settings,
		/// which S151 falls back on when the request leaves a setting empty.
		/// </summary>
		protected void S141( )
		{
			returnInSub = false;
			if ( AV48isTemCFENro || AV47isTemCFENumReferencia )
			{
				// A single counter spans the whole specific list and is checked against the limit
				// after each added row.
				AV61contadorCFEEspecifico = 0;
				AV114GXV7 = 1;
				while ( AV114GXV7 <= AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfesespecificos.Count )
				{
					AV41SDTImpresionFiltrosCFEEspecificos = ((SdtSDTImpresion_Filtros_CFEsEspecificosItem)AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfesespecificos.Item(AV114GXV7));
					AV53AuxCFENumero = AV41SDTImpresionFiltrosCFEEspecificos.gxTpr_Cfenro;
					AV54AuxCFENumReferencia = AV41SDTImpresionFiltrosCFEEspecificos.gxTpr_Cfenumreferencia;
					pr_default.dynParam(4, new Object[]{ new Object[]{
														 AV11CFETipo ,
														 AV12CFESerie ,
														 AV13CFETipoFecha ,
														 AV14CFEFechaIni ,
														 AV15CFEFechaFin ,
														 AV16CFEStatus ,
														 AV53AuxCFENumero ,
														 AV54AuxCFENumReferencia ,
														 A26CFEtipo ,
														 A27CFESerie ,
														 A32CFEDatEmiss ,
														 A448CFEDatAssinatura ,
														 A29CFEStatus ,
														 A28CFENumero ,
														 A499CFENumReferencia ,
														 AV10EmpCodigo ,
														 A1EmpCodigo } ,
														 new int[]{
														 2, 8, 8, 2, 3, 4, 2, 8, 8, 2, 3, 4, 4, 4
														 }
					});
					/* Using cursor P00NP6 */
					pr_default.execute(4, new Object[] {AV10EmpCodigo, AV11CFETipo, AV12CFESerie, AV14CFEFechaIni, AV15CFEFechaFin, AV14CFEFechaIni, AV15CFEFechaFin, AV16CFEStatus, AV53AuxCFENumero, AV54AuxCFENumReferencia});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A499CFENumReferencia = P00NP6_A499CFENumReferencia[0];
						A28CFENumero = P00NP6_A28CFENumero[0];
						A29CFEStatus = P00NP6_A29CFEStatus[0];
						A448CFEDatAssinatura = P00NP6_A448CFEDatAssinatura[0];
						A32CFEDatEmiss = P00NP6_A32CFEDatEmiss[0];
						A27CFESerie = P00NP6_A27CFESerie[0];
						A26CFEtipo = P00NP6_A26CFEtipo[0];
						A1EmpCodigo = P00NP6_A1EmpCodigo[0];
						A854CFEImpresora = P00NP6_A854CFEImpresora[0];
						n854CFEImpresora = P00NP6_n854CFEImpresora[0];
						A858CFEImpCantidad = P00NP6_A858CFEImpCantidad[0];
						n858CFEImpCantidad = P00NP6_n858CFEImpCantidad[0];
						A855CFEImp = P00NP6_A855CFEImp[0];
						n855CFEImp = P00NP6_n855CFEImp[0];
						A866CFEImpFormato = P00NP6_A866CFEImpFormato[0];
						n866CFEImpFormato = P00NP6_n866CFEImpFormato[0];
						AV59SDTListaCFE = new SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem(context);
						AV59SDTListaCFE.gxTpr_Cfetipo = (short)(A26CFEtipo);
						AV59SDTListaCFE.gxTpr_Cfeserie = A27CFESerie;
						AV59SDTListaCFE.gxTpr_Cfenumero = A28CFENumero;
						AV59SDTListaCFE.gxTpr_Cfeimpresora = A854CFEImpresora;
						AV59SDTListaCFE.gxTpr_Cfeimpcantidad = (short)(A858CFEImpCantidad);
						AV59SDTListaCFE.gxTpr_Cfeimp = A855CFEImp;
						AV59SDTListaCFE.gxTpr_Cfeimpformato = (short)(A866CFEImpFormato);
						AV58SDTlistaCFEpImprimir.Add(AV59SDTListaCFE, 0);
						AV61contadorCFEEspecifico = (long)(AV61contadorCFEEspecifico+1);
						// Reaching the limit ends the read for the current item only; the loop
						// over the items continues.
						if ( AV61contadorCFEEspecifico >= AV60limiteCFEpImprimir )
						{
							if (true) break;
						}
						pr_default.readNext(4);
					}
					pr_default.close(4);
					AV114GXV7 = (int)(AV114GXV7+1);
				}
			}
			else
			{
				// Range and date requests are delegated to dpbuscalistacfeimpressao with the same
				// filters and the limit; its output replaces the list.
				GXt_objcol_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem3 = AV58SDTlistaCFEpImprimir;
				new GeneXus.Programs.dpbuscalistacfeimpressao(context ).execute(  AV10EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV13CFETipoFecha,  AV14CFEFechaIni,  AV15CFEFechaFin,  AV16CFEStatus,  AV19CFENroIni,  AV20CFENroFin,  AV60limiteCFEpImprimir, out  GXt_objcol_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem3) ;
				AV58SDTlistaCFEpImprimir = GXt_objcol_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem3;
			}
		}

		/// <summary>
		/// Prints each listed CFE according to the company print type and records the outcome per
		/// CFE. AV70TipoTarefa maps type 1 to 0, type 2 to 3 and type 3 to 5, and is passed to
		/// pnuc076.
		/// </summary>
		protected void S151( )
		{
			returnInSub = false;
			if ( AV51EmpImpTipo == 1 )
			{
				AV70TipoTarefa = 0;
			}
			else if ( AV51EmpImpTipo == 2 )
			{
				AV70TipoTarefa = 3;
			}
			else if ( AV51EmpImpTipo == 3 )
			{
				AV70TipoTarefa = 5;
			}
			else
			{
				// Any other print type stops here with returnInSub set, so S111 returns before
				// writing its summary header.
				returnInSub = true;
				if (true) return;
			}
			// The printed count starts at 0; each CFE gets fresh settings and a per-CFE code of 0.
			AV87qtdCFERealmenteImpressos = 0;
			AV116GXV8 = 1;
			while ( AV116GXV8 <= AV58SDTlistaCFEpImprimir.Count )
			{
				AV62SDTlistaCFEpImprimirCurrent = ((SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem)AV58SDTlistaCFEpImprimir.Item(AV116GXV8));
				AV66AuxCFEImpresora = "";
				AV64AuxCFEImpCantidad = 0;
				AV36AuxCFEImpFormato = 0;
				AV88AuxErrorCode = 0;
				AV89AuxErrorDsc = "";
				// Each setting resolves as request value, then stored value, then default.
				// Example: request printer empty with stored "P1", request quantity 0 with stored
				// quantity 0, and request format 2 give printer P1, quantity 1 and format 2.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21CFEImpresora)) )
				{
					AV66AuxCFEImpresora = AV21CFEImpresora;
				}
				else
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21CFEImpresora)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpresora)) )
					{
						AV66AuxCFEImpresora = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpresora;
					}
					else
					{
						AV66AuxCFEImpresora = "";
					}
				}
				if ( ! (0==AV22CFEImpCantidad) )
				{
					AV64AuxCFEImpCantidad = AV22CFEImpCantidad;
				}
				else
				{
					if ( ( AV22CFEImpCantidad == 0 ) && ! (0==AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpcantidad) )
					{
						AV64AuxCFEImpCantidad = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpcantidad;
					}
					else
					{
						AV64AuxCFEImpCantidad = 1;
					}
				}
				if ( ! (0==AV23CFEImpFormato) )
				{
					AV36AuxCFEImpFormato = AV23CFEImpFormato;
				}
				else
				{
					if ( ( AV23CFEImpFormato == 0 ) && ! (0==AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpformato) )
					{
						AV36AuxCFEImpFormato = (short)(AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpformato);
					}
					else
					{
						AV36AuxCFEImpFormato = 0;
					}
				}
				// Without any printer the CFE is not printed. Error 290 names its type, series and
				// number, goes to Errores and the log, and an online item with Cfeimp "N" is
				// returned. The overall code stays unchanged.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66AuxCFEImpresora)) )
				{
					AV88AuxErrorCode = 290;
					GXt_char2 = AV89AuxErrorDsc;
					new GeneXus.Programs.pcfe025(context ).execute(  AV88AuxErrorCode,  0, out  GXt_char2) ;
					AV89AuxErrorDsc = GXt_char2;
					AV89AuxErrorDsc = StringUtil.Format( AV89AuxErrorDsc, StringUtil.LTrimStr( (decimal)(AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo), 3, 0), AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie, StringUtil.LTrimStr( (decimal)(AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero), 7, 0), "", "", "", "", "", "");
					S211 ();
					if (returnInSub) return;
					S221 ();
					if (returnInSub) return;
					AV92SDTEmissionPDERetorno_OnlineItem_CFE = new SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem(context);
					AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Errorcode = AV88AuxErrorCode;
					AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Errordsc = AV89AuxErrorDsc;
					AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Empcodigo = AV10EmpCodigo;
					AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Cfetipo = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo;
					AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Cfeserie = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie;
					AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Cfenumero = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero;
					AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Cfeimpresora = "";
					AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Cfeimpcantidad = 0;
					AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Cfeimp = "N";
					AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Cferepimp = "";
					AV90SDTEmissionPDERetorno_OnlineItem.gxTpr_Cfe.Add(AV92SDTEmissionPDERetorno_OnlineItem_CFE, 0);
				}
				else
				{
					if ( ( AV51EmpImpTipo == 2 ) || ( AV51EmpImpTipo == 3 ) )
					{
						// Types 2 and 3 hand the CFE to pnuc076 with the mapped task type and
						// empty e-mail and export values. The CFE is counted as printed without
						// checking any result.
						new GeneXus.Programs.pnuc076(context ).execute(  AV10EmpCodigo,  "",  "",  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo,  AV70TipoTarefa,  "",  0,  0,  0,  AV101Empty_EmailEnvio,  AV102Empty_ArquivoExportacao,  AV103Empty_TipoExportacao) ;
						AV87qtdCFERealmenteImpressos = (long)(AV87qtdCFERealmenteImpressos+1);
					}
					if ( AV51EmpImpTipo == 3 )
					{
						// Type 3 also submits pred002 with the resolved printer.
						new GeneXus.Programs.pred002(context ).executeSubmit(  AV10EmpCodigo,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero,  AV66AuxCFEImpresora) ;
					}
					// The stored record is rewritten only when a resolved setting differs from the
					// stored one or the CFE is still marked "N". This happens for every print type
					// and before the type-1 print below runs.
					if ( ( StringUtil.StrCmp(AV66AuxCFEImpresora, AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpresora) != 0 ) || ( AV64AuxCFEImpCantidad != AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpcantidad ) || ( AV36AuxCFEImpFormato != AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpformato ) || ( StringUtil.StrCmp(AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimp, "N") == 0 ) )
					{
						/* Using cursor P00NP7 */
						pr_default.execute(5, new Object[] {AV10EmpCodigo, AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo, AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie, AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero});
						// Reads the CFE by its full key and updates the first row only. The null
						// flags are cleared so the update writes the resolved values and "S".
						while ( (pr_default.getStatus(5) != 101) )
						{
							A28CFENumero = P00NP7_A28CFENumero[0];
							A27CFESerie = P00NP7_A27CFESerie[0];
							A26CFEtipo = P00NP7_A26CFEtipo[0];
							A1EmpCodigo = P00NP7_A1EmpCodigo[0];
							A854CFEImpresora = P00NP7_A854CFEImpresora[0];
							n854CFEImpresora = P00NP7_n854CFEImpresora[0];
							A858CFEImpCantidad = P00NP7_A858CFEImpCantidad[0];
							n858CFEImpCantidad = P00NP7_n858CFEImpCantidad[0];
							A855CFEImp = P00NP7_A855CFEImp[0];
							n855CFEImp = P00NP7_n855CFEImp[0];
							A866CFEImpFormato = P00NP7_A866CFEImpFormato[0];
							n866CFEImpFormato = P00NP7_n866CFEImpFormato[0];
							A854CFEImpresora = AV66AuxCFEImpresora;
							n854CFEImpresora = false;
							A858CFEImpCantidad = (short)(AV64AuxCFEImpCantidad);
							n858CFEImpCantidad = false;
							A855CFEImp = "S";
							n855CFEImp = false;
							A866CFEImpFormato = (short)(AV36AuxCFEImpFormato);
							n866CFEImpFormato = false;
							// Cursor 6 runs the update, and the smart cache entry for TCFE001 is
							// marked as updated.
							pr_default.execute(6, new Object[] {n854CFEImpresora, A854CFEImpresora, n858CFEImpCantidad, A858CFEImpCantidad, n855CFEImp, A855CFEImp, n866CFEImpFormato, A866CFEImpFormato, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
							pr_default.close(6);
							pr_default.SmartCacheProvider.SetUpdated("TCFE001");
							 /* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(5);
					}
					if ( AV51EmpImpTipo == 1 )
					{
						// For type 1 with origin 2, pnuc168 is skipped, so AV88AuxErrorCode keeps
						// the 0 it was given at the top of the item.
						if ( ! ( AV91Origem == 2 ) )
						{
							new GeneXus.Programs.pnuc168(context ).execute(  AV66AuxCFEImpresora, out  AV80SDTNUC020, out  AV88AuxErrorCode, out  AV89AuxErrorDsc) ;
						}
						// Any pnuc168 error is replaced by 293, with the CFE's type, series and
						// number in the message.
						if ( 0 != AV88AuxErrorCode )
						{
							AV88AuxErrorCode = 293;
							GXt_char2 = AV89AuxErrorDsc;
							new GeneXus.Programs.pcfe025(context ).execute(  AV88AuxErrorCode,  0, out  GXt_char2) ;
							AV89AuxErrorDsc = GXt_char2;
							AV89AuxErrorDsc = StringUtil.Format( AV89AuxErrorDsc, StringUtil.LTrimStr( (decimal)(AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo), 3, 0), AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie, StringUtil.LTrimStr( (decimal)(AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero), 7, 0), "", "", "", "", "", "");
							S211 ();
							if (returnInSub) return;
							S221 ();
							if (returnInSub) return;
						}
						else
						{
							// Origin 2 builds a key for table cfe1 and asks pnuc080 for a
							// directory and file name. The format is passed by ref and may come
							// back changed.
							if ( AV91Origem == 2 )
							{
								AV93SDTChavesTabela = new SdtSDTChavesTabela(context);
								AV93SDTChavesTabela.gxTpr_Tabela = "cfe1";
								AV93SDTChavesTabela.gxTpr_Empcodigo = AV10EmpCodigo;
								AV93SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = (short)(AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo);
								AV93SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie;
								AV93SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = (int)(AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero);
								AV97Filename = "";
								new GeneXus.Programs.pnuc080(context ).execute(  AV93SDTChavesTabela, ref  AV36AuxCFEImpFormato, out  AV98Diretorio, ref  AV97Filename, out  AV88AuxErrorCode, out  AV89AuxErrorDsc) ;
								if ( 0 != AV88AuxErrorCode )
								{
									S211 ();
									if (returnInSub) return;
									S221 ();
									if (returnInSub) return;
								}
								else
								{
									// The joined path goes to pnuc098, and its second ref output
									// becomes Cferepimp of a code-100 online item. The CFE is
									// counted as printed.
									AV98Diretorio += AV97Filename;
									AV99RepImpBase64 = "";
									GXt_char2 = "";
									new GeneXus.Programs.pnuc098(context ).execute(  AV98Diretorio, ref  GXt_char2, ref  AV99RepImpBase64) ;
									AV92SDTEmissionPDERetorno_OnlineItem_CFE = new SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem(context);
									AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Errorcode = 100;
									AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Errordsc = "";
									AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Empcodigo = AV10EmpCodigo;
									AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Cfetipo = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo;
									AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Cfeserie = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie;
									AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Cfenumero = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero;
									AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Cfeimpresora = AV66AuxCFEImpresora;
									AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Cfeimpcantidad = (short)(AV64AuxCFEImpCantidad);
									AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Cfeimp = "S";
									AV92SDTEmissionPDERetorno_OnlineItem_CFE.gxTpr_Cferepimp = AV99RepImpBase64;
									AV90SDTEmissionPDERetorno_OnlineItem.gxTpr_Cfe.Add(AV92SDTEmissionPDERetorno_OnlineItem_CFE, 0);
									AV87qtdCFERealmenteImpressos = (long)(AV87qtdCFERealmenteImpressos+1);
								}
							}
							else
							{
								// Other origins print through pcfe131 with the resolved printer,
								// quantity and format. Only a zero code counts the CFE as printed,
								// and on failure the code pcfe131 returned is kept.
								new GeneXus.Programs.pcfe131(context ).execute(  AV10EmpCodigo,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero,  AV66AuxCFEImpresora,  AV64AuxCFEImpCantidad,  AV36AuxCFEImpFormato, out  AV88AuxErrorCode, out  AV89AuxErrorDsc) ;
								if ( 0 != AV88AuxErrorCode )
								{
									S211 ();
									if (returnInSub) return;
									S221 ();
									if (returnInSub) return;
								}
								else
								{
									AV87qtdCFERealmenteImpressos = (long)(AV87qtdCFERealmenteImpressos+1);
								}
							}
						}
					}
				}
				AV116GXV8 = (int)(AV116GXV8+1);
			}
		}

		/// <summary>
		/// Copies company, code and message into the returned header. Call it after the final code
		/// and message are set, because later changes are not copied.
		/// </summary>
		protected void S161( )
		{
			returnInSub = false;
			AV9SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV10EmpCodigo;
			AV9SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
			AV9SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV18ErrorDsc;
		}

		/// <summary>
		/// Appends the current per-CFE code and message as a new Errores entry; a new item is
		/// created on each call, so earlier entries stay separate.
		/// </summary>
		protected void S211( )
		{
			returnInSub = false;
			AV83SDTImpresionRetornoErrores = new SdtSDTImpresionRetorno_ErroresItem(context);
			AV83SDTImpresionRetornoErrores.gxTpr_Imperrcod = AV88AuxErrorCode;
			AV83SDTImpresionRetornoErrores.gxTpr_Imperrdsc = AV89AuxErrorDsc;
			AV9SDTImpresionRetorno.gxTpr_Errores.Add(AV83SDTImpresionRetornoErrores, 0);
		}

		/// <summary>
		/// Logs the overall code and message through plog004 with 37, the program name and
		/// AV35TipoLog.
		/// </summary>
		protected void S201( )
		{
			returnInSub = false;
			new GeneXus.Programs.plog004(context ).execute(  AV10EmpCodigo,  37,  AV17ErrorCode,  AV18ErrorDsc,  AV118Pgmname,  AV35TipoLog) ;
		}

		/// <summary>
		/// The same log call for a per-CFE failure, using the per-CFE code and message.
		/// </summary>
		protected void S221( )
		{
			returnInSub = false;
			new GeneXus.Programs.plog004(context ).execute(  AV10EmpCodigo,  37,  AV88AuxErrorCode,  AV89AuxErrorDsc,  AV118Pgmname,  AV35TipoLog) ;
		}

		/// <summary>
		/// Commits the default data store, including the print-setting updates from S151, then
		/// closes the cursors. The connections are closed only when this instance created the
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc236",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the return objects, working collections and one receive buffer per cursor
		/// column. The DataStoreProvider binds these arrays by position to the cursors defined in
		/// pnuc236__default, so each cursor's arrays must stay in its column order.
		/// </summary>
		public override void initialize( )
		{
			AV9SDTImpresionRetorno = new SdtSDTImpresionRetorno(context);
			AV90SDTEmissionPDERetorno_OnlineItem = new SdtSDTEmissionPDERetorno_Datos_OnlineItem(context);
			AV18ErrorDsc = "";
			// ExecutePrivate sets this back to 0 before calling pnuc152.
			AV24EmpSucStatus = 1;
			AV101Empty_EmailEnvio = "";
			AV102Empty_ArquivoExportacao = "";
			AV12CFESerie = "";
			AV13CFETipoFecha = "";
			AV14CFEFechaIni = (DateTime)(DateTime.MinValue);
			AV15CFEFechaFin = (DateTime)(DateTime.MinValue);
			AV21CFEImpresora = "";
			AV23CFEImpFormato = 0;
			P00NP2_A1541ParQtdDocRequisicao = new short[1] ;
			P00NP2_n1541ParQtdDocRequisicao = new bool[] {false} ;
			P00NP2_A224ParCodigo = new long[1] ;
			AV58SDTlistaCFEpImprimir = new GXBaseCollection<SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem>( context, "SDTListaCFEpImprimirItem", "");
			AV105GXV1 = new GxSimpleCollection<short>();
			AV36AuxCFEImpFormato = 0;
			AV41SDTImpresionFiltrosCFEEspecificos = new SdtSDTImpresion_Filtros_CFEsEspecificosItem(context);
			AV108GXV4 = new GxSimpleCollection<string>();
			AV49AuxCFETipoFecha = "";
			P00NP3_A1EmpCodigo = new long[1] ;
			P00NP3_A840EmpImpTipo = new short[1] ;
			P00NP3_n840EmpImpTipo = new bool[] {false} ;
			A27CFESerie = "";
			A32CFEDatEmiss = (DateTime)(DateTime.MinValue);
			A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
			P00NP4_AV52qtdCFEpImprimir = new long[1] ;
			P00NP5_A28CFENumero = new int[1] ;
			P00NP5_A29CFEStatus = new short[1] ;
			P00NP5_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00NP5_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P00NP5_A27CFESerie = new string[] {""} ;
			P00NP5_A26CFEtipo = new short[1] ;
			P00NP5_A1EmpCodigo = new long[1] ;
			P00NP6_A499CFENumReferencia = new long[1] ;
			P00NP6_A28CFENumero = new int[1] ;
			P00NP6_A29CFEStatus = new short[1] ;
			P00NP6_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00NP6_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P00NP6_A27CFESerie = new string[] {""} ;
			P00NP6_A26CFEtipo = new short[1] ;
			P00NP6_A1EmpCodigo = new long[1] ;
			P00NP6_A854CFEImpresora = new string[] {""} ;
			P00NP6_n854CFEImpresora = new bool[] {false} ;
			P00NP6_A858CFEImpCantidad = new short[1] ;
			P00NP6_n858CFEImpCantidad = new bool[] {false} ;
			P00NP6_A855CFEImp = new string[] {""} ;
			P00NP6_n855CFEImp = new bool[] {false} ;
			P00NP6_A866CFEImpFormato = new short[1] ;
			P00NP6_n866CFEImpFormato = new bool[] {false} ;
			A854CFEImpresora = "";
			A855CFEImp = "";
			AV59SDTListaCFE = new SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem(context);
			GXt_objcol_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem3 = new GXBaseCollection<SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem>( context, "SDTListaCFEpImprimirItem", "");
			AV62SDTlistaCFEpImprimirCurrent = new SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem(context);
			AV66AuxCFEImpresora = "";
			AV89AuxErrorDsc = "";
			AV92SDTEmissionPDERetorno_OnlineItem_CFE = new SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem(context);
			P00NP7_A28CFENumero = new int[1] ;
			P00NP7_A27CFESerie = new string[] {""} ;
			P00NP7_A26CFEtipo = new short[1] ;
			P00NP7_A1EmpCodigo = new long[1] ;
			P00NP7_A854CFEImpresora = new string[] {""} ;
			P00NP7_n854CFEImpresora = new bool[] {false} ;
			P00NP7_A858CFEImpCantidad = new short[1] ;
			P00NP7_n858CFEImpCantidad = new bool[] {false} ;
			P00NP7_A855CFEImp = new string[] {""} ;
			P00NP7_n855CFEImp = new bool[] {false} ;
			P00NP7_A866CFEImpFormato = new short[1] ;
			P00NP7_n866CFEImpFormato = new bool[] {false} ;
			AV80SDTNUC020 = new SdtSDTNUC020(context);
			AV93SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV97Filename = "";
			AV98Diretorio = "";
			AV99RepImpBase64 = "";
			GXt_char2 = "";
			AV83SDTImpresionRetornoErrores = new SdtSDTImpresionRetorno_ErroresItem(context);
			AV118Pgmname = "";
			// Slots 0 to 5 receive the rows of cursors P00NP2 to P00NP7. Slot 6, the update run in
			// S151, returns nothing, and slot 7 is empty.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc236__default(),
				new Object[][] {
					new Object[] {
					P00NP2_A1541ParQtdDocRequisicao, P00NP2_n1541ParQtdDocRequisicao, P00NP2_A224ParCodigo
					}
					, new Object[] {
					P00NP3_A1EmpCodigo, P00NP3_A840EmpImpTipo, P00NP3_n840EmpImpTipo
					}
					, new Object[] {
					P00NP4_AV52qtdCFEpImprimir
					}
					, new Object[] {
					P00NP5_A28CFENumero, P00NP5_A29CFEStatus, P00NP5_A448CFEDatAssinatura, P00NP5_A32CFEDatEmiss, P00NP5_A27CFESerie, P00NP5_A26CFEtipo, P00NP5_A1EmpCodigo
					}
					, new Object[] {
					P00NP6_A499CFENumReferencia, P00NP6_A28CFENumero, P00NP6_A29CFEStatus, P00NP6_A448CFEDatAssinatura, P00NP6_A32CFEDatEmiss, P00NP6_A27CFESerie, P00NP6_A26CFEtipo, P00NP6_A1EmpCodigo, P00NP6_A854CFEImpresora, P00NP6_n854CFEImpresora,
					P00NP6_A858CFEImpCantidad, P00NP6_n858CFEImpCantidad, P00NP6_A855CFEImp, P00NP6_n855CFEImp, P00NP6_A866CFEImpFormato, P00NP6_n866CFEImpFormato
					}
					, new Object[] {
					P00NP7_A28CFENumero, P00NP7_A27CFESerie, P00NP7_A26CFEtipo, P00NP7_A1EmpCodigo, P00NP7_A854CFEImpresora, P00NP7_n854CFEImpresora, P00NP7_A858CFEImpCantidad, P00NP7_n858CFEImpCantidad, P00NP7_A855CFEImp, P00NP7_n855CFEImp,
					P00NP7_A866CFEImpFormato, P00NP7_n866CFEImpFormato
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV118Pgmname = "PNUC236";
		}

		/// <summary>
		/// 2 makes type-1 printing in S151 skip pnuc168 and return a per-CFE item built from
		/// pnuc080 and pnuc098.
		/// </summary>
		private short AV91Origem ;
		/// <summary>
		/// Overall result: 0 while the checks run, 100 on completion, otherwise the code of the
		/// first failed check.
		/// </summary>
		private short AV17ErrorCode ;
		private short AV24EmpSucStatus ;
		private short AV35TipoLog ;
		private short AV103Empty_TipoExportacao ;
		private short AV11CFETipo ;
		private short AV16CFEStatus ;
		private short AV22CFEImpCantidad ;
		private short AV23CFEImpFormato ;
		private short A1541ParQtdDocRequisicao ;
		private short AV100ParQtdDocRequisicao ;
		private short AV39intervaloDias ;
		private short AV36AuxCFEImpFormato ;
		private short A840EmpImpTipo ;
		/// <summary>
		/// Company print type from S121. 1, 2 and 3 choose the print path in S151, and 0 stops the
		/// run.
		/// </summary>
		private short AV51EmpImpTipo ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short A858CFEImpCantidad ;
		private short A866CFEImpFormato ;
		private short AV70TipoTarefa ;
		private short AV64AuxCFEImpCantidad ;
		/// <summary>
		/// Per-CFE code, reset for each listed CFE in S151 and reported through S211 and S221.
		/// </summary>
		private short AV88AuxErrorCode ;
		private int AV19CFENroIni ;
		private int AV20CFENroFin ;
		private int AV106GXV2 ;
		private int AV107GXV3 ;
		private int AV109GXV5 ;
		private int AV111GXV6 ;
		private int AV53AuxCFENumero ;
		private int A28CFENumero ;
		private int AV114GXV7 ;
		private int AV116GXV8 ;
		private long AV10EmpCodigo ;
		private long A224ParCodigo ;
		/// <summary>
		/// Cap from the parameter row; bounds the list in S141 and selects the summary message.
		/// </summary>
		private long AV60limiteCFEpImprimir ;
		/// <summary>
		/// Matches counted by S131; the count may exceed the limit.
		/// </summary>
		private long AV52qtdCFEpImprimir ;
		/// <summary>
		/// CFEs counted as printed by S151 and reported in the summary message.
		/// </summary>
		private long AV87qtdCFERealmenteImpressos ;
		private long A1EmpCodigo ;
		private long AV54AuxCFENumReferencia ;
		private long A499CFENumReferencia ;
		/// <summary>
		/// Value returned by the aggregate cursor for one specific item.
		/// </summary>
		private long cV52qtdCFEpImprimir ;
		/// <summary>
		/// Rows added to the list across all specific items, compared with the limit.
		/// </summary>
		private long AV61contadorCFEEspecifico ;
		private string GXt_char2 ;
		private string AV118Pgmname ;
		private DateTime AV14CFEFechaIni ;
		private DateTime AV15CFEFechaFin ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A448CFEDatAssinatura ;
		private bool n1541ParQtdDocRequisicao ;
		/// <summary>
		/// Set by a subroutine to make its callers return at once; each subroutine clears it on
		/// entry.
		/// </summary>
		private bool returnInSub ;
		private bool AV26isContingencia ;
		private bool GXt_boolean1 ;
		private bool AV48isTemCFENro ;
		private bool AV47isTemCFENumReferencia ;
		private bool AV27isErroFormatoImpressao ;
		private bool AV50isValidoCFETipoFecha ;
		private bool AV33isErroFormatoImpessao ;
		private bool AV29isAchouFormato ;
		private bool n840EmpImpTipo ;
		private bool n854CFEImpresora ;
		private bool n858CFEImpCantidad ;
		private bool n855CFEImp ;
		private bool n866CFEImpFormato ;
		private string AV99RepImpBase64 ;
		private string AV18ErrorDsc ;
		private string AV101Empty_EmailEnvio ;
		private string AV102Empty_ArquivoExportacao ;
		private string AV12CFESerie ;
		private string AV13CFETipoFecha ;
		private string AV21CFEImpresora ;
		private string AV49AuxCFETipoFecha ;
		private string A27CFESerie ;
		private string A854CFEImpresora ;
		private string A855CFEImp ;
		private string AV66AuxCFEImpresora ;
		private string AV89AuxErrorDsc ;
		private string AV97Filename ;
		private string AV98Diretorio ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTImpresion AV8SDTImpresion ;
		private SdtSDTImpresionRetorno AV9SDTImpresionRetorno ;
		private SdtSDTEmissionPDERetorno_Datos_OnlineItem AV90SDTEmissionPDERetorno_OnlineItem ;
		/// <summary>
		/// Runs the cursors by index: 0 parameters, 1 company, 2 and 3 counts, 4 the specific list,
		/// 5 and 6 read and update a CFE's print settings.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Receive buffers filled by pr_default; index 0 holds the values of the current row.
		/// </summary>
		private short[] P00NP2_A1541ParQtdDocRequisicao ;
		private bool[] P00NP2_n1541ParQtdDocRequisicao ;
		private long[] P00NP2_A224ParCodigo ;
		/// <summary>
		/// CFEs to print with their stored settings, built by S141 and walked by S151.
		/// </summary>
		private GXBaseCollection<SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem> AV58SDTlistaCFEpImprimir ;
		private GxSimpleCollection<short> AV105GXV1 ;
		private SdtSDTImpresion_Filtros_CFEsEspecificosItem AV41SDTImpresionFiltrosCFEEspecificos ;
		private GxSimpleCollection<string> AV108GXV4 ;
		private long[] P00NP3_A1EmpCodigo ;
		private short[] P00NP3_A840EmpImpTipo ;
		private bool[] P00NP3_n840EmpImpTipo ;
		private long[] P00NP4_AV52qtdCFEpImprimir ;
		private int[] P00NP5_A28CFENumero ;
		private short[] P00NP5_A29CFEStatus ;
		private DateTime[] P00NP5_A448CFEDatAssinatura ;
		private DateTime[] P00NP5_A32CFEDatEmiss ;
		private string[] P00NP5_A27CFESerie ;
		private short[] P00NP5_A26CFEtipo ;
		private long[] P00NP5_A1EmpCodigo ;
		private long[] P00NP6_A499CFENumReferencia ;
		private int[] P00NP6_A28CFENumero ;
		private short[] P00NP6_A29CFEStatus ;
		private DateTime[] P00NP6_A448CFEDatAssinatura ;
		private DateTime[] P00NP6_A32CFEDatEmiss ;
		private string[] P00NP6_A27CFESerie ;
		private short[] P00NP6_A26CFEtipo ;
		private long[] P00NP6_A1EmpCodigo ;
		private string[] P00NP6_A854CFEImpresora ;
		private bool[] P00NP6_n854CFEImpresora ;
		private short[] P00NP6_A858CFEImpCantidad ;
		private bool[] P00NP6_n858CFEImpCantidad ;
		private string[] P00NP6_A855CFEImp ;
		private bool[] P00NP6_n855CFEImp ;
		private short[] P00NP6_A866CFEImpFormato ;
		private bool[] P00NP6_n866CFEImpFormato ;
		private SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem AV59SDTListaCFE ;
		private GXBaseCollection<SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem> GXt_objcol_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem3 ;
		private SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem AV62SDTlistaCFEpImprimirCurrent ;
		private SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem AV92SDTEmissionPDERetorno_OnlineItem_CFE ;
		private int[] P00NP7_A28CFENumero ;
		private string[] P00NP7_A27CFESerie ;
		private short[] P00NP7_A26CFEtipo ;
		private long[] P00NP7_A1EmpCodigo ;
		private string[] P00NP7_A854CFEImpresora ;
		private bool[] P00NP7_n854CFEImpresora ;
		private short[] P00NP7_A858CFEImpCantidad ;
		private bool[] P00NP7_n858CFEImpCantidad ;
		private string[] P00NP7_A855CFEImp ;
		private bool[] P00NP7_n855CFEImp ;
		private short[] P00NP7_A866CFEImpFormato ;
		private bool[] P00NP7_n866CFEImpFormato ;
		private SdtSDTNUC020 AV80SDTNUC020 ;
		private SdtSDTChavesTabela AV93SDTChavesTabela ;
		private SdtSDTImpresionRetorno_ErroresItem AV83SDTImpresionRetornoErrores ;
		private SdtSDTImpresionRetorno aP2_SDTImpresionRetorno ;
		private SdtSDTEmissionPDERetorno_Datos_OnlineItem aP3_SDTEmissionPDERetorno_OnlineItem ;
	}

}
