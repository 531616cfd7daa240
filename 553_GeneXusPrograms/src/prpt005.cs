/*
 * Sets the status of one TRPT001 report row, identified by RUC, signing date and sequence, to a
 * given value. When that status is 2, executePrivate first calls pcfe129 for every lower sequence
 * of the same RUC and date, counting down to 1. It then reads the matching row with an update lock
 * through cursor P003C2 and writes the new status through P003C3; cleanup commits the change.
 * Cursor definitions and parameter binding live in prpt005__default, and initialize must create
 * the provider and its result buffers before executePrivate runs.
 */
using System;
using GeneXus.Application;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class prpt005 : GeneXus.Windows.GXWinProcedure
	{
		/// <summary>
		/// Standalone entry with its own context, so IsMain is true and cleanup also closes the
		/// connections.
		/// </summary>
		public prpt005( int hnd ,
								com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
			IsMain = true ;
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context ) ;
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public prpt005( )
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context ) ;
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public prpt005( IGxContext context ) : base( -1 , (com.genexus.ModelContext)null )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public prpt005( IGxContext context ,
								int hnd ,
								com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. aP3 is the status to store, and a value of 2 also makes earlier
		/// sequences get processed first.
		/// </summary>
		public void execute(string aP0_RptRucEmi ,
			DateTime aP1_RptDtaAssinatura ,
			int aP2_RptSeq ,
			short aP3_StatusReporte )
		{
			this.AV16RptRucEmi = aP0_RptRucEmi;
			this.AV14RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.AV15RptSeq = aP2_RptSeq;
			this.AV17StatusReporte = aP3_StatusReporte;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the same work on a thread-pool worker with a fresh instance and context; it
		/// returns before the update happens.
		/// </summary>
		public void executeSubmit(string aP0_RptRucEmi ,
			DateTime aP1_RptDtaAssinatura ,
			int aP2_RptSeq ,
			short aP3_StatusReporte )
		{
			prpt005 objprpt005;
			objprpt005 = new prpt005();
			objprpt005.AV16RptRucEmi = aP0_RptRucEmi;
			objprpt005.AV14RptDtaAssinatura = aP1_RptDtaAssinatura;
			objprpt005.AV15RptSeq = aP2_RptSeq;
			objprpt005.AV17StatusReporte = aP3_StatusReporte;
			objprpt005.context.SetSubmitInitialConfig(context);
			objprpt005.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback( executePrivateCatch )), objprpt005);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prpt005)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			// Example: RptSeq 4 with status 2 calls pcfe129 for sequences 3, 2 and 1, in that
			// order. RptSeq 1 or less calls it for none.
			if ( AV17StatusReporte == 2 )
			{
				AV18auxRptSeq = AV15RptSeq;
				if ( AV18auxRptSeq > 1 )
				{
					while ( AV18auxRptSeq > 1 )
					{
						AV18auxRptSeq = (int)(AV18auxRptSeq-1);
						new pcfe129(context, remoteHandle, jContext ).execute( AV16RptRucEmi, AV14RptDtaAssinatura, AV18auxRptSeq) ;
					}
				}
			}
			/* Optimized UPDATE. */
			/* Using cursor P003C2 */
			pr_default.execute(0, new Object[] {AV16RptRucEmi, AV14RptDtaAssinatura, AV15RptSeq});
			// Status 101 means no row was found, so nothing is updated. Otherwise the single row
			// is updated once and the loop exits through break.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A390RptSeq = P003C2_A390RptSeq[0];
				A389RptDtaAssinatura = P003C2_A389RptDtaAssinatura[0];
				A388RptRucEmi = P003C2_A388RptRucEmi[0];
				A393RptStatus = P003C2_A393RptStatus[0];
				// The status read from the row is replaced by the requested one before the update
				// binds it.
				A393RptStatus = AV17StatusReporte;
				/* Using cursor P003C3 */
				pr_default.execute(1, new Object[] {A393RptStatus, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
				pr_default.close(1);
				// Marks TRPT001 as changed in the smart cache after the write.
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001") ;
				break;
			}
			// Closes the select cursor whether or not a row was found, before cleanup commits the
			// update.
			pr_default.close(0);
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "PRPT005");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Builds pr_default with one result array per column of P003C2. Their order must match the
		/// buf indexes filled in getResults; the two update slots need no buffers.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P003C2_A390RptSeq = new int[1] ;
			P003C2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P003C2_A388RptRucEmi = new string[] {""} ;
			P003C2_A393RptStatus = new short[1] ;
			A389RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			A388RptRucEmi = "";
			pr_default = new DataStoreProvider(context, new prpt005__default(),
				new Object[][] {
				new Object[] {
				P003C2_A390RptSeq, P003C2_A389RptDtaAssinatura, P003C2_A388RptRucEmi, P003C2_A393RptStatus
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
			context.Gx_err = 0;
		}

		private short AV17StatusReporte ;
		private short A393RptStatus ;
		private int AV15RptSeq ;
		private int AV18auxRptSeq ;
		private int A390RptSeq ;
		private string AV16RptRucEmi ;
		private string scmdbuf ;
		private string A388RptRucEmi ;
		private DateTime AV14RptDtaAssinatura ;
		private DateTime A389RptDtaAssinatura ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P003C2_A390RptSeq ;
		private DateTime[] P003C2_A389RptDtaAssinatura ;
		private string[] P003C2_A388RptRucEmi ;
		private short[] P003C2_A393RptStatus ;
	}

	public class prpt005__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Static, built on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP003C2;
				 prmP003C2 = new Object[] {
				new Object[] {"@AV16RptRucEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@AV14RptDtaAssinatura",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV15RptSeq",SqlDbType.Int,5,0}
				};
				 Object[] prmP003C3;
				 prmP003C3 = new Object[] {
				new Object[] {"@RptStatus",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@RptRucEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,
				new Object[] {"@RptSeq",SqlDbType.Int,5,0}
				};
				 Object[] prmP003C4;
				 prmP003C4 = new Object[] {
				new Object[] {"@RptStatus",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@RptRucEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,
				new Object[] {"@RptSeq",SqlDbType.Int,5,0}
				};
				 // Slot 0 reads at most one row by the full key and locks it for update; slot 1
				 // writes RptStatus by the same key.
				 def= new CursorDef[] {
					new CursorDef("P003C2", "SELECT TOP 1 [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptStatus] FROM [TRPT001] WITH (UPDLOCK) WHERE [RptRucEmi] = @AV16RptRucEmi and [RptDtaAssinatura] = @AV14RptDtaAssinatura and [RptSeq] = @AV15RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003C2,1, 0 ,true,true )
					,new CursorDef("P003C3", "UPDATE [TRPT001] SET [RptStatus]=@RptStatus  WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003C3)
					,new CursorDef("P003C4", "UPDATE [TRPT001] SET [RptStatus]=@RptStatus  WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003C4)
				};
			 }
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			// Copies the single fetched row into the one-element arrays registered in initialize.
			// RptRucEmi is read as 12 characters to match its Char(12) parameter.
			switch ( cursor )
			{
				case 0 :
					((int[])buf[0])[0] = rslt.getInt(1);
					((DateTime[])buf[1])[0] = rslt.getGXDate(2);
					((string[])buf[2])[0] = rslt.getString(3, 12);
					((short[])buf[3])[0] = rslt.getShort(4);
					return;
			}
		}

		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			// Parameter order follows each statement: key values only for the select, then status
			// followed by the key for the updates.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					return;
				case 1 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (DateTime)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					return;
				case 2 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (DateTime)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					return;
			}
		}

	}

}
