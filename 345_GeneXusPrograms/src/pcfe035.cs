/*
 * Applies a tax-authority query result to the stored electronic invoices of one company and one
 * lot, and returns the status of the invoice handled last. It first marks the lot row in TCFE002
 * with situation 2. Then, for each acknowledgement detail in the input, it loads the matching
 * TCFE001 row under an update lock and maps the detail's state to new status, acknowledgement and
 * processing values. It logs the result, records each rejection reason and observation, and writes
 * the row back. The helper routines S111, S121 and S131 share the current invoice key, the log
 * fields and the E02 flag through instance fields, so they depend on what the main loop has set
 * just before. All database access goes through pr_default, using the cursors that
 * pcfe035__default defines by index.
 */
using System;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
namespace GeneXus.Programs {
   public class pcfe035 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and sets IsMain, so cleanup later
      /// closes that context's connections.
      /// </summary>
      public pcfe035( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested-call constructor: it shares the caller's context and leaves IsMain false, so
      /// cleanup commits but leaves the caller's connections open.
      /// </summary>
      public pcfe035( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: it copies the arguments into fields, builds the cursor buffers in
      /// initialize, runs the work, and then returns the status left by the last matched invoice;
      /// the status stays 0 if no invoice was found.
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
         initialize();
         executePrivate();
         aP5_StatusCFE=this.AV10StatusCFE;
      }

      /// <summary>
      /// Same flow as execute, but the status comes back as the return value instead of an out
      /// parameter.
      /// </summary>
      public short executeUdp( long aP0_EmpCodigo ,
                               string aP1_EmpRuc ,
                               long aP2_LotCodigo ,
                               string aP3_TelaOrigem ,
                               SdtSDT_Consulta_Retorno_DGI aP4_SDT_Consulta_Retorno_DGI )
      {
         this.AV11EmpCodigo = aP0_EmpCodigo;
         this.AV39EmpRuc = aP1_EmpRuc;
         this.AV12LotCodigo = aP2_LotCodigo;
         this.AV58TelaOrigem = aP3_TelaOrigem;
         this.AV8SDT_Consulta_Retorno_DGI = aP4_SDT_Consulta_Retorno_DGI;
         this.AV10StatusCFE = 0 ;
         initialize();
         executePrivate();
         aP5_StatusCFE=this.AV10StatusCFE;
         return AV10StatusCFE ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread, on a fresh instance whose context takes its initial
      /// configuration from this one; the call returns without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 long aP2_LotCodigo ,
                                 string aP3_TelaOrigem ,
                                 SdtSDT_Consulta_Retorno_DGI aP4_SDT_Consulta_Retorno_DGI ,
                                 out short aP5_StatusCFE )
      {
         pcfe035 objpcfe035;
         objpcfe035 = new pcfe035();
         objpcfe035.AV11EmpCodigo = aP0_EmpCodigo;
         objpcfe035.AV39EmpRuc = aP1_EmpRuc;
         objpcfe035.AV12LotCodigo = aP2_LotCodigo;
         objpcfe035.AV58TelaOrigem = aP3_TelaOrigem;
         objpcfe035.AV8SDT_Consulta_Retorno_DGI = aP4_SDT_Consulta_Retorno_DGI;
         objpcfe035.AV10StatusCFE = 0 ;
         objpcfe035.context.SetSubmitInitialConfig(context);
         objpcfe035.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe035);
         aP5_StatusCFE=this.AV10StatusCFE;
      }

      /// <summary>
      /// Thread-pool callback: stateInfo is the instance queued by executeSubmit, and any exception
      /// is written to the event log under "Design" before it propagates.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe035)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Main loop: it first marks the lot, then handles each acknowledgement detail in order, and
      /// finally commits through cleanup.
      /// </summary>
      void executePrivate( )
      {
         AV81Empty_EmailEnvio = "";
         AV82Empty_ArquivoExportacao = "";
         AV83Empty_TipoExportacao = 0;
         // Cursor 0 sets LotSituacao to 2 on the lot row; SetUpdated then flags TCFE002 as changed
         // in the smart cache.
         pr_default.execute(0, new Object[] {AV11EmpCodigo, AV12LotCodigo});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("TCFE002");
         AV88GXV1 = 1;
         while ( AV88GXV1 <= AV8SDT_Consulta_Retorno_DGI.gxTpr_Ackcfe_det.Count )
         {
            AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det = ((SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem)AV8SDT_Consulta_Retorno_DGI.gxTpr_Ackcfe_det.Item(AV88GXV1));
            AV21CFETipo = AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Tipocfe;
            AV23CFESerie = AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Serie;
            AV22CFENumero = AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Nrocfe;
            // Found flag for this detail: the row loop sets it to 1, and if it is still 0
            // afterwards an error with code 86 is logged.
            AV89GXLvl39 = 0;
            // Cursor 1 selects by the full key (company, type, series, number) with UPDLOCK, so at
            // most one row is expected and it stays locked until the commit.
            pr_default.execute(1, new Object[] {AV11EmpCodigo, AV21CFETipo, AV23CFESerie, AV22CFENumero});
            while ( pr_default.getStatus(1) != 101 )
            {
               A28CFENumero = P002H3_A28CFENumero[0];
               A27CFESerie = P002H3_A27CFESerie[0];
               A26CFEtipo = P002H3_A26CFEtipo[0];
               A1EmpCodigo = P002H3_A1EmpCodigo[0];
               A453CFEStatusAcuse = P002H3_A453CFEStatusAcuse[0];
               A29CFEStatus = P002H3_A29CFEStatus[0];
               A480CFEProcessamento = P002H3_A480CFEProcessamento[0];
               A998CFEWebSincronizar = P002H3_A998CFEWebSincronizar[0];
               A1065CFEFchHorCambiado = P002H3_A1065CFEFchHorCambiado[0];
               n1065CFEFchHorCambiado = P002H3_n1065CFEFchHorCambiado[0];
               A31CFEDatHorAssinatura = P002H3_A31CFEDatHorAssinatura[0];
               n31CFEDatHorAssinatura = P002H3_n31CFEDatHorAssinatura[0];
               A446CFEEmpRuc = P002H3_A446CFEEmpRuc[0];
               A447CFEEmpCodDGISucursal = P002H3_A447CFEEmpCodDGISucursal[0];
               A1443CFETpoAnulacao = P002H3_A1443CFETpoAnulacao[0];
               n1443CFETpoAnulacao = P002H3_n1443CFETpoAnulacao[0];
               AV89GXLvl39 = 1;
               AV34CFEStatusAcuse = A453CFEStatusAcuse;
               AV10StatusCFE = A29CFEStatus;
               AV16CFEProcessamento = A480CFEProcessamento;
               AV57isE02 = false;
               // The status read from the database is kept so the transition from status 3 can be
               // detected further down.
               AV73StatusCFEAnterior = AV10StatusCFE;
               // State "AE" gives status 5, "CE" gives status 3, and "BE" gives status 6 or 4;
               // each of these also sets processing to 2. Any other state keeps the stored status,
               // acknowledgement and processing values, but the row is still rewritten and logged.
               if ( StringUtil.StrCmp(AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Estado, "AE") == 0 )
               {
                  AV10StatusCFE = 5;
                  AV16CFEProcessamento = 2;
               }
               else if ( StringUtil.StrCmp(AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Estado, "BE") == 0 )
               {
                  // Scans every rejection reason for the code "E02". The flag then also controls
                  // whether S111 creates notifications for this invoice.
                  AV90GXV2 = 1;
                  while ( AV90GXV2 <= AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Motivosrechazocf.Count )
                  {
                     AV56SDT_Consulta_Retorno_DGI_ACKCFE_Det_MotivosRechazoCF = ((SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem)AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Motivosrechazocf.Item(AV90GXV2));
                     if ( StringUtil.StrCmp(AV56SDT_Consulta_Retorno_DGI_ACKCFE_Det_MotivosRechazoCF.gxTpr_Motivo, "E02") == 0 )
                     {
                        AV57isE02 = true;
                     }
                     AV90GXV2 = (int)(AV90GXV2+1);
                  }
                  // Without E02 the status becomes 6 and the acknowledgement becomes 5. With E02
                  // the status becomes 4, and the lot's token data is refreshed in S131 only when
                  // the original response carries a non-blank envelope token.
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
                        S131 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           this.cleanup();
                           return;
                        }
                     }
                  }
                  AV16CFEProcessamento = 2;
               }
               else if ( StringUtil.StrCmp(AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Estado, "CE") == 0 )
               {
                  AV10StatusCFE = 3;
                  AV16CFEProcessamento = 2;
               }
               A453CFEStatusAcuse = AV34CFEStatusAcuse;
               A29CFEStatus = AV10StatusCFE;
               // pnuc117 produces the new web-sync flag through the out parameter; the temporary
               // is seeded with the current column value first.
               GXt_boolean1 = A998CFEWebSincronizar;
               new pnuc117(context ).execute(  AV11EmpCodigo,  AV21CFETipo,  AV23CFESerie,  AV22CFENumero, out  GXt_boolean1) ;
               A998CFEWebSincronizar = GXt_boolean1;
               // pnuc140 supplies the new change timestamp. Clearing the null flag makes cursor 2
               // write that value instead of NULL.
               GXt_dtime2 = A1065CFEFchHorCambiado;
               new pnuc140(context ).execute( out  GXt_dtime2) ;
               A1065CFEFchHorCambiado = GXt_dtime2;
               n1065CFEFchHorCambiado = false;
               A480CFEProcessamento = AV16CFEProcessamento;
               // Only a move away from status 3 to status 4, 5 or 6 triggers pcfe120, which
               // receives an emptied code collection and DateTime.MinValue as the date.
               if ( AV73StatusCFEAnterior == 3 )
               {
                  if ( ( AV10StatusCFE == 4 ) || ( AV10StatusCFE == 5 ) || ( AV10StatusCFE == 6 ) )
                  {
                     AV72CollectionNotCodigo.Clear();
                     AV74EmptyDate = DateTime.MinValue;
                     new pcfe120(context ).execute(  "",  AV11EmpCodigo,  AV21CFETipo,  AV23CFESerie,  AV22CFENumero,  2,  0,  AV72CollectionNotCodigo,  AV74EmptyDate) ;
                  }
               }
               // Status 6 path: pnuc076 runs with mode 4, and pnuc402 runs for the signature's
               // year and month together with origin "E". Year and month are converted to text of
               // width 10 and parsed back into a short; a month of 7, for example, becomes padded
               // "7" and then 7 again.
               if ( AV10StatusCFE == 6 )
               {
                  new pnuc076(context ).execute(  AV11EmpCodigo,  "",  "",  AV22CFENumero,  AV23CFESerie,  AV21CFETipo,  4,  "",  0,  0,  0,  AV81Empty_EmailEnvio,  AV82Empty_ArquivoExportacao,  AV83Empty_TipoExportacao) ;
                  AV75Year = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Year( A31CFEDatHorAssinatura)), 10, 0), "."));
                  AV76Month = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Month( A31CFEDatHorAssinatura)), 10, 0), "."));
                  AV77CFEEmpRuc = A446CFEEmpRuc;
                  AV78CFEEmpCodDGISucursal = A447CFEEmpCodDGISucursal;
                  AV84OrigemComprovante = "E";
                  // This equals the requested type, because cursor 1 filtered on it.
                  AV21CFETipo = A26CFEtipo;
                  // The cancellation type "D" is stored, and clearing the null flag makes cursor 2
                  // write it instead of NULL.
                  A1443CFETpoAnulacao = "D";
                  n1443CFETpoAnulacao = false;
                  new pnuc402(context ).execute(  AV75Year,  AV76Month,  AV77CFEEmpRuc,  AV78CFEEmpCodDGISucursal,  AV84OrigemComprovante,  AV21CFETipo,  2) ;
               }
               // Every matched invoice gets a log entry with code 15 and type 3. S121 then clears
               // the code and description for the next entry.
               AV24LogErrCodigo = 15;
               AV26LogTipo = 3;
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  this.cleanup();
                  return;
               }
               // Each rejection reason is logged through S111 using the shared reason, gloss and
               // detail fields. The observations loop below reuses those same fields.
               AV91GXV3 = 1;
               while ( AV91GXV3 <= AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Motivosrechazocf.Count )
               {
                  AV14SDT_Consulta_Retorno_DGI_MotivosRechazoCF = ((SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem)AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Motivosrechazocf.Item(AV91GXV3));
                  AV69CFERechazoMotivo = AV14SDT_Consulta_Retorno_DGI_MotivosRechazoCF.gxTpr_Motivo;
                  AV70CFERechazoGlosa = AV14SDT_Consulta_Retorno_DGI_MotivosRechazoCF.gxTpr_Glosa;
                  AV71CFERechazoDetalle = AV14SDT_Consulta_Retorno_DGI_MotivosRechazoCF.gxTpr_Detalle;
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     this.cleanup();
                     return;
                  }
                  AV91GXV3 = (int)(AV91GXV3+1);
               }
               AV92GXV4 = 1;
               while ( AV92GXV4 <= AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Obscfc.Count )
               {
                  AV30SDT_Consulta_Retorno_DGI_Obs = ((SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem)AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Obscfc.Item(AV92GXV4));
                  AV69CFERechazoMotivo = AV30SDT_Consulta_Retorno_DGI_Obs.gxTpr_Motivo;
                  AV70CFERechazoGlosa = AV30SDT_Consulta_Retorno_DGI_Obs.gxTpr_Glosa;
                  AV71CFERechazoDetalle = AV30SDT_Consulta_Retorno_DGI_Obs.gxTpr_Detalle;
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     this.cleanup();
                     return;
                  }
                  AV92GXV4 = (int)(AV92GXV4+1);
               }
               // Cursor 2 writes the updated columns back. The argument order must match
               // setParameters case 2, where each null flag comes just before its value.
               pr_default.execute(2, new Object[] {A453CFEStatusAcuse, A29CFEStatus, A480CFEProcessamento, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, n1443CFETpoAnulacao, A1443CFETpoAnulacao, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
               // Only the first row is processed. The key lookup yields at most one row anyway.
               break;
            }
            // Cursor 1 is closed on each pass, whether or not a row matched, before the next
            // detail reopens it.
            pr_default.close(1);
            if ( AV89GXLvl39 == 0 )
            {
               AV26LogTipo = 1;
               AV24LogErrCodigo = 86;
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            AV88GXV1 = (int)(AV88GXV1+1);
         }
         this.cleanup();
      }

      /// <summary>
      /// Logs one rejection reason or observation for the current invoice. When E02 was not found,
      /// it also sends a single notification with action 2 and code 20, whose description is the
      /// gloss. The list is cleared first, so each call sends exactly one item.
      /// </summary>
      protected void S111( )
      {
         new pcfe005(context ).execute(  AV11EmpCodigo,  AV21CFETipo,  AV23CFESerie,  AV22CFENumero,  AV69CFERechazoMotivo,  AV70CFERechazoGlosa,  AV71CFERechazoDetalle,  AV93Pgmname,  3,  2,  0,  "",  1) ;
         if ( ! AV57isE02 )
         {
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
      /// Writes the pending log code and description to both pcfe005 and plog001. pnuc020 turns the
      /// code into text; a description that is already set is appended after " - ". For example,
      /// after S131 the result is the code text, then " - ", then the token message. The code and
      /// description are reset at the end, so each entry starts empty.
      /// </summary>
      protected void S121( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25LogErrDescricao)) )
         {
            GXt_char3 = AV25LogErrDescricao;
            new pnuc020(context ).execute(  AV24LogErrCodigo, out  GXt_char3) ;
            AV25LogErrDescricao = GXt_char3 + " - " + AV25LogErrDescricao;
         }
         else
         {
            GXt_char3 = AV25LogErrDescricao;
            new pnuc020(context ).execute(  AV24LogErrCodigo, out  GXt_char3) ;
            AV25LogErrDescricao = GXt_char3;
         }
         new pcfe005(context ).execute(  AV11EmpCodigo,  AV21CFETipo,  AV23CFESerie,  AV22CFENumero,  "",  "",  "",  AV93Pgmname,  3,  2,  AV24LogErrCodigo,  AV25LogErrDescricao,  AV26LogTipo) ;
         new plog001(context ).execute(  AV11EmpCodigo,  "",  AV21CFETipo,  AV22CFENumero,  AV23CFESerie,  AV12LotCodigo,  0,  3,  AV24LogErrCodigo,  AV25LogErrDescricao,  AV93Pgmname,  AV26LogTipo) ;
         AV24LogErrCodigo = 0;
         AV25LogErrDescricao = "";
      }

      /// <summary>
      /// Under an update lock, copies the envelope token, receiver id and response id from the
      /// original response into the lot row and sets its situation to 1. It then logs code 85 with
      /// the old and the new token. If no lot row is found, nothing is updated, the old token keeps
      /// its earlier value, and the log entry is still written.
      /// </summary>
      protected void S131( )
      {
         pr_default.execute(3, new Object[] {AV11EmpCodigo, AV12LotCodigo});
         while ( pr_default.getStatus(3) != 101 )
         {
            A133LotCodigo = P002H5_A133LotCodigo[0];
            A1EmpCodigo = P002H5_A1EmpCodigo[0];
            A137LotToken = P002H5_A137LotToken[0];
            A135LotIDReceptor = P002H5_A135LotIDReceptor[0];
            A134LotIDRespuesta = P002H5_A134LotIDRespuesta[0];
            A136LotSituacao = P002H5_A136LotSituacao[0];
            AV63LotToken = A137LotToken;
            A137LotToken = AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Inforespori.gxTpr_Idtokensobre;
            A135LotIDReceptor = AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Inforespori.gxTpr_Idreceptorsobre;
            A134LotIDRespuesta = AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Inforespori.gxTpr_Idrespsobre;
            A136LotSituacao = 1;
            // The argument order matches setParameters case 4: the four new values first, then the
            // key.
            pr_default.execute(4, new Object[] {A137LotToken, A135LotIDReceptor, A134LotIDRespuesta, A136LotSituacao, A1EmpCodigo, A133LotCodigo});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE002");
            break;
         }
         pr_default.close(3);
         AV26LogTipo = 3;
         AV24LogErrCodigo = 85;
         AV25LogErrDescricao = "Token antiguo: " + AV63LotToken + ", token actual: " + AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det.gxTpr_Inforespori.gxTpr_Idtokensobre;
         S121 ();
      }

      /// <summary>
      /// Commits everything done through pr_default, whether the loop finished or returned early.
      /// Connections are closed only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcfe035",pr_default);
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
      /// Allocates the one-element arrays that the cursors fill, and registers them with pr_default
      /// in cursor-index order. Cursors 1 and 3 get buffers in the column order getResults writes;
      /// the update cursors 0, 2 and 4 get none.
      /// </summary>
      public override void initialize( )
      {
         AV81Empty_EmailEnvio = "";
         AV82Empty_ArquivoExportacao = "";
         AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem(context);
         AV23CFESerie = "";
         scmdbuf = "";
         P002H3_A28CFENumero = new int[1] ;
         P002H3_A27CFESerie = new string[] {""} ;
         P002H3_A26CFEtipo = new short[1] ;
         P002H3_A1EmpCodigo = new long[1] ;
         P002H3_A453CFEStatusAcuse = new short[1] ;
         P002H3_A29CFEStatus = new short[1] ;
         P002H3_A480CFEProcessamento = new short[1] ;
         P002H3_A998CFEWebSincronizar = new bool[] {false} ;
         P002H3_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P002H3_n1065CFEFchHorCambiado = new bool[] {false} ;
         P002H3_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
         P002H3_n31CFEDatHorAssinatura = new bool[] {false} ;
         P002H3_A446CFEEmpRuc = new string[] {""} ;
         P002H3_A447CFEEmpCodDGISucursal = new short[1] ;
         P002H3_A1443CFETpoAnulacao = new string[] {""} ;
         P002H3_n1443CFETpoAnulacao = new bool[] {false} ;
         A27CFESerie = "";
         A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
         A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
         A446CFEEmpRuc = "";
         A1443CFETpoAnulacao = "";
         AV56SDT_Consulta_Retorno_DGI_ACKCFE_Det_MotivosRechazoCF = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem(context);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV72CollectionNotCodigo = new GxSimpleCollection<short>();
         AV74EmptyDate = (DateTime)(DateTime.MinValue);
         AV77CFEEmpRuc = "";
         AV84OrigemComprovante = "";
         AV14SDT_Consulta_Retorno_DGI_MotivosRechazoCF = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem(context);
         AV69CFERechazoMotivo = "";
         AV70CFERechazoGlosa = "";
         AV71CFERechazoDetalle = "";
         AV30SDT_Consulta_Retorno_DGI_Obs = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem(context);
         AV93Pgmname = "";
         AV67SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV68SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV25LogErrDescricao = "";
         GXt_char3 = "";
         P002H5_A133LotCodigo = new long[1] ;
         P002H5_A1EmpCodigo = new long[1] ;
         P002H5_A137LotToken = new string[] {""} ;
         P002H5_A135LotIDReceptor = new long[1] ;
         P002H5_A134LotIDRespuesta = new long[1] ;
         P002H5_A136LotSituacao = new short[1] ;
         A137LotToken = "";
         AV63LotToken = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe035__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P002H3_A28CFENumero, P002H3_A27CFESerie, P002H3_A26CFEtipo, P002H3_A1EmpCodigo, P002H3_A453CFEStatusAcuse, P002H3_A29CFEStatus, P002H3_A480CFEProcessamento, P002H3_A998CFEWebSincronizar, P002H3_A1065CFEFchHorCambiado, P002H3_n1065CFEFchHorCambiado,
               P002H3_A31CFEDatHorAssinatura, P002H3_n31CFEDatHorAssinatura, P002H3_A446CFEEmpRuc, P002H3_A447CFEEmpCodDGISucursal, P002H3_A1443CFETpoAnulacao, P002H3_n1443CFETpoAnulacao
               }
               , new Object[] {
               }
               , new Object[] {
               P002H5_A133LotCodigo, P002H5_A1EmpCodigo, P002H5_A137LotToken, P002H5_A135LotIDReceptor, P002H5_A134LotIDRespuesta, P002H5_A136LotSituacao
               }
               , new Object[] {
               }
            }
         );
         // The program name is passed to every log call as the source.
         AV93Pgmname = "PCFE035";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Working copy of the invoice status; it is also the value returned to the caller.
      /// </summary>
      private short AV10StatusCFE ;
      private short AV83Empty_TipoExportacao ;
      private short AV21CFETipo ;
      private short AV89GXLvl39 ;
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
      private short A136LotSituacao ;
      private int AV88GXV1 ;
      private int AV22CFENumero ;
      private int A28CFENumero ;
      private int AV90GXV2 ;
      private int AV91GXV3 ;
      private int AV92GXV4 ;
      private long AV11EmpCodigo ;
      private long AV12LotCodigo ;
      private long A1EmpCodigo ;
      private long A133LotCodigo ;
      private long A135LotIDReceptor ;
      private long A134LotIDRespuesta ;
      private string AV39EmpRuc ;
      private string scmdbuf ;
      private string A446CFEEmpRuc ;
      private string AV77CFEEmpRuc ;
      private string AV93Pgmname ;
      private string GXt_char3 ;
      private DateTime A1065CFEFchHorCambiado ;
      private DateTime A31CFEDatHorAssinatura ;
      private DateTime GXt_dtime2 ;
      private DateTime AV74EmptyDate ;
      private bool A998CFEWebSincronizar ;
      private bool n1065CFEFchHorCambiado ;
      private bool n31CFEDatHorAssinatura ;
      private bool n1443CFETpoAnulacao ;
      /// <summary>
      /// Set only in the "BE" branch when a reason is "E02", and reset for each row. S111 reads it
      /// to suppress notifications.
      /// </summary>
      private bool AV57isE02 ;
      private bool returnInSub ;
      private bool GXt_boolean1 ;
      private string A137LotToken ;
      private string AV63LotToken ;
      private string AV58TelaOrigem ;
      private string AV81Empty_EmailEnvio ;
      private string AV82Empty_ArquivoExportacao ;
      private string AV23CFESerie ;
      private string A27CFESerie ;
      private string A1443CFETpoAnulacao ;
      private string AV84OrigemComprovante ;
      private string AV69CFERechazoMotivo ;
      private string AV70CFERechazoGlosa ;
      private string AV71CFERechazoDetalle ;
      private string AV25LogErrDescricao ;
      private GxSimpleCollection<short> AV72CollectionNotCodigo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P002H3_A28CFENumero ;
      private string[] P002H3_A27CFESerie ;
      private short[] P002H3_A26CFEtipo ;
      private long[] P002H3_A1EmpCodigo ;
      private short[] P002H3_A453CFEStatusAcuse ;
      private short[] P002H3_A29CFEStatus ;
      private short[] P002H3_A480CFEProcessamento ;
      private bool[] P002H3_A998CFEWebSincronizar ;
      private DateTime[] P002H3_A1065CFEFchHorCambiado ;
      private bool[] P002H3_n1065CFEFchHorCambiado ;
      private DateTime[] P002H3_A31CFEDatHorAssinatura ;
      private bool[] P002H3_n31CFEDatHorAssinatura ;
      private string[] P002H3_A446CFEEmpRuc ;
      private short[] P002H3_A447CFEEmpCodDGISucursal ;
      private string[] P002H3_A1443CFETpoAnulacao ;
      private bool[] P002H3_n1443CFETpoAnulacao ;
      private long[] P002H5_A133LotCodigo ;
      private long[] P002H5_A1EmpCodigo ;
      private string[] P002H5_A137LotToken ;
      private long[] P002H5_A135LotIDReceptor ;
      private long[] P002H5_A134LotIDRespuesta ;
      private short[] P002H5_A136LotSituacao ;
      private short aP5_StatusCFE ;
      private SdtSDT_Consulta_Retorno_DGI AV8SDT_Consulta_Retorno_DGI ;
      private SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem AV9SDT_Consulta_Retorno_DGI_ACKCFE_Det ;
      private SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem AV56SDT_Consulta_Retorno_DGI_ACKCFE_Det_MotivosRechazoCF ;
      private SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem AV14SDT_Consulta_Retorno_DGI_MotivosRechazoCF ;
      private SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem AV30SDT_Consulta_Retorno_DGI_Obs ;
      private SdtSDTCreaNotificacion AV67SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV68SDTCreaNotificacion_Notificacion ;
   }

}
