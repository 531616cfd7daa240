/*
 * Reads the stored properties of a ".gz" object in cloud storage and returns them with an error
 * code and description. ExecutePrivate checks that a bucket and file name were given and builds
 * the object path. S111 then calls downloadfileproperties. A 200 status fills the properties SDT.
 * Any other status is turned into a formatted message and logged through S121. An exception makes
 * S111 call itself again, up to a third attempt, which is logged instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Web.Services;
namespace GeneXus.Programs {
   public class pstor006 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns its context, so IsMain makes cleanup close the connections.
      /// </summary>
      public pstor006( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; cleanup then leaves connections open.
      /// </summary>
      public pstor006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Creates a fresh properties object and clears code and description before running, so these
      /// outputs start empty on every call.
      /// </summary>
      public void execute( string aP0_BucketName ,
                           string aP1_Path ,
                           string aP2_FileName ,
                           out SdtSDTStorageObjectProperties aP3_SDTStorageObjectProperties ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc )
      {
         this.AV11BucketName = aP0_BucketName;
         this.AV29Path = aP1_Path;
         this.AV38FileName = aP2_FileName;
         this.AV37SDTStorageObjectProperties = new SdtSDTStorageObjectProperties(context) ;
         this.AV8ErrorCode = 0 ;
         this.AV9ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP3_SDTStorageObjectProperties=this.AV37SDTStorageObjectProperties;
         aP4_ErrorCode=this.AV8ErrorCode;
         aP5_ErrorDsc=this.AV9ErrorDsc;
      }

      public string executeUdp( string aP0_BucketName ,
                                string aP1_Path ,
                                string aP2_FileName ,
                                out SdtSDTStorageObjectProperties aP3_SDTStorageObjectProperties ,
                                out short aP4_ErrorCode )
      {
         // Sends the description into a private field and returns it as the function result.
         execute(aP0_BucketName, aP1_Path, aP2_FileName, out aP3_SDTStorageObjectProperties, out aP4_ErrorCode, out aP5_ErrorDsc );
         return AV9ErrorDsc ;
      }

      public void executeSubmit( string aP0_BucketName ,
                                 string aP1_Path ,
                                 string aP2_FileName ,
                                 out SdtSDTStorageObjectProperties aP3_SDTStorageObjectProperties ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc )
      {
         this.AV11BucketName = aP0_BucketName;
         this.AV29Path = aP1_Path;
         this.AV38FileName = aP2_FileName;
         this.AV37SDTStorageObjectProperties = new SdtSDTStorageObjectProperties(context) ;
         this.AV8ErrorCode = 0 ;
         this.AV9ErrorDsc = "" ;
         SubmitImpl();
         aP3_SDTStorageObjectProperties=this.AV37SDTStorageObjectProperties;
         aP4_ErrorCode=this.AV8ErrorCode;
         aP5_ErrorDsc=this.AV9ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // RTrim before the emptiness test means names of only spaces count as missing; code 500
         // is returned without contacting storage and without logging.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV11BucketName)) )
         {
            AV8ErrorCode = 500;
            AV9ErrorDsc = "¡Campos obligatorios no informados!";
            cleanup();
            return  ;
         }
         AV30FullPath = "";
         // Path is optional; when given, a slash is added only if its last character is not
         // already one.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29Path)) )
         {
            AV30FullPath = AV29Path;
            if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
            {
               AV30FullPath += "/";
            }
         }
         // Only the file name is trimmed, and ".gz" is always appended. Example: Path "a/b",
         // FileName "x " gives "a/b/x.gz"; Path "a/b/" gives the same; an empty Path gives "x.gz".
         AV30FullPath = AV30FullPath + StringUtil.Trim( AV38FileName) + ".gz";
         // Attempt counter for S111; it starts at 1 and counts only attempts that end in an
         // exception.
         AV39QtdTentativas = 1;
         /* Execute user subroutine: 'DO DOWNLOAD' */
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
         /* 'DO DOWNLOAD' Routine */
         returnInSub = false;
         try
         {
            // The same StorageObject is reused on every retry, with bucket and name set again each
            // time.
            AV15StorageObject.gxTpr_Bucket = AV11BucketName;
            AV15StorageObject.gxTpr_Name = AV30FullPath;
            AV16StorageObjectResult = AV14CloudStorage.downloadfileproperties(AV15StorageObject);
            // Only status 200 counts as success; the response content is JSON and is parsed
            // straight into the output SDT.
            if ( AV16StorageObjectResult.gxTpr_Code == 200 )
            {
               AV37SDTStorageObjectProperties.FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
               AV8ErrorCode = 0;
               AV9ErrorDsc = "¡Datos del archivo leídos correctamente!";
            }
            else
            {
               // Any other status becomes the returned error code, cast to short, and the
               // template's %1, %2 and %3 are filled below with bucket, path and error text.
               AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
               AV9ErrorDsc = "[Falla al leer archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               try
               {
                  // Tries to read the body as a storage error message and uses that message when
                  // it is not blank; a blank message or a parse exception falls back to the raw
                  // response content.
                  AV34SDTStorageGCPRetorno.FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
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
               /* Execute user subroutine: 'DO LOG' */
               S121 ();
               // A non-200 result is logged once and not retried; only exceptions lead to another
               // attempt.
               if (returnInSub) return;
            }
         }
         catch ( Exception e )
         {
            // Any exception in the block, including one from parsing or logging above, sets code
            // 999 and puts the exception text into the description.
            AV8ErrorCode = 999;
            AV10AuxErrorDsc = e.ToString();
            AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
            // Retries by recursion. Attempt 1 throws, so the counter becomes 2 and S111 runs
            // again. That throws too, so the counter becomes 3 and S111 runs a third time. Another
            // throw then finds 3 and logs, so storage is tried at most three times.
            if ( AV39QtdTentativas == 3 )
            {
               /* Execute user subroutine: 'DO LOG' */
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               AV39QtdTentativas = (short)(AV39QtdTentativas+1);
               /* Execute user subroutine: 'DO DOWNLOAD' */
               S111 ();
               if (returnInSub) return;
            }
         }
      }

      protected void S121( )
      {
         /* 'DO LOG' Routine */
         returnInSub = false;
         // Writes the log entry through plog001 with the current code and description, the fixed
         // value 44, this program's name and 1, passing the other fields as they stand.
         new plog001(context ).execute( AV21EmpCodigo, AV22CFEEmpRuc, AV23CFETipo, AV24CFENumero, AV25CFESerie, AV26LotCodigo, AV27CAECodigo, 44, AV8ErrorCode, AV9ErrorDsc, AV40Pgmname, 1) ;
      }

      public override void cleanup( )
      {
         // Closes cursors and, only when running standalone, the connections; there is no commit,
         // as this procedure writes no table itself.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates new SDT and storage objects for every run and sets the program name that S121
      /// sends to the log.
      /// </summary>
      public override void initialize( )
      {
         AV37SDTStorageObjectProperties = new SdtSDTStorageObjectProperties(context);
         AV9ErrorDsc = "";
         AV30FullPath = "";
         AV15StorageObject = new SdtStorageObject(context);
         AV16StorageObjectResult = new SdtStorageObjectResult(context);
         AV14CloudStorage = new SdtCloudStorage(context);
         AV34SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
         AV10AuxErrorDsc = "";
         AV22CFEEmpRuc = "";
         AV25CFESerie = "";
         AV40Pgmname = "";
         /* GeneXus formulas. */
         AV40Pgmname = "PSTOR006";
         AV40Pgmname = "PSTOR006";
      }

      private short AV8ErrorCode ;
      private short AV39QtdTentativas ;
      private short AV23CFETipo ;
      private int AV24CFENumero ;
      private long AV21EmpCodigo ;
      private long AV26LotCodigo ;
      private long AV27CAECodigo ;
      private string AV22CFEEmpRuc ;
      private string AV40Pgmname ;
      private bool returnInSub ;
      private string AV11BucketName ;
      private string AV29Path ;
      private string AV38FileName ;
      private string AV9ErrorDsc ;
      private string AV30FullPath ;
      private string AV10AuxErrorDsc ;
      private string AV25CFESerie ;
      private SdtSDTStorageObjectProperties AV37SDTStorageObjectProperties ;
      private SdtStorageObject AV15StorageObject ;
      private SdtStorageObjectResult AV16StorageObjectResult ;
      private SdtCloudStorage AV14CloudStorage ;
      private SdtSDTStorageGCPRetorno AV34SDTStorageGCPRetorno ;
      private SdtSDTStorageObjectProperties aP3_SDTStorageObjectProperties ;
      private short aP4_ErrorCode ;
      private string aP5_ErrorDsc ;
   }

}
