/*
 * Checks digital signatures on an XML string and reports the result through aP2_retorno. When IsEE
 * is set, it takes the X509Certificate value from the document and validates each CFE element
 * against it. A valid element sets the result to true. For an invalid one, the enclosing
 * CFE_Adenda block is cut out of the XML, which is handed back through the ref parameter.
 * Otherwise the whole document goes to validarxml1.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public class pnuc058 : GXProcedure
	{
		int AV38GXV1 ;
		int AV27PosIni ;
		int AV28PosEnd ;
		long AV23i ;
		bool AV11IsEE ;
		bool AV9retorno ;
		bool AV35isFirmaValida ;
		string AV8XML ;
		string AV24X509Certificate ;
		string AV30PatternRegEx ;
		string AV19XMLValidar ;
		SdtValidaAssinatura AV25ValidaAssinatura ;
		string aP0_XML ;
		bool aP2_retorno ;
		GXXMLReader AV17XMLReader ;
		GxRegexMatch AV26RegExMatch ;
		GxUnknownObjectCollection AV31RegExMatchCollection ;
		public pnuc058( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc058( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_XML ,
							 bool aP1_IsEE ,
							 out bool aP2_retorno )
		{
			this.AV8XML = aP0_XML;
			this.AV11IsEE = aP1_IsEE;
			this.AV9retorno = false ;
			initialize();
			executePrivate();
			aP0_XML=this.AV8XML;
			aP2_retorno=this.AV9retorno;
		}

		public bool executeUdp( ref string aP0_XML ,
								bool aP1_IsEE )
		{
			// The out argument is the aP2_retorno field; the result returned is AV9retorno.
			execute(ref aP0_XML, aP1_IsEE, out aP2_retorno);
			return AV9retorno ;
		}

		public void executeSubmit( ref string aP0_XML ,
								   bool aP1_IsEE ,
								   out bool aP2_retorno )
		{
			pnuc058 objpnuc058;
			objpnuc058 = new pnuc058();
			objpnuc058.AV8XML = aP0_XML;
			objpnuc058.AV11IsEE = aP1_IsEE;
			objpnuc058.AV9retorno = false ;
			objpnuc058.context.SetSubmitInitialConfig(context);
			objpnuc058.initialize();
			// The worker runs asynchronously, and the values copied out below come from this
			// instance's fields.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc058);
			aP0_XML=this.AV8XML;
			aP2_retorno=this.AV9retorno;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc058)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			if ( AV11IsEE )
			{
				AV9retorno = false;
				AV17XMLReader.OpenFromString(AV8XML);
				// ReadType is tried first; if it leaves the value blank, a node-by-node scan takes
				// the first X509Certificate node whose NodeType is not 2.
				AV17XMLReader.ReadType(1, "X509Certificate");
				AV24X509Certificate = AV17XMLReader.Value;
				AV17XMLReader.Close();
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24X509Certificate)) )
				{
					AV17XMLReader.OpenFromString(AV8XML);
					AV17XMLReader.Read();
					while ( ! AV17XMLReader.EOF )
					{
						if ( StringUtil.StrCmp(AV17XMLReader.LocalName, "X509Certificate") == 0 )
						{
							if ( AV17XMLReader.NodeType != 2 )
							{
								AV24X509Certificate = AV17XMLReader.Value;
								break;
							}
						}
						AV17XMLReader.Read();
					}
					AV17XMLReader.Close();
				}
				// Case-insensitive and single-line, this matches each CFE element (optionally
				// namespace-prefixed, with or without attributes) through its closing tag, lazily,
				// so sibling elements match separately.
				AV30PatternRegEx = "(?is)<(?<!/)([^/><]*?:)?CFE(\\s[^><]*?)?>(.*?)</([^/]*?:)?CFE[^><]*?>";
				AV31RegExMatchCollection = GxRegex.Matches(AV8XML, AV30PatternRegEx);
				AV38GXV1 = 1;
				// The collection is 1-based. Because the result is never reset to false inside the
				// loop, one valid CFE is enough for true.
				while ( AV38GXV1 <= AV31RegExMatchCollection.Count )
				{
					AV26RegExMatch = ((GxRegexMatch)(AV31RegExMatchCollection.Item(AV38GXV1)));
					AV19XMLValidar = AV26RegExMatch.Value;
					AV35isFirmaValida = AV25ValidaAssinatura.validarxmlx509(AV19XMLValidar, AV24X509Certificate);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19XMLValidar)) && AV35isFirmaValida )
					{
						AV9retorno = true;
					}
					else
					{
						// Positions are found again by content in the current AV8XML, so earlier
						// cuts don't shift later searches. Example: if the nearest preceding "<"
						// of "CFE_Adenda" is at 50, PosIni becomes 49. PosEnd then lands just past
						// "CFE_Adenda>", and the text from 50 to PosEnd-1 is removed.
						AV27PosIni = StringUtil.StringSearch( AV8XML, AV19XMLValidar, 1);
						AV27PosIni = StringUtil.StringSearchRev( AV8XML, "CFE_Adenda", AV27PosIni);
						AV27PosIni = StringUtil.StringSearchRev( AV8XML, "<", AV27PosIni);
						AV27PosIni = (int)(AV27PosIni-1);
						AV28PosEnd = StringUtil.StringSearch( AV8XML, "CFE_Adenda>", AV27PosIni+StringUtil.Len( "<CFE_Adenda>"));
						AV28PosEnd = (int)(AV28PosEnd+StringUtil.Len( "CFE_Adenda>"));
						// The cut is skipped when the backward search leaves PosIni at zero or
						// below, or when PosEnd falls beyond the end of the string.
						if ( ( AV27PosIni > 0 ) && ( AV28PosEnd <= StringUtil.Len( AV8XML) + 1 ) )
						{
							AV8XML = StringUtil.Substring( AV8XML, 1, AV27PosIni) + StringUtil.Substring( AV8XML, AV28PosEnd, StringUtil.Len( AV8XML));
						}
					}
					AV23i = (long)(AV23i+1);
					AV38GXV1 = (int)(AV38GXV1+1);
				}
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8XML)) && AV25ValidaAssinatura.validarxml1(AV8XML) )
				{
					AV9retorno = true;
				}
				else
				{
					AV9retorno = false;
				}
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
			AV17XMLReader = new GXXMLReader( context.GetPhysicalPath());
			AV24X509Certificate = "";
			AV30PatternRegEx = "";
			AV31RegExMatchCollection = new GxUnknownObjectCollection();
			AV26RegExMatch = new GxRegexMatch();
			AV19XMLValidar = "";
			AV25ValidaAssinatura = new SdtValidaAssinatura(context);
			context.Gx_err = 0;
		}

	}

}
