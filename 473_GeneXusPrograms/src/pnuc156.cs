/*
 * Decodes a Base64 payload into a file and copies it into a folder supplied by pnuc027. The folder
 * comes from selector 2 when the caller asks for an export download and from selector 1 otherwise.
 * execute copies its inputs into fields, runs initialize and then executePrivate, and returns the
 * destination path and error fields. executeSubmit instead fills a fresh instance and runs it on
 * the thread pool. The target path is the folder text with the given name appended, and
 * IsInsideFolder rejects names that resolve outside that folder. Failures inside executePrivate
 * become error code 101 plus a prefixed message rather than escaping.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using System;
using System.Runtime;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc156 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Creates and owns a new context, so IsMain is true and cleanup later closes that context's
      /// connections.
      /// </summary>
      public pnuc156( int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         IsMain = true;
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( this.context);
         this.context.SetDefaultTheme("Blank");
      }

      public pnuc156( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain false keeps cleanup from closing connections this
      /// instance does not own.
      /// </summary>
      public pnuc156( IGxContext context) : base(-1, (com.genexus.ModelContext)null)
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc156( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Outputs are copied back only after executePrivate returns, and executePrivate ends by
      /// calling cleanup.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_Base64 ,
                           string aP2_NomeArquivo ,
                           bool aP3_isDownloadExportacao ,
                           out string aP4_Diretorio_e_NomeArquivo ,
                           out short aP5_ErrorCode ,
                           out string aP6_ErrorDsc )
      {
         this.AV15EmpCodigo = aP0_EmpCodigo;
         this.AV8Base64 = aP1_Base64;
         this.AV11NomeArquivo = aP2_NomeArquivo;
         this.AV18isDownloadExportacao = aP3_isDownloadExportacao;
         this.AV10Diretorio_e_NomeArquivo = "" ;
         this.AV12ErrorCode = 0 ;
         this.AV14ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP4_Diretorio_e_NomeArquivo=this.AV10Diretorio_e_NomeArquivo;
         aP5_ErrorCode=this.AV12ErrorCode;
         aP6_ErrorDsc=this.AV14ErrorDsc;
      }

      /// <summary>
      /// Runs execute and hands the error description back as the return value instead of a seventh
      /// out parameter.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                string aP1_Base64 ,
                                string aP2_NomeArquivo ,
                                bool aP3_isDownloadExportacao ,
                                out string aP4_Diretorio_e_NomeArquivo ,
                                out short aP5_ErrorCode )
      {
         execute(aP0_EmpCodigo, aP1_Base64, aP2_NomeArquivo, aP3_isDownloadExportacao, out aP4_Diretorio_e_NomeArquivo, out aP5_ErrorCode, out aP6_ErrorDsc);
         return AV14ErrorDsc ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_Base64 ,
                                 string aP2_NomeArquivo ,
                                 bool aP3_isDownloadExportacao ,
                                 out string aP4_Diretorio_e_NomeArquivo ,
                                 out short aP5_ErrorCode ,
                                 out string aP6_ErrorDsc )
      {
         pnuc156 objpnuc156;
         objpnuc156 = new pnuc156();
         objpnuc156.AV15EmpCodigo = aP0_EmpCodigo;
         objpnuc156.AV8Base64 = aP1_Base64;
         objpnuc156.AV11NomeArquivo = aP2_NomeArquivo;
         objpnuc156.AV18isDownloadExportacao = aP3_isDownloadExportacao;
         objpnuc156.AV10Diretorio_e_NomeArquivo = "" ;
         objpnuc156.AV12ErrorCode = 0 ;
         objpnuc156.AV14ErrorDsc = "" ;
         // The new instance built its own context in its constructor; this seeds that context from
         // the caller's before initialize resets the fields.
         objpnuc156.context.SetSubmitInitialConfig(context);
         objpnuc156.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc156);
         aP4_Diretorio_e_NomeArquivo=this.AV10Diretorio_e_NomeArquivo;
         aP5_ErrorCode=this.AV12ErrorCode;
         aP6_ErrorDsc=this.AV14ErrorDsc;
      }

      /// <summary>
      /// Runs on a thread-pool thread; an exception escaping executePrivate is written to the event
      /// log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo)
      {
         try
         {
            ((pnuc156)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Reset here so the error outputs start clear even when executePrivate runs without
         // execute.
         AV12ErrorCode = 0;
         AV14ErrorDsc = "";
         try
         {
            AV16Blob = context.FileFromBase64( AV8Base64);
            AV17File.Source = AV16Blob;
            // The flag only picks the selector passed to pnuc027; both branches build and check
            // the path the same way.
            if ( AV18isDownloadExportacao )
            {
               /* 'PED' Routine */
               GXt_char1 = AV10Diretorio_e_NomeArquivo;
               new pnuc027(context, remoteHandle, jContext ).execute( 2, out  GXt_char1) ;
               // The name is appended with no separator inserted, so the file lands inside the
               // folder only when the folder text already ends with a separator.
               AV10Diretorio_e_NomeArquivo = GXt_char1+AV11NomeArquivo;
               if ( ! IsInsideFolder( GXt_char1, AV10Diretorio_e_NomeArquivo) )
               {
                  throw new ArgumentException( "Nome de arquivo inválido: " + AV11NomeArquivo);
               }
            }
            else
            {
               /* 'ESTADO' Routine */
               GXt_char1 = AV10Diretorio_e_NomeArquivo;
               new pnuc027(context, remoteHandle, jContext ).execute( 1, out  GXt_char1) ;
               AV10Diretorio_e_NomeArquivo = GXt_char1+AV11NomeArquivo;
               if ( ! IsInsideFolder( GXt_char1, AV10Diretorio_e_NomeArquivo) )
               {
                  throw new ArgumentException( "Nome de arquivo inválido: " + AV11NomeArquivo);
               }
            }
            // Reached only when the path check passed; a failed check throws to the catch below
            // first.
            AV17File.Copy(AV10Diretorio_e_NomeArquivo);
         }
         catch ( Exception e )
         {
            // For a rejected name the result is code 101 and a description of the form "<pcfe025
            // text> | System.ArgumentException: Nome de arquivo inválido: ...", with the full
            // exception text kept after the bar.
            AV12ErrorCode = 101;
            AV14ErrorDsc = e.ToString();
            GXt_char1 = AV14ErrorDsc;
            new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
            AV14ErrorDsc = GXt_char1 + " | " + AV14ErrorDsc;
         }
         // Runs after both success and a caught failure, so connections of an owned context are
         // closed either way.
         cleanup();
      }

      /// <summary>
      /// Resolves both paths to absolute form and accepts fullName only if it lies strictly below
      /// the base. Example: folder "C:\exp\" and name "a.txt" give base "C:\exp\" and target
      /// "C:\exp\a.txt", which is accepted. The name "..\x" gives "C:\x", which is rejected.
      /// </summary>
      private static bool IsInsideFolder( string folder ,
                                          string fullName )
      {
         string sep = System.IO.Path.DirectorySeparatorChar.ToString();
         string basePath;
         if ( String.IsNullOrEmpty( folder) )
         {
            basePath = System.IO.Path.GetFullPath( ".");
         }
         else if ( folder.EndsWith( sep) || folder.EndsWith( System.IO.Path.AltDirectorySeparatorChar.ToString()) || fullName.StartsWith( folder + sep, StringComparison.Ordinal) || fullName.StartsWith( folder + System.IO.Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal) )
         {
            basePath = System.IO.Path.GetFullPath( folder);
         }
         else
         {
            // A folder without a trailing separator, followed by a name that does not start with a
            // separator, is treated as a file path, so its parent
            // directory becomes the base. For "C:\exp" the base is "C:\", because the file name is
            // simply appended to the folder text.
            basePath = System.IO.Path.GetDirectoryName( System.IO.Path.GetFullPath( folder)) ?? System.IO.Path.GetFullPath( folder);
         }
         // The trailing separator stops a base of "C:\exp" from matching a sibling such as
         // "C:\export\f".
         if ( ! basePath.EndsWith( sep) )
         {
            basePath += sep;
         }
         string target = System.IO.Path.GetFullPath( String.IsNullOrEmpty( fullName) ? "." : fullName);
         // Comparison ignores case; the length test rejects a target equal to the base itself,
         // such as an empty name appended to "C:\exp\".
         return target.StartsWith( basePath, StringComparison.OrdinalIgnoreCase) && target.Length > basePath.Length;
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has no body here.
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
      /// Resets the working fields and the context error code before each run; execute and
      /// executeSubmit call it after setting inputs, which it leaves untouched.
      /// </summary>
      public override void initialize( )
      {
         AV16Blob = "";
         AV17File = new GxFile("");
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV12ErrorCode ;
      private long AV15EmpCodigo ;
      private string GXt_char1 ;
      private bool AV18isDownloadExportacao ;
      private string AV8Base64 ;
      private string AV11NomeArquivo ;
      private string AV14ErrorDsc ;
      private string AV10Diretorio_e_NomeArquivo ;
      /// <summary>
      /// Holds whatever FileFromBase64 returns for the payload; it becomes the source that AV17File
      /// copies from.
      /// </summary>
      private string AV16Blob ;
      private string aP4_Diretorio_e_NomeArquivo ;
      private short aP5_ErrorCode ;
      private string aP6_ErrorDsc ;
      private GxFile AV17File ;
   }

}
