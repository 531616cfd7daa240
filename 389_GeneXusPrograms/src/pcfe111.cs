/*
 * Runs a CFE batch for one company. execute or executeSubmit loads the request, initialize builds
 * the cursor buffers and pr_default, and executePrivate walks the CFE items in order. Items at
 * status 1 pass through pcfe114, pcfe011 and pcfe020, end at status 7 or 3, and are recorded in
 * the return object by pcfe015. For matching items, S121 first has S131 store the item XML through
 * pcfe001, then inserts a TCFE004 validation row, or updates the existing row when the insert ends
 * with status 1, and logs the return entry's errors. For status-7 items, S111 then produces the
 * printed representation. pcfe111__default holds the four SQL statements, whose indices 0 to 3
 * match the pr_default.execute calls.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;

namespace GeneXus.Programs {
using GeneXus.Data.NTier;
   /// <summary>
   /// All working values live in instance fields shared by executePrivate and the S1xx subroutines,
   /// so these routines pass data through fields rather than parameters and must run in the order
   /// executePrivate calls them; executeSubmit gives its background run a separate instance for
   /// this reason.
   /// </summary>
   public  class pcfe111 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and marks the instance as main,
      /// so cleanup closes the connections this instance opened.
      /// </summary>
      public pcfe111( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context; IsMain stays false, so cleanup commits but
      /// leaves the caller's connections open.
      /// </summary>
      public pcfe111( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores both arguments in fields, prepares buffers and cursors, runs the batch, then hands
      /// the return object back through the ref parameter, since pcfe004 and pcfe015 take it by ref
      /// and may change it.
      /// </summary>
      public void execute( SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
                           ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
      {
         this.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
         this.AV9SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
         // initialize must run before executePrivate because it creates pr_default and the buffer
         // arrays the cursors fill.
         initialize();
         executePrivate();
         aP1_SDTEnvioCFERetorno=this.AV9SDTEnvioCFERetorno;
      }

      /// <summary>
      /// Function-style wrapper: passes the aP1_SDTEnvioCFERetorno field as the ref slot and
      /// returns whatever AV9SDTEnvioCFERetorno holds after the run.
      /// </summary>
      public SdtSDTEnvioCFERetorno executeUdp( SdtSDTEnvioCFE aP0_SDTEnvioCFE )
      {
         execute(aP0_SDTEnvioCFE, ref aP1_SDTEnvioCFERetorno);
         return AV9SDTEnvioCFERetorno ;
      }

      /// <summary>
      /// Runs the batch on a thread pool thread with a fresh instance, so the call returns before
      /// the batch finishes.
      /// </summary>
      public void executeSubmit( SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
                                 ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
      {
         pcfe111 objpcfe111;
         objpcfe111 = new pcfe111();
         objpcfe111.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
         objpcfe111.AV9SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
         // The new instance was built by the parameterless constructor, so it is a main instance
         // and closes its own connections in its cleanup; its context takes the submit settings
         // from this instance's context.
         objpcfe111.context.SetSubmitInitialConfig(context);
         objpcfe111.initialize();
         // The new instance is the state object that executePrivateCatch casts back before running
         // it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe111);
         // The ref argument receives this instance's AV9SDTEnvioCFERetorno, not the background
         // instance's, so it does not carry results of the queued run.
         aP1_SDTEnvioCFERetorno=this.AV9SDTEnvioCFERetorno;
      }

      /// <summary>
      /// Background body: an exception from the run is written to the event log under "Design" and
      /// then rethrown on the worker thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe111)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Commits the default data store under this procedure's name, closes connections only for a
      /// main instance, then calls exitApplication; executePrivate reaches it at the end of the
      /// batch or when returnInSub is set after a subroutine.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
			context.CommitDataStores( "pcfe111",pr_default);
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      protected void executePrivate( )
      {
         // The company code drives every lookup and write below; it comes from the request header,
         // not from each item.
         AV16EmpCodigo = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
         // The key is the trimmed company code plus "_comunicacion": Str pads 42 into a
         // 10-character field and Trim reduces it to "42", giving "42_comunicacion". The value is
         // fetched once per run and shared by every validation row and file name.
         new pnuc095(context ).execute(  "TCFE004",  StringUtil.Trim( StringUtil.Str( (decimal)(AV16EmpCodigo), 10, 0))+"_comunicacion", out  AV55CFEVldSecComunicacion) ;
         /* Using cursor P00HU2 */
         pr_default.execute(0, new Object[] {AV16EmpCodigo});
         // Reads at most one TEMPRESA row, because the loop breaks after the first. With no row,
         // AV34EmpBase64PDF keeps the "N" set in initialize; with a row, it takes the fetched
         // EmpBase64PDF, and unless that is "S" or "N", option 1 in S111 falls to the empty
         // branch.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00HU2_A1EmpCodigo[0];
            A864EmpBase64PDF = P00HU2_A864EmpBase64PDF[0];
            n864EmpBase64PDF = P00HU2_n864EmpBase64PDF[0];
            OV34EmpBase64PDF = AV34EmpBase64PDF;
            AV34EmpBase64PDF = A864EmpBase64PDF;
            break;
         }
         pr_default.close(0);
         // pcfe004 receives the request and the return object by ref before any item is handled,
         // so the items, the RUC read next and the return list can reflect its changes.
         new pcfe004(context ).execute(  AV16EmpCodigo,  false,  true,  "N", ref  AV8SDTEnvioCFE, ref  AV9SDTEnvioCFERetorno) ;
         AV33EmpRuc = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc;
         // Items are walked 1-based up to Count, matching Item(index); an empty Cfe list goes
         // straight to cleanup.
         AV68GXV1 = 1;
         while ( AV68GXV1 <= AV8SDTEnvioCFE.gxTpr_Cfe.Count )
         {
            AV12SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV8SDTEnvioCFE.gxTpr_Cfe.Item(AV68GXV1));
            // Reset for each item: S121 sets it once it has written a validation row, and the
            // not-7 branch uses it to decide whether a row still has to be written.
            AV59isSalvoBanco = false;
            // Only status 1 enters the sign-and-send path; any other starting status goes to the
            // not-7 branch with the status unchanged.
            AV52CFEStatus = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
            if ( AV52CFEStatus == 1 )
            {
               // pcfe114 builds AV10SDTCFE001 from the item; the signing call and every later
               // match against the return list use it.
               new pcfe114(context ).execute(  AV16EmpCodigo,  AV33EmpRuc,  AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal,  AV12SDTEnvioCFE_CFE, out  AV10SDTCFE001) ;
               // The directory from pnuc029 feeds pnuc154, whose result goes to pcfe011; GXt_char1
               // is the shared scratch slot for these out parameters.
               GXt_char1 = AV25ParDirArquivos;
               new pnuc029(context ).execute( out  GXt_char1) ;
               AV25ParDirArquivos = GXt_char1;
               GXt_char1 = AV24PubKeyDGIDiretorio;
               new pnuc154(context ).execute(  AV25ParDirArquivos, out  GXt_char1) ;
               AV24PubKeyDGIDiretorio = GXt_char1;
               // pcfe011 takes AV10SDTCFE001 by ref, so the signing time is read from it after the
               // call, together with the XML, hash and error fields of the output object.
               new pcfe011(context ).execute(  AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc,  AV24PubKeyDGIDiretorio, ref  AV10SDTCFE001, out  AV23SDTWsFirmaPCFE021Saida) ;
               AV22CFEDatHorAssinatura = AV10SDTCFE001.gxTpr_Cfedathorassinatura;
               AV26XML = AV23SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado;
               AV27CFEHash = AV23SDTWsFirmaPCFE021Saida.gxTpr_Cfehash;
               AV28ErrorCode = AV23SDTWsFirmaPCFE021Saida.gxTpr_Errorcode;
               AV29ErrorDsc = AV23SDTWsFirmaPCFE021Saida.gxTpr_Errormessage;
               // Error codes 0 and 100 both count as success and are folded to 0 before pcfe020;
               // any other code skips pcfe020 and marks the item status 3.
               if ( ( AV28ErrorCode == 100 ) || ( 0 == AV28ErrorCode ) )
               {
                  AV28ErrorCode = 0;
                  // pcfe020 receives the RUC, the XML from pcfe011 and 1; its error code alone
                  // picks status 7 for 0 or status 3 for anything else.
                  new pcfe020(context ).execute(  AV33EmpRuc,  AV26XML,  1, out  AV28ErrorCode, out  AV29ErrorDsc) ;
                  if ( 0 == AV28ErrorCode )
                  {
                     AV52CFEStatus = 7;
                  }
                  else
                  {
                     AV52CFEStatus = 3;
                  }
                  // pcfe015 records type, series, number, reference, new status and error in the
                  // return object by ref, which is the list searched afterwards.
                  new pcfe015(context ).execute(  AV16EmpCodigo,  AV10SDTCFE001.gxTpr_Cfetipo,  AV10SDTCFE001.gxTpr_Cfeserie,  AV10SDTCFE001.gxTpr_Cfenumero,  AV10SDTCFE001.gxTpr_Cfenumreferencia,  AV52CFEStatus,  AV28ErrorCode,  AV29ErrorDsc, ref  AV9SDTEnvioCFERetorno) ;
                  // S121 must run before S111 here: S121 sets AV49CFEVldCodigo, which S111 passes
                  // to pcfe040.
                  if ( AV52CFEStatus == 7 )
                  {
                     /* Execute user subroutine: 'PREPARAR.IMPRESION' */
                     S121 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     /* Execute user subroutine: 'AGREGAR.RETORNO' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     // Copies the representation from S111 into every return entry with the same
                     // type, series and number; all matching entries are updated, not just the
                     // first.
                     AV69GXV2 = 1;
                     while ( AV69GXV2 <= AV9SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
                     {
                        AV45SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV9SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV69GXV2));
                        if ( ( AV10SDTCFE001.gxTpr_Cfetipo == AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo ) && ( StringUtil.StrCmp(AV10SDTCFE001.gxTpr_Cfeserie, AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie) == 0 ) && ( AV10SDTCFE001.gxTpr_Cfenumero == AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfenro ) )
                        {
                           AV45SDTEnvioCFERetorno_CFE.gxTpr_Cferepimpressa = AV46CFERepImpressa;
                        }
                        AV69GXV2 = (int)(AV69GXV2+1);
                     }
                  }
               }
               else
               {
                  // Signing failure: status 3 is recorded with the signing error code and message,
                  // and pcfe020 is not called.
                  AV52CFEStatus = 3;
                  new pcfe015(context ).execute(  AV16EmpCodigo,  AV10SDTCFE001.gxTpr_Cfetipo,  AV10SDTCFE001.gxTpr_Cfeserie,  AV10SDTCFE001.gxTpr_Cfenumero,  AV10SDTCFE001.gxTpr_Cfenumreferencia,  AV52CFEStatus,  AV28ErrorCode,  AV29ErrorDsc, ref  AV9SDTEnvioCFERetorno) ;
               }
            }
            // Reached for any item not at status 7, including items that never had status 1; for
            // those, AV10SDTCFE001 still holds the value from an earlier status-1 item, or the
            // empty instance from initialize, and the matching below compares against it.
            if ( ! ( AV52CFEStatus == 7 ) )
            {
               AV70GXV3 = 1;
               while ( AV70GXV3 <= AV9SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
               {
                  AV45SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV9SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV70GXV3));
                  // A match needs equal type and series, and either a non-zero number equal to
                  // Cfenro or an equal reference number; with number 0 and reference 55, an entry
                  // with reference 55 matches whatever its Cfenro. Each match writes a validation
                  // row through S121.
                  if ( ( AV10SDTCFE001.gxTpr_Cfetipo == AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo ) && ( StringUtil.StrCmp(AV10SDTCFE001.gxTpr_Cfeserie, AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie) == 0 ) && ( ( AV10SDTCFE001.gxTpr_Cfenumero != 0 ) && ( AV10SDTCFE001.gxTpr_Cfenumero == AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfenro ) || ( AV10SDTCFE001.gxTpr_Cfenumreferencia == AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfenumreferencia ) ) )
                  {
                     /* Execute user subroutine: 'PREPARAR.IMPRESION' */
                     S121 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  AV70GXV3 = (int)(AV70GXV3+1);
               }
               // When nothing matched, a fresh return entry is created so S121 still writes one
               // validation row for the item, logging only that fresh entry's error lists.
               if ( ! AV59isSalvoBanco )
               {
                  AV45SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
                  /* Execute user subroutine: 'PREPARAR.IMPRESION' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            AV68GXV1 = (int)(AV68GXV1+1);
         }
         // Normal end of the batch: cleanup commits the writes made for all items.
         cleanup();
      }

      /// <summary>
      /// Sets AV46CFERepImpressa for a status-7 item from the item's Cferepimpresa option and the
      /// company flag AV34EmpBase64PDF. Because &amp;&amp; binds tighter than ||, option 2 alone or
      /// option 1 with "S" builds a PDF file and passes it to pnuc098, option 3 alone or option 1
      /// with "N" asks pcfe040, and any other combination leaves it empty.
      /// </summary>
      protected void S111( )
      {
         /* 'AGREGAR.RETORNO' Routine */
         AV40RepImpOpcoes = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cferepimpresa;
         if ( AV40RepImpOpcoes == 2 || AV40RepImpOpcoes == 1 && StringUtil.StrCmp(AV34EmpBase64PDF, "S") == 0 )
         {
            // The name is the pnuc027 result for 1, then "PRE", then the pnom001 result, then
            // ".pdf"; with results B and N it becomes B + "PRE" + N + ".pdf".
            GXt_char1 = AV47Filename;
            new pnuc027(context ).execute(  1, out  GXt_char1) ;
            AV47Filename = GXt_char1;
            AV47Filename += "PRE";
            GXt_char1 = AV47Filename;
            new pnom001(context ).execute(  AV16EmpCodigo,  AV10SDTCFE001.gxTpr_Cfetipo,  AV10SDTCFE001.gxTpr_Cfeserie,  AV10SDTCFE001.gxTpr_Cfenumero, out  GXt_char1) ;
            AV47Filename += GXt_char1;
            AV47Filename += ".pdf";
            GXt_int2 = AV28ErrorCode;
            // pnuc119 gets AV10SDTCFE001, "cfe4" and that name; its long error code is narrowed
            // with Convert.ToInt16, which throws OverflowException for values outside the short
            // range.
            new pnuc119(context ).execute(  AV10SDTCFE001,  "cfe4",  AV47Filename, out  GXt_int2, out  AV29ErrorDsc) ;
            AV28ErrorCode = (short)(System.Convert.ToInt16(GXt_int2));
            // The representation is cleared before pnuc098 fills it by ref, and GXt_char1 is reset
            // so the middle ref slot no longer holds the pnom001 result.
            AV46CFERepImpressa = "";
            GXt_char1 = "";
            new pnuc098(context ).execute(  AV47Filename, ref  GXt_char1, ref  AV46CFERepImpressa) ;
         }
         else if ( AV40RepImpOpcoes == 3 || AV40RepImpOpcoes == 1 && StringUtil.StrCmp(AV34EmpBase64PDF, "N") == 0 )
         {
            GXt_char1 = AV46CFERepImpressa;
            // pcfe040 uses the AV49CFEVldCodigo fetched by the preceding S121 call; its result
            // arrives through the shared GXt_char1.
            new pcfe040(context ).execute(  "cfe4",  "",  AV16EmpCodigo,  "",  AV10SDTCFE001.gxTpr_Cfetipo,  AV10SDTCFE001.gxTpr_Cfeserie,  AV10SDTCFE001.gxTpr_Cfenumero,  AV49CFEVldCodigo,  0, out  GXt_char1) ;
            AV46CFERepImpressa = GXt_char1;
         }
         else
         {
            AV46CFERepImpressa = "";
         }
      }

      /// <summary>
      /// Writes one TCFE004 validation row for the current item and logs the errors of
      /// AV45SDTEnvioCFERetorno_CFE. It fetches AV49CFEVldCodigo, runs S131 to store the item XML,
      /// then inserts; if the insert ends with status 1, it reads the row with the same company and
      /// code and overwrites it. Finally it sets AV59isSalvoBanco for executePrivate.
      /// </summary>
      protected void S121( )
      {
         /* 'PREPARAR.IMPRESION' Routine */
         new pnuc095(context ).execute(  "TCFE004",  StringUtil.Trim( StringUtil.Str( (decimal)(AV16EmpCodigo), 10, 0))+"_codigo", out  AV49CFEVldCodigo) ;
         /* Execute user subroutine: 'GRABAR.VALIDACION' */
         S131 ();
         // Same early exit as after the calls in executePrivate; when set, no row is written.
         if (returnInSub) return;
         // Company and AV49CFEVldCodigo form the row key; the remaining values come from the item
         // and the current AV52CFEStatus, and each n-flag is cleared so the value is sent rather
         // than null.
         A1EmpCodigo = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
         A1288CFEVldCodigo = AV49CFEVldCodigo;
         A1316CFEVldSecComunicacion = AV55CFEVldSecComunicacion;
         A1289CFEVldTipo = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
         A1290CFEVldSerie = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
         A1291CFEVldNumero = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
         // The application clock supplies the timestamp; the SQL uses GETDATE() only when this
         // value is sent as null.
         A1292CFEVldFchHora = DateTimeUtil.Now( context);
         n1292CFEVldFchHora = false;
         // AV51RepCodigo comes from pcfe001 in S131; the SQL stores a 0 as NULL.
         A1293CFEVldXMLRepCodigo = AV51RepCodigo;
         n1293CFEVldXMLRepCodigo = false;
         A1294CFEVldFchEmision = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis;
         n1294CFEVldFchEmision = false;
         A1317CFEVldTotTipMoeda = AV12SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda;
         n1317CFEVldTotTipMoeda = false;
         A1295CFEVldTotMntPagar = AV12SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
         n1295CFEVldTotMntPagar = false;
         A1296CFEVldStatus = AV52CFEStatus;
         n1296CFEVldStatus = false;
         A1297CFEVldTpoNumeracion = AV12SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion;
         n1297CFEVldTpoNumeracion = false;
         A1298CFEVldNumReferencia = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
         n1298CFEVldNumReferencia = false;
         A1299CFEVldRcpRazSocial = AV12SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep;
         n1299CFEVldRcpRazSocial = false;
         A1300CFEVldRcpNroDocumento = AV12SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep;
         n1300CFEVldRcpNroDocumento = false;
         /* Using cursor P00HU3 */
         pr_default.execute(1, new Object[] {A1EmpCodigo, A1288CFEVldCodigo, A1289CFEVldTipo, A1290CFEVldSerie, A1291CFEVldNumero, n1292CFEVldFchHora, A1292CFEVldFchHora, n1293CFEVldXMLRepCodigo, A1293CFEVldXMLRepCodigo, n1294CFEVldFchEmision, A1294CFEVldFchEmision, n1295CFEVldTotMntPagar, A1295CFEVldTotMntPagar, n1296CFEVldStatus, A1296CFEVldStatus, n1297CFEVldTpoNumeracion, A1297CFEVldTpoNumeracion, n1298CFEVldNumReferencia, A1298CFEVldNumReferencia, n1299CFEVldRcpRazSocial, A1299CFEVldRcpRazSocial, n1300CFEVldRcpNroDocumento, A1300CFEVldRcpNroDocumento, A1316CFEVldSecComunicacion, n1317CFEVldTotTipMoeda, A1317CFEVldTotTipMoeda});
         pr_default.close(1);
         // Flags TCFE004 as updated in the smart cache after each write.
         dsDefault.SmartCacheProvider.SetUpdated("TCFE004") ;
         // Status 1 from the insert leads to the update path: Gx_err becomes 1 with the
         // GXM_noupdate message, and the row with the same company and AV49CFEVldCodigo is read
         // and overwritten.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            /* Using cursor P00HU4 */
            pr_default.execute(2, new Object[] {AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo, AV49CFEVldCodigo});
            // TOP 1 and the break limit this to one row; if none is found, nothing is written and
            // Gx_err stays 1.
            while ( (pr_default.getStatus(2) != 101) )
            {
               // The fetched row is copied in, then every non-key column is replaced with the
               // current item's values; TotTipMoeda is not selected, so the value set before the
               // insert is the one written.
               A1288CFEVldCodigo = P00HU4_A1288CFEVldCodigo[0];
               A1EmpCodigo = P00HU4_A1EmpCodigo[0];
               A1316CFEVldSecComunicacion = P00HU4_A1316CFEVldSecComunicacion[0];
               A1289CFEVldTipo = P00HU4_A1289CFEVldTipo[0];
               A1290CFEVldSerie = P00HU4_A1290CFEVldSerie[0];
               A1291CFEVldNumero = P00HU4_A1291CFEVldNumero[0];
               A1292CFEVldFchHora = P00HU4_A1292CFEVldFchHora[0];
               n1292CFEVldFchHora = P00HU4_n1292CFEVldFchHora[0];
               A1293CFEVldXMLRepCodigo = P00HU4_A1293CFEVldXMLRepCodigo[0];
               n1293CFEVldXMLRepCodigo = P00HU4_n1293CFEVldXMLRepCodigo[0];
               A1294CFEVldFchEmision = P00HU4_A1294CFEVldFchEmision[0];
               n1294CFEVldFchEmision = P00HU4_n1294CFEVldFchEmision[0];
               A1295CFEVldTotMntPagar = P00HU4_A1295CFEVldTotMntPagar[0];
               n1295CFEVldTotMntPagar = P00HU4_n1295CFEVldTotMntPagar[0];
               A1296CFEVldStatus = P00HU4_A1296CFEVldStatus[0];
               n1296CFEVldStatus = P00HU4_n1296CFEVldStatus[0];
               A1297CFEVldTpoNumeracion = P00HU4_A1297CFEVldTpoNumeracion[0];
               n1297CFEVldTpoNumeracion = P00HU4_n1297CFEVldTpoNumeracion[0];
               A1298CFEVldNumReferencia = P00HU4_A1298CFEVldNumReferencia[0];
               n1298CFEVldNumReferencia = P00HU4_n1298CFEVldNumReferencia[0];
               A1299CFEVldRcpRazSocial = P00HU4_A1299CFEVldRcpRazSocial[0];
               n1299CFEVldRcpRazSocial = P00HU4_n1299CFEVldRcpRazSocial[0];
               A1300CFEVldRcpNroDocumento = P00HU4_A1300CFEVldRcpNroDocumento[0];
               n1300CFEVldRcpNroDocumento = P00HU4_n1300CFEVldRcpNroDocumento[0];
               A1316CFEVldSecComunicacion = AV55CFEVldSecComunicacion;
               A1289CFEVldTipo = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
               A1290CFEVldSerie = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
               A1291CFEVldNumero = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
               A1292CFEVldFchHora = DateTimeUtil.Now( context);
               n1292CFEVldFchHora = false;
               A1293CFEVldXMLRepCodigo = AV51RepCodigo;
               n1293CFEVldXMLRepCodigo = false;
               A1294CFEVldFchEmision = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis;
               n1294CFEVldFchEmision = false;
               A1295CFEVldTotMntPagar = AV12SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
               n1295CFEVldTotMntPagar = false;
               A1296CFEVldStatus = AV52CFEStatus;
               n1296CFEVldStatus = false;
               A1297CFEVldTpoNumeracion = AV12SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion;
               n1297CFEVldTpoNumeracion = false;
               A1298CFEVldNumReferencia = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
               n1298CFEVldNumReferencia = false;
               A1299CFEVldRcpRazSocial = AV12SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep;
               n1299CFEVldRcpRazSocial = false;
               A1300CFEVldRcpNroDocumento = AV12SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep;
               n1300CFEVldRcpNroDocumento = false;
               /* Using cursor P00HU5 */
               pr_default.execute(3, new Object[] {A1316CFEVldSecComunicacion, A1289CFEVldTipo, A1290CFEVldSerie, A1291CFEVldNumero, n1292CFEVldFchHora, A1292CFEVldFchHora, n1293CFEVldXMLRepCodigo, A1293CFEVldXMLRepCodigo, n1294CFEVldFchEmision, A1294CFEVldFchEmision, n1295CFEVldTotMntPagar, A1295CFEVldTotMntPagar, n1296CFEVldStatus, A1296CFEVldStatus, n1297CFEVldTpoNumeracion, A1297CFEVldTpoNumeracion, n1298CFEVldNumReferencia, A1298CFEVldNumReferencia, n1299CFEVldRcpRazSocial, A1299CFEVldRcpRazSocial, n1300CFEVldRcpNroDocumento, A1300CFEVldRcpNroDocumento, n1317CFEVldTotTipMoeda, A1317CFEVldTotTipMoeda, A1EmpCodigo, A1288CFEVldCodigo});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("TCFE004") ;
               break;
            }
            pr_default.close(2);
         }
         else
         {
            // A successful insert clears Gx_err and the message.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Each Erros entry is logged through pcfe109 with AV73Pgmname, 24 and kind 1, carrying
         // its code and description.
         AV72GXV4 = 1;
         while ( AV72GXV4 <= AV45SDTEnvioCFERetorno_CFE.gxTpr_Erros.Count )
         {
            AV54SDTEnvioCFERetorno_CFE_Erro = ((SdtSDTEnvioCFERetorno_CFE_ErrosItem)AV45SDTEnvioCFERetorno_CFE.gxTpr_Erros.Item(AV72GXV4));
            new pcfe109(context ).execute(  AV16EmpCodigo,  AV49CFEVldCodigo,  "",  "",  "",  AV73Pgmname,  24,  1,  AV54SDTEnvioCFERetorno_CFE_Erro.gxTpr_Cfeerrcod,  AV54SDTEnvioCFERetorno_CFE_Erro.gxTpr_Cfeerrdesc,  1) ;
            AV72GXV4 = (int)(AV72GXV4+1);
         }
         AV74GXV5 = 1;
         // Each ErrosDGI entry is logged with kind 2, passing its Cferetcod together with
         // pnuc086's result for that code and "X".
         while ( AV74GXV5 <= AV45SDTEnvioCFERetorno_CFE.gxTpr_Errosdgi.Count )
         {
            AV58SDTEnvioCFERetorno_CFE_ErroDGI = ((SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem)AV45SDTEnvioCFERetorno_CFE.gxTpr_Errosdgi.Item(AV74GXV5));
            new pcfe109(context ).execute(  AV16EmpCodigo,  AV49CFEVldCodigo,  AV58SDTEnvioCFERetorno_CFE_ErroDGI.gxTpr_Cferetcod,  new pnuc086(context ).executeUdp(  AV58SDTEnvioCFERetorno_CFE_ErroDGI.gxTpr_Cferetcod,  "X"),  AV58SDTEnvioCFERetorno_CFE_ErroDGI.gxTpr_Cferetdesc,  AV73Pgmname,  24,  2,  0,  "",  1) ;
            AV74GXV5 = (int)(AV74GXV5+1);
         }
         // Set even when the update path found no row, so executePrivate treats the item as
         // handled.
         AV59isSalvoBanco = true;
      }

      /// <summary>
      /// Builds the validation file name and stores the item XML through pcfe001, leaving the
      /// returned code in AV51RepCodigo for the row S121 writes next.
      /// </summary>
      protected void S131( )
      {
         GXt_char1 = AV41Diretorio;
         new pnuc027(context ).execute(  1, out  GXt_char1) ;
         AV41Diretorio = GXt_char1;
         // With company 5 and AV55CFEVldSecComunicacion 12 this gives "Validación_5_12"; the
         // suffix added after pnom001 appends "_<AV49CFEVldCodigo>_<pnom001 result>", so code 340
         // and result N yield "Validación_5_12_340_N".
         AV47Filename = "Validación_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV16EmpCodigo), 10, 0))+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV55CFEVldSecComunicacion), 10, 0));
         // Type, series, number and CAE sequence come from the item's Iddoc rather than
         // AV10SDTCFE001, so they are current even for items that never went through pcfe114.
         AV17CFETipo = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
         AV18CFESerie = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
         AV19CFENumero = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
         AV56CAESeq = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq;
         GXt_char1 = AV47Filename;
         new pnom001(context ).execute(  AV16EmpCodigo,  AV17CFETipo,  AV18CFESerie,  AV19CFENumero, out  GXt_char1) ;
         AV47Filename = AV47Filename+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV49CFEVldCodigo), 10, 0))+"_"+GXt_char1;
         AV41Diretorio += AV47Filename;
         // The item is serialized with ToXml and passed to pnuc098 in the ref content slot with an
         // empty first argument, unlike S111, which passes a file name and an empty slot; the
         // result lands in AV60Base64.
         GXt_char1 = AV12SDTEnvioCFE_CFE.ToXml(false, true, "", "");
         new pnuc098(context ).execute(  "", ref  GXt_char1, ref  AV60Base64) ;
         GXt_int2 = AV51RepCodigo;
         // pcfe001 receives 18, the converted content, the name with ".xml" appended, the CAE
         // sequence cast to int, the document identity, the company and AV62EmptyRepEmiRuc; its
         // long out value becomes AV51RepCodigo.
         new pcfe001(context ).execute(  18,  "",  AV60Base64,  AV47Filename+".xml",  (int)(AV56CAESeq),  AV17CFETipo,  AV18CFESerie,  AV19CFENumero,  AV16EmpCodigo,  "",  0,  AV62EmptyRepEmiRuc, out  GXt_int2) ;
         AV51RepCodigo = GXt_int2;
      }

      /// <summary>
      /// Prepares every field before executePrivate: one-element buffer arrays for the two SELECT
      /// cursors, empty strings and objects, and pr_default bound to pcfe111__default.
      /// AV34EmpBase64PDF starts at "N", which S111 sees when TEMPRESA has no row for the company.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00HU2_A1EmpCodigo = new long[1] ;
         P00HU2_A864EmpBase64PDF = new string[] {""} ;
         P00HU2_n864EmpBase64PDF = new bool[] {false} ;
         A864EmpBase64PDF = "";
         OV34EmpBase64PDF = "";
         AV34EmpBase64PDF = "N";
         AV33EmpRuc = "";
         AV12SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         AV10SDTCFE001 = new SdtSDTCFE001(context);
         AV25ParDirArquivos = "";
         AV24PubKeyDGIDiretorio = "";
         AV23SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
         AV22CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
         AV26XML = "";
         AV27CFEHash = "";
         AV29ErrorDsc = "";
         AV45SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
         AV46CFERepImpressa = "";
         AV47Filename = "";
         A1290CFEVldSerie = "";
         A1292CFEVldFchHora = (DateTime)(DateTime.MinValue);
         A1294CFEVldFchEmision = DateTime.MinValue;
         A1317CFEVldTotTipMoeda = "";
         A1299CFEVldRcpRazSocial = "";
         A1300CFEVldRcpNroDocumento = "";
         Gx_emsg = "";
         P00HU4_A1288CFEVldCodigo = new long[1] ;
         P00HU4_A1EmpCodigo = new long[1] ;
         P00HU4_A1316CFEVldSecComunicacion = new long[1] ;
         P00HU4_A1289CFEVldTipo = new short[1] ;
         P00HU4_A1290CFEVldSerie = new string[] {""} ;
         P00HU4_A1291CFEVldNumero = new int[1] ;
         P00HU4_A1292CFEVldFchHora = new DateTime[] {DateTime.MinValue} ;
         P00HU4_n1292CFEVldFchHora = new bool[] {false} ;
         P00HU4_A1293CFEVldXMLRepCodigo = new long[1] ;
         P00HU4_n1293CFEVldXMLRepCodigo = new bool[] {false} ;
         P00HU4_A1294CFEVldFchEmision = new DateTime[] {DateTime.MinValue} ;
         P00HU4_n1294CFEVldFchEmision = new bool[] {false} ;
         P00HU4_A1295CFEVldTotMntPagar = new decimal[1] ;
         P00HU4_n1295CFEVldTotMntPagar = new bool[] {false} ;
         P00HU4_A1296CFEVldStatus = new short[1] ;
         P00HU4_n1296CFEVldStatus = new bool[] {false} ;
         P00HU4_A1297CFEVldTpoNumeracion = new short[1] ;
         P00HU4_n1297CFEVldTpoNumeracion = new bool[] {false} ;
         P00HU4_A1298CFEVldNumReferencia = new long[1] ;
         P00HU4_n1298CFEVldNumReferencia = new bool[] {false} ;
         P00HU4_A1299CFEVldRcpRazSocial = new string[] {""} ;
         P00HU4_n1299CFEVldRcpRazSocial = new bool[] {false} ;
         P00HU4_A1300CFEVldRcpNroDocumento = new string[] {""} ;
         P00HU4_n1300CFEVldRcpNroDocumento = new bool[] {false} ;
         AV54SDTEnvioCFERetorno_CFE_Erro = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
         AV73Pgmname = "";
         AV58SDTEnvioCFERetorno_CFE_ErroDGI = new SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem(context);
         AV41Diretorio = "";
         AV18CFESerie = "";
         GXt_char1 = "";
         AV60Base64 = "";
         AV62EmptyRepEmiRuc = "";
         // Buffer groups are in cursor order 0 to 3; the insert and update cursors return no
         // columns, so their groups are empty, and getResults fills groups 0 and 2 by position.
         pr_default = new DataStoreProvider(context, new pcfe111__default(),
            new Object[][] {
                new Object[] {
               P00HU2_A1EmpCodigo, P00HU2_A864EmpBase64PDF, P00HU2_n864EmpBase64PDF
               }
               , new Object[] {
               }
               , new Object[] {
               P00HU4_A1288CFEVldCodigo, P00HU4_A1EmpCodigo, P00HU4_A1316CFEVldSecComunicacion, P00HU4_A1289CFEVldTipo, P00HU4_A1290CFEVldSerie, P00HU4_A1291CFEVldNumero, P00HU4_A1292CFEVldFchHora, P00HU4_n1292CFEVldFchHora, P00HU4_A1293CFEVldXMLRepCodigo, P00HU4_n1293CFEVldXMLRepCodigo,
               P00HU4_A1294CFEVldFchEmision, P00HU4_n1294CFEVldFchEmision, P00HU4_A1295CFEVldTotMntPagar, P00HU4_n1295CFEVldTotMntPagar, P00HU4_A1296CFEVldStatus, P00HU4_n1296CFEVldStatus, P00HU4_A1297CFEVldTpoNumeracion, P00HU4_n1297CFEVldTpoNumeracion, P00HU4_A1298CFEVldNumReferencia, P00HU4_n1298CFEVldNumReferencia,
               P00HU4_A1299CFEVldRcpRazSocial, P00HU4_n1299CFEVldRcpRazSocial, P00HU4_A1300CFEVldRcpNroDocumento, P00HU4_n1300CFEVldRcpNroDocumento
               }
               , new Object[] {
               }
            }
         );
         // Program name passed to pcfe109 when S121 logs errors.
         AV73Pgmname = "PCFE111";
         AV73Pgmname = "PCFE111";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Current item status: starts from the item, becomes 7 or 3 on the status-1 path, and is
      /// written to the validation row by S121.
      /// </summary>
      private short AV52CFEStatus ;
      private short AV28ErrorCode ;
      private short AV40RepImpOpcoes ;
      private short A1289CFEVldTipo ;
      private short A1296CFEVldStatus ;
      private short A1297CFEVldTpoNumeracion ;
      private short AV17CFETipo ;
      private int AV68GXV1 ;
      private int AV69GXV2 ;
      private int AV70GXV3 ;
      private int GX_INS168 ;
      private int A1291CFEVldNumero ;
      private int AV72GXV4 ;
      private int AV74GXV5 ;
      private int AV19CFENumero ;
      private long AV16EmpCodigo ;
      /// <summary>
      /// Fetched once per run; written to every validation row and used in the S131 file name.
      /// </summary>
      private long AV55CFEVldSecComunicacion ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Key of the row S121 writes; fetched in each S121 call and read by S131 and by pcfe040 in
      /// S111.
      /// </summary>
      private long AV49CFEVldCodigo ;
      private long A1288CFEVldCodigo ;
      private long A1316CFEVldSecComunicacion ;
      private long A1293CFEVldXMLRepCodigo ;
      /// <summary>
      /// Set by pcfe001 in S131 and stored as the row's XMLRepCodigo.
      /// </summary>
      private long AV51RepCodigo ;
      private long A1298CFEVldNumReferencia ;
      private long AV56CAESeq ;
      /// <summary>
      /// Scratch slot for long out parameters; callers copy the field in and out around each call.
      /// </summary>
      private long GXt_int2 ;
      private decimal A1295CFEVldTotMntPagar ;
      private string scmdbuf ;
      private string AV33EmpRuc ;
      private string Gx_emsg ;
      private string AV73Pgmname ;
      /// <summary>
      /// Scratch slot for string out and ref parameters shared by all routines, so each use reloads
      /// it before the call.
      /// </summary>
      private string GXt_char1 ;
      private string AV62EmptyRepEmiRuc ;
      private DateTime AV22CFEDatHorAssinatura ;
      private DateTime A1292CFEVldFchHora ;
      private DateTime A1294CFEVldFchEmision ;
      private bool n864EmpBase64PDF ;
      /// <summary>
      /// True once S121 has written a row for the current item.
      /// </summary>
      private bool AV59isSalvoBanco ;
      /// <summary>
      /// Checked after each subroutine call; when true, the run ends through cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool n1292CFEVldFchHora ;
      private bool n1293CFEVldXMLRepCodigo ;
      private bool n1294CFEVldFchEmision ;
      private bool n1317CFEVldTotTipMoeda ;
      private bool n1295CFEVldTotMntPagar ;
      private bool n1296CFEVldStatus ;
      private bool n1297CFEVldTpoNumeracion ;
      private bool n1298CFEVldNumReferencia ;
      private bool n1299CFEVldRcpRazSocial ;
      private bool n1300CFEVldRcpNroDocumento ;
      private string AV26XML ;
      /// <summary>
      /// Representation produced by S111 and copied into matching return entries.
      /// </summary>
      private string AV46CFERepImpressa ;
      private string AV60Base64 ;
      private string A864EmpBase64PDF ;
      private string OV34EmpBase64PDF ;
      /// <summary>
      /// Company flag from TEMPRESA; "S" and "N" steer option 1 in S111.
      /// </summary>
      private string AV34EmpBase64PDF ;
      private string AV25ParDirArquivos ;
      private string AV24PubKeyDGIDiretorio ;
      private string AV27CFEHash ;
      private string AV29ErrorDsc ;
      private string AV47Filename ;
      private string A1290CFEVldSerie ;
      private string A1317CFEVldTotTipMoeda ;
      private string A1299CFEVldRcpRazSocial ;
      private string A1300CFEVldRcpNroDocumento ;
      private string AV41Diretorio ;
      private string AV18CFESerie ;
      private IGxDataStore dsDefault ;
      private SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno ;
      private IDataStoreProvider pr_default ;
      private long[] P00HU2_A1EmpCodigo ;
      private string[] P00HU2_A864EmpBase64PDF ;
      private bool[] P00HU2_n864EmpBase64PDF ;
      private long[] P00HU4_A1288CFEVldCodigo ;
      private long[] P00HU4_A1EmpCodigo ;
      private long[] P00HU4_A1316CFEVldSecComunicacion ;
      private short[] P00HU4_A1289CFEVldTipo ;
      private string[] P00HU4_A1290CFEVldSerie ;
      private int[] P00HU4_A1291CFEVldNumero ;
      private DateTime[] P00HU4_A1292CFEVldFchHora ;
      private bool[] P00HU4_n1292CFEVldFchHora ;
      private long[] P00HU4_A1293CFEVldXMLRepCodigo ;
      private bool[] P00HU4_n1293CFEVldXMLRepCodigo ;
      private DateTime[] P00HU4_A1294CFEVldFchEmision ;
      private bool[] P00HU4_n1294CFEVldFchEmision ;
      private decimal[] P00HU4_A1295CFEVldTotMntPagar ;
      private bool[] P00HU4_n1295CFEVldTotMntPagar ;
      private short[] P00HU4_A1296CFEVldStatus ;
      private bool[] P00HU4_n1296CFEVldStatus ;
      private short[] P00HU4_A1297CFEVldTpoNumeracion ;
      private bool[] P00HU4_n1297CFEVldTpoNumeracion ;
      private long[] P00HU4_A1298CFEVldNumReferencia ;
      private bool[] P00HU4_n1298CFEVldNumReferencia ;
      private string[] P00HU4_A1299CFEVldRcpRazSocial ;
      private bool[] P00HU4_n1299CFEVldRcpRazSocial ;
      private string[] P00HU4_A1300CFEVldRcpNroDocumento ;
      private bool[] P00HU4_n1300CFEVldRcpNroDocumento ;
      private SdtSDTEnvioCFERetorno AV9SDTEnvioCFERetorno ;
      /// <summary>
      /// Return entry whose error lists S121 logs; set by the matching loops or created fresh.
      /// </summary>
      private SdtSDTEnvioCFERetorno_CFE AV45SDTEnvioCFERetorno_CFE ;
      private SdtSDTEnvioCFERetorno_CFE_ErrosItem AV54SDTEnvioCFERetorno_CFE_Erro ;
      private SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem AV58SDTEnvioCFERetorno_CFE_ErroDGI ;
      private SdtSDTCFE001 AV10SDTCFE001 ;
      private SdtSDTEnvioCFE AV8SDTEnvioCFE ;
      private SdtSDTEnvioCFE_CFEItem AV12SDTEnvioCFE_CFE ;
      private SdtSDTWsFirmaPCFE021Saida AV23SDTWsFirmaPCFE021Saida ;
   }

   /// <summary>
   /// Statement set for pr_default: cursor 0 reads the company flag, 1 inserts a TCFE004 row, 2
   /// reads one TCFE004 row by company and code, 3 updates that row.
   /// </summary>
   public class pcfe111__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array position is the index passed to pr_default.execute, so reordering would redirect
         // every call site.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
     }

     /// <summary>
     /// Static and built on first use, so all instances share the same definitions.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
        Object[] prmP00HU2;
        prmP00HU2 = new Object[] {
        new ParDef("AV16EmpCodigo",GXType.Int64,10,0)
        };
        // Nullable columns are listed twice, matching the null-flag and value pairs S121 passes in
        // its parameter arrays; key and fixed columns appear once.
        Object[] prmP00HU3;
        prmP00HU3 = new Object[] {
        new ParDef("EmpCodigo",GXType.Int64,10,0) ,
        new ParDef("CFEVldCodigo",GXType.Int64,10,0) ,
        new ParDef("CFEVldTipo",GXType.Int16,4,0) ,
        new ParDef("CFEVldSerie",GXType.NChar,2,0) ,
        new ParDef("CFEVldNumero",GXType.Int32,8,0) ,
        new ParDef("CFEVldFchHora",GXType.DateTime,8,5) ,
        new ParDef("CFEVldFchHora",GXType.DateTime,8,5) ,
        new ParDef("CFEVldXMLRepCodigo",GXType.Int64,10,0) ,
        new ParDef("CFEVldXMLRepCodigo",GXType.Int64,10,0) ,
        new ParDef("CFEVldFchEmision",GXType.Date,8,0) ,
        new ParDef("CFEVldFchEmision",GXType.Date,8,0) ,
        new ParDef("CFEVldTotMntPagar",GXType.Decimal,15,2) ,
        new ParDef("CFEVldTotMntPagar",GXType.Decimal,15,2) ,
        new ParDef("CFEVldStatus",GXType.Int16,4,0) ,
        new ParDef("CFEVldStatus",GXType.Int16,4,0) ,
        new ParDef("CFEVldTpoNumeracion",GXType.Int16,4,0) ,
        new ParDef("CFEVldTpoNumeracion",GXType.Int16,4,0) ,
        new ParDef("CFEVldNumReferencia",GXType.Int64,10,0) ,
        new ParDef("CFEVldNumReferencia",GXType.Int64,10,0) ,
        new ParDef("CFEVldRcpRazSocial",GXType.Char,100,60) ,
        new ParDef("CFEVldRcpRazSocial",GXType.Char,100,60) ,
        new ParDef("CFEVldRcpNroDocumento",GXType.NChar,20,0) ,
        new ParDef("CFEVldRcpNroDocumento",GXType.NChar,20,0) ,
        new ParDef("CFEVldSecComunicacion",GXType.Int64,10,0) ,
        new ParDef("CFEVldTotTipMoeda",GXType.NChar,4,0) ,
        new ParDef("CFEVldTotTipMoeda",GXType.NChar,4,0)
        };
        Object[] prmP00HU4;
        prmP00HU4 = new Object[] {
        new ParDef("AV8SDTEnvioCFE__Encabezado__Empcodigo",GXType.Int64,10,0) ,
        new ParDef("AV49CFEVldCodigo",GXType.Int64,10,0)
        };
        Object[] prmP00HU5;
        prmP00HU5 = new Object[] {
        new ParDef("CFEVldSecComunicacion",GXType.Int64,10,0) ,
        new ParDef("CFEVldTipo",GXType.Int16,4,0) ,
        new ParDef("CFEVldSerie",GXType.NChar,2,0) ,
        new ParDef("CFEVldNumero",GXType.Int32,8,0) ,
        new ParDef("CFEVldFchHora",GXType.DateTime,8,5) ,
        new ParDef("CFEVldFchHora",GXType.DateTime,8,5) ,
        new ParDef("CFEVldXMLRepCodigo",GXType.Int64,10,0) ,
        new ParDef("CFEVldXMLRepCodigo",GXType.Int64,10,0) ,
        new ParDef("CFEVldFchEmision",GXType.Date,8,0) ,
        new ParDef("CFEVldFchEmision",GXType.Date,8,0) ,
        new ParDef("CFEVldTotMntPagar",GXType.Decimal,15,2) ,
        new ParDef("CFEVldTotMntPagar",GXType.Decimal,15,2) ,
        new ParDef("CFEVldStatus",GXType.Int16,4,0) ,
        new ParDef("CFEVldStatus",GXType.Int16,4,0) ,
        new ParDef("CFEVldTpoNumeracion",GXType.Int16,4,0) ,
        new ParDef("CFEVldTpoNumeracion",GXType.Int16,4,0) ,
        new ParDef("CFEVldNumReferencia",GXType.Int64,10,0) ,
        new ParDef("CFEVldNumReferencia",GXType.Int64,10,0) ,
        new ParDef("CFEVldRcpRazSocial",GXType.Char,100,60) ,
        new ParDef("CFEVldRcpRazSocial",GXType.Char,100,60) ,
        new ParDef("CFEVldRcpNroDocumento",GXType.NChar,20,0) ,
        new ParDef("CFEVldRcpNroDocumento",GXType.NChar,20,0) ,
        new ParDef("CFEVldTotTipMoeda",GXType.NChar,4,0) ,
        new ParDef("CFEVldTotTipMoeda",GXType.NChar,4,0) ,
        new ParDef("EmpCodigo",GXType.Int64,10,0) ,
        new ParDef("CFEVldCodigo",GXType.Int64,10,0)
        };
        // P00HU3 stores a null date as GETDATE() and a zero XMLRepCodigo as NULL; P00HU5 does the
        // same and also stores a blank TotTipMoeda as NULL, which the insert does not. Both
        // SELECTs use NOLOCK and so read without taking shared locks.
        def= new CursorDef[] {
            new CursorDef("P00HU2", "SELECT [EmpCodigo], [EmpBase64PDF] FROM [TEMPRESA] WITH (NOLOCK) WHERE [EmpCodigo] = :AV16EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00HU2,1, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("P00HU3", "INSERT INTO [TCFE004]([EmpCodigo], [CFEVldCodigo], [CFEVldTipo], [CFEVldSerie], [CFEVldNumero], [CFEVldFchHora], [CFEVldXMLRepCodigo], [CFEVldFchEmision], [CFEVldTotMntPagar], [CFEVldStatus], [CFEVldTpoNumeracion], [CFEVldNumReferencia], [CFEVldRcpRazSocial], [CFEVldRcpNroDocumento], [CFEVldSecComunicacion], [CFEVldTotTipMoeda]) VALUES(:EmpCodigo, :CFEVldCodigo, :CFEVldTipo, :CFEVldSerie, :CFEVldNumero, COALESCE( :CFEVldFchHora, GETDATE()), CASE WHEN :CFEVldXMLRepCodigo = convert(int, 0) THEN NULL ELSE :CFEVldXMLRepCodigo END, :CFEVldFchEmision, :CFEVldTotMntPagar, :CFEVldStatus, :CFEVldTpoNumeracion, :CFEVldNumReferencia, :CFEVldRcpRazSocial, :CFEVldRcpNroDocumento, :CFEVldSecComunicacion, :CFEVldTotTipMoeda)", GxErrorMask.GX_NOMASK,prmP00HU3)
           ,new CursorDef("P00HU4", "SELECT TOP 1 [CFEVldCodigo], [EmpCodigo], [CFEVldSecComunicacion], [CFEVldTipo], [CFEVldSerie], [CFEVldNumero], [CFEVldFchHora], [CFEVldXMLRepCodigo], [CFEVldFchEmision], [CFEVldTotMntPagar], [CFEVldStatus], [CFEVldTpoNumeracion], [CFEVldNumReferencia], [CFEVldRcpRazSocial], [CFEVldRcpNroDocumento] FROM [TCFE004] WITH (NOLOCK) WHERE [EmpCodigo] = :AV8SDTEnvioCFE__Encabezado__Empcodigo and [CFEVldCodigo] = :AV49CFEVldCodigo ORDER BY [EmpCodigo], [CFEVldCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00HU4,1, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("P00HU5", "UPDATE [TCFE004] SET [CFEVldSecComunicacion]=:CFEVldSecComunicacion, [CFEVldTipo]=:CFEVldTipo, [CFEVldSerie]=:CFEVldSerie, [CFEVldNumero]=:CFEVldNumero, [CFEVldFchHora]=COALESCE( :CFEVldFchHora, GETDATE()), [CFEVldXMLRepCodigo]=CASE WHEN :CFEVldXMLRepCodigo = convert(int, 0) THEN NULL ELSE :CFEVldXMLRepCodigo END, [CFEVldFchEmision]=:CFEVldFchEmision, [CFEVldTotMntPagar]=:CFEVldTotMntPagar, [CFEVldStatus]=:CFEVldStatus, [CFEVldTpoNumeracion]=:CFEVldTpoNumeracion, [CFEVldNumReferencia]=:CFEVldNumReferencia, [CFEVldRcpRazSocial]=:CFEVldRcpRazSocial, [CFEVldRcpNroDocumento]=:CFEVldRcpNroDocumento, [CFEVldTotTipMoeda]=CASE WHEN DATALENGTH(RTRIM(:CFEVldTotTipMoeda)) > 0 THEN :CFEVldTotTipMoeda ELSE NULL END  WHERE [EmpCodigo] = :EmpCodigo AND [CFEVldCodigo] = :CFEVldCodigo", GxErrorMask.GX_NOMASK,prmP00HU5)
        };
     }
  }

     /// <summary>
     /// Copies the current row of cursor 0 or 2 into the buffer arrays registered in initialize, by
     /// position; string reads use the column widths 1, 2, 100 and 20, and each nullable column
     /// sets its flag from wasNull.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((string[]) buf[1])[0] = rslt.getString(2, 1);
                 ((bool[]) buf[2])[0] = rslt.wasNull(2);
                 return;
              // Columns 1 to 15 follow the SELECT order of P00HU4, and buffer indices advance by
              // two for nullable columns, so adding a column shifts every later index here and in
              // initialize.
              case 2 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 ((long[]) buf[2])[0] = rslt.getLong(3);
                 ((short[]) buf[3])[0] = rslt.getShort(4);
                 ((string[]) buf[4])[0] = rslt.getString(5, 2);
                 ((int[]) buf[5])[0] = rslt.getInt(6);
                 ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                 ((bool[]) buf[7])[0] = rslt.wasNull(7);
                 ((long[]) buf[8])[0] = rslt.getLong(8);
                 ((bool[]) buf[9])[0] = rslt.wasNull(8);
                 ((DateTime[]) buf[10])[0] = rslt.getGXDate(9);
                 ((bool[]) buf[11])[0] = rslt.wasNull(9);
                 ((decimal[]) buf[12])[0] = rslt.getDecimal(10);
                 ((bool[]) buf[13])[0] = rslt.wasNull(10);
                 ((short[]) buf[14])[0] = rslt.getShort(11);
                 ((bool[]) buf[15])[0] = rslt.wasNull(11);
                 ((short[]) buf[16])[0] = rslt.getShort(12);
                 ((bool[]) buf[17])[0] = rslt.wasNull(12);
                 ((long[]) buf[18])[0] = rslt.getLong(13);
                 ((bool[]) buf[19])[0] = rslt.wasNull(13);
                 ((string[]) buf[20])[0] = rslt.getString(14, 100);
                 ((bool[]) buf[21])[0] = rslt.wasNull(14);
                 ((string[]) buf[22])[0] = rslt.getString(15, 20);
                 ((bool[]) buf[23])[0] = rslt.wasNull(15);
                 return;
        }
     }

  }

}
