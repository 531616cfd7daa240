/*
 * Unblocks a BlackList entry by email. It locks the matching row with an UPDLOCK select, then sets
 * its state to "D", its release date-time to the value pnuc140 returns and its type to 0. Those
 * fields are written back with an UPDATE keyed on the same email. Only the first matching row is
 * touched; if none exists nothing is written, yet cleanup still commits. desbloquearemail__default
 * supplies both SQL statements, and the buffer arrays built in initialize receive the selected
 * columns.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.blacklistemails {
	public class desbloquearemail : GXProcedure {
		/// <summary>
		/// Owns its context, so cleanup also closes connections; both constructors fetch the same
		/// three named data stores.
		/// </summary>
		public desbloquearemail() {
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public desbloquearemail(GeneXus.Application.IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute(string aP0_BklEmail) {
			this.AV8BklEmail = aP0_BklEmail;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit(string aP0_BklEmail) {
			this.AV8BklEmail = aP0_BklEmail;
			SubmitImpl();
		}

		protected override void ExecutePrivate() {
			// The type written back is always this 0.
			AV9BlkTipo = 0;
			/* Using cursor P01MC2 */
			pr_default.execute(0, new Object[] {AV8BklEmail});
			while ((pr_default.getStatus(0) != 101)) {
				A2068BlkEmail = P01MC2_A2068BlkEmail[0];
				A2197BlkEstado = P01MC2_A2197BlkEstado[0];
				A2072BlkFechaLiberacion = P01MC2_A2072BlkFechaLiberacion[0];
				n2072BlkFechaLiberacion = P01MC2_n2072BlkFechaLiberacion[0];
				A2069BlkTipo = P01MC2_A2069BlkTipo[0];
				n2069BlkTipo = P01MC2_n2069BlkTipo[0];
				// The fields are overwritten in memory first and only reach the table through
				// cursor 1.
				A2197BlkEstado = "D";
				GXt_dtime1 = A2072BlkFechaLiberacion;
				new GeneXus.Programs.pnuc140(context).execute( out  GXt_dtime1);
				A2072BlkFechaLiberacion = GXt_dtime1;
				// Clearing the null flags makes the update store real values rather than NULL.
				n2072BlkFechaLiberacion = false;
				A2069BlkTipo = AV9BlkTipo;
				n2069BlkTipo = false;
				/* Using cursor P01MC3 */
				pr_default.execute(1, new Object[] {A2197BlkEstado, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, n2069BlkTipo, A2069BlkTipo, A2068BlkEmail});
				pr_default.close(1);
				// Tells the smart cache that the BlackList table changed, so cached reads of it
				// are not reused.
				pr_default.SmartCacheProvider.SetUpdated("BlackList");
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup() {
			// Commits under this procedure's name before cursors and connections close, making the
			// update permanent and releasing the row lock.
			context.CommitDataStores("blacklistemails.desbloquearemail",pr_default);
			CloseCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize() {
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
			// The first buffer group matches cursor 0's getResults slots in order; the second is
			// empty because the update returns no columns.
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
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01MC2_A2068BlkEmail ;
		private string[] P01MC2_A2197BlkEstado ;
		private DateTime[] P01MC2_A2072BlkFechaLiberacion ;
		private bool[] P01MC2_n2072BlkFechaLiberacion ;
		private short[] P01MC2_A2069BlkTipo ;
		private bool[] P01MC2_n2069BlkTipo ;
	}

	public class desbloquearemail__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static and built once, so all instances share the same definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions() {
			if ( def == null )
			 {
				 def = new CursorDef[] {
					  new CursorDef("P01MC2", "SELECT [BlkEmail], [BlkEstado], [BlkFechaLiberacion], [BlkTipo] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV8BklEmail ORDER BY [BlkEmail] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8BklEmail",GXType.VarChar,100,0)}, 1, GxCacheFrequency.OFF ,true,true )
					 ,new CursorDef("P01MC3", "UPDATE [BlackList] SET [BlkEstado]=@BlkEstado, [BlkFechaLiberacion]=@BlkFechaLiberacion, [BlkTipo]=@BlkTipo  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@BlkEstado",GXType.VarChar,1,0) ,new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){ Nullable=true} ,new ParDef("@BlkTipo",GXType.Int16,1,0){ Nullable=true} ,new ParDef("@BlkEmail",GXType.VarChar,100,0)})
				 };
			 }
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Only cursor 0 returns rows; each nullable column's value slot is followed by the
			// flag telling whether it was NULL.
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					break;
			}
		}

	}
}
