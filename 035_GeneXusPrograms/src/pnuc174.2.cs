/*
 * Works through a company's pending queue tasks. It loads the company row for AV8EmpCodigo; if
 * there is none it logs error 162 and stops. It then collects the company's branch DGI codes and
 * environment, and stops early when pnuc152 or pnuc153 return a nonzero error code or pnuc172
 * returns "I". Next it reads queue rows for task types 6, 8, 9, 10, 11 and 12, runs S121 on each
 * allowed row and dispatches it to one routine per type, which update shared counters. The CFE
 * export path runs S161, then pnuc123 and pnuc313, and S151 records the send result and resets
 * state through S131. After the loop, nonzero counters become summary log entries through S111.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class pnuc174 : GXProcedure {
      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV16LogOrigem = (byte)(27);
         // The GXt_ temporary carries the out value from pnuc140 into AV30Now, which S141 and S151
         // later write as the execution timestamp of every queue row they update.
         GXt_dtime1 = AV30Now;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV30Now = GXt_dtime1;
         AV22SDTFila_Email = new SdtSDTFila_Email(context);
         // Six counters filled while tasks run, read after the loop to decide which summary
         // entries to log; each starts at zero so that an empty run logs nothing.
         AV31qtdExportacao = 0;
         AV32qtdImportacao = 0;
         AV104qtdImportacaoRep = 0;
         AV105qtdExportacaoRep = 0;
         AV112qtdExportacaoCfeRec = 0;
         AV113qtdImportacaoCfeRec = 0;
         // Flag that stays 0 unless cursor 0 returns at least one company row; it drives the
         // "company not found" branch below.
         AV258GXLvl19 = 0;
         /* Using cursor P00K22 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo});
         // Cursor loops repeat until the status is 101; this one breaks after the first row, so
         // only one company record is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00K22_A1EmpCodigo[0];
            A156EmpRuc = P00K22_A156EmpRuc[0];
            A1285EmpSucStatus = P00K22_A1285EmpSucStatus[0];
            A2EmpNomComercial = P00K22_A2EmpNomComercial[0];
            A563EmpNomSucursal = P00K22_A563EmpNomSucursal[0];
            // Keeps the previous branch status value before it is replaced by the one just read.
            OV9EmpSucStatus = AV9EmpSucStatus;
            AV258GXLvl19 = 1;
            AV12EmpRuc = A156EmpRuc;
            AV9EmpSucStatus = A1285EmpSucStatus;
            AV21NomeEmitente = StringUtil.Trim( A2EmpNomComercial);
            AV218EmpNomSucursal = A563EmpNomSucursal;
            if (true) break;
         }
         pr_default.close(0);
         // No company row was found: fetch the message for code 162, append the company code and
         // log it as type 1 before stopping.
         if ( AV258GXLvl19 == 0 )
         {
            AV10ErrorCode = 162;
            GXt_char2 = AV11ErrorDsc;
            new pcfe025(context ).execute( AV10ErrorCode, 0, out  GXt_char2) ;
            // With AV8EmpCodigo = 57, this appends " Código: 57"; Str with length 10 and 0
            // decimals is trimmed, so no padding remains.
            AV11ErrorDsc = GXt_char2 + " Código: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0));
            AV23TipoLog = 1;
            // S111 sets returnInSub to false, so the run always ends through the cleanup and
            // return just after it.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            cleanup();
            if (true) return;
         }
         else
         {
            // Rebuilt from scratch each run, with one entry per row of cursor 1, so duplicate
            // codes returned by the cursor would also be duplicated here.
            AV216EmpSucCodDGICollection.Clear();
            /* Using cursor P00K23 */
            pr_default.execute(1, new Object[] {AV8EmpCodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1EmpCodigo = P00K23_A1EmpCodigo[0];
               A1687EmpSucCodDGI = P00K23_A1687EmpSucCodDGI[0];
               A1691EmpSucSequencial = P00K23_A1691EmpSucSequencial[0];
               AV216EmpSucCodDGICollection.Add(A1687EmpSucCodDGI, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            /* Using cursor P00K24 */
            pr_default.execute(2, new Object[] {AV8EmpCodigo});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A169ProCodigo = P00K24_A169ProCodigo[0];
               A1EmpCodigo = P00K24_A1EmpCodigo[0];
               A451EmpAmbiente = P00K24_A451EmpAmbiente[0];
               // Only the first row of cursor 2 is used, because of the break below.
               AV128EmpAmbiente = A451EmpAmbiente;
               if (true) break;
            }
            pr_default.close(2);
            // pnuc152 may change AV9EmpSucStatus through ref; a nonzero AV10ErrorCode ends the run
            // without writing a log here.
            new pnuc152(context ).execute( AV8EmpCodigo, ref  AV9EmpSucStatus, 1, out  AV10ErrorCode, out  AV11ErrorDsc) ;
            if ( ! (0==AV10ErrorCode) )
            {
               cleanup();
               if (true) return;
            }
            else
            {
               // Same pattern with the company RUC and AV13EmpStatus: any nonzero code stops
               // processing.
               new pnuc153(context ).execute( AV12EmpRuc, ref  AV13EmpStatus, 1, out  AV10ErrorCode, out  AV11ErrorDsc) ;
               if ( ! (0==AV10ErrorCode) )
               {
                  cleanup();
                  if (true) return;
               }
               else
               {
                  // An "I" result from pnuc172 for this RUC ends the run before any queue row is
                  // read.
                  if ( StringUtil.StrCmp(new pnuc172(context).executeUdp( AV12EmpRuc, 12), "I") == 0 )
                  {
                     cleanup();
                     if (true) return;
                  }
                  else
                  {
                     // S301 runs before the queue is read; if it sets returnInSub the run stops.
                     S301 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     AV22SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente = AV21NomeEmitente;
                     // A nonblank 7-Zip path is given to Gx7Zip. A blank one saves the returned
                     // error in the 7-Zip fields and logs it as type 1.
                     new pzip001(context ).execute( out  AV61Caminho7Zip, out  AV10ErrorCode, out  AV11ErrorDsc) ;
                     if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV61Caminho7Zip)) )
                     {
                        Gx7Zip.gxTpr_Exepath = AV61Caminho7Zip;
                     }
                     else
                     {
                        AV67ErrorCode7Zip = AV10ErrorCode;
                        AV62ErrorDsc7Zip = AV11ErrorDsc;
                        AV23TipoLog = 1;
                        // S111 resets returnInSub to false, so processing goes on after this log
                        // even though no 7-Zip path was set.
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     // These six task types feed the dynamic parameters of cursor 3, and they are
                     // also exactly the types handled by the dispatch chain inside the loop.
                     AV114TipoTarefaFilaCollection.Clear();
                     AV114TipoTarefaFilaCollection.Add(8, 0);
                     AV114TipoTarefaFilaCollection.Add(6, 0);
                     AV114TipoTarefaFilaCollection.Add(9, 0);
                     AV114TipoTarefaFilaCollection.Add(10, 0);
                     AV114TipoTarefaFilaCollection.Add(11, 0);
                     AV114TipoTarefaFilaCollection.Add(12, 0);
                     AV230ItensParaProcessar = true;
                     AV231CountNoProcessados = 0;
                     GXt_int3 = AV199StatusDGI;
                     // Loads the DGI status into AV199StatusDGI through the usual GXt_ temporary.
                     new pnuc255(context ).execute( out  GXt_int3) ;
                     AV199StatusDGI = GXt_int3;
                     // Flag that records whether cursor 3 returned any queue row; if it stays 0,
                     // the run ends before the summary logs.
                     AV261GXLvl146 = 0;
                     // Dynamic parameters built from the task-type collection, company code and
                     // status, so the final query for cursor 3 depends on these values.
                     pr_default.dynParam(3, new Object[]{ new Object[]{
                                                          A847FilTipoTarefa ,
                                                          AV114TipoTarefaFilaCollection ,
                                                          AV8EmpCodigo ,
                                                          A1EmpCodigo ,
                                                          A848FilStatus } ,
                                                          new int[]{
                                                          2, 4, 4
                                                          }
                     });
                     /* Using cursor P00K25 */
                     pr_default.execute(3, new Object[] {AV8EmpCodigo});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A847FilTipoTarefa = P00K25_A847FilTipoTarefa[0];
                        A848FilStatus = P00K25_A848FilStatus[0];
                        A1EmpCodigo = P00K25_A1EmpCodigo[0];
                        A846FilSequencial = P00K25_A846FilSequencial[0];
                        A1325FilFchHorCreacion = P00K25_A1325FilFchHorCreacion[0];
                        n1325FilFchHorCreacion = P00K25_n1325FilFchHorCreacion[0];
                        A849FilTxtEmail = P00K25_A849FilTxtEmail[0];
                        n849FilTxtEmail = P00K25_n849FilTxtEmail[0];
                        A1399FilUsrCodigo = P00K25_A1399FilUsrCodigo[0];
                        n1399FilUsrCodigo = P00K25_n1399FilUsrCodigo[0];
                        A1606FilTipoExportacao = P00K25_A1606FilTipoExportacao[0];
                        n1606FilTipoExportacao = P00K25_n1606FilTipoExportacao[0];
                        A1604FilArquivoExportacao = P00K25_A1604FilArquivoExportacao[0];
                        n1604FilArquivoExportacao = P00K25_n1604FilArquivoExportacao[0];
                        A1605FilEmailEnvio = P00K25_A1605FilEmailEnvio[0];
                        n1605FilEmailEnvio = P00K25_n1605FilEmailEnvio[0];
                        A1986FilHostApp = P00K25_A1986FilHostApp[0];
                        n1986FilHostApp = P00K25_n1986FilHostApp[0];
                        A2183FilDescricaoEmail = P00K25_A2183FilDescricaoEmail[0];
                        n2183FilDescricaoEmail = P00K25_n2183FilDescricaoEmail[0];
                        // The queue row's values are copied into AV fields because the subroutines
                        // read these, not the cursor buffers.
                        AV261GXLvl146 = 1;
                        AV17FilSequencial = A846FilSequencial;
                        AV69FilFchHorCreacion = A1325FilFchHorCreacion;
                        AV19FilInfoAdicional = A849FilTxtEmail;
                        AV20FilUsrCodigo = A1399FilUsrCodigo;
                        AV203TipoExportacao = A1606FilTipoExportacao;
                        AV200ArquivoExportacao = A1604FilArquivoExportacao;
                        AV205FilEmailEnvio = A1605FilEmailEnvio;
                        AV215FilTipoTarefa = A847FilTipoTarefa;
                        AV219FilHostApp = A1986FilHostApp;
                        AV229FilDescricaoEmail = A2183FilDescricaoEmail;
                        // S311 runs for every queue row; AV256isAllowed is tested right after it.
                        S311 ();
                        if ( returnInSub )
                        {
                           pr_default.close(3);
                           cleanup();
                           if (true) return;
                        }
                        // A row that is not allowed logs message 94 filled with the current export
                        // and import counts as type 3. The loop then continues to the next row
                        // without dispatching it.
                        if ( ! ( AV256isAllowed ) )
                        {
                           AV10ErrorCode = 94;
                           GXt_char2 = AV11ErrorDsc;
                           new pnuc020(context ).execute( AV10ErrorCode, out  GXt_char2) ;
                           AV11ErrorDsc = GXt_char2;
                           AV33qtdExportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV31qtdExportacao), 10, 0));
                           AV34qtdImportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV32qtdImportacao), 10, 0));
                           // Format puts the two count strings into the first two placeholders of
                           // the message; the remaining placeholders get empty strings.
                           AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV33qtdExportacaoStr, AV34qtdImportacaoStr, "", "", "", "", "", "", "");
                           AV23TipoLog = 3;
                           S111 ();
                           if ( returnInSub )
                           {
                              pr_default.close(3);
                              cleanup();
                              if (true) return;
                           }
                        }
                        else
                        {
                           // S121 changes the row status and commits before the task handler runs,
                           // so that commit stands even if the handler later stops the run.
                           S121 ();
                           if ( returnInSub )
                           {
                              pr_default.close(3);
                              cleanup();
                              if (true) return;
                           }
                           // Each task type sets its own log origin and routine: 6→20/S161,
                           // 8→27/S191, 9→31/S171, 10→32/S211, 11→33/S181, 12→34/S231. Any early
                           // exit closes cursor 3 before cleanup.
                           if ( AV215FilTipoTarefa == 6 )
                           {
                              AV16LogOrigem = 20;
                              S161 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(3);
                                 cleanup();
                                 if (true) return;
                              }
                           }
                           else if ( AV215FilTipoTarefa == 8 )
                           {
                              AV16LogOrigem = 27;
                              S191 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(3);
                                 cleanup();
                                 if (true) return;
                              }
                           }
                           else if ( AV215FilTipoTarefa == 9 )
                           {
                              AV16LogOrigem = 31;
                              S171 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(3);
                                 cleanup();
                                 if (true) return;
                              }
                           }
                           else if ( AV215FilTipoTarefa == 10 )
                           {
                              AV16LogOrigem = 32;
                              S211 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(3);
                                 cleanup();
                                 if (true) return;
                              }
                           }
                           else if ( AV215FilTipoTarefa == 11 )
                           {
                              AV16LogOrigem = 33;
                              S181 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(3);
                                 cleanup();
                                 if (true) return;
                              }
                           }
                           else if ( AV215FilTipoTarefa == 12 )
                           {
                              AV16LogOrigem = 34;
                              S231 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(3);
                                 cleanup();
                                 if (true) return;
                              }
                           }
                        }
                        // Advances cursor 3; unlike the company and environment cursors, this loop
                        // handles every row.
                        pr_default.readNext(3);
                     }
                     pr_default.close(3);
                     // No queue row was read, so no summary is logged.
                     if ( AV261GXLvl146 == 0 )
                     {
                        cleanup();
                        if (true) return;
                     }
                     // Summary for normal exports and imports, logged as message 94 with type 3.
                     // Exports fill the first placeholder and imports the second.
                     if ( ( AV31qtdExportacao > 0 ) || ( AV32qtdImportacao > 0 ) )
                     {
                        AV10ErrorCode = 94;
                        GXt_char2 = AV11ErrorDsc;
                        new pnuc020(context ).execute( AV10ErrorCode, out  GXt_char2) ;
                        AV11ErrorDsc = GXt_char2;
                        AV33qtdExportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV31qtdExportacao), 10, 0));
                        AV34qtdImportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV32qtdImportacao), 10, 0));
                        AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV33qtdExportacaoStr, AV34qtdImportacaoStr, "", "", "", "", "", "", "");
                        AV23TipoLog = 3;
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     // Message 415 reports the counters with the Rep suffix; the export count
                     // still goes in the first placeholder.
                     if ( ( AV104qtdImportacaoRep > 0 ) || ( AV105qtdExportacaoRep > 0 ) )
                     {
                        AV10ErrorCode = 415;
                        GXt_char2 = AV11ErrorDsc;
                        new pcfe025(context ).execute( AV10ErrorCode, 0, out  GXt_char2) ;
                        AV11ErrorDsc = GXt_char2;
                        AV33qtdExportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV105qtdExportacaoRep), 10, 0));
                        AV34qtdImportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV104qtdImportacaoRep), 10, 0));
                        AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV33qtdExportacaoStr, AV34qtdImportacaoStr, "", "", "", "", "", "", "");
                        AV23TipoLog = 3;
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     // Message 707 reports the counters with the CfeRec suffix, in the same
                     // export-then-import order.
                     if ( ( AV112qtdExportacaoCfeRec > 0 ) || ( AV113qtdImportacaoCfeRec > 0 ) )
                     {
                        AV10ErrorCode = 707;
                        GXt_char2 = AV11ErrorDsc;
                        new pcfe025(context ).execute( AV10ErrorCode, 0, out  GXt_char2) ;
                        AV11ErrorDsc = GXt_char2;
                        AV33qtdExportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV112qtdExportacaoCfeRec), 10, 0));
                        AV34qtdImportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV113qtdImportacaoCfeRec), 10, 0));
                        AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV33qtdExportacaoStr, AV34qtdImportacaoStr, "", "", "", "", "", "", "");
                        AV23TipoLog = 3;
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     cleanup();
                  }
               }
            }
         }
      }

      protected void S111( )
      {
         /* 'WRITELOG' Routine */
         returnInSub = false;
         // Writes one log entry from the shared fields: company, origin, error code and text,
         // program name and log type. Callers must set these fields first.
         new plog004(context ).execute( AV8EmpCodigo, AV16LogOrigem, AV10ErrorCode, AV11ErrorDsc, AV262Pgmname, AV23TipoLog) ;
      }

      protected void S121( )
      {
         /* 'CHANGEFILASTATUS' Routine */
         returnInSub = false;
         /* Using cursor P00K26 */
         pr_default.execute(4, new Object[] {AV8EmpCodigo, AV17FilSequencial});
         pr_default.close(4);
         pr_default.SmartCacheProvider.SetUpdated("TNUC021");
         this.context.CommitDataStores("pnuc174",pr_default);
      }

      protected void S131( )
      {
         /* 'CLEARARRAYS' Routine */
         returnInSub = false;
         // Resets the export SDT and the queue text, and deletes the zip file at AV27DirArqZip if
         // it exists. It then replaces all email working objects, so the next task starts empty.
         AV26SDTCFEExportacao = new SdtSDTCFEExportacao(context);
         AV19FilInfoAdicional = "";
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV27DirArqZip)) )
         {
            AV58File.Source = AV27DirArqZip;
            if ( AV58File.Exists() )
            {
               AV58File.Delete();
            }
            AV58File.Close();
         }
         AV24SDTFila_Email_Sending.gxTpr_Anexos.Clear();
         AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV22SDTFila_Email = new SdtSDTFila_Email(context);
         AV25SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
      }

      protected void S141( )
      {
         /* 'CHANGEFILASTATUS_RETORNON_OUTBOUND' Routine */
         returnInSub = false;
         // The new object is replaced at once by the current sending item, so AV66RetornoSemEmail
         // refers to the same data as AV24SDTFila_Email_Sending.
         AV66RetornoSemEmail = new SdtSDTFila_Email_SendItem(context);
         AV66RetornoSemEmail = AV24SDTFila_Email_Sending;
         AV234FilErrDesc = "";
         /* Using cursor P00K27 */
         pr_default.execute(5, new Object[] {AV8EmpCodigo, AV66RetornoSemEmail.gxTpr_Filsequencial});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A846FilSequencial = P00K27_A846FilSequencial[0];
            A1EmpCodigo = P00K27_A1EmpCodigo[0];
            A847FilTipoTarefa = P00K27_A847FilTipoTarefa[0];
            AV237AuxFilTipoTarefa = A847FilTipoTarefa;
            if (true) break;
         }
         pr_default.close(5);
         // Error code 0 gives status "C", and for task type 8 the item's message becomes the
         // description. Any other code gives "R" with text such as "42 - description", with the
         // code formatted to at most 3 digits.
         if ( 0 == AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrcodigo )
         {
            AV236AuxFilStatus = "C";
            if ( AV237AuxFilTipoTarefa == 8 )
            {
               AV234FilErrDesc = AV66RetornoSemEmail.gxTpr_Informacoes.gxTpr_Mensagem;
            }
         }
         else
         {
            AV236AuxFilStatus = "R";
            AV234FilErrDesc = StringUtil.Trim( StringUtil.Str( (decimal)(AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrcodigo), 3, 0)) + " - " + AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
         }
         // Both null flags are cleared so that cursor 6 writes AV30Now and the description as real
         // values rather than nulls.
         n1326FilFchHorEjecucion = false;
         n850FilErrDesc = false;
         /* Using cursor P00K28 */
         pr_default.execute(6, new Object[] {n1326FilFchHorEjecucion, AV30Now, n850FilErrDesc, AV234FilErrDesc, AV236AuxFilStatus, AV8EmpCodigo, AV66RetornoSemEmail.gxTpr_Filsequencial});
         pr_default.close(6);
         pr_default.SmartCacheProvider.SetUpdated("TNUC021");
         this.context.CommitDataStores("pnuc174",pr_default);
         // After the row is updated and committed, S131 clears the zip file and email objects.
         S131 ();
         if (returnInSub) return;
      }

      protected void S151( )
      {
         /* 'CHANGEFILASTATUS_RETORNO_OUTBOUND' Routine */
         returnInSub = false;
         // Wraps the single sending item in a fresh email SDT passed by ref to pnuc372; its
         // boolean and text outputs are not read here.
         AV22SDTFila_Email = new SdtSDTFila_Email(context);
         AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
         GXt_boolean4 = false;
         GXt_char2 = "";
         new pnuc372(context ).execute( ref  AV22SDTFila_Email, 2, AV8EmpCodigo, AV12EmpRuc, false, 0, false, true, out  GXt_boolean4, out  GXt_char2) ;
         /* Using cursor P00K29 */
         pr_default.execute(7, new Object[] {AV8EmpCodigo, AV24SDTFila_Email_Sending.gxTpr_Filsequencial});
         // Fetches the task type of the sent row into AV215FilTipoTarefa, which replaces the value
         // copied from the queue loop.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A846FilSequencial = P00K29_A846FilSequencial[0];
            A1EmpCodigo = P00K29_A1EmpCodigo[0];
            A847FilTipoTarefa = P00K29_A847FilTipoTarefa[0];
            AV215FilTipoTarefa = A847FilTipoTarefa;
            if (true) break;
         }
         pr_default.close(7);
         AV234FilErrDesc = "";
         // Codes 0, 100 and 351 all mark the row "C". Code 351 is also logged as type 2 with
         // origin 0, and origin stays 0 until the loop sets it again.
         if ( ( AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 0 ) || ( AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 100 ) || ( AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 ) )
         {
            AV233FilStatus = "C";
            if ( AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 )
            {
               AV10ErrorCode = AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
               AV11ErrorDsc = AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
               AV16LogOrigem = 0;
               AV23TipoLog = 2;
               S111 ();
               if (returnInSub) return;
            }
            if ( AV215FilTipoTarefa == 8 )
            {
               AV234FilErrDesc = AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem;
            }
         }
         else
         {
            // Any other code marks the row "R" and stores only the description text, without the
            // code prefix used in S141.
            AV233FilStatus = "R";
            AV234FilErrDesc = AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
         }
         n1326FilFchHorEjecucion = false;
         n850FilErrDesc = false;
         /* Using cursor P00K210 */
         pr_default.execute(8, new Object[] {n1326FilFchHorEjecucion, AV30Now, n850FilErrDesc, AV234FilErrDesc, AV233FilStatus, AV8EmpCodigo, AV24SDTFila_Email_Sending.gxTpr_Filsequencial});
         pr_default.close(8);
         pr_default.SmartCacheProvider.SetUpdated("TNUC021");
         // S131 then deletes the zip file and resets the email state for the next queue row.
         S131 ();
         if (returnInSub) return;
      }

      protected void S161( )
      {
         /* 'ENVIOCFE' Routine */
         returnInSub = false;
         // The queue row's text is parsed as XML into the export SDT. Email address, file name and
         // email description from the queue row take priority, and the XML values fill only the
         // blank ones.
         AV26SDTCFEExportacao.FromXml(AV19FilInfoAdicional, null, "", "");
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV205FilEmailEnvio)) )
         {
            AV205FilEmailEnvio = AV26SDTCFEExportacao.gxTpr_Email;
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV200ArquivoExportacao)) )
         {
            AV200ArquivoExportacao = AV26SDTCFEExportacao.gxTpr_Arquivoexportacao;
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV229FilDescricaoEmail)) )
         {
            AV229FilDescricaoEmail = AV26SDTCFEExportacao.gxTpr_Emaildescricao;
         }
         // Types 3 and 1 build the whole key list in one pnuc123 call. pnuc123 returning error
         // code 101 skips the send and leaves the export count unchanged.
         if ( AV203TipoExportacao == 3 )
         {
            GXt_SdtSDTCFE001Chaves5 = AV26SDTCFEExportacao.gxTpr_Sdtcfe001chaves;
            new pnuc123(context ).execute( ref  GXt_SdtSDTCFE001Chaves5, AV200ArquivoExportacao, AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
            AV26SDTCFEExportacao.gxTpr_Sdtcfe001chaves = GXt_SdtSDTCFE001Chaves5;
            if ( AV10ErrorCode != 101 )
            {
               // A fresh send item is filled by pnuc313 from the company, queue row and zip
               // details, and S151 then records its result.
               AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
               GXt_SdtSDTFila_Email_SendItem6 = AV24SDTFila_Email_Sending;
               new pnuc313(context ).execute( AV8EmpCodigo, AV12EmpRuc, AV218EmpNomSucursal, AV203TipoExportacao, AV205FilEmailEnvio, AV17FilSequencial, AV69FilFchHorCreacion, AV215FilTipoTarefa, AV209WsvDireccion, AV28ArqZip, AV27DirArqZip, AV219FilHostApp, AV229FilDescricaoEmail, AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem6) ;
               AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem6;
               S151 ();
               if (returnInSub) return;
               AV31qtdExportacao = (long)(AV31qtdExportacao+1);
            }
         }
         else if ( AV203TipoExportacao == 1 )
         {
            GXt_SdtSDTCFE001Chaves5 = AV26SDTCFEExportacao.gxTpr_Sdtcfe001chaves;
            new pnuc123(context ).execute( ref  GXt_SdtSDTCFE001Chaves5, AV200ArquivoExportacao, AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
            AV26SDTCFEExportacao.gxTpr_Sdtcfe001chaves = GXt_SdtSDTCFE001Chaves5;
            if ( AV10ErrorCode != 101 )
            {
               AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
               GXt_SdtSDTFila_Email_SendItem6 = AV24SDTFila_Email_Sending;
               new pnuc313(context ).execute( AV8EmpCodigo, AV12EmpRuc, AV218EmpNomSucursal, AV203TipoExportacao, AV205FilEmailEnvio, AV17FilSequencial, AV69FilFchHorCreacion, AV215FilTipoTarefa, AV209WsvDireccion, AV28ArqZip, AV27DirArqZip, AV219FilHostApp, AV229FilDescricaoEmail, AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem6) ;
               AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem6;
               GXt_boolean4 = false;
               // Type 1 also passes the directory and zip name to pnuc317 by ref before the result
               // is recorded.
               new pnuc317(context ).execute( AV8EmpCodigo, AV17FilSequencial, false, ref  AV27DirArqZip, ref  AV28ArqZip, out  GXt_boolean4) ;
               S151 ();
               if (returnInSub) return;
               AV31qtdExportacao = (long)(AV31qtdExportacao+1);
            }
         }
         else
         {
            // Other types send the keys in batches of at most 2000. AV182count counts within a
            // batch and AV196count2 counts all keys; with 4500 keys, pnuc123 runs at key 2000, at
            // key 4000 and at key 4500, adding 3 to the export count.
            AV182count = 0;
            AV196count2 = 0;
            AV181auxSDTCFE001Chaves.gxTpr_Cfe.Clear();
            SdtSDTCFEExportacao exportacaoLote = AV26SDTCFEExportacao;
            AV268GXV1 = 1;
            // An empty key list never enters the loop, so nothing is exported or sent.
            while ( AV268GXV1 <= exportacaoLote.gxTpr_Sdtcfe001chaves.gxTpr_Cfe.Count )
            {
               AV180SDTCFE001ChavesItem = ((SdtSDTCFE001Chaves_CFEItem)exportacaoLote.gxTpr_Sdtcfe001chaves.gxTpr_Cfe.Item(AV268GXV1));
               AV181auxSDTCFE001Chaves.gxTpr_Cfe.Add(AV180SDTCFE001ChavesItem, 0);
               AV182count = (int)(AV182count+1);
               AV196count2 = (long)(AV196count2+1);
               if ( ( AV182count == 2000 ) || ( AV196count2 == exportacaoLote.gxTpr_Sdtcfe001chaves.gxTpr_Cfe.Count ) )
               {
                  AV182count = 0;
                  // The batch list is cleared right after pnuc123 so the next batch starts empty;
                  // the current send item is reused as input to pnuc313.
                  new pnuc123(context ).execute( ref  AV181auxSDTCFE001Chaves, AV200ArquivoExportacao, AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
                  AV181auxSDTCFE001Chaves.gxTpr_Cfe.Clear();
                  if ( AV10ErrorCode != 101 )
                  {
                     GXt_SdtSDTFila_Email_SendItem6 = AV24SDTFila_Email_Sending;
                     new pnuc313(context ).execute( AV8EmpCodigo, AV12EmpRuc, AV218EmpNomSucursal, AV203TipoExportacao, AV205FilEmailEnvio, AV17FilSequencial, AV69FilFchHorCreacion, AV215FilTipoTarefa, AV209WsvDireccion, AV28ArqZip, AV27DirArqZip, AV219FilHostApp, AV229FilDescricaoEmail, AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem6) ;
                     AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem6;
                     S151 ();
                     if (returnInSub) return;
                     AV31qtdExportacao = (long)(AV31qtdExportacao+1);
                  }
                  else
                  {
                     // Code 101 from pnuc123 clears the pending sends and stops all remaining
                     // batches for this row.
                     AV22SDTFila_Email.gxTpr_Sending.Clear();
                     if (true) break;
                  }
               }
               AV268GXV1 = (int)(AV268GXV1+1);
            }
         }
      }

   }

}
