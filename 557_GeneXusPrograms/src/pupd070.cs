/*
 * Works out whether an update is needed by comparing two decimal version numbers filled in by two
 * calls to pnuc009. Callers choose execute (out parameter), executeUdp (return value) or
 * executeSubmit (thread-pool work item on a new instance). Each of these resets the result to
 * false and calls initialize before executePrivate runs the comparison. executePrivate then calls
 * cleanup, which closes connections only for an instance that created its own context, and after
 * that calls exitApplication.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Gx;
using GeneXus.Data;
using System;
using System.Threading;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data;
using System.Data.Common;
using System.Data.SqlClient;
using GeneXus.Data.NTier.ADO;
using GeneXus.Printer;
using System.Windows.Forms;
using GeneXus.Printer;
namespace GeneXus.Programs {
	public class pupd070 : GeneXus.Windows.GXWinProcedure {
		public pupd070( int hnd , com.genexus.ModelContext jContext )  :base( hnd , jContext )
		{
			// Constructors that build their own context mark the instance as main, so cleanup will
			// close that context's connections.
			this.IsMain = true ;
			context = ( GeneXus.Application.IGxContext )(new GeneXus.Application.GxContext());
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public pupd070( )
		{
			this.context = ( GeneXus.Application.IGxContext )(new GeneXus.Application.GxContext());
			DataStoreUtil.LoadDataStores( context);
			this.IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// With a supplied context, IsMain is false, which leaves closing the connections to
		/// whoever owns that context.
		/// </summary>
		public pupd070( IGxContext context ):base(-1, (com.genexus.ModelContext)null)
		{
			this.context = context ;
			IsMain = false ;
		}

		public pupd070( IGxContext context , int hnd , com.genexus.ModelContext jContext  )  :base( hnd , jContext )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute(out bool aP0_isPrecisaAtualizar )
		{
			this.AV16isPrecisaAtualizar = false ;
			initialize();
			executePrivate();
			aP0_isPrecisaAtualizar=this.AV16isPrecisaAtualizar;
		}

		/// <summary>
		/// Gives the same result that execute passes out, but as a return value.
		/// </summary>
		public bool executeUdp( )
		{
			this.AV16isPrecisaAtualizar = false ;
			initialize();
			executePrivate();
			aP0_isPrecisaAtualizar=this.AV16isPrecisaAtualizar;
			return AV16isPrecisaAtualizar ;
		}

		public void executeSubmit( out bool aP0_isPrecisaAtualizar )
		{
			pupd070 objpupd070;
			objpupd070 = new pupd070();
			objpupd070.AV16isPrecisaAtualizar = false ;
			objpupd070.context.SetSubmitInitialConfig(context);
			objpupd070.initialize();
			// The work item runs executePrivate on objpupd070, which was given the caller's
			// context settings and initialized before being queued.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpupd070);
			aP0_isPrecisaAtualizar=this.AV16isPrecisaAtualizar;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd070)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged before it is rethrown, so failures on the pool thread
				// are recorded.
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV17VersaoSistema = 0;
			GXt_boolean1 = false;
			GXt_char2 = "";
			new pnuc009(context, remoteHandle, jContext ).execute( ref  GXt_boolean1,  out  GXt_char2,  ref  AV17VersaoSistema) ;
			AV20isBancoDados = true;
			AV18VersaoBanco = 0;
			// The second call passes true in the flag argument and reads its result from
			// AV18VersaoBanco. If the flag comes back false, no update is reported.
			new pnuc009(context, remoteHandle, jContext ).execute( ref  AV20isBancoDados,  out  AV19VersaoBancoStr,  ref  AV18VersaoBanco) ;
			if ( ! AV20isBancoDados )
			{
				this.AV16isPrecisaAtualizar = false;
			}
			else
			{
				// A database version of zero, or one below the system version, needs updating. For
				// example, 3 against 5 gives true and 0 gives true, while 5 against 5 or 6 against
				// 5 gives false.
				if ( ( Convert.ToDecimal(0) == AV18VersaoBanco ) || ( AV18VersaoBanco < AV17VersaoSistema ) )
				{
					this.AV16isPrecisaAtualizar = true;
				}
				else
				{
					this.AV16isPrecisaAtualizar = false;
				}
			}
			// Runs on every path, including the one where no version comparison is made.
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public override void cleanup( )
		{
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
		/// Clears the work strings and the context error code. Every entry point calls this before
		/// executePrivate.
		/// </summary>
		public override void initialize( )
		{
			GXt_char2 = "";
			AV19VersaoBancoStr = "";
			context.Gx_err = 0;
		}

		private decimal AV17VersaoSistema ;
		private decimal AV18VersaoBanco ;
		private string GXt_char2 ;
		private bool AV16isPrecisaAtualizar ;
		private bool GXt_boolean1 ;
		private bool AV20isBancoDados ;
		private string AV19VersaoBancoStr ;
		bool aP0_isPrecisaAtualizar ;
	}

}
