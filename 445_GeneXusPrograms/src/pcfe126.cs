/*
 * Builds a year, month, company, branch and type tally of records for one requested year and
 * month, returned as an SdtSDTTotComprovantes. executePrivate first picks one of three company
 * filters (company code, partner key or commercial model) and gathers RUC values with their branch
 * DGI codes into a collection. S131 then reads the records for each RUC with a control-break scan
 * and nests them. S1514 decodes fields through pnuc397 and counts only rows whose origin decodes
 * to "E"; S111, S1210 and S1413 look up names. These subroutines share state only through instance
 * fields, so initialize must run before executePrivate on every instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	/// <summary>
	/// One instance serves one run, because every working value, cursor buffer and partial result
	/// lives in fields that the subroutines read and overwrite in turn.
	/// </summary>
	public class pcfe126 : GXProcedure
	{
		/// <summary>
		/// Creates and owns a fresh context, so IsMain is true and cleanup will close its
		/// connections; executeSubmit uses this constructor for its queued worker.
		/// </summary>
		public pcfe126( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain is false so that cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcfe126( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the arguments into fields, then runs initialize before executePrivate because
		/// initialize builds pr_default and the row buffers the cursors write into. The output is
		/// read after the run; when the chosen filter matches no company, it is the empty result
		/// created at the start of executePrivate.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_ChaveParceiro ,
							 string aP2_pTCoRUC ,
							 short aP3_TCoAno ,
							 short aP4_TCoMes ,
							 long aP5_EmpModComercial ,
							 string aP6_ContabilizarRepDiario ,
							 out SdtSDTTotComprovantes aP7_SDTTotComprovantes )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV14ChaveParceiro = aP1_ChaveParceiro;
			this.AV33pTCoRUC = aP2_pTCoRUC;
			this.AV10TCoAno = aP3_TCoAno;
			this.AV11TCoMes = aP4_TCoMes;
			this.AV38EmpModComercial = aP5_EmpModComercial;
			this.AV60ContabilizarRepDiario = aP6_ContabilizarRepDiario;
			this.AV15SDTTotComprovantes = new SdtSDTTotComprovantes(context) ;
			initialize();
			executePrivate();
			aP7_SDTTotComprovantes=this.AV15SDTTotComprovantes;
		}

		/// <summary>
		/// Returns the same object that execute hands back through its out argument, which lands in
		/// the aP7_SDTTotComprovantes field.
		/// </summary>
		public SdtSDTTotComprovantes executeUdp( long aP0_EmpCodigo ,
												 string aP1_ChaveParceiro ,
												 string aP2_pTCoRUC ,
												 short aP3_TCoAno ,
												 short aP4_TCoMes ,
												 long aP5_EmpModComercial ,
												 string aP6_ContabilizarRepDiario )
		{
			execute(aP0_EmpCodigo, aP1_ChaveParceiro, aP2_pTCoRUC, aP3_TCoAno, aP4_TCoMes, aP5_EmpModComercial, aP6_ContabilizarRepDiario, out aP7_SDTTotComprovantes);
			return AV15SDTTotComprovantes ;
		}

		/// <summary>
		/// Runs the procedure on a separate instance with its own context, queued on the thread
		/// pool, and returns without waiting for it.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_ChaveParceiro ,
								   string aP2_pTCoRUC ,
								   short aP3_TCoAno ,
								   short aP4_TCoMes ,
								   long aP5_EmpModComercial ,
								   string aP6_ContabilizarRepDiario ,
								   out SdtSDTTotComprovantes aP7_SDTTotComprovantes )
		{
			pcfe126 objpcfe126;
			objpcfe126 = new pcfe126();
			objpcfe126.AV9EmpCodigo = aP0_EmpCodigo;
			objpcfe126.AV14ChaveParceiro = aP1_ChaveParceiro;
			objpcfe126.AV33pTCoRUC = aP2_pTCoRUC;
			objpcfe126.AV10TCoAno = aP3_TCoAno;
			objpcfe126.AV11TCoMes = aP4_TCoMes;
			objpcfe126.AV38EmpModComercial = aP5_EmpModComercial;
			objpcfe126.AV60ContabilizarRepDiario = aP6_ContabilizarRepDiario;
			objpcfe126.AV15SDTTotComprovantes = new SdtSDTTotComprovantes(context) ;
			objpcfe126.context.SetSubmitInitialConfig(context);
			objpcfe126.initialize();
			// The worker executes executePrivateCatch with objpcfe126 as its state, so every field
			// it touches belongs to that second instance.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcfe126);
			// This reads the calling instance's AV15SDTTotComprovantes, not the one the queued
			// object fills, so the worker's totals are not delivered through this argument.
			aP7_SDTTotComprovantes=this.AV15SDTTotComprovantes;
		}

		/// <summary>
		/// Logs any exception from the queued run to the event log and rethrows it; by then
		/// executeSubmit has already returned, so its caller never receives the exception.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe126)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Picks the RUCs to report on, runs S131 once per RUC to fill a single year item, then
		/// attaches that year item to the result.
		/// </summary>
		void executePrivate( )
		{
			// Fetches a date and time from pnuc140 and keeps only its date part in AV39DataHoje.
			GXt_dtime1 = DateTimeUtil.ResetTime(AV39DataHoje);
			new pnuc140(context ).execute(  out  GXt_dtime1) ;
			AV39DataHoje = DateTimeUtil.ResetTime(GXt_dtime1) ;
			// Starts every run from an empty result, so nothing from an earlier run on this
			// instance leaks into the output.
			AV15SDTTotComprovantes = new SdtSDTTotComprovantes(context) ;
			// Filters are tried in priority order: a nonzero company code wins over a partner key,
			// which wins over a commercial model. When all three are zero or blank, no company
			// lookup runs and the RUC collection stays empty.
			if ( 0 != AV9EmpCodigo )
			{
				// Stays 0 unless cursor 0 yields a row; 0 after the scan means no company matched
				// and the run ends early.
				AV65GXLvl10 = 0;
				// Passes the values that decide which optional conditions the cursor statement
				// from pcfe126__default applies; keep the order of these values and of the int
				// array as they are.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV38EmpModComercial ,
													 A1580EmpModComercial ,
													 AV9EmpCodigo ,
													 A1EmpCodigo } ,
													 new int[]{
													 4, 4, 10, 4, 4
													 }
				});
				/* Using cursor P00K82 */
				pr_default.execute(0, new Object[] {AV9EmpCodigo, AV38EmpModComercial});
				// Each cursor loop ends when getStatus reports 101, and each step is advanced by
				// an explicit readNext.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1580EmpModComercial = P00K82_A1580EmpModComercial[0];
					n1580EmpModComercial = P00K82_n1580EmpModComercial[0];
					A1EmpCodigo = P00K82_A1EmpCodigo[0];
					A156EmpRuc = P00K82_A156EmpRuc[0];
					A169ProCodigo = P00K82_A169ProCodigo[0];
					A156EmpRuc = P00K82_A156EmpRuc[0];
					AV65GXLvl10 = 1;
					AV35SDTRUTSucursais.gxTpr_Rut = A156EmpRuc;
					/* Using cursor P00K83 */
					pr_default.execute(1, new Object[] {AV9EmpCodigo});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1EmpCodigo = P00K83_A1EmpCodigo[0];
						A1687EmpSucCodDGI = P00K83_A1687EmpSucCodDGI[0];
						A1688EmpSucFechaVigencia = P00K83_A1688EmpSucFechaVigencia[0];
						n1688EmpSucFechaVigencia = P00K83_n1688EmpSucFechaVigencia[0];
						A1691EmpSucSequencial = P00K83_A1691EmpSucSequencial[0];
						AV35SDTRUTSucursais.gxTpr_Coddgisucursalcollection.Add(A1687EmpSucCodDGI, 0);
						pr_default.readNext(1);
					}
					pr_default.close(1);
					// The entry, holding the RUC and its branch codes, joins the collection that
					// the main loop walks later.
					AV36SDTRUTSucursaisCollection.Add(AV35SDTRUTSucursais, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// No matching company: the run ends with the empty result and no year item.
				if ( AV65GXLvl10 == 0 )
				{
					cleanup();
					return;
				}
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14ChaveParceiro)) )
			{
				// Partner-key filter, optionally narrowed by RUC and commercial model through
				// dynParam. Consecutive rows that share a partner key and RUC merge into one
				// entry, so several companies with the same RUC give one RUC with all of their
				// branch codes.
				AV67GXLvl30 = 0;
				pr_default.dynParam(2, new Object[]{ new Object[]{
													 AV33pTCoRUC ,
													 AV38EmpModComercial ,
													 A156EmpRuc ,
													 A1580EmpModComercial ,
													 AV14ChaveParceiro ,
													 A508EmpChaveParceiro } ,
													 new int[]{
													 7, 4, 7, 4, 10, 7, 7
													 }
				});
				/* Using cursor P00K84 */
				pr_default.execute(2, new Object[] {AV14ChaveParceiro, AV33pTCoRUC, AV38EmpModComercial});
				while ( (pr_default.getStatus(2) != 101) )
				{
					// BRKK84 records whether the inner group loop has already advanced cursor 2.
					BRKK84 = false;
					A508EmpChaveParceiro = P00K84_A508EmpChaveParceiro[0];
					A1EmpCodigo = P00K84_A1EmpCodigo[0];
					A156EmpRuc = P00K84_A156EmpRuc[0];
					A1580EmpModComercial = P00K84_A1580EmpModComercial[0];
					n1580EmpModComercial = P00K84_n1580EmpModComercial[0];
					A169ProCodigo = P00K84_A169ProCodigo[0];
					A156EmpRuc = P00K84_A156EmpRuc[0];
					AV67GXLvl30 = 1;
					AV35SDTRUTSucursais = new SdtSDTRUTSucursais(context);
					AV35SDTRUTSucursais.gxTpr_Rut = A156EmpRuc;
					// Control break: the first pass always matches, because the key fields were
					// just loaded from this row. Example: companies 10 and 11 both have RUC X and
					// arrive one after the other, giving one entry with Rut X and the branch codes
					// of both.
					while ( (pr_default.getStatus(2) != 101) && ( StringUtil.StrCmp(P00K84_A508EmpChaveParceiro[0], A508EmpChaveParceiro) == 0 ) && ( StringUtil.StrCmp(P00K84_A156EmpRuc[0], A156EmpRuc) == 0 ) )
					{
						BRKK84 = false;
						A1EmpCodigo = P00K84_A1EmpCodigo[0];
						A169ProCodigo = P00K84_A169ProCodigo[0];
						/* Using cursor P00K85 */
						pr_default.execute(3, new Object[] {A1EmpCodigo});
						while ( (pr_default.getStatus(3) != 101) )
						{
							A1687EmpSucCodDGI = P00K85_A1687EmpSucCodDGI[0];
							A1688EmpSucFechaVigencia = P00K85_A1688EmpSucFechaVigencia[0];
							n1688EmpSucFechaVigencia = P00K85_n1688EmpSucFechaVigencia[0];
							A1691EmpSucSequencial = P00K85_A1691EmpSucSequencial[0];
							AV35SDTRUTSucursais.gxTpr_Coddgisucursalcollection.Add(A1687EmpSucCodDGI, 0);
							pr_default.readNext(3);
						}
						pr_default.close(3);
						// Marks the cursor as already advanced, so the outer loop must not call
						// readNext again.
						BRKK84 = true;
						pr_default.readNext(2);
					}
					AV36SDTRUTSucursaisCollection.Add(AV35SDTRUTSucursais, 0);
					// Advances only when the inner loop did not, so that no row is skipped or read
					// twice.
					if ( ! BRKK84 )
					{
						BRKK84 = true;
						pr_default.readNext(2);
					}
				}
				pr_default.close(2);
				// No company matched the partner key: the run ends with an empty result.
				if ( AV67GXLvl30 == 0 )
				{
					cleanup();
					return;
				}
			}
			else if ( 0 != AV38EmpModComercial )
			{
				// Commercial-model filter, optionally narrowed by RUC; it groups rows by
				// commercial model and RUC in the same way as the partner-key branch.
				AV70GXLvl58 = 0;
				pr_default.dynParam(4, new Object[]{ new Object[]{
													 AV33pTCoRUC ,
													 A156EmpRuc ,
													 AV38EmpModComercial ,
													 A1580EmpModComercial } ,
													 new int[]{
													 7, 7, 4, 4, 10
													 }
				});
				/* Using cursor P00K86 */
				pr_default.execute(4, new Object[] {AV38EmpModComercial, AV33pTCoRUC});
				while ( (pr_default.getStatus(4) != 101) )
				{
					BRKK87 = false;
					A1580EmpModComercial = P00K86_A1580EmpModComercial[0];
					n1580EmpModComercial = P00K86_n1580EmpModComercial[0];
					A1EmpCodigo = P00K86_A1EmpCodigo[0];
					A156EmpRuc = P00K86_A156EmpRuc[0];
					A169ProCodigo = P00K86_A169ProCodigo[0];
					A156EmpRuc = P00K86_A156EmpRuc[0];
					AV70GXLvl58 = 1;
					AV35SDTRUTSucursais = new SdtSDTRUTSucursais(context);
					AV35SDTRUTSucursais.gxTpr_Rut = A156EmpRuc;
					// Groups consecutive rows that share a commercial model and RUC into one
					// entry; as above, the first pass always matches.
					while ( (pr_default.getStatus(4) != 101) && ( P00K86_A1580EmpModComercial[0] == A1580EmpModComercial ) && ( StringUtil.StrCmp(P00K86_A156EmpRuc[0], A156EmpRuc) == 0 ) )
					{
						BRKK87 = false;
						A1EmpCodigo = P00K86_A1EmpCodigo[0];
						A169ProCodigo = P00K86_A169ProCodigo[0];
						/* Using cursor P00K87 */
						pr_default.execute(5, new Object[] {A1EmpCodigo});
						while ( (pr_default.getStatus(5) != 101) )
						{
							A1687EmpSucCodDGI = P00K87_A1687EmpSucCodDGI[0];
							A1688EmpSucFechaVigencia = P00K87_A1688EmpSucFechaVigencia[0];
							n1688EmpSucFechaVigencia = P00K87_n1688EmpSucFechaVigencia[0];
							A1691EmpSucSequencial = P00K87_A1691EmpSucSequencial[0];
							AV35SDTRUTSucursais.gxTpr_Coddgisucursalcollection.Add(A1687EmpSucCodDGI, 0);
							pr_default.readNext(5);
						}
						pr_default.close(5);
						// Same role as BRKK84: signals that cursor 4 has already moved past this
						// group.
						BRKK87 = true;
						pr_default.readNext(4);
					}
					AV36SDTRUTSucursaisCollection.Add(AV35SDTRUTSucursais, 0);
					if ( ! BRKK87 )
					{
						BRKK87 = true;
						pr_default.readNext(4);
					}
				}
				pr_default.close(4);
				// No company has this commercial model: the run ends with an empty result.
				if ( AV70GXLvl58 == 0 )
				{
					cleanup();
					return;
				}
			}
			// Exactly one year item is built, carrying the requested year; every month found for
			// every RUC goes into it.
			AV22SDTTotComprovantes_Anos = new SdtSDTTotComprovantes_AnosItem(context);
			AV22SDTTotComprovantes_Anos.gxTpr_Ano = AV10TCoAno;
			if ( AV36SDTRUTSucursaisCollection.Count > 0 )
			{
				AV73GXV1 = 1;
				while ( AV73GXV1 <= AV36SDTRUTSucursaisCollection.Count )
				{
					// Collection items are 1-based, so the index runs from 1 to Count.
					AV35SDTRUTSucursais = ((SdtSDTRUTSucursais)AV36SDTRUTSucursaisCollection.Item(AV73GXV1));
					AV12TCoRUC = AV35SDTRUTSucursais.gxTpr_Rut;
					// S131 reads the RUC and the branch-code list from these fields, not from
					// arguments.
					AV34CodDGISucursalCollection = AV35SDTRUTSucursais.gxTpr_Coddgisucursalcollection;
					// S131 and the subroutines it calls signal an early exit only through
					// returnInSub, which is checked after every call.
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV73GXV1 = (int)(AV73GXV1+1);
				}
			}
			else
			{
				// Fallback for when no company filter was given: the trimmed RUC argument is used,
				// with the branch-code collection still empty from initialize.
				AV12TCoRUC = StringUtil.Trim( AV33pTCoRUC);
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// The year item is attached even when no records were found, leaving it with an empty
			// month list.
			AV15SDTTotComprovantes.gxTpr_Anos.Add(AV22SDTTotComprovantes_Anos, 0);
			cleanup();
		}

		/// <summary>
		/// Finds the name of the branch held in AV17SDTTotComprovantes_Sucursais, using the RUC of
		/// the company item AV16SDTTotComprovantes_Empresas. The name stays empty when no company
		/// with that RUC has that branch code.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADEMPSUCURSAL' Routine */
			AV23EmpNomSucursal = "";
			// S1210 reads this code from AV43EmpSucCodDGI, so it must be set before the loop
			// starts.
			AV43EmpSucCodDGI = AV17SDTTotComprovantes_Sucursais.gxTpr_Empcoddgisucursal;
			/* Using cursor P00K88 */
			pr_default.execute(6, new Object[] {AV16SDTTotComprovantes_Empresas.gxTpr_Empruc});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A156EmpRuc = P00K88_A156EmpRuc[0];
				A1EmpCodigo = P00K88_A1EmpCodigo[0];
				A563EmpNomSucursal = P00K88_A563EmpNomSucursal[0];
				// Each company sharing the RUC is tested in turn; S1210 reads the company code
				// from AV41AuxEmpCodigo.
				AV41AuxEmpCodigo = A1EmpCodigo;
				S1210 ();
				if ( returnInSub )
				{
					pr_default.close(6);
					returnInSub = true;
					return;
				}
				// The first company that has the branch supplies the name; break leaves the scan
				// and the cursor is closed below.
				if ( AV42isSucursalCorreta )
				{
					AV23EmpNomSucursal = A563EmpNomSucursal;
					break;
				}
				pr_default.readNext(6);
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Sets AV42isSucursalCorreta to true only if cursor 7 returns at least one row for the
		/// pair (AV41AuxEmpCodigo, AV43EmpSucCodDGI); only the first row is read.
		/// </summary>
		protected void S1210( )
		{
			/* 'LOADSUCURSALCORRETA' Routine */
			AV42isSucursalCorreta = false;
			/* Using cursor P00K89 */
			pr_default.execute(7, new Object[] {AV41AuxEmpCodigo, AV43EmpSucCodDGI});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1687EmpSucCodDGI = P00K89_A1687EmpSucCodDGI[0];
				A1EmpCodigo = P00K89_A1EmpCodigo[0];
				A1688EmpSucFechaVigencia = P00K89_A1688EmpSucFechaVigencia[0];
				n1688EmpSucFechaVigencia = P00K89_n1688EmpSucFechaVigencia[0];
				A1691EmpSucSequencial = P00K89_A1691EmpSucSequencial[0];
				AV42isSucursalCorreta = true;
				break;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Reads the records for AV10TCoAno, AV11TCoMes and AV12TCoRUC as a three-level control
		/// break: month, then RUC, then runs of equal branch code. Grouping assumes that rows with
		/// equal keys arrive next to each other; otherwise one key would produce several groups.
		/// </summary>
		protected void S131( )
		{
			// The branch-code collection and its count go to dynParam along with month, RUC and
			// year, in the order the cursor definition expects.
			pr_default.dynParam(8, new Object[]{ new Object[]{
												 A1394TCoCodDGISucursal ,
												 AV34CodDGISucursalCollection ,
												 AV11TCoMes ,
												 AV12TCoRUC ,
												 AV34CodDGISucursalCollection.Count ,
												 A1392TCoMes ,
												 A1393TCoRUC ,
												 AV10TCoAno ,
												 A1391TCoAno } ,
												 new int[]{
												 2, 10, 2, 7, 3, 2, 10, 7, 10, 2, 2, 10
												 }
			});
			/* Using cursor P00K810 */
			pr_default.execute(8, new Object[] {AV10TCoAno, AV11TCoMes, AV12TCoRUC});
			// One pass of this loop handles one group of rows that share a year and month.
			while ( (pr_default.getStatus(8) != 101) )
			{
				BRKK812 = false;
				A1390TCoSequencial = P00K810_A1390TCoSequencial[0];
				A1395TCoOrigem = P00K810_A1395TCoOrigem[0];
				n1395TCoOrigem = P00K810_n1395TCoOrigem[0];
				A1396TCoTipo = P00K810_A1396TCoTipo[0];
				n1396TCoTipo = P00K810_n1396TCoTipo[0];
				A1397TCoCantidad = P00K810_A1397TCoCantidad[0];
				n1397TCoCantidad = P00K810_n1397TCoCantidad[0];
				A1695TCoSal = P00K810_A1695TCoSal[0];
				n1695TCoSal = P00K810_n1695TCoSal[0];
				A1394TCoCodDGISucursal = P00K810_A1394TCoCodDGISucursal[0];
				n1394TCoCodDGISucursal = P00K810_n1394TCoCodDGISucursal[0];
				A1391TCoAno = P00K810_A1391TCoAno[0];
				n1391TCoAno = P00K810_n1391TCoAno[0];
				A1392TCoMes = P00K810_A1392TCoMes[0];
				n1392TCoMes = P00K810_n1392TCoMes[0];
				A1393TCoRUC = P00K810_A1393TCoRUC[0];
				n1393TCoRUC = P00K810_n1393TCoRUC[0];
				// Looks for a month item already in the year, since S131 runs once per RUC and
				// months must not repeat. Example: months 1 and 3 exist and the row is month 3;
				// index 2 matches, is set to Count+1=3, then the increment to 4 stops the loop.
				AV37IsAchouMes = false;
				AV77GXV2 = 1;
				while ( AV77GXV2 <= AV22SDTTotComprovantes_Anos.gxTpr_Meses.Count )
				{
					AV19SDTTotComprovantes_Meses = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV22SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV77GXV2));
					if ( AV19SDTTotComprovantes_Meses.gxTpr_Mes == A1392TCoMes )
					{
						AV37IsAchouMes = true;
						AV77GXV2 = (int)(AV22SDTTotComprovantes_Anos.gxTpr_Meses.Count+1);
					}
					AV77GXV2 = (int)(AV77GXV2+1);
				}
				// A new month item is created here but is added to the year only after its
				// companies are filled.
				if ( ! AV37IsAchouMes )
				{
					AV19SDTTotComprovantes_Meses = new SdtSDTTotComprovantes_AnosItem_MesesItem(context);
					AV19SDTTotComprovantes_Meses.gxTpr_Mes = A1392TCoMes;
				}
				// One pass per RUC within the month; the first pass always matches the row just
				// loaded.
				while ( (pr_default.getStatus(8) != 101) && ( P00K810_A1391TCoAno[0] == A1391TCoAno ) && ( P00K810_A1392TCoMes[0] == A1392TCoMes ) )
				{
					BRKK812 = false;
					A1390TCoSequencial = P00K810_A1390TCoSequencial[0];
					A1395TCoOrigem = P00K810_A1395TCoOrigem[0];
					n1395TCoOrigem = P00K810_n1395TCoOrigem[0];
					A1396TCoTipo = P00K810_A1396TCoTipo[0];
					n1396TCoTipo = P00K810_n1396TCoTipo[0];
					A1397TCoCantidad = P00K810_A1397TCoCantidad[0];
					n1397TCoCantidad = P00K810_n1397TCoCantidad[0];
					A1695TCoSal = P00K810_A1695TCoSal[0];
					n1695TCoSal = P00K810_n1695TCoSal[0];
					A1394TCoCodDGISucursal = P00K810_A1394TCoCodDGISucursal[0];
					n1394TCoCodDGISucursal = P00K810_n1394TCoCodDGISucursal[0];
					A1393TCoRUC = P00K810_A1393TCoRUC[0];
					n1393TCoRUC = P00K810_n1393TCoRUC[0];
					// Each RUC gets a new company item; S1413 reads the RUC from AV61EmpRUC.
					AV16SDTTotComprovantes_Empresas = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem(context);
					AV16SDTTotComprovantes_Empresas.gxTpr_Empruc = A1393TCoRUC;
					AV61EmpRUC = A1393TCoRUC;
					S1413 ();
					if ( returnInSub )
					{
						pr_default.close(8);
						returnInSub = true;
						return;
					}
					AV16SDTTotComprovantes_Empresas.gxTpr_Emprazsocial = AV62EmpRazSocial;
					GXt_int2 = 0;
					// pcfe127 supplies the received total for this year, month and RUC.
					new pcfe127(context ).execute(  A1391TCoAno,  A1392TCoMes,  A1393TCoRUC, out  GXt_int2) ;
					AV16SDTTotComprovantes_Empresas.gxTpr_Totrecebidosruc = GXt_int2;
					// Only the exact value "S" turns on the second total from pcfe151; any other
					// value leaves Totrepdiariosruc as it was set when the item was created.
					if ( StringUtil.StrCmp(AV60ContabilizarRepDiario, "S") == 0 )
					{
						GXt_int2 = 0;
						new pcfe151(context ).execute(  A1391TCoAno,  A1392TCoMes,  A1393TCoRUC, out  GXt_int2) ;
						AV16SDTTotComprovantes_Empresas.gxTpr_Totrepdiariosruc = GXt_int2;
					}
					// Resets the branch grouping: AV50SDTNUC029 collects consecutive rows that
					// share a branch code, and AV48PrimeraVez marks the first row of the RUC.
					AV48PrimeraVez = true;
					AV50SDTNUC029.Clear();
					// Row loop within one RUC; each row is copied into an item before its branch
					// code is compared with the current group.
					while ( (pr_default.getStatus(8) != 101) && ( P00K810_A1391TCoAno[0] == A1391TCoAno ) && ( P00K810_A1392TCoMes[0] == A1392TCoMes ) && ( StringUtil.StrCmp(P00K810_A1393TCoRUC[0], A1393TCoRUC) == 0 ) )
					{
						BRKK812 = false;
						A1390TCoSequencial = P00K810_A1390TCoSequencial[0];
						A1395TCoOrigem = P00K810_A1395TCoOrigem[0];
						n1395TCoOrigem = P00K810_n1395TCoOrigem[0];
						A1396TCoTipo = P00K810_A1396TCoTipo[0];
						n1396TCoTipo = P00K810_n1396TCoTipo[0];
						A1397TCoCantidad = P00K810_A1397TCoCantidad[0];
						n1397TCoCantidad = P00K810_n1397TCoCantidad[0];
						A1695TCoSal = P00K810_A1695TCoSal[0];
						n1695TCoSal = P00K810_n1695TCoSal[0];
						A1394TCoCodDGISucursal = P00K810_A1394TCoCodDGISucursal[0];
						n1394TCoCodDGISucursal = P00K810_n1394TCoCodDGISucursal[0];
						AV46TCoCodDGISucursal = A1394TCoCodDGISucursal;
						AV47Item029 = new SdtSDTNUC029_Item(context);
						AV47Item029.gxTpr_Tcosequencial = A1390TCoSequencial;
						AV47Item029.gxTpr_Tcocoddgisucursal = A1394TCoCodDGISucursal;
						AV47Item029.gxTpr_Tcoorigem = A1395TCoOrigem;
						AV47Item029.gxTpr_Tcotipo = A1396TCoTipo;
						AV47Item029.gxTpr_Tcocantidad = A1397TCoCantidad;
						AV47Item029.gxTpr_Tcosal = A1695TCoSal;
						if ( AV48PrimeraVez )
						{
							AV48PrimeraVez = false;
							AV49AuxTCoCodDGISucursal = AV46TCoCodDGISucursal;
							AV50SDTNUC029.Add(AV47Item029, 0);
						}
						else
						{
							// Same branch as the previous row: the item joins the current group.
							if ( AV46TCoCodDGISucursal == AV49AuxTCoCodDGISucursal )
							{
								AV50SDTNUC029.Add(AV47Item029, 0);
							}
							else
							{
								// The branch code changed, so the finished group is handed to
								// S1514 before the list is cleared. Example: codes 1, 1, 2 flush
								// the two rows with code 1 when code 2 arrives, and the code 2 row
								// starts a new group.
								S1514 ();
								if ( returnInSub )
								{
									pr_default.close(8);
									returnInSub = true;
									return;
								}
								AV50SDTNUC029.Clear();
								AV50SDTNUC029.Add(AV47Item029, 0);
								AV49AuxTCoCodDGISucursal = AV46TCoCodDGISucursal;
							}
						}
						// Marks cursor 8 as advanced, so the outer levels must not read again.
						BRKK812 = true;
						pr_default.readNext(8);
					}
					// Flushes the last branch group of the RUC; it holds at least one item,
					// because the row loop always runs once.
					S1514 ();
					if ( returnInSub )
					{
						pr_default.close(8);
						returnInSub = true;
						return;
					}
					AV50SDTNUC029.Clear();
					// The company joins the month even when S1514 added no branch to it.
					AV19SDTTotComprovantes_Meses.gxTpr_Empresas.Add(AV16SDTTotComprovantes_Empresas, 0);
					if ( ! BRKK812 )
					{
						BRKK812 = true;
						pr_default.readNext(8);
					}
				}
				// A newly created month is added once, after all its companies; a month that was
				// found already sits in the list.
				if ( ! AV37IsAchouMes )
				{
					AV22SDTTotComprovantes_Anos.gxTpr_Meses.Add(AV19SDTTotComprovantes_Meses, 0);
				}
				// Advances cursor 8 only when no inner level has done so, which keeps each row
				// read once.
				if ( ! BRKK812 )
				{
					BRKK812 = true;
					pr_default.readNext(8);
				}
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Turns one branch group into at most one branch item. Each row's origin, type and
		/// quantity pass through pnuc397.gxep_sdecrypt with the row's TCoSal value, and only rows
		/// whose origin comes back as "E" add a type entry. Groups with no "E" row add nothing.
		/// </summary>
		protected void S1514( )
		{
			/* 'OPEN_SDTMOVNUC029' Routine */
			try
			{
				AV51isExisteEmitidos = false;
				AV52PrimeiroRegistro = true;
				AV80GXV3 = 1;
				while ( AV80GXV3 <= AV50SDTNUC029.Count )
				{
					AV53AuxItem029 = ((SdtSDTNUC029_Item)AV50SDTNUC029.Item(AV80GXV3));
					new pnuc397(context ).gxep_sdecrypt(  AV53AuxItem029.gxTpr_Tcosal,  AV53AuxItem029.gxTpr_Tcoorigem, out  AV55TCoOrigem, out  AV56DadosIntegrantes) ;
					AV54OrigemComprovante = AV55TCoOrigem;
					if ( StringUtil.StrCmp(AV54OrigemComprovante, "E") == 0 )
					{
						AV51isExisteEmitidos = true;
						// The first "E" row creates the branch item and resolves its name through
						// S111; later "E" rows in the group add their type entries to the same
						// item.
						if ( AV52PrimeiroRegistro )
						{
							AV17SDTTotComprovantes_Sucursais = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
							AV17SDTTotComprovantes_Sucursais.gxTpr_Empcoddgisucursal = AV53AuxItem029.gxTpr_Tcocoddgisucursal;
							S111 ();
							if (returnInSub) return;
							AV17SDTTotComprovantes_Sucursais.gxTpr_Empnomsucursal = AV23EmpNomSucursal;
							AV52PrimeiroRegistro = false;
						}
						AV18SDTTotComprovantes_Tipos = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
						new pnuc397(context ).gxep_sdecrypt(  AV53AuxItem029.gxTpr_Tcosal,  AV53AuxItem029.gxTpr_Tcotipo, out  AV57TCoTipo, out  AV56DadosIntegrantes) ;
						// The type text is parsed with "." as the decimal separator and cast to
						// short, so "101" becomes 101; the quantity is parsed the same way into a
						// long.
						AV18SDTTotComprovantes_Tipos.gxTpr_Cfetipo = (short)(NumberUtil.Val( AV57TCoTipo, "."));
						new pnuc397(context ).gxep_sdecrypt(  AV53AuxItem029.gxTpr_Tcosal,  AV53AuxItem029.gxTpr_Tcocantidad, out  AV58TCoCantidad, out  AV56DadosIntegrantes) ;
						AV18SDTTotComprovantes_Tipos.gxTpr_Cantidad = (long)(NumberUtil.Val( AV58TCoCantidad, "."));
						AV17SDTTotComprovantes_Sucursais.gxTpr_Tipos.Add(AV18SDTTotComprovantes_Tipos, 0);
					}
					AV80GXV3 = (int)(AV80GXV3+1);
				}
				// The branch item is added only if at least one "E" row was seen; its type entries
				// are sorted by CFETipo first.
				if ( AV51isExisteEmitidos )
				{
					AV17SDTTotComprovantes_Sucursais.gxTpr_Tipos.Sort("CFETipo");
					AV16SDTTotComprovantes_Empresas.gxTpr_Sucursales.Add(AV17SDTTotComprovantes_Sucursais, 0);
				}
			}
			catch ( Exception e )
			{
				// Any exception is kept as text in AV59auxErrorDsc and not rethrown, so processing
				// goes on with the next group; the branch item being built at that moment is not
				// added, because the add happens after the loop.
				AV59auxErrorDsc = e.ToString();
			}
		}

		/// <summary>
		/// Copies the company name of the first row that matches AV61EmpRUC into AV62EmpRazSocial;
		/// break stops after that row.
		/// </summary>
		protected void S1413( )
		{
			/* 'LOADCLIENT' Routine */
			/* Using cursor P00K811 */
			pr_default.execute(9, new Object[] {AV61EmpRUC});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A156EmpRuc = P00K811_A156EmpRuc[0];
				A810EmpRazSocial = P00K811_A810EmpRazSocial[0];
				AV62EmpRazSocial = A810EmpRazSocial;
				break;
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context (IsMain); a
		/// context shared with a caller stays open.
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

		/// <summary>
		/// Has no body; each cursor is closed by the code that opened it, including on every early
		/// return.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field and allocates the row buffers; pr_default is built last because it
		/// binds those buffers. The position of each Object[] group matches the cursor number used
		/// in pr_default.execute, from 0 to 9, so keep both in step when adding a cursor.
		/// </summary>
		public override void initialize( )
		{
			AV39DataHoje = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00K82_A1580EmpModComercial = new long[1] ;
			P00K82_n1580EmpModComercial = new bool[] {false} ;
			P00K82_A1EmpCodigo = new long[1] ;
			P00K82_A156EmpRuc = new string[] {""} ;
			P00K82_A169ProCodigo = new long[1] ;
			A156EmpRuc = "";
			AV35SDTRUTSucursais = new SdtSDTRUTSucursais(context);
			P00K83_A1EmpCodigo = new long[1] ;
			P00K83_A1687EmpSucCodDGI = new short[1] ;
			P00K83_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			P00K83_n1688EmpSucFechaVigencia = new bool[] {false} ;
			P00K83_A1691EmpSucSequencial = new long[1] ;
			A1688EmpSucFechaVigencia = DateTime.MinValue;
			AV36SDTRUTSucursaisCollection = new GXBaseCollection<SdtSDTRUTSucursais>( context, "SDTRUTSucursais", "");
			A508EmpChaveParceiro = "";
			P00K84_A508EmpChaveParceiro = new string[] {""} ;
			P00K84_A1EmpCodigo = new long[1] ;
			P00K84_A156EmpRuc = new string[] {""} ;
			P00K84_A1580EmpModComercial = new long[1] ;
			P00K84_n1580EmpModComercial = new bool[] {false} ;
			P00K84_A169ProCodigo = new long[1] ;
			P00K85_A1EmpCodigo = new long[1] ;
			P00K85_A1687EmpSucCodDGI = new short[1] ;
			P00K85_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			P00K85_n1688EmpSucFechaVigencia = new bool[] {false} ;
			P00K85_A1691EmpSucSequencial = new long[1] ;
			P00K86_A1580EmpModComercial = new long[1] ;
			P00K86_n1580EmpModComercial = new bool[] {false} ;
			P00K86_A1EmpCodigo = new long[1] ;
			P00K86_A156EmpRuc = new string[] {""} ;
			P00K86_A169ProCodigo = new long[1] ;
			P00K87_A1EmpCodigo = new long[1] ;
			P00K87_A1687EmpSucCodDGI = new short[1] ;
			P00K87_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			P00K87_n1688EmpSucFechaVigencia = new bool[] {false} ;
			P00K87_A1691EmpSucSequencial = new long[1] ;
			AV22SDTTotComprovantes_Anos = new SdtSDTTotComprovantes_AnosItem(context);
			AV12TCoRUC = "";
			AV34CodDGISucursalCollection = new GxSimpleCollection<short>();
			AV23EmpNomSucursal = "";
			AV17SDTTotComprovantes_Sucursais = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
			AV16SDTTotComprovantes_Empresas = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem(context);
			P00K88_A156EmpRuc = new string[] {""} ;
			P00K88_A1EmpCodigo = new long[1] ;
			P00K88_A563EmpNomSucursal = new string[] {""} ;
			A563EmpNomSucursal = "";
			P00K89_A1687EmpSucCodDGI = new short[1] ;
			P00K89_A1EmpCodigo = new long[1] ;
			P00K89_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			P00K89_n1688EmpSucFechaVigencia = new bool[] {false} ;
			P00K89_A1691EmpSucSequencial = new long[1] ;
			A1393TCoRUC = "";
			P00K810_A1390TCoSequencial = new long[1] ;
			P00K810_A1395TCoOrigem = new string[] {""} ;
			P00K810_n1395TCoOrigem = new bool[] {false} ;
			P00K810_A1396TCoTipo = new string[] {""} ;
			P00K810_n1396TCoTipo = new bool[] {false} ;
			P00K810_A1397TCoCantidad = new string[] {""} ;
			P00K810_n1397TCoCantidad = new bool[] {false} ;
			P00K810_A1695TCoSal = new string[] {""} ;
			P00K810_n1695TCoSal = new bool[] {false} ;
			P00K810_A1394TCoCodDGISucursal = new short[1] ;
			P00K810_n1394TCoCodDGISucursal = new bool[] {false} ;
			P00K810_A1391TCoAno = new short[1] ;
			P00K810_n1391TCoAno = new bool[] {false} ;
			P00K810_A1392TCoMes = new short[1] ;
			P00K810_n1392TCoMes = new bool[] {false} ;
			P00K810_A1393TCoRUC = new string[] {""} ;
			P00K810_n1393TCoRUC = new bool[] {false} ;
			A1395TCoOrigem = "";
			A1396TCoTipo = "";
			A1397TCoCantidad = "";
			A1695TCoSal = "";
			AV19SDTTotComprovantes_Meses = new SdtSDTTotComprovantes_AnosItem_MesesItem(context);
			AV61EmpRUC = "";
			AV62EmpRazSocial = "";
			AV50SDTNUC029 = new GXBaseCollection<SdtSDTNUC029_Item>( context, "Item", "");
			AV47Item029 = new SdtSDTNUC029_Item(context);
			AV53AuxItem029 = new SdtSDTNUC029_Item(context);
			AV55TCoOrigem = "";
			AV54OrigemComprovante = "";
			AV18SDTTotComprovantes_Tipos = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
			AV57TCoTipo = "";
			AV58TCoCantidad = "";
			AV59auxErrorDsc = "";
			P00K811_A156EmpRuc = new string[] {""} ;
			P00K811_A810EmpRazSocial = new string[] {""} ;
			A810EmpRazSocial = "";
			pr_default = new DataStoreProvider(context, new pcfe126__default(),
				new Object[][] {
				new Object[] {
				P00K82_A1580EmpModComercial, P00K82_n1580EmpModComercial, P00K82_A1EmpCodigo, P00K82_A156EmpRuc, P00K82_A169ProCodigo
				}
				, new Object[] {
				P00K83_A1EmpCodigo, P00K83_A1687EmpSucCodDGI, P00K83_A1688EmpSucFechaVigencia, P00K83_n1688EmpSucFechaVigencia, P00K83_A1691EmpSucSequencial
				}
				, new Object[] {
				P00K84_A508EmpChaveParceiro, P00K84_A1EmpCodigo, P00K84_A156EmpRuc, P00K84_A1580EmpModComercial, P00K84_n1580EmpModComercial, P00K84_A169ProCodigo
				}
				, new Object[] {
				P00K85_A1EmpCodigo, P00K85_A1687EmpSucCodDGI, P00K85_A1688EmpSucFechaVigencia, P00K85_n1688EmpSucFechaVigencia, P00K85_A1691EmpSucSequencial
				}
				, new Object[] {
				P00K86_A1580EmpModComercial, P00K86_n1580EmpModComercial, P00K86_A1EmpCodigo, P00K86_A156EmpRuc, P00K86_A169ProCodigo
				}
				, new Object[] {
				P00K87_A1EmpCodigo, P00K87_A1687EmpSucCodDGI, P00K87_A1688EmpSucFechaVigencia, P00K87_n1688EmpSucFechaVigencia, P00K87_A1691EmpSucSequencial
				}
				, new Object[] {
				P00K88_A156EmpRuc, P00K88_A1EmpCodigo, P00K88_A563EmpNomSucursal
				}
				, new Object[] {
				P00K89_A1687EmpSucCodDGI, P00K89_A1EmpCodigo, P00K89_A1688EmpSucFechaVigencia, P00K89_n1688EmpSucFechaVigencia, P00K89_A1691EmpSucSequencial
				}
				, new Object[] {
				P00K810_A1390TCoSequencial, P00K810_A1395TCoOrigem, P00K810_n1395TCoOrigem, P00K810_A1396TCoTipo, P00K810_n1396TCoTipo, P00K810_A1397TCoCantidad, P00K810_n1397TCoCantidad, P00K810_A1695TCoSal, P00K810_n1695TCoSal, P00K810_A1394TCoCodDGISucursal,
				P00K810_n1394TCoCodDGISucursal, P00K810_A1391TCoAno, P00K810_n1391TCoAno, P00K810_A1392TCoMes, P00K810_n1392TCoMes, P00K810_A1393TCoRUC, P00K810_n1393TCoRUC
				}
				, new Object[] {
				P00K811_A156EmpRuc, P00K811_A810EmpRazSocial
				}
				}
			);
			// Clears the context's error code before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields with an A prefix hold the columns of the current row, copied from the P00K8x
		/// buffers; n-prefixed flags record whether a column was null; AV-prefixed fields carry the
		/// arguments and working values between subroutines.
		/// </summary>
		private short AV10TCoAno ;
		private short AV11TCoMes ;
		/// <summary>
		/// The GXLvl flags record whether each company-selection cursor returned any row.
		/// </summary>
		private short AV65GXLvl10 ;
		private short A1687EmpSucCodDGI ;
		private short AV67GXLvl30 ;
		private short AV70GXLvl58 ;
		private short AV43EmpSucCodDGI ;
		private short A1394TCoCodDGISucursal ;
		private short A1392TCoMes ;
		private short A1391TCoAno ;
		private short AV46TCoCodDGISucursal ;
		private short AV49AuxTCoCodDGISucursal ;
		private int AV73GXV1 ;
		private int AV34CodDGISucursalCollection_Count ;
		private int AV77GXV2 ;
		private int AV80GXV3 ;
		private long AV9EmpCodigo ;
		private long AV38EmpModComercial ;
		private long A1580EmpModComercial ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long A1691EmpSucSequencial ;
		private long AV41AuxEmpCodigo ;
		private long A1390TCoSequencial ;
		private long GXt_int2 ;
		private string AV33pTCoRUC ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV12TCoRUC ;
		private string A1393TCoRUC ;
		private string AV61EmpRUC ;
		private DateTime GXt_dtime1 ;
		private DateTime AV39DataHoje ;
		private DateTime A1688EmpSucFechaVigencia ;
		private bool n1580EmpModComercial ;
		private bool n1688EmpSucFechaVigencia ;
		/// <summary>
		/// The BRKK flags are true once an inner control-break loop has already advanced its
		/// cursor.
		/// </summary>
		private bool BRKK84 ;
		private bool BRKK87 ;
		/// <summary>
		/// Carries an early exit from a subroutine up to executePrivate, which then calls cleanup
		/// and returns.
		/// </summary>
		private bool returnInSub ;
		private bool AV42isSucursalCorreta ;
		private bool BRKK812 ;
		private bool n1395TCoOrigem ;
		private bool n1396TCoTipo ;
		private bool n1397TCoCantidad ;
		private bool n1695TCoSal ;
		private bool n1394TCoCodDGISucursal ;
		private bool n1391TCoAno ;
		private bool n1392TCoMes ;
		private bool n1393TCoRUC ;
		private bool AV37IsAchouMes ;
		private bool AV48PrimeraVez ;
		private bool AV51isExisteEmitidos ;
		private bool AV52PrimeiroRegistro ;
		private bool AV56DadosIntegrantes ;
		private string AV14ChaveParceiro ;
		private string AV60ContabilizarRepDiario ;
		private string A508EmpChaveParceiro ;
		private string AV23EmpNomSucursal ;
		private string A563EmpNomSucursal ;
		private string A1395TCoOrigem ;
		private string A1396TCoTipo ;
		private string A1397TCoCantidad ;
		private string A1695TCoSal ;
		private string AV62EmpRazSocial ;
		private string AV55TCoOrigem ;
		private string AV54OrigemComprovante ;
		private string AV57TCoTipo ;
		private string AV58TCoCantidad ;
		private string AV59auxErrorDsc ;
		private string A810EmpRazSocial ;
		private GxSimpleCollection<short> AV34CodDGISucursalCollection ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element arrays the data store provider overwrites on each read of its cursor; the
		/// name prefix gives the cursor they belong to.
		/// </summary>
		private long[] P00K82_A1580EmpModComercial ;
		private bool[] P00K82_n1580EmpModComercial ;
		private long[] P00K82_A1EmpCodigo ;
		private string[] P00K82_A156EmpRuc ;
		private long[] P00K82_A169ProCodigo ;
		private long[] P00K83_A1EmpCodigo ;
		private short[] P00K83_A1687EmpSucCodDGI ;
		private DateTime[] P00K83_A1688EmpSucFechaVigencia ;
		private bool[] P00K83_n1688EmpSucFechaVigencia ;
		private long[] P00K83_A1691EmpSucSequencial ;
		private string[] P00K84_A508EmpChaveParceiro ;
		private long[] P00K84_A1EmpCodigo ;
		private string[] P00K84_A156EmpRuc ;
		private long[] P00K84_A1580EmpModComercial ;
		private bool[] P00K84_n1580EmpModComercial ;
		private long[] P00K84_A169ProCodigo ;
		private long[] P00K85_A1EmpCodigo ;
		private short[] P00K85_A1687EmpSucCodDGI ;
		private DateTime[] P00K85_A1688EmpSucFechaVigencia ;
		private bool[] P00K85_n1688EmpSucFechaVigencia ;
		private long[] P00K85_A1691EmpSucSequencial ;
		private long[] P00K86_A1580EmpModComercial ;
		private bool[] P00K86_n1580EmpModComercial ;
		private long[] P00K86_A1EmpCodigo ;
		private string[] P00K86_A156EmpRuc ;
		private long[] P00K86_A169ProCodigo ;
		private long[] P00K87_A1EmpCodigo ;
		private short[] P00K87_A1687EmpSucCodDGI ;
		private DateTime[] P00K87_A1688EmpSucFechaVigencia ;
		private bool[] P00K87_n1688EmpSucFechaVigencia ;
		private long[] P00K87_A1691EmpSucSequencial ;
		private string[] P00K88_A156EmpRuc ;
		private long[] P00K88_A1EmpCodigo ;
		private string[] P00K88_A563EmpNomSucursal ;
		private short[] P00K89_A1687EmpSucCodDGI ;
		private long[] P00K89_A1EmpCodigo ;
		private DateTime[] P00K89_A1688EmpSucFechaVigencia ;
		private bool[] P00K89_n1688EmpSucFechaVigencia ;
		private long[] P00K89_A1691EmpSucSequencial ;
		private long[] P00K810_A1390TCoSequencial ;
		private string[] P00K810_A1395TCoOrigem ;
		private bool[] P00K810_n1395TCoOrigem ;
		private string[] P00K810_A1396TCoTipo ;
		private bool[] P00K810_n1396TCoTipo ;
		private string[] P00K810_A1397TCoCantidad ;
		private bool[] P00K810_n1397TCoCantidad ;
		private string[] P00K810_A1695TCoSal ;
		private bool[] P00K810_n1695TCoSal ;
		private short[] P00K810_A1394TCoCodDGISucursal ;
		private bool[] P00K810_n1394TCoCodDGISucursal ;
		private short[] P00K810_A1391TCoAno ;
		private bool[] P00K810_n1391TCoAno ;
		private short[] P00K810_A1392TCoMes ;
		private bool[] P00K810_n1392TCoMes ;
		private string[] P00K810_A1393TCoRUC ;
		private bool[] P00K810_n1393TCoRUC ;
		private string[] P00K811_A156EmpRuc ;
		private string[] P00K811_A810EmpRazSocial ;
		/// <summary>
		/// Target of executeUdp's out argument; executeUdp itself returns AV15SDTTotComprovantes.
		/// </summary>
		private SdtSDTTotComprovantes aP7_SDTTotComprovantes ;
		/// <summary>
		/// RUC entries gathered by the company filters; each holds a RUC and its branch DGI codes.
		/// </summary>
		private GXBaseCollection<SdtSDTRUTSucursais> AV36SDTRUTSucursaisCollection ;
		/// <summary>
		/// The current run of rows sharing one branch code, waiting to be handed to S1514.
		/// </summary>
		private GXBaseCollection<SdtSDTNUC029_Item> AV50SDTNUC029 ;
		private SdtSDTRUTSucursais AV35SDTRUTSucursais ;
		private SdtSDTTotComprovantes AV15SDTTotComprovantes ;
		private SdtSDTTotComprovantes_AnosItem AV22SDTTotComprovantes_Anos ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem AV19SDTTotComprovantes_Meses ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem AV16SDTTotComprovantes_Empresas ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV17SDTTotComprovantes_Sucursais ;
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV18SDTTotComprovantes_Tipos ;
		private SdtSDTNUC029_Item AV47Item029 ;
		private SdtSDTNUC029_Item AV53AuxItem029 ;
	}

}
