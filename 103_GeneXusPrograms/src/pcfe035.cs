/*
 * Applies a status query result, a list of per-document acknowledgments, to the stored CFE rows of
 * one company and lot, and returns a status. It first runs statement 0 keyed by company and lot.
 * Then, for each acknowledgment item, it reads the matching CFE row by company, type, series and
 * number. It maps the item's Estado code to new status and processing values, calls helper
 * procedures, logs, and records every rejection reason and observation. It then writes the row
 * back. Subroutines S111–S151 share their inputs and outputs through instance fields and the
 * returnInSub flag. The caller must use execute, executeUdp or executeSubmit, because initialize
 * has to build the cursor buffers before the main loop runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Builder;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure class: the public entry methods copy their arguments into AV fields, and every
   /// later step reads those fields instead of taking parameters.
   /// </summary>
   public class pcfe035 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores. IsMain is true,
      /// so cleanup also closes the database connections.
      /// </summary>
      public pcfe035( )
      {
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( context); 
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context and leaves IsMain false, so cleanup
      /// commits but does not close the caller's connections.
      /// </summary>
      public pcfe035( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");

      }

      /// <summary>
      /// Synchronous entry point. The returned status is whatever AV10StatusCFE holds at the end.
      /// It is 0 if the list is empty or no item found a row. Otherwise it is the status of the
      /// last item that matched a row, because a later unmatched item does not reset it.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           long aP2_LotCodigo ,
                           string aP3_TelaOrigem ,
                           SdtSDT_Consulta_Retorno_DGI aP4_SDT_Consulta_Retorno_DGI ,
                           out short aP5_StatusCFE )
      {
         this.AV11EmpCodigo = aP0_EmpCodigo;
         this.AV39EmpRuc = aP1_EmpRuc;
         this.AV12LotCodigo = aP2_LotCodigo;
         this.AV58TelaOrigem = aP3_TelaOrigem;
         this.AV8SDT_Consulta_Retorno_DGI = aP4_SDT_Consulta_Retorno_DGI;
         this.AV10StatusCFE = 0 ;
         // initialize must come first: it allocates the fetch buffers and pr_default that
         // ExecutePrivate uses.
         initialize();
         ExecutePrivate();
         aP5_StatusCFE=this.AV10StatusCFE;
      }

      /// <summary>
      /// Convenience wrapper that returns the status as a value; the out argument lands in the
      /// aP5_StatusCFE field.
      /// </summary>
      public short executeUdp( long aP0_EmpCodigo ,
                               string aP1_EmpRuc ,
                               long aP2_LotCodigo ,
                               string aP3_TelaOrigem ,
                               SdtSDT_Consulta_Retorno_DGI aP4_SDT_Consulta_Retorno_DGI )
      {
         execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_LotCodigo, aP3_TelaOrigem, aP4_SDT_Consulta_Retorno_DGI, out aP5_StatusCFE);
         return AV10StatusCFE ;
      }

      /// <summary>
      /// Submit variant: it sets the same fields but runs through SubmitImpl, and the out value is
      /// read right after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 long aP2_LotCodigo ,
                                 string aP3_TelaOrigem ,
                                 SdtSDT_Consulta_Retorno_DGI aP4_SDT_Consulta_Retorno_DGI ,
                                 out short aP5_StatusCFE )
      {
         this.AV11EmpCodigo = aP0_EmpCodigo;
         this.AV39EmpRuc = aP1_EmpRuc;
         this.AV12LotCodigo = aP2_LotCodigo;
         this.AV58TelaOrigem = aP3_TelaOrigem;
         this.AV8SDT_Consulta_Retorno_DGI = aP4_SDT_Consulta_Retorno_DGI;
         this.AV10StatusCFE = 0 ;
         SubmitImpl();
         aP5_StatusCFE=this.AV10StatusCFE;
      }

      /// <summary>
      /// Main routine: one pass over the acknowledgment items, with at most one CFE row handled per
      /// item.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Empty e-mail, export file and export type values, passed unchanged to pnuc076 for
         // status-6 documents.
         AV81Empty_EmailEnvio = "";
         AV82Empty_ArquivoExportacao = "";
         AV83Empty_TipoExportacao = 0;
         /* Using cursor P002H2 */
         pr_default.execute(0, new Object[] {AV11EmpCodigo, AV12LotCodigo});
         // Statement 0 has no fetch buffers in initialize, so it is closed immediately after
         // running.
         pr_default.close(0);
         // Flags TCFE002 as changed in the smart cache so that later cached reads of that table
         // are refreshed.
         pr_default.SmartCacheProvider.SetUpdated("TCFE002");
         // GeneXus collections are 1-based, so the index runs from 1 to Count inclusive.
         AV107GXV1 = 1;
         while ( AV107GXV1 <= AV8SDT_Consulta_Retorno_DGI.gxTpr_Ackcfe_det.Count )
         {
            AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det = ((SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem)AV8SDT_Consulta_Retorno_DGI.gxTpr_Ackcfe_det.Item(AV107GXV1));
            AV21CFETipo = AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Tipocfe;
            AV23CFESerie = AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Serie;
            AV22CFENumero = AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Nrocfe;
            // Classifies the CFE type into flags; of these, only isExportacion affects the
            // branching below.
            new pnuc010(context ).execute(  AV21CFETipo, out  AV85isFactura, out  AV86isTicket, out  AV87isRemito, out  AV88isResguardo, out  AV89isExportacion, out  AV90isCuentaAjena, out  AV91isBoleta) ;
            // Found flag for this item: it stays 0 unless cursor 1 yields a row, and that 0
            // triggers the code-86 log after the loop.
            AV108GXLvl41 = 0;
            /* Using cursor P002H3 */
            pr_default.execute(1, new Object[] {AV11EmpCodigo, AV21CFETipo, AV23CFESerie, AV22CFENumero});
            // Status 101 means no more rows. The body always ends in break, so only the first
            // matching row is processed.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A28CFENumero = P002H3_A28CFENumero[0];
               A27CFESerie = P002H3_A27CFESerie[0];
               A26CFEtipo = P002H3_A26CFEtipo[0];
               A1EmpCodigo = P002H3_A1EmpCodigo[0];
               A453CFEStatusAcuse = P002H3_A453CFEStatusAcuse[0];
               A29CFEStatus = P002H3_A29CFEStatus[0];
               A480CFEProcessamento = P002H3_A480CFEProcessamento[0];
               A446CFEEmpRuc = P002H3_A446CFEEmpRuc[0];
               A998CFEWebSincronizar = P002H3_A998CFEWebSincronizar[0];
               A1065CFEFchHorCambiado = P002H3_A1065CFEFchHorCambiado[0];
               n1065CFEFchHorCambiado = P002H3_n1065CFEFchHorCambiado[0];
               A50CFERcpNroDocumento = P002H3_A50CFERcpNroDocumento[0];
               n50CFERcpNroDocumento = P002H3_n50CFERcpNroDocumento[0];
               A31CFEDatHorAssinatura = P002H3_A31CFEDatHorAssinatura[0];
               n31CFEDatHorAssinatura = P002H3_n31CFEDatHorAssinatura[0];
               A447CFEEmpCodDGISucursal = P002H3_A447CFEEmpCodDGISucursal[0];
               A1443CFETpoAnulacao = P002H3_A1443CFETpoAnulacao[0];
               n1443CFETpoAnulacao = P002H3_n1443CFETpoAnulacao[0];
               AV108GXLvl41 = 1;
               // Starts from the row's stored acknowledgment, status and processing values. An
               // Estado other than AE, BE or CE leaves these unchanged, but the row is still
               // rewritten with a new sync flag and timestamp.
               AV34CFEStatusAcuse = A453CFEStatusAcuse;
               AV10StatusCFE = A29CFEStatus;
               AV16CFEProcessamento = A480CFEProcessamento;
               // The E02 and rejected-export flags are reset for every row, because S111 and S141
               // read them later for this item only.
               AV57isE02 = false;
               AV92isExportacionRechazada = false;
               // Keeps the status as stored before this item, for the transition check against 3
               // further down.
               AV73StatusCFEAnterior = AV10StatusCFE;
               // AE: status 5 and processing 2. S151 then records a billable consumption entry for
               // the document.
               if ( StringUtil.StrCmp(AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Estado, "AE") == 0 )
               {
                  AV10StatusCFE = 5;
                  AV16CFEProcessamento = 2;
                  AV77CFEEmpRuc = A446CFEEmpRuc;
                  /* Execute user subroutine: 'SUMIRIMPRESSAO' */
                  S151 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
               }
               else if ( StringUtil.StrCmp(AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Estado, "BE") == 0 )
               {
                  // BE on an export-type CFE: status 3 and processing 1. The rejected-export flag
                  // makes S141 update the CFE's send data.
                  if ( AV89isExportacion )
                  {
                     AV16CFEProcessamento = 1;
                     AV10StatusCFE = 3;
                     AV92isExportacionRechazada = true;
                  }
                  else
                  {
                     // Scans all rejection reasons of the item; any single reason equal to E02
                     // sets AV57isE02.
                     AV109GXV2 = 1;
                     while ( AV109GXV2 <= AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Motivosrechazocf.Count )
                     {
                        AV56SDT_Consulta_Retorno_DGI_ACKCFE_Det_MotivosRechazoCF = ((SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem)AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Motivosrechazocf.Item(AV109GXV2));
                        if ( StringUtil.StrCmp(AV56SDT_Consulta_Retorno_DGI_ACKCFE_Det_MotivosRechazoCF.gxTpr_Motivo, "E02") == 0 )
                        {
                           AV57isE02 = true;
                        }
                        AV109GXV2 = (int)(AV109GXV2+1);
                     }
                     // Without E02: status 6 and acknowledgment status 5. With E02: status 4, and
                     // if the item carries a non-blank envelope token, S131 stores it on the lot.
                     if ( ! AV57isE02 )
                     {
                        AV10StatusCFE = 6;
                        AV34CFEStatusAcuse = 5;
                     }
                     else
                     {
                        AV10StatusCFE = 4;
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Inforespori.gxTpr_Idtokensobre)) )
                        {
                           /* Execute user subroutine: 'ATUALIZATOKENS' */
                           S131 ();
                           if ( returnInSub )
                           {
                              pr_default.close(1);
                              cleanup();
                              if (true) return;
                           }
                        }
                     }
                     // Every non-export BE outcome ends with processing 2, whether or not E02 was
                     // found.
                     AV16CFEProcessamento = 2;
                  }
               }
               else if ( StringUtil.StrCmp(AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Estado, "CE") == 0 )
               {
                  // CE: status 3 and processing 2.
                  AV10StatusCFE = 3;
                  AV16CFEProcessamento = 2;
               }
               // Moves the computed values into the row fields that P002H4 writes.
               A453CFEStatusAcuse = AV34CFEStatusAcuse;
               A29CFEStatus = AV10StatusCFE;
               // pnuc117 decides the web-sync flag for this document; the current column value is
               // preloaded into the temporary before the call.
               GXt_boolean1 = A998CFEWebSincronizar;
               new pnuc117(context ).execute(  AV11EmpCodigo,  AV21CFETipo,  AV23CFESerie,  AV22CFENumero, out  GXt_boolean1) ;
               A998CFEWebSincronizar = GXt_boolean1;
               // pnuc140 supplies the change timestamp. The null indicator is cleared so that the
               // column is written as a real value.
               GXt_dtime2 = A1065CFEFchHorCambiado;
               new pnuc140(context ).execute( out  GXt_dtime2) ;
               A1065CFEFchHorCambiado = GXt_dtime2;
               n1065CFEFchHorCambiado = false;
               A480CFEProcessamento = AV16CFEProcessamento;
               /* Execute user subroutine: 'VALIDAINTEGRACAO' */
               S141 ();
               // Shared early-exit pattern: when a subroutine leaves returnInSub set, cursor 1 is
               // closed and cleanup commits before returning.
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
               // Only a move from stored status 3 to status 4, 5 or 6 calls pcfe120. It receives
               // an empty code collection, DateTime.MinValue and mode 2.
               if ( AV73StatusCFEAnterior == 3 )
               {
                  if ( ( AV10StatusCFE == 4 ) || ( AV10StatusCFE == 5 ) || ( AV10StatusCFE == 6 ) )
                  {
                     AV72CollectionNotCodigo.Clear();
                     AV74EmptyDate = (DateTime)(DateTime.MinValue);
                     new pcfe120(context ).execute(  "",  AV11EmpCodigo,  AV21CFETipo,  AV23CFESerie,  AV22CFENumero,  2,  0,  AV72CollectionNotCodigo,  AV74EmptyDate) ;
                  }
               }
               // Status 6: pint008 checks the issuer RUC and receiver document. When it returns
               // true, pint006 runs; otherwise pnuc076 runs with code 4 and the empty values.
               if ( AV10StatusCFE == 6 )
               {
                  if ( new pint008(context ).executeUdp(  A446CFEEmpRuc,  A50CFERcpNroDocumento) )
                  {
                     new pint006(context ).execute(  AV11EmpCodigo,  AV21CFETipo,  AV23CFESerie,  AV22CFENumero) ;
                  }
                  else
                  {
                     new pnuc076(context ).execute(  AV11EmpCodigo,  "",  "",  AV22CFENumero,  AV23CFESerie,  AV21CFETipo,  4,  "",  0,  0,  0,  AV81Empty_EmailEnvio,  AV82Empty_ArquivoExportacao,  AV83Empty_TipoExportacao) ;
                  }
                  // The year and month of the signature timestamp go through a width-10 string and
                  // back to a number, rounded to even. For example, month 7 becomes "7" and then
                  // 7.
                  AV75Year = (short)(Math.Round(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Year( A31CFEDatHorAssinatura)), 10, 0), "."), 18, MidpointRounding.ToEven));
                  AV76Month = (short)(Math.Round(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Month( A31CFEDatHorAssinatura)), 10, 0), "."), 18, MidpointRounding.ToEven));
                  AV77CFEEmpRuc = A446CFEEmpRuc;
                  AV78CFEEmpCodDGISucursal = A447CFEEmpCodDGISucursal;
                  AV84OrigemComprovante = "E";
                  // Reloads the type from the row; this is the same value used as the search key
                  // for cursor 1.
                  AV21CFETipo = A26CFEtipo;
                  // Marks the cancellation type as "D" and non-null; P002H4 persists it.
                  A1443CFETpoAnulacao = "D";
                  n1443CFETpoAnulacao = false;
                  // Passes the signature period, issuer RUC, DGI branch, origin "E", CFE type and
                  // mode 2 to pnuc402.
                  new pnuc402(context ).execute(  AV75Year,  AV76Month,  AV77CFEEmpRuc,  AV78CFEEmpCodDGISucursal,  AV84OrigemComprovante,  AV21CFETipo,  2) ;
               }
               // Every matched item writes a type-3 log with code 15 through S121, whatever the
               // Estado.
               AV24LogErrCodigo = 15;
               AV26LogTipo = 3;
               /* Execute user subroutine: 'GRAVALOG' */
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
               // Each rejection reason is recorded through S111 using its motive, gloss and
               // detail.
               AV110GXV3 = 1;
               while ( AV110GXV3 <= AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Motivosrechazocf.Count )
               {
                  AV14SDT_Consulta_Retorno_DGI_MotivosRechazoCF = ((SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem)AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Motivosrechazocf.Item(AV110GXV3));
                  AV69CFERechazoMotivo = AV14SDT_Consulta_Retorno_DGI_MotivosRechazoCF.gxTpr_Motivo;
                  AV70CFERechazoGlosa = AV14SDT_Consulta_Retorno_DGI_MotivosRechazoCF.gxTpr_Glosa;
                  AV71CFERechazoDetalle = AV14SDT_Consulta_Retorno_DGI_MotivosRechazoCF.gxTpr_Detalle;
                  /* Execute user subroutine: 'INSERIRINFORMACOESCFE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
                  AV110GXV3 = (int)(AV110GXV3+1);
               }
               // Observations go through the same S111 path. If AV57isE02 is false, which includes
               // all AE and CE items, each observation also raises a notification.
               AV111GXV4 = 1;
               while ( AV111GXV4 <= AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Obscfc.Count )
               {
                  AV30SDT_Consulta_Retorno_DGI_Obs = ((SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem)AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Obscfc.Item(AV111GXV4));
                  AV69CFERechazoMotivo = AV30SDT_Consulta_Retorno_DGI_Obs.gxTpr_Motivo;
                  AV70CFERechazoGlosa = AV30SDT_Consulta_Retorno_DGI_Obs.gxTpr_Glosa;
                  AV71CFERechazoDetalle = AV30SDT_Consulta_Retorno_DGI_Obs.gxTpr_Detalle;
                  /* Execute user subroutine: 'INSERIRINFORMACOESCFE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
                  AV111GXV4 = (int)(AV111GXV4+1);
               }
               /* Using cursor P002H4 */
               pr_default.execute(2, new Object[] {A453CFEStatusAcuse, A29CFEStatus, A480CFEProcessamento, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, n1443CFETpoAnulacao, A1443CFETpoAnulacao, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
               // Statement 2 writes eight row fields keyed by company, type, series and number.
               // TCFE001 is then flagged as changed in the smart cache.
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("TCFE001");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closes cursor 1 both after the break and when no row was found.
            pr_default.close(1);
            // No CFE row matched this item: a type-1 log with code 86 is written using the item's
            // type, series and number.
            if ( AV108GXLvl41 == 0 )
            {
               AV26LogTipo = 1;
               AV24LogErrCodigo = 86;
               /* Execute user subroutine: 'GRAVALOG' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV107GXV1 = (int)(AV107GXV1+1);
         }
         // The commit for this procedure's own updates happens here, or in an early-exit path, so
         // all items of the run are committed together.
         cleanup();
      }

      /// <summary>
      /// Records one reason or observation for the current CFE through pcfe005. When E02 was not
      /// seen, it also sends exactly one notification with action 2 and code 20. The notification's
      /// description is the gloss, and its target is the current company and CFE key.
      /// </summary>
      protected void S111( )
      {
         /* 'INSERIRINFORMACOESCFE' Routine */
         returnInSub = false;
         new pcfe005(context ).execute(  AV11EmpCodigo,  AV21CFETipo,  AV23CFESerie,  AV22CFENumero,  AV69CFERechazoMotivo,  AV70CFERechazoGlosa,  AV71CFERechazoDetalle,  AV112Pgmname,  3,  2,  0,  "",  1) ;
         if ( ! AV57isE02 )
         {
            // The shared notification list is cleared first, so notifications from earlier calls
            // are not re-sent.
            AV67SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            AV68SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV68SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
            AV68SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = 20;
            AV68SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV70CFERechazoGlosa;
            AV68SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV11EmpCodigo;
            AV68SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV21CFETipo;
            AV68SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV23CFESerie;
            AV68SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV22CFENumero;
            AV67SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV68SDTCreaNotificacion_Notificacion, 0);
            new pnuc025(context ).execute(  AV67SDTCreaNotificacion) ;
         }
      }

      /// <summary>
      /// Writes a log entry using AV24LogErrCodigo, AV25LogErrDescricao and AV26LogTipo. pnuc020
      /// turns the code into text, which is joined to any description set beforehand. The entry
      /// goes to pcfe005 and to plog001 together with the lot code.
      /// </summary>
      protected void S121( )
      {
         /* 'GRAVALOG' Routine */
         returnInSub = false;
         // A description set by the caller is kept after the code text. For example, code 85 with
         // "Token antiguo: a, token actual: b" becomes "<code text> - Token antiguo: a, token
         // actual: b".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25LogErrDescricao)) )
         {
            GXt_char3 = AV25LogErrDescricao;
            new pnuc020(context ).execute(  AV24LogErrCodigo, out  GXt_char3) ;
            AV25LogErrDescricao = GXt_char3+" - "+AV25LogErrDescricao;
         }
         else
         {
            GXt_char3 = AV25LogErrDescricao;
            new pnuc020(context ).execute(  AV24LogErrCodigo, out  GXt_char3) ;
            AV25LogErrDescricao = GXt_char3;
         }
         new pcfe005(context ).execute(  AV11EmpCodigo,  AV21CFETipo,  AV23CFESerie,  AV22CFENumero,  "",  "",  "",  AV112Pgmname,  3,  2,  AV24LogErrCodigo,  AV25LogErrDescricao,  AV26LogTipo) ;
         new plog001(context ).execute(  AV11EmpCodigo,  "",  AV21CFETipo,  AV22CFENumero,  AV23CFESerie,  AV12LotCodigo,  0,  3,  AV24LogErrCodigo,  AV25LogErrDescricao,  AV112Pgmname,  AV26LogTipo) ;
         // Code and description are cleared so that the next log does not inherit them.
         // AV26LogTipo is not cleared, so each caller sets it again.
         AV24LogErrCodigo = 0;
         AV25LogErrDescricao = "";
      }

      /// <summary>
      /// Replaces the lot's token, receptor ID and response ID with the values from the item's
      /// InfoRespOri and sets the lot situation to 1. It then logs code 85 with the old and new
      /// tokens.
      /// </summary>
      protected void S131( )
      {
         /* 'ATUALIZATOKENS' Routine */
         returnInSub = false;
         /* Using cursor P002H5 */
         pr_default.execute(3, new Object[] {AV11EmpCodigo, AV12LotCodigo});
         // Only the first lot row for this company and lot is updated, because the loop breaks
         // after one write.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A133LotCodigo = P002H5_A133LotCodigo[0];
            A1EmpCodigo = P002H5_A1EmpCodigo[0];
            A137LotToken = P002H5_A137LotToken[0];
            A135LotIDReceptor = P002H5_A135LotIDReceptor[0];
            A134LotIDRespuesta = P002H5_A134LotIDRespuesta[0];
            A136LotSituacao = P002H5_A136LotSituacao[0];
            // Saves the previous token for the log text. If no lot row exists, AV63LotToken keeps
            // its earlier value, initially empty, and the log is still written.
            AV63LotToken = A137LotToken;
            A137LotToken = AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Inforespori.gxTpr_Idtokensobre;
            A135LotIDReceptor = AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Inforespori.gxTpr_Idreceptorsobre;
            A134LotIDRespuesta = AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Inforespori.gxTpr_Idrespsobre;
            A136LotSituacao = 1;
            /* Using cursor P002H6 */
            pr_default.execute(4, new Object[] {A137LotToken, A135LotIDReceptor, A134LotIDRespuesta, A136LotSituacao, A1EmpCodigo, A133LotCodigo});
            pr_default.close(4);
            pr_default.SmartCacheProvider.SetUpdated("TCFE002");
            if (true) break;
         }
         pr_default.close(3);
         AV26LogTipo = 3;
         AV24LogErrCodigo = 85;
         AV25LogErrDescricao = "Token antiguo: "+AV63LotToken+", token actual: "+AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Inforespori.gxTpr_Idtokensobre;
         /* Execute user subroutine: 'GRAVALOG' */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Runs only for a rejected export. It sets the attempt count to 1 and the emitter ID to 0,
      /// then runs statement 5 keyed by the current CFE and marks TCFE002CFEs as changed.
      /// </summary>
      protected void S141( )
      {
         /* 'VALIDAINTEGRACAO' Routine */
         returnInSub = false;
         if ( AV92isExportacionRechazada )
         {
            A1327CFEEnvIntentos = 1;
            A452CFEIDEmissor = 0;
            /* Using cursor P002H7 */
            pr_default.execute(5, new Object[] {AV11EmpCodigo, AV21CFETipo, AV23CFESerie, AV22CFENumero});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("TCFE002CFEs");
         }
      }

      /// <summary>
      /// Records one billable consumption for an accepted document. It gathers the company codes
      /// sharing the issuer RUC, takes a partner key from them, builds an MD5 hash of the document
      /// identity, and passes a consumption record to registraconsumo.
      /// </summary>
      protected void S151( )
      {
         /* 'SUMIRIMPRESSAO' Routine */
         returnInSub = false;
         /* Using cursor P002H8 */
         pr_default.execute(6, new Object[] {AV77CFEEmpRuc});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A156EmpRuc = P002H8_A156EmpRuc[0];
            A1EmpCodigo = P002H8_A1EmpCodigo[0];
            // AV103EmpCodigoCollection is filled here and then passed to dynParam, which uses it
            // to shape the query of cursor 7.
            AV103EmpCodigoCollection.Add(A1EmpCodigo, 0);
            pr_default.readNext(6);
         }
         pr_default.close(6);
         pr_default.dynParam(7, new Object[]{ new Object[]{
                                              A1EmpCodigo ,
                                              AV103EmpCodigoCollection ,
                                              A508EmpChaveParceiro } ,
                                              new int[]{
                                              4
                                              }
         });
         /* Using cursor P002H9 */
         pr_default.execute(7);
         while ( (pr_default.getStatus(7) != 101) )
         {
            // Only the first row's partner key is used. With no row, AV105EmpChaveParceiro keeps
            // its previous value, which starts empty.
            A508EmpChaveParceiro = P002H9_A508EmpChaveParceiro[0];
            A1EmpCodigo = P002H9_A1EmpCodigo[0];
            A169ProCodigo = P002H9_A169ProCodigo[0];
            AV105EmpChaveParceiro = A508EmpChaveParceiro;
            if (true) break;
         }
         pr_default.close(7);
         GXt_char3 = AV99BMSCoreItemProdutoIdExterno;
         new retornaitemprodutobmscore(context ).execute(  AV21CFETipo,  true, out  GXt_char3) ;
         AV99BMSCoreItemProdutoIdExterno = GXt_char3;
         // The hash key joins the trimmed product ID, company code, type, series and number. For
         // example, product "X", company 12, type 101, series "A" and number 345 give
         // "X12101A345".
         AV98keyHash = StringUtil.Trim( AV99BMSCoreItemProdutoIdExterno) + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.Trim( StringUtil.Str( (decimal)(AV21CFETipo), 3, 0)) + StringUtil.Trim( AV23CFESerie) + StringUtil.Trim( StringUtil.Str( (decimal)(AV22CFENumero), 7, 0));
         // The MD5 of that key becomes the consumption hash, so the same document always produces
         // the same hash.
         new pnuc046(context ).gxep_md5string(  StringUtil.Trim( AV98keyHash), out  AV96ConsumoHash) ;
         AV95SDTConsumo = new SdtSDTConsumo(context);
         AV95SDTConsumo.gxTpr_Hash = AV96ConsumoHash;
         GXt_char3 = "";
         // The product ID is fetched again for the record's own field; it matches the value used
         // in the key.
         new retornaitemprodutobmscore(context ).execute(  AV21CFETipo,  true, out  GXt_char3) ;
         AV95SDTConsumo.gxTpr_Itemprodutoidexterno = GXt_char3;
         // Each accepted document is billed as quantity 1 of unit "documento". The company code is
         // cast to short for the end-client field.
         AV95SDTConsumo.gxTpr_Unidademedidaidexterno = "documento";
         AV95SDTConsumo.gxTpr_Clientefinal = (short)(AV11EmpCodigo);
         AV95SDTConsumo.gxTpr_Quantidade = 1;
         AV95SDTConsumo.gxTpr_Cobrarrequisicao = true;
         AV95SDTConsumo.gxTpr_Tiporequisicao = 1;
         AV95SDTConsumo.gxTpr_Chaveparceiro = AV105EmpChaveParceiro;
         // The record is passed by reference together with the program name; the success flag
         // returns in AV100isGravou.
         new registraconsumo(context ).execute( ref  AV95SDTConsumo,  AV112Pgmname, out AV100isGravou) ;
      }

      /// <summary>
      /// Commits the default data store under this procedure's name and closes all cursors.
      /// Connections are closed only in standalone mode, and ExitApp follows.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcfe035",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Sets every string and date field to a defined empty value and builds the one-element fetch
      /// buffers and the data store provider.
      /// </summary>
      public override void initialize( )
      {
         AV81Empty_EmailEnvio = "";
         AV82Empty_ArquivoExportacao = "";
         AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem(context);
         AV23CFESerie = "";
         P002H3_A28CFENumero = new int[1] ;
         P002H3_A27CFESerie = new string[] {""} ;
         P002H3_A26CFEtipo = new short[1] ;
         P002H3_A1EmpCodigo = new long[1] ;
         P002H3_A453CFEStatusAcuse = new short[1] ;
         P002H3_A29CFEStatus = new short[1] ;
         P002H3_A480CFEProcessamento = new short[1] ;
         P002H3_A446CFEEmpRuc = new string[] {""} ;
         P002H3_A998CFEWebSincronizar = new bool[] {false} ;
         P002H3_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P002H3_n1065CFEFchHorCambiado = new bool[] {false} ;
         P002H3_A50CFERcpNroDocumento = new string[] {""} ;
         P002H3_n50CFERcpNroDocumento = new bool[] {false} ;
         P002H3_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
         P002H3_n31CFEDatHorAssinatura = new bool[] {false} ;
         P002H3_A447CFEEmpCodDGISucursal = new short[1] ;
         P002H3_A1443CFETpoAnulacao = new string[] {""} ;
         P002H3_n1443CFETpoAnulacao = new bool[] {false} ;
         A27CFESerie = "";
         A446CFEEmpRuc = "";
         A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
         A50CFERcpNroDocumento = "";
         A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
         A1443CFETpoAnulacao = "";
         AV77CFEEmpRuc = "";
         AV56SDT_Consulta_Retorno_DGI_ACKCFE_Det_MotivosRechazoCF = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem(context);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV72CollectionNotCodigo = new GxSimpleCollection<short>();
         AV74EmptyDate = (DateTime)(DateTime.MinValue);
         AV84OrigemComprovante = "";
         AV14SDT_Consulta_Retorno_DGI_MotivosRechazoCF = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem(context);
         AV69CFERechazoMotivo = "";
         AV70CFERechazoGlosa = "";
         AV71CFERechazoDetalle = "";
         AV30SDT_Consulta_Retorno_DGI_Obs = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem(context);
         AV112Pgmname = "";
         AV67SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV68SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV25LogErrDescricao = "";
         P002H5_A133LotCodigo = new long[1] ;
         P002H5_A1EmpCodigo = new long[1] ;
         P002H5_A137LotToken = new string[] {""} ;
         P002H5_A135LotIDReceptor = new long[1] ;
         P002H5_A134LotIDRespuesta = new long[1] ;
         P002H5_A136LotSituacao = new short[1] ;
         A137LotToken = "";
         AV63LotToken = "";
         P002H8_A156EmpRuc = new string[] {""} ;
         P002H8_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "";
         AV103EmpCodigoCollection = new GxSimpleCollection<long>();
         A508EmpChaveParceiro = "";
         P002H9_A508EmpChaveParceiro = new string[] {""} ;
         P002H9_A1EmpCodigo = new long[1] ;
         P002H9_A169ProCodigo = new long[1] ;
         AV105EmpChaveParceiro = "";
         AV99BMSCoreItemProdutoIdExterno = "";
         AV98keyHash = "";
         AV96ConsumoHash = "";
         AV95SDTConsumo = new SdtSDTConsumo(context);
         GXt_char3 = "";
         // The outer array's positions match the cursor indices 0 to 7. Each inner array lists the
         // buffers that a fetch fills. Statements 0, 2, 4 and 5 have none, which is why they are
         // closed straight after execute.
         pr_default = new DataStoreProvider(context, new pcfe035__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P002H3_A28CFENumero, P002H3_A27CFESerie, P002H3_A26CFEtipo, P002H3_A1EmpCodigo, P002H3_A453CFEStatusAcuse, P002H3_A29CFEStatus, P002H3_A480CFEProcessamento, P002H3_A446CFEEmpRuc, P002H3_A998CFEWebSincronizar, P002H3_A1065CFEFchHorCambiado,
               P002H3_n1065CFEFchHorCambiado, P002H3_A50CFERcpNroDocumento, P002H3_n50CFERcpNroDocumento, P002H3_A31CFEDatHorAssinatura, P002H3_n31CFEDatHorAssinatura, P002H3_A447CFEEmpCodDGISucursal, P002H3_A1443CFETpoAnulacao, P002H3_n1443CFETpoAnulacao
               }
               , new Object[] {
               }
               , new Object[] {
               P002H5_A133LotCodigo, P002H5_A1EmpCodigo, P002H5_A137LotToken, P002H5_A135LotIDReceptor, P002H5_A134LotIDRespuesta, P002H5_A136LotSituacao
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P002H8_A156EmpRuc, P002H8_A1EmpCodigo
               }
               , new Object[] {
               P002H9_A508EmpChaveParceiro, P002H9_A1EmpCodigo, P002H9_A169ProCodigo
               }
            }
         );
         // Program name passed to pcfe005, plog001 and registraconsumo to identify the source of
         // entries.
         AV112Pgmname = "PCFE035";
         AV112Pgmname = "PCFE035";
      }

      /// <summary>
      /// The status returned to the caller, updated per matched row and left at its last value.
      /// </summary>
      private short AV10StatusCFE ;
      private short AV83Empty_TipoExportacao ;
      private short AV21CFETipo ;
      /// <summary>
      /// Set to 1 when cursor 1 returns a row for the current item.
      /// </summary>
      private short AV108GXLvl41 ;
      private short A26CFEtipo ;
      private short A453CFEStatusAcuse ;
      private short A29CFEStatus ;
      private short A480CFEProcessamento ;
      private short A447CFEEmpCodDGISucursal ;
      private short AV34CFEStatusAcuse ;
      private short AV16CFEProcessamento ;
      private short AV73StatusCFEAnterior ;
      private short AV75Year ;
      private short AV76Month ;
      private short AV78CFEEmpCodDGISucursal ;
      private short AV24LogErrCodigo ;
      private short AV26LogTipo ;
      /// <summary>
      /// Lot situation written by S131; it is always 1 there.
      /// </summary>
      private short A136LotSituacao ;
      private int AV107GXV1 ;
      private int AV22CFENumero ;
      private int A28CFENumero ;
      private int AV109GXV2 ;
      private int AV110GXV3 ;
      private int AV111GXV4 ;
      private long AV11EmpCodigo ;
      private long AV12LotCodigo ;
      private long A1EmpCodigo ;
      private long A133LotCodigo ;
      private long A135LotIDReceptor ;
      private long A134LotIDRespuesta ;
      private long A1327CFEEnvIntentos ;
      private long A452CFEIDEmissor ;
      private long A169ProCodigo ;
      private string AV39EmpRuc ;
      private string A446CFEEmpRuc ;
      private string AV77CFEEmpRuc ;
      private string AV112Pgmname ;
      private string A156EmpRuc ;
      private string GXt_char3 ;
      private DateTime A1065CFEFchHorCambiado ;
      private DateTime A31CFEDatHorAssinatura ;
      private DateTime GXt_dtime2 ;
      private DateTime AV74EmptyDate ;
      private bool AV85isFactura ;
      private bool AV86isTicket ;
      private bool AV87isRemito ;
      private bool AV88isResguardo ;
      private bool AV89isExportacion ;
      private bool AV90isCuentaAjena ;
      private bool AV91isBoleta ;
      private bool A998CFEWebSincronizar ;
      private bool n1065CFEFchHorCambiado ;
      private bool n50CFERcpNroDocumento ;
      private bool n31CFEDatHorAssinatura ;
      private bool n1443CFETpoAnulacao ;
      private bool AV57isE02 ;
      private bool AV92isExportacionRechazada ;
      /// <summary>
      /// Each subroutine clears this flag at entry; the main loop checks it after every call and
      /// exits through cleanup when it is set.
      /// </summary>
      private bool returnInSub ;
      private bool GXt_boolean1 ;
      private bool AV100isGravou ;
      private string A137LotToken ;
      private string AV63LotToken ;
      private string AV58TelaOrigem ;
      private string AV81Empty_EmailEnvio ;
      private string AV82Empty_ArquivoExportacao ;
      private string AV23CFESerie ;
      private string A27CFESerie ;
      private string A50CFERcpNroDocumento ;
      private string A1443CFETpoAnulacao ;
      private string AV84OrigemComprovante ;
      private string AV69CFERechazoMotivo ;
      private string AV70CFERechazoGlosa ;
      private string AV71CFERechazoDetalle ;
      private string AV25LogErrDescricao ;
      private string A508EmpChaveParceiro ;
      private string AV105EmpChaveParceiro ;
      private string AV99BMSCoreItemProdutoIdExterno ;
      private string AV98keyHash ;
      private string AV96ConsumoHash ;
      private IGxDataStore dsDefault ;
      private SdtSDT_Consulta_Retorno_DGI AV8SDT_Consulta_Retorno_DGI ;
      /// <summary>
      /// Runs the numbered statements 0 to 7 and fills the P002H buffers on each fetch.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det ;
      /// <summary>
      /// Cursor 1 fetch buffers. Each fetch overwrites element 0, which the loop copies into the A
      /// fields; the n arrays are null indicators.
      /// </summary>
      private int[] P002H3_A28CFENumero ;
      private string[] P002H3_A27CFESerie ;
      private short[] P002H3_A26CFEtipo ;
      private long[] P002H3_A1EmpCodigo ;
      private short[] P002H3_A453CFEStatusAcuse ;
      private short[] P002H3_A29CFEStatus ;
      private short[] P002H3_A480CFEProcessamento ;
      private string[] P002H3_A446CFEEmpRuc ;
      private bool[] P002H3_A998CFEWebSincronizar ;
      private DateTime[] P002H3_A1065CFEFchHorCambiado ;
      private bool[] P002H3_n1065CFEFchHorCambiado ;
      private string[] P002H3_A50CFERcpNroDocumento ;
      private bool[] P002H3_n50CFERcpNroDocumento ;
      private DateTime[] P002H3_A31CFEDatHorAssinatura ;
      private bool[] P002H3_n31CFEDatHorAssinatura ;
      private short[] P002H3_A447CFEEmpCodDGISucursal ;
      private string[] P002H3_A1443CFETpoAnulacao ;
      private bool[] P002H3_n1443CFETpoAnulacao ;
      private SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem AV56SDT_Consulta_Retorno_DGI_ACKCFE_Det_MotivosRechazoCF ;
      private GxSimpleCollection<short> AV72CollectionNotCodigo ;
      private SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem AV14SDT_Consulta_Retorno_DGI_MotivosRechazoCF ;
      private SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem AV30SDT_Consulta_Retorno_DGI_Obs ;
      private SdtSDTCreaNotificacion AV67SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV68SDTCreaNotificacion_Notificacion ;
      private long[] P002H5_A133LotCodigo ;
      private long[] P002H5_A1EmpCodigo ;
      private string[] P002H5_A137LotToken ;
      private long[] P002H5_A135LotIDReceptor ;
      private long[] P002H5_A134LotIDRespuesta ;
      private short[] P002H5_A136LotSituacao ;
      private string[] P002H8_A156EmpRuc ;
      private long[] P002H8_A1EmpCodigo ;
      private GxSimpleCollection<long> AV103EmpCodigoCollection ;
      private string[] P002H9_A508EmpChaveParceiro ;
      private long[] P002H9_A1EmpCodigo ;
      private long[] P002H9_A169ProCodigo ;
      private SdtSDTConsumo AV95SDTConsumo ;
      /// <summary>
      /// Receives the out value when executeUdp calls execute.
      /// </summary>
      private short aP5_StatusCFE ;
   }

}
