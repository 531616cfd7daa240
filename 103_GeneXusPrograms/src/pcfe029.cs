/*
 * Parses a reply XML text that holds an ACKSobre element into an SdtSDT_CFE_Retorno_DGI. It
 * reports through the output string whether the structure was usable: "V" when at least one known
 * tag was found, "I" otherwise. execute copies the inputs into fields, calls initialize to build a
 * fresh reader and result object, then runs ExecutePrivate. That method trims text before and
 * after the ACKSobre element, strips CDATA markers and walks the nodes, filling the result's
 * Caratula, Detalle and ParamConsulta parts. Dates go through pcfe028; an unusable reply gets code
 * 801, a message from pcfe025 and a plog001 entry before cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pcfe029 : GXProcedure
{
	/// <summary>
	/// Used when the procedure runs on its own: it creates and owns its context, so cleanup closes
	/// that context's connections.
	/// </summary>
	public pcfe029( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true ;
		context.SetDefaultTheme("Blank");
	}

	/// <summary>
	/// Used when called from another program: it shares the caller's context, and IsMain false
	/// keeps cleanup from closing the caller's connections.
	/// </summary>
	public pcfe029( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// aP3 returns "V" or "I" and aP4 the filled result object. initialize must run before
	/// ExecutePrivate because it creates the XML reader that parsing reads from.
	/// </summary>
	public void execute( long aP0_EmpCodigo ,
						 long aP1_LotCodigo ,
						 string aP2_pXMLRetorno ,
						 out string aP3_Estrura ,
						 out SdtSDT_CFE_Retorno_DGI aP4_SDT_CFE_Retorno_DGI )
	{
		this.AV16EmpCodigo = aP0_EmpCodigo;
		this.AV15LotCodigo = aP1_LotCodigo;
		this.AV17pXMLRetorno = aP2_pXMLRetorno;
		this.AV28Estrura = "" ;
		this.AV11SDT_CFE_Retorno_DGI = new SdtSDT_CFE_Retorno_DGI(context) ;
		initialize();
		ExecutePrivate();
		aP3_Estrura=this.AV28Estrura;
		aP4_SDT_CFE_Retorno_DGI=this.AV11SDT_CFE_Retorno_DGI;
	}

	/// <summary>
	/// Same as execute but returns the result object; the structure flag still comes back through
	/// the out parameter.
	/// </summary>
	public SdtSDT_CFE_Retorno_DGI executeUdp( long aP0_EmpCodigo ,
											  long aP1_LotCodigo ,
											  string aP2_pXMLRetorno ,
											  out string aP3_Estrura )
	{
		execute(aP0_EmpCodigo, aP1_LotCodigo, aP2_pXMLRetorno, out aP3_Estrura, out aP4_SDT_CFE_Retorno_DGI);
		return AV11SDT_CFE_Retorno_DGI ;
	}

	public void executeSubmit( long aP0_EmpCodigo ,
							   long aP1_LotCodigo ,
							   string aP2_pXMLRetorno ,
							   out string aP3_Estrura ,
							   out SdtSDT_CFE_Retorno_DGI aP4_SDT_CFE_Retorno_DGI )
	{
		this.AV16EmpCodigo = aP0_EmpCodigo;
		this.AV15LotCodigo = aP1_LotCodigo;
		this.AV17pXMLRetorno = aP2_pXMLRetorno;
		this.AV28Estrura = "" ;
		this.AV11SDT_CFE_Retorno_DGI = new SdtSDT_CFE_Retorno_DGI(context) ;
		SubmitImpl();
		aP3_Estrura=this.AV28Estrura;
		aP4_SDT_CFE_Retorno_DGI=this.AV11SDT_CFE_Retorno_DGI;
	}

	protected override void ExecutePrivate( )
	{
		// Starts as valid with nothing recognized; only the error paths below change the flag to
		// "I", and any known tag sets AV29Existe to "S".
		AV28Estrura = "V";
		AV29Existe = "N";
		AV9XMLRetorno = AV17pXMLRetorno;
		AV9XMLRetorno = StringUtil.Trim( AV9XMLRetorno);
		// A blank or whitespace-only reply skips parsing and goes to the error branch at the end.
		if ( StringUtil.Len( StringUtil.RTrim( AV9XMLRetorno)) > 0 )
		{
			AV18Posicao = (short)(StringUtil.StringSearch( AV9XMLRetorno, "<ACKSobre", 1));
			if ( AV18Posicao > 0 )
			{
				// Only text before the opening tag is cut. Example: "<soap:Body><ACKSobre>..."
				// finds the tag at 12, so the first 11 characters become AV19Soap and are replaced
				// with nothing. A position of 1 means nothing precedes the tag.
				if ( AV18Posicao > 1 )
				{
					AV18Posicao = (short)(AV18Posicao-1);
					AV19Soap = StringUtil.Substring( AV9XMLRetorno, 1, AV18Posicao);
					AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV19Soap, "");
				}
			}
			AV9XMLRetorno = StringUtil.Trim( AV9XMLRetorno);
			AV30TagFinal = "ACKSobre>";
			AV30TagFinal = StringUtil.Trim( AV30TagFinal);
			// Example: with "ACKSobre>" found starting at 80, adding its 9 characters gives 89,
			// the first character after the closing tag, and everything from there to the end is
			// removed. If the tag ends the text, 89 exceeds the length and nothing is cut.
			AV18Posicao = (short)(StringUtil.StringSearchRev( AV9XMLRetorno, AV30TagFinal, -1));
			AV18Posicao = (short)(AV18Posicao+StringUtil.Len( AV30TagFinal));
			if ( ( AV18Posicao != 0 ) && ( AV18Posicao <= StringUtil.Len( AV9XMLRetorno) ) )
			{
				AV20SoapFim = StringUtil.Substring( AV9XMLRetorno, AV18Posicao, StringUtil.Len( AV9XMLRetorno));
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV20SoapFim, "");
			}
			// Removing the CDATA markers lets the reader see the wrapped content as ordinary
			// elements instead of one text node.
			AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "<![CDATA[", "");
			AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "]]>", "");
			AV8XmlReader.OpenFromString(AV9XMLRetorno);
			AV8XmlReader.Read();
			while ( ! AV8XmlReader.EOF )
			{
				// Each recognized name copies the reader's current value into the result and marks
				// the reply as having a known structure.
				if ( StringUtil.StrCmp(AV8XmlReader.Name, "RUCReceptor") == 0 )
				{
					AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Rucreceptor = StringUtil.Trim( AV8XmlReader.Value);
					AV29Existe = "S";
				}
				else if ( StringUtil.StrCmp(AV8XmlReader.Name, "RUCEmisor") == 0 )
				{
					AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Rucemisor = StringUtil.Trim( AV8XmlReader.Value);
					AV29Existe = "S";
				}
				else if ( StringUtil.StrCmp(AV8XmlReader.Name, "IDRespuesta") == 0 )
				{
					// NumberUtil.Val parses with '.' as the decimal separator; rounding to 18
					// places keeps any fraction, so the cast to long truncates it, e.g. "12.7"
					// becomes 12.
					AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Idrespuesta = (long)(Math.Round(NumberUtil.Val( AV8XmlReader.Value, "."), 18, MidpointRounding.ToEven));
					AV29Existe = "S";
				}
				else if ( StringUtil.StrCmp(AV8XmlReader.Name, "NomArch") == 0 )
				{
					AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Nomarch = AV8XmlReader.Value;
					AV29Existe = "S";
				}
				else if ( StringUtil.StrCmp(AV8XmlReader.Name, "FecHRecibido") == 0 )
				{
					AV12DataStr = AV8XmlReader.Value;
					if ( StringUtil.Len( StringUtil.RTrim( AV12DataStr)) > 0 )
					{
						GXt_dtime1 = AV13DataHr;
						// Converted only when non-blank, so an empty date leaves the result's
						// field at its default. This value is passed untrimmed, unlike Fechahora
						// below.
						new pcfe028(context ).execute(  AV12DataStr,  4, out  GXt_dtime1) ;
						AV13DataHr = GXt_dtime1;
						AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Fechrecibido = AV13DataHr;
					}
					AV29Existe = "S";
				}
				else if ( StringUtil.StrCmp(AV8XmlReader.Name, "IDEmisor") == 0 )
				{
					AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Idemisor = (long)(Math.Round(NumberUtil.Val( AV8XmlReader.Value, "."), 18, MidpointRounding.ToEven));
					AV29Existe = "S";
				}
				else if ( StringUtil.StrCmp(AV8XmlReader.Name, "IDReceptor") == 0 )
				{
					AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Idreceptor = (long)(Math.Round(NumberUtil.Val( AV8XmlReader.Value, "."), 18, MidpointRounding.ToEven));
					AV29Existe = "S";
				}
				else if ( StringUtil.StrCmp(AV8XmlReader.Name, "CantidadCFE") == 0 )
				{
					AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantidadcfe = (short)(Math.Round(NumberUtil.Val( AV8XmlReader.Value, "."), 18, MidpointRounding.ToEven));
					AV29Existe = "S";
				}
				else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Estado") == 0 )
				{
					AV11SDT_CFE_Retorno_DGI.gxTpr_Detalle.gxTpr_Estado = AV8XmlReader.Value;
					AV29Existe = "S";
				}
				else if ( StringUtil.StrCmp(AV8XmlReader.Name, "MotivosRechazo") == 0 && AV8XmlReader.NodeType != 2 )
				{
					AV29Existe = "S";
					AV14SDT_CFE_Retorno_DGI_MotivosRechazo = new SdtSDT_CFE_Retorno_DGI_Detalle_MotivosRechazoItem(context);
					AV8XmlReader.Read();
					// This consumes child nodes until the matching MotivosRechazo closing name. It
					// also stops at EOF, so a reply cut off inside this element leaves the
					// inner loop.
					while ( ! AV8XmlReader.EOF && ( StringUtil.StrCmp(AV8XmlReader.Name, "MotivosRechazo") != 0 ) )
					{
						if ( StringUtil.StrCmp(AV8XmlReader.Name, "Motivo") == 0 )
						{
							AV14SDT_CFE_Retorno_DGI_MotivosRechazo.gxTpr_Motivo = AV8XmlReader.Value;
						}
						else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Glosa") == 0 )
						{
							AV14SDT_CFE_Retorno_DGI_MotivosRechazo.gxTpr_Glosa = AV8XmlReader.Value;
						}
						AV8XmlReader.Read();
					}
					AV11SDT_CFE_Retorno_DGI.gxTpr_Detalle.gxTpr_Motivosrechazo.Add(AV14SDT_CFE_Retorno_DGI_MotivosRechazo, 0);
				}
				else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Token") == 0 )
				{
					AV11SDT_CFE_Retorno_DGI.gxTpr_Paramconsulta.gxTpr_Token = AV8XmlReader.Value;
					AV29Existe = "S";
				}
				else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Fechahora") == 0 )
				{
					AV12DataStr = StringUtil.Trim( AV8XmlReader.Value);
					if ( StringUtil.Len( StringUtil.RTrim( AV12DataStr)) > 0 )
					{
						GXt_dtime1 = AV13DataHr;
						new pcfe028(context ).execute(  AV12DataStr,  4, out  GXt_dtime1) ;
						AV13DataHr = GXt_dtime1;
						AV11SDT_CFE_Retorno_DGI.gxTpr_Paramconsulta.gxTpr_Fechahora = AV13DataHr;
					}
					AV29Existe = "S";
				}
				else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Signature") == 0 )
				{
					AV11SDT_CFE_Retorno_DGI.gxTpr_Signature = AV8XmlReader.Value;
					AV29Existe = "S";
				}
				// Only outer-loop nodes are counted; nodes consumed inside the MotivosRechazo loop
				// do not advance AV27Contador.
				AV27Contador = (short)(AV27Contador+1);
				AV8XmlReader.Read();
				// After nine nodes with no known name the reply is treated as the wrong document:
				// parsing stops early and error 801 is logged once.
				if ( ( AV27Contador >= 9 ) && ( StringUtil.StrCmp(AV29Existe, "N") == 0 ) )
				{
					AV28Estrura = "I";
					AV24ErrorCode = 801;
					GXt_char2 = AV25ErrorMessage;
					new pcfe025(context ).execute(  AV24ErrorCode,  5, out  GXt_char2) ;
					AV25ErrorMessage = GXt_char2;
					new plog001(context ).execute(  AV16EmpCodigo,  "",  0,  0,  "",  AV15LotCodigo,  0,  2,  AV24ErrorCode,  AV25ErrorMessage,  AV31Pgmname,  1) ;
					if (true) break;
				}
			}
			AV8XmlReader.Close();
			// Covers a reply that ended before nine nodes without any known name. A count of nine
			// or more here means the loop's own branch already logged, so the error is not logged
			// twice.
			if ( ( StringUtil.StrCmp(AV29Existe, "N") == 0 ) && ( AV27Contador < 9 ) )
			{
				AV28Estrura = "I";
				AV24ErrorCode = 801;
				GXt_char2 = AV25ErrorMessage;
				new pcfe025(context ).execute(  AV24ErrorCode,  5, out  GXt_char2) ;
				AV25ErrorMessage = GXt_char2;
				new plog001(context ).execute(  AV16EmpCodigo,  "",  0,  0,  "",  AV15LotCodigo,  0,  2,  AV24ErrorCode,  AV25ErrorMessage,  AV31Pgmname,  1) ;
			}
		}
		else
		{
			// Same error code as the structure check, but pcfe025 gets 4 instead of 5 as its
			// second argument.
			AV28Estrura = "I";
			AV24ErrorCode = 801;
			GXt_char2 = AV25ErrorMessage;
			new pcfe025(context ).execute(  AV24ErrorCode,  4, out  GXt_char2) ;
			AV25ErrorMessage = GXt_char2;
			new plog001(context ).execute(  AV16EmpCodigo,  "",  0,  0,  "",  AV15LotCodigo,  0,  2,  AV24ErrorCode,  AV25ErrorMessage,  AV31Pgmname,  1) ;
		}
		cleanup();
	}

	/// <summary>
	/// Connections are closed only by an instance that created its own context.
	/// </summary>
	public override void cleanup( )
	{
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections() ;
		}
		ExitApp();
	}

	/// <summary>
	/// Resets all working state and builds the reader on the context's physical path. AV31Pgmname
	/// is the program name passed to every plog001 call.
	/// </summary>
	public override void initialize( )
	{
		AV28Estrura = "";
		AV11SDT_CFE_Retorno_DGI = new SdtSDT_CFE_Retorno_DGI(context);
		AV29Existe = "";
		AV9XMLRetorno = "";
		AV19Soap = "";
		AV30TagFinal = "";
		AV20SoapFim = "";
		AV8XmlReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath());
		AV12DataStr = "";
		AV13DataHr = (DateTime)(DateTime.MinValue);
		AV14SDT_CFE_Retorno_DGI_MotivosRechazo = new SdtSDT_CFE_Retorno_DGI_Detalle_MotivosRechazoItem(context);
		GXt_dtime1 = (DateTime)(DateTime.MinValue);
		AV25ErrorMessage = "";
		AV31Pgmname = "";
		GXt_char2 = "";
		/* GeneXus formulas. */
		AV31Pgmname = "PCFE029";
	}

	private short AV18Posicao ;
	private short AV27Contador ;
	private short AV24ErrorCode ;
	private long AV16EmpCodigo ;
	private long AV15LotCodigo ;
	private string AV31Pgmname ;
	private string GXt_char2 ;
	private DateTime AV13DataHr ;
	private DateTime GXt_dtime1 ;
	private string AV17pXMLRetorno ;
	private string AV9XMLRetorno ;
	private string AV28Estrura ;
	private string AV29Existe ;
	private string AV19Soap ;
	private string AV30TagFinal ;
	private string AV20SoapFim ;
	private string AV12DataStr ;
	private string AV25ErrorMessage ;
	private string aP3_Estrura ;
	private GeneXus.XML.GXXMLReader AV8XmlReader ;
	private SdtSDT_CFE_Retorno_DGI AV11SDT_CFE_Retorno_DGI ;
	private SdtSDT_CFE_Retorno_DGI aP4_SDT_CFE_Retorno_DGI ;
	private SdtSDT_CFE_Retorno_DGI_Detalle_MotivosRechazoItem AV14SDT_CFE_Retorno_DGI_MotivosRechazo ;
}
}
