/*
 * Checks a CFE's declared totals, RetPerc entries, item lines and DescAdi lines against totals
 * recomputed by pnuc077, and records each failure as an error code plus message text in the
 * SdtSDTCFEValidacao passed by reference. Type flags from pnuc010 decide which totals may be
 * non-zero at all: a non-zero value in a forbidden field gets a presence error, and otherwise the
 * value is compared with the recomputed one within a tolerance by S121. Message texts come from
 * pcfe025 by code, get field labels chosen by the document origin, and S111 appends the expected
 * amount. Callers use execute for a synchronous run or executeSubmit to run a fresh instance on
 * the thread pool.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebControls.SpecialTypes;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Xml.Serialization;
using System.Threading;
using System.Web.Services.Protocols;
namespace GeneXus.Programs {
   /// <summary>
   /// The subroutines S111 and S121 take no parameters and exchange data only through instance
   /// fields. S121 reads AV54ValorEsperado, AV69ValorIn and AV77ParValToleranciaMontos and writes
   /// AV71isEqual, while S111 reads AV54 and AV58 and appends to AV52ErrorDsc. Every caller must
   /// therefore set those fields immediately before each call, and an instance holds the state of
   /// one validation run at a time.
   /// </summary>
   public class pnuc139 : GXProcedure
   {
      /// <summary>
      /// Entry-point constructor: it builds its own GxContext, loads the data stores into it and
      /// sets IsMain, so cleanup later closes that context's connections. executeSubmit also uses
      /// this constructor to get a separate instance for the worker thread.
      /// </summary>
      public pnuc139( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context) ;
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested-call constructor: it reuses the caller's context, and IsMain false keeps cleanup
      /// from closing connections that the caller still owns.
      /// </summary>
      public pnuc139( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The inputs are stored in fields before initialize runs;
      /// initialize resets only working fields, so the parameters survive it and executePrivate
      /// then reads them. aP1 is a ref parameter: errors are written into the validation object it
      /// refers to, and that field is assigned back afterwards, so the caller's variable holds the
      /// object used during the run.
      /// </summary>
      public void execute( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores ,
                           ref SdtSDTCFEValidacao aP1_SDTCFEValidacao ,
                           decimal aP2_ParmParValToleranciaMontos ,
                           string aP3_ParmParFormatov19 )
      {
         this.AV10SDTCFEItensValores = aP0_SDTCFEItensValores;
         this.AV62SDTCFEValidacao = aP1_SDTCFEValidacao;
         this.AV76ParmParValToleranciaMontos = aP2_ParmParValToleranciaMontos;
         this.AV79ParmParFormatov19 = aP3_ParmParFormatov19;
         initialize();
         executePrivate();
         aP1_SDTCFEValidacao=this.AV62SDTCFEValidacao;
      }

      /// <summary>
      /// Asynchronous entry point: it gives a new pnuc139 instance the same four inputs, prepares
      /// that instance's own context, and queues its executePrivate on the thread pool. Because the
      /// work is only queued, it may still be running when this method returns. The final
      /// assignment hands back the new instance's validation reference at that moment, not a
      /// finished result.
      /// </summary>
      public void executeSubmit( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores ,
                                 ref SdtSDTCFEValidacao aP1_SDTCFEValidacao ,
                                 decimal aP2_ParmParValToleranciaMontos ,
                                 string aP3_ParmParFormatov19 )
      {
         pnuc139 objpnuc139;
         objpnuc139 = new pnuc139();
         objpnuc139.AV10SDTCFEItensValores = aP0_SDTCFEItensValores;
         objpnuc139.AV62SDTCFEValidacao = aP1_SDTCFEValidacao;
         objpnuc139.AV76ParmParValToleranciaMontos = aP2_ParmParValToleranciaMontos;
         objpnuc139.AV79ParmParFormatov19 = aP3_ParmParFormatov19;
         // The submit configuration is taken from this instance's context and applied to the
         // worker's own context before initialize runs on the worker.
         objpnuc139.context.SetSubmitInitialConfig(context);
         objpnuc139.initialize();
         // The new instance is passed as the thread-pool state object, and executePrivateCatch
         // casts it back, so the worker runs that instance's executePrivate and not this one's.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc139);
         aP1_SDTCFEValidacao=objpnuc139.AV62SDTCFEValidacao;
      }

      /// <summary>
      /// Worker-thread wrapper around executePrivate, used only by executeSubmit; execute calls
      /// executePrivate directly and so has no logging step.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc139)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log with a fixed prefix, and the bare throw
            // rethrows it with its original stack trace.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw ;
         }
      }

      /// <summary>
      /// Runs the checks in a fixed order: copy the tolerance, get the recomputed totals, read the
      /// declared and recomputed totals into flat fields, and get the type flags. Then, unless
      /// validation is switched off, it checks the RetPerc entries, each total field, each item and
      /// each DescAdi line. Each check follows the same pattern: set AV53ErrorCode, fetch the text
      /// with pcfe025, fill it with labels, optionally append the expected value with S111, and
      /// store code and text on the matching validation field.
      /// </summary>
      void executePrivate( )
      {
         // The parameter replaces the default tolerance of 1 that initialize put in AV77. S121
         // reads only AV77, so this copy must happen before any comparison; otherwise every check
         // would use a tolerance of 1.
         AV77ParValToleranciaMontos = AV76ParmParValToleranciaMontos;
         // pnuc077 builds the reference totals from the items and the format parameter. The result
         // is stored in the validation output immediately, so the caller receives the recomputed
         // totals even when the checks below are skipped.
         new GeneXus.Programs.pnuc077(context ).execute(  AV10SDTCFEItensValores,  AV79ParmParFormatov19, out  AV8SDTCFETotais) ;
         AV62SDTCFEValidacao.gxTpr_Totais = AV8SDTCFETotais;
         // The declared values come from the input's Valida.Totais, not from its top level. Each
         // in* field pairs with a recomputed field read below; for example,
         // AV18inCFETotMntNaoGravado is compared with AV14CFETotMntNaoGravado.
         AV18inCFETotMntNaoGravado = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntnaogravado;
         AV19inCFETotMntExportacao = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntexportacao;
         AV20inCFETotMntImpPercebido = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntimppercebido;
         AV21inCFETotMntIVASuspenso = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntivasuspenso;
         AV22inCFETotMntIVAMinima = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntivaminima;
         AV23inCFETotMntIVABasica = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntivabasica;
         AV24inCFETotMntIVAOutra = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntivaoutra;
         AV25inCFETotIVATaxMinima = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivataxminima;
         AV26inCFETotIVATaxBasica = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivataxbasica;
         AV27inCFETotIVAMinima = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivaminima;
         AV28inCFETotIVABasica = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivabasica;
         AV29inCFETotIVAOutra = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivaoutra;
         AV30inCFETotMntTotal = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmnttotal;
         AV31inCFETotMntTotRetido = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmnttotretido;
         AV32inCFETotMntCreditoFiscal = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntcreditofiscal;
         AV17inCFETotMntNaoFaturavel = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntnaofaturavel;
         AV33inCFETotMntPagar = AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntpagar;
         // These are the recomputed counterparts. Their field numbers do not line up with the in*
         // fields (AV16 pairs with AV23, AV15 with AV30, AV35 with AV17), so match them by name
         // when editing a check.
         AV14CFETotMntNaoGravado = AV8SDTCFETotais.gxTpr_Cfetotmntnaogravado;
         AV34CFETotMntExportacao = AV8SDTCFETotais.gxTpr_Cfetotmntexportacao;
         AV37CFETotMntImpPercebido = AV8SDTCFETotais.gxTpr_Cfetotmntimppercebido;
         AV38CFETotMntIVASuspenso = AV8SDTCFETotais.gxTpr_Cfetotmntivasuspenso;
         AV39CFETotMntIVAMinima = AV8SDTCFETotais.gxTpr_Cfetotmntivaminima;
         AV16CFETotMntIVABasica = AV8SDTCFETotais.gxTpr_Cfetotmntivabasica;
         AV40CFETotMntIVAOutra = AV8SDTCFETotais.gxTpr_Cfetotmntivaoutra;
         AV41CFETotIVAMinima = AV8SDTCFETotais.gxTpr_Cfetotivaminima;
         AV42CFETotIVABasica = AV8SDTCFETotais.gxTpr_Cfetotivabasica;
         AV43CFETotIVAOutra = AV8SDTCFETotais.gxTpr_Cfetotivaoutra;
         AV15CFETotMntTotal = AV8SDTCFETotais.gxTpr_Cfetotmnttotal;
         AV44CFETotMntTotRetido = AV8SDTCFETotais.gxTpr_Cfetotmnttotretido;
         AV45CFETotMntCreditoFiscal = AV8SDTCFETotais.gxTpr_Cfetotmntcreditofiscal;
         AV35CFETotMntNaoFaturavel = AV8SDTCFETotais.gxTpr_Cfetotmntnaofaturavel;
         AV36CFETotMntPagar = AV8SDTCFETotais.gxTpr_Cfetotmntpagar;
         // The type is narrowed to short for pnuc010, which turns it into flags. The checks below
         // combine isFactura, isRemito, isResguardo, isExportacion and isBoleta to decide which
         // totals may be non-zero and which item indicators are accepted.
         AV11CFETipo = (short)(AV10SDTCFEItensValores.gxTpr_Cfetipo);
         new pnuc010(context ).execute(  (short)(AV11CFETipo), out  AV47isFactura, out  AV48isTicket, out  AV49isRemito, out  AV50isResguardo, out  AV12isExportacion, out  AV73isCuentaAjena, out  AV74isBoleta) ;
         // All checks run unless Empvalidardadosv15 compares equal to "N". With "N", the output
         // carries only the recomputed totals assigned above, and no error codes or list entries
         // are added.
         if ( StringUtil.StrCmp(AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Empvalidardadosv15, "N") != 0 )
         {
            // First RetPerc pass, over the declared entries. The indexes run from 1 to Count,
            // matching the Item(n) access used to read each entry.
            AV82GXV1 = 1;
            while ( AV82GXV1 <= AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Retperc.Count )
            {
               AV56SDTCFEItensValores_RetPerc = (SdtSDTCFEItensValoresTotais_Valida_RetPercItem)((SdtSDTCFEItensValoresTotais_Valida_RetPercItem)AV10SDTCFEItensValores.gxTpr_Valida.gxTpr_Retperc.Item(AV82GXV1));
               AV59isEncontrado = false;
               AV83GXV2 = 1;
               // Searches the recomputed list for the first entry with the same code whose
               // Retpercseq is still 0. A sequence of 0 marks an entry not yet claimed by an
               // earlier declared entry, so two declared entries sharing a code pair with two
               // different recomputed entries, as long as their sequences are non-zero.
               while ( AV83GXV2 <= AV8SDTCFETotais.gxTpr_Retperc.Count )
               {
                  AV57SDTCFETotais_RetPerc = (SdtSDTCFETotais_RetPercItem)((SdtSDTCFETotais_RetPercItem)AV8SDTCFETotais.gxTpr_Retperc.Item(AV83GXV2));
                  if ( ( StringUtil.StrCmp(AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo) == 0 ) && ( 0 == AV57SDTCFETotais_RetPerc.gxTpr_Retpercseq ) )
                  {
                     // For code "2181" on a boleta, the pairing is accepted without claiming the
                     // recomputed entry and without comparing values. In every other case, the
                     // declared sequence is copied into the recomputed entry, which both claims it
                     // and carries that sequence into any error entry built from it.
                     if ( ( StringUtil.StrCmp(AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo, "2181") != 0 ) || ! ( AV74isBoleta ) )
                     {
                        AV57SDTCFETotais_RetPerc.gxTpr_Retpercseq = AV56SDTCFEItensValores_RetPerc.gxTpr_Retpercseq;
                        AV69ValorIn = AV56SDTCFEItensValores_RetPerc.gxTpr_Retpercval;
                        // ValorEsperado takes the recomputed amount and ValorIn the declared one.
                        // For example, a recomputed 120.00 and a declared 119.40 with tolerance 1
                        // differ by 0.60 and pass.
                        AV54ValorEsperado = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
                        /* Execute user subroutine: 'COMPARAVALORES' */
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                        // On a mismatch the code is 672. The message is filled with the
                        // origin-specific label as first argument and the RetPerc code as second,
                        // and the remaining arguments are left empty.
                        if ( ! AV71isEqual )
                        {
                           AV53ErrorCode = 672;
                           GXt_char1 = AV52ErrorDsc;
                           new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                           AV52ErrorDsc = GXt_char1;
                           // Origin 2 uses CBD-prefixed field names, origins 1 and 4 use tag
                           // names, and any other origin gets an empty label. The same three-way
                           // choice repeats for almost every check below.
                           if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                           {
                              AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDRetPercValRetPerc o CBDRetPercValCreditoFiscal)", AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
                           }
                           else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                           {
                              AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag RetPercValRetPerc o RetPercValCreditoFiscal)", AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
                           }
                           else
                           {
                              AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
                           }
                           // Both expected fields now hold the recomputed amount. S111 prints
                           // ValorEsperado unless it is zero and then falls back to
                           // ValorEsperadoNegativo, which here is the same amount, so a recomputed
                           // 0 still prints as a zero amount.
                           AV58ValorEsperadoNegativo = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
                           /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                           S111 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                           // The error entry takes its sequence, code and value from the
                           // recomputed entry, which at this point carries the declared sequence
                           // copied in above.
                           AV63SDTCFEValidacao_RetPerc = new SdtSDTCFEValidacao_RetPercItem(context);
                           AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercseq = AV57SDTCFETotais_RetPerc.gxTpr_Retpercseq;
                           AV63SDTCFEValidacao_RetPerc.gxTpr_Retperccodigo = AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo;
                           AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercval = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
                           AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrorcode = AV53ErrorCode;
                           AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrordsc = AV52ErrorDsc;
                           AV62SDTCFEValidacao.gxTpr_Retperc.Add(AV63SDTCFEValidacao_RetPerc, 0);
                        }
                     }
                     // This is set on any code match with sequence 0, including the
                     // "2181"-on-boleta case, so that case does not lead to the not-found error
                     // below. The break stops the search after the first match.
                     AV59isEncontrado = true;
                     break;
                  }
                  AV83GXV2 = (int)(AV83GXV2+1);
               }
               // No unclaimed recomputed entry had this code. Error 673 is recorded with the
               // declared entry's sequence, code and value, and no expected amount is appended,
               // because there is no recomputed entry to take one from.
               if ( ! AV59isEncontrado )
               {
                  AV53ErrorCode = 673;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (TCBD001RetPerc)", AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag RetencPercepTot)", AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
                  }
                  AV63SDTCFEValidacao_RetPerc = new SdtSDTCFEValidacao_RetPercItem(context);
                  AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercseq = AV56SDTCFEItensValores_RetPerc.gxTpr_Retpercseq;
                  AV63SDTCFEValidacao_RetPerc.gxTpr_Retperccodigo = AV56SDTCFEItensValores_RetPerc.gxTpr_Retperccodigo;
                  AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercval = AV56SDTCFEItensValores_RetPerc.gxTpr_Retpercval;
                  AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrorcode = AV53ErrorCode;
                  AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrordsc = AV52ErrorDsc;
                  AV62SDTCFEValidacao.gxTpr_Retperc.Add(AV63SDTCFEValidacao_RetPerc, 0);
               }
               AV82GXV1 = (int)(AV82GXV1+1);
            }
            // Second RetPerc pass, over the recomputed entries: any entry still at sequence 0 was
            // not paired in the first pass, or was paired with a declared sequence of 0. Code
            // "2181" on a boleta is exempt here, matching its exemption from claiming above.
            AV84GXV3 = 1;
            while ( AV84GXV3 <= AV8SDTCFETotais.gxTpr_Retperc.Count )
            {
               AV57SDTCFETotais_RetPerc = (SdtSDTCFETotais_RetPercItem)((SdtSDTCFETotais_RetPercItem)AV8SDTCFETotais.gxTpr_Retperc.Item(AV84GXV3));
               if ( 0 == AV57SDTCFETotais_RetPerc.gxTpr_Retpercseq )
               {
                  if ( ( StringUtil.StrCmp(AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo, "2181") != 0 ) || ! ( AV74isBoleta ) )
                  {
                     // Error 674 uses the recomputed entry's code as the second format argument,
                     // because there is no declared entry for it.
                     AV53ErrorCode = 674;
                     GXt_char1 = AV52ErrorDsc;
                     new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                     AV52ErrorDsc = GXt_char1;
                     if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (TCBD001RetPerc)", AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
                     }
                     else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag RetencPercepTot)", AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
                     }
                     else
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo, "", "", "", "", "", "", "");
                     }
                     // ValorEsperado is forced to 0 so that S111 prints ValorEsperadoNegativo, the
                     // recomputed amount. For example, a recomputed 150.00 yields the suffix ". El
                     // valor esperado es: 150.00".
                     AV54ValorEsperado = 0;
                     AV58ValorEsperadoNegativo = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
                     /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     // No sequence is set on this error entry, since its recomputed entry was
                     // never given one by the first pass.
                     AV63SDTCFEValidacao_RetPerc = new SdtSDTCFEValidacao_RetPercItem(context);
                     AV63SDTCFEValidacao_RetPerc.gxTpr_Retperccodigo = AV57SDTCFETotais_RetPerc.gxTpr_Retperccodigo;
                     AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercval = AV57SDTCFETotais_RetPerc.gxTpr_Retpercval;
                     AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrorcode = AV53ErrorCode;
                     AV63SDTCFEValidacao_RetPerc.gxTpr_Retpercerrordsc = AV52ErrorDsc;
                     AV62SDTCFEValidacao.gxTpr_Retperc.Add(AV63SDTCFEValidacao_RetPerc, 0);
                  }
               }
               AV84GXV3 = (int)(AV84GXV3+1);
            }
            // Presence rule: a non-zero declared value is rejected outright on remito, resguardo
            // and export documents with 640. Otherwise, including a zero value on those types, it
            // is compared with the recomputed one and a mismatch gives 641. The same shape, with
            // one code for presence and another for mismatch, repeats for most totals below.
            if ( ( Convert.ToDecimal(0) != AV18inCFETotMntNaoGravado ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
            {
               AV53ErrorCode = 640;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNoGrv)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNoGrv)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               // Code and text go to field-specific error slots on the validation object, so each
               // scalar total holds at most one error. The RetPerc, item and DescAdi checks add
               // entries to lists instead.
               AV62SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrordsc = AV52ErrorDsc;
            }
            else
            {
               // ValorIn and ValorEsperado are the inputs to S121. A zero declared value on a
               // restricted type still reaches this branch, so a recomputed amount outside the
               // tolerance is then reported as a mismatch.
               AV69ValorIn = AV18inCFETotMntNaoGravado;
               AV54ValorEsperado = AV14CFETotMntNaoGravado;
               /* Execute user subroutine: 'COMPARAVALORES' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ! AV71isEqual )
               {
                  AV53ErrorCode = 641;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNoGrv)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNoGrv)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  // Setting ValorEsperado again just before S111 makes the appended amount the
                  // recomputed total. S121 reads this field but does not change it, so the value
                  // is the same one that was compared.
                  AV54ValorEsperado = AV14CFETotMntNaoGravado;
                  /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrordsc = AV52ErrorDsc;
               }
            }
            // Export amounts are rejected only on resguardo documents and on remito documents that
            // are not exports. An export remito may carry this total and is compared instead (642
            // for presence, 643 for mismatch).
            if ( ( Convert.ToDecimal(0) != AV19inCFETotMntExportacao ) && ( ( ( AV49isRemito ) && ! ( AV12isExportacion ) ) || ( AV50isResguardo ) ) )
            {
               AV53ErrorCode = 642;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntExpoyAsim)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntExpoyAsim)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               AV62SDTCFEValidacao.gxTpr_Cfetotmntexportacaoerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotmntexportacaoerrordsc = AV52ErrorDsc;
            }
            else
            {
               AV69ValorIn = AV19inCFETotMntExportacao;
               AV54ValorEsperado = AV34CFETotMntExportacao;
               /* Execute user subroutine: 'COMPARAVALORES' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ! AV71isEqual )
               {
                  AV53ErrorCode = 643;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntExpoyAsim)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntExpoyAsim)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV54ValorEsperado = AV34CFETotMntExportacao;
                  /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntexportacaoerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntexportacaoerrordsc = AV52ErrorDsc;
               }
            }
            // ImpPercebido follows the same presence-then-compare rule as NaoGravado, restricted
            // on remito, resguardo and export documents, with codes 644 and 645.
            if ( ( Convert.ToDecimal(0) != AV20inCFETotMntImpPercebido ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
            {
               AV53ErrorCode = 644;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntImpuestoPerc)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntImpuestoPerc)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               AV62SDTCFEValidacao.gxTpr_Cfetotmntimppercebidoerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotmntimppercebidoerrordsc = AV52ErrorDsc;
            }
            else
            {
               AV69ValorIn = AV20inCFETotMntImpPercebido;
               AV54ValorEsperado = AV37CFETotMntImpPercebido;
               /* Execute user subroutine: 'COMPARAVALORES' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ! AV71isEqual )
               {
                  AV53ErrorCode = 645;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntImpuestoPerc)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntImpuestoPerc)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV54ValorEsperado = AV37CFETotMntImpPercebido;
                  /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntimppercebidoerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntimppercebidoerrordsc = AV52ErrorDsc;
               }
            }
            // IVASuspenso uses the same rule and restricted types, with codes 646 and 647.
            if ( ( Convert.ToDecimal(0) != AV21inCFETotMntIVASuspenso ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
            {
               AV53ErrorCode = 646;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVaenSusp)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVaenSusp)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               AV62SDTCFEValidacao.gxTpr_Cfetotmntivasuspensoerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotmntivasuspensoerrordsc = AV52ErrorDsc;
            }
            else
            {
               AV69ValorIn = AV21inCFETotMntIVASuspenso;
               AV54ValorEsperado = AV38CFETotMntIVASuspenso;
               /* Execute user subroutine: 'COMPARAVALORES' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ! AV71isEqual )
               {
                  AV53ErrorCode = 647;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVaenSusp)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVaenSusp)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV54ValorEsperado = AV38CFETotMntIVASuspenso;
                  /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntivasuspensoerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntivasuspensoerrordsc = AV52ErrorDsc;
               }
            }
            // The IVAMinima amount uses the same rule, with codes 648 and 649.
            if ( ( Convert.ToDecimal(0) != AV22inCFETotMntIVAMinima ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
            {
               AV53ErrorCode = 648;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNetoIvaTasaMin)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNetoIvaTasaMin)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               AV62SDTCFEValidacao.gxTpr_Cfetotmntivaminimaerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotmntivaminimaerrordsc = AV52ErrorDsc;
            }
            else
            {
               AV69ValorIn = AV22inCFETotMntIVAMinima;
               AV54ValorEsperado = AV39CFETotMntIVAMinima;
               /* Execute user subroutine: 'COMPARAVALORES' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ! AV71isEqual )
               {
                  AV53ErrorCode = 649;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNetoIvaTasaMin)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNetoIvaTasaMin)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV54ValorEsperado = AV39CFETotMntIVAMinima;
                  /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntivaminimaerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntivaminimaerrordsc = AV52ErrorDsc;
               }
            }
            // The IVABasica amount uses the same rule, with codes 650 and 651.
            if ( ( Convert.ToDecimal(0) != AV23inCFETotMntIVABasica ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
            {
               AV53ErrorCode = 650;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNetoIVATasaBasica)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNetoIVATasaBasica)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               AV62SDTCFEValidacao.gxTpr_Cfetotmntivabasicaerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotmntivabasicaerrordsc = AV52ErrorDsc;
            }
            else
            {
               AV69ValorIn = AV23inCFETotMntIVABasica;
               AV54ValorEsperado = AV16CFETotMntIVABasica;
               /* Execute user subroutine: 'COMPARAVALORES' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ! AV71isEqual )
               {
                  AV53ErrorCode = 651;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNetoIVATasaBasica)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNetoIVATasaBasica)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV54ValorEsperado = AV16CFETotMntIVABasica;
                  /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntivabasicaerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntivabasicaerrordsc = AV52ErrorDsc;
               }
            }
            // The IVAOutra amount uses the same rule with codes 652 and 653, plus a pairing check
            // in the branch where the amount matched.
            if ( ( Convert.ToDecimal(0) != AV24inCFETotMntIVAOutra ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
            {
               AV53ErrorCode = 652;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNetoIVAOtra)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNetoIVAOtra)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               AV62SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrordsc = AV52ErrorDsc;
            }
            else
            {
               AV69ValorIn = AV24inCFETotMntIVAOutra;
               AV54ValorEsperado = AV40CFETotMntIVAOutra;
               /* Execute user subroutine: 'COMPARAVALORES' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ! AV71isEqual )
               {
                  AV53ErrorCode = 653;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNetoIVAOtra)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNetoIVAOtra)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV54ValorEsperado = AV40CFETotMntIVAOutra;
                  /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrordsc = AV52ErrorDsc;
               }
               else
               {
                  // This is reached only when the amount matched within tolerance. A declared
                  // amount of zero with a non-zero declared TotIVAOutra gives 677. The message
                  // names both fields, and the result is stored on the MntIVAOutra error slots.
                  if ( ( Convert.ToDecimal(0) == AV24inCFETotMntIVAOutra ) && ( Convert.ToDecimal(0) != AV29inCFETotIVAOutra ) )
                  {
                     AV53ErrorCode = 677;
                     GXt_char1 = AV52ErrorDsc;
                     new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                     AV52ErrorDsc = GXt_char1;
                     if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntNetoIVAOtra)", " (CBDTotMntIVAOtra)", "", "", "", "", "", "", "");
                     }
                     else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntNetoIVAOtra)", " (tag TotMntIVAOtra)", "", "", "", "", "", "", "");
                     }
                     else
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                     }
                     AV62SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrorcode = AV53ErrorCode;
                     AV62SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrordsc = AV52ErrorDsc;
                  }
               }
            }
            // The rate checks apply to every document type and make no comparison with recomputed
            // totals. AV25inCFETotIVATaxMinima must be 0 or exactly 10; for example, 10 passes and
            // 9 gives 654.
            if ( ( AV25inCFETotIVATaxMinima != 0 ) && ( ( AV25inCFETotIVATaxMinima != 10 ) ) )
            {
               AV53ErrorCode = 654;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotIVATasaMin)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotIVATasaMin)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               AV62SDTCFEValidacao.gxTpr_Cfetotivataxminimaerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotivataxminimaerrordsc = AV52ErrorDsc;
            }
            // AV26inCFETotIVATaxBasica likewise must be 0 or exactly 22; for example, 18 gives
            // 655.
            if ( ( AV26inCFETotIVATaxBasica != 0 ) && ( ( AV26inCFETotIVATaxBasica != 22 ) ) )
            {
               AV53ErrorCode = 655;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotIVATasaBasica)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotIVATasaBasica)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               AV62SDTCFEValidacao.gxTpr_Cfetotivataxbasicaerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotivataxbasicaerrordsc = AV52ErrorDsc;
            }
            // The declared TotIVAMinima uses the presence-then-compare rule on remito, resguardo
            // and export documents, with codes 656 and 657.
            if ( ( Convert.ToDecimal(0) != AV27inCFETotIVAMinima ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
            {
               AV53ErrorCode = 656;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVATasaMin)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVATasaMin)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               AV62SDTCFEValidacao.gxTpr_Cfetotivaminimaerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotivaminimaerrordsc = AV52ErrorDsc;
            }
            else
            {
               AV69ValorIn = AV27inCFETotIVAMinima;
               AV54ValorEsperado = AV41CFETotIVAMinima;
               /* Execute user subroutine: 'COMPARAVALORES' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ! AV71isEqual )
               {
                  AV53ErrorCode = 657;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVATasaMin)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVATasaMin)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV54ValorEsperado = AV41CFETotIVAMinima;
                  /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotivaminimaerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotivaminimaerrordsc = AV52ErrorDsc;
               }
            }
            // The declared TotIVABasica uses the same rule, with codes 658 and 659.
            if ( ( Convert.ToDecimal(0) != AV28inCFETotIVABasica ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
            {
               AV53ErrorCode = 658;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVATasaBasica)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVATasaBasica)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               AV62SDTCFEValidacao.gxTpr_Cfetotivabasicaerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotivabasicaerrordsc = AV52ErrorDsc;
            }
            else
            {
               AV69ValorIn = AV28inCFETotIVABasica;
               AV54ValorEsperado = AV42CFETotIVABasica;
               /* Execute user subroutine: 'COMPARAVALORES' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ! AV71isEqual )
               {
                  AV53ErrorCode = 659;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVATasaBasica)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVATasaBasica)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV54ValorEsperado = AV42CFETotIVABasica;
                  /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotivabasicaerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotivabasicaerrordsc = AV52ErrorDsc;
               }
            }
            // TotIVAOutra gets a presence check with 660. Otherwise it gets the mirror of the 677
            // pairing check: a zero value with a non-zero net IVAOutra amount gives 678, and the
            // result is stored on the TotIVAOutra slots.
            if ( ( Convert.ToDecimal(0) != AV29inCFETotIVAOutra ) && ( ( AV49isRemito ) || ( AV50isResguardo ) || ( AV12isExportacion ) ) )
            {
               AV53ErrorCode = 660;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVAOtra)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVAOtra)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               AV62SDTCFEValidacao.gxTpr_Cfetotivaoutraerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotivaoutraerrordsc = AV52ErrorDsc;
            }
            else
            {
               if ( ( Convert.ToDecimal(0) == AV29inCFETotIVAOutra ) && ( Convert.ToDecimal(0) != AV24inCFETotMntIVAOutra ) )
               {
                  AV53ErrorCode = 678;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntIVAOtra)", " (CBDTotMntNetoIVAOtra)", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntIVAOtra)", " (tag TotMntNetoIVAOtra)", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotivaoutraerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotivaoutraerrordsc = AV52ErrorDsc;
               }
            }
            // Boletas skip the presence rule for the total and only compare it. A mismatch gives
            // 740, with three labels passed to the message and no expected amount appended by
            // S111.
            if ( AV74isBoleta )
            {
               AV69ValorIn = AV30inCFETotMntTotal;
               AV54ValorEsperado = AV15CFETotMntTotal;
               /* Execute user subroutine: 'COMPARAVALORES' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ! AV71isEqual )
               {
                  AV53ErrorCode = 740;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "(CBDTotMntTotal)", "(CBDTotMntNoGrv)", "(CBDTotMntIVaenSusp)", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "(tag TotMntTotal)", "(tag TotMntNoGrv)", "(tag TotMntIVaenSusp)", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotmnttotalerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotmnttotalerrordsc = AV52ErrorDsc;
               }
            }
            else
            {
               // For other types, the total may be non-zero unless the document is a resguardo or
               // a non-export remito (661). In every other case it is compared with the recomputed
               // total (662).
               if ( ( Convert.ToDecimal(0) != AV30inCFETotMntTotal ) && ( ( ( AV49isRemito ) && ! ( AV12isExportacion ) ) || ( AV50isResguardo ) ) )
               {
                  AV53ErrorCode = 661;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntTotal)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntTotal)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotmnttotalerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotmnttotalerrordsc = AV52ErrorDsc;
               }
               else
               {
                  AV69ValorIn = AV30inCFETotMntTotal;
                  AV54ValorEsperado = AV15CFETotMntTotal;
                  /* Execute user subroutine: 'COMPARAVALORES' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  if ( ! AV71isEqual )
                  {
                     AV53ErrorCode = 662;
                     GXt_char1 = AV52ErrorDsc;
                     new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                     AV52ErrorDsc = GXt_char1;
                     if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntTotal)", "", "", "", "", "", "", "", "");
                     }
                     else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntTotal)", "", "", "", "", "", "", "", "");
                     }
                     else
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                     }
                     AV54ValorEsperado = AV15CFETotMntTotal;
                     /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     AV62SDTCFEValidacao.gxTpr_Cfetotmnttotalerrorcode = AV53ErrorCode;
                     AV62SDTCFEValidacao.gxTpr_Cfetotmnttotalerrordsc = AV52ErrorDsc;
                  }
               }
            }
            // TotRetido is rejected when non-zero on remito or export documents (663). Resguardo
            // is not in this list, so its value is compared like any other type's (664).
            if ( ( Convert.ToDecimal(0) != AV31inCFETotMntTotRetido ) && ( ( AV49isRemito ) || ( AV12isExportacion ) ) )
            {
               AV53ErrorCode = 663;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntTotRetenido)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntTotRetenido)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               AV62SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrordsc = AV52ErrorDsc;
            }
            else
            {
               AV69ValorIn = AV31inCFETotMntTotRetido;
               AV54ValorEsperado = AV44CFETotMntTotRetido;
               /* Execute user subroutine: 'COMPARAVALORES' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ! AV71isEqual )
               {
                  AV53ErrorCode = 664;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntTotRetenido)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntTotRetenido)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV54ValorEsperado = AV44CFETotMntTotRetido;
                  /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrordsc = AV52ErrorDsc;
               }
            }
            // CreditoFiscal adds boleta to the restricted types (665), and a mismatch uses 667.
            if ( ( Convert.ToDecimal(0) != AV32inCFETotMntCreditoFiscal ) && ( ( AV49isRemito ) || ( AV12isExportacion ) || ( AV74isBoleta ) ) )
            {
               AV53ErrorCode = 665;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntCreditoFiscal)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntCreditoFiscal)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               AV62SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrordsc = AV52ErrorDsc;
            }
            else
            {
               AV69ValorIn = AV32inCFETotMntCreditoFiscal;
               AV54ValorEsperado = AV45CFETotMntCreditoFiscal;
               /* Execute user subroutine: 'COMPARAVALORES' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ! AV71isEqual )
               {
                  AV53ErrorCode = 667;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntCreditoFiscal)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntCreditoFiscal)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV54ValorEsperado = AV45CFETotMntCreditoFiscal;
                  /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrordsc = AV52ErrorDsc;
               }
            }
            // NaoFaturavel is restricted on resguardo and non-export remito documents (668) and
            // compared otherwise (669).
            if ( ( Convert.ToDecimal(0) != AV17inCFETotMntNaoFaturavel ) && ( ( AV50isResguardo ) || ( ( AV49isRemito ) && ! ( AV12isExportacion ) ) ) )
            {
               AV53ErrorCode = 668;
               GXt_char1 = AV52ErrorDsc;
               new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
               AV52ErrorDsc = GXt_char1;
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMontoNF)", "", "", "", "", "", "", "", "");
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMontoNF)", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
               }
               AV62SDTCFEValidacao.gxTpr_Cfetotmntnaofaturavelerrorcode = AV53ErrorCode;
               AV62SDTCFEValidacao.gxTpr_Cfetotmntnaofaturavelerrordsc = AV52ErrorDsc;
            }
            else
            {
               AV69ValorIn = AV17inCFETotMntNaoFaturavel;
               AV54ValorEsperado = AV35CFETotMntNaoFaturavel;
               /* Execute user subroutine: 'COMPARAVALORES' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ! AV71isEqual )
               {
                  AV53ErrorCode = 669;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMontoNF)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMontoNF)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV54ValorEsperado = AV35CFETotMntNaoFaturavel;
                  /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntnaofaturavelerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntnaofaturavelerrordsc = AV52ErrorDsc;
               }
            }
            // Boletas compare the amount to pay directly, without a presence rule.
            if ( AV74isBoleta )
            {
               AV69ValorIn = AV33inCFETotMntPagar;
               AV54ValorEsperado = AV36CFETotMntPagar;
               /* Execute user subroutine: 'COMPARAVALORES' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ! AV71isEqual )
               {
                  // The mismatch code depends on Cfemntbruto: 0 gives 741, 2 gives 742, and any
                  // other value sets the code to 0. For example, Cfemntbruto 2 with a declared
                  // 500.00 against a recomputed 510.00 and tolerance 1 yields 742.
                  if ( AV10SDTCFEItensValores.gxTpr_Cfemntbruto == 0 )
                  {
                     AV53ErrorCode = 741;
                  }
                  else
                  {
                     if ( AV10SDTCFEItensValores.gxTpr_Cfemntbruto == 2 )
                     {
                        AV53ErrorCode = 742;
                     }
                     else
                     {
                        AV53ErrorCode = 0;
                     }
                  }
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntPagar)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntPagar)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV54ValorEsperado = AV36CFETotMntPagar;
                  /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntpagarerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntpagarerrordsc = AV52ErrorDsc;
               }
            }
            else
            {
               // For other types, the presence rule applies on resguardo and non-export remito
               // documents (670); otherwise the amount is compared (671).
               if ( ( Convert.ToDecimal(0) != AV33inCFETotMntPagar ) && ( ( AV50isResguardo ) || ( ( AV49isRemito ) && ! ( AV12isExportacion ) ) ) )
               {
                  AV53ErrorCode = 670;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntPagar)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntPagar)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntpagarerrorcode = AV53ErrorCode;
                  AV62SDTCFEValidacao.gxTpr_Cfetotmntpagarerrordsc = AV52ErrorDsc;
               }
               else
               {
                  AV69ValorIn = AV33inCFETotMntPagar;
                  AV54ValorEsperado = AV36CFETotMntPagar;
                  /* Execute user subroutine: 'COMPARAVALORES' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  if ( ! AV71isEqual )
                  {
                     AV53ErrorCode = 671;
                     GXt_char1 = AV52ErrorDsc;
                     new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                     AV52ErrorDsc = GXt_char1;
                     if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDTotMntPagar)", "", "", "", "", "", "", "", "");
                     }
                     else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag TotMntPagar)", "", "", "", "", "", "", "", "");
                     }
                     else
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                     }
                     AV54ValorEsperado = AV36CFETotMntPagar;
                     /* Execute user subroutine: 'AJUSTAMENSAGEM' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     AV62SDTCFEValidacao.gxTpr_Cfetotmntpagarerrorcode = AV53ErrorCode;
                     AV62SDTCFEValidacao.gxTpr_Cfetotmntpagarerrordsc = AV52ErrorDsc;
                  }
               }
            }
            // Item pass: one validation entry is created per declared item and added even when it
            // has no errors, so the output item list has one entry per input item, carrying its
            // sequence.
            AV85GXV4 = 1;
            while ( AV85GXV4 <= AV10SDTCFEItensValores.gxTpr_Itens.Count )
            {
               AV60SDTCFEItensValores_Item = (SdtSDTCFEItensValoresTotais_ItensItem)((SdtSDTCFEItensValoresTotais_ItensItem)AV10SDTCFEItensValores.gxTpr_Itens.Item(AV85GXV4));
               AV65SDTCFEValidacao_Item = new SdtSDTCFEValidacao_ItensItem(context);
               AV65SDTCFEValidacao_Item.gxTpr_Cfeiteseq = AV60SDTCFEItensValores_Item.gxTpr_Cfeiteseq;
               // Code, text and label are reset for each item, so values from the previous item or
               // from the totals checks cannot leak into this item's messages.
               AV53ErrorCode = 0;
               AV52ErrorDsc = "";
               AV66auxNomeCampo = "";
               // The indicator label is fixed per origin and reused as the first format argument.
               // For origins other than 1, 2 and 4 it stays empty.
               if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
               {
                  AV66auxNomeCampo = " (CBDIteIndFact)";
               }
               else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
               {
                  AV66auxNomeCampo = " (tag IteIndFact)";
               }
               // Only the first matching branch applies, tested in the order factura-export,
               // remito-export, remito, resguardo. All of them use code 681 and differ in the
               // second argument passed to pcfe025 (610, 611, 612, 608 or 609).
               if ( ( AV47isFactura ) && ( AV12isExportacion ) )
               {
                  // Export facturas accept only indicator 10 or 5; for example, an item with
                  // indicator 3 gets error 681.
                  if ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 10 && AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 5 )
                  {
                     AV53ErrorCode = 681;
                     GXt_char1 = AV52ErrorDsc;
                     new pcfe025(context ).execute(  AV53ErrorCode,  610, out  GXt_char1) ;
                     AV52ErrorDsc = GXt_char1;
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, "", "", "", "", "", "", "", "");
                     AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode = AV53ErrorCode;
                     AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc = AV52ErrorDsc;
                  }
               }
               else if ( ( AV49isRemito ) && ( AV12isExportacion ) )
               {
                  // On export remitos, an item with a zero unit price or a zero amount must use
                  // indicator 5, and an item using indicator 5 must have both values zero. The two
                  // conditions exclude each other, since one requires indicator 5 and the other
                  // forbids it, so at most one of them sets the indicator error.
                  if ( ( Convert.ToDecimal(0) == AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalunitario || Convert.ToDecimal(0) == AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalitem ) && AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 5 )
                  {
                     AV53ErrorCode = 681;
                     GXt_char1 = AV52ErrorDsc;
                     new pcfe025(context ).execute(  AV53ErrorCode,  611, out  GXt_char1) ;
                     AV52ErrorDsc = GXt_char1;
                     if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, " (CBDItePrecioUnitario)", " (CBDIteMontoItem)", "", "", "", "", "", "");
                     }
                     else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, " (tag ItePrecioUnitario)", " (tag IteMontoItem)", "", "", "", "", "", "");
                     }
                     else
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                     }
                     AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode = AV53ErrorCode;
                     AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc = AV52ErrorDsc;
                  }
                  // For example, indicator 5 with a unit price of 10.00 and an amount of 0
                  // triggers this case, because one non-zero value is enough.
                  if ( ( Convert.ToDecimal(0) != AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalunitario || Convert.ToDecimal(0) != AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalitem ) && AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao == 5 )
                  {
                     AV53ErrorCode = 681;
                     GXt_char1 = AV52ErrorDsc;
                     new pcfe025(context ).execute(  AV53ErrorCode,  612, out  GXt_char1) ;
                     AV52ErrorDsc = GXt_char1;
                     if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, " (CBDItePrecioUnitario)", " (CBDIteMontoItem)", "", "", "", "", "", "");
                     }
                     else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, " (tag ItePrecioUnitario)", " (tag IteMontoItem)", "", "", "", "", "", "");
                     }
                     else
                     {
                        AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                     }
                     AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode = AV53ErrorCode;
                     AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc = AV52ErrorDsc;
                  }
               }
               else if ( ( AV49isRemito ) && ! ( AV12isExportacion ) )
               {
                  // Remitos that are not exports accept only indicator 0 or 8; for example, 1
                  // gives 681.
                  if ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 0 && AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 8 )
                  {
                     AV53ErrorCode = 681;
                     GXt_char1 = AV52ErrorDsc;
                     new pcfe025(context ).execute(  AV53ErrorCode,  608, out  GXt_char1) ;
                     AV52ErrorDsc = GXt_char1;
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, "", "", "", "", "", "", "", "");
                     AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode = AV53ErrorCode;
                     AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc = AV52ErrorDsc;
                  }
               }
               else if ( AV50isResguardo )
               {
                  // Resguardos accept only indicator 0 or 9.
                  if ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 0 && AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 9 )
                  {
                     AV53ErrorCode = 681;
                     GXt_char1 = AV52ErrorDsc;
                     new pcfe025(context ).execute(  AV53ErrorCode,  609, out  GXt_char1) ;
                     AV52ErrorDsc = GXt_char1;
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, AV66auxNomeCampo, "", "", "", "", "", "", "", "");
                     AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode = AV53ErrorCode;
                     AV65SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc = AV52ErrorDsc;
                  }
               }
               // An item whose Cfeiteageresponsavel is non-blank after RTrim and not "0" must
               // carry at least one item RetPerc entry; otherwise 676 is set on its
               // Cfeiteageresponsavel error slots.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteageresponsavel)) ) && ( StringUtil.StrCmp(AV60SDTCFEItensValores_Item.gxTpr_Cfeiteageresponsavel, "0") != 0 ) && ( 0 == AV60SDTCFEItensValores_Item.gxTpr_Itensretperc.Count ) )
               {
                  AV53ErrorCode = 676;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (TCBD001ItensItensRetPerc)", " (CBDIteIndAgenteResp)", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag RetencPercep)", " (tag IteIndAgenteResp)", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV65SDTCFEValidacao_Item.gxTpr_Cfeiteageresponsavelerrorcode = AV53ErrorCode;
                  AV65SDTCFEValidacao_Item.gxTpr_Cfeiteageresponsavelerrordsc = AV52ErrorDsc;
               }
               // Outside remitos and resguardos, a zero unit price is accepted only with indicator
               // 5; otherwise 680 is set on the unit-price slots. This check is separate from the
               // indicator checks above, so one item can carry both errors in different slots.
               if ( ( Convert.ToDecimal(0) == AV60SDTCFEItensValores_Item.gxTpr_Cfeitevalunitario ) && ( AV60SDTCFEItensValores_Item.gxTpr_Cfeiteindfaturacao != 5 ) && ! ( AV50isResguardo ) && ! ( AV49isRemito ) )
               {
                  AV53ErrorCode = 680;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDItePrecioUnitario)", "", "", "", "", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag ItePrecioUnitario)", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  AV65SDTCFEValidacao_Item.gxTpr_Cfeitevalunitarioerrorcode = AV53ErrorCode;
                  AV65SDTCFEValidacao_Item.gxTpr_Cfeitevalunitarioerrordsc = AV52ErrorDsc;
               }
               AV62SDTCFEValidacao.gxTpr_Itens.Add(AV65SDTCFEValidacao_Item, 0);
               AV85GXV4 = (int)(AV85GXV4+1);
            }
            // DescAdi pass: unlike items, an entry is added to the output only for a line that
            // fails.
            AV86GXV5 = 1;
            while ( AV86GXV5 <= AV10SDTCFEItensValores.gxTpr_Descadi.Count )
            {
               AV67SDTCFEItensValores_DescAdi = (SdtSDTCFEItensValoresTotais_DescAdiItem)((SdtSDTCFEItensValoresTotais_DescAdiItem)AV10SDTCFEItensValores.gxTpr_Descadi.Item(AV86GXV5));
               // A line fails if its movement type or description is blank after RTrim, or if its
               // tipo, valor or indicator is zero. A single error 682 names all five fields rather
               // than only the one that failed.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento)) || ( AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipo == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescadidescricao)) || ( Convert.ToDecimal(0) == AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor ) || ( AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 0 ) )
               {
                  AV53ErrorCode = 682;
                  GXt_char1 = AV52ErrorDsc;
                  new pcfe025(context ).execute(  AV53ErrorCode,  0, out  GXt_char1) ;
                  AV52ErrorDsc = GXt_char1;
                  if ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 2 )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (CBDDscRcgTpoMovDR)", " (CBDDscRcgTpoDR)", " (CBDDscRcgGlosaDR)", " (CBDDscRcgValorDR)", " (CBDDscRcgIndFactDR)", "", "", "", "");
                  }
                  else if ( ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 1 ) || ( AV10SDTCFEItensValores.gxTpr_Cfeorigem == 4 ) )
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, " (tag DscRcgTpoMovDR)", " (tag DscRcgTpoDR)", " (tag DscRcgGlosaDR)", " (tag DscRcgValorDR)", " (tag DscRcgIndFactDR)", "", "", "", "");
                  }
                  else
                  {
                     AV52ErrorDsc = StringUtil.Format( AV52ErrorDsc, "", "", "", "", "", "", "", "", "");
                  }
                  // The error entry keeps the line's sequence so that the caller can map it back
                  // to the input line.
                  AV68SDTCFEValidacao_DescAdi = new SdtSDTCFEValidacao_DescAdiItem(context);
                  AV68SDTCFEValidacao_DescAdi.gxTpr_Cfedescadiseq = AV67SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiseq;
                  AV68SDTCFEValidacao_DescAdi.gxTpr_Cfedescadierrorcode = AV53ErrorCode;
                  AV68SDTCFEValidacao_DescAdi.gxTpr_Cfedescadierrordsc = AV52ErrorDsc;
                  AV62SDTCFEValidacao.gxTpr_Descadi.Add(AV68SDTCFEValidacao_DescAdi, 0);
               }
               AV86GXV5 = (int)(AV86GXV5+1);
            }
         }
         // cleanup runs on this normal completion path, just as on the early-return paths above.
         cleanup();
      }

      /// <summary>
      /// Appends the expected amount to AV52ErrorDsc. It prints AV54ValorEsperado unless that is
      /// zero, and otherwise AV58ValorEsperadoNegativo, using a grouped two-decimal picture with
      /// the padding trimmed; for example, 1234.5 becomes "1,234.50" with the context's separators.
      /// Both inputs are reset to 0 afterwards, so a value set for one message cannot appear in the
      /// next.
      /// </summary>
      protected void S111( )
      {
         /* 'AJUSTAMENSAGEM' Routine */
         AV52ErrorDsc = AV52ErrorDsc + ". El valor esperado es: ";
         if ( Convert.ToDecimal(0) != AV54ValorEsperado )
         {
            AV52ErrorDsc = AV52ErrorDsc + StringUtil.Trim( context.localUtil.Format( AV54ValorEsperado, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
         }
         else
         {
            AV52ErrorDsc = AV52ErrorDsc + StringUtil.Trim( context.localUtil.Format( AV58ValorEsperadoNegativo, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
         }
         AV54ValorEsperado = 0;
         AV58ValorEsperadoNegativo = 0;
      }

      /// <summary>
      /// Sets AV71isEqual when ValorEsperado minus ValorIn lies strictly between minus and plus the
      /// tolerance. With tolerance 1, expected 100.50 and declared 100.00 differ by 0.50 and count
      /// as equal, while expected 101 and declared 100 differ by exactly 1 and do not. With a
      /// tolerance of 0 or below the range is empty, so every pair counts as unequal.
      /// </summary>
      protected void S121( )
      {
         /* 'COMPARAVALORES' Routine */
         AV78NegParValToleranciaMontos = (decimal)(AV77ParValToleranciaMontos*new decimal(-1));
         AV72ValorDiferenca = (decimal)(AV54ValorEsperado-AV69ValorIn);
         if ( ( AV72ValorDiferenca > AV78NegParValToleranciaMontos ) && ( AV72ValorDiferenca < AV77ParValToleranciaMontos ) )
         {
            AV71isEqual = true;
         }
         else
         {
            AV71isEqual = false;
         }
      }

      /// <summary>
      /// Closes cursors, closes the context's connections only for an instance that created its own
      /// context (IsMain), and then calls exitApplication.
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
      /// Resets the working state before each run: tolerance to 1, fresh totals and scratch items,
      /// empty strings, and Gx_err to 0. The parameter fields are not touched here, so execute and
      /// executeSubmit can assign them before calling it; the tolerance parameter still takes
      /// effect only through the copy at the start of executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV77ParValToleranciaMontos = new decimal(1);
         AV8SDTCFETotais = new SdtSDTCFETotais(context);
         AV32inCFETotMntCreditoFiscal = (decimal)(0);
         AV45CFETotMntCreditoFiscal = (decimal)(0);
         AV56SDTCFEItensValores_RetPerc = new SdtSDTCFEItensValoresTotais_Valida_RetPercItem(context);
         AV57SDTCFETotais_RetPerc = new SdtSDTCFETotais_RetPercItem(context);
         AV52ErrorDsc = "";
         AV63SDTCFEValidacao_RetPerc = new SdtSDTCFEValidacao_RetPercItem(context);
         AV60SDTCFEItensValores_Item = new SdtSDTCFEItensValoresTotais_ItensItem(context);
         AV65SDTCFEValidacao_Item = new SdtSDTCFEValidacao_ItensItem(context);
         AV66auxNomeCampo = "";
         AV67SDTCFEItensValores_DescAdi = new SdtSDTCFEItensValoresTotais_DescAdiItem(context);
         GXt_char1 = "";
         AV68SDTCFEValidacao_DescAdi = new SdtSDTCFEValidacao_DescAdiItem(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// These are the declared rates, which are checked against the exact values 0 or 10 and 0 or
      /// 22.
      /// </summary>
      private short AV25inCFETotIVATaxMinima ;
      private short AV26inCFETotIVATaxBasica ;
      private short AV11CFETipo ;
      /// <summary>
      /// The current error code, written before each pcfe025 call and copied into the validation
      /// object.
      /// </summary>
      private short AV53ErrorCode ;
      /// <summary>
      /// One-based loop indexes for the two RetPerc passes, the items and the DescAdi lines.
      /// </summary>
      private int AV82GXV1 ;
      private int AV83GXV2 ;
      private int AV84GXV3 ;
      private int AV85GXV4 ;
      private int AV86GXV5 ;
      /// <summary>
      /// The tolerance as passed in. AV77 is the working copy read by S121, and AV78 is its
      /// negation, recomputed on every S121 call.
      /// </summary>
      private decimal AV76ParmParValToleranciaMontos ;
      private decimal AV77ParValToleranciaMontos ;
      /// <summary>
      /// Declared totals read from the input's Valida.Totais.
      /// </summary>
      private decimal AV18inCFETotMntNaoGravado ;
      private decimal AV19inCFETotMntExportacao ;
      private decimal AV20inCFETotMntImpPercebido ;
      private decimal AV21inCFETotMntIVASuspenso ;
      private decimal AV22inCFETotMntIVAMinima ;
      private decimal AV23inCFETotMntIVABasica ;
      private decimal AV24inCFETotMntIVAOutra ;
      private decimal AV27inCFETotIVAMinima ;
      private decimal AV28inCFETotIVABasica ;
      private decimal AV29inCFETotIVAOutra ;
      private decimal AV30inCFETotMntTotal ;
      private decimal AV31inCFETotMntTotRetido ;
      private decimal AV32inCFETotMntCreditoFiscal ;
      private decimal AV17inCFETotMntNaoFaturavel ;
      private decimal AV33inCFETotMntPagar ;
      /// <summary>
      /// Recomputed totals copied from pnuc077's result.
      /// </summary>
      private decimal AV14CFETotMntNaoGravado ;
      private decimal AV34CFETotMntExportacao ;
      private decimal AV37CFETotMntImpPercebido ;
      private decimal AV38CFETotMntIVASuspenso ;
      private decimal AV39CFETotMntIVAMinima ;
      private decimal AV16CFETotMntIVABasica ;
      private decimal AV40CFETotMntIVAOutra ;
      private decimal AV41CFETotIVAMinima ;
      private decimal AV42CFETotIVABasica ;
      private decimal AV43CFETotIVAOutra ;
      private decimal AV15CFETotMntTotal ;
      private decimal AV44CFETotMntTotRetido ;
      private decimal AV45CFETotMntCreditoFiscal ;
      private decimal AV35CFETotMntNaoFaturavel ;
      private decimal AV36CFETotMntPagar ;
      /// <summary>
      /// Inputs and scratch of S121 and S111: ValorIn holds the declared value, ValorEsperado the
      /// recomputed one, ValorEsperadoNegativo the fallback amount printed when ValorEsperado is
      /// zero, and ValorDiferenca the signed difference.
      /// </summary>
      private decimal AV69ValorIn ;
      private decimal AV54ValorEsperado ;
      private decimal AV58ValorEsperadoNegativo ;
      private decimal AV78NegParValToleranciaMontos ;
      private decimal AV72ValorDiferenca ;
      /// <summary>
      /// Out buffer for pcfe025's message text before it is copied into AV52ErrorDsc.
      /// </summary>
      private string GXt_char1 ;
      /// <summary>
      /// Type flags filled by pnuc010 from the CFE type.
      /// </summary>
      private bool AV47isFactura ;
      private bool AV48isTicket ;
      private bool AV49isRemito ;
      private bool AV50isResguardo ;
      private bool AV12isExportacion ;
      private bool AV73isCuentaAjena ;
      private bool AV74isBoleta ;
      /// <summary>
      /// Set when the first RetPerc pass pairs the current declared entry with a recomputed one.
      /// </summary>
      private bool AV59isEncontrado ;
      private bool returnInSub ;
      /// <summary>
      /// Result of the most recent S121 call, read right after each call.
      /// </summary>
      private bool AV71isEqual ;
      private string AV79ParmParFormatov19 ;
      /// <summary>
      /// Message under construction: filled from pcfe025, formatted with labels, and extended by
      /// S111.
      /// </summary>
      private string AV52ErrorDsc ;
      /// <summary>
      /// Per-item indicator label, empty for origins other than 1, 2 and 4.
      /// </summary>
      private string AV66auxNomeCampo ;
      private SdtSDTCFEValidacao aP1_SDTCFEValidacao ;
      private SdtSDTCFEItensValoresTotais AV10SDTCFEItensValores ;
      private SdtSDTCFEItensValoresTotais_ItensItem AV60SDTCFEItensValores_Item ;
      private SdtSDTCFEItensValoresTotais_DescAdiItem AV67SDTCFEItensValores_DescAdi ;
      private SdtSDTCFEItensValoresTotais_Valida_RetPercItem AV56SDTCFEItensValores_RetPerc ;
      /// <summary>
      /// Recomputed totals. The first RetPerc pass writes declared sequences into its RetPerc
      /// entries, and the second pass reads those sequences.
      /// </summary>
      private SdtSDTCFETotais AV8SDTCFETotais ;
      private SdtSDTCFETotais_RetPercItem AV57SDTCFETotais_RetPerc ;
      /// <summary>
      /// Output object: execute returns it through the ref parameter, and each check adds to its
      /// lists or sets its error fields.
      /// </summary>
      private SdtSDTCFEValidacao AV62SDTCFEValidacao ;
      private SdtSDTCFEValidacao_RetPercItem AV63SDTCFEValidacao_RetPerc ;
      private SdtSDTCFEValidacao_ItensItem AV65SDTCFEValidacao_Item ;
      private SdtSDTCFEValidacao_DescAdiItem AV68SDTCFEValidacao_DescAdi ;
   }

}
