/*
 * Writes a caller-supplied XML string verbatim to a new file in a Temp folder under the directory
 * string that pnuc028 returns, creating the folder if it does not exist. The file name joins the
 * current date and time, the managed thread id, the object name and note passed in, and the first
 * five characters of a new GUID, which makes a name clash between calls unlikely. initialize
 * captures the date and time and creates the directory and writer objects that ExecutePrivate then
 * uses.
 */
namespace GeneXus.Programs {
	using System;
	using System.IO;
	using System.Threading;
	using GeneXus.Utils;
	using GeneXus.Data.NTier;
	public class pdbg001 : GeneXus.Procedure.GXProcedure {
		public pdbg001( ) {
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pdbg001( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_NomeObjeto ,
		                     string aP1_Obs ,
		                     string aP2_XML )
		{
			this.AV8NomeObjeto = aP0_NomeObjeto;
			this.AV9Obs = aP1_Obs;
			this.AV10XML = aP2_XML;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_NomeObjeto ,
		                           string aP1_Obs ,
		                           string aP2_XML )
		{
			this.AV8NomeObjeto = aP0_NomeObjeto;
			this.AV9Obs = aP1_Obs;
			this.AV10XML = aP2_XML;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			GXt_char1 = AV15Diretorio;
			new pnuc028(context ).execute( out  GXt_char1) ;
			// "Temp/" is appended directly, so the string from pnuc028 must already end with a
			// separator.
			AV15Diretorio = GXt_char1+"Temp/";
			AV14Directory.Source = AV15Diretorio;
			if ( ! ( AV14Directory.Exists() ) )
			{
				AV14Directory.Create();
			}
			AV12Filename = "";
			// Month and day are zero-padded to two digits, so month 3 becomes "03" and the file
			// names sort by date.
			AV12Filename = AV12Filename+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)), 2, "0")+"_";
			// Colons in the time text are turned into dots before it becomes part of the name.
			AV12Filename = AV12Filename+StringUtil.StringReplace( StringUtil.Trim( Gx_time), ":", ".")+"_";
			AV12Filename += "T";
			AV12Filename += Thread.CurrentThread.ManagedThreadId.ToString();
			AV12Filename += "_";
			AV12Filename = AV12Filename+AV8NomeObjeto+"_"+AV9Obs+"_";
			AV13GUID = Guid.NewGuid();
			AV12Filename += StringUtil.Substring( AV13GUID.ToString(), 1, 5);
			AV12Filename += ".xml";
			{
				// Every character that Path.GetInvalidFileNameChars lists is replaced with a dot,
				// so separators coming from NomeObjeto or Obs do not create subfolders.
				var invalidChar = Path.GetInvalidFileNameChars();
				foreach (var f in invalidChar) AV12Filename = AV12Filename.Replace(f,'.');
			}
			AV11XMLWriter.Open( AV15Diretorio+AV12Filename);
			// WriteRawText writes the string as given, so the file holds exactly the text passed
			// in.
			AV11XMLWriter.WriteRawText( AV10XML);
			AV11XMLWriter.Close();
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

		public override void initialize( )
		{
			AV15Diretorio = "";
			GXt_char1 = "";
			AV14Directory = new GxDirectory(context.GetPhysicalPath());
			AV12Filename = "";
			Gx_date = DateTime.MinValue;
			Gx_time = "";
			AV13GUID = Guid.Empty;
			AV11XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			// Time and date are captured in initialize, before ExecutePrivate runs, so the file
			// name reflects when the call started.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
		}

		private string GXt_char1 ;
		private string Gx_time ;
		private DateTime Gx_date ;
		private string AV10XML ;
		private string AV8NomeObjeto ;
		private string AV9Obs ;
		private string AV15Diretorio ;
		private string AV12Filename ;
		private Guid AV13GUID ;
		private GeneXus.XML.GXXMLWriter AV11XMLWriter ;
		private GxDirectory AV14Directory ;
	}
}
