/*
 * Downloads one object from a cloud storage bucket and returns its content along with an error
 * code and message. execute copies the inputs to fields, and initialize creates fresh storage
 * objects. ExecutePrivate validates the inputs, builds the object name as optional path plus file
 * name plus ".gz", calls downloadfile and maps the result. Code 0 means success, 500 means a
 * missing input, and 999 means the call threw; any other code is the storage response code.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pstor005 : GXProcedure {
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
			this.AV38FileContent = "";
			this.AV8ErrorCode = 0;
			this.AV9ErrorDsc = "";
			initialize();
			ExecutePrivate();
			aP3_FileContent = this.AV38FileContent;
			aP4_ErrorCode = this.AV8ErrorCode;
			aP5_ErrorDsc = this.AV9ErrorDsc;
		}

		/// <summary>
		/// Returns the error description instead of passing it out. The description's out value
		/// lands in a private field, and the method returns AV9ErrorDsc.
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
			this.AV38FileContent = "";
			this.AV8ErrorCode = 0;
			this.AV9ErrorDsc = "";
			SubmitImpl();
			aP3_FileContent = this.AV38FileContent;
			aP4_ErrorCode = this.AV8ErrorCode;
			aP5_ErrorDsc = this.AV9ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// Bucket and file name are required, and a value that is blank after RTrim counts as
			// missing. The path may be empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV11BucketName)) )
			{
				AV8ErrorCode = 500;
				AV9ErrorDsc = "¡Campos obligatorios no informados!";
				cleanup();
				return  ;
			}
			try
			{
				AV30FullPath = "";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29Path)) )
				{
					AV30FullPath = AV29Path;
					// Appends a slash unless the path's last character already is one. Example:
					// path "docs" or "docs/" with file " a1 " both give "docs/a1.gz"; an empty
					// path gives "a1.gz".
					if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
					{
						AV30FullPath = AV30FullPath + "/";
					}
				}
				AV30FullPath = AV30FullPath + StringUtil.Trim( AV37FileName) + ".gz";
				AV15StorageObject.gxTpr_Bucket = AV11BucketName;
				AV15StorageObject.gxTpr_Name = AV30FullPath;
				AV16StorageObjectResult = AV14CloudStorage.downloadfile(AV15StorageObject);
				if ( AV16StorageObjectResult.gxTpr_Code == 200 )
				{
					AV38FileContent = AV16StorageObjectResult.gxTpr_Content;
					AV8ErrorCode = 0;
					AV9ErrorDsc = "¡Archivo descargado correctamente!";
				}
				else
				{
					// Any response code other than 200 is passed out as the error code, cast to
					// short.
					AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
					AV9ErrorDsc = "[Falla al descargar archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// The response content may be JSON carrying an error message. If it parses
						// and the message is not blank, the trimmed message fills %3. Otherwise
						// the raw content fills %3, and the same happens when parsing throws.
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
						AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
					}
				}
			}
			catch ( Exception ex )
			{
				// An exception thrown while building the request or during the download ends here
				// with code 999 and the exception text in brackets.
				AV8ErrorCode = 999;
				AV10AuxErrorDsc = ex.ToString();
				AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, then calls
		/// ExitApp.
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

		public override void initialize( )
		{
			AV38FileContent = "";
			AV9ErrorDsc = "";
			AV30FullPath = "";
			AV15StorageObject = new SdtStorageObject(context);
			AV16StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage(context);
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
