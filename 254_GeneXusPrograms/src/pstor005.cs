/*
 * Downloads one gzipped object from a cloud storage bucket and returns its content together with a
 * numeric code and a message. execute and executeSubmit copy the inputs into instance fields,
 * initialize creates the storage helper objects, and executePrivate checks the inputs, builds the
 * object name, calls downloadfile and turns the result into the output fields. Success leaves code
 * 0. Missing inputs give 500, a non-200 response gives the response's own code, and any exception
 * gives 999. cleanup ends every path and closes connections only when the instance built its own
 * context.
 */
using System;
using System.Drawing.Printing;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
namespace GeneXus.Programs
{
	public class pstor005 : GXProcedure
	{
		public pstor005( )
		{
			// A standalone instance owns a new context, so IsMain is true and cleanup will close
			// that context's connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pstor005( IGxContext context )
		{
			// The caller's context is shared, so IsMain stays false and cleanup leaves the
			// caller's connections open.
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
			// initialize must run before executePrivate, because executePrivate dereferences the
			// storage objects that initialize creates.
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
			// Returns the description as the function result instead of as an out parameter, so
			// the sixth out argument goes to a field.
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
			// A fresh instance with its own context keeps the queued run from sharing fields with
			// the caller.
			objpstor005 = new pstor005();
			objpstor005.AV11BucketName = aP0_BucketName;
			objpstor005.AV29Path = aP1_Path;
			objpstor005.AV37FileName = aP2_FileName;
			objpstor005.AV38FileContent = "" ;
			objpstor005.AV8ErrorCode = 0 ;
			objpstor005.AV9ErrorDsc = "" ;
			objpstor005.context.SetSubmitInitialConfig(context);
			objpstor005.initialize();
			// The work item is only queued, so this method returns without waiting for the
			// download.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpstor005);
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
			catch ( Exception e)
			{
				// The exception is written to the event log before being rethrown on the worker
				// thread.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// RTrim makes a name or bucket of only spaces count as empty, so the call returns 500
			// without contacting storage.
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
					// A trailing slash is added only when missing, e.g. path "docs" with file "a"
					// gives "docs/a.gz", "docs/" gives the same, and an empty path gives "a.gz".
					if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
					{
						AV30FullPath += "/";
					}
				}
				AV30FullPath = AV30FullPath + StringUtil.Trim( AV37FileName) + ".gz";
				AV15StorageObject.gxTpr_Bucket = AV11BucketName;
				AV15StorageObject.gxTpr_Name = AV30FullPath;
				AV16StorageObjectResult = AV14CloudStorage.downloadfile(AV15StorageObject) ;
				// Only code 200 counts as success; every other code is passed back through the
				// short cast.
				if ( AV16StorageObjectResult.gxTpr_Code == 200 )
				{
					AV38FileContent = AV16StorageObjectResult.gxTpr_Content;
					AV8ErrorCode = 0;
					AV9ErrorDsc = "¡Archivo descargado correctamente!";
				}
				else
				{
					AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
					AV9ErrorDsc = "[Falla al descargar archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// When the error body parses and holds a message, that message fills %3;
						// otherwise the raw body does, including when parsing throws.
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
					catch ( Exception e)
					{
						AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, AV11BucketName, AV30FullPath, AV16StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
					}
				}
			}
			catch ( Exception e)
			{
				// Any exception while building the request or calling storage yields code 999 and
				// the full exception text.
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
			// New helper objects per run mean no request or result data carries over between calls
			// on the same instance.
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
