/*
 * Hands out the next number in a per-table sequence stored in TNUC015, one row per UnsTabela
 * value. The row is read with an update lock and its UnsCodigo is raised by one and written back;
 * the new value is the result. If no row exists, one is inserted with code 1. If that insert
 * collides with a row created meanwhile, the row is read again and incremented instead. The reads
 * and writes go through the cursors that pnuc019__default defines, and cleanup commits them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class pnuc019 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores, and IsMain makes cleanup close
		/// the connections when done.
		/// </summary>
		public pnuc019( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain false leaves the caller's
		/// connections open in cleanup.
		/// </summary>
		public pnuc019( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Sets the table key and resets the result to 0, builds the cursors through initialize,
		/// then runs the procedure; a path that assigns nothing returns 0.
		/// </summary>
		public void execute( string aP0_UnsTabela ,
							 out long aP1_UnsCodigo )
		{
			this.A251UnsTabela = aP0_UnsTabela;
			this.AV9UnsCodigo = 0 ;
			initialize();
			ExecutePrivate();
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		/// <summary>
		/// Function-style wrapper; the out value goes into a field only so that the result can be
		/// returned.
		/// </summary>
		public long executeUdp( string aP0_UnsTabela )
		{
			execute(aP0_UnsTabela, out aP1_UnsCodigo);
			return AV9UnsCodigo ;
		}

		/// <summary>
		/// Same inputs and outputs as execute, but the run is handed to SubmitImpl rather than done
		/// inline.
		/// </summary>
		public void executeSubmit( string aP0_UnsTabela ,
								   out long aP1_UnsCodigo )
		{
			this.A251UnsTabela = aP0_UnsTabela;
			this.AV9UnsCodigo = 0 ;
			SubmitImpl();
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		protected override void ExecutePrivate( )
		{
			// Set to 1 once the cursor yields a row, which tells the code below whether the row
			// had to be created.
			AV10GXLvl3 = 0;
			/* Using cursor P001B2 */
			pr_default.execute(0, new Object[] {A251UnsTabela});
			// Status 101 from cursor 0 means no row matched, so the body runs at most once and
			// leaves through the break.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A252UnsCodigo = P001B2_A252UnsCodigo[0] ;
				AV10GXLvl3 = 1;
				// For example, a stored UnsCodigo of 41 yields 42, which is both written back and
				// returned.
				AV9UnsCodigo = A252UnsCodigo+1 ;
				A252UnsCodigo = AV9UnsCodigo ;
				/* Using cursor P001B3 */
				pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
				pr_default.close(1);
				// Marks TNUC015 as changed so that cached reads of the table are not reused.
				pr_default.SmartCacheProvider.SetUpdated("TNUC015");
				/* Exiting from a While */
				break;
			}
			pr_default.close(0);
			// No row for this UnsTabela, so the sequence is started at 1 (UnsMaxCodigo is inserted
			// as 0).
			if ( AV10GXLvl3 == 0 )
			{
				A252UnsCodigo = 1 ;
				/* Using cursor P001B4 */
				pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TNUC015");
				// Status 1 from the insert means another caller created the row first; the row is
				// then read again under lock and the next code is taken from it.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					/* Using cursor P001B2 */
					pr_default.execute(0, new Object[] {A251UnsTabela});
					// If the locked re-read still finds no row, Gx_err stays 1 and the result
					// stays 0.
					if ( (pr_default.getStatus(0) != 101) )
					{
						AV9UnsCodigo = P001B2_A252UnsCodigo[0]+1 ;
						A252UnsCodigo = AV9UnsCodigo ;
						/* Using cursor P001B3 */
						pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("TNUC015");
						// The re-read succeeded, so the error set for the failed insert is
						// cleared.
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					pr_default.close(0);
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
					// The insert succeeded, so this caller gets the first code of the sequence.
					AV9UnsCodigo = 1 ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Commits this procedure's writes, including the lock taken by the select, before closing
		/// cursors; connections are closed only for a standalone run.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc019",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P001B2_A251UnsTabela = new string[] {""} ;
			P001B2_A252UnsCodigo = new long[1] ;
			Gx_emsg = "";
			// Cursor 0's result buffers are listed in the column order that getResults fills; the
			// update and insert cursors return no columns.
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
		}

		private short AV10GXLvl3 ;
		private int GX_INS36 ;
		private long AV9UnsCodigo ;
		private long A252UnsCodigo ;
		private string Gx_emsg ;
		private string A251UnsTabela ;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P001B2_A251UnsTabela ;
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
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Built once on first use and shared by all instances, since the definitions never change.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Array positions 0, 1 and 2 are the cursor numbers passed to pr_default.execute;
				 // UPDLOCK on the select keeps the row locked until the commit in cleanup.
				 def = new CursorDef[] {
					new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@UnsTabela",GXType.NChar,10,0)},1, GxCacheFrequency.OFF ,true,true ),
					new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("@UnsCodigo",GXType.Int64,18,0) ,new ParDef("@UnsTabela",GXType.NChar,10,0)}),
					new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,new Object[]{ new ParDef("@UnsTabela",GXType.NChar,10,0) ,new ParDef("@UnsCodigo",GXType.Int64,18,0)})
				  };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Only cursor 0 returns data: column 1 goes to the UnsTabela buffer and column
					// 2 to the UnsCodigo buffer.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1) ;
						((long[]) buf[1])[0] = rslt.getLong(2) ;
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters( cursor ,
							   stmt ,
							   parms );
		}

	}

}
