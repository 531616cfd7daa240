/*
 * Wraps each storage operation in a gxep_ entry point with a fixed sequence. The entry point
 * copies its arguments into fields, resets the outputs, calls the worker procedure on the same
 * context, runs cleanup, and then copies the fields into its out parameters. The fields are shared
 * by all entry points, so a value such as AV13Path is an output in the two write calls and an
 * input in the update, download and delete calls. execute reaches no worker and only runs cleanup.
 * No data store is opened here, so initialize is empty and cleanup has nothing to commit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Cloud storage entry points. Each one hands its task to the storage procedure that does it and
   /// passes that procedure's outputs back: pstor002 stores an XML, pstor007 a PDF, pstor008 and
   /// pstor009 replace a stored XML or PDF, pstor005 downloads and pstor004 deletes a file. It does
   /// no storage access of its own.
   /// </summary>
   public class pstor010 : GXProcedure
   {
      /// <summary>
      /// Used when run on its own: it makes its own context and sets IsMain, so cleanup closes the
      /// connections.
      /// </summary>
      public pstor010( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain false keeps cleanup from closing the caller's
      /// connections, and each worker below is built on this same context.
      /// </summary>
      public pstor010( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Does no storage work; the operations are reached only through the gxep_ methods.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Outputs are cleared before the call. AV13Path goes to pstor002 by reference, so pstor002
      /// starts from an empty path rather than any value left by an earlier call on this instance.
      /// </summary>
      public void gxep_gravaarquivoxml( string aP0_XMLBase64 ,
                                        string aP1_XMLContent ,
                                        short aP2_TipoArchivoStorage ,
                                        SdtSDTStorageObjectMetadata aP3_SDTStorageObjectMetadata ,
                                        out string aP4_FileName ,
                                        out string aP5_Path ,
                                        out string aP6_BucketName ,
                                        out short aP7_ErrorCode ,
                                        out string aP8_ErrorDsc )
      {
         this.AV8XMLBase64 = aP0_XMLBase64;
         this.AV9XMLContent = aP1_XMLContent;
         this.AV10TipoArchivoStorage = aP2_TipoArchivoStorage;
         this.AV11SDTStorageObjectMetadata = aP3_SDTStorageObjectMetadata;
         this.AV12FileName = "" ;
         this.AV13Path = "" ;
         this.AV14BucketName = "" ;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         initialize();
         new pstor002(context ).execute( ref  AV8XMLBase64,  AV9XMLContent,  AV10TipoArchivoStorage,  AV11SDTStorageObjectMetadata, out  AV12FileName, ref  AV13Path, out  AV14BucketName, out  AV15ErrorCode, out  AV16ErrorDsc) ;
         // Runs cleanup after the worker returns. The outputs are copied from the fields
         // afterwards, and cleanup leaves those fields untouched.
         ExecutePrivate();
         aP4_FileName=this.AV12FileName;
         aP5_Path=this.AV13Path;
         aP6_BucketName=this.AV14BucketName;
         aP7_ErrorCode=this.AV15ErrorCode;
         aP8_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// The same entry point as called by the callers that pass the content and the path by
      /// reference: the content is returned as it was given, and the path as the one where the
      /// file was stored.
      /// </summary>
      public void gxep_gravaarquivoxml( ref string aP0_XMLBase64 ,
                                        string aP1_XMLContent ,
                                        short aP2_TipoArchivoStorage ,
                                        SdtSDTStorageObjectMetadata aP3_SDTStorageObjectMetadata ,
                                        out string aP4_FileName ,
                                        ref string aP5_Path ,
                                        out string aP6_BucketName ,
                                        out short aP7_ErrorCode ,
                                        out string aP8_ErrorDsc )
      {
         // The content goes in by value and the caller's path variable is passed as out, so the
         // incoming path is never read. Both XML entry points therefore start pstor002 from an
         // empty path.
         gxep_gravaarquivoxml(aP0_XMLBase64, aP1_XMLContent, aP2_TipoArchivoStorage, aP3_SDTStorageObjectMetadata, out aP4_FileName, out aP5_Path, out aP6_BucketName, out aP7_ErrorCode, out aP8_ErrorDsc);
      }

      /// <summary>
      /// Unlike the XML write, this call takes no content type, and every result, the path
      /// included, comes back from pstor007 through out. No earlier field value reaches the worker.
      /// </summary>
      public void gxep_gravaarquivopdf( string aP0_PDFBase64 ,
                                        SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
                                        out string aP2_FileName ,
                                        out string aP3_Path ,
                                        out string aP4_BucketName ,
                                        out short aP5_ErrorCode ,
                                        out string aP6_ErrorDsc )
      {
         this.AV17PDFBase64 = aP0_PDFBase64;
         this.AV11SDTStorageObjectMetadata = aP1_SDTStorageObjectMetadata;
         this.AV12FileName = "" ;
         this.AV13Path = "" ;
         this.AV14BucketName = "" ;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         initialize();
         new pstor007(context ).execute(  AV17PDFBase64,  AV11SDTStorageObjectMetadata, out  AV12FileName, out  AV13Path, out  AV14BucketName, out  AV15ErrorCode, out  AV16ErrorDsc) ;
         ExecutePrivate();
         aP2_FileName=this.AV12FileName;
         aP3_Path=this.AV13Path;
         aP4_BucketName=this.AV14BucketName;
         aP5_ErrorCode=this.AV15ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Path, file name and bucket are inputs that locate the stored object, so only the error
      /// code and description come back. The XML base64 goes to pstor008 by reference, but its
      /// returned value is not copied to any output.
      /// </summary>
      public void gxep_atualizaarquivoxml( string aP0_XMLBase64 ,
                                           string aP1_XMLContent ,
                                           string aP2_Path ,
                                           short aP3_TipoArchivoStorage ,
                                           SdtSDTStorageObjectMetadata aP4_SDTStorageObjectMetadata ,
                                           string aP5_FileName ,
                                           string aP6_BucketName ,
                                           out short aP7_ErrorCode ,
                                           out string aP8_ErrorDsc )
      {
         this.AV8XMLBase64 = aP0_XMLBase64;
         this.AV9XMLContent = aP1_XMLContent;
         this.AV13Path = aP2_Path;
         this.AV10TipoArchivoStorage = aP3_TipoArchivoStorage;
         this.AV11SDTStorageObjectMetadata = aP4_SDTStorageObjectMetadata;
         this.AV12FileName = aP5_FileName;
         this.AV14BucketName = aP6_BucketName;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         initialize();
         new pstor008(context ).execute( ref  AV8XMLBase64,  AV9XMLContent,  AV13Path,  AV10TipoArchivoStorage,  AV11SDTStorageObjectMetadata,  AV12FileName,  AV14BucketName, out  AV15ErrorCode, out  AV16ErrorDsc) ;
         ExecutePrivate();
         aP7_ErrorCode=this.AV15ErrorCode;
         aP8_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// The stored PDF is located by the path, file name and bucket as given. As in the XML
      /// update, only the error code and description are returned.
      /// </summary>
      public void gxep_atualizaarquivopdf( string aP0_PDFBase64 ,
                                           string aP1_Path ,
                                           SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                                           string aP3_FileName ,
                                           string aP4_BucketName ,
                                           out short aP5_ErrorCode ,
                                           out string aP6_ErrorDsc )
      {
         this.AV17PDFBase64 = aP0_PDFBase64;
         this.AV13Path = aP1_Path;
         this.AV11SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
         this.AV12FileName = aP3_FileName;
         this.AV14BucketName = aP4_BucketName;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         initialize();
         new pstor009(context ).execute(  AV17PDFBase64,  AV13Path,  AV11SDTStorageObjectMetadata,  AV12FileName,  AV14BucketName, out  AV15ErrorCode, out  AV16ErrorDsc) ;
         ExecutePrivate();
         aP5_ErrorCode=this.AV15ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// The file is located by bucket, path and file name, passed to pstor005 in that order. Its
      /// content comes back as a string through aP3_FileContent, together with the error code and
      /// description.
      /// </summary>
      public void gxep_baixaarquivo( string aP0_BucketName ,
                                     string aP1_Path ,
                                     string aP2_FileName ,
                                     out string aP3_FileContent ,
                                     out short aP4_ErrorCode ,
                                     out string aP5_ErrorDsc )
      {
         this.AV14BucketName = aP0_BucketName;
         this.AV13Path = aP1_Path;
         this.AV12FileName = aP2_FileName;
         this.AV18FileContent = "" ;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         initialize();
         new pstor005(context ).execute(  AV14BucketName,  AV13Path,  AV12FileName, out  AV18FileContent, out  AV15ErrorCode, out  AV16ErrorDsc) ;
         ExecutePrivate();
         aP3_FileContent=this.AV18FileContent;
         aP4_ErrorCode=this.AV15ErrorCode;
         aP5_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Uses the same bucket, path and file name triple as the download. Only the error code and
      /// description are returned.
      /// </summary>
      public void gxep_excluiarquivo( string aP0_BucketName ,
                                      string aP1_Path ,
                                      string aP2_FileName ,
                                      out short aP3_ErrorCode ,
                                      out string aP4_ErrorDsc )
      {
         this.AV14BucketName = aP0_BucketName;
         this.AV13Path = aP1_Path;
         this.AV12FileName = aP2_FileName;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         initialize();
         new pstor004(context ).execute(  AV14BucketName,  AV13Path,  AV12FileName, out  AV15ErrorCode, out  AV16ErrorDsc) ;
         ExecutePrivate();
         aP3_ErrorCode=this.AV15ErrorCode;
         aP4_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Runs at the end of every entry point through ExecutePrivate. Connections are closed only
      /// when this instance built its own context, and ExitApp is the last step.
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
      /// Empty, because no data store provider is used here. Every entry point still calls it
      /// before its worker.
      /// </summary>
      public override void initialize( )
      {
      }

      /// <summary>
      /// Used only by the XML write and XML update calls.
      /// </summary>
      private short AV10TipoArchivoStorage ;
      /// <summary>
      /// AV15ErrorCode and AV16ErrorDsc are reset at the start of every entry point and then filled
      /// by whichever worker runs.
      /// </summary>
      private short AV15ErrorCode ;
      private string AV8XMLBase64 ;
      private string AV9XMLContent ;
      /// <summary>
      /// AV12FileName, AV13Path and AV14BucketName are outputs of the write calls and inputs of the
      /// update, download and delete calls.
      /// </summary>
      private string AV12FileName ;
      private string AV13Path ;
      private string AV14BucketName ;
      private string AV16ErrorDsc ;
      private string AV17PDFBase64 ;
      private string AV18FileContent ;
      /// <summary>
      /// Passed to the workers as given; nothing here reads or changes it.
      /// </summary>
      private SdtSDTStorageObjectMetadata AV11SDTStorageObjectMetadata ;
   }

}
