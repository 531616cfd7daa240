/*
 * Builds an Excel workbook of billing totals for one RUT over a date range, reading report,
 * summary, totals, used-number and voided-number tables through six cursors. Each entry method
 * copies its arguments into fields and calls initialize, which creates the cursors, the workbook
 * object and the collections. It then runs executePrivate, which opens the workbook, fills three
 * in-memory collections and writes the sheet through a shared row and column position. The
 * isFilDtaEmi flag picks the mode: by issue date, one join query yields the totals rows; by
 * signing date, nested cursors walk each report, merging totals by CFE type and DGI branch and
 * joining adjacent number ranges. The caller gets back an error code, an error text and the file
 * name, while rnuc002__default supplies the SQL, parameters and column mapping that pr_default
 * uses for cursors 0 to 5.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Office;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Each run keeps its inputs, cursor buffers, collections and sheet position in instance fields,
   /// so two runs on the same instance would overwrite each other's state; executeSubmit avoids
   /// this by building a separate instance for the background run.
   /// </summary>
   public class rnuc002 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context, so IsMain is true and cleanup will
      /// close the connections that this context opened.
      /// </summary>
      public rnuc002( )
      {
         context = new Application.GxContext() ;
         // The data stores are loaded into the new context before the Default store is looked up
         // on the next line.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         this.IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program: the caller's context is reused, so IsMain is
      /// false and cleanup leaves the caller's connections open.
      /// </summary>
      public rnuc002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Nothing is held here; cursors are closed inside executePrivate and connections in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: the outputs are reset to 0 and empty strings, initialize builds the run
      /// state, and executePrivate runs on the calling thread before the outputs are copied back.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_NomeEmpresa ,
                           DateTime aP2_FechaIni ,
                           DateTime aP3_FechaFin ,
                           bool aP4_isFilDtaEmi ,
                           out short aP5_ErrorCode ,
                           out string aP6_ErrorDsc ,
                           out string aP7_Filename )
      {
         // The inputs are stored in fields because executePrivate and the S-subroutines read them
         // from there, not from parameters.
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV36NomeEmpresa = aP1_NomeEmpresa;
         this.AV11FechaIni = aP2_FechaIni;
         this.AV12FechaFin = aP3_FechaFin;
         this.AV38isFilDtaEmi = aP4_isFilDtaEmi;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         this.AV8Filename = "" ;
         // initialize has to come before executePrivate, which uses pr_default, the Excel
         // document, the file object and the three collections that initialize creates.
         initialize();
         executePrivate();
         // On an open failure the file name from pnom007 is still returned, so a non-empty file
         // name alone does not show that the workbook was written; ErrorCode tells the two
         // outcomes apart.
         aP5_ErrorCode=this.AV15ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
         aP7_Filename=this.AV8Filename;
      }

      /// <summary>
      /// Same run as execute, but the file name comes back as the return value instead of as an out
      /// parameter; it is also stored in the aP7_Filename field of the instance.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                string aP1_NomeEmpresa ,
                                DateTime aP2_FechaIni ,
                                DateTime aP3_FechaFin ,
                                bool aP4_isFilDtaEmi ,
                                out short aP5_ErrorCode ,
                                out string aP6_ErrorDsc )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV36NomeEmpresa = aP1_NomeEmpresa;
         this.AV11FechaIni = aP2_FechaIni;
         this.AV12FechaFin = aP3_FechaFin;
         this.AV38isFilDtaEmi = aP4_isFilDtaEmi;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         this.AV8Filename = "" ;
         initialize();
         executePrivate();
         aP5_ErrorCode=this.AV15ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
         aP7_Filename=this.AV8Filename;
         return AV8Filename ;
      }

      /// <summary>
      /// Asynchronous entry: a second instance is built with the parameterless constructor and
      /// given the arguments, the submit settings of this context and its own initialize. Its
      /// executePrivate is then queued on the thread pool with the current culture carried over,
      /// and this call returns as soon as the work item is queued.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_NomeEmpresa ,
                                 DateTime aP2_FechaIni ,
                                 DateTime aP3_FechaFin ,
                                 bool aP4_isFilDtaEmi ,
                                 out short aP5_ErrorCode ,
                                 out string aP6_ErrorDsc ,
                                 out string aP7_Filename )
      {
         rnuc002 objrnuc002;
         objrnuc002 = new rnuc002();
         objrnuc002.AV10EmpRuc = aP0_EmpRuc;
         objrnuc002.AV36NomeEmpresa = aP1_NomeEmpresa;
         objrnuc002.AV11FechaIni = aP2_FechaIni;
         objrnuc002.AV12FechaFin = aP3_FechaFin;
         objrnuc002.AV38isFilDtaEmi = aP4_isFilDtaEmi;
         objrnuc002.AV15ErrorCode = 0 ;
         objrnuc002.AV16ErrorDsc = "" ;
         objrnuc002.AV8Filename = "" ;
         // This runs before initialize on the new instance, so the objects that initialize builds
         // from that instance's context see the copied configuration.
         objrnuc002.context.SetSubmitInitialConfig(context);
         objrnuc002.initialize();
         // The new instance travels as the work-item state; executePrivateCatch casts it back and
         // runs its executePrivate.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrnuc002);
         aP5_ErrorCode=this.AV15ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
         aP7_Filename=this.AV8Filename;
      }

      /// <summary>
      /// Thread-pool callback: it runs executePrivate of the instance passed as state, writes any
      /// exception to the event log under the Design category, and rethrows it unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rnuc002)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Main body. It resolves the file path, opens the workbook, collects data in the mode chosen
      /// by isFilDtaEmi, writes the sheet and saves. Both the failure branch and the success branch
      /// end in cleanup.
      /// </summary>
      private void executePrivate( )
      {
         // pnom007 yields the workbook file name from the date range and the company name. The
         // directory comes separately from pnuc027, and the two are joined without adding a
         // separator, so any path separator has to be part of the directory value itself.
         new pnom007(context ).execute(  AV11FechaIni,  AV12FechaFin,  AV36NomeEmpresa, out  AV8Filename) ;
         AV15ErrorCode = 0 ;
         AV16ErrorDsc = "" ;
         // GXt_char1 is a scratch buffer for out arguments. It is loaded with the field's current
         // value, filled by the called procedure, and then copied back into the field.
         GXt_char1 = AV13Diretorio;
         new pnuc027(context ).execute(  2, out  GXt_char1) ;
         AV13Diretorio = GXt_char1;
         // A file left under the same path is deleted first, so the workbook opened next does not
         // come from an earlier run.
         AV37File.Source = AV13Diretorio + AV8Filename;
         if ( AV37File.Exists() )
         {
            AV37File.Delete();
         }
         // Opening is the first check, and a non-zero ErrCode takes the error branch before any
         // cursor is executed, so no data is read on that path.
         AV14ExcelDocument.Open(AV13Diretorio + AV8Filename);
         if ( AV14ExcelDocument.ErrCode != 0 )
         {
            // The open failure is reported as code 197, with the message text that pcfe025 returns
            // for that code, followed by the full path in brackets.
            AV15ErrorCode = 197;
            GXt_char1 = AV16ErrorDsc;
            new pcfe025(context ).execute(  AV15ErrorCode,  0, out  GXt_char1) ;
            AV16ErrorDsc = GXt_char1;
            AV16ErrorDsc = AV16ErrorDsc + " [" + AV13Diretorio + AV8Filename + "]";
            // The Excel error code is formatted by StringUtil.Str with length 10 and two decimals
            // and then trimmed, and the Excel error description follows it inside the same
            // brackets.
            AV16ErrorDsc = AV16ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14ExcelDocument.ErrCode), 10, 2)) + " - " + AV14ExcelDocument.ErrDescription + "]";
            // Only this open failure is logged through S111. A failure during Save later is
            // returned to the caller but is not logged.
            S111 ();
            if (returnInSub) return;
            // The error branch ends here; the success branch ends with its own cleanup call after
            // the workbook is saved.
            cleanup();
         }
         else
         {
            // The four document counters start at zero each run. Only the signing-date branch adds
            // to them, so in issue-date mode they stay zero, and the Documentos block that would
            // print them is skipped.
            AV29TotalResCantDocsUtil = 0;
            AV32TotalResCantDocsEmi = 0;
            AV31TotalResCantDocsAnulados = 0;
            AV30TotalResCantDocsMay_topeUI = 0;
            // isFilDtaEmi true selects issue-date mode, which reads a single joined cursor
            // filtered on the totals' issue date; false selects signing-date mode with nested
            // cursors per report.
            if ( AV38isFilDtaEmi )
            {
               /* Using cursor P00E32 */
               pr_default.execute(0, new Object[] {AV10EmpRuc, AV11FechaIni, AV12FechaFin});
               // Each cursor loop keeps reading until getStatus returns 101, which ends it. Column
               // values arrive in the one-element buffer arrays and are copied into the A-fields
               // first.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A389RptDtaAssinatura = P00E32_A389RptDtaAssinatura[0];
                  A390RptSeq = P00E32_A390RptSeq[0];
                  A388RptRucEmi = P00E32_A388RptRucEmi[0];
                  A393RptStatus = P00E32_A393RptStatus[0];
                  A400ResTotDtaEmissao = P00E32_A400ResTotDtaEmissao[0];
                  A394ResTipCFE = P00E32_A394ResTipCFE[0];
                  A399ResTotSeq = P00E32_A399ResTotSeq[0];
                  A401ResTotCodDGISucur = P00E32_A401ResTotCodDGISucur[0];
                  A402ResTotMntNoGrv = P00E32_A402ResTotMntNoGrv[0];
                  A403ResTotMntExpyAsim = P00E32_A403ResTotMntExpyAsim[0];
                  A404ResTotMntImpPerc = P00E32_A404ResTotMntImpPerc[0];
                  A405ResTotMntIVAenSusp = P00E32_A405ResTotMntIVAenSusp[0];
                  A406ResTotMntIVATasaMin = P00E32_A406ResTotMntIVATasaMin[0];
                  A407ResTotMntIVATasaBas = P00E32_A407ResTotMntIVATasaBas[0];
                  A408ResTotMntIVAOtra = P00E32_A408ResTotMntIVAOtra[0];
                  A409ResMntIVATasaMin = P00E32_A409ResMntIVATasaMin[0];
                  A410ResMntIVATasaBas = P00E32_A410ResMntIVATasaBas[0];
                  A411ResMntIVAOtra = P00E32_A411ResMntIVAOtra[0];
                  A412ResIVATasaMin = P00E32_A412ResIVATasaMin[0];
                  A413ResIVATasaBas = P00E32_A413ResIVATasaBas[0];
                  A414ResTotMntTotal = P00E32_A414ResTotMntTotal[0];
                  A415ResTotMntRetenido = P00E32_A415ResTotMntRetenido[0];
                  A1200ResTotMntCreditoFiscal = P00E32_A1200ResTotMntCreditoFiscal[0];
                  A393RptStatus = P00E32_A393RptStatus[0];
                  // In issue-date mode every cursor row becomes its own entry, with no merging by
                  // type and branch. A type and branch that appear in several reports are
                  // therefore listed once per report. The query filters on RESTOT's issue date, so
                  // a RES001 row with no totals produces no row here.
                  AV24SDTRPT001Totais = new SdtSDTRPT001Totais(context);
                  // The RUT property takes the input RUT rather than the row value; the query
                  // already limits rows to that RUT, so the two agree.
                  AV24SDTRPT001Totais.gxTpr_Rptrucemi = AV10EmpRuc;
                  AV24SDTRPT001Totais.gxTpr_Restipcfe = A394ResTipCFE;
                  AV24SDTRPT001Totais.gxTpr_Restotseq = A399ResTotSeq;
                  AV24SDTRPT001Totais.gxTpr_Restotdtaemissao = A400ResTotDtaEmissao;
                  AV24SDTRPT001Totais.gxTpr_Restotcoddgisucur = A401ResTotCodDGISucur;
                  AV24SDTRPT001Totais.gxTpr_Restotmntnogrv = A402ResTotMntNoGrv;
                  AV24SDTRPT001Totais.gxTpr_Restotmntexpyasim = A403ResTotMntExpyAsim;
                  AV24SDTRPT001Totais.gxTpr_Restotmntimpperc = A404ResTotMntImpPerc;
                  AV24SDTRPT001Totais.gxTpr_Restotmntivaensusp = A405ResTotMntIVAenSusp;
                  AV24SDTRPT001Totais.gxTpr_Restotmntivatasamin = A406ResTotMntIVATasaMin;
                  AV24SDTRPT001Totais.gxTpr_Restotmntivatasabas = A407ResTotMntIVATasaBas;
                  AV24SDTRPT001Totais.gxTpr_Restotmntivaotra = A408ResTotMntIVAOtra;
                  AV24SDTRPT001Totais.gxTpr_Resmntivatasamin = A409ResMntIVATasaMin;
                  AV24SDTRPT001Totais.gxTpr_Resmntivatasabas = A410ResMntIVATasaBas;
                  AV24SDTRPT001Totais.gxTpr_Resmntivaotra = A411ResMntIVAOtra;
                  AV24SDTRPT001Totais.gxTpr_Resivatasamin = A412ResIVATasaMin;
                  AV24SDTRPT001Totais.gxTpr_Resivatasabas = A413ResIVATasaBas;
                  AV24SDTRPT001Totais.gxTpr_Restotmnttotal = A414ResTotMntTotal;
                  AV24SDTRPT001Totais.gxTpr_Restotmntretenido = A415ResTotMntRetenido;
                  AV24SDTRPT001Totais.gxTpr_Restotmntcreditofiscal = A1200ResTotMntCreditoFiscal;
                  // Entries are appended in cursor order, and the sort after the data step
                  // rearranges them by branch and type.
                  AV19SDTRPT001TotaisCollection.Add(AV24SDTRPT001Totais, 0);
                  // readNext fetches the next row into the buffers and updates the status that the
                  // while condition tests.
                  pr_default.readNext(0);
               }
               // Each cursor is closed right after its loop, so the same cursor number can be
               // executed again later with new parameters.
               pr_default.close(0);
            }
            else
            {
               /* Using cursor P00E33 */
               pr_default.execute(1, new Object[] {AV10EmpRuc, AV11FechaIni, AV12FechaFin});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A390RptSeq = P00E33_A390RptSeq[0];
                  A389RptDtaAssinatura = P00E33_A389RptDtaAssinatura[0];
                  A388RptRucEmi = P00E33_A388RptRucEmi[0];
                  A393RptStatus = P00E33_A393RptStatus[0];
                  /* Using cursor P00E34 */
                  pr_default.execute(2, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A394ResTipCFE = P00E34_A394ResTipCFE[0];
                     A395ResCantDocsUtil = P00E34_A395ResCantDocsUtil[0];
                     A398ResCantDocsEmi = P00E34_A398ResCantDocsEmi[0];
                     A397ResCantDocsAnulados = P00E34_A397ResCantDocsAnulados[0];
                     A396ResCantDocsMay_topeUI = P00E34_A396ResCantDocsMay_topeUI[0];
                     // Counts from every summary row of every report in the range are summed into
                     // long counters. For example, two reports with 40 and 60 used documents give
                     // 100 on the Utilizados line.
                     AV29TotalResCantDocsUtil = (long)(AV29TotalResCantDocsUtil+A395ResCantDocsUtil);
                     AV32TotalResCantDocsEmi = (long)(AV32TotalResCantDocsEmi+A398ResCantDocsEmi);
                     AV31TotalResCantDocsAnulados = (long)(AV31TotalResCantDocsAnulados+A397ResCantDocsAnulados);
                     AV30TotalResCantDocsMay_topeUI = (long)(AV30TotalResCantDocsMay_topeUI+A396ResCantDocsMay_topeUI);
                     /* Using cursor P00E35 */
                     pr_default.execute(3, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A401ResTotCodDGISucur = P00E35_A401ResTotCodDGISucur[0];
                        A402ResTotMntNoGrv = P00E35_A402ResTotMntNoGrv[0];
                        A403ResTotMntExpyAsim = P00E35_A403ResTotMntExpyAsim[0];
                        A404ResTotMntImpPerc = P00E35_A404ResTotMntImpPerc[0];
                        A405ResTotMntIVAenSusp = P00E35_A405ResTotMntIVAenSusp[0];
                        A406ResTotMntIVATasaMin = P00E35_A406ResTotMntIVATasaMin[0];
                        A407ResTotMntIVATasaBas = P00E35_A407ResTotMntIVATasaBas[0];
                        A408ResTotMntIVAOtra = P00E35_A408ResTotMntIVAOtra[0];
                        A409ResMntIVATasaMin = P00E35_A409ResMntIVATasaMin[0];
                        A410ResMntIVATasaBas = P00E35_A410ResMntIVATasaBas[0];
                        A411ResMntIVAOtra = P00E35_A411ResMntIVAOtra[0];
                        A412ResIVATasaMin = P00E35_A412ResIVATasaMin[0];
                        A413ResIVATasaBas = P00E35_A413ResIVATasaBas[0];
                        A414ResTotMntTotal = P00E35_A414ResTotMntTotal[0];
                        A415ResTotMntRetenido = P00E35_A415ResTotMntRetenido[0];
                        A1200ResTotMntCreditoFiscal = P00E35_A1200ResTotMntCreditoFiscal[0];
                        A399ResTotSeq = P00E35_A399ResTotSeq[0];
                        A400ResTotDtaEmissao = P00E35_A400ResTotDtaEmissao[0];
                        // isExiste records whether the current row merged into an entry already in
                        // the collection, and it is reset for every row before the search.
                        AV28isExiste = false;
                        // Linear search over the totals collection with a 1-based index, so each
                        // row costs one pass over the distinct type and branch pairs gathered so
                        // far.
                        AV46GXV1 = 1;
                        while ( AV46GXV1 <= AV19SDTRPT001TotaisCollection.Count )
                        {
                           AV24SDTRPT001Totais = ((SdtSDTRPT001Totais)AV19SDTRPT001TotaisCollection.Item(AV46GXV1));
                           // Totals are merged across all reports by the pair of CFE type and DGI
                           // branch code; neither the signing date nor the report sequence is part
                           // of the key.
                           if ( ( AV24SDTRPT001Totais.gxTpr_Restipcfe == A394ResTipCFE ) && ( AV24SDTRPT001Totais.gxTpr_Restotcoddgisucur == A401ResTotCodDGISucur ) )
                           {
                              AV28isExiste = true;
                              // The amount fields are added to the stored entry. ResTotSeq and
                              // ResTotDtaEmissao keep the values from the first row that created
                              // the entry.
                              AV24SDTRPT001Totais.gxTpr_Restotmntnogrv = AV24SDTRPT001Totais.gxTpr_Restotmntnogrv+A402ResTotMntNoGrv;
                              AV24SDTRPT001Totais.gxTpr_Restotmntexpyasim = AV24SDTRPT001Totais.gxTpr_Restotmntexpyasim+A403ResTotMntExpyAsim;
                              AV24SDTRPT001Totais.gxTpr_Restotmntimpperc = AV24SDTRPT001Totais.gxTpr_Restotmntimpperc+A404ResTotMntImpPerc;
                              AV24SDTRPT001Totais.gxTpr_Restotmntivaensusp = AV24SDTRPT001Totais.gxTpr_Restotmntivaensusp+A405ResTotMntIVAenSusp;
                              AV24SDTRPT001Totais.gxTpr_Restotmntivatasamin = AV24SDTRPT001Totais.gxTpr_Restotmntivatasamin+A406ResTotMntIVATasaMin;
                              AV24SDTRPT001Totais.gxTpr_Restotmntivatasabas = AV24SDTRPT001Totais.gxTpr_Restotmntivatasabas+A407ResTotMntIVATasaBas;
                              AV24SDTRPT001Totais.gxTpr_Restotmntivaotra = AV24SDTRPT001Totais.gxTpr_Restotmntivaotra+A408ResTotMntIVAOtra;
                              AV24SDTRPT001Totais.gxTpr_Resmntivatasamin = AV24SDTRPT001Totais.gxTpr_Resmntivatasamin+A409ResMntIVATasaMin;
                              AV24SDTRPT001Totais.gxTpr_Resmntivatasabas = AV24SDTRPT001Totais.gxTpr_Resmntivatasabas+A410ResMntIVATasaBas;
                              AV24SDTRPT001Totais.gxTpr_Resmntivaotra = AV24SDTRPT001Totais.gxTpr_Resmntivaotra+A411ResMntIVAOtra;
                              // The stored minimum VAT rate is kept only when it is already 10,
                              // the rate named in the Subtotal Tasa Mínima heading. Any other
                              // stored value, zero included, is replaced by this row's rate. For
                              // example, stored 0 with row 10 gives 10, stored 10 with row 0 keeps
                              // 10, and stored 9 with row 0 gives 0.
                              if ( ! ( ! (0==AV24SDTRPT001Totais.gxTpr_Resivatasamin) && ( AV24SDTRPT001Totais.gxTpr_Resivatasamin == 10 ) ) )
                              {
                                 AV24SDTRPT001Totais.gxTpr_Resivatasamin = A412ResIVATasaMin;
                              }
                              // The basic rate follows the same rule with 22: a stored 22 is kept
                              // and anything else takes this row's rate, so an entry stays at 22
                              // once any merged row has brought that value.
                              if ( ! ( ! (0==AV24SDTRPT001Totais.gxTpr_Resivatasabas) && ( AV24SDTRPT001Totais.gxTpr_Resivatasabas == 22 ) ) )
                              {
                                 AV24SDTRPT001Totais.gxTpr_Resivatasabas = A413ResIVATasaBas;
                              }
                              AV24SDTRPT001Totais.gxTpr_Restotmnttotal = AV24SDTRPT001Totais.gxTpr_Restotmnttotal+A414ResTotMntTotal;
                              AV24SDTRPT001Totais.gxTpr_Restotmntretenido = AV24SDTRPT001Totais.gxTpr_Restotmntretenido+A415ResTotMntRetenido;
                              AV24SDTRPT001Totais.gxTpr_Restotmntcreditofiscal = AV24SDTRPT001Totais.gxTpr_Restotmntcreditofiscal+A1200ResTotMntCreditoFiscal;
                              // The search stops at the first match. A type and branch pair
                              // appears at most once in the collection, because a new entry is
                              // added only when no match exists.
                              break;
                           }
                           AV46GXV1 = (int)(AV46GXV1+1);
                        }
                        // When no entry exists yet for this type and branch, a new one is created
                        // with every field taken from the current row.
                        if ( ! (AV28isExiste) )
                        {
                           AV24SDTRPT001Totais = new SdtSDTRPT001Totais(context);
                           AV24SDTRPT001Totais.gxTpr_Rptrucemi = AV10EmpRuc;
                           AV24SDTRPT001Totais.gxTpr_Restipcfe = A394ResTipCFE;
                           AV24SDTRPT001Totais.gxTpr_Restotseq = A399ResTotSeq;
                           AV24SDTRPT001Totais.gxTpr_Restotdtaemissao = A400ResTotDtaEmissao;
                           AV24SDTRPT001Totais.gxTpr_Restotcoddgisucur = A401ResTotCodDGISucur;
                           AV24SDTRPT001Totais.gxTpr_Restotmntnogrv = A402ResTotMntNoGrv;
                           AV24SDTRPT001Totais.gxTpr_Restotmntexpyasim = A403ResTotMntExpyAsim;
                           AV24SDTRPT001Totais.gxTpr_Restotmntimpperc = A404ResTotMntImpPerc;
                           AV24SDTRPT001Totais.gxTpr_Restotmntivaensusp = A405ResTotMntIVAenSusp;
                           AV24SDTRPT001Totais.gxTpr_Restotmntivatasamin = A406ResTotMntIVATasaMin;
                           AV24SDTRPT001Totais.gxTpr_Restotmntivatasabas = A407ResTotMntIVATasaBas;
                           AV24SDTRPT001Totais.gxTpr_Restotmntivaotra = A408ResTotMntIVAOtra;
                           AV24SDTRPT001Totais.gxTpr_Resmntivatasamin = A409ResMntIVATasaMin;
                           AV24SDTRPT001Totais.gxTpr_Resmntivatasabas = A410ResMntIVATasaBas;
                           AV24SDTRPT001Totais.gxTpr_Resmntivaotra = A411ResMntIVAOtra;
                           AV24SDTRPT001Totais.gxTpr_Resivatasamin = A412ResIVATasaMin;
                           AV24SDTRPT001Totais.gxTpr_Resivatasabas = A413ResIVATasaBas;
                           AV24SDTRPT001Totais.gxTpr_Restotmnttotal = A414ResTotMntTotal;
                           AV24SDTRPT001Totais.gxTpr_Restotmntretenido = A415ResTotMntRetenido;
                           AV24SDTRPT001Totais.gxTpr_Restotmntcreditofiscal = A1200ResTotMntCreditoFiscal;
                           AV19SDTRPT001TotaisCollection.Add(AV24SDTRPT001Totais, 0);
                        }
                        pr_default.readNext(3);
                     }
                     pr_default.close(3);
                     /* Using cursor P00E36 */
                     pr_default.execute(4, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
                     while ( (pr_default.getStatus(4) != 101) )
                     {
                        A416ResUtiSeq = P00E36_A416ResUtiSeq[0];
                        A419ResUtiNroAte = P00E36_A419ResUtiNroAte[0];
                        A418ResUtiNroDe = P00E36_A418ResUtiNroDe[0];
                        A417ResUtiSerie = P00E36_A417ResUtiSerie[0];
                        // Used number ranges are joined when they touch: the CFE type and series
                        // must be equal, and the row's range must end just before the stored start
                        // or begin just after the stored end.
                        AV28isExiste = false;
                        AV48GXV2 = 1;
                        // Within one report and type, the rows come ordered by series only, so the
                        // order of number ranges inside a series, and with it the merge result,
                        // follows the order in which the database returns them.
                        while ( AV48GXV2 <= AV22SDTRPT001UtilizadosCollection.Count )
                        {
                           AV20SDTRPT001Utilizados = ((SdtSDTRPT001Utilizados)AV22SDTRPT001UtilizadosCollection.Item(AV48GXV2));
                           // For example, with 101 to 200 stored, row 1 to 100 matches because 101
                           // equals 100 + 1, and the entry becomes 1 to 200. A later row 201 to
                           // 300 matches because 200 equals 201 - 1, giving 1 to 300. Overlapping
                           // or gapped rows such as 150 to 250 or 302 to 400 do not match and
                           // become separate entries.
                           if ( ( AV20SDTRPT001Utilizados.gxTpr_Restipcfe == A394ResTipCFE ) && ( StringUtil.StrCmp(AV20SDTRPT001Utilizados.gxTpr_Resutiserie, A417ResUtiSerie) == 0 ) && ( ( AV20SDTRPT001Utilizados.gxTpr_Resutinrode == A419ResUtiNroAte + 1 ) || ( AV20SDTRPT001Utilizados.gxTpr_Resutinroate == A418ResUtiNroDe - 1 ) ) )
                           {
                              AV28isExiste = true;
                              // Only one side is extended per row, and the search stops at the
                              // first match. So with 1 to 100 and 201 to 300 stored, row 101 to
                              // 200 turns only the first into 1 to 200, and the two entries stay
                              // separate.
                              if ( AV20SDTRPT001Utilizados.gxTpr_Resutinrode == A419ResUtiNroAte + 1 )
                              {
                                 AV20SDTRPT001Utilizados.gxTpr_Resutinrode = (int)(A418ResUtiNroDe);
                              }
                              else if ( AV20SDTRPT001Utilizados.gxTpr_Resutinroate == A418ResUtiNroDe - 1 )
                              {
                                 AV20SDTRPT001Utilizados.gxTpr_Resutinroate = (int)(A419ResUtiNroAte);
                              }
                              break;
                           }
                           AV48GXV2 = (int)(AV48GXV2+1);
                        }
                        if ( ! (AV28isExiste) )
                        {
                           AV20SDTRPT001Utilizados = new SdtSDTRPT001Utilizados(context);
                           AV20SDTRPT001Utilizados.gxTpr_Rptrucemi = AV10EmpRuc;
                           AV20SDTRPT001Utilizados.gxTpr_Restipcfe = A394ResTipCFE;
                           // ResUtiSeq comes from the row that created the entry, and later merges
                           // do not change it.
                           AV20SDTRPT001Utilizados.gxTpr_Resutiseq = A416ResUtiSeq;
                           AV20SDTRPT001Utilizados.gxTpr_Resutiserie = A417ResUtiSerie;
                           AV20SDTRPT001Utilizados.gxTpr_Resutinrode = (int)(A418ResUtiNroDe);
                           AV20SDTRPT001Utilizados.gxTpr_Resutinroate = (int)(A419ResUtiNroAte);
                           AV22SDTRPT001UtilizadosCollection.Add(AV20SDTRPT001Utilizados, 0);
                        }
                        pr_default.readNext(4);
                     }
                     pr_default.close(4);
                     /* Using cursor P00E37 */
                     pr_default.execute(5, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
                     while ( (pr_default.getStatus(5) != 101) )
                     {
                        A420ResAnuSeq = P00E37_A420ResAnuSeq[0];
                        A423ResAnuNroAte = P00E37_A423ResAnuNroAte[0];
                        A422ResAnuNroDe = P00E37_A422ResAnuNroDe[0];
                        A421ResAnuSerie = P00E37_A421ResAnuSerie[0];
                        // Voided ranges follow the same merge rule as used ranges, applied to the
                        // voided collection with the series and number fields read from RESANU.
                        AV28isExiste = false;
                        AV50GXV3 = 1;
                        while ( AV50GXV3 <= AV23SDTRPT001AnuladosCollection.Count )
                        {
                           AV21SDTRPT001Anulados = ((SdtSDTRPT001Anulados)AV23SDTRPT001AnuladosCollection.Item(AV50GXV3));
                           if ( ( AV21SDTRPT001Anulados.gxTpr_Restipcfe == A394ResTipCFE ) && ( StringUtil.StrCmp(AV21SDTRPT001Anulados.gxTpr_Resanuserie, A421ResAnuSerie) == 0 ) && ( ( AV21SDTRPT001Anulados.gxTpr_Resanunrode == A423ResAnuNroAte + 1 ) || ( AV21SDTRPT001Anulados.gxTpr_Resanunroate == A422ResAnuNroDe - 1 ) ) )
                           {
                              AV28isExiste = true;
                              if ( AV21SDTRPT001Anulados.gxTpr_Resanunrode == A423ResAnuNroAte + 1 )
                              {
                                 AV21SDTRPT001Anulados.gxTpr_Resanunrode = (int)(A422ResAnuNroDe);
                              }
                              else if ( AV21SDTRPT001Anulados.gxTpr_Resanunroate == A422ResAnuNroDe - 1 )
                              {
                                 AV21SDTRPT001Anulados.gxTpr_Resanunroate = (int)(A423ResAnuNroAte);
                              }
                              break;
                           }
                           AV50GXV3 = (int)(AV50GXV3+1);
                        }
                        if ( ! (AV28isExiste) )
                        {
                           AV21SDTRPT001Anulados = new SdtSDTRPT001Anulados(context);
                           AV21SDTRPT001Anulados.gxTpr_Rptrucemi = AV10EmpRuc;
                           AV21SDTRPT001Anulados.gxTpr_Restipcfe = A394ResTipCFE;
                           AV21SDTRPT001Anulados.gxTpr_Resanuseq = A420ResAnuSeq;
                           AV21SDTRPT001Anulados.gxTpr_Resanuserie = A421ResAnuSerie;
                           AV21SDTRPT001Anulados.gxTpr_Resanunrode = (int)(A422ResAnuNroDe);
                           AV21SDTRPT001Anulados.gxTpr_Resanunroate = (int)(A423ResAnuNroAte);
                           AV23SDTRPT001AnuladosCollection.Add(AV21SDTRPT001Anulados, 0);
                        }
                        pr_default.readNext(5);
                     }
                     // Cursors 3 to 5 are closed before cursor 2 moves on, so each of them runs
                     // again with the next type's key.
                     pr_default.close(5);
                     pr_default.readNext(2);
                  }
                  // Cursor 2 is closed before cursor 1 moves to the next report, so the summary
                  // query runs again for that report's key.
                  pr_default.close(2);
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            // Only issue-date mode sorts. In signing-date mode, entries keep the order in which
            // they were first created, which follows the report, type and branch order of the
            // cursors.
            if ( AV38isFilDtaEmi )
            {
               // Sort takes a comma-separated list of property names. Totals end up ordered by
               // branch first and by CFE type within each branch.
               AV19SDTRPT001TotaisCollection.Sort("ResTotCodDGISucur,ResTipCFE");
               AV22SDTRPT001UtilizadosCollection.Sort("ResTipCFE,ResUtiSerie,ResUtiNroDe,ResUtiNroAte");
               AV23SDTRPT001AnuladosCollection.Sort("ResTipCFE,ResAnuSerie,ResAnuNroDe,ResAnuNroAte");
            }
            /* Excel report integration. */
            AV14ExcelDocument.Clear();
            AV14ExcelDocument.AutoFit = 1;
            AV14ExcelDocument.RenameSheet("Facturación RUT "+AV10EmpRuc);
            // The sheet is written through a moving position: WorkingRow and WorkingCol name the
            // target cell, and S121 and S131 format the cell at that position. In issue-date mode,
            // the title is on row 1, RUT on 2, Desde on 3, Hasta on 4, row 5 is blank, Montos is
            // on 6, headings on 7, and totals start on 8. In signing-date mode, Documentos fills
            // rows 6 to 10, Montos moves to 12, and totals start on 14.
            AV33WorkingRow = 1;
            AV34WorkingCol = 1;
            // The label names the date the range was filtered on, so the Desde and Hasta lines
            // read Emisión or Firma to match the mode.
            if ( AV38isFilDtaEmi )
            {
               AV39lblDatas = "Emisión";
            }
            else
            {
               AV39lblDatas = "Firma";
            }
            // S121 formats the cell at row 1, column 1 before the title text is written there; the
            // same format-then-write order is used for every formatted cell below.
            S121 ();
            if (returnInSub) return;
            // The title text is the program description set in initialize.
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = AV51Pgmdesc;
            AV33WorkingRow = (short)(AV33WorkingRow+1);
            // Each S131 call italicizes only the label cell in column 1; the value written next to
            // it in column 2 keeps the default format.
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Datos del RUT";
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Text = AV10EmpRuc;
            AV33WorkingRow = (short)(AV33WorkingRow+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Desde("+AV39lblDatas+")";
            // ResetTime drops the time part, so the Desde and Hasta cells show the dates without
            // the time of day even if the inputs carry one.
            GXt_dtime2 = DateTimeUtil.ResetTime( AV11FechaIni ) ;
            // The date format is set just before each Date cell is assigned, so that cell is
            // written with this format.
            AV14ExcelDocument.SetDateFormat(context, (short)(8), (short)(5), (short)(0), 3, "/", ":", " ");
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Date = GXt_dtime2;
            AV33WorkingRow = (short)(AV33WorkingRow+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Hasta("+AV39lblDatas+")";
            GXt_dtime2 = DateTimeUtil.ResetTime( AV12FechaFin ) ;
            AV14ExcelDocument.SetDateFormat(context, (short)(8), (short)(5), (short)(0), 3, "/", ":", " ");
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Date = GXt_dtime2;
            AV33WorkingRow = (short)(AV33WorkingRow+1);
            // The document counts and the two numbering sections appear only in signing-date mode,
            // the one mode that reads the count fields and the number ranges.
            if ( ! ( AV38isFilDtaEmi ) )
            {
               // This extra increment leaves a blank row between the Hasta line and the Documentos
               // heading.
               AV33WorkingRow = (short)(AV33WorkingRow+1);
               S121 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Documentos";
               AV33WorkingRow = (short)(AV33WorkingRow+1);
               S131 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Utilizados:";
               // The long counters are written as numbers in column 2, next to their labels in
               // column 1.
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Number = AV29TotalResCantDocsUtil;
               AV33WorkingRow = (short)(AV33WorkingRow+1);
               S131 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Anulados:";
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Number = AV31TotalResCantDocsAnulados;
               AV33WorkingRow = (short)(AV33WorkingRow+1);
               S131 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Emitidos:";
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Number = AV32TotalResCantDocsEmi;
               AV33WorkingRow = (short)(AV33WorkingRow+1);
               S131 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Mayor que 10.000 UI:";
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Number = AV30TotalResCantDocsMay_topeUI;
               AV33WorkingRow = (short)(AV33WorkingRow+1);
            }
            // Column 1 is reset here because the blocks above leave WorkingCol at 1, and the
            // headings that follow count columns up from it.
            AV34WorkingCol = 1;
            AV33WorkingRow = (short)(AV33WorkingRow+1);
            S121 ();
            if (returnInSub) return;
            // The note in the second column is fixed text; this procedure itself converts no
            // amounts.
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Montos";
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Text = "* Los valores generados están convertidos a Pesos Uruguayos (UYU)";
            AV33WorkingRow = (short)(AV33WorkingRow+1);
            S131 ();
            if (returnInSub) return;
            // Seventeen headings follow, one per column, in the same order as the values written
            // for each totals row below. Adding or moving a column means changing both lists
            // together.
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Tipo del CFE";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Código de la sucursal de la DGI";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto No Gravado";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto Exportación y Asimiladas";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto Impuesto Percibido";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto IVA Suspenso";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto IVA Tasa Mínima";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto IVA Tasa Básica";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto IVA Otra Tasa";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Subtotal gravado Tasa Mínima (10%)";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Subtotal gravado Tasa Básica (22%)";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Subtotal gravado IVA Otra Tasa";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Tasa Mínima de IVA";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Tasa Básica de IVA";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto Retenido/Percibido";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto Crédito Fiscal";
            AV34WorkingCol = (short)(AV34WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto Total";
            // After the last heading, the row advances and the column goes back to 1 for the first
            // data row.
            AV33WorkingRow = (short)(AV33WorkingRow+1);
            AV34WorkingCol = 1;
            // An empty totals collection gives a single placeholder line instead of data rows, in
            // both modes.
            if ( 0 == AV19SDTRPT001TotaisCollection.Count )
            {
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Sin totales en el periodo";
               AV33WorkingRow = (short)(AV33WorkingRow+1);
            }
            else
            {
               AV52GXV4 = 1;
               while ( AV52GXV4 <= AV19SDTRPT001TotaisCollection.Count )
               {
                  AV24SDTRPT001Totais = ((SdtSDTRPT001Totais)AV19SDTRPT001TotaisCollection.Item(AV52GXV4));
                  AV34WorkingCol = 1;
                  // The CFE type code is shown as its domain description from
                  // gxdomaintpcomprovante. The branch code and the amounts are written as numbers,
                  // with the decimals cast to double.
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = gxdomaintpcomprovante.getDescription(context,AV24SDTRPT001Totais.gxTpr_Restipcfe);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = AV24SDTRPT001Totais.gxTpr_Restotcoddgisucur;
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  // The Number property takes a double, so amounts with more than about 15
                  // significant digits lose precision in the cell.
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntnogrv);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntexpyasim);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntimpperc);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntivaensusp);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  // Column 7 holds the VAT amount at the minimum rate and column 10 the taxed
                  // subtotal at that rate, matching the headings Monto IVA Tasa Mínima and
                  // Subtotal gravado Tasa Mínima.
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntivatasamin);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntivatasabas);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntivaotra);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Resmntivatasamin);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Resmntivatasabas);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Resmntivaotra);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  // The two rate columns take the values settled by the keep-10 and keep-22 rules
                  // during merging.
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Resivatasamin);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Resivatasabas);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntretenido);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntcreditofiscal);
                  AV34WorkingCol = (short)(AV34WorkingCol+1);
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmnttotal);
                  // Each totals entry takes exactly one row, so the next section starts right
                  // after the last entry.
                  AV33WorkingRow = (short)(AV33WorkingRow+1);
                  AV52GXV4 = (int)(AV52GXV4+1);
               }
            }
            // The numbering sections list the merged used and voided ranges, one row per entry in
            // collection order.
            if ( ! ( AV38isFilDtaEmi ) )
            {
               AV34WorkingCol = 1;
               AV33WorkingRow = (short)(AV33WorkingRow+1);
               S121 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Numeración Autorizada";
               AV34WorkingCol = (short)(AV34WorkingCol+1);
               S121 ();
               if (returnInSub) return;
               // The heading total is the summed count of emitted documents, not a sum over the
               // listed ranges. It is formatted with the picture ZZZZZZZZZ9 and trimmed, so 1234
               // gives Total: 1234.
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Total: "+StringUtil.Trim( context.localUtil.Format( (decimal)(AV32TotalResCantDocsEmi), "ZZZZZZZZZ9"));
               AV33WorkingRow = (short)(AV33WorkingRow+1);
               AV34WorkingCol = 1;
               S131 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Tipo del CFE";
               AV34WorkingCol = (short)(AV34WorkingCol+1);
               S131 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Serie";
               AV34WorkingCol = (short)(AV34WorkingCol+1);
               S131 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Número Inicial";
               AV34WorkingCol = (short)(AV34WorkingCol+1);
               S131 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Número Final";
               AV33WorkingRow = (short)(AV33WorkingRow+1);
               AV34WorkingCol = 1;
               // An empty used-range collection gives one placeholder line in place of the range
               // rows.
               if ( 0 == AV22SDTRPT001UtilizadosCollection.Count )
               {
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Sin CFE utilizados en el periodo";
                  AV33WorkingRow = (short)(AV33WorkingRow+1);
               }
               else
               {
                  AV53GXV5 = 1;
                  while ( AV53GXV5 <= AV22SDTRPT001UtilizadosCollection.Count )
                  {
                     AV20SDTRPT001Utilizados = ((SdtSDTRPT001Utilizados)AV22SDTRPT001UtilizadosCollection.Item(AV53GXV5));
                     AV34WorkingCol = 1;
                     AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = gxdomaintpcomprovante.getDescription(context,AV20SDTRPT001Utilizados.gxTpr_Restipcfe);
                     AV34WorkingCol = (short)(AV34WorkingCol+1);
                     // Trim removes padding from the fixed-length series value read by the cursor
                     // before it is shown.
                     AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = StringUtil.Trim( AV20SDTRPT001Utilizados.gxTpr_Resutiserie);
                     AV34WorkingCol = (short)(AV34WorkingCol+1);
                     AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = AV20SDTRPT001Utilizados.gxTpr_Resutinrode;
                     AV34WorkingCol = (short)(AV34WorkingCol+1);
                     AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = AV20SDTRPT001Utilizados.gxTpr_Resutinroate;
                     AV33WorkingRow = (short)(AV33WorkingRow+1);
                     AV53GXV5 = (int)(AV53GXV5+1);
                  }
               }
               AV34WorkingCol = 1;
               AV33WorkingRow = (short)(AV33WorkingRow+1);
               S121 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Numeración Anulada";
               AV34WorkingCol = (short)(AV34WorkingCol+1);
               S121 ();
               if (returnInSub) return;
               // The voided heading total is the summed count of voided documents from the summary
               // rows.
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Total: "+StringUtil.Trim( context.localUtil.Format( (decimal)(AV31TotalResCantDocsAnulados), "ZZZZZZZZZ9"));
               AV33WorkingRow = (short)(AV33WorkingRow+1);
               AV34WorkingCol = 1;
               S131 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Tipo del CFE";
               AV34WorkingCol = (short)(AV34WorkingCol+1);
               S131 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Serie";
               AV34WorkingCol = (short)(AV34WorkingCol+1);
               S131 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Número Inicial";
               AV34WorkingCol = (short)(AV34WorkingCol+1);
               S131 ();
               if (returnInSub) return;
               AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Número Final";
               AV33WorkingRow = (short)(AV33WorkingRow+1);
               AV34WorkingCol = 1;
               // An empty voided-range collection gives one placeholder line in place of the range
               // rows.
               if ( 0 == AV23SDTRPT001AnuladosCollection.Count )
               {
                  AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Sin anulaciones en el periodo";
                  AV33WorkingRow = (short)(AV33WorkingRow+1);
               }
               else
               {
                  AV54GXV6 = 1;
                  while ( AV54GXV6 <= AV23SDTRPT001AnuladosCollection.Count )
                  {
                     AV21SDTRPT001Anulados = ((SdtSDTRPT001Anulados)AV23SDTRPT001AnuladosCollection.Item(AV54GXV6));
                     AV34WorkingCol = 1;
                     AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = gxdomaintpcomprovante.getDescription(context,AV21SDTRPT001Anulados.gxTpr_Restipcfe);
                     AV34WorkingCol = (short)(AV34WorkingCol+1);
                     AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = StringUtil.Trim( AV21SDTRPT001Anulados.gxTpr_Resanuserie);
                     AV34WorkingCol = (short)(AV34WorkingCol+1);
                     AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = AV21SDTRPT001Anulados.gxTpr_Resanunrode;
                     AV34WorkingCol = (short)(AV34WorkingCol+1);
                     AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = AV21SDTRPT001Anulados.gxTpr_Resanunroate;
                     AV33WorkingRow = (short)(AV33WorkingRow+1);
                     AV54GXV6 = (int)(AV54GXV6+1);
                  }
               }
            }
            // Save writes the workbook. Its ErrCode and ErrDescription then become the outputs,
            // replacing the zero and empty values set at the start of this branch.
            AV14ExcelDocument.Save();
            AV15ErrorCode = AV14ExcelDocument.ErrCode;
            AV16ErrorDsc = AV14ExcelDocument.ErrDescription;
            cleanup();
         }
      }

      /// <summary>
      /// Writes the current error code and text to the log through plog002, together with the input
      /// RUT, the program name and the fixed arguments 13 and 1.
      /// </summary>
      protected void S111( )
      {
         /* 'LOGERRORMSG' Routine */
         new plog002(context).execute(  AV10EmpRuc,  13,  AV15ErrorCode,  AV16ErrorDsc,  AV55Pgmname,  1) ;
      }

      /// <summary>
      /// Title format: bold at size 13, applied only to the one cell at WorkingRow and WorkingCol.
      /// </summary>
      protected void S121( )
      {
         /* 'SETTITLEFORMAT' Routine */
         AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Bold = 1;
         AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Size = 13;
      }

      /// <summary>
      /// Subtitle format: italic, applied only to the current cell, so callers set the position
      /// before calling it.
      /// </summary>
      protected void S131( )
      {
         /* 'SETSUBTITLEFORMAT' Routine */
         AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Italic = 1;
      }

      /// <summary>
      /// Closes open cursors, closes the connections only for a main instance, and then calls
      /// exitApplication. It is the last step of both branches of executePrivate.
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
      /// Left empty; every cursor is closed right after its own loop in executePrivate.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates every object the run uses, resets the strings and dates, and wires pr_default to
      /// the cursor helper. Each inner array given to DataStoreProvider lists one cursor's buffers
      /// in the order getResults fills them, and the outer position is the cursor number used in
      /// pr_default calls.
      /// </summary>
      public override void initialize( )
      {
         AV13Diretorio = "";
         // The file object is created with the context's physical path; executePrivate later sets
         // its Source to the directory plus the file name.
         AV37File = new GxFile(context.GetPhysicalPath());
         AV14ExcelDocument = new ExcelDocumentI();
         GXt_char1 = "";
         scmdbuf = "";
         // The one-element arrays act as row buffers: getResults writes each fetched row into slot
         // 0, and the loops copy from there.
         P00E32_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00E32_A390RptSeq = new int[1] ;
         P00E32_A388RptRucEmi = new string[] {""} ;
         P00E32_A393RptStatus = new short[1] ;
         P00E32_A400ResTotDtaEmissao = new DateTime[] {DateTime.MinValue} ;
         P00E32_A394ResTipCFE = new short[1] ;
         P00E32_A399ResTotSeq = new short[1] ;
         P00E32_A401ResTotCodDGISucur = new short[1] ;
         P00E32_A402ResTotMntNoGrv = new decimal[1] ;
         P00E32_A403ResTotMntExpyAsim = new decimal[1] ;
         P00E32_A404ResTotMntImpPerc = new decimal[1] ;
         P00E32_A405ResTotMntIVAenSusp = new decimal[1] ;
         P00E32_A406ResTotMntIVATasaMin = new decimal[1] ;
         P00E32_A407ResTotMntIVATasaBas = new decimal[1] ;
         P00E32_A408ResTotMntIVAOtra = new decimal[1] ;
         P00E32_A409ResMntIVATasaMin = new decimal[1] ;
         P00E32_A410ResMntIVATasaBas = new decimal[1] ;
         P00E32_A411ResMntIVAOtra = new decimal[1] ;
         P00E32_A412ResIVATasaMin = new short[1] ;
         P00E32_A413ResIVATasaBas = new short[1] ;
         P00E32_A414ResTotMntTotal = new decimal[1] ;
         P00E32_A415ResTotMntRetenido = new decimal[1] ;
         P00E32_A1200ResTotMntCreditoFiscal = new decimal[1] ;
         A389RptDtaAssinatura = DateTime.MinValue;
         A388RptRucEmi = "";
         A400ResTotDtaEmissao = DateTime.MinValue;
         AV24SDTRPT001Totais = new SdtSDTRPT001Totais(context);
         // The collections are built empty for every run, so results from an earlier run on the
         // same instance do not carry over once initialize runs again.
         AV19SDTRPT001TotaisCollection = new GxObjectCollection( context, "SDTRPT001Totais", "KB_DorraViaUY", "SdtSDTRPT001Totais", "GeneXus.Programs");
         P00E33_A390RptSeq = new int[1] ;
         P00E33_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00E33_A388RptRucEmi = new string[] {""} ;
         P00E33_A393RptStatus = new short[1] ;
         P00E34_A388RptRucEmi = new string[] {""} ;
         P00E34_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00E34_A390RptSeq = new int[1] ;
         P00E34_A394ResTipCFE = new short[1] ;
         P00E34_A395ResCantDocsUtil = new long[1] ;
         P00E34_A398ResCantDocsEmi = new long[1] ;
         P00E34_A397ResCantDocsAnulados = new long[1] ;
         P00E34_A396ResCantDocsMay_topeUI = new long[1] ;
         P00E35_A388RptRucEmi = new string[] {""} ;
         P00E35_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00E35_A390RptSeq = new int[1] ;
         P00E35_A394ResTipCFE = new short[1] ;
         P00E35_A401ResTotCodDGISucur = new short[1] ;
         P00E35_A402ResTotMntNoGrv = new decimal[1] ;
         P00E35_A403ResTotMntExpyAsim = new decimal[1] ;
         P00E35_A404ResTotMntImpPerc = new decimal[1] ;
         P00E35_A405ResTotMntIVAenSusp = new decimal[1] ;
         P00E35_A406ResTotMntIVATasaMin = new decimal[1] ;
         P00E35_A407ResTotMntIVATasaBas = new decimal[1] ;
         P00E35_A408ResTotMntIVAOtra = new decimal[1] ;
         P00E35_A409ResMntIVATasaMin = new decimal[1] ;
         P00E35_A410ResMntIVATasaBas = new decimal[1] ;
         P00E35_A411ResMntIVAOtra = new decimal[1] ;
         P00E35_A412ResIVATasaMin = new short[1] ;
         P00E35_A413ResIVATasaBas = new short[1] ;
         P00E35_A414ResTotMntTotal = new decimal[1] ;
         P00E35_A415ResTotMntRetenido = new decimal[1] ;
         P00E35_A1200ResTotMntCreditoFiscal = new decimal[1] ;
         P00E35_A399ResTotSeq = new short[1] ;
         P00E35_A400ResTotDtaEmissao = new DateTime[] {DateTime.MinValue} ;
         P00E36_A388RptRucEmi = new string[] {""} ;
         P00E36_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00E36_A390RptSeq = new int[1] ;
         P00E36_A394ResTipCFE = new short[1] ;
         P00E36_A416ResUtiSeq = new short[1] ;
         P00E36_A419ResUtiNroAte = new int[1] ;
         P00E36_A418ResUtiNroDe = new int[1] ;
         P00E36_A417ResUtiSerie = new string[] {""} ;
         A417ResUtiSerie = "";
         AV22SDTRPT001UtilizadosCollection = new GxObjectCollection( context, "SDTRPT001Utilizados", "KB_DorraViaUY", "SdtSDTRPT001Utilizados", "GeneXus.Programs");
         AV20SDTRPT001Utilizados = new SdtSDTRPT001Utilizados(context);
         P00E37_A388RptRucEmi = new string[] {""} ;
         P00E37_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00E37_A390RptSeq = new int[1] ;
         P00E37_A394ResTipCFE = new short[1] ;
         P00E37_A420ResAnuSeq = new short[1] ;
         P00E37_A423ResAnuNroAte = new int[1] ;
         P00E37_A422ResAnuNroDe = new int[1] ;
         P00E37_A421ResAnuSerie = new string[] {""} ;
         A421ResAnuSerie = "";
         AV23SDTRPT001AnuladosCollection = new GxObjectCollection( context, "SDTRPT001Anulados", "KB_DorraViaUY", "SdtSDTRPT001Anulados", "GeneXus.Programs");
         AV21SDTRPT001Anulados = new SdtSDTRPT001Anulados(context);
         AV39lblDatas = "";
         AV51Pgmdesc = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV55Pgmname = "";
         // rnuc002__default provides the SQL and the column mapping, and the buffer groups below
         // must stay in cursor order 0 to 5 to line up with it.
         pr_default = new DataStoreProvider(context, new rnuc002__default(),
            new Object[][] {
                new Object[] {
               P00E32_A389RptDtaAssinatura, P00E32_A390RptSeq, P00E32_A388RptRucEmi, P00E32_A393RptStatus, P00E32_A400ResTotDtaEmissao, P00E32_A394ResTipCFE, P00E32_A399ResTotSeq, P00E32_A401ResTotCodDGISucur, P00E32_A402ResTotMntNoGrv, P00E32_A403ResTotMntExpyAsim,
               P00E32_A404ResTotMntImpPerc, P00E32_A405ResTotMntIVAenSusp, P00E32_A406ResTotMntIVATasaMin, P00E32_A407ResTotMntIVATasaBas, P00E32_A408ResTotMntIVAOtra, P00E32_A409ResMntIVATasaMin, P00E32_A410ResMntIVATasaBas, P00E32_A411ResMntIVAOtra, P00E32_A412ResIVATasaMin, P00E32_A413ResIVATasaBas,
               P00E32_A414ResTotMntTotal, P00E32_A415ResTotMntRetenido, P00E32_A1200ResTotMntCreditoFiscal
               }
               , new Object[] {
               P00E33_A390RptSeq, P00E33_A389RptDtaAssinatura, P00E33_A388RptRucEmi, P00E33_A393RptStatus
               }
               , new Object[] {
               P00E34_A388RptRucEmi, P00E34_A389RptDtaAssinatura, P00E34_A390RptSeq, P00E34_A394ResTipCFE, P00E34_A395ResCantDocsUtil, P00E34_A398ResCantDocsEmi, P00E34_A397ResCantDocsAnulados, P00E34_A396ResCantDocsMay_topeUI
               }
               , new Object[] {
               P00E35_A388RptRucEmi, P00E35_A389RptDtaAssinatura, P00E35_A390RptSeq, P00E35_A394ResTipCFE, P00E35_A401ResTotCodDGISucur, P00E35_A402ResTotMntNoGrv, P00E35_A403ResTotMntExpyAsim, P00E35_A404ResTotMntImpPerc, P00E35_A405ResTotMntIVAenSusp, P00E35_A406ResTotMntIVATasaMin,
               P00E35_A407ResTotMntIVATasaBas, P00E35_A408ResTotMntIVAOtra, P00E35_A409ResMntIVATasaMin, P00E35_A410ResMntIVATasaBas, P00E35_A411ResMntIVAOtra, P00E35_A412ResIVATasaMin, P00E35_A413ResIVATasaBas, P00E35_A414ResTotMntTotal, P00E35_A415ResTotMntRetenido, P00E35_A1200ResTotMntCreditoFiscal,
               P00E35_A399ResTotSeq, P00E35_A400ResTotDtaEmissao
               }
               , new Object[] {
               P00E36_A388RptRucEmi, P00E36_A389RptDtaAssinatura, P00E36_A390RptSeq, P00E36_A394ResTipCFE, P00E36_A416ResUtiSeq, P00E36_A419ResUtiNroAte, P00E36_A418ResUtiNroDe, P00E36_A417ResUtiSerie
               }
               , new Object[] {
               P00E37_A388RptRucEmi, P00E37_A389RptDtaAssinatura, P00E37_A390RptSeq, P00E37_A394ResTipCFE, P00E37_A420ResAnuSeq, P00E37_A423ResAnuNroAte, P00E37_A422ResAnuNroDe, P00E37_A421ResAnuSerie
               }
            }
         );
         // The program name goes to the log in S111, and the description becomes the sheet title.
         AV55Pgmname = "RNUC002";
         AV51Pgmdesc = "Informe de Facturación";
         /* GeneXus formulas. */
         AV55Pgmname = "RNUC002";
         AV51Pgmdesc = "Informe de Facturación";
         // The context error indicator is cleared before the run begins.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Output error code: 0 at the start, 197 when the workbook cannot be opened, and otherwise
      /// the Excel ErrCode after Save.
      /// </summary>
      private short AV15ErrorCode ;
      private short A393RptStatus ;
      private short A394ResTipCFE ;
      private short A399ResTotSeq ;
      private short A401ResTotCodDGISucur ;
      private short A412ResIVATasaMin ;
      private short A413ResIVATasaBas ;
      private short A416ResUtiSeq ;
      private short A420ResAnuSeq ;
      /// <summary>
      /// Row of the current sheet cell. Because it is a short, the layout is bounded at 32767 rows,
      /// and the (short) casts wrap to a negative value past that.
      /// </summary>
      private short AV33WorkingRow ;
      /// <summary>
      /// Column of the current sheet cell, reset to 1 at the start of every data row and section.
      /// </summary>
      private short AV34WorkingCol ;
      private int A390RptSeq ;
      /// <summary>
      /// 1-based index for walking the totals collection during the merge search; GXV2 to GXV6 play
      /// the same role for the other loops.
      /// </summary>
      private int AV46GXV1 ;
      private int A419ResUtiNroAte ;
      private int A418ResUtiNroDe ;
      private int AV48GXV2 ;
      private int A423ResAnuNroAte ;
      private int A422ResAnuNroDe ;
      private int AV50GXV3 ;
      private int AV52GXV4 ;
      private int AV53GXV5 ;
      private int AV54GXV6 ;
      /// <summary>
      /// Document counters summed from RES001 in signing-date mode; they are printed in the
      /// Documentos block and in the two Total headings.
      /// </summary>
      private long AV29TotalResCantDocsUtil ;
      private long AV32TotalResCantDocsEmi ;
      private long AV31TotalResCantDocsAnulados ;
      private long AV30TotalResCantDocsMay_topeUI ;
      private long A395ResCantDocsUtil ;
      private long A398ResCantDocsEmi ;
      private long A397ResCantDocsAnulados ;
      private long A396ResCantDocsMay_topeUI ;
      private decimal A402ResTotMntNoGrv ;
      private decimal A403ResTotMntExpyAsim ;
      private decimal A404ResTotMntImpPerc ;
      private decimal A405ResTotMntIVAenSusp ;
      private decimal A406ResTotMntIVATasaMin ;
      private decimal A407ResTotMntIVATasaBas ;
      private decimal A408ResTotMntIVAOtra ;
      private decimal A409ResMntIVATasaMin ;
      private decimal A410ResMntIVATasaBas ;
      private decimal A411ResMntIVAOtra ;
      private decimal A414ResTotMntTotal ;
      private decimal A415ResTotMntRetenido ;
      private decimal A1200ResTotMntCreditoFiscal ;
      /// <summary>
      /// Issuer RUT: it filters both top-level queries, fills the RUT property of every entry, and
      /// is added to the sheet name.
      /// </summary>
      private string AV10EmpRuc ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A388RptRucEmi ;
      private string AV51Pgmdesc ;
      private string AV55Pgmname ;
      private DateTime GXt_dtime2 ;
      private DateTime AV11FechaIni ;
      private DateTime AV12FechaFin ;
      private DateTime A389RptDtaAssinatura ;
      private DateTime A400ResTotDtaEmissao ;
      /// <summary>
      /// Mode flag: true filters by the totals' issue date, false by the report's signing date, and
      /// it also decides which sections are written.
      /// </summary>
      private bool AV38isFilDtaEmi ;
      private bool returnInSub ;
      /// <summary>
      /// Match flag shared by the three merge searches, reset before each search.
      /// </summary>
      private bool AV28isExiste ;
      private string AV36NomeEmpresa ;
      /// <summary>
      /// File name from pnom007; it is returned to the caller and joined with the directory to make
      /// the workbook path.
      /// </summary>
      private string AV8Filename ;
      private string AV16ErrorDsc ;
      /// <summary>
      /// Directory from pnuc027; it prefixes the file name with nothing added between them.
      /// </summary>
      private string AV13Diretorio ;
      private string A417ResUtiSerie ;
      private string A421ResAnuSerie ;
      /// <summary>
      /// Date label chosen by the mode and placed inside the Desde and Hasta captions.
      /// </summary>
      private string AV39lblDatas ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider: every execute, readNext, getStatus and close call in executePrivate goes
      /// through it with a cursor number from 0 to 5.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers for cursor 0, in the same order as its SELECT list and its getResults case.
      /// </summary>
      private DateTime[] P00E32_A389RptDtaAssinatura ;
      private int[] P00E32_A390RptSeq ;
      private string[] P00E32_A388RptRucEmi ;
      private short[] P00E32_A393RptStatus ;
      private DateTime[] P00E32_A400ResTotDtaEmissao ;
      private short[] P00E32_A394ResTipCFE ;
      private short[] P00E32_A399ResTotSeq ;
      private short[] P00E32_A401ResTotCodDGISucur ;
      private decimal[] P00E32_A402ResTotMntNoGrv ;
      private decimal[] P00E32_A403ResTotMntExpyAsim ;
      private decimal[] P00E32_A404ResTotMntImpPerc ;
      private decimal[] P00E32_A405ResTotMntIVAenSusp ;
      private decimal[] P00E32_A406ResTotMntIVATasaMin ;
      private decimal[] P00E32_A407ResTotMntIVATasaBas ;
      private decimal[] P00E32_A408ResTotMntIVAOtra ;
      private decimal[] P00E32_A409ResMntIVATasaMin ;
      private decimal[] P00E32_A410ResMntIVATasaBas ;
      private decimal[] P00E32_A411ResMntIVAOtra ;
      private short[] P00E32_A412ResIVATasaMin ;
      private short[] P00E32_A413ResIVATasaBas ;
      private decimal[] P00E32_A414ResTotMntTotal ;
      private decimal[] P00E32_A415ResTotMntRetenido ;
      private decimal[] P00E32_A1200ResTotMntCreditoFiscal ;
      private int[] P00E33_A390RptSeq ;
      private DateTime[] P00E33_A389RptDtaAssinatura ;
      private string[] P00E33_A388RptRucEmi ;
      private short[] P00E33_A393RptStatus ;
      private string[] P00E34_A388RptRucEmi ;
      private DateTime[] P00E34_A389RptDtaAssinatura ;
      private int[] P00E34_A390RptSeq ;
      private short[] P00E34_A394ResTipCFE ;
      private long[] P00E34_A395ResCantDocsUtil ;
      private long[] P00E34_A398ResCantDocsEmi ;
      private long[] P00E34_A397ResCantDocsAnulados ;
      private long[] P00E34_A396ResCantDocsMay_topeUI ;
      private string[] P00E35_A388RptRucEmi ;
      private DateTime[] P00E35_A389RptDtaAssinatura ;
      private int[] P00E35_A390RptSeq ;
      private short[] P00E35_A394ResTipCFE ;
      private short[] P00E35_A401ResTotCodDGISucur ;
      private decimal[] P00E35_A402ResTotMntNoGrv ;
      private decimal[] P00E35_A403ResTotMntExpyAsim ;
      private decimal[] P00E35_A404ResTotMntImpPerc ;
      private decimal[] P00E35_A405ResTotMntIVAenSusp ;
      private decimal[] P00E35_A406ResTotMntIVATasaMin ;
      private decimal[] P00E35_A407ResTotMntIVATasaBas ;
      private decimal[] P00E35_A408ResTotMntIVAOtra ;
      private decimal[] P00E35_A409ResMntIVATasaMin ;
      private decimal[] P00E35_A410ResMntIVATasaBas ;
      private decimal[] P00E35_A411ResMntIVAOtra ;
      private short[] P00E35_A412ResIVATasaMin ;
      private short[] P00E35_A413ResIVATasaBas ;
      private decimal[] P00E35_A414ResTotMntTotal ;
      private decimal[] P00E35_A415ResTotMntRetenido ;
      private decimal[] P00E35_A1200ResTotMntCreditoFiscal ;
      private short[] P00E35_A399ResTotSeq ;
      private DateTime[] P00E35_A400ResTotDtaEmissao ;
      private string[] P00E36_A388RptRucEmi ;
      private DateTime[] P00E36_A389RptDtaAssinatura ;
      private int[] P00E36_A390RptSeq ;
      private short[] P00E36_A394ResTipCFE ;
      private short[] P00E36_A416ResUtiSeq ;
      private int[] P00E36_A419ResUtiNroAte ;
      private int[] P00E36_A418ResUtiNroDe ;
      private string[] P00E36_A417ResUtiSerie ;
      private string[] P00E37_A388RptRucEmi ;
      private DateTime[] P00E37_A389RptDtaAssinatura ;
      private int[] P00E37_A390RptSeq ;
      private short[] P00E37_A394ResTipCFE ;
      private short[] P00E37_A420ResAnuSeq ;
      private int[] P00E37_A423ResAnuNroAte ;
      private int[] P00E37_A422ResAnuNroDe ;
      private string[] P00E37_A421ResAnuSerie ;
      /// <summary>
      /// Fields with the same names as the out parameters; inside execute and executeSubmit the
      /// parameters take precedence, while executeUdp writes its file name into aP7_Filename.
      /// </summary>
      private short aP5_ErrorCode ;
      private string aP6_ErrorDsc ;
      private string aP7_Filename ;
      /// <summary>
      /// Workbook handle: it is opened and cleared, written cell by cell, and saved, and its error
      /// properties feed the outputs.
      /// </summary>
      private ExcelDocumentI AV14ExcelDocument ;
      /// <summary>
      /// Merged totals, one entry per type and branch in signing-date mode, or one per cursor row
      /// in issue-date mode.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTRPT001Totais ))]
      private IGxCollection AV19SDTRPT001TotaisCollection ;
      /// <summary>
      /// Merged used-number ranges; only signing-date mode fills this collection.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTRPT001Utilizados ))]
      private IGxCollection AV22SDTRPT001UtilizadosCollection ;
      /// <summary>
      /// Merged voided-number ranges; only signing-date mode fills this collection.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTRPT001Anulados ))]
      private IGxCollection AV23SDTRPT001AnuladosCollection ;
      /// <summary>
      /// File object used only to delete an earlier workbook at the target path.
      /// </summary>
      private GxFile AV37File ;
      /// <summary>
      /// Current item of each collection; it serves as the match candidate while merging and as the
      /// row source while the sheet is written.
      /// </summary>
      private SdtSDTRPT001Totais AV24SDTRPT001Totais ;
      private SdtSDTRPT001Utilizados AV20SDTRPT001Utilizados ;
      private SdtSDTRPT001Anulados AV21SDTRPT001Anulados ;
   }

   /// <summary>
   /// Cursor helper: it defines the six SQL statements with their parameters and copies each
   /// fetched row into the caller's buffers.
   /// </summary>
   public class rnuc002__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in the returned array is the cursor number used by pr_default.execute,
      /// readNext, getStatus and close.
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
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of the helper.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Only the first call builds the definitions; later calls find def already set and keep it.
       if ( def == null )
       {
          // Parameter lists are positional and follow the order of the values in each
          // pr_default.execute call: RUT, FechaIni and FechaFin for cursors 0 and 1.
          Object[] prmP00E32;
          prmP00E32 = new Object[] {
          new ParDef("@EmpRuc",GXType.NChar,18,0) ,
          new ParDef("@FechaIni",GXType.DateTime,8,5) ,
          new ParDef("@FechaFin",GXType.DateTime,8,5)
          };
          Object[] prmP00E33;
          prmP00E33 = new Object[] {
          new ParDef("@EmpRuc",GXType.NChar,18,0) ,
          new ParDef("@FechaIni",GXType.DateTime,8,5) ,
          new ParDef("@FechaFin",GXType.DateTime,8,5)
          };
          // The nested cursors take the report key (RUT, signing date and sequence), and cursors 3
          // to 5 add the CFE type as a fourth value.
          Object[] prmP00E34;
          prmP00E34 = new Object[] {
          new ParDef("@RptRucEmi",GXType.NChar,18,0) ,
          new ParDef("@RptDtaAssinatura",GXType.DateTime,8,5) ,
          new ParDef("@RptSeq",GXType.Int32,8,0)
          };
          Object[] prmP00E35;
          prmP00E35 = new Object[] {
          new ParDef("@RptRucEmi",GXType.NChar,18,0) ,
          new ParDef("@RptDtaAssinatura",GXType.DateTime,8,5) ,
          new ParDef("@RptSeq",GXType.Int32,8,0) ,
          new ParDef("@ResTipCFE",GXType.Int16,4,0)
          };
          Object[] prmP00E36;
          prmP00E36 = new Object[] {
          new ParDef("@RptRucEmi",GXType.NChar,18,0) ,
          new ParDef("@RptDtaAssinatura",GXType.DateTime,8,5) ,
          new ParDef("@RptSeq",GXType.Int32,8,0) ,
          new ParDef("@ResTipCFE",GXType.Int16,4,0)
          };
          Object[] prmP00E37;
          prmP00E37 = new Object[] {
          new ParDef("@RptRucEmi",GXType.NChar,18,0) ,
          new ParDef("@RptDtaAssinatura",GXType.DateTime,8,5) ,
          new ParDef("@RptSeq",GXType.Int32,8,0) ,
          new ParDef("@ResTipCFE",GXType.Int16,4,0)
          };
          // Both top-level queries keep only reports with status 1 to 4. The issue-date mode keeps
          // the totals whose issue date is inside the inclusive bounds, the other mode the reports
          // whose signing date is.
          def= new CursorDef[] {
              new CursorDef("P00E32", "SELECT T1.RptDtaAssinatura, T1.RptSeq, T1.RptRucEmi, T1.RptStatus, T3.ResTotDtaEmissao, T3.ResTipCFE, T3.ResTotSeq, T3.ResTotCodDGISucur, T3.ResTotMntNoGrv, T3.ResTotMntExpyAsim, T3.ResTotMntImpPerc, T3.ResTotMntIVAenSusp, T3.ResTotMntIVATasaMin, T3.ResTotMntIVATasaBas, T3.ResTotMntIVAOtra, T3.ResMntIVATasaMin, T3.ResMntIVATasaBas, T3.ResMntIVAOtra, T3.ResIVATasaMin, T3.ResIVATasaBas, T3.ResTotMntTotal, T3.ResTotMntRetenido, T3.ResTotMntCreditoFiscal FROM (RPT001 T1 INNER JOIN RES001 T2 ON T2.RptRucEmi = T1.RptRucEmi AND T2.RptDtaAssinatura = T1.RptDtaAssinatura AND T2.RptSeq = T1.RptSeq) LEFT JOIN RESTOT T3 ON T3.RptRucEmi = T2.RptRucEmi AND T3.RptDtaAssinatura = T2.RptDtaAssinatura AND T3.RptSeq = T2.RptSeq AND T3.ResTipCFE = T2.ResTipCFE WHERE (T1.RptRucEmi = @EmpRuc) AND (T3.ResTotDtaEmissao >= @FechaIni and T3.ResTotDtaEmissao <= @FechaFin) AND (T1.RptStatus >= convert(int, 1) and T1.RptStatus <= convert(int, 4)) ORDER BY T2.RptRucEmi, T2.RptDtaAssinatura, T2.RptSeq, T2.ResTipCFE ",true, GxErrorMask.GX_NOMASK, false, this,prmP00E32,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00E33", "SELECT RptSeq, RptDtaAssinatura, RptRucEmi, RptStatus FROM RPT001 T1 WHERE (RptRucEmi = @EmpRuc) AND (RptDtaAssinatura >= @FechaIni and RptDtaAssinatura <= @FechaFin) AND (RptStatus >= convert(int, 1) and RptStatus <= convert(int, 4)) ORDER BY RptRucEmi, RptDtaAssinatura, RptSeq  ",true, GxErrorMask.GX_NOMASK, false, this,prmP00E33,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00E34", "SELECT RptRucEmi, RptDtaAssinatura, RptSeq, ResTipCFE, ResCantDocsUtil, ResCantDocsEmi, ResCantDocsAnulados, ResCantDocsMay_topeUI FROM RES001 WHERE (RptRucEmi = @RptRucEmi) AND (RptDtaAssinatura = @RptDtaAssinatura) AND (RptSeq = @RptSeq) ORDER BY RptRucEmi, RptDtaAssinatura, RptSeq, ResTipCFE ",true, GxErrorMask.GX_NOMASK, false, this,prmP00E34,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00E35", "SELECT RptRucEmi, RptDtaAssinatura, RptSeq, ResTipCFE, ResTotCodDGISucur, ResTotMntNoGrv, ResTotMntExpyAsim, ResTotMntImpPerc, ResTotMntIVAenSusp, ResTotMntIVATasaMin, ResTotMntIVATasaBas, ResTotMntIVAOtra, ResMntIVATasaMin, ResMntIVATasaBas, ResMntIVAOtra, ResIVATasaMin, ResIVATasaBas, ResTotMntTotal, ResTotMntRetenido, ResTotMntCreditoFiscal, ResTotSeq, ResTotDtaEmissao FROM RESTOT WHERE (RptRucEmi = @RptRucEmi) AND (RptDtaAssinatura = @RptDtaAssinatura) AND (RptSeq = @RptSeq) AND (ResTipCFE = @ResTipCFE) ORDER BY RptRucEmi, RptDtaAssinatura, RptSeq, ResTipCFE, ResTotCodDGISucur ",true, GxErrorMask.GX_NOMASK, false, this,prmP00E35,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00E36", "SELECT RptRucEmi, RptDtaAssinatura, RptSeq, ResTipCFE, ResUtiSeq, ResUtiNroAte, ResUtiNroDe, ResUtiSerie FROM RESUTI WHERE (RptRucEmi = @RptRucEmi) AND (RptDtaAssinatura = @RptDtaAssinatura) AND (RptSeq = @RptSeq) AND (ResTipCFE = @ResTipCFE) ORDER BY RptRucEmi, RptDtaAssinatura, RptSeq, ResTipCFE, ResUtiSerie ",true, GxErrorMask.GX_NOMASK, false, this,prmP00E36,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00E37", "SELECT RptRucEmi, RptDtaAssinatura, RptSeq, ResTipCFE, ResAnuSeq, ResAnuNroAte, ResAnuNroDe, ResAnuSerie FROM RESANU WHERE (RptRucEmi = @RptRucEmi) AND (RptDtaAssinatura = @RptDtaAssinatura) AND (RptSeq = @RptSeq) AND (ResTipCFE = @ResTipCFE) ORDER BY RptRucEmi, RptDtaAssinatura, RptSeq, ResTipCFE, ResAnuSerie ",true, GxErrorMask.GX_NOMASK, false, this,prmP00E37,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into slot 0 of each buffer, reading columns by
    /// 1-based ordinal. In every case, buffer index n takes column n + 1, so the SELECT list, this
    /// mapping and the buffer order in initialize must change together.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 maps 23 columns: the report key and status first, then the totals fields
             // in SELECT order.
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 18);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                ((decimal[]) buf[11])[0] = rslt.getDecimal(12);
                ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
                ((decimal[]) buf[14])[0] = rslt.getDecimal(15);
                ((decimal[]) buf[15])[0] = rslt.getDecimal(16);
                ((decimal[]) buf[16])[0] = rslt.getDecimal(17);
                ((decimal[]) buf[17])[0] = rslt.getDecimal(18);
                ((short[]) buf[18])[0] = rslt.getShort(19);
                ((short[]) buf[19])[0] = rslt.getShort(20);
                ((decimal[]) buf[20])[0] = rslt.getDecimal(21);
                ((decimal[]) buf[21])[0] = rslt.getDecimal(22);
                ((decimal[]) buf[22])[0] = rslt.getDecimal(23);
                return;
             // Cursor 1 returns only the report key and status; the summary, totals and range rows
             // come from the nested cursors.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 18);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             // RES001 rows: the four document counts are read as long into the counters' buffers.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 18);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                ((long[]) buf[7])[0] = rslt.getLong(8);
                return;
             // RESTOT rows: 22 columns, with ResTotSeq and ResTotDtaEmissao last, as in the
             // SELECT.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 18);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                ((decimal[]) buf[11])[0] = rslt.getDecimal(12);
                ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
                ((decimal[]) buf[14])[0] = rslt.getDecimal(15);
                ((short[]) buf[15])[0] = rslt.getShort(16);
                ((short[]) buf[16])[0] = rslt.getShort(17);
                ((decimal[]) buf[17])[0] = rslt.getDecimal(18);
                ((decimal[]) buf[18])[0] = rslt.getDecimal(19);
                ((decimal[]) buf[19])[0] = rslt.getDecimal(20);
                ((short[]) buf[20])[0] = rslt.getShort(21);
                ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(22);
                return;
             // RESUTI rows: the range end comes before the start in the SELECT (NroAte in column
             // 6, NroDe in 7), and the buffers follow that order; the series is read with length
             // 20.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 18);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((string[]) buf[7])[0] = rslt.getString(8, 20);
                return;
             // RESANU rows use the same layout as RESUTI, with the voided range end in column 6
             // and its start in column 7.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 18);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((string[]) buf[7])[0] = rslt.getString(8, 20);
                return;
       }
    }

 }

}
