/*
 * Records completion for one TNUC021 row. It asks pnuc140 for the current date-time, then runs the
 * single update of pnuc280__default, which writes that time to FilFchHorEjecucion and sets
 * FilStatus to 'C' where NotSequencial matches. The smart cache entry for TNUC021 is then flagged
 * as updated, and cleanup commits and, for a standalone instance, closes the connections.
 */
using GeneXus;
using System;
using GeneXus.Procedure;
using GeneXus.Expressions;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Metadata;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pnuc280 : GXProcedure
	{
		public pnuc280( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc280( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_NotSequencial )
		{
			this.AV8NotSequencial = aP0_NotSequencial;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_NotSequencial )
		{
			this.AV8NotSequencial = aP0_NotSequencial;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// GXt_dtime1 is the out slot for pnuc140, and its result becomes AV9Now.
			GXt_dtime1 = AV9Now;
			new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1);
			AV9Now = GXt_dtime1;
			// The flag travels ahead of the time value and pairs with the Nullable
			// @FilFchHorEjecucion definition; false marks the time as present.
			n1326FilFchHorEjecucion = false;
			/* Using cursor P00RG2 */
			pr_default.execute(0, new Object[] {n1326FilFchHorEjecucion, AV9Now, AV8NotSequencial});
			// If no row has the given NotSequencial, the update changes nothing and the run still
			// commits.
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("TNUC021") ;
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("pnuc280",pr_default);
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new pnuc280__default(),
				new Object[][] {
					new Object[] {
					}
				}
				);
		}

		private long AV8NotSequencial ;
		private DateTime AV9Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1326FilFchHorEjecucion ;
		private bool n1326FilFchHorEjecucion ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class pnuc280__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// One update cursor at index 0, the index ExecutePrivate passes to execute.
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new UpdateCursor(def[0]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// FilStatus is set to a literal 'C' in the statement itself, so only two values
				// are bound: the nullable time and NotSequencial as a ten-digit Decimal.
				def = new CursorDef[] {
					new CursorDef("P00RG2", "UPDATE [TNUC021] SET [FilFchHorEjecucion]=@FilFchHorEjecucion, [FilStatus]='C'  WHERE [NotSequencial] = @AV8NotSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@FilFchHorEjecucion",GXType.DateTime,8,8){Nullable=true} ,new ParDef("@AV8NotSequencial",GXType.Decimal,10,0)})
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
