/*
 * Looks up the first row that cursor P010L2 returns for a connection type, enterprise identifier,
 * status and user code, and reports that row's error flag, error text and message count. It then
 * runs a second cursor keyed on the row's sequence number. Each entry point loads the inputs into
 * fields, resets the outputs and calls initialize. initialize builds the one-element buffers that
 * the first cursor fills and the provider that binds them. executePrivate then reads at most one
 * row, and cleanup commits the data stores. When nothing matches, the outputs keep their reset
 * values and isAchou stays false.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc427 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it owns a new context (IsMain true), so cleanup closes its
		/// connections. dsDefault is taken from that context's Default store.
		/// </summary>
		public pnuc427( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Uses the caller's context and its Default store; IsMain false leaves the connections
		/// open for the caller.
		/// </summary>
		public pnuc427( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_EmpRuc ,
                            short aP1_testSmtpPop3 ,
                            string aP2_testStatus ,
                            long aP3_testUsrCodigo ,
                            out bool aP4_isErro ,
                            out string aP5_ErrorDsc ,
                            out long aP6_QtdMsg ,
                            out bool aP7_isAchou )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV14testSmtpPop3 = aP1_testSmtpPop3;
			this.AV12testStatus = aP2_testStatus;
			this.AV15testUsrCodigo = aP3_testUsrCodigo;
			// Outputs are reset first, so with no matching row the caller gets false, empty text,
			// 0 and false.
			this.AV10isErro = false ;
			this.AV11ErrorDsc = "" ;
			this.AV16QtdMsg = 0 ;
			this.AV13isAchou = false ;
			initialize();
			executePrivate();
			aP4_isErro=this.AV10isErro;
			aP5_ErrorDsc=this.AV11ErrorDsc;
			aP6_QtdMsg=this.AV16QtdMsg;
			aP7_isAchou=this.AV13isAchou;
		}

		/// <summary>
		/// Same as execute, except that isAchou is returned instead of being passed out.
		/// </summary>
		public bool executeUdp( string aP0_EmpRuc ,
                               short aP1_testSmtpPop3 ,
                               string aP2_testStatus ,
                               long aP3_testUsrCodigo ,
                               out bool aP4_isErro ,
                               out string aP5_ErrorDsc ,
                               out long aP6_QtdMsg )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV14testSmtpPop3 = aP1_testSmtpPop3;
			this.AV12testStatus = aP2_testStatus;
			this.AV15testUsrCodigo = aP3_testUsrCodigo;
			this.AV10isErro = false ;
			this.AV11ErrorDsc = "" ;
			this.AV16QtdMsg = 0 ;
			this.AV13isAchou = false ;
			initialize();
			executePrivate();
			aP4_isErro=this.AV10isErro;
			aP5_ErrorDsc=this.AV11ErrorDsc;
			aP6_QtdMsg=this.AV16QtdMsg;
			aP7_isAchou=this.AV13isAchou;
			return AV13isAchou ;
		}

		public void executeSubmit( string aP0_EmpRuc ,
                                  short aP1_testSmtpPop3 ,
                                  string aP2_testStatus ,
                                  long aP3_testUsrCodigo ,
                                  out bool aP4_isErro ,
                                  out string aP5_ErrorDsc ,
                                  out long aP6_QtdMsg ,
                                  out bool aP7_isAchou )
		{
			pnuc427 objpnuc427;
			objpnuc427 = new pnuc427();
			objpnuc427.AV8EmpRuc = aP0_EmpRuc;
			objpnuc427.AV14testSmtpPop3 = aP1_testSmtpPop3;
			objpnuc427.AV12testStatus = aP2_testStatus;
			objpnuc427.AV15testUsrCodigo = aP3_testUsrCodigo;
			objpnuc427.AV10isErro = false ;
			objpnuc427.AV11ErrorDsc = "" ;
			objpnuc427.AV16QtdMsg = 0 ;
			objpnuc427.AV13isAchou = false ;
			// The queued instance gets a fresh context seeded from this one, and its own
			// initialize builds its own cursor buffers and provider.
			objpnuc427.context.SetSubmitInitialConfig(context);
			objpnuc427.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc427);
			aP4_isErro=this.AV10isErro;
			aP5_ErrorDsc=this.AV11ErrorDsc;
			aP6_QtdMsg=this.AV16QtdMsg;
			aP7_isAchou=this.AV13isAchou;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc427)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// Records whether the loop body ran at all; it is checked after the cursor closes to
			// decide the found flag.
			AV19GXLvl3 = 0 ;
			/* Using cursor P010L2 */
			pr_default.execute(0, new Object[] {AV14testSmtpPop3, AV8EmpRuc, AV12testStatus, AV15testUsrCodigo});
			// The loop treats status 101 as the end of rows, so with no match the body never runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each value is read from index 0 of the buffers the provider fills; the
				// n-prefixed flags carry whether that column was null.
				A1838testUsrCodigo = P010L2_A1838testUsrCodigo[0];
				n1838testUsrCodigo = P010L2_n1838testUsrCodigo[0];
				A1800testStatus = P010L2_A1800testStatus[0];
				n1800testStatus = P010L2_n1800testStatus[0];
				A1797testEmpRuc = P010L2_A1797testEmpRuc[0];
				n1797testEmpRuc = P010L2_n1797testEmpRuc[0];
				A1805testSmtpPop3 = P010L2_A1805testSmtpPop3[0];
				n1805testSmtpPop3 = P010L2_n1805testSmtpPop3[0];
				A1803testIsErro = P010L2_A1803testIsErro[0];
				n1803testIsErro = P010L2_n1803testIsErro[0];
				A1802testErrorDsc = P010L2_A1802testErrorDsc[0];
				n1802testErrorDsc = P010L2_n1802testErrorDsc[0];
				A1801testQtdMensagens = P010L2_A1801testQtdMensagens[0];
				n1801testQtdMensagens = P010L2_n1801testQtdMensagens[0];
				A1804testSeq = P010L2_A1804testSeq[0];
				AV19GXLvl3 = 1 ;
				// The stored int becomes a bool: 0 gives false, and any other value, such as 1 or
				// -1, gives true.
				AV10isErro = Convert.ToBoolean( A1803testIsErro);
				AV11ErrorDsc = A1802testErrorDsc;
				// The short count is widened to long for the out parameter, so a stored 3 comes
				// out as 3L.
				AV16QtdMsg = (long)(A1801testQtdMensagens);
				AV13isAchou = true ;
				/* Using cursor P010L3 */
				pr_default.execute(1, new Object[] {A1804testSeq});
				pr_default.close(1);
				// Marks TTSP001 as updated in the Default store's smart cache after the second
				// cursor has run.
				dsDefault.SmartCacheProvider.SetUpdated("TTSP001") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// No row was read, so the result reports not found.
			if ( AV19GXLvl3 == 0 )
			{
				AV13isAchou = false ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits pr_default's work under this procedure's name before any connection is
			// closed, so the second cursor's change is committed even when the caller owns the
			// connection.
			context.CommitDataStores( "pnuc427",pr_default);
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
			// One-element arrays serve as the row buffers for P010L2; the provider writes the
			// current row into index 0.
			P010L2_A1838testUsrCodigo = new long[1] ;
			P010L2_n1838testUsrCodigo = new bool[] {false} ;
			P010L2_A1800testStatus = new string[] {""} ;
			P010L2_n1800testStatus = new bool[] {false} ;
			P010L2_A1797testEmpRuc = new string[] {""} ;
			P010L2_n1797testEmpRuc = new bool[] {false} ;
			P010L2_A1805testSmtpPop3 = new short[1] ;
			P010L2_n1805testSmtpPop3 = new bool[] {false} ;
			P010L2_A1803testIsErro = new int[1] ;
			P010L2_n1803testIsErro = new bool[] {false} ;
			P010L2_A1802testErrorDsc = new string[] {""} ;
			P010L2_n1802testErrorDsc = new bool[] {false} ;
			P010L2_A1801testQtdMensagens = new short[1] ;
			P010L2_n1801testQtdMensagens = new bool[] {false} ;
			P010L2_A1804testSeq = new long[1] ;
			A1800testStatus = "";
			A1797testEmpRuc = "";
			A1802testErrorDsc = "";
			// The outer array holds per-cursor output buffers in cursor order: fifteen for P010L2,
			// in the order executePrivate reads them, and none for the second cursor.
			pr_default = new DataStoreProvider(context, new pnuc427__default(),
				new Object[][] {
					new Object[] {
					P010L2_A1838testUsrCodigo, P010L2_n1838testUsrCodigo, P010L2_A1800testStatus, P010L2_n1800testStatus, P010L2_A1797testEmpRuc, P010L2_n1797testEmpRuc, P010L2_A1805testSmtpPop3, P010L2_n1805testSmtpPop3, P010L2_A1803testIsErro, P010L2_n1803testIsErro,
					P010L2_A1802testErrorDsc, P010L2_n1802testErrorDsc, P010L2_A1801testQtdMensagens, P010L2_n1801testQtdMensagens, P010L2_A1804testSeq
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV14testSmtpPop3 ;
		private short AV19GXLvl3 ;
		private short A1805testSmtpPop3 ;
		private short A1801testQtdMensagens ;
		private int A1803testIsErro ;
		private long AV15testUsrCodigo ;
		private long A1838testUsrCodigo ;
		private long A1804testSeq ;
		private long AV16QtdMsg ;
		private string AV8EmpRuc ;
		private string scmdbuf ;
		private string A1797testEmpRuc ;
		private bool AV13isAchou ;
		private bool n1838testUsrCodigo ;
		private bool n1800testStatus ;
		private bool n1797testEmpRuc ;
		private bool n1805testSmtpPop3 ;
		private bool n1803testIsErro ;
		private bool n1802testErrorDsc ;
		private bool n1801testQtdMensagens ;
		private bool AV10isErro ;
		private string AV12testStatus ;
		private string A1800testStatus ;
		private string A1802testErrorDsc ;
		private string AV11ErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P010L2_A1838testUsrCodigo ;
		private bool[] P010L2_n1838testUsrCodigo ;
		private string[] P010L2_A1800testStatus ;
		private bool[] P010L2_n1800testStatus ;
		private string[] P010L2_A1797testEmpRuc ;
		private bool[] P010L2_n1797testEmpRuc ;
		private short[] P010L2_A1805testSmtpPop3 ;
		private bool[] P010L2_n1805testSmtpPop3 ;
		private int[] P010L2_A1803testIsErro ;
		private bool[] P010L2_n1803testIsErro ;
		private string[] P010L2_A1802testErrorDsc ;
		private bool[] P010L2_n1802testErrorDsc ;
		private short[] P010L2_A1801testQtdMensagens ;
		private bool[] P010L2_n1801testQtdMensagens ;
		private long[] P010L2_A1804testSeq ;
		private bool aP4_isErro ;
		private string aP5_ErrorDsc ;
		private long aP6_QtdMsg ;
		private bool aP7_isAchou ;
	}

}
