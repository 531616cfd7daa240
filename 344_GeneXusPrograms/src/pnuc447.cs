/*
 * Builds a per-company report from a filter object. For each company row read by cursor 0, it
 * gathers that company's branches through cursor 2, collects their distinct partner keys, joins
 * the matching partner names through cursor 3, and totals voucher quantities for the filter's year
 * and month through cursor 4. A company yields one result item only if it has at least one branch
 * row and at least one nonzero total. Callers use execute or executeUdp to run on the calling
 * thread, or executeSubmit to run a separate instance on the thread pool. All cursor columns
 * arrive through one-element arrays that initialize binds to the data store provider, so
 * initialize must run before executePrivate.
 */
using System;
using GeneXus.Mime;
using GeneXus.Procedure;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public class pnuc447 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and sets IsMain so
      /// that cleanup closes the connections this instance opened.
      /// </summary>
      public pnuc447( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when called from another program: reuses the caller's context and leaves IsMain
      /// false, so cleanup does not close the caller's connections.
      /// </summary>
      public pnuc447( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the report on the calling thread. The filter is kept in a field for executePrivate,
      /// the collection created here is replaced at the start of executePrivate, and the out
      /// parameter receives whatever collection the field holds once the run ends.
      /// </summary>
      public void execute( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                           out GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno )
      {
         this.AV21SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
         this.AV22SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem", "") ;
         initialize();
         executePrivate();
         aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno=this.AV22SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno;
      }

      /// <summary>
      /// Function-style wrapper: runs execute with the field
      /// aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno as the out target and returns the
      /// collection held in AV22SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno.
      /// </summary>
      public GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> executeUdp( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 )
      {
         execute(aP0_SDT_Filtro_PELNORA152, out aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno);
         return AV22SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno ;
      }

      /// <summary>
      /// Builds a fresh standalone instance, copies the filter into it and initializes it, then
      /// queues its run on the thread pool with the caller's culture. The method returns without
      /// waiting for that run, so the report is produced on the worker thread.
      /// </summary>
      public void executeSubmit( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                                 out GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno )
      {
         pnuc447 objpnuc447;
         objpnuc447 = new pnuc447();
         objpnuc447.AV21SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
         objpnuc447.AV22SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem", "") ;
         objpnuc447.context.SetSubmitInitialConfig(context);
         objpnuc447.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc447);
         aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno=this.AV22SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno;
      }

      /// <summary>
      /// Thread-pool callback: stateInfo is the instance queued by executeSubmit, and any exception
      /// from its run is written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc447)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      /// <summary>
      /// Builds at most one result item per company row of cursor 0. Cursors 1 to 4 are opened and
      /// closed inside each company iteration, while cursor 0 stays open until the outer loop ends.
      /// </summary>
      private void executePrivate( )
      {
         AV22SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem", "") ;
         /* Using cursor P011Q2 */
         pr_default.execute(0);
         // Each loop in this method copies element 0 of its bound arrays after every read and
         // advances with readNext until the cursor status is 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1726InsEmpRUC = P011Q2_A1726InsEmpRUC[0];
            A1727InsEmpStatus = P011Q2_A1727InsEmpStatus[0];
            A1731InsEmpRazSocial = P011Q2_A1731InsEmpRazSocial[0];
            n1731InsEmpRazSocial = P011Q2_n1731InsEmpRazSocial[0];
            A1729InsEmpFchHorUltimaSincronizaci = P011Q2_A1729InsEmpFchHorUltimaSincronizaci[0];
            A1714InsId = P011Q2_A1714InsId[0];
            // The company values are copied into AV fields because the branch and voucher cursors
            // later overwrite the shared A fields such as A1726InsEmpRUC and A1714InsId.
            OV11auxEmpStatus = AV11auxEmpStatus;
            AV13auxInsEmpRuc = A1726InsEmpRUC;
            AV11auxEmpStatus = A1727InsEmpStatus;
            AV10auxEmpRazaoSocial = A1731InsEmpRazSocial;
            AV12auxInsEmpFchHorUltimaSincronizacion = A1729InsEmpFchHorUltimaSincronizaci;
            AV14auxInsId = A1714InsId;
            // The branch flag and the partner key list are reset so that nothing carries over from
            // the previous company.
            AV26isEncontrouSucursal = false;
            AV8auxChaveSocio.Clear();
            // The module lookup runs only for a nonzero filter code. The sigla of the first
            // matching row becomes AV15auxModComNome. When there is no lookup or no row, the field
            // keeps its earlier value, which stays empty until some lookup succeeds.
            if ( ! (0==AV21SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial) && (0!=AV21SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial) )
            {
               /* Using cursor P011Q3 */
               pr_default.execute(1, new Object[] {AV21SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1568ModComSequencial = P011Q3_A1568ModComSequencial[0];
                  A1571ModComSigla = P011Q3_A1571ModComSigla[0];
                  AV15auxModComNome = A1571ModComSigla;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(1);
            }
            // Supplies cursor 2 with the filter partner key, the module name and the current
            // company values before it is executed. The integer array is passed to the provider as
            // given.
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV21SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
                                                 AV15auxModComNome ,
                                                 A1743InsSucClaveSocio ,
                                                 A1744InsSucModComSigla ,
                                                 A1745InsSucAmbiente ,
                                                 AV14auxInsId ,
                                                 AV13auxInsEmpRuc ,
                                                 A1714InsId ,
                                                 A1726InsEmpRUC } ,
                                                 new int[]{
                                                 7, 7, 7, 10, 7, 10, 2, 10, 7, 7
                                                 }
            });
            /* Using cursor P011Q4 */
            pr_default.execute(2, new Object[] {AV14auxInsId, AV13auxInsEmpRuc, AV21SDT_Filtro_PELNORA152.gxTpr_Socclavesocio, AV15auxModComNome, AV15auxModComNome});
            // Every branch row found for the company sets AV26isEncontrouSucursal and overwrites
            // AV28auxNomSucursal, so the item later reports the name of the last branch row read.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1744InsSucModComSigla = P011Q4_A1744InsSucModComSigla[0];
               n1744InsSucModComSigla = P011Q4_n1744InsSucModComSigla[0];
               A1743InsSucClaveSocio = P011Q4_A1743InsSucClaveSocio[0];
               n1743InsSucClaveSocio = P011Q4_n1743InsSucClaveSocio[0];
               A1745InsSucAmbiente = P011Q4_A1745InsSucAmbiente[0];
               n1745InsSucAmbiente = P011Q4_n1745InsSucAmbiente[0];
               A1726InsEmpRUC = P011Q4_A1726InsEmpRUC[0];
               A1714InsId = P011Q4_A1714InsId[0];
               A1739InsSucNomSucursal = P011Q4_A1739InsSucNomSucursal[0];
               n1739InsSucNomSucursal = P011Q4_n1739InsSucNomSucursal[0];
               A1735InsSucEmpCodigo = P011Q4_A1735InsSucEmpCodigo[0];
               AV28auxNomSucursal = A1739InsSucNomSucursal;
               AV16isChaveParceiro = false;
               // Searches the keys gathered so far, indexed from 1 to Count, and stops at the
               // first equal key. Example: with keys A and B already stored, a branch with key B
               // sets the flag on the second pass, and B is not added again.
               AV34GXV1 = 1;
               while ( AV34GXV1 <= AV8auxChaveSocio.Count )
               {
                  AV9auxChaveSocio_item = ((string)AV8auxChaveSocio.Item(AV34GXV1));
                  if ( StringUtil.StrCmp(AV9auxChaveSocio_item, A1743InsSucClaveSocio) == 0 )
                  {
                     AV16isChaveParceiro = true;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  AV34GXV1 = (int)(AV34GXV1+1);
               }
               // Adds only keys not yet seen, so AV8auxChaveSocio holds each partner key once per
               // company, in first-seen order.
               if ( ! AV16isChaveParceiro )
               {
                  AV8auxChaveSocio.Add(A1743InsSucClaveSocio, 0);
               }
               AV26isEncontrouSucursal = true;
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // Partner names and totals are computed only for companies with at least one branch
            // row; any other company produces no item.
            if ( AV26isEncontrouSucursal )
            {
               // The partner name string is built afresh for each company. If no partner key finds
               // a partner row, the string stays empty.
               AV24isFirst = true;
               AV25auxSocRazaoSocial = "";
               AV35GXV2 = 1;
               // Only the first partner row per key is used, because the inner loop breaks after
               // one row. Example: keys A and B with names X and Y give "X, Y". If A has no row,
               // the result is "Y" with no leading separator, because AV24isFirst only clears when
               // a name is appended.
               while ( AV35GXV2 <= AV8auxChaveSocio.Count )
               {
                  AV9auxChaveSocio_item = ((string)AV8auxChaveSocio.Item(AV35GXV2));
                  /* Using cursor P011Q5 */
                  pr_default.execute(3, new Object[] {AV9auxChaveSocio_item});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A1575SocClaveSocio = P011Q5_A1575SocClaveSocio[0];
                     A1577SocRazaoSocial = P011Q5_A1577SocRazaoSocial[0];
                     A1574SocSequencial = P011Q5_A1574SocSequencial[0];
                     if ( AV24isFirst )
                     {
                        AV25auxSocRazaoSocial = A1577SocRazaoSocial;
                        AV24isFirst = false;
                     }
                     else
                     {
                        AV25auxSocRazaoSocial = AV25auxSocRazaoSocial + ", " + A1577SocRazaoSocial;
                     }
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  pr_default.close(3);
                  AV35GXV2 = (int)(AV35GXV2+1);
               }
               // The totals restart at zero and the integrity flag at true for each company.
               // Cursor 4 receives the company id, the filter year and month, and the company RUC
               // as parameters.
               AV18quantidadeEmitidos = 0;
               AV19quantidadeRecebidos = 0;
               AV20quantidadeReportes = 0;
               AV27FacDatosIntegros = true;
               /* Using cursor P011Q6 */
               pr_default.execute(4, new Object[] {AV14auxInsId, AV21SDT_Filtro_PELNORA152.gxTpr_Ano, AV21SDT_Filtro_PELNORA152.gxTpr_Mes, AV13auxInsEmpRuc});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A1752FacRUC = P011Q6_A1752FacRUC[0];
                  A1751FacMes = P011Q6_A1751FacMes[0];
                  A1750FacAno = P011Q6_A1750FacAno[0];
                  A1714InsId = P011Q6_A1714InsId[0];
                  A1754FacOrigem = P011Q6_A1754FacOrigem[0];
                  A1755FacCantidad = P011Q6_A1755FacCantidad[0];
                  A1756FacDatosIntegros = P011Q6_A1756FacDatosIntegros[0];
                  A1749FacSeq = P011Q6_A1749FacSeq[0];
                  // Each voucher row adds its quantity to one total chosen by origin: E goes to
                  // emitted, R to received, and P to reports only when the filter's
                  // Iscontabilizarreporte is S. Any other origin adds nothing. Example: rows E 5,
                  // R 3 and P 2 with the flag N give totals 5, 3 and 0.
                  AV17OrigemComprovante = A1754FacOrigem;
                  if ( StringUtil.StrCmp(AV17OrigemComprovante, "E") == 0 )
                  {
                     AV18quantidadeEmitidos = (long)(AV18quantidadeEmitidos+A1755FacCantidad);
                  }
                  if ( StringUtil.StrCmp(AV17OrigemComprovante, "R") == 0 )
                  {
                     AV19quantidadeRecebidos = (long)(AV19quantidadeRecebidos+A1755FacCantidad);
                  }
                  if ( ( StringUtil.StrCmp(AV17OrigemComprovante, "P") == 0 ) && ( StringUtil.StrCmp(AV21SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 ) )
                  {
                     AV20quantidadeReportes = (long)(AV20quantidadeReportes+A1755FacCantidad);
                  }
                  // A single row with A1756FacDatosIntegros false is enough to mark the whole
                  // company as not intact.
                  if ( ! A1756FacDatosIntegros )
                  {
                     AV27FacDatosIntegros = false;
                  }
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               // An item is added only if some total is nonzero. Example: a company whose only
               // rows are P vouchers, while the report flag is not S, ends with all totals at 0
               // and is skipped.
               if ( ( 0 != AV18quantidadeEmitidos ) || ( 0 != AV19quantidadeRecebidos ) || ( 0 != AV20quantidadeReportes ) )
               {
                  // The item is filled from the AV copies of the company row, the last branch
                  // name, the joined partner names and the three totals.
                  AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem(context);
                  AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdemitidos = AV18quantidadeEmitidos;
                  AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdrecibidos = AV19quantidadeRecebidos;
                  AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdreportes = AV20quantidadeReportes;
                  AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Razaosocialrut = AV10auxEmpRazaoSocial;
                  AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Nomsucursalrut = AV28auxNomSucursal;
                  AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Razaosocialsocio = AV25auxSocRazaoSocial;
                  AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Rut = AV13auxInsEmpRuc;
                  AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Estado = AV11auxEmpStatus;
                  AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Ultimasincronizacion = AV12auxInsEmpFchHorUltimaSincronizacion;
                  AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Idinhouse = AV14auxInsId;
                  // Datosintegros is N if any voucher row read for the company had its integrity
                  // flag false, and S otherwise.
                  if ( ! AV27FacDatosIntegros )
                  {
                     AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Datosintegros = "N";
                  }
                  else
                  {
                     AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Datosintegros = "S";
                  }
                  AV22SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno.Add(AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item, 0);
               }
            }
            // Moves on to the next company. The per-company fields are overwritten or reset at the
            // top of the next iteration.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup is reached only when the loops finish; an exception thrown inside them skips
         // it.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, where IsMain is true, and then calls
      /// exitApplication.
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

      /// <summary>
      /// Has no body here; each cursor is closed in executePrivate right after its loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields and creates the one-element arrays that receive cursor columns,
      /// then binds them to a new provider. Group n of the Object[][] belongs to the cursor number
      /// n used in execute(n), so group 0 feeds the P011Q2 fields for cursor 0, and so on up to
      /// group 4 for cursor 4.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P011Q2_A1726InsEmpRUC = new string[] {""} ;
         P011Q2_A1727InsEmpStatus = new short[1] ;
         P011Q2_A1731InsEmpRazSocial = new string[] {""} ;
         P011Q2_n1731InsEmpRazSocial = new bool[] {false} ;
         P011Q2_A1729InsEmpFchHorUltimaSincronizaci = new DateTime[] {DateTime.MinValue} ;
         P011Q2_A1714InsId = new Guid[] {Guid.Empty} ;
         A1726InsEmpRUC = "";
         A1731InsEmpRazSocial = "";
         A1729InsEmpFchHorUltimaSincronizaci = (DateTime)(DateTime.MinValue);
         A1714InsId = (Guid)(Guid.Empty);
         // AV11auxEmpStatus starts at 1; each company row overwrites it before an item uses it.
         AV11auxEmpStatus = 1;
         AV13auxInsEmpRuc = "";
         AV10auxEmpRazaoSocial = "";
         AV12auxInsEmpFchHorUltimaSincronizacion = (DateTime)(DateTime.MinValue);
         AV14auxInsId = (Guid)(Guid.Empty);
         // The partner key list is created once here and cleared per company in executePrivate.
         AV8auxChaveSocio = new GxSimpleCollection<string>();
         P011Q3_A1568ModComSequencial = new long[1] ;
         P011Q3_A1571ModComSigla = new string[] {""} ;
         A1571ModComSigla = "";
         AV15auxModComNome = "";
         A1743InsSucClaveSocio = "";
         A1744InsSucModComSigla = "";
         P011Q4_A1744InsSucModComSigla = new string[] {""} ;
         P011Q4_n1744InsSucModComSigla = new bool[] {false} ;
         P011Q4_A1743InsSucClaveSocio = new string[] {""} ;
         P011Q4_n1743InsSucClaveSocio = new bool[] {false} ;
         P011Q4_A1745InsSucAmbiente = new short[1] ;
         P011Q4_n1745InsSucAmbiente = new bool[] {false} ;
         P011Q4_A1726InsEmpRUC = new string[] {""} ;
         P011Q4_A1714InsId = new Guid[] {Guid.Empty} ;
         P011Q4_A1739InsSucNomSucursal = new string[] {""} ;
         P011Q4_n1739InsSucNomSucursal = new bool[] {false} ;
         P011Q4_A1735InsSucEmpCodigo = new long[1] ;
         A1739InsSucNomSucursal = "";
         AV28auxNomSucursal = "";
         AV9auxChaveSocio_item = "";
         P011Q5_A1575SocClaveSocio = new string[] {""} ;
         P011Q5_A1577SocRazaoSocial = new string[] {""} ;
         P011Q5_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         A1577SocRazaoSocial = "";
         AV25auxSocRazaoSocial = "";
         P011Q6_A1752FacRUC = new string[] {""} ;
         P011Q6_A1751FacMes = new short[1] ;
         P011Q6_A1750FacAno = new short[1] ;
         P011Q6_A1714InsId = new Guid[] {Guid.Empty} ;
         P011Q6_A1754FacOrigem = new string[] {""} ;
         P011Q6_A1755FacCantidad = new long[1] ;
         P011Q6_A1756FacDatosIntegros = new bool[] {false} ;
         P011Q6_A1749FacSeq = new long[1] ;
         A1752FacRUC = "";
         A1754FacOrigem = "";
         AV17OrigemComprovante = "";
         AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem(context);
         pr_default = new DataStoreProvider(context, new pnuc447__default(),
            new Object[][] {
                new Object[] {
               P011Q2_A1726InsEmpRUC, P011Q2_A1727InsEmpStatus, P011Q2_A1731InsEmpRazSocial, P011Q2_n1731InsEmpRazSocial, P011Q2_A1729InsEmpFchHorUltimaSincronizaci, P011Q2_A1714InsId
               }
               , new Object[] {
               P011Q3_A1568ModComSequencial, P011Q3_A1571ModComSigla
               }
               , new Object[] {
               P011Q4_A1744InsSucModComSigla, P011Q4_n1744InsSucModComSigla, P011Q4_A1743InsSucClaveSocio, P011Q4_n1743InsSucClaveSocio, P011Q4_A1745InsSucAmbiente, P011Q4_n1745InsSucAmbiente, P011Q4_A1726InsEmpRUC, P011Q4_A1714InsId, P011Q4_A1739InsSucNomSucursal, P011Q4_n1739InsSucNomSucursal,
               P011Q4_A1735InsSucEmpCodigo
               }
               , new Object[] {
               P011Q5_A1575SocClaveSocio, P011Q5_A1577SocRazaoSocial, P011Q5_A1574SocSequencial
               }
               , new Object[] {
               P011Q6_A1752FacRUC, P011Q6_A1751FacMes, P011Q6_A1750FacAno, P011Q6_A1714InsId, P011Q6_A1754FacOrigem, P011Q6_A1755FacCantidad, P011Q6_A1756FacDatosIntegros, P011Q6_A1749FacSeq
               }
            }
         );
         // Clears the context error code before any run.
         context.Gx_err = 0;
      }

      private short A1727InsEmpStatus ;
      private short OV11auxEmpStatus ;
      private short AV11auxEmpStatus ;
      private short A1745InsSucAmbiente ;
      private short A1751FacMes ;
      private short A1750FacAno ;
      /// <summary>
      /// Loop indexes over AV8auxChaveSocio, counting from 1 up to Count.
      /// </summary>
      private int AV34GXV1 ;
      private int AV35GXV2 ;
      private long A1568ModComSequencial ;
      private long A1735InsSucEmpCodigo ;
      private long A1574SocSequencial ;
      /// <summary>
      /// Per-company totals of FacCantidad by origin, summed as long and reset for each company.
      /// </summary>
      private long AV18quantidadeEmitidos ;
      private long AV19quantidadeRecebidos ;
      private long AV20quantidadeReportes ;
      private long A1755FacCantidad ;
      private long A1749FacSeq ;
      private string scmdbuf ;
      private string A1726InsEmpRUC ;
      private string AV13auxInsEmpRuc ;
      private string A1571ModComSigla ;
      private string A1744InsSucModComSigla ;
      private string A1752FacRUC ;
      private DateTime A1729InsEmpFchHorUltimaSincronizaci ;
      private DateTime AV12auxInsEmpFchHorUltimaSincronizacion ;
      private bool n1731InsEmpRazSocial ;
      /// <summary>
      /// Set once any branch row is read for the current company; it gates the partner and voucher
      /// steps.
      /// </summary>
      private bool AV26isEncontrouSucursal ;
      private bool n1744InsSucModComSigla ;
      private bool n1743InsSucClaveSocio ;
      private bool n1745InsSucAmbiente ;
      private bool n1739InsSucNomSucursal ;
      private bool AV16isChaveParceiro ;
      /// <summary>
      /// True until the first partner name is appended, so that only later names get the ", "
      /// separator.
      /// </summary>
      private bool AV24isFirst ;
      /// <summary>
      /// Starts true per company and turns false on any voucher row without intact data.
      /// </summary>
      private bool AV27FacDatosIntegros ;
      private bool A1756FacDatosIntegros ;
      private string A1731InsEmpRazSocial ;
      private string AV10auxEmpRazaoSocial ;
      private string AV15auxModComNome ;
      private string AV21SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ;
      private string A1743InsSucClaveSocio ;
      private string A1739InsSucNomSucursal ;
      private string AV28auxNomSucursal ;
      private string AV9auxChaveSocio_item ;
      private string A1575SocClaveSocio ;
      private string A1577SocRazaoSocial ;
      private string AV25auxSocRazaoSocial ;
      private string A1754FacOrigem ;
      private string AV17OrigemComprovante ;
      private Guid A1714InsId ;
      private Guid AV14auxInsId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P011Q2_A1726InsEmpRUC ;
      private short[] P011Q2_A1727InsEmpStatus ;
      private string[] P011Q2_A1731InsEmpRazSocial ;
      private bool[] P011Q2_n1731InsEmpRazSocial ;
      private DateTime[] P011Q2_A1729InsEmpFchHorUltimaSincronizaci ;
      private Guid[] P011Q2_A1714InsId ;
      private long[] P011Q3_A1568ModComSequencial ;
      private string[] P011Q3_A1571ModComSigla ;
      private string[] P011Q4_A1744InsSucModComSigla ;
      private bool[] P011Q4_n1744InsSucModComSigla ;
      private string[] P011Q4_A1743InsSucClaveSocio ;
      private bool[] P011Q4_n1743InsSucClaveSocio ;
      private short[] P011Q4_A1745InsSucAmbiente ;
      private bool[] P011Q4_n1745InsSucAmbiente ;
      private string[] P011Q4_A1726InsEmpRUC ;
      private Guid[] P011Q4_A1714InsId ;
      private string[] P011Q4_A1739InsSucNomSucursal ;
      private bool[] P011Q4_n1739InsSucNomSucursal ;
      private long[] P011Q4_A1735InsSucEmpCodigo ;
      private string[] P011Q5_A1575SocClaveSocio ;
      private string[] P011Q5_A1577SocRazaoSocial ;
      private long[] P011Q5_A1574SocSequencial ;
      private string[] P011Q6_A1752FacRUC ;
      private short[] P011Q6_A1751FacMes ;
      private short[] P011Q6_A1750FacAno ;
      private Guid[] P011Q6_A1714InsId ;
      private string[] P011Q6_A1754FacOrigem ;
      private long[] P011Q6_A1755FacCantidad ;
      private bool[] P011Q6_A1756FacDatosIntegros ;
      private long[] P011Q6_A1749FacSeq ;
      /// <summary>
      /// Out target used only by executeUdp's call to execute.
      /// </summary>
      private GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno ;
      /// <summary>
      /// Distinct partner keys of the current company's branches.
      /// </summary>
      private GxSimpleCollection<string> AV8auxChaveSocio ;
      /// <summary>
      /// Result collection; each company that passes both gates adds one item to it.
      /// </summary>
      private GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> AV22SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno ;
      /// <summary>
      /// Filter input; it supplies the module code, partner key, year, month and report flag.
      /// </summary>
      private SdtSDT_Filtro_PELNORA152 AV21SDT_Filtro_PELNORA152 ;
      private SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem AV23SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item ;
   }

}
