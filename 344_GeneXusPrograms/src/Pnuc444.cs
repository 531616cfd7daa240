/*
 * Builds one result item for each partner row whose key equals the filter's partner key. Each item
 * holds the counts of emitted, received and reported vouchers for the filter's year and month. The
 * sequentials of the LIC, TAR and TRF commercial models are loaded first; they decide which of the
 * partner's companies qualify and whether main-house marking applies. Qualifying companies are
 * grouped by tax number, and each group collects branch DGI codes. Each (tax number, code) pair is
 * then queried in TransacaoComprovante, and the origin and quantity columns are decrypted with the
 * row's salt before being totalled. Cursors run by index through pr_default, and their one-element
 * buffers are wired in initialize and filled by pnuc444__default.getResults, so cursor index,
 * buffer order and column order must stay aligned.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Linq;
namespace GeneXus.Programs {
   /// <summary>
   /// Callers construct this procedure and call execute, executeUdp or executeSubmit. Every
   /// intermediate value (counters, groups, row buffers) lives in instance fields, so a run's state
   /// stays on the object until cleanup.
   /// </summary>
   public class pnuc444 : GXProcedure {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores. IsMain true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public pnuc444( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context and
      /// connections, and IsMain false keeps cleanup from closing them.
      /// </summary>
      public pnuc444( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Main entry: stores the filter, wires the cursors in initialize and runs the report. The
      /// out parameter receives the collection ExecutePrivate filled, with one item per partner row
      /// read.
      /// </summary>
      public void execute( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                           out GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> aP1_SDT_Filtro_PELNORA152_Retorno )
      {
         this.AV23SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
         this.AV24SDT_Filtro_PELNORA152_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem>( context, "SDT_Filtro_PELNORA152_RetornoItem", "") ;
         // initialize must run before ExecutePrivate, because it creates pr_default and the buffer
         // arrays every cursor writes into.
         initialize();
         ExecutePrivate();
         aP1_SDT_Filtro_PELNORA152_Retorno=this.AV24SDT_Filtro_PELNORA152_Retorno;
      }

      /// <summary>
      /// Function-style wrapper: it runs execute into the aP1 field and returns the same collection
      /// that execute produced.
      /// </summary>
      public GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> executeUdp( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 )
      {
         execute(aP0_SDT_Filtro_PELNORA152, out aP1_SDT_Filtro_PELNORA152_Retorno);
         return AV24SDT_Filtro_PELNORA152_Retorno ;
      }

      /// <summary>
      /// Takes the same inputs as execute, but the run goes through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly. The out value is the collection as it stands when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                                 out GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> aP1_SDT_Filtro_PELNORA152_Retorno )
      {
         this.AV23SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
         this.AV24SDT_Filtro_PELNORA152_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem>( context, "SDT_Filtro_PELNORA152_RetornoItem", "") ;
         SubmitImpl();
         aP1_SDT_Filtro_PELNORA152_Retorno=this.AV24SDT_Filtro_PELNORA152_Retorno;
      }

      /// <summary>
      /// Loads the model sequentials, then handles each partner row in turn. For each partner it
      /// gathers its qualifying companies' branch codes by tax number, totals the decrypted voucher
      /// quantities for those codes, and appends one item.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The result is recreated here, so items from an earlier run on the same instance are
         // dropped.
         AV24SDT_Filtro_PELNORA152_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem>( context, "SDT_Filtro_PELNORA152_RetornoItem", "") ;
         // S121 must run first, because the LIC, TAR and TRF sequentials it sets are compared
         // below and inside S111.
         S121 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         // The main-house check is turned on only for a nonzero filter model that equals the TAR
         // or TRF sequential. If a sigla is absent from ModeloComercial, its sequential stays 0,
         // and the first test excludes a filter of 0, so an absent TAR or TRF cannot switch the
         // check on. Example: with TAR = 2, filter 2 turns it on and filter 0 never does.
         if ( !(0==AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial) && ( ( AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV31ModComSequencialTAR ) || ( AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV32ModComSequencialTRF ) ) )
         {
            AV35isVerificaCasaPrincipal = true;
         }
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV23SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
                                              A1575SocClaveSocio } ,
                                              new int[]{
                                              }
         });
         /* Using cursor P011M2 */
         pr_default.execute(0, new Object[] {AV23SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
         // Cursor 0 returns the partners whose key equals the filter's partner key. Status 101
         // marks the end of the rows, and every loop in this class reads with readNext until then.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1575SocClaveSocio = P011M2_A1575SocClaveSocio[0];
            A1574SocSequencial = P011M2_A1574SocSequencial[0];
            A1577SocRazaoSocial = P011M2_A1577SocRazaoSocial[0];
            // A new item is created for each partner, so values set here are not shared with items
            // already added to the result.
            AV25SDT_Filtro_PELNORA152_Retorno_Item = new SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem(context);
            AV25SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Socsequencial = A1574SocSequencial;
            AV25SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
            AV25SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Chaveparceiro = A1575SocClaveSocio;
            AV13EmpRuc.Clear();
            // Groups are rebuilt for every partner, so tax numbers and codes never carry over from
            // one partner to the next.
            AV27CodigosDGIporRUT.Clear();
            /* Using cursor P011M3 */
            pr_default.execute(1, new Object[] {A1575SocClaveSocio});
            // Cursor 1 lists the companies whose partner key equals this partner's key.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A508EmpChaveParceiro = P011M3_A508EmpChaveParceiro[0];
               A156EmpRuc = P011M3_A156EmpRuc[0];
               A451EmpAmbiente = P011M3_A451EmpAmbiente[0];
               A1580EmpModComercial = P011M3_A1580EmpModComercial[0];
               // The null flag is kept with the model because a null model qualifies under the LIC
               // filter below.
               n1580EmpModComercial = P011M3_n1580EmpModComercial[0];
               A1EmpCodigo = P011M3_A1EmpCodigo[0];
               A169ProCodigo = P011M3_A169ProCodigo[0];
               A156EmpRuc = P011M3_A156EmpRuc[0];
               // A company qualifies when its model equals the filter, or when the filter is 0,
               // which admits all companies. With the filter equal to the LIC sequential,
               // companies with a null or 0 model also qualify. Example: with LIC = 1 and filter
               // 1, models 1, 0 and null pass and model 3 fails; with filter 3, only model 3
               // passes.
               if ( ( A1580EmpModComercial == AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ) || ( ( AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV33ModComSequencialLIC ) && ( ( n1580EmpModComercial ) || ( A1580EmpModComercial ==0 ) || ( A1580EmpModComercial == AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ) ) ) || ( 0 == AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ) )
               {
                  // The code is copied to AV12 because cursors 2, 3 and 4 take it as their
                  // parameter while their rows overwrite A1EmpCodigo.
                  AV12empCodigo = A1EmpCodigo;
                  /* Using cursor P011M4 */
                  pr_default.execute(2, new Object[] {AV12empCodigo});
                  // Cursor 2 looks up the company by code in Empresa. The break at the end leaves
                  // after the first row, so the grouping below runs at most once per company, and
                  // not at all when no row is found.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A1EmpCodigo = P011M4_A1EmpCodigo[0];
                     AV8isExistente = false;
                     AV42GXV1 = 1;
                     // Groups are keyed by tax number (EmpRuc), and the collection is read
                     // 1-based. A company whose tax number already has a group only appends the
                     // DGI code of its branch with sequential 0 (P011M5). The first company of a
                     // tax number instead contributes its branches with sequential above 0, plus a
                     // code 0. A code already in the group is not added again, so each code is
                     // queried and totalled once.
                     while ( AV42GXV1 <= AV27CodigosDGIporRUT.Count )
                     {
                        // Each element is cast back to the group type, read at its 1-based
                        // position.
                        AV28CodigosDGIporRUT_RUC = ((SdtCodigosDGIporRUT_RUC)AV27CodigosDGIporRUT.Item(AV42GXV1));
                        if ( StringUtil.StrCmp(AV28CodigosDGIporRUT_RUC.gxTpr_Empruc, A156EmpRuc) == 0 )
                        {
                           AV8isExistente = true;
                           /* Using cursor P011M5 */
                           pr_default.execute(3, new Object[] {AV12empCodigo});
                           while ( (pr_default.getStatus(3) != 101) )
                           {
                              A1EmpCodigo = P011M5_A1EmpCodigo[0];
                              A1687EmpSucCodDGI = P011M5_A1687EmpSucCodDGI[0];
                              A1691EmpSucSequencial = P011M5_A1691EmpSucSequencial[0];
                              // IndexOf returns a 1-based position, or 0 when the code is absent.
                              // Example: for codes [5, 0], a row code of 5 gives 1 and nothing is
                              // added, while a row code of 7 gives 0 and 7 is appended.
                              if ( AV28CodigosDGIporRUT_RUC.gxTpr_Coddgi.IndexOf(A1687EmpSucCodDGI) == 0 )
                              {
                                 AV28CodigosDGIporRUT_RUC.gxTpr_Coddgi.Add(A1687EmpSucCodDGI, 0);
                              }
                              pr_default.readNext(3);
                           }
                           pr_default.close(3);
                           // A tax number can match only one group, since groups are created only
                           // when no match exists, so the search stops at the first match.
                           if (true) break;
                        }
                        AV42GXV1 = (int)(AV42GXV1+1);
                     }
                     if ( ! AV8isExistente )
                     {
                        // Starts a new group for a tax number not seen yet for this partner.
                        AV28CodigosDGIporRUT_RUC = new SdtCodigosDGIporRUT_RUC(context);
                        AV28CodigosDGIporRUT_RUC.gxTpr_Empruc = A156EmpRuc;
                        // Only when the TAR/TRF check is on, S111 may mark this group as a
                        // licensing main house. That mark later keeps the group's received
                        // vouchers out of the total.
                        if ( AV35isVerificaCasaPrincipal )
                        {
                           /* Execute user subroutine: 'VERIFICACASAPRINCIPAL' */
                           S111 ();
                           if ( returnInSub )
                           {
                              pr_default.close(2);
                              cleanup();
                              return;
                           }
                        }
                        /* Using cursor P011M6 */
                        pr_default.execute(4, new Object[] {AV12empCodigo});
                        while ( (pr_default.getStatus(4) != 101) )
                        {
                           A1EmpCodigo = P011M6_A1EmpCodigo[0];
                           A1687EmpSucCodDGI = P011M6_A1687EmpSucCodDGI[0];
                           A1691EmpSucSequencial = P011M6_A1691EmpSucSequencial[0];
                           AV28CodigosDGIporRUT_RUC.gxTpr_Coddgi.Add(A1687EmpSucCodDGI, 0);
                           pr_default.readNext(4);
                        }
                        pr_default.close(4);
                        // Code 0 is appended after the branch codes, so every new group also
                        // queries vouchers filed under branch code 0.
                        AV28CodigosDGIporRUT_RUC.gxTpr_Coddgi.Add(0, 0);
                        // The group is added only once its codes are complete. Later companies
                        // with the same tax number then find it in the search above.
                        AV27CodigosDGIporRUT.Add(AV28CodigosDGIporRUT_RUC, 0);
                     }
                     // Leaves the cursor 2 loop after its first row.
                     if (true) break;
                  }
                  pr_default.close(2);
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            AV44GXV2 = 1;
            // In the second phase, every code of every group of this partner is queried. Both
            // collections are read 1-based, so the counters start at 1 and run up to Count.
            while ( AV44GXV2 <= AV27CodigosDGIporRUT.Count )
            {
               AV28CodigosDGIporRUT_RUC = ((SdtCodigosDGIporRUT_RUC)AV27CodigosDGIporRUT.Item(AV44GXV2));
               AV45GXV3 = 1;
               while ( AV45GXV3 <= AV28CodigosDGIporRUT_RUC.gxTpr_Coddgi.Count )
               {
                  // Codes are read back as numbers and narrowed to short to match the Int16
                  // branch-code parameter of cursor 5.
                  AV29EmpSucCodDGI = (short)(AV28CodigosDGIporRUT_RUC.gxTpr_Coddgi.GetNumeric(AV45GXV3));
                  /* Using cursor P011M7 */
                  pr_default.execute(5, new Object[] {AV23SDT_Filtro_PELNORA152.gxTpr_Ano, AV23SDT_Filtro_PELNORA152.gxTpr_Mes, AV28CodigosDGIporRUT_RUC.gxTpr_Empruc, AV29EmpSucCodDGI});
                  // Cursor 5 returns the voucher rows of the filter's year and month for this tax
                  // number and branch code.
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A1394TCoCodDGISucursal = P011M7_A1394TCoCodDGISucursal[0];
                     n1394TCoCodDGISucursal = P011M7_n1394TCoCodDGISucursal[0];
                     A1393TCoRUC = P011M7_A1393TCoRUC[0];
                     n1393TCoRUC = P011M7_n1393TCoRUC[0];
                     A1392TCoMes = P011M7_A1392TCoMes[0];
                     n1392TCoMes = P011M7_n1392TCoMes[0];
                     A1391TCoAno = P011M7_A1391TCoAno[0];
                     n1391TCoAno = P011M7_n1391TCoAno[0];
                     A1695TCoSal = P011M7_A1695TCoSal[0];
                     n1695TCoSal = P011M7_n1695TCoSal[0];
                     A1395TCoOrigem = P011M7_A1395TCoOrigem[0];
                     n1395TCoOrigem = P011M7_n1395TCoOrigem[0];
                     A1397TCoCantidad = P011M7_A1397TCoCantidad[0];
                     n1397TCoCantidad = P011M7_n1397TCoCantidad[0];
                     A1390TCoSequencial = P011M7_A1390TCoSequencial[0];
                     // Each row carries its own salt, and origin and quantity are both decrypted
                     // with it through pnuc397. The second out value of that call is not consulted
                     // here.
                     AV19Salt = A1695TCoSal;
                     new pnuc397(context ).gxep_sdecrypt( AV19Salt, A1395TCoOrigem, out AV11DecryptedValue, out AV10DadosIntegrosOrigem) ;
                     AV15OrigemComprovante = AV11DecryptedValue;
                     // Origin "E" adds the decrypted quantity to the emitted total. NumberUtil.Val
                     // parses with "." as the decimal separator, and the sum is cast to long, so
                     // any fraction is dropped: 10 plus "3.7" gives 13.
                     if ( StringUtil.StrCmp(AV15OrigemComprovante, "E") == 0 )
                     {
                        new pnuc397(context ).gxep_sdecrypt( AV19Salt, A1397TCoCantidad, out AV11DecryptedValue, out AV10DadosIntegrosOrigem) ;
                        AV16quantidadeEmitidos = (long)(AV16quantidadeEmitidos+NumberUtil.Val( AV11DecryptedValue, "."));
                     }
                     // Received vouchers ("R") count only for groups that S111 did not mark as
                     // licensing main house. The emitted and report totals ignore that mark.
                     if ( ! AV28CodigosDGIporRUT_RUC.gxTpr_Iscasaprincipallicenciamiento )
                     {
                        if ( StringUtil.StrCmp(AV15OrigemComprovante, "R") == 0 )
                        {
                           new pnuc397(context ).gxep_sdecrypt( AV19Salt, A1397TCoCantidad, out AV11DecryptedValue, out AV10DadosIntegrosOrigem) ;
                           AV17quantidadeRecebidos = (long)(AV17quantidadeRecebidos+NumberUtil.Val( AV11DecryptedValue, "."));
                        }
                     }
                     // Report vouchers ("P") count only when the filter's Iscontabilizarreporte
                     // equals "S".
                     if ( ( StringUtil.StrCmp(AV15OrigemComprovante, "P") == 0 ) && ( StringUtil.StrCmp(AV23SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 ) )
                     {
                        new pnuc397(context ).gxep_sdecrypt( AV19Salt, A1397TCoCantidad, out AV11DecryptedValue, out AV10DadosIntegrosOrigem) ;
                        AV18quantidadeReportes = (long)(AV18quantidadeReportes+NumberUtil.Val( AV11DecryptedValue, "."));
                     }
                     pr_default.readNext(5);
                  }
                  pr_default.close(5);
                  AV45GXV3 = (int)(AV45GXV3+1);
               }
               AV44GXV2 = (int)(AV44GXV2+1);
            }
            // The three totals cover all groups and codes of this partner and are stored on its
            // item.
            AV25SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Qntdemitidos = AV16quantidadeEmitidos;
            AV25SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Qntdrecebidos = AV17quantidadeRecebidos;
            AV25SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Qntdreportes = AV18quantidadeReportes;
            AV24SDT_Filtro_PELNORA152_Retorno.Add(AV25SDT_Filtro_PELNORA152_Retorno_Item, 0);
            // The counters are fields and accumulate across rows, so they are reset here. Without
            // the reset, the next partner's totals would include this one's.
            AV16quantidadeEmitidos = 0;
            AV17quantidadeRecebidos = 0;
            AV18quantidadeReportes = 0;
            pr_default.readNext(0);
         }
         // All partners are done; cleanup closes the cursors and, for a standalone instance, the
         // connections.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// VERIFICACASAPRINCIPAL works on the group in AV28, which the caller has just created with
      /// its tax number set.
      /// </summary>
      protected void S111( )
      {
         /* 'VERIFICACASAPRINCIPAL' Routine */
         returnInSub = false;
         /* Using cursor P011M8 */
         pr_default.execute(6, new Object[] {AV28CodigosDGIporRUT_RUC.gxTpr_Empruc});
         // Cursor 6 finds companies with the group's tax number whose EmpCasaPrincipal contains
         // "SF". Only the first such company is examined, because of the break after the inner
         // loop.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1EmpCodigo = P011M8_A1EmpCodigo[0];
            A2132EmpCasaPrincipal = P011M8_A2132EmpCasaPrincipal[0];
            A156EmpRuc = P011M8_A156EmpRuc[0];
            /* Using cursor P011M9 */
            pr_default.execute(7, new Object[] {A1EmpCodigo});
            // Cursor 7 reads that company's commercial model from Dashboards.Empresa.
            while ( (pr_default.getStatus(7) != 101) )
            {
               A1580EmpModComercial = P011M9_A1580EmpModComercial[0];
               n1580EmpModComercial = P011M9_n1580EmpModComercial[0];
               A169ProCodigo = P011M9_A169ProCodigo[0];
               // The group is marked when that model is the LIC sequential, 0 or null, and the
               // first passing row ends the loop. If cursor 6 finds no company or no row passes,
               // the mark is left untouched.
               if ( ( A1580EmpModComercial == AV33ModComSequencialLIC ) || ( 0 == A1580EmpModComercial ) || ( P011M9_n1580EmpModComercial[0] ) || ( A1580EmpModComercial == 0 ) )
               {
                  AV28CodigosDGIporRUT_RUC.gxTpr_Iscasaprincipallicenciamiento = true;
                  if (true) break;
               }
               pr_default.readNext(7);
            }
            pr_default.close(7);
            if (true) break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// PCARREGARSEQUENCIAIS scans every commercial model and keeps the sequentials of the siglas
      /// LIC, TAR and TRF. If a sigla repeats, the last row read wins; an absent sigla leaves its
      /// field unchanged.
      /// </summary>
      protected void S121( )
      {
         /* 'PCARREGARSEQUENCIAIS' Routine */
         returnInSub = false;
         /* Using cursor P011M10 */
         pr_default.execute(8);
         while ( (pr_default.getStatus(8) != 101) )
         {
            A1571ModComSigla = P011M10_A1571ModComSigla[0];
            A1568ModComSequencial = P011M10_A1568ModComSequencial[0];
            if ( StringUtil.StrCmp(A1571ModComSigla, "LIC") == 0 )
            {
               AV33ModComSequencialLIC = A1568ModComSequencial;
            }
            if ( StringUtil.StrCmp(A1571ModComSigla, "TAR") == 0 )
            {
               AV31ModComSequencialTAR = A1568ModComSequencial;
            }
            if ( StringUtil.StrCmp(A1571ModComSigla, "TRF") == 0 )
            {
               AV32ModComSequencialTRF = A1568ModComSequencial;
            }
            pr_default.readNext(8);
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Closes all cursors. Connections are closed only by an instance that opened its own
      /// context.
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
      /// Allocates the result collection, the groups and the one-element buffers that getResults
      /// fills on each read. Each A field is then copied from its buffer after every read.
      /// </summary>
      public override void initialize( )
      {
         AV24SDT_Filtro_PELNORA152_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem>( context, "SDT_Filtro_PELNORA152_RetornoItem", "");
         A1575SocClaveSocio = "";
         P011M2_A1575SocClaveSocio = new string[] {""} ;
         P011M2_A1574SocSequencial = new long[1] ;
         P011M2_A1577SocRazaoSocial = new string[] {""} ;
         A1577SocRazaoSocial = "";
         AV25SDT_Filtro_PELNORA152_Retorno_Item = new SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem(context);
         AV13EmpRuc = new GxSimpleCollection<string>();
         AV27CodigosDGIporRUT = new GXBaseCollection<SdtCodigosDGIporRUT_RUC>( context, "RUC", "");
         P011M3_A508EmpChaveParceiro = new string[] {""} ;
         P011M3_A156EmpRuc = new string[] {""} ;
         P011M3_A451EmpAmbiente = new short[1] ;
         P011M3_A1580EmpModComercial = new long[1] ;
         P011M3_n1580EmpModComercial = new bool[] {false} ;
         P011M3_A1EmpCodigo = new long[1] ;
         P011M3_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         A156EmpRuc = "";
         P011M4_A1EmpCodigo = new long[1] ;
         AV28CodigosDGIporRUT_RUC = new SdtCodigosDGIporRUT_RUC(context);
         P011M5_A1EmpCodigo = new long[1] ;
         P011M5_A1687EmpSucCodDGI = new short[1] ;
         P011M5_A1691EmpSucSequencial = new long[1] ;
         P011M6_A1EmpCodigo = new long[1] ;
         P011M6_A1687EmpSucCodDGI = new short[1] ;
         P011M6_A1691EmpSucSequencial = new long[1] ;
         P011M7_A1394TCoCodDGISucursal = new short[1] ;
         P011M7_n1394TCoCodDGISucursal = new bool[] {false} ;
         P011M7_A1393TCoRUC = new string[] {""} ;
         P011M7_n1393TCoRUC = new bool[] {false} ;
         P011M7_A1392TCoMes = new short[1] ;
         P011M7_n1392TCoMes = new bool[] {false} ;
         P011M7_A1391TCoAno = new short[1] ;
         P011M7_n1391TCoAno = new bool[] {false} ;
         P011M7_A1695TCoSal = new string[] {""} ;
         P011M7_n1695TCoSal = new bool[] {false} ;
         P011M7_A1395TCoOrigem = new string[] {""} ;
         P011M7_n1395TCoOrigem = new bool[] {false} ;
         P011M7_A1397TCoCantidad = new string[] {""} ;
         P011M7_n1397TCoCantidad = new bool[] {false} ;
         P011M7_A1390TCoSequencial = new long[1] ;
         A1393TCoRUC = "";
         A1695TCoSal = "";
         A1395TCoOrigem = "";
         A1397TCoCantidad = "";
         AV19Salt = "";
         AV11DecryptedValue = "";
         AV15OrigemComprovante = "";
         P011M8_A1EmpCodigo = new long[1] ;
         P011M8_A2132EmpCasaPrincipal = new string[] {""} ;
         P011M8_A156EmpRuc = new string[] {""} ;
         A2132EmpCasaPrincipal = "";
         P011M9_A1EmpCodigo = new long[1] ;
         P011M9_A1580EmpModComercial = new long[1] ;
         P011M9_n1580EmpModComercial = new bool[] {false} ;
         P011M9_A169ProCodigo = new long[1] ;
         P011M10_A1571ModComSigla = new string[] {""} ;
         P011M10_A1568ModComSequencial = new long[1] ;
         A1571ModComSigla = "";
         // Buffer sets are listed in cursor order 0 to 8, and within a set in the order getResults
         // writes buf[i]. Adding a column means changing the SELECT, getResults and this list
         // together.
         pr_default = new DataStoreProvider(context, new pnuc444__default(),
            new Object[][] {
                new Object[] {
               P011M2_A1575SocClaveSocio, P011M2_A1574SocSequencial, P011M2_A1577SocRazaoSocial
               }
               , new Object[] {
               P011M3_A508EmpChaveParceiro, P011M3_A156EmpRuc, P011M3_A451EmpAmbiente, P011M3_A1580EmpModComercial, P011M3_n1580EmpModComercial, P011M3_A1EmpCodigo, P011M3_A169ProCodigo
               }
               , new Object[] {
               P011M4_A1EmpCodigo
               }
               , new Object[] {
               P011M5_A1EmpCodigo, P011M5_A1687EmpSucCodDGI, P011M5_A1691EmpSucSequencial
               }
               , new Object[] {
               P011M6_A1EmpCodigo, P011M6_A1687EmpSucCodDGI, P011M6_A1691EmpSucSequencial
               }
               , new Object[] {
               P011M7_A1394TCoCodDGISucursal, P011M7_n1394TCoCodDGISucursal, P011M7_A1393TCoRUC, P011M7_n1393TCoRUC, P011M7_A1392TCoMes, P011M7_n1392TCoMes, P011M7_A1391TCoAno, P011M7_n1391TCoAno, P011M7_A1695TCoSal, P011M7_n1695TCoSal,
               P011M7_A1395TCoOrigem, P011M7_n1395TCoOrigem, P011M7_A1397TCoCantidad, P011M7_n1397TCoCantidad, P011M7_A1390TCoSequencial
               }
               , new Object[] {
               P011M8_A1EmpCodigo, P011M8_A2132EmpCasaPrincipal, P011M8_A156EmpRuc
               }
               , new Object[] {
               P011M9_A1EmpCodigo, P011M9_A1580EmpModComercial, P011M9_n1580EmpModComercial, P011M9_A169ProCodigo
               }
               , new Object[] {
               P011M10_A1571ModComSigla, P011M10_A1568ModComSequencial
               }
            }
         );
      }

      private short A451EmpAmbiente ;
      private short A1687EmpSucCodDGI ;
      private short AV29EmpSucCodDGI ;
      private short A1394TCoCodDGISucursal ;
      private short A1392TCoMes ;
      private short A1391TCoAno ;
      /// <summary>
      /// Loop counters for the 1-based walks over groups (AV42, AV44) and over a group's codes
      /// (AV45).
      /// </summary>
      private int AV42GXV1 ;
      private int AV44GXV2 ;
      private int AV45GXV3 ;
      private long AV31ModComSequencialTAR ;
      private long AV32ModComSequencialTRF ;
      private long A1574SocSequencial ;
      private long A1580EmpModComercial ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long AV33ModComSequencialLIC ;
      private long AV12empCodigo ;
      private long A1691EmpSucSequencial ;
      private long A1390TCoSequencial ;
      /// <summary>
      /// Per-partner totals: zero at start and reset after each item is added.
      /// </summary>
      private long AV16quantidadeEmitidos ;
      private long AV17quantidadeRecebidos ;
      private long AV18quantidadeReportes ;
      private long A1568ModComSequencial ;
      private string A156EmpRuc ;
      private string A1393TCoRUC ;
      private string A1571ModComSigla ;
      private bool returnInSub ;
      /// <summary>
      /// Set when the filter model is TAR or TRF, and it makes new groups go through S111.
      /// </summary>
      private bool AV35isVerificaCasaPrincipal ;
      private bool n1580EmpModComercial ;
      private bool AV8isExistente ;
      private bool n1394TCoCodDGISucursal ;
      private bool n1393TCoRUC ;
      private bool n1392TCoMes ;
      private bool n1391TCoAno ;
      private bool n1695TCoSal ;
      private bool n1395TCoOrigem ;
      private bool n1397TCoCantidad ;
      private bool AV10DadosIntegrosOrigem ;
      private string AV23SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ;
      private string A1575SocClaveSocio ;
      private string A1577SocRazaoSocial ;
      private string A508EmpChaveParceiro ;
      private string A1695TCoSal ;
      private string A1395TCoOrigem ;
      private string A1397TCoCantidad ;
      private string AV19Salt ;
      private string AV11DecryptedValue ;
      private string AV15OrigemComprovante ;
      private string A2132EmpCasaPrincipal ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDT_Filtro_PELNORA152 AV23SDT_Filtro_PELNORA152 ;
      private GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> AV24SDT_Filtro_PELNORA152_Retorno ;
      /// <summary>
      /// Runs the cursors defined by pnuc444__default, addressed by their index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P011M2_A1575SocClaveSocio ;
      private long[] P011M2_A1574SocSequencial ;
      private string[] P011M2_A1577SocRazaoSocial ;
      private SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem AV25SDT_Filtro_PELNORA152_Retorno_Item ;
      private GxSimpleCollection<string> AV13EmpRuc ;
      /// <summary>
      /// Groups of the current partner, one per tax number, each holding its list of branch codes.
      /// </summary>
      private GXBaseCollection<SdtCodigosDGIporRUT_RUC> AV27CodigosDGIporRUT ;
      private string[] P011M3_A508EmpChaveParceiro ;
      private string[] P011M3_A156EmpRuc ;
      private short[] P011M3_A451EmpAmbiente ;
      private long[] P011M3_A1580EmpModComercial ;
      private bool[] P011M3_n1580EmpModComercial ;
      private long[] P011M3_A1EmpCodigo ;
      private long[] P011M3_A169ProCodigo ;
      private long[] P011M4_A1EmpCodigo ;
      private SdtCodigosDGIporRUT_RUC AV28CodigosDGIporRUT_RUC ;
      private long[] P011M5_A1EmpCodigo ;
      private short[] P011M5_A1687EmpSucCodDGI ;
      private long[] P011M5_A1691EmpSucSequencial ;
      private long[] P011M6_A1EmpCodigo ;
      private short[] P011M6_A1687EmpSucCodDGI ;
      private long[] P011M6_A1691EmpSucSequencial ;
      private short[] P011M7_A1394TCoCodDGISucursal ;
      private bool[] P011M7_n1394TCoCodDGISucursal ;
      private string[] P011M7_A1393TCoRUC ;
      private bool[] P011M7_n1393TCoRUC ;
      private short[] P011M7_A1392TCoMes ;
      private bool[] P011M7_n1392TCoMes ;
      private short[] P011M7_A1391TCoAno ;
      private bool[] P011M7_n1391TCoAno ;
      private string[] P011M7_A1695TCoSal ;
      private bool[] P011M7_n1695TCoSal ;
      private string[] P011M7_A1395TCoOrigem ;
      private bool[] P011M7_n1395TCoOrigem ;
      private string[] P011M7_A1397TCoCantidad ;
      private bool[] P011M7_n1397TCoCantidad ;
      private long[] P011M7_A1390TCoSequencial ;
      private long[] P011M8_A1EmpCodigo ;
      private string[] P011M8_A2132EmpCasaPrincipal ;
      private string[] P011M8_A156EmpRuc ;
      private long[] P011M9_A1EmpCodigo ;
      private long[] P011M9_A1580EmpModComercial ;
      private bool[] P011M9_n1580EmpModComercial ;
      private long[] P011M9_A169ProCodigo ;
      private string[] P011M10_A1571ModComSigla ;
      private long[] P011M10_A1568ModComSequencial ;
      private GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> aP1_SDT_Filtro_PELNORA152_Retorno ;
   }

   /// <summary>
   /// Cursor definitions and row reading for pnuc444. A cursor's position in def is the index used
   /// with pr_default.execute.
   /// </summary>
   public class pnuc444__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor per definition, in the same order as def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
       };
    }

    /// <summary>
    /// Static, so the definitions are shared by all instances of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built on the first getCursors call; later calls reuse the same array.
       if ( def == null )
       {
          Object[] prmP011M2;
          prmP011M2 = new Object[] {
          new ParDef("@AV23SDT_Filtro_PELNORA152__Socclavesocio",GXType.Char,35,0)
          };
          Object[] prmP011M3;
          prmP011M3 = new Object[] {
          new ParDef("@SocClaveSocio",GXType.Char,35,0)
          };
          Object[] prmP011M4;
          prmP011M4 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Int64,12,0)
          };
          Object[] prmP011M5;
          prmP011M5 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Int64,12,0)
          };
          Object[] prmP011M6;
          prmP011M6 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Int64,12,0)
          };
          Object[] prmP011M7;
          // The parameter order matches the values passed to cursor 5: year, month, tax number,
          // branch code.
          prmP011M7 = new Object[] {
          new ParDef("@AV23SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
          new ParDef("@AV23SDT_Filtro_PELNORA152__Mes",GXType.Int16,4,0) ,
          new ParDef("@AV28CodigosDGIporRUT_RUC__Empruc",GXType.Char,20,0) ,
          new ParDef("@AV29EmpSucCodDGI",GXType.Int16,4,0)
          };
          Object[] prmP011M8;
          prmP011M8 = new Object[] {
          new ParDef("@AV28CodigosDGIporRUT_RUC__Empruc",GXType.Char,20,0)
          };
          Object[] prmP011M9;
          prmP011M9 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Int64,12,0)
          };
          Object[] prmP011M10;
          prmP011M10 = new Object[] {
          };
          // Each definition pairs a cursor name and its SQL text with the ParDef array declared
          // above it.
          def = new CursorDef[] {
              new CursorDef("P011M2", "SELECT SocClaveSocio, SocSequencial, SocRazaoSocial FROM DashBoards.Socio WITH (NOLOCK) WHERE SocClaveSocio = ( @AV23SDT_Filtro_PELNORA152__Socclavesocio) ORDER BY SocClaveSocio ",true, GxErrorMask.GX_NOMASK, false, this,prmP011M2,0, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P011M3", "SELECT EmpChaveParceiro, EmpRuc, EmpAmbiente, EmpModComercial, EmpCodigo, ProCodigo FROM Dashboards.Empresa WITH (NOLOCK) WHERE EmpChaveParceiro = @SocClaveSocio ORDER BY EmpChaveParceiro ",true, GxErrorMask.GX_NOMASK, false, this,prmP011M3,0, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P011M4", "SELECT EmpCodigo FROM Empresa WITH (NOLOCK) WHERE EmpCodigo = @EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP011M4,0, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P011M5", "SELECT EmpCodigo, EmpSucCodDGI, EmpSucSequencial FROM EmpresaSucursal WITH (NOLOCK) WHERE EmpCodigo = @EmpCodigo and EmpSucSequencial = 0 ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP011M5,0, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P011M6", "SELECT EmpCodigo, EmpSucCodDGI, EmpSucSequencial FROM EmpresaSucursal WITH (NOLOCK) WHERE (EmpCodigo = @EmpCodigo) AND (EmpSucSequencial > 0) ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP011M6,0, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P011M7", "SELECT TCoCodDGISucursal, TCoRUC, TCoMes, TCoAno, TCoSal, TCoOrigem, TCoCantidad, TCoSequencial FROM TransacaoComprovante WITH (NOLOCK) WHERE ((TCoAno = @AV23SDT_Filtro_PELNORA152__Ano) AND (TCoMes = @AV23SDT_Filtro_PELNORA152__Mes)) AND (TCoRUC = @AV28CodigosDGIporRUT_RUC__Empruc) AND (TCoCodDGISucursal = @AV29EmpSucCodDGI) ORDER BY TCoRUC, TCoAno, TCoMes, TCoCodDGISucursal ",true, GxErrorMask.GX_NOMASK, false, this,prmP011M7,0, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P011M8", "SELECT EmpCodigo, EmpCasaPrincipal, EmpRuc FROM Empresa WITH (NOLOCK) WHERE (EmpRuc = @AV28CodigosDGIporRUT_RUC__Empruc) AND (EmpCasaPrincipal like '%SF%') ORDER BY EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmP011M8,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P011M9", "SELECT EmpCodigo, EmpModComercial, ProCodigo FROM Dashboards.Empresa WITH (NOLOCK) WHERE EmpCodigo = @EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP011M9,0, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P011M10", "SELECT ModComSigla, ModComSequencial FROM DashBoards.ModeloComercial WITH (NOLOCK) ORDER BY ModComSigla ",true, GxErrorMask.GX_NOMASK, false, this,prmP011M10,0, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into its buffers, using 1-based column indexes.
    /// Where a bool buffer follows a value, it holds wasNull for that column, and the procedure
    /// copies it into its n fields.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Partner row: key, sequential and name.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 35);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 35);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                ((long[]) buf[6])[0] = rslt.getLong(6);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // Voucher row: seven columns, each paired with its null flag, followed by the
             // sequential.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 20);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((short[]) buf[4])[0] = rslt.getShort(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((short[]) buf[6])[0] = rslt.getShort(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((string[]) buf[8])[0] = rslt.getString(5, 255);
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((string[]) buf[10])[0] = rslt.getString(6, 1);
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((string[]) buf[12])[0] = rslt.getString(7, 255);
                ((bool[]) buf[13])[0] = rslt.wasNull(7);
                ((long[]) buf[14])[0] = rslt.getLong(8);
                return;
             // EmpCasaPrincipal is read as varchar, unlike the fixed-length strings read
             // elsewhere.
             case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                return;
             case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
             // Commercial-model row: the three-character sigla and its sequential.
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

 }

}
