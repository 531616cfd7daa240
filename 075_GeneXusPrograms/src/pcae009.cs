/*
 * Validates a proposed start/end number range for one numbering range of a CAE, then saves it and
 * syncs that range's company links. execute or executeUdp stores the arguments in fields, and
 * ExecutePrivate runs validation first. Validation covers the zero and order checks, overlap with
 * the CAE's other ranges from dpfaixas, and cursor checks on the range's own old bounds. Each
 * failure puts a pnuc037 result in AV13MsgRetorno and ends through cleanup. When validation
 * passes, the first row read by P005W4 is updated and statements run for the company codes, with
 * pnuc245/pnuc248 called afterwards; nothing returns an error text at that stage.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// pcae009
/// </summary>
public class pcae009 : GXProcedure
{
	/// <summary>
	/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup also
	/// closes the connections this instance opened.
	/// </summary>
	public pcae009( )
	{
		context = new GxContext( );
                     DataStoreUtil.LoadDataStores( context);
                     dsLogs = context.GetDataStore("Logs");
                     dsDefault = context.GetDataStore("Default");
		IsMain = true;
                     context.SetDefaultTheme("Blank", false);
	}

	/// <summary>
	/// Nested entry that reuses the caller's context; IsMain stays false so cleanup commits but
	/// leaves the caller's connections open.
	/// </summary>
	public pcae009( IGxContext context )
	{
		this.context = context;
		IsMain = false;
                    dsLogs = context.GetDataStore("Logs");
                    dsDefault = context.GetDataStore("Default");
	}

	/// <summary>
	/// Copies every argument into a field before initialize and ExecutePrivate run, because
	/// ExecutePrivate reads only fields; the message is copied out after the run, so it is empty
	/// when every check passes.
	/// </summary>
	public void execute( long aP0_CAESeq ,
                             long aP1_FxaCodigo ,
                             GxSimpleCollection<long> aP2_EmpCodigoCollection ,
                             int aP3_EmpCAENroIni ,
                             int aP4_EmpCAENroFim ,
                             string aP5_FxaApelido ,
                             short aP6_EmpCAETpoEmissao ,
                             int aP7_pEmpCAEProxNumUtilizar ,
                             out string aP8_MsgRetorno )
	{
		this.AV8CAESeq = aP0_CAESeq;
		this.AV12FxaCodigo = aP1_FxaCodigo;
		this.AV20EmpCodigoCollection = aP2_EmpCodigoCollection;
		this.AV10EmpCAENroIni = aP3_EmpCAENroIni;
		this.AV9EmpCAENroFim = aP4_EmpCAENroFim;
		this.AV18FxaApelido = aP5_FxaApelido;
		this.AV27EmpCAETpoEmissao = aP6_EmpCAETpoEmissao;
		this.AV28pEmpCAEProxNumUtilizar = aP7_pEmpCAEProxNumUtilizar;
		this.AV13MsgRetorno = "" ;
		initialize();
		ExecutePrivate();
		aP8_MsgRetorno=this.AV13MsgRetorno;
	}

	/// <summary>
	/// Same as execute, but returns the message instead of using an out parameter.
	/// </summary>
	public string executeUdp( long aP0_CAESeq ,
                              long aP1_FxaCodigo ,
                              GxSimpleCollection<long> aP2_EmpCodigoCollection ,
                              int aP3_EmpCAENroIni ,
                              int aP4_EmpCAENroFim ,
                              string aP5_FxaApelido ,
                              short aP6_EmpCAETpoEmissao ,
                              int aP7_pEmpCAEProxNumUtilizar )
	{
		execute(aP0_CAESeq, aP1_FxaCodigo, aP2_EmpCodigoCollection, aP3_EmpCAENroIni, aP4_EmpCAENroFim, aP5_FxaApelido, aP6_EmpCAETpoEmissao, aP7_pEmpCAEProxNumUtilizar, out aP8_MsgRetorno);
		return AV13MsgRetorno ;
	}

	/// <summary>
	/// Loads the same fields as execute but hands the run to SubmitImpl instead of calling
	/// initialize and ExecutePrivate directly; the out message is read right after SubmitImpl
	/// returns.
	/// </summary>
	public void executeSubmit( long aP0_CAESeq ,
                               long aP1_FxaCodigo ,
                               GxSimpleCollection<long> aP2_EmpCodigoCollection ,
                               int aP3_EmpCAENroIni ,
                               int aP4_EmpCAENroFim ,
                               string aP5_FxaApelido ,
                               short aP6_EmpCAETpoEmissao ,
                               int aP7_pEmpCAEProxNumUtilizar ,
                               out string aP8_MsgRetorno )
	{
		this.AV8CAESeq = aP0_CAESeq;
		this.AV12FxaCodigo = aP1_FxaCodigo;
		this.AV20EmpCodigoCollection = aP2_EmpCodigoCollection;
		this.AV10EmpCAENroIni = aP3_EmpCAENroIni;
		this.AV9EmpCAENroFim = aP4_EmpCAENroFim;
		this.AV18FxaApelido = aP5_FxaApelido;
		this.AV27EmpCAETpoEmissao = aP6_EmpCAETpoEmissao;
		this.AV28pEmpCAEProxNumUtilizar = aP7_pEmpCAEProxNumUtilizar;
		this.AV13MsgRetorno = "" ;
		SubmitImpl();
		aP8_MsgRetorno=this.AV13MsgRetorno;
	}

	protected override void ExecutePrivate( )
	{
		// A range with both bounds zero is rejected in the else branch below; only a nonzero bound
		// lets validation proceed.
		AV13MsgRetorno = "" ;
		if ( ( AV10EmpCAENroIni != 0 ) || ( AV9EmpCAENroFim != 0 ) )
		{
			// Example: start 100 and end 50 fails here before any data is read.
			if ( AV10EmpCAENroIni > AV9EmpCAENroFim )
			{
				GXt_char1 = AV13MsgRetorno;
				// Bounds are formatted with StringUtil.Str to 7 digits and no decimals, then
				// trimmed; the out value from pnuc037 becomes the returned message.
				new pnuc037(context ).execute(  "Rango entre "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10EmpCAENroIni), 7, 0))+" y "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9EmpCAENroFim), 7, 0))+" no es válido, el número inicial no puede ser mayor que el final.", 3, "", out  GXt_char1) ;
				AV13MsgRetorno = GXt_char1;
				// Every failure path calls cleanup before returning, so commit and cursor closing
				// still happen even though nothing has been written yet.
				cleanup();
				if (true) return;
			}
			GXt_objcol_SdtSDTFaixas2 = AV16SDTFaixasCollection;
			// dpfaixas fills the collection with the ranges of this CAE (second argument 0); each
			// item gives a range code, bounds and next number to use.
			new dpfaixas(context ).execute( AV8CAESeq, 0L, out  GXt_objcol_SdtSDTFaixas2) ;
			AV16SDTFaixasCollection = GXt_objcol_SdtSDTFaixas2;
			AV29GXV1 = 1;
			// GeneXus collections are 1-based, so the index runs from 1 to Count inclusive.
			while ( AV29GXV1 <= AV16SDTFaixasCollection.Count )
			{
				AV15SDTFaixas = ((SdtSDTFaixas)AV16SDTFaixasCollection.Item(AV29GXV1));
				// Any other range is checked for overlap; the range being edited goes to the else
				// branch, which compares the new bounds with its stored ones.
				if ( ! ( AV15SDTFaixas.gxTpr_Fxacodigo == AV12FxaCodigo ) )
				{
					AV17CAENro = AV10EmpCAENroIni;
					// Overlap is tested number by number, so the cost grows with the size of the
					// new range. Example: new 50..60 against another range 55..70 passes 50..54
					// and fails at 55.
					while ( AV17CAENro <= AV9EmpCAENroFim )
					{
						if ( ( AV17CAENro >= AV15SDTFaixas.gxTpr_Empcaenroini ) && ( AV17CAENro <= AV15SDTFaixas.gxTpr_Empcaenrofim ) )
						{
							GXt_char1 = AV13MsgRetorno;
							new pnuc037(context ).execute(  "Rango entre "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10EmpCAENroIni), 7, 0))+" y "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9EmpCAENroFim), 7, 0))+" Ya está en uso en el rango código "+StringUtil.Trim( StringUtil.Str( (decimal)(AV15SDTFaixas.gxTpr_Fxacodigo), 10, 0))+" que posee números entre "+StringUtil.Trim( StringUtil.Str( (decimal)(AV15SDTFaixas.gxTpr_Empcaenroini), 7, 0))+" y "+StringUtil.Trim( StringUtil.Str( (decimal)(AV15SDTFaixas.gxTpr_Empcaenrofim), 7, 0)), 3, "", out  GXt_char1) ;
							AV13MsgRetorno = GXt_char1;
							cleanup();
							if (true) return;
						}
						AV17CAENro = (int)(AV17CAENro+1);
					}
				}
				else
				{
					// Growing the end: cursor P005W2 is opened with the CAE, the stored end and
					// the new end, and any row it returns blocks the change, quoting that row's
					// CFENumero.
					if ( AV9EmpCAENroFim > AV15SDTFaixas.gxTpr_Empcaenrofim )
					{
						/* Using cursor P005W2 */
						pr_default.execute(0, new Object[] {AV8CAESeq, AV15SDTFaixas.gxTpr_Empcaenrofim, AV9EmpCAENroFim});
						while ( (pr_default.getStatus(0) != 101) )
						{
							A28CFENumero = P005W2_A28CFENumero[0];
							A30CAESeq = P005W2_A30CAESeq[0];
							A1EmpCodigo = P005W2_A1EmpCodigo[0];
							A26CFEtipo = P005W2_A26CFEtipo[0];
							A27CFESerie = P005W2_A27CFESerie[0];
							GXt_char1 = AV13MsgRetorno;
							new pnuc037(context ).execute(  "¡No es posible aumentar el número final de este rango! Numero "+StringUtil.Trim( StringUtil.Str( (decimal)(A28CFENumero), 7, 0))+" Ya fue utilizado", 3, "Existe un rango registrado con número inicial y final igual a cero, así el control del próximo número es hecho por la CAE.", out  GXt_char1) ;
							AV13MsgRetorno = GXt_char1;
							// The cursor is closed explicitly before cleanup because the method
							// returns from inside the read loop.
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
						pr_default.close(0);
					}
					else
					{
						// Shrinking the end is checked twice: against the range's next number to
						// use, then against rows from cursor P005W3 for the stored and new end.
						if ( AV9EmpCAENroFim < AV15SDTFaixas.gxTpr_Empcaenrofim )
						{
							// Example: new end 80 while the next number to use is 90 fails here,
							// quoting 89 as already used.
							if ( AV9EmpCAENroFim < AV15SDTFaixas.gxTpr_Empcaeproxnumutilizar )
							{
								GXt_char1 = AV13MsgRetorno;
								new pnuc037(context ).execute(  "¡No es posible disminuir el número final de este rango! Numero "+StringUtil.Trim( StringUtil.Str( (decimal)((AV15SDTFaixas.gxTpr_Empcaeproxnumutilizar-1)), 7, 0))+" ¡Ya fue utilizado!", 3, "", out  GXt_char1) ;
								AV13MsgRetorno = GXt_char1;
								cleanup();
								if (true) return;
							}
							/* Using cursor P005W3 */
							pr_default.execute(1, new Object[] {AV8CAESeq, AV15SDTFaixas.gxTpr_Empcaenrofim, AV9EmpCAENroFim});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A28CFENumero = P005W3_A28CFENumero[0];
								A30CAESeq = P005W3_A30CAESeq[0];
								A1EmpCodigo = P005W3_A1EmpCodigo[0];
								A26CFEtipo = P005W3_A26CFEtipo[0];
								A27CFESerie = P005W3_A27CFESerie[0];
								GXt_char1 = AV13MsgRetorno;
								new pnuc037(context ).execute(  "¡No es posible disminuir el número final de este rango! Numero "+StringUtil.Trim( StringUtil.Str( (decimal)(A28CFENumero), 7, 0))+" ¡Ya fue utilizado!", 3, "", out  GXt_char1) ;
								AV13MsgRetorno = GXt_char1;
								pr_default.close(1);
								cleanup();
								if (true) return;
							}
							pr_default.close(1);
						}
					}
					// A changed start is refused once the next number to use has moved past the
					// stored start. Example: stored start 1 with next number 5 blocks any new
					// start.
					if ( AV10EmpCAENroIni != AV15SDTFaixas.gxTpr_Empcaenroini )
					{
						if ( AV15SDTFaixas.gxTpr_Empcaeproxnumutilizar > AV15SDTFaixas.gxTpr_Empcaenroini )
						{
							GXt_char1 = AV13MsgRetorno;
							new pnuc037(context ).execute(  "¡No es posible cambiar el número final de este rango, ya está en uso!", 3, "", out  GXt_char1) ;
							AV13MsgRetorno = GXt_char1;
							cleanup();
							if (true) return;
						}
					}
				}
				AV29GXV1 = (int)(AV29GXV1+1);
			}
		}
		else
		{
			GXt_char1 = AV13MsgRetorno;
			new pnuc037(context ).execute(  "No es posible utilizar un rango con números inicial y final igual a cero", 3, "", out  GXt_char1) ;
			AV13MsgRetorno = GXt_char1;
			cleanup();
			if (true) return;
		}
		// Tracks whether a row was updated, which decides if pnuc245 and pnuc248 run after the
		// loop.
		AV23isAtualizouCAE = false;
		/* Using cursor P005W4 */
		pr_default.execute(2, new Object[] {AV8CAESeq, AV12FxaCodigo});
		while ( (pr_default.getStatus(2) != 101) )
		{
			A523FxaCodigo = P005W4_A523FxaCodigo[0];
			n523FxaCodigo = P005W4_n523FxaCodigo[0];
			A30CAESeq = P005W4_A30CAESeq[0];
			A501EmpCAENroFim = P005W4_A501EmpCAENroFim[0];
			A500EmpCAENroIni = P005W4_A500EmpCAENroIni[0];
			A525FxaApelido = P005W4_A525FxaApelido[0];
			A1560EmpCAETpoEmissao = P005W4_A1560EmpCAETpoEmissao[0];
			n1560EmpCAETpoEmissao = P005W4_n1560EmpCAETpoEmissao[0];
			A469CAERuc = P005W4_A469CAERuc[0];
			A155CAETipoCFE = P005W4_A155CAETipoCFE[0];
			A149CAESerie = P005W4_A149CAESerie[0];
			A904EmpCAEProxNumUtilizar = P005W4_A904EmpCAEProxNumUtilizar[0];
			A1388EmpCAEQtdNroDisponiveis = P005W4_A1388EmpCAEQtdNroDisponiveis[0];
			n1388EmpCAEQtdNroDisponiveis = P005W4_n1388EmpCAEQtdNroDisponiveis[0];
			A469CAERuc = P005W4_A469CAERuc[0];
			A155CAETipoCFE = P005W4_A155CAETipoCFE[0];
			A149CAESerie = P005W4_A149CAESerie[0];
			// OV19EmpCAEProxNumUtilizar keeps the previous value of AV19EmpCAEProxNumUtilizar
			// before pcae012 may overwrite it below.
			OV19EmpCAEProxNumUtilizar = AV19EmpCAEProxNumUtilizar;
			AV24isCalculaQtdDisponiveis = false;
			// The available count is recalculated only when a bound really changes, so an edit of
			// only the alias or emission type keeps the stored count.
			if ( ( AV10EmpCAENroIni != A500EmpCAENroIni ) || ( AV9EmpCAENroFim != A501EmpCAENroFim ) )
			{
				AV24isCalculaQtdDisponiveis = true;
			}
			A500EmpCAENroIni = AV10EmpCAENroIni;
			A501EmpCAENroFim = AV9EmpCAENroFim;
			A525FxaApelido = AV18FxaApelido;
			A1560EmpCAETpoEmissao = AV27EmpCAETpoEmissao;
			n1560EmpCAETpoEmissao = false;
			// A zero argument means the next number is computed by pcae012 from the CAE, range
			// code, RUC, CFE type, series and the new bounds; any nonzero argument is stored as
			// given.
			if ( 0 == AV28pEmpCAEProxNumUtilizar )
			{
				GXt_int3 = AV19EmpCAEProxNumUtilizar;
				new pcae012(context ).execute( AV8CAESeq, AV12FxaCodigo, A469CAERuc, A155CAETipoCFE, A149CAESerie, 0, AV10EmpCAENroIni, AV9EmpCAENroFim, out  GXt_int3) ;
				AV19EmpCAEProxNumUtilizar = GXt_int3;
				A904EmpCAEProxNumUtilizar = AV19EmpCAEProxNumUtilizar;
			}
			else
			{
				A904EmpCAEProxNumUtilizar = AV28pEmpCAEProxNumUtilizar;
			}
			AV23isAtualizouCAE = true;
			/* Using cursor P005W5 */
			pr_default.execute(3, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
			// Each row from cursor P005W5 has a company code checked against the passed
			// collection. isEmpresaExcluida is set true per row and cleared on a match, and the
			// loop stops at the first unmatched code.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1382FsuEmpCodigo = P005W5_A1382FsuEmpCodigo[0];
				AV26isEmpresaExcluida = true;
				AV34GXV2 = 1;
				while ( AV34GXV2 <= AV20EmpCodigoCollection.Count )
				{
					AV21AuxEmpCodigo = AV20EmpCodigoCollection.GetNumeric(AV34GXV2);
					if ( A1382FsuEmpCodigo == AV21AuxEmpCodigo )
					{
						AV26isEmpresaExcluida = false;
						if (true) break;
					}
					AV34GXV2 = (int)(AV34GXV2+1);
				}
				if ( AV26isEmpresaExcluida )
				{
					if (true) break;
				}
				pr_default.readNext(3);
			}
			pr_default.close(3);
			/* Using cursor P005W6 */
			pr_default.execute(4, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
			// Statement 4 runs with the CAE and range key but has no result buffers; the smart
			// cache is then told the range-company table changed.
			pr_default.close(4);
			pr_default.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales");
			// Example: new bounds 1 and 500 give 500 available numbers, and the null flag is
			// cleared so the value is written.
			if ( AV24isCalculaQtdDisponiveis )
			{
				A1388EmpCAEQtdNroDisponiveis = (int)((A501EmpCAENroFim-A500EmpCAENroIni)+1);
				n1388EmpCAEQtdNroDisponiveis = false;
			}
			/* Using cursor P005W7 */
			pr_default.execute(5, new Object[] {A501EmpCAENroFim, A500EmpCAENroIni, A525FxaApelido, n1560EmpCAETpoEmissao, A1560EmpCAETpoEmissao, A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, n523FxaCodigo, A523FxaCodigo});
			// Statement 5 writes the new bounds, alias, emission type, next number and available
			// count to the row keyed by CAE and range code.
			pr_default.close(5);
			pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
			/* Exiting from a For First loop. */
			if (true) break;
		}
		pr_default.close(2);
		// pnuc245 is called with 4, an empty text and the CAE only when a row was updated; pnuc248
		// follows it with the same CAE.
		if ( AV23isAtualizouCAE )
		{
			new pnuc245(context ).execute( 4, "", AV8CAESeq) ;
			new pnuc248(context ).execute( AV8CAESeq) ;
		}
		AV36GXV3 = 1;
		// Statement 6 runs once per company code in the passed collection, keyed by CAE, range
		// code and company code; an empty collection skips the loop.
		while ( AV36GXV3 <= AV20EmpCodigoCollection.Count )
		{
			AV21AuxEmpCodigo = AV20EmpCodigoCollection.GetNumeric(AV36GXV3);
			A30CAESeq = AV8CAESeq;
			A523FxaCodigo = AV12FxaCodigo;
			n523FxaCodigo = false;
			A1382FsuEmpCodigo = AV21AuxEmpCodigo;
			/* Using cursor P005W8 */
			pr_default.execute(6, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A1382FsuEmpCodigo});
			pr_default.close(6);
			pr_default.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales");
			// A status of 1 sets the context error flag and the GXM_noupdate message, otherwise
			// both are cleared; the loop goes on either way and AV13MsgRetorno is not changed.
			if ( (pr_default.getStatus(6) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV36GXV3 = (int)(AV36GXV3+1);
		}
		// True only if P005W5 returned a company code not in the passed collection; it stays false
		// when P005W4 or P005W5 returned no row.
		if ( AV26isEmpresaExcluida )
		{
			new pnuc248(context ).execute( AV8CAESeq) ;
		}
		cleanup();
	}

	public override void cleanup( )
	{
		// Commits the data stores on every exit, including the validation failures that return
		// early.
		context.CommitDataStores("pcae009",pr_default);
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	public override void initialize( )
	{
		AV13MsgRetorno = "" ;
		// Buffers and collections are allocated here because execute calls initialize before each
		// run.
		AV16SDTFaixasCollection = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "");
		GXt_objcol_SdtSDTFaixas2 = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "");
		AV15SDTFaixas = new SdtSDTFaixas(context);
		P005W2_A28CFENumero = new int[1] ;
		P005W2_A30CAESeq = new long[1] ;
		P005W2_A1EmpCodigo = new long[1] ;
		P005W2_A26CFEtipo = new short[1] ;
		P005W2_A27CFESerie = new string[] {""} ;
		A27CFESerie = "";
		P005W3_A28CFENumero = new int[1] ;
		P005W3_A30CAESeq = new long[1] ;
		P005W3_A1EmpCodigo = new long[1] ;
		P005W3_A26CFEtipo = new short[1] ;
		P005W3_A27CFESerie = new string[] {""} ;
		GXt_char1 = "";
		P005W4_A523FxaCodigo = new long[1] ;
		P005W4_n523FxaCodigo = new bool[] {false} ;
		P005W4_A30CAESeq = new long[1] ;
		P005W4_A501EmpCAENroFim = new int[1] ;
		P005W4_A500EmpCAENroIni = new int[1] ;
		P005W4_A525FxaApelido = new string[] {""} ;
		P005W4_A1560EmpCAETpoEmissao = new short[1] ;
		P005W4_n1560EmpCAETpoEmissao = new bool[] {false} ;
		P005W4_A469CAERuc = new string[] {""} ;
		P005W4_A155CAETipoCFE = new short[1] ;
		P005W4_A149CAESerie = new string[] {""} ;
		P005W4_A904EmpCAEProxNumUtilizar = new int[1] ;
		P005W4_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
		P005W4_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
		A525FxaApelido = "";
		A469CAERuc = "";
		A149CAESerie = "";
		AV19EmpCAEProxNumUtilizar = 0;
		P005W5_A30CAESeq = new long[1] ;
		P005W5_A523FxaCodigo = new long[1] ;
		P005W5_n523FxaCodigo = new bool[] {false} ;
		P005W5_A1382FsuEmpCodigo = new long[1] ;
		Gx_emsg = "";
		// Each inner array is the set of one-element buffers for one statement, in index order 0
		// to 6; the cursors copy their current row into these buffers. Statements 4 to 6 return no
		// rows and get empty arrays.
		pr_default = new DataStoreProvider(context, new pcae009__default(),
			new Object[][] {
				new Object[] {
				P005W2_A28CFENumero, P005W2_A30CAESeq, P005W2_A1EmpCodigo, P005W2_A26CFEtipo, P005W2_A27CFESerie
				}
				, new Object[] {
				P005W3_A28CFENumero, P005W3_A30CAESeq, P005W3_A1EmpCodigo, P005W3_A26CFEtipo, P005W3_A27CFESerie
				}
				, new Object[] {
				P005W4_A523FxaCodigo, P005W4_A30CAESeq, P005W4_A501EmpCAENroFim, P005W4_A500EmpCAENroIni, P005W4_A525FxaApelido, P005W4_A1560EmpCAETpoEmissao, P005W4_n1560EmpCAETpoEmissao, P005W4_A469CAERuc, P005W4_A155CAETipoCFE, P005W4_A149CAESerie,
				P005W4_A904EmpCAEProxNumUtilizar, P005W4_A1388EmpCAEQtdNroDisponiveis, P005W4_n1388EmpCAEQtdNroDisponiveis
				}
				, new Object[] {
				P005W5_A30CAESeq, P005W5_A523FxaCodigo, P005W5_A1382FsuEmpCodigo
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
			}
		);
	}

	private short AV27EmpCAETpoEmissao ;
	private short A26CFEtipo ;
	private short A1560EmpCAETpoEmissao ;
	private short A155CAETipoCFE ;
	private int AV10EmpCAENroIni ;
	private int AV9EmpCAENroFim ;
	private int AV28pEmpCAEProxNumUtilizar ;
	private int AV29GXV1 ;
	private int AV17CAENro ;
	private int A28CFENumero ;
	private int A501EmpCAENroFim ;
	private int A500EmpCAENroIni ;
	private int A904EmpCAEProxNumUtilizar ;
	private int A1388EmpCAEQtdNroDisponiveis ;
	/// <summary>
	/// Holds the next-number value from before pcae012 runs; nothing in this method reads it
	/// afterwards.
	/// </summary>
	private int OV19EmpCAEProxNumUtilizar ;
	private int AV19EmpCAEProxNumUtilizar ;
	private int GXt_int3 ;
	private int AV34GXV2 ;
	private int AV36GXV3 ;
	private int GX_INS188 ;
	private long AV8CAESeq ;
	private long AV12FxaCodigo ;
	private long A30CAESeq ;
	private long A1EmpCodigo ;
	private long A523FxaCodigo ;
	private long A1382FsuEmpCodigo ;
	private long AV21AuxEmpCodigo ;
	private string GXt_char1 ;
	private string A469CAERuc ;
	private string Gx_emsg ;
	/// <summary>
	/// Set once the stored range row has been rewritten; gates the calls to pnuc245 and pnuc248.
	/// </summary>
	private bool AV23isAtualizouCAE ;
	/// <summary>
	/// Null indicator sent with A523FxaCodigo to each statement keyed on the range code.
	/// </summary>
	private bool n523FxaCodigo ;
	private bool n1560EmpCAETpoEmissao ;
	private bool n1388EmpCAEQtdNroDisponiveis ;
	/// <summary>
	/// True when the new start or end differs from the stored one, which forces the available count
	/// to be recomputed.
	/// </summary>
	private bool AV24isCalculaQtdDisponiveis ;
	/// <summary>
	/// True when cursor P005W5 returns a company code that is missing from the passed collection;
	/// triggers the extra pnuc248 call at the end.
	/// </summary>
	private bool AV26isEmpresaExcluida ;
	private string AV18FxaApelido ;
	private string AV13MsgRetorno ;
	private string A27CFESerie ;
	private string A525FxaApelido ;
	private string A149CAESerie ;
	/// <summary>
	/// Runs the statements defined in pcae009__default by index; cursors 0 to 3 fill the P005W2 to
	/// P005W5 buffers below.
	/// </summary>
	private IDataStoreProvider pr_default ;
	private int[] P005W2_A28CFENumero ;
	private long[] P005W2_A30CAESeq ;
	private long[] P005W2_A1EmpCodigo ;
	private short[] P005W2_A26CFEtipo ;
	private string[] P005W2_A27CFESerie ;
	private int[] P005W3_A28CFENumero ;
	private long[] P005W3_A30CAESeq ;
	private long[] P005W3_A1EmpCodigo ;
	private short[] P005W3_A26CFEtipo ;
	private string[] P005W3_A27CFESerie ;
	private long[] P005W4_A523FxaCodigo ;
	private bool[] P005W4_n523FxaCodigo ;
	private long[] P005W4_A30CAESeq ;
	private int[] P005W4_A501EmpCAENroFim ;
	private int[] P005W4_A500EmpCAENroIni ;
	private string[] P005W4_A525FxaApelido ;
	private short[] P005W4_A1560EmpCAETpoEmissao ;
	private bool[] P005W4_n1560EmpCAETpoEmissao ;
	private string[] P005W4_A469CAERuc ;
	private short[] P005W4_A155CAETipoCFE ;
	private string[] P005W4_A149CAESerie ;
	private int[] P005W4_A904EmpCAEProxNumUtilizar ;
	private int[] P005W4_A1388EmpCAEQtdNroDisponiveis ;
	private bool[] P005W4_n1388EmpCAEQtdNroDisponiveis ;
	private long[] P005W5_A30CAESeq ;
	private long[] P005W5_A523FxaCodigo ;
	private bool[] P005W5_n523FxaCodigo ;
	private long[] P005W5_A1382FsuEmpCodigo ;
	private string aP8_MsgRetorno ;
	private IGxDataStore dsLogs ;
	private IGxDataStore dsDefault ;
	/// <summary>
	/// Company codes the range should be linked to; read by index from 1 in the P005W5 check and in
	/// the statement 6 loop.
	/// </summary>
	private GxSimpleCollection<long> AV20EmpCodigoCollection ;
	private GXBaseCollection<SdtSDTFaixas> AV16SDTFaixasCollection ;
	private GXBaseCollection<SdtSDTFaixas> GXt_objcol_SdtSDTFaixas2 ;
	private SdtSDTFaixas AV15SDTFaixas ;
}
}
