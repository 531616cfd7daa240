/*
 * Sets the limit value stored for one pair of company key and CFE type in TNUC007RUTLimitesCAE,
 * updating the matching row or inserting a new one. ExecutePrivate reads the row through a locking
 * single-row select and writes the new value back with an update. When nothing matched, it inserts
 * a row instead. pnuc736__default holds the SQL and fills the result buffers that initialize
 * registers with the provider. cleanup then commits the default data store and closes cursors.
 */
using System;
using System.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public class pnuc736 : GXProcedure
	{
		public pnuc736( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// With a caller's context, IsMain is false, so cleanup leaves that context's connections
		/// open.
		/// </summary>
		public pnuc736( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_EmpRuc ,
		                     short aP1_EmpLimCAETipoCFE ,
		                     int aP2_EmpLimCAEValor )
		{
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV10EmpLimCAETipoCFE = aP1_EmpLimCAETipoCFE;
			this.AV11EmpLimCAEValor = aP2_EmpLimCAEValor;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_EmpRuc ,
		                           short aP1_EmpLimCAETipoCFE ,
		                           int aP2_EmpLimCAEValor )
		{
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV10EmpLimCAETipoCFE = aP1_EmpLimCAETipoCFE;
			this.AV11EmpLimCAEValor = aP2_EmpLimCAEValor;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Records whether the select returned a row; the insert branch below runs only while
			// this stays 0.
			AV13GXLvl4 = 0;
			/* Using cursor P01MV2 */
			pr_default.execute(0, new Object[] {AV9EmpRuc, AV10EmpLimCAETipoCFE});
			// The select is TOP 1 and the body breaks after its first row, so this loop runs at
			// most once; a status of 101 skips it when no row came back.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2623EmpLimCAETipoCFE = P01MV2_A2623EmpLimCAETipoCFE[0];
				A156EmpRuc = P01MV2_A156EmpRuc[0];
				A2624EmpLimCAEValor = P01MV2_A2624EmpLimCAEValor[0];
				AV13GXLvl4 = 1;
				// Only the value changes; the key columns read from the row feed the update's
				// WHERE clause, so for type 111 and input 5000 the matched row's value becomes
				// 5000.
				A2624EmpLimCAEValor = AV11EmpLimCAEValor;
				/* Using cursor P01MV3 */
				pr_default.execute(1, new Object[] {A2624EmpLimCAEValor, A156EmpRuc, A2623EmpLimCAETipoCFE});
				pr_default.close(1);
				// Tells the cache provider the table was modified after the write.
				pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTLimitesCAE") ;
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);
			// No row matched the key pair, so a new row is built from the three inputs.
			if ( AV13GXLvl4 == 0 )
			{
				A156EmpRuc = AV9EmpRuc;
				A2623EmpLimCAETipoCFE = AV10EmpLimCAETipoCFE;
				A2624EmpLimCAEValor = AV11EmpLimCAEValor;
				/* Using cursor P01MV5 */
				pr_default.execute(3, new Object[] {A156EmpRuc, A2623EmpLimCAETipoCFE, A2624EmpLimCAEValor});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTLimitesCAE") ;
				// A status of 1 after the insert is treated as a failed write: Gx_err becomes 1
				// with the GXM_noupdate message; otherwise both are cleared.
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Inserting */
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before closing cursors, whether or not Gx_err was set, so the update or
			// insert is kept.
			context.CommitDataStores( "pnuc736",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Single-element arrays handed to getResults as buf; index 0 holds the current row of
			// cursor 0, in the order type, key, value.
			P01MV2_A2623EmpLimCAETipoCFE = new short[1] ;
			P01MV2_A156EmpRuc = new string[] {""} ;
			P01MV2_A2624EmpLimCAEValor = new int[1] ;
			A156EmpRuc = "";
			Gx_emsg = "";
			// The four inner arrays line up with the four cursors by index; only the select needs
			// result buffers.
			pr_default = new DataStoreProvider(context, new pnuc736__default(),
				new Object[][] {
					new Object[] {
					P01MV2_A2623EmpLimCAETipoCFE, P01MV2_A156EmpRuc, P01MV2_A2624EmpLimCAEValor
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV10EmpLimCAETipoCFE ;
		private short AV13GXLvl4 ;
		private short A2623EmpLimCAETipoCFE ;
		private int AV11EmpLimCAEValor ;
		private int A2624EmpLimCAEValor ;
		private int GX_INS329 ;
		private string AV9EmpRuc ;
		private string A156EmpRuc ;
		private string Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IDataStoreProvider pr_default ;
		private short[] P01MV2_A2623EmpLimCAETipoCFE ;
		private string[] P01MV2_A156EmpRuc ;
		private int[] P01MV2_A2624EmpLimCAEValor ;
	}

	public class pnuc736__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// This order defines the indices used by pr_default.execute: 0 is the select, 1 and 2
			// the updates, 3 the insert.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and shared by all instances
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01MV2;
				 // Parameter lists are positional: each must match the order of the object array
				 // passed to execute for its cursor, for example key, type, value for the insert.
				 prmP01MV2 = new Object[] {
				new ParDef("@AV9EmpRuc",GXType.Char,12,0) ,
				new ParDef("@AV10EmpLimCAETipoCFE",GXType.Int16,3,0)
				} ;
				 Object[] prmP01MV3;
				 prmP01MV3 = new Object[] {
				new ParDef("@EmpLimCAEValor",GXType.Int32,7,0) ,
				new ParDef("@EmpRuc",GXType.Char,12,0) ,
				new ParDef("@EmpLimCAETipoCFE",GXType.Int16,3,0)
				} ;
				 Object[] prmP01MV4;
				 prmP01MV4 = new Object[] {
				new ParDef("@EmpLimCAEValor",GXType.Int32,7,0) ,
				new ParDef("@EmpRuc",GXType.Char,12,0) ,
				new ParDef("@EmpLimCAETipoCFE",GXType.Int16,3,0)
				} ;
				 Object[] prmP01MV5;
				 prmP01MV5 = new Object[] {
				new ParDef("@EmpRuc",GXType.Char,12,0) ,
				new ParDef("@EmpLimCAETipoCFE",GXType.Int16,3,0) ,
				new ParDef("@EmpLimCAEValor",GXType.Int32,7,0)
				} ;
				// The select's UPDLOCK hint keeps the matched row locked until the transaction
				// ends, which here is the commit in cleanup.
				def= new CursorDef[] {
					new CursorDef("P01MV2", "SELECT TOP 1 [EmpLimCAETipoCFE], [EmpRuc], [EmpLimCAEValor] FROM [TNUC007RUTLimitesCAE] WITH (UPDLOCK) WHERE [EmpRuc] = @AV9EmpRuc and [EmpLimCAETipoCFE] = @AV10EmpLimCAETipoCFE ORDER BY [EmpRuc], [EmpLimCAETipoCFE] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MV2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01MV3", "UPDATE [TNUC007RUTLimitesCAE] SET [EmpLimCAEValor]=@EmpLimCAEValor  WHERE [EmpRuc] = @EmpRuc AND [EmpLimCAETipoCFE] = @EmpLimCAETipoCFE", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01MV3)
				   ,new CursorDef("P01MV4", "UPDATE [TNUC007RUTLimitesCAE] SET [EmpLimCAEValor]=@EmpLimCAEValor  WHERE [EmpRuc] = @EmpRuc AND [EmpLimCAETipoCFE] = @EmpLimCAETipoCFE", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01MV4)
				   ,new CursorDef("P01MV5", "INSERT INTO [TNUC007RUTLimitesCAE]([EmpRuc], [EmpLimCAETipoCFE], [EmpLimCAEValor]) VALUES(@EmpRuc, @EmpLimCAETipoCFE, @EmpLimCAEValor)", GxErrorMask.GX_NOMASK,prmP01MV5)
					};
			}
		}

		public void getResults( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by 1-based position in SELECT order; the key is read with
					// length 12, matching its Char width.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
			}
		}

		 public pnuc736__default() : base()
		{ }

		 void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			// Binding of parameters by the definitions above is left to the base helper.
			base.setParameters(cursor, stmt, parms);
		}
	}

}
