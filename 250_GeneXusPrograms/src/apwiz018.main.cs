/*
 * Reads fifteen positional arguments or typed parameters, reconnects the data store with the given
 * DBMS credentials, and can run pwiz003 and pwiz004 to set up a new database and files folder. It
 * then passes the server name to pwiz005 for each enabled module and returns a success flag, an
 * error code and a description. Every entry point loads the input fields, calls initialize and
 * then executePrivate. All state lives in instance fields, so initialize must set the directory
 * object and program name before executePrivate or S111 use them. Exceptions become error code 101
 * with a formatted description.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Windows.Forms;
namespace GeneXus.Programs
{
   public class apwiz018 : GXProcedure
   {
      /// <summary>
      /// Process entry point: an exception escaping the run is written to the event log and the
      /// console and gives exit code 1; otherwise the exit code comes from executeCmdLine.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            // ParseArgs takes args by ref, so the array indexed below is whatever it leaves
            // behind.
            Config.ParseArgs( ref args ) ;
            return new apwiz018().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            Console.WriteLine( e.ToString( ) );
            return(1) ;
         }
      }

      /// <summary>
      /// Maps args by position: 0–3 are booleans, 4 is the server name, 5–6 are numbers parsed with
      /// "." as decimal separator, 7–11 are DBMS, host, database, user and password, and 12–14 fill
      /// the output slots. A missing position gets false, 0 or an empty string, so a call with no
      /// args runs with an empty DBMS and every flag off.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         bool aP0_isModuloDorraVia;
         bool aP1_isModuloFirma;
         bool aP2_isModuloWeb;
         bool aP3_ParmCriarNovaBD;
         string aP4_VDServerName;
         short aP5_ParWebTipo;
         short aP6_ProtocoloWS;
         string aP7_DBMS;
         string aP8_DBHostName;
         string aP9_DBName;
         string aP10_DBUserName;
         string aP11_DBUserPassword;
         bool aP12_Sucesso;
         short aP13_ErrorCode;
         string aP14_ErrorDsc;
         if ( 0 < args.Length )
         {
            aP0_isModuloDorraVia = (bool)(BooleanUtil.Val( args[0]));
         }
         else
         {
            aP0_isModuloDorraVia = false ;
         }
         if ( 1 < args.Length )
         {
            aP1_isModuloFirma = (bool)(BooleanUtil.Val( args[1]));
         }
         else
         {
            aP1_isModuloFirma = false ;
         }
         if ( 2 < args.Length )
         {
            aP2_isModuloWeb = (bool)(BooleanUtil.Val( args[2]));
         }
         else
         {
            aP2_isModuloWeb = false ;
         }
         if ( 3 < args.Length )
         {
            aP3_ParmCriarNovaBD = (bool)(BooleanUtil.Val( args[3]));
         }
         else
         {
            aP3_ParmCriarNovaBD = false ;
         }
         if ( 4 < args.Length )
         {
            aP4_VDServerName = (String)(args[4]);
         }
         else
         {
            aP4_VDServerName = "" ;
         }
         if ( 5 < args.Length )
         {
            aP5_ParWebTipo = (short)(NumberUtil.Val( args[5], "."));
         }
         else
         {
            aP5_ParWebTipo = 0 ;
         }
         if ( 6 < args.Length )
         {
            aP6_ProtocoloWS = (short)(NumberUtil.Val( args[6], "."));
         }
         else
         {
            aP6_ProtocoloWS = 0 ;
         }
         if ( 7 < args.Length )
         {
            aP7_DBMS = (String)(args[7]);
         }
         else
         {
            aP7_DBMS = "" ;
         }
         if ( 8 < args.Length )
         {
            aP8_DBHostName = (String)(args[8]);
         }
         else
         {
            aP8_DBHostName = "" ;
         }
         if ( 9 < args.Length )
         {
            aP9_DBName = (String)(args[9]);
         }
         else
         {
            aP9_DBName = "" ;
         }
         if ( 10 < args.Length )
         {
            aP10_DBUserName = (String)(args[10]);
         }
         else
         {
            aP10_DBUserName = "" ;
         }
         if ( 11 < args.Length )
         {
            aP11_DBUserPassword = (String)(args[11]);
         }
         else
         {
            aP11_DBUserPassword = "" ;
         }
         // Positions 12–14 are parsed only to give the out variables a value; execute overwrites
         // them, and the method returns GXRuntime.ExitCode rather than any of them.
         if ( 12 < args.Length )
         {
            aP12_Sucesso = (bool)(BooleanUtil.Val( args[12]));
         }
         else
         {
            aP12_Sucesso = false ;
         }
         if ( 13 < args.Length )
         {
            aP13_ErrorCode = (short)(NumberUtil.Val( args[13], "."));
         }
         else
         {
            aP13_ErrorCode = 0 ;
         }
         if ( 14 < args.Length )
         {
            aP14_ErrorDsc = (String)(args[14]);
         }
         else
         {
            aP14_ErrorDsc = "" ;
         }
         execute(aP0_isModuloDorraVia, aP1_isModuloFirma, aP2_isModuloWeb, aP3_ParmCriarNovaBD, aP4_VDServerName, aP5_ParWebTipo, aP6_ProtocoloWS, aP7_DBMS, aP8_DBHostName, aP9_DBName, aP10_DBUserName, aP11_DBUserPassword, out aP12_Sucesso, out aP13_ErrorCode, out aP14_ErrorDsc);
         return GX.GXRuntime.ExitCode  ;
      }

      /// <summary>
      /// Standalone use: builds its own context and data stores and marks the instance as main, so
      /// cleanup closes the connections it opened.
      /// </summary>
      public apwiz018( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context; with IsMain false, cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public apwiz018( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields and resets the three outputs before initialize and
      /// executePrivate run, then copies the outputs back, so the caller sees only what
      /// executePrivate left in the fields.
      /// </summary>
      public void execute( bool aP0_isModuloDorraVia ,
                           bool aP1_isModuloFirma ,
                           bool aP2_isModuloWeb ,
                           bool aP3_ParmCriarNovaBD ,
                           string aP4_VDServerName ,
                           short aP5_ParWebTipo ,
                           short aP6_ProtocoloWS ,
                           string aP7_DBMS ,
                           string aP8_DBHostName ,
                           string aP9_DBName ,
                           string aP10_DBUserName ,
                           string aP11_DBUserPassword ,
                           out bool aP12_Sucesso ,
                           out short aP13_ErrorCode ,
                           out string aP14_ErrorDsc )
      {
         this.AV38isModuloDorraVia = aP0_isModuloDorraVia;
         this.AV39isModuloFirma = aP1_isModuloFirma;
         this.AV40isModuloWeb = aP2_isModuloWeb;
         this.AV32ParmCriarNovaBD = aP3_ParmCriarNovaBD;
         this.AV27VDServerName = aP4_VDServerName;
         this.AV23ParWebTipo = aP5_ParWebTipo;
         this.AV30ProtocoloWS = aP6_ProtocoloWS;
         this.AV9DBMS = aP7_DBMS;
         this.AV10DBHostName = aP8_DBHostName;
         this.AV11DBName = aP9_DBName;
         this.AV12DBUserName = aP10_DBUserName;
         this.AV13DBUserPassword = aP11_DBUserPassword;
         this.AV36Sucesso = false ;
         this.AV34ErrorCode = 0 ;
         this.AV35ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP12_Sucesso=this.AV36Sucesso;
         aP13_ErrorCode=this.AV34ErrorCode;
         aP14_ErrorDsc=this.AV35ErrorDsc;
      }

      /// <summary>
      /// Runs the same work as execute and returns the error description; the description out
      /// argument goes to the aP14_ErrorDsc field.
      /// </summary>
      public string executeUdp( bool aP0_isModuloDorraVia ,
                                bool aP1_isModuloFirma ,
                                bool aP2_isModuloWeb ,
                                bool aP3_ParmCriarNovaBD ,
                                string aP4_VDServerName ,
                                short aP5_ParWebTipo ,
                                short aP6_ProtocoloWS ,
                                string aP7_DBMS ,
                                string aP8_DBHostName ,
                                string aP9_DBName ,
                                string aP10_DBUserName ,
                                string aP11_DBUserPassword ,
                                out bool aP12_Sucesso ,
                                out short aP13_ErrorCode )
      {
         execute(aP0_isModuloDorraVia, aP1_isModuloFirma, aP2_isModuloWeb, aP3_ParmCriarNovaBD, aP4_VDServerName, aP5_ParWebTipo, aP6_ProtocoloWS, aP7_DBMS, aP8_DBHostName, aP9_DBName, aP10_DBUserName, aP11_DBUserPassword, out aP12_Sucesso, out aP13_ErrorCode, out aP14_ErrorDsc);
         return AV35ErrorDsc ;
      }

      /// <summary>
      /// Prepares a separate instance with a fresh context that takes the caller's submit
      /// configuration, then hands executePrivateCatch to Submit with that instance as its state.
      /// </summary>
      public void executeSubmit( bool aP0_isModuloDorraVia ,
                                 bool aP1_isModuloFirma ,
                                 bool aP2_isModuloWeb ,
                                 bool aP3_ParmCriarNovaBD ,
                                 string aP4_VDServerName ,
                                 short aP5_ParWebTipo ,
                                 short aP6_ProtocoloWS ,
                                 string aP7_DBMS ,
                                 string aP8_DBHostName ,
                                 string aP9_DBName ,
                                 string aP10_DBUserName ,
                                 string aP11_DBUserPassword ,
                                 out bool aP12_Sucesso ,
                                 out short aP13_ErrorCode ,
                                 out string aP14_ErrorDsc )
      {
         apwiz018 objapwiz018;
         objapwiz018 = new apwiz018();
         objapwiz018.AV38isModuloDorraVia = aP0_isModuloDorraVia;
         objapwiz018.AV39isModuloFirma = aP1_isModuloFirma;
         objapwiz018.AV40isModuloWeb = aP2_isModuloWeb;
         objapwiz018.AV32ParmCriarNovaBD = aP3_ParmCriarNovaBD;
         objapwiz018.AV27VDServerName = aP4_VDServerName;
         objapwiz018.AV23ParWebTipo = aP5_ParWebTipo;
         objapwiz018.AV30ProtocoloWS = aP6_ProtocoloWS;
         objapwiz018.AV9DBMS = aP7_DBMS;
         objapwiz018.AV10DBHostName = aP8_DBHostName;
         objapwiz018.AV11DBName = aP9_DBName;
         objapwiz018.AV12DBUserName = aP10_DBUserName;
         objapwiz018.AV13DBUserPassword = aP11_DBUserPassword;
         objapwiz018.AV36Sucesso = false ;
         objapwiz018.AV34ErrorCode = 0 ;
         objapwiz018.AV35ErrorDsc = "" ;
         objapwiz018.context.SetSubmitInitialConfig(context);
         objapwiz018.initialize();
         Submit( executePrivateCatch,objapwiz018);
         aP12_Sucesso=this.AV36Sucesso;
         aP13_ErrorCode=this.AV34ErrorCode;
         aP14_ErrorDsc=this.AV35ErrorDsc;
      }

      /// <summary>
      /// Wrapper for submitted runs: exceptions are logged and printed but not rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwiz018)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            Console.WriteLine( e.ToString( ) );
         }
      }

      /// <summary>
      /// Order matters, because the connection step runs first and its error code gates the later
      /// steps. With ParmCriarNovaBD set, pwiz003 runs, and only on code 0 is the files folder made
      /// and pwiz004 called. pwiz005 runs only while the code is still 0. A connection failure
      /// (code 101) therefore skips pwiz004 and pwiz005 and leaves Sucesso false.
      /// </summary>
      private void executePrivate( )
      {
         try
         {
            AV34ErrorCode = 0;
            AV35ErrorDsc = "";
            AV36Sucesso = false;
            // Example: a startup path of C:\App\win gives CaminhoWin C:\App\win\ and
            // CaminhoDirFiles C:\App\files; a path without \win leaves CaminhoDirFiles equal to
            // the startup path.
            AV31VDPath = System.Windows.Forms.Application.StartupPath;
            AV17CaminhoWin = AV31VDPath+"\\";
            AV21CaminhoDirFiles = AV31VDPath;
            AV21CaminhoDirFiles = StringUtil.StringReplace( AV21CaminhoDirFiles, "\\win", "\\files");
            // S111 reports failure only through AV34ErrorCode and AV35ErrorDsc; returnInSub is not
            // set on that path, so execution goes on to the checks below.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            if ( AV32ParmCriarNovaBD )
            {
               new pwiz003(context ).execute( ) ;
               if ( (0==AV34ErrorCode) )
               {
                  // The folder must exist before pwiz004 runs, since pwiz004 is handed its path.
                  AV20Directory.Source = AV21CaminhoDirFiles;
                  if ( ! AV20Directory.Exists() )
                  {
                     AV20Directory.Create();
                  }
                  // pwiz004 overwrites both the error code and the description, so its result
                  // replaces any earlier one.
                  new pwiz004(context ).execute(  AV21CaminhoDirFiles,  AV23ParWebTipo, out  AV34ErrorCode, out  AV35ErrorDsc) ;
                  if ( (0==AV34ErrorCode) )
                  {
                     AV36Sucesso = true;
                  }
                  else
                  {
                     AV36Sucesso = false;
                  }
               }
               else
               {
                  AV36Sucesso = false;
               }
            }
            if ( (0==AV34ErrorCode) )
            {
               // Each module flag decides whether pwiz005 gets the server name in that module's
               // slot, and unset modules get an empty string. Example: isModuloFirma true, the
               // other flags false and server SRV1 give pwiz005 the values SRV1, empty, empty.
               AV42VDServerNameFirma = "";
               AV41VDServerNameDorraVia = "";
               AV43VDServerNameWeb = "";
               if ( AV39isModuloFirma )
               {
                  AV42VDServerNameFirma = AV27VDServerName;
               }
               if ( AV38isModuloDorraVia )
               {
                  AV41VDServerNameDorraVia = AV27VDServerName;
               }
               if ( AV40isModuloWeb )
               {
                  AV43VDServerNameWeb = AV27VDServerName;
               }
               new pwiz005(context ).execute(  AV42VDServerNameFirma,  AV41VDServerNameDorraVia,  AV43VDServerNameWeb,  AV23ParWebTipo,  AV30ProtocoloWS, out  AV34ErrorCode, out  AV35ErrorDsc) ;
               // Success is set to true only when pwiz005 returns error code 0.
               AV36Sucesso = (0==AV34ErrorCode);
            }
         }
         catch ( Exception e )
         {
            // An exception in the steps above is reported as code 101. pcfe025 supplies the text
            // for that code, and the final description takes the form "[APWIZ018] 101 - text [
            // exception text ]".
            AV34ErrorCode = 101;
            GXt_char1 = AV35ErrorDsc;
            new pcfe025(context ).execute(  AV34ErrorCode,  0, out  GXt_char1) ;
            AV35ErrorDsc = GXt_char1;
            AV37AuxErrorDsc = e.ToString();
            AV35ErrorDsc = "[" + StringUtil.Trim( AV49Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV34ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV35ErrorDsc) + " [ " + StringUtil.Trim( AV37AuxErrorDsc) + " ]";
         }
         // cleanup runs after both the normal path and the exception path.
         cleanup();
      }

      /// <summary>
      /// Reconnects the data store when AV9DBMS is "sqlserver" or "oracle"; any other value leaves
      /// the connection untouched and the error code at 0. Errors are caught here and turned into
      /// code 101, so they never reach the catch in executePrivate.
      /// </summary>
      protected void S111( )
      {
         /* 'FULLCONNECT' Routine */
         if ( StringUtil.StrCmp(AV9DBMS, "sqlserver") == 0 )
         {
            try
            {
               AV45res = 0;
               AV44AuxErrorCode = 0;
               AV19DBConnection = (GeneXus.Data.ADO.GxDataStore)(context.GetDataStore("Default"));
               // The connection is closed before its Data, UserId and UserPassword are replaced,
               // and FullConnect opens it again with the new values.
               AV19DBConnection.Connection.Disconnect();
               AV19DBConnection.Connection.ShowPrompt = 2;
               // Example: database ERP on host db01 gives DATABASE=ERP;SERVER=db01.
               AV19DBConnection.Connection.Data = "DATABASE="+AV11DBName+";SERVER="+AV10DBHostName;
               AV19DBConnection.Connection.UserId = AV12DBUserName;
               AV19DBConnection.Connection.UserPassword = AV13DBUserPassword;
               // A non-zero result of FullConnect is handled as a connection failure.
               AV45res = AV19DBConnection.Connection.FullConnect();
               if ( AV45res != 0 )
               {
                  throw new Exception("FullConnect returned " + AV45res);
               }
            }
            catch ( Exception e )
            {
               // Builds the same code-101 description as executePrivate, with the exception text,
               // including the FullConnect result message, in the trailing brackets.
               AV34ErrorCode = 101;
               GXt_char1 = AV35ErrorDsc;
               new pcfe025(context ).execute(  AV34ErrorCode,  0, out  GXt_char1) ;
               AV35ErrorDsc = GXt_char1;
               AV37AuxErrorDsc = e.ToString();
               AV35ErrorDsc = "[" + StringUtil.Trim( AV49Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV34ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV35ErrorDsc) + " [ " + StringUtil.Trim( AV37AuxErrorDsc) + " ]";
            }
         }
         else if ( StringUtil.StrCmp(AV9DBMS, "oracle") == 0 )
         {
            try
            {
               AV19DBConnection = (GeneXus.Data.ADO.GxDataStore)(context.GetDataStore("default"));
               AV19DBConnection.Connection.Disconnect();
               AV19DBConnection.Connection.ShowPrompt = 2;
               // Only the host goes into this connection string, so AV11DBName plays no part here.
               // FullConnect's return value is not checked in this branch, so only an exception
               // counts as failure.
               AV19DBConnection.Connection.Data = "Data Source="+AV10DBHostName;
               AV19DBConnection.Connection.UserId = AV12DBUserName;
               AV19DBConnection.Connection.UserPassword = AV13DBUserPassword;
               AV19DBConnection.Connection.FullConnect();
            }
            catch ( Exception e )
            {
               AV34ErrorCode = 101;
               GXt_char1 = AV35ErrorDsc;
               new pcfe025(context ).execute(  AV34ErrorCode,  0, out  GXt_char1) ;
               AV35ErrorDsc = GXt_char1;
               AV37AuxErrorDsc = e.ToString();
               AV35ErrorDsc = "[" + StringUtil.Trim( AV49Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV34ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV35ErrorDsc) + " [ " + StringUtil.Trim( AV37AuxErrorDsc) + " ]";
            }
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context (IsMain).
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
      /// Resets the working fields for a run, sets AV49Pgmname, which prefixes every error
      /// description, and creates the directory object used for the files folder. AV19DBConnection
      /// stays a placeholder until S111 takes the context's data store.
      /// </summary>
      public override void initialize( )
      {
         AV31VDPath = "";
         AV17CaminhoWin = "";
         AV21CaminhoDirFiles = "";
         AV20Directory = new GxDirectory(context.GetPhysicalPath());
         AV42VDServerNameFirma = "";
         AV41VDServerNameDorraVia = "";
         AV43VDServerNameWeb = "";
         AV37AuxErrorDsc = "";
         AV49Pgmname = "";
         AV19DBConnection = new GeneXus.Data.ADO.GxDataStore();
         GXt_char1 = "";
         AV49Pgmname = "APWIZ018";
         context.Gx_err = 0;
      }

      /// <summary>
      /// These fields hold one run's inputs, outputs and working values; execute and executeSubmit
      /// fill them before each run.
      /// </summary>
      private short AV23ParWebTipo ;
      private short AV30ProtocoloWS ;
      private short AV34ErrorCode ;
      private short AV45res ;
      private short AV44AuxErrorCode ;
      private string AV49Pgmname ;
      private string GXt_char1 ;
      private bool AV38isModuloDorraVia ;
      private bool AV39isModuloFirma ;
      private bool AV40isModuloWeb ;
      private bool AV32ParmCriarNovaBD ;
      private bool AV36Sucesso ;
      private bool returnInSub ;
      private string AV27VDServerName ;
      private string AV9DBMS ;
      private string AV10DBHostName ;
      private string AV11DBName ;
      private string AV12DBUserName ;
      private string AV13DBUserPassword ;
      private string AV35ErrorDsc ;
      private string AV31VDPath ;
      private string AV17CaminhoWin ;
      private string AV21CaminhoDirFiles ;
      private string AV42VDServerNameFirma ;
      private string AV41VDServerNameDorraVia ;
      private string AV43VDServerNameWeb ;
      private string AV37AuxErrorDsc ;
      private bool aP12_Sucesso ;
      private short aP13_ErrorCode ;
      /// <summary>
      /// Receives the description when executeUdp calls execute.
      /// </summary>
      private string aP14_ErrorDsc ;
      private GeneXus.Data.ADO.GxDataStore AV19DBConnection ;
      private GxDirectory AV20Directory ;
   }

}
