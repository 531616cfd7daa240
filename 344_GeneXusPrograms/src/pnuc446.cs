/*
 * Builds a per-company summary for a partner-key filter, a commercial-mode filter and a year and
 * month. The synchronous or queued entry point stores the filter, runs initialize to bind the
 * cursor buffers, and then executePrivate walks every Empresa row. For each company it finds the
 * qualifying company codes and branches, collects the partner names, and decrypts and sums the
 * counts stored in TipoCompEmp. It appends one result item per company that qualifies. Subroutines
 * S111 and S121 must run first, because the main loop compares each company's mode with the
 * sequentials they load and with the head-office flag they set.
 */
namespace GeneXus.Programs {
   using System;
   using System.Drawing.Printing;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   /// <summary>
   /// Procedure object whose fields carry all state between executePrivate and its subroutines, so
   /// one instance serves one run at a time.
   /// </summary>
   public class pnuc446 : GXProcedure {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections this instance opened.
      /// </summary>
      public pnuc446( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context, and IsMain = false leaves its connections
      /// open for the caller when cleanup runs.
      /// </summary>
      public pnuc446( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: stores the filter, binds the cursors through initialize, runs the query
      /// logic on this thread and hands back the collection that executePrivate built.
      /// </summary>
      public void execute( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                           out GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno )
      {
         this.AV32SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
         this.AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem", "") ;
         initialize();
         executePrivate();
         // Read after executePrivate, which replaces the collection created above, so the caller
         // receives the filled instance.
         aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno=this.AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno;
      }

      /// <summary>
      /// Function-style wrapper over execute that returns the result collection directly instead of
      /// through an out parameter.
      /// </summary>
      public GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> executeUdp( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 )
      {
         execute(aP0_SDT_Filtro_PELNORA152, out aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno);
         return AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno ;
      }

      /// <summary>
      /// Queued entry: prepares a separate instance that has its own context, copies the submit
      /// settings from this context, and runs it on a thread-pool thread, so the method returns
      /// before any query runs.
      /// </summary>
      public void executeSubmit( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                                 out GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno )
      {
         pnuc446 objpnuc446;
         objpnuc446 = new pnuc446();
         objpnuc446.AV32SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
         objpnuc446.AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem", "") ;
         objpnuc446.context.SetSubmitInitialConfig(context);
         objpnuc446.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the caller's
         // culture; the new instance travels as the state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc446);
         aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno=this.AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno;
      }

      /// <summary>
      /// Thread-pool callback: casts the state back to the procedure, runs it and writes any
      /// exception to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc446)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Main loop. It loads the mode sequentials, decides whether head offices must be checked,
      /// and then visits every Empresa row in P011P2 order. For each row it gathers company codes,
      /// filters them by partner key and mode, collects branch codes and partner names, and sums
      /// the decrypted counts for the requested year and month.
      /// </summary>
      void executePrivate( )
      {
         // Starts from an empty result list, so a rerun on the same instance does not keep items
         // from an earlier call.
         AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem", "") ;
         /* Execute user subroutine: 'OBTERMODCOMERCIAL' */
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'OBTERSEQEMPRESASULTIMOLICCP' */
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Using cursor P011P2 */
         pr_default.execute(0);
         // Status 101 ends every cursor loop in this file. P011P2 has no DISTINCT and no WHERE, so
         // every Empresa row is one outer pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P011P2_A156EmpRuc[0];
            A1286EmpStatus = P011P2_A1286EmpStatus[0];
            A810EmpRazSocial = P011P2_A810EmpRazSocial[0];
            // The company's RUT, name and status are copied into AV fields because later cursors
            // overwrite the A fields while this row is still being processed.
            OV16auxEmpStatus = AV16auxEmpStatus;
            AV18auxRUT = A156EmpRuc;
            AV12auxEmpRazaoSocial = A810EmpRazSocial;
            AV16auxEmpStatus = A1286EmpStatus;
            // Both lists belong to one outer pass and are cleared here so codes from the previous
            // company do not leak into this one.
            AV41EmpSucCodDGI.Clear();
            AV10auxEmpCodigos.Clear();
            /* Using cursor P011P3 */
            pr_default.execute(1, new Object[] {AV18auxRUT});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A156EmpRuc = P011P3_A156EmpRuc[0];
               A2132EmpCasaPrincipal = P011P3_A2132EmpCasaPrincipal[0];
               A1EmpCodigo = P011P3_A1EmpCodigo[0];
               // The head-office check runs only when S121 enabled it and this row's
               // EmpCasaPrincipal is "S". S131 then sets AV45isCasaPrincipalLicenciamiento for
               // that code.
               if ( ( StringUtil.StrCmp(A2132EmpCasaPrincipal, "S") == 0 ) && AV44isVerificarCasaPrincipal )
               {
                  AV43EmpCodCasaPrincipal = A1EmpCodigo;
                  /* Execute user subroutine: 'OPENQUERYCASAPRINCIPAL' */
                  S131 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     this.cleanup();
                     if (true) return;
                  }
               }
               // Every code under the RUT is kept, whether or not it is the head office.
               AV10auxEmpCodigos.Add(A1EmpCodigo, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // The partner-key list and the validity flag are reset per company. The flag turns
            // true only if at least one P011P4 row below passes the mode test.
            AV8auxChaveSocio.Clear();
            AV25isEmpCodigoValido = false;
            AV51GXV1 = 1;
            // Walks the collected company codes using a 1-based index, matching
            // GxSimpleCollection's indexing.
            while ( AV51GXV1 <= AV10auxEmpCodigos.Count )
            {
               AV11auxEmpCodigos_item = AV10auxEmpCodigos.GetNumeric(AV51GXV1);
               pr_default.dynParam(2, new Object[]{ new Object[]{
                                                    AV32SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
                                                    A508EmpChaveParceiro ,
                                                    A156EmpRuc ,
                                                    A451EmpAmbiente ,
                                                    AV11auxEmpCodigos_item ,
                                                    A1EmpCodigo } ,
                                                    new int[]{
                                                    7, 7, 7, 2, 4, 4
                                                    }
               });
               /* Using cursor P011P4 */
               pr_default.execute(2, new Object[] {AV11auxEmpCodigos_item, A156EmpRuc, AV32SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A451EmpAmbiente = P011P4_A451EmpAmbiente[0];
                  A508EmpChaveParceiro = P011P4_A508EmpChaveParceiro[0];
                  A1EmpCodigo = P011P4_A1EmpCodigo[0];
                  A1580EmpModComercial = P011P4_A1580EmpModComercial[0];
                  n1580EmpModComercial = P011P4_n1580EmpModComercial[0];
                  A169ProCodigo = P011P4_A169ProCodigo[0];
                  // && binds tighter than ||, so a row passes in three cases: its mode equals the
                  // filter mode; the filter equals the LIC sequential and the row's mode is null,
                  // 0 or equal to the filter; or the filter is 0. Example: filter 0 accepts every
                  // row, and with LIC = 1 and filter 1 a row whose mode is null also passes.
                  if ( ( (A1580EmpModComercial==AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial) || ( AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV38ModComSequencialLIC ) && ( ( (P011P4_n1580EmpModComercial[0]) || (A1580EmpModComercial==0) ) || ( A1580EmpModComercial == AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ) ) ) || ( 0 == AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ) )
                  {
                     AV25isEmpCodigoValido = true;
                     AV23isChaveParceiro = false;
                     AV53GXV2 = 1;
                     // Linear search that keeps AV8auxChaveSocio free of duplicates. For example,
                     // two rows with partner key "ABC1234" add it only once.
                     while ( AV53GXV2 <= AV8auxChaveSocio.Count )
                     {
                        AV9auxChaveSocio_item = (String)(AV8auxChaveSocio.Item(AV53GXV2));
                        if ( StringUtil.StrCmp(AV9auxChaveSocio_item, A508EmpChaveParceiro) == 0 )
                        {
                           AV23isChaveParceiro = true;
                           if (true) break;
                        }
                        AV53GXV2 = (int)(AV53GXV2+1);
                     }
                     if ( ! AV23isChaveParceiro )
                     {
                        AV8auxChaveSocio.Add(A508EmpChaveParceiro, 0);
                     }
                     /* Using cursor P011P5 */
                     pr_default.execute(3, new Object[] {AV11auxEmpCodigos_item});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A1EmpCodigo = P011P5_A1EmpCodigo[0];
                        A1687EmpSucCodDGI = P011P5_A1687EmpSucCodDGI[0];
                        A1691EmpSucSequencial = P011P5_A1691EmpSucSequencial[0];
                        AV41EmpSucCodDGI.Add(A1687EmpSucCodDGI, 0);
                        pr_default.readNext(3);
                     }
                     pr_default.close(3);
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               AV51GXV1 = (int)(AV51GXV1+1);
            }
            // Branch code 0 is always appended, so the count query below also runs for branch 0.
            // For example, found branches 3 and 5 give the list [3, 5, 0] and three P011P7
            // queries.
            AV41EmpSucCodDGI.Add(0, 0);
            // Companies with no qualifying P011P4 row are skipped entirely and add no item to the
            // result.
            if ( AV25isEmpCodigoValido )
            {
               AV26isFirst = true;
               AV19auxSocRazaoSocial = "";
               AV55GXV3 = 1;
               // Turns each distinct partner key into a name. AV26isFirst decides whether a
               // separator is needed, so keys "K1" and "K2" with names "A" and "B" give "A, B".
               while ( AV55GXV3 <= AV8auxChaveSocio.Count )
               {
                  AV9auxChaveSocio_item = (String)(AV8auxChaveSocio.Item(AV55GXV3));
                  /* Using cursor P011P6 */
                  pr_default.execute(4, new Object[] {AV9auxChaveSocio_item});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A1575SocClaveSocio = P011P6_A1575SocClaveSocio[0];
                     A1577SocRazaoSocial = P011P6_A1577SocRazaoSocial[0];
                     A1574SocSequencial = P011P6_A1574SocSequencial[0];
                     if ( AV26isFirst )
                     {
                        AV19auxSocRazaoSocial = A1577SocRazaoSocial;
                        AV26isFirst = false;
                     }
                     else
                     {
                        AV19auxSocRazaoSocial = AV19auxSocRazaoSocial + ", " + A1577SocRazaoSocial;
                     }
                     // Only the first Socio row per key is used, and a key with no Socio row adds
                     // nothing to the joined text.
                     if (true) break;
                  }
                  pr_default.close(4);
                  AV55GXV3 = (int)(AV55GXV3+1);
               }
               // The three totals restart at zero for each company and then accumulate across all
               // branch codes in AV41EmpSucCodDGI.
               AV28quantidadeEmitidos = 0;
               AV29quantidadeRecebidos = 0;
               AV30quantidadeReportes = 0;
               AV57GXV4 = 1;
               while ( AV57GXV4 <= AV41EmpSucCodDGI.Count )
               {
                  AV42EmpSucCodDGIaux = AV41EmpSucCodDGI.GetNumeric(AV57GXV4);
                  /* Using cursor P011P7 */
                  pr_default.execute(5, new Object[] {AV32SDT_Filtro_PELNORA152.gxTpr_Ano, AV32SDT_Filtro_PELNORA152.gxTpr_Mes, AV18auxRUT, AV42EmpSucCodDGIaux});
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A1394TCoCodDGISucursal = P011P7_A1394TCoCodDGISucursal[0];
                     n1394TCoCodDGISucursal = P011P7_n1394TCoCodDGISucursal[0];
                     A1393TCoRUC = P011P7_A1393TCoRUC[0];
                     n1393TCoRUC = P011P7_n1393TCoRUC[0];
                     A1392TCoMes = P011P7_A1392TCoMes[0];
                     n1392TCoMes = P011P7_n1392TCoMes[0];
                     A1391TCoAno = P011P7_A1391TCoAno[0];
                     n1391TCoAno = P011P7_n1391TCoAno[0];
                     A1695TCoSal = P011P7_A1695TCoSal[0];
                     n1695TCoSal = P011P7_n1695TCoSal[0];
                     A1395TCoOrigem = P011P7_A1395TCoOrigem[0];
                     n1395TCoOrigem = P011P7_n1395TCoOrigem[0];
                     A1397TCoCantidad = P011P7_A1397TCoCantidad[0];
                     n1397TCoCantidad = P011P7_n1397TCoCantidad[0];
                     A1390TCoSequencial = P011P7_A1390TCoSequencial[0];
                     // Each row carries its own salt, which is passed to every decrypt call for
                     // that row's origin and quantity columns.
                     AV31Salt = A1695TCoSal;
                     // pnuc397 returns the decrypted origin text in AV22DecryptedValue and a
                     // second flag in AV21DadosIntegrosOrigem; only the text is used to choose the
                     // branch below.
                     new pnuc397(context ).gxep_sdecrypt( AV31Salt,  A1395TCoOrigem, out  AV22DecryptedValue, out  AV21DadosIntegrosOrigem) ;
                     AV27OrigemComprovante = AV22DecryptedValue;
                     if ( StringUtil.StrCmp(AV27OrigemComprovante, "E") == 0 )
                     {
                        new pnuc397(context ).gxep_sdecrypt( AV31Salt,  A1397TCoCantidad, out  AV22DecryptedValue, out  AV21DadosIntegrosOrigem) ;
                        // The decrypted quantity is parsed with "." as the decimal separator and
                        // the sum is cast back to long. For example, totals 10 and "5" become 15.
                        AV28quantidadeEmitidos = (long)(AV28quantidadeEmitidos+NumberUtil.Val( AV22DecryptedValue, "."));
                     }
                     if ( StringUtil.StrCmp(AV27OrigemComprovante, "R") == 0 )
                     {
                        // Origin "R" rows are left out whenever the head-office check marked the
                        // company as AV45isCasaPrincipalLicenciamiento.
                        if ( ! (AV45isCasaPrincipalLicenciamiento) )
                        {
                           new pnuc397(context ).gxep_sdecrypt( AV31Salt,  A1397TCoCantidad, out  AV22DecryptedValue, out  AV21DadosIntegrosOrigem) ;
                           AV29quantidadeRecebidos = (long)(AV29quantidadeRecebidos+NumberUtil.Val( AV22DecryptedValue, "."));
                        }
                     }
                     if ( StringUtil.StrCmp(AV27OrigemComprovante, "P") == 0 )
                     {
                        // Origin "P" rows count only when the filter's Iscontabilizarreporte field
                        // is exactly "S".
                        if ( StringUtil.StrCmp(AV32SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 )
                        {
                           new pnuc397(context ).gxep_sdecrypt( AV31Salt,  A1397TCoCantidad, out  AV22DecryptedValue, out  AV21DadosIntegrosOrigem) ;
                           AV30quantidadeReportes = (long)(AV30quantidadeReportes+NumberUtil.Val( AV22DecryptedValue, "."));
                        }
                     }
                     pr_default.readNext(5);
                  }
                  pr_default.close(5);
                  AV57GXV4 = (int)(AV57GXV4+1);
               }
               /* Execute user subroutine: 'DESCOBREATRIBUTOSRUT' */
               S141 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               // A fresh item is created for each company so earlier items already in the
               // collection are not changed.
               AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem(context);
               AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Socrazaosocial = AV19auxSocRazaoSocial;
               AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Rut = AV18auxRUT;
               AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Rutrazaosocial = AV12auxEmpRazaoSocial;
               AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Rutnomsucursal = AV46EmpNomSucursal;
               AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Estado = AV16auxEmpStatus;
               AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdemitidos = AV28quantidadeEmitidos;
               AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdrecebidos = AV29quantidadeRecebidos;
               AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdreportes = AV30quantidadeReportes;
               AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno.Add(AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item, 0);
            }
            // The outer cursor advances only after all nested cursors for this company have been
            // closed.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Runs after the last company, closing cursors and, for a standalone run, the
         // connections.
         this.cleanup();
      }

      /// <summary>
      /// Reads every ModalidadComercio row and records the sequentials whose sigla is "LIC", "TAR"
      /// or "TRF". A sigla with no row leaves its field at its default of 0.
      /// </summary>
      protected void S111( )
      {
         /* 'OBTERMODCOMERCIAL' Routine */
         /* Using cursor P011P8 */
         pr_default.execute(6);
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1571ModComSigla = P011P8_A1571ModComSigla[0];
            A1568ModComSequencial = P011P8_A1568ModComSequencial[0];
            if ( StringUtil.StrCmp(A1571ModComSigla, "LIC") == 0 )
            {
               AV38ModComSequencialLIC = A1568ModComSequencial;
            }
            if ( StringUtil.StrCmp(A1571ModComSigla, "TAR") == 0 )
            {
               AV39ModComSequencialTAR = A1568ModComSequencial;
            }
            if ( StringUtil.StrCmp(A1571ModComSigla, "TRF") == 0 )
            {
               AV40ModComSequencialTRF = A1568ModComSequencial;
            }
            pr_default.readNext(6);
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Enables the head-office check only when the filter mode is nonzero and equals the TAR or
      /// TRF sequential. The nonzero test stops a filter of 0 from matching a TAR or TRF value that
      /// S111 left at 0.
      /// </summary>
      protected void S121( )
      {
         /* 'OBTERSEQEMPRESASULTIMOLICCP' Routine */
         if ( (AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial != 0 ) && ( ( AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV39ModComSequencialTAR ) || ( AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV40ModComSequencialTRF ) ) )
         {
            AV44isVerificarCasaPrincipal = true;
         }
      }

      /// <summary>
      /// Looks up the head-office company code in P011P9 (TOP 1). It marks the company when that
      /// code's mode equals the LIC sequential, is 0, or is null. Otherwise the flag stays false
      /// after the reset.
      /// </summary>
      protected void S131( )
      {
         /* 'OPENQUERYCASAPRINCIPAL' Routine */
         AV45isCasaPrincipalLicenciamiento = false;
         /* Using cursor P011P9 */
         pr_default.execute(7, new Object[] {AV43EmpCodCasaPrincipal});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A1EmpCodigo = P011P9_A1EmpCodigo[0];
            A1580EmpModComercial = P011P9_A1580EmpModComercial[0];
            n1580EmpModComercial = P011P9_n1580EmpModComercial[0];
            A169ProCodigo = P011P9_A169ProCodigo[0];
            if ( ( A1580EmpModComercial == AV38ModComSequencialLIC ) || ( 0 == A1580EmpModComercial ) || ( (P011P9_n1580EmpModComercial[0]) || (A1580EmpModComercial==0) ) )
            {
               AV45isCasaPrincipalLicenciamiento = true;
               if (true) break;
            }
            pr_default.readNext(7);
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Finds the branch name for the current RUT. It first tries the row whose EmpRuc starts with
      /// the same 7 characters and whose EmpCasaPrincipal is "S". Only if none exists does it fall
      /// back to the first row with that exact RUT.
      /// </summary>
      protected void S141( )
      {
         /* 'DESCOBREATRIBUTOSRUT' Routine */
         AV61GXLvl198 = 0;
         /* Using cursor P011P10 */
         pr_default.execute(8, new Object[] {AV18auxRUT});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A2132EmpCasaPrincipal = P011P10_A2132EmpCasaPrincipal[0];
            A156EmpRuc = P011P10_A156EmpRuc[0];
            A563EmpNomSucursal = P011P10_A563EmpNomSucursal[0];
            A1EmpCodigo = P011P10_A1EmpCodigo[0];
            // AV61GXLvl198 records that the head-office query found a row, so the fallback query
            // is skipped.
            AV61GXLvl198 = 1;
            AV46EmpNomSucursal = A563EmpNomSucursal;
            if (true) break;
         }
         pr_default.close(8);
         // If neither query returns a row, AV46EmpNomSucursal is not assigned in this call.
         if ( AV61GXLvl198 == 0 )
         {
            /* Using cursor P011P11 */
            pr_default.execute(9, new Object[] {AV18auxRUT});
            while ( (pr_default.getStatus(9) != 101) )
            {
               A156EmpRuc = P011P11_A156EmpRuc[0];
               A563EmpNomSucursal = P011P11_A563EmpNomSucursal[0];
               A1EmpCodigo = P011P11_A1EmpCodigo[0];
               AV46EmpNomSucursal = A563EmpNomSucursal;
               if (true) break;
            }
            pr_default.close(9);
         }
      }

      /// <summary>
      /// Shared exit path for normal completion. Connections are closed only when this instance
      /// created its own context (IsMain), and then exitApplication is called.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         base.exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets every field to empty or default values and binds the one-element result buffers to
      /// the cursors. It must run before executePrivate, because pr_default is created here.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P011P2_A156EmpRuc = new string[] {""} ;
         P011P2_A1286EmpStatus = new short[1] ;
         P011P2_A810EmpRazSocial = new string[] {""} ;
         A156EmpRuc = "";
         A810EmpRazSocial = "";
         // The company status starts at 1, not 0, before any row has been read.
         AV16auxEmpStatus = 1;
         AV18auxRUT = "";
         AV12auxEmpRazaoSocial = "";
         AV41EmpSucCodDGI = new GxSimpleCollection<short>();
         AV10auxEmpCodigos = new GxSimpleCollection<long>();
         P011P3_A156EmpRuc = new string[] {""} ;
         P011P3_A2132EmpCasaPrincipal = new string[] {""} ;
         P011P3_A1EmpCodigo = new long[1] ;
         A2132EmpCasaPrincipal = "";
         AV8auxChaveSocio = new GxSimpleCollection<string>();
         A508EmpChaveParceiro = "";
         P011P4_A156EmpRuc = new string[] {""} ;
         P011P4_A451EmpAmbiente = new short[1] ;
         P011P4_A508EmpChaveParceiro = new string[] {""} ;
         P011P4_A1EmpCodigo = new long[1] ;
         P011P4_A1580EmpModComercial = new long[1] ;
         P011P4_n1580EmpModComercial = new bool[] {false} ;
         P011P4_A169ProCodigo = new long[1] ;
         AV9auxChaveSocio_item = "";
         P011P5_A1EmpCodigo = new long[1] ;
         P011P5_A1687EmpSucCodDGI = new short[1] ;
         P011P5_A1691EmpSucSequencial = new long[1] ;
         P011P6_A1575SocClaveSocio = new string[] {""} ;
         P011P6_A1577SocRazaoSocial = new string[] {""} ;
         P011P6_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         A1577SocRazaoSocial = "";
         AV19auxSocRazaoSocial = "";
         P011P7_A1394TCoCodDGISucursal = new short[1] ;
         P011P7_n1394TCoCodDGISucursal = new bool[] {false} ;
         P011P7_A1393TCoRUC = new string[] {""} ;
         P011P7_n1393TCoRUC = new bool[] {false} ;
         P011P7_A1392TCoMes = new short[1] ;
         P011P7_n1392TCoMes = new bool[] {false} ;
         P011P7_A1391TCoAno = new short[1] ;
         P011P7_n1391TCoAno = new bool[] {false} ;
         P011P7_A1695TCoSal = new string[] {""} ;
         P011P7_n1695TCoSal = new bool[] {false} ;
         P011P7_A1395TCoOrigem = new string[] {""} ;
         P011P7_n1395TCoOrigem = new bool[] {false} ;
         P011P7_A1397TCoCantidad = new string[] {""} ;
         P011P7_n1397TCoCantidad = new bool[] {false} ;
         P011P7_A1390TCoSequencial = new long[1] ;
         A1393TCoRUC = "";
         A1695TCoSal = "";
         A1395TCoOrigem = "";
         A1397TCoCantidad = "";
         AV31Salt = "";
         AV22DecryptedValue = "";
         AV27OrigemComprovante = "";
         AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem(context);
         AV46EmpNomSucursal = "";
         P011P8_A1571ModComSigla = new string[] {""} ;
         P011P8_A1568ModComSequencial = new long[1] ;
         A1571ModComSigla = "";
         P011P9_A1EmpCodigo = new long[1] ;
         P011P9_A1580EmpModComercial = new long[1] ;
         P011P9_n1580EmpModComercial = new bool[] {false} ;
         P011P9_A169ProCodigo = new long[1] ;
         P011P10_A2132EmpCasaPrincipal = new string[] {""} ;
         P011P10_A156EmpRuc = new string[] {""} ;
         P011P10_A563EmpNomSucursal = new string[] {""} ;
         P011P10_A1EmpCodigo = new long[1] ;
         A563EmpNomSucursal = "";
         P011P11_A156EmpRuc = new string[] {""} ;
         P011P11_A563EmpNomSucursal = new string[] {""} ;
         P011P11_A1EmpCodigo = new long[1] ;
         // The outer array is indexed by cursor number (0 to 9, matching pr_default.execute
         // calls). Each inner array's order must match the buf indexes written in
         // pnuc446__default.getResults.
         pr_default = new DataStoreProvider(context, new pnuc446__default(),
            new Object[][] {
                new Object[] {
               P011P2_A156EmpRuc, P011P2_A1286EmpStatus, P011P2_A810EmpRazSocial
               }
               , new Object[] {
               P011P3_A156EmpRuc, P011P3_A2132EmpCasaPrincipal, P011P3_A1EmpCodigo
               }
               , new Object[] {
               P011P4_A156EmpRuc, P011P4_A451EmpAmbiente, P011P4_A508EmpChaveParceiro, P011P4_A1EmpCodigo, P011P4_A1580EmpModComercial, P011P4_n1580EmpModComercial, P011P4_A169ProCodigo
               }
               , new Object[] {
               P011P5_A1EmpCodigo, P011P5_A1687EmpSucCodDGI, P011P5_A1691EmpSucSequencial
               }
               , new Object[] {
               P011P6_A1575SocClaveSocio, P011P6_A1577SocRazaoSocial, P011P6_A1574SocSequencial
               }
               , new Object[] {
               P011P7_A1394TCoCodDGISucursal, P011P7_n1394TCoCodDGISucursal, P011P7_A1393TCoRUC, P011P7_n1393TCoRUC, P011P7_A1392TCoMes, P011P7_n1392TCoMes, P011P7_A1391TCoAno, P011P7_n1391TCoAno, P011P7_A1695TCoSal, P011P7_n1695TCoSal,
               P011P7_A1395TCoOrigem, P011P7_n1395TCoOrigem, P011P7_A1397TCoCantidad, P011P7_n1397TCoCantidad, P011P7_A1390TCoSequencial
               }
               , new Object[] {
               P011P8_A1571ModComSigla, P011P8_A1568ModComSequencial
               }
               , new Object[] {
               P011P9_A1EmpCodigo, P011P9_A1580EmpModComercial, P011P9_n1580EmpModComercial, P011P9_A169ProCodigo
               }
               , new Object[] {
               P011P10_A2132EmpCasaPrincipal, P011P10_A156EmpRuc, P011P10_A563EmpNomSucursal, P011P10_A1EmpCodigo
               }
               , new Object[] {
               P011P11_A156EmpRuc, P011P11_A563EmpNomSucursal, P011P11_A1EmpCodigo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A1286EmpStatus ;
      private short OV16auxEmpStatus ;
      private short AV16auxEmpStatus ;
      private short A451EmpAmbiente ;
      private short A1687EmpSucCodDGI ;
      private short AV42EmpSucCodDGIaux ;
      private short A1394TCoCodDGISucursal ;
      private short A1392TCoMes ;
      private short A1391TCoAno ;
      /// <summary>
      /// Set to 1 by S141 when the head-office branch query returned a row.
      /// </summary>
      private short AV61GXLvl198 ;
      private int AV51GXV1 ;
      private int AV53GXV2 ;
      private int AV55GXV3 ;
      private int AV57GXV4 ;
      private long A1EmpCodigo ;
      private long AV43EmpCodCasaPrincipal ;
      private long AV11auxEmpCodigos_item ;
      private long A1580EmpModComercial ;
      private long A169ProCodigo ;
      /// <summary>
      /// The mode sequentials loaded by S111. The LIC value feeds the mode test in the main loop
      /// and in S131, and TAR and TRF feed S121.
      /// </summary>
      private long AV38ModComSequencialLIC ;
      private long A1691EmpSucSequencial ;
      private long A1574SocSequencial ;
      private long AV28quantidadeEmitidos ;
      private long AV29quantidadeRecebidos ;
      private long AV30quantidadeReportes ;
      private long A1390TCoSequencial ;
      private long A1568ModComSequencial ;
      private long AV39ModComSequencialTAR ;
      private long AV40ModComSequencialTRF ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV18auxRUT ;
      private string A1393TCoRUC ;
      private string A1571ModComSigla ;
      private bool returnInSub ;
      /// <summary>
      /// Set only by S121. It decides whether S131 runs for head-office rows.
      /// </summary>
      private bool AV44isVerificarCasaPrincipal ;
      /// <summary>
      /// True once any P011P4 row for the current company passes the mode test. Only then is a
      /// result item added.
      /// </summary>
      private bool AV25isEmpCodigoValido ;
      private bool n1580EmpModComercial ;
      private bool AV23isChaveParceiro ;
      private bool AV26isFirst ;
      private bool n1394TCoCodDGISucursal ;
      private bool n1393TCoRUC ;
      private bool n1392TCoMes ;
      private bool n1391TCoAno ;
      private bool n1695TCoSal ;
      private bool n1395TCoOrigem ;
      private bool n1397TCoCantidad ;
      private bool AV21DadosIntegrosOrigem ;
      /// <summary>
      /// Set by S131. When true, it keeps origin "R" quantities out of the received total.
      /// </summary>
      private bool AV45isCasaPrincipalLicenciamiento ;
      private string A810EmpRazSocial ;
      private string AV12auxEmpRazaoSocial ;
      private string A2132EmpCasaPrincipal ;
      private string AV32SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ;
      private string A508EmpChaveParceiro ;
      private string AV9auxChaveSocio_item ;
      private string A1575SocClaveSocio ;
      private string A1577SocRazaoSocial ;
      private string AV19auxSocRazaoSocial ;
      private string A1695TCoSal ;
      private string A1395TCoOrigem ;
      private string A1397TCoCantidad ;
      private string AV31Salt ;
      private string AV22DecryptedValue ;
      private string AV27OrigemComprovante ;
      private string AV46EmpNomSucursal ;
      private string A563EmpNomSucursal ;
      /// <summary>
      /// Per-company DGI branch codes, each used as a P011P7 parameter, with 0 always appended
      /// last.
      /// </summary>
      private GxSimpleCollection<short> AV41EmpSucCodDGI ;
      /// <summary>
      /// All company codes that share the current RUT, gathered from P011P3.
      /// </summary>
      private GxSimpleCollection<long> AV10auxEmpCodigos ;
      /// <summary>
      /// Distinct partner keys from the qualifying P011P4 rows, later turned into the joined
      /// partner names.
      /// </summary>
      private GxSimpleCollection<string> AV8auxChaveSocio ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults overwrites with the current row of each cursor. The
      /// n-prefixed bool arrays hold the matching null flags.
      /// </summary>
      private string[] P011P2_A156EmpRuc ;
      private short[] P011P2_A1286EmpStatus ;
      private string[] P011P2_A810EmpRazSocial ;
      private string[] P011P3_A156EmpRuc ;
      private string[] P011P3_A2132EmpCasaPrincipal ;
      private long[] P011P3_A1EmpCodigo ;
      private string[] P011P4_A156EmpRuc ;
      private short[] P011P4_A451EmpAmbiente ;
      private string[] P011P4_A508EmpChaveParceiro ;
      private long[] P011P4_A1EmpCodigo ;
      private long[] P011P4_A1580EmpModComercial ;
      private bool[] P011P4_n1580EmpModComercial ;
      private long[] P011P4_A169ProCodigo ;
      private long[] P011P5_A1EmpCodigo ;
      private short[] P011P5_A1687EmpSucCodDGI ;
      private long[] P011P5_A1691EmpSucSequencial ;
      private string[] P011P6_A1575SocClaveSocio ;
      private string[] P011P6_A1577SocRazaoSocial ;
      private long[] P011P6_A1574SocSequencial ;
      private short[] P011P7_A1394TCoCodDGISucursal ;
      private bool[] P011P7_n1394TCoCodDGISucursal ;
      private string[] P011P7_A1393TCoRUC ;
      private bool[] P011P7_n1393TCoRUC ;
      private short[] P011P7_A1392TCoMes ;
      private bool[] P011P7_n1392TCoMes ;
      private short[] P011P7_A1391TCoAno ;
      private bool[] P011P7_n1391TCoAno ;
      private string[] P011P7_A1695TCoSal ;
      private bool[] P011P7_n1695TCoSal ;
      private string[] P011P7_A1395TCoOrigem ;
      private bool[] P011P7_n1395TCoOrigem ;
      private string[] P011P7_A1397TCoCantidad ;
      private bool[] P011P7_n1397TCoCantidad ;
      private long[] P011P7_A1390TCoSequencial ;
      private string[] P011P8_A1571ModComSigla ;
      private long[] P011P8_A1568ModComSequencial ;
      private long[] P011P9_A1EmpCodigo ;
      private long[] P011P9_A1580EmpModComercial ;
      private bool[] P011P9_n1580EmpModComercial ;
      private long[] P011P9_A169ProCodigo ;
      private string[] P011P10_A2132EmpCasaPrincipal ;
      private string[] P011P10_A156EmpRuc ;
      private string[] P011P10_A563EmpNomSucursal ;
      private long[] P011P10_A1EmpCodigo ;
      private string[] P011P11_A156EmpRuc ;
      private string[] P011P11_A563EmpNomSucursal ;
      private long[] P011P11_A1EmpCodigo ;
      private GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno ;
      private GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno ;
      private SdtSDT_Filtro_PELNORA152 AV32SDT_Filtro_PELNORA152 ;
      private SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item ;
   }

   /// <summary>
   /// Cursor helper for the procedure: defines the SQL and parameters of its ten cursors and copies
   /// each fetched row into the buffers bound in initialize.
   /// </summary>
   public class pnuc446__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the cursors in def order, so position n here is the cursor that
      /// pr_default.execute(n) opens.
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
         ,new ForEachCursor(def[9])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // The definitions are built only on first use. Later calls reuse the same array.
       if ( def == null )
       {
          Object[] prmP011P2;
          prmP011P2 = new Object[] {
          };
          Object[] prmP011P3;
          prmP011P3 = new Object[] {
          new ParDef("AV18auxRUT",GXType.NChar,7,0)
          };
          Object[] prmP011P4;
          prmP011P4 = new Object[] {
          new ParDef("AV11auxEmpCodigos_item",GXType.Int64,10,0) ,
          new ParDef("EmpRuc",GXType.NChar,7,0) ,
          new ParDef("AV32SDT_Filtro_PELNORA152__Socclavesocio",GXType.NChar,7,0)
          };
          Object[] prmP011P5;
          prmP011P5 = new Object[] {
          new ParDef("EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmP011P6;
          prmP011P6 = new Object[] {
          new ParDef("AV9auxChaveSocio_item",GXType.NChar,7,0)
          };
          Object[] prmP011P7;
          prmP011P7 = new Object[] {
          new ParDef("AV32SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
          new ParDef("AV32SDT_Filtro_PELNORA152__Mes",GXType.Int16,4,0) ,
          new ParDef("AV18auxRUT",GXType.NChar,7,0) ,
          new ParDef("AV42EmpSucCodDGIaux",GXType.Int16,4,0)
          };
          Object[] prmP011P8;
          prmP011P8 = new Object[] {
          };
          Object[] prmP011P9;
          prmP011P9 = new Object[] {
          new ParDef("AV43EmpCodCasaPrincipal",GXType.Int64,10,0)
          };
          Object[] prmP011P10;
          prmP011P10 = new Object[] {
          new ParDef("AV18auxRUT",GXType.NChar,7,0)
          };
          Object[] prmP011P11;
          prmP011P11 = new Object[] {
          new ParDef("AV18auxRUT",GXType.NChar,7,0)
          };
          // The order of the entries fixes the cursor numbers used throughout executePrivate. The
          // @ names in each statement are bound from the ParDef array passed alongside it.
          def= new CursorDef[] {
              new CursorDef("P011P2", "SELECT [EmpRuc], [EmpStatus], [EmpRazSocial] FROM [Empresa] WITH (NOLOCK) ORDER BY [EmpRazSocial], [EmpStatus], [EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP011P2,0,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P011P3", "SELECT [EmpRuc], [EmpCasaPrincipal], [EmpCodigo] FROM [Empresa] WITH (NOLOCK) WHERE [EmpRuc] = @AV18auxRUT ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP011P3,0,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P011P4", "SELECT TOP 50000 T1.[EmpRuc], T1.[EmpAmbiente], T1.[EmpChaveParceiro], T1.[EmpCodigo], T1.[EmpModComercial], T1.[ProCodigo] FROM ((((SELECT [SocClaveSocio], [SocCodigo] FROM [Socio] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV32SDT_Filtro_PELNORA152__Socclavesocio ) T2 INNER JOIN [SociosEmp] T3 WITH (NOLOCK) ON T3.[SocCodigo] = T2.[SocCodigo]) INNER JOIN [Empresa] T1 WITH (NOLOCK) ON T1.[EmpChaveParceiro] = T3.[EmpChaveParceiro]) INNER JOIN (SELECT [EmpCodigo] FROM [EmpresaSucursal] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11auxEmpCodigos_item ) T4 ON T4.[EmpCodigo] = T1.[EmpCodigo]) LEFT JOIN (SELECT [SocClaveSocio], [EmpRuc] FROM [SociosEmp] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ) T5 ON T5.[SocClaveSocio] = @AV32SDT_Filtro_PELNORA152__Socclavesocio ORDER BY T1.[EmpRuc], T1.[EmpCodigo], T3.[SocCodigo], T1.[EmpStatus], T1.[EmpAmbiente] ",true, GxErrorMask.GX_NOMASK, false, this,prmP011P4,50000,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P011P5", "SELECT [EmpCodigo], [EmpSucCodDGI], [EmpSucSequencial] FROM [EmpresaSucursal] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK, false, this,prmP011P5,100,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P011P6", "SELECT [SocClaveSocio], [SocRazaoSocial], [SocSequencial] FROM [Socio] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV9auxChaveSocio_item ORDER BY [SocClaveSocio] ",false, GxErrorMask.GX_NOMASK, false, this,prmP011P6,1,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P011P7", "SELECT [TCoCodDGISucursal], [TCoRUC], [TCoMes], [TCoAno], [TCoSal], [TCoOrigem], [TCoCantidad], [TCoSequencial] FROM [TipoCompEmp] WITH (NOLOCK) WHERE ([TCoAno] = @AV32SDT_Filtro_PELNORA152__Ano) AND ([TCoMes] = @AV32SDT_Filtro_PELNORA152__Mes) AND ([TCoRUC] = @AV18auxRUT) AND ([TCoCodDGISucursal] = @AV42EmpSucCodDGIaux) ORDER BY [TCoAno], [TCoMes], [TCoRUC], [TCoCodDGISucursal] ",false, GxErrorMask.GX_NOMASK, false, this,prmP011P7,100,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P011P8", "SELECT [ModComSigla], [ModComSequencial] FROM [ModalidadComercio] WITH (NOLOCK) ORDER BY [ModComSigla] ",true, GxErrorMask.GX_NOMASK, false, this,prmP011P8,0,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P011P9", "SELECT TOP 1 [EmpCodigo], [EmpModComercial], [ProCodigo] FROM [Empresa] WITH (NOLOCK) WHERE [EmpCodigo] = @AV43EmpCodCasaPrincipal ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK,true, this,prmP011P9,1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P011P10", "SELECT [EmpCasaPrincipal], [EmpRuc], [EmpNomSucursal], [EmpCodigo] FROM [Empresa] WITH (NOLOCK) WHERE (SUBSTRING([EmpRuc], 1, 7) = @AV18auxRUT) AND ([EmpCasaPrincipal] = 'S') ORDER BY [EmpCasaPrincipal] ",false, GxErrorMask.GX_NOMASK,true, this,prmP011P10,1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P011P11", "SELECT TOP 1 [EmpRuc], [EmpNomSucursal], [EmpCodigo] FROM [Empresa] WITH (NOLOCK) WHERE [EmpRuc] = @AV18auxRUT ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK,true, this,prmP011P11,1,GxCacheFrequency.OFF,true,true )
          };
       }
    }

    /// <summary>
    /// Called once per fetched row. The cursor argument picks the column layout, and each value
    /// lands in element 0 of the matching buf entry.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Each case returns right after filling its buffers. A cursor number outside 0 to 9 matches
       // no case and writes nothing.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 7);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 7);
                ((string[]) buf[1])[0] = rslt.getString(2, 2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // Column 5 is EmpModComercial. wasNull is read right after getLong, so the null flag
             // belongs to that same column.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 7);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 7);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((long[]) buf[6])[0] = rslt.getLong(6);
                return;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 7);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // TipoCompEmp row: each nullable column is followed by its wasNull flag. Salt, origin
             // and quantity are read as 15-character strings and decrypted later.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 7);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((short[]) buf[4])[0] = rslt.getShort(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((short[]) buf[6])[0] = rslt.getShort(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((string[]) buf[8])[0] = rslt.getString(5, 15);
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((string[]) buf[10])[0] = rslt.getString(6, 15);
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((string[]) buf[12])[0] = rslt.getString(7, 15);
                ((bool[]) buf[13])[0] = rslt.wasNull(7);
                ((long[]) buf[14])[0] = rslt.getLong(8);
                return;
             // ModalidadComercio row: a 3-character sigla and its sequential, read by S111.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // Head-office lookup for S131. The mode column's null flag lets the null case count
             // as licensed.
             case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
             // Head-office branch row for S141: a 2-character EmpCasaPrincipal, the RUT, a branch
             // name of up to 100 characters, and the code.
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 7);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
             case 9 :
                ((string[]) buf[0])[0] = rslt.getString(1, 7);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

 }

}
