/*
 * Applies a fixed set of SQL Server schema statements and then merges rows of TCAE001Empresas that
 * share the same CAESeq, EmpCAENroIni and EmpCAENroFim, or, when the flag is false, only collects
 * those statements as text. pupd080 is a thin front that forwards its three arguments by class
 * name to apupd080 and copies the SQL text and error description back. apupd080 runs each
 * statement through S11161, which either executes it or appends it to the output text. It then
 * reads the cursor ordered by those three columns, calls pupd081 once per group of rows, deletes
 * the surplus FxaCodigo rows and commits. apupd080__default defines the select and delete cursors
 * that apupd080 reads through pr_default.
 */
using System;
using System.Collections;
using System.Data;
using com.genexus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Carries only the window handle and model context to its base class and adds no behaviour.
	/// </summary>
	public class pupd080_wrapper : GeneXus.Windows.GXJWin
	{
		public pupd080_wrapper( int hnd ,
								com.genexus.ModelContext jContext ): base( hnd,  jContext)
		{ }

	}
	/// <summary>
	/// Holds no logic of its own: executePrivate loads apupd080 by name and runs its execute with
	/// the same three values.
	/// </summary>
	public class  pupd080 : GeneXus.Windows.GXWinProcedure
	{
		/// <summary>
		/// Flag that decides whether apupd080 runs the SQL or only returns it as text.
		/// </summary>
		private Boolean AV2isExecutarSQL;
		/// <summary>
		/// SQL text going in and out; apupd080 appends preview statements to it.
		/// </summary>
		private string AV3SQLs;
		private string AV4ErrorDsc;
		private GeneXus.Data.IGxDataStore dsDefault;
		private string aP1_SQLs ;
		private object[] args ;
		private string aP2_ErrorDsc ;
		public pupd080( int hnd ,
						com.genexus.ModelContext jContext ) : base( hnd,  jContext)
		{
			// IsMain true makes cleanup close the connections of the context created here.
			IsMain = true;
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
		}

		public pupd080()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true; 
		}

		/// <summary>
		/// Reuses the caller's context, and IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pupd080(GeneXus.Application.IGxContext context) : base((int)-1, (com.genexus.ModelContext)null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pupd080(GeneXus.Application.IGxContext context , int hnd ,
							com.genexus.ModelContext jContext ) : base( hnd , jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public  void release()
		{
		}

		/// <summary>
		/// Copies the inputs into fields, resets the error text, runs the work and then copies the
		/// possibly updated SQL text and error back to the caller.
		/// </summary>
		public  void execute( Boolean aP0_isExecutarSQL ,
						 ref string aP1_SQLs ,
						out string aP2_ErrorDsc )
		{
			AV2isExecutarSQL = aP0_isExecutarSQL;
			this.AV3SQLs = aP1_SQLs;
			this.AV4ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_SQLs=this.AV3SQLs;
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}


		public string executeUdp( Boolean aP0_isExecutarSQL ,
								  ref string aP1_SQLs )
		{
			AV2isExecutarSQL = aP0_isExecutarSQL;
			this.AV3SQLs = aP1_SQLs;
			this.AV4ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_SQLs=this.AV3SQLs;
			// This method has no out parameter, so the value lands in the private field and the
			// description is returned instead.
			aP2_ErrorDsc=this.AV4ErrorDsc;
			return AV4ErrorDsc ;
		}

		public void executeSubmit( Boolean aP0_isExecutarSQL ,
								   ref string aP1_SQLs ,
								  out string aP2_ErrorDsc )
		{
			pupd080 objpupd080;
			// A separate instance with its own context is built so that the queued work does not
			// share this object's fields.
			objpupd080 = new pupd080();
			objpupd080.AV2isExecutarSQL = aP0_isExecutarSQL;
			objpupd080.AV3SQLs = aP1_SQLs;
			objpupd080.AV4ErrorDsc = "" ;
			objpupd080.context.SetSubmitInitialConfig(context);
			objpupd080.initialize();
			// Queues the work on the thread pool and returns without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objpupd080);
			aP1_SQLs=this.AV3SQLs;
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception under "Design" and then rethrows it.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pupd080)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate()
		{
			// The three values are packed in execute's parameter order so the call by name can
			// match them.
			args = new object[] {(Boolean)AV2isExecutarSQL,(string)AV3SQLs,(string)AV4ErrorDsc} ;
			GeneXus.Metadata.ClassLoader.Execute("pupd080","GeneXus.Programs.apupd080", new object[] {context,remoteHandle, jContext }, "execute", args);
			// Results are read back from positions 1 and 2 only when the array still holds three
			// entries; otherwise the fields keep their input values.
			if ( (args != null) && (args.Length == 3) )
			{
				AV3SQLs = (string)(args[1]);
				AV4ErrorDsc = (string)(args[2]);
			}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public  void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only for an instance that created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Same pattern as pupd080_wrapper, used as the main program object when apupd080 starts from
	/// the command line.
	/// </summary>
	public class apupd080_wrapper : GeneXus.Windows.GXJWin
	{
		public apupd080_wrapper( int hnd ,
							 	 com.genexus.ModelContext jContext ): base( hnd,  jContext)
		{ }
	}

	public class apupd080 : GeneXus.Windows.GXWinProcedure
	{
		/// <summary>
		/// Command-line entry point: any argument starting with "\config:" sets the config file
		/// name and is dropped, the rest are passed on by position.
		/// </summary>
		public static int Main( String[] args )
		{
			try
			{
				ArrayList gxargs = new ArrayList();
				for ( int i = 0; i < args.Length; i++)
				{
					string currArg = args[i];
					// The prefix is eight characters long, so "\config:app.config" leaves
					// "app.config".
					if ( currArg.StartsWith("\\config:")) GeneXus.Configuration.Config.ConfigFileName = currArg.Substring(8);
					else gxargs.Add(currArg);
				}
				args = (String[])gxargs.ToArray(typeof(string));

				java.lang.Class c = java.lang.Class.FromType(typeof(GeneXus.Programs.apupd080_wrapper));
				com.genexus.Application.init( c);
				ModelContext m = new ModelContext(c);
				apupd080_wrapper w = new apupd080_wrapper(-1, m);
				apupd080 t = new apupd080(-1,m);
				com.genexus.Application.realMainProgram = w;
				t.executeCmdLine(args);
				return 0;
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Arguments are taken by position: 0 is parsed as the boolean flag, 1 is the starting SQL
		/// text and 2 is the error text; any missing one becomes false or empty.
		/// </summary>
		public void executeCmdLine( String[] args)
		{
			bool aP0_isExecutarSQL;
			string aP1_SQLs = "";
			string aP2_ErrorDsc = "";

			if ( 0 < args.Length)
			{
				aP0_isExecutarSQL = BooleanUtil.Val(args[0]);
			}
			else
			{
				aP0_isExecutarSQL = false ;
			}
			if ( 1 < args.Length)
			{
				aP1_SQLs = args[1];
			}
			else
			{
				aP1_SQLs = "" ;
			}
			if ( 2 < args.Length)
			{
				aP2_ErrorDsc = args[2];
			}
			else
			{
				aP2_ErrorDsc = "" ;
			}
			// execute resets the error text, so any value from position 2 has no effect on the
			// run.
			execute(aP0_isExecutarSQL,ref aP1_SQLs,out aP2_ErrorDsc);
		}

		public apupd080( int hnd ,
						 com.genexus.ModelContext jContext ) : base( hnd,  jContext)
		{
			IsMain = true;
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			// Only the constructors that create their own context set the "Blank" theme.
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public apupd080()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public apupd080(GeneXus.Application.IGxContext context) : base((int)-1, (com.genexus.ModelContext)null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public apupd080(GeneXus.Application.IGxContext context , int hnd ,
							  com.genexus.ModelContext jContext ) : base( hnd , jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public  void release()
		{
		}

		/// <summary>
		/// Copies the inputs into fields, runs executePrivate and copies back the collected SQL
		/// text and error description.
		/// </summary>
		public  void execute( Boolean aP0_isExecutarSQL ,
						 ref string aP1_SQLs ,
						out string aP2_ErrorDsc )
		{
			this.AV22isExecutarSQL = aP0_isExecutarSQL;
			this.AV35SQLs = aP1_SQLs;
			this.AV17ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_SQLs=this.AV35SQLs;
			aP2_ErrorDsc=this.AV17ErrorDsc;
		}


		public string executeUdp( Boolean aP0_isExecutarSQL ,
								  ref string aP1_SQLs )
		{
			this.AV22isExecutarSQL = aP0_isExecutarSQL;
			this.AV35SQLs = aP1_SQLs;
			this.AV17ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_SQLs=this.AV35SQLs;
			aP2_ErrorDsc=this.AV17ErrorDsc;
			return AV17ErrorDsc ;
		}

		public void executeSubmit( Boolean aP0_isExecutarSQL ,
								   ref string aP1_SQLs ,
								  out string aP2_ErrorDsc )
		{
			apupd080 objapupd080;
			objapupd080 = new apupd080();
			objapupd080.AV22isExecutarSQL = aP0_isExecutarSQL;
			objapupd080.AV35SQLs = aP1_SQLs;
			objapupd080.AV17ErrorDsc = "" ;
			objapupd080.context.SetSubmitInitialConfig(context);
			objapupd080.initialize();
			// The queued instance has its own fields, so its results do not flow back through the
			// ref and out parameters set below.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objapupd080);
			aP1_SQLs=this.AV35SQLs;
			aP2_ErrorDsc=this.AV17ErrorDsc;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((apupd080)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Each schema statement is placed in AV34SQL and handed to S11161; the grouping pass runs
		/// afterwards, and the error text quotes AV34SQL, so a failure in the cursor phase shows an
		/// empty statement because S11161 clears it after each success.
		/// </summary>
		void executePrivate()
		{
			try
			{
				AV34SQL = "CREATE TABLE [TCAE001RangosSucursales] ([CAESeq] decimal( 10) NOT NULL , [FxaCodigo] decimal( 10) NOT NULL , [FsuEmpCodigo] decimal( 10) NOT NULL , PRIMARY KEY([CAESeq], [FxaCodigo], [FsuEmpCodigo]))" ;
				S11161 ();
				if (returnInSub) { cleanup(); return; }
				// The index is dropped and rebuilt on CAESeq, EmpCAENroIni and EmpCAENroFim, the
				// same columns that order the P00JV2 cursor.
				AV34SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE001EMPRESAS') DROP INDEX UTCAE001EMPRESAS ON TCAE001Empresas" ;
				S11161 ();
				if (returnInSub) { cleanup(); return; }
				AV34SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE001EMPRESAS') CREATE NONCLUSTERED INDEX [UTCAE001EMPRESAS] ON [TCAE001Empresas] ([CAESeq] ,[EmpCAENroIni] ,[EmpCAENroFim] )" ;
				S11161 ();
				if (returnInSub) { cleanup(); return; }
				// This index on TCFE001 exists only while the groups are handed to pupd081 and is
				// dropped again near the end.
				AV34SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001_CAE_TEMP') CREATE NONCLUSTERED INDEX [UTCFE001_CAE_TEMP] ON [TCFE001] ( [CFEEmpRuc], [CAESeq], [FxaCodigo] )" ;
				S11161 ();
				if (returnInSub) { cleanup(); return; }
				// Collects every FxaCodigo to delete across all groups, so it is cleared once,
				// before the scan.
				AV18ExcluirFxaCodigoCollection.Clear();
				/* Using cursor P00JV2 */
				pr_default.execute(0);
				// Outer level of a three-level control break on the ordered cursor: one pass per
				// CAESeq, capturing that group's CAERuc.
				while ( (pr_default.getStatus(0) != 101) )
				{
					BRKJV2 = false;
					A523FxaCodigo = P00JV2_A523FxaCodigo[0];
					A1EmpCodigo = P00JV2_A1EmpCodigo[0];
					A904EmpCAEProxNumUtilizar = P00JV2_A904EmpCAEProxNumUtilizar[0];
					A525FxaApelido = P00JV2_A525FxaApelido[0];
					A501EmpCAENroFim = P00JV2_A501EmpCAENroFim[0];
					A500EmpCAENroIni = P00JV2_A500EmpCAENroIni[0];
					A30CAESeq = P00JV2_A30CAESeq[0];
					A469CAERuc = P00JV2_A469CAERuc[0];
					A469CAERuc = P00JV2_A469CAERuc[0];
					OV14EmpCAEProxNumUtilizar = AV14EmpCAEProxNumUtilizar;
					AV40CAERuc = A469CAERuc;
					// Middle level: one pass per EmpCAENroIni and EmpCAENroFim range within the
					// current CAESeq.
					while ( (pr_default.getStatus(0) != 101) && ( P00JV2_A30CAESeq[0] == A30CAESeq ) )
					{
						BRKJV2 = false;
						A523FxaCodigo = P00JV2_A523FxaCodigo[0];
						A1EmpCodigo = P00JV2_A1EmpCodigo[0];
						A904EmpCAEProxNumUtilizar = P00JV2_A904EmpCAEProxNumUtilizar[0];
						A525FxaApelido = P00JV2_A525FxaApelido[0];
						A501EmpCAENroFim = P00JV2_A501EmpCAENroFim[0];
						A500EmpCAENroIni = P00JV2_A500EmpCAENroIni[0];
						// Per-range accumulators are reset so that each pupd081 call sees only its
						// own group.
						AV31PrimeiraFxaCodigo = 0;
						AV20FxaCodigoCollection.Clear();
						AV15EmpCodigoCollection.Clear();
						AV14EmpCAEProxNumUtilizar = 0;
						// Inner level consumes every row with the same CAESeq, range start and
						// range end; with FxaCodigo 7, 9 and 12 it keeps 7 as the first and queues
						// 9 and 12 for deletion.
						while ( (pr_default.getStatus(0) != 101) && ( P00JV2_A30CAESeq[0] == A30CAESeq ) && ( P00JV2_A500EmpCAENroIni[0] == A500EmpCAENroIni ) && ( P00JV2_A501EmpCAENroFim[0] == A501EmpCAENroFim ) )
						{
							BRKJV2 = false;
							A523FxaCodigo = P00JV2_A523FxaCodigo[0];
							A1EmpCodigo = P00JV2_A1EmpCodigo[0];
							A904EmpCAEProxNumUtilizar = P00JV2_A904EmpCAEProxNumUtilizar[0];
							A525FxaApelido = P00JV2_A525FxaApelido[0];
							// A zero FxaCodigo leaves the first still unset, so the next row's
							// code becomes the first instead.
							if ( 0 == AV31PrimeiraFxaCodigo )
							{
								AV31PrimeiraFxaCodigo = A523FxaCodigo;
							}
							else
							{
								AV20FxaCodigoCollection.Add(A523FxaCodigo, 0);
								AV18ExcluirFxaCodigoCollection.Add(A523FxaCodigo, 0);
							}
							// Zero EmpCodigo values are left out of the list passed to pupd081.
							if ( 0 != A1EmpCodigo )
							{
								AV15EmpCodigoCollection.Add(A1EmpCodigo, 0);
							}
							// Keeps the largest next number of the group; rows with 150, 300 and
							// 220 give 300.
							if ( A904EmpCAEProxNumUtilizar > AV14EmpCAEProxNumUtilizar )
							{
								AV14EmpCAEProxNumUtilizar = A904EmpCAEProxNumUtilizar;
							}
							// Marks that this loop has already moved the cursor, so the outer
							// levels do not read another row.
							BRKJV2 = true;
							pr_default.readNext(0);
						}
						// pupd081 is called once per group, and only when executing and a non-zero
						// FxaCodigo was kept.
						if ( AV22isExecutarSQL && ( 0 != AV31PrimeiraFxaCodigo ) )
						{
							new pupd081(context, remoteHandle, jContext ).execute(  AV40CAERuc,  A30CAESeq,  AV31PrimeiraFxaCodigo,  AV14EmpCAEProxNumUtilizar,  AV15EmpCodigoCollection,  AV20FxaCodigoCollection);
						}
						// Advances only if the inner loop did not already do so, which keeps the
						// loop from stalling on one row.
						if ( ! BRKJV2 )
						{
							BRKJV2 = true;
							pr_default.readNext(0);
						}
					}
					if ( ! BRKJV2 )
					{
						BRKJV2 = true;
						pr_default.readNext(0);
					}
				}
				pr_default.close(0);
				/* End of cursor P00JV2 */
				AV71GXV1 = 1;
				// Deletion runs only in execute mode and walks the collection with a 1-based
				// index.
				while ( AV22isExecutarSQL && ( AV71GXV1 <= AV18ExcluirFxaCodigoCollection.Count ) )
				{
					AV36AuxFxaCodigo = (long)(AV18ExcluirFxaCodigoCollection.GetNumeric(AV71GXV1));
					/* Using cursor P00JV3 */
					pr_default.execute(1, new Object[] {AV36AuxFxaCodigo});
					pr_default.close(1);
					// Tells the smart cache that TCAE001Empresas changed after each delete.
					dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
					AV71GXV1 = (int)(AV71GXV1+1);
				}
				AV34SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001_CAE_TEMP') DROP INDEX UTCFE001_CAE_TEMP ON TCFE001" ;
				S11161 ();
				if (returnInSub) { cleanup(); return; }
				// In preview mode nothing is committed here, since only text was collected.
				if ( AV22isExecutarSQL )
				{
					context.CommitDataStores("PUPD080");
				}
			}
			catch ( Exception e )
			{
				// Any failure rolls back, sets error code 101 and prefixes the exception text with
				// the statement held in AV34SQL.
				context.RollbackDataStores("PUPD080");
				AV16ErrorCode = 101;
				AV17ErrorDsc = e.ToString();
				AV17ErrorDsc = "Error al ejecutar la SQL \"" + AV34SQL + "\": " + AV17ErrorDsc;
			}
			cleanup();
		}

		/// <summary>
		/// Empty or blank statements are skipped; otherwise the statement is executed in execute
		/// mode or appended with two line breaks in preview mode, and AV34SQL is cleared
		/// afterwards.
		/// </summary>
		protected void S11161( )
		{
			/* 'EXECUTESQL' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34SQL)) )
			{
				if ( AV22isExecutarSQL )
				{
					// The statement is run as-is through a new GxCommand on the default store,
					// which is dropped right after execution.
					cmdBuffer=" "+AV34SQL;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop() ;
				}
				else
				{
					// Two statements A and B give "A", two line breaks, "B", two line breaks.
					AV35SQLs = AV35SQLs+AV34SQL+StringUtil.NewLine( )+StringUtil.NewLine( );
				}
				AV34SQL = "" ;
			}
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Called on every exit path; it commits, closes connections only for a main instance and
		/// then calls exitApplication.
		/// </summary>
		public  void cleanup( )
		{
			context.CommitDataStores("PUPD080");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void  CloseOpenCursors()
		{
		}

		/// <summary>
		/// Must run before executePrivate: it creates the collections and the single-element
		/// buffers that pr_default fills with one row at a time.
		/// </summary>
		public override void initialize( )
		{
			AV34SQL = "" ;
			AV18ExcluirFxaCodigoCollection = new GxSimpleCollection();
			scmdbuf = "" ;
			P00JV2_A523FxaCodigo = new long[1] ;
			P00JV2_A1EmpCodigo = new long[1] ;
			P00JV2_A904EmpCAEProxNumUtilizar = new int[1] ;
			P00JV2_A525FxaApelido = new string[] {""} ;
			P00JV2_A501EmpCAENroFim = new int[1] ;
			P00JV2_A500EmpCAENroIni = new int[1] ;
			P00JV2_A30CAESeq = new long[1] ;
			P00JV2_A469CAERuc = new string[] {""} ;
			A525FxaApelido = "" ;
			A469CAERuc = "" ;
			AV14EmpCAEProxNumUtilizar = 0;
			AV40CAERuc = "" ;
			AV20FxaCodigoCollection = new GxSimpleCollection();
			AV15EmpCodigoCollection = new GxSimpleCollection();
			cmdBuffer = "" ;
			// Cursor 0 receives the eight row buffers in column order; cursor 1 is a delete and
			// gets none.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.apupd080__default(),
				new Object[][] {
					new Object[] {
					P00JV2_A523FxaCodigo, P00JV2_A1EmpCodigo, P00JV2_A904EmpCAEProxNumUtilizar, P00JV2_A525FxaApelido, P00JV2_A501EmpCAENroFim, P00JV2_A500EmpCAENroIni, P00JV2_A30CAESeq, P00JV2_A469CAERuc
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV16ErrorCode ;
		private int A904EmpCAEProxNumUtilizar ;
		private int A501EmpCAENroFim ;
		private int A500EmpCAENroIni ;
		private int OV14EmpCAEProxNumUtilizar ;
		private int AV14EmpCAEProxNumUtilizar ;
		/// <summary>
		/// 1-based index for the deletion loop over AV18ExcluirFxaCodigoCollection.
		/// </summary>
		private int AV71GXV1 ;
		private long A523FxaCodigo ;
		private long A1EmpCodigo ;
		private long A30CAESeq ;
		private long AV31PrimeiraFxaCodigo ;
		private long AV36AuxFxaCodigo ;
		private string scmdbuf ;
		private string A469CAERuc ;
		private string AV40CAERuc ;
		private string cmdBuffer ;
		private bool AV22isExecutarSQL ;
		private bool returnInSub ;
		private bool BRKJV2 ;
		private string AV35SQLs ;
		private string AV34SQL ;
		private string AV17ErrorDsc ;
		private string A525FxaApelido ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP1_SQLs ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private long[] P00JV2_A523FxaCodigo ;
		private long[] P00JV2_A1EmpCodigo ;
		private int[] P00JV2_A904EmpCAEProxNumUtilizar ;
		private string[] P00JV2_A525FxaApelido ;
		private int[] P00JV2_A501EmpCAENroFim ;
		private int[] P00JV2_A500EmpCAENroIni ;
		private long[] P00JV2_A30CAESeq ;
		private string[] P00JV2_A469CAERuc ;
		/// <summary>
		/// Accumulates the FxaCodigo values to delete from every group; the two collections below
		/// are refilled for each group.
		/// </summary>
		[ObjectCollection(ItemType=typeof( double ))]
		private GeneXus.Utils.IGxCollection AV18ExcluirFxaCodigoCollection ;
		[ObjectCollection(ItemType=typeof( double ))]
		private GeneXus.Utils.IGxCollection AV20FxaCodigoCollection ;
		[ObjectCollection(ItemType=typeof( double ))]
		private GeneXus.Utils.IGxCollection AV15EmpCodigoCollection ;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		private string aP2_ErrorDsc ;
	}

	/// <summary>
	/// Supplies apupd080's cursors: index 0 is the ordered select that drives grouping and index 1
	/// is the parameterised delete.
	/// </summary>
	public class apupd080__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and built once on first use, then shared by all instances.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Builds the definitions if they are missing, so def is never null when indexed below.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
					new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
					,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
				};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00JV2;
				 prmP00JV2 = new Object[] {
				};
				Object[] prmP00JV3;
				 prmP00JV3 = new Object[] {
				new Object[] {"@AV36AuxFxaCodigo",SqlDbType.Decimal,10,0}
				};
				// The select joins TCAE001 for CAERuc and reads with NOLOCK; its ORDER BY is what
				// makes equal CAESeq and range rows arrive next to each other.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00JV2", "SELECT T1.[FxaCodigo], T1.[EmpCodigo], T1.[EmpCAEProxNumUtilizar], T1.[FxaApelido], T1.[EmpCAENroFim], T1.[EmpCAENroIni], T1.[CAESeq], T2.[CAERuc] FROM ([TCAE001Empresas] T1 WITH (NOLOCK) INNER JOIN [TCAE001] T2 WITH (NOLOCK) ON T2.[CAESeq] = T1.[CAESeq]) ORDER BY T1.[CAESeq], T1.[EmpCAENroIni], T1.[EmpCAENroFim] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JV2,100,0,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00JV3", "DELETE FROM [TCAE001Empresas]  WHERE [FxaCodigo] = @AV36AuxFxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00JV3)
				};
			}
		}

		
		/// <summary>
		/// Copies the eight select columns into the first slot of each buffer in the order set up
		/// by initialize; CAERuc is read as a fixed-length string of 12.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1) ;
				((long[]) buf[1])[0] = rslt.getLong(2) ;
				((int[]) buf[2])[0] = rslt.getInt(3) ;
				((string[]) buf[3])[0] = rslt.getVarchar(4) ;
				((int[]) buf[4])[0] = rslt.getInt(5) ;
				((int[]) buf[5])[0] = rslt.getInt(6) ;
				((long[]) buf[6])[0] = rslt.getLong(7) ;
				((string[]) buf[7])[0] = rslt.getString(8, 12) ;
				return;
			}
		}

		
		/// <summary>
		/// Only the delete cursor takes a parameter: the FxaCodigo to remove, bound as a long in
		/// position 1.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			case 1 :
				stmt.SetParameter(1, (long)parms[0]);
				return;
			}
		}

	}

	/// <summary>
	/// Handle-and-context wrapper in the same pattern as the other wrapper classes.
	/// </summary>
	public class pupd081_wrapper : GeneXus.Windows.GXJWin
	{
		public pupd081_wrapper( int hnd ,
							 	com.genexus.ModelContext jContext ): base( hnd,  jContext)
		{ }
	}
}
