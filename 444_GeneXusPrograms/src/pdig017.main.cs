/*
 * Looks up one stored receipt by the four keys in the input's Dados part and copies it, field by
 * field, into a newly built output object. execute stores the input and allocates the output. It
 * then runs initialize and ExecutePrivate, and only after both does it hand the output back
 * through its out parameter. ExecutePrivate has pnuc096 do the lookup on this object's own
 * context. It then either writes an error code and message, or fills Campos with the header values
 * and a nested copy of every item and its four sub-lists. The AV fields carry all per-call state
 * between execute, initialize and ExecutePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// pdig017's main piece, which stands in no part: the receipt that the entry names (company, type,
   /// series, number) read into SDTDIG017Saida, as its callers (renvivel049, renvivel031) use it: the
   /// receiver's document type, the header's fields that renvivel031 shows (its number, dates, issuer,
   /// third party, owner, export, printing, code bar and totals) and the items, each with its codes,
   /// discounts, surcharges and withholdings. The receipt is read as pnuc096 reads an issued one (TCFE001 and its item tables,
   /// which its siblings pdig033 and pdig034 write); none found answers Msgcod 1 and its message.
   /// </summary>
   public partial class pdig017 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry. It builds its own GxContext and loads the configured data stores into
      /// it before any lookup can run. It then marks the run as main and sets the default theme for
      /// that context.
      /// </summary>
      public pdig017( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry used when another object calls this one. The caller's context is kept as is, so
      /// pnuc096 and every output object below are built on that same context, and IsMain stays
      /// false.
      /// </summary>
      public pdig017( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output is always a new SdtSDTDIG017Saida, so a caller never receives an earlier call's
      /// result. When no receipt matches, the only values this code writes into it are Msgcod and
      /// Msddsc.
      /// </summary>
      public void execute( SdtSDTDIG017Entrada aP0_SDTDIG017Entrada ,
                           out SdtSDTDIG017Saida aP1_SDTDIG017Saida )
      {
         this.AV10SDTDIG017Entrada = aP0_SDTDIG017Entrada;
         // The output must exist before ExecutePrivate, because both of its branches write into
         // it; initialize never resets it.
         this.AV11SDTDIG017Saida = new SdtSDTDIG017Saida(context) ;
         // initialize runs on every execute, before ExecutePrivate, so the receipt and item
         // holders are freshly allocated for each call.
         initialize();
         ExecutePrivate();
         // The out parameter is assigned only here, after ExecutePrivate has finished, whichever
         // branch it took.
         aP1_SDTDIG017Saida=this.AV11SDTDIG017Saida;
      }

      protected override void ExecutePrivate( )
      {
         // The four keys are passed straight from Dados with no check here. pnuc096 reports a
         // match through AV12isFound and overwrites AV13SDTCFE001 through its out parameter, so
         // the holder made in initialize does not survive this call.
         new pnuc096(context ).execute(  AV10SDTDIG017Entrada.gxTpr_Dados.gxTpr_Empcodigo,  AV10SDTDIG017Entrada.gxTpr_Dados.gxTpr_Cfetipo,  AV10SDTDIG017Entrada.gxTpr_Dados.gxTpr_Cfeserie,  AV10SDTDIG017Entrada.gxTpr_Dados.gxTpr_Cfenumero, out  AV12isFound, out  AV13SDTCFE001) ;
         // Not found: error code 1 and its Spanish message are the whole answer, and both the
         // header copy and the item loop are skipped. cleanup is called before returning because
         // this early exit bypasses the call at the end of the method.
         if ( ! AV12isFound )
         {
            AV11SDTDIG017Saida.gxTpr_Msgcod = 1;
            AV11SDTDIG017Saida.gxTpr_Msddsc = "CFE no encontrado.";
            cleanup();
            return;
         }
         // Header copy: each Campos property takes the same-named property of the stored receipt,
         // one to one, with no conversion, default or check. A property added to both types must
         // be added here by hand, or it stays at its initial value in the output.
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfercptipdoc = AV13SDTCFE001.gxTpr_Cfercptipdoc;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeanulacao = AV13SDTCFE001.gxTpr_Cfeanulacao;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfecobranzapropia = AV13SDTCFE001.gxTpr_Cfecobranzapropia;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfecodbarcasa = AV13SDTCFE001.gxTpr_Cfecodbarcasa;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfecodbarcodempresa = AV13SDTCFE001.gxTpr_Cfecodbarcodempresa;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfecodbarcuenta = AV13SDTCFE001.gxTpr_Cfecodbarcuenta;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfecodbarcuota = AV13SDTCFE001.gxTpr_Cfecodbarcuota;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfecodbarfchvencimiento = AV13SDTCFE001.gxTpr_Cfecodbarfchvencimiento;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfecodbarimpminimo = AV13SDTCFE001.gxTpr_Cfecodbarimpminimo;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfecodbarimptotal = AV13SDTCFE001.gxTpr_Cfecodbarimptotal;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfecodbarmoneda = AV13SDTCFE001.gxTpr_Cfecodbarmoneda;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfecodbarmora = AV13SDTCFE001.gxTpr_Cfecodbarmora;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfecodbarnrocliente = AV13SDTCFE001.gxTpr_Cfecodbarnrocliente;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfedatemiss = AV13SDTCFE001.gxTpr_Cfedatemiss;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfedtavencimento = AV13SDTCFE001.gxTpr_Cfedtavencimento;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeemicidade = AV13SDTCFE001.gxTpr_Cfeemicidade;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeemidepartamento = AV13SDTCFE001.gxTpr_Cfeemidepartamento;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeemidomfiscal = AV13SDTCFE001.gxTpr_Cfeemidomfiscal;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeemiemail = AV13SDTCFE001.gxTpr_Cfeemiemail;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeemigiroemis = AV13SDTCFE001.gxTpr_Cfeemigiroemis;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeemiinfadicional = AV13SDTCFE001.gxTpr_Cfeemiinfadicional;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeeminomcomercial = AV13SDTCFE001.gxTpr_Cfeeminomcomercial;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeeminomsucursal = AV13SDTCFE001.gxTpr_Cfeeminomsucursal;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeemirazsocial = AV13SDTCFE001.gxTpr_Cfeemirazsocial;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeemitelefone = AV13SDTCFE001.gxTpr_Cfeemitelefone;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeemitelefone2 = AV13SDTCFE001.gxTpr_Cfeemitelefone2;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeempcoddgisucursal = AV13SDTCFE001.gxTpr_Cfeempcoddgisucursal;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeempruc = AV13SDTCFE001.gxTpr_Cfeempruc;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeexpclaventa = AV13SDTCFE001.gxTpr_Cfeexpclaventa;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeexpmodventa = AV13SDTCFE001.gxTpr_Cfeexpmodventa;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeexpviatransporte = AV13SDTCFE001.gxTpr_Cfeexpviatransporte;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfefechavalor = AV13SDTCFE001.gxTpr_Cfefechavalor;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfefmapagamento = AV13SDTCFE001.gxTpr_Cfefmapagamento;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeidcompra = AV13SDTCFE001.gxTpr_Cfeidcompra;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeimp = AV13SDTCFE001.gxTpr_Cfeimp;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeimpcantidad = AV13SDTCFE001.gxTpr_Cfeimpcantidad;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeimpresora = AV13SDTCFE001.gxTpr_Cfeimpresora;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeindcomprame = AV13SDTCFE001.gxTpr_Cfeindcomprame;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeinfadicional = AV13SDTCFE001.gxTpr_Cfeinfadicional;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfemndcodpais = AV13SDTCFE001.gxTpr_Cfemndcodpais;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfemndencriptar = AV13SDTCFE001.gxTpr_Cfemndencriptar;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfemndnrodocumento = AV13SDTCFE001.gxTpr_Cfemndnrodocumento;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfemndrazsocial = AV13SDTCFE001.gxTpr_Cfemndrazsocial;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfemndrutemi = AV13SDTCFE001.gxTpr_Cfemndrutemi;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfemndtipdoc = AV13SDTCFE001.gxTpr_Cfemndtipdoc;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfemndtipdocdsc = AV13SDTCFE001.gxTpr_Cfemndtipdocdsc;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfemntbruto = AV13SDTCFE001.gxTpr_Cfemntbruto;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfemrcterceiros = AV13SDTCFE001.gxTpr_Cfemrcterceiros;
         // Number and series are copied back from the stored receipt, not echoed from the input
         // keys.
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero = AV13SDTCFE001.gxTpr_Cfenumero;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeorigem = AV13SDTCFE001.gxTpr_Cfeorigem;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfepagocuentaterceros = AV13SDTCFE001.gxTpr_Cfepagocuentaterceros;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeprmcoddorravia = AV13SDTCFE001.gxTpr_Cfeprmcoddorravia;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeprmcodpais = AV13SDTCFE001.gxTpr_Cfeprmcodpais;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeprmnumdoc = AV13SDTCFE001.gxTpr_Cfeprmnumdoc;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeprmrznsoc = AV13SDTCFE001.gxTpr_Cfeprmrznsoc;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeprmtipdoc = AV13SDTCFE001.gxTpr_Cfeprmtipdoc;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeprmtipdocdsc = AV13SDTCFE001.gxTpr_Cfeprmtipdocdsc;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfesecretoprofesional = AV13SDTCFE001.gxTpr_Cfesecretoprofesional;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie = AV13SDTCFE001.gxTpr_Cfeserie;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetiptranslado = AV13SDTCFE001.gxTpr_Cfetiptranslado;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotivabasica = AV13SDTCFE001.gxTpr_Cfetotivabasica;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotivaminima = AV13SDTCFE001.gxTpr_Cfetotivaminima;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotivaoutra = AV13SDTCFE001.gxTpr_Cfetotivaoutra;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotivataxbasica = AV13SDTCFE001.gxTpr_Cfetotivataxbasica;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotivataxminima = AV13SDTCFE001.gxTpr_Cfetotivataxminima;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotmntcreditofiscal = AV13SDTCFE001.gxTpr_Cfetotmntcreditofiscal;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotmntexportacao = AV13SDTCFE001.gxTpr_Cfetotmntexportacao;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotmntimppercebido = AV13SDTCFE001.gxTpr_Cfetotmntimppercebido;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotmntivabasica = AV13SDTCFE001.gxTpr_Cfetotmntivabasica;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotmntivaminima = AV13SDTCFE001.gxTpr_Cfetotmntivaminima;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotmntivaoutra = AV13SDTCFE001.gxTpr_Cfetotmntivaoutra;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotmntivasuspenso = AV13SDTCFE001.gxTpr_Cfetotmntivasuspenso;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotmntnaofaturavel = AV13SDTCFE001.gxTpr_Cfetotmntnaofaturavel;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotmntnaogravado = AV13SDTCFE001.gxTpr_Cfetotmntnaogravado;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotmntpagar = AV13SDTCFE001.gxTpr_Cfetotmntpagar;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotmnttotal = AV13SDTCFE001.gxTpr_Cfetotmnttotal;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetotmnttotretido = AV13SDTCFE001.gxTpr_Cfetotmnttotretido;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetottipcambio = AV13SDTCFE001.gxTpr_Cfetottipcambio;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetottipmoeda = AV13SDTCFE001.gxTpr_Cfetottipmoeda;
         AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetpooperacion = AV13SDTCFE001.gxTpr_Cfetpooperacion;
         // Items: every stored item becomes a new output item. The object is built afresh on every
         // pass, so no property and no sub-list carries over from the item before. An empty Itens
         // list leaves Campos.Itens exactly as the output's constructor made it.
         foreach ( SdtSDTCFE001_ItensItem AV14Item in AV13SDTCFE001.gxTpr_Itens )
         {
            // Replaces both the holder made in initialize and the one added on the previous pass,
            // so the entry already placed in Campos.Itens is not written to again.
            AV15Saida_Item = new SdtSDTDIG017Saida_Campos_ItensItem(context);
            AV15Saida_Item.gxTpr_Cfeiteseq = AV14Item.gxTpr_Cfeiteseq;
            AV15Saida_Item.gxTpr_Cfeitenome = AV14Item.gxTpr_Cfeitenome;
            AV15Saida_Item.gxTpr_Cfeiteindfaturacao = AV14Item.gxTpr_Cfeiteindfaturacao;
            AV15Saida_Item.gxTpr_Cfeitequantidade = AV14Item.gxTpr_Cfeitequantidade;
            AV15Saida_Item.gxTpr_Cfeitevalunitario = AV14Item.gxTpr_Cfeitevalunitario;
            AV15Saida_Item.gxTpr_Cfeiteageresponsavel = AV14Item.gxTpr_Cfeiteageresponsavel;
            AV15Saida_Item.gxTpr_Cfeiteouttaxa = AV14Item.gxTpr_Cfeiteouttaxa;
            AV15Saida_Item.gxTpr_Cfeiteoutvalor = AV14Item.gxTpr_Cfeiteoutvalor;
            AV15Saida_Item.gxTpr_Cfeitepercdesconto = AV14Item.gxTpr_Cfeitepercdesconto;
            AV15Saida_Item.gxTpr_Cfeitevaldesconto = AV14Item.gxTpr_Cfeitevaldesconto;
            AV15Saida_Item.gxTpr_Cfeitepercadicional = AV14Item.gxTpr_Cfeitepercadicional;
            AV15Saida_Item.gxTpr_Cfeitevaladicional = AV14Item.gxTpr_Cfeitevaladicional;
            AV15Saida_Item.gxTpr_Cfeitevalitem = AV14Item.gxTpr_Cfeitevalitem;
            AV15Saida_Item.gxTpr_Cfeiteunimedida = AV14Item.gxTpr_Cfeiteunimedida;
            AV15Saida_Item.gxTpr_Cfeitedescricao = AV14Item.gxTpr_Cfeitedescricao;
            AV15Saida_Item.gxTpr_Cfeiteimesi = AV14Item.gxTpr_Cfeiteimesi;
            // Item codes: for each code, the sequence, code type and code are copied into a new
            // entry of this output item's Codi list.
            foreach ( SdtSDTCFE001_ItensItem_CodiItem AV16Codi in AV14Item.gxTpr_Codi )
            {
               AV17Saida_Codi = new SdtSDTDIG017Saida_Campos_ItensItem_CodiItem(context);
               AV17Saida_Codi.gxTpr_Cfeitecodseq = AV16Codi.gxTpr_Cfeitecodseq;
               AV17Saida_Codi.gxTpr_Cfeitecodtpocodigo = AV16Codi.gxTpr_Cfeitecodtpocodigo;
               AV17Saida_Codi.gxTpr_Cfeitecodcodigo = AV16Codi.gxTpr_Cfeitecodcodigo;
               AV15Saida_Item.gxTpr_Codi.Add(AV17Saida_Codi, 0);
            }
            // Sub-discounts: sequence, type and value are copied into a new Subdesc entry for each
            // one. An item without sub-discounts gets an untouched Subdesc list.
            foreach ( SdtSDTCFE001_ItensItem_SubDescItem AV18SubDesc in AV14Item.gxTpr_Subdesc )
            {
               AV19Saida_SubDesc = new SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem(context);
               AV19Saida_SubDesc.gxTpr_Cfeitesubdescseq = AV18SubDesc.gxTpr_Cfeitesubdescseq;
               AV19Saida_SubDesc.gxTpr_Cfeitesubdesctipo = AV18SubDesc.gxTpr_Cfeitesubdesctipo;
               AV19Saida_SubDesc.gxTpr_Cfeitesubdescvalor = AV18SubDesc.gxTpr_Cfeitesubdescvalor;
               AV15Saida_Item.gxTpr_Subdesc.Add(AV19Saida_SubDesc, 0);
            }
            // Sub-surcharges: sequence, type and value are copied into a new Subadic entry for
            // each one. The loop has the same shape as the sub-discount loop, but the entry type
            // and property names differ.
            foreach ( SdtSDTCFE001_ItensItem_SubAdicItem AV20SubAdic in AV14Item.gxTpr_Subadic )
            {
               AV21Saida_SubAdic = new SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem(context);
               AV21Saida_SubAdic.gxTpr_Cfeitesubadiseq = AV20SubAdic.gxTpr_Cfeitesubadiseq;
               AV21Saida_SubAdic.gxTpr_Cfeitesubaditipo = AV20SubAdic.gxTpr_Cfeitesubaditipo;
               AV21Saida_SubAdic.gxTpr_Cfeitesubadivalor = AV20SubAdic.gxTpr_Cfeitesubadivalor;
               AV15Saida_Item.gxTpr_Subadic.Add(AV21Saida_SubAdic, 0);
            }
            // Withholdings and perceptions: the input list is named Itensretperc, while the output
            // list is Retperc. All eight properties are copied, including the subject amount and
            // the withheld value.
            foreach ( SdtSDTCFE001_ItensItem_ItensRetPercItem AV22RetPerc in AV14Item.gxTpr_Itensretperc )
            {
               AV23Saida_RetPerc = new SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem(context);
               AV23Saida_RetPerc.gxTpr_Cfeiteretpercseq = AV22RetPerc.gxTpr_Cfeiteretpercseq;
               AV23Saida_RetPerc.gxTpr_Cfeiteretperc = AV22RetPerc.gxTpr_Cfeiteretperc;
               AV23Saida_RetPerc.gxTpr_Cfeiteretperccodigo = AV22RetPerc.gxTpr_Cfeiteretperccodigo;
               AV23Saida_RetPerc.gxTpr_Cfeiteretpercdescricao = AV22RetPerc.gxTpr_Cfeiteretpercdescricao;
               AV23Saida_RetPerc.gxTpr_Cfeiteretpercinfoadicional = AV22RetPerc.gxTpr_Cfeiteretpercinfoadicional;
               AV23Saida_RetPerc.gxTpr_Cfeiteretperctaxa = AV22RetPerc.gxTpr_Cfeiteretperctaxa;
               AV23Saida_RetPerc.gxTpr_Cfeiteretpercvalsujretencao = AV22RetPerc.gxTpr_Cfeiteretpercvalsujretencao;
               AV23Saida_RetPerc.gxTpr_Cfeiteretpercvalretencao = AV22RetPerc.gxTpr_Cfeiteretpercvalretencao;
               AV15Saida_Item.gxTpr_Retperc.Add(AV23Saida_RetPerc, 0);
            }
            // The item is added to Campos.Itens only after its four sub-lists have been filled.
            AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Itens.Add(AV15Saida_Item, 0);
         }
         // End of the success path; this is the only cleanup call reached when a receipt was
         // found.
         cleanup();
      }

      /// <summary>
      /// Allocates the receipt holder and a first item holder on this object's context, and resets
      /// the message text and the auxiliary date. execute calls this on every run, before
      /// ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV13SDTCFE001 = new SdtSDTCFE001(context);
         AV15Saida_Item = new SdtSDTDIG017Saida_Campos_ItensItem(context);
         AV36ValidaMsg = "";
         AV20auxDate = DateTime.MinValue;
      }

      /// <summary>
      /// Set only by pnuc096. It decides whether the caller gets the error reply or the copied
      /// receipt.
      /// </summary>
      private bool AV12isFound ;
      private bool AV19auxBoolean ;
      private DateTime AV20auxDate ;
      private string AV36ValidaMsg ;
      /// <summary>
      /// The caller's input object, kept by reference. Only the four keys in its Dados part are
      /// read.
      /// </summary>
      private SdtSDTDIG017Entrada AV10SDTDIG017Entrada ;
      /// <summary>
      /// The answer being built. It is created in execute and returned through the out parameter.
      /// </summary>
      private SdtSDTDIG017Saida AV11SDTDIG017Saida ;
      /// <summary>
      /// The stored receipt as pnuc096 hands it back. All header and item values are read from it.
      /// </summary>
      private SdtSDTCFE001 AV13SDTCFE001 ;
      /// <summary>
      /// Working slot for the output item under construction, rebuilt on every pass of the item
      /// loop.
      /// </summary>
      private SdtSDTDIG017Saida_Campos_ItensItem AV15Saida_Item ;
      private SdtSDTDIG017Saida_Campos_ItensItem_CodiItem AV17Saida_Codi ;
      private SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem AV19Saida_SubDesc ;
      private SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem AV21Saida_SubAdic ;
      private SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem AV23Saida_RetPerc ;
   }

}
