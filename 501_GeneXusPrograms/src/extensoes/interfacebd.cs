/*
 * Exposes one procedure object whose gxep_ methods each forward a single call to a separate
 * procedure class, handing it this object's GeneXus context. Every entry point follows the same
 * order: copy the arguments into AV fields, reset the output field, run initialize, execute the
 * target procedure, run ExecutePrivate (which only calls cleanup), then copy the output field into
 * the out parameter and call cleanup again. The AV fields are instance state reused by every entry
 * point, so one object serves one call at a time. Which constructor built the object decides
 * whether cleanup closes the database connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes
{
	public class interfacebd : GXProcedure
	{
		/// <summary>
		/// Standalone construction creates its own context and loads its data stores; IsMain = true
		/// makes cleanup close that context's connections when a call ends.
		/// </summary>
		public interfacebd( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested construction reuses the caller's context, and IsMain = false makes cleanup skip
		/// CloseConnections, so the caller's connections stay open.
		/// </summary>
		public interfacebd( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs no procedure of its own: ExecutePrivate goes straight to cleanup, so this only
		/// resets the output fields and releases cursors.
		/// </summary>
		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Delegates to the base class's SubmitImpl without setting any fields first.
		/// </summary>
		public void executeSubmit( )
		{
			SubmitImpl();
		}

		/// <summary>
		/// Holds nothing but cleanup; each gxep_ method calls it after the target procedure has
		/// filled its output field, and that field is read afterwards.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Cursors are closed first; connections are closed only when this object owns its context
		/// (IsMain); ExitApp then ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets only output-side fields to empty strings or new collections. Input fields such as
		/// AV8ExtSeq, AV18ExtSeqCollection, AV20ExtEntChave and AV28ExtParametrosTela are left
		/// alone, which is why the gxep_ methods can assign inputs before calling this. Resetting
		/// an input field here would wipe it before the target procedure receives it.
		/// </summary>
		public override void initialize( )
		{
			AV9SDTDatosExtension = new SdtSDTDatosExtension(context);
			AV17ExtEstado = "";
			AV24ExtParametros = "";
			AV27SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "");
			AV22Exception = "";
			AV46ChaveParceiro = "";
			AV39ExtEntChaveCollection = new GxSimpleCollection<string>();
			AV43RUCCollection = new GxSimpleCollection<string>();
			AV13SDTDatosBasicosExtension = new GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "");
			AV36stringCriptografada = "";
		}

		public void gxep_buscatodossequenciais( out GxSimpleCollection<long> aP0_ExtSeqCollection )
		{
			// initialize does not reset AV18ExtSeqCollection, so this line is what drops a
			// collection left from an earlier call; the callee's out argument then replaces it.
			this.AV18ExtSeqCollection = new GxSimpleCollection<long>() ;
			initialize();
			new buscatodossequenciais(context ).execute( out  AV18ExtSeqCollection) ;
			ExecutePrivate();
			// Read after ExecutePrivate has already run cleanup; cleanup assigns no AV field, so
			// the callee's result is still held here.
			aP0_ExtSeqCollection=this.AV18ExtSeqCollection;
			cleanup();
		}

		public void gxep_buscatodosdatos( long aP0_ExtSeq ,
		                                  out SdtSDTDatosExtension aP1_SDTDatosExtension )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			// Also reset by initialize; the value that is returned is the one the callee writes
			// through its out argument.
			this.AV9SDTDatosExtension = new SdtSDTDatosExtension(context) ;
			initialize();
			new buscatodosdatos(context ).execute( AV8ExtSeq, out  AV9SDTDatosExtension) ;
			ExecutePrivate();
			aP1_SDTDatosExtension=this.AV9SDTDatosExtension;
			cleanup();
		}

		public void gxep_buscaestado( long aP0_ExtSeq ,
		                              out string aP1_ExtEstado )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV17ExtEstado = "" ;
			initialize();
			new buscaestado(context ).execute( AV8ExtSeq, out  AV17ExtEstado) ;
			ExecutePrivate();
			aP1_ExtEstado=this.AV17ExtEstado;
			cleanup();
		}

		public void gxep_buscaparametros( long aP0_ExtSeq ,
		                                  out string aP1_ExtParametros )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV24ExtParametros = "" ;
			initialize();
			new buscaparametros(context ).execute( AV8ExtSeq, out  AV24ExtParametros) ;
			ExecutePrivate();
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
			// AV25Mes and AV26Ano travel as two separate short values alongside AV8ExtSeq, passed
			// exactly as received.
			new usoextensionpormes(context ).execute( AV8ExtSeq, AV25Mes, AV26Ano, out  AV27SDTUsoExtension) ;
			ExecutePrivate();
			aP3_SDTUsoExtension=this.AV27SDTUsoExtension;
			cleanup();
		}

		public void gxep_insereatualizaentidade( long aP0_ExtSeq ,
		                                         string aP1_ExtEntChave ,
		                                         string aP2_ExtEntParametros ,
		                                         bool aP3_isActiva ,
		                                         bool aP4_isInHouse ,
		                                         string aP5_ExtEntParceiro ,
		                                         out string aP6_Exception )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV20ExtEntChave = aP1_ExtEntChave;
			this.AV21ExtEntParametros = aP2_ExtEntParametros;
			this.AV19isActiva = aP3_isActiva;
			this.AV37isInHouse = aP4_isInHouse;
			this.AV45ExtEntParceiro = aP5_ExtEntParceiro;
			this.AV22Exception = "" ;
			initialize();
			// Errors are returned only as the string AV22Exception, which is handed to
			// aP6_Exception unchanged.
			new insereatualizaentidade(context ).execute( AV8ExtSeq, AV20ExtEntChave, AV21ExtEntParametros, AV19isActiva, AV37isInHouse, AV45ExtEntParceiro, out  AV22Exception) ;
			ExecutePrivate();
			aP6_Exception=this.AV22Exception;
			cleanup();
		}

		public void gxep_buscadadosentidade( long aP0_ExtSeq ,
		                                     string aP1_ExtEntChave ,
		                                     out string aP2_ExtEntParametros ,
		                                     out bool aP3_isActiva ,
		                                     out string aP4_ChaveParceiro ,
		                                     out string aP5_Exception )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV20ExtEntChave = aP1_ExtEntChave;
			this.AV21ExtEntParametros = "" ;
			this.AV19isActiva = false ;
			this.AV46ChaveParceiro = "" ;
			this.AV22Exception = "" ;
			initialize();
			// Four outputs come from one call, and each is copied to its own out parameter after
			// ExecutePrivate.
			new buscadadosentidade(context ).execute( AV8ExtSeq, AV20ExtEntChave, out  AV21ExtEntParametros, out  AV19isActiva, out  AV46ChaveParceiro, out  AV22Exception) ;
			ExecutePrivate();
			aP2_ExtEntParametros=this.AV21ExtEntParametros;
			aP3_isActiva=this.AV19isActiva;
			aP4_ChaveParceiro=this.AV46ChaveParceiro;
			aP5_Exception=this.AV22Exception;
			cleanup();
		}

		public void gxep_atualizaremetenteentidade( long aP0_ExtSeq ,
		                                            string aP1_ExtEntChave ,
		                                            string aP2_Remetente )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV20ExtEntChave = aP1_ExtEntChave;
			this.AV31Remetente = aP2_Remetente;
			initialize();
			// No output is returned. AV20ExtEntChave and AV31Remetente reach the callee because
			// initialize does not reset them.
			new atualizaremetenteentidade(context ).execute( AV8ExtSeq, AV20ExtEntChave, AV31Remetente) ;
			ExecutePrivate();
			cleanup();
		}

		public void gxep_buscaativacoes( long aP0_ExtSeq ,
		                                 bool aP1_ExtEntInHouse ,
		                                 bool aP2_isSomenteAtivas ,
		                                 out GxSimpleCollection<string> aP3_ExtEntChaveCollection )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV38ExtEntInHouse = aP1_ExtEntInHouse;
			this.AV44isSomenteAtivas = aP2_isSomenteAtivas;
			this.AV39ExtEntChaveCollection = new GxSimpleCollection<string>() ;
			initialize();
			// AV38ExtEntInHouse and AV44isSomenteAtivas are passed on as flags; the callee's out
			// collection replaces the one created before initialize.
			new buscaativacoes(context ).execute( AV8ExtSeq, AV38ExtEntInHouse, AV44isSomenteAtivas, out  AV39ExtEntChaveCollection) ;
			ExecutePrivate();
			aP3_ExtEntChaveCollection=this.AV39ExtEntChaveCollection;
			cleanup();
		}

		public void gxep_buscaativacoesperiodo( long aP0_ExtSeq ,
		                                        DateTime aP1_iniDateTime ,
		                                        DateTime aP2_finDateTime ,
		                                        bool aP3_ExtEntInHouse ,
		                                        string aP4_ExtEntHistEstado ,
		                                        out GxSimpleCollection<string> aP5_RUCCollection )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV40iniDateTime = aP1_iniDateTime;
			this.AV41finDateTime = aP2_finDateTime;
			this.AV38ExtEntInHouse = aP3_ExtEntInHouse;
			this.AV42ExtEntHistEstado = aP4_ExtEntHistEstado;
			this.AV43RUCCollection = new GxSimpleCollection<string>() ;
			initialize();
			// The two DateTime bounds and AV42ExtEntHistEstado are passed as received; this method
			// applies no filtering of its own.
			new buscaativacoesperiodo(context ).execute( AV8ExtSeq, AV40iniDateTime, AV41finDateTime, AV38ExtEntInHouse, AV42ExtEntHistEstado, out  AV43RUCCollection) ;
			ExecutePrivate();
			aP5_RUCCollection=this.AV43RUCCollection;
			cleanup();
		}

		public void gxep_buscatodasextensiones( out GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> aP0_SDTDatosBasicosExtension )
		{
			this.AV13SDTDatosBasicosExtension = new GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "") ;
			initialize();
			new buscatodasextensiones(context ).execute( out  AV13SDTDatosBasicosExtension) ;
			ExecutePrivate();
			aP0_SDTDatosBasicosExtension=this.AV13SDTDatosBasicosExtension;
			cleanup();
		}

		public void gxep_atualizaparametrostela( long aP0_ExtSeq ,
		                                         long aP1_SocSequencial ,
		                                         string aP2_ExtParametrosTela )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV15SocSequencial = aP1_SocSequencial;
			this.AV28ExtParametrosTela = aP2_ExtParametrosTela;
			initialize();
			new atualizaparametrostela(context ).execute( AV8ExtSeq, AV15SocSequencial, AV28ExtParametrosTela) ;
			ExecutePrivate();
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
			new buscaparametrostela(context ).execute( AV8ExtSeq, AV15SocSequencial, out  AV28ExtParametrosTela) ;
			ExecutePrivate();
			aP2_ExtParametrosTela=this.AV28ExtParametrosTela;
			cleanup();
		}

		public void gxep_removetodasextensoes( GxSimpleCollection<long> aP0_ExtSeqCollection ,
		                                       string aP1_ExtEntChave ,
		                                       bool aP2_isRemoveAll )
		{
			// The caller's collection reference itself is stored. Because initialize leaves
			// AV18ExtSeqCollection alone, the callee receives exactly that instance.
			this.AV18ExtSeqCollection = aP0_ExtSeqCollection;
			this.AV20ExtEntChave = aP1_ExtEntChave;
			this.AV30isRemoveAll = aP2_isRemoveAll;
			initialize();
			new removetodasextensoes(context ).execute( AV18ExtSeqCollection, AV20ExtEntChave, AV30isRemoveAll) ;
			ExecutePrivate();
			cleanup();
		}

		public void gxep_todasextensionesdelsocio( long aP0_SocSequencial ,
		                                           out GxSimpleCollection<long> aP1_ExtSeqCollection )
		{
			this.AV15SocSequencial = aP0_SocSequencial;
			this.AV18ExtSeqCollection = new GxSimpleCollection<long>() ;
			initialize();
			new todasextensionesdelsocio(context ).execute( AV15SocSequencial, out  AV18ExtSeqCollection) ;
			ExecutePrivate();
			aP1_ExtSeqCollection=this.AV18ExtSeqCollection;
			cleanup();
		}

		public void gxep_estadoextensionparasocio( long aP0_SocSequencial ,
		                                           long aP1_ExtSeq ,
		                                           out bool aP2_IsAtiva )
		{
			this.AV15SocSequencial = aP0_SocSequencial;
			this.AV8ExtSeq = aP1_ExtSeq;
			// An out argument must be assigned by the callee, so the returned flag is always the
			// callee's value, not this false.
			this.AV16IsAtiva = false ;
			initialize();
			new estadoextensionparasocio(context ).execute( AV15SocSequencial, AV8ExtSeq, out  AV16IsAtiva) ;
			ExecutePrivate();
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
			new addextensiontosocio(context ).execute( AV15SocSequencial, AV8ExtSeq, AV28ExtParametrosTela) ;
			ExecutePrivate();
			cleanup();
		}

		public void gxep_removeextensionfromsocio( long aP0_SocSequencial ,
		                                           long aP1_ExtSeq )
		{
			this.AV15SocSequencial = aP0_SocSequencial;
			this.AV8ExtSeq = aP1_ExtSeq;
			initialize();
			new removeextensionfromsocio(context ).execute( AV15SocSequencial, AV8ExtSeq) ;
			ExecutePrivate();
			cleanup();
		}

		public void gxep_atualizahash( long aP0_ExtSocSequencial ,
		                               long aP1_ExtSeq ,
		                               bool aP2_ExtSincInAtiva ,
		                               DateTime aP3_InsFchHorUltimaSincronizacion ,
		                               out string aP4_stringCriptografada )
		{
			// AV33ExtSocSequencial is a separate field from AV15SocSequencial, so values left by
			// other entry points never feed this call.
			this.AV33ExtSocSequencial = aP0_ExtSocSequencial;
			this.AV8ExtSeq = aP1_ExtSeq;
			this.AV35ExtSincInAtiva = aP2_ExtSincInAtiva;
			this.AV34InsFchHorUltimaSincronizacion = aP3_InsFchHorUltimaSincronizacion;
			this.AV36stringCriptografada = "" ;
			initialize();
			new atualizahash(context ).execute( AV33ExtSocSequencial, AV8ExtSeq, AV35ExtSincInAtiva, AV34InsFchHorUltimaSincronizacion, out  AV36stringCriptografada) ;
			ExecutePrivate();
			aP4_stringCriptografada=this.AV36stringCriptografada;
			cleanup();
		}

		/// <summary>
		/// Shared by all entry points: each gxep_ method writes the inputs it needs, and the same
		/// output field may be reused by several methods.
		/// </summary>
		private short AV25Mes ;
		private short AV26Ano ;
		private long AV8ExtSeq ;
		private long AV15SocSequencial ;
		private long AV33ExtSocSequencial ;
		private string AV17ExtEstado ;
		private string AV42ExtEntHistEstado ;
		private DateTime AV40iniDateTime ;
		private DateTime AV41finDateTime ;
		private DateTime AV34InsFchHorUltimaSincronizacion ;
		private bool AV19isActiva ;
		private bool AV37isInHouse ;
		private bool AV38ExtEntInHouse ;
		private bool AV44isSomenteAtivas ;
		private bool AV30isRemoveAll ;
		private bool AV16IsAtiva ;
		private bool AV35ExtSincInAtiva ;
		private string AV24ExtParametros ;
		private string AV21ExtEntParametros ;
		private string AV22Exception ;
		private string AV28ExtParametrosTela ;
		private string AV20ExtEntChave ;
		private string AV45ExtEntParceiro ;
		private string AV46ChaveParceiro ;
		private string AV31Remetente ;
		private string AV36stringCriptografada ;
		private GxSimpleCollection<long> AV18ExtSeqCollection ;
		private SdtSDTDatosExtension AV9SDTDatosExtension ;
		private GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> AV27SDTUsoExtension ;
		private GxSimpleCollection<string> AV39ExtEntChaveCollection ;
		private GxSimpleCollection<string> AV43RUCCollection ;
		private GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> AV13SDTDatosBasicosExtension ;
	}

}
