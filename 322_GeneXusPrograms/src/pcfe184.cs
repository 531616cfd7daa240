/*
 * Prepares a batch of CFE items for sending and returns one result entry per processed document.
 * The procedure reads the ParIntCBD parameter flag and the sending company, then checks a task
 * status. It sets each item's origin and numbering type, and for origin-4 items it refreshes CAE
 * range data and a certificate's notification limit before passing the whole batch to pcfe181.
 * Results from pcfe181 are appended to AV54SDTEnvioCFERetorno, and when ParIntCBD is "S" each
 * result is also passed to pcbd002. Database access goes through pr_default, whose cursor numbers
 * are positions in pcfe184__default; that class also builds cursor 3's filter at run time and
 * binds only the parameters that filter uses.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose fields carry all state between ExecutePrivate and its subroutines
   /// S111, S121 and S131. Each field is reset by initialize, so one instance should not be shared
   /// by concurrent calls.
   /// </summary>
   public class pcfe184 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and marks IsMain, so cleanup also closes the
      /// connections this instance opened.
      /// </summary>
      public pcfe184( )
      {
         context = new GxContext( ) ;
         // The data stores must be loaded before GetDataStore can resolve the three named stores
         // below.
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pcfe184( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry: copies the arguments into fields, resets state with initialize, runs
      /// ExecutePrivate and hands back the result object it built. EmpCodigo, CFEtipo, CFENumero
      /// and CFESerie are read later only by S131 for the log entry; the batch's company comes from
      /// the envelope header instead.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFEtipo ,
                           int aP2_CFENumero ,
                           string aP3_CFESerie ,
                           SdtSDTEnvioCFE aP4_pSDTEnvioCFE ,
                           short aP5_OrigemProcesso ,
                           bool aP6_isFromRENVIVEL002 ,
                           long aP7_EmpCodigoInicial ,
                           long aP8_EmpCodigoFinal ,
                           out SdtSDTEnvioCFERetorno aP9_SDTEnvioCFERetorno )
      {
         this.AV29EmpCodigo = aP0_EmpCodigo;
         this.AV21CFEtipo = aP1_CFEtipo;
         this.AV19CFENumero = aP2_CFENumero;
         this.AV20CFESerie = aP3_CFESerie;
         this.AV46pSDTEnvioCFE = aP4_pSDTEnvioCFE;
         this.AV44OrigemProcesso = aP5_OrigemProcesso;
         this.AV66isFromRENVIVEL002 = aP6_isFromRENVIVEL002;
         this.AV68EmpCodigoInicial = aP7_EmpCodigoInicial;
         this.AV67EmpCodigoFinal = aP8_EmpCodigoFinal;
         // ExecutePrivate replaces this object with a fresh one, so the caller receives the
         // instance that exists after processing.
         this.AV54SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context) ;
         // initialize must run before ExecutePrivate because it allocates the cursor buffers and
         // builds pr_default.
         initialize();
         ExecutePrivate();
         // Always assigned, even when processing stopped early; in that case the result may have
         // no list entries.
         aP9_SDTEnvioCFERetorno=this.AV54SDTEnvioCFERetorno;
      }

      /// <summary>
      /// Convenience form of execute that returns the result object instead of using an out
      /// parameter.
      /// </summary>
      public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
                                                short aP1_CFEtipo ,
                                                int aP2_CFENumero ,
                                                string aP3_CFESerie ,
                                                SdtSDTEnvioCFE aP4_pSDTEnvioCFE ,
                                                short aP5_OrigemProcesso ,
                                                bool aP6_isFromRENVIVEL002 ,
                                                long aP7_EmpCodigoInicial ,
                                                long aP8_EmpCodigoFinal )
      {
         execute(aP0_EmpCodigo, aP1_CFEtipo, aP2_CFENumero, aP3_CFESerie, aP4_pSDTEnvioCFE, aP5_OrigemProcesso, aP6_isFromRENVIVEL002, aP7_EmpCodigoInicial, aP8_EmpCodigoFinal, out aP9_SDTEnvioCFERetorno);
         return AV54SDTEnvioCFERetorno ;
      }

      /// <summary>
      /// Same argument copy as execute, but the run is delegated to SubmitImpl. The out value is
      /// whatever AV54SDTEnvioCFERetorno refers to when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFEtipo ,
                                 int aP2_CFENumero ,
                                 string aP3_CFESerie ,
                                 SdtSDTEnvioCFE aP4_pSDTEnvioCFE ,
                                 short aP5_OrigemProcesso ,
                                 bool aP6_isFromRENVIVEL002 ,
                                 long aP7_EmpCodigoInicial ,
                                 long aP8_EmpCodigoFinal ,
                                 out SdtSDTEnvioCFERetorno aP9_SDTEnvioCFERetorno )
      {
         this.AV29EmpCodigo = aP0_EmpCodigo;
         this.AV21CFEtipo = aP1_CFEtipo;
         this.AV19CFENumero = aP2_CFENumero;
         this.AV20CFESerie = aP3_CFESerie;
         this.AV46pSDTEnvioCFE = aP4_pSDTEnvioCFE;
         this.AV44OrigemProcesso = aP5_OrigemProcesso;
         this.AV66isFromRENVIVEL002 = aP6_isFromRENVIVEL002;
         this.AV68EmpCodigoInicial = aP7_EmpCodigoInicial;
         this.AV67EmpCodigoFinal = aP8_EmpCodigoFinal;
         this.AV54SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context) ;
         SubmitImpl();
         aP9_SDTEnvioCFERetorno=this.AV54SDTEnvioCFERetorno;
      }

      /// <summary>
      /// Main flow: get the current time, read the parameter flag and, if the envelope has items,
      /// load the company, check the task status, prepare each item, then hand the batch to S121.
      /// Each early exit calls cleanup before returning.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         /* Execute user subroutine: 'OBTEM DATA DA MAQUINA' */
         AV54SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context) ;
         // The time from pnuc140 is later passed to pnuc389 to resolve the branch code for the
         // company.
         GXt_dtime1 = AV42Now;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV42Now = GXt_dtime1;
         // The envelope's sending function decides the task type chosen in S111.
         AV36EnvioFuncao = AV46pSDTEnvioCFE.gxTpr_Encabezado.gxTpr_Enviofuncao;
         AV22ControleProcessados = 0;
         /* Using cursor P01JY2 */
         pr_default.execute(0);
         // Reads at most one parameter row, the lowest ParCodigo, because of the unconditional
         // break. Status 101 ends the loop when no row exists, and AV45ParIntCBD then stays the
         // empty string set by initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1546ParIntCBD = P01JY2_A1546ParIntCBD[0];
            n1546ParIntCBD = P01JY2_n1546ParIntCBD[0];
            A224ParCodigo = P01JY2_A224ParCodigo[0];
            AV45ParIntCBD = A1546ParIntCBD;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // An envelope with no items skips all processing; the result then only gets Nrolinretorno
         // set to 0 at the end.
         if ( AV46pSDTEnvioCFE.gxTpr_Cfe.Count > 0 )
         {
            AV13auxSDTEnvioCFE = AV46pSDTEnvioCFE;
            // The company code comes from the envelope header, not from the EmpCodigo argument;
            // S121 later uses the same value.
            AV12auxEmpCodigo = AV46pSDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
            AV70GXLvl15 = 0;
            /* Using cursor P01JY3 */
            pr_default.execute(1, new Object[] {AV12auxEmpCodigo});
            // Looks up the active company (SITCod = 1) and reads at most one row. AV70GXLvl15
            // becomes 1 only when a row is found, which lets the code below detect the not-found
            // case.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1EmpCodigo = P01JY3_A1EmpCodigo[0];
               A2EmpNomComercial = P01JY3_A2EmpNomComercial[0];
               A387EmpFormaEnvio = P01JY3_A387EmpFormaEnvio[0];
               A156EmpRuc = P01JY3_A156EmpRuc[0];
               A964EmpFrmRetXMLEE = P01JY3_A964EmpFrmRetXMLEE[0];
               n964EmpFrmRetXMLEE = P01JY3_n964EmpFrmRetXMLEE[0];
               A965EmpDirXML = P01JY3_A965EmpDirXML[0];
               n965EmpDirXML = P01JY3_n965EmpDirXML[0];
               A864EmpBase64PDF = P01JY3_A864EmpBase64PDF[0];
               n864EmpBase64PDF = P01JY3_n864EmpBase64PDF[0];
               // OV26EmpBase64PDF keeps the value AV26EmpBase64PDF had before this row overwrote
               // it; AV26EmpBase64PDF defaults to "N" from initialize.
               OV26EmpBase64PDF = AV26EmpBase64PDF;
               AV70GXLvl15 = 1;
               AV32EmpFormaEnvio = A387EmpFormaEnvio;
               AV34EmpRUC = A156EmpRuc;
               AV10EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
               AV30EmpDirXML = A965EmpDirXML;
               AV26EmpBase64PDF = A864EmpBase64PDF;
               GXt_int2 = AV28EmpCodDGISucursal;
               // Resolves the branch code for this company at the time read into AV42Now.
               new pnuc389(context ).execute(  A1EmpCodigo,  AV42Now, out  GXt_int2) ;
               AV28EmpCodDGISucursal = GXt_int2;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // Company not found or inactive: S131 records message 162 in the result header and the
            // log. S131 leaves returnInSub false, so processing continues with empty company
            // fields.
            if ( AV70GXLvl15 == 0 )
            {
               /* Execute user subroutine: 'CADASTRA EMPRESA' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            /* Execute user subroutine: 'OBTEM TIPO DE TAREFA' */
            S111 ();
            // S111 sets AV35EmpTarStatus. It never sets returnInSub to true, so this check does
            // not stop the flow in the shown code.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Status "I" stops the run before any item is touched. The result then has no list
            // entries and Nrolinretorno is not set.
            if ( StringUtil.StrCmp(AV35EmpTarStatus, "I") == 0 )
            {
               cleanup();
               if (true) return;
            }
            AV53SDTEnvioCFE_Remover = new SdtSDTEnvioCFE(context);
            /* Start For Each Line */
            AV71GXV1 = 1;
            // Walks the batch with a 1-based index, because the collection's Item accessor is
            // 1-based.
            while ( AV71GXV1 <= AV13auxSDTEnvioCFE.gxTpr_Cfe.Count )
            {
               AV52SDTEnvioCFE_CFEItem = ((SdtSDTEnvioCFE_CFEItem)AV13auxSDTEnvioCFE.gxTpr_Cfe.Item(AV71GXV1));
               // Origin rules: 5 is never changed. Otherwise an offline header forces 4, and an
               // online header turns anything except 6 into 1. Example: an item with origin 6 in
               // an offline batch becomes 4; the same item in an online batch stays 6.
               if ( ! ( AV52SDTEnvioCFE_CFEItem.gxTpr_Cfeorigem == 5 ) )
               {
                  if ( AV13auxSDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline )
                  {
                     AV52SDTEnvioCFE_CFEItem.gxTpr_Cfeorigem = 4;
                  }
                  else
                  {
                     if ( ! ( AV52SDTEnvioCFE_CFEItem.gxTpr_Cfeorigem == 6 ) )
                     {
                        AV52SDTEnvioCFE_CFEItem.gxTpr_Cfeorigem = 1;
                     }
                  }
               }
               // A missing number (0) or a blank series marks the item with numbering type 2; an
               // item with both number and series gets 1.
               if ( ( AV52SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeserie)) )
               {
                  AV52SDTEnvioCFE_CFEItem.gxTpr_Cfetponumeracion = 2;
               }
               else
               {
                  AV52SDTEnvioCFE_CFEItem.gxTpr_Cfetponumeracion = 1;
               }
               // Only origin-4 items get their CAE range and certificate data refreshed here.
               if ( AV52SDTEnvioCFE_CFEItem.gxTpr_Cfeorigem == 4 )
               {
                  /* Using cursor P01JY4 */
                  pr_default.execute(2, new Object[] {AV52SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Caeseq});
                  // Reads at most one CAE row for the item's Caeseq and keeps its expiry date and
                  // remaining count. If no row exists, AV17, AV18 and the values set inside keep
                  // whatever the previous item or initialize left in them.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A30CAESeq = P01JY4_A30CAESeq[0];
                     A479CAEDtaEnvMailLimite = P01JY4_A479CAEDtaEnvMailLimite[0];
                     n479CAEDtaEnvMailLimite = P01JY4_n479CAEDtaEnvMailLimite[0];
                     A1387CAEQtdNroDisponiveis = P01JY4_A1387CAEQtdNroDisponiveis[0];
                     n1387CAEQtdNroDisponiveis = P01JY4_n1387CAEQtdNroDisponiveis[0];
                     A152CAEDtaAutorizacao = P01JY4_A152CAEDtaAutorizacao[0];
                     A153CAEDtaVencimento = P01JY4_A153CAEDtaVencimento[0];
                     A154CAEPadrao = P01JY4_A154CAEPadrao[0];
                     A155CAETipoCFE = P01JY4_A155CAETipoCFE[0];
                     A469CAERuc = P01JY4_A469CAERuc[0];
                     AV18CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
                     AV17CAEDtaVencimento = A153CAEDtaVencimento;
                     // Passes the current filter inputs to getDynamicStatement for cursor 3, in
                     // the order conditional_P01JY5 expects. Only the item's Caeapodo and Cfenro
                     // affect the generated WHERE clause.
                     pr_default.dynParam(3, new Object[]{ new Object[]{
                                                          AV52SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Caeapodo ,
                                                          A525FxaApelido ,
                                                          A500EmpCAENroIni ,
                                                          AV52SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro ,
                                                          A501EmpCAENroFim ,
                                                          A30CAESeq ,
                                                          AV12auxEmpCodigo ,
                                                          A1382FsuEmpCodigo } ,
                                                          new int[]{
                                                          3, 3, 3, 4, 4, 4
                                                          }
                     });
                     /* Using cursor P01JY5 */
                     pr_default.execute(3, new Object[] {A30CAESeq, AV12auxEmpCodigo, AV52SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro, AV52SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro, AV52SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Caeapodo});
                     // Finds the first range (lowest CAESeq) for this CAE and company that still
                     // has numbers available. When Cfenro is non-zero the range must contain it,
                     // and when Caeapodo is not blank the range alias must match it. One row at
                     // most is used.
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A501EmpCAENroFim = P01JY5_A501EmpCAENroFim[0];
                        A500EmpCAENroIni = P01JY5_A500EmpCAENroIni[0];
                        A525FxaApelido = P01JY5_A525FxaApelido[0];
                        A1382FsuEmpCodigo = P01JY5_A1382FsuEmpCodigo[0];
                        A523FxaCodigo = P01JY5_A523FxaCodigo[0];
                        A1388EmpCAEQtdNroDisponiveis = P01JY5_A1388EmpCAEQtdNroDisponiveis[0];
                        n1388EmpCAEQtdNroDisponiveis = P01JY5_n1388EmpCAEQtdNroDisponiveis[0];
                        A501EmpCAENroFim = P01JY5_A501EmpCAENroFim[0];
                        A500EmpCAENroIni = P01JY5_A500EmpCAENroIni[0];
                        A525FxaApelido = P01JY5_A525FxaApelido[0];
                        A1388EmpCAEQtdNroDisponiveis = P01JY5_A1388EmpCAEQtdNroDisponiveis[0];
                        n1388EmpCAEQtdNroDisponiveis = P01JY5_n1388EmpCAEQtdNroDisponiveis[0];
                        AV39FxaCodigo = A523FxaCodigo;
                        // The mail limit date comes from the CAE row read by cursor 2, not from
                        // cursor 3.
                        AV16CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
                        AV27EmpCAEQtdNroDisponiveis = A1388EmpCAEQtdNroDisponiveis;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(3);
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(2);
                  AV40isEnviarEmail = false;
                  // The e-mail flag is driven by the Iddoc origin field, which is separate from
                  // the item-level Cfeorigem normalised above. Only the value 3 sets it.
                  if ( AV52SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeorigem == 3 )
                  {
                     AV40isEnviarEmail = true;
                  }
                  // Hands the CAE expiry, counts, range code and the item's identity to pnuc273
                  // together with the e-mail flag.
                  new pnuc273(context ).execute(  AV17CAEDtaVencimento,  AV12auxEmpCodigo,  AV18CAEQtdNroDisponiveis,  AV52SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfetipocfe,  AV52SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeserie,  AV52SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro,  AV39FxaCodigo,  AV16CAEDtaEnvMailLimite,  AV52SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Caeseq,  AV27EmpCAEQtdNroDisponiveis,  AV40isEnviarEmail) ;
                  /* Using cursor P01JY6 */
                  pr_default.execute(4, new Object[] {AV52SDTEnvioCFE_CFEItem.gxTpr_Cfecersequencial});
                  // Reads the item's certificate to get its expiry date and notification day
                  // limit. When no row exists, AV8CerDiaNotLimite keeps its previous value, which
                  // is 30 on the first item.
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A173CerSequencial = P01JY6_A173CerSequencial[0];
                     A984CerFchVencimiento = P01JY6_A984CerFchVencimiento[0];
                     n984CerFchVencimiento = P01JY6_n984CerFchVencimiento[0];
                     A985CerDiaNotLimite = P01JY6_A985CerDiaNotLimite[0];
                     n985CerDiaNotLimite = P01JY6_n985CerDiaNotLimite[0];
                     A156EmpRuc = P01JY6_A156EmpRuc[0];
                     OV8CerDiaNotLimite = AV8CerDiaNotLimite;
                     AV9CerFchVencimiento = A984CerFchVencimiento;
                     AV8CerDiaNotLimite = A985CerDiaNotLimite;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(4);
                  // pfir003 receives the day limit by ref and may change it. The value it leaves
                  // is what gets written back below.
                  new pfir003(context ).execute(  AV34EmpRUC,  AV52SDTEnvioCFE_CFEItem.gxTpr_Cfecersequencial,  AV9CerFchVencimiento, ref  AV8CerDiaNotLimite) ;
                  /* Using cursor P01JY7 */
                  pr_default.execute(5, new Object[] {AV52SDTEnvioCFE_CFEItem.gxTpr_Cfecersequencial});
                  // Re-reads the same certificate and writes the possibly updated day limit back
                  // as a non-null value. The update is keyed by the row's EmpRuc and
                  // CerSequencial, so it touches only the row just read.
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A173CerSequencial = P01JY7_A173CerSequencial[0];
                     A985CerDiaNotLimite = P01JY7_A985CerDiaNotLimite[0];
                     n985CerDiaNotLimite = P01JY7_n985CerDiaNotLimite[0];
                     A156EmpRuc = P01JY7_A156EmpRuc[0];
                     A985CerDiaNotLimite = AV8CerDiaNotLimite;
                     n985CerDiaNotLimite = false;
                     /* Using cursor P01JY8 */
                     pr_default.execute(6, new Object[] {n985CerDiaNotLimite, A985CerDiaNotLimite, A156EmpRuc, A173CerSequencial});
                     // The update cursor has no result set, so it is closed right after executing.
                     // The change is committed by cleanup through CommitDataStores.
                     pr_default.close(6);
                     // Marks the certificates table as changed so cached queries over it are not
                     // reused.
                     pr_default.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(5);
               }
               AV71GXV1 = (int)(AV71GXV1+1);
            }
            AV76GXV2 = 1;
            // Removes from the batch each item listed in AV53SDTEnvioCFE_Remover, locating it by
            // IndexOf. This runs after the first loop so that loop's indexes stay valid.
            while ( AV76GXV2 <= AV53SDTEnvioCFE_Remover.gxTpr_Cfe.Count )
            {
               AV52SDTEnvioCFE_CFEItem = ((SdtSDTEnvioCFE_CFEItem)AV53SDTEnvioCFE_Remover.gxTpr_Cfe.Item(AV76GXV2));
               AV13auxSDTEnvioCFE.gxTpr_Cfe.RemoveItem(AV13auxSDTEnvioCFE.gxTpr_Cfe.IndexOf(AV52SDTEnvioCFE_CFEItem));
               AV76GXV2 = (int)(AV76GXV2+1);
            }
            /* End For Each Line */
            /* Execute user subroutine: 'PROCESSA DADOS EM LOTE' */
            S121 ();
            // S121 never sets returnInSub to true, so this branch does not run in the shown code.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // The number of result lines always equals the number of CFE entries gathered in the
         // list, including 0 when no items were processed.
         AV54SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno = AV54SDTEnvioCFERetorno.gxTpr_Listacfe.Count;
         cleanup();
      }

      /// <summary>
      /// Decides whether the company's task allows processing. Origin 1 asks pnuc172 for the status
      /// of task type 5 (sending function 0 or 1) or 11 (any other function). Every other origin is
      /// treated as "A".
      /// </summary>
      protected void S111( )
      {
         /* 'OBTEM TIPO DE TAREFA' Routine */
         returnInSub = false;
         // Example: origin 1 with sending function 2 selects task type 11 for the company RUC read
         // earlier.
         if ( AV44OrigemProcesso == 1 )
         {
            if ( ( AV36EnvioFuncao == 0 ) || ( AV36EnvioFuncao == 1 ) )
            {
               AV60TipoTarefa = 5;
            }
            else
            {
               AV60TipoTarefa = 11;
            }
            GXt_char3 = AV35EmpTarStatus;
            new pnuc172(context ).execute(  AV34EmpRUC,  AV60TipoTarefa, out  GXt_char3) ;
            AV35EmpTarStatus = GXt_char3;
         }
         else
         {
            AV35EmpTarStatus = "A";
         }
      }

      /// <summary>
      /// Sends the prepared batch: company code 0 only logs message 162; any other code calls
      /// pcfe181 and merges its results into the main result.
      /// </summary>
      protected void S121( )
      {
         /* 'PROCESSA DADOS EM LOTE' Routine */
         returnInSub = false;
         // A company code of 0 in the header means there is no company to send for.
         if ( 0L == AV12auxEmpCodigo )
         {
            /* Execute user subroutine: 'CADASTRA EMPRESA' */
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            // A fresh result object is used for each call so that only the entries produced by
            // this pcfe181 call are copied and optionally passed to pcbd002.
            AV15AuxSDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
            // Shares the main header with pcfe181 so that any changes it makes to the header flow
            // back at the next line.
            AV15AuxSDTEnvioCFERetorno.gxTpr_Encabezado = AV54SDTEnvioCFERetorno.gxTpr_Encabezado;
            // The batch and the auxiliary result are passed by ref, so pcfe181 may replace either
            // object.
            new pcfe181(context ).execute(  AV12auxEmpCodigo,  AV32EmpFormaEnvio,  AV34EmpRUC, ref  AV13auxSDTEnvioCFE, ref  AV15AuxSDTEnvioCFERetorno,  AV66isFromRENVIVEL002) ;
            AV54SDTEnvioCFERetorno.gxTpr_Encabezado = AV15AuxSDTEnvioCFERetorno.gxTpr_Encabezado;
            AV77GXV3 = 1;
            // Appends every CFE result returned by pcfe181 to the main list; the 1-based index
            // matches the collection's Item accessor.
            while ( AV77GXV3 <= AV15AuxSDTEnvioCFERetorno.gxTpr_Listacfe.Count )
            {
               AV55SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV15AuxSDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV77GXV3));
               AV54SDTEnvioCFERetorno.gxTpr_Listacfe.Add(AV55SDTEnvioCFERetorno_CFE, 0);
               AV77GXV3 = (int)(AV77GXV3+1);
            }
            // Only when the parameter ParIntCBD is exactly "S" is each returned CFE also handed to
            // pcbd002, together with the company's PDF, XML return and directory settings.
            if ( StringUtil.StrCmp(AV45ParIntCBD, "S") == 0 )
            {
               AV78GXV4 = 1;
               while ( AV78GXV4 <= AV15AuxSDTEnvioCFERetorno.gxTpr_Listacfe.Count )
               {
                  AV55SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV15AuxSDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV78GXV4));
                  new pcbd002(context ).execute(  AV15AuxSDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo,  AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo,  AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfenro,  AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie,  AV26EmpBase64PDF,  AV10EmpFrmRetXMLEE,  AV30EmpDirXML) ;
                  AV78GXV4 = (int)(AV78GXV4+1);
               }
            }
            // Drops the reference to the processed results once they have been copied.
            AV15AuxSDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno();
         }
      }

      /// <summary>
      /// Records message 162 in the result header, takes its description from pcfe025, and writes a
      /// log entry through plog001. The entry uses the caller's original EmpCodigo, type, number
      /// and series plus the program name. returnInSub is left false.
      /// </summary>
      protected void S131( )
      {
         /* 'CADASTRA EMPRESA' Routine */
         returnInSub = false;
         AV54SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 162;
         GXt_char3 = "";
         new pcfe025(context ).execute(  AV54SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out GXt_char3) ;
         AV54SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char3;
         new plog001(context ).execute(  AV29EmpCodigo,  "",  AV21CFEtipo,  AV19CFENumero,  AV20CFESerie,  0,  0,  2,  AV54SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod,  AV54SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc,  AV79Pgmname,  1) ;
      }

      /// <summary>
      /// Commits pending changes on the default store under this program's name and closes all
      /// cursors. Connections are closed only when this instance owns its context (IsMain), and
      /// then the run ends.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("pcfe184",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every field to its starting value and builds pr_default. The one-element arrays are
      /// the row buffers the cursors fill. They are registered in cursor order, so the outer array
      /// index matches the number passed to pr_default.execute and the case in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV54SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         AV42Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         P01JY2_A1546ParIntCBD = new string[] {""} ;
         P01JY2_n1546ParIntCBD = new bool[] {false} ;
         P01JY2_A224ParCodigo = new long[1] ;
         A1546ParIntCBD = "";
         AV45ParIntCBD = "";
         AV13auxSDTEnvioCFE = new SdtSDTEnvioCFE(context);
         P01JY3_A1EmpCodigo = new long[1] ;
         P01JY3_A2EmpNomComercial = new string[] {""} ;
         P01JY3_A387EmpFormaEnvio = new string[] {""} ;
         P01JY3_A156EmpRuc = new string[] {""} ;
         P01JY3_A964EmpFrmRetXMLEE = new string[] {""} ;
         P01JY3_n964EmpFrmRetXMLEE = new bool[] {false} ;
         P01JY3_A965EmpDirXML = new string[] {""} ;
         P01JY3_n965EmpDirXML = new bool[] {false} ;
         P01JY3_A864EmpBase64PDF = new string[] {""} ;
         P01JY3_n864EmpBase64PDF = new bool[] {false} ;
         A2EmpNomComercial = "";
         A387EmpFormaEnvio = "";
         A156EmpRuc = "";
         A964EmpFrmRetXMLEE = "";
         A965EmpDirXML = "";
         A864EmpBase64PDF = "";
         OV26EmpBase64PDF = "";
         // Default base64-PDF setting passed to pcbd002 when the company row is not found.
         AV26EmpBase64PDF = "N";
         AV32EmpFormaEnvio = "";
         AV34EmpRUC = "";
         AV10EmpFrmRetXMLEE = "";
         AV30EmpDirXML = "";
         // Default task status "A", which keeps processing enabled when S111 does not call
         // pnuc172.
         AV35EmpTarStatus = "A";
         AV53SDTEnvioCFE_Remover = new SdtSDTEnvioCFE(context);
         AV52SDTEnvioCFE_CFEItem = new SdtSDTEnvioCFE_CFEItem(context);
         P01JY4_A30CAESeq = new long[1] ;
         P01JY4_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
         P01JY4_n479CAEDtaEnvMailLimite = new bool[] {false} ;
         P01JY4_A1387CAEQtdNroDisponiveis = new int[1] ;
         P01JY4_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
         P01JY4_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
         P01JY4_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         P01JY4_A154CAEPadrao = new string[] {""} ;
         P01JY4_A155CAETipoCFE = new short[1] ;
         P01JY4_A469CAERuc = new string[] {""} ;
         A479CAEDtaEnvMailLimite = (DateTime)(DateTime.MinValue);
         A152CAEDtaAutorizacao = (DateTime)(DateTime.MinValue);
         A153CAEDtaVencimento = (DateTime)(DateTime.MinValue);
         A154CAEPadrao = "";
         A469CAERuc = "";
         AV17CAEDtaVencimento = (DateTime)(DateTime.MinValue);
         A525FxaApelido = "";
         P01JY5_A30CAESeq = new long[1] ;
         P01JY5_A501EmpCAENroFim = new int[1] ;
         P01JY5_A500EmpCAENroIni = new int[1] ;
         P01JY5_A525FxaApelido = new string[] {""} ;
         P01JY5_A1382FsuEmpCodigo = new long[1] ;
         P01JY5_A523FxaCodigo = new long[1] ;
         P01JY5_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
         P01JY5_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
         AV16CAEDtaEnvMailLimite = (DateTime)(DateTime.MinValue);
         P01JY6_A173CerSequencial = new long[1] ;
         P01JY6_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P01JY6_n984CerFchVencimiento = new bool[] {false} ;
         P01JY6_A985CerDiaNotLimite = new short[1] ;
         P01JY6_n985CerDiaNotLimite = new bool[] {false} ;
         P01JY6_A156EmpRuc = new string[] {""} ;
         A984CerFchVencimiento = (DateTime)(DateTime.MinValue);
         // Day limit used for the certificate update when neither the certificate row nor pfir003
         // gives another value.
         AV8CerDiaNotLimite = 30;
         AV9CerFchVencimiento = (DateTime)(DateTime.MinValue);
         P01JY7_A173CerSequencial = new long[1] ;
         P01JY7_A985CerDiaNotLimite = new short[1] ;
         P01JY7_n985CerDiaNotLimite = new bool[] {false} ;
         P01JY7_A156EmpRuc = new string[] {""} ;
         AV15AuxSDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         AV55SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
         GXt_char3 = "";
         AV79Pgmname = "";
         // The buffer groups follow cursor numbers 0 to 7; the empty groups belong to statements
         // that return no columns.
         pr_default = new DataStoreProvider(context, new pcfe184__default(),
            new Object[][] {
                new Object[] {
               P01JY2_A1546ParIntCBD, P01JY2_n1546ParIntCBD, P01JY2_A224ParCodigo
               }
               , new Object[] {
               P01JY3_A1EmpCodigo, P01JY3_A2EmpNomComercial, P01JY3_A387EmpFormaEnvio, P01JY3_A156EmpRuc, P01JY3_A964EmpFrmRetXMLEE, P01JY3_n964EmpFrmRetXMLEE, P01JY3_A965EmpDirXML, P01JY3_n965EmpDirXML, P01JY3_A864EmpBase64PDF, P01JY3_n864EmpBase64PDF
               }
               , new Object[] {
               P01JY4_A30CAESeq, P01JY4_A479CAEDtaEnvMailLimite, P01JY4_n479CAEDtaEnvMailLimite, P01JY4_A1387CAEQtdNroDisponiveis, P01JY4_n1387CAEQtdNroDisponiveis, P01JY4_A152CAEDtaAutorizacao, P01JY4_A153CAEDtaVencimento, P01JY4_A154CAEPadrao, P01JY4_A155CAETipoCFE, P01JY4_A469CAERuc
               }
               , new Object[] {
               P01JY5_A30CAESeq, P01JY5_A501EmpCAENroFim, P01JY5_A500EmpCAENroIni, P01JY5_A525FxaApelido, P01JY5_A1382FsuEmpCodigo, P01JY5_A523FxaCodigo, P01JY5_A1388EmpCAEQtdNroDisponiveis, P01JY5_n1388EmpCAEQtdNroDisponiveis
               }
               , new Object[] {
               P01JY6_A173CerSequencial, P01JY6_A984CerFchVencimiento, P01JY6_n984CerFchVencimiento, P01JY6_A985CerDiaNotLimite, P01JY6_n985CerDiaNotLimite, P01JY6_A156EmpRuc
               }
               , new Object[] {
               P01JY7_A173CerSequencial, P01JY7_A985CerDiaNotLimite, P01JY7_n985CerDiaNotLimite, P01JY7_A156EmpRuc
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV79Pgmname = "PCFE184";
         AV79Pgmname = "PCFE184";
      }

      private short AV21CFEtipo ;
      private short AV44OrigemProcesso ;
      private short AV36EnvioFuncao ;
      /// <summary>
      /// Set to 1 when cursor 1 finds the company; 0 means not found.
      /// </summary>
      private short AV70GXLvl15 ;
      private short AV28EmpCodDGISucursal ;
      private short GXt_int2 ;
      private short A155CAETipoCFE ;
      private short A985CerDiaNotLimite ;
      /// <summary>
      /// Value AV8CerDiaNotLimite had before the latest certificate row overwrote it.
      /// </summary>
      private short OV8CerDiaNotLimite ;
      private short AV8CerDiaNotLimite ;
      private short AV60TipoTarefa ;
      private int AV19CFENumero ;
      private int AV71GXV1 ;
      private int A1387CAEQtdNroDisponiveis ;
      private int AV18CAEQtdNroDisponiveis ;
      private int AV52SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Cfenro ;
      private int A500EmpCAENroIni ;
      private int A501EmpCAENroFim ;
      private int A1388EmpCAEQtdNroDisponiveis ;
      private int AV27EmpCAEQtdNroDisponiveis ;
      private int AV76GXV2 ;
      private int AV77GXV3 ;
      private int AV78GXV4 ;
      private long AV29EmpCodigo ;
      private long AV68EmpCodigoInicial ;
      private long AV67EmpCodigoFinal ;
      private long AV22ControleProcessados ;
      private long A224ParCodigo ;
      private long AV12auxEmpCodigo ;
      private long A1EmpCodigo ;
      private long A30CAESeq ;
      private long A1382FsuEmpCodigo ;
      private long A523FxaCodigo ;
      private long AV39FxaCodigo ;
      private long A173CerSequencial ;
      private string A156EmpRuc ;
      private string AV34EmpRUC ;
      private string A469CAERuc ;
      private string GXt_char3 ;
      private string AV79Pgmname ;
      private DateTime AV42Now ;
      private DateTime GXt_dtime1 ;
      private DateTime A984CerFchVencimiento ;
      private DateTime AV9CerFchVencimiento ;
      private DateTime A479CAEDtaEnvMailLimite ;
      private DateTime A152CAEDtaAutorizacao ;
      private DateTime A153CAEDtaVencimento ;
      private DateTime AV17CAEDtaVencimento ;
      private DateTime AV16CAEDtaEnvMailLimite ;
      private bool AV66isFromRENVIVEL002 ;
      private bool n1546ParIntCBD ;
      private bool n964EmpFrmRetXMLEE ;
      private bool n965EmpDirXML ;
      private bool n864EmpBase64PDF ;
      /// <summary>
      /// Stop signal checked after each subroutine call; S111, S121 and S131 reset it to false on
      /// entry.
      /// </summary>
      private bool returnInSub ;
      private bool n479CAEDtaEnvMailLimite ;
      private bool n1387CAEQtdNroDisponiveis ;
      private bool n1388EmpCAEQtdNroDisponiveis ;
      private bool AV40isEnviarEmail ;
      private bool n984CerFchVencimiento ;
      private bool n985CerDiaNotLimite ;
      private string AV20CFESerie ;
      private string A1546ParIntCBD ;
      private string AV45ParIntCBD ;
      private string A2EmpNomComercial ;
      private string A387EmpFormaEnvio ;
      private string A964EmpFrmRetXMLEE ;
      private string A965EmpDirXML ;
      private string A864EmpBase64PDF ;
      /// <summary>
      /// Value AV26EmpBase64PDF had before the company row overwrote it.
      /// </summary>
      private string OV26EmpBase64PDF ;
      private string AV26EmpBase64PDF ;
      private string AV32EmpFormaEnvio ;
      private string AV10EmpFrmRetXMLEE ;
      private string AV30EmpDirXML ;
      private string AV35EmpTarStatus ;
      private string A154CAEPadrao ;
      private string AV52SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Caeapodo ;
      private string A525FxaApelido ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTEnvioCFE AV46pSDTEnvioCFE ;
      private SdtSDTEnvioCFERetorno AV54SDTEnvioCFERetorno ;
      /// <summary>
      /// Provider for the default data store; its cursors are defined by pcfe184__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P01JY2_A1546ParIntCBD ;
      private bool[] P01JY2_n1546ParIntCBD ;
      private long[] P01JY2_A224ParCodigo ;
      private SdtSDTEnvioCFE AV13auxSDTEnvioCFE ;
      private long[] P01JY3_A1EmpCodigo ;
      private string[] P01JY3_A2EmpNomComercial ;
      private string[] P01JY3_A387EmpFormaEnvio ;
      private string[] P01JY3_A156EmpRuc ;
      private string[] P01JY3_A964EmpFrmRetXMLEE ;
      private bool[] P01JY3_n964EmpFrmRetXMLEE ;
      private string[] P01JY3_A965EmpDirXML ;
      private bool[] P01JY3_n965EmpDirXML ;
      private string[] P01JY3_A864EmpBase64PDF ;
      private bool[] P01JY3_n864EmpBase64PDF ;
      /// <summary>
      /// Holds the items to remove from the batch after the item loop.
      /// </summary>
      private SdtSDTEnvioCFE AV53SDTEnvioCFE_Remover ;
      private SdtSDTEnvioCFE_CFEItem AV52SDTEnvioCFE_CFEItem ;
      private long[] P01JY4_A30CAESeq ;
      private DateTime[] P01JY4_A479CAEDtaEnvMailLimite ;
      private bool[] P01JY4_n479CAEDtaEnvMailLimite ;
      private int[] P01JY4_A1387CAEQtdNroDisponiveis ;
      private bool[] P01JY4_n1387CAEQtdNroDisponiveis ;
      private DateTime[] P01JY4_A152CAEDtaAutorizacao ;
      private DateTime[] P01JY4_A153CAEDtaVencimento ;
      private string[] P01JY4_A154CAEPadrao ;
      private short[] P01JY4_A155CAETipoCFE ;
      private string[] P01JY4_A469CAERuc ;
      private long[] P01JY5_A30CAESeq ;
      private int[] P01JY5_A501EmpCAENroFim ;
      private int[] P01JY5_A500EmpCAENroIni ;
      private string[] P01JY5_A525FxaApelido ;
      private long[] P01JY5_A1382FsuEmpCodigo ;
      private long[] P01JY5_A523FxaCodigo ;
      private int[] P01JY5_A1388EmpCAEQtdNroDisponiveis ;
      private bool[] P01JY5_n1388EmpCAEQtdNroDisponiveis ;
      private long[] P01JY6_A173CerSequencial ;
      private DateTime[] P01JY6_A984CerFchVencimiento ;
      private bool[] P01JY6_n984CerFchVencimiento ;
      private short[] P01JY6_A985CerDiaNotLimite ;
      private bool[] P01JY6_n985CerDiaNotLimite ;
      private string[] P01JY6_A156EmpRuc ;
      private long[] P01JY7_A173CerSequencial ;
      private short[] P01JY7_A985CerDiaNotLimite ;
      private bool[] P01JY7_n985CerDiaNotLimite ;
      private string[] P01JY7_A156EmpRuc ;
      private SdtSDTEnvioCFERetorno AV15AuxSDTEnvioCFERetorno ;
      private SdtSDTEnvioCFERetorno_CFE AV55SDTEnvioCFERetorno_CFE ;
      private SdtSDTEnvioCFERetorno aP9_SDTEnvioCFERetorno ;
   }

   /// <summary>
   /// Cursor definitions for pcfe184: the SQL text, parameter types, result-column mapping and
   /// parameter binding for cursors 0 to 6, indexed by cursor number.
   /// </summary>
   public class pcfe184__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds cursor 3's SELECT. It joins CAEs with the company CAE ranges and CAE bands, filters
      /// by CAESeq, company and available count &gt; 0, and limits the result to the first row by
      /// CAESeq. The returned array holds the SQL and five flags; a flag set to 1 marks a parameter
      /// left out of the WHERE clause.
      /// </summary>
      protected Object[] conditional_P01JY5( IGxContext context ,
                                             string AV52SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Caeapodo ,
                                             string A525FxaApelido ,
                                             int A500EmpCAENroIni ,
                                             int AV52SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Cfenro ,
                                             int A501EmpCAENroFim ,
                                             long A30CAESeq ,
                                             long AV12auxEmpCodigo ,
                                             long A1382FsuEmpCodigo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Flags 0 and 1 (CAESeq, company) stay 0, so those two parameters are always bound.
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.CAESeq, T2.EmpCAENroFim, T2.EmpCAENroIni, T3.FxaApelido, T1.FsuEmpCodigo, T1.FxaCodigo, T2.EmpCAEQtdNroDisponiveis FROM ((TNUC008CAEs T1 INNER JOIN TNUC016EmpCAEs T2 ON T2.FsuEmpCodigo = T1.FsuEmpCodigo AND T2.FxaCodigo = T1.FxaCodigo) INNER JOIN TNUC010FaixasCAEs T3 ON T3.FsuEmpCodigo = T1.FsuEmpCodigo AND T3.FxaCodigo = T1.FxaCodigo)";
         AddWhere(sWhereString, "(T1.CAESeq = :CAESeq and T1.EmpCodigo = :AV12auxEmpCodigo)");
         AddWhere(sWhereString, "(T2.EmpCAEQtdNroDisponiveis > 0)");
         // A Cfenro of 0 drops both range bounds. Example: Cfenro 0 with alias "A" gives flags
         // {0,0,1,1,0}, and three parameters are bound.
         if ( ! (0==AV52SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Cfenro) )
         {
            AddWhere(sWhereString, "(T2.EmpCAENroIni <= :AV52SDTEnvioCFE_CFEItem__Iddoc__Cfenro)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (0==AV52SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Cfenro) )
         {
            AddWhere(sWhereString, "(T2.EmpCAENroFim >= :AV52SDTEnvioCFE_CFEItem__Iddoc__Cfenro1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // A blank or null alias drops the alias filter; RTrim makes an all-space alias count as
         // blank.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Caeapodo)) )
         {
            AddWhere(sWhereString, "(T3.FxaApelido = ( :AV52SDTEnvioCFE_CFEItem__Iddoc__Caeapodo))");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         scmdbuf += sWhereString;
         // LIMIT 1 together with ORDER BY makes the lowest matching CAESeq the single row
         // returned.
         scmdbuf += " ORDER BY T1.CAESeq LIMIT 1";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Supplies the run-time SQL for cursor 3. The casts follow the element order and types of
      /// the array given to dynParam in ExecutePrivate, so both must change together.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 3 :
                  return conditional_P01JY5(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (long)dynConstraints[6] , (long)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Builds the cursor list in the same order as the buffer groups in initialize; cursor 6 is
      /// the certificate update and the others are queries.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Rebuilds the shared static definitions on each call.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
       };
    }

    /// <summary>
    /// Shared by all instances; cursorDefinitions replaces it as a whole.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Declares each cursor's parameters and statement. The parameter order in each ParDef array
    /// must match the binding order in setParameters.
    /// </summary>
    private void cursorDefinitions( )
    {
        Object[] prmP01JY2;
        prmP01JY2 = new Object[] {
        } ;
        Object[] prmP01JY3;
        prmP01JY3 = new Object[] {
        new ParDef("AV12auxEmpCodigo",GXType.Int64,10,0)
        } ;
        Object[] prmP01JY4;
        prmP01JY4 = new Object[] {
        new ParDef("AV52SDTEnvioCFE_CFEItem__Iddoc__Caeseq",GXType.Int64,10,0)
        } ;
        // All five parameters are declared, but setParameters binds only those not dropped by
        // conditional_P01JY5, numbering them from 1 in this order.
        Object[] prmP01JY5;
        prmP01JY5 = new Object[] {
        new ParDef("CAESeq",GXType.Int64,10,0) ,
        new ParDef("AV12auxEmpCodigo",GXType.Int64,10,0) ,
        new ParDef("AV52SDTEnvioCFE_CFEItem__Iddoc__Cfenro",GXType.Int32,6,0) ,
        new ParDef("AV52SDTEnvioCFE_CFEItem__Iddoc__Cfenro1",GXType.Int32,6,0) ,
        new ParDef("AV52SDTEnvioCFE_CFEItem__Iddoc__Caeapodo",GXType.VarChar,40,0)
        } ;
        Object[] prmP01JY6;
        prmP01JY6 = new Object[] {
        new ParDef("AV52SDTEnvioCFE_CFEItem__Cfecersequencial",GXType.Int64,10,0)
        } ;
        Object[] prmP01JY7;
        prmP01JY7 = new Object[] {
        new ParDef("AV52SDTEnvioCFE_CFEItem__Cfecersequencial",GXType.Int64,10,0)
        } ;
        // The day limit is declared nullable; setParameters sends NULL when the first argument is
        // true.
        Object[] prmP01JY8;
        prmP01JY8 = new Object[] {
        new ParDef("CerDiaNotLimite",GXType.Int16,2,0){Nullable=true} ,
        new ParDef("EmpRuc",GXType.Char,12,0) ,
        new ParDef("CerSequencial",GXType.Int64,10,0)
        } ;
        // Each query reads at most one row (LIMIT 1) under a fixed ORDER BY. Cursor 3's text is
        // produced by conditional_P01JY5.
        def= new CursorDef[] {
            new CursorDef("P01JY2", "SELECT ParIntCBD, ParCodigo FROM TNUC003Parametros ORDER BY ParCodigo LIMIT 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP01JY2,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P01JY3", "SELECT EmpCodigo, EmpNomComercial, EmpFormaEnvio, EmpRuc, EmpFrmRetXMLEE, EmpDirXML, EmpBase64PDF FROM TNUC002Empresas WHERE EmpCodigo = :AV12auxEmpCodigo and SITCod = 1 ORDER BY EmpCodigo LIMIT 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP01JY3,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P01JY4", "SELECT CAESeq, CAEDtaEnvMailLimite, CAEQtdNroDisponiveis, CAEDtaAutorizacao, CAEDtaVencimento, CAEPadrao, CAETipoCFE, CAERuc FROM TNUC008CAEs WHERE CAESeq = :AV52SDTEnvioCFE_CFEItem__Iddoc__Caeseq ORDER BY CAESeq LIMIT 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP01JY4,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P01JY5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP01JY5,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P01JY6", "SELECT CerSequencial, CerFchVencimiento, CerDiaNotLimite, EmpRuc FROM TNUC007Certificados WHERE CerSequencial = :AV52SDTEnvioCFE_CFEItem__Cfecersequencial ORDER BY CerSequencial LIMIT 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP01JY6,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P01JY7", "SELECT CerSequencial, CerDiaNotLimite, EmpRuc FROM TNUC007Certificados WHERE CerSequencial = :AV52SDTEnvioCFE_CFEItem__Cfecersequencial ORDER BY CerSequencial LIMIT 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP01JY7,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P01JY8", "UPDATE TNUC007Certificados SET CerDiaNotLimite=:CerDiaNotLimite  WHERE EmpRuc = :EmpRuc AND CerSequencial = :CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01JY8)
         };
      }

      /// <summary>
      /// Copies the current row of each query into its buffers. A nullable column is followed by
      /// its wasNull flag in the next slot, which is why cursor 1 fills ten slots from seven
      /// columns. The string lengths given fix the width read for each column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((string[]) buf[4])[0] = rslt.getString(5, 100);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 100);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2, true);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4, true);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5, true);
                  ((string[]) buf[7])[0] = rslt.getString(6, 1);
                  ((short[]) buf[8])[0] = rslt.getShort(7);
                  ((string[]) buf[9])[0] = rslt.getString(8, 12);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 8);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  return;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 12);
                  return;
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 12);
                  return;
         }
      }

      /// <summary>
      /// Binds query arguments by cursor number. Cursors 1, 2, 4 and 5 take a single 64-bit key,
      /// and cursor 0 takes none.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // For cursor 3, parms[0] to parms[4] are the flags from conditional_P01JY5 and
               // parms[5] to parms[9] are the values. Only values whose flag is 0 are bound, with
               // sIdx counting up so the positions match the placeholders actually present in the
               // SQL.
               case 3 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[5]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[6]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[7]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[8]);
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[9]);
                  }
                  return;
               case 4 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // Update arguments: a null flag, the day limit, the EmpRuc and the CerSequencial.
               // ExecutePrivate passes a false flag, so a value is bound there.
               case 6 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  return;
         }
      }

   }

}
