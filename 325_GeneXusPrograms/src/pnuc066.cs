/*
 * Overwrites the proxy settings on every row of GALRORIO with one set of values supplied by the
 * caller, then commits. A caller runs it inline through execute, or on a thread-pool worker
 * through executeSubmit. executePrivate reads the rows in ParCodigo order under update locks and
 * issues one UPDATE per row, keyed by that row's ParCodigo. pnuc066__default defines the two
 * cursors, and getResults and setParameters move data between the reader and the command. cleanup
 * commits the whole batch and, when the procedure owns its context, closes the connections.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	/// <summary>
	/// Writes the given proxy settings into every row of GALRORIO, encrypting the password first,
	/// then commits.
	/// </summary>
	public class pnuc066 : GXProcedure
	{
		public pnuc066( )
		{
			// The parameterless constructor owns a fresh context, so IsMain is true and cleanup
			// closes the connections afterwards.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc066( IGxContext context )
		{
			// Shares the caller's context, so the commit in cleanup runs on that context, and the
			// caller's connections stay open.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParProxy ,
							 string aP1_ParProxyHost ,
							 short aP2_ParProxyMethod ,
							 string aP3_ParProxyPassword ,
							 short aP4_ParProxyPort ,
							 string aP5_ParProxyRealm ,
							 string aP6_ParProxyUser )
		{
			this.AV11ParProxy = aP0_ParProxy;
			this.AV12ParProxyHost = aP1_ParProxyHost;
			this.AV13ParProxyMethod = aP2_ParProxyMethod;
			this.AV14ParProxyPassword = aP3_ParProxyPassword;
			this.AV10ParProxyPort = aP4_ParProxyPort;
			this.AV9ParProxyRealm = aP5_ParProxyRealm;
			this.AV8ParProxyUser = aP6_ParProxyUser;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns before any row is updated, and nothing reports completion to the caller. The
		/// work runs on a separate instance with its own context.
		/// </summary>
		public void executeSubmit( string aP0_ParProxy ,
								   string aP1_ParProxyHost ,
								   short aP2_ParProxyMethod ,
								   string aP3_ParProxyPassword ,
								   short aP4_ParProxyPort ,
								   string aP5_ParProxyRealm ,
								   string aP6_ParProxyUser )
		{
			pnuc066 objpnuc066;
			objpnuc066 = new pnuc066();
			objpnuc066.AV11ParProxy = aP0_ParProxy;
			objpnuc066.AV12ParProxyHost = aP1_ParProxyHost;
			objpnuc066.AV13ParProxyMethod = aP2_ParProxyMethod;
			objpnuc066.AV14ParProxyPassword = aP3_ParProxyPassword;
			objpnuc066.AV10ParProxyPort = aP4_ParProxyPort;
			objpnuc066.AV9ParProxyRealm = aP5_ParProxyRealm;
			objpnuc066.AV8ParProxyUser = aP6_ParProxyUser;
			// The new context takes its configuration from the submitting one, so the background
			// run uses the same settings.
			objpnuc066.context.SetSubmitInitialConfig(context);
			objpnuc066.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc066);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc066)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure and rethrows it. The exception then ends the worker thread
				// rather than reaching the submitter.
				GeneXus.Utils.GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.",e);
				throw;
			}
		}

		void executePrivate()
		{
			/* Using cursor P008H2 */
			pr_default.execute(0);
			// Status 101 on cursor 0 ends the scan after the last row. On an empty table the body
			// never runs, but cleanup still commits.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A834ParProxy = P008H2_A834ParProxy[0];
				A833ParProxyHost = P008H2_A833ParProxyHost[0];
				A832ParProxyMethod = P008H2_A832ParProxyMethod[0];
				A831ParProxyPassword = P008H2_A831ParProxyPassword[0];
				A830ParProxyPort = P008H2_A830ParProxyPort[0];
				A829ParProxyRealm = P008H2_A829ParProxyRealm[0];
				A828ParProxyUser = P008H2_A828ParProxyUser[0];
				A224ParCodigo = P008H2_A224ParCodigo[0];
				// Every fetched column except A224ParCodigo is replaced here; ParCodigo stays as
				// read because the UPDATE uses it to target the same row.
				A834ParProxy = AV11ParProxy;
				A833ParProxyHost = AV12ParProxyHost;
				A832ParProxyMethod = AV13ParProxyMethod;
				GXt_char1 = A831ParProxyPassword;
				// pnuc005 returns the encryption key through its out parameter. It is called once
				// per row, on the same context.
				new pnuc005(context ).execute( out  GXt_char1) ;
				// Only the encrypted form of the caller's password is stored. It must fit the
				// VarChar(250) parameter declared for ParProxyPassword.
				A831ParProxyPassword = Crypto.Encrypt64( AV14ParProxyPassword, GXt_char1);
				A830ParProxyPort = AV10ParProxyPort;
				A829ParProxyRealm = AV9ParProxyRealm;
				A828ParProxyUser = AV8ParProxyUser;
				/* Using cursor P008H3 */
				pr_default.execute(1, new Object[] {A834ParProxy, A833ParProxyHost, A832ParProxyMethod, A831ParProxyPassword, A830ParProxyPort, A829ParProxyRealm, A828ParProxyUser, A224ParCodigo});
				pr_default.close(1);
				// Marks the table as changed so cached reads of GALRORIO are refreshed instead of
				// returning the old proxy settings.
				dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
				pr_default.readNext(0);
			}
			// Closing cursor 0 before cleanup matters, because cleanup's commit releases the
			// UPDLOCK locks the scan took.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// All row updates are committed together here. A failure before this point leaves them
			// uncommitted.
			context.CommitDataStores( "PNUC066");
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
		/// Must run before executePrivate, because it builds pr_default. The single-element arrays
		/// receive one fetched row at a time. Their order in the first Object[] must match the buf
		/// indexes used by getResults case 0. The second, empty set belongs to the UPDATE cursor,
		/// which returns no rows.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P008H2_A834ParProxy = new string[] {""} ;
			P008H2_A833ParProxyHost = new string[] {""} ;
			P008H2_A832ParProxyMethod = new short[1] ;
			P008H2_A831ParProxyPassword = new string[] {""} ;
			P008H2_A830ParProxyPort = new short[1] ;
			P008H2_A829ParProxyRealm = new string[] {""} ;
			P008H2_A828ParProxyUser = new string[] {""} ;
			P008H2_A224ParCodigo = new long[1] ;
			A834ParProxy = "";
			A833ParProxyHost = "";
			A831ParProxyPassword = "";
			A829ParProxyRealm = "";
			A828ParProxyUser = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new pnuc066__default(),
				new Object[][] {
					new Object[] {
					P008H2_A834ParProxy, P008H2_A833ParProxyHost, P008H2_A832ParProxyMethod, P008H2_A831ParProxyPassword, P008H2_A830ParProxyPort, P008H2_A829ParProxyRealm, P008H2_A828ParProxyUser, P008H2_A224ParCodigo
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		#pragma warning disable 162
		/// <summary>
		/// The AV fields hold the caller's input values. The A fields hold the current row, and the
		/// P008H2 arrays are the fetch buffers for cursor 0.
		/// </summary>
		private short AV13ParProxyMethod ;
		private short AV10ParProxyPort ;
		private short A832ParProxyMethod ;
		private short A830ParProxyPort ;
		private long A224ParCodigo ;
		private string scmdbuf ;
		private string GXt_char1 ;
		private string AV11ParProxy ;
		private string AV12ParProxyHost ;
		private string AV14ParProxyPassword ;
		private string AV9ParProxyRealm ;
		private string AV8ParProxyUser ;
		private string A834ParProxy ;
		private string A833ParProxyHost ;
		private string A831ParProxyPassword ;
		private string A829ParProxyRealm ;
		private string A828ParProxyUser ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P008H2_A834ParProxy ;
		private string[] P008H2_A833ParProxyHost ;
		private short[] P008H2_A832ParProxyMethod ;
		private string[] P008H2_A831ParProxyPassword ;
		private short[] P008H2_A830ParProxyPort ;
		private string[] P008H2_A829ParProxyRealm ;
		private string[] P008H2_A828ParProxyUser ;
		private long[] P008H2_A224ParCodigo ;
	}

	public class pnuc066__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array positions are the cursor numbers used by executePrivate. Position 0 is the
		/// locking SELECT, and position 1 is the UPDATE.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built once, so every instance after the first reuses the same
			// definitions.
			if ( def == null )
			{
				Object[] prmP008H2;
				prmP008H2 = new Object[] {
				} ;
				Object[] prmP008H3;
				// Sizes and types must match the GALRORIO columns; for example a user name longer
				// than 20 characters does not fit the declared VarChar(20).
				prmP008H3 = new Object[] {
				new Object[] {"@ParProxy",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParProxyHost",SqlDbType.VarChar,255,0} ,
				new Object[] {"@ParProxyMethod",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ParProxyPassword",SqlDbType.VarChar,250,0} ,
				new Object[] {"@ParProxyPort",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ParProxyRealm",SqlDbType.VarChar,40,0} ,
				new Object[] {"@ParProxyUser",SqlDbType.VarChar,20,0} ,
				new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P008H2", "SELECT [ParProxy], [ParProxyHost], [ParProxyMethod], [ParProxyPassword], [ParProxyPort], [ParProxyRealm], [ParProxyUser], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008H2,1,0,true,false )
					,new CursorDef("P008H3", "UPDATE [GALRORIO] SET [ParProxy]=@ParProxy, [ParProxyHost]=@ParProxyHost, [ParProxyMethod]=@ParProxyMethod, [ParProxyPassword]=@ParProxyPassword, [ParProxyPort]=@ParProxyPort, [ParProxyRealm]=@ParProxyRealm, [ParProxyUser]=@ParProxyUser  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP008H3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Result columns are 1-based, so column n lands in buf[n-1]. For example,
					// ParCodigo is column 8 and goes to buf[7], which is P008H2_A224ParCodigo.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((string[]) buf[6])[0] = rslt.getVarchar(7);
						((long[]) buf[7])[0] = rslt.getLong(8);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
						// parms follows the order of the execute(1, ...) call. Parameters 1 to 7
						// fill the SET list, and parameter 8 takes parms[7], the ParCodigo used in
						// the WHERE clause.
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						stmt.SetParameter(6, (string)parms[5]);
						stmt.SetParameter(7, (string)parms[6]);
						stmt.SetParameter(8, (long)parms[7]);
						return;
			}
		}

	}

}
