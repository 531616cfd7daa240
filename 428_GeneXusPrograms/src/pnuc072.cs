/*
 * Runs a fixed sequence of data-store statements for one company code and its EmpRuc value,
 * walking nested cursors over several groups of related tables and flagging each group's table
 * name as updated in the default data store's smart cache. A caller uses execute, executeUdp, or
 * executeSubmit for a thread-pool run; each copies the parameters into AV8EmpCodigo and AV9EmpRuc,
 * calls initialize to bind the cursor output buffers to pr_default, and then runs executePrivate.
 * executePrivate first fills a blank EmpRuc from the database, then handles each table group in
 * turn, usually running the statements for inner rows before those for their parent row. For
 * stored-file rows it calls S111 once per row. cleanup commits the data stores and closes the
 * connections only when the instance owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Holds all run state in instance fields, so one instance carries one run; executeSubmit
	/// builds a fresh instance for background work instead of reusing this one.
	/// </summary>
	public class pnuc072:GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores, so IsMain is true
		/// and cleanup will close the connections this instance opened.
		/// </summary>
		public pnuc072 ()
		{
			context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext ();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and its connections. IsMain is false, so
		/// cleanup does not close connections the caller still holds, but cleanup still commits
		/// through this shared context.
		/// </summary>
		public pnuc072 (GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Nothing to free here; closing and committing happen in cleanup at the end of
		/// executePrivate.
		/// </summary>
		public void release ()
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 ref string aP1_EmpRuc )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9EmpRuc = aP1_EmpRuc;
			// initialize must come before executePrivate, because it creates pr_default and the
			// buffer arrays the loops read. Calling it on every execute also replaces any provider
			// left from an earlier run.
			initialize();
			executePrivate();
			aP1_EmpRuc=this.AV9EmpRuc;
		}

		/// <summary>
		/// Function-style wrapper that returns AV9EmpRuc after execute. The starting EmpRuc comes
		/// from the aP1_EmpRuc field rather than from a parameter, and execute writes the result
		/// back into that field as well.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo )
		{
			execute(aP0_EmpCodigo, ref aP1_EmpRuc);
			return AV9EmpRuc ;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread using a new instance and returns without
		/// waiting. aP1_EmpRuc therefore receives this instance's AV9EmpRuc, not any value the
		/// background run fills in.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   ref string aP1_EmpRuc )
		{
			pnuc072 objpnuc072;
			objpnuc072 = new pnuc072();
			objpnuc072.AV8EmpCodigo = aP0_EmpCodigo;
			objpnuc072.AV9EmpRuc = aP1_EmpRuc;
			// The new instance takes its submit configuration from this context. It is initialized
			// before queuing, so its buffers and pr_default exist by the time the pool thread
			// starts.
			objpnuc072.context.SetSubmitInitialConfig(context);
			objpnuc072.initialize();
			// The callback is wrapped by PropagateCulture before queuing. The new object is passed
			// as the state and becomes the instance that executePrivateCatch runs.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc072);
			aP1_EmpRuc=this.AV9EmpRuc;
		}

		/// <summary>
		/// Thread-pool entry: casts the state back to the queued instance and runs it. Any
		/// exception is written to the event log under a fixed label and then rethrown on the pool
		/// thread, where the submitting caller, which has already returned, cannot catch it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc072)stateInfo).executePrivate();
			}
			catch ( System.Exception ex )
			{
				// The label text is fixed; only the exception itself varies between log entries.
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", ex);
				throw ex;
			}
		}

		/// <summary>
		/// The order of the steps matters. The EmpRuc lookup at the top must finish before any
		/// statement keyed by AV9EmpRuc runs, because a blank input is replaced there. Each loop
		/// below follows one pattern: execute a cursor, copy the current row out of its one-element
		/// buffers, run the per-row statements, and then readNext until the status is 101.
		/// </summary>
		void executePrivate()
		{
			/* Using cursor P008X2 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo});
			// Status 101 is treated as end of data. Because of the break below, at most one
			// company row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The columns are copied out now, because the next fetch on this cursor overwrites
				// the same buffer element.
				A1EmpCodigo = P008X2_A1EmpCodigo[0];
				n1EmpCodigo = P008X2_n1EmpCodigo[0];
				A156EmpRuc = P008X2_A156EmpRuc[0];
				// Only a blank input is replaced. RTrim turns "   " into "", so that value is
				// overwritten by the row's A156EmpRuc, while "123" is kept. If no row matches,
				// AV9EmpRuc stays exactly as passed.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpRuc)) )
				{
					AV9EmpRuc = A156EmpRuc;
				}
				// Stops after the first row, so the cursor is closed without a readNext.
				if (true) break;
			}
			pr_default.close(0);
			// Calls pnuc245 on the shared context with 2, an empty string and the company code.
			// The call comes after the EmpRuc lookup and before the EmpRuc-keyed statements 1 and
			// 2.
			new pnuc245(context ).execute(  2, "",  AV8EmpCodigo) ;
			/* Using cursor P008X3 */
			pr_default.execute(1, new Object[] {AV9EmpRuc});
			pr_default.close(1);
			// Each SetUpdated call names the table group of the statement just before it; every
			// statement below is followed by such a call.
			dsDefault.SmartCacheProvider.SetUpdated("TNUC029" );
			/* Using cursor P008X4 */
			pr_default.execute(2, new Object[] {AV9EmpRuc});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC039" );
			/* Using cursor P008X5 */
			pr_default.execute(3, new Object[] {AV8EmpCodigo});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A499CFENumReferencia = P008X5_A499CFENumReferencia[0];
				A446CFEEmpRuc = P008X5_A446CFEEmpRuc[0];
				A28CFENumero = P008X5_A28CFENumero[0];
				A27CFESerie = P008X5_A27CFESerie[0];
				A26CFEtipo = P008X5_A26CFEtipo[0];
				A1EmpCodigo = P008X5_A1EmpCodigo[0];
				n1EmpCodigo = P008X5_n1EmpCodigo[0];
				A29CFEStatus = P008X5_A29CFEStatus[0];
				// In every key list for this group, n1EmpCodigo goes just before A1EmpCodigo,
				// paired with the value as it was read.
				pr_default.execute(4, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetPerc" );
				/* Using cursor P008X7 */
				pr_default.execute(5, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A78CFEIteSeq = P008X7_A78CFEIteSeq[0];
					pr_default.execute(6, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensCodi" );
					pr_default.execute(7, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(7);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc" );
					pr_default.execute(8, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(8);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic" );
					pr_default.execute(9, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(9);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc" );
					pr_default.execute(10, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(10);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001Itens" );
					// Advances only the inner cursor; cursor 3 keeps its position until
					// readNext(3) at the end of the row.
					pr_default.readNext(5);
				}
				pr_default.close(5);
				// After all items, statements 11 to 15 run once each for the row-level sub-groups,
				// using the same five-part key.
				pr_default.execute(11, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(11);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001SubTot" );
				pr_default.execute(12, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(12);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001DescAdi" );
				pr_default.execute(13, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(13);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001MeioPag" );
				pr_default.execute(14, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(14);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001Refer" );
				pr_default.execute(15, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(15);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetornosDGI" );
				// Statement 16 runs only when the row has a non-zero reference number, keyed by
				// A446CFEEmpRuc and that number. Example: A499CFENumReferencia = 0 skips it, and
				// TCFE005 is not flagged for that row.
				if ( ! (0 == A499CFENumReferencia) )
				{
					/* Using cursor P008X18 */
					pr_default.execute(16, new Object[] {A446CFEEmpRuc, A499CFENumReferencia});
					pr_default.close(16);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE005" );
				}
				/* Using cursor P008X19 */
				pr_default.execute(17, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(17);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001" );
				pr_default.readNext(3);
			}
			pr_default.close(3);
			/* Using cursor P008X20 */
			pr_default.execute(18, new Object[] {AV8EmpCodigo});
			while ( (pr_default.getStatus(18) != 101) )
			{
				// A581CBDCFEStatus and its flag are read with each row, but only the four key
				// values are passed to the statements.
				A578CBDCFENumero = P008X20_A578CBDCFENumero[0];
				A577CBDCFESerie = P008X20_A577CBDCFESerie[0];
				A576CBDCFEtipo = P008X20_A576CBDCFEtipo[0];
				A575CBDEmpCodigo = P008X20_A575CBDEmpCodigo[0];
				A581CBDCFEStatus = P008X20_A581CBDCFEStatus[0];
				n581CBDCFEStatus = P008X20_n581CBDCFEStatus[0];
				pr_default.execute(19, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(19);
				dsDefault.SmartCacheProvider.SetUpdated("TCBD001RetPerc" );
				/* Using cursor P008X22 */
				pr_default.execute(20, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				while ( (pr_default.getStatus(20) != 101) )
				{
					A643CBDCFEIteSeq = P008X22_A643CBDCFEIteSeq[0];
					pr_default.execute(21, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A643CBDCFEIteSeq});
					pr_default.close(21);
					dsDefault.SmartCacheProvider.SetUpdated("TCBD001ItensCodi" );
					pr_default.execute(22, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A643CBDCFEIteSeq});
					pr_default.close(22);
					dsDefault.SmartCacheProvider.SetUpdated("TCBD001ItensSubDesc" );
					pr_default.execute(23, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A643CBDCFEIteSeq});
					pr_default.close(23);
					dsDefault.SmartCacheProvider.SetUpdated("TCBD001ItensSubAdic" );
					pr_default.execute(24, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A643CBDCFEIteSeq});
					pr_default.close(24);
					dsDefault.SmartCacheProvider.SetUpdated("TCBD001ItensItensRetPerc" );
					pr_default.execute(25, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A643CBDCFEIteSeq});
					pr_default.close(25);
					dsDefault.SmartCacheProvider.SetUpdated("TCBD001Itens" );
					pr_default.readNext(20);
				}
				pr_default.close(20);
				// Once the items are done, row-level statements 26 to 31 run, followed by 32 for
				// the TCBD001 row itself.
				pr_default.execute(26, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(26);
				dsDefault.SmartCacheProvider.SetUpdated("TCBD001SubTot" );
				pr_default.execute(27, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(27);
				dsDefault.SmartCacheProvider.SetUpdated("TCBD001DescAdi" );
				pr_default.execute(28, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(28);
				dsDefault.SmartCacheProvider.SetUpdated("TCBD001MeioPag" );
				pr_default.execute(29, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(29);
				dsDefault.SmartCacheProvider.SetUpdated("TCBD001Refer" );
				pr_default.execute(30, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(30);
				dsDefault.SmartCacheProvider.SetUpdated("TCBD001MensajesDGI" );
				pr_default.execute(31, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(31);
				dsDefault.SmartCacheProvider.SetUpdated("TCBD001MensajesDorraVia" );
				pr_default.execute(32, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(32);
				dsDefault.SmartCacheProvider.SetUpdated("TCBD001" );
				pr_default.readNext(18);
			}
			pr_default.close(18);
			// Statement 33 is keyed by the company code alone and runs once, after the whole
			// cursor 18 loop.
			pr_default.execute(33, new Object[] {AV8EmpCodigo});
			pr_default.close(33);
			dsDefault.SmartCacheProvider.SetUpdated("TCBD003" );
			/* Using cursor P008X36 */
			pr_default.execute(34, new Object[] {AV9EmpRuc});
			while ( (pr_default.getStatus(34) != 101) )
			{
				A286EntNumero = P008X36_A286EntNumero[0];
				A285EntSerie = P008X36_A285EntSerie[0];
				A284EntTipo = P008X36_A284EntTipo[0];
				A282EntRutEmi = P008X36_A282EntRutEmi[0];
				A156EmpRuc = P008X36_A156EmpRuc[0];
				A932EntEstRespuesta = P008X36_A932EntEstRespuesta[0];
				n932EntEstRespuesta = P008X36_n932EntEstRespuesta[0];
				pr_default.execute(35, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(35);
				dsDefault.SmartCacheProvider.SetUpdated("TENT001RetencionesPercepciones" );
				/* Using cursor P008X38 */
				pr_default.execute(36, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				while ( (pr_default.getStatus(36) != 101) )
				{
					A342EntIteSecuencial = P008X38_A342EntIteSecuencial[0];
					pr_default.execute(37, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					pr_default.close(37);
					dsDefault.SmartCacheProvider.SetUpdated("TENT001ItemsCodigos" );
					pr_default.execute(38, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					pr_default.close(38);
					dsDefault.SmartCacheProvider.SetUpdated("TENT001ItemsSubDescuentos" );
					pr_default.execute(39, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					pr_default.close(39);
					dsDefault.SmartCacheProvider.SetUpdated("TENT001ItemsSubRecargos" );
					pr_default.execute(40, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					pr_default.close(40);
					dsDefault.SmartCacheProvider.SetUpdated("TENT001ItemsRetencionesPercepc" );
					pr_default.execute(41, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					pr_default.close(41);
					dsDefault.SmartCacheProvider.SetUpdated("TENT001Items" );
					pr_default.readNext(36);
				}
				pr_default.close(36);
				// Statements 42 to 46 run once per row, followed by 47 for TENT001 itself.
				pr_default.execute(42, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(42);
				dsDefault.SmartCacheProvider.SetUpdated("TENT001Subtotales" );
				pr_default.execute(43, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(43);
				dsDefault.SmartCacheProvider.SetUpdated("TENT001DescuentosRecargos" );
				pr_default.execute(44, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(44);
				dsDefault.SmartCacheProvider.SetUpdated("TENT001MediosPago" );
				pr_default.execute(45, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(45);
				dsDefault.SmartCacheProvider.SetUpdated("TENT001Referencias" );
				pr_default.execute(46, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(46);
				dsDefault.SmartCacheProvider.SetUpdated("TENT001Retornos" );
				pr_default.execute(47, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(47);
				dsDefault.SmartCacheProvider.SetUpdated("TENT001" );
				pr_default.readNext(34);
			}
			pr_default.close(34);
			/* Using cursor P008X50 */
			pr_default.execute(48, new Object[] {AV8EmpCodigo});
			while ( (pr_default.getStatus(48) != 101) )
			{
				A133LotCodigo = P008X50_A133LotCodigo[0];
				A1EmpCodigo = P008X50_A1EmpCodigo[0];
				n1EmpCodigo = P008X50_n1EmpCodigo[0];
				pr_default.execute(49, new Object[] {n1EmpCodigo, A1EmpCodigo, A133LotCodigo});
				pr_default.close(49);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE002CFEs" );
				pr_default.execute(50, new Object[] {n1EmpCodigo, A1EmpCodigo, A133LotCodigo});
				pr_default.close(50);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE002Retornos" );
				pr_default.execute(51, new Object[] {n1EmpCodigo, A1EmpCodigo, A133LotCodigo});
				pr_default.close(51);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE002" );
				pr_default.readNext(48);
			}
			pr_default.close(48);
			/* Using cursor P008X54 */
			pr_default.execute(52, new Object[] {AV9EmpRuc});
			while ( (pr_default.getStatus(52) != 101) )
			{
				A390RptSeq = P008X54_A390RptSeq[0];
				A389RptDtaAssinatura = P008X54_A389RptDtaAssinatura[0];
				A388RptRucEmi = P008X54_A388RptRucEmi[0];
				A393RptStatus = P008X54_A393RptStatus[0];
				/* Using cursor P008X55 */
				pr_default.execute(53, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
				while ( (pr_default.getStatus(53) != 101) )
				{
					A394ResTipCFE = P008X55_A394ResTipCFE[0];
					pr_default.execute(54, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					pr_default.close(54);
					dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais" );
					pr_default.execute(55, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					pr_default.close(55);
					dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados" );
					pr_default.execute(56, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					pr_default.close(56);
					dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados" );
					pr_default.execute(57, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					pr_default.close(57);
					dsDefault.SmartCacheProvider.SetUpdated("TRPT001Resumo" );
					pr_default.readNext(53);
				}
				pr_default.close(53);
				// Statements 58 and 59 then run with the three-part row key, with TRPT001 last.
				pr_default.execute(58, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
				pr_default.close(58);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001Retornos" );
				pr_default.execute(59, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
				pr_default.close(59);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001" );
				pr_default.readNext(52);
			}
			pr_default.close(52);
			/* Using cursor P008X62 */
			pr_default.execute(60, new Object[] {AV9EmpRuc});
			while ( (pr_default.getStatus(60) != 101) )
			{
				A30CAESeq = P008X62_A30CAESeq[0];
				A469CAERuc = P008X62_A469CAERuc[0];
				A149CAESerie = P008X62_A149CAESerie[0];
				A148CAEId = P008X62_A148CAEId[0];
				/* Using cursor P008X63 */
				pr_default.execute(61, new Object[] {A30CAESeq});
				while ( (pr_default.getStatus(61) != 101) )
				{
					A523FxaCodigo = P008X63_A523FxaCodigo[0];
					A904EmpCAEProxNumUtilizar = P008X63_A904EmpCAEProxNumUtilizar[0];
					A525FxaApelido = P008X63_A525FxaApelido[0];
					pr_default.execute(62, new Object[] {A30CAESeq, A523FxaCodigo});
					pr_default.close(62);
					dsDefault.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales" );
					pr_default.execute(63, new Object[] {A30CAESeq, A523FxaCodigo});
					pr_default.close(63);
					dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas" );
					pr_default.readNext(61);
				}
				pr_default.close(61);
				// Statement 64 takes A30CAESeq alone and runs after the inner loop for that row.
				pr_default.execute(64, new Object[] {A30CAESeq});
				pr_default.close(64);
				dsDefault.SmartCacheProvider.SetUpdated("TCAE001" );
				pr_default.readNext(60);
			}
			pr_default.close(60);
			// Statements 65 and 66 take both the company code and the EmpRuc, and each runs once.
			pr_default.execute(65, new Object[] {AV8EmpCodigo, AV9EmpRuc});
			pr_default.close(65);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC010" );
			pr_default.execute(66, new Object[] {AV8EmpCodigo, AV9EmpRuc});
			pr_default.close(66);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC017" );
			/* Using cursor P008X69 */
			pr_default.execute(67, new Object[] {AV8EmpCodigo});
			while ( (pr_default.getStatus(67) != 101) )
			{
				A194RepTipo = P008X69_A194RepTipo[0];
				A1EmpCodigo = P008X69_A1EmpCodigo[0];
				n1EmpCodigo = P008X69_n1EmpCodigo[0];
				A193RepCodigo = P008X69_A193RepCodigo[0];
				A1870RepBucketName = P008X69_A1870RepBucketName[0];
				n1870RepBucketName = P008X69_n1870RepBucketName[0];
				A1872RepFilenameStorage = P008X69_A1872RepFilenameStorage[0];
				n1872RepFilenameStorage = P008X69_n1872RepFilenameStorage[0];
				A1871RepPathNameStorage = P008X69_A1871RepPathNameStorage[0];
				n1871RepPathNameStorage = P008X69_n1871RepPathNameStorage[0];
				AV19AuxRepCodigo = A193RepCodigo;
				AV14RepBucketName = A1870RepBucketName;
				AV15RepFilenameStorage = A1872RepFilenameStorage;
				AV16RepPathNameStorage = A1871RepPathNameStorage;
				// S111 runs once per row while cursor 67 is still open.
				S111 ();
				// If returnInSub is set, cursor 67 is closed and cleanup commits and exits,
				// skipping the remaining cursors and statements.
				if ( returnInSub )
				{
					pr_default.close(67);
					cleanup();
					return;
				}
				pr_default.readNext(67);
			}
			pr_default.close(67);
			/* Using cursor P008X70 */
			pr_default.execute(68, new Object[] {AV9EmpRuc});
			while ( (pr_default.getStatus(68) != 101) )
			{
				A194RepTipo = P008X70_A194RepTipo[0];
				A933RepEmpRuc = P008X70_A933RepEmpRuc[0];
				n933RepEmpRuc = P008X70_n933RepEmpRuc[0];
				A193RepCodigo = P008X70_A193RepCodigo[0];
				A1870RepBucketName = P008X70_A1870RepBucketName[0];
				n1870RepBucketName = P008X70_n1870RepBucketName[0];
				A1872RepFilenameStorage = P008X70_A1872RepFilenameStorage[0];
				n1872RepFilenameStorage = P008X70_n1872RepFilenameStorage[0];
				A1871RepPathNameStorage = P008X70_A1871RepPathNameStorage[0];
				n1871RepPathNameStorage = P008X70_n1871RepPathNameStorage[0];
				AV19AuxRepCodigo = A193RepCodigo;
				AV14RepBucketName = A1870RepBucketName;
				AV15RepFilenameStorage = A1872RepFilenameStorage;
				AV16RepPathNameStorage = A1871RepPathNameStorage;
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(68);
					cleanup();
					return;
				}
				pr_default.readNext(68);
			}
			pr_default.close(68);
			// Statement 69 (by company code) and statement 70 (by EmpRuc) both report TNUC021, so
			// that name is flagged twice.
			pr_default.execute(69, new Object[] {AV8EmpCodigo});
			pr_default.close(69);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC021" );
			pr_default.execute(70, new Object[] {AV9EmpRuc});
			pr_default.close(70);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC021" );
			// Normal completion: cleanup commits, and for a standalone instance it also closes the
			// connections.
			cleanup();
		}

		/// <summary>
		/// Works from AV14RepBucketName, AV15RepFilenameStorage, AV16RepPathNameStorage and
		/// AV19AuxRepCodigo as set by the calling loop. It calls pstor010 only when both the bucket
		/// and the file name are non-blank; the path may be blank. Example: bucket "b" with file ""
		/// skips the call, but the method still goes on to cursors 71 and 73.
		/// </summary>
		protected void S111( )
		{
			if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV14RepBucketName))) || (String.IsNullOrEmpty(StringUtil.RTrim( AV15RepFilenameStorage))) ) )
			{
				// The error outputs land in AV17RepErrorCode and AV18RepErrorDsc, and the method
				// continues whatever they hold.
				new pstor010(context ).gxep_excluiarquivo( AV14RepBucketName,  AV16RepPathNameStorage,  AV15RepFilenameStorage, out  AV17RepErrorCode, out  AV18RepErrorDsc) ;
			}
			/* Using cursor P008X73 */
			pr_default.execute(71, new Object[] {AV19AuxRepCodigo});
			while ( (pr_default.getStatus(71) != 101) )
			{
				A193RepCodigo = P008X73_A193RepCodigo[0];
				A1916RepArqCodigo = P008X73_A1916RepArqCodigo[0];
				pr_default.execute(72, new Object[] {A1916RepArqCodigo});
				pr_default.close(72);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC009Arquivos" );
				if (true) break;
			}
			pr_default.close(71);
			/* Using cursor P008X75 */
			pr_default.execute(73, new Object[] {AV19AuxRepCodigo});
			while ( (pr_default.getStatus(73) != 101) )
			{
				A193RepCodigo = P008X75_A193RepCodigo[0];
				A194RepTipo = P008X75_A194RepTipo[0];
				pr_default.execute(74, new Object[] {A193RepCodigo, A194RepTipo});
				pr_default.close(74);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC009" );
				if (true) break;
			}
			pr_default.close(73);
		}

		/// <summary>
		/// Commits through the context under the name "pnuc072", closes connections only for an
		/// instance that built its own context, and then calls exitApplication. It is reached both
		/// at normal completion and on the two early-return paths.
		/// </summary>
		public override void cleanup( )
		{
			 context.CommitDataStores( "pnuc072",pr_default);
			 // Every cursor is already closed right after use in executePrivate and S111, so this
			 // hook has nothing left to close on those paths.
			 CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Creates one-element buffer arrays for each cursor column and registers them with a new
		/// DataStoreProvider, so each fetch writes the current row into element 0. Strings start as
		/// "", and the date starts as DateTime.MinValue.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P008X2_A1EmpCodigo = new long[1] ;
			P008X2_n1EmpCodigo = new bool[] {false} ;
			P008X2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			P008X5_A499CFENumReferencia = new long[1] ;
			P008X5_A446CFEEmpRuc = new string[] {""} ;
			P008X5_A28CFENumero = new int[1] ;
			P008X5_A27CFESerie = new string[] {""} ;
			P008X5_A26CFEtipo = new short[1] ;
			P008X5_A1EmpCodigo = new long[1] ;
			P008X5_n1EmpCodigo = new bool[] {false} ;
			P008X5_A29CFEStatus = new short[1] ;
			A446CFEEmpRuc = "";
			A27CFESerie = "";
			P008X7_A1EmpCodigo = new long[1] ;
			P008X7_n1EmpCodigo = new bool[] {false} ;
			P008X7_A26CFEtipo = new short[1] ;
			P008X7_A27CFESerie = new string[] {""} ;
			P008X7_A28CFENumero = new int[1] ;
			P008X7_A78CFEIteSeq = new short[1] ;
			P008X20_A578CBDCFENumero = new int[1] ;
			P008X20_A577CBDCFESerie = new string[] {""} ;
			P008X20_A576CBDCFEtipo = new short[1] ;
			P008X20_A575CBDEmpCodigo = new long[1] ;
			P008X20_A581CBDCFEStatus = new short[1] ;
			P008X20_n581CBDCFEStatus = new bool[] {false} ;
			A577CBDCFESerie = "";
			P008X22_A575CBDEmpCodigo = new long[1] ;
			P008X22_A576CBDCFEtipo = new short[1] ;
			P008X22_A577CBDCFESerie = new string[] {""} ;
			P008X22_A578CBDCFENumero = new int[1] ;
			P008X22_A643CBDCFEIteSeq = new short[1] ;
			P008X36_A286EntNumero = new int[1] ;
			P008X36_A285EntSerie = new string[] {""} ;
			P008X36_A284EntTipo = new short[1] ;
			P008X36_A282EntRutEmi = new string[] {""} ;
			P008X36_A156EmpRuc = new string[] {""} ;
			P008X36_A932EntEstRespuesta = new short[1] ;
			P008X36_n932EntEstRespuesta = new bool[] {false} ;
			A285EntSerie = "";
			A282EntRutEmi = "";
			P008X38_A156EmpRuc = new string[] {""} ;
			P008X38_A282EntRutEmi = new string[] {""} ;
			P008X38_A284EntTipo = new short[1] ;
			P008X38_A285EntSerie = new string[] {""} ;
			P008X38_A286EntNumero = new int[1] ;
			P008X38_A342EntIteSecuencial = new short[1] ;
			P008X50_A133LotCodigo = new long[1] ;
			P008X50_A1EmpCodigo = new long[1] ;
			P008X50_n1EmpCodigo = new bool[] {false} ;
			P008X54_A390RptSeq = new int[1] ;
			P008X54_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P008X54_A388RptRucEmi = new string[] {""} ;
			P008X54_A393RptStatus = new short[1] ;
			A389RptDtaAssinatura = DateTime.MinValue;
			A388RptRucEmi = "";
			P008X55_A388RptRucEmi = new string[] {""} ;
			P008X55_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P008X55_A390RptSeq = new int[1] ;
			P008X55_A394ResTipCFE = new short[1] ;
			P008X62_A30CAESeq = new long[1] ;
			P008X62_A469CAERuc = new string[] {""} ;
			P008X62_A149CAESerie = new string[] {""} ;
			P008X62_A148CAEId = new long[1] ;
			A469CAERuc = "";
			A149CAESerie = "";
			P008X63_A30CAESeq = new long[1] ;
			P008X63_A523FxaCodigo = new long[1] ;
			P008X63_A904EmpCAEProxNumUtilizar = new int[1] ;
			P008X63_A525FxaApelido = new string[] {""} ;
			A525FxaApelido = "";
			P008X69_A194RepTipo = new short[1] ;
			P008X69_A1EmpCodigo = new long[1] ;
			P008X69_n1EmpCodigo = new bool[] {false} ;
			P008X69_A193RepCodigo = new long[1] ;
			P008X69_A1870RepBucketName = new string[] {""} ;
			P008X69_n1870RepBucketName = new bool[] {false} ;
			P008X69_A1872RepFilenameStorage = new string[] {""} ;
			P008X69_n1872RepFilenameStorage = new bool[] {false} ;
			P008X69_A1871RepPathNameStorage = new string[] {""} ;
			P008X69_n1871RepPathNameStorage = new bool[] {false} ;
			A1870RepBucketName = "";
			A1872RepFilenameStorage = "";
			A1871RepPathNameStorage = "";
			AV14RepBucketName = "";
			AV15RepFilenameStorage = "";
			AV16RepPathNameStorage = "";
			P008X70_A194RepTipo = new short[1] ;
			P008X70_A933RepEmpRuc = new string[] {""} ;
			P008X70_n933RepEmpRuc = new bool[] {false} ;
			P008X70_A193RepCodigo = new long[1] ;
			P008X70_A1870RepBucketName = new string[] {""} ;
			P008X70_n1870RepBucketName = new bool[] {false} ;
			P008X70_A1872RepFilenameStorage = new string[] {""} ;
			P008X70_n1872RepFilenameStorage = new bool[] {false} ;
			P008X70_A1871RepPathNameStorage = new string[] {""} ;
			P008X70_n1871RepPathNameStorage = new bool[] {false} ;
			A933RepEmpRuc = "";
			AV18RepErrorDsc = "";
			P008X73_A193RepCodigo = new long[1] ;
			P008X73_A1916RepArqCodigo = new long[1] ;
			P008X75_A193RepCodigo = new long[1] ;
			P008X75_A194RepTipo = new short[1] ;
			// The outer array is positional: entry N holds the output buffers for statement index
			// N used with pr_default. For example, entry 3 holds the P008X5 buffers and entry 5
			// the P008X7 ones. Statements that return no columns get an empty entry, so adding or
			// removing a statement shifts every later index.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pnuc072__default(),
				new Object[][] {
					new Object[] {
					P008X2_A1EmpCodigo, P008X2_A156EmpRuc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P008X5_A499CFENumReferencia, P008X5_A446CFEEmpRuc, P008X5_A28CFENumero, P008X5_A27CFESerie, P008X5_A26CFEtipo, P008X5_A1EmpCodigo, P008X5_A29CFEStatus
					}
					, new Object[] {
					}
					, new Object[] {
					P008X7_A1EmpCodigo, P008X7_A26CFEtipo, P008X7_A27CFESerie, P008X7_A28CFENumero, P008X7_A78CFEIteSeq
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
					, new Object[] {
					P008X20_A578CBDCFENumero, P008X20_A577CBDCFESerie, P008X20_A576CBDCFEtipo, P008X20_A575CBDEmpCodigo, P008X20_A581CBDCFEStatus, P008X20_n581CBDCFEStatus
					}
					, new Object[] {
					}
					, new Object[] {
					P008X22_A575CBDEmpCodigo, P008X22_A576CBDCFEtipo, P008X22_A577CBDCFESerie, P008X22_A578CBDCFENumero, P008X22_A643CBDCFEIteSeq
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
					, new Object[] {
					}
					, new Object[] {
					P008X36_A286EntNumero, P008X36_A285EntSerie, P008X36_A284EntTipo, P008X36_A282EntRutEmi, P008X36_A156EmpRuc, P008X36_A932EntEstRespuesta, P008X36_n932EntEstRespuesta
					}
					, new Object[] {
					}
					, new Object[] {
					P008X38_A156EmpRuc, P008X38_A282EntRutEmi, P008X38_A284EntTipo, P008X38_A285EntSerie, P008X38_A286EntNumero, P008X38_A342EntIteSecuencial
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
					P008X50_A133LotCodigo, P008X50_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P008X54_A390RptSeq, P008X54_A389RptDtaAssinatura, P008X54_A388RptRucEmi, P008X54_A393RptStatus
					}
					, new Object[] {
					P008X55_A388RptRucEmi, P008X55_A389RptDtaAssinatura, P008X55_A390RptSeq, P008X55_A394ResTipCFE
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
					, new Object[] {
					P008X62_A30CAESeq, P008X62_A469CAERuc, P008X62_A149CAESerie, P008X62_A148CAEId
					}
					, new Object[] {
					P008X63_A30CAESeq, P008X63_A523FxaCodigo, P008X63_A904EmpCAEProxNumUtilizar, P008X63_A525FxaApelido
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
					P008X69_A194RepTipo, P008X69_A1EmpCodigo, P008X69_n1EmpCodigo, P008X69_A193RepCodigo, P008X69_A1870RepBucketName, P008X69_n1870RepBucketName, P008X69_A1872RepFilenameStorage, P008X69_n1872RepFilenameStorage, P008X69_A1871RepPathNameStorage, P008X69_n1871RepPathNameStorage
					}
					, new Object[] {
					P008X70_A194RepTipo, P008X70_A933RepEmpRuc, P008X70_n933RepEmpRuc, P008X70_A193RepCodigo, P008X70_A1870RepBucketName, P008X70_n1870RepBucketName, P008X70_A1872RepFilenameStorage, P008X70_n1872RepFilenameStorage, P008X70_A1871RepPathNameStorage, P008X70_n1871RepPathNameStorage
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P008X73_A193RepCodigo, P008X73_A1916RepArqCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P008X75_A193RepCodigo, P008X75_A194RepTipo
					}
					, new Object[] {
					}
				}
			);
			// Clears the context's error code before the run begins.
			context.Gx_err = 0;
		}

		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short A78CFEIteSeq ;
		private short A576CBDCFEtipo ;
		private short A581CBDCFEStatus ;
		private short A643CBDCFEIteSeq ;
		private short A284EntTipo ;
		private short A932EntEstRespuesta ;
		private short A342EntIteSecuencial ;
		private short A393RptStatus ;
		private short A394ResTipCFE ;
		private short A194RepTipo ;
		private short AV17RepErrorCode ;
		private int A28CFENumero ;
		private int A578CBDCFENumero ;
		private int A286EntNumero ;
		private int A390RptSeq ;
		private int A904EmpCAEProxNumUtilizar ;
		/// <summary>
		/// Company code from the caller, fixed for the whole run. It keys cursors 0, 3, 18, 48 and
		/// 67 and statements 33, 65, 66 and 69.
		/// </summary>
		private long AV8EmpCodigo ;
		private long A1EmpCodigo ;
		private long A499CFENumReferencia ;
		private long A575CBDEmpCodigo ;
		private long A133LotCodigo ;
		private long A30CAESeq ;
		private long A148CAEId ;
		private long A523FxaCodigo ;
		private long A193RepCodigo ;
		/// <summary>
		/// Code handed to S111 by cursor loops 67 and 68; it keys S111's cursors 71 and 73.
		/// </summary>
		private long AV19AuxRepCodigo ;
		private long A1916RepArqCodigo ;
		/// <summary>
		/// EmpRuc in and out. It may be filled from the first company row and then keys every
		/// EmpRuc-scoped statement.
		/// </summary>
		private string AV9EmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string A446CFEEmpRuc ;
		private string A282EntRutEmi ;
		private string A388RptRucEmi ;
		private string A469CAERuc ;
		private string A933RepEmpRuc ;
		private DateTime A389RptDtaAssinatura ;
		/// <summary>
		/// Flag read alongside A1EmpCodigo by cursors 0, 3, 48 and 67, and passed just before it in
		/// the key lists of statements 4 to 17 and 49 to 51.
		/// </summary>
		private bool n1EmpCodigo ;
		private bool n581CBDCFEStatus ;
		private bool n932EntEstRespuesta ;
		private bool n1870RepBucketName ;
		private bool n1872RepFilenameStorage ;
		private bool n1871RepPathNameStorage ;
		/// <summary>
		/// Checked after each S111 call; when true, the run ends early through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n933RepEmpRuc ;
		private string A27CFESerie ;
		private string A577CBDCFESerie ;
		private string A285EntSerie ;
		private string A149CAESerie ;
		private string A525FxaApelido ;
		private string A1870RepBucketName ;
		private string A1872RepFilenameStorage ;
		private string A1871RepPathNameStorage ;
		private string AV14RepBucketName ;
		private string AV15RepFilenameStorage ;
		private string AV16RepPathNameStorage ;
		private string AV18RepErrorDsc ;
		/// <summary>
		/// The Default data store, used here only for its SmartCacheProvider flags.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Used only as the ref argument passed to execute by executeUdp.
		/// </summary>
		private string aP1_EmpRuc ;
		/// <summary>
		/// Created in initialize. It runs every numbered statement, and its status codes end each
		/// loop.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Output buffers: one element each, overwritten on every fetch by the cursor they are
		/// registered with in initialize.
		/// </summary>
		private long[] P008X2_A1EmpCodigo ;
		private bool[] P008X2_n1EmpCodigo ;
		private string[] P008X2_A156EmpRuc ;
		private long[] P008X5_A499CFENumReferencia ;
		private string[] P008X5_A446CFEEmpRuc ;
		private int[] P008X5_A28CFENumero ;
		private string[] P008X5_A27CFESerie ;
		private short[] P008X5_A26CFEtipo ;
		private long[] P008X5_A1EmpCodigo ;
		private bool[] P008X5_n1EmpCodigo ;
		private short[] P008X5_A29CFEStatus ;
		private long[] P008X7_A1EmpCodigo ;
		private bool[] P008X7_n1EmpCodigo ;
		private short[] P008X7_A26CFEtipo ;
		private string[] P008X7_A27CFESerie ;
		private int[] P008X7_A28CFENumero ;
		private short[] P008X7_A78CFEIteSeq ;
		private int[] P008X20_A578CBDCFENumero ;
		private string[] P008X20_A577CBDCFESerie ;
		private short[] P008X20_A576CBDCFEtipo ;
		private long[] P008X20_A575CBDEmpCodigo ;
		private short[] P008X20_A581CBDCFEStatus ;
		private bool[] P008X20_n581CBDCFEStatus ;
		private long[] P008X22_A575CBDEmpCodigo ;
		private short[] P008X22_A576CBDCFEtipo ;
		private string[] P008X22_A577CBDCFESerie ;
		private int[] P008X22_A578CBDCFENumero ;
		private short[] P008X22_A643CBDCFEIteSeq ;
		private int[] P008X36_A286EntNumero ;
		private string[] P008X36_A285EntSerie ;
		private short[] P008X36_A284EntTipo ;
		private string[] P008X36_A282EntRutEmi ;
		private string[] P008X36_A156EmpRuc ;
		private short[] P008X36_A932EntEstRespuesta ;
		private bool[] P008X36_n932EntEstRespuesta ;
		private string[] P008X38_A156EmpRuc ;
		private string[] P008X38_A282EntRutEmi ;
		private short[] P008X38_A284EntTipo ;
		private string[] P008X38_A285EntSerie ;
		private int[] P008X38_A286EntNumero ;
		private short[] P008X38_A342EntIteSecuencial ;
		private long[] P008X50_A133LotCodigo ;
		private long[] P008X50_A1EmpCodigo ;
		private bool[] P008X50_n1EmpCodigo ;
		private int[] P008X54_A390RptSeq ;
		private DateTime[] P008X54_A389RptDtaAssinatura ;
		private string[] P008X54_A388RptRucEmi ;
		private short[] P008X54_A393RptStatus ;
		private string[] P008X55_A388RptRucEmi ;
		private DateTime[] P008X55_A389RptDtaAssinatura ;
		private int[] P008X55_A390RptSeq ;
		private short[] P008X55_A394ResTipCFE ;
		private long[] P008X62_A30CAESeq ;
		private string[] P008X62_A469CAERuc ;
		private string[] P008X62_A149CAESerie ;
		private long[] P008X62_A148CAEId ;
		private long[] P008X63_A30CAESeq ;
		private long[] P008X63_A523FxaCodigo ;
		private int[] P008X63_A904EmpCAEProxNumUtilizar ;
		private string[] P008X63_A525FxaApelido ;
		private short[] P008X69_A194RepTipo ;
		private long[] P008X69_A1EmpCodigo ;
		private bool[] P008X69_n1EmpCodigo ;
		private long[] P008X69_A193RepCodigo ;
		private string[] P008X69_A1870RepBucketName ;
		private bool[] P008X69_n1870RepBucketName ;
		private string[] P008X69_A1872RepFilenameStorage ;
		private bool[] P008X69_n1872RepFilenameStorage ;
		private string[] P008X69_A1871RepPathNameStorage ;
		private bool[] P008X69_n1871RepPathNameStorage ;
		private short[] P008X70_A194RepTipo ;
		private string[] P008X70_A933RepEmpRuc ;
		private bool[] P008X70_n933RepEmpRuc ;
		private long[] P008X70_A193RepCodigo ;
		private string[] P008X70_A1870RepBucketName ;
		private bool[] P008X70_n1870RepBucketName ;
		private string[] P008X70_A1872RepFilenameStorage ;
		private bool[] P008X70_n1872RepFilenameStorage ;
		private string[] P008X70_A1871RepPathNameStorage ;
		private bool[] P008X70_n1871RepPathNameStorage ;
		private long[] P008X73_A193RepCodigo ;
		private long[] P008X73_A1916RepArqCodigo ;
		private long[] P008X75_A193RepCodigo ;
		private short[] P008X75_A194RepTipo ;
	}

}
