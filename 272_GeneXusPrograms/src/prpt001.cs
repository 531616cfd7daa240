/*
 * Builds one report for a company RUC and a signature date. It assigns the next report sequence
 * and runs a chain of guard subroutines, any of which can stop the run. It then walks the matching
 * CFE rows in sorted groups and writes a header row, one summary row per document type, totals
 * rows per emission day, branch and third-party value, and ranges of used and annulled numbers.
 * Errors are logged through S121, and some also raise notifications. S201 finally hands the report
 * to prpt002. All subroutines share state through instance fields and signal an early stop only
 * through returnInSub.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// State lives entirely in fields. AV-prefixed fields hold working values. A-prefixed fields
   /// hold either the current row's columns or the values bound to an insert or update cursor.
   /// P002Z* arrays are the one-element buffers that pr_default fills on each fetch. The
   /// subroutines S111 to S1411 take no parameters and return nothing. Callers learn of an early
   /// stop only through returnInSub, which they check right after each call.
   /// </summary>
   public class prpt001 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry. It creates its own context, loads the data stores and binds "Logs" and
      /// "Default". It sets IsMain, so cleanup will also close the connections. The "Blank" theme
      /// is set only on this path.
      /// </summary>
      public prpt001( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry. It reuses the caller's context and leaves IsMain false. cleanup then still
      /// commits, but leaves closing the connections to whoever owns the context.
      /// </summary>
      public prpt001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Main entry. The inputs are copied to fields and the four outputs are zeroed before
      /// initialize() restores the working fields to their defaults. ExecutePrivate then does all
      /// the work, and the outputs are copied back from the fields. aP3_QtdIntentos only reaches
      /// the header row. aP2_OrigemChamada only decides, when it equals "HRPT009" ignoring case,
      /// that notifications are sent without asking pnuc283.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           DateTime aP1_Data ,
                           string aP2_OrigemChamada ,
                           long aP3_QtdIntentos ,
                           out int aP4_RptSeq ,
                           out short aP5_RptStatus ,
                           out short aP6_ErrorCode ,
                           out string aP7_ErrorMessage )
      {
         this.AV18EmpRuc = aP0_EmpRuc;
         this.AV8Data = aP1_Data;
         this.AV140OrigemChamada = aP2_OrigemChamada;
         this.AV147QtdIntentos = aP3_QtdIntentos;
         this.AV10RptSeq = 0 ;
         this.AV129RptStatus = 0 ;
         this.AV33ErrorCode = 0 ;
         this.AV32ErrorMessage = "" ;
         initialize();
         ExecutePrivate();
         aP4_RptSeq=this.AV10RptSeq;
         aP5_RptStatus=this.AV129RptStatus;
         aP6_ErrorCode=this.AV33ErrorCode;
         aP7_ErrorMessage=this.AV32ErrorMessage;
      }

      /// <summary>
      /// Same as execute, but the error message is the return value. The message out-parameter
      /// lands in the aP7_ErrorMessage field, so the caller never gets a separate copy.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                DateTime aP1_Data ,
                                string aP2_OrigemChamada ,
                                long aP3_QtdIntentos ,
                                out int aP4_RptSeq ,
                                out short aP5_RptStatus ,
                                out short aP6_ErrorCode )
      {
         execute(aP0_EmpRuc, aP1_Data, aP2_OrigemChamada, aP3_QtdIntentos, out aP4_RptSeq, out aP5_RptStatus, out aP6_ErrorCode, out aP7_ErrorMessage);
         return AV32ErrorMessage ;
      }

      /// <summary>
      /// Sets the same inputs and zeroed outputs as execute, but calls SubmitImpl instead of
      /// initialize and ExecutePrivate. The out-parameters are read from the fields as soon as
      /// SubmitImpl returns, so they hold only the values already in place at that moment.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 DateTime aP1_Data ,
                                 string aP2_OrigemChamada ,
                                 long aP3_QtdIntentos ,
                                 out int aP4_RptSeq ,
                                 out short aP5_RptStatus ,
                                 out short aP6_ErrorCode ,
                                 out string aP7_ErrorMessage )
      {
         this.AV18EmpRuc = aP0_EmpRuc;
         this.AV8Data = aP1_Data;
         this.AV140OrigemChamada = aP2_OrigemChamada;
         this.AV147QtdIntentos = aP3_QtdIntentos;
         this.AV10RptSeq = 0 ;
         this.AV129RptStatus = 0 ;
         this.AV33ErrorCode = 0 ;
         this.AV32ErrorMessage = "" ;
         SubmitImpl();
         aP4_RptSeq=this.AV10RptSeq;
         aP5_RptStatus=this.AV129RptStatus;
         aP6_ErrorCode=this.AV33ErrorCode;
         aP7_ErrorMessage=this.AV32ErrorMessage;
      }

      /// <summary>
      /// Runs the whole report, and the order of the steps is fixed by data flow. The two format
      /// flags are read before any amount is converted. S221 runs before S231, so a blocked demo
      /// company returns with RptSeq 0, while S111, S151 and S131 already log and notify with the
      /// new sequence. Status becomes 1 only after every guard passes. A guard that sets
      /// returnInSub ends the run through cleanup, with status still 0 and whatever code and
      /// message the guard left.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Both report keys start from the inputs. AV29RptDtaAssinatura is later replaced by the
         // signature date stored on the rows read, so every row written below keys on that stored
         // date rather than on AV8Data itself.
         AV29RptDtaAssinatura = AV8Data;
         AV28RptRucEmi = AV18EmpRuc;
         /* Using cursor P002Z2 */
         pr_default.execute(0);
         // Only the first parameter row is read. If there is none, AV151ParFormatoV232 keeps "N"
         // from initialize, which selects the simple conversion with the document's own rate.
         // OV151ParFormatoV232 only keeps the previous value.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2262ParFormatoV232 = P002Z2_A2262ParFormatoV232[0];
            A224ParCodigo = P002Z2_A224ParCodigo[0];
            OV151ParFormatoV232 = AV151ParFormatoV232;
            AV151ParFormatoV232 = A2262ParFormatoV232;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // pcfe171 supplies the second format flag. It matters only when the first flag is not
         // "N". There, only the value "S" enables the per-document rate rules and the fallback to
         // the document's rate.
         GXt_char1 = AV155ParFormatoV233;
         new pcfe171(context ).execute( out  GXt_char1) ;
         AV155ParFormatoV233 = GXt_char1;
         /* Execute user subroutine: 'VERIFICA AUTORIZACAO DEMO' */
         S221 ();
         // Each guard in this chain follows the same pattern. If the subroutine set returnInSub,
         // the run ends at once through cleanup, and nothing after it is read or written.
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'AUMENTA RPTSEQ' */
         S231 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'REPORTE SIENDO PROCESADO' */
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'VERIFICA AUTORIZACAO' */
         S151 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'OFFLINE PENDIENTES' */
         S131 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // Status 1 is what a run reports once all guards pass. The catch block below changes it
         // to 3, and S211 can also set 3 when the hand-off in S201 fails.
         AV129RptStatus = 1;
         try
         {
            // The time from pnuc140 is stamped into the header row as both the report timestamp
            // and the generation date. The conversion branch also uses its day as "today" when
            // deciding whether an emission date lies in the future.
            GXt_dtime2 = AV110Now;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            AV110Now = GXt_dtime2;
            // Two status sets drive the loop. A document whose status is in {2,4,5,6} opens
            // summary and totals groups. Only documents in {2,4,5} add their amounts, so a
            // status-6 document starts or joins a group but contributes 0. GxSimpleCollection
            // numbers its items from 1, as the loop over AV93 later shows, so IndexOf(...) > 0 is
            // a membership test.
            AV128AuxCFEStatusCollection.Clear();
            AV128AuxCFEStatusCollection.Add((short)(2), 0);
            AV128AuxCFEStatusCollection.Add((short)(4), 0);
            AV128AuxCFEStatusCollection.Add((short)(5), 0);
            AV128AuxCFEStatusCollection.Add((short)(6), 0);
            AV138AuxCFEStatusMontosCollection.Clear();
            AV138AuxCFEStatusMontosCollection.Add((short)(2), 0);
            AV138AuxCFEStatusMontosCollection.Add((short)(4), 0);
            AV138AuxCFEStatusMontosCollection.Add((short)(5), 0);
            // Stays 0 unless cursor 1 returns at least one row. If it is still 0 after the loop, a
            // bare header row is written, so a day without documents still gets a report row under
            // the new sequence.
            AV159GXLvl43 = 0;
            // Builds the dynamic filter of cursor 1 from the status set, the RUC and the signature
            // date. The nested loops below treat consecutive rows with equal keys as one group, so
            // they depend on rows with equal RUC, date, type and emission day arriving next to
            // each other.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 A29CFEStatus ,
                                                 AV128AuxCFEStatusCollection ,
                                                 AV28RptRucEmi ,
                                                 AV29RptDtaAssinatura ,
                                                 A446CFEEmpRuc ,
                                                 A448CFEDatAssinatura } ,
                                                 new int[]{
                                                 TypeConstants.SHORT, TypeConstants.DATE, TypeConstants.DATE
                                                 }
            });
            /* Using cursor P002Z3 */
            pr_default.execute(1, new Object[] {AV28RptRucEmi, AV29RptDtaAssinatura});
            // Outermost control-break level, one pass per run of rows with the same RUC and
            // signature day. Each nested while re-reads the buffered row and continues only while
            // its key columns still match. BRK2Z3 records whether the current row was already
            // consumed by readNext. A level that ends with BRK2Z3 false advances the cursor
            // itself, so a skipped row is never read forever.
            while ( (pr_default.getStatus(1) != 101) )
            {
               BRK2Z3 = false;
               A29CFEStatus = P002Z3_A29CFEStatus[0];
               A57CFETotTipMoeda = P002Z3_A57CFETotTipMoeda[0];
               A58CFETotTipCambio = P002Z3_A58CFETotTipCambio[0];
               A59CFETotMntNaoGravado = P002Z3_A59CFETotMntNaoGravado[0];
               A60CFETotMntExportacao = P002Z3_A60CFETotMntExportacao[0];
               A61CFETotMntImpPercebido = P002Z3_A61CFETotMntImpPercebido[0];
               A62CFETotMntIVASuspenso = P002Z3_A62CFETotMntIVASuspenso[0];
               A63CFETotMntIVAMinima = P002Z3_A63CFETotMntIVAMinima[0];
               A64CFETotMntIVABasica = P002Z3_A64CFETotMntIVABasica[0];
               A65CFETotMntIVAOutra = P002Z3_A65CFETotMntIVAOutra[0];
               A70CFETotIVAOutra = P002Z3_A70CFETotIVAOutra[0];
               A72CFETotMntTotRetido = P002Z3_A72CFETotMntTotRetido[0];
               A1189CFETotMntCreditoFiscal = P002Z3_A1189CFETotMntCreditoFiscal[0];
               n1189CFETotMntCreditoFiscal = P002Z3_n1189CFETotMntCreditoFiscal[0];
               A68CFETotIVAMinima = P002Z3_A68CFETotIVAMinima[0];
               A69CFETotIVABasica = P002Z3_A69CFETotIVABasica[0];
               A66CFETotIVATaxMinima = P002Z3_A66CFETotIVATaxMinima[0];
               A67CFETotIVATaxBasica = P002Z3_A67CFETotIVATaxBasica[0];
               A445CFEAcimaUI = P002Z3_A445CFEAcimaUI[0];
               A28CFENumero = P002Z3_A28CFENumero[0];
               A1632CFEPagoCuentaTerceros = P002Z3_A1632CFEPagoCuentaTerceros[0];
               n1632CFEPagoCuentaTerceros = P002Z3_n1632CFEPagoCuentaTerceros[0];
               A447CFEEmpCodDGISucursal = P002Z3_A447CFEEmpCodDGISucursal[0];
               A448CFEDatAssinatura = P002Z3_A448CFEDatAssinatura[0];
               A32CFEDatEmiss = P002Z3_A32CFEDatEmiss[0];
               A26CFEtipo = P002Z3_A26CFEtipo[0];
               A446CFEEmpRuc = P002Z3_A446CFEEmpRuc[0];
               A1EmpCodigo = P002Z3_A1EmpCodigo[0];
               A27CFESerie = P002Z3_A27CFESerie[0];
               // Marks that data exists. It then copies the row's signature date into AV29, so the
               // header, summary, totals and range rows all share the date stored on the CFE rows.
               AV159GXLvl43 = 1;
               AV29RptDtaAssinatura = A448CFEDatAssinatura;
               A388RptRucEmi = A446CFEEmpRuc;
               A389RptDtaAssinatura = AV29RptDtaAssinatura;
               A390RptSeq = AV10RptSeq;
               A392RptTmstAssReporte = AV110Now;
               // The header starts with status 1. The attempt count comes straight from
               // aP3_QtdIntentos. Both nullable columns are flagged non-null so that their values
               // are actually written.
               A393RptStatus = 1;
               A1647RptIntentosRechazo = AV147QtdIntentos;
               n1647RptIntentosRechazo = false;
               A1762RptDtaGenerImpor = AV110Now;
               n1762RptDtaGenerImpor = false;
               /* Using cursor P002Z4 */
               pr_default.execute(2, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A392RptTmstAssReporte, A393RptStatus, n1647RptIntentosRechazo, A1647RptIntentosRechazo, n1762RptDtaGenerImpor, A1762RptDtaGenerImpor});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("TRPT001");
               // Status 1 from an insert cursor is treated as a failed write. It sets
               // context.Gx_err and the GXM_noupdate message, but the run carries on. Every insert
               // in this class follows the same pattern, so a failed insert never stops the
               // report.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
               AV33ErrorCode = 53;
               // Each header insert is logged with code 53. The text from pnuc020 is followed by
               // the RUC, the signature date and the sequence, for example "...[RucEmi: R,
               // DtaAssinatura: D, Seq: 5]". AV85TipoLog is 0 here, so S121 uses its default type
               // 3. Code and message are cleared afterwards so this entry does not reach the
               // outputs.
               GXt_char1 = AV32ErrorMessage;
               new pnuc020(context ).execute(  AV33ErrorCode, out  GXt_char1) ;
               AV32ErrorMessage = GXt_char1;
               AV32ErrorMessage = AV32ErrorMessage + "[RucEmi: " + A446CFEEmpRuc + ", ";
               AV32ErrorMessage = AV32ErrorMessage + "DtaAssinatura: " + StringUtil.Trim( context.localUtil.DToC( A448CFEDatAssinatura, 2, "/")) + ", ";
               AV32ErrorMessage = AV32ErrorMessage + "Seq: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10RptSeq), 5, 0)) + "]";
               /* Execute user subroutine: 'GRAVA LOG' */
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  this.cleanup();
                  if (true) return;
               }
               AV33ErrorCode = 0;
               AV32ErrorMessage = "";
               // Second level: rows with the same RUC and signature day. Only a row whose status
               // is in the full set opens a type group. Rows with other statuses are skipped by
               // the read-ahead at the end of this level.
               while ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(P002Z3_A446CFEEmpRuc[0], A446CFEEmpRuc) == 0 ) && ( DateTimeUtil.ResetTime ( P002Z3_A448CFEDatAssinatura[0] ) == DateTimeUtil.ResetTime ( A448CFEDatAssinatura ) ) )
               {
                  BRK2Z3 = false;
                  A29CFEStatus = P002Z3_A29CFEStatus[0];
                  A57CFETotTipMoeda = P002Z3_A57CFETotTipMoeda[0];
                  A58CFETotTipCambio = P002Z3_A58CFETotTipCambio[0];
                  A59CFETotMntNaoGravado = P002Z3_A59CFETotMntNaoGravado[0];
                  A60CFETotMntExportacao = P002Z3_A60CFETotMntExportacao[0];
                  A61CFETotMntImpPercebido = P002Z3_A61CFETotMntImpPercebido[0];
                  A62CFETotMntIVASuspenso = P002Z3_A62CFETotMntIVASuspenso[0];
                  A63CFETotMntIVAMinima = P002Z3_A63CFETotMntIVAMinima[0];
                  A64CFETotMntIVABasica = P002Z3_A64CFETotMntIVABasica[0];
                  A65CFETotMntIVAOutra = P002Z3_A65CFETotMntIVAOutra[0];
                  A70CFETotIVAOutra = P002Z3_A70CFETotIVAOutra[0];
                  A72CFETotMntTotRetido = P002Z3_A72CFETotMntTotRetido[0];
                  A1189CFETotMntCreditoFiscal = P002Z3_A1189CFETotMntCreditoFiscal[0];
                  n1189CFETotMntCreditoFiscal = P002Z3_n1189CFETotMntCreditoFiscal[0];
                  A68CFETotIVAMinima = P002Z3_A68CFETotIVAMinima[0];
                  A69CFETotIVABasica = P002Z3_A69CFETotIVABasica[0];
                  A66CFETotIVATaxMinima = P002Z3_A66CFETotIVATaxMinima[0];
                  A67CFETotIVATaxBasica = P002Z3_A67CFETotIVATaxBasica[0];
                  A445CFEAcimaUI = P002Z3_A445CFEAcimaUI[0];
                  A28CFENumero = P002Z3_A28CFENumero[0];
                  A1632CFEPagoCuentaTerceros = P002Z3_A1632CFEPagoCuentaTerceros[0];
                  n1632CFEPagoCuentaTerceros = P002Z3_n1632CFEPagoCuentaTerceros[0];
                  A447CFEEmpCodDGISucursal = P002Z3_A447CFEEmpCodDGISucursal[0];
                  A32CFEDatEmiss = P002Z3_A32CFEDatEmiss[0];
                  A26CFEtipo = P002Z3_A26CFEtipo[0];
                  A1EmpCodigo = P002Z3_A1EmpCodigo[0];
                  A27CFESerie = P002Z3_A27CFESerie[0];
                  // Opens the summary row for this CFE type, with all counts 0 and the XML order
                  // returned by prpt011. The counts are filled in by S181 only after the whole
                  // type has been read.
                  if ( AV128AuxCFEStatusCollection.IndexOf(A29CFEStatus) > 0 )
                  {
                     new prpt011(context ).execute(  A26CFEtipo, out  AV83OrdemXMLReporte) ;
                     A388RptRucEmi = A446CFEEmpRuc;
                     A389RptDtaAssinatura = AV29RptDtaAssinatura;
                     A390RptSeq = AV10RptSeq;
                     A394ResTipCFE = A26CFEtipo;
                     A395ResCantDocsUtil = 0;
                     A396ResCantDocsMay_topeUI = 0;
                     A397ResCantDocsAnulados = 0;
                     A398ResCantDocsEmi = 0;
                     A902ResXmlOrden = AV83OrdemXMLReporte;
                     n902ResXmlOrden = false;
                     /* Using cursor P002Z5 */
                     pr_default.execute(3, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A395ResCantDocsUtil, A396ResCantDocsMay_topeUI, A397ResCantDocsAnulados, A398ResCantDocsEmi, n902ResXmlOrden, A902ResXmlOrden});
                     pr_default.close(3);
                     pr_default.SmartCacheProvider.SetUpdated("TRPT001Resumo");
                     if ( (pr_default.getStatus(3) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     /* End Insert */
                     AV9ResTotSeq = 0;
                     // ResTotSeq numbers the totals rows within one type, starting at 1. The
                     // above-UI counter is reset per type, not per totals group, so S181 stores
                     // the count for the whole type.
                     AV70ResCantDocsMay_topeUI = 0;
                     // Third level: rows of the same type. Each row with a status in the set
                     // starts a totals group. S191 clears the sums first, so one group's amounts
                     // never carry into the next.
                     while ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(P002Z3_A446CFEEmpRuc[0], A446CFEEmpRuc) == 0 ) && ( DateTimeUtil.ResetTime ( P002Z3_A448CFEDatAssinatura[0] ) == DateTimeUtil.ResetTime ( A448CFEDatAssinatura ) ) && ( P002Z3_A26CFEtipo[0] == A26CFEtipo ) )
                     {
                        BRK2Z3 = false;
                        A29CFEStatus = P002Z3_A29CFEStatus[0];
                        A57CFETotTipMoeda = P002Z3_A57CFETotTipMoeda[0];
                        A58CFETotTipCambio = P002Z3_A58CFETotTipCambio[0];
                        A59CFETotMntNaoGravado = P002Z3_A59CFETotMntNaoGravado[0];
                        A60CFETotMntExportacao = P002Z3_A60CFETotMntExportacao[0];
                        A61CFETotMntImpPercebido = P002Z3_A61CFETotMntImpPercebido[0];
                        A62CFETotMntIVASuspenso = P002Z3_A62CFETotMntIVASuspenso[0];
                        A63CFETotMntIVAMinima = P002Z3_A63CFETotMntIVAMinima[0];
                        A64CFETotMntIVABasica = P002Z3_A64CFETotMntIVABasica[0];
                        A65CFETotMntIVAOutra = P002Z3_A65CFETotMntIVAOutra[0];
                        A70CFETotIVAOutra = P002Z3_A70CFETotIVAOutra[0];
                        A72CFETotMntTotRetido = P002Z3_A72CFETotMntTotRetido[0];
                        A1189CFETotMntCreditoFiscal = P002Z3_A1189CFETotMntCreditoFiscal[0];
                        n1189CFETotMntCreditoFiscal = P002Z3_n1189CFETotMntCreditoFiscal[0];
                        A68CFETotIVAMinima = P002Z3_A68CFETotIVAMinima[0];
                        A69CFETotIVABasica = P002Z3_A69CFETotIVABasica[0];
                        A66CFETotIVATaxMinima = P002Z3_A66CFETotIVATaxMinima[0];
                        A67CFETotIVATaxBasica = P002Z3_A67CFETotIVATaxBasica[0];
                        A445CFEAcimaUI = P002Z3_A445CFEAcimaUI[0];
                        A28CFENumero = P002Z3_A28CFENumero[0];
                        A1632CFEPagoCuentaTerceros = P002Z3_A1632CFEPagoCuentaTerceros[0];
                        n1632CFEPagoCuentaTerceros = P002Z3_n1632CFEPagoCuentaTerceros[0];
                        A447CFEEmpCodDGISucursal = P002Z3_A447CFEEmpCodDGISucursal[0];
                        A32CFEDatEmiss = P002Z3_A32CFEDatEmiss[0];
                        A1EmpCodigo = P002Z3_A1EmpCodigo[0];
                        A27CFESerie = P002Z3_A27CFESerie[0];
                        if ( AV128AuxCFEStatusCollection.IndexOf(A29CFEStatus) > 0 )
                        {
                           /* Execute user subroutine: 'FIN DE DÍA' */
                           S191 ();
                           if ( returnInSub )
                           {
                              pr_default.close(1);
                              this.cleanup();
                              if (true) return;
                           }
                           // Fourth level. A totals group is a run of rows with the same type and
                           // emission day that also share the branch code and the
                           // third-party-payment value. The first pass always matches, because
                           // those fields were just loaded from the same row. A later change
                           // breaks out without consuming the row, which then starts the next
                           // group at the third level.
                           while ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(P002Z3_A446CFEEmpRuc[0], A446CFEEmpRuc) == 0 ) && ( DateTimeUtil.ResetTime ( P002Z3_A448CFEDatAssinatura[0] ) == DateTimeUtil.ResetTime ( A448CFEDatAssinatura ) ) && ( P002Z3_A26CFEtipo[0] == A26CFEtipo ) && ( DateTimeUtil.ResetTime ( P002Z3_A32CFEDatEmiss[0] ) == DateTimeUtil.ResetTime ( A32CFEDatEmiss ) ) )
                           {
                              if ( ( P002Z3_A447CFEEmpCodDGISucursal[0] != A447CFEEmpCodDGISucursal ) || ( P002Z3_A1632CFEPagoCuentaTerceros[0] != A1632CFEPagoCuentaTerceros ) )
                              {
                                 if (true) break;
                              }
                              BRK2Z3 = false;
                              A29CFEStatus = P002Z3_A29CFEStatus[0];
                              A57CFETotTipMoeda = P002Z3_A57CFETotTipMoeda[0];
                              A58CFETotTipCambio = P002Z3_A58CFETotTipCambio[0];
                              A59CFETotMntNaoGravado = P002Z3_A59CFETotMntNaoGravado[0];
                              A60CFETotMntExportacao = P002Z3_A60CFETotMntExportacao[0];
                              A61CFETotMntImpPercebido = P002Z3_A61CFETotMntImpPercebido[0];
                              A62CFETotMntIVASuspenso = P002Z3_A62CFETotMntIVASuspenso[0];
                              A63CFETotMntIVAMinima = P002Z3_A63CFETotMntIVAMinima[0];
                              A64CFETotMntIVABasica = P002Z3_A64CFETotMntIVABasica[0];
                              A65CFETotMntIVAOutra = P002Z3_A65CFETotMntIVAOutra[0];
                              A70CFETotIVAOutra = P002Z3_A70CFETotIVAOutra[0];
                              A72CFETotMntTotRetido = P002Z3_A72CFETotMntTotRetido[0];
                              A1189CFETotMntCreditoFiscal = P002Z3_A1189CFETotMntCreditoFiscal[0];
                              n1189CFETotMntCreditoFiscal = P002Z3_n1189CFETotMntCreditoFiscal[0];
                              A68CFETotIVAMinima = P002Z3_A68CFETotIVAMinima[0];
                              A69CFETotIVABasica = P002Z3_A69CFETotIVABasica[0];
                              A66CFETotIVATaxMinima = P002Z3_A66CFETotIVATaxMinima[0];
                              A67CFETotIVATaxBasica = P002Z3_A67CFETotIVATaxBasica[0];
                              A445CFEAcimaUI = P002Z3_A445CFEAcimaUI[0];
                              A28CFENumero = P002Z3_A28CFENumero[0];
                              A1EmpCodigo = P002Z3_A1EmpCodigo[0];
                              A27CFESerie = P002Z3_A27CFESerie[0];
                              // Amounts are added only for statuses 2, 4 and 5. pnuc010 is asked
                              // about the type only for its second output, the ticket flag, which
                              // the above-UI count uses. Its other outputs go to scratch
                              // variables.
                              if ( AV138AuxCFEStatusMontosCollection.IndexOf(A29CFEStatus) > 0 )
                              {
                                 if ( AV128AuxCFEStatusCollection.IndexOf(A29CFEStatus) > 0 )
                                 {
                                    GXt_boolean3 = false;
                                    GXt_boolean4 = false;
                                    GXt_boolean5 = false;
                                    GXt_boolean6 = false;
                                    GXt_boolean7 = false;
                                    GXt_boolean8 = false;
                                    new pnuc010(context ).execute(  A26CFEtipo, out  GXt_boolean3, out  AV121isTicket, out  GXt_boolean4, out  GXt_boolean5, out  GXt_boolean6, out  GXt_boolean7, out  GXt_boolean8) ;
                                    // Amounts of documents in "UYU" are taken as stored, including
                                    // their tax amounts. Any other currency is multiplied by a
                                    // rate. If the stored rate is 0, every amount of that document
                                    // becomes 0.
                                    if ( StringUtil.StrCmp(A57CFETotTipMoeda, "UYU") != 0 )
                                    {
                                       if ( 0 == A58CFETotTipCambio )
                                       {
                                          AV35CFETotMntNaoGravado = 0;
                                          AV79CFETotMntExportacao = 0;
                                          AV37CFETotMntImpPercebido = 0;
                                          AV38CFETotMntIVASuspenso = 0;
                                          AV80CFETotMntIVAMinima = 0;
                                          AV81CFETotMntIVABasica = 0;
                                          AV82CFETotMntIVAOutra = 0;
                                          AV39CFETotIVAMinima = 0;
                                          AV40CFETotIVABasica = 0;
                                          AV41CFETotIVAOutra = 0;
                                          AV45CFETotMntTotRetido = 0;
                                          AV107CFETotMntCreditoFiscal = 0;
                                       }
                                       else
                                       {
                                          // With the first format flag at "N", the document's own
                                          // rate is used. The two tax amounts are recomputed
                                          // rather than converted: 10% of the converted
                                          // minimum-rate amount and 22% of the converted
                                          // basic-rate amount. Example: a minimum-rate amount of
                                          // 100 at rate 40 gives 4000 and a tax of 400; a
                                          // basic-rate amount of 1000 gives 40000 and a tax of
                                          // 8800.
                                          if ( StringUtil.StrCmp(AV151ParFormatoV232, "N") == 0 )
                                          {
                                             AV35CFETotMntNaoGravado = (decimal)(A59CFETotMntNaoGravado*A58CFETotTipCambio);
                                             AV79CFETotMntExportacao = (decimal)(A60CFETotMntExportacao*A58CFETotTipCambio);
                                             AV37CFETotMntImpPercebido = (decimal)(A61CFETotMntImpPercebido*A58CFETotTipCambio);
                                             AV38CFETotMntIVASuspenso = (decimal)(A62CFETotMntIVASuspenso*A58CFETotTipCambio);
                                             AV80CFETotMntIVAMinima = (decimal)(A63CFETotMntIVAMinima*A58CFETotTipCambio);
                                             AV81CFETotMntIVABasica = (decimal)(A64CFETotMntIVABasica*A58CFETotTipCambio);
                                             AV82CFETotMntIVAOutra = (decimal)(A65CFETotMntIVAOutra*A58CFETotTipCambio);
                                             AV39CFETotIVAMinima = (decimal)(AV80CFETotMntIVAMinima*0.1m);
                                             AV40CFETotIVABasica = (decimal)(AV81CFETotMntIVABasica*0.22m);
                                             AV41CFETotIVAOutra = (decimal)(A70CFETotIVAOutra*A58CFETotTipCambio);
                                             AV45CFETotMntTotRetido = (decimal)(A72CFETotMntTotRetido*A58CFETotTipCambio);
                                             AV107CFETotMntCreditoFiscal = (decimal)(A1189CFETotMntCreditoFiscal*A58CFETotTipCambio);
                                          }
                                          else
                                          {
                                             // With the second flag at "S", some documents keep
                                             // their own rate: those in "UYI" or "UYR", types 182
                                             // and 282, and credit or debit notes as pnuc012
                                             // reports them. All others look up a rate through
                                             // pnuc712. An emission day after today gives 0
                                             // without a lookup. A result of 0 falls back to the
                                             // document's rate.
                                             if ( StringUtil.StrCmp(AV155ParFormatoV233, "S") == 0 )
                                             {
                                                new pnuc012(context ).execute(  A26CFEtipo, out  AV156isNotaCredito, out  AV157isNotaDebito) ;
                                                if ( ( StringUtil.StrCmp(A57CFETotTipMoeda, "UYI") == 0 ) || ( StringUtil.StrCmp(A57CFETotTipMoeda, "UYR") == 0 ) || ( A26CFEtipo == 182 ) || ( A26CFEtipo == 282 ) || AV156isNotaCredito || AV157isNotaDebito )
                                                {
                                                   AV153MdaBCUCotVenta = A58CFETotTipCambio;
                                                }
                                                else
                                                {
                                                   if ( DateTimeUtil.ResetTime ( A32CFEDatEmiss ) > DateTimeUtil.ResetTime ( DateTimeUtil.ResetTime( AV110Now) ) )
                                                   {
                                                      AV153MdaBCUCotVenta = 0;
                                                   }
                                                   else
                                                   {
                                                      AV152auxCFEDatEmiss = A32CFEDatEmiss;
                                                      // The lookup date is one day before emission. A
                                                      // document emitted on the 10th asks pnuc712 for the
                                                      // rate of the 9th.
                                                      AV152auxCFEDatEmiss = DateTimeUtil.DAdd( AV152auxCFEDatEmiss, -1);
                                                      new pnuc712(context ).execute(  A57CFETotTipMoeda,  AV152auxCFEDatEmiss,  true, out  AV153MdaBCUCotVenta, out  AV154MdaBCUFecha) ;
                                                   }
                                                   if ( 0 == AV153MdaBCUCotVenta )
                                                   {
                                                      AV153MdaBCUCotVenta = A58CFETotTipCambio;
                                                   }
                                                }
                                             }
                                             else
                                             {
                                                // Without the second flag, every foreign-currency
                                                // document asks pnuc712 for the day before emission.
                                                // There is no future-date check and no fallback to
                                                // the document's rate, so a returned 0 makes all its
                                                // converted amounts 0.
                                                AV152auxCFEDatEmiss = A32CFEDatEmiss;
                                                AV152auxCFEDatEmiss = DateTimeUtil.DAdd( AV152auxCFEDatEmiss, -1);
                                                new pnuc712(context ).execute(  A57CFETotTipMoeda,  AV152auxCFEDatEmiss,  true, out  AV153MdaBCUCotVenta, out  AV154MdaBCUFecha) ;
                                             }
                                             // Same conversion as the "N" branch, but with the
                                             // rate chosen above in AV153. Again the two tax
                                             // amounts are 10% and 22% of the converted base
                                             // amounts, not converted stored taxes.
                                             AV35CFETotMntNaoGravado = (decimal)(A59CFETotMntNaoGravado*AV153MdaBCUCotVenta);
                                             AV79CFETotMntExportacao = (decimal)(A60CFETotMntExportacao*AV153MdaBCUCotVenta);
                                             AV37CFETotMntImpPercebido = (decimal)(A61CFETotMntImpPercebido*AV153MdaBCUCotVenta);
                                             AV38CFETotMntIVASuspenso = (decimal)(A62CFETotMntIVASuspenso*AV153MdaBCUCotVenta);
                                             AV80CFETotMntIVAMinima = (decimal)(A63CFETotMntIVAMinima*AV153MdaBCUCotVenta);
                                             AV81CFETotMntIVABasica = (decimal)(A64CFETotMntIVABasica*AV153MdaBCUCotVenta);
                                             AV82CFETotMntIVAOutra = (decimal)(A65CFETotMntIVAOutra*AV153MdaBCUCotVenta);
                                             AV39CFETotIVAMinima = (decimal)(AV80CFETotMntIVAMinima*0.1m);
                                             AV40CFETotIVABasica = (decimal)(AV81CFETotMntIVABasica*0.22m);
                                             AV41CFETotIVAOutra = (decimal)(A70CFETotIVAOutra*AV153MdaBCUCotVenta);
                                             AV45CFETotMntTotRetido = (decimal)(A72CFETotMntTotRetido*AV153MdaBCUCotVenta);
                                             AV107CFETotMntCreditoFiscal = (decimal)(A1189CFETotMntCreditoFiscal*AV153MdaBCUCotVenta);
                                          }
                                       }
                                    }
                                    else
                                    {
                                       AV35CFETotMntNaoGravado = A59CFETotMntNaoGravado;
                                       AV79CFETotMntExportacao = A60CFETotMntExportacao;
                                       AV37CFETotMntImpPercebido = A61CFETotMntImpPercebido;
                                       AV38CFETotMntIVASuspenso = A62CFETotMntIVASuspenso;
                                       AV80CFETotMntIVAMinima = A63CFETotMntIVAMinima;
                                       AV81CFETotMntIVABasica = A64CFETotMntIVABasica;
                                       AV82CFETotMntIVAOutra = A65CFETotMntIVAOutra;
                                       AV39CFETotIVAMinima = A68CFETotIVAMinima;
                                       AV40CFETotIVABasica = A69CFETotIVABasica;
                                       AV41CFETotIVAOutra = A70CFETotIVAOutra;
                                       AV45CFETotMntTotRetido = A72CFETotMntTotRetido;
                                       AV107CFETotMntCreditoFiscal = A1189CFETotMntCreditoFiscal;
                                    }
                                    // Adds the document's converted amounts to the group sums.
                                    AV55ResTotMntNoGrv = (decimal)(AV55ResTotMntNoGrv+AV35CFETotMntNaoGravado);
                                    AV36ResTotMntExpyAsim = (decimal)(AV36ResTotMntExpyAsim+AV79CFETotMntExportacao);
                                    AV56ResTotMntImpPerc = (decimal)(AV56ResTotMntImpPerc+AV37CFETotMntImpPercebido);
                                    AV57ResTotMntIVAenSusp = (decimal)(AV57ResTotMntIVAenSusp+AV38CFETotMntIVASuspenso);
                                    AV58ResTotMntIVATasaMin = (decimal)(AV58ResTotMntIVATasaMin+AV80CFETotMntIVAMinima);
                                    AV59ResTotMntIVATasaBas = (decimal)(AV59ResTotMntIVATasaBas+AV81CFETotMntIVABasica);
                                    AV60ResTotMntIVAOtra = (decimal)(AV60ResTotMntIVAOtra+AV82CFETotMntIVAOutra);
                                    AV61ResMntIVATasaMin = (decimal)(AV61ResMntIVATasaMin+AV39CFETotIVAMinima);
                                    AV63ResMntIVATasaBas = (decimal)(AV63ResMntIVATasaBas+AV40CFETotIVABasica);
                                    AV62ResMntIVAOtra = (decimal)(AV62ResMntIVAOtra+AV41CFETotIVAOutra);
                                    // The tax-rate fields take the first non-zero rate seen in the
                                    // group. Later documents with a different rate do not change
                                    // them, and S191 resets both to 0 for the next group.
                                    if ( 0 == AV66ResIVATasaMin )
                                    {
                                       AV66ResIVATasaMin = A66CFETotIVATaxMinima;
                                    }
                                    if ( 0 == AV67ResIVATasaBas )
                                    {
                                       AV67ResIVATasaBas = A67CFETotIVATaxBasica;
                                    }
                                    AV64ResTotMntRetenido = (decimal)(AV64ResTotMntRetenido+AV45CFETotMntTotRetido);
                                    AV106ResTotMntCreditoFiscal = (decimal)(AV106ResTotMntCreditoFiscal+AV107CFETotMntCreditoFiscal);
                                    // Counts documents flagged "S" in CFEAcimaUI that pnuc010
                                    // classed as tickets. The count spans the whole type, because
                                    // it is reset only at the type level.
                                    if ( ( StringUtil.StrCmp(A445CFEAcimaUI, "S") == 0 ) && ( AV121isTicket ) )
                                    {
                                       AV70ResCantDocsMay_topeUI = (long)(AV70ResCantDocsMay_topeUI+1);
                                    }
                                 }
                              }
                              // Marks the row as consumed before moving on, so none of the
                              // enclosing levels reads past it a second time.
                              BRK2Z3 = true;
                              pr_default.readNext(1);
                           }
                           GXt_boolean8 = false;
                           GXt_boolean7 = false;
                           GXt_boolean6 = false;
                           GXt_boolean5 = false;
                           GXt_boolean4 = false;
                           GXt_boolean3 = false;
                           // pnuc010 is asked again, this time for its last output. When that flag
                           // is set, the total is only the not-taxed plus suspended sums, e.g. 300
                           // + 50 = 350. Otherwise it is the sum of all ten amount and tax sums.
                           // The retained and credit-fiscal sums are stored separately and never
                           // enter the total.
                           new pnuc010(context ).execute(  A26CFEtipo, out  GXt_boolean8, out  GXt_boolean7, out  GXt_boolean6, out  GXt_boolean5, out  GXt_boolean4, out  GXt_boolean3, out  AV124isBoleta) ;
                           if ( AV124isBoleta )
                           {
                              AV125ResTotMntTotal = (decimal)(AV55ResTotMntNoGrv+AV57ResTotMntIVAenSusp);
                           }
                           else
                           {
                              AV125ResTotMntTotal = (decimal)(AV55ResTotMntNoGrv+AV36ResTotMntExpyAsim+AV56ResTotMntImpPerc+AV57ResTotMntIVAenSusp+AV58ResTotMntIVATasaMin+AV59ResTotMntIVATasaBas+AV60ResTotMntIVAOtra+AV61ResMntIVATasaMin+AV63ResMntIVATasaBas+AV62ResMntIVAOtra);
                           }
                           // Writes one totals row keyed by RUC, signature date, report sequence,
                           // type and ResTotSeq. It carries the group's emission day, branch and
                           // third-party-payment value. Example: two groups of type T give rows
                           // with ResTotSeq 1 and 2.
                           AV9ResTotSeq = (short)(AV9ResTotSeq+1);
                           A388RptRucEmi = A446CFEEmpRuc;
                           A389RptDtaAssinatura = AV29RptDtaAssinatura;
                           A390RptSeq = AV10RptSeq;
                           A394ResTipCFE = A26CFEtipo;
                           A399ResTotSeq = AV9ResTotSeq;
                           A400ResTotDtaEmissao = A32CFEDatEmiss;
                           A401ResTotCodDGISucur = A447CFEEmpCodDGISucursal;
                           A402ResTotMntNoGrv = AV55ResTotMntNoGrv;
                           A403ResTotMntExpyAsim = AV36ResTotMntExpyAsim;
                           A404ResTotMntImpPerc = AV56ResTotMntImpPerc;
                           A405ResTotMntIVAenSusp = AV57ResTotMntIVAenSusp;
                           A406ResTotMntIVATasaMin = AV58ResTotMntIVATasaMin;
                           A407ResTotMntIVATasaBas = AV59ResTotMntIVATasaBas;
                           A408ResTotMntIVAOtra = AV60ResTotMntIVAOtra;
                           A409ResMntIVATasaMin = AV61ResMntIVATasaMin;
                           A410ResMntIVATasaBas = AV63ResMntIVATasaBas;
                           A411ResMntIVAOtra = AV62ResMntIVAOtra;
                           A412ResIVATasaMin = AV66ResIVATasaMin;
                           A413ResIVATasaBas = AV67ResIVATasaBas;
                           A414ResTotMntTotal = AV125ResTotMntTotal;
                           A415ResTotMntRetenido = AV64ResTotMntRetenido;
                           A1200ResTotMntCreditoFiscal = AV106ResTotMntCreditoFiscal;
                           A1635ResPagosCtaTerceros = A1632CFEPagoCuentaTerceros;
                           /* Using cursor P002Z6 */
                           pr_default.execute(4, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A399ResTotSeq, A400ResTotDtaEmissao, A401ResTotCodDGISucur, A402ResTotMntNoGrv, A403ResTotMntExpyAsim, A404ResTotMntImpPerc, A405ResTotMntIVAenSusp, A406ResTotMntIVATasaMin, A407ResTotMntIVATasaBas, A408ResTotMntIVAOtra, A409ResMntIVATasaMin, A410ResMntIVATasaBas, A411ResMntIVAOtra, A412ResIVATasaMin, A413ResIVATasaBas, A414ResTotMntTotal, A415ResTotMntRetenido, A1200ResTotMntCreditoFiscal,
                           A1635ResPagosCtaTerceros});
                           pr_default.close(4);
                           pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais");
                           if ( (pr_default.getStatus(4) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           /* End Insert */
                        }
                        // Closes a third-level pass. A row whose status fell outside the set was
                        // not consumed by the totals loop, so it is skipped here.
                        if ( ! BRK2Z3 )
                        {
                           BRK2Z3 = true;
                           pr_default.readNext(1);
                        }
                     }
                     // The finished type is kept for the subroutines, and pnuc011 says whether it
                     // is a contingency type. Normal types get ranges of used and annulled
                     // numbers. Contingency types get only used ranges, an annulled count forced
                     // to 0, and the S241 check. S181 must follow S161 and S171 because it stores
                     // their counts.
                     AV21CFEDatEmiss = A32CFEDatEmiss;
                     AV23CFETipo = A26CFEtipo;
                     GXt_boolean8 = AV87isContingencia;
                     new pnuc011(context ).execute(  A26CFEtipo, out  GXt_boolean8) ;
                     AV87isContingencia = GXt_boolean8;
                     if ( ! AV87isContingencia )
                     {
                        /* Execute user subroutine: 'QTD DOCS UTILIZADOS' */
                        S161 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           this.cleanup();
                           if (true) return;
                        }
                        /* Execute user subroutine: 'QTD DOCS ANULADOS' */
                        S171 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           this.cleanup();
                           if (true) return;
                        }
                        /* Execute user subroutine: 'ATUALIZA QTDS' */
                        S181 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           this.cleanup();
                           if (true) return;
                        }
                     }
                     else
                     {
                        /* Execute user subroutine: 'QTD DOCS UTILIZADOS' */
                        S161 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           this.cleanup();
                           if (true) return;
                        }
                        AV27ResCantDocsAnulados = 0;
                        /* Execute user subroutine: 'ATUALIZA QTDS' */
                        S181 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           this.cleanup();
                           if (true) return;
                        }
                        /* Execute user subroutine: 'ATUALIZA DOCS UTL - ANUL' */
                        S241 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           this.cleanup();
                           if (true) return;
                        }
                     }
                  }
                  // Same read-ahead guard as in the inner levels, applied to rows that did not
                  // open a type group.
                  if ( ! BRK2Z3 )
                  {
                     BRK2Z3 = true;
                     pr_default.readNext(1);
                  }
               }
               if ( ! BRK2Z3 )
               {
                  BRK2Z3 = true;
                  pr_default.readNext(1);
               }
            }
            pr_default.close(1);
            // With no rows at all, a header row with status 1 is still written under the input RUC
            // and date and the new sequence.
            if ( AV159GXLvl43 == 0 )
            {
               A388RptRucEmi = AV28RptRucEmi;
               A389RptDtaAssinatura = AV29RptDtaAssinatura;
               A390RptSeq = AV10RptSeq;
               A392RptTmstAssReporte = AV110Now;
               A393RptStatus = 1;
               A1647RptIntentosRechazo = AV147QtdIntentos;
               n1647RptIntentosRechazo = false;
               A1762RptDtaGenerImpor = AV110Now;
               n1762RptDtaGenerImpor = false;
               /* Using cursor P002Z7 */
               pr_default.execute(5, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A392RptTmstAssReporte, A393RptStatus, n1647RptIntentosRechazo, A1647RptIntentosRechazo, n1762RptDtaGenerImpor, A1762RptDtaGenerImpor});
               pr_default.close(5);
               pr_default.SmartCacheProvider.SetUpdated("TRPT001");
               if ( (pr_default.getStatus(5) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
               AV29RptDtaAssinatura = AV8Data;
            }
         }
         catch ( Exception e )
         {
            // Any exception inside the report loop sets status 3 and code 99. The pnuc020 template
            // is filled with the signature date and the exception text and logged as type 1. The
            // run does not stop, because S121 never sets returnInSub. S201 still runs and then
            // replaces the code and message with its own outcome, so only status 3 shows the
            // failure.
            AV129RptStatus = 3;
            AV133auxErrorDsc = e.ToString();
            AV33ErrorCode = 99;
            GXt_char1 = AV32ErrorMessage;
            new pnuc020(context ).execute(  AV33ErrorCode, out  GXt_char1) ;
            AV32ErrorMessage = GXt_char1;
            AV32ErrorMessage = StringUtil.Format( AV32ErrorMessage, context.localUtil.DToC( AV29RptDtaAssinatura, 0, "-"), AV133auxErrorDsc, "", "", "", "", "", "", "");
            AV85TipoLog = 1;
            /* Execute user subroutine: 'GRAVA LOG' */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         /* Execute user subroutine: 'ATUALIZA EMPOFFLINE' */
         S201 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // Reached only when S201 did not stop the run. A completed run therefore ends with code
         // 0, an empty message and status 1, or status 3 after a caught exception.
         AV33ErrorCode = 0;
         AV32ErrorMessage = "";
         this.cleanup();
      }

      /// <summary>
      /// Guard run before any CFE data is read. If pnuc259 answers false for the company RUC, it
      /// logs code 295 with pcfe025's text as type 1. It then sends notification 44 with action 4,
      /// whose text gets the RUC, and logs again if sending fails. Finally it restores code 295
      /// with its message and stops the run.
      /// </summary>
      protected void S111( )
      {
         /* 'REPORTE SIENDO PROCESADO' Routine */
         returnInSub = false;
         if ( ! new pnuc259(context ).executeUdp(  AV18EmpRuc) )
         {
            AV33ErrorCode = 295;
            GXt_char1 = AV32ErrorMessage;
            new pcfe025(context ).execute(  AV33ErrorCode,  0, out  GXt_char1) ;
            AV32ErrorMessage = GXt_char1;
            AV85TipoLog = 1;
            /* Execute user subroutine: 'GRAVA LOG' */
            S121 ();
            if (returnInSub) return;
            AV96NotCodigo = 44;
            GXt_char1 = AV99NotDescricao;
            new pnuc023(context ).execute(  AV96NotCodigo, out  GXt_char1) ;
            AV99NotDescricao = GXt_char1;
            AV99NotDescricao = StringUtil.Format( AV99NotDescricao, AV18EmpRuc, "", "", "", "", "", "", "", "");
            AV89SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            AV88SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV88SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
            AV88SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV96NotCodigo;
            AV88SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV99NotDescricao;
            AV88SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV18EmpRuc;
            AV89SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV88SDTCreaNotificacion_Notificacion, 0);
            // The notification call overwrites the code and message, so both are saved first and
            // restored afterwards. The caller therefore sees the guard's own code even when
            // sending succeeds.
            AV102ErrorCodeAux = AV33ErrorCode;
            AV103ErrorMessageAux = AV32ErrorMessage;
            new pnuc024(context ).execute(  AV89SDTCreaNotificacion, out  AV33ErrorCode, out  AV32ErrorMessage) ;
            if ( AV33ErrorCode != 0 )
            {
               AV85TipoLog = 1;
               /* Execute user subroutine: 'GRAVA LOG' */
               S121 ();
               if (returnInSub) return;
            }
            AV33ErrorCode = AV102ErrorCodeAux;
            AV32ErrorMessage = AV103ErrorMessageAux;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Guard for pending offline points. For each company row of the RUC whose first environment
      /// value is 3, it checks every point row of cursor 8 and collects the codes of points that
      /// have not synchronized after the report date. Any collected code stops the run with 403.
      /// When none are collected, pcfe120 is called with codes 61 and 62.
      /// </summary>
      protected void S131( )
      {
         /* 'OFFLINE PENDIENTES' Routine */
         returnInSub = false;
         AV33ErrorCode = 0;
         AV93offPdeCodigoCollection.Clear();
         /* Using cursor P002Z8 */
         pr_default.execute(6, new Object[] {AV18EmpRuc});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1EmpCodigo = P002Z8_A1EmpCodigo[0];
            A156EmpRuc = P002Z8_A156EmpRuc[0];
            A2EmpNomComercial = P002Z8_A2EmpNomComercial[0];
            /* Using cursor P002Z9 */
            pr_default.execute(7, new Object[] {A1EmpCodigo});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A169ProCodigo = P002Z9_A169ProCodigo[0];
               A451EmpAmbiente = P002Z9_A451EmpAmbiente[0];
               AV100EmpAmbiente = A451EmpAmbiente;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(7);
            // Only companies with environment value 3 are checked. S1411 is called for each of
            // them to refresh the current connector version before their points are compared.
            if ( AV100EmpAmbiente == 3 )
            {
               /* Execute user subroutine: 'BUSCA VERSAO ATUALIZADA' */
               S1411 ();
               if ( returnInSub )
               {
                  pr_default.close(6);
                  returnInSub = true;
                  if (true) return;
               }
               /* Using cursor P002Z10 */
               pr_default.execute(8, new Object[] {A1EmpCodigo});
               while ( (pr_default.getStatus(8) != 101) )
               {
                  A1079PdeFchHorEliminado = P002Z10_A1079PdeFchHorEliminado[0];
                  n1079PdeFchHorEliminado = P002Z10_n1079PdeFchHorEliminado[0];
                  A1076PdeIP = P002Z10_A1076PdeIP[0];
                  n1076PdeIP = P002Z10_n1076PdeIP[0];
                  A1077PdeMacAddress = P002Z10_A1077PdeMacAddress[0];
                  n1077PdeMacAddress = P002Z10_n1077PdeMacAddress[0];
                  A1273PdeFuncion = P002Z10_A1273PdeFuncion[0];
                  A1078PdeEstado = P002Z10_A1078PdeEstado[0];
                  A1444PdeVersao = P002Z10_A1444PdeVersao[0];
                  n1444PdeVersao = P002Z10_n1444PdeVersao[0];
                  A1591PdeFchHorSincOffline = P002Z10_A1591PdeFchHorSincOffline[0];
                  n1591PdeFchHorSincOffline = P002Z10_n1591PdeFchHorSincOffline[0];
                  A1074PdeFchHorComunicacion = P002Z10_A1074PdeFchHorComunicacion[0];
                  A1069PdeCodigo = P002Z10_A1069PdeCodigo[0];
                  A1076PdeIP = P002Z10_A1076PdeIP[0];
                  n1076PdeIP = P002Z10_n1076PdeIP[0];
                  A1077PdeMacAddress = P002Z10_A1077PdeMacAddress[0];
                  n1077PdeMacAddress = P002Z10_n1077PdeMacAddress[0];
                  A1273PdeFuncion = P002Z10_A1273PdeFuncion[0];
                  A1078PdeEstado = P002Z10_A1078PdeEstado[0];
                  A1444PdeVersao = P002Z10_A1444PdeVersao[0];
                  n1444PdeVersao = P002Z10_n1444PdeVersao[0];
                  A1591PdeFchHorSincOffline = P002Z10_A1591PdeFchHorSincOffline[0];
                  n1591PdeFchHorSincOffline = P002Z10_n1591PdeFchHorSincOffline[0];
                  A1074PdeFchHorComunicacion = P002Z10_A1074PdeFchHorComunicacion[0];
                  // A point already on the current connector version is judged by its offline-sync
                  // day, any other point by its last communication day. Example: with a report
                  // date on the 5th, a current-version point that last synced on the 3rd is
                  // collected, since 3 <= 5; one that synced on the 6th is not.
                  if ( StringUtil.StrCmp(StringUtil.Trim( A1444PdeVersao), StringUtil.Trim( AV144ParVerConectorNova)) == 0 )
                  {
                     AV145PdeFchHorSincronizacion = DateTimeUtil.ResetTime( A1591PdeFchHorSincOffline);
                  }
                  else
                  {
                     AV145PdeFchHorSincronizacion = DateTimeUtil.ResetTime( A1074PdeFchHorComunicacion);
                  }
                  if ( DateTimeUtil.ResetTime ( AV145PdeFchHorSincronizacion ) <= DateTimeUtil.ResetTime ( AV29RptDtaAssinatura ) )
                  {
                     AV93offPdeCodigoCollection.Add(A1069PdeCodigo, 0);
                  }
                  pr_default.readNext(8);
               }
               pr_default.close(8);
            }
            pr_default.readNext(6);
         }
         pr_default.close(6);
         if ( AV93offPdeCodigoCollection.Count > 0 )
         {
            AV33ErrorCode = 403;
            GXt_char1 = AV32ErrorMessage;
            new pcfe025(context ).execute(  AV33ErrorCode,  0, out  GXt_char1) ;
            AV32ErrorMessage = GXt_char1;
            // Builds the message as the pcfe025 text, then " [", then "PDE<code>, " for each
            // collected point. It then drops the final character and appends "]". The loop uses
            // 1-based positions up to Count.
            AV32ErrorMessage = AV32ErrorMessage + " [";
            AV166GXV1 = 1;
            while ( AV166GXV1 <= AV93offPdeCodigoCollection.Count )
            {
               AV94PdeCodigo = AV93offPdeCodigoCollection.GetNumeric(AV166GXV1);
               AV32ErrorMessage = AV32ErrorMessage + "PDE" + StringUtil.Trim( StringUtil.Str( (decimal)(AV94PdeCodigo), 10, 0)) + ", ";
               AV166GXV1 = (int)(AV166GXV1+1);
            }
            AV32ErrorMessage = StringUtil.Substring( AV32ErrorMessage, 1, StringUtil.Len( AV32ErrorMessage) - 1);
            AV32ErrorMessage = AV32ErrorMessage + "]";
            AV85TipoLog = 1;
            /* Execute user subroutine: 'GRAVA LOG' */
            S121 ();
            if (returnInSub) return;
            AV96NotCodigo = 61;
            GXt_char1 = AV99NotDescricao;
            new pnuc023(context ).execute(  AV96NotCodigo, out  GXt_char1) ;
            AV99NotDescricao = GXt_char1;
            // The notification text receives the report date in the 99/99/9999 format and the
            // error message. pnuc283 gets the same text prefixed with "61 - " to decide whether a
            // notification is due.
            AV99NotDescricao = StringUtil.Format( AV99NotDescricao, StringUtil.Trim( context.localUtil.Format( AV29RptDtaAssinatura, "99/99/9999")), AV32ErrorMessage, "", "", "", "", "", "", "");
            AV139AuxNotDescricao = StringUtil.Trim( StringUtil.Str( (decimal)(AV96NotCodigo), 3, 0)) + " - " + AV99NotDescricao;
            // Calls from "HRPT009", in any case, always notify. Any other caller asks pnuc283,
            // passing the RUC, the input date and the prefixed text.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV140OrigemChamada), "HRPT009") == 0 )
            {
               AV142isGeraNotificacao = true;
            }
            else
            {
               GXt_boolean8 = AV142isGeraNotificacao;
               new pnuc283(context ).execute(  AV18EmpRuc,  AV8Data,  AV139AuxNotDescricao,  true, out  GXt_boolean8) ;
               AV142isGeraNotificacao = GXt_boolean8;
            }
            AV102ErrorCodeAux = AV33ErrorCode;
            AV103ErrorMessageAux = AV32ErrorMessage;
            if ( AV142isGeraNotificacao )
            {
               AV89SDTCreaNotificacion.gxTpr_Empruc = AV28RptRucEmi;
               AV89SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
               AV88SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
               AV88SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 6;
               AV88SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV96NotCodigo;
               AV88SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV99NotDescricao;
               AV88SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV28RptRucEmi;
               AV88SDTCreaNotificacion_Notificacion.gxTpr_Notrptfchfirma = AV29RptDtaAssinatura;
               AV88SDTCreaNotificacion_Notificacion.gxTpr_Notrptsecuencial = AV10RptSeq;
               AV89SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV88SDTCreaNotificacion_Notificacion, 0);
               new pnuc024(context ).execute(  AV89SDTCreaNotificacion, out  AV33ErrorCode, out  AV32ErrorMessage) ;
            }
            // If no notification was sent, AV33 still holds 403 here, so the same error is logged
            // a second time. After a send, only a non-zero send result is logged. Either way, 403
            // and its message are restored and the run stops.
            if ( AV33ErrorCode != 0 )
            {
               AV85TipoLog = 1;
               /* Execute user subroutine: 'GRAVA LOG' */
               S121 ();
               if (returnInSub) return;
            }
            AV33ErrorCode = AV102ErrorCodeAux;
            AV32ErrorMessage = AV103ErrorMessageAux;
            returnInSub = true;
            if (true) return;
         }
         else
         {
            // Nothing pending. pcfe120 receives the RUC, a zero type, the codes 61 and 62 in a
            // collection and the report date, together with the other fixed values shown.
            AV122CollectionNotCodigo.Clear();
            AV122CollectionNotCodigo.Add((short)(61), 0);
            AV122CollectionNotCodigo.Add((short)(62), 0);
            AV123BrancoCFETipo = 0;
            new pcfe120(context ).execute(  AV18EmpRuc,  0,  AV123BrancoCFETipo,  "",  0,  6,  0,  AV122CollectionNotCodigo,  AV29RptDtaAssinatura) ;
         }
      }

      /// <summary>
      /// Guard for signed documents. It looks for documents of the RUC and report date with status
      /// 2 whose company has environment value 3, and stops at the first one found. If one exists,
      /// it logs 404, may notify under the same rule as S131, and stops the run.
      /// </summary>
      protected void S151( )
      {
         /* 'VERIFICA AUTORIZACAO' Routine */
         returnInSub = false;
         // Only the second assignment matters. Cursor 9 is always filtered on status 2.
         AV127AuxCFEStatus = 0;
         AV127AuxCFEStatus = 2;
         AV132isTemCFEFirmado = false;
         /* Using cursor P002Z11 */
         pr_default.execute(9, new Object[] {AV18EmpRuc, AV29RptDtaAssinatura, AV127AuxCFEStatus});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A1EmpCodigo = P002Z11_A1EmpCodigo[0];
            A448CFEDatAssinatura = P002Z11_A448CFEDatAssinatura[0];
            A29CFEStatus = P002Z11_A29CFEStatus[0];
            A446CFEEmpRuc = P002Z11_A446CFEEmpRuc[0];
            A26CFEtipo = P002Z11_A26CFEtipo[0];
            A27CFESerie = P002Z11_A27CFESerie[0];
            A28CFENumero = P002Z11_A28CFENumero[0];
            /* Using cursor P002Z12 */
            pr_default.execute(10, new Object[] {A1EmpCodigo});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A169ProCodigo = P002Z12_A169ProCodigo[0];
               A451EmpAmbiente = P002Z12_A451EmpAmbiente[0];
               AV118AuxEmpAmbiente = A451EmpAmbiente;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(10);
            // A single matching document is enough, so the scan breaks at the first company with
            // environment value 3.
            if ( AV118AuxEmpAmbiente == 3 )
            {
               AV132isTemCFEFirmado = true;
               if (true) break;
            }
            pr_default.readNext(9);
         }
         pr_default.close(9);
         if ( AV132isTemCFEFirmado )
         {
            AV33ErrorCode = 404;
            GXt_char1 = AV32ErrorMessage;
            new pcfe025(context ).execute(  AV33ErrorCode,  0, out  GXt_char1) ;
            AV32ErrorMessage = GXt_char1;
            AV85TipoLog = 1;
            /* Execute user subroutine: 'GRAVA LOG' */
            S121 ();
            if (returnInSub) return;
            AV96NotCodigo = 61;
            GXt_char1 = AV99NotDescricao;
            new pnuc023(context ).execute(  AV96NotCodigo, out  GXt_char1) ;
            AV99NotDescricao = GXt_char1;
            AV99NotDescricao = StringUtil.Format( AV99NotDescricao, StringUtil.Trim( context.localUtil.Format( AV29RptDtaAssinatura, "99/99/9999")), AV32ErrorMessage, "", "", "", "", "", "", "");
            AV139AuxNotDescricao = StringUtil.Trim( StringUtil.Str( (decimal)(AV96NotCodigo), 3, 0)) + " - " + AV99NotDescricao;
            if ( StringUtil.StrCmp(StringUtil.Upper( AV140OrigemChamada), "HRPT009") == 0 )
            {
               AV142isGeraNotificacao = true;
            }
            else
            {
               GXt_boolean8 = AV142isGeraNotificacao;
               new pnuc283(context ).execute(  AV18EmpRuc,  AV8Data,  AV139AuxNotDescricao,  true, out  GXt_boolean8) ;
               AV142isGeraNotificacao = GXt_boolean8;
            }
            if ( AV142isGeraNotificacao )
            {
               AV89SDTCreaNotificacion.gxTpr_Empruc = AV28RptRucEmi;
               AV89SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
               AV88SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
               AV88SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 6;
               AV88SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV96NotCodigo;
               AV88SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV99NotDescricao;
               AV88SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV28RptRucEmi;
               AV88SDTCreaNotificacion_Notificacion.gxTpr_Notrptfchfirma = AV29RptDtaAssinatura;
               AV88SDTCreaNotificacion_Notificacion.gxTpr_Notrptsecuencial = AV10RptSeq;
               AV89SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV88SDTCreaNotificacion_Notificacion, 0);
               // The send uses scratch outputs, so code 404 and its message reach the caller
               // unchanged whether or not sending works.
               GXt_int9 = 0;
               GXt_char1 = "";
               new pnuc024(context ).execute(  AV89SDTCreaNotificacion, out  GXt_int9, out  GXt_char1) ;
            }
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Counts the used numbers of the current type and stores them as ranges, one series at a
      /// time. A new range starts whenever a number is not exactly one more than the previous.
      /// Example: 5,6,7,10,11 in one series writes 5–7 when 10 arrives and 10–11 after the series
      /// ends. AV26 becomes 5, and the two ranges get sequence numbers 1 and 2.
      /// </summary>
      protected void S161( )
      {
         /* 'QTD DOCS UTILIZADOS' Routine */
         returnInSub = false;
         AV14ContUtil = 0;
         AV26ResCantDocsUtil = 0;
         // The same four statuses as the main loop are rebuilt because the dynamic filter of
         // cursor 11 reads this collection. The contingency flag is also part of that filter.
         AV128AuxCFEStatusCollection.Clear();
         AV128AuxCFEStatusCollection.Add((short)(2), 0);
         AV128AuxCFEStatusCollection.Add((short)(4), 0);
         AV128AuxCFEStatusCollection.Add((short)(5), 0);
         AV128AuxCFEStatusCollection.Add((short)(6), 0);
         pr_default.dynParam(11, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV128AuxCFEStatusCollection ,
                                              AV87isContingencia ,
                                              A448CFEDatAssinatura ,
                                              AV29RptDtaAssinatura ,
                                              AV28RptRucEmi ,
                                              AV23CFETipo ,
                                              A446CFEEmpRuc ,
                                              A26CFEtipo } ,
                                              new int[]{
                                              TypeConstants.SHORT, TypeConstants.BOOLEAN, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.SHORT, TypeConstants.SHORT
                                              }
         });
         /* Using cursor P002Z13 */
         pr_default.execute(11, new Object[] {AV28RptRucEmi, AV23CFETipo, AV29RptDtaAssinatura});
         while ( (pr_default.getStatus(11) != 101) )
         {
            BRK2Z16 = false;
            A27CFESerie = P002Z13_A27CFESerie[0];
            A26CFEtipo = P002Z13_A26CFEtipo[0];
            A446CFEEmpRuc = P002Z13_A446CFEEmpRuc[0];
            A28CFENumero = P002Z13_A28CFENumero[0];
            A29CFEStatus = P002Z13_A29CFEStatus[0];
            A448CFEDatAssinatura = P002Z13_A448CFEDatAssinatura[0];
            A1EmpCodigo = P002Z13_A1EmpCodigo[0];
            // Replaces the report date with the stored signature date, so the range rows key on
            // the same date as the summary row.
            AV29RptDtaAssinatura = A448CFEDatAssinatura;
            AV75NumerAnterior = 0;
            AV76NumeroAtual = 0;
            while ( (pr_default.getStatus(11) != 101) && ( StringUtil.StrCmp(P002Z13_A446CFEEmpRuc[0], A446CFEEmpRuc) == 0 ) && ( P002Z13_A26CFEtipo[0] == A26CFEtipo ) && ( StringUtil.StrCmp(P002Z13_A27CFESerie[0], A27CFESerie) == 0 ) )
            {
               BRK2Z16 = false;
               A28CFENumero = P002Z13_A28CFENumero[0];
               A1EmpCodigo = P002Z13_A1EmpCodigo[0];
               AV26ResCantDocsUtil = (long)(AV26ResCantDocsUtil+1);
               AV76NumeroAtual = A28CFENumero;
               // A 0 in AV75NumerAnterior means no number has been seen yet in this series, so the
               // first number opens a range.
               if ( 0 == AV75NumerAnterior )
               {
                  AV12CFENumeroMenorUtil = A28CFENumero;
                  AV75NumerAnterior = A28CFENumero;
               }
               else
               {
                  if ( AV76NumeroAtual - 1 == AV75NumerAnterior )
                  {
                     AV75NumerAnterior = AV76NumeroAtual;
                  }
                  else
                  {
                     // A gap closes the open range at the previous number and writes it. The
                     // current number then starts the next range.
                     AV13CFENumeroMaiorUtil = AV75NumerAnterior;
                     AV14ContUtil = (short)(AV14ContUtil+1);
                     A388RptRucEmi = A446CFEEmpRuc;
                     A389RptDtaAssinatura = AV29RptDtaAssinatura;
                     A390RptSeq = AV10RptSeq;
                     A394ResTipCFE = A26CFEtipo;
                     A416ResUtiSeq = AV14ContUtil;
                     A417ResUtiSerie = A27CFESerie;
                     A418ResUtiNroDe = AV12CFENumeroMenorUtil;
                     A419ResUtiNroAte = AV13CFENumeroMaiorUtil;
                     /* Using cursor P002Z14 */
                     pr_default.execute(12, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A416ResUtiSeq, A417ResUtiSerie, A418ResUtiNroDe, A419ResUtiNroAte});
                     pr_default.close(12);
                     pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados");
                     if ( (pr_default.getStatus(12) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     /* End Insert */
                     AV12CFENumeroMenorUtil = AV76NumeroAtual;
                     AV75NumerAnterior = AV76NumeroAtual;
                  }
               }
               BRK2Z16 = true;
               pr_default.readNext(11);
            }
            // After the series ends, the open range is written from its start to the last number
            // read. AV14ContUtil is not reset per series, so range sequence numbers keep rising
            // across all series of the type.
            AV14ContUtil = (short)(AV14ContUtil+1);
            A388RptRucEmi = A446CFEEmpRuc;
            A389RptDtaAssinatura = AV29RptDtaAssinatura;
            A390RptSeq = AV10RptSeq;
            A394ResTipCFE = A26CFEtipo;
            A416ResUtiSeq = AV14ContUtil;
            A417ResUtiSerie = A27CFESerie;
            A418ResUtiNroDe = AV12CFENumeroMenorUtil;
            A419ResUtiNroAte = AV76NumeroAtual;
            /* Using cursor P002Z15 */
            pr_default.execute(13, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A416ResUtiSeq, A417ResUtiSerie, A418ResUtiNroDe, A419ResUtiNroAte});
            pr_default.close(13);
            pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados");
            if ( (pr_default.getStatus(13) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            if ( ! BRK2Z16 )
            {
               BRK2Z16 = true;
               pr_default.readNext(11);
            }
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Same range building as S161, applied to the annulled documents of the type. It uses cursor
      /// 14 with a fixed filter and writes to TRPT001ResumoAnulados, with AV27 counting the
      /// documents. Example: annulled 20 and 22 give two one-number ranges, 20–20 and 22–22.
      /// </summary>
      protected void S171( )
      {
         /* 'QTD DOCS ANULADOS' Routine */
         returnInSub = false;
         AV15ContAnul = 0;
         AV27ResCantDocsAnulados = 0;
         /* Using cursor P002Z16 */
         pr_default.execute(14, new Object[] {AV28RptRucEmi, AV23CFETipo, AV29RptDtaAssinatura});
         while ( (pr_default.getStatus(14) != 101) )
         {
            BRK2Z20 = false;
            A27CFESerie = P002Z16_A27CFESerie[0];
            A26CFEtipo = P002Z16_A26CFEtipo[0];
            A446CFEEmpRuc = P002Z16_A446CFEEmpRuc[0];
            A28CFENumero = P002Z16_A28CFENumero[0];
            A29CFEStatus = P002Z16_A29CFEStatus[0];
            A448CFEDatAssinatura = P002Z16_A448CFEDatAssinatura[0];
            A1EmpCodigo = P002Z16_A1EmpCodigo[0];
            AV29RptDtaAssinatura = A448CFEDatAssinatura;
            AV75NumerAnterior = 0;
            AV76NumeroAtual = 0;
            while ( (pr_default.getStatus(14) != 101) && ( StringUtil.StrCmp(P002Z16_A446CFEEmpRuc[0], A446CFEEmpRuc) == 0 ) && ( P002Z16_A26CFEtipo[0] == A26CFEtipo ) && ( StringUtil.StrCmp(P002Z16_A27CFESerie[0], A27CFESerie) == 0 ) )
            {
               BRK2Z20 = false;
               A28CFENumero = P002Z16_A28CFENumero[0];
               A1EmpCodigo = P002Z16_A1EmpCodigo[0];
               AV27ResCantDocsAnulados = (long)(AV27ResCantDocsAnulados+1);
               AV76NumeroAtual = A28CFENumero;
               if ( 0 == AV75NumerAnterior )
               {
                  AV17CFENumeroMenorAnul = A28CFENumero;
                  AV75NumerAnterior = A28CFENumero;
               }
               else
               {
                  if ( AV76NumeroAtual - 1 == AV75NumerAnterior )
                  {
                     AV75NumerAnterior = AV76NumeroAtual;
                  }
                  else
                  {
                     AV16CFENumeroMaiorAnul = AV75NumerAnterior;
                     AV15ContAnul = (short)(AV15ContAnul+1);
                     A388RptRucEmi = A446CFEEmpRuc;
                     A389RptDtaAssinatura = AV29RptDtaAssinatura;
                     A390RptSeq = AV10RptSeq;
                     A394ResTipCFE = A26CFEtipo;
                     A420ResAnuSeq = AV15ContAnul;
                     A421ResAnuSerie = A27CFESerie;
                     A422ResAnuNroDe = AV17CFENumeroMenorAnul;
                     A423ResAnuNroAte = AV16CFENumeroMaiorAnul;
                     /* Using cursor P002Z17 */
                     pr_default.execute(15, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A420ResAnuSeq, A421ResAnuSerie, A422ResAnuNroDe, A423ResAnuNroAte});
                     pr_default.close(15);
                     pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados");
                     if ( (pr_default.getStatus(15) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     /* End Insert */
                     AV17CFENumeroMenorAnul = AV76NumeroAtual;
                     AV75NumerAnterior = AV76NumeroAtual;
                  }
               }
               BRK2Z20 = true;
               pr_default.readNext(14);
            }
            AV15ContAnul = (short)(AV15ContAnul+1);
            A388RptRucEmi = A446CFEEmpRuc;
            A389RptDtaAssinatura = AV29RptDtaAssinatura;
            A390RptSeq = AV10RptSeq;
            A394ResTipCFE = A26CFEtipo;
            A420ResAnuSeq = AV15ContAnul;
            A421ResAnuSerie = A27CFESerie;
            A422ResAnuNroDe = AV17CFENumeroMenorAnul;
            A423ResAnuNroAte = AV76NumeroAtual;
            /* Using cursor P002Z18 */
            pr_default.execute(16, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A420ResAnuSeq, A421ResAnuSerie, A422ResAnuNroDe, A423ResAnuNroAte});
            pr_default.close(16);
            pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados");
            if ( (pr_default.getStatus(16) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            if ( ! BRK2Z20 )
            {
               BRK2Z20 = true;
               pr_default.readNext(14);
            }
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Fills the counts on the type's summary row. Cursor 17 receives the above-UI count, the
      /// used and annulled counts (each passed twice), and the RUC, date, sequence and type keys.
      /// The counts must already be final from the totals loop, S161 and S171 when this runs.
      /// </summary>
      protected void S181( )
      {
         /* 'ATUALIZA QTDS' Routine */
         returnInSub = false;
         /* Using cursor P002Z19 */
         pr_default.execute(17, new Object[] {AV70ResCantDocsMay_topeUI, AV26ResCantDocsUtil, AV27ResCantDocsAnulados, AV27ResCantDocsAnulados, AV26ResCantDocsUtil, AV28RptRucEmi, AV29RptDtaAssinatura, AV10RptSeq, AV23CFETipo});
         pr_default.close(17);
         pr_default.SmartCacheProvider.SetUpdated("TRPT001Resumo");
      }

      /// <summary>
      /// Resets all group sums, the two tax rates and the per-document converted amounts before a
      /// totals group is read. The above-UI count is not among them, so it keeps counting across
      /// the whole type.
      /// </summary>
      protected void S191( )
      {
         /* 'FIN DE DÍA' Routine */
         returnInSub = false;
         AV55ResTotMntNoGrv = 0;
         AV36ResTotMntExpyAsim = 0;
         AV56ResTotMntImpPerc = 0;
         AV57ResTotMntIVAenSusp = 0;
         AV58ResTotMntIVATasaMin = 0;
         AV59ResTotMntIVATasaBas = 0;
         AV60ResTotMntIVAOtra = 0;
         AV61ResMntIVATasaMin = 0;
         AV63ResMntIVATasaBas = 0;
         AV62ResMntIVAOtra = 0;
         AV66ResIVATasaMin = 0;
         AV67ResIVATasaBas = 0;
         AV64ResTotMntRetenido = 0;
         AV106ResTotMntCreditoFiscal = 0;
         AV146ResPagosCtaTerceros = 0;
         AV35CFETotMntNaoGravado = 0;
         AV79CFETotMntExportacao = 0;
         AV37CFETotMntImpPercebido = 0;
         AV38CFETotMntIVASuspenso = 0;
         AV80CFETotMntIVAMinima = 0;
         AV81CFETotMntIVABasica = 0;
         AV82CFETotMntIVAOutra = 0;
         AV39CFETotIVAMinima = 0;
         AV40CFETotIVABasica = 0;
         AV41CFETotIVAOutra = 0;
         AV44CFETotMntTotal = 0;
         AV45CFETotMntTotRetido = 0;
         AV107CFETotMntCreditoFiscal = 0;
      }

      /// <summary>
      /// Final step. prpt002 receives the company RUC and the report RUC, date and sequence, and
      /// returns an XML text with a code and a message. A blank XML or a non-zero code marks the
      /// report failed and stops the run with code 999. Otherwise pnuc402 and pnuc283 are called,
      /// and the run goes on to clear its outputs.
      /// </summary>
      protected void S201( )
      {
         /* 'ATUALIZA EMPOFFLINE' Routine */
         returnInSub = false;
         new prpt002(context ).execute(  AV18EmpRuc,  AV28RptRucEmi,  AV29RptDtaAssinatura,  AV10RptSeq, out  AV49XMLEnvio, out  AV33ErrorCode, out  AV32ErrorMessage) ;
         // On failure, S211 first sets the report row and the returned status to 3. The
         // description of notification 61, filled with the report date and prpt002's message,
         // becomes the new message with code 999. It is logged and always sent, with no pnuc283
         // check, and code and message are saved and restored around the send so the caller gets
         // 999.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV49XMLEnvio)) ) || ( AV33ErrorCode != 0 ) )
         {
            /* Execute user subroutine: 'ATUALIZA PDEINTENTOS' */
            S211 ();
            if (returnInSub) return;
            AV96NotCodigo = 61;
            GXt_char1 = AV99NotDescricao;
            new pnuc023(context ).execute(  AV96NotCodigo, out  GXt_char1) ;
            AV99NotDescricao = GXt_char1;
            AV99NotDescricao = StringUtil.Format( AV99NotDescricao, StringUtil.Trim( context.localUtil.Format( AV29RptDtaAssinatura, "99/99/9999")), AV32ErrorMessage, "", "", "", "", "", "", "");
            AV33ErrorCode = 999;
            AV32ErrorMessage = StringUtil.Trim( AV99NotDescricao);
            AV85TipoLog = 1;
            /* Execute user subroutine: 'GRAVA LOG' */
            S121 ();
            if (returnInSub) return;
            AV89SDTCreaNotificacion.gxTpr_Empruc = AV28RptRucEmi;
            AV89SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            AV88SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV88SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 6;
            AV88SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV96NotCodigo;
            AV88SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV99NotDescricao;
            AV88SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV28RptRucEmi;
            AV88SDTCreaNotificacion_Notificacion.gxTpr_Notrptfchfirma = AV29RptDtaAssinatura;
            AV88SDTCreaNotificacion_Notificacion.gxTpr_Notrptsecuencial = AV10RptSeq;
            AV89SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV88SDTCreaNotificacion_Notificacion, 0);
            AV102ErrorCodeAux = AV33ErrorCode;
            AV103ErrorMessageAux = AV32ErrorMessage;
            new pnuc024(context ).execute(  AV89SDTCreaNotificacion, out  AV33ErrorCode, out  AV32ErrorMessage) ;
            if ( AV33ErrorCode != 0 )
            {
               AV85TipoLog = 1;
               /* Execute user subroutine: 'GRAVA LOG' */
               S121 ();
               if (returnInSub) return;
            }
            AV33ErrorCode = AV102ErrorCodeAux;
            AV32ErrorMessage = AV103ErrorMessageAux;
            returnInSub = true;
            if (true) return;
         }
         else
         {
            // The time from pnuc140 is cut to the day. Its year and month go to pnuc402 with the
            // RUC and the fixed values 0, "P", 0 and 1. pnuc283 is then called with an empty text
            // and false, and its answer is ignored.
            GXt_dtime2 = DateTimeUtil.ResetTime( AV148DataHoje);
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            AV148DataHoje = DateTimeUtil.ResetTime( GXt_dtime2);
            AV149Month = (short)(DateTimeUtil.Month( AV148DataHoje));
            AV150TpComprovante = 0;
            new pnuc402(context ).execute(  (short)(DateTimeUtil.Year( AV148DataHoje)),  AV149Month,  AV18EmpRuc,  0,  "P",  AV150TpComprovante,  1) ;
            GXt_boolean8 = false;
            new pnuc283(context ).execute(  AV18EmpRuc,  AV8Data,  "",  false, out  GXt_boolean8) ;
         }
      }

      /// <summary>
      /// Writes a log entry through prpt012 with the RUC, report date, sequence, program name, code
      /// and message. A type or origin of 0 becomes 3 or 4. Both are reset to 0 after the call, so
      /// a caller that wants another type must set AV85TipoLog right before each call. returnInSub
      /// is always false on exit, so the returnInSub checks after its calls never end the caller.
      /// </summary>
      protected void S121( )
      {
         /* 'GRAVA LOG' Routine */
         returnInSub = false;
         if ( 0 == AV85TipoLog )
         {
            AV85TipoLog = 3;
         }
         if ( 0 == AV86Origem )
         {
            AV86Origem = 4;
         }
         new prpt012(context ).execute(  AV18EmpRuc,  AV29RptDtaAssinatura,  AV10RptSeq,  AV174Pgmname,  AV85TipoLog,  AV86Origem,  AV33ErrorCode,  AV32ErrorMessage,  "",  "",  "",  1) ;
         AV85TipoLog = 0;
         AV86Origem = 0;
      }

      /// <summary>
      /// Reads the status of the first company row for the RUC. AV112EmpStatus keeps 1 from
      /// initialize when no row exists.
      /// </summary>
      protected void S221( )
      {
         /* 'VERIFICA AUTORIZACAO DEMO' Routine */
         returnInSub = false;
         /* Using cursor P002Z20 */
         pr_default.execute(18, new Object[] {AV18EmpRuc});
         while ( (pr_default.getStatus(18) != 101) )
         {
            A156EmpRuc = P002Z20_A156EmpRuc[0];
            A1286EmpStatus = P002Z20_A1286EmpStatus[0];
            OV112EmpStatus = AV112EmpStatus;
            AV112EmpStatus = A1286EmpStatus;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(18);
         // Status 3 hands the case to pnuc153, which may change the status through ref and sets
         // the code and message. The run then stops before a sequence is assigned, so RptSeq comes
         // back 0 and the returned status stays 0.
         if ( AV112EmpStatus == 3 )
         {
            new pnuc153(context ).execute(  AV18EmpRuc, ref  AV112EmpStatus,  1, out  AV33ErrorCode, out  AV32ErrorMessage) ;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Cursor 19 returns one aggregate value for the RUC and the input date. The new sequence is
      /// that value plus 1, or 1 when no row comes back. Example: 4 gives 5. This runs before the
      /// other guards so that their logs and notifications carry the new number.
      /// </summary>
      protected void S231( )
      {
         /* 'AUMENTA RPTSEQ' Routine */
         returnInSub = false;
         /* Using cursor P002Z22 */
         pr_default.execute(19, new Object[] {AV18EmpRuc, AV8Data});
         if ( (pr_default.getStatus(19) != 101) )
         {
            A40000GXC1 = P002Z22_A40000GXC1[0];
            n40000GXC1 = P002Z22_n40000GXC1[0];
         }
         else
         {
            A40000GXC1 = 0;
            n40000GXC1 = false;
         }
         pr_default.close(19);
         AV10RptSeq = A40000GXC1;
         AV10RptSeq = (int)(AV10RptSeq+1);
      }

      /// <summary>
      /// For a contingency type, checks whether any used-range row exists for the report keys and
      /// type. Only when none does, cursor 21 writes to TRPT001Resumo under the same keys, as the
      /// cache flag shows.
      /// </summary>
      protected void S241( )
      {
         /* 'ATUALIZA DOCS UTL - ANUL' Routine */
         returnInSub = false;
         AV126isTemContingenciaUtilizada = false;
         /* Using cursor P002Z23 */
         pr_default.execute(20, new Object[] {AV28RptRucEmi, AV29RptDtaAssinatura, AV10RptSeq, AV23CFETipo});
         while ( (pr_default.getStatus(20) != 101) )
         {
            A394ResTipCFE = P002Z23_A394ResTipCFE[0];
            A390RptSeq = P002Z23_A390RptSeq[0];
            A389RptDtaAssinatura = P002Z23_A389RptDtaAssinatura[0];
            A388RptRucEmi = P002Z23_A388RptRucEmi[0];
            A416ResUtiSeq = P002Z23_A416ResUtiSeq[0];
            AV126isTemContingenciaUtilizada = true;
            pr_default.readNext(20);
         }
         pr_default.close(20);
         if ( ! AV126isTemContingenciaUtilizada )
         {
            /* Using cursor P002Z24 */
            pr_default.execute(21, new Object[] {AV28RptRucEmi, AV29RptDtaAssinatura, AV10RptSeq, AV23CFETipo});
            pr_default.close(21);
            pr_default.SmartCacheProvider.SetUpdated("TRPT001Resumo");
         }
      }

      /// <summary>
      /// Sets status 3 on the first report row that matches the RUC, date and sequence, and sets
      /// the returned status to 3. With no such row, neither changes.
      /// </summary>
      protected void S211( )
      {
         /* 'ATUALIZA PDEINTENTOS' Routine */
         returnInSub = false;
         /* Using cursor P002Z25 */
         pr_default.execute(22, new Object[] {AV18EmpRuc, AV29RptDtaAssinatura, AV10RptSeq});
         while ( (pr_default.getStatus(22) != 101) )
         {
            A390RptSeq = P002Z25_A390RptSeq[0];
            A389RptDtaAssinatura = P002Z25_A389RptDtaAssinatura[0];
            A388RptRucEmi = P002Z25_A388RptRucEmi[0];
            A393RptStatus = P002Z25_A393RptStatus[0];
            A393RptStatus = 3;
            AV129RptStatus = 3;
            /* Using cursor P002Z26 */
            pr_default.execute(23, new Object[] {A393RptStatus, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
            pr_default.close(23);
            pr_default.SmartCacheProvider.SetUpdated("TRPT001");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(22);
      }

      /// <summary>
      /// Copies the connector version of the first parameter row into AV144ParVerConectorNova. With
      /// no row, the field keeps its previous value, which is empty after initialize.
      /// </summary>
      protected void S1411( )
      {
         /* 'BUSCA VERSAO ATUALIZADA' Routine */
         returnInSub = false;
         /* Using cursor P002Z28 */
         pr_default.execute(25);
         while ( (pr_default.getStatus(25) != 101) )
         {
            A1084ParVerConector = P002Z28_A1084ParVerConector[0];
            n1084ParVerConector = P002Z28_n1084ParVerConector[0];
            A224ParCodigo = P002Z28_A224ParCodigo[0];
            AV144ParVerConectorNova = A1084ParVerConector;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(25);
      }

      /// <summary>
      /// Commits the data stores under "prpt001". It closes connections only when this instance
      /// created its own context, then calls ExitApp. Every return path of ExecutePrivate passes
      /// through here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("prpt001",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Nothing to do here: every cursor is closed right after its loop or its write.
      /// </summary>
      protected override void CloseCursors( )
      {
      }

      /// <summary>
      /// Restores defaults before each run. The defaults that change behavior are AV151 and AV155
      /// at "N", AV112EmpStatus at 1 so that a missing status row never matches 3, and the program
      /// name used in logs.
      /// </summary>
      public override void initialize( )
      {
         AV32ErrorMessage = "";
         AV29RptDtaAssinatura = DateTime.MinValue;
         AV28RptRucEmi = "";
         P002Z2_A2262ParFormatoV232 = new string[] {""} ;
         P002Z2_A224ParCodigo = new long[1] ;
         A2262ParFormatoV232 = "";
         OV151ParFormatoV232 = "";
         AV151ParFormatoV232 = "N";
         AV155ParFormatoV233 = "N";
         GXt_char1 = "";
         AV110Now = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = DateTime.MinValue;
         AV128AuxCFEStatusCollection = new GxSimpleCollection<short>();
         AV138AuxCFEStatusMontosCollection = new GxSimpleCollection<short>();
         A446CFEEmpRuc = "";
         A448CFEDatAssinatura = DateTime.MinValue;
         P002Z3_A29CFEStatus = new short[1] ;
         P002Z3_A57CFETotTipMoeda = new string[] {""} ;
         P002Z3_A58CFETotTipCambio = new decimal[1] ;
         P002Z3_A59CFETotMntNaoGravado = new decimal[1] ;
         P002Z3_A60CFETotMntExportacao = new decimal[1] ;
         P002Z3_A61CFETotMntImpPercebido = new decimal[1] ;
         P002Z3_A62CFETotMntIVASuspenso = new decimal[1] ;
         P002Z3_A63CFETotMntIVAMinima = new decimal[1] ;
         P002Z3_A64CFETotMntIVABasica = new decimal[1] ;
         P002Z3_A65CFETotMntIVAOutra = new decimal[1] ;
         P002Z3_A70CFETotIVAOutra = new decimal[1] ;
         P002Z3_A72CFETotMntTotRetido = new decimal[1] ;
         P002Z3_A1189CFETotMntCreditoFiscal = new decimal[1] ;
         P002Z3_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
         P002Z3_A68CFETotIVAMinima = new decimal[1] ;
         P002Z3_A69CFETotIVABasica = new decimal[1] ;
         P002Z3_A66CFETotIVATaxMinima = new short[1] ;
         P002Z3_A67CFETotIVATaxBasica = new short[1] ;
         P002Z3_A445CFEAcimaUI = new string[] {""} ;
         P002Z3_A28CFENumero = new int[1] ;
         P002Z3_A1632CFEPagoCuentaTerceros = new short[1] ;
         P002Z3_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
         P002Z3_A447CFEEmpCodDGISucursal = new short[1] ;
         P002Z3_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P002Z3_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         P002Z3_A26CFEtipo = new short[1] ;
         P002Z3_A446CFEEmpRuc = new string[] {""} ;
         P002Z3_A1EmpCodigo = new long[1] ;
         P002Z3_A27CFESerie = new string[] {""} ;
         A57CFETotTipMoeda = "";
         A445CFEAcimaUI = "";
         A32CFEDatEmiss = DateTime.MinValue;
         A27CFESerie = "";
         A388RptRucEmi = "";
         A389RptDtaAssinatura = DateTime.MinValue;
         A392RptTmstAssReporte = (DateTime)(DateTime.MinValue);
         A1762RptDtaGenerImpor = DateTime.MinValue;
         Gx_emsg = "";
         AV107CFETotMntCreditoFiscal = 0;
         AV152auxCFEDatEmiss = DateTime.MinValue;
         AV154MdaBCUFecha = DateTime.MinValue;
         A400ResTotDtaEmissao = DateTime.MinValue;
         AV21CFEDatEmiss = DateTime.MinValue;
         AV133auxErrorDsc = "";
         AV99NotDescricao = "";
         AV89SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV88SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV103ErrorMessageAux = "";
         AV93offPdeCodigoCollection = new GxSimpleCollection<long>();
         P002Z8_A1EmpCodigo = new long[1] ;
         P002Z8_A156EmpRuc = new string[] {""} ;
         P002Z8_A2EmpNomComercial = new string[] {""} ;
         A156EmpRuc = "";
         A2EmpNomComercial = "";
         P002Z9_A1EmpCodigo = new long[1] ;
         P002Z9_A169ProCodigo = new long[1] ;
         P002Z9_A451EmpAmbiente = new short[1] ;
         P002Z10_A1EmpCodigo = new long[1] ;
         P002Z10_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
         P002Z10_n1079PdeFchHorEliminado = new bool[] {false} ;
         P002Z10_A1076PdeIP = new string[] {""} ;
         P002Z10_n1076PdeIP = new bool[] {false} ;
         P002Z10_A1077PdeMacAddress = new string[] {""} ;
         P002Z10_n1077PdeMacAddress = new bool[] {false} ;
         P002Z10_A1273PdeFuncion = new string[] {""} ;
         P002Z10_A1078PdeEstado = new short[1] ;
         P002Z10_A1444PdeVersao = new string[] {""} ;
         P002Z10_n1444PdeVersao = new bool[] {false} ;
         P002Z10_A1591PdeFchHorSincOffline = new DateTime[] {DateTime.MinValue} ;
         P002Z10_n1591PdeFchHorSincOffline = new bool[] {false} ;
         P002Z10_A1074PdeFchHorComunicacion = new DateTime[] {DateTime.MinValue} ;
         P002Z10_A1069PdeCodigo = new long[1] ;
         A1079PdeFchHorEliminado = DateTime.MinValue;
         A1076PdeIP = "";
         A1077PdeMacAddress = "";
         A1273PdeFuncion = "";
         A1444PdeVersao = "";
         A1591PdeFchHorSincOffline = DateTime.MinValue;
         A1074PdeFchHorComunicacion = DateTime.MinValue;
         AV144ParVerConectorNova = "";
         AV145PdeFchHorSincronizacion = DateTime.MinValue;
         AV139AuxNotDescricao = "";
         AV122CollectionNotCodigo = new GxSimpleCollection<short>();
         P002Z11_A1EmpCodigo = new long[1] ;
         P002Z11_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P002Z11_A29CFEStatus = new short[1] ;
         P002Z11_A446CFEEmpRuc = new string[] {""} ;
         P002Z11_A26CFEtipo = new short[1] ;
         P002Z11_A27CFESerie = new string[] {""} ;
         P002Z11_A28CFENumero = new int[1] ;
         P002Z12_A1EmpCodigo = new long[1] ;
         P002Z12_A169ProCodigo = new long[1] ;
         P002Z12_A451EmpAmbiente = new short[1] ;
         P002Z13_A27CFESerie = new string[] {""} ;
         P002Z13_A26CFEtipo = new short[1] ;
         P002Z13_A446CFEEmpRuc = new string[] {""} ;
         P002Z13_A28CFENumero = new int[1] ;
         P002Z13_A29CFEStatus = new short[1] ;
         P002Z13_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P002Z13_A1EmpCodigo = new long[1] ;
         A417ResUtiSerie = "";
         P002Z16_A27CFESerie = new string[] {""} ;
         P002Z16_A26CFEtipo = new short[1] ;
         P002Z16_A446CFEEmpRuc = new string[] {""} ;
         P002Z16_A28CFENumero = new int[1] ;
         P002Z16_A29CFEStatus = new short[1] ;
         P002Z16_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P002Z16_A1EmpCodigo = new long[1] ;
         A421ResAnuSerie = "";
         AV146ResPagosCtaTerceros = 0;
         AV49XMLEnvio = "";
         AV148DataHoje = (DateTime)(DateTime.MinValue);
         AV174Pgmname = "";
         P002Z20_A156EmpRuc = new string[] {""} ;
         P002Z20_A1286EmpStatus = new short[1] ;
         AV112EmpStatus = 1;
         P002Z22_A40000GXC1 = new int[1] ;
         P002Z22_n40000GXC1 = new bool[] {false} ;
         P002Z23_A394ResTipCFE = new short[1] ;
         P002Z23_A390RptSeq = new int[1] ;
         P002Z23_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P002Z23_A388RptRucEmi = new string[] {""} ;
         P002Z23_A416ResUtiSeq = new short[1] ;
         P002Z25_A390RptSeq = new int[1] ;
         P002Z25_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P002Z25_A388RptRucEmi = new string[] {""} ;
         P002Z25_A393RptStatus = new short[1] ;
         P002Z28_A1084ParVerConector = new string[] {""} ;
         P002Z28_n1084ParVerConector = new bool[] {false} ;
         P002Z28_A224ParCodigo = new long[1] ;
         A1084ParVerConector = "";
         // pr_default binds each cursor number to the buffers listed at that position: entry 0
         // feeds P002Z2, entry 1 feeds P002Z3, and so on. Write-only cursors get an empty list.
         // Reordering this array would break every execute(n) call.
         pr_default = new DataStoreProvider(context, new prpt001__default(),
            new Object[][] {
                new Object[] {
               P002Z2_A2262ParFormatoV232, P002Z2_A224ParCodigo
               }
               , new Object[] {
               P002Z3_A29CFEStatus, P002Z3_A57CFETotTipMoeda, P002Z3_A58CFETotTipCambio, P002Z3_A59CFETotMntNaoGravado, P002Z3_A60CFETotMntExportacao, P002Z3_A61CFETotMntImpPercebido, P002Z3_A62CFETotMntIVASuspenso, P002Z3_A63CFETotMntIVAMinima, P002Z3_A64CFETotMntIVABasica, P002Z3_A65CFETotMntIVAOutra,
               P002Z3_A70CFETotIVAOutra, P002Z3_A72CFETotMntTotRetido, P002Z3_A1189CFETotMntCreditoFiscal, P002Z3_n1189CFETotMntCreditoFiscal, P002Z3_A68CFETotIVAMinima, P002Z3_A69CFETotIVABasica, P002Z3_A66CFETotIVATaxMinima, P002Z3_A67CFETotIVATaxBasica, P002Z3_A445CFEAcimaUI, P002Z3_A28CFENumero,
               P002Z3_A1632CFEPagoCuentaTerceros, P002Z3_n1632CFEPagoCuentaTerceros, P002Z3_A447CFEEmpCodDGISucursal, P002Z3_A448CFEDatAssinatura, P002Z3_A32CFEDatEmiss, P002Z3_A26CFEtipo, P002Z3_A446CFEEmpRuc, P002Z3_A1EmpCodigo, P002Z3_A27CFESerie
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
               P002Z8_A1EmpCodigo, P002Z8_A156EmpRuc, P002Z8_A2EmpNomComercial
               }
               , new Object[] {
               P002Z9_A1EmpCodigo, P002Z9_A169ProCodigo, P002Z9_A451EmpAmbiente
               }
               , new Object[] {
               P002Z10_A1EmpCodigo, P002Z10_A1079PdeFchHorEliminado, P002Z10_n1079PdeFchHorEliminado, P002Z10_A1076PdeIP, P002Z10_n1076PdeIP, P002Z10_A1077PdeMacAddress, P002Z10_n1077PdeMacAddress, P002Z10_A1273PdeFuncion, P002Z10_A1078PdeEstado, P002Z10_A1444PdeVersao,
               P002Z10_n1444PdeVersao, P002Z10_A1591PdeFchHorSincOffline, P002Z10_n1591PdeFchHorSincOffline, P002Z10_A1074PdeFchHorComunicacion, P002Z10_A1069PdeCodigo
               }
               , new Object[] {
               P002Z11_A1EmpCodigo, P002Z11_A448CFEDatAssinatura, P002Z11_A29CFEStatus, P002Z11_A446CFEEmpRuc, P002Z11_A26CFEtipo, P002Z11_A27CFESerie, P002Z11_A28CFENumero
               }
               , new Object[] {
               P002Z12_A1EmpCodigo, P002Z12_A169ProCodigo, P002Z12_A451EmpAmbiente
               }
               , new Object[] {
               P002Z13_A27CFESerie, P002Z13_A26CFEtipo, P002Z13_A446CFEEmpRuc, P002Z13_A28CFENumero, P002Z13_A29CFEStatus, P002Z13_A448CFEDatAssinatura, P002Z13_A1EmpCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P002Z16_A27CFESerie, P002Z16_A26CFEtipo, P002Z16_A446CFEEmpRuc, P002Z16_A28CFENumero, P002Z16_A29CFEStatus, P002Z16_A448CFEDatAssinatura, P002Z16_A1EmpCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P002Z20_A156EmpRuc, P002Z20_A1286EmpStatus
               }
               , new Object[] {
               P002Z22_A40000GXC1, P002Z22_n40000GXC1
               }
               , new Object[] {
               P002Z23_A394ResTipCFE, P002Z23_A390RptSeq, P002Z23_A389RptDtaAssinatura, P002Z23_A388RptRucEmi, P002Z23_A416ResUtiSeq
               }
               , new Object[] {
               }
               , new Object[] {
               P002Z25_A390RptSeq, P002Z25_A389RptDtaAssinatura, P002Z25_A388RptRucEmi, P002Z25_A393RptStatus
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P002Z28_A1084ParVerConector, P002Z28_n1084ParVerConector, P002Z28_A224ParCodigo
               }
            }
         );
         // Program name that S121 passes to prpt012 with every log entry.
         AV174Pgmname = "PRPT001";
         AV174Pgmname = "PRPT001";
      }

      /// <summary>
      /// Returned status: 0 until all guards pass, 1 while and after the report is built, and 3
      /// after a caught exception or a failed hand-off in S201.
      /// </summary>
      private short AV129RptStatus ;
      /// <summary>
      /// Returned code. Subroutines overwrite it, and several save and restore it around
      /// notification calls so the guard's own code survives.
      /// </summary>
      private short AV33ErrorCode ;
      /// <summary>
      /// Set to 1 by the first row of cursor 1. It decides whether the empty-day header row is
      /// written after the loop.
      /// </summary>
      private short AV159GXLvl43 ;
      private short A29CFEStatus ;
      private short A66CFETotIVATaxMinima ;
      private short A67CFETotIVATaxBasica ;
      private short A1632CFEPagoCuentaTerceros ;
      private short A447CFEEmpCodDGISucursal ;
      private short A26CFEtipo ;
      private short A393RptStatus ;
      private short AV83OrdemXMLReporte ;
      private short A394ResTipCFE ;
      private short A902ResXmlOrden ;
      private short AV9ResTotSeq ;
      /// <summary>
      /// First non-zero minimum tax rate of the current totals group. It is copied to the totals
      /// row and reset by S191.
      /// </summary>
      private short AV66ResIVATasaMin ;
      private short AV67ResIVATasaBas ;
      private short A399ResTotSeq ;
      private short A401ResTotCodDGISucur ;
      private short A412ResIVATasaMin ;
      private short A413ResIVATasaBas ;
      private short A1635ResPagosCtaTerceros ;
      private short AV23CFETipo ;
      /// <summary>
      /// Log type for the next S121 call. It is reset to 0 after every log, so 0 means the default
      /// type 3.
      /// </summary>
      private short AV85TipoLog ;
      private short AV96NotCodigo ;
      private short AV102ErrorCodeAux ;
      private short A451EmpAmbiente ;
      private short AV100EmpAmbiente ;
      private short A1078PdeEstado ;
      private short AV123BrancoCFETipo ;
      private short AV127AuxCFEStatus ;
      private short AV118AuxEmpAmbiente ;
      private short GXt_int9 ;
      private short AV14ContUtil ;
      private short A416ResUtiSeq ;
      private short AV15ContAnul ;
      private short A420ResAnuSeq ;
      private short AV146ResPagosCtaTerceros ;
      private short AV149Month ;
      private short AV150TpComprovante ;
      /// <summary>
      /// Log origin. It is only set inside S121, so every log uses origin 4.
      /// </summary>
      private short AV86Origem ;
      private short A1286EmpStatus ;
      private short OV112EmpStatus ;
      /// <summary>
      /// Company status read by S221. It starts at 1, and only 3 blocks the run.
      /// </summary>
      private short AV112EmpStatus ;
      /// <summary>
      /// Report sequence from S231. It stays 0 when the run stops in S221, and keys every row
      /// written for this report.
      /// </summary>
      private int AV10RptSeq ;
      private int A28CFENumero ;
      private int GX_INS55 ;
      private int A390RptSeq ;
      private int GX_INS56 ;
      private int GX_INS57 ;
      private int AV166GXV1 ;
      private int AV75NumerAnterior ;
      private int AV76NumeroAtual ;
      private int AV12CFENumeroMenorUtil ;
      private int AV13CFENumeroMaiorUtil ;
      private int GX_INS58 ;
      private int A418ResUtiNroDe ;
      private int A419ResUtiNroAte ;
      private int AV17CFENumeroMenorAnul ;
      private int AV16CFENumeroMaiorAnul ;
      private int GX_INS59 ;
      private int A422ResAnuNroDe ;
      private int A423ResAnuNroAte ;
      private int A40000GXC1 ;
      private long AV147QtdIntentos ;
      private long A224ParCodigo ;
      private long A1EmpCodigo ;
      private long A1647RptIntentosRechazo ;
      private long A395ResCantDocsUtil ;
      private long A396ResCantDocsMay_topeUI ;
      private long A397ResCantDocsAnulados ;
      private long A398ResCantDocsEmi ;
      /// <summary>
      /// Count of above-UI ticket documents of the current type. It is reset per type and written
      /// by S181.
      /// </summary>
      private long AV70ResCantDocsMay_topeUI ;
      private long AV27ResCantDocsAnulados ;
      private long A169ProCodigo ;
      private long A1069PdeCodigo ;
      private long AV94PdeCodigo ;
      private long AV26ResCantDocsUtil ;
      private decimal A58CFETotTipCambio ;
      private decimal A59CFETotMntNaoGravado ;
      private decimal A60CFETotMntExportacao ;
      private decimal A61CFETotMntImpPercebido ;
      private decimal A62CFETotMntIVASuspenso ;
      private decimal A63CFETotMntIVAMinima ;
      private decimal A64CFETotMntIVABasica ;
      private decimal A65CFETotMntIVAOutra ;
      private decimal A70CFETotIVAOutra ;
      private decimal A72CFETotMntTotRetido ;
      private decimal A1189CFETotMntCreditoFiscal ;
      private decimal A68CFETotIVAMinima ;
      private decimal A69CFETotIVABasica ;
      private decimal AV35CFETotMntNaoGravado ;
      private decimal AV79CFETotMntExportacao ;
      private decimal AV37CFETotMntImpPercebido ;
      private decimal AV38CFETotMntIVASuspenso ;
      private decimal AV80CFETotMntIVAMinima ;
      private decimal AV81CFETotMntIVABasica ;
      private decimal AV82CFETotMntIVAOutra ;
      private decimal AV39CFETotIVAMinima ;
      private decimal AV40CFETotIVABasica ;
      private decimal AV41CFETotIVAOutra ;
      private decimal AV45CFETotMntTotRetido ;
      private decimal AV107CFETotMntCreditoFiscal ;
      /// <summary>
      /// Rate chosen for a foreign-currency document when the first format flag is not "N". It can
      /// be the document's rate, a pnuc712 rate or 0.
      /// </summary>
      private decimal AV153MdaBCUCotVenta ;
      private decimal AV55ResTotMntNoGrv ;
      private decimal AV36ResTotMntExpyAsim ;
      private decimal AV56ResTotMntImpPerc ;
      private decimal AV57ResTotMntIVAenSusp ;
      private decimal AV58ResTotMntIVATasaMin ;
      private decimal AV59ResTotMntIVATasaBas ;
      private decimal AV60ResTotMntIVAOtra ;
      private decimal AV61ResMntIVATasaMin ;
      private decimal AV63ResMntIVATasaBas ;
      private decimal AV62ResMntIVAOtra ;
      private decimal AV64ResTotMntRetenido ;
      private decimal AV106ResTotMntCreditoFiscal ;
      private decimal AV125ResTotMntTotal ;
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
      private decimal AV44CFETotMntTotal ;
      private string AV18EmpRuc ;
      private string AV28RptRucEmi ;
      private string A446CFEEmpRuc ;
      private string A388RptRucEmi ;
      private string Gx_emsg ;
      private string A156EmpRuc ;
      /// <summary>
      /// Scratch variable for string out-parameters of called procedures. The result is copied into
      /// the real field after each call.
      /// </summary>
      private string GXt_char1 ;
      private string AV174Pgmname ;
      /// <summary>
      /// Time from pnuc140, stamped on header rows. Its day is used as today in the future-date
      /// check.
      /// </summary>
      private DateTime AV110Now ;
      private DateTime A392RptTmstAssReporte ;
      private DateTime A1762RptDtaGenerImpor ;
      private DateTime A1079PdeFchHorEliminado ;
      private DateTime A1591PdeFchHorSincOffline ;
      private DateTime A1074PdeFchHorComunicacion ;
      private DateTime GXt_dtime2 ;
      private DateTime AV8Data ;
      /// <summary>
      /// Report date used by every key and log. It starts as the input date and is replaced by the
      /// stored signature date of the rows read.
      /// </summary>
      private DateTime AV29RptDtaAssinatura ;
      private DateTime A448CFEDatAssinatura ;
      private DateTime A32CFEDatEmiss ;
      private DateTime A389RptDtaAssinatura ;
      private DateTime AV152auxCFEDatEmiss ;
      private DateTime AV154MdaBCUFecha ;
      private DateTime A400ResTotDtaEmissao ;
      private DateTime AV21CFEDatEmiss ;
      private DateTime AV145PdeFchHorSincronizacion ;
      private DateTime AV148DataHoje ;
      /// <summary>
      /// Early-stop flag shared by all subroutines. Each subroutine clears it on entry, and callers
      /// check it right after each call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Whether the current cursor-1 row has already been consumed. A level that ends with it
      /// false advances the cursor once itself.
      /// </summary>
      private bool BRK2Z3 ;
      private bool n1189CFETotMntCreditoFiscal ;
      private bool n1632CFEPagoCuentaTerceros ;
      private bool n1647RptIntentosRechazo ;
      private bool n1762RptDtaGenerImpor ;
      private bool n902ResXmlOrden ;
      private bool AV121isTicket ;
      private bool AV156isNotaCredito ;
      private bool AV157isNotaDebito ;
      private bool GXt_boolean7 ;
      private bool GXt_boolean6 ;
      private bool GXt_boolean5 ;
      private bool GXt_boolean4 ;
      private bool GXt_boolean3 ;
      private bool AV124isBoleta ;
      private bool AV87isContingencia ;
      private bool n1079PdeFchHorEliminado ;
      private bool n1076PdeIP ;
      private bool n1077PdeMacAddress ;
      private bool n1444PdeVersao ;
      private bool n1591PdeFchHorSincOffline ;
      private bool AV142isGeraNotificacao ;
      private bool AV132isTemCFEFirmado ;
      /// <summary>
      /// Same read-ahead flag as BRK2Z3, for the used-range cursor in S161. BRK2Z20 plays the same
      /// role in S171.
      /// </summary>
      private bool BRK2Z16 ;
      private bool BRK2Z20 ;
      /// <summary>
      /// Scratch boolean reused for several calls, so its value after one call means nothing to the
      /// next.
      /// </summary>
      private bool GXt_boolean8 ;
      private bool n40000GXC1 ;
      private bool AV126isTemContingenciaUtilizada ;
      private bool n1084ParVerConector ;
      private string AV49XMLEnvio ;
      private string AV140OrigemChamada ;
      private string AV32ErrorMessage ;
      private string A2262ParFormatoV232 ;
      private string OV151ParFormatoV232 ;
      /// <summary>
      /// First format flag, read from the first parameter row. "N" selects conversion with the
      /// document's own rate.
      /// </summary>
      private string AV151ParFormatoV232 ;
      /// <summary>
      /// Second format flag from pcfe171. "S" enables the per-document rate rules in the
      /// conversion.
      /// </summary>
      private string AV155ParFormatoV233 ;
      private string A57CFETotTipMoeda ;
      private string A445CFEAcimaUI ;
      private string A27CFESerie ;
      private string AV133auxErrorDsc ;
      private string AV99NotDescricao ;
      private string AV103ErrorMessageAux ;
      private string A2EmpNomComercial ;
      private string A1076PdeIP ;
      private string A1077PdeMacAddress ;
      private string A1273PdeFuncion ;
      private string A1444PdeVersao ;
      private string AV144ParVerConectorNova ;
      private string AV139AuxNotDescricao ;
      private string A417ResUtiSerie ;
      private string A421ResAnuSerie ;
      private string A1084ParVerConector ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element result buffers. pr_default overwrites index 0 on each fetch, and the loops
      /// copy them into the A-fields.
      /// </summary>
      private string[] P002Z2_A2262ParFormatoV232 ;
      private long[] P002Z2_A224ParCodigo ;
      /// <summary>
      /// Status set {2,4,5,6} used both for the dynamic filters and for the membership tests in the
      /// loop.
      /// </summary>
      private GxSimpleCollection<short> AV128AuxCFEStatusCollection ;
      /// <summary>
      /// Status set {2,4,5}. Only these statuses add amounts to the group sums.
      /// </summary>
      private GxSimpleCollection<short> AV138AuxCFEStatusMontosCollection ;
      private short[] P002Z3_A29CFEStatus ;
      private string[] P002Z3_A57CFETotTipMoeda ;
      private decimal[] P002Z3_A58CFETotTipCambio ;
      private decimal[] P002Z3_A59CFETotMntNaoGravado ;
      private decimal[] P002Z3_A60CFETotMntExportacao ;
      private decimal[] P002Z3_A61CFETotMntImpPercebido ;
      private decimal[] P002Z3_A62CFETotMntIVASuspenso ;
      private decimal[] P002Z3_A63CFETotMntIVAMinima ;
      private decimal[] P002Z3_A64CFETotMntIVABasica ;
      private decimal[] P002Z3_A65CFETotMntIVAOutra ;
      private decimal[] P002Z3_A70CFETotIVAOutra ;
      private decimal[] P002Z3_A72CFETotMntTotRetido ;
      private decimal[] P002Z3_A1189CFETotMntCreditoFiscal ;
      private bool[] P002Z3_n1189CFETotMntCreditoFiscal ;
      private decimal[] P002Z3_A68CFETotIVAMinima ;
      private decimal[] P002Z3_A69CFETotIVABasica ;
      private short[] P002Z3_A66CFETotIVATaxMinima ;
      private short[] P002Z3_A67CFETotIVATaxBasica ;
      private string[] P002Z3_A445CFEAcimaUI ;
      private int[] P002Z3_A28CFENumero ;
      private short[] P002Z3_A1632CFEPagoCuentaTerceros ;
      private bool[] P002Z3_n1632CFEPagoCuentaTerceros ;
      private short[] P002Z3_A447CFEEmpCodDGISucursal ;
      private DateTime[] P002Z3_A448CFEDatAssinatura ;
      private DateTime[] P002Z3_A32CFEDatEmiss ;
      private short[] P002Z3_A26CFEtipo ;
      private string[] P002Z3_A446CFEEmpRuc ;
      private long[] P002Z3_A1EmpCodigo ;
      private string[] P002Z3_A27CFESerie ;
      private SdtSDTCreaNotificacion AV89SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV88SDTCreaNotificacion_Notificacion ;
      /// <summary>
      /// Codes of offline points collected by S131. Any entry stops the run with 403.
      /// </summary>
      private GxSimpleCollection<long> AV93offPdeCodigoCollection ;
      private long[] P002Z8_A1EmpCodigo ;
      private string[] P002Z8_A156EmpRuc ;
      private string[] P002Z8_A2EmpNomComercial ;
      private long[] P002Z9_A1EmpCodigo ;
      private long[] P002Z9_A169ProCodigo ;
      private short[] P002Z9_A451EmpAmbiente ;
      private long[] P002Z10_A1EmpCodigo ;
      private DateTime[] P002Z10_A1079PdeFchHorEliminado ;
      private bool[] P002Z10_n1079PdeFchHorEliminado ;
      private string[] P002Z10_A1076PdeIP ;
      private bool[] P002Z10_n1076PdeIP ;
      private string[] P002Z10_A1077PdeMacAddress ;
      private bool[] P002Z10_n1077PdeMacAddress ;
      private string[] P002Z10_A1273PdeFuncion ;
      private short[] P002Z10_A1078PdeEstado ;
      private string[] P002Z10_A1444PdeVersao ;
      private bool[] P002Z10_n1444PdeVersao ;
      private DateTime[] P002Z10_A1591PdeFchHorSincOffline ;
      private bool[] P002Z10_n1591PdeFchHorSincOffline ;
      private DateTime[] P002Z10_A1074PdeFchHorComunicacion ;
      private long[] P002Z10_A1069PdeCodigo ;
      private GxSimpleCollection<short> AV122CollectionNotCodigo ;
      private long[] P002Z11_A1EmpCodigo ;
      private DateTime[] P002Z11_A448CFEDatAssinatura ;
      private short[] P002Z11_A29CFEStatus ;
      private string[] P002Z11_A446CFEEmpRuc ;
      private short[] P002Z11_A26CFEtipo ;
      private string[] P002Z11_A27CFESerie ;
      private int[] P002Z11_A28CFENumero ;
      private long[] P002Z12_A1EmpCodigo ;
      private long[] P002Z12_A169ProCodigo ;
      private short[] P002Z12_A451EmpAmbiente ;
      private string[] P002Z13_A27CFESerie ;
      private short[] P002Z13_A26CFEtipo ;
      private string[] P002Z13_A446CFEEmpRuc ;
      private int[] P002Z13_A28CFENumero ;
      private short[] P002Z13_A29CFEStatus ;
      private DateTime[] P002Z13_A448CFEDatAssinatura ;
      private long[] P002Z13_A1EmpCodigo ;
      private string[] P002Z16_A27CFESerie ;
      private short[] P002Z16_A26CFEtipo ;
      private string[] P002Z16_A446CFEEmpRuc ;
      private int[] P002Z16_A28CFENumero ;
      private short[] P002Z16_A29CFEStatus ;
      private DateTime[] P002Z16_A448CFEDatAssinatura ;
      private long[] P002Z16_A1EmpCodigo ;
      private string[] P002Z20_A156EmpRuc ;
      private short[] P002Z20_A1286EmpStatus ;
      private int[] P002Z22_A40000GXC1 ;
      private bool[] P002Z22_n40000GXC1 ;
      private short[] P002Z23_A394ResTipCFE ;
      private int[] P002Z23_A390RptSeq ;
      private DateTime[] P002Z23_A389RptDtaAssinatura ;
      private string[] P002Z23_A388RptRucEmi ;
      private short[] P002Z23_A416ResUtiSeq ;
      private int[] P002Z25_A390RptSeq ;
      private DateTime[] P002Z25_A389RptDtaAssinatura ;
      private string[] P002Z25_A388RptRucEmi ;
      private short[] P002Z25_A393RptStatus ;
      private string[] P002Z28_A1084ParVerConector ;
      private bool[] P002Z28_n1084ParVerConector ;
      private long[] P002Z28_A224ParCodigo ;
      private int aP4_RptSeq ;
      private short aP5_RptStatus ;
      private short aP6_ErrorCode ;
      /// <summary>
      /// Target of the message out-parameter in executeUdp, which returns the message as its result
      /// instead.
      /// </summary>
      private string aP7_ErrorMessage ;
   }

}
