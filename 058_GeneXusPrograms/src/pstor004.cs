/*
 * Deletes an object ending in .gz from a cloud storage bucket and reports the outcome as an error
 * code and description. execute copies bucket, path and file name into fields, runs initialize to
 * create the storage objects, then ExecutePrivate checks the inputs, builds the object path and
 * calls S111. S111 sends the delete, turns a non-200 result into its status code and a formatted
 * message, and retries up to three attempts when the call throws. Failures are written through
 * S121 to plog001; a successful delete is not logged.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Drawing.Printing;
namespace GeneXus.Programs {
   public class pstor004 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain true lets cleanup close that context's
      /// connections.
      /// </summary>
      public pstor004( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context );
         IsMain = true ;
         context.SetDefaultTheme( "Blank" );
      }

      /// <summary>
      /// Nested entry on the caller's context; IsMain false leaves the caller's connections open.
      /// </summary>
      public pstor004( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( string aP0_BucketName ,
                           string aP1_Path ,
                           string aP2_FileName ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV11BucketName = aP0_BucketName;
         this.AV29Path = aP1_Path;
         this.AV36FileName = aP2_FileName;
         this.AV8ErrorCode = 0 ;
         this.AV9ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP3_ErrorCode=this.AV8ErrorCode;
         aP4_ErrorDsc=this.AV9ErrorDsc;
      }

      public string executeUdp( string aP0_BucketName ,
                                string aP1_Path ,
                                string aP2_FileName ,
                                out short aP3_ErrorCode )
      {
         // Returns the description and hands the code back through its out parameter; the
         // description out value goes into the scratch field aP4_ErrorDsc.
         execute(aP0_BucketName, aP1_Path, aP2_FileName, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV9ErrorDsc ;
      }

      public void executeSubmit( string aP0_BucketName ,
                                 string aP1_Path ,
                                 string aP2_FileName ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc )
      {
         this.AV11BucketName = aP0_BucketName;
         this.AV29Path = aP1_Path;
         this.AV36FileName = aP2_FileName;
         this.AV8ErrorCode = 0 ;
         this.AV9ErrorDsc = "" ;
         SubmitImpl();
         aP3_ErrorCode=this.AV8ErrorCode;
         aP4_ErrorDsc=this.AV9ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // File name and bucket are required, and because of RTrim a value of only spaces counts
         // as missing; code 500 is set and S111 is never reached.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV11BucketName)) )
         {
            AV8ErrorCode = 500;
            AV9ErrorDsc = "¡Campos obligatorios no informados!";
            cleanup();
            if (true) return;
         }
         AV30FullPath = "";
         // An empty path puts the object at the bucket root, e.g. file abc gives abc.gz.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29Path)) )
         {
            AV30FullPath = AV29Path;
            // Checks the last character and adds a slash only when it is missing, so path logs and
            // path logs/ with file abc both give logs/abc.gz.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
            {
               AV30FullPath += "/";
            }
         }
         // Only the file name is trimmed before .gz is appended; the path is used as it was
         // passed.
         AV30FullPath += StringUtil.Trim( AV36FileName) + ".gz";
         // Attempt counter, read and raised by the exception handler in S111.
         AV37QtdTentativas = 1;
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'ARMAZENA_ARQUIVO' Routine */
         returnInSub = false;
         try
         {
            AV15StorageObject.gxTpr_Bucket = AV11BucketName;
            AV15StorageObject.gxTpr_Name = AV30FullPath;
            // Failures reported by the service come back in this result, not as an exception; only
            // status 200 counts as success.
            AV16StorageObjectResult = AV14CloudStorage.deletefile( AV15StorageObject) ;
            if ( AV16StorageObjectResult.gxTpr_Code == 200 )
            {
               AV8ErrorCode = 0;
               AV9ErrorDsc = "¡Archivo eliminado correctamente!";
            }
            else
            {
               // The service status code is cast to short and becomes the returned error code.
               AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
               // The placeholders %1, %2 and %3 are filled below with the bucket, the full path
               // and an error detail.
               AV9ErrorDsc = "[Falla al eliminar archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               // The response content is parsed as JSON to get an error message; an empty message
               // falls back to the raw content, and a parse exception is caught here and also uses
               // the raw content, so the outer handler is not reached.
               try
               {
                  ((GeneXus.Utils.GxUserType)(AV34SDTStorageGCPRetorno)).FromJSonString(AV16StorageObjectResult.gxTpr_Content);
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message)) )
                  {
                     AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
                  }
                  else
                  {
                     AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, StringUtil.Trim( AV34SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "", "", "", "", "", "");
                  }
               }
               catch ( Exception e )
               {
                  AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
               }
               // Logs the failed delete; a non-200 status is not retried.
               S121 ();
               if (returnInSub) return;
            }
         }
         catch ( Exception e )
         {
            // Code 999 marks a communication failure, and the exception text goes into the
            // description.
            AV8ErrorCode = 999;
            AV10AuxErrorDsc = e.ToString();
            AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
            // The first two failures call S111 again with the counter raised; at a count of 3 the
            // failure is logged and no further attempt is made, so there are at most three delete
            // calls.
            if ( AV37QtdTentativas == 3 )
            {
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               AV37QtdTentativas = (short)(AV37QtdTentativas+1);
               S111 ();
               if (returnInSub) return;
            }
         }
      }

      protected void S121( )
      {
         /* 'SALVA_LOG_OPERACAO' Routine */
         returnInSub = false;
         // Passes operation code 44, the current error code and description, and the program name
         // to plog001.
         new plog001(context ).execute(  AV21EmpCodigo,  AV22CFEEmpRuc,  AV23CFETipo,  AV24CFENumero,  AV25CFESerie,  AV26LotCodigo,  AV27CAECodigo,  44,  AV8ErrorCode,  AV9ErrorDsc,  AV38Pgmname,  1) ;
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

      public override void initialize( )
      {
         AV9ErrorDsc = "" ;
         AV30FullPath = "" ;
         // The request, result, client and error-parsing objects are created on this context for
         // each call, before S111 uses them.
         AV15StorageObject = new SdtStorageObject(context);
         AV16StorageObjectResult = new SdtStorageObjectResult(context);
         AV14CloudStorage = new SdtCloudStorage(context);
         AV34SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
         AV10AuxErrorDsc = "" ;
         AV22CFEEmpRuc = "" ;
         AV25CFESerie = "" ;
         AV38Pgmname = "" ;
         // Program name that S121 passes to the log.
         AV38Pgmname = "PSTOR004" ;
         /* GeneXus formulas. */
         AV38Pgmname = "PSTOR004" ;
      }

      private short AV8ErrorCode ;
      /// <summary>
      /// Attempt number, set to 1 in ExecutePrivate before the first delete.
      /// </summary>
      private short AV37QtdTentativas ;
      private short AV23CFETipo ;
      private int AV24CFENumero ;
      private long AV21EmpCodigo ;
      private long AV26LotCodigo ;
      private long AV27CAECodigo ;
      private string AV22CFEEmpRuc ;
      private string AV38Pgmname ;
      private bool returnInSub ;
      private string AV11BucketName ;
      private string AV29Path ;
      private string AV36FileName ;
      private string AV9ErrorDsc ;
      private string AV30FullPath ;
      private string AV10AuxErrorDsc ;
      private string AV25CFESerie ;
      private SdtStorageObject AV15StorageObject ;
      private SdtStorageObjectResult AV16StorageObjectResult ;
      private SdtCloudStorage AV14CloudStorage ;
      private SdtSDTStorageGCPRetorno AV34SDTStorageGCPRetorno ;
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
   }

}
