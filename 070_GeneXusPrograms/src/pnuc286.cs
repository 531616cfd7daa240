/*
 * Adds or removes one row in TNUC030Empresas that pairs a WLbCodigo with a company code. When the
 * flag is true, cursor 0 inserts the pair and an insert status of 1 is recorded as an error. When
 * the flag is false, cursor 1 deletes the rows matching both codes, with not-found masked. Either
 * way the table is marked updated in the smart cache, and cleanup commits. pnuc286__default holds
 * the two SQL statements and binds their parameters by cursor number.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pnuc286 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; setting IsMain to true makes cleanup close
		/// the connections.
		/// </summary>
		public pnuc286( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			this.dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pnuc286( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_WLbCodigo ,
							 long aP1_WLbEmpCodigo ,
							 bool aP2_isTemWL )
		{
			this.AV8WLbCodigo = aP0_WLbCodigo;
			this.AV9WLbEmpCodigo = aP1_WLbEmpCodigo;
			this.AV10isTemWL = aP2_isTemWL;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the work on a fresh instance in the thread pool, so the caller does not wait for
		/// the insert or delete.
		/// </summary>
		public void executeSubmit( long aP0_WLbCodigo ,
								   long aP1_WLbEmpCodigo ,
								   bool aP2_isTemWL )
		{
			pnuc286 objpnuc286;
			objpnuc286 = new pnuc286();
			objpnuc286.AV8WLbCodigo = aP0_WLbCodigo;
			objpnuc286.AV9WLbEmpCodigo = aP1_WLbEmpCodigo;
			objpnuc286.AV10isTemWL = aP2_isTemWL;
			objpnuc286.context.SetSubmitInitialConfig(context);
			objpnuc286.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ), objpnuc286);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc286)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.37.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// A true flag adds the code pair, and a false flag removes it.
			if ( AV10isTemWL )
			{
				// The inputs are copied into the table attributes that cursor 0 binds as its two
				// insert values.
				A1409WLbCodigo = AV8WLbCodigo;
				A1590WLbEmpCodigo = AV9WLbEmpCodigo;
				/* Using cursor P00RX2 */
				pr_default.execute(0, new Object[] {A1409WLbCodigo, A1590WLbEmpCodigo});
				pr_default.close(0);
				this.dsDefault.SmartCacheProvider.SetUpdated( "TNUC030Empresas");
				// A status of 1 from the insert becomes error 1 with the GXM_noupdate message; any
				// other status clears the error.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			else
			{
				/* Using cursor P00RX3 */
				pr_default.execute(1, new Object[] {AV8WLbCodigo, AV9WLbEmpCodigo});
				pr_default.close(1);
				this.dsDefault.SmartCacheProvider.SetUpdated( "TNUC030Empresas");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the insert or delete before the cursors and, for a standalone instance, the
			// connections are closed.
			context.CommitDataStores("pnuc286",pr_default);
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
			Gx_emsg = "";
			// Two empty buffer groups, one for each cursor, because neither statement returns
			// rows.
			pr_default = new DataStoreProvider(context, new pnuc286__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int GX_INS207 ;
		private long AV8WLbCodigo ;
		private long AV9WLbEmpCodigo ;
		private long A1409WLbCodigo ;
		private long A1590WLbEmpCodigo ;
		private string Gx_emsg ;
		private bool AV10isTemWL ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Supplies the SQL and the parameter binding to the provider: cursor 0 is the insert and
	/// cursor 1 is the delete.
	/// </summary>
	public class pnuc286__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00RX2;
				// Each parameter entry gives the name, SqlDbType, precision and scale. Codes are
				// decimal(18,0) and company codes decimal(10,0), so the largest company code that
				// fits is 9,999,999,999.
				prmP00RX2 = new Object[] {
				new Object[] {"@WLbCodigo",SqlDbType.Decimal,18,0} ,
				new Object[] {"@WLbEmpCodigo",SqlDbType.Decimal,10,0}
				};
				Object[] prmP00RX3;
				prmP00RX3 = new Object[] {
				new Object[] {"@AV8WLbCodigo",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV9WLbEmpCodigo",SqlDbType.Decimal,10,0}
				};
				def= new CursorDef[] {
					 new CursorDef("P00RX2", "INSERT INTO [TNUC030Empresas]([WLbCodigo], [WLbEmpCodigo]) VALUES(@WLbCodigo, @WLbEmpCodigo)", GxErrorMask.GX_NOMASK,prmP00RX2)
					,new CursorDef("P00RX3", "DELETE FROM [TNUC030Empresas]  WHERE [WLbCodigo] = @AV8WLbCodigo and [WLbEmpCodigo] = @AV9WLbEmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP00RX3)
				};
			}
		}

		/// <summary>
		/// Left empty because neither cursor reads columns back.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Both cursors bind the code and then the company code as positions 1 and 2, in the
			// order of parms; any other cursor number binds nothing.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}
	}

}
