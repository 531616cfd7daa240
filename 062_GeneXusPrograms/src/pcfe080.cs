/*
 * Answers an SdtSDTDescargaRecibidos request with the Ent1 rows that match it, each with its
 * states, its XML and, on request, a Cferepimpresa value. execute copies the request and the
 * caller's return object into fields. initialize then resets every working field and builds
 * pr_default over four cursors, and ExecutePrivate does the work; cleanup ends each path of the
 * run. ExecutePrivate first refuses a request with no filter and reads the Empresa row by code to
 * get EmpRuc and EmpBase64PDF. It then either looks up each listed CFE by its exact key or runs
 * one filtered query capped at ten rows. All rows share one reusable entry object and the
 * current-row A* fields, which S111 and S121 also read, so those routines must run while a row is
 * current.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   /// <summary>
   /// One instance serves one call: the request, the response and every cursor buffer live in
   /// fields, and execute resets them through initialize before running.
   /// </summary>
   public class pcfe080 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context, loads the data stores and sets IsMain, so
      /// cleanup also closes the connections this instance opened.
      /// </summary>
      public pcfe080( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context and data stores. IsMain is false, so cleanup
      /// leaves the shared connections open for the caller.
      /// </summary>
      public pcfe080( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. ExecutePrivate fills the return object passed by ref, and that
      /// object is written back to the ref argument at the end, so the caller sees the header codes
      /// and the appended entries.
      /// </summary>
      public void execute( SdtSDTDescargaRecibidos aP0_SDTDescargaRecibidos ,
                           ref SdtSDTDescargaRecibidosRetorno aP1_SDTDescargaRecibidosRetorno )
      {
         this.AV13SDTDescargaRecibidos = aP0_SDTDescargaRecibidos;
         this.AV14SDTDescargaRecibidosRetorno = aP1_SDTDescargaRecibidosRetorno;
         // initialize must run before ExecutePrivate. It rebuilds pr_default and the buffer arrays
         // the cursors write into, and it resets working values such as AV20EmpBase64PDF and the
         // entry object.
         initialize();
         ExecutePrivate();
         aP1_SDTDescargaRecibidosRetorno=this.AV14SDTDescargaRecibidosRetorno;
      }

      /// <summary>
      /// Form for callers that want a return value: it starts from a new return object, runs
      /// execute and returns the filled object.
      /// </summary>
      public SdtSDTDescargaRecibidosRetorno executeUdp( SdtSDTDescargaRecibidos aP0_SDTDescargaRecibidos )
      {
         aP1_SDTDescargaRecibidosRetorno = new SdtSDTDescargaRecibidosRetorno(context);
         execute(aP0_SDTDescargaRecibidos, ref aP1_SDTDescargaRecibidosRetorno);
         return AV14SDTDescargaRecibidosRetorno ;
      }

      /// <summary>
      /// Stores the same inputs as execute, but hands the run to SubmitImpl from the base class
      /// instead of calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( SdtSDTDescargaRecibidos aP0_SDTDescargaRecibidos ,
                                 ref SdtSDTDescargaRecibidosRetorno aP1_SDTDescargaRecibidosRetorno )
      {
         this.AV13SDTDescargaRecibidos = aP0_SDTDescargaRecibidos;
         this.AV14SDTDescargaRecibidosRetorno = aP1_SDTDescargaRecibidosRetorno;
         SubmitImpl();
         aP1_SDTDescargaRecibidosRetorno=this.AV14SDTDescargaRecibidosRetorno;
      }

      protected override void ExecutePrivate( )
      {
         // A request is refused before any query when it has no start or end date, no starting
         // NSU, no Estadorespuesta filter, a blank Emirut and no listed Cfe items; this gives
         // header code 186. Cfetipo, Cfeserie and Estadosobre are not part of this test, so a
         // request that sets only those still gets 186.
         if ( ( DateTime.MinValue == AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechaini ) && ( DateTime.MinValue == AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechafin ) && ( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Nsuinicial == 0 ) && ( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadorespuesta == 0 ) && string.IsNullOrEmpty(StringUtil.RTrim( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Emirut)) && ( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfe.Count == 0 ) )
         {
            AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 186;
            // GXt_char1 is a scratch holder for the text pcfe025 returns for the message code and
            // 0L; that text becomes Msgdsc. The same pattern is used for every message code below.
            GXt_char1 = "";
            new pcfe025(context ).execute(  AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0L, out  GXt_char1) ;
            AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
         }
         else
         {
            // The Empcodigo from the request header selects the Empresa row. Its EmpRuc, kept in
            // AV9EmpRuc, is the first parameter of every later Ent1 query.
            AV22EmpCodigo = AV13SDTDescargaRecibidos.gxTpr_Encabezado.gxTpr_Empcodigo;
            // AV44GXLvl25 records whether cursor 0 returned a row: it is 0 before the loop and
            // becomes 1 once a row is read.
            AV44GXLvl25 = 0;
            /* Using cursor P00BU2 */
            pr_default.execute(0, new Object[] {AV22EmpCodigo});
            // Status 101 ends a cursor loop. This loop stops after the first row through the
            // unconditional break, so at most one Empresa row is read.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00BU2_A1EmpCodigo[0];
               A156EmpRuc = P00BU2_A156EmpRuc[0];
               A864EmpBase64PDF = P00BU2_A864EmpBase64PDF[0];
               n864EmpBase64PDF = P00BU2_n864EmpBase64PDF[0];
               OV20EmpBase64PDF = AV20EmpBase64PDF;
               AV44GXLvl25 = 1;
               AV9EmpRuc = A156EmpRuc;
               AV20EmpBase64PDF = A864EmpBase64PDF;
               if (true) break;
            }
            // Cursor 0 is closed before any other cursor opens; the values needed later are
            // already in AV9EmpRuc and AV20EmpBase64PDF.
            pr_default.close(0);
            // If no Empresa row matches the code, the header gets code 162, which also skips the
            // whole search below.
            if ( AV44GXLvl25 == 0 )
            {
               AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 162;
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0L, out  GXt_char1) ;
               AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
            }
            // The search runs only while the header code is 0. It is skipped after code 162, and
            // also when the return object passed in already carries a nonzero code.
            if ( AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod == 0 )
            {
               // Two modes: listed Cfe items are each looked up by their exact key; with no list,
               // the filter fields drive one dynamic query.
               if ( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfe.Count > 0 )
               {
                  // AV45GXV1 is a 1-based index into the Cfe collection, as Item expects, and runs
                  // from 1 to Count inclusive.
                  AV45GXV1 = 1;
                  while ( AV45GXV1 <= AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfe.Count )
                  {
                     AV16SDTDescargaRecibidos_CFE = ((SdtSDTDescargaRecibidos_Filtros_CFEItem)AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfe.Item(AV45GXV1));
                     /* Using cursor P00BU3 */
                     pr_default.execute(1, new Object[] {AV9EmpRuc, AV16SDTDescargaRecibidos_CFE.gxTpr_Emirut, AV16SDTDescargaRecibidos_CFE.gxTpr_Cfetipo, AV16SDTDescargaRecibidos_CFE.gxTpr_Cfeserie, AV16SDTDescargaRecibidos_CFE.gxTpr_Cfenumero});
                     // Cursor 1 matches EmpRuc, EntRutEmi, EntTipo, EntSerie and EntNumero exactly
                     // and selects TOP 1, so each listed item yields zero or one entry; an item
                     // with no matching row adds nothing to the response.
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A156EmpRuc = P00BU3_A156EmpRuc[0];
                        A193RepCodigo = P00BU3_A193RepCodigo[0];
                        n193RepCodigo = P00BU3_n193RepCodigo[0];
                        A286EntNumero = P00BU3_A286EntNumero[0];
                        A285EntSerie = P00BU3_A285EntSerie[0];
                        A284EntTipo = P00BU3_A284EntTipo[0];
                        A282EntRutEmi = P00BU3_A282EntRutEmi[0];
                        A283EntCodDGISucursal = P00BU3_A283EntCodDGISucursal[0];
                        A906EntEstSobre = P00BU3_A906EntEstSobre[0];
                        A1088EntEstado = P00BU3_A1088EntEstado[0];
                        n1088EntEstado = P00BU3_n1088EntEstado[0];
                        A932EntEstRespuesta = P00BU3_A932EntEstRespuesta[0];
                        n932EntEstRespuesta = P00BU3_n932EntEstRespuesta[0];
                        A983EntCodigoSeguridad = P00BU3_A983EntCodigoSeguridad[0];
                        n983EntCodigoSeguridad = P00BU3_n983EntCodigoSeguridad[0];
                        A934EntFrmValida = P00BU3_A934EntFrmValida[0];
                        n934EntFrmValida = P00BU3_n934EntFrmValida[0];
                        A931EntNSU = P00BU3_A931EntNSU[0];
                        n931EntNSU = P00BU3_n931EntNSU[0];
                        // The entry's key fields are copied from the Ent1 row, not from the
                        // request item.
                        AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Emirut = A282EntRutEmi;
                        AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Emicoddgisucursal = A283EntCodDGISucursal;
                        AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfetipo = A284EntTipo;
                        AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfeserie = A285EntSerie;
                        AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfenumero = A286EntNumero;
                        // EntEstSobre text is mapped to a number: AS becomes 1, BS becomes 2 and
                        // NR becomes 3. Any other text leaves Estadosobre at the value the fresh
                        // entry object was created with.
                        if ( StringUtil.StrCmp(A906EntEstSobre, "AS") == 0 )
                        {
                           AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadosobre = 1;
                        }
                        else if ( StringUtil.StrCmp(A906EntEstSobre, "BS") == 0 )
                        {
                           AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadosobre = 2;
                        }
                        else if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
                        {
                           AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadosobre = 3;
                        }
                        AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadocfe = A1088EntEstado;
                        AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadorespuesta = A932EntEstRespuesta;
                        AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Nsu = A931EntNSU;
                        AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfecodigoseguridad = A983EntCodigoSeguridad;
                        // An NR row gets message 824 and nothing else: no XML and no Cferepimpresa
                        // are attached.
                        if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
                        {
                           AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 824;
                           GXt_char1 = "";
                           new pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_char1) ;
                           AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1;
                        }
                        else
                        {
                           // A row whose EntFrmValida is N gets message 10, but processing
                           // continues; a later 188 or 189 on the same entry replaces both the
                           // code and the text.
                           if ( StringUtil.StrCmp(A934EntFrmValida, "N") == 0 )
                           {
                              AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 10;
                              GXt_char1 = "";
                              new pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_char1) ;
                              AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1;
                           }
                           // Tiporetornoxml 2 takes the XML from storage. Any other value rebuilds
                           // it from the Ent1 row through pcfe082.
                           if ( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Tiporetornoxml == 2 )
                           {
                              /* Using cursor P00BU4 */
                              pr_default.execute(2, new Object[] {n193RepCodigo, A193RepCodigo, A156EmpRuc});
                              // Cursor 2 reads the Repositorio row for this row's RepCodigo and
                              // EmpRuc. The null flag n193RepCodigo is passed ahead of the code,
                              // matching the nullable @RepCodigo parameter. Only the first row is
                              // used, because of the break at the end of the loop.
                              while ( (pr_default.getStatus(2) != 101) )
                              {
                                 A933RepEmpRuc = P00BU4_A933RepEmpRuc[0];
                                 n933RepEmpRuc = P00BU4_n933RepEmpRuc[0];
                                 A196RepNome = P00BU4_A196RepNome[0];
                                 n196RepNome = P00BU4_n196RepNome[0];
                                 A341RepExtArquivo = P00BU4_A341RepExtArquivo[0];
                                 n341RepExtArquivo = P00BU4_n341RepExtArquivo[0];
                                 A1536ReqArqTipo = P00BU4_A1536ReqArqTipo[0];
                                 n1536ReqArqTipo = P00BU4_n1536ReqArqTipo[0];
                                 A1535ReqArqBase64 = P00BU4_A1535ReqArqBase64[0];
                                 n1535ReqArqBase64 = P00BU4_n1535ReqArqBase64[0];
                                 A194RepTipo = P00BU4_A194RepTipo[0];
                                 A195RepArquivo = P00BU4_A195RepArquivo[0];
                                 n195RepArquivo = P00BU4_n195RepArquivo[0];
                                 // A ReqArqTipo of 1 puts ReqArqBase64 into Cfexml directly.
                                 // Otherwise AV18File resolves RepArquivo against the physical
                                 // path, and its absolute name goes to pnuc098, whose second ref
                                 // result becomes Cfexml.
                                 if ( A1536ReqArqTipo == 1 )
                                 {
                                    AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = A1535ReqArqBase64;
                                 }
                                 else
                                 {
                                    AV18File.Source = A195RepArquivo;
                                    AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = "";
                                    GXt_char1 = "";
                                    GXt_vchar2 = AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml;
                                    new pnuc098(context ).execute(  AV18File.GetAbsoluteName(), ref  GXt_char1, ref  GXt_vchar2) ;
                                    AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = GXt_vchar2;
                                 }
                                 if (true) break;
                              }
                              pr_default.close(2);
                              // pstor013 is called with the row's RepCodigo, zero or empty values
                              // for the other keys and 1 as the last input. Its last out value,
                              // AV37ReqArqBase64, becomes Cfexml and replaces whatever the
                              // Repositorio loop above had set.
                              AV33CFeTipo = 0;
                              AV34CfeSerie = "";
                              AV35CFENumero = 0;
                              AV36TipoRepositorio = 0;
                              AV39RepArquivo = "";
                              GXt_vchar2 = "";
                              new pstor013(context ).execute(  A193RepCodigo,  0L,  AV33CFeTipo,  AV34CfeSerie,  AV35CFENumero,  AV36TipoRepositorio,  1, out  AV38isExisteArquivo, out  AV39RepArquivo, out  GXt_vchar2, out  AV37ReqArqBase64) ;
                              AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = AV37ReqArqBase64;
                              // If Cfexml is empty or blank after the storage call, the entry gets
                              // message 188.
                              if ( string.IsNullOrEmpty(StringUtil.RTrim( AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml)) )
                              {
                                 AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 188;
                                 GXt_vchar2 = "";
                                 new pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_vchar2) ;
                                 AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_vchar2;
                              }
                           }
                           else
                           {
                              // AV19SDTEntradaEnvioCFE goes in through the scratch holder and is
                              // replaced by what pcfe082 returns for this row's key. ToXml(false,
                              // true, "", "") then turns it into XML text.
                              GXt_SdtSDTEntradaEnvioCFE3 = AV19SDTEntradaEnvioCFE;
                              new pcfe082(context ).execute(  A156EmpRuc,  A282EntRutEmi,  A284EntTipo,  A285EntSerie,  A286EntNumero, out  GXt_SdtSDTEntradaEnvioCFE3) ;
                              AV19SDTEntradaEnvioCFE = GXt_SdtSDTEntradaEnvioCFE3;
                              AV17XML = AV19SDTEntradaEnvioCFE.ToXml(false, true, "", "");
                              AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = "";
                              GXt_vchar2 = AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml;
                              // pnuc098 receives an empty path and the XML in AV17XML; its second
                              // ref result is stored as Cfexml.
                              new pnuc098(context ).execute(  "", ref  AV17XML, ref  GXt_vchar2) ;
                              AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = GXt_vchar2;
                           }
                           // When Repimpresa is S, AV20EmpBase64PDF chooses the content of
                           // Cferepimpresa. B gives a JSON object with both the S111 Base64 and
                           // the S121 link, S or P gives only the Base64, N gives only the link,
                           // and any other value attaches nothing.
                           if ( StringUtil.StrCmp(AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Repimpresa, "S") == 0 )
                           {
                              if ( StringUtil.StrCmp(AV20EmpBase64PDF, "B") == 0 )
                              {
                                 // A new link object for each row keeps the previous row's Base64
                                 // and link out of this entry's JSON.
                                 AV41SDTBase64Link = new SdtSDTBase64Link(context);
                                 S111( ) ;
                                 // If a routine sets returnInSub, the open cursor 1 is closed and
                                 // cleanup ends the procedure, keeping the entries added so far.
                                 if ( returnInSub )
                                 {
                                    pr_default.close(1);
                                    cleanup();
                                    return;
                                 }
                                 AV41SDTBase64Link.gxTpr_Pdfbase64 = AV42PDFBase64;
                                 S121( ) ;
                                 if ( returnInSub )
                                 {
                                    pr_default.close(1);
                                    cleanup();
                                    return;
                                 }
                                 AV41SDTBase64Link.gxTpr_Pdflink = AV43PDFLink;
                                 // ToJSonString(false, true) serialises the object that holds both
                                 // values into the entry's Cferepimpresa text.
                                 AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa = AV41SDTBase64Link.ToJSonString(false, true);
                              }
                              else
                              {
                                 if ( ( StringUtil.StrCmp(AV20EmpBase64PDF, "S") == 0 ) || ( StringUtil.StrCmp(AV20EmpBase64PDF, "P") == 0 ) )
                                 {
                                    S111( ) ;
                                    if ( returnInSub )
                                    {
                                       pr_default.close(1);
                                       cleanup();
                                       return;
                                    }
                                    AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa = AV42PDFBase64;
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(AV20EmpBase64PDF, "N") == 0 )
                                    {
                                       S121( ) ;
                                       if ( returnInSub )
                                       {
                                          pr_default.close(1);
                                          cleanup();
                                          return;
                                       }
                                       AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa = AV43PDFLink;
                                    }
                                 }
                              }
                              // An empty or blank Cferepimpresa gives message 189. This includes
                              // an unknown AV20EmpBase64PDF value and an S or P row whose S111
                              // call left AV42PDFBase64 empty.
                              if ( string.IsNullOrEmpty(StringUtil.RTrim( AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa)) )
                              {
                                 AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 189;
                                 GXt_vchar2 = "";
                                 new pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_vchar2) ;
                                 AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_vchar2;
                              }
                           }
                        }
                        // The filled entry is appended to the response list. A new instance
                        // follows, so the next row starts from empty fields.
                        AV14SDTDescargaRecibidosRetorno.gxTpr_Respuestadescargacferecibidos.Add(AV15SDTDescargaRecibidosRetorno_CFE, 0);
                        AV15SDTDescargaRecibidosRetorno_CFE = new SdtSDTDescargaRecibidosRetorno_CFE(context);
                        // readNext advances cursor 1; with TOP 1 there is at most one row to read.
                        pr_default.readNext(1);
                     }
                     // Cursor 1 is closed before the next item reopens it with new parameters.
                     pr_default.close(1);
                     AV45GXV1 = (int)(AV45GXV1+1);
                  }
               }
               else
               {
                  // The numeric Estadosobre filter becomes the text code that is stored in Ent1: 1
                  // gives AS, 2 gives BS and 3 gives NR. Any other nonzero value leaves
                  // AV12StatusAcuseDGI at its current value, empty after initialize, and the query
                  // still compares against it. A value of 0 drops the condition.
                  if ( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre == 1 )
                  {
                     AV12StatusAcuseDGI = "AS";
                  }
                  else if ( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre == 2 )
                  {
                     AV12StatusAcuseDGI = "BS";
                  }
                  else if ( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre == 3 )
                  {
                     AV12StatusAcuseDGI = "NR";
                  }
                  // AV40FinDateTime is Fechafin at 23:59:59, so a Fechafin of day D gives D
                  // 23:59:59 and times late on the last day still pass the upper bound. It is used
                  // as a bound only when Fechafin is not DateTime.MinValue.
                  AV40FinDateTime = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechafin)), (int)(DateTimeUtil.Month( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechafin)), (int)(DateTimeUtil.Day( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechafin)), 23, 59, 59);
                  // dynParam passes these 27 values to getDynamicStatement in this exact order.
                  // That method casts them by position, and conditional_P00BU5 uses them to choose
                  // which WHERE conditions appear.
                  pr_default.dynParam(3, new Object[]{ new Object[]{
                                                       AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Emirut ,
                                                       AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Emicoddgisucursal ,
                                                       AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfetipo ,
                                                       AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfeserie ,
                                                       AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfenumeroini ,
                                                       AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfenumerofin ,
                                                       AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre ,
                                                       AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadorespuesta ,
                                                       AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Nsuinicial ,
                                                       AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechaini ,
                                                       AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfefechafiltro ,
                                                       AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechafin ,
                                                       AV40FinDateTime ,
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
                                                       A288EntFchHorFirma ,
                                                       A1355EntDtaHraImportacao ,
                                                       AV9EmpRuc ,
                                                       A156EmpRuc } ,
                                                       new int[]{
                                                       2, 2, 3, 3, 2, 2, 4, 8, 2, 8, 8, 2, 2, 3, 2, 10, 4, 10, 8, 8, 8, 10
                                                       }
                  });
                  /* Using cursor P00BU5 */
                  pr_default.execute(3, new Object[] {AV9EmpRuc, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Emirut, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Emicoddgisucursal, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfetipo, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfeserie, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfenumeroini, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfenumerofin, AV12StatusAcuseDGI, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadorespuesta, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Nsuinicial, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechaini, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechafin, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechaini, AV40FinDateTime, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechaini, AV40FinDateTime});
                  // The execute call above binds 16 values in the order of prmP00BU5. Fechaini
                  // appears three times and AV40FinDateTime twice, because each date-filter
                  // variant has its own parameter. The query selects TOP 10, so this loop sees at
                  // most ten rows per call.
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A1355EntDtaHraImportacao = P00BU5_A1355EntDtaHraImportacao[0];
                     n1355EntDtaHraImportacao = P00BU5_n1355EntDtaHraImportacao[0];
                     A288EntFchHorFirma = P00BU5_A288EntFchHorFirma[0];
                     A289EntFchEmis = P00BU5_A289EntFchEmis[0];
                     A931EntNSU = P00BU5_A931EntNSU[0];
                     n931EntNSU = P00BU5_n931EntNSU[0];
                     A932EntEstRespuesta = P00BU5_A932EntEstRespuesta[0];
                     n932EntEstRespuesta = P00BU5_n932EntEstRespuesta[0];
                     A906EntEstSobre = P00BU5_A906EntEstSobre[0];
                     A286EntNumero = P00BU5_A286EntNumero[0];
                     A285EntSerie = P00BU5_A285EntSerie[0];
                     A284EntTipo = P00BU5_A284EntTipo[0];
                     A283EntCodDGISucursal = P00BU5_A283EntCodDGISucursal[0];
                     A282EntRutEmi = P00BU5_A282EntRutEmi[0];
                     A156EmpRuc = P00BU5_A156EmpRuc[0];
                     A1088EntEstado = P00BU5_A1088EntEstado[0];
                     n1088EntEstado = P00BU5_n1088EntEstado[0];
                     A983EntCodigoSeguridad = P00BU5_A983EntCodigoSeguridad[0];
                     n983EntCodigoSeguridad = P00BU5_n983EntCodigoSeguridad[0];
                     A934EntFrmValida = P00BU5_A934EntFrmValida[0];
                     n934EntFrmValida = P00BU5_n934EntFrmValida[0];
                     A193RepCodigo = P00BU5_A193RepCodigo[0];
                     n193RepCodigo = P00BU5_n193RepCodigo[0];
                     // The entry is filled the same way as in list mode; only the source cursor
                     // differs.
                     AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Emirut = A282EntRutEmi;
                     AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Emicoddgisucursal = A283EntCodDGISucursal;
                     AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfetipo = A284EntTipo;
                     AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfeserie = A285EntSerie;
                     AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfenumero = A286EntNumero;
                     if ( StringUtil.StrCmp(A906EntEstSobre, "AS") == 0 )
                     {
                        AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadosobre = 1;
                     }
                     else if ( StringUtil.StrCmp(A906EntEstSobre, "BS") == 0 )
                     {
                        AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadosobre = 2;
                     }
                     else if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
                     {
                        AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadosobre = 3;
                     }
                     AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadocfe = A1088EntEstado;
                     AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadorespuesta = A932EntEstRespuesta;
                     AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Nsu = A931EntNSU;
                     AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfecodigoseguridad = A983EntCodigoSeguridad;
                     // NR rows again stop at message 824, with no XML and no Cferepimpresa.
                     if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
                     {
                        AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 824;
                        GXt_vchar2 = "";
                        new pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_vchar2) ;
                        AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_vchar2;
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(A934EntFrmValida, "N") == 0 )
                        {
                           AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 10;
                           GXt_vchar2 = "";
                           new pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_vchar2) ;
                           AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_vchar2;
                        }
                        // In this mode Tiporetornoxml 2 goes straight to pstor013 with the row's
                        // RepCodigo and does not read the Repositorio row first.
                        if ( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Tiporetornoxml == 2 )
                        {
                           AV33CFeTipo = 0;
                           AV34CfeSerie = "";
                           AV35CFENumero = 0;
                           AV36TipoRepositorio = 0;
                           AV39RepArquivo = "";
                           GXt_vchar2 = "";
                           new pstor013(context ).execute(  A193RepCodigo,  0L,  AV33CFeTipo,  AV34CfeSerie,  AV35CFENumero,  AV36TipoRepositorio,  1, out  AV38isExisteArquivo, out  AV39RepArquivo, out  GXt_vchar2, out  AV37ReqArqBase64) ;
                           AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = AV37ReqArqBase64;
                           if ( string.IsNullOrEmpty(StringUtil.RTrim( AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml)) )
                           {
                              AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 188;
                              GXt_vchar2 = "";
                              new pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_vchar2) ;
                              AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_vchar2;
                           }
                        }
                        else
                        {
                           GXt_SdtSDTEntradaEnvioCFE3 = AV19SDTEntradaEnvioCFE;
                           new pcfe082(context ).execute(  A156EmpRuc,  A282EntRutEmi,  A284EntTipo,  A285EntSerie,  A286EntNumero, out  GXt_SdtSDTEntradaEnvioCFE3) ;
                           AV19SDTEntradaEnvioCFE = GXt_SdtSDTEntradaEnvioCFE3;
                           AV17XML = AV19SDTEntradaEnvioCFE.ToXml(false, true, "", "");
                           AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = "";
                           GXt_vchar2 = AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml;
                           new pnuc098(context ).execute(  "", ref  AV17XML, ref  GXt_vchar2) ;
                           AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = GXt_vchar2;
                        }
                        if ( StringUtil.StrCmp(AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Repimpresa, "S") == 0 )
                        {
                           // The Cferepimpresa content is chosen the same way as in list mode,
                           // from AV20EmpBase64PDF.
                           if ( StringUtil.StrCmp(AV20EmpBase64PDF, "B") == 0 )
                           {
                              AV41SDTBase64Link = new SdtSDTBase64Link(context);
                              S111( ) ;
                              if ( returnInSub )
                              {
                                 // Here cursor 3 is the open cursor and is closed before cleanup.
                                 pr_default.close(3);
                                 cleanup();
                                 return;
                              }
                              AV41SDTBase64Link.gxTpr_Pdfbase64 = AV42PDFBase64;
                              S121( ) ;
                              if ( returnInSub )
                              {
                                 pr_default.close(3);
                                 cleanup();
                                 return;
                              }
                              AV41SDTBase64Link.gxTpr_Pdflink = AV43PDFLink;
                              AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa = AV41SDTBase64Link.ToJSonString(false, true);
                           }
                           else
                           {
                              if ( ( StringUtil.StrCmp(AV20EmpBase64PDF, "S") == 0 ) || ( StringUtil.StrCmp(AV20EmpBase64PDF, "P") == 0 ) )
                              {
                                 S111( ) ;
                                 if ( returnInSub )
                                 {
                                    pr_default.close(3);
                                    cleanup();
                                    return;
                                 }
                                 AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa = AV42PDFBase64;
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(AV20EmpBase64PDF, "N") == 0 )
                                 {
                                    S121( ) ;
                                    if ( returnInSub )
                                    {
                                       pr_default.close(3);
                                       cleanup();
                                       return;
                                    }
                                    AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa = AV43PDFLink;
                                 }
                              }
                           }
                           if ( string.IsNullOrEmpty(StringUtil.RTrim( AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa)) )
                           {
                              AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 189;
                              GXt_vchar2 = "";
                              new pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_vchar2) ;
                              AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_vchar2;
                           }
                        }
                     }
                     // The entry is appended and renewed exactly as in list mode.
                     AV14SDTDescargaRecibidosRetorno.gxTpr_Respuestadescargacferecibidos.Add(AV15SDTDescargaRecibidosRetorno_CFE, 0);
                     AV15SDTDescargaRecibidosRetorno_CFE = new SdtSDTDescargaRecibidosRetorno_CFE(context);
                     pr_default.readNext(3);
                  }
                  // Cursor 3 is closed once its status reaches 101.
                  pr_default.close(3);
               }
               // This runs after either mode. If no entry was appended, because no listed item
               // matched or the filters matched no row, the header gets code 187.
               if ( AV14SDTDescargaRecibidosRetorno.gxTpr_Respuestadescargacferecibidos.Count == 0 )
               {
                  AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 187;
                  GXt_vchar2 = "";
                  new pcfe025(context ).execute(  AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0L, out  GXt_vchar2) ;
                  AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_vchar2;
               }
            }
         }
         // cleanup runs on every path that reaches the end, including the refused-request and
         // unknown-Empcodigo cases.
         cleanup();
      }

      /// <summary>
      /// Fills AV42PDFBase64 for the current row. It builds an SdtSDTChavesTabela for table ent1
      /// from AV22EmpCodigo and the A* key fields of the row last read, so it must be called while
      /// those fields hold that row. pnuc080 returns a directory, a file name and an error code;
      /// only with code 0 is the file read through pnuc098.
      /// </summary>
      protected void S111( )
      {
         /* 'ARMAZENAREMPDF' Routine */
         returnInSub = false;
         AV30SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV30SDTChavesTabela.gxTpr_Tabela = "ent1";
         AV30SDTChavesTabela.gxTpr_Empcodigo = AV22EmpCodigo;
         AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc = A156EmpRuc;
         AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi = A282EntRutEmi;
         AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo = A284EntTipo;
         AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie = A285EntSerie;
         AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero = A286EntNumero;
         AV27Filename = "";
         AV42PDFBase64 = "";
         // GXt_int4 starts at 0 and AV27Filename starts empty before both are passed by ref to
         // pnuc080.
         GXt_int4 = 0;
         new pnuc080(context ).execute(  AV30SDTChavesTabela, ref  GXt_int4, out  AV28Diretorio, ref  AV27Filename, out  AV32ErrorCode, out  AV31ErrorDsc) ;
         // On a non-zero error code AV42PDFBase64 stays empty, because it is reset above.
         if ( AV32ErrorCode == 0 )
         {
            // Cferepimpresa is cleared on this path; the caller assigns it afterwards from
            // AV42PDFBase64 or from the JSON object.
            AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa = "";
            GXt_vchar2 = "";
            // The path is the plain concatenation of AV28Diretorio and AV27Filename, with no
            // separator inserted. pnuc098 writes its result into AV42PDFBase64 through the last
            // ref argument.
            new pnuc098(context ).execute(  AV28Diretorio+AV27Filename, ref  GXt_vchar2, ref  AV42PDFBase64) ;
         }
      }

      /// <summary>
      /// Fills AV43PDFLink for the current row from pcfe040. It passes table ent1, A156EmpRuc,
      /// AV22EmpCodigo and the row's key, plus 0L and 0. Like S111, it reads the A* fields of the
      /// current row.
      /// </summary>
      protected void S121( )
      {
         /* 'DESCARGAREMPDF' Routine */
         returnInSub = false;
         // The scratch holder is seeded with the previous link, but pcfe040 returns it through an
         // out parameter, so the old link is always replaced.
         GXt_vchar2 = AV43PDFLink;
         new pcfe040(context ).execute(  "ent1",  A156EmpRuc,  AV22EmpCodigo,  A282EntRutEmi,  A284EntTipo,  A285EntSerie,  A286EntNumero,  0L,  0, out  GXt_vchar2) ;
         AV43PDFLink = GXt_vchar2;
      }

      /// <summary>
      /// Closes every cursor, and closes connections only when this instance created its own
      /// context; it then calls ExitApp.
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
      /// Resets all working state for a run. Each P00BU* field is a one-element array that receives
      /// one column of the current row. The arrays are grouped per cursor in the DataStoreProvider
      /// call below, and their order within a group must match the buf indices used by getResults.
      /// Each n* array holds the null flag of the column read just before it.
      /// </summary>
      public override void initialize( )
      {
         P00BU2_A1EmpCodigo = new long[1] ;
         P00BU2_A156EmpRuc = new string[] {""} ;
         P00BU2_A864EmpBase64PDF = new string[] {""} ;
         P00BU2_n864EmpBase64PDF = new bool[] {false} ;
         A156EmpRuc = "";
         A864EmpBase64PDF = "";
         OV20EmpBase64PDF = "";
         // AV20EmpBase64PDF starts as N and is replaced by EmpBase64PDF once the Empresa row is
         // read.
         AV20EmpBase64PDF = "N";
         AV9EmpRuc = "";
         AV16SDTDescargaRecibidos_CFE = new SdtSDTDescargaRecibidos_Filtros_CFEItem(context);
         P00BU3_A156EmpRuc = new string[] {""} ;
         P00BU3_A193RepCodigo = new long[1] ;
         P00BU3_n193RepCodigo = new bool[] {false} ;
         P00BU3_A286EntNumero = new int[1] ;
         P00BU3_A285EntSerie = new string[] {""} ;
         P00BU3_A284EntTipo = new short[1] ;
         P00BU3_A282EntRutEmi = new string[] {""} ;
         P00BU3_A283EntCodDGISucursal = new short[1] ;
         P00BU3_A906EntEstSobre = new string[] {""} ;
         P00BU3_A1088EntEstado = new short[1] ;
         P00BU3_n1088EntEstado = new bool[] {false} ;
         P00BU3_A932EntEstRespuesta = new short[1] ;
         P00BU3_n932EntEstRespuesta = new bool[] {false} ;
         P00BU3_A983EntCodigoSeguridad = new string[] {""} ;
         P00BU3_n983EntCodigoSeguridad = new bool[] {false} ;
         P00BU3_A934EntFrmValida = new string[] {""} ;
         P00BU3_n934EntFrmValida = new bool[] {false} ;
         P00BU3_A931EntNSU = new long[1] ;
         P00BU3_n931EntNSU = new bool[] {false} ;
         A285EntSerie = "";
         A282EntRutEmi = "";
         A906EntEstSobre = "";
         A983EntCodigoSeguridad = "";
         A934EntFrmValida = "";
         AV15SDTDescargaRecibidosRetorno_CFE = new SdtSDTDescargaRecibidosRetorno_CFE(context);
         P00BU4_A193RepCodigo = new long[1] ;
         P00BU4_n193RepCodigo = new bool[] {false} ;
         P00BU4_A933RepEmpRuc = new string[] {""} ;
         P00BU4_n933RepEmpRuc = new bool[] {false} ;
         P00BU4_A196RepNome = new string[] {""} ;
         P00BU4_n196RepNome = new bool[] {false} ;
         P00BU4_A341RepExtArquivo = new string[] {""} ;
         P00BU4_n341RepExtArquivo = new bool[] {false} ;
         P00BU4_A1536ReqArqTipo = new short[1] ;
         P00BU4_n1536ReqArqTipo = new bool[] {false} ;
         P00BU4_A1535ReqArqBase64 = new string[] {""} ;
         P00BU4_n1535ReqArqBase64 = new bool[] {false} ;
         P00BU4_A194RepTipo = new short[1] ;
         P00BU4_A195RepArquivo = new string[] {""} ;
         P00BU4_n195RepArquivo = new bool[] {false} ;
         A933RepEmpRuc = "";
         A196RepNome = "";
         A341RepExtArquivo = "";
         A1535ReqArqBase64 = "";
         A195RepArquivo = "";
         // This file object is rooted at the physical path; the Repositorio branch sets its Source
         // to RepArquivo and takes its absolute name.
         AV18File = new GxFile(context.GetPhysicalPath());
         GXt_char1 = "";
         AV34CfeSerie = "";
         AV39RepArquivo = "";
         AV37ReqArqBase64 = "";
         AV19SDTEntradaEnvioCFE = new SdtSDTEntradaEnvioCFE(context);
         AV17XML = "";
         AV41SDTBase64Link = new SdtSDTBase64Link(context);
         AV42PDFBase64 = "";
         AV43PDFLink = "";
         AV12StatusAcuseDGI = "";
         AV40FinDateTime = (DateTime)(DateTime.MinValue);
         A289EntFchEmis = (DateTime)(DateTime.MinValue);
         A288EntFchHorFirma = (DateTime)(DateTime.MinValue);
         A1355EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
         P00BU5_A1355EntDtaHraImportacao = new DateTime[] {DateTime.MinValue} ;
         P00BU5_n1355EntDtaHraImportacao = new bool[] {false} ;
         P00BU5_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
         P00BU5_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
         P00BU5_A931EntNSU = new long[1] ;
         P00BU5_n931EntNSU = new bool[] {false} ;
         P00BU5_A932EntEstRespuesta = new short[1] ;
         P00BU5_n932EntEstRespuesta = new bool[] {false} ;
         P00BU5_A906EntEstSobre = new string[] {""} ;
         P00BU5_A286EntNumero = new int[1] ;
         P00BU5_A285EntSerie = new string[] {""} ;
         P00BU5_A284EntTipo = new short[1] ;
         P00BU5_A283EntCodDGISucursal = new short[1] ;
         P00BU5_A282EntRutEmi = new string[] {""} ;
         P00BU5_A156EmpRuc = new string[] {""} ;
         P00BU5_A1088EntEstado = new short[1] ;
         P00BU5_n1088EntEstado = new bool[] {false} ;
         P00BU5_A983EntCodigoSeguridad = new string[] {""} ;
         P00BU5_n983EntCodigoSeguridad = new bool[] {false} ;
         P00BU5_A934EntFrmValida = new string[] {""} ;
         P00BU5_n934EntFrmValida = new bool[] {false} ;
         P00BU5_A193RepCodigo = new long[1] ;
         P00BU5_n193RepCodigo = new bool[] {false} ;
         GXt_SdtSDTEntradaEnvioCFE3 = new SdtSDTEntradaEnvioCFE(context);
         AV30SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV27Filename = "";
         AV28Diretorio = "";
         AV31ErrorDsc = "";
         GXt_vchar2 = "";
         // Cursor numbers 0 to 3, as used with execute, getStatus, readNext and close, index these
         // four buffer groups. pcfe080__default defines the matching statements P00BU2 to P00BU5
         // in the same order.
         pr_default = new DataStoreProvider(context, new pcfe080__default(),
            new Object[][] {
                new Object[] {
               P00BU2_A1EmpCodigo, P00BU2_A156EmpRuc, P00BU2_A864EmpBase64PDF, P00BU2_n864EmpBase64PDF
               }
               , new Object[] {
               P00BU3_A156EmpRuc, P00BU3_A193RepCodigo, P00BU3_n193RepCodigo, P00BU3_A286EntNumero, P00BU3_A285EntSerie, P00BU3_A284EntTipo, P00BU3_A282EntRutEmi, P00BU3_A283EntCodDGISucursal, P00BU3_A906EntEstSobre, P00BU3_A1088EntEstado,
               P00BU3_n1088EntEstado, P00BU3_A932EntEstRespuesta, P00BU3_n932EntEstRespuesta, P00BU3_A983EntCodigoSeguridad, P00BU3_n983EntCodigoSeguridad, P00BU3_A934EntFrmValida, P00BU3_n934EntFrmValida, P00BU3_A931EntNSU, P00BU3_n931EntNSU
               }
               , new Object[] {
               P00BU4_A193RepCodigo, P00BU4_A933RepEmpRuc, P00BU4_n933RepEmpRuc, P00BU4_A196RepNome, P00BU4_n196RepNome, P00BU4_A341RepExtArquivo, P00BU4_n341RepExtArquivo, P00BU4_A1536ReqArqTipo, P00BU4_n1536ReqArqTipo, P00BU4_A1535ReqArqBase64,
               P00BU4_n1535ReqArqBase64, P00BU4_A194RepTipo, P00BU4_A195RepArquivo, P00BU4_n195RepArquivo
               }
               , new Object[] {
               P00BU5_A1355EntDtaHraImportacao, P00BU5_n1355EntDtaHraImportacao, P00BU5_A288EntFchHorFirma, P00BU5_A289EntFchEmis, P00BU5_A931EntNSU, P00BU5_n931EntNSU, P00BU5_A932EntEstRespuesta, P00BU5_n932EntEstRespuesta, P00BU5_A906EntEstSobre, P00BU5_A286EntNumero,
               P00BU5_A285EntSerie, P00BU5_A284EntTipo, P00BU5_A283EntCodDGISucursal, P00BU5_A282EntRutEmi, P00BU5_A156EmpRuc, P00BU5_A1088EntEstado, P00BU5_n1088EntEstado, P00BU5_A983EntCodigoSeguridad, P00BU5_n983EntCodigoSeguridad, P00BU5_A934EntFrmValida,
               P00BU5_n934EntFrmValida, P00BU5_A193RepCodigo, P00BU5_n193RepCodigo
               }
            }
         );
      }

      /// <summary>
      /// Set to 1 inside the Empresa loop when a row is found; tested right after the loop.
      /// </summary>
      private short AV44GXLvl25 ;
      private short A284EntTipo ;
      private short A283EntCodDGISucursal ;
      private short A1088EntEstado ;
      private short A932EntEstRespuesta ;
      private short A1536ReqArqTipo ;
      private short A194RepTipo ;
      private short AV33CFeTipo ;
      private short AV36TipoRepositorio ;
      private short AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Emicoddgisucursal ;
      private short AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfetipo ;
      private short AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Estadosobre ;
      private short AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Estadorespuesta ;
      private short AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfefechafiltro ;
      private short GXt_int4 ;
      private short AV32ErrorCode ;
      private int AV45GXV1 ;
      private int A286EntNumero ;
      private int AV35CFENumero ;
      private int AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfenumeroini ;
      private int AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfenumerofin ;
      private long AV22EmpCodigo ;
      private long A1EmpCodigo ;
      private long A193RepCodigo ;
      private long A931EntNSU ;
      private long AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Nsuinicial ;
      private string A156EmpRuc ;
      /// <summary>
      /// EmpRuc of the Empresa row, bound as the first parameter of the Ent1 queries.
      /// </summary>
      private string AV9EmpRuc ;
      private string A282EntRutEmi ;
      private string A933RepEmpRuc ;
      private string GXt_char1 ;
      private string AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Emirut ;
      private DateTime AV40FinDateTime ;
      private DateTime A288EntFchHorFirma ;
      private DateTime A1355EntDtaHraImportacao ;
      private DateTime AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Fechaini ;
      private DateTime AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Fechafin ;
      private DateTime A289EntFchEmis ;
      private bool n864EmpBase64PDF ;
      private bool n193RepCodigo ;
      private bool n1088EntEstado ;
      private bool n932EntEstRespuesta ;
      private bool n983EntCodigoSeguridad ;
      private bool n934EntFrmValida ;
      private bool n931EntNSU ;
      private bool n933RepEmpRuc ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n1536ReqArqTipo ;
      private bool n1535ReqArqBase64 ;
      private bool n195RepArquivo ;
      private bool AV38isExisteArquivo ;
      /// <summary>
      /// Tested after each S111 or S121 call; both routines reset it to false when they start.
      /// </summary>
      private bool returnInSub ;
      private bool n1355EntDtaHraImportacao ;
      private string A1535ReqArqBase64 ;
      private string AV37ReqArqBase64 ;
      private string AV17XML ;
      private string AV42PDFBase64 ;
      private string GXt_vchar2 ;
      private string A864EmpBase64PDF ;
      private string OV20EmpBase64PDF ;
      /// <summary>
      /// Holds B, S, P or N, copied from EmpBase64PDF; selects how Cferepimpresa is filled.
      /// </summary>
      private string AV20EmpBase64PDF ;
      private string A285EntSerie ;
      private string A906EntEstSobre ;
      private string A983EntCodigoSeguridad ;
      private string A934EntFrmValida ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string AV34CfeSerie ;
      private string AV43PDFLink ;
      private string AV12StatusAcuseDGI ;
      private string AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfeserie ;
      private string AV27Filename ;
      private string AV28Diretorio ;
      private string AV31ErrorDsc ;
      private string A195RepArquivo ;
      private string AV39RepArquivo ;
      private GxFile AV18File ;
      /// <summary>
      /// Runs the four cursors defined by pcfe080__default, addressed by index 0 to 3.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private long[] P00BU2_A1EmpCodigo ;
      private string[] P00BU2_A156EmpRuc ;
      private string[] P00BU2_A864EmpBase64PDF ;
      private bool[] P00BU2_n864EmpBase64PDF ;
      private SdtSDTDescargaRecibidos AV13SDTDescargaRecibidos ;
      private SdtSDTDescargaRecibidosRetorno AV14SDTDescargaRecibidosRetorno ;
      private SdtSDTDescargaRecibidos_Filtros_CFEItem AV16SDTDescargaRecibidos_CFE ;
      private string[] P00BU3_A156EmpRuc ;
      private long[] P00BU3_A193RepCodigo ;
      private bool[] P00BU3_n193RepCodigo ;
      private int[] P00BU3_A286EntNumero ;
      private string[] P00BU3_A285EntSerie ;
      private short[] P00BU3_A284EntTipo ;
      private string[] P00BU3_A282EntRutEmi ;
      private short[] P00BU3_A283EntCodDGISucursal ;
      private string[] P00BU3_A906EntEstSobre ;
      private short[] P00BU3_A1088EntEstado ;
      private bool[] P00BU3_n1088EntEstado ;
      private short[] P00BU3_A932EntEstRespuesta ;
      private bool[] P00BU3_n932EntEstRespuesta ;
      private string[] P00BU3_A983EntCodigoSeguridad ;
      private bool[] P00BU3_n983EntCodigoSeguridad ;
      private string[] P00BU3_A934EntFrmValida ;
      private bool[] P00BU3_n934EntFrmValida ;
      private long[] P00BU3_A931EntNSU ;
      private bool[] P00BU3_n931EntNSU ;
      /// <summary>
      /// The single reusable response entry, replaced with a new instance after each Add.
      /// </summary>
      private SdtSDTDescargaRecibidosRetorno_CFE AV15SDTDescargaRecibidosRetorno_CFE ;
      private long[] P00BU4_A193RepCodigo ;
      private bool[] P00BU4_n193RepCodigo ;
      private string[] P00BU4_A933RepEmpRuc ;
      private bool[] P00BU4_n933RepEmpRuc ;
      private string[] P00BU4_A196RepNome ;
      private bool[] P00BU4_n196RepNome ;
      private string[] P00BU4_A341RepExtArquivo ;
      private bool[] P00BU4_n341RepExtArquivo ;
      private short[] P00BU4_A1536ReqArqTipo ;
      private bool[] P00BU4_n1536ReqArqTipo ;
      private string[] P00BU4_A1535ReqArqBase64 ;
      private bool[] P00BU4_n1535ReqArqBase64 ;
      private short[] P00BU4_A194RepTipo ;
      private string[] P00BU4_A195RepArquivo ;
      private bool[] P00BU4_n195RepArquivo ;
      /// <summary>
      /// Return object that executeUdp creates and passes to execute by ref.
      /// </summary>
      private SdtSDTDescargaRecibidosRetorno aP1_SDTDescargaRecibidosRetorno ;
      private SdtSDTEntradaEnvioCFE AV19SDTEntradaEnvioCFE ;
      private SdtSDTBase64Link AV41SDTBase64Link ;
      private DateTime[] P00BU5_A1355EntDtaHraImportacao ;
      private bool[] P00BU5_n1355EntDtaHraImportacao ;
      private DateTime[] P00BU5_A288EntFchHorFirma ;
      private DateTime[] P00BU5_A289EntFchEmis ;
      private long[] P00BU5_A931EntNSU ;
      private bool[] P00BU5_n931EntNSU ;
      private short[] P00BU5_A932EntEstRespuesta ;
      private bool[] P00BU5_n932EntEstRespuesta ;
      private string[] P00BU5_A906EntEstSobre ;
      private int[] P00BU5_A286EntNumero ;
      private string[] P00BU5_A285EntSerie ;
      private short[] P00BU5_A284EntTipo ;
      private short[] P00BU5_A283EntCodDGISucursal ;
      private string[] P00BU5_A282EntRutEmi ;
      private string[] P00BU5_A156EmpRuc ;
      private short[] P00BU5_A1088EntEstado ;
      private bool[] P00BU5_n1088EntEstado ;
      private string[] P00BU5_A983EntCodigoSeguridad ;
      private bool[] P00BU5_n983EntCodigoSeguridad ;
      private string[] P00BU5_A934EntFrmValida ;
      private bool[] P00BU5_n934EntFrmValida ;
      private long[] P00BU5_A193RepCodigo ;
      private bool[] P00BU5_n193RepCodigo ;
      private SdtSDTEntradaEnvioCFE GXt_SdtSDTEntradaEnvioCFE3 ;
      private SdtSDTChavesTabela AV30SDTChavesTabela ;
   }

}
