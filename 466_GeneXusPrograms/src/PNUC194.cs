/*
 * Moves rows of table TCFE001 along a CFEEnvIntentos state and returns how many rows it changed.
 * For each item in the first collection, the row with the item's four-part key (EmpCodigo,
 * CFEtipo, CFESerie, CFENumero) is updated from 0 to 8. Then, for each item in the second
 * collection, the matching row is updated from 8 to 16. pnuc194 drives the work through
 * pr_default, and pnuc194__default supplies the SQL and parameter binding for the four cursors
 * that pr_default numbers 0 to 3. The first pass runs before the second, so within one run a key
 * in both collections can go from 0 to 16.
 */
namespace GeneXus.Programs
{
	using GeneXus;
	using System;
	using System.Data;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	/// <summary>
	/// Holds the state of one run: the input collections, the running count and one-element buffers
	/// that the cursors fill.
	/// </summary>
	public class pnuc194 : GXProcedure
	{
		/// <summary>
		/// Standalone entry. It builds its own context, and IsMain makes cleanup close the
		/// connections afterwards.
		/// </summary>
		public pnuc194( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside the caller's context. Cleanup commits but leaves the connections open.
		/// </summary>
		public pnuc194( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates pr_default and the result
		/// buffers. Example: two first-collection items each match a row at 0, and one
		/// second-collection item matches a row at 8, so aP2_Count is 3.
		/// </summary>
		public void execute( GeneXus.Utils.IGxCollection aP0_GeradoSDTCountCFE ,
							 GeneXus.Utils.IGxCollection aP1_EnviadoSDTCountCFE ,
							 out long aP2_Count )
		{
			this.AV10GeradoSDTCountCFE = aP0_GeradoSDTCountCFE;
			this.AV9EnviadoSDTCountCFE = aP1_EnviadoSDTCountCFE;
			this.AV8Count = 0 ;
			initialize();
			executePrivate();
			aP2_Count=this.AV8Count;
		}

		/// <summary>
		/// Same flow as execute, with the count returned instead of written to an out parameter.
		/// </summary>
		public long executeUdp( GeneXus.Utils.IGxCollection aP0_GeradoSDTCountCFE ,
								GeneXus.Utils.IGxCollection aP1_EnviadoSDTCountCFE )
		{
			this.AV10GeradoSDTCountCFE = aP0_GeradoSDTCountCFE;
			this.AV9EnviadoSDTCountCFE = aP1_EnviadoSDTCountCFE;
			this.AV8Count = 0 ;
			initialize();
			executePrivate();
			aP2_Count=this.AV8Count;
			return AV8Count ;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread using a fresh instance with the caller's submit
		/// configuration, and returns before that work finishes.
		/// </summary>
		public void executeSubmit( GeneXus.Utils.IGxCollection aP0_GeradoSDTCountCFE ,
								   GeneXus.Utils.IGxCollection aP1_EnviadoSDTCountCFE ,
								   out long aP2_Count )
		{
			pnuc194 objpnuc194;
			objpnuc194 = new pnuc194();
			objpnuc194.AV10GeradoSDTCountCFE = aP0_GeradoSDTCountCFE;
			objpnuc194.AV9EnviadoSDTCountCFE = aP1_EnviadoSDTCountCFE;
			objpnuc194.AV8Count = 0 ;
			objpnuc194.context.SetSubmitInitialConfig(context);
			objpnuc194.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc194);
			aP2_Count=this.AV8Count;
		}

		/// <summary>
		/// Thread-pool callback. It writes any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc194)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Version Vers\u00e3o 1.", e);
				throw e;
			}
		}

		/// <summary>
		/// Runs the two passes in order and then calls cleanup, which commits. An exception thrown
		/// earlier leaves the method before that commit.
		/// </summary>
		private void executePrivate( )
		{
			AV8Count = 0 ;
			// Collection items are addressed from 1 to Count inclusive. An empty collection skips
			// the pass.
			AV16GXV1 = 1 ;
			while ( AV16GXV1 <= AV10GeradoSDTCountCFE.Count )
			{
				// Each item must be an SdtSDTCountCFE_SDTCountCFEItem, or the cast throws.
				AV12gerado = ((SdtSDTCountCFE_SDTCountCFEItem)AV10GeradoSDTCountCFE.Item(AV16GXV1));
				/* Using cursor P00L02 */
				pr_default.execute(0, new Object[] {AV12gerado.gxTpr_Empcodigo, AV12gerado.gxTpr_Cfetipo, AV12gerado.gxTpr_Cfeserie, AV12gerado.gxTpr_Cfenumero});
				// A status of 101 ends the cursor. Because the full key is bound, usually zero or
				// one row comes back.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Reads the values that getResults case 0 placed in the buffers for the
					// current row.
					A28CFENumero = P00L02_A28CFENumero[0];
					A27CFESerie = P00L02_A27CFESerie[0];
					A26CFEtipo = P00L02_A26CFEtipo[0];
					A1EmpCodigo = P00L02_A1EmpCodigo[0];
					A1327CFEEnvIntentos = P00L02_A1327CFEEnvIntentos[0];
					n1327CFEEnvIntentos = P00L02_n1327CFEEnvIntentos[0];
					// Sets the new state. Clearing the null flag makes setParameters case 1 send 8
					// rather than NULL.
					A1327CFEEnvIntentos = 8;
					n1327CFEEnvIntentos = false;
					// Counts only rows actually found and updated, not input items.
					AV8Count = (long)(AV8Count+1);
					/* Using cursor P00L03 */
					pr_default.execute(1, new Object[] {n1327CFEEnvIntentos, A1327CFEEnvIntentos, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					pr_default.close(1);
					// Marks TCFE001 as changed in the smart cache so that cached reads of it are
					// refreshed.
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
					pr_default.readNext(0);
				}
				// Closes cursor 0 so that the next item can execute it again with new keys.
				pr_default.close(0);
				AV16GXV1 = (int)(AV16GXV1+1);
			}
			AV18GXV2 = 1 ;
			while ( AV18GXV2 <= AV9EnviadoSDTCountCFE.Count )
			{
				AV13enviado = ((SdtSDTCountCFE_SDTCountCFEItem)AV9EnviadoSDTCountCFE.Item(AV18GXV2));
				/* Using cursor P00L04 */
				pr_default.execute(2, new Object[] {AV13enviado.gxTpr_Empcodigo, AV13enviado.gxTpr_Cfetipo, AV13enviado.gxTpr_Cfeserie, AV13enviado.gxTpr_Cfenumero});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A28CFENumero = P00L04_A28CFENumero[0];
					A27CFESerie = P00L04_A27CFESerie[0];
					A26CFEtipo = P00L04_A26CFEtipo[0];
					A1EmpCodigo = P00L04_A1EmpCodigo[0];
					A1327CFEEnvIntentos = P00L04_A1327CFEEnvIntentos[0];
					n1327CFEEnvIntentos = P00L04_n1327CFEEnvIntentos[0];
					// Moves the row from 8 to 16, with the null flag cleared as in the first pass.
					A1327CFEEnvIntentos = 16;
					n1327CFEEnvIntentos = false;
					AV8Count = (long)(AV8Count+1);
					/* Using cursor P00L05 */
					pr_default.execute(3, new Object[] {n1327CFEEnvIntentos, A1327CFEEnvIntentos, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
					pr_default.readNext(2);
				}
				pr_default.close(2);
				AV18GXV2 = (int)(AV18GXV2+1);
			}
			cleanup();
		}

		/// <summary>
		/// Commits every data store under this procedure's name. Connections are closed only when
		/// this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("PNUC194");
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
		/// Each buffer holds one row. The outer arrays follow the cursor order of getCursors, and
		/// the update cursors get empty entries because they return no columns.
		/// </summary>
		public override void initialize( )
		{
			AV12gerado = new SdtSDTCountCFE_SDTCountCFEItem(context);
			scmdbuf = "";
			P00L02_A28CFENumero = new int[1] ;
			P00L02_A27CFESerie = new string[] {""} ;
			P00L02_A26CFEtipo = new short[1] ;
			P00L02_A1EmpCodigo = new long[1] ;
			P00L02_A1327CFEEnvIntentos = new long[1] ;
			P00L02_n1327CFEEnvIntentos = new bool[] {false} ;
			A27CFESerie = "";
			AV13enviado = new SdtSDTCountCFE_SDTCountCFEItem(context);
			P00L04_A28CFENumero = new int[1] ;
			P00L04_A27CFESerie = new string[] {""} ;
			P00L04_A26CFEtipo = new short[1] ;
			P00L04_A1EmpCodigo = new long[1] ;
			P00L04_A1327CFEEnvIntentos = new long[1] ;
			P00L04_n1327CFEEnvIntentos = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new pnuc194__default(),
				new Object[][][] {
					new Object[][] {
					new Object[] {P00L02_A28CFENumero, P00L02_A27CFESerie, P00L02_A26CFEtipo, P00L02_A1EmpCodigo, P00L02_A1327CFEEnvIntentos, P00L02_n1327CFEEnvIntentos
					}
					, new Object[] {
					}
					, new Object[] {P00L04_A28CFENumero, P00L04_A27CFESerie, P00L04_A26CFEtipo, P00L04_A1EmpCodigo, P00L04_A1327CFEEnvIntentos, P00L04_n1327CFEEnvIntentos
					}
					, new Object[] {
					}
				}
			}
			);
			context.Gx_err = 0;
		}

		private short A26CFEtipo ;
		private int AV16GXV1 ;
		private int A28CFENumero ;
		private int AV18GXV2 ;
		/// <summary>
		/// Running total across both passes, starting at 0.
		/// </summary>
		private long AV8Count ;
		private long A1EmpCodigo ;
		private long A1327CFEEnvIntentos ;
		private string scmdbuf ;
		/// <summary>
		/// Null indicator for A1327CFEEnvIntentos. When it is true, the update writes NULL.
		/// </summary>
		private bool n1327CFEEnvIntentos ;
		private string A27CFESerie ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private int[] P00L02_A28CFENumero ;
		private string[] P00L02_A27CFESerie ;
		private short[] P00L02_A26CFEtipo ;
		private long[] P00L02_A1EmpCodigo ;
		private long[] P00L02_A1327CFEEnvIntentos ;
		private bool[] P00L02_n1327CFEEnvIntentos ;
		private int[] P00L04_A28CFENumero ;
		private string[] P00L04_A27CFESerie ;
		private short[] P00L04_A26CFEtipo ;
		private long[] P00L04_A1EmpCodigo ;
		private long[] P00L04_A1327CFEEnvIntentos ;
		private bool[] P00L04_n1327CFEEnvIntentos ;
		private long aP2_Count ;
		[ObjectCollection(ItemType=typeof( SdtSDTCountCFE_SDTCountCFEItem ))]
		private GeneXus.Utils.IGxCollection AV10GeradoSDTCountCFE ;
		[ObjectCollection(ItemType=typeof( SdtSDTCountCFE_SDTCountCFEItem ))]
		private GeneXus.Utils.IGxCollection AV9EnviadoSDTCountCFE ;
		private SdtSDTCountCFE_SDTCountCFEItem AV12gerado ;
		private SdtSDTCountCFE_SDTCountCFEItem AV13enviado ;
	}

	/// <summary>
	/// Supplies the SQL text, the result reading and the parameter binding for the cursors that
	/// pnuc194 runs through pr_default.
	/// </summary>
	public class pnuc194__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array position is the cursor number used by pr_default.execute, readNext and close:
		/// selects at 0 and 2, updates at 1 and 3.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // UPDLOCK locks each row read until commit. The CFEEnvIntentos filter in each
				 // select lets a row move only from 0 or from 8, so a repeated key does nothing
				 // and is not counted.
				 def = new CursorDef[] {
					 new CursorDef("P00L02", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEEnvIntentos] FROM [TCFE001] WITH (UPDLOCK) WHERE ([EmpCodigo] = ? and [CFEtipo] = ? and [CFESerie] = ? and [CFENumero] = ?) AND ([CFEEnvIntentos] = 0) ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]  OPTION (FAST 1)", false, GxCacheFrequency.OFF, true, true )
					,new CursorDef("P00L03", "UPDATE [TCFE001] SET [CFEEnvIntentos]=?  WHERE [EmpCodigo] = ? and [CFEtipo] = ? and [CFESerie] = ? and [CFENumero] = ?", false, GxCacheFrequency.OFF, true, false )
					,new CursorDef("P00L04", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEEnvIntentos] FROM [TCFE001] WITH (UPDLOCK) WHERE ([EmpCodigo] = ? and [CFEtipo] = ? and [CFESerie] = ? and [CFENumero] = ?) AND ([CFEEnvIntentos] = 8) ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]  OPTION (FAST 1)", false, GxCacheFrequency.OFF, true, true )
					,new CursorDef("P00L05", "UPDATE [TCFE001] SET [CFEEnvIntentos]=?  WHERE [EmpCodigo] = ? and [CFEtipo] = ? and [CFESerie] = ? and [CFENumero] = ?", false, GxCacheFrequency.OFF, true, false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of each buffer. CFESerie is read with length 5,
		/// and column 5 also records whether it was NULL.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 5);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 5);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
			}
		}

		/// <summary>
		/// Binds the parameters in the order of the ? marks. For the updates, parms[0] is the null
		/// flag and parms[1] is the new value.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					return;
				case 1 :
					// When the flag is true, the new state is sent as a Decimal NULL instead of a
					// number.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					stmt.SetParameter(2, (long)parms[2]);
					stmt.SetParameter(3, (short)parms[3]);
					stmt.SetParameter(4, (string)parms[4]);
					stmt.SetParameter(5, (int)parms[5]);
					return;
				case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					return;
				case 3 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					stmt.SetParameter(2, (long)parms[2]);
					stmt.SetParameter(3, (short)parms[3]);
					stmt.SetParameter(4, (string)parms[4]);
					stmt.SetParameter(5, (int)parms[5]);
					return;
			}
		}

	}

}
