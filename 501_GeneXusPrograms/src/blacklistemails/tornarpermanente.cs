/*
 * Marks one blacklisted address in the BlackList table as permanent by setting its type to 2 and
 * clearing its release date to null. execute takes the address and calls initialize to bind the
 * read buffers to the cursors of tornarpermanente__default. ExecutePrivate then reads the row
 * under an update lock and writes it back. Any exception in that work is caught and returned as
 * text through the out parameter, so an empty string means none occurred. An address with no row
 * changes nothing and also returns an empty string.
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
public class tornarpermanente : GXProcedure
{
	/// <summary>
	/// Standalone use: it builds its own context, so IsMain is true and cleanup closes the
	/// connections.
	/// </summary>
	public tornarpermanente( )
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
	/// Nested use: it shares the caller's context, and with IsMain false the connections stay open
	/// for the caller.
	/// </summary>
	public tornarpermanente( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDashboards = context.GetDataStore("Dashboards");
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
	}

	public override void initialize( )
	{
		AV9Exception = "";
		P01CI2_A2068BlkEmail = new string[] {""} ;
		// The type and the release date each get a companion bool array that receives the column's
		// null flag, because a short or DateTime alone cannot hold null.
		P01CI2_A2069BlkTipo = new short[1] ;
		P01CI2_n2069BlkTipo = new bool[] {false} ;
		P01CI2_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
		P01CI2_n2072BlkFechaLiberacion = new bool[] {false} ;
		A2068BlkEmail = "";
		A2072BlkFechaLiberacion = DateTime.MinValue;
		pr_default = new DataStoreProvider(context, new tornarpermanente__default(),
			new Object[][] {
				new Object[] {
					P01CI2_A2068BlkEmail, P01CI2_A2069BlkTipo, P01CI2_n2069BlkTipo, P01CI2_A2072BlkFechaLiberacion, P01CI2_n2072BlkFechaLiberacion
				}
				, new Object[] {
				}
				, new Object[] {
				}
			}
		);
	}

	public void execute( string aP0_BlkEmail ,
                         out string aP1_Exception )
	{
		this.AV8BlkEmail = aP0_BlkEmail;
		this.AV9Exception = "" ;
		initialize();
		ExecutePrivate();
		aP1_Exception=this.AV9Exception;
	}

	public string executeUdp( string aP0_BlkEmail )
	{
		// The out target is the field aP1_Exception, and the returned text is read from
		// AV9Exception.
		execute(aP0_BlkEmail, out aP1_Exception);
		return AV9Exception ;
	}

	public void executeSubmit( string aP0_BlkEmail ,
                               out string aP1_Exception )
	{
		this.AV8BlkEmail = aP0_BlkEmail;
		this.AV9Exception = "" ;
		SubmitImpl();
		aP1_Exception=this.AV9Exception;
	}

	protected override void ExecutePrivate( )
	{
		// Reset at the start of each run so an earlier error text is never returned again.
		AV9Exception = "" ;
		try
		{
			AV10GXLvl5 = 0 ;
			/* Using cursor P01CI2 */
			pr_default.execute(0, new Object[] {AV8BlkEmail});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The row's values and null flags are copied into the A and n fields before the
				// row is changed.
				A2068BlkEmail = P01CI2_A2068BlkEmail[0] ;
				A2069BlkTipo = P01CI2_A2069BlkTipo[0] ;
				n2069BlkTipo = P01CI2_n2069BlkTipo[0] ;
				A2072BlkFechaLiberacion = P01CI2_A2072BlkFechaLiberacion[0] ;
				n2072BlkFechaLiberacion = P01CI2_n2072BlkFechaLiberacion[0] ;
				AV10GXLvl5 = 1 ;
				// With its null flag cleared, the type is written as a concrete 2.
				A2069BlkTipo = 2;
				n2069BlkTipo = false;
				A2072BlkFechaLiberacion = DateTime.MinValue;
				n2072BlkFechaLiberacion = false;
				// The last assignment wins, so the release date is written as null; the MinValue
				// above only fills the value slot.
				n2072BlkFechaLiberacion = true;
				/* Using cursor P01CI3 */
				pr_default.execute(1, new Object[] {n2069BlkTipo, A2069BlkTipo, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2068BlkEmail});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("BlackList");
				// Only one row is handled, and the read already limits itself with TOP 1.
				if (true) break;
			}
			pr_default.close(0);
		}
		catch ( Exception e )
		{
			// The full exception text, stack trace included, becomes the result. Nothing is thrown
			// to the caller, so the caller must check this string.
			AV9Exception = e.ToString() ;
		}
		// Reached after the catch as well, so the commit and closing run whether or not the update
		// failed.
		cleanup();
	}

	public override void cleanup( )
	{
		context.CommitDataStores( "blacklistemails.tornarpermanente", pr_default);
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	private short AV10GXLvl5 ;
	private short A2069BlkTipo ;
	private DateTime A2072BlkFechaLiberacion ;
	private bool n2069BlkTipo ;
	private bool n2072BlkFechaLiberacion ;
	private string AV9Exception ;
	private string AV8BlkEmail ;
	private string A2068BlkEmail ;
	private IGxDataStore dsDashboards ;
	private IGxDataStore dsLogs ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private string[] P01CI2_A2068BlkEmail ;
	private short[] P01CI2_A2069BlkTipo ;
	private bool[] P01CI2_n2069BlkTipo ;
	private DateTime[] P01CI2_A2072BlkFechaLiberacion ;
	private bool[] P01CI2_n2072BlkFechaLiberacion ;
	private string aP1_Exception ;
}

/// <summary>
/// Holds the SQL behind pr_default: cursor 0 reads the address row under an update lock and cursor
/// 1 writes the type and release date.
/// </summary>
public class tornarpermanente__default : DataStoreHelperBase, IDataStoreHelper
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
		// def is static, so the definitions are built once and shared by all instances.
		if ( def == null )
		{
			 Object[] prmP01CI2;
			 prmP01CI2 = new Object[] {
			new ParDef("@AV8BlkEmail", GXType.NChar,100,0)
			};
			Object[] prmP01CI3;
			 prmP01CI3 = new Object[] {
			new ParDef("@BlkTipo", GXType.Int16,1,0){Nullable=true} ,
			new ParDef("@BlkFechaLiberacion", GXType.DateTime,8,5){Nullable=true} ,
			new ParDef("@BlkEmail", GXType.NChar,100,0)
			};
			Object[] prmP01CI4;
			 prmP01CI4 = new Object[] {
			new ParDef("@BlkTipo", GXType.Int16,1,0){Nullable=true} ,
			new ParDef("@BlkFechaLiberacion", GXType.DateTime,8,5){Nullable=true} ,
			new ParDef("@BlkEmail", GXType.NChar,100,0)
			};
			def= new CursorDef[] {
				new CursorDef("P01CI2", "SELECT TOP 1 [BlkEmail], [BlkTipo], [BlkFechaLiberacion] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV8BlkEmail ORDER BY [BlkEmail] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CI2,1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P01CI3", "UPDATE [BlackList] SET [BlkTipo]=@BlkTipo, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CI3)
				,new CursorDef("P01CI4", "UPDATE [BlackList] SET [BlkTipo]=@BlkTipo, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CI4)
			};
		}
	}

	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
			// wasNull, called right after each read, fills the matching null flag, and
			// ExecutePrivate copies it into the n fields.
			case 0 :
			((string[]) buf[0])[0] = rslt.getVarchar(1);
			((short[]) buf[1])[0] = rslt.getShort(2);
			((bool[]) buf[2])[0] = rslt.wasNull(2);
			((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
			((bool[]) buf[4])[0] = rslt.wasNull(3);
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
