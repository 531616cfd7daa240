/*
 * Returns every log row in BlackListBlackListLogs for one email address as a collection of
 * SDTBlkEmailLogsItem entries. execute creates an empty collection, initialize registers
 * one-element arrays that the cursor fills for each row, and ExecutePrivate walks the SELECT,
 * copying the date, description, type and sequence of each row into a new item before reading the
 * next. An address with no rows yields an empty collection. The email column is read but not put
 * into the items.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GeneXus.Programs.blacklistemails
{
	public class dp_blacklistlogsemail : GXProcedure
	{
		/// <summary>
		/// Standalone use: own context, and IsMain makes cleanup close the connections.
		/// </summary>
		public dp_blacklistlogsemail( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: runs on the caller's context and leaves its connections open.
		/// </summary>
		public dp_blacklistlogsemail( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void execute( string aP0_BlkEmail ,
							 out GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_Gxm2rootcol )
		{
			this.AV5BlkEmail = aP0_BlkEmail;
			// A fresh collection on every call, so items from an earlier call are not mixed in.
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem>( context, "SDTBlkEmailLogsItem", "") ;
			initialize();
			ExecutePrivate();
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> executeUdp( string aP0_BlkEmail )
		{
			// The out argument lands in a private field; callers get the returned Gxm2rootcol.
			execute(aP0_BlkEmail, out aP1_Gxm2rootcol);
			return Gxm2rootcol;
		}

		public void executeSubmit( string aP0_BlkEmail ,
								   out GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_Gxm2rootcol )
		{
			this.AV5BlkEmail = aP0_BlkEmail;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem>( context, "SDTBlkEmailLogsItem", "") ;
			SubmitImpl();
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P002J2 */
			pr_default.execute(0, new Object[] {AV5BlkEmail});
			// Status 101 marks the end of the result set; for an email with no rows the loop body
			// never runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each readNext overwrites element 0 of the P002J2 arrays, so the values are
				// copied out before the next read.
				A2068BlkEmail = P002J2_A2068BlkEmail[0];
				A2076BlkFechaLog = P002J2_A2076BlkFechaLog[0];
				A2075BlkLogDesc = P002J2_A2075BlkLogDesc[0];
				n2075BlkLogDesc = P002J2_n2075BlkLogDesc[0];
				A2074BlkLogTipo = P002J2_A2074BlkLogTipo[0];
				n2074BlkLogTipo = P002J2_n2074BlkLogTipo[0];
				A2073BlkLogSeq = P002J2_A2073BlkLogSeq[0];
				Gxm1sdtblkemaillogs = new SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem(context);
				// The item is added first and filled afterwards; the null flags read above are not
				// copied into it.
				Gxm2rootcol.Add(Gxm1sdtblkemaillogs, 0);
				Gxm1sdtblkemaillogs.gxTpr_Blkfechalog = A2076BlkFechaLog;
				Gxm1sdtblkemaillogs.gxTpr_Blklogdesc = A2075BlkLogDesc;
				Gxm1sdtblkemaillogs.gxTpr_Blklogtipo = A2074BlkLogTipo;
				Gxm1sdtblkemaillogs.gxTpr_Blklogseq = A2073BlkLogSeq;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Only reads are made here, so cleanup closes cursors without any commit.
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
			// One-element buffers in the order getResults writes them: email, date, description
			// and its null flag, type and its null flag, sequence.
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
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.blacklistemails.dp_blacklistlogsemail__default(),
				new Object[][] {
					new Object[] {
					P002J2_A2068BlkEmail, P002J2_A2076BlkFechaLog, P002J2_A2075BlkLogDesc, P002J2_n2075BlkLogDesc, P002J2_A2074BlkLogTipo, P002J2_n2074BlkLogTipo, P002J2_A2073BlkLogSeq
					}
				}
			);
		}

		private short A2074BlkLogTipo ;
		private long A2073BlkLogSeq ;
		private DateTime A2076BlkFechaLog ;
		private bool n2075BlkLogDesc ;
		private bool n2074BlkLogTipo ;
		private string A2075BlkLogDesc ;
		private string AV5BlkEmail ;
		private string A2068BlkEmail ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		private string[] P002J2_A2068BlkEmail ;
		private DateTime[] P002J2_A2076BlkFechaLog ;
		private string[] P002J2_A2075BlkLogDesc ;
		private bool[] P002J2_n2075BlkLogDesc ;
		private short[] P002J2_A2074BlkLogTipo ;
		private bool[] P002J2_n2074BlkLogTipo ;
		private long[] P002J2_A2073BlkLogSeq ;
		private SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem Gxm1sdtblkemaillogs ;
		private GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_Gxm2rootcol ;
	}

	/// <summary>
	/// Cursor definition for the read, built once into the static def.
	/// </summary>
	public class dp_blacklistlogsemail__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002J2;
				prmP002J2 = new Object[] {
				new ParDef("@AV5BlkEmail",GXType.NVarChar,100,0)
				};
				// NOLOCK reads without shared locks, so rows from uncommitted transactions can
				// appear; ORDER BY is on the filtered email column, so the rows come back in no
				// set order of sequence or date.
				def = new CursorDef[] {
				 new CursorDef("P002J2", "SELECT [BlkEmail], [BlkFechaLog], [BlkLogDesc], [BlkLogTipo], [BlkLogSeq] FROM [BlackListBlackListLogs] WITH (NOLOCK) WHERE [BlkEmail] = @AV5BlkEmail ORDER BY [BlkEmail] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002J2, 100, GxCacheFrequency.OFF, false, false)
				};
			}
		}

		public void getResults( int cursor ,
			 IFieldGetter rslt ,
			 Object[] buf )
		{
			// Column numbers are 1-based positions in the SELECT list, and wasNull is checked
			// right after reading the same column.
			switch ( cursor )
			{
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

		void IDataStoreHelper.setParameters( int cursor ,
			 IFieldSetter stmt ,
			 object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
