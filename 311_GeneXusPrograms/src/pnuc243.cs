/*
 * Writes a new EmpVOCChave value into the TNUC007RUT row for a given RUC, but only when that
 * company has a TNUC007Produtos row with ProCodigo 24. pnuc243 drives the work, and
 * pnuc243__default supplies the SQL cursors and copies the select's columns into one-element
 * arrays that pnuc243 reads. execute stores the two arguments, then initialize builds the provider
 * and buffers. ExecutePrivate runs the select, then the update, and finally cleanup, which
 * commits.
 */
using System;
using System.Web.UI;
using System.Data.SqlTypes;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GeneXus.Web.Controls;
using GeneXus.Web.UI;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pnuc243 : GXProcedure
	{
		  /// <summary>
		  /// Standalone use: builds its own context and sets IsMain, so cleanup also closes the
		  /// connections.
		  /// </summary>
		  public pnuc243( )
		  {
			   context = new GxContext(  );
			   DataStoreUtil.LoadDataStores( context);
			   dsDashboards = context.GetDataStore("Dashboards");
			   dsLogs = context.GetDataStore("Logs");
			   dsDefault = context.GetDataStore("Default");
			   IsMain = true;
			   context.SetDefaultTheme("Blank", false);
		  }

		  /// <summary>
		  /// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's
		  /// connections open.
		  /// </summary>
		  public pnuc243( IGxContext context )
		  {
			   this.context = context;
			   IsMain = false;
			   dsDashboards = context.GetDataStore("Dashboards");
			   dsLogs = context.GetDataStore("Logs");
			   dsDefault = context.GetDataStore("Default");
		  }

		  /// <summary>
		  /// Arguments are stored before initialize and ExecutePrivate because the cursor
		  /// parameters read these fields.
		  /// </summary>
		  public void execute(string aP0_EmpRUC ,
							  string aP1_EmpVOCChave )
		  {
			   AV8EmpRUC = aP0_EmpRUC;
			   AV9EmpVOCChave = aP1_EmpVOCChave;
			   initialize();
			   ExecutePrivate();
		  }

		  /// <summary>
		  /// Only stores the arguments; running the work is left to the base class's SubmitImpl.
		  /// </summary>
		  public void executeSubmit(string aP0_EmpRUC ,
							  string aP1_EmpVOCChave )
		  {
			   AV8EmpRUC = aP0_EmpRUC;
			   AV9EmpVOCChave = aP1_EmpVOCChave;
			   SubmitImpl();
		  }

		  protected override void ExecutePrivate()
		  {
			   /* Using cursor P00O92 */
			   pr_default.execute(0, new Object[] {AV8EmpRUC});
			   // Status 101 marks no more rows. With TOP 1 and the break, the body runs at most
			   // once. If no row matches, nothing is updated, but cleanup still runs.
			   while ( (pr_default.getStatus(0) != 101) )
			   {
					A1EmpCodigo = P00O92_A1EmpCodigo[0];
					A169ProCodigo = P00O92_A169ProCodigo[0];
					A156EmpRuc = P00O92_A156EmpRuc[0];
					A1518EmpVOCChave = P00O92_A1518EmpVOCChave[0];
					n1518EmpVOCChave = P00O92_n1518EmpVOCChave[0];
					A156EmpRuc = P00O92_A156EmpRuc[0];
					A1518EmpVOCChave = P00O92_A1518EmpVOCChave[0];
					n1518EmpVOCChave = P00O92_n1518EmpVOCChave[0];
					// The fetched key is replaced by the argument. The null flag is cleared, so
					// the parameter goes as a value even when the argument is empty.
					A1518EmpVOCChave = AV9EmpVOCChave;
					n1518EmpVOCChave = false;
					/* Using cursor P00O93 */
					pr_default.execute(1, new Object[] {n1518EmpVOCChave, A1518EmpVOCChave, A156EmpRuc});
					pr_default.close(1);
					// Flags TNUC007RUT as changed in the provider's smart cache after the write.
					pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
					break;
				}
				pr_default.close(0);
				cleanup();
		  }

		  public override void cleanup( )
		  {
			   // The update is committed only here, so skipping cleanup would leave it
			   // uncommitted.
			   context.CommitDataStores( "pnuc243",pr_default);
			   CloseCursors();
			   if ( IsMain )
			   {
				   context.CloseConnections();
			   }
			   ExitApp();
		  }

		  /// <summary>
		  /// The buffers have one element because each fetch holds one row. The outer array's order
		  /// follows the cursor indexes: cursor 0 gets result buffers, and the update cursors get
		  /// none.
		  /// </summary>
		  public override void initialize( )
		  {
			   P00O92_A1EmpCodigo = new long[1] ;
			   P00O92_A169ProCodigo = new long[1] ;
			   P00O92_A156EmpRuc = new string[] {""} ;
			   P00O92_A1518EmpVOCChave = new string[] {""} ;
			   P00O92_n1518EmpVOCChave = new bool[] {false} ;
			   A156EmpRuc = "";
			   A1518EmpVOCChave = "";
			   pr_default = new DataStoreProvider(context, new pnuc243__default(),
				  new Object[][] {
				  new Object[] {
				  P00O92_A1EmpCodigo, P00O92_A169ProCodigo, P00O92_A156EmpRuc, P00O92_A1518EmpVOCChave, P00O92_n1518EmpVOCChave
				  }
				  , new Object[] {
				  }
				  , new Object[] {
				  }
				  }
			   );
		  }

		  private long A1EmpCodigo ;
		  private long A169ProCodigo ;
		  private string AV8EmpRUC ;
		  private string A156EmpRuc ;
		  private bool n1518EmpVOCChave ;
		  private string AV9EmpVOCChave ;
		  private string A1518EmpVOCChave ;
		  private IGxDataStore dsDashboards ;
		  private IGxDataStore dsLogs ;
		  private IGxDataStore dsDefault ;
		  private IDataStoreProvider pr_default ;
		  private long[] P00O92_A1EmpCodigo ;
		  private long[] P00O92_A169ProCodigo ;
		  private string[] P00O92_A156EmpRuc ;
		  private string[] P00O92_A1518EmpVOCChave ;
		  private bool[] P00O92_n1518EmpVOCChave ;
	}

	public class pnuc243__default : DataStoreHelperBase, IDataStoreHelper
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

		/// <summary>
		/// Static, so it is built on the first getCursors call and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			 if ( def == null )
			 {
				  Object[] prmP00O92;
				  prmP00O92 = new Object[] {
				  new ParDef("@AV8EmpRUC",GXType.Char,12,0)
				  };
				  Object[] prmP00O93;
				  prmP00O93 = new Object[] {
				  new ParDef("@EmpVOCChave",GXType.VarChar,100,0){Nullable=true} ,
				  new ParDef("@EmpRuc",GXType.Char,12,0)
				  };
				  Object[] prmP00O94;
				  prmP00O94 = new Object[] {
				  new ParDef("@EmpVOCChave",GXType.VarChar,100,0){Nullable=true} ,
				  new ParDef("@EmpRuc",GXType.Char,12,0)
				  };
				  // UPDLOCK on T3 locks the matched RUT row from the read until the commit; the
				  // other two tables are read with NOLOCK.
				  def = new CursorDef[] {
					  new CursorDef("P00O92", "SELECT TOP 1 T1.[EmpCodigo], T1.[ProCodigo], T2.[EmpRuc], T3.[EmpVOCChave] FROM (([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [TNUC007RUT] T3 WITH (UPDLOCK) ON T3.[EmpRuc] = T2.[EmpRuc]) WHERE (T2.[EmpRuc] = @AV8EmpRUC) AND (T1.[ProCodigo] = 24) ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00O92,1, GxCacheFrequency.OFF ,true,true )
					 ,new CursorDef("P00O93", "UPDATE [TNUC007RUT] SET [EmpVOCChave]=@EmpVOCChave  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK,prmP00O93)
					 ,new CursorDef("P00O94", "UPDATE [TNUC007RUT] SET [EmpVOCChave]=@EmpVOCChave  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK,prmP00O94)
				  };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// The buffer order matches the initialize list. wasNull(4) records a NULL
					// EmpVOCChave separately from the empty string it is read as.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 12);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
			}
		}

              /// <summary>
              /// Parameters are bound by the base class from the ParDef lists.
              /// </summary>
              public void setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
              {
				base.setParameters(cursor, stmt, parms);
              }

	}

}
