/*
 * Sets the block type, the release date and the state "B" on the BlackList row whose BlkEmail
 * equals the given address, using the Default data store. The execute entry point stores the
 * arguments in fields, resets buffers in initialize and runs ExecutePrivate. ExecutePrivate reads
 * the row under an update lock with cursor 0, writes it back with cursor 1 and then calls cleanup
 * to commit and close. Any exception is caught and returned as text in the last out parameter
 * instead of being thrown. An empty string means none was caught, which is also the result when no
 * row matched.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.blacklistemails {
	public class atualizaremail : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and because
		/// IsMain is true, cleanup will also close the connections.
		/// </summary>
		public atualizaremail( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = (IGxDataStore)context.GetDataStore("Dashboards");
			dsLogs = (IGxDataStore)context.GetDataStore("Logs");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context and leaves its connections open for
		/// the caller, since IsMain is false.
		/// </summary>
		public atualizaremail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = (IGxDataStore)context.GetDataStore("Dashboards");
			dsLogs = (IGxDataStore)context.GetDataStore("Logs");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
		}

		/// <summary>
		/// The input fields are set before initialize, which resets only the exception text and the
		/// cursor buffers, so the arguments survive into ExecutePrivate.
		/// </summary>
		public void execute( string aP0_BlkEmail ,
                             short aP1_BlkTipo ,
                             DateTime aP2_BlkFechaLiberacion ,
                             out string aP3_Exception )
		{
			this.AV9BlkEmail = aP0_BlkEmail;
			this.AV10BlkTipo = aP1_BlkTipo;
			this.AV11BlkFechaLiberacion = aP2_BlkFechaLiberacion;
			this.AV8Exception = "" ;
			initialize();
			ExecutePrivate();
			aP3_Exception=this.AV8Exception;
		}

		/// <summary>
		/// Returns the exception text directly; the out value from execute is parked in the
		/// aP3_Exception field only because execute needs a target for it.
		/// </summary>
		public string executeUdp( string aP0_BlkEmail ,
                                  short aP1_BlkTipo ,
                                  DateTime aP2_BlkFechaLiberacion )
		{
			this.execute(aP0_BlkEmail, aP1_BlkTipo, aP2_BlkFechaLiberacion, out aP3_Exception);
			return AV8Exception ;
		}

		/// <summary>
		/// Takes the same inputs and output as execute, but hands control to SubmitImpl instead of
		/// calling initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_BlkEmail ,
                                   short aP1_BlkTipo ,
                                   DateTime aP2_BlkFechaLiberacion ,
                                   out string aP3_Exception )
		{
			this.AV9BlkEmail = aP0_BlkEmail;
			this.AV10BlkTipo = aP1_BlkTipo;
			this.AV11BlkFechaLiberacion = aP2_BlkFechaLiberacion;
			this.AV8Exception = "" ;
			SubmitImpl();
			aP3_Exception=this.AV8Exception;
		}

		protected override void ExecutePrivate( )
		{
			AV8Exception = "";
			try
			{
				// The select is TOP 1 WITH (UPDLOCK), so at most one row is read and it stays
				// locked for the update that follows.
				AV12GXLvl5 = 0;
				/* Using cursor P01CF2 */
				pr_default.execute(0, new Object[] {AV9BlkEmail});
				// Status 101 means the cursor has no current row, so an unknown address skips the
				// loop and leaves the table untouched.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// The row's values are copied out of the single-element buffers that
					// getResults fills for cursor 0.
					A2068BlkEmail = P01CF2_A2068BlkEmail[0];
					A2069BlkTipo = P01CF2_A2069BlkTipo[0];
					n2069BlkTipo = P01CF2_n2069BlkTipo[0];
					A2072BlkFechaLiberacion = P01CF2_A2072BlkFechaLiberacion[0];
					n2072BlkFechaLiberacion = P01CF2_n2072BlkFechaLiberacion[0];
					A2197BlkEstado = P01CF2_A2197BlkEstado[0];
					AV12GXLvl5 = 1;
					// Clearing the n flags makes the update send the new type and date as values
					// rather than NULL.
					A2069BlkTipo = AV10BlkTipo;
					n2069BlkTipo = false;
					A2072BlkFechaLiberacion = AV11BlkFechaLiberacion;
					n2072BlkFechaLiberacion = false;
					A2197BlkEstado = "B";
					/* Using cursor P01CF3 */
					pr_default.execute(1, new Object[] {n2069BlkTipo, A2069BlkTipo, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2197BlkEstado, A2068BlkEmail});
					pr_default.close(1);
					// Marks BlackList as changed so cached query results for that table are not
					// reused.
					pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
					// Only the first row is processed; the loop is left without any readNext.
					if (true) break;
				}
				pr_default.close(0);
			}
			catch(Exception ex)
			{
				// The full exception text becomes the output, and control still falls through to
				// cleanup.
				AV8Exception = ex.ToString();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes before the cursors are closed. It runs on both the normal and the
			// caught-exception path, so an update that already ran is committed even when a later
			// step threw.
			context.CommitDataStores("blacklistemails.atualizaremail",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8Exception = "";
			P01CF2_A2068BlkEmail = new string[] {""} ;
			P01CF2_A2069BlkTipo = new short[1] ;
			P01CF2_n2069BlkTipo = new bool[] {false} ;
			P01CF2_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
			P01CF2_n2072BlkFechaLiberacion = new bool[] {false} ;
			P01CF2_A2197BlkEstado = new string[] {""} ;
			A2068BlkEmail = "";
			A2072BlkFechaLiberacion = DateTime.MinValue;
			A2197BlkEstado = "";
			// The order of the output buffers here must match the buf indexes used by getResults
			// for cursor 0. Cursors 1 and 2 return no rows, so their buffer lists are empty.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.blacklistemails.atualizaremail__default(),
				new Object[][] {
					new Object[] {
					P01CF2_A2068BlkEmail, P01CF2_A2069BlkTipo, P01CF2_n2069BlkTipo, P01CF2_A2072BlkFechaLiberacion, P01CF2_n2072BlkFechaLiberacion, P01CF2_A2197BlkEstado
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV10BlkTipo ;
		private short AV12GXLvl5 ;
		private short A2069BlkTipo ;
		private DateTime AV11BlkFechaLiberacion ;
		private DateTime A2072BlkFechaLiberacion ;
		private bool n2069BlkTipo ;
		private bool n2072BlkFechaLiberacion ;
		private string AV8Exception ;
		private string AV9BlkEmail ;
		private string A2068BlkEmail ;
		private string A2197BlkEstado ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01CF2_A2068BlkEmail ;
		private short[] P01CF2_A2069BlkTipo ;
		private bool[] P01CF2_n2069BlkTipo ;
		private DateTime[] P01CF2_A2072BlkFechaLiberacion ;
		private bool[] P01CF2_n2072BlkFechaLiberacion ;
		private string[] P01CF2_A2197BlkEstado ;
		private string aP3_Exception ;
	}

}

namespace GeneXus.Programs.blacklistemails {
	/// <summary>
	/// Supplies the SQL text and parameter definitions for three cursors, indexed as the procedure
	/// uses them: 0 is the locked select, and 1 and 2 are updates.
	/// </summary>
	public class atualizaremail__default : DataStoreHelperBase, IDataStoreHelper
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
		/// <summary>
		/// def is static and is built once, by the first call that finds it null; after that it is
		/// shared by all instances.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01CF2 ;
				 prmP01CF2 = new Object[] {
				 new ParDef("@AV9BlkEmail",GXType.VarChar,100,0)
				 } ;
				 Object[] prmP01CF3 ;
				 prmP01CF3 = new Object[] {
				 new ParDef("@BlkTipo",GXType.Int16,1,0){Nullable=true} ,
				 new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
				 new ParDef("@BlkEstado",GXType.VarChar,1,0) ,
				 new ParDef("@BlkEmail",GXType.VarChar,100,0)
				 } ;
				 Object[] prmP01CF4 ;
				 prmP01CF4 = new Object[] {
				 new ParDef("@BlkTipo",GXType.Int16,1,0){Nullable=true} ,
				 new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
				 new ParDef("@BlkEstado",GXType.VarChar,1,0) ,
				 new ParDef("@BlkEmail",GXType.VarChar,100,0)
				 } ;
				 def = new CursorDef[] {
					new CursorDef("P01CF2", "SELECT TOP 1 [BlkEmail], [BlkTipo], [BlkFechaLiberacion], [BlkEstado] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV9BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CF2,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P01CF3", "UPDATE [BlackList] SET [BlkTipo]=@BlkTipo, [BlkFechaLiberacion]=@BlkFechaLiberacion, [BlkEstado]=@BlkEstado  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CF3)
					,new CursorDef("P01CF4", "UPDATE [BlackList] SET [BlkTipo]=@BlkTipo, [BlkFechaLiberacion]=@BlkFechaLiberacion, [BlkEstado]=@BlkEstado  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CF4)
				 };
			}
		}

		/// <summary>
		/// Copies one row of cursor 0 into the buffers. Columns 1 to 4 are BlkEmail, BlkTipo,
		/// BlkFechaLiberacion and BlkEstado, and the wasNull flags for the two nullable columns go
		/// to indexes 2 and 4.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					return;
			}
		}

		/// <summary>
		/// Parameter binding is left to the base class, driven by the ParDef lists in def.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
