/*
 * Builds a totals object for an electronic document from an input that carries items, per-item
 * retention entries and discount or surcharge entries. ExecutePrivate first asks pnuc010 to turn
 * the document type into flags. It then adds each item's value to an amount bucket picked by the
 * item's indicator, merges retention entries by code, and applies each discount or surcharge to
 * the same buckets. After that it may take tax out of gross amounts, splits retention totals,
 * rounds to two decimals, derives tax amounts, the total and the amount to pay, then clamps
 * negatives and zeroes fields by document flags. execute, executeUdp and executeSubmit store the
 * input in AV12 and hand back AV31; cleanup closes connections only when the instance built its
 * own context.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   /// <summary>
   /// All working state lives in private fields, so one instance serves one run at a time;
   /// initialize renews the result object and the item holders before each execute run, while the
   /// flags and helper values are overwritten during the run itself.
   /// </summary>
   public class pnuc077 : GXProcedure {
      /// <summary>
      /// Standalone construction: builds its own context, loads the data stores into it and sets
      /// IsMain, which makes cleanup close that context's connections at the end of the run.
      /// </summary>
      public pnuc077( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Construction from other code: shares the caller's context and leaves IsMain false, so
      /// cleanup does not close connections the caller still uses.
      /// </summary>
      public pnuc077( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs the calculation synchronously and returns the filled totals through the out
      /// parameter; the input object is only read, never changed.
      /// </summary>
      public void execute( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores ,
                           out SdtSDTCFETotais aP1_SDTCFETotais )
      {
         this.AV12SDTCFEItensValores = aP0_SDTCFEItensValores;
         this.AV31SDTCFETotais = new SdtSDTCFETotais(context) ;
         // initialize replaces the object created on the previous line with another new
         // SdtSDTCFETotais, so accumulation always starts from a fresh object's initial values;
         // ExecutePrivate then fills that object.
         initialize();
         ExecutePrivate();
         // The out value is the object filled by ExecutePrivate, because it is read from the field
         // after the run rather than before.
         aP1_SDTCFETotais=this.AV31SDTCFETotais;
      }

      /// <summary>
      /// Function-style wrapper over execute; the out result is parked in the aP1_SDTCFETotais
      /// field and the same object is returned from AV31SDTCFETotais.
      /// </summary>
      public SdtSDTCFETotais executeUdp( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores )
      {
         execute(aP0_SDTCFEItensValores, out aP1_SDTCFETotais);
         return AV31SDTCFETotais ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the run goes through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores ,
                                 out SdtSDTCFETotais aP1_SDTCFETotais )
      {
         this.AV12SDTCFEItensValores = aP0_SDTCFEItensValores;
         this.AV31SDTCFETotais = new SdtSDTCFETotais(context) ;
         SubmitImpl();
         // Returns AV31SDTCFETotais as it stands once SubmitImpl has returned.
         aP1_SDTCFETotais=this.AV31SDTCFETotais;
      }

      /// <summary>
      /// Step order matters: buckets must be complete before gross amounts are split, rounding
      /// happens before tax amounts are derived, the total and amount to pay are computed before
      /// negatives are clamped, and the per-flag zeroing comes last so it overrides everything
      /// before it.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV36CFETipo = AV12SDTCFEItensValores.gxTpr_Cfetipo;
         GXt_boolean1 = false;
         GXt_boolean2 = false;
         GXt_boolean3 = false;
         // pnuc010 fills seven flags by position; the first, second and sixth land in GXt_boolean
         // temporaries that nothing reads, and only the remito, resguardo, exportacion and boleta
         // flags steer the later steps.
         new pnuc010(context ).execute(  AV36CFETipo, out  GXt_boolean1, out  GXt_boolean2, out  AV34isRemito, out  AV39isResguardo, out  AV35isExportacion, out  GXt_boolean3, out  AV40isBoleta) ;
         // An AV37CFEAnulacao of "A" flips the sign of retention values below and also feeds
         // Cfetotmnttotretanulacao at the end.
         AV37CFEAnulacao = AV12SDTCFEItensValores.gxTpr_Cfeanulacao;
         // Collections here are walked with 1-based indices from 1 to Count inclusive; an empty
         // item list skips straight to the discount loop.
         AV45GXV1 = 1;
         while ( AV45GXV1 <= AV12SDTCFEItensValores.gxTpr_Itens.Count )
         {
            AV15SDTCFEItensValores_Itens = ((SdtSDTCFEItensValoresTotais_ItensItem)AV12SDTCFEItensValores.gxTpr_Itens.Item(AV45GXV1));
            AV46GXV2 = 1;
            // Retention entries of every item are merged into one output list keyed by code, so
            // two items with the same code produce a single entry holding their combined value.
            while ( AV46GXV2 <= AV15SDTCFEItensValores_Itens.gxTpr_Itensretperc.Count )
            {
               AV33SDTCFEItensValores_Itens_RetPerc = ((SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem)AV15SDTCFEItensValores_Itens.gxTpr_Itensretperc.Item(AV46GXV2));
               // Assume the code is not yet in the output list until the search below finds it.
               AV38isNew = true;
               AV47GXV3 = 1;
               while ( AV47GXV3 <= AV31SDTCFETotais.gxTpr_Retperc.Count )
               {
                  AV32SDTCFETotais_RetPerc = ((SdtSDTCFETotais_RetPercItem)AV31SDTCFETotais.gxTpr_Retperc.Item(AV47GXV3));
                  // The match compares the output entry's code with the item entry's code as whole
                  // strings.
                  if ( StringUtil.StrCmp(AV32SDTCFETotais_RetPerc.gxTpr_Retperccodigo, AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretperccodigo) == 0 )
                  {
                     AV38isNew = false;
                     // Sign rule: add unless the document is flagged "A" or the item's indicator
                     // is 9. Example: an entry at 50.00 meeting a retention of 10.00 becomes 60.00
                     // normally, or 40.00 under "A" or indicator 9.
                     if ( StringUtil.StrCmp(AV37CFEAnulacao, "A") != 0 && ! ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 9 ) )
                     {
                        AV32SDTCFETotais_RetPerc.gxTpr_Retpercval = (decimal)(AV32SDTCFETotais_RetPerc.gxTpr_Retpercval+AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao);
                     }
                     else
                     {
                        AV32SDTCFETotais_RetPerc.gxTpr_Retpercval = (decimal)(AV32SDTCFETotais_RetPerc.gxTpr_Retpercval-AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao);
                     }
                     // Stops at the first match; since entries are only ever added when no match
                     // exists, each code appears at most once in the list.
                     break;
                  }
                  AV47GXV3 = (int)(AV47GXV3+1);
               }
               // No entry with this code yet, so a new one is created carrying the same signed
               // value the update branch would have applied.
               if ( AV38isNew )
               {
                  AV32SDTCFETotais_RetPerc = new SdtSDTCFETotais_RetPercItem(context);
                  AV32SDTCFETotais_RetPerc.gxTpr_Retperccodigo = AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
                  if ( StringUtil.StrCmp(AV37CFEAnulacao, "A") != 0 && ! ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 9 ) )
                  {
                     AV32SDTCFETotais_RetPerc.gxTpr_Retpercval = (decimal)(AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao);
                  }
                  else
                  {
                     // Negated start value for "A" documents or indicator 9, e.g. a retention of
                     // 10.00 starts the entry at -10.00.
                     AV32SDTCFETotais_RetPerc.gxTpr_Retpercval = (decimal)(AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao*-1);
                  }
                  // Once added, the entry is found by the search loop for later items with the
                  // same code and updated in place.
                  AV31SDTCFETotais.gxTpr_Retperc.Add(AV32SDTCFETotais_RetPerc, 0);
               }
               AV46GXV2 = (int)(AV46GXV2+1);
            }
            // The item's indicator picks the single bucket its value goes to: 1, 16, 13, 14, 15
            // and 17 share Cfetotmntnaogravado, 10 goes to exportacao, 11 to imppercebido, 12 to
            // ivasuspenso, 2 to ivaminima, 3 to ivabasica, 4 to ivaoutra, 6 adds to and 7
            // subtracts from naofaturavel. Any other value, such as 5 or 9, adds to no bucket.
            if ( ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 1 ) || ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 16 ) )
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
               // The rate field is set to 10 as soon as one item with indicator 2 appears; with no
               // such item it keeps the new object's initial value.
               AV31SDTCFETotais.gxTpr_Cfetotivataxminima = 10;
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 3 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivabasica+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
               // Same as above for indicator 3, with the rate field set to 22.
               AV31SDTCFETotais.gxTpr_Cfetotivataxbasica = 22;
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 4 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
               // Indicator-4 items also sum their Cfeiteoutvalor into Cfetotivaoutra, though that
               // sum is replaced later unless Cfeorigem is 3.
               AV31SDTCFETotais.gxTpr_Cfetotivaoutra = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotivaoutra+AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteoutvalor);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 6 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 7 )
            {
               // Indicator 7 works as a deduction: an item of 30.00 lowers Cfetotmntnaofaturavel
               // by 30.00, which may leave it negative.
               AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel-AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 8 )
            {
               // Indicator 8 lowers the exportacao bucket only on documents flagged exportacion;
               // elsewhere the item changes no bucket.
               if ( AV35isExportacion )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntexportacao = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntexportacao-AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
               }
            }
            else if ( ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 13 ) || ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 14 ) || ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 15 ) || ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 17 ) )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
            }
            else if ( 0 == AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao )
            {
               // Indicator 0 counts only when the document is both remito and exportacion, adding
               // the item's value to the exportacao bucket.
               if ( AV34isRemito && AV35isExportacion )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntexportacao = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntexportacao+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
               }
            }
            AV45GXV1 = (int)(AV45GXV1+1);
         }
         AV48GXV4 = 1;
         // Discount and surcharge entries adjust the same buckets the items filled, chosen by the
         // same indicator values; indicators not listed (such as 0, 5, 8 or 9) are ignored.
         while ( AV48GXV4 <= AV12SDTCFEItensValores.gxTpr_Descadi.Count )
         {
            AV16SDTCFEItensValores_DescAdi = ((SdtSDTCFEItensValoresTotais_DescAdiItem)AV12SDTCFEItensValores.gxTpr_Descadi.Item(AV48GXV4));
            if ( ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 ) || ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 16 ) )
            {
               // A movement type of exactly "D" subtracts the entry's value; any other movement
               // type, including empty, adds it.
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
               // Indicator 7 reverses the usual sign: "D" adds to naofaturavel and any other type
               // subtracts, matching how indicator-7 items were subtracted above.
               if ( StringUtil.StrCmp(AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel+AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
               else
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel-AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
            }
            else if ( ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 ) || ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 ) || ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 ) || ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 17 ) )
            {
               // These indicators share the naogravado bucket with 1 and 16, following the same
               // grouping as the item loop.
               if ( StringUtil.StrCmp(AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado-AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
               else
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado+AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor);
               }
            }
            AV48GXV4 = (int)(AV48GXV4+1);
         }
         // Unless Cfeorigem is 3, the tax figure for the "outra" bucket is taken straight from the
         // input, discarding what the indicator-4 items summed.
         if ( AV12SDTCFEItensValores.gxTpr_Cfeorigem != 3 )
         {
            AV31SDTCFETotais.gxTpr_Cfetotivaoutra = (decimal)(AV12SDTCFEItensValores.gxTpr_Cfetotivaoutra);
         }
         // A Cfemntbruto of 1 means the bucket amounts include tax, so the tax part is taken out
         // here and rebuilt further down.
         if ( AV12SDTCFEItensValores.gxTpr_Cfemntbruto == 1 )
         {
            // Dividing by 1.1 leaves the base for the 10 rate; e.g. 55.00 becomes 50.00. The
            // unrounded quotient stays in AV44auxValor4 for the tax step below.
            AV44auxValor4 = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaminima/1.1m);
            AV31SDTCFETotais.gxTpr_Cfetotmntivaminima = NumberUtil.Round( AV44auxValor4, 2);
            // Same for the 22 rate: 100.00 / 1.22 = 81.967213..., stored rounded as 81.97, while
            // AV41auxValor keeps the unrounded figure.
            AV41auxValor = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivabasica/1.22m);
            AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = NumberUtil.Round( AV41auxValor, 2);
            // The "outra" bucket loses its tax by plain subtraction of Cfetotivaoutra, since that
            // tax comes as an amount rather than a rate.
            AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra-AV31SDTCFETotais.gxTpr_Cfetotivaoutra);
         }
         // Runs after the item loop has built the full merged list, so each code's combined value
         // is counted exactly once.
         AV49GXV5 = 1;
         while ( AV49GXV5 <= AV31SDTCFETotais.gxTpr_Retperc.Count )
         {
            AV32SDTCFETotais_RetPerc = ((SdtSDTCFETotais_RetPercItem)AV31SDTCFETotais.gxTpr_Retperc.Item(AV49GXV5));
            // A trimmed code beginning with the text "2181" sends its value to
            // Cfetotmntcreditofiscal; every other code goes to Cfetotmnttotretido.
            if ( StringUtil.StringSearch( StringUtil.Trim( AV32SDTCFETotais_RetPerc.gxTpr_Retperccodigo), "2181", 1) == 1 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntcreditofiscal = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntcreditofiscal+AV32SDTCFETotais_RetPerc.gxTpr_Retpercval);
            }
            else
            {
               AV31SDTCFETotais.gxTpr_Cfetotmnttotretido = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmnttotretido+AV32SDTCFETotais_RetPerc.gxTpr_Retpercval);
            }
            // On "A" documents every retention value is also summed into Cfetotmnttotretanulacao,
            // on top of the bucket chosen above; these values already carry the flipped sign.
            if ( StringUtil.StrCmp(AV37CFEAnulacao, "A") == 0 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmnttotretanulacao = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmnttotretanulacao+AV32SDTCFETotais_RetPerc.gxTpr_Retpercval);
            }
            AV49GXV5 = (int)(AV49GXV5+1);
         }
         // Formatting with two decimals in an 18-character field and parsing back with "." leaves
         // each total at two decimal places before tax and totals are derived from them.
         AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntexportacao = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntexportacao, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntivaminima = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntivaminima, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntivabasica, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotivaoutra = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotivaoutra, 18, 2), ".");
         // For gross amounts the tax is computed from the unrounded bases kept above, e.g.
         // 81.967213... * 0.22 = 18.0327... rounds to 18.03, so 81.97 + 18.03 gives back the gross
         // 100.00.
         if ( AV12SDTCFEItensValores.gxTpr_Cfemntbruto == 1 )
         {
            AV42auxValor2 = (decimal)(AV44auxValor4*0.1m);
            AV31SDTCFETotais.gxTpr_Cfetotivaminima = NumberUtil.Round( AV42auxValor2, 2);
            AV43auxValor3 = (decimal)(AV41auxValor*0.22m);
            AV31SDTCFETotais.gxTpr_Cfetotivabasica = NumberUtil.Round( AV43auxValor3, 2);
         }
         else
         {
            // For net amounts the tax is derived from the already rounded buckets, e.g. 50.00 *
            // 0.1 = 5.00 and 100.00 * 0.22 = 22.00.
            AV42auxValor2 = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaminima*0.1m);
            AV31SDTCFETotais.gxTpr_Cfetotivaminima = NumberUtil.Round( AV42auxValor2, 2);
            AV43auxValor3 = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivabasica*0.22m);
            AV31SDTCFETotais.gxTpr_Cfetotivabasica = NumberUtil.Round( AV43auxValor3, 2);
         }
         // On boleta documents the total is only naogravado plus ivasuspenso; all other documents
         // sum the seven amount buckets and the three tax amounts.
         if ( AV40isBoleta )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmnttotal = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado+AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso);
         }
         else
         {
            // Example: naogravado 10.00, ivabasica 100.00 and its tax 22.00, others zero, gives a
            // total of 132.00.
            AV31SDTCFETotais.gxTpr_Cfetotmnttotal = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado+AV31SDTCFETotais.gxTpr_Cfetotmntexportacao+AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido+AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso+AV31SDTCFETotais.gxTpr_Cfetotmntivaminima+AV31SDTCFETotais.gxTpr_Cfetotmntivabasica+AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra+AV31SDTCFETotais.gxTpr_Cfetotivaminima+AV31SDTCFETotais.gxTpr_Cfetotivabasica+AV31SDTCFETotais.gxTpr_Cfetotivaoutra);
         }
         // The total is brought back to two decimals with the same format-and-parse step used for
         // the buckets.
         AV31SDTCFETotais.gxTpr_Cfetotmnttotal = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmnttotal, 18, 2), ".");
         // For boleta documents the amount to pay depends on Cfemntbruto: 0 adds the retained
         // total, 2 subtracts it, and any other value, including 1, leaves Cfetotmntpagar
         // untouched here.
         if ( AV40isBoleta )
         {
            if ( AV12SDTCFEItensValores.gxTpr_Cfemntbruto == 0 )
            {
               // Example: total 132.00, retained 5.00, credit 2.00, naofaturavel 1.00 gives 140.00
               // to pay.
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
            // Non-boleta documents add the total, the retained total and naofaturavel;
            // Cfetotmntcreditofiscal does not enter this sum.
            AV31SDTCFETotais.gxTpr_Cfetotmntpagar = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmnttotal+AV31SDTCFETotais.gxTpr_Cfetotmnttotretido+AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel);
            AV31SDTCFETotais.gxTpr_Cfetotmntpagar = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntpagar, 18, 2), ".");
         }
         // Clamping runs after the total and the amount to pay were computed, so a negative part
         // still lowered those sums; only the reported parts are raised to 0.
         if ( ( AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado < Convert.ToDecimal(0) ) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = 0;
         }
         if ( ( AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido < Convert.ToDecimal(0) ) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido = 0;
         }
         if ( ( AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso < Convert.ToDecimal(0) ) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso = 0;
         }
         if ( ( AV31SDTCFETotais.gxTpr_Cfetotmntivaminima < Convert.ToDecimal(0) ) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntivaminima = 0;
         }
         if ( ( AV31SDTCFETotais.gxTpr_Cfetotmntivabasica < Convert.ToDecimal(0) ) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = 0;
         }
         if ( ( AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra < Convert.ToDecimal(0) ) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = 0;
         }
         if ( ( AV31SDTCFETotais.gxTpr_Cfetotivaminima < Convert.ToDecimal(0) ) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotivaminima = 0;
         }
         if ( ( AV31SDTCFETotais.gxTpr_Cfetotivabasica < Convert.ToDecimal(0) ) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotivabasica = 0;
         }
         if ( ( AV31SDTCFETotais.gxTpr_Cfetotivaoutra < Convert.ToDecimal(0) ) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotivaoutra = 0;
         }
         // The total is clamped too, except on documents that are both remito and exportacion,
         // whose total may stay negative.
         if ( ( AV31SDTCFETotais.gxTpr_Cfetotmnttotal < Convert.ToDecimal(0) ) && ! ( AV34isRemito && AV35isExportacion ) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmnttotal = 0;
         }
         // Exportacion is tested first, so a document that is also remito or resguardo takes this
         // branch; it keeps exportacao, the total and naofaturavel but clears every other bucket,
         // tax and retention figure.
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
            // The amount to pay is cleared only for the two Cfetipo values tested here; other
            // exportacion documents keep the value computed above.
            if ( ( AV12SDTCFEItensValores.gxTpr_Cfetipo == 124 ) || ( AV12SDTCFEItensValores.gxTpr_Cfetipo == 224 ) )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntpagar = 0;
            }
         }
         else if ( AV34isRemito || AV39isResguardo )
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
            // Only remito clears the retained and credit totals; resguardo keeps them, as does
            // Cfetotmnttotretanulacao in both cases.
            if ( AV34isRemito )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmnttotretido = 0;
               AV31SDTCFETotais.gxTpr_Cfetotmntcreditofiscal = 0;
            }
            AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel = 0;
            AV31SDTCFETotais.gxTpr_Cfetotmntpagar = 0;
         }
         // cleanup runs at the end of every direct run, after the result object is complete.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes the context's connections only when this instance created that
      /// context (IsMain), then calls ExitApp.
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
      /// Called by execute before ExecutePrivate; it renews the result object and the holders used
      /// while walking the lists, and empties the anulacao code.
      /// </summary>
      public override void initialize( )
      {
         AV31SDTCFETotais = new SdtSDTCFETotais(context);
         AV37CFEAnulacao = "";
         AV15SDTCFEItensValores_Itens = new SdtSDTCFEItensValoresTotais_ItensItem(context);
         AV33SDTCFEItensValores_Itens_RetPerc = new SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem(context);
         AV32SDTCFETotais_RetPerc = new SdtSDTCFETotais_RetPercItem(context);
         AV16SDTCFEItensValores_DescAdi = new SdtSDTCFEItensValoresTotais_DescAdiItem(context);
      }

      private short AV36CFETipo ;
      /// <summary>
      /// Loop indices for items, their retention entries, the merged retention list, discounts and
      /// the final pass over the merged list, in that order.
      /// </summary>
      private int AV45GXV1 ;
      private int AV46GXV2 ;
      private int AV47GXV3 ;
      private int AV48GXV4 ;
      private int AV49GXV5 ;
      /// <summary>
      /// AV44auxValor4 and AV41auxValor carry the unrounded base amounts from the gross split to
      /// the tax step; they are only set when Cfemntbruto is 1.
      /// </summary>
      private decimal AV44auxValor4 ;
      private decimal AV41auxValor ;
      /// <summary>
      /// Temporaries for the two computed tax amounts before rounding.
      /// </summary>
      private decimal AV42auxValor2 ;
      private decimal AV43auxValor3 ;
      private string AV37CFEAnulacao ;
      /// <summary>
      /// GXt_boolean1, GXt_boolean2 and GXt_boolean3 only receive pnuc010 outputs that this
      /// procedure does not use.
      /// </summary>
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool AV34isRemito ;
      private bool AV39isResguardo ;
      private bool AV35isExportacion ;
      private bool GXt_boolean3 ;
      private bool AV40isBoleta ;
      /// <summary>
      /// Set per retention entry while searching the merged list; true means the entry's code was
      /// not found.
      /// </summary>
      private bool AV38isNew ;
      private SdtSDTCFEItensValoresTotais AV12SDTCFEItensValores ;
      /// <summary>
      /// The result object that every step writes into and the entry points hand back.
      /// </summary>
      private SdtSDTCFETotais AV31SDTCFETotais ;
      private SdtSDTCFEItensValoresTotais_ItensItem AV15SDTCFEItensValores_Itens ;
      private SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem AV33SDTCFEItensValores_Itens_RetPerc ;
      private SdtSDTCFETotais_RetPercItem AV32SDTCFETotais_RetPerc ;
      private SdtSDTCFEItensValoresTotais_DescAdiItem AV16SDTCFEItensValores_DescAdi ;
      /// <summary>
      /// Receives the out value when executeUdp calls execute; the returned object is the same one.
      /// </summary>
      private SdtSDTCFETotais aP1_SDTCFETotais ;
   }

}
