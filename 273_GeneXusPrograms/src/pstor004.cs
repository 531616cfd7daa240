/*
 * Asks cloud storage, through deletefile, to remove one object whose name ends in .gz, and reports
 * the outcome as a numeric code and a message. ExecutePrivate checks the inputs, builds the object
 * path and runs S111. S111 turns a non-200 response into an error message and logs it through
 * S121. If the call throws, S111 calls itself again, up to three attempts in all, and logs only
 * after the last one. A 200 response sets code 0 and writes no log.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pstor004 : GeneXus.Procedure.GXProcedure {
      public pstor004()
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pstor004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
         // Blank means empty after trimming trailing spaces; a blank file name or a blank bucket
         // stops the run with code 500 before any storage call.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV36FileName), "") == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV11BucketName), "") == 0 )
         {
            AV8ErrorCode = 500;
            AV9ErrorDsc = "¡Campos obligatorios no informados!";
            cleanup();
            return  ;
         }
         AV30FullPath = "";
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV29Path), "") != 0 )
         {
            AV30FullPath = AV29Path ;
            // A substring starting at position Len with length 1 is the last character, so the
            // separator is added only when missing: "docs" becomes "docs/", while "docs/" is kept.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
            {
               AV30FullPath = AV30FullPath + "/";
            }
         }
         // The file name is trimmed and ".gz" is appended: path "docs" and name " a " give
         // "docs/a.gz"; a blank path gives just "a.gz".
         AV30FullPath = AV30FullPath + StringUtil.Trim( AV36FileName) + ".gz";
         // The attempt counter starts at 1 here; S111 reads it and raises it on each exception.
         AV37QtdTentativas = 1;
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'EXECUTA' Routine */
         returnInSub = false;
         try
         {
            AV15StorageObject.gxTpr_Bucket = AV11BucketName;
            AV15StorageObject.gxTpr_Name = AV30FullPath;
            // The same storage object is reused on every retry, with bucket and name set again
            // from the fields each time.
            AV16StorageObjectResult = AV14CloudStorage.deletefile(AV15StorageObject);
            if ( AV16StorageObjectResult.gxTpr_Code == 200 )
            {
               AV8ErrorCode = 0;
               AV9ErrorDsc = "¡Archivo eliminado correctamente!";
            }
            else
            {
               // Any non-200 status becomes the error code itself and is not retried; only
               // exceptions lead to another attempt.
               AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
               AV9ErrorDsc = "[Falla al eliminar archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               try
               {
                  ((SdtSDTStorageGCPRetorno)AV34SDTStorageGCPRetorno).FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
                  // The response body is parsed as a JSON error, and its message fills %3 when
                  // non-blank; otherwise the raw body fills it, which is also the fallback if
                  // parsing throws.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV34SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "") == 0 )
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
               /* Execute user subroutine: S121 */
               S121 ();
               if ( returnInSub )
               {
                  return;
               }
            }
         }
         catch ( Exception e )
         {
            // Code 999 marks a communication failure, with the exception text in the message; each
            // failing attempt overwrites both, so the final values come from the last attempt.
            AV8ErrorCode = 999;
            AV10AuxErrorDsc = e.ToString();
            AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
            // Trace: attempt 1 throws and the counter becomes 2; attempt 2 throws and it becomes
            // 3; attempt 3 throws, the counter equals 3, and the failure is logged. A success or
            // non-200 response ends the recursion earlier.
            if ( AV37QtdTentativas == 3 )
            {
               /* Execute user subroutine: S121 */
               S121 ();
               if ( returnInSub )
               {
                  return;
               }
            }
            else
            {
               AV37QtdTentativas = (short)(AV37QtdTentativas+1);
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  return;
               }
            }
         }
      }

      protected void S121( )
      {
         /* 'GRAVALOG' Routine */
         returnInSub = false;
         // Passes the current error code and message with the program name set in initialize; the
         // fixed arguments 44 and 1 are passed as they stand.
         new GeneXus.Programs.plog001(context ).execute(  AV21EmpCodigo,  AV22CFEEmpRuc,  AV23CFETipo,  AV24CFENumero,  AV25CFESerie,  AV26LotCodigo,  AV27CAECodigo,  44,  AV8ErrorCode,  AV9ErrorDsc,  AV38Pgmname,  1) ;
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            // Only a context created by this procedure has its connections closed here.
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9ErrorDsc = "";
         AV30FullPath = "";
         // Each call of initialize creates fresh storage, result and parse objects, so nothing
         // carries over from an earlier run.
         AV15StorageObject = new SdtStorageObject(context);
         AV16StorageObjectResult = new SdtStorageObjectResult(context);
         AV14CloudStorage = new SdtCloudStorage(context);
         AV34SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
         AV10AuxErrorDsc = "";
         AV22CFEEmpRuc = "";
         AV25CFESerie = "";
         AV38Pgmname = "";
         AV38Pgmname = "PSTOR004";
         AV38Pgmname = "PSTOR004";
      }

      private short AV8ErrorCode ;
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
