/*
 * Checks whether a named virtual directory already exists on an IIS site through
 * SdtMigrateIISManager.existvirtualdirectory. The name is reported as usable only when the lookup
 * raises no manager error and returns zero. A nonzero return yields error 838 with a message
 * containing the directory name. A manager-side error yields false with error code 0 and an empty
 * description. pwiz017 reads "false with 838" as "the directory exists".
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
   public class pwiz016 : GXProcedure
   {
      public pwiz016( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pwiz016( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the four inputs into fields and clears the outputs. It then runs initialize and
      /// ExecutePrivate and copies the flag and error back.
      /// </summary>
      public void execute( string aP0_VDNome ,
                           string aP1_VDServerName ,
                           short aP2_WsCode ,
                           string aP3_SiteName ,
                           out bool aP4_isNomeDirVirtualValido ,
                           out short aP5_ErrorCode ,
                           out string aP6_ErrorDsc )
      {
         this.AV11VDNome = aP0_VDNome;
         this.AV13VDServerName = aP1_VDServerName;
         this.AV15WsCode = aP2_WsCode;
         this.AV12SiteName = aP3_SiteName;
         this.AV8isNomeDirVirtualValido = false ;
         this.AV17ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP4_isNomeDirVirtualValido=this.AV8isNomeDirVirtualValido;
         aP5_ErrorCode=this.AV17ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Returns the error description instead of passing it out. The private aP6_ErrorDsc field
      /// absorbs execute's last out argument.
      /// </summary>
      public string executeUdp( string aP0_VDNome ,
                                string aP1_VDServerName ,
                                short aP2_WsCode ,
                                string aP3_SiteName ,
                                out bool aP4_isNomeDirVirtualValido ,
                                out short aP5_ErrorCode )
      {
         execute(aP0_VDNome, aP1_VDServerName, aP2_WsCode, aP3_SiteName, out aP4_isNomeDirVirtualValido, out aP5_ErrorCode, out aP6_ErrorDsc);
         return AV16ErrorDsc ;
      }

      public void executeSubmit( string aP0_VDNome ,
                                 string aP1_VDServerName ,
                                 short aP2_WsCode ,
                                 string aP3_SiteName ,
                                 out bool aP4_isNomeDirVirtualValido ,
                                 out short aP5_ErrorCode ,
                                 out string aP6_ErrorDsc )
      {
         this.AV11VDNome = aP0_VDNome;
         this.AV13VDServerName = aP1_VDServerName;
         this.AV15WsCode = aP2_WsCode;
         this.AV12SiteName = aP3_SiteName;
         this.AV8isNomeDirVirtualValido = false ;
         this.AV17ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         SubmitImpl();
         aP4_isNomeDirVirtualValido=this.AV8isNomeDirVirtualValido;
         aP5_ErrorCode=this.AV17ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            /* GeneXus formulas. */
            AV17ErrorCode = 0;
            AV16ErrorDsc = "";
            AV8isNomeDirVirtualValido = false;
            // The manager's numeric result is cast to short. Only zero counts as a free name.
            AV9RetornoIIS = (short)(AV10MigrateIISManager.existvirtualdirectory(AV11VDNome, AV12SiteName, AV13VDServerName, AV15WsCode));
            // When the manager reports errors, the name is treated as not usable. In this case
            // ErrorCode stays 0 and ErrorDsc stays empty, unlike the 838 path.
            if ( AV10MigrateIISManager.gxTpr_Errors )
            {
               AV8isNomeDirVirtualValido = false;
            }
            else
            {
               if ( 0 != AV9RetornoIIS )
               {
                  AV17ErrorCode = 838;
                  GXt_char1 = AV16ErrorDsc;
                  new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char1) ;
                  AV16ErrorDsc = GXt_char1;
                  // The text returned by pcfe025 for 838 is formatted with the directory name as
                  // its first argument. The other eight arguments are empty.
                  AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV11VDNome, "", "", "", "", "", "", "", "");
                  AV8isNomeDirVirtualValido = false;
               }
               else
               {
                  AV8isNomeDirVirtualValido = true;
               }
            }
         }
         catch ( Exception e )
         {
            // An exception yields code 101 and text shaped as "[PWIZ016] 101 - <text> [
            // <exception> ]". The usable flag stays false, as set at the start of the try block.
            AV17ErrorCode = 101;
            GXt_char1 = AV16ErrorDsc;
            new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char1) ;
            AV16ErrorDsc = GXt_char1;
            AV18AuxErrorDsc = e.ToString();
            AV16ErrorDsc = "[" + StringUtil.Trim( AV19Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV17ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV16ErrorDsc) + " [ " + StringUtil.Trim( AV18AuxErrorDsc) + " ]";
         }
         this.cleanup();
      }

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
      /// Creates the IIS manager on the current context. When pwiz017 calls this procedure, the
      /// manager therefore works on the caller's context.
      /// </summary>
      public override void initialize( )
      {
         AV16ErrorDsc = "";
         AV10MigrateIISManager = new SdtMigrateIISManager(context);
         GXt_char1 = "";
         AV18AuxErrorDsc = "";
         AV19Pgmname = "";
         /* GeneXus formulas. */
         AV19Pgmname = "PWIZ016";
      }

      private short AV15WsCode ;
      private short AV17ErrorCode ;
      private short AV9RetornoIIS ;
      private string GXt_char1 ;
      private string AV19Pgmname ;
      private bool AV8isNomeDirVirtualValido ;
      private string AV11VDNome ;
      private string AV13VDServerName ;
      private string AV12SiteName ;
      private string AV16ErrorDsc ;
      private string AV18AuxErrorDsc ;
      private SdtMigrateIISManager AV10MigrateIISManager ;
      private bool aP4_isNomeDirVirtualValido ;
      private short aP5_ErrorCode ;
      private string aP6_ErrorDsc ;
   }

}
