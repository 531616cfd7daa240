/*
 * Answers a query for CFE records of one company and fills an SdtSDTConsultaCFERetorno with a
 * header message and one entry per CFE found. ExecutePrivate first checks the print format and
 * then the filters in a fixed order. The first failed check writes its message code to the header
 * and logs it through S231. When every check passes, S111 reads the company settings and a global
 * cap, and counts the matching rows with SQL built from the non-empty filters. It then fetches the
 * items through pnuc546 and hands each one to S141 and S151, which add the lot time, status
 * message, QR code, printed document, advanced data and error logs. All working values live in
 * fields that the S-numbered subroutines share, and pcfe023__default supplies the SQL text, the
 * parameter binding and the row reading for the ten cursors.
 */
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using System;
using System.Text;
/// <summary>
/// Retorna CFEs por filtros
/// </summary>
namespace GeneXus.Programs {
   /// <summary>
   /// Each run of this procedure handles one request. The subroutines take no parameters, so they
   /// read and write the instance fields, and the order of the calls decides which values each one
   /// sees.
   /// </summary>
   public class pcfe023 : GXProcedure
   {
      /// <summary>
      /// Builds a standalone instance with its own context and loaded data stores. IsMain is true
      /// so that cleanup also closes the connections this context opened.
      /// </summary>
      public pcfe023( )
      {
         context = new GxContext(  );
         // The data stores must be loaded before GetDataStore can return them by name.
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context and shares its connections. IsMain is false so that cleanup
      /// leaves those connections open for the caller.
      /// </summary>
      public pcfe023( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the inputs, resets every field through initialize and runs the query. The header of
      /// the returned object is always filled, either with a validation error or with the outcome
      /// of the search.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           SdtSDTConsultaCFE aP1_SDTConsultaCFE ,
                           out SdtSDTConsultaCFERetorno aP2_SDTConsultaCFERetorno )
      {
         this.AV21EmpCodigo = aP0_EmpCodigo;
         this.AV8SDTConsultaCFE = aP1_SDTConsultaCFE;
         // initialize creates a new SdtSDTConsultaCFERetorno in this same field, so the object
         // returned through the out parameter is the one made there, not this one.
         this.AV17SDTConsultaCFERetorno = new SdtSDTConsultaCFERetorno(context) ;
         initialize();
         ExecutePrivate();
         // The out value is read after ExecutePrivate, so it already holds the header and every
         // list entry added by S151.
         aP2_SDTConsultaCFERetorno=this.AV17SDTConsultaCFERetorno;
      }

      /// <summary>
      /// Same as execute, but the result is also returned. The out argument goes to the field
      /// aP2_SDTConsultaCFERetorno, and the return value is the same AV17 object.
      /// </summary>
      public SdtSDTConsultaCFERetorno executeUdp( long aP0_EmpCodigo ,
                                                  SdtSDTConsultaCFE aP1_SDTConsultaCFE )
      {
         execute(aP0_EmpCodigo, aP1_SDTConsultaCFE, out aP2_SDTConsultaCFERetorno);
         return AV17SDTConsultaCFERetorno ;
      }

      /// <summary>
      /// Stores the inputs and passes the run to the base class SubmitImpl. It does not call
      /// initialize itself, and the out parameter receives AV17 as it stands when SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 SdtSDTConsultaCFE aP1_SDTConsultaCFE ,
                                 out SdtSDTConsultaCFERetorno aP2_SDTConsultaCFERetorno )
      {
         this.AV21EmpCodigo = aP0_EmpCodigo;
         this.AV8SDTConsultaCFE = aP1_SDTConsultaCFE;
         this.AV17SDTConsultaCFERetorno = new SdtSDTConsultaCFERetorno(context) ;
         SubmitImpl();
         aP2_SDTConsultaCFERetorno=this.AV17SDTConsultaCFERetorno;
      }

      /// <summary>
      /// Copies the filters into fields and checks the requested print format. It then runs a chain
      /// of validations in which only the first matching branch fires. Any branch other than the
      /// last sets a message code and description and logs them; the last branch runs S111, which
      /// does the search.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Widest date filter allowed. The value pnuc107 returns for the end and start dates is
         // compared with it, and the same number is inserted into message 285.
         AV127FiltroMaxData = 31;
         AV9CFEtipo = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Tipocfe;
         AV10CFEStatus = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Status;
         AV89CFEStatusAcuse = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfestatusacuse;
         AV11CFESerie = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfeserie;
         AV128CFECobranzaPropia = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfecobranzapropia;
         AV129CFEPagoCuentaTerceros = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfepagocuentaterceros;
         AV67QrCodeOpcoes = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfeqrcode;
         AV68DtoAvaOpcoes = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfedatosavanzados;
         // A value of zero in either range bound means that bound was not given. The count query
         // then leaves out the matching comparison.
         AV12ICFENumero = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesfaixa.gxTpr_Cfenroini;
         AV13FCFENumero = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesfaixa.gxTpr_Cfenrofin;
         // DateTime.MinValue means the date was not given. The validations and conditional_P001T4
         // both test for this value.
         AV15ICFEDatEmiss = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Fechaini;
         AV16FCFEDatEmiss = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Fechafin;
         AV83RepImpOpcoes = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cferepimpresa;
         AV90CFETodosErrores = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfetodoserrores;
         AV134CFEOrigem = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfeorigem;
         // S221 must run before the chain, because it sets AV92isErroFormatoImpressao, which the
         // second branch tests. It also sets AV91CFEImpFormato, which S201 and S211 pass on later.
         S221 ();
         // Each subroutine clears returnInSub on entry. A true value after a call ends the run
         // through cleanup.
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // The flag becomes true as soon as one specific item has a non-zero number, and the loop
         // stops there. Example: items with numbers 0, 0 and 57 set it on the third item.
         AV125isTemNumeroEspecifico = false;
         AV139GXV1 = 1;
         while ( AV139GXV1 <= AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Count )
         {
            AV45SDTConsultaCFE_Especificos = ((SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem)AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Item(AV139GXV1));
            if ( AV45SDTConsultaCFE_Especificos.gxTpr_Cfenro != 0 )
            {
               AV125isTemNumeroEspecifico = true;
               if (true) break;
            }
            AV139GXV1 = (int)(AV139GXV1+1);
         }
         // The checks are ordered, and a request failing several gets only the first code.
         // Example: company 0 together with a start date and no end date returns 165, not 169.
         if ( AV21EmpCodigo == 0 )
         {
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 165;
            // pcfe025 looks up the text for a message code. Its second argument is 0 in every call
            // in this class.
            GXt_char1 = "";
            new pcfe025(context ).execute(  165,  0,  out GXt_char1) ;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
            // The header values are copied into AV58ErrorCode and AV59ErrorDsc because S231 logs
            // those fields, not the header.
            AV58ErrorCode = AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod;
            AV59ErrorDsc = AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
            S231 ();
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
            new pcfe025(context ).execute(  253,  0,  out GXt_char1) ;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
            AV58ErrorCode = AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod;
            AV59ErrorDsc = AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
            S231 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( ( AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Count == 0 ) && ( AV15ICFEDatEmiss != DateTime.MinValue ) && ( AV16FCFEDatEmiss == DateTime.MinValue ) )
         {
            AV58ErrorCode = 169;
            GXt_char1 = AV59ErrorDsc;
            new pcfe025(context ).execute(  AV58ErrorCode,  0,  out GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S231 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( ( AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Count == 0 ) && ( AV16FCFEDatEmiss != DateTime.MinValue ) && ( AV15ICFEDatEmiss == DateTime.MinValue ) )
         {
            AV58ErrorCode = 168;
            GXt_char1 = AV59ErrorDsc;
            new pcfe025(context ).execute(  AV58ErrorCode,  0,  out GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S231 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( new pnuc107(context).executeUdp(  AV16FCFEDatEmiss,  AV15ICFEDatEmiss) > AV127FiltroMaxData )
         {
            AV58ErrorCode = 285;
            GXt_char1 = AV59ErrorDsc;
            new pcfe025(context ).execute(  AV58ErrorCode,  0,  out GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            // Str(31, 4, 0) gives "  31", and Trim turns it into "31", which fills the first
            // placeholder of the message text. The other eight placeholders get empty strings.
            AV59ErrorDsc = StringUtil.Format( AV59ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV127FiltroMaxData), 4, 0)), "", "", "", "", "", "", "", "");
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S231 ();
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
            new pcfe025(context ).execute(  AV58ErrorCode,  0,  out GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S231 ();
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
            new pcfe025(context ).execute(  AV58ErrorCode,  0,  out GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S231 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( ( AV13FCFENumero != 0 || AV12ICFENumero != 0 ) && ( AV9CFEtipo == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV11CFESerie)) ) )
         {
            AV58ErrorCode = 274;
            GXt_char1 = AV59ErrorDsc;
            new pcfe025(context ).execute(  AV58ErrorCode,  0,  out GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S231 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( ( AV9CFEtipo == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV11CFESerie)) ) && ( AV125isTemNumeroEspecifico ) )
         {
            AV58ErrorCode = 274;
            GXt_char1 = AV59ErrorDsc;
            new pcfe025(context ).execute(  AV58ErrorCode,  0,  out GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S231 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( ( AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Count == 0 ) && ( AV9CFEtipo == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV11CFESerie)) && ( AV10CFEStatus == 0 ) && ( AV15ICFEDatEmiss == DateTime.MinValue ) && ( AV16FCFEDatEmiss == DateTime.MinValue ) && ( AV12ICFENumero == 0 ) && ( AV13FCFENumero == 0 ) && ( 0 == AV89CFEStatusAcuse ) )
         {
            AV58ErrorCode = 196;
            GXt_char1 = AV59ErrorDsc;
            new pcfe025(context ).execute(  AV58ErrorCode,  0,  out GXt_char1) ;
            AV59ErrorDsc = GXt_char1;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV58ErrorCode;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV59ErrorDsc;
            S231 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // Closes the cursors, and also the connections if this instance owns its context, before
         // leaving.
         cleanup();
      }

      /// <summary>
      /// Runs the search. It loads the company settings and the global document cap, then counts
      /// and fetches the matching CFEs, either by the filter set or once per specific item. It
      /// feeds each item to S141 and S151 and finally sets the header message from what was found
      /// and from the count.
      /// </summary>
      protected void S111( )
      {
         /* 'PROCESSA' Routine */
         returnInSub = false;
         // "N" stays until the first item is processed, and message 149 depends on that.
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
            A1005EmpEndDorraviaWeb = P001T2_A1005EmpEndDorraviaWeb[0];
            n1005EmpEndDorraviaWeb = P001T2_n1005EmpEndDorraviaWeb[0];
            A864EmpBase64PDF = P001T2_A864EmpBase64PDF[0];
            n864EmpBase64PDF = P001T2_n864EmpBase64PDF[0];
            A156EmpRuc = P001T2_A156EmpRuc[0];
            // The OV fields hold the values these fields had before this row replaced them.
            OV80EmpBase64PDF = AV80EmpBase64PDF;
            OV65EmpCFEDatosAvanzados = AV65EmpCFEDatosAvanzados;
            AV66EmpBase64QRCode = A865EmpBase64QRCode;
            AV65EmpCFEDatosAvanzados = A1129EmpCFEDatosAvanzados;
            AV73EmpEndDorraviaWeb = A1005EmpEndDorraviaWeb;
            AV80EmpBase64PDF = A864EmpBase64PDF;
            // AV70EmpRuc must be set before S122, because S122 queries the company by this value.
            AV70EmpRuc = A156EmpRuc;
            /* Execute user subroutine: S122 */
            S122 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: S132 */
            S132 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P001T3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1541ParQtdDocRequisicao = P001T3_A1541ParQtdDocRequisicao[0];
            n1541ParQtdDocRequisicao = P001T3_n1541ParQtdDocRequisicao[0];
            A224ParCodigo = P001T3_A224ParCodigo[0];
            AV99ParQtdDocRequisicao = A1541ParQtdDocRequisicao;
            if (true) break;
         }
         pr_default.close(1);
         // Without specific CFEs, one count and one fetch use the whole filter set. Otherwise both
         // run once per specific item.
         if ( AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Count == 0 )
         {
            // dynParam passes the constraint values for cursor 2. getDynamicStatement sends the
            // first eleven to conditional_P001T4, which decides which WHERE conditions to add.
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV9CFEtipo ,
                                                 AV11CFESerie ,
                                                 AV12ICFENumero ,
                                                 AV13FCFENumero ,
                                                 AV15ICFEDatEmiss ,
                                                 AV16FCFEDatEmiss ,
                                                 AV10CFEStatus ,
                                                 AV89CFEStatusAcuse ,
                                                 AV128CFECobranzaPropia ,
                                                 AV129CFEPagoCuentaTerceros ,
                                                 AV134CFEOrigem ,
                                                 A26CFEtipo ,
                                                 A27CFESerie ,
                                                 A28CFENumero ,
                                                 A32CFEDatEmiss ,
                                                 A29CFEStatus ,
                                                 A453CFEStatusAcuse ,
                                                 A1628CFECobranzaPropia ,
                                                 A1632CFEPagoCuentaTerceros ,
                                                 A812CFEOrigem ,
                                                 AV21EmpCodigo } ,
                                                 new int[]{
                                                 2, 3, 3, 8, 8, 2, 2, 2, 2, 2, 2, 3, 8, 2, 2, 2, 10, 2, 10, 2, 4
                                                 }
            });
            /* Using cursor P001T4 */
            pr_default.execute(2, new Object[] {AV21EmpCodigo, AV9CFEtipo, AV11CFESerie, AV12ICFENumero, AV13FCFENumero, AV15ICFEDatEmiss, AV16FCFEDatEmiss, AV10CFEStatus, AV89CFEStatusAcuse, AV128CFECobranzaPropia, AV129CFEPagoCuentaTerceros, AV134CFEOrigem});
            // count(*) returns one row, so only the first buffer element is read before the cursor
            // is closed.
            cV119CountTotCfe = P001T4_AV119CountTotCfe[0];
            pr_default.close(2);
            AV119CountTotCfe = (long)(AV119CountTotCfe+cV119CountTotCfe);
            // Zeros tell pnuc546 there is no reference and no specific number in this branch. The
            // range bounds carry the number filter instead.
            AV114EmptyCFENumReferencia = 0;
            AV116EmptyCFENumero = 0;
            // The current collection goes through a temporary variable into the out parameter, and
            // pnuc546's result then replaces AV100SDTConsultaCFEDP.
            GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2 = AV100SDTConsultaCFEDP;
            // pnuc546 receives the cap AV99ParQtdDocRequisicao first, then the company and every
            // filter.
            new pnuc546(context ).execute(  AV99ParQtdDocRequisicao,  AV21EmpCodigo,  AV9CFEtipo,  AV11CFESerie,  AV12ICFENumero,  AV13FCFENumero,  AV15ICFEDatEmiss,  AV16FCFEDatEmiss,  AV10CFEStatus,  AV89CFEStatusAcuse,  AV114EmptyCFENumReferencia,  AV116EmptyCFENumero,  AV128CFECobranzaPropia,  AV129CFEPagoCuentaTerceros,  AV134CFEOrigem,  out GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2) ;
            AV100SDTConsultaCFEDP = GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2;
            // The collection is 1-based, so the index runs from 1 to Count.
            AV143GXV2 = 1;
            while ( AV143GXV2 <= AV100SDTConsultaCFEDP.Count )
            {
               AV101SDTConsultaCFEDPItem = ((SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem)AV100SDTConsultaCFEDP.Item(AV143GXV2));
               AV30pCFENumero = AV101SDTConsultaCFEDPItem.gxTpr_Cfenumero;
               AV34pCFESerie = AV101SDTConsultaCFEDPItem.gxTpr_Cfeserie;
               AV130pCFECobranzaPropia = AV101SDTConsultaCFEDPItem.gxTpr_Cfecobranzapropia;
               AV131pCFEPagoCuentaTerceros = AV101SDTConsultaCFEDPItem.gxTpr_Cfepagocuentaterceros;
               AV33pCFETipo = AV101SDTConsultaCFEDPItem.gxTpr_Cfetipo;
               AV55CFEEmpRuc = AV101SDTConsultaCFEDPItem.gxTpr_Cfeempruc;
               AV54pCFEStatus = AV101SDTConsultaCFEDPItem.gxTpr_Cfestatus;
               AV56pCFEStatusAcuse = AV101SDTConsultaCFEDPItem.gxTpr_Cfestatusacuse;
               AV62CAESeq = AV101SDTConsultaCFEDPItem.gxTpr_Caeseq;
               AV64CFEDatHorAssinatura = AV101SDTConsultaCFEDPItem.gxTpr_Cfedathorassinatura;
               AV63CFEHASH = AV101SDTConsultaCFEDPItem.gxTpr_Cfehash;
               // The security code is the first six characters of the hash, since Substring starts
               // at 1. Example: a hash beginning "AbCdEf12" gives "AbCdEf".
               AV57CFECodigoSeguridad = StringUtil.Substring( AV101SDTConsultaCFEDPItem.gxTpr_Cfehash, 1, 6);
               AV60pCFENumReferencia = AV101SDTConsultaCFEDPItem.gxTpr_Cfenumreferencia;
               // Any item at all marks the search as successful for the header.
               AV43Encontrado = "S";
               AV71CFETotMntPagar = AV101SDTConsultaCFEDPItem.gxTpr_Cfetotmntpagar;
               AV79CFEDatAssinatura = AV101SDTConsultaCFEDPItem.gxTpr_Cfedatassinatura;
               AV86CFECodBarCasa = AV101SDTConsultaCFEDPItem.gxTpr_Cfecodbarcasa;
               AV85CFECodBarPrimera = AV101SDTConsultaCFEDPItem.gxTpr_Cfecodbarprimera;
               AV84CFECodBarSegunda = AV101SDTConsultaCFEDPItem.gxTpr_Cfecodbarsegunda;
               AV135pCFEOrigem = AV101SDTConsultaCFEDPItem.gxTpr_Cfeorigem;
               /* Execute user subroutine: S141 */
               S141 ();
               if (returnInSub) return;
               /* Execute user subroutine: S151 */
               S151 ();
               if (returnInSub) return;
               AV143GXV2 = (int)(AV143GXV2+1);
            }
         }
         else
         {
            // One count query and one pnuc546 call run per specific item. The counts add up in
            // AV119CountTotCfe, and every item's results go to the same list.
            AV144GXV3 = 1;
            while ( AV144GXV3 <= AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Count )
            {
               AV45SDTConsultaCFE_Especificos = ((SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem)AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesespecificos.Item(AV144GXV3));
               // A zero number or zero reference leaves that condition out of conditional_P001T5.
               // Example: number 0 with reference 555 filters by reference only.
               AV14CFENumero = AV45SDTConsultaCFE_Especificos.gxTpr_Cfenro;
               AV61CFENumReferencia = AV45SDTConsultaCFE_Especificos.gxTpr_Cfenumreferencia;
               // Same as cursor 2, but the constraints hold the single number and the reference
               // instead of a range, and conditional_P001T5 builds the WHERE clause.
               pr_default.dynParam(3, new Object[]{ new Object[]{
                                                    AV9CFEtipo ,
                                                    AV11CFESerie ,
                                                    AV14CFENumero ,
                                                    AV61CFENumReferencia ,
                                                    AV15ICFEDatEmiss ,
                                                    AV16FCFEDatEmiss ,
                                                    AV10CFEStatus ,
                                                    AV89CFEStatusAcuse ,
                                                    AV128CFECobranzaPropia ,
                                                    AV129CFEPagoCuentaTerceros ,
                                                    AV134CFEOrigem ,
                                                    A26CFEtipo ,
                                                    A27CFESerie ,
                                                    A28CFENumero ,
                                                    A499CFENumReferencia ,
                                                    A32CFEDatEmiss ,
                                                    A29CFEStatus ,
                                                    A453CFEStatusAcuse ,
                                                    A1628CFECobranzaPropia ,
                                                    A1632CFEPagoCuentaTerceros ,
                                                    A812CFEOrigem ,
                                                    AV21EmpCodigo } ,
                                                    new int[]{
                                                    2, 3, 4, 8, 8, 2, 2, 2, 2, 2, 2, 3, 4, 8, 2, 2, 2, 10, 2, 10, 2, 4
                                                    }
               });
               /* Using cursor P001T5 */
               pr_default.execute(3, new Object[] {AV21EmpCodigo, AV9CFEtipo, AV11CFESerie, AV14CFENumero, AV61CFENumReferencia, AV15ICFEDatEmiss, AV16FCFEDatEmiss, AV10CFEStatus, AV89CFEStatusAcuse, AV128CFECobranzaPropia, AV129CFEPagoCuentaTerceros, AV134CFEOrigem});
               cV119CountTotCfe = P001T5_AV119CountTotCfe[0];
               pr_default.close(3);
               // Adds to the total across items. Example: three items matching 40 rows each give
               // 120.
               AV119CountTotCfe = (long)(AV119CountTotCfe+cV119CountTotCfe);
               // Zero range bounds leave only the specific number and reference, plus the other
               // filters, for pnuc546.
               AV117EmptyICFENumero = 0;
               AV118EmptyFCFENumero = 0;
               GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2 = AV100SDTConsultaCFEDP;
               // The reference is passed before the number, in the positions that held the two
               // zeros in the other branch.
               new pnuc546(context ).execute(  AV99ParQtdDocRequisicao,  AV21EmpCodigo,  AV9CFEtipo,  AV11CFESerie,  AV117EmptyICFENumero,  AV118EmptyFCFENumero,  AV15ICFEDatEmiss,  AV16FCFEDatEmiss,  AV10CFEStatus,  AV89CFEStatusAcuse,  AV61CFENumReferencia,  AV14CFENumero,  AV128CFECobranzaPropia,  AV129CFEPagoCuentaTerceros,  AV134CFEOrigem,  out GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2) ;
               AV100SDTConsultaCFEDP = GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2;
               AV146GXV4 = 1;
               while ( AV146GXV4 <= AV100SDTConsultaCFEDP.Count )
               {
                  AV101SDTConsultaCFEDPItem = ((SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem)AV100SDTConsultaCFEDP.Item(AV146GXV4));
                  AV30pCFENumero = AV101SDTConsultaCFEDPItem.gxTpr_Cfenumero;
                  AV34pCFESerie = AV101SDTConsultaCFEDPItem.gxTpr_Cfeserie;
                  AV130pCFECobranzaPropia = AV101SDTConsultaCFEDPItem.gxTpr_Cfecobranzapropia;
                  AV131pCFEPagoCuentaTerceros = AV101SDTConsultaCFEDPItem.gxTpr_Cfepagocuentaterceros;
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
                  AV135pCFEOrigem = AV101SDTConsultaCFEDPItem.gxTpr_Cfeorigem;
                  /* Execute user subroutine: S141 */
                  S141 ();
                  if (returnInSub) return;
                  /* Execute user subroutine: S151 */
                  S151 ();
                  if (returnInSub) return;
                  AV146GXV4 = (int)(AV146GXV4+1);
               }
               AV144GXV3 = (int)(AV144GXV3+1);
            }
         }
         // No item was returned by any pnuc546 call, so the header gets 149.
         if ( StringUtil.StrCmp(AV43Encontrado, "N") == 0 )
         {
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 149;
            GXt_char1 = "";
            new pcfe025(context ).execute(  149,  0,  out GXt_char1) ;
            AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
         }
         else
         {
            // The total count from the SQL counts is compared with the cap. Entries already added
            // stay in the list. Example: total 120 and cap 100 give 273, with "120" and "100"
            // filling the first two placeholders.
            if ( AV119CountTotCfe > AV99ParQtdDocRequisicao )
            {
               AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 273;
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0,  out GXt_char1) ;
               AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
               // LTrimStr formats each number without leading spaces. The total is given up to 10
               // digits and the cap up to 4.
               AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = StringUtil.Format( AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc, StringUtil.LTrimStr( (decimal)(AV119CountTotCfe), 10, 0), StringUtil.LTrimStr( (decimal)(AV99ParQtdDocRequisicao), 4, 0), "", "", "", "", "", "", "");
            }
            else
            {
               // On success the header code is 100, while the description is looked up with code
               // 150.
               AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 100;
               GXt_char1 = "";
               new pcfe025(context ).execute(  150,  0,  out GXt_char1) ;
               AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
            }
         }
         AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV21EmpCodigo;
         // The line count is the number of entries actually built, which can differ from
         // AV119CountTotCfe.
         AV17SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno = AV17SDTConsultaCFERetorno.gxTpr_Listacfe.Count;
      }

      /// <summary>
      /// Collects the retained log rows of the current CFE into its entry. The key is company,
      /// AV33pCFETipo, AV34pCFESerie and AV30pCFENumero. Only type-3 rows are read unless
      /// AV90CFETodosErrores is "S", and at most five rows are kept.
      /// </summary>
      protected void S161( )
      {
         /* 'BUCARLOGDOCRETORNADO' Routine */
         returnInSub = false;
         // Reset for each CFE, so each entry gets its own limit of five.
         AV120countLogs = 0;
         // For cursor 4, conditional_P001T6 reads only AV90CFETodosErrores from these constraints.
         pr_default.dynParam(4, new Object[]{ new Object[]{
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
                                              2, 4, 2, 3, 4, 2, 3
                                              }
         });
         /* Using cursor P001T6 */
         pr_default.execute(4, new Object[] {AV21EmpCodigo, AV33pCFETipo, AV34pCFESerie, AV30pCFENumero});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1153CFERetLogTipo = P001T6_A1153CFERetLogTipo[0];
            A28CFENumero = P001T6_A28CFENumero[0];
            A27CFESerie = P001T6_A27CFESerie[0];
            A26CFEtipo = P001T6_A26CFEtipo[0];
            A1EmpCodigo = P001T6_A1EmpCodigo[0];
            A1156CFERetErrDescricao = P001T6_A1156CFERetErrDescricao[0];
            n1156CFERetErrDescricao = P001T6_n1156CFERetErrDescricao[0];
            A1159CFERetRchGlosa = P001T6_A1159CFERetRchGlosa[0];
            n1159CFERetRchGlosa = P001T6_n1159CFERetRchGlosa[0];
            A1160CFERetRchDetalle = P001T6_A1160CFERetRchDetalle[0];
            n1160CFERetRchDetalle = P001T6_n1160CFERetRchDetalle[0];
            A1161CFERetOrigem = P001T6_A1161CFERetOrigem[0];
            A1158CFERetRchMotivo = P001T6_A1158CFERetRchMotivo[0];
            n1158CFERetRchMotivo = P001T6_n1158CFERetRchMotivo[0];
            A1155CFERetErrCodigo = P001T6_A1155CFERetErrCodigo[0];
            n1155CFERetErrCodigo = P001T6_n1155CFERetErrCodigo[0];
            A1150CFERetSecuencial = P001T6_A1150CFERetSecuencial[0];
            // The counter goes up before the test, so the sixth row gives 6, which is more than 5,
            // and ends the loop without being added.
            AV120countLogs = (short)(AV120countLogs+1);
            if ( AV120countLogs <= 5 )
            {
               // Builds the text from up to three parts. Example: description "A", glosa "B" and
               // detail "C" give "A - B [C]". Detail "C" alone gives " [C]".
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
               // Rows with origin 2 go to the ErrosDGI list with a text code. All other origins go
               // to the Erros list with the numeric code.
               if ( A1161CFERetOrigem == 2 )
               {
                  AV51SDTConsultaCFERetorno_ErrosDGI = new SdtSDTConsultaCFERetorno_CFE_ErrosDGIItem(context);
                  // The reject reason is used when it is not blank. Otherwise the numeric error
                  // code is formatted with Str(code, 3, 0) and trimmed, so 7 becomes "7".
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1158CFERetRchMotivo)) )
                  {
                     AV51SDTConsultaCFERetorno_ErrosDGI.gxTpr_Cferetcod = A1158CFERetRchMotivo;
                  }
                  else
                  {
                     AV51SDTConsultaCFERetorno_ErrosDGI.gxTpr_Cferetcod = StringUtil.Trim( StringUtil.Str( (decimal)(A1155CFERetErrCodigo), 3, 0));
                  }
                  AV51SDTConsultaCFERetorno_ErrosDGI.gxTpr_Cferetdesc = AV59ErrorDsc;
                  // Adds to AV18, the entry being built, so S151 must create that entry before it
                  // calls this routine.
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
            // Advances only when the row was kept; the break above leaves without reading further.
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Builds one list entry for the current item. It gets the status message from pnuc036, adds
      /// QR and printed data for some statuses, advanced data and error logs, and appends the entry
      /// to the result list last.
      /// </summary>
      protected void S151( )
      {
         /* 'INCCFERETCFE' Routine */
         returnInSub = false;
         // Overwrites AV58ErrorCode and AV59ErrorDsc with the message for the status. These values
         // go into the entry just below.
         new pnuc036(context ).execute(  AV54pCFEStatus, out  AV58ErrorCode, out  AV59ErrorDsc) ;
         // A new object for each item, so entries never share fields or error lists.
         AV18SDTConsultaCFERetorno_ListaCFE = new SdtSDTConsultaCFERetorno_CFE(context);
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfenro = AV30pCFENumero;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfeserie = AV34pCFESerie;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfecobranzapropia = AV130pCFECobranzaPropia;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfepagocuentaterceros = AV131pCFEPagoCuentaTerceros;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfestatus = AV54pCFEStatus;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfeestadoacuse = AV56pCFEStatusAcuse;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfetipo = AV33pCFETipo;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfemsgcod = AV58ErrorCode;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfemsgdsc = AV59ErrorDsc;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfecodigoseguridad = AV57CFECodigoSeguridad;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfenumreferencia = AV60pCFENumReferencia;
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfeorigen = AV135pCFEOrigem;
         // Set by S141 just before this call. It is MinValue when no lot was found.
         AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfefechahoraconsulta = AV126AuxLotDtaHoraConsulta;
         // QR codes and printed documents are produced only for statuses 5, 2, 4 and 7. Any other
         // status leaves those fields of the entry unset.
         if ( ( AV54pCFEStatus == 5 ) || ( AV54pCFEStatus == 2 ) || ( AV54pCFEStatus == 4 ) || ( AV54pCFEStatus == 7 ) )
         {
            /* Execute user subroutine: S171 */
            S171 ();
            if (returnInSub) return;
            /* Execute user subroutine: S181 */
            S181 ();
            if (returnInSub) return;
         }
         /* Execute user subroutine: S191 */
         S191 ();
         if (returnInSub) return;
         /* Execute user subroutine: S161 */
         S161 ();
         if (returnInSub) return;
         // Added only after all subroutines have finished, so the stored entry has every field
         // they set.
         AV17SDTConsultaCFERetorno.gxTpr_Listacfe.Add(AV18SDTConsultaCFERetorno_ListaCFE, 0);
      }

      /// <summary>
      /// Generates the QR code image for the current entry when the options call for it.
      /// </summary>
      protected void S171( )
      {
         /* 'UTILGERARQRCODE' Routine */
         returnInSub = false;
         // Option 2 always produces the QR code. Option 1 produces it only when the company flag
         // is "S". Any other value, such as 0, skips it.
         if ( ( AV67QrCodeOpcoes == 2 ) || ( AV67QrCodeOpcoes == 1 && StringUtil.StrCmp(AV66EmpBase64QRCode, "S") == 0 ) )
         {
            // Environment 3 selects one base address and any other value selects the second. That
            // includes 0 when S132 found no company row.
            if ( AV76EmpAmbiente == 3 )
            {
               AV77Url = "https://www.efactura.dgi.gub.uy/consultaQR/cfe";
            }
            else
            {
               AV77Url = "https://www.efactura.dgi.gub.uy/consultaQRPrueba/cfe";
            }
            // Seven URL-encoded values go to formatLink with the base address, in this order: RUC,
            // type (up to 3 digits), series, number (up to 7 digits), total with two decimals
            // (1234.5 becomes "1234.50"), signature date in the picture "99/99/9999", and hash.
            // gerarqrcode turns the resulting link into the stored QR value.
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfeqrcode = AV69MigrateQRCodeUtil.gerarqrcode( formatLink(AV77Url, new object[] {GeneXus.Utils.GXUtil.UrlEncode(StringUtil.RTrim(AV70EmpRuc)),GeneXus.Utils.GXUtil.UrlEncode(StringUtil.LTrimStr( (decimal)(AV33pCFETipo), 3, 0)),GeneXus.Utils.GXUtil.UrlEncode(StringUtil.RTrim(AV34pCFESerie)),GeneXus.Utils.GXUtil.UrlEncode(StringUtil.LTrimStr( (decimal)(AV30pCFENumero), 7, 0)),GeneXus.Utils.GXUtil.UrlEncode(StringUtil.RTrim(StringUtil.Trim(StringUtil.Str( AV71CFETotMntPagar, 18, 2)))),GeneXus.Utils.GXUtil.UrlEncode(StringUtil.RTrim(context.localUtil.Format( AV79CFEDatAssinatura, "99/99/9999"))),GeneXus.Utils.GXUtil.UrlEncode(StringUtil.RTrim(AV63CFEHASH))}, new string[] {}));
         }
      }

      /// <summary>
      /// Chooses what goes into Cferepimpresa: a JSON object with both the base64 PDF and the link,
      /// the base64 PDF alone, or the link alone.
      /// </summary>
      protected void S181( )
      {
         /* 'UTILGERARPDF' Routine */
         returnInSub = false;
         // Option 5, or option 1 with company flag "B", produces both. S201 fills AV137PDFBase64
         // and S211 fills AV138PDFLink before both are packed into the JSON.
         if ( ( AV83RepImpOpcoes == 5 ) || ( AV83RepImpOpcoes == 1 && StringUtil.StrCmp(AV80EmpBase64PDF, "B") == 0 ) )
         {
            AV136SDTBase64Link = new SdtSDTBase64Link(context);
            /* Execute user subroutine: S201 */
            S201 ();
            if (returnInSub) return;
            AV136SDTBase64Link.gxTpr_Pdfbase64 = AV137PDFBase64;
            /* Execute user subroutine: S211 */
            S211 ();
            if (returnInSub) return;
            AV136SDTBase64Link.gxTpr_Pdflink = AV138PDFLink;
            // ToJSonString serializes the object holding both values as one string.
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cferepimpresa = AV136SDTBase64Link.ToJSonString(false, true);
         }
         else if ( ( AV83RepImpOpcoes == 2 || AV83RepImpOpcoes == 1 && StringUtil.StrCmp(AV80EmpBase64PDF, "S") == 0 || AV83RepImpOpcoes == 1 && StringUtil.StrCmp(AV80EmpBase64PDF, "P") == 0 ) )
         {
            /* Execute user subroutine: S201 */
            S201 ();
            if (returnInSub) return;
            // If S201 failed, AV137PDFBase64 is an empty string and S201 has already added an
            // error item to the entry.
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cferepimpresa = AV137PDFBase64;
         }
         else
         {
            /* Execute user subroutine: S211 */
            S211 ();
            if (returnInSub) return;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cferepimpresa = AV138PDFLink;
         }
      }

      /// <summary>
      /// Fills the advanced-data block of the entry when requested. It copies the hash, signature
      /// time, company resolution data and barcodes, then adds CAE range data from the first
      /// matching CAE row.
      /// </summary>
      protected void S191( )
      {
         /* 'UTILGERADTOAVANC' Routine */
         returnInSub = false;
         // Option 2 always fills the block. Option 1 fills it only when the company flag is "S".
         if ( ( AV68DtoAvaOpcoes == 2 ) || ( AV68DtoAvaOpcoes == 1 && StringUtil.StrCmp(AV65EmpCFEDatosAvanzados, "S") == 0 ) )
         {
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfehash = AV63CFEHASH;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfefchhorfirma = AV64CFEDatHorAssinatura;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cferutemisor = AV70EmpRuc;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfetotmntpagar = AV71CFETotMntPagar;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Numresautorizadora = AV74EmpResNumero;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Anoresautorizadora = AV75EmpResAno;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Mesresautorizadora = AV132EmpResMes;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Diaresautorizadora = AV133EmpResDia;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Direcciondorraviaweb = AV73EmpEndDorraviaWeb;
            // "R" puts both barcodes in the redpag fields. Any other value, blank included, puts
            // them in the abt fields.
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
            /* Using cursor P001T7 */
            pr_default.execute(5, new Object[] {AV62CAESeq});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1463CCECodigo = P001T7_A1463CCECodigo[0];
               A1489CAECCECodigo = P001T7_A1489CAECCECodigo[0];
               n1489CAECCECodigo = P001T7_n1489CAECCECodigo[0];
               A30CAESeq = P001T7_A30CAESeq[0];
               A148CAEId = P001T7_A148CAEId[0];
               A150CAENroIni = P001T7_A150CAENroIni[0];
               A151CAENroFim = P001T7_A151CAENroFim[0];
               A153CAEDtaVencimento = P001T7_A153CAEDtaVencimento[0];
               A1488CAEEspecial = P001T7_A1488CAEEspecial[0];
               n1488CAEEspecial = P001T7_n1488CAEEspecial[0];
               A1490CAECCEDescricao = P001T7_A1490CAECCEDescricao[0];
               n1490CAECCEDescricao = P001T7_n1490CAECCEDescricao[0];
               // The same three values are assigned again from the same buffers, so they keep the
               // values read just above.
               A1463CCECodigo = P001T7_A1463CCECodigo[0];
               A1490CAECCEDescricao = P001T7_A1490CAECCEDescricao[0];
               n1490CAECCEDescricao = P001T7_n1490CAECCEDescricao[0];
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaeid = A148CAEId;
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaenroini = A150CAENroIni;
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaenrofin = A151CAENroFim;
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaefchvenc = A153CAEDtaVencimento;
               AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaeespecial = A1488CAEEspecial;
               // Only special CAEs get a cause text.
               if ( StringUtil.StrCmp(A1488CAEEspecial, "S") == 0 )
               {
                  /* Using cursor P001T8 */
                  pr_default.execute(6, new Object[] {n1489CAECCECodigo, A1489CAECCECodigo});
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     A1463CCECodigo = P001T8_A1463CCECodigo[0];
                     // The description comes from P001T7's left join, not from P001T8. It is
                     // copied only when P001T8 returns a row.
                     AV96CAECCEDescricao = A1490CAECCEDescricao;
                     if (true) break;
                  }
                  pr_default.close(6);
                  // Example: code 12 with description "abc" gives "12 - abc", and code 12 with a
                  // blank description gives "12".
                  AV97CFECAECasual = StringUtil.Trim( StringUtil.Str( (decimal)(A1489CAECCECodigo), 10, 0));
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96CAECCEDescricao)) )
                  {
                     AV97CFECAECasual = AV97CFECAECasual + " - " + AV96CAECCEDescricao;
                  }
                  AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaecausal = StringUtil.Trim( AV97CFECAECasual);
               }
               if (true) break;
            }
            pr_default.close(5);
         }
      }

      /// <summary>
      /// Checks the requested print format against the domain values. The result goes into
      /// AV92isErroFormatoImpressao for ExecutePrivate and into AV91CFEImpFormato for S201 and
      /// S211.
      /// </summary>
      protected void S221( )
      {
         /* 'PROCESSAIMPRESSAO' Routine */
         returnInSub = false;
         AV92isErroFormatoImpressao = false;
         // Format 0 means none was requested. It is not an error, and 0 is passed on.
         if ( 0 == AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfeimpformato )
         {
            AV92isErroFormatoImpressao = false;
            AV91CFEImpFormato = 0;
         }
         else
         {
            AV95isAchouFormato = false;
            AV151GXV6 = 1;
            // The domain list is 1-based and read with GetNumeric. Example: domain values 1, 2 and
            // 3 with a request for 2 set the found flag; a request for 9 leaves it false, and
            // ExecutePrivate returns 253.
            AV150GXV5 = gxdomainformatoimpressao.getValues();
            while ( AV151GXV6 <= AV150GXV5.Count )
            {
               AV93AuxCFEImpFormato = AV150GXV5.GetNumeric(AV151GXV6);
               if ( AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfeimpformato == AV93AuxCFEImpFormato )
               {
                  AV95isAchouFormato = true;
                  if (true) break;
               }
               AV151GXV6 = (int)(AV151GXV6+1);
            }
            if ( AV95isAchouFormato )
            {
               // Only a value found in the domain is kept.
               AV91CFEImpFormato = AV8SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfeimpformato;
            }
            else
            {
               AV92isErroFormatoImpressao = true;
            }
         }
      }

      /// <summary>
      /// Finds the lot consultation time of the current CFE. It defaults to MinValue so that a
      /// value from the previous item is not carried over.
      /// </summary>
      protected void S141( )
      {
         /* 'PROCESSADATRAN' Routine */
         returnInSub = false;
         // Becomes 1 when at least one lot row is read.
         AV152GXLvl576 = 0;
         /* Using cursor P001T9 */
         pr_default.execute(7, new Object[] {AV21EmpCodigo, AV33pCFETipo, AV34pCFESerie, AV30pCFENumero});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A133LotCodigo = P001T9_A133LotCodigo[0];
            A141LotCFENumero = P001T9_A141LotCFENumero[0];
            A142LotCFESerie = P001T9_A142LotCFESerie[0];
            A143LotCFETipo = P001T9_A143LotCFETipo[0];
            A1EmpCodigo = P001T9_A1EmpCodigo[0];
            A138LotDtaHoraConsulta = P001T9_A138LotDtaHoraConsulta[0];
            A138LotDtaHoraConsulta = P001T9_A138LotDtaHoraConsulta[0];
            AV152GXLvl576 = 1;
            AV126AuxLotDtaHoraConsulta = A138LotDtaHoraConsulta;
            pr_default.readNext(7);
         }
         pr_default.close(7);
         // No lot row was found, so the time is cleared.
         if ( AV152GXLvl576 == 0 )
         {
            AV126AuxLotDtaHoraConsulta = DateTime.MinValue;
         }
      }

      /// <summary>
      /// Reads the company's resolution number, year, month and day by RUC. Only the first row is
      /// used. If none is found, the fields keep their earlier values, AV133EmpResDia starting at 1
      /// from initialize.
      /// </summary>
      protected void S122( )
      {
         /* 'BUSCAEMPEND' Routine */
         returnInSub = false;
         /* Using cursor P001T10 */
         pr_default.execute(8, new Object[] {AV70EmpRuc});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A156EmpRuc = P001T10_A156EmpRuc[0];
            A276EmpResNumero = P001T10_A276EmpResNumero[0];
            n276EmpResNumero = P001T10_n276EmpResNumero[0];
            A277EmpResAno = P001T10_A277EmpResAno[0];
            n277EmpResAno = P001T10_n277EmpResAno[0];
            A1558EmpResMes = P001T10_A1558EmpResMes[0];
            n1558EmpResMes = P001T10_n1558EmpResMes[0];
            A1863EmpResDia = P001T10_A1863EmpResDia[0];
            n1863EmpResDia = P001T10_n1863EmpResDia[0];
            // OV133EmpResDia holds the day value from before this row.
            OV133EmpResDia = AV133EmpResDia;
            AV74EmpResNumero = A276EmpResNumero;
            AV75EmpResAno = A277EmpResAno;
            AV132EmpResMes = A1558EmpResMes;
            AV133EmpResDia = A1863EmpResDia;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Reads the company environment by code from the first row. AV76EmpAmbiente drives the QR
      /// address choice in S171.
      /// </summary>
      protected void S132( )
      {
         /* 'BUSCAAMBIENTE' Routine */
         returnInSub = false;
         /* Using cursor P001T11 */
         pr_default.execute(9, new Object[] {AV21EmpCodigo});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A169ProCodigo = P001T11_A169ProCodigo[0];
            A1EmpCodigo = P001T11_A1EmpCodigo[0];
            A451EmpAmbiente = P001T11_A451EmpAmbiente[0];
            AV76EmpAmbiente = A451EmpAmbiente;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Logs a validation failure through plog004 with the company, the constant 3, the current
      /// code and description, and the program name "PCFE023". AV53TipoLog is not assigned in this
      /// class, so it passes its default value.
      /// </summary>
      protected void S231( )
      {
         /* 'GRAVALOG' Routine */
         returnInSub = false;
         new plog004(context ).execute(  AV21EmpCodigo,  3,  AV58ErrorCode,  AV59ErrorDsc,  AV155Pgmname,  AV53TipoLog) ;
      }

      /// <summary>
      /// Reads the stored printed PDF of the current CFE as base64. The key is table "cfe1" with
      /// company, type, series and number. pnuc080 gives the directory, file name and an error
      /// code, and pnuc098 reads the file when there is no error.
      /// </summary>
      protected void S201( )
      {
         /* 'UTILGERAIMPPDF' Routine */
         returnInSub = false;
         // Cleared first, so a failed lookup leaves an empty string for S181.
         AV137PDFBase64 = "";
         AV87SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV87SDTChavesTabela.gxTpr_Tabela = "cfe1";
         AV87SDTChavesTabela.gxTpr_Empcodigo = AV21EmpCodigo;
         AV87SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV33pCFETipo;
         AV87SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV34pCFESerie;
         AV87SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV30pCFENumero;
         AV82Filename = "";
         // AV91CFEImpFormato is passed by reference, so pnuc080 may change the format used later
         // by S211. AV58ErrorCode and AV59ErrorDsc are overwritten here, but the entry's message
         // was already set in S151.
         new pnuc080(context ).execute(  AV87SDTChavesTabela, ref  AV91CFEImpFormato, out  AV81Diretorio, ref  AV82Filename, out  AV58ErrorCode, out  AV59ErrorDsc) ;
         if ( 0 == AV58ErrorCode )
         {
            // The path is the directory followed directly by the file name, with no separator
            // added here.
            AV81Diretorio += AV82Filename;
            // Cleared before S181 assigns its own value.
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Cferepimpresa = "";
            GXt_char1 = "";
            // pnuc098 receives the full path and fills AV137PDFBase64 through its third,
            // by-reference argument.
            new pnuc098(context ).execute(  AV81Diretorio, ref  GXt_char1, ref  AV137PDFBase64) ;
         }
         else
         {
            // A lookup failure is added to the entry's Erros list with pnuc080's code and text.
            AV49SDTConsultaCFERetorno_Erros = new SdtSDTConsultaCFERetorno_CFE_ErrosItem(context);
            AV49SDTConsultaCFERetorno_Erros.gxTpr_Cfeerrcod = AV58ErrorCode;
            AV49SDTConsultaCFERetorno_Erros.gxTpr_Cfeerrdesc = AV59ErrorDsc;
            AV18SDTConsultaCFERetorno_ListaCFE.gxTpr_Erros.Add(AV49SDTConsultaCFERetorno_Erros, 0);
         }
      }

      /// <summary>
      /// Gets the PDF link for the current CFE from pcfe040, passing table "cfe1", the company,
      /// type, series, number and print format. Empty strings and a 0 fill its other arguments.
      /// </summary>
      protected void S211( )
      {
         /* 'UTILGERALINKPDF' Routine */
         returnInSub = false;
         AV138PDFLink = "";
         GXt_char1 = AV138PDFLink;
         new pcfe040(context ).execute(  "cfe1",  "",  AV21EmpCodigo,  "",  AV33pCFETipo,  AV34pCFESerie,  AV30pCFENumero,  0,  AV91CFEImpFormato, out  GXt_char1) ;
         AV138PDFLink = GXt_char1;
      }

      /// <summary>
      /// Closes this procedure's cursors, and closes connections only when the context belongs to
      /// this instance, then ends through ExitApp.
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
      /// Resets every field before a run and builds the data store provider. Each P001Tn buffer is
      /// a one-element array that getResults overwrites for each row read.
      /// </summary>
      public override void initialize( )
      {
         // Replaces the object created in execute, so the result always starts empty.
         AV17SDTConsultaCFERetorno = new SdtSDTConsultaCFERetorno(context);
         AV11CFESerie = "";
         AV15ICFEDatEmiss = DateTime.MinValue;
         AV16FCFEDatEmiss = DateTime.MinValue;
         AV90CFETodosErrores = "";
         AV45SDTConsultaCFE_Especificos = new SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem(context);
         AV59ErrorDsc = "";
         AV43Encontrado = "";
         P001T2_A1EmpCodigo = new long[1] ;
         P001T2_A865EmpBase64QRCode = new string[] {""} ;
         P001T2_n865EmpBase64QRCode = new bool[] {false} ;
         P001T2_A1129EmpCFEDatosAvanzados = new string[] {""} ;
         P001T2_A1005EmpEndDorraviaWeb = new string[] {""} ;
         P001T2_n1005EmpEndDorraviaWeb = new bool[] {false} ;
         P001T2_A864EmpBase64PDF = new string[] {""} ;
         P001T2_n864EmpBase64PDF = new bool[] {false} ;
         P001T2_A156EmpRuc = new string[] {""} ;
         A865EmpBase64QRCode = "";
         A1129EmpCFEDatosAvanzados = "";
         A1005EmpEndDorraviaWeb = "";
         A864EmpBase64PDF = "";
         A156EmpRuc = "";
         OV80EmpBase64PDF = "";
         // The "N" defaults take effect when the company row is missing. With option 1, the QR,
         // PDF and advanced-data choices then take their non-company paths.
         AV80EmpBase64PDF = "N";
         OV65EmpCFEDatosAvanzados = "";
         AV65EmpCFEDatosAvanzados = "N";
         AV66EmpBase64QRCode = "";
         AV73EmpEndDorraviaWeb = "";
         AV70EmpRuc = "";
         P001T3_A1541ParQtdDocRequisicao = new short[1] ;
         P001T3_n1541ParQtdDocRequisicao = new bool[] {false} ;
         P001T3_A224ParCodigo = new long[1] ;
         A27CFESerie = "";
         A32CFEDatEmiss = DateTime.MinValue;
         P001T4_AV119CountTotCfe = new long[1] ;
         AV100SDTConsultaCFEDP = new GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem>( context, "SDTConsultaCFEDPItem", "");
         AV101SDTConsultaCFEDPItem = new SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem(context);
         AV34pCFESerie = "";
         AV55CFEEmpRuc = "";
         AV64CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
         AV63CFEHASH = "";
         AV57CFECodigoSeguridad = "";
         AV79CFEDatAssinatura = (DateTime)(DateTime.MinValue);
         AV86CFECodBarCasa = "";
         AV85CFECodBarPrimera = "";
         AV84CFECodBarSegunda = "";
         P001T5_AV119CountTotCfe = new long[1] ;
         GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2 = new GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem>( context, "SDTConsultaCFEDPItem", "");
         P001T6_A1153CFERetLogTipo = new short[1] ;
         P001T6_A28CFENumero = new int[1] ;
         P001T6_A27CFESerie = new string[] {""} ;
         P001T6_A26CFEtipo = new short[1] ;
         P001T6_A1EmpCodigo = new long[1] ;
         P001T6_A1156CFERetErrDescricao = new string[] {""} ;
         P001T6_n1156CFERetErrDescricao = new bool[] {false} ;
         P001T6_A1159CFERetRchGlosa = new string[] {""} ;
         P001T6_n1159CFERetRchGlosa = new bool[] {false} ;
         P001T6_A1160CFERetRchDetalle = new string[] {""} ;
         P001T6_n1160CFERetRchDetalle = new bool[] {false} ;
         P001T6_A1161CFERetOrigem = new short[1] ;
         P001T6_A1158CFERetRchMotivo = new string[] {""} ;
         P001T6_n1158CFERetRchMotivo = new bool[] {false} ;
         P001T6_A1155CFERetErrCodigo = new short[1] ;
         P001T6_n1155CFERetErrCodigo = new bool[] {false} ;
         P001T6_A1150CFERetSecuencial = new long[1] ;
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
         AV136SDTBase64Link = new SdtSDTBase64Link(context);
         AV137PDFBase64 = "";
         AV138PDFLink = "";
         // The resolution day starts at 1 rather than 0, and S191 sends this value when S122 finds
         // no company by RUC.
         AV133EmpResDia = 1;
         P001T7_A1463CCECodigo = new long[1] ;
         P001T7_A1489CAECCECodigo = new long[1] ;
         P001T7_n1489CAECCECodigo = new bool[] {false} ;
         P001T7_A30CAESeq = new long[1] ;
         P001T7_A148CAEId = new long[1] ;
         P001T7_A150CAENroIni = new int[1] ;
         P001T7_A151CAENroFim = new int[1] ;
         P001T7_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         P001T7_A1488CAEEspecial = new string[] {""} ;
         P001T7_n1488CAEEspecial = new bool[] {false} ;
         P001T7_A1490CAECCEDescricao = new string[] {""} ;
         P001T7_n1490CAECCEDescricao = new bool[] {false} ;
         A153CAEDtaVencimento = DateTime.MinValue;
         A1488CAEEspecial = "";
         A1490CAECCEDescricao = "";
         P001T8_A1463CCECodigo = new long[1] ;
         AV96CAECCEDescricao = "";
         AV97CFECAECasual = "";
         AV91CFEImpFormato = 0;
         AV150GXV5 = new GxSimpleCollection<short>();
         AV93AuxCFEImpFormato = 0;
         P001T9_A133LotCodigo = new long[1] ;
         P001T9_A141LotCFENumero = new int[1] ;
         P001T9_A142LotCFESerie = new string[] {""} ;
         P001T9_A143LotCFETipo = new short[1] ;
         P001T9_A1EmpCodigo = new long[1] ;
         P001T9_A138LotDtaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
         A142LotCFESerie = "";
         A138LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
         P001T10_A156EmpRuc = new string[] {""} ;
         P001T10_A276EmpResNumero = new long[1] ;
         P001T10_n276EmpResNumero = new bool[] {false} ;
         P001T10_A277EmpResAno = new short[1] ;
         P001T10_n277EmpResAno = new bool[] {false} ;
         P001T10_A1558EmpResMes = new short[1] ;
         P001T10_n1558EmpResMes = new bool[] {false} ;
         P001T10_A1863EmpResDia = new short[1] ;
         P001T10_n1863EmpResDia = new bool[] {false} ;
         P001T11_A169ProCodigo = new long[1] ;
         P001T11_A1EmpCodigo = new long[1] ;
         P001T11_A451EmpAmbiente = new short[1] ;
         AV155Pgmname = "";
         AV87SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV82Filename = "";
         AV81Diretorio = "";
         GXt_char1 = "";
         // The buffer groups must follow cursor numbers 0 to 9, and the arrays inside each group
         // must follow the buf indexes in getResults. Any change in order misplaces columns.
         pr_default = new DataStoreProvider(context, new pcfe023__default(),
            new Object[][] {
                new Object[] {
               P001T2_A1EmpCodigo, P001T2_A865EmpBase64QRCode, P001T2_n865EmpBase64QRCode, P001T2_A1129EmpCFEDatosAvanzados, P001T2_A1005EmpEndDorraviaWeb, P001T2_n1005EmpEndDorraviaWeb, P001T2_A864EmpBase64PDF, P001T2_n864EmpBase64PDF, P001T2_A156EmpRuc
               }
               , new Object[] {
               P001T3_A1541ParQtdDocRequisicao, P001T3_n1541ParQtdDocRequisicao, P001T3_A224ParCodigo
               }
               , new Object[] {
               P001T4_AV119CountTotCfe
               }
               , new Object[] {
               P001T5_AV119CountTotCfe
               }
               , new Object[] {
               P001T6_A1153CFERetLogTipo, P001T6_A28CFENumero, P001T6_A27CFESerie, P001T6_A26CFEtipo, P001T6_A1EmpCodigo, P001T6_A1156CFERetErrDescricao, P001T6_n1156CFERetErrDescricao, P001T6_A1159CFERetRchGlosa, P001T6_n1159CFERetRchGlosa, P001T6_A1160CFERetRchDetalle,
               P001T6_n1160CFERetRchDetalle, P001T6_A1161CFERetOrigem, P001T6_A1158CFERetRchMotivo, P001T6_n1158CFERetRchMotivo, P001T6_A1155CFERetErrCodigo, P001T6_n1155CFERetErrCodigo, P001T6_A1150CFERetSecuencial
               }
               , new Object[] {
               P001T7_A1463CCECodigo, P001T7_A1489CAECCECodigo, P001T7_n1489CAECCECodigo, P001T7_A30CAESeq, P001T7_A148CAEId, P001T7_A150CAENroIni, P001T7_A151CAENroFim, P001T7_A153CAEDtaVencimento, P001T7_A1488CAEEspecial, P001T7_n1488CAEEspecial,
               P001T7_A1490CAECCEDescricao, P001T7_n1490CAECCEDescricao
               }
               , new Object[] {
               P001T8_A1463CCECodigo
               }
               , new Object[] {
               P001T9_A133LotCodigo, P001T9_A141LotCFENumero, P001T9_A142LotCFESerie, P001T9_A143LotCFETipo, P001T9_A1EmpCodigo, P001T9_A138LotDtaHoraConsulta
               }
               , new Object[] {
               P001T10_A156EmpRuc, P001T10_A276EmpResNumero, P001T10_n276EmpResNumero, P001T10_A277EmpResAno, P001T10_n277EmpResAno, P001T10_A1558EmpResMes, P001T10_n1558EmpResMes, P001T10_A1863EmpResDia, P001T10_n1863EmpResDia
               }
               , new Object[] {
               P001T11_A169ProCodigo, P001T11_A1EmpCodigo, P001T11_A451EmpAmbiente
               }
            }
         );
         // Program name sent to plog004 by S231.
         AV155Pgmname = "PCFE023";
         /* GeneXus formulas. */
         AV155Pgmname = "PCFE023";
      }

      /// <summary>
      /// Date-filter limit, set to 31 at the start of ExecutePrivate.
      /// </summary>
      private short AV127FiltroMaxData ;
      private short AV9CFEtipo ;
      private short AV10CFEStatus ;
      private short AV89CFEStatusAcuse ;
      private short AV128CFECobranzaPropia ;
      private short AV129CFEPagoCuentaTerceros ;
      private short AV67QrCodeOpcoes ;
      private short AV68DtoAvaOpcoes ;
      private short AV83RepImpOpcoes ;
      /// <summary>
      /// Origin filter. Zero means no origin condition in the count queries.
      /// </summary>
      private short AV134CFEOrigem ;
      /// <summary>
      /// Message code shared by the validations, pnuc036, pnuc080 and S231, so each assignment
      /// overwrites the last one.
      /// </summary>
      private short AV58ErrorCode ;
      private short A1541ParQtdDocRequisicao ;
      /// <summary>
      /// Cap on the number of documents, read from the parameters table, passed to pnuc546 and
      /// compared with the total count.
      /// </summary>
      private short AV99ParQtdDocRequisicao ;
      private short A26CFEtipo ;
      private short A29CFEStatus ;
      private short A453CFEStatusAcuse ;
      private short A1628CFECobranzaPropia ;
      private short A1632CFEPagoCuentaTerceros ;
      private short A812CFEOrigem ;
      private short AV130pCFECobranzaPropia ;
      private short AV131pCFEPagoCuentaTerceros ;
      private short AV33pCFETipo ;
      private short AV54pCFEStatus ;
      private short AV56pCFEStatusAcuse ;
      private short AV135pCFEOrigem ;
      /// <summary>
      /// Log rows seen for the current CFE. Above 5, S161 stops reading.
      /// </summary>
      private short AV120countLogs ;
      private short A1153CFERetLogTipo ;
      private short A1161CFERetOrigem ;
      private short A1155CFERetErrCodigo ;
      private short AV76EmpAmbiente ;
      private short AV75EmpResAno ;
      private short AV132EmpResMes ;
      private short AV133EmpResDia ;
      private short AV91CFEImpFormato ;
      private short AV93AuxCFEImpFormato ;
      /// <summary>
      /// Set to 1 by S141 when any lot row was read.
      /// </summary>
      private short AV152GXLvl576 ;
      private short A143LotCFETipo ;
      private short A277EmpResAno ;
      private short A1558EmpResMes ;
      private short A1863EmpResDia ;
      private short OV133EmpResDia ;
      private short A451EmpAmbiente ;
      private short AV53TipoLog ;
      /// <summary>
      /// Start and end of the number range. Both must be set or both zero unless specific items are
      /// listed.
      /// </summary>
      private int AV12ICFENumero ;
      private int AV13FCFENumero ;
      private int AV139GXV1 ;
      private int A28CFENumero ;
      private int AV116EmptyCFENumero ;
      private int AV143GXV2 ;
      private int AV30pCFENumero ;
      private int AV144GXV3 ;
      private int AV14CFENumero ;
      private int AV117EmptyICFENumero ;
      private int AV118EmptyFCFENumero ;
      private int AV146GXV4 ;
      private int A150CAENroIni ;
      private int A151CAENroFim ;
      private int AV151GXV6 ;
      private int A141LotCFENumero ;
      private long AV21EmpCodigo ;
      /// <summary>
      /// Sum of the count queries across the filter set or all specific items, checked against the
      /// cap.
      /// </summary>
      private long AV119CountTotCfe ;
      private long A1EmpCodigo ;
      private long A224ParCodigo ;
      /// <summary>
      /// Count from the most recent count query, before it is added to the total.
      /// </summary>
      private long cV119CountTotCfe ;
      private long AV114EmptyCFENumReferencia ;
      private long AV62CAESeq ;
      private long AV60pCFENumReferencia ;
      private long AV61CFENumReferencia ;
      private long A499CFENumReferencia ;
      private long A1150CFERetSecuencial ;
      private long AV74EmpResNumero ;
      private long A1463CCECodigo ;
      private long A1489CAECCECodigo ;
      private long A30CAESeq ;
      private long A148CAEId ;
      private long A133LotCodigo ;
      private long A276EmpResNumero ;
      private long A169ProCodigo ;
      private decimal AV71CFETotMntPagar ;
      private string A156EmpRuc ;
      private string AV70EmpRuc ;
      private string AV57CFECodigoSeguridad ;
      private string AV86CFECodBarCasa ;
      private string AV85CFECodBarPrimera ;
      private string AV84CFECodBarSegunda ;
      private string A1156CFERetErrDescricao ;
      private string A1159CFERetRchGlosa ;
      private string A1160CFERetRchDetalle ;
      private string A1158CFERetRchMotivo ;
      private string AV77Url ;
      private string A1488CAEEspecial ;
      private string A1490CAECCEDescricao ;
      private string AV96CAECCEDescricao ;
      private string AV97CFECAECasual ;
      private string A142LotCFESerie ;
      private string AV82Filename ;
      private string AV81Diretorio ;
      /// <summary>
      /// Scratch out-argument for the string results of pcfe025, pnuc098 and pcfe040.
      /// </summary>
      private string GXt_char1 ;
      private string AV155Pgmname ;
      private DateTime AV15ICFEDatEmiss ;
      private DateTime AV16FCFEDatEmiss ;
      private DateTime A32CFEDatEmiss ;
      private DateTime AV64CFEDatHorAssinatura ;
      private DateTime AV79CFEDatAssinatura ;
      /// <summary>
      /// Lot consultation time of the current CFE, written by S141 and read by S151.
      /// </summary>
      private DateTime AV126AuxLotDtaHoraConsulta ;
      private DateTime A153CAEDtaVencimento ;
      private DateTime A138LotDtaHoraConsulta ;
      /// <summary>
      /// Set false at the start of every subroutine. A true value ends the run early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True when any specific item has a non-zero number, which requires a type and series.
      /// </summary>
      private bool AV125isTemNumeroEspecifico ;
      /// <summary>
      /// True when a non-zero print format is not in the domain, giving message 253.
      /// </summary>
      private bool AV92isErroFormatoImpressao ;
      private bool n865EmpBase64QRCode ;
      private bool n1005EmpEndDorraviaWeb ;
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
      private bool n276EmpResNumero ;
      private bool n277EmpResAno ;
      private bool n1558EmpResMes ;
      private bool n1863EmpResDia ;
      private string AV137PDFBase64 ;
      private string AV11CFESerie ;
      private string AV90CFETodosErrores ;
      /// <summary>
      /// Message text that travels with AV58ErrorCode. S161 also reuses it to build log
      /// descriptions.
      /// </summary>
      private string AV59ErrorDsc ;
      /// <summary>
      /// "N" until the first item is processed, then "S". It decides whether the header gets 149.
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
      private string AV55CFEEmpRuc ;
      private string AV138PDFLink ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTConsultaCFE AV8SDTConsultaCFE ;
      private SdtSDTConsultaCFERetorno AV17SDTConsultaCFERetorno ;
      private SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem AV45SDTConsultaCFE_Especificos ;
      /// <summary>
      /// Provider for the ten cursors defined in pcfe023__default, addressed by number 0 to 9.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for P001T2, the company settings row.
      /// </summary>
      private long[] P001T2_A1EmpCodigo ;
      private string[] P001T2_A865EmpBase64QRCode ;
      private bool[] P001T2_n865EmpBase64QRCode ;
      private string[] P001T2_A1129EmpCFEDatosAvanzados ;
      private string[] P001T2_A1005EmpEndDorraviaWeb ;
      private bool[] P001T2_n1005EmpEndDorraviaWeb ;
      private string[] P001T2_A864EmpBase64PDF ;
      private bool[] P001T2_n864EmpBase64PDF ;
      private string[] P001T2_A156EmpRuc ;
      private short[] P001T3_A1541ParQtdDocRequisicao ;
      private bool[] P001T3_n1541ParQtdDocRequisicao ;
      private long[] P001T3_A224ParCodigo ;
      /// <summary>
      /// Buffer for the count returned by cursor 2.
      /// </summary>
      private long[] P001T4_AV119CountTotCfe ;
      private GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem> AV100SDTConsultaCFEDP ;
      private SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem AV101SDTConsultaCFEDPItem ;
      private long[] P001T5_AV119CountTotCfe ;
      /// <summary>
      /// Temporary passed as the out argument of pnuc546.
      /// </summary>
      private GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem> GXt_objcol_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem2 ;
      private short[] P001T6_A1153CFERetLogTipo ;
      private int[] P001T6_A28CFENumero ;
      private string[] P001T6_A27CFESerie ;
      private short[] P001T6_A26CFEtipo ;
      private long[] P001T6_A1EmpCodigo ;
      private string[] P001T6_A1156CFERetErrDescricao ;
      private bool[] P001T6_n1156CFERetErrDescricao ;
      private string[] P001T6_A1159CFERetRchGlosa ;
      private bool[] P001T6_n1159CFERetRchGlosa ;
      private string[] P001T6_A1160CFERetRchDetalle ;
      private bool[] P001T6_n1160CFERetRchDetalle ;
      private short[] P001T6_A1161CFERetOrigem ;
      private string[] P001T6_A1158CFERetRchMotivo ;
      private bool[] P001T6_n1158CFERetRchMotivo ;
      private short[] P001T6_A1155CFERetErrCodigo ;
      private bool[] P001T6_n1155CFERetErrCodigo ;
      private long[] P001T6_A1150CFERetSecuencial ;
      private SdtSDTConsultaCFERetorno_CFE_ErrosDGIItem AV51SDTConsultaCFERetorno_ErrosDGI ;
      /// <summary>
      /// The entry being built for the current item. S161, S171, S181, S191 and S201 all write into
      /// it until S151 appends it.
      /// </summary>
      private SdtSDTConsultaCFERetorno_CFE AV18SDTConsultaCFERetorno_ListaCFE ;
      private SdtSDTConsultaCFERetorno_CFE_ErrosItem AV49SDTConsultaCFERetorno_Erros ;
      private SdtMigrateQRCodeUtil AV69MigrateQRCodeUtil ;
      private SdtSDTBase64Link AV136SDTBase64Link ;
      private long[] P001T7_A1463CCECodigo ;
      private long[] P001T7_A1489CAECCECodigo ;
      private bool[] P001T7_n1489CAECCECodigo ;
      private long[] P001T7_A30CAESeq ;
      private long[] P001T7_A148CAEId ;
      private int[] P001T7_A150CAENroIni ;
      private int[] P001T7_A151CAENroFim ;
      private DateTime[] P001T7_A153CAEDtaVencimento ;
      private string[] P001T7_A1488CAEEspecial ;
      private bool[] P001T7_n1488CAEEspecial ;
      private string[] P001T7_A1490CAECCEDescricao ;
      private bool[] P001T7_n1490CAECCEDescricao ;
      private long[] P001T8_A1463CCECodigo ;
      private GxSimpleCollection<short> AV150GXV5 ;
      private long[] P001T9_A133LotCodigo ;
      private int[] P001T9_A141LotCFENumero ;
      private string[] P001T9_A142LotCFESerie ;
      private short[] P001T9_A143LotCFETipo ;
      private long[] P001T9_A1EmpCodigo ;
      private DateTime[] P001T9_A138LotDtaHoraConsulta ;
      private string[] P001T10_A156EmpRuc ;
      private long[] P001T10_A276EmpResNumero ;
      private bool[] P001T10_n276EmpResNumero ;
      private short[] P001T10_A277EmpResAno ;
      private bool[] P001T10_n277EmpResAno ;
      private short[] P001T10_A1558EmpResMes ;
      private bool[] P001T10_n1558EmpResMes ;
      private short[] P001T10_A1863EmpResDia ;
      private bool[] P001T10_n1863EmpResDia ;
      private long[] P001T11_A169ProCodigo ;
      private long[] P001T11_A1EmpCodigo ;
      private short[] P001T11_A451EmpAmbiente ;
      private SdtSDTChavesTabela AV87SDTChavesTabela ;
      /// <summary>
      /// Receives the out value when executeUdp calls execute.
      /// </summary>
      private SdtSDTConsultaCFERetorno aP2_SDTConsultaCFERetorno ;
   }

   /// <summary>
   /// Supplies the SQL for the procedure's ten cursors. It builds WHERE clauses for cursors 2, 3
   /// and 4 from the filters set at run time, binds only the parameters those clauses use, and
   /// copies each fetched row into the buffers created in initialize.
   /// </summary>
   public class pcfe023__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static void AddCondition( StringBuilder sWhereString ,
                                        string condition )
      {
         sWhereString.Append(sWhereString.Length == 0 ? " WHERE " : " and ");
         sWhereString.Append(condition);
      }

      /// <summary>
      /// Builds the count query for the filter-set search. A condition is added for each filter
      /// that is non-zero, non-blank or not MinValue, and skipped marks each one left out.
      /// </summary>
      protected Object[] conditional_P001T4( short AV9CFEtipo ,
                                             string AV11CFESerie ,
                                             int AV12ICFENumero ,
                                             int AV13FCFENumero ,
                                             DateTime AV15ICFEDatEmiss ,
                                             DateTime AV16FCFEDatEmiss ,
                                             short AV10CFEStatus ,
                                             short AV89CFEStatusAcuse ,
                                             short AV128CFECobranzaPropia ,
                                             short AV129CFEPagoCuentaTerceros ,
                                             short AV134CFEOrigem )
      {
         StringBuilder sWhereString = new StringBuilder();
         // Twelve slots match the twelve parameters of prmP001T4. Slot 0, the company, is never
         // marked, so that parameter is always bound.
         short[] skipped = new short[12];
         AddCondition(sWhereString, "(T1.[EmpCodigo] = @AV21EmpCodigo)");
         if ( AV9CFEtipo != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFETipo] = @AV9CFEtipo)");
         }
         else
         {
            skipped[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11CFESerie)) )
         {
            AddCondition(sWhereString, "(T1.[CFESerie] = @AV11CFESerie)");
         }
         else
         {
            skipped[2] = 1;
         }
         // Both bounds are inclusive. Example: 10 and 20 give CFENumero >= 10 and CFENumero <= 20.
         if ( AV12ICFENumero != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFENumero] >= @AV12ICFENumero)");
         }
         else
         {
            skipped[3] = 1;
         }
         if ( AV13FCFENumero != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFENumero] <= @AV13FCFENumero)");
         }
         else
         {
            skipped[4] = 1;
         }
         // The date bounds are inclusive as well.
         if ( AV15ICFEDatEmiss != DateTime.MinValue )
         {
            AddCondition(sWhereString, "(T1.[CFEDatEmiss] >= @AV15ICFEDatEmiss)");
         }
         else
         {
            skipped[5] = 1;
         }
         if ( AV16FCFEDatEmiss != DateTime.MinValue )
         {
            AddCondition(sWhereString, "(T1.[CFEDatEmiss] <= @AV16FCFEDatEmiss)");
         }
         else
         {
            skipped[6] = 1;
         }
         if ( AV10CFEStatus != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFEStatus] = @AV10CFEStatus)");
         }
         else
         {
            skipped[7] = 1;
         }
         if ( AV89CFEStatusAcuse != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFEStatusAcuse] = @AV89CFEStatusAcuse)");
         }
         else
         {
            skipped[8] = 1;
         }
         if ( AV128CFECobranzaPropia != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFECobranzaPropia] = @AV128CFECobranzaPropia)");
         }
         else
         {
            skipped[9] = 1;
         }
         if ( AV129CFEPagoCuentaTerceros != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFEPagoCuentaTerceros] = @AV129CFEPagoCuentaTerceros)");
         }
         else
         {
            skipped[10] = 1;
         }
         if ( AV134CFEOrigem != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFEOrigem] = @AV134CFEOrigem)");
         }
         else
         {
            skipped[11] = 1;
         }
         // WITH (NOLOCK) is a SQL Server table hint that reads without taking shared locks.
         return new Object[] {"SELECT count(*) FROM [CFE] T1 WITH (NOLOCK)" + sWhereString.ToString(), skipped} ;
      }

      /// <summary>
      /// Builds the count query for one specific item. The number and the reference are exact
      /// matches instead of a range, and everything else matches conditional_P001T4.
      /// </summary>
      protected Object[] conditional_P001T5( short AV9CFEtipo ,
                                             string AV11CFESerie ,
                                             int AV14CFENumero ,
                                             long AV61CFENumReferencia ,
                                             DateTime AV15ICFEDatEmiss ,
                                             DateTime AV16FCFEDatEmiss ,
                                             short AV10CFEStatus ,
                                             short AV89CFEStatusAcuse ,
                                             short AV128CFECobranzaPropia ,
                                             short AV129CFEPagoCuentaTerceros ,
                                             short AV134CFEOrigem )
      {
         StringBuilder sWhereString = new StringBuilder();
         short[] skipped = new short[12];
         AddCondition(sWhereString, "(T1.[EmpCodigo] = @AV21EmpCodigo)");
         if ( AV9CFEtipo != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFETipo] = @AV9CFEtipo)");
         }
         else
         {
            skipped[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11CFESerie)) )
         {
            AddCondition(sWhereString, "(T1.[CFESerie] = @AV11CFESerie)");
         }
         else
         {
            skipped[2] = 1;
         }
         // A zero number removes this condition, so an item that gives only a reference is matched
         // by reference.
         if ( AV14CFENumero != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFENumero] = @AV14CFENumero)");
         }
         else
         {
            skipped[3] = 1;
         }
         if ( AV61CFENumReferencia != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFENumReferencia] = @AV61CFENumReferencia)");
         }
         else
         {
            skipped[4] = 1;
         }
         if ( AV15ICFEDatEmiss != DateTime.MinValue )
         {
            AddCondition(sWhereString, "(T1.[CFEDatEmiss] >= @AV15ICFEDatEmiss)");
         }
         else
         {
            skipped[5] = 1;
         }
         if ( AV16FCFEDatEmiss != DateTime.MinValue )
         {
            AddCondition(sWhereString, "(T1.[CFEDatEmiss] <= @AV16FCFEDatEmiss)");
         }
         else
         {
            skipped[6] = 1;
         }
         if ( AV10CFEStatus != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFEStatus] = @AV10CFEStatus)");
         }
         else
         {
            skipped[7] = 1;
         }
         if ( AV89CFEStatusAcuse != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFEStatusAcuse] = @AV89CFEStatusAcuse)");
         }
         else
         {
            skipped[8] = 1;
         }
         if ( AV128CFECobranzaPropia != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFECobranzaPropia] = @AV128CFECobranzaPropia)");
         }
         else
         {
            skipped[9] = 1;
         }
         if ( AV129CFEPagoCuentaTerceros != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFEPagoCuentaTerceros] = @AV129CFEPagoCuentaTerceros)");
         }
         else
         {
            skipped[10] = 1;
         }
         if ( AV134CFEOrigem != 0 )
         {
            AddCondition(sWhereString, "(T1.[CFEOrigem] = @AV134CFEOrigem)");
         }
         else
         {
            skipped[11] = 1;
         }
         return new Object[] {"SELECT count(*) FROM [CFE] T1 WITH (NOLOCK)" + sWhereString.ToString(), skipped} ;
      }

      /// <summary>
      /// Builds the log query for one CFE. The four key conditions are always present, and only the
      /// type-3 condition depends on AV90CFETodosErrores not being "S".
      /// </summary>
      protected Object[] conditional_P001T6( string AV90CFETodosErrores )
      {
         StringBuilder sWhereString = new StringBuilder();
         // No slot is ever marked, so all four key parameters are bound. The literal 3 needs no
         // parameter.
         short[] skipped = new short[4];
         AddCondition(sWhereString, "([EmpCodigo] = @AV21EmpCodigo)");
         AddCondition(sWhereString, "([CFEtipo] = @AV33pCFETipo)");
         AddCondition(sWhereString, "([CFESerie] = @AV34pCFESerie)");
         AddCondition(sWhereString, "([CFENumero] = @AV30pCFENumero)");
         if ( StringUtil.StrCmp(AV90CFETodosErrores, "S") != 0 )
         {
            AddCondition(sWhereString, "([CFERetLogTipo] = 3)");
         }
         // DESC applies only to CFERetSecuencial, so within equal earlier columns the newest
         // sequence comes first, and S161 keeps the first five rows in this order.
         return new Object[] {"SELECT [CFERetLogTipo], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFERetErrDescricao], [CFERetRchGlosa], [CFERetRchDetalle], [CFERetOrigem], [CFERetRchMotivo], [CFERetErrCodigo], [CFERetSecuencial] FROM [CFERetLog] WITH (NOLOCK)" + sWhereString.ToString() + " ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetLogTipo], [CFERetOrigem], [CFERetErrCodigo] , [CFERetRchMotivo], [CFERetSecuencial] DESC", skipped} ;
      }

      /// <summary>
      /// Sends cursors 2, 3 and 4 to their builders and leaves every other cursor to the base
      /// class. The casts must follow the order of the constraints passed to dynParam.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                  return conditional_P001T4((short)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] , (short)dynConstraints[9] , (short)dynConstraints[10] );
               case 3 :
                  // Constraint 3 is cast to long here because it carries the reference, while
                  // cursor 2 passes an int range bound in that position.
                  return conditional_P001T5((short)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (long)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] , (short)dynConstraints[9] , (short)dynConstraints[10] );
               case 4 :
                  return conditional_P001T6((string)dynConstraints[0] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Wraps each definition in a ForEachCursor. The position in the array is the cursor number
      /// used by pr_default.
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
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once, on first use, and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// The ParDef lists give the name, type and size of each parameter, in the order setParameters
    /// binds them.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP001T2;
          prmP001T2 = new Object[] {
          new ParDef("AV21EmpCodigo",GXType.UInt64,10,0)
          };
          Object[] prmP001T3;
          prmP001T3 = new Object[] {
          };
          Object[] prmP001T4;
          prmP001T4 = new Object[] {
          new ParDef("AV21EmpCodigo",GXType.UInt64,10,0) ,
          new ParDef("AV9CFEtipo",GXType.Int16,3,0) ,
          new ParDef("AV11CFESerie",GXType.NChar,2,0) ,
          new ParDef("AV12ICFENumero",GXType.Number,8,0) ,
          new ParDef("AV13FCFENumero",GXType.Number,8,0) ,
          new ParDef("AV15ICFEDatEmiss",GXType.Date,8,0) ,
          new ParDef("AV16FCFEDatEmiss",GXType.Date,8,0) ,
          new ParDef("AV10CFEStatus",GXType.Int16,2,0) ,
          new ParDef("AV89CFEStatusAcuse",GXType.Int16,2,0) ,
          new ParDef("AV128CFECobranzaPropia",GXType.Int16,2,0) ,
          new ParDef("AV129CFEPagoCuentaTerceros",GXType.Int16,2,0) ,
          new ParDef("AV134CFEOrigem",GXType.Int16,4,0)
          };
          Object[] prmP001T5;
          prmP001T5 = new Object[] {
          new ParDef("AV21EmpCodigo",GXType.UInt64,10,0) ,
          new ParDef("AV9CFEtipo",GXType.Int16,3,0) ,
          new ParDef("AV11CFESerie",GXType.NChar,2,0) ,
          new ParDef("AV14CFENumero",GXType.Number,8,0) ,
          new ParDef("AV61CFENumReferencia",GXType.Number,13,0) ,
          new ParDef("AV15ICFEDatEmiss",GXType.Date,8,0) ,
          new ParDef("AV16FCFEDatEmiss",GXType.Date,8,0) ,
          new ParDef("AV10CFEStatus",GXType.Int16,2,0) ,
          new ParDef("AV89CFEStatusAcuse",GXType.Int16,2,0) ,
          new ParDef("AV128CFECobranzaPropia",GXType.Int16,2,0) ,
          new ParDef("AV129CFEPagoCuentaTerceros",GXType.Int16,2,0) ,
          new ParDef("AV134CFEOrigem",GXType.Int16,4,0)
          };
          Object[] prmP001T6;
          prmP001T6 = new Object[] {
          new ParDef("AV21EmpCodigo",GXType.UInt64,10,0) ,
          new ParDef("AV33pCFETipo",GXType.Int16,3,0) ,
          new ParDef("AV34pCFESerie",GXType.NChar,2,0) ,
          new ParDef("AV30pCFENumero",GXType.Int32,7,0)
          };
          Object[] prmP001T7;
          prmP001T7 = new Object[] {
          new ParDef("AV62CAESeq",GXType.UInt64,10,0)
          };
          Object[] prmP001T8;
          prmP001T8 = new Object[] {
          new ParDef("CAECCECodigo",GXType.UInt64,10,0)
          };
          Object[] prmP001T9;
          prmP001T9 = new Object[] {
          new ParDef("AV21EmpCodigo",GXType.UInt64,10,0) ,
          new ParDef("AV33pCFETipo",GXType.Int16,3,0) ,
          new ParDef("AV34pCFESerie",GXType.NChar,2,0) ,
          new ParDef("AV30pCFENumero",GXType.Int32,7,0)
          };
          Object[] prmP001T10;
          prmP001T10 = new Object[] {
          new ParDef("AV70EmpRuc",GXType.NChar,12,0)
          };
          Object[] prmP001T11;
          prmP001T11 = new Object[] {
          new ParDef("AV21EmpCodigo",GXType.UInt64,10,0)
          };
          // The "scmdbuf" text of cursors 2, 3 and 4 is replaced by the SQL that
          // getDynamicStatement builds.
          def= new CursorDef[] {
              new CursorDef("P001T2", "SELECT [EmpCodigo], [EmpBase64QRCode], [EmpCFEDatosAvanzados], [EmpEndDorraviaWeb], [EmpBase64PDF], [EmpRuc] FROM [Empresa] WITH (NOLOCK) WHERE [EmpCodigo] = @AV21EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001T2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001T3", "SELECT TOP 1 [ParQtdDocRequisicao], [ParCodigo] FROM [Parametros] WITH (NOLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001T3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001T4", "scmdbuf",true, GxErrorMask.GX_NOMASK, false, this,prmP001T4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001T5", "scmdbuf",true, GxErrorMask.GX_NOMASK, false, this,prmP001T5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001T6", "scmdbuf",true, GxErrorMask.GX_NOMASK, false, this,prmP001T6,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001T7", "SELECT T1.[CCECodigo], T2.[CAECCECodigo], T1.[CAESeq], T1.[CAEId], T1.[CAENroIni], T1.[CAENroFim], T1.[CAEDtaVencimento], T1.[CAEEspecial], T3.[CCEDescricao] FROM (([CAE] T1 WITH (NOLOCK) INNER JOIN [CAERegistro] T2 WITH (NOLOCK) ON T2.[CAESeq] = T1.[CAESeq]) LEFT JOIN [CAEMotivoCasuistica] T3 WITH (NOLOCK) ON T3.[CCECodigo] = T2.[CAECCECodigo]) WHERE T2.[CAESeq] = @AV62CAESeq ORDER BY T1.[CAESeq], T1.[CAEId], T1.[CAENroIni], T1.[CAENroFim] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001T7,2, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001T8", "SELECT [CCECodigo] FROM [CAEMotivoCasuistica] WITH (NOLOCK) WHERE [CCECodigo] = @CAECCECodigo ORDER BY [CCECodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001T8,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001T9", "SELECT T2.[LotCodigo], T2.[LotCFENumero], T2.[LotCFESerie], T2.[LotCFETipo], T1.[EmpCodigo], T1.[LotDtaHoraConsulta] FROM ([Lote] T1 WITH (NOLOCK) INNER JOIN [LoteCFE] T2 WITH (NOLOCK) ON T2.[LotCodigo] = T1.[LotCodigo]) WHERE (T1.[EmpCodigo] = @AV21EmpCodigo) AND (T2.[LotCFETipo] = @AV33pCFETipo) AND (T2.[LotCFESerie] = @AV34pCFESerie) AND (T2.[LotCFENumero] = @AV30pCFENumero) ORDER BY T2.[LotCFETipo], T2.[LotCFESerie], T2.[LotCFENumero] DESC, T1.[EmpCodigo] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP001T9,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001T10", "SELECT [EmpRuc], [EmpResNumero], [EmpResAno], [EmpResMes], [EmpResDia] FROM [Empresa] WITH (NOLOCK) WHERE [EmpRuc] = @AV70EmpRuc ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001T10,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001T11", "SELECT [ProCodigo], [EmpCodigo], [EmpAmbiente] FROM [Empresa] WITH (NOLOCK) WHERE [EmpCodigo] = @AV21EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001T11,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffer arrays by column position. For nullable columns,
    /// wasNull fills the matching flag right after the value.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Company row: code, QR flag, advanced-data flag, address, PDF flag and RUC.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 1);
                ((string[]) buf[4])[0] = rslt.getLongVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 1);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getString(6, 12);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // Log row: twelve columns into seventeen buffers, because five columns also carry
             // null flags.
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 2);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((string[]) buf[5])[0] = rslt.getLongVarchar(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((string[]) buf[7])[0] = rslt.getString(7, 30);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((string[]) buf[9])[0] = rslt.getLongVarchar(8);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((short[]) buf[11])[0] = rslt.getShort(9);
                ((string[]) buf[12])[0] = rslt.getLongVarchar(10);
                ((bool[]) buf[13])[0] = rslt.wasNull(10);
                ((short[]) buf[14])[0] = rslt.getShort(11);
                ((bool[]) buf[15])[0] = rslt.wasNull(11);
                ((long[]) buf[16])[0] = rslt.getLong(12);
                return;
             // Column 9 comes from the left join and can be null when no cause matches. That case
             // is recorded in buf[11].
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                ((int[]) buf[5])[0] = rslt.getInt(5);
                ((int[]) buf[6])[0] = rslt.getInt(6);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(7);
                ((string[]) buf[8])[0] = rslt.getString(8, 1);
                ((bool[]) buf[9])[0] = rslt.wasNull(8);
                ((string[]) buf[10])[0] = rslt.getString(9, 30);
                ((bool[]) buf[11])[0] = rslt.wasNull(9);
                return;
             case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // Lot row. Column 6 is read as a date-time, unlike the CAE due date, which is read as
             // a date.
             case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 2);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                return;
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((short[]) buf[7])[0] = rslt.getShort(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                return;
             case 9 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
       }
    }

    /// <summary>
    /// Binds parameter values by position. For cursors 2, 3 and 4 the skipped flags come first in
    /// parms and the values after them, and sIdx counts only the bound values.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       short sIdx;
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             // Flags are in parms[0] to parms[11] and values in parms[12] to parms[23]. Example:
             // with only type 101 set, sIdx 1 binds the company and sIdx 2 binds 101.
             case 2 :
                sIdx = 0;
                if ( (short)parms[0] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (long)parms[12]);
                }
                if ( (short)parms[1] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (short)parms[13]);
                }
                if ( (short)parms[2] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (String)parms[14]);
                }
                if ( (short)parms[3] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (int)parms[15]);
                }
                if ( (short)parms[4] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (int)parms[16]);
                }
                if ( (short)parms[5] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (DateTime)parms[17]);
                }
                if ( (short)parms[6] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (DateTime)parms[18]);
                }
                if ( (short)parms[7] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (short)parms[19]);
                }
                if ( (short)parms[8] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (short)parms[20]);
                }
                if ( (short)parms[9] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (short)parms[21]);
                }
                if ( (short)parms[10] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (short)parms[22]);
                }
                if ( (short)parms[11] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (short)parms[23]);
                }
                return;
             case 3 :
                sIdx = 0;
                if ( (short)parms[0] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (long)parms[12]);
                }
                if ( (short)parms[1] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (short)parms[13]);
                }
                if ( (short)parms[2] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (String)parms[14]);
                }
                if ( (short)parms[3] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (int)parms[15]);
                }
                if ( (short)parms[4] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   // For cursor 3 this slot holds the reference, so it is bound as a long, where
                   // cursor 2 binds an int range bound.
                   stmt.SetParameter(sIdx, (long)parms[16]);
                }
                if ( (short)parms[5] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (DateTime)parms[17]);
                }
                if ( (short)parms[6] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (DateTime)parms[18]);
                }
                if ( (short)parms[7] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (short)parms[19]);
                }
                if ( (short)parms[8] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (short)parms[20]);
                }
                if ( (short)parms[9] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (short)parms[21]);
                }
                if ( (short)parms[10] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (short)parms[22]);
                }
                if ( (short)parms[11] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (short)parms[23]);
                }
                return;
             // Flags are in parms[0] to parms[3] and values in parms[4] to parms[7]. All four
             // flags are always zero.
             case 4 :
                sIdx = 0;
                if ( (short)parms[0] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (long)parms[4]);
                }
                if ( (short)parms[1] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (short)parms[5]);
                }
                if ( (short)parms[2] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (String)parms[6]);
                }
                if ( (short)parms[3] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (int)parms[7]);
                }
                return;
             case 5 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             // parms[0] holds the null flag passed by S191, so the code is taken from parms[1].
             case 6 :
                stmt.SetParameter(1, (long)parms[1]);
                return;
             case 7 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
             case 8 :
                // The RUC is bound as a string, matching the NChar(12) definition.
                stmt.SetParameter(1, (String)parms[0]);
                return;
             case 9 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
       }
    }

 }

}
