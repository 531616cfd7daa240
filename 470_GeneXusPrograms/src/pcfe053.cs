/*
 * Routes an incoming XML document for the company identified by the RUC parameter. A blank RUC
 * writes an error log entry. Otherwise pcfe051 parses the XML into a structure flag and an
 * SdtSDTAceitacao_CFE. When the flag is "V", pnuc110 decides whether the company uses web
 * synchronization: if so, the raw XML goes to pnuc118; if not, the parsed SDT plus the email and
 * file parameters go to pcfe052. Any other flag looks up the description for error 800 through
 * pcfe025 and logs it through S111, which calls plog002.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using System;
using com.genexus;
namespace GeneXus.Programs {
   /// <summary>
   /// Adds nothing beyond passing the handle and model context to the base constructor.
   /// </summary>
   public class pcfe053_wrapper: GeneXus.Windows.GXJWin {
      public pcfe053_wrapper( int hnd ,  com.genexus.ModelContext jContext )
         :base(hnd, jContext)
      {
      }
   }
   public class pcfe053 : GeneXus.Windows.GXWinProcedure
   {
      short AV16WSEmail ;
      short AV21TipoLog ;
      short AV11LogErrCode ;
      short AV20LogErrCodigo ;
      /// <summary>
      /// Raw RUC argument; it is copied into AV23EmpRuc, and every later call and log entry uses
      /// that copy.
      /// </summary>
      string AV24pEmpRuc ;
      string AV23EmpRuc ;
      string GXt_char2 ;
      string AV28Pgmname ;
      bool AV19if ;
      bool AV25isWebSincronizar ;
      bool GXt_boolean1 ;
      bool returnInSub ;
      string AV8XMLEnvio ;
      string AV15NomeArquivo ;
      string AV13Arquivo ;
      string AV9Estrutura ;
      string AV12LogErrDescricao ;
      /// <summary>
      /// Filled by pcfe051 and read only by pcfe052 on the non-synchronized path.
      /// </summary>
      SdtSDTAceitacao_CFE AV10SDTAceitacao_CFE ;
      /// <summary>
      /// Standalone entry: IsMain is true, so cleanup closes this context's connections when the
      /// run ends.
      /// </summary>
      public pcfe053( int hnd ,  com.genexus.ModelContext jContext )
         :base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank") ;
      }

      public pcfe053( )
      {
         context = new GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank") ;
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pcfe053( IGxContext context )
         :base(-1, null)
      {
         this.context = context;
         IsMain = false;
      }

      public pcfe053( IGxContext context ,  int hnd ,  com.genexus.ModelContext jContext )
         :base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the calling thread; initialize must come before executePrivate
      /// because it creates the SDT and sets the program name used in logs.
      /// </summary>
      public void execute( string aP0_pEmpRuc ,
                           string aP1_XMLEnvio ,
                           short aP2_WSEmail ,
                           string aP3_NomeArquivo ,
                           string aP4_Arquivo )
      {
         this.AV24pEmpRuc = aP0_pEmpRuc;
         this.AV8XMLEnvio = aP1_XMLEnvio;
         this.AV16WSEmail = aP2_WSEmail;
         this.AV15NomeArquivo = aP3_NomeArquivo;
         this.AV13Arquivo = aP4_Arquivo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a new instance with its own context, copying the caller's submit settings, then
      /// queues the work on the thread pool and returns before processing finishes.
      /// </summary>
      public void executeSubmit( string aP0_pEmpRuc ,
                                 string aP1_XMLEnvio ,
                                 short aP2_WSEmail ,
                                 string aP3_NomeArquivo ,
                                 string aP4_Arquivo )
      {
         pcfe053 objpcfe053;
         objpcfe053 = new pcfe053();
         objpcfe053.AV24pEmpRuc = aP0_pEmpRuc;
         objpcfe053.AV8XMLEnvio = aP1_XMLEnvio;
         objpcfe053.AV16WSEmail = aP2_WSEmail;
         objpcfe053.AV15NomeArquivo = aP3_NomeArquivo;
         objpcfe053.AV13Arquivo = aP4_Arquivo;
         objpcfe053.context.SetSubmitInitialConfig(context);
         objpcfe053.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcfe053);
      }

      /// <summary>
      /// Exceptions from the worker thread are written to the event log and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe053)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         AV23EmpRuc = AV24pEmpRuc;
         // The trailing-space trim makes a whitespace-only RUC count as missing, so "   " goes to
         // the final else branch.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23EmpRuc)) )
         {
            AV19if = true;
            if ( AV19if )
            {
               /* 'PROCESSAENVIO' Routine */
               new pcfe051(context, remoteHandle, jContext ).execute(  AV23EmpRuc,  AV8XMLEnvio, out  AV9Estrutura, out  AV10SDTAceitacao_CFE) ;
               // Only an exact "V" continues; any other value, including an empty string, is
               // logged as error 800.
               if ( StringUtil.StrCmp(AV9Estrutura, "V") == 0 )
               {
                  /* 'GENERATEBFUNTION' Routine */
                  GXt_boolean1 = AV25isWebSincronizar;
                  new pnuc110(context, remoteHandle, jContext ).execute(  AV23EmpRuc, out  GXt_boolean1) ;
                  AV25isWebSincronizar = GXt_boolean1;
                  if ( AV25isWebSincronizar )
                  {
                     // The XML is forwarded unparsed; the SDT built by pcfe051 is not used on this
                     // path.
                     new pnuc118(context ).execute(  AV23EmpRuc,  3,  AV8XMLEnvio) ;
                  }
                  else
                  {
                     new pcfe052(context, remoteHandle, jContext ).execute(  AV10SDTAceitacao_CFE,  AV16WSEmail,  AV15NomeArquivo,  AV13Arquivo,  AV8XMLEnvio) ;
                  }
               }
               else
               {
                  // Log type 3 with code 800; pcfe025 turns the code into its text, with 0 as its
                  // second argument.
                  AV21TipoLog = 3;
                  AV11LogErrCode = 800;
                  GXt_char2 = AV12LogErrDescricao;
                  new pcfe025(context, remoteHandle, jContext ).execute(  AV11LogErrCode,  0, out  GXt_char2) ;
                  AV12LogErrDescricao = GXt_char2;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
               }
            }
            else
            {
               AV21TipoLog = 1;
               AV11LogErrCode = 502;
               GXt_char2 = AV12LogErrDescricao;
               new pcfe025(context, remoteHandle, jContext ).execute(  AV11LogErrCode,  0, out  GXt_char2) ;
               AV12LogErrDescricao = GXt_char2;
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
         }
         else
         {
            AV21TipoLog = 1;
            AV20LogErrCodigo = 0;
            // This path does not call pcfe025; the description is a fixed message saying that the
            // recipient company could not be identified.
            AV12LogErrDescricao = "Falla en la comunicación entre empresas. No fue posible identificar la empresa destinataria del archivo.";
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes one log record from the shared fields: RUC, fixed category 6, error code,
      /// description, program name and log type.
      /// </summary>
      protected void S111( )
      {
         /* 'SAVELOG' Routine */
         new plog002(context, remoteHandle, jContext ).execute(  AV23EmpRuc,  6,  AV11LogErrCode,  AV12LogErrDescricao,  AV28Pgmname,  AV21TipoLog) ;
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context, and exitApplication runs
      /// in either case.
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
      /// Resets the working fields so that a reused instance starts each run clean. It also stores
      /// the program name "PCFE053" that S111 passes to plog002.
      /// </summary>
      public override void initialize( )
      {
         AV23EmpRuc = "";
         AV9Estrutura = "";
         AV10SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context);
         AV12LogErrDescricao = "";
         GXt_char2 = "";
         AV28Pgmname = "";
         AV28Pgmname = "PCFE053";
         AV28Pgmname = "PCFE053";
         context.Gx_err = 0;
      }

   }

}
