/*
 * Hands out the next number of a per-table counter kept in the TNUC015 row whose UnsTabela matches
 * the input. executePrivate reads that row through cursor 0 under an update lock, writes the
 * stored value plus one back through cursor 1 and returns it. With no row, it inserts one holding
 * 1 through cursor 2. pnuc019__default supplies the SQL, parameter binding and result mapping for
 * the three cursors, and cleanup commits the work. initialize must run before executePrivate,
 * because it creates the provider and the result buffers that cursor 0 fills.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc019 : GXProcedure {
		/// <summary>
		/// Standalone entry: it builds its own context and sets IsMain, so cleanup also closes the
		/// connections.
		/// </summary>
		public pnuc019( )  {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: it shares the caller's context, and cleanup leaves those connections open.
		/// </summary>
		public pnuc019( IGxContext context )  {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( ) {
		}

		public void execute( String aP0_UnsTabela ,
							 out long aP1_UnsCodigo )
		{
			this.A251UnsTabela = aP0_UnsTabela;
			this.AV9UnsCodigo = 0 ;
			initialize();
			executePrivate();
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		public long executeUdp( String aP0_UnsTabela )
		{
			execute(aP0_UnsTabela, out aP1_UnsCodigo);
			return AV9UnsCodigo ;
		}

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread. The out value is copied from this
		/// instance's field rather than from the queued one, so it does not carry that run's
		/// number.
		/// </summary>
		public void executeSubmit( String aP0_UnsTabela ,
								   out long aP1_UnsCodigo )
		{
			pnuc019 objpnuc019;
			objpnuc019 = new pnuc019();
			objpnuc019.A251UnsTabela = aP0_UnsTabela;
			objpnuc019.AV9UnsCodigo = 0 ;
			objpnuc019.context.SetSubmitInitialConfig(context);
			objpnuc019.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc019);
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc019)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 "+"-", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The flag stays 0 only when cursor 0 returns no row, and that selects the insert path
			// below.
			AV12GXLvl3 = 0;
			/* Using cursor P001B2 */
			pr_default.execute(0, new Object[] {A251UnsTabela});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Cursor 0 writes each fetched row into the P001B2 buffers bound in initialize.
				// Example: a stored 41 becomes a result and a new stored value of 42.
				A252UnsCodigo = P001B2_A252UnsCodigo[0];
				AV12GXLvl3 = 1;
				AV9UnsCodigo = (long)(A252UnsCodigo+1);
				A252UnsCodigo = AV9UnsCodigo;
				/* Using cursor P001B3 */
				pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC015");
				// Only the first matching row is advanced.
				if (true) break;
			}
			pr_default.close(0);
			if ( AV12GXLvl3 == 0 )
			{
				// No row exists yet, so the counter starts at 1 and the first call for a table
				// returns 1.
				A252UnsCodigo = 1;
				/* Using cursor P001B4 */
				pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC015");
				// Status 1 from the insert means another caller created the row first; the row is
				// then read under lock and advanced like an existing one. AV9UnsCodigo is set below.
				if ( (pr_default.getStatus(2) == 1) )
				{
					/* Using cursor P001B2 */
					pr_default.execute(0, new Object[] {A251UnsTabela});
					if ( (pr_default.getStatus(0) != 101) )
					{
						A252UnsCodigo = (long)(P001B2_A252UnsCodigo[0]+1);
						/* Using cursor P001B3 */
						pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
						pr_default.close(1);
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					else
					{
						// The row is missing both for the insert and for this re-read. Gx_err is
						// set to 1 with the GXM_noupdate message, and the returned number stays 1.
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					pr_default.close(0);
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV9UnsCodigo = A252UnsCodigo;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// UPDLOCK locks in SQL Server last until the transaction ends, so this commit is what
			// lets other callers waiting on the same row go on.
			context.CommitDataStores( "pnuc019", pr_default);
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

		public override void initialize( )
		{
			scmdbuf = "";
			P001B2_A251UnsTabela = new String[] {""} ;
			P001B2_A252UnsCodigo = new long[1] ;
			Gx_emsg = "";
			// Cursor indices 0, 1 and 2 here and in pr_default.execute follow the order in
			// getCursors. Only cursor 0 has output buffers.
			pr_default = new DataStoreProvider(context, new pnuc019__default(),
				new Object[][] {
					new Object[] {
					P001B2_A251UnsTabela, P001B2_A252UnsCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12GXLvl3 ;
		private int GX_INS36 ;
		private long AV9UnsCodigo ;
		private long A252UnsCodigo ;
		private String scmdbuf ;
		private String Gx_emsg ;
		private String A251UnsTabela ;
		private IDataStoreProvider pr_default ;
		private String[] P001B2_A251UnsTabela ;
		private long[] P001B2_A252UnsCodigo ;
		private long aP1_UnsCodigo ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Holds the SQL text and the parameter and result mapping for the three cursors that pnuc019
	/// runs.
	/// </summary>
	public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
	{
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
		/// The definitions are built on first use and then shared by every instance through this
		/// static field.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP001B2;
				 prmP001B2 = new Object[] {
				new object[] {"@UnsTabela",SqlDbType.VarChar,10,0}
				} ;
				 Object[] prmP001B3;
				 prmP001B3 = new Object[] {
				new object[] {"@UnsCodigo",SqlDbType.Decimal,18,0} ,
				new object[] {"@UnsTabela",SqlDbType.VarChar,10,0}
				} ;
				 Object[] prmP001B4;
				 prmP001B4 = new Object[] {
				new object[] {"@UnsTabela",SqlDbType.VarChar,10,0} ,
				new object[] {"@UnsCodigo",SqlDbType.Decimal,18,0}
				} ;
				 // UPDLOCK on the select makes a concurrent caller running the same select wait
				 // until this transaction ends. The insert always stores UnsMaxCodigo as 0.
				 def= new CursorDef[] {
					new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001B3)
					,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP001B4)
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Maps cursor 0's two columns, in select order, into the buffers passed when the
			// provider was built.
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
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
						stmt.SetParameter(1, (String)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						return;
					// The insert takes the table name first and the number second, the reverse of
					// the update, and the parms arrays passed in executePrivate follow the same
					// order.
					case 2 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
			}
		}

	}

}
