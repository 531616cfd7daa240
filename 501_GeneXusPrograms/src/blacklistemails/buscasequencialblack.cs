/*
 * Hands out the next number from a per-code counter row in BlackListSeq. execute resets the
 * result, calls initialize to bind this object's buffers to the cursors of
 * buscasequencial__default, and runs ExecutePrivate. ExecutePrivate reads the row under an update
 * lock, writes back the stored number plus one and returns it, or inserts the row at 1 when none
 * exists. cleanup then commits, which ends the lock, so concurrent callers asking for the same
 * code are served one after another.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.blacklistemails {
public class buscasequencial : GXProcedure
{
	/// <summary>
	/// Standalone use: it builds its own context, so IsMain is true and cleanup closes the
	/// connections at the end.
	/// </summary>
	public buscasequencial( )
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
	/// open for the caller.
	/// </summary>
	public buscasequencial( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDashboards = context.GetDataStore("Dashboards");
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
	}

	public override void initialize( )
	{
		// Each one-element array receives one column of the current row of cursor 0, listed in the
		// order getResults fills them. The two empty inner arrays belong to the update and insert
		// cursors, which return no rows.
		P01CK2_A2077BlkSeqTabela = new string[] {""} ;
		P01CK2_A2078BlkSeqCodigo = new long[1] ;
		Gx_emsg = "";
		pr_default = new DataStoreProvider(context, new buscasequencial__default(),
			new Object[][] {
				new Object[] {
					P01CK2_A2077BlkSeqTabela, P01CK2_A2078BlkSeqCodigo
				}
				, new Object[] {
				}
				, new Object[] {
				}
			}
		);
	}

	public void execute( string aP0_BlkSeqTabela ,
                         out long aP1_BlkSeqCodigo )
	{
		this.A2077BlkSeqTabela = aP0_BlkSeqTabela;
		// Cleared before the run so no number from an earlier call leaks into the result.
		this.AV8BlkSeqCodigo = 0 ;
		initialize();
		ExecutePrivate();
		aP1_BlkSeqCodigo=this.AV8BlkSeqCodigo;
	}

	public long executeUdp( string aP0_BlkSeqTabela )
	{
		// The out target is the field aP1_BlkSeqCodigo, and the value returned is read from
		// AV8BlkSeqCodigo, which holds the same number.
		execute(aP0_BlkSeqTabela, out aP1_BlkSeqCodigo);
		return AV8BlkSeqCodigo ;
	}

	public void executeSubmit( string aP0_BlkSeqTabela ,
                               out long aP1_BlkSeqCodigo )
	{
		this.A2077BlkSeqTabela = aP0_BlkSeqTabela;
		this.AV8BlkSeqCodigo = 0 ;
		SubmitImpl();
		aP1_BlkSeqCodigo=this.AV8BlkSeqCodigo;
	}

	protected override void ExecutePrivate( )
	{
		// This flag stays 0 unless the loop finds a row, and it alone decides whether the insert
		// branch runs.
		AV9GXLvl2 = 0 ;
		/* Using cursor P01CK2 */
		pr_default.execute(0, new Object[] {A2077BlkSeqTabela});
		// Status 101 means the cursor has no row, so a code with no counter skips the loop
		// entirely.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A2078BlkSeqCodigo = P01CK2_A2078BlkSeqCodigo[0] ;
			AV9GXLvl2 = 1 ;
			// Example: a stored 41 gives 42, which is written back and returned; the next call for
			// the same code gets 43.
			AV8BlkSeqCodigo = (long)(A2078BlkSeqCodigo+1) ;
			A2078BlkSeqCodigo = AV8BlkSeqCodigo ;
			/* Using cursor P01CK3 */
			pr_default.execute(1, new Object[] {A2078BlkSeqCodigo, A2077BlkSeqTabela});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("BlackListSeq");
			// Only the first matching row is used; the loop acts as an if that also loads the row.
			if (true) break;
		}
		pr_default.close(0);
		// No counter row for this code: insert one starting at 1. A duplicate insert from a
		// concurrent caller reports status 1, and the read runs again for the next number.
		if ( AV9GXLvl2 == 0 )
		{
			A2078BlkSeqCodigo = 1 ;
			/* Using cursor P01CK4 */
			pr_default.execute(2, new Object[] {A2077BlkSeqTabela, A2078BlkSeqCodigo});
			pr_default.close(2);
			pr_default.SmartCacheProvider.SetUpdated("BlackListSeq");
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = (short)(1) ;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", "")) ;
				// The recursive call runs its own cleanup, so this path returns without reaching
				// the cleanup below and the commit happens once.
				ExecutePrivate();
				return;
			}
			else
			{
				context.Gx_err = (short)(0) ;
				Gx_emsg = "" ;
			}
			// A fresh row starts at 1, so the first number handed out for a new code is 1.
			AV8BlkSeqCodigo = 1 ;
		}
		cleanup();
	}

	public override void cleanup( )
	{
		context.CommitDataStores( "blacklistemails.buscasequencial", pr_default);
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	private short AV9GXLvl2 ;
	private int GX_INS269 ;
	private long AV8BlkSeqCodigo ;
	private long A2078BlkSeqCodigo ;
	private string Gx_emsg ;
	private string A2077BlkSeqTabela ;
	private IGxDataStore dsDashboards ;
	private IGxDataStore dsLogs ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private string[] P01CK2_A2077BlkSeqTabela ;
	private long[] P01CK2_A2078BlkSeqCodigo ;
	private long aP1_BlkSeqCodigo ;
}

/// <summary>
/// Supplies the SQL behind pr_default in the index order ExecutePrivate uses: 0 reads the counter
/// row, 1 updates it, 2 inserts it.
/// </summary>
public class buscasequencial__default : DataStoreHelperBase, IDataStoreHelper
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
		// def is static, so the definitions are built on first use and shared by every instance
		// after that.
		if ( def == null )
		{
			 Object[] prmP01CK2;
			 prmP01CK2 = new Object[] {
			new ParDef("@BlkSeqTabela", GXType.NChar,4,0)
			};
			Object[] prmP01CK3;
			 prmP01CK3 = new Object[] {
			new ParDef("@BlkSeqCodigo", GXType.Decimal,18,0) ,
			new ParDef("@BlkSeqTabela", GXType.NChar,4,0)
			};
			Object[] prmP01CK4;
			 prmP01CK4 = new Object[] {
			new ParDef("@BlkSeqTabela", GXType.NChar,4,0) ,
			new ParDef("@BlkSeqCodigo", GXType.Decimal,18,0)
			};
			// UPDLOCK holds the row until the commit, which keeps read-then-update from giving two
			// callers the same number. The code is bound as a four-character NChar and the number
			// as an 18-digit decimal.
			def= new CursorDef[] {
				new CursorDef("P01CK2", "SELECT [BlkSeqTabela], [BlkSeqCodigo] FROM [BlackListSeq] WITH (UPDLOCK) WHERE [BlkSeqTabela] = @BlkSeqTabela ORDER BY [BlkSeqTabela] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CK2,1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P01CK3", "UPDATE [BlackListSeq] SET [BlkSeqCodigo]=@BlkSeqCodigo  WHERE [BlkSeqTabela] = @BlkSeqTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CK3)
				,new CursorDef("P01CK4", "INSERT INTO [BlackListSeq]([BlkSeqTabela], [BlkSeqCodigo]) VALUES(@BlkSeqTabela, @BlkSeqCodigo)", GxErrorMask.GX_NOMASK,prmP01CK4)
			};
		}
	}

	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
			// Column 1 goes to the code buffer and column 2 to the number buffer, matching the
			// arrays registered in initialize.
			case 0 :
			((string[]) buf[0])[0] = rslt.getVarchar(1);
			((long[]) buf[1])[0] = rslt.getLong(2);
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
