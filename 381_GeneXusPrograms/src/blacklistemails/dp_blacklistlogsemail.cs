/*
 * Reads the log rows stored for one blacklisted email address and returns them as a collection of
 * SDTBlkEmailLogs items. execute stores the email and creates an empty result collection. It then
 * calls initialize to build the read buffers and the data-store provider, and runs ExecutePrivate.
 * ExecutePrivate opens cursor P002J2, copies each row's date, description, type and sequence into
 * a new item, and finishes in cleanup. The nested helper class supplies the SQL text and copies
 * each result column into the buffer arrays that the procedure reads after every fetch.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;

namespace GeneXus.Programs.blacklistemails
{
	public class dp_blacklistlogsemail : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and sets IsMain, so cleanup also closes that
		/// context's connections.
		/// </summary>
		public dp_blacklistlogsemail( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			context.SetDefaultTheme("Blank", false);
			IsMain = true ;
		}

		/// <summary>
		/// Entry for callers that pass their own context: it shares that context and, with IsMain
		/// false, leaves the connections open in cleanup.
		/// </summary>
		public dp_blacklistlogsemail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_BlkEmail ,
							 out GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_Gxm2rootcol )
		{
			this.AV5BlkEmail = aP0_BlkEmail;
			// A fresh collection on every call keeps items from an earlier call on the same
			// instance out of this result.
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem>( context, "SDTBlkEmailLogsItem", "") ;
			// initialize must run before ExecutePrivate, because it creates pr_default and the
			// buffer arrays that the cursor fills.
			initialize();
			ExecutePrivate();
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> executeUdp( string aP0_BlkEmail )
		{
			// Gives the collection back as a return value rather than an out parameter; the out
			// slot here is only a private field.
			execute(aP0_BlkEmail, out aP1_Gxm2rootcol);
			return Gxm2rootcol ;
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
			// Each readNext refills the single-element P002J2 arrays, and status 101 ends the
			// loop, so an email with no log rows yields an empty collection.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2068BlkEmail = P002J2_A2068BlkEmail[0];
				A2076BlkFechaLog = P002J2_A2076BlkFechaLog[0];
				A2075BlkLogDesc = P002J2_A2075BlkLogDesc[0];
				n2075BlkLogDesc = P002J2_n2075BlkLogDesc[0];
				A2074BlkLogTipo = P002J2_A2074BlkLogTipo[0];
				n2074BlkLogTipo = P002J2_n2074BlkLogTipo[0];
				A2073BlkLogSeq = P002J2_A2073BlkLogSeq[0];
				// Only four columns reach the item; the email is not copied, since every row
				// carries the same filter value.
				Gxm1sdtblkemaillogs = new SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem(context);
				Gxm2rootcol.Add(Gxm1sdtblkemaillogs, 0);
				Gxm1sdtblkemaillogs.gxTpr_Blkfechalog = A2076BlkFechaLog;
				Gxm1sdtblkemaillogs.gxTpr_Blklogdesc = A2075BlkLogDesc;
				Gxm1sdtblkemaillogs.gxTpr_Blklogtipo = A2074BlkLogTipo;
				Gxm1sdtblkemaillogs.gxTpr_Blklogseq = A2073BlkLogSeq;
				pr_default.readNext(0);
			}
			pr_default.close(0);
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
			P002J2_A2068BlkEmail = new String[] {""} ;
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
			// The buffer arrays are registered in the same order that getResults writes buf[0] to
			// buf[6]. Changing one list without the other sends values into the wrong arrays or
			// makes the casts fail.
			pr_default = new DataStoreProvider(context, new dp_blacklistlogsemail__default(),
				new Object[][] {
					new Object[] {
					P002J2_A2068BlkEmail, P002J2_A2076BlkFechaLog, P002J2_A2075BlkLogDesc, P002J2_n2075BlkLogDesc, P002J2_A2074BlkLogTipo, P002J2_n2074BlkLogTipo, P002J2_A2073BlkLogSeq
					}
				}
			);
		}

		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private short A2074BlkLogTipo ;
		private long A2073BlkLogSeq ;
		private DateTime A2076BlkFechaLog ;
		private bool n2075BlkLogDesc ;
		private bool n2074BlkLogTipo ;
		private String A2075BlkLogDesc ;
		private String AV5BlkEmail ;
		private String A2068BlkEmail ;
		private GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		private String[] P002J2_A2068BlkEmail ;
		private DateTime[] P002J2_A2076BlkFechaLog ;
		private String[] P002J2_A2075BlkLogDesc ;
		private bool[] P002J2_n2075BlkLogDesc ;
		private short[] P002J2_A2074BlkLogTipo ;
		private bool[] P002J2_n2074BlkLogTipo ;
		private long[] P002J2_A2073BlkLogSeq ;
		private SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem Gxm1sdtblkemaillogs ;
		private GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_Gxm2rootcol ;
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
		/// Static, so the cursor definitions are built on first use and then shared by every
		/// instance of the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // Reads WITH (NOLOCK), so uncommitted rows may appear. The email parameter is
				 // NVarChar(100). Ordering by the filter column gives no particular order among
				 // the returned rows.
				 def = new CursorDef[] {
					 new CursorDef("P002J2", "SELECT [BlkEmail], [BlkFechaLog], [BlkLogDesc], [BlkLogTipo], [BlkLogSeq] FROM [BlackListBlackListLogs] WITH (NOLOCK) WHERE [BlkEmail] = @AV5BlkEmail ORDER BY [BlkEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV5BlkEmail",GXType.NVarChar,100,0)},100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column numbers are 1-based in SELECT order; wasNull is checked right after
					// reading the description and the type, the two nullable columns.
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((string[]) buf[2])[0] = rslt.getLongVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((long[]) buf[6])[0] = rslt.getLong(5);
						return;
			}
		}

	}

}
