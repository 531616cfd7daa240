/*
 * Processes a batch of notification records one at a time: it finds the notification mode and
 * status of the company or branch, asks a check procedure whether the record should be created,
 * stores it under a new sequence number and, in some modes, sends an email alert. ExecutePrivate
 * runs S111 and then S121. S121 walks the collection and calls the other subroutines for each
 * record. These subroutines pass no parameters and share all data through instance fields, so each
 * step reads fields set by the steps before it. Database reads go through cursors 0 to 5 of
 * pr_default, which write into the one-element P019xx buffers set up in initialize.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc025 : GXProcedure {
      /// <summary>
      /// Uses the caller's context, and IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc025( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Builds its own context and loads the data stores, and sets IsMain so cleanup also closes
      /// this context's connections.
      /// </summary>
      public pnuc025( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs synchronously in the calling thread: it stores the batch, resets all working fields
      /// through initialize, then processes the batch.
      /// </summary>
      public void execute( SdtSDTCreaNotificacion aP0_SDTCreaNotificacion )
      {
         this.AV33SDTCreaNotificacion = aP0_SDTCreaNotificacion;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the batch and passes control to SubmitImpl; initialize is not called here, unlike
      /// execute.
      /// </summary>
      public void executeSubmit( SdtSDTCreaNotificacion aP0_SDTCreaNotificacion )
      {
         this.AV33SDTCreaNotificacion = aP0_SDTCreaNotificacion;
         SubmitImpl();
      }

      /// <summary>
      /// Every path ends in cleanup, which closes cursors and calls ExitApp, so the procedure
      /// cannot be resumed after execute returns.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: S121 */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'INITIALIZED' Routine */
         returnInSub = false;
         AV44Empty_EmailEnvio = "";
         AV45Empty_ArquivoExportacao = "";
         AV46Empty_TipoExportacao = 0;
         AV42AuxNotSequencial = 0;
      }

      /// <summary>
      /// The collection is 1-based, so the index runs from 1 to Count inclusive. An empty
      /// collection does nothing. A record is skipped entirely when its mode is 4 or its status is
      /// 3. It is saved only when the S141 check leaves AV14isCreaNotificacion true. An alert goes
      /// out only for a saved record whose mode is 1 or 3.
      /// </summary>
      protected void S121( )
      {
         /* 'CREATE' Routine */
         returnInSub = false;
         if ( AV33SDTCreaNotificacion.gxTpr_Notificaciones.Count > 0 )
         {
            AV62GXV1 = 1;
            while ( AV62GXV1 <= AV33SDTCreaNotificacion.gxTpr_Notificaciones.Count )
            {
               AV34SDTCreaNotificacion_Notificacion = ((SdtSDTCreaNotificacion_Notificacion)AV33SDTCreaNotificacion.gxTpr_Notificaciones.Item(AV62GXV1));
               /* Execute user subroutine: S181 */
               S181 ();
               if ( returnInSub )
               {
                  return;
               }
               /* Execute user subroutine: S131 */
               S131 ();
               if ( returnInSub )
               {
                  return;
               }
               // Both values come from S131 for the current record. For example, mode 4 with
               // status 1, or mode 1 with status 3, skips the check, the save and the alert.
               if ( ( AV21NotConfModo != 4 ) && ( AV36StatusEmpresa != 3 ) )
               {
                  /* Execute user subroutine: S141 */
                  S141 ();
                  if ( returnInSub )
                  {
                     return;
                  }
                  // S141 may overwrite this flag from its default of true. A false value only
                  // suppresses saving the current record, because S181 sets the flag back to true
                  // for the next one.
                  if ( AV14isCreaNotificacion )
                  {
                     /* Execute user subroutine: S151 */
                     S151 ();
                     if ( returnInSub )
                     {
                        return;
                     }
                     /* Execute user subroutine: S161 */
                     S161 ();
                     if ( returnInSub )
                     {
                        return;
                     }
                     if ( ( AV21NotConfModo == 1 ) || ( AV21NotConfModo == 3 ) )
                     {
                        /* Execute user subroutine: S171 */
                        S171 ();
                        if ( returnInSub )
                        {
                           return;
                        }
                     }
                  }
               }
               AV62GXV1 = (int)(AV62GXV1+1);
            }
         }
      }

      /// <summary>
      /// Copies the current record into the shared fields that every later subroutine reads, and
      /// resets the create flag to true. Apostrophes are removed from the description, so "O'Brien"
      /// is stored as "OBrien". The MD5 key is also computed from this stripped text.
      /// </summary>
      protected void S181( )
      {
         /* 'READ ASSIGN ATTRIBUTES' Routine */
         returnInSub = false;
         AV14isCreaNotificacion = true;
         AV16NotAcao = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notaccion;
         AV20NotCodigo = AV34SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo;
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
      /// Sets the mode and status for the current record. When a RUC is present, the lookup is by
      /// RUC and action; otherwise it is by company code and action. If no configuration row
      /// matches, the mode falls back to 3 and only the status is read. If the fallback finds no
      /// row either, AV36StatusEmpresa keeps the value from the previous record, or 1 for the first
      /// record.
      /// </summary>
      protected void S131( )
      {
         /* 'STATUSEMPRESA' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24NotEmpRuc)) )
         {
            AV63GXLvl57 = 0;
            /* Using cursor P01912 */
            pr_default.execute(0, new Object[] {AV24NotEmpRuc, AV16NotAcao});
            // The break means only the first row is used, even if several rows match.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1270EmpNotAcao = P01912_A1270EmpNotAcao[0];
               A156EmpRuc = P01912_A156EmpRuc[0];
               A1271EmpNotModo = P01912_A1271EmpNotModo[0];
               A1286EmpStatus = P01912_A1286EmpStatus[0];
               A1286EmpStatus = P01912_A1286EmpStatus[0];
               OV36StatusEmpresa = AV36StatusEmpresa;
               AV63GXLvl57 = 1;
               AV21NotConfModo = A1271EmpNotModo;
               AV36StatusEmpresa = A1286EmpStatus;
               if (true) break;
            }
            pr_default.close(0);
            // Zero means cursor 0 returned no row, so the default mode 3 applies and cursor 1
            // supplies only the status.
            if ( AV63GXLvl57 == 0 )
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
                  if (true) break;
               }
               pr_default.close(1);
            }
         }
         else
         {
            AV65GXLvl72 = 0;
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
               AV65GXLvl72 = 1;
               AV21NotConfModo = A1271EmpNotModo;
               AV36StatusEmpresa = A1285EmpSucStatus;
               if (true) break;
            }
            pr_default.close(2);
            // The branch path follows the same fallback: if cursor 2 finds no row, the mode
            // becomes 3 and the branch status comes from cursor 3.
            if ( AV65GXLvl72 == 0 )
            {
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
                  if (true) break;
               }
               pr_default.close(3);
            }
         }
      }

      /// <summary>
      /// Mode 1 stores the record with status 3; every other mode that reaches this point stores
      /// status 1. S151 is called only after the S121 skip check, so mode 4 never gets here.
      /// </summary>
      protected void S151( )
      {
         /* 'ATIVONOTIFICACAO' Routine */
         returnInSub = false;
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
      /// Builds the two numeric hash values from the description, then passes them with every
      /// record field to pnuc582. Its boolean output replaces AV14isCreaNotificacion.
      /// </summary>
      protected void S141( )
      {
         /* 'POSSUINOTIFICACAO' Routine */
         returnInSub = false;
         /* Execute user subroutine: S191 */
         S191 ();
         if ( returnInSub )
         {
            return;
         }
         // Val parses the trimmed hash strings with "." as the decimal separator. The same two
         // decimals are later stored by S221.
         AV52hashNumeric1 = NumberUtil.Val( StringUtil.Trim( AV49hash1), ".");
         AV53hashNumeric2 = NumberUtil.Val( StringUtil.Trim( AV48hash2), ".");
         /* Execute user subroutine: S201 */
         S201 ();
         if ( returnInSub )
         {
            return;
         }
         GXt_boolean1 = AV14isCreaNotificacion;
         new pnuc582(context ).execute(  AV16NotAcao,  AV20NotCodigo,  AV24NotEmpRuc,  AV12EmpCodigo,  AV23NotEmpCodDGISucursal,  AV25NotEntRutEmi,  AV10CFEtipo,  AV9CFESerie,  AV8CFENumero,  AV31NotUsrCodigo,  AV26NotPdeCodigo,  AV19NotCerSecuencial,  AV18NotCAESecuencial,  AV17NotCAEFxaSecuencial,  AV27NotRptFchFirma,  AV28NotRptSecuencial,  AV52hashNumeric1,  AV53hashNumeric2, out  GXt_boolean1) ;
         AV14isCreaNotificacion = GXt_boolean1;
      }

      /// <summary>
      /// Chains S211 and then pnuc581: the 10-character MD5 prefix of the description becomes the
      /// two hash strings that S141 converts to numbers.
      /// </summary>
      protected void S191( )
      {
         /* 'GERACOMPARACHAVE' Routine */
         returnInSub = false;
         /* Execute user subroutine: S211 */
         S211 ();
         if ( returnInSub )
         {
            return;
         }
         new pnuc581(context ).execute(  StringUtil.Trim( AV51DezPrimeirosCaracteresMD5), out  AV49hash1, out  AV48hash2) ;
      }

      /// <summary>
      /// Computes the MD5 text of the trimmed, apostrophe-free description and keeps its first ten
      /// characters. StringUtil.Substring counts from 1, so positions 1 to 10 are taken.
      /// </summary>
      protected void S211( )
      {
         /* 'GERACHAVEMD5' Routine */
         returnInSub = false;
         new pnuc046(context ).gxep_md5string(  StringUtil.Trim( AV22NotDescricao), out  AV50NotDescricaoMD5) ;
         AV51DezPrimeirosCaracteresMD5 = StringUtil.Substring( AV50NotDescricaoMD5, 1, 10);
      }

      /// <summary>
      /// Gets a new sequence number from pnuc019 for the key "TNUC017" and then writes the record
      /// through S221. The number stays in AV29NotSequencial so that S171 can pass it on with the
      /// alert.
      /// </summary>
      protected void S161( )
      {
         /* 'GRAVANOTIFICACAO' Routine */
         returnInSub = false;
         // Seeds the temporary variable with the current value before the out call, which assigns
         // it.
         GXt_int2 = (long)(AV29NotSequencial);
         new pnuc019(context ).execute(  "TNUC017", out  GXt_int2) ;
         AV29NotSequencial = GXt_int2;
         /* Execute user subroutine: S221 */
         S221 ();
      }

      /// <summary>
      /// Passes the sequence number, the status from S151, every record field and both hashes to
      /// pnuc583. It then drops the "SDTNotificacoes" session entry, so the next read of that entry
      /// does not reuse a list built before this insert.
      /// </summary>
      protected void S221( )
      {
         /* 'INSEREATIVIDADEGRAVANOTIFICACAO' Routine */
         returnInSub = false;
         new pnuc583(context ).execute(  AV29NotSequencial,  AV16NotAcao,  AV20NotCodigo,  AV30NotStatus,  AV22NotDescricao,  AV24NotEmpRuc,  AV12EmpCodigo,  AV23NotEmpCodDGISucursal,  AV10CFEtipo,  AV9CFESerie,  AV8CFENumero,  AV31NotUsrCodigo,  AV18NotCAESecuencial,  AV17NotCAEFxaSecuencial,  AV19NotCerSecuencial,  AV27NotRptFchFirma,  AV28NotRptSecuencial,  AV26NotPdeCodigo,  AV25NotEntRutEmi,  AV52hashNumeric1,  AV53hashNumeric2) ;
         AV41WebSession.Remove("SDTNotificacoes");
      }

      /// <summary>
      /// Builds the email title in S231 and then sends the alert through pnuc580, using the
      /// sequence number assigned by S161.
      /// </summary>
      protected void S171( )
      {
         /* 'ENVIAALERTA' Routine */
         returnInSub = false;
         /* Execute user subroutine: S231 */
         S231 ();
         if ( returnInSub )
         {
            return;
         }
         new pnuc580(context ).execute(  AV12EmpCodigo,  AV24NotEmpRuc,  AV29NotSequencial,  AV22NotDescricao,  AV37TitutoEmail,  AV8CFENumero,  AV9CFESerie,  AV10CFEtipo) ;
      }

      /// <summary>
      /// Chooses a fixed title from the action code, then appends a suffix that identifies the
      /// company. The company code is checked first and the RUC second. Because S201 has already
      /// set the code to 0 whenever a RUC exists, a record with a RUC always gets the RUC suffix.
      /// </summary>
      protected void S231( )
      {
         /* 'BUSCATITULOMAIL' Routine */
         returnInSub = false;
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
            new pcfe025(context ).execute(  625,  0, out  GXt_char3) ;
            GXt_char4 = AV37TitutoEmail;
            new pcfe025(context ).execute(  625,  0, out  GXt_char4) ;
            GXt_char5 = AV37TitutoEmail;
            new pnuc023(context ).execute(  100, out  GXt_char5) ;
            AV37TitutoEmail = ((AV20NotCodigo==101) ? GXt_char4 : GXt_char5);
         }
         // In these templates, StringUtil.Format puts its first argument at %1 and its second at
         // %2. With code 42 and branch "Centro", the suffix becomes "- Centro (Cod. Int. 42)".
         // With RUC "211" and name "ACME", it becomes "- ACME (211)".
         AV55tituloRUT = "- %2 (%1)";
         AV54tituloSucursal = "- %2 (Cod. Int. %1)";
         if ( ! ( (0==AV12EmpCodigo) ) )
         {
            /* Execute user subroutine: S241 */
            S241 ();
            if ( returnInSub )
            {
               return;
            }
            AV56auxTitulo = StringUtil.Format( AV54tituloSucursal, StringUtil.Trim( StringUtil.Str( (decimal)(AV12EmpCodigo), 10, 0)), StringUtil.Trim( AV58EmpNomSucursal), "", "", "", "", "", "", "");
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24NotEmpRuc)) )
         {
            /* Execute user subroutine: S251 */
            S251 ();
            if ( returnInSub )
            {
               return;
            }
            AV56auxTitulo = StringUtil.Format( AV55tituloRUT, StringUtil.Trim( AV24NotEmpRuc), StringUtil.Trim( AV57EmpRazSocial), "", "", "", "", "", "", "");
         }
         else
         {
            AV56auxTitulo = "";
         }
         // The suffix is appended after a single space, so action 6 with the branch example gives
         // "Reporte Diario - Centro (Cod. Int. 42)". When neither a code nor a RUC is present, the
         // title has no suffix.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56auxTitulo)) )
         {
            AV37TitutoEmail = AV37TitutoEmail+" "+StringUtil.Trim( AV56auxTitulo);
         }
      }

      /// <summary>
      /// Clears the company code whenever a RUC is present. S231 then builds the title from the
      /// RUC, and the code is sent as 0 to every later procedure.
      /// </summary>
      protected void S201( )
      {
         /* 'COMPLETAEMPRESACODIGOCOMRUC' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24NotEmpRuc)) )
         {
            AV12EmpCodigo = 0;
         }
      }

      /// <summary>
      /// When the record did not supply a branch name, reads it from cursor 4 by company code. It
      /// then keeps only the first text that pcfe027 returns when given width 20. Collection items
      /// start at 1, so Item(1) is the first text.
      /// </summary>
      protected void S241( )
      {
         /* 'BUSCARAZONSOCIALNOMBRESUCURSAL' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV58EmpNomSucursal)) )
         {
            /* Using cursor P01916 */
            pr_default.execute(4, new Object[] {AV12EmpCodigo});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1EmpCodigo = P01916_A1EmpCodigo[0];
               A563EmpNomSucursal = P01916_A563EmpNomSucursal[0];
               AV58EmpNomSucursal = A563EmpNomSucursal;
               if (true) break;
            }
            pr_default.close(4);
         }
         new pcfe027(context ).execute(  AV58EmpNomSucursal,  20, out  AV59qtLinhas, out  AV60textos) ;
         AV58EmpNomSucursal = ((string)AV60textos.Item(1));
      }

      /// <summary>
      /// Handles the company name for the RUC case in the same way: it is read from cursor 5 by RUC
      /// only when empty, and then replaced by the first text pcfe027 returns for width 20.
      /// </summary>
      protected void S251( )
      {
         /* 'BUSCARAZONSOCIALNOMBRESUCURSALCONRUC' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV57EmpRazSocial)) )
         {
            /* Using cursor P01917 */
            pr_default.execute(5, new Object[] {AV24NotEmpRuc});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A156EmpRuc = P01917_A156EmpRuc[0];
               A810EmpRazSocial = P01917_A810EmpRazSocial[0];
               AV57EmpRazSocial = A810EmpRazSocial;
               if (true) break;
            }
            pr_default.close(5);
         }
         new pcfe027(context ).execute(  AV57EmpRazSocial,  20, out  AV59qtLinhas, out  AV60textos) ;
         AV57EmpRazSocial = ((string)AV60textos.Item(1));
      }

      /// <summary>
      /// Connections are closed only when this procedure created its own context; a shared context
      /// stays open for the caller.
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
      /// Runs at the start of every execute and resets the shared fields. AV36StatusEmpresa starts
      /// at 1, so the first record without a matching company row is not skipped for status 3. The
      /// buffers are passed to the DataStoreProvider in the same order as the cursor indexes 0 to 5
      /// used in the subroutines.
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
         AV27NotRptFchFirma = DateTime.MinValue;
         AV25NotEntRutEmi = "";
         AV57EmpRazSocial = "";
         AV58EmpNomSucursal = "";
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
      }

      private short AV46Empty_TipoExportacao ;
      /// <summary>
      /// Notification mode from S131. Values 4, 1 and 3 are tested in S121 and S151, and 3 is the
      /// default when no configuration row exists.
      /// </summary>
      private short AV21NotConfModo ;
      /// <summary>
      /// Company or branch status from S131. It is not reset per record, so it carries over when no
      /// row is found.
      /// </summary>
      private short AV36StatusEmpresa ;
      private short AV16NotAcao ;
      private short AV20NotCodigo ;
      private short AV23NotEmpCodDGISucursal ;
      private short AV10CFEtipo ;
      private short AV63GXLvl57 ;
      private short A1270EmpNotAcao ;
      private short A1271EmpNotModo ;
      private short A1286EmpStatus ;
      private short OV36StatusEmpresa ;
      private short AV65GXLvl72 ;
      private short A1285EmpSucStatus ;
      private short AV30NotStatus ;
      private short AV59qtLinhas ;
      private int AV62GXV1 ;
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
      private long AV29NotSequencial ;
      private long GXt_int2 ;
      private decimal AV52hashNumeric1 ;
      private decimal AV53hashNumeric2 ;
      private string AV24NotEmpRuc ;
      private string AV25NotEntRutEmi ;
      private string A156EmpRuc ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private DateTime AV27NotRptFchFirma ;
      /// <summary>
      /// Checked after each subroutine call to stop the current routine. Every subroutine shown
      /// sets it to false on entry.
      /// </summary>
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
      private IGxSession AV41WebSession ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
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
      private GxSimpleCollection<string> AV60textos ;
      private string[] P01917_A156EmpRuc ;
      private string[] P01917_A810EmpRazSocial ;
      private SdtSDTCreaNotificacion AV33SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV34SDTCreaNotificacion_Notificacion ;
   }

}
