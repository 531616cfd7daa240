/*
 * Deletes a gzip file from a cloud storage bucket and reports the outcome as a code and a message.
 * The bucket name and file name are required. The object path is the optional folder, followed by
 * "/" if missing, then the trimmed file name plus ".gz". S111 makes the delete call and turns a
 * non-200 result into a formatted error that is logged at once. Exceptions are retried by calling
 * S111 again until the third attempt, which logs through S121.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pstor004 : GXProcedure {
      public pstor004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pstor004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Results start as code 0 with an empty message and keep those values unless ExecutePrivate
      /// sets others.
      /// </summary>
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

      /// <summary>
      /// Runs execute, hands back the code through the out parameter and returns the message as the
      /// result.
      /// </summary>
      public string executeUdp( string aP0_BucketName ,
                                string aP1_Path ,
                                string aP2_FileName ,
                                out short aP3_ErrorCode )
      {
         execute(aP0_BucketName, aP1_Path, aP2_FileName, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV9ErrorDsc ;
      }

      /// <summary>
      /// Same inputs as execute, but runs through the base class SubmitImpl. The outputs are read
      /// from the fields afterwards.
      /// </summary>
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
         // A blank file or bucket name, where spaces count as blank, sets code 500 and ends the
         // call before any storage request is made.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV36FileName), "") == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV11BucketName), "") == 0 )
         {
            AV8ErrorCode = 500;
            AV9ErrorDsc = "¡Campos obligatorios no informados!";
            cleanup();
            if (true) return;
         }
         AV30FullPath = "";
         // A blank or all-space path adds no prefix. For example, path "logs" with file "a" gives
         // "logs/a.gz", path "logs/" also gives "logs/a.gz", and an empty path gives "a.gz".
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV29Path), "") != 0 )
         {
            AV30FullPath = AV29Path;
            if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
            {
               AV30FullPath = AV30FullPath + "/";
            }
         }
         AV30FullPath = AV30FullPath + StringUtil.Trim( AV36FileName) + ".gz";
         // The attempt counter starts at 1 and limits the retries in S111.
         AV37QtdTentativas = 1;
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// A returned code of 200 is the only success case. Any other code is copied into ErrorCode
      /// and logged without a retry, because only exceptions lead to another attempt.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         try
         {
            AV15StorageObject.gxTpr_Bucket = AV11BucketName;
            AV15StorageObject.gxTpr_Name = AV30FullPath;
            AV16StorageObjectResult = AV14CloudStorage.deletefile(AV15StorageObject);
            if ( (200==AV16StorageObjectResult.gxTpr_Code) )
            {
               AV8ErrorCode = 0;
               AV9ErrorDsc = "¡Archivo eliminado correctamente!";
            }
            else
            {
               AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
               // %1, %2 and %3 are filled with bucket, full path and error detail. The detail is
               // the parsed error message when it is present, or else the raw response content.
               AV9ErrorDsc = "[Falla al eliminar archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               try
               {
                  AV34SDTStorageGCPRetorno.FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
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
               /* Execute user subroutine: 'LOGERROR' */
               S121 ();
               if (returnInSub) return;
            }
         }
         catch ( Exception e )
         {
            AV8ErrorCode = 999;
            AV10AuxErrorDsc = e.ToString();
            AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
            // Each exception calls S111 again with the counter raised. On the third failed
            // attempt, code 999 and the exception text are logged, and the loop stops.
            if ( AV37QtdTentativas == 3 )
            {
               /* Execute user subroutine: 'LOGERROR' */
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
         /* 'LOGERROR' Routine */
         returnInSub = false;
         // Sends the current error code and message to plog001 with program name PSTOR004. The
         // other identifying fields are passed as they are held in this instance.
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

      /// <summary>
      /// Creates the storage request, result, client and response-parsing objects that S111 uses.
      /// </summary>
      public override void initialize( )
      {
         AV9ErrorDsc = "";
         AV30FullPath = "";
         AV15StorageObject = new SdtStorageObject(context);
         AV16StorageObjectResult = new SdtStorageObjectResult(context);
         AV14CloudStorage = new SdtCloudStorage(context);
         AV34SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
         AV10AuxErrorDsc = "";
         AV22CFEEmpRuc = "";
         AV25CFESerie = "";
         AV38Pgmname = "";
         /* GeneXus formulas. */
         AV38Pgmname = "PSTOR004" ;
         AV38Pgmname = "PSTOR004" ;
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
