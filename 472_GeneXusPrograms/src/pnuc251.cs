/*
 * Decides whether a stored status must be reapplied, then rewrites rows through the default data
 * store. It first asks pnuc252 whether the communication feature is active. When it is, and the
 * caller is not GALRORIO, it copies A508EmpChaveParceiro from the first row of cursor 0 into the
 * SDT's Pk and A217WsvServidor from the first row of cursor 1 into its Dominio. pnuc253 then
 * reports through its out parameter whether a status changed. When a change is reported, or the
 * caller is GALRORIO, the first stored status value picks which statements S111 and S121 run.
 * Every step shares one context, and cleanup commits under the name PNUC251.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.GXMailRecipient;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Reports.PDF;
using GeneXus.Reports.PDFReportNet;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Windows;
using GeneXus.XML;
using System;
using System.Drawing.Imaging;
using System.Threading;
using System.Web.UI;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class pnuc251 : GXWinProcedure {
		/// <summary>
		/// Standalone form: it creates and owns a fresh context, so IsMain is true and cleanup
		/// closes that context's connections.
		/// </summary>
		public pnuc251( int hnd ,
						com.genexus.ModelContext jContext )
			:base(hnd, jContext)
		{
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// Also owns its context; executeSubmit builds its background instance through this
		/// constructor.
		/// </summary>
		public pnuc251()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		/// <summary>
		/// Nested form: runs inside the caller's context, so commits and connections are shared,
		/// and cleanup leaves the connections open.
		/// </summary>
		public pnuc251( IGxContext context )
			:base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// Same as the previous constructor, but it also passes the window handle and model context
		/// to the base class.
		/// </summary>
		public pnuc251( IGxContext context ,
							int hnd ,
							com.genexus.ModelContext jContext )
			:base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}
		/// <summary>
		/// aP0_ObjetoOrigem names the caller. The value "GALRORIO", compared without regard to case,
		/// skips the service call and always applies the stored status.
		/// </summary>
		public void execute( string aP0_ObjetoOrigem )
		{
			this.AV8ObjetoOrigem = aP0_ObjetoOrigem;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the procedure asynchronously. A separate instance with its own context, seeded from
		/// this context's submit settings, is initialized here and queued on the thread pool with
		/// the current culture, so this call returns before any data is read.
		/// </summary>
		public void executeSubmit( string aP0_ObjetoOrigem )
		{
			pnuc251 objpnuc251;
			objpnuc251 = new pnuc251();
			objpnuc251.AV8ObjetoOrigem = aP0_ObjetoOrigem;
			objpnuc251.context.SetSubmitInitialConfig(context);
			objpnuc251.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc251);
		}
		/// <summary>
		/// Thread-pool entry point: it writes any exception to the event log and then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc251)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// pnuc252 receives this context, so it reads through the same connections; its out
			// value lands in GXt_boolean1 first and is then copied to the field.
			GXt_boolean1 = AV9isComunicacaoMgtAtiva;
			new pnuc252(context, remoteHandle, jContext ).execute( out  GXt_boolean1) ;
			AV9isComunicacaoMgtAtiva = GXt_boolean1;
			// Example: origin "galrorio" upper-cases to GALRORIO and skips this branch even when
			// the feature is active. Origin "X" runs it only when pnuc252 returned true.
			if ( (StringUtil.StrCmp(StringUtil.Upper( AV8ObjetoOrigem), "GALRORIO")!=0) && AV9isComunicacaoMgtAtiva )
			{
				/* Using cursor P00OW2 */
				pr_default.execute(0);
				// Only the first row is used. With no rows the SDT keeps the Pk it had when
				// initialize created it.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A508EmpChaveParceiro = P00OW2_A508EmpChaveParceiro[0];
					A1EmpCodigo = P00OW2_A1EmpCodigo[0];
					A169ProCodigo = P00OW2_A169ProCodigo[0];
					AV14SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Pk = A508EmpChaveParceiro;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				/* Using cursor P00OW3 */
				pr_default.execute(1);
				// Same first-row pattern for cursor 1, this time filling Dominio.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A872WsvTipo = P00OW3_A872WsvTipo[0];
					n872WsvTipo = P00OW3_n872WsvTipo[0];
					A217WsvServidor = P00OW3_A217WsvServidor[0];
					A214WsvCodigo = P00OW3_A214WsvCodigo[0];
					AV14SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Dominio = A217WsvServidor;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// pnuc253 gets the SDT with Pk and Dominio set, and its out value decides whether
				// the status update below runs.
				new pnuc253(context, remoteHandle, jContext ).execute(  AV14SDTComunicacionMigrate, out  AV11isHouveAlteracaoStatus) ;
			}
			else
			{
				// An inactive feature with any origin other than GALRORIO lands here with false,
				// so nothing is written.
				if ( StringUtil.StrCmp(StringUtil.Upper( AV8ObjetoOrigem), "GALRORIO") == 0 )
				{
					AV11isHouveAlteracaoStatus = true;
				}
				else
				{
					AV11isHouveAlteracaoStatus = false;
				}
			}
			if ( AV11isHouveAlteracaoStatus )
			{
				/* Using cursor P00OW4 */
				pr_default.execute(2);
				// Only the first status value is read. If cursor 2 yields no row, AV12NewStatusDGI
				// keeps its earlier value, which is 0 on a new instance and sends both subroutines
				// to their else branches.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1537ParStatusDGI = P00OW4_A1537ParStatusDGI[0];
					n1537ParStatusDGI = P00OW4_n1537ParStatusDGI[0];
					A224ParCodigo = P00OW4_A224ParCodigo[0];
					AV12NewStatusDGI = A1537ParStatusDGI;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			// Status 1 selects statement 3; any other value, including 0, selects statement 4.
			// Either way TNUC007 is then marked as updated in the smart cache.
			if ( AV12NewStatusDGI == 1 )
			{
				pr_default.execute(3);
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
			}
			else
			{
				pr_default.execute(4);
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
			}
		}

		protected void S121( )
		{
			// Status 1 runs statements 5 through 11, and any other value runs 12 through 18. Each
			// statement is followed by marking TNUC022 as updated in the smart cache. None of them
			// fill result buffers, so their groups in initialize are empty.
			if ( AV12NewStatusDGI == 1 )
			{
				pr_default.execute(5);
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				pr_default.execute(6);
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				pr_default.execute(7);
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				pr_default.execute(8);
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				pr_default.execute(9);
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				pr_default.execute(10);
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				pr_default.execute(11);
				pr_default.close(11);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
			}
			else
			{
				pr_default.execute(12);
				pr_default.close(12);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				pr_default.execute(13);
				pr_default.close(13);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				pr_default.execute(14);
				pr_default.close(14);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				pr_default.execute(15);
				pr_default.close(15);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				pr_default.execute(16);
				pr_default.close(16);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				pr_default.execute(17);
				pr_default.close(17);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				pr_default.execute(18);
				pr_default.close(18);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Commits all data stores under the name PNUC251, also on paths with no writes. It closes
		/// connections only when this instance owns its context, then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "PNUC251");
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

		/// <summary>
		/// Must run before executePrivate. It resets the one-element row buffers and builds
		/// pr_default, whose buffer groups match cursors by position: index 0 receives P00OW2
		/// values, 1 P00OW3 and 2 P00OW4, and the later statement indexes get empty groups.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00OW2_A508EmpChaveParceiro = new string[] {""} ;
			P00OW2_A1EmpCodigo = new long[1] ;
			P00OW2_A169ProCodigo = new long[1] ;
			A508EmpChaveParceiro = "";
			// A new SDT per run, so Pk and Dominio from an earlier run never reach pnuc253.
			AV14SDTComunicacionMigrate = new SdtSDTComunicacionMigrate(context);
			P00OW3_A872WsvTipo = new short[1] ;
			P00OW3_n872WsvTipo = new bool[] {false} ;
			P00OW3_A217WsvServidor = new string[] {""} ;
			P00OW3_A214WsvCodigo = new long[1] ;
			A217WsvServidor = "";
			P00OW4_A1537ParStatusDGI = new short[1] ;
			P00OW4_n1537ParStatusDGI = new bool[] {false} ;
			P00OW4_A224ParCodigo = new long[1] ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc251__default(),
				new Object[][] {
					new Object[] {
					P00OW2_A508EmpChaveParceiro, P00OW2_A1EmpCodigo, P00OW2_A169ProCodigo
					}
					, new Object[] {
					P00OW3_A872WsvTipo, P00OW3_n872WsvTipo, P00OW3_A217WsvServidor, P00OW3_A214WsvCodigo
					}
					, new Object[] {
					P00OW4_A1537ParStatusDGI, P00OW4_n1537ParStatusDGI, P00OW4_A224ParCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Copies of the current row's columns, taken from the P00OW buffers below.
		/// </summary>
		private short A872WsvTipo ;
		private short A1537ParStatusDGI ;
		private short AV12NewStatusDGI ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long A214WsvCodigo ;
		private long A224ParCodigo ;
		private string scmdbuf ;
		/// <summary>
		/// AV9 holds pnuc252's answer and AV11 whether the status step runs; GXt_boolean1 is only
		/// the staging slot for the out parameter.
		/// </summary>
		private bool AV9isComunicacaoMgtAtiva ;
		private bool GXt_boolean1 ;
		private bool n872WsvTipo ;
		private bool AV11isHouveAlteracaoStatus ;
		private bool n1537ParStatusDGI ;
		/// <summary>
		/// Checked after S111 and after S121 to end the run early.
		/// </summary>
		private bool returnInSub ;
		private string AV8ObjetoOrigem ;
		private string A508EmpChaveParceiro ;
		private string A217WsvServidor ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that the data store writes each fetched row into; their order must
		/// match the groups passed in initialize.
		/// </summary>
		private string[] P00OW2_A508EmpChaveParceiro ;
		private long[] P00OW2_A1EmpCodigo ;
		private long[] P00OW2_A169ProCodigo ;
		private short[] P00OW3_A872WsvTipo ;
		private bool[] P00OW3_n872WsvTipo ;
		private string[] P00OW3_A217WsvServidor ;
		private long[] P00OW3_A214WsvCodigo ;
		private short[] P00OW4_A1537ParStatusDGI ;
		private bool[] P00OW4_n1537ParStatusDGI ;
		private long[] P00OW4_A224ParCodigo ;
		private SdtSDTComunicacionMigrate AV14SDTComunicacionMigrate ;
	}

}
