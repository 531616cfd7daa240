/*
 * Normalizes an XML string for a CFE addenda. It trims the input and strips a leading XML
 * declaration. When the text starts with the CFE_Adenda element, with or without the nsAdenda
 * prefix, it wraps the document in an EnvioCFE_entreEmpresas envelope whose Caratula header
 * repeats the values of the DocRecep and RUCEmisor elements. Otherwise the string comes back only
 * trimmed and without its declaration.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc717 : GXProcedure
	{
		string AV9tag ;
		string AV11firstTag ;
		string AV31TagXMLReplace ;
		string AV26tagSegunda ;
		string AV32Xmlfirsttag ;
		short AV18posIniRucEmi ;
		string AV20strRucEmi ;
		short AV24posIniRucRcp ;
		string AV23strRucRcp ;
		short AV28iFechaTag ;

		/// <summary>
		/// This is the working copy of the XML, which is read and rewritten in place, and execute
		/// writes it back to the caller.
		/// </summary>
		string AV8XML;
		string aP0_XML;

		public pnuc717( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc717( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The string goes in and comes out through the same ref argument.
		/// </summary>
		public void execute( ref string aP0_XML )
		{
			this.AV8XML = aP0_XML;
			initialize();
			ExecutePrivate();
			aP0_XML=this.AV8XML;
		}

		public string executeUdp( )
		{
			execute(ref aP0_XML);
			return AV8XML ;
		}

		public void executeSubmit( ref string aP0_XML )
		{
			this.AV8XML = aP0_XML;
			SubmitImpl();
			aP0_XML=this.AV8XML;
		}

		protected override void ExecutePrivate( )
		{
			AV8XML = StringUtil.Trim( AV8XML) ;
			AV9tag = "<nsAdenda:CFE_Adenda" ;
			// Substring is 1-based here, so this takes the first 20 characters, the length of
			// "<nsAdenda:CFE_Adenda", from the trimmed input before any declaration is stripped.
			AV11firstTag = StringUtil.Substring( AV8XML, 1, StringUtil.Len( StringUtil.Trim( AV9tag))) ;
			if ( StringUtil.StringSearch( AV8XML, "<?xml", 1) > 0 )
			{
				// The first ">" ends the declaration, so everything from position 1 up to it is
				// treated as the declaration text.
				AV28iFechaTag = (short)(StringUtil.StringSearch( AV8XML, ">", 1)) ;
				AV31TagXMLReplace = StringUtil.Substring( AV8XML, 1, AV28iFechaTag) ;
				AV8XML = StringUtil.Trim( StringUtil.StringReplace( AV8XML, AV31TagXMLReplace, "")) ;
			}
			AV26tagSegunda = "<CFE_Adenda>" ;
			// This takes 14 characters, the 12 of "<CFE_Adenda>" plus 2, so the later Contains
			// check tolerates a little leading text.
			AV32Xmlfirsttag = StringUtil.Trim( StringUtil.Substring( AV8XML, 1, StringUtil.Len( StringUtil.Trim( AV26tagSegunda)) + 2)) ;
			if ( StringUtil.StrCmp(StringUtil.Trim( AV11firstTag), StringUtil.Trim( AV9tag)) == 0 )
			{
				// The namespace prefixes are removed throughout, so the later searches for plain
				// tag names also match prefixed elements.
				AV8XML = StringUtil.StringReplace( AV8XML, "nsAdenda:", "") ;
				AV8XML = StringUtil.StringReplace( AV8XML, "nsAd:", "") ;
				AV18posIniRucEmi = (short)(StringUtil.StringSearch( AV8XML, "<RUCEmisor>", 1)) ;
				// The 35 characters cover the 11-character opening tag, a 12-character value and
				// the 12-character closing tag; a longer value is cut short, and a shorter one
				// keeps the text that follows.
				AV20strRucEmi = StringUtil.Substring( AV8XML, AV18posIniRucEmi, 35) ;
				AV20strRucEmi = StringUtil.StringReplace( AV20strRucEmi, "<RUCEmisor>", "") ;
				AV20strRucEmi = StringUtil.StringReplace( AV20strRucEmi, "</RUCEmisor>", "") ;
				AV24posIniRucRcp = (short)(StringUtil.StringSearch( AV8XML, "<DocRecep>", 1)) ;
				// Likewise, 33 is 10 for "<DocRecep>" plus 12 for the value plus 11 for
				// "</DocRecep>".
				AV23strRucRcp = StringUtil.Substring( AV8XML, AV24posIniRucRcp, 33) ;
				AV23strRucRcp = StringUtil.StringReplace( AV23strRucRcp, "<DocRecep>", "") ;
				AV23strRucRcp = StringUtil.StringReplace( AV23strRucRcp, "</DocRecep>", "") ;
				// The envelope puts the receiver and issuer values in a Caratula header ahead of
				// the original, trimmed document.
				AV8XML = "<EnvioCFE_entreEmpresas><Caratula><RutReceptor>" + StringUtil.Trim( AV23strRucRcp) + "</RutReceptor><RUCEmisor>" + StringUtil.Trim( AV20strRucEmi) + "</RUCEmisor></Caratula>" + StringUtil.Trim( AV8XML) + "</EnvioCFE_entreEmpresas>" ;
			}
			else if ( StringUtil.Contains( StringUtil.Trim( AV32Xmlfirsttag), StringUtil.Trim( AV26tagSegunda)))
			{
				// This branch handles an unprefixed CFE_Adenda root and uses the same fixed-width
				// extraction and wrapping, without stripping any namespace prefixes.
				AV18posIniRucEmi = (short)(StringUtil.StringSearch( AV8XML, "<RUCEmisor>", 1)) ;
				AV20strRucEmi = StringUtil.Substring( AV8XML, AV18posIniRucEmi, 35) ;
				AV20strRucEmi = StringUtil.StringReplace( AV20strRucEmi, "<RUCEmisor>", "") ;
				AV20strRucEmi = StringUtil.StringReplace( AV20strRucEmi, "</RUCEmisor>", "") ;
				AV24posIniRucRcp = (short)(StringUtil.StringSearch( AV8XML, "<DocRecep>", 1)) ;
				AV23strRucRcp = StringUtil.Substring( AV8XML, AV24posIniRucRcp, 33) ;
				AV23strRucRcp = StringUtil.StringReplace( AV23strRucRcp, "<DocRecep>", "") ;
				AV23strRucRcp = StringUtil.StringReplace( AV23strRucRcp, "</DocRecep>", "") ;
				AV8XML = "<EnvioCFE_entreEmpresas><Caratula><RutReceptor>" + StringUtil.Trim( AV23strRucRcp) + "</RutReceptor><RUCEmisor>" + StringUtil.Trim( AV20strRucEmi) + "</RUCEmisor></Caratula>" + StringUtil.Trim( AV8XML) + "</EnvioCFE_entreEmpresas>" ;
			}
			cleanup();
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
			AV9tag = "" ;
			AV11firstTag = "" ;
			AV31TagXMLReplace = "" ;
			AV26tagSegunda = "" ;
			AV32Xmlfirsttag = "" ;
			AV20strRucEmi = "" ;
			AV23strRucRcp = "" ;
		}

	}

}
