/*
 * Builds a per-company summary list: for each row of cursor 0, it adds up emitted, received and
 * reported quantities for the filter's year and month, then adds one item with the company, branch
 * name, partner name, status and the three totals. execute stores the filter, initialize binds
 * one-element buffer arrays to nine cursors, and executePrivate first loads the mod comercial
 * sequence numbers (S111) and decides whether the casa principal check applies (S121). For each
 * company, S151 reads the filter's sigla and cursor 1 is opened with it. For each accepted count
 * row, S161 reads branch data and ambiente, S131 may set the licensing flag, and S171 reads the
 * partner name; S141 then fills the branch name. These routines pass their results through shared
 * instance fields, so they must run in this order.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Every cursor buffer and working value lives in an instance field, so runs that overlap need
   /// separate instances, as executeSubmit creates.
   /// </summary>
   public class pnuc697 : GXProcedure {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pnuc697( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain false leaves closing the connections to the
      /// caller.
      /// </summary>
      public pnuc697( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: initialize must run before executePrivate because it creates pr_default
      /// and the row buffers. The collection is handed back through the out parameter only after
      /// every company has been processed.
      /// </summary>
      public void execute( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                           out GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno )
      {
         this.AV32SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
         this.AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem", "");
         initialize();
         executePrivate();
         aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno=this.AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno;
      }

      /// <summary>
      /// Wraps execute so the result can be used as a return value; the field returned is the same
      /// collection the out parameter received.
      /// </summary>
      public GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> executeUdp( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 )
      {
         execute(aP0_SDT_Filtro_PELNORA152, out aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno);
         return AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno ;
      }

      /// <summary>
      /// Queues the run on a thread pool worker using a separate instance whose context takes its
      /// submit settings from this one; the method returns without waiting for the worker to
      /// finish.
      /// </summary>
      public void executeSubmit( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                                 out GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno )
      {
         pnuc697 objpnuc697;
         objpnuc697 = new pnuc697();
         objpnuc697.AV32SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
         objpnuc697.AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem", "");
         objpnuc697.context.SetSubmitInitialConfig(context);
         objpnuc697.initialize();
         // The new instance is passed as the state object, which executePrivateCatch casts back
         // before running it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc697);
         aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno=this.AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log, then rethrows it so the
      /// failure is not swallowed on the worker thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc697)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Main loop over cursor 0 (P01GE2). Unless a routine sets returnInSub, each company row
      /// yields exactly one result item, with all three counts at 0 when no count row is accepted.
      /// </summary>
      void executePrivate( )
      {
         // Starts from an empty collection, replacing the one the entry method created.
         AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem", "");
         // S111 must run first, because S121, S131 and the row check below compare against the
         // LIC, TAR and TRF sequences it loads.
         S111( ) ;
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // S121 runs once per run, before any company is read, because S161 relies on the flag it
         // sets.
         S121( ) ;
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         /* Using cursor P01GE2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P01GE2_A156EmpRuc[0];
            A1286EmpStatus = P01GE2_A1286EmpStatus[0];
            A810EmpRazSocial = P01GE2_A810EmpRazSocial[0];
            OV16auxEmpStatus = AV16auxEmpStatus;
            AV18auxRUT = A156EmpRuc;
            AV12auxEmpRazaoSocial = A810EmpRazSocial;
            AV16auxEmpStatus = A1286EmpStatus;
            // Counters are reset for each company so each item carries only that company's totals.
            AV28quantidadeEmitidos = 0;
            AV29quantidadeRecebidos = 0;
            AV30quantidadeReportes = 0;
            // S151 loads the sigla for the filter's mod comercial into AV47ModComSigla; if no row
            // matches, the field keeps its previous value, initially empty.
            S151( ) ;
            if ( returnInSub )
            {
               pr_default.close(0);
               this.cleanup();
               return;
            }
            // The sigla becomes the value that cursor 1 and the row check below compare with each
            // row's mod comercial column.
            AV48TcoModComercial = AV47ModComSigla;
            // dynParam hands the filter fields and current column values that shape the dynamic
            // count query to cursor 1. Cursor 1 is then executed with year, month, RUT, year and
            // month again, the sigla and the partner key as parameters.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ,
                                                 AV32SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
                                                 A2221TCoModComercial ,
                                                 AV48TcoModComercial ,
                                                 A2220TCoChaveParceiro ,
                                                 AV32SDT_Filtro_PELNORA152.gxTpr_Ano ,
                                                 AV32SDT_Filtro_PELNORA152.gxTpr_Mes ,
                                                 AV18auxRUT ,
                                                 A1391TCoAno ,
                                                 A1392TCoMes ,
                                                 A1393TCoRUC } ,
                                                 new int[]{
                                                 4, 7, 7, 10, 7, 7, 10, 2, 2, 7, 2, 10, 2, 10, 7, 10
                                                 }
            });
            /* Using cursor P01GE3 */
            pr_default.execute(1, new Object[] {AV32SDT_Filtro_PELNORA152.gxTpr_Ano, AV32SDT_Filtro_PELNORA152.gxTpr_Mes, AV18auxRUT, AV32SDT_Filtro_PELNORA152.gxTpr_Ano, AV32SDT_Filtro_PELNORA152.gxTpr_Mes, AV48TcoModComercial, AV32SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
            // Each count row is copied from its buffer into fields, together with the null
            // indicator of every nullable column.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A2220TCoChaveParceiro = P01GE3_A2220TCoChaveParceiro[0];
               n2220TCoChaveParceiro = P01GE3_n2220TCoChaveParceiro[0];
               A2221TCoModComercial = P01GE3_A2221TCoModComercial[0];
               n2221TCoModComercial = P01GE3_n2221TCoModComercial[0];
               A1393TCoRUC = P01GE3_A1393TCoRUC[0];
               n1393TCoRUC = P01GE3_n1393TCoRUC[0];
               A1392TCoMes = P01GE3_A1392TCoMes[0];
               n1392TCoMes = P01GE3_n1392TCoMes[0];
               A1391TCoAno = P01GE3_A1391TCoAno[0];
               n1391TCoAno = P01GE3_n1391TCoAno[0];
               A1394TCoCodDGISucursal = P01GE3_A1394TCoCodDGISucursal[0];
               n1394TCoCodDGISucursal = P01GE3_n1394TCoCodDGISucursal[0];
               A1695TCoSal = P01GE3_A1695TCoSal[0];
               n1695TCoSal = P01GE3_n1695TCoSal[0];
               A1395TCoOrigem = P01GE3_A1395TCoOrigem[0];
               n1395TCoOrigem = P01GE3_n1395TCoOrigem[0];
               A1397TCoCantidad = P01GE3_A1397TCoCantidad[0];
               n1397TCoCantidad = P01GE3_n1397TCoCantidad[0];
               A1390TCoSequencial = P01GE3_A1390TCoSequencial[0];
               // Because && binds tighter than ||, a row is accepted in three cases: its mod
               // comercial equals the sigla; or the filter equals the LIC sequence and the column
               // is null, blank after trimming, or equal to the sigla; or the filter is 0.
               // Example: a filter of 0 accepts every row cursor 1 returns, while a filter equal
               // to the TAR sequence, whose sigla is TAR, accepts only rows whose column is TAR.
               if ( ( StringUtil.StrCmp(A2221TCoModComercial, AV48TcoModComercial) == 0 ) || ( AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV38ModComSequencialLIC ) && ( ( P01GE3_n2221TCoModComercial[0] ) || ( String.IsNullOrEmpty(StringUtil.RTrim( A2221TCoModComercial)) ) || ( StringUtil.StrCmp(A2221TCoModComercial, AV48TcoModComercial) == 0 ) ) || ( 0 == AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ) )
               {
                  // S161 reads this row's branch, sets AV50EmpAmbiente and may run S131, so it
                  // must come before the ambiente test and before
                  // AV45isCasaPrincipalLicenciamiento is read.
                  AV49TcoCodDGISucursal = A1394TCoCodDGISucursal;
                  S161( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     this.cleanup();
                     return;
                  }
                  // Quantities are added only when the branch's ambiente is 3. S161 sets it to 0
                  // when no branch row matches, so such rows add nothing.
                  if ( AV50EmpAmbiente == 3 )
                  {
                     // The row's salt is passed to pnuc397.gxep_sdecrypt for each stored value.
                     // The origin is read first and decides which counter, if any, gets the
                     // quantity.
                     AV31Salt = A1695TCoSal;
                     new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV31Salt, A1395TCoOrigem, out  AV22DecryptedValue, out  AV21DadosIntegrosOrigem) ;
                     AV27OrigemComprovante = AV22DecryptedValue;
                     // Origin E adds to emitted. Example: quantities 5, 2 and 7.9 give 5, then 7,
                     // then (long)(7 + 7.9) = 14, because the cast drops the fractional part after
                     // each addition.
                     if ( StringUtil.StrCmp(AV27OrigemComprovante, "E") == 0 )
                     {
                        new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV31Salt, A1397TCoCantidad, out  AV22DecryptedValue, out  AV21DadosIntegrosOrigem) ;
                        AV28quantidadeEmitidos = (long)(AV28quantidadeEmitidos+NumberUtil.Val( AV22DecryptedValue, "."));
                     }
                     // Origin R adds to received only while S131 has not marked the casa principal
                     // as licensing.
                     if ( ( StringUtil.StrCmp(AV27OrigemComprovante, "R") == 0 ) && ! ( AV45isCasaPrincipalLicenciamiento ) )
                     {
                        new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV31Salt, A1397TCoCantidad, out  AV22DecryptedValue, out  AV21DadosIntegrosOrigem) ;
                        AV29quantidadeRecebidos = (long)(AV29quantidadeRecebidos+NumberUtil.Val( AV22DecryptedValue, "."));
                     }
                     // Origin P adds to reports only when the filter's Iscontabilizarreporte is S.
                     if ( ( StringUtil.StrCmp(AV27OrigemComprovante, "P") == 0 ) && ( StringUtil.StrCmp(AV32SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 ) )
                     {
                        new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV31Salt, A1397TCoCantidad, out  AV22DecryptedValue, out  AV21DadosIntegrosOrigem) ;
                        AV30quantidadeReportes = (long)(AV30quantidadeReportes+NumberUtil.Val( AV22DecryptedValue, "."));
                     }
                  }
                  // S171 runs for every accepted row, so the item's partner name comes from the
                  // partner key of the last accepted row that had a partner match.
                  AV51SocClaveSocio = A2220TCoChaveParceiro;
                  S171( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     this.cleanup();
                     return;
                  }
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // S141 sets the branch name for this company's RUT; it runs after cursor 1 is closed.
            S141( ) ;
            if ( returnInSub )
            {
               pr_default.close(0);
               this.cleanup();
               return;
            }
            // One item is built per company from the values gathered above and appended to the
            // result.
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
            pr_default.readNext(0);
         }
         // Cursor 0 is closed once all companies are read; cleanup then closes connections if
         // needed and ends the run through exitApplication.
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Scans every row of cursor 2 and keeps the sequence for siglas LIC, TAR and TRF. A sigla
      /// that appears more than once keeps the last row's sequence, and one that is absent leaves
      /// its field at 0.
      /// </summary>
      protected void S111( )
      {
         /* 'CARREGARCODIGOMODCOMERCIAIS' Routine */
         /* Using cursor P01GE4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1571ModComSigla = P01GE4_A1571ModComSigla[0];
            A1568ModComSequencial = P01GE4_A1568ModComSequencial[0];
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
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Turns the casa principal check on only when the filter's mod comercial is nonzero and
      /// equals the TAR or TRF sequence. The nonzero test keeps a filter of 0 from matching a TAR
      /// or TRF sequence left at 0 when S111 found no such row. The flag is never set to false
      /// here, so otherwise it keeps its bool default.
      /// </summary>
      protected void S121( )
      {
         /* 'SEARCHCASAPRINCIPAL' Routine */
         if ( ( AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial != 0 ) && ( ( AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV39ModComSequencialTAR ) || ( AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV40ModComSequencialTRF ) ) )
         {
            AV44isVerificarCasaPrincipal = true;
         }
      }

      /// <summary>
      /// Reads cursor 3 for AV43EmpCodCasaPrincipal, which S161 sets just before the call. The flag
      /// starts false and becomes true at the first row whose mod comercial is the LIC sequence, 0
      /// or null, and the loop stops there.
      /// </summary>
      protected void S131( )
      {
         /* 'GETCASAPRINCIPAL' Routine */
         AV45isCasaPrincipalLicenciamiento = false;
         /* Using cursor P01GE5 */
         pr_default.execute(3, new Object[] {AV43EmpCodCasaPrincipal});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1EmpCodigo = P01GE5_A1EmpCodigo[0];
            A1580EmpModComercial = P01GE5_A1580EmpModComercial[0];
            n1580EmpModComercial = P01GE5_n1580EmpModComercial[0];
            A169ProCodigo = P01GE5_A169ProCodigo[0];
            if ( ( A1580EmpModComercial == AV38ModComSequencialLIC ) || ( 0 == A1580EmpModComercial ) || P01GE5_n1580EmpModComercial[0] || ( A1580EmpModComercial == 0 ) )
            {
               AV45isCasaPrincipalLicenciamiento = true;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Takes the branch name from the first row of cursor 4 for the current RUT. AV58GXLvl114
      /// records whether any row was found, and only when none was does cursor 5 run with the same
      /// RUT as a fallback.
      /// </summary>
      protected void S141( )
      {
         /* 'TRATARDADOSEMPRESA' Routine */
         AV58GXLvl114 = 0;
         /* Using cursor P01GE6 */
         pr_default.execute(4, new Object[] {AV18auxRUT});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A2132EmpCasaPrincipal = P01GE6_A2132EmpCasaPrincipal[0];
            A156EmpRuc = P01GE6_A156EmpRuc[0];
            A563EmpNomSucursal = P01GE6_A563EmpNomSucursal[0];
            A1EmpCodigo = P01GE6_A1EmpCodigo[0];
            AV58GXLvl114 = 1;
            AV46EmpNomSucursal = A563EmpNomSucursal;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(4);
         if ( AV58GXLvl114 == 0 )
         {
            /* Using cursor P01GE7 */
            pr_default.execute(5, new Object[] {AV18auxRUT});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A156EmpRuc = P01GE7_A156EmpRuc[0];
               A563EmpNomSucursal = P01GE7_A563EmpNomSucursal[0];
               A1EmpCodigo = P01GE7_A1EmpCodigo[0];
               AV46EmpNomSucursal = A563EmpNomSucursal;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(5);
         }
      }

      /// <summary>
      /// Reads only the first row of cursor 6 for the filter's mod comercial and copies its sigla.
      /// </summary>
      protected void S151( )
      {
         /* 'CARREGARSIGLAMODCOMERCIAL' Routine */
         /* Using cursor P01GE8 */
         pr_default.execute(6, new Object[] {AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1568ModComSequencial = P01GE8_A1568ModComSequencial[0];
            A1571ModComSigla = P01GE8_A1571ModComSigla[0];
            AV47ModComSigla = A1571ModComSigla;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Uses only the first branch row that cursor 7 returns for the current RUT and the count
      /// row's DGI branch code; AV61GXLvl136 records whether one was found.
      /// </summary>
      protected void S161( )
      {
         /* 'TRATARDADOSSUCURSAL' Routine */
         AV61GXLvl136 = 0;
         // dynParam passes the branch code, the RUT and the current column values that shape
         // cursor 7's query; cursor 7 is then executed with the RUT and the branch code.
         pr_default.dynParam(7, new Object[]{ new Object[]{
                                              AV49TcoCodDGISucursal ,
                                              A157EmpCodDGISucursal ,
                                              A156EmpRuc ,
                                              AV18auxRUT ,
                                              A451EmpAmbiente } ,
                                              new int[]{
                                              2, 2, 10, 7, 7, 2
                                              }
         });
         /* Using cursor P01GE9 */
         pr_default.execute(7, new Object[] {AV18auxRUT, AV49TcoCodDGISucursal});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A451EmpAmbiente = P01GE9_A451EmpAmbiente[0];
            A156EmpRuc = P01GE9_A156EmpRuc[0];
            A157EmpCodDGISucursal = P01GE9_A157EmpCodDGISucursal[0];
            n157EmpCodDGISucursal = P01GE9_n157EmpCodDGISucursal[0];
            A2132EmpCasaPrincipal = P01GE9_A2132EmpCasaPrincipal[0];
            A1EmpCodigo = P01GE9_A1EmpCodigo[0];
            A169ProCodigo = P01GE9_A169ProCodigo[0];
            A156EmpRuc = P01GE9_A156EmpRuc[0];
            A157EmpCodDGISucursal = P01GE9_A157EmpCodDGISucursal[0];
            n157EmpCodDGISucursal = P01GE9_n157EmpCodDGISucursal[0];
            A2132EmpCasaPrincipal = P01GE9_A2132EmpCasaPrincipal[0];
            AV61GXLvl136 = 1;
            AV50EmpAmbiente = A451EmpAmbiente;
            // S131 runs only when the branch is marked S as casa principal and S121 enabled the
            // check, with this row's company code as its parameter.
            if ( ( StringUtil.StrCmp(A2132EmpCasaPrincipal, "S") == 0 ) && ( AV44isVerificarCasaPrincipal ) )
            {
               AV43EmpCodCasaPrincipal = A1EmpCodigo;
               S131( ) ;
               if ( returnInSub )
               {
                  pr_default.close(7);
                  returnInSub = true;
                  return;
               }
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(7);
         // With no branch row, ambiente is forced to 0 so the caller's test cannot reuse the value
         // from an earlier count row.
         if ( AV61GXLvl136 == 0 )
         {
            AV50EmpAmbiente = 0;
         }
      }

      /// <summary>
      /// Copies the partner name from the first row of cursor 8 for AV51SocClaveSocio; when there
      /// is no row, AV19auxSocRazaoSocial is left unchanged.
      /// </summary>
      protected void S171( )
      {
         /* 'TRATARDADOSSOCIO' Routine */
         /* Using cursor P01GE10 */
         pr_default.execute(8, new Object[] {AV51SocClaveSocio});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A1575SocClaveSocio = P01GE10_A1575SocClaveSocio[0];
            A1577SocRazaoSocial = P01GE10_A1577SocRazaoSocial[0];
            A1574SocSequencial = P01GE10_A1574SocSequencial[0];
            AV19auxSocRazaoSocial = A1577SocRazaoSocial;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Connections are closed only by a standalone instance, because a shared context belongs to
      /// the caller.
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
      /// Creates the one-element buffers each cursor fills per row and binds them to pr_default.
      /// The outer array must follow cursor indexes 0 to 8, and each inner array must follow its
      /// cursor's column order, or values land in the wrong fields.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01GE2_A156EmpRuc = new string[] {""} ;
         P01GE2_A1286EmpStatus = new short[1] ;
         P01GE2_A810EmpRazSocial = new string[] {""} ;
         A156EmpRuc = "";
         A810EmpRazSocial = "";
         // Status starts at 1 before any company row is read; each company row overwrites it.
         AV16auxEmpStatus = 1;
         AV18auxRUT = "";
         AV12auxEmpRazaoSocial = "";
         AV48TcoModComercial = "";
         AV47ModComSigla = "";
         A2221TCoModComercial = "";
         A2220TCoChaveParceiro = "";
         A1393TCoRUC = "";
         P01GE3_A2220TCoChaveParceiro = new String[] {""} ;
         P01GE3_n2220TCoChaveParceiro = new bool[] {false} ;
         P01GE3_A2221TCoModComercial = new String[] {""} ;
         P01GE3_n2221TCoModComercial = new bool[] {false} ;
         P01GE3_A1393TCoRUC = new String[] {""} ;
         P01GE3_n1393TCoRUC = new bool[] {false} ;
         P01GE3_A1392TCoMes = new short[1] ;
         P01GE3_n1392TCoMes = new bool[] {false} ;
         P01GE3_A1391TCoAno = new short[1] ;
         P01GE3_n1391TCoAno = new bool[] {false} ;
         P01GE3_A1394TCoCodDGISucursal = new short[1] ;
         P01GE3_n1394TCoCodDGISucursal = new bool[] {false} ;
         P01GE3_A1695TCoSal = new String[] {""} ;
         P01GE3_n1695TCoSal = new bool[] {false} ;
         P01GE3_A1395TCoOrigem = new String[] {""} ;
         P01GE3_n1395TCoOrigem = new bool[] {false} ;
         P01GE3_A1397TCoCantidad = new String[] {""} ;
         P01GE3_n1397TCoCantidad = new bool[] {false} ;
         P01GE3_A1390TCoSequencial = new long[1] ;
         A1695TCoSal = "";
         A1395TCoOrigem = "";
         A1397TCoCantidad = "";
         AV31Salt = "";
         AV22DecryptedValue = "";
         AV27OrigemComprovante = "";
         AV51SocClaveSocio = "";
         AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem(context);
         AV19auxSocRazaoSocial = "";
         AV46EmpNomSucursal = "";
         P01GE4_A1571ModComSigla = new String[] {""} ;
         P01GE4_A1568ModComSequencial = new long[1] ;
         A1571ModComSigla = "";
         P01GE5_A1EmpCodigo = new long[1] ;
         P01GE5_A1580EmpModComercial = new long[1] ;
         P01GE5_n1580EmpModComercial = new bool[] {false} ;
         P01GE5_A169ProCodigo = new long[1] ;
         P01GE6_A2132EmpCasaPrincipal = new String[] {""} ;
         P01GE6_A156EmpRuc = new String[] {""} ;
         P01GE6_A563EmpNomSucursal = new String[] {""} ;
         P01GE6_A1EmpCodigo = new long[1] ;
         A2132EmpCasaPrincipal = "";
         A563EmpNomSucursal = "";
         P01GE7_A156EmpRuc = new String[] {""} ;
         P01GE7_A563EmpNomSucursal = new String[] {""} ;
         P01GE7_A1EmpCodigo = new long[1] ;
         P01GE8_A1568ModComSequencial = new long[1] ;
         P01GE8_A1571ModComSigla = new String[] {""} ;
         P01GE9_A451EmpAmbiente = new short[1] ;
         P01GE9_A156EmpRuc = new String[] {""} ;
         P01GE9_A157EmpCodDGISucursal = new short[1] ;
         P01GE9_n157EmpCodDGISucursal = new bool[] {false} ;
         P01GE9_A2132EmpCasaPrincipal = new String[] {""} ;
         P01GE9_A1EmpCodigo = new long[1] ;
         P01GE9_A169ProCodigo = new long[1] ;
         P01GE10_A1575SocClaveSocio = new String[] {""} ;
         P01GE10_A1577SocRazaoSocial = new String[] {""} ;
         P01GE10_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         A1577SocRazaoSocial = "";
         // pnuc697__default supplies the cursor definitions that the provider runs by index.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc697__default(),
            new Object[][] {
                new Object[] {
               P01GE2_A156EmpRuc, P01GE2_A1286EmpStatus, P01GE2_A810EmpRazSocial
               }
               , new Object[] {
               P01GE3_A2220TCoChaveParceiro, P01GE3_n2220TCoChaveParceiro, P01GE3_A2221TCoModComercial, P01GE3_n2221TCoModComercial, P01GE3_A1393TCoRUC, P01GE3_n1393TCoRUC, P01GE3_A1392TCoMes, P01GE3_n1392TCoMes, P01GE3_A1391TCoAno, P01GE3_n1391TCoAno,
               P01GE3_A1394TCoCodDGISucursal, P01GE3_n1394TCoCodDGISucursal, P01GE3_A1695TCoSal, P01GE3_n1695TCoSal, P01GE3_A1395TCoOrigem, P01GE3_n1395TCoOrigem, P01GE3_A1397TCoCantidad, P01GE3_n1397TCoCantidad, P01GE3_A1390TCoSequencial
               }
               , new Object[] {
               P01GE4_A1571ModComSigla, P01GE4_A1568ModComSequencial
               }
               , new Object[] {
               P01GE5_A1EmpCodigo, P01GE5_A1580EmpModComercial, P01GE5_n1580EmpModComercial, P01GE5_A169ProCodigo
               }
               , new Object[] {
               P01GE6_A2132EmpCasaPrincipal, P01GE6_A156EmpRuc, P01GE6_A563EmpNomSucursal, P01GE6_A1EmpCodigo
               }
               , new Object[] {
               P01GE7_A156EmpRuc, P01GE7_A563EmpNomSucursal, P01GE7_A1EmpCodigo
               }
               , new Object[] {
               P01GE8_A1568ModComSequencial, P01GE8_A1571ModComSigla
               }
               , new Object[] {
               P01GE9_A451EmpAmbiente, P01GE9_A156EmpRuc, P01GE9_A157EmpCodDGISucursal, P01GE9_n157EmpCodDGISucursal, P01GE9_A2132EmpCasaPrincipal, P01GE9_A1EmpCodigo, P01GE9_A169ProCodigo
               }
               , new Object[] {
               P01GE10_A1575SocClaveSocio, P01GE10_A1577SocRazaoSocial, P01GE10_A1574SocSequencial
               }
            }
         );
         // Clears the context error code before the run starts.
         context.Gx_err = 0;
      }

      private short A1286EmpStatus ;
      private short OV16auxEmpStatus ;
      private short AV16auxEmpStatus ;
      private short AV32SDT_Filtro_PELNORA152_gxTpr_Ano ;
      private short AV32SDT_Filtro_PELNORA152_gxTpr_Mes ;
      private short A1391TCoAno ;
      private short A1392TCoMes ;
      private short A1394TCoCodDGISucursal ;
      private short AV49TcoCodDGISucursal ;
      /// <summary>
      /// Ambiente set by S161 for the current count row; it is 0 when no branch matched.
      /// </summary>
      private short AV50EmpAmbiente ;
      private short AV58GXLvl114 ;
      private short AV61GXLvl136 ;
      private short A157EmpCodDGISucursal ;
      private short A451EmpAmbiente ;
      /// <summary>
      /// Per-company totals, reset at the start of each company row and copied into its item.
      /// </summary>
      private long AV28quantidadeEmitidos ;
      private long AV29quantidadeRecebidos ;
      private long AV30quantidadeReportes ;
      private long AV32SDT_Filtro_PELNORA152_gxTpr_Filempmodcomercial ;
      private long A1390TCoSequencial ;
      /// <summary>
      /// Sequences loaded by S111; each stays 0 when its sigla was not found.
      /// </summary>
      private long AV38ModComSequencialLIC ;
      private long A1568ModComSequencial ;
      private long AV39ModComSequencialTAR ;
      private long AV40ModComSequencialTRF ;
      private long AV43EmpCodCasaPrincipal ;
      private long A1EmpCodigo ;
      private long A1580EmpModComercial ;
      private long A169ProCodigo ;
      private long A1574SocSequencial ;
      private String scmdbuf ;
      private String A156EmpRuc ;
      private String AV18auxRUT ;
      private String AV48TcoModComercial ;
      private String AV47ModComSigla ;
      private String A2221TCoModComercial ;
      private String A1393TCoRUC ;
      private String A1571ModComSigla ;
      /// <summary>
      /// Checked after each routine call; when it is true, the caller closes its open cursors and
      /// cleans up instead of continuing.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// These flags hold the null indicators read alongside each nullable column.
      /// </summary>
      private bool n2220TCoChaveParceiro ;
      private bool n2221TCoModComercial ;
      private bool n1393TCoRUC ;
      private bool n1392TCoMes ;
      private bool n1391TCoAno ;
      private bool n1394TCoCodDGISucursal ;
      private bool n1695TCoSal ;
      private bool n1395TCoOrigem ;
      private bool n1397TCoCantidad ;
      private bool AV21DadosIntegrosOrigem ;
      /// <summary>
      /// Set by S131; while it is true, origin R quantities are not added.
      /// </summary>
      private bool AV45isCasaPrincipalLicenciamiento ;
      /// <summary>
      /// Set by S121 once per run; decides whether S161 calls S131.
      /// </summary>
      private bool AV44isVerificarCasaPrincipal ;
      private bool n1580EmpModComercial ;
      private bool n157EmpCodDGISucursal ;
      private String A810EmpRazSocial ;
      private String AV12auxEmpRazaoSocial ;
      private String AV32SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ;
      private String A2220TCoChaveParceiro ;
      private String A1695TCoSal ;
      private String A1395TCoOrigem ;
      private String A1397TCoCantidad ;
      private String AV31Salt ;
      private String AV22DecryptedValue ;
      private String AV27OrigemComprovante ;
      private String AV51SocClaveSocio ;
      private String AV19auxSocRazaoSocial ;
      private String AV46EmpNomSucursal ;
      private String A2132EmpCasaPrincipal ;
      private String A563EmpNomSucursal ;
      private String A1575SocClaveSocio ;
      private String A1577SocRazaoSocial ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers: each array has one element, which the provider overwrites on every read.
      /// </summary>
      private String[] P01GE2_A156EmpRuc ;
      private short[] P01GE2_A1286EmpStatus ;
      private String[] P01GE2_A810EmpRazSocial ;
      private String[] P01GE3_A2220TCoChaveParceiro ;
      private bool[] P01GE3_n2220TCoChaveParceiro ;
      private String[] P01GE3_A2221TCoModComercial ;
      private bool[] P01GE3_n2221TCoModComercial ;
      private String[] P01GE3_A1393TCoRUC ;
      private bool[] P01GE3_n1393TCoRUC ;
      private short[] P01GE3_A1392TCoMes ;
      private bool[] P01GE3_n1392TCoMes ;
      private short[] P01GE3_A1391TCoAno ;
      private bool[] P01GE3_n1391TCoAno ;
      private short[] P01GE3_A1394TCoCodDGISucursal ;
      private bool[] P01GE3_n1394TCoCodDGISucursal ;
      private String[] P01GE3_A1695TCoSal ;
      private bool[] P01GE3_n1695TCoSal ;
      private String[] P01GE3_A1395TCoOrigem ;
      private bool[] P01GE3_n1395TCoOrigem ;
      private String[] P01GE3_A1397TCoCantidad ;
      private bool[] P01GE3_n1397TCoCantidad ;
      private long[] P01GE3_A1390TCoSequencial ;
      private String[] P01GE4_A1571ModComSigla ;
      private long[] P01GE4_A1568ModComSequencial ;
      private long[] P01GE5_A1EmpCodigo ;
      private long[] P01GE5_A1580EmpModComercial ;
      private bool[] P01GE5_n1580EmpModComercial ;
      private long[] P01GE5_A169ProCodigo ;
      private String[] P01GE6_A2132EmpCasaPrincipal ;
      private String[] P01GE6_A156EmpRuc ;
      private String[] P01GE6_A563EmpNomSucursal ;
      private long[] P01GE6_A1EmpCodigo ;
      private String[] P01GE7_A156EmpRuc ;
      private String[] P01GE7_A563EmpNomSucursal ;
      private long[] P01GE7_A1EmpCodigo ;
      private long[] P01GE8_A1568ModComSequencial ;
      private String[] P01GE8_A1571ModComSigla ;
      private short[] P01GE9_A451EmpAmbiente ;
      private String[] P01GE9_A156EmpRuc ;
      private short[] P01GE9_A157EmpCodDGISucursal ;
      private bool[] P01GE9_n157EmpCodDGISucursal ;
      private String[] P01GE9_A2132EmpCasaPrincipal ;
      private long[] P01GE9_A1EmpCodigo ;
      private long[] P01GE9_A169ProCodigo ;
      private String[] P01GE10_A1575SocClaveSocio ;
      private String[] P01GE10_A1577SocRazaoSocial ;
      private long[] P01GE10_A1574SocSequencial ;
      private GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno ;
      private GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno ;
      private SdtSDT_Filtro_PELNORA152 AV32SDT_Filtro_PELNORA152 ;
      private SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item ;
   }

}
