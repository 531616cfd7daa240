/*
 * Updates a company branch's status in one run and, when the flag is set, first files a licence
 * request. executePrivate reads the branch's current data into a one-item history collection. It
 * then rewrites the status and licence dates on each of the branch's product rows and refreshes
 * the status held in the session's global variables and in user preferences. When two aggregate
 * values taken from the same RUC agree, it also sets the RUC-level status. Subroutines S111 to
 * S151 share all state through instance fields, so the order of calls in executePrivate matters.
 * Every exit path goes through cleanup, which commits the work done so far.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A GeneXus procedure with one instance per run: initialize resets every field, execute or
   /// executeSubmit loads the inputs, and executePrivate reads and writes through the cursors set
   /// up in pr_default.
   /// </summary>
   public class pnuc151 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores. IsMain is true,
      /// so cleanup also closes the connections.
      /// </summary>
      public pnuc151( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside a caller's context, sharing its connections and transaction. IsMain is false,
      /// so cleanup commits but leaves the connections open for the caller.
      /// </summary>
      public pnuc151( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: copies the parameters into fields, resets the output to false,
      /// runs initialize and then executePrivate. The out value is read only after the whole run,
      /// including the commit in cleanup, has finished.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_EmpSucStatus ,
                           string aP2_NomeSolicitante ,
                           string aP3_EmailSolicitante ,
                           string aP4_EspLicenca ,
                           bool aP5_isCalculaSolLic ,
                           out bool aP6_SucessoSolicitacao )
      {
         this.AV11EmpCodigo = aP0_EmpCodigo;
         this.AV9EmpSucStatus = aP1_EmpSucStatus;
         this.AV37NomeSolicitante = aP2_NomeSolicitante;
         this.AV38EmailSolicitante = aP3_EmailSolicitante;
         this.AV39EspLicenca = aP4_EspLicenca;
         this.AV42isCalculaSolLic = aP5_isCalculaSolLic;
         this.AV43SucessoSolicitacao = false ;
         initialize();
         executePrivate();
         aP6_SucessoSolicitacao=this.AV43SucessoSolicitacao;
      }

      /// <summary>
      /// Function-style wrapper around execute that returns the success flag instead of using an
      /// out parameter.
      /// </summary>
      public bool executeUdp( long aP0_EmpCodigo ,
                              short aP1_EmpSucStatus ,
                              string aP2_NomeSolicitante ,
                              string aP3_EmailSolicitante ,
                              string aP4_EspLicenca ,
                              bool aP5_isCalculaSolLic )
      {
         execute(aP0_EmpCodigo, aP1_EmpSucStatus, aP2_NomeSolicitante, aP3_EmailSolicitante, aP4_EspLicenca, aP5_isCalculaSolLic, out aP6_SucessoSolicitacao);
         return AV43SucessoSolicitacao ;
      }

      /// <summary>
      /// Asynchronous entry point: fills a separate new instance with the inputs and queues its
      /// executePrivate on a thread pool thread, so this method returns before that work runs.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_EmpSucStatus ,
                                 string aP2_NomeSolicitante ,
                                 string aP3_EmailSolicitante ,
                                 string aP4_EspLicenca ,
                                 bool aP5_isCalculaSolLic ,
                                 out bool aP6_SucessoSolicitacao )
      {
         pnuc151 objpnuc151;
         objpnuc151 = new pnuc151();
         objpnuc151.AV11EmpCodigo = aP0_EmpCodigo;
         objpnuc151.AV9EmpSucStatus = aP1_EmpSucStatus;
         objpnuc151.AV37NomeSolicitante = aP2_NomeSolicitante;
         objpnuc151.AV38EmailSolicitante = aP3_EmailSolicitante;
         objpnuc151.AV39EspLicenca = aP4_EspLicenca;
         objpnuc151.AV42isCalculaSolLic = aP5_isCalculaSolLic;
         objpnuc151.AV43SucessoSolicitacao = false ;
         // Copies the caller's context settings into the new instance before initialize builds its
         // cursors.
         objpnuc151.context.SetSubmitInitialConfig(context);
         objpnuc151.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc151);
         aP6_SucessoSolicitacao=this.AV43SucessoSolicitacao;
      }

      /// <summary>
      /// Thread pool callback: writes any exception from the run to the event log and rethrows it,
      /// so the failure is recorded and not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc151)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow: snapshot the old data, read RUC and branch name, optionally file the licence
      /// request and stop on refusal, update product rows, update session and preferences, update
      /// RUC status, then call the follow-up procedures on success.
      /// </summary>
      void executePrivate( )
      {
         AV43SucessoSolicitacao = false;
         // GXt_dtime1 is a temporary that carries a DateTime through pnuc140's out parameter; the
         // same pattern is repeated for the licence dates further down.
         GXt_dtime1 = AV15Now;
         new pnuc140(context ).execute(  out  GXt_dtime1) ;
         AV15Now = GXt_dtime1;
         // The history collection is recreated here on each run. The loop below adds at most one
         // item, so S151 finds either that item or nothing.
         AV25SDTDadosAntigos = new GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
         /* Using cursor P00HN2 */
         pr_default.execute(0, new Object[] {AV11EmpCodigo});
         // Status 101 means the cursor has no current row. The unconditional break keeps only the
         // first row for this company, and with no row at all the collection stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A169ProCodigo = P00HN2_A169ProCodigo[0];
            A1EmpCodigo = P00HN2_A1EmpCodigo[0];
            A1580EmpModComercial = P00HN2_A1580EmpModComercial[0];
            n1580EmpModComercial = P00HN2_n1580EmpModComercial[0];
            A451EmpAmbiente = P00HN2_A451EmpAmbiente[0];
            A508EmpChaveParceiro = P00HN2_A508EmpChaveParceiro[0];
            A1285EmpSucStatus = P00HN2_A1285EmpSucStatus[0];
            A1435EmpStatusLicenca = P00HN2_A1435EmpStatusLicenca[0];
            A1285EmpSucStatus = P00HN2_A1285EmpSucStatus[0];
            // The commercial model code is stored in AV30AuxEmpModComercial because S141 uses that
            // field as the key for its lookup.
            OV30AuxEmpModComercial = AV30AuxEmpModComercial;
            AV30AuxEmpModComercial = A1580EmpModComercial;
            /* Execute user subroutine: 'SIGLAMODCOMERCIAL' */
            S141 ();
            // Subroutines signal an early exit through returnInSub. This branch closes the open
            // cursor before cleanup commits.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            // A fresh item is built here so that the one added to the collection is not shared
            // with later runs of the loop.
            AV27SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
            AV27SDTDadosAntigosItem.gxTpr_Empambiente = A451EmpAmbiente;
            AV27SDTDadosAntigosItem.gxTpr_Empmodcomercial = A1580EmpModComercial;
            AV27SDTDadosAntigosItem.gxTpr_Empchaveparceiro = A508EmpChaveParceiro;
            AV27SDTDadosAntigosItem.gxTpr_Empsucstatus = A1285EmpSucStatus;
            AV27SDTDadosAntigosItem.gxTpr_Empcodigo = A1EmpCodigo;
            AV27SDTDadosAntigosItem.gxTpr_Siglamodcomercial = AV31SiglaModComercial;
            // The item's current licence status goes in through GXt_int2, and plic019's result is
            // written back to the item. Its other two outputs are stored in fields.
            GXt_int2 = AV27SDTDadosAntigosItem.gxTpr_Empstatuslicenca;
            new plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  GXt_int2, out  AV26isLicencaValida, out  AV28dataUltimaConsultaLicenca) ;
            AV27SDTDadosAntigosItem.gxTpr_Empstatuslicenca = GXt_int2;
            // Adds the item at index 0; with only one item possible, the position does not change
            // which item S151 finds.
            AV25SDTDadosAntigos.Add(AV27SDTDadosAntigosItem, 0);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // These three fields are set only here and in initialize, so plic024 and plic017 always
         // receive an empty key, an empty model and zero for them.
         AV22EmpChaveParceiro = "";
         AV23ModeloComercial = "";
         AV24AmbienteLicenca = 0;
         AV43SucessoSolicitacao = false;
         /* Using cursor P00HN3 */
         pr_default.execute(1, new Object[] {AV11EmpCodigo});
         // Takes the RUC and branch name from the first matching row only. With no row, AV10EmpRuc
         // stays empty, and every later RUC-keyed step receives that empty value.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1EmpCodigo = P00HN3_A1EmpCodigo[0];
            A156EmpRuc = P00HN3_A156EmpRuc[0];
            A563EmpNomSucursal = P00HN3_A563EmpNomSucursal[0];
            AV10EmpRuc = A156EmpRuc;
            AV41EmpNomSucursal = A563EmpNomSucursal;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // With the flag set, the licence request must succeed before anything is written. A
         // refusal returns through cleanup with the output still false and no status changes made.
         // Without the flag, the run proceeds as if the request had succeeded.
         if ( AV42isCalculaSolLic )
         {
            // plic024 decides the licensing action into AV29AcaoLicenciamiento, which S151 passes
            // on to pnuc430.
            new plic024(context ).execute( AV11EmpCodigo,  AV22EmpChaveParceiro,  AV23ModeloComercial,  AV24AmbienteLicenca,  AV9EmpSucStatus,  AV25SDTDadosAntigos, out  AV29AcaoLicenciamiento) ;
            /* Execute user subroutine: 'LICENCIAMENTO_STATUSSOLICITACAO' */
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // AV35isSucesso is set by pnuc430 inside S151.
            if ( ! AV35isSucesso )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            AV35isSucesso = true;
         }
         /* Using cursor P00HN4 */
         pr_default.execute(2, new Object[] {AV11EmpCodigo});
         // Reads the stored status before it is overwritten, so the date rules below can see the
         // transition. If no row exists, AV50OldEmpSucStatus keeps its default of 1 from
         // initialize.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1EmpCodigo = P00HN4_A1EmpCodigo[0];
            A1285EmpSucStatus = P00HN4_A1285EmpSucStatus[0];
            OV50OldEmpSucStatus = AV50OldEmpSucStatus;
            AV50OldEmpSucStatus = A1285EmpSucStatus;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         /* Using cursor P00HN5 */
         pr_default.execute(3, new Object[] {AV11EmpCodigo});
         // Unlike the earlier first-row loops, this one walks every row for the company through
         // readNext, one row per product code.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1EmpCodigo = P00HN5_A1EmpCodigo[0];
            A1285EmpSucStatus = P00HN5_A1285EmpSucStatus[0];
            A451EmpAmbiente = P00HN5_A451EmpAmbiente[0];
            A2111EmpDatAtivacaoLic = P00HN5_A2111EmpDatAtivacaoLic[0];
            n2111EmpDatAtivacaoLic = P00HN5_n2111EmpDatAtivacaoLic[0];
            A2112EmpDatInativacaoLic = P00HN5_A2112EmpDatInativacaoLic[0];
            n2112EmpDatInativacaoLic = P00HN5_n2112EmpDatInativacaoLic[0];
            A169ProCodigo = P00HN5_A169ProCodigo[0];
            A1285EmpSucStatus = P00HN5_A1285EmpSucStatus[0];
            // The requested status replaces the stored one before the write below.
            A1285EmpSucStatus = AV9EmpSucStatus;
            // Licence dates change only when the environment field is 3 and the commercial model
            // sigla is "LIC" or blank. A blank sigla arises when S141 finds no row or when cursor
            // 0 returned nothing.
            if ( A451EmpAmbiente == 3 )
            {
               if ( ( StringUtil.StrCmp(AV31SiglaModComercial, "LIC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV31SiglaModComercial)) )
               {
                  // Reactivation: for example, old status 3 and new status 1 stamps the activation
                  // date from pnuc140 and resets the inactivation date to DateTime.MinValue, with
                  // its null flag cleared.
                  if ( ( AV9EmpSucStatus == 1 ) && ( AV50OldEmpSucStatus == 3 ) )
                  {
                     GXt_dtime1 = A2111EmpDatAtivacaoLic;
                     new pnuc140(context ).execute(  out  GXt_dtime1) ;
                     A2111EmpDatAtivacaoLic = GXt_dtime1;
                     n2111EmpDatAtivacaoLic = false;
                     A2112EmpDatInativacaoLic = DateTime.MinValue;
                     n2112EmpDatInativacaoLic = false;
                  }
                  // Any move to status 3 stamps the inactivation date and leaves the activation
                  // date as stored. A move to status 2 changes neither date.
                  if ( AV9EmpSucStatus == 3 )
                  {
                     GXt_dtime1 = A2112EmpDatInativacaoLic;
                     new pnuc140(context ).execute(  out  GXt_dtime1) ;
                     A2112EmpDatInativacaoLic = GXt_dtime1;
                     n2112EmpDatInativacaoLic = false;
                  }
               }
            }
            // Cursor 4 writes the status keyed by company code alone, so it runs once for each
            // product row. Cursor 5 writes the two dates keyed by company and product code.
            pr_default.execute(4, new Object[] {A1285EmpSucStatus, A1EmpCodigo});
            pr_default.close(4);
            // Marks the table as changed in the smart cache so that cached query results for it
            // are not reused.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
            pr_default.execute(5, new Object[] {n2111EmpDatAtivacaoLic, A2111EmpDatAtivacaoLic, n2112EmpDatInativacaoLic, A2112EmpDatInativacaoLic, A1EmpCodigo, A169ProCodigo});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
            pr_default.readNext(3);
         }
         pr_default.close(3);
         /* Using cursor P00HN9 */
         pr_default.execute(6, new Object[] {AV10EmpRuc});
         // Cursors 6 and 7 each return a single aggregated int for the RUC, with the second one
         // also filtered by the requested status. They run after the writes above on the same data
         // store, so the rows just updated already carry the new status. With no row, the value
         // falls back to 0.
         if ( (pr_default.getStatus(6) != 101) )
         {
            A40000GXC1 = P00HN9_A40000GXC1[0];
            n40000GXC1 = P00HN9_n40000GXC1[0];
         }
         else
         {
            A40000GXC1 = 0;
            n40000GXC1 = false;
         }
         pr_default.close(6);
         /* Using cursor P00HN11 */
         pr_default.execute(7, new Object[] {AV10EmpRuc, AV9EmpSucStatus});
         if ( (pr_default.getStatus(7) != 101) )
         {
            A40001GXC1 = P00HN11_A40001GXC1[0];
            n40001GXC1 = P00HN11_n40001GXC1[0];
         }
         else
         {
            A40001GXC1 = 0;
            n40001GXC1 = false;
         }
         pr_default.close(7);
         // Called with mode 1, an empty string and the company code; S111 calls it again later
         // with mode 3 and the RUC.
         new pnuc245(context ).execute(  1,  "",  AV11EmpCodigo) ;
         /* Execute user subroutine: 'ZSONEXCLUSIVOPRDATUALIZA' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Widens the int aggregate to long so it can be compared with AV12Count.
         AV14CountEmpRUT = A40000GXC1;
         // For statuses 2 and 3 the RUC-level status follows only when both aggregates agree. For
         // example, 4 and 4 updates it, while 4 and 3 leaves it unchanged. Status 1 always updates
         // it, and any other status never does.
         if ( ( AV9EmpSucStatus == 2 ) || ( AV9EmpSucStatus == 3 ) )
         {
            AV12Count = A40001GXC1;
            if ( AV12Count == AV14CountEmpRUT )
            {
               AV13EmpStatus = AV9EmpSucStatus;
               /* Execute user subroutine: 'UPDATE_EMPSTATUS' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         else if ( AV9EmpSucStatus == 1 )
         {
            // Any branch returning to status 1 reactivates the RUC without the aggregate check.
            AV13EmpStatus = AV9EmpSucStatus;
            /* Execute user subroutine: 'UPDATE_EMPSTATUS' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Success comes from either pnuc430 or the skipped licence request. Only then is the
         // output set to true and plic017 called with the same arguments given to plic024.
         if ( AV35isSucesso )
         {
            AV43SucessoSolicitacao = true;
            new plic017(context ).execute( AV11EmpCodigo,  AV22EmpChaveParceiro,  AV23ModeloComercial,  AV24AmbienteLicenca,  AV9EmpSucStatus,  AV25SDTDadosAntigos) ;
            // pnuc578 is called for every status except 2.
            if ( ! ( AV9EmpSucStatus == 2 ) )
            {
               new pnuc578(context ).execute(  AV11EmpCodigo,  AV9EmpSucStatus) ;
            }
         }
         // Normal exit: commits all cursor writes made during the run.
         cleanup();
      }

      /// <summary>
      /// Writes AV13EmpStatus to the first RUC row found, then runs S121 when that status is 3,
      /// then calls pnuc245 in mode 3 for the RUC. The caller must set AV13EmpStatus and AV10EmpRuc
      /// first.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATE_EMPSTATUS' Routine */
         /* Using cursor P00HN12 */
         pr_default.execute(8, new Object[] {AV10EmpRuc});
         // Updates only the first row for the RUC; with no row, no RUC record changes, but the
         // S121 and pnuc245 calls below still run.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A156EmpRuc = P00HN12_A156EmpRuc[0];
            A1286EmpStatus = P00HN12_A1286EmpStatus[0];
            A1286EmpStatus = AV13EmpStatus;
            pr_default.execute(9, new Object[] {A1286EmpStatus, A156EmpRuc});
            pr_default.close(9);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(8);
         // Status 3 at RUC level also triggers the inactivation routine S121.
         if ( AV13EmpStatus == 3 )
         {
            /* Execute user subroutine: 'DISPARA_INATIVACAO' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         new pnuc245(context ).execute(  3,  AV10EmpRuc,  0) ;
      }

      /// <summary>
      /// Propagates the new branch status into the global variables object and into stored user
      /// preferences. pnuc004 mode 2 fills AV18VariaveisGlobais, and mode 1 stores it back.
      /// </summary>
      protected void S131( )
      {
         /* 'ZSONEXCLUSIVOPRDATUALIZA' Routine */
         new pnuc004(context ).execute(  2, ref  AV18VariaveisGlobais) ;
         // Checks the top-level company code first; only when it differs are the nested company
         // entries searched.
         AV17isUpdate = false;
         if ( AV18VariaveisGlobais.gxTpr_Codigoempresa == AV11EmpCodigo )
         {
            AV18VariaveisGlobais.gxTpr_Empsucstatus = AV9EmpSucStatus;
            AV17isUpdate = true;
         }
         else
         {
            // The collection is indexed from 1 to Count inclusive. Only the first entry whose code
            // matches is changed.
            AV58GXV1 = 1;
            while ( AV58GXV1 <= AV18VariaveisGlobais.gxTpr_Empresas.Count )
            {
               AV19VariaveisGlobaisEmpresa = ((SdtVariaveisGlobais_EmpresasItem)AV18VariaveisGlobais.gxTpr_Empresas.Item(AV58GXV1));
               if ( AV19VariaveisGlobaisEmpresa.gxTpr_Codigoempresa == AV11EmpCodigo )
               {
                  AV19VariaveisGlobaisEmpresa.gxTpr_Empsucstatus = AV9EmpSucStatus;
                  AV17isUpdate = true;
                  if (true) break;
               }
               AV58GXV1 = (int)(AV58GXV1+1);
            }
         }
         // The object is stored back only when a match was changed, so an unrelated session is
         // left as it was.
         if ( AV17isUpdate )
         {
            new pnuc004(context ).execute(  1, ref  AV18VariaveisGlobais) ;
         }
         /* Using cursor P00HN15 */
         pr_default.execute(11, new Object[] {AV18VariaveisGlobais.gxTpr_Usuariologado});
         // Walks the preference rows of the user recorded in the global variables. Each row's
         // content is JSON that is parsed into one company entry.
         while ( (pr_default.getStatus(11) != 101) )
         {
            A988PrfUsrPreferencia = P00HN15_A988PrfUsrPreferencia[0];
            A491UsrCodigo = P00HN15_A491UsrCodigo[0];
            A989PrfUsrConteudo = P00HN15_A989PrfUsrConteudo[0];
            n989PrfUsrConteudo = P00HN15_n989PrfUsrConteudo[0];
            A987PrfUsrEmpCodigo = P00HN15_A987PrfUsrEmpCodigo[0];
            // Reset per row so that a match on an earlier row does not carry over.
            AV17isUpdate = false;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A989PrfUsrConteudo)) )
            {
               // Blank content is not parsed, and AV20VariaveisGlobais_Empresas keeps whatever the
               // previous parse left in it.
               AV20VariaveisGlobais_Empresas.FromJSonString(A989PrfUsrConteudo, null);
               // A parsed code of 0 is treated as no company and skipped.
               if ( ! ( AV20VariaveisGlobais_Empresas.gxTpr_Codigoempresa == 0 ) )
               {
                  if ( AV20VariaveisGlobais_Empresas.gxTpr_Codigoempresa == AV11EmpCodigo )
                  {
                     AV20VariaveisGlobais_Empresas.gxTpr_Empsucstatus = AV9EmpSucStatus;
                     AV17isUpdate = true;
                     A989PrfUsrConteudo = AV20VariaveisGlobais_Empresas.ToJSonString(false, true);
                     n989PrfUsrConteudo = false;
                     pr_default.execute(12, new Object[] {n989PrfUsrConteudo, A989PrfUsrConteudo, A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias") ;
                     // After the first matching row is written through cursor 12, the loop ends,
                     // so later preference rows are not visited.
                     if (true) break;
                  }
               }
            }
            if ( AV17isUpdate )
            {
               A989PrfUsrConteudo = AV20VariaveisGlobais_Empresas.ToJSonString(false, true);
               n989PrfUsrConteudo = false;
            }
            // Rows that did not match are written back through cursor 13 with the content they
            // were read with.
            pr_default.execute(13, new Object[] {n989PrfUsrConteudo, A989PrfUsrConteudo, A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia});
            pr_default.close(13);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias") ;
            pr_default.readNext(11);
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Looks up the sigla for the model code in AV30AuxEmpModComercial and stores it in
      /// AV31SiglaModComercial. With no row, AV31SiglaModComercial stays empty.
      /// </summary>
      protected void S141( )
      {
         /* 'SIGLAMODCOMERCIAL' Routine */
         AV31SiglaModComercial = "";
         /* Using cursor P00HN18 */
         pr_default.execute(14, new Object[] {AV30AuxEmpModComercial});
         // Uses the first matching row only.
         while ( (pr_default.getStatus(14) != 101) )
         {
            A1568ModComSequencial = P00HN18_A1568ModComSequencial[0];
            A1571ModComSigla = P00HN18_A1571ModComSigla[0];
            AV31SiglaModComercial = A1571ModComSigla;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Builds the old-data item for this company and sends the licence request through pnuc430,
      /// which sets AV35isSucesso.
      /// </summary>
      protected void S151( )
      {
         /* 'LICENCIAMENTO_STATUSSOLICITACAO' Routine */
         AV61GXV2 = 1;
         // Scans the collection from index 1 for the first item with this company code. If none is
         // found, the partner key and environment keep their defaults, an empty string and 0. The
         // item passed on is then the empty one from initialize, and the sigla is whatever S141
         // left.
         while ( AV61GXV2 <= AV25SDTDadosAntigos.Count )
         {
            AV27SDTDadosAntigosItem = ((SdtSDTDadosAntigos_SDTDadosAntigosItem)AV25SDTDadosAntigos.Item(AV61GXV2));
            if ( AV27SDTDadosAntigosItem.gxTpr_Empcodigo == AV11EmpCodigo )
            {
               AV36SDTDadosAntigos_Item = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
               AV36SDTDadosAntigos_Item.gxTpr_Empambiente = AV27SDTDadosAntigosItem.gxTpr_Empambiente;
               AV36SDTDadosAntigos_Item.gxTpr_Empchaveparceiro = AV27SDTDadosAntigosItem.gxTpr_Empchaveparceiro;
               AV36SDTDadosAntigos_Item.gxTpr_Empsucstatus = AV27SDTDadosAntigosItem.gxTpr_Empsucstatus;
               AV36SDTDadosAntigos_Item.gxTpr_Empcodigo = AV27SDTDadosAntigosItem.gxTpr_Empcodigo;
               AV36SDTDadosAntigos_Item.gxTpr_Empstatuslicenca = AV27SDTDadosAntigosItem.gxTpr_Empstatuslicenca;
               // A model code of 0 counts as no commercial model: the model is not copied and the
               // sigla becomes "LIC". The same value lands in AV31SiglaModComercial, which later
               // controls the licence-date rule.
               if ( ! ( AV27SDTDadosAntigosItem.gxTpr_Empmodcomercial == 0 ) )
               {
                  AV36SDTDadosAntigos_Item.gxTpr_Empmodcomercial = AV27SDTDadosAntigosItem.gxTpr_Empmodcomercial;
                  AV36SDTDadosAntigos_Item.gxTpr_Siglamodcomercial = AV27SDTDadosAntigosItem.gxTpr_Siglamodcomercial;
               }
               else
               {
                  AV36SDTDadosAntigos_Item.gxTpr_Siglamodcomercial = "LIC";
               }
               AV32AtualEmpChaveParceiro = AV27SDTDadosAntigosItem.gxTpr_Empchaveparceiro;
               AV33AtualEmpAmbiente = AV27SDTDadosAntigosItem.gxTpr_Empambiente;
               AV31SiglaModComercial = AV36SDTDadosAntigos_Item.gxTpr_Siglamodcomercial;
               if (true) break;
            }
            AV61GXV2 = (int)(AV61GXV2+1);
         }
         // The request status passed to pnuc430 is always 3 here.
         AV34StatusSolLicenca = 3;
         new pnuc430(context ).execute(  AV11EmpCodigo,  AV32AtualEmpChaveParceiro,  AV31SiglaModComercial,  AV33AtualEmpAmbiente,  AV9EmpSucStatus,  AV37NomeSolicitante,  AV38EmailSolicitante,  AV39EspLicenca,  AV41EmpNomSucursal,  AV29AcaoLicenciamiento,  AV36SDTDadosAntigos_Item,  AV10EmpRuc,  AV34StatusSolLicenca, out  AV35isSucesso) ;
      }

      /// <summary>
      /// Calls pnuc606 for the RUC. Its exception text goes into AV46Exception, which is not
      /// checked here.
      /// </summary>
      protected void S121( )
      {
         /* 'DISPARA_INATIVACAO' Routine */
         new pnuc606(context ).execute(  AV10EmpRuc,  false,  "",  false, out  AV46Exception) ;
      }

      /// <summary>
      /// Every exit path in executePrivate runs this. It commits the data store writes and closes
      /// connections only if this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc151",pr_default);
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
      /// Resets every field before a run and builds the cursor provider. For cursors that return
      /// data, each one-element array receives the columns of the current row.
      /// </summary>
      public override void initialize( )
      {
         AV15Now = (DateTime)(DateTime.MinValue);
         AV25SDTDadosAntigos = new GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
         scmdbuf = "";
         P00HN2_A169ProCodigo = new long[1] ;
         P00HN2_A1EmpCodigo = new long[1] ;
         P00HN2_A1580EmpModComercial = new long[1] ;
         P00HN2_n1580EmpModComercial = new bool[] {false} ;
         P00HN2_A451EmpAmbiente = new short[1] ;
         P00HN2_A508EmpChaveParceiro = new string[] {""} ;
         P00HN2_A1285EmpSucStatus = new short[1] ;
         P00HN2_A1435EmpStatusLicenca = new string[] {""} ;
         A508EmpChaveParceiro = "";
         A1435EmpStatusLicenca = "";
         AV30AuxEmpModComercial = 0;
         AV27SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
         AV31SiglaModComercial = "";
         AV28dataUltimaConsultaLicenca = (DateTime)(DateTime.MinValue);
         AV22EmpChaveParceiro = "";
         AV23ModeloComercial = "";
         P00HN3_A1EmpCodigo = new long[1] ;
         P00HN3_A156EmpRuc = new string[] {""} ;
         P00HN3_A563EmpNomSucursal = new string[] {""} ;
         A156EmpRuc = "";
         A563EmpNomSucursal = "";
         AV10EmpRuc = "";
         AV41EmpNomSucursal = "";
         P00HN4_A1EmpCodigo = new long[1] ;
         P00HN4_A1285EmpSucStatus = new short[1] ;
         // Defaults used when cursor 2 or S111 gets no value: an old status of 1 means a new
         // status of 1 never counts as a reactivation from 3.
         AV50OldEmpSucStatus = 1;
         P00HN5_A1EmpCodigo = new long[1] ;
         P00HN5_A1285EmpSucStatus = new short[1] ;
         P00HN5_A451EmpAmbiente = new short[1] ;
         P00HN5_A2111EmpDatAtivacaoLic = new DateTime[] {DateTime.MinValue} ;
         P00HN5_n2111EmpDatAtivacaoLic = new bool[] {false} ;
         P00HN5_A2112EmpDatInativacaoLic = new DateTime[] {DateTime.MinValue} ;
         P00HN5_n2112EmpDatInativacaoLic = new bool[] {false} ;
         P00HN5_A169ProCodigo = new long[1] ;
         A2111EmpDatAtivacaoLic = (DateTime)(DateTime.MinValue);
         A2112EmpDatInativacaoLic = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         P00HN9_A40000GXC1 = new int[1] ;
         P00HN9_n40000GXC1 = new bool[] {false} ;
         P00HN11_A40001GXC1 = new int[1] ;
         P00HN11_n40001GXC1 = new bool[] {false} ;
         AV13EmpStatus = 1;
         P00HN12_A156EmpRuc = new string[] {""} ;
         P00HN12_A1286EmpStatus = new short[1] ;
         AV18VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV19VariaveisGlobaisEmpresa = new SdtVariaveisGlobais_EmpresasItem(context);
         P00HN15_A988PrfUsrPreferencia = new short[1] ;
         P00HN15_A491UsrCodigo = new long[1] ;
         P00HN15_A989PrfUsrConteudo = new string[] {""} ;
         P00HN15_n989PrfUsrConteudo = new bool[] {false} ;
         P00HN15_A987PrfUsrEmpCodigo = new long[1] ;
         A989PrfUsrConteudo = "";
         AV20VariaveisGlobais_Empresas = new SdtVariaveisGlobais_EmpresasItem(context);
         P00HN18_A1568ModComSequencial = new long[1] ;
         P00HN18_A1571ModComSigla = new string[] {""} ;
         A1571ModComSigla = "";
         AV36SDTDadosAntigos_Item = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
         AV32AtualEmpChaveParceiro = "";
         AV46Exception = "";
         // The position in this array is the cursor number passed to execute, readNext and close,
         // so 0 is P00HN2 and 14 is P00HN18. Empty entries are the update statements, which return
         // no columns.
         pr_default = new DataStoreProvider(context, new pnuc151__default(),
            new Object[][] {
                new Object[] {
               P00HN2_A169ProCodigo, P00HN2_A1EmpCodigo, P00HN2_A1580EmpModComercial, P00HN2_n1580EmpModComercial, P00HN2_A451EmpAmbiente, P00HN2_A508EmpChaveParceiro, P00HN2_A1285EmpSucStatus, P00HN2_A1435EmpStatusLicenca
               }
               , new Object[] {
               P00HN3_A1EmpCodigo, P00HN3_A156EmpRuc, P00HN3_A563EmpNomSucursal
               }
               , new Object[] {
               P00HN4_A1EmpCodigo, P00HN4_A1285EmpSucStatus
               }
               , new Object[] {
               P00HN5_A1EmpCodigo, P00HN5_A1285EmpSucStatus, P00HN5_A451EmpAmbiente, P00HN5_A2111EmpDatAtivacaoLic, P00HN5_n2111EmpDatAtivacaoLic, P00HN5_A2112EmpDatInativacaoLic, P00HN5_n2112EmpDatInativacaoLic, P00HN5_A169ProCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00HN9_A40000GXC1, P00HN9_n40000GXC1
               }
               , new Object[] {
               P00HN11_A40001GXC1, P00HN11_n40001GXC1
               }
               , new Object[] {
               P00HN12_A156EmpRuc, P00HN12_A1286EmpStatus
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00HN15_A988PrfUsrPreferencia, P00HN15_A491UsrCodigo, P00HN15_A989PrfUsrConteudo, P00HN15_n989PrfUsrConteudo, P00HN15_A987PrfUsrEmpCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00HN18_A1568ModComSequencial, P00HN18_A1571ModComSigla
               }
            }
         );
         // Clears the context's error code so that this run starts with no error recorded.
         context.Gx_err = 0;
      }

      private short AV9EmpSucStatus ;
      private short A451EmpAmbiente ;
      private short A1285EmpSucStatus ;
      private short GXt_int2 ;
      private short AV24AmbienteLicenca ;
      private short AV29AcaoLicenciamiento ;
      /// <summary>
      /// The OV fields hold the value the matching AV field had before a cursor row overwrote it.
      /// </summary>
      private short OV50OldEmpSucStatus ;
      private short AV50OldEmpSucStatus ;
      private short AV13EmpStatus ;
      private short A1286EmpStatus ;
      private short A988PrfUsrPreferencia ;
      private short AV33AtualEmpAmbiente ;
      private short AV34StatusSolLicenca ;
      private int A40000GXC1 ;
      private int A40001GXC1 ;
      private int AV58GXV1 ;
      private int AV61GXV2 ;
      private long AV11EmpCodigo ;
      private long A169ProCodigo ;
      private long A1EmpCodigo ;
      private long A1580EmpModComercial ;
      private long OV30AuxEmpModComercial ;
      private long AV30AuxEmpModComercial ;
      private long AV14CountEmpRUT ;
      private long AV12Count ;
      private long A491UsrCodigo ;
      private long A987PrfUsrEmpCodigo ;
      private long A1568ModComSequencial ;
      private string scmdbuf ;
      private string AV31SiglaModComercial ;
      private string AV23ModeloComercial ;
      private string A156EmpRuc ;
      private string AV10EmpRuc ;
      private string A1571ModComSigla ;
      private DateTime AV15Now ;
      private DateTime AV28dataUltimaConsultaLicenca ;
      private DateTime A2111EmpDatAtivacaoLic ;
      private DateTime A2112EmpDatInativacaoLic ;
      private DateTime GXt_dtime1 ;
      private bool AV42isCalculaSolLic ;
      private bool AV43SucessoSolicitacao ;
      private bool n1580EmpModComercial ;
      private bool returnInSub ;
      private bool AV26isLicencaValida ;
      private bool AV35isSucesso ;
      private bool n2111EmpDatAtivacaoLic ;
      private bool n2112EmpDatInativacaoLic ;
      private bool n40000GXC1 ;
      private bool n40001GXC1 ;
      private bool AV17isUpdate ;
      private bool n989PrfUsrConteudo ;
      private string A989PrfUsrConteudo ;
      private string AV37NomeSolicitante ;
      private string AV38EmailSolicitante ;
      private string AV39EspLicenca ;
      private string A508EmpChaveParceiro ;
      private string A1435EmpStatusLicenca ;
      private string AV22EmpChaveParceiro ;
      private string A563EmpNomSucursal ;
      private string AV41EmpNomSucursal ;
      private string AV32AtualEmpChaveParceiro ;
      private string AV46Exception ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers: each cursor writes the current row's column into element 0, and the loops
      /// copy that into the matching A fields.
      /// </summary>
      private long[] P00HN2_A169ProCodigo ;
      private long[] P00HN2_A1EmpCodigo ;
      private long[] P00HN2_A1580EmpModComercial ;
      private bool[] P00HN2_n1580EmpModComercial ;
      private short[] P00HN2_A451EmpAmbiente ;
      private string[] P00HN2_A508EmpChaveParceiro ;
      private short[] P00HN2_A1285EmpSucStatus ;
      private string[] P00HN2_A1435EmpStatusLicenca ;
      private long[] P00HN3_A1EmpCodigo ;
      private string[] P00HN3_A156EmpRuc ;
      private string[] P00HN3_A563EmpNomSucursal ;
      private long[] P00HN4_A1EmpCodigo ;
      private short[] P00HN4_A1285EmpSucStatus ;
      private long[] P00HN5_A1EmpCodigo ;
      private short[] P00HN5_A1285EmpSucStatus ;
      private short[] P00HN5_A451EmpAmbiente ;
      private DateTime[] P00HN5_A2111EmpDatAtivacaoLic ;
      private bool[] P00HN5_n2111EmpDatAtivacaoLic ;
      private DateTime[] P00HN5_A2112EmpDatInativacaoLic ;
      private bool[] P00HN5_n2112EmpDatInativacaoLic ;
      private long[] P00HN5_A169ProCodigo ;
      private int[] P00HN9_A40000GXC1 ;
      private bool[] P00HN9_n40000GXC1 ;
      private int[] P00HN11_A40001GXC1 ;
      private bool[] P00HN11_n40001GXC1 ;
      private string[] P00HN12_A156EmpRuc ;
      private short[] P00HN12_A1286EmpStatus ;
      private short[] P00HN15_A988PrfUsrPreferencia ;
      private long[] P00HN15_A491UsrCodigo ;
      private string[] P00HN15_A989PrfUsrConteudo ;
      private bool[] P00HN15_n989PrfUsrConteudo ;
      private long[] P00HN15_A987PrfUsrEmpCodigo ;
      private long[] P00HN18_A1568ModComSequencial ;
      private string[] P00HN18_A1571ModComSigla ;
      /// <summary>
      /// Target for executeUdp's out argument; executeUdp returns AV43SucessoSolicitacao directly.
      /// </summary>
      private bool aP6_SucessoSolicitacao ;
      private GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem> AV25SDTDadosAntigos ;
      private SdtSDTDadosAntigos_SDTDadosAntigosItem AV27SDTDadosAntigosItem ;
      private SdtSDTDadosAntigos_SDTDadosAntigosItem AV36SDTDadosAntigos_Item ;
      private SdtVariaveisGlobais AV18VariaveisGlobais ;
      private SdtVariaveisGlobais_EmpresasItem AV19VariaveisGlobaisEmpresa ;
      private SdtVariaveisGlobais_EmpresasItem AV20VariaveisGlobais_Empresas ;
   }

}
