/*
 * Reads the stored properties of an object whose name ends in .gz in a cloud storage bucket, and
 * returns them with an error code and message. execute stores the inputs in fields, initialize
 * creates fresh working objects, and ExecutePrivate validates the inputs, builds the object path
 * and runs the READFILE routine S111. S111 asks SdtCloudStorage for the file properties and parses
 * a 200 response into the output SDT; any other response, or an exception, becomes an error code
 * and description. Thrown failures are retried for up to three attempts, and failures are logged
 * through plog001 via S121.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Data;
   public class pstor006 : GXProcedure
   {
      /// <summary>
      /// This is the standalone entry: it creates its own context and loads the data stores, and
      /// IsMain makes cleanup close the connections it opened.
      /// </summary>
      public pstor006( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// This is the nested call: it shares the caller's context and leaves that context's
      /// connections open on cleanup.
      /// </summary>
      public pstor006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Outputs are copied from the fields after ExecutePrivate returns. The error code is 0 on
      /// success, 500 for a missing bucket or file name, 999 after three thrown storage calls, and
      /// otherwise the status code the storage call returned.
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

      /// <summary>
      /// Works like execute, but also hands back the error description as the return value.
      /// </summary>
      public string executeUdp( string aP0_BucketName ,
                                string aP1_Path ,
                                string aP2_FileName ,
                                out SdtSDTStorageObjectProperties aP3_SDTStorageObjectProperties ,
                                out short aP4_ErrorCode )
      {
         execute(aP0_BucketName, aP1_Path, aP2_FileName, out aP3_SDTStorageObjectProperties, out aP4_ErrorCode, out aP5_ErrorDsc );
         return AV9ErrorDsc ;
      }

      /// <summary>
      /// Takes the same inputs but goes through the base class's SubmitImpl instead of initialize
      /// and ExecutePrivate, then copies whatever the output fields hold at that point.
      /// </summary>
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
         // RTrim makes whitespace-only names count as missing. The routine stops here with code
         // 500 without touching storage.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV38FileName)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV11BucketName)) ) )
         {
            AV8ErrorCode = 500;
            AV9ErrorDsc = "¡Campos obligatorios no informados!";
            cleanup();
            return  ;
         }
         AV30FullPath = "";
         // Example: path "docs/in" and file name " A1 " give "docs/in/A1.gz". A path that already
         // ends in "/" is used as is, and an empty path gives "A1.gz".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29Path)) )
         {
            AV30FullPath = AV29Path;
            if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
            {
               AV30FullPath += "/";
            }
         }
         AV30FullPath = AV30FullPath + StringUtil.Trim( AV38FileName) + ".gz";
         // The counter starts at 1 so that the READFILE check for 3 allows three storage calls in
         // total.
         AV39QtdTentativas = 1;
         /* Execute user subroutine: 'READFILE' */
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
         /* 'READFILE' Routine */
         returnInSub = false;
         try
         {
            AV15StorageObject.gxTpr_Bucket = AV11BucketName;
            AV15StorageObject.gxTpr_Name = AV30FullPath;
            AV16StorageObjectResult = AV14CloudStorage.downloadfileproperties(AV15StorageObject);
            // Only a 200 status counts as success, and its content is parsed as JSON into the
            // output properties.
            if ( AV16StorageObjectResult.gxTpr_Code == 200 )
            {
               AV37SDTStorageObjectProperties.FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
               AV8ErrorCode = 0;
               AV9ErrorDsc = "¡Datos del archivo leídos correctamente!";
            }
            else
            {
               // The returned status becomes the error code. The template's %1, %2 and %3 are
               // filled in below with the bucket, the path, and either the storage error message
               // or the raw response content.
               AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
               AV9ErrorDsc = "[Falla al leer archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               // If parsing the error body as JSON throws, the catch falls back to the raw
               // content, so a non-JSON body still yields a filled-in message.
               try
               {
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
               /* Execute user subroutine: 'SALVAREGISTROLOG' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         catch ( Exception e )
         {
            // Any exception from the try block above, including one raised by the log call in the
            // non-200 branch, lands here as code 999 with the full exception text.
            AV8ErrorCode = 999;
            AV10AuxErrorDsc = e.ToString();
            AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
            // Attempts 1 and 2 retry at once by calling this routine again with the counter
            // raised; only a third failure is logged. Example: three throwing calls run with
            // counts 1, 2 and 3, then write one log entry with code 999.
            if ( AV39QtdTentativas == 3 )
            {
               /* Execute user subroutine: 'SALVAREGISTROLOG' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV39QtdTentativas = (short)(AV39QtdTentativas+1);
               /* Execute user subroutine: 'READFILE' */
               S111 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
      }

      /// <summary>
      /// Writes one log entry through plog001 with the current error code, description and program
      /// name "PSTOR006", along with this class's company, CFE, lot and CAE fields.
      /// </summary>
      protected void S121( )
      {
         /* 'SALVAREGISTROLOG' Routine */
         returnInSub = false;
         new plog001(context ).execute(  AV21EmpCodigo,  AV22CFEEmpRuc,  AV23CFETipo,  AV24CFENumero,  AV25CFESerie,  AV26LotCodigo,  AV27CAECodigo,  44,  AV8ErrorCode,  AV9ErrorDsc,  AV40Pgmname,  1) ;
      }

      /// <summary>
      /// Reached on every exit from ExecutePrivate. Connections are closed only for a standalone
      /// run.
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
      /// Fresh storage objects and SDTs are built on every execute call, so one run's properties
      /// and error text don't carry over to the next run on the same instance.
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
      }

      private short AV8ErrorCode ;
      /// <summary>
      /// Number of the current READFILE attempt, from 1 to 3.
      /// </summary>
      private short AV39QtdTentativas ;
      private short AV23CFETipo ;
      private int AV24CFENumero ;
      private long AV21EmpCodigo ;
      private long AV26LotCodigo ;
      private long AV27CAECodigo ;
      private string AV22CFEEmpRuc ;
      private string AV40Pgmname ;
      /// <summary>
      /// Each subroutine sets this to false when it starts; callers test it after each subroutine
      /// call to decide whether to return early.
      /// </summary>
      private bool returnInSub ;
      private string AV11BucketName ;
      private string AV29Path ;
      private string AV38FileName ;
      private string AV9ErrorDsc ;
      private string AV30FullPath ;
      private string AV10AuxErrorDsc ;
      private string AV25CFESerie ;
      private SdtCloudStorage AV14CloudStorage ;
      private SdtSDTStorageObjectProperties aP3_SDTStorageObjectProperties ;
      private short aP4_ErrorCode ;
      private string aP5_ErrorDsc ;
      private SdtStorageObjectResult AV16StorageObjectResult ;
      private SdtStorageObject AV15StorageObject ;
      private SdtSDTStorageGCPRetorno AV34SDTStorageGCPRetorno ;
      private SdtSDTStorageObjectProperties AV37SDTStorageObjectProperties ;
   }

}
