/*
 * Builds the list of CFE entries to process for one company, and drops those that fail a pre-send
 * check. If type, series and number are all given, it reads that single TCFE001 row. Otherwise
 * dp_buscacfependentes fetches pending entries, filtered by statuses chosen from AV49EnvioFuncao,
 * the current date and a maximum count. Each candidate goes through S111, which leaves
 * AV35ErrorCode at zero only when it passes. pcfe064__default supplies the two SQL cursors. The
 * cursors write their rows into single-element arrays that are created in initialize, so
 * initialize must run before executePrivate.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe064 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: creates its own context and loads its data stores. IsMain is
		/// true, so cleanup closes the connections opened here.
		/// </summary>
		public pcfe064( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested call: works inside the caller's context and transaction. IsMain is false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public pcfe064( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: stores the parameters, builds an empty result list, runs initialize
		/// and then the main logic, and hands back the list. The list is empty when EmpCodigo is 0
		/// or when an exception was caught.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 short aP1_pCFEtipo ,
							 string aP2_pCFESerie ,
							 int aP3_pCFENumero ,
							 short aP4_EnvioFuncao ,
							 long aP5_MaxCFEProcessar ,
							 out GXBaseCollection<SdtSDTListaCFEs_CFE> aP6_SDTListaCFEs )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV41pCFEtipo = aP1_pCFEtipo;
			this.AV42pCFESerie = aP2_pCFESerie;
			this.AV43pCFENumero = aP3_pCFENumero;
			this.AV49EnvioFuncao = aP4_EnvioFuncao;
			this.AV59MaxCFEProcessar = aP5_MaxCFEProcessar;
			// The list is created before initialize runs, and initialize does not replace it.
			this.AV61SDTListaCFEs = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "") ;
			initialize();
			executePrivate();
			aP6_SDTListaCFEs=this.AV61SDTListaCFEs;
		}

		/// <summary>
		/// Same sequence as execute, but the list is returned instead of passed through an out
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtSDTListaCFEs_CFE> executeUdp( long aP0_EmpCodigo ,
																 short aP1_pCFEtipo ,
																 string aP2_pCFESerie ,
																 int aP3_pCFENumero ,
																 short aP4_EnvioFuncao ,
																 long aP5_MaxCFEProcessar )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV41pCFEtipo = aP1_pCFEtipo;
			this.AV42pCFESerie = aP2_pCFESerie;
			this.AV43pCFENumero = aP3_pCFENumero;
			this.AV49EnvioFuncao = aP4_EnvioFuncao;
			this.AV59MaxCFEProcessar = aP5_MaxCFEProcessar;
			this.AV61SDTListaCFEs = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "") ;
			initialize();
			executePrivate();
			aP6_SDTListaCFEs=this.AV61SDTListaCFEs;
			return AV61SDTListaCFEs ;
		}

		/// <summary>
		/// Runs a separate instance on a thread-pool thread. This method returns as soon as the
		/// work is queued, without waiting for the run to finish.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_pCFEtipo ,
								   string aP2_pCFESerie ,
								   int aP3_pCFENumero ,
								   short aP4_EnvioFuncao ,
								   long aP5_MaxCFEProcessar ,
								   out GXBaseCollection<SdtSDTListaCFEs_CFE> aP6_SDTListaCFEs )
		{
			pcfe064 objpcfe064;
			objpcfe064 = new pcfe064();
			objpcfe064.AV8EmpCodigo = aP0_EmpCodigo;
			objpcfe064.AV41pCFEtipo = aP1_pCFEtipo;
			objpcfe064.AV42pCFESerie = aP2_pCFESerie;
			objpcfe064.AV43pCFENumero = aP3_pCFENumero;
			objpcfe064.AV49EnvioFuncao = aP4_EnvioFuncao;
			objpcfe064.AV59MaxCFEProcessar = aP5_MaxCFEProcessar;
			objpcfe064.AV61SDTListaCFEs = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "") ;
			// Copies the caller's context settings into the new instance's own context before it
			// runs on another thread.
			objpcfe064.context.SetSubmitInitialConfig(context);
			objpcfe064.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback (executePrivateCatch)), objpcfe064);
			aP6_SDTListaCFEs=this.AV61SDTListaCFEs;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception from the background run to the event log and
		/// then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcfe064)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// A company code of zero ends the run with the list still empty.
			if ( (0==AV8EmpCodigo) )
			{
				cleanup();
				return  ;
			}
			AV9CFEtipo = (short)(AV41pCFEtipo);
			AV10CFESerie = AV42pCFESerie;
			AV11CFENumero = (int)(AV43pCFENumero);
			// pnuc140 supplies the reference timestamp through an out parameter. S111 passes it to
			// pcfe081 and compares lot query times against it, and the pending-list path uses its
			// date part.
			GXt_dtime1 = AV46Now;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV46Now = GXt_dtime1;
			try
			{
				// Specific mode needs all three keys. The series is right-trimmed, so a series of
				// only spaces counts as missing and the code falls back to the pending-list
				// search.
				if ( ( AV9CFEtipo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CFESerie)) && ( AV11CFENumero != 0 ) )
				{
					AV48isCFE_Especifico = true;
				}
				else
				{
					AV48isCFE_Especifico = false;
				}
				// Status filter for the pending-list search. Mode 0 gives statuses 1, 2 and 4,
				// mode 1 gives 1 and 2, and mode 2 gives 4. Any other value leaves the filter
				// empty.
				AV51CollectionCFEStatus.Clear();
				if ( AV49EnvioFuncao == 0 )
				{
					AV51CollectionCFEStatus.Add(1, 0);
					AV51CollectionCFEStatus.Add(2, 0);
					AV51CollectionCFEStatus.Add(4, 0);
				}
				else
				{
					if ( AV49EnvioFuncao == 1 )
					{
						AV51CollectionCFEStatus.Add(1, 0);
						AV51CollectionCFEStatus.Add(2, 0);
					}
					else
					{
						if ( AV49EnvioFuncao == 2 )
						{
							AV51CollectionCFEStatus.Add(4, 0);
						}
					}
				}
				// Cursor 0 matches on the full key. At most one row is read because the loop
				// breaks after the first pass. If no row matches, the list stays empty.
				if ( AV48isCFE_Especifico )
				{
					/* Using cursor P005P2 */
					pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9CFEtipo, AV10CFESerie, AV11CFENumero});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A28CFENumero = P005P2_A28CFENumero[0];
						A27CFESerie = P005P2_A27CFESerie[0];
						A26CFEtipo = P005P2_A26CFEtipo[0];
						A1EmpCodigo = P005P2_A1EmpCodigo[0];
						A29CFEStatus = P005P2_A29CFEStatus[0];
						A1146CFEDatProcesamiento = P005P2_A1146CFEDatProcesamiento[0];
						n1146CFEDatProcesamiento = P005P2_n1146CFEDatProcesamiento[0];
						AV54CFEStatus = A29CFEStatus;
						AV53CFEDatProcesamiento = A1146CFEDatProcesamiento;
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						// The entry is added only when the checks in S111 pass. It is built from
						// the requested keys rather than the row's columns, which are equal to
						// them by the WHERE clause.
						if ( AV35ErrorCode == 0 )
						{
							AV60SDTCFE = new SdtSDTListaCFEs_CFE(context);
							AV60SDTCFE.gxTpr_Cfetipo = (short)(AV9CFEtipo);
							AV60SDTCFE.gxTpr_Cfeserie = AV10CFESerie;
							AV60SDTCFE.gxTpr_Cfenumero = (int)(AV11CFENumero);
							AV61SDTListaCFEs.Add(AV60SDTCFE, 0);
						}
						if (true) break;
					}
					pr_default.close(0);
				}
				else
				{
					// Drops the time from the reference timestamp, so the pending search gets a
					// date only.
					AV52DataAtual = DateTimeUtil.ResetTime( AV46Now ) ;
					GXt_objcol_SdtSDTListaCFEs_CFE2 = AV61SDTListaCFEs;
					new dp_buscacfependentes(context ).execute(  AV8EmpCodigo,  AV51CollectionCFEStatus,  AV52DataAtual,  AV59MaxCFEProcessar, out  GXt_objcol_SdtSDTListaCFEs_CFE2) ;
					AV61SDTListaCFEs = GXt_objcol_SdtSDTListaCFEs_CFE2;
					AV58ListaRemover.Clear();
					AV65GXV1 = 1;
					// First pass: each entry is loaded into the same AV fields the specific path
					// uses, then checked by S111. The positions of failing entries are recorded
					// instead of removed here, so the loop index stays valid while the list is
					// walked.
					while ( AV65GXV1 <= AV61SDTListaCFEs.Count )
					{
						AV60SDTCFE = ((SdtSDTListaCFEs_CFE)AV61SDTListaCFEs.Item(AV65GXV1));
						AV9CFEtipo = (short)(AV60SDTCFE.gxTpr_Cfetipo);
						AV10CFESerie = AV60SDTCFE.gxTpr_Cfeserie;
						AV11CFENumero = (int)(AV60SDTCFE.gxTpr_Cfenumero);
						AV54CFEStatus = (short)(AV60SDTCFE.gxTpr_Cfestatus);
						AV53CFEDatProcesamiento = AV60SDTCFE.gxTpr_Cfedatprocesamiento;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						if ( AV35ErrorCode != 0 )
						{
							AV58ListaRemover.Add(AV61SDTListaCFEs.IndexOf(AV60SDTCFE), 0);
						}
						AV65GXV1 = (int)(AV65GXV1+1);
					}
					AV56Index = 0;
					AV55I = 0;
					AV66GXV2 = 1;
					// Second pass removes the failed entries. The positions were recorded in
					// ascending order, so each removal shifts the later items down by one. The
					// first recorded position is used as it is, and the n-th later one is reduced
					// by n. For example, recorded 2, 5, 7 are removed as 2, then 4, then 5.
					while ( AV66GXV2 <= AV58ListaRemover.Count )
					{
						AV57IndexOfCFE = (long)(AV58ListaRemover.GetNumeric(AV66GXV2));
						if ( AV56Index == 0 )
						{
							AV56Index = AV57IndexOfCFE;
						}
						else
						{
							AV55I = (long)(AV55I+1);
							AV56Index = (long)(AV57IndexOfCFE-AV55I);
						}
						AV61SDTListaCFEs.RemoveItem((int)(AV56Index));
						AV66GXV2 = (int)(AV66GXV2+1);
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception empties the result list. The error then gets code 101, the text
				// that pcfe025 returns for that code with the exception text appended in brackets,
				// and a log entry via plog004 under this program's name.
				AV61SDTListaCFEs.Clear();
				AV37ErrorDsc = e.ToString();
				AV35ErrorCode = 101;
				GXt_char3 = AV37ErrorDsc;
				new pcfe025(context ).execute(  AV35ErrorCode,  0, out  GXt_char3) ;
				AV37ErrorDsc = GXt_char3 + " [" + AV37ErrorDsc + "]";
				new plog004(context ).execute(  AV8EmpCodigo,  2,  AV35ErrorCode,  AV37ErrorDsc,  AV67Pgmname,  1) ;
			}
			cleanup();
		}

		/// <summary>
		/// Checks one entry using the shared AV fields for type, series, number, status and
		/// processing date, and leaves the outcome in AV35ErrorCode, where 0 means it passed.
		/// Status 3 skips the pcfe081 check. Status 4 additionally needs every linked lot to have a
		/// query time no later than AV46Now, otherwise the code becomes 323.
		/// </summary>
		protected void S111( )
		{
			// Reset first, so an error left from the previous entry does not carry over to this
			// one.
			AV35ErrorCode = 0;
			if ( AV54CFEStatus != 3 )
			{
				new pcfe081(context ).execute(  AV8EmpCodigo,  AV9CFEtipo,  AV10CFESerie,  AV11CFENumero,  AV46Now,  AV53CFEDatProcesamiento, out  AV35ErrorCode, ref  AV37ErrorDsc) ;
			}
			if ( AV54CFEStatus == 4 && 0 == AV35ErrorCode )
			{
				/* Using cursor P005P3 */
				pr_default.execute(1, new Object[] {AV8EmpCodigo, AV9CFEtipo, AV10CFESerie, AV11CFENumero});
				// Cursor 1 may return several lot links. Every one is scanned, and any single
				// later query time is enough to set 323.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A133LotCodigo = P005P3_A133LotCodigo[0];
					A141LotCFENumero = P005P3_A141LotCFENumero[0];
					A142LotCFESerie = P005P3_A142LotCFESerie[0];
					A143LotCFETipo = P005P3_A143LotCFETipo[0];
					A1EmpCodigo = P005P3_A1EmpCodigo[0];
					A138LotDtaHoraConsulta = P005P3_A138LotDtaHoraConsulta[0];
					A138LotDtaHoraConsulta = P005P3_A138LotDtaHoraConsulta[0];
					if ( A138LotDtaHoraConsulta > AV46Now )
					{
						AV35ErrorCode = 323;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
		}

		/// <summary>
		/// Closes the connections only for a standalone run, then ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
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
		/// Creates the collections, the cursor row buffers and the data store provider. The arrays
		/// passed to the provider are the same ones that getResults fills and executePrivate reads
		/// after each fetch, so they must not be reassigned after this point.
		/// </summary>
		public override void initialize( )
		{
			AV10CFESerie = "";
			AV46Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV51CollectionCFEStatus = new GxSimpleCollection<short>();
			scmdbuf = "";
			P005P2_A28CFENumero = new int[1] ;
			P005P2_A27CFESerie = new string[] {""} ;
			P005P2_A26CFEtipo = new short[1] ;
			P005P2_A1EmpCodigo = new long[1] ;
			P005P2_A29CFEStatus = new short[1] ;
			P005P2_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
			P005P2_n1146CFEDatProcesamiento = new bool[] {false} ;
			A27CFESerie = "";
			A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
			AV53CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
			AV60SDTCFE = new SdtSDTListaCFEs_CFE(context);
			AV52DataAtual = (DateTime)(DateTime.MinValue);
			GXt_objcol_SdtSDTListaCFEs_CFE2 = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "");
			AV58ListaRemover = new GxSimpleCollection<long>();
			AV37ErrorDsc = "";
			GXt_char3 = "";
			AV67Pgmname = "";
			P005P3_A133LotCodigo = new long[1] ;
			P005P3_A141LotCFENumero = new int[1] ;
			P005P3_A142LotCFESerie = new string[] {""} ;
			P005P3_A143LotCFETipo = new short[1] ;
			P005P3_A1EmpCodigo = new long[1] ;
			P005P3_A138LotDtaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
			A142LotCFESerie = "";
			A138LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new pcfe064__default(),
				new Object[][] {
					new Object[] {
					P005P2_A28CFENumero, P005P2_A27CFESerie, P005P2_A26CFEtipo, P005P2_A1EmpCodigo, P005P2_A29CFEStatus, P005P2_A1146CFEDatProcesamiento, P005P2_n1146CFEDatProcesamiento
					}
					, new Object[] {
					P005P3_A133LotCodigo, P005P3_A141LotCFENumero, P005P3_A142LotCFESerie, P005P3_A143LotCFETipo, P005P3_A1EmpCodigo, P005P3_A138LotDtaHoraConsulta
					}
				}
			);
			AV67Pgmname = "PCFE064";
			/* GeneXus formulas. */
			AV67Pgmname = "PCFE064";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Loop counters, 1-based, over the result list and the removal list.
		/// </summary>
		private int AV65GXV1 ;
		private int AV66GXV2 ;
		private int A141LotCFENumero ;
		private int AV43pCFENumero ;
		private int AV11CFENumero ;
		private int A28CFENumero ;
		private long AV8EmpCodigo ;
		private long AV59MaxCFEProcessar ;
		private long A1EmpCodigo ;
		/// <summary>
		/// Removal bookkeeping: AV56Index is the position to remove now, AV55I counts the removals
		/// already made after the first, and AV57IndexOfCFE is the recorded original position.
		/// </summary>
		private long AV56Index ;
		private long AV55I ;
		private long AV57IndexOfCFE ;
		private long A133LotCodigo ;
		private short AV41pCFEtipo ;
		private short AV49EnvioFuncao ;
		private short AV9CFEtipo ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short AV54CFEStatus ;
		/// <summary>
		/// 0 means the entry passed. Nonzero codes come from pcfe081, from the lot check (323) or
		/// from the exception handler (101).
		/// </summary>
		private short AV35ErrorCode ;
		private short A143LotCFETipo ;
		private string scmdbuf ;
		private string GXt_char3 ;
		private string AV67Pgmname ;
		private DateTime AV46Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1146CFEDatProcesamiento ;
		private DateTime AV53CFEDatProcesamiento ;
		private DateTime A138LotDtaHoraConsulta ;
		private DateTime AV52DataAtual ;
		/// <summary>
		/// True when a full key was supplied, which selects cursor 0 instead of the pending-list
		/// search.
		/// </summary>
		private bool AV48isCFE_Especifico ;
		/// <summary>
		/// Set from the database null indicator for the processing date on cursor 0.
		/// </summary>
		private bool n1146CFEDatProcesamiento ;
		private bool returnInSub ;
		private string AV42pCFESerie ;
		private string AV10CFESerie ;
		private string A27CFESerie ;
		private string AV37ErrorDsc ;
		private string A142LotCFESerie ;
		/// <summary>
		/// Statuses passed to dp_buscacfependentes, built from AV49EnvioFuncao.
		/// </summary>
		private GxSimpleCollection<short> AV51CollectionCFEStatus ;
		/// <summary>
		/// Original list positions of entries that failed S111, in ascending order.
		/// </summary>
		private GxSimpleCollection<long> AV58ListaRemover ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-row buffers for cursor 0, written by getResults column by column.
		/// </summary>
		private int[] P005P2_A28CFENumero ;
		private string[] P005P2_A27CFESerie ;
		private short[] P005P2_A26CFEtipo ;
		private long[] P005P2_A1EmpCodigo ;
		private short[] P005P2_A29CFEStatus ;
		private DateTime[] P005P2_A1146CFEDatProcesamiento ;
		private bool[] P005P2_n1146CFEDatProcesamiento ;
		/// <summary>
		/// Single-row buffers for cursor 1, with LotDtaHoraConsulta taken from the joined TCFE002
		/// row.
		/// </summary>
		private long[] P005P3_A133LotCodigo ;
		private int[] P005P3_A141LotCFENumero ;
		private string[] P005P3_A142LotCFESerie ;
		private short[] P005P3_A143LotCFETipo ;
		private long[] P005P3_A1EmpCodigo ;
		private DateTime[] P005P3_A138LotDtaHoraConsulta ;
		private GXBaseCollection<SdtSDTListaCFEs_CFE> aP6_SDTListaCFEs ;
		private GXBaseCollection<SdtSDTListaCFEs_CFE> AV61SDTListaCFEs ;
		private GXBaseCollection<SdtSDTListaCFEs_CFE> GXt_objcol_SdtSDTListaCFEs_CFE2 ;
		private SdtSDTListaCFEs_CFE AV60SDTCFE ;
	}

	/// <summary>
	/// Supplies the SQL text, parameter layouts and column mapping for the two cursors that pcfe064
	/// opens by index.
	/// </summary>
	public class pcfe064__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]) ,
				new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once by the first getCursors call and shared by
		/// every instance afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP005P2 ;
				// The parameter order must match both the placeholder order in the SQL and the
				// order of values in the execute calls: company, type, series, number.
				prmP005P2 = new Object[] {
				new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV9CFEtipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV10CFESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV11CFENumero",SqlDbType.Int,7,0}
				} ;
				Object[] prmP005P3 ;
				prmP005P3 = new Object[] {
				new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV9CFEtipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV10CFESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV11CFENumero",SqlDbType.Int,7,0}
				} ;
				// Both queries read WITH (NOLOCK), so they can see uncommitted rows. Cursor 1
				// joins each lot link to its lot header on company and lot code to get the query
				// time.
				def= new CursorDef[] {
					new CursorDef("P005P2", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatus], [CFEDatProcesamiento] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [CFEtipo] = @AV9CFEtipo and [CFESerie] = @AV10CFESerie and [CFENumero] = @AV11CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005P2,1,0,true,true )
					,new CursorDef("P005P3", "SELECT T1.[LotCodigo], T1.[LotCFENumero], T1.[LotCFESerie], T1.[LotCFETipo], T1.[EmpCodigo], T2.[LotDtaHoraConsulta] FROM ([TCFE002CFEs] T1 WITH (NOLOCK) INNER JOIN [TCFE002] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[LotCodigo] = T1.[LotCodigo]) WHERE T1.[EmpCodigo] = @AV8EmpCodigo and T1.[LotCFETipo] = @AV9CFEtipo and T1.[LotCFESerie] = @AV10CFESerie and T1.[LotCFENumero] = @AV11CFENumero ORDER BY T1.[EmpCodigo], T1.[LotCFETipo], T1.[LotCFESerie], T1.[LotCFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005P3,100,0,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into element zero of each buffer array. Column positions are
		/// 1-based and follow the SELECT list order.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 6 is read twice: once for its value, and once for its null flag,
					// which fills n1146CFEDatProcesamiento.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
						return;
			}
		}

		/// <summary>
		/// Binds the four values in the order they appear in the object array given to execute.
		/// Both cursors use the same layout, so the casts must match the long, short, string and
		/// int field types.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
			}
		}

	}

}
