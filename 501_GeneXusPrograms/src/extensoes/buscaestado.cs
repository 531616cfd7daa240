/*
 * Looks up the ExtEstado of the Extensiones row with a given ExtSeq and returns it. The output
 * stays empty when no row matches. execute resets the output, and initialize builds the buffers
 * and a provider over buscaestado__default. ExecutePrivate then reads at most one row through the
 * fixed TOP 1 query before cleanup closes cursors and, for a standalone instance, connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using System.Web;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs.extensoes
{
	public class buscaestado : GXProcedure
	{
		public buscaestado( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public buscaestado( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The output is reset to empty before the query, so an ExtSeq with no row yields an empty
		/// state rather than an error or a value left over from an earlier call.
		/// </summary>
		public void execute( long aP0_ExtSeq ,
							 out string aP1_ExtEstado )
		{
			this.AV9ExtSeq = aP0_ExtSeq;
			this.AV8ExtEstado = "" ;
			initialize();
			ExecutePrivate();
			aP1_ExtEstado=this.AV8ExtEstado;
		}

		/// <summary>
		/// Returns the value that execute stores in AV8ExtEstado; the private aP1 field only
		/// receives the out value.
		/// </summary>
		public string executeUdp( long aP0_ExtSeq )
		{
			execute(aP0_ExtSeq, out aP1_ExtEstado);
			return AV8ExtEstado ;
		}

		public void executeSubmit( long aP0_ExtSeq ,
								   out string aP1_ExtEstado )
		{
			this.AV9ExtSeq = aP0_ExtSeq;
			this.AV8ExtEstado = "" ;
			SubmitImpl();
			aP1_ExtEstado=this.AV8ExtEstado;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01AE2 */
			pr_default.execute(0, new Object[] {AV9ExtSeq});
			// The loop body runs at most once. The break after copying ExtEstado stops it, which
			// matches the TOP 1 in the query.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2026ExtSeq = P01AE2_A2026ExtSeq[0];
				A2029ExtEstado = P01AE2_A2029ExtEstado[0];
				AV8ExtEstado = A2029ExtEstado;
				if (true) break;
				/* Exiting loop, limited processing to 1 record. */
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8ExtEstado = "";
			P01AE2_A2026ExtSeq = new long[1] ;
			P01AE2_A2029ExtEstado = new string[] {""} ;
			A2029ExtEstado = "";
			// The two buffers are registered in the order getResults fills them: ExtSeq into
			// buf[0] and ExtEstado into buf[1].
			pr_default = new DataStoreProvider(context, new buscaestado__default(),
				new Object[][] {
					new Object[] {
					P01AE2_A2026ExtSeq, P01AE2_A2029ExtEstado
					}
				}
			);
		}

		private long AV9ExtSeq ;
		private long A2026ExtSeq ;
		private string AV8ExtEstado ;
		private string A2029ExtEstado ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01AE2_A2026ExtSeq ;
		private string[] P01AE2_A2029ExtEstado ;
		private string aP1_ExtEstado ;
	}

	public class buscaestado__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
			   };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			   def = new CursorDef[] {
					new CursorDef("P01AE2", "SELECT TOP 1 [ExtSeq], [ExtEstado] FROM [Extensiones] WITH (NOLOCK) WHERE [ExtSeq] = @AV9ExtSeq ORDER BY [ExtSeq] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9ExtSeq",GXType.Decimal,10,0) } , 1, GxCacheFrequency.OFF , false,true )
			 };
		}

		private static CursorDef[] def;

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// ExtEstado is read from column 2 as a one-character string.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
