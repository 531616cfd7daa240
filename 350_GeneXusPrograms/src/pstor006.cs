/*
 * Reads the properties of one gzip object in cloud storage and returns them with a result code and
 * a message. execute stores the inputs, initialize creates the storage helper objects, and
 * executePrivate checks the required inputs and builds the object name. It then calls S111, which
 * queries the storage service. If the service answers with a status other than 200, S111 logs once
 * through S121. If the call throws, S111 calls itself to try again, up to three attempts in all.
 * The error code and description fields are shared by every step and become the outputs.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using System.Threading;
namespace GeneXus.Programs {
	public class pstor006 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores, and IsMain =
		/// true makes cleanup close the connections of that context.
		/// </summary>
		public pstor006( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and IsMain =
		/// false leaves that context's connections open at cleanup.
		/// </summary>
		public pstor006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs start as an empty properties object, code 0 and an empty description, and stay
		/// that way unless executePrivate changes them. initialize must run before executePrivate
		/// because it creates the storage objects that S111 uses.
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
		/// Gives the description as the return value. The out description is written to this
		/// instance's own aP5_ErrorDsc field, and the returned value is read back from AV9ErrorDsc.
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
		/// Copies the inputs into a new instance and queues that instance's executePrivate on a
		/// thread pool thread, using a context configured from this one. It returns without waiting
		/// for the work to finish.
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
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpstor006);
			aP3_SDTStorageObjectProperties=this.AV37SDTStorageObjectProperties;
			aP4_ErrorCode=this.AV8ErrorCode;
			aP5_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Runs on the worker thread: an exception from the background run is written to the event
		/// log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pstor006)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			if ( ! ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38FileName)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11BucketName)) ) ) )
			{
				// FileName and BucketName must be non-blank after right-trimming, while Path may
				// be empty. If either is missing, the result is code 500 and no storage call is
				// made.
				AV8ErrorCode = 500;
				AV9ErrorDsc = "¡Campos obligatorios no informados!";
				cleanup();
			}
			else
			{
				AV30FullPath = "";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29Path)) )
				{
					AV30FullPath = AV29Path;
					// Adds a "/" only when the last character of Path is not already one. Path
					// "in/docs" and Path "in/docs/" both become "in/docs/".
					if ( StringUtil.StrCmp(StringUtil.Substring( AV29Path, StringUtil.Len( AV29Path), 1), "/") != 0 )
					{
						AV30FullPath += "/";
					}
				}
				// The name is always given a ".gz" suffix, and FileName is trimmed on both sides.
				// For example, Path "in/docs" and FileName " a " give "in/docs/a.gz".
				AV30FullPath = AV30FullPath + StringUtil.Trim( AV38FileName) + ".gz";
				// The attempt counter starts at 1. S111 stops retrying once it reaches 3, so the
				// service is called at most three times.
				AV39QtdTentativas = 1;
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
			}
		}

		/// <summary>
		/// A status of 200 fills the output from the JSON content. Any other status is reported and
		/// logged without a retry. Only an exception triggers another attempt.
		/// </summary>
		protected void S111( )
		{
			/* 'TENTA OBTER DATOS DEL ARCHIVO DEL GCP' Routine */
			try
			{
				AV15StorageObject.gxTpr_Bucket = AV11BucketName;
				AV15StorageObject.gxTpr_Name = AV30FullPath;
				AV16StorageObjectResult = AV14CloudStorage.downloadfileproperties(AV15StorageObject);
				if ( AV16StorageObjectResult.gxTpr_Code == 200 )
				{
					AV37SDTStorageObjectProperties.FromJSonString(AV16StorageObjectResult.gxTpr_Content, null);
					AV8ErrorCode = 0;
					AV9ErrorDsc = "¡Datos del archivo leídos correctamente!";
				}
				else
				{
					// The storage status, for example 404, becomes the error code as is.
					AV8ErrorCode = (short)(AV16StorageObjectResult.gxTpr_Code);
					AV9ErrorDsc = "[Falla al leer archivo en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
					try
					{
						// The content is parsed as an error document so its message can fill %3.
						// If parsing fails or the message is blank, the raw content is used in %3
						// instead.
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
					/* Execute user subroutine: S121 */
					S121 ();
					// Because this log call sits inside the outer try, an exception thrown from
					// S121 is handled by the catch below as a communication failure and starts
					// another attempt.
					if (returnInSub) return;
				}
			}
			catch ( Exception e )
			{
				// Code 999 marks an exception rather than a status from the service. The text of
				// the exception goes into the description.
				AV8ErrorCode = 999;
				AV10AuxErrorDsc = e.ToString();
				AV9ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV10AuxErrorDsc) + "]";
				// Trace: attempt 1 throws and the counter becomes 2, attempt 2 throws and it
				// becomes 3, and attempt 3 throws and is logged. The description then holds the
				// last exception.
				if ( AV39QtdTentativas == 3 )
				{
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					AV39QtdTentativas = (short)(AV39QtdTentativas+1);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Writes the current error code and description to the process log, tagged with the
		/// program name set in initialize.
		/// </summary>
		protected void S121( )
		{
			/* 'GRABA RESULTADO EN PROCESS LOG' Routine */
			new plog001(context ).execute( AV21EmpCodigo, AV22CFEEmpRuc, AV23CFETipo, AV24CFENumero, AV25CFESerie, AV26LotCodigo, AV27CAECodigo, 44, AV8ErrorCode, AV9ErrorDsc, AV42Pgmname, 1) ;
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then calls exitApplication.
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

		public override void initialize( )
		{
			// Creates a fresh storage client, request, result and error-parsing objects each time
			// it runs. This resets state if an instance is executed again.
			AV30FullPath = "";
			AV15StorageObject = new SdtStorageObject(context);
			AV16StorageObjectResult = new SdtStorageObjectResult(context);
			AV14CloudStorage = new SdtCloudStorage(context);
			AV34SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
			AV10AuxErrorDsc = "";
			AV22CFEEmpRuc = "";
			AV25CFESerie = "";
			AV42Pgmname = "";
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
		private String AV11BucketName ;
		private String AV29Path ;
		private String AV38FileName ;
		private String AV9ErrorDsc ;
		private String AV30FullPath ;
		private String AV10AuxErrorDsc ;
		private String AV25CFESerie ;
		private bool returnInSub ;
		private SdtSDTStorageObjectProperties aP3_SDTStorageObjectProperties ;
		private short aP4_ErrorCode ;
		private string aP5_ErrorDsc ;
		private SdtCloudStorage AV14CloudStorage ;
		private SdtStorageObjectResult AV16StorageObjectResult ;
		private SdtStorageObject AV15StorageObject ;
		private SdtSDTStorageGCPRetorno AV34SDTStorageGCPRetorno ;
		private SdtSDTStorageObjectProperties AV37SDTStorageObjectProperties ;
	}
}
