/*
 * Marks one blacklist entry as permanent. It reads the BlackList row whose BlkEmail matches the
 * given address under an update lock, sets BlkTipo to 2 and BlkFechaLiberacion to null, and writes
 * the row back. execute stores the input and calls initialize to build the data store provider and
 * fetch buffers. It then runs ExecutePrivate, which always ends in cleanup to commit and close
 * cursors. Any exception is caught and returned as text through the out parameter instead of being
 * thrown. tornarpermanente__default supplies the SQL cursors and copies the select's columns into
 * the buffers that ExecutePrivate reads.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Exceptions;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
namespace GeneXus.Programs.blacklistemails
{
	public class tornarpermanente : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it creates and loads its own context, and
		/// IsMain makes cleanup close the connections afterwards.
		/// </summary>
		public tornarpermanente( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain false
		/// leaves the connections open for that caller.
		/// </summary>
		public tornarpermanente( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate, since it builds pr_default and the fetch
		/// buffers the loop reads.
		/// </summary>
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
		/// Returns the captured exception text, which stays empty when the update ran without
		/// throwing, including when no row matched.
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
			AV9Exception = "" ;
			try
			{
				AV10GXLvl5 = 0;
				/* Using cursor P01CI2 */
				pr_default.execute(0, new Object[] {AV8BlkEmail});
				// Status 101 means the cursor has no more rows; when no BlackList row has this
				// email the body never runs, nothing is updated and the result stays empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Copies the values that getResults wrote into slot 0 of the buffers for the
					// fetched row.
					A2068BlkEmail = P01CI2_A2068BlkEmail[0];
					A2069BlkTipo = P01CI2_A2069BlkTipo[0];
					n2069BlkTipo = P01CI2_n2069BlkTipo[0];
					A2072BlkFechaLiberacion = P01CI2_A2072BlkFechaLiberacion[0];
					n2072BlkFechaLiberacion = P01CI2_n2072BlkFechaLiberacion[0];
					AV10GXLvl5 = 1;
					// A false null flag means the value is written as given, so BlkTipo is stored
					// as 2.
					A2069BlkTipo = 2;
					n2069BlkTipo = false;
					A2072BlkFechaLiberacion = DateTime.MinValue;
					n2072BlkFechaLiberacion = false;
					// The flag ends up true, so the update sends NULL for BlkFechaLiberacion
					// rather than the date assigned just above.
					n2072BlkFechaLiberacion = true;
					/* Using cursor P01CI3 */
					pr_default.execute(1, new Object[] {n2069BlkTipo, A2069BlkTipo, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2068BlkEmail});
					pr_default.close(1);
					// Marks the BlackList table as changed in the smart cache, so cached reads of
					// it are not served after this update.
					pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
					// Only the first matching row is handled; the select already returns at most
					// one row.
					if (true) break;
				}
				pr_default.close(0);
			}
			catch ( Exception e )
			{
				// The caller receives the exception's full text instead of the exception, and
				// cleanup below still runs.
				AV9Exception = e.ToString() ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits on every path, including after a caught exception, before cursors and, for a
			// standalone run, connections are closed.
			context.CommitDataStores("blacklistemails.tornarpermanente",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9Exception = "" ;
			// Each array holds one element that the provider refills on every fetch, in the order
			// getResults writes them. The two empty lists belong to the update cursors, which
			// return no columns.
			P01CI2_A2068BlkEmail = new string[] {""} ;
			P01CI2_A2069BlkTipo = new short[1] ;
			P01CI2_n2069BlkTipo = new bool[] {false} ;
			P01CI2_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
			P01CI2_n2072BlkFechaLiberacion = new bool[] {false} ;
			A2068BlkEmail = "";
			A2072BlkFechaLiberacion = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new tornarpermanente__default(),
				new Object[][] {
					new Object[] {
					P01CI2_A2068BlkEmail, P01CI2_A2069BlkTipo, P01CI2_n2069BlkTipo, P01CI2_A2072BlkFechaLiberacion, P01CI2_n2072BlkFechaLiberacion
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV10GXLvl5 ;
		private short A2069BlkTipo ;
		private string AV9Exception ;
		private string AV8BlkEmail ;
		private string A2068BlkEmail ;
		private DateTime A2072BlkFechaLiberacion ;
		private bool n2069BlkTipo ;
		private bool n2072BlkFechaLiberacion ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private string aP1_Exception ;
		private IDataStoreProvider pr_default ;
		private string[] P01CI2_A2068BlkEmail ;
		private short[] P01CI2_A2069BlkTipo ;
		private bool[] P01CI2_n2069BlkTipo ;
		private DateTime[] P01CI2_A2072BlkFechaLiberacion ;
		private bool[] P01CI2_n2072BlkFechaLiberacion ;
	}

	/// <summary>
	/// Gives DataStoreProvider the cursors for tornarpermanente by index: 0 is the locked select, 1
	/// and 2 are updates.
	/// </summary>
	public class tornarpermanente__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Static, so the definitions are built once on the first getCursors call and shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01CI2;
				 prmP01CI2 = new Object[] {
				new ParDef("@AV8BlkEmail",GXType.NVarChar,100,0)
				};
				Object[] prmP01CI3;
				 prmP01CI3 = new Object[] {
				new ParDef("@BlkTipo",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@BlkEmail",GXType.NVarChar,100,0)
				};
				Object[] prmP01CI4;
				 prmP01CI4 = new Object[] {
				new ParDef("@BlkTipo",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@BlkEmail",GXType.NVarChar,100,0)
				};
				// The UPDLOCK hint keeps an update lock on the read row until the commit in
				// cleanup. A second run on the same email therefore waits instead of reading the
				// row before the first one writes.
				def= new CursorDef[] {
					new CursorDef("P01CI2", "SELECT TOP 1 [BlkEmail], [BlkTipo], [BlkFechaLiberacion] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV8BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01CI2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01CI3", "UPDATE [BlackList] SET [BlkTipo]=@BlkTipo, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CI3)
					,new CursorDef("P01CI4", "UPDATE [BlackList] SET [BlkTipo]=@BlkTipo, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CI4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Column positions are 1-based; each wasNull call follows the read of the same column
			// and fills the matching null-flag buffer.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						return;
			}
		}

		public tornarpermanente__default( )
		{
		}

		void IDataStoreHelper.setParameters(int module,IFieldSetter stmt, Object[] parms) {
			base.setParameters(module,stmt, parms);
		}

	}

}
