/*
 * Processes a batch of notification items. For each item in the input collection it copies the
 * fields into instance variables, looks up the notification mode and the company or branch status
 * through the cursors in pnuc025__default, and asks pnuc582 whether the notification should be
 * created. If so, it gets a sequence number, inserts the record through pnuc583 and, for modes 1
 * and 3, sends an e-mail through pnuc580 with a title built from the action and the company or
 * branch. The subroutines pass data only through shared instance fields, so each depends on fields
 * set by the steps before it. initialize must run before executePrivate so that the buffers,
 * session and data store provider exist.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// execute runs synchronously on the caller's context; executeSubmit runs a fresh instance on a
   /// thread-pool worker.
   /// </summary>
   public class pnuc025 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and loads its own context, so IsMain is true and
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pnuc025( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, so IsMain is
      /// false and cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc025( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The handle and model context are accepted only to match the calling convention; both are
      /// ignored and construction delegates to the context constructor.
      /// </summary>
      public pnuc025( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context ) { }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: stores the input, builds buffers and cursors, and processes the whole
      /// batch before returning.
      /// </summary>
      public void execute( SdtSDTCreaNotificacion aP0_SDTCreaNotificacion )
      {
         this.AV33SDTCreaNotificacion = aP0_SDTCreaNotificacion;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry: a new instance with its own context gets the input and this context's
      /// submit settings, is initialized here, and then runs on a thread-pool worker while the
      /// caller returns at once with no result.
      /// </summary>
      public void executeSubmit( SdtSDTCreaNotificacion aP0_SDTCreaNotificacion )
      {
         pnuc025 objpnuc025;
         objpnuc025 = new pnuc025();
         objpnuc025.AV33SDTCreaNotificacion = aP0_SDTCreaNotificacion;
         objpnuc025.context.SetSubmitInitialConfig(context);
         objpnuc025.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc025);
      }

      /// <summary>
      /// Worker callback: stateInfo is the instance queued by executeSubmit; an exception is
      /// written to the event log under a fixed label and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc025)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , e);
            throw;
         }
      }

      /// <summary>
      /// Runs INICIALIZACION, then ARMA_NOTIFICACION; cleanup runs on each normal exit, whether or
      /// not a subroutine asked for an early return.
      /// </summary>
      void executePrivate( )
      {
         /* Execute user subroutine: 'INICIALIZACION' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Execute user subroutine: 'ARMA_NOTIFICACION' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// AV36StatusEmpresa and AV21NotConfModo are not reset here, so the first item starts with
      /// status 1 from initialize and mode 0 by default.
      /// </summary>
      protected void S111( )
      {
         /* 'INICIALIZACION' Routine */
         AV44Empty_EmailEnvio = "";
         AV45Empty_ArquivoExportacao = "";
         AV46Empty_TipoExportacao = 0;
         AV42AuxNotSequencial = 0;
      }

      /// <summary>
      /// An empty collection does nothing; otherwise each item is validated and, depending on mode,
      /// status and the pnuc582 answer, inserted and mailed.
      /// </summary>
      protected void S121( )
      {
         /* 'ARMA_NOTIFICACION' Routine */
         if ( AV33SDTCreaNotificacion.gxTpr_Notificaciones.Count > 0 )
         {
            /* Load Collection Loop */
            AV64GXV1 = 1;
            // The collection is 1-based: indexes run from 1 to Count inclusive, so three items are
            // read at positions 1, 2 and 3.
            while ( ( AV64GXV1 <= AV33SDTCreaNotificacion.gxTpr_Notificaciones.Count ) )
            {
               AV34SDTCreaNotificacion_Notificacion = ((SdtSDTCreaNotificacion_Notificacion)AV33SDTCreaNotificacion.gxTpr_Notificaciones.Item(AV64GXV1));
               /* Execute user subroutine: 'RECUPERADATOS' */
               S181 ();
               // returnInSub is checked after each subroutine; when it is set, the remaining items
               // are abandoned and executePrivate runs cleanup.
               if (returnInSub) return;
               /* Execute user subroutine: 'VALIDA_CONF' */
               S131 ();
               if (returnInSub) return;
               // Mode 4 or status 3 skips the item: nothing is hashed, inserted or mailed, and the
               // loop moves to the next item.
               if ( ( AV21NotConfModo != 4 ) && ( AV36StatusEmpresa != 3 ) )
               {
                  /* Execute user subroutine: 'VALIDA_ACCION' */
                  S141 ();
                  if (returnInSub) return;
                  // The value was set to true in RECUPERADATOS and then replaced by the out value
                  // of pnuc582 in VALIDA_ACCION.
                  if ( AV14isCreaNotificacion )
                  {
                     /* Execute user subroutine: 'DEFINE_STATUS' */
                     S151 ();
                     if (returnInSub) return;
                     /* Execute user subroutine: 'INSERTA_NOT' */
                     S161 ();
                     if (returnInSub) return;
                     // Only modes 1 and 3 send mail. Any other mode that passes the gate is
                     // inserted with status 1 and sends no message.
                     if ( ( AV21NotConfModo == 1 ) || ( AV21NotConfModo == 3 ) )
                     {
                        /* Execute user subroutine: 'SEND_EMIAL' */
                        S171 ();
                        if (returnInSub) return;
                     }
                  }
               }
               AV64GXV1 = (int)(AV64GXV1+1);
            }
         }
      }

      /// <summary>
      /// Copies every field of the current item into the variables read by the later subroutines
      /// and called programs, and marks the item as creatable before validation.
      /// </summary>
      protected void S181( )
      {
         /* 'RECUPERADATOS' Routine */
         AV14isCreaNotificacion = true;
         AV16NotAcao = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notaccion;
         AV20NotCodigo = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo;
         // Single quotes are removed before the description is hashed, stored and mailed, so all
         // three use the same text without them.
         AV22NotDescricao = StringUtil.StringReplace( AV34SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion, "'", "");
         AV24NotEmpRuc = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notempruc;
         AV12EmpCodigo = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo;
         AV23NotEmpCodDGISucursal = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notempcoddgisucursal;
         AV10CFEtipo = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo;
         AV9CFESerie = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie;
         AV8CFENumero = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero;
         AV31NotUsrCodigo = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notusrcodigo;
         AV18NotCAESecuencial = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notcaesecuencial;
         AV17NotCAEFxaSecuencial = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notcaefxasecuencial;
         AV19NotCerSecuencial = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notcersecuencial;
         AV27NotRptFchFirma = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notrptfchfirma;
         AV28NotRptSecuencial = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notrptsecuencial;
         AV26NotPdeCodigo = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notpdecodigo;
         AV25NotEntRutEmi = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notentrutemi;
         AV57EmpRazSocial = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notemprazsocial;
         AV58EmpNomSucursal = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notempnomsucursal;
      }

      /// <summary>
      /// With a RUC, reads the company-level configuration for that RUC and action; otherwise reads
      /// the branch-level configuration for EmpCodigo and action. When no configuration row exists,
      /// the mode falls back to 3 and only the status is read from the company or branch row.
      /// </summary>
      protected void S131( )
      {
         /* 'VALIDA_CONF' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24NotEmpRuc)) )
         {
            // Set to 1 when the configuration cursor returns a row; still 0 after the loop means
            // no configuration for this RUC and action.
            AV65GXLvl57 = 0;
            /* Using cursor P01912 */
            pr_default.execute(0, new Object[] {AV24NotEmpRuc, AV16NotAcao});
            // Each cursor loop reads at most the first row: status 101 means no row is available,
            // and the unconditional break leaves after one row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1270EmpNotAcao = P01912_A1270EmpNotAcao[0];
               A156EmpRuc = P01912_A156EmpRuc[0];
               A1271EmpNotModo = P01912_A1271EmpNotModo[0];
               A1286EmpStatus = P01912_A1286EmpStatus[0];
               A1286EmpStatus = P01912_A1286EmpStatus[0];
               OV36StatusEmpresa = AV36StatusEmpresa;
               AV65GXLvl57 = 1;
               AV21NotConfModo = A1271EmpNotModo;
               AV36StatusEmpresa = A1286EmpStatus;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // Example: a RUC with no configuration row for action 2 gives mode 3, and the status
            // comes from the company row. If that row is missing too, AV36StatusEmpresa keeps its
            // value from the previous item or from initialize.
            if ( AV65GXLvl57 == 0 )
            {
               AV21NotConfModo = 3;
               /* Using cursor P01913 */
               pr_default.execute(1, new Object[] {AV24NotEmpRuc});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A156EmpRuc = P01913_A156EmpRuc[0];
                  A1286EmpStatus = P01913_A1286EmpStatus[0];
                  OV36StatusEmpresa = AV36StatusEmpresa;
                  AV36StatusEmpresa = A1286EmpStatus;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
            }
         }
         else
         {
            // Same found-flag as above, for the branch-level configuration lookup.
            AV67GXLvl72 = 0;
            /* Using cursor P01914 */
            pr_default.execute(2, new Object[] {AV16NotAcao, AV12EmpCodigo});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A156EmpRuc = P01914_A156EmpRuc[0];
               A1270EmpNotAcao = P01914_A1270EmpNotAcao[0];
               A1EmpCodigo = P01914_A1EmpCodigo[0];
               A563EmpNomSucursal = P01914_A563EmpNomSucursal[0];
               A1271EmpNotModo = P01914_A1271EmpNotModo[0];
               A1285EmpSucStatus = P01914_A1285EmpSucStatus[0];
               A1270EmpNotAcao = P01914_A1270EmpNotAcao[0];
               A1271EmpNotModo = P01914_A1271EmpNotModo[0];
               OV36StatusEmpresa = AV36StatusEmpresa;
               AV67GXLvl72 = 1;
               AV21NotConfModo = A1271EmpNotModo;
               // At branch level, the status comes from the branch's own status column, not from
               // the company's.
               AV36StatusEmpresa = A1285EmpSucStatus;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            if ( AV67GXLvl72 == 0 )
            {
               // No branch configuration: mode 3, so the item is later inserted with status 1 and
               // mailed, provided the branch status is not 3.
               AV21NotConfModo = 3;
               /* Using cursor P01915 */
               pr_default.execute(3, new Object[] {AV12EmpCodigo});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A1EmpCodigo = P01915_A1EmpCodigo[0];
                  A563EmpNomSucursal = P01915_A563EmpNomSucursal[0];
                  A1285EmpSucStatus = P01915_A1285EmpSucStatus[0];
                  OV36StatusEmpresa = AV36StatusEmpresa;
                  AV36StatusEmpresa = A1285EmpSucStatus;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(3);
            }
         }
      }

      /// <summary>
      /// Mode 1 gives notification status 3; any other mode that reaches this point gives status 1.
      /// </summary>
      protected void S151( )
      {
         /* 'DEFINE_STATUS' Routine */
         if ( AV21NotConfModo == 1 )
         {
            AV30NotStatus = 3;
         }
         else
         {
            AV30NotStatus = 1;
         }
      }

      /// <summary>
      /// Computes the two hash numbers of the description and clears EmpCodigo when a RUC is
      /// present. It then asks pnuc582 with all the item fields whether to create the notification;
      /// the out value replaces isCreaNotificacion.
      /// </summary>
      protected void S141( )
      {
         /* 'VALIDA_ACCION' Routine */
         /* Execute user subroutine: 'CALCULOHASH' */
         S191 ();
         if (returnInSub) return;
         // The hash strings are trimmed and parsed with '.' as the decimal separator; the same
         // decimals go to pnuc582 here and to pnuc583 on insert.
         AV52hashNumeric1 = NumberUtil.Val( StringUtil.Trim( AV49hash1), ".");
         AV53hashNumeric2 = NumberUtil.Val( StringUtil.Trim( AV48hash2), ".");
         /* Execute user subroutine: 'ACTUALIZA_CODIGO' */
         S201 ();
         if (returnInSub) return;
         // The current flag is copied into the temporary before the call, and the out value is
         // copied back afterwards.
         GXt_boolean1 = AV14isCreaNotificacion;
         new GeneXus.Programs.pnuc582(context ).execute(  AV16NotAcao,  AV20NotCodigo,  AV24NotEmpRuc,  AV12EmpCodigo,  AV23NotEmpCodDGISucursal,  AV25NotEntRutEmi,  AV10CFEtipo,  AV9CFESerie,  AV8CFENumero,  AV31NotUsrCodigo,  AV26NotPdeCodigo,  AV19NotCerSecuencial,  AV18NotCAESecuencial,  AV17NotCAEFxaSecuencial,  AV27NotRptFchFirma,  AV28NotRptSecuencial,  AV52hashNumeric1,  AV53hashNumeric2, out  GXt_boolean1) ;
         AV14isCreaNotificacion = GXt_boolean1;
      }

      /// <summary>
      /// Order matters: OBTIENECODIGODES fills AV51DezPrimeirosCaracteresMD5, which pnuc581 then
      /// turns into the two hash strings.
      /// </summary>
      protected void S191( )
      {
         /* 'CALCULOHASH' Routine */
         /* Execute user subroutine: 'OBTIENECODIGODES' */
         S211 ();
         if (returnInSub) return;
         new GeneXus.Programs.pnuc581(context ).execute( StringUtil.Trim( AV51DezPrimeirosCaracteresMD5), out  AV49hash1, out  AV48hash2) ;
      }

      protected void S211( )
      {
         /* 'OBTIENECODIGODES' Routine */
         new GeneXus.Programs.pnuc046(context ).gxep_md5string( StringUtil.Trim( AV22NotDescricao), out  AV50NotDescricaoMD5) ;
         // Keeps the first 10 characters of the MD5 string; StringUtil.Substring starts at 1, so
         // positions 1 to 10 are kept.
         AV51DezPrimeirosCaracteresMD5 = StringUtil.Substring( AV50NotDescricaoMD5, 1, 10);
      }

      /// <summary>
      /// Gets a new number from pnuc019 for the key TNUC017 and then inserts. The number stays in
      /// AV29NotSequencial, so the mail step refers to the record just inserted.
      /// </summary>
      protected void S161( )
      {
         /* 'INSERTA_NOT' Routine */
         GXt_int2 = AV29NotSequencial;
         new GeneXus.Programs.pnuc019(context ).execute( "TNUC017", out  GXt_int2) ;
         AV29NotSequencial = GXt_int2;
         /* Execute user subroutine: 'INSERTENOTI' */
         S221 ();
         if (returnInSub) return;
      }

      protected void S221( )
      {
         /* 'INSERTENOTI' Routine */
         new GeneXus.Programs.pnuc583(context ).execute(  AV29NotSequencial,  AV16NotAcao,  AV20NotCodigo,  AV30NotStatus,  AV22NotDescricao,  AV24NotEmpRuc,  AV12EmpCodigo,  AV23NotEmpCodDGISucursal,  AV10CFEtipo,  AV9CFESerie,  AV8CFENumero,  AV31NotUsrCodigo,  AV18NotCAESecuencial,  AV17NotCAEFxaSecuencial,  AV19NotCerSecuencial,  AV27NotRptFchFirma,  AV28NotRptSecuencial,  AV26NotPdeCodigo,  AV25NotEntRutEmi,  AV52hashNumeric1,  AV53hashNumeric2) ;
         // After each insert the session entry SDTNotificacoes is removed, so any reader of that
         // entry must rebuild it.
         AV41WebSession.Remove("SDTNotificacoes");
      }

      /// <summary>
      /// The title is built first because pnuc580 receives it with the company, RUC, new sequence
      /// number, description and CFE identifiers.
      /// </summary>
      protected void S171( )
      {
         /* 'SEND_EMIAL' Routine */
         /* Execute user subroutine: 'DEFINE_TITULO_EMAIL' */
         S231 ();
         if (returnInSub) return;
         new GeneXus.Programs.pnuc580(context ).execute(  AV12EmpCodigo,  AV24NotEmpRuc,  AV29NotSequencial,  AV22NotDescricao,  AV37TitutoEmail,  AV8CFENumero,  AV9CFESerie,  AV10CFEtipo) ;
      }

      /// <summary>
      /// Picks a base title by action. Action 5 depends on whether the code is 53. Action 10 takes
      /// the pcfe025 text when the code is 101 and the pnuc023 text otherwise. Any other action
      /// leaves AV37TitutoEmail as it was, which is empty for the first item.
      /// </summary>
      protected void S231( )
      {
         /* 'DEFINE_TITULO_EMAIL' Routine */
         if ( AV16NotAcao == 2 )
         {
            AV37TitutoEmail = "Rechazo de CFE";
         }
         else if ( AV16NotAcao == 3 )
         {
            AV37TitutoEmail = "Numeración de CAE";
         }
         else if ( AV16NotAcao == 4 )
         {
            AV37TitutoEmail = "Certificado Digital";
         }
         else if ( AV16NotAcao == 5 )
         {
            AV37TitutoEmail = ((AV20NotCodigo==53) ? "Falla en la comunicación con Migrate" : "Su licencia de Dorravia no está aprobada");
         }
         else if ( AV16NotAcao == 6 )
         {
            AV37TitutoEmail = "Reporte Diario";
         }
         else if ( AV16NotAcao == 7 )
         {
            AV37TitutoEmail = "Comunicación Entre Empresas";
         }
         else if ( AV16NotAcao == 8 )
         {
            AV37TitutoEmail = "CFE Recibido";
         }
         else if ( AV16NotAcao == 9 )
         {
            AV37TitutoEmail = "Falla en la sincronización del DorraVia Web";
         }
         else if ( AV16NotAcao == 10 )
         {
            GXt_char3 = AV37TitutoEmail;
            new GeneXus.Programs.pcfe025(context ).execute(  625,  0, out  GXt_char3) ;
            GXt_char4 = AV37TitutoEmail;
            new GeneXus.Programs.pcfe025(context ).execute(  625,  0, out  GXt_char4) ;
            GXt_char5 = AV37TitutoEmail;
            new GeneXus.Programs.pnuc023(context ).execute(  100, out  GXt_char5) ;
            // Example: code 101 selects the text pcfe025 returned for 625 and 0; any other code
            // selects the text pnuc023 returned for 100.
            AV37TitutoEmail = (AV20NotCodigo==101 ? GXt_char4 : GXt_char5);
         }
         // StringUtil.Format replaces %1 with the first argument and %2 with the second. Example:
         // RUC 2100 with name Norte gives "- Norte (2100)".
         AV55tituloRUT = "- %2 (%1)";
         AV54tituloSucursal = "- %2 (Cod. Int. %1)";
         // A non-zero EmpCodigo wins over the RUC. Because ACTUALIZA_CODIGO zeroes EmpCodigo
         // whenever a RUC is present, the branch suffix is used only for items without a RUC.
         if ( 0 != AV12EmpCodigo )
         {
            /* Execute user subroutine: 'OBTIENESUCURSAL' */
            S241 ();
            if (returnInSub) return;
            // Example: EmpCodigo 7 with branch name Centro gives "- Centro (Cod. Int. 7)". Str
            // with width 10 and 0 decimals pads the number, and Trim removes the padding.
            AV56auxTitulo = StringUtil.Format( AV54tituloSucursal, StringUtil.Trim( StringUtil.Str( (decimal)(AV12EmpCodigo), 10, 0)), StringUtil.Trim( AV58EmpNomSucursal), "", "", "", "", "", "", "");
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24NotEmpRuc)) )
         {
            /* Execute user subroutine: 'OBTIENE_CLIENTE' */
            S251 ();
            if (returnInSub) return;
            AV56auxTitulo = StringUtil.Format( AV55tituloRUT, StringUtil.Trim( AV24NotEmpRuc), StringUtil.Trim( AV57EmpRazSocial), "", "", "", "", "", "", "");
         }
         else
         {
            AV56auxTitulo = "";
         }
         // The suffix is appended after a space only when it is non-empty, so an item with neither
         // a code nor a RUC keeps the bare title.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56auxTitulo)) )
         {
            AV37TitutoEmail = AV37TitutoEmail+" "+StringUtil.Trim( AV56auxTitulo);
         }
      }

      /// <summary>
      /// With a RUC, the remaining steps of this item (pnuc582, insert, mail, title) receive
      /// EmpCodigo 0.
      /// </summary>
      protected void S201( )
      {
         /* 'ACTUALIZA_CODIGO' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24NotEmpRuc)) )
         {
            AV12EmpCodigo = 0;
         }
      }

      /// <summary>
      /// The branch name from the input item is used when present; only an empty name triggers a
      /// read of the first branch row for EmpCodigo.
      /// </summary>
      protected void S241( )
      {
         /* 'OBTIENESUCURSAL' Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV58EmpNomSucursal)) )
         {
            /* Using cursor P01916 */
            pr_default.execute(4, new Object[] {AV12EmpCodigo});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1EmpCodigo = P01916_A1EmpCodigo[0];
               A563EmpNomSucursal = P01916_A563EmpNomSucursal[0];
               AV58EmpNomSucursal = A563EmpNomSucursal;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(4);
         }
         // pcfe027 receives the name and 20 and returns a count and a text collection; only item 1
         // of that collection is used as the name in the title.
         new GeneXus.Programs.pcfe027(context ).execute(  AV58EmpNomSucursal,  20, out  AV59qtLinhas, out  AV60textos) ;
         AV58EmpNomSucursal = (string)(AV60textos.Item(1));
      }

      /// <summary>
      /// The company name from the input item is used when present; only an empty name triggers a
      /// read of the first company row for the RUC, and the result then goes through pcfe027 as for
      /// branches.
      /// </summary>
      protected void S251( )
      {
         /* 'OBTIENE_CLIENTE' Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV57EmpRazSocial)) )
         {
            /* Using cursor P01917 */
            pr_default.execute(5, new Object[] {AV24NotEmpRuc});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A156EmpRuc = P01917_A156EmpRuc[0];
               A810EmpRazSocial = P01917_A810EmpRazSocial[0];
               AV57EmpRazSocial = A810EmpRazSocial;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(5);
         }
         new GeneXus.Programs.pcfe027(context ).execute(  AV57EmpRazSocial,  20, out  AV59qtLinhas, out  AV60textos) ;
         AV57EmpRazSocial = (string)(AV60textos.Item(1));
      }

      /// <summary>
      /// Closes the database connections only when this instance created its own context;
      /// exitApplication then ends the procedure.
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
      /// Allocates every field the subroutines read: the one-element arrays that receive cursor
      /// rows, the session, the text collection and the data store provider. AV36StatusEmpresa
      /// starts at 1, the status an item sees if no company or branch row is ever read.
      /// </summary>
      public override void initialize( )
      {
         AV44Empty_EmailEnvio = "";
         AV45Empty_ArquivoExportacao = "";
         AV34SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV36StatusEmpresa = 1;
         AV22NotDescricao = "";
         AV24NotEmpRuc = "";
         AV9CFESerie = "";
         AV27NotRptFchFirma = (DateTime)(DateTime.MinValue);
         AV25NotEntRutEmi = "";
         AV57EmpRazSocial = "";
         AV58EmpNomSucursal = "";
         scmdbuf = "";
         P01912_A1270EmpNotAcao = new short[1] ;
         P01912_A156EmpRuc = new string[] {""} ;
         P01912_A1271EmpNotModo = new short[1] ;
         P01912_A1286EmpStatus = new short[1] ;
         A156EmpRuc = "";
         P01913_A156EmpRuc = new string[] {""} ;
         P01913_A1286EmpStatus = new short[1] ;
         P01914_A156EmpRuc = new string[] {""} ;
         P01914_A1270EmpNotAcao = new short[1] ;
         P01914_A1EmpCodigo = new long[1] ;
         P01914_A563EmpNomSucursal = new string[] {""} ;
         P01914_A1271EmpNotModo = new short[1] ;
         P01914_A1285EmpSucStatus = new short[1] ;
         A563EmpNomSucursal = "";
         P01915_A1EmpCodigo = new long[1] ;
         P01915_A563EmpNomSucursal = new string[] {""} ;
         P01915_A1285EmpSucStatus = new short[1] ;
         AV49hash1 = "";
         AV48hash2 = "";
         AV51DezPrimeirosCaracteresMD5 = "";
         AV50NotDescricaoMD5 = "";
         AV41WebSession = context.GetSession();
         AV37TitutoEmail = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV55tituloRUT = "";
         AV54tituloSucursal = "";
         AV56auxTitulo = "";
         P01916_A1EmpCodigo = new long[1] ;
         P01916_A563EmpNomSucursal = new string[] {""} ;
         AV60textos = new GxSimpleCollection<string>();
         P01917_A156EmpRuc = new string[] {""} ;
         P01917_A810EmpRazSocial = new string[] {""} ;
         A810EmpRazSocial = "";
         // The buffer groups are listed in cursor order 0 to 5, and within each group in the order
         // getResults writes buf[0], buf[1] and so on; changing either order would map columns to
         // the wrong fields.
         pr_default = new DataStoreProvider(context, new pnuc025__default(),
            new Object[][] {
                new Object[] {
               P01912_A1270EmpNotAcao, P01912_A156EmpRuc, P01912_A1271EmpNotModo, P01912_A1286EmpStatus
               }
               , new Object[] {
               P01913_A156EmpRuc, P01913_A1286EmpStatus
               }
               , new Object[] {
               P01914_A156EmpRuc, P01914_A1270EmpNotAcao, P01914_A1EmpCodigo, P01914_A563EmpNomSucursal, P01914_A1271EmpNotModo, P01914_A1285EmpSucStatus
               }
               , new Object[] {
               P01915_A1EmpCodigo, P01915_A563EmpNomSucursal, P01915_A1285EmpSucStatus
               }
               , new Object[] {
               P01916_A1EmpCodigo, P01916_A563EmpNomSucursal
               }
               , new Object[] {
               P01917_A156EmpRuc, P01917_A810EmpRazSocial
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV46Empty_TipoExportacao ;
      /// <summary>
      /// Notification mode from the configuration: 4 suppresses the item, 1 and 3 send mail, and 3
      /// is also used when no configuration row exists.
      /// </summary>
      private short AV21NotConfModo ;
      /// <summary>
      /// Company or branch status; 3 suppresses the item. It keeps its previous value when the
      /// status lookup finds no row.
      /// </summary>
      private short AV36StatusEmpresa ;
      private short AV16NotAcao ;
      private short AV20NotCodigo ;
      private short AV23NotEmpCodDGISucursal ;
      private short AV10CFEtipo ;
      private short AV65GXLvl57 ;
      private short A1270EmpNotAcao ;
      private short A1271EmpNotModo ;
      private short A1286EmpStatus ;
      private short OV36StatusEmpresa ;
      private short AV67GXLvl72 ;
      private short A1285EmpSucStatus ;
      private short AV30NotStatus ;
      private short AV59qtLinhas ;
      private int AV64GXV1 ;
      private int AV8CFENumero ;
      private int AV28NotRptSecuencial ;
      private long AV42AuxNotSequencial ;
      private long AV12EmpCodigo ;
      private long AV31NotUsrCodigo ;
      private long AV18NotCAESecuencial ;
      private long AV17NotCAEFxaSecuencial ;
      private long AV19NotCerSecuencial ;
      private long AV26NotPdeCodigo ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Sequence number of the last inserted notification, passed to the mail step for the same
      /// item.
      /// </summary>
      private long AV29NotSequencial ;
      private long GXt_int2 ;
      private decimal AV52hashNumeric1 ;
      private decimal AV53hashNumeric2 ;
      private string AV24NotEmpRuc ;
      private string AV25NotEntRutEmi ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private DateTime AV27NotRptFchFirma ;
      private bool returnInSub ;
      private bool AV14isCreaNotificacion ;
      private bool GXt_boolean1 ;
      private string AV44Empty_EmailEnvio ;
      private string AV45Empty_ArquivoExportacao ;
      private string AV22NotDescricao ;
      private string AV9CFESerie ;
      private string AV57EmpRazSocial ;
      private string AV58EmpNomSucursal ;
      private string A563EmpNomSucursal ;
      private string AV49hash1 ;
      private string AV48hash2 ;
      private string AV51DezPrimeirosCaracteresMD5 ;
      private string AV50NotDescricaoMD5 ;
      private string AV37TitutoEmail ;
      private string AV55tituloRUT ;
      private string AV54tituloSucursal ;
      private string AV56auxTitulo ;
      private string A810EmpRazSocial ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01912_A1270EmpNotAcao ;
      private string[] P01912_A156EmpRuc ;
      private short[] P01912_A1271EmpNotModo ;
      private short[] P01912_A1286EmpStatus ;
      private string[] P01913_A156EmpRuc ;
      private short[] P01913_A1286EmpStatus ;
      private string[] P01914_A156EmpRuc ;
      private short[] P01914_A1270EmpNotAcao ;
      private long[] P01914_A1EmpCodigo ;
      private string[] P01914_A563EmpNomSucursal ;
      private short[] P01914_A1271EmpNotModo ;
      private short[] P01914_A1285EmpSucStatus ;
      private long[] P01915_A1EmpCodigo ;
      private string[] P01915_A563EmpNomSucursal ;
      private short[] P01915_A1285EmpSucStatus ;
      private long[] P01916_A1EmpCodigo ;
      private string[] P01916_A563EmpNomSucursal ;
      private string[] P01917_A156EmpRuc ;
      private string[] P01917_A810EmpRazSocial ;
      private IGxSession AV41WebSession ;
      private GxSimpleCollection<string> AV60textos ;
      private SdtSDTCreaNotificacion AV33SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV34SDTCreaNotificacion_Notificacion ;
   }

   /// <summary>
   /// Holds the six parameterized SELECT statements that pnuc025 runs, and copies each fetched row
   /// into the caller's buffers.
   /// </summary>
   public class pnuc025__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The index in pr_default.execute(i, ...) selects def[i], so this array order must match the
      /// indices used in pnuc025.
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
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Definitions are created on the first call only; later calls reuse the stored array.
       if ( def == null )
       {
          Object[] prmP01912;
          // Parameter order matches the Object[] passed to execute: the RUC as 12-character fixed
          // text, then the action.
          prmP01912 = new Object[] {
          new ParDef("@AV24NotEmpRuc",GXType.NChar,12,0) ,
          new ParDef("@AV16NotAcao",GXType.Int16,1,0)
          };
          Object[] prmP01913;
          prmP01913 = new Object[] {
          new ParDef("@AV24NotEmpRuc",GXType.NChar,12,0)
          };
          Object[] prmP01914;
          prmP01914 = new Object[] {
          new ParDef("@AV16NotAcao",GXType.Int16,1,0) ,
          new ParDef("@AV12EmpCodigo",GXType.Int64,12,0)
          };
          Object[] prmP01915;
          prmP01915 = new Object[] {
          new ParDef("@AV12EmpCodigo",GXType.Int64,12,0)
          };
          Object[] prmP01916;
          prmP01916 = new Object[] {
          new ParDef("@AV12EmpCodigo",GXType.Int64,12,0)
          };
          Object[] prmP01917;
          prmP01917 = new Object[] {
          new ParDef("@AV24NotEmpRuc",GXType.NChar,12,0)
          };
          // P01912 and P01914 join the notification configuration with the company, and P01914
          // also with the branch matched by EmpSucDGICodigo. The other four read only company or
          // branch rows, ordered by their key.
          def= new CursorDef[] {
              new CursorDef("P01912", "SELECT T1.EmpNotAcao, T2.EmpRuc, T1.EmpNotModo, T2.EmpStatus AS EmpStatus FROM dorravia.DorraViaConfiguracionNotEmp T1 INNER JOIN dorravia.Empresa T2 ON T2.EmpCodigo = T1.EmpCodigo1 WHERE (T2.EmpRuc = @AV24NotEmpRuc) AND (T1.EmpNotAcao = @AV16NotAcao) ORDER BY T2.EmpRuc, T1.EmpNotAcao ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01912,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01913", "SELECT EmpRuc, EmpStatus FROM dorravia.Empresa WHERE EmpRuc = @AV24NotEmpRuc ORDER BY EmpRuc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01913,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01914", "SELECT T2.EmpRuc, T1.EmpNotAcao, T2.EmpCodigo, T3.EmpNomSucursal, T1.EmpNotModo, T3.EmpSucStatus FROM ((dorravia.DorraViaConfiguracionNotEmp T1 INNER JOIN dorravia.Empresa T2 ON T2.EmpCodigo = T1.EmpCodigo1) INNER JOIN dorravia.EmpresaSucursal T3 ON T3.EmpCodigo = T2.EmpCodigo AND T3.EmpSucDGICodigo = T1.EmpCodSucursal) WHERE (T2.EmpCodigo = @AV12EmpCodigo) AND (T1.EmpNotAcao = @AV16NotAcao) ORDER BY T2.EmpRuc, T1.EmpNotAcao ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01914,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01915", "SELECT EmpCodigo, EmpNomSucursal, EmpSucStatus FROM dorravia.EmpresaSucursal WHERE EmpCodigo = @AV12EmpCodigo ORDER BY EmpCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01915,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01916", "SELECT EmpCodigo, EmpNomSucursal FROM dorravia.EmpresaSucursal WHERE EmpCodigo = @AV12EmpCodigo ORDER BY EmpCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01916,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01917", "SELECT EmpRuc, EmpRazSocial FROM dorravia.Empresa WHERE EmpRuc = @AV24NotEmpRuc ORDER BY EmpRuc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01917,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into element 0 of each buffer. buf follows the group order given to
    /// DataStoreProvider, and column numbers are 1-based positions in the SELECT list.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Case numbers equal cursor indices. Strings are read with fixed widths: 12 for the
             // RUC, 20 for the branch name and 100 for the company name.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 20);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                return;
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                return;
       }
    }

 }

}
