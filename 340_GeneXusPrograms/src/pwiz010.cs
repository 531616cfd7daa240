/*
 * Runs a fixed series of installation prerequisite checks on the local machine and reports, for
 * each check, a pass flag plus a Spanish status message through the out parameters of execute.
 * ExecutePrivate sets the thresholds, then calls S111 through S161 in order: .NET runtime version,
 * IIS presence and version, administrator permission, total memory, processor count and free disk
 * space. The IIS check decides whether the permission check runs, so S121 must stay before S131.
 * The machine data comes from the SdtMigrateIISManager and SdtMigrateUtils objects created in
 * initialize. Any exception stops the remaining checks and becomes error code 101 with a composed
 * description.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Webservice;
using GeneXus.Win.Forms;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pwiz010 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain =
      /// true makes cleanup close that context's connections.
      /// </summary>
      public pwiz010( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: it shares the caller's context, and IsMain = false keeps cleanup from closing
      /// connections the caller still uses.
      /// </summary>
      public pwiz010( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Every output field is reset to false or empty before initialize and ExecutePrivate run. A
      /// check that is skipped or cut short by an exception therefore reports false with an empty
      /// message. Results are copied out only after ExecutePrivate returns.
      /// </summary>
      public void execute( out bool aP0_isASPNETminimo ,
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
                           out string aP11_MsgEspacoHD ,
                           out short aP12_ErrorCode ,
                           out string aP13_ErrorDsc )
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
         this.AV34ErrorCode = 0 ;
         this.AV35ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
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
         aP12_ErrorCode=this.AV34ErrorCode;
         aP13_ErrorDsc=this.AV35ErrorDsc;
      }

      /// <summary>
      /// Does the same run as execute, but returns the error description instead of passing it out.
      /// The private aP13_ErrorDsc field absorbs execute's last out argument.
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
                                out bool aP10_isEspacoHDMinimo ,
                                out string aP11_MsgEspacoHD ,
                                out short aP12_ErrorCode )
      {
         execute(out aP0_isASPNETminimo, out aP1_MsgASPNET, out aP2_isIISminimo, out aP3_MsgIIS, out aP4_isUsuarioAdmin, out aP5_MsgUsuarioAdmin, out aP6_isRAMminima, out aP7_MsgRAM, out aP8_isCPUminimo, out aP9_MsgCPU, out aP10_isEspacoHDMinimo, out aP11_MsgEspacoHD, out aP12_ErrorCode, out aP13_ErrorDsc);
         return AV35ErrorDsc ;
      }

      /// <summary>
      /// Resets the same outputs and copies them back the same way, but runs through the base
      /// class's SubmitImpl instead of calling initialize and ExecutePrivate directly.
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
                                 out string aP11_MsgEspacoHD ,
                                 out short aP12_ErrorCode ,
                                 out string aP13_ErrorDsc )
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
         this.AV34ErrorCode = 0 ;
         this.AV35ErrorDsc = "" ;
         SubmitImpl();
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
         aP12_ErrorCode=this.AV34ErrorCode;
         aP13_ErrorDsc=this.AV35ErrorDsc;
      }

      /// <summary>
      /// Each subroutine sets returnInSub to false on entry. If one set it to true, the remaining
      /// checks would be skipped and cleanup would run at once. cleanup also runs on the normal
      /// exit and after an exception.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            /* GeneXus formulas. */
            AV20VersaoMinimaIIS = 10;
            // These thresholds are compared in the checks below: memory and disk space in the
            // units left after dividing by 1024, and a core count.
            AV21MemoriaRAMMinima = 16;
            AV22QtdMinimaNucleos = 4;
            AV23MinimoEspacoLivreHD = (decimal)(512);
            // This is the startup directory of the running application. S161 takes its first two
            // characters to pick the drive whose free space is measured.
            AV24VDPath = System.Windows.Forms.Application.StartupPath;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            /* Execute user subroutine: S141 */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            /* Execute user subroutine: S151 */
            S151 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            /* Execute user subroutine: S161 */
            S161 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         catch ( Exception e )
         {
            // The text for code 101 comes from pcfe025 and is then wrapped as "[PWIZ016] 101 -
            // <text> [ <exception> ]"-style output, here with AV37Pgmname (PWIZ010) and the full
            // e.ToString() dump.
            AV34ErrorCode = 101;
            GXt_char1 = AV35ErrorDsc;
            new pcfe025(context ).execute(  AV34ErrorCode,  0L, out  GXt_char1) ;
            AV35ErrorDsc = GXt_char1;
            AV36AuxErrorDsc = e.ToString();
            AV35ErrorDsc = "[" + StringUtil.Trim( AV37Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV34ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV35ErrorDsc) + " [ " + StringUtil.Trim( AV36AuxErrorDsc) + " ]";
         }
         this.cleanup();
      }

      protected void S111( )
      {
         /* 'VALIDA_DOT_NET' Routine */
         returnInSub = false;
         // The runtime version string must match exactly, so any other value fails, whether higher
         // or lower. A machine reporting 4.0.30319.42000 passes.
         AV33VersionDotNet = System.Environment.Version.ToString();
         if ( StringUtil.StrCmp(AV33VersionDotNet, "4.0.30319.42000") == 0 )
         {
            AV8isASPNETminimo = true;
            AV14MsgASPNET = "El ASP .NET está instalado.";
         }
         else
         {
            AV8isASPNETminimo = false;
            AV14MsgASPNET = "El framework .NET 4.6 es necesario para la instalación del DorraVia.";
         }
      }

      protected void S121( )
      {
         /* 'VALIDA_IIS' Routine */
         returnInSub = false;
         // Passing requires IIS to be installed and a reported version of at least
         // AV20VersaoMinimaIIS (10), so version 8.5 fails. Each branch also sets
         // AV27isChecaUsuarioAdmin, which decides whether S131 does any work.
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
         /* 'VALIDA_USUARIO_ADMIN' Routine */
         returnInSub = false;
         // The permission check runs only when S121 passed. Otherwise the flag stays false and the
         // message says the check was not done.
         if ( AV27isChecaUsuarioAdmin )
         {
            AV28StringWebSites = AV26MigrateIISManager.getwebsites("");
            // On failure, the message appends the trimmed error description held by the IIS
            // manager object.
            if ( AV29MigrateUtils.possuipermissaoadmin() )
            {
               AV10isUsuarioAdmin = true;
               AV16MsgUsuarioAdmin = "Usuario tiene permiso de administrador.";
            }
            else
            {
               AV10isUsuarioAdmin = false;
               AV16MsgUsuarioAdmin = "Usuario no tiene permiso de administrador. Error: " + StringUtil.Trim( AV26MigrateIISManager.gxTpr_Errordescription);
            }
         }
         else
         {
            AV10isUsuarioAdmin = false;
            AV16MsgUsuarioAdmin = "Verificación no realizada.";
         }
      }

      protected void S141( )
      {
         /* 'VALIDA_MEMORIA' Routine */
         returnInSub = false;
         AV30MemoriaRAM = AV29MigrateUtils.obtermemoriatotalmb();
         // Dividing by 1024 converts the value from obtermemoriatotalmb. The pass mark allows 5%
         // below AV21MemoriaRAMMinima: 16 - 16*5/100 = 15.2, and the comparison is strictly
         // greater. So 15872/1024 = 15.5 passes, and 15360/1024 = 15.0 fails.
         AV30MemoriaRAM /= (decimal)(1024);
         if ( AV30MemoriaRAM > Convert.ToDecimal( (decimal)(AV21MemoriaRAMMinima)-(decimal)(AV21MemoriaRAMMinima*5)/ (decimal)(100)) )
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

      protected void S151( )
      {
         /* 'VALIDA_CPU' Routine */
         returnInSub = false;
         // Passes when the reported processor count is at least AV22QtdMinimaNucleos: 4 passes and
         // 3 fails.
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

      protected void S161( )
      {
         /* 'VALIDA_HD' Routine */
         returnInSub = false;
         // The first two characters of the startup path, such as "C:" from a path beginning "C:\",
         // name the disk passed to obterespacolivrediscomb.
         AV31Disco = StringUtil.Substring( AV24VDPath, 1, 2);
         AV32EspacoLivre = (decimal)(AV29MigrateUtils.obterespacolivrediscomb(AV31Disco)/ (decimal)(1024));
         // The check allows 1% below AV23MinimoEspacoLivreHD: 512 - 512*1/100 = 506.88, and the
         // comparison is inclusive. A raw value of 520000 gives 520000/1024 = 507.8125, which
         // passes.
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

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance that owns its context,
      /// and then calls ExitApp.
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
      /// Creates the two helper objects bound to the current context, which S121 through S161 use.
      /// Also sets the program name that appears in the error text.
      /// </summary>
      public override void initialize( )
      {
         AV14MsgASPNET = "";
         AV15MsgIIS = "";
         AV16MsgUsuarioAdmin = "";
         AV17MsgRAM = "";
         AV18MsgCPU = "";
         AV19MsgEspacoHD = "";
         AV35ErrorDsc = "";
         AV24VDPath = "";
         GXt_char1 = "";
         AV36AuxErrorDsc = "";
         AV37Pgmname = "";
         AV33VersionDotNet = "";
         AV26MigrateIISManager = new SdtMigrateIISManager(context);
         AV28StringWebSites = "";
         AV29MigrateUtils = new SdtMigrateUtils(context);
         AV31Disco = "";
         AV37Pgmname = "PWIZ010";
         /* GeneXus formulas. */
         AV37Pgmname = "PWIZ010";
      }

      private short AV34ErrorCode ;
      private short AV20VersaoMinimaIIS ;
      private short AV21MemoriaRAMMinima ;
      private short AV22QtdMinimaNucleos ;
      private decimal AV23MinimoEspacoLivreHD ;
      private decimal AV30MemoriaRAM ;
      private decimal AV32EspacoLivre ;
      private string GXt_char1 ;
      private string AV37Pgmname ;
      private string AV31Disco ;
      private bool AV8isASPNETminimo ;
      private bool AV9isIISminimo ;
      private bool AV10isUsuarioAdmin ;
      private bool AV11isRAMminima ;
      private bool AV12isCPUminimo ;
      private bool AV13isEspacoHDMinimo ;
      /// <summary>
      /// Early-exit signal that ExecutePrivate checks after each subroutine.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Written by S121 and read by S131.
      /// </summary>
      private bool AV27isChecaUsuarioAdmin ;
      private string AV14MsgASPNET ;
      private string AV15MsgIIS ;
      private string AV16MsgUsuarioAdmin ;
      private string AV17MsgRAM ;
      private string AV18MsgCPU ;
      private string AV19MsgEspacoHD ;
      private string AV35ErrorDsc ;
      private string AV24VDPath ;
      private string AV36AuxErrorDsc ;
      private string AV33VersionDotNet ;
      private string AV28StringWebSites ;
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
      private short aP12_ErrorCode ;
      private string aP13_ErrorDsc ;
   }

}
