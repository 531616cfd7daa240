/*
 * Resets one CFE row and removes its lot link, committing both changes together. For the key made
 * of company, type, series and number, ExecutePrivate reads the TCFE001 row under an update lock.
 * It writes status 1, one send attempt and the current UTC time, then reads the matching
 * TCFE002CFEs row under an update lock and deletes it. cleanup commits before closing the cursors,
 * so the changes persist only when ExecutePrivate runs to its end. Cursor numbers passed to
 * pr_default are positions in pnuc354__default's def array.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// initialize must run before ExecutePrivate, because it creates pr_default and the row
	/// buffers.
	/// </summary>
	public class pnuc354 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context, so IsMain is true and cleanup also closes the
		/// connections.
		/// </summary>
		public pnuc354( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open.
		/// </summary>
		public pnuc354( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the key, prepares the provider and applies both changes; nothing is returned.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 short aP1_CFETipo ,
							 string aP2_CFESerie ,
							 int aP3_CFENumero )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10CFETipo = aP1_CFETipo;
			this.AV11CFESerie = aP2_CFESerie;
			this.AV12CFENumero = aP3_CFENumero;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Passes the run to SubmitImpl without calling initialize here.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_CFETipo ,
								   string aP2_CFESerie ,
								   int aP3_CFENumero )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10CFETipo = aP1_CFETipo;
			this.AV11CFESerie = aP2_CFESerie;
			this.AV12CFENumero = aP3_CFENumero;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00W92 */
			pr_default.execute(0, new Object[] {AV9EmpCodigo, AV10CFETipo, AV11CFESerie, AV12CFENumero});
			// Cursor 0 (P00W92) selects by the full key. If no row matches, nothing is updated,
			// but the lot-link removal below still runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A28CFENumero = P00W92_A28CFENumero[0];
				A27CFESerie = P00W92_A27CFESerie[0];
				A26CFEtipo = P00W92_A26CFEtipo[0];
				A1EmpCodigo = P00W92_A1EmpCodigo[0];
				A29CFEStatus = P00W92_A29CFEStatus[0];
				A1327CFEEnvIntentos = P00W92_A1327CFEEnvIntentos[0];
				n1327CFEEnvIntentos = P00W92_n1327CFEEnvIntentos[0];
				// Values written back are status 1 and a send-attempt count of 1. Setting
				// n1327CFEEnvIntentos to false makes the count be stored as a value, not null.
				A29CFEStatus = 1;
				A1327CFEEnvIntentos = 1;
				n1327CFEEnvIntentos = false;
				// Cursor 1 is P00W65, which also sets CFEEnvDatHora on the server to the UTC time
				// as text in the form yyyy-mm-dd hh:mi:ss:mmm.
				pr_default.execute(1, new Object[] {A29CFEStatus, n1327CFEEnvIntentos, A1327CFEEnvIntentos, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(1);
				// Marks TCFE001 as changed in the provider's smart cache.
				pr_default.SmartCacheProvider.SetUpdated("TCFE001") ;
				// The break means only the first fetched row is changed.
				break;
			}
			pr_default.close(0);
			/* Using cursor P00W95 */
			pr_default.execute(3, new Object[] {AV9EmpCodigo, AV10CFETipo, AV11CFESerie, AV12CFENumero});
			// Cursor 3 (P00W95) finds the lot link by the same key in the Lot-prefixed columns.
			// Only the first row found is deleted, through cursor 4 (P00W97), using its full key
			// including LotCodigo.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A141LotCFENumero = P00W95_A141LotCFENumero[0];
				A142LotCFESerie = P00W95_A142LotCFESerie[0];
				A143LotCFETipo = P00W95_A143LotCFETipo[0];
				A1EmpCodigo = P00W95_A1EmpCodigo[0];
				A133LotCodigo = P00W95_A133LotCodigo[0];
				pr_default.execute(4, new Object[] {A1EmpCodigo, A133LotCodigo, A141LotCFENumero, A142LotCFESerie, A143LotCFETipo});
				pr_default.close(4);
				// Marks TCFE002CFEs as changed in the provider's smart cache.
				pr_default.SmartCacheProvider.SetUpdated("TCFE002CFEs") ;
				break;
			}
			pr_default.close(3);
			this.cleanup();
		}

		/// <summary>
		/// Commits the update and the delete first, then closes the cursors and, for a standalone
		/// instance, the connections. If an exception leaves ExecutePrivate, this call at its end
		/// is not reached.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc354",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Buffer lists are given per cursor in def order. The update and delete cursors get empty
		/// lists because they return no columns.
		/// </summary>
		public override void initialize( )
		{
			P00W92_A28CFENumero = new int[1] ;
			P00W92_A27CFESerie = new string[] {""} ;
			P00W92_A26CFEtipo = new short[1] ;
			P00W92_A1EmpCodigo = new long[1] ;
			P00W92_A29CFEStatus = new short[1] ;
			P00W92_A1327CFEEnvIntentos = new long[1] ;
			P00W92_n1327CFEEnvIntentos = new bool[] {false} ;
			A27CFESerie = "";
			P00W95_A141LotCFENumero = new int[1] ;
			P00W95_A142LotCFESerie = new string[] {""} ;
			P00W95_A143LotCFETipo = new short[1] ;
			P00W95_A1EmpCodigo = new long[1] ;
			P00W95_A133LotCodigo = new long[1] ;
			A142LotCFESerie = "";
			pr_default = new DataStoreProvider(context, new pnuc354__default(),
				new Object[][] {
					new Object[] {
					P00W92_A28CFENumero, P00W92_A27CFESerie, P00W92_A26CFEtipo, P00W92_A1EmpCodigo, P00W92_A29CFEStatus, P00W92_A1327CFEEnvIntentos, P00W92_n1327CFEEnvIntentos
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00W95_A141LotCFENumero, P00W95_A142LotCFESerie, P00W95_A143LotCFETipo, P00W95_A1EmpCodigo, P00W95_A133LotCodigo
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV10CFETipo ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short A143LotCFETipo ;
		private int AV12CFENumero ;
		private int A28CFENumero ;
		private int A141LotCFENumero ;
		private long AV9EmpCodigo ;
		private long A1EmpCodigo ;
		private long A1327CFEEnvIntentos ;
		private long A133LotCodigo ;
		private bool n1327CFEEnvIntentos ;
		private string AV11CFESerie ;
		private string A27CFESerie ;
		private string A142LotCFESerie ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00W92_A28CFENumero ;
		private string[] P00W92_A27CFESerie ;
		private short[] P00W92_A26CFEtipo ;
		private long[] P00W92_A1EmpCodigo ;
		private short[] P00W92_A29CFEStatus ;
		private long[] P00W92_A1327CFEEnvIntentos ;
		private bool[] P00W92_n1327CFEEnvIntentos ;
		private int[] P00W95_A141LotCFENumero ;
		private string[] P00W95_A142LotCFESerie ;
		private short[] P00W95_A143LotCFETipo ;
		private long[] P00W95_A1EmpCodigo ;
		private long[] P00W95_A133LotCodigo ;
	}

	public class pnuc354__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order fixes the cursor numbers used by pnuc354: 0 and 3 read rows, while 1, 2
		/// and 4 run statements.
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
			};
		}

		/// <summary>
		/// Only the two reading cursors copy columns. Numbers are 1-based in SELECT order, and
		/// wasNull on column 6 records a null CFEEnvIntentos.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((long[]) buf[5])[0] = rslt.getLong(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					return;
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					return;
			}
		}

		/// <summary>
		/// Both SELECTs take UPDLOCK, so the rows they read stay locked against other updaters
		/// until the commit in cleanup.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00W92;
				 prmP00W92 = new Object[] {
				new ParDef("@AV9EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV10CFETipo",GXType.Int16,3,0) ,
				new ParDef("@AV11CFESerie",GXType.NChar,2,0) ,
				new ParDef("@AV12CFENumero",GXType.Int32,9,0)
				} ;
				Object[] prmP00W95;
				 prmP00W95 = new Object[] {
				new ParDef("@AV9EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV10CFETipo",GXType.Int16,3,0) ,
				new ParDef("@AV11CFESerie",GXType.NChar,2,0) ,
				new ParDef("@AV12CFENumero",GXType.Int32,9,0)
				} ;
				Object[] prmP00W65;
				 prmP00W65 = new Object[] {
				new ParDef("@CFEStatus",GXType.Int16,2,0) ,
				new ParDef("@CFEEnvIntentos",GXType.Int64,9,0){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@CFEtipo",GXType.Int16,3,0) ,
				new ParDef("@CFESerie",GXType.NChar,2,0) ,
				new ParDef("@CFENumero",GXType.Int32,9,0)
				} ;
				Object[] prmP00W74;
				 prmP00W74 = new Object[] {
				new ParDef("@CFEEnvIntentos",GXType.Int64,9,0){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@CFEtipo",GXType.Int16,3,0) ,
				new ParDef("@CFESerie",GXType.NChar,2,0) ,
				new ParDef("@CFENumero",GXType.Int32,9,0)
				} ;
				Object[] prmP00W97;
				 prmP00W97 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@LotCodigo",GXType.Int64,9,0) ,
				new ParDef("@LotCFENumero",GXType.Int32,9,0) ,
				new ParDef("@LotCFESerie",GXType.NChar,2,0) ,
				new ParDef("@LotCFETipo",GXType.Int16,3,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("P00W92", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatus], [CFEEnvIntentos] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV11CFESerie and [CFENumero] = @AV12CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]  OPTION (OPTIMIZE FOR (@AV9EmpCodigo = 0))",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W92,1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00W65", "UPDATE [TCFE001] SET [CFEStatus]=@CFEStatus, [CFEEnvIntentos]=@CFEEnvIntentos, [CFEEnvDatHora]=convert(char(10),getutcdate(),126) + ' ' + CONVERT(char(12), getutcdate(), 114)  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00W65)
					,new CursorDef("P00W74", "UPDATE [TCFE001] SET [CFEEnvIntentos]=@CFEEnvIntentos  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00W74)
					,new CursorDef("P00W95", "SELECT [LotCFENumero], [LotCFESerie], [LotCFETipo], [EmpCodigo], [LotCodigo] FROM [TCFE002CFEs] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo and [LotCFETipo] = @AV10CFETipo and [LotCFESerie] = @AV11CFESerie and [LotCFENumero] = @AV12CFENumero ORDER BY [EmpCodigo], [LotCFETipo], [LotCFESerie], [LotCFENumero]  OPTION (OPTIMIZE FOR (@AV9EmpCodigo = 0))",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W95,1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00W97", "DELETE FROM [TCFE002CFEs]  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo AND [LotCFENumero] = @LotCFENumero AND [LotCFESerie] = @LotCFESerie AND [LotCFETipo] = @LotCFETipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00W97)
				};
			}
		}

		/// <summary>
		/// Shared by every instance; filled on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
	}

}
