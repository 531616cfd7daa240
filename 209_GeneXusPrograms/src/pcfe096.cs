/*
 * Validates an XML string against an XSD file and reports the result as a numeric code and a
 * message. The caller's values are stored in fields, and initialize creates the XML reader.
 * ExecutePrivate then reads the document node by node until a read reports an unexpected code or
 * the input ends. Finally it closes the reader and builds the message.
 */
using GeneXus.Printer;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Messaging.Common;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Web;
namespace GeneXus.Programs {
	public class pcfe096 : GXProcedure {
		public pcfe096( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pcfe096( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// ErrorCode ends as 0 unless a read reported a code other than 0 or 100, in which case it
		/// holds that code.
		/// </summary>
		public void execute( string aP0_XML ,
							 string aP1_XSDFilename ,
							 out short aP2_ErrorCode ,
							 out string aP3_ErrorDsc )
		{
			this.AV8XML = aP0_XML;
			this.AV9XSDFilename = aP1_XSDFilename;
			this.AV11ErrorCode = 0 ;
			this.AV12ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP2_ErrorCode=this.AV11ErrorCode;
			aP3_ErrorDsc=this.AV12ErrorDsc;
		}

		/// <summary>
		/// Returns the message and hands out only the code. The description out argument is written
		/// into the field aP3_ErrorDsc.
		/// </summary>
		public string executeUdp( string aP0_XML ,
								  string aP1_XSDFilename ,
								  out short aP2_ErrorCode )
		{
			execute(aP0_XML, aP1_XSDFilename, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV12ErrorDsc ;
		}

		public void executeSubmit( string aP0_XML ,
								   string aP1_XSDFilename ,
								   out short aP2_ErrorCode ,
								   out string aP3_ErrorDsc )
		{
			this.AV8XML = aP0_XML;
			this.AV9XSDFilename = aP1_XSDFilename;
			this.AV11ErrorCode = 0 ;
			this.AV12ErrorDsc = "" ;
			SubmitImpl();
			aP2_ErrorCode=this.AV11ErrorCode;
			aP3_ErrorDsc=this.AV12ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			AV10XMLReader.AddSchema(AV9XSDFilename, "");
			AV10XMLReader.ValidationType = (short)(1);
			AV10XMLReader.OpenFromString(AV8XML);
			AV11ErrorCode = 0;
			// A read that reports 0 or 100 leaves AV11ErrorCode at 0, so the loop stops at the
			// first other code or at the end of the input. The description is overwritten on every
			// read, so the message carries the text of the last read.
			while ( ( AV11ErrorCode == 0 ) && ( ! AV10XMLReader.EOF ) )
			{
				AV10XMLReader.Read();
				if ( !( AV10XMLReader.ErrCode == 100 ) )
				{
					AV11ErrorCode = AV10XMLReader.ErrCode;
				}
				AV12ErrorDsc = AV10XMLReader.ErrDescription;
			}
			AV10XMLReader.Close();
			// On failure, the reader's last description is wrapped in the failure text. On
			// success, it is replaced by a fixed success text.
			if ( 0 != AV11ErrorCode )
			{
				AV12ErrorDsc = "Falla al validar el documento [" + AV12ErrorDsc + "]";
			}
			else
			{
				AV12ErrorDsc = "¡Archivo validado correctamente!";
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

		public override void initialize( )
		{
			AV12ErrorDsc = "" ;
			// The reader is created here with the application's physical path, so initialize must
			// run before ExecutePrivate uses it.
			AV10XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
		}

		private short AV11ErrorCode ;
		private string AV8XML ;
		private string AV9XSDFilename ;
		private string AV12ErrorDsc ;
		private GeneXus.XML.GXXMLReader AV10XMLReader ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
	}

}
