/*
 * Sets up an application pool and a virtual directory for each requested module under the web
 * folder beside the program's startup folder, then reports which of them already existed. execute
 * copies its arguments into fields and runs initialize and then ExecutePrivate. ExecutePrivate
 * calls the S111 routine once per module in a fixed order: Firma first, then the base module, then
 * Web. It stops calling S111 as soon as one attempt leaves AV33isCriouPool false. S111 works
 * through the IIS manager object and a background command runner, and records in shared flags
 * whether the pool or the directory was already there. ExecutePrivate collects those names into
 * two lists and turns their counts into Spanish alert messages, and errors come back as a code and
 * a text.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {

   /// <summary>
   /// A GeneXus procedure whose arguments and results travel through instance fields between the
   /// entry points, ExecutePrivate and S111, so every entry point must fill the input fields before
   /// the run and read the output fields after it.
   /// </summary>
   public class pwiz015 : GeneXus.Procedure.GXProcedure
   {
      private short AV11WSCode ;
      private short AV12IdentidadePool ;
      private short AV16ErrorCode ;
      /// <summary>
      /// Counts taken from the name lists after all modules ran; they pick which wording the alert
      /// messages use.
      /// </summary>
      private short AV38CountDirVirtualExistente ;
      /// <summary>
      /// S111 increments this when it finds an existing pool, but ExecutePrivate later overwrites
      /// it with the pool list's count.
      /// </summary>
      private short AV39countPoolExistente ;
      private short AV45CountModulos ;
      private short AV47i ;
      private short AV23RetornoIIS ;
      private short GXt_int2 ;
      private int AV49GXV1 ;
      private int AV50GXV2 ;
      private string AV51Pgmname ;
      private string GXt_char1 ;
      private bool AV8isModuloDorraVia ;
      private bool AV9isModuloWeb ;
      private bool AV10isModuloFirma ;
      /// <summary>
      /// Result flag; it becomes true only when every attempted module succeeded.
      /// </summary>
      private bool AV15isProcessoOK ;
      private bool returnInSub ;
      /// <summary>
      /// Set by S111 when pwiz016 does not accept the directory name, which this code counts as an
      /// existing directory.
      /// </summary>
      private bool AV37JaExisteDirVirtual ;
      /// <summary>
      /// Set by S111 when startapppool returns nonzero for the module's pool.
      /// </summary>
      private bool AV36PoolJaExiste ;
      /// <summary>
      /// Success flag of the latest S111 call. ExecutePrivate tests it before each later module and
      /// before building the messages, so one failure skips everything after it.
      /// </summary>
      private bool AV33isCriouPool ;
      /// <summary>
      /// Output of pwiz016 for the current module; false means no directory is created.
      /// </summary>
      private bool AV28isNomeDirVirtualValido ;
      private string AV32WSName ;
      private string AV30VDServerName ;
      private string AV13UsuarioPool ;
      private string AV14SenhaUsuPool ;
      private string AV40MensagemAlertaDiretorioVirtual ;
      private string AV41MensagemAlertaPool ;
      private string AV17ErrorDsc ;
      private string AV18VDPath ;
      private string AV19VDAppPoolName ;
      /// <summary>
      /// Names of modules whose directory already existed, in the order the modules were tried.
      /// </summary>
      private string AV20VDNome ;
      /// <summary>
      /// Names recorded for modules whose pool already existed; the message builder joins them.
      /// </summary>
      private string AV21VDPathAux2 ;
      private string AV46nome ;
      private string AV34AuxErrorDsc ;
      private string AV24AppCmd ;
      private string AV25comando ;
      private string AV27Ret ;
      private GxSimpleCollection<string> AV43ModuloNomeDir ;
      private GxSimpleCollection<string> AV44ModuloNomePool ;
      /// <summary>
      /// Both service objects are created in initialize, so S111 fails with a null reference if
      /// initialize has not run.
      /// </summary>
      private SdtMigrateIISManager AV22MigrateIISManager ;
      private SdtBackGroundService AV26BackGroundService ;
      private bool aP9_isProcessoOK ;
      private string aP10_MensagemAlertaDiretorioVirtual ;
      private string aP11_MensagemAlertaPool ;
      private short aP12_ErrorCode ;
      private string aP13_ErrorDsc ;
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores; IsMain makes cleanup
      /// close the connections.
      /// </summary>
      public pwiz015( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used from another program: shares that program's context, and cleanup leaves its
      /// connections open.
      /// </summary>
      public pwiz015( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// The outputs are reset to false, empty and zero before the run, so a run that throws or
      /// stops early still hands back defined values.
      /// </summary>
      public void execute( bool aP0_isModuloDorraVia ,
                           bool aP1_isModuloWeb ,
                           bool aP2_isModuloFirma ,
                           short aP3_WSCode ,
                           string aP4_WSName ,
                           string aP5_VDServerName ,
                           short aP6_IdentidadePool ,
                           string aP7_UsuarioPool ,
                           string aP8_SenhaUsuPool ,
                           out bool aP9_isProcessoOK ,
                           out string aP10_MensagemAlertaDiretorioVirtual ,
                           out string aP11_MensagemAlertaPool ,
                           out short aP12_ErrorCode ,
                           out string aP13_ErrorDsc )
      {
         this.AV8isModuloDorraVia = aP0_isModuloDorraVia;
         this.AV9isModuloWeb = aP1_isModuloWeb;
         this.AV10isModuloFirma = aP2_isModuloFirma;
         this.AV11WSCode = aP3_WSCode;
         this.AV32WSName = aP4_WSName;
         this.AV30VDServerName = aP5_VDServerName;
         this.AV12IdentidadePool = aP6_IdentidadePool;
         this.AV13UsuarioPool = aP7_UsuarioPool;
         this.AV14SenhaUsuPool = aP8_SenhaUsuPool;
         this.AV15isProcessoOK = false ;
         this.AV40MensagemAlertaDiretorioVirtual = "" ;
         this.AV41MensagemAlertaPool = "" ;
         this.AV16ErrorCode = 0 ;
         this.AV17ErrorDsc = "" ;
         // initialize has to come first, because it creates the name lists and the two service
         // objects; without it the Clear calls at the start of ExecutePrivate would hit null
         // collections.
         initialize();
         ExecutePrivate();
         aP9_isProcessoOK=this.AV15isProcessoOK;
         aP10_MensagemAlertaDiretorioVirtual=this.AV40MensagemAlertaDiretorioVirtual;
         aP11_MensagemAlertaPool=this.AV41MensagemAlertaPool;
         aP12_ErrorCode=this.AV16ErrorCode;
         aP13_ErrorDsc=this.AV17ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the error description comes back as the return value instead of a
      /// last out parameter.
      /// </summary>
      public string executeUdp( bool aP0_isModuloDorraVia ,
                                bool aP1_isModuloWeb ,
                                bool aP2_isModuloFirma ,
                                short aP3_WSCode ,
                                string aP4_WSName ,
                                string aP5_VDServerName ,
                                short aP6_IdentidadePool ,
                                string aP7_UsuarioPool ,
                                string aP8_SenhaUsuPool ,
                                out bool aP9_isProcessoOK ,
                                out string aP10_MensagemAlertaDiretorioVirtual ,
                                out string aP11_MensagemAlertaPool ,
                                out short aP12_ErrorCode )
      {
         execute(aP0_isModuloDorraVia, aP1_isModuloWeb, aP2_isModuloFirma, aP3_WSCode, aP4_WSName, aP5_VDServerName, aP6_IdentidadePool, aP7_UsuarioPool, aP8_SenhaUsuPool, out aP9_isProcessoOK, out aP10_MensagemAlertaDiretorioVirtual, out aP11_MensagemAlertaPool, out aP12_ErrorCode, out aP13_ErrorDsc);
         return AV17ErrorDsc ;
      }

      /// <summary>
      /// Sets and reads the same fields as execute, with SubmitImpl in place of the initialize and
      /// ExecutePrivate pair.
      /// </summary>
      public void executeSubmit( bool aP0_isModuloDorraVia ,
                                 bool aP1_isModuloWeb ,
                                 bool aP2_isModuloFirma ,
                                 short aP3_WSCode ,
                                 string aP4_WSName ,
                                 string aP5_VDServerName ,
                                 short aP6_IdentidadePool ,
                                 string aP7_UsuarioPool ,
                                 string aP8_SenhaUsuPool ,
                                 out bool aP9_isProcessoOK ,
                                 out string aP10_MensagemAlertaDiretorioVirtual ,
                                 out string aP11_MensagemAlertaPool ,
                                 out short aP12_ErrorCode ,
                                 out string aP13_ErrorDsc )
      {
         this.AV8isModuloDorraVia = aP0_isModuloDorraVia;
         this.AV9isModuloWeb = aP1_isModuloWeb;
         this.AV10isModuloFirma = aP2_isModuloFirma;
         this.AV11WSCode = aP3_WSCode;
         this.AV32WSName = aP4_WSName;
         this.AV30VDServerName = aP5_VDServerName;
         this.AV12IdentidadePool = aP6_IdentidadePool;
         this.AV13UsuarioPool = aP7_UsuarioPool;
         this.AV14SenhaUsuPool = aP8_SenhaUsuPool;
         this.AV15isProcessoOK = false ;
         this.AV40MensagemAlertaDiretorioVirtual = "" ;
         this.AV41MensagemAlertaPool = "" ;
         this.AV16ErrorCode = 0 ;
         this.AV17ErrorDsc = "" ;
         SubmitImpl();
         aP9_isProcessoOK=this.AV15isProcessoOK;
         aP10_MensagemAlertaDiretorioVirtual=this.AV40MensagemAlertaDiretorioVirtual;
         aP11_MensagemAlertaPool=this.AV41MensagemAlertaPool;
         aP12_ErrorCode=this.AV16ErrorCode;
         aP13_ErrorDsc=this.AV17ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // Counters and name lists are cleared so that a second run on the same instance does
            // not count names from the first run.
            AV38CountDirVirtualExistente = 0;
            AV39countPoolExistente = 0;
            AV43ModuloNomeDir.Clear();
            AV44ModuloNomePool.Clear();
            AV45CountModulos = 0;
            // Starts true so that the base and Web modules still run when the Firma flag is off;
            // with no module flag set, nothing is created and the run reports success with empty
            // messages.
            AV33isCriouPool = true;
            if ( AV10isModuloFirma )
            {
               AV45CountModulos = (short)(AV45CountModulos+1);
            }
            if ( AV8isModuloDorraVia )
            {
               AV45CountModulos = (short)(AV45CountModulos+1);
            }
            if ( AV9isModuloWeb )
            {
               AV45CountModulos = (short)(AV45CountModulos+1);
            }
            // The web folder is derived from the startup folder by replacing "win" with "web", so
            // a startup folder ending in "\win" gives one ending in "\web". Each module's physical
            // path is a subfolder of that folder.
            AV18VDPath = System.Windows.Forms.Application.StartupPath;
            AV18VDPath = StringUtil.StringReplace( AV18VDPath, "win", "web");
            if ( AV10isModuloFirma )
            {
               // Pool name, directory name and physical path have to be set before S111, which
               // reads them from these fields.
               AV19VDAppPoolName = "poolDorraViaFirma";
               AV20VDNome = "DorraViaFirma";
               AV21VDPathAux2 = AV18VDPath + "\\DorraViaFirma";
               /* Execute user subroutine: 'CRIA_POOL_E_DIRETORIO' */
               S111 ();
               // S111 itself sets returnInSub to false, so this early exit is taken only if that
               // flag changes.
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               // Right after S111 the shared flags describe only this module, so they are read at
               // this point, before the next module resets them.
               if ( AV37JaExisteDirVirtual )
               {
                  AV43ModuloNomeDir.Add(AV20VDNome, 0);
               }
               if ( AV36PoolJaExiste )
               {
                  AV44ModuloNomePool.Add(AV20VDNome, 0);
               }
            }
            // A false flag here means the previous module failed; this module is skipped and the
            // error code and text that S111 left stay as the result.
            if ( AV33isCriouPool )
            {
               if ( AV8isModuloDorraVia )
               {
                  AV19VDAppPoolName = "poolDorraVia";
                  AV20VDNome = "DorraVia";
                  AV21VDPathAux2 = AV18VDPath + "\\DorraVia";
                  /* Execute user subroutine: 'CRIA_POOL_E_DIRETORIO' */
                  S111 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
                  if ( AV37JaExisteDirVirtual )
                  {
                     AV43ModuloNomeDir.Add(AV20VDNome, 0);
                  }
                  if ( AV36PoolJaExiste )
                  {
                     AV44ModuloNomePool.Add(AV20VDNome, 0);
                  }
               }
            }
            if ( AV33isCriouPool )
            {
               if ( AV9isModuloWeb )
               {
                  AV19VDAppPoolName = "poolDorraViaWeb";
                  AV20VDNome = "DorraViaWeb";
                  AV21VDPathAux2 = AV18VDPath + "\\DorraViaWeb";
                  /* Execute user subroutine: 'CRIA_POOL_E_DIRETORIO' */
                  S111 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
                  if ( AV37JaExisteDirVirtual )
                  {
                     AV43ModuloNomeDir.Add(AV20VDNome, 0);
                  }
                  if ( AV36PoolJaExiste )
                  {
                     AV44ModuloNomePool.Add(AV19VDAppPoolName, 0);
                  }
               }
            }
            // The messages are built only when the last attempted module succeeded, which, given
            // the gating above, means every attempted module did.
            if ( AV33isCriouPool )
            {
               AV15isProcessoOK = true;
               // The counts come from the lists; the increments that S111 made to the pool counter
               // are discarded here.
               AV38CountDirVirtualExistente = (short)(AV43ModuloNomeDir.Count);
               AV39countPoolExistente = (short)(AV44ModuloNomePool.Count);
               if ( AV38CountDirVirtualExistente == 1 )
               {
                  // GxSimpleCollection is 1-based, so Item(1) is the only name in the list.
                  AV40MensagemAlertaDiretorioVirtual = "¡El directorio virtual " + ((string)((String)AV43ModuloNomeDir.Item(1))) + " ya existe!";
               }
               else if ( AV38CountDirVirtualExistente == 2 )
               {
                  AV40MensagemAlertaDiretorioVirtual = "¡Los directorios ";
                  // AV47i counts the names already written so that only the second name gets " y "
                  // in front of it. For example, a list with A and B gives "¡Los directorios A y B
                  // ya existen!".
                  AV47i = 0;
                  AV49GXV1 = 1;
                  while ( AV49GXV1 <= AV43ModuloNomeDir.Count )
                  {
                     AV46nome = ((string)((String)AV43ModuloNomeDir.Item(AV49GXV1)));
                     if ( 0 == AV47i )
                     {
                        AV40MensagemAlertaDiretorioVirtual += AV46nome;
                     }
                     else
                     {
                        AV40MensagemAlertaDiretorioVirtual = AV40MensagemAlertaDiretorioVirtual + " y " + AV46nome;
                     }
                     AV47i = (short)(AV47i+1);
                     AV49GXV1 = (int)(AV49GXV1+1);
                  }
                  AV40MensagemAlertaDiretorioVirtual += " ya existen!";
               }
               else if ( AV38CountDirVirtualExistente == 3 )
               {
                  // With all three modules present, the message names no directory.
                  AV40MensagemAlertaDiretorioVirtual = "¡Los directorios ya existen! Así, solamente fueron iniciados.";
               }
               else
               {
                  AV40MensagemAlertaDiretorioVirtual = "";
               }
               if ( AV39countPoolExistente == 1 )
               {
                  // Same three-way wording as the directory message, built from the pool list.
                  AV41MensagemAlertaPool = "¡El pool " + ((string)((String)AV44ModuloNomePool.Item(1))) + " ya existe! Así, solamente fue iniciado.";
               }
               else if ( AV39countPoolExistente == 2 )
               {
                  AV41MensagemAlertaPool = "¡Los pools ";
                  AV47i = 0;
                  AV50GXV2 = 1;
                  while ( AV50GXV2 <= AV44ModuloNomePool.Count )
                  {
                     AV46nome = ((string)((String)AV44ModuloNomePool.Item(AV50GXV2)));
                     if ( 0 == AV47i )
                     {
                        AV41MensagemAlertaPool += AV46nome;
                     }
                     else
                     {
                        AV41MensagemAlertaPool = AV41MensagemAlertaPool + " y " + AV46nome;
                     }
                     AV47i = (short)(AV47i+1);
                     AV50GXV2 = (int)(AV50GXV2+1);
                  }
                  AV41MensagemAlertaPool += " ya existen! Así, solamente fueron iniciados.";
               }
               else if ( AV39countPoolExistente == 3 )
               {
                  AV41MensagemAlertaPool = "¡Los pools ya existen! Así, solamente fueron iniciados.";
               }
               else
               {
                  AV41MensagemAlertaPool = "";
               }
            }
         }
         catch ( Exception e )
         {
            // Any exception thrown in ExecutePrivate or S111 ends up here with code 101 and the
            // text that pcfe025 gives for that code. The final text has the form "[PWIZ015] 101 -
            // <text> [ <exception> ]", and Str with width 3 gives "101" with nothing to trim.
            AV16ErrorCode = 101;
            GXt_char1 = AV17ErrorDsc;
            new pcfe025(context ).execute(  AV16ErrorCode,  0L, out  GXt_char1) ;
            AV17ErrorDsc = GXt_char1;
            AV34AuxErrorDsc = e.ToString();
            AV17ErrorDsc = "["+StringUtil.Trim( AV51Pgmname)+"] "+StringUtil.Trim( StringUtil.Str( (decimal)(AV16ErrorCode), 3, 0))+" - "+StringUtil.Trim( AV17ErrorDsc)+" [ "+StringUtil.Trim( AV34AuxErrorDsc)+" ]";
         }
         // Reached on the normal path and after a caught exception; the early returns above call
         // cleanup themselves.
         cleanup();
      }

      /// <summary>
      /// Handles one module from the pool name, directory name and path that the caller set
      /// beforehand. It leaves AV33isCriouPool true only when the directory was created and its
      /// pool started, or when pwiz016 rejected the name.
      /// </summary>
      protected void S111( )
      {
         /* 'CRIA_POOL_E_DIRETORIO' Routine */
         returnInSub = false;
         // The per-module flags are reset first, so a result left by the previous module cannot be
         // read as this module's result.
         AV33isCriouPool = false;
         AV36PoolJaExiste = false;
         AV37JaExisteDirVirtual = false;
         /* Object Property */
         if ( 0 != AV22MigrateIISManager.startapppool(AV19VDAppPoolName) )
         {
            // A nonzero result from startapppool is taken to mean the pool already exists. Setting
            // the result to 1 lets the check below pass without calling createapppool. When the
            // result is zero, createapppool is called with the identity, user and password, and
            // its return value decides the outcome instead.
            AV23RetornoIIS = 1;
            AV36PoolJaExiste = true;
            AV39countPoolExistente = (short)(AV39countPoolExistente+1);
         }
         else
         {
            /* Object Property */
            AV23RetornoIIS = (short)(AV22MigrateIISManager.createapppool(AV19VDAppPoolName, NumberUtil.Int( (int)(AV12IdentidadePool)), AV13UsuarioPool, AV14SenhaUsuPool, "", "", ""));
         }
         // The pool is configured through AppCmd whether it is new or already existed: integrated
         // pipeline, runtime v4.0 and 32-bit applications enabled on 64-bit.
         AV24AppCmd = "C:\\Windows\\System32\\inetsrv\\AppCmd.exe ";
         AV25comando = "set apppool \"" + AV19VDAppPoolName + "\" /managedPipelineMode:\"Integrated\" /managedRuntimeVersion:\"v4.0\" /enable32BitAppOnWin64:\"true\"";
         /* Object Method */
         AV26BackGroundService.executar(AV24AppCmd, AV25comando, "S", 60);
         // The runner's text result is kept for the check below; its output matters as much as the
         // pool result.
         AV27Ret = AV26BackGroundService.gxTpr_Retorno;
         // Both conditions are required: a nonzero pool result and a runner result equal to "OK"
         // after trimming. A result of "OK " therefore passes.
         if ( AV23RetornoIIS != 0 && StringUtil.StrCmp(StringUtil.Trim( AV27Ret), "OK") == 0 )
         {
            GXt_int2 = 0;
            GXt_char1 = "";
            // The code and text outputs of pwiz016 go to temporaries and are not read afterwards.
            new pwiz016(context ).execute(  AV20VDNome,  AV30VDServerName,  AV11WSCode,  AV32WSName, out  AV28isNomeDirVirtualValido, out  GXt_int2, out  GXt_char1) ;
            // When the name is accepted, the directory is created with its name, physical path,
            // pool and AV32WSName. A zero result from createvirtualdirectory counts as a failure.
            if ( AV28isNomeDirVirtualValido )
            {
               /* Object Property */
               AV23RetornoIIS = (short)(AV22MigrateIISManager.createvirtualdirectory(AV20VDNome, AV21VDPathAux2, AV19VDAppPoolName, AV32WSName, "", false, false, false, false, false, false, 0));
               if ( 0 != AV23RetornoIIS )
               {
                  /* Object Property */
                  AV23RetornoIIS = (short)(AV22MigrateIISManager.startapppool(AV19VDAppPoolName));
                  // After the directory exists, the pool is started again; the manager's Errors
                  // flag alone decides success, because the return value is overwritten and not
                  // checked.
                  if ( AV22MigrateIISManager.gxTpr_Errors )
                  {
                     AV16ErrorCode = (short)(AV22MigrateIISManager.gxTpr_Errorcode);
                     AV17ErrorDsc = AV22MigrateIISManager.gxTpr_Errordescription;
                  }
                  else
                  {
                     AV33isCriouPool = true;
                  }
               }
               else
               {
                  /* Object Property */
                  AV16ErrorCode = (short)(AV22MigrateIISManager.gxTpr_Errorcode);
                  AV17ErrorDsc = AV22MigrateIISManager.gxTpr_Errordescription;
               }
            }
            else
            {
               // A rejected name is not treated as an error: it is counted as an existing
               // directory, and the run goes on to the next module.
               AV37JaExisteDirVirtual = true;
               AV33isCriouPool = true;
            }
         }
         else
         {
            // The pool or AppCmd step failed. The text joins the message for code 841 from
            // pcfe025, the module name, a line break and the manager's own error description.
            // AV33isCriouPool stays false, so the remaining modules are skipped.
            AV16ErrorCode = 841;
            GXt_char1 = AV17ErrorDsc;
            new pcfe025(context ).execute(  AV16ErrorCode,  0L, out  GXt_char1) ;
            /* Object Property */
            AV17ErrorDsc = GXt_char1+" "+AV20VDNome+StringUtil.NewLine( )+" - "+AV22MigrateIISManager.gxTpr_Errordescription;
         }
      }

      /// <summary>
      /// Runs at the end of every path. It closes the cursors, closes the connections only for a
      /// standalone instance, and then calls ExitApp.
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
      /// Gives every field an empty start and creates the name lists and both service objects.
      /// AV51Pgmname becomes the prefix of the error text built in the catch block.
      /// </summary>
      public override void initialize( )
      {
         AV40MensagemAlertaDiretorioVirtual = "";
         AV41MensagemAlertaPool = "";
         AV17ErrorDsc = "";
         AV43ModuloNomeDir = new GxSimpleCollection<string>();
         AV44ModuloNomePool = new GxSimpleCollection<string>();
         AV18VDPath = "";
         AV19VDAppPoolName = "";
         AV20VDNome = "";
         AV21VDPathAux2 = "";
         AV46nome = "";
         AV34AuxErrorDsc = "";
         AV51Pgmname = "";
         AV22MigrateIISManager = new SdtMigrateIISManager(context);
         AV24AppCmd = "";
         AV25comando = "";
         AV26BackGroundService = new SdtBackGroundService(context);
         AV27Ret = "";
         GXt_char1 = "";
         AV51Pgmname = "PWIZ015";
         /* GeneXus formulas. */
         AV51Pgmname = "PWIZ015";
      }

   }

}
