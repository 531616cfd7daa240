/*
 * Builds a string listing every row of table TNUC027 whose EmpRuc matches the given value, for
 * example ['5-ACME', '12-Beta'], and returns it through an out parameter. execute stores the
 * inputs and calls initialize, which creates the string builder, the one-element row buffers and
 * the cursor provider. It then calls ExecutePrivate, which reads the rows, appends them, strips
 * line breaks and tabs, and ends with cleanup. pdig045__default holds the SQL for cursor 0 and
 * copies each fetched row into those shared buffers. If the query throws, the error goes to
 * plog004 and the output stays empty.
 */
using System;
using System.Web;
using System.Resources;
using System.Web.Services;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GxClasses;
namespace GeneXus.Programs
{
	public class pdig045 : GXProcedure
	{
		public pdig045( )
		{
			// This constructor owns its context, so IsMain is true and cleanup will also close the
			// database connections.
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// This constructor borrows the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pdig045( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_EmpRuc ,
                             long aP1_EmpCodigo ,
                             out string aP2_ListaMandantes )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV13EmpCodigo = aP1_EmpCodigo;
			this.AV9ListaMandantes = "" ;
			// initialize must run before ExecutePrivate, because it creates pr_default and
			// AV12Suggest, which the loop uses.
			initialize();
			ExecutePrivate();
			aP2_ListaMandantes=this.AV9ListaMandantes;
		}

		public String executeUdp( string aP0_EmpRuc ,
                                  long aP1_EmpCodigo )
		{
			this.execute(aP0_EmpRuc, aP1_EmpCodigo, out aP2_ListaMandantes);
			return AV9ListaMandantes ;
		}

		public void executeSubmit( string aP0_EmpRuc ,
                                   long aP1_EmpCodigo ,
                                   out string aP2_ListaMandantes )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV13EmpCodigo = aP1_EmpCodigo;
			this.AV9ListaMandantes = "" ;
			SubmitImpl();
			aP2_ListaMandantes=this.AV9ListaMandantes;
		}

		protected override void ExecutePrivate( )
		{
			// A RUC that is empty or only spaces, or a company code of 0, returns at once with an
			// empty string and runs no query.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8EmpRuc)) || AV13EmpCodigo == 0 )
			{
				cleanup();
				if ( true ) return;
			}
			try
			{
				AV11isPrimeiroItem = true;
				AV12Suggest.append("[");
				/* Using cursor P00PK2 */
				pr_default.execute(0, new Object[] {AV8EmpRuc});
				// The loop ends when the cursor status is 101. Each readNext loads the next row
				// into the P00PK2 buffers.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A156EmpRuc = P00PK2_A156EmpRuc[0];
					A1121CadMndCodigo = P00PK2_A1121CadMndCodigo[0];
					A1122CadMndRazSocial = P00PK2_A1122CadMndRazSocial[0];
					AV15AuxCadMndCodigo = A1121CadMndCodigo;
					AV16AuxCadMndRazSocial = StringUtil.Trim( A1122CadMndRazSocial);
					// The flag puts ", " before every entry except the first, so there is no
					// leading separator.
					if ( AV11isPrimeiroItem )
					{
						AV11isPrimeiroItem = false;
					}
					else
					{
						AV12Suggest.append(", ");
					}
					AV12Suggest.append("'");
					// Str(5, 10, 0) pads the code to width 10, and Trim reduces it to "5". With
					// the name "ACME " trimmed, the entry becomes '5-ACME'.
					AV12Suggest.append(StringUtil.Trim( StringUtil.Str( (decimal)(AV15AuxCadMndCodigo), 10, 0)));
					AV12Suggest.append("-");
					AV12Suggest.append(AV16AuxCadMndRazSocial);
					AV12Suggest.append("'");
					pr_default.readNext(0);
				}
				pr_default.close(0);
				AV12Suggest.append("]");
				AV9ListaMandantes = AV12Suggest.tostring();
				// Removes CR-LF pairs, then lone LF, then tabs. A lone CR is not matched by any of
				// these patterns.
				AV9ListaMandantes = GxRegex.Replace(AV9ListaMandantes, "\\r\\n", "");
				AV9ListaMandantes = GxRegex.Replace(AV9ListaMandantes, "\\n", "");
				AV9ListaMandantes = GxRegex.Replace(AV9ListaMandantes, "\\t", "");
			}
			catch ( Exception e )
			{
				AV14ErrorDsc = e.Message;
				// Logs the exception message with the company code, the fixed values 12, 101 and
				// 1, and the program name. The output is still "".
				new GeneXus.Programs.plog004(context).execute( AV13EmpCodigo,  12,  101,  AV14ErrorDsc,  AV18Pgmname,  1) ;
			}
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
			AV9ListaMandantes = "";
			AV12Suggest = new SdtGxStrBuilder( context);
			P00PK2_A156EmpRuc = new string[] {""} ;
			P00PK2_A1121CadMndCodigo = new long[1] ;
			P00PK2_A1122CadMndRazSocial = new string[] {""} ;
			A156EmpRuc = "";
			A1122CadMndRazSocial = "";
			AV16AuxCadMndRazSocial = "";
			AV14ErrorDsc = "";
			AV18Pgmname = "";
			// Binds cursor 0 to the three arrays. getResults writes each fetched row into element
			// 0 of each array.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pdig045__default(),
				new Object[][] {
					new Object[] {
					P00PK2_A156EmpRuc, P00PK2_A1121CadMndCodigo, P00PK2_A1122CadMndRazSocial
					}
				}
			);
			AV18Pgmname = "PDIG045";
			/* GeneXus formulas. */
			AV18Pgmname = "PDIG045";
		}

		private long AV13EmpCodigo ;
		private long A1121CadMndCodigo ;
		private long AV15AuxCadMndCodigo ;
		private String AV8EmpRuc ;
		private String A156EmpRuc ;
		private String AV18Pgmname ;
		private bool AV11isPrimeiroItem ;
		private String AV9ListaMandantes ;
		private String A1122CadMndRazSocial ;
		private String AV16AuxCadMndRazSocial ;
		private String AV14ErrorDsc ;
		private IDataStoreProvider pr_default ;
		private String[] P00PK2_A156EmpRuc ;
		private long[] P00PK2_A1121CadMndCodigo ;
		private String[] P00PK2_A1122CadMndRazSocial ;
		private String aP2_ListaMandantes ;
		private SdtGxStrBuilder AV12Suggest ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
	}

	public class pdig045__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the cursor definitions are built once and shared by every
			// instance.
			if ( def == null )
			{
				// The RUC parameter is a 12-character Char. NOLOCK lets the read see uncommitted
				// rows.
				def= new CursorDef[] {
				new CursorDef("P00PK2", "SELECT [EmpRuc], [CadMndCodigo], [CadMndRazSocial] FROM [TNUC027] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRuc ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8EmpRuc",GXType.Char, 12,0)}, 100, GxCacheFrequency.OFF ,true,false )
			   };
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 3 fill buffers 0 to 2 in SELECT order: the RUC, the code as a long,
				// and the name as a varchar.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 12) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					((string[]) buf[2])[0] = rslt.getVarchar(3) ;
					return;
			}
		}

	}

}
