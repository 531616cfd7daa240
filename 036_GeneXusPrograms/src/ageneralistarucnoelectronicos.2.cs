/*
 * Builds, for a date range, a list of recipient document numbers that appear on stored records but
 * have no match in a second table, and hands that list to rnuc010, which returns a file name or an
 * error. It can run from the command line (dates as arguments), in-process through execute, or on
 * a thread-pool worker through executeSubmit. The run first loads every company code from one
 * cursor. For each company and each day in the range, it reads matching records from a second
 * cursor and checks each document number against a third cursor. Each new unmatched number becomes
 * one result item, holding emails taken from the record and from the data pcfe122 returns.
 * Progress text, the output file name and the elapsed time are reported through
 * context.StatusMessage.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class ageneralistarucnoelectronicos : GXProcedure
   {
      /// <summary>
      /// Command-line entry point. Any exception escaping construction or the run is written to the
      /// event log and the console, and the process returns 1 instead of the runtime exit code.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs(ref args);
            return new ageneralistarucnoelectronicos().executeCmdLine(args);
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);

            Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Turns up to two positional arguments into the start and end dates using the context's date
      /// conversion. A missing argument stays DateTime.MinValue, which executePrivate treats as
      /// "use the default seven-day window".
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         DateTime aP0_pDataInicial = DateTime.MinValue;
         DateTime aP1_pDataFinal = DateTime.MinValue;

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
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores. Setting IsMain
      /// to true makes cleanup close the connections when the run ends.
      /// </summary>
      public ageneralistarucnoelectronicos( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program: reuses the caller's context. IsMain is false,
      /// so cleanup leaves the caller's connections open.
      /// </summary>
      public ageneralistarucnoelectronicos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. initialize must come before executePrivate, because it creates the
      /// collections and the pr_default cursor provider that executePrivate uses.
      /// </summary>
      public void execute( DateTime aP0_pDataInicial ,
                           DateTime aP1_pDataFinal )
      {
         this.AV8pDataInicial = aP0_pDataInicial;
         this.AV9pDataFinal = aP1_pDataFinal;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run on a fresh instance. Its context takes its initial configuration from
      /// this one, then the run is queued on the thread pool with the current culture carried over,
      /// so the call returns before any work is done.
      /// </summary>
      public void executeSubmit( DateTime aP0_pDataInicial ,
                                 DateTime aP1_pDataFinal )
      {
         ageneralistarucnoelectronicos objageneralistarucnoelectronicos;
         objageneralistarucnoelectronicos = new ageneralistarucnoelectronicos();
         objageneralistarucnoelectronicos.AV8pDataInicial = aP0_pDataInicial;
         objageneralistarucnoelectronicos.AV9pDataFinal = aP1_pDataFinal;
         objageneralistarucnoelectronicos.context.SetSubmitInitialConfig(context);
         objageneralistarucnoelectronicos.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objageneralistarucnoelectronicos);
      }

      /// <summary>
      /// Thread-pool callback. No caller is waiting on the worker, so exceptions are caught here,
      /// logged and printed rather than rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((ageneralistarucnoelectronicos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);

            Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         // When pnuc308's executeUdp returns false, the procedure cleans up and stops before
         // reading any data.
         if ( ! new GeneXus.Programs.pnuc308(context ).executeUdp( ) )
         {
            cleanup();
            if (true) return;
         }
         // If either date is missing, both are replaced by a window ending on the day pnuc140
         // returns, with the time cleared. For example, if that day is the 10th, DAdd(-6) gives
         // the 4th, and the inclusive loop below covers 7 days.
         if ( (DateTime.MinValue==AV8pDataInicial) || (DateTime.MinValue==AV9pDataFinal) )
         {
            GXt_dtime1 = DateTimeUtil.ResetTime( AV12DataAtual ) ;
            new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
            AV12DataAtual = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
            AV10DataInicial = DateTimeUtil.DAdd( AV12DataAtual, -6);
            AV11DataFinal = AV12DataAtual;
         }
         else
         {
            AV10DataInicial = AV8pDataInicial;
            AV11DataFinal = AV9pDataFinal;
         }
         // Stores the start timestamp from pnuc460, with milliseconds reset. The elapsed-time step
         // at the end measures from this value.
         GXt_dtime1 = AV26DataHoraInicial;
         GXt_dtime2 = GXt_dtime1;
         new GeneXus.Programs.pnuc460(context ).execute( out  GXt_dtime2) ;
         GXt_dtime1 = DateTimeUtil.ResetMilliseconds( GXt_dtime2 ) ;
         AV26DataHoraInicial = GXt_dtime1;
         // Fixed value passed to pcfe122 by the GETDADOSRUTDGI routine for every lookup.
         AV27EmpCodigoProd = 4;
         AV21AuxMensagem = "Amostragem: " + context.localUtil.Format( AV10DataInicial, "99/99/99") + " - " + context.localUtil.Format( AV11DataFinal, "99/99/99");
         /* Execute user subroutine: 'MENSAGEM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // Fills AV13EmpCodigoCollection and AV24CountTotalEmpresas; the company loop below
         // depends on both.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // Builds the set of CFEtipo values passed to cursor 0 through dynParam below. It is
         // rebuilt from scratch so repeated runs on one instance do not add duplicates.
         AV41TpComprovanteCollection.Clear();
         AV41TpComprovanteCollection.Add(111 , 0);
         AV41TpComprovanteCollection.Add(112 , 0);
         AV41TpComprovanteCollection.Add(113 , 0);
         AV41TpComprovanteCollection.Add(211 , 0);
         AV41TpComprovanteCollection.Add(212 , 0);
         AV41TpComprovanteCollection.Add(213 , 0);
         AV41TpComprovanteCollection.Add(141 , 0);
         AV41TpComprovanteCollection.Add(142 , 0);
         AV41TpComprovanteCollection.Add(143 , 0);
         AV41TpComprovanteCollection.Add(241 , 0);
         AV41TpComprovanteCollection.Add(242 , 0);
         AV41TpComprovanteCollection.Add(243 , 0);
         AV37SDTEmpresasNoElectronicas = new GXBaseCollection<SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem>( context, "SDTEmpresasNoElectronicasItem", "");
         // One-based counter so the first progress message reads "1 de N".
         AV23CountEmpresasJaProcessadas = 1;
         AV44GXV1 = 1;
         while ( AV44GXV1 <= AV13EmpCodigoCollection.Count )
         {
            AV15EmpCodigo = AV13EmpCodigoCollection.GetNumeric(AV44GXV1);
            AV21AuxMensagem = "Iniciando empresa %1 de %2 (EmpCodigo %3)";
            // StringUtil.Format replaces %1, %2 and %3 in order. For the third of five companies
            // with code 42, the message becomes "Iniciando empresa 3 de 5 (EmpCodigo 42)".
            AV21AuxMensagem = StringUtil.Format( AV21AuxMensagem, StringUtil.LTrimStr( (decimal)(AV23CountEmpresasJaProcessadas), 18, 0), StringUtil.LTrimStr( (decimal)(AV24CountTotalEmpresas), 18, 0), StringUtil.LTrimStr( (decimal)(AV15EmpCodigo), 10, 0), "", "", "", "", "", "");
            /* Execute user subroutine: 'MENSAGEM' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV16AuxData = AV10DataInicial;
            // Walks every day from start to end, both ends included, adding one day per pass. With
            // start later than end, no rows are read for the company.
            while ( AV16AuxData <= AV11DataFinal )
            {
               // Hands the type collection, company and day, together with the current row
               // attributes, to the provider before cursor 0 runs with company and day as
               // parameters.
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
               // Reads rows until the cursor status becomes 101. readNext at the bottom of the
               // body advances the cursor, and close follows the loop.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // The provider writes each row into index 0 of the P01462 buffer arrays,
                  // registered in initialize, and these lines copy them into the working
                  // attributes.
                  A48CFERcpTipDoc = P01462_A48CFERcpTipDoc[0];
                  n48CFERcpTipDoc = P01462_n48CFERcpTipDoc[0];
                  A448CFEDatAssinatura = P01462_A448CFEDatAssinatura[0];
                  A26CFEtipo = P01462_A26CFEtipo[0];
                  A1EmpCodigo = P01462_A1EmpCodigo[0];
                  A56CFERcpEmail = P01462_A56CFERcpEmail[0];
                  A50CFERcpNroDocumento = P01462_A50CFERcpNroDocumento[0];
                  n50CFERcpNroDocumento = P01462_n50CFERcpNroDocumento[0];
                  // Copies document number and email into the AV variables, because the
                  // REGISTRORUC and GETDADOSRUTDGI routines read AV18AuxCFERcpNroDocumento rather
                  // than the row attribute.
                  AV18AuxCFERcpNroDocumento = A50CFERcpNroDocumento;
                  AV17AuxCFERcpEmail = A56CFERcpEmail;
                  /* Execute user subroutine: 'REGISTRORUC' */
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     if (true) return;
                  }
                  // Only document numbers without a match in cursor 2 go further. Matched numbers
                  // are never added to AV34RUCCollection, so they are queried again each time they
                  // appear.
                  if ( ! AV32isRUCElectronico )
                  {
                     AV33isRUCJaExiste = false;
                     AV46GXV2 = 1;
                     // Linear search of every number kept so far. AV34RUCCollection is cleared
                     // only at the end of the run, so a number seen under an earlier company or
                     // day is skipped. The item therefore carries only the emails from the first
                     // row seen.
                     while ( AV46GXV2 <= AV34RUCCollection.Count )
                     {
                        AV22AuxRUC = AV34RUCCollection.GetString(AV46GXV2);
                        if ( StringUtil.StrCmp(AV22AuxRUC, AV18AuxCFERcpNroDocumento) == 0 )
                        {
                           AV33isRUCJaExiste = true;
                           if (true) break;
                        }
                        AV46GXV2 = (int)(AV46GXV2+1);
                     }
                     if ( ! AV33isRUCJaExiste )
                     {
                        AV34RUCCollection.Add(AV18AuxCFERcpNroDocumento, 0);
                        AV39SDTEmpresasNoElectronicasItem = new SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem(context);
                        AV39SDTEmpresasNoElectronicasItem.gxTpr_Ruc = AV18AuxCFERcpNroDocumento;
                        // A blank or whitespace-only email adds no record emails; the item is
                        // still created and enriched below.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AuxCFERcpEmail)) )
                        {
                           // StringSearch returns a position above zero when ';' occurs. In that
                           // case the trimmed text goes to pnuc232, and each entry of the
                           // collection it returns is checked separately.
                           if ( StringUtil.StringSearch( AV17AuxCFERcpEmail, ";", 1) > 0 )
                           {
                              GXt_objcol_char3 = AV20AuxEmailsCollection;
                              new GeneXus.Programs.pnuc232(context ).execute(  StringUtil.Trim( AV17AuxCFERcpEmail), out  GXt_objcol_char3) ;
                              AV20AuxEmailsCollection = GXt_objcol_char3;
                              AV47GXV3 = 1;
                              while ( AV47GXV3 <= AV20AuxEmailsCollection.Count )
                              {
                                 AV19AuxEmail = AV20AuxEmailsCollection.GetString(AV47GXV3);
                                 // Each entry is trimmed and validated by pnuc114. Only entries it
                                 // reports valid are kept, and they are flagged as integration
                                 // emails.
                                 new GeneXus.Programs.pnuc114(context ).execute(  StringUtil.Trim( AV19AuxEmail), out  AV31isEmailValido) ;
                                 if ( AV31isEmailValido )
                                 {
                                    AV38SDTEmpresasNoElectronicasEmailItem = new SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem(context);
                                    AV38SDTEmpresasNoElectronicasEmailItem.gxTpr_Isemaildeintegracao = true;
                                    AV38SDTEmpresasNoElectronicasEmailItem.gxTpr_Email = StringUtil.Trim( AV19AuxEmail);
                                    AV39SDTEmpresasNoElectronicasItem.gxTpr_Email.Add(AV38SDTEmpresasNoElectronicasEmailItem, 0);
                                 }
                                 AV47GXV3 = (int)(AV47GXV3+1);
                              }
                           }
                           else
                           {
                              // Text without ';' is validated and stored as a single email.
                              new GeneXus.Programs.pnuc114(context ).execute(  StringUtil.Trim( AV17AuxCFERcpEmail), out  AV31isEmailValido) ;
                              if ( AV31isEmailValido )
                              {
                                 AV38SDTEmpresasNoElectronicasEmailItem = new SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem(context);
                                 AV38SDTEmpresasNoElectronicasEmailItem.gxTpr_Isemaildeintegracao = true;
                                 AV38SDTEmpresasNoElectronicasEmailItem.gxTpr_Email = StringUtil.Trim( AV17AuxCFERcpEmail);
                                 AV39SDTEmpresasNoElectronicasItem.gxTpr_Email.Add(AV38SDTEmpresasNoElectronicasEmailItem, 0);
                              }
                           }
                        }
                        /* Execute user subroutine: 'GETDADOSRUTDGI' */
                        S141 ();
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           cleanup();
                           if (true) return;
                        }
                        // Business name comes from the data that pcfe122 returned in
                        // GETDADOSRUTDGI.
                        AV39SDTEmpresasNoElectronicasItem.gxTpr_Razonsocial = AV35SDTDadosRutDGI.gxTpr_Rcprazsocial;
                        AV48GXV4 = 1;
                        while ( AV48GXV4 <= AV35SDTDadosRutDGI.gxTpr_Contactos.Count )
                        {
                           AV36SDTDadosRutDGIContactos = ((SdtSDTDadosRUTDGI_ContactosItem)AV35SDTDadosRutDGI.gxTpr_Contactos.Item(AV48GXV4));
                           // Only contacts whose code equals 1 are passed to pnuc114. The ones
                           // accepted are added with the integration flag false, which tells them
                           // apart from the record emails above.
                           if ( AV36SDTDadosRutDGIContactos.gxTpr_Rcpconcodigo == 1 )
                           {
                              new GeneXus.Programs.pnuc114(context ).execute(  StringUtil.Trim( AV36SDTDadosRutDGIContactos.gxTpr_Rcpcondetalle), out  AV31isEmailValido) ;
                              if ( AV31isEmailValido )
                              {
                                 AV38SDTEmpresasNoElectronicasEmailItem = new SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem(context);
                                 AV38SDTEmpresasNoElectronicasEmailItem.gxTpr_Isemaildeintegracao = false;
                                 AV38SDTEmpresasNoElectronicasEmailItem.gxTpr_Email = StringUtil.Trim( AV36SDTDadosRutDGIContactos.gxTpr_Rcpcondetalle);
                                 AV39SDTEmpresasNoElectronicasItem.gxTpr_Email.Add(AV38SDTEmpresasNoElectronicasEmailItem, 0);
                              }
                           }
                           AV48GXV4 = (int)(AV48GXV4+1);
                        }
                        // The item is appended only here, after both email sources have been
                        // processed, so each unique number yields exactly one item.
                        AV37SDTEmpresasNoElectronicas.Add(AV39SDTEmpresasNoElectronicasItem, 0);
                     }
                  }
                  pr_default.readNext(0);
               }
               pr_default.close(0);
               AV16AuxData = DateTimeUtil.DAdd( AV16AuxData, 1);
            }
            AV23CountEmpresasJaProcessadas = (long)(AV23CountEmpresasJaProcessadas+1);
            AV44GXV1 = (int)(AV44GXV1+1);
         }
         // rnuc010 receives the whole result collection, including when it is empty. An error code
         // of 0 selects the message with the file name; any other code shows its description
         // instead.
         new GeneXus.Programs.rnuc010(context ).execute( AV37SDTEmpresasNoElectronicas, out  AV30FileName, out  AV28ErrorCode, out  AV29ErrorDsc) ;
         if ( 0 == AV28ErrorCode )
         {
            AV21AuxMensagem = "Processo finalizado! Os dados estão no arquivo \"%1\".";
            AV21AuxMensagem = StringUtil.Format( AV21AuxMensagem, AV30FileName, "", "", "", "", "", "", "", "");
            /* Execute user subroutine: 'MENSAGEM' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            AV21AuxMensagem = AV29ErrorDsc;
            /* Execute user subroutine: 'MENSAGEM' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Takes the end timestamp from pnuc460. pnuc450 turns the start and end into the text
         // shown as execution time.
         GXt_dtime2 = AV25DataHoraFinal;
         new GeneXus.Programs.pnuc460(context ).execute( out  GXt_dtime2) ;
         AV25DataHoraFinal = GXt_dtime2;
         new GeneXus.Programs.pnuc450(context ).execute( AV26DataHoraInicial, AV25DataHoraFinal, out  AV40TiempoEjecucion) ;
         AV21AuxMensagem = "Tempo de execução: %1";
         AV21AuxMensagem = StringUtil.Format( AV21AuxMensagem, AV40TiempoEjecucion, "", "", "", "", "", "", "", "");
         /* Execute user subroutine: 'MENSAGEM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // Empties the run-level collections and counters before cleanup, leaving this instance
         // ready for another run.
         AV34RUCCollection.Clear();
         AV37SDTEmpresasNoElectronicas.Clear();
         AV20AuxEmailsCollection.Clear();
         AV23CountEmpresasJaProcessadas = 0;
         AV24CountTotalEmpresas = 0;
         cleanup();
      }

      /// <summary>
      /// Loads the company codes from cursor 1, which takes no parameters, replacing any previous
      /// list. The resulting count feeds the "de %2" part of the progress messages.
      /// </summary>
      protected void S111( )
      {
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
         AV24CountTotalEmpresas = (long)(AV13EmpCodigoCollection.Count);
      }

      /// <summary>
      /// Sets AV32isRUCElectronico to true if cursor 2 returns at least one row for the current
      /// document number. It stops after the first row, so it only tests existence, and closes the
      /// cursor either way.
      /// </summary>
      protected void S121( )
      {
         /* 'REGISTRORUC' Routine */
         AV32isRUCElectronico = false;
         /* Using cursor P01464 */
         pr_default.execute(2, new Object[] {AV18AuxCFERcpNroDocumento});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A258RecRUC = P01464_A258RecRUC[0];
            A156EmpRuc = P01464_A156EmpRuc[0];
            A257RecCodigo = P01464_A257RecCodigo[0];
            AV32isRUCElectronico = true;
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Shows the pending message only when it is not blank after trimming the right side. It then
      /// empties the message, so a message is never shown twice.
      /// </summary>
      protected void S131( )
      {
         /* 'MENSAGEM' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21AuxMensagem)) )
         {
            context.StatusMessage( AV21AuxMensagem );
            AV21AuxMensagem = "";
         }
      }

      /// <summary>
      /// Fills AV35SDTDadosRutDGI for the current document number. It also overwrites AV28ErrorCode
      /// and AV29ErrorDsc, the variables that rnuc010 sets again later.
      /// </summary>
      protected void S141( )
      {
         /* 'GETDADOSRUTDGI' Routine */
         new GeneXus.Programs.pcfe122(context ).execute(  AV27EmpCodigoProd,  AV18AuxCFERcpNroDocumento, out  AV35SDTDadosRutDGI, out  AV28ErrorCode, out  AV29ErrorDsc) ;
      }

      /// <summary>
      /// Closes connections only for a standalone instance (IsMain), then calls exitApplication.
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
      /// Resets every working variable and creates the collections, buffers and cursor provider. It
      /// must run before executePrivate and before any cursor is opened.
      /// </summary>
      public override void initialize( )
      {
         AV12DataAtual = DateTime.MinValue;
         AV10DataInicial = DateTime.MinValue;
         AV11DataFinal = DateTime.MinValue;
         AV26DataHoraInicial = DateTime.MinValue;
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV21AuxMensagem = "";
         AV41TpComprovanteCollection = new GxSimpleCollection<short>();
         AV37SDTEmpresasNoElectronicas = new GXBaseCollection<SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem>( context, "SDTEmpresasNoElectronicasItem", "");
         scmdbuf = "";
         P01463_A451EmpAmbiente = new short[1] ;
         P01463_A1EmpCodigo = new long[1] ;
         P01463_A169ProCodigo = new long[1] ;
         AV13EmpCodigoCollection = new GxSimpleCollection<long>();
         A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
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
         AV16AuxData = DateTime.MinValue;
         AV18AuxCFERcpNroDocumento = "";
         AV17AuxCFERcpEmail = "";
         AV34RUCCollection = new GxSimpleCollection<string>();
         P01464_A258RecRUC = new string[] {""} ;
         P01464_A156EmpRuc = new string[] {""} ;
         P01464_A257RecCodigo = new long[1] ;
         A258RecRUC = "";
         A156EmpRuc = "";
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
         AV25DataHoraFinal = DateTime.MinValue;
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV40TiempoEjecucion = "";
         // The three buffer groups are listed in cursor order: index 0 is read by the per-day
         // record query, 1 by the company list, and 2 by the existence check.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.ageneralistarucnoelectronicos__default(),
            new Object[][] {
                new Object[] {
               P01462_A48CFERcpTipDoc, P01462_n48CFERcpTipDoc, P01462_A448CFEDatAssinatura, P01462_A26CFEtipo, P01462_A1EmpCodigo, P01462_A56CFERcpEmail, P01462_A50CFERcpNroDocumento, P01462_n50CFERcpNroDocumento
               }
               , new Object[] {
               P01463_A451EmpAmbiente, P01463_A1EmpCodigo, P01463_A169ProCodigo
               }
               , new Object[] {
               P01464_A258RecRUC, P01464_A156EmpRuc, P01464_A257RecCodigo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A26CFEtipo ;
      private short A48CFERcpTipDoc ;
      private short AV28ErrorCode ;
      private short A451EmpAmbiente ;
      private int AV44GXV1 ;
      private int AV46GXV2 ;
      private int AV47GXV3 ;
      private int AV48GXV4 ;
      private long AV27EmpCodigoProd ;
      private long AV23CountEmpresasJaProcessadas ;
      private long AV15EmpCodigo ;
      private long AV24CountTotalEmpresas ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long A257RecCodigo ;
      private string scmdbuf ;
      private string AV22AuxRUC ;
      private string AV19AuxEmail ;
      private string A258RecRUC ;
      private string A156EmpRuc ;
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
      private bool returnInSub ;
      private bool n48CFERcpTipDoc ;
      private bool n50CFERcpNroDocumento ;
      private bool AV32isRUCElectronico ;
      private bool AV33isRUCJaExiste ;
      private bool AV31isEmailValido ;
      private bool GXt_boolean4 ;
      private string AV21AuxMensagem ;
      private string A56CFERcpEmail ;
      private string A50CFERcpNroDocumento ;
      private string AV18AuxCFERcpNroDocumento ;
      private string AV17AuxCFERcpEmail ;
      private string AV30FileName ;
      private string AV29ErrorDsc ;
      private string AV40TiempoEjecucion ;
      /// <summary>
      /// Set of CFEtipo values used as a filter by cursor 0.
      /// </summary>
      private GxSimpleCollection<short> AV41TpComprovanteCollection ;
      /// <summary>
      /// Company codes to process, filled by S111 and walked in order by the outer loop.
      /// </summary>
      private GxSimpleCollection<long> AV13EmpCodigoCollection ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01462_A48CFERcpTipDoc ;
      private bool[] P01462_n48CFERcpTipDoc ;
      private DateTime[] P01462_A448CFEDatAssinatura ;
      private short[] P01462_A26CFEtipo ;
      private long[] P01462_A1EmpCodigo ;
      private string[] P01462_A56CFERcpEmail ;
      private string[] P01462_A50CFERcpNroDocumento ;
      private bool[] P01462_n50CFERcpNroDocumento ;
      private short[] P01463_A451EmpAmbiente ;
      private long[] P01463_A1EmpCodigo ;
      private long[] P01463_A169ProCodigo ;
      private string[] P01464_A258RecRUC ;
      private string[] P01464_A156EmpRuc ;
      private long[] P01464_A257RecCodigo ;
      /// <summary>
      /// Document numbers already turned into result items during this run; used to prevent
      /// duplicates across companies and days.
      /// </summary>
      private GxSimpleCollection<string> AV34RUCCollection ;
      private GxSimpleCollection<string> AV20AuxEmailsCollection ;
      private GxSimpleCollection<string> GXt_objcol_char3 ;
      /// <summary>
      /// Result list passed to rnuc010 at the end of the run.
      /// </summary>
      private GXBaseCollection<SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem> AV37SDTEmpresasNoElectronicas ;
      private SdtSDTDadosRUTDGI AV35SDTDadosRutDGI ;
      private SdtSDTDadosRUTDGI_ContactosItem AV36SDTDadosRutDGIContactos ;
      private SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem AV39SDTEmpresasNoElectronicasItem ;
      private SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem AV38SDTEmpresasNoElectronicasEmailItem ;
   }

}
