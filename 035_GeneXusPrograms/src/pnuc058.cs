/*
 * Checks XML digital signatures and reports the result in retorno. For inter-company XML (IsEE) it
 * finds the X509Certificate text and matches every CFE element with a regular expression. It then
 * validates each match against that certificate and cuts the enclosing CFE_Adenda block out of the
 * XML for each one that fails, handing the trimmed XML back by reference. In that mode retorno
 * ends true if at least one CFE validates. Otherwise the whole XML is checked with a single
 * validarxml1 call.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pnuc058 : GXProcedure
	{
		public pnuc058( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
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

		protected override void ExecutePrivate( )
		{
			if ( AV11IsEE )
			{
				AV9retorno = false;
				AV17XMLReader.OpenFromString(AV8XML);
				// First tries to jump straight to the certificate element. If that yields blank
				// text, the XML is reopened and scanned node by node, stopping at the first
				// X509Certificate node that is not of type 2.
				AV17XMLReader.ReadType(1, "X509Certificate");
				AV24X509Certificate = AV17XMLReader.Value;
				AV17XMLReader.Close();
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24X509Certificate)) )
				{
					AV17XMLReader.OpenFromString(AV8XML);
					AV17XMLReader.Read();
					while ( ! (AV17XMLReader.EOF) )
					{
						if ( ( StringUtil.StrCmp(AV17XMLReader.LocalName, "X509Certificate") == 0 ) && ( AV17XMLReader.NodeType != 2 ) )
						{
							AV24X509Certificate = AV17XMLReader.Value;
							break;
						}
						AV17XMLReader.Read();
					}
					AV17XMLReader.Close();
				}
				// (?is) makes the match case-insensitive and lets "." cross line breaks. An
				// optional namespace prefix is allowed, and the lazy body stops at the first
				// closing CFE tag. CFE must be followed by whitespace or ">", so "<CFE_Adenda>" is
				// not matched, while "<ns:CFE version=\"1\">...</ns:CFE>" is matched whole.
				AV30PatternRegEx = "(?is)<(?<!/)([^/><]*?:)?CFE(\\s[^><]*?)?>(.*?)</([^/]*?:)?CFE[^><]*?>";
				// Matches are taken from the XML as it is before any cuts. Each iteration finds
				// its own positions again by searching, so earlier cuts do not shift later
				// matches.
				AV31RegExMatchCollection = GxRegex.Matches(AV8XML, AV30PatternRegEx);
				AV36GXV1 = 1;
				while ( AV36GXV1 <= ((GeneXus.Utils.GxSimpleCollection<object>)AV31RegExMatchCollection).Count )
				{
					AV26RegExMatch = (GeneXus.Utils.GxRegexMatch)((GeneXus.Utils.GxSimpleCollection<object>)AV31RegExMatchCollection).Item(AV36GXV1);
					AV19XMLValidar = AV26RegExMatch.Value;
					AV35isFirmaValida = AV25ValidaAssinatura.validarxmlx509(AV19XMLValidar, AV24X509Certificate);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19XMLValidar)) && AV35isFirmaValida )
					{
						AV9retorno = true;
					}
					else
					{
						// The start is found by searching back from the failing CFE text to
						// "CFE_Adenda" and then to its "<", and stepping back one. The end search
						// starts past the opening tag, so it finds the closing tag. Example: for
						// "<a><CFE_Adenda><CFE>x</CFE></CFE_Adenda></a>", PosIni goes 5, 4, 3 and
						// PosEnd is 30+11=41, which leaves "<a></a>".
						AV27PosIni = StringUtil.StringSearch( AV8XML, AV19XMLValidar, 1);
						AV27PosIni = StringUtil.StringSearchRev( AV8XML, "CFE_Adenda", AV27PosIni);
						AV27PosIni = StringUtil.StringSearchRev( AV8XML, "<", AV27PosIni);
						AV27PosIni--;
						AV28PosEnd = StringUtil.StringSearch( AV8XML, "CFE_Adenda>", AV27PosIni+StringUtil.Len("<CFE_Adenda>"));
						AV28PosEnd += StringUtil.Len("CFE_Adenda>");
						// The cut is made only when a start was found and the end falls within the
						// string or just past its last character. Otherwise the failed CFE stays in the XML.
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
				// Blank XML is false without calling the validator. In this mode retorno reflects
				// only the single validarxml1 result, and the XML is not changed.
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
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV17XMLReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath());
			AV24X509Certificate = "";
			AV30PatternRegEx = "";
			AV31RegExMatchCollection = new GeneXus.Utils.GxUnknownObjectCollection();
			AV26RegExMatch = new GeneXus.Utils.GxRegexMatch();
			AV19XMLValidar = "";
			AV25ValidaAssinatura = new SdtValidaAssinatura(context);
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
		private GeneXus.XML.GXXMLReader AV17XMLReader ;
		private GeneXus.Utils.GxRegexMatch AV26RegExMatch ;
		private GeneXus.Utils.GxUnknownObjectCollection AV31RegExMatchCollection ;
		private string aP0_XML ;
		private SdtValidaAssinatura AV25ValidaAssinatura ;
		private bool aP2_retorno ;
	}

}
