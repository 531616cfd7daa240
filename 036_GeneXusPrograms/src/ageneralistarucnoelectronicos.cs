/*
 * Builds a list of document receivers, identified by RUC, that have no match in the electronic
 * receiver table, taken from the records of every company over a date window, and hands the list
 * to rnuc010 to be written to a file. ExecutePrivate first resolves the window, then S111 loads
 * the company codes. For each company and each day it reads records through cursor 0, uses S121 to
 * check each RUC, and uses S141 to enrich each new one. S131 sends progress text to the context
 * status message. Deduplication state in AV34RUCCollection is shared by all companies and days, so
 * each RUC appears once in the result.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class ageneralistarucnoelectronicos : GXProcedure {
      /// <summary>
      /// Entry point for a standalone run: the parameterless constructor creates its own context,
      /// and MainImpl drives ExecuteCmdLine.
      /// </summary>
      public static int Main( string[] args )
      {
         return new ageneralistarucnoelectronicos().MainImpl(args);
      }

      public int executeCmdLine( string[] args )
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// Turns the first two arguments into the date bounds. A missing argument becomes
      /// DateTime.MinValue, which ExecutePrivate reads as "use the default window".
      /// </summary>
      protected override int ExecuteCmdLine( string[] args )
      {
         DateTime aP0_pDataInicial = new DateTime();
         DateTime aP1_pDataFinal = new DateTime();
         if ( 0 < args.Length )
         {
            aP0_pDataInicial = context.localUtil.CToD( args[0], 2);
         }
         else
         {
            aP0_pDataInicial = DateTime.MinValue;
         }
         if ( 1 < args.Length )
         {
            aP1_pDataFinal = context.localUtil.CToD( args[1], 2);
         }
         else
         {
            aP1_pDataFinal = DateTime.MinValue;
         }
         execute(aP0_pDataInicial, aP1_pDataFinal);
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, so IsMain stays
      /// false and cleanup leaves the caller's connections open.
      /// </summary>
      public ageneralistarucnoelectronicos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone constructor: it owns a new context and loads its data stores, so IsMain is true
      /// and cleanup closes the connections.
      /// </summary>
      public ageneralistarucnoelectronicos( )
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
      /// Synchronous call: it stores both bounds, allocates all working state through initialize,
      /// and then runs ExecutePrivate.
      /// </summary>
      public void execute( DateTime aP0_pDataInicial ,
                           DateTime aP1_pDataFinal )
      {
         this.AV8pDataInicial = aP0_pDataInicial;
         this.AV9pDataFinal = aP1_pDataFinal;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the bounds and hands the run to SubmitImpl instead of running ExecutePrivate
      /// directly.
      /// </summary>
      public void executeSubmit( DateTime aP0_pDataInicial ,
                                 DateTime aP1_pDataFinal )
      {
         this.AV8pDataInicial = aP0_pDataInicial;
         this.AV9pDataFinal = aP1_pDataFinal;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The run goes ahead only when pnuc308.executeUdp returns true; otherwise it cleans up
         // and ends.
         if ( ! new pnuc308(context ).executeUdp( ) )
         {
            this.cleanup();
            return;
         }
         // If either bound is MinValue, both given bounds are ignored. The window becomes the
         // seven days ending on the date returned by pnuc140, with time cleared: day D minus 6
         // through day D, inclusive.
         if ( ( DateTime.MinValue == AV8pDataInicial ) || ( DateTime.MinValue == AV9pDataFinal ) )
         {
            GXt_dtime1 = DateTimeUtil.ResetTime( AV12DataAtual ) ;
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            AV12DataAtual = DateTimeUtil.ResetTime( GXt_dtime1);
            AV10DataInicial = DateTimeUtil.DAdd( AV12DataAtual, -6);
            AV11DataFinal = AV12DataAtual;
         }
         else
         {
            AV10DataInicial = AV8pDataInicial;
            AV11DataFinal = AV9pDataFinal;
         }
         // The start timestamp from pnuc460 passes through the temporary variables before it lands
         // in AV26DataHoraInicial. pnuc450 later compares it with the end timestamp.
         GXt_dtime1 = AV26DataHoraInicial;
         GXt_dtime2 = GXt_dtime1;
         new pnuc460(context ).execute( out  GXt_dtime2) ;
         GXt_dtime1 = GXt_dtime2;
         AV26DataHoraInicial = GXt_dtime1;
         // This fixed company code goes to pcfe122 on every DGI lookup in S141, whatever company
         // is being scanned.
         AV27EmpCodigoProd = 4;
         AV21AuxMensagem = "Amostragem: " + context.localUtil.Format( AV10DataInicial, "99/99/99") + " - " + context.localUtil.Format( AV11DataFinal, "99/99/99");
         // Reports the sampling window. S131 prints the message and then empties it.
         S131 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // Fills AV13EmpCodigoCollection and AV24CountTotalEmpresas. The company loop below
         // depends on both, so this must run before it.
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // Twelve document type codes go into the collection that is handed to the dynamic
         // parameters of cursor 0 on every per-day query.
         AV41TpComprovanteCollection.Clear();
         AV41TpComprovanteCollection.Add(111, 0);
         AV41TpComprovanteCollection.Add(112, 0);
         AV41TpComprovanteCollection.Add(113, 0);
         AV41TpComprovanteCollection.Add(211, 0);
         AV41TpComprovanteCollection.Add(212, 0);
         AV41TpComprovanteCollection.Add(213, 0);
         AV41TpComprovanteCollection.Add(141, 0);
         AV41TpComprovanteCollection.Add(142, 0);
         AV41TpComprovanteCollection.Add(143, 0);
         AV41TpComprovanteCollection.Add(241, 0);
         AV41TpComprovanteCollection.Add(242, 0);
         AV41TpComprovanteCollection.Add(243, 0);
         // The result collection is created fresh here, so every run starts with an empty list.
         AV37SDTEmpresasNoElectronicas = new GXBaseCollection<SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem>( context, "SDTEmpresasNoElectronicasItem", "");
         AV23CountEmpresasJaProcessadas = 1;
         AV42GXV1 = 1;
         // Goes through every company code in the order S111 read them, using a 1-based index. An
         // empty collection skips straight to writing the (empty) result.
         while ( AV42GXV1 <= AV13EmpCodigoCollection.Count )
         {
            AV15EmpCodigo = AV13EmpCodigoCollection.GetNumeric(AV42GXV1);
            AV21AuxMensagem = "Iniciando empresa %1 de %2 (EmpCodigo %3)";
            // Fills the three placeholders. For example, counter 1, total 3 and company code 57
            // give "Iniciando empresa 1 de 3 (EmpCodigo 57)".
            AV21AuxMensagem = StringUtil.Format( AV21AuxMensagem, StringUtil.LTrimStr( (decimal)(AV23CountEmpresasJaProcessadas), 18, 0), StringUtil.LTrimStr( (decimal)(AV24CountTotalEmpresas), 18, 0), StringUtil.LTrimStr( (decimal)(AV15EmpCodigo), 10, 0), "", "", "", "", "", "");
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            AV16AuxData = AV10DataInicial;
            // Walks one day at a time from the start bound to the end bound. Times are cleared on
            // both sides, so a time of day on the end bound cannot drop the last day. If the start
            // is after the end, no day is scanned for that company.
            while ( DateTimeUtil.ResetTime( AV16AuxData ) <= DateTimeUtil.ResetTime( AV11DataFinal ) )
            {
               // The dynamic parameters must be set before each execute, because the company and
               // the day change on every pass of the loop.
               pr_default.dynParam(0, new Object[]{ new Object[]{
                                                    A26CFEtipo ,
                                                    AV41TpComprovanteCollection ,
                                                    A48CFERcpTipDoc ,
                                                    AV15EmpCodigo ,
                                                    AV16AuxData ,
                                                    A1EmpCodigo ,
                                                    A448CFEDatAssinatura } ,
                                                    new int[]{
                                                    2, 2, 10, 4, 8, 4, 8
                                                    }
               });
               /* Using cursor P01462 */
               pr_default.execute(0, new Object[] {AV15EmpCodigo, AV16AuxData});
               // Reads rows until getStatus returns 101, the value at which this loop ends. Each
               // pass copies the one-row buffers into the A fields.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A48CFERcpTipDoc = P01462_A48CFERcpTipDoc[0];
                  n48CFERcpTipDoc = P01462_n48CFERcpTipDoc[0];
                  A448CFEDatAssinatura = P01462_A448CFEDatAssinatura[0];
                  A26CFEtipo = P01462_A26CFEtipo[0];
                  A1EmpCodigo = P01462_A1EmpCodigo[0];
                  A56CFERcpEmail = P01462_A56CFERcpEmail[0];
                  A50CFERcpNroDocumento = P01462_A50CFERcpNroDocumento[0];
                  n50CFERcpNroDocumento = P01462_n50CFERcpNroDocumento[0];
                  // The receiver's document number and e-mail are copied into AV variables. S121
                  // and S141 read their input from these variables.
                  AV18AuxCFERcpNroDocumento = A50CFERcpNroDocumento;
                  AV17AuxCFERcpEmail = A56CFERcpEmail;
                  S121 ();
                  if ( returnInSub )
                  {
                     // The cursor is still open at this point, so it is closed before cleanup on
                     // an early exit.
                     pr_default.close(0);
                     this.cleanup();
                     return;
                  }
                  // Only receivers that S121 did not find in the electronic table are considered
                  // further.
                  if ( ! AV32isRUCElectronico )
                  {
                     AV33isRUCJaExiste = false;
                     AV44GXV2 = 1;
                     // Linear search over every RUC collected so far, across all companies and
                     // days. It stops at the first exact match found by StrCmp.
                     while ( AV44GXV2 <= AV34RUCCollection.Count )
                     {
                        AV22AuxRUC = AV34RUCCollection.GetString(AV44GXV2);
                        if ( StringUtil.StrCmp(AV22AuxRUC, AV18AuxCFERcpNroDocumento) == 0 )
                        {
                           AV33isRUCJaExiste = true;
                           if (true) break;
                        }
                        AV44GXV2 = (int)(AV44GXV2+1);
                     }
                     // A RUC is added to the list of seen RUCs before its item is built. Later
                     // rows with the same RUC are therefore skipped, even if this one ends up with
                     // no valid e-mail.
                     if ( ! AV33isRUCJaExiste )
                     {
                        AV34RUCCollection.Add(AV18AuxCFERcpNroDocumento, 0);
                        AV39SDTEmpresasNoElectronicasItem = new SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem(context);
                        AV39SDTEmpresasNoElectronicasItem.gxTpr_Ruc = AV18AuxCFERcpNroDocumento;
                        // A blank e-mail, including one made only of spaces, adds no e-mail from
                        // the record. The RUC still gets its DGI lookup below.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AuxCFERcpEmail)) )
                        {
                           // If the text contains a semicolon, pnuc232 turns the trimmed text into
                           // a collection. Each entry is checked with pnuc114 and, when valid,
                           // added with the integration flag set to true.
                           if ( StringUtil.StringSearch( AV17AuxCFERcpEmail, ";", 1) != 0 )
                           {
                              GXt_objcol_char3 = AV20AuxEmailsCollection;
                              new pnuc232(context ).execute(  StringUtil.Trim( AV17AuxCFERcpEmail), out  GXt_objcol_char3) ;
                              AV20AuxEmailsCollection = GXt_objcol_char3;
                              AV45GXV3 = 1;
                              while ( AV45GXV3 <= AV20AuxEmailsCollection.Count )
                              {
                                 AV19AuxEmail = AV20AuxEmailsCollection.GetString(AV45GXV3);
                                 GXt_boolean4 = AV31isEmailValido;
                                 new pnuc114(context ).execute(  StringUtil.Trim( AV19AuxEmail), out  GXt_boolean4) ;
                                 AV31isEmailValido = GXt_boolean4;
                                 if ( AV31isEmailValido )
                                 {
                                    AV38SDTEmpresasNoElectronicasEmailItem = new SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem(context);
                                    AV38SDTEmpresasNoElectronicasEmailItem.gxTpr_Isemaildeintegracao = true;
                                    AV38SDTEmpresasNoElectronicasEmailItem.gxTpr_Email = StringUtil.Trim( AV19AuxEmail);
                                    AV39SDTEmpresasNoElectronicasItem.gxTpr_Email.Add(AV38SDTEmpresasNoElectronicasEmailItem, 0);
                                 }
                                 AV45GXV3 = (int)(AV45GXV3+1);
                              }
                           }
                           else
                           {
                              // Without a semicolon, the whole trimmed field is checked as a
                              // single address.
                              GXt_boolean4 = AV31isEmailValido;
                              new pnuc114(context ).execute(  StringUtil.Trim( AV17AuxCFERcpEmail), out  GXt_boolean4) ;
                              AV31isEmailValido = GXt_boolean4;
                              if ( AV31isEmailValido )
                              {
                                 AV38SDTEmpresasNoElectronicasEmailItem = new SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem(context);
                                 AV38SDTEmpresasNoElectronicasEmailItem.gxTpr_Isemaildeintegracao = true;
                                 AV38SDTEmpresasNoElectronicasEmailItem.gxTpr_Email = StringUtil.Trim( AV17AuxCFERcpEmail);
                                 AV39SDTEmpresasNoElectronicasItem.gxTpr_Email.Add(AV38SDTEmpresasNoElectronicasEmailItem, 0);
                              }
                           }
                        }
                        // S141 replaces AV35SDTDadosRutDGI with the lookup result. The business
                        // name and contacts below come from that result.
                        S141 ();
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           this.cleanup();
                           return;
                        }
                        AV39SDTEmpresasNoElectronicasItem.gxTpr_Razonsocial = AV35SDTDadosRutDGI.gxTpr_Rcprazsocial;
                        AV46GXV4 = 1;
                        // Only contacts whose code equals 1 are checked as addresses. The ones
                        // that pass are added with the integration flag set to false, which sets
                        // them apart from addresses taken from the record.
                        while ( AV46GXV4 <= AV35SDTDadosRutDGI.gxTpr_Contactos.Count )
                        {
                           AV36SDTDadosRutDGIContactos = ((SdtSDTDadosRUTDGI_ContactosItem)AV35SDTDadosRutDGI.gxTpr_Contactos.Item(AV46GXV4));
                           if ( AV36SDTDadosRutDGIContactos.gxTpr_Rcpconcodigo == 1 )
                           {
                              GXt_boolean4 = AV31isEmailValido;
                              new pnuc114(context ).execute(  StringUtil.Trim( AV36SDTDadosRutDGIContactos.gxTpr_Rcpcondetalle), out  GXt_boolean4) ;
                              AV31isEmailValido = GXt_boolean4;
                              if ( AV31isEmailValido )
                              {
                                 AV38SDTEmpresasNoElectronicasEmailItem = new SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem(context);
                                 AV38SDTEmpresasNoElectronicasEmailItem.gxTpr_Isemaildeintegracao = false;
                                 AV38SDTEmpresasNoElectronicasEmailItem.gxTpr_Email = StringUtil.Trim( AV36SDTDadosRutDGIContactos.gxTpr_Rcpcondetalle);
                                 AV39SDTEmpresasNoElectronicasItem.gxTpr_Email.Add(AV38SDTEmpresasNoElectronicasEmailItem, 0);
                              }
                           }
                           AV46GXV4 = (int)(AV46GXV4+1);
                        }
                        // The item joins the result only on the branch where its RUC was new, so
                        // each RUC yields at most one item.
                        AV37SDTEmpresasNoElectronicas.Add(AV39SDTEmpresasNoElectronicasItem, 0);
                     }
                  }
                  pr_default.readNext(0);
               }
               pr_default.close(0);
               // Moves to the next day. The cursor has already been closed, so the next pass can
               // execute it again with new parameters.
               AV16AuxData = DateTimeUtil.DAdd( AV16AuxData, 1);
            }
            AV23CountEmpresasJaProcessadas = (long)(AV23CountEmpresasJaProcessadas+1);
            AV42GXV1 = (int)(AV42GXV1+1);
         }
         // rnuc010 receives the whole result and returns a file name, or an error code and
         // description. A code of 0 is the branch that reports the file name.
         new rnuc010(context ).execute(  AV37SDTEmpresasNoElectronicas, out  AV30FileName, out  AV28ErrorCode, out  AV29ErrorDsc) ;
         if ( 0 == AV28ErrorCode )
         {
            AV21AuxMensagem = "Processo finalizado! Os dados estão no arquivo \"%1\".";
            AV21AuxMensagem = StringUtil.Format( AV21AuxMensagem, AV30FileName, "", "", "", "", "", "", "", "");
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         else
         {
            AV21AuxMensagem = AV29ErrorDsc;
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // Takes the end timestamp, and pnuc450 turns the two timestamps into the text shown in
         // the execution time message.
         GXt_dtime2 = AV25DataHoraFinal;
         new pnuc460(context ).execute( out  GXt_dtime2) ;
         AV25DataHoraFinal = GXt_dtime2;
         new pnuc450(context ).execute(  AV26DataHoraInicial,  AV25DataHoraFinal, out  AV40TiempoEjecucion) ;
         AV21AuxMensagem = "Tempo de execução: %1";
         AV21AuxMensagem = StringUtil.Format( AV21AuxMensagem, AV40TiempoEjecucion, "", "", "", "", "", "", "", "");
         S131 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // Clears the shared collections and counters after the final message.
         AV34RUCCollection.Clear();
         AV37SDTEmpresasNoElectronicas.Clear();
         AV20AuxEmailsCollection.Clear();
         AV23CountEmpresasJaProcessadas = 0;
         AV24CountTotalEmpresas = 0;
         this.cleanup();
      }

      /// <summary>
      /// Runs cursor 1 with no parameters and appends each company code it returns. The total count
      /// is taken from the collection afterwards.
      /// </summary>
      protected void S111( )
      {
         /* 'LISTAR_CODIGOS_EMPRESAS' Routine */
         returnInSub = false;
         AV13EmpCodigoCollection.Clear();
         /* Using cursor P01463 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A451EmpAmbiente = P01463_A451EmpAmbiente[0];
            A1EmpCodigo = P01463_A1EmpCodigo[0];
            A169ProCodigo = P01463_A169ProCodigo[0];
            AV13EmpCodigoCollection.Add(A1EmpCodigo, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         /* End Using */
         AV24CountTotalEmpresas = AV13EmpCodigoCollection.Count;
      }

      /// <summary>
      /// The flag starts false and becomes true on the first row that cursor 2 returns for the
      /// current document number. The loop breaks at once, so a single match is enough.
      /// </summary>
      protected void S121( )
      {
         /* 'VERIFICAR_RUC_ELECTRONICO' Routine */
         returnInSub = false;
         AV32isRUCElectronico = false;
         /* Using cursor P01464 */
         pr_default.execute(2, new Object[] {AV18AuxCFERcpNroDocumento});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A258RecRUC = P01464_A258RecRUC[0];
            A257RecCodigo = P01464_A257RecCodigo[0];
            AV32isRUCElectronico = true;
            if (true) break;
         }
         pr_default.close(2);
         /* End Using */
      }

      /// <summary>
      /// Sends non-blank text to the context status message and then empties it, so a later call
      /// cannot repeat the same text. Blank text is neither sent nor changed.
      /// </summary>
      protected void S131( )
      {
         /* 'REPORTAR_MENSAGEM' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21AuxMensagem)) )
         {
            this.context.StatusMessage( AV21AuxMensagem);
            AV21AuxMensagem = "";
         }
      }

      /// <summary>
      /// Calls pcfe122 with the fixed company code and the current RUC. Its outputs overwrite the
      /// shared DGI data, error code and error description.
      /// </summary>
      protected void S141( )
      {
         /* 'CONSULTAR_RUT_DGI' Routine */
         returnInSub = false;
         new GeneXus.Programs.pcfe122(context ).execute(  AV27EmpCodigoProd,  AV18AuxCFERcpNroDocumento, out  AV35SDTDadosRutDGI, out  AV28ErrorCode, out  AV29ErrorDsc) ;
      }

      /// <summary>
      /// Closes this program's cursors. Connections are closed only when this instance owns its
      /// context, and then ExitApp is called.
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
      /// Sets every working variable to its default and creates each collection, so this must run
      /// before ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV12DataAtual = DateTime.MinValue;
         AV10DataInicial = DateTime.MinValue;
         AV11DataFinal = DateTime.MinValue;
         AV26DataHoraInicial = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV21AuxMensagem = "";
         AV41TpComprovanteCollection = new GxSimpleCollection<short>();
         AV37SDTEmpresasNoElectronicas = new GXBaseCollection<SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem>( context, "SDTEmpresasNoElectronicasItem", "");
         AV13EmpCodigoCollection = new GxSimpleCollection<long>();
         AV16AuxData = DateTime.MinValue;
         A448CFEDatAssinatura = DateTime.MinValue;
         // Each cursor buffer is a one-element array. The data store provider writes the current
         // row into it, and the read loops copy it out.
         P01462_A48CFERcpTipDoc = new short[1] ;
         P01462_n48CFERcpTipDoc = new bool[] {false} ;
         P01462_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P01462_A26CFEtipo = new short[1] ;
         P01462_A1EmpCodigo = new long[1] ;
         P01462_A56CFERcpEmail = new string[] {""} ;
         P01462_A50CFERcpNroDocumento = new string[] {""} ;
         P01462_n50CFERcpNroDocumento = new bool[] {false} ;
         A56CFERcpEmail = "";
         A50CFERcpNroDocumento = "";
         AV18AuxCFERcpNroDocumento = "";
         AV17AuxCFERcpEmail = "";
         AV34RUCCollection = new GxSimpleCollection<string>();
         AV22AuxRUC = "";
         AV39SDTEmpresasNoElectronicasItem = new SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem(context);
         AV20AuxEmailsCollection = new GxSimpleCollection<string>();
         GXt_objcol_char3 = new GxSimpleCollection<string>();
         AV19AuxEmail = "";
         AV38SDTEmpresasNoElectronicasEmailItem = new SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem(context);
         AV35SDTDadosRutDGI = new SdtSDTDadosRUTDGI(context);
         AV36SDTDadosRutDGIContactos = new SdtSDTDadosRUTDGI_ContactosItem(context);
         AV30FileName = "";
         AV29ErrorDsc = "";
         AV25DataHoraFinal = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV40TiempoEjecucion = "";
         P01463_A451EmpAmbiente = new short[1] ;
         P01463_A1EmpCodigo = new long[1] ;
         P01463_A169ProCodigo = new long[1] ;
         P01464_A258RecRUC = new string[] {""} ;
         P01464_A257RecCodigo = new long[1] ;
         A258RecRUC = "";
         // The inner arrays are grouped by cursor index 0, 1 and 2, the same indexes the code
         // passes to execute, getStatus, readNext and close.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.ageneralistarucnoelectronicos__default(),
            new Object[][] {
                new Object[] {
               P01462_A48CFERcpTipDoc, P01462_n48CFERcpTipDoc, P01462_A448CFEDatAssinatura, P01462_A26CFEtipo, P01462_A1EmpCodigo, P01462_A56CFERcpEmail, P01462_A50CFERcpNroDocumento, P01462_n50CFERcpNroDocumento
               }
               , new Object[] {
               P01463_A451EmpAmbiente, P01463_A1EmpCodigo, P01463_A169ProCodigo
               }
               , new Object[] {
               P01464_A258RecRUC, P01464_A257RecCodigo
               }
            }
         );
      }

      private short A26CFEtipo ;
      private short A48CFERcpTipDoc ;
      private short AV28ErrorCode ;
      private short A451EmpAmbiente ;
      private int AV42GXV1 ;
      private int AV44GXV2 ;
      private int AV45GXV3 ;
      private int AV46GXV4 ;
      /// <summary>
      /// Fixed company code set in ExecutePrivate, used only for the DGI lookup in S141.
      /// </summary>
      private long AV27EmpCodigoProd ;
      /// <summary>
      /// Counts from 1 and is shown as the "de" position in the progress message.
      /// </summary>
      private long AV23CountEmpresasJaProcessadas ;
      private long AV15EmpCodigo ;
      private long AV24CountTotalEmpresas ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long A257RecCodigo ;
      private string AV22AuxRUC ;
      private string AV19AuxEmail ;
      private string A258RecRUC ;
      private DateTime AV26DataHoraInicial ;
      private DateTime GXt_dtime1 ;
      private DateTime AV25DataHoraFinal ;
      private DateTime GXt_dtime2 ;
      private DateTime AV8pDataInicial ;
      private DateTime AV9pDataFinal ;
      private DateTime AV12DataAtual ;
      private DateTime AV10DataInicial ;
      private DateTime AV11DataFinal ;
      private DateTime AV16AuxData ;
      private DateTime A448CFEDatAssinatura ;
      /// <summary>
      /// Each subroutine sets this to false on entry. Callers check it after each call and clean up
      /// when it is true.
      /// </summary>
      private bool returnInSub ;
      private bool n48CFERcpTipDoc ;
      private bool n50CFERcpNroDocumento ;
      /// <summary>
      /// Result of S121 for the current receiver row.
      /// </summary>
      private bool AV32isRUCElectronico ;
      private bool AV33isRUCJaExiste ;
      private bool AV31isEmailValido ;
      private bool GXt_boolean4 ;
      /// <summary>
      /// Pending progress text. S131 prints it and then clears it.
      /// </summary>
      private string AV21AuxMensagem ;
      private string A56CFERcpEmail ;
      private string A50CFERcpNroDocumento ;
      private string AV18AuxCFERcpNroDocumento ;
      private string AV17AuxCFERcpEmail ;
      private string AV30FileName ;
      private string AV29ErrorDsc ;
      private string AV40TiempoEjecucion ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<short> AV41TpComprovanteCollection ;
      /// <summary>
      /// Output list passed to rnuc010, holding one item for each new non-electronic RUC.
      /// </summary>
      private GXBaseCollection<SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem> AV37SDTEmpresasNoElectronicas ;
      private GxSimpleCollection<long> AV13EmpCodigoCollection ;
      private IDataStoreProvider pr_default ;
      private short[] P01462_A48CFERcpTipDoc ;
      private bool[] P01462_n48CFERcpTipDoc ;
      private DateTime[] P01462_A448CFEDatAssinatura ;
      private short[] P01462_A26CFEtipo ;
      private long[] P01462_A1EmpCodigo ;
      private string[] P01462_A56CFERcpEmail ;
      private string[] P01462_A50CFERcpNroDocumento ;
      private bool[] P01462_n50CFERcpNroDocumento ;
      /// <summary>
      /// RUCs already handled during the run. Because it is shared by all companies and days,
      /// duplicates are suppressed across the whole run.
      /// </summary>
      private GxSimpleCollection<string> AV34RUCCollection ;
      private SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem AV39SDTEmpresasNoElectronicasItem ;
      private GxSimpleCollection<string> AV20AuxEmailsCollection ;
      private GxSimpleCollection<string> GXt_objcol_char3 ;
      private SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem AV38SDTEmpresasNoElectronicasEmailItem ;
      /// <summary>
      /// Output of pcfe122, read for the business name and contacts of the current RUC.
      /// </summary>
      private SdtSDTDadosRUTDGI AV35SDTDadosRutDGI ;
      private SdtSDTDadosRUTDGI_ContactosItem AV36SDTDadosRutDGIContactos ;
      private short[] P01463_A451EmpAmbiente ;
      private long[] P01463_A1EmpCodigo ;
      private long[] P01463_A169ProCodigo ;
      private string[] P01464_A258RecRUC ;
      private long[] P01464_A257RecCodigo ;
   }

}
