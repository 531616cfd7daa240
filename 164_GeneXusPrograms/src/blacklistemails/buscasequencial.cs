/*
 * Hands out the next number of a per-table counter kept in BlackListSeq, one row per table key of
 * up to four characters. executePrivate reads the row under an update lock through cursor 0 of
 * buscasequencial__default, then writes back the stored value plus one with cursor 1 and returns
 * that value. When no row exists, cursor 2 inserts the key with 1 instead. cleanup then commits,
 * which ends the lock. So initialize must run before executePrivate, and the commit must follow
 * the write.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs.blacklistemails {
	public class buscasequencial : GXProcedure
	{
		public buscasequencial( )
		{
			// The parameterless constructor owns a fresh context and loads the data stores itself;
			// IsMain true makes cleanup close its connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public buscasequencial( IGxContext context )
		{
			// Shares the caller's context and transaction; IsMain false leaves the connections
			// open for the caller after cleanup.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_BlkSeqTabela ,
							 out long aP1_BlkSeqCodigo )
		{
			// Inputs go into fields before initialize because executePrivate reads them from
			// there; the out value is copied only after the commit made inside cleanup.
			this.A2077BlkSeqTabela = aP0_BlkSeqTabela;
			this.AV8BlkSeqCodigo = 0 ;
			initialize();
			executePrivate();
			aP1_BlkSeqCodigo=this.AV8BlkSeqCodigo;
		}

		public long executeUdp( string aP0_BlkSeqTabela )
		{
			// Returns the same number execute writes to its out parameter, so the procedure can be
			// used as a function.
			execute(aP0_BlkSeqTabela, out aP1_BlkSeqCodigo);
			return AV8BlkSeqCodigo ;
		}

		public void executeSubmit( string aP0_BlkSeqTabela ,
								   out long aP1_BlkSeqCodigo )
		{
			buscasequencial objbuscasequencial;
			// A separate instance with its own context runs on a thread pool thread, so its read,
			// write and commit stay apart from this caller's transaction.
			objbuscasequencial = new buscasequencial();
			objbuscasequencial.A2077BlkSeqTabela = aP0_BlkSeqTabela;
			objbuscasequencial.AV8BlkSeqCodigo = 0 ;
			objbuscasequencial.context.SetSubmitInitialConfig(context);
			objbuscasequencial.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objbuscasequencial);
			aP1_BlkSeqCodigo=this.AV8BlkSeqCodigo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((buscasequencial)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures in the background run are written to the event log and then rethrown.
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -" ,e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Flag that stays 0 unless cursor 0 yields a row; it selects the insert branch below.
			AV11GXLvl2 = 0;
			/* Using cursor P01CK2 */
			pr_default.execute(0, new Object[] {A2077BlkSeqTabela});
			// Status 101 means no more rows; the loop handles at most the first row and then
			// breaks.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2078BlkSeqCodigo = P01CK2_A2078BlkSeqCodigo[0];
				AV11GXLvl2 = 1;
				// Example: a stored 41 gives 42, which is both returned and written back by cursor
				// 1 for the same key.
				AV8BlkSeqCodigo = (long)(A2078BlkSeqCodigo+1);
				A2078BlkSeqCodigo = AV8BlkSeqCodigo;
				/* Using cursor P01CK3 */
				pr_default.execute(1, new Object[] {A2078BlkSeqCodigo, A2077BlkSeqTabela});
				pr_default.close(1);
				// Marks the table changed so cached query results on BlackListSeq are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("BlackListSeq");
				if (true) break;
			}
			pr_default.close(0);
			if ( AV11GXLvl2 == 0 )
			{
				// No counter row yet, so the key starts at 1 and is inserted through cursor 2.
				A2078BlkSeqCodigo = 1;
				/* Using cursor P01CK4 */
				pr_default.execute(2, new Object[] {A2077BlkSeqTabela, A2078BlkSeqCodigo});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("BlackListSeq");
				// Status 1 from the insert (the duplicate-key case) sets Gx_err and the no-update
				// message; no re-read is made here.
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
				AV8BlkSeqCodigo = 1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes first so the row lock from cursor 0 ends together with the written
			// value, before any connection is closed.
			context.CommitDataStores( "blacklistemails.buscasequencial",pr_default);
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
			// These one-element arrays are the buffers cursor 0 fills through getResults;
			// executePrivate reads element 0 after the fetch. The empty entries belong to the
			// update and insert cursors, which return no columns.
			P01CK2_A2077BlkSeqTabela = new string[] {""} ;
			P01CK2_A2078BlkSeqCodigo = new long[1] ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new blacklistemails.buscasequencial__default(),
				new Object[][] {
					new Object[] {
					P01CK2_A2077BlkSeqTabela, P01CK2_A2078BlkSeqCodigo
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

		private short AV11GXLvl2 ;
		private int GX_INS269 ;
		private long AV8BlkSeqCodigo ;
		private long A2078BlkSeqCodigo ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private string A2077BlkSeqTabela ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01CK2_A2077BlkSeqTabela ;
		private long[] P01CK2_A2078BlkSeqCodigo ;
		private long aP1_BlkSeqCodigo ;
	}

	public class buscasequencial__default : DataStoreHelperBase, IDataStoreHelper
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
				 Object[] prmP01CK2;
				 prmP01CK2 = new Object[] {
				new Object[] {"@BlkSeqTabela",SqlDbType.VarChar,4,0}
				} ;
				 Object[] prmP01CK3;
				 prmP01CK3 = new Object[] {
				new Object[] {"@BlkSeqCodigo",SqlDbType.Decimal,18,0} ,
				new Object[] {"@BlkSeqTabela",SqlDbType.VarChar,4,0}
				} ;
				 Object[] prmP01CK4;
				 prmP01CK4 = new Object[] {
				new Object[] {"@BlkSeqTabela",SqlDbType.VarChar,4,0} ,
				new Object[] {"@BlkSeqCodigo",SqlDbType.Decimal,18,0}
				} ;
				 // Cursor 0 selects WITH (UPDLOCK), so a second caller for the same key waits
				 // until this one commits and cannot read the same old value.
				 def = new CursorDef[] {
					new CursorDef("P01CK2", "SELECT [BlkSeqTabela], [BlkSeqCodigo] FROM [BlackListSeq] WITH (UPDLOCK) WHERE [BlkSeqTabela] = @BlkSeqTabela ORDER BY [BlkSeqTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CK2, 1,0,true,true )
					,new CursorDef("P01CK3", "UPDATE [BlackListSeq] SET [BlkSeqCodigo]=@BlkSeqCodigo  WHERE [BlkSeqTabela] = @BlkSeqTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CK3)
					,new CursorDef("P01CK4", "INSERT INTO [BlackListSeq]([BlkSeqTabela], [BlkSeqCodigo]) VALUES(@BlkSeqTabela, @BlkSeqCodigo)", GxErrorMask.GX_NOMASK,prmP01CK4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer order matches the SELECT: table key first, counter second.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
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
					return;
				// Parameter order follows the placeholders: the UPDATE binds the counter first and
				// the key second, the INSERT the reverse.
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
	}

}
