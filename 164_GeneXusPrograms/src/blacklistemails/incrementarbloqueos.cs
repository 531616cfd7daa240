/*
				   File: blacklistemails.incrementarbloqueos
			Description: Incrementa en 1 la cantidad de bloqueos de un email
		   Program type: Callable routine
					Main DBMS: SQL Server
*/
using System;
using System.Data;
using System.Web;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Threading;
namespace GeneXus.Programs.blacklistemails {
	public class incrementarbloqueos : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor. It builds its own context and data stores, and IsMain = true
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public incrementarbloqueos( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank") ;
		}

		/// <summary>
		/// Nested-call constructor. It reuses the caller's context, and with IsMain false, cleanup
		/// commits but leaves the connections open for the caller.
		/// </summary>
		public incrementarbloqueos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the increment synchronously. The count and exception text are reset before
		/// executePrivate runs, so a call whose email matches no row returns a count of 0 and empty
		/// exception text.
		/// </summary>
		public void execute( string aP0_BlkEmail ,
							 out long aP1_BlkCantBloqueos ,
							 out string aP2_Exception )
		{
			this.AV9BlkEmail = aP0_BlkEmail;
			this.AV8BlkCantBloqueos = 0 ;
			this.AV10Exception = "" ;
			initialize();
			executePrivate();
			aP1_BlkCantBloqueos=this.AV8BlkCantBloqueos;
			aP2_Exception=this.AV10Exception;
		}

		/// <summary>
		/// Returns the exception text as the result instead of through an out parameter; the new
		/// count still comes back through the out parameter.
		/// </summary>
		public string executeUdp( string aP0_BlkEmail ,
								  out long aP1_BlkCantBloqueos )
		{
			execute(aP0_BlkEmail, out aP1_BlkCantBloqueos, out aP2_Exception);
			return AV10Exception ;
		}

		/// <summary>
		/// Runs the increment on a thread-pool thread using a separate, freshly built instance that
		/// carries the email, so the caller does not wait for the database work.
		/// </summary>
		public void executeSubmit( string aP0_BlkEmail ,
								   out long aP1_BlkCantBloqueos ,
								   out string aP2_Exception )
		{
			incrementarbloqueos objincrementarbloqueos;
			objincrementarbloqueos = new incrementarbloqueos();
			objincrementarbloqueos.AV9BlkEmail = aP0_BlkEmail;
			objincrementarbloqueos.AV8BlkCantBloqueos = 0 ;
			objincrementarbloqueos.AV10Exception = "" ;
			objincrementarbloqueos.context.SetSubmitInitialConfig(context);
			objincrementarbloqueos.initialize();
			// The new instance is passed as the state object; executePrivateCatch casts it back
			// and runs executePrivate on it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objincrementarbloqueos);
			aP1_BlkCantBloqueos=this.AV8BlkCantBloqueos;
			aP2_Exception=this.AV10Exception;
		}

		/// <summary>
		/// On the worker thread no caller receives the exception text, so failures are written to
		/// the event log and rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((incrementarbloqueos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Exceptions are caught and stored as text in AV10Exception rather than thrown. Cleanup
		/// runs in both cases, so any work done before a failure is still committed.
		/// </summary>
		void executePrivate( )
		{
			AV10Exception = "";
			try
			{
				AV13GXLvl5 = 0;
				/* Using cursor P01CG2 */
				pr_default.execute(0, new Object[] {AV9BlkEmail});
				// Status 101 means no row was fetched. The break below ends the loop after the
				// first row, so the body runs at most once.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2068BlkEmail = P01CG2_A2068BlkEmail[0];
					A2070BlkCantBloqueos = P01CG2_A2070BlkCantBloqueos[0];
					n2070BlkCantBloqueos = P01CG2_n2070BlkCantBloqueos[0];
					AV13GXLvl5 = 1;
					// The new count is the stored value plus one: a stored 4 gives 5, which is
					// both returned to the caller and written back.
					AV8BlkCantBloqueos = (long)(A2070BlkCantBloqueos+1);
					A2070BlkCantBloqueos = AV8BlkCantBloqueos;
					// Clearing the null flag makes setParameters bind the number instead of SQL
					// NULL.
					n2070BlkCantBloqueos = false;
					/* Using cursor P01CG3 */
					pr_default.execute(1, new Object[] {n2070BlkCantBloqueos, A2070BlkCantBloqueos, A2068BlkEmail});
					pr_default.close(1);
					// Marks the BlackList table as changed in the smart cache so later cached
					// reads see the new count.
					dsDefault.SmartCacheProvider.SetUpdated("BlackList");
					break;
				}
				pr_default.close(0);
			}
			catch ( Exception e )
			{
				AV10Exception = e.ToString();
			}
			cleanup();
		}

		/// <summary>
		/// Commits the data store work under this procedure's name, then closes connections only
		/// when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "blacklistemails.incrementarbloqueos", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the one-element buffers that getResults fills for cursor 0. The outer array
		/// order matches cursor indexes 0, 1 and 2 in getCursors.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01CG2_A2068BlkEmail = new string[] {""} ;
			P01CG2_A2070BlkCantBloqueos = new long[1] ;
			P01CG2_n2070BlkCantBloqueos = new bool[] {false} ;
			A2068BlkEmail = "";
			pr_default = new DataStoreProvider(context, new incrementarbloqueos__default(),
				new Object[][] {
					new Object[] {
					P01CG2_A2068BlkEmail, P01CG2_A2070BlkCantBloqueos, P01CG2_n2070BlkCantBloqueos
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13GXLvl5 ;
		private long A2070BlkCantBloqueos ;
		private long AV8BlkCantBloqueos ;
		private string scmdbuf ;
		private bool n2070BlkCantBloqueos ;
		private string AV10Exception ;
		private string AV9BlkEmail ;
		private string A2068BlkEmail ;
		private IGxDataStore dsDefault ;
		private long aP1_BlkCantBloqueos ;
		private string aP2_Exception ;
		private IDataStoreProvider pr_default ;
		private string[] P01CG2_A2068BlkEmail ;
		private long[] P01CG2_A2070BlkCantBloqueos ;
		private bool[] P01CG2_n2070BlkCantBloqueos ;
	}

	public class incrementarbloqueos__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the cursor definitions are built once on first use and shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// The position in this array is the cursor number passed to pr_default.execute: 0 is the
		/// locked select and 1 is the update.
		/// </summary>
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
			if ( def == null )
			{
				Object[] prmP01CG2 ;
				prmP01CG2 = new Object[] {
				new Object[] {"@AV9BlkEmail",SqlDbType.VarChar,100,0}
				};
				Object[] prmP01CG3 ;
				prmP01CG3 = new Object[] {
				new Object[] {"@BlkCantBloqueos",SqlDbType.Decimal,10,0} ,
				new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0}
				};
				Object[] prmP01CG4 ;
				prmP01CG4 = new Object[] {
				new Object[] {"@BlkCantBloqueos",SqlDbType.Decimal,10,0} ,
				new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0}
				};
				def= new CursorDef[] {
					new CursorDef("P01CG2", "SELECT TOP 1 [BlkEmail], [BlkCantBloqueos] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV9BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CG2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01CG3", "UPDATE [BlackList] SET [BlkCantBloqueos]=@BlkCantBloqueos  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CG3)
					,new CursorDef("P01CG4", "UPDATE [BlackList] SET [BlkCantBloqueos]=@BlkCantBloqueos  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CG4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is BlkEmail and column 2 is BlkCantBloqueos; the third buffer records
				// whether the stored count was NULL.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				// parms[0] is the null flag, parms[1] the count and parms[2] the email, in the
				// order executePrivate passes them.
				case 1 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					stmt.SetParameter(2, (string)parms[2]);
					return;
				case 2 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					stmt.SetParameter(2, (string)parms[2]);
					return;
			}
		}

	}

}
