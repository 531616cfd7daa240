/*
 * Builds a fixed list of scheduled external-program entries and hands it back to the caller.
 * executePrivate fills one collection with eleven items. Each item names an executable, its
 * arguments, a shared base directory, a category, a description, run flags, a timeout, a process
 * count, an interval and one e-mail recipient. execute and executeUdp do this synchronously and
 * return the list, while executeSubmit runs a separate instance on a thread-pool worker.
 * initialize must run before executePrivate because it allocates the collection and item fields
 * that executePrivate writes into, and cleanup closes database connections only for instances that
 * created their own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;


namespace GeneXus.Programs {
	/// <summary>
	/// A procedure with no input and one output collection. Every value it returns is written as a
	/// literal in executePrivate, and nothing is read to produce it.
	/// </summary>
	public class putil018 : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs as its own program: it creates a private context, loads the
		/// data stores into it, marks the instance as main and sets the default theme. Setting
		/// IsMain to true is what later lets cleanup close this context's connections.
		/// </summary>
		public putil018( )
		{
			/* Constructor for autostart programs */
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank")
 ;
		}

		/// <summary>
		/// Used when another program calls in: the caller's context is shared, and IsMain false
		/// keeps cleanup from closing connections that the caller still uses.
		/// </summary>
		public putil018( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Has no body; the instance keeps no cursors, and connection closing is left to cleanup.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Order matters here: initialize allocates the working fields,
		/// executePrivate fills the list and runs cleanup, and only then is the list handed to the
		/// out parameter.
		/// </summary>
		public void execute( out GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem> aP0_SDTAplicativosPCASaida )
		{
			// initialize on the next line allocates this field again, so the collection that is
			// returned is the one created there, not this one.
			this.AV8SDTAplicativosPCASaida = new GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem>( context, "AplicativosItem", "") ;
			initialize();
			executePrivate();
			// Runs after executePrivate has filled the list and called cleanup; the caller
			// receives the same collection object the items were added to.
			aP0_SDTAplicativosPCASaida=this.AV8SDTAplicativosPCASaida;
		}

		/// <summary>
		/// Returns the result instead of using an out parameter. execute writes into the aP0 field,
		/// which then refers to the same collection as AV8, and AV8 is what comes back.
		/// </summary>
		public GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem> executeUdp( )
		{
			execute(out aP0_SDTAplicativosPCASaida);
			return AV8SDTAplicativosPCASaida;
		}

		/// <summary>
		/// Asynchronous entry point. The work happens on a fresh instance built with the
		/// no-argument constructor, so it has its own context and IsMain true, and this call does
		/// not wait for that instance to finish.
		/// </summary>
		public void executeSubmit( out GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem> aP0_SDTAplicativosPCASaida )
		{
			putil018 objputil018;
			objputil018 = new putil018();
			objputil018.AV8SDTAplicativosPCASaida = new GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem>( context, "AplicativosItem", "") ;
			// Copies the submit settings from the calling context into the new instance's context
			// before the instance is initialized and queued.
			objputil018.context.SetSubmitInitialConfig(context);
			objputil018.initialize();
			// The callback is wrapped by GXProcedure.PropagateCulture before queueing, and the new
			// instance is passed as the state argument that executePrivateCatch casts back.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objputil018);
			aP0_SDTAplicativosPCASaida=this.AV8SDTAplicativosPCASaida;
		}

		/// <summary>
		/// Thread-pool callback for executeSubmit. stateInfo must be a putil018; any other object
		/// makes the cast throw, and that is logged and rethrown like any other failure.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((putil018)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Any exception from the worker is written to the event log under a fixed message,
				// then rethrown with a bare throw so the original stack trace is kept.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.88.0.0 -",e);
				throw;
			}
		}

		/// <summary>
		/// Fills the output list with eleven entries in a fixed sequence, one block per entry, then
		/// calls cleanup. Every block follows the same pattern: a new item, its fields, one new
		/// recipient added to the item, and then the item added to the list.
		/// </summary>
		private void executePrivate( )
		{
			// The same absolute path is stored on every entry below, so changing it here moves all
			// eleven at once. The empty value set by initialize is always overwritten here.
			AV13DiretorioBase = "D:\\KBs_Desenvolvimento\\KB_DorraViaUY_GX16_U9\\KB_DorraViaUY_OFICIAL\\NetSqlServer_v2012\\Web\\bin\\";
			// Clearing first means the list holds only the entries built below, even if the
			// collection already had items.
			AV8SDTAplicativosPCASaida.Clear();
			// The first two entries run the same executable. They differ only in GUID, Parametros
			// ("0 24" against "0 22"), description, timeout (180 against 600 seconds), Protegido
			// (true against false) and Segundosminutos (5 against 15).
			AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
			// Codexe is parsed from a fixed GUID string. Each of the eleven entries uses a
			// different GUID string, including entries that run the same executable.
			AV9SDTAplicativosPCASaida_Item.gxTpr_Codexe = StringUtil.StrToGuid( "55AF00D4-0BA6-4C0A-959D-747B8E4FA29F");
			AV9SDTAplicativosPCASaida_Item.gxTpr_Nomeexe = "galtavan.exe";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Parametros = "0 24";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Diretoriobase = AV13DiretorioBase;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Categoria = "Tareas";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Descricao = "Verifica estado DGI";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Estadotarefa = true;
			// Only the first two entries have Matartarefa and Iniciarimediatamente false and a
			// non-zero timeout. The other nine set both flags true and Timeoutsegundos to 0.
			AV9SDTAplicativosPCASaida_Item.gxTpr_Matartarefa = false;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Iniciarimediatamente = false;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 180;
			// Protegido is true only for this first entry; all ten others set it false.
			AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 5;
			// Horadodia and Diassemanasmes are empty strings in all eleven entries, so only
			// Tipointervalo and Segundosminutos vary in the interval.
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
			AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
			// Every entry gets exactly one recipient, and all eleven use the same address.
			AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@suporte.example";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
			AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
			AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
			AV9SDTAplicativosPCASaida_Item.gxTpr_Codexe = StringUtil.StrToGuid( "40A8AB95-66FE-4FBE-9BF1-CE8A092339CA");
			AV9SDTAplicativosPCASaida_Item.gxTpr_Nomeexe = "galtavan.exe";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Parametros = "0 22";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Diretoriobase = AV13DiretorioBase;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Categoria = "Tareas";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Descricao = "Verifica problemas na sinc. InHouse";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Estadotarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Matartarefa = false;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Iniciarimediatamente = false;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 600;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = false;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 15;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
			AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
			AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@suporte.example";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
			AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
			// Third entry: the only one with Estadotarefa false, and it asks for 5 processes where
			// the first two ask for 1.
			AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
			AV9SDTAplicativosPCASaida_Item.gxTpr_Codexe = StringUtil.StrToGuid( "FEE33E8C-6FCE-4385-A683-F3A70EDFA0A1");
			AV9SDTAplicativosPCASaida_Item.gxTpr_Nomeexe = "velnotro.exe";
			// Parametros is an empty string for entries that take no arguments; this entry and the
			// next four all use it.
			AV9SDTAplicativosPCASaida_Item.gxTpr_Parametros = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Diretoriobase = AV13DiretorioBase;
			// From this entry on, every entry uses the Persistencia category instead of Tareas.
			AV9SDTAplicativosPCASaida_Item.gxTpr_Categoria = "Persistencia";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Descricao = "Log Requisicoes";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Estadotarefa = false;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Matartarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Iniciarimediatamente = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 0;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = false;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 5;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
			AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
			AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@suporte.example";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
			AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
			AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
			AV9SDTAplicativosPCASaida_Item.gxTpr_Codexe = StringUtil.StrToGuid( "D0C972E4-4A8D-4D6F-A1E8-C25E5F23BEB8");
			AV9SDTAplicativosPCASaida_Item.gxTpr_Nomeexe = "apersincronizaciorenvidex.exe";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Parametros = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Diretoriobase = AV13DiretorioBase;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Categoria = "Persistencia";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Descricao = "Sinc. InHouse";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Estadotarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Matartarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Iniciarimediatamente = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 0;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = false;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
			AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
			AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@suporte.example";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
			AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
			AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
			AV9SDTAplicativosPCASaida_Item.gxTpr_Codexe = StringUtil.StrToGuid( "E139E6F6-179F-45E7-90BB-7F8B0A304D6C");
			AV9SDTAplicativosPCASaida_Item.gxTpr_Nomeexe = "apertestsmtppop3.exe";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Parametros = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Diretoriobase = AV13DiretorioBase;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Categoria = "Persistencia";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Descricao = "Teste POP/SMTP";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Estadotarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Matartarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Iniciarimediatamente = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 0;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = false;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 1;
			// Tipointervalo is 0 only in this fifth entry; the other ten entries use 1.
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 0;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 5;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
			AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
			AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@suporte.example";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
			AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
			AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
			AV9SDTAplicativosPCASaida_Item.gxTpr_Codexe = StringUtil.StrToGuid( "3FBC92FF-E4C2-4072-80BB-50D02815C3F3");
			AV9SDTAplicativosPCASaida_Item.gxTpr_Nomeexe = "apercferecebidos.exe";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Parametros = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Diretoriobase = AV13DiretorioBase;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Categoria = "Persistencia";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Descricao = "CFE Recibidos";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Estadotarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Matartarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Iniciarimediatamente = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 0;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = false;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 2;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
			AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
			AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@suporte.example";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
			AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
			AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
			AV9SDTAplicativosPCASaida_Item.gxTpr_Codexe = StringUtil.StrToGuid( "4E3E3916-3378-4808-9A29-DCC8E8DB0D56");
			AV9SDTAplicativosPCASaida_Item.gxTpr_Nomeexe = "apersolicitacionlicencia.exe";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Parametros = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Diretoriobase = AV13DiretorioBase;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Categoria = "Persistencia";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Descricao = "Solicitud Licencia";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Estadotarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Matartarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Iniciarimediatamente = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 0;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = false;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
			AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
			AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@suporte.example";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
			AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
			AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
			// Four entries run sydanix.exe. They differ only by the Parametros name
			// (Basico, Auxiliar, Documentos, Binarios), the description and the Codexe GUID, so a
			// new migration step needs its own GUID.
			AV9SDTAplicativosPCASaida_Item.gxTpr_Codexe = StringUtil.StrToGuid( "9F70639D-290F-4065-BBA9-3A1B34E72D81");
			AV9SDTAplicativosPCASaida_Item.gxTpr_Nomeexe = "sydanix.exe";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Parametros = "MigraciorenviDex_Basico";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Diretoriobase = AV13DiretorioBase;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Categoria = "Persistencia";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Descricao = "Migración InHouse - Basico";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Estadotarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Matartarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Iniciarimediatamente = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 0;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = false;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
			AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
			AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@suporte.example";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
			AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
			AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
			AV9SDTAplicativosPCASaida_Item.gxTpr_Codexe = StringUtil.StrToGuid( "B01A7A61-CBA7-4BED-8F1E-2830267686B8");
			AV9SDTAplicativosPCASaida_Item.gxTpr_Nomeexe = "sydanix.exe";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Parametros = "MigraciorenviDex_Auxiliar";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Diretoriobase = AV13DiretorioBase;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Categoria = "Persistencia";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Descricao = "Migración InHouse - Auxiliar";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Estadotarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Matartarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Iniciarimediatamente = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 0;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = false;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
			AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
			AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@suporte.example";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
			AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
			AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
			AV9SDTAplicativosPCASaida_Item.gxTpr_Codexe = StringUtil.StrToGuid( "4E07C19B-F5E7-4BFE-91DB-2EC28EAAA48B");
			AV9SDTAplicativosPCASaida_Item.gxTpr_Nomeexe = "sydanix.exe";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Parametros = "MigraciorenviDex_Documentos";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Diretoriobase = AV13DiretorioBase;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Categoria = "Persistencia";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Descricao = "Migración InHouse - Documentos";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Estadotarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Matartarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Iniciarimediatamente = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 0;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = false;
			// Qtdprocessos rises across the four migration entries: 1, 1, 5 and 10 for Basico,
			// Auxiliar, Documentos and Binarios.
			AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 5;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
			AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
			AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@suporte.example";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
			AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
			AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
			AV9SDTAplicativosPCASaida_Item.gxTpr_Codexe = StringUtil.StrToGuid( "A10394BB-97CC-4697-B2C3-2F4C78CDB94B");
			AV9SDTAplicativosPCASaida_Item.gxTpr_Nomeexe = "sydanix.exe";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Parametros = "MigraciorenviDex_Binarios";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Diretoriobase = AV13DiretorioBase;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Categoria = "Persistencia";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Descricao = "Migración InHouse - Binarios";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Estadotarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Matartarefa = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Iniciarimediatamente = true;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 0;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = false;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 10;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 1;
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
			AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
			AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@suporte.example";
			AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
			AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
			// cleanup runs on both paths. After execute it comes before the out assignment. On the
			// worker it ends executeSubmit's instance and closes the connections of that
			// instance's own context.
			cleanup();
		}

		/// <summary>
		/// Closes connections only when IsMain is true, that is, when the no-argument constructor
		/// created the context. A caller's shared context from the other constructor is left open,
		/// and ExitApp is called in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Left empty; executePrivate opens no database cursors.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the collection, item and recipient fields and sets the context error code to
		/// 0. execute and executeSubmit both call it before executePrivate runs.
		/// </summary>
		public override void initialize( )
		{
			AV8SDTAplicativosPCASaida = new GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem>( context, "AplicativosItem", "") ;
			// Stays empty until executePrivate assigns the fixed base directory.
			AV13DiretorioBase = "";
			AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
			AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
			context.Gx_err = 0;
		}

		private string AV13DiretorioBase ;
		/// <summary>
		/// Serves only as the out target for executeUdp; after execute it refers to the same
		/// collection as AV8.
		/// </summary>
		private GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem> aP0_SDTAplicativosPCASaida ;
		/// <summary>
		/// The list being built and returned. initialize replaces it, and executePrivate clears it
		/// again before adding entries.
		/// </summary>
		private GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem> AV8SDTAplicativosPCASaida ;
		/// <summary>
		/// Reassigned to a new item at the start of each entry block, so after a run it refers to
		/// the last entry added.
		/// </summary>
		private SdtSDTAplicativosPCASaida_AplicativosItem AV9SDTAplicativosPCASaida_Item ;
		/// <summary>
		/// Reassigned to a new recipient in each entry block; after a run it refers to the
		/// recipient attached to the last entry.
		/// </summary>
		private SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem AV11SDTAplicativosPCASaida_Item_Destinatario ;
	}

}
