/*
 * Extracts a RUC value from an XML string by stepping through its nodes until one has the local
 * name that fits the given XML type. The type codes are those pcfe165 produces: "CFEEE" looks for
 * RutReceptor, "ANULA" for RUCReceptor, and any other value for RUCEmisor. S111 reads one node and
 * stores its type, local name and trimmed value in fields, which the loop in ExecutePrivate then
 * tests. When no node matches, RUC stays empty. An exception is returned as text in the exception
 * output.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System;
namespace GeneXus.Programs {
	public class pcfe166 : GXProcedure
	{
		public pcfe166( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pcfe166( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_XMLTipo ,
                             string aP1_XML ,
                             out string aP2_RUC ,
                             out string aP3_exception )
		{
			this.AV8XMLTipo = aP0_XMLTipo;
			this.AV9XML = aP1_XML;
			this.AV10RUC = "" ;
			this.AV16exception = "" ;
			initialize();
			ExecutePrivate();
			aP2_RUC=this.AV10RUC;
			aP3_exception=this.AV16exception;
		}

		public string executeUdp( string aP0_XMLTipo ,
                                  string aP1_XML ,
                                  out string aP2_RUC )
		{
			execute(aP0_XMLTipo, aP1_XML, out aP2_RUC, out aP3_exception);
			return AV16exception ;
		}

		public void executeSubmit( string aP0_XMLTipo ,
                                   string aP1_XML ,
                                   out string aP2_RUC ,
                                   out string aP3_exception )
		{
			this.AV8XMLTipo = aP0_XMLTipo;
			this.AV9XML = aP1_XML;
			this.AV10RUC = "" ;
			this.AV16exception = "" ;
			SubmitImpl();
			aP2_RUC=this.AV10RUC;
			aP3_exception=this.AV16exception;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				if ( StringUtil.StrCmp(AV8XMLTipo, "CFEEE") == 0 )
				{
					AV14TagBuscar = "RutReceptor";
				}
				else if ( StringUtil.StrCmp(AV8XMLTipo, "ANULA") == 0 )
				{
					AV14TagBuscar = "RUCReceptor";
				}
				else
				{
					AV14TagBuscar = "RUCEmisor";
				}
				AV11XmlReader.OpenFromString(AV9XML);
				// One node is read before the loop so that the first comparison has a current
				// node.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// Without a match, the loop runs until the reader reaches the end of the input.
				while ( ! AV11XmlReader.EOF )
				{
					// The comparison uses LocalName, so a namespace prefix on the tag does not
					// prevent a match.
					if ( StringUtil.StrCmp(AV13TagName, AV14TagBuscar) == 0 )
					{
						// RUC is the trimmed value the reader reports at the first matching node;
						// any later match is ignored.
						AV10RUC = StringUtil.Trim( AV12TagValue);
						if (true) break;
					}
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				AV11XmlReader.Close();
			}
			catch ( Exception e )
			{
				AV16exception = e.ToString();
			}
			cleanup();
		}

		/// <summary>
		/// Advances the shared reader by one node and refreshes the fields that the loop in
		/// ExecutePrivate compares.
		/// </summary>
		protected void S111( )
		{
			/* 'GELLNEXTVALUE' Routine */
			returnInSub = false;
			AV11XmlReader.Read();
			AV15TagNodeType = AV11XmlReader.NodeType;
			AV13TagName = AV11XmlReader.LocalName;
			AV12TagValue = StringUtil.Trim( AV11XmlReader.Value);
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10RUC = "";
			AV16exception = "";
			AV14TagBuscar = "";
			AV11XmlReader = new GXXMLReader( context.GetPhysicalPath());
			AV13TagName = "";
			AV12TagValue = "";
		}

		private short AV15TagNodeType ;
		private string AV10RUC ;
		private bool returnInSub ;
		private string AV9XML ;
		private string AV8XMLTipo ;
		private string AV16exception ;
		private string AV14TagBuscar ;
		private string AV13TagName ;
		private string AV12TagValue ;
		private GXXMLReader AV11XmlReader ;
		private string aP2_RUC ;
		private string aP3_exception ;
	}

}
