/*
 * Builds a report for one issuer RUC (AV18EmpRuc) and a signature-date range. It writes a header
 * row, one summary row per CFE type, totals rows per emission date and branch, and the used and
 * annulled number ranges, then asks prpt002 for the XML. executePrivate first runs guard
 * subroutines that check the company status, the active certificate, offline PDE devices and
 * pending contingency documents; any of them can stop the run by setting returnInSub. It then
 * takes the next report sequence and walks cursor 0 with nested control-break loops. The
 * subroutines share state only through instance fields such as AV10RptSeq, AV23CFETipo,
 * AV29RptDtaAssinatura and the AV33/AV32 error pair, so their call order matters. Every exit goes
 * through cleanup, which commits the data stores.
 */
using System;
using System.Threading;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.XML;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure prpt001
	/// </summary>
	public class prpt001 : GXWinProcedure
	{
		/// <summary>
		/// Main-program constructor. It builds its own GxContext, loads the data stores and passes
		/// the handle and ModelContext to the base class. IsMain true makes cleanup close the
		/// connections when the run ends.
		/// </summary>
		public prpt001( int hnd ,
		                ModelContext jContext ) : base( hnd, jContext )
		{
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Same setup as the handle constructor but without a handle or ModelContext. This instance
		/// still owns its context, so cleanup closes its connections.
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
		/// Runs inside a caller's context and uses that context's "Default" data store. IsMain
		/// false leaves the connections open for the caller when cleanup runs.
		/// </summary>
		public prpt001(IGxContext context ) : base( -1, null )
		{
			this.context = context;
			dsDefault = context.GetDataStore("Default");
			IsMain = false;
		}

		/// <summary>
		/// Caller-context variant that also forwards the handle and ModelContext to the base class.
		/// The caller keeps ownership of the connections.
		/// </summary>
		public prpt001( IGxContext context ,
		                int hnd ,
		                ModelContext jContext ) : base( hnd, jContext )
		{
			this.context = context;
			dsDefault = context.GetDataStore("Default");
			IsMain = false;
		}

		/// <summary>
		/// Holds nothing to free. Data-store work is committed and connections are closed by
		/// cleanup at the end of each run.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. It copies the inputs into fields and resets the sequence and
		/// error pair. initialize must run before executePrivate because it allocates the row
		/// buffers and builds pr_default. On success the outputs are the new sequence, 0 and an
		/// empty message; after an early stop they carry whatever code and message the stopping
		/// subroutine left in AV33ErrorCode and AV32ErrorMessage.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
		                     DateTime aP1_Data ,
		                     DateTime aP2_DataIni ,
		                     DateTime aP3_DataFim ,
		                     out int aP4_RptSeq ,
		                     out short aP5_ErrorCode ,
		                     out string aP6_ErrorMessage )
		{
			this.AV18EmpRuc = aP0_EmpRuc;
			this.AV8Data = aP1_Data;
			this.AV19DataIni = aP2_DataIni;
			this.AV20DataFim = aP3_DataFim;
			this.AV10RptSeq = 0 ;
			this.AV33ErrorCode = 0 ;
			this.AV32ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP4_RptSeq=this.AV10RptSeq;
			aP5_ErrorCode=this.AV33ErrorCode;
			aP6_ErrorMessage=this.AV32ErrorMessage;
		}

		/// <summary>
		/// Same run as execute, but the error message comes back as the return value instead of an
		/// out parameter. The assignment to aP6_ErrorMessage writes the private field of that name,
		/// since this overload has no such parameter.
		/// </summary>
		public string executeUdp( string aP0_EmpRuc ,
		                          DateTime aP1_Data ,
		                          DateTime aP2_DataIni ,
		                          DateTime aP3_DataFim ,
		                          out int aP4_RptSeq ,
		                          out short aP5_ErrorCode )
		{
			this.AV18EmpRuc = aP0_EmpRuc;
			this.AV8Data = aP1_Data;
			this.AV19DataIni = aP2_DataIni;
			this.AV20DataFim = aP3_DataFim;
			this.AV10RptSeq = 0 ;
			this.AV33ErrorCode = 0 ;
			this.AV32ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP4_RptSeq=this.AV10RptSeq;
			aP5_ErrorCode=this.AV33ErrorCode;
			aP6_ErrorMessage=this.AV32ErrorMessage;
			return AV32ErrorMessage ;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool worker instead of the calling thread. A fresh
		/// prpt001 gets the inputs, takes the submit configuration from this context and is
		/// initialized here; executePrivateCatch then runs it. The method returns without waiting,
		/// and its out values are read from this instance's fields, not from the queued instance.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
		                           DateTime aP1_Data ,
		                           DateTime aP2_DataIni ,
		                           DateTime aP3_DataFim ,
		                           out int aP4_RptSeq ,
		                           out short aP5_ErrorCode ,
		                           out string aP6_ErrorMessage )
		{
			prpt001 objprpt001;
			objprpt001 = new prpt001();
			objprpt001.AV18EmpRuc = aP0_EmpRuc;
			objprpt001.AV8Data = aP1_Data;
			objprpt001.AV19DataIni = aP2_DataIni;
			objprpt001.AV20DataFim = aP3_DataFim;
			objprpt001.AV10RptSeq = 0 ;
			objprpt001.AV33ErrorCode = 0 ;
			objprpt001.AV32ErrorMessage = "" ;
			objprpt001.context.SetSubmitInitialConfig(context);
			objprpt001.initialize();
			// The new instance is passed as the state object. The callback is wrapped by
			// GXProcedure.PropagateCulture before it is queued.
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objprpt001);
			aP4_RptSeq=this.AV10RptSeq;
			aP5_ErrorCode=this.AV33ErrorCode;
			aP6_ErrorMessage=this.AV32ErrorMessage;
		}

		/// <summary>
		/// Worker body for executeSubmit. Any exception from executePrivate is written to the event
		/// log under "Design" and then rethrown on the worker thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prpt001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// The guard subroutines run first in a fixed order, and executePrivate checks returnInSub
		/// after each one, ending through cleanup when it is set. S211 has to come after the guards
		/// and before cursor 0, because every row written below carries AV10RptSeq. The cursor loop
		/// writes the report, the empty-period branch writes a bare header, and S191 produces the
		/// XML last.
		/// </summary>
		void executePrivate( )
		{
			// Start and end markers are written through pdbg001 with the program name that
			// initialize sets.
			new pdbg001(context, remoteHandle, jContext ).execute(  AV131Pgmname, "INICIO_Cria_Reporte_Diario", "");
			// Defaults the report key to the input date and RUC, which the guard subroutines use
			// in their notifications. The loop below replaces the date with each group's signature
			// date.
			AV29RptDtaAssinatura = AV8Data;
			AV28RptRucEmi = AV18EmpRuc;
			/* Execute user subroutine: S201 */
			S201 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S141 */
			S141 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S211 */
			S211 ();
			if (returnInSub) { cleanup(); return; }
			// A single timestamp from pnuc140 stamps every header row this run inserts, so all
			// headers of one run share the same value.
			GXt_dtime1 = AV110Now;
			new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
			AV110Now = GXt_dtime1;
			// Stays 0 when cursor 0 returns no row, which triggers the bare-header insert after
			// the loop. Cursor 0 reads the CFE rows of AV18EmpRuc between AV19DataIni and
			// AV20DataFim. The nested loops rely on them arriving grouped by RUC, signature date,
			// type, emission date and branch, because each level only compares the current row
			// with the values it saved.
			AV132GXLvl21 = 0;
			/* Using cursor P002Z2 */
			pr_default.execute(0, new Object[] {AV18EmpRuc, AV19DataIni, AV20DataFim});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// BRK2Z2 false means the current cursor row has not been consumed yet. The inner
				// loops set it true right before readNext, so outer levels can tell whether they
				// still have to advance.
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
				A447CFEEmpCodDGISucursal = P002Z2_A447CFEEmpCodDGISucursal[0];
				A448CFEDatAssinatura = P002Z2_A448CFEDatAssinatura[0];
				A32CFEDatEmiss = P002Z2_A32CFEDatEmiss[0];
				A26CFEtipo = P002Z2_A26CFEtipo[0];
				A446CFEEmpRuc = P002Z2_A446CFEEmpRuc[0];
				A1EmpCodigo = P002Z2_A1EmpCodigo[0];
				A27CFESerie = P002Z2_A27CFESerie[0];
				AV132GXLvl21 = 1;
				// Start of a RUC-and-signature-date group. The group's signature date becomes the
				// report date for its header and for every child row written under it.
				AV29RptDtaAssinatura = A448CFEDatAssinatura;
				A388RptRucEmi = A446CFEEmpRuc;
				A389RptDtaAssinatura = AV29RptDtaAssinatura;
				A390RptSeq = AV10RptSeq;
				A392RptTmstAssReporte = AV110Now;
				A393RptStatus = 1;
				/* Using cursor P002Z3 */
				pr_default.execute(1, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A392RptTmstAssReporte, A393RptStatus});
				// Closes the header insert and then reads its status. Status 1 means the insert
				// was not applied; that only sets Gx_err and the GXM_noupdate message, and the
				// loop goes on.
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001") ;
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1 ;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
				}
				// Each header logs code 53 through S121, using the text from pnuc020 followed by
				// the key. For example, sequence 3 produces a message ending in "Seq: 3]". S121
				// resets the log type after every call, so this event gets its default type 3. A
				// run that reaches the end clears this code and message again.
				AV33ErrorCode = 53;
				GXt_char2 = AV32ErrorMessage;
				new pnuc020(context, remoteHandle, jContext ).execute(  AV33ErrorCode, out  GXt_char2) ;
				AV32ErrorMessage = GXt_char2;
				AV32ErrorMessage = AV32ErrorMessage + "[RucEmi: " + A446CFEEmpRuc + ", ";
				AV32ErrorMessage = AV32ErrorMessage + "DtaAssinatura: " + StringUtil.Trim( context.localUtil.DToC( A448CFEDatAssinatura, 2, "/")) + ", ";
				AV32ErrorMessage = AV32ErrorMessage + "Seq: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10RptSeq), 5, 0)) + "]";
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) { pr_default.close(0); cleanup(); return; }
				// Type level, limited to the same RUC and signature date. Each CFE type gets one
				// summary row.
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
					A447CFEEmpCodDGISucursal = P002Z2_A447CFEEmpCodDGISucursal[0];
					A32CFEDatEmiss = P002Z2_A32CFEDatEmiss[0];
					A26CFEtipo = P002Z2_A26CFEtipo[0];
					A1EmpCodigo = P002Z2_A1EmpCodigo[0];
					A27CFESerie = P002Z2_A27CFESerie[0];
					// prpt011 maps the CFE type to the value stored as ResXmlOrden on the summary
					// row.
					new prpt011(context, remoteHandle, jContext ).execute(  A26CFEtipo, out  AV83OrdemXMLReporte) ;
					A388RptRucEmi = A446CFEEmpRuc;
					A389RptDtaAssinatura = AV29RptDtaAssinatura;
					A390RptSeq = AV10RptSeq;
					A394ResTipCFE = A26CFEtipo;
					// The summary row is inserted with all document counts at 0. S171 fills them
					// in after the type group has been read.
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
						context.Gx_err = 1 ;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
					// The totals sequence and the above-UI count restart for each type. The
					// above-UI count keeps growing across all emission-date groups of that type
					// and is written by S171.
					AV9ResTotSeq = 0;
					AV70ResCantDocsMay_topeUI = 0;
					// Emission-date level inside the type. The S181 call below clears every
					// accumulator before one date-and-branch group is summed.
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
						A447CFEEmpCodDGISucursal = P002Z2_A447CFEEmpCodDGISucursal[0];
						A32CFEDatEmiss = P002Z2_A32CFEDatEmiss[0];
						A1EmpCodigo = P002Z2_A1EmpCodigo[0];
						A27CFESerie = P002Z2_A27CFESerie[0];
						/* Execute user subroutine: S181 */
						S181 ();
						if (returnInSub) { pr_default.close(0); cleanup(); return; }
						// Only rows whose status is 2, 4 or 5 are added to the totals. The list is
						// rebuilt for every group.
						AV128AuxCFEStatusCollection.Clear();
						AV128AuxCFEStatusCollection.Add((int)(2), 0);
						AV128AuxCFEStatusCollection.Add((int)(4), 0);
						AV128AuxCFEStatusCollection.Add((int)(5), 0);
						// Innermost loop over rows with the same emission date. A change of branch
						// (A447) ends the group with break and leaves that row unread, so the next
						// pass of the emission-date loop starts a new totals row for it.
						while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P002Z2_A446CFEEmpRuc[0], A446CFEEmpRuc) == 0 ) && ( P002Z2_A448CFEDatAssinatura[0] == A448CFEDatAssinatura ) && ( P002Z2_A26CFEtipo[0] == A26CFEtipo ) && ( P002Z2_A32CFEDatEmiss[0] == A32CFEDatEmiss ) )
						{
							if ( ! ( P002Z2_A447CFEEmpCodDGISucursal[0] == A447CFEEmpCodDGISucursal ) )
							{
								break;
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
							// IndexOf returns a position above 0 only when the status is in the
							// list. Rows with other statuses are not summed, but the cursor still
							// moves past them.
							if ( AV128AuxCFEStatusCollection.IndexOf((int)(A29CFEStatus)) > 0 )
							{
								GXt_boolean3 = false;
								GXt_boolean4 = false;
								GXt_boolean5 = false;
								GXt_boolean6 = false;
								GXt_boolean7 = false;
								GXt_boolean8 = false;
								// Only the second output of pnuc010, AV121isTicket, is kept here.
								// The other outputs land in scratch variables that were cleared
								// first.
								new pnuc010(context, remoteHandle, jContext ).execute(  A26CFEtipo, out  GXt_boolean3, out  AV121isTicket, out  GXt_boolean4, out  GXt_boolean5, out  GXt_boolean6, out  GXt_boolean7, out  GXt_boolean8) ;
								// Amounts in a currency other than "UYU" are converted with the
								// row's exchange rate. A zero rate sets every converted amount to
								// 0 instead of keeping the foreign values.
								if ( StringUtil.StrCmp(A57CFETotTipMoeda, "UYU") != 0 )
								{
									if ( (Convert.ToDecimal(0)==A58CFETotTipCambio) )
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
										// For non-UYU rows the minimum and basic IVA amounts are
										// recomputed from the converted net values, at 10% and
										// 22%, instead of converting the stored IVA. For example,
										// a basic net of 100 at rate 40 becomes 4000, with IVA
										// 880. The other IVA amount is converted from its stored
										// value.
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
									// "UYU" rows are taken exactly as stored, including their
									// stored IVA amounts.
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
								// Adds the row's converted or copied amounts into the group
								// totals, which S181 zeroed at the start of the group.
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
								// The first non-zero tax rate seen in the group is kept, and later
								// rows cannot change it.
								if ( 0 == AV66ResIVATasaMin )
								{
									AV66ResIVATasaMin = A66CFETotIVATaxMinima;
								}
								if ( 0 == AV67ResIVATasaBas )
								{
									AV67ResIVATasaBas = A67CFETotIVATaxBasica;
								}
								AV64ResTotMntRetenido = (decimal)(AV64ResTotMntRetenido+AV45CFETotMntTotRetido);
								AV106ResTotMntCreditoFiscal = (decimal)(AV106ResTotMntCreditoFiscal+AV107CFETotMntCreditoFiscal);
								// A row counts toward the above-UI total only when A445CFEAcimaUI
								// is "S" and pnuc010 reported the type as a ticket.
								if ( StringUtil.StrCmp(A445CFEAcimaUI, "S") == 0 && AV121isTicket )
								{
									AV70ResCantDocsMay_topeUI = (long)(AV70ResCantDocsMay_topeUI+1);
								}
							}
							// Marks the row as consumed before moving the cursor, so the outer
							// levels do not advance a second time.
							BRK2Z2 = true;
							pr_default.readNext(0);
						}
						GXt_boolean8 = false;
						GXt_boolean7 = false;
						GXt_boolean6 = false;
						GXt_boolean5 = false;
						GXt_boolean4 = false;
						GXt_boolean3 = false;
						// Same pnuc010 call as above, but this time only the last output,
						// AV124isBoleta, is kept.
						new pnuc010(context, remoteHandle, jContext ).execute(  A26CFEtipo, out  GXt_boolean8, out  GXt_boolean7, out  GXt_boolean6, out  GXt_boolean5, out  GXt_boolean4, out  GXt_boolean3, out  AV124isBoleta) ;
						// For boleta types the total is only the untaxed amount plus the suspended
						// IVA. For example, 50 and 10 give 60. Other types add all ten accumulated
						// amounts.
						if ( AV124isBoleta )
						{
							AV125ResTotMntTotal = (decimal)(AV55ResTotMntNoGrv+AV57ResTotMntIVAenSusp);
						}
						else
						{
							AV125ResTotMntTotal = (decimal)(AV55ResTotMntNoGrv+AV36ResTotMntExpyAsim+AV56ResTotMntImpPerc+AV57ResTotMntIVAenSusp+AV58ResTotMntIVATasaMin+AV59ResTotMntIVATasaBas+AV60ResTotMntIVAOtra+AV61ResMntIVATasaMin+AV63ResMntIVATasaBas+AV62ResMntIVAOtra);
						}
						// Each date-and-branch group gets the next totals sequence within its
						// type: 1, 2, 3 and so on. The totals row then takes the report key plus
						// the group's date, branch and sums.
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
						/* Using cursor P002Z5 */
						pr_default.execute(3, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A399ResTotSeq, A400ResTotDtaEmissao, A401ResTotCodDGISucur, A402ResTotMntNoGrv, A403ResTotMntExpyAsim, A404ResTotMntImpPerc, A405ResTotMntIVAenSusp, A406ResTotMntIVATasaMin, A407ResTotMntIVATasaBas, A408ResTotMntIVAOtra, A409ResMntIVATasaMin, A410ResMntIVATasaBas, A411ResMntIVAOtra, A412ResIVATasaMin, A413ResIVATasaBas, A414ResTotMntTotal, A415ResTotMntRetenido, A1200ResTotMntCreditoFiscal});
						// Closes the totals insert. A status of 1 only sets Gx_err and the
						// message; it does not stop the loop.
						pr_default.close(3);
						dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais") ;
						if ( (pr_default.getStatus(3) == 1) )
						{
							context.Gx_err = 1 ;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0 ;
							Gx_emsg = "" ;
						}
						// If nothing consumed the current row in this pass, the cursor is advanced
						// so the loop cannot read the same row again.
						if ( ! BRK2Z2 )
						{
							BRK2Z2 = true;
							pr_default.readNext(0);
						}
					}
					// After the type group, AV23CFETipo carries the type into S151, S161, S171 and
					// S221, which read it from the field instead of taking a parameter.
					AV21CFEDatEmiss = A32CFEDatEmiss;
					AV23CFETipo = A26CFEtipo;
					GXt_boolean8 = AV87isContingencia;
					// pnuc011 decides whether the type is a contingency type, and that choice
					// selects which follow-up subroutines run.
					new pnuc011(context, remoteHandle, jContext ).execute(  A26CFEtipo, out  GXt_boolean8) ;
					AV87isContingencia = GXt_boolean8;
					// Normal types write the used ranges, then the annulled ranges, then store the
					// counts on the summary row.
					if ( ! AV87isContingencia )
					{
						/* Execute user subroutine: S151 */
						S151 ();
						if (returnInSub) { pr_default.close(0); cleanup(); return; }
						/* Execute user subroutine: S161 */
						S161 ();
						if (returnInSub) { pr_default.close(0); cleanup(); return; }
						/* Execute user subroutine: S171 */
						S171 ();
						if (returnInSub) { pr_default.close(0); cleanup(); return; }
					}
					else
					{
						/* Execute user subroutine: S151 */
						S151 ();
						if (returnInSub) { pr_default.close(0); cleanup(); return; }
						// Contingency types do not compute annulled ranges and report zero
						// annulled. After S171, S221 runs statement 21 when S151 wrote no used
						// range for the type.
						AV27ResCantDocsAnulados = 0;
						/* Execute user subroutine: S171 */
						S171 ();
						if (returnInSub) { pr_default.close(0); cleanup(); return; }
						/* Execute user subroutine: S221 */
						S221 ();
						if (returnInSub) { pr_default.close(0); cleanup(); return; }
					}
					if ( ! BRK2Z2 )
					{
						BRK2Z2 = true;
						pr_default.readNext(0);
					}
				}
				// Top-level advance for the RUC-and-date group, used only when no inner loop
				// consumed the row.
				if ( ! BRK2Z2 )
				{
					BRK2Z2 = true;
					pr_default.readNext(0);
				}
			}
			pr_default.close(0);
			// No CFE was found in the period. A header with the input date, the current sequence,
			// the run timestamp and status 1 is still inserted, and S191 then runs against that
			// key.
			if ( AV132GXLvl21 == 0 )
			{
				A388RptRucEmi = AV18EmpRuc;
				A389RptDtaAssinatura = AV8Data;
				A390RptSeq = AV10RptSeq;
				A392RptTmstAssReporte = AV110Now;
				A393RptStatus = 1;
				/* Using cursor P002Z6 */
				pr_default.execute(4, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A392RptTmstAssReporte, A393RptStatus});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001") ;
				if ( (pr_default.getStatus(4) == 1) )
				{
					context.Gx_err = 1 ;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
				}
				// Restores the report date to the input date, because S191 and S121 read
				// AV29RptDtaAssinatura.
				AV29RptDtaAssinatura = AV8Data;
			}
			// S191, which comes right after this end marker, builds the XML. If the XML fails,
			// S191 reports it and stops the run through returnInSub, leaving its own code and
			// message as the outputs.
			new pdbg001(context, remoteHandle, jContext ).execute(  AV131Pgmname, "FIM_Cria_Reporte_Diario", "");
			/* Execute user subroutine: S191 */
			S191 ();
			if (returnInSub) { cleanup(); return; }
			// Reaching this line means every step completed, so the code 53 and message left by
			// the loop are cleared before cleanup.
			AV33ErrorCode = 0;
			AV32ErrorMessage = "";
			cleanup();
		}

		/// <summary>
		/// Stops the run when cursor 5 returns no row for AV18EmpRuc. Only the existence of a first
		/// row matters; its columns are read but not used. On failure it logs code 201, sends
		/// notification 41 with action 4, whose pnuc023 text is formatted with the RUC, and sets
		/// returnInSub.
		/// </summary>
		protected void S111( )
		{
			/* 'GRAVA_ERROR_CODES' Routine */
			AV77ExisteCertificadoAtivo = false;
			/* Using cursor P002Z7 */
			pr_default.execute(5, new Object[] {AV18EmpRuc});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A180CerAtivoInativo = P002Z7_A180CerAtivoInativo[0];
				n180CerAtivoInativo = P002Z7_n180CerAtivoInativo[0];
				A156EmpRuc = P002Z7_A156EmpRuc[0];
				A173CerSequencial = P002Z7_A173CerSequencial[0];
				AV77ExisteCertificadoAtivo = true;
				break;
			}
			pr_default.close(5);
			if ( ! AV77ExisteCertificadoAtivo )
			{
				AV33ErrorCode = 201;
				AV32ErrorMessage = ((string)((string)"Ningún certificado activo encontrado."));
				AV85TipoLog = 1;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				AV96NotCodigo = 41;
				GXt_char2 = AV99NotDescricao;
				new pnuc023(context, remoteHandle, jContext ).execute(  AV96NotCodigo, out  GXt_char2) ;
				AV99NotDescricao = GXt_char2;
				AV99NotDescricao = StringUtil.Format( AV99NotDescricao, AV18EmpRuc, "", "", "", "", "", "", "", "");
				AV89SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				AV88SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV88SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
				AV88SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV96NotCodigo;
				AV88SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV99NotDescricao;
				AV88SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV18EmpRuc;
				AV89SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV88SDTCreaNotificacion_Notificacion, 0);
				// The 201 code and message are saved because pnuc024 writes its own result into
				// the same fields. They are restored afterwards, so the caller sees the
				// certificate error and a failed notification is only logged.
				AV102ErrorCodeAux = AV33ErrorCode;
				AV103ErrorMessageAux = AV32ErrorMessage;
				new pnuc024(context, remoteHandle, jContext ).execute(  AV89SDTCreaNotificacion, out  AV33ErrorCode, out  AV32ErrorMessage) ;
				if ( AV33ErrorCode != 0 )
				{
					AV85TipoLog = 1;
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
				}
				AV33ErrorCode = AV102ErrorCodeAux;
				AV32ErrorMessage = AV103ErrorMessageAux;
				// Tells executePrivate to stop. The `if (true) return` line just leaves the
				// subroutine.
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Collects the PDE codes of companies with AV18EmpRuc that are in environment 3 and whose
		/// last communication date is on or before AV20DataFim. If any are found, it logs code 403
		/// listing them, sends notification 61 with action 6 for this report key, and stops the
		/// run. Otherwise it hands notification codes 61 and 62 and the report date to pcfe120.
		/// </summary>
		protected void S131( )
		{
			/* 'GRAVA_ERROR_CODES_OFF' Routine */
			AV33ErrorCode = 0;
			AV93offPdeCodigoCollection.Clear();
			/* Using cursor P002Z8 */
			pr_default.execute(6, new Object[] {AV18EmpRuc});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A1EmpCodigo = P002Z8_A1EmpCodigo[0];
				A156EmpRuc = P002Z8_A156EmpRuc[0];
				A2EmpNomComercial = P002Z8_A2EmpNomComercial[0];
				/* Using cursor P002Z9 */
				pr_default.execute(7, new Object[] {A1EmpCodigo});
				// Only the first row of cursor 7 is used. AV100EmpAmbiente keeps its earlier value
				// when cursor 7 returns no row for a company.
				while ( (pr_default.getStatus(7) != 101) )
				{
					A169ProCodigo = P002Z9_A169ProCodigo[0];
					A451EmpAmbiente = P002Z9_A451EmpAmbiente[0];
					AV100EmpAmbiente = A451EmpAmbiente;
					break;
				}
				pr_default.close(7);
				if ( AV100EmpAmbiente == 3 )
				{
					/* Using cursor P002Z10 */
					pr_default.execute(8, new Object[] {A1EmpCodigo});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A1079PdeFchHorEliminado = P002Z10_A1079PdeFchHorEliminado[0];
						n1079PdeFchHorEliminado = P002Z10_n1079PdeFchHorEliminado[0];
						A1076PdeIP = P002Z10_A1076PdeIP[0];
						n1076PdeIP = P002Z10_n1076PdeIP[0];
						A1077PdeMacAddress = P002Z10_A1077PdeMacAddress[0];
						n1077PdeMacAddress = P002Z10_n1077PdeMacAddress[0];
						A1273PdeFuncion = P002Z10_A1273PdeFuncion[0];
						A1078PdeEstado = P002Z10_A1078PdeEstado[0];
						A1074PdeFchHorComunicacion = P002Z10_A1074PdeFchHorComunicacion[0];
						A1069PdeCodigo = P002Z10_A1069PdeCodigo[0];
						A1076PdeIP = P002Z10_A1076PdeIP[0];
						n1076PdeIP = P002Z10_n1076PdeIP[0];
						A1077PdeMacAddress = P002Z10_A1077PdeMacAddress[0];
						n1077PdeMacAddress = P002Z10_n1077PdeMacAddress[0];
						A1273PdeFuncion = P002Z10_A1273PdeFuncion[0];
						A1078PdeEstado = P002Z10_A1078PdeEstado[0];
						A1074PdeFchHorComunicacion = P002Z10_A1074PdeFchHorComunicacion[0];
						// ResetTime drops the time part. A device whose last communication was
						// late on AV20DataFim therefore still counts as that day and is collected.
						AV101PdeFchComunicacion = DateTimeUtil.ResetTime(A1074PdeFchHorComunicacion);
						if ( AV101PdeFchComunicacion <= AV20DataFim )
						{
							AV93offPdeCodigoCollection.Add(A1069PdeCodigo, 0);
						}
						pr_default.readNext(8);
					}
					pr_default.close(8);
				}
				pr_default.readNext(6);
			}
			pr_default.close(6);
			// The environment test uses AV100EmpAmbiente as left by the last company read by
			// cursor 6.
			if ( ( AV93offPdeCodigoCollection.Count > 0 ) && ( AV100EmpAmbiente == 3 ) )
			{
				AV33ErrorCode = 403;
				GXt_char2 = AV32ErrorMessage;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV33ErrorCode,  0L, out  GXt_char2) ;
				AV32ErrorMessage = GXt_char2;
				AV32ErrorMessage += " [";
				// Appends one "PDE<code>, " entry per collected code, reading the collection from
				// position 1 to Count. For example, code 12 adds "PDE12, ".
				AV140GXV1 = 1;
				while ( AV140GXV1 <= AV93offPdeCodigoCollection.Count )
				{
					AV94PdeCodigo = (long)(AV93offPdeCodigoCollection.GetNumeric(AV140GXV1));
					AV32ErrorMessage = AV32ErrorMessage + "PDE" + StringUtil.Trim( StringUtil.Str( (decimal)(AV94PdeCodigo), 10, 0)) + ", ";
					AV140GXV1 = (int)(AV140GXV1+1);
				}
				// Cuts the text by one character before the closing bracket is appended.
				AV32ErrorMessage = StringUtil.Substring( AV32ErrorMessage, 1, StringUtil.Len( AV32ErrorMessage) - 1);
				AV32ErrorMessage += "]";
				AV85TipoLog = 1;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				AV96NotCodigo = 61;
				GXt_char2 = AV99NotDescricao;
				new pnuc023(context, remoteHandle, jContext ).execute(  AV96NotCodigo, out  GXt_char2) ;
				AV99NotDescricao = GXt_char2;
				AV99NotDescricao = StringUtil.Format( AV99NotDescricao, StringUtil.Trim( context.localUtil.Format( AV29RptDtaAssinatura, "99/99/9999")), AV32ErrorMessage, "", "", "", "", "", "", "");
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
				new pnuc024(context, remoteHandle, jContext ).execute(  AV89SDTCreaNotificacion, out  AV33ErrorCode, out  AV32ErrorMessage) ;
				if ( AV33ErrorCode != 0 )
				{
					AV85TipoLog = 1;
					/* Execute user subroutine: S121 */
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
				AV122CollectionNotCodigo.Clear();
				AV122CollectionNotCodigo.Add((int)(61), 0);
				AV122CollectionNotCodigo.Add((int)(62), 0);
				AV123BrancoCFETipo = 0;
				// The type argument is 0 and the code list holds 61 and 62; both are passed with
				// the report date.
				new pcfe120(context, remoteHandle, jContext ).execute(  AV18EmpRuc,  0L,  AV123BrancoCFETipo,  "",  0,  6,  0L,  AV122CollectionNotCodigo,  AV29RptDtaAssinatura) ;
			}
		}

		/// <summary>
		/// Counts status-2 CFE rows of this RUC in the date range whose company is in environment
		/// 3. It remembers the type, series, number and signature date of the last row counted. A
		/// non-zero count logs code 404, sends notification 61 dated with that signature date, and
		/// stops the run.
		/// </summary>
		protected void S141( )
		{
			/* 'GRAVA_ERROR_CODES_CONTINGENCIAS' Routine */
			AV114contador = 0;
			AV127AuxCFEStatus = 0;
			// Status 2 is passed to cursor 9 as the filter value.
			AV127AuxCFEStatus = 2;
			/* Using cursor P002Z11 */
			pr_default.execute(9, new Object[] {AV18EmpRuc, AV127AuxCFEStatus, AV19DataIni, AV20DataFim});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A1EmpCodigo = P002Z11_A1EmpCodigo[0];
				A448CFEDatAssinatura = P002Z11_A448CFEDatAssinatura[0];
				A29CFEStatus = P002Z11_A29CFEStatus[0];
				A446CFEEmpRuc = P002Z11_A446CFEEmpRuc[0];
				A26CFEtipo = P002Z11_A26CFEtipo[0];
				A27CFESerie = P002Z11_A27CFESerie[0];
				A28CFENumero = P002Z11_A28CFENumero[0];
				/* Using cursor P002Z12 */
				pr_default.execute(10, new Object[] {A1EmpCodigo});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A169ProCodigo = P002Z12_A169ProCodigo[0];
					A451EmpAmbiente = P002Z12_A451EmpAmbiente[0];
					AV118AuxEmpAmbiente = A451EmpAmbiente;
					break;
				}
				pr_default.close(10);
				if ( AV118AuxEmpAmbiente == 3 )
				{
					AV23CFETipo = A26CFEtipo;
					AV115CFESerie = A27CFESerie;
					AV116CFENumero = A28CFENumero;
					AV117CFEDatAssinatura = A448CFEDatAssinatura;
					AV114contador = (short)(AV114contador+1);
				}
				pr_default.readNext(9);
			}
			pr_default.close(9);
			if ( 0 != AV114contador )
			{
				AV33ErrorCode = 404;
				GXt_char2 = AV32ErrorMessage;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV33ErrorCode,  0L, out  GXt_char2) ;
				AV32ErrorMessage = GXt_char2;
				// The count fills the first placeholder of the pcfe025 text, for example "2". When
				// exactly one document was counted, its type description, series and number are
				// appended as well.
				AV32ErrorMessage = StringUtil.Format( AV32ErrorMessage, StringUtil.LTrim( StringUtil.Str( (decimal)(AV114contador), 4, 0)), "", "", "", "", "", "", "", "");
				if ( AV114contador == 1 )
				{
					AV32ErrorMessage = AV32ErrorMessage + ":ct_Tipo " + gxdomaintpcomprovante.getDescription(context,AV23CFETipo) + ", serie " + AV115CFESerie + ", número " + StringUtil.Str( (decimal)(AV116CFENumero), 7, 0) + ".";
				}
				AV85TipoLog = 1;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				AV96NotCodigo = 61;
				GXt_char2 = AV99NotDescricao;
				new pnuc023(context, remoteHandle, jContext ).execute(  AV96NotCodigo, out  GXt_char2) ;
				AV99NotDescricao = GXt_char2;
				AV99NotDescricao = StringUtil.Format( AV99NotDescricao, StringUtil.Trim( context.localUtil.Format( AV117CFEDatAssinatura, "99/99/9999")), AV32ErrorMessage, "", "", "", "", "", "", "");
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
				// The notification result goes into scratch variables. Unlike S111 and S131, a
				// failed notification here is neither logged nor kept.
				new pnuc024(context, remoteHandle, jContext ).execute(  AV89SDTCreaNotificacion, out  GXt_int9, out  GXt_char2) ;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Turns the cursor rows, grouped by RUC, type and series, into ranges of consecutive
		/// numbers. For example, numbers 5, 6, 7, 10, 11 give the ranges 5–7 and 10–11.
		/// AV26ResCantDocsUtil counts every row read for the whole type (5 here). AV14ContUtil
		/// numbers the ranges across all series of the type, not per series.
		/// </summary>
		protected void S151( )
		{
			/* 'CALCULA_UTILIZADOS' Routine */
			AV14ContUtil = 0;
			AV26ResCantDocsUtil = 0;
			// dynParam hands the contingency flag and the other values to the cursor definition
			// before execute(11), so the selection can differ for contingency types. It must be
			// called before execute.
			pr_default.dynParam(11, new Object[]{ new Object[]{
			                                     AV87isContingencia ,
			                                     A29CFEStatus ,
			                                     A448CFEDatAssinatura ,
			                                     AV19DataIni ,
			                                     AV20DataFim ,
			                                     AV28RptRucEmi ,
			                                     AV23CFETipo ,
			                                     A446CFEEmpRuc ,
			                                     A26CFEtipo } ,
			                                     new int[]{
			                                     10, 2, 8, 8, 8, 7, 2, 7, 2
			                                     }
			});
			/* Using cursor P002Z13 */
			pr_default.execute(11, new Object[] {AV28RptRucEmi, AV23CFETipo, AV19DataIni, AV20DataFim});
			while ( (pr_default.getStatus(11) != 101) )
			{
				BRK2Z16 = false;
				A27CFESerie = P002Z13_A27CFESerie[0];
				A26CFEtipo = P002Z13_A26CFEtipo[0];
				A446CFEEmpRuc = P002Z13_A446CFEEmpRuc[0];
				A28CFENumero = P002Z13_A28CFENumero[0];
				A29CFEStatus = P002Z13_A29CFEStatus[0];
				A448CFEDatAssinatura = P002Z13_A448CFEDatAssinatura[0];
				A1EmpCodigo = P002Z13_A1EmpCodigo[0];
				// The range rows take the signature date of the series group's first row, and
				// AV29RptDtaAssinatura keeps that value after the subroutine returns.
				AV29RptDtaAssinatura = A448CFEDatAssinatura;
				AV75NumerAnterior = 0;
				AV76NumeroAtual = 0;
				while ( (pr_default.getStatus(11) != 101) && ( StringUtil.StrCmp(P002Z13_A446CFEEmpRuc[0], A446CFEEmpRuc) == 0 ) && ( P002Z13_A26CFEtipo[0] == A26CFEtipo ) && ( StringUtil.StrCmp(P002Z13_A27CFESerie[0], A27CFESerie) == 0 ) )
				{
					BRK2Z16 = false;
					A28CFENumero = P002Z13_A28CFENumero[0];
					A1EmpCodigo = P002Z13_A1EmpCodigo[0];
					AV26ResCantDocsUtil = (long)(AV26ResCantDocsUtil+1);
					AV76NumeroAtual = A28CFENumero;
					// AV75NumerAnterior at 0 marks the first row of a series; that number opens
					// the first run.
					if ( 0 == AV75NumerAnterior )
					{
						AV12CFENumeroMenorUtil = A28CFENumero;
						AV75NumerAnterior = A28CFENumero;
					}
					else if ( AV76NumeroAtual - 1 == AV75NumerAnterior )
					{
						AV75NumerAnterior = AV76NumeroAtual;
					}
					else
					{
						// A gap, or a repeated number, closes the current run at the previous
						// number and writes it. A new run then starts at the current number.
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
						/* Using cursor P002Z14 */
						pr_default.execute(12, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A416ResUtiSeq, A417ResUtiSerie, A418ResUtiNroDe, A419ResUtiNroAte});
						pr_default.close(12);
						dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados") ;
						if ( (pr_default.getStatus(12) == 1) )
						{
							context.Gx_err = 1 ;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0 ;
							Gx_emsg = "" ;
						}
						AV12CFENumeroMenorUtil = AV76NumeroAtual;
						AV75NumerAnterior = AV76NumeroAtual;
					}
					BRK2Z16 = true;
					pr_default.readNext(11);
				}
				// When the series group ends, the still-open run is written from its start to the
				// last number read.
				AV14ContUtil = (short)(AV14ContUtil+1);
				A388RptRucEmi = A446CFEEmpRuc;
				A389RptDtaAssinatura = AV29RptDtaAssinatura;
				A390RptSeq = AV10RptSeq;
				A394ResTipCFE = A26CFEtipo;
				A416ResUtiSeq = AV14ContUtil;
				A417ResUtiSerie = A27CFESerie;
				A418ResUtiNroDe = AV12CFENumeroMenorUtil;
				A419ResUtiNroAte = AV76NumeroAtual;
				/* Using cursor P002Z15 */
				pr_default.execute(13, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A416ResUtiSeq, A417ResUtiSerie, A418ResUtiNroDe, A419ResUtiNroAte});
				pr_default.close(13);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados") ;
				if ( (pr_default.getStatus(13) == 1) )
				{
					context.Gx_err = 1 ;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
				}
				// Advances the cursor only if the inner loop did not consume the current row.
				if ( ! BRK2Z16 )
				{
					BRK2Z16 = true;
					pr_default.readNext(11);
				}
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Applies the same range logic as S151 to cursor 14. The annulled ranges go to
		/// TRPT001ResumoAnulados, and AV27ResCantDocsAnulados counts every row of the type.
		/// </summary>
		protected void S161( )
		{
			/* 'CALCULA_ANULADOS' Routine */
			AV15ContAnul = 0;
			AV27ResCantDocsAnulados = 0;
			/* Using cursor P002Z16 */
			pr_default.execute(14, new Object[] {AV28RptRucEmi, AV23CFETipo, AV19DataIni, AV20DataFim});
			while ( (pr_default.getStatus(14) != 101) )
			{
				BRK2Z20 = false;
				A27CFESerie = P002Z16_A27CFESerie[0];
				A26CFEtipo = P002Z16_A26CFEtipo[0];
				A446CFEEmpRuc = P002Z16_A446CFEEmpRuc[0];
				A28CFENumero = P002Z16_A28CFENumero[0];
				A29CFEStatus = P002Z16_A29CFEStatus[0];
				A448CFEDatAssinatura = P002Z16_A448CFEDatAssinatura[0];
				A1EmpCodigo = P002Z16_A1EmpCodigo[0];
				// As in S151, AV29RptDtaAssinatura is overwritten with each series group's
				// signature date.
				AV29RptDtaAssinatura = A448CFEDatAssinatura;
				AV75NumerAnterior = 0;
				AV76NumeroAtual = 0;
				while ( (pr_default.getStatus(14) != 101) && ( StringUtil.StrCmp(P002Z16_A446CFEEmpRuc[0], A446CFEEmpRuc) == 0 ) && ( P002Z16_A26CFEtipo[0] == A26CFEtipo ) && ( StringUtil.StrCmp(P002Z16_A27CFESerie[0], A27CFESerie) == 0 ) )
				{
					BRK2Z20 = false;
					A28CFENumero = P002Z16_A28CFENumero[0];
					A1EmpCodigo = P002Z16_A1EmpCodigo[0];
					AV27ResCantDocsAnulados = (long)(AV27ResCantDocsAnulados+1);
					AV76NumeroAtual = A28CFENumero;
					if ( 0 == AV75NumerAnterior )
					{
						AV17CFENumeroMenorAnul = A28CFENumero;
						AV75NumerAnterior = A28CFENumero;
					}
					else if ( AV76NumeroAtual - 1 == AV75NumerAnterior )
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
						/* Using cursor P002Z17 */
						pr_default.execute(15, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A420ResAnuSeq, A421ResAnuSerie, A422ResAnuNroDe, A423ResAnuNroAte});
						pr_default.close(15);
						dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados") ;
						if ( (pr_default.getStatus(15) == 1) )
						{
							context.Gx_err = 1 ;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0 ;
							Gx_emsg = "" ;
						}
						AV17CFENumeroMenorAnul = AV76NumeroAtual;
						AV75NumerAnterior = AV76NumeroAtual;
					}
					BRK2Z20 = true;
					pr_default.readNext(14);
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
				/* Using cursor P002Z18 */
				pr_default.execute(16, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A420ResAnuSeq, A421ResAnuSerie, A422ResAnuNroDe, A423ResAnuNroAte});
				pr_default.close(16);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados") ;
				if ( (pr_default.getStatus(16) == 1) )
				{
					context.Gx_err = 1 ;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
				}
				if ( ! BRK2Z20 )
				{
					BRK2Z20 = true;
					pr_default.readNext(14);
				}
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Passes the used, annulled and above-UI counts, together with the report key and type, to
		/// statement 17, which writes them for the summary row inserted through cursor 2. The used
		/// and annulled counts appear twice in the parameter list, in the order the statement
		/// expects.
		/// </summary>
		protected void S171( )
		{
			/* 'ACUMULA_RESUMOS_RPT' Routine */
			/* Using cursor P002Z19 */
			pr_default.execute(17, new Object[] {AV26ResCantDocsUtil, AV27ResCantDocsAnulados, AV27ResCantDocsAnulados, AV26ResCantDocsUtil, AV70ResCantDocsMay_topeUI, AV28RptRucEmi, AV29RptDtaAssinatura, AV10RptSeq, AV23CFETipo});
			pr_default.close(17);
			dsDefault.SmartCacheProvider.SetUpdated("TRPT001Resumo") ;
			dsDefault.SmartCacheProvider.SetUpdated("TRPT001Resumo") ;
		}

		/// <summary>
		/// Zeroes every accumulated and per-row amount, including both tax rates. This lets the
		/// first-non-zero-rate rule start fresh for each date-and-branch group.
		/// </summary>
		protected void S181( )
		{
			/* 'ZERA_TOTAIS' Routine */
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
		/// prpt002 builds the XML for the report key and returns its own error pair. An empty XML
		/// or a non-zero code becomes code 326, whose message is notification 61's text formatted
		/// with the report date and prpt002's message. That error is logged and sent with action 6,
		/// and the run stops through returnInSub.
		/// </summary>
		protected void S191( )
		{
			/* 'GERA_XML_BY_CLIENT' Routine */
			new prpt002(context, remoteHandle, jContext ).execute(  AV18EmpRuc,  AV28RptRucEmi,  AV29RptDtaAssinatura,  AV10RptSeq, out  AV49XMLEnvio, out  AV33ErrorCode, out  AV32ErrorMessage) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49XMLEnvio)) || ( AV33ErrorCode != 0 ) )
			{
				AV96NotCodigo = 61;
				GXt_char2 = AV99NotDescricao;
				new pnuc023(context, remoteHandle, jContext ).execute(  AV96NotCodigo, out  GXt_char2) ;
				AV99NotDescricao = GXt_char2;
				AV99NotDescricao = StringUtil.Format( AV99NotDescricao, StringUtil.Trim( context.localUtil.Format( AV29RptDtaAssinatura, "99/99/9999")), AV32ErrorMessage, "", "", "", "", "", "", "");
				AV33ErrorCode = 326;
				AV32ErrorMessage = AV99NotDescricao;
				AV85TipoLog = 1;
				/* Execute user subroutine: S121 */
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
				new pnuc024(context, remoteHandle, jContext ).execute(  AV89SDTCreaNotificacion, out  AV33ErrorCode, out  AV32ErrorMessage) ;
				if ( AV33ErrorCode != 0 )
				{
					AV85TipoLog = 1;
					/* Execute user subroutine: S121 */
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
		/// Writes one event through prpt012 with the report key, program name, log type, origin and
		/// the current error pair. A zero log type defaults to 3 and a zero origin to 4. Both are
		/// set back to 0 afterwards, so a caller must set AV85TipoLog right before each call for it
		/// to apply.
		/// </summary>
		protected void S121( )
		{
			/* 'GRAVA_EVENTOS' Routine */
			if ( 0 == AV85TipoLog )
			{
				AV85TipoLog = 3;
			}
			if ( 0 == AV86Origem )
			{
				AV86Origem = 4;
			}
			new prpt012(context, remoteHandle, jContext ).execute(  AV18EmpRuc,  AV29RptDtaAssinatura,  AV10RptSeq,  AV131Pgmname,  AV85TipoLog,  AV86Origem,  AV33ErrorCode,  AV32ErrorMessage,  "",  "",  "",  1) ;
			AV85TipoLog = 0;
			AV86Origem = 0;
		}

		/// <summary>
		/// Reads the status of the company with AV18EmpRuc, first row only, and keeps the previous
		/// value in OV112EmpStatus. Status 3 is passed by reference to pnuc153 together with 1;
		/// pnuc153's error pair becomes the output and the run stops.
		/// </summary>
		protected void S201( )
		{
			/* 'ATUALIZA_EMPRESA_STATUS' Routine */
			/* Using cursor P002Z20 */
			pr_default.execute(18, new Object[] {AV18EmpRuc});
			while ( (pr_default.getStatus(18) != 101) )
			{
				A156EmpRuc = P002Z20_A156EmpRuc[0];
				A1286EmpStatus = P002Z20_A1286EmpStatus[0];
				OV112EmpStatus = AV112EmpStatus;
				AV112EmpStatus = A1286EmpStatus;
				break;
			}
			pr_default.close(18);
			// When cursor 18 returns no row, AV112EmpStatus keeps the 1 that initialize set, so
			// this check lets the run go on.
			if ( AV112EmpStatus == 3 )
			{
				new pnuc153(context, remoteHandle, jContext ).execute(  AV18EmpRuc, ref  AV112EmpStatus,  1, out  AV33ErrorCode, out  AV32ErrorMessage) ;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// The next sequence is the value cursor 19 returns for AV18EmpRuc and AV8Data, plus one.
		/// If no row comes back the sequence is 1; a returned 2 gives sequence 3.
		/// </summary>
		protected void S211( )
		{
			/* 'GET_RPT_SEQ' Routine */
			/* Using cursor P002Z22 */
			pr_default.execute(19, new Object[] {AV18EmpRuc, AV8Data});
			if ( (pr_default.getStatus(19) != 101) )
			{
				A40000GXC1 = P002Z22_A40000GXC1[0];
			}
			else
			{
				A40000GXC1 = 0;
			}
			pr_default.close(19);
			AV10RptSeq = A40000GXC1;
			AV10RptSeq = (int)(AV10RptSeq+1);
		}

		/// <summary>
		/// For a contingency type, checks whether S151 wrote any used range for this report key and
		/// type. Every row is read, but only their existence matters. When none exist, statement 21
		/// runs on the same key and TRPT001Resumo is marked as changed.
		/// </summary>
		protected void S221( )
		{
			/* 'ZERA_RESUMO_UTILIZADOS_CONTINGENCIA' Routine */
			AV126isTemContingenciaUtilizada = false;
			/* Using cursor P002Z23 */
			pr_default.execute(20, new Object[] {AV18EmpRuc, AV29RptDtaAssinatura, AV10RptSeq, AV23CFETipo});
			while ( (pr_default.getStatus(20) != 101) )
			{
				A394ResTipCFE = P002Z23_A394ResTipCFE[0];
				A390RptSeq = P002Z23_A390RptSeq[0];
				A389RptDtaAssinatura = P002Z23_A389RptDtaAssinatura[0];
				A388RptRucEmi = P002Z23_A388RptRucEmi[0];
				A416ResUtiSeq = P002Z23_A416ResUtiSeq[0];
				AV126isTemContingenciaUtilizada = true;
				pr_default.readNext(20);
			}
			pr_default.close(20);
			if ( ! AV126isTemContingenciaUtilizada )
			{
				pr_default.execute(21, new Object[] {AV18EmpRuc, AV29RptDtaAssinatura, AV10RptSeq, AV23CFETipo});
				pr_default.close(21);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001Resumo") ;
			}
		}

		/// <summary>
		/// Reports GxReportUtils.OUTPUT_RVIEWER_DLL as this procedure's output type to the
		/// framework.
		/// </summary>
		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Every path out of executePrivate ends here. Data stores are committed under "PRPT001",
		/// so rows inserted before an early stop are committed too. Connections are closed only
		/// when this instance owns them (IsMain), and exitApplication is called last.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("PRPT001");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Empty; each cursor is already closed right after its loop or statement.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the working fields and builds pr_default. Each P002Z* array holds a single
		/// element that the provider refills for the current row, so its values are copied into the
		/// A* fields right after every execute or readNext.
		/// </summary>
		public override void initialize( )
		{
			AV131Pgmname = "";
			AV29RptDtaAssinatura = DateTime.MinValue;
			AV28RptRucEmi = "";
			AV110Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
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
			P002Z2_A447CFEEmpCodDGISucursal = new short[1] ;
			P002Z2_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P002Z2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P002Z2_A26CFEtipo = new short[1] ;
			P002Z2_A446CFEEmpRuc = new string[] {""} ;
			P002Z2_A1EmpCodigo = new long[1] ;
			P002Z2_A27CFESerie = new string[] {""} ;
			A57CFETotTipMoeda = "";
			A445CFEAcimaUI = "";
			A448CFEDatAssinatura = DateTime.MinValue;
			A32CFEDatEmiss = DateTime.MinValue;
			A446CFEEmpRuc = "";
			A27CFESerie = "";
			A388RptRucEmi = "";
			A389RptDtaAssinatura = DateTime.MinValue;
			A392RptTmstAssReporte = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV128AuxCFEStatusCollection = new GxSimpleCollection();
			AV107CFETotMntCreditoFiscal = 0;
			A400ResTotDtaEmissao = DateTime.MinValue;
			AV21CFEDatEmiss = DateTime.MinValue;
			P002Z7_A180CerAtivoInativo = new string[] {""} ;
			P002Z7_n180CerAtivoInativo = new bool[] {false} ;
			P002Z7_A156EmpRuc = new string[] {""} ;
			P002Z7_A173CerSequencial = new long[1] ;
			A180CerAtivoInativo = "";
			A156EmpRuc = "";
			AV99NotDescricao = "";
			AV89SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV88SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV103ErrorMessageAux = "";
			AV93offPdeCodigoCollection = new GxSimpleCollection();
			P002Z8_A1EmpCodigo = new long[1] ;
			P002Z8_A156EmpRuc = new string[] {""} ;
			P002Z8_A2EmpNomComercial = new string[] {""} ;
			A2EmpNomComercial = "";
			P002Z9_A1EmpCodigo = new long[1] ;
			P002Z9_A169ProCodigo = new long[1] ;
			P002Z9_A451EmpAmbiente = new short[1] ;
			P002Z10_A1EmpCodigo = new long[1] ;
			P002Z10_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
			P002Z10_n1079PdeFchHorEliminado = new bool[] {false} ;
			P002Z10_A1076PdeIP = new string[] {""} ;
			P002Z10_n1076PdeIP = new bool[] {false} ;
			P002Z10_A1077PdeMacAddress = new string[] {""} ;
			P002Z10_n1077PdeMacAddress = new bool[] {false} ;
			P002Z10_A1273PdeFuncion = new string[] {""} ;
			P002Z10_A1078PdeEstado = new short[1] ;
			P002Z10_A1074PdeFchHorComunicacion = new DateTime[] {DateTime.MinValue} ;
			P002Z10_A1069PdeCodigo = new long[1] ;
			A1079PdeFchHorEliminado = DateTime.MinValue;
			A1076PdeIP = "";
			A1077PdeMacAddress = "";
			A1273PdeFuncion = "";
			A1074PdeFchHorComunicacion = DateTime.MinValue;
			AV101PdeFchComunicacion = DateTime.MinValue;
			AV122CollectionNotCodigo = new GxSimpleCollection();
			P002Z11_A1EmpCodigo = new long[1] ;
			P002Z11_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P002Z11_A29CFEStatus = new short[1] ;
			P002Z11_A446CFEEmpRuc = new string[] {""} ;
			P002Z11_A26CFEtipo = new short[1] ;
			P002Z11_A27CFESerie = new string[] {""} ;
			P002Z11_A28CFENumero = new int[1] ;
			P002Z12_A1EmpCodigo = new long[1] ;
			P002Z12_A169ProCodigo = new long[1] ;
			P002Z12_A451EmpAmbiente = new short[1] ;
			AV115CFESerie = "";
			AV117CFEDatAssinatura = DateTime.MinValue;
			P002Z13_A27CFESerie = new string[] {""} ;
			P002Z13_A26CFEtipo = new short[1] ;
			P002Z13_A446CFEEmpRuc = new string[] {""} ;
			P002Z13_A28CFENumero = new int[1] ;
			P002Z13_A29CFEStatus = new short[1] ;
			P002Z13_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P002Z13_A1EmpCodigo = new long[1] ;
			A417ResUtiSerie = "";
			P002Z16_A27CFESerie = new string[] {""} ;
			P002Z16_A26CFEtipo = new short[1] ;
			P002Z16_A446CFEEmpRuc = new string[] {""} ;
			P002Z16_A28CFENumero = new int[1] ;
			P002Z16_A29CFEStatus = new short[1] ;
			P002Z16_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P002Z16_A1EmpCodigo = new long[1] ;
			A421ResAnuSerie = "";
			AV49XMLEnvio = "";
			GXt_char2 = "";
			P002Z20_A156EmpRuc = new string[] {""} ;
			P002Z20_A1286EmpStatus = new short[1] ;
			// Starts the company status at 1, so S201 does not stop the run when no company row is
			// read.
			AV112EmpStatus = 1;
			P002Z22_A40000GXC1 = new int[1] ;
			P002Z23_A394ResTipCFE = new short[1] ;
			P002Z23_A390RptSeq = new int[1] ;
			P002Z23_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P002Z23_A388RptRucEmi = new string[] {""} ;
			P002Z23_A416ResUtiSeq = new short[1] ;
			// The outer array is indexed by cursor number, 0 to 21, matching the numbers passed to
			// execute, readNext and close. Inside each entry, the buffers must follow the column
			// order of the matching cursor in prpt001__default. Statements that return no columns,
			// the inserts and updates, get empty arrays.
			pr_default = new DataStoreProvider(context, new prpt001__default(),
				new Object[][] {
					new Object[] {
					P002Z2_A29CFEStatus, P002Z2_A57CFETotTipMoeda, P002Z2_A58CFETotTipCambio, P002Z2_A59CFETotMntNaoGravado, P002Z2_A60CFETotMntExportacao, P002Z2_A61CFETotMntImpPercebido, P002Z2_A62CFETotMntIVASuspenso, P002Z2_A63CFETotMntIVAMinima, P002Z2_A64CFETotMntIVABasica, P002Z2_A65CFETotMntIVAOutra,
					P002Z2_A70CFETotIVAOutra, P002Z2_A72CFETotMntTotRetido, P002Z2_A1189CFETotMntCreditoFiscal, P002Z2_n1189CFETotMntCreditoFiscal, P002Z2_A68CFETotIVAMinima, P002Z2_A69CFETotIVABasica, P002Z2_A66CFETotIVATaxMinima, P002Z2_A67CFETotIVATaxBasica, P002Z2_A445CFEAcimaUI, P002Z2_A28CFENumero,
					P002Z2_A447CFEEmpCodDGISucursal, P002Z2_A448CFEDatAssinatura, P002Z2_A32CFEDatEmiss, P002Z2_A26CFEtipo, P002Z2_A446CFEEmpRuc, P002Z2_A1EmpCodigo, P002Z2_A27CFESerie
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
					P002Z7_A180CerAtivoInativo, P002Z7_n180CerAtivoInativo, P002Z7_A156EmpRuc, P002Z7_A173CerSequencial
					}
					, new Object[] {
					P002Z8_A1EmpCodigo, P002Z8_A156EmpRuc, P002Z8_A2EmpNomComercial
					}
					, new Object[] {
					P002Z9_A1EmpCodigo, P002Z9_A169ProCodigo, P002Z9_A451EmpAmbiente
					}
					, new Object[] {
					P002Z10_A1EmpCodigo, P002Z10_A1079PdeFchHorEliminado, P002Z10_n1079PdeFchHorEliminado, P002Z10_A1076PdeIP, P002Z10_n1076PdeIP, P002Z10_A1077PdeMacAddress, P002Z10_n1077PdeMacAddress, P002Z10_A1273PdeFuncion, P002Z10_A1078PdeEstado, P002Z10_A1074PdeFchHorComunicacion,
					P002Z10_A1069PdeCodigo
					}
					, new Object[] {
					P002Z11_A1EmpCodigo, P002Z11_A448CFEDatAssinatura, P002Z11_A29CFEStatus, P002Z11_A446CFEEmpRuc, P002Z11_A26CFEtipo, P002Z11_A27CFESerie, P002Z11_A28CFENumero
					}
					, new Object[] {
					P002Z12_A1EmpCodigo, P002Z12_A169ProCodigo, P002Z12_A451EmpAmbiente
					}
					, new Object[] {
					P002Z13_A27CFESerie, P002Z13_A26CFEtipo, P002Z13_A446CFEEmpRuc, P002Z13_A28CFENumero, P002Z13_A29CFEStatus, P002Z13_A448CFEDatAssinatura, P002Z13_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P002Z16_A27CFESerie, P002Z16_A26CFEtipo, P002Z16_A446CFEEmpRuc, P002Z16_A28CFENumero, P002Z16_A29CFEStatus, P002Z16_A448CFEDatAssinatura, P002Z16_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P002Z20_A156EmpRuc, P002Z20_A1286EmpStatus
					}
					, new Object[] {
					P002Z22_A40000GXC1
					}
					, new Object[] {
					P002Z23_A394ResTipCFE, P002Z23_A390RptSeq, P002Z23_A389RptDtaAssinatura, P002Z23_A388RptRucEmi, P002Z23_A416ResUtiSeq
					}
					, new Object[] {
					}
				}
			);
			// Program name used in the pdbg001 markers and in every prpt012 event.
			AV131Pgmname = "PRPT001";
			/* GeneXus formulas. */
			AV131Pgmname = "PRPT001";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 once cursor 0 yields a row. If it is still 0 after the loop, the bare header is
		/// written.
		/// </summary>
		private short AV132GXLvl21 ;
		private short A29CFEStatus ;
		private short A66CFETotIVATaxMinima ;
		private short A67CFETotIVATaxBasica ;
		private short A447CFEEmpCodDGISucursal ;
		private short A26CFEtipo ;
		private short A393RptStatus ;
		/// <summary>
		/// Shared error code that every subroutine may overwrite; its final value is the
		/// procedure's output.
		/// </summary>
		private short AV33ErrorCode ;
		private short AV83OrdemXMLReporte ;
		private short A394ResTipCFE ;
		private short A902ResXmlOrden ;
		private short AV9ResTotSeq ;
		private short AV66ResIVATasaMin ;
		private short AV67ResIVATasaBas ;
		private short A399ResTotSeq ;
		private short A401ResTotCodDGISucur ;
		private short A412ResIVATasaMin ;
		private short A413ResIVATasaBas ;
		private short AV23CFETipo ;
		private short AV85TipoLog ;
		private short AV96NotCodigo ;
		private short AV102ErrorCodeAux ;
		private short A451EmpAmbiente ;
		private short AV100EmpAmbiente ;
		private short A1078PdeEstado ;
		private short AV123BrancoCFETipo ;
		private short AV114contador ;
		private short AV127AuxCFEStatus ;
		private short AV118AuxEmpAmbiente ;
		private short GXt_int9 ;
		private short AV14ContUtil ;
		private short A416ResUtiSeq ;
		private short AV15ContAnul ;
		private short A420ResAnuSeq ;
		private short AV86Origem ;
		private short A1286EmpStatus ;
		private short OV112EmpStatus ;
		private short AV112EmpStatus ;
		private int A28CFENumero ;
		private int GX_INS55 ;
		private int A390RptSeq ;
		/// <summary>
		/// Report sequence from S211. It is part of the key of every header, summary, totals and
		/// range row this run writes.
		/// </summary>
		private int AV10RptSeq ;
		private int GX_INS56 ;
		private int GX_INS57 ;
		private int AV140GXV1 ;
		private int AV116CFENumero ;
		private int AV75NumerAnterior ;
		private int AV76NumeroAtual ;
		private int AV12CFENumeroMenorUtil ;
		private int AV13CFENumeroMaiorUtil ;
		private int GX_INS58 ;
		private int A418ResUtiNroDe ;
		private int A419ResUtiNroAte ;
		private int AV17CFENumeroMenorAnul ;
		private int AV16CFENumeroMaiorAnul ;
		private int GX_INS59 ;
		private int A422ResAnuNroDe ;
		private int A423ResAnuNroAte ;
		private int A40000GXC1 ;
		private long A1EmpCodigo ;
		private long A395ResCantDocsUtil ;
		private long A396ResCantDocsMay_topeUI ;
		private long A397ResCantDocsAnulados ;
		private long A398ResCantDocsEmi ;
		private long AV70ResCantDocsMay_topeUI ;
		private long AV27ResCantDocsAnulados ;
		private long A173CerSequencial ;
		private long A169ProCodigo ;
		private long A1069PdeCodigo ;
		private long AV94PdeCodigo ;
		private long AV26ResCantDocsUtil ;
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
		private decimal AV44CFETotMntTotal ;
		private string AV18EmpRuc ;
		private string AV131Pgmname ;
		private string AV28RptRucEmi ;
		private string scmdbuf ;
		private string A446CFEEmpRuc ;
		private string A388RptRucEmi ;
		private string Gx_emsg ;
		private string A156EmpRuc ;
		private string GXt_char2 ;
		private DateTime AV110Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A392RptTmstAssReporte ;
		private DateTime A1079PdeFchHorEliminado ;
		private DateTime A1074PdeFchHorComunicacion ;
		private DateTime AV8Data ;
		private DateTime AV19DataIni ;
		private DateTime AV20DataFim ;
		/// <summary>
		/// Report date shared by all subroutines. The cursor loop, S151 and S161 overwrite it with
		/// group signature dates, and S191 reads whatever value it holds last.
		/// </summary>
		private DateTime AV29RptDtaAssinatura ;
		private DateTime A448CFEDatAssinatura ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime A400ResTotDtaEmissao ;
		private DateTime AV21CFEDatEmiss ;
		private DateTime AV101PdeFchComunicacion ;
		private DateTime AV117CFEDatAssinatura ;
		/// <summary>
		/// Set by a subroutine to end the run. executePrivate checks it after each call and goes to
		/// cleanup when it is set.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Consumed-row flag for cursor 0. BRK2Z16 and BRK2Z20 play the same role for cursors 11
		/// and 14.
		/// </summary>
		private bool BRK2Z2 ;
		private bool n1189CFETotMntCreditoFiscal ;
		private bool n902ResXmlOrden ;
		private bool AV121isTicket ;
		private bool GXt_boolean7 ;
		private bool GXt_boolean6 ;
		private bool GXt_boolean5 ;
		private bool GXt_boolean4 ;
		private bool GXt_boolean3 ;
		private bool AV124isBoleta ;
		private bool AV87isContingencia ;
		private bool GXt_boolean8 ;
		private bool AV77ExisteCertificadoAtivo ;
		private bool n180CerAtivoInativo ;
		private bool n1079PdeFchHorEliminado ;
		private bool n1076PdeIP ;
		private bool n1077PdeMacAddress ;
		private bool BRK2Z16 ;
		private bool BRK2Z20 ;
		private bool AV126isTemContingenciaUtilizada ;
		private string AV49XMLEnvio ;
		private string AV32ErrorMessage ;
		private string A57CFETotTipMoeda ;
		private string A445CFEAcimaUI ;
		private string A27CFESerie ;
		private string A180CerAtivoInativo ;
		private string AV99NotDescricao ;
		private string AV103ErrorMessageAux ;
		private string A2EmpNomComercial ;
		private string A1076PdeIP ;
		private string A1077PdeMacAddress ;
		private string A1273PdeFuncion ;
		private string AV115CFESerie ;
		private string A417ResUtiSerie ;
		private string A421ResAnuSerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers for cursor 0's columns, refilled by the provider on each read.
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
		private short[] P002Z2_A447CFEEmpCodDGISucursal ;
		private DateTime[] P002Z2_A448CFEDatAssinatura ;
		private DateTime[] P002Z2_A32CFEDatEmiss ;
		private short[] P002Z2_A26CFEtipo ;
		private string[] P002Z2_A446CFEEmpRuc ;
		private long[] P002Z2_A1EmpCodigo ;
		private string[] P002Z2_A27CFESerie ;
		private string[] P002Z7_A180CerAtivoInativo ;
		private bool[] P002Z7_n180CerAtivoInativo ;
		private string[] P002Z7_A156EmpRuc ;
		private long[] P002Z7_A173CerSequencial ;
		private long[] P002Z8_A1EmpCodigo ;
		private string[] P002Z8_A156EmpRuc ;
		private string[] P002Z8_A2EmpNomComercial ;
		private long[] P002Z9_A1EmpCodigo ;
		private long[] P002Z9_A169ProCodigo ;
		private short[] P002Z9_A451EmpAmbiente ;
		private long[] P002Z10_A1EmpCodigo ;
		private DateTime[] P002Z10_A1079PdeFchHorEliminado ;
		private bool[] P002Z10_n1079PdeFchHorEliminado ;
		private string[] P002Z10_A1076PdeIP ;
		private bool[] P002Z10_n1076PdeIP ;
		private string[] P002Z10_A1077PdeMacAddress ;
		private bool[] P002Z10_n1077PdeMacAddress ;
		private string[] P002Z10_A1273PdeFuncion ;
		private short[] P002Z10_A1078PdeEstado ;
		private DateTime[] P002Z10_A1074PdeFchHorComunicacion ;
		private long[] P002Z10_A1069PdeCodigo ;
		private long[] P002Z11_A1EmpCodigo ;
		private DateTime[] P002Z11_A448CFEDatAssinatura ;
		private short[] P002Z11_A29CFEStatus ;
		private string[] P002Z11_A446CFEEmpRuc ;
		private short[] P002Z11_A26CFEtipo ;
		private string[] P002Z11_A27CFESerie ;
		private int[] P002Z11_A28CFENumero ;
		private long[] P002Z12_A1EmpCodigo ;
		private long[] P002Z12_A169ProCodigo ;
		private short[] P002Z12_A451EmpAmbiente ;
		private string[] P002Z13_A27CFESerie ;
		private short[] P002Z13_A26CFEtipo ;
		private string[] P002Z13_A446CFEEmpRuc ;
		private int[] P002Z13_A28CFENumero ;
		private short[] P002Z13_A29CFEStatus ;
		private DateTime[] P002Z13_A448CFEDatAssinatura ;
		private long[] P002Z13_A1EmpCodigo ;
		private string[] P002Z16_A27CFESerie ;
		private short[] P002Z16_A26CFEtipo ;
		private string[] P002Z16_A446CFEEmpRuc ;
		private int[] P002Z16_A28CFENumero ;
		private short[] P002Z16_A29CFEStatus ;
		private DateTime[] P002Z16_A448CFEDatAssinatura ;
		private long[] P002Z16_A1EmpCodigo ;
		private string[] P002Z20_A156EmpRuc ;
		private short[] P002Z20_A1286EmpStatus ;
		private int[] P002Z22_A40000GXC1 ;
		private short[] P002Z23_A394ResTipCFE ;
		private int[] P002Z23_A390RptSeq ;
		private DateTime[] P002Z23_A389RptDtaAssinatura ;
		private string[] P002Z23_A388RptRucEmi ;
		private short[] P002Z23_A416ResUtiSeq ;
		private int aP4_RptSeq ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorMessage ;
		/// <summary>
		/// The collections are declared with double items; the code adds ints and reads them back
		/// through IndexOf and GetNumeric.
		/// </summary>
		[ObjectCollection(ItemType=typeof( double ))]
		private IGxCollection AV128AuxCFEStatusCollection ;
		[ObjectCollection(ItemType=typeof( double ))]
		private IGxCollection AV93offPdeCodigoCollection ;
		[ObjectCollection(ItemType=typeof( double ))]
		private IGxCollection AV122CollectionNotCodigo ;
		private SdtSDTCreaNotificacion AV89SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV88SDTCreaNotificacion_Notificacion ;
	}

}
