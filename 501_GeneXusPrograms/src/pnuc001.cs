/*
 * Hands out the next code number for a given company and table from the TNUC001 counter table.
 * execute stores the company and table, then calls initialize to bind the read buffers to the
 * cursors of pnuc001__default. ExecutePrivate reads the matching row under an update lock, writes
 * back the number plus one and returns it. When no row exists it inserts one at 1. If that insert
 * collides with a row created in the meantime, it reads that row once and takes the next number
 * from it. cleanup commits and closes connections only when this object created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
public class pnuc001 : GXProcedure
{
	/// <summary>
	/// Standalone use: it creates its own context, so IsMain is true and cleanup closes the
	/// connections.
	/// </summary>
	public pnuc001( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		dsDashboards = this.context.GetDataStore("Dashboards");
		dsLogs = this.context.GetDataStore("Logs");
		dsDefault = this.context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}

	/// <summary>
	/// Nested use: it shares the caller's context, and with IsMain false its connections are left
	/// open.
	/// </summary>
	public pnuc001( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDashboards = context.GetDataStore("Dashboards");
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
	}

	/// <summary>
	/// Accepts a remote handle and a model context but ignores both and delegates to the context
	/// constructor.
	/// </summary>
	public pnuc001( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context ) { }

	public override void initialize( )
	{
		// These buffers receive the three columns of cursor 0 in the order getResults fills them;
		// the update and insert cursors get empty arrays since they return no rows.
		P00042_A1EmpCodigo = new long[1] ;
		P00042_A17UltTabela = new string[] {""} ;
		P00042_A15UltCodigo = new long[1] ;
		Gx_emsg = "";
		pr_default = new DataStoreProvider(context, new pnuc001__default(),
			new Object[][] {
				new Object[] {
					P00042_A1EmpCodigo, P00042_A17UltTabela, P00042_A15UltCodigo
				}
				, new Object[] {
				}
				, new Object[] {
				}
			}
		);
	}

	public void execute( long aP0_EmpCodigo ,
                         string aP1_UltTabela ,
                         out long aP2_UltCodigo )
	{
		this.A1EmpCodigo = aP0_EmpCodigo;
		this.A17UltTabela = aP1_UltTabela;
		// The result stays 0 unless a number is assigned, so the caller sees 0 when the retry
		// below cannot read the row.
		this.AV8UltCodigo = 0 ;
		initialize();
		ExecutePrivate();
		aP2_UltCodigo=this.AV8UltCodigo;
	}

	public long executeUdp( long aP0_EmpCodigo ,
                            string aP1_UltTabela )
	{
		execute(aP0_EmpCodigo, aP1_UltTabela, out aP2_UltCodigo);
		return AV8UltCodigo ;
	}

	public void executeSubmit( long aP0_EmpCodigo ,
                               string aP1_UltTabela ,
                               out long aP2_UltCodigo )
	{
		this.A1EmpCodigo = aP0_EmpCodigo;
		this.A17UltTabela = aP1_UltTabela;
		this.AV8UltCodigo = 0 ;
		SubmitImpl();
		aP2_UltCodigo=this.AV8UltCodigo;
	}

	protected override void ExecutePrivate( )
	{
		// This flag becomes 1 only when the read finds the row, and it decides whether the insert
		// branch runs.
		AV9GXLvl4 = 0 ;
		/* Using cursor P00042 */
		pr_default.execute(0, new Object[] {A1EmpCodigo, A17UltTabela});
		// Status 101 means no matching row, so an unknown company and table pair skips the loop.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A15UltCodigo = P00042_A15UltCodigo[0] ;
			AV9GXLvl4 = 1 ;
			// Example: company 7 and table CLI holding UltCodigo 15 give 16, which is stored and
			// returned.
			AV8UltCodigo = (long)(A15UltCodigo+1) ;
			A15UltCodigo = AV8UltCodigo ;
			/* Using cursor P00043 */
			pr_default.execute(1, new Object[] {A15UltCodigo, A1EmpCodigo, A17UltTabela});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("TNUC001");
			// Only the first row is used; the loop acts as an if that also loads the row.
			if (true) break;
		}
		pr_default.close(0);
		// No row existed: insert the counter at 1. Two callers that both miss the row can both
		// reach this insert, and the loser takes the next code from the winner's row below.
		if ( AV9GXLvl4 == 0 )
		{
			A15UltCodigo = 1 ;
			/* Using cursor P00044 */
			pr_default.execute(2, new Object[] {A1EmpCodigo, A17UltTabela, A15UltCodigo});
			pr_default.close(2);
			pr_default.SmartCacheProvider.SetUpdated("TNUC001");
			// Status 1 from the insert means the row was created meanwhile, so the code is taken
			// from that row; only when it still cannot be read is GXM_noupdate set in Gx_emsg.
			if ( (pr_default.getStatus(2) == 1) )
			{
				// The read cursor is reopened with the same key to pick up the row the other
				// caller created.
				pr_default.execute(0, new Object[] {A1EmpCodigo, A17UltTabela});
				if ( (pr_default.getStatus(0) != 101) )
				{
					A15UltCodigo = P00042_A15UltCodigo[0] ;
					// Example: if the other caller stored 1, this call writes 2 and returns 2.
					AV8UltCodigo = (long)(A15UltCodigo+1) ;
					A15UltCodigo = AV8UltCodigo ;
					pr_default.execute(1, new Object[] {A15UltCodigo, A1EmpCodigo, A17UltTabela});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("TNUC001");
					context.Gx_err = (short)(0) ;
					Gx_emsg = "" ;
				}
				else
				{
					// In this case AV8UltCodigo is still 0, so 0 reaches the caller along with the
					// error code.
					context.Gx_err = (short)(1) ;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", "")) ;
				}
				pr_default.close(0);
			}
			else
			{
				context.Gx_err = (short)(0) ;
				Gx_emsg = "" ;
				// A newly inserted row hands out 1 as its first number.
				AV8UltCodigo = 1 ;
			}
		}
		cleanup();
	}

	public override void cleanup( )
	{
		// The commit ends the transaction that holds the row lock taken by the read.
		context.CommitDataStores( "pnuc001", pr_default);
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	private short AV9GXLvl4 ;
	private int GX_INS1 ;
	private long A1EmpCodigo ;
	private long AV8UltCodigo ;
	private long A15UltCodigo ;
	private string Gx_emsg ;
	private string A17UltTabela ;
	private IGxDataStore dsDashboards ;
	private IGxDataStore dsLogs ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private long[] P00042_A1EmpCodigo ;
	private string[] P00042_A17UltTabela ;
	private long[] P00042_A15UltCodigo ;
	private long aP2_UltCodigo ;
}

/// <summary>
/// Supplies the SQL behind pr_default in the order ExecutePrivate uses: 0 reads the counter row, 1
/// updates it, 2 inserts it.
/// </summary>
public class pnuc001__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
		};
	}

	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		// def is static, so the definitions are built on first use and reused by every instance.
		if ( def == null )
		{
			 Object[] prmP00042;
			 prmP00042 = new Object[] {
			new ParDef("@EmpCodigo", GXType.Decimal,10,0) ,
			new ParDef("@UltTabela", GXType.NChar,10,0)
			};
			Object[] prmP00043;
			 prmP00043 = new Object[] {
			new ParDef("@UltCodigo", GXType.Decimal,18,0) ,
			new ParDef("@EmpCodigo", GXType.Decimal,10,0) ,
			new ParDef("@UltTabela", GXType.NChar,10,0)
			};
			Object[] prmP00044;
			 prmP00044 = new Object[] {
			new ParDef("@EmpCodigo", GXType.Decimal,10,0) ,
			new ParDef("@UltTabela", GXType.NChar,10,0) ,
			new ParDef("@UltCodigo", GXType.Decimal,18,0)
			};
			// Both key parts must match, with the company bound as a ten-digit decimal and the
			// table as a ten-character NChar. UPDLOCK keeps the row locked until the commit.
			def= new CursorDef[] {
				new CursorDef("P00042", "SELECT [EmpCodigo], [UltTabela], [UltCodigo] FROM [TNUC001] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [UltTabela] = @UltTabela ORDER BY [EmpCodigo], [UltTabela] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00042,1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P00043", "UPDATE [TNUC001] SET [UltCodigo]=@UltCodigo  WHERE [EmpCodigo] = @EmpCodigo AND [UltTabela] = @UltTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00043)
				,new CursorDef("P00044", "INSERT INTO [TNUC001]([EmpCodigo], [UltTabela], [UltCodigo], [UltMaxCodigo]) VALUES(@EmpCodigo, @UltTabela, @UltCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00044)
			};
		}
	}

	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
			// The columns are copied in select order into the company, table and number buffers
			// registered in initialize.
			case 0 :
			((long[]) buf[0])[0] = rslt.getLong(1);
			((string[]) buf[1])[0] = rslt.getVarchar(2);
			((long[]) buf[2])[0] = rslt.getLong(3);
			break;
		}
	}

	void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         object[] parms )
	{
		base.setParameters( cursor, stmt, parms );
	}

}

}
