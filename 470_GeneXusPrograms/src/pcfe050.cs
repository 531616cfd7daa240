/*
 * Handles an acknowledgement return for an electronic fiscal document (CFE), given a return
 * record, its returned XML, a file name and an extension. If the returned status is "AS" or "BS",
 * S111 reads every CFE row matching the return's RUC and emitter ID. Rows whose acknowledgement
 * status is 1 or 5 move to status 2, and each matched row gets a linked CBD update, a log entry
 * and a write-back. Any other status is logged as code 608. When at least one row changed, S141
 * may store the XML, and each rejection motive is logged. The document key found by S111 is kept
 * in fields and reused by S132, S141 and the motive loop, so S111 must run first. cleanup commits
 * and ends every path.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using com.genexus.reports;
using System.Drawing.Imaging;
using com.genexus;
using com.genexus.webpanels;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Only forwards a window handle and model context to GXJWin; it has no members of its own.
   /// </summary>
   public class pcfe050_wrapper : GeneXus.Windows.GXJWin
   {
      public pcfe050_wrapper( int hnd ,
                             com.genexus.ModelContext jContext )
         : base( hnd, jContext)
      {
      }

   }

   public class pcfe050 : GeneXus.Windows.GXWinProcedure
   {
      private short AV38WSEmail ;
      private short AV29StatusAcuse ;
      private short AV27LogTipo ;
      private short AV19CFETipo ;
      /// <summary>
      /// Stays 0 unless S111 fetches at least one row; S111 then reads it to choose the not-found
      /// log.
      /// </summary>
      private short AV50GXLvl69 ;
      private short A26CFEtipo ;
      private short A453CFEStatusAcuse ;
      private short AV39CBDCFEStatusAcuse ;
      private short A638CBDCFEStatusAcuse ;
      private int AV48GXV1 ;
      private int AV17CFENumero ;
      private int A28CFENumero ;
      private long AV25LogErroCodigo ;
      private long AV11EmpCodigo ;
      private long A452CFEIDEmissor ;
      private long A1EmpCodigo ;
      private long GXt_int4 ;
      private string AV9EmpRuc ;
      private string AV49Pgmname ;
      private string scmdbuf ;
      private string A446CFEEmpRuc ;
      private string GXt_char1 ;
      private string AV45EmptyRepEmiRuc ;
      private DateTime A1065CFEFchHorCambiado ;
      private DateTime GXt_dtime3 ;
      /// <summary>
      /// Set by a subroutine to ask its caller to stop; each caller then closes open cursors or
      /// calls cleanup and returns at once.
      /// </summary>
      private bool returnInSub ;
      private bool A998CFEWebSincronizar ;
      private bool n1065CFEFchHorCambiado ;
      private bool GXt_boolean2 ;
      private bool n638CBDCFEStatusAcuse ;
      private string AV22XMLRetorno ;
      private string AV44Base64 ;
      private string AV15NomeArquivo ;
      private string AV16Extensao ;
      private string AV14Arquivo ;
      /// <summary>
      /// Starts as "N" and becomes "S" as soon as S111 changes one row's status; only then does
      /// executePrivate run S141 and log the motives.
      /// </summary>
      private string AV31Atualizou ;
      private string AV26LotErrDescricao ;
      private string AV40CFERechazoMotivo ;
      private string AV41CFERechazoGlosa ;
      private string AV42CFERechazoDetalle ;
      private string AV18CFESerie ;
      private string A27CFESerie ;
      private string AV43AuxNomeArquivo ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 fills with the columns of the current row; S111 copies
      /// them into the A fields after each fetch.
      /// </summary>
      private long[] P00432_A452CFEIDEmissor ;
      private string[] P00432_A446CFEEmpRuc ;
      private long[] P00432_A1EmpCodigo ;
      private short[] P00432_A26CFEtipo ;
      private string[] P00432_A27CFESerie ;
      private int[] P00432_A28CFENumero ;
      private short[] P00432_A453CFEStatusAcuse ;
      private bool[] P00432_A998CFEWebSincronizar ;
      private DateTime[] P00432_A1065CFEFchHorCambiado ;
      private bool[] P00432_n1065CFEFchHorCambiado ;
      private SdtSDTRecebimento_Retorno AV30SDTRecebimento_Retorno ;
      private SdtSDTRecebimento_Retorno_MotivosRechazoItem AV32SDTRecebimento_Retorno_Motivos ;
      /// <summary>
      /// Creates its own context and data stores, so IsMain is true and cleanup also closes
      /// connections.
      /// </summary>
      public pcfe050( int hnd ,
                      com.genexus.ModelContext jContext )
         : base( hnd, jContext)
      {
         IsMain = true;
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pcfe050( )
      {
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain is false, so cleanup commits but leaves the
      /// connections open for the caller.
      /// </summary>
      public pcfe050( GeneXus.Application.IGxContext context )
         : base( -1 , null )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pcfe050( GeneXus.Application.IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext )
         : base( hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the calling thread: stores the six inputs in fields, builds the cursors in
      /// initialize, then processes.
      /// </summary>
      public void execute( SdtSDTRecebimento_Retorno aP0_SDTRecebimento_Retorno ,
                           string aP1_XMLRetorno ,
                           string aP2_NomeArquivo ,
                           string aP3_Extensao ,
                           string aP4_Arquivo ,
                           short aP5_WSEmail )
      {
         this.AV30SDTRecebimento_Retorno = aP0_SDTRecebimento_Retorno;
         this.AV22XMLRetorno = aP1_XMLRetorno;
         this.AV15NomeArquivo = aP2_NomeArquivo;
         this.AV16Extensao = aP3_Extensao;
         this.AV14Arquivo = aP4_Arquivo;
         this.AV38WSEmail = aP5_WSEmail;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs in the background: a new instance with its own context gets copies of the inputs,
      /// takes the caller's submit settings, is initialized, and is queued on the thread pool with
      /// the current culture attached.
      /// </summary>
      public void executeSubmit( SdtSDTRecebimento_Retorno aP0_SDTRecebimento_Retorno ,
                                 string aP1_XMLRetorno ,
                                 string aP2_NomeArquivo ,
                                 string aP3_Extensao ,
                                 string aP4_Arquivo ,
                                 short aP5_WSEmail )
      {
         pcfe050 objpcfe050;
         objpcfe050 = new pcfe050();
         objpcfe050.AV30SDTRecebimento_Retorno = aP0_SDTRecebimento_Retorno;
         objpcfe050.AV22XMLRetorno = aP1_XMLRetorno;
         objpcfe050.AV15NomeArquivo = aP2_NomeArquivo;
         objpcfe050.AV16Extensao = aP3_Extensao;
         objpcfe050.AV14Arquivo = aP4_Arquivo;
         objpcfe050.AV38WSEmail = aP5_WSEmail;
         objpcfe050.context.SetSubmitInitialConfig(context);
         objpcfe050.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe050);
      }

      /// <summary>
      /// Thread-pool entry point: it writes any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcfe050)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      void executePrivate()
      {
         AV9EmpRuc = AV30SDTRecebimento_Retorno.gxTpr_Cfeempruc;
         AV31Atualizou = "N";
         // Only the returned statuses "AS" and "BS" lead to an update; S111 writes AV29StatusAcuse
         // (2) into matched rows.
         if ( ( StringUtil.StrCmp(AV30SDTRecebimento_Retorno.gxTpr_Statusretornado, "AS") == 0 ) || ( StringUtil.StrCmp(AV30SDTRecebimento_Retorno.gxTpr_Statusretornado, "BS") == 0 ) )
         {
            AV29StatusAcuse = 2;
            /* Execute user subroutine: 'ACEITA' */
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         else
         {
            // Any other status is logged as code 608, using the description that pcfe025 returns
            // through its out parameter.
            AV25LogErroCodigo = 608;
            GXt_char1 = AV26LotErrDescricao;
            new pcfe025(context, remoteHandle, jContext).execute( AV25LogErroCodigo, 0, out  GXt_char1) ;
            AV26LotErrDescricao = GXt_char1;
            AV27LogTipo = 1;
            /* Execute user subroutine: 'GRAVA LOG' */
            S132 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         // The XML check and the motive logging need the document key that S111 stored, so they
         // run only when a row was actually changed.
         if ( StringUtil.StrCmp(AV31Atualizou, "S") == 0 )
         {
            /* Execute user subroutine: 'VALIDA XML E MOTIVOS' */
            S141 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV48GXV1 = 1;
            // The collection is indexed from 1 up to and including Count. An empty list makes no
            // calls.
            while ( AV48GXV1 <= AV30SDTRecebimento_Retorno.gxTpr_Motivosrechazo.Count )
            {
               AV32SDTRecebimento_Retorno_Motivos = ((SdtSDTRecebimento_Retorno_MotivosRechazoItem)AV30SDTRecebimento_Retorno.gxTpr_Motivosrechazo.Item(AV48GXV1));
               AV40CFERechazoMotivo = AV32SDTRecebimento_Retorno_Motivos.gxTpr_Motivo;
               AV41CFERechazoGlosa = AV32SDTRecebimento_Retorno_Motivos.gxTpr_Glosa;
               AV42CFERechazoDetalle = AV32SDTRecebimento_Retorno_Motivos.gxTpr_Detalle;
               // Logs one entry per rejection motive, with its motive, glosa and detail, against
               // the key of the last row S111 read.
               new pcfe005(context, remoteHandle, jContext).execute( AV11EmpCodigo,  AV19CFETipo,  AV18CFESerie,  AV17CFENumero,  AV40CFERechazoMotivo,  AV41CFERechazoGlosa,  AV42CFERechazoDetalle,  AV49Pgmname,  7,  3,  0,  "",  1) ;
               AV48GXV1 = (int)(AV48GXV1+1);
            }
         }
         // Commits the data stores and ends the procedure.
         cleanup();
      }

      /// <summary>
      /// Walks cursor 0 over every CFE row for the return's RUC and emitter ID. If several rows
      /// match, the AV key fields end up holding the last row's values.
      /// </summary>
      protected void S111( )
      {
         /* 'ACEITA' Routine */
         AV50GXLvl69 = 0;
         /* Using cursor P00432 */
         pr_default.execute(0, new Object[] {AV30SDTRecebimento_Retorno.gxTpr_Cfeempruc, AV30SDTRecebimento_Retorno.gxTpr_Cfeidemissor});
         // Keeps fetching until the cursor reports status 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A452CFEIDEmissor = P00432_A452CFEIDEmissor[0];
            A446CFEEmpRuc = P00432_A446CFEEmpRuc[0];
            A1EmpCodigo = P00432_A1EmpCodigo[0];
            A26CFEtipo = P00432_A26CFEtipo[0];
            A27CFESerie = P00432_A27CFESerie[0];
            A28CFENumero = P00432_A28CFENumero[0];
            A453CFEStatusAcuse = P00432_A453CFEStatusAcuse[0];
            A998CFEWebSincronizar = P00432_A998CFEWebSincronizar[0];
            A1065CFEFchHorCambiado = P00432_A1065CFEFchHorCambiado[0];
            n1065CFEFchHorCambiado = P00432_n1065CFEFchHorCambiado[0];
            AV50GXLvl69 = 1;
            AV11EmpCodigo = A1EmpCodigo;
            AV19CFETipo = A26CFEtipo;
            AV18CFESerie = A27CFESerie;
            AV17CFENumero = A28CFENumero;
            // Only rows in acknowledgement status 1 or 5 are changed. Such a row is logged as code
            // 15 with type 3; any other row keeps its status and is logged as code 22 with type 2.
            if ( ( A453CFEStatusAcuse == 1 ) || ( A453CFEStatusAcuse == 5 ) )
            {
               A453CFEStatusAcuse = AV29StatusAcuse;
               GXt_boolean2 = A998CFEWebSincronizar;
               // Recomputes the web-sync flag for this document key; the result comes back through
               // an out parameter into A998.
               new pnuc117(context, remoteHandle, jContext).execute( AV11EmpCodigo, AV19CFETipo, AV18CFESerie, AV17CFENumero, out  GXt_boolean2) ;
               A998CFEWebSincronizar = GXt_boolean2;
               GXt_dtime3 = A1065CFEFchHorCambiado;
               // Stamps the change time from pnuc140's out value and clears the null flag so the
               // time is stored.
               new pnuc140(context, remoteHandle, jContext).execute( out  GXt_dtime3) ;
               A1065CFEFchHorCambiado = GXt_dtime3;
               n1065CFEFchHorCambiado = false;
               AV31Atualizou = "S";
               AV25LogErroCodigo = 15;
               AV27LogTipo = 3;
            }
            else
            {
               AV25LogErroCodigo = 22;
               AV27LogTipo = 2;
            }
            // The linked CBD row gets the CFE row's resulting status, whether it changed or not.
            AV39CBDCFEStatusAcuse = A453CFEStatusAcuse;
            /* Execute user subroutine: 'ATUALIZA STATUS ACUSE' */
            S122 ();
            if (returnInSub)
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            GXt_char1 = AV26LotErrDescricao;
            // Turns the numeric log code into its description text before S132 writes the entry.
            new pnuc020(context, remoteHandle, jContext).execute( (short)(AV25LogErroCodigo), out  GXt_char1) ;
            AV26LotErrDescricao = GXt_char1;
            /* Execute user subroutine: 'GRAVA LOG' */
            S132 ();
            if (returnInSub)
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            /* Using cursor P00433 */
            pr_default.execute(1, new Object[] {A453CFEStatusAcuse, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
            pr_default.close(1);
            // Cursor 1 has just written the status, sync flag and change time back by the row's
            // full key. TCFE001 is then marked as changed in the smart cache.
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
            // Moves to the next matching row; the loop test then checks for status 101.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // No matching row: the AV key fields are not filled here, so S132 chooses its route from
         // what they already hold.
         if ( AV50GXLvl69 == 0 )
         {
            AV39CBDCFEStatusAcuse = 0;
            AV25LogErroCodigo = 902;
            GXt_char1 = AV26LotErrDescricao;
            new pcfe025(context, remoteHandle, jContext).execute( AV25LogErroCodigo, 0, out  GXt_char1) ;
            AV26LotErrDescricao = GXt_char1;
            // The RUC and emitter ID are added to the message. For example, RUC " 123 " and ID 45
            // add " [RUT: 123, ID del Emisor: 45]"; Str pads to width 10 and Trim removes the
            // padding.
            AV26LotErrDescricao = AV26LotErrDescricao + " [RUT: " + StringUtil.Trim( AV30SDTRecebimento_Retorno.gxTpr_Cfeempruc) + ", ";
            AV26LotErrDescricao = AV26LotErrDescricao + "ID del Emisor: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV30SDTRecebimento_Retorno.gxTpr_Cfeidemissor), 10, 0)) + "]";
            AV27LogTipo = 1;
            /* Execute user subroutine: 'GRAVA LOG' */
            S132 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Writes AV39CBDCFEStatusAcuse, together with its null flag, to the CBD row that has the
      /// stored document key, then marks TCBD001 as changed in the smart cache.
      /// </summary>
      protected void S122( )
      {
         /* 'ATUALIZA STATUS ACUSE' Routine */
         /* Using cursor P00434 */
         pr_default.execute(2, new Object[] {n638CBDCFEStatusAcuse, AV39CBDCFEStatusAcuse, AV11EmpCodigo, AV19CFETipo, AV18CFESerie, AV17CFENumero});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("TCBD001");
         dsDefault.SmartCacheProvider.SetUpdated("TCBD001");
      }

      /// <summary>
      /// Runs only when pcfe118 returns false for mode 8, the document key and the RUC. It then
      /// converts the returned XML and hands it to pcfe001 under a file name.
      /// </summary>
      protected void S141( )
      {
         /* 'VALIDA XML E MOTIVOS' Routine */
         if ( ! new pcfe118(context).executeUdp(  8,  AV11EmpCodigo,  AV19CFETipo,  AV18CFESerie,  AV17CFENumero,  AV9EmpRuc) )
         {
            // StringSearch returns 0 when the lower-cased name does not contain ".xml". The
            // extension is then added, so "ret" with "xml" becomes "ret.xml"; "RET.XML" is used as
            // it is.
            if ( 0 == StringUtil.StringSearch( StringUtil.Lower( AV15NomeArquivo), ".xml", 1) )
            {
               AV43AuxNomeArquivo = AV15NomeArquivo + "." + AV16Extensao;
            }
            else
            {
               AV43AuxNomeArquivo = AV15NomeArquivo;
            }
            AV44Base64 = "";
            // AV44Base64 starts empty and is passed by reference together with the XML, so pnuc098
            // can fill it before pcfe001 receives it.
            new pnuc098(context, remoteHandle, jContext).execute( "", ref  AV22XMLRetorno, ref  AV44Base64) ;
            GXt_int4 = 0;
            // The integer out result is received into GXt_int4 and is not read afterwards.
            new pcfe001(context, remoteHandle, jContext).execute(  8,  "",  AV44Base64,  AV43AuxNomeArquivo,  0,  AV19CFETipo,  AV18CFESerie,  AV17CFENumero,  AV11EmpCodigo,  AV9EmpRuc,  0,  AV45EmptyRepEmiRuc, out  GXt_int4) ;
         }
      }

      /// <summary>
      /// Writes the current log code, description and type. When company, type, series and number
      /// are all set (non-zero, series not blank), pcfe005 records the entry against the document;
      /// otherwise plog001 records it with whatever parts are known.
      /// </summary>
      protected void S132( )
      {
         /* 'GRAVA LOG' Routine */
         if ( ( AV11EmpCodigo != 0 ) && ( AV19CFETipo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV18CFESerie)) && ( AV17CFENumero != 0 ) )
         {
            new pcfe005(context, remoteHandle, jContext).execute( AV11EmpCodigo,  AV19CFETipo,  AV18CFESerie,  AV17CFENumero,  "",  "",  "",  AV49Pgmname,  6,  1,  (short)(AV25LogErroCodigo),  AV26LotErrDescricao,  AV27LogTipo) ;
         }
         else
         {
            // This route is used for returns whose key was never found or never read, such as code
            // 608 and code 902.
            new plog001(context, remoteHandle, jContext).execute( AV11EmpCodigo,  "",  AV19CFETipo,  AV17CFENumero,  AV18CFESerie,  0,  0,  6,  (short)(AV25LogErroCodigo),  AV26LotErrDescricao,  AV49Pgmname,  AV27LogTipo) ;
         }
      }

      public override int getOutputType( )
      {
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Commits the data stores under "PCFE050" before closing anything, so the status updates are
      /// saved on every exit. Connections are closed only by an instance that created its own
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "PCFE050");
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
      /// Must run before executePrivate. It resets the working strings, allocates the cursor
      /// buffers and builds pr_default.
      /// </summary>
      public override void initialize( )
      {
         AV9EmpRuc = "";
         AV31Atualizou = "";
         AV26LotErrDescricao = "";
         AV32SDTRecebimento_Retorno_Motivos = new SdtSDTRecebimento_Retorno_MotivosRechazoItem(context);
         AV40CFERechazoMotivo = "";
         AV41CFERechazoGlosa = "";
         AV42CFERechazoDetalle = "";
         AV18CFESerie = "";
         AV49Pgmname = "";
         scmdbuf = "";
         P00432_A452CFEIDEmissor = new long[1] ;
         P00432_A446CFEEmpRuc = new string[] {""} ;
         P00432_A1EmpCodigo = new long[1] ;
         P00432_A26CFEtipo = new short[1] ;
         P00432_A27CFESerie = new string[] {""} ;
         P00432_A28CFENumero = new int[1] ;
         P00432_A453CFEStatusAcuse = new short[1] ;
         P00432_A998CFEWebSincronizar = new bool[] {false} ;
         P00432_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00432_n1065CFEFchHorCambiado = new bool[] {false} ;
         A446CFEEmpRuc = "";
         A27CFESerie = "";
         A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         AV43AuxNomeArquivo = "";
         AV44Base64 = "";
         AV45EmptyRepEmiRuc = "";
         // Binds the three cursors used above, in order: cursor 0 reads rows into the P00432
         // buffers, and cursors 1 and 2 are updates that return no columns.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pcfe050__default(),
            new Object[][] {
                new Object[] {
               P00432_A452CFEIDEmissor, P00432_A446CFEEmpRuc, P00432_A1EmpCodigo, P00432_A26CFEtipo, P00432_A27CFESerie, P00432_A28CFENumero, P00432_A453CFEStatusAcuse, P00432_A998CFEWebSincronizar, P00432_A1065CFEFchHorCambiado, P00432_n1065CFEFchHorCambiado
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Every log entry written by S132 and by the motive loop carries this program name.
         AV49Pgmname = "PCFE050";
         /* GeneXus formulas. */
         AV49Pgmname = "PCFE050";
         context.Gx_err = 0;
      }

   }

}
