/*
 * Annuls ranges of CFE numbers for one company and returns a per-range result plus an overall
 * header code and message. ExecutePrivate reads the company and the range-size limit, runs a
 * status check, and then validates each requested range. For a valid range it finds the matching
 * CAE and company range, rejects the range if existing CFEs in it have blocking statuses, and
 * otherwise updates existing CFEs and inserts records for missing numbers, all marked as status 6.
 * Shared fields carry the current range, CAE and timestamp into the subroutines S111 (insert),
 * S121 (log), S131, S141 (user notice) and S151 (acknowledgement), and every exit of
 * ExecutePrivate goes through cleanup, which commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// pcfe036
/// </summary>
public class pcfe036 : GXProcedure
{
   /// <summary>
   /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so that
   /// cleanup also closes the connections this instance opened.
   /// </summary>
   public pcfe036( )
   {
      context = new GxContext();
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
   }

   /// <summary>
   /// Nested entry: reuses the caller's context and connections; IsMain is false, so cleanup
   /// commits but leaves the connections open for the caller.
   /// </summary>
   public pcfe036( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// Synchronous call: stores the request, creates a fresh result object, allocates the cursor
   /// buffers in initialize, runs the annulment, and hands the filled result back through the out
   /// parameter.
   /// </summary>
   public void execute( SdtSDTAnulacionCFE aP0_SDTAnulacionCFE ,
                        out SdtSDTAnulacionCFERetorno aP1_SDTAnulacionCFERetorno )
   {
      this.AV15SDTAnulacionCFE = aP0_SDTAnulacionCFE;
      this.AV17SDTAnulacionCFERetorno = new SdtSDTAnulacionCFERetorno(context) ;
      initialize();
      ExecutePrivate();
      aP1_SDTAnulacionCFERetorno=this.AV17SDTAnulacionCFERetorno;
   }

   /// <summary>
   /// Function form of execute that returns the same result object that execute filled.
   /// </summary>
   public SdtSDTAnulacionCFERetorno executeUdp( SdtSDTAnulacionCFE aP0_SDTAnulacionCFE )
   {
      execute(aP0_SDTAnulacionCFE, out aP1_SDTAnulacionCFERetorno);
      return AV17SDTAnulacionCFERetorno ;
   }

   /// <summary>
   /// Stores the request and a fresh result object, then runs through SubmitImpl instead of calling
   /// initialize and ExecutePrivate directly.
   /// </summary>
   public void executeSubmit( SdtSDTAnulacionCFE aP0_SDTAnulacionCFE ,
                              out SdtSDTAnulacionCFERetorno aP1_SDTAnulacionCFERetorno )
   {
      this.AV15SDTAnulacionCFE = aP0_SDTAnulacionCFE;
      this.AV17SDTAnulacionCFERetorno = new SdtSDTAnulacionCFERetorno(context) ;
      SubmitImpl();
      aP1_SDTAnulacionCFERetorno=this.AV17SDTAnulacionCFERetorno;
   }

   /// <summary>
   /// Main flow: reads the company and parameter data, runs the company status check, then loops
   /// over the requested ranges. It sets AV21isSucesso or AV20isFalha for each range and at the end
   /// turns the two flags into the header code.
   /// </summary>
   protected override void ExecutePrivate( )
   {
      // These empty values are passed on to pnuc076 in S151 as its last three arguments.
      AV55Empty_EmailEnvio = "";
      AV56Empty_ArquivoExportacao = "";
      AV57Empty_TipoExportacao = 0;
      // Log type 1 is the default; a success log sets it to 3 just before calling S121, which puts
      // it back to 1.
      AV19TipoLog = 1;
      AV21isSucesso = false;
      AV20isFalha = false;
      // Copies the company code into the response header so that even an early error return names
      // the company.
      AV9EmpCodigo = AV15SDTAnulacionCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
      AV17SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV9EmpCodigo;
      /* Using cursor P00AH2 */
      pr_default.execute(0, new Object[] {AV9EmpCodigo});
      // Takes only the first matching company row: the loop breaks after one pass. Its RUC and
      // status feed the later CAE lookups and pnuc152.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A1EmpCodigo = P00AH2_A1EmpCodigo[0];
         A156EmpRuc = P00AH2_A156EmpRuc[0];
         A1285EmpSucStatus = P00AH2_A1285EmpSucStatus[0];
         OV29EmpSucStatus = AV29EmpSucStatus;
         AV23EmpRuc = A156EmpRuc;
         AV29EmpSucStatus = A1285EmpSucStatus;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(0);
      /* Using cursor P00AH3 */
      pr_default.execute(1);
      // Reads only the first parameter row to get the maximum range size. If there is no row, the
      // value 5000 set in initialize stays in force.
      while ( (pr_default.getStatus(1) != 101) )
      {
         A1650ParQtdRangoAnular = P00AH3_A1650ParQtdRangoAnular[0];
         A224ParCodigo = P00AH3_A224ParCodigo[0];
         OV59ParQtdRangoAnular = AV59ParQtdRangoAnular;
         AV59ParQtdRangoAnular = A1650ParQtdRangoAnular;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(1);
      // Company status check. A nonzero error code here aborts the whole request with only the
      // header filled and no per-range results.
      new GeneXus.Programs.pnuc152(context ).execute(  AV9EmpCodigo, ref  AV29EmpSucStatus, 1, out  AV13ErrorCode, out  AV14ErrorDsc) ;
      if ( ! (0==AV13ErrorCode) )
      {
         this.AV17SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV13ErrorCode;
         this.AV17SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV14ErrorDsc;
         cleanup();
         if (true) return;
      }
      // Takes one timestamp from pnuc140 and reuses it for every change date, signature date and
      // emission date written in this run, so all changed rows share the same instant.
      GXt_dtime1 = AV26Now;
      new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
      AV26Now = GXt_dtime1;
      AV86GXV1 = 1;
      // Walks the requested ranges with a 1-based index, since collection Item positions start at
      // 1.
      while ( AV86GXV1 <= AV15SDTAnulacionCFE.gxTpr_Anulacioncfe.Count )
      {
         AV16SDTAnulacionCFE_CFE = ((SdtSDTAnulacionCFE_RangoCFE)AV15SDTAnulacionCFE.gxTpr_Anulacioncfe.Item(AV86GXV1));
         // Clears the error state for each range so that a failure in one range does not carry
         // into the next.
         AV13ErrorCode = 0;
         AV14ErrorDsc = "";
         AV12CFESerie = AV16SDTAnulacionCFE_CFE.gxTpr_Cfeserie;
         AV8CFETipo = AV16SDTAnulacionCFE_CFE.gxTpr_Cfetipo;
         AV10CFENumero = AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial;
         AV22CAESeq = AV16SDTAnulacionCFE_CFE.gxTpr_Caeseq;
         // A final number of 0 means a single number, so the range collapses to the initial
         // number. For example, initial 40 and final 0 becomes 40..40.
         if ( 0 == AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal )
         {
            AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal = AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial;
         }
         // Echoes the normalised range back in the per-range result item, even if validation later
         // rejects it.
         this.AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfenumeroinicial = AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial;
         this.AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfenumerofinal = AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal;
         this.AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfeserie = AV12CFESerie;
         this.AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfetipo = AV8CFETipo;
         // Inclusive range size, final minus initial plus one. For example, 10..12 gives 3, and it
         // is compared with AV59ParQtdRangoAnular further down.
         AV58auxTamRango = (int)(AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal-AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial+1);
         // Validation chain, where only the first failing rule sets a code: company 0 gives 165,
         // type 0 gives 167, blank series gives 164, initial 0 gives 170, final below initial
         // gives 182, and size above the limit gives 831. pcfe025 turns each code into the
         // description.
         if ( 0L == AV9EmpCodigo )
         {
            AV13ErrorCode = 165;
            GXt_char2 = AV14ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0L, out  GXt_char2) ;
            AV14ErrorDsc = GXt_char2;
         }
         else if ( 0 == AV16SDTAnulacionCFE_CFE.gxTpr_Cfetipo )
         {
            AV13ErrorCode = 167;
            GXt_char2 = AV14ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0L, out  GXt_char2) ;
            AV14ErrorDsc = GXt_char2;
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16SDTAnulacionCFE_CFE.gxTpr_Cfeserie)) )
         {
            AV13ErrorCode = 164;
            GXt_char2 = AV14ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0L, out  GXt_char2) ;
            AV14ErrorDsc = GXt_char2;
         }
         else if ( 0 == AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial )
         {
            AV13ErrorCode = 170;
            GXt_char2 = AV14ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0L, out  GXt_char2) ;
            AV14ErrorDsc = GXt_char2;
         }
         else if ( AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal < AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial )
         {
            AV13ErrorCode = 182;
            GXt_char2 = AV14ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0L, out  GXt_char2) ;
            AV14ErrorDsc = GXt_char2;
         }
         else if ( AV58auxTamRango > AV59ParQtdRangoAnular )
         {
            AV13ErrorCode = 831;
            GXt_char2 = AV14ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0L, out  GXt_char2) ;
            AV14ErrorDsc = GXt_char2;
            // The text for 831 holds a placeholder. Format puts the limit, written as a trimmed
            // whole number, into the first slot and the other slots get empty strings.
            AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, StringUtil.LTrimStr( (decimal)(AV59ParQtdRangoAnular), 7, 0), "", "", "", "", "", "", "", "");
         }
         // A rejected range is logged and gets a "code - description" message, such as "182 - …".
         // A non-empty message later blocks the annulment path and marks this range as a failure.
         if ( ! (0==AV13ErrorCode) )
         {
            S121( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            this.AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje = StringUtil.Trim( StringUtil.Str( (decimal)(AV13ErrorCode), 3, 0)) + " - " + AV14ErrorDsc;
         }
         else
         {
            // Records whether cursor 2 found any CAE row that fits the company RUC, type, series,
            // the number range, today's date and the optional CAE sequence.
            AV87GXLvl113 = 0;
            /* Using cursor P00AH4 */
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV22CAESeq ,
                                                 A30CAESeq ,
                                                 A150CAENroIni ,
                                                 AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial ,
                                                 A151CAENroFim ,
                                                 AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal ,
                                                 A152CAEDtaAutorizacao ,
                                                 Gx_date ,
                                                 A149CAESerie ,
                                                 AV12CFESerie ,
                                                 AV23EmpRuc ,
                                                 AV8CFETipo ,
                                                 A469CAERuc ,
                                                 A155CAETipoCFE } ,
                                                 new int[]{
                                                 4, 4, 3, 3, 3, 3, 8, 8, 2, 2
                                                 }
            });
            // The RUC comes from the company row read earlier, and Gx_date is today's date, set in
            // initialize.
            pr_default.execute(2, new Object[] {AV23EmpRuc, AV8CFETipo, AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial, AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal, Gx_date, AV12CFESerie, AV22CAESeq});
            while ( (pr_default.getStatus(2) != 101) )
            {
               // For each matching CAE, cursor 3 looks for the company range that holds the
               // requested numbers. A hit stores the CAE sequence and range code used later by
               // S111 and cursor 6.
               A30CAESeq = P00AH4_A30CAESeq[0];
               A152CAEDtaAutorizacao = P00AH4_A152CAEDtaAutorizacao[0];
               A151CAENroFim = P00AH4_A151CAENroFim[0];
               A150CAENroIni = P00AH4_A150CAENroIni[0];
               A149CAESerie = P00AH4_A149CAESerie[0];
               A155CAETipoCFE = P00AH4_A155CAETipoCFE[0];
               A469CAERuc = P00AH4_A469CAERuc[0];
               // Any CAE row sets the flag, so error 607 at the end only fires when cursor 2
               // returned no rows at all.
               AV87GXLvl113 = 1;
               AV89GXLvl122 = 0;
               /* Using cursor P00AH5 */
               pr_default.execute(3, new Object[] {A30CAESeq, AV9EmpCodigo, AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial, AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A501EmpCAENroFim = P00AH5_A501EmpCAENroFim[0];
                  A500EmpCAENroIni = P00AH5_A500EmpCAENroIni[0];
                  A1382FsuEmpCodigo = P00AH5_A1382FsuEmpCodigo[0];
                  A523FxaCodigo = P00AH5_A523FxaCodigo[0];
                  n523FxaCodigo = P00AH5_n523FxaCodigo[0];
                  A501EmpCAENroFim = P00AH5_A501EmpCAENroFim[0];
                  A500EmpCAENroIni = P00AH5_A500EmpCAENroIni[0];
                  AV89GXLvl122 = 1;
                  // A later matching row overwrites these values, so the last row read from cursor
                  // 3 wins.
                  AV22CAESeq = A30CAESeq;
                  AV25FxaCodigo = A523FxaCodigo;
                  AV13ErrorCode = 0;
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               // No company range for this CAE: the stored sequence and range code are cleared,
               // and error 607 is logged and written as the range message. The message is
               // assigned, not appended, so a later miss replaces an earlier one.
               if ( AV89GXLvl122 == 0 )
               {
                  AV22CAESeq = 0L;
                  AV25FxaCodigo = 0L;
                  AV13ErrorCode = 607;
                  GXt_char2 = AV14ErrorDsc;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0L, out  GXt_char2) ;
                  AV14ErrorDsc = GXt_char2;
                  S121( ) ;
                  if ( returnInSub )
                  {
                     // Cursor 2 is still open here, so it is closed before leaving.
                     pr_default.close(2);
                     cleanup();
                     return;
                  }
                  this.AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje = StringUtil.Trim( StringUtil.Str( (decimal)(AV13ErrorCode), 3, 0)) + " - " + AV14ErrorDsc;
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // No CAE matched at all: same 607 handling as a missing company range, with the
            // sequence and range code set to 0.
            if ( AV87GXLvl113 == 0 )
            {
               AV22CAESeq = 0L;
               AV25FxaCodigo = 0L;
               AV13ErrorCode = 607;
               GXt_char2 = AV14ErrorDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0L, out  GXt_char2) ;
               AV14ErrorDsc = GXt_char2;
               S121( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               this.AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje = StringUtil.Trim( StringUtil.Str( (decimal)(AV13ErrorCode), 3, 0)) + " - " + AV14ErrorDsc;
            }
         }
         // With no error so far, looks for existing CFEs in the range. The status list 2, 4, 5, 6
         // is passed to dp_busca_faixa_cfe together with the range bounds.
         if ( 0 == AV13ErrorCode )
         {
            AV80AuxCFEStatus.Clear();
            AV80AuxCFEStatus.Add(2, 0);
            AV80AuxCFEStatus.Add(4, 0);
            AV80AuxCFEStatus.Add(5, 0);
            AV80AuxCFEStatus.Add(6, 0);
            AV66SDT_CFE = new GXBaseCollection<SdtSDT_CFE_CFE>( context, "CFE", "");
            GXt_objcol_SdtSDT_CFE_CFE3 = AV66SDT_CFE;
            new GeneXus.Programs.dp_busca_faixa_cfe(context ).execute(  AV9EmpCodigo,  AV12CFESerie,  AV8CFETipo,  AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial,  AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal,  AV80AuxCFEStatus, out  GXt_objcol_SdtSDT_CFE_CFE3) ;
            AV66SDT_CFE = GXt_objcol_SdtSDT_CFE_CFE3;
            AV90GXV2 = 1;
            // Every CFE returned here makes the range fail: each one gets a code by status (5
            // gives 177, 4 gives 178, 6 gives 179, 2 gives 352), is logged, and is appended to the
            // range message.
            while ( AV90GXV2 <= AV66SDT_CFE.Count )
            {
               AV70SDT_CFE_ITEM = ((SdtSDT_CFE_CFE)AV66SDT_CFE.Item(AV90GXV2));
               AV62dpCFETipo = AV70SDT_CFE_ITEM.gxTpr_Cfetipo;
               AV64dpCFESerie = AV70SDT_CFE_ITEM.gxTpr_Cfeserie;
               AV65dpCFEStatus = AV70SDT_CFE_ITEM.gxTpr_Cfestatus;
               AV10CFENumero = AV70SDT_CFE_ITEM.gxTpr_Cfenumero;
               if ( AV65dpCFEStatus == 5 )
               {
                  AV13ErrorCode = 177;
               }
               else if ( AV65dpCFEStatus == 4 )
               {
                  AV13ErrorCode = 178;
               }
               else if ( AV65dpCFEStatus == 6 )
               {
                  AV13ErrorCode = 179;
               }
               else if ( AV65dpCFEStatus == 2 )
               {
                  AV13ErrorCode = 352;
               }
               GXt_char2 = AV14ErrorDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0L, out  GXt_char2) ;
               AV14ErrorDsc = GXt_char2;
               S121( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // Appends the CFE type description, series and number in brackets so that each
               // entry in the message names the document.
               this.AV14ErrorDsc = StringUtil.Trim( this.AV14ErrorDsc) + " [Tipo " + gxdomaintpcomprovante.getDescription(context,AV62dpCFETipo) + ", serie " + StringUtil.Trim( AV64dpCFESerie) + ", número " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10CFENumero), 7, 0)) + "]";
               // The result status is taken from the first CFE found and is only replaced while it
               // is still 0 or 6.
               if ( (0==AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfestatus) || (6==AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfestatus) )
               {
                  AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfestatus = AV65dpCFEStatus;
               }
               // Entries are joined with " | ", so two blocked CFEs give "a | b".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje)) )
               {
                  AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje = AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje + " | ";
               }
               AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje = AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje + StringUtil.Trim( StringUtil.Str( (decimal)(AV13ErrorCode), 3, 0)) + " - " + AV14ErrorDsc;
               AV90GXV2 = (int)(AV90GXV2+1);
            }
         }
         // Annuls only when no validation, CAE or status message was produced for this range.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje)) )
         {
            // AV11CFENumeroAnular is the next number to cover. It starts at the initial number and
            // walks up through the range in order.
            AV11CFENumeroAnular = AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial;
            AV66SDT_CFE = new GXBaseCollection<SdtSDT_CFE_CFE>( context, "CFE", "");
            GXt_objcol_SdtSDT_CFE_CFE3 = AV66SDT_CFE;
            // The ordered list lets the code fill gaps: numbers below the current existing CFE get
            // new records, and the existing CFE itself is updated.
            new GeneXus.Programs.dp_busca_faixa_cfe_ordenado(context ).execute(  AV9EmpCodigo,  AV12CFESerie,  AV8CFETipo,  AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial,  AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal, out  GXt_objcol_SdtSDT_CFE_CFE3) ;
            AV66SDT_CFE = GXt_objcol_SdtSDT_CFE_CFE3;
            AV91GXV3 = 1;
            while ( AV91GXV3 <= AV66SDT_CFE.Count )
            {
               AV70SDT_CFE_ITEM = ((SdtSDT_CFE_CFE)AV66SDT_CFE.Item(AV91GXV3));
               AV62dpCFETipo = AV70SDT_CFE_ITEM.gxTpr_Cfetipo;
               AV64dpCFESerie = AV70SDT_CFE_ITEM.gxTpr_Cfeserie;
               AV65dpCFEStatus = AV70SDT_CFE_ITEM.gxTpr_Cfestatus;
               AV63dpCFENumero = AV70SDT_CFE_ITEM.gxTpr_Cfenumero;
               AV71dpCFEDatHorAssinatura = AV70SDT_CFE_ITEM.gxTpr_Cfedathorassinatura;
               AV72dpCFEEmpRuc = AV70SDT_CFE_ITEM.gxTpr_Cfeempruc;
               AV73dpCFEEmpCodDGISucursal = AV70SDT_CFE_ITEM.gxTpr_Cfeempcoddgisucursal;
               AV74dpCFEStatusAcuse = AV70SDT_CFE_ITEM.gxTpr_Cfestatusacuse;
               AV75dpCFEOrigem = AV70SDT_CFE_ITEM.gxTpr_Cfeorigem;
               // Gap filling. For example, with range 10..12 and one existing CFE numbered 11,
               // number 10 is inserted by S111 here, then 11 is updated, and 12 is inserted by the
               // loop after this list.
               while ( AV11CFENumeroAnular < AV63dpCFENumero )
               {
                  S111( ) ;
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  // Year and month come from the current existing CFE's signature timestamp, so
                  // pnuc402 is called with that period and origin "E" once for each inserted gap
                  // number.
                  AV31Year = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV71dpCFEDatHorAssinatura)), 10, 0), "."));
                  AV32Month = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV71dpCFEDatHorAssinatura)), 10, 0), "."));
                  AV33CFEEmpRuc = AV72dpCFEEmpRuc;
                  AV34CFEEmpCodDGISucursal = AV73dpCFEEmpCodDGISucursal;
                  AV83OrigemComprovante = "E";
                  AV8CFETipo = AV62dpCFETipo;
                  new GeneXus.Programs.pnuc402(context ).execute(  AV31Year,  AV32Month,  AV33CFEEmpRuc,  AV34CFEEmpCodDGISucursal,  AV83OrigemComprovante,  AV8CFETipo, 2) ;
                  AV11CFENumeroAnular = (int)(AV11CFENumeroAnular+1);
               }
               AV10CFENumero = AV63dpCFENumero;
               // An existing CFE whose status was 2 or 8 also triggers the pnuc402 call for its
               // own signature period before the update.
               if ( (AV65dpCFEStatus==2) || (AV65dpCFEStatus==8) )
               {
                  AV31Year = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV71dpCFEDatHorAssinatura)), 10, 0), "."));
                  AV32Month = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV71dpCFEDatHorAssinatura)), 10, 0), "."));
                  AV33CFEEmpRuc = AV72dpCFEEmpRuc;
                  AV34CFEEmpCodDGISucursal = AV73dpCFEEmpCodDGISucursal;
                  AV83OrigemComprovante = "E";
                  AV8CFETipo = AV62dpCFETipo;
                  new GeneXus.Programs.pnuc402(context ).execute(  AV31Year,  AV32Month,  AV33CFEEmpRuc,  AV34CFEEmpCodDGISucursal,  AV83OrigemComprovante,  AV8CFETipo, 2) ;
               }
               /* Using cursor P00AH6 */
               pr_default.execute(4, new Object[] {AV9EmpCodigo, AV8CFETipo, AV12CFESerie, AV10CFENumero});
               // Updates the single existing row for company, type, series and number (the loop
               // breaks after one row): status 6, annulment type "U", processing 2, the sync flag
               // from pnuc117, and the change time.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A28CFENumero = P00AH6_A28CFENumero[0];
                  n28CFENumero = P00AH6_n28CFENumero[0];
                  A27CFESerie = P00AH6_A27CFESerie[0];
                  n27CFESerie = P00AH6_n27CFESerie[0];
                  A26CFEtipo = P00AH6_A26CFEtipo[0];
                  n26CFEtipo = P00AH6_n26CFEtipo[0];
                  A1EmpCodigo = P00AH6_A1EmpCodigo[0];
                  A29CFEStatus = P00AH6_A29CFEStatus[0];
                  A1443CFETpoAnulacao = P00AH6_A1443CFETpoAnulacao[0];
                  n1443CFETpoAnulacao = P00AH6_n1443CFETpoAnulacao[0];
                  A480CFEProcessamento = P00AH6_A480CFEProcessamento[0];
                  A998CFEWebSincronizar = P00AH6_A998CFEWebSincronizar[0];
                  A1065CFEFchHorCambiado = P00AH6_A1065CFEFchHorCambiado[0];
                  n1065CFEFchHorCambiado = P00AH6_n1065CFEFchHorCambiado[0];
                  A446CFEEmpRuc = P00AH6_A446CFEEmpRuc[0];
                  A448CFEDatAssinatura = P00AH6_A448CFEDatAssinatura[0];
                  A32CFEDatEmiss = P00AH6_A32CFEDatEmiss[0];
                  A447CFEEmpCodDGISucursal = P00AH6_A447CFEEmpCodDGISucursal[0];
                  A29CFEStatus = 6;
                  A1443CFETpoAnulacao = "U";
                  n1443CFETpoAnulacao = false;
                  A480CFEProcessamento = 2;
                  GXt_boolean4 = A998CFEWebSincronizar;
                  new GeneXus.Programs.pnuc117(context ).execute(  AV9EmpCodigo,  AV8CFETipo,  AV12CFESerie,  AV10CFENumero, out  GXt_boolean4) ;
                  A998CFEWebSincronizar = GXt_boolean4;
                  A1065CFEFchHorCambiado = AV26Now;
                  n1065CFEFchHorCambiado = false;
                  // A blank or null RUC on the CFE is filled from the company RUC read at the
                  // start.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( A446CFEEmpRuc)) || P00AH6_n446CFEEmpRuc[0] )
                  {
                     A446CFEEmpRuc = AV23EmpRuc;
                  }
                  // The signature date is reset to today's date with the time part removed.
                  A448CFEDatAssinatura = DateTimeUtil.ResetTime( AV26Now ) ;
                  // pnuc107 compares the emission date with this fixed limit, and a negative day
                  // count marks the emission date as invalid.
                  AV76LimiteDateTime = context.localUtil.YMDHMSToT( 2011, 10, 1, 0, 0, 0);
                  GXt_dtime1 = DateTimeUtil.ResetTime( A32CFEDatEmiss ) ;
                  GXt_int5 = AV77Dias;
                  new GeneXus.Programs.pnuc107(context ).execute(  GXt_dtime1,  AV76LimiteDateTime, out  GXt_int5) ;
                  AV77Dias = Convert.ToInt16(GXt_int5);
                  AV78isDatInvalida = false;
                  if ( AV77Dias < 0 )
                  {
                     AV78isDatInvalida = true;
                  }
                  // An empty, null or invalid emission date is replaced by today, and the DGI
                  // branch code comes from pnuc389 for today. Otherwise pnuc391 looks up the
                  // branch for the existing date, and on its error the code falls back to the same
                  // today-based values.
                  if ( ( DateTime.MinValue == A32CFEDatEmiss ) || P00AH6_n32CFEDatEmiss[0] || AV78isDatInvalida )
                  {
                     A32CFEDatEmiss = DateTimeUtil.ResetTime( AV26Now ) ;
                     GXt_int6 = AV24EmpCodDGISucursal;
                     new GeneXus.Programs.pnuc389(context ).execute(  AV9EmpCodigo,  DateTimeUtil.ResetTime( AV26Now ), out  GXt_int6) ;
                     AV24EmpCodDGISucursal = GXt_int6;
                     A447CFEEmpCodDGISucursal = AV24EmpCodDGISucursal;
                  }
                  else
                  {
                     new GeneXus.Programs.pnuc391(context ).execute(  AV9EmpCodigo,  A32CFEDatEmiss, out  AV24EmpCodDGISucursal, out  AV82isError) ;
                     if ( AV82isError )
                     {
                        A32CFEDatEmiss = DateTimeUtil.ResetTime( AV26Now ) ;
                        GXt_int6 = AV24EmpCodDGISucursal;
                        new GeneXus.Programs.pnuc389(context ).execute(  AV9EmpCodigo,  DateTimeUtil.ResetTime( AV26Now ), out  GXt_int6) ;
                        AV24EmpCodDGISucursal = GXt_int6;
                        A447CFEEmpCodDGISucursal = AV24EmpCodDGISucursal;
                     }
                     else
                     {
                        A447CFEEmpCodDGISucursal = AV24EmpCodDGISucursal;
                     }
                  }
                  // Writes all changed fields back to the row with statement 5, keyed by company,
                  // type, series and number. Null flags are passed beside the nullable columns.
                  pr_default.execute(5, new Object[] {A29CFEStatus, n1443CFETpoAnulacao, A1443CFETpoAnulacao, A480CFEProcessamento, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, A446CFEEmpRuc, A448CFEDatAssinatura, A32CFEDatEmiss, A447CFEEmpCodDGISucursal, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
                  pr_default.close(5);
                  // Marks the CFE table as changed in the provider's cache so that later reads do
                  // not use stale rows.
                  pr_default.SmartCacheProvider.SetUpdated("TCFE001") ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
               // S151 reads the acknowledgement status from this shared field, so it must be set
               // before the call.
               AV54CFEStatusAcuse = AV74dpCFEStatusAcuse;
               S151( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // Only CFEs with origin 2 get the extra statement run by S131.
               if ( AV75dpCFEOrigem == 2 )
               {
                  S131( ) ;
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               // Logs the update with log type 3, which S121 resets to 1 afterwards.
               AV19TipoLog = 3;
               AV14ErrorDsc = "CFE anulado correctamente";
               S121( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // Moves past the CFE just handled so that the gap loop of the next item starts
               // right after it.
               AV11CFENumeroAnular = AV10CFENumero+1;
               AV91GXV3 = (int)(AV91GXV3+1);
            }
            // Inserts records for any numbers left after the last existing CFE, up to and
            // including the final number.
            while ( AV11CFENumeroAnular <= AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal )
            {
               S111( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV11CFENumeroAnular = (int)(AV11CFENumeroAnular+1);
            }
            // Steps back to the last number actually processed. It equals the final number only if
            // every number in the range was covered, which marks the range as a success.
            AV11CFENumeroAnular = (int)(AV11CFENumeroAnular-1);
            if ( AV11CFENumeroAnular == AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal )
            {
               AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfestatus = 6;
               AV21isSucesso = true;
               /* Using cursor P00AH8 */
               pr_default.execute(6, new Object[] {AV22CAESeq, AV25FxaCodigo});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A523FxaCodigo = P00AH8_A523FxaCodigo[0];
                  n523FxaCodigo = P00AH8_n523FxaCodigo[0];
                  A30CAESeq = P00AH8_A30CAESeq[0];
                  A500EmpCAENroIni = P00AH8_A500EmpCAENroIni[0];
                  A501EmpCAENroFim = P00AH8_A501EmpCAENroFim[0];
                  A904EmpCAEProxNumUtilizar = P00AH8_A904EmpCAEProxNumUtilizar[0];
                  OV30EmpCAEProxNumUtilizar = AV30EmpCAEProxNumUtilizar;
                  GXt_int7 = AV30EmpCAEProxNumUtilizar;
                  new GeneXus.Programs.pcae012(context ).execute(  AV22CAESeq,  AV25FxaCodigo,  AV23EmpRuc,  AV8CFETipo,  AV12CFESerie,  AV11CFENumeroAnular,  A500EmpCAENroIni,  A501EmpCAENroFim, out  GXt_int7) ;
                  AV30EmpCAEProxNumUtilizar = GXt_int7;
                  A904EmpCAEProxNumUtilizar = AV30EmpCAEProxNumUtilizar;
                  pr_default.execute(7, new Object[] {A904EmpCAEProxNumUtilizar, A30CAESeq, n523FxaCodigo, A523FxaCodigo});
                  pr_default.close(7);
                  pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(6);
            }
            else
            {
               // The range did not reach its final number, so it counts as a failure.
               AV20isFalha = true;
            }
         }
         else
         {
            // A message was set by validation, the CAE check or the status check, so the range
            // counts as a failure.
            AV20isFalha = true;
         }
         // Appends the per-range result, then allocates a new item so the next range does not
         // change the one already stored in the collection.
         this.AV17SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Add(AV18SDTAnulacionCFERetorno_CFE, 0);
         AV18SDTAnulacionCFERetorno_CFE = new SdtSDTAnulacionCFERetorno_RangoCFE(context);
         AV86GXV1 = (int)(AV86GXV1+1);
      }
      // Header outcome: all successes give 100 and a fixed text; only failures give 180; a mix
      // gives 181. In the success and mixed cases S141 also sends user notices.
      if ( AV21isSucesso && ! AV20isFalha )
      {
         AV13ErrorCode = 100;
         AV14ErrorDsc = "Rangos de CFE anulados correctamente";
         S141( ) ;
         if ( returnInSub )
         {
            cleanup();
            return;
         }
      }
      else if ( AV20isFalha && ! AV21isSucesso )
      {
         AV13ErrorCode = 180;
         GXt_char2 = AV14ErrorDsc;
         new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0L, out  GXt_char2) ;
         AV14ErrorDsc = GXt_char2;
      }
      else if ( AV21isSucesso && AV20isFalha )
      {
         AV13ErrorCode = 181;
         GXt_char2 = AV14ErrorDsc;
         new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0L, out  GXt_char2) ;
         AV14ErrorDsc = GXt_char2;
         S141( ) ;
         if ( returnInSub )
         {
            cleanup();
            return;
         }
      }
      this.AV17SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV13ErrorCode;
      this.AV17SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV14ErrorDsc;
      cleanup();
   }

   /// <summary>
   /// Inserts a new CFE record for AV11CFENumeroAnular as already annulled (status 6, type "U"),
   /// using the company, series, type, CAE sequence and timestamp from the shared fields. It then
   /// lowers the available-number counts of the matching CAE and company range rows and logs
   /// success.
   /// </summary>
   protected void S111( )
   {
      returnInSub = false;
      A1EmpCodigo = AV9EmpCodigo;
      A27CFESerie = AV12CFESerie;
      n27CFESerie = false;
      A26CFEtipo = AV8CFETipo;
      n26CFEtipo = false;
      A28CFENumero = AV11CFENumeroAnular;
      n28CFENumero = false;
      A29CFEStatus = 6;
      A1443CFETpoAnulacao = "U";
      n1443CFETpoAnulacao = false;
      GXt_int5 = A986CFENSU;
      // Gets the next NSU from pnuc095 using the table name and a per-company key. For example,
      // company 12 gives "CFENSU_12".
      new GeneXus.Programs.pnuc095(context ).execute(  "TCFE001",  "CFENSU_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9EmpCodigo), 10, 0)), out  GXt_int5) ;
      A986CFENSU = GXt_int5;
      n986CFENSU = false;
      A480CFEProcessamento = 2;
      A30CAESeq = AV22CAESeq;
      GXt_dtime1 = A1927CFEDatInclusao;
      // The inclusion timestamp is fetched fresh from pnuc140, while the other dates use the run's
      // shared AV26Now.
      new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
      A1927CFEDatInclusao = GXt_dtime1;
      A448CFEDatAssinatura = DateTimeUtil.ResetTime( AV26Now ) ;
      A446CFEEmpRuc = AV23EmpRuc;
      GXt_int6 = AV24EmpCodDGISucursal;
      // The DGI branch code is taken for today's date, since the new record is dated today.
      new GeneXus.Programs.pnuc389(context ).execute(  AV9EmpCodigo,  DateTimeUtil.ResetTime( AV26Now ), out  GXt_int6) ;
      AV24EmpCodDGISucursal = GXt_int6;
      A447CFEEmpCodDGISucursal = AV24EmpCodDGISucursal;
      A32CFEDatEmiss = DateTimeUtil.ResetTime( AV26Now ) ;
      A998CFEWebSincronizar = false;
      A1065CFEFchHorCambiado = AV26Now;
      n1065CFEFchHorCambiado = false;
      // Fixed defaults for the remaining columns. Each value is paired with a false null flag so
      // it is stored as a value and not as null.
      A866CFEImpFormato = 0;
      n866CFEImpFormato = false;
      A976CFEEmlArchivos = 1;
      n976CFEEmlArchivos = false;
      A1082CFETpoOperacion = 1;
      A1108CFEMndEncriptar = "N";
      n1108CFEMndEncriptar = false;
      A1189CFETotMntCreditoFiscal = 0;
      n1189CFETotMntCreditoFiscal = false;
      A1327CFEEnvIntentos = 0L;
      n1327CFEEnvIntentos = false;
      A1504CFESecretoProfesional = "0";
      n1504CFESecretoProfesional = false;
      // Inserts the row with statement 8. The argument order, with a null flag before each
      // nullable column, has to match the statement's parameters.
      pr_default.execute(8, new Object[] {A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A446CFEEmpRuc, A447CFEEmpCodDGISucursal, A29CFEStatus, n986CFENSU, A986CFENSU, A480CFEProcessamento, A30CAESeq, A448CFEDatAssinatura, A32CFEDatEmiss, n866CFEImpFormato, A866CFEImpFormato, n976CFEEmlArchivos, A976CFEEmlArchivos, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, A1082CFETpoOperacion, n1108CFEMndEncriptar, A1108CFEMndEncriptar, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, n1327CFEEnvIntentos, A1327CFEEnvIntentos, n1443CFETpoAnulacao, A1443CFETpoAnulacao, n1504CFESecretoProfesional, A1504CFESecretoProfesional, A1927CFEDatInclusao});
      pr_default.close(8);
      pr_default.SmartCacheProvider.SetUpdated("TCFE001") ;
      // A status of 1 after the insert sets the context error and the no-update message.
      // Processing still goes on to the counters and the log.
      if ( (pr_default.getStatus(8) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      /* Using cursor P00AH11 */
      pr_default.execute(9, new Object[] {AV23EmpRuc, AV8CFETipo, AV22CAESeq, AV12CFESerie});
      // For each CAE row matching RUC, type, sequence and series, the available count drops by
      // one, and written as non-null.
      while ( (pr_default.getStatus(9) != 101) )
      {
         A30CAESeq = P00AH11_A30CAESeq[0];
         A149CAESerie = P00AH11_A149CAESerie[0];
         A155CAETipoCFE = P00AH11_A155CAETipoCFE[0];
         A469CAERuc = P00AH11_A469CAERuc[0];
         A1387CAEQtdNroDisponiveis = P00AH11_A1387CAEQtdNroDisponiveis[0];
         n1387CAEQtdNroDisponiveis = P00AH11_n1387CAEQtdNroDisponiveis[0];
         A1387CAEQtdNroDisponiveis = (int)(A1387CAEQtdNroDisponiveis-1);
         n1387CAEQtdNroDisponiveis = false;
         /* Using cursor P00AH12 */
         pr_default.execute(10, new Object[] {A30CAESeq, AV9EmpCodigo, AV11CFENumeroAnular});
         // Inside each CAE row, company range rows holding the inserted number also lose one
         // available number. Statement 11 writes that count back.
         while ( (pr_default.getStatus(10) != 101) )
         {
            A523FxaCodigo = P00AH12_A523FxaCodigo[0];
            n523FxaCodigo = P00AH12_n523FxaCodigo[0];
            A501EmpCAENroFim = P00AH12_A501EmpCAENroFim[0];
            A500EmpCAENroIni = P00AH12_A500EmpCAENroIni[0];
            A1382FsuEmpCodigo = P00AH12_A1382FsuEmpCodigo[0];
            A1388EmpCAEQtdNroDisponiveis = P00AH12_A1388EmpCAEQtdNroDisponiveis[0];
            n1388EmpCAEQtdNroDisponiveis = P00AH12_n1388EmpCAEQtdNroDisponiveis[0];
            A501EmpCAENroFim = P00AH12_A501EmpCAENroFim[0];
            A500EmpCAENroIni = P00AH12_A500EmpCAENroIni[0];
            A1388EmpCAEQtdNroDisponiveis = P00AH12_A1388EmpCAEQtdNroDisponiveis[0];
            n1388EmpCAEQtdNroDisponiveis = P00AH12_n1388EmpCAEQtdNroDisponiveis[0];
            A1388EmpCAEQtdNroDisponiveis = (int)(A1388EmpCAEQtdNroDisponiveis-1);
            n1388EmpCAEQtdNroDisponiveis = false;
            pr_default.execute(11, new Object[] {n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, n523FxaCodigo, A523FxaCodigo});
            pr_default.close(11);
            pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
            pr_default.readNext(10);
         }
         pr_default.close(10);
         // Writes the lowered CAE count with statement 12 after its company range rows are done.
         pr_default.execute(12, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
         pr_default.close(12);
         pr_default.SmartCacheProvider.SetUpdated("TCAE001") ;
         pr_default.readNext(9);
      }
      pr_default.close(9);
      // Copies the inserted number into AV10CFENumero so that S121 logs against this record.
      AV10CFENumero = AV11CFENumeroAnular;
      AV19TipoLog = 3;
      AV14ErrorDsc = "CFE anulado correctamente";
      S121( ) ;
      if (returnInSub) return;
   }

   /// <summary>
   /// Runs statement 13 for the CFE keyed by company, type, series and number, and marks TCBD001 as
   /// changed in the cache.
   /// </summary>
   protected void S131( )
   {
      returnInSub = false;
      n581CBDCFEStatus = false;
      pr_default.execute(13, new Object[] {AV9EmpCodigo, AV8CFETipo, AV12CFESerie, AV10CFENumero});
      pr_default.close(13);
      pr_default.SmartCacheProvider.SetUpdated("TCBD001") ;
   }

   /// <summary>
   /// Writes one log entry for the current error code and description. If any of company, type,
   /// series or number is missing, plog001 gets the entry; otherwise pcfe005 records it against the
   /// CFE key. The log type goes back to 1 afterwards.
   /// </summary>
   protected void S121( )
   {
      returnInSub = false;
      if ( (0==AV9EmpCodigo) || (0==AV8CFETipo) || String.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie)) || (0==AV10CFENumero) )
      {
         new GeneXus.Programs.plog001(context ).execute(  AV9EmpCodigo,  "",  AV8CFETipo,  AV10CFENumero,  AV12CFESerie,  0L,  0L,  17,  AV13ErrorCode,  AV14ErrorDsc,  AV97Pgmname,  AV19TipoLog) ;
      }
      else
      {
         new GeneXus.Programs.pcfe005(context ).execute(  AV9EmpCodigo,  AV8CFETipo,  AV12CFESerie,  AV10CFENumero,  "",  "",  "",  AV97Pgmname,  17,  1,  AV13ErrorCode,  AV14ErrorDsc,  AV19TipoLog) ;
      }
      AV19TipoLog = 1;
   }

   /// <summary>
   /// Builds a notice for each successful range in the response and passes it to pnuc052 with the
   /// logged user, program name and company. This only happens when pnuc004 reports a nonzero
   /// logged-in user id.
   /// </summary>
   protected void S141( )
   {
      returnInSub = false;
      GXt_SdtVariaveisGlobais8 = AV37VariaveisGlobais;
      new GeneXus.Programs.pnuc004(context ).execute(  2, ref  GXt_SdtVariaveisGlobais8) ;
      AV37VariaveisGlobais = GXt_SdtVariaveisGlobais8;
      if ( ! ( 0 == AV37VariaveisGlobais.gxTpr_Usuariologado ) )
      {
         AV49MsgCFEAnulados.setempty();
         AV98GXV4 = 1;
         while ( AV98GXV4 <= AV17SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Count )
         {
            AV51RangoCFEAnulado = ((SdtSDTAnulacionCFERetorno_RangoCFE)AV17SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Item(AV98GXV4));
            AV44AuxCFETipo = AV51RangoCFEAnulado.gxTpr_Cfetipo;
            AV45AuxCFESerie = StringUtil.Trim( AV51RangoCFEAnulado.gxTpr_Cfeserie);
            AV47AuxCFENumeroInicial = AV51RangoCFEAnulado.gxTpr_Cfenumeroinicial;
            AV48AuxCFENumeroFinal = AV51RangoCFEAnulado.gxTpr_Cfenumerofinal;
            // Ranges with a message failed and get no notice.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51RangoCFEAnulado.gxTpr_Mensaje)) )
            {
               // A single number and a span read differently. For example, 10..10 gives "Fue
               // anulado el CFE tipo … Serie A Numero 10", while 10..12 ends with "Numero 10 hasta
               // el 12".
               if ( AV47AuxCFENumeroInicial == AV48AuxCFENumeroFinal )
               {
                  AV49MsgCFEAnulados.append("Fue anulado el CFE tipo ");
                  AV49MsgCFEAnulados.append(gxdomaintpcomprovante.getDescription(context,AV44AuxCFETipo));
                  AV49MsgCFEAnulados.append(" Serie ");
                  AV49MsgCFEAnulados.append(StringUtil.Trim( AV45AuxCFESerie));
                  AV49MsgCFEAnulados.append(" Numero ");
                  AV49MsgCFEAnulados.append(StringUtil.Trim( StringUtil.Str( (decimal)(AV47AuxCFENumeroInicial), 7, 0)));
               }
               else
               {
                  AV49MsgCFEAnulados.append("Fueron anulados los CFE de tipo ");
                  AV49MsgCFEAnulados.append(gxdomaintpcomprovante.getDescription(context,AV44AuxCFETipo));
                  AV49MsgCFEAnulados.append(" Serie ");
                  AV49MsgCFEAnulados.append(StringUtil.Trim( AV45AuxCFESerie));
                  AV49MsgCFEAnulados.append(" Numero ");
                  AV49MsgCFEAnulados.append(StringUtil.Trim( StringUtil.Str( (decimal)(AV47AuxCFENumeroInicial), 7, 0)));
                  AV49MsgCFEAnulados.append(" hasta el ");
                  AV49MsgCFEAnulados.append(StringUtil.Trim( StringUtil.Str( (decimal)(AV48AuxCFENumeroFinal), 7, 0)));
               }
               AV39MsgAnulacao = AV49MsgCFEAnulados.tostring();
               new GeneXus.Programs.pnuc052(context ).execute(  AV37VariaveisGlobais.gxTpr_Usuariologado,  AV39MsgAnulacao,  AV97Pgmname,  AV9EmpCodigo) ;
            }
            // Clears the working values and the builder so that text does not carry over from one
            // range to the next.
            AV44AuxCFETipo = 0;
            AV45AuxCFESerie = "";
            AV47AuxCFENumeroInicial = 0;
            AV48AuxCFENumeroFinal = 0;
            AV39MsgAnulacao = "";
            AV49MsgCFEAnulados.setempty();
            AV98GXV4 = (int)(AV98GXV4+1);
         }
      }
   }

   /// <summary>
   /// Decides whether an annulment acknowledgement task is queued for the current CFE. When the
   /// acknowledgement status is 5 or 7, a row must be found by cursor 14; any other status queues
   /// it directly. If nothing is queued, error 915 is logged.
   /// </summary>
   protected void S151( )
   {
      returnInSub = false;
      AV52isEnviarAcuseAnulacao = false;
      if ( ( AV54CFEStatusAcuse == 5 ) || ( AV54CFEStatusAcuse == 7 ) )
      {
         /* Using cursor P00AH16 */
         pr_default.execute(14, new Object[] {AV9EmpCodigo, AV8CFETipo, AV12CFESerie, AV10CFENumero});
         // Only the first row matters; finding any row enables the acknowledgement.
         while ( (pr_default.getStatus(14) != 101) )
         {
            A28CFENumero = P00AH16_A28CFENumero[0];
            n28CFENumero = P00AH16_n28CFENumero[0];
            A27CFESerie = P00AH16_A27CFESerie[0];
            n27CFESerie = P00AH16_n27CFESerie[0];
            A26CFEtipo = P00AH16_A26CFEtipo[0];
            n26CFEtipo = P00AH16_n26CFEtipo[0];
            A847FilTipoTarefa = P00AH16_A847FilTipoTarefa[0];
            A1EmpCodigo = P00AH16_A1EmpCodigo[0];
            A846FilSequencial = P00AH16_A846FilSequencial[0];
            AV52isEnviarAcuseAnulacao = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(14);
      }
      else
      {
         AV52isEnviarAcuseAnulacao = true;
      }
      if ( AV52isEnviarAcuseAnulacao )
      {
         // Queues the task through pnuc076 with task type 4, passing the empty email and export
         // values set at the start of ExecutePrivate.
         new GeneXus.Programs.pnuc076(context ).execute(  AV9EmpCodigo,  "",  "",  AV10CFENumero,  AV12CFESerie,  AV8CFETipo,  4,  "",  0L,  0L,  0L,  AV55Empty_EmailEnvio,  AV56Empty_ArquivoExportacao,  AV57Empty_TipoExportacao) ;
      }
      else
      {
         AV13ErrorCode = 915;
         GXt_char2 = AV14ErrorDsc;
         new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0L, out  GXt_char2) ;
         AV14ErrorDsc = GXt_char2;
         S121( ) ;
         if (returnInSub) return;
      }
   }

   /// <summary>
   /// Commits all data-store work, then closes the cursors. Connections are closed only when this
   /// instance owns its context. Each exit path of ExecutePrivate calls this.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores("pcfe036", pr_default);
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   /// <summary>
   /// Allocates single-slot buffers that the cursors fill with one row at a time, and sets the
   /// defaults used when a lookup finds nothing, such as status 1 and a range limit of 5000.
   /// </summary>
   public override void initialize( )
   {
      AV17SDTAnulacionCFERetorno = new SdtSDTAnulacionCFERetorno(context);
      AV55Empty_EmailEnvio = "";
      AV56Empty_ArquivoExportacao = "";
      P00AH2_A1EmpCodigo = new long[1] ;
      P00AH2_A156EmpRuc = new string[] {""} ;
      P00AH2_A1285EmpSucStatus = new short[1] ;
      A156EmpRuc = "";
      AV29EmpSucStatus = 1;
      AV23EmpRuc = "";
      P00AH3_A1650ParQtdRangoAnular = new int[1] ;
      P00AH3_A224ParCodigo = new long[1] ;
      AV59ParQtdRangoAnular = 5000;
      AV14ErrorDsc = "";
      AV26Now = (DateTime)(DateTime.MinValue);
      AV16SDTAnulacionCFE_CFE = new SdtSDTAnulacionCFE_RangoCFE(context);
      AV12CFESerie = "";
      AV18SDTAnulacionCFERetorno_CFE = new SdtSDTAnulacionCFERetorno_RangoCFE(context);
      A152CAEDtaAutorizacao = (DateTime)(DateTime.MinValue);
      Gx_date = DateTime.MinValue;
      A149CAESerie = "";
      A469CAERuc = "";
      P00AH4_A30CAESeq = new long[1] ;
      P00AH4_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
      P00AH4_A151CAENroFim = new int[1] ;
      P00AH4_A150CAENroIni = new int[1] ;
      P00AH4_A149CAESerie = new string[] {""} ;
      P00AH4_A155CAETipoCFE = new short[1] ;
      P00AH4_A469CAERuc = new string[] {""} ;
      P00AH5_A30CAESeq = new long[1] ;
      P00AH5_A501EmpCAENroFim = new int[1] ;
      P00AH5_A500EmpCAENroIni = new int[1] ;
      P00AH5_A1382FsuEmpCodigo = new long[1] ;
      P00AH5_A523FxaCodigo = new long[1] ;
      P00AH5_n523FxaCodigo = new bool[] {false} ;
      AV80AuxCFEStatus = new GxSimpleCollection<short>();
      AV66SDT_CFE = new GXBaseCollection<SdtSDT_CFE_CFE>( context, "CFE", "");
      AV70SDT_CFE_ITEM = new SdtSDT_CFE_CFE(context);
      AV64dpCFESerie = "";
      GXt_objcol_SdtSDT_CFE_CFE3 = new GXBaseCollection<SdtSDT_CFE_CFE>( context, "CFE", "");
      AV71dpCFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
      AV72dpCFEEmpRuc = "";
      AV33CFEEmpRuc = "";
      AV83OrigemComprovante = "";
      P00AH6_A28CFENumero = new int[1] ;
      P00AH6_n28CFENumero = new bool[] {false} ;
      P00AH6_A27CFESerie = new string[] {""} ;
      P00AH6_n27CFESerie = new bool[] {false} ;
      P00AH6_A26CFEtipo = new short[1] ;
      P00AH6_n26CFEtipo = new bool[] {false} ;
      P00AH6_A1EmpCodigo = new long[1] ;
      P00AH6_A29CFEStatus = new short[1] ;
      P00AH6_A1443CFETpoAnulacao = new string[] {""} ;
      P00AH6_n1443CFETpoAnulacao = new bool[] {false} ;
      P00AH6_A480CFEProcessamento = new short[1] ;
      P00AH6_A998CFEWebSincronizar = new bool[] {false} ;
      P00AH6_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
      P00AH6_n1065CFEFchHorCambiado = new bool[] {false} ;
      P00AH6_A446CFEEmpRuc = new string[] {""} ;
      P00AH6_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
      P00AH6_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
      P00AH6_A447CFEEmpCodDGISucursal = new short[1] ;
      A27CFESerie = "";
      A1443CFETpoAnulacao = "";
      A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
      A446CFEEmpRuc = "";
      A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
      A32CFEDatEmiss = (DateTime)(DateTime.MinValue);
      P00AH6_n446CFEEmpRuc = new bool[] {false} ;
      AV76LimiteDateTime = (DateTime)(DateTime.MinValue);
      P00AH6_n32CFEDatEmiss = new bool[] {false} ;
      P00AH8_A523FxaCodigo = new long[1] ;
      P00AH8_n523FxaCodigo = new bool[] {false} ;
      P00AH8_A30CAESeq = new long[1] ;
      P00AH8_A500EmpCAENroIni = new int[1] ;
      P00AH8_A501EmpCAENroFim = new int[1] ;
      P00AH8_A904EmpCAEProxNumUtilizar = new int[1] ;
      AV30EmpCAEProxNumUtilizar = 0;
      A1927CFEDatInclusao = (DateTime)(DateTime.MinValue);
      GXt_dtime1 = (DateTime)(DateTime.MinValue);
      A1108CFEMndEncriptar = "";
      A1504CFESecretoProfesional = "";
      Gx_emsg = "";
      P00AH11_A30CAESeq = new long[1] ;
      P00AH11_A149CAESerie = new string[] {""} ;
      P00AH11_A155CAETipoCFE = new short[1] ;
      P00AH11_A469CAERuc = new string[] {""} ;
      P00AH11_A1387CAEQtdNroDisponiveis = new int[1] ;
      P00AH11_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
      P00AH12_A523FxaCodigo = new long[1] ;
      P00AH12_n523FxaCodigo = new bool[] {false} ;
      P00AH12_A30CAESeq = new long[1] ;
      P00AH12_A501EmpCAENroFim = new int[1] ;
      P00AH12_A500EmpCAENroIni = new int[1] ;
      P00AH12_A1382FsuEmpCodigo = new long[1] ;
      P00AH12_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
      P00AH12_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
      AV97Pgmname = "";
      AV37VariaveisGlobais = new SdtVariaveisGlobais(context);
      GXt_SdtVariaveisGlobais8 = new SdtVariaveisGlobais(context);
      AV49MsgCFEAnulados = new SdtGxStrBuilder(context);
      AV51RangoCFEAnulado = new SdtSDTAnulacionCFERetorno_RangoCFE(context);
      AV45AuxCFESerie = "";
      AV39MsgAnulacao = "";
      P00AH16_A28CFENumero = new int[1] ;
      P00AH16_n28CFENumero = new bool[] {false} ;
      P00AH16_A27CFESerie = new string[] {""} ;
      P00AH16_n27CFESerie = new bool[] {false} ;
      P00AH16_A26CFEtipo = new short[1] ;
      P00AH16_n26CFEtipo = new bool[] {false} ;
      P00AH16_A847FilTipoTarefa = new short[1] ;
      P00AH16_A1EmpCodigo = new long[1] ;
      P00AH16_A846FilSequencial = new long[1] ;
      GXt_char2 = "";
      // Binds the buffers to cursor numbers in order, so entry n here receives the columns read by
      // pr_default.execute(n). Statements that only write get an empty entry.
      pr_default = new DataStoreProvider(context, new pcfe036__default(),
         new Object[][] {
             new Object[] {
            P00AH2_A1EmpCodigo, P00AH2_A156EmpRuc, P00AH2_A1285EmpSucStatus
            }
            , new Object[] {
            P00AH3_A1650ParQtdRangoAnular, P00AH3_A224ParCodigo
            }
            , new Object[] {
            P00AH4_A30CAESeq, P00AH4_A152CAEDtaAutorizacao, P00AH4_A151CAENroFim, P00AH4_A150CAENroIni, P00AH4_A149CAESerie, P00AH4_A155CAETipoCFE, P00AH4_A469CAERuc
            }
            , new Object[] {
            P00AH5_A30CAESeq, P00AH5_A501EmpCAENroFim, P00AH5_A500EmpCAENroIni, P00AH5_A1382FsuEmpCodigo, P00AH5_A523FxaCodigo, P00AH5_n523FxaCodigo
            }
            , new Object[] {
            P00AH6_A28CFENumero, P00AH6_A27CFESerie, P00AH6_A26CFEtipo, P00AH6_A1EmpCodigo, P00AH6_A29CFEStatus, P00AH6_A1443CFETpoAnulacao, P00AH6_n1443CFETpoAnulacao, P00AH6_A480CFEProcessamento, P00AH6_A998CFEWebSincronizar, P00AH6_A1065CFEFchHorCambiado,
            P00AH6_n1065CFEFchHorCambiado, P00AH6_A446CFEEmpRuc, P00AH6_A448CFEDatAssinatura, P00AH6_A32CFEDatEmiss, P00AH6_A447CFEEmpCodDGISucursal
            }
            , new Object[] {
            }
            , new Object[] {
            P00AH8_A523FxaCodigo, P00AH8_n523FxaCodigo, P00AH8_A30CAESeq, P00AH8_A500EmpCAENroIni, P00AH8_A501EmpCAENroFim, P00AH8_A904EmpCAEProxNumUtilizar
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00AH11_A30CAESeq, P00AH11_A149CAESerie, P00AH11_A155CAETipoCFE, P00AH11_A469CAERuc, P00AH11_A1387CAEQtdNroDisponiveis, P00AH11_n1387CAEQtdNroDisponiveis
            }
            , new Object[] {
            P00AH12_A523FxaCodigo, P00AH12_n523FxaCodigo, P00AH12_A30CAESeq, P00AH12_A501EmpCAENroFim, P00AH12_A500EmpCAENroIni, P00AH12_A1382FsuEmpCodigo, P00AH12_A1388EmpCAEQtdNroDisponiveis, P00AH12_n1388EmpCAEQtdNroDisponiveis
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00AH16_A28CFENumero, P00AH16_n28CFENumero, P00AH16_A27CFESerie, P00AH16_n27CFESerie, P00AH16_A26CFEtipo, P00AH16_n26CFEtipo, P00AH16_A847FilTipoTarefa, P00AH16_A1EmpCodigo, P00AH16_A846FilSequencial
            }
         }
      );
      // The program name passed to the loggers and to pnuc052.
      AV97Pgmname = "PCFE036";
      // Today's date, used as a parameter of the CAE lookup in cursor 2.
      Gx_date = DateTimeUtil.Today( context);
      AV97Pgmname = "PCFE036";
      Gx_date = DateTimeUtil.Today( context);
   }

   private short AV57Empty_TipoExportacao ;
   /// <summary>
   /// Log type passed to S121: 1 by default and 3 for success entries.
   /// </summary>
   private short AV19TipoLog ;
   private short A1285EmpSucStatus ;
   private short OV29EmpSucStatus ;
   private short AV29EmpSucStatus ;
   /// <summary>
   /// Current error code. It is reset for each range, and 0 means that no problem was found.
   /// </summary>
   private short AV13ErrorCode ;
   private short AV8CFETipo ;
   private int AV58auxTamRango ;
   private short AV87GXLvl113 ;
   private short A155CAETipoCFE ;
   private short AV89GXLvl122 ;
   private short AV62dpCFETipo ;
   private short AV65dpCFEStatus ;
   private short AV73dpCFEEmpCodDGISucursal ;
   private short AV74dpCFEStatusAcuse ;
   private short AV75dpCFEOrigem ;
   private short AV31Year ;
   private short AV32Month ;
   private short AV34CFEEmpCodDGISucursal ;
   private short A26CFEtipo ;
   private short A29CFEStatus ;
   private short A480CFEProcessamento ;
   private short A447CFEEmpCodDGISucursal ;
   private short AV77Dias ;
   private short AV24EmpCodDGISucursal ;
   private short AV54CFEStatusAcuse ;
   private short GXt_int6 ;
   private short A866CFEImpFormato ;
   private short A976CFEEmlArchivos ;
   private short A1082CFETpoOperacion ;
   private short AV44AuxCFETipo ;
   private short A847FilTipoTarefa ;
   private int A1650ParQtdRangoAnular ;
   private int OV59ParQtdRangoAnular ;
   /// <summary>
   /// Maximum number of CFEs in one range. It starts at 5000 and is replaced by the parameter row
   /// when one is read.
   /// </summary>
   private int AV59ParQtdRangoAnular ;
   private int AV86GXV1 ;
   private int AV10CFENumero ;
   private int AV16SDTAnulacionCFE_CFE_gxTpr_Cfenumeroinicial ;
   private int AV16SDTAnulacionCFE_CFE_gxTpr_Cfenumerofinal ;
   private int A150CAENroIni ;
   private int A151CAENroFim ;
   private int A501EmpCAENroFim ;
   private int A500EmpCAENroIni ;
   private int AV90GXV2 ;
   /// <summary>
   /// Next number to annul while walking a range. After the final step-back it holds the last
   /// number processed.
   /// </summary>
   private int AV11CFENumeroAnular ;
   private int AV91GXV3 ;
   private int AV63dpCFENumero ;
   private int A28CFENumero ;
   private int A904EmpCAEProxNumUtilizar ;
   private int OV30EmpCAEProxNumUtilizar ;
   private int AV30EmpCAEProxNumUtilizar ;
   private int GXt_int7 ;
   private int GX_INS142 ;
   private int A1387CAEQtdNroDisponiveis ;
   private int A1388EmpCAEQtdNroDisponiveis ;
   private int AV98GXV4 ;
   private int AV47AuxCFENumeroInicial ;
   private long AV48AuxCFENumeroFinal ;
   private long AV9EmpCodigo ;
   private long A1EmpCodigo ;
   private long A224ParCodigo ;
   /// <summary>
   /// CAE sequence from the request, replaced by the one found in the CAE check and then used by
   /// S111 and cursor 6.
   /// </summary>
   private long AV22CAESeq ;
   private long A30CAESeq ;
   private long A1382FsuEmpCodigo ;
   private long A523FxaCodigo ;
   /// <summary>
   /// Company range code found in the CAE check. It is zero when no range was found.
   /// </summary>
   private long AV25FxaCodigo ;
   private long A986CFENSU ;
   private long GXt_int5 ;
   private long A1327CFEEnvIntentos ;
   private long A846FilSequencial ;
   private decimal A1189CFETotMntCreditoFiscal ;
   private string A156EmpRuc ;
   private string AV23EmpRuc ;
   private string A469CAERuc ;
   private string AV72dpCFEEmpRuc ;
   private string AV33CFEEmpRuc ;
   private string A446CFEEmpRuc ;
   private string Gx_emsg ;
   private string AV97Pgmname ;
   private string GXt_char2 ;
   /// <summary>
   /// Single timestamp shared by all writes in one run.
   /// </summary>
   private DateTime AV26Now ;
   private DateTime AV71dpCFEDatHorAssinatura ;
   private DateTime A1065CFEFchHorCambiado ;
   private DateTime AV76LimiteDateTime ;
   private DateTime A1927CFEDatInclusao ;
   private DateTime GXt_dtime1 ;
   private DateTime A152CAEDtaAutorizacao ;
   private DateTime Gx_date ;
   private DateTime A448CFEDatAssinatura ;
   private DateTime A32CFEDatEmiss ;
   /// <summary>
   /// Set when any range is fully annulled; together with AV20isFalha it decides the header code.
   /// </summary>
   private bool AV21isSucesso ;
   private bool AV20isFalha ;
   /// <summary>
   /// Cleared at the start of each subroutine. Callers check it after each call and stop when it is
   /// set.
   /// </summary>
   private bool returnInSub ;
   private bool n523FxaCodigo ;
   private bool n28CFENumero ;
   private bool n27CFESerie ;
   private bool n26CFEtipo ;
   private bool n1443CFETpoAnulacao ;
   private bool A998CFEWebSincronizar ;
   private bool n1065CFEFchHorCambiado ;
   private bool GXt_boolean4 ;
   private bool AV78isDatInvalida ;
   private bool AV82isError ;
   private bool n986CFENSU ;
   private bool n866CFEImpFormato ;
   private bool n976CFEEmlArchivos ;
   private bool n1108CFEMndEncriptar ;
   private bool n1189CFETotMntCreditoFiscal ;
   private bool n1327CFEEnvIntentos ;
   private bool n1504CFESecretoProfesional ;
   private bool n1387CAEQtdNroDisponiveis ;
   private bool n1388EmpCAEQtdNroDisponiveis ;
   private bool n581CBDCFEStatus ;
   private bool AV52isEnviarAcuseAnulacao ;
   private string AV55Empty_EmailEnvio ;
   private string AV56Empty_ArquivoExportacao ;
   private string AV14ErrorDsc ;
   private string AV12CFESerie ;
   private string A149CAESerie ;
   private string AV64dpCFESerie ;
   private string AV83OrigemComprovante ;
   private string A27CFESerie ;
   private string A1443CFETpoAnulacao ;
   private string A1108CFEMndEncriptar ;
   private string A1504CFESecretoProfesional ;
   private string AV45AuxCFESerie ;
   private string AV39MsgAnulacao ;
   private IGxDataStore dsDefault ;
   private SdtSDTAnulacionCFE AV15SDTAnulacionCFE ;
   private SdtSDTAnulacionCFERetorno AV17SDTAnulacionCFERetorno ;
   /// <summary>
   /// Data store provider. Its cursor numbers index into the buffer table built in initialize.
   /// </summary>
   private IDataStoreProvider pr_default ;
   private long[] P00AH2_A1EmpCodigo ;
   private string[] P00AH2_A156EmpRuc ;
   private short[] P00AH2_A1285EmpSucStatus ;
   private int[] P00AH3_A1650ParQtdRangoAnular ;
   private long[] P00AH3_A224ParCodigo ;
   private SdtSDTAnulacionCFE_RangoCFE AV16SDTAnulacionCFE_CFE ;
   /// <summary>
   /// Result item for the range being processed. It is replaced with a new item after each range is
   /// appended to the response.
   /// </summary>
   private SdtSDTAnulacionCFERetorno_RangoCFE AV18SDTAnulacionCFERetorno_CFE ;
   private long[] P00AH4_A30CAESeq ;
   private DateTime[] P00AH4_A152CAEDtaAutorizacao ;
   private int[] P00AH4_A151CAENroFim ;
   private int[] P00AH4_A150CAENroIni ;
   private string[] P00AH4_A149CAESerie ;
   private short[] P00AH4_A155CAETipoCFE ;
   private string[] P00AH4_A469CAERuc ;
   private long[] P00AH5_A30CAESeq ;
   private int[] P00AH5_A501EmpCAENroFim ;
   private int[] P00AH5_A500EmpCAENroIni ;
   private long[] P00AH5_A1382FsuEmpCodigo ;
   private long[] P00AH5_A523FxaCodigo ;
   private bool[] P00AH5_n523FxaCodigo ;
   private GxSimpleCollection<short> AV80AuxCFEStatus ;
   private GXBaseCollection<SdtSDT_CFE_CFE> AV66SDT_CFE ;
   private SdtSDT_CFE_CFE AV70SDT_CFE_ITEM ;
   private GXBaseCollection<SdtSDT_CFE_CFE> GXt_objcol_SdtSDT_CFE_CFE3 ;
   private int[] P00AH6_A28CFENumero ;
   private bool[] P00AH6_n28CFENumero ;
   private string[] P00AH6_A27CFESerie ;
   private bool[] P00AH6_n27CFESerie ;
   private short[] P00AH6_A26CFEtipo ;
   private bool[] P00AH6_n26CFEtipo ;
   private long[] P00AH6_A1EmpCodigo ;
   private short[] P00AH6_A29CFEStatus ;
   private string[] P00AH6_A1443CFETpoAnulacao ;
   private bool[] P00AH6_n1443CFETpoAnulacao ;
   private short[] P00AH6_A480CFEProcessamento ;
   private bool[] P00AH6_A998CFEWebSincronizar ;
   private DateTime[] P00AH6_A1065CFEFchHorCambiado ;
   private bool[] P00AH6_n1065CFEFchHorCambiado ;
   private string[] P00AH6_A446CFEEmpRuc ;
   private DateTime[] P00AH6_A448CFEDatAssinatura ;
   private DateTime[] P00AH6_A32CFEDatEmiss ;
   private short[] P00AH6_A447CFEEmpCodDGISucursal ;
   private bool[] P00AH6_n446CFEEmpRuc ;
   private bool[] P00AH6_n32CFEDatEmiss ;
   private long[] P00AH8_A523FxaCodigo ;
   private bool[] P00AH8_n523FxaCodigo ;
   private long[] P00AH8_A30CAESeq ;
   private int[] P00AH8_A500EmpCAENroIni ;
   private int[] P00AH8_A501EmpCAENroFim ;
   private int[] P00AH8_A904EmpCAEProxNumUtilizar ;
   private long[] P00AH11_A30CAESeq ;
   private string[] P00AH11_A149CAESerie ;
   private short[] P00AH11_A155CAETipoCFE ;
   private string[] P00AH11_A469CAERuc ;
   private int[] P00AH11_A1387CAEQtdNroDisponiveis ;
   private bool[] P00AH11_n1387CAEQtdNroDisponiveis ;
   private long[] P00AH12_A523FxaCodigo ;
   private bool[] P00AH12_n523FxaCodigo ;
   private long[] P00AH12_A30CAESeq ;
   private int[] P00AH12_A501EmpCAENroFim ;
   private int[] P00AH12_A500EmpCAENroIni ;
   private long[] P00AH12_A1382FsuEmpCodigo ;
   private int[] P00AH12_A1388EmpCAEQtdNroDisponiveis ;
   private bool[] P00AH12_n1388EmpCAEQtdNroDisponiveis ;
   private SdtVariaveisGlobais AV37VariaveisGlobais ;
   private SdtVariaveisGlobais GXt_SdtVariaveisGlobais8 ;
   private SdtGxStrBuilder AV49MsgCFEAnulados ;
   private SdtSDTAnulacionCFERetorno_RangoCFE AV51RangoCFEAnulado ;
   private int[] P00AH16_A28CFENumero ;
   private bool[] P00AH16_n28CFENumero ;
   private string[] P00AH16_A27CFESerie ;
   private bool[] P00AH16_n27CFESerie ;
   private short[] P00AH16_A26CFEtipo ;
   private bool[] P00AH16_n26CFEtipo ;
   private short[] P00AH16_A847FilTipoTarefa ;
   private long[] P00AH16_A1EmpCodigo ;
   private long[] P00AH16_A846FilSequencial ;
   private SdtSDTAnulacionCFERetorno aP1_SDTAnulacionCFERetorno ;
}

}
