/*
 * Maps a short document-type code to a set of boolean kind flags. Remito, resguardo, ticket,
 * factura and boleta are exclusive: at most one is set, chosen by an if/else-if chain. Exportacion
 * and cuentaAjena are tested on their own and can be set alongside one of those kinds. Each public
 * entry point loads the code into AV8CFEtipo, clears the flags, calls initialize and then
 * executePrivate. execute and executeUdp then copy the flags out. executeSubmit instead queues a
 * separate instance on the thread pool. A code found in no list leaves every flag false.
 */
using System;
using System.Web.Services;
using GeneXus.Programs;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// Adds no members of its own; it only passes the handle and model context to the GXJWin base
	/// constructor.
	/// </summary>
	public class pnuc010_wrapper:GeneXus.Windows.GXJWin {
		public pnuc010_wrapper( int hnd ,
		                        com.genexus.ModelContext jContext ): base(hnd, jContext)
		{
		}

	}
	public class pnuc010 : GeneXus.Windows.GXWinProcedure {
		/// <summary>
		/// Holds the code that executePrivate classifies. Every entry point sets it before the run
		/// starts.
		/// </summary>
		short AV8CFEtipo ;
		bool AV15isBoleta ;
		bool AV11isRemito ;
		bool AV12isResguardo ;
		bool AV10isTicket ;
		bool AV9isFactura ;
		bool AV13isExportacion ;
		bool AV14isCuentaAjena ;
		/// <summary>
		/// In execute and executeSubmit these fields are hidden by out parameters with the same
		/// names. In executeUdp, which has no seventh parameter, aP7_isBoleta refers to this field.
		/// </summary>
		bool aP1_isFactura ;
		bool aP2_isTicket ;
		bool aP3_isRemito ;
		bool aP4_isResguardo ;
		bool aP5_isExportacion ;
		bool aP6_isCuentaAjena ;
		bool aP7_isBoleta ;
		public pnuc010( int hnd ,
		                com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			// This instance owns a new context, so IsMain is true and cleanup closes that
			// context's connections when the run ends.
			IsMain = true ;
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
		}

		public pnuc010() 
		{
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public pnuc010( GeneXus.Application.IGxContext context ) : base(-1, null)
		{
			// Runs on the caller's context with IsMain false, so cleanup leaves the caller's
			// connections open. pnuc117 builds pnuc010 this way.
			this.context = context ;
			IsMain = false;
		}

		public pnuc010( GeneXus.Application.IGxContext context ,
		                int hnd ,
		                com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context ;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_CFEtipo ,
		                     out bool aP1_isFactura ,
		                     out bool aP2_isTicket ,
		                     out bool aP3_isRemito ,
		                     out bool aP4_isResguardo ,
		                     out bool aP5_isExportacion ,
		                     out bool aP6_isCuentaAjena ,
		                     out bool aP7_isBoleta )
		{
			// Worked example: execute(221, ...) matches the factura list and the exportacion list
			// but not the cuentaAjena list. It returns isFactura and isExportacion as true and all
			// other flags as false.
			this.AV8CFEtipo = aP0_CFEtipo;
			this.AV9isFactura = false ;
			this.AV10isTicket = false ;
			this.AV11isRemito = false ;
			this.AV12isResguardo = false ;
			this.AV13isExportacion = false ;
			this.AV14isCuentaAjena = false ;
			this.AV15isBoleta = false ;
			initialize();
			executePrivate();
			aP1_isFactura=this.AV9isFactura;
			aP2_isTicket=this.AV10isTicket;
			aP3_isRemito=this.AV11isRemito;
			aP4_isResguardo=this.AV12isResguardo;
			aP5_isExportacion=this.AV13isExportacion;
			aP6_isCuentaAjena=this.AV14isCuentaAjena;
			aP7_isBoleta=this.AV15isBoleta;
		}

		public bool executeUdp( short aP0_CFEtipo ,
		                        out bool aP1_isFactura ,
		                        out bool aP2_isTicket ,
		                        out bool aP3_isRemito ,
		                        out bool aP4_isResguardo ,
		                        out bool aP5_isExportacion ,
		                        out bool aP6_isCuentaAjena )
		{
			// Produces the same classification as execute, but the boleta flag comes back as the
			// return value rather than through a seventh out parameter.
			this.AV8CFEtipo = aP0_CFEtipo;
			this.AV9isFactura = false ;
			this.AV10isTicket = false ;
			this.AV11isRemito = false ;
			this.AV12isResguardo = false ;
			this.AV13isExportacion = false ;
			this.AV14isCuentaAjena = false ;
			this.AV15isBoleta = false ;
			initialize();
			executePrivate();
			aP1_isFactura=this.AV9isFactura;
			aP2_isTicket=this.AV10isTicket;
			aP3_isRemito=this.AV11isRemito;
			aP4_isResguardo=this.AV12isResguardo;
			aP5_isExportacion=this.AV13isExportacion;
			aP6_isCuentaAjena=this.AV14isCuentaAjena;
			aP7_isBoleta=this.AV15isBoleta;
			return AV15isBoleta ;
		}

		public void executeSubmit( short aP0_CFEtipo ,
		                           out bool aP1_isFactura ,
		                           out bool aP2_isTicket ,
		                           out bool aP3_isRemito ,
		                           out bool aP4_isResguardo ,
		                           out bool aP5_isExportacion ,
		                           out bool aP6_isCuentaAjena ,
		                           out bool aP7_isBoleta )
		{
			// The queued run works on a fresh instance with its own context, which takes the
			// submit configuration from this context. initialize runs on the calling thread before
			// the work item is queued. The method returns without waiting for the queued run to
			// finish.
			pnuc010 executews = new pnuc010();
			executews.AV8CFEtipo = aP0_CFEtipo;
			executews.AV9isFactura = false ;
			executews.AV10isTicket = false ;
			executews.AV11isRemito = false ;
			executews.AV12isResguardo = false ;
			executews.AV13isExportacion = false ;
			executews.AV14isCuentaAjena = false ;
			executews.AV15isBoleta = false ;
			executews.context.SetSubmitInitialConfig(context);
			executews.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), executews);
			aP1_isFactura=this.AV9isFactura;
			aP2_isTicket=this.AV10isTicket;
			aP3_isRemito=this.AV11isRemito;
			aP4_isResguardo=this.AV12isResguardo;
			aP5_isExportacion=this.AV13isExportacion;
			aP6_isCuentaAjena=this.AV14isCuentaAjena;
			aP7_isBoleta=this.AV15isBoleta;
		}

		private void executePrivateCatch( object stateInfo )
		{
			// Any failure in the background run is written to the event log and then thrown again
			// on the pool thread.
			try
			{
				((pnuc010) stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw e ;
			}
		}

		protected void executePrivate( )
		{
			// Clearing the flags again here makes the result depend only on AV8CFEtipo, whatever
			// earlier run left in the fields.
			AV11isRemito = false ;
			AV12isResguardo = false ;
			AV10isTicket = false ;
			AV9isFactura = false ;
			AV13isExportacion = false ;
			AV14isCuentaAjena = false ;
			AV15isBoleta = false ;
			// Only the first matching branch sets a flag. For example, 124 sets isRemito, and 131
			// sets isTicket.
			if ( ( AV8CFEtipo == 181 ) || ( AV8CFEtipo == 281 ) || ( AV8CFEtipo == 124 ) || ( AV8CFEtipo == 224 ) )
			{
				AV11isRemito = true ;
			}
			else if ( ( AV8CFEtipo == 182 ) || ( AV8CFEtipo == 282 ) )
			{
				AV12isResguardo = true ;
			}
			else if ( ( AV8CFEtipo == 101 ) || ( AV8CFEtipo == 201 ) || ( AV8CFEtipo == 102 ) || ( AV8CFEtipo == 202 ) || ( AV8CFEtipo == 103 ) || ( AV8CFEtipo == 203 ) || ( AV8CFEtipo == 131 ) || ( AV8CFEtipo == 231 ) || ( AV8CFEtipo == 132 ) || ( AV8CFEtipo == 232 ) || ( AV8CFEtipo == 133 ) || ( AV8CFEtipo == 233 ) )
			{
				AV10isTicket = true ;
			}
			else if ( ( AV8CFEtipo == 111 ) || ( AV8CFEtipo == 211 ) || ( AV8CFEtipo == 112 ) || ( AV8CFEtipo == 212 ) || ( AV8CFEtipo == 113 ) || ( AV8CFEtipo == 213 ) || ( AV8CFEtipo == 121 ) || ( AV8CFEtipo == 221 ) || ( AV8CFEtipo == 122 ) || ( AV8CFEtipo == 222 ) || ( AV8CFEtipo == 123 ) || ( AV8CFEtipo == 223 ) || ( AV8CFEtipo == 141 ) || ( AV8CFEtipo == 241 ) || ( AV8CFEtipo == 142 ) || ( AV8CFEtipo == 242 ) || ( AV8CFEtipo == 143 ) || ( AV8CFEtipo == 243 ) )
			{
				AV9isFactura = true ;
			}
			else if ( ( AV8CFEtipo == 151 ) || ( AV8CFEtipo == 251 ) || ( AV8CFEtipo == 152 ) || ( AV8CFEtipo == 153 ) || ( AV8CFEtipo == 252 ) || ( AV8CFEtipo == 253 ) )
			{
				AV15isBoleta = true ;
			}
			// These two tests do not depend on the chain above. So 124 sets isRemito and
			// isExportacion together, and 131 sets isTicket and isCuentaAjena together.
			if ( ( AV8CFEtipo == 121 ) || ( AV8CFEtipo == 221 ) || ( AV8CFEtipo == 122 ) || ( AV8CFEtipo == 222 ) || ( AV8CFEtipo == 123 ) || ( AV8CFEtipo == 223 ) || ( AV8CFEtipo == 124 ) || ( AV8CFEtipo == 224 ) )
			{
				AV13isExportacion = true ;
			}
			if ( ( AV8CFEtipo == 141 ) || ( AV8CFEtipo == 241 ) || ( AV8CFEtipo == 142 ) || ( AV8CFEtipo == 242 ) || ( AV8CFEtipo == 143 ) || ( AV8CFEtipo == 243 ) || ( AV8CFEtipo == 131 ) || ( AV8CFEtipo == 231 ) || ( AV8CFEtipo == 132 ) || ( AV8CFEtipo == 232 ) || ( AV8CFEtipo == 133 ) || ( AV8CFEtipo == 233 ) )
			{
				AV14isCuentaAjena = true ;
			}
			// cleanup runs at the end of every executePrivate call, including runs that started on
			// a shared context.
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			// Resets the context error code before each run.
			context.Gx_err = 0 ;
		}

	}

	/// <summary>
	/// Like pnuc010_wrapper, it only forwards the handle and model context to GXJWin.
	/// </summary>
	public class pent002_wrapper:GeneXus.Windows.GXJWin {
		public pent002_wrapper( int hnd ,
		                        com.genexus.ModelContext jContext ): base(hnd, jContext)
		{
		}

	}
}
