/*
 * Reads the stored database version from the first GALRORIO row and reports it together with a
 * flag saying whether the database exists. execute resets the outputs, calls initialize to
 * allocate the fetch buffers and register S111 as the error handler, and then runs ExecutePrivate.
 * ExecutePrivate presumes the database exists, fetches one row and copies ParVerDatabase into the
 * version output. If a data error reaches S111, the flag can be cleared. The outputs are copied
 * back both on normal return and when the handler path raises ReturnInErrorHandlerException.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pupd010 : GXProcedure
	{
		public pupd010( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		public pupd010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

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
				ExecutePrivate();
			}
			catch ( GeneXus.Data.ReturnInErrorHandlerException ) {
				cleanup( ) ;
				aP0_isBancoExiste=this.AV19isBancoExiste;
				aP1_VersaoStr=this.AV8VersaoStr;
				aP2_VersaoDB=this.AV17VersaoDB;
				return  ;
			}
			aP0_isBancoExiste=this.AV19isBancoExiste;
			aP1_VersaoStr=this.AV8VersaoStr;
			aP2_VersaoDB=this.AV17VersaoDB;
		}

		/// <summary>
		/// Gives the version as the return value. The third out lands in a private field.
		/// </summary>
		public decimal executeUdp( out bool aP0_isBancoExiste ,
								out string aP1_VersaoStr )
		{
			execute(out aP0_isBancoExiste, out aP1_VersaoStr, out aP2_VersaoDB);
			return AV17VersaoDB ;
		}

		public void executeSubmit( out bool aP0_isBancoExiste ,
								  out string aP1_VersaoStr ,
								  out decimal aP2_VersaoDB )
		{
			this.AV19isBancoExiste = false ;
			this.AV8VersaoStr = "" ;
			this.AV17VersaoDB = 0 ;
			SubmitImpl();
			aP0_isBancoExiste=this.AV19isBancoExiste;
			aP1_VersaoStr=this.AV8VersaoStr;
			aP2_VersaoDB=this.AV17VersaoDB;
		}

		protected override void ExecutePrivate( )
		{
			AV8VersaoStr = "";
			AV17VersaoDB = 0;
			// Only S111 sets this back to false. An empty table leaves it true with version 0.
			AV19isBancoExiste = true;
			// Records the operation and the table name in the context for the error handler.
			context.Gx_ope = "Fetch";
			context.Gx_etb = "GALRORIO";
			/* Using cursor P008W2 */
			pr_default.execute(0);
			// Status 101 ends the loop. If no row exists, the body never runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1324ParVerDatabase = P008W2_A1324ParVerDatabase[0];
				n1324ParVerDatabase = P008W2_n1324ParVerDatabase[0];
				A224ParCodigo = P008W2_A224ParCodigo[0];
				// Only the first row counts. With rows whose ParCodigo is 1 and 5, the version
				// comes from row 1, and the break stops the loop.
				AV17VersaoDB = (decimal)(A1324ParVerDatabase);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void S111( )
		{
			/* 'CONFERENCIA' Routine */
			returnInSub = false;
			this.context.Gx_eop = 0;
			// AV8VersaoStr is only ever set to "" here, so this test comes down to whether a
			// version was read before the error. An error before the fetch leaves 0 and clears the
			// flag.
			if ( (0==AV17VersaoDB) && (String.IsNullOrEmpty(StringUtil.RTrim( AV8VersaoStr))) )
			{
				AV19isBancoExiste = false;
			}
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
			AV8VersaoStr = "";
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
			// Routes data store errors on pr_default to S111.
			pr_default.setErrorHandler(new GxErrorHandler(new ErrorHandler(S111), context.ErrorHandlerInfo));
		}

		private long A224ParCodigo ;
		private decimal AV17VersaoDB ;
		private decimal A1324ParVerDatabase ;
		private bool AV19isBancoExiste ;
		private bool n1324ParVerDatabase ;
		private bool returnInSub ;
		private string AV8VersaoStr ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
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

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP008W2;
				 prmP008W2 = new Object[] {
				 };
				 // TOP 1 with ORDER BY ParCodigo returns the lowest-coded row, read WITH (NOLOCK).
				 def = new CursorDef[] {
					 new CursorDef("P008W2", "SELECT TOP 1 [ParVerDatabase], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008W2,1, GxCacheFrequency.OFF, false, true)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 fills the version buffer and its null flag. Column 2 fills the code
				// buffer, in the order initialize passed them.
				case 0 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
			}
		}
	}

}
