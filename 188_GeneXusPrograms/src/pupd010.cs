/*
 * Reads the database version number from the lowest-code row of GALRORIO and reports whether the
 * database seems to exist. The existence flag starts as true. If the data provider raises an
 * error, the handler S111 sets the flag to false when no version was read. `execute` catches the
 * handler's ReturnInErrorHandlerException and still returns the outputs. The version string output
 * is set to empty and nothing here assigns it another value.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pupd010 : GXProcedure
	{
		public pupd010( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pupd010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs are reset, then the query runs; a database error routed through S111 ends in the
		/// catch below, which runs cleanup.
		/// </summary>
		public void execute( out bool aP0_isBancoExiste ,
							 out string aP1_VersaoStr ,
							 out decimal aP2_VersaoDB )
		{
			this.AV19isBancoExiste = false ;
			this.AV8VersaoStr = "" ;
			this.AV17VersaoDB = 0 ;
			initialize();
			try
			{
				executePrivate();
			}
			catch ( GeneXus.Data.ReturnInErrorHandlerException )
			{
				cleanup();
			}
			aP0_isBancoExiste=this.AV19isBancoExiste;
			aP1_VersaoStr=this.AV8VersaoStr;
			aP2_VersaoDB=this.AV17VersaoDB;
		}

		/// <summary>
		/// Returns the decimal version; the private field aP2_VersaoDB only receives the out value.
		/// </summary>
		public decimal executeUdp( out bool aP0_isBancoExiste ,
								   out string aP1_VersaoStr )
		{
			execute(out aP0_isBancoExiste, out aP1_VersaoStr, out aP2_VersaoDB );
			return AV17VersaoDB ;
		}

		/// <summary>
		/// Runs a new instance on the thread pool; the out values are copied from this instance's
		/// fields, not from the queued run.
		/// </summary>
		public void executeSubmit( out bool aP0_isBancoExiste ,
								   out string aP1_VersaoStr ,
								   out decimal aP2_VersaoDB )
		{
			pupd010 objpupd010;
			objpupd010 = new pupd010();
			objpupd010.AV19isBancoExiste = false ;
			objpupd010.AV8VersaoStr = "" ;
			objpupd010.AV17VersaoDB = 0 ;
			objpupd010.context.SetSubmitInitialConfig(context);
			objpupd010.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpupd010);
			aP0_isBancoExiste=this.AV19isBancoExiste;
			aP1_VersaoStr=this.AV8VersaoStr;
			aP2_VersaoDB=this.AV17VersaoDB;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pupd010)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8VersaoStr = "" ;
			AV17VersaoDB = 0 ;
			// Assumes the database exists until the error handler says otherwise.
			AV19isBancoExiste = true ;
			// Operation and table name are set on the context before the cursor opens, so they are
			// there if the error handler runs during the query.
			context.Gx_ope = "Fetch" ;
			context.Gx_etb = "GALRORIO" ;
			/* Using cursor P008W2 */
			pr_default.execute(0);
			// Status 101 means no rows; only the first row is read. With no row, AV17VersaoDB
			// stays 0 and isBancoExiste stays true.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1324ParVerDatabase = P008W2_A1324ParVerDatabase[0] ;
				n1324ParVerDatabase = P008W2_n1324ParVerDatabase[0] ;
				A224ParCodigo = P008W2_A224ParCodigo[0] ;
				AV17VersaoDB = A1324ParVerDatabase ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			this.cleanup();
		}

		/// <summary>
		/// Error handler: clears Gx_eop and marks the database as missing when the version string
		/// is empty and the version number is still 0. An error before any row is read therefore
		/// gives false.
		/// </summary>
		protected void S111( )
		{
			context.Gx_eop = (short)(0) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VersaoStr)) && ( Convert.ToDecimal(0) == AV17VersaoDB ) )
			{
				AV19isBancoExiste = false ;
			}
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "" ;
			P008W2_A1324ParVerDatabase = new decimal[1] ;
			P008W2_n1324ParVerDatabase = new bool[] {false} ;
			P008W2_A224ParCodigo = new long[1] ;
			pr_default = new DataStoreProvider(context, new pupd010__default(),
				new Object[][] {
					new Object[] {
					P008W2_A1324ParVerDatabase, P008W2_n1324ParVerDatabase, P008W2_A224ParCodigo
					}
				}
			);
			// S111 is registered after the provider is built, so it covers every cursor operation
			// in executePrivate.
			pr_default.setErrorHandler(new GxErrorHandler(this.S111, context.ErrorHandlerInfo));
			context.Gx_err = 0;
		}

		private long A224ParCodigo ;
		private decimal AV17VersaoDB ;
		private decimal A1324ParVerDatabase ;
		private string scmdbuf ;
		private bool AV19isBancoExiste ;
		private bool n1324ParVerDatabase ;
		private string AV8VersaoStr ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private decimal[] P008W2_A1324ParVerDatabase ;
		private bool[] P008W2_n1324ParVerDatabase ;
		private long[] P008W2_A224ParCodigo ;
		private bool aP0_isBancoExiste ;
		private string aP1_VersaoStr ;
		private decimal aP2_VersaoDB ;
		private GxErrorHandler ErrorHandler ;
	}

	public class pupd010__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built lazily on first use, then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // TOP 1 ordered by ParCodigo picks the lowest-code row, read without locks.
				 def = new CursorDef[] {
				 new CursorDef("P008W2", "SELECT TOP 1 [ParVerDatabase], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[]{},1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Buffer order matches initialize: [0] version, [1] its null flag, [2] row
					// code.
					case 0 :
						((decimal[])buf[0])[0] = rslt.getDecimal(1);
						((bool[])buf[1])[0] = rslt.wasNull(1);
						((long[])buf[2])[0] = rslt.getLong(2);
						return;
			}
		}

		/// <summary>
		/// The cursor takes no parameters.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

	}

}
