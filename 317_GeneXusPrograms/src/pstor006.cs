/*
 * Reads the stored properties of a gzip object in a cloud storage bucket and returns them as an
 * SDTStorageObjectProperties, with an error code and a message. executePrivate checks the bucket
 * and file name, builds the object path and calls S111, which asks the storage for the file
 * properties and parses the JSON content on a 200 result. Exceptions during the call are retried
 * up to three attempts in total, and failures are logged through S121 before returning. execute
 * reads the outputs back from the fields that S111 sets.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public class pstor006 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores and sets IsMain true, so cleanup
      /// closes the connections.
      /// </summary>
      public pstor006( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme( "Blank");
      }

      public pstor006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets the outputs, runs initialize and executePrivate synchronously, then copies back the
      /// properties object, the error code and the description; code 0 means the properties were
      /// read.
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
         executePrivate();
         aP3_SDTStorageObjectProperties=this.AV37SDTStorageObjectProperties;
         aP4_ErrorCode=this.AV8ErrorCode;
         aP5_ErrorDsc=this.AV9ErrorDsc;
      }

      /// <summary>
      /// Same call as execute, with the error description as the return value.
      /// </summary>
      public string executeUdp( string aP0_BucketName ,
                                string aP1_Path ,
                                string aP2_FileName ,
                                out SdtSDTStorageObjectProperties aP3_SDTStorageObjectProperties ,
                                out short aP4_ErrorCode )
      {
         execute(aP0_BucketName, aP1_Path, aP2_FileName, out aP3_SDTStorageObjectProperties, out aP4_ErrorCode, out aP5_ErrorDsc);
         return AV9ErrorDsc ;
      }

      /// <summary>
      /// Queues a new instance on the thread pool and returns at once. The out parameters are taken
      /// from this instance's fields, not from the queued run.
      /// </summary>
      public void executeSubmit( string aP0_BucketName ,
                                 string aP1_Path ,
                                 string aP2_FileName ,
                                 out SdtSDTStorageObjectProperties aP3_SDTStorageObjectProperties ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc )
      {
         pstor006 objpstor006;
         objpstor006 = new pstor006();
         objpstor006.AV11BucketName = aP0_BucketName;
         objpstor006.AV29Path = aP1_Path;
         objpstor006.AV38FileName = aP2_FileName;
         objpstor006.AV37SDTStorageObjectProperties = new SdtSDTStorageObjectProperties(context) ;
         objpstor006.AV8ErrorCode = 0 ;
         objpstor006.AV9ErrorDsc = "" ;
         objpstor006.context.SetSubmitInitialConfig(context);
         objpstor006.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpstor006);
         aP3_SDTStorageObjectProperties=this.AV37SDTStorageObjectProperties;
         aP4_ErrorCode=this.AV8ErrorCode;
         aP5_ErrorDsc=this.AV9ErrorDsc;
      }

      /// <summary>
      /// Thread-pool entry point: runs the queued instance, and if it throws, logs the exception to
      /// the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pstor006)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.56.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // File name and bucket are both required. If either is empty or only spaces, the call
         // ends with code 500 and no storage request is made.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV11BucketName)) )
         {
            AV8ErrorCode = 500;
            AV9ErrorDsc = "¡Campos obligatorios no informados!";
            cleanup();
            return  ;
         }
         AV30FullPath = "";
         // Builds the object name from the path, a slash only if the path does not already end in
         // one, the trimmed file name and ".gz". For example, path "cfe/lotes" and file "A1" give
         // "cfe/lotes/A1.gz", and an empty path gives "A1.gz".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29Path)) )
         {
            AV30FullPath = AV29Path;
            if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
            {
               AV30FullPath += "/";
            }
         }
         AV30FullPath = AV30FullPath + StringUtil.Trim( AV38FileName) + ".gz";
         // Attempt counter read by S111; starting it at 1 allows three calls in all.
         AV39QtdTentativas = 1;
         /* Function call */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         cleanup();
      }

      /// <summary>
      /// Asks the storage for the properties of the object and fills the outputs. Only exceptions
      /// are retried, by calling S111 again with the counter raised; a non-200 result is logged
      /// once and not retried. Trace: if attempts 1 and 2 throw, the counter goes to 2 and then 3,
      /// and if attempt 3 throws too, code 999 is logged.
      /// </summary>
      protected void S111( )
      {
         /* 'LOADPATH' Routine */
         try
         {
            AV15StorageObject.gxTpr_Bucket = AV11BucketName;
            AV15StorageObject.gxTpr_Name = AV30FullPath;
            AV16StorageObjectResult = AV14CloudStorage.downloadfileproperties(AV15StorageObject);
            // On a 200 result, the response content is parsed as JSON into the output properties
            // object.
            if ( AV16StorageObjectResult.gxTpr_Code == 200 )
            {
               AV37SDTStorageObjectProperties.FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
               AV8ErrorCode = 0;
               AV9ErrorDsc = "¡Datos del archivo leídos correctamente!";
            }
            else
            {
               // The result code becomes the error code, and the template's %1, %2 and %3 are
               // filled with the bucket, the full path and a detail. The detail is the trimmed
               // error message when the content parses as a storage error with a message;
               // otherwise it is the raw content, which is also used when parsing throws.
               AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
               AV9ErrorDsc = "[Falla al leer archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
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
               /* Function call */
               S121 ();
               if ( returnInSub )
               {
                  return;
               }
            }
         }
         catch ( Exception e )
         {
            // An exception from the storage call or from the steps above lands here with code 999
            // and the exception text in the description.
            AV8ErrorCode = 999;
            AV10AuxErrorDsc = e.ToString();
            AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
            if ( AV39QtdTentativas == 3 )
            {
               /* Function call */
               S121 ();
               if ( returnInSub )
               {
                  return;
               }
            }
            else
            {
               AV39QtdTentativas = (short)(AV39QtdTentativas+1);
               /* Function call */
               S111 ();
               if ( returnInSub )
               {
                  return;
               }
            }
         }
      }

      /// <summary>
      /// Writes the current error code and description to the log through plog001, with the
      /// constant 44 in the origin position and the program name. The company and CFE fields passed
      /// alongside carry the values given in initialize or the type defaults.
      /// </summary>
      protected void S121( )
      {
         /* 'CREATELOG' Routine */
         new GeneXus.Programs.plog001(context ).execute(  AV21EmpCodigo,  AV22CFEEmpRuc,  AV23CFETipo,  AV24CFENumero,  AV25CFESerie,  AV26LotCodigo,  AV27CAECodigo,  44,  AV8ErrorCode,  AV9ErrorDsc,  AV42Pgmname,  1) ;
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then ends through exitApplication;
      /// every return path of executePrivate calls it.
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
      /// Creates the storage request, result, client and error-parsing objects used by S111, so it
      /// must run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV30FullPath = "";
         AV15StorageObject = new SdtStorageObject(context);
         AV16StorageObjectResult = new SdtStorageObjectResult(context);
         AV14CloudStorage = new SdtCloudStorage(context);
         AV34SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
         AV10AuxErrorDsc = "";
         AV22CFEEmpRuc = "";
         AV25CFESerie = "";
         AV42Pgmname = "";
         AV42Pgmname = "PSTOR006";
         /* GeneXus formulas. */
         AV42Pgmname = "PSTOR006";
         context.Gx_err = 0;
      }

      private short AV8ErrorCode ;
      private short AV39QtdTentativas ;
      private short AV23CFETipo ;
      private int AV24CFENumero ;
      private long AV21EmpCodigo ;
      private long AV26LotCodigo ;
      private long AV27CAECodigo ;
      private string AV22CFEEmpRuc ;
      private string AV42Pgmname ;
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
