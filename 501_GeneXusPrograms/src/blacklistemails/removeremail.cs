/*
 * Marks a blacklisted e-mail with state "D" and clears its release date. ExecutePrivate reads the
 * BlackList row for the given e-mail through a select cursor and copies its columns out of the
 * buffers that initialize registered. It changes two of those values and writes them back through
 * an update cursor, then stops after that first row. An exception is caught and handed back as
 * text through the out parameter, and cleanup then commits and closes cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails
{
	public class removeremail : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and data stores and sets IsMain, so cleanup also
		/// closes the connections.
		/// </summary>
		public removeremail( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called from another program: shares the caller's context and leaves IsMain false, so
		/// cleanup leaves that context's connections open.
		/// </summary>
		public removeremail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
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

		/// <summary>
		/// Returns the exception text instead of using an out parameter; an empty string means no
		/// exception was caught.
		/// </summary>
		public string executeUdp( string aP0_BlkEmail )
		{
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
			AV9Exception = "";
			try
			{
				/* Using cursor P01CU2 */
				pr_default.execute(0, new Object[] {AV8BlkEmail});
				// 101 is the status the loop treats as no more rows; with no matching e-mail the
				// body never runs and nothing is updated.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2068BlkEmail = P01CU2_A2068BlkEmail[0];
					A2197BlkEstado = P01CU2_A2197BlkEstado[0];
					A2072BlkFechaLiberacion = P01CU2_A2072BlkFechaLiberacion[0];
					n2072BlkFechaLiberacion = P01CU2_n2072BlkFechaLiberacion[0];
					// The values just read are overwritten here; of the read row, only the e-mail
					// key reaches the update below.
					A2197BlkEstado = "D";
					A2072BlkFechaLiberacion = DateTime.MinValue;
					// The null flag sits just before the date it belongs to in the parameter
					// array, matching the update's Nullable date parameter.
					n2072BlkFechaLiberacion = false;
					/* Using cursor P01CU3 */
					pr_default.execute(1, new Object[] {A2197BlkEstado, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2068BlkEmail});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
					// Only the first matching row is handled, though the update's WHERE clause
					// matches every row with that e-mail.
					if (true) break;
				}
				pr_default.close(0);
			}
			catch ( Exception e )
			{
				AV9Exception = e.ToString();
			}
			// Reached after both the normal and the caught-exception path, so the commit in
			// cleanup runs either way.
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("blacklistemails.removeremail", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9Exception = "";
			P01CU2_A2068BlkEmail = new string[] {""} ;
			P01CU2_A2197BlkEstado = new string[] {""} ;
			P01CU2_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
			P01CU2_n2072BlkFechaLiberacion = new bool[] {false} ;
			A2068BlkEmail = "";
			A2197BlkEstado = "";
			A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
			// Buffer arrays are grouped per cursor in cursor order; the first group must list the
			// columns in the order getResults fills them.
			pr_default = new DataStoreProvider(context, new removeremail__default(),
				new Object[][] {
					new Object[] {
					P01CU2_A2068BlkEmail, P01CU2_A2197BlkEstado, P01CU2_A2072BlkFechaLiberacion, P01CU2_n2072BlkFechaLiberacion
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private DateTime A2072BlkFechaLiberacion ;
		private bool n2072BlkFechaLiberacion ;
		private string AV9Exception ;
		private string AV8BlkEmail ;
		private string A2068BlkEmail ;
		private string A2197BlkEstado ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01CU2_A2068BlkEmail ;
		private string[] P01CU2_A2197BlkEstado ;
		private DateTime[] P01CU2_A2072BlkFechaLiberacion ;
		private bool[] P01CU2_n2072BlkFechaLiberacion ;
		private string aP1_Exception ;
	}

	/// <summary>
	/// Describes the statements used by removeremail: index 0 is the e-mail select and index 1 the
	/// update, matching the indexes passed to pr_default.execute.
	/// </summary>
	public class removeremail__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01CU2;
				prmP01CU2 = new Object[] {
				new ParDef("@AV8BlkEmail",GXType.NVarChar,100,0)
				};
				Object[] prmP01CU3;
				prmP01CU3 = new Object[] {
				new ParDef("@BlkEstado",GXType.NVarChar,1,0) ,
				new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@BlkEmail",GXType.NVarChar,100,0)
				};
				def= new CursorDef[] {
					new CursorDef("P01CU2", "SELECT [BlkEmail], [BlkEstado], [BlkFechaLiberacion] FROM [BlackList] WHERE [BlkEmail] = @AV8BlkEmail ORDER BY [BlkEmail] OPTION (OPTIMIZE FOR (@AV8BlkEmail = '')) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CU2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01CU3", "UPDATE [BlackList] SET [BlkEstado]=@BlkEstado, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK , prmP01CU3)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 3 go to buffers 0 to 2 in select order, and buffer 3 records
				// whether the release date column was null.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					break;
			}
		}

		 void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                                                 Object[] parms )
		{
			base.setParameters(cursor ,stmt ,parms);
		}

	}

}
