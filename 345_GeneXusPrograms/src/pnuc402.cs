/*
 * Inserts one row into table TNUC039 from the seven filter values the caller passes, using a
 * sequence number that pnuc019 issues for that table name. execute and executeSubmit store the
 * parameters in fields. initialize builds the data store provider over the cursor definitions in
 * pnuc402__default. executePrivate runs subroutine S111 and then cleanup, which commits the data
 * store. S111 copies the AV fields into the A-prefixed column fields that cursor 0 binds, runs the
 * INSERT, and when the cursor reports status 1 it records the GXM_noupdate message and calls
 * itself to try again with a newly issued sequence number.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
namespace GeneXus.Programs
{
	public class pnuc402 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it sets up its own context and the "Default" data store, and
		/// IsMain makes cleanup close the connections.
		/// </summary>
		public pnuc402( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context and data store, and cleanup still
		/// commits but leaves the connections open.
		/// </summary>
		public pnuc402( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( short aP0_FilTCoAno ,
							 short aP1_FilTCoMes ,
							 string aP2_FilTCoRUC ,
							 short aP3_FilTCoCodDGISucursal ,
							 string aP4_FilTCoOrigem ,
							 short aP5_FilTCoTipo ,
							 short aP6_FilTCoAcao )
		{
			this.AV9FilTCoAno = aP0_FilTCoAno;
			this.AV10FilTCoMes = aP1_FilTCoMes;
			this.AV13FilTCoRUC = aP2_FilTCoRUC;
			this.AV14FilTCoCodDGISucursal = aP3_FilTCoCodDGISucursal;
			this.AV11FilTCoOrigem = aP4_FilTCoOrigem;
			this.AV12FilTCoTipo = aP5_FilTCoTipo;
			this.AV15FilTCoAcao = aP6_FilTCoAcao;
			initialize();
			executePrivate();
		}

		public void executeSubmit( short aP0_FilTCoAno ,
								   short aP1_FilTCoMes ,
								   string aP2_FilTCoRUC ,
								   short aP3_FilTCoCodDGISucursal ,
								   string aP4_FilTCoOrigem ,
								   short aP5_FilTCoTipo ,
								   short aP6_FilTCoAcao )
		{
			pnuc402 objpnuc402;
			objpnuc402 = new pnuc402();
			objpnuc402.AV9FilTCoAno = aP0_FilTCoAno;
			objpnuc402.AV10FilTCoMes = aP1_FilTCoMes;
			objpnuc402.AV13FilTCoRUC = aP2_FilTCoRUC;
			objpnuc402.AV14FilTCoCodDGISucursal = aP3_FilTCoCodDGISucursal;
			objpnuc402.AV11FilTCoOrigem = aP4_FilTCoOrigem;
			objpnuc402.AV12FilTCoTipo = aP5_FilTCoTipo;
			objpnuc402.AV15FilTCoAcao = aP6_FilTCoAcao;
			objpnuc402.context.SetSubmitInitialConfig(context);
			objpnuc402.initialize();
			// The new instance already built its own provider in initialize; it runs on a pool
			// thread and this call does not wait for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc402);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc402)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the pool thread are logged under "Design" and then rethrown.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursors: Default*/
			S111 ();
			// Both branches end in cleanup, which commits the insert.
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		protected void S111( )
		{
			// GXt_int1 receives pnuc019's out value, the next sequence number for the "TNUC039"
			// key.
			GXt_int1 = AV8FilTCoSequencial;
			new pnuc019(context ).execute(  "TNUC039", out  GXt_int1) ;
			AV8FilTCoSequencial = GXt_int1;
			// The A-prefixed fields are the values cursor 0 binds. The array passed below must
			// keep the same order as the INSERT column list, because setParameters reads it by
			// position.
			A1697FilTCoSequencial = AV8FilTCoSequencial;
			A1698FilTCoAno = AV9FilTCoAno;
			A1699FilTCoMes = AV10FilTCoMes;
			A1700FilTCoRUC = AV13FilTCoRUC;
			A1701FilTCoCodDGISucursal = AV14FilTCoCodDGISucursal;
			A1702FilTCoOrigem = AV11FilTCoOrigem;
			A1703FilTCoTipo = AV12FilTCoTipo;
			A1704FilTCoAcao = AV15FilTCoAcao;
			/* Using cursor P00Z72 */
			pr_default.execute(0, new Object[] {A1697FilTCoSequencial, A1698FilTCoAno, A1699FilTCoMes, A1700FilTCoRUC, A1701FilTCoCodDGISucursal, A1702FilTCoOrigem, A1703FilTCoTipo, A1704FilTCoAcao});
			// The insert yields no rows, so the cursor is closed at once, and only its status is
			// read afterwards.
			pr_default.close(0);
			// The smart cache is told that TNUC039 changed, whether or not the insert succeeded.
			dsDefault.SmartCacheProvider.SetUpdated("TNUC039") ;
			// Status 1 counts as a failed insert: the error code and the GXM_noupdate message are
			// set, and S111 runs again, drawing a fresh sequence number from pnuc019 for the
			// retry.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				// A successful insert clears the error code and the message left by any earlier
				// attempt.
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		public override void cleanup( )
		{
			// Pending work on the default data store is committed for both standalone and nested
			// runs, before the connections may be closed.
			context.CommitDataStores("pnuc402",pr_default);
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
		/// This must run before S111, because pr_default does not exist until it is created here.
		/// </summary>
		public override void initialize( )
		{
			A1700FilTCoRUC = "";
			A1702FilTCoOrigem = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pnuc402__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9FilTCoAno ;
		private short AV10FilTCoMes ;
		private short AV14FilTCoCodDGISucursal ;
		private short AV12FilTCoTipo ;
		private short AV15FilTCoAcao ;
		private short A1698FilTCoAno ;
		private short A1699FilTCoMes ;
		private short A1701FilTCoCodDGISucursal ;
		private short A1703FilTCoTipo ;
		private short A1704FilTCoAcao ;
		private int GX_INS217 ;
		private long AV8FilTCoSequencial ;
		private long GXt_int1 ;
		private long A1697FilTCoSequencial ;
		private string AV13FilTCoRUC ;
		private string A1700FilTCoRUC ;
		private string Gx_emsg ;
		private bool returnInSub ;
		private string AV11FilTCoOrigem ;
		private string A1702FilTCoOrigem ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Defines a single update cursor, P00Z72, which inserts one TNUC039 row from eight parameters.
	/// </summary>
	public class pnuc402__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// The array is static, built on the first getCursors call and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00Z72;
				 // Each entry gives a parameter name, SQL type, size and decimals. The sequence is
				 // an 18-digit decimal, FilTCoRUC is a fixed 12-character field, and FilTCoOrigem
				 // is a 1-character varchar.
				 prmP00Z72 = new Object[] {
				new Object[] {"@FilTCoSequencial",SqlDbType.Decimal,18,0} ,
				new Object[] {"@FilTCoAno",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@FilTCoMes",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@FilTCoRUC",SqlDbType.Char,12,0} ,
				new Object[] {"@FilTCoCodDGISucursal",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@FilTCoOrigem",SqlDbType.VarChar,1,0} ,
				new Object[] {"@FilTCoTipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@FilTCoAcao",SqlDbType.SmallInt,1,0}
				};
				 def = new CursorDef[] {
					 new CursorDef("P00Z72", "INSERT INTO [TNUC039]([FilTCoSequencial], [FilTCoAno], [FilTCoMes], [FilTCoRUC], [FilTCoCodDGISucursal], [FilTCoOrigem], [FilTCoTipo], [FilTCoAcao]) VALUES(@FilTCoSequencial, @FilTCoAno, @FilTCoMes, @FilTCoRUC, @FilTCoCodDGISucursal, @FilTCoOrigem, @FilTCoTipo, @FilTCoAcao)", GxErrorMask.GX_NOMASK, prmP00Z72)
				  };
			}
		}

		/// <summary>
		/// The insert returns no result set, so there is nothing to read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Positions 1 to 8 follow the VALUES list. Each cast assumes the element type
					// S111 supplies, so reordering that array breaks the binding.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					stmt.SetParameter(7, (short)parms[6]);
					stmt.SetParameter(8, (short)parms[7]);
					return;
			}
		}

	}

}
