/*
 * Writes one decimal schema version into the ParVerDatabase column of every GALRORIO row, using a
 * single unfiltered UPDATE defined in pupd003__default. ExecutePrivate resets the error outputs,
 * runs the update and flags the table as changed. Any exception becomes code 101, with a message
 * built from pcfe025's text, the program name and the exception. cleanup runs after either path
 * and closes connections only for a standalone instance.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure that writes the given database schema version into every row of GALRORIO; errors
	/// come back as a code and message rather than an exception.
	/// </summary>
	public class pupd003 : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain true makes cleanup close the connections.
		/// </summary>
		public pupd003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry that shares the caller's context and leaves its connections open.
		/// </summary>
		public pupd003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default") ;
		}

		public void execute( decimal aP0_ParVerDatabase ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc )
		{
			this.AV18ParVerDatabase = aP0_ParVerDatabase;
			this.AV16ErrorCode = 0 ;
			this.AV15ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP1_ErrorCode=this.AV16ErrorCode;
			aP2_ErrorDsc=this.AV15ErrorDsc;
		}

		public string executeUdp( decimal aP0_ParVerDatabase ,
								  out short aP1_ErrorCode )
		{
			// Returns the description and passes only the code out; the description's own out slot
			// is the aP2_ErrorDsc field.
			execute(aP0_ParVerDatabase, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV15ErrorDsc ;
		}

		/// <summary>
		/// Runs through SubmitImpl without calling initialize here, and copies out the error fields
		/// as they stand when it returns.
		/// </summary>
		public void executeSubmit( decimal aP0_ParVerDatabase ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			this.AV18ParVerDatabase = aP0_ParVerDatabase;
			this.AV16ErrorCode = 0 ;
			this.AV15ErrorDsc = "" ;
			SubmitImpl();
			aP1_ErrorCode=this.AV16ErrorCode;
			aP2_ErrorDsc=this.AV15ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV16ErrorCode = 0;
				AV15ErrorDsc = "";
				// A false flag binds the value rather than NULL, so every row gets
				// AV18ParVerDatabase, which is declared Decimal 10,2 in the ParDef.
				n1324ParVerDatabase = false;
				/* Using cursor P00NI2 */
				pr_default.execute(0, new Object[] {n1324ParVerDatabase, AV18ParVerDatabase});
				pr_default.close(0);
				// Marks GALRORIO as changed so cached reads of the table are refreshed after this
				// write.
				pr_default.SmartCacheProvider.SetUpdated("GALRORIO") ;
			}
			catch ( Exception e )
			{
				// Example: the message reads "[PUPD003] 101 - <pcfe025 text> [ <exception text>
				// ]".
				AV16ErrorCode = 101;
				GXt_char1 = AV15ErrorDsc;
				new pcfe025(context ).execute(  AV16ErrorCode,  0L, out  GXt_char1) ;
				AV15ErrorDsc = GXt_char1;
				AV19AuxErrorDsc = e.ToString();
				AV15ErrorDsc = "["+StringUtil.Trim( AV23Pgmname)+"] "+StringUtil.Str( (decimal)(AV16ErrorCode), 3, 0)+" - "+StringUtil.Trim( AV15ErrorDsc)+" [ "+StringUtil.Trim( AV19AuxErrorDsc)+" ]";
			}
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
			AV15ErrorDsc = "";
			GXt_char1 = "";
			AV19AuxErrorDsc = "";
			AV23Pgmname = "";
			// The helper has one cursor, an update, so its single buffer array is empty.
			pr_default = new DataStoreProvider(context, new pupd003__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			AV23Pgmname = "PUPD003";
			/* GeneXus formulas. */
			AV23Pgmname = "PUPD003";
		}

		private short AV16ErrorCode ;
		private decimal AV18ParVerDatabase ;
		private decimal A1324ParVerDatabase ;
		private string GXt_char1 ;
		private string AV23Pgmname ;
		private bool n1324ParVerDatabase ;
		private string AV15ErrorDsc ;
		private string AV19AuxErrorDsc ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
	}

	/// <summary>
	/// Holds the single UPDATE statement for pupd003 and has nothing to read back.
	/// </summary>
	public class pupd003__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00NI2;
				prmP00NI2 = new Object[] {
				new ParDef("@ParVerDatabase",GXType.Decimal,10,2){Nullable=true}
				} ;
				// The UPDATE has no WHERE clause, so it changes every row of the table.
				def = new CursorDef[] {
					new CursorDef("P00NI2", "UPDATE [GALRORIO] SET [ParVerDatabase]=@ParVerDatabase ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00NI2)
				};
			}
		}

		/// <summary>
		/// Empty because the only cursor is an update that returns no rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}
		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters( cursor , stmt , parms );
		}
	}

}
