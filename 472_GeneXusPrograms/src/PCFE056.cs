/*
 * Runs one pass over the company's email send queue and records each item's outcome. A start log
 * entry is written, pnuc022 fills the queue object, and then each send item has its attachment
 * files deleted and its CFE key copied into shared fields. The item's return code picks the path:
 * 100 marks matching task rows done and raises acknowledgement status on CFE and CBD rows (S111);
 * 351 writes a CFE log (S141); other non-zero codes log, mark tasks "R" and end the run; 0 sets
 * tasks from the queue-level code. The subroutines share state through instance fields and report
 * early exit through returnInSub. initialize must run before executePrivate, and cleanup commits
 * and closes.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps its working values as instance fields, so the S111, S121, S131 and S141 subroutines
   /// read the current send item, CFE key, error code, error text and log type set by
   /// executePrivate rather than taking parameters.
   /// </summary>
   public class pcfe056 : GXWinProcedure
   {
      /// <summary>
      /// Code passed to the log routines: 25 for the start entry, 26 for the closing entry, 805 for
      /// failed items, or the item's own code when that code is 351.
      /// </summary>
      private short AV22ErrorCode ;
      /// <summary>
      /// Log level passed to plog001, pcfe005 and pent005: 3 for the start and closing entries, 2
      /// for the fixed-RUC entry and for code 351, and 1 for failures.
      /// </summary>
      private short AV9TipoLog ;
      private short AV20CFEtipo ;
      /// <summary>
      /// Acknowledgement status that S111 writes to CFE and CBD rows; it starts at 1 and becomes 5
      /// when a matched task row has type 7, which skips those writes.
      /// </summary>
      private short AV24StatusAcuse ;
      private short A847FilTipoTarefa ;
      /// <summary>
      /// Task type copied from the row found by the key lookup in S111; it is tested against 7
      /// right after that lookup.
      /// </summary>
      private short AV38FilTipoTarefa ;
      private short A26CFEtipo ;
      private short A453CFEStatusAcuse ;
      private short A576CBDCFEtipo ;
      private short A638CBDCFEStatusAcuse ;
      private short AV42Empty_CFEtipo ;
      private short A284EntTipo ;
      /// <summary>
      /// One-based index over the queue's Sending collection; AV50GXV2 is the one-based index over
      /// the current item's Anexos.
      /// </summary>
      private int AV49GXV1 ;
      private int AV50GXV2 ;
      /// <summary>
      /// CFE number, series, type, emitter RUT and lot code of the current item; the subroutines
      /// use them as filters and log keys, and they are cleared before the closing log entry.
      /// </summary>
      private int AV14CFENumero ;
      private int A28CFENumero ;
      private int A578CBDCFENumero ;
      private int A286EntNumero ;
      private long AV8EmpCodigo ;
      /// <summary>
      /// Lot code received as input; only S131 uses it, while AV11LotCodigo comes from each item
      /// and drives the filters and S141.
      /// </summary>
      private long AV28pLotCodigo ;
      private long AV11LotCodigo ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Outputs of pnuc055; only the machine name AV32LogNomMaquina goes into a message.
      /// </summary>
      private long AV31LogUidThread ;
      private long AV33LogQtdMemoria ;
      private long AV39FEmpCodigo ;
      private long AV40FilSequencial ;
      private long A846FilSequencial ;
      private long A1374FilIdLote ;
      private long A575CBDEmpCodigo ;
      /// <summary>
      /// Sequence number of the last task row written by S121, reset to 0 at the start of each S121
      /// call; S111's error message quotes it, so it is 0 when no row was written.
      /// </summary>
      private long AV43Exception_FilSequencial ;
      private long A835EntIdRespuesta ;
      /// <summary>
      /// GXt_ fields are temporaries for out and ref arguments; each call's result is copied back
      /// into the real field afterwards.
      /// </summary>
      private long GXt_int4 ;
      private string AV25EmpRuc ;
      private string AV27EntRutEmi ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      /// <summary>
      /// Company RUC read from the database when the input RUC is blank; it is not reset per item
      /// and stays "" if no company row is found.
      /// </summary>
      private string AV35auxEmpRuc ;
      private string GXt_char2 ;
      private string A948FilRuc ;
      private string A1367FilRucEmisor ;
      /// <summary>
      /// Program name passed to every log call; initialize sets it to "PCFE056".
      /// </summary>
      private string AV56Pgmname ;
      private string A282EntRutEmi ;
      private DateTime AV26Now ;
      private DateTime AV37FilFchHorEjecucion ;
      private DateTime A1326FilFchHorEjecucion ;
      private DateTime A1065CFEFchHorCambiado ;
      private DateTime GXt_dtime1 ;
      /// <summary>
      /// Checked after each subroutine call in executePrivate; when true, executePrivate runs
      /// cleanup and returns at once.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// n-prefixed flags are null indicators sent next to their values to the write statements;
      /// setting one to false stores the value as non-null.
      /// </summary>
      private bool n1326FilFchHorEjecucion ;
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
      private bool n850FilErrDesc ;
      private bool n835EntIdRespuesta ;
      private string AV23ErrorDsc ;
      private string AV18CFESerie ;
      private string AV32LogNomMaquina ;
      private string AV34LogSesId ;
      private string AV29StatusTarefa ;
      private string AV36UStatusTarefa ;
      private string A848FilStatus ;
      private string A27CFESerie ;
      private string A577CBDCFESerie ;
      private string A850FilErrDesc ;
      private string A285EntSerie ;
      /// <summary>
      /// Default data store; its SmartCacheProvider is flagged after each table write.
      /// </summary>
      private IGxDataStore dsDefault ;
      private SdtSDTFila_Email aP3_SDTFila_Email ;
      /// <summary>
      /// Statement provider built in initialize; each execute index selects one statement, and
      /// result rows land in the P004M* arrays registered at that index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element result buffers: the provider writes the current row into element [0], so
      /// each fetch overwrites the previous one and values must be copied out before readNext.
      /// </summary>
      private long[] P004M2_A1EmpCodigo ;
      private string[] P004M2_A156EmpRuc ;
      private long[] P004M3_A846FilSequencial ;
      private long[] P004M3_A1EmpCodigo ;
      private string[] P004M3_A848FilStatus ;
      private DateTime[] P004M3_A1326FilFchHorEjecucion ;
      private bool[] P004M3_n1326FilFchHorEjecucion ;
      private short[] P004M3_A847FilTipoTarefa ;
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
      /// One GxFile reused for every attachment; only its Source changes between deletions.
      /// </summary>
      private GxFile AV17File ;
      /// <summary>
      /// Queue object passed in by reference, filled by pnuc022 and handed back to the caller.
      /// </summary>
      private SdtSDTFila_Email AV13SDTFila_Email ;
      /// <summary>
      /// Current send item; S111, S121 and S141 read its task key and return data, so it must be
      /// assigned before they are called.
      /// </summary>
      private SdtSDTFila_Email_SendItem AV15SDTFila_Email_Sending ;
      private SdtSDTFila_Email_SendItem_AnexosItem AV16SDTFila_Email_Sending_Anexos ;
      /// <summary>
      /// Global values filled by pnuc004; only the logged-user code and name are read.
      /// </summary>
      private SdtVariaveisGlobais AV30VariaveisGlobais ;

      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores; IsMain = true
      /// makes cleanup close the connections.
      /// </summary>
      public pcfe056( int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Parameterless constructor with the same standalone setup; executeSubmit uses it for the
      /// worker instance.
      /// </summary>
      public pcfe056( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain = false leaves connection closing to the caller.
      /// </summary>
      public pcfe056( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Same as the previous constructor, but also passes the handle and model context to the base
      /// class.
      /// </summary>
      public pcfe056( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields, then runs initialize before executePrivate, because
      /// initialize builds pr_default and the result buffers that executePrivate reads. The queue
      /// object is written back through the ref parameter.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           long aP2_pLotCodigo ,
                           ref SdtSDTFila_Email aP3_SDTFila_Email )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV25EmpRuc = aP1_EmpRuc;
         this.AV28pLotCodigo = aP2_pLotCodigo;
         this.AV13SDTFila_Email = aP3_SDTFila_Email;
         initialize();
         executePrivate();
         aP3_SDTFila_Email=this.AV13SDTFila_Email;
      }

      /// <summary>
      /// Same sequence as execute, but the queue object is the return value instead of a ref
      /// parameter; the starting queue is taken from the aP3_SDTFila_Email field.
      /// </summary>
      public SdtSDTFila_Email executeUdp( long aP0_EmpCodigo ,
                                          string aP1_EmpRuc ,
                                          long aP2_pLotCodigo )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV25EmpRuc = aP1_EmpRuc;
         this.AV28pLotCodigo = aP2_pLotCodigo;
         this.AV13SDTFila_Email = aP3_SDTFila_Email;
         initialize();
         executePrivate();
         aP3_SDTFila_Email=this.AV13SDTFila_Email;
         return AV13SDTFila_Email ;
      }

      /// <summary>
      /// Starts the work on a thread-pool thread with a fresh instance whose context is configured
      /// from this one, and returns without waiting. The ref parameter receives this instance's
      /// AV13SDTFila_Email, not the worker's result.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 long aP2_pLotCodigo ,
                                 ref SdtSDTFila_Email aP3_SDTFila_Email )
      {
         pcfe056 objpcfe056;
         objpcfe056 = new pcfe056();
         objpcfe056.AV8EmpCodigo = aP0_EmpCodigo;
         objpcfe056.AV25EmpRuc = aP1_EmpRuc;
         objpcfe056.AV28pLotCodigo = aP2_pLotCodigo;
         objpcfe056.AV13SDTFila_Email = aP3_SDTFila_Email;
         objpcfe056.context.SetSubmitInitialConfig(context);
         objpcfe056.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe056);
         aP3_SDTFila_Email=this.AV13SDTFila_Email;
      }

      /// <summary>
      /// Entry point on the worker thread: runs executePrivate on the passed instance, and on an
      /// exception writes it to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe056)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Main flow: start log, load the queue, process each item, then write the closing log. Any
      /// subroutine that sets returnInSub, and any failing item in the last branch, ends the run
      /// through cleanup.
      /// </summary>
      void executePrivate( )
      {
         // The current time is read once through pnuc140 and reused as the execution time written
         // to the task rows in S111 and S121.
         GXt_dtime1 = AV26Now;
         new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
         AV26Now = GXt_dtime1;
         // Start entry: pnuc020 turns code 25 into its text, and the entry is logged at level 3.
         // The CFE fields still hold their initial empty values here.
         AV22ErrorCode = 25;
         GXt_char2 = AV23ErrorDsc;
         new pnuc020(context, remoteHandle, jContext ).execute(  AV22ErrorCode, out  GXt_char2) ;
         AV23ErrorDsc = GXt_char2;
         AV9TipoLog = 3;
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Fills the queue object for this company and RUC; the loop below works only on what this
         // call leaves in AV13SDTFila_Email.
         new pnuc022(context, remoteHandle, jContext ).execute( ref  AV13SDTFila_Email,  AV8EmpCodigo,  AV25EmpRuc,  true) ;
         AV49GXV1 = 1;
         // Count is read again on each pass, and the index starts at 1 because Item is one-based.
         while ( AV49GXV1 <= AV13SDTFila_Email.gxTpr_Sending.Count )
         {
            AV15SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV13SDTFila_Email.gxTpr_Sending.Item(AV49GXV1));
            AV50GXV2 = 1;
            while ( AV50GXV2 <= AV15SDTFila_Email_Sending.gxTpr_Anexos.Count )
            {
               AV16SDTFila_Email_Sending_Anexos = ((SdtSDTFila_Email_SendItem_AnexosItem)AV15SDTFila_Email_Sending.gxTpr_Anexos.Item(AV50GXV2));
               // RTrim followed by IsNullOrEmpty skips blank or all-space paths; an existing file
               // is deleted before the item's return code is looked at, whatever that outcome
               // turns out to be.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16SDTFila_Email_Sending_Anexos.gxTpr_Arquivo)) )
               {
                  AV17File.Source = AV16SDTFila_Email_Sending_Anexos.gxTpr_Arquivo;
                  if ( AV17File.Exists() )
                  {
                     AV17File.Delete();
                  }
               }
               AV50GXV2 = (int)(AV50GXV2+1);
            }
            // Copies the item's CFE key into the shared fields that S111, S121 and S141 use as
            // filters; each item overwrites the previous item's values.
            AV27EntRutEmi = AV15SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Rucemisor;
            AV14CFENumero = AV15SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Cfenumero;
            AV18CFESerie = AV15SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Cfeserie;
            AV20CFEtipo = AV15SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Cfetipo;
            AV11LotCodigo = AV15SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Lotcodigo;
            // With a blank input RUC, the company RUC is read by code. The break makes this a For
            // First loop that reads at most one row.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25EmpRuc)) )
            {
               /* Using cursor P004M2 */
               pr_default.execute(0, new Object[] {AV8EmpCodigo});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1EmpCodigo = P004M2_A1EmpCodigo[0];
                  A156EmpRuc = P004M2_A156EmpRuc[0];
                  AV35auxEmpRuc = A156EmpRuc;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(0);
            }
            // When either the input RUC or the looked-up RUC equals this fixed literal, an extra
            // level-2 entry is logged with the sending machine and, for a non-zero logged user,
            // the user's code and name.
            if ( ( StringUtil.StrCmp(AV25EmpRuc, "219999990011") == 0 ) || ( StringUtil.StrCmp(AV35auxEmpRuc, "219999990011") == 0 ) )
            {
               new pnuc055(context, remoteHandle, jContext ).execute( out  AV31LogUidThread, out  AV32LogNomMaquina, out  AV33LogQtdMemoria, out  AV34LogSesId) ;
               new pnuc004(context, remoteHandle, jContext ).execute(  2, ref  AV30VariaveisGlobais) ;
               AV9TipoLog = 2;
               if ( ! (0==AV30VariaveisGlobais.gxTpr_Usuariologado) )
               {
                  AV23ErrorDsc = "Dados de quem enviou email com RUT da Contoso(WEB):" + StringUtil.NewLine( );
                  // Str(value, 10, 0) formats the user code with no decimals into a 10-character
                  // field; for example, 42 becomes right-aligned within ten characters.
                  AV23ErrorDsc = AV23ErrorDsc + "Código usuario:" + StringUtil.Str( (decimal)(AV30VariaveisGlobais.gxTpr_Usuariologado), 10, 0) + StringUtil.NewLine( );
                  AV23ErrorDsc = AV23ErrorDsc + "Nome usuario:" + AV30VariaveisGlobais.gxTpr_Nomeusuariologado + StringUtil.NewLine( );
                  AV23ErrorDsc = AV23ErrorDsc + "Envio feito pelo servidor" + AV32LogNomMaquina + StringUtil.NewLine( );
               }
               else
               {
                  AV23ErrorDsc = "Envio feito pelo servidor: " + AV32LogNomMaquina + StringUtil.NewLine( );
               }
               /* Execute user subroutine: S131 */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // The item's return code chooses the path. For example, 100 runs S111; 351 runs S141
            // with the item's own code and text at level 2; 404 is logged as 805 with " [404 -
            // text]" and then ends the run.
            if ( AV15SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 100 )
            {
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( AV15SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 )
            {
               // For code 351 the item's own code and description are logged unchanged, and the
               // task rows are left as they are.
               AV22ErrorCode = AV15SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
               AV23ErrorDsc = AV15SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
               AV9TipoLog = 2;
               /* Execute user subroutine: S141 */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // Here the code is already not 100, so this test passes for any non-zero code other
               // than 351; code 0 goes on to the queue-level check.
               if ( ( AV15SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 100 ) && ( 0 != AV15SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo ) )
               {
                  AV22ErrorCode = 805;
                  GXt_char2 = AV23ErrorDsc;
                  // pcfe025 supplies the text for 805. The item code is appended after it: code 7
                  // with description "x" becomes Str "  7", trimmed to "7", giving "<text> [7 -
                  // x]".
                  new pcfe025(context, remoteHandle, jContext ).execute(  AV22ErrorCode,  0, out  GXt_char2) ;
                  AV23ErrorDsc = GXt_char2;
                  AV23ErrorDsc = AV23ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo), 3, 0)) + " - ";
                  AV23ErrorDsc = AV23ErrorDsc + AV15SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao + "]";
                  AV9TipoLog = 1;
                  /* Execute user subroutine: S141 */
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // Status "R" and the built error text are written to the matching task rows by
                  // S121.
                  AV29StatusTarefa = "R";
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // Ends the whole run after this item: cleanup commits and exits, so later items
                  // are not processed and the closing code-26 entry is not written.
                  cleanup();
                  if (true) return;
               }
               // For an item with code 0, the queue-level return code set by pnuc022 decides the
               // outcome. Non-zero is logged as 805 with status "R", but the loop goes on to the
               // next item.
               if ( ! (0==AV13SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo) )
               {
                  AV22ErrorCode = 805;
                  GXt_char2 = AV23ErrorDsc;
                  new pcfe025(context, remoteHandle, jContext ).execute(  AV22ErrorCode,  0, out  GXt_char2) ;
                  AV23ErrorDsc = GXt_char2;
                  AV23ErrorDsc = AV23ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo), 3, 0)) + " - ";
                  AV23ErrorDsc = AV23ErrorDsc + AV13SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao + "]";
                  AV9TipoLog = 1;
                  /* Execute user subroutine: S141 */
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV29StatusTarefa = "R";
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  // The error text is cleared so that S121 stores an empty description together
                  // with status "N".
                  AV29StatusTarefa = "N";
                  AV23ErrorDsc = "";
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            AV49GXV1 = (int)(AV49GXV1+1);
         }
         // The CFE key is cleared so the closing entry carries no document; the lot field
         // AV11LotCodigo is not cleared, but S131 does not use it.
         AV27EntRutEmi = "";
         AV14CFENumero = 0;
         AV18CFESerie = "";
         AV20CFEtipo = 0;
         // Closing entry: pnuc020 turns code 26 into its text, logged at level 3.
         AV22ErrorCode = 26;
         GXt_char2 = AV23ErrorDsc;
         new pnuc020(context, remoteHandle, jContext ).execute(  AV22ErrorCode, out  GXt_char2) ;
         AV23ErrorDsc = GXt_char2;
         AV9TipoLog = 3;
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Normal end: cleanup commits the writes made by the subroutines.
         cleanup();
      }

      /// <summary>
      /// Marks the item's task rows complete with status "C" and time AV26Now, works out the
      /// acknowledgement status, and then raises it on the CFE and CBD rows. An exception in any
      /// step is caught: the tasks are set to "N" through S121, and a log entry quoting the last
      /// task sequence is written.
      /// </summary>
      protected void S111( )
      {
         /* 'VERIFICARTIDOENVIO' Routine */
         try
         {
            // Default status 1; a matched task of type 7 changes it to 5.
            AV24StatusAcuse = 1;
            // The task key is used only when the item's task sequence and company code are both
            // non-zero; otherwise the rows are found through the dynamic filter on the CFE fields.
            if ( ! (0==AV15SDTFila_Email_Sending.gxTpr_Filsequencial) && ! (0==AV15SDTFila_Email_Sending.gxTpr_Empcodigo) )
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
                  A848FilStatus = AV36UStatusTarefa;
                  A1326FilFchHorEjecucion = AV37FilFchHorEjecucion;
                  n1326FilFchHorEjecucion = false;
                  AV38FilTipoTarefa = A847FilTipoTarefa;
                  pr_default.execute(2, new Object[] {A848FilStatus, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, A1EmpCodigo, A846FilSequencial});
                  pr_default.close(2);
                  // Flags TNUC021 as updated in the smart cache after each write to a task row.
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               // The type comes from the row just read; when the key lookup found no row,
               // AV38FilTipoTarefa keeps whatever value it held before.
               if ( AV38FilTipoTarefa == 7 )
               {
                  AV24StatusAcuse = 5;
               }
            }
            else
            {
               // Supplies the values for cursor 3's dynamic conditions before execute(3) on the
               // same index; the integer table is passed through unchanged.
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
                                                    2, 4, 7, 7, 2, 7, 3, 4, 4, 7, 10, 7, 10, 2, 10, 7, 10, 3, 10, 4, 10
                                                    }
               });
               /* Using cursor P004M5 */
               pr_default.execute(3, new Object[] {AV8EmpCodigo, AV25EmpRuc, AV27EntRutEmi, AV20CFEtipo, AV18CFESerie, AV14CFENumero, AV11LotCodigo});
               // Unlike the key path, every matching row is marked "C" with time AV26Now and
               // written back, and any row of type 7 sets the status to 5.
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
                  A846FilSequencial = P004M5_A846FilSequencial[0];
                  A848FilStatus = "C";
                  A1326FilFchHorEjecucion = AV26Now;
                  n1326FilFchHorEjecucion = false;
                  if ( A847FilTipoTarefa == 7 )
                  {
                     AV24StatusAcuse = 5;
                  }
                  pr_default.execute(4, new Object[] {A848FilStatus, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, A1EmpCodigo, A846FilSequencial});
                  pr_default.close(4);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
                  pr_default.readNext(3);
               }
               pr_default.close(3);
            }
            // The CFE and CBD rows are updated only when no type-7 task was matched and the item
            // has no emitter RUT.
            if ( ( AV24StatusAcuse != 5 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV27EntRutEmi)) )
            {
               /* Using cursor P004M7 */
               pr_default.execute(5, new Object[] {AV8EmpCodigo, AV20CFEtipo, AV18CFESerie, AV14CFENumero});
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
                  // The status only rises, except that a stored 5 is always replaced. For example,
                  // stored 3 with new 1 stays 3; stored 5 with new 1 becomes 1; stored 0 with new
                  // 1 becomes 1.
                  if ( ( AV24StatusAcuse > A453CFEStatusAcuse ) || ( A453CFEStatusAcuse == 5 ) )
                  {
                     A453CFEStatusAcuse = AV24StatusAcuse;
                  }
                  GXt_boolean3 = A998CFEWebSincronizar;
                  // pnuc117 recomputes the sync flag from the CFE key. The change time comes from
                  // a fresh pnuc140 call rather than from AV26Now.
                  new pnuc117(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV20CFEtipo,  AV18CFESerie,  AV14CFENumero, out  GXt_boolean3) ;
                  A998CFEWebSincronizar = GXt_boolean3;
                  GXt_dtime1 = A1065CFEFchHorCambiado;
                  new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
                  A1065CFEFchHorCambiado = GXt_dtime1;
                  n1065CFEFchHorCambiado = false;
                  // Writes the status, flag and change time to the single CFE row found, using the
                  // key and its null flags; TCFE001 is then flagged in the smart cache.
                  pr_default.execute(6, new Object[] {A453CFEStatusAcuse, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
                  pr_default.close(6);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(5);
               /* Using cursor P004M9 */
               pr_default.execute(7, new Object[] {AV8EmpCodigo, AV20CFEtipo, AV18CFESerie, AV14CFENumero});
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A578CBDCFENumero = P004M9_A578CBDCFENumero[0];
                  A577CBDCFESerie = P004M9_A577CBDCFESerie[0];
                  A576CBDCFEtipo = P004M9_A576CBDCFEtipo[0];
                  A575CBDEmpCodigo = P004M9_A575CBDEmpCodigo[0];
                  A638CBDCFEStatusAcuse = P004M9_A638CBDCFEStatusAcuse[0];
                  n638CBDCFEStatusAcuse = P004M9_n638CBDCFEStatusAcuse[0];
                  // Same raise rule on the CBD row; the null flag is cleared only when the status
                  // changes, otherwise the flag as read is written back.
                  if ( ( AV24StatusAcuse > A638CBDCFEStatusAcuse ) || ( A638CBDCFEStatusAcuse == 5 ) )
                  {
                     A638CBDCFEStatusAcuse = AV24StatusAcuse;
                     n638CBDCFEStatusAcuse = false;
                  }
                  pr_default.execute(8, new Object[] {n638CBDCFEStatusAcuse, A638CBDCFEStatusAcuse, A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("TCBD001");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(7);
            }
         }
         catch ( Exception e )
         {
            // On an exception, the task rows are set to "N" with an empty description before the
            // error is logged.
            AV29StatusTarefa = "N";
            AV23ErrorDsc = "";
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV23ErrorDsc = e.Message;
            // Builds the error text around AV43Exception_FilSequencial, which S121 just set:
            // sequence 12 and message m give "Secuencial de Fila de Tareas: 12. Error: m", and 0
            // appears when S121 wrote no row.
            AV23ErrorDsc = "Secuencial de Fila de Tareas: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV43Exception_FilSequencial), 10, 0)) + ". Error: " + AV23ErrorDsc;
            AV42Empty_CFEtipo = 0;
            // Logs at level 1 with an empty CFE key and the fixed codes shown.
            new plog001(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV25EmpRuc,  AV42Empty_CFEtipo,  0,  "",  0,  0,  39,  101,  AV23ErrorDsc,  AV56Pgmname,  1) ;
         }
      }

      /// <summary>
      /// Writes AV29StatusTarefa, AV26Now and AV23ErrorDsc to the item's task rows, so callers set
      /// the status and text first. It uses the same two lookups as S111: the task key for at most
      /// one row, or the dynamic filter for all matching rows.
      /// </summary>
      protected void S121( )
      {
         /* 'GRAVAFILA_TAREEFA' Routine */
         AV43Exception_FilSequencial = 0;
         if ( ! (0==AV15SDTFila_Email_Sending.gxTpr_Filsequencial) && ! (0==AV15SDTFila_Email_Sending.gxTpr_Empcodigo) )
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
               A848FilStatus = P004M11_A848FilStatus[0];
               A1326FilFchHorEjecucion = P004M11_A1326FilFchHorEjecucion[0];
               n1326FilFchHorEjecucion = P004M11_n1326FilFchHorEjecucion[0];
               A850FilErrDesc = P004M11_A850FilErrDesc[0];
               n850FilErrDesc = P004M11_n850FilErrDesc[0];
               A848FilStatus = AV29StatusTarefa;
               A1326FilFchHorEjecucion = AV37FilFchHorEjecucion;
               n1326FilFchHorEjecucion = false;
               A850FilErrDesc = AV23ErrorDsc;
               n850FilErrDesc = false;
               // Records the sequence of each row written; on the filter path the last row written
               // wins.
               AV43Exception_FilSequencial = A846FilSequencial;
               pr_default.execute(10, new Object[] {A848FilStatus, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, n850FilErrDesc, A850FilErrDesc, A1EmpCodigo, A846FilSequencial});
               pr_default.close(10);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(9);
         }
         else
         {
            // Supplies the values for cursor 11's dynamic conditions, matching those given to
            // cursor 3 in S111, before execute(11).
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
                                                 2, 4, 7, 7, 2, 7, 3, 4, 4, 7, 10, 7, 10, 2, 10, 7, 10, 3, 10, 4, 10
                                                 }
            });
            /* Using cursor P004M13 */
            pr_default.execute(11, new Object[] {AV8EmpCodigo, AV25EmpRuc, AV27EntRutEmi, AV20CFEtipo, AV18CFESerie, AV14CFENumero, AV11LotCodigo});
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
               A848FilStatus = P004M13_A848FilStatus[0];
               A1326FilFchHorEjecucion = P004M13_A1326FilFchHorEjecucion[0];
               n1326FilFchHorEjecucion = P004M13_n1326FilFchHorEjecucion[0];
               A850FilErrDesc = P004M13_A850FilErrDesc[0];
               n850FilErrDesc = P004M13_n850FilErrDesc[0];
               A846FilSequencial = P004M13_A846FilSequencial[0];
               A848FilStatus = AV29StatusTarefa;
               A1326FilFchHorEjecucion = AV26Now;
               n1326FilFchHorEjecucion = false;
               A850FilErrDesc = AV23ErrorDsc;
               n850FilErrDesc = false;
               AV43Exception_FilSequencial = A846FilSequencial;
               pr_default.execute(12, new Object[] {A848FilStatus, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, n850FilErrDesc, A850FilErrDesc, A1EmpCodigo, A846FilSequencial});
               pr_default.close(12);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
               // Moves to the next matching task row; the loop ends when the cursor reports status
               // 101.
               pr_default.readNext(11);
            }
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Writes a general log entry from the current shared fields: company, RUC, CFE key, the
      /// input lot code (not the item's), code, text, program name and level. Callers must set
      /// AV22ErrorCode, AV23ErrorDsc and AV9TipoLog beforehand.
      /// </summary>
      protected void S131( )
      {
         /* 'REGISTRALOG' Routine */
         new plog001(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV25EmpRuc,  AV20CFEtipo,  AV14CFENumero,  AV18CFESerie,  AV28pLotCodigo,  0,  2,  AV22ErrorCode,  AV23ErrorDsc,  AV56Pgmname,  AV9TipoLog) ;
      }

      /// <summary>
      /// Writes a document-level log. With a blank emitter RUT, pcfe005 logs against the company's
      /// CFE. Otherwise pent005 logs once for the item's key when the lot is 0, or once for each
      /// row matching RUC, emitter RUT and lot, using that row's type, series and number.
      /// </summary>
      protected void S141( )
      {
         /* 'REGISTRALOGCFE' Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27EntRutEmi)) )
         {
            new pcfe005(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV20CFEtipo,  AV18CFESerie,  AV14CFENumero,  "",  "",  "",  AV56Pgmname,  2,  1,  AV22ErrorCode,  AV23ErrorDsc,  AV9TipoLog) ;
         }
         else
         {
            if ( 0 == AV11LotCodigo )
            {
               // The ref argument is reset to 0 before each pent005 call, and the value it returns
               // is not used.
               GXt_int4 = 0;
               new pent005(context, remoteHandle, jContext ).execute(  AV25EmpRuc,  AV27EntRutEmi,  AV20CFEtipo,  AV18CFESerie,  AV14CFENumero,  "",  AV23ErrorDsc,  AV9TipoLog, ref  GXt_int4) ;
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
                  new pent005(context, remoteHandle, jContext ).execute(  AV25EmpRuc,  AV27EntRutEmi,  A284EntTipo,  A285EntSerie,  A286EntNumero,  "",  AV23ErrorDsc,  AV9TipoLog, ref  GXt_int4) ;
                  pr_default.readNext(13);
               }
               pr_default.close(13);
            }
         }
      }

      /// <summary>
      /// Selects the report output type reported by this procedure.
      /// </summary>
      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Called on every exit from executePrivate: it commits first, so all row writes and log
      /// entries of the run are kept, and it closes connections only for an instance that owns its
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("PCFE056");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty because every cursor is closed right after its use in the subroutines.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates every object and result buffer and builds pr_default; it must run before
      /// executePrivate, and executeSubmit calls it on the worker instance before queueing.
      /// </summary>
      public override void initialize( )
      {
         // AV26Now keeps MinValue until executePrivate reads the time through pnuc140.
         AV26Now = (DateTime)(DateTime.MinValue);
         AV23ErrorDsc = "";
         AV15SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV16SDTFila_Email_Sending_Anexos = new SdtSDTFila_Email_SendItem_AnexosItem(context);
         AV17File = new GxFile( (string)(""));
         AV27EntRutEmi = "";
         AV18CFESerie = "";
         scmdbuf = "";
         P004M2_A1EmpCodigo = new long[1] ;
         P004M2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV35auxEmpRuc = "";
         AV32LogNomMaquina = "";
         AV34LogSesId = "";
         AV30VariaveisGlobais = new SdtVariaveisGlobais(context);
         // Both task statuses default to "N" until a branch assigns them.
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
         A848FilStatus = "";
         A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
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
         AV56Pgmname = "";
         P004M11_A846FilSequencial = new long[1] ;
         P004M11_A1EmpCodigo = new long[1] ;
         P004M11_A848FilStatus = new string[] {""} ;
         P004M11_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
         P004M11_n1326FilFchHorEjecucion = new bool[] {false} ;
         P004M11_A850FilErrDesc = new string[] {""} ;
         P004M11_n850FilErrDesc = new bool[] {false} ;
         A850FilErrDesc = "";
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
         // Each position in the outer array matches an execute index: 0 P004M2, 1 P004M3, 3
         // P004M5, 5 P004M7, 7 P004M9, 9 P004M11, 11 P004M13, 13 P004M15. The empty entries at 2,
         // 4, 6, 8, 10 and 12 are the write statements, which return no rows.
         pr_default = new DataStoreProvider(context, new pcfe056__default(),
            new Object[][] {
                new Object[] {
               P004M2_A1EmpCodigo, P004M2_A156EmpRuc
               }
               , new Object[] {
               P004M3_A846FilSequencial, P004M3_A1EmpCodigo, P004M3_A848FilStatus, P004M3_A1326FilFchHorEjecucion, P004M3_n1326FilFchHorEjecucion, P004M3_A847FilTipoTarefa
               }
               , new Object[] {
               }
               , new Object[] {
               P004M5_A847FilTipoTarefa, P004M5_A1374FilIdLote, P004M5_n1374FilIdLote, P004M5_A28CFENumero, P004M5_n28CFENumero, P004M5_A27CFESerie, P004M5_n27CFESerie, P004M5_A26CFEtipo, P004M5_n26CFEtipo, P004M5_A1367FilRucEmisor,
               P004M5_n1367FilRucEmisor, P004M5_A948FilRuc, P004M5_n948FilRuc, P004M5_A1EmpCodigo, P004M5_A848FilStatus, P004M5_A1326FilFchHorEjecucion, P004M5_n1326FilFchHorEjecucion, P004M5_A846FilSequencial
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
               P004M11_A846FilSequencial, P004M11_A1EmpCodigo, P004M11_A848FilStatus, P004M11_A1326FilFchHorEjecucion, P004M11_n1326FilFchHorEjecucion, P004M11_A850FilErrDesc, P004M11_n850FilErrDesc
               }
               , new Object[] {
               }
               , new Object[] {
               P004M13_A847FilTipoTarefa, P004M13_A1374FilIdLote, P004M13_n1374FilIdLote, P004M13_A28CFENumero, P004M13_n28CFENumero, P004M13_A27CFESerie, P004M13_n27CFESerie, P004M13_A26CFEtipo, P004M13_n26CFEtipo, P004M13_A1367FilRucEmisor,
               P004M13_n1367FilRucEmisor, P004M13_A948FilRuc, P004M13_n948FilRuc, P004M13_A1EmpCodigo, P004M13_A848FilStatus, P004M13_A1326FilFchHorEjecucion, P004M13_n1326FilFchHorEjecucion, P004M13_A850FilErrDesc, P004M13_n850FilErrDesc, P004M13_A846FilSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               P004M15_A835EntIdRespuesta, P004M15_n835EntIdRespuesta, P004M15_A282EntRutEmi, P004M15_A156EmpRuc, P004M15_A284EntTipo, P004M15_A285EntSerie, P004M15_A286EntNumero
               }
            }
         );
         // Program name sent with every log entry from this procedure.
         AV56Pgmname = "PCFE056";
         /* GeneXus formulas. */
         AV56Pgmname = "PCFE056";
         // Clears the context error code before a run.
         context.Gx_err = 0;
      }
   }

}
