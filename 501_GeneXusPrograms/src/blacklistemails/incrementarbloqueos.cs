/*
 * Raises by one the block count stored for an email address in the BlackList table and returns the
 * new count. execute resets the outputs, initialize builds the cursor buffers and provider, and
 * ExecutePrivate locks and reads the matching row, writes back the count plus one, and then
 * cleanup commits. incrementarbloqueos__default holds the SQL text and copies result columns into
 * the buffer arrays that initialize registered. Errors do not propagate; their text comes back in
 * the Exception output.
 */
using System;
using System.Linq;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using Newtonsoft.Json;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs.blacklistemails {
	public class incrementarbloqueos : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context, and IsMain set to true makes cleanup close
		/// that context's connections.
		/// </summary>
		public incrementarbloqueos( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		/// <summary>
		/// Used when called from another procedure: it shares the caller's context, and IsMain
		/// stays false so the caller keeps its connections open.
		/// </summary>
		public incrementarbloqueos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize has to run before ExecutePrivate because it creates pr_default and the arrays
		/// that the cursor fills.
		/// </summary>
		public void execute( string aP0_BlkEmail ,
                           out long aP1_BlkCantBloqueos ,
                           out string aP2_Exception )
		{
			this.AV9BlkEmail = aP0_BlkEmail;
			this.AV8BlkCantBloqueos = 0 ;
			this.AV10Exception = "" ;
			initialize();
			ExecutePrivate();
			aP1_BlkCantBloqueos=this.AV8BlkCantBloqueos;
			aP2_Exception=this.AV10Exception;
		}

		/// <summary>
		/// Returns the exception text as the function result, where an empty string means success;
		/// the new count still comes back through the out parameter.
		/// </summary>
		public string executeUdp( string aP0_BlkEmail ,
                                out long aP1_BlkCantBloqueos )
		{
			execute(aP0_BlkEmail, out aP1_BlkCantBloqueos, out aP2_Exception );
			return AV10Exception ;
		}

		/// <summary>
		/// Inputs are stored and SubmitImpl from the base class is called; the out values are
		/// copied from the fields after it returns.
		/// </summary>
		public void executeSubmit( string aP0_BlkEmail ,
                                 out long aP1_BlkCantBloqueos ,
                                 out string aP2_Exception )
		{
			this.AV9BlkEmail = aP0_BlkEmail;
			this.AV8BlkCantBloqueos = 0 ;
			this.AV10Exception = "" ;
			SubmitImpl();
			aP1_BlkCantBloqueos=this.AV8BlkCantBloqueos;
			aP2_Exception=this.AV10Exception;
		}

		protected override void ExecutePrivate( )
		{
			AV10Exception = "";
			try
			{
				// Set to 1 only when a row is found. With no matching email nothing is updated,
				// the returned count stays 0 and no exception text is set.
				AV11GXLvl5 = 0;
				/* Using cursor P01CG2 */
				pr_default.execute(0, new Object[] {AV9BlkEmail});
				// Status 101 ends the loop. The query is TOP 1 and the break below ends the loop,
				// so the body runs at most once.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2068BlkEmail = P01CG2_A2068BlkEmail[0];
					A2070BlkCantBloqueos = P01CG2_A2070BlkCantBloqueos[0];
					n2070BlkCantBloqueos = P01CG2_n2070BlkCantBloqueos[0];
					AV11GXLvl5 = 1;
					// The new count is the stored count plus one; for a stored 4, both the output
					// and the row become 5.
					AV8BlkCantBloqueos = (long)(A2070BlkCantBloqueos+1);
					A2070BlkCantBloqueos = AV8BlkCantBloqueos;
					// Clearing the null flag makes the update write the number rather than NULL.
					n2070BlkCantBloqueos = false;
					/* Using cursor P01CG3 */
					pr_default.execute(1, new Object[] {n2070BlkCantBloqueos, A2070BlkCantBloqueos, A2068BlkEmail});
					pr_default.close(1);
					// Marks the BlackList table as updated in the provider's smart cache after the
					// write.
					pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			catch ( Exception e )
			{
				// The error text is returned instead of thrown, and the count output keeps
				// whatever value it had reached.
				AV10Exception = e.ToString();
			}
			// cleanup runs on both the normal path and the exception path.
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit makes the update permanent and ends the transaction that holds the row
			// lock taken by the select.
			context.CommitDataStores("blacklistemails.incrementarbloqueos",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Exception = "";
			P01CG2_A2068BlkEmail = new string[] {""} ;
			P01CG2_A2070BlkCantBloqueos = new long[1] ;
			P01CG2_n2070BlkCantBloqueos = new bool[] {false} ;
			A2068BlkEmail = "";
			// The array order here must match the buffer positions that getResults writes for
			// cursor 0.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.blacklistemails.incrementarbloqueos__default(),
				new Object[][] {new Object[] {
				P01CG2_A2068BlkEmail, P01CG2_A2070BlkCantBloqueos, P01CG2_n2070BlkCantBloqueos
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
		}

		private short AV11GXLvl5 ;
		private long AV8BlkCantBloqueos ;
		private long A2070BlkCantBloqueos ;
		private bool n2070BlkCantBloqueos ;
		private string AV10Exception ;
		private string AV9BlkEmail ;
		private string A2068BlkEmail ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01CG2_A2068BlkEmail ;
		private long[] P01CG2_A2070BlkCantBloqueos ;
		private bool[] P01CG2_n2070BlkCantBloqueos ;
		private long aP1_BlkCantBloqueos ;
		private string aP2_Exception ;
	}

	public class incrementarbloqueos__default : DataStoreHelperBase, IDataStoreHelper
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

		private void cursorDefinitions( )
		{
			// Static and built once, then shared by every instance. The select's UPDLOCK keeps the
			// row locked until commit, so two calls for the same email cannot both read the same
			// count.
			if ( def == null )
			   def = new CursorDef[] {
			   new CursorDef("P01CG2", "SELECT TOP 1 [BlkEmail], [BlkCantBloqueos] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV9BlkEmail ORDER BY [BlkEmail], [BlkCantBloqueos] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV9BlkEmail",GXType.VarChar,500,100)}, 1, GxCacheFrequency.OFF, false, true )
			  ,new CursorDef("P01CG3", "UPDATE [BlackList] SET [BlkCantBloqueos]=@BlkCantBloqueos  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@BlkCantBloqueos",GXType.Decimal,10,0){Nullable=true}, new ParDef("@BlkEmail",GXType.VarChar,500,100)})
			  ,new CursorDef("P01CG4", "UPDATE [BlackList] SET [BlkCantBloqueos]=@BlkCantBloqueos  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@BlkCantBloqueos",GXType.Decimal,10,0){Nullable=true}, new ParDef("@BlkEmail",GXType.VarChar,500,100)})
			 };
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			// Column indexes are 1-based; wasNull(2) records whether the count column was NULL.
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
			}
		}

		private static CursorDef[] def;
	}

}
