/*
 * Checks whether the host meets installation prerequisites and reports a pass flag plus a Spanish
 * message for each one: the .NET 4.0 framework (by the presence of aspnet_regiis.exe), IIS
 * installed at version 7 or above, administrator rights, RAM, CPU count and free disk space. Main
 * removes any \config: argument, builds the model context and runs executeCmdLine, which maps
 * positional arguments and calls execute. execute, executeUdp and executeSubmit reset the twelve
 * result fields and call initialize, which creates the file and helper objects. executePrivate
 * then runs the six check routines in a fixed order and finishes with cleanup. The admin check
 * reads a flag set by the IIS check, so S121 must run before S131.
 */
using System;
using System.Windows.Forms;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// Window wrapper whose only role here is to be the class handed to the runtime initialisation
   /// and the model context in Main.
   /// </summary>
   public class apwiz001_wrapper : GeneXus.Windows.GXJWin
   {
      public apwiz001_wrapper( int hnd ,
                               com.genexus.ModelContext jContext ) : base( hnd , jContext )
      {
      }
   }
   public class apwiz001 : GXWinProcedure {
      /// <summary>
      /// Process entry point; returns 0 when the run finishes and 1 when any exception escapes,
      /// after logging it.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
      		System.Collections.ArrayList newArgs = new System.Collections.ArrayList();
      		foreach (string arg in args)
      		{
      			// "\config:" is 8 characters, so Substring(8) keeps only the file name, e.g.
      			// "\config:app.cfg" sets the config file to "app.cfg"; such arguments are not
      			// passed on to the procedure.
      			if (arg.StartsWith("\\config:"))
      				GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
      			else
      				newArgs.Add(arg);
      		}
      		args = (String[])newArgs.ToArray(typeof(string));
               
            // The wrapper type is resolved by its full name, so renaming or moving
            // apwiz001_wrapper breaks start-up.
            java.lang.Class claz = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.apwiz001_wrapper"));
            com.genexus.Application.init(claz);
            com.genexus.ModelContext theContext = new com.genexus.ModelContext(claz);
            GeneXus.Windows.GXJWin aP = new apwiz001_wrapper(-1, theContext);
            apwiz001 pgm = new apwiz001 (-1, theContext);
            // The wrapper, not the procedure, is registered as the runtime's main program before
            // the command line runs.
            com.genexus.Application.realMainProgram = aP;
            pgm.executeCmdLine(args);
         }
         catch (Exception exc)
         {
            // Failures are written to the event log under the "Design" source and echoed to the
            // console.
            GXUtil.SaveToEventLog("Design", exc);
            System.Console.WriteLine(exc.ToString());
            return 1;
         }
         return 0;
      }

      /// <summary>
      /// Maps arguments by position: even indexes 0 to 10 are read as booleans through
      /// BooleanUtil.Val and odd indexes 1 to 11 as messages; a missing position falls back to
      /// false or an empty string.
      /// </summary>
      public void executeCmdLine( string[] args )
      {
         bool aP0_isASPNETminimo = false ;
         string aP1_MsgASPNET = new string(' ', 0);
         bool aP2_isIISminimo = false ;
         string aP3_MsgIIS = new string(' ', 0);
         bool aP4_isUsuarioAdmin = false ;
         string aP5_MsgUsuarioAdmin = new string(' ', 0);
         bool aP6_isRAMminima = false ;
         string aP7_MsgRAM = new string(' ', 0);
         bool aP8_isCPUminimo = false ;
         string aP9_MsgCPU = new string(' ', 0);
         bool aP10_isEspacoHDMinimo = false ;
         string aP11_MsgEspacoHD = new string(' ', 0);
         if ( 0 < args.Length )
         {
            aP0_isASPNETminimo = BooleanUtil.Val( args[0]);
         }
         else
         {
            aP0_isASPNETminimo = false;
         }
         if ( 1 < args.Length )
         {
            aP1_MsgASPNET = (string)(args[1]);
         }
         else
         {
            aP1_MsgASPNET = "";
         }
         if ( 2 < args.Length )
         {
            aP2_isIISminimo = BooleanUtil.Val( args[2]);
         }
         else
         {
            aP2_isIISminimo = false;
         }
         if ( 3 < args.Length )
         {
            aP3_MsgIIS = (string)(args[3]);
         }
         else
         {
            aP3_MsgIIS = "";
         }
         if ( 4 < args.Length )
         {
            aP4_isUsuarioAdmin = BooleanUtil.Val( args[4]);
         }
         else
         {
            aP4_isUsuarioAdmin = false;
         }
         if ( 5 < args.Length )
         {
            aP5_MsgUsuarioAdmin = (string)(args[5]);
         }
         else
         {
            aP5_MsgUsuarioAdmin = "";
         }
         if ( 6 < args.Length )
         {
            aP6_isRAMminima = BooleanUtil.Val( args[6]);
         }
         else
         {
            aP6_isRAMminima = false;
         }
         if ( 7 < args.Length )
         {
            aP7_MsgRAM = (string)(args[7]);
         }
         else
         {
            aP7_MsgRAM = "";
         }
         if ( 8 < args.Length )
         {
            aP8_isCPUminimo = BooleanUtil.Val( args[8]);
         }
         else
         {
            aP8_isCPUminimo = false;
         }
         if ( 9 < args.Length )
         {
            aP9_MsgCPU = (string)(args[9]);
         }
         else
         {
            aP9_MsgCPU = "";
         }
         if ( 10 < args.Length )
         {
            aP10_isEspacoHDMinimo = BooleanUtil.Val( args[10]);
         }
         else
         {
            aP10_isEspacoHDMinimo = false;
         }
         if ( 11 < args.Length )
         {
            aP11_MsgEspacoHD = (string)(args[11]);
         }
         else
         {
            aP11_MsgEspacoHD = "";
         }
         // All twelve values are passed as out parameters, so the values execute produces replace
         // the ones parsed above.
         execute(out aP0_isASPNETminimo, out aP1_MsgASPNET, out aP2_isIISminimo, out aP3_MsgIIS, out aP4_isUsuarioAdmin, out aP5_MsgUsuarioAdmin, out aP6_isRAMminima, out aP7_MsgRAM, out aP8_isCPUminimo, out aP9_MsgCPU, out aP10_isEspacoHDMinimo, out aP11_MsgEspacoHD );
      }

      /// <summary>
      /// Standalone constructor: owns a new context, loads its data stores and sets the "Blank"
      /// theme; IsMain = true makes cleanup close the connections.
      /// </summary>
      public apwiz001( int hnd ,
                       com.genexus.ModelContext jContext )
         : base( hnd , jContext )
      {
	IsMain = true;
         context = new GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }
  
      public apwiz001( )
       {
                  context = new GxContext();
                  GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
                  IsMain = true;
                  context.SetDefaultTheme("Blank");
       }

      /// <summary>
      /// Embedded constructors reuse the caller's context; IsMain = false keeps cleanup from
      /// closing the caller's connections.
      /// </summary>
      public apwiz001( IGxContext context )
            : base(-1 , null)
      {
         this.context = context;
	IsMain = false;
      }

      public apwiz001( IGxContext context ,
                       int hnd ,
                       com.genexus.ModelContext jContext )
         : base( hnd , jContext )
      {
         this.context = context;
	IsMain = false;
      }

      public  void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: every result starts at false or empty, the checks run on this instance,
      /// and the final field values are copied to the out parameters.
      /// </summary>
      public  void execute( out bool aP0_isASPNETminimo ,
                            out string aP1_MsgASPNET ,
                            out bool aP2_isIISminimo ,
                            out string aP3_MsgIIS ,
                            out bool aP4_isUsuarioAdmin ,
                            out string aP5_MsgUsuarioAdmin ,
                            out bool aP6_isRAMminima ,
                            out string aP7_MsgRAM ,
                            out bool aP8_isCPUminimo ,
                            out string aP9_MsgCPU ,
                            out bool aP10_isEspacoHDMinimo ,
                            out string aP11_MsgEspacoHD )
      {
         this.AV8isASPNETminimo = false ;
         this.AV14MsgASPNET = "" ;
         this.AV9isIISminimo = false ;
         this.AV15MsgIIS = "" ;
         this.AV10isUsuarioAdmin = false ;
         this.AV16MsgUsuarioAdmin = "" ;
         this.AV11isRAMminima = false ;
         this.AV17MsgRAM = "" ;
         this.AV12isCPUminimo = false ;
         this.AV18MsgCPU = "" ;
         this.AV13isEspacoHDMinimo = false ;
         this.AV19MsgEspacoHD = "" ;
         initialize();
         executePrivate();
         aP0_isASPNETminimo=this.AV8isASPNETminimo;
         aP1_MsgASPNET=this.AV14MsgASPNET;
         aP2_isIISminimo=this.AV9isIISminimo;
         aP3_MsgIIS=this.AV15MsgIIS;
         aP4_isUsuarioAdmin=this.AV10isUsuarioAdmin;
         aP5_MsgUsuarioAdmin=this.AV16MsgUsuarioAdmin;
         aP6_isRAMminima=this.AV11isRAMminima;
         aP7_MsgRAM=this.AV17MsgRAM;
         aP8_isCPUminimo=this.AV12isCPUminimo;
         aP9_MsgCPU=this.AV18MsgCPU;
         aP10_isEspacoHDMinimo=this.AV13isEspacoHDMinimo;
         aP11_MsgEspacoHD=this.AV19MsgEspacoHD;
      }

      /// <summary>
      /// Same flow as execute, but the free-disk message goes out as the return value rather than
      /// as a twelfth parameter.
      /// </summary>
      public string executeUdp( out bool aP0_isASPNETminimo ,
                                out string aP1_MsgASPNET ,
                                out bool aP2_isIISminimo ,
                                out string aP3_MsgIIS ,
                                out bool aP4_isUsuarioAdmin ,
                                out string aP5_MsgUsuarioAdmin ,
                                out bool aP6_isRAMminima ,
                                out string aP7_MsgRAM ,
                                out bool aP8_isCPUminimo ,
                                out string aP9_MsgCPU ,
                                out bool aP10_isEspacoHDMinimo )
      {
         this.AV8isASPNETminimo = false ;
         this.AV14MsgASPNET = "" ;
         this.AV9isIISminimo = false ;
         this.AV15MsgIIS = "" ;
         this.AV10isUsuarioAdmin = false ;
         this.AV16MsgUsuarioAdmin = "" ;
         this.AV11isRAMminima = false ;
         this.AV17MsgRAM = "" ;
         this.AV12isCPUminimo = false ;
         this.AV18MsgCPU = "" ;
         this.AV13isEspacoHDMinimo = false ;
         this.AV19MsgEspacoHD = "" ;
         initialize();
         executePrivate();
         aP0_isASPNETminimo=this.AV8isASPNETminimo;
         aP1_MsgASPNET=this.AV14MsgASPNET;
         aP2_isIISminimo=this.AV9isIISminimo;
         aP3_MsgIIS=this.AV15MsgIIS;
         aP4_isUsuarioAdmin=this.AV10isUsuarioAdmin;
         aP5_MsgUsuarioAdmin=this.AV16MsgUsuarioAdmin;
         aP6_isRAMminima=this.AV11isRAMminima;
         aP7_MsgRAM=this.AV17MsgRAM;
         aP8_isCPUminimo=this.AV12isCPUminimo;
         aP9_MsgCPU=this.AV18MsgCPU;
         aP10_isEspacoHDMinimo=this.AV13isEspacoHDMinimo;
         aP11_MsgEspacoHD=this.AV19MsgEspacoHD;
         return AV19MsgEspacoHD ;
      }

      /// <summary>
      /// Runs the checks on a fresh instance queued to the thread pool, with the caller's culture
      /// carried over. The method returns before that work finishes, and the out parameters are
      /// copied from this instance's fields, not from the queued one.
      /// </summary>
      public void executeSubmit( out bool aP0_isASPNETminimo ,
                                 out string aP1_MsgASPNET ,
                                 out bool aP2_isIISminimo ,
                                 out string aP3_MsgIIS ,
                                 out bool aP4_isUsuarioAdmin ,
                                 out string aP5_MsgUsuarioAdmin ,
                                 out bool aP6_isRAMminima ,
                                 out string aP7_MsgRAM ,
                                 out bool aP8_isCPUminimo ,
                                 out string aP9_MsgCPU ,
                                 out bool aP10_isEspacoHDMinimo ,
                                 out string aP11_MsgEspacoHD )
      {
         apwiz001 objapwiz001;
         objapwiz001 = new apwiz001();
         objapwiz001.AV8isASPNETminimo = false ;
         objapwiz001.AV14MsgASPNET = "" ;
         objapwiz001.AV9isIISminimo = false ;
         objapwiz001.AV15MsgIIS = "" ;
         objapwiz001.AV10isUsuarioAdmin = false ;
         objapwiz001.AV16MsgUsuarioAdmin = "" ;
         objapwiz001.AV11isRAMminima = false ;
         objapwiz001.AV17MsgRAM = "" ;
         objapwiz001.AV12isCPUminimo = false ;
         objapwiz001.AV18MsgCPU = "" ;
         objapwiz001.AV13isEspacoHDMinimo = false ;
         objapwiz001.AV19MsgEspacoHD = "" ;
         // The new instance takes its submit configuration from this instance's context before
         // initialize builds its helper objects.
         objapwiz001.context.SetSubmitInitialConfig(context);
         objapwiz001.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objapwiz001);
         aP0_isASPNETminimo=this.AV8isASPNETminimo;
         aP1_MsgASPNET=this.AV14MsgASPNET;
         aP2_isIISminimo=this.AV9isIISminimo;
         aP3_MsgIIS=this.AV15MsgIIS;
         aP4_isUsuarioAdmin=this.AV10isUsuarioAdmin;
         aP5_MsgUsuarioAdmin=this.AV16MsgUsuarioAdmin;
         aP6_isRAMminima=this.AV11isRAMminima;
         aP7_MsgRAM=this.AV17MsgRAM;
         aP8_isCPUminimo=this.AV12isCPUminimo;
         aP9_MsgCPU=this.AV18MsgCPU;
         aP10_isEspacoHDMinimo=this.AV13isEspacoHDMinimo;
         aP11_MsgEspacoHD=this.AV19MsgEspacoHD;
      }

      /// <summary>
      /// Thread-pool callback: an exception from the queued run is logged and printed to the
      /// console, and is not passed on.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwiz001)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// The thresholds are set before any check runs: IIS version 7, 4 GB of RAM, 2 processors and
      /// 20 GB of free disk. The disk check later reads the drive from the application's start-up
      /// path.
      /// </summary>
      void executePrivate()
      {
         AV20VersaoMinimaIIS = 7;
         AV21MemoriaRAMMinima = 4;
         AV22QtdMinimaNucleos = 2;
         AV23MinimoEspacoLivreHD = 20;
         AV24VDPath = System.Windows.Forms.Application.StartupPath;
         /* Execute user subroutine: S111 */
         S111 ();
         // After each routine, returnInSub ends the run early, with cleanup still called, so later
         // checks are skipped.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: S121 */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: S141 */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: S151 */
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: S161 */
         S161 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// ASP.NET check: passes only if the .NET 4.0.30319 aspnet_regiis.exe exists at that fixed
      /// Windows path.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECA_ASPNET' Routine */
         AV25File.Source = "c:\\Windows\\Microsoft.NET\\Framework\\v4.0.30319\\aspnet_regiis.exe";
         if ( AV25File.Exists() )
         {
            AV8isASPNETminimo = true;
            AV14MsgASPNET = "El ASP .NET está instalado.";
         }
         else
         {
            AV8isASPNETminimo = false;
            AV14MsgASPNET = "El framework .NET 4.0 es necesario para la instalación del DorraVia.";
         }
      }

      /// <summary>
      /// IIS check: passes when IIS is reported installed with version &gt;= 7, converted to
      /// decimal to match the manager's version value. Only in that case is the admin check enabled
      /// for S131.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECA_IIS' Routine */
         if ( AV26MigrateIISManager.gxTpr_Isiisinstalled )
         {
            if ( AV26MigrateIISManager.gxTpr_Iisversion >= Convert.ToDecimal( AV20VersaoMinimaIIS) )
            {
               AV9isIISminimo = true;
               AV15MsgIIS = "IIS está instalado.";
               AV27isChecaUsuarioAdmin = true;
            }
            else
            {
               AV9isIISminimo = false;
               AV15MsgIIS = "La versión del IIS no puede ser inferior a la 7.";
               AV27isChecaUsuarioAdmin = false;
            }
         }
         else
         {
            AV9isIISminimo = false;
            AV15MsgIIS = "Es necesario tener el IIS instalado.";
            AV27isChecaUsuarioAdmin = false;
         }
      }

      protected void S131( )
      {
         /* 'CHECA_USUARIOADMIN' Routine */
         if ( AV27isChecaUsuarioAdmin )
         {
            // The web-site list is fetched first, before the permission test; the IIS manager's
            // error description used below comes from the same object.
            AV28StringWebSites = AV26MigrateIISManager.getwebsites("");
            if ( AV29MigrateUtils.possuipermissaoadmin() )
            {
               AV10isUsuarioAdmin = true;
               AV16MsgUsuarioAdmin = "Usuario tiene permiso de administrador.";
            }
            else
            {
               AV10isUsuarioAdmin = false;
               // On failure the IIS manager's trimmed error description is appended to the
               // message.
               AV16MsgUsuarioAdmin = "Usuario no tiene permiso de administrador. Error: " + StringUtil.Trim( AV26MigrateIISManager.gxTpr_Errordescription);
            }
         }
         else
         {
            // Reached when S121 failed, so the admin result stays false with a "not performed"
            // message.
            AV10isUsuarioAdmin = false;
            AV16MsgUsuarioAdmin = "Verificación no realizada.";
         }
      }

      /// <summary>
      /// RAM check with a 5 % tolerance: the total in MB is divided by 1024 to get GB and must be
      /// strictly above 4 - 4*5/100 = 3.8. For example, 4096 MB gives 4.0 and passes, while 3891 MB
      /// gives about 3.7998 and fails.
      /// </summary>
      protected void S141( )
      {
         /* 'CHECA_MEMORIA_RAM' Routine */
         AV30MemoriaRAM = AV29MigrateUtils.obtermemoriatotalmb();
         AV30MemoriaRAM = (decimal)(AV30MemoriaRAM/ (decimal)(1024));
         if ( AV30MemoriaRAM > Convert.ToDecimal((decimal)(AV21MemoriaRAMMinima)-(decimal)(AV21MemoriaRAMMinima*5)/ (decimal)(100)) )
         {
            AV11isRAMminima = true;
            AV17MsgRAM = "La cantidad de memoria RAM es suficiente";
         }
         else
         {
            AV11isRAMminima = false;
            AV17MsgRAM = "La cantidad de memoria RAM es menor que la recomendada.";
         }
      }

      /// <summary>
      /// CPU check: the processor count reported by the utilities must be at least 2; exactly 2
      /// passes.
      /// </summary>
      protected void S151( )
      {
         if ( AV29MigrateUtils.obternumeroprocessadores() >= AV22QtdMinimaNucleos )
         {
            AV12isCPUminimo = true;
            AV18MsgCPU = "La cantidad de procesadores es suficiente.";
         }
         else
         {
            AV12isCPUminimo = false;
            AV18MsgCPU = "La cantidad de procesadores es menor que la recomendada.";
         }
      }

      /// <summary>
      /// Free-disk check with a 1 % tolerance: free MB / 1024 must be &gt;= 20 - 20*1/100 = 19.8
      /// GB. For example, 20276 MB gives about 19.80 and passes, while 20275 MB gives about 19.799
      /// and fails.
      /// </summary>
      protected void S161( )
      {
         // GeneXus substrings start at 1, so this takes the first two characters of the start-up
         // path, e.g. "C:" from "C:\App".
         AV31Disco = StringUtil.Substring( AV24VDPath, 1, 2);
         AV32EspacoLivre = (decimal)(AV29MigrateUtils.obterespacolivrediscomb(AV31Disco)/ (decimal)(1024));
         if ( AV32EspacoLivre >= AV23MinimoEspacoLivreHD-AV23MinimoEspacoLivreHD*1/ (decimal)(100) )
         {
            AV13isEspacoHDMinimo = true;
            AV19MsgEspacoHD = "El espacio libre en disco es suficiente.";
         }
         else
         {
            AV13isEspacoHDMinimo = false;
            AV19MsgEspacoHD = "El espacio libre en disco no es suficiente.";
         }
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Connections are closed only by an instance that owns its context (IsMain), and
      /// exitApplication is called on every path, including an early return from executePrivate.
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Builds the per-run objects: an empty file handle whose Source S111 sets, and the IIS
      /// manager and utility helpers bound to the current context. The context error code is reset
      /// to 0.
      /// </summary>
      public override void initialize( )
      {
         AV24VDPath = "";
         AV25File = new GxFile("");
         AV26MigrateIISManager = new SdtMigrateIISManager(context);
         AV28StringWebSites = "";
         AV29MigrateUtils = new SdtMigrateUtils(context);
         AV31Disco = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Minimum IIS major version, set to 7 in executePrivate and compared in S121.
      /// </summary>
      private short AV20VersaoMinimaIIS ;
      /// <summary>
      /// Minimum RAM in GB; S141 applies a 5 % tolerance to it.
      /// </summary>
      private short AV21MemoriaRAMMinima ;
      private short AV22QtdMinimaNucleos ;
      /// <summary>
      /// Minimum free disk in GB; S161 applies a 1 % tolerance to it.
      /// </summary>
      private decimal AV23MinimoEspacoLivreHD ;
      private decimal AV30MemoriaRAM ;
      private decimal AV32EspacoLivre ;
      private string AV31Disco ;
      private bool returnInSub ;
      private bool AV8isASPNETminimo ;
      private bool AV9isIISminimo ;
      /// <summary>
      /// Set by S121 only when IIS passes; gates whether S131 checks administrator rights at all.
      /// </summary>
      private bool AV27isChecaUsuarioAdmin ;
      private bool AV10isUsuarioAdmin ;
      private bool AV11isRAMminima ;
      private bool AV12isCPUminimo ;
      private bool AV13isEspacoHDMinimo ;
      private string AV19MsgEspacoHD ;
      private string AV24VDPath ;
      private string AV14MsgASPNET ;
      private string AV15MsgIIS ;
      private string AV28StringWebSites ;
      private string AV16MsgUsuarioAdmin ;
      private string AV17MsgRAM ;
      private string AV18MsgCPU ;
      private GxFile AV25File ;
      private SdtMigrateIISManager AV26MigrateIISManager ;
      private SdtMigrateUtils AV29MigrateUtils ;
      private bool aP0_isASPNETminimo ;
      private string aP1_MsgASPNET ;
      private bool aP2_isIISminimo ;
      private string aP3_MsgIIS ;
      private bool aP4_isUsuarioAdmin ;
      private string aP5_MsgUsuarioAdmin ;
      private bool aP6_isRAMminima ;
      private string aP7_MsgRAM ;
      private bool aP8_isCPUminimo ;
      private string aP9_MsgCPU ;
      private bool aP10_isEspacoHDMinimo ;
      private string aP11_MsgEspacoHD ;
   }

}
