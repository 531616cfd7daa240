/*
 * Computes the totals of an electronic fiscal document (CFE) from its line items,
 * retention/perception entries and global discounts or surcharges, and returns them in a new
 * SdtSDTCFETotais. A caller enters through execute, executeUdp or executeSubmit; each stores the
 * inputs in fields, calls initialize and then runs executePrivate. executePrivate first gets
 * document-type flags from pnuc010. It then accumulates amounts per billing indicator and groups
 * retentions by code. Finally it derives tax, total and payable figures, clamps negatives and
 * zeroes groups for some document types, then calls cleanup. All working state lives in instance
 * fields, so one instance serves one calculation at a time.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pnuc077 : GXProcedure
   {
      /// <summary>
      /// Standalone construction: creates its own context and data stores and marks the instance as
      /// main, so cleanup will close the connections it opened.
      /// </summary>
      public pnuc077( )
      {
         context = (IGxContext)(new GxContext());
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested construction: reuses the caller's context and leaves IsMain false, so cleanup does
      /// not close connections that belong to the caller.
      /// </summary>
      public pnuc077( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. A fresh totals object is created on each call, so no sums carry
      /// over from an earlier run on the same instance. The input is read but never modified.
      /// </summary>
      public void execute( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores ,
                           string aP1_ParmParFormatov19 ,
                           out SdtSDTCFETotais aP2_SDTCFETotais )
      {
         this.AV12SDTCFEItensValores = aP0_SDTCFEItensValores;
         this.AV45ParmParFormatov19 = aP1_ParmParFormatov19;
         this.AV31SDTCFETotais = new SdtSDTCFETotais(context) ;
         initialize();
         executePrivate();
         aP2_SDTCFETotais=this.AV31SDTCFETotais;
      }

      /// <summary>
      /// Same flow as execute, but the computed totals are returned as the result instead of
      /// through an out parameter.
      /// </summary>
      public SdtSDTCFETotais executeUdp( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores ,
                                         string aP1_ParmParFormatov19 )
      {
         this.AV12SDTCFEItensValores = aP0_SDTCFEItensValores;
         this.AV45ParmParFormatov19 = aP1_ParmParFormatov19;
         this.AV31SDTCFETotais = new SdtSDTCFETotais(context) ;
         initialize();
         executePrivate();
         aP2_SDTCFETotais=this.AV31SDTCFETotais;
         return AV31SDTCFETotais ;
      }

      /// <summary>
      /// Runs the calculation on a thread-pool thread, using a new standalone instance that takes
      /// its submit configuration from this context. The method returns without waiting for that
      /// work to finish.
      /// </summary>
      public void executeSubmit( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores ,
                                 string aP1_ParmParFormatov19 ,
                                 out SdtSDTCFETotais aP2_SDTCFETotais )
      {
         pnuc077 objpnuc077;
         objpnuc077 = new pnuc077();
         objpnuc077.AV12SDTCFEItensValores = aP0_SDTCFEItensValores;
         objpnuc077.AV45ParmParFormatov19 = aP1_ParmParFormatov19;
         objpnuc077.AV31SDTCFETotais = new SdtSDTCFETotais(context) ;
         objpnuc077.context.SetSubmitInitialConfig(context);
         objpnuc077.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc077);
         aP2_SDTCFETotais=this.AV31SDTCFETotais;
      }

      /// <summary>
      /// Thread-pool callback. It logs any exception from the calculation to the event log and then
      /// rethrows it, so the failure is recorded and not silently swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc077)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Runs in fixed phases: per-item accumulation, then global discounts and surcharges, then
      /// gross-to-net conversion, then retention totals, then two-decimal normalisation, tax and
      /// totals, and last the clamping and zeroing. Later phases read sums built by earlier ones,
      /// so reordering them changes the results.
      /// </summary>
      void executePrivate( )
      {
         AV36CFETipo = AV12SDTCFEItensValores.gxTpr_Cfetipo;
         GXt_boolean1 = false;
         GXt_boolean2 = false;
         GXt_boolean3 = false;
         // pnuc010 classifies the document type through its out flags. Only isRemito, isResguardo,
         // isExportacion and isBoleta are used below; the three GXt_boolean values are discarded.
         new pnuc010(context ).execute( AV36CFETipo, out  GXt_boolean1, out  GXt_boolean2, out  AV34isRemito, out  AV39isResguardo, out  AV35isExportacion, out  GXt_boolean3, out  AV40isBoleta) ;
         AV37CFEAnulacao = AV12SDTCFEItensValores.gxTpr_Cfeanulacao;
         // Collections are walked with 1-based counters running up to Count inclusive, matching
         // the indexing used by Item().
         AV48GXV1 = 1;
         while ( AV48GXV1 <= AV12SDTCFEItensValores.gxTpr_Itens.Count )
         {
            AV15SDTCFEItensValores_Itens = ((SdtSDTCFEItensValoresTotais_ItensItem)AV12SDTCFEItensValores.gxTpr_Itens.Item(AV48GXV1));
            AV49GXV2 = 1;
            while ( AV49GXV2 <= AV15SDTCFEItensValores_Itens.gxTpr_Itensretperc.Count )
            {
               AV33SDTCFEItensValores_Itens_RetPerc = ((SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem)AV15SDTCFEItensValores_Itens.gxTpr_Itensretperc.Item(AV49GXV2));
               // Retention entries are grouped by code in the output list. An entry is merged into
               // the first total with the same code, or appended as a new total when none matches.
               AV38isNew = true;
               AV50GXV3 = 1;
               while ( AV50GXV3 <= AV31SDTCFETotais.gxTpr_Retperc.Count )
               {
                  AV32SDTCFETotais_RetPerc = ((SdtSDTCFETotais_RetPercItem)AV31SDTCFETotais.gxTpr_Retperc.Item(AV50GXV3));
                  if ( StringUtil.StrCmp(AV32SDTCFETotais_RetPerc.gxTpr_Retperccodigo, AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretperccodigo) == 0 )
                  {
                     AV38isNew = false;
                     // A document with anulación "A", or an item with indicator 9, reverses the
                     // sign of its retention. Example: code X with 5 and 3 normally gives 8; if
                     // the second item has indicator 9 it gives 5 − 3 = 2.
                     if ( ( StringUtil.StrCmp(AV37CFEAnulacao, "A") == 0 ) || ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 9 ) )
                     {
                        AV32SDTCFETotais_RetPerc.gxTpr_Retpercval = (decimal)(AV32SDTCFETotais_RetPerc.gxTpr_Retpercval-AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao);
                     }
                     else
                     {
                        AV32SDTCFETotais_RetPerc.gxTpr_Retpercval = (decimal)(AV32SDTCFETotais_RetPerc.gxTpr_Retpercval+AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao);
                     }
                     // Stops the search at the first matching code, so each code appears at most
                     // once in the totals list.
                     if (true) break;
                  }
                  AV50GXV3 = (int)(AV50GXV3+1);
               }
               if ( AV38isNew )
               {
                  AV32SDTCFETotais_RetPerc = new SdtSDTCFETotais_RetPercItem(context);
                  AV32SDTCFETotais_RetPerc.gxTpr_Retperccodigo = AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
                  // The same sign rule applies when the first entry for a code is created, so a
                  // reversed first entry starts the total as a negative value.
                  if ( ( StringUtil.StrCmp(AV37CFEAnulacao, "A") == 0 ) || ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 9 ) )
                  {
                     AV32SDTCFETotais_RetPerc.gxTpr_Retpercval = (decimal)(AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao*-1);
                  }
                  else
                  {
                     AV32SDTCFETotais_RetPerc.gxTpr_Retpercval = AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao;
                  }
                  AV31SDTCFETotais.gxTpr_Retperc.Add(AV32SDTCFETotais_RetPerc, 0);
               }
               AV49GXV2 = (int)(AV49GXV2+1);
            }
            // Adds the item value to one amount bucket chosen by its billing indicator. Indicator
            // 16 counts as non-taxed only when the format parameter is "S". Indicators 5 and 9,
            // and any value not listed, add nothing here.
            if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 1 || ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 16 && ( StringUtil.StrCmp(AV45ParmParFormatov19, "S") == 0 ) ) )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 10 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntexportacao = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntexportacao+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 11 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 12 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 2 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntivaminima = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaminima+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
               // Together with the amount, this records the rate figure 10 used for the minimum
               // bucket; the tax itself is computed further down with the factor 0.1.
               AV31SDTCFETotais.gxTpr_Cfetotivataxminima = (short)(10);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 3 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivabasica+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
               AV31SDTCFETotais.gxTpr_Cfetotivataxbasica = (short)(22);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 4 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
               // For indicator 4, the item's separate tax value is also summed. When Cfeorigem is
               // not 3, this sum is replaced later by the document's own value.
               AV31SDTCFETotais.gxTpr_Cfetotivaoutra = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotivaoutra+AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteoutvalor);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 6 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 7 )
            {
               // Indicator 7 subtracts from the non-billable amount, whereas indicator 6 adds to
               // it.
               AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel-AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 5 )
            {
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 8 )
            {
               // Indicator 8 reduces the export amount, but only on export documents; on other
               // documents it has no effect.
               if ( AV35isExportacion )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntexportacao = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntexportacao-AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
               }
            }
            else if ( ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 13 ) || ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 14 ) || ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 15 ) )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
            }
            else if ( 0 == AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao )
            {
               // An indicator-0 item counts toward exports only when the document is both a remito
               // and an export.
               if ( AV34isRemito && AV35isExportacion )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntexportacao = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntexportacao+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
               }
            }
            AV48GXV1 = (int)(AV48GXV1+1);
         }
         AV51GXV4 = 1;
         // Global discounts and surcharges adjust the same buckets using the indicator mapping
         // above. Movement type "D" subtracts, and any other type adds. Indicators without a
         // branch, such as 5, 8, 9 and 0, are ignored.
         while ( AV51GXV4 <= AV12SDTCFEItensValores.gxTpr_Descadi.Count )
         {
            AV16SDTCFEItensValores_DescAdi = ((SdtSDTCFEItensValoresTotais_DescAdiItem)AV12SDTCFEItensValores.gxTpr_Descadi.Item(AV51GXV4));
            if ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 || ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 16 && ( StringUtil.StrCmp(AV45ParmParFormatov19, "S") == 0 ) ) )
            {
               if ( StringUtil.StrCmp(AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado-AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
               else
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado+AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
            }
            else if ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 )
            {
               if ( StringUtil.StrCmp(AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivabasica-AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
               else
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivabasica+AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
            }
            else if ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 )
            {
               if ( StringUtil.StrCmp(AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntivaminima = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaminima-AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
               else
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntivaminima = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaminima+AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
            }
            else if ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 )
            {
               if ( StringUtil.StrCmp(AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra-AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
               else
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra+AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
            }
            else if ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 )
            {
               if ( StringUtil.StrCmp(AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntexportacao = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntexportacao-AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
               else
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntexportacao = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntexportacao+AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
            }
            else if ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 )
            {
               if ( StringUtil.StrCmp(AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido-AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
               else
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido+AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
            }
            else if ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 )
            {
               if ( StringUtil.StrCmp(AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso-AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
               else
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso+AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
            }
            else if ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 )
            {
               if ( StringUtil.StrCmp(AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel-AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
               else
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel+AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
            }
            else if ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 )
            {
               // For indicator 7 the signs are inverted: a "D" movement adds to the non-billable
               // amount and any other movement subtracts from it, mirroring how items with
               // indicator 7 subtract.
               if ( StringUtil.StrCmp(AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel+AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
               else
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel-AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
            }
            else if ( ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 ) || ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 ) || ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 ) )
            {
               if ( StringUtil.StrCmp(AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado-AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
               else
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado+AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
            }
            AV51GXV4 = (int)(AV51GXV4+1);
         }
         // When the origin is not 3, the document-level "other" tax value overrides the per-item
         // sum built above.
         if ( AV12SDTCFEItensValores.gxTpr_Cfeorigem != 3 )
         {
            AV31SDTCFETotais.gxTpr_Cfetotivaoutra = AV12SDTCFEItensValores.gxTpr_Cfetotivaoutra;
         }
         // Cfemntbruto 1 means item values include tax, so they are converted to net here.
         // Example: a minimum bucket of 110 gives 110 / 1.1 = 100, and a basic bucket of 122 gives
         // 122 / 1.22 = 100. The "other" bucket is reduced by its separate tax value.
         if ( AV12SDTCFEItensValores.gxTpr_Cfemntbruto == 1 )
         {
            // The unrounded quotients are kept in auxValor4 and auxValor, because the tax amounts
            // below are derived from them rather than from the rounded bucket values.
            AV44auxValor4 = AV31SDTCFETotais.gxTpr_Cfetotmntivaminima/ (decimal)(1.1m);
            AV31SDTCFETotais.gxTpr_Cfetotmntivaminima = NumberUtil.Round( AV44auxValor4, 2);
            AV41auxValor = AV31SDTCFETotais.gxTpr_Cfetotmntivabasica/ (decimal)(1.22m);
            AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = NumberUtil.Round( AV41auxValor, 2);
            AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra-AV31SDTCFETotais.gxTpr_Cfetotivaoutra);
         }
         AV52GXV5 = 1;
         while ( AV52GXV5 <= AV31SDTCFETotais.gxTpr_Retperc.Count )
         {
            AV32SDTCFETotais_RetPerc = ((SdtSDTCFETotais_RetPercItem)AV31SDTCFETotais.gxTpr_Retperc.Item(AV52GXV5));
            // Each retention total whose trimmed code starts with "2181" goes to the fiscal credit
            // total; every other code goes to the retained total.
            if ( StringUtil.StringSearch( StringUtil.Trim( AV32SDTCFETotais_RetPerc.gxTpr_Retperccodigo), "2181", 1) == 1 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntcreditofiscal = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntcreditofiscal+AV32SDTCFETotais_RetPerc.gxTpr_Retpercval);
            }
            else
            {
               AV31SDTCFETotais.gxTpr_Cfetotmnttotretido = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmnttotretido+AV32SDTCFETotais_RetPerc.gxTpr_Retpercval);
            }
            // For an annulled document, every retention total is also summed into the annulment
            // total, whichever of the two totals above it went to.
            if ( StringUtil.StrCmp(AV37CFEAnulacao, "A") == 0 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmnttotretanulacao = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmnttotretanulacao+AV32SDTCFETotais_RetPerc.gxTpr_Retpercval);
            }
            AV52GXV5 = (int)(AV52GXV5+1);
         }
         // Each amount is formatted with two decimals and parsed back, which reduces it to two
         // decimal places before the tax and totals are computed.
         AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntexportacao = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntexportacao, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntivaminima = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntivaminima, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntivabasica, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotivaoutra = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotivaoutra, 18, 2), ".");
         // In the gross case the tax comes from the unrounded net quotient. Example: 100 × 0.1 =
         // 10 and 100 × 0.22 = 22. In the net case it comes from the already normalised bucket
         // amounts.
         if ( AV12SDTCFEItensValores.gxTpr_Cfemntbruto == 1 )
         {
            AV42auxValor2 = (decimal)(AV44auxValor4*0.1m);
            AV31SDTCFETotais.gxTpr_Cfetotivaminima = NumberUtil.Round( AV42auxValor2, 2);
            AV43auxValor3 = (decimal)(AV41auxValor*0.22m);
            AV31SDTCFETotais.gxTpr_Cfetotivabasica = NumberUtil.Round( AV43auxValor3, 2);
         }
         else
         {
            AV42auxValor2 = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaminima*0.1m);
            AV31SDTCFETotais.gxTpr_Cfetotivaminima = NumberUtil.Round( AV42auxValor2, 2);
            AV43auxValor3 = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivabasica*0.22m);
            AV31SDTCFETotais.gxTpr_Cfetotivabasica = NumberUtil.Round( AV43auxValor3, 2);
         }
         // A boleta total includes only the non-taxed and suspended buckets. Other documents add
         // every amount bucket plus the three tax amounts.
         if ( AV40isBoleta )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmnttotal = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado+AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso);
         }
         else
         {
            AV31SDTCFETotais.gxTpr_Cfetotmnttotal = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado+AV31SDTCFETotais.gxTpr_Cfetotmntexportacao+AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido+AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso+AV31SDTCFETotais.gxTpr_Cfetotmntivaminima+AV31SDTCFETotais.gxTpr_Cfetotmntivabasica+AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra+AV31SDTCFETotais.gxTpr_Cfetotivaminima+AV31SDTCFETotais.gxTpr_Cfetotivabasica+AV31SDTCFETotais.gxTpr_Cfetotivaoutra);
         }
         AV31SDTCFETotais.gxTpr_Cfetotmnttotal = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmnttotal, 18, 2), ".");
         // For a boleta, the payable amount depends on Cfemntbruto. With 0 the retained total is
         // added, and with 2 it is subtracted. With any other value the payable amount is left as
         // set when the totals object was created.
         if ( AV40isBoleta )
         {
            if ( AV12SDTCFEItensValores.gxTpr_Cfemntbruto == 0 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntpagar = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmnttotal+AV31SDTCFETotais.gxTpr_Cfetotmnttotretido+AV31SDTCFETotais.gxTpr_Cfetotmntcreditofiscal+AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel);
               AV31SDTCFETotais.gxTpr_Cfetotmntpagar = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntpagar, 18, 2), ".");
            }
            else if ( AV12SDTCFEItensValores.gxTpr_Cfemntbruto == 2 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntpagar = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmnttotal-AV31SDTCFETotais.gxTpr_Cfetotmnttotretido+AV31SDTCFETotais.gxTpr_Cfetotmntcreditofiscal+AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel);
               AV31SDTCFETotais.gxTpr_Cfetotmntpagar = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntpagar, 18, 2), ".");
            }
         }
         else
         {
            // For non-boleta documents, the payable amount is the total plus retentions plus the
            // non-billable amount. The fiscal credit total is not included here.
            AV31SDTCFETotais.gxTpr_Cfetotmntpagar = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmnttotal+AV31SDTCFETotais.gxTpr_Cfetotmnttotretido+AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel);
            AV31SDTCFETotais.gxTpr_Cfetotmntpagar = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntpagar, 18, 2), ".");
         }
         // Negative buckets are clamped to zero only after the total and payable amounts have been
         // computed, so those figures still reflect the negative values. The export amount and the
         // non-billable amount are never clamped.
         if ( AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado < Convert.ToDecimal(0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido < Convert.ToDecimal(0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso < Convert.ToDecimal(0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotmntivaminima < Convert.ToDecimal(0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntivaminima = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotmntivabasica < Convert.ToDecimal(0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra < Convert.ToDecimal(0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotivaminima < Convert.ToDecimal(0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotivaminima = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotivabasica < Convert.ToDecimal(0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotivabasica = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotivaoutra < Convert.ToDecimal(0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotivaoutra = 0;
         }
         // A negative total is kept only when the document is both a remito and an export; in
         // every other case it becomes zero.
         if ( AV31SDTCFETotais.gxTpr_Cfetotmnttotal < Convert.ToDecimal(0) && ( !AV34isRemito || ! AV35isExportacion ) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmnttotal = 0;
         }
         // Export documents keep only the export amount, the total, the non-billable amount, the
         // payable amount and the annulment retention total; every other bucket is zeroed.
         if ( AV35isExportacion )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = 0;
            AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido = 0;
            AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso = 0;
            AV31SDTCFETotais.gxTpr_Cfetotmntivaminima = 0;
            AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = 0;
            AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = 0;
            AV31SDTCFETotais.gxTpr_Cfetotivaminima = 0;
            AV31SDTCFETotais.gxTpr_Cfetotivabasica = 0;
            AV31SDTCFETotais.gxTpr_Cfetotivaoutra = 0;
            AV31SDTCFETotais.gxTpr_Cfetotmnttotretido = 0;
            AV31SDTCFETotais.gxTpr_Cfetotmntcreditofiscal = 0;
         }
         else
         {
            // Remitos and resguardos have all amounts, totals and the payable amount zeroed.
            // Retained and fiscal-credit totals are cleared only for remitos, so a resguardo keeps
            // its retention figures.
            if ( AV34isRemito || AV39isResguardo )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = 0;
               AV31SDTCFETotais.gxTpr_Cfetotmntexportacao = 0;
               AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido = 0;
               AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso = 0;
               AV31SDTCFETotais.gxTpr_Cfetotmntivaminima = 0;
               AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = 0;
               AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = 0;
               AV31SDTCFETotais.gxTpr_Cfetotivaminima = 0;
               AV31SDTCFETotais.gxTpr_Cfetotivabasica = 0;
               AV31SDTCFETotais.gxTpr_Cfetotivaoutra = 0;
               AV31SDTCFETotais.gxTpr_Cfetotmnttotal = 0;
               if ( AV34isRemito )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmnttotretido = 0;
                  AV31SDTCFETotais.gxTpr_Cfetotmntcreditofiscal = 0;
               }
               AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel = 0;
               AV31SDTCFETotais.gxTpr_Cfetotmntpagar = 0;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, that is, when IsMain is true,
      /// and then ends the procedure through exitApplication.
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
      /// Resets the working item objects and the annulment flag, and clears the context error code.
      /// It must run before executePrivate, because the loops overwrite these fields.
      /// </summary>
      public override void initialize( )
      {
         AV37CFEAnulacao = "";
         AV15SDTCFEItensValores_Itens = new SdtSDTCFEItensValoresTotais_ItensItem(context);
         AV33SDTCFEItensValores_Itens_RetPerc = new SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem(context);
         AV32SDTCFETotais_RetPerc = new SdtSDTCFETotais_RetPercItem(context);
         AV16SDTCFEItensValores_DescAdi = new SdtSDTCFEItensValoresTotais_DescAdiItem(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Document type read from the input; it is passed to pnuc010 to obtain the classification
      /// flags.
      /// </summary>
      private short AV36CFETipo ;
      /// <summary>
      /// 1-based loop counters: GXV1 over items, GXV2 over an item's retentions, GXV3 over the
      /// retention totals searched, GXV4 over discounts and surcharges, and GXV5 over the retention
      /// totals being summed.
      /// </summary>
      private int AV48GXV1 ;
      private int AV49GXV2 ;
      private int AV50GXV3 ;
      private int AV51GXV4 ;
      private int AV52GXV5 ;
      /// <summary>
      /// auxValor4 and auxValor hold the unrounded net quotients for the minimum and basic buckets;
      /// they are only set when Cfemntbruto is 1.
      /// </summary>
      private decimal AV44auxValor4 ;
      private decimal AV41auxValor ;
      /// <summary>
      /// auxValor2 and auxValor3 hold the unrounded minimum and basic tax amounts before they are
      /// rounded to two decimals.
      /// </summary>
      private decimal AV42auxValor2 ;
      private decimal AV43auxValor3 ;
      private string AV37CFEAnulacao ;
      private string AV45ParmParFormatov19 ;
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool AV34isRemito ;
      private bool AV39isResguardo ;
      private bool AV35isExportacion ;
      private bool GXt_boolean3 ;
      private bool AV40isBoleta ;
      /// <summary>
      /// Set to true for each retention entry and cleared when a total with the same code already
      /// exists.
      /// </summary>
      private bool AV38isNew ;
      /// <summary>
      /// Holds a reference to the totals handed back by execute and executeUdp.
      /// </summary>
      private SdtSDTCFETotais aP2_SDTCFETotais ;
      private SdtSDTCFEItensValoresTotais AV12SDTCFEItensValores ;
      private SdtSDTCFEItensValoresTotais_ItensItem AV15SDTCFEItensValores_Itens ;
      private SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem AV33SDTCFEItensValores_Itens_RetPerc ;
      private SdtSDTCFEItensValoresTotais_DescAdiItem AV16SDTCFEItensValores_DescAdi ;
      /// <summary>
      /// Output totals, created fresh by each entry point and filled by executePrivate.
      /// </summary>
      private SdtSDTCFETotais AV31SDTCFETotais ;
      private SdtSDTCFETotais_RetPercItem AV32SDTCFETotais_RetPerc ;
   }

}
