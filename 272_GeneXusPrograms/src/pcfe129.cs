/*
 * Builds a Consultaenviosreporte XML request for one report key (RUC, signature date, sequence),
 * sends it through pcfe018 and parses the reply into report entries. It maps each entry's Estado
 * code to a numeric status. It then locks the matching TRPT001 row if that row has status 4 or 11,
 * adjusts an invoice counter, may raise a notification, and writes back the new status and
 * generation date. ExecutePrivate drives the flow, and the S routines share their state through
 * fields: S121 appends the key to AV39ErrorMessage before S111 logs it, and S171 resets
 * AV29TipoLog to 0, so AV29TipoLog is set again before each S111. S161 runs first because it loads
 * the flag that S171 checks, and every return goes through cleanup, which commits the data stores.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public class pcfe129 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads its data stores, and IsMain set to
      /// true makes cleanup close the connections this instance opened.
      /// </summary>
      public pcfe129( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so cleanup commits but leaves the connections
      /// open for the caller.
      /// </summary>
      public pcfe129( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs synchronously: stores the three key parameters, resets all working fields through
      /// initialize and then runs the whole flow.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           DateTime aP1_RptDtaAssinatura ,
                           int aP2_RptSeq )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV31RptDtaAssinatura = aP1_RptDtaAssinatura;
         this.AV32RptSeq = aP2_RptSeq;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same key parameters but hands execution to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 DateTime aP1_RptDtaAssinatura ,
                                 int aP2_RptSeq )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV31RptDtaAssinatura = aP1_RptDtaAssinatura;
         this.AV32RptSeq = aP2_RptSeq;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Loads the log-enabled flag into AV70ParLOgHabilitado before any S171 call can test it.
         S161( ) ;
         if ( returnInSub )
         {
            this.cleanup();
            return  ;
         }
         GXt_char1 = AV47RptDatAssFormat;
         // The time part is dropped, so pcfe010 receives only the signature date; its output
         // becomes the FechaResumen text of the request.
         GXt_dtime2 = DateTimeUtil.ResetTime( AV31RptDtaAssinatura ) ;
         new pcfe010(context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
         AV47RptDatAssFormat = GXt_char1;
         AV18XMLEnvio = "<dgi:Consultaenviosreporte>";
         AV18XMLEnvio = AV18XMLEnvio+"<dgi:FechaResumen>"+AV47RptDatAssFormat+"</dgi:FechaResumen>";
         // The sequence is formatted into a 5-wide field and then trimmed, so 42 is sent as "42".
         AV18XMLEnvio = AV18XMLEnvio+"<dgi:Secuencia>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV32RptSeq), 5, 0))+"</dgi:Secuencia>";
         AV18XMLEnvio = AV18XMLEnvio+"<dgi:IdEmisor>0</dgi:IdEmisor>";
         AV18XMLEnvio = AV18XMLEnvio+"</dgi:Consultaenviosreporte>";
         // The zeroed CFE, lot and certificate keys mean the call is identified only by the RUC,
         // the service name and the request XML.
         AV55EmptyEmpCodigo = 0;
         AV60EmptyCFETipo = 0;
         AV59EmptyCFESerie = "";
         AV58EmptyCFENumero = 0;
         AV61EmptyLotCodigo = 0;
         AV62EmptyCerSequencial = 0;
         // Outputs the raw reply XML, a collection of returned errors, a numeric code and its
         // description, and all later branches depend on these.
         new pcfe018(context ).execute(  AV55EmptyEmpCodigo,  AV60EmptyCFETipo,  AV59EmptyCFESerie,  AV58EmptyCFENumero,  AV10EmpRuc,  AV61EmptyLotCodigo,  AV62EmptyCerSequencial,  AV13emptyDate,  "WS_eFactura_Consultas.EFACCONSULTARENVIOSREPORTE",  AV18XMLEnvio,  13, out  AV14XMLRetorno, out  AV15SDTCFEErroRetornoCollection, out  AV16ErrorCode, out  AV17ErrorDsc) ;
         // Processing goes on only for code 0 or 101 with a reply that is not blank; any other
         // case falls to the else branch, which only logs and exits.
         if ( ( ( AV16ErrorCode == 0 ) || ( AV16ErrorCode == 101 ) ) && ( StringUtil.Len( StringUtil.RTrim( AV14XMLRetorno)) > 0 ) )
         {
            try
            {
               // A parse failure jumps to the catch block, which turns it into error 111 and ends
               // the run without touching TRPT001.
               AV34SDTAckConsultaEnviosReporte.FromXml(AV14XMLRetorno, null, "", "");
            }
            catch ( Exception e )
            {
               // The exception text is kept apart so that it can be wrapped in brackets after the
               // standard description for code 111.
               AV22auxErrorDsc = e.ToString();
               AV16ErrorCode = 111;
               GXt_char1 = AV17ErrorDsc;
               new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
               AV17ErrorDsc = GXt_char1+".";
               if ( StringUtil.Len( StringUtil.RTrim( AV22auxErrorDsc)) > 0 )
               {
                  AV17ErrorDsc = AV17ErrorDsc+" ["+AV22auxErrorDsc+"]";
               }
               // The untrimmed reply is appended so that the logged message shows exactly what
               // failed to parse.
               AV17ErrorDsc = AV17ErrorDsc+" XML Retorno: "+StringUtil.Trim( AV14XMLRetorno);
               AV39ErrorMessage = AV17ErrorDsc+". ";
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // Set after S121 and before S111, because S111 sends AV29TipoLog and S171 resets it
               // to 0.
               AV29TipoLog = 1;
               AV37OrigemRetorno = 2;
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV75ErroCode = AV16ErrorCode;
               AV76ErrorDesc = " ;RUC- "+AV10EmpRuc+AV39ErrorMessage;
               S171 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               this.cleanup();
               if (true) return;
            }
            // A parsed reply with no report entries is code 407; this path logs only through S171,
            // and the TRPT001 row is left unchanged.
            if ( ! ( AV34SDTAckConsultaEnviosReporte.gxTpr_Colecciondatosreporte.Count > 0 ) )
            {
               AV16ErrorCode = 407;
               GXt_char1 = AV17ErrorDsc;
               new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
               AV17ErrorDsc = GXt_char1;
               AV75ErroCode = AV16ErrorCode;
               AV76ErrorDesc = " ;RUC- "+AV10EmpRuc+AV39ErrorMessage;
               S171 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               this.cleanup();
               if (true) return;
            }
            // The collection is 1-based, so the index runs from 1 to Count.
            AV78GXV1 = 1;
            while ( AV78GXV1 <= AV34SDTAckConsultaEnviosReporte.gxTpr_Colecciondatosreporte.Count )
            {
               AV35SDTAckConsultaEnviosReporte_DatosReporte = ((SdtSDTAckConsultaEnviosReporte_DatosReporte)AV34SDTAckConsultaEnviosReporte.gxTpr_Colecciondatosreporte.Item(AV78GXV1));
               // S141 overwrites AV30RptStatus only when Estado is one of the five known codes, so
               // an unknown code keeps the status from the previous entry.
               S141 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // Stops at the first entry that maps to 5, 2 or 6; entries that map to 4 or 3 let
               // the scan go on. For example, "FR","ER","AR" yields 4 and then 5, and the scan
               // stops with 5.
               if ( ( AV30RptStatus == 5 ) || ( AV30RptStatus == 2 ) || ( AV30RptStatus == 6 ) )
               {
                  if (true) break;
               }
               AV78GXV1 = (int)(AV78GXV1+1);
            }
            // Each error returned by pcfe018 is logged as "code - description. [detail]" plus the
            // key. Afterwards the status is forced to 3 whatever the entries said.
            if ( AV15SDTCFEErroRetornoCollection.Count > 0 )
            {
               AV79GXV2 = 1;
               while ( AV79GXV2 <= AV15SDTCFEErroRetornoCollection.Count )
               {
                  AV77SDTCFEErroRetorno = ((SdtSDTCFEErroRetorno)AV15SDTCFEErroRetornoCollection.Item(AV79GXV2));
                  AV39ErrorMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV77SDTCFEErroRetorno.gxTpr_Errorcode), 3, 0))+" - "+StringUtil.Trim( AV77SDTCFEErroRetorno.gxTpr_Errordsc)+". ["+StringUtil.Trim( AV77SDTCFEErroRetorno.gxTpr_Cferechazodetalle)+"] ";
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  AV29TipoLog = 1;
                  AV37OrigemRetorno = 2;
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  AV79GXV2 = (int)(AV79GXV2+1);
               }
               AV30RptStatus = 3;
            }
            /* Using cursor P00LL2 */
            pr_default.execute(0, new Object[] {AV10EmpRuc, AV31RptDtaAssinatura, AV32RptSeq});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A390RptSeq = P00LL2_A390RptSeq[0];
               A389RptDtaAssinatura = P00LL2_A389RptDtaAssinatura[0];
               A388RptRucEmi = P00LL2_A388RptRucEmi[0];
               A393RptStatus = P00LL2_A393RptStatus[0];
               A392RptTmstAssReporte = P00LL2_A392RptTmstAssReporte[0];
               A1762RptDtaGenerImpor = P00LL2_A1762RptDtaGenerImpor[0];
               n1762RptDtaGenerImpor = P00LL2_n1762RptDtaGenerImpor[0];
               // The row's stored status, before the update, is kept so that S151 can compare it
               // with the new status.
               AV63AuxRptStatus = A393RptStatus;
               AV64RptTmstAssReporte = A392RptTmstAssReporte;
               AV67RptDtaGenerImpor = A1762RptDtaGenerImpor;
               // The notification is raised only when the new status is 5 and the row does not
               // already hold 5.
               if ( ( AV30RptStatus == 5 ) && ( A393RptStatus != AV30RptStatus ) )
               {
                  S131 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     this.cleanup();
                     if (true) return;
                  }
               }
               // Runs before the update so that S151 can replace AV67RptDtaGenerImpor, which is
               // written back on the next lines.
               S151 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               A1762RptDtaGenerImpor = AV67RptDtaGenerImpor;
               // The generation date is always written as non-null, even when it still holds the
               // value read from the row.
               n1762RptDtaGenerImpor = false;
               A393RptStatus = AV30RptStatus;
               AV75ErroCode = AV16ErrorCode;
               AV76ErrorDesc = " ;RUC- "+AV10EmpRuc+"; Atualiza Status - RptSeq - "+StringUtil.Str( (decimal)(A390RptSeq), 5, 0)+" ; RptDtaAssinatura - "+context.localUtil.DToC( A389RptDtaAssinatura, 2, "/")+" ; Status -  "+gxdomainstatusreporte.getDescription(context,AV30RptStatus);
               S171 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               /* Using cursor P00LL3 */
               pr_default.execute(1, new Object[] {A393RptStatus, n1762RptDtaGenerImpor, A1762RptDtaGenerImpor, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("TRPT001");
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            // Status 3 is logged with type 2 and a fixed rejection text; any other status,
            // including an unchanged 0, is logged with type 3 and the status domain description.
            if ( AV30RptStatus == 3 )
            {
               AV39ErrorMessage = "Reporte Diario rechazado. ";
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV17ErrorDsc = AV39ErrorMessage;
               AV29TipoLog = 2;
               AV37OrigemRetorno = 2;
            }
            else
            {
               AV39ErrorMessage = "Reporte Diario "+gxdomainstatusreporte.getDescription(context,AV30RptStatus)+". ";
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV17ErrorDsc = AV39ErrorMessage;
               AV29TipoLog = 3;
               AV37OrigemRetorno = 2;
            }
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else
         {
            // Failed calls and blank replies are logged with the description from pcfe018; the
            // code is formatted to 3 digits for the edoc log.
            AV39ErrorMessage = AV17ErrorDsc+". ";
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV29TipoLog = 1;
            AV37OrigemRetorno = 2;
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV75ErroCode = AV16ErrorCode;
            AV76ErrorDesc = " ;RUC- "+AV10EmpRuc+" ;Erro Retorno DGI -"+StringUtil.Str( (decimal)(AV16ErrorCode), 3, 0)+" - "+AV39ErrorMessage;
            S171 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            this.cleanup();
            if (true) return;
         }
         this.cleanup();
      }

      /// <summary>
      /// Writes one report log entry through prpt012 with the key, the program name, source 29, the
      /// error code, AV39ErrorMessage, AV29TipoLog and AV37OrigemRetorno; callers set the last two
      /// first.
      /// </summary>
      protected void S111( )
      {
         /* 'WRITELOG' Routine */
         returnInSub = false;
         new prpt012(context ).execute(  AV10EmpRuc,  AV31RptDtaAssinatura,  AV32RptSeq,  AV81Pgmname,  AV29TipoLog,  29,  AV16ErrorCode,  AV39ErrorMessage,  "",  "",  "",  AV37OrigemRetorno ) ;
      }

      /// <summary>
      /// Appends the key in brackets to whatever AV39ErrorMessage holds. For example, "Reporte
      /// Diario rechazado. " with RUC 123 and sequence 7 becomes "Reporte Diario rechazado. [RUT:
      /// 123, Fecha: &lt;date&gt;, Secuencial: 7]".
      /// </summary>
      protected void S121( )
      {
         /* 'SET_ERRORMESSAGE' Routine */
         returnInSub = false;
         AV39ErrorMessage = AV39ErrorMessage+"[RUT: "+AV10EmpRuc+", ";
         AV39ErrorMessage = AV39ErrorMessage+"Fecha: "+StringUtil.Trim( context.localUtil.DToC( AV31RptDtaAssinatura, 2, "/"))+", ";
         AV39ErrorMessage = AV39ErrorMessage+"Secuencial: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV32RptSeq), 5, 0))+"]";
      }

      /// <summary>
      /// Builds a notification with code 63: fetches its template text through pnuc023 and formats
      /// it with the signature date as 99/99/9999 and the sequence, then sends one entry with
      /// action 6 through pnuc025.
      /// </summary>
      protected void S131( )
      {
         /* 'NOTIFICACIONPARAEMISOR' Routine */
         returnInSub = false;
         AV43NotCodigo = 63;
         GXt_char1 = AV42NotDescricao;
         new pnuc023(context ).execute(  AV43NotCodigo, out  GXt_char1) ;
         AV42NotDescricao = GXt_char1;
         AV42NotDescricao = StringUtil.Format( AV42NotDescricao, StringUtil.Trim( context.localUtil.Format( AV31RptDtaAssinatura, "99/99/9999")), StringUtil.Str( (decimal)(AV32RptSeq), 5, 0), "", "", "", "", "", "", "");
         AV44SDTCreaNotificacion.gxTpr_Empruc = AV10EmpRuc;
         AV45SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV45SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 6;
         AV45SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV43NotCodigo;
         AV45SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV42NotDescricao;
         AV45SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV10EmpRuc;
         AV45SDTCreaNotificacion_Notificacion.gxTpr_Notrptfchfirma = AV31RptDtaAssinatura;
         AV45SDTCreaNotificacion_Notificacion.gxTpr_Notrptsecuencial = AV32RptSeq;
         // The entry is added to the collection held in a field; S131 runs at most once per run
         // because the row loop stops after one row.
         AV44SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV45SDTCreaNotificacion_Notificacion, 0);
         new pnuc025(context ).execute(  AV44SDTCreaNotificacion) ;
      }

      /// <summary>
      /// Maps the current entry's Estado code: ER becomes 5, AR 2, FR 4, BR 3 and DR 6. Any other
      /// code leaves AV30RptStatus unchanged.
      /// </summary>
      protected void S141( )
      {
         /* 'GETRPTSTATUSDATOSREPORTE' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "ER") == 0 )
         {
            AV30RptStatus = 5;
         }
         else if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "AR") == 0 )
         {
            AV30RptStatus = 2;
         }
         else if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "FR") == 0 )
         {
            AV30RptStatus = 4;
         }
         else if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "BR") == 0 )
         {
            AV30RptStatus = 3;
         }
         else if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "DR") == 0 )
         {
            AV30RptStatus = 6;
         }
      }

      /// <summary>
      /// Adjusts the invoice counter through pnuc402 only when the status crosses 3. A row moving
      /// from 4 to 3 calls pnuc402 with action 2 for the year and month of the stored generation
      /// date. No transition means no call.
      /// </summary>
      protected void S151( )
      {
         /* 'ADDINVOICECOUNTER' Routine */
         returnInSub = false;
         AV66TpComprovante = 0;
         // Leaving status 3: the counter runs with action 1 for the current month and year, and
         // the generation date becomes today.
         if ( AV63AuxRptStatus == 3 && AV30RptStatus != 3 )
         {
            GXt_dtime2 = AV69DataHoje;
            GXt_dtime3 = GXt_dtime2;
            // Today's date comes from pnuc140 and not from the system clock; it gives the
            // counter's month and year and the new generation date.
            new pnuc140(context ).execute( out  GXt_dtime3) ;
            GXt_dtime2 = GXt_dtime3;
            AV69DataHoje = GXt_dtime2;
            AV65Month = (short)(DateTimeUtil.Month( AV69DataHoje));
            new pnuc402(context ).execute(  (short)(DateTimeUtil.Year( AV69DataHoje)),  AV65Month,  AV10EmpRuc,  0,  "P",  AV66TpComprovante,  1) ;
            AV67RptDtaGenerImpor = AV69DataHoje;
         }
         else if ( AV63AuxRptStatus != 3 && AV30RptStatus == 3 )
         {
            AV68AuxMonth = (short)(DateTimeUtil.Month( AV67RptDtaGenerImpor));
            new pnuc402(context ).execute(  (short)(DateTimeUtil.Year( AV67RptDtaGenerImpor)),  AV68AuxMonth,  AV10EmpRuc,  0,  "P",  AV66TpComprovante,  2) ;
         }
      }

      /// <summary>
      /// Reads the TPAR001 row with the highest ParCodigo; if the table is empty,
      /// AV70ParLOgHabilitado keeps its current value.
      /// </summary>
      protected void S161( )
      {
         /* 'OBTENERPARAMETROS' Routine */
         returnInSub = false;
         /* Using cursor P00LL4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A2268ParLogHabilitado = P00LL4_A2268ParLogHabilitado[0];
            n2268ParLogHabilitado = P00LL4_n2268ParLogHabilitado[0];
            A224ParCodigo = P00LL4_A224ParCodigo[0];
            AV70ParLOgHabilitado = A2268ParLogHabilitado;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Writes an edoc log entry through plog001 only when the flag from S161 equals 1, with
      /// source 29 and CAE code 999999; the long error code is cast to short.
      /// </summary>
      protected void S171( )
      {
         /* 'WRITELOGEDOC' Routine */
         returnInSub = false;
         if ( AV70ParLOgHabilitado == 1 )
         {
            AV29TipoLog = 1;
            AV71LogOrigem = 29;
            AV72LogCAECodigo = 999999;
            new plog001(context ).execute(  AV73EmpCodigo,  "",  0,  0,  "",  0,  AV72LogCAECodigo,  AV71LogOrigem,  (short)(AV75ErroCode),  AV76ErrorDesc,  AV81Pgmname,  AV74LogTipo) ;
         }
         // Resets AV29TipoLog to 0 even when logging is disabled, so any later S111 call needs
         // AV29TipoLog set again first.
         AV29TipoLog = 0;
      }

      /// <summary>
      /// Commits the pending TRPT001 update and closes the cursors; connections are closed only
      /// when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcfe129",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
		 ExitApp();
      }

      /// <summary>
      /// Resets every working field and allocates one-element buffers for the cursor results, so
      /// each execute starts from empty values.
      /// </summary>
      public override void initialize( )
      {
         AV47RptDatAssFormat = "";
         AV18XMLEnvio = "";
         AV59EmptyCFESerie = "";
         AV13emptyDate = DateTime.MinValue;
         AV14XMLRetorno = "";
         AV15SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
         AV17ErrorDsc = "";
         AV34SDTAckConsultaEnviosReporte = new SdtSDTAckConsultaEnviosReporte(context);
         AV22auxErrorDsc = "";
         AV39ErrorMessage = "";
         AV76ErrorDesc = "";
         AV35SDTAckConsultaEnviosReporte_DatosReporte = new SdtSDTAckConsultaEnviosReporte_DatosReporte(context);
         AV77SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
         P00LL2_A390RptSeq = new int[1] ;
         P00LL2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00LL2_A388RptRucEmi = new string[] {""} ;
         P00LL2_A393RptStatus = new short[1] ;
         P00LL2_A392RptTmstAssReporte = new DateTime[] {DateTime.MinValue} ;
         P00LL2_A1762RptDtaGenerImpor = new DateTime[] {DateTime.MinValue} ;
         P00LL2_n1762RptDtaGenerImpor = new bool[] {false} ;
         A389RptDtaAssinatura = DateTime.MinValue;
         A388RptRucEmi = "";
         A392RptTmstAssReporte = (DateTime)(DateTime.MinValue);
         A1762RptDtaGenerImpor = DateTime.MinValue;
         AV64RptTmstAssReporte = DateTime.MinValue;
         AV67RptDtaGenerImpor = DateTime.MinValue;
         AV81Pgmname = "";
         AV42NotDescricao = "";
         GXt_char1 = "";
         AV44SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV45SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV69DataHoje = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         P00LL4_A2268ParLogHabilitado = new short[1] ;
         P00LL4_n2268ParLogHabilitado = new bool[] {false} ;
         P00LL4_A224ParCodigo = new long[1] ;
         // The buffer groups follow the cursor indexes 0, 1 and 2 and the column order that
         // getResults uses; cursor 1 is the update and returns nothing, so its group is empty.
         pr_default = new DataStoreProvider(context, new pcfe129__default(),
            new Object[][] {
                new Object[] {
               P00LL2_A390RptSeq, P00LL2_A389RptDtaAssinatura, P00LL2_A388RptRucEmi, P00LL2_A393RptStatus, P00LL2_A392RptTmstAssReporte, P00LL2_A1762RptDtaGenerImpor, P00LL2_n1762RptDtaGenerImpor
               }
               , new Object[] {
               }
               , new Object[] {
               P00LL4_A2268ParLogHabilitado, P00LL4_n2268ParLogHabilitado, P00LL4_A224ParCodigo
               }
            }
         );
         /* GeneXus formulas. */
         AV81Pgmname = "PCFE129";
         AV81Pgmname = "PCFE129";
      }

      private short AV60EmptyCFETipo ;
      private short AV16ErrorCode ;
      private short AV29TipoLog ;
      private short AV37OrigemRetorno ;
      /// <summary>
      /// Status decided from the reply and then written to TRPT001; it stays 0 if no reply entry
      /// has a known code.
      /// </summary>
      private short AV30RptStatus ;
      private short A393RptStatus ;
      /// <summary>
      /// Status the TRPT001 row held before the update, read from cursor 0, so it is 4 or 11.
      /// </summary>
      private short AV63AuxRptStatus ;
      private short AV43NotCodigo ;
      private short AV66TpComprovante ;
      private short AV65Month ;
      private short AV68AuxMonth ;
      private short A2268ParLogHabilitado ;
      /// <summary>
      /// Copy of ParLogHabilitado from the parameter table; only the value 1 enables S171.
      /// </summary>
      private short AV70ParLOgHabilitado ;
      private short AV71LogOrigem ;
      private short AV74LogTipo ;
      private int AV32RptSeq ;
      private int AV58EmptyCFENumero ;
      private int AV78GXV1 ;
      private int AV79GXV2 ;
      private int A390RptSeq ;
      private long AV55EmptyEmpCodigo ;
      private long AV61EmptyLotCodigo ;
      private long AV62EmptyCerSequencial ;
      private long AV75ErroCode ;
      private long A224ParCodigo ;
      private long AV72LogCAECodigo ;
      private long AV73EmpCodigo ;
      private string AV10EmpRuc ;
      private string A388RptRucEmi ;
      private string AV81Pgmname ;
      private string GXt_char1 ;
      private DateTime A392RptTmstAssReporte ;
      private DateTime A1762RptDtaGenerImpor ;
      private DateTime AV64RptTmstAssReporte ;
      private DateTime AV67RptDtaGenerImpor ;
      private DateTime AV69DataHoje ;
      private DateTime GXt_dtime2 ;
      private DateTime GXt_dtime3 ;
      private DateTime AV31RptDtaAssinatura ;
      private DateTime AV13emptyDate ;
      private DateTime A389RptDtaAssinatura ;
      /// <summary>
      /// Cleared by each S routine; ExecutePrivate tests it after every call and leaves through
      /// cleanup when it is set.
      /// </summary>
      private bool returnInSub ;
      private bool n1762RptDtaGenerImpor ;
      private bool n2268ParLogHabilitado ;
      private string AV18XMLEnvio ;
      private string AV14XMLRetorno ;
      private string AV76ErrorDesc ;
      private string AV47RptDatAssFormat ;
      private string AV59EmptyCFESerie ;
      private string AV17ErrorDsc ;
      private string AV22auxErrorDsc ;
      private string AV39ErrorMessage ;
      private string AV42NotDescricao ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTCFEErroRetorno> AV15SDTCFEErroRetornoCollection ;
      private SdtSDTAckConsultaEnviosReporte AV34SDTAckConsultaEnviosReporte ;
      private SdtSDTAckConsultaEnviosReporte_DatosReporte AV35SDTAckConsultaEnviosReporte_DatosReporte ;
      private SdtSDTCFEErroRetorno AV77SDTCFEErroRetorno ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults fills with the current row of cursor 0.
      /// </summary>
      private int[] P00LL2_A390RptSeq ;
      private DateTime[] P00LL2_A389RptDtaAssinatura ;
      private string[] P00LL2_A388RptRucEmi ;
      private short[] P00LL2_A393RptStatus ;
      private DateTime[] P00LL2_A392RptTmstAssReporte ;
      private DateTime[] P00LL2_A1762RptDtaGenerImpor ;
      private bool[] P00LL2_n1762RptDtaGenerImpor ;
      private SdtSDTCreaNotificacion AV44SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV45SDTCreaNotificacion_Notificacion ;
      private short[] P00LL4_A2268ParLogHabilitado ;
      private bool[] P00LL4_n2268ParLogHabilitado ;
      private long[] P00LL4_A224ParCodigo ;
   }

}
