/*
 * Processes the results of an email-sending run for a queue of documents. It writes an opening log
 * entry, passes the SdtSDTFila_Email queue to pnuc372 with a mode chosen from isDorraViaMail, and
 * then walks each send item. For each item it deletes attachment files left on disk and copies the
 * document keys into shared fields. Depending on the item's return codes, it either marks queue
 * rows "C" and raises acknowledgement status (S111), or logs an error, raises alerts (S141) and
 * counts a retry (S121). The subroutines share instance fields and signal an early stop through
 * returnInSub; each return path of ExecutePrivate goes through cleanup, which commits pr_default's
 * work.
 */
using GeneXus.Procedure;
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   /// <summary>
   /// A GeneXus procedure. Callers enter through execute, executeUdp or executeSubmit. All working
   /// state lives in instance fields, which the subroutines read and write in place of parameters.
   /// </summary>
   public class pcfe056 : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It creates its own context, loads its data stores and sets IsMain, which
      /// makes cleanup close the context's connections at the end.
      /// </summary>
      public pcfe056( )
      {
         context = new GxContext( ) ;
	 String sDataStoreHandle = GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
	 IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry. It reuses the caller's context and stores. IsMain stays false, so cleanup
      /// commits but leaves the caller's connections open.
      /// </summary>
      public pcfe056( IGxContext context )
      {
         this.context = context;
	 IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the arguments into fields, runs initialize and ExecutePrivate, then writes the
      /// queue object back to the ref argument. pnuc372 receives the queue by ref and may replace
      /// it, so callers should use the value left in aP5_SDTFila_Email.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           long aP2_pLotCodigo ,
                           long aP3_TarConfQtdIntentos ,
                           bool aP4_isDorraViaMail ,
                           ref SdtSDTFila_Email aP5_SDTFila_Email )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV25EmpRuc = aP1_EmpRuc;
         this.AV28pLotCodigo = aP2_pLotCodigo;
         this.AV47TarConfQtdIntentos = aP3_TarConfQtdIntentos;
         this.AV52isDorraViaMail = aP4_isDorraViaMail;
         this.AV13SDTFila_Email = aP5_SDTFila_Email;
         // initialize must come before ExecutePrivate. It builds pr_default and the result buffers
         // its cursors fill, and it resets the string, date and item fields, so a later call on
         // the same instance does not reuse their old values.
         initialize();
         ExecutePrivate();
         aP5_SDTFila_Email=this.AV13SDTFila_Email;
      }

      /// <summary>
      /// Return-value form of execute, for callers that want the resulting queue object instead of
      /// a ref argument. The object returned is the one execute left in AV13SDTFila_Email.
      /// </summary>
      public SdtSDTFila_Email executeUdp( long aP0_EmpCodigo ,
                                          string aP1_EmpRuc ,
                                          long aP2_pLotCodigo ,
                                          long aP3_TarConfQtdIntentos ,
                                          bool aP4_isDorraViaMail )
      {
         execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_pLotCodigo, aP3_TarConfQtdIntentos, aP4_isDorraViaMail, ref aP5_SDTFila_Email);
         return AV13SDTFila_Email ;
      }

      /// <summary>
      /// Queued form. It stores the same fields as execute but hands control to the base class's
      /// SubmitImpl instead of calling initialize and ExecutePrivate itself, then copies the queue
      /// field back to the ref argument.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 long aP2_pLotCodigo ,
                                 long aP3_TarConfQtdIntentos ,
                                 bool aP4_isDorraViaMail ,
                                 ref SdtSDTFila_Email aP5_SDTFila_Email )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV25EmpRuc = aP1_EmpRuc;
         this.AV28pLotCodigo = aP2_pLotCodigo;
         this.AV47TarConfQtdIntentos = aP3_TarConfQtdIntentos;
         this.AV52isDorraViaMail = aP4_isDorraViaMail;
         this.AV13SDTFila_Email = aP5_SDTFila_Email;
         SubmitImpl();
         aP5_SDTFila_Email=this.AV13SDTFila_Email;
      }

      /// <summary>
      /// Main flow: opening log entry, send through pnuc372, one pass per send item, closing log
      /// entry. Each subroutine call is followed by a returnInSub check that ends the run through
      /// cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // pnuc140 supplies the run timestamp through its out parameter. AV26Now keeps it for the
         // whole run and stamps every queue row updated later in S111 and S121.
         GXt_dtime1 = AV26Now;
         new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
         AV26Now = GXt_dtime1;
         // Opening log entry: pnuc020 turns code 25 into its text, and S131 writes it with TipoLog
         // 3.
         AV22ErrorCode = 25;
         GXt_char2 = AV23ErrorDsc;
         new GeneXus.Programs.pnuc020(context ).execute(  AV22ErrorCode, out  GXt_char2) ;
         AV23ErrorDsc = GXt_char2;
         AV9TipoLog = 3;
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // The flag picks one of two mode values for pnuc372; nothing else in this procedure reads
         // AV53UsoSMTP.
         if ( AV52isDorraViaMail )
         {
            AV53UsoSMTP = 7;
         }
         else
         {
            AV53UsoSMTP = 5;
         }
         GXt_char2 = "";
         // After pnuc372 returns, the loop below reads the queue it was given by ref: the Sending
         // collection, each item's Retornosenvio code and description, and the queue-wide Retornos
         // code.
         new GeneXus.Programs.pnuc372(context ).execute( ref  AV13SDTFila_Email,  AV53UsoSMTP,  AV8EmpCodigo,  AV25EmpRuc,  true,  AV47TarConfQtdIntentos,  true,  true, out  AV51isErroAux, out  GXt_char2) ;
         // GeneXus collections are indexed from 1, so the loop runs from 1 to Count. With an empty
         // Sending collection no item is touched, and the run goes straight to the closing log
         // entry.
         AV55GXV1 = 1;
         while ( AV55GXV1 <= AV13SDTFila_Email.gxTpr_Sending.Count )
         {
            AV15SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV13SDTFila_Email.gxTpr_Sending.Item(AV55GXV1));
            // Reset for each item so that an earlier item's attachment cannot raise this item's
            // acknowledgement status in S111.
            AV48isContemXMLEE = false;
            AV56GXV2 = 1;
            while ( AV56GXV2 <= AV15SDTFila_Email_Sending.gxTpr_Anexos.Count )
            {
               AV16SDTFila_Email_Sending_Anexos = ((SdtSDTFila_Email_SendItem_AnexosItem)AV15SDTFila_Email_Sending.gxTpr_Anexos.Item(AV56GXV2));
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16SDTFila_Email_Sending_Anexos.gxTpr_Nomearquivo)) )
               {
                  // Only the first three characters of the trimmed name count, compared in lower
                  // case. For example, "  SOB_2.xml" trims to "SOB_2.xml", gives "SOB", lowers to
                  // "sob" and sets the flag; "xsob.xml" does not.
                  AV49vSubStr = StringUtil.Lower( StringUtil.Substring( StringUtil.Trim( AV16SDTFila_Email_Sending_Anexos.gxTpr_Nomearquivo), 1, 3));
                  if ( StringUtil.StrCmp(AV49vSubStr, "sob") == 0 )
                  {
                     AV48isContemXMLEE = true;
                  }
               }
               // Every attachment whose Arquivo path is filled is removed from disk if present,
               // whatever the send result. The single GxFile object is repointed for each
               // attachment.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16SDTFila_Email_Sending_Anexos.gxTpr_Arquivo)) )
               {
                  AV17File.Source = AV16SDTFila_Email_Sending_Anexos.gxTpr_Arquivo;
                  if ( AV17File.Exists() )
                  {
                     AV17File.Delete();
                  }
               }
               AV56GXV2 = (int)(AV56GXV2+1);
            }
            // These document keys become shared state. S111 and S121 use them to find queue and
            // document rows, and S131 and S141 put them into logs and alerts. They are overwritten
            // for every item.
            AV27EntRutEmi = AV15SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Rucemisor;
            AV14CFENumero = AV15SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Cfenumero;
            AV18CFESerie = AV15SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Cfeserie;
            AV20CFEtipo = AV15SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Cfetipo;
            AV11LotCodigo = AV15SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Lotcodigo;
            // With no EmpRuc supplied, cursor 0 looks up the company by EmpCodigo and copies the
            // first row's RUC into AV35auxEmpRuc. The loop breaks after one row, and the cursor is
            // closed before the status branches.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25EmpRuc)) )
            {
               /* Using cursor P004M2 */
               pr_default.execute(0, new Object[] {AV8EmpCodigo});
               // A cursor status of 101 means no row is available, so an empty result skips the
               // body.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1EmpCodigo = P004M2_A1EmpCodigo[0];
                  A156EmpRuc = P004M2_A156EmpRuc[0];
                  AV35auxEmpRuc = A156EmpRuc;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(0);
            }
            // Outcome for each item, checked in order. An item code of 100 goes to S111. Any other
            // non-zero item code is an item error. An item code of 0 with a non-zero queue-wide
            // Retlogerrcodigo is a queue error. When both codes are 0, the item gets status N. For
            // example, item 0 with queue 3 takes the third branch.
            if ( AV15SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 100 )
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( ( AV15SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 100 ) && ( 0 != AV15SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo ) )
            {
               // Error text is pcfe025's text for code 805 plus the item's code and description.
               // For example, code 42 with "refused" yields "<text> [42 - refused]". Str pads the
               // number to width 3, and Trim removes the padding.
               AV22ErrorCode = 805;
               GXt_char2 = AV23ErrorDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  AV22ErrorCode,  0L, out  GXt_char2) ;
               AV23ErrorDsc = GXt_char2;
               AV23ErrorDsc = AV23ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo), 3, 0)) + " - ";
               AV23ErrorDsc = AV23ErrorDsc + AV15SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao + "]";
               // TipoLog 1 is carried into the S141 alert. S141 runs before S121, so the alert
               // uses the same AV23ErrorDsc that S121 then stores on the queue rows.
               AV9TipoLog = 1;
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // "R" is only a candidate. S121 writes it to a queue row once that row's attempt
               // count reaches the configured limit, and writes "N" before then.
               AV29StatusTarefa = "R";
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( 0 != AV13SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo )
            {
               AV22ErrorCode = 805;
               GXt_char2 = AV23ErrorDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  AV22ErrorCode,  0L, out  GXt_char2) ;
               AV23ErrorDsc = GXt_char2;
               AV23ErrorDsc = AV23ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo), 3, 0)) + " - ";
               AV23ErrorDsc = AV23ErrorDsc + AV13SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao + "]";
               AV9TipoLog = 1;
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV29StatusTarefa = "R";
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               // No error at either level, but S121 still runs. It counts the attempt and stores
               // an empty description; with status "N", the row gets "N" whether or not the limit
               // was reached.
               AV29StatusTarefa = "N";
               AV23ErrorDsc = "";
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            AV55GXV1 = (int)(AV55GXV1+1);
         }
         // Clearing the document keys keeps the closing log entry (code 26, TipoLog 3) from
         // pointing at the last item processed.
         AV27EntRutEmi = "";
         AV14CFENumero = 0;
         AV18CFESerie = "";
         AV20CFEtipo = 0;
         AV22ErrorCode = 26;
         GXt_char2 = AV23ErrorDsc;
         new GeneXus.Programs.pnuc020(context ).execute(  AV22ErrorCode, out  GXt_char2) ;
         AV23ErrorDsc = GXt_char2;
         AV9TipoLog = 3;
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Normal end: cleanup commits the run's pending database changes.
         cleanup();
      }

      /// <summary>
      /// 'UPDATE-FILA-STATUS': marks the item's queue row or rows "C" with the run time and an
      /// empty error. When an attachment started with "sob", it also raises the acknowledgement
      /// status of the document row and its CBD row. An exception inside does not end the run: the
      /// item is passed to S121 with status N, and the error is logged.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATE-FILA-STATUS' Routine */
         returnInSub = false;
         try
         {
            // Status candidate: 5 by default, 11 when an attachment of this item began with "sob".
            // Only a value other than 5 reaches the document updates below, so an item without
            // such an attachment changes queue rows only.
            AV24StatusAcuse = 5;
            if ( AV48isContemXMLEE )
            {
               AV24StatusAcuse = 11;
            }
            // When the item carries a queue key (sequence and company both non-zero), cursor 1
            // selects at most one row. Otherwise the rows are searched through the document keys
            // copied in the main loop, and every match is updated.
            if ( ( AV15SDTFila_Email_Sending.gxTpr_Filsequencial != 0 ) && ( AV15SDTFila_Email_Sending.gxTpr_Empcodigo != 0 ) )
            {
               AV39FEmpCodigo = AV15SDTFila_Email_Sending.gxTpr_Empcodigo;
               AV40FilSequencial = AV15SDTFila_Email_Sending.gxTpr_Filsequencial;
               AV36UStatusTarefa = "C";
               AV37FilFchHorEjecucion = AV26Now;
               /* Using cursor P004M3 */
               pr_default.execute(1, new Object[] {AV39FEmpCodigo, AV40FilSequencial});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A846FilSequencial = P004M3_A846FilSequencial[0];
                  A1EmpCodigo = P004M3_A1EmpCodigo[0];
                  A848FilStatus = P004M3_A848FilStatus[0];
                  A1326FilFchHorEjecucion = P004M3_A1326FilFchHorEjecucion[0];
                  n1326FilFchHorEjecucion = P004M3_n1326FilFchHorEjecucion[0];
                  A847FilTipoTarefa = P004M3_A847FilTipoTarefa[0];
                  A850FilErrDesc = P004M3_A850FilErrDesc[0];
                  n850FilErrDesc = P004M3_n850FilErrDesc[0];
                  // Clearing the n-flags means the execution time and error description are
                  // written as values, not nulls. The error text is reset so an earlier failure
                  // message does not survive a completed send.
                  A848FilStatus = AV36UStatusTarefa;
                  A1326FilFchHorEjecucion = AV37FilFchHorEjecucion;
                  n1326FilFchHorEjecucion = false;
                  AV38FilTipoTarefa = A847FilTipoTarefa;
                  A850FilErrDesc = "";
                  n850FilErrDesc = false;
                  /* Using cursor P004M4 */
                  pr_default.execute(2, new Object[] {A848FilStatus, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, n850FilErrDesc, A850FilErrDesc, A1EmpCodigo, A846FilSequencial});
                  // Cursor 2 takes the new values followed by the row key and is closed right
                  // after executing. SetUpdated then marks TNUC021 as changed for the smart cache,
                  // so later cached reads see the new status.
                  pr_default.close(2);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC021");
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(1);
               // Task type 7 on the row drops the candidate back to 5, which skips the document
               // updates for this item even if a "sob" attachment was found.
               if ( AV38FilTipoTarefa == 7 )
               {
                  AV24StatusAcuse = 5;
               }
            }
            else
            {
               // dynParam hands cursor 3 the filter values together with the current attribute
               // values, so its conditions can be composed at run time. S121 prepares cursor 11
               // with the same list.
               pr_default.dynParam(3, new Object[]{ new Object[]{
                                                    A847FilTipoTarefa ,
                                                    AV8EmpCodigo ,
                                                    AV25EmpRuc ,
                                                    AV27EntRutEmi ,
                                                    AV20CFEtipo ,
                                                    AV18CFESerie ,
                                                    AV14CFENumero ,
                                                    AV11LotCodigo ,
                                                    A1EmpCodigo ,
                                                    A948FilRuc ,
                                                    A1367FilRucEmisor ,
                                                    A26CFEtipo ,
                                                    A27CFESerie ,
                                                    A28CFENumero ,
                                                    A1374FilIdLote } ,
                                                    new int[]{
                                                    2, 4, 2, 3, 4, 4, 10, 10, 2, 10, 10, 3, 10, 4, 10
                                                    }
               });
               /* Using cursor P004M5 */
               pr_default.execute(3, new Object[] {AV8EmpCodigo, AV25EmpRuc, AV27EntRutEmi, AV20CFEtipo, AV18CFESerie, AV14CFENumero, AV11LotCodigo});
               // Unlike the keyed path, this loop visits every matching row, writes each one
               // through cursor 4 and advances with readNext.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A847FilTipoTarefa = P004M5_A847FilTipoTarefa[0];
                  A1374FilIdLote = P004M5_A1374FilIdLote[0];
                  n1374FilIdLote = P004M5_n1374FilIdLote[0];
                  A28CFENumero = P004M5_A28CFENumero[0];
                  n28CFENumero = P004M5_n28CFENumero[0];
                  A27CFESerie = P004M5_A27CFESerie[0];
                  n27CFESerie = P004M5_n27CFESerie[0];
                  A26CFEtipo = P004M5_A26CFEtipo[0];
                  n26CFEtipo = P004M5_n26CFEtipo[0];
                  A1367FilRucEmisor = P004M5_A1367FilRucEmisor[0];
                  n1367FilRucEmisor = P004M5_n1367FilRucEmisor[0];
                  A948FilRuc = P004M5_A948FilRuc[0];
                  n948FilRuc = P004M5_n948FilRuc[0];
                  A1EmpCodigo = P004M5_A1EmpCodigo[0];
                  A848FilStatus = P004M5_A848FilStatus[0];
                  A1326FilFchHorEjecucion = P004M5_A1326FilFchHorEjecucion[0];
                  n1326FilFchHorEjecucion = P004M5_n1326FilFchHorEjecucion[0];
                  A850FilErrDesc = P004M5_A850FilErrDesc[0];
                  n850FilErrDesc = P004M5_n850FilErrDesc[0];
                  A846FilSequencial = P004M5_A846FilSequencial[0];
                  A848FilStatus = "C";
                  A1326FilFchHorEjecucion = AV26Now;
                  n1326FilFchHorEjecucion = false;
                  // One matching row of type 7 is enough: once set to 5, the candidate is not
                  // raised again within this call.
                  if ( A847FilTipoTarefa == 7 )
                  {
                     AV24StatusAcuse = 5;
                  }
                  A850FilErrDesc = "";
                  n850FilErrDesc = false;
                  /* Using cursor P004M6 */
                  pr_default.execute(4, new Object[] {A848FilStatus, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, n850FilErrDesc, A850FilErrDesc, A1EmpCodigo, A846FilSequencial});
                  pr_default.close(4);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC021");
                  pr_default.readNext(3);
               }
               pr_default.close(3);
            }
            // The candidate is either 5 or 11 here, so this block runs with 11 only. Documents are
            // therefore touched only for items that have a "sob" attachment and no matching row of
            // type 7.
            if ( AV24StatusAcuse != 5 )
            {
               /* Using cursor P004M7 */
               pr_default.execute(5, new Object[] {AV8EmpCodigo, AV20CFEtipo, AV18CFESerie, AV14CFENumero});
               // Cursor 5 finds the document by company, type, series and number, and only the
               // first row is used.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A28CFENumero = P004M7_A28CFENumero[0];
                  n28CFENumero = P004M7_n28CFENumero[0];
                  A27CFESerie = P004M7_A27CFESerie[0];
                  n27CFESerie = P004M7_n27CFESerie[0];
                  A26CFEtipo = P004M7_A26CFEtipo[0];
                  n26CFEtipo = P004M7_n26CFEtipo[0];
                  A1EmpCodigo = P004M7_A1EmpCodigo[0];
                  A453CFEStatusAcuse = P004M7_A453CFEStatusAcuse[0];
                  A998CFEWebSincronizar = P004M7_A998CFEWebSincronizar[0];
                  A1065CFEFchHorCambiado = P004M7_A1065CFEFchHorCambiado[0];
                  n1065CFEFchHorCambiado = P004M7_n1065CFEFchHorCambiado[0];
                  // Status rule: the candidate replaces the stored status when it is higher, or
                  // when the stored value is 5, 7 or 12. A stored 12 with candidate 11 becomes 13
                  // instead. With candidate 11: stored 3 becomes 11, stored 7 becomes 11, stored
                  // 12 becomes 13, and stored 14 stays 14.
                  if ( ( AV24StatusAcuse > A453CFEStatusAcuse ) || ( A453CFEStatusAcuse == 5 ) || ( A453CFEStatusAcuse == 7 ) || ( A453CFEStatusAcuse == 12 ) )
                  {
                     if ( ( A453CFEStatusAcuse == 12 ) && ( AV24StatusAcuse == 11 ) )
                     {
                        A453CFEStatusAcuse = 13;
                     }
                     else
                     {
                        if ( ! ( A453CFEStatusAcuse == 12 ) )
                        {
                           A453CFEStatusAcuse = AV24StatusAcuse;
                        }
                     }
                  }
                  // The sync flag from pnuc117 and a fresh timestamp from pnuc140 are taken even
                  // when the status rule kept the old value, so the found row is rewritten in
                  // every case.
                  GXt_boolean3 = A998CFEWebSincronizar;
                  new GeneXus.Programs.pnuc117(context ).execute(  AV8EmpCodigo,  AV20CFEtipo,  AV18CFESerie,  AV14CFENumero, out  GXt_boolean3) ;
                  A998CFEWebSincronizar = GXt_boolean3;
                  GXt_dtime1 = A1065CFEFchHorCambiado;
                  new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
                  A1065CFEFchHorCambiado = GXt_dtime1;
                  n1065CFEFchHorCambiado = false;
                  /* Using cursor P004M8 */
                  pr_default.execute(6, new Object[] {A453CFEStatusAcuse, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
                  // Cursor 6 writes status, sync flag and change time, with their null flags,
                  // keyed by company and document keys. SetUpdated then invalidates cached TCFE001
                  // reads.
                  pr_default.close(6);
                  pr_default.SmartCacheProvider.SetUpdated("TCFE001");
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(5);
               /* Using cursor P004M9 */
               pr_default.execute(7, new Object[] {AV8EmpCodigo, AV20CFEtipo, AV18CFESerie, AV14CFENumero});
               // The same status rule is applied to the CBD row with the same document keys. Here
               // the n-flag is cleared whenever a status is set, so a null status becomes a value;
               // for example, null read as 0 with candidate 11 gives 11.
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A578CBDCFENumero = P004M9_A578CBDCFENumero[0];
                  A577CBDCFESerie = P004M9_A577CBDCFESerie[0];
                  A576CBDCFEtipo = P004M9_A576CBDCFEtipo[0];
                  A575CBDEmpCodigo = P004M9_A575CBDEmpCodigo[0];
                  A638CBDCFEStatusAcuse = P004M9_A638CBDCFEStatusAcuse[0];
                  n638CBDCFEStatusAcuse = P004M9_n638CBDCFEStatusAcuse[0];
                  if ( ( AV24StatusAcuse > A638CBDCFEStatusAcuse ) || ( A638CBDCFEStatusAcuse == 5 ) || ( A638CBDCFEStatusAcuse == 7 ) || ( A638CBDCFEStatusAcuse == 12 ) )
                  {
                     if ( ( A638CBDCFEStatusAcuse == 12 ) && ( AV24StatusAcuse == 11 ) )
                     {
                        A638CBDCFEStatusAcuse = 13;
                        n638CBDCFEStatusAcuse = false;
                     }
                     else
                     {
                        if ( ! ( A638CBDCFEStatusAcuse == 12 ) )
                        {
                           A638CBDCFEStatusAcuse = AV24StatusAcuse;
                           n638CBDCFEStatusAcuse = false;
                        }
                     }
                  }
                  /* Using cursor P004M10 */
                  pr_default.execute(8, new Object[] {n638CBDCFEStatusAcuse, A638CBDCFEStatusAcuse, A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
                  // The row is written back even when the rule changed nothing.
                  pr_default.close(8);
                  pr_default.SmartCacheProvider.SetUpdated("TCBD001");
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(7);
            }
         }
         catch ( Exception e )
         {
            // On any exception above, the item is passed to S121 with status "N" and no
            // description. S121 also records the sequence of the last queue row it wrote, which
            // the log text below reports (0 if no row matched).
            AV29StatusTarefa = "N";
            AV23ErrorDsc = "";
            S121 ();
            // If S121 asks to stop, the exception is not logged.
            if (returnInSub) return;
            AV23ErrorDsc = e.Message;
            // For example, sequence 1234 and message "timeout" give "Secuencial de Fila de Tareas:
            // 1234. Error: timeout".
            AV23ErrorDsc = "Secuencial de Fila de Tareas: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV43Exception_FilSequencial), 10, 0)) + ". Error: " + AV23ErrorDsc;
            AV42Empty_CFEtipo = 0;
            // Logged through plog001 with an empty document type, number and series, unlike S131,
            // which passes the current document keys.
            new GeneXus.Programs.plog001(context ).execute(  AV8EmpCodigo,  AV25EmpRuc,  AV42Empty_CFEtipo,  0,  "",  0L,  0L,  39,  101,  AV23ErrorDsc,  AV62Pgmname,  1) ;
         }
      }

      /// <summary>
      /// 'UPDATE-TAREAS-FILAS-STATUS': counts one send attempt on the item's queue row (by key) or
      /// on every row matching the document keys. It chooses between "N" and AV29StatusTarefa by
      /// the attempt limit, stamps the run time and stores AV23ErrorDsc.
      /// </summary>
      protected void S121( )
      {
         /* 'UPDATE-TAREAS-FILAS-STATUS' Routine */
         returnInSub = false;
         // Reset so that the exception message in S111 reports 0 when no row is found.
         AV43Exception_FilSequencial = 0;
         if ( ( AV15SDTFila_Email_Sending.gxTpr_Filsequencial != 0 ) && ( AV15SDTFila_Email_Sending.gxTpr_Empcodigo != 0 ) )
         {
            AV39FEmpCodigo = AV15SDTFila_Email_Sending.gxTpr_Empcodigo;
            AV40FilSequencial = AV15SDTFila_Email_Sending.gxTpr_Filsequencial;
            AV37FilFchHorEjecucion = AV26Now;
            /* Using cursor P004M11 */
            pr_default.execute(9, new Object[] {AV39FEmpCodigo, AV40FilSequencial});
            while ( (pr_default.getStatus(9) != 101) )
            {
               A846FilSequencial = P004M11_A846FilSequencial[0];
               A1EmpCodigo = P004M11_A1EmpCodigo[0];
               A1567FilEnvIntentos = P004M11_A1567FilEnvIntentos[0];
               n1567FilEnvIntentos = P004M11_n1567FilEnvIntentos[0];
               A848FilStatus = P004M11_A848FilStatus[0];
               A1326FilFchHorEjecucion = P004M11_A1326FilFchHorEjecucion[0];
               n1326FilFchHorEjecucion = P004M11_n1326FilFchHorEjecucion[0];
               A850FilErrDesc = P004M11_A850FilErrDesc[0];
               n850FilErrDesc = P004M11_n850FilErrDesc[0];
               // Retry rule, applied to the stored count before it is incremented. With a limit of
               // 3, counts 0 and 1 give "N" (both below 2), and count 2 gives AV29StatusTarefa
               // while the count becomes 3. A limit of 0 or 1 applies AV29StatusTarefa on the
               // first attempt.
               if ( A1567FilEnvIntentos < AV47TarConfQtdIntentos - 1 )
               {
                  A848FilStatus = "N";
               }
               else
               {
                  A848FilStatus = AV29StatusTarefa;
               }
               A1567FilEnvIntentos = (long)(A1567FilEnvIntentos+1);
               n1567FilEnvIntentos = false;
               A1326FilFchHorEjecucion = AV37FilFchHorEjecucion;
               n1326FilFchHorEjecucion = false;
               A850FilErrDesc = AV23ErrorDsc;
               n850FilErrDesc = false;
               // Remembers the last row written, for the error message in S111's exception
               // handler.
               AV43Exception_FilSequencial = A846FilSequencial;
               /* Using cursor P004M12 */
               pr_default.execute(10, new Object[] {n1567FilEnvIntentos, A1567FilEnvIntentos, A848FilStatus, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, n850FilErrDesc, A850FilErrDesc, A1EmpCodigo, A846FilSequencial});
               // Cursor 10 writes count, status, time and description with their null flags, keyed
               // by company and sequence, and is closed at once.
               pr_default.close(10);
               pr_default.SmartCacheProvider.SetUpdated("TNUC021");
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(9);
         }
         else
         {
            pr_default.dynParam(11, new Object[]{ new Object[]{
                                                 A847FilTipoTarefa ,
                                                 AV8EmpCodigo ,
                                                 AV25EmpRuc ,
                                                 AV27EntRutEmi ,
                                                 AV20CFEtipo ,
                                                 AV18CFESerie ,
                                                 AV14CFENumero ,
                                                 AV11LotCodigo ,
                                                 A1EmpCodigo ,
                                                 A948FilRuc ,
                                                 A1367FilRucEmisor ,
                                                 A26CFEtipo ,
                                                 A27CFESerie ,
                                                 A28CFENumero ,
                                                 A1374FilIdLote } ,
                                                 new int[]{
                                                 2, 4, 2, 3, 4, 4, 10, 10, 2, 10, 10, 3, 10, 4, 10
                                                 }
            });
            /* Using cursor P004M13 */
            pr_default.execute(11, new Object[] {AV8EmpCodigo, AV25EmpRuc, AV27EntRutEmi, AV20CFEtipo, AV18CFESerie, AV14CFENumero, AV11LotCodigo});
            // Every row matching the document keys gets the same treatment with its own attempt
            // count, so rows found together can reach the limit at different times.
            while ( (pr_default.getStatus(11) != 101) )
            {
               A847FilTipoTarefa = P004M13_A847FilTipoTarefa[0];
               A1374FilIdLote = P004M13_A1374FilIdLote[0];
               n1374FilIdLote = P004M13_n1374FilIdLote[0];
               A28CFENumero = P004M13_A28CFENumero[0];
               n28CFENumero = P004M13_n28CFENumero[0];
               A27CFESerie = P004M13_A27CFESerie[0];
               n27CFESerie = P004M13_n27CFESerie[0];
               A26CFEtipo = P004M13_A26CFEtipo[0];
               n26CFEtipo = P004M13_n26CFEtipo[0];
               A1367FilRucEmisor = P004M13_A1367FilRucEmisor[0];
               n1367FilRucEmisor = P004M13_n1367FilRucEmisor[0];
               A948FilRuc = P004M13_A948FilRuc[0];
               n948FilRuc = P004M13_n948FilRuc[0];
               A1EmpCodigo = P004M13_A1EmpCodigo[0];
               A1567FilEnvIntentos = P004M13_A1567FilEnvIntentos[0];
               n1567FilEnvIntentos = P004M13_n1567FilEnvIntentos[0];
               A848FilStatus = P004M13_A848FilStatus[0];
               A1326FilFchHorEjecucion = P004M13_A1326FilFchHorEjecucion[0];
               n1326FilFchHorEjecucion = P004M13_n1326FilFchHorEjecucion[0];
               A850FilErrDesc = P004M13_A850FilErrDesc[0];
               n850FilErrDesc = P004M13_n850FilErrDesc[0];
               A846FilSequencial = P004M13_A846FilSequencial[0];
               if ( A1567FilEnvIntentos < AV47TarConfQtdIntentos - 1 )
               {
                  A848FilStatus = "N";
               }
               else
               {
                  A848FilStatus = AV29StatusTarefa;
               }
               A1567FilEnvIntentos = (long)(A1567FilEnvIntentos+1);
               n1567FilEnvIntentos = false;
               // Uses AV26Now directly; the keyed branch uses AV37FilFchHorEjecucion, which was
               // set to the same value.
               A1326FilFchHorEjecucion = AV26Now;
               n1326FilFchHorEjecucion = false;
               A850FilErrDesc = AV23ErrorDsc;
               n850FilErrDesc = false;
               AV43Exception_FilSequencial = A846FilSequencial;
               /* Using cursor P004M14 */
               pr_default.execute(12, new Object[] {n1567FilEnvIntentos, A1567FilEnvIntentos, A848FilStatus, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, n850FilErrDesc, A850FilErrDesc, A1EmpCodigo, A846FilSequencial});
               pr_default.close(12);
               pr_default.SmartCacheProvider.SetUpdated("TNUC021");
               pr_default.readNext(11);
            }
            pr_default.close(11);
         }
      }

      /// <summary>
      /// 'LOG-OPERACION': writes one plog001 entry from the shared fields: company, RUC, current
      /// document keys, the caller's lot code, AV22ErrorCode, AV23ErrorDsc, the program name and
      /// AV9TipoLog. Callers set the code, text and type just before calling it.
      /// </summary>
      protected void S131( )
      {
         /* 'LOG-OPERACION' Routine */
         returnInSub = false;
         new GeneXus.Programs.plog001(context ).execute(  AV8EmpCodigo,  AV25EmpRuc,  AV20CFEtipo,  AV14CFENumero,  AV18CFESerie,  AV28pLotCodigo,  0L,  2,  AV22ErrorCode,  AV23ErrorDsc,  AV62Pgmname,  AV9TipoLog) ;
      }

      /// <summary>
      /// 'ALERTA-ENT': raises the error alert for the current item. Without an issuer RUT, the
      /// alert goes through pcfe005 for the document. With one, pent005 is called once for the
      /// document when there is no lot, or once for each cursor 13 row matching RUC, issuer and
      /// lot, using that row's type, series and number.
      /// </summary>
      protected void S141( )
      {
         /* 'ALERTA-ENT' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27EntRutEmi)) )
         {
            new GeneXus.Programs.pcfe005(context ).execute(  AV8EmpCodigo,  AV20CFEtipo,  AV18CFESerie,  AV14CFENumero,  "",  "",  "",  AV62Pgmname,  2,  1,  AV22ErrorCode,  AV23ErrorDsc,  AV9TipoLog) ;
         }
         else
         {
            if ( 0 == AV11LotCodigo )
            {
               // The ref argument starts at 0 for each call.
               GXt_int4 = 0;
               new GeneXus.Programs.pent005(context ).execute(  AV25EmpRuc,  AV27EntRutEmi,  AV20CFEtipo,  AV18CFESerie,  AV14CFENumero,  "",  AV23ErrorDsc,  AV9TipoLog, ref  GXt_int4) ;
            }
            else
            {
               /* Using cursor P004M15 */
               pr_default.execute(13, new Object[] {AV25EmpRuc, AV27EntRutEmi, AV11LotCodigo});
               while ( (pr_default.getStatus(13) != 101) )
               {
                  A835EntIdRespuesta = P004M15_A835EntIdRespuesta[0];
                  n835EntIdRespuesta = P004M15_n835EntIdRespuesta[0];
                  A282EntRutEmi = P004M15_A282EntRutEmi[0];
                  A156EmpRuc = P004M15_A156EmpRuc[0];
                  A284EntTipo = P004M15_A284EntTipo[0];
                  A285EntSerie = P004M15_A285EntSerie[0];
                  A286EntNumero = P004M15_A286EntNumero[0];
                  GXt_int4 = 0;
                  new GeneXus.Programs.pent005(context ).execute(  AV25EmpRuc,  AV27EntRutEmi,  A284EntTipo,  A285EntSerie,  A286EntNumero,  "",  AV23ErrorDsc,  AV9TipoLog, ref  GXt_int4) ;
                  pr_default.readNext(13);
               }
               pr_default.close(13);
            }
         }
      }

      /// <summary>
      /// The commit comes first so the run's updates are kept before the cursors close. Connections
      /// are closed only when this instance created its own context, and ExitApp is called last.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores( "pcfe056",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets string, date and item fields, and allocates the one-element buffers each cursor
      /// fills with its current row. pr_default is then built over those buffers.
      /// </summary>
      public override void initialize( )
      {
         AV26Now = (DateTime)(DateTime.MinValue);
         AV23ErrorDsc = "";
         AV15SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV16SDTFila_Email_Sending_Anexos = new SdtSDTFila_Email_SendItem_AnexosItem(context);
         AV49vSubStr = "";
         // File helper rooted at the context's physical path, repointed for each attachment in
         // ExecutePrivate.
         AV17File = new GxFile( context.GetPhysicalPath());
         AV27EntRutEmi = "";
         AV18CFESerie = "";
         P004M2_A1EmpCodigo = new long[1] ;
         P004M2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV35auxEmpRuc = "";
         // AV29StatusTarefa defaults to "N" until a branch in ExecutePrivate sets it.
         AV29StatusTarefa = "N";
         GXt_char2 = "";
         AV36UStatusTarefa = "N";
         AV37FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
         P004M3_A846FilSequencial = new long[1] ;
         P004M3_A1EmpCodigo = new long[1] ;
         P004M3_A848FilStatus = new string[] {""} ;
         P004M3_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
         P004M3_n1326FilFchHorEjecucion = new bool[] {false} ;
         P004M3_A847FilTipoTarefa = new short[1] ;
         P004M3_A850FilErrDesc = new string[] {""} ;
         P004M3_n850FilErrDesc = new bool[] {false} ;
         A848FilStatus = "";
         A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
         A850FilErrDesc = "";
         A948FilRuc = "";
         A1367FilRucEmisor = "";
         A27CFESerie = "";
         P004M5_A847FilTipoTarefa = new short[1] ;
         P004M5_A1374FilIdLote = new long[1] ;
         P004M5_n1374FilIdLote = new bool[] {false} ;
         P004M5_A28CFENumero = new int[1] ;
         P004M5_n28CFENumero = new bool[] {false} ;
         P004M5_A27CFESerie = new string[] {""} ;
         P004M5_n27CFESerie = new bool[] {false} ;
         P004M5_A26CFEtipo = new short[1] ;
         P004M5_n26CFEtipo = new bool[] {false} ;
         P004M5_A1367FilRucEmisor = new string[] {""} ;
         P004M5_n1367FilRucEmisor = new bool[] {false} ;
         P004M5_A948FilRuc = new string[] {""} ;
         P004M5_n948FilRuc = new bool[] {false} ;
         P004M5_A1EmpCodigo = new long[1] ;
         P004M5_A848FilStatus = new string[] {""} ;
         P004M5_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
         P004M5_n1326FilFchHorEjecucion = new bool[] {false} ;
         P004M5_A850FilErrDesc = new string[] {""} ;
         P004M5_n850FilErrDesc = new bool[] {false} ;
         P004M5_A846FilSequencial = new long[1] ;
         P004M7_A28CFENumero = new int[1] ;
         P004M7_n28CFENumero = new bool[] {false} ;
         P004M7_A27CFESerie = new string[] {""} ;
         P004M7_n27CFESerie = new bool[] {false} ;
         P004M7_A26CFEtipo = new short[1] ;
         P004M7_n26CFEtipo = new bool[] {false} ;
         P004M7_A1EmpCodigo = new long[1] ;
         P004M7_A453CFEStatusAcuse = new short[1] ;
         P004M7_A998CFEWebSincronizar = new bool[] {false} ;
         P004M7_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P004M7_n1065CFEFchHorCambiado = new bool[] {false} ;
         A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         P004M9_A578CBDCFENumero = new int[1] ;
         P004M9_A577CBDCFESerie = new string[] {""} ;
         P004M9_A576CBDCFEtipo = new short[1] ;
         P004M9_A575CBDEmpCodigo = new long[1] ;
         P004M9_A638CBDCFEStatusAcuse = new short[1] ;
         P004M9_n638CBDCFEStatusAcuse = new bool[] {false} ;
         A577CBDCFESerie = "";
         AV62Pgmname = "";
         P004M11_A846FilSequencial = new long[1] ;
         P004M11_A1EmpCodigo = new long[1] ;
         P004M11_A1567FilEnvIntentos = new long[1] ;
         P004M11_n1567FilEnvIntentos = new bool[] {false} ;
         P004M11_A848FilStatus = new string[] {""} ;
         P004M11_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
         P004M11_n1326FilFchHorEjecucion = new bool[] {false} ;
         P004M11_A850FilErrDesc = new string[] {""} ;
         P004M11_n850FilErrDesc = new bool[] {false} ;
         P004M13_A847FilTipoTarefa = new short[1] ;
         P004M13_A1374FilIdLote = new long[1] ;
         P004M13_n1374FilIdLote = new bool[] {false} ;
         P004M13_A28CFENumero = new int[1] ;
         P004M13_n28CFENumero = new bool[] {false} ;
         P004M13_A27CFESerie = new string[] {""} ;
         P004M13_n27CFESerie = new bool[] {false} ;
         P004M13_A26CFEtipo = new short[1] ;
         P004M13_n26CFEtipo = new bool[] {false} ;
         P004M13_A1367FilRucEmisor = new string[] {""} ;
         P004M13_n1367FilRucEmisor = new bool[] {false} ;
         P004M13_A948FilRuc = new string[] {""} ;
         P004M13_n948FilRuc = new bool[] {false} ;
         P004M13_A1EmpCodigo = new long[1] ;
         P004M13_A1567FilEnvIntentos = new long[1] ;
         P004M13_n1567FilEnvIntentos = new bool[] {false} ;
         P004M13_A848FilStatus = new string[] {""} ;
         P004M13_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
         P004M13_n1326FilFchHorEjecucion = new bool[] {false} ;
         P004M13_A850FilErrDesc = new string[] {""} ;
         P004M13_n850FilErrDesc = new bool[] {false} ;
         P004M13_A846FilSequencial = new long[1] ;
         P004M15_A835EntIdRespuesta = new long[1] ;
         P004M15_n835EntIdRespuesta = new bool[] {false} ;
         P004M15_A282EntRutEmi = new string[] {""} ;
         P004M15_A156EmpRuc = new string[] {""} ;
         P004M15_A284EntTipo = new short[1] ;
         P004M15_A285EntSerie = new string[] {""} ;
         P004M15_A286EntNumero = new int[1] ;
         A282EntRutEmi = "";
         A285EntSerie = "";
         // The outer array lists result buffers by cursor number, 0 to 13, in positional order,
         // because execute(n), getStatus(n) and readNext(n) refer to them by index. Cursors 2, 4,
         // 6, 8, 10 and 12 return no columns and get empty entries.
         pr_default = new DataStoreProvider(context, new pcfe056__default(),
            new Object[][] {
                new Object[] {
               P004M2_A1EmpCodigo, P004M2_A156EmpRuc
               }
               , new Object[] {
               P004M3_A846FilSequencial, P004M3_A1EmpCodigo, P004M3_A848FilStatus, P004M3_A1326FilFchHorEjecucion, P004M3_n1326FilFchHorEjecucion, P004M3_A847FilTipoTarefa, P004M3_A850FilErrDesc, P004M3_n850FilErrDesc
               }
               , new Object[] {
               }
               , new Object[] {
               P004M5_A847FilTipoTarefa, P004M5_A1374FilIdLote, P004M5_n1374FilIdLote, P004M5_A28CFENumero, P004M5_n28CFENumero, P004M5_A27CFESerie, P004M5_n27CFESerie, P004M5_A26CFEtipo, P004M5_n26CFEtipo, P004M5_A1367FilRucEmisor,
               P004M5_n1367FilRucEmisor, P004M5_A948FilRuc, P004M5_n948FilRuc, P004M5_A1EmpCodigo, P004M5_A848FilStatus, P004M5_A1326FilFchHorEjecucion, P004M5_n1326FilFchHorEjecucion, P004M5_A850FilErrDesc, P004M5_n850FilErrDesc, P004M5_A846FilSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               P004M7_A28CFENumero, P004M7_A27CFESerie, P004M7_A26CFEtipo, P004M7_A1EmpCodigo, P004M7_A453CFEStatusAcuse, P004M7_A998CFEWebSincronizar, P004M7_A1065CFEFchHorCambiado, P004M7_n1065CFEFchHorCambiado
               }
               , new Object[] {
               }
               , new Object[] {
               P004M9_A578CBDCFENumero, P004M9_A577CBDCFESerie, P004M9_A576CBDCFEtipo, P004M9_A575CBDEmpCodigo, P004M9_A638CBDCFEStatusAcuse, P004M9_n638CBDCFEStatusAcuse
               }
               , new Object[] {
               }
               , new Object[] {
               P004M11_A846FilSequencial, P004M11_A1EmpCodigo, P004M11_A1567FilEnvIntentos, P004M11_n1567FilEnvIntentos, P004M11_A848FilStatus, P004M11_A1326FilFchHorEjecucion, P004M11_n1326FilFchHorEjecucion, P004M11_A850FilErrDesc, P004M11_n850FilErrDesc
               }
               , new Object[] {
               }
               , new Object[] {
               P004M13_A847FilTipoTarefa, P004M13_A1374FilIdLote, P004M13_n1374FilIdLote, P004M13_A28CFENumero, P004M13_n28CFENumero, P004M13_A27CFESerie, P004M13_n27CFESerie, P004M13_A26CFEtipo, P004M13_n26CFEtipo, P004M13_A1367FilRucEmisor,
               P004M13_n1367FilRucEmisor, P004M13_A948FilRuc, P004M13_n948FilRuc, P004M13_A1EmpCodigo, P004M13_A1567FilEnvIntentos, P004M13_n1567FilEnvIntentos, P004M13_A848FilStatus, P004M13_A1326FilFchHorEjecucion, P004M13_n1326FilFchHorEjecucion, P004M13_A850FilErrDesc,
               P004M13_n850FilErrDesc, P004M13_A846FilSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               P004M15_A835EntIdRespuesta, P004M15_n835EntIdRespuesta, P004M15_A282EntRutEmi, P004M15_A156EmpRuc, P004M15_A284EntTipo, P004M15_A285EntSerie, P004M15_A286EntNumero
               }
            }
         );
         // The program name is passed into the plog001 and pcfe005 calls.
         AV62Pgmname = "PCFE056";
         /* GeneXus formulas. */
         AV62Pgmname = "PCFE056";
      }

      /// <summary>
      /// Code and text for the next log entry or alert, set just before S131 or S141.
      /// </summary>
      private short AV22ErrorCode ;
      private short AV9TipoLog ;
      private short AV53UsoSMTP ;
      private short AV20CFEtipo ;
      /// <summary>
      /// Acknowledgement status candidate computed in S111: either 5 or 11.
      /// </summary>
      private short AV24StatusAcuse ;
      private short A847FilTipoTarefa ;
      private short AV38FilTipoTarefa ;
      private short A26CFEtipo ;
      private short A453CFEStatusAcuse ;
      private short A576CBDCFEtipo ;
      private short A638CBDCFEStatusAcuse ;
      private short AV42Empty_CFEtipo ;
      private short A284EntTipo ;
      private int AV55GXV1 ;
      private int AV56GXV2 ;
      private int AV14CFENumero ;
      private int A28CFENumero ;
      private int A578CBDCFENumero ;
      private int A286EntNumero ;
      private long AV8EmpCodigo ;
      private long AV28pLotCodigo ;
      /// <summary>
      /// Attempt limit from the caller, compared in S121 against each queue row's stored count.
      /// </summary>
      private long AV47TarConfQtdIntentos ;
      private long AV11LotCodigo ;
      private long A1EmpCodigo ;
      private long AV39FEmpCodigo ;
      private long AV40FilSequencial ;
      private long A846FilSequencial ;
      private long A1374FilIdLote ;
      private long A575CBDEmpCodigo ;
      /// <summary>
      /// Sequence of the last queue row S121 wrote, or 0 if none; read only by S111's exception
      /// handler.
      /// </summary>
      private long AV43Exception_FilSequencial ;
      private long A1567FilEnvIntentos ;
      private long A835EntIdRespuesta ;
      private long GXt_int4 ;
      private string AV25EmpRuc ;
      private string AV27EntRutEmi ;
      private string A156EmpRuc ;
      private string AV35auxEmpRuc ;
      private string GXt_char2 ;
      private string A948FilRuc ;
      private string A1367FilRucEmisor ;
      private string AV62Pgmname ;
      private string A282EntRutEmi ;
      /// <summary>
      /// Run timestamp from pnuc140, set at the start of ExecutePrivate.
      /// </summary>
      private DateTime AV26Now ;
      private DateTime AV37FilFchHorEjecucion ;
      private DateTime A1326FilFchHorEjecucion ;
      private DateTime A1065CFEFchHorCambiado ;
      private DateTime GXt_dtime1 ;
      private bool AV52isDorraViaMail ;
      /// <summary>
      /// Early-exit signal: each subroutine clears it on entry, and callers end the run through
      /// cleanup when it is set.
      /// </summary>
      private bool returnInSub ;
      private bool AV51isErroAux ;
      /// <summary>
      /// True when the current item has an attachment whose name starts with "sob"; this drives the
      /// choice of 11 in S111.
      /// </summary>
      private bool AV48isContemXMLEE ;
      /// <summary>
      /// The n-prefixed flags mark the matching column as null for the update cursors; the code
      /// clears them before writing so that values are stored.
      /// </summary>
      private bool n1326FilFchHorEjecucion ;
      private bool n850FilErrDesc ;
      private bool n1374FilIdLote ;
      private bool n28CFENumero ;
      private bool n27CFESerie ;
      private bool n26CFEtipo ;
      private bool n1367FilRucEmisor ;
      private bool n948FilRuc ;
      private bool A998CFEWebSincronizar ;
      private bool n1065CFEFchHorCambiado ;
      private bool GXt_boolean3 ;
      private bool n638CBDCFEStatusAcuse ;
      private bool n1567FilEnvIntentos ;
      private bool n835EntIdRespuesta ;
      private string AV23ErrorDsc ;
      private string AV49vSubStr ;
      private string AV18CFESerie ;
      private string AV29StatusTarefa ;
      private string AV36UStatusTarefa ;
      private string A848FilStatus ;
      private string A850FilErrDesc ;
      private string A27CFESerie ;
      private string A577CBDCFESerie ;
      private string A285EntSerie ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GxFile AV17File ;
      /// <summary>
      /// Data access for cursors 0 to 13, created in initialize with pcfe056__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers: each cursor copies its current row into index 0 of its own arrays,
      /// and the loops copy those values into the A-prefixed fields.
      /// </summary>
      private long[] P004M2_A1EmpCodigo ;
      private string[] P004M2_A156EmpRuc ;
      private long[] P004M3_A846FilSequencial ;
      private long[] P004M3_A1EmpCodigo ;
      private string[] P004M3_A848FilStatus ;
      private DateTime[] P004M3_A1326FilFchHorEjecucion ;
      private bool[] P004M3_n1326FilFchHorEjecucion ;
      private short[] P004M3_A847FilTipoTarefa ;
      private string[] P004M3_A850FilErrDesc ;
      private bool[] P004M3_n850FilErrDesc ;
      private short[] P004M5_A847FilTipoTarefa ;
      private long[] P004M5_A1374FilIdLote ;
      private bool[] P004M5_n1374FilIdLote ;
      private int[] P004M5_A28CFENumero ;
      private bool[] P004M5_n28CFENumero ;
      private string[] P004M5_A27CFESerie ;
      private bool[] P004M5_n27CFESerie ;
      private short[] P004M5_A26CFEtipo ;
      private bool[] P004M5_n26CFEtipo ;
      private string[] P004M5_A1367FilRucEmisor ;
      private bool[] P004M5_n1367FilRucEmisor ;
      private string[] P004M5_A948FilRuc ;
      private bool[] P004M5_n948FilRuc ;
      private long[] P004M5_A1EmpCodigo ;
      private string[] P004M5_A848FilStatus ;
      private DateTime[] P004M5_A1326FilFchHorEjecucion ;
      private bool[] P004M5_n1326FilFchHorEjecucion ;
      private string[] P004M5_A850FilErrDesc ;
      private bool[] P004M5_n850FilErrDesc ;
      private long[] P004M5_A846FilSequencial ;
      private int[] P004M7_A28CFENumero ;
      private bool[] P004M7_n28CFENumero ;
      private string[] P004M7_A27CFESerie ;
      private bool[] P004M7_n27CFESerie ;
      private short[] P004M7_A26CFEtipo ;
      private bool[] P004M7_n26CFEtipo ;
      private long[] P004M7_A1EmpCodigo ;
      private short[] P004M7_A453CFEStatusAcuse ;
      private bool[] P004M7_A998CFEWebSincronizar ;
      private DateTime[] P004M7_A1065CFEFchHorCambiado ;
      private bool[] P004M7_n1065CFEFchHorCambiado ;
      private int[] P004M9_A578CBDCFENumero ;
      private string[] P004M9_A577CBDCFESerie ;
      private short[] P004M9_A576CBDCFEtipo ;
      private long[] P004M9_A575CBDEmpCodigo ;
      private short[] P004M9_A638CBDCFEStatusAcuse ;
      private bool[] P004M9_n638CBDCFEStatusAcuse ;
      private long[] P004M11_A846FilSequencial ;
      private long[] P004M11_A1EmpCodigo ;
      private long[] P004M11_A1567FilEnvIntentos ;
      private bool[] P004M11_n1567FilEnvIntentos ;
      private string[] P004M11_A848FilStatus ;
      private DateTime[] P004M11_A1326FilFchHorEjecucion ;
      private bool[] P004M11_n1326FilFchHorEjecucion ;
      private string[] P004M11_A850FilErrDesc ;
      private bool[] P004M11_n850FilErrDesc ;
      private short[] P004M13_A847FilTipoTarefa ;
      private long[] P004M13_A1374FilIdLote ;
      private bool[] P004M13_n1374FilIdLote ;
      private int[] P004M13_A28CFENumero ;
      private bool[] P004M13_n28CFENumero ;
      private string[] P004M13_A27CFESerie ;
      private bool[] P004M13_n27CFESerie ;
      private short[] P004M13_A26CFEtipo ;
      private bool[] P004M13_n26CFEtipo ;
      private string[] P004M13_A1367FilRucEmisor ;
      private bool[] P004M13_n1367FilRucEmisor ;
      private string[] P004M13_A948FilRuc ;
      private bool[] P004M13_n948FilRuc ;
      private long[] P004M13_A1EmpCodigo ;
      private long[] P004M13_A1567FilEnvIntentos ;
      private bool[] P004M13_n1567FilEnvIntentos ;
      private string[] P004M13_A848FilStatus ;
      private DateTime[] P004M13_A1326FilFchHorEjecucion ;
      private bool[] P004M13_n1326FilFchHorEjecucion ;
      private string[] P004M13_A850FilErrDesc ;
      private bool[] P004M13_n850FilErrDesc ;
      private long[] P004M13_A846FilSequencial ;
      private long[] P004M15_A835EntIdRespuesta ;
      private bool[] P004M15_n835EntIdRespuesta ;
      private string[] P004M15_A282EntRutEmi ;
      private string[] P004M15_A156EmpRuc ;
      private short[] P004M15_A284EntTipo ;
      private string[] P004M15_A285EntSerie ;
      private int[] P004M15_A286EntNumero ;
      /// <summary>
      /// Queue being processed; it is returned to the caller through the ref argument.
      /// </summary>
      private SdtSDTFila_Email AV13SDTFila_Email ;
      private SdtSDTFila_Email aP5_SDTFila_Email ;
      /// <summary>
      /// Current send item, shared with S111 and S121, which read its queue key.
      /// </summary>
      private SdtSDTFila_Email_SendItem AV15SDTFila_Email_Sending ;
      private SdtSDTFila_Email_SendItem_AnexosItem AV16SDTFila_Email_Sending_Anexos ;
   }

}
