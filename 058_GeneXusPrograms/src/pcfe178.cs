/*
 * Looks up one row of table TNUC009 by company code, type and unique name, and hands back its
 * ReqArqBase64 column as a string. The public execute entry copies the three keys into fields. It
 * then calls initialize to allocate one-element buffers and build the data store provider.
 * ExecutePrivate then opens cursor P01JA2, whose helper class supplies the SQL and copies each
 * column into those buffers. The result leaves through the out parameter; when no row matches, it
 * stays the empty string set before the query.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public class pcfe178 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores and sets IsMain,
		/// so cleanup closes the connections it opened.
		/// </summary>
		public pcfe178( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program: reuses the caller's context and leaves
		/// IsMain false, so cleanup leaves the shared connections open.
		/// </summary>
		public pcfe178( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The result field is reset to empty before the query, so a lookup with no matching row
		/// returns an empty string.
		/// </summary>
		public void execute( string aP0_RepNomeUnico ,
                           short aP1_RepTipo ,
                           long aP2_EmpCodigo ,
                           out string aP3_ReqArqBase64 )
		{
			this.AV8RepNomeUnico = aP0_RepNomeUnico;
			this.AV9RepTipo = aP1_RepTipo;
			this.AV11EmpCodigo = aP2_EmpCodigo;
			this.AV10ReqArqBase64 = "" ;
			initialize();
			ExecutePrivate();
			aP3_ReqArqBase64=this.AV10ReqArqBase64;
		}

		/// <summary>
		/// Returns the value instead of using an out parameter; the out slot is the
		/// aP3_ReqArqBase64 field, which ends up holding the same value as AV10ReqArqBase64.
		/// </summary>
		public string executeUdp( string aP0_RepNomeUnico ,
                                short aP1_RepTipo ,
                                long aP2_EmpCodigo )
		{
			execute(aP0_RepNomeUnico, aP1_RepTipo, aP2_EmpCodigo, out aP3_ReqArqBase64);
			return AV10ReqArqBase64 ;
		}

		/// <summary>
		/// Takes the same inputs as execute but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly; the out value is read from AV10ReqArqBase64
		/// after SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_RepNomeUnico ,
                                 short aP1_RepTipo ,
                                 long aP2_EmpCodigo ,
                                 out string aP3_ReqArqBase64 )
		{
			this.AV8RepNomeUnico = aP0_RepNomeUnico;
			this.AV9RepTipo = aP1_RepTipo;
			this.AV11EmpCodigo = aP2_EmpCodigo;
			this.AV10ReqArqBase64 = "" ;
			SubmitImpl();
			aP3_ReqArqBase64=this.AV10ReqArqBase64;
		}

		protected override void ExecutePrivate( )
		{
			AV12GXLvl1 = 0;
			/* Using cursor P01JA2 */
			pr_default.execute(0, new Object[] {AV11EmpCodigo, AV9RepTipo, AV8RepNomeUnico});
			// Status 101 means no row was fetched; the break after the first row limits the read
			// to one row, in line with the TOP 1 in the SQL.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P01JA2_A1EmpCodigo[0];
				n1EmpCodigo = P01JA2_n1EmpCodigo[0];
				A194RepTipo = P01JA2_A194RepTipo[0];
				A2325RepNomeUnico = P01JA2_A2325RepNomeUnico[0];
				n2325RepNomeUnico = P01JA2_n2325RepNomeUnico[0];
				// The null flag n1535ReqArqBase64 is not consulted, so the string read for this
				// row is passed out as it is.
				A1535ReqArqBase64 = P01JA2_A1535ReqArqBase64[0];
				n1535ReqArqBase64 = P01JA2_n1535ReqArqBase64[0];
				A193RepCodigo = P01JA2_A193RepCodigo[0];
				AV12GXLvl1 = 1;
				AV10ReqArqBase64 = A1535ReqArqBase64;
				break;
			}
			// The cursor is closed and cleanup runs whether or not a row was found; cleanup also
			// calls ExitApp.
			pr_default.close(0);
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
			AV10ReqArqBase64 = "";
			P01JA2_A1EmpCodigo = new long[1] ;
			P01JA2_n1EmpCodigo = new bool[] {false} ;
			P01JA2_A194RepTipo = new short[1] ;
			P01JA2_A2325RepNomeUnico = new string[] {""} ;
			P01JA2_n2325RepNomeUnico = new bool[] {false} ;
			P01JA2_A1535ReqArqBase64 = new string[] {""} ;
			P01JA2_n1535ReqArqBase64 = new bool[] {false} ;
			P01JA2_A193RepCodigo = new long[1] ;
			A2325RepNomeUnico = "";
			A1535ReqArqBase64 = "";
			// The buffers are handed to the provider in the same order as the buf indexes in
			// getResults, so buf[0] is P01JA2_A1EmpCodigo and buf[5] is the Base64 text;
			// reordering one side without the other would put values into the wrong fields.
			pr_default = new DataStoreProvider(context, new pcfe178__default(),
				new Object[][] {
					new Object[] {
					P01JA2_A1EmpCodigo, P01JA2_n1EmpCodigo, P01JA2_A194RepTipo, P01JA2_A2325RepNomeUnico, P01JA2_n2325RepNomeUnico, P01JA2_A1535ReqArqBase64, P01JA2_n1535ReqArqBase64, P01JA2_A193RepCodigo
					}
				}
			);
		}

		private short AV9RepTipo ;
		private short AV12GXLvl1 ;
		private short A194RepTipo ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private long A193RepCodigo ;
		private bool n1EmpCodigo ;
		private bool n2325RepNomeUnico ;
		private bool n1535ReqArqBase64 ;
		private string AV10ReqArqBase64 ;
		private string A1535ReqArqBase64 ;
		private string AV8RepNomeUnico ;
		private string A2325RepNomeUnico ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01JA2_A1EmpCodigo ;
		private bool[] P01JA2_n1EmpCodigo ;
		private short[] P01JA2_A194RepTipo ;
		private string[] P01JA2_A2325RepNomeUnico ;
		private bool[] P01JA2_n2325RepNomeUnico ;
		private string[] P01JA2_A1535ReqArqBase64 ;
		private bool[] P01JA2_n1535ReqArqBase64 ;
		private long[] P01JA2_A193RepCodigo ;
		private string aP3_ReqArqBase64 ;
	}

	/// <summary>
	/// Supplies the SQL text, parameter definitions and column mapping for cursor 0 of pcfe178.
	/// </summary>
	public class pcfe178__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built on first use in cursorDefinitions, so every instance shares one
		/// definition array.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01JA2;
				 // Parameter order must match the Object[] passed to pr_default.execute: company
				 // code, type, then unique name of up to 60 characters.
				 prmP01JA2 = new Object[] {
				 new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
				 new ParDef("@AV9RepTipo",GXType.Int16,2,0) ,
				 new ParDef("@AV8RepNomeUnico",GXType.VarChar,60,0)
				 } ;
				 // Reads with NOLOCK and returns at most one row; all three filters are equality
				 // tests.
				 def= new CursorDef[] {
					 new CursorDef("P01JA2", "SELECT TOP 1 [EmpCodigo], [RepTipo], [RepNomeUnico], [ReqArqBase64], [RepCodigo] FROM [TNUC009] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV11EmpCodigo and [RepTipo] = @AV9RepTipo) AND ([RepNomeUnico] = @AV8RepNomeUnico) ORDER BY [EmpCodigo], [RepTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JA2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Column ordinals are 1-based in SELECT order, and each nullable column records
				// wasNull right after its value is read.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getLongVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((long[]) buf[7])[0] = rslt.getLong(5);
					break;
			}
		}

	}

}
