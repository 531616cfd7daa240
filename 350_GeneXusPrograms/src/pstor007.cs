/*
 * Uploads base64 PDF content to a storage bucket under a generated name and returns that name, its
 * folder, the bucket and an error code and message. An empty input stops the run with code 500.
 * Otherwise pstor001 supplies the bucket name, and a ticks-plus-GUID string passed through
 * pnuc046's gxep_md5string gives a name used both as the folder and as the file stem. Seven
 * metadata key/value pairs are built from the input structure. S111 uploads the content and
 * retries after an exception until the third attempt. S121 logs failed outcomes through plog001,
 * keyed by fields of the same input structure. A 200 result gives code 0; other codes are returned
 * as the error code.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pstor007 : GXProcedure
	{
		short AV15ErrorCode ;
		short AV22QtdTentativas ;
		long AV19LotCodigo ;
		long AV13CAECodigo ;
		string GXt_char1 ;
		string AV31Pgmname ;
		bool returnInSub;
		string AV21PDFBase64;
		string AV16ErrorDsc;
		string AV12BucketName;
		string AV11AuxTicks;
		string AV10AuxGuid;
		string AV9AuxFileName;
		string AV17FileName;
		string AV20Path;
		string AV18FullPath;
		string AV8AuxErrorDsc;
		GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
		SdtStorageObjectResult AV28StorageObjectResult ;
		SdtStorageObject AV25StorageObject ;
		SdtStorageObjectMetadata AV26StorageObjectMetadata ;
		SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;
		SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
		SdtCloudStorage AV14CloudStorage ;
		String aP2_FileName ;
		String aP3_Path ;
		String aP4_BucketName ;
		String aP6_ErrorDsc ;
		short aP5_ErrorCode ;

		public pstor007( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public pstor007( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The name, path and bucket outputs start empty. They stay empty when the PDF argument is
		/// missing, because that check returns before any of them is set.
		/// </summary>
		public void execute( string aP0_PDFBase64 ,
							 SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
							 out string aP2_FileName ,
							 out string aP3_Path ,
							 out string aP4_BucketName ,
							 out short aP5_ErrorCode ,
							 out string aP6_ErrorDsc )
		{
			this.AV21PDFBase64 = aP0_PDFBase64;
			this.AV24SDTStorageObjectMetadata = aP1_SDTStorageObjectMetadata;
			this.AV17FileName = "" ;
			this.AV20Path = "" ;
			this.AV12BucketName = "" ;
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP2_FileName=this.AV17FileName;
			aP3_Path=this.AV20Path;
			aP4_BucketName=this.AV12BucketName;
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV16ErrorDsc;
		}

		public string executeUdp( string aP0_PDFBase64 ,
								  SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
								  out string aP2_FileName ,
								  out string aP3_Path ,
								  out string aP4_BucketName ,
								  out short aP5_ErrorCode )
		{
			execute(aP0_PDFBase64, aP1_SDTStorageObjectMetadata, out aP2_FileName, out aP3_Path, out aP4_BucketName, out aP5_ErrorCode, out aP6_ErrorDsc );
			return AV16ErrorDsc ;
		}

		public void executeSubmit( string aP0_PDFBase64 ,
								   SdtSDTStorageObjectMetadata aP1_SDTStorageObjectMetadata ,
								   out string aP2_FileName ,
								   out string aP3_Path ,
								   out string aP4_BucketName ,
								   out short aP5_ErrorCode ,
								   out string aP6_ErrorDsc )
		{
			pstor007 objpstor007;
			objpstor007 = new pstor007();
			objpstor007.AV21PDFBase64 = aP0_PDFBase64;
			objpstor007.AV24SDTStorageObjectMetadata = aP1_SDTStorageObjectMetadata;
			objpstor007.AV17FileName = "" ;
			objpstor007.AV20Path = "" ;
			objpstor007.AV12BucketName = "" ;
			objpstor007.AV15ErrorCode = 0 ;
			objpstor007.AV16ErrorDsc = "" ;
			objpstor007.context.SetSubmitInitialConfig(context);
			objpstor007.initialize();
			// The background instance receives the PDF and metadata, but the out values come from
			// this instance. The generated file name, path and bucket are therefore not returned
			// to the caller here.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpstor007);
			aP2_FileName=this.AV17FileName;
			aP3_Path=this.AV20Path;
			aP4_BucketName=this.AV12BucketName;
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV16ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pstor007)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A string of only spaces counts as missing after RTrim. With code 500 set, the
			// procedure stops before pstor001 or any upload runs.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21PDFBase64)) )
			{
				AV15ErrorCode = 500;
				AV16ErrorDsc = "¡Faltan datos obligatorios: PDF no informado!";
				cleanup();
				if (true) return;
			}
			/* External procedure launch */
			GXt_char1 = AV12BucketName;
			// pstor001 is called with the argument 4 and writes the bucket name through its out
			// parameter. The bucket name is also returned to the caller.
			new pstor001(context ).execute(  4, out  GXt_char1) ;
			AV12BucketName = GXt_char1;
			// The tick count is concatenated with a new GUID string, so two calls in the same tick
			// still give different input to the name step below.
			AV11AuxTicks = DateTime.Now.Ticks.ToString() ;
			AV10AuxGuid = Guid.NewGuid().ToString() ;
			AV9AuxFileName = AV11AuxTicks + AV10AuxGuid;
			/* External procedure launch */
			new pnuc046(context ).gxep_md5string(  AV9AuxFileName, out  AV9AuxFileName) ;
			// If the step above yields X, the outputs are FileName "X.pdf.base64" and Path "X".
			// The object actually stored is "X/X.pdf.base64.gz", so the stored name carries a
			// ".gz" that FileName lacks.
			AV17FileName = StringUtil.Trim( AV9AuxFileName)+".pdf.base64";
			AV20Path = StringUtil.Trim( AV9AuxFileName);
			AV18FullPath = AV20Path;
			AV18FullPath = AV18FullPath + "/";
			AV18FullPath = AV18FullPath+AV17FileName+".gz";
			// This collection replaces the one made in initialize, so each run's upload carries
			// only this run's seven entries.
			AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV26StorageObjectMetadata.gxTpr_Key = "RepTipo";
			// Str formats the number with the given width and no decimals, and Trim removes the
			// padding. For example, RepTipo 1 gives " 1" and then "1". The other numeric entries
			// use widths of 10, 3 and 7.
			AV26StorageObjectMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTStorageObjectMetadata.gxTpr_Reptipo), 2, 0));
			AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
			// A new metadata object is made before each entry is added. Reusing the previous
			// object would make every entry in the collection the same instance, all holding the
			// last key and value.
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
			AV26StorageObjectMetadata.gxTpr_Value = "pdf";
			AV27StorageObjectMetadataCollection.Add(AV26StorageObjectMetadata, 0);
			// The attempt counter must start at 1 before S111, which retries until it reaches 3.
			AV22QtdTentativas = 1;
			/* Execute user subroutine: ArmarPDF */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'ARMAR_PDF' Routine */
			returnInSub = false;
			try
			{
				AV25StorageObject.gxTpr_Bucket = AV12BucketName;
				AV25StorageObject.gxTpr_Name = AV18FullPath;
				// The base64 text is sent exactly as given, and the collection built above is
				// attached as the object's metadata.
				AV25StorageObject.gxTpr_Content = AV21PDFBase64;
				AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
				AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
				// Only code 200 counts as success. Any other result code is cast to short and
				// returned.
				if ( AV28StorageObjectResult.gxTpr_Code == 200 )
				{
					AV15ErrorCode = 0;
					AV16ErrorDsc = "¡Archivo PDF grabado correctamente!";
				}
				else
				{
					AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
					// %1, %2 and %3 are filled with the bucket, the full object name and an error
					// text. The extra empty arguments fill unused slots.
					AV16ErrorDsc = "[Falla al guardar PDF en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// When the response parses and carries an error message, that trimmed
						// message fills %3. An empty message or a parse failure puts the raw
						// response body there instead.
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
					catch ( Exception e )
					{
						AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
					}
					/* Execute user subroutine: GrabarRegistroResultadoGCP */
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
				// Any exception in the try, including one thrown from JSON parsing or from logging
				// in S121, resets the code to 999 and puts the exception text in the message.
				AV15ErrorCode = 999;
				AV8AuxErrorDsc = e.ToString();
				AV16ErrorDsc = "[Falla de comunicación con Storage GCP: "+StringUtil.Trim( AV8AuxErrorDsc)+"]";
				// Trace: attempts 1 and 2 each throw, raise the counter and call S111 again. A
				// third exception logs through S121 and stops. That gives at most three upload
				// calls per run.
				if ( AV22QtdTentativas == 3 )
				{
					/* Execute user subroutine: GrabarRegistroResultadoGCP */
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					AV22QtdTentativas = (short)(AV22QtdTentativas+1);
					/* Execute user subroutine: ArmarPDF */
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
		/// Logs the current error code and message against the company, RUC, CFE type, number and
		/// series taken from the caller's metadata structure, with the program name set in
		/// initialize.
		/// </summary>
		protected void S121( )
		{
			/* 'GRABARREGISTRORESULTADOGCP' Routine */
			returnInSub = false;
			new plog001(context ).execute(  AV24SDTStorageObjectMetadata.gxTpr_Empcodigo,  AV24SDTStorageObjectMetadata.gxTpr_Rucemissor,  AV24SDTStorageObjectMetadata.gxTpr_Cfetipo,  AV24SDTStorageObjectMetadata.gxTpr_Cfenumero,  AV24SDTStorageObjectMetadata.gxTpr_Cfeserie,  AV19LotCodigo,  AV13CAECodigo,  44,  AV15ErrorCode,  AV16ErrorDsc,  AV31Pgmname,  1) ;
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

		/// <summary>
		/// Creates every storage object and the metadata collection used by S111. execute and
		/// executeSubmit both call this before executePrivate runs.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			AV11AuxTicks = "";
			AV10AuxGuid = "";
			AV9AuxFileName = "";
			AV18FullPath = "";
			AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
			AV26StorageObjectMetadata = new SdtStorageObjectMetadata(context);
			AV25StorageObject = new SdtStorageObject(context);
			AV28StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage(context);
			AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV8AuxErrorDsc = "";
			AV31Pgmname = "";
			/* GeneXus formulas. */
			AV31Pgmname = "PSTOR007";
			AV31Pgmname = "PSTOR007";
			context.Gx_err = 0;
		}

	}

}
