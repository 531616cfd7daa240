/*
 * Migrates a batch of report records from an SDTMigracionDatosRepDir object into the default data
 * store in two passes. The first pass walks the DatosReporte items and runs cursor 0 with each
 * item's RUC, signature date and sequence key. It counts the items and stops the run when a cursor
 * reports status 1, and its work is committed before the second pass starts. The second pass, S111
 * calling S121, updates each matching TRPT001 row from its item and writes the item's Resumo
 * children with their totals, used ranges and voided ranges; after an exception it rolls back and
 * runs again. The normal end and each early return go through cleanup, which commits and closes.
 */
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// Its fields carry the shared state: input, loop counters and outputs are passed between
	/// execute, ExecutePrivate, S121 and cleanup, and the A-prefixed fields are staging values
	/// handed to the cursors.
	/// </summary>
	public class pmig014 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. IsMain is true, so
		/// cleanup also closes the connections.
		/// </summary>
		public pmig014( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pmig014( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Resets the four outputs, prepares buffers and providers in initialize, runs
		/// ExecutePrivate, then copies the resulting field values into the out parameters.
		/// </summary>
		public void execute( SdtSDTMigracionDatosRepDir aP0_SDTMigracionDatosRepDir ,
							 out long aP1_countMig ,
							 out bool aP2_isError ,
							 out string aP3_ErrorDsc ,
							 out bool aP4_isReturn )
		{
			this.AV14SDTMigracionDatosRepDir = aP0_SDTMigracionDatosRepDir;
			this.AV21countMig = 0 ;
			this.AV9isError = false ;
			this.AV8ErrorDsc = "" ;
			this.AV22isReturn = false ;
			initialize();
			ExecutePrivate();
			aP1_countMig=this.AV21countMig;
			aP2_isError=this.AV9isError;
			aP3_ErrorDsc=this.AV8ErrorDsc;
			aP4_isReturn=this.AV22isReturn;
		}

		/// <summary>
		/// Same as execute, but isReturn is given back as the return value instead of an out
		/// parameter.
		/// </summary>
		public bool executeUdp( SdtSDTMigracionDatosRepDir aP0_SDTMigracionDatosRepDir ,
								out long aP1_countMig ,
								out bool aP2_isError ,
								out string aP3_ErrorDsc )
		{
			execute(aP0_SDTMigracionDatosRepDir, out aP1_countMig, out aP2_isError, out aP3_ErrorDsc, out aP4_isReturn);
			return AV22isReturn ;
		}

		/// <summary>
		/// Resets the outputs and calls SubmitImpl instead of initialize and ExecutePrivate. The
		/// out parameters receive whatever the fields hold once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTMigracionDatosRepDir aP0_SDTMigracionDatosRepDir ,
								   out long aP1_countMig ,
								   out bool aP2_isError ,
								   out string aP3_ErrorDsc ,
								   out bool aP4_isReturn )
		{
			this.AV14SDTMigracionDatosRepDir = aP0_SDTMigracionDatosRepDir;
			this.AV21countMig = 0 ;
			this.AV9isError = false ;
			this.AV8ErrorDsc = "" ;
			this.AV22isReturn = false ;
			SubmitImpl();
			aP1_countMig=this.AV21countMig;
			aP2_isError=this.AV9isError;
			aP3_ErrorDsc=this.AV8ErrorDsc;
			aP4_isReturn=this.AV22isReturn;
		}

		/// <summary>
		/// Runs the first pass, commits, then runs the second pass under a retry loop. isReturn
		/// becomes true only when a first-pass cursor reports status 1.
		/// </summary>
		protected override void ExecutePrivate()
		{
			AV21countMig = 0 ;
			AV22isReturn = false ;
			AV23GXV1 = 1 ;
			// The collection is 1-based. With an empty list no cursor runs and countMig stays 0,
			// but the commit and S111 still run.
			while ( AV23GXV1 <= AV14SDTMigracionDatosRepDir.gxTpr_Datosreporte.Count )
			{
				AV15DatosReporte = ((SdtSDTMigracionDatosRepDir_DatosReporteItem)AV14SDTMigracionDatosRepDir.gxTpr_Datosreporte.Item(AV23GXV1));
				A390RptSeq = AV15DatosReporte.gxTpr_Rptseq;
				A388RptRucEmi = AV14SDTMigracionDatosRepDir.gxTpr_Empruc;
				A389RptDtaAssinatura = AV15DatosReporte.gxTpr_Rptdtaassinatura;
				// The count rises before the cursor runs, so a failing item is counted too.
				// Example: three items, second reports status 1, so countMig ends at 2.
				AV21countMig = (long)(AV21countMig+1);
				pr_default.execute(0, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
				pr_default.close(0);
				pr_default.SmartCacheProvider.SetUpdated("TRPT001") ;
				// Status 1 stops the run. cleanup still commits, so the work done for earlier
				// items in this loop is kept.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					AV22isReturn = true;
					cleanup();
					if (true) return;
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				AV23GXV1 = (int)(AV23GXV1+1);
			}
			// Committing here means the rollback in the catch below only undoes what S111 wrote,
			// and a retry does not repeat the first pass.
			context.CommitDataStores("pmig014",pr_default);
			AV11tentativas = 0;
			retryS111:
			try
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			catch( Exception e )
			{
				// Rolls back the pending work of pr_default, then pauses with GXUtil.Sleep(1) and
				// runs S111 again.
				context.RollbackDataStores("pmig014",pr_default);
				// Retries while the counter is below 3. Attempts 1 to 3 fail and retry with the
				// counter at 1, 2, 3; a fourth failure gives up, so S111 runs at most four times.
				if ( ( AV11tentativas < 3 ) )
				{
					AV11tentativas = (short)(AV11tentativas+1);
					AV12slp = (short)(GXUtil.Sleep( 1));
					goto retryS111;
				}
				else
				{
					// After the last retry the exception text becomes the error output and is
					// logged. The first-pass commit stays in place.
					AV10ExceptionErrorDsc = e.ToString();
					AV9isError = true;
					AV8ErrorDsc = AV10ExceptionErrorDsc;
					// Passes the company RUC, the exception text and the program name set in
					// initialize to plog001 along with fixed numeric values.
					new plog001(context ).execute(  0,  AV14SDTMigracionDatosRepDir.gxTpr_Empruc,  0,  0,  "",  0,  0,  45,  0,  AV10ExceptionErrorDsc,  AV24Pgmname,  1) ;
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Clears returnInSub and runs S121. The caller checks returnInSub after this returns.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// For each report item, updates its header row and then writes its summary children.
		/// Cursor 1 selects the row by RUC, signature date and sequence, and cursors 4 to 7 write
		/// the child levels in order.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			AV25GXV2 = 1;
			while ( AV25GXV2 <= AV14SDTMigracionDatosRepDir.gxTpr_Datosreporte.Count )
			{
				AV15DatosReporte = ((SdtSDTMigracionDatosRepDir_DatosReporteItem)AV14SDTMigracionDatosRepDir.gxTpr_Datosreporte.Item(AV25GXV2));
				/* Optimized UPDATE. */
				/* Using cursor P01323 */
				pr_default.execute(1, new Object[] {AV14SDTMigracionDatosRepDir.gxTpr_Empruc, AV15DatosReporte.gxTpr_Rptdtaassinatura, AV15DatosReporte.gxTpr_Rptseq});
				// The loop reads until status 101. Because of the break below it handles at most
				// one row per item. If no row matches, nothing is updated, but the children below
				// are still written.
				while ( (pr_default.getStatus(1) != 101) )
				{
					// Copies the fetched row out of the P01323 arrays, which initialize bound to
					// cursor 1's result slot. The non-key values are then replaced by the item's
					// values.
					A388RptRucEmi = P01323_A388RptRucEmi[0];
					A389RptDtaAssinatura = P01323_A389RptDtaAssinatura[0];
					A390RptSeq = P01323_A390RptSeq[0];
					A1762RptDtaGenerImpor = P01323_A1762RptDtaGenerImpor[0];
					n1762RptDtaGenerImpor = P01323_n1762RptDtaGenerImpor[0];
					A1647RptIntentosRechazo = P01323_A1647RptIntentosRechazo[0];
					n1647RptIntentosRechazo = P01323_n1647RptIntentosRechazo[0];
					A393RptStatus = P01323_A393RptStatus[0];
					A392RptTmstAssReporte = P01323_A392RptTmstAssReporte[0];
					A1911RptMigradoInHouse = P01323_A1911RptMigradoInHouse[0];
					n1911RptMigradoInHouse = P01323_n1911RptMigradoInHouse[0];
					A1762RptDtaGenerImpor = AV15DatosReporte.gxTpr_Rptdtagenerimpor;
					// A false n-flag tells cursor 2 the value is present rather than null.
					n1762RptDtaGenerImpor = false;
					A1647RptIntentosRechazo = AV15DatosReporte.gxTpr_Rptintentosrechazo;
					n1647RptIntentosRechazo = false;
					A393RptStatus = AV15DatosReporte.gxTpr_Rptstatus;
					A392RptTmstAssReporte = AV15DatosReporte.gxTpr_Rpttmstassreporte;
					// Marks the row as migrated. This is set on every row this update reaches.
					A1911RptMigradoInHouse = true;
					n1911RptMigradoInHouse = false;
					// Passes the new column values first and the three key values last.
					pr_default.execute(2, new Object[] {n1762RptDtaGenerImpor, A1762RptDtaGenerImpor, n1647RptIntentosRechazo, A1647RptIntentosRechazo, A393RptStatus, A392RptTmstAssReporte, n1911RptMigradoInHouse, A1911RptMigradoInHouse, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001") ;
					if (true) break;
				}
				// Closing cursor 1 for each item lets the next item reopen it with its own key.
				pr_default.close(1);
				AV27GXV3 = 1;
				while ( AV27GXV3 <= AV15DatosReporte.gxTpr_Resumo.Count )
				{
					AV17resumo = ((SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem)AV15DatosReporte.gxTpr_Resumo.Item(AV27GXV3));
					// Each summary row carries its parent report's three-part key. The levels
					// below add ResTipCFE to it.
					A390RptSeq = AV15DatosReporte.gxTpr_Rptseq;
					A389RptDtaAssinatura = AV15DatosReporte.gxTpr_Rptdtaassinatura;
					A388RptRucEmi = AV14SDTMigracionDatosRepDir.gxTpr_Empruc;
					A397ResCantDocsAnulados = AV17resumo.gxTpr_Rescantdocsanulados;
					A398ResCantDocsEmi = AV17resumo.gxTpr_Rescantdocsemi;
					A396ResCantDocsMay_topeUI = AV17resumo.gxTpr_Rescantdocsmay_topeui;
					A395ResCantDocsUtil = AV17resumo.gxTpr_Rescantdocsutil;
					A394ResTipCFE = AV17resumo.gxTpr_Restipcfe;
					A902ResXmlOrden = AV17resumo.gxTpr_Resxmlorden;
					n902ResXmlOrden = false;
					pr_default.execute(4, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A395ResCantDocsUtil, A396ResCantDocsMay_topeUI, A397ResCantDocsAnulados, A398ResCantDocsEmi, n902ResXmlOrden, A902ResXmlOrden});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001Resumo") ;
					// Unlike the first pass, status 1 here only records the error and the loops go
					// on. Each later write resets Gx_err, so only the last write's status remains.
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = (short)(1);
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = (short)(0);
						Gx_emsg = "";
					}
					AV28GXV4 = 1;
					// Totals rows are keyed by the report key, ResTipCFE and ResTotSeq, and are
					// passed to cursor 5 with all their amounts.
					while ( AV28GXV4 <= AV17resumo.gxTpr_Resumototais.Count )
					{
						AV18resumoTotais = ((SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem)AV17resumo.gxTpr_Resumototais.Item(AV28GXV4));
						A390RptSeq = AV15DatosReporte.gxTpr_Rptseq;
						A389RptDtaAssinatura = AV15DatosReporte.gxTpr_Rptdtaassinatura;
						A388RptRucEmi = AV14SDTMigracionDatosRepDir.gxTpr_Empruc;
						A394ResTipCFE = AV17resumo.gxTpr_Restipcfe;
						A413ResIVATasaBas = AV18resumoTotais.gxTpr_Resivatasabas;
						A412ResIVATasaMin = AV18resumoTotais.gxTpr_Resivatasamin;
						A411ResMntIVAOtra = AV18resumoTotais.gxTpr_Resmntivaotra;
						A410ResMntIVATasaBas = AV18resumoTotais.gxTpr_Resmntivatasabas;
						A409ResMntIVATasaMin = AV18resumoTotais.gxTpr_Resmntivatasamin;
						A1635ResPagosCtaTerceros = AV18resumoTotais.gxTpr_Respagosctaterceros;
						A401ResTotCodDGISucur = AV18resumoTotais.gxTpr_Restotcoddgisucur;
						A400ResTotDtaEmissao = AV18resumoTotais.gxTpr_Restotdtaemissao;
						A1200ResTotMntCreditoFiscal = AV18resumoTotais.gxTpr_Restotmntcreditofiscal;
						A403ResTotMntExpyAsim = AV18resumoTotais.gxTpr_Restotmntexpyasim;
						A404ResTotMntImpPerc = AV18resumoTotais.gxTpr_Restotmntimpperc;
						A405ResTotMntIVAenSusp = AV18resumoTotais.gxTpr_Restotmntivaensusp;
						A408ResTotMntIVAOtra = AV18resumoTotais.gxTpr_Restotmntivaotra;
						A407ResTotMntIVATasaBas = AV18resumoTotais.gxTpr_Restotmntivatasabas;
						A406ResTotMntIVATasaMin = AV18resumoTotais.gxTpr_Restotmntivatasamin;
						A402ResTotMntNoGrv = AV18resumoTotais.gxTpr_Restotmntnogrv;
						A415ResTotMntRetenido = AV18resumoTotais.gxTpr_Restotmntretenido;
						A414ResTotMntTotal = AV18resumoTotais.gxTpr_Restotmnttotal;
						A399ResTotSeq = AV18resumoTotais.gxTpr_Restotseq;
						pr_default.execute(5, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A399ResTotSeq, A400ResTotDtaEmissao, A401ResTotCodDGISucur, A402ResTotMntNoGrv, A403ResTotMntExpyAsim, A404ResTotMntImpPerc, A405ResTotMntIVAenSusp, A406ResTotMntIVATasaMin, A407ResTotMntIVATasaBas, A408ResTotMntIVAOtra, A409ResMntIVATasaMin, A410ResMntIVATasaBas, A411ResMntIVAOtra, A412ResIVATasaMin, A413ResIVATasaBas, A414ResTotMntTotal, A415ResTotMntRetenido, A1200ResTotMntCreditoFiscal, A1635ResPagosCtaTerceros});
						pr_default.close(5);
						pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais") ;
						if ( (pr_default.getStatus(5) == 1) )
						{
							context.Gx_err = (short)(1);
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = (short)(0);
							Gx_emsg = "";
						}
						AV28GXV4 = (int)(AV28GXV4+1);
					}
					AV29GXV5 = 1;
					// Used-range rows pass the parent key, ResTipCFE, sequence, series and the
					// from/to numbers to cursor 6.
					while ( AV29GXV5 <= AV17resumo.gxTpr_Resumoutilizados.Count )
					{
						AV19ResumoUtilizados = ((SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem)AV17resumo.gxTpr_Resumoutilizados.Item(AV29GXV5));
						A390RptSeq = AV15DatosReporte.gxTpr_Rptseq;
						A389RptDtaAssinatura = AV15DatosReporte.gxTpr_Rptdtaassinatura;
						A388RptRucEmi = AV14SDTMigracionDatosRepDir.gxTpr_Empruc;
						A394ResTipCFE = AV17resumo.gxTpr_Restipcfe;
						A419ResUtiNroAte = AV19ResumoUtilizados.gxTpr_Resutinroate;
						A418ResUtiNroDe = AV19ResumoUtilizados.gxTpr_Resutinrode;
						A416ResUtiSeq = AV19ResumoUtilizados.gxTpr_Resutiseq;
						A417ResUtiSerie = AV19ResumoUtilizados.gxTpr_Resutiserie;
						pr_default.execute(6, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A416ResUtiSeq, A417ResUtiSerie, A418ResUtiNroDe, A419ResUtiNroAte});
						pr_default.close(6);
						pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados") ;
						if ( (pr_default.getStatus(6) == 1) )
						{
							context.Gx_err = (short)(1);
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = (short)(0);
							Gx_emsg = "";
						}
						AV29GXV5 = (int)(AV29GXV5+1);
					}
					AV30GXV6 = 1;
					// Voided-range rows pass the same shape of data as the used ranges, but to
					// cursor 7.
					while ( AV30GXV6 <= AV17resumo.gxTpr_Resumoanulados.Count )
					{
						AV20ResumoAnulados = ((SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem)AV17resumo.gxTpr_Resumoanulados.Item(AV30GXV6));
						A390RptSeq = AV15DatosReporte.gxTpr_Rptseq;
						A389RptDtaAssinatura = AV15DatosReporte.gxTpr_Rptdtaassinatura;
						A388RptRucEmi = AV14SDTMigracionDatosRepDir.gxTpr_Empruc;
						A394ResTipCFE = AV17resumo.gxTpr_Restipcfe;
						A423ResAnuNroAte = AV20ResumoAnulados.gxTpr_Resanunroate;
						A422ResAnuNroDe = AV20ResumoAnulados.gxTpr_Resanunrode;
						A420ResAnuSeq = AV20ResumoAnulados.gxTpr_Resanuseq;
						A421ResAnuSerie = AV20ResumoAnulados.gxTpr_Resanuserie;
						pr_default.execute(7, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A420ResAnuSeq, A421ResAnuSerie, A422ResAnuNroDe, A423ResAnuNroAte});
						pr_default.close(7);
						pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados") ;
						if ( (pr_default.getStatus(7) == 1) )
						{
							context.Gx_err = (short)(1);
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = (short)(0);
							Gx_emsg = "";
						}
						AV30GXV6 = (int)(AV30GXV6+1);
					}
					AV27GXV3 = (int)(AV27GXV3+1);
				}
				AV25GXV2 = (int)(AV25GXV2+1);
			}
		}

		/// <summary>
		/// Commits pending work on pr_default, closes cursors, closes connections only when this
		/// procedure owns the context, then exits.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores("pmig014",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Sets empty defaults, creates the SDT holders used by the loops, and builds the
		/// data-store providers with their result buffers.
		/// </summary>
		public override void initialize( )
		{
			AV8ErrorDsc = "";
			AV15DatosReporte = new SdtSDTMigracionDatosRepDir_DatosReporteItem(context);
			A388RptRucEmi = "";
			A389RptDtaAssinatura = DateTime.MinValue;
			Gx_emsg = "";
			AV10ExceptionErrorDsc = "";
			AV24Pgmname = "";
			// One-element arrays act as the row buffer for cursor 1. Each fetch writes into
			// element 0, which S121 reads.
			P01323_A388RptRucEmi = new string[] {""} ;
			P01323_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P01323_A390RptSeq = new int[1] ;
			P01323_A1762RptDtaGenerImpor = new DateTime[] {DateTime.MinValue} ;
			P01323_n1762RptDtaGenerImpor = new bool[] {false} ;
			P01323_A1647RptIntentosRechazo = new long[1] ;
			P01323_n1647RptIntentosRechazo = new bool[] {false} ;
			P01323_A393RptStatus = new short[1] ;
			P01323_A392RptTmstAssReporte = new DateTime[] {DateTime.MinValue} ;
			P01323_A1911RptMigradoInHouse = new bool[] {false} ;
			P01323_n1911RptMigradoInHouse = new bool[] {false} ;
			A1762RptDtaGenerImpor = DateTime.MinValue;
			A392RptTmstAssReporte = DateTime.MinValue;
			AV17resumo = new SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem(context);
			AV18resumoTotais = new SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem(context);
			A400ResTotDtaEmissao = DateTime.MinValue;
			AV19ResumoUtilizados = new SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem(context);
			A417ResUtiSerie = "";
			AV20ResumoAnulados = new SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem(context);
			A421ResAnuSerie = "";
			pr_dashboards = new DataStoreProvider(this.context, new pmig014__dashboards(),
				new Object[][] {
				}
			);
			pr_logs = new DataStoreProvider(this.context, new pmig014__logs(),
				new Object[][] {
				}
			);
			// The outer array has one slot per cursor index, 0 to 7. Only slot 1 holds buffers,
			// since cursor 1 is the only one read here.
			pr_default = new DataStoreProvider(context, new pmig014__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P01323_A388RptRucEmi, P01323_A389RptDtaAssinatura, P01323_A390RptSeq, P01323_A1762RptDtaGenerImpor, P01323_n1762RptDtaGenerImpor, P01323_A1647RptIntentosRechazo, P01323_n1647RptIntentosRechazo, P01323_A393RptStatus, P01323_A392RptTmstAssReporte, P01323_A1911RptMigradoInHouse,
					P01323_n1911RptMigradoInHouse
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// The program name is passed to plog001 as the log source.
			AV24Pgmname = "PMIG014";
			AV24Pgmname = "PMIG014";
		}

		/// <summary>
		/// Number of retries already made of S111. It stays in the range 0 to 3.
		/// </summary>
		private short AV11tentativas ;
		private short AV12slp ;
		private short A393RptStatus ;
		private short A394ResTipCFE ;
		private short A902ResXmlOrden ;
		private short A413ResIVATasaBas ;
		private short A412ResIVATasaMin ;
		private short A1635ResPagosCtaTerceros ;
		private short A401ResTotCodDGISucur ;
		private short A399ResTotSeq ;
		private short A416ResUtiSeq ;
		private short A420ResAnuSeq ;
		private int AV23GXV1 ;
		private int GX_INS55 ;
		private int A390RptSeq ;
		private int AV25GXV2 ;
		private int AV27GXV3 ;
		private int GX_INS56 ;
		private int AV28GXV4 ;
		private int GX_INS57 ;
		private int AV29GXV5 ;
		private int GX_INS58 ;
		private int A419ResUtiNroAte ;
		private int A418ResUtiNroDe ;
		private int AV30GXV6 ;
		private int GX_INS59 ;
		private int A423ResAnuNroAte ;
		private int A422ResAnuNroDe ;
		/// <summary>
		/// Number of items visited by the first pass, including an item that stopped it.
		/// </summary>
		private long AV21countMig ;
		private long A1647RptIntentosRechazo ;
		private long A397ResCantDocsAnulados ;
		private long A398ResCantDocsEmi ;
		private long A396ResCantDocsMay_topeUI ;
		private long A395ResCantDocsUtil ;
		private decimal A411ResMntIVAOtra ;
		private decimal A410ResMntIVATasaBas ;
		private decimal A409ResMntIVATasaMin ;
		private decimal A1200ResTotMntCreditoFiscal ;
		private decimal A403ResTotMntExpyAsim ;
		private decimal A404ResTotMntImpPerc ;
		private decimal A405ResTotMntIVAenSusp ;
		private decimal A408ResTotMntIVAOtra ;
		private decimal A407ResTotMntIVATasaBas ;
		private decimal A406ResTotMntIVATasaMin ;
		private decimal A402ResTotMntNoGrv ;
		private decimal A415ResTotMntRetenido ;
		private decimal A414ResTotMntTotal ;
		private string A388RptRucEmi ;
		private string Gx_emsg ;
		private string AV24Pgmname ;
		private DateTime A1762RptDtaGenerImpor ;
		private DateTime A392RptTmstAssReporte ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime A400ResTotDtaEmissao ;
		private bool AV9isError ;
		/// <summary>
		/// Set when a first-pass cursor reports status 1. It is returned by executeUdp.
		/// </summary>
		private bool AV22isReturn ;
		/// <summary>
		/// Cleared by S111 and S121 before they run. ExecutePrivate checks it after S111 to decide
		/// on an early cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n1762RptDtaGenerImpor ;
		private bool n1647RptIntentosRechazo ;
		private bool A1911RptMigradoInHouse ;
		private bool n1911RptMigradoInHouse ;
		private bool n902ResXmlOrden ;
		private string AV8ErrorDsc ;
		private string AV10ExceptionErrorDsc ;
		private string A417ResUtiSerie ;
		private string A421ResAnuSerie ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTMigracionDatosRepDir AV14SDTMigracionDatosRepDir ;
		private SdtSDTMigracionDatosRepDir_DatosReporteItem AV15DatosReporte ;
		private IDataStoreProvider pr_default ;
		private string[] P01323_A388RptRucEmi ;
		private DateTime[] P01323_A389RptDtaAssinatura ;
		private int[] P01323_A390RptSeq ;
		private DateTime[] P01323_A1762RptDtaGenerImpor ;
		private bool[] P01323_n1762RptDtaGenerImpor ;
		private long[] P01323_A1647RptIntentosRechazo ;
		private bool[] P01323_n1647RptIntentosRechazo ;
		private short[] P01323_A393RptStatus ;
		private DateTime[] P01323_A392RptTmstAssReporte ;
		private bool[] P01323_A1911RptMigradoInHouse ;
		private bool[] P01323_n1911RptMigradoInHouse ;
		private SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem AV17resumo ;
		private SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem AV18resumoTotais ;
		private SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem AV19ResumoUtilizados ;
		private SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem AV20ResumoAnulados ;
		private long aP1_countMig ;
		private bool aP2_isError ;
		private string aP3_ErrorDsc ;
		private bool aP4_isReturn ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

	/// <summary>
	/// Declares the Dashboards store for this procedure with no cursors. Its getResults has nothing
	/// to fill.
	/// </summary>
	public class pmig014__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			} ;
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and shared by every instance
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			   def = new CursorDef[] {
			};
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Name under which this helper's store is identified.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

	/// <summary>
	/// Declares the Logs store with no cursors, in the same shape as the Dashboards helper above.
	/// </summary>
	public class pmig014__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			} ;
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			   def = new CursorDef[] {
			};
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Name under which this helper's store is identified.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "LOGS";
		}

	}

}
