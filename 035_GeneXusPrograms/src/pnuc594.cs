/*
 * Builds and queues an email report of CFE records for one RUC, then records that the report was
 * done. From the last report date it works out which calendar days still need reporting. For each
 * of those days, and for each EmpCodigo under the RUC whose EmpSucStatus is 1, it counts and
 * gathers CFE records through pnuc327. It caps the list at 50 entries, has pnuc596 build the title
 * and summary, and queues a type-14 task through pnuc076 with a JSON body. Whether or not anything
 * was found, it then stamps the RUC's type-2 row in TNUC007RUTInformes with today's date and
 * commits. The subroutines share state only through instance fields, so execute must run
 * initialize, which creates those fields and the data provider, before ExecutePrivate.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc594 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and data stores, so IsMain is true and cleanup
      /// will also close the connections.
      /// </summary>
      public pnuc594( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and connections; IsMain false keeps cleanup from
      /// closing them, though cleanup still commits.
      /// </summary>
      public pnuc594( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run. EmpInfDatUltimo is the last report date; DateTime.MinValue means there is
      /// none, and then only the day before yesterday is reported.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_EmpEmailResponsavelRUT ,
                           string aP2_EmpRazSocial ,
                           DateTime aP3_EmpInfDatUltimo )
      {
         this.AV22EmpRuc = aP0_EmpRuc;
         this.AV10EmpEmailResponsavelRUT = aP1_EmpEmailResponsavelRUT;
         this.AV21EmpRazSocial = aP2_EmpRazSocial;
         this.AV20EmpInfDatUltimo = aP3_EmpInfDatUltimo;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same four inputs but hands the run to SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_EmpEmailResponsavelRUT ,
                                 string aP2_EmpRazSocial ,
                                 DateTime aP3_EmpInfDatUltimo )
      {
         this.AV22EmpRuc = aP0_EmpRuc;
         this.AV10EmpEmailResponsavelRUT = aP1_EmpEmailResponsavelRUT;
         this.AV21EmpRazSocial = aP2_EmpRazSocial;
         this.AV20EmpInfDatUltimo = aP3_EmpInfDatUltimo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Upper bound on CFE entries placed in one email; the same value is also passed to
         // pnuc327 in RECUPERACFES.
         AV61MaxCFEEnviadosPorEmail = 50;
         GXt_dtime1 = DateTimeUtil.ResetTime( AV42Now ) ;
         // Today's date comes from pnuc140 rather than the machine clock, and the time part is
         // dropped so all the day arithmetic below works on whole dates.
         new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
         AV42Now = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
         AV50Data8diasatras = DateTimeUtil.DAdd( AV42Now, -(8));
         // The day before yesterday is the newest day ever reported; today and yesterday are never
         // put in the day list.
         AV52DataAntesOntem = DateTimeUtil.DAdd( AV42Now, -(2));
         AV56Data14DiasAtras = DateTimeUtil.DAdd( AV42Now, -(14));
         AV48TotalCFE = 0;
         AV44SDT_CFE_EMITIDOS.Clear();
         AV53DiasRelatorioCollection.Clear();
         // Chooses the days to report. Example with today the 20th: no last date gives only the
         // 18th; a last date of the 20th gives nothing; a last date of the 1st, before the 6th,
         // gives only the 18th; a last date of the 15th gives the 14th through the 18th.
         if ( DateTime.MinValue == AV20EmpInfDatUltimo )
         {
            AV53DiasRelatorioCollection.Add(AV52DataAntesOntem, 0);
         }
         else
         {
            // Already reported today: the day list stays empty, so the total stays zero, no email
            // task is made, and only the report date is rewritten.
            if ( DateTimeUtil.ResetTime(AV20EmpInfDatUltimo) == DateTimeUtil.ResetTime(AV42Now) )
            {
               /* No code required. */
            }
            else
            {
               // Last report older than 14 days: only the day before yesterday is reported, not
               // every missed day.
               if ( DateTimeUtil.ResetTime(AV20EmpInfDatUltimo) < DateTimeUtil.ResetTime(AV56Data14DiasAtras) )
               {
                  AV53DiasRelatorioCollection.Add(AV52DataAntesOntem, 0);
               }
               else
               {
                  // Starts one day before the last report date, so that day is reported again.
                  // Example with today the 20th: a last date of the 19th yields just the 18th; the
                  // 6th yields the 5th through the 18th, 14 days; a date after today yields no
                  // days.
                  AV54AuxDate = DateTimeUtil.DAdd( AV20EmpInfDatUltimo, -(1));
                  while ( DateTimeUtil.ResetTime(AV54AuxDate) <= DateTimeUtil.ResetTime( AV52DataAntesOntem ) )
                  {
                     AV53DiasRelatorioCollection.Add(AV54AuxDate, 0);
                     AV54AuxDate = DateTimeUtil.DAdd( AV54AuxDate, 1);
                  }
               }
            }
         }
         // Collects the company codes to search, via cursor P019U2; if none match, the nested loop
         // below does nothing and the total stays zero.
         AV59EmpCodigoCollection.Clear();
         /* Using cursor P019U2 */
         pr_default.execute(0, new Object[] {AV22EmpRuc});
         // The provider's status 101 ends the read loop; each readNext refills the single-element
         // P019U2 buffers that the A fields copy from.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1285EmpSucStatus = P019U2_A1285EmpSucStatus[0];
            A156EmpRuc = P019U2_A156EmpRuc[0];
            A1EmpCodigo = P019U2_A1EmpCodigo[0];
            AV59EmpCodigoCollection.Add(A1EmpCodigo, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // These collections are indexed from 1, so each loop runs from 1 to Count inclusive.
         AV71GXV1 = 1;
         while ( AV71GXV1 <= AV53DiasRelatorioCollection.Count )
         {
            AV57DateBusca = AV53DiasRelatorioCollection.GetDatetime(AV71GXV1);
            // Whole-day window for the current day, 00:00:00 to 23:59:59, used as the inclusion
            // date range in both pnuc327 calls.
            AV39InicialInclusaoDateTime = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV57DateBusca)), (short)(DateTimeUtil.Month( AV57DateBusca)), (short)(DateTimeUtil.Day( AV57DateBusca)), 0, 0, 0);
            AV38FinalInclusaoDateTime = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV57DateBusca)), (short)(DateTimeUtil.Month( AV57DateBusca)), (short)(DateTimeUtil.Day( AV57DateBusca)), 23, 59, 59);
            AV72GXV2 = 1;
            while ( AV72GXV2 <= AV59EmpCodigoCollection.Count )
            {
               // The current company code reaches the subroutines through AV9EmpCodigo, not as an
               // argument.
               AV9EmpCodigo = AV59EmpCodigoCollection.GetNumeric(AV72GXV2);
               /* Execute user subroutine: 'MONTAFILTROSCFE' */
               S111 ();
               // Each subroutine resets returnInSub to false at its start; if it were true here,
               // the run would end through cleanup, which commits.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // The fetch runs only when the count call reported records for this company and
               // day.
               if ( AV60AuxTotalCFE > 0 )
               {
                  // TotalCFE adds up the counts reported by pnuc327, not the number of items
                  // appended, and it is the value the cap test and the email summary use.
                  AV48TotalCFE = (long)(AV48TotalCFE+AV60AuxTotalCFE);
                  /* Execute user subroutine: 'RECUPERACFES' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV72GXV2 = (int)(AV72GXV2+1);
            }
            AV71GXV1 = (int)(AV71GXV1+1);
         }
         // Builds the final list. When the reported total is above 50, only the first 50 gathered
         // items are kept, in the order the days and companies were visited; otherwise every
         // gathered item is copied.
         AV69Final_SDT_CFE_EMITIDOS.Clear();
         if ( AV48TotalCFE > AV61MaxCFEEnviadosPorEmail )
         {
            AV66Index = 1;
            AV73GXV3 = 1;
            while ( AV73GXV3 <= AV44SDT_CFE_EMITIDOS.Count )
            {
               AV68AuxCFE = ((SdtSDT_CFE_EMITIDOS_CFE)AV44SDT_CFE_EMITIDOS.Item(AV73GXV3));
               // Example: with 120 gathered items, indexes 1 to 50 are copied and the loop breaks
               // at index 51.
               if ( AV66Index <= AV61MaxCFEEnviadosPorEmail )
               {
                  AV69Final_SDT_CFE_EMITIDOS.Add(AV68AuxCFE, 0);
               }
               else
               {
                  if (true) break;
               }
               AV66Index = (long)(AV66Index+1);
               AV73GXV3 = (int)(AV73GXV3+1);
            }
         }
         else
         {
            AV74GXV4 = 1;
            while ( AV74GXV4 <= AV44SDT_CFE_EMITIDOS.Count )
            {
               AV68AuxCFE = ((SdtSDT_CFE_EMITIDOS_CFE)AV44SDT_CFE_EMITIDOS.Item(AV74GXV4));
               AV69Final_SDT_CFE_EMITIDOS.Add(AV68AuxCFE, 0);
               AV74GXV4 = (int)(AV74GXV4+1);
            }
         }
         // No email task is made when nothing was counted; the report date is still updated below.
         if ( AV48TotalCFE > 0 )
         {
            /* Execute user subroutine: 'MONTARESUMOCFEEMITIDOS' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Packs the title from pnuc596, the responsible email address and the summary items
            // into one object, then serializes it to JSON as the task text.
            AV46SDTTituloEDadosEmail = new SdtSDTTituloEDadosEmail(context);
            AV46SDTTituloEDadosEmail.gxTpr_Titulo = AV47titulo;
            AV46SDTTituloEDadosEmail.gxTpr_Email = AV10EmpEmailResponsavelRUT;
            AV46SDTTituloEDadosEmail.gxTpr_Sdtdadosemail = AV45SDTDadosEmail;
            AV12FilTxtEmail = AV46SDTTituloEDadosEmail.ToJSonString(false, true);
            // Task type 14 is the type pnuc076 receives for this email task.
            AV11FilTipoTarefa = 14;
            /* Execute user subroutine: 'CRIATAREFAENVIOEMAIL' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         /* Execute user subroutine: 'ATUALIZADATAULTIMOREPORT' */
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Empties the shared collections before cleanup so the instance holds no leftover items.
         AV44SDT_CFE_EMITIDOS.Clear();
         AV69Final_SDT_CFE_EMITIDOS.Clear();
         AV14auxSDT_CFE_EMITIDOS.Clear();
         AV53DiasRelatorioCollection.Clear();
         this.cleanup();
      }

      /// <summary>
      /// Counts the current company's CFE records in the current day window through pnuc327,
      /// leaving the count in AV60AuxTotalCFE. The empty filters set here are reused unchanged by
      /// RECUPERACFES. Compared with that call, this one passes zeros where it passes 1 and the
      /// cap, and true where it passes false.
      /// </summary>
      protected void S111( )
      {
         /* 'MONTAFILTROSCFE' Routine */
         returnInSub = false;
         AV15CFETipoCollection.Clear();
         AV29emptyCFEStatusCollection.Clear();
         AV31emptyDate = DateTime.MinValue;
         AV24Empty_CFERcpIsEmailInvalido = "";
         AV35EmptyStatusAcuseCollection.Clear();
         AV34EmptyOrigemCFECollection.Clear();
         AV60AuxTotalCFE = 0;
         new GeneXus.Programs.pnuc327(context ).execute(  AV9EmpCodigo,  "",  AV15CFETipoCollection,  "",  0,  0,  0L,  AV31emptyDate,  AV31emptyDate,  AV31emptyDate,  AV31emptyDate,  AV39InicialInclusaoDateTime,  AV38FinalInclusaoDateTime,  AV29emptyCFEStatusCollection,  "",  "",  AV24Empty_CFERcpIsEmailInvalido,  AV35EmptyStatusAcuseCollection,  AV34EmptyOrigemCFECollection,  true,  "",  0,  0,  0L,  0L,  0L,  0L,  true,  false,  false,  false, out  AV60AuxTotalCFE, out  AV62SQLFinal, out  AV14auxSDT_CFE_EMITIDOS, out  AV36ErrorDsc, out  AV37Exception) ;
      }

      /// <summary>
      /// Fetches the records for the same company and window and appends each one to
      /// AV44SDT_CFE_EMITIDOS, which accumulates across all days and companies.
      /// </summary>
      protected void S121( )
      {
         /* 'RECUPERACFES' Routine */
         returnInSub = false;
         // Cleared before the call so only this company's and this day's records are appended.
         AV14auxSDT_CFE_EMITIDOS.Clear();
         GXt_int2 = 0;
         new GeneXus.Programs.pnuc327(context ).execute(  AV9EmpCodigo,  "",  AV15CFETipoCollection,  "",  0,  0,  0L,  AV31emptyDate,  AV31emptyDate,  AV31emptyDate,  AV31emptyDate,  AV39InicialInclusaoDateTime,  AV38FinalInclusaoDateTime,  AV29emptyCFEStatusCollection,  "",  "",  AV24Empty_CFERcpIsEmailInvalido,  AV35EmptyStatusAcuseCollection,  AV34EmptyOrigemCFECollection,  true,  "",  0,  0,  0L,  0L,  1L,  AV61MaxCFEEnviadosPorEmail,  false,  false,  false,  false, out  GXt_int2, out  AV62SQLFinal, out  AV14auxSDT_CFE_EMITIDOS, out  AV36ErrorDsc, out  AV37Exception) ;
         AV75GXV5 = 1;
         while ( AV75GXV5 <= AV14auxSDT_CFE_EMITIDOS.Count )
         {
            AV8CFE = ((SdtSDT_CFE_EMITIDOS_CFE)AV14auxSDT_CFE_EMITIDOS.Item(AV75GXV5));
            AV44SDT_CFE_EMITIDOS.Add(AV8CFE, 0);
            AV75GXV5 = (int)(AV75GXV5+1);
         }
      }

      /// <summary>
      /// Takes the first and last entries of the day list as the report period. In the catch-up
      /// case these are the oldest and newest days, since they were added in ascending order. It
      /// only runs when the total is above zero, so the list is not empty and both dates get set.
      /// pnuc596 then returns the title and summary items.
      /// </summary>
      protected void S131( )
      {
         /* 'MONTARESUMOCFEEMITIDOS' Routine */
         returnInSub = false;
         AV63isFirst = true;
         AV76GXV6 = 1;
         while ( AV76GXV6 <= AV53DiasRelatorioCollection.Count )
         {
            AV57DateBusca = AV53DiasRelatorioCollection.GetDatetime(AV76GXV6);
            // isFirst keeps only the first date, while every pass overwrites FinalDate, so a
            // one-day list gives the same start and end.
            if ( AV63isFirst )
            {
               AV63isFirst = false;
               AV65InicialDate = AV57DateBusca;
            }
            AV64FinalDate = AV57DateBusca;
            AV76GXV6 = (int)(AV76GXV6+1);
         }
         new GeneXus.Programs.pnuc596(context ).execute(  AV22EmpRuc,  AV21EmpRazSocial,  AV48TotalCFE,  AV69Final_SDT_CFE_EMITIDOS,  AV65InicialDate,  AV64FinalDate, out  AV47titulo, out  AV45SDTDadosEmail) ;
      }

      /// <summary>
      /// Queues the email by calling pnuc076 with the RUC, the task type and the JSON text; every
      /// other field, including the user code, is passed as empty or zero.
      /// </summary>
      protected void S141( )
      {
         /* 'CRIATAREFAENVIOEMAIL' Routine */
         returnInSub = false;
         AV33EmptyFilRucEmisor = "";
         AV30EmptyCFETipo = 0;
         AV28EmptyCFESerie = "";
         AV27EmptyCFENumero = 0;
         AV32EmptyFilIdLote = 0;
         AV25Empty_EmailEnvio = "";
         AV23Empty_ArquivoExportacao = "";
         AV26Empty_TipoExportacao = 0;
         AV49UsrCodigo = 0;
         new GeneXus.Programs.pnuc076(context ).execute(  0L,  AV22EmpRuc,  AV33EmptyFilRucEmisor,  AV27EmptyCFENumero,  AV28EmptyCFESerie,  AV30EmptyCFETipo,  AV11FilTipoTarefa,  AV12FilTxtEmail,  AV32EmptyFilIdLote,  AV49UsrCodigo,  0L,  AV25Empty_EmailEnvio,  AV23Empty_ArquivoExportacao,  AV26Empty_TipoExportacao) ;
      }

      /// <summary>
      /// Writes today's date into the RUC's type-2 row in TNUC007RUTInformes. A missing row is not
      /// created, so the next run sees the same last date again.
      /// </summary>
      protected void S151( )
      {
         /* 'ATUALIZADATAULTIMOREPORT' Routine */
         returnInSub = false;
         AV13TipoInforme = 2;
         /* Using cursor P019U3 */
         pr_default.execute(1, new Object[] {AV22EmpRuc, AV13TipoInforme});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A2000EmpInfTipo = P019U3_A2000EmpInfTipo[0];
            A156EmpRuc = P019U3_A156EmpRuc[0];
            A2002EmpInfDatUltimo = P019U3_A2002EmpInfDatUltimo[0];
            n2002EmpInfDatUltimo = P019U3_n2002EmpInfDatUltimo[0];
            // Sets the last date to today and clears its null flag, so P019U4 writes a value
            // rather than NULL.
            A2002EmpInfDatUltimo = AV42Now;
            n2002EmpInfDatUltimo = false;
            /* Using cursor P019U4 */
            pr_default.execute(2, new Object[] {n2002EmpInfDatUltimo, A2002EmpInfDatUltimo, A156EmpRuc, A2000EmpInfTipo});
            pr_default.close(2);
            // Tells the smart cache that TNUC007RUTInformes has changed.
            pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTInformes") ;
            // Only the first row is updated; the TOP 1 select returns no more rows anyway.
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Commits the data stores under the name pnuc594, so the date update and any work done on
      /// the shared context are made permanent here; connections are closed only in standalone
      /// mode.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc594",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Must run before ExecutePrivate: it creates every collection and the data provider. It
      /// binds each cursor index to its buffer arrays; cursors 2 and 3 are updates and get no
      /// buffers.
      /// </summary>
      public override void initialize( )
      {
         AV42Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV50Data8diasatras = (DateTime)(DateTime.MinValue);
         AV52DataAntesOntem = (DateTime)(DateTime.MinValue);
         AV56Data14DiasAtras = (DateTime)(DateTime.MinValue);
         AV44SDT_CFE_EMITIDOS = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
         AV53DiasRelatorioCollection = new GxSimpleCollection<DateTime>();
         AV54AuxDate = DateTime.MinValue;
         AV59EmpCodigoCollection = new GxSimpleCollection<long>();
         // Single-element arrays that getResults fills with each row's columns; the A fields copy
         // the values out.
         P019U2_A1285EmpSucStatus = new short[1] ;
         P019U2_A156EmpRuc = new string[] {""} ;
         P019U2_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "";
         AV57DateBusca = (DateTime)(DateTime.MinValue);
         AV39InicialInclusaoDateTime = (DateTime)(DateTime.MinValue);
         AV38FinalInclusaoDateTime = (DateTime)(DateTime.MinValue);
         AV69Final_SDT_CFE_EMITIDOS = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
         AV68AuxCFE = new SdtSDT_CFE_EMITIDOS_CFE(context);
         AV46SDTTituloEDadosEmail = new SdtSDTTituloEDadosEmail(context);
         AV47titulo = "";
         AV45SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV12FilTxtEmail = "";
         AV14auxSDT_CFE_EMITIDOS = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
         AV15CFETipoCollection = new GxSimpleCollection<short>();
         AV29emptyCFEStatusCollection = new GxSimpleCollection<short>();
         AV31emptyDate = DateTime.MinValue;
         AV24Empty_CFERcpIsEmailInvalido = "";
         AV35EmptyStatusAcuseCollection = new GxSimpleCollection<short>();
         AV34EmptyOrigemCFECollection = new GxSimpleCollection<short>();
         AV62SQLFinal = "";
         AV36ErrorDsc = "";
         AV37Exception = "";
         AV8CFE = new SdtSDT_CFE_EMITIDOS_CFE(context);
         AV65InicialDate = DateTime.MinValue;
         AV64FinalDate = DateTime.MinValue;
         AV33EmptyFilRucEmisor = "";
         AV28EmptyCFESerie = "";
         AV25Empty_EmailEnvio = "";
         AV23Empty_ArquivoExportacao = "";
         P019U3_A2000EmpInfTipo = new short[1] ;
         P019U3_A156EmpRuc = new string[] {""} ;
         P019U3_A2002EmpInfDatUltimo = new DateTime[] {DateTime.MinValue} ;
         P019U3_n2002EmpInfDatUltimo = new bool[] {false} ;
         A2002EmpInfDatUltimo = DateTime.MinValue;
         // The buffer groups are listed in cursor order, which must match both the def array in
         // pnuc594__default and the slot order used in getResults.
         pr_default = new DataStoreProvider(context, new pnuc594__default(),
            new Object[][] {
                new Object[] {
               P019U2_A1285EmpSucStatus, P019U2_A156EmpRuc, P019U2_A1EmpCodigo
               }
               , new Object[] {
               P019U3_A2000EmpInfTipo, P019U3_A156EmpRuc, P019U3_A2002EmpInfDatUltimo, P019U3_n2002EmpInfDatUltimo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short A1285EmpSucStatus ;
      private short AV11FilTipoTarefa ;
      private short AV30EmptyCFETipo ;
      private short AV26Empty_TipoExportacao ;
      private short AV13TipoInforme ;
      private short A2000EmpInfTipo ;
      private int AV71GXV1 ;
      private int AV72GXV2 ;
      private int AV73GXV3 ;
      private int AV74GXV4 ;
      private int AV75GXV5 ;
      private int AV76GXV6 ;
      private int AV27EmptyCFENumero ;
      private long AV61MaxCFEEnviadosPorEmail ;
      /// <summary>
      /// Sum of the counts reported for each company and day; it decides the 50-entry cap and
      /// whether an email is made.
      /// </summary>
      private long AV48TotalCFE ;
      private long A1EmpCodigo ;
      private long AV9EmpCodigo ;
      private long AV60AuxTotalCFE ;
      private long AV66Index ;
      private long GXt_int2 ;
      private long AV32EmptyFilIdLote ;
      private long AV49UsrCodigo ;
      private string AV22EmpRuc ;
      private string AV10EmpEmailResponsavelRUT ;
      private string AV21EmpRazSocial ;
      private string A156EmpRuc ;
      private string AV33EmptyFilRucEmisor ;
      private DateTime GXt_dtime1 ;
      private DateTime AV39InicialInclusaoDateTime ;
      private DateTime AV38FinalInclusaoDateTime ;
      private DateTime AV20EmpInfDatUltimo ;
      private DateTime AV42Now ;
      private DateTime AV50Data8diasatras ;
      private DateTime AV52DataAntesOntem ;
      private DateTime AV56Data14DiasAtras ;
      private DateTime AV54AuxDate ;
      private DateTime AV57DateBusca ;
      private DateTime AV31emptyDate ;
      private DateTime AV65InicialDate ;
      private DateTime AV64FinalDate ;
      private DateTime A2002EmpInfDatUltimo ;
      /// <summary>
      /// Checked after every subroutine call and reset to false at the start of each subroutine.
      /// </summary>
      private bool returnInSub ;
      private bool AV63isFirst ;
      /// <summary>
      /// Null indicator for A2002EmpInfDatUltimo, filled by getResults from wasNull.
      /// </summary>
      private bool n2002EmpInfDatUltimo ;
      private string AV12FilTxtEmail ;
      private string AV62SQLFinal ;
      private string AV47titulo ;
      private string AV24Empty_CFERcpIsEmailInvalido ;
      private string AV36ErrorDsc ;
      private string AV37Exception ;
      private string AV28EmptyCFESerie ;
      private string AV25Empty_EmailEnvio ;
      private string AV23Empty_ArquivoExportacao ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Collects the fetched CFE items across all days and companies before the cap is applied.
      /// </summary>
      private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV44SDT_CFE_EMITIDOS ;
      /// <summary>
      /// Days to report, built in ExecutePrivate and scanned again by MONTARESUMOCFEEMITIDOS for
      /// the period bounds.
      /// </summary>
      private GxSimpleCollection<DateTime> AV53DiasRelatorioCollection ;
      private GxSimpleCollection<long> AV59EmpCodigoCollection ;
      private IDataStoreProvider pr_default ;
      private short[] P019U2_A1285EmpSucStatus ;
      private string[] P019U2_A156EmpRuc ;
      private long[] P019U2_A1EmpCodigo ;
      private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV69Final_SDT_CFE_EMITIDOS ;
      private SdtSDT_CFE_EMITIDOS_CFE AV68AuxCFE ;
      private SdtSDTTituloEDadosEmail AV46SDTTituloEDadosEmail ;
      private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV45SDTDadosEmail ;
      private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV14auxSDT_CFE_EMITIDOS ;
      private GxSimpleCollection<short> AV15CFETipoCollection ;
      private GxSimpleCollection<short> AV29emptyCFEStatusCollection ;
      private GxSimpleCollection<short> AV35EmptyStatusAcuseCollection ;
      private GxSimpleCollection<short> AV34EmptyOrigemCFECollection ;
      private SdtSDT_CFE_EMITIDOS_CFE AV8CFE ;
      private short[] P019U3_A2000EmpInfTipo ;
      private string[] P019U3_A156EmpRuc ;
      private DateTime[] P019U3_A2002EmpInfDatUltimo ;
      private bool[] P019U3_n2002EmpInfDatUltimo ;
   }

   /// <summary>
   /// Holds the SQL for the four cursors; the array index of each definition is the cursor number
   /// passed to pr_default.execute.
   /// </summary>
   public class pnuc594__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the definitions on first use, then wraps entries 0 and 1 as read cursors and
         // entries 2 and 3 as update cursors.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP019U2;
          // EmpRuc parameters are NVarChar of length 12 and the report type parameter is Int16 of
          // length 1.
          prmP019U2 = new Object[] {
          new ParDef("@AV22EmpRuc",GXType.NVarChar,12,0)
          };
          Object[] prmP019U3;
          prmP019U3 = new Object[] {
          new ParDef("@AV22EmpRuc",GXType.NVarChar,12,0) ,
          new ParDef("@AV13TipoInforme",GXType.Int16,1,0)
          };
          // The parameter order must match the values passed to execute(2): null flag and date,
          // then RUC, then type.
          Object[] prmP019U4;
          prmP019U4 = new Object[] {
          new ParDef("@EmpInfDatUltimo",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NVarChar,12,0) ,
          new ParDef("@EmpInfTipo",GXType.Int16,1,0)
          };
          Object[] prmP019U5;
          prmP019U5 = new Object[] {
          new ParDef("@EmpInfDatUltimo",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NVarChar,12,0) ,
          new ParDef("@EmpInfTipo",GXType.Int16,1,0)
          };
          // P019U2 reads with NOLOCK and keeps only rows with EmpSucStatus = 1; P019U3 uses TOP 1
          // with UPDLOCK; P019U5 has the same SQL and parameters as P019U4.
          def= new CursorDef[] {
              new CursorDef("P019U2", "SELECT [EmpSucStatus], [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpRuc] = @AV22EmpRuc) AND ([EmpSucStatus] = 1) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019U2,100, GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P019U3", "SELECT TOP 1 [EmpInfTipo], [EmpRuc], [EmpInfDatUltimo] FROM [TNUC007RUTInformes] WITH (UPDLOCK) WHERE [EmpRuc] = @AV22EmpRuc and [EmpInfTipo] = @AV13TipoInforme ORDER BY [EmpRuc], [EmpInfTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019U3,1, GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P019U4", "UPDATE [TNUC007RUTInformes] SET [EmpInfDatUltimo]=@EmpInfDatUltimo  WHERE [EmpRuc] = @EmpRuc AND [EmpInfTipo] = @EmpInfTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP019U4)
             ,new CursorDef("P019U5", "UPDATE [TNUC007RUTInformes] SET [EmpInfDatUltimo]=@EmpInfDatUltimo  WHERE [EmpRuc] = @EmpRuc AND [EmpInfTipo] = @EmpInfTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP019U5)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers by cursor number; column positions count from 1 and
    /// RUC is read with length 12.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // Cursor 1 also records whether the date column was NULL, and that flag feeds
             // n2002EmpInfDatUltimo.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
