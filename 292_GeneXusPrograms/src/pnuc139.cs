/*
 * Checks the totals, withholding lines, items and DescAdi lines that come with a CFE against the
 * totals pnuc077 derives from the same input. Each problem is recorded as an error code and
 * message on the validation object passed by reference. execute stores the three arguments, runs
 * initialize, then runs executePrivate, which gets the derived totals from pnuc077 and
 * document-kind flags from pnuc010 before running the checks; executeSubmit does the same on a
 * thread-pool thread with a fresh instance. All work is shared through instance fields: S121
 * compares AV69ValorIn with AV54ValorEsperado within the tolerance and sets AV71isEqual, and S111
 * appends the expected amount to AV52ErrorDsc, so callers load those fields before each call.
 * Message text comes from pcfe025 by code and is completed with field labels chosen by the origin
 * value.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Each instance keeps one validation run entirely in its fields, so two runs must not share an
	/// instance at the same time.
	/// </summary>
	public class pnuc139 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. Setting IsMain to
		/// true makes cleanup close this context's connections when the run ends.
		/// </summary>
		public pnuc139( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when another program calls in: the caller's context is shared, and IsMain false
		/// tells cleanup to leave that context's connections open.
		/// </summary>
		public pnuc139( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. aP0 is only read. aP1 is filled in place with error codes and texts
		/// and is also handed back through ref. aP2 is the amount tolerance: every amount
		/// comparison accepts a difference lying strictly inside plus or minus this value.
		/// </summary>
		public void execute( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores ,
							 ref SdtSDTCFEValidacao aP1_SDTCFEValidacao ,
							 decimal aP2_ParmParValToleranciaMontos )
		{
			this.AV10SDTCFEItensValores = aP0_SDTCFEItensValores;
			this.AV62SDTCFEValidacao = aP1_SDTCFEValidacao;
			this.AV76ParmParValToleranciaMontos = aP2_ParmParValToleranciaMontos;
			// initialize resets the working items and strings but does not touch the three
			// argument fields set just above, so it only has to run before executePrivate.
			initialize();
			executePrivate();
			// executePrivate filled the validation object through the field; the ref parameter
			// receives that field back.
			aP1_SDTCFEValidacao=this.AV62SDTCFEValidacao;
		}

		/// <summary>
		/// Asynchronous variant: copies the arguments into a new instance whose context is seeded
		/// from this one, initializes that instance and queues executePrivateCatch for it. The
		/// method returns without waiting for the checks to finish.
		/// </summary>
		public void executeSubmit( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores ,
								   ref SdtSDTCFEValidacao aP1_SDTCFEValidacao ,
								   decimal aP2_ParmParValToleranciaMontos )
		{
			pnuc139 objpnuc139;
			objpnuc139 = new pnuc139();
			objpnuc139.AV10SDTCFEItensValores = aP0_SDTCFEItensValores;
			objpnuc139.AV62SDTCFEValidacao = aP1_SDTCFEValidacao;
			objpnuc139.AV76ParmParValToleranciaMontos = aP2_ParmParValToleranciaMontos;
			objpnuc139.context.SetSubmitInitialConfig(context);
			objpnuc139.initialize();
			// The new instance is passed as the state object, so the worker runs the checks on
			// that instance and not on this one.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc139);
			aP1_SDTCFEValidacao=this.AV62SDTCFEValidacao;
		}

		/// <summary>
		/// Thread-pool callback: runs the checks on the instance passed as state. Any exception is
		/// written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc139)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Order of work: derive totals, copy the input and derived totals into flat fields,
		/// classify the document type, then, unless validation is switched off, run the
		/// withholding, header-total, item and DescAdi checks. Each check writes a code and text
		/// into the matching error field of AV62SDTCFEValidacao. A field with no problem keeps its
		/// initial value.
		/// </summary>
		void executePrivate( )
		{
			// The working tolerance starts at 1 from initialize and is replaced here by the
			// caller's value before any comparison runs.
			AV77ParValToleranciaMontos = AV76ParmParValToleranciaMontos;
			// The totals pnuc077 returns become the expected side of every amount comparison. They
			// are also placed on the validation result.
			new pnuc077(context ).execute(  AV10SDTCFEItensValores, out  AV8SDTCFETotais) ;
			AV62SDTCFEValidacao.gxTpr_Totais = AV8SDTCFETotais;
			// Snapshot of the input's own Valida.Totais amounts into flat fields. These are the
			// values being checked; the checks further down read only these copies.
			AV18inCFETotMntNaoGravado = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntnaogravado;
			AV19inCFETotMntExportacao = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntexportacao;
			AV20inCFETotMntImpPercebido = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntimppercebido;
			AV21inCFETotMntIVASuspenso = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntivasuspenso;
			AV22inCFETotMntIVAMinima = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntivaminima;
			AV23inCFETotMntIVABasica = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntivabasica;
			AV24inCFETotMntIVAOutra = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntivaoutra;
			AV25inCFETotIVATaxMinima = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivataxminima;
			AV26inCFETotIVATaxBasica = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivataxbasica;
			AV27inCFETotIVAMinima = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivaminima;
			AV28inCFETotIVABasica = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivabasica;
			AV29inCFETotIVAOutra = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivaoutra;
			AV30inCFETotMntTotal = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmnttotal;
			AV31inCFETotMntTotRetido = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmnttotretido;
			AV32inCFETotMntCreditoFiscal = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntcreditofiscal;
			AV17inCFETotMntNaoFaturavel = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntnaofaturavel;
			AV33inCFETotMntPagar = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntpagar;
			// Derived counterparts of the same totals. AV54ValorEsperado is loaded from these
			// fields before each S121 call.
			AV14CFETotMntNaoGravado = AV8SDTCFETotais.gxTpr_Cfetotmntnaogravado;
			AV34CFETotMntExportacao = AV8SDTCFETotais.gxTpr_Cfetotmntexportacao;
			AV37CFETotMntImpPercebido = AV8SDTCFETotais.gxTpr_Cfetotmntimppercebido;
			AV38CFETotMntIVASuspenso = AV8SDTCFETotais.gxTpr_Cfetotmntivasuspenso;
			AV39CFETotMntIVAMinima = AV8SDTCFETotais.gxTpr_Cfetotmntivaminima;
			AV16CFETotMntIVABasica = AV8SDTCFETotais.gxTpr_Cfetotmntivabasica;
			AV40CFETotMntIVAOutra = AV8SDTCFETotais.gxTpr_Cfetotmntivaoutra;
			AV41CFETotIVAMinima = AV8SDTCFETotais.gxTpr_Cfetotivaminima;
			AV42CFETotIVABasica = AV8SDTCFETotais.gxTpr_Cfetotivabasica;
			AV43CFETotIVAOutra = AV8SDTCFETotais.gxTpr_Cfetotivaoutra;
			AV15CFETotMntTotal = AV8SDTCFETotais.gxTpr_Cfetotmnttotal;
			AV44CFETotMntTotRetido = AV8SDTCFETotais.gxTpr_Cfetotmnttotretido;
			AV45CFETotMntCreditoFiscal = AV8SDTCFETotais.gxTpr_Cfetotmntcreditofiscal;
			AV35CFETotMntNaoFaturavel = AV8SDTCFETotais.gxTpr_Cfetotmntnaofaturavel;
			AV36CFETotMntPagar = AV8SDTCFETotais.gxTpr_Cfetotmntpagar;
			AV11CFETipo = AV10SDTCFEItensValores.gxTpr_Cfetipo;
			// pnuc010 turns the CFE type into one flag per document kind. The checks below use
			// isFactura, isRemito, isResguardo, isExportacion and isBoleta, and several rules test
			// combinations such as remito together with exportacion.
			new pnuc010(context ).execute(  AV11CFETipo, out  AV47isFactura, out  AV48isTicket, out  AV49isRemito, out  AV50isResguardo, out  AV12isExportacion, out  AV73isCuentaAjena, out  AV74isBoleta) ;
			// Every check below runs unless Empvalidardadosv15 equals "N". With "N" the run only
			// stores the derived totals on the result and exits through cleanup.
			if ( StringUtil.StrCmp(AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Empvalidardadosv15, "N") != 0 )
			{
				// Withholding pass one: each input RetPerc line is paired with the first derived
				// line that has the same code and a Retpercseq still at 0. The GXV counters run
				// from 1 to Count because Item is indexed from 1.
				AV82GXV1 = 1;
				while ( AV82GXV1 <= AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Retperc.Count )
				{
					// Current input withholding line; its code, seq and value drive the pairing
					// and any error entry built below.
					AV56SDTCFEItensValores_RetPerc = ((SdtSDTCFEItensValoresTotais_Valida_RetPercItem)AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Retperc.Item(AV82GXV1));
					AV59isEncontrado = false;
					AV83GXV2 = 1;
					while ( AV83GXV2 <= AV8SDTCFETotais.gxTpr_Retperc.Count )
					{
						AV57SDTCFETotais_RetPerc = ((SdtSDTCFETotais_RetPercItem)AV8SDTCFETotais.gxTpr_Retperc.Item(AV83GXV2));
						if ( ( StringUtil.StrCmp(AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo) == 0 ) && ( 0 == AV57SDTCFETotais_RetPerc.gxTpr_Retpercseq ) )
						{
							// Code 2181 on a boleta is matched but neither claimed nor compared.
							// Its seq stays 0 and no error is raised, and the leftover pass below
							// skips it under the same condition.
							if ( ( StringUtil.StrCmp(AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo, "2181") != 0 ) || ! AV74isBoleta )
							{
								// Copying the input seq claims the derived line, so the leftover
								// pass does not report it as unmatched.
								AV57SDTCFETotais_RetPerc.gxTpr_Retpercseq = AV56SDTCFEItensValores_RetPerc.gxTpr_Retpercseq;
								AV69ValorIn = AV56SDTCFEItensValores_RetPerc.gxTpr_Retpercval;
								AV54ValorEsperado = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
								// S121 reads the AV69ValorIn and AV54ValorEsperado set just above
								// and leaves its verdict in AV71isEqual.
								S121 ();
								// returnInSub is the subroutine exit flag. When it is set the run
								// ends through cleanup at once; the same check follows every S111
								// and S121 call below.
								if (returnInSub) { cleanup(); return; }
								if ( ! AV71isEqual )
								{
									// 672: the paired amounts differ by at least the tolerance.
									// The error entry reports the derived line's seq, code and
									// value.
									AV53ErrorCode = 672;
									GXt_char1 = AV52ErrorDsc;
									new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
									AV52ErrorDsc = GXt_char1;
									// Origin 2 gets CBD field names and origins 1 and 4 get tag
									// names; any other origin gets empty labels. The withholding
									// code is always the second format argument. The same
									// three-way choice is repeated for every message below.
									if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
									{
										AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDRetPercValRetPerc o CBDRetPercValCreditoFiscal)", AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
									}
									else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
									{
										AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag RetPercValRetPerc o RetPercValCreditoFiscal)", AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
									}
									else
									{
										AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
									}
									AV58ValorEsperadoNegativo = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
									S111 ();
									if (returnInSub) { cleanup(); return; }
									AV63SDTCFEValidacao_RetPerc = new SdtSDTCFEValidacao_RetPercItem(context);
									AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercseq = AV57SDTCFETotais_RetPerc.gxTpr_Retpercseq;
									AV63SDTCFEValidacao_RetPerc.gxTpr_Retperccodigo = AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo;
									AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercval = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
									AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrorcode = AV53ErrorCode;
									AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrordsc = AV52ErrorDsc;
									// Each withholding error becomes its own entry in the result's
									// Retperc collection. Matching lines add nothing.
									AV62SDTCFEValidacao.gxTpr_Retperc.Add(AV63SDTCFEValidacao_RetPerc, 0);
								}
							}
							// The search stops at the first derived line with this code and seq 0,
							// whether or not the amounts matched. Any later derived lines with
							// that code stay free for the next input line.
							AV59isEncontrado = true;
							if (true) break;
						}
						AV83GXV2 = (int)(AV83GXV2+1);
					}
					// 673: no free derived line carries this code. The entry is built from the
					// input line's own seq, code and value because there is no derived
					// counterpart.
					if ( ! ( AV59isEncontrado ) )
					{
						AV53ErrorCode = 673;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (TCBD001RetPerc)", AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag RetencPercepTot)", AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
						}
						AV63SDTCFEValidacao_RetPerc = new SdtSDTCFEValidacao_RetPercItem(context);
						AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercseq = AV56SDTCFEItensValores_RetPerc.gxTpr_Retpercseq;
						AV63SDTCFEValidacao_RetPerc.gxTpr_Retperccodigo = AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo;
						AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercval = AV56SDTCFEItensValores_RetPerc.gxTpr_Retpercval;
						AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrorcode = AV53ErrorCode;
						AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrordsc = AV52ErrorDsc;
						AV62SDTCFEValidacao.gxTpr_Retperc.Add(AV63SDTCFEValidacao_RetPerc, 0);
					}
					AV82GXV1 = (int)(AV82GXV1+1);
				}
				// Withholding pass two: any derived line still at seq 0 was not claimed by an
				// input line and is reported as 674, except code 2181 on a boleta. The entry gets
				// no seq because there is no input line to take one from.
				AV84GXV3 = 1;
				while ( AV84GXV3 <= AV8SDTCFETotais.gxTpr_Retperc.Count )
				{
					AV57SDTCFETotais_RetPerc = ((SdtSDTCFETotais_RetPercItem)AV8SDTCFETotais.gxTpr_Retperc.Item(AV84GXV3));
					if ( 0 == AV57SDTCFETotais_RetPerc.gxTpr_Retpercseq )
					{
						if ( ( StringUtil.StrCmp(AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo, "2181") != 0 ) || ! AV74isBoleta )
						{
							AV53ErrorCode = 674;
							GXt_char1 = AV52ErrorDsc;
							new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
							AV52ErrorDsc = GXt_char1;
							if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
							{
								AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (TCBD001RetPerc)", AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
							}
							else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
							{
								AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag RetencPercepTot)", AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
							}
							else
							{
								AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
							}
							AV54ValorEsperado = 0;
							AV58ValorEsperadoNegativo = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
							S111 ();
							if (returnInSub) { cleanup(); return; }
							AV63SDTCFEValidacao_RetPerc = new SdtSDTCFEValidacao_RetPercItem(context);
							AV63SDTCFEValidacao_RetPerc.gxTpr_Retperccodigo = AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo;
							AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercval = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
							AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrorcode = AV53ErrorCode;
							AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrordsc = AV52ErrorDsc;
							AV62SDTCFEValidacao.gxTpr_Retperc.Add(AV63SDTCFEValidacao_RetPerc, 0);
						}
					}
					AV84GXV3 = (int)(AV84GXV3+1);
				}
				// Header totals mostly follow one pattern. A nonzero input amount on a document
				// kind that must not carry it gets the first code, with no amount check. Otherwise
				// the input is compared with the derived value, and a mismatch gets the second
				// code with the expected amount appended. A zero input on a forbidden kind still
				// goes through the comparison. Here the non-recorded amount is forbidden on
				// remito, resguardo and export documents.
				if ( ! ( ( Convert.ToDecimal(0) == AV18inCFETotMntNaoGravado ) ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
				{
					AV53ErrorCode = 640;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNoGrv)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNoGrv)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrordsc = AV52ErrorDsc;
				}
				else
				{
					AV69ValorIn = AV18inCFETotMntNaoGravado;
					AV54ValorEsperado = AV14CFETotMntNaoGravado;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						// The mismatch code depends on AV79ParFormatoV221: "N", the value
						// initialize assigns, selects 641, and any other value selects 697.
						if ( StringUtil.StrCmp(AV79ParFormatoV221, "N") == 0 )
						{
							AV53ErrorCode = 641;
						}
						else
						{
							AV53ErrorCode = 697;
						}
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNoGrv)", "", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNoGrv)", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV54ValorEsperado = AV14CFETotMntNaoGravado;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrordsc = AV52ErrorDsc;
					}
				}
				// The export amount is forbidden only on a remito that is not an export, or on a
				// resguardo. An export remito may carry it.
				if ( ! ( ( Convert.ToDecimal(0) == AV19inCFETotMntExportacao ) ) && ( ( ( AV49isRemito ) && ! ( AV12isExportacion ) ) || ( AV50isResguardo ) ) )
				{
					AV53ErrorCode = 642;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntExpoyAsim)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntExpoyAsim)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotmntexportacaoerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotmntexportacaoerrordsc = AV52ErrorDsc;
				}
				else
				{
					AV69ValorIn = AV19inCFETotMntExportacao;
					AV54ValorEsperado = AV34CFETotMntExportacao;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						AV53ErrorCode = 643;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntExpoyAsim)", "", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntExpoyAsim)", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV54ValorEsperado = AV34CFETotMntExportacao;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotmntexportacaoerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmntexportacaoerrordsc = AV52ErrorDsc;
					}
				}
				// Perceived-tax amount: forbidden on remito, resguardo and export documents (644),
				// otherwise compared (645).
				if ( ! ( ( Convert.ToDecimal(0) == AV20inCFETotMntImpPercebido ) ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
				{
					AV53ErrorCode = 644;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntImpuestoPerc)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntImpuestoPerc)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotmntimppercebidoerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotmntimppercebidoerrordsc = AV52ErrorDsc;
				}
				else
				{
					AV69ValorIn = AV20inCFETotMntImpPercebido;
					AV54ValorEsperado = AV37CFETotMntImpPercebido;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						AV53ErrorCode = 645;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntImpuestoPerc)", "", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntImpuestoPerc)", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV54ValorEsperado = AV37CFETotMntImpPercebido;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotmntimppercebidoerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmntimppercebidoerrordsc = AV52ErrorDsc;
					}
				}
				// IVA-suspended amount: same document-kind rule and comparison as the previous
				// total, with codes 646 and 647.
				if ( ! ( ( Convert.ToDecimal(0) == AV21inCFETotMntIVASuspenso ) ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
				{
					AV53ErrorCode = 646;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVaenSusp)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVaenSusp)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotmntivasuspensoerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotmntivasuspensoerrordsc = AV52ErrorDsc;
				}
				else
				{
					AV69ValorIn = AV21inCFETotMntIVASuspenso;
					AV54ValorEsperado = AV38CFETotMntIVASuspenso;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						AV53ErrorCode = 647;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVaenSusp)", "", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVaenSusp)", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV54ValorEsperado = AV38CFETotMntIVASuspenso;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotmntivasuspensoerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmntivasuspensoerrordsc = AV52ErrorDsc;
					}
				}
				// Net amount at the minimum rate: forbidden on remito, resguardo and export (648),
				// compared otherwise (649).
				if ( ! ( ( Convert.ToDecimal(0) == AV22inCFETotMntIVAMinima ) ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
				{
					AV53ErrorCode = 648;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNetoIvaTasaMin)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNetoIvaTasaMin)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotmntivaminimaerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotmntivaminimaerrordsc = AV52ErrorDsc;
				}
				else
				{
					AV69ValorIn = AV22inCFETotMntIVAMinima;
					AV54ValorEsperado = AV39CFETotMntIVAMinima;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						AV53ErrorCode = 649;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNetoIvaTasaMin)", "", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNetoIvaTasaMin)", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV54ValorEsperado = AV39CFETotMntIVAMinima;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotmntivaminimaerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmntivaminimaerrordsc = AV52ErrorDsc;
					}
				}
				// Net amount at the basic rate: same rule, codes 650 and 651.
				if ( ! ( ( Convert.ToDecimal(0) == AV23inCFETotMntIVABasica ) ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
				{
					AV53ErrorCode = 650;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNetoIVATasaBasica)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNetoIVATasaBasica)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotmntivabasicaerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotmntivabasicaerrordsc = AV52ErrorDsc;
				}
				else
				{
					AV69ValorIn = AV23inCFETotMntIVABasica;
					AV54ValorEsperado = AV16CFETotMntIVABasica;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						AV53ErrorCode = 651;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNetoIVATasaBasica)", "", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNetoIVATasaBasica)", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV54ValorEsperado = AV16CFETotMntIVABasica;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotmntivabasicaerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmntivabasicaerrordsc = AV52ErrorDsc;
					}
				}
				// Net amount at the other rate: same rule, codes 652 and 653, plus a cross-check
				// with the tax amount when the comparison passes.
				if ( ! ( ( Convert.ToDecimal(0) == AV24inCFETotMntIVAOutra ) ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
				{
					AV53ErrorCode = 652;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNetoIVAOtra)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNetoIVAOtra)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrordsc = AV52ErrorDsc;
				}
				else
				{
					AV69ValorIn = AV24inCFETotMntIVAOutra;
					AV54ValorEsperado = AV40CFETotMntIVAOutra;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						AV53ErrorCode = 653;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNetoIVAOtra)", "", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNetoIVAOtra)", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV54ValorEsperado = AV40CFETotMntIVAOutra;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrordsc = AV52ErrorDsc;
					}
					else
					{
						// Reached only when the net amount matched: a zero net amount at the other
						// rate together with a nonzero tax at that rate gives 677 on the net
						// field, naming both fields. Example: net 0 and tax 5 give 677, while net
						// 0 and tax 0 pass.
						if ( ( Convert.ToDecimal(0) == AV24inCFETotMntIVAOutra ) && ! ( Convert.ToDecimal(0) == AV29inCFETotIVAOutra ) )
						{
							AV53ErrorCode = 677;
							GXt_char1 = AV52ErrorDsc;
							new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
							AV52ErrorDsc = GXt_char1;
							if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
							{
								AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNetoIVAOtra)", " (CBDTotMntIVAOtra)", "", "", "", "", "", "", "");
							}
							else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
							{
								AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNetoIVAOtra)", " (tag TotMntIVAOtra)", "", "", "", "", "", "", "");
							}
							else
							{
								AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
							}
							AV62SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrorcode = AV53ErrorCode;
							AV62SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrordsc = AV52ErrorDsc;
						}
					}
				}
				// Rate fields are checked on every document kind, against fixed values and with no
				// tolerance. The minimum rate must be 0 or 10; for example, 11 gives 654.
				if ( AV25inCFETotIVATaxMinima != 0 && AV25inCFETotIVATaxMinima != 10 )
				{
					AV53ErrorCode = 654;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotIVATasaMin)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotIVATasaMin)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotivataxminimaerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotivataxminimaerrordsc = AV52ErrorDsc;
				}
				// Basic rate: only 0 and 22 are accepted; any other value gives 655.
				if ( AV26inCFETotIVATaxBasica != 0 && AV26inCFETotIVATaxBasica != 22 )
				{
					AV53ErrorCode = 655;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotIVATasaBasica)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotIVATasaBasica)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotivataxbasicaerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotivataxbasicaerrordsc = AV52ErrorDsc;
				}
				// Tax amount at the minimum rate: forbidden on remito, resguardo and export (656),
				// otherwise compared with the derived tax (657).
				if ( ! ( ( Convert.ToDecimal(0) == AV27inCFETotIVAMinima ) ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
				{
					AV53ErrorCode = 656;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVATasaMin)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVATasaMin)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotivaminimaerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotivaminimaerrordsc = AV52ErrorDsc;
				}
				else
				{
					AV69ValorIn = AV27inCFETotIVAMinima;
					AV54ValorEsperado = AV41CFETotIVAMinima;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						AV53ErrorCode = 657;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVATasaMin)", "", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVATasaMin)", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV54ValorEsperado = AV41CFETotIVAMinima;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotivaminimaerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotivaminimaerrordsc = AV52ErrorDsc;
					}
				}
				// Tax amount at the basic rate: same rule, codes 658 and 659.
				if ( ! ( ( Convert.ToDecimal(0) == AV28inCFETotIVABasica ) ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
				{
					AV53ErrorCode = 658;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVATasaBasica)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVATasaBasica)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotivabasicaerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotivabasicaerrordsc = AV52ErrorDsc;
				}
				else
				{
					AV69ValorIn = AV28inCFETotIVABasica;
					AV54ValorEsperado = AV42CFETotIVABasica;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						AV53ErrorCode = 659;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVATasaBasica)", "", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVATasaBasica)", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV54ValorEsperado = AV42CFETotIVABasica;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotivabasicaerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotivabasicaerrordsc = AV52ErrorDsc;
					}
				}
				// Tax amount at the other rate: forbidden on remito, resguardo and export (660).
				// The other branch only runs cross-check 678, which fires when this tax is 0 while
				// the net amount at the same rate is not, mirroring 677.
				if ( ! ( ( Convert.ToDecimal(0) == AV29inCFETotIVAOutra ) ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
				{
					AV53ErrorCode = 660;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVAOtra)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVAOtra)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotivaoutraerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotivaoutraerrordsc = AV52ErrorDsc;
				}
				else
				{
					if ( ( Convert.ToDecimal(0) == AV29inCFETotIVAOutra ) && ! ( Convert.ToDecimal(0) == AV24inCFETotMntIVAOutra ) )
					{
						AV53ErrorCode = 678;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVAOtra)", " (CBDTotMntNetoIVAOtra)", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVAOtra)", " (tag TotMntNetoIVAOtra)", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV62SDTCFEValidacao.gxTpr_Cfetotivaoutraerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotivaoutraerrordsc = AV52ErrorDsc;
					}
				}
				// On a boleta the grand total is always compared, with no document-kind
				// restriction. A mismatch gives 740 with three field labels, and S111 is not
				// called, so no expected amount is appended.
				if ( AV74isBoleta )
				{
					AV69ValorIn = AV30inCFETotMntTotal;
					AV54ValorEsperado = AV15CFETotMntTotal;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						AV53ErrorCode = 740;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "(CBDTotMntTotal)", "(CBDTotMntNoGrv)", "(CBDTotMntIVaenSusp)", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "(tag TotMntTotal)", "(tag TotMntNoGrv)", "(tag TotMntIVaenSusp)", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV62SDTCFEValidacao.gxTpr_Cfetotmnttotalerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmnttotalerrordsc = AV52ErrorDsc;
					}
				}
				else
				{
					// Other kinds: a nonzero total is forbidden on a non-export remito or on a
					// resguardo (661); otherwise it is compared (662).
					if ( ! ( ( Convert.ToDecimal(0) == AV30inCFETotMntTotal ) ) && ( ( ( AV49isRemito ) && ! ( AV12isExportacion ) ) || ( AV50isResguardo ) ) )
					{
						AV53ErrorCode = 661;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntTotal)", "", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntTotal)", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV62SDTCFEValidacao.gxTpr_Cfetotmnttotalerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmnttotalerrordsc = AV52ErrorDsc;
					}
					else
					{
						AV69ValorIn = AV30inCFETotMntTotal;
						AV54ValorEsperado = AV15CFETotMntTotal;
						S121 ();
						if (returnInSub) { cleanup(); return; }
						if ( ! AV71isEqual )
						{
							AV53ErrorCode = 662;
							GXt_char1 = AV52ErrorDsc;
							new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
							AV52ErrorDsc = GXt_char1;
							if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
							{
								AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntTotal)", "", "", "", "", "", "", "", "");
							}
							else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
							{
								AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntTotal)", "", "", "", "", "", "", "", "");
							}
							else
							{
								AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
							}
							AV54ValorEsperado = AV15CFETotMntTotal;
							S111 ();
							if (returnInSub) { cleanup(); return; }
							AV62SDTCFEValidacao.gxTpr_Cfetotmnttotalerrorcode = AV53ErrorCode;
							AV62SDTCFEValidacao.gxTpr_Cfetotmnttotalerrordsc = AV52ErrorDsc;
						}
					}
				}
				// Withheld total: forbidden on remito and export documents (663) but allowed on a
				// resguardo. A mismatch gives 945, whose message gets no field label, only the
				// expected amount from S111.
				if ( ! ( ( Convert.ToDecimal(0) == AV31inCFETotMntTotRetido ) ) && ( ( AV49isRemito ) || ( AV12isExportacion ) ) )
				{
					AV53ErrorCode = 663;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntTotRetenido)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntTotRetenido)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrordsc = AV52ErrorDsc;
				}
				else
				{
					AV69ValorIn = AV31inCFETotMntTotRetido;
					AV54ValorEsperado = AV44CFETotMntTotRetido;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						AV53ErrorCode = 945;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						AV54ValorEsperado = AV44CFETotMntTotRetido;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrordsc = AV52ErrorDsc;
					}
				}
				// Fiscal credit: forbidden on remito, export and boleta (665). A mismatch gives
				// 946, again with no field label.
				if ( ! ( ( Convert.ToDecimal(0) == AV32inCFETotMntCreditoFiscal ) ) && ( ( AV49isRemito ) || ( AV12isExportacion ) || ( AV74isBoleta ) ) )
				{
					AV53ErrorCode = 665;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntCreditoFiscal)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntCreditoFiscal)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrordsc = AV52ErrorDsc;
				}
				else
				{
					AV69ValorIn = AV32inCFETotMntCreditoFiscal;
					AV54ValorEsperado = AV45CFETotMntCreditoFiscal;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						AV53ErrorCode = 946;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						AV54ValorEsperado = AV45CFETotMntCreditoFiscal;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrordsc = AV52ErrorDsc;
					}
				}
				// Non-billable amount: forbidden on a resguardo and on a non-export remito (668),
				// compared otherwise (669).
				if ( ! ( ( Convert.ToDecimal(0) == AV17inCFETotMntNaoFaturavel ) ) && ( ( AV50isResguardo ) || ( ( AV49isRemito ) && ! ( AV12isExportacion ) ) ) )
				{
					AV53ErrorCode = 668;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMontoNF)", "", "", "", "", "", "", "", "");
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMontoNF)", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					AV62SDTCFEValidacao.gxTpr_Cfetotmntnaofaturavelerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotmntnaofaturavelerrordsc = AV52ErrorDsc;
				}
				else
				{
					AV69ValorIn = AV17inCFETotMntNaoFaturavel;
					AV54ValorEsperado = AV35CFETotMntNaoFaturavel;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						AV53ErrorCode = 669;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMontoNF)", "", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMontoNF)", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV54ValorEsperado = AV35CFETotMntNaoFaturavel;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotmntnaofaturavelerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmntnaofaturavelerrordsc = AV52ErrorDsc;
					}
				}
				// Amount payable on a boleta is compared directly, and the code depends on
				// Cfemntbruto: 741 when it is 0, 742 when it is 2. Example with tolerance 1:
				// derived 100.00 and input 101.00 give a difference of -1.00, which is not above
				// -1, so the mismatch is reported.
				if ( AV74isBoleta )
				{
					AV69ValorIn = AV33inCFETotMntPagar;
					AV54ValorEsperado = AV36CFETotMntPagar;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						if ( AV10SDTCFEItensValores.gxTpr_Cfemntbruto == 0 )
						{
							AV53ErrorCode = 741;
						}
						else
						{
							if ( AV10SDTCFEItensValores.gxTpr_Cfemntbruto == 2 )
							{
								AV53ErrorCode = 742;
							}
							else
							{
								AV53ErrorCode = 0;
							}
						}
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntPagar)", "", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntPagar)", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV54ValorEsperado = AV36CFETotMntPagar;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotmntpagarerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmntpagarerrordsc = AV52ErrorDsc;
					}
				}
				else
				{
					// Other kinds: a nonzero payable amount is forbidden on a resguardo and on a
					// non-export remito (670); otherwise it is compared (671).
					if ( ! ( ( Convert.ToDecimal(0) == AV33inCFETotMntPagar ) ) && ( ( AV50isResguardo ) || ( ( AV49isRemito ) && ! ( AV12isExportacion ) ) ) )
					{
						AV53ErrorCode = 670;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntPagar)", "", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntPagar)", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV62SDTCFEValidacao.gxTpr_Cfetotmntpagarerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmntpagarerrordsc = AV52ErrorDsc;
					}
					else
					{
						AV69ValorIn = AV33inCFETotMntPagar;
						AV54ValorEsperado = AV36CFETotMntPagar;
						S121 ();
						if (returnInSub) { cleanup(); return; }
						if ( ! AV71isEqual )
						{
							AV53ErrorCode = 671;
							GXt_char1 = AV52ErrorDsc;
							new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
							AV52ErrorDsc = GXt_char1;
							if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
							{
								AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntPagar)", "", "", "", "", "", "", "", "");
							}
							else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
							{
								AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntPagar)", "", "", "", "", "", "", "", "");
							}
							else
							{
								AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
							}
							AV54ValorEsperado = AV36CFETotMntPagar;
							S111 ();
							if (returnInSub) { cleanup(); return; }
							AV62SDTCFEValidacao.gxTpr_Cfetotmntpagarerrorcode = AV53ErrorCode;
							AV62SDTCFEValidacao.gxTpr_Cfetotmntpagarerrordsc = AV52ErrorDsc;
						}
					}
				}
				// Item pass: one result entry per input item, keyed by Cfeiteseq, is appended
				// whether or not the item has an error.
				AV85GXV4 = 1;
				while ( AV85GXV4 <= AV10SDTCFEItensValores.gxTpr_Itens.Count )
				{
					AV60SDTCFEItensValores_Item = ((SdtSDTCFEItensValoresTotais_ItensItem)AV10SDTCFEItensValores.gxTpr_Itens.Item(AV85GXV4));
					AV65SDTCFEValidacao_Item = new SdtSDTCFEValidacao_ItensItem(context);
					AV65SDTCFEValidacao_Item.gxTpr_Cfeiteseq = AV60SDTCFEItensValores_Item.gxTpr_Cfeiteseq;
					// Cleared at the start of each item; every error below sets both the code and
					// the text again before storing them.
					AV53ErrorCode = 0;
					AV52ErrorDsc = "";
					AV66auxNomeCampo = "";
					// Label for the billing-indicator field, used as the first format argument of
					// the 681 messages. It stays empty for origins other than 1, 2 and 4.
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV66auxNomeCampo = " (CBDIteIndFact)";
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV66auxNomeCampo = " (tag IteIndFact)";
					}
					// The billing-indicator rule is chosen by document kind in this order: factura
					// with export, remito with export, plain remito, resguardo. Other kinds get no
					// indicator check. Every rule reports 681 and differs only in the second
					// argument passed to pcfe025.
					if ( ( AV47isFactura ) && ( AV12isExportacion ) )
					{
						// Export factura items must have indicator 10 or 5; for example, indicator
						// 3 gives 681 with 610.
						if ( ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 10 ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 5 ) )
						{
							AV53ErrorCode = 681;
							GXt_char1 = AV52ErrorDsc;
							new pcfe025(context ).execute(  AV53ErrorCode, 610, out  GXt_char1) ;
							AV52ErrorDsc = GXt_char1;
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, "", "", "", "", "", "", "", "");
							AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode = AV53ErrorCode;
							AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc = AV52ErrorDsc;
						}
					}
					else
					{
						if ( ( AV49isRemito ) && ( AV12isExportacion ) )
						{
							// Export remito: an item with a zero unit price or zero amount must
							// use indicator 5 (611), and an item with indicator 5 must have both
							// values at zero (612). The two conditions exclude each other because
							// one requires indicator 5 and the other forbids it.
							if ( ( ( Convert.ToDecimal(0) == AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalunitario ) || ( Convert.ToDecimal(0) == AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalitem ) ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 5 ) )
							{
								AV53ErrorCode = 681;
								GXt_char1 = AV52ErrorDsc;
								new pcfe025(context ).execute(  AV53ErrorCode, 611, out  GXt_char1) ;
								AV52ErrorDsc = GXt_char1;
								if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
								{
									AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, " (CBDItePrecioUnitario)", " (CBDIteMontoItem)", "", "", "", "", "", "");
								}
								else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
								{
									AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, " (tag ItePrecioUnitario)", " (tag IteMontoItem)", "", "", "", "", "", "");
								}
								else
								{
									AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
								}
								AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode = AV53ErrorCode;
								AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc = AV52ErrorDsc;
							}
							if ( ( ! ( Convert.ToDecimal(0) == AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalunitario) || ! ( Convert.ToDecimal(0) == AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalitem) ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao == 5 ) )
							{
								AV53ErrorCode = 681;
								GXt_char1 = AV52ErrorDsc;
								new pcfe025(context ).execute(  AV53ErrorCode, 612, out  GXt_char1) ;
								AV52ErrorDsc = GXt_char1;
								if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
								{
									AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, " (CBDItePrecioUnitario)", " (CBDIteMontoItem)", "", "", "", "", "", "");
								}
								else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
								{
									AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, " (tag ItePrecioUnitario)", " (tag IteMontoItem)", "", "", "", "", "", "");
								}
								else
								{
									AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
								}
								AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode = AV53ErrorCode;
								AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc = AV52ErrorDsc;
							}
						}
						else
						{
							if ( AV49isRemito )
							{
								// Plain remito: only indicators 0 and 8 pass; anything else gives
								// 681 with 608.
								if ( ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 0 ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 8 ) )
								{
									AV53ErrorCode = 681;
									GXt_char1 = AV52ErrorDsc;
									new pcfe025(context ).execute(  AV53ErrorCode, 608, out  GXt_char1) ;
									AV52ErrorDsc = GXt_char1;
									AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, "", "", "", "", "", "", "", "");
									AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode = AV53ErrorCode;
									AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc = AV52ErrorDsc;
								}
							}
							else
							{
								if ( AV50isResguardo )
								{
									// Resguardo: only indicators 0 and 9 pass; anything else gives
									// 681 with 609.
									if ( ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 0 ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 9 ) )
									{
										AV53ErrorCode = 681;
										GXt_char1 = AV52ErrorDsc;
										new pcfe025(context ).execute(  AV53ErrorCode, 609, out  GXt_char1) ;
										AV52ErrorDsc = GXt_char1;
										AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, "", "", "", "", "", "", "", "");
										AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode = AV53ErrorCode;
										AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc = AV52ErrorDsc;
									}
								}
							}
						}
					}
					// An item naming a responsible agent (not blank and not "0") must carry at
					// least one item-level withholding line, or 676 goes on the agent field. This
					// check does not depend on the indicator check, so one item can carry both
					// errors.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteageresponsavel)) && ( StringUtil.StrCmp(AV60SDTCFEItensValores_Item.gxTpr_Cfeiteageresponsavel, "0") != 0 ) && ( 0 == AV60SDTCFEItensValores_Item.gxTpr_Itensretperc.Count ) )
					{
						AV53ErrorCode = 676;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (TCBD001ItensItensRetPerc)", " (CBDIteIndAgenteResp)", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag RetencPercep)", " (tag IteIndAgenteResp)", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV65SDTCFEValidacao_Item.gxTpr_Cfeiteageresponsavelerrorcode = AV53ErrorCode;
						AV65SDTCFEValidacao_Item.gxTpr_Cfeiteageresponsavelerrordsc = AV52ErrorDsc;
					}
					// A zero unit price passes only with indicator 5 or on remito and resguardo
					// documents; in any other case 680 goes on the unit-price field.
					if ( ( Convert.ToDecimal(0) == AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalunitario ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 5 ) && ! ( AV50isResguardo ) && ! ( AV49isRemito ) )
					{
						AV53ErrorCode = 680;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDItePrecioUnitario)", "", "", "", "", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag ItePrecioUnitario)", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV65SDTCFEValidacao_Item.gxTpr_Cfeitevalunitarioerrorcode = AV53ErrorCode;
						AV65SDTCFEValidacao_Item.gxTpr_Cfeitevalunitarioerrordsc = AV52ErrorDsc;
					}
					// Added after all checks so the entry carries every error set for this item.
					AV62SDTCFEValidacao.gxTpr_Itens.Add(AV65SDTCFEValidacao_Item, 0);
					AV85GXV4 = (int)(AV85GXV4+1);
				}
				// DescAdi pass: a line with any of movement type, type, description, amount or
				// indicator missing (blank text or zero number) gets 682, with all five labels in
				// the message. Unlike the item pass, only failing lines produce a result entry,
				// keyed by Cfedescadiseq.
				AV86GXV5 = 1;
				while ( AV86GXV5 <= AV10SDTCFEItensValores.gxTpr_Descadi.Count )
				{
					AV67SDTCFEItensValores_DescAdi = ((SdtSDTCFEItensValoresTotais_DescAdiItem)AV10SDTCFEItensValores.gxTpr_Descadi.Item(AV86GXV5));
					if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento)) ) || ( AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipo == 0 ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescadidescricao)) ) || ( Convert.ToDecimal(0) == AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor ) || ( 0 == AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao ) )
					{
						AV53ErrorCode = 682;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode, 0, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDDscRcgTpoMovDR)", " (CBDDscRcgTpoDR)", " (CBDDscRcgGlosaDR)", " (CBDDscRcgValorDR)", " (CBDDscRcgIndFactDR)", "", "", "", "");
						}
						else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag DscRcgTpoMovDR)", " (tag DscRcgTpoDR)", " (tag DscRcgGlosaDR)", " (tag DscRcgValorDR)", " (tag DscRcgIndFactDR)", "", "", "", "");
						}
						else
						{
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
						}
						AV68SDTCFEValidacao_DescAdi = new SdtSDTCFEValidacao_DescAdiItem(context);
						AV68SDTCFEValidacao_DescAdi.gxTpr_Cfedescadiseq = AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiseq;
						AV68SDTCFEValidacao_DescAdi.gxTpr_Cfedescadierrorcode = AV53ErrorCode;
						AV68SDTCFEValidacao_DescAdi.gxTpr_Cfedescadierrordsc = AV52ErrorDsc;
						AV62SDTCFEValidacao.gxTpr_Descadi.Add(AV68SDTCFEValidacao_DescAdi, 0);
					}
					AV86GXV5 = (int)(AV86GXV5+1);
				}
			}
			// Reached on both paths, including when validation is switched off by
			// Empvalidardadosv15.
			cleanup();
		}

		/// <summary>
		/// Appends the expected amount to the message being built. The picture keeps two decimals
		/// and at least one integer digit and suppresses other leading zeros, then the padding is
		/// trimmed, so 0.5 prints as 0.50.
		/// </summary>
		protected void S111( )
		{
			/* 'CODIGOERROR' Routine */
			AV52ErrorDsc += ". El valor esperado es: ";
			// A zero AV54 means the caller put the amount in AV58 instead. When a header total is
			// itself 0, AV58 is still 0 from the last reset, so 0.00 is printed.
			if ( ! ( Convert.ToDecimal(0) == AV54ValorEsperado ) )
			{
				AV52ErrorDsc += StringUtil.Trim( context.localUtil.Format( AV54ValorEsperado, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
			}
			else
			{
				AV52ErrorDsc += StringUtil.Trim( context.localUtil.Format( AV58ValorEsperadoNegativo, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
			}
			// Both values are reset so the next message cannot show a stale expected amount. This
			// is why callers assign AV54ValorEsperado again right before calling this routine. For
			// the withholding paths AV58 is set, and AV54 is either cleared or holds the same
			// amount, so that value appears.
			AV54ValorEsperado = 0;
			AV58ValorEsperadoNegativo = 0;
		}

		/// <summary>
		/// Sets AV71isEqual when the expected value minus the input lies strictly between minus and
		/// plus the tolerance. Example with tolerance 1: expected 100.00 and input 99.50 give 0.50,
		/// so equal; input 99.00 gives 1.00, which is not below 1, so unequal. A tolerance of 0
		/// makes every comparison unequal, since no difference lies strictly between 0 and 0.
		/// </summary>
		protected void S121( )
		{
			/* 'COMPARAR' Routine */
			AV78NegParValToleranciaMontos = (decimal)(AV77ParValToleranciaMontos*(-1));
			// An input above the expected value gives a negative difference, which is checked
			// against the negative bound, so the test works in both directions.
			AV72ValorDiferenca = AV54ValorEsperado - AV69ValorIn;
			if ( AV72ValorDiferenca > AV78NegParValToleranciaMontos && AV72ValorDiferenca < AV77ParValToleranciaMontos )
			{
				AV71isEqual = true;
			}
			else
			{
				AV71isEqual = false;
			}
		}

		/// <summary>
		/// Ends the run. Connections are closed only when this instance owns its context (IsMain),
		/// so a caller's shared context stays open; exitApplication is called either way.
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
		/// Resets working state before a run: tolerance default 1, fresh work items, empty strings,
		/// AV79ParFormatoV221 set to "N" and the context error cleared. It leaves AV10, AV62 and
		/// AV76 alone because execute sets them beforehand.
		/// </summary>
		public override void initialize( )
		{
			AV77ParValToleranciaMontos = 1;
			AV8SDTCFETotais = new SdtSDTCFETotais(context);
			AV32inCFETotMntCreditoFiscal = 0;
			AV45CFETotMntCreditoFiscal = 0;
			AV56SDTCFEItensValores_RetPerc = new SdtSDTCFEItensValoresTotais_Valida_RetPercItem(context);
			AV57SDTCFETotais_RetPerc = new SdtSDTCFETotais_RetPercItem(context);
			AV52ErrorDsc = "";
			AV63SDTCFEValidacao_RetPerc = new SdtSDTCFEValidacao_RetPercItem(context);
			AV79ParFormatoV221 = "N";
			AV60SDTCFEItensValores_Item = new SdtSDTCFEItensValoresTotais_ItensItem(context);
			AV65SDTCFEValidacao_Item = new SdtSDTCFEValidacao_ItensItem(context);
			AV66auxNomeCampo = "";
			AV67SDTCFEItensValores_DescAdi = new SdtSDTCFEItensValoresTotais_DescAdiItem(context);
			GXt_char1 = "";
			AV68SDTCFEValidacao_DescAdi = new SdtSDTCFEValidacao_DescAdiItem(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Rates read from the input. They are checked against fixed accepted values rather than
		/// against derived ones.
		/// </summary>
		private short AV25inCFETotIVATaxMinima ;
		private short AV26inCFETotIVATaxBasica ;
		private short AV11CFETipo ;
		/// <summary>
		/// Code of the error being built. All checks share this field and each one overwrites it.
		/// </summary>
		private short AV53ErrorCode ;
		/// <summary>
		/// 1-based positions for the input RetPerc, the derived RetPerc (used by two passes), the
		/// items and the DescAdi collections.
		/// </summary>
		private int AV82GXV1 ;
		private int AV83GXV2 ;
		private int AV84GXV3 ;
		private int AV85GXV4 ;
		private int AV86GXV5 ;
		/// <summary>
		/// Caller's tolerance as passed in. AV77 is the working copy S121 uses and AV78 is its
		/// negation.
		/// </summary>
		private decimal AV76ParmParValToleranciaMontos ;
		private decimal AV77ParValToleranciaMontos ;
		/// <summary>
		/// Totals as supplied with the input's Valida.Totais group; these are the values under
		/// test.
		/// </summary>
		private decimal AV18inCFETotMntNaoGravado ;
		private decimal AV19inCFETotMntExportacao ;
		private decimal AV20inCFETotMntImpPercebido ;
		private decimal AV21inCFETotMntIVASuspenso ;
		private decimal AV22inCFETotMntIVAMinima ;
		private decimal AV23inCFETotMntIVABasica ;
		private decimal AV24inCFETotMntIVAOutra ;
		private decimal AV27inCFETotIVAMinima ;
		private decimal AV28inCFETotIVABasica ;
		private decimal AV29inCFETotIVAOutra ;
		private decimal AV30inCFETotMntTotal ;
		private decimal AV31inCFETotMntTotRetido ;
		private decimal AV32inCFETotMntCreditoFiscal ;
		private decimal AV17inCFETotMntNaoFaturavel ;
		private decimal AV33inCFETotMntPagar ;
		/// <summary>
		/// The same totals as derived by pnuc077, used as the expected values.
		/// </summary>
		private decimal AV14CFETotMntNaoGravado ;
		private decimal AV34CFETotMntExportacao ;
		private decimal AV37CFETotMntImpPercebido ;
		private decimal AV38CFETotMntIVASuspenso ;
		private decimal AV39CFETotMntIVAMinima ;
		private decimal AV16CFETotMntIVABasica ;
		private decimal AV40CFETotMntIVAOutra ;
		private decimal AV41CFETotIVAMinima ;
		private decimal AV42CFETotIVABasica ;
		private decimal AV43CFETotIVAOutra ;
		private decimal AV15CFETotMntTotal ;
		private decimal AV44CFETotMntTotRetido ;
		private decimal AV45CFETotMntCreditoFiscal ;
		private decimal AV35CFETotMntNaoFaturavel ;
		private decimal AV36CFETotMntPagar ;
		/// <summary>
		/// Operands of S121 and S111. AV58 is S111's fallback amount when AV54 is 0, and AV72 is
		/// the last computed difference.
		/// </summary>
		private decimal AV69ValorIn ;
		private decimal AV54ValorEsperado ;
		private decimal AV58ValorEsperadoNegativo ;
		private decimal AV78NegParValToleranciaMontos ;
		private decimal AV72ValorDiferenca ;
		/// <summary>
		/// Scratch out argument for pcfe025, copied into AV52ErrorDsc after each call.
		/// </summary>
		private string GXt_char1 ;
		/// <summary>
		/// Document-kind flags filled by pnuc010.
		/// </summary>
		private bool AV47isFactura ;
		private bool AV48isTicket ;
		private bool AV49isRemito ;
		private bool AV50isResguardo ;
		private bool AV12isExportacion ;
		private bool AV73isCuentaAjena ;
		private bool AV74isBoleta ;
		/// <summary>
		/// Set once a derived RetPerc line with the current input line's code and seq 0 has been
		/// found.
		/// </summary>
		private bool AV59isEncontrado ;
		private bool returnInSub ;
		private bool AV71isEqual ;
		/// <summary>
		/// Message under construction: the pcfe025 text, filled with field labels, then for most
		/// amount errors the expected value from S111.
		/// </summary>
		private string AV52ErrorDsc ;
		private string AV79ParFormatoV221 ;
		private string AV66auxNomeCampo ;
		private SdtSDTCFEValidacao aP1_SDTCFEValidacao ;
		/// <summary>
		/// AV10 is only read. AV8 holds the derived totals, whose RetPerc seq values are
		/// overwritten during pairing. AV62 collects every error.
		/// </summary>
		private SdtSDTCFEItensValoresTotais AV10SDTCFEItensValores ;
		private SdtSDTCFEItensValoresTotais_ItensItem AV60SDTCFEItensValores_Item ;
		private SdtSDTCFEItensValoresTotais_DescAdiItem AV67SDTCFEItensValores_DescAdi ;
		private SdtSDTCFEItensValoresTotais_Valida_RetPercItem AV56SDTCFEItensValores_RetPerc ;
		private SdtSDTCFETotais AV8SDTCFETotais ;
		private SdtSDTCFETotais_RetPercItem AV57SDTCFETotais_RetPerc ;
		private SdtSDTCFEValidacao AV62SDTCFEValidacao ;
		private SdtSDTCFEValidacao_RetPercItem AV63SDTCFEValidacao_RetPerc ;
		private SdtSDTCFEValidacao_ItensItem AV65SDTCFEValidacao_Item ;
		private SdtSDTCFEValidacao_DescAdiItem AV68SDTCFEValidacao_DescAdi ;
	}

}
