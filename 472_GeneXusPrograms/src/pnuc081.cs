/*
 * Sends one company's queued e-mails in batches and writes each queued row's outcome back to the
 * database. A call to execute (or a thread-pool job from executeSubmit) runs initialize and then
 * executePrivate. executePrivate finds the company by code or RUC and can stop early on its
 * status, on pnuc172, or on a missing mail host. Otherwise it reads the task's execution count and
 * batch size, then repeats: fetch a batch of rows through a data provider, mark each "E" via S121,
 * build send items, and let S131 send them and record results. All steps share state through the
 * AV fields, S111 logs whatever code, description and type are set at the moment it is called, and
 * every exit path goes through cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using com.genexus;
namespace GeneXus.Programs {
   public class pnuc081 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Branch status from the by-code lookup; initialize sets it to 1, so the status-3 test can
      /// only trip after a fetched row overwrites it.
      /// </summary>
      private short A1285EmpSucStatus ;
      private short OV21EmpSucStatus ;
      private short AV21EmpSucStatus ;
      /// <summary>
      /// Company status from the by-RUC lookup; starts at 1 for the same reason as the branch
      /// status.
      /// </summary>
      private short A1286EmpStatus ;
      private short OV22EmpStatus ;
      private short AV22EmpStatus ;
      /// <summary>
      /// Code, description and type shared by every S111 call; callers set them right before
      /// logging.
      /// </summary>
      private short AV19ErrorCode ;
      private short AV25TipoLog ;
      private short A860TarTipo ;
      private short A1544TarQtdLote ;
      private short AV31TarQtdLote ;
      private short AV39RegistrosRestantes ;
      private int AV46GXV1 ;
      private int AV49GXV2 ;
      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private long A1543TarQtdExecucao ;
      private long A859TarEmpCodigo ;
      /// <summary>
      /// Total rows to take in this run, read from the first task row; stays 0 when no task row
      /// exists, so the batch loop never runs.
      /// </summary>
      private long AV30TarQtdExecucao ;
      /// <summary>
      /// Batch size from the task row; lowered in place on the last batch and never raised again.
      /// </summary>
      private long AV38RegistrosProcessados ;
      private long AV37QtdRetRegistros ;
      private long AV33FilSequencial ;
      private long A846FilSequencial ;
      private string AV12pEmpRuc ;
      private string AV11EmpRuc ;
      private string scmdbuf ;
      /// <summary>
      /// Counts rows taken from the queue, not rows sent successfully, and drives the end of the
      /// batch loop.
      /// </summary>
      private string A156EmpRuc ;
      private string AV47Pgmname ;
      private string GXt_char1 ;
      private DateTime AV27Now ;
      private DateTime GXt_dtime3 ;
      private DateTime A1326FilFchHorEjecucion ;
      private bool returnInSub ;
      private bool n1543TarQtdExecucao ;
      private bool n1544TarQtdLote ;
      /// <summary>
      /// Set by S131 on any failed row; checked after each batch to end the run.
      /// </summary>
      private bool AV40isOcorreuAlgumErro ;
      private bool n850FilErrDesc ;
      private bool n1326FilFchHorEjecucion ;
      private string AV13NomeEmitente ;
      private string A2EmpNomComercial ;
      private string A810EmpRazSocial ;
      private string AV23ErrorDsc ;
      private string A848FilStatus ;
      private string AV28auxVarchar ;
      private string AV36FilErrDesc ;
      private string AV35FilStatus ;
      private string A850FilErrDesc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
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
      private long[] P009D5_A846FilSequencial ;
      private long[] P009D5_A1EmpCodigo ;
      private string[] P009D5_A848FilStatus ;
      private long[] P009D8_A846FilSequencial ;
      private long[] P009D8_A1EmpCodigo ;
      private string[] P009D8_A848FilStatus ;
      private string[] P009D8_A850FilErrDesc ;
      private bool[] P009D8_n850FilErrDesc ;
      private DateTime[] P009D8_A1326FilFchHorEjecucion ;
      private bool[] P009D8_n1326FilFchHorEjecucion ;
      [ObjectCollection(ItemType=typeof( SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem ))]
      private IGxCollection AV29SDT_PNUC081_Filas ;
      [ObjectCollection(ItemType=typeof( SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem ))]
      private IGxCollection GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2 ;
      /// <summary>
      /// Mail configuration plus the Sending list for one batch; pnuc022 fills in the per-item and
      /// batch-level results.
      /// </summary>
      private SdtSDTFila_Email AV10SDTFila_Email ;
      private SdtSDTFila_Email_SendItem AV9SDTFila_Email_Sending ;
      private SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem AV32SDT_PNUC081_Filas_Item ;
      public pnuc081( int hnd ,
                      ModelContext jContext ) : base( hnd , jContext )
      {
         // Standalone form: it builds its own context and data stores, so cleanup also closes
         // connections.
         IsMain = true;
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         this.context.SetDefaultTheme("Blank");
         dsDefault = this.context.GetDataStore("Default");
      }

      public pnuc081( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         this.context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested form: it shares the caller's context, and cleanup commits but leaves connections
      /// open.
      /// </summary>
      public pnuc081( GeneXus.Application.IGxContext context ) : base( -1 , null )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc081( GeneXus.Application.IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base( hnd , jContext )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_EmpCodigo ,
                           string aP1_pEmpRuc )
      {
         // Parameters must be stored before initialize, because initialize binds the cursors used
         // later and resets other fields, but not these two.
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV12pEmpRuc = aP1_pEmpRuc;
         initialize();
         executePrivate();
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_pEmpRuc )
      {
         pnuc081 objpnuc081;
         // The work runs on a separate instance that gets its own context seeded from this one, so
         // the caller's fields are not touched.
         objpnuc081 = new pnuc081();
         objpnuc081.AV8EmpCodigo = aP0_EmpCodigo;
         objpnuc081.AV12pEmpRuc = aP1_pEmpRuc;
         objpnuc081.context.SetSubmitInitialConfig(context);
         objpnuc081.initialize();
         // The callback is invoked on the queued instance passed as state, not on this one.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc081);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc081)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown, so a failure is still raised on the pool
            // thread.
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -",e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Default sender name when no company row is found: "RUT " followed by the trimmed RUC.
         AV11EmpRuc = AV12pEmpRuc;
         AV13NomeEmitente = "RUT " + StringUtil.Trim( AV11EmpRuc) ;
         // A nonzero code takes priority; the RUC lookup runs only when the code is 0 and a RUC
         // was given.
         if ( ! (0==AV8EmpCodigo) )
         {
            /* Using cursor P009D2 */
            pr_default.execute(0, new Object[] {AV8EmpCodigo});
            // Loops while status is not 101, but the break means at most the first row is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P009D2_A1EmpCodigo[0] ;
               A156EmpRuc = P009D2_A156EmpRuc[0] ;
               A2EmpNomComercial = P009D2_A2EmpNomComercial[0] ;
               A1285EmpSucStatus = P009D2_A1285EmpSucStatus[0] ;
               OV21EmpSucStatus = AV21EmpSucStatus ;
               // A caller-supplied RUC is kept; the row's RUC is used only when the parameter was
               // blank.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EmpRuc)) )
               {
                  AV11EmpRuc = A156EmpRuc ;
               }
               // The by-code path names the sender after the trade name; the by-RUC path uses the
               // legal name.
               AV13NomeEmitente = StringUtil.Trim( A2EmpNomComercial) ;
               AV21EmpSucStatus = A1285EmpSucStatus ;
               if (true) break;
            }
            pr_default.close(0);
         }
         else
         {
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV11EmpRuc)) )
            {
               /* Using cursor P009D3 */
               pr_default.execute(1, new Object[] {AV11EmpRuc});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A156EmpRuc = P009D3_A156EmpRuc[0] ;
                  A810EmpRazSocial = P009D3_A810EmpRazSocial[0] ;
                  A1286EmpStatus = P009D3_A1286EmpStatus[0] ;
                  OV22EmpStatus = AV22EmpStatus ;
                  AV13NomeEmitente = A810EmpRazSocial ;
                  AV22EmpStatus = A1286EmpStatus ;
                  if (true) break;
               }
               pr_default.close(1);
            }
         }
         // Status 3 on either lookup stops the run. The status update is sent by code when no RUC
         // parameter was given, otherwise by RUC. In both cases 4 is passed and the status is
         // passed by reference.
         if ( ( AV21EmpSucStatus == 3 ) || ( AV22EmpStatus == 3 ) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12pEmpRuc)) )
            {
               new pnuc152(context ).execute(  AV8EmpCodigo, ref  AV21EmpSucStatus, 4, out  AV19ErrorCode, out  AV23ErrorDsc) ;
            }
            else
            {
               new pnuc153(context, remoteHandle, jContext ).execute(  AV12pEmpRuc, ref  AV22EmpStatus, 4, out  AV19ErrorCode, out  AV23ErrorDsc) ;
            }
            cleanup();
            if (true) return;
         }
         // A result of "I" from pnuc172 for this RUC ends the run without logging anything.
         if ( StringUtil.StrCmp(new pnuc172( context).executeUdp(  AV11EmpRuc,  1), "I") == 0 )
         {
            cleanup();
            if (true) return;
         }
         // Loads the mail configuration for the RUC into the shared e-mail structure by reference.
         new pnuc100(context, remoteHandle, jContext ).execute(  AV11EmpRuc, ref  AV10SDTFila_Email) ;
         // Without a host nothing can be sent. Code 690 is turned into a description by pcfe025,
         // logged as type 1, and the run stops.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTFila_Email.gxTpr_Configuracao.gxTpr_Host)) )
         {
            AV19ErrorCode = 690;
            GXt_char1 = AV23ErrorDsc;
            new pcfe025(context, remoteHandle, jContext ).execute(  AV19ErrorCode,  0, out  GXt_char1) ;
            AV23ErrorDsc = GXt_char1;
            AV25TipoLog = 1;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            cleanup();
            if (true) return;
         }
         // Success is logged as type 3 before any rows are taken.
         AV19ErrorCode = 100;
         AV23ErrorDsc = "¡Configuraciones para envío de e-mail cargadas con éxito!";
         AV25TipoLog = 3;
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Using cursor P009D4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A860TarTipo = P009D4_A860TarTipo[0] ;
            A1543TarQtdExecucao = P009D4_A1543TarQtdExecucao[0] ;
            n1543TarQtdExecucao = P009D4_n1543TarQtdExecucao[0] ;
            A1544TarQtdLote = P009D4_A1544TarQtdLote[0] ;
            n1544TarQtdLote = P009D4_n1544TarQtdLote[0] ;
            A859TarEmpCodigo = P009D4_A859TarEmpCodigo[0] ;
            AV30TarQtdExecucao = A1543TarQtdExecucao ;
            AV31TarQtdLote = A1544TarQtdLote ;
            if (true) break;
         }
         pr_default.close(2);
         // The sender name chosen above is written into the configuration once and reused for
         // every batch.
         AV10SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente = AV13NomeEmitente;
         AV40isOcorreuAlgumErro = false;
         AV38RegistrosProcessados = 0;
         while ( AV38RegistrosProcessados < AV30TarQtdExecucao )
         {
            // Clearing Sending keeps each S131 call limited to the current batch.
            AV10SDTFila_Email.gxTpr_Sending.Clear();
            AV39RegistrosRestantes = 0;
            // Example: count 25 and batch 10 give batches of 10, 10 and then 5, because remaining
            // 5 is below 10 and becomes the batch size.
            AV39RegistrosRestantes = (short)(AV30TarQtdExecucao-AV38RegistrosProcessados);
            if ( AV39RegistrosRestantes < AV31TarQtdLote )
            {
               AV31TarQtdLote = AV39RegistrosRestantes;
            }
            AV29SDT_PNUC081_Filas.Clear();
            AV37QtdRetRegistros = 0;
            // With no code, rows are fetched by RUC; otherwise by code. Both calls pass "N", the
            // status S131 writes for rows to be queued again, plus 1 and the batch size.
            if ( 0 == AV8EmpCodigo )
            {
               // The collection goes through a temporary because the provider returns it as an out
               // parameter.
               GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2 = AV29SDT_PNUC081_Filas;
               new dp_pnuc081_tarefas_empresa(context, remoteHandle, jContext ).execute(  AV11EmpRuc,  "N",  1,  AV31TarQtdLote, out  GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2) ;
               AV29SDT_PNUC081_Filas = GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2;
            }
            else
            {
               GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2 = AV29SDT_PNUC081_Filas;
               new dp_pnuc081_tarefas(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  "N",  1,  AV31TarQtdLote, out  GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2) ;
               AV29SDT_PNUC081_Filas = GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2;
            }
            // An empty batch ends the run even if the count has not been reached.
            if ( 0 == AV29SDT_PNUC081_Filas.Count )
            {
               cleanup();
               if (true) return;
            }
            // Collection indexes start at 1.
            AV46GXV1 = 1;
            while ( AV46GXV1 <= AV29SDT_PNUC081_Filas.Count )
            {
               AV32SDT_PNUC081_Filas_Item = ((SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem)AV29SDT_PNUC081_Filas.Item(AV46GXV1));
               AV33FilSequencial = AV32SDT_PNUC081_Filas_Item.gxTpr_Filsequencial;
               /* Execute user subroutine: S121 */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV9SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
               // The send item is rebuilt from the XML stored on the queued row. The sequence
               // number is then stamped on it so S131 can find the row again.
               AV9SDTFila_Email_Sending.FromXml(AV32SDT_PNUC081_Filas_Item.gxTpr_Filtxtemail, "");
               AV9SDTFila_Email_Sending.gxTpr_Filsequencial = AV33FilSequencial;
               AV10SDTFila_Email.gxTpr_Sending.Add(AV9SDTFila_Email_Sending, 0);
               // A provider that returns fewer rows than asked makes the outer loop fetch again
               // until the count is reached or a batch comes back empty.
               AV38RegistrosProcessados = (long)(AV38RegistrosProcessados+1);
               AV46GXV1 = (int)(AV46GXV1+1);
            }
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // One failed row in a batch stops all later batches; rows already written keep their
            // statuses, because cleanup commits.
            if ( AV40isOcorreuAlgumErro )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         // A type of 0 means the caller set none, so it falls back to 3.
         if ( 0 == AV25TipoLog )
         {
            AV25TipoLog = 3;
         }
         // The code, RUC, description, type and the fixed program name go to plog005, along with a
         // constant 13.
         new plog005(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV11EmpRuc,  13,  AV19ErrorCode,  AV23ErrorDsc,  AV47Pgmname,  AV25TipoLog) ;
         // Resets the type so the next caller must set its own or get the default 3.
         AV25TipoLog = 0;
      }

      protected void S121( )
      {
         /* Using cursor P009D5 */
         pr_default.execute(3, new Object[] {AV8EmpCodigo, AV33FilSequencial});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A846FilSequencial = P009D5_A846FilSequencial[0] ;
            A1EmpCodigo = P009D5_A1EmpCodigo[0] ;
            A848FilStatus = P009D5_A848FilStatus[0] ;
            // Status "E" is written through cursor 4, with the row's own code and sequence number
            // as keys.
            A848FilStatus = "E";
            /* Using cursor P009D6 */
            pr_default.execute(4, new Object[] {A848FilStatus, A1EmpCodigo, A846FilSequencial});
            pr_default.close(4);
            // Marks the cached TNUC021 data as changed after the update.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC021") ;
            if (true) break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Sends the current batch and writes each row's outcome. Code 100 marks the row "C". Code
      /// 351 is logged as type 2 and marks the row "C". Any other nonzero code marks the row "R" with its own
      /// description. A zero code marks the row "R" with the batch-level description if the
      /// batch-level code is nonzero, otherwise "N" so the row is queued again.
      /// </summary>
      protected void S131( )
      {
         // An empty batch is neither logged nor sent.
         if ( AV10SDTFila_Email.gxTpr_Sending.Count > 0 )
         {
            // Message 92 comes from pnuc020, and the batch size is inserted as its first format
            // argument before it is logged as type 3.
            AV19ErrorCode = 92;
            GXt_char1 = AV23ErrorDsc;
            new pnuc020(context, remoteHandle, jContext ).execute(  AV19ErrorCode, out  GXt_char1) ;
            AV23ErrorDsc = GXt_char1;
            AV28auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTFila_Email.gxTpr_Sending.Count), 10, 0));
            AV23ErrorDsc = StringUtil.Format( AV23ErrorDsc, AV28auxVarchar, "", "", "", "", "", "", "", "");
            AV25TipoLog = 3;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               if (true) return;
            }
            // One timestamp from pnuc140 is taken per batch and written as the run time of every
            // row in it.
            GXt_dtime3 = AV27Now;
            new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime3) ;
            AV27Now = GXt_dtime3;
            // pnuc022 sends the whole batch and fills each item's send result and the batch-level
            // result, which the loop below reads.
            new pnuc022(context, remoteHandle, jContext ).execute( ref  AV10SDTFila_Email,  AV8EmpCodigo,  AV11EmpRuc,  false) ;
            AV49GXV2 = 1;
            while ( AV49GXV2 <= AV10SDTFila_Email.gxTpr_Sending.Count )
            {
               AV9SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV10SDTFila_Email.gxTpr_Sending.Item(AV49GXV2));
               // Cleared for each item so that "C" and "N" rows store an empty error description.
               AV36FilErrDesc = "";
               AV33FilSequencial = AV9SDTFila_Email_Sending.gxTpr_Filsequencial;
               if ( AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 100 )
               {
                  AV35FilStatus = "C";
               }
               else
               {
                  if ( AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 )
                  {
                     AV35FilStatus = "C";
                     AV19ErrorCode = AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
                     AV23ErrorDsc = AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
                     AV25TipoLog = 2;
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        if (true) return;
                     }
                  }
                  else
                  {
                     // The item has a code other than 0, 100 and 351: the row gets "R" with the
                     // item's own description and is logged as type 1.
                     if ( (100!=AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo) && ( AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 0 ) )
                     {
                        AV35FilStatus = "R";
                        AV36FilErrDesc = AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
                        AV40isOcorreuAlgumErro = true;
                        AV19ErrorCode = AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
                        AV23ErrorDsc = AV36FilErrDesc;
                        AV25TipoLog = 1;
                        /* Execute user subroutine: S111 */
                        S111 ();
                        if ( returnInSub )
                        {
                           if (true) return;
                        }
                     }
                     else
                     {
                        // The item code is 0, so the batch-level result decides: a nonzero batch
                        // code gives "R", otherwise "N".
                        if ( 0 != AV10SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo )
                        {
                           AV35FilStatus = "R";
                           AV36FilErrDesc = AV10SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao;
                           AV40isOcorreuAlgumErro = true;
                           AV19ErrorCode = AV9SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
                           AV23ErrorDsc = AV36FilErrDesc;
                           AV25TipoLog = 1;
                           /* Execute user subroutine: S111 */
                           S111 ();
                           if ( returnInSub )
                           {
                              if (true) return;
                           }
                        }
                        else
                        {
                           AV35FilStatus = "N";
                        }
                     }
                  }
               }
               /* Using cursor P009D8 */
               pr_default.execute(6, new Object[] {AV8EmpCodigo, AV33FilSequencial});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A846FilSequencial = P009D8_A846FilSequencial[0] ;
                  A1EmpCodigo = P009D8_A1EmpCodigo[0] ;
                  A848FilStatus = P009D8_A848FilStatus[0] ;
                  A850FilErrDesc = P009D8_A850FilErrDesc[0] ;
                  n850FilErrDesc = P009D8_n850FilErrDesc[0] ;
                  A1326FilFchHorEjecucion = P009D8_A1326FilFchHorEjecucion[0] ;
                  n1326FilFchHorEjecucion = P009D8_n1326FilFchHorEjecucion[0] ;
                  A848FilStatus = AV35FilStatus;
                  A850FilErrDesc = AV36FilErrDesc;
                  // Clearing the null flags makes the update store the values, including an empty
                  // description.
                  n850FilErrDesc = false ;
                  A1326FilFchHorEjecucion = AV27Now;
                  n1326FilFchHorEjecucion = false ;
                  /* Using cursor P009D9 */
                  pr_default.execute(7, new Object[] {A848FilStatus, n850FilErrDesc, A850FilErrDesc, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, A1EmpCodigo, A846FilSequencial});
                  pr_default.close(7);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC021") ;
                  if (true) break;
               }
               pr_default.close(6);
               AV49GXV2 = (int)(AV49GXV2+1);
            }
         }
      }

      public override int getOutputType( )
      {
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      public override void cleanup( )
      {
         // Commits under "PNUC081" on every exit path, including the early stops, so the "E" marks
         // and results written so far are kept.
         context.CommitDataStores( "PNUC081");
         CloseOpenCursors();
         // Connections are closed only by the instance that opened its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV11EmpRuc = "";
         AV13NomeEmitente = "";
         scmdbuf = "";
         // Each buffer array has one element because every cursor loop reads index 0 only.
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
         AV10SDTFila_Email = new SdtSDTFila_Email(context);
         P009D4_A860TarTipo = new short[1] ;
         P009D4_A1543TarQtdExecucao = new long[1] ;
         P009D4_n1543TarQtdExecucao = new bool[] {false} ;
         P009D4_A1544TarQtdLote = new short[1] ;
         P009D4_n1544TarQtdLote = new bool[] {false} ;
         P009D4_A859TarEmpCodigo = new long[1] ;
         // Both collections use the same item type, because the temporary collection is swapped
         // with the batch collection around each provider call.
         AV29SDT_PNUC081_Filas = new GxObjectCollection( context, "SDT_PNUC081_Filas.SDT_PNUC081_FilasItem", "KB_DorraViaUY", "SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem", "GeneXus.Programs");
         GXt_objcol_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem2 = new GxObjectCollection( context, "SDT_PNUC081_Filas.SDT_PNUC081_FilasItem", "KB_DorraViaUY", "SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem", "GeneXus.Programs");
         AV32SDT_PNUC081_Filas_Item = new SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem(context);
         AV9SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV47Pgmname = "";
         P009D5_A846FilSequencial = new long[1] ;
         P009D5_A1EmpCodigo = new long[1] ;
         P009D5_A848FilStatus = new string[] {""} ;
         A848FilStatus = "";
         GXt_char1 = "";
         AV28auxVarchar = "";
         // Stays at MinValue until pnuc140 sets it in S131.
         AV27Now = (DateTime)(DateTime.MinValue);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         AV36FilErrDesc = "";
         // Starts as "N". S131 assigns it again for each result.
         AV35FilStatus = "N";
         P009D8_A846FilSequencial = new long[1] ;
         P009D8_A1EmpCodigo = new long[1] ;
         P009D8_A848FilStatus = new string[] {""} ;
         P009D8_A850FilErrDesc = new string[] {""} ;
         P009D8_n850FilErrDesc = new bool[] {false} ;
         P009D8_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
         P009D8_n1326FilFchHorEjecucion = new bool[] {false} ;
         A850FilErrDesc = "";
         A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
         // The position of each buffer group matches the cursor number passed to execute.
         // Positions 4 and 7 are updates and have no output buffers.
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
               P009D5_A846FilSequencial, P009D5_A1EmpCodigo, P009D5_A848FilStatus
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P009D8_A846FilSequencial, P009D8_A1EmpCodigo, P009D8_A848FilStatus, P009D8_A850FilErrDesc, P009D8_n850FilErrDesc, P009D8_A1326FilFchHorEjecucion, P009D8_n1326FilFchHorEjecucion
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // This name is passed to plog005 as the source of every log entry.
         AV47Pgmname = "PNUC081";
         /* GeneXus formulas. */
         AV47Pgmname = "PNUC081";
         // Clears the context error code before the run begins.
         context.Gx_err = 0;
      }

   }

}
