/*
 * Sends a company's queued emails one at a time in batches and writes each send result back to its
 * queue row. ExecutePrivate finds the sender name and status from the company code or RUC, and
 * stops early on status 3 or when pnuc172 returns "I". It then reads a total item count, a batch
 * size and a day interval. Each batch comes from a dp_ procedure, and each item's row is marked
 * "E". The item's XML body is loaded, its subject and message go through S151, and S141 sends it
 * and writes status, error text and run time to the row. Instance fields carry state between
 * ExecutePrivate and the S1xx routines, and every exit path ends in cleanup.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// GeneXus procedure object whose run state lives in instance fields, so execute must call
   /// initialize before ExecutePrivate reads any of them.
   /// </summary>
   public class pnuc081 : GXProcedure {
      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, so IsMain is true and
      /// cleanup also closes the connections.
      /// </summary>
      public pnuc081( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context; IsMain false leaves closing connections to
      /// whoever owns that context.
      /// </summary>
      public pnuc081( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run: stores the company code and RUC, resets every field through initialize,
      /// then runs the body. A code of 0 switches all lookups to the RUC.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_pEmpRuc )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV12pEmpRuc = aP1_pEmpRuc;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same two arguments and hands the run to the base class's SubmitImpl instead of
      /// calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_pEmpRuc )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV12pEmpRuc = aP1_pEmpRuc;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // AV12pEmpRuc keeps the caller's value untouched, because it later decides between
         // pnuc152 and pnuc153, while AV11EmpRuc may be filled from the company row.
         AV11EmpRuc = AV12pEmpRuc;
         // Fallback sender name, kept when neither lookup below finds a row.
         AV13NomeEmitente = "RUT " + StringUtil.Trim( AV11EmpRuc);
         AV10SDTFila_Email = new SdtSDTFila_Email(context);
         // A nonzero code wins over the RUC; the company is read by RUC only when the code is 0
         // and the RUC is non-blank.
         if ( 0 != AV8EmpCodigo )
         {
            /* Using cursor P009D2 */
            pr_default.execute(0, new Object[] {AV8EmpCodigo});
            // Status 101 marks end of data; the break after the first row makes this a single-row
            // read.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P009D2_A1EmpCodigo[0];
               A156EmpRuc = P009D2_A156EmpRuc[0];
               A2EmpNomComercial = P009D2_A2EmpNomComercial[0];
               A1285EmpSucStatus = P009D2_A1285EmpSucStatus[0];
               OV21EmpSucStatus = AV21EmpSucStatus;
               // The RUC from the row is used only when the caller gave none, so a supplied RUC is
               // kept even if the row holds another.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV11EmpRuc), "") == 0 )
               {
                  AV11EmpRuc = A156EmpRuc;
               }
               AV13NomeEmitente = StringUtil.Trim( A2EmpNomComercial);
               AV21EmpSucStatus = A1285EmpSucStatus;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV11EmpRuc), "") != 0 )
            {
               /* Using cursor P009D3 */
               pr_default.execute(1, new Object[] {AV11EmpRuc});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A156EmpRuc = P009D3_A156EmpRuc[0];
                  A810EmpRazSocial = P009D3_A810EmpRazSocial[0];
                  A1286EmpStatus = P009D3_A1286EmpStatus[0];
                  OV22EmpStatus = AV22EmpStatus;
                  AV13NomeEmitente = A810EmpRazSocial;
                  AV22EmpStatus = A1286EmpStatus;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
            }
         }
         // Both statuses start at 1 in initialize, so this fires only when a lookup row actually
         // held 3; the value 4 is handed on and the run ends without sending anything.
         if ( ( AV21EmpSucStatus == 3 ) || ( AV22EmpStatus == 3 ) )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV12pEmpRuc), "") == 0 )
            {
               new pnuc152(context ).execute(  AV8EmpCodigo,  ref  AV21EmpSucStatus,  4, out  AV19ErrorCode, out  AV23ErrorDsc) ;
            }
            else
            {
               new pnuc153(context ).execute(  AV12pEmpRuc,  ref  AV22EmpStatus,  4, out  AV19ErrorCode, out  AV23ErrorDsc) ;
            }
            cleanup();
            return  ;
         }
         // An "I" reply from pnuc172 for this RUC ends the run before any queue row is read or
         // changed.
         if ( StringUtil.StrCmp(new pnuc172(context).executeUdp(  AV11EmpRuc,  1), "I") == 0 )
         {
            cleanup();
            return  ;
         }
         /* Using cursor P009D4 */
         pr_default.execute(2);
         // Only the first task row is used. If none exists, the total and batch size keep their
         // field values (0 on a new instance), and with a total of 0 the batch loop never runs.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A860TarTipo = P009D4_A860TarTipo[0];
            A1543TarQtdExecucao = P009D4_A1543TarQtdExecucao[0];
            n1543TarQtdExecucao = P009D4_n1543TarQtdExecucao[0];
            A1544TarQtdLote = P009D4_A1544TarQtdLote[0];
            n1544TarQtdLote = P009D4_n1544TarQtdLote[0];
            A859TarEmpCodigo = P009D4_A859TarEmpCodigo[0];
            AV30TarQtdExecucao = A1543TarQtdExecucao;
            AV31TarQtdLote = A1544TarQtdLote;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // The sender name is set once on the shared send container and reused for every batch and
         // item.
         AV10SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente = AV13NomeEmitente;
         AV40isOcorreuAlgumErro = false;
         /* Using cursor P009D5 */
         pr_default.execute(3);
         // First parameter row only; without one the interval keeps its initialize default of 30.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1921ParIntervaloNotificacoes = P009D5_A1921ParIntervaloNotificacoes[0];
            A224ParCodigo = P009D5_A224ParCodigo[0];
            OV41ParIntervaloNotificacoes = AV41ParIntervaloNotificacoes;
            AV41ParIntervaloNotificacoes = A1921ParIntervaloNotificacoes;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
         // Cutoff date for the queue readers: the date from pnuc140 with its time cleared, minus
         // the interval in days, so an interval of 30 gives the date 30 days earlier. An interval
         // of 0 gives DateTime.MinValue instead.
         if ( 0 != AV41ParIntervaloNotificacoes )
         {
            GXt_dtime1 = DateTimeUtil.ResetTime( AV42dataAtual ) ;
            new pnuc140(context ).execute(  out GXt_dtime1) ;
            AV42dataAtual = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
            AV42dataAtual = DateTimeUtil.DAdd( AV42dataAtual, -AV41ParIntervaloNotificacoes);
         }
         else
         {
            AV42dataAtual = DateTime.MinValue;
         }
         AV38RegistrosProcessados = 0;
         // Repeats batches until the processed count reaches the task total, one per item handled.
         // Example: total 25 and batch size 10 give batches of 10, 10 and 5 when the readers
         // return full batches.
         while ( AV38RegistrosProcessados < AV30TarQtdExecucao )
         {
            AV10SDTFila_Email.gxTpr_Sending.Clear();
            AV39RegistrosRestantes = 0;
            // The remainder is cast to short, and the batch size is lowered to it so the last
            // batch stays within the total; the lowered size carries into later passes.
            AV39RegistrosRestantes = (short)(AV30TarQtdExecucao-AV38RegistrosProcessados);
            if ( AV39RegistrosRestantes < AV31TarQtdLote )
            {
               AV31TarQtdLote = AV39RegistrosRestantes;
            }
            AV29SDT_PNUC081_Filas.Clear();
            AV37QtdRetRegistros = 0;
            // Code 0 reads queue rows by RUC, otherwise by company code; both readers get "N", 1,
            // the batch size and the cutoff date.
            if ( 0 == AV8EmpCodigo )
            {
               GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2 = AV29SDT_PNUC081_Filas;
               new dp_pnuc081_tarefas_empresa(context ).execute(  AV11EmpRuc,  "N",  1,  AV31TarQtdLote,  AV42dataAtual, out  GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2) ;
               AV29SDT_PNUC081_Filas = GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2;
            }
            else
            {
               GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2 = AV29SDT_PNUC081_Filas;
               new dp_pnuc081_tarefas(context ).execute(  AV8EmpCodigo,  "N",  1,  AV31TarQtdLote,  AV42dataAtual, out  GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2) ;
               AV29SDT_PNUC081_Filas = GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2;
            }
            // An empty batch ends the run, even when the processed count is still below the total.
            if ( 0 == AV29SDT_PNUC081_Filas.Count )
            {
               cleanup();
               return  ;
            }
            AV54GXV1 = 1;
            while ( AV54GXV1 <= AV29SDT_PNUC081_Filas.Count )
            {
               AV32SDT_PNUC081_Filas_Item = ((SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem)AV29SDT_PNUC081_Filas.Item(AV54GXV1));
               AV33FilSequencial = AV32SDT_PNUC081_Filas_Item.gxTpr_Filsequencial;
               // S121 loads the stored XML body into AV49FilTxtEmail, then S131 marks the row "E",
               // so the row changes status before the send result is known.
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               // The item text is replaced by the body read in S121 and parsed into a fresh send
               // item; its subject and message go to S151, which rewrites AV43Assunto and
               // AV44ConteudoEmail.
               AV32SDT_PNUC081_Filas_Item.gxTpr_Filtxtemail = AV49FilTxtEmail;
               AV9SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
               AV9SDTFila_Email_Sending.FromXml(AV32SDT_PNUC081_Filas_Item.gxTpr_Filtxtemail, null, "", "");
               AV43Assunto = AV9SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto;
               AV44ConteudoEmail = AV9SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem;
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               AV9SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV43Assunto;
               AV9SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV44ConteudoEmail;
               // The queue sequence travels on the send item so S141 can find the row to update
               // after sending.
               AV9SDTFila_Email_Sending.gxTpr_Filsequencial = (long)(AV33FilSequencial);
               // A blank FilEmailEnvio leaves whatever recipient the parsed XML carried.
               if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV32SDT_PNUC081_Filas_Item.gxTpr_Filemailenvio)) )
               {
                  AV9SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV32SDT_PNUC081_Filas_Item.gxTpr_Filemailenvio;
               }
               // S141 sends just this item and writes its result; the processed count then rises
               // whether or not the send succeeded.
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               AV38RegistrosProcessados = (long)(AV38RegistrosProcessados+1);
               AV54GXV1 = (int)(AV54GXV1+1);
            }
            // A failure recorded by S141 anywhere in this batch stops further batches, while rows
            // already handled keep the status written for them.
            if ( AV40isOcorreuAlgumErro )
            {
               cleanup();
               return  ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes one log entry through plog005 with the current error code, description, program
      /// name and log type, treating type 0 as 3. The type is reset to 0 afterwards, so each caller
      /// sets it just before calling.
      /// </summary>
      protected void S111( )
      {
         /* 'LIMPATRATARERRO' Routine */
         returnInSub = false;
         if ( 0 == AV25TipoLog )
         {
            AV25TipoLog = 3;
         }
         new plog005(context ).execute(  AV8EmpCodigo,  AV11EmpRuc,  13,  AV19ErrorCode,  AV23ErrorDsc,  AV55Pgmname,  AV25TipoLog) ;
         AV25TipoLog = 0;
      }

      /// <summary>
      /// Reads the stored email XML for the current company code and sequence, first row only; when
      /// no row matches, AV49FilTxtEmail keeps its previous value.
      /// </summary>
      protected void S121( )
      {
         /* 'OBTERCONTEUDOEMAIL' Routine */
         returnInSub = false;
         /* Using cursor P009D6 */
         pr_default.execute(4, new Object[] {AV8EmpCodigo, AV33FilSequencial});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A846FilSequencial = P009D6_A846FilSequencial[0];
            A1EmpCodigo = P009D6_A1EmpCodigo[0];
            A849FilTxtEmail = P009D6_A849FilTxtEmail[0];
            n849FilTxtEmail = P009D6_n849FilTxtEmail[0];
            AV49FilTxtEmail = A849FilTxtEmail;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Sets the queue row for the current company code and sequence to status "E" through update
      /// cursor 6, then flags table TNUC021 as changed in the smart cache.
      /// </summary>
      protected void S131( )
      {
         /* 'ATUALIZARFILAPROCESSANDO' Routine */
         returnInSub = false;
         /* Using cursor P009D7 */
         pr_default.execute(5, new Object[] {AV8EmpCodigo, AV33FilSequencial});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A846FilSequencial = P009D7_A846FilSequencial[0];
            A1EmpCodigo = P009D7_A1EmpCodigo[0];
            A848FilStatus = P009D7_A848FilStatus[0];
            A848FilStatus = "E";
            /* Using cursor P009D8 */
            pr_default.execute(6, new Object[] {A848FilStatus, A1EmpCodigo, A846FilSequencial});
            pr_default.close(6);
            pr_default.SmartCacheProvider.SetUpdated("TNUC021");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Sends the current item and records the outcome: adds it to the container, logs message 92
      /// with the item count, takes the run time from pnuc140, sends through pnuc372, then maps
      /// each result to a row status and writes it.
      /// </summary>
      protected void S141( )
      {
         /* 'INSERIRSUCCESSCONTAINER' Routine */
         returnInSub = false;
         AV10SDTFila_Email.gxTpr_Sending.Add(AV9SDTFila_Email_Sending, 0);
         AV19ErrorCode = 92;
         GXt_char3 = AV23ErrorDsc;
         new pnuc020(context ).execute(  AV19ErrorCode, out  GXt_char3) ;
         AV23ErrorDsc = GXt_char3;
         // The count is formatted with no padding, so 1 gives "1", and placed into the text from
         // pnuc020. The container is emptied at the end of this routine and before each batch, so
         // at this point it holds only the item just added.
         AV28auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTFila_Email.gxTpr_Sending.Count), 10, 0));
         AV23ErrorDsc = StringUtil.Format( AV23ErrorDsc, AV28auxVarchar, "", "", "", "", "", "", "", "");
         AV25TipoLog = 3;
         /* Execute user subroutine: 'LIMPATRATARERRO' */
         S111 ();
         if (returnInSub) return;
         GXt_dtime1 = AV27Now;
         new pnuc140(context ).execute(  out GXt_dtime1) ;
         AV27Now = GXt_dtime1;
         GXt_boolean4 = false;
         GXt_char3 = "";
         // The container goes in by ref, and the loop below reads the per-item and overall return
         // codes from it after this call.
         new pnuc372(context ).execute(  ref AV10SDTFila_Email,  3,  AV8EmpCodigo,  AV11EmpRuc,  false,  0,  false,  true, out  GXt_boolean4, out  GXt_char3) ;
         AV58GXV2 = 1;
         while ( AV58GXV2 <= AV10SDTFila_Email.gxTpr_Sending.Count )
         {
            AV9SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV10SDTFila_Email.gxTpr_Sending.Item(AV58GXV2));
            AV36FilErrDesc = "";
            AV33FilSequencial = AV9SDTFila_Email_Sending.gxTpr_Filsequencial;
            // Item code 100 gives "C"; 351 also gives "C" but is logged as type 2; any other
            // nonzero item code gives "R" with the item's description, is logged as type 1 and
            // sets the error flag. With item code 0, a nonzero overall code gives "R" with the
            // overall description; otherwise the row returns to "N".
            if ( AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 100 )
            {
               AV35FilStatus = "C";
            }
            else if ( AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 )
            {
               AV19ErrorCode = AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
               AV23ErrorDsc = AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
               AV25TipoLog = 2;
               AV35FilStatus = "C";
               /* Execute user subroutine: 'LIMPATRATARERRO' */
               S111 ();
               if (returnInSub) return;
            }
            else if ( AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 100 && AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 0 )
            {
               AV35FilStatus = "R";
               AV36FilErrDesc = AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
               AV40isOcorreuAlgumErro = true;
               AV19ErrorCode = AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
               AV23ErrorDsc = AV36FilErrDesc;
               AV25TipoLog = 1;
               /* Execute user subroutine: 'LIMPATRATARERRO' */
               S111 ();
               if (returnInSub) return;
            }
            else if ( AV10SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo != 0 )
            {
               AV35FilStatus = "R";
               AV36FilErrDesc = AV10SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao;
               AV40isOcorreuAlgumErro = true;
               AV19ErrorCode = AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
               AV23ErrorDsc = AV36FilErrDesc;
               AV25TipoLog = 1;
               /* Execute user subroutine: 'LIMPATRATARERRO' */
               S111 ();
               if (returnInSub) return;
            }
            else
            {
               // Item code 0 with no overall error: the status goes back to "N", the same value
               // passed to the queue readers, and the error text stays empty.
               AV35FilStatus = "N";
            }
            /* Using cursor P009D10 */
            pr_default.execute(8, new Object[] {AV8EmpCodigo, AV33FilSequencial});
            // Updates the row with the chosen status, the error text and AV27Now as execution
            // time; both nullable columns are marked non-null even when the error text is empty.
            while ( (pr_default.getStatus(8) != 101) )
            {
               A846FilSequencial = P009D10_A846FilSequencial[0];
               A1EmpCodigo = P009D10_A1EmpCodigo[0];
               A848FilStatus = P009D10_A848FilStatus[0];
               A850FilErrDesc = P009D10_A850FilErrDesc[0];
               n850FilErrDesc = P009D10_n850FilErrDesc[0];
               A1326FilFchHorEjecucion = P009D10_A1326FilFchHorEjecucion[0];
               n1326FilFchHorEjecucion = P009D10_n1326FilFchHorEjecucion[0];
               A848FilStatus = AV35FilStatus;
               A850FilErrDesc = AV36FilErrDesc;
               n850FilErrDesc = false;
               A1326FilFchHorEjecucion = AV27Now;
               n1326FilFchHorEjecucion = false;
               /* Using cursor P009D11 */
               pr_default.execute(9, new Object[] {A848FilStatus, n850FilErrDesc, A850FilErrDesc, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, A1EmpCodigo, A846FilSequencial});
               pr_default.close(9);
               pr_default.SmartCacheProvider.SetUpdated("TNUC021");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(8);
            AV58GXV2 = (int)(AV58GXV2+1);
         }
         // Emptied so the next item's container again holds only that item.
         AV10SDTFila_Email.gxTpr_Sending.Clear();
      }

      /// <summary>
      /// Builds the content list for pnuc523: a type 1 text "Estimado(a)", two type 4 entries with
      /// no text, then the current message as type 1 text. pnuc523 may rewrite the subject by ref,
      /// returns the new message in AV44ConteudoEmail and returns an error flag as a number.
      /// </summary>
      protected void S151( )
      {
         /* 'TRANSFORMARASSUNTOEMAILVAR' Routine */
         returnInSub = false;
         AV46SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV48Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV48Item.gxTpr_Tipodado = 1;
         AV48Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a)";
         AV46SDTDadosEmail.Add(AV48Item, 0);
         AV48Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV48Item.gxTpr_Tipodado = 4;
         AV46SDTDadosEmail.Add(AV48Item, 0);
         AV48Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV48Item.gxTpr_Tipodado = 4;
         AV46SDTDadosEmail.Add(AV48Item, 0);
         AV48Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV48Item.gxTpr_Tipodado = 1;
         AV48Item.gxTpr_Texto.gxTpr_Texto = AV44ConteudoEmail;
         AV46SDTDadosEmail.Add(AV48Item, 0);
         // The flag is passed as a number, 0 or 1, and converted back to bool after the call.
         GXt_int5 = (short)(Convert.ToInt16(AV47isErro));
         new pnuc523(context ).execute(  AV11EmpRuc,  AV8EmpCodigo,  ref  AV43Assunto,  AV46SDTDadosEmail,  "",  false,  false, out  AV44ConteudoEmail, out  GXt_int5, out  AV23ErrorDsc) ;
         AV47isErro = Convert.ToBoolean(GXt_int5);
      }

      /// <summary>
      /// Commits pending updates, including the "E" marks and result statuses, under the name
      /// "pnuc081". It then closes cursors, closes connections only for a standalone run, and
      /// exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc081",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets run fields and binds cursor buffers. Both statuses start at 1 so the status-3 check
      /// needs a real row value; the interval starts at 30 and the row status at "N".
      /// </summary>
      public override void initialize( )
      {
         AV11EmpRuc = "";
         AV13NomeEmitente = "";
         AV10SDTFila_Email = new SdtSDTFila_Email(context);
         P009D2_A1EmpCodigo = new long[1] ;
         P009D2_A156EmpRuc = new string[] {""} ;
         P009D2_A2EmpNomComercial = new string[] {""} ;
         P009D2_A1285EmpSucStatus = new short[1] ;
         A156EmpRuc = "";
         A2EmpNomComercial = "";
         AV21EmpSucStatus = 1;
         P009D3_A156EmpRuc = new string[] {""} ;
         P009D3_A810EmpRazSocial = new string[] {""} ;
         P009D3_A1286EmpStatus = new short[1] ;
         A810EmpRazSocial = "";
         AV22EmpStatus = 1;
         AV23ErrorDsc = "";
         P009D4_A860TarTipo = new short[1] ;
         P009D4_A1543TarQtdExecucao = new long[1] ;
         P009D4_n1543TarQtdExecucao = new bool[] {false} ;
         P009D4_A1544TarQtdLote = new short[1] ;
         P009D4_n1544TarQtdLote = new bool[] {false} ;
         P009D4_A859TarEmpCodigo = new long[1] ;
         P009D5_A1921ParIntervaloNotificacoes = new short[1] ;
         P009D5_A224ParCodigo = new long[1] ;
         AV41ParIntervaloNotificacoes = 30;
         AV42dataAtual = (DateTime)(DateTime.MinValue);
         AV29SDT_PNUC081_Filas = new GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem>( context, "SDT_PNUC081_FilasItem", "");
         GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2 = new GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem>( context, "SDT_PNUC081_FilasItem", "");
         AV32SDT_PNUC081_Filas_Item = new SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem(context);
         AV49FilTxtEmail = "";
         AV9SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV43Assunto = "";
         AV44ConteudoEmail = "";
         AV55Pgmname = "";
         P009D6_A846FilSequencial = new long[1] ;
         P009D6_A1EmpCodigo = new long[1] ;
         P009D6_A849FilTxtEmail = new string[] {""} ;
         P009D6_n849FilTxtEmail = new bool[] {false} ;
         A849FilTxtEmail = "";
         P009D7_A846FilSequencial = new long[1] ;
         P009D7_A1EmpCodigo = new long[1] ;
         P009D7_A848FilStatus = new string[] {""} ;
         A848FilStatus = "";
         AV28auxVarchar = "";
         AV27Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         GXt_char3 = "";
         AV36FilErrDesc = "";
         AV35FilStatus = "N";
         P009D10_A846FilSequencial = new long[1] ;
         P009D10_A1EmpCodigo = new long[1] ;
         P009D10_A848FilStatus = new string[] {""} ;
         P009D10_A850FilErrDesc = new string[] {""} ;
         P009D10_n850FilErrDesc = new bool[] {false} ;
         P009D10_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
         P009D10_n1326FilFchHorEjecucion = new bool[] {false} ;
         A850FilErrDesc = "";
         A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
         AV46SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV48Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         // Each inner array is bound by position to the cursor number used in execute calls, 0 for
         // P009D2 up to 8 for P009D10. Empty slots belong to cursors that return no columns, such
         // as updates 6 and 9, so reordering the slots misroutes every read.
         pr_default = new DataStoreProvider(context, new pnuc081__default(),
            new Object[][] {
                new Object[] {
               P009D2_A1EmpCodigo, P009D2_A156EmpRuc, P009D2_A2EmpNomComercial, P009D2_A1285EmpSucStatus
               }
               , new Object[] {
               P009D3_A156EmpRuc, P009D3_A810EmpRazSocial, P009D3_A1286EmpStatus
               }
               , new Object[] {
               P009D4_A860TarTipo, P009D4_A1543TarQtdExecucao, P009D4_n1543TarQtdExecucao, P009D4_A1544TarQtdLote, P009D4_n1544TarQtdLote, P009D4_A859TarEmpCodigo
               }
               , new Object[] {
               P009D5_A1921ParIntervaloNotificacoes, P009D5_A224ParCodigo
               }
               , new Object[] {
               P009D6_A846FilSequencial, P009D6_A1EmpCodigo, P009D6_A849FilTxtEmail, P009D6_n849FilTxtEmail
               }
               , new Object[] {
               P009D7_A846FilSequencial, P009D7_A1EmpCodigo, P009D7_A848FilStatus
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P009D10_A846FilSequencial, P009D10_A1EmpCodigo, P009D10_A848FilStatus, P009D10_A850FilErrDesc, P009D10_n850FilErrDesc, P009D10_A1326FilFchHorEjecucion, P009D10_n1326FilFchHorEjecucion
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Program name sent to plog005 with each log entry.
         AV55Pgmname = "PNUC081";
         /* GeneXus formulas. */
         AV55Pgmname = "PNUC081";
      }

      private short A1285EmpSucStatus ;
      private short OV21EmpSucStatus ;
      /// <summary>
      /// Branch status from the code lookup; a value of 3 sends the run to pnuc152 or pnuc153.
      /// </summary>
      private short AV21EmpSucStatus ;
      private short A1286EmpStatus ;
      private short OV22EmpStatus ;
      private short AV22EmpStatus ;
      private short AV19ErrorCode ;
      private short A860TarTipo ;
      private short A1544TarQtdLote ;
      /// <summary>
      /// Batch size per reader call; lowered to the remainder for the last batch.
      /// </summary>
      private short AV31TarQtdLote ;
      private short A1921ParIntervaloNotificacoes ;
      private short OV41ParIntervaloNotificacoes ;
      /// <summary>
      /// Day interval for the queue cutoff date; 30 unless the parameter row sets it.
      /// </summary>
      private short AV41ParIntervaloNotificacoes ;
      private short AV39RegistrosRestantes ;
      /// <summary>
      /// Log type for the next S111 call; 0 means use 3.
      /// </summary>
      private short AV25TipoLog ;
      private int AV54GXV1 ;
      private int AV58GXV2 ;
      private int GXt_int5 ;
      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private long A1543TarQtdExecucao ;
      private long A859TarEmpCodigo ;
      /// <summary>
      /// Total items to process across all batches in one run.
      /// </summary>
      private long AV30TarQtdExecucao ;
      private long A224ParCodigo ;
      private long AV38RegistrosProcessados ;
      private long AV37QtdRetRegistros ;
      private long AV33FilSequencial ;
      private long A846FilSequencial ;
      private string AV12pEmpRuc ;
      private string AV11EmpRuc ;
      private string A156EmpRuc ;
      private string AV55Pgmname ;
      private string GXt_char3 ;
      private DateTime AV27Now ;
      private DateTime GXt_dtime1 ;
      private DateTime A1326FilFchHorEjecucion ;
      private DateTime AV42dataAtual ;
      private bool n1543TarQtdExecucao ;
      private bool n1544TarQtdLote ;
      /// <summary>
      /// Set by S141 on any failed send; checked after each batch to stop the run.
      /// </summary>
      private bool AV40isOcorreuAlgumErro ;
      /// <summary>
      /// Set false at the start of each routine; ExecutePrivate tests it after each call.
      /// </summary>
      private bool returnInSub ;
      private bool n849FilTxtEmail ;
      private bool GXt_boolean4 ;
      private bool n850FilErrDesc ;
      private bool n1326FilFchHorEjecucion ;
      private bool AV47isErro ;
      private string AV49FilTxtEmail ;
      private string AV44ConteudoEmail ;
      private string A849FilTxtEmail ;
      private string AV13NomeEmitente ;
      private string A2EmpNomComercial ;
      private string A810EmpRazSocial ;
      private string AV23ErrorDsc ;
      private string AV43Assunto ;
      private string A848FilStatus ;
      private string AV28auxVarchar ;
      private string AV36FilErrDesc ;
      private string AV35FilStatus ;
      private string A850FilErrDesc ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTFila_Email AV10SDTFila_Email ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row buffers filled by pr_default for their cursor; index 0 holds the current row's
      /// column value.
      /// </summary>
      private long[] P009D2_A1EmpCodigo ;
      private string[] P009D2_A156EmpRuc ;
      private string[] P009D2_A2EmpNomComercial ;
      private short[] P009D2_A1285EmpSucStatus ;
      private string[] P009D3_A156EmpRuc ;
      private string[] P009D3_A810EmpRazSocial ;
      private short[] P009D3_A1286EmpStatus ;
      private short[] P009D4_A860TarTipo ;
      private long[] P009D4_A1543TarQtdExecucao ;
      private bool[] P009D4_n1543TarQtdExecucao ;
      private short[] P009D4_A1544TarQtdLote ;
      private bool[] P009D4_n1544TarQtdLote ;
      private long[] P009D4_A859TarEmpCodigo ;
      private short[] P009D5_A1921ParIntervaloNotificacoes ;
      private long[] P009D5_A224ParCodigo ;
      private GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> AV29SDT_PNUC081_Filas ;
      private GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2 ;
      private SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem AV32SDT_PNUC081_Filas_Item ;
      private SdtSDTFila_Email_SendItem AV9SDTFila_Email_Sending ;
      private long[] P009D6_A846FilSequencial ;
      private long[] P009D6_A1EmpCodigo ;
      private string[] P009D6_A849FilTxtEmail ;
      private bool[] P009D6_n849FilTxtEmail ;
      private long[] P009D7_A846FilSequencial ;
      private long[] P009D7_A1EmpCodigo ;
      private string[] P009D7_A848FilStatus ;
      private long[] P009D10_A846FilSequencial ;
      private long[] P009D10_A1EmpCodigo ;
      private string[] P009D10_A848FilStatus ;
      private string[] P009D10_A850FilErrDesc ;
      private bool[] P009D10_n850FilErrDesc ;
      private DateTime[] P009D10_A1326FilFchHorEjecucion ;
      private bool[] P009D10_n1326FilFchHorEjecucion ;
      private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV46SDTDadosEmail ;
      private SdtSDTDadosEmail_SDTDadosEmailItem AV48Item ;
   }

}
