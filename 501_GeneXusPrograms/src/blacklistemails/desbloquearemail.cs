/*
 * Releases one address from the BlackList table. ExecutePrivate reads the row whose BlkEmail
 * equals the given address under an update lock, then sets its state to "D", its release date to
 * the value pnuc140 hands back and its type to 0, and cleanup commits. The companion
 * desbloquearemail__default class defines the cursors by index: 0 is the locked SELECT and 1 is
 * the UPDATE. It also maps the SELECT's columns into the one-element arrays that initialize
 * registers with the provider, so initialize must run before ExecutePrivate. When no row matches,
 * nothing is written, but the call still commits and exits.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Programs;
namespace GeneXus.Programs.blacklistemails
{
	public class desbloquearemail : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates its own context and loads the data stores, and setting
		/// IsMain to true makes cleanup close the connections at the end.
		/// </summary>
		public desbloquearemail( )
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
		/// Nested entry: it reuses the caller's context, and IsMain false leaves the connections
		/// open for the caller after cleanup.
		/// </summary>
		public desbloquearemail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The address must be stored before ExecutePrivate runs, because it is passed as the only
		/// parameter of the SELECT cursor.
		/// </summary>
		public void execute( string aP0_BklEmail )
		{
			this.AV8BklEmail = aP0_BklEmail;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the address and hands the run to SubmitImpl instead of calling initialize and
		/// ExecutePrivate here.
		/// </summary>
		public void executeSubmit( string aP0_BklEmail )
		{
			this.AV8BklEmail = aP0_BklEmail;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The type written back is always this 0, whatever value the row held.
			AV9BlkTipo = 0;
			/* Using cursor P01MC2 */
			pr_default.execute(0, new Object[] {AV8BklEmail});
			// The loop runs until the cursor reports status 101, but the break after the first
			// update means at most one row is changed, even if several rows share the address.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2068BlkEmail = P01MC2_A2068BlkEmail[0];
				A2197BlkEstado = P01MC2_A2197BlkEstado[0];
				A2072BlkFechaLiberacion = P01MC2_A2072BlkFechaLiberacion[0];
				n2072BlkFechaLiberacion = P01MC2_n2072BlkFechaLiberacion[0];
				A2069BlkTipo = P01MC2_A2069BlkTipo[0];
				n2069BlkTipo = P01MC2_n2069BlkTipo[0];
				A2197BlkEstado = "D";
				// pnuc140 returns the date through an out parameter, so the copy into GXt_dtime1
				// before the call has no effect. Clearing the null flag afterwards makes the
				// UPDATE store a value instead of NULL.
				GXt_dtime1 = A2072BlkFechaLiberacion;
				new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
				A2072BlkFechaLiberacion = GXt_dtime1;
				n2072BlkFechaLiberacion = false;
				A2069BlkTipo = AV9BlkTipo;
				n2069BlkTipo = false;
				/* Using cursor P01MC3 */
				pr_default.execute(1, new Object[] {A2197BlkEstado, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, n2069BlkTipo, A2069BlkTipo, A2068BlkEmail});
				pr_default.close(1);
				// Marks the BlackList table as changed in the smart cache, so cached reads of it
				// are not reused.
				pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Commits the pending update and closes the cursors; only the standalone instance also
		/// closes the connections.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("blacklistemails.desbloquearemail", pr_default);
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// These one-element buffers are filled by getResults for cursor 0, and their order in
			// the provider array below must match the buf indexes used there.
			P01MC2_A2068BlkEmail = new string[] {""} ;
			P01MC2_A2197BlkEstado = new string[] {""} ;
			P01MC2_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
			P01MC2_n2072BlkFechaLiberacion = new bool[] {false} ;
			P01MC2_A2069BlkTipo = new short[1] ;
			P01MC2_n2069BlkTipo = new bool[] {false} ;
			A2068BlkEmail = "";
			A2197BlkEstado = "";
			A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			// The outer array has one entry per cursor index. The UPDATE cursor returns no rows,
			// so its entry is empty.
			pr_default = new DataStoreProvider(context, new desbloquearemail__default(),
				new Object[][] {
					new Object[] {
					P01MC2_A2068BlkEmail, P01MC2_A2197BlkEstado, P01MC2_A2072BlkFechaLiberacion, P01MC2_n2072BlkFechaLiberacion, P01MC2_A2069BlkTipo, P01MC2_n2069BlkTipo
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV9BlkTipo ;
		private short A2069BlkTipo ;
		private DateTime A2072BlkFechaLiberacion ;
		private DateTime GXt_dtime1 ;
		private bool n2072BlkFechaLiberacion ;
		private bool n2069BlkTipo ;
		private string AV8BklEmail ;
		private string A2068BlkEmail ;
		private string A2197BlkEstado ;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P01MC2_A2068BlkEmail ;
		private string[] P01MC2_A2197BlkEstado ;
		private DateTime[] P01MC2_A2072BlkFechaLiberacion ;
		private bool[] P01MC2_n2072BlkFechaLiberacion ;
		private short[] P01MC2_A2069BlkTipo ;
		private bool[] P01MC2_n2069BlkTipo ;
	}

	public class desbloquearemail__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// The field is static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP01MC2;
			 prmP01MC2 = new Object[] {
			 new ParDef("@AV8BklEmail",GXType.VarChar,100,0)
			 };
			 Object[] prmP01MC3;
			 prmP01MC3 = new Object[] {
			 new ParDef("@BlkEstado",GXType.VarChar,1,0) ,
			 new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
			 new ParDef("@BlkTipo",GXType.Int16,1,0){Nullable=true} ,
			 new ParDef("@BlkEmail",GXType.VarChar,100,0)
			 };
			 // UPDLOCK holds the selected row until the commit in cleanup, so two concurrent
			 // unblocks of the same address update it one after the other.
			 def = new CursorDef[] {
					new CursorDef("P01MC2", "SELECT [BlkEmail], [BlkEstado], [BlkFechaLiberacion], [BlkTipo] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV8BklEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MC2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01MC3", "UPDATE [BlackList] SET [BlkEstado]=@BlkEstado, [BlkFechaLiberacion]=@BlkFechaLiberacion, [BlkTipo]=@BlkTipo  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01MC3)
			 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions are 1-based. The wasNull calls after the nullable columns
					// feed the n-flags that ExecutePrivate copies.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						return;
			}
		}

	}

}
