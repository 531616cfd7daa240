/*
 * Runs as a desktop workpanel, started from the command line, that processes scheduled tasks. Main
 * strips an optional "\config:" argument, builds the panel and sends the remaining positional
 * arguments through executeCmdLine to execute, which stores them in fields before the inherited
 * start runs. E12V0Z2 sets the splash image and a task description. E11V0Z2 fetches a status
 * value, logs a start entry, dispatches on AV6TarTipo (or on a fully given CFE number, series and
 * type) to one or more S-routines, logs an end entry and ends the process. The routines share
 * AV25ErrorCode, AV26ErrorDsc and AV27TipoLog with S112, which writes each log entry, and read
 * rows through pr_default, whose cursor numbers map to the W000Z buffer groups built in
 * initialize.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using com.genexus.ui;
using com.genexus.uifactory;
using System;
namespace GeneXus.Programs {
   public class uzenrilix : GXWorkpanel
   {
      /// <summary>
      /// Process entry point. It returns 0 once executeCmdLine finishes. Any exception is written
      /// to the event log and then rethrown.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            // Every argument beginning with "\config:" is consumed as the configuration file name,
            // not treated as a parameter. Substring(8) drops exactly those eight prefix
            // characters, so "\config:app.cfg" sets "app.cfg". The rest keep their relative order,
            // so the positions seen by executeCmdLine ignore the config argument wherever it
            // appeared.
            var paramList = new System.Collections.ArrayList();
            foreach (var arg in args){
            if (arg.StartsWith("\\config:"))
            GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
            else
            paramList.Add(arg);
            }
            args = (string[])paramList.ToArray( typeof( string ) );
            var t = (java.lang.Class)java.lang.Class.FromType(Type.GetType("GeneXus.Programs.uzenrilix"));
            com.genexus.Application.init(t);
            // The (-1, ModelContext) constructor is the one that creates its own context and marks
            // the instance as main. Because of that, cleanup closes the database connections for
            // this instance.
            var program = new uzenrilix(-1, new com.genexus.ModelContext( t));
            com.genexus.Application.realMainProgram = program;
            program.executeCmdLine(args);
            return 0;
         }
         catch ( Exception e)
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      /// <summary>
      /// Maps positional arguments to the eight execute parameters. A missing argument becomes 0 or
      /// "". Numeric ones are parsed with "." as the decimal separator and cast to the parameter's
      /// type. For example, the arguments "5 1" give EmpCodigo 5, TarTipo 1, zero for the numbers,
      /// and empty series and alias.
      /// </summary>
      public void executeCmdLine( string [] args)
      {
         long aP0_EmpCodigo ;
         if ( 0 < args.Length )
         {
            aP0_EmpCodigo = (long)(NumberUtil.Val( ( string)(args[0]), "."));
         }
         else
         {
            aP0_EmpCodigo = 0;
         }

         short aP1_TarTipo ;
         if ( 1 < args.Length )
         {
            aP1_TarTipo = (short)(NumberUtil.Val( ( string)(args[1]), ".")) ;
         }
         else
         {
            aP1_TarTipo = 0;
         }

         int aP2_CFENumero ;
         if ( 2 < args.Length )
         {
            aP2_CFENumero = (int)(NumberUtil.Val( ( string)(args[2]), ".")) ;
         }
         else
         {
            aP2_CFENumero = 0;
         }

         string aP3_CFESerie ;
         if ( 3 < args.Length )
         {
            aP3_CFESerie = (string)(args[3]);
         }
         else
         {
            aP3_CFESerie = "";
         }

         short aP4_CFETipo ;
         if ( 4 < args.Length )
         {
            aP4_CFETipo = (short)(NumberUtil.Val( ( string)(args[4]), ".")) ;
         }
         else
         {
            aP4_CFETipo = 0;
         }

         short aP5_CFEImpFormato ;
         if ( 5 < args.Length )
         {
            aP5_CFEImpFormato = (short)(NumberUtil.Val( ( string)(args[5]), ".")) ;
         }
         else
         {
            aP5_CFEImpFormato = 0;
         }

         string aP6_ImpApelido ;
         if ( 6 < args.Length )
         {
            aP6_ImpApelido = (string)(args[6]);
         }
         else
         {
            aP6_ImpApelido = "";
         }

         short aP7_CFEImpCantidad ;
         if ( 7 < args.Length )
         {
            aP7_CFEImpCantidad = (short)(NumberUtil.Val( ( string)(args[7]), ".")) ;
         }
         else
         {
            aP7_CFEImpCantidad = 0;
         }

         this.execute(aP0_EmpCodigo, aP1_TarTipo, aP2_CFENumero, aP3_CFESerie, aP4_CFETipo, aP5_CFEImpFormato, aP6_ImpApelido, aP7_CFEImpCantidad);
      }

      /// <summary>
      /// Standalone construction: builds a fresh GxContext, loads its data stores and takes the
      /// "Default" store. IsMain is set to true here, which later lets cleanup close connections.
      /// </summary>
      public uzenrilix( int hnd ,
                               com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded construction: reuses the caller's context, so this instance shares its data
      /// stores. IsMain stays false, so cleanup leaves the caller's connections open.
      /// </summary>
      public uzenrilix( IGxContext context ) : base(-1, (com.genexus.ModelContext)null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public uzenrilix( IGxContext context ,
                               int hnd ,
                               com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public override String getObjectName( )
      {
         return "ZenriLix";
      }

      public override String getFrmTitle( )
      {
         return "Procesamiento de las tareas agendadas de DorraVia";
      }

      public override GXMenuBar getMenuBar( )
      {
         return null;
      }

      public override int getFrmTop( )
      {
         return 0 ;
      }

      public override int getFrmLeft( )
      {
         return 0 ;
      }

      /// <summary>
      /// Width and height match the GXPanel1 size created in screen (301 by 149).
      /// </summary>
      public override int getFrmWidth( )
      {
         return 301 ;
      }

      public override int getFrmHeight( )
      {
         return 149 ;
      }

      public override String getHelpId( )
      {
         return "HLP_ZenriLix.htm";
      }

      public override int getFrmBackground( )
      {
         return UIFactory.getColor( 255, 255, 255) ;
      }

      public override int getFrmForeground( )
      {
         return UIFactory.getColor( 8) ;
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
         return 0 ;
      }

      public override bool getRefreshTimeoutAlways( )
      {
         return true ;
      }

      public override bool getPaintAfterStart( )
      {
         return false;
      }

      public override int getBorderStyle( )
      {
         return 2 ;
      }

      public override bool getMaxButton( )
      {
         return true ;
      }

      public override bool getMinButton( )
      {
         return true ;
      }

      public override bool getCtrlBox( )
      {
         return true ;
      }

      public override bool getShowInTaskbar( )
      {
         return true ;
      }

      public override String getFormIcon( )
      {
         return "" ;
      }

      public override bool getAutocenter( )
      {
         return true ;
      }

      public override bool hasStatusBar( )
      {
         return true;
      }

      /// <summary>
      /// Copies the arguments into the AV fields that the event routines read. They must be stored
      /// before start runs, because E12V0Z2 and E11V0Z2 take all their input from these fields and
      /// not from parameters.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_TarTipo ,
                           int aP2_CFENumero ,
                           string aP3_CFESerie ,
                           short aP4_CFETipo ,
                           short aP5_CFEImpFormato ,
                           string aP6_ImpApelido ,
                           short aP7_CFEImpCantidad )
      {
         this.AV5EmpCodigo = aP0_EmpCodigo;
         this.AV6TarTipo = aP1_TarTipo;
         this.AV8CFENumero = aP2_CFENumero;
         this.AV9CFESerie = aP3_CFESerie;
         this.AV10CFETipo = aP4_CFETipo;
         this.AV12CFEImpFormato = aP5_CFEImpFormato;
         this.AV13ImpApelido = aP6_ImpApelido;
         this.AV17CFEImpCantidad = aP7_CFEImpCantidad;
         executePrivate();
      }

      private void executePrivate( )
      {
         start();
      }

      /// <summary>
      /// Runs E11V0Z2, which does all the task processing and ends by calling Environment.Exit.
      /// </summary>
      public override void standAlone( )
      {
         E11V0Z2 ();
      }

      public override void GXRefresh( )
      {
         ControlsToVariables();
         GXRefreshCommand();
      }

      protected void GXRefreshCommand( )
      {
         standAlone( ) ;
         VariablesToControls();
      }

      /// <summary>
      /// Runs the start routine. If a subroutine has raised returnInSub, the panel cleans up when
      /// the base class allows it and stops here.
      /// </summary>
      public override void GXStart( )
      {
         E12V0Z2 ();
         if ( returnInSub )
         {
            if ( canCleanup( ) )
            {
               returnInSub = true;
               cleanup();
            }
            return;
         }
      }

      /// <summary>
      /// Builds the image path from the executable's folder, for example a startup path of C:\App
      /// gives C:\App\Imagens\DorraVia.jpg. This replaces the image that screen assigned.
      /// AV29TarTipoStr is the text that E11V0Z2 inserts into its log messages.
      /// </summary>
      protected void E12V0Z2( )
      {
         /* Start Routine */
         eventNoLevelContext();
         AV19VDPath = System.Windows.Forms.Application.StartupPath;
         AV7caminhoImagens = AV19VDPath + "\\Imagens\\";
         AV7caminhoImagens += "DorraVia.jpg";
         imgImagecontrol1.setBitmap(context.GetImagePath( AV7caminhoImagens, "", context.GetTheme( )));
         // Description choice: a nonzero task type uses the domain description. Otherwise, a
         // nonzero CFE number, a series that is not blank after trimming and a nonzero CFE type
         // together give the fixed single-CFE text. Anything else gives "Todas". So TarTipo 0 with
         // number 10, series "A" and type 101 is described as a specific CFE print, while a blank
         // series falls back to "Todas".
         if ( 0 != AV6TarTipo )
         {
            AV29TarTipoStr = gxdomaintipotarefa.getDescription(context,AV6TarTipo);
         }
         else
         {
            if ( (0!=AV8CFENumero) && (! String.IsNullOrEmpty(StringUtil.RTrim( AV9CFESerie))) && ( 0 != AV10CFETipo ) )
            {
               AV29TarTipoStr = "Impresión del CFE específico";
            }
            else
            {
               AV29TarTipoStr = "Todas";
            }
         }
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Main task routine. It reads AV42StatusDGI first, because the branches for types 9 and 13,
      /// and S262, test it. It then writes a start log entry, dispatches, and writes an end log
      /// entry. Any exception is turned into a log entry with log type 1. Every path that does not
      /// return early ends in Environment.Exit(0), so the process exit code is 0 even after a
      /// caught exception.
      /// </summary>
      protected void E11V0Z2( )
      {
         try
         {
            // The GXt_ temporaries carry a value into an out parameter and copy the result back
            // into the AV field. The same pattern repeats below.
            GXt_int1 = AV42StatusDGI;
            new pnuc255(context, remoteHandle, base.context ).execute( out  GXt_int1) ;
            AV42StatusDGI = GXt_int1;
            // Message 90 is looked up with pnuc020 and formatted with the task description as its
            // first placeholder. It is logged with type 3 as the start entry.
            AV25ErrorCode = 90;
            GXt_char2 = AV26ErrorDsc;
            new pnuc020(context, remoteHandle, base.context ).execute(  AV25ErrorCode, out  GXt_char2) ;
            AV26ErrorDsc = GXt_char2;
            AV26ErrorDsc = StringUtil.Format( AV26ErrorDsc, AV29TarTipoStr, "", "", "", "", "", "", "", "");
            AV27TipoLog = 3;
            /* Execute user subroutine: 'GERAR TAREFALOG' */
            S112 ();
            if ( returnInSub )
            {
               if ( canCleanup( ) )
               {
                  returnInSub = true;
                  cleanup();
               }
               return;
            }
            // Branches are tested in order, so the specific-CFE test sits between types 9 and 10.
            // For TarTipo 10 to 19, a complete CFE number, series and type still route to S172 and
            // never reach that type's own routine. TarTipo 9 or 13 with AV42StatusDGI other than 1
            // logs message 99 through S162 instead of doing the work.
            if ( AV6TarTipo == 1 )
            {
               S122 ();
            }
            else if ( AV6TarTipo == 2 )
            {
               S132 ();
            }
            else if ( AV6TarTipo == 3 )
            {
               S142 ();
            }
            else if ( AV6TarTipo == 9 )
            {
               if ( AV42StatusDGI == 1 )
               {
                  S152 ();
               }
               else
               {
                  S162 ();
               }
            }
            else if ( (0!=AV8CFENumero) && (! String.IsNullOrEmpty(StringUtil.RTrim( AV9CFESerie))) && ( 0 != AV10CFETipo ) )
            {
               S172 ();
            }
            else if ( AV6TarTipo == 10 )
            {
               S182 ();
            }
            else if ( AV6TarTipo == 12 )
            {
               S192 ();
            }
            else if ( AV6TarTipo == 13 )
            {
               if ( AV42StatusDGI == 1 )
               {
                  S202 ();
               }
               else
               {
                  S162 ();
               }
            }
            else if ( AV6TarTipo == 14 )
            {
               S212 ();
            }
            else if ( AV6TarTipo == 15 )
            {
               S222 ();
            }
            else if ( AV6TarTipo == 16 )
            {
               S232 ();
            }
            else if ( AV6TarTipo == 17 )
            {
               S242 ();
            }
            else if ( AV6TarTipo == 18 )
            {
               S252 ();
            }
            else if ( AV6TarTipo == 19 )
            {
               S262 ();
            }
            else
            {
               // The fallback runs for type 0 and for any type not listed above. It runs seven
               // routines in sequence: S122, S132, S142, S192, S202, S222 and S262, checking
               // returnInSub between them. S202 runs here whatever the status, while S262 checks
               // AV42StatusDGI itself. Types 9, 10, 14, 16, 17 and 18 are not part of the
               // sequence.
               S122 ();
               if ( returnInSub )
               {
                  if ( canCleanup( ) )
                  {
                     returnInSub = true;
                     cleanup();
                  }
                  return;
               }
               S132 ();
               if ( returnInSub )
               {
                  if ( canCleanup( ) )
                  {
                     returnInSub = true;
                     cleanup();
                  }
                  return;
               }
               S142 ();
               if ( returnInSub )
               {
                  if ( canCleanup( ) )
                  {
                     returnInSub = true;
                     cleanup();
                  }
                  return;
               }
               S192 ();
               if ( returnInSub )
               {
                  if ( canCleanup( ) )
                  {
                     returnInSub = true;
                     cleanup();
                  }
                  return;
               }
               S202 ();
               if ( returnInSub )
               {
                  if ( canCleanup( ) )
                  {
                     returnInSub = true;
                     cleanup();
                  }
                  return;
               }
               S222 ();
               if ( returnInSub )
               {
                  if ( canCleanup( ) )
                  {
                     returnInSub = true;
                     cleanup();
                  }
                  return;
               }
               S262 ();
            }
            if ( returnInSub )
            {
               if ( canCleanup( ) )
               {
                  returnInSub = true;
                  cleanup();
               }
               return;
            }
            // Message 91 is formatted with the task description and logged with type 3 as the end
            // entry, once the dispatched routines have finished.
            AV25ErrorCode = 91;
            GXt_char2 = AV26ErrorDsc;
            new pnuc020(context, remoteHandle, base.context ).execute(  AV25ErrorCode, out  GXt_char2) ;
            AV26ErrorDsc = GXt_char2;
            AV26ErrorDsc = StringUtil.Format( AV26ErrorDsc, AV29TarTipoStr, "", "", "", "", "", "", "", "");
            AV27TipoLog = 3;
            /* Execute user subroutine: 'GERAR TAREFALOG' */
            S112 ();
            if ( returnInSub )
            {
               if ( canCleanup( ) )
               {
                  returnInSub = true;
                  cleanup();
               }
               return;
            }
         }
         catch ( Exception e)
         {
            // The exception text becomes the second placeholder of message 98, and log type 1 is
            // used. If writing that log entry throws as well, the text is shown on the status bar
            // instead, so the process still reaches Environment.Exit.
            AV28auxErrorDsc = e.ToString();
            AV25ErrorCode = 98;
            GXt_char2 = AV26ErrorDsc;
            new pnuc020(context, remoteHandle, base.context ).execute(  AV25ErrorCode, out  GXt_char2) ;
            AV26ErrorDsc = GXt_char2;
            AV26ErrorDsc = StringUtil.Format( AV26ErrorDsc, AV29TarTipoStr, AV28auxErrorDsc, "", "", "", "", "", "", "");
            AV27TipoLog = 1;
            try
            {
               /* Execute user subroutine: 'GERAR TAREFALOG' */
               S112 ();
               if ( returnInSub )
               {
                  if ( canCleanup( ) )
                  {
                     returnInSub = true;
                     cleanup();
                  }
                  return;
               }
            }
            catch ( Exception )
            {
               base.context.msgStatus( AV26ErrorDsc);
            }
         }
         Environment.Exit(0); 
         nextLoad( ) ;
      }

      /// <summary>
      /// With EmpCodigo 0, pnuc081 is called once per code from cursor 0 with an empty RUC, then
      /// once per RUC from cursor 1 with code 0. With a given code, it is called with that code,
      /// then once more with the RUC from the first row of cursor 2 filtered by that code. If
      /// cursor 2 returns no row, only the code call happens.
      /// </summary>
      protected void S122( )
      {
         if ( 0 == AV5EmpCodigo )
         {
            /* Using cursor W000Z2 */
            pr_default.execute(0);
            // Each read fills element [0] of the cursor's buffer arrays, which is copied into the
            // A fields before the call. The loop ends when getStatus returns 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = W000Z2_A1EmpCodigo[0];
               new pnuc081(context, remoteHandle, base.context ).execute(  A1EmpCodigo,  "") ;
               pr_default.readNext(0);
            }
            pr_default.close(0);
            /* Using cursor W000Z3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A156EmpRuc = W000Z3_A156EmpRuc[0];
               new pnuc081(context, remoteHandle, base.context ).execute(  0,  A156EmpRuc) ;
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         else
         {
            new pnuc081(context, remoteHandle, base.context ).execute(  AV5EmpCodigo,  "") ;
            /* Using cursor W000Z4 */
            pr_default.execute(2, new Object[] {AV5EmpCodigo});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1EmpCodigo = W000Z4_A1EmpCodigo[0];
               A156EmpRuc = W000Z4_A156EmpRuc[0];
               new pnuc081(context, remoteHandle, base.context ).execute(  0,  A156EmpRuc) ;
               if (true) break;
            }
            pr_default.close(2);
         }
      }

      /// <summary>
      /// pcbd005 runs first on every call, whatever EmpCodigo is. The per-company part then follows
      /// the same pattern as S122, with pnuc078: codes from cursor 3 and RUCs from cursor 4 when
      /// EmpCodigo is 0, otherwise the given code plus the first RUC from cursor 5.
      /// </summary>
      protected void S132( )
      {
         /* 'REALIZAR CBD005' Routine */
         new pcbd005(context, remoteHandle, base.context ).execute();
         if ( 0 == AV5EmpCodigo )
         {
            /* Using cursor W000Z5 */
            pr_default.execute(3);
            while ( (pr_default.getStatus(3) != 101) )
            {
               A563EmpNomSucursal = W000Z5_A563EmpNomSucursal[0];
               A1EmpCodigo = W000Z5_A1EmpCodigo[0];
               new pnuc078(context, remoteHandle, base.context ).execute(  A1EmpCodigo,  "") ;
               pr_default.readNext(3);
            }
            pr_default.close(3);
            /* Using cursor W000Z6 */
            pr_default.execute(4);
            while ( (pr_default.getStatus(4) != 101) )
            {
               A810EmpRazSocial = W000Z6_A810EmpRazSocial[0];
               A156EmpRuc = W000Z6_A156EmpRuc[0];
               new pnuc078(context, remoteHandle, base.context ).execute(  0,  A156EmpRuc) ;
               pr_default.readNext(4);
            }
            pr_default.close(4);
         }
         else
         {
            new pnuc078(context, remoteHandle, base.context ).execute(  AV5EmpCodigo,  "") ;
            /* Using cursor W000Z7 */
            pr_default.execute(5, new Object[] {AV5EmpCodigo});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1EmpCodigo = W000Z7_A1EmpCodigo[0];
               A156EmpRuc = W000Z7_A156EmpRuc[0];
               new pnuc078(context, remoteHandle, base.context ).execute(  0,  A156EmpRuc) ;
               if (true) break;
            }
            pr_default.close(5);
         }
      }

      /// <summary>
      /// Calls pnuc082 once per company code from cursor 6 when EmpCodigo is 0. Otherwise it calls
      /// it only for the given code, without reading the database.
      /// </summary>
      protected void S142( )
      {
         if ( 0 == AV5EmpCodigo )
         {
            /* Using cursor W000Z8 */
            pr_default.execute(6);
            while ( (pr_default.getStatus(6) != 101) )
            {
               A157EmpCodDGISucursal = W000Z8_A157EmpCodDGISucursal[0];
               A561EmpTelefone2 = W000Z8_A561EmpTelefone2[0];
               n561EmpTelefone2 = W000Z8_n561EmpTelefone2[0];
               A1EmpCodigo = W000Z8_A1EmpCodigo[0];
               new pnuc082(context, remoteHandle, base.context).execute(  A1EmpCodigo) ;
               pr_default.readNext(6);
            }
            pr_default.close(6);
         }
         else
         {
            new pnuc082(context, remoteHandle, base.context).execute(  AV5EmpCodigo) ;
         }
      }

      protected void S152( )
      {
         /* 'REALIZAR PNUC137' Routine */
         new pnuc137(context, remoteHandle, base.context).execute(  AV5EmpCodigo) ;
      }

      /// <summary>
      /// Prints one CFE identified by type, series and number. pnuc080 returns a directory and file
      /// name for the key built here, and the two are joined into a full path. pnuc168 resolves the
      /// printer alias. pnom001 supplies the file name to print, and pnuc164 prints
      /// AV17CFEImpCantidad copies. Each step runs only if the previous one returned error code 0.
      /// </summary>
      protected void S172( )
      {
         /* 'REALIZAR PNUC080' Routine */
         AV24SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV24SDTChavesTabela.gxTpr_Tabela = "cfe1";
         AV24SDTChavesTabela.gxTpr_Empcodigo = AV5EmpCodigo;
         AV24SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV10CFETipo;
         AV24SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV9CFESerie;
         AV24SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV8CFENumero;
         AV23Filename = "";
         GXt_int1 = 0;
         new pnuc080(context, remoteHandle, base.context ).execute(  AV24SDTChavesTabela, ref  GXt_int1, out  AV22Diretorio, ref  AV23Filename, out  AV25ErrorCode, out  AV26ErrorDsc) ;
         if ( (0==AV25ErrorCode) )
         {
            AV22Diretorio = AV22Diretorio + AV23Filename;
            new pnuc168(context, remoteHandle, base.context).execute(  AV13ImpApelido, out  AV30SDTNUC020, out  AV25ErrorCode, out  AV26ErrorDsc) ;
            if ( (0==AV25ErrorCode) )
            {
               GXt_char2 = AV31FilenameToPrint;
               new pnom001(context, remoteHandle, base.context).execute(  AV5EmpCodigo,  AV10CFETipo,  AV9CFESerie,  AV8CFENumero, out  GXt_char2) ;
               AV31FilenameToPrint = GXt_char2;
               new pnuc164(context, remoteHandle, base.context).execute(  AV30SDTNUC020,  AV22Diretorio,  AV31FilenameToPrint,  AV17CFEImpCantidad, out  AV25ErrorCode, out  AV26ErrorDsc) ;
            }
         }
         // Whichever call failed last left its code and description in the shared fields, and that
         // pair is logged with type 1. On success nothing is logged here.
         if ( 0 != AV25ErrorCode )
         {
            AV27TipoLog = 1;
            /* Execute user subroutine: 'GERAR TAREFALOG' */
            S112 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// With a given code, pnuc165 runs for the first row of cursor 7 only, passing its RUC and
      /// confirmation value. With code 0, it runs for every row of cursor 8.
      /// </summary>
      protected void S182( )
      {
         if ( 0 != AV5EmpCodigo )
         {
            /* Using cursor W000Z9 */
            pr_default.execute(7, new Object[] {AV5EmpCodigo});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A1363EmpCFERecConfirmacao = W000Z9_A1363EmpCFERecConfirmacao[0];
               n1363EmpCFERecConfirmacao = W000Z9_n1363EmpCFERecConfirmacao[0];
               A1285EmpSucStatus = W000Z9_A1285EmpSucStatus[0];
               A1EmpCodigo = W000Z9_A1EmpCodigo[0];
               A156EmpRuc = W000Z9_A156EmpRuc[0];
               A1363EmpCFERecConfirmacao = W000Z9_A1363EmpCFERecConfirmacao[0];
               n1363EmpCFERecConfirmacao = W000Z9_n1363EmpCFERecConfirmacao[0];
               new pnuc165(context, remoteHandle, base.context).execute(  A156EmpRuc,  A1363EmpCFERecConfirmacao) ;
               if (true) break;
            }
            pr_default.close(7);
         }
         else
         {
            /* Using cursor W000Z10 */
            pr_default.execute(8);
            while ( (pr_default.getStatus(8) != 101) )
            {
               A1363EmpCFERecConfirmacao = W000Z10_A1363EmpCFERecConfirmacao[0];
               n1363EmpCFERecConfirmacao = W000Z10_n1363EmpCFERecConfirmacao[0];
               A1286EmpStatus = W000Z10_A1286EmpStatus[0];
               A156EmpRuc = W000Z10_A156EmpRuc[0];
               new pnuc165(context, remoteHandle, base.context).execute(  A156EmpRuc,  A1363EmpCFERecConfirmacao) ;
               pr_default.readNext(8);
            }
            pr_default.close(8);
         }
      }

      protected void S192( )
      {
         if ( 0 == AV5EmpCodigo )
         {
            /* Using cursor W000Z11 */
            pr_default.execute(9);
            while ( (pr_default.getStatus(9) != 101) )
            {
               A157EmpCodDGISucursal = W000Z11_A157EmpCodDGISucursal[0];
               A561EmpTelefone2 = W000Z11_A561EmpTelefone2[0];
               n561EmpTelefone2 = W000Z11_n561EmpTelefone2[0];
               A1EmpCodigo = W000Z11_A1EmpCodigo[0];
               new pnuc174(context, remoteHandle, base.context).execute(  A1EmpCodigo) ;
               pr_default.readNext(9);
            }
            pr_default.close(9);
         }
         else
         {
            new pnuc174(context, remoteHandle, base.context).execute(  AV5EmpCodigo) ;
         }
      }

      /// <summary>
      /// Both counters are reset on every call, so the summary logged at the end covers only this
      /// run.
      /// </summary>
      protected void S202( )
      {
         /* 'REALIZAR PCFE130' Routine */
         AV35CountRptRutConsultados = 0;
         AV34QtdRptConsultados = 0;
         // With a given code, the RUC comes from the first row of cursor 10. If no row is found,
         // AV36EmpRuc keeps its earlier value. pcfe130 then runs only when pnuc259 reports an
         // active certificate for that RUC.
         if ( 0 != AV5EmpCodigo )
         {
            /* Using cursor W000Z12 */
            pr_default.execute(10, new Object[] {AV5EmpCodigo});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A1EmpCodigo = W000Z12_A1EmpCodigo[0];
               A156EmpRuc = W000Z12_A156EmpRuc[0];
               AV36EmpRuc = A156EmpRuc;
               if (true) break;
            }
            pr_default.close(10);
            new pnuc259(context, remoteHandle, base.context).execute(  AV36EmpRuc, out  AV40ExisteCertificadoAtivo) ;
            if ( AV40ExisteCertificadoAtivo )
            {
               /* Using cursor W000Z13 */
               pr_default.execute(11, new Object[] {AV5EmpCodigo});
               while ( (pr_default.getStatus(11) != 101) )
               {
                  A1285EmpSucStatus = W000Z13_A1285EmpSucStatus[0];
                  A1EmpCodigo = W000Z13_A1EmpCodigo[0];
                  A156EmpRuc = W000Z13_A156EmpRuc[0];
                  // pcfe130 returns a count that is added to the running total, and the RUC
                  // counter goes up by one.
                  GXt_int1 = (short)(AV34QtdRptConsultados);
                  new pcfe130(context, remoteHandle, base.context).execute(  A156EmpRuc, out  GXt_int1) ;
                  AV34QtdRptConsultados = (long)(AV34QtdRptConsultados+GXt_int1);
                  AV35CountRptRutConsultados = (long)(AV35CountRptRutConsultados+1);
                  if ( AV34QtdRptConsultados >= 3000 )
                  {
                     break;
                  }
                  if (true) break;
               }
               pr_default.close(11);
            }
         }
         else
         {
            /* Using cursor W000Z14 */
            pr_default.execute(12);
            // In the all-companies loop, RUCs for which pnuc259 reports no active certificate are
            // skipped and not counted. The loop stops once the returned counts reach 3000 in
            // total. For example, counts 1200, 1100 and 900 give 3200 after the third RUC, so the
            // loop breaks with 3 RUCs counted.
            while ( (pr_default.getStatus(12) != 101) )
            {
               A1286EmpStatus = W000Z14_A1286EmpStatus[0];
               A156EmpRuc = W000Z14_A156EmpRuc[0];
               AV36EmpRuc = A156EmpRuc;
               new pnuc259(context, remoteHandle, base.context).execute(  AV36EmpRuc, out  AV40ExisteCertificadoAtivo) ;
               if ( AV40ExisteCertificadoAtivo )
               {
                  GXt_int1 = (short)(AV34QtdRptConsultados);
                  new pcfe130(context, remoteHandle, base.context ).execute(  A156EmpRuc, out  GXt_int1) ;
                  AV34QtdRptConsultados = (long)(AV34QtdRptConsultados+GXt_int1);
                  AV35CountRptRutConsultados = (long)(AV35CountRptRutConsultados+1);
                  if ( AV34QtdRptConsultados >= 3000 )
                  {
                     break;
                  }
               }
               pr_default.readNext(12);
            }
            pr_default.close(12);
         }
         // Message 408 comes from pcfe025 and is formatted with the total count and the number of
         // RUCs, as left-trimmed ten-digit integers. AV27TipoLog is 0 at this point after earlier
         // S112 calls, so it is logged with type 3.
         AV25ErrorCode = 408;
         GXt_char2 = AV26ErrorDsc;
         new pcfe025(context, remoteHandle, base.context ).execute(  AV25ErrorCode,  0, out  GXt_char2) ;
         AV26ErrorDsc = GXt_char2;
         AV26ErrorDsc = StringUtil.Format( AV26ErrorDsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV34QtdRptConsultados), 10, 0)), StringUtil.LTrim( StringUtil.Str( (decimal)(AV35CountRptRutConsultados), 10, 0)), "", "", "", "", "", "", "");
         /* Execute user subroutine: 'GERAR TAREFALOG' */
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Calls pcfe133 with the RUC from the first row of cursor 13 when a code is given. With code
      /// 0, it calls pcfe133 once per RUC from cursor 14.
      /// </summary>
      protected void S212( )
      {
         if ( 0 != AV5EmpCodigo )
         {
            /* Using cursor W000Z15 */
            pr_default.execute(13, new Object[] {AV5EmpCodigo});
            while ( (pr_default.getStatus(13) != 101) )
            {
               A1285EmpSucStatus = W000Z15_A1285EmpSucStatus[0];
               A1EmpCodigo = W000Z15_A1EmpCodigo[0];
               A156EmpRuc = W000Z15_A156EmpRuc[0];
               new pcfe133(context, remoteHandle, base.context ).execute(  A156EmpRuc) ;
               if (true) break;
            }
            pr_default.close(13);
         }
         else
         {
            /* Using cursor W000Z16 */
            pr_default.execute(14);
            while ( (pr_default.getStatus(14) != 101) )
            {
               A1286EmpStatus = W000Z16_A1286EmpStatus[0];
               A156EmpRuc = W000Z16_A156EmpRuc[0];
               new pcfe133(context, remoteHandle, base.context ).execute(  A156EmpRuc) ;
               pr_default.readNext(14);
            }
            pr_default.close(14);
         }
      }

      /// <summary>
      /// pcfe135 runs only for RUCs whose stored key passes S272. With a given code, the RUC and
      /// key come from the first row of cursor 15. AV37EmpVOCChave is cleared first, so when no row
      /// is found the blank key makes S272 report it as invalid.
      /// </summary>
      protected void S222( )
      {
         if ( 0 != AV5EmpCodigo )
         {
            AV37EmpVOCChave = "";
            /* Using cursor W000Z17 */
            pr_default.execute(15, new Object[] {AV5EmpCodigo});
            while ( (pr_default.getStatus(15) != 101) )
            {
               A1285EmpSucStatus = W000Z17_A1285EmpSucStatus[0];
               A1EmpCodigo = W000Z17_A1EmpCodigo[0];
               A156EmpRuc = W000Z17_A156EmpRuc[0];
               A1518EmpVOCChave = W000Z17_A1518EmpVOCChave[0];
               n1518EmpVOCChave = W000Z17_n1518EmpVOCChave[0];
               A1518EmpVOCChave = W000Z17_A1518EmpVOCChave[0];
               n1518EmpVOCChave = W000Z17_n1518EmpVOCChave[0];
               AV36EmpRuc = A156EmpRuc;
               AV37EmpVOCChave = A1518EmpVOCChave;
               if (true) break;
            }
            pr_default.close(15);
            /* Execute user subroutine: 'CHAVE VALIDA' */
            S272 ();
            if (returnInSub) return;
            if ( AV38isChaveValida )
            {
               new pcfe135(context, remoteHandle, base.context).execute(  AV36EmpRuc) ;
            }
         }
         else
         {
            /* Using cursor W000Z18 */
            pr_default.execute(16);
            while ( (pr_default.getStatus(16) != 101) )
            {
               A1286EmpStatus = W000Z18_A1286EmpStatus[0];
               A156EmpRuc = W000Z18_A156EmpRuc[0];
               A1518EmpVOCChave = W000Z18_A1518EmpVOCChave[0];
               n1518EmpVOCChave = W000Z18_n1518EmpVOCChave[0];
               AV36EmpRuc = A156EmpRuc;
               AV37EmpVOCChave = A1518EmpVOCChave;
               /* Execute user subroutine: 'CHAVE VALIDA' */
               S272 ();
               // The cursor is closed before returning early, because the close after the loop
               // would otherwise be skipped and the cursor left open.
               if ( returnInSub )
               {
                  pr_default.close(16);
                  returnInSub = true;
                  return;
               }
               if ( AV38isChaveValida )
               {
                  new pcfe135(context, remoteHandle, base.context).execute(  AV36EmpRuc) ;
               }
               pr_default.readNext(16);
            }
            pr_default.close(16);
         }
      }

      protected void S232( )
      {
         new pnuc244(context, remoteHandle, base.context ).execute();
      }

      /// <summary>
      /// pnuc251 receives the program name and runs only when pnuc252 reports the flag as true.
      /// </summary>
      protected void S242( )
      {
         GXt_boolean3 = AV39isComunicacaoMgtAtiva;
         new pnuc252(context, remoteHandle, base.context).execute( out  GXt_boolean3) ;
         AV39isComunicacaoMgtAtiva = GXt_boolean3;
         if ( AV39isComunicacaoMgtAtiva )
         {
            new pnuc251(context, remoteHandle, base.context).execute(  AV62Pgmname) ;
         }
      }

      /// <summary>
      /// A nonzero code from pnuc276 is copied into the shared error fields and logged with type 1.
      /// The auxiliary description is cleared afterwards, so the catch block in E11V0Z2 does not
      /// pick up stale text.
      /// </summary>
      protected void S252( )
      {
         new pnuc276(context, remoteHandle, base.context).execute( out  AV41AuxErrorCode, out  AV28auxErrorDsc) ;
         if ( 0 != AV41AuxErrorCode )
         {
            AV25ErrorCode = AV41AuxErrorCode;
            AV26ErrorDsc = AV28auxErrorDsc;
            AV27TipoLog = 1;
            /* Execute user subroutine: 'GERAR TAREFALOG' */
            S112 ();
            if (returnInSub) return;
         }
         AV28auxErrorDsc = "";
      }

      /// <summary>
      /// A key that is empty or only trailing spaces is invalid without calling pnuc242. Otherwise
      /// pnuc242 gets mode 2, the RUC and the key by reference, so the key can come back changed,
      /// together with the validity flag.
      /// </summary>
      protected void S272( )
      {
         /* 'CHAVE VALIDA' Routine */
         if (String.IsNullOrEmpty(StringUtil.RTrim( AV37EmpVOCChave)))
         {
            AV38isChaveValida = false;
         }
         else
         {
            new pnuc242(context, remoteHandle, base.context).execute(  2,  AV36EmpRuc, ref  AV37EmpVOCChave, out  AV38isChaveValida) ;
         }
      }

      /// <summary>
      /// Writes one log entry with the company code, the fixed value 13, the current error code and
      /// description, the program name and the log type. A type of 0 is turned into 3. The type is
      /// reset to 0 afterwards, so each caller that needs type 1 must set it again before calling.
      /// </summary>
      protected void S112( )
      {
         /* 'GERAR TAREFALOG' Routine */
         if ( 0 == AV27TipoLog )
         {
            AV27TipoLog = 3;
         }
         new plog004(context, remoteHandle, base.context ).execute(  AV5EmpCodigo,  13,  AV25ErrorCode,  AV26ErrorDsc,  AV62Pgmname,  AV27TipoLog) ;
         AV27TipoLog = 0;
      }

      /// <summary>
      /// Logs message 99, formatted with the task description and using type 3. It is used for
      /// types 9 and 13 when AV42StatusDGI is not 1.
      /// </summary>
      protected void S162( )
      {
         AV25ErrorCode = 99;
         GXt_char2 = AV26ErrorDsc;
         new pnuc020(context, remoteHandle, base.context ).execute(  AV25ErrorCode, out  GXt_char2) ;
         AV26ErrorDsc = GXt_char2;
         AV26ErrorDsc = StringUtil.Format( AV26ErrorDsc, AV29TarTipoStr, "", "", "", "", "", "", "", "");
         AV27TipoLog = 3;
         /* Execute user subroutine: 'GERAR TAREFALOG' */
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// pnuc294 runs only when AV42StatusDGI is 1. S262 is also part of the fallback sequence, so
      /// the check applies there as well.
      /// </summary>
      protected void S262( )
      {
         if ( AV42StatusDGI == 1 )
         {
            new pnuc294(context, remoteHandle, base.context).execute(  AV5EmpCodigo) ;
         }
      }

      /// <summary>
      /// Builds the panel at the form size with a white background, a label, and an image control.
      /// E12V0Z2 later replaces that image with DorraVia.jpg from the startup folder.
      /// </summary>
      public override void screen( )
      {
         GXPanel1 = new GXPanel(this, 10, 10, 301, 149);
         setIBackground(UIFactory.getColor( 255, 255, 255));
         setIForeground(UIFactory.getColor( 8));
         GXPanel1.setPixelsPerInch(96, 96);
         GXPanel1.refreshFrame();
         lblLabelcontrol1 = UIFactory.getLabel(GXPanel1, "Procesando las tareas agendadas", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor( 8), UIFactory.getFont("Microsoft Sans Serif", 1, 12), false, 0, 12, 111, 276, 20);
         imgImagecontrol1 = UIFactory.getGXImage(GXPanel1, context.GetImagePath( "f2d23421-3af8-41de-8b0d-7074dd5b0070", "", context.GetTheme( )), 54, 11, 187, 80);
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
      /// The only input handling is the Enter trigger from the base class. Every other key is
      /// reported as unhandled.
      /// </summary>
      public override bool keyEventDispatch( Object eventSource ,
                                             int keyCode )
      {
         if ( triggerEventEnter(eventSource, keyCode) )
         {
            return true;
         }
         return false;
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
      /// Stops threads and releases the application and base resources. Database connections are
      /// closed only when this instance owns its context (IsMain), so an embedded instance never
      /// closes its caller's connections.
      /// </summary>
      public override void cleanup( )
      {
         if ( ! exitExecuted )
         {
            exitExecuted = true;
         }
         stopThreads();
         CloseOpenCursors();
         com.genexus.Application.cleanup(base.context, this, remoteHandle);
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV19VDPath = "";
         AV7caminhoImagens = "";
         AV29TarTipoStr = "";
         AV26ErrorDsc = "";
         AV28auxErrorDsc = "";
         scmdbuf = "";
         // Each buffer is a one-element array, because the data store writes the current row into
         // element [0] on every read.
         W000Z2_A1EmpCodigo = new long[1] ;
         W000Z3_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         W000Z4_A1EmpCodigo = new long[1] ;
         W000Z4_A156EmpRuc = new string[] {""} ;
         W000Z5_A563EmpNomSucursal = new string[] {""} ;
         W000Z5_A1EmpCodigo = new long[1] ;
         A563EmpNomSucursal = "";
         W000Z6_A810EmpRazSocial = new string[] {""} ;
         W000Z6_A156EmpRuc = new string[] {""} ;
         A810EmpRazSocial = "";
         W000Z7_A1EmpCodigo = new long[1] ;
         W000Z7_A156EmpRuc = new string[] {""} ;
         W000Z8_A157EmpCodDGISucursal = new short[1] ;
         W000Z8_A561EmpTelefone2 = new string[] {""} ;
         W000Z8_n561EmpTelefone2 = new bool[] {false} ;
         W000Z8_A1EmpCodigo = new long[1] ;
         A561EmpTelefone2 = "";
         AV24SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV23Filename = "";
         AV22Diretorio = "";
         AV30SDTNUC020 = new SdtSDTNUC020(context);
         AV31FilenameToPrint = "";
         W000Z9_A1363EmpCFERecConfirmacao = new short[1] ;
         W000Z9_n1363EmpCFERecConfirmacao = new bool[] {false} ;
         W000Z9_A1285EmpSucStatus = new short[1] ;
         W000Z9_A1EmpCodigo = new long[1] ;
         W000Z9_A156EmpRuc = new string[] {""} ;
         W000Z10_A1363EmpCFERecConfirmacao = new short[1] ;
         W000Z10_n1363EmpCFERecConfirmacao = new bool[] {false} ;
         W000Z10_A1286EmpStatus = new short[1] ;
         W000Z10_A156EmpRuc = new string[] {""} ;
         W000Z11_A157EmpCodDGISucursal = new short[1] ;
         W000Z11_A561EmpTelefone2 = new string[] {""} ;
         W000Z11_n561EmpTelefone2 = new bool[] {false} ;
         W000Z11_A1EmpCodigo = new long[1] ;
         W000Z12_A1EmpCodigo = new long[1] ;
         W000Z12_A156EmpRuc = new string[] {""} ;
         AV36EmpRuc = "";
         W000Z13_A1285EmpSucStatus = new short[1] ;
         W000Z13_A1EmpCodigo = new long[1] ;
         W000Z13_A156EmpRuc = new string[] {""} ;
         W000Z14_A1286EmpStatus = new short[1] ;
         W000Z14_A156EmpRuc = new string[] {""} ;
         W000Z15_A1285EmpSucStatus = new short[1] ;
         W000Z15_A1EmpCodigo = new long[1] ;
         W000Z15_A156EmpRuc = new string[] {""} ;
         W000Z16_A1286EmpStatus = new short[1] ;
         W000Z16_A156EmpRuc = new string[] {""} ;
         AV37EmpVOCChave = "";
         W000Z17_A1285EmpSucStatus = new short[1] ;
         W000Z17_A1EmpCodigo = new long[1] ;
         W000Z17_A156EmpRuc = new string[] {""} ;
         W000Z17_A1518EmpVOCChave = new string[] {""} ;
         W000Z17_n1518EmpVOCChave = new bool[] {false} ;
         A1518EmpVOCChave = "";
         W000Z18_A1286EmpStatus = new short[1] ;
         W000Z18_A156EmpRuc = new string[] {""} ;
         W000Z18_A1518EmpVOCChave = new string[] {""} ;
         W000Z18_n1518EmpVOCChave = new bool[] {false} ;
         AV62Pgmname = "";
         GXt_char2 = "";
         // The position of each group in the outer array is the cursor number passed to
         // pr_default.execute. So the W000Z2 buffers belong to cursor 0 and the W000Z18 buffers to
         // cursor 16. Adding or reordering a group shifts every later cursor number used in the
         // S-routines.
         pr_default = new DataStoreProvider(context, new uzenrilix__default(),
            new Object[][] {
                new Object[] {
               W000Z2_A1EmpCodigo
               }
               , new Object[] {
               W000Z3_A156EmpRuc
               }
               , new Object[] {
               W000Z4_A1EmpCodigo, W000Z4_A156EmpRuc
               }
               , new Object[] {
               W000Z5_A563EmpNomSucursal, W000Z5_A1EmpCodigo
               }
               , new Object[] {
               W000Z6_A810EmpRazSocial, W000Z6_A156EmpRuc
               }
               , new Object[] {
               W000Z7_A1EmpCodigo, W000Z7_A156EmpRuc
               }
               , new Object[] {
               W000Z8_A157EmpCodDGISucursal, W000Z8_A561EmpTelefone2, W000Z8_n561EmpTelefone2, W000Z8_A1EmpCodigo
               }
               , new Object[] {
               W000Z9_A1363EmpCFERecConfirmacao, W000Z9_n1363EmpCFERecConfirmacao, W000Z9_A1285EmpSucStatus, W000Z9_A1EmpCodigo, W000Z9_A156EmpRuc
               }
               , new Object[] {
               W000Z10_A1363EmpCFERecConfirmacao, W000Z10_n1363EmpCFERecConfirmacao, W000Z10_A1286EmpStatus, W000Z10_A156EmpRuc
               }
               , new Object[] {
               W000Z11_A157EmpCodDGISucursal, W000Z11_A561EmpTelefone2, W000Z11_n561EmpTelefone2, W000Z11_A1EmpCodigo
               }
               , new Object[] {
               W000Z12_A1EmpCodigo, W000Z12_A156EmpRuc
               }
               , new Object[] {
               W000Z13_A1285EmpSucStatus, W000Z13_A1EmpCodigo, W000Z13_A156EmpRuc
               }
               , new Object[] {
               W000Z14_A1286EmpStatus, W000Z14_A156EmpRuc
               }
               , new Object[] {
               W000Z15_A1285EmpSucStatus, W000Z15_A1EmpCodigo, W000Z15_A156EmpRuc
               }
               , new Object[] {
               W000Z16_A1286EmpStatus, W000Z16_A156EmpRuc
               }
               , new Object[] {
               W000Z17_A1285EmpSucStatus, W000Z17_A1EmpCodigo, W000Z17_A156EmpRuc, W000Z17_A1518EmpVOCChave, W000Z17_n1518EmpVOCChave
               }
               , new Object[] {
               W000Z18_A1286EmpStatus, W000Z18_A156EmpRuc, W000Z18_A1518EmpVOCChave, W000Z18_n1518EmpVOCChave
               }
            }
         );
         reloadDynamicLists(0);
         /* GeneXus formulas. */
         AV62Pgmname = "UZenriLix";
         AV62Pgmname = "UZenriLix";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Task selector read by E12V0Z2 and E11V0Z2. 0 means no specific type.
      /// </summary>
      protected short AV6TarTipo ;
      protected short AV10CFETipo ;
      protected short AV12CFEImpFormato ;
      protected short AV17CFEImpCantidad ;
      /// <summary>
      /// Value returned by pnuc255 at the start of E11V0Z2. Types 9 and 13, and S262, act only when
      /// it is 1.
      /// </summary>
      protected short AV42StatusDGI ;
      protected short AV25ErrorCode ;
      /// <summary>
      /// Log type for the next S112 call. 0 means the default of 3, and S112 resets it to 0 after
      /// writing.
      /// </summary>
      protected short AV27TipoLog ;
      protected short A157EmpCodDGISucursal ;
      protected short A1363EmpCFERecConfirmacao ;
      protected short A1285EmpSucStatus ;
      protected short A1286EmpStatus ;
      protected short GXt_int1 ;
      protected short AV41AuxErrorCode ;
      protected int AV8CFENumero ;
      protected long AV5EmpCodigo ;
      protected long A1EmpCodigo ;
      /// <summary>
      /// Number of RUCs processed by S202 during the current call.
      /// </summary>
      protected long AV35CountRptRutConsultados ;
      /// <summary>
      /// Running total of the counts returned by pcfe130. S202 stops its all-companies loop once
      /// this reaches 3000.
      /// </summary>
      protected long AV34QtdRptConsultados ;
      protected string scmdbuf ;
      protected string A156EmpRuc ;
      protected string AV36EmpRuc ;
      protected string AV62Pgmname ;
      protected string GXt_char2 ;
      /// <summary>
      /// Checked after each subroutine call. When it is true, the caller cleans up or returns
      /// without running the remaining steps.
      /// </summary>
      protected bool returnInSub ;
      protected bool n561EmpTelefone2 ;
      protected bool n1363EmpCFERecConfirmacao ;
      protected bool AV40ExisteCertificadoAtivo ;
      protected bool n1518EmpVOCChave ;
      protected bool AV38isChaveValida ;
      protected bool AV39isComunicacaoMgtAtiva ;
      protected bool GXt_boolean3 ;
      protected string AV9CFESerie ;
      protected string AV13ImpApelido ;
      protected string AV19VDPath ;
      protected string AV7caminhoImagens ;
      protected string AV29TarTipoStr ;
      protected string AV26ErrorDsc ;
      protected string AV28auxErrorDsc ;
      protected string A563EmpNomSucursal ;
      protected string A810EmpRazSocial ;
      protected string A561EmpTelefone2 ;
      protected string AV23Filename ;
      protected string AV22Diretorio ;
      protected string AV31FilenameToPrint ;
      protected string AV37EmpVOCChave ;
      protected string A1518EmpVOCChave ;
      protected IGxDataStore dsDefault ;
      protected IGxContext context ;
      protected bool IsMain ;
      protected IDataStoreProvider pr_default ;
      protected long[] W000Z2_A1EmpCodigo ;
      protected string[] W000Z3_A156EmpRuc ;
      protected long[] W000Z4_A1EmpCodigo ;
      protected string[] W000Z4_A156EmpRuc ;
      protected string[] W000Z5_A563EmpNomSucursal ;
      protected long[] W000Z5_A1EmpCodigo ;
      protected string[] W000Z6_A810EmpRazSocial ;
      protected string[] W000Z6_A156EmpRuc ;
      protected long[] W000Z7_A1EmpCodigo ;
      protected string[] W000Z7_A156EmpRuc ;
      protected short[] W000Z8_A157EmpCodDGISucursal ;
      protected string[] W000Z8_A561EmpTelefone2 ;
      protected bool[] W000Z8_n561EmpTelefone2 ;
      protected long[] W000Z8_A1EmpCodigo ;
      protected short[] W000Z9_A1363EmpCFERecConfirmacao ;
      protected bool[] W000Z9_n1363EmpCFERecConfirmacao ;
      protected short[] W000Z9_A1285EmpSucStatus ;
      protected long[] W000Z9_A1EmpCodigo ;
      protected string[] W000Z9_A156EmpRuc ;
      protected short[] W000Z10_A1363EmpCFERecConfirmacao ;
      protected bool[] W000Z10_n1363EmpCFERecConfirmacao ;
      protected short[] W000Z10_A1286EmpStatus ;
      protected string[] W000Z10_A156EmpRuc ;
      protected short[] W000Z11_A157EmpCodDGISucursal ;
      protected string[] W000Z11_A561EmpTelefone2 ;
      protected bool[] W000Z11_n561EmpTelefone2 ;
      protected long[] W000Z11_A1EmpCodigo ;
      protected long[] W000Z12_A1EmpCodigo ;
      protected string[] W000Z12_A156EmpRuc ;
      protected short[] W000Z13_A1285EmpSucStatus ;
      protected long[] W000Z13_A1EmpCodigo ;
      protected string[] W000Z13_A156EmpRuc ;
      protected short[] W000Z14_A1286EmpStatus ;
      protected string[] W000Z14_A156EmpRuc ;
      protected short[] W000Z15_A1285EmpSucStatus ;
      protected long[] W000Z15_A1EmpCodigo ;
      protected string[] W000Z15_A156EmpRuc ;
      protected short[] W000Z16_A1286EmpStatus ;
      protected string[] W000Z16_A156EmpRuc ;
      protected short[] W000Z17_A1285EmpSucStatus ;
      protected long[] W000Z17_A1EmpCodigo ;
      protected string[] W000Z17_A156EmpRuc ;
      protected string[] W000Z17_A1518EmpVOCChave ;
      protected bool[] W000Z17_n1518EmpVOCChave ;
      protected short[] W000Z18_A1286EmpStatus ;
      protected string[] W000Z18_A156EmpRuc ;
      protected string[] W000Z18_A1518EmpVOCChave ;
      protected bool[] W000Z18_n1518EmpVOCChave ;
      protected GXPanel GXPanel1 ;
      protected ILabel lblLabelcontrol1 ;
      protected IGXImage imgImagecontrol1 ;
      protected SdtSDTNUC020 AV30SDTNUC020 ;
      protected SdtSDTChavesTabela AV24SDTChavesTabela ;
   }
}
