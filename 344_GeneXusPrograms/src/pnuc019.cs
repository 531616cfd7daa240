/*
 * Hands out the next number for a named table from TNUC015, where each row holds a table name and
 * its last number. executePrivate reads that row under an update lock, writes back the number plus
 * one and returns it. When no row exists, it inserts one starting at 1; if that insert reports
 * status 1, it reads the row again and increments it. The cursors come from pnuc019__default by
 * index (0 select, 1 update, 2 insert), and cleanup commits the work.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Prompts;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services.FileService;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc019 : GXProcedure
	{
		public pnuc019( )
		{
			this.context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// dsDefault is needed to mark the TNUC015 cache as changed after each write.
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc019( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Example: if the table's row holds 41, the row becomes 42 and 42 is returned; for a table
		/// with no row, a row holding 1 is inserted and 1 is returned.
		/// </summary>
		public void execute( string aP0_UnsTabela ,
							 out long aP1_UnsCodigo )
		{
			this.A251UnsTabela = aP0_UnsTabela;
			this.AV9UnsCodigo = 0 ;
			initialize();
			executePrivate();
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		/// <summary>
		/// Same as execute, but the number is the return value; the out target is the aP1_UnsCodigo
		/// field.
		/// </summary>
		public long executeUdp( string aP0_UnsTabela )
		{
			execute(aP0_UnsTabela, out aP1_UnsCodigo);
			return AV9UnsCodigo ;
		}

		public void executeSubmit( string aP0_UnsTabela ,
								   out long aP1_UnsCodigo )
		{
			pnuc019 objpnuc019;
			objpnuc019 = new pnuc019();
			objpnuc019.A251UnsTabela = aP0_UnsTabela;
			objpnuc019.AV9UnsCodigo = 0 ;
			objpnuc019.context.SetSubmitInitialConfig(context);
			objpnuc019.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc019);
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc019)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// AV12GXLvl3 records whether the select found a row; while it stays 0, control goes to
			// the insert branch.
			AV12GXLvl3 = 0 ;
			/* Using cursor P001B2 */
			pr_default.execute(0, new Object[] {A251UnsTabela});
			// Status 101 here means the select returned no row.
			if ( (pr_default.getStatus(0) != 101) )
			{
				A252UnsCodigo = P001B2_A252UnsCodigo[0] ;
				AV12GXLvl3 = 1 ;
				// The stored value is widened to long and incremented, so 41 gives 42, which is
				// both written back and returned.
				AV9UnsCodigo = (long)((A252UnsCodigo)+1) ;
				A252UnsCodigo = AV9UnsCodigo;
				/* Using cursor P001B3 */
				pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
				pr_default.close(1);
				// Marks TNUC015 as changed for the smart cache, so earlier cached reads of it are
				// not reused.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC015") ;
				/* End For */
			}
			pr_default.close(0);
			if ( AV12GXLvl3 == 0 )
			{
				// No row yet, so the first number handed out is 1.
				A252UnsCodigo = 1 ;
				/* Using cursor P001B4 */
				pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC015") ;
				// Status 1 from the insert means the row may already exist: the next number is
				// then taken from that row. If it cannot be read, Gx_err and the GXM_noupdate
				// message are set.
				AV9UnsCodigo = 1 ;
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					/* Using cursor P001B2 */
					pr_default.execute(0, new Object[] {A251UnsTabela});
					if ( (pr_default.getStatus(0) != 101) )
					{
						A252UnsCodigo = P001B2_A252UnsCodigo[0] ;
						AV9UnsCodigo = (long)((A252UnsCodigo)+1) ;
						A252UnsCodigo = AV9UnsCodigo;
						/* Using cursor P001B3 */
						pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
						pr_default.close(1);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC015") ;
						// The recovery increment went through, so the error set above is cleared.
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					pr_default.close(0);
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the update or insert; the UPDLOCK taken by cursor 0 lasts until the
			// transaction ends here.
			context.CommitDataStores( "pnuc019",pr_default);
			CloseOpenCursors();
			if(IsMain){ context.CloseConnections(); }
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The nested arrays are the receive buffers for each cursor; only cursor 0 returns
		/// columns, so only it gets the P001B2 buffers.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P001B2_A251UnsTabela = new string[] {""} ;
			P001B2_A252UnsCodigo = new long[1] ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pnuc019__default(),
				new Object[][] {
					new Object[] {
					P001B2_A251UnsTabela, P001B2_A252UnsCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12GXLvl3 ;
		private int GX_INS36 ;
		private long AV9UnsCodigo ;
		private long A252UnsCodigo ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private string A251UnsTabela ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P001B2_A251UnsTabela ;
		private long[] P001B2_A252UnsCodigo ;
		private long aP1_UnsCodigo ;
	}

	public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array index is the cursor number passed to pr_default.execute, getResults and
			// setParameters.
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
				 Object[] prmP001B2;
				 prmP001B2 = new Object[] {
				new Object[] {"@UnsTabela",SqlDbType.VarChar,10,0}
				};
				 Object[] prmP001B3;
				 prmP001B3 = new Object[] {
				new Object[] {"@UnsCodigo",SqlDbType.Decimal,18,0} ,
				new Object[] {"@UnsTabela",SqlDbType.VarChar,10,0}
				};
				 Object[] prmP001B4;
				 prmP001B4 = new Object[] {
				new Object[] {"@UnsTabela",SqlDbType.VarChar,10,0} ,
				new Object[] {"@UnsCodigo",SqlDbType.Decimal,18,0}
				};
				// UPDLOCK on the select makes a second caller wait until commit before reading the
				// same row. The insert starts UnsMaxCodigo at 0.
				def= new CursorDef[] {
					new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001B3)
					,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP001B4)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 is the table name and column 2 the last number, copied into the
					// P001B2 buffers.
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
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
					case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
					// The insert binds the table first and then the number, matching its VALUES
					// list; the update binds the number first, matching its SET clause.
					case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

	}

}
