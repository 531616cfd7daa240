/*
 * Reads every row of BlackListBlackListLogs whose BlkEmail equals the given address and returns
 * them as a collection with one SDTBlkEmailLogsItem per row, in the order the cursor yields them.
 * initialize registers one-slot buffer arrays with a DataStoreProvider. The helper class below
 * defines the SQL and copies each fetched row into those buffers. executePrivate then drives the
 * cursor and moves each buffered row into a new item. Callers go through execute, executeUdp or
 * executeSubmit so that initialize runs before the cursor is opened.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs.blacklistemails {
	public class dp_blacklistlogsemail : GXProcedure
	{
		public dp_blacklistlogsemail( )
		{
			// Standalone use: builds its own context and loads the data stores, and IsMain set to
			// true makes cleanup close the context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public dp_blacklistlogsemail( IGxContext context )
		{
			// Shares the caller's context; with IsMain false, cleanup leaves the connections open
			// for the caller.
			this.context = context;
			IsMain = false;
			this.dsDefault = context.GetDataStore("Default");;
		}

		public void release( )
		{
		}

		public void execute( string aP0_BlkEmail ,
							out GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_Gxm2rootcol )
		{
			this.AV5BlkEmail = aP0_BlkEmail;
			// A fresh collection on every call, so repeated calls on one instance do not
			// accumulate rows from earlier calls.
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem>( context, "SDTBlkEmailLogsItem", "") ;
			initialize();
			executePrivate();
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> executeUdp( string aP0_BlkEmail )
		{
			// aP1_Gxm2rootcol only receives the out value; the same collection is returned
			// directly.
			execute(aP0_BlkEmail, out aP1_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		public void executeSubmit( string aP0_BlkEmail ,
								out GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_Gxm2rootcol )
		{
			dp_blacklistlogsemail objdp_blacklistlogsemail;
			// A separate instance with its own context is queued to the thread pool, so this call
			// returns without waiting for the query.
			objdp_blacklistlogsemail = new dp_blacklistlogsemail();
			objdp_blacklistlogsemail.AV5BlkEmail = aP0_BlkEmail;
			objdp_blacklistlogsemail.Gxm2rootcol = new GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem>( context, "SDTBlkEmailLogsItem", "") ;
			objdp_blacklistlogsemail.context.SetSubmitInitialConfig(context);
			objdp_blacklistlogsemail.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executeCatch)), objdp_blacklistlogsemail);
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		private void executeCatch(Object stateInfo)
		{
			try {
				((dp_blacklistlogsemail)stateInfo).executePrivate();
			} catch (Exception e) {
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P002J2 */
			pr_default.execute(0, new Object[] {AV5BlkEmail});
			// Loops until getStatus reports 101; with no matching rows the first check already
			// ends the loop and the result is an empty collection.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2068BlkEmail = P002J2_A2068BlkEmail[0];
				A2076BlkFechaLog = P002J2_A2076BlkFechaLog[0];
				A2075BlkLogDesc = P002J2_A2075BlkLogDesc[0];
				// The null flags are read into fields but not passed to the item; only the column
				// values reach the result.
				n2075BlkLogDesc = P002J2_n2075BlkLogDesc[0];
				A2074BlkLogTipo = P002J2_A2074BlkLogTipo[0];
				n2074BlkLogTipo = P002J2_n2074BlkLogTipo[0];
				A2073BlkLogSeq = P002J2_A2073BlkLogSeq[0];
				Gxm1sdtblkemaillogs = new SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem(context);
				// The item is added first and filled afterwards through the same reference.
				Gxm2rootcol.Add(Gxm1sdtblkemaillogs, 0);
				Gxm1sdtblkemaillogs.gxTpr_Blkfechalog = A2076BlkFechaLog;
				Gxm1sdtblkemaillogs.gxTpr_Blklogdesc = A2075BlkLogDesc;
				Gxm1sdtblkemaillogs.gxTpr_Blklogtipo = A2074BlkLogTipo;
				Gxm1sdtblkemaillogs.gxTpr_Blklogseq = A2073BlkLogSeq;
				// Refills the one-slot buffers with the next row and overwrites the previous one,
				// which is why each row is copied out before this call.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Runs at the end of the query, so both the direct and the queued paths release
			// cursors and, for a standalone instance, connections.
			cleanup();
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// One-element arrays act as out buffers: getResults writes index 0 of each, so their
			// order in the array passed to DataStoreProvider must match the buf indexes used
			// there.
			P002J2_A2068BlkEmail = new string[] {""} ;
			P002J2_A2076BlkFechaLog = new DateTime[] {DateTime.MinValue} ;
			P002J2_A2075BlkLogDesc = new string[] {""} ;
			P002J2_n2075BlkLogDesc = new bool[] {false} ;
			P002J2_A2074BlkLogTipo = new short[1] ;
			P002J2_n2074BlkLogTipo = new bool[] {false} ;
			P002J2_A2073BlkLogSeq = new long[1] ;
			A2068BlkEmail = "";
			A2076BlkFechaLog = (DateTime)(DateTime.MinValue);
			A2075BlkLogDesc = "";
			Gxm1sdtblkemaillogs = new SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem(context);
			pr_default = new DataStoreProvider(context, new dp_blacklistlogsemail__default(),
				new Object[][] {
					new Object[] {
					P002J2_A2068BlkEmail, P002J2_A2076BlkFechaLog, P002J2_A2075BlkLogDesc, P002J2_n2075BlkLogDesc, P002J2_A2074BlkLogTipo, P002J2_n2074BlkLogTipo, P002J2_A2073BlkLogSeq
					}
				}
			);
			/*GeneXus formulas*/
			context.Gx_err = 0;
		}

		private short A2074BlkLogTipo ;
		private long A2073BlkLogSeq ;
		private string scmdbuf ;
		private string AV5BlkEmail ;
		private string A2068BlkEmail ;
		private DateTime A2076BlkFechaLog ;
		private bool n2075BlkLogDesc ;
		private bool n2074BlkLogTipo ;
		private string A2075BlkLogDesc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P002J2_A2068BlkEmail ;
		private DateTime[] P002J2_A2076BlkFechaLog ;
		private string[] P002J2_A2075BlkLogDesc ;
		private bool[] P002J2_n2075BlkLogDesc ;
		private short[] P002J2_A2074BlkLogTipo ;
		private bool[] P002J2_n2074BlkLogTipo ;
		private long[] P002J2_A2073BlkLogSeq ;
		private GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_Gxm2rootcol ;
		private GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> Gxm2rootcol ;
		private SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem Gxm1sdtblkemaillogs ;
	}

	public class dp_blacklistlogsemail__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP002J2;
				 prmP002J2 = new Object[] {
				new ParDef("@AV5BlkEmail",System.Data.SqlDbType.VarChar,100,0)
				};
				// NOLOCK makes SQL Server read without taking shared locks, so uncommitted rows
				// can be returned; the single parameter is a VarChar of length 100.
				def= new CursorDef[] {
					new CursorDef("P002J2", "SELECT [BlkEmail], [BlkFechaLog], [BlkLogDesc], [BlkLogTipo], [BlkLogSeq] FROM [BlackListBlackListLogs] WITH (NOLOCK) WHERE [BlkEmail] = @AV5BlkEmail ORDER BY [BlkEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002J2,100, GxCacheFrequency.OFF,false,false )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column ordinals are 1-based and follow the SELECT list; each wasNull call refers
				// to the column read just before it.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((string[]) buf[2])[0] = rslt.getLongVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((long[]) buf[6])[0] = rslt.getLong(5);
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
					// parms[0] is the address that executePrivate passes to pr_default.execute,
					// bound to the query's only parameter.
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}
	}

}
