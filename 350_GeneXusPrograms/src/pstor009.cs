/*
 * Uploads Base64 PDF content to a cloud storage bucket under the name path/file.gz, with seven
 * metadata entries taken from a document descriptor, and reports the outcome as an error code and
 * description. executePrivate checks the inputs, builds the object name and the metadata
 * collection, then calls S111. S111 uploads, retries after exceptions for up to three attempts,
 * and calls S121 to log upload failures. Code 0 means success, 500 means missing inputs, 999 means
 * the upload threw, and any other code is the status returned by the upload.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// pstor009
/// </summary>
public class pstor009 : GXProcedure
{
	public pstor009( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank");
	}

	/// <summary>
	/// Shares the caller's context; IsMain is false, so cleanup does not close the caller's
	/// connections.
	/// </summary>
	public pstor009( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	new public void release( )
	{
	}

	public void execute( string aP0_PDFBase64 ,
                        string aP1_Path ,
                        SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                        string aP3_FileName ,
                        string aP4_BucketName ,
                        out short aP5_ErrorCode ,
                        out string aP6_ErrorDsc )
	{
		this.AV21PDFBase64 = aP0_PDFBase64;
		this.AV20Path = aP1_Path;
		this.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
		this.AV17FileName = aP3_FileName;
		this.AV12BucketName = aP4_BucketName;
		this.AV15ErrorCode = 0 ;
		this.AV16ErrorDsc = "" ;
		initialize();
		executePrivate();
		aP5_ErrorCode=this.AV15ErrorCode;
		aP6_ErrorDsc=this.AV16ErrorDsc;
	}

	/// <summary>
	/// Returns the description as the result; the code still comes back through the out parameter.
	/// </summary>
	public string executeUdp( string aP0_PDFBase64 ,
                             string aP1_Path ,
                             SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                             string aP3_FileName ,
                             string aP4_BucketName ,
                             out short aP5_ErrorCode )
	{
		execute(aP0_PDFBase64, aP1_Path, aP2_SDTStorageObjectMetadata, aP3_FileName, aP4_BucketName, out aP5_ErrorCode, out aP6_ErrorDsc);
		return AV16ErrorDsc ;
	}

	public void executeSubmit( string aP0_PDFBase64 ,
                              string aP1_Path ,
                              SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                              string aP3_FileName ,
                              string aP4_BucketName ,
                              out short aP5_ErrorCode ,
                              out string aP6_ErrorDsc )
	{
		pstor009 objpstor009;
		objpstor009 = new pstor009();
		objpstor009.AV21PDFBase64 = aP0_PDFBase64;
		objpstor009.AV20Path = aP1_Path;
		objpstor009.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
		objpstor009.AV17FileName = aP3_FileName;
		objpstor009.AV12BucketName = aP4_BucketName;
		objpstor009.AV15ErrorCode = 0 ;
		objpstor009.AV16ErrorDsc = "" ;
		objpstor009.context.SetSubmitInitialConfig(context);
		objpstor009.initialize();
		// The copy uploads on a thread-pool worker with the caller's culture; its own code and
		// description are set there, not in this instance's fields.
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( ExecutePrivateCatch )),objpstor009);
		aP5_ErrorCode=this.AV15ErrorCode;
		aP6_ErrorDsc=this.AV16ErrorDsc;
	}

	/// <summary>
	/// Writes any exception from the background run to the event log and then rethrows it.
	/// </summary>
	void ExecutePrivateCatch( object stateInfo )
	{
		try
		{
			((pstor009)stateInfo).executePrivate();
		}
		catch (Exception e)
		{
			GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
			throw e;
		}
	}

	void executePrivate( )
	{
		// The PDF content, file name and bucket are required; Path may be empty. A blank required
		// value returns code 500 before any metadata is built or any upload is tried.
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21PDFBase64)) || String.IsNullOrEmpty(StringUtil.RTrim( AV17FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12BucketName)) )
		{
			AV15ErrorCode = 500;
			AV16ErrorDsc = "¡Faltan datos obligatorios!";
			cleanup();
			return  ;
		}
		AV18FullPath = "";
		// Builds the object name so that exactly one slash separates path and file. Examples:
		// "docs" or "docs/" with "abc" give "docs/abc.gz"; a blank path gives "abc.gz".
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Path)) )
		{
			AV18FullPath = AV20Path;
			// Takes the last character of the path, so the slash is appended only when it is not
			// already there.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV20Path, StringUtil.Len( AV20Path), 1), "/") != 0 )
			{
				AV18FullPath += "/";
			}
		}
		AV18FullPath = AV18FullPath + AV17FileName + ".gz";
		// The collection is rebuilt on every run, so entries from an earlier call never
		// accumulate.
		AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
		AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
		AV26StorageObjectMetadata.gxTpr_Key = "RepTipo";
		// Numbers are rendered with Str at a fixed width and zero decimals and then trimmed. For
		// example, RepTipo 7 becomes " 7" and then "7".
		AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTStorageObjectMetadata.gxTpr_Reptipo), 2, 0));
		AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
		AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
		AV26StorageObjectMetadata.gxTpr_Key = "EmpCodigo";
		AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTStorageObjectMetadata.gxTpr_Empcodigo), 10, 0));
		AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
		AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
		AV26StorageObjectMetadata.gxTpr_Key = "RUCEmissor";
		AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV24SDTStorageObjectMetadata.gxTpr_Rucemissor);
		AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
		AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
		AV26StorageObjectMetadata.gxTpr_Key = "CFETipo";
		AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTStorageObjectMetadata.gxTpr_Cfetipo), 3, 0));
		AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
		AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
		AV26StorageObjectMetadata.gxTpr_Key = "CFESerie";
		AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( AV24SDTStorageObjectMetadata.gxTpr_Cfeserie);
		AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
		AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
		AV26StorageObjectMetadata.gxTpr_Key = "CFENumero";
		AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTStorageObjectMetadata.gxTpr_Cfenumero), 7, 0));
		AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
		AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
		AV26StorageObjectMetadata.gxTpr_Key = "ExtensionArchivo";
		// The extension entry is fixed at "pdf", whatever the .gz name suffix.
		AV26StorageObjectMetadata.gxTpr_Value = "pdf";
		AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
		// The attempt counter starts at 1; S111 raises it before each retry and compares it with 3
		// to decide when to stop.
		AV22QtdTentativas = 1;
		/* Execute user subroutine: 'SUBIRARCHIVOALSTORAGE' */
		S111 ();
		if ( returnInSub )
		{
			cleanup();
			if (true) return;
		}
		cleanup();
	}

	/// <summary>
	/// Fills the storage object from the prepared fields and uploads it. A returned status is final
	/// and is never retried. Only an exception leads S111 to call itself again, until the third
	/// attempt fails.
	/// </summary>
	protected void S111( )
	{
		/* 'SUBIRARCHIVOALSTORAGE' Routine */
		try
		{
			AV25StorageObject.gxTpr_Bucket = AV12BucketName;
			AV25StorageObject.gxTpr_Name = AV18FullPath;
			AV25StorageObject.gxTpr_Content = AV21PDFBase64;
			AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
			AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
			// Only status 200 counts as success. Any other status is recorded and logged once,
			// without a retry.
			if ( AV28StorageObjectResult.gxTpr_Code == 200 )
			{
				AV15ErrorCode = 0;
				AV16ErrorDsc = "¡Archivo PDF actualizado correctamente!";
			}
			else
			{
				AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
				// Template placeholders: %1 is the bucket, %2 the full object name, %3 the error
				// detail, which StringUtil.Format fills in below.
				AV16ErrorDsc = "[Falla al actualizar PDF en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
				try
				{
					// Tries to read a JSON error body. If its message is blank, or parsing throws,
					// the raw response content fills %3 instead.
					AV23SDTStorageGCPRetorno.FromJSonString(AV28StorageObjectResult.gxTpr_Content, null);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message)) )
					{
						AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, StringUtil.Trim( AV23SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "", "", "", "", "", "");
					}
					else
					{
						AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
					}
				}
				catch ( Exception e )
				{
					AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
				}
				/* Execute user subroutine: 'GRAVARLOGBACKOFFICE' */
				S121 ();
				if ( returnInSub )
				{
					if (true) return;
				}
			}
		}
		catch ( Exception e )
		{
			// An exception from any step of the upload lands here with code 999 and the exception
			// text in the description.
			AV15ErrorCode = 999;
			AV8AuxErrorDsc = e.ToString();
			AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
			if ( AV22QtdTentativas == 3 )
			{
				/* Execute user subroutine: 'GRAVARLOGBACKOFFICE' */
				S121 ();
				if ( returnInSub )
				{
					if (true) return;
				}
			}
			else
			{
				AV22QtdTentativas = (short)(AV22QtdTentativas+1);
				/* Execute user subroutine: 'SUBIRARCHIVOALSTORAGE' */
				S111 ();
				if ( returnInSub )
				{
					if (true) return;
				}
			}
		}
	}

	/// <summary>
	/// Writes a log record through plog001 with the descriptor's identifying fields, the current
	/// error code and description, and the program name "PSTOR009".
	/// </summary>
	protected void S121( )
	{
		/* 'GRAVARLOGBACKOFFICE' Routine */
		new plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV31Pgmname,  1) ;
	}

	/// <summary>
	/// Closes connections only when this instance owns its context (IsMain), then ends the
	/// procedure.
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
	/// Creates fresh storage, result and parsing objects on every run, so nothing from an earlier
	/// upload's result carries over.
	/// </summary>
	public override void initialize( )
	{
		AV18FullPath = "";
		AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
		AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
		AV25StorageObject = new SdtStorageObject(context);
		AV28StorageObjectResult = new SdtStorageObjectResult(context);
		AV14CloudStorage = new SdtCloudStorage(context);
		AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
		AV8AuxErrorDsc = "";
		AV31Pgmname = "";
		AV31Pgmname = "PSTOR009";
		context.Gx_err = 0;
	}

	private short AV15ErrorCode ;
	private short AV22QtdTentativas ;
	private long AV19LotCodigo ;
	private long AV13CAECodigo ;
	private string AV31Pgmname ;
	private bool returnInSub ;
	private string AV21PDFBase64 ;
	private string AV20Path ;
	private string AV17FileName ;
	private string AV12BucketName ;
	private string AV16ErrorDsc ;
	private string AV18FullPath ;
	private string AV8AuxErrorDsc ;
	private SdtCloudStorage AV14CloudStorage ;
	private short aP5_ErrorCode ;
	private string aP6_ErrorDsc ;
	private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
	private SdtStorageObjectResult AV28StorageObjectResult ;
	private SdtStorageObject AV25StorageObject ;
	private SdtStorageObjectMetadata AV26StorageObjectMetadata ;
	private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
	private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
}
}
