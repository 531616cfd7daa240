/*
 * Checks a received XML string and classifies it. S111 calls S121, S131 and S141 in order, sharing
 * their state through fields. S121 takes the opening element, and if S131 finds that element is
 * eFacCertComprobanteDetalleList, the XML is rejected. Otherwise S141 searches the text for the
 * first of four known element names, which sets the type code returned as XMLTipo. A rejection
 * reports log type 2 with error 798 and a description from pcfe025. An exception reports log type
 * 1 with error 101, with the exception text appended to the description.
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
	public class pcfe165 : GXProcedure
	{
		public pcfe165( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pcfe165( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Outputs start false, empty or zero. initialize does not touch AV13XMLRecebido, so the
		/// input survives into ExecutePrivate.
		/// </summary>
		public void execute( string aP0_XMLRecebido ,
                             out bool aP1_isXMLValido ,
                             out string aP2_XMLTipo ,
                             out short aP3_TipoLog ,
                             out short aP4_LogErrCodigo ,
                             out string aP5_LogErrDescricao )
		{
			this.AV13XMLRecebido = aP0_XMLRecebido;
			this.AV23isXMLValido = false ;
			this.AV25XMLTipo = "" ;
			this.AV22TipoLog = 0 ;
			this.AV12LogErrCodigo = 0 ;
			this.AV10LogErrDescricao = "" ;
			initialize();
			ExecutePrivate();
			aP1_isXMLValido=this.AV23isXMLValido;
			aP2_XMLTipo=this.AV25XMLTipo;
			aP3_TipoLog=this.AV22TipoLog;
			aP4_LogErrCodigo=this.AV12LogErrCodigo;
			aP5_LogErrDescricao=this.AV10LogErrDescricao;
		}

		/// <summary>
		/// Returns the error description; the sixth out value from execute is parked in a field.
		/// </summary>
		public string executeUdp( string aP0_XMLRecebido ,
                                  out bool aP1_isXMLValido ,
                                  out string aP2_XMLTipo ,
                                  out short aP3_TipoLog ,
                                  out short aP4_LogErrCodigo )
		{
			execute(aP0_XMLRecebido, out aP1_isXMLValido, out aP2_XMLTipo, out aP3_TipoLog, out aP4_LogErrCodigo, out aP5_LogErrDescricao);
			return AV10LogErrDescricao ;
		}

		public void executeSubmit( string aP0_XMLRecebido ,
                                   out bool aP1_isXMLValido ,
                                   out string aP2_XMLTipo ,
                                   out short aP3_TipoLog ,
                                   out short aP4_LogErrCodigo ,
                                   out string aP5_LogErrDescricao )
		{
			this.AV13XMLRecebido = aP0_XMLRecebido;
			this.AV23isXMLValido = false ;
			this.AV25XMLTipo = "" ;
			this.AV22TipoLog = 0 ;
			this.AV12LogErrCodigo = 0 ;
			this.AV10LogErrDescricao = "" ;
			SubmitImpl();
			aP1_isXMLValido=this.AV23isXMLValido;
			aP2_XMLTipo=this.AV25XMLTipo;
			aP3_TipoLog=this.AV22TipoLog;
			aP4_LogErrCodigo=this.AV12LogErrCodigo;
			aP5_LogErrDescricao=this.AV10LogErrDescricao;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV10LogErrDescricao = "";
				AV12LogErrCodigo = 0;
				AV22TipoLog = 0;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			catch ( Exception e )
			{
				// The raw exception text is kept aside so it can be appended after the pcfe025
				// description, giving "<text for 101> [<exception text>]".
				AV24AuxLogErrDescricao = e.ToString();
				AV22TipoLog = 1;
				AV12LogErrCodigo = 101;
				GXt_char1 = AV10LogErrDescricao;
				// pcfe025 receives the code and 0 and hands back a description through its out
				// parameter, which GXt_char1 carries.
				new pcfe025(context ).execute(  AV12LogErrCodigo, 0, out  GXt_char1) ;
				AV10LogErrDescricao = GXt_char1;
				AV10LogErrDescricao = AV10LogErrDescricao + " [" + AV24AuxLogErrDescricao + "]";
				AV23isXMLValido = false;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'VALIDARSCHEMA' Routine */
			returnInSub = false;
			AV14FirstTag = "";
			S121 ();
			if (returnInSub) return;
			AV16isMatch = false;
			S131 ();
			if (returnInSub) return;
			// A match on the opening element rejects the XML before any type detection runs.
			if ( AV16isMatch )
			{
				AV23isXMLValido = false;
				AV22TipoLog = 2;
				AV12LogErrCodigo = 798;
				GXt_char1 = AV10LogErrDescricao;
				new pcfe025(context ).execute(  AV12LogErrCodigo, 0, out  GXt_char1) ;
				AV10LogErrDescricao = GXt_char1;
			}
			else
			{
				// The XML is assumed valid until S141 fails to recognise a type.
				AV23isXMLValido = true;
				S141 ();
				if (returnInSub) return;
				if ( ! AV23isXMLValido )
				{
					AV22TipoLog = 2;
					AV12LogErrCodigo = 798;
					GXt_char1 = AV10LogErrDescricao;
					new pcfe025(context ).execute(  AV12LogErrCodigo, 0, out  GXt_char1) ;
					AV10LogErrDescricao = GXt_char1;
				}
			}
		}

		protected void S121( )
		{
			/* 'GETFIRSTTAG' Routine */
			returnInSub = false;
			AV15XmlReader.OpenFromString(AV13XMLRecebido);
			AV15XmlReader.Read();
			// Only a non-blank name is used; otherwise FirstTag stays "" and S131 finds no match.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV15XmlReader.Name))) )
			{
				// For example, a first node named eFacCertComprobanteDetalleList gives
				// "<eFacCertComprobanteDetalleList>", the bracketed form the S131 pattern expects.
				AV14FirstTag = "<" + AV15XmlReader.Name + ">";
			}
			AV15XmlReader.Close();
		}

		protected void S131( )
		{
			/* 'VALIDARSEOJ' Routine */
			returnInSub = false;
			// The pattern allows any characters other than '<' and '?' before the name, so a
			// prefixed tag such as "<ns:eFacCertComprobanteDetalleList>" also matches, and
			// attributes after whitespace are accepted.
			AV17PatternRegEx = "<[^<?]*?(eFacCertComprobanteDetalleList)(\\s[^>]*)?>";
			AV18RegExMatchCollection = GxRegex.Matches(AV14FirstTag, AV17PatternRegEx);
			AV27GXV1 = 1;
			// Items are indexed from 1, so the loop runs from 1 to Count.
			while ( AV27GXV1 <= AV18RegExMatchCollection.Count )
			{
				AV19RegExMatch = ((GxRegexMatch)(AV18RegExMatchCollection.Item(AV27GXV1)));
				if ( AV19RegExMatch.Groups.Count > 0 )
				{
					AV16isMatch = true;
					if (true) break;
				}
				AV27GXV1 = (int)(AV27GXV1+1);
			}
		}

		protected void S141( )
		{
			/* 'VALIDARXMLTIPO' Routine */
			returnInSub = false;
			// FirstTag is reused to hold the matched element name, so it is emptied first; an XML
			// with no match then falls through to the final else.
			AV14FirstTag = "";
			AV18RegExMatchCollection.Clear();
			AV17PatternRegEx = "<[^<?]*?(ACKSobre|EnvioCFE_entreEmpresas|ACKCFE|CFEs_Anulados_x_RechazoDGI)(\\s[^>]*)?>";
			// The whole text is searched, so the first of the four names found anywhere in it, in
			// text order, decides the type.
			AV18RegExMatchCollection = GxRegex.Matches(AV13XMLRecebido, AV17PatternRegEx);
			AV28GXV2 = 1;
			while ( AV28GXV2 <= AV18RegExMatchCollection.Count )
			{
				AV19RegExMatch = ((GxRegexMatch)(AV18RegExMatchCollection.Item(AV28GXV2)));
				if ( AV19RegExMatch.Groups.Count > 0 )
				{
					// Group 1 is the bare name, without the '<', any prefix or attributes. For
					// example, "<ACKSobre version=\"1.0\">" yields "ACKSobre" and so XMLTipo
					// "ACUSE".
					AV14FirstTag = AV19RegExMatch.Groups.Item(1);
					if (true) break;
				}
				AV28GXV2 = (int)(AV28GXV2+1);
			}
			if ( StringUtil.StrCmp(AV14FirstTag, "ACKSobre") == 0 )
			{
				AV25XMLTipo = "ACUSE";
			}
			else if ( StringUtil.StrCmp(AV14FirstTag, "EnvioCFE_entreEmpresas") == 0 )
			{
				AV25XMLTipo = "CFEEE";
			}
			else if ( StringUtil.StrCmp(AV14FirstTag, "ACKCFE") == 0 )
			{
				AV25XMLTipo = "ACK";
			}
			else if ( StringUtil.StrCmp(AV14FirstTag, "CFEs_Anulados_x_RechazoDGI") == 0 )
			{
				AV25XMLTipo = "ANULA";
			}
			else
			{
				// An unrecognised name leaves XMLTipo as "" and makes S111 report error 798.
				AV23isXMLValido = false;
			}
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
			AV25XMLTipo = "";
			AV10LogErrDescricao = "";
			AV24AuxLogErrDescricao = "";
			AV14FirstTag = "";
			GXt_char1 = "";
			AV15XmlReader = new GXXMLReader( context.GetPhysicalPath());
			AV17PatternRegEx = "";
			AV18RegExMatchCollection = new GxUnknownObjectCollection();
			AV19RegExMatch = new GxRegexMatch();
		}

		private short AV22TipoLog ;
		private short AV12LogErrCodigo ;
		private int AV27GXV1 ;
		private int AV28GXV2 ;
		private string GXt_char1 ;
		private bool AV23isXMLValido ;
		private bool returnInSub ;
		private bool AV16isMatch ;
		private string AV13XMLRecebido ;
		private string AV25XMLTipo ;
		private string AV10LogErrDescricao ;
		private string AV24AuxLogErrDescricao ;
		private string AV14FirstTag ;
		private string AV17PatternRegEx ;
		private GXXMLReader AV15XmlReader ;
		private GxRegexMatch AV19RegExMatch ;
		private GxUnknownObjectCollection AV18RegExMatchCollection ;
		private bool aP1_isXMLValido ;
		private string aP2_XMLTipo ;
		private short aP3_TipoLog ;
		private short aP4_LogErrCodigo ;
		private string aP5_LogErrDescricao ;
	}

}
