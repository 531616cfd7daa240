/*
 * Hands out the next number of a per-key counter kept in TNUC015. Given a key, it reads that key's
 * row under an update lock, writes back the stored value plus one and returns it; when no row
 * exists, it inserts one with value 1 and returns 1. pnuc019 runs the steps, while
 * pnuc019__default defines the three cursors (0 select, 1 update, 2 insert), binds their
 * parameters and copies select results into the arrays that initialize registers with the
 * DataStoreProvider. initialize must run before executePrivate because it creates pr_default, and
 * executePrivate ends in cleanup, which commits the write.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Data;
using System.Web.UI;

namespace GeneXus.Programs
{
	public class pnuc019 : GXProcedure
	{
		public pnuc019( )
		{
			// Standalone use: builds its own context and data stores, and IsMain makes cleanup
			// close the connections afterwards.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc019( IGxContext context )
		{
			// Called from another program: reuses that program's context, so cleanup leaves the
			// shared connections open.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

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

		public void executeSubmit( string aP0_UnsTabela ,
								   out long aP1_UnsCodigo )
		{
			// Runs a fresh instance on a thread pool thread; its context takes its submit setup
			// from this context, and PropagateCulture carries the current culture to that thread.
			pnuc019 objpnuc019;
			objpnuc019 = new pnuc019();
			objpnuc019.A251UnsTabela = aP0_UnsTabela;
			objpnuc019.AV9UnsCodigo = 0 ;
			objpnuc019.context.SetSubmitInitialConfig(context);
			objpnuc019.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc019);
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc019)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Set to 1 once a row for the key is found; if it is still 0 after the loop, the
			// insert branch runs.
			AV12GXLvl3 = 0;
			/* Using cursor P001B2 */
			pr_default.execute(0, new Object[] {A251UnsTabela});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Only the first row is handled, because the loop breaks after one pass.
				A252UnsCodigo = P001B2_A252UnsCodigo[0];
				AV12GXLvl3 = 1;
				// Example: a stored UnsCodigo of 41 becomes 42, which cursor 1 writes back and the
				// procedure returns.
				AV9UnsCodigo = (long)(A252UnsCodigo+1);
				A252UnsCodigo = AV9UnsCodigo;
				/* Using cursor P001B3 */
				pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
				pr_default.close(1);
				// Marks TNUC015 as changed in the data store's smart cache after the write.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC015");
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV12GXLvl3 == 0 )
			{
				// No row for the key: the counter starts at 1, and UnsMaxCodigo is inserted as 0.
				A252UnsCodigo = 1;
				/* Using cursor P001B4 */
				pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC015");
				// A status of 1 from the insert sets the error flag and the GXM_noupdate message;
				// the returned value is 1 either way.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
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

		public override void cleanup( )
		{
			// Commits before cursors and connections are closed, which ends the transaction
			// holding the UPDLOCK taken by cursor 0.
			context.CommitDataStores("pnuc019",pr_default);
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
			context.Gx_err = (short)(0);
		}

		private short AV12GXLvl3 ;
		private int GX_INS36 ;
		private long AV9UnsCodigo ;
		private long A252UnsCodigo ;
		private String scmdbuf ;
		private String Gx_emsg ;
		private String A251UnsTabela ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P001B2_A251UnsTabela ;
		private long[] P001B2_A252UnsCodigo ;
		private long aP1_UnsCodigo ;
	}

	public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new UpdateCursor(def[1])
				, new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Shared by every instance and built once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // WITH (UPDLOCK) makes a second caller running the same select for a key wait
				 // until the first commits, so concurrent callers for one key do not read the same
				 // value.
				 def = new CursorDef[] {
					 new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{ "@UnsTabela",SqlDbType.VarChar, 10, 0} }, 1, 0, true, true)
					, new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new Object[]{ "@UnsCodigo",SqlDbType.Decimal, 18, 0},new Object[]{ "@UnsTabela",SqlDbType.VarChar, 10, 0} })
					, new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK, new Object[] {new Object[]{ "@UnsTabela",SqlDbType.VarChar, 10, 0} ,new Object[]{ "@UnsCodigo",SqlDbType.Decimal, 18, 0}})
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Fills buf[0] and buf[1], the P001B2 arrays registered in initialize, from columns 1
			// and 2 of cursor 0's current row; executePrivate then reads index 0.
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
					// Binds in SQL order, the new value first and then the key, matching the array
					// executePrivate builds for cursor 1.
					case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
					// The insert binds the key first and then the value, matching its VALUES list
					// and the array built for cursor 2.
					case 2 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

	}

}
