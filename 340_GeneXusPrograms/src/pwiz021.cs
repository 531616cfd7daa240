/*
 * Writes a connection settings XML file and then passes control to pwiz007. ExecutePrivate fills
 * an SdtSDTParCBD001 with a fixed base URL, the server name, port 0 and the protocol code. It
 * serializes that object into invoicyintegrador.xml inside the Caminho folder and then calls
 * pwiz007 with the module flag. pwiz007's code and description become the results, and any
 * exception becomes code 101 with a formatted description.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pwiz021 : GXProcedure
	{
		public pwiz021( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Reuses the caller's context, so IsMain = false keeps cleanup from closing its
		/// connections.
		/// </summary>
		public pwiz021( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( bool aP0_ModuloDorraVia ,
							 string aP1_Caminho ,
							 string aP2_VDServerName ,
							 short aP3_ProtocoloWS ,
							 out bool aP4_OcorreuErro ,
							 out short aP5_ErrorCode ,
							 out string aP6_ErrorDsc )
		{
			// Inputs go into fields that ExecutePrivate reads. The outputs start as false, 0 and
			// empty and are copied back only after the run.
			this.AV20ModuloDorraVia = aP0_ModuloDorraVia;
			this.AV10Caminho = aP1_Caminho;
			this.AV28VDServerName = aP2_VDServerName;
			this.AV23ProtocoloWS = aP3_ProtocoloWS;
			this.AV22OcorreuErro = false ;
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP4_OcorreuErro=this.AV22OcorreuErro;
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV16ErrorDsc;
		}

		public string executeUdp( bool aP0_ModuloDorraVia ,
								  string aP1_Caminho ,
								  string aP2_VDServerName ,
								  short aP3_ProtocoloWS ,
								  out bool aP4_OcorreuErro ,
								  out short aP5_ErrorCode )
		{
			execute(aP0_ModuloDorraVia, aP1_Caminho, aP2_VDServerName, aP3_ProtocoloWS, out aP4_OcorreuErro, out aP5_ErrorCode, out aP6_ErrorDsc);
			return AV16ErrorDsc ;
		}

		public void executeSubmit( bool aP0_ModuloDorraVia ,
								   string aP1_Caminho ,
								   string aP2_VDServerName ,
								   short aP3_ProtocoloWS ,
								   out bool aP4_OcorreuErro ,
								   out short aP5_ErrorCode ,
								   out string aP6_ErrorDsc )
		{
			this.AV20ModuloDorraVia = aP0_ModuloDorraVia;
			this.AV10Caminho = aP1_Caminho;
			this.AV28VDServerName = aP2_VDServerName;
			this.AV23ProtocoloWS = aP3_ProtocoloWS;
			this.AV22OcorreuErro = false ;
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			SubmitImpl();
			aP4_OcorreuErro=this.AV22OcorreuErro;
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV16ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV15ErrorCode = 0;
				AV16ErrorDsc = "";
				AV22OcorreuErro = false;
				AV24SDTParCBD001.gxTpr_Baseurl = "/DorraVia/";
				AV24SDTParCBD001.gxTpr_Host = AV28VDServerName;
				AV24SDTParCBD001.gxTpr_Port = 0;
				// The protocol code is stored as given in the secure field; port 0 is written
				// literally.
				AV24SDTParCBD001.gxTpr_Secure = AV23ProtocoloWS;
				// The path is Caminho plus a backslash and the file name, so "C:\App" gives
				// "C:\App\invoicyintegrador.xml"; a trailing backslash in Caminho would double it.
				AV30XMLWriter.Open(AV10Caminho+"\\invoicyintegrador.xml");
				// The serialized XML is written as raw text, and the writer is closed before
				// pwiz007 runs, so the file is complete by then.
				AV30XMLWriter.WriteRawText(AV24SDTParCBD001.ToXml(false, true, "", ""));
				AV30XMLWriter.Close();
				// pwiz007 overwrites the error code and description, so a failure inside it is
				// reported through those outputs.
				new pwiz007(context ).execute(  AV20ModuloDorraVia, out  AV15ErrorCode, out  AV16ErrorDsc) ;
			}
			catch ( Exception e )
			{
				AV15ErrorCode = 101;
				GXt_char1 = AV16ErrorDsc;
				new pcfe025(context ).execute(  AV15ErrorCode, 0L, out  GXt_char1) ;
				AV16ErrorDsc = GXt_char1;
				AV9AuxErrorDsc = ((Exception)(e)).ToString();
				// Produces "[PWIZ021] 101 - <pcfe025 text> [ <exception text> ]", with the code
				// trimmed of the padding Str adds.
				AV16ErrorDsc = "["+StringUtil.Trim( AV31Pgmname)+"] "+StringUtil.Trim( StringUtil.Str( (decimal)(AV15ErrorCode), 3, 0))+" - "+StringUtil.Trim( AV16ErrorDsc)+" [ "+StringUtil.Trim( AV9AuxErrorDsc)+" ]";
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only by an instance that created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16ErrorDsc = "";
			AV24SDTParCBD001 = new SdtSDTParCBD001(context);
			// The writer is created with the application's physical path before ExecutePrivate
			// opens the file.
			AV30XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			GXt_char1 = "";
			AV9AuxErrorDsc = "";
			AV31Pgmname = "";
			/* GeneXus formulas. */
			AV31Pgmname = "PWIZ021";
			AV31Pgmname = "PWIZ021";
		}

		private short AV23ProtocoloWS ;
		private short AV15ErrorCode ;
		private string GXt_char1 ;
		private string AV31Pgmname ;
		private bool AV20ModuloDorraVia ;
		private bool AV22OcorreuErro ;
		private string AV10Caminho ;
		private string AV28VDServerName ;
		private string AV16ErrorDsc ;
		private string AV9AuxErrorDsc ;
		private GeneXus.XML.GXXMLWriter AV30XMLWriter ;
		private SdtSDTParCBD001 AV24SDTParCBD001 ;
		private bool aP4_OcorreuErro ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorDsc ;
	}

}
