/*
 * Runs a windowed batch job that works through companies one at a time. For each company it first
 * resends stored daily reports, then creates and sends a daily report for each missing day up to
 * yesterday, and logs the start, end and any error of the run. Control flows from Main through
 * executeCmdLine and execute into the framework's start, and the start routine E11V1K2 (reached
 * via standAlone) does the work. The routines share state through protected fields: the AV* work
 * variables, the single-row W001K* cursor buffers and pr_default, whose cursor slots 0 to 4 are
 * bound to those buffers in initialize. When E11V1K2 reaches its end, it ends the whole process
 * through S132.
 */
using System;
using System.Collections;
using System.Diagnostics;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Windows;
using com.genexus.ui;
using com.genexus.uifactory;
namespace GeneXus.Programs {
   /// <summary>
   /// Thin GXJWin subclass that only forwards the window handle and model context to its base
   /// constructor.
   /// </summary>
   public class reportediariobackup_wrapper : GXJWin
   {
      public reportediariobackup_wrapper( int hnd ,
                                          com.genexus.ModelContext jContext ) : base( hnd ,
                                                                                      jContext )
      {
      }

   }

   /// <summary>
   /// Modal main work panel that runs the report job. A subroutine that leaves returnInSub set
   /// makes each caller in the chain return, running cleanup on the way if canCleanup allows.
   /// </summary>
   public class ureportediariobackup : GXWorkpanel
   {
      /// <summary>
      /// Console entry point: it strips the config switch, initialises the application for this
      /// type, registers the panel as the real main program and runs it. Any exception is written
      /// to the event log and rethrown.
      /// </summary>
      public static int Main( string [] args )
      {
         try
         {
            ArrayList margs = new ArrayList();
            // The config switch is consumed here and not kept, so the first remaining argument is
            // always the company code read by executeCmdLine.
            for (int i = 0; i < args.Length; i = i + 1)
            {
               String carg = (String) args[i];
               // The C# literal "\\config:" is the eight characters \config:, so Substring(8)
               // keeps only the file name. For example, \config:app.config sets ConfigFileName to
               // app.config.
               if (carg.StartsWith( "\\config:"))
               {
                  GeneXus.Configuration.Config.ConfigFileName = carg.Substring(8);
               }
               else
               {
                  margs.Add(carg);
               }
            }
            args = (String[]) margs.ToArray(typeof(String));
            java.lang.Class programClass = java.lang.Class.FromType(Type.GetType("GeneXus.Programs.ureportediariobackup"));
            com.genexus.Application.init( programClass ) ;
            // Handle -1 together with a fresh ModelContext selects the constructor that builds its
            // own GxContext, making this instance the owner of the connections (IsMain true).
            ureportediariobackup program = new ureportediariobackup(-1, new com.genexus.ModelContext( programClass )) ;
            com.genexus.Application.realMainProgram = program ;
            program.executeCmdLine( args);
            return (int)(0);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      public void executeCmdLine( String[] args )
      {
         // With no arguments the code is 0, which makes E11V1K2 walk every company returned by
         // cursor 0. An argument such as "42" is parsed with "." as the decimal separator and
         // truncated to 42L, which selects cursor 1 instead.
         long aP0_EmpCodigo = (args.Length == 0 ? 0L : (long)(NumberUtil.Val( args[0], ".")));
         execute(aP0_EmpCodigo);
      }

      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores and sets IsMain,
      /// so cleanup later closes this context's connections.
      /// </summary>
      public ureportediariobackup( int hnd ,
                                   com.genexus.ModelContext jContext ) : base( hnd ,
                                                                               jContext )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme( "Blank" );
      }

      /// <summary>
      /// Constructors for calls from another object: they reuse the caller's context and clear
      /// IsMain, so cleanup leaves the caller's connections open.
      /// </summary>
      public ureportediariobackup( GeneXus.Application.IGxContext context )
         : base( -1 ,
                 (com.genexus.ModelContext) null )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public ureportediariobackup( GeneXus.Application.IGxContext context , int hnd ,
                                   com.genexus.ModelContext jContext )
         : base( hnd ,
                 jContext )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The form metadata overrides below return fixed values that the framework reads to build
      /// the window. The width and height match the 411 by 192 panel created in screen.
      /// </summary>
      public override String getObjectName( )
      {
         return "ReporteDiarioBACKUP";
      }

      public override String getFrmTitle( )
      {
         return "Backup do ReporteDiario";
      }

      public override com.genexus.ui.GXMenuBar getMenuBar( )
      {
         return null;
      }

      public override int getFrmTop( )
      {
         return 0;
      }

      public override int getFrmLeft( )
      {
         return 0;
      }

      public override int getFrmWidth( )
      {
         return 411;
      }

      public override int getFrmHeight( )
      {
         return 192;
      }

      public override String getHelpId( )
      {
         return "HLP_ReporteDiarioBACKUP.htm";
      }

      public override int getFrmBackground( )
      {
         return UIFactory.getColor( 255, 255, 255);
      }

      public override int getFrmForeground( )
      {
         return UIFactory.getColor( 8);
      }

      public override bool isMainProgram( )
      {
         return true;
      }

      public override bool isModal( )
      {
         return true;
      }

      protected bool hasDBAccess( )
      {
         return true;
      }

      public override int getRefreshTimeout( )
      {
         return 0;
      }

      public override bool getRefreshTimeoutAlways( )
      {
         return true;
      }

      public override bool getPaintAfterStart( )
      {
         return false;
      }

      public override int getBorderStyle( )
      {
         return 3;
      }

      public override bool getMaxButton( )
      {
         return false;
      }

      public override bool getMinButton( )
      {
         return false;
      }

      public override bool getCtrlBox( )
      {
         return false;
      }

      public override bool getShowInTaskbar( )
      {
         return true;
      }

      public override string getFormIcon( )
      {
         return "";
      }

      public override bool getAutocenter( )
      {
         return true;
      }

      public override bool hasStatusBar( )
      {
         return true;
      }

      /// <summary>
      /// Stores the company code in AV7EmpCodigo before start, because E11V1K2 reads that field to
      /// choose between all companies and a single one.
      /// </summary>
      public void execute( long aP0_EmpCodigo )
      {
         this.AV7EmpCodigo = aP0_EmpCodigo;
         executePrivate();
      }

      private void executePrivate( )
      {
         start();
      }

      /// <summary>
      /// standAlone always reruns the full start routine, so GXRefresh, which calls it through
      /// GXRefreshCommand, repeats the whole job.
      /// </summary>
      public override void standAlone( )
      {
         E11V1K2( ) ;
      }

      public override void GXRefresh( )
      {
         // Controls are copied to variables before the rerun and back afterwards. Both copy
         // methods are empty in this panel.
         ControlsToVariables();
         GXRefreshCommand();
      }

      protected void GXRefreshCommand( )
      {
         standAlone();
         VariablesToControls() ;
      }

      /// <summary>
      /// Runs the load routine E12V1K2 and honours an early exit from it with the same returnInSub
      /// and cleanup pattern used throughout this class.
      /// </summary>
      public override void GXStart( )
      {
         E12V1K2( ) ;
         if (returnInSub) {
            if (canCleanup())
            {
               returnInSub = true;
               cleanup();
            }
            return  ;
         }
      }

      /// <summary>
      /// Load routine: it swaps the placeholder image set in screen for a picture under the
      /// executable's folder and blanks the company label.
      /// </summary>
      protected void E12V1K2( )
      {
         eventNoLevelContext();
         /* Load Routine */
         AV13VDPath = System.Windows.Forms.Application.StartupPath;
         // If StartupPath is D, the image path becomes D\Imagens\DorraVia.jpg, which is then
         // resolved through GetImagePath with the current theme.
         AV5caminhoImagens = AV13VDPath+"\\Imagens\\";
         AV5caminhoImagens += "DorraVia.jpg";
         imgImagecontrol1.setBitmap(this.context.GetImagePath( AV5caminhoImagens, "", this.context.GetTheme( )));
         lblTxtempresa.setCaption("");
         ((IComponent) lblTxtempresa).repaint();
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Start routine and main body of the job. It logs a start entry, runs S123 for each selected
      /// company, logs an end entry, and on any exception logs the exception text instead. It then
      /// always reaches S132.
      /// </summary>
      protected void E11V1K2( )
      {
         /* Start Routine */
         try
         {
            // The task description for domain value 6 is fetched once and inserted into every
            // start, end and error message of this run.
            AV15TipoTarefaStr = gxdomaintipotarefa.getDescription(context,(short)6);
            AV9ErrorCode = 90;
            // pnuc020 returns, through GXt_char1, a message text for code 90. StringUtil.Format
            // then inserts the task description as the first argument and empty strings for the
            // rest.
            GXt_char1 = AV14ErrorDsc;
            new pnuc020(context, remoteHandle, base.context ).execute( AV9ErrorCode, out  GXt_char1) ;
            AV14ErrorDsc = GXt_char1;
            AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, AV15TipoTarefaStr, "", "", "", "", "", "", "", "");
            // Type 3 is the log type used here for the start and end entries, while the catch
            // block below uses type 1.
            AV12TipoLog = 3;
            S112 ();
            if (returnInSub) {
               if (canCleanup())
               {
                  returnInSub = true;
                  cleanup();
               }
               return  ;
            }
            // Code 0 walks all rows of cursor 0 and runs S123 for each. Any other code opens
            // cursor 1 with that code and, because of the break, handles only the first row
            // returned.
            if ( AV7EmpCodigo == 0 )
            {
               /* Using cursor W001K2 */
               pr_default.execute(0);
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // Each row is read into the single-element W001K2 arrays, and the RUC is then
                  // copied into AV8EmpRUC, which S123 and every logging routine use.
                  A1286EmpStatus = W001K2_A1286EmpStatus[0];
                  A156EmpRuc = W001K2_A156EmpRuc[0];
                  AV8EmpRUC = A156EmpRuc;
                  /* Execute user subroutine: S123 */
                  S123 ();
                  if (returnInSub) 
                  {
                     // The cursor is closed before the early return so the open cursor in slot 0
                     // does not outlive the loop.
                     pr_default.close(0);
                     if (canCleanup())
                     {
                        returnInSub = true;
                        cleanup();
                     }
                     return  ;
                  }
                  pr_default.readNext(0);
               }
               pr_default.close(0);
            }
            else
            {
               /* Using cursor W001K3 */
               pr_default.execute(1, new Object[] {AV7EmpCodigo});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1286EmpStatus = W001K3_A1286EmpStatus[0];
                  A1EmpCodigo = W001K3_A1EmpCodigo[0];
                  A1285EmpSucStatus = W001K3_A1285EmpSucStatus[0];
                  A156EmpRuc = W001K3_A156EmpRuc[0];
                  A1286EmpStatus = W001K3_A1286EmpStatus[0];
                  AV8EmpRUC = A156EmpRuc;
                  /* Execute user subroutine: S123 */
                  S123 ();
                  if (returnInSub) 
                  {
                     pr_default.close(1);
                     if (canCleanup())
                     {
                        returnInSub = true;
                        cleanup();
                     }
                     return  ;
                  }
                  break;
               }
               pr_default.close(1);
            }
            // End entry of the run: the same format pattern as the start entry, but with code 91.
            AV9ErrorCode = 91;
            GXt_char1 = AV14ErrorDsc;
            new pnuc020(context, remoteHandle, base.context ).execute( AV9ErrorCode, out  GXt_char1) ;
            AV14ErrorDsc = GXt_char1;
            AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, AV15TipoTarefaStr, "", "", "", "", "", "", "", "");
            AV12TipoLog = 3;
            S112 ();
            if (returnInSub) {
               if (canCleanup())
               {
                  returnInSub = true;
                  cleanup();
               }
               return  ;
            }
         }
         catch ( Exception e )
         {
            // The exception text is passed as the second format argument, and the log type becomes
            // 1 for this error entry.
            AV16auxErrorDsc = e.ToString();
            AV9ErrorCode = 98;
            GXt_char1 = AV14ErrorDsc;
            new pnuc020(context, remoteHandle, base.context ).execute( AV9ErrorCode, out  GXt_char1) ;
            AV14ErrorDsc = GXt_char1;
            AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, AV15TipoTarefaStr, AV16auxErrorDsc, "", "", "", "", "", "", "");
            AV12TipoLog = 1;
            // If writing the error log fails too, the formatted message is shown in the status bar
            // instead, so the error text is not lost.
            try {
               S112 ();
               if (returnInSub) {
                  if (canCleanup())
                  {
                     returnInSub = true;
                     cleanup();
                  }
                  return  ;
               }
            }
            catch ( Exception ) {
               base.context.msgStatus( AV14ErrorDsc);
            }
         }
         // S132 runs after both a normal and a handled failing run, so nextLoad below is reached
         // only if S132 returns.
         S132 ();
         if (returnInSub) {
            if (canCleanup())
            {
               returnInSub = true;
               cleanup();
            }
            return  ;
         }
         else nextLoad( );
      }

      /// <summary>
      /// Per-company routine. It runs only when pnuc172 returns something other than "I" for the
      /// RUC and value 6. It then resends stored reports through S142 and generates and sends one
      /// report per day from the day after the last stored signature date up to yesterday.
      /// </summary>
      protected void S123( )
      {
         /* 'INICIO' Routine */
         if ( StringUtil.StrCmp(new pnuc172(context).executeUdp(  AV8EmpRUC,  6), "I") != 0 )
         {
            // Shows the company being processed, so the window reflects progress while the job
            // runs.
            lblTxtempresa.setCaption( "RUT: "+AV8EmpRUC);
            ((IComponent) lblTxtempresa).repaint();
            // pdbg001 calls bracket each step with INICIO and FIM markers under the program name
            // in AV21Pgmname.
            new pdbg001(context, remoteHandle, base.context ).execute(  AV21Pgmname,  "INICIO-EnvioGenerados",  "") ;
            S142 ();
            if (returnInSub) return;
            new pdbg001(context, remoteHandle, base.context ).execute(  AV21Pgmname,  "FIM-EnvioGenerados",  "") ;
            new pdbg001(context, remoteHandle, base.context ).execute(  AV21Pgmname,  "INICIO-Busca último Reporte Gerado",  "") ;
            // AV22GXLvl105 records whether cursor 2 returned a row. Only the first row is used,
            // because of the break.
            AV22GXLvl105 = 0;
            /* Using cursor W001K4 */
            pr_default.execute(2, new Object[] {AV8EmpRUC});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A393RptStatus = W001K4_A393RptStatus[0];
               A388RptRucEmi = W001K4_A388RptRucEmi[0];
               A389RptDtaAssinatura = W001K4_A389RptDtaAssinatura[0];
               AV22GXLvl105 = 1;
               // The next day to generate follows the stored signature date. For example, a
               // signature date of the 10th gives a start date of the 11th.
               AV6Data = DateTimeUtil.DAdd( A389RptDtaAssinatura, 1);
               break;
            }
            pr_default.close(2);
            if ( AV22GXLvl105 == 0 )
            {
               // With no stored report the job starts at yesterday, so exactly one day is
               // generated.
               AV6Data = DateTimeUtil.DAdd( Gx_date, -1);
            }
            new pdbg001(context, remoteHandle, base.context ).execute(  AV21Pgmname,  "FIM-Busca último Reporte Gerado",  "") ;
            // The loop stops before today. For example, with AV6Data set to the 11th and Gx_date
            // the 13th, it runs for the 11th and the 12th and then stops.
            while ( AV6Data < Gx_date )
            {
               AV9ErrorCode = 100;
               // The start message for each day is logged with code 100, type 3 and the day
               // formatted by DToC, through S152, which also records the date and sequence.
               AV14ErrorDsc = "Inicio de procesamiento automático del reporte diario del día: "+context.localUtil.DToC( AV6Data, 2, "/");
               AV12TipoLog = 3;
               S152 ();
               if (returnInSub) return;
               new pdbg001(context, remoteHandle, base.context ).execute(  AV21Pgmname,  "INICIO-Cria XML "+context.localUtil.DToC( AV6Data, 2, "/"),  "") ;
               // prpt001 creates the report for the RUC and date. It returns the sequence in
               // AV11RptSeq and overwrites AV9ErrorCode and AV14ErrorDsc. Its second output is
               // discarded.
               new prpt001(context, remoteHandle, base.context ).execute(  AV8EmpRUC, AV6Data, AV21Pgmname, 1L, out  AV11RptSeq, out _, out  AV9ErrorCode, out  AV14ErrorDsc) ;
               new pdbg001(context, remoteHandle, base.context ).execute(  AV21Pgmname,  "FIM-Cria XML "+context.localUtil.DToC( AV6Data, 2, "/"),  "") ;
               new pdbg001(context, remoteHandle, base.context ).execute(  AV21Pgmname,  "INICIO-Envia Reporte "+context.localUtil.DToC( AV6Data, 2, "/"),  "") ;
               AV24GXLvl139 = 0;
               /* Using cursor W001K5 */
               pr_default.execute(3, new Object[] {AV8EmpRUC, AV6Data});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A393RptStatus = W001K5_A393RptStatus[0];
                  A389RptDtaAssinatura = W001K5_A389RptDtaAssinatura[0];
                  A388RptRucEmi = W001K5_A388RptRucEmi[0];
                  A390RptSeq = W001K5_A390RptSeq[0];
                  A439RptRepCodigo = W001K5_A439RptRepCodigo[0];
                  n439RptRepCodigo = W001K5_n439RptRepCodigo[0];
                  AV24GXLvl139 = 1;
                  new prpt006(context, remoteHandle, base.context ).execute(  0L,  A388RptRucEmi,  A389RptDtaAssinatura,  A390RptSeq,  A439RptRepCodigo, out _, out  AV10isError, out  AV14ErrorDsc) ;
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               // When no report exists for the day, code 402 is turned into a message by pcfe025,
               // suffixed with the date in 99/99/9999 form and logged with type 2.
               if ( AV24GXLvl139 == 0 )
               {
                  AV9ErrorCode = 402;
                  GXt_char1 = AV14ErrorDsc;
                  new pcfe025(context, remoteHandle, base.context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
                  AV14ErrorDsc = GXt_char1+" [Fecha: "+StringUtil.Trim( context.localUtil.Format( AV6Data, "99/99/9999"))+"]";
                  AV12TipoLog = 2;
                  S152 ();
                  if (returnInSub) return;
               }
               new pdbg001(context, remoteHandle, base.context ).execute(  AV21Pgmname,  "FIM-Envia Reporte "+context.localUtil.DToC( AV6Data, 2, "/"),  "") ;
               // Advances one day, and resets the sequence so the next day's start message does
               // not carry this day's sequence.
               AV6Data = DateTimeUtil.DAdd( AV6Data, 1);
               AV11RptSeq = 0;
            }
         }
      }

      /// <summary>
      /// Sends every stored report that cursor 4 returns for the current RUC through prpt006. The
      /// error outputs are overwritten on each row, so only the last row's values remain
      /// afterwards.
      /// </summary>
      protected void S142( )
      {
         /* 'ENVIOGENERADOS' Routine */
         /* Using cursor W001K6 */
         pr_default.execute(4, new Object[] {AV8EmpRUC});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A393RptStatus = W001K6_A393RptStatus[0];
            A388RptRucEmi = W001K6_A388RptRucEmi[0];
            A389RptDtaAssinatura = W001K6_A389RptDtaAssinatura[0];
            A390RptSeq = W001K6_A390RptSeq[0];
            A439RptRepCodigo = W001K6_A439RptRepCodigo[0];
            n439RptRepCodigo = W001K6_n439RptRepCodigo[0];
            new prpt006(context, remoteHandle, base.context ).execute(  0L,  A388RptRucEmi,  A389RptDtaAssinatura,  A390RptSeq,  A439RptRepCodigo, out _, out  AV10isError, out  AV14ErrorDsc) ;
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Writes a log entry through prpt012 that includes the current date and report sequence,
      /// together with the shared error code, description and log type.
      /// </summary>
      protected void S152( )
      {
         /* 'INSERT_MSG_LOG' Routine */
         new prpt012(context, remoteHandle, base.context ).execute(  AV8EmpRUC,  AV6Data,  AV11RptSeq,  AV21Pgmname,  AV12TipoLog,  4,  AV9ErrorCode,  AV14ErrorDsc,  "",  "",  "",  1) ;
      }

      /// <summary>
      /// Writes a log entry through plog002 keyed only by RUC, without a date or sequence. E11V1K2
      /// uses it for run-level start, end and error entries.
      /// </summary>
      protected void S112( )
      {
         /* 'INSERT_LOG' Routine */
         new plog002(context, remoteHandle, base.context ).execute(  AV8EmpRUC,  4,  AV9ErrorCode,  AV14ErrorDsc,  AV21Pgmname,  AV12TipoLog) ;
      }

      /// <summary>
      /// Ends the current process at once. Nothing after this call in E11V1K2 runs once the kill
      /// takes effect.
      /// </summary>
      protected void S132( )
      {
         /* 'KILLPROCESS' Routine */
         Process.GetCurrentProcess().Kill();
      }

      public override void screen( )
      {
         // The panel matches the 411 by 192 form size. The text label starts as txtEmpresa and is
         // overwritten by E12V1K2 and S123.
         GXPanel1 = new GXPanel(this, 10, 10, 411, 192);
         setIBackground(UIFactory.getColor( 255, 255, 255));
         setIForeground(UIFactory.getColor( 8));
         GXPanel1.setPixelsPerInch(96, 96);
         GXPanel1.refreshFrame();
         lblLabelcontrol1 = UIFactory.getLabel(GXPanel1, "Generando reporte diario para las empresas…", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor( 8), UIFactory.getFont( "Microsoft Sans Serif", 1, 12), false, 0, 20, 104, 370, 20);
         lblTxtempresa = UIFactory.getLabel(GXPanel1, "txtEmpresa", 2, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor( 8), UIFactory.getFont( "Microsoft Sans Serif", 1, 12), false, 0, 20, 139, 370, 17);
         // The image created here is replaced in E12V1K2 by the picture from the startup folder.
         imgImagecontrol1 = UIFactory.getGXImage(GXPanel1, context.GetImagePath( "f2d23421-3af8-41de-8b0d-7074dd5b0070", "", context.GetTheme( )), 111, 12, 187, 80);
      }

      public override void setFocusFirst( )
      {
      }

      public override void reloadDynamicLists( int id )
      {
      }

      public override void VariablesToControls( )
      {
      }

      public override void ControlsToVariables( )
      {
      }

      protected void eventNoLevelContext( )
      {
         ControlsToVariables();
      }

      public override void eventLevelContext( )
      {
         ControlsToVariables();
      }

      protected void eventLevelResetContext( )
      {
      }

      protected void reloadGridRow( )
      {
      }

      public override void actionEventDispatch( Object eventSource )
      {
      }

      public override void setCurrentGXCursor( Object eventSource )
      {
      }

      public override void gotFocusEventDispatch( Object eventSource )
      {
      }

      public override void focusEventDispatch( Object eventSource )
      {
      }

      public override void updateAttributes( Object eventSource )
      {
      }

      public override void itemEventDispatch( Object eventSource )
      {
      }

      public override void mouseEventDispatch( Object eventSource ,
                                               int modifier )
      {
      }

      /// <summary>
      /// Only key events that triggerEventEnter handles are consumed; all other keys return false.
      /// </summary>
      public override bool keyEventDispatch( Object eventSource ,
                                             int keyCode )
      {
         if ( triggerEventEnter( eventSource, keyCode) )
         {
            return true;
         }
         else return false;
      }

      public override bool contextItemDispatch( Object eventSource ,
                                                String action )
      {
         return false;
      }

      public override bool menuActionPerformed( String action )
      {
         return false;
      }

      public void refreshArray( String array )
      {
      }

      public void refreshSDT( String name )
      {
      }

      /// <summary>
      /// Stops threads and releases the application and base resources. Connections are closed only
      /// when this instance created its own context (IsMain), so a caller's shared context stays
      /// open.
      /// </summary>
      public override void cleanup( )
      {
         if ( ! exitExecuted )
         {
            exitExecuted = true;
         }
         this.stopThreads() ;
         this.CloseOpenCursors();
         com.genexus.Application.cleanup( base.context, this ,this.remoteHandle) ;
         base.cleanup( );
         if (IsMain)
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all work fields and allocates one-element buffers, then binds them to pr_default.
      /// The position of each inner array is the cursor slot: 0 is W001K2 and 4 is W001K6. Column
      /// order inside each array must match the order the data store fills them.
      /// </summary>
      public override void initialize( )
      {
         AV13VDPath = "";
         AV5caminhoImagens = "";
         AV15TipoTarefaStr = "";
         AV14ErrorDsc = "";
         scmdbuf = "";
         W001K2_A1286EmpStatus = new short[1] ;
         W001K2_A156EmpRuc = new String[] {""} ;
         A156EmpRuc = "";
         AV8EmpRUC = "";
         W001K3_A1286EmpStatus = new short[1] ;
         W001K3_A1EmpCodigo = new long[1] ;
         W001K3_A1285EmpSucStatus = new short[1] ;
         W001K3_A156EmpRuc = new String[] {""} ;
         AV16auxErrorDsc = "";
         AV21Pgmname = "";
         W001K4_A390RptSeq = new int[1] ;
         W001K4_A393RptStatus = new short[1] ;
         W001K4_A388RptRucEmi = new String[] {""} ;
         W001K4_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         A388RptRucEmi = "";
         A389RptDtaAssinatura = (DateTime)(DateTime.MinValue);
         AV6Data = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         W001K5_A393RptStatus = new short[1] ;
         W001K5_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         W001K5_A388RptRucEmi = new String[] {""} ;
         W001K5_A390RptSeq = new int[1] ;
         W001K5_A439RptRepCodigo = new long[1] ;
         W001K5_n439RptRepCodigo = new bool[] {false} ;
         GXt_char1 = "";
         W001K6_A393RptStatus = new short[1] ;
         W001K6_A388RptRucEmi = new String[] {""} ;
         W001K6_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         W001K6_A390RptSeq = new int[1] ;
         W001K6_A439RptRepCodigo = new long[1] ;
         W001K6_n439RptRepCodigo = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new ureportediariobackup__default(),
            new Object[][] {
                new Object[] {
               W001K2_A1286EmpStatus, W001K2_A156EmpRuc
               }
               , new Object[] {
               W001K3_A1286EmpStatus, W001K3_A1EmpCodigo, W001K3_A1285EmpSucStatus, W001K3_A156EmpRuc
               }
               , new Object[] {
               W001K4_A390RptSeq, W001K4_A393RptStatus, W001K4_A388RptRucEmi, W001K4_A389RptDtaAssinatura
               }
               , new Object[] {
               W001K5_A393RptStatus, W001K5_A389RptDtaAssinatura, W001K5_A388RptRucEmi, W001K5_A390RptSeq, W001K5_A439RptRepCodigo, W001K5_n439RptRepCodigo
               }
               , new Object[] {
               W001K6_A393RptStatus, W001K6_A388RptRucEmi, W001K6_A389RptDtaAssinatura, W001K6_A390RptSeq, W001K6_A439RptRepCodigo, W001K6_n439RptRepCodigo
               }
            }
         );
         reloadDynamicLists(0);
         // Today's date sets the upper bound of the day loop in S123, and AV21Pgmname is the
         // program name passed to every debug and log call.
         Gx_date = DateTimeUtil.Today( context);
         AV21Pgmname = "UReporteDiarioBACKUP";
         Gx_date = DateTimeUtil.Today( context);
         AV21Pgmname = "UReporteDiarioBACKUP";
         context.Gx_err = 0;
      }

      protected short AV9ErrorCode ;
      protected short AV12TipoLog ;
      protected short A1286EmpStatus ;
      protected short A1285EmpSucStatus ;
      /// <summary>
      /// Found flags for cursors 2 and 3: each is set to 0 before its cursor opens and to 1 when a
      /// row is read.
      /// </summary>
      protected short AV22GXLvl105 ;
      protected short A393RptStatus ;
      protected short AV24GXLvl139 ;
      protected int AV11RptSeq ;
      protected int A390RptSeq ;
      protected long AV7EmpCodigo ;
      protected long A1EmpCodigo ;
      protected long A439RptRepCodigo ;
      protected string scmdbuf ;
      protected String A156EmpRuc ;
      protected String AV8EmpRUC ;
      protected String AV21Pgmname ;
      protected String A388RptRucEmi ;
      protected String GXt_char1 ;
      protected DateTime A389RptDtaAssinatura ;
      /// <summary>
      /// AV6Data is the day currently being generated and logged, and Gx_date is today, set in
      /// initialize.
      /// </summary>
      protected DateTime AV6Data ;
      protected DateTime Gx_date ;
      /// <summary>
      /// Set when a subroutine must stop its callers. Each caller checks it right after the call.
      /// </summary>
      protected bool returnInSub ;
      protected bool n439RptRepCodigo ;
      protected bool AV10isError ;
      protected string AV13VDPath ;
      protected string AV5caminhoImagens ;
      protected string AV15TipoTarefaStr ;
      protected string AV14ErrorDsc ;
      protected string AV16auxErrorDsc ;
      protected IGxDataStore dsDefault ;
      protected GeneXus.Application.IGxContext context ;
      /// <summary>
      /// True only for the instance that created its own context. cleanup uses it to decide whether
      /// to close connections.
      /// </summary>
      protected bool IsMain ;
      protected IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element output buffers for cursor slots 0 to 4. Each readNext overwrites element 0, so
      /// values must be copied out before the next read.
      /// </summary>
      protected short[] W001K2_A1286EmpStatus ;
      protected String[] W001K2_A156EmpRuc ;
      protected short[] W001K3_A1286EmpStatus ;
      protected long[] W001K3_A1EmpCodigo ;
      protected short[] W001K3_A1285EmpSucStatus ;
      protected String[] W001K3_A156EmpRuc ;
      protected int[] W001K4_A390RptSeq ;
      protected short[] W001K4_A393RptStatus ;
      protected String[] W001K4_A388RptRucEmi ;
      protected DateTime[] W001K4_A389RptDtaAssinatura ;
      protected short[] W001K5_A393RptStatus ;
      protected DateTime[] W001K5_A389RptDtaAssinatura ;
      protected String[] W001K5_A388RptRucEmi ;
      protected int[] W001K5_A390RptSeq ;
      protected long[] W001K5_A439RptRepCodigo ;
      protected bool[] W001K5_n439RptRepCodigo ;
      protected short[] W001K6_A393RptStatus ;
      protected String[] W001K6_A388RptRucEmi ;
      protected DateTime[] W001K6_A389RptDtaAssinatura ;
      protected int[] W001K6_A390RptSeq ;
      protected long[] W001K6_A439RptRepCodigo ;
      protected bool[] W001K6_n439RptRepCodigo ;
      protected GXPanel GXPanel1 ;
      protected ILabel lblLabelcontrol1 ;
      protected ILabel lblTxtempresa ;
      protected IGXImage imgImagecontrol1 ;
   }

}
