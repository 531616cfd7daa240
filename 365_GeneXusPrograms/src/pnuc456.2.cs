/*
 * Maintains one TNUC024 row per UnrTabela/UnrChvSequencial pair, holding a base value
 * (UnrCodigoOld) and a current value (UnrCodigo), and returns the base plus a caller-given offset.
 * execute copies the inputs into fields, initialize builds the data-store provider that binds the
 * P012O2 arrays as output buffers, and executePrivate reads the row under an update lock, then
 * updates or inserts it before cleanup commits. pnuc456__default holds the SQL, the parameter
 * order and the column-to-buffer mapping, indexed by cursor number 0 to 3. executeSubmit runs the
 * same work on a thread-pool thread with a separate instance.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.Web;
namespace GeneXus.Programs {
	public class pnuc456 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and loads its own context, and IsMain true makes cleanup close
		/// the connections.
		/// </summary>
		public pnuc456( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so the work runs on the caller's connections; IsMain false
		/// leaves closing them to the caller.
		/// </summary>
		public pnuc456( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}

		/// <summary>
		/// Blocking call: the result starts at 0, initialize prepares the cursors, and
		/// executePrivate sets the value copied to the out parameter.
		/// </summary>
		public void execute( string aP0_UnrTabela ,
							 string aP1_UnrChvSequencial ,
							 long aP2_UnrCodigoInHouse ,
							 out long aP3_UnrCodigoNube )
		{
			this.AV8UnrTabela = aP0_UnrTabela;
			this.AV9UnrChvSequencial = aP1_UnrChvSequencial;
			this.AV10UnrCodigoInHouse = aP2_UnrCodigoInHouse;
			this.AV11UnrCodigoNube = 0 ;
			initialize();
			executePrivate();
			aP3_UnrCodigoNube=this.AV11UnrCodigoNube;
		}

		/// <summary>
		/// Returns the same value execute gives through its out parameter, which here goes to a
		/// private field.
		/// </summary>
		public long executeUdp( string aP0_UnrTabela ,
								string aP1_UnrChvSequencial ,
								long aP2_UnrCodigoInHouse )
		{
			execute(aP0_UnrTabela, aP1_UnrChvSequencial, aP2_UnrCodigoInHouse, out aP3_UnrCodigoNube);
			return AV11UnrCodigoNube ;
		}

		/// <summary>
		/// Copies the inputs onto a fresh instance, gives its context the caller's configuration
		/// and queues its executePrivate on the thread pool, returning without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_UnrTabela ,
								   string aP1_UnrChvSequencial ,
								   long aP2_UnrCodigoInHouse ,
								   out long aP3_UnrCodigoNube )
		{
			pnuc456 objpnuc456;
			objpnuc456 = new pnuc456();
			objpnuc456.AV8UnrTabela = aP0_UnrTabela;
			objpnuc456.AV9UnrChvSequencial = aP1_UnrChvSequencial;
			objpnuc456.AV10UnrCodigoInHouse = aP2_UnrCodigoInHouse;
			objpnuc456.AV11UnrCodigoNube = 0 ;
			objpnuc456.context.SetSubmitInitialConfig(context);
			objpnuc456.initialize();
			// The new instance is the callback state, so executePrivateCatch runs against it, not
			// against this one.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc456);
			aP3_UnrCodigoNube=this.AV11UnrCodigoNube;
		}

		/// <summary>
		/// Logs any exception from the background run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc456)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Tells the insert branch below whether the select found a row.
			AV12isExisteRegistro = false;
			/* Using cursor P012O2 */
			pr_default.execute(0, new Object[] {AV8UnrTabela, AV9UnrChvSequencial});
			// Status 101 means no row; the select is TOP 1 and the loop breaks after one pass, so
			// at most one row is updated.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A929UnrChvSequencial = P012O2_A929UnrChvSequencial[0];
				A928UnrTabela = P012O2_A928UnrTabela[0];
				A1919UnrCodigoOld = P012O2_A1919UnrCodigoOld[0];
				n1919UnrCodigoOld = P012O2_n1919UnrCodigoOld[0];
				A930UnrCodigo = P012O2_A930UnrCodigo[0];
				AV12isExisteRegistro = true;
				// First use of a row whose base is NULL: the current value becomes the base.
				// Example: UnrCodigo 500, offset 20 gives base 500, result 520, UnrCodigo 520.
				if ( P012O2_n1919UnrCodigoOld[0] )
				{
					A1919UnrCodigoOld = A930UnrCodigo;
					n1919UnrCodigoOld = false;
					AV11UnrCodigoNube = (long)(A930UnrCodigo+AV10UnrCodigoInHouse);
					A930UnrCodigo = AV11UnrCodigoNube;
				}
				else
				{
					// Base already set: the result is base plus offset, and UnrCodigo only ever
					// grows. Continuing the example, offset 30 gives 530 and UnrCodigo becomes
					// 530; offset 10 then returns 510 while UnrCodigo stays 530.
					AV11UnrCodigoNube = (long)(A1919UnrCodigoOld+AV10UnrCodigoInHouse);
					if ( AV11UnrCodigoNube > A930UnrCodigo )
					{
						A930UnrCodigo = AV11UnrCodigoNube;
					}
				}
				/* Using cursor P012O3 */
				pr_default.execute(1, new Object[] {n1919UnrCodigoOld, A1919UnrCodigoOld, A930UnrCodigo, A928UnrTabela, A929UnrChvSequencial});
				pr_default.close(1);
				// Marks TNUC024 as changed in the smart cache after the update so cached reads of
				// the table are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC024");
				break;
			}
			pr_default.close(0);
			// No row matched: the result is the offset itself, and the new row stores it as
			// UnrCodigo with base 0, not NULL. Example: offset 20 returns 20 and stores (20, 0); a
			// later offset of 15 returns 15 and leaves UnrCodigo at 20.
			if ( ! AV12isExisteRegistro )
			{
				AV11UnrCodigoNube = (long)(AV10UnrCodigoInHouse);
				/*
					INSERT RECORD ON TABLE TNUC024

				*/
				A928UnrTabela = AV8UnrTabela;
				A929UnrChvSequencial = AV9UnrChvSequencial;
				A930UnrCodigo = AV11UnrCodigoNube;
				A1919UnrCodigoOld = 0;
				n1919UnrCodigoOld = false;
				/* Using cursor P012O5 */
				pr_default.execute(3, new Object[] {A928UnrTabela, A929UnrChvSequencial, A930UnrCodigo, n1919UnrCodigoOld, A1919UnrCodigoOld});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC024");
				// A status of 1 from the insert cursor is reported through Gx_err and the
				// GXM_noupdate message, not as an exception.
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
			// Every path through executePrivate ends here, so the update or insert is committed.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before the connections are closed, which also ends the update lock taken by
			// the select.
			context.CommitDataStores("pnuc456",pr_default);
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
		/// Must run before executePrivate. The first inner array lists the buffers that getResults
		/// fills for cursor 0, in column order; the other three cursors return no rows and get
		/// empty arrays.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P012O2_A929UnrChvSequencial = new string[] {""} ;
			P012O2_A928UnrTabela = new string[] {""} ;
			P012O2_A1919UnrCodigoOld = new long[1] ;
			P012O2_n1919UnrCodigoOld = new bool[] {false} ;
			P012O2_A930UnrCodigo = new long[1] ;
			A929UnrChvSequencial = "";
			A928UnrTabela = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pnuc456__default(),
				new Object[][] {
					new Object[] {
					P012O2_A929UnrChvSequencial, P012O2_A928UnrTabela, P012O2_A1919UnrCodigoOld, P012O2_n1919UnrCodigoOld, P012O2_A930UnrCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int GX_INS125 ;
		private long AV10UnrCodigoInHouse ;
		private long AV11UnrCodigoNube ;
		/// <summary>
		/// Base value of the row between the read and the write; n1919UnrCodigoOld marks it as
		/// NULL.
		/// </summary>
		private long A1919UnrCodigoOld ;
		/// <summary>
		/// Current value of the row, written back by the update.
		/// </summary>
		private long A930UnrCodigo ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private bool AV12isExisteRegistro ;
		private bool n1919UnrCodigoOld ;
		private string AV8UnrTabela ;
		private string AV9UnrChvSequencial ;
		private string A929UnrChvSequencial ;
		private string A928UnrTabela ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P012O2_A929UnrChvSequencial ;
		private string[] P012O2_A928UnrTabela ;
		private long[] P012O2_A1919UnrCodigoOld ;
		private bool[] P012O2_n1919UnrCodigoOld ;
		private long[] P012O2_A930UnrCodigo ;
		private long aP3_UnrCodigoNube ;
	}

	/// <summary>
	/// Supplies the SQL statements and moves values in and out of them. A statement's position in
	/// def is the cursor number that pnuc456 passes to execute and close.
	/// </summary>
	public class pnuc456__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so it is built on first use and shared by every instance.
			if ( def == null )
			{
				Object[] prmP012O2;
				 prmP012O2 = new Object[] {
				new Object[] {"@AV8UnrTabela",SqlDbType.VarChar,50,0} ,
				new Object[] {"@AV9UnrChvSequencial",SqlDbType.VarChar,200,0}
				};
				Object[] prmP012O3;
				 prmP012O3 = new Object[] {
				new Object[] {"@UnrCodigoOld",SqlDbType.Decimal,18,0} ,
				new Object[] {"@UnrCodigo",SqlDbType.Decimal,18,0} ,
				new Object[] {"@UnrTabela",SqlDbType.VarChar,50,0} ,
				new Object[] {"@UnrChvSequencial",SqlDbType.VarChar,200,0}
				};
				Object[] prmP012O4;
				 prmP012O4 = new Object[] {
				new Object[] {"@UnrCodigoOld",SqlDbType.Decimal,18,0} ,
				new Object[] {"@UnrCodigo",SqlDbType.Decimal,18,0} ,
				new Object[] {"@UnrTabela",SqlDbType.VarChar,50,0} ,
				new Object[] {"@UnrChvSequencial",SqlDbType.VarChar,200,0}
				};
				Object[] prmP012O5;
				 prmP012O5 = new Object[] {
				new Object[] {"@UnrTabela",SqlDbType.VarChar,50,0} ,
				new Object[] {"@UnrChvSequencial",SqlDbType.VarChar,200,0} ,
				new Object[] {"@UnrCodigo",SqlDbType.Decimal,18,0} ,
				new Object[] {"@UnrCodigoOld",SqlDbType.Decimal,18,0}
				};
				// UPDLOCK makes concurrent calls for the same pair wait on the row until the
				// commit, so two calls cannot read the same base at once.
				def= new CursorDef[] {
					new CursorDef("P012O2", "SELECT TOP 1 [UnrChvSequencial], [UnrTabela], [UnrCodigoOld], [UnrCodigo] FROM [TNUC024] WITH (UPDLOCK) WHERE [UnrTabela] = @AV8UnrTabela and [UnrChvSequencial] = @AV9UnrChvSequencial ORDER BY [UnrTabela], [UnrChvSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012O2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P012O3", "UPDATE [TNUC024] SET [UnrCodigoOld]=@UnrCodigoOld, [UnrCodigo]=@UnrCodigo  WHERE [UnrTabela] = @UnrTabela AND [UnrChvSequencial] = @UnrChvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012O3)
					,new CursorDef("P012O4", "UPDATE [TNUC024] SET [UnrCodigoOld]=@UnrCodigoOld, [UnrCodigo]=@UnrCodigo  WHERE [UnrTabela] = @UnrTabela AND [UnrChvSequencial] = @UnrChvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012O4)
					,new CursorDef("P012O5", "INSERT INTO [TNUC024]([UnrTabela], [UnrChvSequencial], [UnrCodigo], [UnrCodigoOld]) VALUES(@UnrTabela, @UnrChvSequencial, @UnrCodigo, @UnrCodigoOld)", GxErrorMask.GX_NOMASK,prmP012O5)
					};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Writes into the buffer slots in the order listed in initialize; slot 3
					// records whether UnrCodigoOld was NULL, and executePrivate reads it to choose
					// its branch.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((long[]) buf[4])[0] = rslt.getLong(4);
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
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 1 :
						// parms[0] is the null flag: when true, UnrCodigoOld is written as NULL
						// and parms[1] is ignored.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(1, (long)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						stmt.SetParameter(3, (string)parms[3]);
						stmt.SetParameter(4, (string)parms[4]);
						return;
					case 2 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(1, (long)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						stmt.SetParameter(3, (string)parms[3]);
						stmt.SetParameter(4, (string)parms[4]);
						return;
					case 3 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						// The same null flag controls the fourth insert parameter, UnrCodigoOld.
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
