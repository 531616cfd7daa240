/*
 * Builds a per-company summary of cleanup (exclusion) process runs and reports whether cleanup has
 * finished for every selected company. pnuc366 walks the selected companies and calls pnuc367 once
 * per company code. For each value of the gxdomaintipoprocexclusao domain, pnuc367 reads at most
 * one TNUC031 row through cursor P00WX2 and turns it into an item holding status, start and end
 * times, elapsed seconds and a short duration text. pnuc366 then folds those items into one
 * summary item per company and sets the finished flag from the summary statuses. Each public entry
 * point calls initialize before executePrivate, because initialize creates the buffers, session
 * and data-store provider that executePrivate uses.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that aggregates the per-process items returned by pnuc367 into one item per
   /// company, plus a flag that is true only when no company summary has status 0 or 1.
   /// </summary>
   public class pnuc366 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns its own context, so IsMain is true and cleanup
      /// closes that context's connections.
      /// </summary>
      public pnuc366( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor that reuses the caller's context; IsMain is false, so cleanup leaves
      /// the shared connections open for the caller.
      /// </summary>
      public pnuc366( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: it stores the input, starts both outputs empty or false, runs the
      /// work, then copies the result fields into the out parameters.
      /// </summary>
      public void execute( GXBaseCollection<SdtSDTEmpresasSelecionadas> aP0_SDTEmpresasSelecionadasCollection ,
                           out GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> aP1_SDTProcExclusao_Sucursal ,
                           out bool aP2_isLimpezaConcluida )
      {
         this.AV20SDTEmpresasSelecionadasCollection = aP0_SDTEmpresasSelecionadasCollection;
         this.AV19SDTProcExclusao_Sucursal = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "") ;
         this.AV23isLimpezaConcluida = false ;
         initialize();
         executePrivate();
         aP1_SDTProcExclusao_Sucursal=this.AV19SDTProcExclusao_Sucursal;
         aP2_isLimpezaConcluida=this.AV23isLimpezaConcluida;
      }

      /// <summary>
      /// Variant that returns the finished flag as its value; the flag is passed through the aP2
      /// field only to satisfy execute's out parameter.
      /// </summary>
      public bool executeUdp( GXBaseCollection<SdtSDTEmpresasSelecionadas> aP0_SDTEmpresasSelecionadasCollection ,
                              out GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> aP1_SDTProcExclusao_Sucursal )
      {
         execute(aP0_SDTEmpresasSelecionadasCollection, out aP1_SDTProcExclusao_Sucursal, out aP2_isLimpezaConcluida);
         return AV23isLimpezaConcluida ;
      }

      /// <summary>
      /// Runs the work on a fresh standalone instance queued to the thread pool and returns at
      /// once; the out values are read from this instance's fields, not from the queued one.
      /// </summary>
      public void executeSubmit( GXBaseCollection<SdtSDTEmpresasSelecionadas> aP0_SDTEmpresasSelecionadasCollection ,
                                 out GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> aP1_SDTProcExclusao_Sucursal ,
                                 out bool aP2_isLimpezaConcluida )
      {
         pnuc366 objpnuc366;
         objpnuc366 = new pnuc366();
         objpnuc366.AV20SDTEmpresasSelecionadasCollection = aP0_SDTEmpresasSelecionadasCollection;
         objpnuc366.AV19SDTProcExclusao_Sucursal = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "") ;
         objpnuc366.AV23isLimpezaConcluida = false ;
         objpnuc366.context.SetSubmitInitialConfig(context);
         objpnuc366.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback( executePrivateCatch )), objpnuc366);
         aP1_SDTProcExclusao_Sucursal=this.AV19SDTProcExclusao_Sucursal;
         aP2_isLimpezaConcluida=this.AV23isLimpezaConcluida;
      }

      /// <summary>
      /// Thread-pool callback: any exception from the queued instance is written to the event log
      /// and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc366)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      /// <summary>
      /// Outer loop over the companies (1-based) builds one summary item each; the second loop then
      /// derives the finished flag from those summaries.
      /// </summary>
      void executePrivate( )
      {
         AV19SDTProcExclusao_Sucursal = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "") ;
         AV30GXV1 = 1 ;
         while ( AV30GXV1 <= AV20SDTEmpresasSelecionadasCollection.Count )
         {
            AV21SDTEmpresasSelecionadas = ((SdtSDTEmpresasSelecionadas)AV20SDTEmpresasSelecionadasCollection.Item(AV30GXV1));
            // Gets one item per process type for this company; pnuc367 shares this context and so
            // does not close its connections.
            new pnuc367(context ).execute(  AV21SDTEmpresasSelecionadas.gxTpr_Empcodigo, out  AV14SDTProcExclusao) ;
            AV18SDTProcExclusaoItem_Sucursal = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
            AV18SDTProcExclusaoItem_Sucursal.gxTpr_Empcodigo = AV21SDTEmpresasSelecionadas.gxTpr_Empcodigo;
            AV18SDTProcExclusaoItem_Sucursal.gxTpr_Empnomsucursal = AV21SDTEmpresasSelecionadas.gxTpr_Empnomsucursal;
            // Total time and error message are reset for each company, so every summary carries
            // only its own company's values.
            AV10AuxTempo = 0 ;
            AV25CExMsgErro = "" ;
            AV31GXV2 = 1 ;
            while ( AV31GXV2 <= AV14SDTProcExclusao.Count )
            {
               AV15SDTProcExclusaoItem = ((SdtSDTProcExclusao_SDTProcExclusaoItem)AV14SDTProcExclusao.Item(AV31GXV2));
               // Any item with status 3 overwrites the message, so the last status-3 item in the
               // list supplies the company's error text.
               if ( AV15SDTProcExclusaoItem.gxTpr_Cexstatus == 3 )
               {
                  AV25CExMsgErro = AV15SDTProcExclusaoItem.gxTpr_Cexmsgerro;
               }
               // A type 1 item only records its status here; that status is read later, when the
               // type 8 item is handled.
               if ( AV15SDTProcExclusaoItem.gxTpr_Cextpoprocesso == 1 )
               {
                  AV22CExStatus_CFEEmitidos = AV15SDTProcExclusaoItem.gxTpr_Cexstatus;
               }
               else if ( AV15SDTProcExclusaoItem.gxTpr_Cextpoprocesso == 8 )
               {
                  // The type 8 item decides the summary status. pnuc367 gives status 4 to every
                  // type read after an error, and that case is mapped to summary status 3.
                  if ( AV15SDTProcExclusaoItem.gxTpr_Cexstatus == 4 )
                  {
                     AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexstatus = 3;
                  }
                  else
                  {
                     // Type 8 has status 0 (no row found) while the type 1 status is nonzero, for
                     // example 2, so the summary becomes 1 rather than 0.
                     if ( (AV15SDTProcExclusaoItem.gxTpr_Cexstatus==0) && (AV22CExStatus_CFEEmitidos!=0) )
                     {
                        AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexstatus = 1;
                     }
                     else
                     {
                        AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexstatus = AV15SDTProcExclusaoItem.gxTpr_Cexstatus;
                        if ( AV15SDTProcExclusaoItem.gxTpr_Cexstatus == 2 )
                        {
                           // The session value is parsed as a number with "." as the decimal
                           // separator; only the results 1 and 2 lead to the pcae011 call.
                           AV26AmbienteLicenca = (short)(NumberUtil.Val( AV27WebSession.Get("AmbienteLicenca"), "."));
                           if ( ( AV26AmbienteLicenca == 2 ) || ( AV26AmbienteLicenca == 1 ) )
                           {
                              new pcae011(context ).execute(  AV21SDTEmpresasSelecionadas.gxTpr_Empcodigo,  AV26AmbienteLicenca) ;
                           }
                        }
                     }
                  }
               }
               // Adds each item's elapsed seconds; pnuc367 sets Tempo to 0 for missing rows and
               // skipped types, so those add nothing.
               AV10AuxTempo = (long)(AV10AuxTempo+AV15SDTProcExclusaoItem.gxTpr_Tempo);
               AV31GXV2 = (int)(AV31GXV2+1) ;
            }
            // The thresholds are strict. For example, 7200 gives 7200/3600 = 2, so "2h"; exactly
            // 3600 falls to the minutes branch as "60m"; exactly 60 shows as "60s". Values are
            // printed with no decimals.
            if ( AV10AuxTempo > 3600 )
            {
               AV18SDTProcExclusaoItem_Sucursal.gxTpr_Tempostring = StringUtil.Str( (decimal)(AV10AuxTempo)/ (decimal)(3600), 10, 0) + "h";
            }
            else if ( AV10AuxTempo > 60 )
            {
               AV18SDTProcExclusaoItem_Sucursal.gxTpr_Tempostring = StringUtil.Str( (decimal)(AV10AuxTempo)/ (decimal)(60), 10, 0) + "m";
            }
            else
            {
               AV18SDTProcExclusaoItem_Sucursal.gxTpr_Tempostring = StringUtil.Str( (decimal)(AV10AuxTempo), 18, 0) + "s";
            }
            AV18SDTProcExclusaoItem_Sucursal.gxTpr_Tempo = AV10AuxTempo;
            AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexmsgerro = AV25CExMsgErro;
            AV19SDTProcExclusao_Sucursal.Add(AV18SDTProcExclusaoItem_Sucursal, 0);
            AV30GXV1 = (int)(AV30GXV1+1) ;
         }
         // Starts true and is cleared by the first summary with status 0 or 1. With an empty
         // company list it therefore stays true.
         AV23isLimpezaConcluida = true ;
         AV32GXV3 = 1 ;
         while ( AV32GXV3 <= AV19SDTProcExclusao_Sucursal.Count )
         {
            AV18SDTProcExclusaoItem_Sucursal = ((SdtSDTProcExclusao_SDTProcExclusaoItem)AV19SDTProcExclusao_Sucursal.Item(AV32GXV3));
            if ( ( AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexstatus == 1 ) || ( AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexstatus == 0 ) )
            {
               AV23isLimpezaConcluida = false ;
               break;
            }
            AV32GXV3 = (int)(AV32GXV3+1) ;
         }
         // Runs at the end of executePrivate, so exitApplication is reached on the normal path of
         // every entry point.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets up the working objects and takes the web session that supplies AmbienteLicenca; it
      /// must run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV21SDTEmpresasSelecionadas = new SdtSDTEmpresasSelecionadas(context);
         AV14SDTProcExclusao = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "");
         AV18SDTProcExclusaoItem_Sucursal = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
         AV25CExMsgErro = "";
         AV15SDTProcExclusaoItem = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
         AV27WebSession = context.GetSession();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Status of the most recent type 1 item; it is written only by a type 1 item and is not
      /// reset at the start of each company.
      /// </summary>
      private short AV22CExStatus_CFEEmitidos ;
      private short AV26AmbienteLicenca ;
      private int AV30GXV1 ;
      private int AV31GXV2 ;
      private int AV32GXV3 ;
      /// <summary>
      /// Sum of elapsed seconds over all process items of the current company.
      /// </summary>
      private long AV10AuxTempo ;
      private bool AV23isLimpezaConcluida ;
      private string AV25CExMsgErro ;
      private IGxSession AV27WebSession ;
      private GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> aP1_SDTProcExclusao_Sucursal ;
      private bool aP2_isLimpezaConcluida ;
      private GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV14SDTProcExclusao ;
      private GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV19SDTProcExclusao_Sucursal ;
      private GXBaseCollection<SdtSDTEmpresasSelecionadas> AV20SDTEmpresasSelecionadasCollection ;
      private SdtSDTEmpresasSelecionadas AV21SDTEmpresasSelecionadas ;
      private SdtSDTProcExclusao_SDTProcExclusaoItem AV18SDTProcExclusaoItem_Sucursal ;
      private SdtSDTProcExclusao_SDTProcExclusaoItem AV15SDTProcExclusaoItem ;
   }

   /// <summary>
   /// Procedure that returns one status item per process-type domain value for a single company,
   /// read from table TNUC031.
   /// </summary>
   public class pnuc367 : GXProcedure
   {
      public pnuc367( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor used by pnuc366; it shares the caller's context and binds the "Default"
      /// data store for the cursor.
      /// </summary>
      public pnuc367( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the company code, runs the query loop and returns the freshly built item collection
      /// through the out parameter.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           out GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> aP1_SDTProcExclusao )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV16SDTProcExclusao = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "") ;
         initialize();
         executePrivate();
         aP1_SDTProcExclusao=this.AV16SDTProcExclusao;
      }

      public GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> executeUdp( long aP0_EmpCodigo )
      {
         execute(aP0_EmpCodigo, out aP1_SDTProcExclusao);
         return AV16SDTProcExclusao ;
      }

      /// <summary>
      /// Queues the work on a new standalone instance and returns at once with this instance's
      /// collection field.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 out GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> aP1_SDTProcExclusao )
      {
         pnuc367 objpnuc367;
         objpnuc367 = new pnuc367();
         objpnuc367.AV10EmpCodigo = aP0_EmpCodigo;
         objpnuc367.AV16SDTProcExclusao = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "") ;
         objpnuc367.context.SetSubmitInitialConfig(context);
         objpnuc367.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback( executePrivateCatch )), objpnuc367);
         aP1_SDTProcExclusao=this.AV16SDTProcExclusao;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc367)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      /// <summary>
      /// Creates one item for each domain value in the order the domain returns them. Once a
      /// status-3 row has set the error message, every later type is given status 4 without
      /// querying the table.
      /// </summary>
      void executePrivate( )
      {
         AV8CExMsgErro = "" ;
         AV16SDTProcExclusao = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "") ;
         AV23GXV2 = 1 ;
         // The domain values are the process types to check; GetNumeric uses the same 1-based
         // index as the loop counter.
         AV22GXV1 = gxdomaintipoprocexclusao.getValues();
         while ( AV23GXV2 <= AV22GXV1.Count )
         {
            AV18TipoProcExclusao = AV22GXV1.GetNumeric(AV23GXV2);
            // Per-type defaults: "-" duration text, zero time and unset dates, kept when no row is
            // found or the type is skipped.
            AV15ProcTempo = "-" ;
            AV12AuxTempo = 0 ;
            AV14CExDtaHraInicio = DateTime.MinValue ;
            AV13CExDtaHraFim = DateTime.MinValue ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV8CExMsgErro), "") == 0 )
            {
               /* Using cursor P00WX2 */
               AV24GXLvl13 = 0 ;
               // Binds the company code and process type in the order setParameters expects; the
               // query returns at most one row.
               pr_default.execute(0, new Object[] {AV10EmpCodigo, AV18TipoProcExclusao});
               // Status 101 means the cursor has no more rows. The loop body ends with break, so
               // it handles only the first row.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1453CExTpoProcesso = P00WX2_A1453CExTpoProcesso[0] ;
                  A1EmpCodigo = P00WX2_A1EmpCodigo[0] ;
                  A1454CExStatus = P00WX2_A1454CExStatus[0] ;
                  A1457CExMsgErro = P00WX2_A1457CExMsgErro[0] ;
                  n1457CExMsgErro = P00WX2_n1457CExMsgErro[0] ;
                  A1455CExDtaHraInicio = P00WX2_A1455CExDtaHraInicio[0] ;
                  n1455CExDtaHraInicio = P00WX2_n1455CExDtaHraInicio[0] ;
                  A1456CExDtaHraFim = P00WX2_A1456CExDtaHraFim[0] ;
                  n1456CExDtaHraFim = P00WX2_n1456CExDtaHraFim[0] ;
                  // Marks that a row was found; if this stays 0 after the loop, the item gets
                  // status 0 and zero time.
                  AV24GXLvl13 = 1 ;
                  AV12AuxTempo = 0 ;
                  AV9CExStatus = A1454CExStatus;
                  if ( A1454CExStatus == 3 )
                  {
                     AV8CExMsgErro = A1457CExMsgErro;
                  }
                  AV14CExDtaHraInicio = A1455CExDtaHraInicio;
                  AV13CExDtaHraFim = A1456CExDtaHraFim;
                  // Elapsed time is measured only when both dates differ from DateTime.MinValue;
                  // otherwise the text is "0s".
                  if ( ( DateTime.MinValue != AV14CExDtaHraInicio ) && ( DateTime.MinValue != AV13CExDtaHraFim ) )
                  {
                     // TDiff gives the end minus the start in seconds, for example 10:00:00 to
                     // 10:01:30 gives 90, shown as minutes.
                     AV12AuxTempo = (long)(DateTimeUtil.TDiff( AV13CExDtaHraFim, AV14CExDtaHraInicio));
                     if ( AV12AuxTempo > 3600 )
                     {
                        AV15ProcTempo = StringUtil.Str( (decimal)(AV12AuxTempo)/ (decimal)(3600), 10, 0) + "h";
                     }
                     else if ( AV12AuxTempo > 60 )
                     {
                        AV15ProcTempo = StringUtil.Str( (decimal)(AV12AuxTempo)/ (decimal)(60), 10, 0) + "m";
                     }
                     else
                     {
                        AV15ProcTempo = StringUtil.Str( (decimal)(AV12AuxTempo), 18, 0) + "s";
                     }
                  }
                  else
                  {
                     AV15ProcTempo = "0s";
                     AV12AuxTempo = 0 ;
                  }
                  break;
               }
               // The cursor is closed after each type, so the next iteration can execute it again
               // with new parameters.
               pr_default.close(0);
               if ( AV24GXLvl13 == 0 )
               {
                  AV9CExStatus = 0;
                  AV12AuxTempo = 0 ;
               }
            }
            else
            {
               // An earlier type set an error message, so this type is marked 4 and its time stays
               // 0.
               AV9CExStatus = 4;
               AV12AuxTempo = 0 ;
            }
            // A new item object is created for each type, so every entry added to the collection
            // is a separate instance.
            AV17SDTProcExclusaoItem = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
            AV17SDTProcExclusaoItem.gxTpr_Empcodigo = AV10EmpCodigo;
            AV17SDTProcExclusaoItem.gxTpr_Cextpoprocesso = AV18TipoProcExclusao;
            AV17SDTProcExclusaoItem.gxTpr_Cexstatus = AV9CExStatus;
            AV17SDTProcExclusaoItem.gxTpr_Cexdtahrainicio = AV14CExDtaHraInicio;
            AV17SDTProcExclusaoItem.gxTpr_Cexdtahrafim = AV13CExDtaHraFim;
            AV17SDTProcExclusaoItem.gxTpr_Cexmsgerro = AV8CExMsgErro;
            AV17SDTProcExclusaoItem.gxTpr_Tempo = AV12AuxTempo;
            AV17SDTProcExclusaoItem.gxTpr_Tempostring = AV15ProcTempo;
            AV16SDTProcExclusao.Add(AV17SDTProcExclusaoItem, 0);
            AV23GXV2 = (int)(AV23GXV2+1) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates one-element arrays that the data-store provider fills for each fetched row, and
      /// wires them to cursor 0 in the order getResults writes them.
      /// </summary>
      public override void initialize( )
      {
         AV8CExMsgErro = "";
         AV22GXV1 = new GxSimpleCollection<short>();
         AV15ProcTempo = "";
         scmdbuf = "";
         P00WX2_A1453CExTpoProcesso = new short[1] ;
         P00WX2_A1EmpCodigo = new long[1] ;
         P00WX2_A1454CExStatus = new short[1] ;
         P00WX2_A1457CExMsgErro = new string[] {""} ;
         P00WX2_n1457CExMsgErro = new bool[] {false} ;
         P00WX2_A1455CExDtaHraInicio = new DateTime[] {DateTime.MinValue} ;
         P00WX2_n1455CExDtaHraInicio = new bool[] {false} ;
         P00WX2_A1456CExDtaHraFim = new DateTime[] {DateTime.MinValue} ;
         P00WX2_n1456CExDtaHraFim = new bool[] {false} ;
         A1457CExMsgErro = "";
         A1455CExDtaHraInicio = DateTime.MinValue;
         A1456CExDtaHraFim = DateTime.MinValue;
         AV14CExDtaHraInicio = DateTime.MinValue;
         AV13CExDtaHraFim = DateTime.MinValue;
         AV17SDTProcExclusaoItem = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
         // Buffer order here must match the buf indexes in getResults, with the value followed by
         // its null flag for the message and both dates.
         pr_default = new DataStoreProvider(context, new pnuc367__default(),
            new Object[][] {
                new Object[] {
               P00WX2_A1453CExTpoProcesso, P00WX2_A1EmpCodigo, P00WX2_A1454CExStatus, P00WX2_A1457CExMsgErro, P00WX2_n1457CExMsgErro, P00WX2_A1455CExDtaHraInicio, P00WX2_n1455CExDtaHraInicio, P00WX2_A1456CExDtaHraFim, P00WX2_n1456CExDtaHraFim
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV18TipoProcExclusao ;
      /// <summary>
      /// Row-found flag for the current type: 0 means the cursor returned no row.
      /// </summary>
      private short AV24GXLvl13 ;
      private short A1453CExTpoProcesso ;
      private short A1454CExStatus ;
      private short AV9CExStatus ;
      private int AV23GXV2 ;
      private long AV10EmpCodigo ;
      private long AV12AuxTempo ;
      private long A1EmpCodigo ;
      private string scmdbuf ;
      private DateTime A1455CExDtaHraInicio ;
      private DateTime A1456CExDtaHraFim ;
      private DateTime AV14CExDtaHraInicio ;
      private DateTime AV13CExDtaHraFim ;
      private bool n1457CExMsgErro ;
      private bool n1455CExDtaHraInicio ;
      private bool n1456CExDtaHraFim ;
      private string AV8CExMsgErro ;
      private string AV15ProcTempo ;
      private string A1457CExMsgErro ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00WX2_A1453CExTpoProcesso ;
      private long[] P00WX2_A1EmpCodigo ;
      private short[] P00WX2_A1454CExStatus ;
      private string[] P00WX2_A1457CExMsgErro ;
      private bool[] P00WX2_n1457CExMsgErro ;
      private DateTime[] P00WX2_A1455CExDtaHraInicio ;
      private bool[] P00WX2_n1455CExDtaHraInicio ;
      private DateTime[] P00WX2_A1456CExDtaHraFim ;
      private bool[] P00WX2_n1456CExDtaHraFim ;
      private GxSimpleCollection<short> AV22GXV1 ;
      private GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> aP1_SDTProcExclusao ;
      private GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV16SDTProcExclusao ;
      private SdtSDTProcExclusao_SDTProcExclusaoItem AV17SDTProcExclusaoItem ;
   }

   /// <summary>
   /// Supplies the single cursor definition and the parameter binding and row reading that
   /// pnuc367's provider uses.
   /// </summary>
   public class pnuc367__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by all helper instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built lazily on the first getCursors call; later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmP00WX2;
            prmP00WX2 = new Object[] {
            new Object[] {"@AV10EmpCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV18TipoProcExclusao",SqlDbType.SmallInt,2,0}
            };
            // Reads at most one row for a company and process type, without taking shared locks
            // (NOLOCK).
            def= new CursorDef[] {
                new CursorDef("P00WX2", "SELECT TOP 1 [CExTpoProcesso], [EmpCodigo], [CExStatus], [CExMsgErro], [CExDtaHraInicio], [CExDtaHraFim] FROM [TNUC031] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo and [CExTpoProcesso] = @AV18TipoProcExclusao ORDER BY [EmpCodigo], [CExTpoProcesso] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WX2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Copies the current row into the provider buffers; rslt columns are 1-based and follow the
      /// SELECT order, and wasNull fills the null flags for the message and both dates.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
         }
      }

      /// <summary>
      /// Binds the company code as long and the process type as short, in the order the execute
      /// call passes them.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}
