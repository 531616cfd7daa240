/*
 * Flips the TarAtiva flag on every TNUC022 row that has a given TarTipo: a current value of "I"
 * sets those rows to 'A', and any other value sets them to 'I'. pdel011 takes the arguments and
 * runs the chosen statement. pdel011__default supplies the two parameterized UPDATE statements by
 * index. The change is committed in cleanup, and the table is flagged in the smart cache.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pdel011 : GXProcedure
	{
		public pdel011( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		/// <summary>
		/// Reuses the caller's context and sets IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pdel011( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate, because it builds pr_default, which both
		/// cursor calls use.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							string aP1_TarAtiva ,
							short aP2_TarTipo )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9TarAtiva = aP1_TarAtiva;
			this.AV10TarTipo = aP2_TarTipo;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								  string aP1_TarAtiva ,
								  short aP2_TarTipo )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9TarAtiva = aP1_TarAtiva;
			this.AV10TarTipo = aP2_TarTipo;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Cursor 0 sets 'A' and cursor 1 sets 'I', so the argument is the state being left.
			// For example, "I" with TarTipo 3 turns every row of type 3 to 'A'. Both statements
			// filter on TarTipo alone.
			if ( StringUtil.StrCmp(AV9TarAtiva, "I") == 0 )
			{
				/* Using cursor P00I82 */
				pr_default.execute(0, new Object[] {AV10TarTipo});
				pr_default.close(0);
				// Tells the smart cache that TNUC022 changed, so cached query results for that
				// table are refreshed.
				pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
			}
			else
			{
				/* Using cursor P00I83 */
				pr_default.execute(1, new Object[] {AV10TarTipo});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the update before the cursors and connections are closed.
			context.CommitDataStores( "pdel011",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// There are two empty buffer arrays because the update cursors return no columns.
			// Their order matches the cursor indexes 0 and 1 in pdel011__default.
			pr_default = new DataStoreProvider(context, new pdel011__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV10TarTipo ;
		private long AV8EmpCodigo ;
		private string AV9TarAtiva ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class pdel011__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the statements are built once and shared by every instance.
			if ( def == null )
			{
				 Object[] prmP00I82;
				 prmP00I82 = new Object[] {
				new ParDef("@AV10TarTipo",GXType.Int16,4,0)
				};
				 Object[] prmP00I83;
				 prmP00I83 = new Object[] {
				new ParDef("@AV10TarTipo",GXType.Int16,4,0)
				};
				 def = new CursorDef[] {
					 new CursorDef("P00I82", "UPDATE [TNUC022] SET [TarAtiva]='A'  WHERE [TarTipo] = @AV10TarTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00I82)
					,new CursorDef("P00I83", "UPDATE [TNUC022] SET [TarAtiva]='I'  WHERE [TarTipo] = @AV10TarTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00I83)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}
	}

}
