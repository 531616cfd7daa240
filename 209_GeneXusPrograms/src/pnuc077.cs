/*
 * Builds an SdtSDTCFETotais from an SdtSDTCFEItensValoresTotais, returned through execute or
 * executeUdp. ExecutePrivate first asks pnuc010 for document-kind flags based on Cfetipo. It then
 * makes one pass over the items, which both groups their retention/perception lines by code and
 * adds each item value into an amount field chosen by the item's Cfeiteindfaturacao. Next it
 * applies the discount/surcharge lines, converts gross amounts to net when Cfemntbruto is 1, and
 * splits the grouped retentions into retained and fiscal-credit totals. Finally it rounds the
 * figures, computes the tax amounts, the total and the amount to pay, and zeroes fields by
 * document kind.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.Design;
using GeneXus.Procedure;
using System.Data.Common;
using GeneXus.Search;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// pnuc077
   /// </summary>
   public class pnuc077 : GXProcedure
   {
      /// <summary>
      /// Used when this procedure runs as the main program. It creates its own context and loads
      /// the data stores, and it sets IsMain so that cleanup also closes the context's connections.
      /// </summary>
      public pnuc077( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context, and IsMain stays
      /// false so that cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc077( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point. The input object is read but not modified; every result is
      /// written to the totals object passed back in aP1_SDTCFETotais.
      /// </summary>
      public void execute( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores ,
                           out SdtSDTCFETotais aP1_SDTCFETotais )
      {
         this.AV12SDTCFEItensValores = aP0_SDTCFEItensValores;
         this.AV31SDTCFETotais = new SdtSDTCFETotais(context) ;
         // initialize assigns a fresh SdtSDTCFETotais to AV31SDTCFETotais, replacing the one made
         // just above. The output is therefore the object created there, with all of its
         // accumulators starting from their defaults.
         initialize();
         ExecutePrivate();
         aP1_SDTCFETotais=this.AV31SDTCFETotais;
      }

      /// <summary>
      /// Function-style wrapper around execute. It returns the same totals object that execute
      /// places in the out parameter, which it parks in the aP1_SDTCFETotais field.
      /// </summary>
      public SdtSDTCFETotais executeUdp( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores )
      {
         execute(aP0_SDTCFEItensValores, out aP1_SDTCFETotais);
         return AV31SDTCFETotais ;
      }

      /// <summary>
      /// Sets the same inputs as execute and then hands the run to the base class's SubmitImpl
      /// rather than calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtSDTCFEItensValoresTotais aP0_SDTCFEItensValores ,
                                 out SdtSDTCFETotais aP1_SDTCFETotais )
      {
         this.AV12SDTCFEItensValores = aP0_SDTCFEItensValores;
         this.AV31SDTCFETotais = new SdtSDTCFETotais(context) ;
         SubmitImpl();
         aP1_SDTCFETotais=this.AV31SDTCFETotais;
      }

      protected override void ExecutePrivate( )
      {
         AV36CFETipo = AV12SDTCFEItensValores.gxTpr_Cfetipo;
         GXt_boolean1 = false;
         GXt_boolean2 = false;
         GXt_boolean3 = false;
         // pnuc010 derives seven flags from the document type. This method reads only the remito,
         // resguardo, exportacion and boleta flags, which steer the export branches and the
         // zeroing at the end. The other three flags land in the GXt_boolean temporaries.
         new pnuc010(context ).execute(  AV36CFETipo, out  GXt_boolean1, out  GXt_boolean2, out  AV34isRemito, out  AV39isResguardo, out  AV35isExportacion, out  GXt_boolean3, out  AV40isBoleta) ;
         // When this value is exactly "A", every retention amount taken from the items enters its
         // group with its sign flipped (negated).
         AV37CFEAnulacao = AV12SDTCFEItensValores.gxTpr_Cfeanulacao;
         // The collections are walked with 1-based indexes running up to and including Count. An
         // empty Itens collection skips the whole item pass, which leaves every amount field and
         // the retention list empty at this stage.
         AV45GXV1 = 1;
         while ( AV45GXV1 <= AV12SDTCFEItensValores.gxTpr_Itens.Count )
         {
            AV15SDTCFEItensValores_Itens = ((SdtSDTCFEItensValoresTotais_ItensItem)AV12SDTCFEItensValores.gxTpr_Itens.Item(AV45GXV1));
            AV46GXV2 = 1;
            while ( AV46GXV2 <= AV15SDTCFEItensValores_Itens.gxTpr_Itensretperc.Count )
            {
               AV33SDTCFEItensValores_Itens_RetPerc = ((SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem)AV15SDTCFEItensValores_Itens.gxTpr_Itensretperc.Item(AV46GXV2));
               // Assumes the code is not yet in the output list until the inner search finds it.
               AV38isNew = true;
               AV47GXV3 = 1;
               // Searches the output RetPerc list, which is built only by this loop, for an entry
               // that already has the same code.
               while ( AV47GXV3 <= AV31SDTCFETotais.gxTpr_Retperc.Count )
               {
                  AV32SDTCFETotais_RetPerc = ((SdtSDTCFETotais_RetPercItem)AV31SDTCFETotais.gxTpr_Retperc.Item(AV47GXV3));
                  if ( StringUtil.StrCmp(AV32SDTCFETotais_RetPerc.gxTpr_Retperccodigo, AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretperccodigo) == 0 )
                  {
                     AV38isNew = false;
                     // The amount is subtracted if the document is an annulment ("A") or if this
                     // item's indicator is 9; otherwise it is added. For example, with amounts 5
                     // and 3 under one code and no annulment the entry ends at 8, and with "A" it
                     // ends at -8.
                     if ( ( StringUtil.StrCmp(AV37CFEAnulacao, "A") == 0 ) || ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 9 ) )
                     {
                        AV32SDTCFETotais_RetPerc.gxTpr_Retpercval = (decimal)(AV32SDTCFETotais_RetPerc.gxTpr_Retpercval-AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao);
                     }
                     else
                     {
                        AV32SDTCFETotais_RetPerc.gxTpr_Retpercval = (decimal)(AV32SDTCFETotais_RetPerc.gxTpr_Retpercval+AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao);
                     }
                     // Stops at the first match. Because new codes are appended only when no match
                     // exists, each code occurs at most once in the list.
                     if (true) break;
                  }
                  AV47GXV3 = (int)(AV47GXV3+1);
               }
               // No entry has this code yet, so one is created. It starts at the signed amount,
               // which is the same rule as above applied to a zero balance, and is appended to the
               // list.
               if ( AV38isNew )
               {
                  AV32SDTCFETotais_RetPerc = new SdtSDTCFETotais_RetPercItem(context);
                  AV32SDTCFETotais_RetPerc.gxTpr_Retperccodigo = AV33SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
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
               AV46GXV2 = (int)(AV46GXV2+1);
            }
            // Routes the whole item value into one amount field according to the item's indicator.
            // Indicator 9, and any indicator not listed here, adds nothing to any amount field;
            // for indicator 9 the only effect is the sign used on the item's retentions above.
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
               // Items with indicators 2 and 3 also set the fixed rate fields Cfetotivataxminima
               // (10) and Cfetotivataxbasica (22). These stay at their defaults if no such item
               // appears.
               AV31SDTCFETotais.gxTpr_Cfetotivataxminima = 10;
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 3 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivabasica+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
               AV31SDTCFETotais.gxTpr_Cfetotivataxbasica = 22;
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 4 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
               // Indicator 4 accumulates the item's own Cfeiteoutvalor into Cfetotivaoutra. This
               // sum is kept only when Cfeorigem is 3, because otherwise it is overwritten further
               // down.
               AV31SDTCFETotais.gxTpr_Cfetotivaoutra = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotivaoutra+AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteoutvalor);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 6 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 7 )
            {
               // Indicator 7 is the opposite of 6: it subtracts from the same
               // Cfetotmntnaofaturavel field.
               AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel-AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
            }
            else if ( AV15SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao == 8 )
            {
               // Indicator 8 reduces the export amount only on documents flagged as exportacion.
               // On any other document the item has no effect on the totals.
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
               // Indicator 0 counts toward the export amount only when pnuc010 flags the document
               // as both remito and exportacion.
               if ( AV34isRemito && AV35isExportacion )
               {
                  AV31SDTCFETotais.gxTpr_Cfetotmntexportacao = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntexportacao+AV15SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem);
               }
            }
            AV45GXV1 = (int)(AV45GXV1+1);
         }
         // Discount/surcharge lines use the same indicator-to-field mapping as the items. A line
         // whose Cfedescaditipmovimento is exactly "D" subtracts its value, and any other movement
         // type adds it. Indicators 8, 9 and unlisted ones are ignored.
         AV48GXV4 = 1;
         while ( AV48GXV4 <= AV12SDTCFEItensValores.gxTpr_Descadi.Count )
         {
            AV16SDTCFEItensValores_DescAdi = ((SdtSDTCFEItensValoresTotais_DescAdiItem)AV12SDTCFEItensValores.gxTpr_Descadi.Item(AV48GXV4));
            if ( ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 ) || ( AV16SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao == 16 ) )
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
               // For indicator 7 the signs are reversed: "D" adds to Cfetotmntnaofaturavel and any
               // other movement type subtracts from it. This mirrors how items with indicator 7
               // subtract.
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
         // Unless Cfeorigem is 3, the tax amount for the "other" rate is taken directly from the
         // input, which discards the sum built from the items' Cfeiteoutvalor.
         if ( ! ( AV12SDTCFEItensValores.gxTpr_Cfeorigem == 3 ) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotivaoutra = AV12SDTCFEItensValores.gxTpr_Cfetotivaoutra;
         }
         // Gross mode: the accumulated amounts include tax and are converted to net amounts here.
         // The unrounded quotients are kept in AV44auxValor4 and AV41auxValor so that the tax can
         // be computed from them later.
         if ( AV12SDTCFEItensValores.gxTpr_Cfemntbruto == 1 )
         {
            // Divides by 1.1. For example, a gross minimum-rate amount of 110.00 gives 100.00.
            // Likewise, dividing 122.00 by 1.22 below gives a basic-rate net amount of 100.00.
            AV44auxValor4 = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaminima/ (decimal)(11/ (decimal)(10)));
            AV31SDTCFETotais.gxTpr_Cfetotmntivaminima = NumberUtil.Round( AV44auxValor4, 2);
            AV41auxValor = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivabasica/ (decimal)(122/ (decimal)(100)));
            AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = NumberUtil.Round( AV41auxValor, 2);
            // For the "other" rate the net amount is found by subtraction instead, taking away the
            // tax amount just set.
            AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra-AV31SDTCFETotais.gxTpr_Cfetotivaoutra);
         }
         // Every grouped retention lands in exactly one of two totals. Codes whose trimmed text
         // starts with "2181" (StringSearch finds it at position 1) go to Cfetotmntcreditofiscal,
         // and all other codes go to Cfetotmnttotretido.
         AV49GXV5 = 1;
         while ( AV49GXV5 <= AV31SDTCFETotais.gxTpr_Retperc.Count )
         {
            AV32SDTCFETotais_RetPerc = ((SdtSDTCFETotais_RetPercItem)AV31SDTCFETotais.gxTpr_Retperc.Item(AV49GXV5));
            if ( StringUtil.StringSearch( StringUtil.Trim( AV32SDTCFETotais_RetPerc.gxTpr_Retperccodigo), "2181", 1) == 1 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntcreditofiscal = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntcreditofiscal+AV32SDTCFETotais_RetPerc.gxTpr_Retpercval);
            }
            else
            {
               AV31SDTCFETotais.gxTpr_Cfetotmnttotretido = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmnttotretido+AV32SDTCFETotais_RetPerc.gxTpr_Retpercval);
            }
            // On annulments every group is also added to Cfetotmnttotretanulacao, in addition to
            // the split above.
            if ( StringUtil.StrCmp(AV37CFEAnulacao, "A") == 0 )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmnttotretanulacao = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmnttotretanulacao+AV32SDTCFETotais_RetPerc.gxTpr_Retpercval);
            }
            AV49GXV5 = (int)(AV49GXV5+1);
         }
         // Reduces each amount to two decimals by formatting it as an 18-wide string with 2
         // decimals and parsing it back with "." as the separator. This happens before the tax
         // amounts and the total are computed from these fields.
         AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntexportacao = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntexportacao, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntivaminima = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntivaminima, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntivabasica, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra, 18, 2), ".");
         AV31SDTCFETotais.gxTpr_Cfetotivaoutra = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotivaoutra, 18, 2), ".");
         // In gross mode the tax is taken from the unrounded net amount, so that net plus tax adds
         // back to the gross figure. For example, 100.00 / 1.22 = 81.967…; the stored net amount
         // is 81.97 and the tax is 81.967… × 0.22 ≈ 18.03, which together give 100.00.
         if ( AV12SDTCFEItensValores.gxTpr_Cfemntbruto == 1 )
         {
            AV42auxValor2 = (decimal)(AV44auxValor4*0.1m);
            AV31SDTCFETotais.gxTpr_Cfetotivaminima = NumberUtil.Round( AV42auxValor2, 2);
            AV43auxValor3 = (decimal)(AV41auxValor*0.22m);
            AV31SDTCFETotais.gxTpr_Cfetotivabasica = NumberUtil.Round( AV43auxValor3, 2);
         }
         else
         {
            // In net mode the tax comes from the amounts already rounded above. For example, a
            // basic-rate amount of 100.00 gives 22.00 and a minimum-rate amount of 50.00 gives
            // 5.00.
            AV42auxValor2 = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivaminima*0.1m);
            AV31SDTCFETotais.gxTpr_Cfetotivaminima = NumberUtil.Round( AV42auxValor2, 2);
            AV43auxValor3 = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntivabasica*0.22m);
            AV31SDTCFETotais.gxTpr_Cfetotivabasica = NumberUtil.Round( AV43auxValor3, 2);
         }
         // For boleta documents the total counts only the Cfetotmntnaogravado and
         // Cfetotmntivasuspenso amounts. Every other document sums all seven amount fields plus
         // the three tax fields.
         if ( AV40isBoleta )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmnttotal = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado+AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso);
         }
         else
         {
            AV31SDTCFETotais.gxTpr_Cfetotmnttotal = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado+AV31SDTCFETotais.gxTpr_Cfetotmntexportacao+AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido+AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso+AV31SDTCFETotais.gxTpr_Cfetotmntivaminima+AV31SDTCFETotais.gxTpr_Cfetotmntivabasica+AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra+AV31SDTCFETotais.gxTpr_Cfetotivaminima+AV31SDTCFETotais.gxTpr_Cfetotivabasica+AV31SDTCFETotais.gxTpr_Cfetotivaoutra);
         }
         AV31SDTCFETotais.gxTpr_Cfetotmnttotal = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmnttotal, 18, 2), ".");
         // The amount to pay is computed on three paths. For boleta documents with Cfemntbruto 0,
         // retentions and fiscal credit are added to the total; with Cfemntbruto 2, retentions are
         // subtracted instead. For a boleta with any other Cfemntbruto value, Cfetotmntpagar is
         // not set here.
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
            // Non-boleta documents add the retained total and the non-billable amount to the
            // total, but not the fiscal credit.
            AV31SDTCFETotais.gxTpr_Cfetotmntpagar = (decimal)(AV31SDTCFETotais.gxTpr_Cfetotmnttotal+AV31SDTCFETotais.gxTpr_Cfetotmnttotretido+AV31SDTCFETotais.gxTpr_Cfetotmntnaofaturavel);
            AV31SDTCFETotais.gxTpr_Cfetotmntpagar = NumberUtil.Val( StringUtil.Str( AV31SDTCFETotais.gxTpr_Cfetotmntpagar, 18, 2), ".");
         }
         // Negative amounts are raised to zero only after the total and the amount to pay have
         // been computed, so both of those still reflect the negative values. Cfetotmntexportacao
         // and Cfetotmntnaofaturavel are not clamped.
         if ( AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado < Convert.ToDecimal( 0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntnaogravado = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido < Convert.ToDecimal( 0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntimppercebido = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso < Convert.ToDecimal( 0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntivasuspenso = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotmntivaminima < Convert.ToDecimal( 0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntivaminima = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotmntivabasica < Convert.ToDecimal( 0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntivabasica = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra < Convert.ToDecimal( 0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmntivaoutra = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotivaminima < Convert.ToDecimal( 0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotivaminima = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotivabasica < Convert.ToDecimal( 0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotivabasica = 0;
         }
         if ( AV31SDTCFETotais.gxTpr_Cfetotivaoutra < Convert.ToDecimal( 0) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotivaoutra = 0;
         }
         // A negative total is kept only when the document is both remito and exportacion, which
         // matches the case where indicator-0 items feed the export amount.
         if ( ( AV31SDTCFETotais.gxTpr_Cfetotmnttotal < Convert.ToDecimal( 0) ) && ( ! AV34isRemito || ! AV35isExportacion ) )
         {
            AV31SDTCFETotais.gxTpr_Cfetotmnttotal = 0;
         }
         // On export documents every amount except the export amount, the total, the non-billable
         // amount and the amount to pay is cleared, including the retention and credit totals.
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
            // The amount to pay is also cleared, but only for document types 124 and 224.
            if ( ( AV12SDTCFEItensValores.gxTpr_Cfetipo == 124 ) || ( AV12SDTCFEItensValores.gxTpr_Cfetipo == 224 ) )
            {
               AV31SDTCFETotais.gxTpr_Cfetotmntpagar = 0;
            }
         }
         else
         {
            // Remito and resguardo documents have every amount, the total, the non-billable amount
            // and the amount to pay cleared. Cfetotmnttotretanulacao is left as computed.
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
               // Only remito clears the retained and fiscal-credit totals, so resguardo documents
               // keep them.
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
      /// Runs at the end of ExecutePrivate. It closes cursors and, only when this procedure owns
      /// its context (IsMain), closes that context's connections before exiting.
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
      /// Resets the output and the loop-item holders to new objects and sets the annulment flag to
      /// an empty string. It runs on each call to execute, after the input has been assigned.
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
      private int AV45GXV1 ;
      private int AV46GXV2 ;
      private int AV47GXV3 ;
      private int AV48GXV4 ;
      private int AV49GXV5 ;
      /// <summary>
      /// Unrounded net minimum-rate amount from the gross conversion. It is read again for the tax
      /// only when Cfemntbruto is 1, which is the same case in which it was set.
      /// </summary>
      private decimal AV44auxValor4 ;
      /// <summary>
      /// Unrounded net basic-rate amount, with the same set-and-reuse rule as AV44auxValor4.
      /// </summary>
      private decimal AV41auxValor ;
      private decimal AV42auxValor2 ;
      private decimal AV43auxValor3 ;
      private string AV37CFEAnulacao ;
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool AV34isRemito ;
      private bool AV39isResguardo ;
      private bool AV35isExportacion ;
      private bool GXt_boolean3 ;
      private bool AV40isBoleta ;
      /// <summary>
      /// True while no RetPerc entry with the current retention line's code has been found in the
      /// output list.
      /// </summary>
      private bool AV38isNew ;
      private SdtSDTCFEItensValoresTotais AV12SDTCFEItensValores ;
      private SdtSDTCFETotais AV31SDTCFETotais ;
      private SdtSDTCFEItensValoresTotais_ItensItem AV15SDTCFEItensValores_Itens ;
      private SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem AV33SDTCFEItensValores_Itens_RetPerc ;
      private SdtSDTCFETotais_RetPercItem AV32SDTCFETotais_RetPerc ;
      private SdtSDTCFEItensValoresTotais_DescAdiItem AV16SDTCFEItensValores_DescAdi ;
      /// <summary>
      /// Holds the out-argument target that executeUdp passes to execute; the result it returns is
      /// the totals object itself.
      /// </summary>
      private SdtSDTCFETotais aP1_SDTCFETotais ;
   }

}
