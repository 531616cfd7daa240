/*
 * Checks the totals declared on a document against totals obtained from its items, and records
 * each discrepancy in the caller's validation object. execute stores the three parameters in
 * fields and runs initialize and then ExecutePrivate. ExecutePrivate calls pnuc077 for the
 * computed totals and pnuc010 to turn the document type into kind flags. Unless the input's
 * Empvalidardadosv15 is "N", it then checks retentions, each total amount, the two rates, each
 * item and each DescAdi entry. Amounts are compared by S121 against a symmetric tolerance, and
 * S111 appends the expected value to failing messages; both helpers talk to the body only through
 * shared fields. Message text comes from pcfe025 by error code, with field labels chosen by the
 * document's origin value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Printer;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure whose whole working state lives in instance fields: the AV variables are shared
	/// between ExecutePrivate and its two subroutines, so one instance holds the values of one run.
	/// </summary>
	public class pnuc139 : GXProcedure
	{
		/// <summary>
		/// Entry used when no caller context exists: it builds its own context and loads the data
		/// stores. IsMain = true makes cleanup close this context's connections when the run ends.
		/// </summary>
		public pnuc139( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Entry used from another procedure that already owns a context. IsMain = false keeps
		/// cleanup from closing the caller's connections.
		/// </summary>
		public pnuc139( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous run. The ref parameter carries the validation object both ways: errors are
		/// written onto the object passed in, and the field is assigned back to the caller's
		/// variable at the end. The tolerance reaches S121 only after ExecutePrivate copies it into
		/// AV77ParValToleranciaMontos.
		/// </summary>
		public void execute( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores ,
							 ref SdtSDTCFEValidacao aP1_SDTCFEValidacao ,
							 decimal aP2_ParmParValToleranciaMontos )
		{
			this.AV10SDTCFEItensValores = aP0_SDTCFEItensValores;
			this.AV62SDTCFEValidacao = aP1_SDTCFEValidacao;
			this.AV76ParmParValToleranciaMontos = aP2_ParmParValToleranciaMontos;
			// initialize must run before ExecutePrivate. It creates the working objects and sets a
			// default tolerance of 1, which ExecutePrivate then replaces with the parameter.
			initialize();
			ExecutePrivate();
			aP1_SDTCFEValidacao=this.AV62SDTCFEValidacao;
		}

		/// <summary>
		/// Takes the same inputs as execute, but the run goes through SubmitImpl instead of calling
		/// initialize and ExecutePrivate here. The validation object is assigned back as soon as
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores ,
								   ref SdtSDTCFEValidacao aP1_SDTCFEValidacao ,
								   decimal aP2_ParmParValToleranciaMontos )
		{
			this.AV10SDTCFEItensValores = aP0_SDTCFEItensValores;
			this.AV62SDTCFEValidacao = aP1_SDTCFEValidacao;
			this.AV76ParmParValToleranciaMontos = aP2_ParmParValToleranciaMontos;
			SubmitImpl();
			aP1_SDTCFEValidacao=this.AV62SDTCFEValidacao;
		}

		/// <summary>
		/// Order matters here: the computed totals and the type flags are gathered first because
		/// every later check reads them. Then, if validation is enabled, declared retentions are
		/// matched to computed ones and leftover computed ones are reported. After that come the
		/// total fields, the rates, the items and the DescAdi entries.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			AV77ParValToleranciaMontos = AV76ParmParValToleranciaMontos;
			// pnuc077 receives the input and returns into AV8SDTCFETotais the totals used as the
			// expected side of every comparison below.
			new pnuc077(context ).execute(  AV10SDTCFEItensValores, out  AV8SDTCFETotais) ;
			// Stored on the result before the enable check, so the caller gets the computed totals
			// even when no check runs.
			AV62SDTCFEValidacao.gxTpr_Totais = AV8SDTCFETotais;
			// The declared totals from the input's Valida section are copied into one local per
			// field, so the checks below read plain decimals.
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
			// Computed counterparts from pnuc077. Each pairs with a declared local above, for
			// example AV14CFETotMntNaoGravado with AV18inCFETotMntNaoGravado.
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
			// pnuc010 turns AV11CFETipo into the kind flags. These flags decide which totals may
			// be non-zero, which item indicators are accepted, and where the "2181" retention
			// exemption applies.
			new pnuc010(context ).execute(  AV11CFETipo, out  AV47isFactura, out  AV48isTicket, out  AV49isRemito, out  AV50isResguardo, out  AV12isExportacion, out  AV73isCuentaAjena, out  AV74isBoleta) ;
			// Every check sits inside this branch; when Empvalidardadosv15 is "N", the run ends
			// with only the computed totals stored.
			if ( StringUtil.StrCmp(AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Empvalidardadosv15, "N") != 0 )
			{
				// First retention pass: each declared retention looks for a computed retention
				// with the same code whose Retpercseq is still 0. Copying the declared seq onto
				// the computed entry marks it as claimed, so two declared retentions with one code
				// pair with two different computed entries, in list order. Collections here are
				// 1-based, hence counting from 1 while the counter is <= Count.
				AV80GXV1 = 1;
				while ( AV80GXV1 <= AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Retperc.Count )
				{
					AV56SDTCFEItensValores_RetPerc = ((SdtSDTCFEItensValoresTotais_Valida_RetPercItem)AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Retperc.Item(AV80GXV1));
					// Reset for each declared retention; it stays false when no unclaimed computed
					// entry has this code, which leads to error 673 below.
					AV59isEncontrado = false;
					AV81GXV2 = 1;
					while ( AV81GXV2 <= AV8SDTCFETotais.gxTpr_Retperc.Count )
					{
						AV57SDTCFETotais_RetPerc = ((SdtSDTCFETotais_RetPercItem)AV8SDTCFETotais.gxTpr_Retperc.Item(AV81GXV2));
						// The seq == 0 test skips entries already claimed earlier. A declared seq
						// of 0 leaves the computed entry unclaimed, so it can be matched again and
						// is later reported by the second pass.
						if ( ( StringUtil.StrCmp(AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo) == 0 ) && ( AV57SDTCFETotais_RetPerc.gxTpr_Retpercseq == 0 ) )
						{
							// For code "2181" on a boleta, the pair is accepted without comparison
							// and without claiming, so the computed entry keeps seq 0. The second
							// pass applies the same exemption, so that entry is not reported there
							// either.
							if ( ( StringUtil.StrCmp(AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo, "2181") != 0 ) || ( ! AV74isBoleta ) )
							{
								AV57SDTCFETotais_RetPerc.gxTpr_Retpercseq = AV56SDTCFEItensValores_RetPerc.gxTpr_Retpercseq;
								// S121 compares AV69ValorIn (declared) with AV54ValorEsperado
								// (computed); both must be set before the call.
								AV69ValorIn = AV56SDTCFEItensValores_RetPerc.gxTpr_Retpercval;
								AV54ValorEsperado = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
								S121 ();
								if (returnInSub) { cleanup(); return; }
								if ( ! AV71isEqual )
								{
									// 672: the amounts of a matched code differ beyond the
									// tolerance. The Format calls below fill the returned
									// message's first argument with a field label chosen by origin
									// and its second with the retention code. Origin 2 gives
									// CBD-style names, 1 or 4 give tag names, and any other value
									// an empty label.
									AV53ErrorCode = 672;
									GXt_char1 = AV52ErrorDsc;
									new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
									AV52ErrorDsc = GXt_char1;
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
									// The computed amount also goes into
									// AV58ValorEsperadoNegativo, so S111 still prints it when
									// AV54ValorEsperado is exactly 0.
									AV58ValorEsperadoNegativo = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
									S111 ();
									if (returnInSub) { cleanup(); return; }
									// A new entry is created per error, so each appended record is
									// a separate object. It carries the computed entry's seq (just
									// copied from the declared one), its code and its amount.
									AV63SDTCFEValidacao_RetPerc = new SdtSDTCFEValidacao_RetPercItem(context);
									AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercseq = AV57SDTCFETotais_RetPerc.gxTpr_Retpercseq;
									AV63SDTCFEValidacao_RetPerc.gxTpr_Retperccodigo = AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo;
									AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercval = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
									AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrorcode = AV53ErrorCode;
									AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrordsc = AV52ErrorDsc;
									AV62SDTCFEValidacao.gxTpr_Retperc.Add(AV63SDTCFEValidacao_RetPerc, 0);
								}
							}
							// Set even when the "2181" exemption skipped the comparison, so an
							// exempt code never becomes 673; the break stops at the first
							// unclaimed match.
							AV59isEncontrado = true;
							if (true) break;
						}
						AV81GXV2 = (int)(AV81GXV2+1);
					}
					// 673: the declared retention code has no unclaimed computed entry. The record
					// uses the declared retention's own seq, code and amount, and no expected
					// value is appended.
					if ( ! AV59isEncontrado )
					{
						AV53ErrorCode = 673;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
					AV80GXV1 = (int)(AV80GXV1+1);
				}
				// Second retention pass: computed retentions still at seq 0 were claimed by no
				// declared retention and get 674, again except code "2181" on a boleta. Example:
				// computed codes A, A and a single declared A leave the second A at 0, so it is
				// reported once.
				AV82GXV3 = 1;
				while ( AV82GXV3 <= AV8SDTCFETotais.gxTpr_Retperc.Count )
				{
					AV57SDTCFETotais_RetPerc = ((SdtSDTCFETotais_RetPercItem)AV8SDTCFETotais.gxTpr_Retperc.Item(AV82GXV3));
					if ( AV57SDTCFETotais_RetPerc.gxTpr_Retpercseq == 0 )
					{
						if ( ( StringUtil.StrCmp(AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo, "2181") != 0 ) || ( ! AV74isBoleta ) )
						{
							AV53ErrorCode = 674;
							GXt_char1 = AV52ErrorDsc;
							new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
							// AV54ValorEsperado is cleared, so S111 prints this retention's amount.
							AV54ValorEsperado = 0;
							AV58ValorEsperadoNegativo = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
							S111 ();
							if (returnInSub) { cleanup(); return; }
							// Unlike the 672 and 673 records, no seq is set here, because an
							// unclaimed computed entry only has seq 0.
							AV63SDTCFEValidacao_RetPerc = new SdtSDTCFEValidacao_RetPercItem(context);
							AV63SDTCFEValidacao_RetPerc.gxTpr_Retperccodigo = AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo;
							AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercval = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
							AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrorcode = AV53ErrorCode;
							AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrordsc = AV52ErrorDsc;
							AV62SDTCFEValidacao.gxTpr_Retperc.Add(AV63SDTCFEValidacao_RetPerc, 0);
						}
					}
					AV82GXV3 = (int)(AV82GXV3+1);
				}
				// Each declared total from here on follows one pattern. A non-zero value on a
				// document kind that must not carry it records the kind error (here 640) and skips
				// the comparison. Otherwise the value is compared with the computed total, and a
				// mismatch records the next error with the expected value appended. A declared 0
				// always goes to the comparison, so a remito declaring 0 against a computed 50
				// still fails.
				if ( ! ( Convert.ToDecimal(0) == AV18inCFETotMntNaoGravado ) && ( AV49isRemito || AV50isResguardo || AV12isExportacion ) )
				{
					AV53ErrorCode = 640;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
					// Worked example with tolerance 1: declared 100.00 against computed 100.50
					// gives a difference of 0.50, inside (-1, 1), so nothing is recorded. Computed
					// 101.00 gives exactly 1.00, which is outside because both bounds are strict,
					// so an error is recorded.
					AV69ValorIn = AV18inCFETotMntNaoGravado;
					AV54ValorEsperado = AV14CFETotMntNaoGravado;
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! AV71isEqual )
					{
						// With the "N" that initialize gives AV79ParFormatoV221, 641 is chosen;
						// any other value selects 697.
						if ( StringUtil.StrCmp(AV79ParFormatoV221, "N") == 0 )
						{
							AV53ErrorCode = 641;
						}
						else
						{
							AV53ErrorCode = 697;
						}
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
						// S111 reads and then zeroes AV54ValorEsperado, so it is set again right
						// before each S111 call.
						AV54ValorEsperado = AV14CFETotMntNaoGravado;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						// Total errors go to named code/description pairs on the validation
						// object, so a later error for the same field replaces an earlier one.
						AV62SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrordsc = AV52ErrorDsc;
					}
				}
				// Export amounts are forbidden only on non-export remitos and on resguardos, while
				// the surrounding fields are also forbidden on any export document. Codes are 642
				// for the kind error and 643 for a mismatch.
				if ( ! ( Convert.ToDecimal(0) == AV19inCFETotMntExportacao ) && ( ( AV49isRemito && ! AV12isExportacion ) || AV50isResguardo ) )
				{
					AV53ErrorCode = 642;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
				// ImpPercebido: forbidden on remito, resguardo or export documents (644); a
				// mismatch gives 645.
				if ( ! ( Convert.ToDecimal(0) == AV20inCFETotMntImpPercebido ) && ( AV49isRemito || AV50isResguardo || AV12isExportacion ) )
				{
					AV53ErrorCode = 644;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
				// IVASuspenso: same kinds forbidden (646); a mismatch gives 647.
				if ( ! ( Convert.ToDecimal(0) == AV21inCFETotMntIVASuspenso ) && ( AV49isRemito || AV50isResguardo || AV12isExportacion ) )
				{
					AV53ErrorCode = 646;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
				// Net amount at the minimum rate: same kinds forbidden (648); a mismatch gives
				// 649.
				if ( ! ( Convert.ToDecimal(0) == AV22inCFETotMntIVAMinima ) && ( AV49isRemito || AV50isResguardo || AV12isExportacion ) )
				{
					AV53ErrorCode = 648;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
				// Net amount at the basic rate: same kinds forbidden (650); a mismatch gives 651.
				if ( ! ( Convert.ToDecimal(0) == AV23inCFETotMntIVABasica ) && ( AV49isRemito || AV50isResguardo || AV12isExportacion ) )
				{
					AV53ErrorCode = 650;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
				// Net amount for IVAOutra: same kinds forbidden (652) and a mismatch gives 653.
				// When it does match, it is cross-checked against the IVAOutra tax amount below.
				if ( ! ( Convert.ToDecimal(0) == AV24inCFETotMntIVAOutra ) && ( AV49isRemito || AV50isResguardo || AV12isExportacion ) )
				{
					AV53ErrorCode = 652;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
						// Reached only when the net amount matched its computed value. A zero net
						// amount with a non-zero declared IVAOutra tax gets 677, with labels for
						// both fields; the opposite case is handled by the tax field as 678.
						if ( ( Convert.ToDecimal(0) == AV24inCFETotMntIVAOutra ) && ! ( Convert.ToDecimal(0) == AV29inCFETotIVAOutra ) )
						{
							AV53ErrorCode = 677;
							GXt_char1 = AV52ErrorDsc;
							new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
				// The rate checks depend neither on document kind nor on computed totals. The
				// declared minimum rate must be exactly 0 or 10, otherwise 654; no tolerance
				// applies.
				if ( ( AV25inCFETotIVATaxMinima != 0 ) && ( AV25inCFETotIVATaxMinima != 10 ) )
				{
					AV53ErrorCode = 654;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
				// Likewise, the declared basic rate must be exactly 0 or 22, otherwise 655.
				if ( ( AV26inCFETotIVATaxBasica != 0 ) && ( AV26inCFETotIVATaxBasica != 22 ) )
				{
					AV53ErrorCode = 655;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
				// Tax amount at the minimum rate: the kind error is 656 and a mismatch 657.
				if ( ! ( Convert.ToDecimal(0) == AV27inCFETotIVAMinima ) && ( AV49isRemito || AV50isResguardo || AV12isExportacion ) )
				{
					AV53ErrorCode = 656;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
				// Tax amount at the basic rate: the kind error is 658 and a mismatch 659.
				if ( ! ( Convert.ToDecimal(0) == AV28inCFETotIVABasica ) && ( AV49isRemito || AV50isResguardo || AV12isExportacion ) )
				{
					AV53ErrorCode = 658;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
				// The IVAOutra tax amount gets the kind check (660) and the cross-check against
				// its net amount (678), both written to its own pair.
				if ( ! ( Convert.ToDecimal(0) == AV29inCFETotIVAOutra ) && ( AV49isRemito || AV50isResguardo || AV12isExportacion ) )
				{
					AV53ErrorCode = 660;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
					// Mirror of 677: a zero tax amount with a non-zero net amount gets 678, stored
					// on the tax field's pair.
					if ( ( Convert.ToDecimal(0) == AV29inCFETotIVAOutra ) && ! ( Convert.ToDecimal(0) == AV24inCFETotMntIVAOutra ) )
					{
						AV53ErrorCode = 678;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
				// On a boleta the total is always compared, with no kind check. A mismatch records
				// 740 with three labels (total, non-taxed, suspended) and, unlike most mismatches,
				// no expected value is appended.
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
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
					// For other kinds, a non-zero total on a non-export remito or a resguardo
					// gives 661; otherwise it is compared, and a mismatch gives 662.
					if ( ! ( Convert.ToDecimal(0) == AV30inCFETotMntTotal ) && ( ( AV49isRemito && ! AV12isExportacion ) || AV50isResguardo ) )
					{
						AV53ErrorCode = 661;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
							new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
				// The retained total is forbidden on any remito or export document (663). A
				// mismatch records 945, whose message gets no field label, only the expected
				// value.
				if ( ! ( Convert.ToDecimal(0) == AV31inCFETotMntTotRetido ) && ( AV49isRemito || AV12isExportacion ) )
				{
					AV53ErrorCode = 663;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						AV54ValorEsperado = AV44CFETotMntTotRetido;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrordsc = AV52ErrorDsc;
					}
				}
				// The fiscal credit total is also forbidden on boletas (665). A mismatch records
				// 946, which likewise gets only the expected value.
				if ( ! ( Convert.ToDecimal(0) == AV32inCFETotMntCreditoFiscal ) && ( AV49isRemito || AV12isExportacion || AV74isBoleta ) )
				{
					AV53ErrorCode = 665;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
						AV52ErrorDsc = GXt_char1;
						AV54ValorEsperado = AV45CFETotMntCreditoFiscal;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV62SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrorcode = AV53ErrorCode;
						AV62SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrordsc = AV52ErrorDsc;
					}
				}
				// NaoFaturavel: forbidden on resguardos and non-export remitos (668); a mismatch
				// gives 669.
				if ( ! ( Convert.ToDecimal(0) == AV17inCFETotMntNaoFaturavel ) && ( AV50isResguardo || ( AV49isRemito && ! AV12isExportacion ) ) )
				{
					AV53ErrorCode = 668;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
				// Amount to pay on a boleta: the mismatch code depends on Cfemntbruto, where 0
				// gives 741 and 2 gives 742. Any other value leaves the code at 0, which is still
				// passed to pcfe025 and stored.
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
						else if ( AV10SDTCFEItensValores.gxTpr_Cfemntbruto == 2 )
						{
							AV53ErrorCode = 742;
						}
						else
						{
							AV53ErrorCode = 0;
						}
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
					// For other kinds, a non-zero amount to pay on a resguardo or non-export
					// remito gives 670; otherwise it is compared, and a mismatch gives 671.
					if ( ! ( Convert.ToDecimal(0) == AV33inCFETotMntPagar ) && ( AV50isResguardo || ( AV49isRemito && ! AV12isExportacion ) ) )
					{
						AV53ErrorCode = 670;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
							new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
				// Runs after the amount-to-pay checks and writes the same pair. So for types 124
				// and 224, a non-zero declared amount to pay ends with 995, replacing whatever was
				// recorded on that pair above; its message gets no labels.
				if ( ( ( AV11CFETipo == 124 ) || ( AV11CFETipo == 224 ) ) && ! ( Convert.ToDecimal(0) == AV33inCFETotMntPagar ) )
				{
					AV53ErrorCode = 995;
					GXt_char1 = AV52ErrorDsc;
					new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
					AV52ErrorDsc = GXt_char1;
					AV62SDTCFEValidacao.gxTpr_Cfetotmntpagarerrorcode = AV53ErrorCode;
					AV62SDTCFEValidacao.gxTpr_Cfetotmntpagarerrordsc = AV52ErrorDsc;
				}
				// Item pass: every item gets one validation entry carrying its Cfeiteseq, appended
				// whether or not an error was found. The error pairs of a passing item are left
				// unset.
				AV83GXV4 = 1;
				while ( AV83GXV4 <= AV10SDTCFEItensValores.gxTpr_Itens.Count )
				{
					AV60SDTCFEItensValores_Item = ((SdtSDTCFEItensValoresTotais_ItensItem)AV10SDTCFEItensValores.gxTpr_Itens.Item(AV83GXV4));
					AV65SDTCFEValidacao_Item = new SdtSDTCFEValidacao_ItensItem(context);
					AV65SDTCFEValidacao_Item.gxTpr_Cfeiteseq = AV60SDTCFEItensValores_Item.gxTpr_Cfeiteseq;
					// The shared error variables are cleared for each item, so a previous item's
					// code or label cannot carry over. The label stays empty for origins other
					// than 1, 2 and 4.
					AV53ErrorCode = 0;
					AV52ErrorDsc = "";
					AV66auxNomeCampo = "";
					if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
					{
						AV66auxNomeCampo = " (CBDIteIndFact)";
					}
					else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
					{
						AV66auxNomeCampo = " (tag IteIndFact)";
					}
					// The indicator rules depend on the document kind, tested in this order so
					// only the first matching kind applies. Export facturas accept 10, 5, 6 or 7;
					// export remitos tie indicator 5 to a zero price and amount. Other remitos
					// accept 0 or 8, and resguardos 0 or 9. All of these use 681, with a different
					// second argument to pcfe025; other documents get no indicator check.
					if ( AV47isFactura && AV12isExportacion )
					{
						if ( ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 10 ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 5 ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 6 ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 7 ) )
						{
							AV53ErrorCode = 681;
							GXt_char1 = AV52ErrorDsc;
							new pcfe025(context ).execute(  AV53ErrorCode,  610L, out  GXt_char1) ;
							AV52ErrorDsc = GXt_char1;
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, "", "", "", "", "", "", "", "");
							AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode = AV53ErrorCode;
							AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc = AV52ErrorDsc;
						}
					}
					else if ( AV49isRemito && AV12isExportacion )
					{
						// An item with a zero unit price or zero amount must have indicator 5, and
						// an item with indicator 5 must have both at zero. The two tests split on
						// the indicator, so at most one fires per item. Example: price 0, amount
						// 20 and indicator 1 gives 681 with 611.
						if ( ( ( Convert.ToDecimal(0) == AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalunitario ) || ( Convert.ToDecimal(0) == AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalitem ) ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 5 ) )
						{
							AV53ErrorCode = 681;
							GXt_char1 = AV52ErrorDsc;
							new pcfe025(context ).execute(  AV53ErrorCode,  611L, out  GXt_char1) ;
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
						if ( ( ! ( Convert.ToDecimal(0) == AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalunitario ) || ! ( Convert.ToDecimal(0) == AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalitem ) ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao == 5 ) )
						{
							AV53ErrorCode = 681;
							GXt_char1 = AV52ErrorDsc;
							new pcfe025(context ).execute(  AV53ErrorCode,  612L, out  GXt_char1) ;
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
					else if ( AV49isRemito && ! AV12isExportacion )
					{
						// Non-export remito items must use indicator 0 or 8; any other value gives
						// 681 with 608.
						if ( ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 0 ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 8 ) )
						{
							AV53ErrorCode = 681;
							GXt_char1 = AV52ErrorDsc;
							new pcfe025(context ).execute(  AV53ErrorCode,  608L, out  GXt_char1) ;
							AV52ErrorDsc = GXt_char1;
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, "", "", "", "", "", "", "", "");
							AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode = AV53ErrorCode;
							AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc = AV52ErrorDsc;
						}
					}
					else if ( AV50isResguardo )
					{
						// Resguardo items must use indicator 0 or 9; any other value gives 681
						// with 609.
						if ( ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 0 ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 9 ) )
						{
							AV53ErrorCode = 681;
							GXt_char1 = AV52ErrorDsc;
							new pcfe025(context ).execute(  AV53ErrorCode,  609L, out  GXt_char1) ;
							AV52ErrorDsc = GXt_char1;
							AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, "", "", "", "", "", "", "", "");
							AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode = AV53ErrorCode;
							AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc = AV52ErrorDsc;
						}
					}
					// An item naming a responsible agent (not blank and not "0") must carry at
					// least one item-level retention, otherwise 676.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteageresponsavel)) && ( StringUtil.StrCmp(AV60SDTCFEItensValores_Item.gxTpr_Cfeiteageresponsavel, "0") != 0 ) && ( AV60SDTCFEItensValores_Item.gxTpr_Itensretperc.Count == 0 ) )
					{
						AV53ErrorCode = 676;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
					// A zero unit price is allowed only with indicator 5 or on remitos and
					// resguardos; otherwise 680 goes on the unit-price pair. This check and 676
					// can fire together with the indicator error, because each writes its own
					// pair.
					if ( ( Convert.ToDecimal(0) == AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalunitario ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 5 ) && ! AV50isResguardo && ! AV49isRemito )
					{
						AV53ErrorCode = 680;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
					// Appended in input order, so the Nth validation item belongs to the Nth input
					// item.
					AV62SDTCFEValidacao.gxTpr_Itens.Add(AV65SDTCFEValidacao_Item, 0);
					AV83GXV4 = (int)(AV83GXV4+1);
				}
				AV84GXV5 = 1;
				// DescAdi pass: an entry with any of five fields blank or zero (movement type,
				// type, description, value, indicator) gets a single 682 record naming all five
				// fields.
				while ( AV84GXV5 <= AV10SDTCFEItensValores.gxTpr_Descadi.Count )
				{
					AV67SDTCFEItensValores_DescAdi = ((SdtSDTCFEItensValoresTotais_DescAdiItem)AV10SDTCFEItensValores.gxTpr_Descadi.Item(AV84GXV5));
					if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento)) ) || ( AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipo == 0 ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescadidescricao)) ) || ( Convert.ToDecimal(0) == AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor ) || ( 0 == AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao ) )
					{
						AV53ErrorCode = 682;
						GXt_char1 = AV52ErrorDsc;
						new pcfe025(context ).execute(  AV53ErrorCode,  0L, out  GXt_char1) ;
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
						// Only failing entries are appended, keyed by Cfedescadiseq, so the caller
						// matches them by seq, not by position.
						AV68SDTCFEValidacao_DescAdi = new SdtSDTCFEValidacao_DescAdiItem(context);
						AV68SDTCFEValidacao_DescAdi.gxTpr_Cfedescadiseq = AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiseq;
						AV68SDTCFEValidacao_DescAdi.gxTpr_Cfedescadierrorcode = AV53ErrorCode;
						AV68SDTCFEValidacao_DescAdi.gxTpr_Cfedescadierrordsc = AV52ErrorDsc;
						AV62SDTCFEValidacao.gxTpr_Descadi.Add(AV68SDTCFEValidacao_DescAdi, 0);
					}
					AV84GXV5 = (int)(AV84GXV5+1);
				}
			}
			// Normal end of the run; the early exits in the body also go through cleanup before
			// returning.
			cleanup();
		}

		/// <summary>
		/// Appends the expected value to AV52ErrorDsc. It reads AV54ValorEsperado and falls back to
		/// AV58ValorEsperadoNegativo when that is exactly 0, so outside the retention checks a
		/// computed zero prints 0.00. Both values are zeroed afterwards.
		/// </summary>
		protected void S111( )
		{
			/* 'NEW_ERROR_DSC' Routine */
			returnInSub = false;
			AV52ErrorDsc = AV52ErrorDsc + ". El valor esperado es: ";
			if ( ! ( Convert.ToDecimal(0) == AV54ValorEsperado ) )
			{
				// The Z positions of the picture become leading blanks and the 9 positions always
				// show a digit; Trim removes the padding. For example, 1234.5 becomes 1,234.50,
				// with the separators localUtil applies.
				AV52ErrorDsc = AV52ErrorDsc + StringUtil.Trim( context.localUtil.Format( AV54ValorEsperado, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
			}
			else
			{
				AV52ErrorDsc = AV52ErrorDsc + StringUtil.Trim( context.localUtil.Format( AV58ValorEsperadoNegativo, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
			}
			AV54ValorEsperado = 0;
			AV58ValorEsperadoNegativo = 0;
		}

		/// <summary>
		/// Tolerance test shared by every amount check: difference = expected - declared, and
		/// AV71isEqual is true only when -tolerance &lt; difference &lt; tolerance. Example with
		/// tolerance 0.01: expected 10.00 and declared 10.005 give -0.005, equal; declared 10.01
		/// gives -0.01, not equal. With tolerance 0 or a negative one the interval is empty, so
		/// every comparison reports unequal.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIDA_VALOR_TAG' Routine */
			returnInSub = false;
			AV78NegParValToleranciaMontos = (decimal)(AV77ParValToleranciaMontos*(-1));
			AV72ValorDiferenca = (decimal)(AV54ValorEsperado-AV69ValorIn);
			if ( ( AV72ValorDiferenca > AV78NegParValToleranciaMontos ) && ( AV72ValorDiferenca < AV77ParValToleranciaMontos ) )
			{
				AV71isEqual = true;
			}
			else
			{
				AV71isEqual = false;
			}
		}

		/// <summary>
		/// Closes cursors and, only when this instance created its own context (IsMain), its
		/// connections; then calls ExitApp. It runs at the normal end and on every early return.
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

		/// <summary>
		/// Sets starting values for the working fields; it does not touch the parameter fields that
		/// execute has just stored.
		/// </summary>
		public override void initialize( )
		{
			// Default tolerance, replaced by the parameter value at the start of ExecutePrivate.
			AV77ParValToleranciaMontos = (decimal)(1);
			AV8SDTCFETotais = new SdtSDTCFETotais(context);
			AV32inCFETotMntCreditoFiscal = (decimal)(0);
			AV45CFETotMntCreditoFiscal = (decimal)(0);
			AV56SDTCFEItensValores_RetPerc = new SdtSDTCFEItensValoresTotais_Valida_RetPercItem(context);
			AV57SDTCFETotais_RetPerc = new SdtSDTCFETotais_RetPercItem(context);
			AV52ErrorDsc = "";
			AV63SDTCFEValidacao_RetPerc = new SdtSDTCFEValidacao_RetPercItem(context);
			// The only assignment of AV79ParFormatoV221 in this class; its value picks between 641
			// and 697.
			AV79ParFormatoV221 = "N";
			AV60SDTCFEItensValores_Item = new SdtSDTCFEItensValoresTotais_ItensItem(context);
			AV65SDTCFEValidacao_Item = new SdtSDTCFEValidacao_ItensItem(context);
			AV66auxNomeCampo = "";
			AV67SDTCFEItensValores_DescAdi = new SdtSDTCFEItensValoresTotais_DescAdiItem(context);
			GXt_char1 = "";
			AV68SDTCFEValidacao_DescAdi = new SdtSDTCFEValidacao_DescAdiItem(context);
		}

		/// <summary>
		/// Declared rates, checked only against the fixed accepted values 0 or 10 and 0 or 22.
		/// </summary>
		private short AV25inCFETotIVATaxMinima ;
		private short AV26inCFETotIVATaxBasica ;
		/// <summary>
		/// Document type: the input to pnuc010, and tested directly for 124 and 224.
		/// </summary>
		private short AV11CFETipo ;
		/// <summary>
		/// Current error code: each check sets it, asks pcfe025 for its text and copies it to the
		/// validation object.
		/// </summary>
		private short AV53ErrorCode ;
		/// <summary>
		/// 1-based loop counters for the two retention passes, the item pass and the DescAdi pass.
		/// </summary>
		private int AV80GXV1 ;
		private int AV81GXV2 ;
		private int AV82GXV3 ;
		private int AV83GXV4 ;
		private int AV84GXV5 ;
		/// <summary>
		/// Tolerance as received; copied into AV77ParValToleranciaMontos, which is the value S121
		/// reads.
		/// </summary>
		private decimal AV76ParmParValToleranciaMontos ;
		private decimal AV77ParValToleranciaMontos ;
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
		/// Fields that carry data into and out of S121 and S111. AV69ValorIn is the declared value
		/// and AV54ValorEsperado the computed one; AV58ValorEsperadoNegativo is the value S111
		/// prints when the expected value is 0. AV78 holds the negated tolerance and AV72 the
		/// difference.
		/// </summary>
		private decimal AV69ValorIn ;
		private decimal AV54ValorEsperado ;
		private decimal AV58ValorEsperadoNegativo ;
		private decimal AV78NegParValToleranciaMontos ;
		private decimal AV72ValorDiferenca ;
		/// <summary>
		/// Temporary that receives pcfe025's out text before it is moved into AV52ErrorDsc.
		/// </summary>
		private string GXt_char1 ;
		private bool AV47isFactura ;
		private bool AV48isTicket ;
		/// <summary>
		/// Kind flags from pnuc010 that select which totals may be non-zero and which item
		/// indicator rules apply.
		/// </summary>
		private bool AV49isRemito ;
		private bool AV50isResguardo ;
		private bool AV12isExportacion ;
		private bool AV73isCuentaAjena ;
		private bool AV74isBoleta ;
		/// <summary>
		/// True once a declared retention has found an unclaimed computed entry with its code.
		/// </summary>
		private bool AV59isEncontrado ;
		/// <summary>
		/// Early-exit flag of the subroutines: S111 and S121 set it to false on entry, and after
		/// each call the body runs cleanup and returns if it is true.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Result of S121, read right after each call.
		/// </summary>
		private bool AV71isEqual ;
		/// <summary>
		/// Message being built for the current error; replaced by pcfe025's text at the start of
		/// each error.
		/// </summary>
		private string AV52ErrorDsc ;
		private string AV79ParFormatoV221 ;
		private string AV66auxNomeCampo ;
		/// <summary>
		/// Input document: declared totals under Valida, retentions, items and DescAdi entries.
		/// </summary>
		private SdtSDTCFEItensValoresTotais AV10SDTCFEItensValores ;
		/// <summary>
		/// Validation result that all errors and the computed totals are written to; handed back
		/// through the ref parameter.
		/// </summary>
		private SdtSDTCFEValidacao AV62SDTCFEValidacao ;
		private SdtSDTCFEValidacao aP1_SDTCFEValidacao ;
		/// <summary>
		/// Computed totals from pnuc077; each of its retentions also receives the seq of the
		/// declared retention that claims it.
		/// </summary>
		private SdtSDTCFETotais AV8SDTCFETotais ;
		private SdtSDTCFEItensValoresTotais_Valida_RetPercItem AV56SDTCFEItensValores_RetPerc ;
		private SdtSDTCFETotais_RetPercItem AV57SDTCFETotais_RetPerc ;
		private SdtSDTCFEValidacao_RetPercItem AV63SDTCFEValidacao_RetPerc ;
		private SdtSDTCFEItensValoresTotais_ItensItem AV60SDTCFEItensValores_Item ;
		private SdtSDTCFEValidacao_ItensItem AV65SDTCFEValidacao_Item ;
		private SdtSDTCFEItensValoresTotais_DescAdiItem AV67SDTCFEItensValores_DescAdi ;
		private SdtSDTCFEValidacao_DescAdiItem AV68SDTCFEValidacao_DescAdi ;
	}

}
