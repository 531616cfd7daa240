/*
 * Builds a daily report for one issuer RUC and date. It runs a series of checks and picks the next
 * report sequence, then walks the issuer's CFE documents for the report date. For them it writes a
 * report header, a summary row per document type, amount totals per emission date, branch and
 * third-party flag, and ranges of used and annulled numbers. Control flows from execute, or the
 * thread-pool path of executeSubmit, into executePrivate, which calls the S subroutines in a fixed
 * order; any subroutine that finds a problem sets returnInSub, and the run then goes through
 * cleanup, which commits and exits. The subroutines share state through instance fields such as
 * AV10RptSeq, AV29RptDtaAssinatura, AV23CFETipo and the amount accumulators, and report through
 * AV33ErrorCode, AV32ErrorMessage and the common log call in S121. After the data is written, S201
 * asks prpt002 for the report XML and marks the report as failed and notifies when that yields no
 * XML or an error.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// Every subroutine reads and writes the same instance fields, so one instance carries the
	/// whole state of one run, from the inputs through the group accumulators to the returned
	/// status, code and message.
	/// </summary>
	public class prpt001 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context, loads the data stores and sets IsMain,
		/// so cleanup later closes the connections this instance opened itself.
		/// </summary>
		public prpt001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false keeps cleanup from closing connections that
		/// the caller still uses.
		/// </summary>
		public prpt001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Takes a remote handle and a model context but ignores both and simply delegates to the
		/// context constructor.
		/// </summary>
		public prpt001( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: stores the inputs, zeroes the outputs, prepares buffers in
		/// initialize, runs executePrivate and copies sequence, status, error code and message
		/// back. A run that reaches the end returns code 0 and an empty message; a run stopped
		/// early returns whatever code and message the stopping subroutine left.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 DateTime aP1_Data ,
							 string aP2_OrigemChamada ,
							 long aP3_QtdIntentos ,
							 out int aP4_RptSeq ,
							 out short aP5_RptStatus ,
							 out short aP6_ErrorCode ,
							 out string aP7_ErrorMessage )
		{
			this.AV18EmpRuc = aP0_EmpRuc;
			this.AV8Data = aP1_Data;
			this.AV140OrigemChamada = aP2_OrigemChamada;
			this.AV147QtdIntentos = aP3_QtdIntentos;
			this.AV10RptSeq = 0 ;
			this.AV129RptStatus = 0 ;
			this.AV33ErrorCode = 0 ;
			this.AV32ErrorMessage = "" ;
			// initialize must run before executePrivate because it creates the collections, the
			// cursor buffers and pr_default that every subroutine uses.
			initialize();
			executePrivate();
			aP4_RptSeq=this.AV10RptSeq;
			aP5_RptStatus=this.AV129RptStatus;
			aP6_ErrorCode=this.AV33ErrorCode;
			aP7_ErrorMessage=this.AV32ErrorMessage;
		}

		/// <summary>
		/// Same as execute, but hands the error message back as return value; the out message lands
		/// in the aP7_ErrorMessage field instead.
		/// </summary>
		public string executeUdp( string aP0_EmpRuc ,
								  DateTime aP1_Data ,
								  string aP2_OrigemChamada ,
								  long aP3_QtdIntentos ,
								  out int aP4_RptSeq ,
								  out short aP5_RptStatus ,
								  out short aP6_ErrorCode )
		{
			execute(aP0_EmpRuc, aP1_Data, aP2_OrigemChamada, aP3_QtdIntentos, out aP4_RptSeq, out aP5_RptStatus, out aP6_ErrorCode, out aP7_ErrorMessage);
			return AV32ErrorMessage ;
		}

		/// <summary>
		/// Background entry point: a fresh instance built with the parameterless constructor
		/// receives the inputs and runs on a thread-pool thread. The method does not wait for it,
		/// so the out values it returns are read from this calling instance's fields, not from the
		/// queued run.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   DateTime aP1_Data ,
								   string aP2_OrigemChamada ,
								   long aP3_QtdIntentos ,
								   out int aP4_RptSeq ,
								   out short aP5_RptStatus ,
								   out short aP6_ErrorCode ,
								   out string aP7_ErrorMessage )
		{
			prpt001 objprpt001;
			objprpt001 = new prpt001();
			objprpt001.AV18EmpRuc = aP0_EmpRuc;
			objprpt001.AV8Data = aP1_Data;
			objprpt001.AV140OrigemChamada = aP2_OrigemChamada;
			objprpt001.AV147QtdIntentos = aP3_QtdIntentos;
			objprpt001.AV10RptSeq = 0 ;
			objprpt001.AV129RptStatus = 0 ;
			objprpt001.AV33ErrorCode = 0 ;
			objprpt001.AV32ErrorMessage = "" ;
			// Seeds the new instance's own context from the caller's before initialize builds its
			// data store provider.
			objprpt001.context.SetSubmitInitialConfig(context);
			objprpt001.initialize();
			// Queues executePrivateCatch with the new instance as state; the caller continues at
			// once without a result from the queued run.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objprpt001);
			aP4_RptSeq=this.AV10RptSeq;
			aP5_RptStatus=this.AV129RptStatus;
			aP6_ErrorCode=this.AV33ErrorCode;
			aP7_ErrorMessage=this.AV32ErrorMessage;
		}

		/// <summary>
		/// Thread-pool callback: runs the queued instance and, when it throws, writes the exception
		/// to the event log and throws it again.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prpt001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e ;
			}
		}

		/// <summary>
		/// Main flow. S221 checks the issuer status, S231 sets the report sequence, then S111, S151
		/// and S131 check further conditions; any check that finds a problem sets returnInSub and
		/// the run ends through cleanup. S231 has to come before any write because every inserted
		/// row carries AV10RptSeq. The report is then built inside a try block, and S201 runs
		/// afterwards even when that block failed, so a failed build still reaches prpt002 with
		/// status 3.
		/// </summary>
		void executePrivate( )
		{
			// Report date and RUC start as the inputs; the date is later replaced by each
			// document's signing date while rows are read.
			AV29RptDtaAssinatura = AV8Data;
			AV28RptRucEmi = AV18EmpRuc;
			/* Execute user subroutine: 'VERIFICA.STATUS.EMITENTE' */
			S221 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'CONTRAR.ULTIMAS.ENVIO' */
			S231 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			S151 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			S131 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// Status 1 is what the header rows below store; the catch block switches the returned
			// status to 3.
			AV129RptStatus = 1 ;
			try
			{
				// AV110Now comes from pnuc140 and stamps both the report timestamp and the
				// generation date of the header row.
				GXt_dtime1 = AV110Now;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV110Now = GXt_dtime1;
				// Statuses 2, 4, 5 and 6 decide which documents pass the group checks; statuses 2,
				// 4 and 5 form the narrower set whose amounts are added. A status 6 row therefore
				// passes the group checks but adds nothing to the amount totals.
				AV128AuxCFEStatusCollection.Clear();
				AV128AuxCFEStatusCollection.Add(2, 0);
				AV128AuxCFEStatusCollection.Add(4, 0);
				AV128AuxCFEStatusCollection.Add(5, 0);
				AV128AuxCFEStatusCollection.Add(6, 0);
				AV138AuxCFEStatusMontosCollection.Clear();
				AV138AuxCFEStatusMontosCollection.Add(2, 0);
				AV138AuxCFEStatusMontosCollection.Add(4, 0);
				AV138AuxCFEStatusMontosCollection.Add(5, 0);
				// AV153GXLvl36 stays 0 unless cursor 0 yields at least one row; it decides below
				// whether an empty header is written.
				AV153GXLvl36 = 0;
				// Cursor 0's filter is built at run time from the status collection and the report
				// RUC and date, so dynParam is called with the current collection before execute.
				pr_default.dynParam(0, new Object[]{ new Object[]{ A29CFEStatus ,AV128AuxCFEStatusCollection ,AV28RptRucEmi ,AV29RptDtaAssinatura ,A446CFEEmpRuc ,A448CFEDatAssinatura} ,new int[]{ 2, 7, 8, 7, 8 } });
				/* Using cursor P002Z2 */
				pr_default.execute(0, new Object[] {AV28RptRucEmi, AV29RptDtaAssinatura});
				// Outermost control-break level: one pass per RUC and signing date, ending when
				// the cursor status becomes 101. BRK2Z2 true means an inner loop already advanced
				// the cursor, so each level calls readNext only when it is false; this keeps a row
				// from being skipped twice.
				while ( (pr_default.getStatus(0) != 101) )
				{
					BRK2Z2 = false;
					// Each column is copied from the one-element buffer the data store provider
					// fills for the current row.
					A29CFEStatus = P002Z2_A29CFEStatus[0];
					A57CFETotTipMoeda = P002Z2_A57CFETotTipMoeda[0];
					A58CFETotTipCambio = P002Z2_A58CFETotTipCambio[0];
					A59CFETotMntNaoGravado = P002Z2_A59CFETotMntNaoGravado[0];
					A60CFETotMntExportacao = P002Z2_A60CFETotMntExportacao[0];
					A61CFETotMntImpPercebido = P002Z2_A61CFETotMntImpPercebido[0];
					A62CFETotMntIVASuspenso = P002Z2_A62CFETotMntIVASuspenso[0];
					A63CFETotMntIVAMinima = P002Z2_A63CFETotMntIVAMinima[0];
					A64CFETotMntIVABasica = P002Z2_A64CFETotMntIVABasica[0];
					A65CFETotMntIVAOutra = P002Z2_A65CFETotMntIVAOutra[0];
					A70CFETotIVAOutra = P002Z2_A70CFETotIVAOutra[0];
					A72CFETotMntTotRetido = P002Z2_A72CFETotMntTotRetido[0];
					A1189CFETotMntCreditoFiscal = P002Z2_A1189CFETotMntCreditoFiscal[0];
					// The n fields carry the null indicators read together with the nullable
					// columns.
					n1189CFETotMntCreditoFiscal = P002Z2_n1189CFETotMntCreditoFiscal[0];
					A68CFETotIVAMinima = P002Z2_A68CFETotIVAMinima[0];
					A69CFETotIVABasica = P002Z2_A69CFETotIVABasica[0];
					A66CFETotIVATaxMinima = P002Z2_A66CFETotIVATaxMinima[0];
					A67CFETotIVATaxBasica = P002Z2_A67CFETotIVATaxBasica[0];
					A445CFEAcimaUI = P002Z2_A445CFEAcimaUI[0];
					A28CFENumero = P002Z2_A28CFENumero[0];
					A1632CFEPagoCuentaTerceros = P002Z2_A1632CFEPagoCuentaTerceros[0];
					n1632CFEPagoCuentaTerceros = P002Z2_n1632CFEPagoCuentaTerceros[0];
					A447CFEEmpCodDGISucursal = P002Z2_A447CFEEmpCodDGISucursal[0];
					A448CFEDatAssinatura = P002Z2_A448CFEDatAssinatura[0];
					A32CFEDatEmiss = P002Z2_A32CFEDatEmiss[0];
					A26CFEtipo = P002Z2_A26CFEtipo[0];
					A446CFEEmpRuc = P002Z2_A446CFEEmpRuc[0];
					A1EmpCodigo = P002Z2_A1EmpCodigo[0];
					A27CFESerie = P002Z2_A27CFESerie[0];
					AV153GXLvl36 = 1;
					// From here the report date is the document's signing date, so every row
					// written for this group uses the date actually found.
					AV29RptDtaAssinatura = A448CFEDatAssinatura;
					A388RptRucEmi = A446CFEEmpRuc;
					A389RptDtaAssinatura = AV29RptDtaAssinatura;
					// The header row (cursor 1) is keyed by RUC, date and sequence and carries the
					// shared timestamp, status 1 and the attempt count.
					A390RptSeq = AV10RptSeq;
					A392RptTmstAssReporte = AV110Now;
					A393RptStatus = AV129RptStatus;
					// The attempt count comes from the caller; clearing its null indicator makes
					// the value be stored.
					A1647RptIntentosRechazo = AV147QtdIntentos;
					n1647RptIntentosRechazo = false;
					A1762RptDtaGenerImpor = AV110Now;
					n1762RptDtaGenerImpor = false;
					/* Using cursor P002Z3 */
					pr_default.execute(1, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A392RptTmstAssReporte, A393RptStatus, n1647RptIntentosRechazo, A1647RptIntentosRechazo, n1762RptDtaGenerImpor, A1762RptDtaGenerImpor});
					pr_default.close(1);
					// Flags the table as updated in the data store's smart cache after the write.
					dsDefault.SmartCacheProvider.SetUpdated("TRPT001") ;
					// Status 1 after the write sets Gx_err and the no-update message, but
					// processing carries on either way.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// Builds an informational log text: the text for code 53 from pnuc020 followed
					// by the RUC, the signing date and the sequence, e.g. "...[RucEmi: <ruc>,
					// DtaAssinatura: <date>, Seq: 2]".
					AV33ErrorCode = 53;
					GXt_char2 = AV32ErrorMessage;
					new pnuc020(context ).execute( AV33ErrorCode, out  GXt_char2) ;
					AV32ErrorMessage = GXt_char2;
					AV32ErrorMessage = AV32ErrorMessage + "[RucEmi: " + A446CFEEmpRuc + ", ";
					AV32ErrorMessage = AV32ErrorMessage + "DtaAssinatura: " + StringUtil.Trim( context.localUtil.DToC( A448CFEDatAssinatura, 2, "/")) + ", ";
					// The sequence is formatted with up to 5 digits and trimmed.
					AV32ErrorMessage = AV32ErrorMessage + "Seq: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10RptSeq), 5, 0)) + "]";
					// S121 logs it with the default type because AV85TipoLog is 0 here; code and
					// message are cleared afterwards so they never reach the caller.
					S121 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
					AV33ErrorCode = 0 ;
					AV32ErrorMessage = "" ;
					// Second level: one pass per document type within the same RUC and signing
					// date. The comparisons read the buffer, which after a readNext already holds
					// the next row.
					while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P002Z2_A446CFEEmpRuc[0], A446CFEEmpRuc) == 0 ) && ( P002Z2_A448CFEDatAssinatura[0] == A448CFEDatAssinatura ) )
					{
						BRK2Z2 = false;
						A29CFEStatus = P002Z2_A29CFEStatus[0];
						A57CFETotTipMoeda = P002Z2_A57CFETotTipMoeda[0];
						A58CFETotTipCambio = P002Z2_A58CFETotTipCambio[0];
						A59CFETotMntNaoGravado = P002Z2_A59CFETotMntNaoGravado[0];
						A60CFETotMntExportacao = P002Z2_A60CFETotMntExportacao[0];
						A61CFETotMntImpPercebido = P002Z2_A61CFETotMntImpPercebido[0];
						A62CFETotMntIVASuspenso = P002Z2_A62CFETotMntIVASuspenso[0];
						A63CFETotMntIVAMinima = P002Z2_A63CFETotMntIVAMinima[0];
						A64CFETotMntIVABasica = P002Z2_A64CFETotMntIVABasica[0];
						A65CFETotMntIVAOutra = P002Z2_A65CFETotMntIVAOutra[0];
						A70CFETotIVAOutra = P002Z2_A70CFETotIVAOutra[0];
						A72CFETotMntTotRetido = P002Z2_A72CFETotMntTotRetido[0];
						A1189CFETotMntCreditoFiscal = P002Z2_A1189CFETotMntCreditoFiscal[0];
						n1189CFETotMntCreditoFiscal = P002Z2_n1189CFETotMntCreditoFiscal[0];
						A68CFETotIVAMinima = P002Z2_A68CFETotIVAMinima[0];
						A69CFETotIVABasica = P002Z2_A69CFETotIVABasica[0];
						A66CFETotIVATaxMinima = P002Z2_A66CFETotIVATaxMinima[0];
						A67CFETotIVATaxBasica = P002Z2_A67CFETotIVATaxBasica[0];
						A445CFEAcimaUI = P002Z2_A445CFEAcimaUI[0];
						A28CFENumero = P002Z2_A28CFENumero[0];
						A1632CFEPagoCuentaTerceros = P002Z2_A1632CFEPagoCuentaTerceros[0];
						n1632CFEPagoCuentaTerceros = P002Z2_n1632CFEPagoCuentaTerceros[0];
						A447CFEEmpCodDGISucursal = P002Z2_A447CFEEmpCodDGISucursal[0];
						A32CFEDatEmiss = P002Z2_A32CFEDatEmiss[0];
						A26CFEtipo = P002Z2_A26CFEtipo[0];
						A1EmpCodigo = P002Z2_A1EmpCodigo[0];
						A27CFESerie = P002Z2_A27CFESerie[0];
						// A row counts only when IndexOf finds its status, i.e. returns a position
						// above zero. Otherwise no summary row is written yet; the row is passed
						// over at the end of this level and the next row of the same type is
						// tested again.
						if ( AV128AuxCFEStatusCollection.IndexOf(A29CFEStatus) > 0 )
						{
							// prpt011 gives the XML order for the type; it is stored with the
							// summary row (cursor 2), whose document counters start at zero and
							// are written later by S181.
							new prpt011(context ).execute( A26CFEtipo, out  AV83OrdemXMLReporte) ;
							A388RptRucEmi = A446CFEEmpRuc;
							A389RptDtaAssinatura = AV29RptDtaAssinatura;
							A390RptSeq = AV10RptSeq;
							A394ResTipCFE = A26CFEtipo;
							A395ResCantDocsUtil = 0;
							A396ResCantDocsMay_topeUI = 0;
							A397ResCantDocsAnulados = 0;
							A398ResCantDocsEmi = 0;
							A902ResXmlOrden = AV83OrdemXMLReporte;
							n902ResXmlOrden = false;
							/* Using cursor P002Z4 */
							pr_default.execute(2, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A395ResCantDocsUtil, A396ResCantDocsMay_topeUI, A397ResCantDocsAnulados, A398ResCantDocsEmi, n902ResXmlOrden, A902ResXmlOrden});
							pr_default.close(2);
							dsDefault.SmartCacheProvider.SetUpdated("TRPT001Resumo") ;
							if ( (pr_default.getStatus(2) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							// AV9ResTotSeq numbers the totals rows of this type from 1;
							// AV70ResCantDocsMay_topeUI also restarts for each type.
							AV9ResTotSeq = 0 ;
							AV70ResCantDocsMay_topeUI = 0 ;
							// Third level: still the same type, one pass per totals group.
							while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P002Z2_A446CFEEmpRuc[0], A446CFEEmpRuc) == 0 ) && ( P002Z2_A448CFEDatAssinatura[0] == A448CFEDatAssinatura ) && ( P002Z2_A26CFEtipo[0] == A26CFEtipo ) )
							{
								BRK2Z2 = false;
								A29CFEStatus = P002Z2_A29CFEStatus[0];
								A57CFETotTipMoeda = P002Z2_A57CFETotTipMoeda[0];
								A58CFETotTipCambio = P002Z2_A58CFETotTipCambio[0];
								A59CFETotMntNaoGravado = P002Z2_A59CFETotMntNaoGravado[0];
								A60CFETotMntExportacao = P002Z2_A60CFETotMntExportacao[0];
								A61CFETotMntImpPercebido = P002Z2_A61CFETotMntImpPercebido[0];
								A62CFETotMntIVASuspenso = P002Z2_A62CFETotMntIVASuspenso[0];
								A63CFETotMntIVAMinima = P002Z2_A63CFETotMntIVAMinima[0];
								A64CFETotMntIVABasica = P002Z2_A64CFETotMntIVABasica[0];
								A65CFETotMntIVAOutra = P002Z2_A65CFETotMntIVAOutra[0];
								A70CFETotIVAOutra = P002Z2_A70CFETotIVAOutra[0];
								A72CFETotMntTotRetido = P002Z2_A72CFETotMntTotRetido[0];
								A1189CFETotMntCreditoFiscal = P002Z2_A1189CFETotMntCreditoFiscal[0];
								n1189CFETotMntCreditoFiscal = P002Z2_n1189CFETotMntCreditoFiscal[0];
								A68CFETotIVAMinima = P002Z2_A68CFETotIVAMinima[0];
								A69CFETotIVABasica = P002Z2_A69CFETotIVABasica[0];
								A66CFETotIVATaxMinima = P002Z2_A66CFETotIVATaxMinima[0];
								A67CFETotIVATaxBasica = P002Z2_A67CFETotIVATaxBasica[0];
								A445CFEAcimaUI = P002Z2_A445CFEAcimaUI[0];
								A28CFENumero = P002Z2_A28CFENumero[0];
								A1632CFEPagoCuentaTerceros = P002Z2_A1632CFEPagoCuentaTerceros[0];
								n1632CFEPagoCuentaTerceros = P002Z2_n1632CFEPagoCuentaTerceros[0];
								A447CFEEmpCodDGISucursal = P002Z2_A447CFEEmpCodDGISucursal[0];
								A32CFEDatEmiss = P002Z2_A32CFEDatEmiss[0];
								A1EmpCodigo = P002Z2_A1EmpCodigo[0];
								A27CFESerie = P002Z2_A27CFESerie[0];
								// S191 clears all accumulators and the captured rates before each
								// totals group, so nothing carries over from the previous group.
								if ( AV128AuxCFEStatusCollection.IndexOf(A29CFEStatus) > 0 )
								{
									/* Execute user subroutine: 'LIMPAR.MONTOS' */
									S191 ();
									if ( returnInSub )
									{
										pr_default.close(0);
										this.cleanup();
										if (true) return;
									}
									// Fourth level: rows with the same emission date; it also
									// stops when the branch code or the third-party flag changes,
									// so each totals row covers exactly one combination of
									// emission date, branch and flag.
									while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P002Z2_A446CFEEmpRuc[0], A446CFEEmpRuc) == 0 ) && ( P002Z2_A448CFEDatAssinatura[0] == A448CFEDatAssinatura ) && ( P002Z2_A26CFEtipo[0] == A26CFEtipo ) && ( P002Z2_A32CFEDatEmiss[0] == A32CFEDatEmiss ) )
									{
										if ( (P002Z2_A447CFEEmpCodDGISucursal[0] != A447CFEEmpCodDGISucursal) || (P002Z2_A1632CFEPagoCuentaTerceros[0] != A1632CFEPagoCuentaTerceros) )
										{
											if (true) break;
										}
										BRK2Z2 = false;
										A29CFEStatus = P002Z2_A29CFEStatus[0];
										A57CFETotTipMoeda = P002Z2_A57CFETotTipMoeda[0];
										A58CFETotTipCambio = P002Z2_A58CFETotTipCambio[0];
										A59CFETotMntNaoGravado = P002Z2_A59CFETotMntNaoGravado[0];
										A60CFETotMntExportacao = P002Z2_A60CFETotMntExportacao[0];
										A61CFETotMntImpPercebido = P002Z2_A61CFETotMntImpPercebido[0];
										A62CFETotMntIVASuspenso = P002Z2_A62CFETotMntIVASuspenso[0];
										A63CFETotMntIVAMinima = P002Z2_A63CFETotMntIVAMinima[0];
										A64CFETotMntIVABasica = P002Z2_A64CFETotMntIVABasica[0];
										A65CFETotMntIVAOutra = P002Z2_A65CFETotMntIVAOutra[0];
										A70CFETotIVAOutra = P002Z2_A70CFETotIVAOutra[0];
										A72CFETotMntTotRetido = P002Z2_A72CFETotMntTotRetido[0];
										A1189CFETotMntCreditoFiscal = P002Z2_A1189CFETotMntCreditoFiscal[0];
										n1189CFETotMntCreditoFiscal = P002Z2_n1189CFETotMntCreditoFiscal[0];
										A68CFETotIVAMinima = P002Z2_A68CFETotIVAMinima[0];
										A69CFETotIVABasica = P002Z2_A69CFETotIVABasica[0];
										A66CFETotIVATaxMinima = P002Z2_A66CFETotIVATaxMinima[0];
										A67CFETotIVATaxBasica = P002Z2_A67CFETotIVATaxBasica[0];
										A445CFEAcimaUI = P002Z2_A445CFEAcimaUI[0];
										A28CFENumero = P002Z2_A28CFENumero[0];
										A1EmpCodigo = P002Z2_A1EmpCodigo[0];
										A27CFESerie = P002Z2_A27CFESerie[0];
										// Only statuses 2, 4 and 5 add amounts; the second check
										// always holds for them since the wider set contains all
										// three.
										if ( AV138AuxCFEStatusMontosCollection.IndexOf(A29CFEStatus) > 0 )
										{
											if ( AV128AuxCFEStatusCollection.IndexOf(A29CFEStatus) > 0 )
											{
												GXt_boolean3 = false;
												GXt_boolean4 = false;
												GXt_boolean5 = false;
												GXt_boolean6 = false;
												GXt_boolean7 = false;
												GXt_boolean8 = false;
												// pnuc010 classifies the type; only its third
												// output, AV121isTicket, is used here.
												new pnuc010(context ).execute( A26CFEtipo, out  GXt_boolean3, out  AV121isTicket, out  GXt_boolean4, out  GXt_boolean5, out  GXt_boolean6, out  GXt_boolean7, out  GXt_boolean8) ;
												// Foreign-currency amounts are multiplied by the
												// row's exchange rate, while the minimum and basic
												// tax amounts are recomputed from the converted
												// bases at 10% and 22%. Example: rate 40 and a
												// basic-rate base of 100 give a base of 4000 and a
												// tax of 880. A zero rate zeroes every amount of the
												// row.
												if ( StringUtil.StrCmp(A57CFETotTipMoeda, "UYU") != 0 )
												{
													if ( System.Convert.ToDecimal(0)==A58CFETotTipCambio )
													{
														AV35CFETotMntNaoGravado = 0;
														AV79CFETotMntExportacao = 0;
														AV37CFETotMntImpPercebido = 0;
														AV38CFETotMntIVASuspenso = 0;
														AV80CFETotMntIVAMinima = 0;
														AV81CFETotMntIVABasica = 0;
														AV82CFETotMntIVAOutra = 0;
														AV39CFETotIVAMinima = 0;
														AV40CFETotIVABasica = 0;
														AV41CFETotIVAOutra = 0;
														AV45CFETotMntTotRetido = 0;
														AV107CFETotMntCreditoFiscal = 0;
													}
													else
													{
														AV35CFETotMntNaoGravado = (decimal)(A59CFETotMntNaoGravado*A58CFETotTipCambio);
														AV79CFETotMntExportacao = (decimal)(A60CFETotMntExportacao*A58CFETotTipCambio);
														AV37CFETotMntImpPercebido = (decimal)(A61CFETotMntImpPercebido*A58CFETotTipCambio);
														AV38CFETotMntIVASuspenso = (decimal)(A62CFETotMntIVASuspenso*A58CFETotTipCambio);
														AV80CFETotMntIVAMinima = (decimal)(A63CFETotMntIVAMinima*A58CFETotTipCambio);
														AV81CFETotMntIVABasica = (decimal)(A64CFETotMntIVABasica*A58CFETotTipCambio);
														AV82CFETotMntIVAOutra = (decimal)(A65CFETotMntIVAOutra*A58CFETotTipCambio);
														AV39CFETotIVAMinima = (decimal)(AV80CFETotMntIVAMinima*0.1m);
														AV40CFETotIVABasica = (decimal)(AV81CFETotMntIVABasica*0.22m);
														AV41CFETotIVAOutra = (decimal)(A70CFETotIVAOutra*A58CFETotTipCambio);
														AV45CFETotMntTotRetido = (decimal)(A72CFETotMntTotRetido*A58CFETotTipCambio);
														AV107CFETotMntCreditoFiscal = (decimal)(A1189CFETotMntCreditoFiscal*A58CFETotTipCambio);
													}
												}
												else
												{
													// Amounts already in UYU are taken as stored,
													// including the stored tax amounts.
													AV35CFETotMntNaoGravado = A59CFETotMntNaoGravado;
													AV79CFETotMntExportacao = A60CFETotMntExportacao;
													AV37CFETotMntImpPercebido = A61CFETotMntImpPercebido;
													AV38CFETotMntIVASuspenso = A62CFETotMntIVASuspenso;
													AV80CFETotMntIVAMinima = A63CFETotMntIVAMinima;
													AV81CFETotMntIVABasica = A64CFETotMntIVABasica;
													AV82CFETotMntIVAOutra = A65CFETotMntIVAOutra;
													AV39CFETotIVAMinima = A68CFETotIVAMinima;
													AV40CFETotIVABasica = A69CFETotIVABasica;
													AV41CFETotIVAOutra = A70CFETotIVAOutra;
													AV45CFETotMntTotRetido = A72CFETotMntTotRetido;
													AV107CFETotMntCreditoFiscal = A1189CFETotMntCreditoFiscal;
												}
												// Adds the row's values to the running group totals.
												AV55ResTotMntNoGrv = (decimal)(AV55ResTotMntNoGrv+AV35CFETotMntNaoGravado);
												AV36ResTotMntExpyAsim = (decimal)(AV36ResTotMntExpyAsim+AV79CFETotMntExportacao);
												AV56ResTotMntImpPerc = (decimal)(AV56ResTotMntImpPerc+AV37CFETotMntImpPercebido);
												AV57ResTotMntIVAenSusp = (decimal)(AV57ResTotMntIVAenSusp+AV38CFETotMntIVASuspenso);
												AV58ResTotMntIVATasaMin = (decimal)(AV58ResTotMntIVATasaMin+AV80CFETotMntIVAMinima);
												AV59ResTotMntIVATasaBas = (decimal)(AV59ResTotMntIVATasaBas+AV81CFETotMntIVABasica);
												AV60ResTotMntIVAOtra = (decimal)(AV60ResTotMntIVAOtra+AV82CFETotMntIVAOutra);
												AV61ResMntIVATasaMin = (decimal)(AV61ResMntIVATasaMin+AV39CFETotIVAMinima);
												AV63ResMntIVATasaBas = (decimal)(AV63ResMntIVATasaBas+AV40CFETotIVABasica);
												AV62ResMntIVAOtra = (decimal)(AV62ResMntIVAOtra+AV41CFETotIVAOutra);
												// Each rate is taken from the first counted row of
												// the group with a non-zero value and then kept.
												if ( (0==AV66ResIVATasaMin) )
												{
													AV66ResIVATasaMin = A66CFETotIVATaxMinima;
												}
												if ( (0==AV67ResIVATasaBas) )
												{
													AV67ResIVATasaBas = A67CFETotIVATaxBasica;
												}
												AV64ResTotMntRetenido = (decimal)(AV64ResTotMntRetenido+AV45CFETotMntTotRetido);
												AV106ResTotMntCreditoFiscal = (decimal)(AV106ResTotMntCreditoFiscal+AV107CFETotMntCreditoFiscal);
												// Counts a row in AV70ResCantDocsMay_topeUI only
												// when its flag is "S" and pnuc010 marked the type
												// as a ticket.
												if ( ( StringUtil.StrCmp(A445CFEAcimaUI, "S") == 0 ) && AV121isTicket )
												{
													AV70ResCantDocsMay_topeUI = (long)(AV70ResCantDocsMay_topeUI+1);
												}
											}
										}
										// This level consumes the row itself, so BRK2Z2 tells the
										// outer levels not to advance again.
										BRK2Z2 = true;
										pr_default.readNext(0);
									}
									GXt_boolean8 = false;
									GXt_boolean7 = false;
									GXt_boolean6 = false;
									GXt_boolean5 = false;
									GXt_boolean4 = false;
									GXt_boolean3 = false;
									// The seventh output of pnuc010, AV124isBoleta, chooses how
									// the grand total is formed.
									new pnuc010(context ).execute( A26CFEtipo, out  GXt_boolean8, out  GXt_boolean7, out  GXt_boolean6, out  GXt_boolean5, out  GXt_boolean4, out  GXt_boolean3, out  AV124isBoleta) ;
									// When set, the total is only the untaxed plus suspended
									// amounts; otherwise it sums the ten base and tax amounts,
									// leaving out retained and fiscal-credit amounts. Example:
									// untaxed 100, minimum base 500, basic base 1000, taxes 50 and
									// 220 give 1870, or 100 when set.
									if ( AV124isBoleta )
									{
										AV125ResTotMntTotal = (decimal)(AV55ResTotMntNoGrv+AV57ResTotMntIVAenSusp);
									}
									else
									{
										AV125ResTotMntTotal = (decimal)(AV55ResTotMntNoGrv+AV36ResTotMntExpyAsim+AV56ResTotMntImpPerc+AV57ResTotMntIVAenSusp+AV58ResTotMntIVATasaMin+AV59ResTotMntIVATasaBas+AV60ResTotMntIVAOtra+AV61ResMntIVATasaMin+AV63ResMntIVATasaBas+AV62ResMntIVAOtra);
									}
									// Writes the totals row (cursor 3) with the next per-type
									// sequence; its key combines RUC, date, report sequence, type
									// and that sequence.
									AV9ResTotSeq = (short)(AV9ResTotSeq+1);
									A388RptRucEmi = A446CFEEmpRuc;
									A389RptDtaAssinatura = AV29RptDtaAssinatura;
									A390RptSeq = AV10RptSeq;
									A394ResTipCFE = A26CFEtipo;
									A399ResTotSeq = AV9ResTotSeq;
									A400ResTotDtaEmissao = A32CFEDatEmiss;
									A401ResTotCodDGISucur = A447CFEEmpCodDGISucursal;
									A402ResTotMntNoGrv = AV55ResTotMntNoGrv;
									A403ResTotMntExpyAsim = AV36ResTotMntExpyAsim;
									A404ResTotMntImpPerc = AV56ResTotMntImpPerc;
									A405ResTotMntIVAenSusp = AV57ResTotMntIVAenSusp;
									A406ResTotMntIVATasaMin = AV58ResTotMntIVATasaMin;
									A407ResTotMntIVATasaBas = AV59ResTotMntIVATasaBas;
									A408ResTotMntIVAOtra = AV60ResTotMntIVAOtra;
									A409ResMntIVATasaMin = AV61ResMntIVATasaMin;
									A410ResMntIVATasaBas = AV63ResMntIVATasaBas;
									A411ResMntIVAOtra = AV62ResMntIVAOtra;
									A412ResIVATasaMin = AV66ResIVATasaMin;
									A413ResIVATasaBas = AV67ResIVATasaBas;
									A414ResTotMntTotal = AV125ResTotMntTotal;
									A415ResTotMntRetenido = AV64ResTotMntRetenido;
									A1200ResTotMntCreditoFiscal = AV106ResTotMntCreditoFiscal;
									// Branch and flag were taken from the group's first row, and
									// the fourth level stops at any row that differs, so they hold
									// for the whole group.
									A1635ResPagosCtaTerceros = A1632CFEPagoCuentaTerceros;
									/* Using cursor P002Z5 */
									pr_default.execute(3, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A399ResTotSeq, A400ResTotDtaEmissao, A401ResTotCodDGISucur, A402ResTotMntNoGrv, A403ResTotMntExpyAsim, A404ResTotMntImpPerc, A405ResTotMntIVAenSusp, A406ResTotMntIVATasaMin, A407ResTotMntIVATasaBas, A408ResTotMntIVAOtra, A409ResMntIVATasaMin, A410ResMntIVATasaBas, A411ResMntIVAOtra, A412ResIVATasaMin, A413ResIVATasaBas, A414ResTotMntTotal, A415ResTotMntRetenido, A1200ResTotMntCreditoFiscal, A1635ResPagosCtaTerceros});
									pr_default.close(3);
									dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais") ;
									if ( (pr_default.getStatus(3) == 1) )
									{
										context.Gx_err = 1;
										Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
									}
									else
									{
										context.Gx_err = 0;
										Gx_emsg = "";
									}
								}
								// Advances only when no inner loop consumed the current row, for
								// example when its status was outside the collection.
								if ( ! BRK2Z2 )
								{
									BRK2Z2 = true;
									pr_default.readNext(0);
								}
							}
							// Once the type is exhausted, AV23CFETipo names it for the range and
							// count subroutines that follow.
							AV21CFEDatEmiss = A32CFEDatEmiss;
							AV23CFETipo = A26CFEtipo;
							GXt_boolean8 = AV87isContingencia;
							// pnuc011 decides whether the type is a contingency type, which
							// selects one of the two paths below.
							new pnuc011(context ).execute( A26CFEtipo, out  GXt_boolean8) ;
							AV87isContingencia = GXt_boolean8;
							// Other types get ranges of used and annulled numbers, then the
							// counters are written.
							if ( ! AV87isContingencia )
							{
								/* Execute user subroutine: 'RESUMO.UTILIZADOS' */
								S161 ();
								if ( returnInSub )
								{
									pr_default.close(0);
									this.cleanup();
									if (true) return;
								}
								/* Execute user subroutine: 'RESUMO.ANULADOS' */
								S171 ();
								if ( returnInSub )
								{
									pr_default.close(0);
									this.cleanup();
									if (true) return;
								}
								/* Execute user subroutine: 'RESUMO.QTD.DOCS.UTILIZADOS.ANULADOS' */
								S181 ();
								if ( returnInSub )
								{
									pr_default.close(0);
									this.cleanup();
									if (true) return;
								}
							}
							else
							{
								/* Execute user subroutine: 'RESUMO.UTILIZADOS' */
								S161 ();
								if ( returnInSub )
								{
									pr_default.close(0);
									this.cleanup();
									if (true) return;
								}
								// Contingency types skip the annulled ranges: their annulled count
								// is forced to 0 before S181 writes the counters, and S241 runs
								// last.
								AV27ResCantDocsAnulados = 0;
								/* Execute user subroutine: 'RESUMO.QTD.DOCS.UTILIZADOS.ANULADOS' */
								S181 ();
								if ( returnInSub )
								{
									pr_default.close(0);
									this.cleanup();
									if (true) return;
								}
								/* Execute user subroutine: 'LIMPAR.MARCA.CONTINGENCIA.UTILIZADA' */
								S241 ();
								if ( returnInSub )
								{
									pr_default.close(0);
									this.cleanup();
									if (true) return;
								}
							}
						}
						if ( ! BRK2Z2 )
						{
							// End of the type level: advance only if no inner level did so.
							BRK2Z2 = true;
							pr_default.readNext(0);
						}
					}
					if ( ! BRK2Z2 )
					{
						BRK2Z2 = true;
						pr_default.readNext(0);
					}
				}
				// Cursor 0 is released after the last group.
				pr_default.close(0);
				// With no documents at all, a header row is still written under the input RUC and
				// date (cursor 4), so a report exists for the date even without documents.
				if ( (AV153GXLvl36==0) )
				{
					A388RptRucEmi = AV28RptRucEmi;
					A389RptDtaAssinatura = AV29RptDtaAssinatura;
					A390RptSeq = AV10RptSeq;
					A392RptTmstAssReporte = AV110Now;
					A393RptStatus = AV129RptStatus;
					A1647RptIntentosRechazo = AV147QtdIntentos;
					n1647RptIntentosRechazo = false;
					A1762RptDtaGenerImpor = AV110Now;
					n1762RptDtaGenerImpor = false;
					/* Using cursor P002Z6 */
					pr_default.execute(4, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A392RptTmstAssReporte, A393RptStatus, n1647RptIntentosRechazo, A1647RptIntentosRechazo, n1762RptDtaGenerImpor, A1762RptDtaGenerImpor});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("TRPT001") ;
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV29RptDtaAssinatura = AV8Data;
				}
			}
			catch ( Exception e )
			{
				// Any exception during the build sets status 3 and error 99. The pnuc020 text for
				// 99 is filled with the report date formatted with "-" and the exception text, and
				// logged as type 1. The run is not stopped here.
				AV129RptStatus = 3;
				AV133auxErrorDsc = e.ToString();
				AV33ErrorCode = 99;
				GXt_char2 = AV32ErrorMessage;
				new pnuc020(context ).execute( AV33ErrorCode, out  GXt_char2) ;
				AV32ErrorMessage = GXt_char2;
				AV32ErrorMessage = StringUtil.Format( AV32ErrorMessage, context.localUtil.DToC( AV29RptDtaAssinatura, 0, "-"), AV133auxErrorDsc, "", "", "", "", "", "", "");
				AV85TipoLog = 1;
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			/* Execute user subroutine: 'ENVIAR.REPORTE' */
			S201 ();
			// S201 ends the run early on failure with its own code and message; on success the
			// flow continues below.
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// A run that reaches this point reports no error to the caller, even one logged by the
			// catch block above.
			AV33ErrorCode = 0 ;
			AV32ErrorMessage = "" ;
			this.cleanup();
		}

		/// <summary>
		/// Gate on pnuc259 for the issuer RUC. When it returns false, error 295 is logged and
		/// notification 44 with action 4 is sent through pnuc024, its text from pnuc023 filled with
		/// the RUC. A pnuc024 error is logged as well. Then the 295 code and message are restored
		/// before returnInSub ends the run.
		/// </summary>
		protected void S111( )
		{
			if ( ! new pnuc259(context).executeUdp( AV18EmpRuc) )
			{
				AV33ErrorCode = 295;
				GXt_char2 = AV32ErrorMessage;
				// pcfe025 turns the error code into its text; the second argument is 0 in every
				// call here.
				new pcfe025(context ).execute( AV33ErrorCode, 0, out  GXt_char2) ;
				AV32ErrorMessage = GXt_char2;
				AV85TipoLog = 1;
				S121 ();
				if (returnInSub) return;
				AV96NotCodigo = 44;
				GXt_char2 = AV99NotDescricao;
				new pnuc023(context ).execute( AV96NotCodigo, out  GXt_char2) ;
				AV99NotDescricao = GXt_char2;
				AV99NotDescricao = StringUtil.Format( AV99NotDescricao, AV18EmpRuc, "", "", "", "", "", "", "", "");
				AV89SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				AV88SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV88SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
				AV88SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV96NotCodigo;
				AV88SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV99NotDescricao;
				AV88SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV18EmpRuc;
				AV89SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV88SDTCreaNotificacion_Notificacion, 0);
				// Saves the 295 code and message because pnuc024 overwrites both through its out
				// parameters.
				AV102ErrorCodeAux = AV33ErrorCode;
				AV103ErrorMessageAux = AV32ErrorMessage;
				new pnuc024(context ).execute( AV89SDTCreaNotificacion, out  AV33ErrorCode, out  AV32ErrorMessage) ;
				if ( !(0 == AV33ErrorCode) )
				{
					AV85TipoLog = 1;
					S121 ();
					if (returnInSub) return;
				}
				AV33ErrorCode = AV102ErrorCodeAux;
				AV32ErrorMessage = AV103ErrorMessageAux;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Stops the run when the issuer's companies have Pde records whose sync date is not after
		/// the report date. For each company with the issuer RUC (cursor 5), the first row of
		/// cursor 6 gives its Ambiente; only value 3 leads to the Pde check. Each Pde row (cursor
		/// 7) then yields a sync date; if any code is listed, error 403 is logged and notification
		/// 61 may be sent.
		/// </summary>
		protected void S131( )
		{
			// The code is cleared first because the final else branch never sets it.
			AV33ErrorCode = 0;
			AV93offPdeCodigoCollection.Clear();
			/* Using cursor P002Z7 */
			pr_default.execute(5, new Object[] {AV18EmpRuc});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1EmpCodigo = P002Z7_A1EmpCodigo[0];
				A156EmpRuc = P002Z7_A156EmpRuc[0];
				A2EmpNomComercial = P002Z7_A2EmpNomComercial[0];
				/* Using cursor P002Z8 */
				pr_default.execute(6, new Object[] {A1EmpCodigo});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A169ProCodigo = P002Z8_A169ProCodigo[0];
					A451EmpAmbiente = P002Z8_A451EmpAmbiente[0];
					// AV100EmpAmbiente keeps its value between companies and is overwritten only
					// when cursor 6 returns a row.
					AV100EmpAmbiente = A451EmpAmbiente;
					if (true) break;
				}
				pr_default.close(6);
				// For Ambiente 3, S1410 first loads the current connector version that the Pde
				// versions are compared with.
				if ( AV100EmpAmbiente == 3 )
				{
					/* Execute user subroutine: 'OBTER.NOVA.VERSAO.CONECTOR' */
					S1410 ();
					if (returnInSub)
					{
						pr_default.close(5);
						returnInSub = true;
						if (true) return;
					}
					/* Using cursor P002Z9 */
					pr_default.execute(7, new Object[] {A1EmpCodigo});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A1079PdeFchHorEliminado = P002Z9_A1079PdeFchHorEliminado[0];
						n1079PdeFchHorEliminado = P002Z9_n1079PdeFchHorEliminado[0];
						A1076PdeIP = P002Z9_A1076PdeIP[0];
						n1076PdeIP = P002Z9_n1076PdeIP[0];
						A1077PdeMacAddress = P002Z9_A1077PdeMacAddress[0];
						n1077PdeMacAddress = P002Z9_n1077PdeMacAddress[0];
						A1273PdeFuncion = P002Z9_A1273PdeFuncion[0];
						A1078PdeEstado = P002Z9_A1078PdeEstado[0];
						A1444PdeVersao = P002Z9_A1444PdeVersao[0];
						n1444PdeVersao = P002Z9_n1444PdeVersao[0];
						A1591PdeFchHorSincOffline = P002Z9_A1591PdeFchHorSincOffline[0];
						n1591PdeFchHorSincOffline = P002Z9_n1591PdeFchHorSincOffline[0];
						A1074PdeFchHorComunicacion = P002Z9_A1074PdeFchHorComunicacion[0];
						A1069PdeCodigo = P002Z9_A1069PdeCodigo[0];
						A1076PdeIP = P002Z9_A1076PdeIP[0];
						n1076PdeIP = P002Z9_n1076PdeIP[0];
						A1077PdeMacAddress = P002Z9_A1077PdeMacAddress[0];
						n1077PdeMacAddress = P002Z9_n1077PdeMacAddress[0];
						A1273PdeFuncion = P002Z9_A1273PdeFuncion[0];
						A1078PdeEstado = P002Z9_A1078PdeEstado[0];
						A1444PdeVersao = P002Z9_A1444PdeVersao[0];
						n1444PdeVersao = P002Z9_n1444PdeVersao[0];
						A1591PdeFchHorSincOffline = P002Z9_A1591PdeFchHorSincOffline[0];
						n1591PdeFchHorSincOffline = P002Z9_n1591PdeFchHorSincOffline[0];
						A1074PdeFchHorComunicacion = P002Z9_A1074PdeFchHorComunicacion[0];
						if ( StringUtil.StrCmp(StringUtil.Trim( A1444PdeVersao), StringUtil.Trim( AV144ParVerConectorNova)) == 0 )
						{
							// The sync date is the offline sync time when the Pde version equals
							// the current connector version, else the last communication time,
							// both with the time cut off. Example: offline sync on the report date
							// at 10:00 gives the report date itself, which is not after it, so the
							// Pde is listed.
							AV145PdeFchHorSincronizacion = DateTimeUtil.ResetTime( A1591PdeFchHorSincOffline ) ;
						}
						else
						{
							AV145PdeFchHorSincronizacion = DateTimeUtil.ResetTime( A1074PdeFchHorComunicacion ) ;
						}
						if ( AV145PdeFchHorSincronizacion <= AV29RptDtaAssinatura )
						{
							// The list is read back by position from 1 to Count below.
							AV93offPdeCodigoCollection.Add(A1069PdeCodigo, 0);
						}
						pr_default.readNext(7);
					}
					pr_default.close(7);
				}
				pr_default.readNext(5);
			}
			pr_default.close(5);
			// Builds error 403 from pcfe025 with the listed codes, e.g. "... [PDE12, PDE7]": each
			// code appends "PDEn, ", then a 1-based Substring drops the final comma and space
			// before the closing bracket.
			if ( AV93offPdeCodigoCollection.Count > 0 )
			{
				AV33ErrorCode = 403;
				GXt_char2 = AV32ErrorMessage;
				new pcfe025(context ).execute( AV33ErrorCode, 0, out  GXt_char2) ;
				AV32ErrorMessage = GXt_char2;
				AV32ErrorMessage += " [";
				AV160GXV1 = 1;
				while ( AV160GXV1 <= AV93offPdeCodigoCollection.Count )
				{
					AV94PdeCodigo = AV93offPdeCodigoCollection.GetNumeric(AV160GXV1);
					AV32ErrorMessage = AV32ErrorMessage + "PDE" + StringUtil.Trim( StringUtil.Str( (decimal)(AV94PdeCodigo), 10, 0)) + ", ";
					AV160GXV1 = (int)(AV160GXV1+1);
				}
				AV32ErrorMessage = StringUtil.Substring( AV32ErrorMessage, 1, StringUtil.Len( AV32ErrorMessage)-2);
				AV32ErrorMessage += "]";
				AV85TipoLog = 1;
				S121 ();
				if (returnInSub) return;
				// Notification 61 text from pnuc023 is filled with the report date as 99/99/9999
				// and the error message; AV139AuxNotDescricao prefixes it with the code for
				// pnuc283.
				AV96NotCodigo = 61;
				GXt_char2 = AV99NotDescricao;
				new pnuc023(context ).execute( AV96NotCodigo, out  GXt_char2) ;
				AV99NotDescricao = GXt_char2;
				AV99NotDescricao = StringUtil.Format( AV99NotDescricao, StringUtil.Trim( context.localUtil.Format( AV29RptDtaAssinatura, "99/99/9999")), AV32ErrorMessage, "", "", "", "", "", "", "");
				AV139AuxNotDescricao = StringUtil.Trim( StringUtil.Str( (decimal)(AV96NotCodigo), 3, 0)) + " - " + AV99NotDescricao;
				// A call whose origin is HRPT009, in any letter case, always notifies; otherwise
				// pnuc283 decides from RUC, input date and text.
				if ( ( StringUtil.StrCmp(StringUtil.Upper( AV140OrigemChamada), "HRPT009") == 0 ) )
				{
					AV142isGeraNotificacao = true;
				}
				else
				{
					GXt_boolean8 = AV142isGeraNotificacao;
					new pnuc283(context ).execute( AV18EmpRuc, AV8Data, AV139AuxNotDescricao, true, out  GXt_boolean8) ;
					AV142isGeraNotificacao = GXt_boolean8;
				}
				// The 403 code and message are saved because pnuc024 may overwrite them; they are
				// restored before the run stops, so the caller sees 403.
				AV102ErrorCodeAux = AV33ErrorCode;
				AV103ErrorMessageAux = AV32ErrorMessage;
				if ( AV142isGeraNotificacao )
				{
					AV89SDTCreaNotificacion.gxTpr_Empruc = AV28RptRucEmi;
					AV89SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
					AV88SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
					AV88SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 6;
					AV88SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV96NotCodigo;
					AV88SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV99NotDescricao;
					AV88SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV28RptRucEmi;
					AV88SDTCreaNotificacion_Notificacion.gxTpr_Notrptfchfirma = AV29RptDtaAssinatura;
					AV88SDTCreaNotificacion_Notificacion.gxTpr_Notrptsecuencial = AV10RptSeq;
					AV89SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV88SDTCreaNotificacion_Notificacion, 0);
					new pnuc024(context ).execute( AV89SDTCreaNotificacion, out  AV33ErrorCode, out  AV32ErrorMessage) ;
				}
				if ( !(0 == AV33ErrorCode) )
				{
					AV85TipoLog = 1;
					S121 ();
					if (returnInSub) return;
				}
				AV33ErrorCode = AV102ErrorCodeAux;
				AV32ErrorMessage = AV103ErrorMessageAux;
				returnInSub = true;
				if (true) return;
			}
			else
			{
				// With no Pde listed, pcfe120 is called with notification codes 61 and 62, type 0
				// and the report date, and the run continues.
				AV122CollectionNotCodigo.Clear();
				AV122CollectionNotCodigo.Add(61, 0);
				AV122CollectionNotCodigo.Add(62, 0);
				AV123BrancoCFETipo = 0;
				new pcfe120(context ).execute( AV18EmpRuc, 0, AV123BrancoCFETipo, "", 0, 6, 0, AV122CollectionNotCodigo, AV29RptDtaAssinatura) ;
			}
		}

		/// <summary>
		/// Stops the run with error 404 when the issuer has a document signed on the report date
		/// with status 2 (cursor 8) whose company has Ambiente 3, read from the first row of cursor
		/// 9. The first such document ends the search. The error is logged and notification 61 may
		/// be sent as in S131. pnuc024's results go to scratch variables, so code and message stay
		/// at 404.
		/// </summary>
		protected void S151( )
		{
			// AV127AuxCFEStatus is the status passed to cursor 8; only the second assignment takes
			// effect.
			AV127AuxCFEStatus = 0;
			AV127AuxCFEStatus = 2;
			AV132isTemCFEFirmado = false;
			/* Using cursor P002Z10 */
			pr_default.execute(8, new Object[] {AV18EmpRuc, AV29RptDtaAssinatura, AV127AuxCFEStatus});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A1EmpCodigo = P002Z10_A1EmpCodigo[0];
				A448CFEDatAssinatura = P002Z10_A448CFEDatAssinatura[0];
				A29CFEStatus = P002Z10_A29CFEStatus[0];
				A446CFEEmpRuc = P002Z10_A446CFEEmpRuc[0];
				A26CFEtipo = P002Z10_A26CFEtipo[0];
				A27CFESerie = P002Z10_A27CFESerie[0];
				A28CFENumero = P002Z10_A28CFENumero[0];
				/* Using cursor P002Z11 */
				pr_default.execute(9, new Object[] {A1EmpCodigo});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A169ProCodigo = P002Z11_A169ProCodigo[0];
					A451EmpAmbiente = P002Z11_A451EmpAmbiente[0];
					AV118AuxEmpAmbiente = A451EmpAmbiente;
					if (true) break;
				}
				pr_default.close(9);
				if ( AV118AuxEmpAmbiente == 3 )
				{
					AV132isTemCFEFirmado = true;
					if ( true ) break;
				}
				pr_default.readNext(8);
			}
			pr_default.close(8);
			if ( AV132isTemCFEFirmado )
			{
				AV33ErrorCode = 404;
				GXt_char2 = AV32ErrorMessage;
				new pcfe025(context ).execute( AV33ErrorCode, 0, out  GXt_char2) ;
				AV32ErrorMessage = GXt_char2;
				AV85TipoLog = 1;
				S121 ();
				if (returnInSub) return;
				AV96NotCodigo = 61;
				GXt_char2 = AV99NotDescricao;
				new pnuc023(context ).execute( AV96NotCodigo, out  GXt_char2) ;
				AV99NotDescricao = GXt_char2;
				AV99NotDescricao = StringUtil.Format( AV99NotDescricao, StringUtil.Trim( context.localUtil.Format( AV29RptDtaAssinatura, "99/99/9999")), AV32ErrorMessage, "", "", "", "", "", "", "");
				AV139AuxNotDescricao = StringUtil.Trim( StringUtil.Str( (decimal)(AV96NotCodigo), 3, 0)) + " - " + AV99NotDescricao;
				if ( ( StringUtil.StrCmp(StringUtil.Upper( AV140OrigemChamada), "HRPT009") == 0 ) )
				{
					AV142isGeraNotificacao = true;
				}
				else
				{
					GXt_boolean8 = AV142isGeraNotificacao;
					new pnuc283(context ).execute( AV18EmpRuc, AV8Data, AV139AuxNotDescricao, true, out  GXt_boolean8) ;
					AV142isGeraNotificacao = GXt_boolean8;
				}
				if ( AV142isGeraNotificacao )
				{
					AV89SDTCreaNotificacion.gxTpr_Empruc = AV28RptRucEmi;
					AV89SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
					AV88SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
					AV88SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 6;
					AV88SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV96NotCodigo;
					AV88SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV99NotDescricao;
					AV88SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV28RptRucEmi;
					AV88SDTCreaNotificacion_Notificacion.gxTpr_Notrptfchfirma = AV29RptDtaAssinatura;
					AV88SDTCreaNotificacion_Notificacion.gxTpr_Notrptsecuencial = AV10RptSeq;
					AV89SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV88SDTCreaNotificacion_Notificacion, 0);
					GXt_int9 = 0;
					GXt_char2 = "";
					new pnuc024(context ).execute( AV89SDTCreaNotificacion, out  GXt_int9, out  GXt_char2) ;
				}
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Writes ranges of consecutive used numbers for the type in AV23CFETipo and counts its
		/// documents in AV26ResCantDocsUtil. Cursor 10 is filtered at run time by the status
		/// collection and the contingency flag; rows are grouped by RUC, type and series, and each
		/// gap in a group closes a range. AV14ContUtil numbers the ranges across all series.
		/// Example: 5, 6, 7, 10, 11 in cursor order give ranges 5-7 (seq 1) and 10-11 (seq 2),
		/// count 5.
		/// </summary>
		protected void S161( )
		{
			/* 'RESUMO.UTILIZADOS' Routine */
			AV14ContUtil = 0;
			AV26ResCantDocsUtil = 0;
			// The collection is rebuilt because cursor 10's filter reads it.
			AV128AuxCFEStatusCollection.Clear();
			AV128AuxCFEStatusCollection.Add(2, 0);
			AV128AuxCFEStatusCollection.Add(4, 0);
			AV128AuxCFEStatusCollection.Add(5, 0);
			AV128AuxCFEStatusCollection.Add(6, 0);
			pr_default.dynParam(10, new Object[]{ new Object[]{ A29CFEStatus ,AV128AuxCFEStatusCollection ,AV87isContingencia ,A448CFEDatAssinatura ,AV29RptDtaAssinatura ,AV28RptRucEmi ,AV23CFETipo ,A446CFEEmpRuc ,A26CFEtipo} ,new int[]{ 2, 10, 8, 8, 7, 2, 7, 2 } });
			/* Using cursor P002Z12 */
			pr_default.execute(10, new Object[] {AV28RptRucEmi, AV23CFETipo, AV29RptDtaAssinatura});
			while ( (pr_default.getStatus(10) != 101) )
			{
				BRK2Z15 = false;
				A27CFESerie = P002Z12_A27CFESerie[0];
				A26CFEtipo = P002Z12_A26CFEtipo[0];
				A446CFEEmpRuc = P002Z12_A446CFEEmpRuc[0];
				A28CFENumero = P002Z12_A28CFENumero[0];
				A29CFEStatus = P002Z12_A29CFEStatus[0];
				A448CFEDatAssinatura = P002Z12_A448CFEDatAssinatura[0];
				A1EmpCodigo = P002Z12_A1EmpCodigo[0];
				// The report date takes the row's signing date, as in the main loop.
				AV29RptDtaAssinatura = A448CFEDatAssinatura;
				// A previous number of 0 marks the start of a series, so the first row opens a
				// range; a document numbered 0 would also be taken as a fresh start.
				AV75NumerAnterior = 0;
				AV76NumeroAtual = 0;
				while ( (pr_default.getStatus(10) != 101) && ( StringUtil.StrCmp(P002Z12_A446CFEEmpRuc[0], A446CFEEmpRuc) == 0 ) && ( P002Z12_A26CFEtipo[0] == A26CFEtipo ) && ( StringUtil.StrCmp(P002Z12_A27CFESerie[0], A27CFESerie) == 0 ) )
				{
					BRK2Z15 = false;
					A28CFENumero = P002Z12_A28CFENumero[0];
					A1EmpCodigo = P002Z12_A1EmpCodigo[0];
					AV26ResCantDocsUtil = (long)(AV26ResCantDocsUtil+1);
					AV76NumeroAtual = A28CFENumero;
					if ( 0 == AV75NumerAnterior )
					{
						AV12CFENumeroMenorUtil = A28CFENumero;
						AV75NumerAnterior = A28CFENumero;
					}
					else
					{
						// When the number is one above the previous, the range grows. Otherwise
						// the range from AV12CFENumeroMenorUtil to the previous number is written
						// (cursor 11) and a new range opens at the current number.
						if ( AV76NumeroAtual-1 == AV75NumerAnterior )
						{
							AV75NumerAnterior = AV76NumeroAtual;
						}
						else
						{
							AV13CFENumeroMaiorUtil = AV75NumerAnterior;
							AV14ContUtil = (short)(AV14ContUtil+1);
							A388RptRucEmi = A446CFEEmpRuc;
							A389RptDtaAssinatura = AV29RptDtaAssinatura;
							A390RptSeq = AV10RptSeq;
							A394ResTipCFE = A26CFEtipo;
							A416ResUtiSeq = AV14ContUtil;
							A417ResUtiSerie = A27CFESerie;
							A418ResUtiNroDe = AV12CFENumeroMenorUtil;
							A419ResUtiNroAte = AV13CFENumeroMaiorUtil;
							/* Using cursor P002Z13 */
							pr_default.execute(11, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A416ResUtiSeq, A417ResUtiSerie, A418ResUtiNroDe, A419ResUtiNroAte});
							pr_default.close(11);
							dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados") ;
							if ( (pr_default.getStatus(11) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV12CFENumeroMenorUtil = AV76NumeroAtual;
							AV75NumerAnterior = AV76NumeroAtual;
						}
					}
					BRK2Z15 = true;
					pr_default.readNext(10);
				}
				// When the series ends, the open range is written up to the last number read
				// (cursor 12).
				AV14ContUtil = (short)(AV14ContUtil+1);
				A388RptRucEmi = A446CFEEmpRuc;
				A389RptDtaAssinatura = AV29RptDtaAssinatura;
				A390RptSeq = AV10RptSeq;
				A394ResTipCFE = A26CFEtipo;
				A416ResUtiSeq = AV14ContUtil;
				A417ResUtiSerie = A27CFESerie;
				A418ResUtiNroDe = AV12CFENumeroMenorUtil;
				A419ResUtiNroAte = AV76NumeroAtual;
				/* Using cursor P002Z14 */
				pr_default.execute(12, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A416ResUtiSeq, A417ResUtiSerie, A418ResUtiNroDe, A419ResUtiNroAte});
				pr_default.close(12);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados") ;
				if ( (pr_default.getStatus(12) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				if ( ! BRK2Z15 )
				{
					BRK2Z15 = true;
					pr_default.readNext(10);
				}
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Mirrors S161 for annulled documents. Cursor 13 rows are grouped by RUC, type and series,
		/// and consecutive numbers are merged into ranges written with cursors 14 and 15.
		/// AV15ContAnul numbers the ranges across the type and AV27ResCantDocsAnulados counts the
		/// documents. Example: 3, 4, 9 give ranges 3-4 and 9-9 and a count of 3.
		/// </summary>
		protected void S171( )
		{
			/* 'RESUMO.ANULADOS' Routine */
			AV15ContAnul = 0;
			AV27ResCantDocsAnulados = 0;
			/* Using cursor P002Z15 */
			pr_default.execute(13, new Object[] {AV28RptRucEmi, AV23CFETipo, AV29RptDtaAssinatura});
			while ( (pr_default.getStatus(13) != 101) )
			{
				BRK2Z19 = false;
				A27CFESerie = P002Z15_A27CFESerie[0];
				A26CFEtipo = P002Z15_A26CFEtipo[0];
				A446CFEEmpRuc = P002Z15_A446CFEEmpRuc[0];
				A28CFENumero = P002Z15_A28CFENumero[0];
				A29CFEStatus = P002Z15_A29CFEStatus[0];
				A448CFEDatAssinatura = P002Z15_A448CFEDatAssinatura[0];
				A1EmpCodigo = P002Z15_A1EmpCodigo[0];
				AV29RptDtaAssinatura = A448CFEDatAssinatura;
				AV75NumerAnterior = 0;
				AV76NumeroAtual = 0;
				while ( (pr_default.getStatus(13) != 101) && ( StringUtil.StrCmp(P002Z15_A446CFEEmpRuc[0], A446CFEEmpRuc) == 0 ) && ( P002Z15_A26CFEtipo[0] == A26CFEtipo ) && ( StringUtil.StrCmp(P002Z15_A27CFESerie[0], A27CFESerie) == 0 ) )
				{
					BRK2Z19 = false;
					A28CFENumero = P002Z15_A28CFENumero[0];
					A1EmpCodigo = P002Z15_A1EmpCodigo[0];
					AV27ResCantDocsAnulados = (long)(AV27ResCantDocsAnulados+1);
					AV76NumeroAtual = A28CFENumero;
					if ( 0 == AV75NumerAnterior )
					{
						AV17CFENumeroMenorAnul = A28CFENumero;
						AV75NumerAnterior = A28CFENumero;
					}
					else
					{
						if ( AV76NumeroAtual-1 == AV75NumerAnterior )
						{
							AV75NumerAnterior = AV76NumeroAtual;
						}
						else
						{
							AV16CFENumeroMaiorAnul = AV75NumerAnterior;
							AV15ContAnul = (short)(AV15ContAnul+1);
							A388RptRucEmi = A446CFEEmpRuc;
							A389RptDtaAssinatura = AV29RptDtaAssinatura;
							A390RptSeq = AV10RptSeq;
							A394ResTipCFE = A26CFEtipo;
							A420ResAnuSeq = AV15ContAnul;
							A421ResAnuSerie = A27CFESerie;
							A422ResAnuNroDe = AV17CFENumeroMenorAnul;
							A423ResAnuNroAte = AV16CFENumeroMaiorAnul;
							/* Using cursor P002Z16 */
							pr_default.execute(14, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A420ResAnuSeq, A421ResAnuSerie, A422ResAnuNroDe, A423ResAnuNroAte});
							pr_default.close(14);
							dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados") ;
							if ( (pr_default.getStatus(14) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV17CFENumeroMenorAnul = AV76NumeroAtual;
							AV75NumerAnterior = AV76NumeroAtual;
						}
					}
					BRK2Z19 = true;
					pr_default.readNext(13);
				}
				AV15ContAnul = (short)(AV15ContAnul+1);
				A388RptRucEmi = A446CFEEmpRuc;
				A389RptDtaAssinatura = AV29RptDtaAssinatura;
				A390RptSeq = AV10RptSeq;
				A394ResTipCFE = A26CFEtipo;
				A420ResAnuSeq = AV15ContAnul;
				A421ResAnuSerie = A27CFESerie;
				A422ResAnuNroDe = AV17CFENumeroMenorAnul;
				A423ResAnuNroAte = AV76NumeroAtual;
				/* Using cursor P002Z17 */
				pr_default.execute(15, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A420ResAnuSeq, A421ResAnuSerie, A422ResAnuNroDe, A423ResAnuNroAte});
				pr_default.close(15);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados") ;
				if ( (pr_default.getStatus(15) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				if ( ! BRK2Z19 )
				{
					BRK2Z19 = true;
					pr_default.readNext(13);
				}
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Writes the counters from the main loop, S161 and S171 into the type's summary row
		/// created earlier (cursor 16), keyed by RUC, report date, sequence and type. It has to run
		/// after those subroutines so the counts are complete.
		/// </summary>
		protected void S181( )
		{
			/* 'RESUMO.QTD.DOCS.UTILIZADOS.ANULADOS' Routine */
			/* Using cursor P002Z18 */
			pr_default.execute(16, new Object[] {AV70ResCantDocsMay_topeUI, AV26ResCantDocsUtil, AV27ResCantDocsAnulados, AV27ResCantDocsAnulados, AV26ResCantDocsUtil, AV28RptRucEmi, AV29RptDtaAssinatura, AV10RptSeq, AV23CFETipo});
			pr_default.close(16);
			dsDefault.SmartCacheProvider.SetUpdated("TRPT001Resumo") ;
		}

		/// <summary>
		/// Resets the group accumulators and per-row converted amounts; the rates go back to 0 so
		/// the next group takes them from its own first counted row.
		/// </summary>
		protected void S191( )
		{
			/* 'LIMPAR.MONTOS' Routine */
			AV55ResTotMntNoGrv = 0;
			AV36ResTotMntExpyAsim = 0;
			AV56ResTotMntImpPerc = 0;
			AV57ResTotMntIVAenSusp = 0;
			AV58ResTotMntIVATasaMin = 0;
			AV59ResTotMntIVATasaBas = 0;
			AV60ResTotMntIVAOtra = 0;
			AV61ResMntIVATasaMin = 0;
			AV63ResMntIVATasaBas = 0;
			AV62ResMntIVAOtra = 0;
			AV66ResIVATasaMin = 0;
			AV67ResIVATasaBas = 0;
			AV64ResTotMntRetenido = 0;
			AV106ResTotMntCreditoFiscal = 0;
			AV146ResPagosCtaTerceros = 0;
			AV35CFETotMntNaoGravado = 0;
			AV79CFETotMntExportacao = 0;
			AV37CFETotMntImpPercebido = 0;
			AV38CFETotMntIVASuspenso = 0;
			AV80CFETotMntIVAMinima = 0;
			AV81CFETotMntIVABasica = 0;
			AV82CFETotMntIVAOutra = 0;
			AV39CFETotIVAMinima = 0;
			AV40CFETotIVABasica = 0;
			AV41CFETotIVAOutra = 0;
			AV44CFETotMntTotal = 0;
			AV45CFETotMntTotRetido = 0;
			AV107CFETotMntCreditoFiscal = 0;
		}

		/// <summary>
		/// Asks prpt002 for the report XML. An empty XML or a non-zero code leads to status 3
		/// (S211), error 999 with notification 61 text, a log entry, a notification, and the end of
		/// the run with 999 restored. Otherwise it calls pnuc402 with the current year and month
		/// and pnuc283 with an empty text and false.
		/// </summary>
		protected void S201( )
		{
			/* 'ENVIAR.REPORTE' Routine */
			new prpt002(context ).execute( AV18EmpRuc, AV28RptRucEmi, AV29RptDtaAssinatura, AV10RptSeq, out  AV49XMLEnvio, out  AV33ErrorCode, out  AV32ErrorMessage) ;
			// RTrim makes an XML of only blanks count as empty.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV49XMLEnvio)) || ( 0 != AV33ErrorCode ) )
			{
				/* Execute user subroutine: 'ATUALIZA.STATUS.ERRO' */
				S211 ();
				if (returnInSub) return;
				AV96NotCodigo = 61;
				GXt_char2 = AV99NotDescricao;
				new pnuc023(context ).execute( AV96NotCodigo, out  GXt_char2) ;
				AV99NotDescricao = GXt_char2;
				AV99NotDescricao = StringUtil.Format( AV99NotDescricao, StringUtil.Trim( context.localUtil.Format( AV29RptDtaAssinatura, "99/99/9999")), AV32ErrorMessage, "", "", "", "", "", "", "");
				// 999 and the notification text replace prpt002's code and message before logging
				// and are what the caller finally gets.
				AV33ErrorCode = 999;
				AV32ErrorMessage = StringUtil.Trim( AV99NotDescricao);
				AV85TipoLog = 1;
				S121 ();
				if (returnInSub) return;
				AV89SDTCreaNotificacion.gxTpr_Empruc = AV28RptRucEmi;
				AV89SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				AV88SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV88SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 6;
				AV88SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV96NotCodigo;
				AV88SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV99NotDescricao;
				AV88SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV28RptRucEmi;
				AV88SDTCreaNotificacion_Notificacion.gxTpr_Notrptfchfirma = AV29RptDtaAssinatura;
				AV88SDTCreaNotificacion_Notificacion.gxTpr_Notrptsecuencial = AV10RptSeq;
				AV89SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV88SDTCreaNotificacion_Notificacion, 0);
				AV102ErrorCodeAux = AV33ErrorCode;
				AV103ErrorMessageAux = AV32ErrorMessage;
				new pnuc024(context ).execute( AV89SDTCreaNotificacion, out  AV33ErrorCode, out  AV32ErrorMessage) ;
				if ( !(0 == AV33ErrorCode) )
				{
					AV85TipoLog = 1;
					S121 ();
					if (returnInSub) return;
				}
				AV33ErrorCode = AV102ErrorCodeAux;
				AV32ErrorMessage = AV103ErrorMessageAux;
				returnInSub = true;
				if (true) return;
			}
			else
			{
				// The current date comes from pnuc140 with the time cut off; its year and month
				// are passed to pnuc402.
				GXt_dtime1 = DateTimeUtil.ResetTime( AV148DataHoje ) ;
				new pnuc140(context ).execute(  out GXt_dtime1) ;
				AV148DataHoje = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
				AV149Month = (short)(DateTimeUtil.Month( AV148DataHoje));
				AV150TpComprovante = 0;
				// AV150TpComprovante is 0 and the other arguments are fixed values.
				new pnuc402(context ).execute( (short)(DateTimeUtil.Year( AV148DataHoje)), AV149Month, AV18EmpRuc, 0, "P", AV150TpComprovante, 1) ;
				GXt_boolean8 = false;
				new pnuc283(context ).execute( AV18EmpRuc, AV8Data, "", false, out  GXt_boolean8) ;
			}
		}

		/// <summary>
		/// Common log call to prpt012 with RUC, report date, sequence, program name, type, origin,
		/// code and message. Type 0 becomes 3 and origin 0 becomes 4, and both are reset to 0
		/// afterwards, so AV85TipoLog must be set right before each call that wants another type.
		/// Example: S111 sets 1, the entry is logged with type 1 and origin 4.
		/// </summary>
		protected void S121( )
		{
			if ( AV85TipoLog == 0 )
			{
				AV85TipoLog = 3;
			}
			if ( AV86Origem == 0 )
			{
				AV86Origem = 4;
			}
			new prpt012(context ).execute( AV18EmpRuc, AV29RptDtaAssinatura, AV10RptSeq, AV168Pgmname, AV85TipoLog, AV86Origem, AV33ErrorCode, AV32ErrorMessage, "", "", "", 1) ;
			AV85TipoLog = 0;
			AV86Origem = 0;
		}

		/// <summary>
		/// Reads the issuer status from the first row of cursor 17; without a row it stays at the
		/// default 1 from initialize. Status 3 ends the run after pnuc153 receives the status by
		/// reference and fills the error code and message.
		/// </summary>
		protected void S221( )
		{
			/* 'VERIFICA.STATUS.EMITENTE' Routine */
			/* Using cursor P002Z19 */
			pr_default.execute(17, new Object[] {AV18EmpRuc});
			while ( (pr_default.getStatus(17) != 101) )
			{
				A156EmpRuc = P002Z19_A156EmpRuc[0];
				A1286EmpStatus = P002Z19_A1286EmpStatus[0];
				// OV112EmpStatus keeps the value held before the read.
				OV112EmpStatus = AV112EmpStatus;
				AV112EmpStatus = A1286EmpStatus;
				if (true) break;
			}
			pr_default.close(17);
			if ( AV112EmpStatus == 3 )
			{
				new pnuc153(context ).execute(  AV18EmpRuc, ref  AV112EmpStatus, 1, out  AV33ErrorCode, out  AV32ErrorMessage) ;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Sets the report sequence to the value cursor 18 reads for the RUC and input date plus
		/// one; with no row the value is 0, so the first report of the date gets 1.
		/// </summary>
		protected void S231( )
		{
			/* 'CONTRAR.ULTIMAS.ENVIO' Routine */
			/* Using cursor P002Z21 */
			pr_default.execute(18, new Object[] {AV18EmpRuc, AV8Data});
			if ( (pr_default.getStatus(18) != 101) )
			{
				A40000GXC1 = P002Z21_A40000GXC1[0];
				n40000GXC1 = P002Z21_n40000GXC1[0];
			}
			else
			{
				A40000GXC1 = 0;
				n40000GXC1 = false;
			}
			pr_default.close(18);
			AV10RptSeq = (int)(A40000GXC1+1);
		}

		/// <summary>
		/// Used only for contingency types: when cursor 19 finds no used-number range for this
		/// report and type, cursor 20 updates the type's summary row; when ranges exist nothing is
		/// written.
		/// </summary>
		protected void S241( )
		{
			/* 'LIMPAR.MARCA.CONTINGENCIA.UTILIZADA' Routine */
			AV126isTemContingenciaUtilizada = false;
			/* Using cursor P002Z22 */
			pr_default.execute(19, new Object[] {AV28RptRucEmi, AV29RptDtaAssinatura, AV10RptSeq, AV23CFETipo});
			while ( (pr_default.getStatus(19) != 101) )
			{
				A394ResTipCFE = P002Z22_A394ResTipCFE[0];
				A390RptSeq = P002Z22_A390RptSeq[0];
				A389RptDtaAssinatura = P002Z22_A389RptDtaAssinatura[0];
				A388RptRucEmi = P002Z22_A388RptRucEmi[0];
				A416ResUtiSeq = P002Z22_A416ResUtiSeq[0];
				AV126isTemContingenciaUtilizada = true;
				pr_default.readNext(19);
			}
			pr_default.close(19);
			if ( ! AV126isTemContingenciaUtilizada )
			{
				/* Using cursor P002Z23 */
				pr_default.execute(20, new Object[] {AV28RptRucEmi, AV29RptDtaAssinatura, AV10RptSeq, AV23CFETipo});
				pr_default.close(20);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001Resumo") ;
			}
		}

		/// <summary>
		/// Sets status 3 on the report header found by cursor 21, written with cursor 22, and in
		/// the returned AV129RptStatus. Only the first matching row is handled; with none, both are
		/// left as they were.
		/// </summary>
		protected void S211( )
		{
			/* 'ATUALIZA.STATUS.ERRO' Routine */
			/* Using cursor P002Z24 */
			pr_default.execute(21, new Object[] {AV18EmpRuc, AV29RptDtaAssinatura, AV10RptSeq});
			while ( (pr_default.getStatus(21) != 101) )
			{
				A390RptSeq = P002Z24_A390RptSeq[0];
				A389RptDtaAssinatura = P002Z24_A389RptDtaAssinatura[0];
				A388RptRucEmi = P002Z24_A388RptRucEmi[0];
				A393RptStatus = P002Z24_A393RptStatus[0];
				// The stored row and the status returned to the caller both become 3.
				A393RptStatus = 3;
				AV129RptStatus = 3;
				/* Using cursor P002Z25 */
				pr_default.execute(22, new Object[] {A393RptStatus, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
				pr_default.close(22);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001") ;
				if ( true ) break;
			}
			pr_default.close(21);
		}

		/// <summary>
		/// Takes the connector version from the first row of cursor 24; with no row
		/// AV144ParVerConectorNova keeps its previous value, empty at start.
		/// </summary>
		protected void S1410( )
		{
			/* 'OBTER.NOVA.VERSAO.CONECTOR' Routine */
			/* Using cursor P002Z27 */
			pr_default.execute(24);
			while ( (pr_default.getStatus(24) != 101) )
			{
				A1084ParVerConector = P002Z27_A1084ParVerConector[0];
				n1084ParVerConector = P002Z27_n1084ParVerConector[0];
				A224ParCodigo = P002Z27_A224ParCodigo[0];
				AV144ParVerConectorNova = A1084ParVerConector;
				if (true) break;
			}
			pr_default.close(24);
		}

		/// <summary>
		/// Commits all writes of the run, closes connections only for a standalone instance and
		/// exits. Every early return passes through here, so rows written before a later check
		/// failed are committed too.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("prpt001",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the fields, gives every cursor column a one-element buffer and builds pr_default.
		/// Each position in the outer array is the cursor number used in pr_default.execute, and
		/// its buffers follow that cursor's column order; write-only cursors get empty arrays.
		/// Position 0 holds the P002Z2 buffers and position 24 those read by S1410.
		/// </summary>
		public override void initialize( )
		{
			AV29RptDtaAssinatura = DateTime.MinValue;
			AV28RptRucEmi = "";
			AV110Now = (DateTime)(DateTime.MinValue);
			AV128AuxCFEStatusCollection = new GxSimpleCollection<short>();
			AV138AuxCFEStatusMontosCollection = new GxSimpleCollection<short>();
			scmdbuf = "";
			A446CFEEmpRuc = "";
			A448CFEDatAssinatura = DateTime.MinValue;
			P002Z2_A29CFEStatus = new short[1] ;
			P002Z2_A57CFETotTipMoeda = new string[] {""} ;
			P002Z2_A58CFETotTipCambio = new decimal[1] ;
			P002Z2_A59CFETotMntNaoGravado = new decimal[1] ;
			P002Z2_A60CFETotMntExportacao = new decimal[1] ;
			P002Z2_A61CFETotMntImpPercebido = new decimal[1] ;
			P002Z2_A62CFETotMntIVASuspenso = new decimal[1] ;
			P002Z2_A63CFETotMntIVAMinima = new decimal[1] ;
			P002Z2_A64CFETotMntIVABasica = new decimal[1] ;
			P002Z2_A65CFETotMntIVAOutra = new decimal[1] ;
			P002Z2_A70CFETotIVAOutra = new decimal[1] ;
			P002Z2_A72CFETotMntTotRetido = new decimal[1] ;
			P002Z2_A1189CFETotMntCreditoFiscal = new decimal[1] ;
			P002Z2_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
			P002Z2_A68CFETotIVAMinima = new decimal[1] ;
			P002Z2_A69CFETotIVABasica = new decimal[1] ;
			P002Z2_A66CFETotIVATaxMinima = new short[1] ;
			P002Z2_A67CFETotIVATaxBasica = new short[1] ;
			P002Z2_A445CFEAcimaUI = new string[] {""} ;
			P002Z2_A28CFENumero = new int[1] ;
			P002Z2_A1632CFEPagoCuentaTerceros = new short[1] ;
			P002Z2_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
			P002Z2_A447CFEEmpCodDGISucursal = new short[1] ;
			P002Z2_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P002Z2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P002Z2_A26CFEtipo = new short[1] ;
			P002Z2_A446CFEEmpRuc = new string[] {""} ;
			P002Z2_A1EmpCodigo = new long[1] ;
			P002Z2_A27CFESerie = new string[] {""} ;
			A57CFETotTipMoeda = "";
			A445CFEAcimaUI = "";
			A32CFEDatEmiss = DateTime.MinValue;
			A27CFESerie = "";
			A388RptRucEmi = "";
			A389RptDtaAssinatura = DateTime.MinValue;
			A392RptTmstAssReporte = (DateTime)(DateTime.MinValue);
			A1762RptDtaGenerImpor = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV107CFETotMntCreditoFiscal = 0;
			A400ResTotDtaEmissao = DateTime.MinValue;
			AV21CFEDatEmiss = DateTime.MinValue;
			AV133auxErrorDsc = "";
			AV99NotDescricao = "";
			AV89SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV88SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV103ErrorMessageAux = "";
			AV93offPdeCodigoCollection = new GxSimpleCollection<long>();
			P002Z7_A1EmpCodigo = new long[1] ;
			P002Z7_A156EmpRuc = new string[] {""} ;
			P002Z7_A2EmpNomComercial = new string[] {""} ;
			A156EmpRuc = "";
			A2EmpNomComercial = "";
			P002Z8_A1EmpCodigo = new long[1] ;
			P002Z8_A169ProCodigo = new long[1] ;
			P002Z8_A451EmpAmbiente = new short[1] ;
			P002Z9_A1EmpCodigo = new long[1] ;
			P002Z9_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
			P002Z9_n1079PdeFchHorEliminado = new bool[] {false} ;
			P002Z9_A1076PdeIP = new string[] {""} ;
			P002Z9_n1076PdeIP = new bool[] {false} ;
			P002Z9_A1077PdeMacAddress = new string[] {""} ;
			P002Z9_n1077PdeMacAddress = new bool[] {false} ;
			P002Z9_A1273PdeFuncion = new string[] {""} ;
			P002Z9_A1078PdeEstado = new short[1] ;
			P002Z9_A1444PdeVersao = new string[] {""} ;
			P002Z9_n1444PdeVersao = new bool[] {false} ;
			P002Z9_A1591PdeFchHorSincOffline = new DateTime[] {DateTime.MinValue} ;
			P002Z9_n1591PdeFchHorSincOffline = new bool[] {false} ;
			P002Z9_A1074PdeFchHorComunicacion = new DateTime[] {DateTime.MinValue} ;
			P002Z9_A1069PdeCodigo = new long[1] ;
			A1079PdeFchHorEliminado = DateTime.MinValue;
			A1076PdeIP = "";
			A1077PdeMacAddress = "";
			A1273PdeFuncion = "";
			A1444PdeVersao = "";
			A1591PdeFchHorSincOffline = (DateTime)(DateTime.MinValue);
			A1074PdeFchHorComunicacion = (DateTime)(DateTime.MinValue);
			AV144ParVerConectorNova = "";
			AV145PdeFchHorSincronizacion = (DateTime)(DateTime.MinValue);
			AV139AuxNotDescricao = "";
			AV122CollectionNotCodigo = new GxSimpleCollection<short>();
			P002Z10_A1EmpCodigo = new long[1] ;
			P002Z10_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P002Z10_A29CFEStatus = new short[1] ;
			P002Z10_A446CFEEmpRuc = new string[] {""} ;
			P002Z10_A26CFEtipo = new short[1] ;
			P002Z10_A27CFESerie = new string[] {""} ;
			P002Z10_A28CFENumero = new int[1] ;
			P002Z11_A1EmpCodigo = new long[1] ;
			P002Z11_A169ProCodigo = new long[1] ;
			P002Z11_A451EmpAmbiente = new short[1] ;
			P002Z12_A27CFESerie = new string[] {""} ;
			P002Z12_A26CFEtipo = new short[1] ;
			P002Z12_A446CFEEmpRuc = new string[] {""} ;
			P002Z12_A28CFENumero = new int[1] ;
			P002Z12_A29CFEStatus = new short[1] ;
			P002Z12_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P002Z12_A1EmpCodigo = new long[1] ;
			A417ResUtiSerie = "";
			P002Z15_A27CFESerie = new string[] {""} ;
			P002Z15_A26CFEtipo = new short[1] ;
			P002Z15_A446CFEEmpRuc = new string[] {""} ;
			P002Z15_A28CFENumero = new int[1] ;
			P002Z15_A29CFEStatus = new short[1] ;
			P002Z15_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P002Z15_A1EmpCodigo = new long[1] ;
			A421ResAnuSerie = "";
			AV146ResPagosCtaTerceros = 0;
			AV49XMLEnvio = "";
			GXt_char2 = "";
			AV148DataHoje = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV168Pgmname = "";
			P002Z19_A156EmpRuc = new string[] {""} ;
			P002Z19_A1286EmpStatus = new short[1] ;
			// Default issuer status, used by S221 when cursor 17 returns no row.
			AV112EmpStatus = 1;
			P002Z21_A40000GXC1 = new int[1] ;
			P002Z21_n40000GXC1 = new bool[] {false} ;
			P002Z22_A394ResTipCFE = new short[1] ;
			P002Z22_A390RptSeq = new int[1] ;
			P002Z22_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P002Z22_A388RptRucEmi = new string[] {""} ;
			P002Z22_A416ResUtiSeq = new short[1] ;
			P002Z24_A390RptSeq = new int[1] ;
			P002Z24_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P002Z24_A388RptRucEmi = new string[] {""} ;
			P002Z24_A393RptStatus = new short[1] ;
			P002Z27_A1084ParVerConector = new string[] {""} ;
			P002Z27_n1084ParVerConector = new bool[] {false} ;
			P002Z27_A224ParCodigo = new long[1] ;
			A1084ParVerConector = "";
			// prpt001__default supplies the cursor definitions that these buffers are matched to
			// by position.
			pr_default = new DataStoreProvider(context, new prpt001__default(),
				new Object[][] {
					new Object[] {
					P002Z2_A29CFEStatus, P002Z2_A57CFETotTipMoeda, P002Z2_A58CFETotTipCambio, P002Z2_A59CFETotMntNaoGravado, P002Z2_A60CFETotMntExportacao, P002Z2_A61CFETotMntImpPercebido, P002Z2_A62CFETotMntIVASuspenso, P002Z2_A63CFETotMntIVAMinima, P002Z2_A64CFETotMntIVABasica, P002Z2_A65CFETotMntIVAOutra,
					P002Z2_A70CFETotIVAOutra, P002Z2_A72CFETotMntTotRetido, P002Z2_A1189CFETotMntCreditoFiscal, P002Z2_n1189CFETotMntCreditoFiscal, P002Z2_A68CFETotIVAMinima, P002Z2_A69CFETotIVABasica, P002Z2_A66CFETotIVATaxMinima, P002Z2_A67CFETotIVATaxBasica, P002Z2_A445CFEAcimaUI, P002Z2_A28CFENumero,
					P002Z2_A1632CFEPagoCuentaTerceros, P002Z2_n1632CFEPagoCuentaTerceros, P002Z2_A447CFEEmpCodDGISucursal, P002Z2_A448CFEDatAssinatura, P002Z2_A32CFEDatEmiss, P002Z2_A26CFEtipo, P002Z2_A446CFEEmpRuc, P002Z2_A1EmpCodigo, P002Z2_A27CFESerie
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
					P002Z7_A1EmpCodigo, P002Z7_A156EmpRuc, P002Z7_A2EmpNomComercial
					}
					, new Object[] {
					P002Z8_A1EmpCodigo, P002Z8_A169ProCodigo, P002Z8_A451EmpAmbiente
					}
					, new Object[] {
					P002Z9_A1EmpCodigo, P002Z9_A1079PdeFchHorEliminado, P002Z9_n1079PdeFchHorEliminado, P002Z9_A1076PdeIP, P002Z9_n1076PdeIP, P002Z9_A1077PdeMacAddress, P002Z9_n1077PdeMacAddress, P002Z9_A1273PdeFuncion, P002Z9_A1078PdeEstado, P002Z9_A1444PdeVersao,
					P002Z9_n1444PdeVersao, P002Z9_A1591PdeFchHorSincOffline, P002Z9_n1591PdeFchHorSincOffline, P002Z9_A1074PdeFchHorComunicacion, P002Z9_A1069PdeCodigo
					}
					, new Object[] {
					P002Z10_A1EmpCodigo, P002Z10_A448CFEDatAssinatura, P002Z10_A29CFEStatus, P002Z10_A446CFEEmpRuc, P002Z10_A26CFEtipo, P002Z10_A27CFESerie, P002Z10_A28CFENumero
					}
					, new Object[] {
					P002Z11_A1EmpCodigo, P002Z11_A169ProCodigo, P002Z11_A451EmpAmbiente
					}
					, new Object[] {
					P002Z12_A27CFESerie, P002Z12_A26CFEtipo, P002Z12_A446CFEEmpRuc, P002Z12_A28CFENumero, P002Z12_A29CFEStatus, P002Z12_A448CFEDatAssinatura, P002Z12_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P002Z15_A27CFESerie, P002Z15_A26CFEtipo, P002Z15_A446CFEEmpRuc, P002Z15_A28CFENumero, P002Z15_A29CFEStatus, P002Z15_A448CFEDatAssinatura, P002Z15_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P002Z19_A156EmpRuc, P002Z19_A1286EmpStatus
					}
					, new Object[] {
					P002Z21_A40000GXC1, P002Z21_n40000GXC1
					}
					, new Object[] {
					P002Z22_A394ResTipCFE, P002Z22_A390RptSeq, P002Z22_A389RptDtaAssinatura, P002Z22_A388RptRucEmi, P002Z22_A416ResUtiSeq
					}
					, new Object[] {
					}
					, new Object[] {
					P002Z24_A390RptSeq, P002Z24_A389RptDtaAssinatura, P002Z24_A388RptRucEmi, P002Z24_A393RptStatus
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P002Z27_A1084ParVerConector, P002Z27_n1084ParVerConector, P002Z27_A224ParCodigo
					}
				}
			);
			// Program name passed to prpt012 by S121.
			AV168Pgmname = "PRPT001";
			/* GeneXus formulas. */
			AV168Pgmname = "PRPT001";
			// Starts the run with no context error set.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Report status returned to the caller: 0 when a check stops the run first, 1 after a
		/// build, 3 after an exception or a failed hand-off in S211.
		/// </summary>
		private short AV129RptStatus ;
		/// <summary>
		/// Set to 1 once cursor 0 returns a row.
		/// </summary>
		private short AV153GXLvl36 ;
		private short A29CFEStatus ;
		private short A66CFETotIVATaxMinima ;
		private short A67CFETotIVATaxBasica ;
		private short A1632CFEPagoCuentaTerceros ;
		private short A447CFEEmpCodDGISucursal ;
		private short A26CFEtipo ;
		private short A393RptStatus ;
		/// <summary>
		/// Error code returned to the caller; subroutines also pass it to S121 for logging.
		/// </summary>
		private short AV33ErrorCode ;
		private short AV83OrdemXMLReporte ;
		private short A394ResTipCFE ;
		private short A902ResXmlOrden ;
		/// <summary>
		/// Sequence of totals rows within one type, reset per type.
		/// </summary>
		private short AV9ResTotSeq ;
		private short AV66ResIVATasaMin ;
		private short AV67ResIVATasaBas ;
		private short A399ResTotSeq ;
		private short A401ResTotCodDGISucur ;
		private short A412ResIVATasaMin ;
		private short A413ResIVATasaBas ;
		private short A1635ResPagosCtaTerceros ;
		private short AV23CFETipo ;
		/// <summary>
		/// Log type for the next S121 call; 0 means the default.
		/// </summary>
		private short AV85TipoLog ;
		private short AV96NotCodigo ;
		private short AV102ErrorCodeAux ;
		private short A451EmpAmbiente ;
		private short AV100EmpAmbiente ;
		private short A1078PdeEstado ;
		private short AV123BrancoCFETipo ;
		private short AV127AuxCFEStatus ;
		private short AV118AuxEmpAmbiente ;
		private short GXt_int9 ;
		private short AV14ContUtil ;
		private short A416ResUtiSeq ;
		private short AV15ContAnul ;
		private short A420ResAnuSeq ;
		private short AV146ResPagosCtaTerceros ;
		private short AV149Month ;
		private short AV150TpComprovante ;
		private short AV86Origem ;
		private short A1286EmpStatus ;
		private short OV112EmpStatus ;
		/// <summary>
		/// Issuer status; starts at 1 so a missing row never counts as status 3.
		/// </summary>
		private short AV112EmpStatus ;
		private int A28CFENumero ;
		private int A390RptSeq ;
		/// <summary>
		/// Report sequence from S231, part of the key of every row written.
		/// </summary>
		private int AV10RptSeq ;
		private int AV160GXV1 ;
		/// <summary>
		/// Previous number in the current series; 0 means no number read yet.
		/// </summary>
		private int AV75NumerAnterior ;
		private int AV76NumeroAtual ;
		private int AV12CFENumeroMenorUtil ;
		private int AV13CFENumeroMaiorUtil ;
		private int A418ResUtiNroDe ;
		private int A419ResUtiNroAte ;
		private int AV17CFENumeroMenorAnul ;
		private int AV16CFENumeroMaiorAnul ;
		private int A422ResAnuNroDe ;
		private int A423ResAnuNroAte ;
		/// <summary>
		/// Value read by cursor 18 before S231 adds one.
		/// </summary>
		private int A40000GXC1 ;
		private long AV147QtdIntentos ;
		private long A1EmpCodigo ;
		private long A1647RptIntentosRechazo ;
		private long A395ResCantDocsUtil ;
		private long A396ResCantDocsMay_topeUI ;
		private long A397ResCantDocsAnulados ;
		private long A398ResCantDocsEmi ;
		private long AV70ResCantDocsMay_topeUI ;
		private long AV27ResCantDocsAnulados ;
		private long A169ProCodigo ;
		private long A1069PdeCodigo ;
		private long AV94PdeCodigo ;
		private long AV26ResCantDocsUtil ;
		private long A224ParCodigo ;
		private decimal A58CFETotTipCambio ;
		private decimal A59CFETotMntNaoGravado ;
		private decimal A60CFETotMntExportacao ;
		private decimal A61CFETotMntImpPercebido ;
		private decimal A62CFETotMntIVASuspenso ;
		private decimal A63CFETotMntIVAMinima ;
		private decimal A64CFETotMntIVABasica ;
		private decimal A65CFETotMntIVAOutra ;
		private decimal A70CFETotIVAOutra ;
		private decimal A72CFETotMntTotRetido ;
		private decimal A1189CFETotMntCreditoFiscal ;
		private decimal A68CFETotIVAMinima ;
		private decimal A69CFETotIVABasica ;
		private decimal AV35CFETotMntNaoGravado ;
		private decimal AV79CFETotMntExportacao ;
		private decimal AV37CFETotMntImpPercebido ;
		private decimal AV38CFETotMntIVASuspenso ;
		private decimal AV80CFETotMntIVAMinima ;
		private decimal AV81CFETotMntIVABasica ;
		private decimal AV82CFETotMntIVAOutra ;
		private decimal AV39CFETotIVAMinima ;
		private decimal AV40CFETotIVABasica ;
		private decimal AV41CFETotIVAOutra ;
		private decimal AV44CFETotMntTotal ;
		private decimal AV45CFETotMntTotRetido ;
		private decimal AV107CFETotMntCreditoFiscal ;
		private decimal AV55ResTotMntNoGrv ;
		private decimal AV36ResTotMntExpyAsim ;
		private decimal AV56ResTotMntImpPerc ;
		private decimal AV57ResTotMntIVAenSusp ;
		private decimal AV58ResTotMntIVATasaMin ;
		private decimal AV59ResTotMntIVATasaBas ;
		private decimal AV60ResTotMntIVAOtra ;
		private decimal AV61ResMntIVATasaMin ;
		private decimal AV63ResMntIVATasaBas ;
		private decimal AV62ResMntIVAOtra ;
		private decimal AV64ResTotMntRetenido ;
		private decimal AV106ResTotMntCreditoFiscal ;
		private decimal AV125ResTotMntTotal ;
		private decimal A402ResTotMntNoGrv ;
		private decimal A403ResTotMntExpyAsim ;
		private decimal A404ResTotMntImpPerc ;
		private decimal A405ResTotMntIVAenSusp ;
		private decimal A406ResTotMntIVATasaMin ;
		private decimal A407ResTotMntIVATasaBas ;
		private decimal A408ResTotMntIVAOtra ;
		private decimal A409ResMntIVATasaMin ;
		private decimal A410ResMntIVATasaBas ;
		private decimal A411ResMntIVAOtra ;
		private decimal A414ResTotMntTotal ;
		private decimal A415ResTotMntRetenido ;
		private decimal A1200ResTotMntCreditoFiscal ;
		private string AV18EmpRuc ;
		private string AV28RptRucEmi ;
		private string scmdbuf ;
		private string A57CFETotTipMoeda ;
		private string A445CFEAcimaUI ;
		private string A27CFESerie ;
		private string A446CFEEmpRuc ;
		private string A388RptRucEmi ;
		private string Gx_emsg ;
		private string AV133auxErrorDsc ;
		private string AV99NotDescricao ;
		private string AV103ErrorMessageAux ;
		private string A2EmpNomComercial ;
		private string A156EmpRuc ;
		private string A1076PdeIP ;
		private string A1077PdeMacAddress ;
		private string A1273PdeFuncion ;
		private string A1444PdeVersao ;
		private string AV144ParVerConectorNova ;
		private string AV139AuxNotDescricao ;
		private string A417ResUtiSerie ;
		private string A421ResAnuSerie ;
		private string GXt_char2 ;
		private string AV168Pgmname ;
		private string A1084ParVerConector ;
		private DateTime A392RptTmstAssReporte ;
		private DateTime A1762RptDtaGenerImpor ;
		private DateTime A1079PdeFchHorEliminado ;
		private DateTime A1591PdeFchHorSincOffline ;
		private DateTime A1074PdeFchHorComunicacion ;
		private DateTime GXt_dtime1 ;
		private DateTime AV110Now ;
		private DateTime AV8Data ;
		private DateTime A448CFEDatAssinatura ;
		private DateTime AV29RptDtaAssinatura ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime A400ResTotDtaEmissao ;
		private DateTime AV21CFEDatEmiss ;
		private DateTime AV145PdeFchHorSincronizacion ;
		private DateTime AV148DataHoje ;
		/// <summary>
		/// Set by a subroutine to make every caller up to executePrivate return at once.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Control-break flag for cursor 0: true when an inner loop already consumed the current
		/// row with readNext.
		/// </summary>
		private bool BRK2Z2 ;
		private bool n1189CFETotMntCreditoFiscal ;
		private bool n1632CFEPagoCuentaTerceros ;
		private bool n1647RptIntentosRechazo ;
		private bool n1762RptDtaGenerImpor ;
		private bool n902ResXmlOrden ;
		private bool AV121isTicket ;
		private bool GXt_boolean7 ;
		private bool GXt_boolean6 ;
		private bool GXt_boolean5 ;
		private bool GXt_boolean4 ;
		private bool GXt_boolean3 ;
		private bool AV124isBoleta ;
		/// <summary>
		/// Set per type from pnuc011; chooses the path after the totals and feeds cursor 10's
		/// filter.
		/// </summary>
		private bool AV87isContingencia ;
		private bool n1079PdeFchHorEliminado ;
		private bool n1076PdeIP ;
		private bool n1077PdeMacAddress ;
		private bool n1444PdeVersao ;
		private bool n1591PdeFchHorSincOffline ;
		private bool AV142isGeraNotificacao ;
		private bool AV132isTemCFEFirmado ;
		/// <summary>
		/// Same role for cursor 10 in S161; BRK2Z19 does the same for cursor 13 in S171.
		/// </summary>
		private bool BRK2Z15 ;
		private bool BRK2Z19 ;
		private bool GXt_boolean8 ;
		private bool n40000GXC1 ;
		private bool AV126isTemContingenciaUtilizada ;
		private bool n1084ParVerConector ;
		/// <summary>
		/// XML from prpt002; an empty value counts as failure in S201.
		/// </summary>
		private string AV49XMLEnvio ;
		private string AV140OrigemChamada ;
		private string AV32ErrorMessage ;
		/// <summary>
		/// Receives the out message in executeUdp, which returns it instead.
		/// </summary>
		private string aP7_ErrorMessage ;
		/// <summary>
		/// Statuses that pass the group checks (2, 4, 5, 6); the dynamic filters of cursors 0 and
		/// 10 also read it.
		/// </summary>
		private GxSimpleCollection<short> AV128AuxCFEStatusCollection ;
		/// <summary>
		/// Statuses whose amounts are added to the totals (2, 4, 5).
		/// </summary>
		private GxSimpleCollection<short> AV138AuxCFEStatusMontosCollection ;
		private GxSimpleCollection<short> AV122CollectionNotCodigo ;
		/// <summary>
		/// Pde codes listed by S131; any entry stops the run.
		/// </summary>
		private GxSimpleCollection<long> AV93offPdeCodigoCollection ;
		/// <summary>
		/// Default data store; its smart cache is flagged after each write.
		/// </summary>
		private IGxDataStore dsDefault ;
		private SdtSDTCreaNotificacion AV89SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV88SDTCreaNotificacion_Notificacion ;
		/// <summary>
		/// Runs every cursor of this procedure by number.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// P002Z2 arrays are one-element buffers refilled on each cursor 0 read; the main loop
		/// compares them with the A fields to find group breaks.
		/// </summary>
		private short[] P002Z2_A29CFEStatus ;
		private string[] P002Z2_A57CFETotTipMoeda ;
		private decimal[] P002Z2_A58CFETotTipCambio ;
		private decimal[] P002Z2_A59CFETotMntNaoGravado ;
		private decimal[] P002Z2_A60CFETotMntExportacao ;
		private decimal[] P002Z2_A61CFETotMntImpPercebido ;
		private decimal[] P002Z2_A62CFETotMntIVASuspenso ;
		private decimal[] P002Z2_A63CFETotMntIVAMinima ;
		private decimal[] P002Z2_A64CFETotMntIVABasica ;
		private decimal[] P002Z2_A65CFETotMntIVAOutra ;
		private decimal[] P002Z2_A70CFETotIVAOutra ;
		private decimal[] P002Z2_A72CFETotMntTotRetido ;
		private decimal[] P002Z2_A1189CFETotMntCreditoFiscal ;
		private bool[] P002Z2_n1189CFETotMntCreditoFiscal ;
		private decimal[] P002Z2_A68CFETotIVAMinima ;
		private decimal[] P002Z2_A69CFETotIVABasica ;
		private short[] P002Z2_A66CFETotIVATaxMinima ;
		private short[] P002Z2_A67CFETotIVATaxBasica ;
		private string[] P002Z2_A445CFEAcimaUI ;
		private int[] P002Z2_A28CFENumero ;
		private short[] P002Z2_A1632CFEPagoCuentaTerceros ;
		private bool[] P002Z2_n1632CFEPagoCuentaTerceros ;
		private short[] P002Z2_A447CFEEmpCodDGISucursal ;
		private DateTime[] P002Z2_A448CFEDatAssinatura ;
		private DateTime[] P002Z2_A32CFEDatEmiss ;
		private short[] P002Z2_A26CFEtipo ;
		private string[] P002Z2_A446CFEEmpRuc ;
		private long[] P002Z2_A1EmpCodigo ;
		private string[] P002Z2_A27CFESerie ;
		private long[] P002Z7_A1EmpCodigo ;
		private string[] P002Z7_A156EmpRuc ;
		private string[] P002Z7_A2EmpNomComercial ;
		private long[] P002Z8_A1EmpCodigo ;
		private long[] P002Z8_A169ProCodigo ;
		private short[] P002Z8_A451EmpAmbiente ;
		private long[] P002Z9_A1EmpCodigo ;
		private DateTime[] P002Z9_A1079PdeFchHorEliminado ;
		private bool[] P002Z9_n1079PdeFchHorEliminado ;
		private string[] P002Z9_A1076PdeIP ;
		private bool[] P002Z9_n1076PdeIP ;
		private string[] P002Z9_A1077PdeMacAddress ;
		private bool[] P002Z9_n1077PdeMacAddress ;
		private string[] P002Z9_A1273PdeFuncion ;
		private short[] P002Z9_A1078PdeEstado ;
		private string[] P002Z9_A1444PdeVersao ;
		private bool[] P002Z9_n1444PdeVersao ;
		private DateTime[] P002Z9_A1591PdeFchHorSincOffline ;
		private bool[] P002Z9_n1591PdeFchHorSincOffline ;
		private DateTime[] P002Z9_A1074PdeFchHorComunicacion ;
		private long[] P002Z9_A1069PdeCodigo ;
		private long[] P002Z10_A1EmpCodigo ;
		private DateTime[] P002Z10_A448CFEDatAssinatura ;
		private short[] P002Z10_A29CFEStatus ;
		private string[] P002Z10_A446CFEEmpRuc ;
		private short[] P002Z10_A26CFEtipo ;
		private string[] P002Z10_A27CFESerie ;
		private int[] P002Z10_A28CFENumero ;
		private long[] P002Z11_A1EmpCodigo ;
		private long[] P002Z11_A169ProCodigo ;
		private short[] P002Z11_A451EmpAmbiente ;
		private string[] P002Z12_A27CFESerie ;
		private short[] P002Z12_A26CFEtipo ;
		private string[] P002Z12_A446CFEEmpRuc ;
		private int[] P002Z12_A28CFENumero ;
		private short[] P002Z12_A29CFEStatus ;
		private DateTime[] P002Z12_A448CFEDatAssinatura ;
		private long[] P002Z12_A1EmpCodigo ;
		private string[] P002Z15_A27CFESerie ;
		private short[] P002Z15_A26CFEtipo ;
		private string[] P002Z15_A446CFEEmpRuc ;
		private int[] P002Z15_A28CFENumero ;
		private short[] P002Z15_A29CFEStatus ;
		private DateTime[] P002Z15_A448CFEDatAssinatura ;
		private long[] P002Z15_A1EmpCodigo ;
		private string[] P002Z19_A156EmpRuc ;
		private short[] P002Z19_A1286EmpStatus ;
		private int[] P002Z21_A40000GXC1 ;
		private bool[] P002Z21_n40000GXC1 ;
		private short[] P002Z22_A394ResTipCFE ;
		private int[] P002Z22_A390RptSeq ;
		private DateTime[] P002Z22_A389RptDtaAssinatura ;
		private string[] P002Z22_A388RptRucEmi ;
		private short[] P002Z22_A416ResUtiSeq ;
		private int[] P002Z24_A390RptSeq ;
		private DateTime[] P002Z24_A389RptDtaAssinatura ;
		private string[] P002Z24_A388RptRucEmi ;
		private short[] P002Z24_A393RptStatus ;
		private string[] P002Z27_A1084ParVerConector ;
		private bool[] P002Z27_n1084ParVerConector ;
		private long[] P002Z27_A224ParCodigo ;
		private int aP4_RptSeq ;
		private short aP5_RptStatus ;
		private short aP6_ErrorCode ;
	}

}
