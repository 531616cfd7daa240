/*
 * Turns a decimal version number into a dotted version string, taking the number either from the
 * caller or from pupd010. When isBancoDados is true, pupd010 supplies the flag, the string and the
 * number, and the run ends early if the flag comes back false. Otherwise a zero number defaults to
 * 79. A non-zero number is then matched exactly against a fixed table of values; with no match,
 * the string stays as it was before the table. executeSubmit runs the same logic on a fresh
 * instance through the thread pool.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Printer;
using GeneXus.Attributes;
using System.Threading;
using System.Xml.Serialization;
using Artech.Core.RuleParser.BackendMappingAttributes;
using Artech.Core.RuleParser.BackendMappingAttributes.Permissions;

namespace GeneXus.Programs {
	public class pnuc009 : GXProcedure {
		/// <summary>
		/// The number being looked up: an input and output of execute, possibly replaced by pupd010
		/// or by the default of 79.
		/// </summary>
		private decimal AV8NumeroVersao ;
		private bool AV15isBancoDados ;
		private string AV17VersaoStr ;
		private bool aP0_isBancoDados ;
		private decimal aP2_NumeroVersao ;
		private string aP1_VersaoStr ;
		/// <summary>
		/// Standalone use: builds its own context, and IsMain = true makes cleanup close the
		/// connections.
		/// </summary>
		public pnuc009()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and cleanup leaves its connections open.
		/// </summary>
		public pnuc009( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The flag and the number are read on entry and written back on exit; the string is output
		/// only.
		/// </summary>
		public void execute( ref bool aP0_isBancoDados ,
							 out string aP1_VersaoStr ,
							 ref decimal aP2_NumeroVersao )
		{
			this.AV15isBancoDados = aP0_isBancoDados;
			this.AV17VersaoStr = "" ;
			this.AV8NumeroVersao = aP2_NumeroVersao;
			initialize();
			executePrivate();
			aP0_isBancoDados=this.AV15isBancoDados;
			aP1_VersaoStr=this.AV17VersaoStr;
			aP2_NumeroVersao=this.AV8NumeroVersao;
		}

		/// <summary>
		/// Returns the resolved number; the string comes back through the out parameter.
		/// </summary>
		public	decimal executeUdp(ref bool aP0_isBancoDados ,
								  out string aP1_VersaoStr )
		{
			execute(ref aP0_isBancoDados, out aP1_VersaoStr, ref aP2_NumeroVersao);
			return AV8NumeroVersao ;
		}

		/// <summary>
		/// Queues executePrivate on a new instance. The outputs are copied from this instance's
		/// fields right away, not from the queued instance.
		/// </summary>
		public void executeSubmit( ref bool aP0_isBancoDados ,
								   out string aP1_VersaoStr ,
								   ref decimal aP2_NumeroVersao )
		{
			pnuc009 objpnuc009;
			objpnuc009 = new pnuc009();
			objpnuc009.AV15isBancoDados = aP0_isBancoDados;
			objpnuc009.AV17VersaoStr = "" ;
			objpnuc009.AV8NumeroVersao = aP2_NumeroVersao;
			objpnuc009.context.SetSubmitInitialConfig(context);
			objpnuc009.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc009);
			aP0_isBancoDados=this.AV15isBancoDados;
			aP1_VersaoStr=this.AV17VersaoStr;
			aP2_NumeroVersao=this.AV8NumeroVersao;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception under a fixed event-log label, then throws it
		/// again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((pnuc009)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Cleared first, so the non-database path with a number missing from the table returns
			// an empty string.
			AV17VersaoStr = "";
			if ( AV15isBancoDados )
			{
				// pupd010 overwrites all three values. On a false flag the method returns with
				// whatever string and number pupd010 produced, and the table is skipped.
				new pupd010(context ).execute( out  AV15isBancoDados, out  AV17VersaoStr, out  AV8NumeroVersao) ;
				if ( ! AV15isBancoDados )
				{
					cleanup();
					return  ;
				}
			}
			else if ( Convert.ToDecimal(0)== AV8NumeroVersao )
			{
				AV8NumeroVersao = 79 ;
			}
			// Zero skips the table, so the string stays empty, or stays as pupd010 set it.
			if (!(Convert.ToDecimal(0)== AV8NumeroVersao))
			{
				if ( AV8NumeroVersao == Convert.ToDecimal( 79) )
				{
					AV17VersaoStr = "1.70.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 78) )
				{
					AV17VersaoStr = "1.69.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 77) )
				{
					AV17VersaoStr = "1.68.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 76) )
				{
					AV17VersaoStr = "1.68.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 75) )
				{
					AV17VersaoStr = "1.67.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 74) )
				{
					AV17VersaoStr = "1.66.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 73) )
				{
					AV17VersaoStr = "1.66.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 72) )
				{
					AV17VersaoStr = "1.65.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 71) )
				{
					AV17VersaoStr = "1.64.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 70) )
				{
					AV17VersaoStr = "1.63.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 69) )
				{
					AV17VersaoStr = "1.62.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 68) )
				{
					AV17VersaoStr = "1.61.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 67) )
				{
					AV17VersaoStr = "1.60.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 66) )
				{
					AV17VersaoStr = "1.59.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 65) )
				{
					AV17VersaoStr = "1.58.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 64) )
				{
					AV17VersaoStr = "1.57.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 63) )
				{
					AV17VersaoStr = "1.56.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 62) )
				{
					AV17VersaoStr = "1.55.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 61) )
				{
					AV17VersaoStr = "1.54.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 60) )
				{
					AV17VersaoStr = "1.53.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 59) )
				{
					AV17VersaoStr = "1.52.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 58) )
				{
					AV17VersaoStr = "1.51.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 57) )
				{
					AV17VersaoStr = "1.50.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 56) )
				{
					AV17VersaoStr = "1.49.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 55) )
				{
					AV17VersaoStr = "1.49.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 54) )
				{
					AV17VersaoStr = "1.48.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 53) )
				{
					AV17VersaoStr = "1.47.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 52) )
				{
					AV17VersaoStr = "1.46.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 51) )
				{
					AV17VersaoStr = "1.45.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 50) )
				{
					AV17VersaoStr = "1.44.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 49) )
				{
					AV17VersaoStr = "1.43.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 48) )
				{
					AV17VersaoStr = "1.42.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 47) )
				{
					AV17VersaoStr = "1.41.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 46) )
				{
					AV17VersaoStr = "1.40.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 45) )
				{
					AV17VersaoStr = "1.39.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 44) )
				{
					AV17VersaoStr = "1.38.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 43) )
				{
					AV17VersaoStr = "1.37.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 42) )
				{
					AV17VersaoStr = "1.36.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 41) )
				{
					AV17VersaoStr = "1.35.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 40.1) )
				{
					AV17VersaoStr = "1.34.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 40) )
				{
					AV17VersaoStr = "1.34.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 39) )
				{
					AV17VersaoStr = "1.33.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 38) )
				{
					AV17VersaoStr = "1.32.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 37) )
				{
					AV17VersaoStr = "1.31.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 36) )
				{
					AV17VersaoStr = "1.30.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 35) )
				{
					AV17VersaoStr = "1.29.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 34) )
				{
					AV17VersaoStr = "1.28.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 33) )
				{
					AV17VersaoStr = "1.27.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 32) )
				{
					AV17VersaoStr = "1.26.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 31) )
				{
					AV17VersaoStr = "1.25.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 30) )
				{
					AV17VersaoStr = "1.24.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 29) )
				{
					AV17VersaoStr = "1.23.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 28) )
				{
					AV17VersaoStr = "1.22.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 27) )
				{
					AV17VersaoStr = "1.21.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 26.1) )
				{
					AV17VersaoStr = "1.20.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 26) )
				{
					AV17VersaoStr = "1.20.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 25) )
				{
					AV17VersaoStr = "1.19.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 24.1) )
				{
					AV17VersaoStr = "1.18.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 24) )
				{
					AV17VersaoStr = "1.18.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 23.1) )
				{
					AV17VersaoStr = "1.17.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 23) )
				{
					AV17VersaoStr = "1.17.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 22.2) )
				{
					AV17VersaoStr = "1.16.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 22.1) )
				{
					AV17VersaoStr = "1.16.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 22) )
				{
					AV17VersaoStr = "1.16.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 21.71) )
				{
					AV17VersaoStr = "1.15.4.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 21.7) )
				{
					AV17VersaoStr = "1.15.4.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 21.61) )
				{
					AV17VersaoStr = "1.15.3.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 21.6) )
				{
					AV17VersaoStr = "1.15.3.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 21.5) )
				{
					AV17VersaoStr = "1.15.2.2";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 21.4) )
				{
					AV17VersaoStr = "1.15.2.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 21.3) )
				{
					AV17VersaoStr = "1.15.2.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 21.2) )
				{
					AV17VersaoStr = "1.15.1.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 21.1) )
				{
					AV17VersaoStr = "1.15.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 21) )
				{
					AV17VersaoStr = "1.15.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 20.1) )
				{
					AV17VersaoStr = "1.14.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 20) )
				{
					AV17VersaoStr = "1.14.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 19.2) )
				{
					AV17VersaoStr = "1.13.2.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 19.1) )
				{
					AV17VersaoStr = "1.13.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 19) )
				{
					AV17VersaoStr = "1.13.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 18.3) )
				{
					AV17VersaoStr = "1.12.2.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 18.2) )
				{
					AV17VersaoStr = "1.12.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 18.1) )
				{
					AV17VersaoStr = "1.12.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 18) )
				{
					AV17VersaoStr = "1.12.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 17.6) )
				{
					AV17VersaoStr = "1.11.4.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 17.5) )
				{
					AV17VersaoStr = "1.11.3.2";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 17.4) )
				{
					AV17VersaoStr = "1.11.3.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 17.3) )
				{
					AV17VersaoStr = "1.11.3.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 17.2) )
				{
					AV17VersaoStr = "1.11.2.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 17.1) )
				{
					AV17VersaoStr = "1.11.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 17) )
				{
					AV17VersaoStr = "1.11.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 16) )
				{
					AV17VersaoStr = "1.10.4.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 15) )
				{
					AV17VersaoStr = "1.10.3.2";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 14) )
				{
					AV17VersaoStr = "1.10.3.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 13) )
				{
					AV17VersaoStr = "1.10.3.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 12) )
				{
					AV17VersaoStr = "1.10.2.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 11) )
				{
					AV17VersaoStr = "1.10.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal( 10) )
				{
					// The lowest key is 10. Any number below it, or between listed keys (such as
					// 16.5), leaves the string unchanged.
					AV17VersaoStr = "1.10.0.0";
				}
			}
			// Also reached after a successful pupd010 call or after the table.
			cleanup();
		}

		/// <summary>
		/// Every return path ends here. Connections are closed only for a standalone instance, then
		/// exitApplication runs.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseOpenCursors();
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
		/// Resets only the error code. The number and flag that execute stored before this call are
		/// kept for executePrivate.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

	}

}
