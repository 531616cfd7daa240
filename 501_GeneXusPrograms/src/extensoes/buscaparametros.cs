/*
 * Looks up the parameter text stored for one extension sequence number in the Extensiones table
 * and returns it. execute sets the input, initialize prepares the cursor buffers, and
 * ExecutePrivate reads at most one row and then calls cleanup. buscaparametros__default holds the
 * read query and maps its two columns into those buffers. When no row matches, the result is the
 * empty string.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using Newtonsoft.Json;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs.extensoes {
	public class buscaparametros : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close its connections.
		/// </summary>
		public buscaparametros( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open.
		/// </summary>
		public buscaparametros( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The output is reset to empty first, so a missing row yields "" rather than a leftover
		/// value.
		/// </summary>
		public void execute( long aP0_ExtSeq ,
                           out string aP1_ExtParametros )
		{
			this.AV9ExtSeq = aP0_ExtSeq;
			this.AV10ExtParametros = "" ;
			initialize();
			ExecutePrivate();
			aP1_ExtParametros=this.AV10ExtParametros;
		}

		/// <summary>
		/// Returns the parameter text directly instead of through an out parameter.
		/// </summary>
		public string executeUdp( long aP0_ExtSeq )
		{
			execute(aP0_ExtSeq, out aP1_ExtParametros );
			return AV10ExtParametros ;
		}

		/// <summary>
		/// Uses SubmitImpl from the base class and then copies the field into the out parameter.
		/// </summary>
		public void executeSubmit( long aP0_ExtSeq ,
                                 out string aP1_ExtParametros )
		{
			this.AV9ExtSeq = aP0_ExtSeq;
			this.AV10ExtParametros = "" ;
			SubmitImpl();
			aP1_ExtParametros=this.AV10ExtParametros;
		}

		/// <summary>
		/// Has no try/catch, so a database exception propagates to the caller of execute.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Using cursor P01BY2 */
			pr_default.execute(0, new Object[] {AV9ExtSeq});
			// The loop reads one row at most, because of TOP 1 and the break.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2026ExtSeq = P01BY2_A2026ExtSeq[0];
				A2060ExtParametros = P01BY2_A2060ExtParametros[0];
				n2060ExtParametros = P01BY2_n2060ExtParametros[0];
				AV10ExtParametros = A2060ExtParametros;
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// No commit here, since this procedure only reads.
		/// </summary>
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
			AV10ExtParametros = "";
			P01BY2_A2026ExtSeq = new long[1] ;
			P01BY2_A2060ExtParametros = new string[] {""} ;
			P01BY2_n2060ExtParametros = new bool[] {false} ;
			A2060ExtParametros = "";
			// The buffer order must match the positions that getResults writes.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.extensoes.buscaparametros__default(),
				new Object[][] {new Object[] {
				P01BY2_A2026ExtSeq, P01BY2_A2060ExtParametros, P01BY2_n2060ExtParametros
				}
				}
			);
		}

		private long AV9ExtSeq ;
		private long A2026ExtSeq ;
		private bool n2060ExtParametros ;
		private string AV10ExtParametros ;
		private string A2060ExtParametros ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01BY2_A2026ExtSeq ;
		private string[] P01BY2_A2060ExtParametros ;
		private bool[] P01BY2_n2060ExtParametros ;
		private String aP1_ExtParametros ;
			}

	public class buscaparametros__default : DataStoreHelperBase, IDataStoreHelper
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
			// The NOLOCK read does not wait on locks held by other transactions.
			if ( def == null )
			   def = new CursorDef[] {
			   new CursorDef("P01BY2", "SELECT TOP 1 [ExtSeq], [ExtParametros] FROM [Extensiones] WITH (NOLOCK) WHERE [ExtSeq] = @AV9ExtSeq ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV9ExtSeq",GXType.Decimal,10,0)}, 1, GxCacheFrequency.OFF, false, true )
			 };
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// The parameter column is read with getLongVarchar, unlike the numeric key in
				// column 1.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getLongVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
			}
		}

		private static CursorDef[] def;
	}

}
