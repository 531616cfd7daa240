/*
 * Looks up one row of the Extensiones table by its ExtSeq key and returns that row's ExtParametros
 * text, or an empty string when no row matches. buscaparametros runs the query through a
 * DataStoreProvider built in initialize. buscaparametros__default supplies the SQL and copies the
 * result columns into the one-element arrays the provider was given. execute sets the key, calls
 * initialize and then ExecutePrivate, which reads at most one row and ends with cleanup;
 * executeUdp wraps execute and returns the text, while executeSubmit sends the same inputs through
 * SubmitImpl.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.extensoes
{
	public class buscaparametros : GXProcedure
	{
		public buscaparametros( )
		{
			// Standalone use: the procedure makes its own context and loads the data stores, so
			// IsMain is true and cleanup closes the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs") ;
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called from another program: the caller's context is shared, and IsMain false keeps
		/// cleanup from closing the caller's connections.
		/// </summary>
		public buscaparametros( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs") ;
			dsDefault = context.GetDataStore("Default") ;
		}

		public void execute( long aP0_ExtSeq ,
			out string aP1_ExtParametros )
		{
			this.AV9ExtSeq = aP0_ExtSeq;
			this.AV10ExtParametros = "" ;
			// initialize has to run before ExecutePrivate, because it builds pr_default and the
			// buffers the cursor fills.
			initialize();
			ExecutePrivate();
			aP1_ExtParametros=this.AV10ExtParametros;
		}

		public string executeUdp( long aP0_ExtSeq )
		{
			execute(aP0_ExtSeq, out aP1_ExtParametros);
			return AV10ExtParametros ;
		}

		public void executeSubmit( long aP0_ExtSeq ,
			out string aP1_ExtParametros )
		{
			this.AV9ExtSeq = aP0_ExtSeq;
			this.AV10ExtParametros = "" ;
			// aP1_ExtParametros gets whatever AV10ExtParametros holds when SubmitImpl returns.
			SubmitImpl();
			aP1_ExtParametros=this.AV10ExtParametros;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01BY2 */
			pr_default.execute(0, new Object[] {AV9ExtSeq});
			// The body ends in break, so the loop works as an if: only the first row is used,
			// matching the TOP 1 in the query.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2026ExtSeq = P01BY2_A2026ExtSeq[0];
				A2060ExtParametros = P01BY2_A2060ExtParametros[0];
				n2060ExtParametros = P01BY2_n2060ExtParametros[0];
				AV10ExtParametros = A2060ExtParametros;
				break;
			}
			pr_default.close(0);
			// cleanup is called here and not by execute, so every path through ExecutePrivate ends
			// with the cursors closed and ExitApp called.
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
			// Resetting the output means a lookup that finds no row returns an empty string.
			AV10ExtParametros = "";
			P01BY2_A2026ExtSeq = new long[1] ;
			P01BY2_A2060ExtParametros = new string[] {""} ;
			P01BY2_n2060ExtParametros = new bool[] {false} ;
			A2060ExtParametros = "";
			// The buffer arrays are passed in the same order that getResults fills buf[0], buf[1]
			// and buf[2] for cursor 0, so the two lists must stay in step.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.extensoes.buscaparametros__default(),
				new Object[][] {
					new Object[] {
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
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01BY2_A2026ExtSeq ;
		private string[] P01BY2_A2060ExtParametros ;
		private bool[] P01BY2_n2060ExtParametros ;
		private string aP1_ExtParametros ;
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

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built once and then shared by every
			// instance.
			if ( def == null )
			{
				 Object[] prmP01BY2;
				 // ExtSeq is bound as a decimal with precision 10 and scale 0.
				 prmP01BY2 = new Object[] {
				 new ParDef("@AV9ExtSeq",GXType.Decimal,10,0)
				 };
				 // WITH (NOLOCK) reads without taking shared locks, so the value read may come
				 // from uncommitted changes.
				 def = new CursorDef[] {
					 new CursorDef("P01BY2", "SELECT TOP 1 [ExtSeq], [ExtParametros] FROM [Extensiones] WITH (NOLOCK) WHERE [ExtSeq] = @AV9ExtSeq ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BY2,1, GxCacheFrequency.OFF,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 2 is read as a long varchar, and its null flag is taken from the same
				// column.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getLongVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
			}
		}

	}

}
