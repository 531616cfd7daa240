/*
 * Answers a query for received electronic fiscal documents: it finds the company's RUC from the
 * request header, then reads every matching received document and turns each one into an item of
 * the response collection. It runs in one of three ways: `execute` fills a return object passed by
 * reference, `executeUdp` builds and returns a new one, and `executeSubmit` queues the work on the
 * thread pool. All three run `initialize` before `executePrivate`, because `initialize` creates
 * the data-store provider and the one-element buffers the cursors write into. Each cursor row is
 * copied from those buffers into the `A…` fields and then into
 * `AV10SDTConsultaRecibidosRetorno_CFE`. Error codes and their descriptions go into the response
 * header, and the descriptions come from `pcfe025`.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using System.Threading;
namespace GeneXus.Programs {
   public class pcfe078 : GXProcedure {
      /// <summary>
      /// Standalone constructor: it builds its own `GxContext` and loads its data stores, so
      /// `IsMain` is true and `cleanup` will later close this context's connections.
      /// </summary>
      public pcfe078( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context and sets `IsMain` false, so `cleanup`
      /// leaves the caller's connections open.
      /// </summary>
      public pcfe078( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It stores the request and the caller's return object in fields,
      /// runs the query, and writes the same object back through `ref`; results are added to
      /// whatever collection that object already holds.
      /// </summary>
      public void execute( SdtSDTConsultaRecibidos aP0_SDTConsultaRecibidos ,
                           ref SdtSDTConsultaRecibidosRetorno aP1_SDTConsultaRecibidosRetorno )
      {
         this.AV8SDTConsultaRecibidos = aP0_SDTConsultaRecibidos;
         this.AV9SDTConsultaRecibidosRetorno = aP1_SDTConsultaRecibidosRetorno;
         initialize();
         executePrivate();
         aP1_SDTConsultaRecibidosRetorno=this.AV9SDTConsultaRecibidosRetorno;
      }

      /// <summary>
      /// Function-style entry point: it starts from a new, empty return object bound to this
      /// context and returns it once `executePrivate` has filled it.
      /// </summary>
      public SdtSDTConsultaRecibidosRetorno executeUdp( SdtSDTConsultaRecibidos aP0_SDTConsultaRecibidos )
      {
         this.AV8SDTConsultaRecibidos = aP0_SDTConsultaRecibidos;
         aP1_SDTConsultaRecibidosRetorno = new SdtSDTConsultaRecibidosRetorno(context);
         this.AV9SDTConsultaRecibidosRetorno = aP1_SDTConsultaRecibidosRetorno;
         initialize();
         executePrivate();
         aP1_SDTConsultaRecibidosRetorno=this.AV9SDTConsultaRecibidosRetorno;
         return AV9SDTConsultaRecibidosRetorno ;
      }

      /// <summary>
      /// Asynchronous entry point: a separate instance with its own context copies this context's
      /// submit settings and runs `executePrivate` on a thread-pool thread; this method does not
      /// wait for that work to finish.
      /// </summary>
      public void executeSubmit( SdtSDTConsultaRecibidos aP0_SDTConsultaRecibidos ,
                                ref SdtSDTConsultaRecibidosRetorno aP1_SDTConsultaRecibidosRetorno )
      {
         pcfe078 objpcfe078;
         objpcfe078 = new pcfe078();
         objpcfe078.AV8SDTConsultaRecibidos = aP0_SDTConsultaRecibidos;
         objpcfe078.AV9SDTConsultaRecibidosRetorno = aP1_SDTConsultaRecibidosRetorno;
         objpcfe078.context.SetSubmitInitialConfig(context);
         objpcfe078.initialize();
         // `PropagateCulture` wraps the callback so the worker thread runs with the submitting
         // thread's culture, and the new instance is passed as the callback state.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpcfe078);
         aP1_SDTConsultaRecibidosRetorno=this.AV9SDTConsultaRecibidosRetorno;
      }

      /// <summary>
      /// Thread-pool callback: it casts the state back to `pcfe078`, and if the query throws, it
      /// writes the exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe078)stateInfo).executePrivate();
         }
         catch ( Exception exception )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", exception);
            throw ;
         }
      }

      /// <summary>
      /// Main query logic. It maps the numeric envelope-state filter to a code, looks up the
      /// company's RUC, and stops with code 162 if no company row is found. Otherwise it runs the
      /// filtered cursor and appends one result per row. If nothing was appended it sets code 187,
      /// and in every case it ends with `cleanup`.
      /// </summary>
      void executePrivate( )
      {
         // Filter 1, 2 and 3 map to "AS", "BS" and "NR"; any other value leaves
         // `AV12StatusAcuseDGI` empty, as set by `initialize`. The reverse mapping is applied to
         // each row further down.
         if ( AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre == 1 )
         {
            AV12StatusAcuseDGI = "AS";
         }
         else if ( AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre == 2 )
         {
            AV12StatusAcuseDGI = "BS";
         }
         else if ( AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre == 3 )
         {
            AV12StatusAcuseDGI = "NR";
         }
         // This flag records whether the company cursor returned a row; it stays 0 if the loop
         // body never runs.
         AV15GXLvl38 = 0;
         /* Using cursor P00BP2 */
         pr_default.execute(0, new Object[] {AV8SDTConsultaRecibidos.gxTpr_Encabezado.gxTpr_Empcodigo});
         // Only the first row is used. Its RUC is kept in `AV11EmpRuc`, the flag is set, and the
         // loop breaks at once; the cursor is closed right after in both cases.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00BP2_A1EmpCodigo[0];
            A156EmpRuc = P00BP2_A156EmpRuc[0];
            AV15GXLvl38 = 1;
            AV11EmpRuc = A156EmpRuc;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // No company matched the header's company code, so the header gets code 162 and its text
         // from `pcfe025`. Because `Msgcod` is now non-zero, the document query below is skipped.
         if ( AV15GXLvl38 == 0 )
         {
            AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = (short)(162);
            GXt_char1 = "";
            new pcfe025(context ).execute(  AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char1) ;
            AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
         }
         // The document query runs only while `Msgcod` is 0. A non-zero code set above, or one
         // already present in an object passed to `execute`, skips the query entirely and returns
         // just the header.
         if ( 0 == AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod )
         {
            // `dynParam` for cursor 1 receives every filter value, the current attribute fields
            // and `AV12StatusAcuseDGI`, together with a fixed integer array. It is called before
            // `execute(1)`, which then binds the company RUC followed by the same filter values in
            // their own order.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Emirut ,
                                                 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Emicoddgisucursal ,
                                                 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfetipo ,
                                                 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfeserie ,
                                                 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfenumeroini ,
                                                 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfenumerofin ,
                                                 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre ,
                                                 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadorespuesta ,
                                                 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Nsuinicial ,
                                                 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechaini ,
                                                 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechafin ,
                                                 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadocfe ,
                                                 A282EntRutEmi ,
                                                 A283EntCodDGISucursal ,
                                                 A284EntTipo ,
                                                 A285EntSerie ,
                                                 A286EntNumero ,
                                                 A906EntEstSobre ,
                                                 AV12StatusAcuseDGI ,
                                                 A932EntEstRespuesta ,
                                                 A931EntNSU ,
                                                 A289EntFchEmis ,
                                                 A1088EntEstado ,
                                                 AV11EmpRuc ,
                                                 A156EmpRuc } ,
                                                 new int[]{
                                                 7, 2, 2, 7, 3, 3, 2, 2, 4, 8,
                                                 8, 2, 7, 2, 2, 7, 3, 7, 7, 2,
                                                 10, 4, 10, 8, 2, 10, 7, 7
                                                 }
            });
            /* Using cursor P00BP4 */
            pr_default.execute(1, new Object[] {AV11EmpRuc, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Emirut, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Emicoddgisucursal, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfetipo, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfeserie, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfenumeroini, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfenumerofin, AV12StatusAcuseDGI, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadorespuesta, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Nsuinicial, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechaini, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechafin, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadocfe});
            // Loops over each document row; `readNext(1)` at the end of the body moves to the next
            // row, and the loop stops when `getStatus(1)` returns 101.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Copies each column from the provider's buffers into the matching `A…` field. The
               // buffer order must match the cursor-1 row list in `initialize`. The `n…` values
               // are the null flags read alongside the nullable columns.
               A315EntTotTipMoneda = P00BP4_A315EntTotTipMoneda[0];
               A1088EntEstado = P00BP4_A1088EntEstado[0];
               n1088EntEstado = P00BP4_n1088EntEstado[0];
               A289EntFchEmis = P00BP4_A289EntFchEmis[0];
               A931EntNSU = P00BP4_A931EntNSU[0];
               n931EntNSU = P00BP4_n931EntNSU[0];
               A932EntEstRespuesta = P00BP4_A932EntEstRespuesta[0];
               n932EntEstRespuesta = P00BP4_n932EntEstRespuesta[0];
               A906EntEstSobre = P00BP4_A906EntEstSobre[0];
               A286EntNumero = P00BP4_A286EntNumero[0];
               A285EntSerie = P00BP4_A285EntSerie[0];
               A284EntTipo = P00BP4_A284EntTipo[0];
               A283EntCodDGISucursal = P00BP4_A283EntCodDGISucursal[0];
               A282EntRutEmi = P00BP4_A282EntRutEmi[0];
               A156EmpRuc = P00BP4_A156EmpRuc[0];
               A296EntEmiRazSocial = P00BP4_A296EntEmiRazSocial[0];
               A297EntEmiNomComercial = P00BP4_A297EntEmiNomComercial[0];
               A309EntRcpRazSocial = P00BP4_A309EntRcpRazSocial[0];
               A920EntIdCompra = P00BP4_A920EntIdCompra[0];
               n920EntIdCompra = P00BP4_n920EntIdCompra[0];
               A328EntTotMntTotal = P00BP4_A328EntTotMntTotal[0];
               A331EntTotMntPagar = P00BP4_A331EntTotMntPagar[0];
               A330EntTotMntNoFacturable = P00BP4_A330EntTotMntNoFacturable[0];
               A329EntTotMntTotRetenido = P00BP4_A329EntTotMntTotRetenido[0];
               A325EntTotMntIVATasaMin = P00BP4_A325EntTotMntIVATasaMin[0];
               A326EntTotMntIVATasaBasica = P00BP4_A326EntTotMntIVATasaBasica[0];
               A327EntTotMntIVAOtra = P00BP4_A327EntTotMntIVAOtra[0];
               A1196EntTotMntCreditoFiscal = P00BP4_A1196EntTotMntCreditoFiscal[0];
               A40000GXC1 = P00BP4_A40000GXC1[0];
               n40000GXC1 = P00BP4_n40000GXC1[0];
               A40000GXC1 = P00BP4_A40000GXC1[0];
               n40000GXC1 = P00BP4_n40000GXC1[0];
               // Document identity fields are copied unchanged into the current result item.
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Cfenumero = A286EntNumero;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Cfeserie = A285EntSerie;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Cfetipo = A284EntTipo;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Emirut = A282EntRutEmi;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Emicoddgisucursal = A283EntCodDGISucursal;
               // The reverse of the filter mapping: "AS", "BS" and "NR" become 1, 2 and 3. Any
               // other stored value leaves `Estadosobre` at the default of the newly created item.
               if ( StringUtil.StrCmp(A906EntEstSobre, "AS") == 0 )
               {
                  AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Estadosobre = 1;
               }
               else if ( StringUtil.StrCmp(A906EntEstSobre, "BS") == 0 )
               {
                  AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Estadosobre = 2;
               }
               else if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
               {
                  AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Estadosobre = 3;
               }
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Estadocfe = A1088EntEstado;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Estadorespuesta = A932EntEstRespuesta;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Nsu = A931EntNSU;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Fchemis = A289EntFchEmis;
               // The issuer's business name and trade name are trimmed before being stored; the
               // receiver's business name is copied as read.
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Emirazsocial = StringUtil.Trim( A296EntEmiRazSocial);
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Eminomcomercial = StringUtil.Trim( A297EntEmiNomComercial);
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Rcprazsocial = A309EntRcpRazSocial;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Idcompra = A920EntIdCompra;
               // The item count is cast from `int` to `short`. In C#'s default unchecked context,
               // a count above 32767 would wrap, for example 40000 would become -25536.
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Qtditems = (short)(A40000GXC1);
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Tottpomoneda = A315EntTotTipMoneda;
               // The currency code "XXX" gets the fixed description "Sin moneda" without a lookup.
               // Any other code is looked up by cursor 2, which takes the first matching row's
               // description and breaks. If no row matches, the item's description keeps its
               // default.
               if ( StringUtil.StrCmp(A315EntTotTipMoneda, "XXX") == 0 )
               {
                  AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Tottpomonedadsc = "Sin moneda";
               }
               else
               {
                  /* Using cursor P00BP5 */
                  pr_default.execute(2, new Object[] {A315EntTotTipMoneda});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A816MdaCodigo = P00BP5_A816MdaCodigo[0];
                     A817MdaDescricao = P00BP5_A817MdaDescricao[0];
                     A815MdaSequencial = P00BP5_A815MdaSequencial[0];
                     AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Tottpomonedadsc = A817MdaDescricao;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  pr_default.close(2);
               }
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmnttotal = A328EntTotMntTotal;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmntpagar = A331EntTotMntPagar;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmontonf = A330EntTotMntNoFacturable;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmnttotretenido = A329EntTotMntTotRetenido;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmntivatasamin = A325EntTotMntIVATasaMin;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmntivatasabasica = A326EntTotMntIVATasaBasica;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmntivaotra = A327EntTotMntIVAOtra;
               AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmntcreditofiscal = A1196EntTotMntCreditoFiscal;
               // The filled item is appended to the response collection, then replaced with a
               // fresh instance. Without the replacement, the next row would overwrite the object
               // that was just added.
               AV9SDTConsultaRecibidosRetorno.gxTpr_Respuestaconsultacferecibidos.Add(AV10SDTConsultaRecibidosRetorno_CFE, 0);
               AV10SDTConsultaRecibidosRetorno_CFE = new SdtSDTConsultaRecibidosRetorno_CFE(context);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Nothing was appended, either because no row matched or because the collection was
            // empty to begin with, so the header gets code 187 and the description `pcfe025`
            // returns for it.
            if ( 0 == AV9SDTConsultaRecibidosRetorno.gxTpr_Respuestaconsultacferecibidos.Count )
            {
               AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = (short)(187);
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char1) ;
               AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Releases resources after a run. Connections are closed only when this instance owns its
      /// context, which is when `IsMain` is true.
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
      /// Must run before `executePrivate`. It resets the working strings and date, allocates the
      /// one-element buffers, and creates `pr_default`, which would otherwise be null when the
      /// first cursor executes.
      /// </summary>
      public override void initialize( )
      {
         AV12StatusAcuseDGI = "";
         scmdbuf = "";
         P00BP2_A1EmpCodigo = new long[1] ;
         P00BP2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV11EmpRuc = "";
         A282EntRutEmi = "";
         A285EntSerie = "";
         A906EntEstSobre = "";
         // `DateTime.MinValue` serves as the empty date for the issue-date field and its buffer.
         A289EntFchEmis = DateTime.MinValue;
         P00BP4_A315EntTotTipMoneda = new string[] {""} ;
         P00BP4_A1088EntEstado = new short[1] ;
         P00BP4_n1088EntEstado = new bool[] {false} ;
         P00BP4_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
         P00BP4_A931EntNSU = new long[1] ;
         P00BP4_n931EntNSU = new bool[] {false} ;
         P00BP4_A932EntEstRespuesta = new short[1] ;
         P00BP4_n932EntEstRespuesta = new bool[] {false} ;
         P00BP4_A906EntEstSobre = new string[] {""} ;
         P00BP4_A286EntNumero = new int[1] ;
         P00BP4_A285EntSerie = new string[] {""} ;
         P00BP4_A284EntTipo = new short[1] ;
         P00BP4_A283EntCodDGISucursal = new short[1] ;
         P00BP4_A282EntRutEmi = new string[] {""} ;
         P00BP4_A156EmpRuc = new string[] {""} ;
         P00BP4_A296EntEmiRazSocial = new string[] {""} ;
         P00BP4_A297EntEmiNomComercial = new string[] {""} ;
         P00BP4_A309EntRcpRazSocial = new string[] {""} ;
         P00BP4_A920EntIdCompra = new string[] {""} ;
         P00BP4_n920EntIdCompra = new bool[] {false} ;
         P00BP4_A328EntTotMntTotal = new decimal[1] ;
         P00BP4_A331EntTotMntPagar = new decimal[1] ;
         P00BP4_A330EntTotMntNoFacturable = new decimal[1] ;
         P00BP4_A329EntTotMntTotRetenido = new decimal[1] ;
         P00BP4_A325EntTotMntIVATasaMin = new decimal[1] ;
         P00BP4_A326EntTotMntIVATasaBasica = new decimal[1] ;
         P00BP4_A327EntTotMntIVAOtra = new decimal[1] ;
         P00BP4_A1196EntTotMntCreditoFiscal = new decimal[1] ;
         P00BP4_A40000GXC1 = new int[1] ;
         P00BP4_n40000GXC1 = new bool[] {false} ;
         A315EntTotTipMoneda = "";
         A296EntEmiRazSocial = "";
         A297EntEmiNomComercial = "";
         A309EntRcpRazSocial = "";
         A920EntIdCompra = "";
         // The first result item is created here; after that, each processed row replaces it with
         // a new one.
         AV10SDTConsultaRecibidosRetorno_CFE = new SdtSDTConsultaRecibidosRetorno_CFE(context);
         P00BP5_A816MdaCodigo = new string[] {""} ;
         P00BP5_A817MdaDescricao = new string[] {""} ;
         P00BP5_A815MdaSequencial = new long[1] ;
         A816MdaCodigo = "";
         A817MdaDescricao = "";
         GXt_char1 = "";
         // Connects the cursor definitions in `pcfe078__default` to the buffers. Row index 0 is
         // the company cursor, 1 is the document cursor and 2 is the currency cursor; these
         // indexes match the numbers passed to `execute`, `getStatus`, `readNext` and `close`.
         // Within each row, the order of the arrays sets which column fills which buffer.
         pr_default = new DataStoreProvider(context, new pcfe078__default(),
            new Object[][] {
                new Object[] {
               P00BP2_A1EmpCodigo, P00BP2_A156EmpRuc
               }
               , new Object[] {
               P00BP4_A315EntTotTipMoneda, P00BP4_A1088EntEstado, P00BP4_n1088EntEstado, P00BP4_A289EntFchEmis, P00BP4_A931EntNSU, P00BP4_n931EntNSU, P00BP4_A932EntEstRespuesta, P00BP4_n932EntEstRespuesta, P00BP4_A906EntEstSobre, P00BP4_A286EntNumero,
               P00BP4_A285EntSerie, P00BP4_A284EntTipo, P00BP4_A283EntCodDGISucursal, P00BP4_A282EntRutEmi, P00BP4_A156EmpRuc, P00BP4_A296EntEmiRazSocial, P00BP4_A297EntEmiNomComercial, P00BP4_A309EntRcpRazSocial, P00BP4_A920EntIdCompra, P00BP4_n920EntIdCompra,
               P00BP4_A328EntTotMntTotal, P00BP4_A331EntTotMntPagar, P00BP4_A330EntTotMntNoFacturable, P00BP4_A329EntTotMntTotRetenido, P00BP4_A325EntTotMntIVATasaMin, P00BP4_A326EntTotMntIVATasaBasica, P00BP4_A327EntTotMntIVAOtra, P00BP4_A1196EntTotMntCreditoFiscal, P00BP4_A40000GXC1, P00BP4_n40000GXC1
               }
               , new Object[] {
               P00BP5_A816MdaCodigo, P00BP5_A817MdaDescricao, P00BP5_A815MdaSequencial
               }
            }
         );
         /* Execute user initialization code */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 once the company cursor yields a row; 0 afterwards triggers error code 162.
      /// </summary>
      private short AV15GXLvl38 ;
      private short AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Emicoddgisucursal ;
      private short AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Cfetipo ;
      private short AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Estadosobre ;
      private short AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Estadorespuesta ;
      private short AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Estadocfe ;
      private short A283EntCodDGISucursal ;
      private short A284EntTipo ;
      private short A932EntEstRespuesta ;
      private short A1088EntEstado ;
      private int AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Cfenumeroini ;
      private int AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Cfenumerofin ;
      private int A286EntNumero ;
      private int A40000GXC1 ;
      private long A1EmpCodigo ;
      private long AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Nsuinicial ;
      private long A931EntNSU ;
      private long A815MdaSequencial ;
      private decimal A328EntTotMntTotal ;
      private decimal A331EntTotMntPagar ;
      private decimal A330EntTotMntNoFacturable ;
      private decimal A329EntTotMntTotRetenido ;
      private decimal A325EntTotMntIVATasaMin ;
      private decimal A326EntTotMntIVATasaBasica ;
      private decimal A327EntTotMntIVAOtra ;
      private decimal A1196EntTotMntCreditoFiscal ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      /// <summary>
      /// RUC of the company found by cursor 0; it is the first value bound to the document cursor.
      /// </summary>
      private string AV11EmpRuc ;
      private string AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Emirut ;
      private string A282EntRutEmi ;
      /// <summary>
      /// Receives the message text that `pcfe025` returns through its `out` parameter; it is
      /// cleared before each call.
      /// </summary>
      private string GXt_char1 ;
      private DateTime AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Fechaini ;
      private DateTime AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Fechafin ;
      private DateTime A289EntFchEmis ;
      private bool n1088EntEstado ;
      private bool n931EntNSU ;
      private bool n932EntEstRespuesta ;
      private bool n920EntIdCompra ;
      private bool n40000GXC1 ;
      /// <summary>
      /// Envelope-state code derived from the numeric filter ("AS", "BS", "NR" or empty) and bound
      /// to the document cursor.
      /// </summary>
      private string AV12StatusAcuseDGI ;
      private string AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Cfeserie ;
      private string A285EntSerie ;
      private string A906EntEstSobre ;
      private string A315EntTotTipMoneda ;
      private string A296EntEmiRazSocial ;
      private string A297EntEmiNomComercial ;
      private string A309EntRcpRazSocial ;
      private string A920EntIdCompra ;
      private string A816MdaCodigo ;
      private string A817MdaDescricao ;
      /// <summary>
      /// Default data store, obtained from the context in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Holds the return object set up by `executeUdp`, which copies it back into this field after
      /// the query.
      /// </summary>
      private SdtSDTConsultaRecibidosRetorno aP1_SDTConsultaRecibidosRetorno ;
      /// <summary>
      /// Data-store provider created in `initialize`; every cursor operation in `executePrivate`
      /// goes through it using indexes 0 to 2.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 fills with the current row's company code and RUC.
      /// </summary>
      private long[] P00BP2_A1EmpCodigo ;
      private string[] P00BP2_A156EmpRuc ;
      /// <summary>
      /// One-element buffers for the current row of cursor 1; each `P00BP4_n…` array holds the null
      /// flag of the column before it.
      /// </summary>
      private string[] P00BP4_A315EntTotTipMoneda ;
      private short[] P00BP4_A1088EntEstado ;
      private bool[] P00BP4_n1088EntEstado ;
      private DateTime[] P00BP4_A289EntFchEmis ;
      private long[] P00BP4_A931EntNSU ;
      private bool[] P00BP4_n931EntNSU ;
      private short[] P00BP4_A932EntEstRespuesta ;
      private bool[] P00BP4_n932EntEstRespuesta ;
      private string[] P00BP4_A906EntEstSobre ;
      private int[] P00BP4_A286EntNumero ;
      private string[] P00BP4_A285EntSerie ;
      private short[] P00BP4_A284EntTipo ;
      private short[] P00BP4_A283EntCodDGISucursal ;
      private string[] P00BP4_A282EntRutEmi ;
      private string[] P00BP4_A156EmpRuc ;
      private string[] P00BP4_A296EntEmiRazSocial ;
      private string[] P00BP4_A297EntEmiNomComercial ;
      private string[] P00BP4_A309EntRcpRazSocial ;
      private string[] P00BP4_A920EntIdCompra ;
      private bool[] P00BP4_n920EntIdCompra ;
      private decimal[] P00BP4_A328EntTotMntTotal ;
      private decimal[] P00BP4_A331EntTotMntPagar ;
      private decimal[] P00BP4_A330EntTotMntNoFacturable ;
      private decimal[] P00BP4_A329EntTotMntTotRetenido ;
      private decimal[] P00BP4_A325EntTotMntIVATasaMin ;
      private decimal[] P00BP4_A326EntTotMntIVATasaBasica ;
      private decimal[] P00BP4_A327EntTotMntIVAOtra ;
      private decimal[] P00BP4_A1196EntTotMntCreditoFiscal ;
      private int[] P00BP4_A40000GXC1 ;
      private bool[] P00BP4_n40000GXC1 ;
      /// <summary>
      /// One-element buffers for the current row of cursor 2, the currency lookup.
      /// </summary>
      private string[] P00BP5_A816MdaCodigo ;
      private string[] P00BP5_A817MdaDescricao ;
      private long[] P00BP5_A815MdaSequencial ;
      /// <summary>
      /// The request: its header supplies the company code and its filters supply every query
      /// condition.
      /// </summary>
      private SdtSDTConsultaRecibidos AV8SDTConsultaRecibidos ;
      /// <summary>
      /// The response: the header carries `Msgcod` and `Msgdsc`, and
      /// `Respuestaconsultacferecibidos` collects one item per matching document.
      /// </summary>
      private SdtSDTConsultaRecibidosRetorno AV9SDTConsultaRecibidosRetorno ;
      /// <summary>
      /// The result item currently being filled; it is replaced after each add so that the items
      /// already in the collection are never shared.
      /// </summary>
      private SdtSDTConsultaRecibidosRetorno_CFE AV10SDTConsultaRecibidosRetorno_CFE ;
   }

}
