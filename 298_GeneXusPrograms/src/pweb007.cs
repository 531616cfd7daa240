/*
 * Looks up a document by company RUC, type, series, number, total and a hash prefix, first in
 * TWEB001 and then, only if nothing matched, in TCFE001. On a match it builds an encrypted link to
 * hweb002.aspx that carries the key values and the branch code read from the row. executePrivate
 * drives both cursors through pr_default. pweb007__default supplies their SQL and parameter types
 * and copies each fetched row into the one-element arrays registered in initialize. The found flag
 * and the link come back as out parameters or, from executeUdp, as the return value.
 */
using System;
using System.Threading;
using System.Data;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pweb007 : GXProcedure
	{
		public pweb007( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both constructors fetch the "Default" data store; the standalone one also builds its
			// own context and marks IsMain so cleanup closes its connections.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pweb007( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_EmpRUC ,
							 short aP1_CFEtipo ,
							 string aP2_CFESerie ,
							 int aP3_CFENumero ,
							 decimal aP4_CFETotMntPagar ,
							 string aP5_CFEHASH ,
							 out bool aP6_isEncontrouCFE ,
							 out string aP7_Link )
		{
			this.AV9EmpRUC = aP0_EmpRUC;
			this.AV10CFEtipo = aP1_CFEtipo;
			this.AV11CFESerie = aP2_CFESerie;
			this.AV12CFENumero = aP3_CFENumero;
			this.AV13CFETotMntPagar = aP4_CFETotMntPagar;
			this.AV15CFEHASH = aP5_CFEHASH;
			this.AV8isEncontrouCFE = false ;
			this.AV16Link = "" ;
			// initialize must run first because it creates pr_default and the row buffers the
			// cursors write into.
			initialize();
			executePrivate();
			aP6_isEncontrouCFE=this.AV8isEncontrouCFE;
			aP7_Link=this.AV16Link;
		}

		public string executeUdp( string aP0_EmpRUC ,
								  short aP1_CFEtipo ,
								  string aP2_CFESerie ,
								  int aP3_CFENumero ,
								  decimal aP4_CFETotMntPagar ,
								  string aP5_CFEHASH ,
								  out bool aP6_isEncontrouCFE )
		{
			this.AV9EmpRUC = aP0_EmpRUC;
			this.AV10CFEtipo = aP1_CFEtipo;
			this.AV11CFESerie = aP2_CFESerie;
			this.AV12CFENumero = aP3_CFENumero;
			this.AV13CFETotMntPagar = aP4_CFETotMntPagar;
			this.AV15CFEHASH = aP5_CFEHASH;
			this.AV8isEncontrouCFE = false ;
			this.AV16Link = "" ;
			initialize();
			executePrivate();
			aP6_isEncontrouCFE=this.AV8isEncontrouCFE;
			aP7_Link=this.AV16Link;
			return AV16Link ;
		}

		public void executeSubmit( string aP0_EmpRUC ,
								   short aP1_CFEtipo ,
								   string aP2_CFESerie ,
								   int aP3_CFENumero ,
								   decimal aP4_CFETotMntPagar ,
								   string aP5_CFEHASH ,
								   out bool aP6_isEncontrouCFE ,
								   out string aP7_Link )
		{
			pweb007 objpweb007;
			objpweb007 = new pweb007();
			objpweb007.AV9EmpRUC = aP0_EmpRUC;
			objpweb007.AV10CFEtipo = aP1_CFEtipo;
			objpweb007.AV11CFESerie = aP2_CFESerie;
			objpweb007.AV12CFENumero = aP3_CFENumero;
			objpweb007.AV13CFETotMntPagar = aP4_CFETotMntPagar;
			objpweb007.AV15CFEHASH = aP5_CFEHASH;
			objpweb007.AV8isEncontrouCFE = false ;
			objpweb007.AV16Link = "" ;
			// The fresh instance receives the caller's submit configuration, then
			// executePrivateCatch runs it on a pool thread with the instance as callback state.
			objpweb007.context.SetSubmitInitialConfig(context);
			objpweb007.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpweb007);
			aP6_isEncontrouCFE=this.AV8isEncontrouCFE;
			aP7_Link=this.AV16Link;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pweb007) stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is logged and rethrown rather than swallowed.
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.",e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8isEncontrouCFE = false ;
			// The trimmed hash gets a trailing "%" so the LIKE matches any stored code that starts
			// with it; e.g. "AB12 " becomes "AB12%", which matches "AB12XYZ". An empty hash
			// becomes "%", which matches any non-null code.
			lV15CFEHASH = StringUtil.Concat( StringUtil.RTrim( AV15CFEHASH), "%", "");
			/* Using cursor P00EY2 */
			pr_default.execute(0, new Object[] {AV9EmpRUC, AV10CFEtipo, AV11CFESerie, AV12CFENumero, lV15CFEHASH, AV13CFETotMntPagar});
			// The loop ends when getStatus returns 101, the value this code treats as no more
			// rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each field is read from slot [0] of the arrays that getResults case 0 filled for
				// the current row.
				A1037WebCFECodSeguridad = P00EY2_A1037WebCFECodSeguridad[0];
				n1037WebCFECodSeguridad = P00EY2_n1037WebCFECodSeguridad[0];
				A1034WebCFETotMntPagar = P00EY2_A1034WebCFETotMntPagar[0];
				n1034WebCFETotMntPagar = P00EY2_n1034WebCFETotMntPagar[0];
				A1031WebCFENumero = P00EY2_A1031WebCFENumero[0];
				A1030WebCFESerie = P00EY2_A1030WebCFESerie[0];
				A1029WebCFETipo = P00EY2_A1029WebCFETipo[0];
				A1027WebEmpRuc = P00EY2_A1027WebEmpRuc[0];
				A1028WebEmpCodDGISucursal = P00EY2_A1028WebEmpCodDGISucursal[0];
				// The branch code is kept because the link is built from it.
				AV14EmpCodDGISucursal = A1028WebEmpCodDGISucursal;
				AV8isEncontrouCFE = true ;
				// One match is enough here, so the loop leaves after the first row without calling
				// readNext.
				if (true) break;
			}
			// The first cursor is closed before the fallback cursor is opened.
			pr_default.close(0);
			// The TCFE001 lookup happens only when TWEB001 had no matching row.
			if ( ! AV8isEncontrouCFE )
			{
				lV15CFEHASH = StringUtil.Concat( StringUtil.RTrim( AV15CFEHASH), "%", "");
				/* Using cursor P00EY3 */
				pr_default.execute(1, new Object[] {AV9EmpRUC, AV10CFEtipo, AV11CFESerie, AV12CFENumero, lV15CFEHASH, AV13CFETotMntPagar});
				// Unlike the first loop, this one reads every matching row, so
				// AV14EmpCodDGISucursal ends with the value from the last row read.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A273CFEHASH = P00EY3_A273CFEHASH[0];
					n273CFEHASH = P00EY3_n273CFEHASH[0];
					A74CFETotMntPagar = P00EY3_A74CFETotMntPagar[0];
					A28CFENumero = P00EY3_A28CFENumero[0];
					A27CFESerie = P00EY3_A27CFESerie[0];
					A26CFEtipo = P00EY3_A26CFEtipo[0];
					A446CFEEmpRuc = P00EY3_A446CFEEmpRuc[0];
					A447CFEEmpCodDGISucursal = P00EY3_A447CFEEmpCodDGISucursal[0];
					A1EmpCodigo = P00EY3_A1EmpCodigo[0];
					AV14EmpCodDGISucursal = A447CFEEmpCodDGISucursal;
					AV8isEncontrouCFE = true ;
					// readNext advances the cursor; without it the loop would never reach the end
					// status.
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			// The link is reset so that a miss returns "".
			AV16Link = "" ;
			if ( AV8isEncontrouCFE )
			{
				// The site key encrypts the query string below.
				GXKey = Crypto.GetSiteKey( );
				// The plain text is the page name followed by comma-separated, URL-encoded values:
				// trimmed RUC, branch, type, trimmed series, number and an empty last field; e.g.
				// RUC "R1", branch 3, type 101, series "A", number 42 give
				// "hweb002.aspxR1,3,101,A,42,".
				GXEncryptionTmp = "hweb002.aspx"+GXUtil.UrlEncode(StringUtil.RTrim(AV9EmpRUC))+","+GXUtil.UrlEncode(""+AV14EmpCodDGISucursal)+","+GXUtil.UrlEncode(""+AV10CFEtipo)+","+GXUtil.UrlEncode(StringUtil.RTrim(AV11CFESerie))+","+GXUtil.UrlEncode(""+AV12CFENumero)+","+GXUtil.UrlEncode(StringUtil.RTrim(""));
				// A 6-character checksum of that text is appended, and the result is encrypted
				// with the site key and attached after "?". The page name is part of the
				// checksummed text, so the query is tied to hweb002.aspx.
				AV16Link = "hweb002.aspx?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				// The popup parameter is appended only when pnuc120 returns true.
				if ( new pnuc120(context ).executeUdp( ) )
				{
					AV16Link = AV16Link + "&gxPopupLevel=1;";
				}
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections close only for a standalone instance; a shared context belongs to the
			// caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Each cursor column gets a one-element array that getResults overwrites row by row. The
		/// order inside each Object[] passed to DataStoreProvider must match the buf indices in
		/// getResults, nullable columns included.
		/// </summary>
		public override void initialize( )
		{
			lV15CFEHASH = "" ;
			scmdbuf = "" ;
			P00EY2_A1037WebCFECodSeguridad = new string[] {""} ;
			P00EY2_n1037WebCFECodSeguridad = new bool[] {false} ;
			P00EY2_A1034WebCFETotMntPagar = new decimal[1] ;
			P00EY2_n1034WebCFETotMntPagar = new bool[] {false} ;
			P00EY2_A1031WebCFENumero = new int[1] ;
			P00EY2_A1030WebCFESerie = new string[] {""} ;
			P00EY2_A1029WebCFETipo = new short[1] ;
			P00EY2_A1027WebEmpRuc = new string[] {""} ;
			P00EY2_A1028WebEmpCodDGISucursal = new short[1] ;
			A1037WebCFECodSeguridad = "" ;
			A1030WebCFESerie = "" ;
			A1027WebEmpRuc = "" ;
			P00EY3_A273CFEHASH = new string[] {""} ;
			P00EY3_n273CFEHASH = new bool[] {false} ;
			P00EY3_A74CFETotMntPagar = new decimal[1] ;
			P00EY3_A28CFENumero = new int[1] ;
			P00EY3_A27CFESerie = new string[] {""} ;
			P00EY3_A26CFEtipo = new short[1] ;
			P00EY3_A446CFEEmpRuc = new string[] {""} ;
			P00EY3_A447CFEEmpCodDGISucursal = new short[1] ;
			P00EY3_A1EmpCodigo = new long[1] ;
			A273CFEHASH = "" ;
			A27CFESerie = "" ;
			A446CFEEmpRuc = "" ;
			GXKey = "" ;
			GXEncryptionTmp = "" ;
			pr_default = new DataStoreProvider(context, new pweb007__default(),
				new Object[][] {
					new Object[] {
					P00EY2_A1037WebCFECodSeguridad, P00EY2_n1037WebCFECodSeguridad, P00EY2_A1034WebCFETotMntPagar, P00EY2_n1034WebCFETotMntPagar, P00EY2_A1031WebCFENumero, P00EY2_A1030WebCFESerie, P00EY2_A1029WebCFETipo, P00EY2_A1027WebEmpRuc, P00EY2_A1028WebEmpCodDGISucursal
					}
					, new Object[] {
					P00EY3_A273CFEHASH, P00EY3_n273CFEHASH, P00EY3_A74CFETotMntPagar, P00EY3_A28CFENumero, P00EY3_A27CFESerie, P00EY3_A26CFEtipo, P00EY3_A446CFEEmpRuc, P00EY3_A447CFEEmpCodDGISucursal, P00EY3_A1EmpCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10CFEtipo ;
		private short A1029WebCFETipo ;
		private short A1028WebEmpCodDGISucursal ;
		private short AV14EmpCodDGISucursal ;
		private short A26CFEtipo ;
		private short A447CFEEmpCodDGISucursal ;
		private int AV12CFENumero ;
		private int A1031WebCFENumero ;
		private int A28CFENumero ;
		private long A1EmpCodigo ;
		private decimal AV13CFETotMntPagar ;
		private decimal A1034WebCFETotMntPagar ;
		private decimal A74CFETotMntPagar ;
		private string AV9EmpRUC ;
		private string scmdbuf ;
		private string A1027WebEmpRuc ;
		private string A446CFEEmpRuc ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		/// <summary>
		/// The found flag is set by either lookup and decides whether a link is built.
		/// </summary>
		private bool AV8isEncontrouCFE ;
		private bool n1037WebCFECodSeguridad ;
		private bool n1034WebCFETotMntPagar ;
		private bool n273CFEHASH ;
		private string AV11CFESerie ;
		private string AV15CFEHASH ;
		private string AV16Link ;
		/// <summary>
		/// Holds the LIKE pattern made from the hash, the only parameter sent with a wildcard.
		/// </summary>
		private string lV15CFEHASH ;
		private string A1037WebCFECodSeguridad ;
		private string A1030WebCFESerie ;
		private string A273CFEHASH ;
		private string A27CFESerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00EY2_A1037WebCFECodSeguridad ;
		private bool[] P00EY2_n1037WebCFECodSeguridad ;
		private decimal[] P00EY2_A1034WebCFETotMntPagar ;
		private bool[] P00EY2_n1034WebCFETotMntPagar ;
		private int[] P00EY2_A1031WebCFENumero ;
		private string[] P00EY2_A1030WebCFESerie ;
		private short[] P00EY2_A1029WebCFETipo ;
		private string[] P00EY2_A1027WebEmpRuc ;
		private short[] P00EY2_A1028WebEmpCodDGISucursal ;
		private string[] P00EY3_A273CFEHASH ;
		private bool[] P00EY3_n273CFEHASH ;
		private decimal[] P00EY3_A74CFETotMntPagar ;
		private int[] P00EY3_A28CFENumero ;
		private string[] P00EY3_A27CFESerie ;
		private short[] P00EY3_A26CFEtipo ;
		private string[] P00EY3_A446CFEEmpRuc ;
		private short[] P00EY3_A447CFEEmpCodDGISucursal ;
		private long[] P00EY3_A1EmpCodigo ;
		private bool aP6_isEncontrouCFE ;
		private string aP7_Link ;
	}

	/// <summary>
	/// Supplies the SQL, parameter layout and row mapping for the two cursors; cursor 0 reads
	/// TWEB001 and cursor 1 reads TCFE001, with the same six filters.
	/// </summary>
	public class pweb007__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// The definitions are static, so they are built on the first getCursors call and then
		/// shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00EY2;
				 // Each entry gives the parameter name, SQL type, length and scale, in the order
				 // setParameters binds them; the RUC is fixed-length Char(12).
				 prmP00EY2 = new Object[] {
				new Object[] {"@AV9EmpRUC",SqlDbType.Char,12,0} ,
				new Object[] {"@AV10CFEtipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV11CFESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV12CFENumero",SqlDbType.Int,7,0} ,
				new Object[] {"@lV15CFEHASH",SqlDbType.VarChar,50,0} ,
				new Object[] {"@AV13CFETotMntPagar",SqlDbType.Decimal,18,2}
				} ;
				 Object[] prmP00EY3;
				 prmP00EY3 = new Object[] {
				new Object[] {"@AV9EmpRUC",SqlDbType.Char,12,0} ,
				new Object[] {"@AV10CFEtipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV11CFESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV12CFENumero",SqlDbType.Int,7,0} ,
				new Object[] {"@lV15CFEHASH",SqlDbType.VarChar,50,0} ,
				new Object[] {"@AV13CFETotMntPagar",SqlDbType.Decimal,18,2}
				} ;
				 def = new CursorDef[] {
					new CursorDef("P00EY2", "SELECT [WebCFECodSeguridad], [WebCFETotMntPagar], [WebCFENumero], [WebCFESerie], [WebCFETipo], [WebEmpRuc], [WebEmpCodDGISucursal] FROM [TWEB001] WITH (NOLOCK) WHERE ([WebEmpRuc] = @AV9EmpRUC and [WebCFETipo] = @AV10CFEtipo and [WebCFESerie] = @AV11CFESerie and [WebCFENumero] = @AV12CFENumero) AND ([WebCFECodSeguridad] like @lV15CFEHASH) AND ([WebCFETotMntPagar] = @AV13CFETotMntPagar) ORDER BY [WebEmpRuc], [WebCFETipo], [WebCFESerie], [WebCFENumero] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EY2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00EY3", "SELECT [CFEHASH], [CFETotMntPagar], [CFENumero], [CFESerie], [CFEtipo], [CFEEmpRuc], [CFEEmpCodDGISucursal], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE ([CFEEmpRuc] = @AV9EmpRUC and [CFEtipo] = @AV10CFEtipo and [CFESerie] = @AV11CFESerie and [CFENumero] = @AV12CFENumero) AND ([CFEHASH] like @lV15CFEHASH) AND ([CFETotMntPagar] = @AV13CFETotMntPagar) ORDER BY [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EY3,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column ordinals start at 1, and each nullable column adds a wasNull flag, so
					// buffer indices run ahead of columns; e.g. column 3 lands in buf[4]. The RUC
					// is read as a 12-character string to match its Char(12) parameter.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((decimal[]) buf[2])[0] = rslt.getDecimal(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((int[]) buf[4])[0] = rslt.getInt(3);
						((string[]) buf[5])[0] = rslt.getVarchar(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						((string[]) buf[7])[0] = rslt.getString(6, 12);
						((short[]) buf[8])[0] = rslt.getShort(7);
						return;
					// Only the hash column is nullable here, so from column 2 onward each buf
					// index equals the column number.
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((decimal[]) buf[2])[0] = rslt.getDecimal(2);
						((int[]) buf[3])[0] = rslt.getInt(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((short[]) buf[5])[0] = rslt.getShort(5);
						((string[]) buf[6])[0] = rslt.getString(6, 12);
						((short[]) buf[7])[0] = rslt.getShort(7);
						((long[]) buf[8])[0] = rslt.getLong(8);
						return;
			}
		}

		/// <summary>
		/// Positions 1 to 6 follow the order of the Object[] that executePrivate passes to
		/// pr_default.execute, and the casts must match the types placed there.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (decimal)parms[5]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (decimal)parms[5]);
						return;
			}
		}

	}

}
