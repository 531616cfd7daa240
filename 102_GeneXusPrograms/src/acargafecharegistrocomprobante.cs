/*
 * Fills in the inclusion date column (CFEDatInclusao) of TCFE001 rows whose value is empty or not
 * later than 1900-01-01 00:00:00, for one company code or for every company in TNUC007.
 * ExecutePrivate builds the list of company codes and then, for each code, asks pnuc535 for pages
 * of 50 rows until a page comes back empty. Each row with an unset inclusion date goes to S111,
 * which picks a replacement date and updates that row under an update lock, committing after each
 * row. Counts of updated, ignored and failed rows are kept per company and written to the log
 * through S141 or S121, both of which go through S131 to plog001. The subroutines share the
 * returnInSub flag: each clears it on entry, and the caller checks it after every call and ends
 * the run through cleanup if it is set.
 */
using System;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GX;
namespace GeneXus.Programs {
   public class acargafecharegistrocomprobante : GXProcedure
   {
      public static int Main( string[] args )
      {
         return new acargafecharegistrocomprobante().MainImpl(args);
      }

      public int executeCmdLine( string[] args )
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// Command-line entry: the first argument is parsed as the company code, and 0 is used when
      /// there is no argument, which selects every company.
      /// </summary>
      protected override int ExecuteCmdLine( string[] args )
      {
         long aP0_ParmEmpCodigo;
         if ( 0 < args.Length )
         {
            // NumberUtil.Val parses the text using "." as the decimal separator, and the cast to
            // long drops any fraction.
            aP0_ParmEmpCodigo = ((long)(NumberUtil.Val( (string)(args[0]), ".")));
         }
         else
         {
            aP0_ParmEmpCodigo = 0;
         }
         execute(aP0_ParmEmpCodigo);
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Used when another program calls this one with its own context; IsMain stays false, so
      /// cleanup leaves that context's connections open.
      /// </summary>
      public acargafecharegistrocomprobante( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone construction: creates and loads a fresh context, and IsMain makes cleanup close
      /// its connections at the end.
      /// </summary>
      public acargafecharegistrocomprobante( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because it allocates the collections, cursor
      /// buffers and data store providers that ExecutePrivate uses.
      /// </summary>
      public void execute( long aP0_ParmEmpCodigo )
      {
         this.AV38ParmEmpCodigo = aP0_ParmEmpCodigo;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the company code and hands the run to the base class's SubmitImpl instead of
      /// running it inline.
      /// </summary>
      public void executeSubmit( long aP0_ParmEmpCodigo )
      {
         this.AV38ParmEmpCodigo = aP0_ParmEmpCodigo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Page size passed to pnuc535 on every page request.
         AV30QtdRegistroPorPagina = 50;
         // Sentinel of 1900-01-01 00:00:00 that replaces the MinValue set in initialize; any date
         // at or before it counts as not set, both here and in S111.
         AV35EmptyDateTime = context.localUtil.YMDHMSToT( (short)(1900), (short)(1), (short)(1), (short)(0), (short)(0), (short)(0));
         AV21ErrorCode = 0;
         AV20ErrorDsc = "Empezando carga del CFEDatInclusao (TCFE001)...";
         /* Execute user subroutine: S141 */
         S141 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV9AuxEmpCodigo = 0;
         AV8EmpCodigoCollection.Clear();
         // A code of 0 means all companies: cursor 0 reads every EmpCodigo in TNUC007 in ascending
         // order.
         if ( 0 == AV38ParmEmpCodigo )
         {
            /* Using cursor P01772 */
            pr_default.execute(0);
            // Status 101 from the provider means the cursor has no more rows.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P01772_A1EmpCodigo[0];
               AV9AuxEmpCodigo = A1EmpCodigo;
               AV8EmpCodigoCollection.Add(AV9AuxEmpCodigo, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            AV8EmpCodigoCollection.Add(AV38ParmEmpCodigo, 0);
         }
         // Both the company collection and the page collection are indexed from 1, so the loops
         // run from 1 to Count inclusive.
         AV42GXV1 = 1;
         while ( AV42GXV1 <= AV8EmpCodigoCollection.Count )
         {
            AV9AuxEmpCodigo = AV8EmpCodigoCollection.GetNumeric(AV42GXV1);
            // Paging and the three counters restart for each company, so every summary message
            // covers a single company.
            AV26Pagina = 1;
            AV31QtdRegistrosCFEAtualizados = 0;
            AV32QtdRegistrosCFEIgnorados = 0;
            AV39QtdRegistrosCFEErros = 0;
            AV21ErrorCode = 100;
            AV20ErrorDsc = "Empezando EmpCodigo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9AuxEmpCodigo), 10, 0)) + "...";
            /* Execute user subroutine: S141 */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV28isTemCFE = true;
            // Keeps requesting pages while the last one had items: the flag is cleared before the
            // scan and set again by any item, so the first empty page ends the loop.
            while ( AV28isTemCFE )
            {
               // Passes the company, AV34EmptyCFETipo (never assigned, so 0), the page size and
               // the page number; the rows come back in AV25SDTCFECamposDatas.
               new GeneXus.Programs.pnuc535(context ).execute(  AV9AuxEmpCodigo,  AV34EmptyCFETipo,  AV30QtdRegistroPorPagina,  AV26Pagina, out  AV25SDTCFECamposDatas, out  AV40SQLFinal, out  AV36ErrorDscProc);
               AV28isTemCFE = false;
               AV43GXV2 = 1;
               while ( AV43GXV2 <= AV25SDTCFECamposDatas.Count )
               {
                  AV27CFE = ((SdtSDTCFECamposDatas_CFE)AV25SDTCFECamposDatas.Item(AV43GXV2));
                  AV28isTemCFE = true;
                  // The company code is overwritten from the row, and the later log messages use
                  // this value.
                  AV9AuxEmpCodigo = AV27CFE.gxTpr_Empcodigo;
                  AV10AuxCFETipo = AV27CFE.gxTpr_Cfetipo;
                  AV11AuxCFESerie = AV27CFE.gxTpr_Cfeserie;
                  AV12AuxCFENumero = AV27CFE.gxTpr_Cfenumero;
                  AV15AuxCFEDatHorAssinatura = AV27CFE.gxTpr_Cfedathorassinatura;
                  AV16AuxCFEDatAssinatura = AV27CFE.gxTpr_Cfedatassinatura;
                  AV14AuxCFEDatEmiss = AV27CFE.gxTpr_Cfedatemiss;
                  AV17AuxCFEDatProcesamiento = AV27CFE.gxTpr_Cfedatprocesamiento;
                  AV13AuxCFEDatInclusao = AV27CFE.gxTpr_Cfedatinclusao;
                  // The row is initialized if its inclusion date is MinValue or is at or before
                  // 1900-01-01 00:00:00, so a stored 1900-01-01 00:00 is rewritten; any later date
                  // is left alone and counted as ignored.
                  if ( (DateTime.MinValue==AV13AuxCFEDatInclusao) )
                  {
                     AV37isInicializa = true;
                  }
                  else if ( ( AV13AuxCFEDatInclusao <= AV35EmptyDateTime ) )
                  {
                     AV37isInicializa = true;
                  }
                  else
                  {
                     AV37isInicializa = false;
                  }
                  if ( AV37isInicializa )
                  {
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                  }
                  else
                  {
                     AV32QtdRegistrosCFEIgnorados = (long)(AV32QtdRegistrosCFEIgnorados+1);
                  }
                  AV43GXV2 = (int)(AV43GXV2+1);
               }
               // Moves to the next page and resets the per-row dates, so values from the last row
               // of this page cannot carry into the next request.
               AV26Pagina = (long)(AV26Pagina+1);
               AV25SDTCFECamposDatas.Clear();
               AV36ErrorDscProc = "";
               AV15AuxCFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
               AV16AuxCFEDatAssinatura = (DateTime)(DateTime.MinValue);
               AV14AuxCFEDatEmiss = (DateTime)(DateTime.MinValue);
               AV17AuxCFEDatProcesamiento = (DateTime)(DateTime.MinValue);
               AV13AuxCFEDatInclusao = (DateTime)(DateTime.MinValue);
            }
            // Per-company total; for example 3 updated, 1 ignored and 2 errors give a total of 6
            // in the summary line.
            AV33AuxTotalCFE = (long)(AV31QtdRegistrosCFEAtualizados+AV32QtdRegistrosCFEIgnorados+AV39QtdRegistrosCFEErros);
            // A total of 0 means the first page was already empty, so only the "none found" text
            // is logged.
            if ( 0 == AV33AuxTotalCFE )
            {
               AV21ErrorCode = 100;
               AV20ErrorDsc = "Finalizado EmpCodigo: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9AuxEmpCodigo), 10, 0)) + ". ";
               AV20ErrorDsc += "Ningún CFE encontrado.";
            }
            else
            {
               AV21ErrorCode = 100;
               AV20ErrorDsc = "Finalizado EmpCodigo: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9AuxEmpCodigo), 10, 0)) + ". ";
               AV20ErrorDsc = AV20ErrorDsc + "CFE actualizados: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV31QtdRegistrosCFEAtualizados), 18, 0)) + " - ";
               AV20ErrorDsc = AV20ErrorDsc + "CFE com erro (ver log): " + StringUtil.Trim( StringUtil.Str( (decimal)(AV39QtdRegistrosCFEErros), 18, 0)) + " - ";
               AV20ErrorDsc = AV20ErrorDsc + "CFE ignorados: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV32QtdRegistrosCFEIgnorados), 18, 0)) + " - ";
               AV20ErrorDsc = AV20ErrorDsc + "Total: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV33AuxTotalCFE), 18, 0)) + ".";
            }
            /* Execute user subroutine: S141 */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV42GXV1 = (int)(AV42GXV1+1);
         }
         // Final info entry after every company has been processed; cleanup then commits and
         // exits.
         AV21ErrorCode = 100;
         AV20ErrorDsc = "Finalizada carga del CFEDatInclusao (TCFE001).";
         /* Execute user subroutine: S141 */
         S141 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Picks the new inclusion date in fixed priority: signature datetime, then signature date,
      /// then emission date, then processing datetime, taking the first one that is set and later
      /// than the sentinel. The two plain dates have their time reset to midnight, while the
      /// datetimes keep theirs. For example, with no signature datetime and a signature date set,
      /// the row gets that date at 00:00:00.
      /// </summary>
      protected void S111( )
      {
         /* 'EJECUTAR' Routine */
         returnInSub = false;
         AV18AuxDataHora = (DateTime)(DateTime.MinValue);
         if ( !(DateTime.MinValue==AV15AuxCFEDatHorAssinatura) && ( AV15AuxCFEDatHorAssinatura > AV35EmptyDateTime ) )
         {
            AV18AuxDataHora = AV15AuxCFEDatHorAssinatura;
         }
         else if ( !(DateTime.MinValue==AV16AuxCFEDatAssinatura) && ( AV16AuxCFEDatAssinatura > AV35EmptyDateTime ) )
         {
            AV18AuxDataHora = DateTimeUtil.ResetTime( AV16AuxCFEDatAssinatura ) ;
         }
         else if ( !(DateTime.MinValue==AV14AuxCFEDatEmiss) && ( AV14AuxCFEDatEmiss > AV35EmptyDateTime ) )
         {
            AV18AuxDataHora = DateTimeUtil.ResetTime( AV14AuxCFEDatEmiss ) ;
         }
         else if ( !(DateTime.MinValue==AV17AuxCFEDatProcesamiento) && ( AV17AuxCFEDatProcesamiento > AV35EmptyDateTime ) )
         {
            AV18AuxDataHora = AV17AuxCFEDatProcesamiento;
         }
         // No usable date: the row is not touched, is counted as an error, and is logged with its
         // full key through S121.
         if ( (DateTime.MinValue==AV18AuxDataHora) )
         {
            AV39QtdRegistrosCFEErros = (long)(AV39QtdRegistrosCFEErros+1);
            AV21ErrorCode = 101;
            AV20ErrorDsc = "CFEDatInclusao del CFE no inicializada por que no hay fecha (EmpCodigo: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9AuxEmpCodigo), 10, 0)) + " CFETipo: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10AuxCFETipo), 3, 0)) + " CFESerie: " + StringUtil.Trim( AV11AuxCFESerie) + " CFENumero: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12AuxCFENumero), 7, 0)) + ").";
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            /* Using cursor P01773 */
            pr_default.execute(1, new Object[] {AV9AuxEmpCodigo, AV10AuxCFETipo, AV11AuxCFESerie, AV12AuxCFENumero});
            // Cursor 1 reads at most one row (TOP 1) matching the full key, using UPDLOCK so that
            // no other writer can change the row before the update and commit.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A28CFENumero = P01773_A28CFENumero[0];
               A27CFESerie = P01773_A27CFESerie[0];
               A26CFEtipo = P01773_A26CFEtipo[0];
               A1EmpCodigo = P01773_A1EmpCodigo[0];
               A1927CFEDatInclusao = P01773_A1927CFEDatInclusao[0];
               // The fetched inclusion date is replaced by the chosen date and passed with the key
               // columns to cursor 2, the keyed UPDATE.
               A1927CFEDatInclusao = AV18AuxDataHora;
               /* Using cursor P01774 */
               pr_default.execute(2, new Object[] {A1927CFEDatInclusao, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
               pr_default.close(2);
               // Marks TCFE001 as changed in the smart cache, so that cached reads of the table
               // are not served stale.
               pr_default.SmartCacheProvider.SetUpdated("TCFE001") ;
               // Leaves after the first fetched row; the key match and TOP 1 already limit the
               // result to one row.
               if (true) break;
            }
            pr_default.close(1);
            // Commits after each row, which releases the update lock and keeps rows already fixed
            // if a later row fails.
            context.CommitDataStores( "cargafecharegistrocomprobante", pr_default);
            // The counter is incremented after the commit, outside the read loop.
            AV31QtdRegistrosCFEAtualizados = (long)(AV31QtdRegistrosCFEAtualizados+1);
         }
      }

      /// <summary>
      /// Error logging: sets log type 1 and prefixes the pending message with "ERROR: " before S131
      /// writes it.
      /// </summary>
      protected void S121( )
      {
         /* 'ERROR' Routine */
         returnInSub = false;
         AV19TipoLog = 1;
         AV22AuxErrorDsc = AV20ErrorDsc;
         AV20ErrorDsc = "ERROR: " + StringUtil.Trim( AV22AuxErrorDsc);
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Info logging: sets log type 3 and passes the pending message through unchanged.
      /// </summary>
      protected void S141( )
      {
         /* 'INFO' Routine */
         returnInSub = false;
         AV19TipoLog = 3;
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Writes AV21ErrorCode, AV20ErrorDsc, the program name and the log type through plog001; the
      /// other arguments are fixed zeros, empty strings and 9.
      /// </summary>
      protected void S131( )
      {
         /* 'CREATELOG' Routine */
         returnInSub = false;
         new GeneXus.Programs.plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  9,  AV21ErrorCode,  AV20ErrorDsc,  AV45Pgmname,  AV19TipoLog) ;
         // Clears the code and texts after each write, so the next message starts from an empty
         // description.
         AV21ErrorCode = 0;
         AV20ErrorDsc = "";
         AV22AuxErrorDsc = "";
      }

      /// <summary>
      /// Commits pending work first, then closes the cursors; connections are closed only when this
      /// program owns its context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "cargafecharegistrocomprobante", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates every buffer and collection before the run; the one-element arrays are the slots
      /// that getResults fills when a cursor row is read.
      /// </summary>
      public override void initialize( )
      {
         AV35EmptyDateTime = (DateTime)(DateTime.MinValue);
         AV20ErrorDsc = "";
         AV8EmpCodigoCollection = new GxSimpleCollection<long>();
         P01772_A1EmpCodigo = new long[1] ;
         AV25SDTCFECamposDatas = new GXBaseCollection<SdtSDTCFECamposDatas_CFE>( context, "CFE", "");
         AV40SQLFinal = "";
         AV36ErrorDscProc = "";
         AV27CFE = new SdtSDTCFECamposDatas_CFE(context);
         AV11AuxCFESerie = "";
         AV15AuxCFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
         AV16AuxCFEDatAssinatura = (DateTime)(DateTime.MinValue);
         AV14AuxCFEDatEmiss = (DateTime)(DateTime.MinValue);
         AV17AuxCFEDatProcesamiento = (DateTime)(DateTime.MinValue);
         AV13AuxCFEDatInclusao = (DateTime)(DateTime.MinValue);
         AV18AuxDataHora = (DateTime)(DateTime.MinValue);
         P01773_A28CFENumero = new int[1] ;
         P01773_A27CFESerie = new string[] {""} ;
         P01773_A26CFEtipo = new short[1] ;
         P01773_A1EmpCodigo = new long[1] ;
         P01773_A1927CFEDatInclusao = new DateTime[] {DateTime.MinValue} ;
         A27CFESerie = "";
         A1927CFEDatInclusao = (DateTime)(DateTime.MinValue);
         AV22AuxErrorDsc = "";
         AV45Pgmname = "";
         // The Logs store is given no cursor buffers, because its helper defines no cursors.
         pr_logs = new DataStoreProvider(context, new acargafecharegistrocomprobante__logs(),
            new Object[][] {
            }
         );
         // The inner arrays line up with cursor numbers 0 to 3: cursor 0 fills the company buffer,
         // cursor 1 fills the five TCFE001 column buffers, and the two update cursors fill
         // nothing.
         pr_default = new DataStoreProvider(context, new acargafecharegistrocomprobante__default(),
            new Object[][] {
                new Object[] {
               P01772_A1EmpCodigo
               }
               , new Object[] {
               P01773_A28CFENumero, P01773_A27CFESerie, P01773_A26CFEtipo, P01773_A1EmpCodigo, P01773_A1927CFEDatInclusao
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Program name written into every log entry by S131.
         AV45Pgmname = "ACargaFechaRegistroComprobante";
      }

      /// <summary>
      /// Status code sent with the next log entry: 0 at start, 100 for progress and summaries, and
      /// 101 for a row with no date.
      /// </summary>
      private short AV21ErrorCode ;
      private short AV34EmptyCFETipo ;
      private short AV10AuxCFETipo ;
      private short A26CFEtipo ;
      private short AV19TipoLog ;
      private int AV42GXV1 ;
      private int AV43GXV2 ;
      private int AV12AuxCFENumero ;
      private int A28CFENumero ;
      private long AV38ParmEmpCodigo ;
      private long AV30QtdRegistroPorPagina ;
      private long AV9AuxEmpCodigo ;
      private long A1EmpCodigo ;
      private long AV26Pagina ;
      private long AV31QtdRegistrosCFEAtualizados ;
      private long AV32QtdRegistrosCFEIgnorados ;
      private long AV39QtdRegistrosCFEErros ;
      private long AV33AuxTotalCFE ;
      private string AV45Pgmname ;
      private DateTime AV35EmptyDateTime ;
      private DateTime AV15AuxCFEDatHorAssinatura ;
      private DateTime AV17AuxCFEDatProcesamiento ;
      private DateTime AV13AuxCFEDatInclusao ;
      private DateTime AV18AuxDataHora ;
      private DateTime A1927CFEDatInclusao ;
      private DateTime AV16AuxCFEDatAssinatura ;
      private DateTime AV14AuxCFEDatEmiss ;
      /// <summary>
      /// Set by a subroutine to tell its caller to stop; every caller checks it after each call.
      /// </summary>
      private bool returnInSub ;
      private bool AV28isTemCFE ;
      private bool AV37isInicializa ;
      private string AV40SQLFinal ;
      private string AV20ErrorDsc ;
      private string AV36ErrorDscProc ;
      private string AV11AuxCFESerie ;
      private string A27CFESerie ;
      private string AV22AuxErrorDsc ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<long> AV8EmpCodigoCollection ;
      private IDataStoreProvider pr_default ;
      private long[] P01772_A1EmpCodigo ;
      private GXBaseCollection<SdtSDTCFECamposDatas_CFE> AV25SDTCFECamposDatas ;
      private SdtSDTCFECamposDatas_CFE AV27CFE ;
      private int[] P01773_A28CFENumero ;
      private string[] P01773_A27CFESerie ;
      private short[] P01773_A26CFEtipo ;
      private long[] P01773_A1EmpCodigo ;
      private DateTime[] P01773_A1927CFEDatInclusao ;
      private IDataStoreProvider pr_logs ;
   }

   /// <summary>
   /// Helper for the Logs data store: it defines no cursors and reads no results, and it reports
   /// the store name "LOGS".
   /// </summary>
   public class acargafecharegistrocomprobante__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
          };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "LOGS";
      }

   }

   /// <summary>
   /// Helper for the Default data store; the position of each cursor in this array is the number
   /// passed to pr_default.execute and getStatus.
   /// </summary>
   public class acargafecharegistrocomprobante__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01772;
            prmP01772 = new Object[] {
            };
            Object[] prmP01773;
            // Parameter order matches the placeholder order of P01773; CFESerie is a two-character
            // NChar.
            prmP01773 = new Object[] {
            new ParDef("@AV9AuxEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV10AuxCFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV11AuxCFESerie",GXType.NChar,2,0) ,
            new ParDef("@AV12AuxCFENumero",GXType.Int32,7,0)
            };
            Object[] prmP01774;
            prmP01774 = new Object[] {
            new ParDef("@CFEDatInclusao",GXType.DateTime,8,5) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP01775;
            prmP01775 = new Object[] {
            new ParDef("@CFEDatInclusao",GXType.DateTime,8,5) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            // P01772 reads company codes without locks; P01773 fetches one TCFE001 row by full key
            // with UPDLOCK; P01774 and P01775 set CFEDatInclusao on the row with that key.
            def = new CursorDef[] {
                new CursorDef("P01772", "SELECT [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01772,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01773", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEDatInclusao] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9AuxEmpCodigo and [CFEtipo] = @AV10AuxCFETipo and [CFESerie] = @AV11AuxCFESerie and [CFENumero] = @AV12AuxCFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01773,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01774", "UPDATE [TCFE001] SET [CFEDatInclusao]=@CFEDatInclusao  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01774)
               ,new CursorDef("P01775", "UPDATE [TCFE001] SET [CFEDatInclusao]=@CFEDatInclusao  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01775)
            };
         }
      }

      /// <summary>
      /// Copies the current row's columns into the buffers registered in initialize, always writing
      /// element 0, so each read replaces the previous row.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  break;
               // Column positions 1 to 5 follow the SELECT order of P01773: CFENumero, CFESerie,
               // CFEtipo, EmpCodigo, CFEDatInclusao.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  break;
         }
      }

   }

}
