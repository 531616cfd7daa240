/*
 * Switches one company's EmpFormaEnvio value in table TNUC007 between 'A' and 'S'. execute stores
 * the company code and two flags, builds the result buffers in initialize, then runs
 * ExecutePrivate. ExecutePrivate reads the matching row under an update lock and rewrites it
 * through an UPDATE cursor. pnuc380__default holds the SQL and parameter layouts by cursor index
 * and copies selected columns into the buffer arrays that pnuc380 reads. cleanup commits and
 * closes cursors after both branches have run.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs {
	public class pnuc380 : GXProcedure {
		/// <summary>
		/// Uses the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc380( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Builds its own context and data stores; IsMain true makes cleanup close the connections
		/// it opened.
		/// </summary>
		public pnuc380()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false );
		}
		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the buffers
		/// the cursors fill.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 bool aP1_isSetAssincrono ,
							 bool aP2_isSetSincrono )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV12isSetAssincrono = aP1_isSetAssincrono;
			this.AV13isSetSincrono = aP2_isSetSincrono;
			initialize();
			ExecutePrivate();
		}
		public void executeSubmit( long aP0_EmpCodigo ,
								   bool aP1_isSetAssincrono ,
								   bool aP2_isSetSincrono )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV12isSetAssincrono = aP1_isSetAssincrono;
			this.AV13isSetSincrono = aP2_isSetSincrono;
			SubmitImpl();
		}
		/// <summary>
		/// The synchronous branch runs first, so when both flags are true the second SELECT sees
		/// its change: a row at 'A' becomes 'S', then is found again and set back to 'A'.
		/// </summary>
		protected override void ExecutePrivate()
		{
			if ( AV13isSetSincrono )
			{
				/* Using cursor P00XX2 */
				pr_default.execute(0, new Object[] {AV8EmpCodigo});
				// Each fetched row overwrites the buffers; the loop ends once the cursor status
				// reaches 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A387EmpFormaEnvio = P00XX2_A387EmpFormaEnvio[0];
					A1EmpCodigo = P00XX2_A1EmpCodigo[0];
					A387EmpFormaEnvio = "S";
					pr_default.execute(1, new Object[] {A387EmpFormaEnvio, A1EmpCodigo});
					pr_default.close(1);
					// Marks TNUC007 as changed in the smart cache so cached reads of it are
					// refreshed.
					pr_default.SmartCacheProvider.SetUpdated("TNUC007");
					// Leaves after the first row, matching the TOP 1 in the query.
					if (true) break;
				}
				pr_default.close(0);
			}
			// Mirrors the branch above with cursors 3 and 4: rows at 'S' are rewritten to 'A'.
			if ( AV12isSetAssincrono )
			{
				/* Using cursor P00XX5 */
				pr_default.execute(3, new Object[] {AV8EmpCodigo});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A387EmpFormaEnvio = P00XX5_A387EmpFormaEnvio[0];
					A1EmpCodigo = P00XX5_A1EmpCodigo[0];
					A387EmpFormaEnvio = "A";
					pr_default.execute(4, new Object[] {A387EmpFormaEnvio, A1EmpCodigo});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("TNUC007");
					if (true) break;
				}
				pr_default.close(3);
			}
			cleanup();
		}

		/// <summary>
		/// Commits before closing cursors so the UPDATEs are kept.
		/// </summary>
		public override void cleanup( )
		{
			   context.CommitDataStores( "pnuc380",pr_default);
			   CloseCursors();
			   if ( IsMain )
			   {
				   context.CloseConnections();
			   }
			   ExitApp();
		}

		/// <summary>
		/// Buffer arrays are passed to the provider by reference; getResults writes into element 0
		/// of each, and ExecutePrivate reads them from there.
		/// </summary>
		public override void initialize( )
		{
			P00XX2_A387EmpFormaEnvio = new String[] {""} ;
			P00XX2_A1EmpCodigo = new long[1] ;
			A387EmpFormaEnvio = "";
			P00XX5_A387EmpFormaEnvio = new String[] {""} ;
			P00XX5_A1EmpCodigo = new long[1] ;
			// The outer array is indexed like the cursors in getCursors; only the two SELECT
			// cursors, 0 and 3, get buffers.
			pr_default = new DataStoreProvider(context, new pnuc380__default(),
				new Object[][] {
					new Object[] {
					P00XX2_A387EmpFormaEnvio, P00XX2_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00XX5_A387EmpFormaEnvio, P00XX5_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private long AV8EmpCodigo ;
		private long A1EmpCodigo ;
		private bool AV12isSetAssincrono ;
		private bool AV13isSetSincrono ;
		private string A387EmpFormaEnvio ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00XX2_A387EmpFormaEnvio ;
		private long[] P00XX2_A1EmpCodigo ;
		private String[] P00XX5_A387EmpFormaEnvio ;
		private long[] P00XX5_A1EmpCodigo ;
	}

	/// <summary>
	/// Supplies SQL, parameter definitions and result mapping for pnuc380's data store provider.
	/// </summary>
	public class pnuc380__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Positions in this array are the cursor numbers passed to pr_default.execute and
		/// getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00XX2;
				 prmP00XX2 = new Object[] {
				new ParDef("@AV8EmpCodigo",GXType.Int64,10,0)
				} ;
				 Object[] prmP00XX3;
				 prmP00XX3 = new Object[] {
				new ParDef("@EmpFormaEnvio",GXType.Char,1,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				 Object[] prmP00XX4;
				 prmP00XX4 = new Object[] {
				new ParDef("@EmpFormaEnvio",GXType.Char,1,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				 Object[] prmP00XX5;
				 prmP00XX5 = new Object[] {
				new ParDef("@AV8EmpCodigo",GXType.Int64,10,0)
				} ;
				 Object[] prmP00XX6;
				 prmP00XX6 = new Object[] {
				new ParDef("@EmpFormaEnvio",GXType.Char,1,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				 Object[] prmP00XX7;
				 prmP00XX7 = new Object[] {
				new ParDef("@EmpFormaEnvio",GXType.Char,1,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				// WITH (UPDLOCK) holds an update lock on the selected row until the transaction
				// ends, so another caller cannot change it between the SELECT and the UPDATE.
				def= new CursorDef[] {
					  new CursorDef("P00XX2", "SELECT TOP 1 [EmpFormaEnvio], [EmpCodigo] FROM [TNUC007] WITH (UPDLOCK) WHERE ([EmpCodigo] = @AV8EmpCodigo) AND ([EmpFormaEnvio] = 'A') ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XX2,1, GxCacheFrequency.OFF ,true,true )
					, new CursorDef("P00XX3", "UPDATE [TNUC007] SET [EmpFormaEnvio]=@EmpFormaEnvio  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00XX3)
					, new CursorDef("P00XX4", "UPDATE [TNUC007] SET [EmpFormaEnvio]=@EmpFormaEnvio  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00XX4)
					, new CursorDef("P00XX5", "SELECT TOP 1 [EmpFormaEnvio], [EmpCodigo] FROM [TNUC007] WITH (UPDLOCK) WHERE ([EmpCodigo] = @AV8EmpCodigo) AND ([EmpFormaEnvio] = 'S') ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XX5,1, GxCacheFrequency.OFF ,true,true )
					, new CursorDef("P00XX6", "UPDATE [TNUC007] SET [EmpFormaEnvio]=@EmpFormaEnvio  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00XX6)
					, new CursorDef("P00XX7", "UPDATE [TNUC007] SET [EmpFormaEnvio]=@EmpFormaEnvio  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00XX7)
				};
			}
		}

		/// <summary>
		/// Only cursors 0 and 3 return rows; column 1 goes to the EmpFormaEnvio buffer and column 2
		/// to the EmpCodigo buffer.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				case 3 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

		/// <summary>
		/// Explicit interface member that forwards to the base helper's setParameters.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
												 IFieldSetter stmt ,
												 Object[] parms )
		{
			setParameters( cursor, stmt, parms );
		}

	}

}
