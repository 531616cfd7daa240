/*
 * Builds a sample SdtSDTCFE001 document filled with fixed example data for the requested type and
 * print format. ExecutePrivate first asks pnuc010 to turn the type into flags, and those flags
 * choose which addenda, transfer, payment and receiver fields get set. The two fixed items are
 * then copied field by field into an SdtSDTCFEItensValoresTotais structure and passed to pnuc077.
 * The totals it returns are copied back onto the document, and cleanup runs. execute calls
 * initialize before ExecutePrivate, which gives Gx_date today's value; both seven-day dates depend
 * on it.
 */
using System;
using System.Resources;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure whose whole result is the SdtSDTCFE001 held in AV8SDTCFE001, handed back through
   /// the out parameter or the executeUdp return value.
   /// </summary>
   public class pnuc167 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: creates its own context and loads the data stores. IsMain = true makes
      /// cleanup close this context's connections when the run ends.
      /// </summary>
      public pnuc167( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program. It shares the caller's context, and IsMain stays
      /// false so cleanup does not close the caller's connections.
      /// </summary>
      public pnuc167( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores both inputs, runs initialize and then ExecutePrivate, and returns the document
      /// through aP2. initialize replaces the SdtSDTCFE001 created here with a new one, so the
      /// object handed out is the one initialize created and ExecutePrivate filled.
      /// </summary>
      public void execute( short aP0_CFETipo ,
                           short aP1_ImpFrmImpresion ,
                           out SdtSDTCFE001 aP2_SDTCFE001 )
      {
         this.AV9CFETipo = aP0_CFETipo;
         this.AV27ImpFrmImpresion = aP1_ImpFrmImpresion;
         this.AV8SDTCFE001 = new SdtSDTCFE001(context) ;
         initialize();
         ExecutePrivate();
         aP2_SDTCFE001=this.AV8SDTCFE001;
      }

      /// <summary>
      /// Wraps execute for callers that want a return value. The out argument lands in the
      /// aP2_SDTCFE001 field, and the method returns AV8SDTCFE001, which is the same object.
      /// </summary>
      public SdtSDTCFE001 executeUdp( short aP0_CFETipo ,
                                      short aP1_ImpFrmImpresion )
      {
         execute(aP0_CFETipo, aP1_ImpFrmImpresion, out aP2_SDTCFE001);
         return AV8SDTCFE001 ;
      }

      /// <summary>
      /// Takes the same inputs as execute but runs through the base class's SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly. aP2 receives whatever AV8SDTCFE001 holds
      /// once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( short aP0_CFETipo ,
                                 short aP1_ImpFrmImpresion ,
                                 out SdtSDTCFE001 aP2_SDTCFE001 )
      {
         this.AV9CFETipo = aP0_CFETipo;
         this.AV27ImpFrmImpresion = aP1_ImpFrmImpresion;
         this.AV8SDTCFE001 = new SdtSDTCFE001(context) ;
         SubmitImpl();
         aP2_SDTCFE001=this.AV8SDTCFE001;
      }

      protected override void ExecutePrivate( )
      {
         // pnuc010 turns the numeric type into flags, and the flags read below decide every
         // conditional block that follows.
         new pnuc010(context ).execute( AV9CFETipo, out  AV10isFactura, out  AV11isTicket, out  AV12isRemito, out  AV13isResguardo, out  AV14isExportacion, out  AV15isCuentaAjena, out  AV26isBoleta) ;
         // These header values do not depend on the flags: company code 0, the type as given,
         // series "XX" and number 9999.
         AV8SDTCFE001.gxTpr_Empcodigo = 0;
         AV8SDTCFE001.gxTpr_Cfetipo = AV9CFETipo;
         AV8SDTCFE001.gxTpr_Cfeserie = "XX";
         AV8SDTCFE001.gxTpr_Cfenumero = 9999;
         // Caedtavencimento is seven days after Gx_date, which initialize set to today.
         AV8SDTCFE001.gxTpr_Caedtavencimento = DateTimeUtil.DAdd( Gx_date, (7));
         AV8SDTCFE001.gxTpr_Caeid = 90909090909L;
         AV8SDTCFE001.gxTpr_Caenroini = 1;
         AV8SDTCFE001.gxTpr_Caenrofim = 99999;
         AV8SDTCFE001.gxTpr_Cfedatemiss = Gx_date;
         AV8SDTCFE001.gxTpr_Cfeinfadicional = "CFE de ejemplo generado por el DorraVia";
         AV8SDTCFE001.gxTpr_Cfeadenda = "Ejemplo de adenda generado por DorraVia. ";
         // The addenda grows by appending to the text set just above. Ticket types stop after
         // these two sentences, and every other type gets the two longer sentences added next.
         AV8SDTCFE001.gxTpr_Cfeadenda = AV8SDTCFE001.gxTpr_Cfeadenda + "Lorem ipsum dolor sit amet, consectetur adipiscing elit. Mauris lacinia nunc ut orci efficitur euismod. ";
         if ( ! AV11isTicket )
         {
            AV8SDTCFE001.gxTpr_Cfeadenda = AV8SDTCFE001.gxTpr_Cfeadenda + "Suspendisse purus sapien, ullamcorper vitae semper vitae, ullamcorper ut magna. Fusce risus odio, ullamcorper vitae euismod sit amet, aliquet id dui. ";
            AV8SDTCFE001.gxTpr_Cfeadenda = AV8SDTCFE001.gxTpr_Cfeadenda + "Maecenas vitae egestas ex. Aliquam erat volutpat. Suspendisse blandit velit vitae volutpat mollis.";
         }
         AV8SDTCFE001.gxTpr_Cfeempruc = "666666666666";
         AV8SDTCFE001.gxTpr_Cfeemirazsocial = "Ejemplo DorraVia|";
         AV8SDTCFE001.gxTpr_Cfeeminomcomercial = "Empresa S. A.";
         AV8SDTCFE001.gxTpr_Cfeemigiroemis = "Giro emisor";
         AV8SDTCFE001.gxTpr_Cfeemitelefone = "(598) 2000.0000|";
         AV8SDTCFE001.gxTpr_Cfeemitelefone2 = "";
         AV8SDTCFE001.gxTpr_Cfeemiemail = "soporte@ejemplo.example";
         AV8SDTCFE001.gxTpr_Cfeeminomsucursal = "DorraVia";
         AV8SDTCFE001.gxTpr_Cfeempcoddgisucursal = 1;
         AV8SDTCFE001.gxTpr_Cfeemidomfiscal = "Av. Calle 1234";
         AV8SDTCFE001.gxTpr_Cfeemicidade = "MONTEVIDEO";
         AV8SDTCFE001.gxTpr_Cfeemidepartamento = "MONTEVIDEO|";
         AV8SDTCFE001.gxTpr_Cfeemiinfadicional = "Ejemplo del emisor generado por DorraVia";
         AV8SDTCFE001.gxTpr_Cfeacimaui = "N";
         // Both branches store the input unchanged: 0 gives 0 and, for example, 3 gives 3. So
         // Cfeimpformato always equals the requested print format.
         if ( 0 == AV27ImpFrmImpresion )
         {
            AV8SDTCFE001.gxTpr_Cfeimpformato = 0;
         }
         else
         {
            AV8SDTCFE001.gxTpr_Cfeimpformato = AV27ImpFrmImpresion;
         }
         AV8SDTCFE001.gxTpr_Cfeidcompra = "ABC123";
         // The transfer type is set to 1 only for a type that is a remito and neither ticket nor
         // factura. Otherwise Cfetiptranslado keeps whatever the new object held.
         if ( ! AV11isTicket && ! AV10isFactura )
         {
            if ( AV12isRemito )
            {
               AV8SDTCFE001.gxTpr_Cfetiptranslado = 1;
            }
         }
         // Payment fields are set for every type that is neither remito nor resguardo: Cfemntbruto
         // 0, payment form 2 and a due date seven days after today. For remito or resguardo they
         // stay untouched, and Cfemntbruto is also copied into the totals input below.
         if ( ! AV12isRemito && ! AV13isResguardo )
         {
            AV8SDTCFE001.gxTpr_Cfemntbruto = 0;
            AV8SDTCFE001.gxTpr_Cfefmapagamento = 2;
            AV8SDTCFE001.gxTpr_Cfedtavencimento = DateTimeUtil.DAdd( Gx_date, (7));
         }
         // Export types get a receiver with document type 4, an empty document number and no name
         // or address. Factura exports and other exports differ only in their sale clause, sale
         // mode and transport codes.
         if ( AV14isExportacion )
         {
            AV8SDTCFE001.gxTpr_Cfercptipdoc = 4;
            AV8SDTCFE001.gxTpr_Cfercptipdocdsc = "CNPJ";
            AV8SDTCFE001.gxTpr_Cfercpnrodocumento = "";
            AV8SDTCFE001.gxTpr_Cfercpcodpais = "BR";
            if ( AV10isFactura )
            {
               AV8SDTCFE001.gxTpr_Cfeexpclaventa = "EXW";
               AV8SDTCFE001.gxTpr_Cfeexpmodventa = 99;
               AV8SDTCFE001.gxTpr_Cfeexpviatransporte = 8;
            }
            else
            {
               AV8SDTCFE001.gxTpr_Cfeexpclaventa = "FOB";
               AV8SDTCFE001.gxTpr_Cfeexpmodventa = 1;
               AV8SDTCFE001.gxTpr_Cfeexpviatransporte = 1;
            }
         }
         else
         {
            // For non-export types, a factura gets a receiver with document type 2 and country
            // "UY". Every other type gets document type 6 and country "BR", and both branches
            // assign the same set of fields.
            if ( AV10isFactura )
            {
               AV8SDTCFE001.gxTpr_Cfercpcoddorravia = 0;
               AV8SDTCFE001.gxTpr_Cfercptipdoc = 2;
               AV8SDTCFE001.gxTpr_Cfercptipdocdsc = "";
               AV8SDTCFE001.gxTpr_Cfercpcodpais = "UY";
               AV8SDTCFE001.gxTpr_Cfercpnrodocumento = "210000000010";
               AV8SDTCFE001.gxTpr_Cfercprazsocial = "EMPRESA RECEPTORA S.R.L.";
               AV8SDTCFE001.gxTpr_Cfercpendereco = "AV. EJEMPLO 1000";
               AV8SDTCFE001.gxTpr_Cfercpcidade = "MONTEVIDEO";
               AV8SDTCFE001.gxTpr_Cfercpdepartamento = "MONTEVIDEO";
               AV8SDTCFE001.gxTpr_Cfercpcodpostal = 0;
               AV8SDTCFE001.gxTpr_Cfercpemail = "factura@ejemplo.example";
               AV8SDTCFE001.gxTpr_Cfercpinfoadicional = "";
               AV8SDTCFE001.gxTpr_Cfercpendpais = "";
               AV8SDTCFE001.gxTpr_Cfercpenddstentrega = "";
            }
            else
            {
               AV8SDTCFE001.gxTpr_Cfercpcoddorravia = 0;
               AV8SDTCFE001.gxTpr_Cfercptipdoc = 6;
               AV8SDTCFE001.gxTpr_Cfercptipdocdsc = "";
               AV8SDTCFE001.gxTpr_Cfercpcodpais = "BR";
               AV8SDTCFE001.gxTpr_Cfercpnrodocumento = "8965254285";
               AV8SDTCFE001.gxTpr_Cfercprazsocial = "Persona de Ejemplo";
               AV8SDTCFE001.gxTpr_Cfercpendereco = "Av. Calle 4321";
               AV8SDTCFE001.gxTpr_Cfercpcidade = "MONTEVIDEO";
               AV8SDTCFE001.gxTpr_Cfercpdepartamento = "MONTEVIDEO";
               AV8SDTCFE001.gxTpr_Cfercpcodpostal = 0;
               AV8SDTCFE001.gxTpr_Cfercpemail = "soporte@ejemplo.example";
               AV8SDTCFE001.gxTpr_Cfercpinfoadicional = "";
               AV8SDTCFE001.gxTpr_Cfercpendpais = "";
               AV8SDTCFE001.gxTpr_Cfercpenddstentrega = "";
            }
         }
         // Two fixed items are added. Their quantity, unit price and line value are literals and
         // are not recalculated here; Cfeitevalitem is the value later copied into the totals
         // input. Item 1 uses billing indicator 1 and item 2 uses 3.
         AV16SDTCFE001_Item = new SdtSDTCFE001_ItensItem(context);
         AV16SDTCFE001_Item.gxTpr_Cfeiteseq = 1;
         AV16SDTCFE001_Item.gxTpr_Cfeiteindfaturacao = 1;
         AV16SDTCFE001_Item.gxTpr_Cfeitenome = "Ejemplo";
         AV16SDTCFE001_Item.gxTpr_Cfeitequantidade = 2.0m;
         AV16SDTCFE001_Item.gxTpr_Cfeitevalunitario = 20.00m;
         AV16SDTCFE001_Item.gxTpr_Cfeitevalitem = 80.00m;
         AV8SDTCFE001.gxTpr_Itens.Add(AV16SDTCFE001_Item, 0);
         // A new instance is created before the second item is filled, so the first item already
         // in Itens is not overwritten.
         AV16SDTCFE001_Item = new SdtSDTCFE001_ItensItem(context);
         AV16SDTCFE001_Item.gxTpr_Cfeiteseq = 2;
         AV16SDTCFE001_Item.gxTpr_Cfeiteindfaturacao = 3;
         AV16SDTCFE001_Item.gxTpr_Cfeitenome = "Ítem de ejemplo";
         AV16SDTCFE001_Item.gxTpr_Cfeitequantidade = 2.0m;
         AV16SDTCFE001_Item.gxTpr_Cfeitevalunitario = 52.75m;
         AV16SDTCFE001_Item.gxTpr_Cfeitevalitem = 105.50m;
         AV8SDTCFE001.gxTpr_Itens.Add(AV16SDTCFE001_Item, 0);
         // The totals input takes these header fields from the document. Cfeanulacao, Cfeorigem
         // and Cfetotivaoutra are never assigned in this procedure, so they pass on whatever the
         // new SdtSDTCFE001 holds.
         AV25SDTCFEItensValoresTotais.gxTpr_Cfetipo = AV8SDTCFE001.gxTpr_Cfetipo;
         AV25SDTCFEItensValoresTotais.gxTpr_Cfemntbruto = AV8SDTCFE001.gxTpr_Cfemntbruto;
         AV25SDTCFEItensValoresTotais.gxTpr_Cfeanulacao = AV8SDTCFE001.gxTpr_Cfeanulacao;
         AV25SDTCFEItensValoresTotais.gxTpr_Cfeorigem = AV8SDTCFE001.gxTpr_Cfeorigem;
         AV25SDTCFEItensValoresTotais.gxTpr_Cfetotivaoutra = AV8SDTCFE001.gxTpr_Cfetotivaoutra;
         // Collections are walked with 1-based indexes up to Count. With the two items added
         // above, the loop runs for indexes 1 and 2 and stops when the counter reaches 3.
         AV29GXV1 = 1;
         while ( AV29GXV1 <= AV8SDTCFE001.gxTpr_Itens.Count )
         {
            AV16SDTCFE001_Item = ((SdtSDTCFE001_ItensItem)AV8SDTCFE001.gxTpr_Itens.Item(AV29GXV1));
            // A fresh totals item is created on each pass, so every entry added to the totals
            // collection is a separate object.
            AV20SDTCFEItensValoresTotais_Item = new SdtSDTCFEItensValoresTotais_ItensItem(context);
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeiteseq = AV16SDTCFE001_Item.gxTpr_Cfeiteseq;
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeiteindfaturacao = AV16SDTCFE001_Item.gxTpr_Cfeiteindfaturacao;
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeiteageresponsavel = AV16SDTCFE001_Item.gxTpr_Cfeiteageresponsavel;
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeitenome = AV16SDTCFE001_Item.gxTpr_Cfeitenome;
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeitequantidade = AV16SDTCFE001_Item.gxTpr_Cfeitequantidade;
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeiteunimedida = AV16SDTCFE001_Item.gxTpr_Cfeiteunimedida;
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeitevalunitario = AV16SDTCFE001_Item.gxTpr_Cfeitevalunitario;
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeitepercdesconto = AV16SDTCFE001_Item.gxTpr_Cfeitepercdesconto;
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeitevaldesconto = AV16SDTCFE001_Item.gxTpr_Cfeitevaldesconto;
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeitepercadicional = AV16SDTCFE001_Item.gxTpr_Cfeitepercadicional;
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeitevaladicional = AV16SDTCFE001_Item.gxTpr_Cfeitevaladicional;
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeiteouttaxa = AV16SDTCFE001_Item.gxTpr_Cfeiteouttaxa;
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeiteoutvalor = AV16SDTCFE001_Item.gxTpr_Cfeiteoutvalor;
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeitevalitem = AV16SDTCFE001_Item.gxTpr_Cfeitevalitem;
            AV20SDTCFEItensValoresTotais_Item.gxTpr_Cfeiteimesi = AV16SDTCFE001_Item.gxTpr_Cfeiteimesi;
            // Copies each item's RetPerc entries the same way, using its own 1-based counter. No
            // entries are added to the two items in this procedure, so for them this loop copies
            // only what their collections held at creation.
            AV30GXV2 = 1;
            while ( AV30GXV2 <= AV16SDTCFE001_Item.gxTpr_Itensretperc.Count )
            {
               AV22SDTCFE001_Item_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV16SDTCFE001_Item.gxTpr_Itensretperc.Item(AV30GXV2));
               AV23SDTCFEItensValoresTotais_Item_RetPerc = new SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem(context);
               AV23SDTCFEItensValoresTotais_Item_RetPerc.gxTpr_Cfeiteretpercseq = AV22SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretpercseq;
               AV23SDTCFEItensValoresTotais_Item_RetPerc.gxTpr_Cfeiteretperccodigo = AV22SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretperccodigo;
               AV23SDTCFEItensValoresTotais_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao = AV22SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao;
               AV20SDTCFEItensValoresTotais_Item.gxTpr_Itensretperc.Add(AV23SDTCFEItensValoresTotais_Item_RetPerc, 0);
               AV30GXV2 = (int)(AV30GXV2+1);
            }
            AV25SDTCFEItensValoresTotais.gxTpr_Itens.Add(AV20SDTCFEItensValoresTotais_Item, 0);
            AV29GXV1 = (int)(AV29GXV1+1);
         }
         // pnuc077 receives the copied items and an empty string as its second argument. Its out
         // result replaces the SdtSDTCFETotais that initialize created.
         new pnuc077(context ).execute( AV25SDTCFEItensValoresTotais, "", out  AV19SDTCFETotais) ;
         // Currency is fixed to "UYU" with exchange rate 0. The amount fields that follow come
         // straight from pnuc077's result without further change.
         AV8SDTCFE001.gxTpr_Cfetottipmoeda = "UYU";
         AV8SDTCFE001.gxTpr_Cfetottipcambio = 0;
         AV8SDTCFE001.gxTpr_Cfetotmntnaogravado = AV19SDTCFETotais.gxTpr_Cfetotmntnaogravado;
         AV8SDTCFE001.gxTpr_Cfetotmntexportacao = AV19SDTCFETotais.gxTpr_Cfetotmntexportacao;
         AV8SDTCFE001.gxTpr_Cfetotmntimppercebido = AV19SDTCFETotais.gxTpr_Cfetotmntimppercebido;
         AV8SDTCFE001.gxTpr_Cfetotmntivasuspenso = AV19SDTCFETotais.gxTpr_Cfetotmntivasuspenso;
         AV8SDTCFE001.gxTpr_Cfetotmntivaminima = AV19SDTCFETotais.gxTpr_Cfetotmntivaminima;
         AV8SDTCFE001.gxTpr_Cfetotmntivabasica = AV19SDTCFETotais.gxTpr_Cfetotmntivabasica;
         AV8SDTCFE001.gxTpr_Cfetotmntivaoutra = AV19SDTCFETotais.gxTpr_Cfetotmntivaoutra;
         AV8SDTCFE001.gxTpr_Cfetotivataxminima = AV19SDTCFETotais.gxTpr_Cfetotivataxminima;
         AV8SDTCFE001.gxTpr_Cfetotivataxbasica = AV19SDTCFETotais.gxTpr_Cfetotivataxbasica;
         AV8SDTCFE001.gxTpr_Cfetotivaminima = AV19SDTCFETotais.gxTpr_Cfetotivaminima;
         AV8SDTCFE001.gxTpr_Cfetotivabasica = AV19SDTCFETotais.gxTpr_Cfetotivabasica;
         AV8SDTCFE001.gxTpr_Cfetotivaoutra = AV19SDTCFETotais.gxTpr_Cfetotivaoutra;
         AV8SDTCFE001.gxTpr_Cfetotmnttotal = AV19SDTCFETotais.gxTpr_Cfetotmnttotal;
         AV8SDTCFE001.gxTpr_Cfetotmnttotretido = AV19SDTCFETotais.gxTpr_Cfetotmnttotretido;
         AV8SDTCFE001.gxTpr_Cfetotmntcreditofiscal = AV19SDTCFETotais.gxTpr_Cfetotmntcreditofiscal;
         AV8SDTCFE001.gxTpr_Cfetotmntnaofaturavel = AV19SDTCFETotais.gxTpr_Cfetotmntnaofaturavel;
         AV8SDTCFE001.gxTpr_Cfetotmntpagar = AV19SDTCFETotais.gxTpr_Cfetotmntpagar;
         // Cleanup runs at the end of ExecutePrivate itself, so any step added after this line
         // would run after cursors are closed and ExitApp is called.
         this.cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created its own context, and
      /// then calls ExitApp.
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
      /// Creates every working object and sets Gx_date. DateTime.MinValue is assigned first and is
      /// then overwritten with today's date; both ExecutePrivate date fields add seven days to this
      /// value.
      /// </summary>
      public override void initialize( )
      {
         AV8SDTCFE001 = new SdtSDTCFE001(context);
         Gx_date = DateTime.MinValue;
         AV16SDTCFE001_Item = new SdtSDTCFE001_ItensItem(context);
         AV25SDTCFEItensValoresTotais = new SdtSDTCFEItensValoresTotais(context);
         AV20SDTCFEItensValoresTotais_Item = new SdtSDTCFEItensValoresTotais_ItensItem(context);
         AV22SDTCFE001_Item_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
         AV23SDTCFEItensValoresTotais_Item_RetPerc = new SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem(context);
         AV19SDTCFETotais = new SdtSDTCFETotais(context);
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
      }

      /// <summary>
      /// Inputs kept from execute: the document type and the print format.
      /// </summary>
      private short AV9CFETipo ;
      private short AV27ImpFrmImpresion ;
      /// <summary>
      /// 1-based counters for the item loop and the nested RetPerc loop.
      /// </summary>
      private int AV29GXV1 ;
      private int AV30GXV2 ;
      private DateTime Gx_date ;
      /// <summary>
      /// Flags written by pnuc010 from the document type.
      /// </summary>
      private bool AV10isFactura ;
      private bool AV11isTicket ;
      private bool AV12isRemito ;
      private bool AV13isResguardo ;
      private bool AV14isExportacion ;
      private bool AV15isCuentaAjena ;
      private bool AV26isBoleta ;
      private SdtSDTCFE001 AV8SDTCFE001 ;
      private SdtSDTCFE001_ItensItem AV16SDTCFE001_Item ;
      private SdtSDTCFEItensValoresTotais AV25SDTCFEItensValoresTotais ;
      private SdtSDTCFEItensValoresTotais_ItensItem AV20SDTCFEItensValoresTotais_Item ;
      private SdtSDTCFE001_ItensItem_ItensRetPercItem AV22SDTCFE001_Item_RetPerc ;
      private SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem AV23SDTCFEItensValoresTotais_Item_RetPerc ;
      private SdtSDTCFETotais AV19SDTCFETotais ;
      /// <summary>
      /// Receives the out argument when executeUdp calls execute, and ends up referencing the same
      /// object as AV8SDTCFE001.
      /// </summary>
      private SdtSDTCFE001 aP2_SDTCFE001 ;
   }

}
