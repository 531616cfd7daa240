/*
 * Validates the digital signature of an XML document, reports the result in retorno and returns
 * the possibly edited XML through the ref argument. When IsEE is false, the whole document goes to
 * validarxml1. When IsEE is true, the certificate text comes from the first X509Certificate
 * element. Each CFE element found by a regular expression is then checked against it with
 * validarxmlx509, and retorno becomes true if any one passes. For each failing CFE, the enclosing
 * CFE_Adenda block is cut out of the XML.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc058 : GXProcedure {
		public pnuc058()
		{
			context = new Application.GxContext();
			Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc058( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_XML ,
                           bool aP1_IsEE ,
                           out bool aP2_retorno )
		{
			this.AV8XML = aP0_XML;
			this.AV11IsEE = aP1_IsEE;
			this.AV9retorno = false ;
			initialize();
			ExecutePrivate();
			aP0_XML=this.AV8XML;
			aP2_retorno=this.AV9retorno;
		}

		public bool executeUdp( ref string aP0_XML ,
                              bool aP1_IsEE )
		{
			execute(ref aP0_XML, aP1_IsEE, out aP2_retorno);
			return AV9retorno ;
		}

		public void executeSubmit( ref string aP0_XML ,
                                 bool aP1_IsEE ,
                                 out bool aP2_retorno )
		{
			this.AV8XML = aP0_XML;
			this.AV11IsEE = aP1_IsEE;
			this.AV9retorno = false ;
			SubmitImpl();
			aP0_XML=this.AV8XML;
			aP2_retorno=this.AV9retorno;
		}

		protected override void ExecutePrivate()
		{
			/* GeneXus formulas. */
			if ( AV11IsEE )
			{
				AV9retorno = false;
				// ReadType is tried first; if it yields a blank value, the reader reopens the same
				// string and walks node by node to the first X509Certificate node whose NodeType
				// is not 2.
				this.AV17XMLReader.OpenFromString(AV8XML);
				AV17XMLReader.ReadType(1, "X509Certificate");
				AV24X509Certificate = AV17XMLReader.Value;
				AV17XMLReader.Close();
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24X509Certificate)) )
				{
					AV17XMLReader.OpenFromString(AV8XML);
					AV17XMLReader.Read();
					while ( ! ( AV17XMLReader.EOF ) )
					{
						if ( ( StringUtil.StrCmp(AV17XMLReader.LocalName, "X509Certificate") == 0 ) && ( AV17XMLReader.NodeType != 2 ) )
						{
							AV24X509Certificate = AV17XMLReader.Value;
							/* Exiting from a For First loop. */
							break;
						}
						AV17XMLReader.Read();
					}
					AV17XMLReader.Close();
				}
				// Case-insensitive, with dot matching newlines: an opening CFE tag with optional
				// namespace prefix and attributes, lazy content, and the nearest closing CFE tag,
				// so each match is one CFE element's full text.
				AV30PatternRegEx = "(?is)<(?<!/)([^/><]*?:)?CFE(\\s[^><]*?)?>(.*?)</([^/]*?:)?CFE[^><]*?>";
				AV31RegExMatchCollection = GxRegex.Matches(AV8XML, AV30PatternRegEx);
				AV36GXV1 = 1;
				// The match collection is indexed from 1, and it was built from the XML before any
				// removal.
				while ( AV36GXV1 <= AV31RegExMatchCollection.Count )
				{
					AV26RegExMatch = ((GxRegexMatch)AV31RegExMatchCollection.Item(AV36GXV1));
					AV19XMLValidar = AV26RegExMatch.Value;
					AV35isFirmaValida = AV25ValidaAssinatura.validarxmlx509(AV19XMLValidar, AV24X509Certificate);
					// retorno is never reset to false inside the loop, so one valid CFE is enough
					// for true.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19XMLValidar)) && AV35isFirmaValida )
					{
						AV9retorno = true;
					}
					else
					{
						// Positions are 1-based. The code finds the CFE text, searches back to the
						// nearest "CFE_Adenda" and then back to its "<", and steps one left.
						// Example: an opening "<CFE_Adenda>" at 5 gives PosIni 4. The forward
						// search starts at 4+12 = 16, past the opening tag. A closing tag at 40
						// has "CFE_Adenda>" at 42, so PosEnd = 42+11 = 53, just after it.
						AV27PosIni = StringUtil.StringSearch( AV8XML, AV19XMLValidar, 1);
						AV27PosIni = StringUtil.StringSearchRev( AV8XML, "CFE_Adenda", AV27PosIni);
						AV27PosIni = StringUtil.StringSearchRev( AV8XML, "<", AV27PosIni);
						AV27PosIni = (int)(AV27PosIni-1);
						AV28PosEnd = StringUtil.StringSearch( AV8XML, "CFE_Adenda>", AV27PosIni+StringUtil.Len("<CFE_Adenda>"));
						AV28PosEnd = (int)(AV28PosEnd+StringUtil.Len("CFE_Adenda>"));
						// The XML is rebuilt only when a start was found and the end lies within
						// it, keeping characters 1..PosIni and PosEnd to the end.
						if ( ( AV27PosIni > 0 ) && ( AV28PosEnd <= StringUtil.Len( AV8XML) + 1 ) )
						{
							AV8XML = StringUtil.Substring( AV8XML, 1, AV27PosIni) + StringUtil.Substring( AV8XML, AV28PosEnd, StringUtil.Len( AV8XML));
						}
					}
					AV23i = (long)(AV23i+1);
					AV36GXV1 = (int)(AV36GXV1+1);
				}
			}
			else
			{
				// Non-EE path: blank XML gives false without validating.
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

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV17XMLReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath());
			AV24X509Certificate = "";
			AV30PatternRegEx = "";
			AV31RegExMatchCollection = new GxUnknownObjectCollection();
			AV26RegExMatch = new GxRegexMatch();
			AV19XMLValidar = "";
			AV25ValidaAssinatura = new SdtValidaAssinatura(context);
			/* GeneXus formulas. */
		}

		private int AV36GXV1 ;
		private int AV27PosIni ;
		private int AV28PosEnd ;
		private long AV23i ;
		private bool AV11IsEE ;
		private bool AV9retorno ;
		private bool AV35isFirmaValida ;
		private string AV8XML ;
		private string AV24X509Certificate ;
		private string AV30PatternRegEx ;
		private string AV19XMLValidar ;
		private string aP0_XML ;
		private GeneXus.XML.GXXMLReader AV17XMLReader ;
		private GxRegexMatch AV26RegExMatch ;
		private GxUnknownObjectCollection AV31RegExMatchCollection ;
		private SdtValidaAssinatura AV25ValidaAssinatura ;
		private bool aP2_retorno ;
	}

}
