/*
 * Validates a batch of electronic receipts (CFE) for one company and builds the return object. It
 * first reads the company's RUC, its DGI branch code for today's date, its scheme code and its
 * exonerated flag. It then stamps the RUC and branch code on the envelope header and loads the
 * scheme's list of fields to validate. For each receipt it checks whether that receipt is already
 * stored. A receipt of origin 3 is rejected with error 998; any other receipt goes through
 * pcfe007, which runs twice when the receipt arrived without a series. The procedure then feeds
 * results and errors into the return object, and when saving is on it also logs each error and
 * sends notifications. All state lives in instance fields, so initialize must run before
 * ExecutePrivate, and cleanup ends the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Every working value is an instance field, so calls made on one instance share and overwrite
   /// the same state.
   /// </summary>
   public class pcfe186 : GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context and data stores. IsMain is true, so cleanup also closes
      /// the connections.
      /// </summary>
      public pcfe186( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pcfe186( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the arguments into fields, runs initialize and then ExecutePrivate, and writes both
      /// reference arguments back. The caller therefore sees the envelope items as updated by
      /// validation and the filled return object.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           bool aP1_isGravarCFEBanco ,
                           bool aP2_isValidacion ,
                           string aP3_EmpVldNumReferencia ,
                           ref SdtSDTEnvioCFE aP4_SDTEnvioCFE ,
                           ref SdtSDTEnvioCFERetorno aP5_SDTEnvioCFERetorno )
      {
         this.AV16EmpCodigo = aP0_EmpCodigo;
         this.AV26isGravarCFEBanco = aP1_isGravarCFEBanco;
         this.AV8isValidacion = aP2_isValidacion;
         this.AV20EmpVldNumReferencia = aP3_EmpVldNumReferencia;
         this.AV34SDTEnvioCFE = aP4_SDTEnvioCFE;
         this.AV37SDTEnvioCFERetorno = aP5_SDTEnvioCFERetorno;
         // Creates the cursor buffers and pr_default and sets the fallback values. ExecutePrivate
         // reads all of these, so this call must come first.
         initialize();
         ExecutePrivate();
         aP4_SDTEnvioCFE=this.AV34SDTEnvioCFE;
         aP5_SDTEnvioCFERetorno=this.AV37SDTEnvioCFERetorno;
      }

      /// <summary>
      /// Calls execute with the instance field aP5_SDTEnvioCFERetorno as the return holder, then
      /// returns whatever execute left in AV37SDTEnvioCFERetorno.
      /// </summary>
      public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
                                               bool aP1_isGravarCFEBanco ,
                                               bool aP2_isValidacion ,
                                               string aP3_EmpVldNumReferencia ,
                                               ref SdtSDTEnvioCFE aP4_SDTEnvioCFE )
      {
         execute(aP0_EmpCodigo, aP1_isGravarCFEBanco, aP2_isValidacion, aP3_EmpVldNumReferencia, ref aP4_SDTEnvioCFE, ref aP5_SDTEnvioCFERetorno);
         return AV37SDTEnvioCFERetorno ;
      }

      /// <summary>
      /// Loads the same fields as execute but hands the run to the base class's SubmitImpl instead
      /// of calling initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 bool aP1_isGravarCFEBanco ,
                                 bool aP2_isValidacion ,
                                 string aP3_EmpVldNumReferencia ,
                                 ref SdtSDTEnvioCFE aP4_SDTEnvioCFE ,
                                 ref SdtSDTEnvioCFERetorno aP5_SDTEnvioCFERetorno )
      {
         this.AV16EmpCodigo = aP0_EmpCodigo;
         this.AV26isGravarCFEBanco = aP1_isGravarCFEBanco;
         this.AV8isValidacion = aP2_isValidacion;
         this.AV20EmpVldNumReferencia = aP3_EmpVldNumReferencia;
         this.AV34SDTEnvioCFE = aP4_SDTEnvioCFE;
         this.AV37SDTEnvioCFERetorno = aP5_SDTEnvioCFERetorno;
         SubmitImpl();
         aP4_SDTEnvioCFE=this.AV34SDTEnvioCFE;
         aP5_SDTEnvioCFERetorno=this.AV37SDTEnvioCFERetorno;
      }

      protected override void ExecutePrivate( )
      {
         // Gets today's date from pnuc140 with the time part cleared on both sides. The
         // branch-code lookup below uses this date.
         GXt_dtime1 = DateTimeUtil.ResetTime( AV14DataHoje ) ;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV14DataHoje = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
         /* Using cursor P01K32 */
         pr_default.execute(0, new Object[] {AV16EmpCodigo});
         // Only the first row is used because of the break. If the company has no row, the values
         // from initialize stay in place: RUC "", validation flag "S", branch code 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P01K32_A1EmpCodigo[0];
            A156EmpRuc = P01K32_A156EmpRuc[0];
            A1202EmpValidarDadosV15 = P01K32_A1202EmpValidarDadosV15[0];
            OV19EmpValidarDadosV15 = AV19EmpValidarDadosV15;
            AV18EmpRuc = A156EmpRuc;
            AV19EmpValidarDadosV15 = A1202EmpValidarDadosV15;
            GXt_int2 = AV15EmpCodDGISucursal;
            // The DGI branch code depends on both the company and today's date.
            new pnuc389(context ).execute(  A1EmpCodigo,  AV14DataHoje, out  GXt_int2) ;
            AV15EmpCodDGISucursal = GXt_int2;
            break;
         }
         pr_default.close(0);
         // The header is stamped once, before any receipt is validated. Every pcfe007 call later
         // reads this same envelope's header Pdecodigo.
         AV34SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc = AV18EmpRuc;
         AV34SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal = AV15EmpCodDGISucursal;
         /* Using cursor P01K33 */
         pr_default.execute(1, new Object[] {AV18EmpRuc});
         // Looks up the company by RUC rather than by code. If no row matches, the scheme code
         // stays 0 and the exonerated flag stays "N".
         while ( (pr_default.getStatus(1) != 101) )
         {
            A156EmpRuc = P01K33_A156EmpRuc[0];
            A240EmpEsqCodigo = P01K33_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = P01K33_n240EmpEsqCodigo[0];
            A1500EmpContriExonerado = P01K33_A1500EmpContriExonerado[0];
            n1500EmpContriExonerado = P01K33_n1500EmpContriExonerado[0];
            OV17EmpContriExonerado = AV17EmpContriExonerado;
            AV23EsqCodigo = A240EmpEsqCodigo;
            AV17EmpContriExonerado = A1500EmpContriExonerado;
            break;
         }
         pr_default.close(1);
         GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3 = AV31SDT_Campos_Validar;
         // Loads the field list for the scheme once. The same list is then passed to every pcfe007
         // call for all receipts.
         new dtp001(context ).execute(  AV23EsqCodigo, out  GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3) ;
         AV31SDT_Campos_Validar = GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3;
         // AV24i is the zero-based position of the current receipt and becomes the number offset
         // further down.
         AV24i = 0;
         AV52GXV1 = 1;
         // Walks the envelope's receipts with a 1-based index. An empty collection skips straight
         // to cleanup.
         while ( AV52GXV1 <= AV34SDTEnvioCFE.gxTpr_Cfe.Count )
         {
            AV35SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV34SDTEnvioCFE.gxTpr_Cfe.Item(AV52GXV1));
            AV13CFETipo = AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
            AV12CFESerie = AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
            // Keeps the series exactly as received. The item itself is passed by reference to
            // pcfe007 and may come back changed, so only this copy shows whether the original
            // series was blank.
            AV9AuxCFESerie = AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
            AV10CFENumero = AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
            AV11CFENumReferencia = AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
            // Set to 1 only when the lookup below finds the receipt.
            AV53GXLvl40 = 0;
            /* Using cursor P01K34 */
            pr_default.execute(2, new Object[] {AV16EmpCodigo, AV13CFETipo, AV12CFESerie, AV10CFENumero});
            // Looks for the receipt by company, type, series and number. On a match it takes the
            // stored CAE sequence, range code and origin, and marks the item as already existing.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A28CFENumero = P01K34_A28CFENumero[0];
               A27CFESerie = P01K34_A27CFESerie[0];
               A26CFEtipo = P01K34_A26CFEtipo[0];
               A1EmpCodigo = P01K34_A1EmpCodigo[0];
               A30CAESeq = P01K34_A30CAESeq[0];
               A523FxaCodigo = P01K34_A523FxaCodigo[0];
               n523FxaCodigo = P01K34_n523FxaCodigo[0];
               A812CFEOrigem = P01K34_A812CFEOrigem[0];
               AV53GXLvl40 = 1;
               AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 1;
               AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq = A30CAESeq;
               AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Fxacodigo = A523FxaCodigo;
               AV35SDTEnvioCFE_CFE.gxTpr_Cfejaexiste = true;
               AV45CFEOrigem = A812CFEOrigem;
               break;
            }
            pr_default.close(2);
            // A receipt that is not stored counts as origin 1 and is marked as not existing. Its
            // status is 1 in both cases.
            if ( AV53GXLvl40 == 0 )
            {
               AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 1;
               AV35SDTEnvioCFE_CFE.gxTpr_Cfejaexiste = false;
               AV45CFEOrigem = 1;
            }
            // Origin 3 stops this receipt here. It gets error 998 with the text from pcfe025, is
            // handed to pcfe059, and is recorded with status 9 through pcfe015. No pcfe007 call,
            // no pcfe005 log and no notification take place for it.
            if ( AV45CFEOrigem == 3 )
            {
               AV35SDTEnvioCFE_CFE.gxTpr_Cfeorigem = AV45CFEOrigem;
               AV21ErrorCode = 998;
               GXt_char4 = AV22ErrorDsc;
               new pcfe025(context ).execute(  998,  0, out  GXt_char4) ;
               AV22ErrorDsc = GXt_char4;
               new pcfe059(context ).execute(  AV35SDTEnvioCFE_CFE, ref  AV37SDTEnvioCFERetorno) ;
               new pcfe015(context ).execute(  AV16EmpCodigo,  AV13CFETipo,  AV12CFESerie,  AV10CFENumero,  AV11CFENumReferencia,  9,  AV21ErrorCode,  AV22ErrorDsc, ref  AV37SDTEnvioCFERetorno) ;
            }
            else
            {
               /* Using cursor P01K35 */
               pr_default.execute(3);
               // Reads the amount tolerance from the first parameter row, falling back to 1 when
               // there is none. This read, and the lookups that follow, repeat for every receipt.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A996ParWebSincronizar = P01K35_A996ParWebSincronizar[0];
                  A995ParExpLimite = P01K35_A995ParExpLimite[0];
                  n995ParExpLimite = P01K35_n995ParExpLimite[0];
                  A1656ParValToleranciaMontos = P01K35_A1656ParValToleranciaMontos[0];
                  A224ParCodigo = P01K35_A224ParCodigo[0];
                  OV30ParValToleranciaMontos = AV30ParValToleranciaMontos;
                  AV30ParValToleranciaMontos = A1656ParValToleranciaMontos;
                  break;
               }
               pr_default.close(3);
               GXt_decimal5 = AV29ParUICotizacion;
               // Fetches the UI quotation, which pcfe007 receives as an argument.
               new pnuc449(context ).execute( out  GXt_decimal5) ;
               AV29ParUICotizacion = GXt_decimal5;
               // Reset to false before each pcfe007 pass.
               AV38ValidaMontosBrutosVal3 = false;
               GXt_char4 = AV40ParFormatoV221;
               // Each of these five calls returns a single value into its own field, which starts
               // as "N".
               new pcfe168(context ).execute( out  GXt_char4) ;
               AV40ParFormatoV221 = GXt_char4;
               GXt_char4 = AV41ParFormatoV232;
               new pcfe170(context ).execute( out  GXt_char4) ;
               AV41ParFormatoV232 = GXt_char4;
               GXt_char4 = AV42ParFormatoV233;
               new pcfe171(context ).execute( out  GXt_char4) ;
               AV42ParFormatoV233 = GXt_char4;
               GXt_char4 = AV43ParFormatoV24;
               new pcfe172(context ).execute( out  GXt_char4) ;
               AV43ParFormatoV24 = GXt_char4;
               GXt_char4 = AV46ParFormatoV25;
               new pcfe187(context ).execute( out  GXt_char4) ;
               AV46ParFormatoV25 = GXt_char4;
               /* Using cursor P01K36 */
               pr_default.execute(4);
               // Reads the first parameter row's BMS core flag, with "N" as the fallback.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A2505ParUseBMSCoreValidations = P01K36_A2505ParUseBMSCoreValidations[0];
                  A224ParCodigo = P01K36_A224ParCodigo[0];
                  OV47ParUseBMSCoreValidations = AV47ParUseBMSCoreValidations;
                  AV47ParUseBMSCoreValidations = A2505ParUseBMSCoreValidations;
                  break;
               }
               pr_default.close(4);
               /* Using cursor P01K37 */
               pr_default.execute(5, new Object[] {AV16EmpCodigo});
               // Gets the company's partner key. The next cursor uses that key to read the
               // partner's BMS core products. With no rows, the earlier values stay.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A1EmpCodigo = P01K37_A1EmpCodigo[0];
                  A508EmpChaveParceiro = P01K37_A508EmpChaveParceiro[0];
                  A169ProCodigo = P01K37_A169ProCodigo[0];
                  AV49EmpChaveParceiro = A508EmpChaveParceiro;
                  break;
               }
               pr_default.close(5);
               /* Using cursor P01K38 */
               pr_default.execute(6, new Object[] {AV49EmpChaveParceiro});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A1575SocClaveSocio = P01K38_A1575SocClaveSocio[0];
                  A2503SocProdutosBmsCore = P01K38_A2503SocProdutosBmsCore[0];
                  n2503SocProdutosBmsCore = P01K38_n2503SocProdutosBmsCore[0];
                  A1574SocSequencial = P01K38_A1574SocSequencial[0];
                  AV48SocProdutosBmsCore = A2503SocProdutosBmsCore;
                  break;
               }
               pr_default.close(6);
               // The first pass uses the caller's validation flag, and its fourteenth argument is
               // true. The second pass below forces validation on and passes false in that
               // position instead.
               new pcfe007(context ).execute( AV16EmpCodigo, AV18EmpRuc, AV19EmpValidarDadosV15, AV20EmpVldNumReferencia, AV26isGravarCFEBanco, false, AV8isValidacion, AV31SDT_Campos_Validar, AV17EmpContriExonerado, AV29ParUICotizacion, AV34SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Pdecodigo, "", AV30ParValToleranciaMontos, true, AV38ValidaMontosBrutosVal3, ref  AV35SDTEnvioCFE_CFE, out  AV25isErro) ;
               // Keeps status 3 from pcfe007 and turns any other value into 1. For example, a 2
               // becomes 1.
               if ( ! ( AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 3 ) )
               {
                  AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 1;
               }
               // A blank original series triggers a second pass. The receipt's type, series and
               // number are re-read from the item as pcfe007 left it, and the existence lookup
               // runs again with those keys.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuxCFESerie)) )
               {
                  AV13CFETipo = AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
                  AV12CFESerie = AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
                  AV10CFENumero = AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
                  AV58GXLvl116 = 0;
                  /* Using cursor P01K39 */
                  pr_default.execute(7, new Object[] {AV16EmpCodigo, AV13CFETipo, AV12CFESerie, AV10CFENumero});
                  // Same lookup as the first one, now using the keys the first pass may have
                  // filled in.
                  while ( (pr_default.getStatus(7) != 101) )
                  {
                     A28CFENumero = P01K39_A28CFENumero[0];
                     A27CFESerie = P01K39_A27CFESerie[0];
                     A26CFEtipo = P01K39_A26CFEtipo[0];
                     A1EmpCodigo = P01K39_A1EmpCodigo[0];
                     A30CAESeq = P01K39_A30CAESeq[0];
                     A523FxaCodigo = P01K39_A523FxaCodigo[0];
                     n523FxaCodigo = P01K39_n523FxaCodigo[0];
                     A812CFEOrigem = P01K39_A812CFEOrigem[0];
                     AV58GXLvl116 = 1;
                     AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 1;
                     AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq = A30CAESeq;
                     AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Fxacodigo = A523FxaCodigo;
                     AV35SDTEnvioCFE_CFE.gxTpr_Cfejaexiste = true;
                     AV45CFEOrigem = A812CFEOrigem;
                     break;
                  }
                  pr_default.close(7);
                  // Not found under the new keys: the receipt is marked as not existing, with
                  // origin 1.
                  if ( AV58GXLvl116 == 0 )
                  {
                     AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 1;
                     AV35SDTEnvioCFE_CFE.gxTpr_Cfejaexiste = false;
                     AV45CFEOrigem = 1;
                  }
                  AV38ValidaMontosBrutosVal3 = false;
                  new pcfe007(context ).execute( AV16EmpCodigo, AV18EmpRuc, AV19EmpValidarDadosV15, AV20EmpVldNumReferencia, AV26isGravarCFEBanco, false, true, AV31SDT_Campos_Validar, AV17EmpContriExonerado, AV29ParUICotizacion, AV34SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Pdecodigo, "", AV30ParValToleranciaMontos, false, AV38ValidaMontosBrutosVal3, ref  AV35SDTEnvioCFE_CFE, out  AV25isErro) ;
                  if ( ! ( AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 3 ) )
                  {
                     // After the second pass, any receipt whose status is not 3 is set to 1, as
                     // after the first. Status 3 from pcfe007 is always kept in both passes.
                     AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 1;
                  }
               }
               // Series and number are captured before the offset below. Error records and
               // notifications therefore carry the number without the offset.
               AV12CFESerie = AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
               AV10CFENumero = AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
               // Only when not saving and the numbering type is 2, the receipt's position is added
               // to its number. For example, three receipts all numbered 100 become 100, 101 and
               // 102. Positions taken by rejected origin-3 receipts still count.
               if ( ! AV26isGravarCFEBanco && ( AV35SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion == 2 ) )
               {
                  AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = (int)(AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro+AV24i);
               }
               // pcfe059 receives the finished item and updates the return object.
               new pcfe059(context ).execute( AV35SDTEnvioCFE_CFE, ref AV37SDTEnvioCFERetorno) ;
               AV59GXV2 = 1;
               // Goes through every error pcfe007 left on the item. With no errors, nothing
               // further happens for this receipt.
               while ( AV59GXV2 <= AV35SDTEnvioCFE_CFE.gxTpr_Erros.Count )
               {
                  AV36SDTEnvioCFE_CFE_Erro = ((SdtSDTEnvioCFE_CFEItem_ErrosItem)AV35SDTEnvioCFE_CFE.gxTpr_Erros.Item(AV59GXV2));
                  AV21ErrorCode = AV36SDTEnvioCFE_CFE_Erro.gxTpr_Errorcode;
                  AV22ErrorDsc = AV36SDTEnvioCFE_CFE_Erro.gxTpr_Errordsc;
                  // Records the error together with the item's final status, which is 1 or 3.
                  new pcfe015(context ).execute( AV16EmpCodigo, AV13CFETipo, AV12CFESerie, AV10CFENumero, AV11CFENumReferencia, AV35SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus, AV21ErrorCode, AV22ErrorDsc, ref AV37SDTEnvioCFERetorno) ;
                  // Logging and notification happen only when saving to the database is requested.
                  if ( AV26isGravarCFEBanco )
                  {
                     // Logs the error under the program name "PCFE186" set in initialize.
                     new pcfe005(context ).execute(  AV16EmpCodigo,  AV13CFETipo,  AV12CFESerie,  AV10CFENumero,  "",  "",  "",  AV60Pgmname,  9,  1,  AV21ErrorCode,  AV22ErrorDsc,  1) ;
                     // Codes 607 and 902 are logged but produce no notification.
                     if ( ( AV21ErrorCode != 607 ) && ( AV21ErrorCode != 902 ) )
                     {
                        AV28NotCodigo = 21;
                        GXt_char4 = AV22ErrorDsc;
                        new pnuc023(context ).execute(  AV28NotCodigo, out  GXt_char4) ;
                        // Fills the template text of notification 21 with the receipt type's
                        // description, the series, the number trimmed to at most seven digits and
                        // the original error text. For example, 1234 appears as "1234".
                        AV22ErrorDsc = StringUtil.Format( GXt_char4, gxdomaintpcomprovante.getDescription(context,AV13CFETipo), AV12CFESerie, StringUtil.LTrimStr( (decimal)(AV10CFENumero), 7, 0), AV22ErrorDsc, "", "", "", "", "");
                        // The notification collection is reused across errors. Clearing it here
                        // means each pnuc025 call sends exactly one notification.
                        AV32SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
                        AV33SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
                        AV33SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
                        AV33SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV28NotCodigo;
                        AV33SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV22ErrorDsc;
                        AV33SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV16EmpCodigo;
                        AV33SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV13CFETipo;
                        AV33SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV12CFESerie;
                        AV33SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV10CFENumero;
                        AV32SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV33SDTCreaNotificacion_Notificacion, 0);
                        // Sends the single notification built just above.
                        new pnuc025(context ).execute(  AV32SDTCreaNotificacion) ;
                     }
                  }
                  AV59GXV2 = (int)(AV59GXV2+1);
               }
            }
            // Both counters advance for every receipt, including rejected ones. AV24i is a short,
            // so its unchecked increment would wrap past 32767.
            AV24i = (short)(AV24i+1);
            AV52GXV1 = (int)(AV52GXV1+1);
         }
         // Closes the cursors and, when this instance owns its context, the connections before
         // exiting.
         this.cleanup();
      }

      /// <summary>
      /// Closes this procedure's cursors. Connections are closed only when the constructor created
      /// the context itself.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Sets the fallback values that stay in place whenever a cursor returns no row, and creates
      /// every buffer the cursors write into.
      /// </summary>
      public override void initialize( )
      {
         AV14DataHoje = DateTime.MinValue;
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         P01K32_A1EmpCodigo = new long[1] ;
         P01K32_A156EmpRuc = new string[] {""} ;
         P01K32_A1202EmpValidarDadosV15 = new string[] {""} ;
         A156EmpRuc = "";
         A1202EmpValidarDadosV15 = "";
         OV19EmpValidarDadosV15 = "";
         // Validation flag used when the company row is missing.
         AV19EmpValidarDadosV15 = "S";
         AV18EmpRuc = "";
         P01K33_A156EmpRuc = new string[] {""} ;
         P01K33_A240EmpEsqCodigo = new long[1] ;
         P01K33_n240EmpEsqCodigo = new bool[] {false} ;
         P01K33_A1500EmpContriExonerado = new string[] {""} ;
         P01K33_n1500EmpContriExonerado = new bool[] {false} ;
         A1500EmpContriExonerado = "";
         OV17EmpContriExonerado = "";
         // Exonerated flag used when no company matches the RUC.
         AV17EmpContriExonerado = "N";
         AV31SDT_Campos_Validar = new GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem>( context, "SDT_Campos_ValidarItem", "");
         GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3 = new GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem>( context, "SDT_Campos_ValidarItem", "");
         AV35SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         AV12CFESerie = "";
         AV9AuxCFESerie = "";
         P01K34_A28CFENumero = new int[1] ;
         P01K34_A27CFESerie = new string[] {""} ;
         P01K34_A26CFEtipo = new short[1] ;
         P01K34_A1EmpCodigo = new long[1] ;
         P01K34_A30CAESeq = new long[1] ;
         P01K34_A523FxaCodigo = new long[1] ;
         P01K34_n523FxaCodigo = new bool[] {false} ;
         P01K34_A812CFEOrigem = new short[1] ;
         A27CFESerie = "";
         AV22ErrorDsc = "";
         P01K35_A996ParWebSincronizar = new bool[] {false} ;
         P01K35_A995ParExpLimite = new int[1] ;
         P01K35_n995ParExpLimite = new bool[] {false} ;
         P01K35_A1656ParValToleranciaMontos = new decimal[1] ;
         P01K35_A224ParCodigo = new long[1] ;
         // Tolerance used when there is no parameter row.
         AV30ParValToleranciaMontos = 1;
         AV40ParFormatoV221 = "N";
         AV41ParFormatoV232 = "N";
         AV42ParFormatoV233 = "N";
         AV43ParFormatoV24 = "N";
         AV46ParFormatoV25 = "N";
         P01K36_A2505ParUseBMSCoreValidations = new string[] {""} ;
         P01K36_A224ParCodigo = new long[1] ;
         A2505ParUseBMSCoreValidations = "";
         OV47ParUseBMSCoreValidations = "";
         AV47ParUseBMSCoreValidations = "N";
         P01K37_A1EmpCodigo = new long[1] ;
         P01K37_A508EmpChaveParceiro = new string[] {""} ;
         P01K37_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         AV49EmpChaveParceiro = "";
         P01K38_A1575SocClaveSocio = new string[] {""} ;
         P01K38_A2503SocProdutosBmsCore = new string[] {""} ;
         P01K38_n2503SocProdutosBmsCore = new bool[] {false} ;
         P01K38_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         A2503SocProdutosBmsCore = "";
         AV48SocProdutosBmsCore = "";
         P01K39_A28CFENumero = new int[1] ;
         P01K39_A27CFESerie = new string[] {""} ;
         P01K39_A26CFEtipo = new short[1] ;
         P01K39_A1EmpCodigo = new long[1] ;
         P01K39_A30CAESeq = new long[1] ;
         P01K39_A523FxaCodigo = new long[1] ;
         P01K39_n523FxaCodigo = new bool[] {false} ;
         P01K39_A812CFEOrigem = new short[1] ;
         AV36SDTEnvioCFE_CFE_Erro = new SdtSDTEnvioCFE_CFEItem_ErrosItem(context);
         AV60Pgmname = "";
         GXt_char4 = "";
         AV32SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV33SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         // The inner arrays are the buffers for cursors 0 to 7, in that order. Each cursor writes
         // its current row into element 0 of its arrays, which is why ExecutePrivate reads index
         // 0. The array order must match the cursor numbers used there.
         pr_default = new DataStoreProvider(context, new pcfe186__default(),
            new Object[][] {
                new Object[] {
               P01K32_A1EmpCodigo, P01K32_A156EmpRuc, P01K32_A1202EmpValidarDadosV15
               }
               , new Object[] {
               P01K33_A156EmpRuc, P01K33_A240EmpEsqCodigo, P01K33_n240EmpEsqCodigo, P01K33_A1500EmpContriExonerado, P01K33_n1500EmpContriExonerado
               }
               , new Object[] {
               P01K34_A28CFENumero, P01K34_A27CFESerie, P01K34_A26CFEtipo, P01K34_A1EmpCodigo, P01K34_A30CAESeq, P01K34_A523FxaCodigo, P01K34_n523FxaCodigo, P01K34_A812CFEOrigem
               }
               , new Object[] {
               P01K35_A996ParWebSincronizar, P01K35_A995ParExpLimite, P01K35_n995ParExpLimite, P01K35_A1656ParValToleranciaMontos, P01K35_A224ParCodigo
               }
               , new Object[] {
               P01K36_A2505ParUseBMSCoreValidations, P01K36_A224ParCodigo
               }
               , new Object[] {
               P01K37_A1EmpCodigo, P01K37_A508EmpChaveParceiro, P01K37_A169ProCodigo
               }
               , new Object[] {
               P01K38_A1575SocClaveSocio, P01K38_A2503SocProdutosBmsCore, P01K38_n2503SocProdutosBmsCore, P01K38_A1574SocSequencial
               }
               , new Object[] {
               P01K39_A28CFENumero, P01K39_A27CFESerie, P01K39_A26CFEtipo, P01K39_A1EmpCodigo, P01K39_A30CAESeq, P01K39_A523FxaCodigo, P01K39_n523FxaCodigo, P01K39_A812CFEOrigem
               }
            }
         );
         // Program name passed to pcfe005 when errors are logged.
         AV60Pgmname = "PCFE186";
         /* GeneXus formulas. */
         AV60Pgmname = "PCFE186";
      }

      /// <summary>
      /// DGI branch code from pnuc389, written to the envelope header.
      /// </summary>
      private short AV15EmpCodDGISucursal ;
      private short GXt_int2 ;
      /// <summary>
      /// Zero-based receipt position, used as the number offset.
      /// </summary>
      private short AV24i ;
      private short AV13CFETipo ;
      /// <summary>
      /// Found flags for the two existence lookups: 1 means a stored receipt was read.
      /// </summary>
      private short AV53GXLvl40 ;
      private short A26CFEtipo ;
      private short A812CFEOrigem ;
      /// <summary>
      /// Origin of the current receipt: taken from the stored receipt when found, otherwise 1. The
      /// value 3 rejects the receipt.
      /// </summary>
      private short AV45CFEOrigem ;
      private short AV21ErrorCode ;
      private short AV58GXLvl116 ;
      private short AV28NotCodigo ;
      private int AV52GXV1 ;
      private int AV10CFENumero ;
      private int A28CFENumero ;
      private int A995ParExpLimite ;
      private int AV59GXV2 ;
      private long AV16EmpCodigo ;
      private long A1EmpCodigo ;
      private long A240EmpEsqCodigo ;
      private long AV23EsqCodigo ;
      private long AV11CFENumReferencia ;
      private long A30CAESeq ;
      private long A523FxaCodigo ;
      private long A224ParCodigo ;
      private long A169ProCodigo ;
      private long A1574SocSequencial ;
      private decimal A1656ParValToleranciaMontos ;
      private decimal OV30ParValToleranciaMontos ;
      private decimal AV30ParValToleranciaMontos ;
      private decimal AV29ParUICotizacion ;
      private decimal GXt_decimal5 ;
      private string A156EmpRuc ;
      private string AV18EmpRuc ;
      private string AV60Pgmname ;
      private string GXt_char4 ;
      private DateTime GXt_dtime1 ;
      private DateTime AV14DataHoje ;
      /// <summary>
      /// Caller's switches: whether to save to the database and whether to validate on the first
      /// pass.
      /// </summary>
      private bool AV26isGravarCFEBanco ;
      private bool AV8isValidacion ;
      private bool n240EmpEsqCodigo ;
      private bool n1500EmpContriExonerado ;
      private bool n523FxaCodigo ;
      private bool A996ParWebSincronizar ;
      private bool n995ParExpLimite ;
      private bool AV38ValidaMontosBrutosVal3 ;
      private bool n2503SocProdutosBmsCore ;
      private bool AV25isErro ;
      private string A2503SocProdutosBmsCore ;
      private string AV48SocProdutosBmsCore ;
      private string AV20EmpVldNumReferencia ;
      private string A1202EmpValidarDadosV15 ;
      private string OV19EmpValidarDadosV15 ;
      private string AV19EmpValidarDadosV15 ;
      private string A1500EmpContriExonerado ;
      private string OV17EmpContriExonerado ;
      private string AV17EmpContriExonerado ;
      private string AV12CFESerie ;
      private string AV9AuxCFESerie ;
      private string A27CFESerie ;
      private string AV22ErrorDsc ;
      private string AV40ParFormatoV221 ;
      private string AV41ParFormatoV232 ;
      private string AV42ParFormatoV233 ;
      private string AV43ParFormatoV24 ;
      private string AV46ParFormatoV25 ;
      private string A2505ParUseBMSCoreValidations ;
      private string OV47ParUseBMSCoreValidations ;
      private string AV47ParUseBMSCoreValidations ;
      private string A508EmpChaveParceiro ;
      private string AV49EmpChaveParceiro ;
      private string A1575SocClaveSocio ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTEnvioCFE AV34SDTEnvioCFE ;
      private SdtSDTEnvioCFE aP4_SDTEnvioCFE ;
      private SdtSDTEnvioCFERetorno AV37SDTEnvioCFERetorno ;
      private SdtSDTEnvioCFERetorno aP5_SDTEnvioCFERetorno ;
      /// <summary>
      /// Runs the eight cursors that ExecutePrivate opens by number.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 fills with the current row.
      /// </summary>
      private long[] P01K32_A1EmpCodigo ;
      private string[] P01K32_A156EmpRuc ;
      private string[] P01K32_A1202EmpValidarDadosV15 ;
      private string[] P01K33_A156EmpRuc ;
      private long[] P01K33_A240EmpEsqCodigo ;
      private bool[] P01K33_n240EmpEsqCodigo ;
      private string[] P01K33_A1500EmpContriExonerado ;
      private bool[] P01K33_n1500EmpContriExonerado ;
      private GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> AV31SDT_Campos_Validar ;
      private GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3 ;
      private SdtSDTEnvioCFE_CFEItem AV35SDTEnvioCFE_CFE ;
      private int[] P01K34_A28CFENumero ;
      private string[] P01K34_A27CFESerie ;
      private short[] P01K34_A26CFEtipo ;
      private long[] P01K34_A1EmpCodigo ;
      private long[] P01K34_A30CAESeq ;
      private long[] P01K34_A523FxaCodigo ;
      private bool[] P01K34_n523FxaCodigo ;
      private short[] P01K34_A812CFEOrigem ;
      private bool[] P01K35_A996ParWebSincronizar ;
      private int[] P01K35_A995ParExpLimite ;
      private bool[] P01K35_n995ParExpLimite ;
      private decimal[] P01K35_A1656ParValToleranciaMontos ;
      private long[] P01K35_A224ParCodigo ;
      private string[] P01K36_A2505ParUseBMSCoreValidations ;
      private long[] P01K36_A224ParCodigo ;
      private long[] P01K37_A1EmpCodigo ;
      private string[] P01K37_A508EmpChaveParceiro ;
      private long[] P01K37_A169ProCodigo ;
      private string[] P01K38_A1575SocClaveSocio ;
      private string[] P01K38_A2503SocProdutosBmsCore ;
      private bool[] P01K38_n2503SocProdutosBmsCore ;
      private long[] P01K38_A1574SocSequencial ;
      private int[] P01K39_A28CFENumero ;
      private string[] P01K39_A27CFESerie ;
      private short[] P01K39_A26CFEtipo ;
      private long[] P01K39_A1EmpCodigo ;
      private long[] P01K39_A30CAESeq ;
      private long[] P01K39_A523FxaCodigo ;
      private bool[] P01K39_n523FxaCodigo ;
      private short[] P01K39_A812CFEOrigem ;
      private SdtSDTEnvioCFE_CFEItem_ErrosItem AV36SDTEnvioCFE_CFE_Erro ;
      private SdtSDTCreaNotificacion AV32SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV33SDTCreaNotificacion_Notificacion ;
   }

}
