/*
 * Walks the CFE items in the SDTEnvioCFE envelope. For each item it first runs pcfe059 and then
 * looks up any stored document with the same RUC, type, series and number. The stored status and
 * the envelope's offline flag decide the next step: log error 902 through S131, pass error 902 to
 * the notification routine S111, or consume one number from the matching CAE range in S121. Once
 * every item is handled, pcfe003 runs on the whole envelope and cleanup commits the default data
 * store. All methods share state through instance fields, so the callers set the arguments, then
 * call initialize, then executePrivate.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    /// <summary>
    /// Each instance holds the working state of one call in its fields. executeSubmit therefore
    /// builds a separate instance for background work instead of reusing this one.
    /// </summary>
    public class pcfe097 : GeneXus.Procedure.GXProcedure
    {
        /// <summary>
        /// Standalone entry. It creates and loads its own context and sets IsMain, so cleanup also
        /// closes the database connections.
        /// </summary>
        public pcfe097()
        {
            context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank");
        }

        /// <summary>
        /// Nested entry. It shares the caller's context and leaves IsMain false, so cleanup commits
        /// but leaves the connections open for the caller.
        /// </summary>
        public pcfe097( GeneXus.Application.IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Has no body; there is nothing to release here.
        /// </summary>
        public void release()
        {
        }

        /// <summary>
        /// Stores the arguments in fields, resets the working state, runs the procedure and then
        /// hands both envelope references back. Changes that pcfe059 or pcfe003 make to these
        /// objects are visible to the caller.
        /// </summary>
        public void execute( long aP0_EmpCodigo ,
                             string aP1_EmpRuc ,
                             ref SdtSDTEnvioCFE aP2_SDTEnvioCFE ,
                             ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
        {
            this.AV121EmpCodigo = aP0_EmpCodigo;
            this.AV122EmpRuc = aP1_EmpRuc;
            this.AV143SDTEnvioCFE = aP2_SDTEnvioCFE;
            this.AV155SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
            // initialize does not touch the four argument fields, so it can safely run after they
            // are stored. It must run before executePrivate, because it builds pr_default.
            initialize();
            executePrivate();
            aP2_SDTEnvioCFE=this.AV143SDTEnvioCFE;
            aP3_SDTEnvioCFERetorno=this.AV155SDTEnvioCFERetorno;
        }

        /// <summary>
        /// Same flow as execute, except the return structure after executePrivate is given back as
        /// the method's result.
        /// </summary>
        public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
                                                 string aP1_EmpRuc ,
                                                 ref SdtSDTEnvioCFE aP2_SDTEnvioCFE )
        {
            this.AV121EmpCodigo = aP0_EmpCodigo;
            this.AV122EmpRuc = aP1_EmpRuc;
            this.AV143SDTEnvioCFE = aP2_SDTEnvioCFE;
            this.AV155SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
            initialize();
            executePrivate();
            aP2_SDTEnvioCFE=this.AV143SDTEnvioCFE;
            aP3_SDTEnvioCFERetorno=this.AV155SDTEnvioCFERetorno;
            return AV155SDTEnvioCFERetorno ;
         }

         /// <summary>
         /// Prepares a fresh instance with its own context and copies this context's submit
         /// settings into it. It then queues that instance's executePrivate on the thread pool with
         /// the current culture carried over. The method returns without waiting for the work to
         /// finish.
         /// </summary>
         public void executeSubmit( long aP0_EmpCodigo ,
                                    string aP1_EmpRuc ,
                                    ref SdtSDTEnvioCFE aP2_SDTEnvioCFE ,
                                    ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
         {
            pcfe097 objpcfe097;
            objpcfe097 = new pcfe097();
            objpcfe097.AV121EmpCodigo = aP0_EmpCodigo;
            objpcfe097.AV122EmpRuc = aP1_EmpRuc;
            objpcfe097.AV143SDTEnvioCFE = aP2_SDTEnvioCFE;
            objpcfe097.AV155SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
            objpcfe097.context.SetSubmitInitialConfig(context);
            objpcfe097.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe097);
            aP2_SDTEnvioCFE=this.AV143SDTEnvioCFE;
            aP3_SDTEnvioCFERetorno=this.AV155SDTEnvioCFERetorno;
         }

         /// <summary>
         /// Thread-pool callback for executeSubmit. stateInfo is the queued pcfe097 instance, not
         /// this one.
         /// </summary>
         private void executePrivateCatch( object stateInfo )
         {
            try
            {
                ((pcfe097)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                // Writes the exception to the event log under "Design" and then rethrows, so the
                // failure is not swallowed after logging.
                GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
                throw;
            }
         }

         private void executePrivate( )
         {
            // Origin value later passed to plog001. It is set only once here, so after an item
            // changes it to 40 or 9, every later item in the same batch keeps that value.
            AV136Origem = 22;
            // One-based index into the Cfe collection; the loop rereads Count on each pass. An
            // empty collection skips straight to pcfe003.
            AV169GXV1 = 1;
            while ( AV169GXV1 <= AV143SDTEnvioCFE.gxTpr_Cfe.Count )
            {
               AV144SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV143SDTEnvioCFE.gxTpr_Cfe.Item(AV169GXV1));
               // Runs for every item before the status lookup and may update the shared return
               // structure.
               new pcfe059(context ).execute(  AV144SDTEnvioCFE_CFE, ref  AV155SDTEnvioCFERetorno) ;
               // Resets the error code and text for each item so one item's error does not carry
               // over to the next.
               AV126ErrorCode = 0;
               AV125ErrorDsc = "";
               AV160CFEEmpCodigo = AV143SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
               AV99CFEtipo = AV144SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
               AV92CFESerie = AV144SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
               AV73CFENumero = AV144SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
               // The CAE update defaults to on. If cursor 0 finds no stored row, the loop body
               // never runs and the item still consumes a CAE number.
               AV164isAtualizaCAE = true;
               /* Using cursor P00FR2 */
               pr_default.execute(0, new Object[] {AV122EmpRuc, AV99CFEtipo, AV92CFESerie, AV73CFENumero});
               // Cursor 0 is read as a "for first": at most one row is handled, because the body
               // always ends with break. A status of 101 means the cursor has no row.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A28CFENumero = P00FR2_A28CFENumero[0];
                  A27CFESerie = P00FR2_A27CFESerie[0];
                  A26CFEtipo = P00FR2_A26CFEtipo[0];
                  A446CFEEmpRuc = P00FR2_A446CFEEmpRuc[0];
                  A29CFEStatus = P00FR2_A29CFEStatus[0];
                  A1EmpCodigo = P00FR2_A1EmpCodigo[0];
                  // Copies the stored status into the item only when the item arrives with status
                  // 0. A non-zero status sent by the caller is kept.
                  if ( 0 == AV144SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus )
                  {
                     AV144SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = A29CFEStatus;
                  }
                  AV93CFEStatus = A29CFEStatus;
                  if ( AV143SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline )
                  {
                     // Offline batch: a stored row of the same company with status 3 just skips
                     // the CAE update and raises no error.
                     if ( (A1EmpCodigo==AV160CFEEmpCodigo) && ( A29CFEStatus == 3 ) )
                     {
                        AV164isAtualizaCAE = false;
                     }
                     else
                     {
                        // Any other stored row in an offline batch marks the item as not to be
                        // saved and skips the CAE update. It sets origin 40 and error 902, takes
                        // the error text from pcfe025 and writes a log entry through S131.
                        AV144SDTEnvioCFE_CFE.gxTpr_Cfegravarbanco = false;
                        AV164isAtualizaCAE = false;
                        AV136Origem = 40;
                        AV126ErrorCode = 902;
                        GXt_char1 = AV125ErrorDsc;
                        new pcfe025(context ).execute(  AV126ErrorCode,  0L, out  GXt_char1) ;
                        AV125ErrorDsc = GXt_char1;
                        S131 ();
                        if ( returnInSub )
                        {
                           // Cursor 0 is still open when the routine leaves here early, so it is
                           // closed before cleanup commits.
                           pr_default.close(0);
                           this.cleanup();
                           if (true) return;
                        }
                     }
                  }
                  else
                  {
                     // Online batch: a stored status of 5 or 6 sets origin 9 and error 902 with
                     // the text from pcfe025. It calls S111 and skips the CAE update.
                     if ( ( A29CFEStatus == 6 ) || ( A29CFEStatus == 5 ) )
                     {
                        AV136Origem = 9;
                        AV126ErrorCode = 902;
                        GXt_char1 = AV125ErrorDsc;
                        new pcfe025(context ).execute(  AV126ErrorCode,  0L, out  GXt_char1) ;
                        AV125ErrorDsc = GXt_char1;
                        S111 ();
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           this.cleanup();
                           if (true) return;
                        }
                        AV164isAtualizaCAE = false;
                     }
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Closes cursor 0 on every path, whether or not a row was found.
               pr_default.close(0);
               if ( AV164isAtualizaCAE )
               {
                  // Consumes one CAE number for the document when no branch above turned the
                  // update off.
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
               AV169GXV1 = (int)(AV169GXV1+1);
            }
            // Runs once after the item loop, with the whole envelope and the accumulated return
            // structure.
            new pcfe003(context ).execute( ref  AV143SDTEnvioCFE, ref  AV155SDTEnvioCFERetorno) ;
            // Commits the CAE updates made during the loop and releases the procedure.
            this.cleanup();
         }

         /// <summary>
         /// Builds one notification for the current document and sends it through pnuc025, unless
         /// the error code is 607 or 902.
         /// </summary>
         protected void S111( )
         {
            /* 'NOTIFICAR' Routine */
            if ( ( AV126ErrorCode != 607 ) && ( AV126ErrorCode != 902 ) )
            {
               AV159NotCodigo = 21;
               GXt_char1 = AV125ErrorDsc;
               // pnuc023 returns the message template for notification code 21.
               new pnuc023(context ).execute(  AV159NotCodigo, out  GXt_char1) ;
               // Fills the template with the document type's description, the series, the number
               // and the previous error text. The number is formatted 7 wide and left-trimmed, so
               // 42 becomes "42".
               AV125ErrorDsc = StringUtil.Format( GXt_char1, gxdomaintpcomprovante.getDescription(context,(short)AV99CFEtipo), AV92CFESerie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV73CFENumero), 7, 0)), AV125ErrorDsc, "", "", "", "", "");
               // Clears the list first so that exactly one notification is sent per call.
               AV157SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
               AV158SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
               AV158SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
               AV158SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV159NotCodigo;
               AV158SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV125ErrorDsc;
               AV158SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV160CFEEmpCodigo;
               AV158SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV99CFEtipo;
               AV158SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV92CFESerie;
               AV158SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV73CFENumero;
               AV157SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV158SDTCreaNotificacion_Notificacion, 0);
               new pnuc025(context ).execute(  AV157SDTCreaNotificacion) ;
            }
         }

         /// <summary>
         /// Cursor 1 walks the CAE rows matching the RUC, document type, today's date and series.
         /// For each CAE row, cursor 2 looks for this company's range row for the document number.
         /// The first range row found is charged one number and marks the work as done through
         /// AV165CAESeq.
         /// </summary>
         protected void S121( )
         {
            /* 'ATUALIZA CAE' Routine */
            AV165CAESeq = 0;
            /* Using cursor P00FR3 */
            pr_default.execute(1, new Object[] {AV122EmpRuc, AV99CFEtipo, Gx_date, AV92CFESerie});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1387CAEQtdNroDisponiveis = P00FR3_A1387CAEQtdNroDisponiveis[0];
               n1387CAEQtdNroDisponiveis = P00FR3_n1387CAEQtdNroDisponiveis[0];
               A30CAESeq = P00FR3_A30CAESeq[0];
               A152CAEDtaAutorizacao = P00FR3_A152CAEDtaAutorizacao[0];
               A153CAEDtaVencimento = P00FR3_A153CAEDtaVencimento[0];
               A155CAETipoCFE = P00FR3_A155CAETipoCFE[0];
               A149CAESerie = P00FR3_A149CAESerie[0];
               A469CAERuc = P00FR3_A469CAERuc[0];
               A154CAEPadrao = P00FR3_A154CAEPadrao[0];
               OV163EmpCAEProxNumUtilizar = AV163EmpCAEProxNumUtilizar;
               /* Using cursor P00FR4 */
               pr_default.execute(2, new Object[] {A30CAESeq, AV160CFEEmpCodigo, AV73CFENumero});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A501EmpCAENroFim = P00FR4_A501EmpCAENroFim[0];
                  A500EmpCAENroIni = P00FR4_A500EmpCAENroIni[0];
                  A1382FsuEmpCodigo = P00FR4_A1382FsuEmpCodigo[0];
                  A1388EmpCAEQtdNroDisponiveis = P00FR4_A1388EmpCAEQtdNroDisponiveis[0];
                  n1388EmpCAEQtdNroDisponiveis = P00FR4_n1388EmpCAEQtdNroDisponiveis[0];
                  A523FxaCodigo = P00FR4_A523FxaCodigo[0];
                  A904EmpCAEProxNumUtilizar = P00FR4_A904EmpCAEProxNumUtilizar[0];
                  A501EmpCAENroFim = P00FR4_A501EmpCAENroFim[0];
                  A500EmpCAENroIni = P00FR4_A500EmpCAENroIni[0];
                  A1388EmpCAEQtdNroDisponiveis = P00FR4_A1388EmpCAEQtdNroDisponiveis[0];
                  n1388EmpCAEQtdNroDisponiveis = P00FR4_n1388EmpCAEQtdNroDisponiveis[0];
                  A904EmpCAEProxNumUtilizar = P00FR4_A904EmpCAEProxNumUtilizar[0];
                  O1387CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
                  n1387CAEQtdNroDisponiveis = false;
                  // A second range row after the first has been charged: cursor 3 writes back the
                  // values just read for it, and the inner loop stops. At most one range row is
                  // charged per call.
                  if ( ! (0==AV165CAESeq) )
                  {
                     pr_default.execute(3, new Object[] {n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A904EmpCAEProxNumUtilizar, A30CAESeq, A523FxaCodigo});
                     pr_default.close(3);
                     dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas");
                     if (true) break;
                  }
                  // Takes one number from both the range count and the CAE count, for example 10
                  // and 500 become 9 and 499. Clearing the n flags marks the columns as not null.
                  A1388EmpCAEQtdNroDisponiveis = (int)(A1388EmpCAEQtdNroDisponiveis-1);
                  n1388EmpCAEQtdNroDisponiveis = false;
                  A1387CAEQtdNroDisponiveis = (int)(A1387CAEQtdNroDisponiveis-1);
                  n1387CAEQtdNroDisponiveis = false;
                  GXt_int2 = AV163EmpCAEProxNumUtilizar;
                  // pcae012 gets the CAE sequence, the range, the document keys and the range
                  // bounds, and returns the next number to use. That number is stored in the range
                  // row.
                  new pcae012(context ).execute(  A30CAESeq,  A523FxaCodigo,  AV122EmpRuc,  AV99CFEtipo,  AV92CFESerie,  AV73CFENumero,  A500EmpCAENroIni,  A501EmpCAENroFim, out  GXt_int2) ;
                  AV163EmpCAEProxNumUtilizar = GXt_int2;
                  A904EmpCAEProxNumUtilizar = AV163EmpCAEProxNumUtilizar;
                  // Recording the sequence here is what switches on the early exits in both loops.
                  AV165CAESeq = A30CAESeq;
                  // Saves the charged range row, then marks the company CAE table as updated in
                  // the smart cache so later reads do not use stale data.
                  pr_default.execute(4, new Object[] {n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A904EmpCAEProxNumUtilizar, A30CAESeq, A523FxaCodigo});
                  pr_default.close(4);
                  dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas");
                  // Advances to the next range row; the check above stops the loop there.
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               // A range was charged under this CAE row: cursor 5 saves the decremented CAE count
               // and the outer loop stops.
               if ( ! (0==AV165CAESeq) )
               {
                  pr_default.execute(5, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
                  pr_default.close(5);
                  dsDefault.SmartCacheProvider.SetUpdated("TCAE001");
                  if (true) break;
               }
               // No range row matched this CAE row, so its count is written back unchanged and the
               // next CAE row is tried.
               pr_default.execute(6, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
               pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated("TCAE001");
               pr_default.readNext(1);
            }
            // Runs after the loop ends either way, so cursor 1 never stays open.
            pr_default.close(1);
         }

         /// <summary>
         /// Writes a log entry through plog001 with the company, RUC, document keys, origin, error
         /// code and text, and the program name. The two zero values and the final 1 are fixed
         /// arguments.
         /// </summary>
         protected void S131( )
         {
            /* 'CHAMAR LOG' Routine */
            new plog001(context ).execute(  AV160CFEEmpCodigo,  AV122EmpRuc,  AV99CFEtipo,  AV73CFENumero,  AV92CFESerie,  0L,  0L,  AV136Origem,  AV126ErrorCode,  AV125ErrorDsc,  AV174Pgmname,  1) ;
         }

         /// <summary>
         /// Commits first and closes connections only for a standalone run, so a nested call leaves
         /// its caller's transaction state to the caller.
         /// </summary>
         public override void cleanup( )
         {
            context.CommitDataStores( "pcfe097",pr_default);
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
         /// Resets the working fields and builds pr_default. Cursors 0, 1 and 2 are bound to the
         /// one-element P00FR arrays, so each fetch overwrites element 0. Cursors 3 to 6 are
         /// updates and have no output buffers.
         /// </summary>
         public override void initialize( )
         {
            AV144SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
            AV125ErrorDsc = "";
            AV92CFESerie = "";
            scmdbuf = "";
            P00FR2_A28CFENumero = new int[1] ;
            P00FR2_A27CFESerie = new string[] {""} ;
            P00FR2_A26CFEtipo = new short[1] ;
            P00FR2_A446CFEEmpRuc = new string[] {""} ;
            P00FR2_A29CFEStatus = new short[1] ;
            P00FR2_A1EmpCodigo = new long[1] ;
            A27CFESerie = "";
            A446CFEEmpRuc = "";
            GXt_char1 = "";
            AV157SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
            AV158SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            Gx_date = DateTime.MinValue;
            P00FR3_A1387CAEQtdNroDisponiveis = new int[1] ;
            P00FR3_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
            P00FR3_A30CAESeq = new long[1] ;
            P00FR3_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
            P00FR3_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
            P00FR3_A155CAETipoCFE = new short[1] ;
            P00FR3_A149CAESerie = new string[] {""} ;
            P00FR3_A469CAERuc = new string[] {""} ;
            P00FR3_A154CAEPadrao = new string[] {""} ;
            A152CAEDtaAutorizacao = DateTime.MinValue;
            A153CAEDtaVencimento = DateTime.MinValue;
            A149CAESerie = "";
            A469CAERuc = "";
            A154CAEPadrao = "";
            AV163EmpCAEProxNumUtilizar = 0;
            P00FR4_A30CAESeq = new long[1] ;
            P00FR4_A501EmpCAENroFim = new int[1] ;
            P00FR4_A500EmpCAENroIni = new int[1] ;
            P00FR4_A1382FsuEmpCodigo = new long[1] ;
            P00FR4_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
            P00FR4_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
            P00FR4_A523FxaCodigo = new long[1] ;
            P00FR4_A904EmpCAEProxNumUtilizar = new int[1] ;
            AV174Pgmname = "";
            pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pcfe097__default(),
               new Object[][] {
                   new Object[] {
                  P00FR2_A28CFENumero, P00FR2_A27CFESerie, P00FR2_A26CFEtipo, P00FR2_A446CFEEmpRuc, P00FR2_A29CFEStatus, P00FR2_A1EmpCodigo
                  }
                  , new Object[] {
                  P00FR3_A1387CAEQtdNroDisponiveis, P00FR3_n1387CAEQtdNroDisponiveis, P00FR3_A30CAESeq, P00FR3_A152CAEDtaAutorizacao, P00FR3_A153CAEDtaVencimento, P00FR3_A155CAETipoCFE, P00FR3_A149CAESerie, P00FR3_A469CAERuc, P00FR3_A154CAEPadrao
                  }
                  , new Object[] {
                  P00FR4_A30CAESeq, P00FR4_A501EmpCAENroFim, P00FR4_A500EmpCAENroIni, P00FR4_A1382FsuEmpCodigo, P00FR4_A1388EmpCAEQtdNroDisponiveis, P00FR4_n1388EmpCAEQtdNroDisponiveis, P00FR4_A523FxaCodigo, P00FR4_A904EmpCAEProxNumUtilizar
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
               }
            );
            // The program name goes to plog001, and today's date is the date parameter of cursor 1
            // in S121.
            AV174Pgmname = "PCFE097";
            Gx_date = DateTimeUtil.Today( context);
            /* GeneXus formulas. */
            AV174Pgmname = "PCFE097";
            Gx_date = DateTimeUtil.Today( context);
            context.Gx_err = 0;
         }

         private string A446CFEEmpRuc ;
         private string AV125ErrorDsc ;
         private string A27CFESerie ;
         private string AV92CFESerie ;
         private string scmdbuf ;
         private string A149CAESerie ;
         private string A154CAEPadrao ;
         /// <summary>
         /// Origin code for the log. It starts at 22 and is changed to 40 or 9 by the error
         /// branches.
         /// </summary>
         private short AV136Origem ;
         private short AV126ErrorCode ;
         private short AV99CFEtipo ;
         private short A26CFEtipo ;
         private short A29CFEStatus ;
         private short AV93CFEStatus ;
         private short AV159NotCodigo ;
         private short A155CAETipoCFE ;
         /// <summary>
         /// Position in the Cfe collection, counted from 1.
         /// </summary>
         private int AV169GXV1 ;
         private int AV73CFENumero ;
         private int A28CFENumero ;
         private int A1387CAEQtdNroDisponiveis ;
         private int OV163EmpCAEProxNumUtilizar ;
         private int AV163EmpCAEProxNumUtilizar ;
         private int A501EmpCAENroFim ;
         private int A500EmpCAENroIni ;
         private int A1388EmpCAEQtdNroDisponiveis ;
         private int A904EmpCAEProxNumUtilizar ;
         private int O1387CAEQtdNroDisponiveis ;
         private int GXt_int2 ;
         private long AV121EmpCodigo ;
         private long AV160CFEEmpCodigo ;
         private long A1EmpCodigo ;
         private long A30CAESeq ;
         private long A1382FsuEmpCodigo ;
         private long A523FxaCodigo ;
         /// <summary>
         /// Sequence of the CAE whose range was charged; 0 while nothing has been charged.
         /// </summary>
         private long AV165CAESeq ;
         private string AV122EmpRuc ;
         private string GXt_char1 ;
         private string A469CAERuc ;
         private string AV174Pgmname ;
         private DateTime Gx_date ;
         private DateTime A152CAEDtaAutorizacao ;
         private DateTime A153CAEDtaVencimento ;
         /// <summary>
         /// Decides whether S121 runs for the current item.
         /// </summary>
         private bool AV164isAtualizaCAE ;
         /// <summary>
         /// Checked after each subroutine call to leave executePrivate early.
         /// </summary>
         private bool returnInSub ;
         /// <summary>
         /// Null flags for the available-number counts; they are passed to the update cursors
         /// alongside the values.
         /// </summary>
         private bool n1387CAEQtdNroDisponiveis ;
         private bool n1388EmpCAEQtdNroDisponiveis ;
         private GeneXus.Data.IGxDataStore dsDefault ;
         private SdtSDTEnvioCFE aP2_SDTEnvioCFE ;
         private SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno ;
         /// <summary>
         /// Runs the numbered cursors from pcfe097__default: 0 to 2 are queries and 3 to 6 are
         /// updates.
         /// </summary>
         private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
         /// <summary>
         /// One-element fetch buffers that cursor 0 fills with the stored document's columns.
         /// </summary>
         private int[] P00FR2_A28CFENumero ;
         private string[] P00FR2_A27CFESerie ;
         private short[] P00FR2_A26CFEtipo ;
         private string[] P00FR2_A446CFEEmpRuc ;
         private short[] P00FR2_A29CFEStatus ;
         private long[] P00FR2_A1EmpCodigo ;
         /// <summary>
         /// Fetch buffers for cursor 1, one CAE row per fetch.
         /// </summary>
         private int[] P00FR3_A1387CAEQtdNroDisponiveis ;
         private bool[] P00FR3_n1387CAEQtdNroDisponiveis ;
         private long[] P00FR3_A30CAESeq ;
         private DateTime[] P00FR3_A152CAEDtaAutorizacao ;
         private DateTime[] P00FR3_A153CAEDtaVencimento ;
         private short[] P00FR3_A155CAETipoCFE ;
         private string[] P00FR3_A149CAESerie ;
         private string[] P00FR3_A469CAERuc ;
         private string[] P00FR3_A154CAEPadrao ;
         /// <summary>
         /// Fetch buffers for cursor 2, one company range row per fetch.
         /// </summary>
         private long[] P00FR4_A30CAESeq ;
         private int[] P00FR4_A501EmpCAENroFim ;
         private int[] P00FR4_A500EmpCAENroIni ;
         private long[] P00FR4_A1382FsuEmpCodigo ;
         private int[] P00FR4_A1388EmpCAEQtdNroDisponiveis ;
         private bool[] P00FR4_n1388EmpCAEQtdNroDisponiveis ;
         private long[] P00FR4_A523FxaCodigo ;
         private int[] P00FR4_A904EmpCAEProxNumUtilizar ;
         private SdtSDTCreaNotificacion AV157SDTCreaNotificacion ;
         private SdtSDTCreaNotificacion_Notificacion AV158SDTCreaNotificacion_Notificacion ;
         /// <summary>
         /// Batch envelope; its header supplies the company code and the offline flag, and its Cfe
         /// collection the items.
         /// </summary>
         private SdtSDTEnvioCFE AV143SDTEnvioCFE ;
         private SdtSDTEnvioCFE_CFEItem AV144SDTEnvioCFE_CFE ;
         /// <summary>
         /// Return structure shared by pcfe059 and pcfe003 and handed back to the caller.
         /// </summary>
         private SdtSDTEnvioCFERetorno AV155SDTEnvioCFERetorno ;
   }

}
