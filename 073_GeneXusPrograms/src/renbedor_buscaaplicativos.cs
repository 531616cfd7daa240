/*
 * Serves an HTTP endpoint: on a POST it reads the request body, gets a collection of application
 * items from putil018, serializes it to JSON and writes it to the response, while other methods
 * end the request with no output. webExecute is the web entry, execute runs in-process with a
 * caller's context, and executeSubmit runs a fresh instance on the thread pool. initialize must
 * run before executePrivate, because it creates the request and response wrappers and the
 * collections that executePrivate reads.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class renbedor_buscaaplicativos : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{

		public override void webExecute( )
		{
			this.context.SetDefaultTheme("Blank" );
			initialize();
			GXKey = Crypto.GetSiteKey( );
			// nGotPars is never assigned in this class, so this branch runs on every web call.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				toggleJsOutput = isJsOutputEnabled( );
				if ( toggleJsOutput )
				{
				}
			}
			// GxWebError is likewise private and never assigned here, so executePrivate always
			// runs.
			if ( ! ( GxWebError != 0 ) )
			{
				executePrivate();
			}
			cleanup();
		}

		public renbedor_buscaaplicativos( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank" );
		}

		/// <summary>
		/// Built with an existing context, the instance is not main, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public renbedor_buscaaplicativos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			renbedor_buscaaplicativos objaapi_buscaaplicativos;
			objaapi_buscaaplicativos = new renbedor_buscaaplicativos();
			// The new instance takes its submit configuration from the current context before
			// initializing, since it runs on a pool thread after this method returns.
			objaapi_buscaaplicativos.context.SetSubmitInitialConfig(context);
			objaapi_buscaaplicativos.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objaapi_buscaaplicativos);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((renbedor_buscaaplicativos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.88.0.0 -", e);
				// The exception is logged and not rethrown, since nothing on the pool thread would
				// catch it.
			}
		}

		void executePrivate( )
		{
			if ( ( StringUtil.StrCmp(AV12HttpRequest.Method, "POST") == 0 ) )
			{
				AV8In = new System.IO.StreamReader( System.Web.HttpContext.Current.Request.InputStream ).ReadToEnd();
				// The temporary is passed as an out argument and assigned back, so the collection
				// putil018 returns replaces the one built in initialize.
				GXt_objcol_SdtSDTAplicativosPCASaida_AplicativosItem1 = AV10SDTAplicativosPCASaida;
				new putil018(context ).execute( out  GXt_objcol_SdtSDTAplicativosPCASaida_AplicativosItem1) ;
				AV10SDTAplicativosPCASaida = GXt_objcol_SdtSDTAplicativosPCASaida_AplicativosItem1;
				AV9Out = AV10SDTAplicativosPCASaida.ToJSonString(false);
				// For Ajax requests the Content-Type header is left unset.
				if ( ! context.isAjaxRequest( ) )
				{
					AV13HttpResponse.AppendHeader("Content-Type", "application/json");
				}
				System.Web.HttpContext.Current.Response.Write(AV9Out);
			}
			else
			{
				// With nUserReturn set to 1, cleanup runs here because the early return skips the
				// cleanup at the end.
				context.nUserReturn = 1;
				cleanup();
				return  ;
			}
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by the main instance, which created its own context; ExitApp
		/// runs last in every case.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV12HttpRequest = new GxHttpRequest( context);
			AV8In = "";
			AV10SDTAplicativosPCASaida = new GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem>( context, "AplicativosItem", "");
			GXt_objcol_SdtSDTAplicativosPCASaida_AplicativosItem1 = new GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem>( context, "AplicativosItem", "");
			AV9Out = "";
			AV13HttpResponse = new GxHttpResponse( context);
			context.Gx_err = 0;
		}

		private short nGotPars ;
		private short GxWebError ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private string AV8In ;
		private string AV9Out ;
		private GxHttpRequest AV12HttpRequest ;
		private GxHttpResponse AV13HttpResponse ;
		private GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem> AV10SDTAplicativosPCASaida ;
		private GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem> GXt_objcol_SdtSDTAplicativosPCASaida_AplicativosItem1 ;
	}

}
