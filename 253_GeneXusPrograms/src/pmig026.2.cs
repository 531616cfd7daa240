/*
 * Reads report rows for one RUC in order and groups them into batches of a size chosen by the
 * caller. Each batch is an SdtSDTMigracionDatosRepDir serialized to XML and handed to pmig038, and
 * after each successful send the migration record for AV19MigSec stores the date and sequence of
 * the last row sent. When the caller passes a saved "date|seq" position, a resume cursor runs
 * first with that position, and a second cursor is then opened with the RUC and the last date
 * reached. Both loops hold one row back so that the final row can be flagged as last, and batching
 * state is shared through instance fields. A failed send sets returnInSub, which stops the loops,
 * commits and exits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pmig026 : GXProcedure {
		/// <summary>
		/// Standalone entry that creates its own context and loads the data stores. IsMain true
		/// makes cleanup close the connections at the end.
		/// </summary>
		public pmig026( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside the caller's context. IsMain false leaves closing the connections to the
		/// caller.
		/// </summary>
		public pmig026( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the inputs, resets both outputs to false, builds the buffers via initialize, then
		/// runs executePrivate. aP4 reports whether the last send succeeded and aP5 whether any row
		/// was sent. When no row is found, no send happens and aP4 stays false.
		/// </summary>
		public void execute( long aP0_MigSec ,
							 String aP1_MigRuc ,
							 short aP2_QntdEnviadaPar ,
							 String aP3_MigDatUltimoRegEnviado ,
							 out bool aP4_isSucesso ,
							 out bool aP5_isNotEmpty )
		{
			this.AV19MigSec = aP0_MigSec;
			this.AV9MigRuc = aP1_MigRuc;
			this.AV29QntdEnviadaPar = aP2_QntdEnviadaPar;
			this.AV30MigDatUltimoRegEnviado = aP3_MigDatUltimoRegEnviado;
			this.AV21isSucesso = false;
			this.AV32isNotEmpty = false;
			initialize();
			executePrivate();
			aP4_isSucesso=this.AV21isSucesso;
			aP5_isNotEmpty=this.AV32isNotEmpty;
		}

		public bool executeUdp( long aP0_MigSec ,
								String aP1_MigRuc ,
								short aP2_QntdEnviadaPar ,
								String aP3_MigDatUltimoRegEnviado ,
								out bool aP4_isSucesso )
		{
			// Same run as execute, but the not-empty flag comes back as the return value.
			execute(aP0_MigSec, aP1_MigRuc, aP2_QntdEnviadaPar, aP3_MigDatUltimoRegEnviado, out aP4_isSucesso, out aP5_isNotEmpty);
			return AV32isNotEmpty ;
		}

		public void executeSubmit( long aP0_MigSec ,
								   String aP1_MigRuc ,
								   short aP2_QntdEnviadaPar ,
								   String aP3_MigDatUltimoRegEnviado ,
								   out bool aP4_isSucesso ,
								   out bool aP5_isNotEmpty )
		{
			// Runs on a separate instance with its own context on a thread-pool thread. The inputs
			// are copied into it before initialize, and this method returns without waiting for
			// that run.
			pmig026 objpmig026;
			objpmig026 = new pmig026();
			objpmig026.AV19MigSec = aP0_MigSec;
			objpmig026.AV9MigRuc = aP1_MigRuc;
			objpmig026.AV29QntdEnviadaPar = aP2_QntdEnviadaPar;
			objpmig026.AV30MigDatUltimoRegEnviado = aP3_MigDatUltimoRegEnviado;
			objpmig026.AV21isSucesso = false;
			objpmig026.AV32isNotEmpty = false;
			objpmig026.context.SetSubmitInitialConfig(context);
			objpmig026.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmig026);
			// The queued instance writes its results to its own fields, so these outputs are this
			// instance's current values.
			aP4_isSucesso=this.AV21isSucesso;
			aP5_isNotEmpty=this.AV32isNotEmpty;
		}

		private void executePrivateCatch( object stateInfo )
		{
			// Any exception from the background run is written to the event log under a fixed
			// source text and then rethrown.
			try
			{
				((pmig026)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Vers\u00E3o 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// These are the status values handed to both report cursors through dynParam. The
			// collection is cleared first, so repeated runs on one instance do not add duplicates.
			AV36AuxRptStatusCollection.Clear();
			AV36AuxRptStatusCollection.Add((int)(7), 0);
			AV36AuxRptStatusCollection.Add((int)(2), 0);
			AV36AuxRptStatusCollection.Add((int)(6), 0);
			AV36AuxRptStatusCollection.Add((int)(5), 0);
			AV36AuxRptStatusCollection.Add((int)(4), 0);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30MigDatUltimoRegEnviado)) )
			{
				// Splits the saved position at "|". For example, "dd/mm/yyyy|17" has "|" at 11, so
				// characters 1 to 10 are read as a date with format 2 and the rest gives sequence
				// 17.
				AV31quebraIndice = (short)(StringUtil.StringSearch( AV30MigDatUltimoRegEnviado, "|", 1));
				AV10RptDtaAssinatura = context.localUtil.CToD( StringUtil.Substring( AV30MigDatUltimoRegEnviado, 1, AV31quebraIndice-1), 2);
				// The *Ult copies are the fixed parameters of the resume cursor, while AV10 and
				// AV11 get overwritten by each row read.
				AV33RptDtaAssinaturaUlt = AV10RptDtaAssinatura;
				AV11RptSeq = (int)(NumberUtil.Val( StringUtil.Substring( AV30MigDatUltimoRegEnviado, AV31quebraIndice+1, StringUtil.Len( AV30MigDatUltimoRegEnviado)), "."));
				AV34RptSeqUlt = AV11RptSeq;
				// Stays false until the first row is read, so nothing is sent on the first pass.
				// Each row is held in the AV variables and only sent when the next row arrives.
				AV49isExecutaBuscaDados = false;
				/* Using cursor P013J2 */
				pr_default.dynParam(0, new Object[]{ new Object[]{
														A393RptStatus ,
														AV36AuxRptStatusCollection ,
														AV9MigRuc ,
														AV33RptDtaAssinaturaUlt ,
														A388RptRucEmi ,
														A389RptDtaAssinatura ,
														A390RptSeq ,
														AV34RptSeqUlt } ,
														new int[]{ 2, 7, 8, 7, 8, 3, 3 } } );
				// Each fetch fills element 0 of the P013J2_ buffers set up in initialize. Status
				// 101 ends the loop.
				pr_default.execute(0, new Object[] {AV9MigRuc, AV33RptDtaAssinaturaUlt, AV34RptSeqUlt});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A390RptSeq = P013J2_A390RptSeq[0];
					A389RptDtaAssinatura = P013J2_A389RptDtaAssinatura[0];
					A388RptRucEmi = P013J2_A388RptRucEmi[0];
					A393RptStatus = P013J2_A393RptStatus[0];
					A392RptTmstAssReporte = P013J2_A392RptTmstAssReporte[0];
					A1647RptIntentosRechazo = P013J2_A1647RptIntentosRechazo[0];
					n1647RptIntentosRechazo = P013J2_n1647RptIntentosRechazo[0];
					A1762RptDtaGenerImpor = P013J2_A1762RptDtaGenerImpor[0];
					n1762RptDtaGenerImpor = P013J2_n1762RptDtaGenerImpor[0];
					// A row is already held, so it is sent now as a non-final row before the
					// current row replaces it.
					if ( AV49isExecutaBuscaDados )
					{
						AV41isUltimoRegistro = false;
						/* Execute user subroutine: 'ENVIA' */
						S111 ();
						// returnInSub is set only by a failed send in S121. The cursor is closed
						// before cleanup commits and exits.
						if ( returnInSub )
						{
							pr_default.close(0);
							this.cleanup();
							if (true) return;
						}
					}
					// The current row becomes the held row. For example, rows A, B and C send A
					// when B arrives and B when C arrives. C is sent after the loop with
					// isUltimoRegistro true.
					AV10RptDtaAssinatura = A389RptDtaAssinatura;
					AV11RptSeq = A390RptSeq;
					AV37RptTmstAssReporte = A392RptTmstAssReporte;
					AV40RptStatus = A393RptStatus;
					AV39RptIntentosRechazo = A1647RptIntentosRechazo;
					AV38RptDtaGenerImpor = A1762RptDtaGenerImpor;
					AV49isExecutaBuscaDados = true;
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Only send the held row when the resume cursor returned at least one row.
				if ( AV49isExecutaBuscaDados )
				{
					// The held row is the last one from this cursor, so a batch it completes is
					// flagged as the last lot.
					AV41isUltimoRegistro = true;
					/* Execute user subroutine: 'ENVIA' */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
			}
			// Reset so that the second cursor also holds back its first row. AV10RptDtaAssinatura
			// is now one of three values: the last date read by the resume cursor, the parsed date
			// if that cursor read nothing, or DateTime.MinValue if no position was given.
			AV49isExecutaBuscaDados = false;
			/* Using cursor P013J3 */
			pr_default.dynParam(1, new Object[]{ new Object[]{
													A393RptStatus ,
													AV36AuxRptStatusCollection ,
													AV10RptDtaAssinatura ,
													A389RptDtaAssinatura ,
													AV9MigRuc ,
													A388RptRucEmi } ,
													new int[]{ 2, 8, 8, 7, 7 } } );
			// Opened with the RUC and that date. Its columns come back in a different order than
			// P013J2's, matching its buffer list in initialize.
			pr_default.execute(1, new Object[] {AV9MigRuc, AV10RptDtaAssinatura});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A389RptDtaAssinatura = P013J3_A389RptDtaAssinatura[0];
				A388RptRucEmi = P013J3_A388RptRucEmi[0];
				A393RptStatus = P013J3_A393RptStatus[0];
				A392RptTmstAssReporte = P013J3_A392RptTmstAssReporte[0];
				A1647RptIntentosRechazo = P013J3_A1647RptIntentosRechazo[0];
				n1647RptIntentosRechazo = P013J3_n1647RptIntentosRechazo[0];
				A1762RptDtaGenerImpor = P013J3_A1762RptDtaGenerImpor[0];
				n1762RptDtaGenerImpor = P013J3_n1762RptDtaGenerImpor[0];
				A390RptSeq = P013J3_A390RptSeq[0];
				if ( AV49isExecutaBuscaDados )
				{
					AV41isUltimoRegistro = false;
					/* Execute user subroutine: 'ENVIA' */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						this.cleanup();
						if (true) return;
					}
				}
				AV10RptDtaAssinatura = A389RptDtaAssinatura;
				AV11RptSeq = A390RptSeq;
				AV37RptTmstAssReporte = A392RptTmstAssReporte;
				AV40RptStatus = A393RptStatus;
				AV39RptIntentosRechazo = A1647RptIntentosRechazo;
				AV38RptDtaGenerImpor = A1762RptDtaGenerImpor;
				AV49isExecutaBuscaDados = true;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			if ( AV49isExecutaBuscaDados )
			{
				AV41isUltimoRegistro = true;
				/* Execute user subroutine: 'ENVIA' */
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			// A partial batch is left after both loops, so it is marked as the last lot and sent.
			// When the final row completed a full batch, AV26QntdEnviada was already reset to 0
			// and nothing more is sent.
			if ( AV26QntdEnviada > 0 )
			{
				AV12SDTMigracionDatosRepDir.gxTpr_Isultimolote = true;
				AV20XMLenvio = AV12SDTMigracionDatosRepDir.ToXml(false, true, "SDTMigracionDatosRepDir", "");
				/* Execute user subroutine: 'ENVIAQTDPAR' */
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Appends the held row to the open batch, first starting a new batch SDT with the RUC when
		/// AV27isFirst is false. pmig042 receives the RUC, date and sequence and can change the
		/// item through ref before it is added.
		/// </summary>
		protected void S111( )
		{
			/* 'ENVIA' Routine */
			if ( AV27isFirst == false )
			{
				AV12SDTMigracionDatosRepDir = new SdtSDTMigracionDatosRepDir(context);
				AV12SDTMigracionDatosRepDir.gxTpr_Empruc = AV9MigRuc;
				AV27isFirst = true;
			}
			AV32isNotEmpty = true;
			AV13SDTMigracionDatosRepDir_DatosReporte = new SdtSDTMigracionDatosRepDir_DatosReporteItem(context);
			AV13SDTMigracionDatosRepDir_DatosReporte.gxTpr_Rptdtaassinatura = AV10RptDtaAssinatura;
			AV13SDTMigracionDatosRepDir_DatosReporte.gxTpr_Rptseq = AV11RptSeq;
			AV13SDTMigracionDatosRepDir_DatosReporte.gxTpr_Rpttmstassreporte = AV37RptTmstAssReporte;
			AV13SDTMigracionDatosRepDir_DatosReporte.gxTpr_Rptstatus = AV40RptStatus;
			AV13SDTMigracionDatosRepDir_DatosReporte.gxTpr_Rptintentosrechazo = AV39RptIntentosRechazo;
			AV13SDTMigracionDatosRepDir_DatosReporte.gxTpr_Rptdtagenerimpor = AV38RptDtaGenerImpor;
			new pmig042(context ).execute(  AV9MigRuc,  AV10RptDtaAssinatura,  AV11RptSeq, ref  AV13SDTMigracionDatosRepDir_DatosReporte) ;
			AV12SDTMigracionDatosRepDir.gxTpr_Datosreporte.Add(AV13SDTMigracionDatosRepDir_DatosReporte, 0);
			AV26QntdEnviada = (short)(AV26QntdEnviada+1);
			// The batch is full. With AV29QntdEnviadaPar set to 3, the third appended row
			// serializes the SDT, with the lot flag copied from AV41isUltimoRegistro. The count
			// then resets to 0 and AV27isFirst is cleared, so the next row starts a fresh SDT.
			if ( AV26QntdEnviada == AV29QntdEnviadaPar )
			{
				AV12SDTMigracionDatosRepDir.gxTpr_Isultimolote = AV41isUltimoRegistro;
				AV20XMLenvio = AV12SDTMigracionDatosRepDir.ToXml(false, true, "SDTMigracionDatosRepDir", "");
				AV26QntdEnviada = 0;
				AV27isFirst = false;
				/* Execute user subroutine: 'ENVIAQTDPAR' */
				S121 ();
				if ( returnInSub )
				{
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Posts AV20XMLenvio through pmig038 for AV19MigSec. On success, the held date and
		/// sequence are saved as the resume position; these belong to the last appended row,
		/// because S111 runs before the held values are replaced. On failure, returnInSub is set so
		/// that the callers stop.
		/// </summary>
		protected void S121( )
		{
			/* 'ENVIAQTDPAR' Routine */
			new pmig038(context).execute( AV19MigSec, 4, AV20XMLenvio, out AV21isSucesso, out AV22ErrorCode, out AV23ErrorDsc) ;
			if ( AV21isSucesso )
			{
				/* Using cursor P013J4 */
				pr_default.execute(2, new Object[] {AV19MigSec});
				// Only the first row of P013J4 is updated, because the loop breaks after one pass.
				while ( (pr_default.getStatus(2) != 101) )
				{
					// GXT13J4 records that the update was issued, so the commit below runs only
					// after the update cursor has executed.
					GXT13J4 = 0 ;
					A1887MigDatosMigracion = P013J4_A1887MigDatosMigracion[0];
					A1879MigSec = P013J4_A1879MigSec[0];
					A1901MigDatUltimoRegEnviado = P013J4_A1901MigDatUltimoRegEnviado[0];
					n1901MigDatUltimoRegEnviado = P013J4_n1901MigDatUltimoRegEnviado[0];
					// Builds the same "date|seq" form that executePrivate parses on the next run.
					// The date uses format 2 with "/" separators, then comes "|" and the sequence
					// formatted to width 5 and trimmed, so sequence 17 gives "17".
					A1901MigDatUltimoRegEnviado = StringUtil.Trim( context.localUtil.DToC( AV10RptDtaAssinatura, 2, "/")) + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11RptSeq), 5, 0));
					n1901MigDatUltimoRegEnviado = false;
					GXT13J4 = 1 ;
					/* Using cursor P013J5 */
					pr_default.execute(3, new Object[] {n1901MigDatUltimoRegEnviado, A1901MigDatUltimoRegEnviado, A1879MigSec, A1887MigDatosMigracion});
					pr_default.close(3);
					// Tells the smart cache provider that this table was updated.
					dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos");
					if (GXT13J4 == 1) {
						// Committed right away, so the saved position survives a later failed send
						// in the same run.
						context.CommitDataStores("pmig026",pr_default);
					}
					break;
				}
				pr_default.close(2);
			}
			else
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Ends every run, including early returns. It commits pending work, closes connections
		/// only for a standalone instance, then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmig026",pr_default);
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
		/// Must run before executePrivate. It creates the status collection and allocates the
		/// one-element buffers that the provider fills on each fetch. The buffer groups are listed
		/// in cursor order 0 to 3, matching the numbers passed to execute, readNext and close. The
		/// last group is empty because cursor 3 is the update and reads no columns.
		/// </summary>
		public override void initialize( )
		{
			AV36AuxRptStatusCollection = new GeneXus.Utils.GxSimpleCollection<short>();
			AV10RptDtaAssinatura = DateTime.MinValue;
			AV33RptDtaAssinaturaUlt = DateTime.MinValue;
			scmdbuf = "";
			A388RptRucEmi = "";
			A389RptDtaAssinatura = DateTime.MinValue;
			P013J2_A390RptSeq = new int[1] ;
			P013J2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P013J2_A388RptRucEmi = new String[] {""} ;
			P013J2_A393RptStatus = new short[1] ;
			P013J2_A392RptTmstAssReporte = new DateTime[] {DateTime.MinValue} ;
			P013J2_A1647RptIntentosRechazo = new long[1] ;
			P013J2_n1647RptIntentosRechazo = new bool[] {false} ;
			P013J2_A1762RptDtaGenerImpor = new DateTime[] {DateTime.MinValue} ;
			P013J2_n1762RptDtaGenerImpor = new bool[] {false} ;
			A392RptTmstAssReporte = (DateTime)(DateTime.MinValue);
			A1762RptDtaGenerImpor = (DateTime)(DateTime.MinValue);
			AV37RptTmstAssReporte = (DateTime)(DateTime.MinValue);
			AV38RptDtaGenerImpor = (DateTime)(DateTime.MinValue);
			P013J3_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P013J3_A388RptRucEmi = new String[] {""} ;
			P013J3_A393RptStatus = new short[1] ;
			P013J3_A392RptTmstAssReporte = new DateTime[] {DateTime.MinValue} ;
			P013J3_A1647RptIntentosRechazo = new long[1] ;
			P013J3_n1647RptIntentosRechazo = new bool[] {false} ;
			P013J3_A1762RptDtaGenerImpor = new DateTime[] {DateTime.MinValue} ;
			P013J3_n1762RptDtaGenerImpor = new bool[] {false} ;
			P013J3_A390RptSeq = new int[1] ;
			AV12SDTMigracionDatosRepDir = new SdtSDTMigracionDatosRepDir(context);
			AV20XMLenvio = "";
			AV13SDTMigracionDatosRepDir_DatosReporte = new SdtSDTMigracionDatosRepDir_DatosReporteItem(context);
			AV23ErrorDsc = "";
			P013J4_A1887MigDatosMigracion = new short[1] ;
			P013J4_A1879MigSec = new long[1] ;
			P013J4_A1901MigDatUltimoRegEnviado = new String[] {""} ;
			P013J4_n1901MigDatUltimoRegEnviado = new bool[] {false} ;
			A1901MigDatUltimoRegEnviado = "";
			pr_default = new DataStoreProvider(context, new pmig026__default(),
				new Object[][] {
					new Object[] {
					P013J2_A390RptSeq, P013J2_A389RptDtaAssinatura, P013J2_A388RptRucEmi, P013J2_A393RptStatus, P013J2_A392RptTmstAssReporte, P013J2_A1647RptIntentosRechazo, P013J2_n1647RptIntentosRechazo, P013J2_A1762RptDtaGenerImpor, P013J2_n1762RptDtaGenerImpor
					}
					, new Object[] {
					P013J3_A389RptDtaAssinatura, P013J3_A388RptRucEmi, P013J3_A393RptStatus, P013J3_A392RptTmstAssReporte, P013J3_A1647RptIntentosRechazo, P013J3_n1647RptIntentosRechazo, P013J3_A1762RptDtaGenerImpor, P013J3_n1762RptDtaGenerImpor, P013J3_A390RptSeq
					}
					, new Object[] {
					P013J4_A1887MigDatosMigracion, P013J4_A1879MigSec, P013J4_A1901MigDatUltimoRegEnviado, P013J4_n1901MigDatUltimoRegEnviado
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Batch size given by the caller.
		/// </summary>
		private short AV29QntdEnviadaPar ;
		private short AV31quebraIndice ;
		private short A393RptStatus ;
		private short AV40RptStatus ;
		/// <summary>
		/// Rows appended to the current batch. It is reset to 0 after each full batch is sent.
		/// </summary>
		private short AV26QntdEnviada ;
		private short AV22ErrorCode ;
		private short GXT13J4 ;
		private short A1887MigDatosMigracion ;
		private int AV11RptSeq ;
		private int AV34RptSeqUlt ;
		private int A390RptSeq ;
		private long AV19MigSec ;
		private long A1647RptIntentosRechazo ;
		private long AV39RptIntentosRechazo ;
		private long A1879MigSec ;
		private String AV9MigRuc ;
		private String scmdbuf ;
		private String A388RptRucEmi ;
		private DateTime A392RptTmstAssReporte ;
		private DateTime A1762RptDtaGenerImpor ;
		private DateTime AV37RptTmstAssReporte ;
		private DateTime AV38RptDtaGenerImpor ;
		private DateTime AV10RptDtaAssinatura ;
		private DateTime AV33RptDtaAssinaturaUlt ;
		private DateTime A389RptDtaAssinatura ;
		private bool AV32isNotEmpty ;
		/// <summary>
		/// True while a row read from a cursor is held and not yet sent.
		/// </summary>
		private bool AV49isExecutaBuscaDados ;
		/// <summary>
		/// Each n-prefixed flag is the null indicator read alongside the matching column value.
		/// </summary>
		private bool n1647RptIntentosRechazo ;
		private bool n1762RptDtaGenerImpor ;
		private bool AV41isUltimoRegistro ;
		/// <summary>
		/// Set only by a failed send, and checked after each call to S111 and S121.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True while a batch SDT is open and accepting rows.
		/// </summary>
		private bool AV27isFirst ;
		private bool AV21isSucesso ;
		private bool n1901MigDatUltimoRegEnviado ;
		private String AV20XMLenvio ;
		private String AV30MigDatUltimoRegEnviado ;
		private String AV23ErrorDsc ;
		private String A1901MigDatUltimoRegEnviado ;
		private bool aP4_isSucesso ;
		private bool aP5_isNotEmpty ;
		private IDataStoreProvider pr_default ;
		private int[] P013J2_A390RptSeq ;
		private DateTime[] P013J2_A389RptDtaAssinatura ;
		private String[] P013J2_A388RptRucEmi ;
		private short[] P013J2_A393RptStatus ;
		private DateTime[] P013J2_A392RptTmstAssReporte ;
		private long[] P013J2_A1647RptIntentosRechazo ;
		private bool[] P013J2_n1647RptIntentosRechazo ;
		private DateTime[] P013J2_A1762RptDtaGenerImpor ;
		private bool[] P013J2_n1762RptDtaGenerImpor ;
		private DateTime[] P013J3_A389RptDtaAssinatura ;
		private String[] P013J3_A388RptRucEmi ;
		private short[] P013J3_A393RptStatus ;
		private DateTime[] P013J3_A392RptTmstAssReporte ;
		private long[] P013J3_A1647RptIntentosRechazo ;
		private bool[] P013J3_n1647RptIntentosRechazo ;
		private DateTime[] P013J3_A1762RptDtaGenerImpor ;
		private bool[] P013J3_n1762RptDtaGenerImpor ;
		private int[] P013J3_A390RptSeq ;
		private short[] P013J4_A1887MigDatosMigracion ;
		private long[] P013J4_A1879MigSec ;
		private String[] P013J4_A1901MigDatUltimoRegEnviado ;
		private bool[] P013J4_n1901MigDatUltimoRegEnviado ;
		private GeneXus.Utils.GxSimpleCollection<short> AV36AuxRptStatusCollection ;
		private SdtSDTMigracionDatosRepDir AV12SDTMigracionDatosRepDir ;
		private SdtSDTMigracionDatosRepDir_DatosReporteItem AV13SDTMigracionDatosRepDir_DatosReporte ;
		private IGxDataStore dsDefault ;
	}

}
