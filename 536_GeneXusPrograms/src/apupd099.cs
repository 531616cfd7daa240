/*
 * Applies a one-off schema and data update to the database and reports failures as text. Main
 * removes any \config: argument, builds the program context and calls executeCmdLine, which leads
 * to execute. execute clears the error text, calls initialize to allocate the cursor buffers, then
 * runs executePrivate. executePrivate gets the DBMS name from pnuc089, runs DDL for that dialect
 * through S111, then touches the cached tables (S121) and updates the parameter row (S131, which
 * first derives the ParIntCBD flag in S141). An exception rolls back the data stores and puts its
 * text in AV13ErrorDsc, and executePrivate ends by calling cleanup.
 */
using System;
using System.Collections;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class apupd099 : GXWinProcedure
	{
		public static int Main( string[] args )
		{
			try
			{
				ArrayList paramsList = new ArrayList();

				foreach (String arg in args)
				{
					// The prefix is eight characters, a backslash plus "config:", so Substring(8)
					// keeps only the path. For example "\config:app.config" sets the file name to
					// "app.config". That argument is then left out of the list passed to the
					// program.
					if (arg.StartsWith("\\config:"))
					{
						GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
					}
					else
					{
						paramsList.Add(arg);
					}
				}
				args = (string[])paramsList.ToArray(typeof(string));
				java.lang.Class cls = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.apupd099_wrapper"));
				com.genexus.Application.init(cls);
				com.genexus.ModelContext context = new com.genexus.ModelContext(cls);
				// A wrapper instance is registered as the application's main program, and a
				// separate apupd099 instance does the actual work.
				com.genexus.Application.realMainProgram = new apupd099_wrapper(-1,context);
				apupd099 pgm = new apupd099 (-1, context);
				pgm.executeCmdLine(args);
				return 0;
			}
			catch (Exception e)
			{
				// The failure is logged before being rethrown, so it is recorded even if the
				// caller drops it.
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		public void executeCmdLine( string[] args )
		{
			string aP0_ErrorDsc = "" ;
			System.String gxfirstarg = new System.String(' ', 0) ;
			if ( 0 < args.Length )
			{
				gxfirstarg = (System.String)(args[0]) ;
			}
			else
			{
				gxfirstarg = "";
			}
			// The first argument is read but execute takes no input, so command-line values do not
			// change what the update does.
			execute(out aP0_ErrorDsc );
			return  ;
		}

		/// <summary>
		/// This constructor and the parameterless one create their own context, load its data
		/// stores and set IsMain. cleanup therefore closes the connections this instance opened.
		/// </summary>
		public apupd099( int hnd ,
							ModelContext jContext )
			:base(hnd,jContext)
		{
			IsMain = true ;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}
		public apupd099( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// The caller's context is reused and IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public apupd099(IGxContext context) : base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public apupd099(IGxContext context, int hnd, ModelContext jContext) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		/// <summary>
		/// initialize must run before executePrivate, because it creates pr_default and the arrays
		/// that cursor reads fill.
		/// </summary>
		public void execute( out string aP0_ErrorDsc )
		{
			this.AV13ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV13ErrorDsc;
		}

		public String executeUdp( )
		{
			this.AV13ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV13ErrorDsc;
			return AV13ErrorDsc ;
		}

		/// <summary>
		/// The worker gets its own context, seeded from this one. It is initialized here and then
		/// run on a thread-pool thread through executePrivateCatch with the current culture carried
		/// over. The out value is read from this instance, not the worker.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			apupd099 worker = new apupd099();
			worker.AV13ErrorDsc = "";
			worker.context.SetSubmitInitialConfig(context);
			worker.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),worker);
			aP0_ErrorDsc=this.AV13ErrorDsc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((apupd099)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is logged and not rethrown, since nothing on the pool thread would
				// catch it.
			}
		}

		void executePrivate( )
		{
			try
			{
				// pnuc089 returns the DBMS name and may already set an error description. The
				// catch block below keeps that description in brackets after the exception text.
				new pnuc089(context, remoteHandle, jContext ).execute( out  AV18DBMS, out  AV13ErrorDsc) ;
				// Only the exact lowercase name "oracle" selects this branch. Any other name gets
				// the bracketed-identifier syntax, which uses a conditional DROP INDEX instead of
				// S151.
				if ( StringUtil.StrCmp(AV18DBMS, "oracle") == 0 )
				{
					AV16SQL = "ALTER TABLE TNUC022 ADD (TarQtdLote NUMERIC(4) , TarQtdExecucao NUMERIC(10) )" ;
					S111 ();
					// Each statement runs only if the one before it finished. When a routine sets
					// returnInSub, the sequence stops and cleanup runs at once.
					if (returnInSub) { this.cleanup(); return; }
					AV16SQL = "ALTER TABLE TCFE001 ADD ( CFEReqGUIDEnvio CHAR(36) )" ;
					S111 ();
					if (returnInSub) { this.cleanup(); return; }
					AV16SQL = "ALTER TABLE GALRORIO ADD (ParIntCBD VARCHAR2(1) )" ;
					S111 ();
					if (returnInSub) { this.cleanup(); return; }
					// Oracle drops UTENT0012 afterwards in S151, which tolerates the index being
					// absent.
					AV16SQL = "CREATE INDEX UTENT0015 ON TENT001 (EmpRuc ,EntRutEmi ,EntFchEmis DESC,EntEstRespuesta )" ;
					S111 ();
					if (returnInSub) { this.cleanup(); return; }
					S151 ();
					if (returnInSub) { this.cleanup(); return; }
				}
				else
				{
					AV16SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT0012') DROP INDEX [UTENT0012] ON [TENT001]" ;
					S111 ();
					if (returnInSub) { this.cleanup(); return; }
					AV16SQL = "ALTER TABLE [TNUC022] ADD [TarQtdLote] smallint NULL , [TarQtdExecucao] decimal( 10) NULL" ;
					S111 ();
					if (returnInSub) { this.cleanup(); return; }
					AV16SQL = "ALTER TABLE [TCFE001] ADD [CFEReqGUIDEnvio] UNIQUEIDENTIFIER NULL" ;
					S111 ();
					if (returnInSub) { this.cleanup(); return; }
					AV16SQL = "ALTER TABLE [GALRORIO] ADD [ParIntCBD] varchar(1) NULL" ;
					S111 ();
					if (returnInSub) { this.cleanup(); return; }
				}
				// Both branches reach the cache step and the data update, which run only after all
				// the DDL has succeeded.
				S121 ();
				if (returnInSub) { this.cleanup(); return; }
				S131 ();
				if (returnInSub) { this.cleanup(); return; }
			}
			catch ( Exception e )
			{
				// The rollback undoes pending data changes, error code 101 is recorded, and the
				// description becomes "exception text - [ earlier description ]".
				context.RollbackDataStores("PUPD099");
				AV12ErrorCode = 101;
				AV11ErroDsc = e.ToString();
				AV13ErrorDsc = AV11ErroDsc + " - [ " + AV13ErrorDsc + " ]";
			}
			this.cleanup();
		}

		/// <summary>
		/// Blank or whitespace-only text is skipped. After running, AV16SQL is cleared, so a later
		/// call with no new statement does nothing.
		/// </summary>
		protected void S111( )
		{
			/* 'EXECUTESQLSTATEMENT' Routine */
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16SQL))) )
			{
				cmdBuffer=" "+AV16SQL;
				// The statement text goes straight to the default data store as one command
				// without parameters. Any error it raises reaches the catch block in
				// executePrivate.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				AV16SQL = "";
			}
		}

		/// <summary>
		/// Cursors 0 to 2 each run once and are closed. After each one, TNUC022 is marked updated
		/// so the smart cache stops serving rows read before the schema change.
		/// </summary>
		protected void S121( )
		{
			/* 'LIMPIARSMARTCACHE' Routine */
			/* Using cursor P00P32 */
			pr_default.execute(0);
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
			dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
			/* Using cursor P00P33 */
			pr_default.execute(1);
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
			dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
			/* Using cursor P00P34 */
			pr_default.execute(2);
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
			dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
		}
		/// <summary>
		/// S141 must run first, because it sets AV35ParIntCBD, which is written into the row below.
		/// </summary>
		protected void S131( )
		{
			/* 'VERSIONDADOS' Routine */
			S141 ();
			if (returnInSub) return;
			AV34NewParUICotizacion = 3.7275M ;
			/* Using cursor P00P35 */
			pr_default.execute(3);
			// Only the first row from cursor 3 is updated, because the loop breaks after one pass.
			// If there is no row, nothing is written.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1081ParUICotizacion = P00P35_A1081ParUICotizacion[0] ;
				n1081ParUICotizacion = P00P35_n1081ParUICotizacion[0] ;
				A1546ParIntCBD = P00P35_A1546ParIntCBD[0] ;
				n1546ParIntCBD = P00P35_n1546ParIntCBD[0] ;
				A1526ParVerDados = P00P35_A1526ParVerDados[0] ;
				n1526ParVerDados = P00P35_n1526ParVerDados[0] ;
				A1086ParFchHorCambiado = P00P35_A1086ParFchHorCambiado[0] ;
				n1086ParFchHorCambiado = P00P35_n1086ParFchHorCambiado[0] ;
				A224ParCodigo = P00P35_A224ParCodigo[0] ;
				A1081ParUICotizacion = AV34NewParUICotizacion ;
				n1081ParUICotizacion = false ;
				A1546ParIntCBD = AV35ParIntCBD ;
				n1546ParIntCBD = false ;
				// The version counter goes up by one per run, for example 41 becomes 42. The null
				// flags are cleared so the update writes real values rather than nulls.
				A1526ParVerDados = (long)(A1526ParVerDados+1) ;
				n1526ParVerDados = false ;
				GXt_dtime1 = A1086ParFchHorCambiado ;
				// pnuc140 supplies the new change timestamp, which replaces the stored one.
				new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
				A1086ParFchHorCambiado = GXt_dtime1 ;
				n1086ParFchHorCambiado = false ;
				/* Using cursor P00P36 */
				pr_default.execute(4, new Object[] {n1081ParUICotizacion, A1081ParUICotizacion, n1546ParIntCBD, A1546ParIntCBD, n1526ParVerDados, A1526ParVerDados, n1086ParFchHorCambiado, A1086ParFchHorCambiado, A224ParCodigo});
				pr_default.close(4);
				// Marks GALRORIO as changed so the smart cache does not serve the pre-update
				// parameter row.
				dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(3);
		}

		protected void S151( )
		{
			/* 'DELETEUTENT0012' Routine */
			AV16SQL = "declare" + StringUtil.NewLine( ) ;
			AV16SQL = AV16SQL + "index_not_exists EXCEPTION;" + StringUtil.NewLine( ) ;
			AV16SQL = AV16SQL + "PRAGMA EXCEPTION_INIT(index_not_exists, -1418);" + StringUtil.NewLine( ) ;
			AV16SQL = AV16SQL + "begin" + StringUtil.NewLine( ) ;
			AV16SQL = AV16SQL + "execute immediate 'DROP INDEX UTENT0012';" + StringUtil.NewLine( ) ;
			AV16SQL = AV16SQL + "exception" + StringUtil.NewLine( ) ;
			AV16SQL = AV16SQL + "when index_not_exists then null;" + StringUtil.NewLine( ) ;
			AV16SQL += "end;";
			S111 ();
			if (returnInSub) return;
		}

		protected void S141( )
		{
			/* 'VALIDARSITIODESTINO' Routine */
			AV36DominioPrd = "app.dorravia.example";
			AV37result = 0;
			/* Using cursor P00P38 */
			pr_default.execute(6);
			while ( (pr_default.getStatus(6) != 101) )
			{
				A214WsvCodigo = P00P38_A214WsvCodigo[0] ;
				A1000WsvDireccion = P00P38_A1000WsvDireccion[0] ;
				n1000WsvDireccion = P00P38_n1000WsvDireccion[0] ;
				AV31WsvDireccion = StringUtil.Upper( A1000WsvDireccion);
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(6);
			// With no row, AV31WsvDireccion stays empty. The search then finds no position and the
			// else branch runs.
			AV37result = (short)(StringUtil.StringSearch( AV31WsvDireccion, StringUtil.Upper(AV36DominioPrd), 1));
			if ( AV37result > 0 )
			{
				AV35ParIntCBD = "N";
			}
			else
			{
				AV38SDT_PUPD099_OrigemCFE.Clear();
				GXt_objcol_SdtSDT_PUPD099_OrigemCFE_Item2 = AV38SDT_PUPD099_OrigemCFE;
				new dp_pupd099_origemcfe(context, remoteHandle, jContext ).execute( out  GXt_objcol_SdtSDT_PUPD099_OrigemCFE_Item2) ;
				AV38SDT_PUPD099_OrigemCFE = GXt_objcol_SdtSDT_PUPD099_OrigemCFE_Item2;
				AV39isExisteCFEOrigemCBD = false;
				AV48GXV1 = 1;
				// Only the first item is checked. An empty collection leaves
				// AV39isExisteCFEOrigemCBD false, which gives "N".
				while ( AV48GXV1 <= AV38SDT_PUPD099_OrigemCFE.Count )
				{
					AV40SDT_PUPD099_OrigemCFE_Item = ((SdtSDT_PUPD099_OrigemCFE_Item)AV38SDT_PUPD099_OrigemCFE.Item(AV48GXV1));
					AV39isExisteCFEOrigemCBD = AV40SDT_PUPD099_OrigemCFE_Item.gxTpr_Isexistecfeorigemcbd;
					break;
				}
				if ( AV39isExisteCFEOrigemCBD )
				{
					AV35ParIntCBD = "S";
				}
				else
				{
					AV35ParIntCBD = "N";
				}
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// cleanup closes connections only when this instance owns its context. It then calls
		/// exitApplication, even on early-return paths.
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

		protected void CloseOpenCursors()
		{
		}
		public override void initialize( )
		{
			AV18DBMS = "";
			AV16SQL = "";
			AV11ErroDsc = "";
			cmdBuffer = "";
			scmdbuf = "";
			P00P35_A1081ParUICotizacion = new decimal[1] ;
			P00P35_n1081ParUICotizacion = new bool[] {false} ;
			P00P35_A1546ParIntCBD = new string[] {""} ;
			P00P35_n1546ParIntCBD = new bool[] {false} ;
			P00P35_A1526ParVerDados = new long[1] ;
			P00P35_n1526ParVerDados = new bool[] {false} ;
			P00P35_A1086ParFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			P00P35_n1086ParFchHorCambiado = new bool[] {false} ;
			P00P35_A224ParCodigo = new long[1] ;
			A1546ParIntCBD = "";
			A1086ParFchHorCambiado = (DateTime)(DateTime.MinValue);
			AV35ParIntCBD = "";
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV36DominioPrd = "";
			P00P38_A214WsvCodigo = new long[1] ;
			P00P38_A1000WsvDireccion = new string[] {""} ;
			P00P38_n1000WsvDireccion = new bool[] {false} ;
			A1000WsvDireccion = "";
			AV31WsvDireccion = "";
			AV38SDT_PUPD099_OrigemCFE = new GxObjectCollection( context, "SDT_PUPD099_OrigemCFE.Item", "KB_DorraViaUY", "SdtSDT_PUPD099_OrigemCFE_Item", "GeneXus.Programs");
			GXt_objcol_SdtSDT_PUPD099_OrigemCFE_Item2 = new GxObjectCollection( context, "SDT_PUPD099_OrigemCFE.Item", "KB_DorraViaUY", "SdtSDT_PUPD099_OrigemCFE_Item", "GeneXus.Programs");
			AV40SDT_PUPD099_OrigemCFE_Item = new SdtSDT_PUPD099_OrigemCFE_Item(context);
			// The outer array is indexed by cursor number. Only cursors 3 and 6 read data, so only
			// their entries hold the arrays that each fetched row is copied into. Those arrays
			// have length 1, and the loops read element [0].
			pr_default = new DataStoreProvider(context, new apupd099__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00P35_A1081ParUICotizacion, P00P35_n1081ParUICotizacion, P00P35_A1546ParIntCBD, P00P35_n1546ParIntCBD, P00P35_A1526ParVerDados, P00P35_n1526ParVerDados, P00P35_A1086ParFchHorCambiado, P00P35_n1086ParFchHorCambiado, P00P35_A224ParCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00P38_A214WsvCodigo, P00P38_A1000WsvDireccion, P00P38_n1000WsvDireccion
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV12ErrorCode ;
		private short AV37result ;
		private int AV48GXV1 ;
		/// <summary>
		/// Fields starting with A hold the current row's column values. The matching fields
		/// starting with n say whether that column is null.
		/// </summary>
		private long A1526ParVerDados ;
		private long A224ParCodigo ;
		private long A214WsvCodigo ;
		private decimal AV34NewParUICotizacion ;
		private decimal A1081ParUICotizacion ;
		private string cmdBuffer ;
		private string scmdbuf ;
		private DateTime A1086ParFchHorCambiado ;
		private DateTime GXt_dtime1 ;
		/// <summary>
		/// Set by a routine to stop the remaining steps. executePrivate checks it after every call.
		/// </summary>
		private bool returnInSub ;
		private bool n1081ParUICotizacion ;
		private bool n1546ParIntCBD ;
		private bool n1526ParVerDados ;
		private bool n1086ParFchHorCambiado ;
		private bool n1000WsvDireccion ;
		private bool AV39isExisteCFEOrigemCBD ;
		private string AV16SQL ;
		private string AV13ErrorDsc ;
		private string AV18DBMS ;
		private string AV11ErroDsc ;
		private string A1546ParIntCBD ;
		private string AV35ParIntCBD ;
		private string AV36DominioPrd ;
		private string A1000WsvDireccion ;
		private string AV31WsvDireccion ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers for cursor 3. Their order must match the column order that
		/// apupd099__default declares for that cursor.
		/// </summary>
		private decimal[] P00P35_A1081ParUICotizacion ;
		private bool[] P00P35_n1081ParUICotizacion ;
		private string[] P00P35_A1546ParIntCBD ;
		private bool[] P00P35_n1546ParIntCBD ;
		private long[] P00P35_A1526ParVerDados ;
		private bool[] P00P35_n1526ParVerDados ;
		private DateTime[] P00P35_A1086ParFchHorCambiado ;
		private bool[] P00P35_n1086ParFchHorCambiado ;
		private long[] P00P35_A224ParCodigo ;
		private long[] P00P38_A214WsvCodigo ;
		private string[] P00P38_A1000WsvDireccion ;
		private bool[] P00P38_n1000WsvDireccion ;
		private string aP0_ErrorDsc ;
		[ObjectCollection(ItemType=typeof( SdtSDT_PUPD099_OrigemCFE_Item ))]
		private IGxCollection AV38SDT_PUPD099_OrigemCFE ;
		[ObjectCollection(ItemType=typeof( SdtSDT_PUPD099_OrigemCFE_Item ))]
		private IGxCollection GXt_objcol_SdtSDT_PUPD099_OrigemCFE_Item2 ;
		private SdtSDT_PUPD099_OrigemCFE_Item AV40SDT_PUPD099_OrigemCFE_Item ;
	}

}
