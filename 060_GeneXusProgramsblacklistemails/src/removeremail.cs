/*
				   File: BlackListEmails.blacklistemails.removeremail
			Description: Remove Email
		   Program type: Callable routine
			  Main DBMS: SQL Server
*/
using System;
using System.Data;
using System.Threading;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.IO;

namespace GeneXus.Programs.blacklistemails {
	/// <summary>
	/// Deletes a blacklisted address together with all log entries found for it. Failures come
	/// back as text in the out parameter instead of being thrown.
	/// </summary>
	public class removeremail : GXProcedure
	{
		/// <summary>
		/// Cursors 0 and 1 get buffers in the order getResults fills them, and the two DELETE
		/// cursors need none.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P01CU2_A2068BlkEmail = new String[] {""} ;
			A2068BlkEmail = "" ;
			P01CU3_A2068BlkEmail = new String[] {""} ;
			P01CU3_A2073BlkLogSeq = new long[1] ;
			pr_default = new DataStoreProvider(context, new removeremail__default(),
				new Object[][] {
				    new Object[] {
				   P01CU2_A2068BlkEmail
				   }
				   , new Object[] {
				   P01CU3_A2068BlkEmail, P01CU3_A2073BlkLogSeq
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// The parameterless form owns a new context and closes its connections in cleanup; the
		/// other form reuses the caller's context and leaves them open.
		/// </summary>
		public removeremail( )
	{
		context = new GeneXus.Application.GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true ;
		context.SetDefaultTheme("Blank");
	}

	public removeremail( IGxContext context )
	{
		this.context = context;
		IsMain = false ;
		dsDefault = context.GetDataStore("Default");
	}

		public void release( )
		{
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Cleanup commits even after the catch block has rolled back, and in that case no changes
		/// are left pending.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("blacklistemails.removeremail",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// aP1_Exception is an empty string on success, including when the address is not listed,
		/// and holds the exception text otherwise.
		/// </summary>
		public void execute( String aP0_BlkEmail ,
			out string aP1_Exception )
		{
			AV8BlkEmail = aP0_BlkEmail;
			AV9Exception = "" ;
			initialize();
			executePrivate();
			aP1_Exception=this.AV9Exception;
		}

		public string executeUdp( String aP0_BlkEmail )
		{
			execute(aP0_BlkEmail, out aP1_Exception);
			return AV9Exception ;
		}

		/// <summary>
		/// Runs a separate, already initialized instance on the thread pool.
		/// </summary>
		public void executeSubmit( String aP0_BlkEmail ,
			out string aP1_Exception )
		{
			removeremail objremoveremail;
			objremoveremail = new removeremail();
			objremoveremail.AV8BlkEmail = aP0_BlkEmail;
			objremoveremail.AV9Exception = "" ;
			objremoveremail.context.SetSubmitInitialConfig(context);
			objremoveremail.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objremoveremail);
			aP1_Exception=this.AV9Exception;
		}

		/// <summary>
		/// Failures in the background run are written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((removeremail)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.61.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Locks the BlackList row, deletes its log rows one at a time, then deletes the BlackList
		/// row itself, so the log rows are removed before their parent.
		/// </summary>
		private void executePrivate( )
		{
			/* Execute Start event if defined. */
			AV9Exception = "";
			try
			{
				AV12GXLvl6 = 0;
				/* Using cursor P01CU2 */
				pr_default.execute(0, new Object[] {AV8BlkEmail});
				// If the address has no BlackList row, the loop body is skipped, nothing is
				// deleted, and the result stays empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2068BlkEmail = P01CU2_A2068BlkEmail[0];
					AV12GXLvl6 = 1;
					/* Using cursor P01CU3 */
					pr_default.execute(1, new Object[] {A2068BlkEmail});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A2073BlkLogSeq = P01CU3_A2073BlkLogSeq[0];
						/* Using cursor P01CU4 */
						pr_default.execute(2, new Object[] {A2068BlkEmail, A2073BlkLogSeq});
						pr_default.close(2);
						dsDefault.SmartCacheProvider.SetUpdated("BlackListBlackListLogs") ;
						// P01CU3 is TOP 1, so it is run again after each delete until no log
						// entry for the address remains.
						pr_default.close(1);
						pr_default.execute(1, new Object[] {A2068BlkEmail});
					}
					pr_default.close(1);
					/* Using cursor P01CU5 */
					pr_default.execute(3, new Object[] {A2068BlkEmail});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("BlackList") ;
					// At most one BlackList row is handled, because cursor 0 is TOP 1 on the exact
					// address.
					break;
				}
				pr_default.close(0);
			}
			catch ( Exception e )
			{
				// ToString keeps the exception type, message and stack trace, and the rollback
				// undoes any deletes already made in this run.
				AV9Exception = e.ToString();
				context.RollbackDataStores("blacklistemails.removeremail",pr_default);
			}
			cleanup();
		}

		private short AV12GXLvl6 ;
		private long A2073BlkLogSeq ;
		private String scmdbuf ;
		private String AV9Exception ;
		private String AV8BlkEmail ;
		private String A2068BlkEmail ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P01CU2_A2068BlkEmail ;
		private String[] P01CU3_A2068BlkEmail ;
		private long[] P01CU3_A2073BlkLogSeq ;
		/// <summary>
		/// Receives the out value when executeUdp calls execute.
		/// </summary>
		private String aP1_Exception ;
	}

	public class removeremail__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0]) ,
			 new ForEachCursor(def[1]) ,
			 new UpdateCursor(def[2]) ,
			 new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP01CU2;
				prmP01CU2 = new Object[] {
				new Object[] {"@AV8BlkEmail",SqlDbType.VarChar,100,0}
				} ;
				Object[] prmP01CU3;
				prmP01CU3 = new Object[] {
				new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0}
				} ;
				Object[] prmP01CU4;
				prmP01CU4 = new Object[] {
				new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0} ,
				new Object[] {"@BlkLogSeq",SqlDbType.Decimal,18,0}
				} ;
				Object[] prmP01CU5;
				prmP01CU5 = new Object[] {
				new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0}
				} ;
				// Both SELECTs are TOP 1 with UPDLOCK. Each execution returns at most one row, and the
				// rows it reads stay locked for the deletes that follow.
				def= new CursorDef[] {
					new CursorDef("P01CU2", "SELECT TOP 1 [BlkEmail] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV8BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CU2,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P01CU3", "SELECT TOP 1 [BlkEmail], [BlkLogSeq] FROM [BlackListBlackListLogs] WITH (UPDLOCK) WHERE [BlkEmail] = @BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CU3,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P01CU4", "DELETE FROM [BlackListBlackListLogs]  WHERE [BlkEmail] = @BlkEmail AND [BlkLogSeq] = @BlkLogSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CU4)
					,new CursorDef("P01CU5", "DELETE FROM [BlackList]  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CU5)
				};
			}
		}

		public void getResults( int cursor ,
                                          IFieldGetter rslt ,
                                          Object[] buf )
		{
				switch ( cursor )
				{
			case 0 :
				((String[]) buf[0])[0] = rslt.getVarchar(1);
				break;
			case 1 :
				((String[]) buf[0])[0] = rslt.getVarchar(1);
				((long[]) buf[1])[0] = rslt.getLong(2);
				break;
		}
	}

		public void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
		{
				// Cursor 2 binds the address and then the sequence, in the order of its WHERE
				// clause; the other cursors bind only the address.
				switch ( cursor )
				{
			case 0 :
				stmt.SetParameter(1, (string)parms[0]);
				break;
			case 1 :
				stmt.SetParameter(1, (string)parms[0]);
				break;
			case 2 :
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				break;
			case 3 :
				stmt.SetParameter(1, (string)parms[0]);
				break;
		}
	}

	}

}
