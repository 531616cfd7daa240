/*
 * Copies a migration payload of report headers and their nested summaries into the database in two
 * passes. execute resets the output values, calls initialize to build the cursor provider, and
 * then runs executePrivate. executePrivate inserts a header for each report item and stops at the
 * first rejected insert. After the header commit, S111 hands off to S121, which walks the same
 * items again, updates each header from the payload, and inserts its summary rows and their three
 * child lists. An exception in that second pass rolls back and retries the whole pass, and both
 * the normal and the error returns end in cleanup, which commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// Migrates one company's report data. All header rows are inserted before any header is
	/// updated or any child row is inserted. The headers are committed once all are inserted; the
	/// rest of the work is committed by cleanup.
	/// </summary>
	public class pmig014 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context, loads the data stores and marks the
		/// instance as main, so cleanup also closes the connections it opened.
		/// </summary>
		public pmig014( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context and that context's Default data
		/// store, and leaves IsMain false so cleanup commits but leaves the caller's connections
		/// open.
		/// </summary>
		public pmig014( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the migration synchronously. The outputs are reset before initialize so a reused
		/// instance starts from zero. They are copied out only after executePrivate returns, which
		/// includes an early return through cleanup.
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
			executePrivate();
			aP1_countMig=this.AV21countMig;
			aP2_isError=this.AV9isError;
			aP3_ErrorDsc=this.AV8ErrorDsc;
			aP4_isReturn=this.AV22isReturn;
		}

		/// <summary>
		/// Performs the same run as execute, but hands back the early-return flag as the return
		/// value instead of an out parameter.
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
		/// Runs the migration on a thread-pool thread, using a fresh standalone instance that takes
		/// the caller's submit configuration. The out parameters are read from this instance's own
		/// fields right after queuing, so they carry this instance's values and not the queued
		/// run's results.
		/// </summary>
		public void executeSubmit( SdtSDTMigracionDatosRepDir aP0_SDTMigracionDatosRepDir ,
								   out long aP1_countMig ,
								   out bool aP2_isError ,
								   out string aP3_ErrorDsc ,
								   out bool aP4_isReturn )
		{
			pmig014 objpmig014;
			objpmig014 = new pmig014();
			objpmig014.AV14SDTMigracionDatosRepDir = aP0_SDTMigracionDatosRepDir;
			objpmig014.AV21countMig = 0 ;
			objpmig014.AV9isError = false ;
			objpmig014.AV8ErrorDsc = "" ;
			objpmig014.AV22isReturn = false ;
			objpmig014.context.SetSubmitInitialConfig(context);
			objpmig014.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmig014);
			aP1_countMig=this.AV21countMig;
			aP2_isError=this.AV9isError;
			aP3_ErrorDsc=this.AV8ErrorDsc;
			aP4_isReturn=this.AV22isReturn;
		}

		/// <summary>
		/// Thread-pool entry point for executeSubmit; it writes the exception to the event log
		/// before rethrowing it, so the failure is recorded.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmig014)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			this.AV21countMig = 0 ;
			this.AV22isReturn = false ;
			// Loop indexes are 1-based, matching the Item accessor over the range 1..Count.
			AV25GXV1 = 1;
			while ( AV25GXV1 <= AV14SDTMigracionDatosRepDir.gxTpr_Datosreporte.Count )
			{
				AV15DatosReporte = ((SdtSDTMigracionDatosRepDir_DatosReporteItem)AV14SDTMigracionDatosRepDir.gxTpr_Datosreporte.Item(AV25GXV1));
				A390RptSeq = AV15DatosReporte.gxTpr_Rptseq;
				A388RptRucEmi = AV14SDTMigracionDatosRepDir.gxTpr_Empruc;
				A389RptDtaAssinatura = AV15DatosReporte.gxTpr_Rptdtaassinatura;
				// The count rises before the insert, so it includes the item whose insert is
				// rejected. For example, with three items where the second is rejected, countMig
				// ends at 2 and isReturn is true.
				AV21countMig = (long)(AV21countMig+1);
				// Cursor 0 inserts a header keyed by company identifier, signature date and
				// sequence. After each write the TRPT001 cache entry is marked as updated, so
				// cached reads of that table are refreshed.
				pr_default.execute(0, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001");
				// Status 1 is treated as a rejected write: the run stops without the second pass.
				// Because cleanup commits, headers inserted for earlier items stay in the
				// database.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					AV22isReturn = true;
					this.cleanup();
					if (true) return;
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV25GXV1 = (int)(AV25GXV1+1);
			}
			// Committing here puts the headers out of reach of the rollback in the retry handler
			// below, so a retry of the second pass finds them already present.
			context.CommitDataStores("pmig014",pr_default);
			// Each failure below rolls back and increments this counter while it is under 3, so
			// the second pass runs at most four times. Tracing 0→1→2→3, the fourth exception finds
			// the counter at 3 and is reported instead of retried.
			AV11tentativas = 0;
			retryS111:
			try
			{
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			catch( Exception e )
			{
				// The rollback discards whatever the failed pass wrote since the header commit, so
				// each retry starts S121 from the first item against the state that commit left.
				context.RollbackDataStores("pmig014",pr_default);
				if ( AV11tentativas < 3 )
				{
					AV11tentativas = (short)(AV11tentativas+1);
					// Pauses one second before the next retry.
					AV12slp = (short)(GXUtil.Sleep( 1));
					goto retryS111;
				}
				else
				{
					// Once the retries are used up, the full exception text becomes the error
					// description. It is also logged through plog001 with the company identifier
					// and program name before cleanup commits and returns.
					AV10ExceptionErrorDsc = e.ToString();
					AV9isError = true;
					AV8ErrorDsc = AV10ExceptionErrorDsc;
					new plog001(context ).execute(  0,  AV14SDTMigracionDatosRepDir.gxTpr_Empruc,  0,  0,  "",  0,  0,  45,  0,  AV10ExceptionErrorDsc,  AV26Pgmname,  1) ;
					this.cleanup();
					if (true) return;
				}
			}
			// Normal completion: cleanup commits the header updates and child rows written by
			// S121.
			this.cleanup();
		}

		/// <summary>
		/// Wrapper that runs S121 and passes its returnInSub flag back to executePrivate.
		/// </summary>
		protected void S111( )
		{
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Second pass over the payload items. For each item it updates the matching header, then
		/// inserts the nested rows parent first: the summary row, then its totals, used ranges and
		/// voided ranges. Each of these is keyed by the header key plus the summary's CFE type.
		/// </summary>
		protected void S121( )
		{
			AV27GXV2 = 1;
			while ( AV27GXV2 <= AV14SDTMigracionDatosRepDir.gxTpr_Datosreporte.Count )
			{
				AV15DatosReporte = ((SdtSDTMigracionDatosRepDir_DatosReporteItem)AV14SDTMigracionDatosRepDir.gxTpr_Datosreporte.Item(AV27GXV2));
				/* Using cursor P01323 */
				pr_default.execute(1, new Object[] {AV14SDTMigracionDatosRepDir.gxTpr_Empruc, AV15DatosReporte.gxTpr_Rptdtaassinatura, AV15DatosReporte.gxTpr_Rptseq});
				// Cursor 1 selects by the full header key, and status 101 means no row was found.
				// In that case no update happens, but the item's child rows are still inserted.
				// The unconditional break limits the update to the first row read.
				while ( (pr_default.getStatus(1) != 101) )
				{
					// The fetched columns are copied in and then overwritten from the payload just
					// below; only the key fields keep the values read from the database.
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
					// Clearing each n flag tells cursor 2 to write the value instead of NULL. The
					// migrated flag is set to true for every row updated here.
					A1762RptDtaGenerImpor = AV15DatosReporte.gxTpr_Rptdtagenerimpor;
					n1762RptDtaGenerImpor = false;
					A1647RptIntentosRechazo = AV15DatosReporte.gxTpr_Rptintentosrechazo;
					n1647RptIntentosRechazo = false;
					A393RptStatus = AV15DatosReporte.gxTpr_Rptstatus;
					A392RptTmstAssReporte = AV15DatosReporte.gxTpr_Rpttmstassreporte;
					A1911RptMigradoInHouse = true;
					n1911RptMigradoInHouse = false;
					pr_default.execute(2, new Object[] {n1762RptDtaGenerImpor, A1762RptDtaGenerImpor, n1647RptIntentosRechazo, A1647RptIntentosRechazo, A393RptStatus, A392RptTmstAssReporte, n1911RptMigradoInHouse, A1911RptMigradoInHouse, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TRPT001");
					if (true) break;
				}
				// Cursor 1 is closed whether or not a row was found, before the summary inserts
				// reuse the provider.
				pr_default.close(1);
				AV29GXV3 = 1;
				while ( AV29GXV3 <= AV15DatosReporte.gxTpr_Resumo.Count )
				{
					AV17resumo = ((SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem)AV15DatosReporte.gxTpr_Resumo.Item(AV29GXV3));
					// The key fields are reassigned for every row because the header fetch above
					// and earlier iterations overwrite these shared fields.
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
					dsDefault.SmartCacheProvider.SetUpdated("TRPT001Resumo");
					// Unlike in the header pass, a rejected child insert only sets Gx_err and the
					// message, and the loop continues. The next successful write resets Gx_err to
					// 0, so only the status of the last write survives.
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV30GXV4 = 1;
					while ( AV30GXV4 <= AV17resumo.gxTpr_Resumototais.Count )
					{
						AV18resumoTotais = ((SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem)AV17resumo.gxTpr_Resumototais.Item(AV30GXV4));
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
						// Cursor 5 inserts one totals row, whose key extends the summary key with
						// the totals sequence.
						pr_default.execute(5, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A399ResTotSeq, A400ResTotDtaEmissao, A401ResTotCodDGISucur, A402ResTotMntNoGrv, A403ResTotMntExpyAsim, A404ResTotMntImpPerc, A405ResTotMntIVAenSusp, A406ResTotMntIVATasaMin, A407ResTotMntIVATasaBas, A408ResTotMntIVAOtra, A409ResMntIVATasaMin, A410ResMntIVATasaBas, A411ResMntIVAOtra, A412ResIVATasaMin, A413ResIVATasaBas, A414ResTotMntTotal, A415ResTotMntRetenido, A1200ResTotMntCreditoFiscal, A1635ResPagosCtaTerceros});
						pr_default.close(5);
						dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais");
						if ( (pr_default.getStatus(5) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						AV30GXV4 = (int)(AV30GXV4+1);
					}
					AV31GXV5 = 1;
					while ( AV31GXV5 <= AV17resumo.gxTpr_Resumoutilizados.Count )
					{
						AV19ResumoUtilizados = ((SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem)AV17resumo.gxTpr_Resumoutilizados.Item(AV31GXV5));
						A390RptSeq = AV15DatosReporte.gxTpr_Rptseq;
						A389RptDtaAssinatura = AV15DatosReporte.gxTpr_Rptdtaassinatura;
						A388RptRucEmi = AV14SDTMigracionDatosRepDir.gxTpr_Empruc;
						A394ResTipCFE = AV17resumo.gxTpr_Restipcfe;
						A419ResUtiNroAte = AV19ResumoUtilizados.gxTpr_Resutinroate;
						A418ResUtiNroDe = AV19ResumoUtilizados.gxTpr_Resutinrode;
						A416ResUtiSeq = AV19ResumoUtilizados.gxTpr_Resutiseq;
						A417ResUtiSerie = AV19ResumoUtilizados.gxTpr_Resutiserie;
						// Cursor 6 inserts a used-number range (series, from, to) under the
						// summary key plus its own sequence. Cursor 7 below does the same for
						// voided ranges.
						pr_default.execute(6, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A416ResUtiSeq, A417ResUtiSerie, A418ResUtiNroDe, A419ResUtiNroAte});
						pr_default.close(6);
						dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados");
						if ( (pr_default.getStatus(6) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						AV31GXV5 = (int)(AV31GXV5+1);
					}
					AV32GXV6 = 1;
					while ( AV32GXV6 <= AV17resumo.gxTpr_Resumoanulados.Count )
					{
						AV20ResumoAnulados = ((SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem)AV17resumo.gxTpr_Resumoanulados.Item(AV32GXV6));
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
						dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados");
						if ( (pr_default.getStatus(7) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						AV32GXV6 = (int)(AV32GXV6+1);
					}
					AV29GXV3 = (int)(AV29GXV3+1);
				}
				AV27GXV2 = (int)(AV27GXV2+1);
			}
		}

		/// <summary>
		/// Commits all pending work whether the run succeeded or stopped early, closes connections
		/// only for a standalone instance, then exits the program.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmig014",pr_default);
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
		/// Gives every field a non-null default and builds the cursor provider. Buffer arrays are
		/// bound by position: the entry at index 1 receives cursor 1's row columns, and the other
		/// seven entries, for cursors without result columns, are empty.
		/// </summary>
		public override void initialize( )
		{
			AV15DatosReporte = new SdtSDTMigracionDatosRepDir_DatosReporteItem(context);
			A388RptRucEmi = "";
			A389RptDtaAssinatura = DateTime.MinValue;
			Gx_emsg = "";
			AV10ExceptionErrorDsc = "";
			AV26Pgmname = "";
			scmdbuf = "";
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
			AV26Pgmname = "PMIG014";
			/* GeneXus formulas. */
			AV26Pgmname = "PMIG014";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Retry counter for the second pass, ranging from 0 to 3.
		/// </summary>
		private short AV11tentativas ;
		/// <summary>
		/// Receives the return value of Sleep between retries.
		/// </summary>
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
		/// <summary>
		/// 1-based loop indexes: GXV1 serves the header pass, and GXV2 to GXV6 serve the items,
		/// summaries, totals, used ranges and voided ranges in S121.
		/// </summary>
		private int AV25GXV1 ;
		private int GX_INS55 ;
		private int A390RptSeq ;
		private int AV27GXV2 ;
		private int AV29GXV3 ;
		private int GX_INS56 ;
		private int AV30GXV4 ;
		private int GX_INS57 ;
		private int AV31GXV5 ;
		private int GX_INS58 ;
		private int A419ResUtiNroAte ;
		private int A418ResUtiNroDe ;
		private int AV32GXV6 ;
		private int GX_INS59 ;
		private int A423ResAnuNroAte ;
		private int A422ResAnuNroDe ;
		/// <summary>
		/// Number of items whose header insert was attempted, returned as countMig.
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
		private string AV26Pgmname ;
		private string scmdbuf ;
		private DateTime A1762RptDtaGenerImpor ;
		private DateTime A392RptTmstAssReporte ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime A400ResTotDtaEmissao ;
		/// <summary>
		/// Set when a header insert is rejected; it is returned by executeUdp and through
		/// aP4_isReturn.
		/// </summary>
		private bool AV22isReturn ;
		private bool returnInSub ;
		private bool AV9isError ;
		/// <summary>
		/// Null indicators passed beside their values; false means the column receives the value.
		/// </summary>
		private bool n1762RptDtaGenerImpor ;
		private bool n1647RptIntentosRechazo ;
		private bool A1911RptMigradoInHouse ;
		private bool n1911RptMigradoInHouse ;
		private bool n902ResXmlOrden ;
		private string AV10ExceptionErrorDsc ;
		private string AV8ErrorDsc ;
		private string A417ResUtiSerie ;
		private string A421ResAnuSerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that cursor 1 fills with the header row it finds.
		/// </summary>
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
		private long aP1_countMig ;
		private bool aP2_isError ;
		private string aP3_ErrorDsc ;
		private bool aP4_isReturn ;
		private SdtSDTMigracionDatosRepDir AV14SDTMigracionDatosRepDir ;
		private SdtSDTMigracionDatosRepDir_DatosReporteItem AV15DatosReporte ;
		private SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem AV17resumo ;
		private SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem AV18resumoTotais ;
		private SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem AV19ResumoUtilizados ;
		private SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem AV20ResumoAnulados ;
	}

}
