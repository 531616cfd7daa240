/*
 * Builds one result item for each partner row matched by the filter's partner key, with totals of
 * issued, received and (optionally) reported document quantities for the filtered year and month,
 * plus an activity flag and a synchronization state for the partner's installations. execute and
 * executeUdp do the work on the calling thread, while executeSubmit hands the same filter to a
 * second instance and runs it on a pool thread. executePrivate drives six cursors in nested order:
 * partners (0), one commercial-model code lookup (1), installation and RUC rows per partner (2),
 * invoice totals per installation and RUC pair (3), an activity check (4) and the sync timestamps
 * (5). The A… and P011O… fields are row buffers shared by initialize, which hands them to the data
 * store provider, and executePrivate, which reads them after each fetch, so initialize must run
 * before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Security;
using System.Data;
using GeneXus.Data;
using System.Web.Services;
using GeneXus.WebControls;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// All per-run state lives in fields rather than locals, so an instance should serve one run at
   /// a time; executeSubmit gives the background run its own instance.
   /// </summary>
   public class pnuc445 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and Default data store and sets IsMain, which
      /// makes cleanup close the connections when the run ends.
      /// </summary>
      public pnuc445( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank"  );
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc445( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously: stores the filter, wires the cursors in initialize, then runs the
      /// query loop. executePrivate replaces the collection created here with a new one, and the
      /// out value is read only after it returns, so the caller gets the filled collection.
      /// </summary>
      public void execute( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                           out GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Retorno )
      {
         this.AV17SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
         this.AV18SDT_Filtro_PELNORA152_InHouse_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_RetornoItem", "") ;
         initialize();
         executePrivate();
         aP1_SDT_Filtro_PELNORA152_InHouse_Retorno=this.AV18SDT_Filtro_PELNORA152_InHouse_Retorno;
      }

      /// <summary>
      /// Function-style wrapper over execute; the out argument lands in a field, and the same
      /// collection is returned.
      /// </summary>
      public GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem> executeUdp( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 )
      {
         execute(aP0_SDT_Filtro_PELNORA152, out aP1_SDT_Filtro_PELNORA152_InHouse_Retorno);
         return AV18SDT_Filtro_PELNORA152_InHouse_Retorno ;
      }

      /// <summary>
      /// Prepares a second instance that receives the same filter object and a context configured
      /// from this one through SetSubmitInitialConfig, then queues that instance's run on the
      /// thread pool and returns without waiting for it.
      /// </summary>
      public void executeSubmit( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                                 out GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Retorno )
      {
         pnuc445 objpnuc445;
         objpnuc445 = new pnuc445();
         objpnuc445.AV17SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
         objpnuc445.AV18SDT_Filtro_PELNORA152_InHouse_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_RetornoItem", "") ;
         objpnuc445.context.SetSubmitInitialConfig(context);
         objpnuc445.initialize();
         // The prepared instance is passed as the state object, and executePrivateCatch casts it
         // back before calling executePrivate.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc445);
         aP1_SDT_Filtro_PELNORA152_InHouse_Retorno=this.AV18SDT_Filtro_PELNORA152_InHouse_Retorno;
      }

      /// <summary>
      /// Runs on the pool thread; an exception is written to the event log and then rethrown, so it
      /// still leaves the work item.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc445)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// For each partner the accumulators are reset, the distinct installations and RUCs are
      /// collected, every installation is paired with every RUC for the totals and checks, and one
      /// item is appended; cleanup runs at the end.
      /// </summary>
      void executePrivate( )
      {
         AV18SDT_Filtro_PELNORA152_InHouse_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_RetornoItem", "");
         // dynParam for cursor 0 receives the filter's partner key before execute, which then
         // binds the same key as the cursor parameter.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV17SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
                                              A1575SocClaveSocio } ,
                                              new int[]{
                                              7, 7
                                              }
         });
         /* Using cursor P011O2 */
         pr_default.execute(0, new Object[] {AV17SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
         // Status 101 marks the end of the cursor; readNext at the bottom advances it, so each
         // pass of the loop body handles one partner row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1575SocClaveSocio = P011O2_A1575SocClaveSocio[0];
            A1574SocSequencial = P011O2_A1574SocSequencial[0];
            A1577SocRazaoSocial = P011O2_A1577SocRazaoSocial[0];
            // A new item per partner, so Isativo and Estado start from the item's defaults for
            // each partner.
            AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item = new SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem(context);
            AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Socsequencial = A1574SocSequencial;
            AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
            AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Chaveparceiro = A1575SocClaveSocio;
            AV10auxSocClaveSocio = A1575SocClaveSocio;
            // Reset per partner: the lists, the three totals and the out-of-date flag must not
            // carry over, or a partner would inherit the previous partner's installations and
            // counts.
            AV11InsIdLista.Clear();
            AV25RUCLista.Clear();
            AV14quantidadeEmitidos = 0;
            AV15quantidadeRecebidos = 0;
            AV16quantidadeReportes = 0;
            AV20isNotSincronizada = false;
            // With a non-zero commercial-model filter only the first matching row is read and its
            // code goes into AV21auxModComNome. When the filter is 0 the lookup is skipped and the
            // name keeps the value it already holds.
            if ( AV17SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial != 0 )
            {
               /* Using cursor P011O3 */
               pr_default.execute(1, new Object[] {AV17SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1568ModComSequencial = P011O3_A1568ModComSequencial[0];
                  A1571ModComSigla = P011O3_A1571ModComSigla[0];
                  AV21auxModComNome = A1571ModComSigla;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Closed even after the early break, so cursor 1 can be executed again for the next
               // partner.
               pr_default.close(1);
            }
            // dynParam for cursor 2 gets the model code, the partner key and the related row
            // buffers; execute then binds the partner key and the model code twice.
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV21auxModComNome ,
                                                 A1744InsSucModComSigla ,
                                                 A1743InsSucClaveSocio ,
                                                 AV10auxSocClaveSocio ,
                                                 A1745InsSucAmbiente } ,
                                                 new int[]{
                                                 7, 7, 10, 7, 10, 7, 2, 10
                                                 }
            });
            /* Using cursor P011O4 */
            pr_default.execute(2, new Object[] {AV10auxSocClaveSocio, AV21auxModComNome, AV21auxModComNome});
            // Collects the partner's distinct RUCs and installation ids as two separate lists;
            // which RUC came with which installation is not kept.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1744InsSucModComSigla = P011O4_A1744InsSucModComSigla[0];
               n1744InsSucModComSigla = P011O4_n1744InsSucModComSigla[0];
               A1745InsSucAmbiente = P011O4_A1745InsSucAmbiente[0];
               n1745InsSucAmbiente = P011O4_n1745InsSucAmbiente[0];
               A1743InsSucClaveSocio = P011O4_A1743InsSucClaveSocio[0];
               n1743InsSucClaveSocio = P011O4_n1743InsSucClaveSocio[0];
               A1726InsEmpRUC = P011O4_A1726InsEmpRUC[0];
               A1714InsId = P011O4_A1714InsId[0];
               A1735InsSucEmpCodigo = P011O4_A1735InsSucEmpCodigo[0];
               AV24isExistenteRUC = false;
               // A 1-based linear search, with the index running from 1 up to Count inclusive.
               // Example: rows with RUCs A, A, B leave the list as A, B.
               AV33GXV1 = 1;
               while ( AV33GXV1 <= AV25RUCLista.Count )
               {
                  AV26RUCLista_Item = AV25RUCLista.GetString(AV33GXV1);
                  if ( StringUtil.StrCmp(AV26RUCLista_Item, A1726InsEmpRUC) == 0 )
                  {
                     AV24isExistenteRUC = true;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  AV33GXV1 = (int)(AV33GXV1+1);
               }
               if ( ! AV24isExistenteRUC )
               {
                  AV25RUCLista.Add(A1726InsEmpRUC, 0);
               }
               // Same 1-based duplicate check for installation ids, so each installation appears
               // once even when it came with several RUCs.
               AV8isExistente = false;
               AV34GXV2 = 1;
               while ( AV34GXV2 <= AV11InsIdLista.Count )
               {
                  AV12InsIdLista_Item = (Guid)((Guid)AV11InsIdLista.Item(AV34GXV2));
                  if ( AV12InsIdLista_Item == A1714InsId )
                  {
                     AV8isExistente = true;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  AV34GXV2 = (int)(AV34GXV2+1);
               }
               if ( ! AV8isExistente )
               {
                  AV11InsIdLista.Add(A1714InsId, 0);
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // Per-partner state for the rating: AV23 records that a state 2 was set, and AV27
            // starts true and drops to false at the first invoice row not flagged intact.
            AV23isNotSincronizadaAtual = false;
            AV27FacDatosIntegros = true;
            AV35GXV3 = 1;
            // Every installation is paired with every collected RUC, so 2 installations and 3 RUCs
            // run cursor 3 six times and repeat the cursor 4 and 5 checks for each RUC of the same
            // installation.
            while ( AV35GXV3 <= AV11InsIdLista.Count )
            {
               AV12InsIdLista_Item = (Guid)((Guid)AV11InsIdLista.Item(AV35GXV3));
               AV36GXV4 = 1;
               while ( AV36GXV4 <= AV25RUCLista.Count )
               {
                  AV26RUCLista_Item = AV25RUCLista.GetString(AV36GXV4);
                  /* Using cursor P011O5 */
                  pr_default.execute(3, new Object[] {AV12InsIdLista_Item, AV17SDT_Filtro_PELNORA152.gxTpr_Ano, AV17SDT_Filtro_PELNORA152.gxTpr_Mes, AV26RUCLista_Item});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A1752FacRUC = P011O5_A1752FacRUC[0];
                     A1714InsId = P011O5_A1714InsId[0];
                     A1751FacMes = P011O5_A1751FacMes[0];
                     A1750FacAno = P011O5_A1750FacAno[0];
                     A1754FacOrigem = P011O5_A1754FacOrigem[0];
                     A1755FacCantidad = P011O5_A1755FacCantidad[0];
                     A1756FacDatosIntegros = P011O5_A1756FacDatosIntegros[0];
                     A1749FacSeq = P011O5_A1749FacSeq[0];
                     AV13OrigemComprovante = A1754FacOrigem;
                     // Origin E adds to issued, R to received, and P to reports only when the
                     // filter's Iscontabilizarreporte equals S; any other origin is ignored.
                     // Example: rows E 10, R 4, P 2 with the flag N give 10, 4 and 0.
                     if ( StringUtil.StrCmp(AV13OrigemComprovante, "E") == 0 )
                     {
                        AV14quantidadeEmitidos += (long)(A1755FacCantidad);
                     }
                     if ( StringUtil.StrCmp(AV13OrigemComprovante, "R") == 0 )
                     {
                        AV15quantidadeRecebidos += (long)(A1755FacCantidad);
                     }
                     if ( ( StringUtil.StrCmp(AV13OrigemComprovante, "P") == 0 ) && ( StringUtil.StrCmp(AV17SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 ) )
                     {
                        AV16quantidadeReportes += (long)(A1755FacCantidad);
                     }
                     // One row with the intact flag off is enough to mark the whole partner as N
                     // at the end.
                     if ( ! A1756FacDatosIntegros )
                     {
                        AV27FacDatosIntegros = false;
                     }
                     pr_default.readNext(3);
                  }
                  pr_default.close(3);
                  // Cursor 4 is read as For First: any row for the installation marks the item
                  // active, and nothing in this loop sets the item's flag back to false.
                  AV22isAtivo = false;
                  /* Using cursor P011O6 */
                  pr_default.execute(4, new Object[] {AV12InsIdLista_Item});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A1727InsEmpStatus = P011O6_A1727InsEmpStatus[0];
                     A1714InsId = P011O6_A1714InsId[0];
                     A1726InsEmpRUC = P011O6_A1726InsEmpRUC[0];
                     AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Isativo = true;
                     AV22isAtivo = true;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(4);
                  // The sync check runs only for an active installation and only while no
                  // installation of this partner has produced state 3; once AV20 is set, later
                  // pairs skip cursor 5 and Estado stays 3.
                  if ( AV22isAtivo )
                  {
                     if ( ! AV20isNotSincronizada )
                     {
                        /* Using cursor P011O7 */
                        pr_default.execute(5, new Object[] {AV12InsIdLista_Item});
                        while ( (pr_default.getStatus(5) != 101) )
                        {
                           // Only the first row of cursor 5 is used; every path through the body
                           // ends in a break.
                           A1714InsId = P011O7_A1714InsId[0];
                           A1758InsFchHorTarPerComEmitidos = P011O7_A1758InsFchHorTarPerComEmitidos[0];
                           n1758InsFchHorTarPerComEmitidos = P011O7_n1758InsFchHorTarPerComEmitidos[0];
                           A1717InsFchHorUltimaSincronizacion = P011O7_A1717InsFchHorUltimaSincronizacion[0];
                           // Year and month are compared together. For a filter of 2024/05, a
                           // last sync in 2024-03 gives state 3, and so does a sync in
                           // 2023-08.
                           if ( ( DateTimeUtil.Year( A1717InsFchHorUltimaSincronizacion) * 12 + DateTimeUtil.Month( A1717InsFchHorUltimaSincronizacion) < AV17SDT_Filtro_PELNORA152.gxTpr_Ano * 12 + AV17SDT_Filtro_PELNORA152.gxTpr_Mes ) || ( DateTimeUtil.Year( A1758InsFchHorTarPerComEmitidos) * 12 + DateTimeUtil.Month( A1758InsFchHorTarPerComEmitidos) < AV17SDT_Filtro_PELNORA152.gxTpr_Ano * 12 + AV17SDT_Filtro_PELNORA152.gxTpr_Mes ) )
                           {
                              // State 3 breaks out before the state 2 and 1 tests, and AV20 then
                              // blocks cursor 5 for the rest of this partner.
                              AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Estado = 3;
                              AV20isNotSincronizada = true;
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           // Reached only when neither timestamp is earlier than the filter. State
                           // 2 is set when either timestamp falls in the filtered month; for
                           // 2024/05 the key is 2024*12+5 = 24293, and a sync in 2024-05 matches.
                           // Since one timestamp then equals the key, the state 1 test below
                           // cannot also pass for that row.
                           if ( ! AV23isNotSincronizadaAtual )
                           {
                              if ( ( DateTimeUtil.Month( A1717InsFchHorUltimaSincronizacion) == AV17SDT_Filtro_PELNORA152.gxTpr_Mes ) && ( DateTimeUtil.Year( A1717InsFchHorUltimaSincronizacion) == AV17SDT_Filtro_PELNORA152.gxTpr_Ano ) || ( DateTimeUtil.Year( A1758InsFchHorTarPerComEmitidos) == AV17SDT_Filtro_PELNORA152.gxTpr_Ano ) && ( DateTimeUtil.Month( A1758InsFchHorTarPerComEmitidos) == AV17SDT_Filtro_PELNORA152.gxTpr_Mes ) )
                              {
                                 AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Estado = 2;
                                 AV23isNotSincronizadaAtual = true;
                              }
                              // State 1 needs both timestamps later than the filtered year and
                              // month. For 2024/05, syncs in 2024-07 give 1, and so do syncs in
                              // 2025-02.
                              if ( ( DateTimeUtil.Year( A1717InsFchHorUltimaSincronizacion) * 12 + DateTimeUtil.Month( A1717InsFchHorUltimaSincronizacion) > AV17SDT_Filtro_PELNORA152.gxTpr_Ano * 12 + AV17SDT_Filtro_PELNORA152.gxTpr_Mes ) && ( DateTimeUtil.Year( A1758InsFchHorTarPerComEmitidos) * 12 + DateTimeUtil.Month( A1758InsFchHorTarPerComEmitidos) > AV17SDT_Filtro_PELNORA152.gxTpr_Ano * 12 + AV17SDT_Filtro_PELNORA152.gxTpr_Mes ) )
                              {
                                 // State 1 does not set AV23, so a later installation can still
                                 // replace it with 2 or 3, giving the precedence 3 over 2 over 1;
                                 // without a cursor 5 row Estado is left unchanged.
                                 AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Estado = 1;
                              }
                           }
                           /* Exiting from a For First loop. */
                           if (true) break;
                        }
                        pr_default.close(5);
                     }
                  }
                  AV36GXV4 = (int)(AV36GXV4+1);
               }
               AV35GXV3 = (int)(AV35GXV3+1);
            }
            // Written once all pairs are processed, so the totals cover every installation and RUC
            // pair of the partner.
            AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Qntdemitidos = AV14quantidadeEmitidos;
            AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Qntdrecebidos = AV15quantidadeRecebidos;
            AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Qntdreportes = AV16quantidadeReportes;
            // S when no invoice row was found or every row found was intact, N otherwise.
            if ( ! AV27FacDatosIntegros )
            {
               AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Datosintegros = "N";
            }
            else
            {
               AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Datosintegros = "S";
            }
            // The next partner gets a new item at the top of the loop, so this one is not touched
            // after it is added.
            AV18SDT_Filtro_PELNORA152_InHouse_Retorno.Add(AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate; connections are closed only for the standalone
      /// instance, so a nested call leaves the caller's connections open.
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
      /// Must run before executePrivate: it creates the list objects and the one-element row
      /// buffers and hands the buffers to the DataStoreProvider.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         A1575SocClaveSocio = "";
         P011O2_A1575SocClaveSocio = new string[] {""} ;
         P011O2_A1574SocSequencial = new long[1] ;
         P011O2_A1577SocRazaoSocial = new string[] {""} ;
         A1577SocRazaoSocial = "";
         AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item = new SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem(context);
         AV10auxSocClaveSocio = "";
         AV11InsIdLista = new GxSimpleCollection<Guid>();
         AV25RUCLista = new GxSimpleCollection<string>();
         P011O3_A1568ModComSequencial = new long[1] ;
         P011O3_A1571ModComSigla = new string[] {""} ;
         A1571ModComSigla = "";
         AV21auxModComNome = "";
         A1744InsSucModComSigla = "";
         A1743InsSucClaveSocio = "";
         P011O4_A1744InsSucModComSigla = new string[] {""} ;
         P011O4_n1744InsSucModComSigla = new bool[] {false} ;
         P011O4_A1745InsSucAmbiente = new short[1] ;
         P011O4_n1745InsSucAmbiente = new bool[] {false} ;
         P011O4_A1743InsSucClaveSocio = new string[] {""} ;
         P011O4_n1743InsSucClaveSocio = new bool[] {false} ;
         P011O4_A1726InsEmpRUC = new string[] {""} ;
         P011O4_A1714InsId = new Guid[] {Guid.Empty} ;
         P011O4_A1735InsSucEmpCodigo = new long[1] ;
         A1726InsEmpRUC = "";
         A1714InsId = (Guid)(Guid.Empty);
         AV26RUCLista_Item = "";
         AV12InsIdLista_Item = (Guid)(Guid.Empty);
         P011O5_A1752FacRUC = new string[] {""} ;
         P011O5_A1714InsId = new Guid[] {Guid.Empty} ;
         P011O5_A1751FacMes = new short[1] ;
         P011O5_A1750FacAno = new short[1] ;
         P011O5_A1754FacOrigem = new string[] {""} ;
         P011O5_A1755FacCantidad = new long[1] ;
         P011O5_A1756FacDatosIntegros = new bool[] {false} ;
         P011O5_A1749FacSeq = new long[1] ;
         A1752FacRUC = "";
         A1754FacOrigem = "";
         AV13OrigemComprovante = "";
         P011O6_A1727InsEmpStatus = new short[1] ;
         P011O6_A1714InsId = new Guid[] {Guid.Empty} ;
         P011O6_A1726InsEmpRUC = new string[] {""} ;
         P011O7_A1714InsId = new Guid[] {Guid.Empty} ;
         P011O7_A1758InsFchHorTarPerComEmitidos = new DateTime[] {DateTime.MinValue} ;
         P011O7_n1758InsFchHorTarPerComEmitidos = new bool[] {false} ;
         P011O7_A1717InsFchHorUltimaSincronizacion = new DateTime[] {DateTime.MinValue} ;
         A1758InsFchHorTarPerComEmitidos = (DateTime)(DateTime.MinValue);
         A1717InsFchHorUltimaSincronizacion = (DateTime)(DateTime.MinValue);
         // Inner arrays follow cursor numbers 0 to 5, matching the indexes passed to execute,
         // readNext and close. executePrivate reads these same array objects at [0] after each
         // fetch, so they must not be replaced after this point.
         pr_default = new DataStoreProvider(context, new pnuc445__default(),
            new Object[][] {
                new Object[] {
               P011O2_A1575SocClaveSocio, P011O2_A1574SocSequencial, P011O2_A1577SocRazaoSocial
               }
               , new Object[] {
               P011O3_A1568ModComSequencial, P011O3_A1571ModComSigla
               }
               , new Object[] {
               P011O4_A1744InsSucModComSigla, P011O4_n1744InsSucModComSigla, P011O4_A1745InsSucAmbiente, P011O4_n1745InsSucAmbiente, P011O4_A1743InsSucClaveSocio, P011O4_n1743InsSucClaveSocio, P011O4_A1726InsEmpRUC, P011O4_A1714InsId, P011O4_A1735InsSucEmpCodigo
               }
               , new Object[] {
               P011O5_A1752FacRUC, P011O5_A1714InsId, P011O5_A1751FacMes, P011O5_A1750FacAno, P011O5_A1754FacOrigem, P011O5_A1755FacCantidad, P011O5_A1756FacDatosIntegros, P011O5_A1749FacSeq
               }
               , new Object[] {
               P011O6_A1727InsEmpStatus, P011O6_A1714InsId, P011O6_A1726InsEmpRUC
               }
               , new Object[] {
               P011O7_A1714InsId, P011O7_A1758InsFchHorTarPerComEmitidos, P011O7_n1758InsFchHorTarPerComEmitidos, P011O7_A1717InsFchHorUltimaSincronizacion
               }
            }
         );
         // Error code is reset before the run starts.
         context.Gx_err = 0;
      }

      private short A1745InsSucAmbiente ;
      private short A1751FacMes ;
      private short A1750FacAno ;
      private short A1727InsEmpStatus ;
      /// <summary>
      /// Indexes for the 1-based scans; the pairing loop uses its own two indexes, so the inner
      /// scan does not disturb the outer one.
      /// </summary>
      private int AV33GXV1 ;
      private int AV34GXV2 ;
      private int AV35GXV3 ;
      private int AV36GXV4 ;
      private long A1574SocSequencial ;
      /// <summary>
      /// Partner-wide totals, reset for each partner and summed across every installation and RUC
      /// pair.
      /// </summary>
      private long AV14quantidadeEmitidos ;
      private long AV15quantidadeRecebidos ;
      private long AV16quantidadeReportes ;
      private long A1568ModComSequencial ;
      private long A1735InsSucEmpCodigo ;
      private long A1755FacCantidad ;
      private long A1749FacSeq ;
      private string scmdbuf ;
      private string A1571ModComSigla ;
      private string A1744InsSucModComSigla ;
      private string A1726InsEmpRUC ;
      private string AV26RUCLista_Item ;
      private string A1752FacRUC ;
      private DateTime A1758InsFchHorTarPerComEmitidos ;
      private DateTime A1717InsFchHorUltimaSincronizacion ;
      /// <summary>
      /// Set once state 3 is found for a partner; stops further cursor 5 checks for that partner.
      /// </summary>
      private bool AV20isNotSincronizada ;
      private bool n1744InsSucModComSigla ;
      private bool n1745InsSucAmbiente ;
      private bool n1743InsSucClaveSocio ;
      private bool AV24isExistenteRUC ;
      private bool AV8isExistente ;
      /// <summary>
      /// Set when state 2 is found; stops later state 2 and state 1 assignments but not state 3.
      /// </summary>
      private bool AV23isNotSincronizadaAtual ;
      private bool AV27FacDatosIntegros ;
      private bool A1756FacDatosIntegros ;
      private bool AV22isAtivo ;
      private bool n1758InsFchHorTarPerComEmitidos ;
      private string AV17SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ;
      private string A1575SocClaveSocio ;
      private string A1577SocRazaoSocial ;
      private string AV10auxSocClaveSocio ;
      private string AV21auxModComNome ;
      private string A1743InsSucClaveSocio ;
      private string A1754FacOrigem ;
      private string AV13OrigemComprovante ;
      private Guid A1714InsId ;
      private Guid AV12InsIdLista_Item ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider fills on each fetch; executePrivate copies element 0
      /// into the matching A… fields.
      /// </summary>
      private string[] P011O2_A1575SocClaveSocio ;
      private long[] P011O2_A1574SocSequencial ;
      private string[] P011O2_A1577SocRazaoSocial ;
      private long[] P011O3_A1568ModComSequencial ;
      private string[] P011O3_A1571ModComSigla ;
      private string[] P011O4_A1744InsSucModComSigla ;
      private bool[] P011O4_n1744InsSucModComSigla ;
      private short[] P011O4_A1745InsSucAmbiente ;
      private bool[] P011O4_n1745InsSucAmbiente ;
      private string[] P011O4_A1743InsSucClaveSocio ;
      private bool[] P011O4_n1743InsSucClaveSocio ;
      private string[] P011O4_A1726InsEmpRUC ;
      private Guid[] P011O4_A1714InsId ;
      private long[] P011O4_A1735InsSucEmpCodigo ;
      private string[] P011O5_A1752FacRUC ;
      private Guid[] P011O5_A1714InsId ;
      private short[] P011O5_A1751FacMes ;
      private short[] P011O5_A1750FacAno ;
      private string[] P011O5_A1754FacOrigem ;
      private long[] P011O5_A1755FacCantidad ;
      private bool[] P011O5_A1756FacDatosIntegros ;
      private long[] P011O5_A1749FacSeq ;
      private short[] P011O6_A1727InsEmpStatus ;
      private Guid[] P011O6_A1714InsId ;
      private string[] P011O6_A1726InsEmpRUC ;
      private Guid[] P011O7_A1714InsId ;
      private DateTime[] P011O7_A1758InsFchHorTarPerComEmitidos ;
      private bool[] P011O7_n1758InsFchHorTarPerComEmitidos ;
      private DateTime[] P011O7_A1717InsFchHorUltimaSincronizacion ;
      private GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Retorno ;
      /// <summary>
      /// Distinct RUC and installation lists for the current partner, cleared at the start of each
      /// partner and consumed by the pairing loop.
      /// </summary>
      private GxSimpleCollection<string> AV25RUCLista ;
      private GxSimpleCollection<Guid> AV11InsIdLista ;
      private GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem> AV18SDT_Filtro_PELNORA152_InHouse_Retorno ;
      private SdtSDT_Filtro_PELNORA152 AV17SDT_Filtro_PELNORA152 ;
      private SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem AV19SDT_Filtro_PELNORA152_InHouse_Retorno_Item ;
   }
}
