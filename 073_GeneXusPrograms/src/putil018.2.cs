/*
 * Builds a fixed list of eleven entries, each describing an executable with its arguments, base
 * directory, category, flags, timeout, process count, interval settings and one alert recipient,
 * and hands that list to the caller. Nothing is read from input or a database; every value is a
 * literal in ExecutePrivate. Each public entry point puts a new collection in the AV8 field, runs
 * the body, and passes that field back through an out parameter or a return value. ExecutePrivate
 * builds one item at a time in the AV9 and AV11 fields, appends it, and then runs cleanup before
 * control returns to the entry point.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// A procedure with no inputs and one output collection. All working state is held in instance
   /// fields, so two calls running at once on the same instance would share the same collection and
   /// item fields.
   /// </summary>
   public class putil018 : GXProcedure
   {
      /// <summary>
      /// Keeps the caller's context, which is passed to every collection and item this class
      /// creates. IsMain is set to false, so cleanup leaves the context's connections open.
      /// </summary>
      public putil018( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      /// <summary>
      /// The usual synchronous path: reset the fields, build the list, then return it through the
      /// out parameter.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem> aP0_SDTAplicativosPCASaida )
      {
         // initialize on the next line assigns another new empty collection to this same field.
         // The collection the caller receives is therefore the one created there and filled by
         // ExecutePrivate.
         this.AV8SDTAplicativosPCASaida = new GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem>( context, "AplicativosItem", "") ;
         initialize();
         ExecutePrivate();
         // This assignment runs after ExecutePrivate has finished, including its call to cleanup,
         // so the out value holds all eleven entries.
         aP0_SDTAplicativosPCASaida=this.AV8SDTAplicativosPCASaida;
      }

      /// <summary>
      /// Offers execute to callers that want a return value instead of an out parameter. The aP0
      /// field is used only as the out target here. After execute, both it and AV8 refer to the
      /// filled collection, and that collection is returned.
      /// </summary>
      public GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem> executeUdp( )
      {
         execute(out aP0_SDTAplicativosPCASaida);
         return AV8SDTAplicativosPCASaida;
      }

      /// <summary>
      /// Unlike execute, this path does not call initialize itself. It creates the output
      /// collection, hands control to the inherited SubmitImpl, and then returns whatever AV8 holds
      /// once that call comes back.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem> aP0_SDTAplicativosPCASaida )
      {
         this.AV8SDTAplicativosPCASaida = new GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem>( context, "AplicativosItem", "") ;
         SubmitImpl();
         aP0_SDTAplicativosPCASaida=this.AV8SDTAplicativosPCASaida;
      }

      /// <summary>
      /// Builds the eleven entries in a fixed order. Every entry follows the same steps: a new
      /// item, scalar fields, interval fields, one new recipient added to the item's list, and then
      /// the item appended to the output.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // An absolute path with escaped backslashes and a trailing separator. All eleven entries
         // copy this single value into Diretoriobase, so changing it here moves every entry at
         // once.
         AV13DiretorioBase = "D:\\KBs_Desenvolvimento\\KB_DorraViaUY_GX16_U9\\KB_DorraViaUY_OFICIAL\\NetSqlServer_v2012\\Web\\bin\\";
         // Clearing first means the output holds only the entries built below, whatever the
         // collection contained before.
         AV8SDTAplicativosPCASaida.Clear();
         // Each entry starts from a newly constructed item. Because of this, no field set for the
         // previous entry, such as a larger process count, is already set on the next one.
         AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
         // StrToGuid parses fixed GUID text. All eleven entries get different GUIDs, and the GUID
         // is what tells apart entries that share an executable name.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Codexe = StringUtil.StrToGuid( "55AF00D4-0BA6-4C0A-959D-747B8E4FA29F");
         AV9SDTAplicativosPCASaida_Item.gxTpr_Nomeexe = "galtavan.exe";
         // Both galtavan.exe entries run the same executable and are told apart only by this
         // argument string ("0 24" here, "0 22" below) and by their GUIDs.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Parametros = "0 24";
         // The same directory string is used for every entry. No entry sets its own path.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Diretoriobase = AV13DiretorioBase;
         // Only the two galtavan.exe entries use this category. All nine later entries use
         // "Persistencia".
         AV9SDTAplicativosPCASaida_Item.gxTpr_Categoria = "Tareas";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Descricao = "Verifica estado DGI";
         // Estadotarefa is true on every entry except the velnotro.exe one.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Estadotarefa = true;
         // The two galtavan.exe entries are the only ones with Matartarefa and
         // Iniciarimediatamente false. Every later entry sets both to true.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Matartarefa = false;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Iniciarimediatamente = false;
         // Only the galtavan.exe entries have a nonzero timeout: 180 here and 600 for the second.
         // All other entries use 0.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 180;
         // This first entry is the only one marked Protegido. Every other entry sets it false.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = true;
         // Qtdprocessos is 1 on most entries. The exceptions are velnotro.exe with 5, the
         // sydanix.exe Documentos entry with 5 and the Binarios entry with 10.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 1;
         // Intervalo is a nested object reached through the item. Here Tipointervalo 1 is paired
         // with Segundosminutos 5; the second galtavan.exe entry keeps type 1 but uses 15.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 5;
         // Horadodia and Diassemanasmes are set to empty strings on every entry. For all eleven,
         // only Tipointervalo and Segundosminutos vary.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
         // A new recipient object is built for each entry, so no two items are given the same
         // recipient instance. Every entry uses the same address, so changing the address means
         // editing all eleven blocks.
         AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
         AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@mail.example";
         // The recipient is added to the item's list before the item goes into the output, so each
         // entry is complete when it is appended. Each item gets exactly one recipient.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
         // Appends the finished first entry. The remaining blocks repeat this build-and-append
         // pattern with their own literals.
         AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
         // Reassigning AV9 to a new item before setting any field ensures the second galtavan.exe
         // entry does not reuse the object just appended.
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
         // The longest timeout in the list, 600 seconds, against 180 for the first entry.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 600;
         // From this entry on, Protegido is false for every item.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = false;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 1;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
         // Segundosminutos 15 is the largest interval value in the list. All other entries use 1,
         // 2 or 5.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 15;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
         AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
         AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@mail.example";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
         AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
         // The first of the nine "Persistencia" entries. Its fields differ from the galtavan.exe
         // pattern: immediate start, Matartarefa true, no timeout and an empty argument string.
         AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
         AV9SDTAplicativosPCASaida_Item.gxTpr_Codexe = StringUtil.StrToGuid( "FEE33E8C-6FCE-4385-A683-F3A70EDFA0A1");
         AV9SDTAplicativosPCASaida_Item.gxTpr_Nomeexe = "velnotro.exe";
         // An empty argument string, as for every entry except the two galtavan.exe and four
         // sydanix.exe ones.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Parametros = "";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Diretoriobase = AV13DiretorioBase;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Categoria = "Persistencia";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Descricao = "Log Requisicoes";
         // The only entry with Estadotarefa false. The rest of its settings follow the later
         // entries, apart from its process count.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Estadotarefa = false;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Matartarefa = true;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Iniciarimediatamente = true;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 0;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = false;
         // Five processes, a higher count shared only with the sydanix.exe Documentos entry.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 5;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
         // Tipointervalo 1 with Segundosminutos 1 is the combination used by most of the
         // "Persistencia" entries.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 1;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
         AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
         AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@mail.example";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
         AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
         // Follows the same pattern as the velnotro.exe entry, but with Estadotarefa true and a
         // single process.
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
         AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@mail.example";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
         AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
         // This entry is the only one whose interval type is not 1.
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
         // Tipointervalo 0 appears only here. Segundosminutos is still set to 5, the same as the
         // first entry.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 0;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 5;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
         AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
         AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@mail.example";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
         AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
         // Uses the common "Persistencia" settings. Its only distinct value is the interval
         // length.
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
         // Segundosminutos 2 appears only on this entry.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 2;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
         AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
         AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@mail.example";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
         AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
         // Uses the common "Persistencia" settings unchanged: one process, type 1, value 1.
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
         AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@mail.example";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
         AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
         // First of four sydanix.exe entries that share every setting except GUID, argument,
         // description and process count.
         AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
         AV9SDTAplicativosPCASaida_Item.gxTpr_Codexe = StringUtil.StrToGuid( "9F70639D-290F-4065-BBA9-3A1B34E72D81");
         AV9SDTAplicativosPCASaida_Item.gxTpr_Nomeexe = "sydanix.exe";
         // The four sydanix.exe entries pass a different argument each: _Basico,
         // _Auxiliar, _Documentos and _Binarios. Changing the argument text changes which
         // migration step that entry runs under this executable.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Parametros = "MigraciorenviDex_Basico";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Diretoriobase = AV13DiretorioBase;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Categoria = "Persistencia";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Descricao = "Migración InHouse - Basico";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Estadotarefa = true;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Matartarefa = true;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Iniciarimediatamente = true;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Timeoutsegundos = 0;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Protegido = false;
         // The Basico and Auxiliar entries run one process each. Documentos uses 5 and Binarios
         // uses 10.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 1;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 1;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
         AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
         AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@mail.example";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
         AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
         // The second sydanix.exe entry differs from the first only in GUID, argument and
         // description.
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
         AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@mail.example";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
         AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
         // The third sydanix.exe entry also raises the process count.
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
         // Five processes for this entry, compared with 1 for Basico and Auxiliar.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 5;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 1;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
         AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
         AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@mail.example";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
         AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
         // The last of the eleven entries.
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
         // Ten processes, the highest count in the list.
         AV9SDTAplicativosPCASaida_Item.gxTpr_Qtdprocessos = 10;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Tipointervalo = 1;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Segundosminutos = 1;
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Horadodia = "";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Intervalo.gxTpr_Diassemanasmes = "";
         AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
         AV11SDTAplicativosPCASaida_Item_Destinatario.gxTpr_Emaildestinatario = "alertas@mail.example";
         AV9SDTAplicativosPCASaida_Item.gxTpr_Destinatarios.Add(AV11SDTAplicativosPCASaida_Item_Destinatario, 0);
         // After this append the output holds eleven items: two galtavan.exe, four sydanix.exe and
         // one entry each for the other five executables.
         AV8SDTAplicativosPCASaida.Add(AV9SDTAplicativosPCASaida_Item, 0);
         // cleanup runs inside ExecutePrivate, so it completes before execute copies the
         // collection to its out parameter. It releases resources but does not touch AV8, so the
         // built list is still intact when it is handed back.
         cleanup();
      }

      /// <summary>
      /// Runs at the end of ExecutePrivate. It closes cursors, closes the context's connections
      /// only for a main program, and then calls the inherited ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         // The procedure opens no cursors in its own code; this call goes through the inherited
         // cursor handling.
         CloseCursors();
         // The constructor sets IsMain to false, so for instances built through it the connections
         // stay open for the caller that owns the context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives every field a fresh value before a run. execute calls it between creating the output
      /// collection and calling ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         // Replaces any collection already in AV8, including the one execute created just before
         // calling this method.
         AV8SDTAplicativosPCASaida = new GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem>( context, "AplicativosItem", "");
         // Starts empty; ExecutePrivate assigns the real base directory on its first line.
         AV13DiretorioBase = "";
         // Placeholder objects only. ExecutePrivate assigns a new item and a new recipient before
         // setting any of their fields.
         AV9SDTAplicativosPCASaida_Item = new SdtSDTAplicativosPCASaida_AplicativosItem(context);
         AV11SDTAplicativosPCASaida_Item_Destinatario = new SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem(context);
      }

      /// <summary>
      /// Holds the base directory copied into every entry. It is written once per run, at the top
      /// of ExecutePrivate.
      /// </summary>
      private string AV13DiretorioBase ;
      /// <summary>
      /// Used only as the out target when executeUdp calls execute.
      /// </summary>
      private GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem> aP0_SDTAplicativosPCASaida ;
      /// <summary>
      /// The output collection that every entry point returns. It is rebuilt on each run.
      /// </summary>
      private GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem> AV8SDTAplicativosPCASaida ;
      /// <summary>
      /// The item currently being filled. It is replaced by a new object before each of the eleven
      /// entries.
      /// </summary>
      private SdtSDTAplicativosPCASaida_AplicativosItem AV9SDTAplicativosPCASaida_Item ;
      /// <summary>
      /// The recipient for the current item. It is replaced by a new object for every entry.
      /// </summary>
      private SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem AV11SDTAplicativosPCASaida_Item_Destinatario ;
   }

}
