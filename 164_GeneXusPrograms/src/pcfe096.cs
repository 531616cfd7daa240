/*
 * Validates an XML string against an XSD schema file and reports a numeric error code and a
 * Spanish status message. executePrivate sets up the reader created in initialize and reads node
 * by node. It stops at the first read whose error code is not 100, or at end of input. The code
 * and message then go back through execute's out parameters, or as executeUdp's return value for
 * the message.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.XML;
namespace GeneXus.Programs {
	public class pcfe096 : GXProcedure
	{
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

		public void release( )
		{
		}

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
			executePrivate();
			aP2_ErrorCode=this.AV11ErrorCode;
			aP3_ErrorDsc=this.AV12ErrorDsc;
		}

		public string executeUdp( string aP0_XML ,
								  string aP1_XSDFilename ,
								  out short aP2_ErrorCode )
		{
			// The message comes back as the return value and the code through the out parameter.
			execute(aP0_XML, aP1_XSDFilename, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV12ErrorDsc ;
		}

		public void executeSubmit( string aP0_XML ,
								  string aP1_XSDFilename ,
								  out short aP2_ErrorCode ,
								  out string aP3_ErrorDsc )
		{
			pcfe096 objpcfe096;
			objpcfe096 = new pcfe096();
			objpcfe096.AV8XML = aP0_XML;
			objpcfe096.AV9XSDFilename = aP1_XSDFilename;
			objpcfe096.AV11ErrorCode = 0 ;
			objpcfe096.AV12ErrorDsc = "" ;
			objpcfe096.context.SetSubmitInitialConfig(context);
			objpcfe096.initialize();
			// The validation runs in a separate instance on a pool thread, so this call returns
			// without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executeCatch)), objpcfe096);
			aP2_ErrorCode=this.AV11ErrorCode;
			aP3_ErrorDsc=this.AV12ErrorDsc;
		}

		private void executeCatch(Object stateInfo)
		{
			try {
				((pcfe096)stateInfo).executePrivate();
			} catch (Exception e) {
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV10XMLReader.AddSchema( AV9XSDFilename, "");
			AV10XMLReader.ValidationType = 1;
			AV10XMLReader.OpenFromString(AV8XML);
			AV11ErrorCode = 0;
			// Example: if reads report 100, 100 and then 2, the loop ends after the third read
			// with code 2 and that read's description; if every read reports 100, it runs until
			// EOF and the code stays 0.
			while ( ( AV11ErrorCode == 0 ) && ( ! AV10XMLReader.EOF ) )
			{
				AV10XMLReader.Read();
				if ( AV10XMLReader.ErrCode != 100 )
				{
					AV11ErrorCode = AV10XMLReader.ErrCode;
				}
				// Copied on every read, so after the loop it holds the description from the last
				// read performed.
				AV12ErrorDsc = AV10XMLReader.ErrDescription;
			}
			AV10XMLReader.Close();
			// Both branches replace the description: on failure the reader's text is wrapped in
			// brackets after a fixed prefix, and on success a fixed message replaces whatever the
			// reader reported.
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

		public override void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// The reader is recreated on each initialize, so every call starts with no schemas
			// added.
			AV10XMLReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath());
			/*GeneXus formulas*/
			context.Gx_err = 0;
		}

		private short AV11ErrorCode ;
		private string AV8XML ;
		private string AV9XSDFilename ;
		private string AV12ErrorDsc ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		private GXXMLReader AV10XMLReader ;
	}

}
