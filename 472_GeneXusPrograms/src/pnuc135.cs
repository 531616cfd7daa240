/*
 * Adds one to IctClaUsos in every TNUC028 row whose IctClaVenta equals the given code. The update
 * is skipped when the code is blank. execute (or a submitted copy on a pool thread) stores the
 * code, and initialize builds the provider for the single UPDATE cursor in pnuc135__default.
 * executePrivate then runs the update, flags TNUC028 in the smart cache, and calls cleanup, which
 * commits under the name "PNUC135" and closes connections only for an instance that owns its
 * context.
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
	public class pnuc135_wrapper: GXJWin
	{
		 public pnuc135_wrapper( int hnd ,
					  com.genexus.ModelContext jContext):
			 base(hnd, jContext)
		 {
		 }
	}
	/// <summary>
	/// Summary description: pNUC135
	/// </summary>
	public class pnuc135 : GXWinProcedure
	{
		public pnuc135( int hnd ,
						 com.genexus.ModelContext jContext)
			:base( hnd ,  jContext  )
		{
			// Owning its own context makes this instance main, so cleanup closes the connections
			// after committing.
			IsMain = true ;
			context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc135()
		{
			context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public pnuc135(GeneXus.Application.IGxContext context) :base( -1 , null )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}
		public pnuc135( GeneXus.Application.IGxContext context ,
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
		/// The code is stored before initialize, and initialize runs before executePrivate because
		/// the cursor provider is created there.
		/// </summary>
		public void execute( string aP0_IctClaVenta )
		{
			this.AV8IctClaVenta = aP0_IctClaVenta;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_IctClaVenta )
		{
			pnuc135 objpnuc135;
			objpnuc135 = new pnuc135();
			// The copy gets its own GxContext, so its update and commit do not use the caller's
			// context.
			objpnuc135.AV8IctClaVenta = aP0_IctClaVenta;
			objpnuc135.context.SetSubmitInitialConfig(context);
			objpnuc135.initialize();
			ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc135);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc135)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -",e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00GC2 */
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8IctClaVenta)) ) )
			{
				// This is reached only when the code has a non-blank character: "A1 " trims to
				// "A1" and the update runs, while "   " trims to empty and goes straight to
				// cleanup.
				pr_default.execute(0, new Object[] {AV8IctClaVenta});
				pr_default.close(0);
				// Flagging TNUC028 as updated lets the smart cache treat its cached results for
				// that table as out of date after the increment.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC028") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC028") ;
			}
			// Cleanup and its commit run even when no update was issued.
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup( )
		{
			context.CommitDataStores("PNUC135");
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
			// The single result buffer is empty because the cursor only updates and returns no
			// columns.
			pr_default = new DataStoreProvider(context, new pnuc135__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8IctClaVenta ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class pnuc135__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00GC2 ;
				prmP00GC2 = new Object[] {
				new Object[] {"@AV8IctClaVenta",SqlDbType.VarChar,3,0}
				} ;
				// The database adds one within the statement itself, so no row is read into the
				// program. For example, a row holding 4 becomes 5, and each matching row is
				// incremented.
				def = new CursorDef[] {
					 new CursorDef("P00GC2", "UPDATE [TNUC028] SET [IctClaUsos]=[IctClaUsos] + 1  WHERE [IctClaVenta] = @AV8IctClaVenta", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GC2)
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
			switch ( cursor )
			{
				case 0 :
					// The code is always bound as a value, never as NULL.
					stmt.SetParameter(1, (string)parms[0]);
					break;
			}
		}

	}

}
