/*
 * Reads the directory path from the GALRORIO row with the lowest ParCodigo and returns it ending
 * in a path separator. Each entry point resets the output and calls initialize to build the cursor
 * provider over the result buffers. executePrivate then opens cursor 0, copies the fetched value,
 * closes the cursor, normalises the path and calls cleanup. pnuc029__default holds the SQL and
 * fills the buffers for each fetched row.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Windows;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pnuc029 : GXWinProcedure
	{
		/// <summary>
		/// Standalone constructors, this one and the parameterless one, create and load their own
		/// context, so IsMain is true and cleanup closes its connections.
		/// </summary>
		public pnuc029( int hnd ,com.genexus.ModelContext jContext ) : base(hnd,jContext)
		{
			base.IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc029( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			base.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pnuc029( IGxContext context ) : base(-1,null)
		{
			this.context = context;
			base.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc029( IGxContext context ,int hnd ,com.genexus.ModelContext jContext ) : base(hnd,jContext)
		{
			this.context = context;
			base.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out string aP0_ParDirArquivos )
		{
			this.AV32ParDirArquivos = "" ;
			initialize();
			executePrivate();
			aP0_ParDirArquivos=this.AV32ParDirArquivos;
		}

		public string executeUdp( )
		{
			this.AV32ParDirArquivos = "" ;
			initialize();
			executePrivate();
			aP0_ParDirArquivos=this.AV32ParDirArquivos;
			return AV32ParDirArquivos ;
		}

		/// <summary>
		/// Queues a new standalone instance on the thread pool and returns at once; the out value
		/// is taken from this instance's field, not from the queued run.
		/// </summary>
		public void executeSubmit( out string aP0_ParDirArquivos )
		{
			pnuc029 objpnuc029;
			objpnuc029 = new pnuc029();
			objpnuc029.AV32ParDirArquivos = "" ;
			objpnuc029.context.SetSubmitInitialConfig(context);
			objpnuc029.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc029);
			aP0_ParDirArquivos=this.AV32ParDirArquivos;
		}

		/// <summary>
		/// Thread-pool callback; any exception from the queued run is written to the event log and
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc029)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P003P2 */
			pr_default.execute(0);
			// The loop runs until status 101, so with no row the path stays empty; the
			// unconditional break keeps it to one row, as the TOP 1 query does.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A246ParDirArquivos = P003P2_A246ParDirArquivos[0];
				A224ParCodigo = P003P2_A224ParCodigo[0];
				AV32ParDirArquivos = A246ParDirArquivos;
				if (true) break;
			}
			pr_default.close(0);
			// Only a non-blank path is changed. Substring at position Len with length 1 is the
			// last character, so D:\files becomes D:\files\, while D:\files\ or /srv/ stays as it
			// is.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV32ParDirArquivos)) ) )
			{
				if ( ( StringUtil.StrCmp(StringUtil.Substring( AV32ParDirArquivos, StringUtil.Len( AV32ParDirArquivos), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV32ParDirArquivos, StringUtil.Len( AV32ParDirArquivos), 1), "/") != 0 ) )
				{
					AV32ParDirArquivos = AV32ParDirArquivos + "\\";
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override int getOutputType( )
		{
			return (int)GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Must run before executePrivate: it builds pr_default and binds cursor 0's columns to the
		/// one-element arrays that getResults fills and executePrivate reads at index 0.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P003P2_A246ParDirArquivos = new string[] {""} ;
			P003P2_A224ParCodigo = new long[1] ;
			A246ParDirArquivos = "";
			pr_default = new DataStoreProvider(context, new pnuc029__default(),
				new Object[][] {
				new Object[] {
				P003P2_A246ParDirArquivos, P003P2_A224ParCodigo
				}
			}
			);
			context.Gx_err = 0;
		}

		private long A224ParCodigo ;
		private string scmdbuf ;
		private string AV32ParDirArquivos ;
		private string A246ParDirArquivos ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P003P2_A246ParDirArquivos ;
		private long[] P003P2_A224ParCodigo ;
		private string aP0_ParDirArquivos ;
	}

	public class pnuc029_wrapper : GXJWin
	{
		public pnuc029_wrapper( int hnd ,com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
		}
	}

	public class pnuc029__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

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
			{
			Object[] prmP003P2;
			 prmP003P2 = new Object[] {
			} ;
			// NOLOCK read of the first row ordered by ParCodigo; no parameters are bound.
			def= new CursorDef[] {
					new CursorDef("P003P2", "SELECT TOP 1 [ParDirArquivos], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003P2,1,0,false,true )
			};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 goes to the string buffer and column 2 to the long buffer, in the
					// order the buffers were given in initialize.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1) ;
						((long[]) buf[1])[0] = rslt.getLong(2) ;
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}
	}

}
