/*
 * Collects RUT values from TNUC007RUT that pass a pnuc172 check, have a TNUC007 company with a
 * matching TNUC007Produtos row, and already have at least one TRPT001 row. For each such RUT it
 * lists the days without a RptSeq 1 report, from its first report inside a window starting six
 * months back (or the window start if there is none) through yesterday. Each listed day goes to
 * prpt001, and the TRPT001 row matching the sequence it returns goes on to prpt006. All reads go
 * through pr_default, whose six cursors are defined by pupd089__default and which fills the P00LO*
 * buffer arrays allocated in initialize. Every entry point runs initialize before executePrivate,
 * which turns any exception into the error description and then calls cleanup.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using java.sql;
namespace GeneXus.Programs {
   /// <summary>
   /// Working state lives entirely in instance fields, so one instance serves one run;
   /// executeSubmit builds a separate instance for the background run.
   /// </summary>
   public class pupd089 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Standalone form with a window handle: it builds and owns its own context and data stores,
      /// and IsMain true makes cleanup close their connections.
      /// </summary>
      public pupd089( int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd, jContext)
      {
         IsMain = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Parameterless standalone form, also used by executeSubmit to get a fresh instance with its
      /// own context.
      /// </summary>
      public pupd089( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false leaves closing those shared connections to
      /// the caller.
      /// </summary>
      public pupd089( IGxContext context ) : base( -1, null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Same as the context-only form, but also hands a window handle and model context to the
      /// base class.
      /// </summary>
      public pupd089( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Clears the error text, allocates buffers and cursors, runs the batch, then returns the
      /// text left behind, which both the called procedures and the exception handler write.
      /// </summary>
      public void execute( out string aP0_ErrorDsc )
      {
         this.AV12ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Same sequence as execute, with the error text as the return value instead of an out
      /// parameter.
      /// </summary>
      public string executeUdp( )
      {
         this.AV12ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV12ErrorDsc;
         return AV12ErrorDsc ;
      }

      /// <summary>
      /// Queues the run on a new instance whose context takes its submit configuration from this
      /// one, and returns without waiting for the queued run.
      /// </summary>
      public void executeSubmit( out string aP0_ErrorDsc )
      {
         pupd089 objpupd089;
         objpupd089 = new pupd089();
         objpupd089.AV12ErrorDsc = "" ;
         objpupd089.context.SetSubmitInitialConfig(context);
         objpupd089.initialize();
         // PropagateCulture wraps the callback so the worker thread keeps the caller's culture;
         // the new instance travels as state and is cast back in executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpupd089);
         aP0_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Thread-pool entry point: writes any exception from the queued run to the event log with a
      /// fixed message, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupd089)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e) ;
            throw e ;
         }
      }

      /// <summary>
      /// Two passes: the first builds AV27EmpRucCollection of qualifying RUTs, the second finds and
      /// handles missing report days for each. Cursor numbers 0 to 5 follow the order of
      /// pupd089__default's definitions.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            // Cleared so a repeated run on the same instance starts from an empty list.
            AV27EmpRucCollection.Clear();
            /* Using cursor P00LO2 */
            pr_default.execute(0);
            // Each pass works on the row copied into the P00LO2 buffers; readNext at the bottom of
            // the loop advances it.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A156EmpRuc = P00LO2_A156EmpRuc[0];
               A1286EmpStatus = P00LO2_A1286EmpStatus[0];
               // RUTs for which pnuc172 returns "I" are skipped entirely; any other result goes on
               // to the product check.
               if ( StringUtil.StrCmp(new pnuc172(context).executeUdp( A156EmpRuc, 6), "I") != 0 )
               {
                  // Reset per RUT; set once any company under this RUT has a TNUC007Produtos row
                  // with ProCodigo 24 and EmpAmbiente 3.
                  AV13isTemSucursalProducao = false;
                  /* Using cursor P00LO3 */
                  pr_default.execute(1, new Object[] {A156EmpRuc});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A1EmpCodigo = P00LO3_A1EmpCodigo[0];
                     A2EmpNomComercial = P00LO3_A2EmpNomComercial[0];
                     /* Using cursor P00LO4 */
                     pr_default.execute(2, new Object[] {A1EmpCodigo});
                     // P00LO4 selects TOP 1, so this body runs at most once per company.
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A169ProCodigo = P00LO4_A169ProCodigo[0];
                        A451EmpAmbiente = P00LO4_A451EmpAmbiente[0];
                        AV13isTemSucursalProducao = true;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     // Closed after every company so cursor 2 can be executed again with the next
                     // EmpCodigo.
                     pr_default.close(2);
                     // Stops scanning further companies as soon as one qualifies; cursor 1 is
                     // still closed just below.
                     if ( AV13isTemSucursalProducao )
                     {
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
                  // Only RUTs with a qualifying company reach the report check.
                  if ( AV13isTemSucursalProducao )
                  {
                     // Copied into the variable bound to P00LO5's single parameter.
                     AV40AuxEmpRuc = A156EmpRuc;
                     AV39isTemReporteDiario = false;
                     /* Using cursor P00LO5 */
                     pr_default.execute(3, new Object[] {AV40AuxEmpRuc});
                     // P00LO5 is TOP 1 with no date filter, so any TRPT001 row for the RUT is
                     // enough.
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A388RptRucEmi = P00LO5_A388RptRucEmi[0];
                        A389RptDtaAssinatura = P00LO5_A389RptDtaAssinatura[0];
                        A390RptSeq = P00LO5_A390RptSeq[0];
                        AV39isTemReporteDiario = true;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(3);
                     if ( AV39isTemReporteDiario )
                     {
                        // Only RUTs passing all three checks are kept, in the EmpRuc order of
                        // P00LO2.
                        AV27EmpRucCollection.Add(A156EmpRuc, 0);
                     }
                  }
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Counts every missing day handed to prpt001, across all RUTs.
            AV35CountGerados = 0;
            AV49GXV1 = 1;
            // The collection is read by index from 1 up to Count.
            while ( AV49GXV1 <= AV27EmpRucCollection.Count )
            {
               AV10EmpRuc = AV27EmpRucCollection.GetString(AV49GXV1);
               jContext.msgStatus( "Procesando el RUT "+AV10EmpRuc);
               AV20AuxDate = Gx_date;
               // Window start: the first day of the current month, then six months back. Example:
               // on the 20th of any month it becomes the 1st of the month six months earlier.
               AV20AuxDate = context.localUtil.YMDToD( DateTimeUtil.Year( AV20AuxDate), DateTimeUtil.Month( AV20AuxDate), 1);
               AV20AuxDate = DateTimeUtil.AddMth( AV20AuxDate, -6);
               // Reset per RUT so the previous RUT's missing days are not handled again.
               AV23SDTReportesFaltantes.Clear();
               AV30isFirst = true;
               /* Using cursor P00LO6 */
               pr_default.execute(4, new Object[] {AV10EmpRuc, AV20AuxDate});
               // P00LO6 returns only RptSeq 1 rows dated on or after AuxDate, ordered by date, so
               // dates arrive ascending and never before AuxDate.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A390RptSeq = P00LO6_A390RptSeq[0];
                  A389RptDtaAssinatura = P00LO6_A389RptDtaAssinatura[0];
                  A388RptRucEmi = P00LO6_A388RptRucEmi[0];
                  // On the first row only, a date later than AuxDate moves AuxDate straight to that
                  // row's date, so the days before the RUT's first report are never listed.
                  if ( A389RptDtaAssinatura > AV20AuxDate && AV30isFirst )
                  {
                     AV20AuxDate = A389RptDtaAssinatura;
                  }
                  AV30isFirst = false;
                  // AuxDate holds the next day expected to have a report, so every day from it up
                  // to this row's date is missing. Example: AuxDate on day 5 and a row dated day 8
                  // lists days 5, 6 and 7 and leaves AuxDate on day 8.
                  if ( AV20AuxDate != A389RptDtaAssinatura )
                  {
                     while ( AV20AuxDate < A389RptDtaAssinatura )
                     {
                        AV24SDTReportesFaltantes_Itens = new SdtSDTReportesFaltantes_SDTReportesFaltantesItem(context);
                        AV24SDTReportesFaltantes_Itens.gxTpr_Rptrucemi = A388RptRucEmi;
                        AV24SDTReportesFaltantes_Itens.gxTpr_Rptdtaassinatura = AV20AuxDate;
                        AV23SDTReportesFaltantes.Add(AV24SDTReportesFaltantes_Itens, 0);
                        AV20AuxDate = DateTimeUtil.DAdd( AV20AuxDate, +(1));
                     }
                  }
                  // Steps past the row's own day, which has a report; in the example AuxDate moves
                  // to day 9.
                  AV20AuxDate = DateTimeUtil.DAdd( AV20AuxDate, +(1));
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               // After the last row, the days from AuxDate through yesterday are missing too, and
               // today is never listed. With no rows, AuxDate is still the window start, so every
               // day from it to yesterday is listed; if AuxDate is already past yesterday, nothing
               // is added.
               if ( AV20AuxDate != Gx_date )
               {
                  while ( AV20AuxDate <= DateTimeUtil.DAdd( Gx_date, -(1)) )
                  {
                     AV24SDTReportesFaltantes_Itens = new SdtSDTReportesFaltantes_SDTReportesFaltantesItem(context);
                     // No row is current here, so the collected RUT is used instead of the row's
                     // RptRucEmi as in the gap loop above.
                     AV24SDTReportesFaltantes_Itens.gxTpr_Rptrucemi = AV10EmpRuc;
                     AV24SDTReportesFaltantes_Itens.gxTpr_Rptdtaassinatura = AV20AuxDate;
                     AV23SDTReportesFaltantes.Add(AV24SDTReportesFaltantes_Itens, 0);
                     AV20AuxDate = DateTimeUtil.DAdd( AV20AuxDate, +(1));
                  }
               }
               // A RUT with no missing days makes no prpt001 calls.
               if ( AV23SDTReportesFaltantes.Count != 0 )
               {
                  AV52GXV2 = 1;
                  while ( AV52GXV2 <= AV23SDTReportesFaltantes.Count )
                  {
                     AV24SDTReportesFaltantes_Itens = ((SdtSDTReportesFaltantes_SDTReportesFaltantesItem)AV23SDTReportesFaltantes.Item(AV52GXV2));
                     // Counted before prpt001 runs, so the total includes days whose call reports
                     // an error.
                     AV35CountGerados = (long)(AV35CountGerados+1);
                     AV25RptRucEmi = AV24SDTReportesFaltantes_Itens.gxTpr_Rptrucemi;
                     AV26RptDtaAssinatura = AV24SDTReportesFaltantes_Itens.gxTpr_Rptdtaassinatura;
                     // Given the RUT, the missing day, the program name and 1L; its out RptSeq
                     // picks the row read next, and its ErrorDsc overwrites AV12ErrorDsc.
                     new prpt001(context, remoteHandle, jContext ).execute(  AV25RptRucEmi,  AV26RptDtaAssinatura,  AV53Pgmname,  1L,  out  AV38RptSeq, out  AV41RptStatus, out  AV11ErrorCode, out  AV12ErrorDsc) ;
                     /* Using cursor P00LO7 */
                     pr_default.execute(5, new Object[] {AV25RptRucEmi, AV26RptDtaAssinatura, AV38RptSeq});
                     // P00LO7 matches RUT, day and the returned sequence and yields at most one
                     // row; when none matches, prpt006 is not called for that day.
                     while ( (pr_default.getStatus(5) != 101) )
                     {
                        A390RptSeq = P00LO7_A390RptSeq[0];
                        A389RptDtaAssinatura = P00LO7_A389RptDtaAssinatura[0];
                        A388RptRucEmi = P00LO7_A388RptRucEmi[0];
                        A439RptRepCodigo = P00LO7_A439RptRepCodigo[0];
                        // Null flag taken from wasNull on RptRepCodigo in getResults.
                        n439RptRepCodigo = P00LO7_n439RptRepCodigo[0];
                        GXt_boolean1 = false ;
                        // Called with 0L, the report's RUT, day and sequence, and its
                        // RptRepCodigo; GXt_boolean1 is reset before each call to receive its
                        // boolean result.
                        new prpt006(context, remoteHandle, jContext ).execute(  0L,  AV25RptRucEmi,  AV26RptDtaAssinatura,  AV38RptSeq,  A439RptRepCodigo, out  AV42StatusReporte, out  GXt_boolean1, out  AV12ErrorDsc) ;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(5);
                     AV52GXV2 = (int)(AV52GXV2+1);
                  }
               }
               AV49GXV1 = (int)(AV49GXV1+1);
            }
            // The total is formatted with length 18 and no decimals.
            jContext.msgStatus( StringUtil.Str( (decimal)(AV35CountGerados), 18, 0)+" Reportes Diarios Procesados.");
            com.genexus.GXutil.msg( this, "¡Proceso completado con éxito!");
         }
         catch ( Exception e )
         {
            // Undoes uncommitted changes in this program's data stores, sets error code 101, and
            // puts the exception text before any error text the called procedures already left.
            context.RollbackDataStores("PUPD089");
            AV11ErrorCode = 101;
            AV31ErroDsc = e.ToString( ) ;
            AV12ErrorDsc = AV31ErroDsc+" - [ "+AV12ErrorDsc+" ]";
         }
         // Reached after both success and a caught exception.
         cleanup( ) ;
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Order: cursors first, then the connections only for a standalone instance, then exit.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseOpenCursors();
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
      /// Must run before executePrivate: allocates the one-element buffers each cursor fills per
      /// row and builds pr_default around them.
      /// </summary>
      public override void initialize( )
      {
         AV27EmpRucCollection = new GxSimpleCollection();
         scmdbuf = "";
         P00LO2_A156EmpRuc = new string[] {""} ;
         P00LO2_A1286EmpStatus = new short[1] ;
         A156EmpRuc = "";
         P00LO3_A156EmpRuc = new string[] {""} ;
         P00LO3_A1EmpCodigo = new long[1] ;
         P00LO3_A2EmpNomComercial = new string[] {""} ;
         A2EmpNomComercial = "";
         P00LO4_A1EmpCodigo = new long[1] ;
         P00LO4_A169ProCodigo = new long[1] ;
         P00LO4_A451EmpAmbiente = new short[1] ;
         AV40AuxEmpRuc = "";
         P00LO5_A388RptRucEmi = new string[] {""} ;
         P00LO5_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00LO5_A390RptSeq = new int[1] ;
         A388RptRucEmi = "";
         A389RptDtaAssinatura = DateTime.MinValue;
         AV10EmpRuc = "";
         AV20AuxDate = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         // Typed collection of missing-day items, cleared per RUT in executePrivate.
         AV23SDTReportesFaltantes = new GxObjectCollection( context, "SDTReportesFaltantes.SDTReportesFaltantesItem", "KB_DorraViaUY", "SdtSDTReportesFaltantes_SDTReportesFaltantesItem", "GeneXus.Programs");
         P00LO6_A390RptSeq = new int[1] ;
         P00LO6_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00LO6_A388RptRucEmi = new string[] {""} ;
         AV24SDTReportesFaltantes_Itens = new SdtSDTReportesFaltantes_SDTReportesFaltantesItem(context);
         AV25RptRucEmi = "";
         AV26RptDtaAssinatura = DateTime.MinValue;
         AV53Pgmname = "";
         P00LO7_A390RptSeq = new int[1] ;
         P00LO7_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00LO7_A388RptRucEmi = new string[] {""} ;
         P00LO7_A439RptRepCodigo = new long[1] ;
         P00LO7_n439RptRepCodigo = new bool[] {false} ;
         AV31ErroDsc = "";
         // The inner arrays are indexed by cursor number 0 to 5, and each must list its buffers in
         // the order getResults writes buf.
         pr_default = new DataStoreProvider(context, new pupd089__default(),
            new Object[][] {
                new Object[] {
               P00LO2_A156EmpRuc, P00LO2_A1286EmpStatus
               }
               , new Object[] {
               P00LO3_A156EmpRuc, P00LO3_A1EmpCodigo, P00LO3_A2EmpNomComercial
               }
               , new Object[] {
               P00LO4_A1EmpCodigo, P00LO4_A169ProCodigo, P00LO4_A451EmpAmbiente
               }
               , new Object[] {
               P00LO5_A388RptRucEmi, P00LO5_A389RptDtaAssinatura, P00LO5_A390RptSeq
               }
               , new Object[] {
               P00LO6_A390RptSeq, P00LO6_A389RptDtaAssinatura, P00LO6_A388RptRucEmi
               }
               , new Object[] {
               P00LO7_A390RptSeq, P00LO7_A389RptDtaAssinatura, P00LO7_A388RptRucEmi, P00LO7_A439RptRepCodigo, P00LO7_n439RptRepCodigo
               }
            }
         );
         AV53Pgmname = "PUPD089";
         // Gx_date is fixed here, so a run that crosses midnight still treats its start day as
         // today.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         AV53Pgmname = "PUPD089";
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short A1286EmpStatus ;
      private short A451EmpAmbiente ;
      private short AV41RptStatus ;
      private short AV11ErrorCode ;
      private short AV42StatusReporte ;
      private int A390RptSeq ;
      private int AV49GXV1 ;
      private int AV52GXV2 ;
      private int AV38RptSeq ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      /// <summary>
      /// Running total shown in the final status message.
      /// </summary>
      private long AV35CountGerados ;
      private long A439RptRepCodigo ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV40AuxEmpRuc ;
      private string A388RptRucEmi ;
      private string AV10EmpRuc ;
      private string AV25RptRucEmi ;
      private string AV53Pgmname ;
      private DateTime A389RptDtaAssinatura ;
      /// <summary>
      /// Next day expected to have a report while scanning a RUT's P00LO6 rows.
      /// </summary>
      private DateTime AV20AuxDate ;
      private DateTime Gx_date ;
      private DateTime AV26RptDtaAssinatura ;
      private bool AV13isTemSucursalProducao ;
      private bool AV39isTemReporteDiario ;
      private bool AV30isFirst ;
      private bool n439RptRepCodigo ;
      private bool GXt_boolean1 ;
      private string AV12ErrorDsc ;
      private string A2EmpNomComercial ;
      private string AV31ErroDsc ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs every cursor by number and copies each row into the P00LO* arrays.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00LO2_A156EmpRuc ;
      private short[] P00LO2_A1286EmpStatus ;
      private string[] P00LO3_A156EmpRuc ;
      private long[] P00LO3_A1EmpCodigo ;
      private string[] P00LO3_A2EmpNomComercial ;
      private long[] P00LO4_A1EmpCodigo ;
      private long[] P00LO4_A169ProCodigo ;
      private short[] P00LO4_A451EmpAmbiente ;
      private string[] P00LO5_A388RptRucEmi ;
      private DateTime[] P00LO5_A389RptDtaAssinatura ;
      private int[] P00LO5_A390RptSeq ;
      private int[] P00LO6_A390RptSeq ;
      private DateTime[] P00LO6_A389RptDtaAssinatura ;
      private string[] P00LO6_A388RptRucEmi ;
      private int[] P00LO7_A390RptSeq ;
      private DateTime[] P00LO7_A389RptDtaAssinatura ;
      private string[] P00LO7_A388RptRucEmi ;
      private long[] P00LO7_A439RptRepCodigo ;
      private bool[] P00LO7_n439RptRepCodigo ;
      private string aP0_ErrorDsc ;
      /// <summary>
      /// RUTs from the first pass, read back as strings by index in the second.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV27EmpRucCollection ;
      /// <summary>
      /// Missing-day items for the RUT currently being handled.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTReportesFaltantes_SDTReportesFaltantesItem ))]
      private IGxCollection AV23SDTReportesFaltantes ;
      private SdtSDTReportesFaltantes_SDTReportesFaltantesItem AV24SDTReportesFaltantes_Itens ;
   }

   /// <summary>
   /// Its cursor definitions, in index order, are what pr_default.execute(n) runs; it binds
   /// parameters in and copies row values out.
   /// </summary>
   public class pupd089__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each definition becomes a ForEachCursor at the index executePrivate uses.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances and built only when first needed.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // P00LO2 takes no parameters, so setParameters has no case 0.
          Object[] prmP00LO2;
          prmP00LO2 = new Object[] {
          };
          Object[] prmP00LO3;
          // Each parameter entry gives name, SQL type and length; Char 12 matches the length used
          // by getString in getResults.
          prmP00LO3 = new Object[] {
          new Object[] {"@EmpRuc",SqlDbType.Char,12,0}
          };
          Object[] prmP00LO4;
          prmP00LO4 = new Object[] {
          new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00LO5;
          prmP00LO5 = new Object[] {
          new Object[] {"@AV40AuxEmpRuc",SqlDbType.Char,12,0}
          };
          Object[] prmP00LO6;
          prmP00LO6 = new Object[] {
          new Object[] {"@AV10EmpRuc",SqlDbType.Char,12,0} ,
          new Object[] {"@AV20AuxDate",SqlDbType.DateTime,8,0}
          };
          Object[] prmP00LO7;
          prmP00LO7 = new Object[] {
          new Object[] {"@AV25RptRucEmi",SqlDbType.Char,12,0} ,
          new Object[] {"@AV26RptDtaAssinatura",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV38RptSeq",SqlDbType.Int,5,0}
          };
          // The filters ProCodigo = 24, EmpAmbiente = 3 and EmpStatus <> 3 live in this SQL, and
          // P00LO4, P00LO5 and P00LO7 select at most one row.
          def= new CursorDef[] {
              new CursorDef("P00LO2", "SELECT [EmpRuc], [EmpStatus] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpStatus] <> 3 ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LO2,100,0,true,false )
             ,new CursorDef("P00LO3", "SELECT [EmpRuc], [EmpCodigo], [EmpNomComercial] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LO3,100,0,true,false )
             ,new CursorDef("P00LO4", "SELECT TOP 1 [EmpCodigo], [ProCodigo], [EmpAmbiente] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE ([EmpCodigo] = @EmpCodigo and [ProCodigo] = 24) AND ([EmpAmbiente] = 3) ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LO4,1,0,false,true )
             ,new CursorDef("P00LO5", "SELECT TOP 1 [RptRucEmi], [RptDtaAssinatura], [RptSeq] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV40AuxEmpRuc ORDER BY [RptRucEmi] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LO5,1,0,false,true )
             ,new CursorDef("P00LO6", "SELECT [RptSeq], [RptDtaAssinatura], [RptRucEmi] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV10EmpRuc and [RptDtaAssinatura] >= @AV20AuxDate and [RptSeq] = 1 ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LO6,100,0,false,false )
             ,new CursorDef("P00LO7", "SELECT [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptRepCodigo] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV25RptRucEmi and [RptDtaAssinatura] = @AV26RptDtaAssinatura and [RptSeq] = @AV38RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LO7,1,0,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into element 0 of each array in buf, column by column; buf is that
    /// cursor's inner array from initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 12);
                return;
             // Besides RptRepCodigo, wasNull on column 4 fills the null flag read as
             // n439RptRepCodigo.
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 12);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
       }
    }

    /// <summary>
    /// Binds positional parameters from the Object[] given to pr_default.execute; their order must
    /// match the @ names in the SQL and the parameter lists above.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 3 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 4 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                return;
             // Binds RUT, day and the sequence returned by prpt001, in that order.
             case 5 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
       }
    }

 }

}
