/*
 * Queries the TNUC054 table in the Default data store with optional filters and returns, newest
 * first, a collection of items holding each matching row's LogIntSecuencial and LogIntDateTime. A
 * caller passes eight filter values to execute, executeUdp or executeSubmit, which store them in
 * fields. initialize wires one-element result buffers to a DataStoreProvider, and ExecutePrivate
 * then runs cursor 0. The helper class dp_tnuc054count__default builds the SELECT at run time,
 * adding a condition only for filters that are not empty, zero or DateTime.MinValue, and marks the
 * omitted parameters so they are skipped.
 */
using GeneXus;
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// Filters, the current row and the output collection all live in instance fields that each call
/// overwrites, so one instance should not run two calls at once.
/// </summary>
public class dp_tnuc054count : GXProcedure {
/// <summary>
/// Builds its own context and loads the data stores; IsMain is true, so cleanup also closes this
/// context's connections.
/// </summary>
public dp_tnuc054count( )
{
	context = new GxContext( );
	DataStoreUtil.LoadDataStores( context);
	dsLogs = context.GetDataStore("Logs");
	dsDefault = context.GetDataStore("Default");
	IsMain = true;
	context.SetDefaultTheme("Blank", false);
}

/// <summary>
/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections open.
/// </summary>
public dp_tnuc054count( IGxContext context )
{
	this.context = context;
	IsMain = false;
	dsLogs = context.GetDataStore("Logs");
	dsDefault = context.GetDataStore("Default");
}

public void execute( DateTime aP0_IniLgIntDatetime ,
                     DateTime aP1_FimLgIntDatetime ,
                     String aP2_LogIntDescripcion ,
                     String aP3_LogIntRUC ,
                     int aP4_LogIntCFENumero ,
                     String aP5_LogIntCFESerie ,
                     short aP6_LogIntCFETipo ,
                     String aP7_LgIntAcaoIntercambio ,
                     out GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> aP8_Gxm2rootcol )
{
	this.AV5IniLgIntDatetime = aP0_IniLgIntDatetime;
	this.AV6FimLgIntDatetime = aP1_FimLgIntDatetime;
	this.AV7LogIntDescripcion = aP2_LogIntDescripcion;
	this.AV8LogIntRUC = aP3_LogIntRUC;
	this.AV9LogIntCFENumero = aP4_LogIntCFENumero;
	this.AV11LogIntCFESerie = aP5_LogIntCFESerie;
	this.AV10LogIntCFETipo = aP6_LogIntCFETipo;
	this.AV12LgIntAcaoIntercambio = aP7_LgIntAcaoIntercambio;
	// A fresh empty collection per call keeps rows from an earlier call on the same instance out
	// of the result.
	this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem>( context, "SDTLogsIntercambioItem", "");
	// initialize must run first because it creates pr_default and the buffers that ExecutePrivate
	// reads.
	initialize();
	ExecutePrivate();
	// The collection is handed back only after ExecutePrivate has read every row and run cleanup.
	aP8_Gxm2rootcol=this.Gxm2rootcol;
}

/// <summary>
/// Same as execute, but returns the collection instead of using an out parameter; the out value
/// lands in the aP8_Gxm2rootcol field.
/// </summary>
public GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> executeUdp( DateTime aP0_IniLgIntDatetime ,
                                                                                  DateTime aP1_FimLgIntDatetime ,
                                                                                  String aP2_LogIntDescripcion ,
                                                                                  String aP3_LogIntRUC ,
                                                                                  int aP4_LogIntCFENumero ,
                                                                                  String aP5_LogIntCFESerie ,
                                                                                  short aP6_LogIntCFETipo ,
                                                                                  String aP7_LgIntAcaoIntercambio )
{
	execute(aP0_IniLgIntDatetime, aP1_FimLgIntDatetime, aP2_LogIntDescripcion, aP3_LogIntRUC, aP4_LogIntCFENumero, aP5_LogIntCFESerie, aP6_LogIntCFETipo, aP7_LgIntAcaoIntercambio, out aP8_Gxm2rootcol);
	return Gxm2rootcol ;
}

public void executeSubmit( DateTime aP0_IniLgIntDatetime ,
                           DateTime aP1_FimLgIntDatetime ,
                           String aP2_LogIntDescripcion ,
                           String aP3_LogIntRUC ,
                           int aP4_LogIntCFENumero ,
                           String aP5_LogIntCFESerie ,
                           short aP6_LogIntCFETipo ,
                           String aP7_LgIntAcaoIntercambio ,
                           out GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> aP8_Gxm2rootcol )
{
	this.AV5IniLgIntDatetime = aP0_IniLgIntDatetime;
	this.AV6FimLgIntDatetime = aP1_FimLgIntDatetime;
	this.AV7LogIntDescripcion = aP2_LogIntDescripcion;
	this.AV8LogIntRUC = aP3_LogIntRUC;
	this.AV9LogIntCFENumero = aP4_LogIntCFENumero;
	this.AV11LogIntCFESerie = aP5_LogIntCFESerie;
	this.AV10LogIntCFETipo = aP6_LogIntCFETipo;
	this.AV12LgIntAcaoIntercambio = aP7_LgIntAcaoIntercambio;
	this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem>( context, "SDTLogsIntercambioItem", "");
	// Runs through SubmitImpl rather than calling initialize and ExecutePrivate directly.
	SubmitImpl();
	aP8_Gxm2rootcol=this.Gxm2rootcol;
}

protected override void ExecutePrivate( )
{
	// Passes fifteen values, the eight filters followed by seven row fields, in the exact order of
	// conditional_P00362's parameters; getDynamicStatement casts them by position, so reordering
	// or changing a type breaks the cast.
	pr_default.dynParam(0, new Object[]{ new Object[]{
	                                     AV5IniLgIntDatetime ,
	                                     AV6FimLgIntDatetime ,
	                                     AV7LogIntDescripcion ,
	                                     AV8LogIntRUC ,
	                                     AV12LgIntAcaoIntercambio ,
	                                     AV9LogIntCFENumero ,
	                                     AV11LogIntCFESerie ,
	                                     AV10LogIntCFETipo ,
	                                     A2507LogIntDateTime ,
	                                     A2522LogIntDescripcion ,
	                                     A2523LogIntRUC ,
	                                     A2510LogIntAcaoIntercambio ,
	                                     A2516LogIntCfeNumero ,
	                                     A2517LogIntCfeSerie ,
	                                     A2518LogIntCfeTipo } ,
	                                     new int[]{
	                                     8, 8, 3, 2, 8, 10, 10, 3, 10, 10, 2, 10
	                                     }
	});
	// Builds the LIKE value: "abc " becomes "abc%", and the SQL wraps it as '%' + "abc%" + '%', so
	// any description containing abc matches.
	lV7LogIntDescripcion = StringUtil.Concat( StringUtil.RTrim( AV7LogIntDescripcion), "%", "");
	/* Using cursor P00362 */
	pr_default.execute(0, new Object[] {AV5IniLgIntDatetime, AV6FimLgIntDatetime, lV7LogIntDescripcion, AV8LogIntRUC, AV12LgIntAcaoIntercambio, AV9LogIntCFENumero, AV11LogIntCFESerie, AV10LogIntCFETipo});
	// Each pass copies the one-element buffers filled by getResults into the row fields and then
	// advances with readNext; the loop stops when cursor 0 reports status 101.
	while ( (pr_default.getStatus(0) != 101) )
	{
		// Null flags are read only for the five nullable columns; description, date-time and
		// sequential have none.
		A2518LogIntCfeTipo = P00362_A2518LogIntCfeTipo[0] ;
		n2518LogIntCfeTipo = P00362_n2518LogIntCfeTipo[0] ;
		A2517LogIntCfeSerie = P00362_A2517LogIntCfeSerie[0] ;
		n2517LogIntCfeSerie = P00362_n2517LogIntCfeSerie[0] ;
		A2516LogIntCfeNumero = P00362_A2516LogIntCfeNumero[0] ;
		n2516LogIntCfeNumero = P00362_n2516LogIntCfeNumero[0] ;
		A2510LogIntAcaoIntercambio = P00362_A2510LogIntAcaoIntercambio[0] ;
		n2510LogIntAcaoIntercambio = P00362_n2510LogIntAcaoIntercambio[0] ;
		A2523LogIntRUC = P00362_A2523LogIntRUC[0] ;
		n2523LogIntRUC = P00362_n2523LogIntRUC[0] ;
		A2522LogIntDescripcion = P00362_A2522LogIntDescripcion[0] ;
		A2507LogIntDateTime = P00362_A2507LogIntDateTime[0] ;
		A2506LogIntSecuencial = P00362_A2506LogIntSecuencial[0] ;
		// Each row gets a new item, and only its sequential and date-time are set.
		Gxm1sdtlogsintercambio = new SdtSDTLogsIntercambio_SDTLogsIntercambioItem(context);
		Gxm2rootcol.Add(Gxm1sdtlogsintercambio, 0);
		Gxm1sdtlogsintercambio.gxTpr_Lgintsecuencial = A2506LogIntSecuencial;
		Gxm1sdtlogsintercambio.gxTpr_Lgintdatetime = A2507LogIntDateTime;
		pr_default.readNext(0);
	}
	// The cursor is closed before cleanup, which then closes any remaining cursors and, for a main
	// instance, the connections.
	pr_default.close(0);
	cleanup();
}

public override void cleanup( )
{
   CloseCursors();
   // Only an instance that created its own context closes connections, so a shared context stays
   // usable by its caller.
   if ( IsMain )
   {
      context.CloseConnections();
   }
   ExitApp();
}

/// <summary>
/// Resets the row fields and allocates the result buffers. The order of the arrays passed to
/// DataStoreProvider fixes the buf indices used in getResults, so the two must change together.
/// </summary>
public override void initialize( )
{
	lV7LogIntDescripcion = "";
	A2507LogIntDateTime = DateTime.MinValue;
	A2522LogIntDescripcion = "";
	A2523LogIntRUC = "";
	A2510LogIntAcaoIntercambio = "";
	A2517LogIntCfeSerie = "";
	P00362_A2518LogIntCfeTipo = new short[1] ;
	P00362_n2518LogIntCfeTipo = new bool[] {false} ;
	P00362_A2517LogIntCfeSerie = new string[] {""} ;
	P00362_n2517LogIntCfeSerie = new bool[] {false} ;
	P00362_A2516LogIntCfeNumero = new int[1] ;
	P00362_n2516LogIntCfeNumero = new bool[] {false} ;
	P00362_A2510LogIntAcaoIntercambio = new string[] {""} ;
	P00362_n2510LogIntAcaoIntercambio = new bool[] {false} ;
	P00362_A2523LogIntRUC = new string[] {""} ;
	P00362_n2523LogIntRUC = new bool[] {false} ;
	P00362_A2522LogIntDescripcion = new string[] {""} ;
	P00362_A2507LogIntDateTime = new DateTime[] {DateTime.MinValue} ;
	P00362_A2506LogIntSecuencial = new long[1] ;
	Gxm1sdtlogsintercambio = new SdtSDTLogsIntercambio_SDTLogsIntercambioItem(context);
	pr_default = new DataStoreProvider(context, new dp_tnuc054count__default(),
		new Object[][] {
			new Object[] {
			P00362_A2518LogIntCfeTipo, P00362_n2518LogIntCfeTipo, P00362_A2517LogIntCfeSerie, P00362_n2517LogIntCfeSerie, P00362_A2516LogIntCfeNumero, P00362_n2516LogIntCfeNumero, P00362_A2510LogIntAcaoIntercambio, P00362_n2510LogIntAcaoIntercambio, P00362_A2523LogIntRUC, P00362_n2523LogIntRUC,
			P00362_A2522LogIntDescripcion, P00362_A2507LogIntDateTime, P00362_A2506LogIntSecuencial
			}
		}
	);
}

/// <summary>
/// Filter on LogIntCfeTipo; 0 means no filter.
/// </summary>
private short AV10LogIntCFETipo ;
private short A2518LogIntCfeTipo ;
/// <summary>
/// Filter on LogIntCfeNumero; 0 means no filter.
/// </summary>
private int AV9LogIntCFENumero ;
private int A2516LogIntCfeNumero ;
private long A2506LogIntSecuencial ;
private String AV8LogIntRUC ;
private String AV12LgIntAcaoIntercambio ;
private String A2523LogIntRUC ;
private String A2510LogIntAcaoIntercambio ;
/// <summary>
/// Inclusive lower bound on LogIntDateTime; DateTime.MinValue means no lower bound.
/// </summary>
private DateTime AV5IniLgIntDatetime ;
/// <summary>
/// Inclusive upper bound on LogIntDateTime; DateTime.MinValue means no upper bound.
/// </summary>
private DateTime AV6FimLgIntDatetime ;
private DateTime A2507LogIntDateTime ;
/// <summary>
/// Null indicators for the current row, filled from the matching P00362_n arrays.
/// </summary>
private bool n2518LogIntCfeTipo ;
private bool n2517LogIntCfeSerie ;
private bool n2516LogIntCfeNumero ;
private bool n2510LogIntAcaoIntercambio ;
private bool n2523LogIntRUC ;
private String AV7LogIntDescripcion ;
/// <summary>
/// Trimmed description with a trailing % appended; this value, not AV7LogIntDescripcion, is bound
/// to the query.
/// </summary>
private String lV7LogIntDescripcion ;
private String A2522LogIntDescripcion ;
private String AV11LogIntCFESerie ;
private String A2517LogIntCfeSerie ;
private IGxDataStore dsLogs ;
private IGxDataStore dsDefault ;
private GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> Gxm2rootcol ;
/// <summary>
/// Provider for cursor 0, created in initialize.
/// </summary>
private IDataStoreProvider pr_default ;
/// <summary>
/// One-element buffers that getResults overwrites on each fetched row.
/// </summary>
private short[] P00362_A2518LogIntCfeTipo ;
private bool[] P00362_n2518LogIntCfeTipo ;
private String[] P00362_A2517LogIntCfeSerie ;
private bool[] P00362_n2517LogIntCfeSerie ;
private int[] P00362_A2516LogIntCfeNumero ;
private bool[] P00362_n2516LogIntCfeNumero ;
private String[] P00362_A2510LogIntAcaoIntercambio ;
private bool[] P00362_n2510LogIntAcaoIntercambio ;
private String[] P00362_A2523LogIntRUC ;
private bool[] P00362_n2523LogIntRUC ;
private String[] P00362_A2522LogIntDescripcion ;
private DateTime[] P00362_A2507LogIntDateTime ;
private long[] P00362_A2506LogIntSecuencial ;
private SdtSDTLogsIntercambio_SDTLogsIntercambioItem Gxm1sdtlogsintercambio ;
private GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> aP8_Gxm2rootcol ;
}
/// <summary>
/// Supplies cursor 0's SQL text, parameter definitions and result mapping to the provider.
/// </summary>
public class dp_tnuc054count__default : DataStoreHelperBase, IDataStoreHelper
{
/// <summary>
/// Returns a two-element array: the SQL text and the skippedParms flags. The row-field parameters
/// are accepted but do not affect the text.
/// </summary>
protected Object[] conditional_P00362( IGxContext context ,
                                       DateTime AV5IniLgIntDatetime ,
                                       DateTime AV6FimLgIntDatetime ,
                                       String AV7LogIntDescripcion ,
                                       String AV8LogIntRUC ,
                                       String AV12LgIntAcaoIntercambio ,
                                       int AV9LogIntCFENumero ,
                                       String AV11LogIntCFESerie ,
                                       short AV10LogIntCFETipo ,
                                       DateTime A2507LogIntDateTime ,
                                       String A2522LogIntDescripcion ,
                                       String A2523LogIntRUC ,
                                       String A2510LogIntAcaoIntercambio ,
                                       int A2516LogIntCfeNumero ,
                                       String A2517LogIntCfeSerie ,
                                       short A2518LogIntCfeTipo )
{
	System.Text.StringBuilder whereClause = new System.Text.StringBuilder();
	String sqlText;
	// One entry per ParDef, in the same order; an entry set to 1 tells the provider to leave that
	// parameter out because its condition was not added.
	short[] skippedParms = new short[8];
	Object[] statement = new Object[2];
	// Reads with the NOLOCK table hint, and lists columns in the order getResults reads them by
	// ordinal.
	sqlText = "SELECT [LogIntCfeTipo], [LogIntCfeSerie], [LogIntCfeNumero], [LogIntAcaoIntercambio], [LogIntRUC], [LogIntDescripcion], [LogIntDateTime], [LogIntSecuencial] FROM [TNUC054] WITH (NOLOCK)";
	// Example: with Ini set to DateTime.MinValue and Fim set to a date, only the <= condition is
	// added, and skippedParms[0] becomes 1.
	if ( ! (DateTime.MinValue==AV5IniLgIntDatetime) )
	{
		AddWhere(whereClause, "([LogIntDateTime] >= @AV5IniLgIntDatetime)");
	}
	else
	{
		skippedParms[0] = 1;
	}
	if ( ! (DateTime.MinValue==AV6FimLgIntDatetime) )
	{
		AddWhere(whereClause, "([LogIntDateTime] <= @AV6FimLgIntDatetime)");
	}
	else
	{
		skippedParms[1] = 1;
	}
	// The emptiness test uses the raw description, while the condition binds the pattern built in
	// ExecutePrivate.
	if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7LogIntDescripcion)) )
	{
		AddWhere(whereClause, "([LogIntDescripcion] like '%' + RTRIM(LTRIM(@lV7LogIntDescripcion)) + '%')");
	}
	else
	{
		skippedParms[2] = 1;
	}
	if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8LogIntRUC)) )
	{
		AddWhere(whereClause, "([LogIntRUC] = @AV8LogIntRUC)");
	}
	else
	{
		skippedParms[3] = 1;
	}
	if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12LgIntAcaoIntercambio)) )
	{
		AddWhere(whereClause, "([LogIntAcaoIntercambio] = @AV12LgIntAcaoIntercambio)");
	}
	else
	{
		skippedParms[4] = 1;
	}
	// Because 0 means no filter, rows whose number is 0 cannot be selected by number.
	if ( ! (0==AV9LogIntCFENumero) )
	{
		AddWhere(whereClause, "([LogIntCfeNumero] = @AV9LogIntCFENumero)");
	}
	else
	{
		skippedParms[5] = 1;
	}
	if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11LogIntCFESerie)) )
	{
		AddWhere(whereClause, "([LogIntCfeSerie] = @AV11LogIntCFESerie)");
	}
	else
	{
		skippedParms[6] = 1;
	}
	if ( ! (0==AV10LogIntCFETipo) )
	{
		AddWhere(whereClause, "([LogIntCfeTipo] = @AV10LogIntCFETipo)");
	}
	else
	{
		skippedParms[7] = 1;
	}
	// whereClause is still empty when every filter is skipped, which leaves a select of the whole
	// table.
	sqlText = sqlText + whereClause;
	// The descending order makes the output collection run from newest to oldest.
	sqlText += " ORDER BY [LogIntDateTime] DESC";
	statement[0] = sqlText;
	statement[1] = skippedParms;
	return statement ;
}

/// <summary>
/// Cursor 0 is built through conditional_P00362 from the fifteen values passed to dynParam; any
/// other cursor falls through to the base class.
/// </summary>
public override Object [] getDynamicStatement( int cursor ,
                                               IGxContext context ,
                                               Object [] dynConstraints )
{
	switch ( cursor )
	{
		case 0 :
			return conditional_P00362(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (int)dynConstraints[5] , (String)dynConstraints[6] , (short)dynConstraints[7] , (DateTime)dynConstraints[8] , (String)dynConstraints[9] , (String)dynConstraints[10] , (String)dynConstraints[11] , (int)dynConstraints[12] , (String)dynConstraints[13] , (short)dynConstraints[14] );
	}
	return base.getDynamicStatement(cursor, context, dynConstraints);
}

/// <summary>
/// Index 0 of the returned array matches the cursor number used in every pr_default call.
/// </summary>
public ICursor[] getCursors( )
{
	cursorDefinitions();
	return new Cursor[] {
	new ForEachCursor(def[0])
	};
}

/// <summary>
/// Static, so it is built on the first call and then shared by all instances.
/// </summary>
private static CursorDef[] def;
private void cursorDefinitions( )
{
	if ( def == null )
	 {
		 // The eight ParDefs appear in the same order as the values passed to pr_default.execute
		 // and the skippedParms entries; all three must stay aligned.
		 def = new CursorDef[] {
		 new CursorDef("P00362", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV5IniLgIntDatetime",GXType.DateTime,8,8) ,new ParDef("@AV6FimLgIntDatetime",GXType.DateTime,8,8) ,new ParDef("@lV7LogIntDescripcion",GXType.VarChar,99563648,0) ,new ParDef("@AV8LogIntRUC",GXType.Char,12,0) ,new ParDef("@AV12LgIntAcaoIntercambio",GXType.Char,1,0) ,new ParDef("@AV9LogIntCFENumero",GXType.Int32,7,0) ,new ParDef("@AV11LogIntCFESerie",GXType.VarChar,2,0) ,new ParDef("@AV10LogIntCFETipo",GXType.Int16,3,0)}, 100, GxCacheFrequency.OFF ,false,false )
		 };
	 }
}

/// <summary>
/// Reads the current row by column ordinal, 1 to 8 in SELECT order. Even buf slots receive values
/// and odd slots receive null flags for the first five columns; the last three columns fill slots
/// 10 to 12 with no flags.
/// </summary>
public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
	switch ( cursor )
	{
		case 0 :
			((short[]) buf[0])[0] = rslt.getShort(1);
			((bool[]) buf[1])[0] = rslt.wasNull(1);
			((String[]) buf[2])[0] = rslt.getVarchar(2);
			((bool[]) buf[3])[0] = rslt.wasNull(2);
			((int[]) buf[4])[0] = rslt.getInt(3);
			((bool[]) buf[5])[0] = rslt.wasNull(3);
			((String[]) buf[6])[0] = rslt.getString(4, 1);
			((bool[]) buf[7])[0] = rslt.wasNull(4);
			((String[]) buf[8])[0] = rslt.getString(5, 12);
			((bool[]) buf[9])[0] = rslt.wasNull(5);
			((String[]) buf[10])[0] = rslt.getLongVarchar(6);
			((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
			((long[]) buf[12])[0] = rslt.getLong(8);
			// Only cursor 0 is mapped; any other cursor number leaves buf untouched.
			break;
	}
}

}

}
