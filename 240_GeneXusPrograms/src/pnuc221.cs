/*
 * Deletes the CAE rows tied to one company's tax number, across three tables, in small batches.
 * ExecutePrivate reads the company's EmpRuc, but only if the company has a row in TNUC007Produtos
 * with ProCodigo 24. It collects the CAESeq values of the TCAE001 rows with that RUC. For each
 * CAESeq it empties TCAE001RangosSucursales and TCAE001Empresas, and then deletes the TCAE001 rows
 * by RUC. Before and after this work, and on any exception, it calls pnuc229 with the company
 * code, 4 and stage 1, 2 or 3; the exception call also passes the error text.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pnuc221 : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores. IsMain is true, so
		/// cleanup later closes the connections this instance opened.
		/// </summary>
		public pnuc221( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = (IGxDataStore)context.GetDataStore("Dashboards");
			dsLogs = (IGxDataStore)context.GetDataStore("Logs");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc221( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = (IGxDataStore)context.GetDataStore("Dashboards");
			dsLogs = (IGxDataStore)context.GetDataStore("Logs");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpCodigo ,
				 string aP1_DBMS ,
				 out bool aP2_isOcorreuErro )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV23DBMS = aP1_DBMS;
			this.AV15isOcorreuErro = false ;
			initialize();
			ExecutePrivate();
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		/// <summary>
		/// Runs execute with a throwaway out field and returns the error flag directly.
		/// </summary>
		public bool executeUdp( long aP0_EmpCodigo ,
					string aP1_DBMS )
		{
			execute(aP0_EmpCodigo, aP1_DBMS, out aP2_isOcorreuErro);
			return AV15isOcorreuErro ;
		}

		/// <summary>
		/// Sets the inputs and hands them to SubmitImpl without calling initialize here. The out
		/// value is read as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
					   string aP1_DBMS ,
					   out bool aP2_isOcorreuErro )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV23DBMS = aP1_DBMS;
			this.AV15isOcorreuErro = false ;
			SubmitImpl();
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		/// <summary>
		/// Any exception from lookup or deletion is caught, so callers learn of failure only
		/// through the flag. The catch skips the stage-2 call, which follows the deletes. cleanup
		/// runs after both paths.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				// AV14ErroDsc is still empty here, because initialize has just cleared it.
				new GeneXus.Programs.pnuc229(context).execute(  AV11EmpCodigo,  4,  1,  AV14ErroDsc) ;
				AV15isOcorreuErro = false;
				/* Using cursor P00MO2 */
				pr_default.execute(0, new Object[] {AV11EmpCodigo});
				// P00MO2 is a TOP 1 query and the loop breaks after one row, so at most one
				// company row is read. If no row exists, AV13EmpRuc stays empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00MO2_A1EmpCodigo[0];
					A156EmpRuc = P00MO2_A156EmpRuc[0];
					/* Using cursor P00MO3 */
					pr_default.execute(1, new Object[] {A1EmpCodigo});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A169ProCodigo = P00MO3_A169ProCodigo[0];
						// AV13EmpRuc is copied only when the company also has a row with ProCodigo
						// 24. Otherwise it stays empty and nothing is deleted below, as an empty RUC
						// would match the CAEs of other companies.
						AV13EmpRuc = A156EmpRuc;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(1);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// The sequence list is filled before any delete runs, while the TCAE001 rows still
				// exist. Deleting TCAE001 first would leave no CAESeq values to find the related
				// rows.
				AV22CollCAESeq.Clear();
				AV20CAESeq = 0;
				/* Using cursor P00MO4 */
				pr_default.execute(2, new Object[] {AV13EmpRuc});
				// The query reads every TCAE001 row with the RUC and keeps only CAESeq. Serie and
				// Id are fetched but not used afterwards.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A469CAERuc = P00MO4_A469CAERuc[0];
					A149CAESerie = P00MO4_A149CAESerie[0];
					A148CAEId = P00MO4_A148CAEId[0];
					A30CAESeq = P00MO4_A30CAESeq[0];
					AV22CollCAESeq.Add(A30CAESeq, 0);
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// An empty or blank RUC skips every delete, though the cursor above still ran with
				// it.
				if ( String.IsNullOrEmpty(StringUtil.Trim( AV13EmpRuc)) )
				{
				}
				else if ( StringUtil.StrCmp(AV23DBMS, "sqlserver") == 0 )
				{
					// The collection is indexed from 1 up to Count, so an empty collection skips
					// straight to the TCAE001 delete.
					AV27GXV1 = 1;
					while ( AV27GXV1 <= AV22CollCAESeq.Count )
					{
						AV20CAESeq = ((long)(AV22CollCAESeq.GetNumeric(AV27GXV1)));
						// The T-SQL loop deletes up to 100 rows per statement until @@ROWCOUNT
						// reports 0. This keeps each delete small instead of removing all matches
						// at once.
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
						// CAESeq is formatted as a whole number and trimmed. For example, 42 gives
						// "WHERE CAESeq=42", so no quoting is needed.
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCAE001RangosSucursales WHERE CAESeq=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV20CAESeq), 10, 0)) + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "END" + "";
						cmdBuffer=" " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCAE001Empresas WHERE CAESeq=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV20CAESeq), 10, 0)) + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "END" + "";
						cmdBuffer=" " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV27GXV1 = (int)(AV27GXV1+1);
					}
					// TCAE001 rows go last, after the rows in the other two tables that share
					// their CAESeq values.
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					// The RUC is a string, so embedded quotes are doubled before it is placed in
					// the literal.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCAE001 WHERE CAERuc='" + EscapeSqlLiteral( AV13EmpRuc) + "'" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "END" + "";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				else
				{
					// This branch is used for any DBMS value other than "sqlserver", and it sends
					// a PL/SQL block. The match is exact, so case or spacing differences also land
					// here.
					AV28GXV2 = 1;
					while ( AV28GXV2 <= AV22CollCAESeq.Count )
					{
						AV20CAESeq = ((long)(AV22CollCAESeq.GetNumeric(AV28GXV2)));
						AV18SQL = "BEGIN" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "		DELETE TCAE001RangosSucursales" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "		WHERE CAESeq=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV20CAESeq), 10, 0)) + StringUtil.NewLine( );
						// rownum < 100 removes at most 99 rows per pass. The loop exits once a
						// pass deletes nothing.
						AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "END" + "";
						cmdBuffer=" " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "BEGIN" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "		DELETE TCAE001Empresas" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "		WHERE CAESeq=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV20CAESeq), 10, 0)) + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
						AV18SQL = AV18SQL + "END" + "";
						cmdBuffer=" " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV28GXV2 = (int)(AV28GXV2+1);
					}
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCAE001" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE CAERuc='" + EscapeSqlLiteral( AV13EmpRuc) + "'" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "END" + "";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				// Reached only if every delete succeeded.
				new GeneXus.Programs.pnuc229(context).execute(  AV11EmpCodigo,  4,  2,  AV14ErroDsc) ;
			}
			catch(Exception e)
			{
				// Message, stack trace and inner exception are joined with no separator between
				// them.
				AV14ErroDsc = "Exception: " + e.Message + e.StackTrace + e.InnerException;
				AV15isOcorreuErro = true;
				new GeneXus.Programs.pnuc229(context).execute(  AV11EmpCodigo,  4,  3,  AV14ErroDsc) ;
			}
			cleanup();
		}

		/// <summary>
		/// Doubles each single quote, so a'b becomes a''b. A null input comes back as null.
		/// </summary>
		private static string EscapeSqlLiteral( string value )
		{
			return (value == null) ? value : value.Replace("'", "''");
		}

		/// <summary>
		/// CloseCursors runs first. Connections close only for the standalone constructor; ExitApp
		/// runs in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Must run before ExecutePrivate. The one-element arrays are the buffers that getResults
		/// fills. Their order per cursor (0, 1, 2) and per column must match the buf indices in
		/// getResults.
		/// </summary>
		public override void initialize( )
		{
			AV14ErroDsc = "";
			P00MO2_A1EmpCodigo = new long[1] ;
			P00MO2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			P00MO3_A1EmpCodigo = new long[1] ;
			P00MO3_A169ProCodigo = new long[1] ;
			AV13EmpRuc = "";
			AV22CollCAESeq = new GxSimpleCollection<long>();
			P00MO4_A469CAERuc = new string[] {""} ;
			P00MO4_A149CAESerie = new string[] {""} ;
			P00MO4_A148CAEId = new long[1] ;
			P00MO4_A30CAESeq = new long[1] ;
			A469CAERuc = "";
			A149CAESerie = "";
			AV18SQL = "";
			cmdBuffer = "";
			pr_default = new DataStoreProvider(context, new pnuc221__default(),
				new Object[][] {
					new Object[] {
					P00MO2_A1EmpCodigo, P00MO2_A156EmpRuc
					}
					, new Object[] {
					P00MO3_A1EmpCodigo, P00MO3_A169ProCodigo
					}
					, new Object[] {
					P00MO4_A469CAERuc, P00MO4_A149CAESerie, P00MO4_A148CAEId, P00MO4_A30CAESeq
					}
				}
			);
		}

		/// <summary>
		/// 1-based index into AV22CollCAESeq on the sqlserver path.
		/// </summary>
		private int AV27GXV1 ;
		/// <summary>
		/// 1-based index into AV22CollCAESeq on the other DBMS path.
		/// </summary>
		private int AV28GXV2 ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long AV20CAESeq ;
		private long A148CAEId ;
		private long A30CAESeq ;
		private string A156EmpRuc ;
		private string AV13EmpRuc ;
		private string A469CAERuc ;
		private string cmdBuffer ;
		private bool AV15isOcorreuErro ;
		private string AV23DBMS ;
		private string AV14ErroDsc ;
		private string A149CAESerie ;
		private string AV18SQL ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00MO2_A1EmpCodigo ;
		private string[] P00MO2_A156EmpRuc ;
		private long[] P00MO3_A1EmpCodigo ;
		private long[] P00MO3_A169ProCodigo ;
		private GxSimpleCollection<long> AV22CollCAESeq ;
		private string[] P00MO4_A469CAERuc ;
		private string[] P00MO4_A149CAESerie ;
		private long[] P00MO4_A148CAEId ;
		private long[] P00MO4_A30CAESeq ;
		private GxCommand RGZ;
		/// <summary>
		/// Only the out target for executeUdp; its value is otherwise unused.
		/// </summary>
		private bool aP2_isOcorreuErro ;
	}

	/// <summary>
	/// Defines the three read cursors and copies each fetched row into the buffers registered in
	/// initialize.
	/// </summary>
	public class pnuc221__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Definitions are built before the cursor array, and each index matches the
			// pr_default.execute index in ExecutePrivate.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so it is built once, on the first call, and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00MO2;
				 prmP00MO2 = new Object[] {
				new ParDef("@AV11EmpCodigo",GXType.Int64,10,0)
				};
				 Object[] prmP00MO3;
				 prmP00MO3 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				};
				 Object[] prmP00MO4;
				 prmP00MO4 = new Object[] {
				new ParDef("@AV13EmpRuc",GXType.NChar,12,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00MO2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MO2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00MO3", "SELECT TOP 1 [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [ProCodigo] = 24 ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MO3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00MO4", "SELECT [CAERuc], [CAESerie], [CAEId], [CAESeq] FROM [TCAE001] WITH (NOLOCK) WHERE [CAERuc] = @AV13EmpRuc ORDER BY [CAERuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MO4,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
			// Column positions are 1-based in rslt but 0-based in buf. Each case writes only
			// element 0, since one row is buffered at a time.
			switch ( cursor )
			{
						case 0 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((string[]) buf[1])[0] = rslt.getString(2, 12);
							return;
						case 1 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							return;
						case 2 :
							((string[]) buf[0])[0] = rslt.getString(1, 12);
							((string[]) buf[1])[0] = rslt.getVarchar(2);
							((long[]) buf[2])[0] = rslt.getLong(3);
							((long[]) buf[3])[0] = rslt.getLong(4);
							return;
			}
		}

		public override void setParameters( int cursor ,
				IFieldSetter stmt ,
				Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}
