/*
 * Queues a task row in table TNUC021 for one electronic document, either by resetting rows that
 * already match or by inserting a new one. A run gets its current time from pnuc140. Unless the
 * task type is 1, 6, 8, 9, 10, 11 or 12, it then reads cursor 0, filtered on the passed company,
 * RUC, document, batch and task values. Each row found is rewritten through cursor 1 with status
 * "N", that time and the caller's user code. If no row was rewritten, a new row is written through
 * cursor 2, with its sequence taken from pnuc001, and cleanup commits the work.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using com.genexus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each instance holds one call's parameters (AV fields), the current record image (A fields
	/// with n null flags) and the one-row cursor buffers (P00932 arrays), so an instance serves a
	/// single run.
	/// </summary>
	public class pnuc076 : GXWinProcedure
	{
		public pnuc076( int hnd ,
				  ModelContext jContext ) : base( hnd ,
		  jContext )
		{
			// A standalone instance builds its own context and data stores, and IsMain true makes
			// cleanup close those connections when the run ends.
			IsMain = true;
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Same setup as the handle-taking constructor, for callers without a remote handle;
		/// executeSubmit uses it so the background run gets its own context.
		/// </summary>
		public pnuc076()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public pnuc076( IGxContext context ) : base( -1 , null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");;
		}

		public pnuc076( IGxContext context ,
				  int remoteHandle ,
				  ModelContext modelContext )
			: base(remoteHandle, modelContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on this instance; initialize must come before executePrivate because
		/// it builds pr_default and the cursor buffers.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_EmpRuc ,
							 string aP2_FilRucEmisor ,
							 int aP3_CFENumero ,
							 string aP4_CFESerie ,
							 short aP5_CFEtipo ,
							 short aP6_FilTipoTarefa ,
							 string aP7_FilTxtEmail ,
							 long aP8_FilIdLote ,
							 long aP9_FilUsrCodigo )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV19EmpRuc = aP1_EmpRuc;
			this.AV21FilRucEmisor = aP2_FilRucEmisor;
			this.AV10CFENumero = aP3_CFENumero;
			this.AV11CFESerie = aP4_CFESerie;
			this.AV12CFEtipo = aP5_CFEtipo;
			this.AV13FilTipoTarefa = aP6_FilTipoTarefa;
			this.AV15FilTxtEmail = aP7_FilTxtEmail;
			this.AV22FilIdLote = aP8_FilIdLote;
			this.AV23FilUsrCodigo = aP9_FilUsrCodigo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_EmpRuc ,
								   string aP2_FilRucEmisor ,
								   int aP3_CFENumero ,
								   string aP4_CFESerie ,
								   short aP5_CFEtipo ,
								   short aP6_FilTipoTarefa ,
								   string aP7_FilTxtEmail ,
								   long aP8_FilIdLote ,
								   long aP9_FilUsrCodigo )
		{
			// A fresh instance keeps the queued run's parameters and state apart from this one,
			// which may be reused by the caller.
			pnuc076 objpnuc076;
			objpnuc076 = new pnuc076();
			objpnuc076.AV9EmpCodigo = aP0_EmpCodigo;
			objpnuc076.AV19EmpRuc = aP1_EmpRuc;
			objpnuc076.AV21FilRucEmisor = aP2_FilRucEmisor;
			objpnuc076.AV10CFENumero = aP3_CFENumero;
			objpnuc076.AV11CFESerie = aP4_CFESerie;
			objpnuc076.AV12CFEtipo = aP5_CFEtipo;
			objpnuc076.AV13FilTipoTarefa = aP6_FilTipoTarefa;
			objpnuc076.AV15FilTxtEmail = aP7_FilTxtEmail;
			objpnuc076.AV22FilIdLote = aP8_FilIdLote;
			objpnuc076.AV23FilUsrCodigo = aP9_FilUsrCodigo;
			objpnuc076.context.SetSubmitInitialConfig(context);
			objpnuc076.initialize();
			// The delegate is bound to this instance's executePrivateCatch, but the method casts
			// its state argument, so the work actually runs on objpnuc076.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc076);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc076)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Errors on the pool thread are logged before being rethrown, since no caller is
				// waiting to catch them.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_dtime1 = AV20Now;
			// The time is fetched once, so every row updated or inserted in this run carries the
			// same creation timestamp.
			new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
			AV20Now = GXt_dtime1;
			AV18isEncontrou = false;
			// Example: task type 6 skips the search and always inserts, while task type 2 first
			// tries to reuse existing rows.
			if ( ( AV13FilTipoTarefa != 1 ) && ( AV13FilTipoTarefa != 6 ) && ( AV13FilTipoTarefa != 8 ) && ( AV13FilTipoTarefa != 9 ) && ( AV13FilTipoTarefa != 10 ) && ( AV13FilTipoTarefa != 11 ) && ( AV13FilTipoTarefa != 12 ) )
			{
				// Supplies the values cursor 0 uses to shape its dynamic filter; the A fields
				// passed here hold whatever the previous row left in them.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV9EmpCodigo ,
													 AV21FilRucEmisor ,
													 AV10CFENumero ,
													 AV11CFESerie ,
													 AV12CFEtipo ,
													 AV22FilIdLote ,
													 A948FilRuc ,
													 AV19EmpRuc ,
													 A1367FilRucEmisor ,
													 A28CFENumero ,
													 A27CFESerie ,
													 A26CFEtipo ,
													 A1374FilIdLote ,
													 A847FilTipoTarefa ,
													 AV13FilTipoTarefa ,
													 A1EmpCodigo } ,
													 new int[]{
													 4, 7, 3, 7, 2, 4, 7, 10, 7, 7, 10, 3, 10, 7, 10, 2, 10, 4, 10, 2, 2, 4
													 }
				});
				/* Using cursor P00932 */
				pr_default.execute(0, new Object[] {AV9EmpCodigo, AV13FilTipoTarefa, AV19EmpRuc, AV21FilRucEmisor, AV10CFENumero, AV11CFESerie, AV12CFEtipo, AV22FilIdLote});
				// The loop reads one row per pass into the single-element buffers until the cursor
				// reports status 101, which ends the rows.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1374FilIdLote = P00932_A1374FilIdLote[0];
					n1374FilIdLote = P00932_n1374FilIdLote[0];
					A847FilTipoTarefa = P00932_A847FilTipoTarefa[0];
					A26CFEtipo = P00932_A26CFEtipo[0];
					n26CFEtipo = P00932_n26CFEtipo[0];
					A27CFESerie = P00932_A27CFESerie[0];
					n27CFESerie = P00932_n27CFESerie[0];
					A28CFENumero = P00932_A28CFENumero[0];
					n28CFENumero = P00932_n28CFENumero[0];
					A1367FilRucEmisor = P00932_A1367FilRucEmisor[0];
					n1367FilRucEmisor = P00932_n1367FilRucEmisor[0];
					A948FilRuc = P00932_A948FilRuc[0];
					n948FilRuc = P00932_n948FilRuc[0];
					A1EmpCodigo = P00932_A1EmpCodigo[0];
					A848FilStatus = P00932_A848FilStatus[0];
					A1325FilFchHorCreacion = P00932_A1325FilFchHorCreacion[0];
					n1325FilFchHorCreacion = P00932_n1325FilFchHorCreacion[0];
					A1399FilUsrCodigo = P00932_A1399FilUsrCodigo[0];
					n1399FilUsrCodigo = P00932_n1399FilUsrCodigo[0];
					A846FilSequencial = P00932_A846FilSequencial[0];
					// Only status, creation time and user code change on update; the email and the
					// other columns keep their stored values.
					A848FilStatus = "N";
					A1325FilFchHorCreacion = AV20Now;
					n1325FilFchHorCreacion = false;
					A1399FilUsrCodigo = AV23FilUsrCodigo;
					n1399FilUsrCodigo = false;
					// Any one updated row is enough to skip the insert below.
					AV18isEncontrou = true;
					/* Using cursor P00933 */
					pr_default.execute(1, new Object[] {A848FilStatus, n1325FilFchHorCreacion, A1325FilFchHorCreacion, n1399FilUsrCodigo, A1399FilUsrCodigo, A1EmpCodigo, A846FilSequencial});
					pr_default.close(1);
					// Marks TNUC021 as changed in the smart cache after each update so cached
					// reads of the table are not reused stale.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			// Also true when the search was skipped for the excluded task types, so those always
			// insert.
			if ( ! AV18isEncontrou )
			{
				A1EmpCodigo = AV9EmpCodigo;
				// Example: company code 0 with RUC "X" stores FilRuc "X"; any other code stores an
				// empty string, not null, since the null flag is cleared either way.
				if ( 0 == AV9EmpCodigo )
				{
					A948FilRuc = AV19EmpRuc;
					n948FilRuc = false;
				}
				else
				{
					A948FilRuc = "";
					n948FilRuc = false;
				}
				GXt_int2 = A846FilSequencial;
				// pnuc001 returns the next sequence for this company and table through its out
				// parameter; with the company code it forms the new row's key.
				new pnuc001(context, remoteHandle, jContext ).execute(  AV9EmpCodigo,  "TNUC021", out  GXt_int2) ;
				A846FilSequencial = GXt_int2;
				A1367FilRucEmisor = AV21FilRucEmisor;
				n1367FilRucEmisor = false;
				A28CFENumero = AV10CFENumero;
				n28CFENumero = false;
				A27CFESerie = AV11CFESerie;
				n27CFESerie = false;
				A26CFEtipo = AV12CFEtipo;
				n26CFEtipo = false;
				A847FilTipoTarefa = AV13FilTipoTarefa;
				A848FilStatus = "N";
				A1325FilFchHorCreacion = AV20Now;
				n1325FilFchHorCreacion = false;
				A849FilTxtEmail = AV15FilTxtEmail;
				n849FilTxtEmail = false;
				A1374FilIdLote = AV22FilIdLote;
				n1374FilIdLote = false;
				A1399FilUsrCodigo = AV23FilUsrCodigo;
				n1399FilUsrCodigo = false;
				/*
					INSERT RECORD ON TABLE TNUC021

				*/
				/* Using cursor P00934 */
				pr_default.execute(2, new Object[] {A1EmpCodigo, A846FilSequencial, n1399FilUsrCodigo, A1399FilUsrCodigo, n28CFENumero, A28CFENumero, n27CFESerie, A27CFESerie, n26CFEtipo, A26CFEtipo, A847FilTipoTarefa, A848FilStatus, n849FilTxtEmail, A849FilTxtEmail, n948FilRuc, A948FilRuc, n1367FilRucEmisor, A1367FilRucEmisor, n1325FilFchHorCreacion, A1325FilFchHorCreacion, n1374FilIdLote, A1374FilIdLote});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
				// Status 1 after the insert is treated as a failed write: Gx_err becomes 1 and the
				// message is looked up under "GXM_noupdate"; otherwise both are cleared.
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
			}
			// Reached on both the update and the insert path, so the work is committed either way.
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup( )
		{
			// Commits before closing connections; only a standalone instance closes them, then the
			// procedure exits.
			context.CommitDataStores( "PNUC076");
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
			// Resets every field so a reused instance starts from minimum dates and empty strings,
			// then binds the P00932 buffers to cursor 0; cursors 1 and 2 return no columns.
			AV20Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			A948FilRuc = "";
			A1367FilRucEmisor = "";
			A27CFESerie = "";
			P00932_A1374FilIdLote = new long[1] ;
			P00932_n1374FilIdLote = new bool[] {false} ;
			P00932_A847FilTipoTarefa = new short[1] ;
			P00932_A26CFEtipo = new short[1] ;
			P00932_n26CFEtipo = new bool[] {false} ;
			P00932_A27CFESerie = new string[] {""} ;
			P00932_n27CFESerie = new bool[] {false} ;
			P00932_A28CFENumero = new int[1] ;
			P00932_n28CFENumero = new bool[] {false} ;
			P00932_A1367FilRucEmisor = new string[] {""} ;
			P00932_n1367FilRucEmisor = new bool[] {false} ;
			P00932_A948FilRuc = new string[] {""} ;
			P00932_n948FilRuc = new bool[] {false} ;
			P00932_A1EmpCodigo = new long[1] ;
			P00932_A848FilStatus = new string[] {""} ;
			P00932_A1325FilFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
			P00932_n1325FilFchHorCreacion = new bool[] {false} ;
			P00932_A1399FilUsrCodigo = new long[1] ;
			P00932_n1399FilUsrCodigo = new bool[] {false} ;
			P00932_A846FilSequencial = new long[1] ;
			A848FilStatus = "";
			A1325FilFchHorCreacion = (DateTime)(DateTime.MinValue);
			A849FilTxtEmail = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pnuc076__default(),
				new Object[][] {
					new Object[] {
					P00932_A1374FilIdLote, P00932_n1374FilIdLote, P00932_A847FilTipoTarefa, P00932_A26CFEtipo, P00932_n26CFEtipo, P00932_A27CFESerie, P00932_n27CFESerie, P00932_A28CFENumero, P00932_n28CFENumero, P00932_A1367FilRucEmisor,
					P00932_n1367FilRucEmisor, P00932_A948FilRuc, P00932_n948FilRuc, P00932_A1EmpCodigo, P00932_A848FilStatus, P00932_A1325FilFchHorCreacion, P00932_n1325FilFchHorCreacion, P00932_A1399FilUsrCodigo, P00932_n1399FilUsrCodigo, P00932_A846FilSequencial
					}
					, new Object[]{}
					, new Object[]{}
				}
			);
			// Clears any error code left in a shared context before the run starts.
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private string A948FilRuc ;
		private string A1367FilRucEmisor ;
		private string A27CFESerie ;
		private string Gx_emsg ;
		private DateTime AV20Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1325FilFchHorCreacion ;
		private short AV12CFEtipo ;
		private short AV13FilTipoTarefa ;
		private short A26CFEtipo ;
		private short A847FilTipoTarefa ;
		private int AV10CFENumero ;
		private int A28CFENumero ;
		private int GX_INS199 ;
		private long AV9EmpCodigo ;
		private long AV22FilIdLote ;
		private long AV23FilUsrCodigo ;
		private long A1374FilIdLote ;
		private long A1EmpCodigo ;
		private long A1399FilUsrCodigo ;
		private long A846FilSequencial ;
		private long GXt_int2 ;
		/// <summary>
		/// Set by the update loop and read once afterwards to decide whether to insert.
		/// </summary>
		private bool AV18isEncontrou ;
		/// <summary>
		/// Each n flag travels with its value to the cursors; false means the value is stored
		/// rather than null.
		/// </summary>
		private bool n1374FilIdLote ;
		private bool n26CFEtipo ;
		private bool n27CFESerie ;
		private bool n28CFENumero ;
		private bool n1367FilRucEmisor ;
		private bool n948FilRuc ;
		private bool n1325FilFchHorCreacion ;
		private bool n1399FilUsrCodigo ;
		private bool n849FilTxtEmail ;
		private string AV19EmpRuc ;
		private string AV21FilRucEmisor ;
		private string AV15FilTxtEmail ;
		private string A849FilTxtEmail ;
		private string AV11CFESerie ;
		private string A848FilStatus ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-slot arrays that cursor 0 overwrites on each read; the loop copies them into the A
		/// fields before changing anything.
		/// </summary>
		private long[] P00932_A1374FilIdLote ;
		private bool[] P00932_n1374FilIdLote ;
		private short[] P00932_A847FilTipoTarefa ;
		private short[] P00932_A26CFEtipo ;
		private bool[] P00932_n26CFEtipo ;
		private string[] P00932_A27CFESerie ;
		private bool[] P00932_n27CFESerie ;
		private int[] P00932_A28CFENumero ;
		private bool[] P00932_n28CFENumero ;
		private string[] P00932_A1367FilRucEmisor ;
		private bool[] P00932_n1367FilRucEmisor ;
		private string[] P00932_A948FilRuc ;
		private bool[] P00932_n948FilRuc ;
		private long[] P00932_A1EmpCodigo ;
		private string[] P00932_A848FilStatus ;
		private DateTime[] P00932_A1325FilFchHorCreacion ;
		private bool[] P00932_n1325FilFchHorCreacion ;
		private long[] P00932_A1399FilUsrCodigo ;
		private bool[] P00932_n1399FilUsrCodigo ;
		private long[] P00932_A846FilSequencial ;
	}

}
