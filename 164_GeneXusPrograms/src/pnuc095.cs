/*
 * Keeps a counter for each pair of table name and sequence key in TNUC024 and returns the next
 * value. executePrivate locks and reads the pair through cursor 0 of pnuc095__default and writes
 * the value plus one with cursor 1. When the pair is missing, it inserts the pair with 1 instead.
 * A duplicate-key status on that insert leads to one re-read and bump of the row created
 * meanwhile. cleanup then commits, which ends the lock, so the read, the write and the commit run
 * in that order within a single call.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc095 : GXProcedure
	{
		/// <summary>
		/// Owns a new context and loads the data stores; IsMain true lets cleanup close the
		/// connections.
		/// </summary>
		public pnuc095( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context and transaction; IsMain false leaves the connections open
		/// after cleanup.
		/// </summary>
		public pnuc095( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_UnrTabela ,
							 string aP1_UnrChvSequencial ,
							 out long aP2_ProxCodigo )
		{
			// Both key parts go into fields before initialize, because executePrivate and the
			// cursor parameters read them from there.
			this.AV10UnrTabela = aP0_UnrTabela;
			this.AV11UnrChvSequencial = aP1_UnrChvSequencial;
			this.AV12ProxCodigo = 0 ;
			initialize();
			executePrivate();
			aP2_ProxCodigo=this.AV12ProxCodigo;
		}

		public long executeUdp( string aP0_UnrTabela ,
								string aP1_UnrChvSequencial )
		{
			// Returns the same value that execute writes to its out parameter.
			execute(aP0_UnrTabela, aP1_UnrChvSequencial, out aP2_ProxCodigo);
			return AV12ProxCodigo ;
		}

		public void executeSubmit( string aP0_UnrTabela ,
								   string aP1_UnrChvSequencial ,
								   out long aP2_ProxCodigo )
		{
			pnuc095 objpnuc095;
			// A separate instance with its own context runs on a thread pool thread, with its own
			// commit.
			objpnuc095 = new pnuc095();
			objpnuc095.AV10UnrTabela = aP0_UnrTabela;
			objpnuc095.AV11UnrChvSequencial = aP1_UnrChvSequencial;
			objpnuc095.AV12ProxCodigo = 0 ;
			objpnuc095.context.SetSubmitInitialConfig(context);
			objpnuc095.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc095);
			aP2_ProxCodigo=this.AV12ProxCodigo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc095)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Background failures are written to the event log and rethrown.
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -" ,e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Stays 0 unless cursor 0 yields the pair; it selects the insert branch below.
			AV15GXLvl6 = 0;
			/* Using cursor P00BK2 */
			pr_default.execute(0, new Object[] {AV10UnrTabela, AV11UnrChvSequencial});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Key columns are taken from the row so that the update below targets the same
				// pair.
				A929UnrChvSequencial = P00BK2_A929UnrChvSequencial[0];
				A928UnrTabela = P00BK2_A928UnrTabela[0];
				A930UnrCodigo = P00BK2_A930UnrCodigo[0];
				AV15GXLvl6 = 1;
				// Example: a stored 7 gives 8, which is returned and written back for that pair.
				AV12ProxCodigo = (long)(A930UnrCodigo+1);
				A930UnrCodigo = AV12ProxCodigo;
				/* Using cursor P00BK3 */
				pr_default.execute(1, new Object[] {A930UnrCodigo, A928UnrTabela, A929UnrChvSequencial});
				pr_default.close(1);
				// Marks TNUC024 changed so cached query results are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC024");
				if (true) break;
			}
			pr_default.close(0);
			if ( AV15GXLvl6 == 0 )
			{
				// Missing pair: the key columns are set from the inputs, so the insert and a
				// possible retry update both use them.
				AV12ProxCodigo = 1;
				A928UnrTabela = AV10UnrTabela;
				A929UnrChvSequencial = AV11UnrChvSequencial;
				A930UnrCodigo = AV12ProxCodigo;
				/* Using cursor P00BK4 */
				pr_default.execute(2, new Object[] {A928UnrTabela, A929UnrChvSequencial, A930UnrCodigo});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC024");
				// Status 1 from the insert means another caller inserted the same key first: the
				// row is read again under the lock and bumped, so the returned number is not taken.
				if ( (pr_default.getStatus(2) == 1) )
				{
					/* Using cursor P00BK2 */
					pr_default.execute(0, new Object[] {AV10UnrTabela, AV11UnrChvSequencial});
					// The re-read takes the update lock on the row the other caller created.
					// Example: if that caller stored 1, this call writes and returns 2.
					if ( (pr_default.getStatus(0) != 101) )
					{
						A930UnrCodigo = P00BK2_A930UnrCodigo[0];
						AV12ProxCodigo = (long)(A930UnrCodigo+1);
						A930UnrCodigo = AV12ProxCodigo;
						/* Using cursor P00BK3 */
						pr_default.execute(1, new Object[] {A930UnrCodigo, A928UnrTabela, A929UnrChvSequencial});
						pr_default.close(1);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC024");
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					else
					{
						// The row is still not found, so the no-update error and message are set.
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					pr_default.close(0);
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
			// The commit ends the update lock taken by cursor 0 and keeps the new value; it runs
			// before connections are closed.
			context.CommitDataStores( "pnuc095",pr_default);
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
			// One-element buffers that cursor 0 fills through getResults, for both the first read
			// and the retry. The update and insert cursors have empty entries because they return
			// no columns.
			P00BK2_A929UnrChvSequencial = new string[] {""} ;
			P00BK2_A928UnrTabela = new string[] {""} ;
			P00BK2_A930UnrCodigo = new long[1] ;
			A929UnrChvSequencial = "";
			A928UnrTabela = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pnuc095__default(),
				new Object[][] {
					new Object[] {
					P00BK2_A929UnrChvSequencial, P00BK2_A928UnrTabela, P00BK2_A930UnrCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short AV15GXLvl6 ;
		private int GX_INS125 ;
		private long AV12ProxCodigo ;
		private long A930UnrCodigo ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private string AV10UnrTabela ;
		private string AV11UnrChvSequencial ;
		private string A929UnrChvSequencial ;
		private string A928UnrTabela ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00BK2_A929UnrChvSequencial ;
		private string[] P00BK2_A928UnrTabela ;
		private long[] P00BK2_A930UnrCodigo ;
		private long aP2_ProxCodigo ;
	}

	public class pnuc095__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Built on first use and shared by all instances because it is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00BK2;
				 prmP00BK2 = new Object[] {
				new Object[] {"@AV10UnrTabela",SqlDbType.VarChar,50,0} ,
				new Object[] {"@AV11UnrChvSequencial",SqlDbType.VarChar,200,0}
				} ;
				 Object[] prmP00BK3;
				 prmP00BK3 = new Object[] {
				new Object[] {"@UnrCodigo",SqlDbType.Decimal,18,0} ,
				new Object[] {"@UnrTabela",SqlDbType.VarChar,50,0} ,
				new Object[] {"@UnrChvSequencial",SqlDbType.VarChar,200,0}
				} ;
				 Object[] prmP00BK4;
				 prmP00BK4 = new Object[] {
				new Object[] {"@UnrTabela",SqlDbType.VarChar,50,0} ,
				new Object[] {"@UnrChvSequencial",SqlDbType.VarChar,200,0} ,
				new Object[] {"@UnrCodigo",SqlDbType.Decimal,18,0}
				} ;
				 // UPDLOCK on the read makes a second caller for the same pair wait until this one
				 // commits. The insert also sets UnrCodigoOld to 0.
				 def = new CursorDef[] {
					new CursorDef("P00BK2", "SELECT [UnrChvSequencial], [UnrTabela], [UnrCodigo] FROM [TNUC024] WITH (UPDLOCK) WHERE [UnrTabela] = @AV10UnrTabela and [UnrChvSequencial] = @AV11UnrChvSequencial ORDER BY [UnrTabela], [UnrChvSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BK2, 1,0,true,true )
					,new CursorDef("P00BK3", "UPDATE [TNUC024] SET [UnrCodigo]=@UnrCodigo  WHERE [UnrTabela] = @UnrTabela AND [UnrChvSequencial] = @UnrChvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BK3)
					,new CursorDef("P00BK4", "INSERT INTO [TNUC024]([UnrTabela], [UnrChvSequencial], [UnrCodigo], [UnrCodigoOld]) VALUES(@UnrTabela, @UnrChvSequencial, @UnrCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00BK4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer order matches the SELECT: sequence key, table name, then counter.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((string[]) buf[1])[0] = rslt.getVarchar(2) ;
					((long[]) buf[2])[0] = rslt.getLong(3) ;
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
				// Parameter order follows the placeholders: the UPDATE binds the counter first,
				// the INSERT binds it last.
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					return;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					return;
			}
		}
	}

}
