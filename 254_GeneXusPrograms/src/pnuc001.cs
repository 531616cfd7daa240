/*
 * Hands out the next number for a company and table pair. Cursor 0 reads the stored counter; when
 * a row comes back, the counter is raised by one, passed with both keys to statement 1 and
 * returned. With no row, the keys and 1 are passed to statement 2 and 1 is returned. initialize
 * must run before executePrivate because it builds the provider and its result buffers, and
 * executePrivate ends in cleanup, which commits the change and, for a standalone instance, closes
 * connections.
 */
using GeneXus.Core.genexus.common;
using System;
using System.Threading;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pnuc001 : GXProcedure
	{
		public pnuc001( )
		{
			// The parameterless constructor owns a fresh context, so IsMain is true and cleanup
			// closes its connections; the other constructor shares the caller's context and leaves
			// them open.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 string aP1_UltTabela ,
							 out long aP2_UltCodigo )
		{
			this.A1EmpCodigo = aP0_EmpCodigo;
			this.A17UltTabela = aP1_UltTabela;
			this.AV8UltCodigo = 0 ;
			initialize();
			executePrivate();
			aP2_UltCodigo=this.AV8UltCodigo;
		}

		public long executeUdp( long aP0_EmpCodigo ,
								string aP1_UltTabela )
		{
			execute(aP0_EmpCodigo, aP1_UltTabela, out aP2_UltCodigo);
			return AV8UltCodigo ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_UltTabela ,
								   out long aP2_UltCodigo )
		{
			// The work runs on a thread pool thread through a separate instance that copies the
			// inputs and the caller's submit settings; the out parameter is read from this
			// instance's field, not from the queued object.
			pnuc001 objpnuc001;
			objpnuc001 = new pnuc001();
			objpnuc001.A1EmpCodigo = aP0_EmpCodigo;
			objpnuc001.A17UltTabela = aP1_UltTabela;
			objpnuc001.AV8UltCodigo = 0 ;
			objpnuc001.context.SetSubmitInitialConfig(context);
			objpnuc001.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new WaitCallback(executePrivateCatch) ), objpnuc001);
			aP2_UltCodigo=this.AV8UltCodigo;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc001)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV11GXLvl4 = 0;
			/* Using cursor P00042 */
			pr_default.execute(0, new Object[] {A1EmpCodigo, A17UltTabela});
			// Status 101 means the cursor has no more rows; the break makes the body run at most
			// once, so only the first matching row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A15UltCodigo = P00042_A15UltCodigo[0];
				AV11GXLvl4 = 1;
				// Example: a stored counter of 41 gives 42, which is both returned and passed to
				// statement 1 as the new value.
				AV8UltCodigo = A15UltCodigo + 1;
				A15UltCodigo = AV8UltCodigo;
				/* Using cursor P00043 */
				pr_default.execute(1, new Object[] {A15UltCodigo, A1EmpCodigo, A17UltTabela});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC001");
				break;
			}
			pr_default.close(0);
			// AV11GXLvl4 stays 0 only when cursor 0 returned no row, which is the case that starts
			// the counter at 1.
			if ( AV11GXLvl4 == 0 )
			{
				A15UltCodigo = 1;
				/* Using cursor P00044 */
				pr_default.execute(2, new Object[] {A1EmpCodigo, A17UltTabela, A15UltCodigo});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC001");
				// A status of 1 from statement 2 sets Gx_err to 1 with the GXM_noupdate message;
				// AV8UltCodigo becomes 1 in both branches.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV8UltCodigo = 1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("pnuc001",pr_default);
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

		public override void initialize( )
		{
			scmdbuf = "";
			// These single-element arrays are the buffers the provider fills for each row of
			// cursor 0; the two empty buffer sets belong to statements 1 and 2, which return no
			// columns.
			P00042_A1EmpCodigo = new long[1] ;
			P00042_A17UltTabela = new string[] {""} ;
			P00042_A15UltCodigo = new long[1] ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pnuc001__default(),
				new Object[][] {
					new Object[] {
					P00042_A1EmpCodigo, P00042_A17UltTabela, P00042_A15UltCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11GXLvl4 ;
		private int GX_INS1 ;
		private long A1EmpCodigo ;
		private long AV8UltCodigo ;
		private long A15UltCodigo ;
		private long aP2_UltCodigo ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private string A17UltTabela ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00042_A1EmpCodigo ;
		private string[] P00042_A17UltTabela ;
		private long[] P00042_A15UltCodigo ;
	}

}
