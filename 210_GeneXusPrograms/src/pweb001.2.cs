/*
 * Builds a synchronization response from a web synchronization request. execute creates an empty
 * response and resets the error code through initialize. executePrivate then copies the header
 * fields and the return-received flag, and parses each non-blank XML text field of the request
 * into the matching response collection. executeSubmit does the same work on a thread-pool thread
 * with a fresh instance. cleanup runs at the end of executePrivate and closes connections only for
 * an instance built by the parameterless constructor.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pweb001 : GXProcedure {
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, and IsMain tells
		/// cleanup to close that context's connections.
		/// </summary>
		public pweb001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Reuses the caller's context, and IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pweb001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The response is created before initialize and executePrivate, so executePrivate always
		/// has an object to fill.
		/// </summary>
		public void execute( SdtSDTEntradaWebSincronizar aP0_SDTEntradaWebSincronizar ,
							 out SdtSDTWebSincronizar aP1_SDTWebSincronizar )
		{
			this.AV8SDTEntradaWebSincronizar = aP0_SDTEntradaWebSincronizar;
			this.AV9SDTWebSincronizar = new SdtSDTWebSincronizar(context );
			initialize();
			executePrivate();
			aP1_SDTWebSincronizar=this.AV9SDTWebSincronizar;
		}

		/// <summary>
		/// Returns the same response object that execute hands out through the out field.
		/// </summary>
		public SdtSDTWebSincronizar executeUdp( SdtSDTEntradaWebSincronizar aP0_SDTEntradaWebSincronizar )
		{
			execute(aP0_SDTEntradaWebSincronizar, out aP1_SDTWebSincronizar);
			return AV9SDTWebSincronizar ;
		}

		/// <summary>
		/// The new instance gets its own context, configured from this one, and its own input and
		/// response. QueueUserWorkItem returns once the work is queued, so this method returns
		/// before executePrivate has run.
		/// </summary>
		public void executeSubmit( SdtSDTEntradaWebSincronizar aP0_SDTEntradaWebSincronizar ,
								   out SdtSDTWebSincronizar aP1_SDTWebSincronizar )
		{
			pweb001 objpweb001;
			objpweb001 = new pweb001();
			objpweb001.AV8SDTEntradaWebSincronizar = aP0_SDTEntradaWebSincronizar;
			objpweb001.AV9SDTWebSincronizar = new SdtSDTWebSincronizar(context );
			objpweb001.context.SetSubmitInitialConfig(context);
			objpweb001.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpweb001);
			aP1_SDTWebSincronizar=this.AV9SDTWebSincronizar;
		}

		/// <summary>
		/// stateInfo is the queued pweb001 instance. A failure is written to the event log and then
		/// rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pweb001)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9SDTWebSincronizar.gxTpr_Encabezado.gxTpr_Empruc = AV8SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Empruc;
			// An empty GUID means no request id was sent, so the response keeps its own value.
			if ( Guid.Empty != AV8SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Reqidinhouse )
			{
				AV9SDTWebSincronizar.gxTpr_Encabezado.gxTpr_Reqidinhouse = AV8SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Reqidinhouse;
			}
			// Each XML text below is parsed only when it is non-blank after right-trimming. For
			// example, a field holding only spaces is skipped and the response collection keeps
			// its initial contents.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Parametros), "") != 0 )
			{
				AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Parametros.FromXml(AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Parametros, null, "SDGALRORIO", "");
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Rut), "") != 0 )
			{
				AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Rut.FromXml(AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Rut, null, "SDTNUC007RUTCollection", "");
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Empresa), "") != 0 )
			{
				AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.FromXml(AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Empresa, null, "SDTNUC007Collection", "Empresa");
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Usuario), "") != 0 )
			{
				AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Usuario.FromXml(AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Usuario, null, "SDTNUC002Collection", "");
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Cfe), "") != 0 )
			{
				AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Cfe.FromXml(AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Cfe, null, "SDTWEB001Collection", "");
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Repositorio), "") != 0 )
			{
				AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Repositorio.FromXml(AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Repositorio, null, "SDTNUC009Collection", "");
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel), "") != 0 )
			{
				AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.FromXml(AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel, null, "SDTNUC030Collection", "");
			}
			// Copied unconditionally, like the company RUC above.
			AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Isvolverrecibidos = AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Isvolverrecibidos;
			cleanup();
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Resets the context error code before each run.
			context.Gx_err=0;
		}

		private SdtSDTWebSincronizar aP1_SDTWebSincronizar ;
		private SdtSDTEntradaWebSincronizar AV8SDTEntradaWebSincronizar ;
		private SdtSDTWebSincronizar AV9SDTWebSincronizar ;
	}

}
