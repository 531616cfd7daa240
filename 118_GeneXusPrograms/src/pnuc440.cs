/*
 * Creates or updates one mail-provider record (name, SMTP and POP3 host, port and SSL settings,
 * and authentication method) in TNUC041, depending on whether the mode argument is "INS" or "UPD".
 * The execute entry points copy their arguments into AV fields, and initialize builds the
 * one-element result buffers and the data-store provider that the cursors use. ExecutePrivate then
 * runs one of the two branches and finishes with cleanup, which commits and closes. In "INS" mode
 * the key comes from pnuc019 and is handed back through the ref argument. In "UPD" mode that
 * argument picks the row to change.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc440 : GXProcedure
	{
		private short AV15PortaSMTP ;
		private short AV14PortaPOP3 ;
		private short AV12MetodoPOP3 ;
		private short A1847ProvPortaSMTP ;
		private short A1850ProvPortaPOP3 ;
		private short A1853ProvMetodoAut ;
		private int GX_INS231 ;
		private long AV18CodProveedor ;
		private long A1844ProvSequencial ;
		private long GXt_int1 ;
		private string Gx_mode ;
		private string Gx_emsg ;
		private bool A1937ProvIsGoogle ;
		private bool A2274ProvIsMicrosoft ;
		private string AV13NomeProveedor ;
		private string AV17ServerSMTP ;
		private string AV11ConexaoSSLSMTP ;
		private string AV16ServerPOP3 ;
		private string AV10ConexaoSSLPOP3 ;
		private string A1845ProvNome ;
		private string A1846ProvHostSMTP ;
		private string A1848ProvSSLSMTP ;
		private string A1849ProvHostPOP3 ;
		private string A1851ProvSSLPOP3 ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private long aP9_CodProveedor ;
		private IDataStoreProvider pr_default ;
		private long[] P01153_A1844ProvSequencial ;
		private string[] P01153_A1845ProvNome ;
		private string[] P01153_A1846ProvHostSMTP ;
		private short[] P01153_A1847ProvPortaSMTP ;
		private string[] P01153_A1848ProvSSLSMTP ;
		private string[] P01153_A1849ProvHostPOP3 ;
		private short[] P01153_A1850ProvPortaPOP3 ;
		private string[] P01153_A1851ProvSSLPOP3 ;
		private short[] P01153_A1853ProvMetodoAut ;

		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, and sets
		/// IsMain so that cleanup also closes the connections this instance opened.
		/// </summary>
		public pnuc440( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context, and with IsMain false cleanup leaves
		/// the shared connections open for the caller.
		/// </summary>
		public pnuc440( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies every argument into the AV fields before initialize and ExecutePrivate run,
		/// because ExecutePrivate reads only those fields. aP9_CodProveedor is in/out: it is the
		/// key to update in "UPD" mode and receives the new key in "INS" mode.
		/// </summary>
		public void execute( string aP0_Gx_mode ,
							 string aP1_NomeProveedor ,
							 string aP2_ServerSMTP ,
							 short aP3_PortaSMTP ,
							 string aP4_ConexaoSSLSMTP ,
							 string aP5_ServerPOP3 ,
							 short aP6_PortaPOP3 ,
							 string aP7_ConexaoSSLPOP3 ,
							 short aP8_MetodoPOP3 ,
							 ref long aP9_CodProveedor )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV13NomeProveedor = aP1_NomeProveedor;
			this.AV17ServerSMTP = aP2_ServerSMTP;
			this.AV15PortaSMTP = aP3_PortaSMTP;
			this.AV11ConexaoSSLSMTP = aP4_ConexaoSSLSMTP;
			this.AV16ServerPOP3 = aP5_ServerPOP3;
			this.AV14PortaPOP3 = aP6_PortaPOP3;
			this.AV10ConexaoSSLPOP3 = aP7_ConexaoSSLPOP3;
			this.AV12MetodoPOP3 = aP8_MetodoPOP3;
			this.AV18CodProveedor = aP9_CodProveedor;
			initialize();
			ExecutePrivate();
			aP9_CodProveedor=this.AV18CodProveedor;
		}

		/// <summary>
		/// Returns AV18CodProveedor after execute, so in "INS" mode the caller gets the generated
		/// key as the result value.
		/// </summary>
		public long executeUdp( string aP0_Gx_mode ,
								string aP1_NomeProveedor ,
								string aP2_ServerSMTP ,
								short aP3_PortaSMTP ,
								string aP4_ConexaoSSLSMTP ,
								string aP5_ServerPOP3 ,
								short aP6_PortaPOP3 ,
								string aP7_ConexaoSSLPOP3 ,
								short aP8_MetodoPOP3 )
		{
			execute(aP0_Gx_mode, aP1_NomeProveedor, aP2_ServerSMTP, aP3_PortaSMTP, aP4_ConexaoSSLSMTP, aP5_ServerPOP3, aP6_PortaPOP3, aP7_ConexaoSSLPOP3, aP8_MetodoPOP3, ref aP9_CodProveedor);
			return AV18CodProveedor ;
		}

		/// <summary>
		/// Stores the same inputs and passes the work to the base class's SubmitImpl, and does not
		/// call initialize or ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_Gx_mode ,
								   string aP1_NomeProveedor ,
								   string aP2_ServerSMTP ,
								   short aP3_PortaSMTP ,
								   string aP4_ConexaoSSLSMTP ,
								   string aP5_ServerPOP3 ,
								   short aP6_PortaPOP3 ,
								   string aP7_ConexaoSSLPOP3 ,
								   short aP8_MetodoPOP3 ,
								   ref long aP9_CodProveedor )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV13NomeProveedor = aP1_NomeProveedor;
			this.AV17ServerSMTP = aP2_ServerSMTP;
			this.AV15PortaSMTP = aP3_PortaSMTP;
			this.AV11ConexaoSSLSMTP = aP4_ConexaoSSLSMTP;
			this.AV16ServerPOP3 = aP5_ServerPOP3;
			this.AV14PortaPOP3 = aP6_PortaPOP3;
			this.AV10ConexaoSSLPOP3 = aP7_ConexaoSSLPOP3;
			this.AV12MetodoPOP3 = aP8_MetodoPOP3;
			this.AV18CodProveedor = aP9_CodProveedor;
			SubmitImpl();
			aP9_CodProveedor=this.AV18CodProveedor;
		}

		protected override void ExecutePrivate( )
		{
			// A mode other than "INS" or "UPD" matches neither branch, and the procedure goes
			// straight to cleanup.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				// pnuc019 is asked for the next key for "TNUC041" and returns it through the out
				// argument. The same value becomes the row key and the value returned to the
				// caller.
				GXt_int1 = A1844ProvSequencial;
				new GeneXus.Programs.pnuc019(context ).execute(  "TNUC041", out  GXt_int1) ;
				A1844ProvSequencial = GXt_int1;
				AV18CodProveedor = A1844ProvSequencial;
				// Only the name is trimmed, and the hosts and SSL strings are stored exactly as
				// passed.
				A1845ProvNome = StringUtil.Trim( AV13NomeProveedor);
				A1846ProvHostSMTP = AV17ServerSMTP;
				A1847ProvPortaSMTP = AV15PortaSMTP;
				A1848ProvSSLSMTP = AV11ConexaoSSLSMTP;
				A1849ProvHostPOP3 = AV16ServerPOP3;
				A1850ProvPortaPOP3 = AV14PortaPOP3;
				A1851ProvSSLPOP3 = AV10ConexaoSSLPOP3;
				A1853ProvMetodoAut = AV12MetodoPOP3;
				// Rows created here always get false for both flags, and neither flag is touched
				// in "UPD" mode.
				A1937ProvIsGoogle = false;
				A2274ProvIsMicrosoft = false;
				/* Using cursor P01152 */
				pr_default.execute(0, new Object[] {A1844ProvSequencial, A1845ProvNome, A1846ProvHostSMTP, A1847ProvPortaSMTP, A1848ProvSSLSMTP, A1849ProvHostPOP3, A1850ProvPortaPOP3, A1851ProvSSLPOP3, A1853ProvMetodoAut, A1937ProvIsGoogle, A2274ProvIsMicrosoft});
				pr_default.close(0);
				pr_default.SmartCacheProvider.SetUpdated("TNUC041") ;
				// Status 1 from statement 0 sets Gx_err to 1 with the "GXM_noupdate" message. Any
				// other status clears the error state.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				/* Using cursor P01153 */
				pr_default.execute(1, new Object[] {AV18CodProveedor});
				// Status 101 means no row matched AV18CodProveedor, so the body is skipped and
				// nothing is written. The break at the end means at most one row is processed.
				while ( (pr_default.getStatus(1) != 101) )
				{
					// Each result buffer holds one element, so index 0 always holds the current
					// row's column.
					A1844ProvSequencial = P01153_A1844ProvSequencial[0];
					A1845ProvNome = P01153_A1845ProvNome[0];
					A1846ProvHostSMTP = P01153_A1846ProvHostSMTP[0];
					A1847ProvPortaSMTP = P01153_A1847ProvPortaSMTP[0];
					A1848ProvSSLSMTP = P01153_A1848ProvSSLSMTP[0];
					A1849ProvHostPOP3 = P01153_A1849ProvHostPOP3[0];
					A1850ProvPortaPOP3 = P01153_A1850ProvPortaPOP3[0];
					A1851ProvSSLPOP3 = P01153_A1851ProvSSLPOP3[0];
					A1853ProvMetodoAut = P01153_A1853ProvMetodoAut[0];
					// The stored name is compared with the untrimmed input, so a stored "Acme" and
					// an input "Acme " differ, and the stored name becomes "Acme". When the two
					// are equal, the stored value is kept as it is.
					if ( StringUtil.StrCmp(A1845ProvNome, AV13NomeProveedor) != 0 )
					{
						A1845ProvNome = StringUtil.Trim( AV13NomeProveedor);
					}
					// Each remaining field ends up equal to its argument whether or not it
					// differed, so statement 2 writes all eight values, keyed by
					// A1844ProvSequencial.
					if ( StringUtil.StrCmp(A1846ProvHostSMTP, AV17ServerSMTP) != 0 )
					{
						A1846ProvHostSMTP = AV17ServerSMTP;
					}
					if ( A1847ProvPortaSMTP != AV15PortaSMTP )
					{
						A1847ProvPortaSMTP = AV15PortaSMTP;
					}
					if ( StringUtil.StrCmp(A1848ProvSSLSMTP, AV11ConexaoSSLSMTP) != 0 )
					{
						A1848ProvSSLSMTP = AV11ConexaoSSLSMTP;
					}
					if ( StringUtil.StrCmp(A1849ProvHostPOP3, AV16ServerPOP3) != 0 )
					{
						A1849ProvHostPOP3 = AV16ServerPOP3;
					}
					if ( A1850ProvPortaPOP3 != AV14PortaPOP3 )
					{
						A1850ProvPortaPOP3 = AV14PortaPOP3;
					}
					if ( StringUtil.StrCmp(A1851ProvSSLPOP3, AV10ConexaoSSLPOP3) != 0 )
					{
						A1851ProvSSLPOP3 = AV10ConexaoSSLPOP3;
					}
					if ( A1853ProvMetodoAut != AV12MetodoPOP3 )
					{
						A1853ProvMetodoAut = AV12MetodoPOP3;
					}
					/* Using cursor P01154 */
					pr_default.execute(2, new Object[] {A1845ProvNome, A1846ProvHostSMTP, A1847ProvPortaSMTP, A1848ProvSSLSMTP, A1849ProvHostPOP3, A1850ProvPortaPOP3, A1851ProvSSLPOP3, A1853ProvMetodoAut, A1844ProvSequencial});
					pr_default.close(2);
					// Marks TNUC041 as changed in the smart cache after each write, as the "INS"
					// branch also does.
					pr_default.SmartCacheProvider.SetUpdated("TNUC041") ;
					break;
				}
				// Cursor 1 is closed whether or not a row was found.
				pr_default.close(1);
			}
			// cleanup runs in every mode, so the commit covers whatever either branch wrote.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits under this procedure's name before closing cursors. Connections are closed
			// only when the instance owns its context.
			context.CommitDataStores("pnuc440",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Reset to empty strings so that state from an earlier run on the same instance is not
			// reused.
			A1845ProvNome = "";
			A1846ProvHostSMTP = "";
			A1848ProvSSLSMTP = "";
			A1849ProvHostPOP3 = "";
			A1851ProvSSLPOP3 = "";
			Gx_emsg = "";
			// One-element arrays that the provider fills with each row read by cursor 1. They must
			// exist before pr_default is built, because their references are handed to it.
			P01153_A1844ProvSequencial = new long[1] ;
			P01153_A1845ProvNome = new string[] {""} ;
			P01153_A1846ProvHostSMTP = new string[] {""} ;
			P01153_A1847ProvPortaSMTP = new short[1] ;
			P01153_A1848ProvSSLSMTP = new string[] {""} ;
			P01153_A1849ProvHostPOP3 = new string[] {""} ;
			P01153_A1850ProvPortaPOP3 = new short[1] ;
			P01153_A1851ProvSSLPOP3 = new string[] {""} ;
			P01153_A1853ProvMetodoAut = new short[1] ;
			// The position of each buffer group in this array is the cursor number. Cursor 1 gets
			// the nine result arrays, and the write statements get empty groups.
			pr_default = new DataStoreProvider(context, new pnuc440__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P01153_A1844ProvSequencial, P01153_A1845ProvNome, P01153_A1846ProvHostSMTP, P01153_A1847ProvPortaSMTP, P01153_A1848ProvSSLSMTP, P01153_A1849ProvHostPOP3, P01153_A1850ProvPortaPOP3, P01153_A1851ProvSSLPOP3, P01153_A1853ProvMetodoAut
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
				}
			);
		}

	}

}
