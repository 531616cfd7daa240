/*
 * Validates an SdtSDTRegistroCAE request and, if it passes, hands the range to pcae008 to obtain a
 * CAESeq and to pcae007 to link it, then returns an SdtSDTRegistroCAERetorno. executePrivate first
 * reads the requesting company's RUC and runs the checks in S111, which records each failure
 * through S121 in the response Erros list. It then branches on Caevinculacion: 1 links the
 * requesting company, 2 links every row fetched for the same RUC, and 3 builds and checks
 * sub-ranges per Caerangosucursales entry through S141 and S151 before linking each one. Error
 * state is shared through the fields AV18isOcorreuErro, AV13ErrorCode and AV14ErrorDsc, and any
 * failure ends with header code 726. On success the stored sub-ranges are read back by CAESeq to
 * fill the response.
 */
using GeneXus;
    using System;
namespace GeneXus.Programs {
    using System;
    using System.Threading;
    using System.Xml.Serialization;
    using GeneXus.Application;
    using GeneXus.Data;
    using GeneXus.Data.NTier;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    /// <summary>
    /// All request, response and scratch values live in instance fields that are filled during one
    /// run, so one instance serves one call at a time; executeSubmit creates a fresh instance for
    /// its background run.
    /// </summary>
    public class pnuc211 : GXProcedure {
        /// <summary>
        /// Standalone constructor: creates its own context, loads the data stores and marks the
        /// instance as main, so cleanup closes the connections it opened.
        /// </summary>
        public  pnuc211( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores(context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank");
        }

        /// <summary>
        /// Nested constructor: reuses the caller's context, and IsMain false makes cleanup leave
        /// the caller's connections open.
        /// </summary>
        public  pnuc211( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        public void release( )
        {
        }

        /// <summary>
        /// Synchronous entry: stores the request, creates a response, allocates buffers through
        /// initialize, runs executePrivate and hands back the response field. executePrivate
        /// replaces the response object as its first step, so the out value is the object it
        /// filled.
        /// </summary>
        public void execute( SdtSDTRegistroCAE aP0_SDTRegistroCAE ,
                             out SdtSDTRegistroCAERetorno aP1_SDTRegistroCAERetorno )
        {
            this.AV9SDTRegistroCAE = aP0_SDTRegistroCAE;
            this.AV8SDTRegistroCAERetorno = new SdtSDTRegistroCAERetorno(context) ;
            initialize();
            executePrivate();
            aP1_SDTRegistroCAERetorno=this.AV8SDTRegistroCAERetorno;
        }

        /// <summary>
        /// Follows the same sequence as execute, but returns the response instead of using an out
        /// parameter.
        /// </summary>
        public SdtSDTRegistroCAERetorno executeUdp( SdtSDTRegistroCAE aP0_SDTRegistroCAE )
        {
            this.AV9SDTRegistroCAE = aP0_SDTRegistroCAE;
            this.AV8SDTRegistroCAERetorno = new SdtSDTRegistroCAERetorno(context) ;
            initialize();
            executePrivate();
            aP1_SDTRegistroCAERetorno=this.AV8SDTRegistroCAERetorno;
            return AV8SDTRegistroCAERetorno ;
        }

        /// <summary>
        /// Runs the work on a thread pool thread using a separate instance that takes the submit
        /// configuration of this context. The method returns without waiting, and the out value is
        /// read from this instance's own field.
        /// </summary>
        public void executeSubmit( SdtSDTRegistroCAE aP0_SDTRegistroCAE ,
                                   out SdtSDTRegistroCAERetorno aP1_SDTRegistroCAERetorno )
        {
            pnuc211 objpnuc211;
            objpnuc211 = new pnuc211();
            objpnuc211.AV9SDTRegistroCAE = aP0_SDTRegistroCAE;
            objpnuc211.AV8SDTRegistroCAERetorno = new SdtSDTRegistroCAERetorno(context) ;
            objpnuc211.context.SetSubmitInitialConfig(context);
            objpnuc211.initialize();
            ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc211);
            aP1_SDTRegistroCAERetorno=this.AV8SDTRegistroCAERetorno;
        }

        /// <summary>
        /// Thread pool callback; the state object is the queued pnuc211 instance. Any exception is
        /// written to the event log and then rethrown.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((pnuc211)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
                throw;
            }
        }

        void executePrivate( )
        {
            // Resets the response and the sequence so a run starts from empty; AV12CAESeq stays 0
            // until pcae008 returns one.
            AV8SDTRegistroCAERetorno = new SdtSDTRegistroCAERetorno(context);
            AV12CAESeq = 0;
            /* Using cursor P00MB2 */
            pr_default.execute(0, new Object[] {AV9SDTRegistroCAE.gxTpr_Encabezado.gxTpr_Empcodigo});
            // Only the first row is used. If no company matches Empcodigo, AV11EmpRuc keeps the
            // empty value from initialize, so the RUC match in S111 fails for any non-empty RUC.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00MB2_A1EmpCodigo[0];
               A156EmpRuc = P00MB2_A156EmpRuc[0];
               AV11EmpRuc = A156EmpRuc;
               break;
            }
            pr_default.close(0);
            // The header echoes the requested company code on every outcome, because this runs
            // before any early return.
            AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV9SDTRegistroCAE.gxTpr_Encabezado.gxTpr_Empcodigo;
            // Sets Caepadrao to "N" unless it is exactly "S"; for example a blank or "X" becomes
            // "N", so later tests only see two values.
            if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caepadrao, "S") != 0 )
            {
               AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caepadrao = "N";
            }
            // Same handling for Caerangoauto. S131 tests it against "N", so a blank value still
            // triggers the per-entry number checks there.
            if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") != 0 )
            {
               AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto = "N";
            }
            // S111 continues past a failed check unless returnInSub is set, so the caller receives
            // an Erros item for each failed check rather than only the first.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Any validation failure ends the call here with header code 726, and nothing is
            // created. The header description is the text pcfe025 returns for that code.
            if ( AV18isOcorreuErro )
            {
               AV13ErrorCode = 726;
               AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV13ErrorCode;
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
               AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
               cleanup();
               return  ;
            }
            // Copies the request fields into the SdtSDTCAE record that pcae008 receives. S151 also
            // uses its Dnro_nroini and Hnro_nrofim as the outer bounds for the sub-ranges.
            AV10SDTCAE.gxTpr_Ruce = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut;
            AV10SDTCAE.gxTpr_Tcfe_tipocfe = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo;
            AV10SDTCAE.gxTpr_Serie_serie = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeserie;
            AV10SDTCAE.gxTpr_Dnro_nroini = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini;
            AV10SDTCAE.gxTpr_Hnro_nrofim = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin;
            AV10SDTCAE.gxTpr_Na_caeid = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroautorizacion;
            AV10SDTCAE.gxTpr_Fa_dtaautorizacao = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchautorizacion;
            AV10SDTCAE.gxTpr_Fvd_dtavencimento = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento;
            AV10SDTCAE.gxTpr_Caepadrao = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caepadrao;
            AV10SDTCAE.gxTpr_Caeespecial = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial;
            AV10SDTCAE.gxTpr_Caetipocaeespecial = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial;
            AV10SDTCAE.gxTpr_Causalcaeesp = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal;
            // Reached only after S111 passed. Automatic split with emission type 0 is rejected
            // with 797, and the field name is placed into the message's placeholder; this error
            // goes to the header only, not to Erros.
            if ( ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 ) && ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoautotpoemissao == 0 ) )
            {
               AV13ErrorCode = 797;
               AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV13ErrorCode;
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
               AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
               AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = StringUtil.Format( AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc, "CAERangoAutoTpoEmissao", "", "", "", "", "", "", "", "");
               cleanup();
               return  ;
            }
            // Caevinculacion 1: a single link for the requesting company.
            if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == 1 )
            {
               AV13ErrorCode = 0;
               AV14ErrorDsc = "";
               // The emission type comes from Caerangoautotpoemissao when automatic split is on,
               // and otherwise from the first Caerangosucursales entry only, because the loop
               // breaks after one item. With no entries AV56EmpCAETpoEmissao keeps its value, 0
               // after initialize, and fails the next check.
               if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 )
               {
                  AV56EmpCAETpoEmissao = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoautotpoemissao;
               }
               else
               {
                  AV61GXV1 = 1;
                  while ( AV61GXV1 <= AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
                  {
                     AV57CAERangoSucursales = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV61GXV1));
                     AV56EmpCAETpoEmissao = AV57CAERangoSucursales.gxTpr_Caetpoemissao;
                     break;
                  }
               }
               // Because && binds tighter than ||, this accepts only 1, 2, 3 or 4; for example 0
               // or 5 gives error 951.
               if ( (AV56EmpCAETpoEmissao==0) || ( AV56EmpCAETpoEmissao != 1 ) && ( AV56EmpCAETpoEmissao != 2 ) && ( AV56EmpCAETpoEmissao != 3 ) && ( AV56EmpCAETpoEmissao != 4 ) )
               {
                  AV13ErrorCode = 951;
                  GXt_char1 = AV14ErrorDsc;
                  new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                  AV14ErrorDsc = GXt_char1;
                  AV18isOcorreuErro = true;
               }
               // AV14ErrorDsc was cleared above, so it is non-empty only when the 951 text was
               // set; the error is then recorded and nothing is created.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14ErrorDsc)) )
               {
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  GXt_int2 = AV12CAESeq;
                  // pcae008 receives the filled SdtSDTCAE and returns a CAESeq; 0 is treated as a
                  // failure and reported as 727 below.
                  new pcae008(context ).execute(  AV10SDTCAE, out  GXt_int2) ;
                  AV12CAESeq = GXt_int2;
                  if ( AV12CAESeq != 0 )
                  {
                     // pcae007 receives the range bounds by reference, and the values it hands
                     // back are written into AV10SDTCAE. Its error code and description arrive
                     // directly in AV13ErrorCode and AV14ErrorDsc, and a non-zero code is recorded
                     // through S121.
                     GXt_int3 = AV10SDTCAE.gxTpr_Dnro_nroini;
                     GXt_int4 = AV10SDTCAE.gxTpr_Hnro_nrofim;
                     GXt_char1 = "";
                     GXt_int2 = 0;
                     new pcae007(context ).execute(  AV12CAESeq,  AV9SDTRegistroCAE.gxTpr_Encabezado.gxTpr_Empcodigo, ref  GXt_int3, ref  GXt_int4, ref  GXt_char1, ref  AV56EmpCAETpoEmissao, true, out  GXt_int2, out  AV13ErrorCode, out  AV14ErrorDsc) ;
                     AV10SDTCAE.gxTpr_Dnro_nroini = GXt_int3;
                     AV10SDTCAE.gxTpr_Hnro_nrofim = GXt_int4;
                     if ( AV13ErrorCode != 0 )
                     {
                        AV18isOcorreuErro = true;
                        /* Execute user subroutine: S121 */
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
                  else
                  {
                     // No CAESeq was obtained: the failure is marked with 727, so the final check
                     // sets header 726.
                     AV18isOcorreuErro = true;
                     AV13ErrorCode = 727;
                     GXt_char1 = AV14ErrorDsc;
                     new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                     AV14ErrorDsc = GXt_char1;
                     /* Execute user subroutine: S121 */
                     S121 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
            }
            else if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == 2 )
            {
               // Caevinculacion 2: the same emission type check as case 1, then one link for each
               // row that cursor P00MB3 returns for the company RUC.
               AV13ErrorCode = 0;
               AV14ErrorDsc = "";
               if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 )
               {
                  AV56EmpCAETpoEmissao = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoautotpoemissao;
               }
               else
               {
                  AV62GXV2 = 1;
                  while ( AV62GXV2 <= AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
                  {
                     AV57CAERangoSucursales = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV62GXV2));
                     AV56EmpCAETpoEmissao = AV57CAERangoSucursales.gxTpr_Caetpoemissao;
                     break;
                  }
               }
               if ( (AV56EmpCAETpoEmissao==0) || ( AV56EmpCAETpoEmissao != 1 ) && ( AV56EmpCAETpoEmissao != 2 ) && ( AV56EmpCAETpoEmissao != 3 ) && ( AV56EmpCAETpoEmissao != 4 ) )
               {
                  AV13ErrorCode = 951;
                  GXt_char1 = AV14ErrorDsc;
                  new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                  AV14ErrorDsc = GXt_char1;
                  AV18isOcorreuErro = true;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14ErrorDsc)) )
               {
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  GXt_int2 = AV12CAESeq;
                  new pcae008(context ).execute(  AV10SDTCAE, out  GXt_int2) ;
                  AV12CAESeq = GXt_int2;
                  if ( AV12CAESeq != 0 )
                  {
                     /* Using cursor P00MB3 */
                     pr_default.execute(1, new Object[] {AV11EmpRuc});
                     // Each row gets its own pcae007 call with zero bounds, an empty alias and
                     // false; the values returned through the ref temporaries are discarded. An
                     // error on one row is recorded and the loop moves on to the next row.
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A156EmpRuc = P00MB3_A156EmpRuc[0];
                        A1EmpCodigo = P00MB3_A1EmpCodigo[0];
                        GXt_int4 = 0;
                        GXt_int3 = 0;
                        GXt_char1 = "";
                        GXt_int2 = 0;
                        new pcae007(context ).execute(  AV12CAESeq,  A1EmpCodigo, ref  GXt_int4, ref  GXt_int3, ref  GXt_char1, ref  AV56EmpCAETpoEmissao, false, out  GXt_int2, out  AV13ErrorCode, out  AV14ErrorDsc) ;
                        if ( AV13ErrorCode != 0 )
                        {
                           AV18isOcorreuErro = true;
                           /* Execute user subroutine: S121 */
                           S121 ();
                           if ( returnInSub )
                           {
                              // The cursor is closed before the early exit, so it is not left
                              // open.
                              pr_default.close(1);
                              cleanup();
                              if (true) return;
                           }
                        }
                        pr_default.readNext(1);
                     }
                     pr_default.close(1);
                  }
                  else
                  {
                     AV18isOcorreuErro = true;
                     AV13ErrorCode = 727;
                     GXt_char1 = AV14ErrorDsc;
                     new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                     AV14ErrorDsc = GXt_char1;
                     /* Execute user subroutine: S121 */
                     S121 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
            }
            else if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == 3 )
            {
               // Caevinculacion 3: one sub-range per Caerangosucursales entry, all tied to a
               // single CAESeq.
               AV13ErrorCode = 0;
               AV14ErrorDsc = "";
               AV29AuxFxaCodigo = 0;
               // AV41AuxSDTRegistroCAE refers to the same request object, not a copy. The bounds
               // S141 writes into its entries are the ones S151 reads, and the caller's request is
               // changed as well.
               AV41AuxSDTRegistroCAE = AV9SDTRegistroCAE;
               // With automatic split S141 overwrites each entry's Caesucnroini and Caesucnrofin;
               // otherwise the caller's values, already checked by S131, are used.
               if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 )
               {
                  /* Execute user subroutine: S141 */
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               /* Execute user subroutine: S151 */
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // S151 fills AV27SDTFaixasCollection and checks containment and overlap.
               // AV33isFaixasValidas holds the outcome for the last sub-range S151 processed, and
               // earlier failures stay in AV18isOcorreuErro, which is tested before anything is
               // created.
               if ( AV33isFaixasValidas )
               {
                  AV64GXV3 = 1;
                  // Stops at the first item whose emission type is outside 1 to 4 and reports 951.
                  while ( AV64GXV3 <= AV27SDTFaixasCollection.Count )
                  {
                     AV28SDTFaixas = ((SdtSDTFaixas)AV27SDTFaixasCollection.Item(AV64GXV3));
                     if ( ( AV28SDTFaixas.gxTpr_Empcaetpoemissao == 0 ) || ( AV28SDTFaixas.gxTpr_Empcaetpoemissao != 1 ) && ( AV28SDTFaixas.gxTpr_Empcaetpoemissao != 2 ) && ( AV28SDTFaixas.gxTpr_Empcaetpoemissao != 3 ) && ( AV28SDTFaixas.gxTpr_Empcaetpoemissao != 4 ) )
                     {
                        AV13ErrorCode = 951;
                        GXt_char1 = AV14ErrorDsc;
                        new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                        AV14ErrorDsc = GXt_char1;
                        AV18isOcorreuErro = true;
                        if (true) break;
                     }
                     AV64GXV3 = (int)(AV64GXV3+1);
                  }
                  if ( ! AV18isOcorreuErro )
                  {
                     // pcae008 is called once for the whole range; pcae007 then runs once per
                     // sub-range with that CAESeq.
                     GXt_int2 = AV12CAESeq;
                     new pcae008(context ).execute(  AV10SDTCAE, out  GXt_int2) ;
                     AV12CAESeq = GXt_int2;
                     if ( AV12CAESeq != 0 )
                     {
                        AV65GXV4 = 1;
                        while ( AV65GXV4 <= AV27SDTFaixasCollection.Count )
                        {
                           AV28SDTFaixas = ((SdtSDTFaixas)AV27SDTFaixasCollection.Item(AV65GXV4));
                           // The sub-range's bounds, alias and emission type go in by reference,
                           // and whatever pcae007 returns is written back into the SdtSDTFaixas
                           // item. An error on one item is recorded and the loop continues with
                           // the next.
                           GXt_int4 = AV28SDTFaixas.gxTpr_Empcaenroini;
                           GXt_int3 = AV28SDTFaixas.gxTpr_Empcaenrofim;
                           GXt_char1 = AV28SDTFaixas.gxTpr_Fxaapelido;
                           GXt_int5 = AV28SDTFaixas.gxTpr_Empcaetpoemissao;
                           GXt_int2 = 0;
                           new pcae007(context ).execute(  AV12CAESeq,  AV28SDTFaixas.gxTpr_Empcodigo, ref  GXt_int4, ref  GXt_int3, ref  GXt_char1, ref  GXt_int5, false, out  GXt_int2, out  AV13ErrorCode, out  AV14ErrorDsc) ;
                           AV28SDTFaixas.gxTpr_Empcaenroini = GXt_int4;
                           AV28SDTFaixas.gxTpr_Empcaenrofim = GXt_int3;
                           AV28SDTFaixas.gxTpr_Fxaapelido = GXt_char1;
                           AV28SDTFaixas.gxTpr_Empcaetpoemissao = GXt_int5;
                           if ( AV13ErrorCode != 0 )
                           {
                              AV18isOcorreuErro = true;
                              /* Execute user subroutine: S121 */
                              S121 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 if (true) return;
                              }
                           }
                           AV65GXV4 = (int)(AV65GXV4+1);
                        }
                     }
                     else
                     {
                        // No CAESeq: reported as 727, as in the other branches.
                        AV18isOcorreuErro = true;
                        AV13ErrorCode = 727;
                        GXt_char1 = AV14ErrorDsc;
                        new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                        AV14ErrorDsc = GXt_char1;
                        /* Execute user subroutine: S121 */
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
               }
               else
               {
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            // No branch above runs for other Caevinculacion values. A failure in any branch ends
            // with header code 726, and the response then carries no CAE data beyond the Erros
            // list.
            if ( AV18isOcorreuErro )
            {
               AV13ErrorCode = 726;
               AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV13ErrorCode;
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
               AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
            }
            else
            {
               /* Using cursor P00MB4 */
               pr_default.execute(2, new Object[] {AV12CAESeq});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A523FxaCodigo = P00MB4_A523FxaCodigo[0];
                  A30CAESeq = P00MB4_A30CAESeq[0];
                  A1382FsuEmpCodigo = P00MB4_A1382FsuEmpCodigo[0];
                  A500EmpCAENroIni = P00MB4_A500EmpCAENroIni[0];
                  A501EmpCAENroFim = P00MB4_A501EmpCAENroFim[0];
                  A525FxaApelido = P00MB4_A525FxaApelido[0];
                  A1560EmpCAETpoEmissao = P00MB4_A1560EmpCAETpoEmissao[0];
                  n1560EmpCAETpoEmissao = P00MB4_n1560EmpCAETpoEmissao[0];
                  A500EmpCAENroIni = P00MB4_A500EmpCAENroIni[0];
                  A501EmpCAENroFim = P00MB4_A501EmpCAENroFim[0];
                  A525FxaApelido = P00MB4_A525FxaApelido[0];
                  A1560EmpCAETpoEmissao = P00MB4_A1560EmpCAETpoEmissao[0];
                  n1560EmpCAETpoEmissao = P00MB4_n1560EmpCAETpoEmissao[0];
                  AV38SDTRegistroCAERetorno_Sucursal = new SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem(context);
                  // S161 takes the company code to look up from this field.
                  AV39FsuEmpCodigo = A1382FsuEmpCodigo;
                  /* Execute user subroutine: S161 */
                  S161 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     cleanup();
                     if (true) return;
                  }
                  AV38SDTRegistroCAERetorno_Sucursal.gxTpr_Empcodigo = A1382FsuEmpCodigo;
                  AV38SDTRegistroCAERetorno_Sucursal.gxTpr_Caesucnroini = A500EmpCAENroIni;
                  AV38SDTRegistroCAERetorno_Sucursal.gxTpr_Caesucnrofin = A501EmpCAENroFim;
                  AV38SDTRegistroCAERetorno_Sucursal.gxTpr_Caesucapodo = A525FxaApelido;
                  // If S161 finds no row for this company, AV40EmpAmbiente keeps the previous
                  // row's value.
                  AV38SDTRegistroCAERetorno_Sucursal.gxTpr_Sucambiente = AV40EmpAmbiente;
                  AV38SDTRegistroCAERetorno_Sucursal.gxTpr_Caetpoemissao = A1560EmpCAETpoEmissao;
                  AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caerangosucursales.Add(AV38SDTRegistroCAERetorno_Sucursal, 0);
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               // Echoes the request's CAE fields into the response; Caepadrao and Caerangoauto
               // carry the "S" or "N" values set at the start.
               AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caerut = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut;
               AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caetipo = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo;
               AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caeserie = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeserie;
               AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caenroini = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini;
               AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caenrofin = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin;
               AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caefchautorizacion = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchautorizacion;
               AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caenroautorizacion = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroautorizacion;
               AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caefchvencimiento = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento;
               AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caevinculacion = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion;
               AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caepadrao = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caepadrao;
               AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caerangoauto = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto;
               AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caeespecial = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial;
               AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caetipoespecial = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial;
               // For special ranges the causal code is shown together with the description from
               // S171. Example: code 123 with description "X" gives the 10-wide "       123", then
               // "       123 - X", trimmed to "123 - X"; if no description is found the result is
               // just "123".
               if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 )
               {
                  /* Execute user subroutine: S171 */
                  S171 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV53CAECausal = StringUtil.Str( (decimal)(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal), 10, 0);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52CCEDescricao)) )
                  {
                     AV53CAECausal = AV53CAECausal + " - " + AV52CCEDescricao;
                  }
                  AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caecausal = StringUtil.Trim( AV53CAECausal);
               }
            }
            // cleanup runs on each exit from this method, whether early or at the end.
            cleanup();
         }

         /// <summary>
         /// Runs the request checks in order. Each failure sets AV18isOcorreuErro, puts a code in
         /// AV13ErrorCode, takes the text pcfe025 returns for it and appends an Erros item through
         /// S121, then continues unless returnInSub is set. The flag is reset at the start, so only
         /// failures from this pass count.
         /// </summary>
         protected void S111( )
         {
            /* 'S_VALIDAS' Routine */
            AV18isOcorreuErro = false;
            // pnuc102 checks the RUC with argument 2; an invalid RUC is reported as 712 with the
            // RUC inserted into the message.
            new pnuc102(context ).execute(  AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut,  2, out  AV17isValid, out  AV13ErrorCode, out  AV14ErrorDsc) ;
            if ( ! AV17isValid )
            {
               AV18isOcorreuErro = true;
               AV13ErrorCode = 712;
               GXt_char1 = AV14ErrorDsc;
               new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
               AV14ErrorDsc = GXt_char1;
               AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut, "", "", "", "", "", "", "", "");
               /* Execute user subroutine: S121 */
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               // A RUC that passes must also equal the RUC read for the requesting company, or 709
               // is reported.
               if ( StringUtil.StrCmp(AV11EmpRuc, AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut) != 0 )
               {
                  AV18isOcorreuErro = true;
                  AV13ErrorCode = 709;
                  GXt_char1 = AV14ErrorDsc;
                  new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                  AV14ErrorDsc = GXt_char1;
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if (returnInSub) return;
               }
            }
            // Type 0 gives 713. Any other type must appear among the values of
            // gxdomaintpcomprovante, or 731 is reported; the loop scans every value without
            // stopping early.
            if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo == 0 )
            {
               AV18isOcorreuErro = true;
               AV13ErrorCode = 713;
               GXt_char1 = AV14ErrorDsc;
               new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
               AV14ErrorDsc = GXt_char1;
               /* Execute user subroutine: S121 */
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               AV51isTipoValido = false;
               AV68GXV6 = 1;
               AV67GXV5 = gxdomaintpcomprovante.getValues();
               while ( AV68GXV6 <= AV67GXV5.Count )
               {
                  AV50TpComprovante = AV67GXV5.GetNumeric(AV68GXV6);
                  if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo == AV50TpComprovante )
                  {
                     AV51isTipoValido = true;
                  }
                  AV68GXV6 = (int)(AV68GXV6+1);
               }
               if ( ! AV51isTipoValido )
               {
                  AV18isOcorreuErro = true;
                  AV13ErrorCode = 731;
                  GXt_char1 = AV14ErrorDsc;
                  new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                  AV14ErrorDsc = GXt_char1;
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if (returnInSub) return;
               }
            }
            // Authorization number 0 gives 714. For the type codes listed below the lookup is
            // skipped, so those types are never reported as already used; for other types, any row
            // found by cursor P00MB5 for the company RUC and this number gives 728.
            if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroautorizacion == 0 )
            {
               AV18isOcorreuErro = true;
               AV13ErrorCode = 714;
               GXt_char1 = AV14ErrorDsc;
               new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
               AV14ErrorDsc = GXt_char1;
               /* Execute user subroutine: S121 */
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               AV49CAETipoCFE = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo;
               if ( ( AV49CAETipoCFE == 201 ) || ( AV49CAETipoCFE == 202 ) || ( AV49CAETipoCFE == 203 ) || ( AV49CAETipoCFE == 211 ) || ( AV49CAETipoCFE == 212 ) || ( AV49CAETipoCFE == 213 ) || ( AV49CAETipoCFE == 281 ) || ( AV49CAETipoCFE == 282 ) || ( AV49CAETipoCFE == 221 ) || ( AV49CAETipoCFE == 222 ) || ( AV49CAETipoCFE == 223 ) || ( AV49CAETipoCFE == 224 ) || ( AV49CAETipoCFE == 231 ) || ( AV49CAETipoCFE == 232 ) || ( AV49CAETipoCFE == 233 ) || ( AV49CAETipoCFE == 241 ) || ( AV49CAETipoCFE == 242 ) || ( AV49CAETipoCFE == 243 ) )
               {
                  AV15isIdUtilizado = false;
               }
               else
               {
                  AV15isIdUtilizado = false;
                  /* Using cursor P00MB5 */
                  pr_default.execute(3, new Object[] {AV11EmpRuc, AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroautorizacion});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A148CAEId = P00MB5_A148CAEId[0];
                     A469CAERuc = P00MB5_A469CAERuc[0];
                     A30CAESeq = P00MB5_A30CAESeq[0];
                     AV15isIdUtilizado = true;
                     break;
                  }
                  pr_default.close(3);
               }
               if ( AV15isIdUtilizado )
               {
                  AV18isOcorreuErro = true;
                  AV13ErrorCode = 728;
                  GXt_char1 = AV14ErrorDsc;
                  new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                  AV14ErrorDsc = GXt_char1;
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if (returnInSub) return;
               }
            }
            // Serie must be non-blank after trailing spaces are trimmed, or 715 is reported.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeserie)) )
            {
               AV18isOcorreuErro = true;
               AV13ErrorCode = 715;
               GXt_char1 = AV14ErrorDsc;
               new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
               AV14ErrorDsc = GXt_char1;
               /* Execute user subroutine: S121 */
               S121 ();
               if (returnInSub) return;
            }
            // Both bounds must be non-zero (716), and Caenrofin must not be below Caenroini (710);
            // equal bounds such as 5 to 5 pass.
            if ( ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin == 0 ) || ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini == 0 ) )
            {
               AV18isOcorreuErro = true;
               AV13ErrorCode = 716;
               GXt_char1 = AV14ErrorDsc;
               new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
               AV14ErrorDsc = GXt_char1;
               /* Execute user subroutine: S121 */
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin < AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini )
               {
                  AV18isOcorreuErro = true;
                  AV13ErrorCode = 710;
                  GXt_char1 = AV14ErrorDsc;
                  new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                  AV14ErrorDsc = GXt_char1;
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if (returnInSub) return;
               }
            }
            // Expiry must be set (717) and strictly after today's date from initialize (711), so
            // an expiry of today fails. The message receives the date formatted by DToC with "/"
            // as separator.
            if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento == DateTime.MinValue )
            {
               AV18isOcorreuErro = true;
               AV13ErrorCode = 717;
               GXt_char1 = AV14ErrorDsc;
               new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
               AV14ErrorDsc = GXt_char1;
               /* Execute user subroutine: S121 */
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento <= Gx_date )
               {
                  AV18isOcorreuErro = true;
                  AV13ErrorCode = 711;
                  GXt_char1 = AV14ErrorDsc;
                  new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                  AV14ErrorDsc = GXt_char1;
                  AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, StringUtil.Trim( context.localUtil.DToC( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento, 2, "/")), "", "", "", "", "", "", "", "");
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if (returnInSub) return;
               }
            }
            // Authorization date must be set, or 718 is reported.
            if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchautorizacion == DateTime.MinValue )
            {
               AV18isOcorreuErro = true;
               AV13ErrorCode = 718;
               GXt_char1 = AV14ErrorDsc;
               new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
               AV14ErrorDsc = GXt_char1;
               /* Execute user subroutine: S121 */
               S121 ();
               if (returnInSub) return;
            }
            // Caevinculacion must be among the values of gxdomainwscaevinculacao (720). Only for
            // value 3 are entries required (719) and checked by S131, whose three flags map to
            // 723, 724 and 725; each flag yields at most one error, however many entries fail.
            AV21isWSCAEVinculacaoValido = false;
            AV72GXV8 = 1;
            AV71GXV7 = gxdomainwscaevinculacao.getValues();
            while ( AV72GXV8 <= AV71GXV7.Count )
            {
               AV19WSCAEVinculacao = AV71GXV7.GetNumeric(AV72GXV8);
               if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == AV19WSCAEVinculacao )
               {
                  AV21isWSCAEVinculacaoValido = true;
                  if (true) break;
               }
               AV72GXV8 = (int)(AV72GXV8+1);
            }
            if ( AV21isWSCAEVinculacaoValido )
            {
               if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == 3 )
               {
                  if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count == 0 )
                  {
                     AV18isOcorreuErro = true;
                     AV13ErrorCode = 719;
                     GXt_char1 = AV14ErrorDsc;
                     new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                     AV14ErrorDsc = GXt_char1;
                     /* Execute user subroutine: S121 */
                     S121 ();
                     if (returnInSub) return;
                  }
                  else
                  {
                     /* Execute user subroutine: S131 */
                     S131 ();
                     if (returnInSub) return;
                     if ( AV24isEmpresaInvalida )
                     {
                        AV18isOcorreuErro = true;
                        AV13ErrorCode = 723;
                        GXt_char1 = AV14ErrorDsc;
                        new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                        AV14ErrorDsc = GXt_char1;
                        AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, AV11EmpRuc, "", "", "", "", "", "", "", "");
                        /* Execute user subroutine: S121 */
                        S121 ();
                        if (returnInSub) return;
                     }
                     if ( AV26isFaixaNumInvalida )
                     {
                        AV18isOcorreuErro = true;
                        AV13ErrorCode = 724;
                        GXt_char1 = AV14ErrorDsc;
                        new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                        AV14ErrorDsc = GXt_char1;
                        /* Execute user subroutine: S121 */
                        S121 ();
                        if (returnInSub) return;
                     }
                     if ( AV31isFaixaNumInvalida_II )
                     {
                        AV18isOcorreuErro = true;
                        AV13ErrorCode = 725;
                        GXt_char1 = AV14ErrorDsc;
                        new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                        AV14ErrorDsc = GXt_char1;
                        /* Execute user subroutine: S121 */
                        S121 ();
                        if (returnInSub) return;
                     }
                  }
               }
            }
            else
            {
               AV18isOcorreuErro = true;
               AV13ErrorCode = 720;
               GXt_char1 = AV14ErrorDsc;
               new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
               AV14ErrorDsc = GXt_char1;
               /* Execute user subroutine: S121 */
               S121 ();
               if (returnInSub) return;
            }
            // Caeespecial may be blank, "S" or "N"; any other value gives 755.
            if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial)) ) && ( ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") != 0 ) && ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "N") != 0 ) ) )
            {
               AV18isOcorreuErro = true;
               AV13ErrorCode = 755;
               GXt_char1 = AV14ErrorDsc;
               new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
               AV14ErrorDsc = GXt_char1;
               /* Execute user subroutine: S121 */
               S121 ();
               if (returnInSub) return;
            }
            // When Caeespecial is "S", Caetipoespecial must be found in gxdomaintipocaeespecial,
            // meaning IndexOf returns a positive value; otherwise 855 is reported with the tag
            // "<CAETipoEspecial>" placed in the message.
            if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 )
            {
               if ( gxdomaintipocaeespecial.getValues().IndexOf(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial) > 0 )
               {
               }
               else
               {
                  AV18isOcorreuErro = true;
                  AV13ErrorCode = 855;
                  GXt_char1 = AV14ErrorDsc;
                  new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                  AV14ErrorDsc = GXt_char1;
                  AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, "<CAETipoEspecial>", "", "", "", "", "", "", "", "");
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if (returnInSub) return;
               }
            }
            // Special type 1 requires a non-zero causal code, or 743 is reported.
            if ( ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 ) && ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial == 1 ) && ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal == 0 ) )
            {
               AV18isOcorreuErro = true;
               AV13ErrorCode = 743;
               GXt_char1 = AV14ErrorDsc;
               new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
               AV14ErrorDsc = GXt_char1;
               /* Execute user subroutine: S121 */
               S121 ();
               if (returnInSub) return;
            }
            // A non-zero causal code must have exactly three characters once formatted and
            // trimmed: 123 passes, while 5 or 1234 give 266.
            if ( ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 ) && ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal != 0 ) )
            {
               AV54auxCodCausalStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal), 10, 0));
               if ( StringUtil.Len( StringUtil.Trim( AV54auxCodCausalStr)) != 3 )
               {
                  AV18isOcorreuErro = true;
                  AV13ErrorCode = 266;
                  GXt_char1 = AV14ErrorDsc;
                  new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                  AV14ErrorDsc = GXt_char1;
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if (returnInSub) return;
               }
            }
         }

         /// <summary>
         /// Checks each Caerangosucursales entry and folds the results into three flags, which S111
         /// turns into errors. The flags are reset first and only ever set to true inside the loop.
         /// </summary>
         protected void S131( )
         {
            /* 'S_VALIDASRANGOSUCURSALES' Routine */
            AV24isEmpresaInvalida = false;
            AV26isFaixaNumInvalida = false;
            AV31isFaixaNumInvalida_II = false;
            AV73GXV9 = 1;
            while ( AV73GXV9 <= AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
            {
               AV22SDTRegistroCAE_Sucursal = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV73GXV9));
               AV74GXLvl599 = 0;
               /* Using cursor P00MB6 */
               pr_default.execute(4, new Object[] {AV22SDTRegistroCAE_Sucursal.gxTpr_Empcodigo, AV11EmpRuc});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A156EmpRuc = P00MB6_A156EmpRuc[0];
                  A1EmpCodigo = P00MB6_A1EmpCodigo[0];
                  AV74GXLvl599 = 1;
                  break;
               }
               pr_default.close(4);
               if ( AV74GXLvl599 == 0 )
               {
                  AV24isEmpresaInvalida = true;
               }
               // Numbers are checked only when automatic split is off, because S141 overwrites
               // them otherwise. Both must be non-zero, and the start must not be after the end.
               if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "N") == 0 )
               {
                  if ( ( AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnroini == 0 ) || ( AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnrofin == 0 ) )
                  {
                     AV26isFaixaNumInvalida = true;
                  }
                  else
                  {
                     if ( AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnroini > AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnrofin )
                     {
                        AV31isFaixaNumInvalida_II = true;
                     }
                  }
               }
               AV73GXV9 = (int)(AV73GXV9+1);
            }
         }

         /// <summary>
         /// Splits Caenroini to Caenrofin across the entries in order, writing each entry's
         /// Caesucnroini and Caesucnrofin. Each entry gets the truncated share and the last entry
         /// also takes the remainder. Example: 1 to 100 over 3 entries gives a share of 33, so
         /// 1-33, 34-66 and 67-100.
         /// </summary>
         protected void S141( )
         {
            /* 'S_AUTOCALC' Routine */
            AV45QtdeEmpresas = 0;
            AV45QtdeEmpresas = (short)(AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count);
            // Inclusive count, so 1 to 100 gives 100.
            AV43NumeroTotal = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin-AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini+1;
            // With no entries the share is not computed, and the loop below does not run.
            if ( AV45QtdeEmpresas != 0 )
            {
               AV44NumerosPorFaixa = (long)(NumberUtil.Trunc( AV43NumeroTotal/ (decimal)(AV45QtdeEmpresas), 0));
            }
            AV46count = 0;
            AV75GXV10 = 1;
            while ( AV75GXV10 <= AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
            {
               AV22SDTRegistroCAE_Sucursal = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV75GXV10));
               AV46count = (short)(AV46count+1);
               // The first entry starts at Caenroini. With a single entry this branch still runs
               // and ends at Caenroini plus the full count minus 1, which is Caenrofin.
               if ( AV46count == 1 )
               {
                  AV47CAENroIni = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini;
                  AV48CAENroFin = (int)(AV47CAENroIni+AV44NumerosPorFaixa-1);
               }
               else
               {
                  // The last entry always ends at Caenrofin. When there are more entries than
                  // numbers the share is 0; for example 1 to 2 over 3 entries gives 1-0, 1-0 and
                  // 1-2, and S151 then rejects the empty ranges with 730.
                  if ( AV46count == AV45QtdeEmpresas )
                  {
                     AV47CAENroIni = AV48CAENroFin+1;
                     AV48CAENroFin = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin;
                  }
                  else
                  {
                     AV47CAENroIni = AV48CAENroFin+1;
                     AV48CAENroFin = (int)(AV47CAENroIni+AV44NumerosPorFaixa-1);
                  }
               }
               AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnroini = AV47CAENroIni;
               AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnrofin = AV48CAENroFin;
               AV75GXV10 = (int)(AV75GXV10+1);
            }
         }

         /// <summary>
         /// Builds one SdtSDTFaixas per entry, then checks that each lies within the CAE range
         /// (730) and that none of its numbers falls inside another entry's range (729). Each
         /// failure is recorded through S121.
         /// </summary>
         protected void S151( )
         {
            /* 'S_FAIXAS' Routine */
            AV33isFaixasValidas = true;
            AV27SDTFaixasCollection.Clear();
            AV35vldSDTFaixasCollection.Clear();
            AV34vldNro = 0;
            AV76GXV11 = 1;
            while ( AV76GXV11 <= AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
            {
               AV22SDTRegistroCAE_Sucursal = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV76GXV11));
               // executePrivate sets AV29AuxFxaCodigo to 0 before this runs, so the codes are 1,
               // 2, 3 and so on, and they tell items apart in the overlap test.
               AV29AuxFxaCodigo = (long)(AV29AuxFxaCodigo+1);
               AV28SDTFaixas = new SdtSDTFaixas(context);
               AV28SDTFaixas.gxTpr_Fxacodigo = AV29AuxFxaCodigo;
               AV28SDTFaixas.gxTpr_Empcodigo = AV22SDTRegistroCAE_Sucursal.gxTpr_Empcodigo;
               AV28SDTFaixas.gxTpr_Empcaenroini = AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnroini;
               AV28SDTFaixas.gxTpr_Empcaenrofim = AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnrofin;
               AV28SDTFaixas.gxTpr_Fxaapelido = AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucapodo;
               AV28SDTFaixas.gxTpr_Empcaetpoemissao = AV22SDTRegistroCAE_Sucursal.gxTpr_Caetpoemissao;
               AV27SDTFaixasCollection.Add(AV28SDTFaixas, 0);
               AV76GXV11 = (int)(AV76GXV11+1);
            }
            // This assigns the same collection reference, so the overlap scan compares each item
            // with every other item of AV27SDTFaixasCollection and skips only the item with its
            // own Fxacodigo.
            AV35vldSDTFaixasCollection = AV27SDTFaixasCollection;
            AV77GXV12 = 1;
            while ( AV77GXV12 <= AV27SDTFaixasCollection.Count )
            {
               AV28SDTFaixas = ((SdtSDTFaixas)AV27SDTFaixasCollection.Item(AV77GXV12));
               // Example: with a CAE range of 1 to 100, a sub-range of 90 to 110 fails because 110
               // is past the end, and 730 is reported with "90" and "110" placed in the message.
               if ( ( AV28SDTFaixas.gxTpr_Empcaenroini >= AV10SDTCAE.gxTpr_Dnro_nroini ) && ( AV28SDTFaixas.gxTpr_Empcaenroini <= AV10SDTCAE.gxTpr_Hnro_nrofim ) && ( AV28SDTFaixas.gxTpr_Empcaenrofim >= AV10SDTCAE.gxTpr_Dnro_nroini ) && ( AV28SDTFaixas.gxTpr_Empcaenrofim <= AV10SDTCAE.gxTpr_Hnro_nrofim ) )
               {
                  AV33isFaixasValidas = true;
               }
               else
               {
                  AV33isFaixasValidas = false;
                  AV18isOcorreuErro = true;
                  AV13ErrorCode = 730;
                  GXt_char1 = AV14ErrorDsc;
                  new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                  AV14ErrorDsc = GXt_char1;
                  AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV28SDTFaixas.gxTpr_Empcaenroini), 7, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV28SDTFaixas.gxTpr_Empcaenrofim), 7, 0)), "", "", "", "", "", "", "");
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if (returnInSub) return;
               }
               if ( AV33isFaixasValidas )
               {
                  AV34vldNro = AV28SDTFaixas.gxTpr_Empcaenroini;
                  AV37isFaixasValidasAux = true;
                  // Tests every number of the sub-range against all other items, so the work grows
                  // with range length times entry count. Example: A is 1-50 and B is 40-100;
                  // scanning A reaches 40 inside B and reports 729, and scanning B later reaches
                  // 40 inside A and reports it again.
                  while ( AV34vldNro <= AV28SDTFaixas.gxTpr_Empcaenrofim )
                  {
                     AV78GXV13 = 1;
                     while ( AV78GXV13 <= AV35vldSDTFaixasCollection.Count )
                     {
                        AV36vldSDTFaixas = ((SdtSDTFaixas)AV35vldSDTFaixasCollection.Item(AV78GXV13));
                        if ( AV36vldSDTFaixas.gxTpr_Fxacodigo != AV28SDTFaixas.gxTpr_Fxacodigo )
                        {
                           if ( ( AV34vldNro >= AV36vldSDTFaixas.gxTpr_Empcaenroini ) && ( AV34vldNro <= AV36vldSDTFaixas.gxTpr_Empcaenrofim ) )
                           {
                              AV18isOcorreuErro = true;
                              AV13ErrorCode = 729;
                              GXt_char1 = AV14ErrorDsc;
                              new pcfe025(context ).execute(  AV13ErrorCode, 0, out  GXt_char1) ;
                              AV14ErrorDsc = GXt_char1;
                              AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV28SDTFaixas.gxTpr_Empcaenroini), 7, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV28SDTFaixas.gxTpr_Empcaenrofim), 7, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV36vldSDTFaixas.gxTpr_Empcaenroini), 7, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV36vldSDTFaixas.gxTpr_Empcaenrofim), 7, 0)), "", "", "", "", "");
                              /* Execute user subroutine: S121 */
                              S121 ();
                              if (returnInSub) return;
                              AV33isFaixasValidas = false;
                              AV37isFaixasValidasAux = false;
                              if (true) break;
                           }
                        }
                        AV78GXV13 = (int)(AV78GXV13+1);
                     }
                     // After an overlap the counter jumps to one past the sub-range end, so each
                     // item reports at most its first conflict.
                     if ( AV37isFaixasValidasAux )
                     {
                        AV34vldNro = (int)(AV34vldNro+1);
                     }
                     else
                     {
                        AV34vldNro = (int)(AV28SDTFaixas.gxTpr_Empcaenrofim+1);
                     }
                  }
               }
               AV77GXV12 = (int)(AV77GXV12+1);
            }
         }

         /// <summary>
         /// Reads the environment value for the company in AV39FsuEmpCodigo from the first row of
         /// cursor P00MB7 into AV40EmpAmbiente. If there is no row, the field is left unchanged.
         /// </summary>
         protected void S161( )
         {
            /* 'S_SETPARAMETROSCAE' Routine */
            /* Using cursor P00MB7 */
            pr_default.execute(5, new Object[] {AV39FsuEmpCodigo});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A169ProCodigo = P00MB7_A169ProCodigo[0];
               A1EmpCodigo = P00MB7_A1EmpCodigo[0];
               A451EmpAmbiente = P00MB7_A451EmpAmbiente[0];
               AV40EmpAmbiente = A451EmpAmbiente;
               break;
            }
            pr_default.close(5);
         }

         /// <summary>
         /// Appends one Erros item to the response with the current AV13ErrorCode and AV14ErrorDsc,
         /// so callers set both before calling. A new item is created on each call, so earlier
         /// entries are kept.
         /// </summary>
         protected void S121( )
         {
            /* 'S_SETERRO' Routine */
            AV16SDTRegistroCAERetorno_Erro = new SdtSDTRegistroCAERetorno_CAE_ErrosItem(context);
            AV16SDTRegistroCAERetorno_Erro.gxTpr_Caeerrcod = AV13ErrorCode;
            AV16SDTRegistroCAERetorno_Erro.gxTpr_Caeerrdesc = AV14ErrorDsc;
            AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Erros.Add(AV16SDTRegistroCAERetorno_Erro, 0);
         }

         /// <summary>
         /// Reads the description for Caecodcausal from the first row of cursor P00MB8. If there is
         /// no row, AV52CCEDescricao keeps the empty value from initialize.
         /// </summary>
         protected void S171( )
         {
            /* 'S_CAUSALID' Routine */
            /* Using cursor P00MB8 */
            pr_default.execute(6, new Object[] {AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A1463CCECodigo = P00MB8_A1463CCECodigo[0];
               A1464CCEDescricao = P00MB8_A1464CCEDescricao[0];
               n1464CCEDescricao = P00MB8_n1464CCEDescricao[0];
               AV52CCEDescricao = A1464CCEDescricao;
               break;
            }
            pr_default.close(6);
         }

         /// <summary>
         /// Connections are closed only by an instance that created its own context (IsMain);
         /// exitApplication runs in both cases.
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
         /// Allocates the one-element buffers each cursor fills and creates the DataStoreProvider
         /// that binds them. execute, executeUdp and executeSubmit each call this before
         /// executePrivate, which depends on it.
         /// </summary>
         public override void initialize( )
         {
            scmdbuf = "";
            P00MB2_A1EmpCodigo = new long[1] ;
            P00MB2_A156EmpRuc = new string[] {""} ;
            A156EmpRuc = "";
            AV11EmpRuc = "";
            AV10SDTCAE = new SdtSDTCAE(context);
            AV14ErrorDsc = "";
            AV56EmpCAETpoEmissao = 0;
            AV57CAERangoSucursales = new SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem(context);
            P00MB3_A156EmpRuc = new string[] {""} ;
            P00MB3_A1EmpCodigo = new long[1] ;
            AV41AuxSDTRegistroCAE = new SdtSDTRegistroCAE(context);
            AV27SDTFaixasCollection = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "");
            AV28SDTFaixas = new SdtSDTFaixas(context);
            P00MB4_A523FxaCodigo = new long[1] ;
            P00MB4_A30CAESeq = new long[1] ;
            P00MB4_A1382FsuEmpCodigo = new long[1] ;
            P00MB4_A500EmpCAENroIni = new int[1] ;
            P00MB4_A501EmpCAENroFim = new int[1] ;
            P00MB4_A525FxaApelido = new string[] {""} ;
            P00MB4_A1560EmpCAETpoEmissao = new short[1] ;
            P00MB4_n1560EmpCAETpoEmissao = new bool[] {false} ;
            A525FxaApelido = "";
            AV38SDTRegistroCAERetorno_Sucursal = new SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem(context);
            AV53CAECausal = "";
            AV52CCEDescricao = "";
            AV67GXV5 = new GxSimpleCollection<short>();
            P00MB5_A148CAEId = new long[1] ;
            P00MB5_A469CAERuc = new string[] {""} ;
            P00MB5_A30CAESeq = new long[1] ;
            A469CAERuc = "";
            Gx_date = DateTime.MinValue;
            AV71GXV7 = new GxSimpleCollection<short>();
            AV54auxCodCausalStr = "";
            AV22SDTRegistroCAE_Sucursal = new SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem(context);
            P00MB6_A156EmpRuc = new string[] {""} ;
            P00MB6_A1EmpCodigo = new long[1] ;
            AV35vldSDTFaixasCollection = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "");
            AV36vldSDTFaixas = new SdtSDTFaixas(context);
            GXt_char1 = "";
            P00MB7_A169ProCodigo = new long[1] ;
            P00MB7_A1EmpCodigo = new long[1] ;
            P00MB7_A451EmpAmbiente = new short[1] ;
            AV16SDTRegistroCAERetorno_Erro = new SdtSDTRegistroCAERetorno_CAE_ErrosItem(context);
            P00MB8_A1463CCECodigo = new long[1] ;
            P00MB8_A1464CCEDescricao = new string[] {""} ;
            P00MB8_n1464CCEDescricao = new bool[] {false} ;
            A1464CCEDescricao = "";
            // Buffer groups are passed in cursor order: group 0 belongs to P00MB2, used as
            // pr_default.execute(0), through group 6 for P00MB8, used as execute(6). Changing this
            // order would pair the cursors with the wrong buffers.
            pr_default = new DataStoreProvider(context, new pnuc211__default(),
                new Object[][]
                {
                    new Object[] {
               P00MB2_A1EmpCodigo, P00MB2_A156EmpRuc
               }
               , new Object[] {
               P00MB3_A156EmpRuc, P00MB3_A1EmpCodigo
               }
               , new Object[] {
               P00MB4_A523FxaCodigo, P00MB4_A30CAESeq, P00MB4_A1382FsuEmpCodigo, P00MB4_A500EmpCAENroIni, P00MB4_A501EmpCAENroFim, P00MB4_A525FxaApelido, P00MB4_A1560EmpCAETpoEmissao, P00MB4_n1560EmpCAETpoEmissao
               }
               , new Object[] {
               P00MB5_A148CAEId, P00MB5_A469CAERuc, P00MB5_A30CAESeq
               }
               , new Object[] {
               P00MB6_A156EmpRuc, P00MB6_A1EmpCodigo
               }
               , new Object[] {
               P00MB7_A169ProCodigo, P00MB7_A1EmpCodigo, P00MB7_A451EmpAmbiente
               }
               , new Object[] {
               P00MB8_A1463CCECodigo, P00MB8_A1464CCEDescricao, P00MB8_n1464CCEDescricao
               }
               }
            );
            // Gx_date is the reference date for the expiry check in S111.
            Gx_date = DateTimeUtil.Today( context);
            Gx_date = DateTimeUtil.Today( context);
            context.Gx_err = 0;
         }

      /// <summary>
      /// Current error code; it is set before each S121 call and is also overwritten by pcae007's
      /// output.
      /// </summary>
      private short AV13ErrorCode ;
      /// <summary>
      /// Emission type used in Caevinculacion 1 and 2; 0 means it was not supplied and is rejected.
      /// </summary>
      private short AV56EmpCAETpoEmissao ;
      private short GXt_int5 ;
      private short A1560EmpCAETpoEmissao ;
      private short AV40EmpAmbiente ;
      private short AV50TpComprovante ;
      private short AV49CAETipoCFE ;
      private short AV19WSCAEVinculacao ;
      private short AV74GXLvl599 ;
      private short AV45QtdeEmpresas ;
      private short AV46count ;
      private int AV48CAENroFin ;
      private short A451EmpAmbiente ;
      private int AV61GXV1 ;
      private int AV62GXV2 ;
      private int AV64GXV3 ;
      private int AV65GXV4 ;
      /// <summary>
      /// Temporaries for ref arguments. Their roles swap between calls: in case 1 GXt_int3 carries
      /// the start and GXt_int4 the end, and in case 3 it is the other way round.
      /// </summary>
      private int GXt_int4 ;
      private int GXt_int3 ;
      private int A500EmpCAENroIni ;
      private int A501EmpCAENroFim ;
      private int AV68GXV6 ;
      private int AV72GXV8 ;
      private int AV73GXV9 ;
      private int AV75GXV10 ;
      private int AV47CAENroIni ;
      /// <summary>
      /// Current number during the overlap scan in S151.
      /// </summary>
      private int AV34vldNro ;
      private int AV76GXV11 ;
      private int AV77GXV12 ;
      private int AV78GXV13 ;
      /// <summary>
      /// CAESeq returned by pcae008; it stays 0 until a range is created and is the key for cursor
      /// P00MB4.
      /// </summary>
      private long AV12CAESeq ;
      private long A1EmpCodigo ;
      private long AV29AuxFxaCodigo ;
      private long GXt_int2 ;
      private long A523FxaCodigo ;
      private long A30CAESeq ;
      private long A1382FsuEmpCodigo ;
      private long AV39FsuEmpCodigo ;
      private long A148CAEId ;
      /// <summary>
      /// Inclusive number count and per-entry share used by S141.
      /// </summary>
      private long AV43NumeroTotal ;
      private long AV44NumerosPorFaixa ;
      private long A169ProCodigo ;
      private long A1463CCECodigo ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      /// <summary>
      /// RUC of the requesting company, read once at the start and used again by S111, S131 and
      /// cursor P00MB3.
      /// </summary>
      private string AV11EmpRuc ;
      private string A469CAERuc ;
      private string GXt_char1 ;
      private DateTime Gx_date ;
      /// <summary>
      /// Checked after each subroutine call; when it is set the caller runs cleanup and returns.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Shared failure flag: S111 resets it, any failed check or pcae007 error sets it, and
      /// executePrivate tests it after S111 and again before the success path.
      /// </summary>
      private bool AV18isOcorreuErro ;
      private bool AV33isFaixasValidas ;
      private bool n1560EmpCAETpoEmissao ;
      private bool AV17isValid ;
      private bool AV51isTipoValido ;
      private bool AV15isIdUtilizado ;
      private bool AV21isWSCAEVinculacaoValido ;
      private bool AV24isEmpresaInvalida ;
      private bool AV26isFaixaNumInvalida ;
      private bool AV31isFaixaNumInvalida_II ;
      private bool AV37isFaixasValidasAux ;
      private bool n1464CCEDescricao ;
      private string AV14ErrorDsc ;
      private string A525FxaApelido ;
      private string AV53CAECausal ;
      private string AV52CCEDescricao ;
      private string AV54auxCodCausalStr ;
      private string A1464CCEDescricao ;
      private GxSimpleCollection<short> AV67GXV5 ;
      private GxSimpleCollection<short> AV71GXV7 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00MB2_A1EmpCodigo ;
      private string[] P00MB2_A156EmpRuc ;
      private string[] P00MB3_A156EmpRuc ;
      private long[] P00MB3_A1EmpCodigo ;
      private long[] P00MB4_A523FxaCodigo ;
      private long[] P00MB4_A30CAESeq ;
      private long[] P00MB4_A1382FsuEmpCodigo ;
      private int[] P00MB4_A500EmpCAENroIni ;
      private int[] P00MB4_A501EmpCAENroFim ;
      private string[] P00MB4_A525FxaApelido ;
      private short[] P00MB4_A1560EmpCAETpoEmissao ;
      private bool[] P00MB4_n1560EmpCAETpoEmissao ;
      private long[] P00MB5_A148CAEId ;
      private string[] P00MB5_A469CAERuc ;
      private long[] P00MB5_A30CAESeq ;
      private string[] P00MB6_A156EmpRuc ;
      private long[] P00MB6_A1EmpCodigo ;
      private long[] P00MB7_A169ProCodigo ;
      private long[] P00MB7_A1EmpCodigo ;
      private short[] P00MB7_A451EmpAmbiente ;
      private long[] P00MB8_A1463CCECodigo ;
      private string[] P00MB8_A1464CCEDescricao ;
      private bool[] P00MB8_n1464CCEDescricao ;
      private SdtSDTRegistroCAERetorno aP1_SDTRegistroCAERetorno ;
      /// <summary>
      /// After S151 both collection fields refer to one collection of sub-ranges.
      /// </summary>
      private GXBaseCollection<SdtSDTFaixas> AV27SDTFaixasCollection ;
      private GXBaseCollection<SdtSDTFaixas> AV35vldSDTFaixasCollection ;
      private SdtSDTCAE AV10SDTCAE ;
      private SdtSDTFaixas AV28SDTFaixas ;
      private SdtSDTFaixas AV36vldSDTFaixas ;
      private SdtSDTRegistroCAE AV9SDTRegistroCAE ;
      /// <summary>
      /// Refers to the same object as AV9SDTRegistroCAE while case 3 runs.
      /// </summary>
      private SdtSDTRegistroCAE AV41AuxSDTRegistroCAE ;
      private SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem AV57CAERangoSucursales ;
      private SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem AV22SDTRegistroCAE_Sucursal ;
      /// <summary>
      /// Response being built; S121 appends to its Erros list and the success path fills its CAE
      /// part.
      /// </summary>
      private SdtSDTRegistroCAERetorno AV8SDTRegistroCAERetorno ;
      private SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem AV38SDTRegistroCAERetorno_Sucursal ;
      private SdtSDTRegistroCAERetorno_CAE_ErrosItem AV16SDTRegistroCAERetorno_Erro ;
   }

}
