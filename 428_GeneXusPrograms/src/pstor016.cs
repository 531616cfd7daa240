/*
 * Uploads Base64 content to a cloud storage bucket and reports the outcome as a numeric code and a
 * message. After checking the required inputs, executePrivate builds the object path from the
 * optional folder and the file name and hands off to S111. S111 uploads, turns a non-200 result
 * into a formatted message, and retries by calling itself when the upload throws, up to three
 * attempts in all. Failures are logged through S121 using the caller's metadata.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
  /// <summary>
  /// Result contract: ErrorCode 0 on success, 500 for missing inputs, 999 for exceptions, or else
  /// the storage result code.
  /// </summary>
  public class pstor016 : GXProcedure
  {
    public pstor016( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank") ;
    }

    public pstor016( IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    public void release( )
    {
    }

    /// <summary>
    /// aP5_pExtensao is stored but not read by the shown steps.
    /// </summary>
    public void execute( string aP0_imgBase64 ,
                         string aP1_Path ,
                         SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                         string aP3_FileName ,
                         string aP4_BucketName ,
                         string aP5_pExtensao ,
                         out short aP6_ErrorCode ,
                         out string aP7_ErrorDsc )
    {
      this.AV32imgBase64 = aP0_imgBase64;
      this.AV20Path = aP1_Path;
      this.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
      this.AV17FileName = aP3_FileName;
      this.AV12BucketName = aP4_BucketName;
      this.AV31pExtensao = aP5_pExtensao;
      this.AV15ErrorCode = 0 ;
      this.AV16ErrorDsc = "" ;
      initialize();
      executePrivate();
      aP6_ErrorCode=this.AV15ErrorCode;
      aP7_ErrorDsc=this.AV16ErrorDsc;
    }

    /// <summary>
    /// Function-style wrapper that returns the message and passes the code out.
    /// </summary>
    public string executeUdp( string aP0_imgBase64 ,
                              string aP1_Path ,
                              SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                              string aP3_FileName ,
                              string aP4_BucketName ,
                              string aP5_pExtensao ,
                              out short aP6_ErrorCode )
    {
      execute(aP0_imgBase64, aP1_Path, aP2_SDTStorageObjectMetadata, aP3_FileName, aP4_BucketName, aP5_pExtensao, out aP6_ErrorCode, out aP7_ErrorDsc);
      return AV16ErrorDsc ;
    }

    public void executeSubmit( string aP0_imgBase64 ,
                               string aP1_Path ,
                               SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                               string aP3_FileName ,
                               string aP4_BucketName ,
                               string aP5_pExtensao ,
                               out short aP6_ErrorCode ,
                               out string aP7_ErrorDsc )
    {
      pstor016 objpstor016;
      objpstor016 = new pstor016();
      objpstor016.AV32imgBase64 = aP0_imgBase64;
      objpstor016.AV20Path = aP1_Path;
      objpstor016.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
      objpstor016.AV17FileName = aP3_FileName;
      objpstor016.AV12BucketName = aP4_BucketName;
      objpstor016.AV31pExtensao = aP5_pExtensao;
      objpstor016.AV15ErrorCode = 0 ;
      objpstor016.AV16ErrorDsc = "" ;
      objpstor016.context.SetSubmitInitialConfig(context);
      objpstor016.initialize();
      Submit( executePrivateCatch,objpstor016);
      aP6_ErrorCode=this.AV15ErrorCode;
      aP7_ErrorDsc=this.AV16ErrorDsc;
    }

    void executePrivateCatch( object stateInfo )
    {
      try
      {
        ((pstor016)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , e);
        throw e ;
      }
    }

    void executePrivate( )
    {
      // All three inputs are checked after RTrim, so whitespace-only values count as missing and
      // no upload is tried.
      if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV32imgBase64)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV17FileName)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV12BucketName)) ) )
      {
         AV15ErrorCode = 500;
         AV16ErrorDsc = "¡Faltan datos obligatorios!";
         cleanup();
         if (true) return;
      }
      // Builds the object name. Path "img" becomes "img/" and then "img/a.png" for FileName
      // "a.png"; Path "img/" is used unchanged; an empty Path gives just "a.png".
      AV18FullPath = "";
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Path)) )
      {
         AV18FullPath = AV20Path;
         // Compares the last character of Path with "/" so that no double slash is added.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV20Path, StringUtil.Len( AV20Path), 1), "/") != 0 )
         {
            AV18FullPath += "/";
         }
      }
      AV18FullPath += AV17FileName;
      // Attempt counter read by S111's exception handler; it starts at 1 so the third failure ends
      // the retries.
      AV22QtdTentativas = 1;
      S111 ();
      if (returnInSub)
      {
         cleanup();
         return;
      }
      cleanup();
    }

    /// <summary>
    /// Only exceptions trigger a retry; a returned non-200 result is logged once and not retried.
    /// </summary>
    protected void S111( )
    {
      try
      {
         AV25StorageObject.gxTpr_Bucket = AV12BucketName;
         AV25StorageObject.gxTpr_Name = AV18FullPath;
         AV25StorageObject.gxTpr_Content = AV32imgBase64;
         AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
         AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
         // Success resets the code to 0 and replaces the message with a confirmation.
         if ( AV28StorageObjectResult.gxTpr_Code == 200 )
         {
            AV15ErrorCode = 0;
            AV16ErrorDsc = "¡Imagem actualizado correctamente!";
         }
         else
         {
            // Code 404 from storage is returned as ErrorCode 404.
            AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
            // Template whose %1, %2 and %3 are filled below with bucket, path and error text.
            AV16ErrorDsc = "[Falla al actualizar imagem en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
            try
            {
               // The error body is parsed as JSON; a trimmed error message is used when present,
               // otherwise the raw content.
               AV23SDTStorageGCPRetorno.FromJSonString(AV28StorageObjectResult.gxTpr_Content, null);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message)) )
               {
                  AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
               }
               else
               {
                  AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, StringUtil.Trim( AV23SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "", "", "", "", "", "");
               }
            }
            catch ( Exception )
            {
               // Unparseable content falls back to inserting the raw result content.
               AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
            }
            // Non-200 outcomes are logged exactly once.
            S121 ();
            if (returnInSub) return;
         }
      }
      catch ( Exception e )
      {
         AV15ErrorCode = 999;
         AV8AuxErrorDsc = e.ToString();
         AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
         // Attempt 1 fails, so the counter goes to 2 and S111 runs again; after 3 it goes to 3 and
         // S111 runs again; if the third attempt also throws, the 999 error is logged and the
         // retries stop.
         if ( AV22QtdTentativas == 3 )
         {
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            // The recursive call re-sends the same object fields; the message from the failed
            // attempt is overwritten by the next outcome.
            AV22QtdTentativas = (short)(AV22QtdTentativas+1);
            S111 ();
            if (returnInSub) return;
         }
      }
    }

    /// <summary>
    /// Writes the current code and message to the log with the company, emitter RUC and document
    /// type, number and series taken from the caller's metadata.
    /// </summary>
    protected void S121( )
    {
      // AV35Pgmname tags the entry with this program's name, and both result fields must already
      // be set when this runs.
      new plog001(context ).execute( AV24SDTStorageObjectMetadata.gxTpr_Empcodigo, AV24SDTStorageObjectMetadata.gxTpr_Rucemissor, AV24SDTStorageObjectMetadata.gxTpr_Cfetipo, AV24SDTStorageObjectMetadata.gxTpr_Cfenumero, AV24SDTStorageObjectMetadata.gxTpr_Cfeserie, AV19LotCodigo, AV13CAECodigo, 44, AV15ErrorCode, AV16ErrorDsc, AV35Pgmname, 1) ;
    }

    public override void cleanup( )
    {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
    }

    protected void CloseOpenCursors( )
    {
    }

    /// <summary>
    /// Creates the storage client, request, result and parse objects once per run, so S111's
    /// retries reuse the same instances.
    /// </summary>
    public override void initialize( )
    {
      AV18FullPath = "";
      AV25StorageObject = new SdtStorageObject(context);
      AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
      AV28StorageObjectResult = new SdtStorageObjectResult(context);
      AV14CloudStorage = new SdtCloudStorage(context);
      AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
      AV8AuxErrorDsc = "";
      AV35Pgmname = "";
      AV35Pgmname = "PSTOR016";
      AV35Pgmname = "PSTOR016";
      context.Gx_err = 0;
    }

    private short AV15ErrorCode ;
    private short AV22QtdTentativas ;
    private long AV19LotCodigo ;
    private long AV13CAECodigo ;
    private string AV35Pgmname ;
    private bool returnInSub ;
    private string AV32imgBase64 ;
    private string AV20Path ;
    private string AV17FileName ;
    private string AV12BucketName ;
    private string AV31pExtensao ;
    private string AV16ErrorDsc ;
    private string AV18FullPath ;
    private string AV8AuxErrorDsc ;
    private short aP6_ErrorCode ;
    private string aP7_ErrorDsc ;
    private GeneXus.Utils.GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
    private SdtCloudStorage AV14CloudStorage ;
    private SdtStorageObjectResult AV28StorageObjectResult ;
    private SdtStorageObject AV25StorageObject ;
    private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
    private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
  }

}
