/*
 * Returns the next sequence number for a table key kept in TNUC015. Cursor 0 reads the key's row
 * under UPDLOCK. If the row is found, the stored code is incremented, written back through cursor
 * 1 and returned; otherwise cursor 2 inserts the row with code 1 and 1 is returned. The commit in
 * cleanup ends the transaction, so the lock taken by the read is held until the new value is
 * saved, and concurrent callers for the same key wait for each other.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc019 : GXProcedure
	{
		public pnuc019( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The key is stored before initialize, which does not reset it, and the new number comes
		/// back in aP1.
		/// </summary>
		public void execute( string aP0_UnsTabela ,
							 out long aP1_UnsCodigo )
		{
			this.A251UnsTabela = aP0_UnsTabela;
			this.AV9UnsCodigo = 0 ;
			initialize();
			executePrivate();
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		public long executeUdp( string aP0_UnsTabela )
		{
			execute(aP0_UnsTabela, out aP1_UnsCodigo);
			return AV9UnsCodigo ;
		}

		/// <summary>
		/// Queues a fresh instance on the thread pool and returns at once, so aP1 is this
		/// instance's field, not the queued result.
		/// </summary>
		public void executeSubmit( string aP0_UnsTabela ,
								   out long aP1_UnsCodigo )
		{
			pnuc019 objpnuc019;
			objpnuc019 = new pnuc019();
			objpnuc019.A251UnsTabela = aP0_UnsTabela;
			objpnuc019.AV9UnsCodigo = 0 ;
			objpnuc019.context.SetSubmitInitialConfig(context);
			objpnuc019.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc019);
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc019)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P001B2 */
			AV12GXLvl3 = 0;
			pr_default.execute(0, new Object[] {A251UnsTabela});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A252UnsCodigo = P001B2_A252UnsCodigo[0];
				AV12GXLvl3 = 1;
				// Example: a stored code of 41 makes this call return 42 and store 42.
				AV9UnsCodigo = (long)(A252UnsCodigo+1);
				A252UnsCodigo = AV9UnsCodigo;
				/* Using cursor P001B3 */
				pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC015") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV12GXLvl3 == 0 )
			{
				A252UnsCodigo = 1;
				/* Using cursor P001B4 */
				pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC015") ;
				// An insert status of 1 sets Gx_err and the GXM_noupdate message, but 1 is still
				// returned.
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
				AV9UnsCodigo = 1;
			}
			cleanup();
		}

		/// <summary>
		/// Commits the update or insert, which releases the row lock, then closes connections only
		/// for a standalone run.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc019",pr_default);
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
			P001B2_A251UnsTabela = new string[] {""} ;
			P001B2_A252UnsCodigo = new long[1] ;
			Gx_emsg = "";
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
		private string scmdbuf ;
		private string Gx_emsg ;
		private string A251UnsTabela ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P001B2_A251UnsTabela ;
		private long[] P001B2_A252UnsCodigo ;
		private long aP1_UnsCodigo ;
	}

	/// <summary>
	/// Cursor definitions for pnuc019: index 0 is the locked SELECT, 1 the UPDATE and 2 the INSERT,
	/// matching the indices used in executePrivate.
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

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static, built on first use and then shared by every instance.
			if ( def == null )
			 {
				 def = new CursorDef[] {
					 new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@UnsTabela",SqlDbType.VarChar,10,0}},1, GxCacheFrequency.OFF ,true, true)
					,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[]{"@UnsCodigo",SqlDbType.Decimal,18,0} ,new Object[]{"@UnsTabela",SqlDbType.VarChar,10,0}})
					,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"@UnsTabela",SqlDbType.VarChar,10,0} ,new Object[]{"@UnsCodigo",SqlDbType.Decimal,18,0}})
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Fills the buffers set up in initialize: column 1 goes into the key array and
				// column 2 into the code array.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			// Positional parameters follow the order of the placeholders in each statement and of
			// the values passed to execute.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

		public pnuc019__default()
			: base()
		{
		}
	}

}
