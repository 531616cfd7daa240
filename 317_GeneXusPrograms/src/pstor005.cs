/*
 * Downloads a file ending in .gz from a cloud storage bucket and returns its content with an error
 * code and description. executePrivate checks that a bucket and a file name are given, builds the
 * object path from the optional folder, the file name and ".gz", and asks SdtCloudStorage for it.
 * A 200 result hands back the content. Any other code is returned with a message naming the
 * bucket, the path, and either the error message parsed from the JSON reply or the raw reply.
 * Exceptions during the request become code 999.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class pstor005 : GXProcedure
   {
      public pstor005( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and with IsMain false cleanup leaves its
      /// connections open.
      /// </summary>
      public pstor005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_BucketName ,
                           string aP1_Path ,
                           string aP2_FileName ,
                           out string aP3_FileContent ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc )
      {
         this.AV11BucketName = aP0_BucketName;
         this.AV29Path = aP1_Path;
         this.AV37FileName = aP2_FileName;
         this.AV38FileContent = "" ;
         this.AV8ErrorCode = 0 ;
         this.AV9ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_FileContent=this.AV38FileContent;
         aP4_ErrorCode=this.AV8ErrorCode;
         aP5_ErrorDsc=this.AV9ErrorDsc;
      }

      public string executeUdp( string aP0_BucketName ,
                                string aP1_Path ,
                                string aP2_FileName ,
                                out string aP3_FileContent ,
                                out short aP4_ErrorCode )
      {
         // Same run as execute, returning the error description instead of passing it out.
         execute(aP0_BucketName, aP1_Path, aP2_FileName, out aP3_FileContent, out aP4_ErrorCode, out aP5_ErrorDsc);
         return AV9ErrorDsc ;
      }

      public void executeSubmit( string aP0_BucketName ,
                                 string aP1_Path ,
                                 string aP2_FileName ,
                                 out string aP3_FileContent ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc )
      {
         pstor005 objpstor005;
         objpstor005 = new pstor005();
         objpstor005.AV11BucketName = aP0_BucketName;
         objpstor005.AV29Path = aP1_Path;
         objpstor005.AV37FileName = aP2_FileName;
         objpstor005.AV38FileContent = "" ;
         objpstor005.AV8ErrorCode = 0 ;
         objpstor005.AV9ErrorDsc = "" ;
         objpstor005.context.SetSubmitInitialConfig(context);
         objpstor005.initialize();
         // Runs the prepared copy on a thread pool thread with the current culture carried over;
         // failures are written to the event log and rethrown.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpstor005);
         aP3_FileContent=this.AV38FileContent;
         aP4_ErrorCode=this.AV8ErrorCode;
         aP5_ErrorDsc=this.AV9ErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pstor005)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.56.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // A file name or bucket that is empty or only blanks stops the run with code 500 before
         // any storage call; the folder alone may be empty.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV37FileName)) == 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV11BucketName)) == 0 ) )
         {
            AV8ErrorCode = 500;
            AV9ErrorDsc = "¡Campos obligatorios no informados!";
            cleanup();
            return  ;
         }
         try
         {
            AV30FullPath = "";
            // Example: folder "docs" or "docs/" with file "nfe1" both give "docs/nfe1.gz", and an
            // empty folder gives "nfe1.gz".
            if ( StringUtil.Len( StringUtil.RTrim( AV29Path)) > 0 )
            {
               AV30FullPath = AV29Path;
               // Looks at the folder's last character and adds a slash only when it is missing, so
               // no doubled slash is produced.
               if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
               {
                  AV30FullPath += "/";
               }
            }
            // The file name is trimmed on both sides and ".gz" is always appended, so callers pass
            // the name without that extension.
            AV30FullPath = AV30FullPath + StringUtil.Trim( AV37FileName) + ".gz";
            AV15StorageObject.gxTpr_Bucket = AV11BucketName;
            AV15StorageObject.gxTpr_Name = AV30FullPath;
            // The returned result carries a status in Code and, in Content, either the file body
            // or the error body.
            AV16StorageObjectResult = AV14CloudStorage.downloadfile(AV15StorageObject);
            if ( AV16StorageObjectResult.gxTpr_Code == 200 )
            {
               AV38FileContent = AV16StorageObjectResult.gxTpr_Content;
               AV8ErrorCode = 0;
               AV9ErrorDsc = "¡Archivo descargado correctamente!";
            }
            else
            {
               // The storage status is narrowed to short and handed to the caller as the error
               // code.
               AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
               // StringUtil.Format fills %1, %2 and %3 in this template with the bucket, the path
               // and the error text in the branches below.
               AV9ErrorDsc = "[Falla al descargar archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               try
               {
                  // The reply body may be JSON with an error message; when parsing throws or the
                  // message is blank, the raw content is used instead.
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
            }
         }
         catch ( Exception e )
         {
            // Any exception from building or sending the request, including one from the storage
            // client, ends here with code 999 and the full exception text in the description.
            AV8ErrorCode = 999;
            AV10AuxErrorDsc = e.ToString();
            AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         AV30FullPath = "";
         // Each run gets fresh storage client, request and result objects; executePrivate replaces
         // the result object with the one downloadfile returns.
         AV15StorageObject = new SdtStorageObject(context);
         AV16StorageObjectResult = new SdtStorageObjectResult(context);
         AV14CloudStorage = new SdtCloudStorage(context);
         AV34SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
         AV10AuxErrorDsc = "";
         context.Gx_err = 0;
      }

      private short AV8ErrorCode ;
      private string AV38FileContent ;
      private string AV11BucketName ;
      private string AV29Path ;
      private string AV37FileName ;
      private string AV9ErrorDsc ;
      /// <summary>
      /// The object name sent to storage, also repeated in failure messages.
      /// </summary>
      private string AV30FullPath ;
      private string AV10AuxErrorDsc ;
      private SdtCloudStorage AV14CloudStorage ;
      private string aP3_FileContent ;
      private short aP4_ErrorCode ;
      private string aP5_ErrorDsc ;
      private SdtStorageObjectResult AV16StorageObjectResult ;
      private SdtStorageObject AV15StorageObject ;
      private SdtSDTStorageGCPRetorno AV34SDTStorageGCPRetorno ;
   }

}
