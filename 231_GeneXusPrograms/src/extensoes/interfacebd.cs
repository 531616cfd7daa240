/*
 * Exposes entry points that each run one procedure from the extensoes namespace in this object's
 * GeneXus context and return that procedure's results through out parameters. Every gxep_ method
 * follows the same order: copy the inputs into AV fields, call initialize, set initialized, run
 * the delegated procedure with the shared context, call executePrivate, copy the result fields to
 * the out parameters, then call cleanup. executePrivate itself only calls cleanup, so cleanup runs
 * twice for each entry point call. Connections are closed in cleanup only when this instance built
 * its own context.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Data;
using GeneXus.Office;
using System;

namespace GeneXus.Programs.extensoes
{
	public class interfacebd : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds a fresh context, loads its data stores and sets IsMain,
		/// so that cleanup closes the connections this instance opened.
		/// </summary>
		public interfacebd( )
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when another program calls in: shares the caller's context and leaves IsMain false,
		/// so cleanup never closes connections the caller still owns.
		/// </summary>
		public interfacebd( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run with no entry point; since executePrivate only calls cleanup, this
		/// resets the result fields and releases resources without querying anything.
		/// </summary>
		public void execute( )
		{
			initialize ();
			executePrivate();
		}

		/// <summary>
		/// Builds a separate instance with its own context, copies this context's submit settings
		/// into it, queues it on the thread pool and returns at once; PropagateCulture carries the
		/// current culture to the worker thread.
		/// </summary>
		public void executeSubmit( )
		{
			interfacebd objinterfacebd;
			objinterfacebd = new interfacebd();
			objinterfacebd.context.SetSubmitInitialConfig(context);
			objinterfacebd.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objinterfacebd);
		}

		/// <summary>
		/// Worker-thread body for executeSubmit: runs the queued instance, writes any exception to
		/// the event log and rethrows it, so the failure is still raised after logging.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((interfacebd)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// The caller receives the collection assigned by buscatodossequenciais; the empty
		/// collection created on the next line is replaced by that out argument.
		/// </summary>
		public void gxep_buscatodossequenciais( out GxSimpleCollection<long> aP0_ExtSeqCollection )
		{
			this.AV18ExtSeqCollection = new GxSimpleCollection<long>() ;
			initialize();
			initialized = 1;
			new buscatodossequenciais(context ).execute( out  AV18ExtSeqCollection) ;
			executePrivate();
			aP0_ExtSeqCollection=this.AV18ExtSeqCollection;
			cleanup();
		}

		public void gxep_buscatodosdatos( long aP0_ExtSeq ,
		                                  out SdtSDTDatosExtension aP1_SDTDatosExtension )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV9SDTDatosExtension = new SdtSDTDatosExtension(context) ;
			// initialize replaces AV9SDTDatosExtension with a new empty object, so the instance
			// created just above is discarded; the value returned is whatever buscatodosdatos
			// assigns.
			initialize();
			initialized = 1;
			new buscatodosdatos(context ).execute(  AV8ExtSeq, out  AV9SDTDatosExtension) ;
			executePrivate();
			aP1_SDTDatosExtension=this.AV9SDTDatosExtension;
			cleanup();
		}

		public void gxep_buscaestado( long aP0_ExtSeq ,
		                              out string aP1_ExtEstado )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV17ExtEstado = "" ;
			initialize();
			initialized = 1;
			new buscaestado(context ).execute(  AV8ExtSeq, out  AV17ExtEstado) ;
			executePrivate();
			aP1_ExtEstado=this.AV17ExtEstado;
			cleanup();
		}

		public void gxep_buscaparametros( long aP0_ExtSeq ,
		                                  out string aP1_ExtParametros )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV24ExtParametros = "" ;
			initialize();
			initialized = 1;
			new buscaparametros(context ).execute(  AV8ExtSeq, out  AV24ExtParametros) ;
			executePrivate();
			aP1_ExtParametros=this.AV24ExtParametros;
			cleanup();
		}

		public void gxep_usoextensionpormes( long aP0_ExtSeq ,
		                                     short aP1_Mes ,
		                                     short aP2_Ano ,
		                                     out GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> aP3_SDTUsoExtension )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV25Mes = aP1_Mes;
			this.AV26Ano = aP2_Ano;
			this.AV27SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "") ;
			initialize();
			initialized = 1;
			new usoextensionpormes(context ).execute(  AV8ExtSeq,  AV25Mes,  AV26Ano, out  AV27SDTUsoExtension) ;
			executePrivate();
			aP3_SDTUsoExtension=this.AV27SDTUsoExtension;
			cleanup();
		}

		/// <summary>
		/// Forwards the entity key, its parameter text and the active flag; any error from
		/// insereatualizaentidade comes back as text in aP4_Exception, and initialize empties
		/// AV22Exception before the call.
		/// </summary>
		public void gxep_insereatualizaentidade( long aP0_ExtSeq ,
		                                         string aP1_ExtEntChave ,
		                                         string aP2_ExtEntParametros ,
		                                         bool aP3_isActiva ,
		                                         out string aP4_Exception )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV20ExtEntChave = aP1_ExtEntChave;
			this.AV21ExtEntParametros = aP2_ExtEntParametros;
			this.AV19isActiva = aP3_isActiva;
			this.AV22Exception = "" ;
			initialize();
			initialized = 1;
			new insereatualizaentidade(context ).execute(  AV8ExtSeq,  AV20ExtEntChave,  AV21ExtEntParametros,  AV19isActiva, out  AV22Exception) ;
			executePrivate();
			aP4_Exception=this.AV22Exception;
			cleanup();
		}

		/// <summary>
		/// Reads one entity by extension number and key; all three out values are the ones
		/// buscadadosentidade assigns, and the defaults set here are overwritten by initialize or
		/// by that call.
		/// </summary>
		public void gxep_buscadadosentidade( long aP0_ExtSeq ,
		                                     string aP1_ExtEntChave ,
		                                     out string aP2_ExtEntParametros ,
		                                     out bool aP3_isActiva ,
		                                     out string aP4_Exception )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV20ExtEntChave = aP1_ExtEntChave;
			this.AV21ExtEntParametros = "" ;
			this.AV19isActiva = false ;
			this.AV22Exception = "" ;
			initialize();
			initialized = 1;
			new buscadadosentidade(context ).execute(  AV8ExtSeq,  AV20ExtEntChave, out  AV21ExtEntParametros, out  AV19isActiva, out  AV22Exception) ;
			executePrivate();
			aP2_ExtEntParametros=this.AV21ExtEntParametros;
			aP3_isActiva=this.AV19isActiva;
			aP4_Exception=this.AV22Exception;
			cleanup();
		}

		/// <summary>
		/// Returns nothing; the sender value is only passed through to atualizaremetenteentidade
		/// together with the extension and entity key.
		/// </summary>
		public void gxep_atualizaremetenteentidade( long aP0_ExtSeq ,
		                                            string aP1_ExtEntChave ,
		                                            string aP2_Remetente )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV20ExtEntChave = aP1_ExtEntChave;
			this.AV31Remetente = aP2_Remetente;
			initialize();
			initialized = 1;
			new atualizaremetenteentidade(context ).execute(  AV8ExtSeq,  AV20ExtEntChave,  AV31Remetente) ;
			executePrivate();
			cleanup();
		}

		public void gxep_buscatodasextensiones( out GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> aP0_SDTDatosBasicosExtension )
		{
			this.AV13SDTDatosBasicosExtension = new GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "") ;
			initialize();
			initialized = 1;
			new buscatodasextensiones(context ).execute( out  AV13SDTDatosBasicosExtension) ;
			executePrivate();
			aP0_SDTDatosBasicosExtension=this.AV13SDTDatosBasicosExtension;
			cleanup();
		}

		/// <summary>
		/// Screen parameters are keyed by both the extension number and SocSequencial; this entry
		/// point writes them and buscaparametrostela below reads them with the same pair.
		/// </summary>
		public void gxep_atualizaparametrostela( long aP0_ExtSeq ,
		                                         long aP1_SocSequencial ,
		                                         string aP2_ExtParametrosTela )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV15SocSequencial = aP1_SocSequencial;
			this.AV28ExtParametrosTela = aP2_ExtParametrosTela;
			initialize();
			initialized = 1;
			new atualizaparametrostela(context ).execute(  AV8ExtSeq,  AV15SocSequencial,  AV28ExtParametrosTela) ;
			executePrivate();
			cleanup();
		}

		public void gxep_buscaparametrostela( long aP0_ExtSeq ,
		                                      long aP1_SocSequencial ,
		                                      out string aP2_ExtParametrosTela )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV15SocSequencial = aP1_SocSequencial;
			this.AV28ExtParametrosTela = "" ;
			initialize();
			initialized = 1;
			new buscaparametrostela(context ).execute(  AV8ExtSeq,  AV15SocSequencial, out  AV28ExtParametrosTela) ;
			executePrivate();
			aP2_ExtParametrosTela=this.AV28ExtParametrosTela;
			cleanup();
		}

		/// <summary>
		/// The caller's collection object is handed on as is, together with the entity key and the
		/// remove-all flag, to removetodasextensoes.
		/// </summary>
		public void gxep_removetodasextensoes( GxSimpleCollection<long> aP0_ExtSeqCollection ,
		                                       string aP1_ExtEntChave ,
		                                       bool aP2_isRemoveAll )
		{
			this.AV18ExtSeqCollection = aP0_ExtSeqCollection;
			this.AV20ExtEntChave = aP1_ExtEntChave;
			this.AV30isRemoveAll = aP2_isRemoveAll;
			initialize();
			initialized = 1;
			new removetodasextensoes(context ).execute(  AV18ExtSeqCollection,  AV20ExtEntChave,  AV30isRemoveAll) ;
			executePrivate();
			cleanup();
		}

		public void gxep_todasextensionesdelsocio( long aP0_SocSequencial ,
		                                           out GxSimpleCollection<long> aP1_ExtSeqCollection )
		{
			this.AV15SocSequencial = aP0_SocSequencial;
			this.AV18ExtSeqCollection = new GxSimpleCollection<long>() ;
			initialize();
			initialized = 1;
			new todasextensionesdelsocio(context ).execute(  AV15SocSequencial, out  AV18ExtSeqCollection) ;
			executePrivate();
			aP1_ExtSeqCollection=this.AV18ExtSeqCollection;
			cleanup();
		}

		/// <summary>
		/// AV16IsAtiva starts false, but the value returned is the one estadoextensionparasocio
		/// assigns for this SocSequencial and extension pair.
		/// </summary>
		public void gxep_estadoextensionparasocio( long aP0_SocSequencial ,
		                                           long aP1_ExtSeq ,
		                                           out bool aP2_IsAtiva )
		{
			this.AV15SocSequencial = aP0_SocSequencial;
			this.AV8ExtSeq = aP1_ExtSeq;
			this.AV16IsAtiva = false ;
			initialize();
			initialized = 1;
			new estadoextensionparasocio(context ).execute(  AV15SocSequencial,  AV8ExtSeq, out  AV16IsAtiva) ;
			executePrivate();
			aP2_IsAtiva=this.AV16IsAtiva;
			cleanup();
		}

		public void gxep_addextensiontosocio( long aP0_SocSequencial ,
		                                      long aP1_ExtSeq ,
		                                      string aP2_ExtParametrosTela )
		{
			this.AV15SocSequencial = aP0_SocSequencial;
			this.AV8ExtSeq = aP1_ExtSeq;
			this.AV28ExtParametrosTela = aP2_ExtParametrosTela;
			initialize();
			initialized = 1;
			new addextensiontosocio(context ).execute(  AV15SocSequencial,  AV8ExtSeq,  AV28ExtParametrosTela) ;
			executePrivate();
			cleanup();
		}

		public void gxep_removeextensionfromsocio( long aP0_SocSequencial ,
		                                           long aP1_ExtSeq )
		{
			this.AV15SocSequencial = aP0_SocSequencial;
			this.AV8ExtSeq = aP1_ExtSeq;
			initialize();
			initialized = 1;
			new removeextensionfromsocio(context ).execute(  AV15SocSequencial,  AV8ExtSeq) ;
			executePrivate();
			cleanup();
		}

		/// <summary>
		/// Called from executePrivate and again at the end of each gxep_ method: closes cursors
		/// (none are held here), closes connections only for a standalone instance, then calls
		/// exitApplication.
		/// </summary>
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
		/// Resets the result fields to empty strings or new empty containers bound to the current
		/// context and clears the context error code; input fields keep the values the entry point
		/// copied in before calling this.
		/// </summary>
		public override void initialize( )
		{
			AV9SDTDatosExtension = new SdtSDTDatosExtension(context);
			AV17ExtEstado = "";
			AV24ExtParametros = "";
			AV27SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "");
			AV22Exception = "";
			AV13SDTDatosBasicosExtension = new GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "");
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 by every entry point after initialize.
		/// </summary>
		private short initialized ;
		private short AV25Mes ;
		private short AV26Ano ;
		private long AV8ExtSeq ;
		private long AV15SocSequencial ;
		private string AV17ExtEstado ;
		private bool AV19isActiva ;
		private bool AV30isRemoveAll ;
		private bool AV16IsAtiva ;
		private string AV24ExtParametros ;
		private string AV21ExtEntParametros ;
		private string AV22Exception ;
		private string AV28ExtParametrosTela ;
		private string AV20ExtEntChave ;
		private string AV31Remetente ;
		private GxSimpleCollection<long> AV18ExtSeqCollection ;
		private GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> AV13SDTDatosBasicosExtension ;
		private GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> AV27SDTUsoExtension ;
		private SdtSDTDatosExtension AV9SDTDatosExtension ;
	}

}
