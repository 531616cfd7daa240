/*
 * Builds a list of partner summary items from a filter that carries a partner key, a year, a
 * month, a commercial mode and a report flag. execute stores the filter, runs initialize to set up
 * the cursor provider and its fetch buffers, then runs executePrivate, which calls S111 and then
 * S161. S111 fills items from TCo rows, running each stored value through pnuc397 first. S161
 * fills items from Fac rows and adds an active flag, a sync state and a data-integrity flag per
 * partner. The subroutines share state through instance fields: the filter, the current item,
 * three running counters, the mode sequence numbers and returnInSub. Every cursor, numbered 0 to
 * 11, is closed before its subroutine returns.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.WebServices.WSSecuritySoap;
using GeneXus.XML;
using System;
using System.Threading;
using GeneXus.XMLSerialization;
using GxClasses.Web;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// One instance handles one run. Each subroutine reads and writes instance fields instead of
   /// taking parameters, so the order in which they are called decides what each of them sees.
   /// </summary>
   public class pnuc689 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry. It creates its own context, loads the data stores and sets IsMain, so
      /// cleanup later closes the connections this instance opened.
      /// </summary>
      public pnuc689( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Entry used by a caller that already has a context. IsMain is false, so cleanup leaves the
      /// shared connections open for that caller.
      /// </summary>
      public pnuc689( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize has to run before executePrivate because it builds pr_default and the fetch
      /// buffers that every cursor loop reads. The collection created here is replaced by S111 with
      /// a new one. The out value is read from the field after executePrivate returns, so the
      /// caller gets the list that S111 and S161 filled.
      /// </summary>
      public void execute( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                           out GXBaseCollection<SdtSDT_Franquicias_SDT_FranquiciasItem> aP1_SDT_Franquicias )
      {
         this.AV8SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
         this.AV9SDT_Franquicias = new GXBaseCollection<SdtSDT_Franquicias_SDT_FranquiciasItem>( context, "SDT_FranquiciasItem", "") ;
         initialize();
         executePrivate();
         aP1_SDT_Franquicias=this.AV9SDT_Franquicias;
      }

      /// <summary>
      /// Returns the field rather than the out variable. Both point to the same collection once
      /// execute has finished.
      /// </summary>
      public GXBaseCollection<SdtSDT_Franquicias_SDT_FranquiciasItem> executeUdp( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 )
      {
         execute(aP0_SDT_Filtro_PELNORA152, out aP1_SDT_Franquicias);
         return AV9SDT_Franquicias ;
      }

      /// <summary>
      /// Prepares a separate instance with the same filter and a context set up from this one
      /// through SetSubmitInitialConfig, then queues executePrivateCatch for it on the thread pool.
      /// The method returns as soon as the work is queued, without waiting for the queued run to
      /// finish.
      /// </summary>
      public void executeSubmit( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                                 out GXBaseCollection<SdtSDT_Franquicias_SDT_FranquiciasItem> aP1_SDT_Franquicias )
      {
         pnuc689 objpnuc689;
         objpnuc689 = new pnuc689();
         objpnuc689.AV8SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
         objpnuc689.AV9SDT_Franquicias = new GXBaseCollection<SdtSDT_Franquicias_SDT_FranquiciasItem>( context, "SDT_FranquiciasItem", "") ;
         objpnuc689.context.SetSubmitInitialConfig(context);
         objpnuc689.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc689);
         aP1_SDT_Franquicias=this.AV9SDT_Franquicias;
      }

      /// <summary>
      /// Logs the exception and then rethrows it, so a failure on the pool thread is both recorded
      /// and still raised.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc689)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// S161 runs after S111, so all items of type 2 come before all items of type 1 in the
      /// result. cleanup runs on every path, including an early return signalled by returnInSub.
      /// </summary>
      private void executePrivate( )
      {
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         S161 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         this.cleanup();
      }

      /// <summary>
      /// First pass. For each partner returned by cursor 0 it adds up emitted, received and
      /// reported quantities from TCo rows in the filter's year and month, then appends one item of
      /// type 2.
      /// </summary>
      protected void S111( )
      {
         // Starts from an empty list so that a second run on the same instance does not keep the
         // items from the first run.
         AV9SDT_Franquicias = new GXBaseCollection<SdtSDT_Franquicias_SDT_FranquiciasItem>( context, "SDT_FranquiciasItem", "");
         AV42isCasaPrincipalLicenciamiento = false;
         // S121 has to run before the test below and before S153. Both compare mode values against
         // the LIC, TAR and TRF sequence numbers that S121 stores.
         S121 ();
         if ( returnInSub )
         {
            return;
         }
         // House verification is turned on only when the filter names a mode and that mode is TAR
         // or TRF. For example, if S121 stored TAR as 5 and the filter mode is 5, the flag becomes
         // true. A filter mode of 0 leaves the flag false.
         if ( ( AV8SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial != 0L ) && ( ( AV8SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV37ModComSequencialTAR ) || ( AV8SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV38ModComSequencialTRF ) ) )
         {
            AV20isVerificaCasaPrincipal = true;
         }
         // Passes the filter's partner key, together with the column field, to the data-store
         // helper so it can shape the partner query at run time before cursor 0 is opened.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV8SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
                                              A1575SocClaveSocio } ,
                                              new int[]{
                                              7, 7
                                              }
         });
         /* Using cursor P01FY2 */
         pr_default.execute(0, new Object[] {AV8SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
         // The loop stops when the cursor status is 101. Each fetch writes the current row into
         // index 0 of the P01FY2 arrays that initialize registered.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1575SocClaveSocio = P01FY2_A1575SocClaveSocio[0];
            A1574SocSequencial = P01FY2_A1574SocSequencial[0];
            A1577SocRazaoSocial = P01FY2_A1577SocRazaoSocial[0];
            // A new item is created for each partner. The previous item is already in the
            // collection, and reusing it would overwrite that entry.
            AV10SDT_Franquicias_Item = new SdtSDT_Franquicias_SDT_FranquiciasItem(context);
            AV10SDT_Franquicias_Item.gxTpr_Socsequencial = A1574SocSequencial;
            AV10SDT_Franquicias_Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
            AV10SDT_Franquicias_Item.gxTpr_Chaveparceiro = A1575SocClaveSocio;
            // Looks up the short code (sigla) of the filter's mode into AV40ModComSigla. If no
            // mode row matches, AV40 keeps whatever value it already had, which is "" on the first
            // partner.
            S132 ();
            if ( returnInSub )
            {
               // Every early exit closes the cursor that is currently open and keeps returnInSub
               // set, so that executePrivate stops as well.
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // The mode sigla is what TCo rows are matched on. The loop below compares it against
            // the row's mode text.
            AV39TCoModComercial = AV40ModComSigla;
            // Supplies the filter values and the current row fields to the helper that builds
            // cursor 1 at run time. Year and month are each passed twice, matching the order of
            // the execute arguments below.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV8SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ,
                                                 AV8SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
                                                 A2221TCoModComercial ,
                                                 AV39TCoModComercial ,
                                                 A2220TCoChaveParceiro ,
                                                 AV8SDT_Filtro_PELNORA152.gxTpr_Ano ,
                                                 AV8SDT_Filtro_PELNORA152.gxTpr_Mes ,
                                                 A1391TCoAno ,
                                                 A1392TCoMes } ,
                                                 new int[]{
                                                 4, 7, 7, 10, 7, 7, 10, 2, 2, 2, 10, 2, 10
                                                 }
            });
            /* Using cursor P01FY3 */
            pr_default.execute(1, new Object[] {AV8SDT_Filtro_PELNORA152.gxTpr_Ano, AV8SDT_Filtro_PELNORA152.gxTpr_Mes, AV8SDT_Filtro_PELNORA152.gxTpr_Ano, AV8SDT_Filtro_PELNORA152.gxTpr_Mes, AV39TCoModComercial, AV8SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
            // Walks the TCo rows for this partner and period. The n-prefixed flags record whether
            // each column came back null.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A2220TCoChaveParceiro = P01FY3_A2220TCoChaveParceiro[0];
               n2220TCoChaveParceiro = P01FY3_n2220TCoChaveParceiro[0];
               A2221TCoModComercial = P01FY3_A2221TCoModComercial[0];
               n2221TCoModComercial = P01FY3_n2221TCoModComercial[0];
               A1392TCoMes = P01FY3_A1392TCoMes[0];
               n1392TCoMes = P01FY3_n1392TCoMes[0];
               A1391TCoAno = P01FY3_A1391TCoAno[0];
               n1391TCoAno = P01FY3_n1391TCoAno[0];
               A1393TCoRUC = P01FY3_A1393TCoRUC[0];
               n1393TCoRUC = P01FY3_n1393TCoRUC[0];
               A1695TCoSal = P01FY3_A1695TCoSal[0];
               n1695TCoSal = P01FY3_n1695TCoSal[0];
               A1395TCoOrigem = P01FY3_A1395TCoOrigem[0];
               n1395TCoOrigem = P01FY3_n1395TCoOrigem[0];
               A1397TCoCantidad = P01FY3_A1397TCoCantidad[0];
               n1397TCoCantidad = P01FY3_n1397TCoCantidad[0];
               A1390TCoSequencial = P01FY3_A1390TCoSequencial[0];
               // A row counts when its mode text equals AV39. It also counts when the filter mode
               // is the LIC sequence number and the row's mode is null, blank or equal to AV39. It
               // also counts when the filter mode is 0. So with filter mode 0, every row the
               // cursor returns passes this test.
               if ( ( StringUtil.StrCmp(A2221TCoModComercial, AV39TCoModComercial) == 0 ) || ( AV8SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV36ModComSequencialLIC ) && ( (P01FY3_n2221TCoModComercial[0]||String.IsNullOrEmpty(StringUtil.RTrim( A2221TCoModComercial))) || ( StringUtil.StrCmp(A2221TCoModComercial, AV39TCoModComercial) == 0 ) ) || ( 0L == AV8SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ) )
               {
                  // S143 reads AV48TCoRUC, so the RUC has to be copied before the call. Its
                  // result, AV46isProducao, decides whether this row adds to any counter.
                  AV48TCoRUC = A1393TCoRUC;
                  S143 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     returnInSub = true;
                     return;
                  }
                  if ( AV46isProducao )
                  {
                     // Each row has its own salt. It is passed with each stored value of that row
                     // to pnuc397.gxep_sdecrypt.
                     AV34Salt = A1695TCoSal;
                     // The first output, AV35DecryptedValue, is the text compared against "E", "R"
                     // and "P" below. The second output is stored in AV26 and is not used in this
                     // method.
                     new pnuc397(context ).gxep_sdecrypt(  AV34Salt,  A1395TCoOrigem, out  AV35DecryptedValue, out  AV26DadosIntegrosOrigem) ;
                     AV18OrigemComprovante = AV35DecryptedValue;
                     if ( StringUtil.StrCmp(AV18OrigemComprovante, "E") == 0 )
                     {
                        new pnuc397(context ).gxep_sdecrypt(  AV34Salt,  A1397TCoCantidad, out  AV35DecryptedValue, out  AV26DadosIntegrosOrigem) ;
                        // The returned text is parsed with "." as the decimal separator and added
                        // to the running total, then the sum is cast to long. For example, a total
                        // of 10 plus "4" gives 14.
                        AV29quantidadeEmitidos = (long)(AV29quantidadeEmitidos+NumberUtil.Val( AV35DecryptedValue, "."));
                     }
                     // S153 looks the company up by this RUC. It is called only when house
                     // verification was turned on in S111.
                     AV41auxEmpRuc = A1393TCoRUC;
                     if ( AV20isVerificaCasaPrincipal )
                     {
                        S153 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           returnInSub = true;
                           return;
                        }
                     }
                     // Once S153 has set the licensing flag, received quantities are no longer
                     // added. Emitted and reported quantities are not affected by this flag.
                     if ( ! AV42isCasaPrincipalLicenciamiento )
                     {
                        if ( StringUtil.StrCmp(AV18OrigemComprovante, "R") == 0 )
                        {
                           new pnuc397(context ).gxep_sdecrypt(  AV34Salt,  A1397TCoCantidad, out  AV35DecryptedValue, out  AV26DadosIntegrosOrigem) ;
                           AV30quantidadeRecebidos = (long)(AV30quantidadeRecebidos+NumberUtil.Val( AV35DecryptedValue, "."));
                        }
                     }
                     // Reported quantities count only when the filter's report flag is exactly
                     // "S". Any other value, including blank, leaves AV31 unchanged.
                     if ( ( StringUtil.StrCmp(AV18OrigemComprovante, "P") == 0 ) && ( StringUtil.StrCmp(AV8SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 ) )
                     {
                        new pnuc397(context ).gxep_sdecrypt(  AV34Salt,  A1397TCoCantidad, out  AV35DecryptedValue, out  AV26DadosIntegrosOrigem) ;
                        AV31quantidadeReportes = (long)(AV31quantidadeReportes+NumberUtil.Val( AV35DecryptedValue, "."));
                     }
                  }
               }
               pr_default.readNext(1);
            }
            // Closes cursor 1 before the item is finished, because the next partner opens it again
            // with new parameters.
            pr_default.close(1);
            AV10SDT_Franquicias_Item.gxTpr_Qntdemitidos = AV29quantidadeEmitidos;
            AV10SDT_Franquicias_Item.gxTpr_Qntdrecebidos = AV30quantidadeRecebidos;
            AV10SDT_Franquicias_Item.gxTpr_Qntdreportes = AV31quantidadeReportes;
            // Tipodorravia 2 marks items built from the TCo table. S161 adds a second item per
            // partner with type 1, built from the Fac table. So each partner shows up twice in the
            // result, once per type.
            AV10SDT_Franquicias_Item.gxTpr_Tipodorravia = 2;
            AV9SDT_Franquicias.Add(AV10SDT_Franquicias_Item, 0);
            // The counters are shared fields, so they go back to 0 here. Without this, the next
            // partner's totals would include this partner's totals.
            AV29quantidadeEmitidos = 0;
            AV30quantidadeRecebidos = 0;
            AV31quantidadeReportes = 0;
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Second pass. For each partner it adds up Fac quantities, checks the installation of the
      /// last Fac row read, sets the active flag, the sync state and the integrity flag, then
      /// appends one item of type 1.
      /// </summary>
      protected void S161( )
      {
         // The same partner filter as cursor 0, so this pass visits the same partners as S111.
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV8SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
                                              A1575SocClaveSocio } ,
                                              new int[]{
                                              7, 7
                                              }
         });
         /* Using cursor P01FY4 */
         pr_default.execute(2, new Object[] {AV8SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1575SocClaveSocio = P01FY4_A1575SocClaveSocio[0];
            A1574SocSequencial = P01FY4_A1574SocSequencial[0];
            A1577SocRazaoSocial = P01FY4_A1577SocRazaoSocial[0];
            AV10SDT_Franquicias_Item = new SdtSDT_Franquicias_SDT_FranquiciasItem(context);
            AV10SDT_Franquicias_Item.gxTpr_Socsequencial = A1574SocSequencial;
            AV10SDT_Franquicias_Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
            AV10SDT_Franquicias_Item.gxTpr_Chaveparceiro = A1575SocClaveSocio;
            // Copies the key into a variable because cursor 3 takes the partner as a parameter,
            // not from the fetch field that the next row will overwrite.
            AV11auxSocClaveSocio = A1575SocClaveSocio;
            AV29quantidadeEmitidos = 0;
            AV30quantidadeRecebidos = 0;
            AV31quantidadeReportes = 0;
            // The sync flags and the integrity flag are reset for each partner, so the state from
            // one partner cannot carry over to the next.
            AV12isNotSincronizada = false;
            AV16isNotSincronizadaAtual = false;
            // Integrity starts as true. Any production Fac row whose integrity column is false
            // turns it to false for this partner.
            AV17FacDatosIntegros = true;
            if ( ( 0L != AV8SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ) && ( AV8SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial != 0L ) )
            {
               // The mode sigla is looked up only when the filter names a mode. Otherwise AV43
               // stays "" for cursor 3.
               S132 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  returnInSub = true;
                  return;
               }
               AV43FacModComercial = AV40ModComSigla;
            }
            else
            {
               AV43FacModComercial = "";
            }
            // Passes the Fac mode text, the year, the month and the partner key, together with the
            // matching column fields, to the helper that builds cursor 3.
            pr_default.dynParam(3, new Object[]{ new Object[]{
                                                 AV43FacModComercial ,
                                                 A2219FacModComercial ,
                                                 A1750FacAno ,
                                                 AV8SDT_Filtro_PELNORA152.gxTpr_Ano ,
                                                 A1751FacMes ,
                                                 AV8SDT_Filtro_PELNORA152.gxTpr_Mes ,
                                                 A2218FacChaveParceiro ,
                                                 AV11auxSocClaveSocio } ,
                                                 new int[]{
                                                 7, 7, 10, 2, 2, 2, 2, 7, 10, 7
                                                 }
            });
            /* Using cursor P01FY5 */
            pr_default.execute(3, new Object[] {AV8SDT_Filtro_PELNORA152.gxTpr_Ano, AV8SDT_Filtro_PELNORA152.gxTpr_Mes, AV11auxSocClaveSocio, AV43FacModComercial});
            // Fac quantities are already numeric, so unlike the TCo pass they are added without
            // going through pnuc397.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A2218FacChaveParceiro = P01FY5_A2218FacChaveParceiro[0];
               n2218FacChaveParceiro = P01FY5_n2218FacChaveParceiro[0];
               A2219FacModComercial = P01FY5_A2219FacModComercial[0];
               n2219FacModComercial = P01FY5_n2219FacModComercial[0];
               A1751FacMes = P01FY5_A1751FacMes[0];
               A1750FacAno = P01FY5_A1750FacAno[0];
               A1752FacRUC = P01FY5_A1752FacRUC[0];
               A1754FacOrigem = P01FY5_A1754FacOrigem[0];
               A1755FacCantidad = P01FY5_A1755FacCantidad[0];
               A1756FacDatosIntegros = P01FY5_A1756FacDatosIntegros[0];
               A1714InsId = P01FY5_A1714InsId[0];
               A1749FacSeq = P01FY5_A1749FacSeq[0];
               // S175 reads AV47FacRUC and sets AV46isProducao, which decides whether this row
               // counts.
               AV47FacRUC = A1752FacRUC;
               S175 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  returnInSub = true;
                  return;
               }
               if ( AV46isProducao )
               {
                  AV18OrigemComprovante = A1754FacOrigem;
                  if ( StringUtil.StrCmp(AV18OrigemComprovante, "E") == 0 )
                  {
                     // For example, two production rows with origin "E" and quantities 3 and 4
                     // give 7 emitted for the partner.
                     AV29quantidadeEmitidos = (long)(AV29quantidadeEmitidos+A1755FacCantidad);
                  }
                  if ( StringUtil.StrCmp(AV18OrigemComprovante, "R") == 0 )
                  {
                     AV30quantidadeRecebidos = (long)(AV30quantidadeRecebidos+A1755FacCantidad);
                  }
                  if ( ( StringUtil.StrCmp(AV18OrigemComprovante, "P") == 0 ) && ( StringUtil.StrCmp(AV8SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 ) )
                  {
                     AV31quantidadeReportes = (long)(AV31quantidadeReportes+A1755FacCantidad);
                  }
                  if ( ! A1756FacDatosIntegros )
                  {
                     AV17FacDatosIntegros = false;
                  }
               }
               // Once the loop ends, AV44auxInsId holds the installation id of the last Fac row
               // read. That id is what cursors 4 and 5 look up.
               AV44auxInsId = A1714InsId;
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // Active stays false unless cursor 4 returns a row for that installation.
            AV19isAtivo = false;
            /* Using cursor P01FY6 */
            pr_default.execute(4, new Object[] {AV44auxInsId});
            // Only the first row matters. Any row marks the item active, whatever its status
            // column holds.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1727InsEmpStatus = P01FY6_A1727InsEmpStatus[0];
               A1714InsId = P01FY6_A1714InsId[0];
               A1726InsEmpRUC = P01FY6_A1726InsEmpRUC[0];
               AV10SDT_Franquicias_Item.gxTpr_In_isativo = true;
               AV19isAtivo = true;
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(4);
            // The sync state is worked out only for active installations. Otherwise In_estado
            // keeps the item's default value.
            if ( AV19isAtivo )
            {
               // AV12 was reset to false for this partner above, so cursor 5 is always opened
               // here.
               if ( ! AV12isNotSincronizada )
               {
                  /* Using cursor P01FY7 */
                  pr_default.execute(5, new Object[] {AV44auxInsId});
                  // Reads only the first installation row. Every path through the body ends in a
                  // break.
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A1714InsId = P01FY7_A1714InsId[0];
                     A1758InsFchHorTarPerComEmitidos = P01FY7_A1758InsFchHorTarPerComEmitidos[0];
                     n1758InsFchHorTarPerComEmitidos = P01FY7_n1758InsFchHorTarPerComEmitidos[0];
                     A1717InsFchHorUltimaSincronizacion = P01FY7_A1717InsFchHorUltimaSincronizacion[0];
                     // The installation counts as out of sync (estado 3) when either the last sync
                     // or the emitted-receipts timestamp falls in a month before the filter month.
                     // Year and month are compared together. So with filter 3/2024, a timestamp of
                     // 11/2023 is flagged, while 1/2025 is not.
                     if ( ( DateTimeUtil.Year( A1717InsFchHorUltimaSincronizacion) * 12 + DateTimeUtil.Month( A1717InsFchHorUltimaSincronizacion) < AV8SDT_Filtro_PELNORA152.gxTpr_Ano * 12 + AV8SDT_Filtro_PELNORA152.gxTpr_Mes ) || ( DateTimeUtil.Year( A1758InsFchHorTarPerComEmitidos) * 12 + DateTimeUtil.Month( A1758InsFchHorTarPerComEmitidos) < AV8SDT_Filtro_PELNORA152.gxTpr_Ano * 12 + AV8SDT_Filtro_PELNORA152.gxTpr_Mes ) )
                     {
                        AV10SDT_Franquicias_Item.gxTpr_In_estado = 3;
                        AV12isNotSincronizada = true;
                        /* Exiting from a For First loop. */
                        break;
                     }
                     // AV16 was also reset for this partner above, so this block runs whenever the
                     // out-of-sync test did not match.
                     if ( ! AV16isNotSincronizadaAtual )
                     {
                        // Estado 2 is set when either timestamp falls in exactly the filter's
                        // month and year. For example, with filter 3/2024, a last sync in March
                        // 2024 qualifies even if the emitted timestamp is older.
                        if ( ( DateTimeUtil.Month( A1717InsFchHorUltimaSincronizacion) == AV8SDT_Filtro_PELNORA152.gxTpr_Mes ) && ( DateTimeUtil.Year( A1717InsFchHorUltimaSincronizacion) == AV8SDT_Filtro_PELNORA152.gxTpr_Ano ) || ( DateTimeUtil.Year( A1758InsFchHorTarPerComEmitidos) == AV8SDT_Filtro_PELNORA152.gxTpr_Ano ) && ( DateTimeUtil.Month( A1758InsFchHorTarPerComEmitidos) == AV8SDT_Filtro_PELNORA152.gxTpr_Mes ) )
                        {
                           AV10SDT_Franquicias_Item.gxTpr_In_estado = 2;
                           AV16isNotSincronizadaAtual = true;
                        }
                        // Estado 1 needs both timestamps to be later than the filter's year and
                        // month, compared together, so 1/2025 is "later" than filter 3/2024. When
                        // none of the three rules match, In_estado is left as the item's default.
                        if ( ( DateTimeUtil.Year( A1717InsFchHorUltimaSincronizacion) * 12 + DateTimeUtil.Month( A1717InsFchHorUltimaSincronizacion) > AV8SDT_Filtro_PELNORA152.gxTpr_Ano * 12 + AV8SDT_Filtro_PELNORA152.gxTpr_Mes ) && ( DateTimeUtil.Year( A1758InsFchHorTarPerComEmitidos) * 12 + DateTimeUtil.Month( A1758InsFchHorTarPerComEmitidos) > AV8SDT_Filtro_PELNORA152.gxTpr_Ano * 12 + AV8SDT_Filtro_PELNORA152.gxTpr_Mes ) )
                        {
                           AV10SDT_Franquicias_Item.gxTpr_In_estado = 1;
                        }
                     }
                     /* Exiting from a For First loop. */
                     break;
                  }
                  pr_default.close(5);
               }
            }
            // The totals come from production rows only. A partner with no matching Fac rows gets
            // 0 for all three.
            AV10SDT_Franquicias_Item.gxTpr_Qntdemitidos = AV29quantidadeEmitidos;
            AV10SDT_Franquicias_Item.gxTpr_Qntdrecebidos = AV30quantidadeRecebidos;
            AV10SDT_Franquicias_Item.gxTpr_Qntdreportes = AV31quantidadeReportes;
            // The integrity result is stored as the text "N" or "S", not as a bool.
            if ( ! AV17FacDatosIntegros )
            {
               AV10SDT_Franquicias_Item.gxTpr_In_datosintegros = "N";
            }
            else
            {
               AV10SDT_Franquicias_Item.gxTpr_In_datosintegros = "S";
            }
            AV10SDT_Franquicias_Item.gxTpr_Tipodorravia = 1;
            AV9SDT_Franquicias.Add(AV10SDT_Franquicias_Item, 0);
            pr_default.readNext(2);
         }
         // Closes the partner cursor once every partner has been given an item of type 1.
         pr_default.close(2);
      }

      /// <summary>
      /// Finds the first company whose RUC matches AV41auxEmpRuc, then scans that company's mode
      /// rows. It sets the licensing flag when any of those rows has the LIC sequence number, a 0,
      /// or a null mode. Companies after the first one with the same RUC are not checked.
      /// </summary>
      protected void S153( )
      {
         /* Using cursor P01FY8 */
         pr_default.execute(6, new Object[] {AV41auxEmpRuc});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1EmpCodigo = P01FY8_A1EmpCodigo[0];
            A2132EmpCasaPrincipal = P01FY8_A2132EmpCasaPrincipal[0];
            A156EmpRuc = P01FY8_A156EmpRuc[0];
            /* Using cursor P01FY9 */
            pr_default.execute(7, new Object[] {A1EmpCodigo});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A1580EmpModComercial = P01FY9_A1580EmpModComercial[0];
               n1580EmpModComercial = P01FY9_n1580EmpModComercial[0];
               A169ProCodigo = P01FY9_A169ProCodigo[0];
               // A null mode column also sets the flag, so a company with no mode recorded is
               // treated the same as one on LIC.
               if ( ( A1580EmpModComercial == AV36ModComSequencialLIC ) || ( 0L == A1580EmpModComercial ) || (P01FY9_n1580EmpModComercial[0]) || ( A1580EmpModComercial == 0 ) )
               {
                  AV42isCasaPrincipalLicenciamiento = true;
                  /* Exiting from a For First loop. */
                  break;
               }
               pr_default.readNext(7);
            }
            // Closes the inner cursor before the outer loop breaks, so both cursors are closed on
            // every path.
            pr_default.close(7);
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Takes the sigla of the first mode row whose sequence number equals the filter's mode. With
      /// no match, AV40 keeps its previous value.
      /// </summary>
      protected void S132( )
      {
         /* Using cursor P01FY10 */
         pr_default.execute(8, new Object[] {AV8SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A1568ModComSequencial = P01FY10_A1568ModComSequencial[0];
            A1571ModComSigla = P01FY10_A1571ModComSigla[0];
            AV40ModComSigla = A1571ModComSigla;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Reads every mode row and keeps the sequence numbers for the siglas "LIC", "TAR" and "TRF".
      /// A sigla with no row leaves its field at 0. If a sigla appears more than once, the last row
      /// read wins.
      /// </summary>
      protected void S121( )
      {
         /* Using cursor P01FY11 */
         pr_default.execute(9);
         while ( (pr_default.getStatus(9) != 101) )
         {
            A1571ModComSigla = P01FY11_A1571ModComSigla[0];
            A1568ModComSequencial = P01FY11_A1568ModComSequencial[0];
            if ( StringUtil.StrCmp(A1571ModComSigla, "LIC") == 0 )
            {
               AV36ModComSequencialLIC = A1568ModComSequencial;
            }
            if ( StringUtil.StrCmp(A1571ModComSigla, "TAR") == 0 )
            {
               AV37ModComSequencialTAR = A1568ModComSequencial;
            }
            if ( StringUtil.StrCmp(A1571ModComSigla, "TRF") == 0 )
            {
               AV38ModComSequencialTRF = A1568ModComSequencial;
            }
            pr_default.readNext(9);
         }
         pr_default.close(9);
      }

      /// <summary>
      /// The flag is cleared first, so that a RUC with no company rows counts as not production. It
      /// turns true when any company row for the RUC has ambiente 3, and the scan stops there.
      /// </summary>
      protected void S143( )
      {
         AV46isProducao = false;
         /* Using cursor P01FY12 */
         pr_default.execute(10, new Object[] {AV48TCoRUC});
         while ( (pr_default.getStatus(10) != 101) )
         {
            A1EmpCodigo = P01FY12_A1EmpCodigo[0];
            A156EmpRuc = P01FY12_A156EmpRuc[0];
            A451EmpAmbiente = P01FY12_A451EmpAmbiente[0];
            A169ProCodigo = P01FY12_A169ProCodigo[0];
            A156EmpRuc = P01FY12_A156EmpRuc[0];
            if ( A451EmpAmbiente == 3 )
            {
               AV46isProducao = true;
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.readNext(10);
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Same rule as S143, but it checks the installations' branch ambiente for the Fac RUC. A
      /// null ambiente does not match 3.
      /// </summary>
      protected void S175( )
      {
         AV46isProducao = false;
         /* Using cursor P01FY13 */
         pr_default.execute(11, new Object[] {AV47FacRUC});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A1726InsEmpRUC = P01FY13_A1726InsEmpRUC[0];
            A1745InsSucAmbiente = P01FY13_A1745InsSucAmbiente[0];
            n1745InsSucAmbiente = P01FY13_n1745InsSucAmbiente[0];
            A1714InsId = P01FY13_A1714InsId[0];
            A1735InsSucEmpCodigo = P01FY13_A1735InsSucEmpCodigo[0];
            if ( A1745InsSucAmbiente == 3 )
            {
               AV46isProducao = true;
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.readNext(11);
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Connections are closed only by a stand-alone instance. exitApplication runs in both cases.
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
      /// Each fetch array has one slot. The cursor provider writes the current row into slot 0, and
      /// the loops copy it out from there.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         A1575SocClaveSocio = "";
         P01FY2_A1575SocClaveSocio = new string[] {""} ;
         P01FY2_A1574SocSequencial = new long[1] ;
         P01FY2_A1577SocRazaoSocial = new string[] {""} ;
         A1577SocRazaoSocial = "";
         AV10SDT_Franquicias_Item = new SdtSDT_Franquicias_SDT_FranquiciasItem(context);
         AV39TCoModComercial = "";
         AV40ModComSigla = "";
         A2221TCoModComercial = "";
         A2220TCoChaveParceiro = "";
         P01FY3_A2220TCoChaveParceiro = new string[] {""} ;
         P01FY3_n2220TCoChaveParceiro = new bool[] {false} ;
         P01FY3_A2221TCoModComercial = new string[] {""} ;
         P01FY3_n2221TCoModComercial = new bool[] {false} ;
         P01FY3_A1392TCoMes = new short[1] ;
         P01FY3_n1392TCoMes = new bool[] {false} ;
         P01FY3_A1391TCoAno = new short[1] ;
         P01FY3_n1391TCoAno = new bool[] {false} ;
         P01FY3_A1393TCoRUC = new string[] {""} ;
         P01FY3_n1393TCoRUC = new bool[] {false} ;
         P01FY3_A1695TCoSal = new string[] {""} ;
         P01FY3_n1695TCoSal = new bool[] {false} ;
         P01FY3_A1395TCoOrigem = new string[] {""} ;
         P01FY3_n1395TCoOrigem = new bool[] {false} ;
         P01FY3_A1397TCoCantidad = new string[] {""} ;
         P01FY3_n1397TCoCantidad = new bool[] {false} ;
         P01FY3_A1390TCoSequencial = new long[1] ;
         A1393TCoRUC = "";
         A1695TCoSal = "";
         A1395TCoOrigem = "";
         A1397TCoCantidad = "";
         AV48TCoRUC = "";
         AV34Salt = "";
         AV35DecryptedValue = "";
         AV18OrigemComprovante = "";
         AV41auxEmpRuc = "";
         P01FY4_A1575SocClaveSocio = new string[] {""} ;
         P01FY4_A1574SocSequencial = new long[1] ;
         P01FY4_A1577SocRazaoSocial = new string[] {""} ;
         AV11auxSocClaveSocio = "";
         AV43FacModComercial = "";
         A2219FacModComercial = "";
         A2218FacChaveParceiro = "";
         P01FY5_A2218FacChaveParceiro = new string[] {""} ;
         P01FY5_n2218FacChaveParceiro = new bool[] {false} ;
         P01FY5_A2219FacModComercial = new string[] {""} ;
         P01FY5_n2219FacModComercial = new bool[] {false} ;
         P01FY5_A1751FacMes = new short[1] ;
         P01FY5_A1750FacAno = new short[1] ;
         P01FY5_A1752FacRUC = new string[] {""} ;
         P01FY5_A1754FacOrigem = new string[] {""} ;
         P01FY5_A1755FacCantidad = new long[1] ;
         P01FY5_A1756FacDatosIntegros = new bool[] {false} ;
         P01FY5_A1714InsId = new Guid[] {Guid.Empty} ;
         P01FY5_A1749FacSeq = new long[1] ;
         A1752FacRUC = "";
         A1754FacOrigem = "";
         A1714InsId = Guid.Empty;
         AV47FacRUC = "";
         AV44auxInsId = Guid.Empty;
         P01FY6_A1727InsEmpStatus = new short[1] ;
         P01FY6_A1714InsId = new Guid[] {Guid.Empty} ;
         P01FY6_A1726InsEmpRUC = new string[] {""} ;
         A1726InsEmpRUC = "";
         P01FY7_A1714InsId = new Guid[] {Guid.Empty} ;
         P01FY7_A1758InsFchHorTarPerComEmitidos = new DateTime[] {DateTime.MinValue} ;
         P01FY7_n1758InsFchHorTarPerComEmitidos = new bool[] {false} ;
         P01FY7_A1717InsFchHorUltimaSincronizacion = new DateTime[] {DateTime.MinValue} ;
         A1758InsFchHorTarPerComEmitidos = (DateTime)(DateTime.MinValue);
         A1717InsFchHorUltimaSincronizacion = (DateTime)(DateTime.MinValue);
         P01FY8_A1EmpCodigo = new long[1] ;
         P01FY8_A2132EmpCasaPrincipal = new string[] {""} ;
         P01FY8_A156EmpRuc = new string[] {""} ;
         A2132EmpCasaPrincipal = "";
         A156EmpRuc = "";
         P01FY9_A1EmpCodigo = new long[1] ;
         P01FY9_A1580EmpModComercial = new long[1] ;
         P01FY9_n1580EmpModComercial = new bool[] {false} ;
         P01FY9_A169ProCodigo = new long[1] ;
         P01FY10_A1568ModComSequencial = new long[1] ;
         P01FY10_A1571ModComSigla = new string[] {""} ;
         A1571ModComSigla = "";
         P01FY11_A1571ModComSigla = new string[] {""} ;
         P01FY11_A1568ModComSequencial = new long[1] ;
         P01FY12_A1EmpCodigo = new long[1] ;
         P01FY12_A156EmpRuc = new string[] {""} ;
         P01FY12_A451EmpAmbiente = new short[1] ;
         P01FY12_A169ProCodigo = new long[1] ;
         P01FY13_A1726InsEmpRUC = new string[] {""} ;
         P01FY13_A1745InsSucAmbiente = new short[1] ;
         P01FY13_n1745InsSucAmbiente = new bool[] {false} ;
         P01FY13_A1714InsId = new Guid[] {Guid.Empty} ;
         P01FY13_A1735InsSucEmpCodigo = new long[1] ;
         // Each inner array is the list of output buffers for one cursor, in the same order as the
         // cursor numbers used in execute: P01FY2 is 0 and P01FY13 is 11. The columns inside each
         // array keep the same order as the copy statements in the loops.
         pr_default = new DataStoreProvider(context, new pnuc689__default(),
            new Object[][] {
                new Object[] {
               P01FY2_A1575SocClaveSocio, P01FY2_A1574SocSequencial, P01FY2_A1577SocRazaoSocial
               }
               , new Object[] {
               P01FY3_A2220TCoChaveParceiro, P01FY3_n2220TCoChaveParceiro, P01FY3_A2221TCoModComercial, P01FY3_n2221TCoModComercial, P01FY3_A1392TCoMes, P01FY3_n1392TCoMes, P01FY3_A1391TCoAno, P01FY3_n1391TCoAno, P01FY3_A1393TCoRUC, P01FY3_n1393TCoRUC,
               P01FY3_A1695TCoSal, P01FY3_n1695TCoSal, P01FY3_A1395TCoOrigem, P01FY3_n1395TCoOrigem, P01FY3_A1397TCoCantidad, P01FY3_n1397TCoCantidad,
               P01FY3_A1390TCoSequencial
               }
               , new Object[] {
               P01FY4_A1575SocClaveSocio, P01FY4_A1574SocSequencial, P01FY4_A1577SocRazaoSocial
               }
               , new Object[] {
               P01FY5_A2218FacChaveParceiro, P01FY5_n2218FacChaveParceiro, P01FY5_A2219FacModComercial, P01FY5_n2219FacModComercial, P01FY5_A1751FacMes, P01FY5_A1750FacAno, P01FY5_A1752FacRUC, P01FY5_A1754FacOrigem, P01FY5_A1755FacCantidad, P01FY5_A1756FacDatosIntegros,
               P01FY5_A1714InsId, P01FY5_A1749FacSeq
               }
               , new Object[] {
               P01FY6_A1727InsEmpStatus, P01FY6_A1714InsId, P01FY6_A1726InsEmpRUC
               }
               , new Object[] {
               P01FY7_A1714InsId, P01FY7_A1758InsFchHorTarPerComEmitidos, P01FY7_n1758InsFchHorTarPerComEmitidos, P01FY7_A1717InsFchHorUltimaSincronizacion
               }
               , new Object[] {
               P01FY8_A1EmpCodigo, P01FY8_A2132EmpCasaPrincipal, P01FY8_A156EmpRuc
               }
               , new Object[] {
               P01FY9_A1EmpCodigo, P01FY9_A1580EmpModComercial, P01FY9_n1580EmpModComercial, P01FY9_A169ProCodigo
               }
               , new Object[] {
               P01FY10_A1568ModComSequencial, P01FY10_A1571ModComSigla
               }
               , new Object[] {
               P01FY11_A1571ModComSigla, P01FY11_A1568ModComSequencial
               }
               , new Object[] {
               P01FY12_A1EmpCodigo, P01FY12_A156EmpRuc, P01FY12_A451EmpAmbiente, P01FY12_A169ProCodigo
               }
               , new Object[] {
               P01FY13_A1726InsEmpRUC, P01FY13_A1745InsSucAmbiente, P01FY13_n1745InsSucAmbiente, P01FY13_A1714InsId, P01FY13_A1735InsSucEmpCodigo
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8SDT_Filtro_PELNORA152_gxTpr_Ano ;
      private short AV8SDT_Filtro_PELNORA152_gxTpr_Mes ;
      private short A1391TCoAno ;
      private short A1392TCoMes ;
      private short A1750FacAno ;
      private short A1751FacMes ;
      private short A1727InsEmpStatus ;
      private short A451EmpAmbiente ;
      private short A1745InsSucAmbiente ;
      /// <summary>
      /// Filled by S121. They stay 0 when the matching sigla has no row.
      /// </summary>
      private long AV37ModComSequencialTAR ;
      private long AV38ModComSequencialTRF ;
      private long A1574SocSequencial ;
      private long AV8SDT_Filtro_PELNORA152_gxTpr_Filempmodcomercial ;
      private long A1390TCoSequencial ;
      private long AV36ModComSequencialLIC ;
      /// <summary>
      /// Running totals for the partner currently being processed. Both passes reset them before
      /// moving on to the next partner.
      /// </summary>
      private long AV29quantidadeEmitidos ;
      private long AV30quantidadeRecebidos ;
      private long AV31quantidadeReportes ;
      private long A1755FacCantidad ;
      private long A1749FacSeq ;
      private long A1EmpCodigo ;
      private long A1580EmpModComercial ;
      private long A169ProCodigo ;
      private long A1568ModComSequencial ;
      private long A1735InsSucEmpCodigo ;
      private string scmdbuf ;
      private string AV39TCoModComercial ;
      private string AV40ModComSigla ;
      private string A2221TCoModComercial ;
      private string A1393TCoRUC ;
      private string AV48TCoRUC ;
      private string AV41auxEmpRuc ;
      private string AV43FacModComercial ;
      private string A2219FacModComercial ;
      private string A1752FacRUC ;
      private string AV47FacRUC ;
      private string A1726InsEmpRUC ;
      private string A156EmpRuc ;
      private string A1571ModComSigla ;
      private DateTime A1758InsFchHorTarPerComEmitidos ;
      private DateTime A1717InsFchHorUltimaSincronizacion ;
      /// <summary>
      /// Set to signal an early stop. Each loop that sees it closes its open cursor and returns.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set to false only at the start of S111. S153 can turn it to true.
      /// </summary>
      private bool AV42isCasaPrincipalLicenciamiento ;
      private bool AV20isVerificaCasaPrincipal ;
      /// <summary>
      /// Null indicators filled together with the matching column values on each fetch.
      /// </summary>
      private bool n2220TCoChaveParceiro ;
      private bool n2221TCoModComercial ;
      private bool n1392TCoMes ;
      private bool n1391TCoAno ;
      private bool n1393TCoRUC ;
      private bool n1695TCoSal ;
      private bool n1395TCoOrigem ;
      private bool n1397TCoCantidad ;
      private bool AV46isProducao ;
      private bool AV26DadosIntegrosOrigem ;
      private bool AV12isNotSincronizada ;
      private bool AV16isNotSincronizadaAtual ;
      private bool AV17FacDatosIntegros ;
      private bool n2218FacChaveParceiro ;
      private bool n2219FacModComercial ;
      private bool A1756FacDatosIntegros ;
      private bool AV19isAtivo ;
      private bool n1758InsFchHorTarPerComEmitidos ;
      private bool n1580EmpModComercial ;
      private bool n1745InsSucAmbiente ;
      private string AV8SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ;
      private string A1575SocClaveSocio ;
      private string A1577SocRazaoSocial ;
      private string A2220TCoChaveParceiro ;
      private string A1695TCoSal ;
      private string A1395TCoOrigem ;
      private string A1397TCoCantidad ;
      private string AV34Salt ;
      private string AV35DecryptedValue ;
      private string AV18OrigemComprovante ;
      private string AV11auxSocClaveSocio ;
      private string A2218FacChaveParceiro ;
      private string A1754FacOrigem ;
      private string A2132EmpCasaPrincipal ;
      private Guid A1714InsId ;
      /// <summary>
      /// The installation id of the last Fac row read. It is used as the parameter for cursors 4
      /// and 5.
      /// </summary>
      private Guid AV44auxInsId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers bound to the cursors in initialize. The loops read slot 0 after each fetch.
      /// </summary>
      private string[] P01FY2_A1575SocClaveSocio ;
      private long[] P01FY2_A1574SocSequencial ;
      private string[] P01FY2_A1577SocRazaoSocial ;
      private string[] P01FY3_A2220TCoChaveParceiro ;
      private bool[] P01FY3_n2220TCoChaveParceiro ;
      private string[] P01FY3_A2221TCoModComercial ;
      private bool[] P01FY3_n2221TCoModComercial ;
      private short[] P01FY3_A1392TCoMes ;
      private bool[] P01FY3_n1392TCoMes ;
      private short[] P01FY3_A1391TCoAno ;
      private bool[] P01FY3_n1391TCoAno ;
      private string[] P01FY3_A1393TCoRUC ;
      private bool[] P01FY3_n1393TCoRUC ;
      private string[] P01FY3_A1695TCoSal ;
      private bool[] P01FY3_n1695TCoSal ;
      private string[] P01FY3_A1395TCoOrigem ;
      private bool[] P01FY3_n1395TCoOrigem ;
      private string[] P01FY3_A1397TCoCantidad ;
      private bool[] P01FY3_n1397TCoCantidad ;
      private long[] P01FY3_A1390TCoSequencial ;
      private string[] P01FY4_A1575SocClaveSocio ;
      private long[] P01FY4_A1574SocSequencial ;
      private string[] P01FY4_A1577SocRazaoSocial ;
      private string[] P01FY5_A2218FacChaveParceiro ;
      private bool[] P01FY5_n2218FacChaveParceiro ;
      private string[] P01FY5_A2219FacModComercial ;
      private bool[] P01FY5_n2219FacModComercial ;
      private short[] P01FY5_A1751FacMes ;
      private short[] P01FY5_A1750FacAno ;
      private string[] P01FY5_A1752FacRUC ;
      private string[] P01FY5_A1754FacOrigem ;
      private long[] P01FY5_A1755FacCantidad ;
      private bool[] P01FY5_A1756FacDatosIntegros ;
      private Guid[] P01FY5_A1714InsId ;
      private long[] P01FY5_A1749FacSeq ;
      private short[] P01FY6_A1727InsEmpStatus ;
      private Guid[] P01FY6_A1714InsId ;
      private string[] P01FY6_A1726InsEmpRUC ;
      private Guid[] P01FY7_A1714InsId ;
      private DateTime[] P01FY7_A1758InsFchHorTarPerComEmitidos ;
      private bool[] P01FY7_n1758InsFchHorTarPerComEmitidos ;
      private DateTime[] P01FY7_A1717InsFchHorUltimaSincronizacion ;
      private long[] P01FY8_A1EmpCodigo ;
      private string[] P01FY8_A2132EmpCasaPrincipal ;
      private string[] P01FY8_A156EmpRuc ;
      private long[] P01FY9_A1EmpCodigo ;
      private long[] P01FY9_A1580EmpModComercial ;
      private bool[] P01FY9_n1580EmpModComercial ;
      private long[] P01FY9_A169ProCodigo ;
      private long[] P01FY10_A1568ModComSequencial ;
      private string[] P01FY10_A1571ModComSigla ;
      private string[] P01FY11_A1571ModComSigla ;
      private long[] P01FY11_A1568ModComSequencial ;
      private long[] P01FY12_A1EmpCodigo ;
      private string[] P01FY12_A156EmpRuc ;
      private short[] P01FY12_A451EmpAmbiente ;
      private long[] P01FY12_A169ProCodigo ;
      private string[] P01FY13_A1726InsEmpRUC ;
      private short[] P01FY13_A1745InsSucAmbiente ;
      private bool[] P01FY13_n1745InsSucAmbiente ;
      private Guid[] P01FY13_A1714InsId ;
      private long[] P01FY13_A1735InsSucEmpCodigo ;
      private GXBaseCollection<SdtSDT_Franquicias_SDT_FranquiciasItem> aP1_SDT_Franquicias ;
      /// <summary>
      /// The result list. S111 replaces it with a new collection, and both passes append to it.
      /// </summary>
      private GXBaseCollection<SdtSDT_Franquicias_SDT_FranquiciasItem> AV9SDT_Franquicias ;
      private SdtSDT_Filtro_PELNORA152 AV8SDT_Filtro_PELNORA152 ;
      private SdtSDT_Franquicias_SDT_FranquiciasItem AV10SDT_Franquicias_Item ;
   }

}
