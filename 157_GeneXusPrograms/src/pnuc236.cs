/*
 * Validates a CFE print request, sends the matching documents to printing and returns a header
 * message, per-document errors and, for origin 2, per-document output data. The execute entry
 * points copy the inputs into fields, call initialize to allocate cursor buffers and the data
 * store provider, then run executePrivate. executePrivate reads the print limit from a parameter
 * cursor, checks the company through pnuc152 and walks a fixed chain of filter checks that stops
 * at the first failure with a coded message. When all checks pass, S111 runs S121, S131, S141 and
 * S151 in that order: company print type, match count, list of CFE, then printing and row updates.
 * The routines share state through instance fields and the returnInSub flag, and cleanup commits
 * the work and ends the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Threading;

namespace GeneXus.Programs {
	/// <summary>
	/// Archivo de la lógica del procedimiento.
	/// </summary>
	public class pnuc236:GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, and marks the
		/// instance as main so that cleanup also closes the connections.
		/// </summary>
		public pnuc236( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from another program: reuses the caller's context and leaves
		/// IsMain false, so cleanup commits but leaves the connections open for the caller.
		/// </summary>
		public pnuc236( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Both outputs are new objects created before initialize, so the
		/// caller receives non-null results even when validation fails early; executePrivate fills
		/// them through S161, S211 and the per-CFE return items.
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
			initialize();
			executePrivate();
			aP2_SDTImpresionRetorno=this.AV9SDTImpresionRetorno;
			aP3_SDTEmissionPDERetorno_OnlineItem=this.AV90SDTEmissionPDERetorno_OnlineItem;
		}

		/// <summary>
		/// Same run as execute, but the online item is also the return value; the assignment to aP3
		/// targets the class field of that name because this overload has no fourth parameter.
		/// </summary>
		public SdtSDTEmissionPDERetorno_Datos_OnlineItem executeUdp( SdtSDTImpresion aP0_SDTImpresion ,
                                                                     short aP1_Origem ,
                                                                     out SdtSDTImpresionRetorno aP2_SDTImpresionRetorno )
		{
			this.AV8SDTImpresion = aP0_SDTImpresion;
			this.AV91Origem = aP1_Origem;
			this.AV9SDTImpresionRetorno = new SdtSDTImpresionRetorno(context) ;
			this.AV90SDTEmissionPDERetorno_OnlineItem = new SdtSDTEmissionPDERetorno_Datos_OnlineItem(context) ;
			initialize();
			executePrivate();
			aP2_SDTImpresionRetorno=this.AV9SDTImpresionRetorno;
			aP3_SDTEmissionPDERetorno_OnlineItem=this.AV90SDTEmissionPDERetorno_OnlineItem;
			return AV90SDTEmissionPDERetorno_OnlineItem ;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread: a new standalone instance gets the inputs
		/// and fresh outputs, takes its submit configuration from this context and is initialized
		/// here, then executePrivateCatch runs it; this method returns without waiting for that
		/// run.
		/// </summary>
		public void executeSubmit( SdtSDTImpresion aP0_SDTImpresion ,
                                   short aP1_Origem ,
                                   out SdtSDTImpresionRetorno aP2_SDTImpresionRetorno ,
                                   out SdtSDTEmissionPDERetorno_Datos_OnlineItem aP3_SDTEmissionPDERetorno_OnlineItem )
		{
			pnuc236 objpnuc236;
			objpnuc236 = new pnuc236();
			objpnuc236.AV8SDTImpresion = aP0_SDTImpresion;
			objpnuc236.AV91Origem = aP1_Origem;
			objpnuc236.AV9SDTImpresionRetorno = new SdtSDTImpresionRetorno(context) ;
			objpnuc236.AV90SDTEmissionPDERetorno_OnlineItem = new SdtSDTEmissionPDERetorno_Datos_OnlineItem(context) ;
			objpnuc236.context.SetSubmitInitialConfig(context);
			objpnuc236.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc236);
			aP2_SDTImpresionRetorno=this.AV9SDTImpresionRetorno;
			aP3_SDTEmissionPDERetorno_OnlineItem=this.AV90SDTEmissionPDERetorno_OnlineItem;
		}

		/// <summary>
		/// Thread-pool callback: runs the queued instance and, on any exception, writes it to the
		/// event log under "Design" before throwing it again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc236)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00NP2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1541ParQtdDocRequisicao = P00NP2_A1541ParQtdDocRequisicao[0] ;
				n1541ParQtdDocRequisicao = P00NP2_n1541ParQtdDocRequisicao[0] ;
				A224ParCodigo = P00NP2_A224ParCodigo[0] ;
				AV100ParQtdDocRequisicao = A1541ParQtdDocRequisicao;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Resets the result code, message and branch status, and fixes the settings used
			// later: log type 1 for every log entry and a 30-day maximum for the date-window
			// check.
			AV17ErrorCode = 0;
			AV18ErrorDsc = "";
			AV24EmpSucStatus = 0;
			AV35TipoLog = 1;
			AV39intervaloDias = 30;
			AV101Empty_EmailEnvio = "";
			AV102Empty_ArquivoExportacao = "";
			AV103Empty_TipoExportacao = 0;
			AV60limiteCFEpImprimir = AV100ParQtdDocRequisicao;
			// Copies the request header and filters into fields so that every S routine and cursor
			// call reads them from the same place.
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
			// Company check: pnuc152 gets the company code, the branch status by reference and the
			// constant 2, and writes its code and text straight into AV17ErrorCode and
			// AV18ErrorDsc; any nonzero code ends the run after the header is saved and logged.
			new pnuc152(context ).execute(  AV10EmpCodigo, ref  AV24EmpSucStatus,  2, out  AV17ErrorCode, out  AV18ErrorDsc) ;
			if ( 0 != AV17ErrorCode )
			{
				// S161 and S201 leave returnInSub unchanged, so these checks fall through and the
				// method reaches the final cleanup.
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S201 ();
				if (returnInSub) { cleanup(); return; }
			}
			else
			{
				// GXt_boolean1 carries pnuc237's out value for the requested CFE type into
				// AV26isContingencia, which the contingency check further down reads.
				GXt_boolean1 = AV26isContingencia;
				new pnuc237(context ).execute(  AV11CFETipo, out  GXt_boolean1) ;
				AV26isContingencia = GXt_boolean1;
				// These three routines only set flags: S171 the format error, S191 the date-type
				// validity and S181 whether any specific CFE number or reference was sent. They
				// must run before the checks below that read those flags.
				S171 ();
				if (returnInSub) { cleanup(); return; }
				S191 ();
				if (returnInSub) { cleanup(); return; }
				S181 ();
				if (returnInSub) { cleanup(); return; }
				// The checks below run in a fixed order and the first match wins; each one sets a
				// code, gets its text from pcfe025, then saves and logs it. Here, no filter at all
				// and no specific CFE gives 196.
				if ( (0==AV11CFETipo) && string.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie)) && string.IsNullOrEmpty(StringUtil.RTrim( AV13CFETipoFecha)) && (DateTime.MinValue==AV14CFEFechaIni) && (DateTime.MinValue==AV15CFEFechaFin) && (0==AV16CFEStatus) && (0==AV19CFENroIni) && (0==AV20CFENroFin) && ! AV48isTemCFENro && ! AV47isTemCFENumReferencia )
				{
					AV17ErrorCode = 196;
					GXt_char2 = AV18ErrorDsc;
					new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
					AV18ErrorDsc = GXt_char2;
					S161 ();
					if (returnInSub) { cleanup(); return; }
					S201 ();
					if (returnInSub) { cleanup(); return; }
				}
				else
				{
					// A range end without a start gives 170; the mirror case below, a start
					// without an end, gives 171.
					if ( (0!=AV20CFENroFin) && (0==AV19CFENroIni) )
					{
						AV17ErrorCode = 170;
						GXt_char2 = AV18ErrorDsc;
						new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
						AV18ErrorDsc = GXt_char2;
						S161 ();
						if (returnInSub) { cleanup(); return; }
						S201 ();
						if (returnInSub) { cleanup(); return; }
					}
					else
					{
						if ( (0!=AV19CFENroIni) && (0==AV20CFENroFin) )
						{
							AV17ErrorCode = 171;
							GXt_char2 = AV18ErrorDsc;
							new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
							AV18ErrorDsc = GXt_char2;
							S161 ();
							if (returnInSub) { cleanup(); return; }
							S201 ();
							if (returnInSub) { cleanup(); return; }
						}
						else
						{
							// Because && binds tighter than ||, this reads: (a full range or a
							// specific CFE number) and (type missing or series missing). Example:
							// start 10, end 20, type 5 and an empty series give 283.
							if ( ((0!=AV19CFENroIni) && (0!=AV20CFENroFin) || AV48isTemCFENro) && ( (0==AV11CFETipo) || string.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie))) )
							{
								AV17ErrorCode = 283;
								GXt_char2 = AV18ErrorDsc;
								new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
								AV18ErrorDsc = GXt_char2;
								S161 ();
								if (returnInSub) { cleanup(); return; }
								S201 ();
								if (returnInSub) { cleanup(); return; }
							}
							else
							{
								// A type or series with no range and no specific CFE gives 284.
								if ( ( (0!=AV11CFETipo) || ! string.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie))) && (0==AV19CFENroIni) && (0==AV20CFENroFin) && ! AV48isTemCFENro && ! AV47isTemCFENumReferencia )
								{
									AV17ErrorCode = 284;
									GXt_char2 = AV18ErrorDsc;
									new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
									AV18ErrorDsc = GXt_char2;
									S161 ();
									if (returnInSub) { cleanup(); return; }
									S201 ();
									if (returnInSub) { cleanup(); return; }
								}
								else
								{
									// Specific CFEs cannot be combined with a range; either bound
									// being nonzero gives 287.
									if ( (AV48isTemCFENro || AV47isTemCFENumReferencia) && ( (0!=AV19CFENroIni) || (0!=AV20CFENroFin)) )
									{
										AV17ErrorCode = 287;
										GXt_char2 = AV18ErrorDsc;
										new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
										AV18ErrorDsc = GXt_char2;
										S161 ();
										if (returnInSub) { cleanup(); return; }
										S201 ();
										if (returnInSub) { cleanup(); return; }
									}
									else
									{
										// With no numbers of any kind both dates are required, and
										// one missing gives 282. A request that gets past this
										// point with no numbers therefore has both dates set.
										if ( ! AV48isTemCFENro && ! AV47isTemCFENumReferencia && (0==AV19CFENroIni) && (0==AV20CFENroFin) && ( (DateTime.MinValue==AV14CFEFechaIni) || (DateTime.MinValue==AV15CFEFechaFin) ) )
										{
											AV17ErrorCode = 282;
											GXt_char2 = AV18ErrorDsc;
											new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
											AV18ErrorDsc = GXt_char2;
											S161 ();
											if (returnInSub) { cleanup(); return; }
											S201 ();
											if (returnInSub) { cleanup(); return; }
										}
										else
										{
											// A start date after the end date gives 217. Two unset
											// dates are both DateTime.MinValue, so they pass this
											// test when numbers were given.
											if ( AV14CFEFechaIni > AV15CFEFechaFin )
											{
												AV17ErrorCode = 217;
												GXt_char2 = AV18ErrorDsc;
												new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
												AV18ErrorDsc = GXt_char2;
												S161 ();
												if (returnInSub) { cleanup(); return; }
												S201 ();
												if (returnInSub) { cleanup(); return; }
											}
											else
											{
												// pnuc107 gets the end date first and the start date
												// second; a result above AV39intervaloDias (30)
												// gives 285. The message placeholder takes Str(30,
												// 4, 0), padded to four characters, and LTrim turns
												// it into "30".
												if ( new pnuc107(context ).executeUdp(  AV15CFEFechaFin,  AV14CFEFechaIni) > AV39intervaloDias )
												{
													AV17ErrorCode = 285;
													GXt_char2 = AV18ErrorDsc;
													new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
													AV18ErrorDsc = GXt_char2;
													AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV39intervaloDias), 4, 0)), "", "", "", "", "", "", "", "");
													S161 ();
													if (returnInSub) { cleanup(); return; }
													S201 ();
													if (returnInSub) { cleanup(); return; }
												}
												else
												{
													// A CFE type that pnuc237 reported as contingency
													// gives 280, with the type's domain description in
													// the message.
													if ( AV26isContingencia )
													{
														AV17ErrorCode = 280;
														GXt_char2 = AV18ErrorDsc;
														new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
														AV18ErrorDsc = GXt_char2;
														AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)(AV11CFETipo)), "", "", "", "", "", "", "", "");
														S161 ();
														if (returnInSub) { cleanup(); return; }
														S201 ();
														if (returnInSub) { cleanup(); return; }
													}
													else
													{
														// Status values 1, 3, 6 and 8 are refused with 281,
														// and the message shows that status's domain
														// description.
														if ( (AV16CFEStatus == 1) || (AV16CFEStatus == 3) || (AV16CFEStatus == 6) || (AV16CFEStatus == 8) )
														{
															AV17ErrorCode = 281;
															GXt_char2 = AV18ErrorDsc;
															new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
															AV18ErrorDsc = GXt_char2;
															AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, gxdomainstatuscfe.getDescription(context,(short)(AV16CFEStatus)), "", "", "", "", "", "", "", "");
															S161 ();
															if (returnInSub) { cleanup(); return; }
															S201 ();
															if (returnInSub) { cleanup(); return; }
														}
														else
														{
															// Then the format flag from S171 (253) and the
															// date-type flag from S191 (286) are checked; only a
															// request that passes every check reaches S111.
															if ( AV27isErroFormatoImpressao )
															{
																AV17ErrorCode = 253;
																GXt_char2 = AV18ErrorDsc;
																new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
																AV18ErrorDsc = GXt_char2;
																S161 ();
																if (returnInSub) { cleanup(); return; }
																S201 ();
																if (returnInSub) { cleanup(); return; }
															}
															else
															{
																if ( ! AV50isValidoCFETipoFecha )
																{
																	AV17ErrorCode = 286;
																	GXt_char2 = AV18ErrorDsc;
																	new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
																	AV18ErrorDsc = GXt_char2;
																	S161 ();
																	if (returnInSub) { cleanup(); return; }
																	S201 ();
																	if (returnInSub) { cleanup(); return; }
																}
																else
																{
																	// S111 always ends with returnInSub set, so this
																	// branch calls cleanup here and returns.
																	S111 ();
																	if (returnInSub) { cleanup(); return; }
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
			// Reached by every error branch above; commits and ends the run.
			cleanup();
		}

		/// <summary>
		/// Print flow. An empty date type becomes "E" here, after S191 has already accepted the
		/// empty value. S121, S131, S141 and S151 then run in order, and each can stop the flow by
		/// setting returnInSub; afterwards the list is cleared and a summary goes into the header.
		/// </summary>
		protected void S111( )
		{
			/* 'IMPRIMIR_CONSULTAS' Routine */
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV13CFETipoFecha)) )
			{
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
			// The list is cleared once printing is done; the counters read below are not affected.
			AV58SDTlistaCFEpImprimir.Clear();
			if ( 0 == AV17ErrorCode )
			{
				// Code 100 goes into the header in every summary case. Example: 250 CFE found with
				// a limit of 100 gives the limit message with %1 = 250 and %2 = 100. Otherwise the
				// text depends on AV87qtdCFERealmenteImpressos: one text for 0, one for 1, and a
				// counted text for values such as 5.
				AV17ErrorCode = 100;
				if ( AV52qtdCFEpImprimir > AV60limiteCFEpImprimir )
				{
					AV18ErrorDsc = "El proceso encontró %1 CFE, pero fueron enviados para impresión solamente %2 (limite). Para imprimir los demás, hay que cambiar los parámetros de envío de forma que la impresión sea realizada en etapas";
					AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV52qtdCFEpImprimir), 10, 0)), StringUtil.LTrim( StringUtil.Str( (decimal)(AV60limiteCFEpImprimir), 10, 0)), "", "", "", "", "", "", "");
				}
				else
				{
					if ( AV87qtdCFERealmenteImpressos == 0 )
					{
						AV18ErrorDsc = "Ningún CFE fue impreso";
					}
					else
					{
						if ( AV87qtdCFERealmenteImpressos == 1 )
						{
							AV18ErrorDsc = "Un CFE fue enviado para impresión con éxito";
						}
						else
						{
							AV18ErrorDsc = "%1 documentos fueron enviados para impresión";
							AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV87qtdCFERealmenteImpressos), 10, 0)), "", "", "", "", "", "", "", "");
						}
					}
				}
			}
			// Saves the header, then sets returnInSub so that executePrivate stops right after
			// S111 instead of running its remaining code.
			S161 ();
			if (returnInSub) return;
			returnInSub = true;
		}

		/// <summary>
		/// Format check: 0 means no format was requested and is accepted; any other value must
		/// equal one of the format domain's values. The scan covers the whole 1-based list without
		/// stopping at the first match, and later code reads only AV27isErroFormatoImpressao.
		/// </summary>
		protected void S171( )
		{
			/* 'VALIDA_FORMATOS_IMPRESSAO' Routine */
			AV33isErroFormatoImpessao = false;
			AV29isAchouFormato = false;
			if ( 0 == AV23CFEImpFormato )
			{
				AV27isErroFormatoImpressao = false;
				AV23CFEImpFormato = 0;
			}
			else
			{
				AV108GXV2 = 1;
				AV107GXV1 = gxdomainformatoimpressao.getValues();
				while ( AV108GXV2 <= AV107GXV1.Count )
				{
					AV36AuxCFEImpFormato = (short)(AV107GXV1.GetNumeric(AV108GXV2));
					if ( AV23CFEImpFormato == AV36AuxCFEImpFormato )
					{
						AV29isAchouFormato = true;
					}
					AV108GXV2 = (int)(AV108GXV2+1);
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
		/// Sets two flags from the specific-CFE list: one when any entry has a nonzero number, one
		/// when any has a nonzero reference. An empty list leaves both false, which makes the range
		/// and date checks apply.
		/// </summary>
		protected void S181( )
		{
			/* 'VALIDA_NRO_ESPECIFICO' Routine */
			AV48isTemCFENro = false;
			AV47isTemCFENumReferencia = false;
			AV109GXV3 = 1;
			while ( AV109GXV3 <= AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfesespecificos.Count )
			{
				AV41SDTImpresionFiltrosCFEEspecificos = ((SdtSDTImpresion_Filtros_CFEsEspecificosItem)AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfesespecificos.Item(AV109GXV3));
				if ( AV41SDTImpresionFiltrosCFEEspecificos.gxTpr_Cfenro != 0 )
				{
					AV48isTemCFENro = true;
				}
				if ( AV41SDTImpresionFiltrosCFEEspecificos.gxTpr_Cfenumreferencia != 0 )
				{
					AV47isTemCFENumReferencia = true;
				}
				AV109GXV3 = (int)(AV109GXV3+1);
			}
		}

		/// <summary>
		/// An empty date type is valid; any other value must match one of the date-type domain's
		/// values by StrCmp.
		/// </summary>
		protected void S191( )
		{
			/* 'VALIDA_TIPOFECHA' Routine */
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13CFETipoFecha)) )
			{
				AV50isValidoCFETipoFecha = false;
				AV111GXV5 = 1;
				AV110GXV4 = gxdomaintipodata.getValues();
				while ( AV111GXV5 <= AV110GXV4.Count )
				{
					AV49AuxCFETipoFecha = ((string)AV110GXV4.Item(AV111GXV5));
					if ( StringUtil.StrCmp(AV13CFETipoFecha, AV49AuxCFETipoFecha) == 0 )
					{
						AV50isValidoCFETipoFecha = true;
					}
					AV111GXV5 = (int)(AV111GXV5+1);
				}
			}
			else
			{
				AV50isValidoCFETipoFecha = true;
			}
		}

		/// <summary>
		/// Cursor 1 takes the company code and reads only the first row, storing its print type in
		/// AV51EmpImpTipo. A type of 0 gives error 288, and so does no row at all, because the
		/// field then keeps its value, zero on a new instance; returnInSub then ends the print
		/// flow.
		/// </summary>
		protected void S121( )
		{
			/* 'BUSCA_MODALIDADE_VENDA_EMPRESA' Routine */
			/* Using cursor P00NP3 */
			pr_default.execute(1, new Object[] {AV10EmpCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P00NP3_A1EmpCodigo[0] ;
				A840EmpImpTipo = P00NP3_A840EmpImpTipo[0] ;
				n840EmpImpTipo = P00NP3_n840EmpImpTipo[0] ;
				AV51EmpImpTipo = A840EmpImpTipo;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
			if ( AV51EmpImpTipo == 0 )
			{
				AV17ErrorCode = 288;
				GXt_char2 = AV18ErrorDsc;
				new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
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
		/// Counts the CFE matching the filters into AV52qtdCFEpImprimir. Zero matches give 289 and
		/// stop the flow before any list is built or anything is printed.
		/// </summary>
		protected void S131( )
		{
			/* 'BUSCA_QUANTIDADE_CFES_IMPRIMIR' Routine */
			AV52qtdCFEpImprimir = 0;
			// Specific path: for each entry, cursor 2 is prepared with dynParam for that entry's
			// number and reference and returns one count, which is added to the total. Example:
			// three entries returning 1, 0 and 2 give 3.
			if ( AV48isTemCFENro || AV47isTemCFENumReferencia )
			{
				AV113GXV6 = 1;
				while ( AV113GXV6 <= AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfesespecificos.Count )
				{
					AV41SDTImpresionFiltrosCFEEspecificos = ((SdtSDTImpresion_Filtros_CFEsEspecificosItem)AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfesespecificos.Item(AV113GXV6));
					AV53AuxCFENumero = AV41SDTImpresionFiltrosCFEEspecificos.gxTpr_Cfenro;
					AV54AuxCFENumReferencia = AV41SDTImpresionFiltrosCFEEspecificos.gxTpr_Cfenumreferencia;
					// The value array and the type-code array passed to dynParam have the same
					// length here (16), one code per value.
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
					                                     2, 7, 7, 8, 8, 2, 3, 4, 2, 7, 8, 8, 2, 3, 4, 4
					                                     }
					});
					/* Using cursor P00NP4 */
					pr_default.execute(2, new Object[] {AV10EmpCodigo, AV11CFETipo, AV12CFESerie, AV14CFEFechaIni, AV15CFEFechaFin, AV14CFEFechaIni, AV15CFEFechaFin, AV16CFEStatus, AV53AuxCFENumero, AV54AuxCFENumReferencia});
					// The count cursor yields a single value, so it is closed right after that
					// value is read.
					cV52qtdCFEpImprimir = P00NP4_AV52qtdCFEpImprimir[0] ;
					pr_default.close(2);
					AV52qtdCFEpImprimir = (long)(AV52qtdCFEpImprimir+cV52qtdCFEpImprimir);
					AV113GXV6 = (int)(AV113GXV6+1);
				}
			}
			else
			{
				// Range path: cursor 3 returns the matching rows and each one is counted, except
				// rows whose type pnuc237 reports as true, the same check that refuses a
				// contingency type in executePrivate.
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
				                                     2, 7, 7, 8, 8, 2, 3, 3, 2, 7, 8, 8, 2, 3, 4, 4
				                                     }
				});
				/* Using cursor P00NP5 */
				pr_default.execute(3, new Object[] {AV10EmpCodigo, AV11CFETipo, AV12CFESerie, AV14CFEFechaIni, AV15CFEFechaFin, AV14CFEFechaIni, AV15CFEFechaFin, AV16CFEStatus, AV19CFENroIni, AV20CFENroFin});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A28CFENumero = P00NP5_A28CFENumero[0] ;
					A29CFEStatus = P00NP5_A29CFEStatus[0] ;
					A448CFEDatAssinatura = P00NP5_A448CFEDatAssinatura[0] ;
					A32CFEDatEmiss = P00NP5_A32CFEDatEmiss[0] ;
					A27CFESerie = P00NP5_A27CFESerie[0] ;
					A26CFEtipo = P00NP5_A26CFEtipo[0] ;
					A1EmpCodigo = P00NP5_A1EmpCodigo[0] ;
					// Each row is counted first and the count is taken back for a pnuc237 type, so
					// the net change is +1 only for other rows.
					AV52qtdCFEpImprimir = (long)(AV52qtdCFEpImprimir+1);
					if ( new pnuc237(context).executeUdp(  A26CFEtipo) )
					{
						AV52qtdCFEpImprimir = (long)(AV52qtdCFEpImprimir-1);
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			if ( 0 == AV52qtdCFEpImprimir )
			{
				AV17ErrorCode = 289;
				GXt_char2 = AV18ErrorDsc;
				new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char2) ;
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
		/// Builds AV58SDTlistaCFEpImprimir, the list that S151 prints. Specific entries are read
		/// through cursor 4; range and date requests go to dpbuscalistacfeimpressao, which also
		/// receives the limit.
		/// </summary>
		protected void S141( )
		{
			/* 'BUSCA_LISTA_CFE_IMPRIMIR' Routine */
			if ( AV48isTemCFENro || AV47isTemCFENumReferencia )
			{
				// AV61contadorCFEEspecifico is set once before the outer loop and keeps counting
				// across entries; reading the current cursor stops once it reaches
				// AV60limiteCFEpImprimir. Example: with a limit of 2, an entry matching 3 rows
				// adds 2 of them.
				AV61contadorCFEEspecifico = 0;
				AV116GXV7 = 1;
				while ( AV116GXV7 <= AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfesespecificos.Count )
				{
					AV41SDTImpresionFiltrosCFEEspecificos = ((SdtSDTImpresion_Filtros_CFEsEspecificosItem)AV8SDTImpresion.gxTpr_Filtros.gxTpr_Cfesespecificos.Item(AV116GXV7));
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
					                                     2, 7, 7, 8, 8, 2, 3, 4, 2, 7, 8, 8, 2, 3, 4, 4, 4
					                                     }
					});
					/* Using cursor P00NP6 */
					pr_default.execute(4, new Object[] {AV10EmpCodigo, AV11CFETipo, AV12CFESerie, AV14CFEFechaIni, AV15CFEFechaFin, AV14CFEFechaIni, AV15CFEFechaFin, AV16CFEStatus, AV53AuxCFENumero, AV54AuxCFENumReferencia});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A499CFENumReferencia = P00NP6_A499CFENumReferencia[0] ;
						A28CFENumero = P00NP6_A28CFENumero[0] ;
						A29CFEStatus = P00NP6_A29CFEStatus[0] ;
						A448CFEDatAssinatura = P00NP6_A448CFEDatAssinatura[0] ;
						A32CFEDatEmiss = P00NP6_A32CFEDatEmiss[0] ;
						A27CFESerie = P00NP6_A27CFESerie[0] ;
						A26CFEtipo = P00NP6_A26CFEtipo[0] ;
						A1EmpCodigo = P00NP6_A1EmpCodigo[0] ;
						A854CFEImpresora = P00NP6_A854CFEImpresora[0] ;
						n854CFEImpresora = P00NP6_n854CFEImpresora[0] ;
						A858CFEImpCantidad = P00NP6_A858CFEImpCantidad[0] ;
						n858CFEImpCantidad = P00NP6_n858CFEImpCantidad[0] ;
						A855CFEImp = P00NP6_A855CFEImp[0] ;
						n855CFEImp = P00NP6_n855CFEImp[0] ;
						A866CFEImpFormato = P00NP6_A866CFEImpFormato[0] ;
						n866CFEImpFormato = P00NP6_n866CFEImpFormato[0] ;
						// Each row becomes a new list item carrying its stored printer, quantity,
						// print flag and format, which S151 compares with the values it is about
						// to use.
						AV59SDTListaCFE = new SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem(context);
						AV59SDTListaCFE.gxTpr_Cfetipo = A26CFEtipo;
						AV59SDTListaCFE.gxTpr_Cfeserie = A27CFESerie;
						AV59SDTListaCFE.gxTpr_Cfenumero = A28CFENumero;
						AV59SDTListaCFE.gxTpr_Cfeimpresora = A854CFEImpresora;
						AV59SDTListaCFE.gxTpr_Cfeimpcantidad = A858CFEImpCantidad;
						AV59SDTListaCFE.gxTpr_Cfeimp = A855CFEImp;
						AV59SDTListaCFE.gxTpr_Cfeimpformato = A866CFEImpFormato;
						AV58SDTlistaCFEpImprimir.Add(AV59SDTListaCFE, 0);
						AV61contadorCFEEspecifico = (long)(AV61contadorCFEEspecifico+1);
						if ( AV61contadorCFEEspecifico >= AV60limiteCFEpImprimir )
						{
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.readNext(4);
					}
					pr_default.close(4);
					AV116GXV7 = (int)(AV116GXV7+1);
				}
			}
			else
			{
				// The delegated list comes back through the GXt temporary and replaces
				// AV58SDTlistaCFEpImprimir.
				GXt_objcol_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem3 = AV58SDTlistaCFEpImprimir;
				new dpbuscalistacfeimpressao(context ).execute(  AV10EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV13CFETipoFecha,  AV14CFEFechaIni,  AV15CFEFechaFin,  AV16CFEStatus,  AV19CFENroIni,  AV20CFENroFin,  AV60limiteCFEpImprimir, out  GXt_objcol_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem3) ;
				AV58SDTlistaCFEpImprimir = GXt_objcol_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem3;
			}
		}

		/// <summary>
		/// Prints each listed CFE. The company print type sets the task type for pnuc076: type 1
		/// gives 0, type 2 gives 3 and type 3 gives 5. Any other value stops the flow at once, so
		/// S111 returns without writing its summary.
		/// </summary>
		protected void S151( )
		{
			/* 'IMPRIMIR_CFES' Routine */
			if ( AV51EmpImpTipo == 1 )
			{
				AV70TipoTarefa = 0;
			}
			else
			{
				if ( AV51EmpImpTipo == 2 )
				{
					AV70TipoTarefa = 3;
				}
				else
				{
					if ( AV51EmpImpTipo == 3 )
					{
						AV70TipoTarefa = 5;
					}
					else
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
			// The per-CFE values are reset at the start of each pass so that nothing carries over
			// from the previous CFE.
			AV87qtdCFERealmenteImpressos = 0;
			AV118GXV8 = 1;
			while ( AV118GXV8 <= AV58SDTlistaCFEpImprimir.Count )
			{
				AV62SDTlistaCFEpImprimirCurrent = ((SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem)AV58SDTlistaCFEpImprimir.Item(AV118GXV8));
				AV66AuxCFEImpresora = "";
				AV64AuxCFEImpCantidad = 0;
				AV36AuxCFEImpFormato = 0;
				AV88AuxErrorCode = 0;
				AV89AuxErrorDsc = "";
				// Printer, quantity and format each take the request value when it is set, else
				// the value stored on the CFE, else a fallback: empty printer, quantity 1, format
				// 0. Example: request quantity 0 and stored quantity 2 give 2; both 0 give 1.
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV21CFEImpresora)) )
				{
					AV66AuxCFEImpresora = AV21CFEImpresora;
				}
				else
				{
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV21CFEImpresora)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpresora)) )
					{
						AV66AuxCFEImpresora = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpresora;
					}
					else
					{
						AV66AuxCFEImpresora = "";
					}
				}
				if ( 0 != AV22CFEImpCantidad )
				{
					AV64AuxCFEImpCantidad = AV22CFEImpCantidad;
				}
				else
				{
					if ( (0==AV22CFEImpCantidad) && (0!=AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpcantidad) )
					{
						AV64AuxCFEImpCantidad = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpcantidad;
					}
					else
					{
						AV64AuxCFEImpCantidad = 1;
					}
				}
				if ( 0 != AV23CFEImpFormato )
				{
					AV36AuxCFEImpFormato = AV23CFEImpFormato;
				}
				else
				{
					if ( (0==AV23CFEImpFormato) && (0!=AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpformato) )
					{
						AV36AuxCFEImpFormato = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpformato;
					}
					else
					{
						AV36AuxCFEImpFormato = 0;
					}
				}
				// No printer from either source gives error 290, formatted with the type (width
				// 3), series and number (width 7). The error is added to the list and logged, a
				// return item with print flag "N" and no printer is added, and the loop moves on
				// to the next CFE.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV66AuxCFEImpresora)) )
				{
					AV88AuxErrorCode = 290;
					GXt_char2 = AV89AuxErrorDsc;
					new pcfe025(context ).execute(  AV88AuxErrorCode,  0L, out  GXt_char2) ;
					AV89AuxErrorDsc = GXt_char2;
					AV89AuxErrorDsc = StringUtil.Format( AV89AuxErrorDsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo), 3, 0)), AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero), 7, 0)), "", "", "", "", "", "");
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
					// Types 2 and 3 pass the CFE to pnuc076 with the task type and empty mail and
					// export values, and count it as printed at once; type 3 also submits pred002
					// in the background with the chosen printer.
					if ( (AV51EmpImpTipo == 2) || (AV51EmpImpTipo == 3) )
					{
						new pnuc076(context ).execute(  AV10EmpCodigo,  "",  "",  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo,  AV70TipoTarefa,  "",  0L,  0L,  0L,  AV101Empty_EmailEnvio,  AV102Empty_ArquivoExportacao,  AV103Empty_TipoExportacao) ;
						AV87qtdCFERealmenteImpressos = (long)(AV87qtdCFERealmenteImpressos+1);
					}
					if ( AV51EmpImpTipo == 3 )
					{
						new pred002(context ).executeSubmit(  AV10EmpCodigo,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero,  AV66AuxCFEImpresora) ;
					}
					// The stored row is rewritten only when printer, quantity or format differ
					// from the stored values, or when it is still flagged "N". Cursor 5 finds it
					// by company, type, series and number, and cursor 6 writes the new values with
					// print flag "S". This write comes before the type-1 printing below and does
					// not depend on its outcome.
					if ( ( StringUtil.StrCmp(AV66AuxCFEImpresora, AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpresora) != 0 ) || ( AV64AuxCFEImpCantidad != AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpcantidad ) || ( AV36AuxCFEImpFormato != AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimpformato ) || ( StringUtil.StrCmp(AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeimp, "N") == 0 ) )
					{
						/* Using cursor P00NP7 */
						pr_default.execute(5, new Object[] {AV10EmpCodigo, AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo, AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie, AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero});
						while ( (pr_default.getStatus(5) != 101) )
						{
							A28CFENumero = P00NP7_A28CFENumero[0] ;
							A27CFESerie = P00NP7_A27CFESerie[0] ;
							A26CFEtipo = P00NP7_A26CFEtipo[0] ;
							A1EmpCodigo = P00NP7_A1EmpCodigo[0] ;
							A854CFEImpresora = P00NP7_A854CFEImpresora[0] ;
							n854CFEImpresora = P00NP7_n854CFEImpresora[0] ;
							A858CFEImpCantidad = P00NP7_A858CFEImpCantidad[0] ;
							n858CFEImpCantidad = P00NP7_n858CFEImpCantidad[0] ;
							A855CFEImp = P00NP7_A855CFEImp[0] ;
							n855CFEImp = P00NP7_n855CFEImp[0] ;
							A866CFEImpFormato = P00NP7_A866CFEImpFormato[0] ;
							n866CFEImpFormato = P00NP7_n866CFEImpFormato[0] ;
							// The null flags are cleared so that the new values are stored instead
							// of nulls.
							A854CFEImpresora = AV66AuxCFEImpresora;
							n854CFEImpresora = false;
							A858CFEImpCantidad = AV64AuxCFEImpCantidad;
							n858CFEImpCantidad = false;
							A855CFEImp = "S";
							n855CFEImp = false;
							A866CFEImpFormato = AV36AuxCFEImpFormato;
							n866CFEImpFormato = false;
							pr_default.execute(6, new Object[] {n854CFEImpresora, A854CFEImpresora, n858CFEImpCantidad, A858CFEImpCantidad, n855CFEImp, A855CFEImp, n866CFEImpFormato, A866CFEImpFormato, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
							pr_default.close(6);
							// Marks TCFE001 as updated in the data store's smart cache after the
							// row change.
							dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(5);
					}
					// Type 1 prints here. Outside origin 2, pnuc168 checks the printer first and
					// returns SDTNUC020 and an error; with origin 2 that call is skipped, so
					// AV88AuxErrorCode stays at the zero set at the start of the pass.
					if ( AV51EmpImpTipo == 1 )
					{
						if ( ! ( AV91Origem == 2 ) )
						{
							new pnuc168(context ).execute(  AV66AuxCFEImpresora, out  AV80SDTNUC020, out  AV88AuxErrorCode, out  AV89AuxErrorDsc) ;
						}
						// Any nonzero code from pnuc168 is replaced by 293, whose text names the
						// CFE; it is recorded and logged, and the CFE is not printed.
						if ( 0 != AV88AuxErrorCode )
						{
							AV88AuxErrorCode = 293;
							GXt_char2 = AV89AuxErrorDsc;
							new pcfe025(context ).execute(  AV88AuxErrorCode,  0L, out  GXt_char2) ;
							AV89AuxErrorDsc = GXt_char2;
							AV89AuxErrorDsc = StringUtil.Format( AV89AuxErrorDsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo), 3, 0)), AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero), 7, 0)), "", "", "", "", "", "");
							S211 ();
							if (returnInSub) return;
							S221 ();
							if (returnInSub) return;
						}
						else
						{
							// Origin 2: pnuc080 gets a key for table "cfe1" with the CFE's type,
							// series and number and returns a directory and a file name, with the
							// format passed by reference; if it fails, its own error code is
							// recorded as it is.
							if ( AV91Origem == 2 )
							{
								AV93SDTChavesTabela = new SdtSDTChavesTabela(context);
								AV93SDTChavesTabela.gxTpr_Tabela = "cfe1";
								AV93SDTChavesTabela.gxTpr_Empcodigo = AV10EmpCodigo;
								AV93SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo;
								AV93SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie;
								AV93SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero;
								AV97Filename = "";
								new pnuc080(context ).execute(  AV93SDTChavesTabela, ref  AV36AuxCFEImpFormato, out  AV98Diretorio, ref  AV97Filename, out  AV88AuxErrorCode, out  AV89AuxErrorDsc) ;
								if ( 0 != AV88AuxErrorCode )
								{
									S211 ();
									if (returnInSub) return;
									S221 ();
									if (returnInSub) return;
								}
								else
								{
									// The path is the directory followed directly by the file
									// name, with nothing added between them. pnuc098 fills
									// AV99RepImpBase64 from it, and that value goes into the
									// return item with code 100 and print flag "S".
									AV98Diretorio = AV98Diretorio+AV97Filename;
									AV99RepImpBase64 = "";
									GXt_char2 = "";
									new pnuc098(context ).execute(  AV98Diretorio, ref  GXt_char2, ref  AV99RepImpBase64) ;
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
								// Other origins print through pcfe131 with the chosen printer,
								// quantity and format; only a zero error code counts the CFE as
								// printed.
								new pcfe131(context ).execute(  AV10EmpCodigo,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfetipo,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfeserie,  AV62SDTlistaCFEpImprimirCurrent.gxTpr_Cfenumero,  AV66AuxCFEImpresora,  AV64AuxCFEImpCantidad,  AV36AuxCFEImpFormato, out  AV88AuxErrorCode, out  AV89AuxErrorDsc) ;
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
				AV118GXV8 = (int)(AV118GXV8+1);
			}
		}

		/// <summary>
		/// Writes the company, current code and message into the return header. It is called after
		/// every error and once more by S111, so the last call decides what the caller sees.
		/// </summary>
		protected void S161( )
		{
			/* 'SALVA_RETORNO' Routine */
			AV9SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV10EmpCodigo;
			AV9SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
			AV9SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV18ErrorDsc;
		}

		/// <summary>
		/// Appends one item to the return error list from the per-CFE code and message, which
		/// leaves AV17ErrorCode and the header unchanged.
		/// </summary>
		protected void S211( )
		{
			/* 'SALVA_RETORNO_AUX' Routine */
			AV83SDTImpresionRetornoErrores = new SdtSDTImpresionRetorno_ErroresItem(context);
			AV83SDTImpresionRetornoErrores.gxTpr_Imperrcod = AV88AuxErrorCode;
			AV83SDTImpresionRetornoErrores.gxTpr_Imperrdsc = AV89AuxErrorDsc;
			AV9SDTImpresionRetorno.gxTpr_Errores.Add(AV83SDTImpresionRetornoErrores, 0);
		}

		/// <summary>
		/// Logs the header code and message through plog004 with the constant 37, the program name
		/// set in initialize and log type 1; S221 does the same with the per-CFE values.
		/// </summary>
		protected void S201( )
		{
			/* 'GRAVA_LOG_SISTEMA' Routine */
			new plog004(context ).execute(  AV10EmpCodigo,  37,  AV17ErrorCode,  AV18ErrorDsc,  AV120Pgmname,  AV35TipoLog) ;
		}

		protected void S221( )
		{
			/* 'GRAVA_LOG_SISTEMA_AUX' Routine */
			new plog004(context ).execute(  AV10EmpCodigo,  37,  AV88AuxErrorCode,  AV89AuxErrorDsc,  AV120Pgmname,  AV35TipoLog) ;
		}

		/// <summary>
		/// Commits pending work on pr_default, including the row updates from S151, closes the
		/// connections only for a standalone instance, then exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc236",pr_default);
			this.CloseOpenCursors();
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
		/// Resets strings and dates and allocates the one-element arrays that receive each cursor's
		/// columns. AV24EmpSucStatus is set to 1 here, but executePrivate sets it to 0 before
		/// pnuc152 reads it.
		/// </summary>
		public override void initialize( )
		{
			AV18ErrorDsc = "";
			AV24EmpSucStatus = 1;
			AV101Empty_EmailEnvio = "";
			AV102Empty_ArquivoExportacao = "";
			AV12CFESerie = "";
			AV13CFETipoFecha = "";
			AV14CFEFechaIni = DateTime.MinValue;
			AV15CFEFechaFin = DateTime.MinValue;
			AV21CFEImpresora = "";
			AV23CFEImpFormato = 0;
			scmdbuf = "";
			P00NP2_A1541ParQtdDocRequisicao = new short[1] ;
			P00NP2_n1541ParQtdDocRequisicao = new bool[] {false} ;
			P00NP2_A224ParCodigo = new long[1] ;
			AV58SDTlistaCFEpImprimir = new GXBaseCollection<SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem>( context, "SDTListaCFEpImprimirItem", "");
			AV107GXV1 = new GxSimpleCollection<short>();
			AV36AuxCFEImpFormato = 0;
			AV41SDTImpresionFiltrosCFEEspecificos = new SdtSDTImpresion_Filtros_CFEsEspecificosItem(context);
			AV110GXV4 = new GxSimpleCollection<string>();
			AV49AuxCFETipoFecha = "";
			P00NP3_A1EmpCodigo = new long[1] ;
			P00NP3_A840EmpImpTipo = new short[1] ;
			P00NP3_n840EmpImpTipo = new bool[] {false} ;
			A27CFESerie = "";
			A32CFEDatEmiss = DateTime.MinValue;
			A448CFEDatAssinatura = DateTime.MinValue;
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
			AV120Pgmname = "";
			// The provider gets one buffer group per cursor index, matching the indices passed to
			// execute: 0 parameters, 1 company type, 2 count, 3 range rows, 4 specific rows, 5 row
			// to update; index 6, used for the update, has no output buffers.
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
			AV120Pgmname = "PNUC236";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Request origin; the value 2 switches type-1 printing from pnuc168 and pcfe131 to file
		/// output through pnuc080.
		/// </summary>
		private short AV91Origem ;
		/// <summary>
		/// Header result code: set by pnuc152 and by each failing check, and set to 100 by S111
		/// after printing.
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
		/// Company print type from S121; 0 is refused, and 1 to 3 choose how S151 prints.
		/// </summary>
		private short AV51EmpImpTipo ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short A858CFEImpCantidad ;
		private short A866CFEImpFormato ;
		private short AV70TipoTarefa ;
		private short AV64AuxCFEImpCantidad ;
		/// <summary>
		/// Per-CFE error code, kept apart from AV17ErrorCode so that one failed CFE is recorded
		/// without ending the run.
		/// </summary>
		private short AV88AuxErrorCode ;
		private int AV19CFENroIni ;
		private int AV20CFENroFin ;
		private int AV108GXV2 ;
		private int AV109GXV3 ;
		private int AV111GXV5 ;
		private int AV113GXV6 ;
		private int AV53AuxCFENumero ;
		private int A28CFENumero ;
		private int AV116GXV7 ;
		private int AV118GXV8 ;
		private long AV10EmpCodigo ;
		private long A224ParCodigo ;
		/// <summary>
		/// Maximum number of CFE to send, taken from the parameter cursor and passed to the list
		/// builders.
		/// </summary>
		private long AV60limiteCFEpImprimir ;
		/// <summary>
		/// Match count from S131; the summary compares it with the limit, while
		/// AV87qtdCFERealmenteImpressos counts what S151 actually sent.
		/// </summary>
		private long AV52qtdCFEpImprimir ;
		private long AV87qtdCFERealmenteImpressos ;
		private long A1EmpCodigo ;
		private long AV54AuxCFENumReferencia ;
		private long A499CFENumReferencia ;
		private long cV52qtdCFEpImprimir ;
		private long AV61contadorCFEEspecifico ;
		private string scmdbuf ;
		private string GXt_char2 ;
		private string AV120Pgmname ;
		private DateTime AV14CFEFechaIni ;
		private DateTime AV15CFEFechaFin ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A448CFEDatAssinatura ;
		private bool n1541ParQtdDocRequisicao ;
		/// <summary>
		/// Set by a routine to stop the whole flow; each caller returns as soon as it is true, and
		/// executePrivate then calls cleanup.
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
		private GxSimpleCollection<short> AV107GXV1 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00NP2_A1541ParQtdDocRequisicao ;
		private bool[] P00NP2_n1541ParQtdDocRequisicao ;
		private long[] P00NP2_A224ParCodigo ;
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
		private SdtSDTImpresionRetorno aP2_SDTImpresionRetorno ;
		private SdtSDTEmissionPDERetorno_Datos_OnlineItem aP3_SDTEmissionPDERetorno_OnlineItem ;
		private GxSimpleCollection<string> AV110GXV4 ;
		/// <summary>
		/// List of CFE to print, built by S141, read by S151 and cleared by S111.
		/// </summary>
		private GXBaseCollection<SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem> AV58SDTlistaCFEpImprimir ;
		private GXBaseCollection<SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem> GXt_objcol_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem3 ;
		private SdtSDTChavesTabela AV93SDTChavesTabela ;
		private SdtSDTEmissionPDERetorno_Datos_OnlineItem AV90SDTEmissionPDERetorno_OnlineItem ;
		private SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem AV92SDTEmissionPDERetorno_OnlineItem_CFE ;
		private SdtSDTImpresion AV8SDTImpresion ;
		private SdtSDTImpresion_Filtros_CFEsEspecificosItem AV41SDTImpresionFiltrosCFEEspecificos ;
		private SdtSDTImpresionRetorno AV9SDTImpresionRetorno ;
		private SdtSDTImpresionRetorno_ErroresItem AV83SDTImpresionRetornoErrores ;
		private SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem AV59SDTListaCFE ;
		private SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem AV62SDTlistaCFEpImprimirCurrent ;
		private SdtSDTNUC020 AV80SDTNUC020 ;
	}

}
