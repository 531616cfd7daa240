/*
 * Marks a company's scheduled task, identified by RUC and task type, as active in
 * TNUC007RUTTareasAgendadas. If no row matched the update, it inserts one with status 'A' and zero
 * attempts. It then sets TarAtiva to 'A' for two fixed task types in TNUC022 and commits. The
 * procedure class runs the steps, and pnuc247__default supplies the three statements by index.
 * execute must set the key fields before ExecutePrivate reads them.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc247 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and sets IsMain, so cleanup also closes the
		/// database connections.
		/// </summary>
		public pnuc247( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called from another program: shares the caller's context, and IsMain stays false, so
		/// connections remain open for the caller.
		/// </summary>
		public pnuc247( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the key first because ExecutePrivate reads these fields; initialize must run
		/// before it to create pr_default.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
                           short aP1_EmpTarTipo )
		{
			this.A156EmpRuc = aP0_EmpRuc;
			this.A1364EmpTarTipo = aP1_EmpTarTipo;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the key and hands execution to SubmitImpl instead of running ExecutePrivate
		/// directly.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_EmpTarTipo )
		{
			this.A156EmpRuc = aP0_EmpRuc;
			this.A1364EmpTarTipo = aP1_EmpTarTipo;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Proceeds only when the RUC is non-blank after RTrim and the type is nonzero; for
			// example "   " trims to "" and exits through cleanup, which still commits.
			if ( ! ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( A156EmpRuc)) ) && ( ! ( 0 == A1364EmpTarTipo ) ) ) )
			{
				cleanup();
				return  ;
			}
			// Flag: 0 means the update matched no row, so a new row must be inserted.
			AV2GXLvl8 = 0;
			/* Using cursor P00OO2 */
			pr_default.execute(0, new Object[] {A156EmpRuc, A1364EmpTarTipo});
			// Any status other than 101 after the update leaves the flag at 1 and skips the
			// insert.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV2GXLvl8 = 1;
			}
			pr_default.close(0);
			// Tells the provider's smart cache that the table changed, even when no row was
			// updated.
			pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas") ;
			if ( AV2GXLvl8 == 0 )
			{
				A1365EmpTarStatus = "A";
				A1565EmpTarQtdIntentos = 0;
				// Passed to the insert together with the nullable count; false here, so 0 is
				// stored and not NULL.
				n1565EmpTarQtdIntentos = false;
				/*
					INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas

				*/
				/* Using cursor P00OO3 */
				pr_default.execute(1, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas") ;
				// Status 1 from the insert is reported as an error with the GXM_noupdate message;
				// otherwise the error state is cleared.
				if ( (pr_default.getStatus(1) == 1) )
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
			/* Using cursor P00OO4 */
			pr_default.execute(2);
			// The TNUC022 statement just executed takes no parameters and runs whether or not a
			// task row was inserted.
			pr_default.close(2);
			pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits all pending changes, including the early-exit path, before closing cursors.
			context.CommitDataStores( "pnuc247",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			A1365EmpTarStatus = "";
			Gx_emsg = "";
			// One empty result buffer per cursor, because none of the three statements returns
			// rows.
			pr_default = new DataStoreProvider(context, new pnuc247__default(),
			   new Object[][] {
			       new Object[] {
			      }
			      , new Object[] {
			      }
			      , new Object[] {
			      }
			   }
			);
		}

		private short A1364EmpTarTipo ;
		private short AV2GXLvl8 ;
		private int GX_INS185 ;
		private long A1565EmpTarQtdIntentos ;
		private string A156EmpRuc ;
		private string Gx_emsg ;
		private bool n1565EmpTarQtdIntentos ;
		private string A1365EmpTarStatus ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class pnuc247__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Index order must match the execute calls: 0 update, 1 insert, 2 TNUC022 update.
				 // The insert writes a fixed literal into EmpTarDataInicio instead of taking a
				 // parameter.
				 def = new CursorDef[] {
					 new CursorDef("P00OO2", "UPDATE [TNUC007RUTTareasAgendadas] SET [EmpTarStatus]='A'  WHERE [EmpRuc] = @EmpRuc and [EmpTarTipo] = @EmpTarTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {
					new ParDef("@EmpRuc", GXType.Char, 12,0) ,
					new ParDef("@EmpTarTipo", GXType.Int16, 4,0)} )
					,new CursorDef("P00OO3", "INSERT INTO [TNUC007RUTTareasAgendadas]([EmpRuc], [EmpTarTipo], [EmpTarStatus], [EmpTarQtdIntentos], [EmpTarDataInicio]) VALUES(@EmpRuc, @EmpTarTipo, @EmpTarStatus, @EmpTarQtdIntentos, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,new Object[] {
					new ParDef("@EmpRuc", GXType.Char, 12,0) ,
					new ParDef("@EmpTarTipo", GXType.Int16, 4,0) ,
					new ParDef("@EmpTarStatus", GXType.VarChar, 1,0) ,
					new ParDef("@EmpTarQtdIntentos", GXType.Decimal, 10,0){Nullable=true} } )
					,new CursorDef("P00OO4", "UPDATE [TNUC022] SET [TarAtiva]='A'  WHERE [TarTipo] = 15 or [TarTipo] = 14", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {
					} )
				};
			}
		}

		/// <summary>
		/// Left empty because no cursor here is a query.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

	}

}
