/*
 * Toggles the blacklist status of the single BlackList row whose email matches the argument, then
 * commits. execute stores the email, initialize builds the one-slot buffers and the data store
 * provider, and ExecutePrivate reads the row under an update lock with cursor 0 and writes it back
 * with cursor 1. A row in state "B" becomes "D" and keeps its release date. Any other state
 * becomes "B", and the release date is set to DateTime.MinValue with its null flag false. cleanup
 * commits, so the update is persisted only when the run reaches it.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs.blacklistemails
{
	public class alterastatus : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// The row's release date and its null indicator travel together. The indicator is passed
		/// to the update just ahead of the date, whose parameter is declared nullable.
		/// </summary>
		DateTime A2072BlkFechaLiberacion ;
		bool n2072BlkFechaLiberacion ;
		String AV8BklEmail ;
		String A2068BlkEmail ;
		String A2197BlkEstado ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-slot buffers that getResults fills for cursor 0. The provider receives these same
		/// array references, so they must exist before initialize builds it.
		/// </summary>
		private string[] P01FP2_A2068BlkEmail ;
		private string[] P01FP2_A2197BlkEstado ;
		private DateTime[] P01FP2_A2072BlkFechaLiberacion ;
		private bool[] P01FP2_n2072BlkFechaLiberacion ;

		/// <summary>
		/// Standalone entry: creates and loads its own context. IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public alterastatus( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Entry used when another program shares its context. IsMain false leaves the connections
		/// open for that caller.
		/// </summary>
		public alterastatus( GeneXus.Application.IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The email must be stored before ExecutePrivate, because cursor 0 takes it as its only
		/// parameter.
		/// </summary>
		public void execute( String aP0_BklEmail )
		{
			this.AV8BklEmail = aP0_BklEmail;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Skips the direct initialize/ExecutePrivate calls and hands the run to the base class's
		/// SubmitImpl.
		/// </summary>
		public void executeSubmit( String aP0_BklEmail )
		{
			this.AV8BklEmail = aP0_BklEmail;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01FP2 */
			pr_default.execute(0, new Object[] {AV8BklEmail});
			// Status 101 ends the loop before any row is read. If no row has this email, nothing
			// is updated, but cleanup still commits.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2068BlkEmail = P01FP2_A2068BlkEmail[0] ;
				A2197BlkEstado = P01FP2_A2197BlkEstado[0] ;
				A2072BlkFechaLiberacion = P01FP2_A2072BlkFechaLiberacion[0] ;
				n2072BlkFechaLiberacion = P01FP2_n2072BlkFechaLiberacion[0] ;
				// Example: "B" becomes "D" with the date untouched. "D", or any other value,
				// becomes "B" with the date set to MinValue.
				if ( StringUtil.StrCmp(A2197BlkEstado, "B") == 0 )
				{
					A2197BlkEstado = "D";
				}
				else
				{
					A2197BlkEstado = "B";
					A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
					n2072BlkFechaLiberacion = false ;
				}
				/* Using cursor P01FP3 */
				pr_default.execute(1, new Object[] {A2197BlkEstado, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2068BlkEmail});
				// The update cursor is closed right away. SetUpdated marks BlackList as changed in
				// the smart cache, so cached reads of that table are refreshed.
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("BlackList");
				/* Exiting from a For First loop. */
				break;
			}
			// Closing cursor 0 after the break releases the select.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit is tagged with this procedure's name and covers the update made in
			// ExecutePrivate.
			context.CommitDataStores( "blacklistemails.alterastatus", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P01FP2_A2068BlkEmail = new string[] {""} ;
			P01FP2_A2197BlkEstado = new string[] {""} ;
			P01FP2_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
			P01FP2_n2072BlkFechaLiberacion = new bool[] {false} ;
			A2068BlkEmail = "";
			A2197BlkEstado = "";
			A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
			// One buffer array per cursor, in cursor order. The update cursor gets an empty array
			// because it returns no columns.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new alterastatus__default(),
				new Object[][] {
					new Object[] {
					P01FP2_A2068BlkEmail, P01FP2_A2197BlkEstado, P01FP2_A2072BlkFechaLiberacion, P01FP2_n2072BlkFechaLiberacion
					}
					, new Object[] {
					}
				}
			);
		}
	}

	/// <summary>
	/// Holds the SQL for both cursors and copies the select's columns into the procedure's buffers.
	/// </summary>
	public class alterastatus__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one definition array, built the first time
		/// cursorDefinitions runs.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Cursor 0 selects with UPDLOCK, so the row stays locked until the commit. Cursor
				 // 1 rewrites the state and the release date by email. Both take the email as
				 // NChar(100).
				 def = new CursorDef[] {
					new CursorDef("P01FP2", "SELECT [BlkEmail], [BlkEstado], [BlkFechaLiberacion] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV8BklEmail ORDER BY [BlkEmail] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8BklEmail",GXType.NChar,100,0)} ,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01FP3", "UPDATE [BlackList] SET [BlkEstado]=@BlkEstado, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@BlkEstado",GXType.NChar,1,0) ,new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@BlkEmail",GXType.NChar,100,0)} )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is the email, column 2 the state and column 3 the date. wasNull(3) sets
				// the date's null flag.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					break;
			}
		}

	}

}
