/*
 * Updates the blacklist row for one email address. It reads that row under an update lock,
 * overwrites its type and release date with the caller's values and sets its status to "B". Any
 * error goes back as text instead of being thrown. The procedure class drives the work, and
 * atualizaremail__default holds the SQL cursors it runs by index: 0 is the locked SELECT and 1 the
 * UPDATE. execute must run initialize before ExecutePrivate so the result buffers and the provider
 * exist, and cleanup then commits and closes the cursors.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs.blacklistemails {
	public class atualizaremail : GXProcedure {

		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and marks itself as
		/// main, so cleanup also closes the connections.
		/// </summary>
		public atualizaremail( )
		{
			/* Constructor for Cloud offload */
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			/* End constructor for Cloud offload */
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and with IsMain
		/// false cleanup does not close the connections.
		/// </summary>
		public atualizaremail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// aP3_Exception is empty on success and holds the exception text when the database work
		/// threw; if no row matches aP0_BlkEmail nothing changes and the result is still empty.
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
		/// Same work as execute, returning the error text directly; the out value lands in the
		/// field aP3_Exception.
		/// </summary>
		public string executeUdp( string aP0_BlkEmail ,
                                 short aP1_BlkTipo ,
                                 DateTime aP2_BlkFechaLiberacion )
		{
			execute(aP0_BlkEmail, aP1_BlkTipo, aP2_BlkFechaLiberacion, out aP3_Exception);
			return AV8Exception ;
		}

		/// <summary>
		/// Sets the same inputs but hands control to SubmitImpl instead of calling initialize and
		/// ExecutePrivate itself.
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
				AV12GXLvl5 = 0;
				/* Using cursor P01CF2 */
				pr_default.execute(0, new Object[] {AV9BlkEmail});
				// The body runs at most once, because the SELECT returns TOP 1 and the body ends
				// in break; with no matching row the UPDATE is skipped.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Row values come from the one-element arrays bound in initialize, which
					// getResults fills in column order.
					A2068BlkEmail = P01CF2_A2068BlkEmail[0];
					A2069BlkTipo = P01CF2_A2069BlkTipo[0];
					n2069BlkTipo = P01CF2_n2069BlkTipo[0];
					A2072BlkFechaLiberacion = P01CF2_A2072BlkFechaLiberacion[0];
					n2072BlkFechaLiberacion = P01CF2_n2072BlkFechaLiberacion[0];
					A2197BlkEstado = P01CF2_A2197BlkEstado[0];
					AV12GXLvl5 = 1;
					// Clearing the null flags makes the UPDATE write the given type and date
					// instead of NULL, since both parameters are declared nullable.
					A2069BlkTipo = AV10BlkTipo;
					n2069BlkTipo = false;
					A2072BlkFechaLiberacion = AV11BlkFechaLiberacion;
					n2072BlkFechaLiberacion = false;
					A2197BlkEstado = "B";
					/* Using cursor P01CF3 */
					pr_default.execute(1, new Object[] {n2069BlkTipo, A2069BlkTipo, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2197BlkEstado, A2068BlkEmail});
					pr_default.close(1);
					// Marks the BlackList table as updated in the cache provider right after the
					// write.
					pr_default.SmartCacheProvider.SetUpdated("BlackList");
					/* End Using cursor P01CF3 */
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			catch ( Exception e )
			{
				// The exception becomes text for the caller rather than being rethrown, and
				// cleanup below runs in both cases.
				AV8Exception = e.ToString();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commit comes before the cursors and connections close, so the update is persisted
			// while the connection is still open.
			context.CommitDataStores("blacklistemails.atualizaremail",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the single-slot buffers that cursor 0 writes into; their order must match
		/// getResults, and the two empty arrays belong to the UPDATE cursors, which return no rows.
		/// </summary>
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
		private IDataStoreProvider pr_default ;
		private string[] P01CF2_A2068BlkEmail ;
		private short[] P01CF2_A2069BlkTipo ;
		private bool[] P01CF2_n2069BlkTipo ;
		private DateTime[] P01CF2_A2072BlkFechaLiberacion ;
		private bool[] P01CF2_n2072BlkFechaLiberacion ;
		private string[] P01CF2_A2197BlkEstado ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private string aP3_Exception ;
	}

	/// <summary>
	/// Supplies the SQL: index 0 is the locked single-row SELECT, index 1 the UPDATE run by
	/// ExecutePrivate, index 2 a second UPDATE with the same text.
	/// </summary>
	public class atualizaremail__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]) ,new UpdateCursor(def[1]) ,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01CF2;
				prmP01CF2 = new Object[] {
				new ParDef("@AV9BlkEmail",GXType.VarChar,100,0)
				};
				Object[] prmP01CF3;
				prmP01CF3 = new Object[] {
				new ParDef("@BlkTipo",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@BlkEstado",GXType.VarChar,1,0) ,
				new ParDef("@BlkEmail",GXType.VarChar,100,0)
				};
				Object[] prmP01CF4;
				prmP01CF4 = new Object[] {
				new ParDef("@BlkTipo",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@BlkEstado",GXType.VarChar,1,0) ,
				new ParDef("@BlkEmail",GXType.VarChar,100,0)
				};
				// UPDLOCK reserves the matched row for the UPDATE that follows, and both
				// statements key on BlkEmail, a VarChar of at most 100.
				def = new CursorDef[] {
					new CursorDef("P01CF2", "SELECT TOP 1 [BlkEmail], [BlkTipo], [BlkFechaLiberacion], [BlkEstado] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV9BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CF2, 1,GxCacheFrequency.OFF,true,true ),
					new CursorDef("P01CF3", "UPDATE [BlackList] SET [BlkTipo]=@BlkTipo, [BlkFechaLiberacion]=@BlkFechaLiberacion, [BlkEstado]=@BlkEstado  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK,prmP01CF3)
					,new CursorDef("P01CF4", "UPDATE [BlackList] SET [BlkTipo]=@BlkTipo, [BlkFechaLiberacion]=@BlkFechaLiberacion, [BlkEstado]=@BlkEstado  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK,prmP01CF4)
				};
			}
		}

		public void getResults( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are 1-based (BlkEmail, BlkTipo, BlkFechaLiberacion, BlkEstado), and
				// wasNull after each nullable read fills its null-flag slot.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			// Parameter binding is left entirely to the base helper.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
