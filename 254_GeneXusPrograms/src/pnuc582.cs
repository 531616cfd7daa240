/*
 * Looks up a notification record that matches the given action, code, company, CFE, user,
 * certificate, CAE, report and two hash values, and reports through an out flag whether no match
 * was found. execute copies the arguments into fields, initialize binds the cursor buffers, and
 * executePrivate runs S111 (sets the flag true and the counter cap to 9999) and then S121, which
 * reads at most the first matching row through cursor 0. With no match the run ends with the flag
 * still true. With a match the flag turns false, S131 raises the row's update counter up to the
 * cap, and S141 stamps the row with the time from pnuc140 and writes both values back through
 * cursors 1 and 2. cleanup then commits and, for a standalone instance, closes connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
#pragma warning disable 0162
	public class pnuc582 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores, so IsMain is true and cleanup
		/// will close the connections it opened.
		/// </summary>
		public pnuc582( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and transaction, so IsMain is false and
		/// cleanup commits but leaves the connections open for the caller.
		/// </summary>
		public pnuc582( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		new public void release( )
		{
		}

		/// <summary>
		/// Synchronous run. The flag is reset to false here, but S111 sets it true before any
		/// lookup, so the out value reflects only the lookup: true when no row matched, false when
		/// an existing row was updated.
		/// </summary>
		public void execute( short aP0_NotAcao ,
							 short aP1_NotCodigo ,
							 string aP2_NotEmpRuc ,
							 long aP3_NotEmpCodigo ,
							 short aP4_NotEmpCodDGISucursal ,
							 string aP5_NotEntRutEmi ,
							 short aP6_NotCFETipo ,
							 string aP7_NotCFESerie ,
							 int aP8_NotCFENumero ,
							 long aP9_NotUsrCodigo ,
							 long aP10_NotPdeCodigo ,
							 long aP11_NotCerSecuencial ,
							 long aP12_NotCAESecuencial ,
							 long aP13_NotCAEFxaSecuencial ,
							 DateTime aP14_NotRptFchFirma ,
							 int aP15_NotRptSecuencial ,
                             decimal aP16_Hash1,
                             decimal aP17_Hash2,
                             out bool aP18_isCreaNotificacion )
		{
			this.AV24NotAcao = aP0_NotAcao;
			this.AV8NotCodigo = aP1_NotCodigo;
			this.AV9NotEmpRuc = aP2_NotEmpRuc;
			this.AV10NotEmpCodigo = aP3_NotEmpCodigo;
			this.AV11NotEmpCodDGISucursal = aP4_NotEmpCodDGISucursal;
			this.AV12NotEntRutEmi = aP5_NotEntRutEmi;
			this.AV13NotCFETipo = aP6_NotCFETipo;
			this.AV14NotCFESerie = aP7_NotCFESerie;
			this.AV15NotCFENumero = aP8_NotCFENumero;
			this.AV16NotUsrCodigo = aP9_NotUsrCodigo;
			this.AV17NotPdeCodigo = aP10_NotPdeCodigo;
			this.AV18NotCerSecuencial = aP11_NotCerSecuencial;
			this.AV19NotCAESecuencial = aP12_NotCAESecuencial;
			this.AV20NotCAEFxaSecuencial = aP13_NotCAEFxaSecuencial;
			this.AV21NotRptFchFirma = aP14_NotRptFchFirma;
			this.AV22NotRptSecuencial = aP15_NotRptSecuencial;
            this.AV28Hash1 = aP16_Hash1;
            this.AV29Hash2 = aP17_Hash2;
            this.AV25isCreaNotificacion = false ;
			// initialize must run before executePrivate, because it creates the buffers and the
			// data store provider that the cursors fill and use.
			initialize();
			executePrivate();
			aP18_isCreaNotificacion=this.AV25isCreaNotificacion;
		}

		/// <summary>
		/// Wraps execute for callers that want the flag as a return value; the out argument lands
		/// in the aP18_isCreaNotificacion field and the same value is read back from
		/// AV25isCreaNotificacion.
		/// </summary>
		public bool executeUdp( short aP0_NotAcao ,
								short aP1_NotCodigo ,
								string aP2_NotEmpRuc ,
								long aP3_NotEmpCodigo ,
								short aP4_NotEmpCodDGISucursal ,
								string aP5_NotEntRutEmi ,
								short aP6_NotCFETipo ,
								string aP7_NotCFESerie ,
								int aP8_NotCFENumero ,
								long aP9_NotUsrCodigo ,
								long aP10_NotPdeCodigo ,
								long aP11_NotCerSecuencial ,
								long aP12_NotCAESecuencial ,
								long aP13_NotCAEFxaSecuencial ,
								DateTime aP14_NotRptFchFirma ,
								int aP15_NotRptSecuencial ,
                                decimal aP16_Hash1 ,
                                decimal aP17_Hash2 )
		{
			execute(aP0_NotAcao, aP1_NotCodigo, aP2_NotEmpRuc, aP3_NotEmpCodigo, aP4_NotEmpCodDGISucursal, aP5_NotEntRutEmi, aP6_NotCFETipo, aP7_NotCFESerie, aP8_NotCFENumero, aP9_NotUsrCodigo, aP10_NotPdeCodigo, aP11_NotCerSecuencial, aP12_NotCAESecuencial, aP13_NotCAEFxaSecuencial, aP14_NotRptFchFirma, aP15_NotRptSecuencial, aP16_Hash1, aP17_Hash2, out aP18_isCreaNotificacion);
			return AV25isCreaNotificacion ;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread through a fresh instance that gets its own
		/// copy of every argument, so this call returns before the lookup or the update has run.
		/// </summary>
		public void executeSubmit( short aP0_NotAcao ,
								   short aP1_NotCodigo ,
								   string aP2_NotEmpRuc ,
								   long aP3_NotEmpCodigo ,
								   short aP4_NotEmpCodDGISucursal ,
								   string aP5_NotEntRutEmi ,
								   short aP6_NotCFETipo ,
								   string aP7_NotCFESerie ,
								   int aP8_NotCFENumero ,
								   long aP9_NotUsrCodigo ,
								   long aP10_NotPdeCodigo ,
								   long aP11_NotCerSecuencial ,
								   long aP12_NotCAESecuencial ,
								   long aP13_NotCAEFxaSecuencial ,
								   DateTime aP14_NotRptFchFirma ,
								   int aP15_NotRptSecuencial ,
                                   decimal aP16_Hash1 ,
                                   decimal aP17_Hash2 ,
                                   out bool aP18_isCreaNotificacion )
		{
			pnuc582 objpnuc582;
			objpnuc582 = new pnuc582();
			objpnuc582.AV24NotAcao = aP0_NotAcao;
			objpnuc582.AV8NotCodigo = aP1_NotCodigo;
			objpnuc582.AV9NotEmpRuc = aP2_NotEmpRuc;
			objpnuc582.AV10NotEmpCodigo = aP3_NotEmpCodigo;
			objpnuc582.AV11NotEmpCodDGISucursal = aP4_NotEmpCodDGISucursal;
			objpnuc582.AV12NotEntRutEmi = aP5_NotEntRutEmi;
			objpnuc582.AV13NotCFETipo = aP6_NotCFETipo;
			objpnuc582.AV14NotCFESerie = aP7_NotCFESerie;
			objpnuc582.AV15NotCFENumero = aP8_NotCFENumero;
			objpnuc582.AV16NotUsrCodigo = aP9_NotUsrCodigo;
			objpnuc582.AV17NotPdeCodigo = aP10_NotPdeCodigo;
			objpnuc582.AV18NotCerSecuencial = aP11_NotCerSecuencial;
			objpnuc582.AV19NotCAESecuencial = aP12_NotCAESecuencial;
			objpnuc582.AV20NotCAEFxaSecuencial = aP13_NotCAEFxaSecuencial;
			objpnuc582.AV21NotRptFchFirma = aP14_NotRptFchFirma;
			objpnuc582.AV22NotRptSecuencial = aP15_NotRptSecuencial;
            objpnuc582.AV28Hash1 = aP16_Hash1;
            objpnuc582.AV29Hash2 = aP17_Hash2;
            objpnuc582.AV25isCreaNotificacion = false ;
			// The fresh instance built its own context in the parameterless constructor, so it
			// takes its configuration from the caller's context before initialize binds its
			// cursors.
			objpnuc582.context.SetSubmitInitialConfig(context);
			objpnuc582.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc582);
			aP18_isCreaNotificacion=this.AV25isCreaNotificacion;
		}

		/// <summary>
		/// Thread-pool callback: runs the queued instance and records any exception in the event
		/// log before rethrowing it from the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc582)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Runs S111 and then S121. returnInSub is set only by S121 when no row matched, and every
		/// path, including that early exit, goes through cleanup so the work is committed.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas */
			/* Output device settings */
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			S121 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			this.cleanup();
		}

		/// <summary>
		/// Sets the default outcome before the lookup: the flag is true unless S121 finds a row,
		/// and the update counter may not go past 9999.
		/// </summary>
		protected void S111( )
		{
			/* 'CREANOTIFICACION' Routine */
			AV25isCreaNotificacion = true ;
			AV32limiteContador = 9999;
		}

		/// <summary>
		/// Passes both the input values and the current row fields to the provider for cursor 0, so
		/// the matching query can be built before execute(0) runs with the eighteen input values.
		/// </summary>
		protected void S121( )
		{
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV24NotAcao ,
												 AV8NotCodigo ,
												 AV9NotEmpRuc ,
												 AV10NotEmpCodigo ,
												 AV11NotEmpCodDGISucursal ,
												 AV12NotEntRutEmi ,
												 AV13NotCFETipo ,
												 AV14NotCFESerie ,
												 AV15NotCFENumero ,
												 AV16NotUsrCodigo ,
												 AV17NotPdeCodigo ,
												 AV18NotCerSecuencial ,
												 AV19NotCAESecuencial ,
												 AV20NotCAEFxaSecuencial ,
												 AV21NotRptFchFirma ,
												 AV22NotRptSecuencial ,
												 AV28Hash1 ,
												 AV29Hash2 ,
												 A427NotAcao ,
												 A426NotCodigo ,
												 A444NotEmpRuc ,
												 A449NotEmpCodigo ,
												 A1090NotEmpCodDGISucursal ,
												 A1101NotEntRutEmi ,
												 A1095NotCFEtipo ,
												 A1096NotCFESerie ,
												 A1097NotCFENumero ,
												 A1091NotUsrCodigo ,
												 A1100NotPdeCodigo ,
												 A1094NotCerSecuencial ,
												 A1092NotCAESecuencial ,
												 A1093NotCAEFxaSecuencial ,
												 A1098NotRptFchFirma ,
												 A1099NotRptSecuencial ,
												 A1995NotDecimallHash ,
												 A1996NotDecimallHash2 ,
												 A428NotStatus } ,
												 new int[]{
												 2, 2, 7, 4, 2, 7, 2, 7, 3, 4, 4, 4, 4, 4, 8, 3, 9, 9, 2, 2,
												 7, 10, 4, 10, 2, 10, 7, 10, 2, 10, 7, 10, 3, 10, 4, 10, 4, 10, 4, 10,
												 4, 10, 4, 10, 8, 10, 3, 10, 9, 10, 9, 10, 2
												 }
			});
			/* Using cursor P01922 */
			pr_default.execute(0, new Object[] {AV24NotAcao, AV8NotCodigo, AV9NotEmpRuc, AV10NotEmpCodigo, AV11NotEmpCodDGISucursal, AV12NotEntRutEmi, AV13NotCFETipo, AV14NotCFESerie, AV15NotCFENumero, AV16NotUsrCodigo, AV17NotPdeCodigo, AV18NotCerSecuencial, AV19NotCAESecuencial, AV20NotCAEFxaSecuencial, AV21NotRptFchFirma, AV22NotRptSecuencial, AV28Hash1, AV29Hash2});
			// The loop runs while the cursor reports a row (101 marks end of data), and the break
			// below keeps it to the first row, so at most one record is handled even if several
			// match.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1996NotDecimallHash2 = P01922_A1996NotDecimallHash2[0];
				n1996NotDecimallHash2 = P01922_n1996NotDecimallHash2[0];
				A1995NotDecimallHash = P01922_A1995NotDecimallHash[0];
				n1995NotDecimallHash = P01922_n1995NotDecimallHash[0];
				A1099NotRptSecuencial = P01922_A1099NotRptSecuencial[0];
				n1099NotRptSecuencial = P01922_n1099NotRptSecuencial[0];
				A1098NotRptFchFirma = P01922_A1098NotRptFchFirma[0];
				n1098NotRptFchFirma = P01922_n1098NotRptFchFirma[0];
				A1093NotCAEFxaSecuencial = P01922_A1093NotCAEFxaSecuencial[0];
				n1093NotCAEFxaSecuencial = P01922_n1093NotCAEFxaSecuencial[0];
				A1092NotCAESecuencial = P01922_A1092NotCAESecuencial[0];
				n1092NotCAESecuencial = P01922_n1092NotCAESecuencial[0];
				A1094NotCerSecuencial = P01922_A1094NotCerSecuencial[0];
				n1094NotCerSecuencial = P01922_n1094NotCerSecuencial[0];
				A1100NotPdeCodigo = P01922_A1100NotPdeCodigo[0];
				n1100NotPdeCodigo = P01922_n1100NotPdeCodigo[0];
				A1091NotUsrCodigo = P01922_A1091NotUsrCodigo[0];
				n1091NotUsrCodigo = P01922_n1091NotUsrCodigo[0];
				A1097NotCFENumero = P01922_A1097NotCFENumero[0];
				n1097NotCFENumero = P01922_n1097NotCFENumero[0];
				A1096NotCFESerie = P01922_A1096NotCFESerie[0];
				n1096NotCFESerie = P01922_n1096NotCFESerie[0];
				A1095NotCFEtipo = P01922_A1095NotCFEtipo[0];
				n1095NotCFEtipo = P01922_n1095NotCFEtipo[0];
				A1101NotEntRutEmi = P01922_A1101NotEntRutEmi[0];
				n1101NotEntRutEmi = P01922_n1101NotEntRutEmi[0];
				A1090NotEmpCodDGISucursal = P01922_A1090NotEmpCodDGISucursal[0];
				n1090NotEmpCodDGISucursal = P01922_n1090NotEmpCodDGISucursal[0];
				A449NotEmpCodigo = P01922_A449NotEmpCodigo[0];
				n449NotEmpCodigo = P01922_n449NotEmpCodigo[0];
				A444NotEmpRuc = P01922_A444NotEmpRuc[0];
				n444NotEmpRuc = P01922_n444NotEmpRuc[0];
				A428NotStatus = P01922_A428NotStatus[0];
				A426NotCodigo = P01922_A426NotCodigo[0];
				A427NotAcao = P01922_A427NotAcao[0];
				A1089NotSequencial = P01922_A1089NotSequencial[0];
				A1997NotQtdUpdates = P01922_A1997NotQtdUpdates[0];
				n1997NotQtdUpdates = P01922_n1997NotQtdUpdates[0];
				// A match clears the flag and saves the row's key and current counter, which S131
				// and S141 need after the cursor is closed.
				AV25isCreaNotificacion = false ;
				AV26NotSequencial = A1089NotSequencial;
				AV30NotQtdUpdates = A1997NotQtdUpdates;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Still true means no row matched: returnInSub makes executePrivate stop before the
			// counter and timestamp update, and the caller receives true.
			if ( AV25isCreaNotificacion )
			{
				returnInSub = true;
				if (true) return;
			}
			S131 ();
			if (returnInSub) return;
			S141 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Raises the update counter by one only while it is below the cap; for example 9998
		/// becomes 9999, and 9999 stays 9999 on later calls, so the value stays well inside the
		/// short range.
		/// </summary>
		protected void S131( )
		{
			if ( AV30NotQtdUpdates < AV32limiteContador )
			{
				AV30NotQtdUpdates = (short)(AV30NotQtdUpdates+1);
			}
		}

		/// <summary>
		/// Updates the record found by S121: cursor 1 reads it again by its sequential key, then
		/// cursor 2 writes the new timestamp and the counter from S131.
		/// </summary>
		protected void S141( )
		{
			GXt_dtime1 = AV31Now ;
			// pnuc140 supplies the timestamp through an out parameter, so the value copied into
			// GXt_dtime1 just before is not read by the call.
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV31Now = GXt_dtime1;
			/* Using cursor P01923 */
			pr_default.execute(1, new Object[] {AV26NotSequencial});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1089NotSequencial = P01923_A1089NotSequencial[0];
				A457NotDataHora = P01923_A457NotDataHora[0];
				n457NotDataHora = P01923_n457NotDataHora[0];
				A1997NotQtdUpdates = P01923_A1997NotQtdUpdates[0];
				n1997NotQtdUpdates = P01923_n1997NotQtdUpdates[0];
				A457NotDataHora = AV31Now;
				// Each n flag goes into cursor 2 next to its value; clearing it makes the update
				// store the value rather than null, even if the column was null when read.
				n457NotDataHora = false ;
				A1997NotQtdUpdates = AV30NotQtdUpdates;
				n1997NotQtdUpdates = false ;
				/* Using cursor P01924 */
				pr_default.execute(2, new Object[] {n457NotDataHora, A457NotDataHora, n1997NotQtdUpdates, A1997NotQtdUpdates, A1089NotSequencial});
				pr_default.close(2);
				// The cached data for table TNUC017 is marked as changed after the write, so later
				// cached reads do not return the old counter or timestamp.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC017") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Commits all work on the default data store under this procedure's name. Connections are
		/// closed only when this instance owns its context (standalone constructor).
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores( "pnuc582",pr_default);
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
		/// Resets the strings and dates, and gives every cursor output a one-element array, because
		/// each cursor delivers one row at a time into slot 0 of these arrays.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			A444NotEmpRuc = "";
			A1101NotEntRutEmi = "";
			A1096NotCFESerie = "";
			A1098NotRptFchFirma = (DateTime)(DateTime.MinValue);
			P01922_A1996NotDecimallHash2 = new decimal[1] ;
			P01922_n1996NotDecimallHash2 = new bool[] {false} ;
			P01922_A1995NotDecimallHash = new decimal[1] ;
			P01922_n1995NotDecimallHash = new bool[] {false} ;
			P01922_A1099NotRptSecuencial = new int[1] ;
			P01922_n1099NotRptSecuencial = new bool[] {false} ;
			P01922_A1098NotRptFchFirma = new DateTime[] {DateTime.MinValue} ;
			P01922_n1098NotRptFchFirma = new bool[] {false} ;
			P01922_A1093NotCAEFxaSecuencial = new long[1] ;
			P01922_n1093NotCAEFxaSecuencial = new bool[] {false} ;
			P01922_A1092NotCAESecuencial = new long[1] ;
			P01922_n1092NotCAESecuencial = new bool[] {false} ;
			P01922_A1094NotCerSecuencial = new long[1] ;
			P01922_n1094NotCerSecuencial = new bool[] {false} ;
			P01922_A1100NotPdeCodigo = new long[1] ;
			P01922_n1100NotPdeCodigo = new bool[] {false} ;
			P01922_A1091NotUsrCodigo = new long[1] ;
			P01922_n1091NotUsrCodigo = new bool[] {false} ;
			P01922_A1097NotCFENumero = new int[1] ;
			P01922_n1097NotCFENumero = new bool[] {false} ;
			P01922_A1096NotCFESerie = new string[] {""} ;
			P01922_n1096NotCFESerie = new bool[] {false} ;
			P01922_A1095NotCFEtipo = new short[1] ;
			P01922_n1095NotCFEtipo = new bool[] {false} ;
			P01922_A1101NotEntRutEmi = new string[] {""} ;
			P01922_n1101NotEntRutEmi = new bool[] {false} ;
			P01922_A1090NotEmpCodDGISucursal = new short[1] ;
			P01922_n1090NotEmpCodDGISucursal = new bool[] {false} ;
			P01922_A449NotEmpCodigo = new long[1] ;
			P01922_n449NotEmpCodigo = new bool[] {false} ;
			P01922_A444NotEmpRuc = new string[] {""} ;
			P01922_n444NotEmpRuc = new bool[] {false} ;
			P01922_A428NotStatus = new short[1] ;
			P01922_A426NotCodigo = new short[1] ;
			P01922_A427NotAcao = new short[1] ;
			P01922_A1089NotSequencial = new long[1] ;
			P01922_A1997NotQtdUpdates = new short[1] ;
			P01922_n1997NotQtdUpdates = new bool[] {false} ;
			AV31Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			P01923_A1089NotSequencial = new long[1] ;
			P01923_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
			P01923_n457NotDataHora = new bool[] {false} ;
			P01923_A1997NotQtdUpdates = new short[1] ;
			P01923_n1997NotQtdUpdates = new bool[] {false} ;
			A457NotDataHora = (DateTime)(DateTime.MinValue);
			// The outer array is indexed by cursor number: index 0 binds the buffers for the
			// lookup, index 1 the buffers for the reread by key, and indexes 2 and 3 get no output
			// buffers.
			this.pr_default = new DataStoreProvider(context, new pnuc582__default(),
				new Object[][] {
				new Object[] {
				P01922_A1996NotDecimallHash2, P01922_n1996NotDecimallHash2, P01922_A1995NotDecimallHash, P01922_n1995NotDecimallHash, P01922_A1099NotRptSecuencial, P01922_n1099NotRptSecuencial, P01922_A1098NotRptFchFirma, P01922_n1098NotRptFchFirma, P01922_A1093NotCAEFxaSecuencial, P01922_n1093NotCAEFxaSecuencial,
				P01922_A1092NotCAESecuencial, P01922_n1092NotCAESecuencial, P01922_A1094NotCerSecuencial, P01922_n1094NotCerSecuencial, P01922_A1100NotPdeCodigo, P01922_n1100NotPdeCodigo, P01922_A1091NotUsrCodigo, P01922_n1091NotUsrCodigo, P01922_A1097NotCFENumero, P01922_n1097NotCFENumero,
				P01922_A1096NotCFESerie, P01922_n1096NotCFESerie, P01922_A1095NotCFEtipo, P01922_n1095NotCFEtipo, P01922_A1101NotEntRutEmi, P01922_n1101NotEntRutEmi, P01922_A1090NotEmpCodDGISucursal, P01922_n1090NotEmpCodDGISucursal, P01922_A449NotEmpCodigo, P01922_n449NotEmpCodigo,
				P01922_A444NotEmpRuc, P01922_n444NotEmpRuc, P01922_A428NotStatus, P01922_A426NotCodigo, P01922_A427NotAcao, P01922_A1089NotSequencial, P01922_A1997NotQtdUpdates, P01922_n1997NotQtdUpdates
				}
				, new Object[] {
				P01923_A1089NotSequencial, P01923_A457NotDataHora, P01923_n457NotDataHora, P01923_A1997NotQtdUpdates, P01923_n1997NotQtdUpdates
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
			// Clears the context error code so no error left from an earlier step counts against
			// this run.
			context.Gx_err = 0;
		}

		private short AV24NotAcao ;
		private short AV8NotCodigo ;
		private short AV11NotEmpCodDGISucursal ;
		private short AV13NotCFETipo ;
		/// <summary>
		/// Upper limit for the update counter, set to 9999 in S111 and checked in S131.
		/// </summary>
		private short AV32limiteContador ;
		private short A427NotAcao ;
		private short A426NotCodigo ;
		private short A1090NotEmpCodDGISucursal ;
		private short A1095NotCFEtipo ;
		private short A428NotStatus ;
		private short A1997NotQtdUpdates ;
		/// <summary>
		/// Update count read from the matched row, raised in S131 and written back in S141.
		/// </summary>
		private short AV30NotQtdUpdates ;
		private int AV15NotCFENumero ;
		private int AV22NotRptSecuencial ;
		private int A1097NotCFENumero ;
		private int A1099NotRptSecuencial ;
		private long AV10NotEmpCodigo ;
		private long AV16NotUsrCodigo ;
		private long AV17NotPdeCodigo ;
		private long AV18NotCerSecuencial ;
		private long AV19NotCAESecuencial ;
		private long AV20NotCAEFxaSecuencial ;
		private long A449NotEmpCodigo ;
		private long A1091NotUsrCodigo ;
		private long A1100NotPdeCodigo ;
		private long A1094NotCerSecuencial ;
		private long A1092NotCAESecuencial ;
		private long A1093NotCAEFxaSecuencial ;
		private long A1089NotSequencial ;
		/// <summary>
		/// Sequential key of the matched row, copied in S121 so that S141 can find the same record
		/// again through cursor 1.
		/// </summary>
		private long AV26NotSequencial ;
		private decimal AV28Hash1 ;
		private decimal AV29Hash2 ;
		private decimal A1995NotDecimallHash ;
		private decimal A1996NotDecimallHash2 ;
		private string AV9NotEmpRuc ;
		private string AV12NotEntRutEmi ;
		private string scmdbuf ;
		private string A444NotEmpRuc ;
		private string A1101NotEntRutEmi ;
		private DateTime AV31Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A457NotDataHora ;
		private DateTime AV21NotRptFchFirma ;
		private DateTime A1098NotRptFchFirma ;
		/// <summary>
		/// Outcome returned to the caller: true when no matching row was found, false after the
		/// matched row was updated.
		/// </summary>
		private bool AV25isCreaNotificacion ;
		/// <summary>
		/// Set only in S121 when no row matched; S121 and executePrivate check it to skip the
		/// remaining steps.
		/// </summary>
		private bool returnInSub ;
		private bool n1996NotDecimallHash2 ;
		private bool n1995NotDecimallHash ;
		private bool n1099NotRptSecuencial ;
		private bool n1098NotRptFchFirma ;
		private bool n1093NotCAEFxaSecuencial ;
		private bool n1092NotCAESecuencial ;
		private bool n1094NotCerSecuencial ;
		private bool n1100NotPdeCodigo ;
		private bool n1091NotUsrCodigo ;
		private bool n1097NotCFENumero ;
		private bool n1096NotCFESerie ;
		private bool n1095NotCFEtipo ;
		private bool n1101NotEntRutEmi ;
		private bool n1090NotEmpCodDGISucursal ;
		private bool n449NotEmpCodigo ;
		private bool n444NotEmpRuc ;
		private bool n1997NotQtdUpdates ;
		private bool n457NotDataHora ;
		private string AV14NotCFESerie ;
		private string A1096NotCFESerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private decimal[] P01922_A1996NotDecimallHash2 ;
		private bool[] P01922_n1996NotDecimallHash2 ;
		private decimal[] P01922_A1995NotDecimallHash ;
		private bool[] P01922_n1995NotDecimallHash ;
		private int[] P01922_A1099NotRptSecuencial ;
		private bool[] P01922_n1099NotRptSecuencial ;
		private DateTime[] P01922_A1098NotRptFchFirma ;
		private bool[] P01922_n1098NotRptFchFirma ;
		private long[] P01922_A1093NotCAEFxaSecuencial ;
		private bool[] P01922_n1093NotCAEFxaSecuencial ;
		private long[] P01922_A1092NotCAESecuencial ;
		private bool[] P01922_n1092NotCAESecuencial ;
		private long[] P01922_A1094NotCerSecuencial ;
		private bool[] P01922_n1094NotCerSecuencial ;
		private long[] P01922_A1100NotPdeCodigo ;
		private bool[] P01922_n1100NotPdeCodigo ;
		private long[] P01922_A1091NotUsrCodigo ;
		private bool[] P01922_n1091NotUsrCodigo ;
		private int[] P01922_A1097NotCFENumero ;
		private bool[] P01922_n1097NotCFENumero ;
		private string[] P01922_A1096NotCFESerie ;
		private bool[] P01922_n1096NotCFESerie ;
		private short[] P01922_A1095NotCFEtipo ;
		private bool[] P01922_n1095NotCFEtipo ;
		private string[] P01922_A1101NotEntRutEmi ;
		private bool[] P01922_n1101NotEntRutEmi ;
		private short[] P01922_A1090NotEmpCodDGISucursal ;
		private bool[] P01922_n1090NotEmpCodDGISucursal ;
		private long[] P01922_A449NotEmpCodigo ;
		private bool[] P01922_n449NotEmpCodigo ;
		private string[] P01922_A444NotEmpRuc ;
		private bool[] P01922_n444NotEmpRuc ;
		private short[] P01922_A428NotStatus ;
		private short[] P01922_A426NotCodigo ;
		private short[] P01922_A427NotAcao ;
		private long[] P01922_A1089NotSequencial ;
		private short[] P01922_A1997NotQtdUpdates ;
		private bool[] P01922_n1997NotQtdUpdates ;
		private long[] P01923_A1089NotSequencial ;
		private DateTime[] P01923_A457NotDataHora ;
		private bool[] P01923_n457NotDataHora ;
		private short[] P01923_A1997NotQtdUpdates ;
		private bool[] P01923_n1997NotQtdUpdates ;
		private bool aP18_isCreaNotificacion ;
	}

}
