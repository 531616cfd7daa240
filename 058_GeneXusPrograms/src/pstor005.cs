/*
 * Downloads a ".gz"-named object from a cloud storage bucket and returns its content with a
 * numeric code and a message. Inputs are copied into fields, and initialize creates the request,
 * the result, the storage client and an error-parsing object. ExecutePrivate then validates the
 * inputs, builds the object path, calls downloadfile and maps the outcome. Code 0 means success,
 * 500 a blank required input, 999 an exception, and any other value is the status the storage call
 * returned. cleanup runs on every path before control returns.
 */
using System;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.ServiceModel;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class pstor005 : GXProcedure
	{
		public pstor005( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pstor005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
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
			ExecutePrivate();
			aP3_FileContent=this.AV38FileContent;
			aP4_ErrorCode=this.AV8ErrorCode;
			aP5_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// This variant returns the message and passes content and code back through out
		/// parameters.
		/// </summary>
		public string executeUdp( string aP0_BucketName ,
                                  string aP1_Path ,
                                  string aP2_FileName ,
                                  out string aP3_FileContent ,
                                  out short aP4_ErrorCode )
		{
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
			this.AV11BucketName = aP0_BucketName;
			this.AV29Path = aP1_Path;
			this.AV37FileName = aP2_FileName;
			this.AV38FileContent = "" ;
			this.AV8ErrorCode = 0 ;
			this.AV9ErrorDsc = "" ;
			SubmitImpl();
			aP3_FileContent=this.AV38FileContent;
			aP4_ErrorCode=this.AV8ErrorCode;
			aP5_ErrorDsc=this.AV9ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// A blank or all-space file or bucket name stops the run before any storage call; Path
			// may be blank.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV37FileName))||String.IsNullOrEmpty(StringUtil.RTrim( AV11BucketName))) )
			{
				AV8ErrorCode = 500;
				AV9ErrorDsc = "¡Campos obligatorios no informados!";
				cleanup();
				return  ;
			}
			try
			{
				// Path example: "exports" and "abc" give "exports/abc.gz"; "exports/" gets no
				// second slash; a blank path gives "abc.gz". The file name is trimmed, while Path
				// is used as given.
				AV30FullPath = "";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29Path)) )
				{
					AV30FullPath = AV29Path;
					if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
					{
						AV30FullPath += "/";
					}
				}
				AV30FullPath = AV30FullPath + StringUtil.Trim( AV37FileName) + ".gz";
				AV15StorageObject.gxTpr_Bucket = AV11BucketName;
				AV15StorageObject.gxTpr_Name = AV30FullPath;
				AV16StorageObjectResult = AV14CloudStorage.downloadfile(AV15StorageObject);
				// Only status 200 counts as success, and the result content is returned as it is.
				if ( AV16StorageObjectResult.gxTpr_Code == 200 )
				{
					AV38FileContent = AV16StorageObjectResult.gxTpr_Content;
					AV8ErrorCode = 0;
					AV9ErrorDsc = "¡Archivo descargado correctamente!";
				}
				else
				{
					// The returned status is cast to short to become the error code.
					AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
					// StringUtil.Format fills %1, %2 and %3 with the bucket, the full path and an
					// error text; the remaining arguments are empty.
					AV9ErrorDsc = "[Falla al descargar archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// The response body is parsed as JSON; if it holds a non-blank error
						// message, that trimmed message is used, otherwise the raw body.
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
					catch ( Exception )
					{
						// A body that fails to parse lands here and the raw body is used, so the
						// outer catch is not reached.
						AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception from building the request or from downloadfile ends as code 999,
				// with the full exception text in the message.
				AV8ErrorCode = 999;
				AV10AuxErrorDsc = e.ToString();
				AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
			}
			cleanup();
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
		/// Fresh request, result and client objects are created on each execute call, so no state
		/// carries over between calls on one instance.
		/// </summary>
		public override void initialize( )
		{
			AV38FileContent = "";
			AV9ErrorDsc = "";
			AV30FullPath = "";
			AV15StorageObject = new SdtStorageObject(context);
			AV16StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage( context);
			AV34SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV10AuxErrorDsc = "";
		}

		private short AV8ErrorCode ;
		private string AV38FileContent ;
		private string AV11BucketName ;
		private string AV29Path ;
		private string AV37FileName ;
		private string AV9ErrorDsc ;
		private string AV30FullPath ;
		private string AV10AuxErrorDsc ;
		private SdtStorageObject AV15StorageObject ;
		private SdtStorageObjectResult AV16StorageObjectResult ;
		private SdtCloudStorage AV14CloudStorage ;
		private SdtSDTStorageGCPRetorno AV34SDTStorageGCPRetorno ;
		private string aP3_FileContent ;
		private short aP4_ErrorCode ;
		private string aP5_ErrorDsc ;
	}

}
