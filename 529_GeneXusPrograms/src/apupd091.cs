/*
 * Runs a one-off database update in three stages. First it inserts a permission row into TNUC006
 * for each RUT read from TNUC007RUT. Next it stamps TNUC007.EmpFchHorCambiado with a timestamp
 * from pnuc140 for each company joined from TNUC026Empresas. Last it executes raw ALTER and UPDATE
 * statements that add columns to TNUC007Produtos and TNUC030. apupd091 holds the flow and the
 * field buffers, while apupd091__default supplies the four cursor statements and moves values
 * between those buffers and the database. initialize must run before executePrivate, and the work
 * is committed together at the end or rolled back and reported through the error-description out
 * parameter.
 */
using System;
using System.Collections;
using System.Threading;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Programs;
using GeneXus.Printer;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Management;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Windows;
using com.genexus;
namespace GeneXus.Programs {
	public class apupd091 : GXWinProcedure
   {
		public static int Main( string[] args )
      {
         try
         {
            System.Collections.ArrayList filteredParameters = new System.Collections.ArrayList() ;
            foreach (string arg in args)
            {
               // A "\config:" argument (8 characters counting the backslash) names the
               // configuration file and is removed from the argument list; for example
               // "\config:app.config" sets the name to "app.config".
               if (arg.StartsWith("\\config:")) GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
               else filteredParameters.Add(arg);
            }
            args = (string[])filteredParameters.ToArray(typeof(string));
            string progbase = "apupd091_wrapper";
            java.lang.Class task = java.lang.Class.FromType(Type.GetType("GeneXus.Programs."+progbase));
            com.genexus.Application.init(task);
            com.genexus.ModelContext context = new com.genexus.ModelContext(task);
            GXJWin batchSubmit = new apupd091_wrapper(-1,context);
            apupd091 program = new apupd091(-1,context);
            com.genexus.Application.realMainProgram = batchSubmit ;
            program.executeCmdLine(args);
            return 0;
         }
         catch(Exception e )
         {
            // Start-up or execution failures are written to the event log and rethrown, so the
            // process still ends with the exception.
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
		}

      public void executeCmdLine( string[] args)
      {
         string aP0_ErrorDsc = new string(' ', 0) ;
         if (0 < args.Length)
            aP0_ErrorDsc = (string) args[0];
         else
            aP0_ErrorDsc = "";
         this.execute(out aP0_ErrorDsc );
      }

		/// <summary>
		/// Standalone constructors create and own a new context, so IsMain is true and cleanup
		/// closes its connections.
		/// </summary>
		public apupd091( int remoteHandle ,
                       ModelContext jContext ) : base( remoteHandle , jContext )
		{
			IsMain = true;
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

		public apupd091( )
		{
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
			IsMain = true;
         context.SetDefaultTheme("Blank");
      }
		/// <summary>
		/// Constructors that receive a context share the caller's connections; IsMain is false so
		/// cleanup leaves those connections open.
		/// </summary>
		public apupd091( IGxContext context ) : base( -1 , (ModelContext)null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
      }
		public apupd091( IGxContext context ,
                       int remoteHandle ,
                       ModelContext jContext ) : base( remoteHandle , jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

		/// <summary>
		/// Clears the error text, builds the buffers and cursors, then runs the work; the out value
		/// is the error text, which stays empty when nothing failed.
		/// </summary>
		public void execute( out string aP0_ErrorDsc )
		{
			AV23ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV23ErrorDsc;
		}

		public string executeUdp( )
      {
			execute(out aP0_ErrorDsc);
			return AV23ErrorDsc ;
		}

		/// <summary>
		/// Runs the update on a thread-pool thread using a fresh instance whose context copies this
		/// one's submit configuration. The method returns without waiting, so the out value is this
		/// instance's error text, not the worker's.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			apupd091 objapupd091;
			objapupd091 = new apupd091();
			objapupd091.AV23ErrorDsc = "" ;
			objapupd091.context.SetSubmitInitialConfig(context);
			objapupd091.initialize();
			ThreadPool.QueueUserWorkItem((o) =>
			{
				try
				{
					objapupd091.executePrivate();
				}
				catch (Exception e)
				{
					// Exceptions on the worker thread are logged and rethrown there; they do not
					// reach the caller of executeSubmit.
					GXUtil.SaveToEventLog("Design", e);
					throw e;
				}
			}, objapupd091);
			aP0_ErrorDsc=this.AV23ErrorDsc;
		}

		void executePrivate( )
		{
			// The timestamp is fetched once before any update, so every TNUC007 row changed below
			// receives the same value.
			GXt_dtime1 = AV31Now;
			new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
			AV31Now = GXt_dtime1;
			try
			{
				/* Using cursor P00M82 */
				pr_default.execute(0);
				// For each RUT in TNUC007RUT, in EmpRuc order, S1159 inserts one permission row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A276EmpResNumero = P00M82_A276EmpResNumero[0];
					n276EmpResNumero = P00M82_n276EmpResNumero[0];
					A156EmpRuc = P00M82_A156EmpRuc[0];
					AV18EmpRuc = A156EmpRuc;
					S1159 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				/* Using cursor P00M83 */
				pr_default.execute(1);
				// Rows come from TNUC026Empresas joined to TNUC007 with an update lock on TNUC007,
				// so the company rows are locked as they are read and then rewritten.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1079PdeFchHorEliminado = P00M83_A1079PdeFchHorEliminado[0];
					n1079PdeFchHorEliminado = P00M83_n1079PdeFchHorEliminado[0];
					A1EmpCodigo = P00M83_A1EmpCodigo[0];
					A1080EmpFchHorCambiado = P00M83_A1080EmpFchHorCambiado[0];
					n1080EmpFchHorCambiado = P00M83_n1080EmpFchHorCambiado[0];
					A1069PdeCodigo = P00M83_A1069PdeCodigo[0];
					// Clearing the null flag makes setParameters send the timestamp rather than
					// NULL. A company that appears in several TNUC026Empresas rows is updated once
					// per row, each time with the same value.
					A1080EmpFchHorCambiado = AV31Now;
					n1080EmpFchHorCambiado = false;
					/* Using cursor P00M84 */
					pr_default.execute(2, new Object[] {n1080EmpFchHorCambiado, A1080EmpFchHorCambiado, A1EmpCodigo});
					pr_default.close(2);
					// Flags TNUC007 as changed in the data store's cache provider after each
					// update.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Each statement is run by S1274 before the next is built, and S1274 empties
				// AV44SQL, so the following += starts from an empty string. Adding a column in one
				// command and setting it in the next lets the UPDATE see the new column.
				AV44SQL += "ALTER TABLE [TNUC007Produtos] ADD [EmpWLAtivo] VARCHAR(1) NULL;";
				S1274 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV44SQL += "UPDATE [TNUC007Produtos] SET [EmpWLAtivo] = 'N';";
				S1274 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV44SQL += "ALTER TABLE [TNUC030] ADD [WLbProtocolo] SMALLINT NULL;";
				S1274 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV44SQL += "UPDATE [TNUC030] SET [WLbProtocolo] = 0;";
				S1274 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Adds two columns in one ALTER; no UPDATE follows for them, so existing rows keep
				// NULL in both.
				AV44SQL = "ALTER TABLE [TNUC030] ADD [WLbPorta] int NULL , [WLbDireccion] varchar(300) NULL;";
				S1274 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Commits the inserts, updates and column changes together only after every step
				// has succeeded.
				context.CommitDataStores("PUPD091");
			}
			catch ( Exception e )
			{
				// Any exception rolls back uncommitted work and puts the exception text in front
				// of the earlier error text; with an empty earlier text the result is the
				// exception text followed by " - [  ]".
				context.RollbackDataStores("PUPD091");
				AV22ErrorCode = 101;
				AV21ErroDsc = e.ToString();
				AV23ErrorDsc = AV21ErroDsc + " - [ " + AV23ErrorDsc + " ]";
			}
			// cleanup runs on both the success and the failure path.
			cleanup();
		}

		/// <summary>
		/// Inserts one TNUC006 row for the current AV18EmpRuc with SisObjNome "IMPORTACIÓN de CFE
		/// RECIBIDO", PerCodigo 3 and all four permission flags set to 1.
		/// </summary>
		protected void S1159( )
		{
			A156EmpRuc = AV18EmpRuc;
			A14SisObjNome = "IMPORTACIÓN de CFE RECIBIDO";
			A8PerCodigo = 3;
			A7PerAlterar = 1;
			A11PerExcluir = 1;
			A10PerConsultar = 1;
			A12PerIncluir = 1;
			/* Using cursor P00M85 */
			pr_default.execute(3, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC006") ;
			// A status of 1 after the insert sets Gx_err to 1 with the GXM_noupdate message; any
			// other status resets the error state.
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

		/// <summary>
		/// Runs AV44SQL as a single command on the default data store when it holds more than
		/// blanks, then drops the command and empties AV44SQL. Blank text is skipped with no
		/// database call.
		/// </summary>
		protected void S1274( )
		{
			/* 'EJECUTAR' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44SQL)) )
			{
				cmdBuffer=" "+AV44SQL;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				AV44SQL = "";
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Commits again, closes connections only when this instance owns its context, then calls
		/// exitApplication.
		/// </summary>
		public void cleanup( )
		{
			context.CommitDataStores("PUPD091");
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

		public override void initialize( )
		{
			// Resets every buffer and work field to empty values before each run.
			AV31Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			// Each P00M8x array has one element: the cursor writes the current row into index 0
			// and executePrivate copies it out before reading the next row.
			P00M82_A276EmpResNumero = new short[1] ;
			P00M82_n276EmpResNumero = new bool[] {false} ;
			P00M82_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV18EmpRuc = "";
			P00M83_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
			P00M83_n1079PdeFchHorEliminado = new bool[] {false} ;
			P00M83_A1EmpCodigo = new long[1] ;
			P00M83_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			P00M83_n1080EmpFchHorCambiado = new bool[] {false} ;
			P00M83_A1069PdeCodigo = new long[1] ;
			A1079PdeFchHorEliminado = (DateTime)(DateTime.MinValue);
			A1080EmpFchHorCambiado = (DateTime)(DateTime.MinValue);
			AV44SQL = "";
			AV21ErroDsc = "";
			A14SisObjNome = "";
			Gx_emsg = "";
			cmdBuffer = "";
			// The outer array is indexed by cursor number, as in getCursors: buffers for cursors 0
			// and 1, empty entries for update cursor 2 and insert cursor 3.
			pr_default = new DataStoreProvider(context, new apupd091__default(),
				new Object[][] {
					new Object[] {
					P00M82_A276EmpResNumero, P00M82_n276EmpResNumero, P00M82_A156EmpRuc
					}
					, new Object[] {
					P00M83_A1079PdeFchHorEliminado, P00M83_n1079PdeFchHorEliminado, P00M83_A1EmpCodigo, P00M83_A1080EmpFchHorCambiado, P00M83_n1080EmpFchHorCambiado, P00M83_A1069PdeCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
         context.Gx_err = 0;
		}

		private short A276EmpResNumero ;
		private short AV22ErrorCode ;
		private short A7PerAlterar ;
		private short A11PerExcluir ;
		private short A10PerConsultar ;
		private short A12PerIncluir ;
		private int GX_INS119 ;
		private long A1EmpCodigo ;
		private long A1069PdeCodigo ;
		private long A8PerCodigo ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV18EmpRuc ;
		private string Gx_emsg ;
		private string cmdBuffer ;
		private DateTime AV31Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1079PdeFchHorEliminado ;
		private DateTime A1080EmpFchHorCambiado ;
		private bool n276EmpResNumero ;
		private bool returnInSub ;
		private bool n1079PdeFchHorEliminado ;
		private bool n1080EmpFchHorCambiado ;
		private string AV44SQL ;
		private string AV23ErrorDsc ;
		private string AV21ErroDsc ;
		private string A14SisObjNome ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00M82_A276EmpResNumero ;
		private bool[] P00M82_n276EmpResNumero ;
		private string[] P00M82_A156EmpRuc ;
		private DateTime[] P00M83_A1079PdeFchHorEliminado ;
		private bool[] P00M83_n1079PdeFchHorEliminado ;
		private long[] P00M83_A1EmpCodigo ;
		private DateTime[] P00M83_A1080EmpFchHorCambiado ;
		private bool[] P00M83_n1080EmpFchHorCambiado ;
		private long[] P00M83_A1069PdeCodigo ;
		private GxCommand RGZ ;
		private string aP0_ErrorDsc ;
	}

	/// <summary>
	/// Defines the four statements apupd091 runs by cursor number and maps their parameters and
	/// result columns.
	/// </summary>
	public class apupd091__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// def is reset to null first, so cursorDefinitions rebuilds the definitions on every
			// getCursors call.
			def = null;
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so one set of definitions is shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00M82;
				prmP00M82 = new Object[] {
				};
				Object[] prmP00M83;
				prmP00M83 = new Object[] {
				};
				Object[] prmP00M84;
				// Parameter entries are positional and match the order setParameters fills for the
				// same cursor.
				prmP00M84 = new Object[] {
				new Object[] {"@EmpFchHorCambiado",SqlDbType.DateTime,8,5} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
				};
				Object[] prmP00M85;
				prmP00M85 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@SisObjNome",SqlDbType.VarChar,100,0} ,
				new Object[] {"@PerCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@PerAlterar",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@PerIncluir",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@PerExcluir",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@PerConsultar",SqlDbType.SmallInt,1,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00M82", "SELECT [EmpResNumero], [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M82,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00M83", "SELECT T1.[PdeFchHorEliminado], T1.[EmpCodigo], T2.[EmpFchHorCambiado], T1.[PdeCodigo] FROM ([TNUC026Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (UPDLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) ORDER BY T1.[PdeCodigo], T1.[EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M83,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00M84", "UPDATE [TNUC007] SET [EmpFchHorCambiado]=@EmpFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M84)
					,new CursorDef("P00M85", "INSERT INTO [TNUC006]([EmpRuc], [SisObjNome], [PerCodigo], [PerAlterar], [PerIncluir], [PerExcluir], [PerConsultar]) VALUES(@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,prmP00M85)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions are 1-based, and each wasNull call checks the column read
					// just before it. EmpRuc is read with length 12, matching its Char(12)
					// parameter in cursor 3.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 12);
						break;
					// Fills the six buffers in the order initialize passed them: deletion time and
					// its null flag, company code, change time and its null flag, then PdeCodigo.
					case 1 :
						((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((long[]) buf[5])[0] = rslt.getLong(4);
						break;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					// parms is {null flag, timestamp, company code}, as built in executePrivate; a
					// true flag sends NULL instead of the timestamp.
					case 2 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(1, (DateTime)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						break;
					// The array order matches the INSERT column list, with PerIncluir placed
					// before PerExcluir.
					case 3 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						stmt.SetParameter(7, (short)parms[6]);
						break;
			}
		}

	}

}
