/*
 * Toggles the status of the TNUC007RUTTareasAgendadas row for a given RUC and task type, or
 * inserts that row as inactive when none exists. executePrivate reads the row under an update lock
 * through cursor 0, then either rewrites its status through cursor 1 or inserts it through cursor
 * 2. pnuc171__default supplies the SQL, the parameter binding and the result reading for these
 * three cursors. cleanup commits the data store and, on the main instance, closes the connections.
 */
namespace GeneXus.Programs {
	using System;
	using System.Data;
	using System.Threading;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Reorg;
	using GeneXus.Procedure;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;

	public class pnuc171 : GXProcedure {
		public pnuc171()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// Kept so writes can mark the table as updated in the smart cache.
			dsDefault =  context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc171( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault =  context.GetDataStore("Default") ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The inputs go straight into the key fields that the cursors bind.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
		                     short aP1_EmpTarTipo )
		{
			this.A156EmpRuc = aP0_EmpRuc;
			this.A1364EmpTarTipo = aP1_EmpTarTipo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a separate instance, queued to the thread pool; the call returns without
		/// waiting.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
		                           short aP1_EmpTarTipo )
		{
			pnuc171 objpnuc171;
			objpnuc171 = new pnuc171();
			objpnuc171.A156EmpRuc = aP0_EmpRuc;
			objpnuc171.A1364EmpTarTipo = aP1_EmpTarTipo;
			objpnuc171.context.SetSubmitInitialConfig(context);
			objpnuc171.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc171);
		}

		/// <summary>
		/// Logs any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc171)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.38.0.0 -", e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			// A blank RUC or a type of zero skips all database work, though cleanup still commits.
			if ( ! ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( A156EmpRuc)) ) && ( A1364EmpTarTipo != 0 ) ) )
			{
				cleanup();
				return  ;
			}
			// Stays 0 when the select finds no row, which leads to the insert below.
			AV4GXLvl8 = 0;
			/* Using cursor P00J62 */
			pr_default.execute(0, new Object[] {A156EmpRuc, A1364EmpTarTipo});
			// The unconditional break at the end of the body means at most one row is handled.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1365EmpTarStatus = P00J62_A1365EmpTarStatus[0];
				AV4GXLvl8 = 1;
				// Only an exact "A" becomes "I"; "I" or any other value becomes "A".
				if ( StringUtil.StrCmp(A1365EmpTarStatus, "A") == 0 )
				{
					A1365EmpTarStatus = "I";
				}
				else
				{
					A1365EmpTarStatus = "A";
				}
				/* Using cursor P00J63 */
				pr_default.execute(1, new Object[] {A1365EmpTarStatus, A156EmpRuc, A1364EmpTarTipo});
				pr_default.close(1);
				// Marks the table as updated in the smart cache after the write.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
				if (true) break;
			}
			pr_default.close(0);
			if ( AV4GXLvl8 == 0 )
			{
				A1365EmpTarStatus = "I";
				// A new row starts with zero attempts; the null flag is false, so setParameters
				// binds the value rather than NULL.
				A1565EmpTarQtdIntentos = 0;
				n1565EmpTarQtdIntentos = false;
				/* Using cursor P00J64 */
				pr_default.execute(2, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
				// Status 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate message;
				// any other status clears both.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Committing here covers both the early exit and the normal path.
			context.CommitDataStores( "pnuc171",pr_default);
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
		/// Creates pr_default and the one-element buffers that cursor 0 fills, so it must run
		/// before executePrivate; cursors 1 and 2 return no columns and get empty buffers.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00J62_A156EmpRuc = new string[] {""} ;
			P00J62_A1364EmpTarTipo = new short[1] ;
			P00J62_A1365EmpTarStatus = new string[] {""} ;
			A1365EmpTarStatus = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pnuc171__default(),
				new Object[][] {
					new Object[] {
					P00J62_A156EmpRuc, P00J62_A1364EmpTarTipo, P00J62_A1365EmpTarStatus
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A1364EmpTarTipo ;
		private short AV4GXLvl8 ;
		private int GX_INS185 ;
		private long A1565EmpTarQtdIntentos ;
		private string A156EmpRuc ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private bool n1565EmpTarQtdIntentos ;
		private string A1365EmpTarStatus ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00J62_A156EmpRuc ;
		private short[] P00J62_A1364EmpTarTipo ;
		private string[] P00J62_A1365EmpTarStatus ;
	}

	/// <summary>
	/// Defines and binds the three statements that pnuc171 runs by index.
	/// </summary>
	public class pnuc171__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order gives the indices 0 (select), 1 (update) and 2 (insert) that
		/// executePrivate passes to pr_default.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00J62 ;
				prmP00J62 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@EmpTarTipo",SqlDbType.SmallInt,4,0}
				} ;
				Object[] prmP00J63 ;
				prmP00J63 = new Object[] {
				new Object[] {"@EmpTarStatus",SqlDbType.VarChar,1,0} ,
				new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@EmpTarTipo",SqlDbType.SmallInt,4,0}
				} ;
				Object[] prmP00J64 ;
				prmP00J64 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@EmpTarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@EmpTarStatus",SqlDbType.VarChar,1,0} ,
				new Object[] {"@EmpTarQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				 // UPDLOCK keeps the selected row locked between the read and the update until
				 // cleanup commits; the insert sets EmpTarDataInicio from a literal rather than a
				 // parameter.
				 def = new CursorDef[] {
					 new CursorDef("P00J62", "SELECT [EmpRuc], [EmpTarTipo], [EmpTarStatus] FROM [TNUC007RUTTareasAgendadas] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc and [EmpTarTipo] = @EmpTarTipo ORDER BY [EmpRuc], [EmpTarTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J62,1, 0, true, true )
					,new CursorDef("P00J63", "UPDATE [TNUC007RUTTareasAgendadas] SET [EmpTarStatus]=@EmpTarStatus  WHERE [EmpRuc] = @EmpRuc AND [EmpTarTipo] = @EmpTarTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J63)
					,new CursorDef("P00J64", "INSERT INTO [TNUC007RUTTareasAgendadas]([EmpRuc], [EmpTarTipo], [EmpTarStatus], [EmpTarQtdIntentos], [EmpTarDataInicio]) VALUES(@EmpRuc, @EmpTarTipo, @EmpTarStatus, @EmpTarQtdIntentos, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP00J64)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by position into the buffers from initialize: RUC as a
					// 12-character string, type as a short, status as varchar.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 12) ;
						((short[]) buf[1])[0] = rslt.getShort(2) ;
						((string[]) buf[2])[0] = rslt.getVarchar(3) ;
						return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						return;
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						// parms[3] is the null flag for attempts: true binds SQL NULL, false binds
						// the long in parms[4].
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(4, (long)parms[4]);
						}
						return;
			}
		}

	}

}
