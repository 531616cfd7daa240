/*
 * For each CFE key in the input collection, reads the matching CFE row and runs keyed statements
 * on its item, subtotal, payment, reference and return tables and then on the CFE table itself; a
 * key with no row sets the error text. It then handles the CFE's lot links, and when the lot's
 * aggregate comes back zero it also runs statements on the lot and the lot's returns. After that
 * come statements on three NUC tables and, for each matching TNUC009 row, a call to
 * pstor010.gxep_excluiarquivo plus statements on TNUC009Arquivos and TNUC009. All database work
 * goes through the pr_default provider, whose cursor buffers initialize must create before
 * ExecutePrivate runs. Each statement is followed by a smart-cache mark for its table, and commits
 * happen after the CFE step, after the lot step and in cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps all cursor results and working values in fields, which ExecutePrivate, S111 and cleanup
   /// share instead of passing them as parameters.
   /// </summary>
   public class pcfe076 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup later
      /// closes the connections this instance opened.
      /// </summary>
      public pcfe076( )
      {
         context = new Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false );
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public pcfe076( Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run. The error text starts empty and stays empty unless some key in the
      /// collection has no CFE row. initialize must come before ExecutePrivate because it creates
      /// the providers and the buffers that the cursors fill.
      /// </summary>
      public void execute( SdtSDTCFE001Chaves aP0_SDTCFE001Chaves ,
                           out string aP1_ErrorDsc )
      {
         this.AV16SDTCFE001Chaves = aP0_SDTCFE001Chaves;
         this.AV13ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP1_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but returns the error text instead of using an out parameter; the
      /// aP1_ErrorDsc field only absorbs execute's out argument.
      /// </summary>
      public string executeUdp( SdtSDTCFE001Chaves aP0_SDTCFE001Chaves )
      {
         execute(aP0_SDTCFE001Chaves, out aP1_ErrorDsc);
         return AV13ErrorDsc ;
      }

      /// <summary>
      /// Stores the inputs and hands the run to the base class SubmitImpl; the out value is the
      /// error text as it stands when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTCFE001Chaves aP0_SDTCFE001Chaves ,
                                 out string aP1_ErrorDsc )
      {
         this.AV16SDTCFE001Chaves = aP0_SDTCFE001Chaves;
         this.AV13ErrorDsc = "" ;
         SubmitImpl();
         aP1_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Walks the collection with a 1-based index, so an empty collection runs no database work
      /// and goes straight to cleanup. For each key the steps run in a fixed order: CFE tables,
      /// commit, lot links, lot check, commit, then NUC tables and report files. The last step has
      /// no commit of its own; the next key's first commit or cleanup commits it.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV13ErrorDsc = "";
         AV27GXV1 = 1;
         while ( AV27GXV1 <= AV16SDTCFE001Chaves.gxTpr_Cfe.Count )
         {
            // Current key. Its company, type, series and number feed every lookup below, but the
            // CFE statements use the key values read back from the CFE row instead.
            AV17SDTCFE001Chaves_CFE = ((SdtSDTCFE001Chaves_CFEItem)AV16SDTCFE001Chaves.gxTpr_Cfe.Item(AV27GXV1));
            // Found flag for the For First lookup. It stays 0 when cursor 0 yields no row, which
            // later sets the error text.
            AV28GXLvl11 = 0;
            /* Using cursor P00AM2 */
            pr_default.execute(0, new Object[] {AV17SDTCFE001Chaves_CFE.gxTpr_Empcodigo, AV17SDTCFE001Chaves_CFE.gxTpr_Cfetipo, AV17SDTCFE001Chaves_CFE.gxTpr_Cfeserie, AV17SDTCFE001Chaves_CFE.gxTpr_Cfenumero});
            // Status 101 means no more rows. The body ends in a break, so at most the first
            // matching CFE row is handled.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the current row out of the one-slot buffers that cursor 0 fills.
               A499CFENumReferencia = P00AM2_A499CFENumReferencia[0];
               A446CFEEmpRuc = P00AM2_A446CFEEmpRuc[0];
               A28CFENumero = P00AM2_A28CFENumero[0];
               n28CFENumero = P00AM2_n28CFENumero[0];
               A27CFESerie = P00AM2_A27CFESerie[0];
               n27CFESerie = P00AM2_n27CFESerie[0];
               A26CFEtipo = P00AM2_A26CFEtipo[0];
               n26CFEtipo = P00AM2_n26CFEtipo[0];
               A1EmpCodigo = P00AM2_A1EmpCodigo[0];
               n1EmpCodigo = P00AM2_n1EmpCodigo[0];
               A30CAESeq = P00AM2_A30CAESeq[0];
               A523FxaCodigo = P00AM2_A523FxaCodigo[0];
               n523FxaCodigo = P00AM2_n523FxaCodigo[0];
               AV28GXLvl11 = 1;
               AV8CAESeq = A30CAESeq;
               AV18FxaCodigo = A523FxaCodigo;
               AV19EmpRuc = A446CFEEmpRuc;
               // Each write statement takes a null flag before each key column, in the positional
               // order the statement expects. Tables are handled child first, and the TCFE001 row
               // comes last, after every table that shares its key.
               pr_default.execute(1, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               pr_default.close(1);
               // Flags the table as changed in the smart cache, so cached results for it are
               // treated as stale after this write.
               pr_default.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
               /* Using cursor P00AM4 */
               pr_default.execute(2, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               // For each item of the CFE read through cursor 2, runs five statements on the
               // item's sub tables and then one on the item row, each keyed by the CFE key plus
               // the item sequence.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  // Item sequence that extends the CFE key for statements 3 to 7.
                  A78CFEIteSeq = P00AM4_A78CFEIteSeq[0];
                  pr_default.execute(3, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq});
                  pr_default.close(3);
                  pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
                  pr_default.execute(4, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq});
                  pr_default.close(4);
                  pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
                  pr_default.execute(5, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq});
                  pr_default.close(5);
                  pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
                  pr_default.execute(6, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq});
                  pr_default.close(6);
                  pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
                  pr_default.execute(7, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq});
                  pr_default.close(7);
                  pr_default.SmartCacheProvider.SetUpdated("TCFE001Itens");
                  // Advances to the next item; cursor 2 stays open while statements 3 to 7 run for
                  // the current one.
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               // After all items are done, runs statements on the subtotal, discount, payment,
               // reference and DGI return tables, all keyed by the CFE key alone.
               pr_default.execute(8, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               pr_default.close(8);
               pr_default.SmartCacheProvider.SetUpdated("TCFE001SubTot");
               pr_default.execute(9, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               pr_default.close(9);
               pr_default.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
               pr_default.execute(10, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               pr_default.close(10);
               pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
               pr_default.execute(11, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               pr_default.close(11);
               pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer");
               pr_default.execute(12, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               pr_default.close(12);
               pr_default.SmartCacheProvider.SetUpdated("TCFE001RetornosDGI");
               // A reference number of 0 means the CFE points at no TCFE005 row. Statement 13
               // therefore runs only for a nonzero number, keyed by company RUC and that number
               // rather than by the CFE key.
               if ( 0 != A499CFENumReferencia )
               {
                  pr_default.execute(13, new Object[] {A446CFEEmpRuc, A499CFENumReferencia});
                  pr_default.close(13);
                  pr_default.SmartCacheProvider.SetUpdated("TCFE005");
               }
               // The CFE row itself is handled only after every table keyed from it.
               pr_default.execute(14, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               pr_default.close(14);
               pr_default.SmartCacheProvider.SetUpdated("TCFE001");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 0 is closed whether or not a row came back.
            pr_default.close(0);
            // Every missing key sets the same text, and the loop never clears it, so one missing
            // key anywhere leaves it set. A missing key still goes through the lot and NUC steps
            // below, which use the input key values.
            if ( AV28GXLvl11 == 0 )
            {
               AV13ErrorDsc = "El CFE no fue encontrado en la tabla de CFE.";
            }
            // Commits this key's CFE statements on their own, before the lot step starts.
            context.CommitDataStores("pcfe076",pr_default);
            // Reset for each key so an earlier key's lot cannot reach this key's lot check; 0
            // means the CFE is in no lot.
            AV14LotCodigo = 0;
            /* Using cursor P00AM17 */
            pr_default.execute(15, new Object[] {AV17SDTCFE001Chaves_CFE.gxTpr_Empcodigo, AV17SDTCFE001Chaves_CFE.gxTpr_Cfetipo, AV17SDTCFE001Chaves_CFE.gxTpr_Cfeserie, AV17SDTCFE001Chaves_CFE.gxTpr_Cfenumero});
            // Reads each lot link of the CFE and runs statement 16 on that link. When links to
            // several lots exist, only the lot code of the last row read is kept for the check
            // below.
            while ( (pr_default.getStatus(15) != 101) )
            {
               A142LotCFESerie = P00AM17_A142LotCFESerie[0];
               A141LotCFENumero = P00AM17_A141LotCFENumero[0];
               A143LotCFETipo = P00AM17_A143LotCFETipo[0];
               A1EmpCodigo = P00AM17_A1EmpCodigo[0];
               n1EmpCodigo = P00AM17_n1EmpCodigo[0];
               A133LotCodigo = P00AM17_A133LotCodigo[0];
               AV14LotCodigo = A133LotCodigo;
               pr_default.execute(16, new Object[] {n1EmpCodigo, A1EmpCodigo, A133LotCodigo, A141LotCFENumero, A142LotCFESerie, A143LotCFETipo});
               pr_default.close(16);
               pr_default.SmartCacheProvider.SetUpdated("TCFE002CFEs");
               pr_default.readNext(15);
            }
            pr_default.close(15);
            /* Using cursor P00AM20 */
            pr_default.execute(17, new Object[] {AV17SDTCFE001Chaves_CFE.gxTpr_Empcodigo, AV14LotCodigo});
            // Cursor 17 reads an aggregate for the company and lot after statement 16 has run and
            // before the next commit. When no row comes back, the value is 0 and the null flag is
            // false.
            if ( (pr_default.getStatus(17) != 101) )
            {
               A40000GXC1 = P00AM20_A40000GXC1[0];
               n40000GXC1 = P00AM20_n40000GXC1[0];
            }
            else
            {
               A40000GXC1 = 0;
               n40000GXC1 = false;
            }
            pr_default.close(17);
            context.CommitDataStores("pcfe076",pr_default);
            // Only a real lot is checked; with lot code 0 the aggregate read above is ignored.
            if ( 0 != AV14LotCodigo )
            {
               AV15QtdeCFEsLote = A40000GXC1;
               // A zero aggregate leads to statements on the lot's return table and then on the
               // lot row, followed by their own commit. For example, an aggregate of 2 leaves the
               // lot untouched, while 0 runs statements 18 and 19.
               if ( 0 == AV15QtdeCFEsLote )
               {
                  pr_default.execute(18, new Object[] {AV17SDTCFE001Chaves_CFE.gxTpr_Empcodigo, AV14LotCodigo});
                  pr_default.close(18);
                  pr_default.SmartCacheProvider.SetUpdated("TCFE002Retornos");
                  pr_default.execute(19, new Object[] {AV17SDTCFE001Chaves_CFE.gxTpr_Empcodigo, AV14LotCodigo});
                  pr_default.close(19);
                  pr_default.SmartCacheProvider.SetUpdated("TCFE002");
                  context.CommitDataStores("pcfe076",pr_default);
               }
            }
            // Statements 20 and 21 pass number before series, unlike statement 22. The arrays are
            // positional, so that order must not be swapped.
            pr_default.execute(20, new Object[] {AV17SDTCFE001Chaves_CFE.gxTpr_Empcodigo, AV17SDTCFE001Chaves_CFE.gxTpr_Cfetipo, AV17SDTCFE001Chaves_CFE.gxTpr_Cfenumero, AV17SDTCFE001Chaves_CFE.gxTpr_Cfeserie});
            pr_default.close(20);
            pr_default.SmartCacheProvider.SetUpdated("TNUC017");
            pr_default.execute(21, new Object[] {AV17SDTCFE001Chaves_CFE.gxTpr_Empcodigo, AV17SDTCFE001Chaves_CFE.gxTpr_Cfetipo, AV17SDTCFE001Chaves_CFE.gxTpr_Cfenumero, AV17SDTCFE001Chaves_CFE.gxTpr_Cfeserie});
            pr_default.close(21);
            pr_default.SmartCacheProvider.SetUpdated("TNUC021");
            pr_default.execute(22, new Object[] {AV17SDTCFE001Chaves_CFE.gxTpr_Empcodigo, AV17SDTCFE001Chaves_CFE.gxTpr_Cfetipo, AV17SDTCFE001Chaves_CFE.gxTpr_Cfeserie, AV17SDTCFE001Chaves_CFE.gxTpr_Cfenumero});
            pr_default.close(22);
            pr_default.SmartCacheProvider.SetUpdated("TNUC010");
            /* Using cursor P00AM26 */
            pr_default.execute(23, new Object[] {AV17SDTCFE001Chaves_CFE.gxTpr_Empcodigo, AV17SDTCFE001Chaves_CFE.gxTpr_Cfetipo, AV17SDTCFE001Chaves_CFE.gxTpr_Cfenumero, AV17SDTCFE001Chaves_CFE.gxTpr_Cfeserie});
            // For each TNUC009 row matched by the input key, copies the storage location into the
            // fields S111 reads, runs S111, then runs statement 24 keyed by report code and type.
            while ( (pr_default.getStatus(23) != 101) )
            {
               A1EmpCodigo = P00AM26_A1EmpCodigo[0];
               n1EmpCodigo = P00AM26_n1EmpCodigo[0];
               A201RepTipCFE = P00AM26_A201RepTipCFE[0];
               n201RepTipCFE = P00AM26_n201RepTipCFE[0];
               A198RepCFENumIni = P00AM26_A198RepCFENumIni[0];
               n198RepCFENumIni = P00AM26_n198RepCFENumIni[0];
               A199RepCFENumFim = P00AM26_A199RepCFENumFim[0];
               n199RepCFENumFim = P00AM26_n199RepCFENumFim[0];
               A200RepCFESerie = P00AM26_A200RepCFESerie[0];
               n200RepCFESerie = P00AM26_n200RepCFESerie[0];
               A1870RepBucketName = P00AM26_A1870RepBucketName[0];
               n1870RepBucketName = P00AM26_n1870RepBucketName[0];
               A1872RepFilenameStorage = P00AM26_A1872RepFilenameStorage[0];
               n1872RepFilenameStorage = P00AM26_n1872RepFilenameStorage[0];
               A1871RepPathNameStorage = P00AM26_A1871RepPathNameStorage[0];
               n1871RepPathNameStorage = P00AM26_n1871RepPathNameStorage[0];
               A193RepCodigo = P00AM26_A193RepCodigo[0];
               A194RepTipo = P00AM26_A194RepTipo[0];
               // S111 reads these fields, not the A-values, so they must be set before the call.
               AV21RepBucketName = A1870RepBucketName;
               AV22RepFilenameStorage = A1872RepFilenameStorage;
               AV23RepPathNameStorage = A1871RepPathNameStorage;
               AV26RepCodigo = A193RepCodigo;
               S111 ();
               // A true flag ends the whole run: cursor 23 is closed and cleanup commits and
               // exits, leaving any later keys unprocessed.
               if ( returnInSub )
               {
                  pr_default.close(23);
                  cleanup();
                  if (true) return;
               }
               pr_default.execute(24, new Object[] {A193RepCodigo, A194RepTipo});
               pr_default.close(24);
               pr_default.SmartCacheProvider.SetUpdated("TNUC009");
               pr_default.readNext(23);
            }
            pr_default.close(23);
            // The loop condition rereads Count on every pass against this index.
            AV27GXV1 = (int)(AV27GXV1+1);
         }
         // Final commit, which also covers the NUC step of the last key.
         cleanup();
      }

      /// <summary>
      /// Storage step for one TNUC009 row. It calls pstor010.gxep_excluiarquivo only when both
      /// bucket name and file name are non-blank after trailing spaces are trimmed, so a row with
      /// either one blank skips that call; the path may be blank. Statement 25 on TNUC009Arquivos,
      /// keyed by the report code, runs in both cases.
      /// </summary>
      protected void S111( )
      {
         /* 'DELETARQUIVOS' Routine */
         returnInSub = false;
         if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV21RepBucketName))) || (String.IsNullOrEmpty(StringUtil.RTrim( AV22RepFilenameStorage))) ) )
         {
            new pstor010(context ).gxep_excluiarquivo( AV21RepBucketName, AV23RepPathNameStorage, AV22RepFilenameStorage, out  AV24RepErrorCode, out  AV25RepErrorDsc) ;
         }
         pr_default.execute(25, new Object[] {AV26RepCodigo});
         pr_default.close(25);
         pr_default.SmartCacheProvider.SetUpdated("TNUC009Arquivos");
      }

      /// <summary>
      /// Commits pending work, closes connections only when this instance built its own context,
      /// and ends through ExitApp. ExecutePrivate reaches it on both its normal end and its early
      /// exit.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcfe076",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Nothing to close here, because each cursor is closed right after use in ExecutePrivate and
      /// S111.
      /// </summary>
      protected override void CloseCursors( )
      {
      }

      /// <summary>
      /// Creates the one-slot output buffers and binds them to the providers. The array of arrays
      /// passed to pr_default is indexed by cursor number, 0 to 25, so entry 23 holds cursor 23's
      /// buffers. Empty entries belong to statements with no result columns. Within an entry, the
      /// buffer order must match the cursor's column order.
      /// </summary>
      public override void initialize( )
      {
         AV13ErrorDsc = "";
         // Placeholder item, replaced by the first collection item once the loop starts.
         AV17SDTCFE001Chaves_CFE = new SdtSDTCFE001Chaves_CFEItem(context);
         // Each buffer has one slot: the current row lands in slot 0, and the loops read it from
         // there.
         P00AM2_A499CFENumReferencia = new long[1] ;
         P00AM2_A446CFEEmpRuc = new string[] {""} ;
         P00AM2_A28CFENumero = new int[1] ;
         P00AM2_n28CFENumero = new bool[] {false} ;
         P00AM2_A27CFESerie = new string[] {""} ;
         P00AM2_n27CFESerie = new bool[] {false} ;
         P00AM2_A26CFEtipo = new short[1] ;
         P00AM2_n26CFEtipo = new bool[] {false} ;
         P00AM2_A1EmpCodigo = new long[1] ;
         P00AM2_n1EmpCodigo = new bool[] {false} ;
         P00AM2_A30CAESeq = new long[1] ;
         P00AM2_A523FxaCodigo = new long[1] ;
         P00AM2_n523FxaCodigo = new bool[] {false} ;
         A446CFEEmpRuc = "";
         A27CFESerie = "";
         AV19EmpRuc = "";
         P00AM4_A1EmpCodigo = new long[1] ;
         P00AM4_n1EmpCodigo = new bool[] {false} ;
         P00AM4_A26CFEtipo = new short[1] ;
         P00AM4_n26CFEtipo = new bool[] {false} ;
         P00AM4_A27CFESerie = new string[] {""} ;
         P00AM4_n27CFESerie = new bool[] {false} ;
         P00AM4_A28CFENumero = new int[1] ;
         P00AM4_n28CFENumero = new bool[] {false} ;
         P00AM4_A78CFEIteSeq = new short[1] ;
         P00AM17_A142LotCFESerie = new string[] {""} ;
         P00AM17_A141LotCFENumero = new int[1] ;
         P00AM17_A143LotCFETipo = new short[1] ;
         P00AM17_A1EmpCodigo = new long[1] ;
         P00AM17_n1EmpCodigo = new bool[] {false} ;
         P00AM17_A133LotCodigo = new long[1] ;
         A142LotCFESerie = "";
         P00AM20_A40000GXC1 = new int[1] ;
         P00AM20_n40000GXC1 = new bool[] {false} ;
         P00AM26_A1EmpCodigo = new long[1] ;
         P00AM26_n1EmpCodigo = new bool[] {false} ;
         P00AM26_A201RepTipCFE = new short[1] ;
         P00AM26_n201RepTipCFE = new bool[] {false} ;
         P00AM26_A198RepCFENumIni = new int[1] ;
         P00AM26_n198RepCFENumIni = new bool[] {false} ;
         P00AM26_A199RepCFENumFim = new int[1] ;
         P00AM26_n199RepCFENumFim = new bool[] {false} ;
         P00AM26_A200RepCFESerie = new string[] {""} ;
         P00AM26_n200RepCFESerie = new bool[] {false} ;
         P00AM26_A1870RepBucketName = new string[] {""} ;
         P00AM26_n1870RepBucketName = new bool[] {false} ;
         P00AM26_A1872RepFilenameStorage = new string[] {""} ;
         P00AM26_n1872RepFilenameStorage = new bool[] {false} ;
         P00AM26_A1871RepPathNameStorage = new string[] {""} ;
         P00AM26_n1871RepPathNameStorage = new bool[] {false} ;
         P00AM26_A193RepCodigo = new long[1] ;
         P00AM26_A194RepTipo = new short[1] ;
         A200RepCFESerie = "";
         A1870RepBucketName = "";
         A1872RepFilenameStorage = "";
         A1871RepPathNameStorage = "";
         AV21RepBucketName = "";
         AV22RepFilenameStorage = "";
         AV23RepPathNameStorage = "";
         AV25RepErrorDsc = "";
         // The Logs store gets a provider with no cursor entries; every statement in this
         // procedure goes through pr_default.
         pr_logs = new DataStoreProvider(context, new GeneXus.Programs.pcfe076__logs(),
            new Object[][]{
            }
         );
         // The loops read fresh rows from these same arrays after each execute or readNext, so the
         // arrays must not be replaced once bound here.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe076__default(),
            new Object[][]{
                new Object[] {
               P00AM2_A499CFENumReferencia, P00AM2_A446CFEEmpRuc, P00AM2_A28CFENumero, P00AM2_A27CFESerie, P00AM2_A26CFEtipo, P00AM2_A1EmpCodigo, P00AM2_A30CAESeq, P00AM2_A523FxaCodigo, P00AM2_n523FxaCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               P00AM4_A1EmpCodigo, P00AM4_A26CFEtipo, P00AM4_A27CFESerie, P00AM4_A28CFENumero, P00AM4_A78CFEIteSeq
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00AM17_A142LotCFESerie, P00AM17_A141LotCFENumero, P00AM17_A143LotCFETipo, P00AM17_A1EmpCodigo, P00AM17_A133LotCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               P00AM20_A40000GXC1, P00AM20_n40000GXC1
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00AM26_A1EmpCodigo, P00AM26_n1EmpCodigo, P00AM26_A201RepTipCFE, P00AM26_n201RepTipCFE, P00AM26_A198RepCFENumIni, P00AM26_n198RepCFENumIni, P00AM26_A199RepCFENumFim, P00AM26_n199RepCFENumFim, P00AM26_A200RepCFESerie, P00AM26_n200RepCFESerie,
               P00AM26_A1870RepBucketName, P00AM26_n1870RepBucketName, P00AM26_A1872RepFilenameStorage, P00AM26_n1872RepFilenameStorage, P00AM26_A1871RepPathNameStorage, P00AM26_n1871RepPathNameStorage, P00AM26_A193RepCodigo, P00AM26_A194RepTipo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Found flag for cursor 0 of the current key: 0 when no row came back, 1 when one did.
      /// </summary>
      private short AV28GXLvl11 ;
      private short A26CFEtipo ;
      private short A78CFEIteSeq ;
      private short A143LotCFETipo ;
      private short A201RepTipCFE ;
      private short A194RepTipo ;
      private short AV24RepErrorCode ;
      /// <summary>
      /// 1-based position in the input CFE collection.
      /// </summary>
      private int AV27GXV1 ;
      private int A28CFENumero ;
      private int A141LotCFENumero ;
      /// <summary>
      /// Aggregate read by cursor 17 for the current lot, 0 when no row came back.
      /// </summary>
      private int A40000GXC1 ;
      private int A198RepCFENumIni ;
      private int A199RepCFENumFim ;
      private long A499CFENumReferencia ;
      private long A1EmpCodigo ;
      private long A30CAESeq ;
      private long A523FxaCodigo ;
      private long AV8CAESeq ;
      private long AV18FxaCodigo ;
      /// <summary>
      /// Lot code of the last lot link read for the current key, 0 when there was none.
      /// </summary>
      private long AV14LotCodigo ;
      private long A133LotCodigo ;
      private long AV15QtdeCFEsLote ;
      private long A193RepCodigo ;
      private long AV26RepCodigo ;
      private string A446CFEEmpRuc ;
      private string AV19EmpRuc ;
      /// <summary>
      /// Null flags: true marks the matching column as null, and each write statement takes the
      /// flag just before its value.
      /// </summary>
      private bool n28CFENumero ;
      private bool n27CFESerie ;
      private bool n26CFEtipo ;
      private bool n1EmpCodigo ;
      private bool n523FxaCodigo ;
      private bool n40000GXC1 ;
      private bool n201RepTipCFE ;
      private bool n198RepCFENumIni ;
      private bool n199RepCFENumFim ;
      private bool n200RepCFESerie ;
      private bool n1870RepBucketName ;
      private bool n1872RepFilenameStorage ;
      private bool n1871RepPathNameStorage ;
      /// <summary>
      /// Early-exit flag for S111, which resets it to false on entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Error text handed back to the caller; empty means every key had a CFE row.
      /// </summary>
      private string AV13ErrorDsc ;
      private string A27CFESerie ;
      private string A142LotCFESerie ;
      private string A200RepCFESerie ;
      private string A1870RepBucketName ;
      private string A1872RepFilenameStorage ;
      private string A1871RepPathNameStorage ;
      /// <summary>
      /// Storage location of the current TNUC009 row, set just before each S111 call.
      /// </summary>
      private string AV21RepBucketName ;
      private string AV22RepFilenameStorage ;
      private string AV23RepPathNameStorage ;
      private string AV25RepErrorDsc ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Input collection of CFE keys, set by execute or executeSubmit.
      /// </summary>
      private SdtSDTCFE001Chaves AV16SDTCFE001Chaves ;
      private SdtSDTCFE001Chaves_CFEItem AV17SDTCFE001Chaves_CFE ;
      /// <summary>
      /// Provider for the Default store; every cursor and statement in ExecutePrivate and S111 runs
      /// through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00AM2_A499CFENumReferencia ;
      private string[] P00AM2_A446CFEEmpRuc ;
      private int[] P00AM2_A28CFENumero ;
      private bool[] P00AM2_n28CFENumero ;
      private string[] P00AM2_A27CFESerie ;
      private bool[] P00AM2_n27CFESerie ;
      private short[] P00AM2_A26CFEtipo ;
      private bool[] P00AM2_n26CFEtipo ;
      private long[] P00AM2_A1EmpCodigo ;
      private bool[] P00AM2_n1EmpCodigo ;
      private long[] P00AM2_A30CAESeq ;
      private long[] P00AM2_A523FxaCodigo ;
      private bool[] P00AM2_n523FxaCodigo ;
      private long[] P00AM4_A1EmpCodigo ;
      private bool[] P00AM4_n1EmpCodigo ;
      private short[] P00AM4_A26CFEtipo ;
      private bool[] P00AM4_n26CFEtipo ;
      private string[] P00AM4_A27CFESerie ;
      private bool[] P00AM4_n27CFESerie ;
      private int[] P00AM4_A28CFENumero ;
      private bool[] P00AM4_n28CFENumero ;
      private short[] P00AM4_A78CFEIteSeq ;
      private string[] P00AM17_A142LotCFESerie ;
      private int[] P00AM17_A141LotCFENumero ;
      private short[] P00AM17_A143LotCFETipo ;
      private long[] P00AM17_A1EmpCodigo ;
      private bool[] P00AM17_n1EmpCodigo ;
      private long[] P00AM17_A133LotCodigo ;
      private int[] P00AM20_A40000GXC1 ;
      private bool[] P00AM20_n40000GXC1 ;
      private long[] P00AM26_A1EmpCodigo ;
      private bool[] P00AM26_n1EmpCodigo ;
      private short[] P00AM26_A201RepTipCFE ;
      private bool[] P00AM26_n201RepTipCFE ;
      private int[] P00AM26_A198RepCFENumIni ;
      private bool[] P00AM26_n198RepCFENumIni ;
      private int[] P00AM26_A199RepCFENumFim ;
      private bool[] P00AM26_n199RepCFENumFim ;
      private string[] P00AM26_A200RepCFESerie ;
      private bool[] P00AM26_n200RepCFESerie ;
      private string[] P00AM26_A1870RepBucketName ;
      private bool[] P00AM26_n1870RepBucketName ;
      private string[] P00AM26_A1872RepFilenameStorage ;
      private bool[] P00AM26_n1872RepFilenameStorage ;
      private string[] P00AM26_A1871RepPathNameStorage ;
      private bool[] P00AM26_n1871RepPathNameStorage ;
      private long[] P00AM26_A193RepCodigo ;
      private short[] P00AM26_A194RepTipo ;
      /// <summary>
      /// Discard target for execute's out argument when the call comes through executeUdp.
      /// </summary>
      private string aP1_ErrorDsc ;
      private IDataStoreProvider pr_logs ;
   }

}
