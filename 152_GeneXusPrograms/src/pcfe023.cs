/*
 * Answers a document query for one company: it checks the request filters, then fills a return
 * object with a header message and one entry per matching document. executePrivate copies the
 * filters into fields, runs S181 to validate the print format, and tests the filters in a fixed
 * order. The first failing test sets a header code, looks up its text through pcfe025 and logs it
 * through S191; if no test fails, S111 runs. S111 reads company settings, counts matches, fetches
 * items through dpbuscacfeconsulta and calls S121 and then S131 for each item. S131 builds one
 * entry, and S151, S161, S171 and S141 write into it through the shared AV fields.
 */
using System;
using System.Threading;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Security;
namespace GeneXus.Programs {
   public class pcfe023 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores and sets IsMain,
      /// so cleanup also closes the database connections this instance opened.
      /// </summary>
      public pcfe023( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for a call from another program: it reuses the caller's context and clears
      /// IsMain, so cleanup leaves the caller's connections open.
      /// </summary>
      public pcfe023( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Holds nothing to free; cursors and connections are closed in cleanup, which executePrivate
      /// calls on every exit path.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It stores the inputs, creates an empty return object, and then
      /// must call initialize before executePrivate, because initialize resets the fields and
      /// builds pr_default, which the queries need. The filled return object is handed back through
      /// the out parameter.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           SdtSDTConsultaCFE aP1_SDTConsultaCFE ,
                           out SdtSDTConsultaCFERetorno aP2_SDTConsultaCFERetorno )
      {
         this.AV21EmpCodigo = aP0_EmpCodigo;
         this.AV8SDTConsultaCFE = aP1_SDTConsultaCFE;
         this.AV17SDTConsultaCFERetorno = new SdtSDTConsultaCFERetorno(context) ;
         initialize();
         executePrivate();
         aP2_SDTConsultaCFERetorno=this.AV17SDTConsultaCFERetorno;
      }

      /// <summary>
      /// Runs the same sequence as execute but returns the result, so a caller can use it inside an
      /// expression, the way pnuc107 is called further down.
      /// </summary>
      public SdtSDTConsultaCFERetorno executeUdp( long aP0_EmpCodigo ,
                                                  SdtSDTConsultaCFE aP1_SDTConsultaCFE )
      {
         this.AV21EmpCodigo = aP0_EmpCodigo;
         this.AV8SDTConsultaCFE = aP1_SDTConsultaCFE;
         this.AV17SDTConsultaCFERetorno = new SdtSDTConsultaCFERetorno(context) ;
         initialize();
         executePrivate();
         aP2_SDTConsultaCFERetorno=this.AV17SDTConsultaCFERetorno;
         return AV17SDTConsultaCFERetorno ;
      }

      /// <summary>
      /// Asynchronous entry point. It builds a separate instance with its own context, copies the
      /// submit settings from the current context, initializes that instance and queues its
      /// executePrivate on the thread pool. The method returns without waiting for the query to
      /// finish.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 SdtSDTConsultaCFE aP1_SDTConsultaCFE ,
                                 out SdtSDTConsultaCFERetorno aP2_SDTConsultaCFERetorno )
      {
         pcfe023 objpcfe023;
         objpcfe023 = new pcfe023();
         objpcfe023.AV21EmpCodigo = aP0_EmpCodigo;
         objpcfe023.AV8SDTConsultaCFE = aP1_SDTConsultaCFE;
         objpcfe023.AV17SDTConsultaCFERetorno = new SdtSDTConsultaCFERetorno(context) ;
         objpcfe023.context.SetSubmitInitialConfig(context);
         objpcfe023.initialize();
         // The callback is wrapped by PropagateCulture before queuing; the new instance is passed
         // as the state object that executePrivateCatch casts back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe023);
         aP2_SDTConsultaCFERetorno=this.AV17SDTConsultaCFERetorno;
      }

      /// <summary>
      /// Runs on the pool thread. An exception is written to the event log under "Design" and then
      /// rethrown, so it is recorded before the worker thread sees it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcfe023)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Checks the filters in a fixed order and stops at the first one that fails, because the
      /// checks form one if/else chain. Each failing branch writes the code and its text into the
      /// header, copies both into AV58ErrorCode and AV59ErrorDsc, and then calls S191 to log them.
      /// Only the final else branch runs the query.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas */
         AV9CFEtipo = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Tipocfe;
         AV10CFEStatus = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Status;
         AV89CFEStatusAcuse = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfestatusacuse;
         AV11CFESerie = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfeserie;
         AV67QrCodeOpcoes = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfeqrcode;
         AV68DtoAvaOpcoes = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfedatosavanzados;
         AV12ICFENumero = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesfaixa.gxTpr_Cfenroini;
         AV13FCFENumero = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesfaixa.gxTpr_Cfenrofin;
         AV15ICFEDatEmiss = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Fechaini;
         AV16FCFEDatEmiss = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Fechafin;
         AV83RepImpOpcoes = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cferepimpresa;
         AV90CFETodosErrores = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfetodoserrores;
         // S181 must run before the chain, because it sets AV92isErroFormatoImpressao, which the
         // second branch tests, and AV91CFEImpFormato, which S161 passes on later.
         S181 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // Sets the flag when any specific item has a nonzero Cfenro and stops at the first one.
         // An item that has only a reference number does not set it. The flag is read by the
         // second code-274 check.
         AV125isTemNumeroEspecifico = false;
         AV129GXV1 = 1;
         while ( AV129GXV1 <= AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Count )
         {
            AV45SDTConsultaCFE_Especificos = ((SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem)AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Item(AV129GXV1));
            if ( 0 != AV45SDTConsultaCFE_Especificos.gxTpr_Cfenro )
            {
               AV125isTemNumeroEspecifico = true;
               if (true) break;
            }
            AV129GXV1 = (int)(AV129GXV1+1);
         }
         // A company code of 0 fails first with code 165. This branch fills the header before it
         // copies into AV58ErrorCode and AV59ErrorDsc; the later branches do the same two steps in
         // the opposite order.
         if ( 0 == AV21EmpCodigo )
         {
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 165;
            GXt_char1 = "";
            new pcfe025(context ).execute(  165L,  0L, out  GXt_char1) ;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
            AV58ErrorCode = AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod;
            AV59ErrorDsc = AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
            S191 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( AV92isErroFormatoImpressao )
         {
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 253;
            GXt_char1 = "";
            new pcfe025(context ).execute(  253L,  0L, out  GXt_char1) ;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
            AV58ErrorCode = AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod;
            AV59ErrorDsc = AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
            S191 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( ( AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Count == 0 ) && ! (DateTime.MinValue==AV15ICFEDatEmiss) && (DateTime.MinValue==AV16FCFEDatEmiss) )
         {
            AV58ErrorCode = 169;
            GXt_char1 = AV59ErrorDsc;
            new pcfe025(context ).execute(  AV58ErrorCode,  0L, out  GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S191 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( ( AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Count == 0 ) && ! (DateTime.MinValue==AV16FCFEDatEmiss) && (DateTime.MinValue==AV15ICFEDatEmiss) )
         {
            AV58ErrorCode = 168;
            GXt_char1 = AV59ErrorDsc;
            new pcfe025(context ).execute(  AV58ErrorCode,  0L, out  GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S191 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( ( new pnuc107(context).executeUdp(  AV16FCFEDatEmiss,  AV15ICFEDatEmiss) ) > 30 )
         {
            AV58ErrorCode = 285;
            GXt_char1 = AV59ErrorDsc;
            new pcfe025(context ).execute(  AV58ErrorCode,  0L, out  GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            // The message text for 285 is formatted with "30" as its first placeholder value and
            // empty strings for the rest, so the text shows the same limit the code compares
            // against.
            AV59ErrorDsc = StringUtil.Format( AV59ErrorDsc, "30", "", "", "", "", "", "", "", "");
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S191 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( ( AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Count == 0 ) && ( AV12ICFENumero != 0 ) && ( 0 == AV13FCFENumero ) )
         {
            AV58ErrorCode = 171;
            GXt_char1 = AV59ErrorDsc;
            new pcfe025(context ).execute(  AV58ErrorCode,  0L, out  GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S191 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( ( AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Count == 0 ) && ( AV13FCFENumero != 0 ) && ( 0 == AV12ICFENumero ) )
         {
            AV58ErrorCode = 170;
            GXt_char1 = AV59ErrorDsc;
            new pcfe025(context ).execute(  AV58ErrorCode,  0L, out  GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S191 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( ( ( AV13FCFENumero != 0 ) || ( AV12ICFENumero != 0 ) ) && ( ( AV9CFEtipo == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV11CFESerie)) ) )
         {
            AV58ErrorCode = 274;
            GXt_char1 = AV59ErrorDsc;
            new pcfe025(context ).execute(  AV58ErrorCode,  0L, out  GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S191 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( ( ( AV9CFEtipo == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV11CFESerie)) ) && ( AV125isTemNumeroEspecifico ) )
         {
            AV58ErrorCode = 274;
            GXt_char1 = AV59ErrorDsc;
            new pcfe025(context ).execute(  AV58ErrorCode,  0L, out  GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S191 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( ( AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Count == 0 ) && ( AV9CFEtipo == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV11CFESerie)) && ( AV10CFEStatus == 0 ) && (DateTime.MinValue==AV15ICFEDatEmiss) && (DateTime.MinValue==AV16FCFEDatEmiss) && ( AV12ICFENumero == 0 ) && ( AV13FCFENumero == 0 ) && ( 0 == AV89CFEStatusAcuse ) )
         {
            AV58ErrorCode = 196;
            GXt_char1 = AV59ErrorDsc;
            new pcfe025(context ).execute(  AV58ErrorCode,  0L, out  GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S191 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else
         {
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // Reached after S111 or after an error branch that did not return early; it closes
         // cursors and ends the procedure.
         this.cleanup();
      }

      /// <summary>
      /// Runs the search once validation has passed. It loads the company settings, the request
      /// limit and the environment; counts the matching documents; fetches the item list; and
      /// builds one return entry per item. Finally it sets the header from the found flag and the
      /// total count.
      /// </summary>
      protected void S111( )
      {
         /* 'NUEVOSERVICIODATAPROVIDERCONSULTA' Routine */
         AV43Encontrado = "N";
         AV119CountTotCfe = 0;
         /* Using cursor P001T2 */
         pr_default.execute(0, new Object[] {AV21EmpCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P001T2_A1EmpCodigo[0];
            A865EmpBase64QRCode = P001T2_A865EmpBase64QRCode[0];
            n865EmpBase64QRCode = P001T2_n865EmpBase64QRCode[0];
            A1129EmpCFEDatosAvanzados = P001T2_A1129EmpCFEDatosAvanzados[0];
            A156EmpRuc = P001T2_A156EmpRuc[0];
            A1005EmpEndDorraviaWeb = P001T2_A1005EmpEndDorraviaWeb[0];
            n1005EmpEndDorraviaWeb = P001T2_n1005EmpEndDorraviaWeb[0];
            A276EmpResNumero = P001T2_A276EmpResNumero[0];
            n276EmpResNumero = P001T2_n276EmpResNumero[0];
            A277EmpResAno = P001T2_A277EmpResAno[0];
            n277EmpResAno = P001T2_n277EmpResAno[0];
            A864EmpBase64PDF = P001T2_A864EmpBase64PDF[0];
            n864EmpBase64PDF = P001T2_n864EmpBase64PDF[0];
            A276EmpResNumero = P001T2_A276EmpResNumero[0];
            n276EmpResNumero = P001T2_n276EmpResNumero[0];
            A277EmpResAno = P001T2_A277EmpResAno[0];
            n277EmpResAno = P001T2_n277EmpResAno[0];
            // OV80EmpBase64PDF and OV65EmpCFEDatosAvanzados save the AV values from before this
            // row overwrites them.
            OV80EmpBase64PDF = AV80EmpBase64PDF;
            OV65EmpCFEDatosAvanzados = AV65EmpCFEDatosAvanzados;
            AV66EmpBase64QRCode = A865EmpBase64QRCode;
            AV65EmpCFEDatosAvanzados = A1129EmpCFEDatosAvanzados;
            AV70EmpRuc = A156EmpRuc;
            AV73EmpEndDorraviaWeb = A1005EmpEndDorraviaWeb;
            AV74EmpResNumero = A276EmpResNumero;
            AV75EmpResAno = A277EmpResAno;
            AV80EmpBase64PDF = A864EmpBase64PDF;
            /* Using cursor P001T3 */
            pr_default.execute(1, new Object[] {A1EmpCodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A169ProCodigo = P001T3_A169ProCodigo[0];
               A451EmpAmbiente = P001T3_A451EmpAmbiente[0];
               AV76EmpAmbiente = A451EmpAmbiente;
               if (true) break;
            }
            pr_default.close(1);
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P001T4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1541ParQtdDocRequisicao = P001T4_A1541ParQtdDocRequisicao[0];
            n1541ParQtdDocRequisicao = P001T4_n1541ParQtdDocRequisicao[0];
            A224ParCodigo = P001T4_A224ParCodigo[0];
            AV99ParQtdDocRequisicao = A1541ParQtdDocRequisicao;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // Range mode: with no specific items, a single count query and a single search run with
         // the range filters.
         if ( AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Count == 0 )
         {
            // Supplies the 15 filter and column values for cursor 3 together with a parallel array
            // of 15 type codes, one per value in the same order. This runs immediately before
            // cursor 3 executes with the same filters.
            pr_default.dynParam(3, new Object[]{ new Object[]{
                                                 AV9CFEtipo ,
                                                 AV11CFESerie ,
                                                 AV12ICFENumero ,
                                                 AV13FCFENumero ,
                                                 AV15ICFEDatEmiss ,
                                                 AV16FCFEDatEmiss ,
                                                 AV10CFEStatus ,
                                                 AV89CFEStatusAcuse ,
                                                 A26CFEtipo ,
                                                 A27CFESerie ,
                                                 A28CFENumero ,
                                                 A32CFEDatEmiss ,
                                                 A29CFEStatus ,
                                                 A453CFEStatusAcuse ,
                                                 AV21EmpCodigo } ,
                                                 new int[]{
                                                 2, 7, 3, 3, 8, 8, 2, 2, 2, 7, 3, 8, 2, 2, 4
                                                 }
            });
            /* Using cursor P001T5 */
            pr_default.execute(3, new Object[] {AV21EmpCodigo, AV9CFEtipo, AV11CFESerie, AV12ICFENumero, AV13FCFENumero, AV15ICFEDatEmiss, AV16FCFEDatEmiss, AV10CFEStatus, AV89CFEStatusAcuse});
            // The count query returns one value, which is read from slot 0 and added to the
            // running total.
            cV119CountTotCfe = P001T5_AV119CountTotCfe[0];
            pr_default.close(3);
            AV119CountTotCfe += cV119CountTotCfe;
            // In range mode the reference and the specific number are passed as 0, while the range
            // ends go through. Specific mode below does the reverse: the range ends are 0, and the
            // item's reference and number are passed, with the reference first.
            AV114EmptyCFENumReferencia = 0;
            AV116EmptyCFENumero = 0;
            GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2 = AV100SDTConsultaCFEDP;
            // The result collection comes back through a temporary out variable and is then copied
            // into AV100SDTConsultaCFEDP.
            new dpbuscacfeconsulta(context ).execute(  AV99ParQtdDocRequisicao,  AV21EmpCodigo,  AV9CFEtipo,  AV11CFESerie,  AV12ICFENumero,  AV13FCFENumero,  AV15ICFEDatEmiss,  AV16FCFEDatEmiss,  AV10CFEStatus,  AV89CFEStatusAcuse,  AV114EmptyCFENumReferencia,  AV116EmptyCFENumero, out  GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2) ;
            AV100SDTConsultaCFEDP = GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2;
            AV134GXV2 = 1;
            while ( AV134GXV2 <= AV100SDTConsultaCFEDP.Count )
            {
               // Each item's values are copied into shared AV fields, because S121, S131 and the
               // routines S131 calls read those fields and not the item itself.
               AV101SDTConsultaCFEDPItem = ((SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem)AV100SDTConsultaCFEDP.Item(AV134GXV2));
               AV30pCFENumero = AV101SDTConsultaCFEDPItem.gxTpr_Cfenumero;
               AV34pCFESerie = AV101SDTConsultaCFEDPItem.gxTpr_Cfeserie;
               AV33pCFETipo = AV101SDTConsultaCFEDPItem.gxTpr_Cfetipo;
               AV55CFEEmpRuc = AV101SDTConsultaCFEDPItem.gxTpr_Cfeempruc;
               AV54pCFEStatus = AV101SDTConsultaCFEDPItem.gxTpr_Cfestatus;
               AV56pCFEStatusAcuse = AV101SDTConsultaCFEDPItem.gxTpr_Cfestatusacuse;
               AV62CAESeq = AV101SDTConsultaCFEDPItem.gxTpr_Caeseq;
               AV64CFEDatHorAssinatura = AV101SDTConsultaCFEDPItem.gxTpr_Cfedathorassinatura;
               AV63CFEHASH = AV101SDTConsultaCFEDPItem.gxTpr_Cfehash;
               // The security code is the first six characters of the hash, because Substring here
               // starts at position 1. For example, a hash of "ABCDEFGH12" gives "ABCDEF".
               AV57CFECodigoSeguridad = StringUtil.Substring( AV101SDTConsultaCFEDPItem.gxTpr_Cfehash, 1, 6);
               AV60pCFENumReferencia = AV101SDTConsultaCFEDPItem.gxTpr_Cfenumreferencia;
               AV43Encontrado = "S";
               AV71CFETotMntPagar = AV101SDTConsultaCFEDPItem.gxTpr_Cfetotmntpagar;
               AV79CFEDatAssinatura = AV101SDTConsultaCFEDPItem.gxTpr_Cfedatassinatura;
               AV86CFECodBarCasa = AV101SDTConsultaCFEDPItem.gxTpr_Cfecodbarcasa;
               AV85CFECodBarPrimera = AV101SDTConsultaCFEDPItem.gxTpr_Cfecodbarprimera;
               AV84CFECodBarSegunda = AV101SDTConsultaCFEDPItem.gxTpr_Cfecodbarsegunda;
               // S121 must run before S131, because S131 copies the lot timestamp
               // AV126AuxLotDtaHoraConsulta that S121 has just set for this document.
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               S131 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               AV134GXV2 = (int)(AV134GXV2+1);
            }
         }
         else
         {
            // Specific mode: each listed item runs its own count and search. Items whose number
            // and reference are both 0 are skipped, and every count that does run is added to the
            // same total.
            AV135GXV3 = 1;
            while ( AV135GXV3 <= AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Count )
            {
               AV45SDTConsultaCFE_Especificos = ((SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem)AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Item(AV135GXV3));
               AV14CFENumero = AV45SDTConsultaCFE_Especificos.gxTpr_Cfenro;
               AV61CFENumReferencia = AV45SDTConsultaCFE_Especificos.gxTpr_Cfenumreferencia;
               // An item with only a reference number still runs a search, because either a
               // nonzero number or a nonzero reference is enough.
               if ( ( AV14CFENumero != 0 ) || ( 0 != AV61CFENumReferencia ) )
               {
                  // The same setup as the range-mode query, except the single number and the
                  // reference replace the two range ends, which gives 16 values and 16 type codes.
                  pr_default.dynParam(4, new Object[]{ new Object[]{
                                                       AV9CFEtipo ,
                                                       AV11CFESerie ,
                                                       AV14CFENumero ,
                                                       AV61CFENumReferencia ,
                                                       AV15ICFEDatEmiss ,
                                                       AV16FCFEDatEmiss ,
                                                       AV10CFEStatus ,
                                                       AV89CFEStatusAcuse ,
                                                       A26CFEtipo ,
                                                       A27CFESerie ,
                                                       A28CFENumero ,
                                                       A499CFENumReferencia ,
                                                       A32CFEDatEmiss ,
                                                       A29CFEStatus ,
                                                       A453CFEStatusAcuse ,
                                                       AV21EmpCodigo } ,
                                                       new int[]{
                                                       2, 7, 3, 4, 8, 8, 2, 2, 2, 7, 3, 4, 8, 2, 2, 4
                                                       }
                  });
                  /* Using cursor P001T6 */
                  pr_default.execute(4, new Object[] {AV21EmpCodigo, AV9CFEtipo, AV11CFESerie, AV14CFENumero, AV61CFENumReferencia, AV15ICFEDatEmiss, AV16FCFEDatEmiss, AV10CFEStatus, AV89CFEStatusAcuse});
                  cV119CountTotCfe = P001T6_AV119CountTotCfe[0];
                  pr_default.close(4);
                  AV119CountTotCfe += cV119CountTotCfe;
                  AV117EmptyICFENumero = 0;
                  AV118EmptyFCFENumero = 0;
                  GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2 = AV100SDTConsultaCFEDP;
                  new dpbuscacfeconsulta(context ).execute(  AV99ParQtdDocRequisicao,  AV21EmpCodigo,  AV9CFEtipo,  AV11CFESerie,  AV117EmptyICFENumero,  AV118EmptyFCFENumero,  AV15ICFEDatEmiss,  AV16FCFEDatEmiss,  AV10CFEStatus,  AV89CFEStatusAcuse,  AV61CFENumReferencia,  AV14CFENumero, out  GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2) ;
                  AV100SDTConsultaCFEDP = GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2;
                  AV137GXV4 = 1;
                  while ( AV137GXV4 <= AV100SDTConsultaCFEDP.Count )
                  {
                     AV101SDTConsultaCFEDPItem = ((SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem)AV100SDTConsultaCFEDP.Item(AV137GXV4));
                     AV30pCFENumero = AV101SDTConsultaCFEDPItem.gxTpr_Cfenumero;
                     AV34pCFESerie = AV101SDTConsultaCFEDPItem.gxTpr_Cfeserie;
                     AV33pCFETipo = AV101SDTConsultaCFEDPItem.gxTpr_Cfetipo;
                     AV55CFEEmpRuc = AV101SDTConsultaCFEDPItem.gxTpr_Cfeempruc;
                     AV54pCFEStatus = AV101SDTConsultaCFEDPItem.gxTpr_Cfestatus;
                     AV56pCFEStatusAcuse = AV101SDTConsultaCFEDPItem.gxTpr_Cfestatusacuse;
                     AV62CAESeq = AV101SDTConsultaCFEDPItem.gxTpr_Caeseq;
                     AV64CFEDatHorAssinatura = AV101SDTConsultaCFEDPItem.gxTpr_Cfedathorassinatura;
                     AV63CFEHASH = AV101SDTConsultaCFEDPItem.gxTpr_Cfehash;
                     AV57CFECodigoSeguridad = StringUtil.Substring( AV101SDTConsultaCFEDPItem.gxTpr_Cfehash, 1, 6);
                     AV60pCFENumReferencia = AV101SDTConsultaCFEDPItem.gxTpr_Cfenumreferencia;
                     AV43Encontrado = "S";
                     AV71CFETotMntPagar = AV101SDTConsultaCFEDPItem.gxTpr_Cfetotmntpagar;
                     AV79CFEDatAssinatura = AV101SDTConsultaCFEDPItem.gxTpr_Cfedatassinatura;
                     AV86CFECodBarCasa = AV101SDTConsultaCFEDPItem.gxTpr_Cfecodbarcasa;
                     AV85CFECodBarPrimera = AV101SDTConsultaCFEDPItem.gxTpr_Cfecodbarprimera;
                     AV84CFECodBarSegunda = AV101SDTConsultaCFEDPItem.gxTpr_Cfecodbarsegunda;
                     S121 ();
                     if ( returnInSub )
                     {
                        if (true) return;
                     }
                     S131 ();
                     if ( returnInSub )
                     {
                        if (true) return;
                     }
                     AV137GXV4 = (int)(AV137GXV4+1);
                  }
               }
               AV135GXV3 = (int)(AV135GXV3+1);
            }
         }
         // With no item found, the header gets 149. When items were found but the total count
         // exceeds the limit, it gets 273, whose text is filled with the count and the limit; for
         // example, 1200 matches against a limit of 500 produce the texts "1200" and "500".
         // Otherwise the header gets code 100 with the text of message 150.
         if ( StringUtil.StrCmp(AV43Encontrado, "N") == 0 )
         {
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 149;
            GXt_char1 = "";
            new pcfe025(context ).execute(  149L,  0L, out  GXt_char1) ;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
         }
         else
         {
            if ( AV119CountTotCfe > AV99ParQtdDocRequisicao )
            {
               AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 273;
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0L, out  GXt_char1) ;
               AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
               // Str writes the count in a 10-character field and the limit in a 4-character
               // field; LTrim removes the leading spaces before the values are placed in the text.
               AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = StringUtil.Format( AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc, StringUtil.LTrim( StringUtil.Str( AV119CountTotCfe, 10, 0)), StringUtil.LTrim( StringUtil.Str( (decimal)(AV99ParQtdDocRequisicao), 4, 0)), "", "", "", "", "", "", "");
            }
            else
            {
               AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 100;
               GXt_char1 = "";
               new pcfe025(context ).execute(  150L,  0L, out  GXt_char1) ;
               AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
            }
         }
         // The header records the company and the number of entries actually added, which can be
         // lower than AV119CountTotCfe when that total exceeds the limit.
         AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV21EmpCodigo;
         AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno = AV17SDTConsultaCFERetorno.gxTpr_Listacfe.Count;
      }

      /// <summary>
      /// Copies up to five log rows for the current document into the entry being built. It needs
      /// AV18SDTConsultaCFERetorno_ListaCFE to have been created by S131 first, because the rows
      /// are appended to its error lists.
      /// </summary>
      protected void S141( )
      {
         /* 'CARGALOGTIPORECHAZO' Routine */
         AV120countLogs = 0;
         // AV90CFETodosErrores and the log type column are among the dynamic parameters, so the
         // request's choice between all errors and a subset shapes the rows that cursor 5 returns
         // for this document.
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              AV90CFETodosErrores ,
                                              A1153CFERetLogTipo ,
                                              AV21EmpCodigo ,
                                              AV33pCFETipo ,
                                              AV34pCFESerie ,
                                              AV30pCFENumero ,
                                              A1EmpCodigo ,
                                              A26CFEtipo ,
                                              A27CFESerie ,
                                              A28CFENumero } ,
                                              new int[]{
                                              7, 2, 4, 2, 7, 3, 4, 2, 7, 3
                                              }
         });
         /* Using cursor P001T7 */
         pr_default.execute(5, new Object[] {AV21EmpCodigo, AV33pCFETipo, AV34pCFESerie, AV30pCFENumero});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1153CFERetLogTipo = P001T7_A1153CFERetLogTipo[0];
            A28CFENumero = P001T7_A28CFENumero[0];
            A27CFESerie = P001T7_A27CFESerie[0];
            A26CFEtipo = P001T7_A26CFEtipo[0];
            A1EmpCodigo = P001T7_A1EmpCodigo[0];
            A1156CFERetErrDescricao = P001T7_A1156CFERetErrDescricao[0];
            n1156CFERetErrDescricao = P001T7_n1156CFERetErrDescricao[0];
            A1159CFERetRchGlosa = P001T7_A1159CFERetRchGlosa[0];
            n1159CFERetRchGlosa = P001T7_n1159CFERetRchGlosa[0];
            A1160CFERetRchDetalle = P001T7_A1160CFERetRchDetalle[0];
            n1160CFERetRchDetalle = P001T7_n1160CFERetRchDetalle[0];
            A1161CFERetOrigem = P001T7_A1161CFERetOrigem[0];
            A1158CFERetRchMotivo = P001T7_A1158CFERetRchMotivo[0];
            n1158CFERetRchMotivo = P001T7_n1158CFERetRchMotivo[0];
            A1155CFERetErrCodigo = P001T7_A1155CFERetErrCodigo[0];
            n1155CFERetErrCodigo = P001T7_n1155CFERetErrCodigo[0];
            A1150CFERetSecuencial = P001T7_A1150CFERetSecuencial[0];
            // Rows after the fifth are not used: on the sixth row the counter reaches 6 and the
            // loop breaks.
            AV120countLogs = (short)(AV120countLogs+1);
            if ( AV120countLogs <= 5 )
            {
               // Builds the text from the description, then " - " plus the gloss, then the detail
               // in brackets. For example, "X", "Y" and "Z" give "X - Y [Z]". With an empty
               // description, "Y" alone gives "Y" without the separator.
               AV59ErrorDsc = "";
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1156CFERetErrDescricao)) )
               {
                  AV59ErrorDsc = A1156CFERetErrDescricao;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1159CFERetRchGlosa)) )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59ErrorDsc)) )
                  {
                     AV59ErrorDsc += " - ";
                  }
                  AV59ErrorDsc += A1159CFERetRchGlosa;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1160CFERetRchDetalle)) )
               {
                  AV59ErrorDsc = AV59ErrorDsc + " [" + A1160CFERetRchDetalle + "]";
               }
               // Origin 2 goes to the ErrosDGI list with a text code; every other origin goes to
               // the Erros list with the numeric error code.
               if ( A1161CFERetOrigem == 2 )
               {
                  AV51SDTConsultaCFERetorno_ErrosDGI = new SdtSDTConsultaCFERetorno_CFE_ErrosDGIItem(context);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1158CFERetRchMotivo)) )
                  {
                     AV51SDTConsultaCFERetorno_ErrosDGI.gxTpr_Cferetcod = A1158CFERetRchMotivo;
                  }
                  else
                  {
                     // When the reason text is blank, the numeric code is formatted with up to 3
                     // digits and trimmed, so 7 becomes "7".
                     AV51SDTConsultaCFERetorno_ErrosDGI.gxTpr_Cferetcod = StringUtil.Trim( StringUtil.Str( (decimal)(A1155CFERetErrCodigo), 3, 0));
                  }
                  AV51SDTConsultaCFERetorno_ErrosDGI.gxTpr_Cferetdesc = AV59ErrorDsc;
                  AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Errosdgi.Add(AV51SDTConsultaCFERetorno_ErrosDGI, 0);
               }
               else
               {
                  AV49SDTConsultaCFERetorno_Erros = new SdtSDTConsultaCFERetorno_CFE_ErrosItem(context);
                  AV49SDTConsultaCFERetorno_Erros.gxTpr_Cfeerrcod = A1155CFERetErrCodigo;
                  AV49SDTConsultaCFERetorno_Erros.gxTpr_Cfeerrdesc = AV59ErrorDsc;
                  AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Erros.Add(AV49SDTConsultaCFERetorno_Erros, 0);
               }
            }
            else
            {
               if (true) break;
            }
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Builds one return entry for the current item. Its message comes from pnuc036, which maps
      /// the status to a code and a text. QR and printed output are added only for some statuses,
      /// advanced data and logs are added for all, and the entry is appended to the list last.
      /// </summary>
      protected void S131( )
      {
         /* 'CARREGATXTCONSULTA' Routine */
         new pnuc036(context).execute(  AV54pCFEStatus, out  AV58ErrorCode, out  AV59ErrorDsc) ;
         // A fresh entry is created for each document, because S151, S161, S171 and S141 all write
         // into this shared field before it is added.
         AV18SDTConsultaCFERetorno_ListaCFE = new SdtSDTConsultaCFERetorno_CFE(context);
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfenro = AV30pCFENumero;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfeserie = AV34pCFESerie;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfestatus = AV54pCFEStatus;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfeestadoacuse = AV56pCFEStatusAcuse;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfetipo = AV33pCFETipo;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfemsgcod = AV58ErrorCode;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfemsgdsc = AV59ErrorDsc;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfecodigoseguridad = AV57CFECodigoSeguridad;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfenumreferencia = AV60pCFENumReferencia;
         // Uses the timestamp set by S121 for this document, or DateTime.MinValue when no lot row
         // matched.
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfefechahoraconsulta = AV126AuxLotDtaHoraConsulta;
         // Only statuses 5, 2, 4 and 7 get a QR code and a printed representation; entries with
         // any other status skip both.
         if ( ( AV54pCFEStatus == 5 ) || ( AV54pCFEStatus == 2 ) || ( AV54pCFEStatus == 4 ) || ( AV54pCFEStatus == 7 ) )
         {
            S151 ();
            if ( returnInSub )
            {
               if (true) return;
            }
            S161 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         S171 ();
         if ( returnInSub )
         {
            if (true) return;
         }
         /* Execute user subroutine: 'CARGALOGTIPORECHAZO' */
         S141 ();
         if ( returnInSub )
         {
            if (true) return;
         }
         // The entry is added only after every subroutine has filled it, so each one appears in
         // the list with all of its parts.
         AV17SDTConsultaCFERetorno.gxTpr_Listacfe.Add(AV18SDTConsultaCFERetorno_ListaCFE, 0);
      }

      /// <summary>
      /// Builds a QR code for the current entry. Option 2 always builds it; option 1 builds it only
      /// when the company flag read in S111 is "S"; any other option adds no QR code.
      /// </summary>
      protected void S151( )
      {
         /* 'GERADATOSEXTRASQRCODE' Routine */
         if ( ( AV67QrCodeOpcoes == 2 ) || ( ( AV67QrCodeOpcoes == 1 ) && ( StringUtil.StrCmp(AV66EmpBase64QRCode, "S") == 0 ) ) )
         {
            // An environment value of 3 selects the first fixed query address; any other value,
            // including an unset one, selects the second.
            if ( AV76EmpAmbiente == 3 )
            {
               AV77Url = "https://www.efactura.dgi.gub.uy/consultaQR/cfe";
            }
            else
            {
               AV77Url = "https://www.efactura.dgi.gub.uy/consultaQRPrueba/cfe";
            }
            // The query string follows "?" and lists, separated by commas and each URL-encoded:
            // RUC, type, series, number, total, signature date and hash. The total uses two
            // decimals, so 1234.5 becomes "1234.50", and the date uses the 99/99/9999 picture.
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfeqrcode = AV69MigrateQRCodeUtil.gerarqrcode( AV77Url+"?"+GXUtil.UrlEncode( StringUtil.RTrim( AV70EmpRuc))+","+GXUtil.UrlEncode( AV33pCFETipo.ToString())+","+GXUtil.UrlEncode( StringUtil.RTrim( AV34pCFESerie))+","+GXUtil.UrlEncode( AV30pCFENumero.ToString())+","+GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV71CFETotMntPagar, 18, 2))))+","+GXUtil.UrlEncode( StringUtil.RTrim( context.localUtil.Format( AV79CFEDatAssinatura, "99/99/9999")))+","+GXUtil.UrlEncode( StringUtil.RTrim( AV63CFEHASH)));
         }
      }

      /// <summary>
      /// Fills the printed representation of the entry, either by reading a stored file or by
      /// generating one, depending on the request option and the company's PDF flag.
      /// </summary>
      protected void S161( )
      {
         /* 'CARREGAREPIMPCFE' Routine */
         if ( ( AV83RepImpOpcoes == 2 ) || ( ( AV83RepImpOpcoes == 1 ) && ( StringUtil.StrCmp(AV80EmpBase64PDF, "S") == 0 ) ) || ( ( AV83RepImpOpcoes == 1 ) && ( StringUtil.StrCmp(AV80EmpBase64PDF, "P") == 0 ) ) )
         {
            AV87SDTChavesTabela = new SdtSDTChavesTabela(context);
            AV87SDTChavesTabela.gxTpr_Tabela = "cfe1";
            AV87SDTChavesTabela.gxTpr_Empcodigo = AV21EmpCodigo;
            AV87SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV33pCFETipo;
            AV87SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV34pCFESerie;
            AV87SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV30pCFENumero;
            AV82Filename = "";
            new pnuc080(context ).execute(  AV87SDTChavesTabela, ref  AV91CFEImpFormato, out  AV81Diretorio, ref  AV82Filename, out  AV58ErrorCode, out  AV59ErrorDsc) ;
            // On success the directory and file name are joined and read by pnuc098 into
            // Cferepimpresa. Any other code adds an item to the entry's Erros list. The entry
            // already holds its message from S131, so reusing AV58ErrorCode and AV59ErrorDsc here
            // does not change that message.
            if ( 0 == AV58ErrorCode )
            {
               AV81Diretorio += AV82Filename;
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cferepimpresa = "";
               GXt_char1 = "";
               GXt_char3 = AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cferepimpresa;
               new pnuc098(context ).execute(  AV81Diretorio, ref  GXt_char1, ref  GXt_char3) ;
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cferepimpresa = GXt_char3;
            }
            else
            {
               AV49SDTConsultaCFERetorno_Erros = new SdtSDTConsultaCFERetorno_CFE_ErrosItem(context);
               AV49SDTConsultaCFERetorno_Erros.gxTpr_Cfeerrcod = AV58ErrorCode;
               AV49SDTConsultaCFERetorno_Erros.gxTpr_Cfeerrdesc = AV59ErrorDsc;
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Erros.Add(AV49SDTConsultaCFERetorno_Erros, 0);
            }
         }
         else
         {
            // Option 3, or option 1 with the company flag "N", has pcfe040 build the
            // representation in the format chosen in S181. Any other combination, such as option
            // 0, leaves the field unset.
            if ( ( AV83RepImpOpcoes == 3 ) || ( ( AV83RepImpOpcoes == 1 ) && ( StringUtil.StrCmp(AV80EmpBase64PDF, "N") == 0 ) ) )
            {
               GXt_char3 = "";
               new pcfe040(context ).execute(  "cfe1",  "",  AV21EmpCodigo,  "",  AV33pCFETipo,  AV34pCFESerie,  AV30pCFENumero,  0L,  AV91CFEImpFormato, out  GXt_char3) ;
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cferepimpresa = GXt_char3;
            }
         }
      }

      /// <summary>
      /// Adds the advanced data when option 2 is set, or option 1 with the company flag "S". The
      /// values come from the company row read in S111 and from the current item, plus the
      /// authorization range from cursor 6.
      /// </summary>
      protected void S171( )
      {
         /* 'CARREGADADOSAVANZADOS' Routine */
         if ( ( AV68DtoAvaOpcoes == 2 ) || ( ( AV68DtoAvaOpcoes == 1 ) && ( StringUtil.StrCmp(AV65EmpCFEDatosAvanzados, "S") == 0 ) ) )
         {
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfehash = AV63CFEHASH;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfefchhorfirma = AV64CFEDatHorAssinatura;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cferutemisor = AV70EmpRuc;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfetotmntpagar = AV71CFETotMntPagar;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Numresautorizadora = AV74EmpResNumero;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Anoresautorizadora = AV75EmpResAno;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Direcciondorraviaweb = AV73EmpEndDorraviaWeb;
            // A bar code kind of "R" fills the redpag bar code fields; any other value, including
            // blank, fills the abt fields.
            if ( StringUtil.StrCmp(AV86CFECodBarCasa, "R") == 0 )
            {
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Codbarredpagprimera = AV85CFECodBarPrimera;
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Codbarredpagsegunda = AV84CFECodBarSegunda;
            }
            else
            {
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Codbarabtprimera = AV85CFECodBarPrimera;
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Codbarabtsegunda = AV84CFECodBarSegunda;
            }
            /* Using cursor P001T8 */
            pr_default.execute(6, new Object[] {AV62CAESeq});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A1463CCECodigo = P001T8_A1463CCECodigo[0];
               A1489CAECCECodigo = P001T8_A1489CAECCECodigo[0];
               n1489CAECCECodigo = P001T8_n1489CAECCECodigo[0];
               A30CAESeq = P001T8_A30CAESeq[0];
               A148CAEId = P001T8_A148CAEId[0];
               A150CAENroIni = P001T8_A150CAENroIni[0];
               A151CAENroFim = P001T8_A151CAENroFim[0];
               A153CAEDtaVencimento = P001T8_A153CAEDtaVencimento[0];
               A1488CAEEspecial = P001T8_A1488CAEEspecial[0];
               n1488CAEEspecial = P001T8_n1488CAEEspecial[0];
               A1490CAECCEDescricao = P001T8_A1490CAECCEDescricao[0];
               n1490CAECCEDescricao = P001T8_n1490CAECCEDescricao[0];
               A1463CCECodigo = P001T8_A1463CCECodigo[0];
               A1490CAECCEDescricao = P001T8_A1490CAECCEDescricao[0];
               n1490CAECCEDescricao = P001T8_n1490CAECCEDescricao[0];
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaeid = A148CAEId;
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaenroini = A150CAENroIni;
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaenrofin = A151CAENroFim;
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaefchvenc = A153CAEDtaVencimento;
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaeespecial = A1488CAEEspecial;
               // For a special range, cursor 7 is run with the causal code and its null flag.
               // AV96CAECCEDescricao is set only when cursor 7 returns a row, and it takes the
               // description already read from cursor 6.
               if ( StringUtil.StrCmp(A1488CAEEspecial, "S") == 0 )
               {
                  /* Using cursor P001T9 */
                  pr_default.execute(7, new Object[] {n1489CAECCECodigo, A1489CAECCECodigo});
                  while ( (pr_default.getStatus(7) != 101) )
                  {
                     A1463CCECodigo = P001T9_A1463CCECodigo[0];
                     AV96CAECCEDescricao = A1490CAECCEDescricao;
                     if (true) break;
                  }
                  pr_default.close(7);
                  // The causal text is the code, formatted with up to 10 digits, followed by " - "
                  // and the description when the description is not blank. For example, 12 with
                  // "Abc" gives "12 - Abc".
                  AV97CFECAECasual = StringUtil.Trim( StringUtil.Str( (decimal)(A1489CAECCECodigo), 10, 0));
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96CAECCEDescricao)) )
                  {
                     AV97CFECAECasual = AV97CFECAECasual + " - " + AV96CAECCEDescricao;
                  }
                  AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaecausal = StringUtil.Trim( AV97CFECAECasual);
               }
               if (true) break;
            }
            pr_default.close(6);
         }
      }

      /// <summary>
      /// Validates the requested print format before the checks in executePrivate use it. A value
      /// of 0 means no format and is accepted, leaving AV91CFEImpFormato at 0. Any other value must
      /// appear among the values of the gxdomainformatoimpressao domain.
      /// </summary>
      protected void S181( )
      {
         /* 'VERIFICAERROIMPORMATO' Routine */
         AV92isErroFormatoImpressao = false;
         if ( 0 == AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfeimpformato )
         {
            AV92isErroFormatoImpressao = false;
            AV91CFEImpFormato = 0;
         }
         else
         {
            AV95isAchouFormato = false;
            AV142GXV6 = 1;
            // The domain values are read by a 1-based index, and the loop stops at the first
            // match.
            AV141GXV5 = gxdomainformatoimpressao.getValues();
            while ( AV142GXV6 <= AV141GXV5.Count )
            {
               AV93AuxCFEImpFormato = AV141GXV5.GetNumeric(AV142GXV6);
               if ( AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfeimpformato == AV93AuxCFEImpFormato )
               {
                  AV95isAchouFormato = true;
                  if (true) break;
               }
               AV142GXV6 = (int)(AV142GXV6+1);
            }
            // A match becomes the format that S161 uses; no match raises the flag that makes
            // executePrivate return code 253.
            if ( AV95isAchouFormato )
            {
               AV91CFEImpFormato = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfeimpformato;
            }
            else
            {
               AV92isErroFormatoImpressao = true;
            }
         }
      }

      /// <summary>
      /// Sets AV126AuxLotDtaHoraConsulta for the current document from cursor 8, which is keyed by
      /// company, type, series and number. Every row overwrites it, so the last row read wins, and
      /// when no row matches, the flag left at 0 resets it to DateTime.MinValue.
      /// </summary>
      protected void S121( )
      {
         /* 'GETDATACAPALOTE' Routine */
         AV143GXLvl557 = 0;
         /* Using cursor P001T10 */
         pr_default.execute(8, new Object[] {AV21EmpCodigo, AV33pCFETipo, AV34pCFESerie, AV30pCFENumero});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A133LotCodigo = P001T10_A133LotCodigo[0];
            A141LotCFENumero = P001T10_A141LotCFENumero[0];
            A142LotCFESerie = P001T10_A142LotCFESerie[0];
            A143LotCFETipo = P001T10_A143LotCFETipo[0];
            A1EmpCodigo = P001T10_A1EmpCodigo[0];
            A138LotDtaHoraConsulta = P001T10_A138LotDtaHoraConsulta[0];
            A138LotDtaHoraConsulta = P001T10_A138LotDtaHoraConsulta[0];
            AV143GXLvl557 = 1;
            AV126AuxLotDtaHoraConsulta = A138LotDtaHoraConsulta;
            pr_default.readNext(8);
         }
         pr_default.close(8);
         if ( AV143GXLvl557 == 0 )
         {
            AV126AuxLotDtaHoraConsulta = DateTime.MinValue;
         }
      }

      /// <summary>
      /// Writes one log record with the company, the fixed value 3, the current error code and
      /// text, the program name set in initialize, and AV53TipoLog.
      /// </summary>
      protected void S191( )
      {
         /* 'LOG004' Routine */
         new plog004(context ).execute(  AV21EmpCodigo,  3,  AV58ErrorCode,  AV59ErrorDsc,  AV144Pgmname,  AV53TipoLog) ;
      }

      /// <summary>
      /// Called on every exit from executePrivate. Connections are closed only for a standalone
      /// instance, where IsMain is set, and exitApplication runs in both cases.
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
      /// Resets every field so that each call starts clean, and allocates one-slot arrays that
      /// receive each cursor's current row. It then builds pr_default, binding those arrays in
      /// cursor order 0 to 8, which is why the loops above read the values from slot [0].
      /// </summary>
      public override void initialize( )
      {
         AV11CFESerie = "";
         AV15ICFEDatEmiss = DateTime.MinValue;
         AV16FCFEDatEmiss = DateTime.MinValue;
         AV90CFETodosErrores = "";
         AV45SDTConsultaCFE_Especificos = new SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem(context);
         AV59ErrorDsc = "";
         AV43Encontrado = "";
         scmdbuf = "";
         P001T2_A1EmpCodigo = new long[1] ;
         P001T2_A865EmpBase64QRCode = new string[] {""} ;
         P001T2_n865EmpBase64QRCode = new bool[] {false} ;
         P001T2_A1129EmpCFEDatosAvanzados = new string[] {""} ;
         P001T2_A156EmpRuc = new string[] {""} ;
         P001T2_A1005EmpEndDorraviaWeb = new string[] {""} ;
         P001T2_n1005EmpEndDorraviaWeb = new bool[] {false} ;
         P001T2_A276EmpResNumero = new long[1] ;
         P001T2_n276EmpResNumero = new bool[] {false} ;
         P001T2_A277EmpResAno = new short[1] ;
         P001T2_n277EmpResAno = new bool[] {false} ;
         P001T2_A864EmpBase64PDF = new string[] {""} ;
         P001T2_n864EmpBase64PDF = new bool[] {false} ;
         A865EmpBase64QRCode = "";
         A1129EmpCFEDatosAvanzados = "";
         A156EmpRuc = "";
         A1005EmpEndDorraviaWeb = "";
         A864EmpBase64PDF = "";
         OV80EmpBase64PDF = "";
         // Both company flags start as "N" until S111 overwrites them with the values from the
         // company row.
         AV80EmpBase64PDF = "N";
         OV65EmpCFEDatosAvanzados = "";
         AV65EmpCFEDatosAvanzados = "N";
         AV66EmpBase64QRCode = "";
         AV70EmpRuc = "";
         AV73EmpEndDorraviaWeb = "";
         P001T3_A1EmpCodigo = new long[1] ;
         P001T3_A169ProCodigo = new long[1] ;
         P001T3_A451EmpAmbiente = new short[1] ;
         P001T4_A1541ParQtdDocRequisicao = new short[1] ;
         P001T4_n1541ParQtdDocRequisicao = new bool[] {false} ;
         P001T4_A224ParCodigo = new long[1] ;
         A27CFESerie = "";
         A32CFEDatEmiss = DateTime.MinValue;
         P001T5_AV119CountTotCfe = new long[1] ;
         AV100SDTConsultaCFEDP = new GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem>( context, "SDTConsultaCFEDPItem", "");
         AV101SDTConsultaCFEDPItem = new SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem(context);
         AV34pCFESerie = "";
         AV55CFEEmpRuc = "";
         AV64CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
         AV63CFEHASH = "";
         AV57CFECodigoSeguridad = "";
         AV79CFEDatAssinatura = DateTime.MinValue;
         AV86CFECodBarCasa = "";
         AV85CFECodBarPrimera = "";
         AV84CFECodBarSegunda = "";
         P001T6_AV119CountTotCfe = new long[1] ;
         GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2 = new GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem>( context, "SDTConsultaCFEDPItem", "");
         P001T7_A1153CFERetLogTipo = new short[1] ;
         P001T7_A28CFENumero = new int[1] ;
         P001T7_A27CFESerie = new string[] {""} ;
         P001T7_A26CFEtipo = new short[1] ;
         P001T7_A1EmpCodigo = new long[1] ;
         P001T7_A1156CFERetErrDescricao = new string[] {""} ;
         P001T7_n1156CFERetErrDescricao = new bool[] {false} ;
         P001T7_A1159CFERetRchGlosa = new string[] {""} ;
         P001T7_n1159CFERetRchGlosa = new bool[] {false} ;
         P001T7_A1160CFERetRchDetalle = new string[] {""} ;
         P001T7_n1160CFERetRchDetalle = new bool[] {false} ;
         P001T7_A1161CFERetOrigem = new short[1] ;
         P001T7_A1158CFERetRchMotivo = new string[] {""} ;
         P001T7_n1158CFERetRchMotivo = new bool[] {false} ;
         P001T7_A1155CFERetErrCodigo = new short[1] ;
         P001T7_n1155CFERetErrCodigo = new bool[] {false} ;
         P001T7_A1150CFERetSecuencial = new long[1] ;
         A1156CFERetErrDescricao = "";
         A1159CFERetRchGlosa = "";
         A1160CFERetRchDetalle = "";
         A1158CFERetRchMotivo = "";
         AV51SDTConsultaCFERetorno_ErrosDGI = new SdtSDTConsultaCFERetorno_CFE_ErrosDGIItem(context);
         AV18SDTConsultaCFERetorno_ListaCFE = new SdtSDTConsultaCFERetorno_CFE(context);
         AV49SDTConsultaCFERetorno_Erros = new SdtSDTConsultaCFERetorno_CFE_ErrosItem(context);
         AV126AuxLotDtaHoraConsulta = DateTime.MinValue;
         AV77Url = "";
         AV69MigrateQRCodeUtil = new SdtMigrateQRCodeUtil(context);
         AV87SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV82Filename = "";
         AV91CFEImpFormato = 0;
         AV81Diretorio = "";
         GXt_char1 = "";
         GXt_char3 = "";
         P001T8_A1463CCECodigo = new long[1] ;
         P001T8_A1489CAECCECodigo = new long[1] ;
         P001T8_n1489CAECCECodigo = new bool[] {false} ;
         P001T8_A30CAESeq = new long[1] ;
         P001T8_A148CAEId = new long[1] ;
         P001T8_A150CAENroIni = new int[1] ;
         P001T8_A151CAENroFim = new int[1] ;
         P001T8_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         P001T8_A1488CAEEspecial = new string[] {""} ;
         P001T8_n1488CAEEspecial = new bool[] {false} ;
         P001T8_A1490CAECCEDescricao = new string[] {""} ;
         P001T8_n1490CAECCEDescricao = new bool[] {false} ;
         A153CAEDtaVencimento = DateTime.MinValue;
         A1488CAEEspecial = "";
         A1490CAECCEDescricao = "";
         P001T9_A1463CCECodigo = new long[1] ;
         AV96CAECCEDescricao = "";
         AV97CFECAECasual = "";
         AV141GXV5 = new GxSimpleCollection<short>();
         AV93AuxCFEImpFormato = 0;
         P001T10_A133LotCodigo = new long[1] ;
         P001T10_A141LotCFENumero = new int[1] ;
         P001T10_A142LotCFESerie = new string[] {""} ;
         P001T10_A143LotCFETipo = new short[1] ;
         P001T10_A1EmpCodigo = new long[1] ;
         P001T10_A138LotDtaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
         A142LotCFESerie = "";
         A138LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
         AV144Pgmname = "";
         pr_default = new DataStoreProvider(context, new pcfe023__default(),
            new Object[][] {
                new Object[] {
               P001T2_A1EmpCodigo, P001T2_A865EmpBase64QRCode, P001T2_n865EmpBase64QRCode, P001T2_A1129EmpCFEDatosAvanzados, P001T2_A156EmpRuc, P001T2_A1005EmpEndDorraviaWeb, P001T2_n1005EmpEndDorraviaWeb, P001T2_A276EmpResNumero, P001T2_n276EmpResNumero, P001T2_A277EmpResAno,
               P001T2_n277EmpResAno, P001T2_A864EmpBase64PDF, P001T2_n864EmpBase64PDF
               }
               , new Object[] {
               P001T3_A1EmpCodigo, P001T3_A169ProCodigo, P001T3_A451EmpAmbiente
               }
               , new Object[] {
               P001T4_A1541ParQtdDocRequisicao, P001T4_n1541ParQtdDocRequisicao, P001T4_A224ParCodigo
               }
               , new Object[] {
               P001T5_AV119CountTotCfe
               }
               , new Object[] {
               P001T6_AV119CountTotCfe
               }
               , new Object[] {
               P001T7_A1153CFERetLogTipo, P001T7_A28CFENumero, P001T7_A27CFESerie, P001T7_A26CFEtipo, P001T7_A1EmpCodigo, P001T7_A1156CFERetErrDescricao, P001T7_n1156CFERetErrDescricao, P001T7_A1159CFERetRchGlosa, P001T7_n1159CFERetRchGlosa, P001T7_A1160CFERetRchDetalle,
               P001T7_n1160CFERetRchDetalle, P001T7_A1161CFERetOrigem, P001T7_A1158CFERetRchMotivo, P001T7_n1158CFERetRchMotivo, P001T7_A1155CFERetErrCodigo, P001T7_n1155CFERetErrCodigo, P001T7_A1150CFERetSecuencial
               }
               , new Object[] {
               P001T8_A1463CCECodigo, P001T8_A1489CAECCECodigo, P001T8_n1489CAECCECodigo, P001T8_A30CAESeq, P001T8_A148CAEId, P001T8_A150CAENroIni, P001T8_A151CAENroFim, P001T8_A153CAEDtaVencimento, P001T8_A1488CAEEspecial, P001T8_n1488CAEEspecial,
               P001T8_A1490CAECCEDescricao, P001T8_n1490CAECCEDescricao
               }
               , new Object[] {
               P001T9_A1463CCECodigo
               }
               , new Object[] {
               P001T10_A133LotCodigo, P001T10_A141LotCFENumero, P001T10_A142LotCFESerie, P001T10_A143LotCFETipo, P001T10_A1EmpCodigo, P001T10_A138LotDtaHoraConsulta
               }
            }
         );
         // This program name is what S191 passes to plog004 for every logged error.
         AV144Pgmname = "PCFE023";
         /* GeneXus formulas. */
         AV144Pgmname = "PCFE023";
         // Clears the error status of the shared context before the run begins.
         context.Gx_err = 0;
      }

      private short AV9CFEtipo ;
      private short AV10CFEStatus ;
      private short AV89CFEStatusAcuse ;
      private short AV67QrCodeOpcoes ;
      private short AV68DtoAvaOpcoes ;
      private short AV83RepImpOpcoes ;
      private short AV58ErrorCode ;
      private short A277EmpResAno ;
      private short AV75EmpResAno ;
      private short A451EmpAmbiente ;
      private short AV76EmpAmbiente ;
      private short A1541ParQtdDocRequisicao ;
      private short AV99ParQtdDocRequisicao ;
      private short A26CFEtipo ;
      private short A29CFEStatus ;
      private short A453CFEStatusAcuse ;
      private short AV33pCFETipo ;
      private short AV54pCFEStatus ;
      private short AV56pCFEStatusAcuse ;
      private short AV120countLogs ;
      private short A1153CFERetLogTipo ;
      private short A1161CFERetOrigem ;
      private short A1155CFERetErrCodigo ;
      private short AV91CFEImpFormato ;
      private short AV93AuxCFEImpFormato ;
      /// <summary>
      /// Set to 1 by S121 when cursor 8 returns a row; the value 0 makes S121 reset the lot
      /// timestamp.
      /// </summary>
      private short AV143GXLvl557 ;
      private short A143LotCFETipo ;
      private short AV53TipoLog ;
      private int AV12ICFENumero ;
      private int AV13FCFENumero ;
      private int AV129GXV1 ;
      private int A28CFENumero ;
      private int AV116EmptyCFENumero ;
      private int AV134GXV2 ;
      private int AV30pCFENumero ;
      private int AV135GXV3 ;
      private int AV14CFENumero ;
      private int AV117EmptyICFENumero ;
      private int AV118EmptyFCFENumero ;
      private int AV137GXV4 ;
      private int A150CAENroIni ;
      private int A151CAENroFim ;
      private int AV142GXV6 ;
      private int A141LotCFENumero ;
      private long AV21EmpCodigo ;
      /// <summary>
      /// Running total of the count queries across all search passes; it is compared with
      /// AV99ParQtdDocRequisicao to choose code 273.
      /// </summary>
      private long AV119CountTotCfe ;
      private long A1EmpCodigo ;
      private long A276EmpResNumero ;
      private long AV74EmpResNumero ;
      private long A169ProCodigo ;
      private long A224ParCodigo ;
      private long cV119CountTotCfe ;
      private long AV114EmptyCFENumReferencia ;
      private long AV62CAESeq ;
      private long AV60pCFENumReferencia ;
      private long AV61CFENumReferencia ;
      private long A499CFENumReferencia ;
      private long A1150CFERetSecuencial ;
      private long A1463CCECodigo ;
      private long A1489CAECCECodigo ;
      private long A30CAESeq ;
      private long A148CAEId ;
      private long A133LotCodigo ;
      private decimal AV71CFETotMntPagar ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV70EmpRuc ;
      private string AV55CFEEmpRuc ;
      private string GXt_char1 ;
      private string GXt_char3 ;
      private string AV144Pgmname ;
      private DateTime AV64CFEDatHorAssinatura ;
      private DateTime AV126AuxLotDtaHoraConsulta ;
      private DateTime A138LotDtaHoraConsulta ;
      private DateTime AV15ICFEDatEmiss ;
      private DateTime AV16FCFEDatEmiss ;
      private DateTime A32CFEDatEmiss ;
      private DateTime AV79CFEDatAssinatura ;
      private DateTime A153CAEDtaVencimento ;
      /// <summary>
      /// Tested after each subroutine call to return early; the subroutines shown here do not set
      /// it.
      /// </summary>
      private bool returnInSub ;
      private bool AV125isTemNumeroEspecifico ;
      /// <summary>
      /// Set by S181 when the requested print format is not in the domain; executePrivate turns it
      /// into code 253.
      /// </summary>
      private bool AV92isErroFormatoImpressao ;
      private bool n865EmpBase64QRCode ;
      private bool n1005EmpEndDorraviaWeb ;
      private bool n276EmpResNumero ;
      private bool n277EmpResAno ;
      private bool n864EmpBase64PDF ;
      private bool n1541ParQtdDocRequisicao ;
      private bool n1156CFERetErrDescricao ;
      private bool n1159CFERetRchGlosa ;
      private bool n1160CFERetRchDetalle ;
      private bool n1158CFERetRchMotivo ;
      private bool n1155CFERetErrCodigo ;
      private bool n1489CAECCECodigo ;
      private bool n1488CAEEspecial ;
      private bool n1490CAECCEDescricao ;
      private bool AV95isAchouFormato ;
      private string AV11CFESerie ;
      private string AV90CFETodosErrores ;
      private string AV59ErrorDsc ;
      /// <summary>
      /// "N" until the first item is returned, then "S"; it decides whether the header gets code
      /// 149.
      /// </summary>
      private string AV43Encontrado ;
      private string A865EmpBase64QRCode ;
      private string A1129EmpCFEDatosAvanzados ;
      private string A1005EmpEndDorraviaWeb ;
      private string A864EmpBase64PDF ;
      private string OV80EmpBase64PDF ;
      private string AV80EmpBase64PDF ;
      private string OV65EmpCFEDatosAvanzados ;
      private string AV65EmpCFEDatosAvanzados ;
      private string AV66EmpBase64QRCode ;
      private string AV73EmpEndDorraviaWeb ;
      private string A27CFESerie ;
      private string AV34pCFESerie ;
      private string AV63CFEHASH ;
      private string AV57CFECodigoSeguridad ;
      private string AV86CFECodBarCasa ;
      private string AV85CFECodBarPrimera ;
      private string AV84CFECodBarSegunda ;
      private string A1156CFERetErrDescricao ;
      private string A1159CFERetRchGlosa ;
      private string A1160CFERetRchDetalle ;
      private string A1158CFERetRchMotivo ;
      private string AV77Url ;
      private string AV82Filename ;
      private string AV81Diretorio ;
      private string A1488CAEEspecial ;
      private string A1490CAECCEDescricao ;
      private string AV96CAECCEDescricao ;
      private string AV97CFECAECasual ;
      private string A142LotCFESerie ;
      private GxSimpleCollection<short> AV141GXV5 ;
      private SdtMigrateQRCodeUtil AV69MigrateQRCodeUtil ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P001T2_A1EmpCodigo ;
      private string[] P001T2_A865EmpBase64QRCode ;
      private bool[] P001T2_n865EmpBase64QRCode ;
      private string[] P001T2_A1129EmpCFEDatosAvanzados ;
      private string[] P001T2_A156EmpRuc ;
      private string[] P001T2_A1005EmpEndDorraviaWeb ;
      private bool[] P001T2_n1005EmpEndDorraviaWeb ;
      private long[] P001T2_A276EmpResNumero ;
      private bool[] P001T2_n276EmpResNumero ;
      private short[] P001T2_A277EmpResAno ;
      private bool[] P001T2_n277EmpResAno ;
      private string[] P001T2_A864EmpBase64PDF ;
      private bool[] P001T2_n864EmpBase64PDF ;
      private long[] P001T3_A1EmpCodigo ;
      private long[] P001T3_A169ProCodigo ;
      private short[] P001T3_A451EmpAmbiente ;
      private short[] P001T4_A1541ParQtdDocRequisicao ;
      private bool[] P001T4_n1541ParQtdDocRequisicao ;
      private long[] P001T4_A224ParCodigo ;
      private long[] P001T5_AV119CountTotCfe ;
      private long[] P001T6_AV119CountTotCfe ;
      private short[] P001T7_A1153CFERetLogTipo ;
      private int[] P001T7_A28CFENumero ;
      private string[] P001T7_A27CFESerie ;
      private short[] P001T7_A26CFEtipo ;
      private long[] P001T7_A1EmpCodigo ;
      private string[] P001T7_A1156CFERetErrDescricao ;
      private bool[] P001T7_n1156CFERetErrDescricao ;
      private string[] P001T7_A1159CFERetRchGlosa ;
      private bool[] P001T7_n1159CFERetRchGlosa ;
      private string[] P001T7_A1160CFERetRchDetalle ;
      private bool[] P001T7_n1160CFERetRchDetalle ;
      private short[] P001T7_A1161CFERetOrigem ;
      private string[] P001T7_A1158CFERetRchMotivo ;
      private bool[] P001T7_n1158CFERetRchMotivo ;
      private short[] P001T7_A1155CFERetErrCodigo ;
      private bool[] P001T7_n1155CFERetErrCodigo ;
      private long[] P001T7_A1150CFERetSecuencial ;
      private long[] P001T8_A1463CCECodigo ;
      private long[] P001T8_A1489CAECCECodigo ;
      private bool[] P001T8_n1489CAECCECodigo ;
      private long[] P001T8_A30CAESeq ;
      private long[] P001T8_A148CAEId ;
      private int[] P001T8_A150CAENroIni ;
      private int[] P001T8_A151CAENroFim ;
      private DateTime[] P001T8_A153CAEDtaVencimento ;
      private string[] P001T8_A1488CAEEspecial ;
      private bool[] P001T8_n1488CAEEspecial ;
      private string[] P001T8_A1490CAECCEDescricao ;
      private bool[] P001T8_n1490CAECCEDescricao ;
      private long[] P001T9_A1463CCECodigo ;
      private long[] P001T10_A133LotCodigo ;
      private int[] P001T10_A141LotCFENumero ;
      private string[] P001T10_A142LotCFESerie ;
      private short[] P001T10_A143LotCFETipo ;
      private long[] P001T10_A1EmpCodigo ;
      private DateTime[] P001T10_A138LotDtaHoraConsulta ;
      private SdtSDTConsultaCFERetorno aP2_SDTConsultaCFERetorno ;
      private GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem> AV100SDTConsultaCFEDP ;
      private GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem> GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2 ;
      private SdtSDTChavesTabela AV87SDTChavesTabela ;
      private SdtSDTConsultaCFE AV8SDTConsultaCFE ;
      private SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem AV45SDTConsultaCFE_Especificos ;
      private SdtSDTConsultaCFERetorno AV17SDTConsultaCFERetorno ;
      /// <summary>
      /// The entry currently being built. S131 creates it, S151, S161, S171 and S141 write into it,
      /// and S131 then adds it to the return list.
      /// </summary>
      private SdtSDTConsultaCFERetorno_CFE AV18SDTConsultaCFERetorno_ListaCFE ;
      private SdtSDTConsultaCFERetorno_CFE_ErrosItem AV49SDTConsultaCFERetorno_Erros ;
      private SdtSDTConsultaCFERetorno_CFE_ErrosDGIItem AV51SDTConsultaCFERetorno_ErrosDGI ;
      private SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem AV101SDTConsultaCFEDPItem ;
   }

}
