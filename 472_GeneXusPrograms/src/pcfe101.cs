/*
 * Writes four "last bar code" values to the TNUC007 row whose EmpCodigo matches, using a single
 * UPDATE cursor defined in pcfe101__default. execute (or a submitted copy on a pool thread) stores
 * the arguments in fields, and initialize builds the data store provider. executePrivate then runs
 * the update, flags TNUC007 in the smart cache, and calls cleanup, which commits under the name
 * "PCFE101". The n flags passed with each value are never set in this file, so they stay false and
 * every column gets the passed value rather than NULL.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pcfe101_wrapper: GXJWin
	{
		 public pcfe101_wrapper( int hnd ,
					  com.genexus.ModelContext jContext):
			 base(hnd, jContext)
		 {
		 }
	}
	/// <summary>
	/// Summary description: pcfe101
	/// </summary>
	public class pcfe101 : GXWinProcedure
	{
		public pcfe101( int hnd ,
						 com.genexus.ModelContext jContext)
			:base( hnd ,  jContext  )
		{
			IsMain = true ;
			context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			// dsDefault is kept so executePrivate can flag the updated table in this data store's
			// smart cache.
			dsDefault = context.GetDataStore("Default");
		}

		public pcfe101()
		{
			context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public pcfe101(GeneXus.Application.IGxContext context) :base( -1 , null )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}
		public pcfe101( GeneXus.Application.IGxContext context ,
							int hnd ,
							com.genexus.ModelContext jContext)
			:base( hnd ,  jContext  )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		/// <summary>
		/// initialize must run before executePrivate, because pr_default, which runs the update, is
		/// created there.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_EmpUltCodBarCasa ,
							 string aP2_EmpUltCodBarCodEmpresa ,
							 int aP3_EmpUltCodBarCuenta ,
							 short aP4_EmpUltCodBarMora )
		{
			A1EmpCodigo = aP0_EmpCodigo;
			this.AV9EmpUltCodBarCasa = aP1_EmpUltCodBarCasa;
			this.AV10EmpUltCodBarCodEmpresa = aP2_EmpUltCodBarCodEmpresa;
			this.AV11EmpUltCodBarCuenta = aP3_EmpUltCodBarCuenta;
			this.AV12EmpUltCodBarMora = aP4_EmpUltCodBarMora;
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_EmpUltCodBarCasa ,
								   string aP2_EmpUltCodBarCodEmpresa ,
								   int aP3_EmpUltCodBarCuenta ,
								   short aP4_EmpUltCodBarMora )
		{
			pcfe101 objpcfe101;
			objpcfe101 = new pcfe101();
			// The arguments are copied into a separate instance with its own GxContext, so the
			// update and its commit happen on that instance's context on the pool thread, not on
			// the caller's.
			objpcfe101.A1EmpCodigo = aP0_EmpCodigo;
			objpcfe101.AV9EmpUltCodBarCasa = aP1_EmpUltCodBarCasa;
			objpcfe101.AV10EmpUltCodBarCodEmpresa = aP2_EmpUltCodBarCodEmpresa;
			objpcfe101.AV11EmpUltCodBarCuenta = aP3_EmpUltCodBarCuenta;
			objpcfe101.AV12EmpUltCodBarMora = aP4_EmpUltCodBarMora;
			objpcfe101.context.SetSubmitInitialConfig(context);
			objpcfe101.initialize();
			ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpcfe101);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcfe101)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -",e);
				throw e;
			}
		}

		/// <summary>
		/// The argument order must match setParameters: a null flag and a value for each of the
		/// four columns, then the key EmpCodigo last.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00H32 */
			pr_default.execute(0, new Object[] {n1250EmpUltCodBarCasa, AV9EmpUltCodBarCasa, n1251EmpUltCodBarCodEmpresa, AV10EmpUltCodBarCodEmpresa, n1252EmpUltCodBarCuenta, AV11EmpUltCodBarCuenta, n1253EmpUltCodBarMora, AV12EmpUltCodBarMora, A1EmpCodigo});
			// The update returns no rows, so the cursor is closed straight after it runs.
			pr_default.close(0);
			// Marking TNUC007 as updated lets the smart cache treat its cached results for that
			// table as out of date after the write.
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup( )
		{
			// The commit runs even when IsMain is false, so it also applies to a context shared
			// with the caller.
			context.CommitDataStores("PCFE101");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			A1250EmpUltCodBarCasa = "";
			A1251EmpUltCodBarCodEmpresa = "";
			// The provider pairs this context with the cursor helper; its single result buffer is
			// empty because the update returns no columns.
			pr_default = new DataStoreProvider(context, new pcfe101__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12EmpUltCodBarMora ;
		private short A1253EmpUltCodBarMora ;
		private int AV11EmpUltCodBarCuenta ;
		private int A1252EmpUltCodBarCuenta ;
		private long A1EmpCodigo ;
		private bool n1250EmpUltCodBarCasa ;
		private bool n1251EmpUltCodBarCodEmpresa ;
		private bool n1252EmpUltCodBarCuenta ;
		private bool n1253EmpUltCodBarMora ;
		private string AV9EmpUltCodBarCasa ;
		private string AV10EmpUltCodBarCodEmpresa ;
		private string A1250EmpUltCodBarCasa ;
		private string A1251EmpUltCodBarCodEmpresa ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Supplies the UPDATE cursor definition and binds its parameters from the array built in
	/// executePrivate.
	/// </summary>
	public class pcfe101__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition is built once on the first getCursors call and then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00H32 ;
				// Each entry gives a parameter name, SQL type, size and scale in placeholder
				// order: Casa VarChar 1, CodEmpresa VarChar 3, Cuenta Int 7, Mora SmallInt 1 and
				// the key EmpCodigo Decimal 10.
				prmP00H32 = new Object[] {
				new Object[] {"@EmpUltCodBarCasa",SqlDbType.VarChar,1,0} ,
				new Object[] {"@EmpUltCodBarCodEmpresa",SqlDbType.VarChar,3,0} ,
				new Object[] {"@EmpUltCodBarCuenta",SqlDbType.Int,7,0} ,
				new Object[] {"@EmpUltCodBarMora",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// Only rows whose EmpCodigo equals the key change; the four listed columns are
				// overwritten, and no other column in those rows is touched.
				def = new CursorDef[] {
					 new CursorDef("P00H32", "UPDATE [TNUC007] SET [EmpUltCodBarCasa]=@EmpUltCodBarCasa, [EmpUltCodBarCodEmpresa]=@EmpUltCodBarCodEmpresa, [EmpUltCodBarCuenta]=@EmpUltCodBarCuenta, [EmpUltCodBarMora]=@EmpUltCodBarMora  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H32)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									 IFieldSetter stmt ,
									 Object[] parms )
		{
			// Even indexes 0 to 6 hold null flags and the odd indexes after them hold values, for
			// statement positions 1 to 4. For example, parms[4] false and parms[5] 1234567 bind
			// 1234567 to position 3.
			switch ( cursor )
			{
				case 0 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(1, (string)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(2, (string)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 3 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(3, (int)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 4 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(4, (short)parms[7]);
					}
					// The key at index 8 has no null flag and is always bound as a value.
					stmt.SetParameter(5, (long)parms[8]);
					break;
			}
		}

	}

}
