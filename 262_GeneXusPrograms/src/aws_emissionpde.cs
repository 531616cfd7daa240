using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Webx;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using System.Data.SqlTypes;
namespace GeneXus.Programs
{
	/// <summary>
	/// Implementing IRequiresSessionState makes ASP.NET load session state for each request to this
	/// handler; all working values of a run live in the instance fields declared at the end of the
	/// class.
	/// </summary>
	public class aws_emissionpde : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Handles one HTTP request end to end: a GET with query wsdl gets the service description,
		/// anything else has its SOAP envelope read, ExecutePrivate runs only if no protocol error
		/// was found, and an envelope is always written back. currSoapErr carries the protocol
		/// state between these stages: zero means go on, any other value skips the later stages and
		/// turns the reply into a fault.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("Blank", false);
			// initialize must run before anything touches the SOAP reader, the writer or the SDT
			// fields, because it is where all of those objects are created.
			initialize();
			// The XML content type is forced only for non-Ajax calls, so an Ajax caller keeps
			// whatever header the framework sets.
			if ( ! context.isAjaxRequest( ) )
			{
				GXSoapHTTPResponse.AppendHeader("Content-type", "text/xml;charset=utf-8");
			}
			// Method and query are lowered before comparing, so GET, get and Get all take this
			// branch; every GET either returns the WSDL or is marked as an error, and its body is
			// never parsed.
			if ( StringUtil.StrCmp(StringUtil.Lower( ((GxHttpRequest) GXSoapHTTPRequest).Method), "get") == 0 )
			{
				// The whole query string, lowered, must equal wsdl: WSDL in any case matches,
				// while a query carrying any extra parameter falls through to the -20000 error
				// below.
				if ( StringUtil.StrCmp(StringUtil.Lower( ((GxHttpRequest) GXSoapHTTPRequest).QueryString), "wsdl") == 0 )
				{
					// The description is written as one WSDL document: schema types for the
					// request and response wrappers, two messages, a port type, a document/literal
					// SOAP binding and a service with one port. Every name written here must agree
					// with the element names the parser and the response writer use further down.
					GXSoapXMLWriter.OpenResponse(GXSoapHTTPResponse);
					GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
					GXSoapXMLWriter.WriteStartElement("definitions");
					GXSoapXMLWriter.WriteAttribute("name", "WS_EmissionPDE");
					GXSoapXMLWriter.WriteAttribute("targetNamespace", "KB_Factura");
					GXSoapXMLWriter.WriteAttribute("xmlns:wsdlns", "KB_Factura");
					GXSoapXMLWriter.WriteAttribute("xmlns:soap", "http://schemas.xmlsoap.org/wsdl/soap/");
					GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
					GXSoapXMLWriter.WriteAttribute("xmlns", "http://schemas.xmlsoap.org/wsdl/");
					GXSoapXMLWriter.WriteAttribute("xmlns:tns", "KB_Factura");
					GXSoapXMLWriter.WriteStartElement("types");
					GXSoapXMLWriter.WriteStartElement("schema");
					GXSoapXMLWriter.WriteAttribute("targetNamespace", "KB_Factura");
					GXSoapXMLWriter.WriteAttribute("xmlns", "http://www.w3.org/2001/XMLSchema");
					GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
					GXSoapXMLWriter.WriteAttribute("elementFormDefault", "qualified");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "WS_EmissionPDE.Execute");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					// WriteElement writes a complete empty element and the WriteAttribute calls
					// that follow are placed on it, so the three WriteEndElement calls after them
					// close sequence, complexType and element, in that order.
					GXSoapXMLWriter.WriteElement("element", "");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("name", "Xmlentrada");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "WS_EmissionPDE.ExecuteResponse");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteElement("element", "");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("name", "Xmlretorno");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("message");
					GXSoapXMLWriter.WriteAttribute("name", "WS_EmissionPDE.ExecuteSoapIn");
					GXSoapXMLWriter.WriteElement("part", "");
					GXSoapXMLWriter.WriteAttribute("name", "parameters");
					GXSoapXMLWriter.WriteAttribute("element", "tns:WS_EmissionPDE.Execute");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("message");
					GXSoapXMLWriter.WriteAttribute("name", "WS_EmissionPDE.ExecuteSoapOut");
					GXSoapXMLWriter.WriteElement("part", "");
					GXSoapXMLWriter.WriteAttribute("name", "parameters");
					GXSoapXMLWriter.WriteAttribute("element", "tns:WS_EmissionPDE.ExecuteResponse");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("portType");
					GXSoapXMLWriter.WriteAttribute("name", "WS_EmissionPDESoapPort");
					GXSoapXMLWriter.WriteStartElement("operation");
					GXSoapXMLWriter.WriteAttribute("name", "Execute");
					GXSoapXMLWriter.WriteElement("input", "");
					GXSoapXMLWriter.WriteAttribute("message", "wsdlns:WS_EmissionPDE.ExecuteSoapIn");
					GXSoapXMLWriter.WriteElement("output", "");
					GXSoapXMLWriter.WriteAttribute("message", "wsdlns:WS_EmissionPDE.ExecuteSoapOut");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("binding");
					GXSoapXMLWriter.WriteAttribute("name", "WS_EmissionPDESoapBinding");
					GXSoapXMLWriter.WriteAttribute("type", "wsdlns:WS_EmissionPDESoapPort");
					GXSoapXMLWriter.WriteElement("soap:binding", "");
					GXSoapXMLWriter.WriteAttribute("style", "document");
					GXSoapXMLWriter.WriteAttribute("transport", "http://schemas.xmlsoap.org/soap/http");
					GXSoapXMLWriter.WriteStartElement("operation");
					GXSoapXMLWriter.WriteAttribute("name", "Execute");
					GXSoapXMLWriter.WriteElement("soap:operation", "");
					// This soapAction value is only advertised; the parser below identifies the
					// operation by the element name under Body, not by any SOAPAction header.
					GXSoapXMLWriter.WriteAttribute("soapAction", "KB_Facturaaction/AWS_EMISSIONPDE.Execute");
					GXSoapXMLWriter.WriteStartElement("input");
					GXSoapXMLWriter.WriteElement("soap:body", "");
					GXSoapXMLWriter.WriteAttribute("use", "literal");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("output");
					GXSoapXMLWriter.WriteElement("soap:body", "");
					GXSoapXMLWriter.WriteAttribute("use", "literal");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("service");
					GXSoapXMLWriter.WriteAttribute("name", "WS_EmissionPDE");
					GXSoapXMLWriter.WriteStartElement("port");
					GXSoapXMLWriter.WriteAttribute("name", "WS_EmissionPDESoapPort");
					GXSoapXMLWriter.WriteAttribute("binding", "wsdlns:WS_EmissionPDESoapBinding");
					GXSoapXMLWriter.WriteElement("soap:address", "");
					// The address is rebuilt from the current request: scheme from GetHttpSecure,
					// then host, then a port only when it is positive and neither 80 nor 443. For
					// port 8080, Str gives a six-wide padded 8080, LTrim removes the padding, and
					// the result is host:8080 followed by the script path and
					// aws_emissionpde.aspx.
					GXSoapXMLWriter.WriteAttribute("location", (context.GetHttpSecure( ) == 1 ? "https://" : "http://") + context.GetServerName( ) + ((context.GetServerPort( )>0)&&(context.GetServerPort( )!=80)&&(context.GetServerPort( )!=443) ? ":" + StringUtil.LTrim( StringUtil.Str( (decimal)(context.GetServerPort( )), 6, 0)) : "") + context.GetScriptPath( ) + "aws_emissionpde.aspx");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Returning here skips the envelope reader, ExecutePrivate and cleanup, so a
					// WSDL request runs no business logic at all.
					GXSoapXMLWriter.Close();
					return;
				}
				// A GET without wsdl gets code -20000 and a message pointing to the WSDL address;
				// since currSoapErr is now nonzero, the body is not read and the reply below is a
				// fault carrying this message.
				currSoapErr = -20000;
				currSoapErrmsg = "No SOAP request found. Call " + (context.GetHttpSecure( ) == 1 ? "https://" : "http://") + context.GetServerName( ) + ((context.GetServerPort( )>0)&&(context.GetServerPort( )!=80)&&(context.GetServerPort( )!=443) ? ":" + StringUtil.LTrim( StringUtil.Str( (decimal)(context.GetServerPort( )), 6, 0)) : "") + context.GetScriptPath( ) + "aws_emissionpde.aspx?wsdl to get the WSDL.";
			}
			if ( currSoapErr == 0 )
			{
				GXSoapXMLReader.OpenRequest(GXSoapHTTPRequest);
				// External entities are not resolved and comments are skipped while the request
				// body is read.
				GXSoapXMLReader.ReadExternalEntities = 0;
				GXSoapXMLReader.IgnoreComments = 1;
				GXSoapError = GXSoapXMLReader.Read();
				// Reads forward until an element whose name contains Body; both Envelope and Body
				// record namespace prefixes from the reader. StringSearch is a substring test, so
				// a prefixed name such as soap:Body matches too. If the stream ends first,
				// GXSoapError drops to zero or below and the message is later rejected as
				// malformed.
				while ( GXSoapError > 0 )
				{
					if ( StringUtil.StringSearch( GXSoapXMLReader.Name, "Envelope", 1) > 0 )
					{
						this.SetPrefixesFromReader(GXSoapXMLReader);
					}
					if ( StringUtil.StringSearch( GXSoapXMLReader.Name, "Body", 1) > 0 )
					{
						this.SetPrefixesFromReader(GXSoapXMLReader);
						break;
					}
					GXSoapError = GXSoapXMLReader.Read();
				}
				if ( GXSoapError > 0 )
				{
					// The node right after Body is taken as the operation wrapper, and its full
					// name, prefix included, becomes currMethod.
					GXSoapError = GXSoapXMLReader.Read();
					if ( GXSoapError > 0 )
					{
						this.SetPrefixesFromReader(GXSoapXMLReader);
						currMethod = GXSoapXMLReader.Name;
						// Appending & to both sides turns the substring search into an ends-with
						// test: WS_EmissionPDE.Execute& contains Execute&, while a wrapper named
						// ExecuteResponse gives ExecuteResponse&, which does not.
						if ( ( StringUtil.StringSearch( currMethod+"&", "Execute"+"&", 1) > 0 ) || ( currSoapErr != 0 ) )
						{
							if ( currSoapErr == 0 )
							{
								formatError = false;
								sTagName = GXSoapXMLReader.Name;
								// When the wrapper element is empty no child is read and
								// AV22XMLEntrada keeps its previous value; ExecutePrivate then
								// answers with its empty-input error if that value holds no text.
								if ( GXSoapXMLReader.IsSimple == 0 )
								{
									GXSoapError = GXSoapXMLReader.Read();
									nOutParmCount = 0;
									// Walks the wrapper's children until the reader stands on a
									// node carrying the wrapper's name whose NodeType is not 1, or
									// until a read fails.
									while ( ( ( StringUtil.StrCmp(GXSoapXMLReader.Name, sTagName) != 0 ) || ( GXSoapXMLReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
									{
										readOk = 0;
										readElement = false;
										this.SetNamedPrefixesFromReader(GXSoapXMLReader);
										// Only an element whose local name is Xmlentrada and whose
										// namespace URI is exactly KB_Factura is taken, so the
										// prefix does not matter, but the same element in any
										// other namespace is skipped like an unknown node.
										if ( StringUtil.StrCmp2( GXSoapXMLReader.LocalName, "Xmlentrada") && ( GXSoapXMLReader.NodeType != 2 ) && ( StringUtil.StrCmp(GXSoapXMLReader.NamespaceURI, "KB_Factura") == 0 ) )
										{
											// Value is the text of the Xmlentrada element; this
											// string is not parsed here and is what ExecutePrivate
											// later deserializes.
											AV22XMLEntrada = GXSoapXMLReader.Value;
											readElement = true;
											if ( GXSoapError > 0 )
											{
												readOk = 1;
											}
											GXSoapError = GXSoapXMLReader.Read();
										}
										if ( ! readElement )
										{
											readOk = 1;
											GXSoapError = GXSoapXMLReader.Read();
										}
										// nOutParmCount counts the children visited; on a failed
										// read it is negated into GXSoapError, so failing on the
										// third child gives -3 and, in the mapping below,
										// currSoapErr 3 with the collected message.
										nOutParmCount = (short)(nOutParmCount+1);
										if ( ( readOk == 0 ) || ( formatError ) )
										{
											context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
											context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + GXSoapXMLReader.ReadRawXML();
											GXSoapError = (short)(nOutParmCount*-1);
										}
									}
								}
							}
						}
						else
						{
							// A wrapper whose name does not end in Execute gets code -20002; the
							// reply is still an ExecuteResponse element, holding the fault.
							currSoapErr = -20002;
							currSoapErrmsg = "Wrong method called. Expected method: Execute";
						}
					}
				}
				GXSoapXMLReader.Close();
			}
			// Turns the reader outcome into one protocol code: a negative GXSoapError becomes its
			// positive count, a reader error code becomes its negative, a GXSoapError of zero
			// (stream ended before an operation was found) becomes -20001 Malformed SOAP message,
			// and anything else means no error.
			if ( currSoapErr == 0 )
			{
				if ( GXSoapError < 0 )
				{
					currSoapErr = (short)(GXSoapError*-1);
					currSoapErrmsg = context.sSOAPErrMsg;
				}
				else
				{
					if ( GXSoapXMLReader.ErrCode > 0 )
					{
						currSoapErr = (short)(GXSoapXMLReader.ErrCode*-1);
						currSoapErrmsg = GXSoapXMLReader.ErrDescription;
					}
					else
					{
						if ( GXSoapError == 0 )
						{
							currSoapErr = -20001;
							currSoapErrmsg = "Malformed SOAP message.";
						}
						else
						{
							currSoapErr = 0;
							currSoapErrmsg = "No error.";
						}
					}
				}
			}
			if ( currSoapErr == 0 )
			{
				// Business processing runs only when the envelope was read cleanly; its result is
				// left in AV23XMLRetorno for the writer below.
				ExecutePrivate() ;
			}
			// Connections are closed before the response is written; the writing below does no
			// data access.
			context.CloseConnections();
			sIncludeState = true;
			GXSoapXMLWriter.OpenResponse(GXSoapHTTPResponse);
			GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
			GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Envelope");
			GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
			GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
			GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
			GXSoapXMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
			// The Body is written when the operation matched or when there is an error to report,
			// so a fault always sits inside a WS_EmissionPDE.ExecuteResponse element in namespace
			// KB_Factura.
			if ( ( StringUtil.StringSearch( currMethod+"&", "Execute"+"&", 1) > 0 ) || ( currSoapErr != 0 ) )
			{
				GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Body");
				GXSoapXMLWriter.WriteStartElement("WS_EmissionPDE.ExecuteResponse");
				GXSoapXMLWriter.WriteAttribute("xmlns", "KB_Factura");
				if ( currSoapErr == 0 )
				{
					// Xmlretorno carries AV23XMLRetorno exactly as S111 left it, that is after
					// gxencryptstringtobase64string.
					GXSoapXMLWriter.WriteElement("Xmlretorno", AV23XMLRetorno);
					GXSoapXMLWriter.WriteAttribute("xmlns", "KB_Factura");
				}
				else
				{
					// Every failure uses faultcode SOAP-ENV:Client, with the message in
					// faultstring and the numeric code in detail; Str with width 10 followed by
					// Trim turns -20001 into the text -20001.
					GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Fault");
					GXSoapXMLWriter.WriteElement("faultcode", "SOAP-ENV:Client");
					GXSoapXMLWriter.WriteElement("faultstring", currSoapErrmsg);
					GXSoapXMLWriter.WriteElement("detail", StringUtil.Trim( StringUtil.Str( (decimal)(currSoapErr), 10, 0)));
					GXSoapXMLWriter.WriteEndElement();
				}
				GXSoapXMLWriter.WriteEndElement();
				GXSoapXMLWriter.WriteEndElement();
			}
			GXSoapXMLWriter.WriteEndElement();
			GXSoapXMLWriter.Close();
			// Runs after the response is closed; it commits pr_default and closes the cursors.
			cleanup();
		}

		/// <summary>
		/// Standalone constructor: creates its own context and loads its data stores, and IsMain
		/// set to true makes cleanup close the context's connections at the end.
		/// </summary>
		public aws_emissionpde( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor used when another program calls this one: it shares the caller's context and
		/// sets IsMain false, so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public aws_emissionpde( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Direct entry point: sets the input, clears the output, runs initialize and
		/// ExecutePrivate, and hands back AV23XMLRetorno. initialize must come first because
		/// ExecutePrivate writes into the SDTs it creates; the returned string comes from S111 and
		/// has already gone through gxencryptstringtobase64string.
		/// </summary>
		public void execute( String aP0_XMLEntrada ,
                             out String aP1_XMLRetorno )
		{
			this.AV22XMLEntrada = aP0_XMLEntrada;
			this.AV23XMLRetorno = "" ;
			initialize();
			ExecutePrivate();
			aP1_XMLRetorno=this.AV23XMLRetorno;
		}

		/// <summary>
		/// Wraps execute for callers that want a return value; the out argument lands in the
		/// aP1_XMLRetorno field and the method returns AV23XMLRetorno, which holds the same string.
		/// </summary>
		public String executeUdp( String aP0_XMLEntrada )
		{
			execute(aP0_XMLEntrada, out aP1_XMLRetorno);
			return AV23XMLRetorno ;
		}

		/// <summary>
		/// Sets the input and clears the output as execute does, but runs through SubmitImpl
		/// instead of calling initialize and ExecutePrivate itself; the out value is whatever
		/// AV23XMLRetorno holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( String aP0_XMLEntrada ,
                                   out String aP1_XMLRetorno )
		{
			this.AV22XMLEntrada = aP0_XMLEntrada;
			this.AV23XMLRetorno = "" ;
			SubmitImpl();
			aP1_XMLRetorno=this.AV23XMLRetorno;
		}

		/// <summary>
		/// Processes one request. After a blank-input check it parses the header, rejects
		/// incomplete headers, checks the Datos block and the device, loads parameters, then runs
		/// the online and offline loops. Every path ends in S111, which always sets returnInSub, so
		/// the first S111 call reached also ends this method through cleanup. Any exception inside
		/// the try lands in one handler that records code 101 in the response header.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV62isSincronizar = false;
			// RTrim followed by IsNullOrEmpty treats an input made only of spaces as missing; that
			// case skips all parsing and gets code 110.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22XMLEntrada)) )
			{
				// Taken before parsing so that the request log entry records when processing
				// began.
				AV132DAteTime = DateTimeUtil.NowMS( context);
				try
				{
					// Everything from here to the end of the try, including this deserialization
					// of root SDTEmissionPDE, is guarded by the catch below, which turns any
					// exception into code 101.
					AV24SDTEmissionPDE.FromXml(AV22XMLEntrada, null, "SDTEmissionPDE", "");
					AV18PdeCodigo = AV24SDTEmissionPDE.gxTpr_Encabezado.gxTpr_Pdecodigo;
					// The PDE code is echoed into the response header before any check, so even a
					// rejected request names the PDE it came from.
					AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Pdecodigo = AV18PdeCodigo;
					// The header needs a nonzero PdeCodigo, a non-blank Mac and Ck, and at least
					// one Online or Offline item; failing any of these gives code 624. For
					// example, a header with both lists empty is rejected even when every other
					// field is set.
					if ( ( 0 == AV18PdeCodigo ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEmissionPDE.gxTpr_Encabezado.gxTpr_Mac)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEmissionPDE.gxTpr_Encabezado.gxTpr_Ck)) ) || ( ( AV24SDTEmissionPDE.gxTpr_Datos.gxTpr_Offline.Count == 0 ) && ( AV24SDTEmissionPDE.gxTpr_Datos.gxTpr_Online.Count == 0 ) ) )
					{
						AV12ErrorCode = 624;
						AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = AV12ErrorCode;
						GXt_char1 = "";
						// pcfe025 takes the numeric code and returns, through its out string, the
						// text stored as Errordsc; the same lookup is used for every numbered
						// error in this class.
						new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
						AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = GXt_char1;
						/* Execute user subroutine: 'FIMPROCESSAMENTO' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Cuts the Datos element, tags included, out of the raw input. Positions are
					// 1-based: with <Datos> at 40 and </Datos> at 200, Tamanho is 200 - 40 + 8 =
					// 168, and the substring from 40 ends at 207, the last character of the
					// closing tag. The search for the closing tag starts at the opening one, so an
					// earlier </Datos> is never picked.
					AV16Inicio = StringUtil.StringSearch( AV22XMLEntrada, "<Datos>", 1);
					AV14Fim = StringUtil.StringSearch( AV22XMLEntrada, "</Datos>", (int)(AV16Inicio));
					AV21Tamanho = AV14Fim-AV16Inicio+StringUtil.Len( "</Datos>");
					AV8XML = StringUtil.Substring( AV22XMLEntrada, (int)(AV16Inicio), (int)(AV21Tamanho));
					GXt_boolean2 = false;
					// pnuc160 is called with the PDE code and 2 and fills AV100SDTNUC026; if its
					// Pdecodigo is still 0 afterwards the request gets code 908 and pnuc125 is not
					// called.
					new pnuc160(context ).execute(  AV18PdeCodigo,  2, ref  AV100SDTNUC026, out  GXt_boolean2) ;
					if ( 0 == AV100SDTNUC026.gxTpr_Pdecodigo )
					{
						AV12ErrorCode = 908;
					}
					else
					{
						GXt_int3 = AV12ErrorCode;
						// pnuc125 receives Pdechvacesso from that record, the header's Ck and the
						// cut-out Datos text, and returns a code; only zero lets processing go on.
						new pnuc125(context ).execute(  AV100SDTNUC026.gxTpr_Pdechvacesso,  AV24SDTEmissionPDE.gxTpr_Encabezado.gxTpr_Ck,  AV8XML, out  GXt_int3) ;
						AV12ErrorCode = GXt_int3;
					}
					// On a nonzero code from either check, the text is looked up, both go into the
					// response header, S141 logs them, and S111 ends the run.
					if ( 0 != AV12ErrorCode )
					{
						GXt_char1 = AV13ErrorDsc;
						new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
						AV13ErrorDsc = GXt_char1;
						AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = AV12ErrorCode;
						AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV13ErrorDsc;
						/* Execute user subroutine: 'APOSERRO' */
						S141 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						/* Execute user subroutine: 'FIMPROCESSAMENTO' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV116SDTSincronizacionPDE = new SdtSDTSincronizacionPDE(context);
					// pnuc130 takes the record by reference together with the header Mac and the
					// Datos sync time, and fills AV116SDTSincronizacionPDE and its out values;
					// only its error code and text decide whether processing goes on.
					new pnuc130(context ).execute( ref  AV100SDTNUC026,  AV24SDTEmissionPDE.gxTpr_Encabezado.gxTpr_Mac,  AV24SDTEmissionPDE.gxTpr_Datos.gxTpr_Fchhorsincronizacion,  AV116SDTSincronizacionPDE, out  AV95isAtualizar, out  AV12ErrorCode, out  AV13ErrorDsc) ;
					if ( 0 != AV12ErrorCode )
					{
						AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = AV12ErrorCode;
						AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV13ErrorDsc;
						/* Execute user subroutine: 'FIMPROCESSAMENTO' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					else
					{
						// S131 loads the logging and offline-validation flags; on a database error
						// it sets AV131isErro and writes code 298 into the header, in which case
						// both loops are skipped and the request ends at the final S111.
						AV131isErro = false;
						/* Execute user subroutine: 'BUSCAPARAMETROS' */
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						if ( ! AV131isErro )
						{
							// With logging flag A, an entry of type 16 is written through plog006
							// in mode E, holding the start time, the PDE code, the raw input and
							// the number of online plus offline items; for 2 online and 3 offline
							// items Reqqtddocumentos is 5.
							if ( StringUtil.StrCmp(AV125ParLogRequisicoes, "A") == 0 )
							{
								AV126SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV132DAteTime, 8, 12, 0, 3, "/", ":", " ");
								AV126SDTLogRequisicoes.gxTpr_Pdecodigo = AV18PdeCodigo;
								AV126SDTLogRequisicoes.gxTpr_Reqtipo = 16;
								AV126SDTLogRequisicoes.gxTpr_Reqxml = AV22XMLEntrada;
								AV126SDTLogRequisicoes.gxTpr_Reqqtddocumentos = (long)(AV24SDTEmissionPDE.gxTpr_Datos.gxTpr_Online.Count+AV24SDTEmissionPDE.gxTpr_Datos.gxTpr_Offline.Count);
								new plog006(context ).execute( ref  AV126SDTLogRequisicoes,  "E") ;
								// The GUID plog006 returns is kept so S121 can attach the output
								// to the same entry; the SDT is then replaced with an empty one,
								// so that later call sends only the GUID and the output XML.
								AV127ReqGUID = AV126SDTLogRequisicoes.gxTpr_Reqguid;
								AV126SDTLogRequisicoes = new SdtSDTLogRequisicoes();
							}
							AV116SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Pdecodigo = AV18PdeCodigo;
							AV116SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Isreorganizar = false;
							AV116SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Fchhorsincronizacion = AV24SDTEmissionPDE.gxTpr_Datos.gxTpr_Fchhorsincronizacion;
							// The GXV counters walk the SDT collections from 1 through Count,
							// matching the 1-based positions Item expects.
							AV134GXV1 = 1;
							while ( AV134GXV1 <= AV24SDTEmissionPDE.gxTpr_Datos.gxTpr_Online.Count )
							{
								AV42SDTEmissionPDE_Online = ((SdtSDTEmissionPDE_Datos_OnlineItem)AV24SDTEmissionPDE.gxTpr_Datos.gxTpr_Online.Item(AV134GXV1));
								AV8XML = "";
								GXt_char1 = AV42SDTEmissionPDE_Online.gxTpr_Xml;
								// pnuc098 is called with an empty first argument and with AV8XML
								// (cleared just before) and the item's Xml, both by reference;
								// afterwards AV8XML is the text the dispatch reads, and the item's
								// Xml takes back whatever the call left in it.
								new pnuc098(context ).execute(  "", ref  AV8XML, ref  GXt_char1) ;
								AV42SDTEmissionPDE_Online.gxTpr_Xml = GXt_char1;
								// A fresh return item for each online entry; every S-routine below
								// writes into this shared field, and it is added to the response
								// after the dispatch whatever happened there.
								AV44SDTEmissionPDERetorno_OnlineItem = new SdtSDTEmissionPDERetorno_Datos_OnlineItem(context);
								AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Arqnome = AV42SDTEmissionPDE_Online.gxTpr_Arqnome;
								// The root name is read straight from the text: with AV8XML
								// starting <EnvioCFE>, the first > is at 10, so Substring from 2
								// of length 8 gives EnvioCFE. A root tag carrying attributes, or
								// any text before it, yields a longer string that matches none of
								// the branches.
								AV29FirstTag = StringUtil.Substring( AV8XML, 2, StringUtil.StringSearch( AV8XML, ">", 1)-2);
								// Exact, case-sensitive comparisons choose one routine per root
								// name; a name matching none leaves the item with only Arqnome
								// set. AV29FirstTag stays set, because S161 picks the block it
								// checks by the same names.
								if ( StringUtil.StrCmp(AV29FirstTag, "EnvioCFE") == 0 )
								{
									/* Execute user subroutine: 'ENVIOCFE' */
									S171 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								else if ( StringUtil.StrCmp(AV29FirstTag, "ConsultaCFE") == 0 )
								{
									/* Execute user subroutine: 'CONSULTACFE' */
									S191 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								else if ( StringUtil.StrCmp(AV29FirstTag, "Anulacion") == 0 )
								{
									/* Execute user subroutine: 'ANULACION' */
									S181 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								else if ( StringUtil.StrCmp(AV29FirstTag, "ConsultaCFERecibidos") == 0 )
								{
									/* Execute user subroutine: 'CONSULTARECIBIDOS' */
									S201 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								else if ( StringUtil.StrCmp(AV29FirstTag, "DescargaCFERecibidos") == 0 )
								{
									/* Execute user subroutine: 'DESCARGARECIBIDOS' */
									S211 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								else if ( StringUtil.StrCmp(AV29FirstTag, "AceptacionCFERecibidos") == 0 )
								{
									/* Execute user subroutine: 'ACEPTARRECIBIDOS' */
									S221 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								else if ( StringUtil.StrCmp(AV29FirstTag, "ValidacionCFE") == 0 )
								{
									/* Execute user subroutine: 'VALIDACIONCFE' */
									S231 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								else if ( StringUtil.StrCmp(AV29FirstTag, "ImpresionDelSocio") == 0 )
								{
									/* Execute user subroutine: 'IMPRESIONDELSOCIO' */
									S251 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								else if ( StringUtil.StrCmp(AV29FirstTag, "ConsultaReporteDiario") == 0 )
								{
									/* Execute user subroutine: 'CONSULTAREPORTEDIARIO' */
									S261 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								else if ( StringUtil.StrCmp(AV29FirstTag, "ConsultaNotificaciones") == 0 )
								{
									/* Execute user subroutine: 'CONSULTANOTIFICACIONES' */
									S271 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								else if ( StringUtil.StrCmp(AV29FirstTag, "RegistroCAE") == 0 )
								{
									/* Execute user subroutine: 'REGISTROCAE' */
									S281 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								else if ( StringUtil.StrCmp(AV29FirstTag, "Impresion") == 0 )
								{
									/* Execute user subroutine: 'IMPRESION' */
									S291 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								// Add with position 0 appends, so response items keep the order of
								// the input items.
								AV33SDTEmissionPDERetorno.gxTpr_Datos.gxTpr_Online.Add(AV44SDTEmissionPDERetorno_OnlineItem, 0);
								AV134GXV1 = (int)(AV134GXV1+1);
							}
							AV135GXV2 = 1;
							// Each offline entry carries CFE XML, optionally an original XML, a
							// company code, a status, a sequence number and its own error list;
							// the CFE is rebuilt through pcfe094, submitted through pcfe069, and
							// the outcome with all errors goes into one offline return item.
							while ( AV135GXV2 <= AV24SDTEmissionPDE.gxTpr_Datos.gxTpr_Offline.Count )
							{
								AV40SDTEmissionPDE_OfflineItem = ((SdtSDTEmissionPDE_Datos_OfflineItem)AV24SDTEmissionPDE.gxTpr_Datos.gxTpr_Offline.Item(AV135GXV2));
								AV101CFEXML = "";
								GXt_char1 = AV40SDTEmissionPDE_OfflineItem.gxTpr_Cfexml;
								// Same pnuc098 call shape as in the online loop, this time into
								// AV101CFEXML; AV102XMLOriginal stays empty unless the item
								// carries a non-blank Cfexmloriginal.
								new pnuc098(context ).execute(  "", ref  AV101CFEXML, ref  GXt_char1) ;
								AV40SDTEmissionPDE_OfflineItem.gxTpr_Cfexml = GXt_char1;
								AV102XMLOriginal = "";
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40SDTEmissionPDE_OfflineItem.gxTpr_Cfexmloriginal)) )
								{
									GXt_char1 = AV40SDTEmissionPDE_OfflineItem.gxTpr_Cfexmloriginal;
									new pnuc098(context ).execute(  "", ref  AV102XMLOriginal, ref  GXt_char1) ;
									AV40SDTEmissionPDE_OfflineItem.gxTpr_Cfexmloriginal = GXt_char1;
								}
								AV41EmpCodigo = AV40SDTEmissionPDE_OfflineItem.gxTpr_Empcodigo;
								/* Execute user subroutine: 'BUSCAEMPRESA' */
								S151 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								if ( AV53isEmpresaPDE )
								{
									AV43SDTEmissionPDERetorno_OfflineItem = new SdtSDTEmissionPDERetorno_Datos_OfflineItem(context);
									AV43SDTEmissionPDERetorno_OfflineItem.gxTpr_Empcodigo = AV41EmpCodigo;
									AV133CFEXMLOrigem = 0;
									GXt_SdtSDTEnvioCFE4 = AV37SDTEnvioCFE;
									// pcfe094 is called with the company, the original and CFE
									// texts, the constants 4 and 0 and the item's Cersequencial,
									// and returns the envelope that is later passed to pcfe069;
									// the PDE code is stamped into its header afterwards.
									new pcfe094(context ).execute(  AV41EmpCodigo,  AV102XMLOriginal,  AV101CFEXML,  4,  AV133CFEXMLOrigem,  AV40SDTEmissionPDE_OfflineItem.gxTpr_Cersequencial, out  GXt_SdtSDTEnvioCFE4) ;
									AV37SDTEnvioCFE = GXt_SdtSDTEnvioCFE4;
									AV37SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Pdecodigo = AV18PdeCodigo;
									// Only the first CFE of the envelope is read; an envelope with
									// no CFE gives code 111.
									if ( AV37SDTEnvioCFE.gxTpr_Cfe.Count > 0 )
									{
										AV58SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV37SDTEnvioCFE.gxTpr_Cfe.Item(1));
										// A nonzero status on the offline item replaces the status
										// pcfe094 put on the CFE; zero keeps it.
										if ( ! ( 0 == AV40SDTEmissionPDE_OfflineItem.gxTpr_Cfestatus ) )
										{
											AV58SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = AV40SDTEmissionPDE_OfflineItem.gxTpr_Cfestatus;
										}
										// Type, series and number are copied into fields because
										// the error log calls below and S311 key their records by
										// them.
										AV48CFETipo = AV58SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
										AV105CFESerie = AV58SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
										AV104CFENumero = AV58SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
										AV43SDTEmissionPDERetorno_OfflineItem.gxTpr_Cfetipo = AV48CFETipo;
										AV43SDTEmissionPDERetorno_OfflineItem.gxTpr_Cfeserie = AV105CFESerie;
										AV43SDTEmissionPDERetorno_OfflineItem.gxTpr_Cfenumero = AV104CFENumero;
										AV136GXV3 = 1;
										while ( AV136GXV3 <= AV40SDTEmissionPDE_OfflineItem.gxTpr_Erros.Count )
										{
											AV103SDTEmissionPDE_OfflineItem_Erro = ((SdtSDTEmissionPDE_Datos_OfflineItem_Erro)AV40SDTEmissionPDE_OfflineItem.gxTpr_Erros.Item(AV136GXV3));
											// Each error the item brought is written through
											// pcfe005 under this CFE's keys, with the origin built
											// as PDE plus the trimmed PDE code, for example PDE17
											// for code 17, and the fixed values 22 and 1 ahead of
											// the item's code, text and log type.
											new pcfe005(context ).execute(  AV41EmpCodigo,  AV48CFETipo,  AV105CFESerie,  AV104CFENumero,  "",  "",  "",  "PDE"+StringUtil.Trim( StringUtil.Str( (decimal)(AV18PdeCodigo), 10, 0)),  22,  1,  AV103SDTEmissionPDE_OfflineItem_Erro.gxTpr_Errorcode,  AV103SDTEmissionPDE_OfflineItem_Erro.gxTpr_Errordsc,  AV103SDTEmissionPDE_OfflineItem_Erro.gxTpr_Tipolog) ;
											AV136GXV3 = (int)(AV136GXV3+1);
										}
										// Cleared for each item so a failure in S311 for one item
										// only skips the submission of that item.
										AV131isErro = false;
										// With offline-validation flag S and a non-blank Cfexml,
										// S311 stores the item's Cfexml in TCFE006 before
										// submission; a failure there sets AV131isErro, which
										// skips pcfe069 below.
										if ( ( StringUtil.StrCmp(AV129ParValidacaoSincOffline, "S") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV40SDTEmissionPDE_OfflineItem.gxTpr_Cfexml)) )
										{
											/* Execute user subroutine: 'MIGRAVALIDACAO' */
											S311 ();
											if ( returnInSub )
											{
												cleanup();
												if (true) return;
											}
										}
										if ( ! AV131isErro )
										{
											// The zero company, type, series and number and the
											// other constant arguments are the same as in S171, so
											// online and offline submissions reach pcfe069 the
											// same way.
											AV117EmptyEmpCodigo = 0;
											AV118EmptyCFETipo = 0;
											AV119EmptyCFESerie = "";
											AV120EmptyCFENumero = 0;
											GXt_SdtSDTEnvioCFERetorno5 = AV38SDTEnvioCFERetorno;
											new pcfe069(context ).execute(  AV117EmptyEmpCodigo,  AV118EmptyCFETipo,  AV120EmptyCFENumero,  AV119EmptyCFESerie,  AV37SDTEnvioCFE,  0,  false,  0L,  0L, out  GXt_SdtSDTEnvioCFERetorno5) ;
											AV38SDTEnvioCFERetorno = GXt_SdtSDTEnvioCFERetorno5;
											// An empty Listacfe in the result is reported as code
											// 686.
											if ( AV38SDTEnvioCFERetorno.gxTpr_Listacfe.Count > 0 )
											{
												AV45SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV38SDTEnvioCFERetorno.gxTpr_Listacfe.Item(1));
												AV43SDTEmissionPDERetorno_OfflineItem.gxTpr_Cfestatus = AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus;
												// Header codes 0 and 100 are not recorded; any other
												// header code becomes one error entry through S301,
												// ahead of the per-CFE errors.
												if ( ( AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod != 0 ) && ( AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod != 100 ) )
												{
													AV12ErrorCode = AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod;
													AV13ErrorDsc = AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
													/* Execute user subroutine: 'APOSERROOFFLINE' */
													S301 ();
													if ( returnInSub )
													{
														cleanup();
														if (true) return;
													}
												}
												AV137GXV4 = 1;
												// Every CFE-level error becomes its own entry; S301
												// formats the numeric code, so code 42 is stored as
												// the text 42.
												while ( AV137GXV4 <= AV45SDTEnvioCFERetorno_CFE.gxTpr_Erros.Count )
												{
													AV97SDTEnvioCFERetorno_CFE_Erro = ((SdtSDTEnvioCFERetorno_CFE_ErrosItem)AV45SDTEnvioCFERetorno_CFE.gxTpr_Erros.Item(AV137GXV4));
													AV12ErrorCode = AV97SDTEnvioCFERetorno_CFE_Erro.gxTpr_Cfeerrcod;
													AV13ErrorDsc = AV97SDTEnvioCFERetorno_CFE_Erro.gxTpr_Cfeerrdesc;
													/* Execute user subroutine: 'APOSERROOFFLINE' */
													S301 ();
													if ( returnInSub )
													{
														cleanup();
														if (true) return;
													}
													AV137GXV4 = (int)(AV137GXV4+1);
												}
												AV138GXV5 = 1;
												// These errors carry their code as text in
												// Cferetcod; putting it in AV99ErrorCodeStr makes
												// S301 store it as given instead of formatting
												// AV12ErrorCode, which keeps whatever value earlier
												// steps left.
												while ( AV138GXV5 <= AV45SDTEnvioCFERetorno_CFE.gxTpr_Errosdgi.Count )
												{
													AV98SDTEnvioCFERetorno_CFE_ErroDGI = ((SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem)AV45SDTEnvioCFERetorno_CFE.gxTpr_Errosdgi.Item(AV138GXV5));
													AV99ErrorCodeStr = AV98SDTEnvioCFERetorno_CFE_ErroDGI.gxTpr_Cferetcod;
													AV13ErrorDsc = AV98SDTEnvioCFERetorno_CFE_ErroDGI.gxTpr_Cferetdesc;
													/* Execute user subroutine: 'APOSERROOFFLINE' */
													S301 ();
													if ( returnInSub )
													{
														cleanup();
														if (true) return;
													}
													AV138GXV5 = (int)(AV138GXV5+1);
												}
											}
											else
											{
												AV12ErrorCode = 686;
												GXt_char1 = AV13ErrorDsc;
												new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
												AV13ErrorDsc = GXt_char1;
												/* Execute user subroutine: 'APOSERROOFFLINE' */
												S301 ();
												if ( returnInSub )
												{
													cleanup();
													if (true) return;
												}
											}
										}
									}
									else
									{
										AV12ErrorCode = 111;
										GXt_char1 = AV13ErrorDsc;
										new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
										AV13ErrorDsc = GXt_char1;
										/* Execute user subroutine: 'APOSERROOFFLINE' */
										S301 ();
										if ( returnInSub )
										{
											cleanup();
											if (true) return;
										}
									}
								}
								else
								{
									// Code 627 marks a company this PDE is not linked to; the text
									// gets the company code appended, so company 42 gives the
									// looked-up text followed by (42). The error is both added to
									// the offline item through S301 and logged through S141.
									AV12ErrorCode = 627;
									GXt_char1 = AV13ErrorDsc;
									new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
									AV13ErrorDsc = GXt_char1+" ("+StringUtil.Trim( StringUtil.Str( (decimal)(AV41EmpCodigo), 10, 0))+")";
									/* Execute user subroutine: 'APOSERROOFFLINE' */
									S301 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									/* Execute user subroutine: 'APOSERRO' */
									S141 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								AV33SDTEmissionPDERetorno.gxTpr_Datos.gxTpr_Offline.Add(AV43SDTEmissionPDERetorno_OfflineItem, 0);
								AV135GXV2 = (int)(AV135GXV2+1);
							}
							// The offline sync time is updated only for the last offline batch,
							// and only when AV12ErrorCode is zero at this point; every step above
							// overwrites that field, so it reflects the last code any of them set,
							// not a summary over all items.
							if ( AV24SDTEmissionPDE.gxTpr_Encabezado.gxTpr_Ultimoloteoffline && ( 0 == AV12ErrorCode ) )
							{
								/* Execute user subroutine: 'ATUALIZASINCOFFLINE' */
								S321 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
						}
					}
				}
				catch ( Exception e )
				{
					// Data-access exceptions keep their type name and stack trace in the text,
					// other exceptions only ToString; S241 turns either into code 101 and logs it,
					// and the header then gets that code and text.
					if ( e is GxADODataException )
					{
						AV9auxErrorDsc = e.GetType().ToString()+" - "+e.ToString()+" - "+e.StackTrace;
					}
					else
					{
						AV9auxErrorDsc = e.ToString();
					}
					/* Execute user subroutine: 'APOSERRONC' */
					S241 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = AV12ErrorCode;
					AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV13ErrorDsc;
				}
			}
			else
			{
				// Blank input gets code 110 and its looked-up text, and the run goes straight to
				// S111.
				AV12ErrorCode = 110;
				AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = AV12ErrorCode;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
				AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = GXt_char1;
			}
			/* Execute user subroutine: 'FIMPROCESSAMENTO' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			this.cleanup();
		}

		/// <summary>
		/// Builds the final output: serializes AV33SDTEmissionPDERetorno with root
		/// SDTEmissionPDERetorno in namespace DRADEVO, lets S121 log that plain XML, then passes it
		/// through gxencryptstringtobase64string to form AV23XMLRetorno. The order matters, because
		/// the log receives the text before the transformation and the caller after it. Ending with
		/// returnInSub set to true is how every caller knows to stop.
		/// </summary>
		protected void S111( )
		{
			/* 'FIMPROCESSAMENTO' Routine */
			returnInSub = false;
			AV23XMLRetorno = AV33SDTEmissionPDERetorno.ToXml(false, true, "SDTEmissionPDERetorno", "DRADEVO");
			/* Execute user subroutine: 'GRAVALOG' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV23XMLRetorno = AV63MigrateGxCrypt.gxencryptstringtobase64string( AV23XMLRetorno, "");
			returnInSub = true;
			if (true) return;
		}

		protected void S121( )
		{
			/* 'GRAVALOG' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV125ParLogRequisicoes, "A") == 0 )
			{
				AV126SDTLogRequisicoes.gxTpr_Reqguid = AV127ReqGUID;
				AV126SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV23XMLRetorno;
				new plog006(context ).execute( ref  AV126SDTLogRequisicoes,  "S") ;
			}
		}

		protected void S131( )
		{
			/* 'BUSCAPARAMETROS' Routine */
			returnInSub = false;
			try
			{
				/* Using cursor P00FI2 */
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1510ParLogRequisicoes = P00FI2_A1510ParLogRequisicoes[0];
					n1510ParLogRequisicoes = P00FI2_n1510ParLogRequisicoes[0];
					A1561ParValidacaoSincOffline = P00FI2_A1561ParValidacaoSincOffline[0];
					A224ParCodigo = P00FI2_A224ParCodigo[0];
					OV125ParLogRequisicoes = AV125ParLogRequisicoes;
					OV129ParValidacaoSincOffline = AV129ParValidacaoSincOffline;
					AV125ParLogRequisicoes = A1510ParLogRequisicoes;
					AV129ParValidacaoSincOffline = A1561ParValidacaoSincOffline;
					if (true) break;
				}
				pr_default.close(0);
			}
			catch ( Exception e )
			{
				AV131isErro = true;
				AV12ErrorCode = 298;
				AV13ErrorDsc = e.ToString();
				AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = AV12ErrorCode;
				AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV13ErrorDsc;
			}
		}

		/// <summary>
		/// Handles unexpected exceptions: sets code 101, takes its text from pcfe025, and appends
		/// the exception text in brackets when there is one, giving for example the looked-up text
		/// followed by [System.Exception: ...]. The call to S141 is wrapped so that a failure while
		/// logging is swallowed instead of raising from inside a catch handler.
		/// </summary>
		protected void S241( )
		{
			/* 'APOSERRONC' Routine */
			returnInSub = false;
			AV12ErrorCode = 101;
			GXt_vchar6 = AV13ErrorDsc;
			new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_vchar6) ;
			AV13ErrorDsc = GXt_vchar6;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9auxErrorDsc)) )
			{
				AV13ErrorDsc = AV13ErrorDsc+" ["+AV9auxErrorDsc+"]";
			}
			try
			{
				/* Execute user subroutine: 'APOSERRO' */
				S141 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			catch ( Exception )
			{
			}
		}

		/// <summary>
		/// Writes one log record through plog004 from the current AV12ErrorCode and AV13ErrorDsc
		/// and the program name; callers set both fields first, and this routine changes neither.
		/// </summary>
		protected void S141( )
		{
			/* 'APOSERRO' Routine */
			returnInSub = false;
			new plog004(context ).execute(  0L,  22,  AV12ErrorCode,  AV13ErrorDsc,  AV140Pgmname,  1) ;
		}

		/// <summary>
		/// Looks in cursor 1 for a row matching the PDE code and AV41EmpCodigo; the first row found
		/// sets AV53isEmpresaPDE and copies its EmpBase64PDF flag. With no row the flag is false
		/// and AV55EmpBase64PDF keeps its previous value, which starts as N.
		/// </summary>
		protected void S151( )
		{
			/* 'BUSCAEMPRESA' Routine */
			returnInSub = false;
			AV53isEmpresaPDE = false;
			/* Using cursor P00FI3 */
			pr_default.execute(1, new Object[] {AV18PdeCodigo, AV41EmpCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1079PdeFchHorEliminado = P00FI3_A1079PdeFchHorEliminado[0];
				n1079PdeFchHorEliminado = P00FI3_n1079PdeFchHorEliminado[0];
				A1EmpCodigo = P00FI3_A1EmpCodigo[0];
				A1069PdeCodigo = P00FI3_A1069PdeCodigo[0];
				A864EmpBase64PDF = P00FI3_A864EmpBase64PDF[0];
				n864EmpBase64PDF = P00FI3_n864EmpBase64PDF[0];
				A864EmpBase64PDF = P00FI3_A864EmpBase64PDF[0];
				n864EmpBase64PDF = P00FI3_n864EmpBase64PDF[0];
				OV55EmpBase64PDF = AV55EmpBase64PDF;
				AV53isEmpresaPDE = true;
				AV55EmpBase64PDF = A864EmpBase64PDF;
				if (true) break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Checks the request-specific block of the current online item before any company lookup.
		/// It resets AV12ErrorCode to 0, picks the block by AV29FirstTag, and passes a company
		/// code, the Emppk and Empck of that request's header and the cut-out text to pnuc049; a
		/// nonzero result is written to the online return item and logged. A root name with no
		/// branch here leaves the code at 0.
		/// </summary>
		protected void S161( )
		{
			/* 'BUSCAEMPRESAANTES' Routine */
			returnInSub = false;
			AV12ErrorCode = 0;
			if ( ( StringUtil.StrCmp(AV29FirstTag, "EnvioCFE") == 0 ) || ( StringUtil.StrCmp(AV29FirstTag, "ValidacionCFE") == 0 ) )
			{
				// For EnvioCFE and ValidacionCFE the span runs from the first <CFE> to the end of
				// the last </CFE>, found by a backward search, so several CFE blocks are checked
				// as one text. With <CFE> at 30 and the last </CFE> at 500, Fim is 506 and Tamanho
				// 476, so the span ends on the final >.
				AV16Inicio = StringUtil.StringSearch( AV8XML, "<CFE>", 1);
				AV14Fim = StringUtil.StringSearchRev( AV8XML, "</CFE>", -1)+StringUtil.Len( "</CFE>");
				AV21Tamanho = AV14Fim-AV16Inicio;
				AV76XMLCortado = StringUtil.Substring( AV8XML, (int)(AV16Inicio), (int)(AV21Tamanho));
				GXt_int3 = AV12ErrorCode;
				new pnuc049(context ).execute(  AV41EmpCodigo,  AV39SDTEntradaEnvioCFE.gxTpr_Encabezado.gxTpr_Emppk,  AV39SDTEntradaEnvioCFE.gxTpr_Encabezado.gxTpr_Empck,  AV76XMLCortado, out  GXt_int3) ;
				AV12ErrorCode = GXt_int3;
			}
			else if ( StringUtil.StrCmp(AV29FirstTag, "ConsultaCFE") == 0 )
			{
				// Filter-based requests are cut from <Filtros> to the first </Filtros> after it,
				// both tags included, with the same length rule as the Datos block in
				// ExecutePrivate.
				AV16Inicio = StringUtil.StringSearch( AV8XML, "<Filtros>", 1);
				AV14Fim = StringUtil.StringSearch( AV8XML, "</Filtros>", (int)(AV16Inicio));
				AV21Tamanho = AV14Fim-AV16Inicio+StringUtil.Len( "</Filtros>");
				AV76XMLCortado = StringUtil.Substring( AV8XML, (int)(AV16Inicio), (int)(AV21Tamanho));
				GXt_int3 = AV12ErrorCode;
				new pnuc049(context ).execute(  AV41EmpCodigo,  AV70SDTEntradaConsultaCFE.gxTpr_Encabezado.gxTpr_Emppk,  AV70SDTEntradaConsultaCFE.gxTpr_Encabezado.gxTpr_Empck,  AV76XMLCortado, out  GXt_int3) ;
				AV12ErrorCode = GXt_int3;
			}
			else if ( StringUtil.StrCmp(AV29FirstTag, "Anulacion") == 0 )
			{
				AV16Inicio = StringUtil.StringSearch( AV8XML, "<AnulacionCFE>", 1);
				AV14Fim = StringUtil.StringSearchRev( AV8XML, "</AnulacionCFE>", -1)+StringUtil.Len( "</AnulacionCFE>");
				AV21Tamanho = AV14Fim-AV16Inicio;
				AV76XMLCortado = StringUtil.Substring( AV8XML, (int)(AV16Inicio), (int)(AV21Tamanho));
				GXt_int3 = AV12ErrorCode;
				new pnuc049(context ).execute(  AV41EmpCodigo,  AV64SDTEntradaAnulacionCFE.gxTpr_Encabezado.gxTpr_Emppk,  AV64SDTEntradaAnulacionCFE.gxTpr_Encabezado.gxTpr_Empck,  AV76XMLCortado, out  GXt_int3) ;
				AV12ErrorCode = GXt_int3;
			}
			else if ( StringUtil.StrCmp(AV29FirstTag, "ConsultaCFERecibidos") == 0 )
			{
				AV16Inicio = StringUtil.StringSearch( AV8XML, "<Filtros>", 1);
				AV14Fim = StringUtil.StringSearch( AV8XML, "</Filtros>", (int)(AV16Inicio));
				AV21Tamanho = AV14Fim-AV16Inicio+StringUtil.Len( "</Filtros>");
				AV76XMLCortado = StringUtil.Substring( AV8XML, (int)(AV16Inicio), (int)(AV21Tamanho));
				GXt_int3 = AV12ErrorCode;
				new pnuc049(context ).execute(  AV41EmpCodigo,  AV73SDTEntradaConsultaRecibidos.gxTpr_Encabezado.gxTpr_Emppk,  AV73SDTEntradaConsultaRecibidos.gxTpr_Encabezado.gxTpr_Empck,  AV76XMLCortado, out  GXt_int3) ;
				AV12ErrorCode = GXt_int3;
			}
			else if ( StringUtil.StrCmp(AV29FirstTag, "DescargaCFERecibidos") == 0 )
			{
				AV16Inicio = StringUtil.StringSearch( AV8XML, "<Filtros>", 1);
				AV14Fim = StringUtil.StringSearch( AV8XML, "</Filtros>", (int)(AV16Inicio));
				AV21Tamanho = AV14Fim-AV16Inicio+StringUtil.Len( "</Filtros>");
				AV76XMLCortado = StringUtil.Substring( AV8XML, (int)(AV16Inicio), (int)(AV21Tamanho));
				GXt_int3 = AV12ErrorCode;
				new pnuc049(context ).execute(  AV41EmpCodigo,  AV79SDTEntradaDescargaRecibidos.gxTpr_Encabezado.gxTpr_Emppk,  AV79SDTEntradaDescargaRecibidos.gxTpr_Encabezado.gxTpr_Empck,  AV76XMLCortado, out  GXt_int3) ;
				AV12ErrorCode = GXt_int3;
			}
			else if ( StringUtil.StrCmp(AV29FirstTag, "AceptacionCFERecibidos") == 0 )
			{
				AV16Inicio = StringUtil.StringSearch( AV8XML, "<Filtros>", 1);
				AV14Fim = StringUtil.StringSearch( AV8XML, "</Filtros>", (int)(AV16Inicio));
				AV21Tamanho = AV14Fim-AV16Inicio+StringUtil.Len( "</Filtros>");
				AV76XMLCortado = StringUtil.Substring( AV8XML, (int)(AV16Inicio), (int)(AV21Tamanho));
				GXt_int3 = AV12ErrorCode;
				new pnuc049(context ).execute(  AV41EmpCodigo,  AV83SDTEntradaAceptacionRecibidos.gxTpr_Encabezado.gxTpr_Emppk,  AV83SDTEntradaAceptacionRecibidos.gxTpr_Encabezado.gxTpr_Empck,  AV76XMLCortado, out  GXt_int3) ;
				AV12ErrorCode = GXt_int3;
			}
			else if ( StringUtil.StrCmp(AV29FirstTag, "ImpresionDelSocio") == 0 )
			{
				AV16Inicio = StringUtil.StringSearch( AV8XML, "<DatosRepImpresa>", 1);
				AV14Fim = StringUtil.StringSearch( AV8XML, "</DatosRepImpresa>", (int)(AV16Inicio));
				AV21Tamanho = AV14Fim-AV16Inicio+StringUtil.Len( "</DatosRepImpresa>");
				AV76XMLCortado = StringUtil.Substring( AV8XML, (int)(AV16Inicio), (int)(AV21Tamanho));
				GXt_int3 = AV12ErrorCode;
				// This branch and the three after it pass AV91auxEmpCodigo, which their own
				// routines set, instead of AV41EmpCodigo.
				new pnuc049(context ).execute(  AV91auxEmpCodigo,  AV89SDTEntradaImpresionDelSocio.gxTpr_Encabezado.gxTpr_Emppk,  AV89SDTEntradaImpresionDelSocio.gxTpr_Encabezado.gxTpr_Empck,  AV76XMLCortado, out  GXt_int3) ;
				AV12ErrorCode = GXt_int3;
			}
			else if ( StringUtil.StrCmp(AV29FirstTag, "ConsultaReporteDiario") == 0 )
			{
				AV16Inicio = StringUtil.StringSearch( AV8XML, "<Filtros>", 1);
				AV14Fim = StringUtil.StringSearch( AV8XML, "</Filtros>", (int)(AV16Inicio));
				AV21Tamanho = AV14Fim-AV16Inicio+StringUtil.Len( "</Filtros>");
				AV76XMLCortado = StringUtil.Substring( AV8XML, (int)(AV16Inicio), (int)(AV21Tamanho));
				GXt_int3 = AV12ErrorCode;
				new pnuc049(context ).execute(  AV91auxEmpCodigo,  AV106SDTEntradaConsultaReporteDiario.gxTpr_Encabezado.gxTpr_Emppk,  AV106SDTEntradaConsultaReporteDiario.gxTpr_Encabezado.gxTpr_Empck,  AV76XMLCortado, out  GXt_int3) ;
				AV12ErrorCode = GXt_int3;
			}
			else if ( StringUtil.StrCmp(AV29FirstTag, "ConsultaNotificaciones") == 0 )
			{
				AV16Inicio = StringUtil.StringSearch( AV8XML, "<Filtros>", 1);
				AV14Fim = StringUtil.StringSearch( AV8XML, "</Filtros>", (int)(AV16Inicio));
				AV21Tamanho = AV14Fim-AV16Inicio+StringUtil.Len( "</Filtros>");
				AV76XMLCortado = StringUtil.Substring( AV8XML, (int)(AV16Inicio), (int)(AV21Tamanho));
				GXt_int3 = AV12ErrorCode;
				new pnuc049(context ).execute(  AV91auxEmpCodigo,  AV109SDTEntradaConsultaNotificaciones.gxTpr_Encabezado.gxTpr_Emppk,  AV109SDTEntradaConsultaNotificaciones.gxTpr_Encabezado.gxTpr_Empck,  AV76XMLCortado, out  GXt_int3) ;
				AV12ErrorCode = GXt_int3;
			}
			else if ( StringUtil.StrCmp(AV29FirstTag, "RegistroCAE") == 0 )
			{
				AV16Inicio = StringUtil.StringSearch( AV8XML, "<CAE>", 1);
				AV14Fim = StringUtil.StringSearch( AV8XML, "</CAE>", (int)(AV16Inicio));
				AV21Tamanho = AV14Fim-AV16Inicio+StringUtil.Len( "</CAE>");
				AV76XMLCortado = StringUtil.Substring( AV8XML, (int)(AV16Inicio), (int)(AV21Tamanho));
				GXt_int3 = AV12ErrorCode;
				new pnuc049(context ).execute(  AV91auxEmpCodigo,  AV112SDTRegistroCAEEntrada.gxTpr_Encabezado.gxTpr_Emppk,  AV112SDTRegistroCAEEntrada.gxTpr_Encabezado.gxTpr_Empck,  AV76XMLCortado, out  GXt_int3) ;
				AV12ErrorCode = GXt_int3;
			}
			else if ( StringUtil.StrCmp(AV29FirstTag, "Impresion") == 0 )
			{
				AV16Inicio = StringUtil.StringSearch( AV8XML, "<Filtros>", 1);
				AV14Fim = StringUtil.StringSearch( AV8XML, "</Filtros>", (int)(AV16Inicio));
				AV21Tamanho = AV14Fim-AV16Inicio+StringUtil.Len( "</Filtros>");
				AV76XMLCortado = StringUtil.Substring( AV8XML, (int)(AV16Inicio), (int)(AV21Tamanho));
				GXt_int3 = AV12ErrorCode;
				new pnuc049(context ).execute(  AV41EmpCodigo,  AV122SDTEntradaImpresion.gxTpr_Encabezado.gxTpr_Emppk,  AV122SDTEntradaImpresion.gxTpr_Encabezado.gxTpr_Empck,  AV76XMLCortado, out  GXt_int3) ;
				AV12ErrorCode = GXt_int3;
			}
			// The item receives the code and its text before the client's remote address is
			// appended, so the address appears only in the record S141 writes.
			if ( 0 != AV12ErrorCode )
			{
				AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV12ErrorCode;
				GXt_char1 = AV13ErrorDsc;
				new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
				AV13ErrorDsc = GXt_char1;
				AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV13ErrorDsc;
				AV13ErrorDsc = AV13ErrorDsc+" IP: "+((GxHttpRequest)AV15HTTPRequest).RemoteAddress;
				/* Execute user subroutine: 'APOSERRO' */
				S141 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Handles EnvioCFE: deserializes the request, turns it with pcfe061 into a submission
		/// envelope, checks it with S161 and the company link with S151, then submits through
		/// pcfe069 and builds one return entry per CFE in the result. On every path the item's
		/// Xmlrespuesta ends as the serialized AV38SDTEnvioCFERetorno, so a rejection also yields a
		/// response document.
		/// </summary>
		protected void S171( )
		{
			/* 'ENVIOCFE' Routine */
			returnInSub = false;
			AV39SDTEntradaEnvioCFE.FromXml(AV8XML, null, "SDTEntradaEnvioCFE", "");
			new pcfe061(context ).execute(  AV39SDTEntradaEnvioCFE, out  AV37SDTEnvioCFE) ;
			AV37SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Pdecodigo = AV18PdeCodigo;
			// The company code comes from the envelope pcfe061 built, not from the request text,
			// and is what S161 and S151 check.
			AV41EmpCodigo = AV37SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
			AV38SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
			AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV41EmpCodigo;
			/* Execute user subroutine: 'BUSCAEMPRESAANTES' */
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( 0 != AV12ErrorCode )
			{
				// When S161 fails, the response header repeats the code and text S161 wrote to the
				// online item.
				AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode;
				AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc;
			}
			else
			{
				/* Execute user subroutine: 'BUSCAEMPRESA' */
				S151 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				if ( ! AV53isEmpresaPDE )
				{
					AV12ErrorCode = 627;
					GXt_char1 = AV13ErrorDsc;
					new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
					// The unlinked-company text appends the code, so company 42 gives the
					// looked-up text followed by - Código de la Empresa: 42.
					AV13ErrorDsc = GXt_char1+" - Código de la Empresa: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV41EmpCodigo), 10, 0));
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV12ErrorCode;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV13ErrorDsc;
					/* Execute user subroutine: 'APOSERRO' */
					S141 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV12ErrorCode;
					AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV13ErrorDsc;
				}
				else
				{
					AV117EmptyEmpCodigo = 0;
					AV118EmptyCFETipo = 0;
					AV119EmptyCFESerie = "";
					AV120EmptyCFENumero = 0;
					GXt_SdtSDTEnvioCFERetorno5 = AV38SDTEnvioCFERetorno;
					new pcfe069(context ).execute(  AV117EmptyEmpCodigo,  AV118EmptyCFETipo,  AV120EmptyCFENumero,  AV119EmptyCFESerie,  AV37SDTEnvioCFE,  0,  false,  0L,  0L, out  GXt_SdtSDTEnvioCFERetorno5) ;
					AV38SDTEnvioCFERetorno = GXt_SdtSDTEnvioCFERetorno5;
					AV142GXV6 = 1;
					while ( AV142GXV6 <= AV38SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
					{
						AV45SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV38SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV142GXV6));
						AV48CFETipo = AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo;
						AV105CFESerie = AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie;
						AV104CFENumero = AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfenro;
						AV47SDTEmissionPDERetorno_OnlineItem_CFEItem = new SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem(context);
						AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Empcodigo = AV41EmpCodigo;
						AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfetipo = AV48CFETipo;
						AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfeserie = AV105CFESerie;
						AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfenumero = AV104CFENumero;
						AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfestatus = AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus;
						/* Using cursor P00FI4 */
						pr_default.execute(2, new Object[] {AV41EmpCodigo, AV48CFETipo, AV105CFESerie, AV104CFENumero});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A28CFENumero = P00FI4_A28CFENumero[0];
							A27CFESerie = P00FI4_A27CFESerie[0];
							A26CFEtipo = P00FI4_A26CFEtipo[0];
							A1EmpCodigo = P00FI4_A1EmpCodigo[0];
							A855CFEImp = P00FI4_A855CFEImp[0];
							n855CFEImp = P00FI4_n855CFEImp[0];
							A854CFEImpresora = P00FI4_A854CFEImpresora[0];
							n854CFEImpresora = P00FI4_n854CFEImpresora[0];
							A858CFEImpCantidad = P00FI4_A858CFEImpCantidad[0];
							n858CFEImpCantidad = P00FI4_n858CFEImpCantidad[0];
							AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfeimp = A855CFEImp;
							AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfeimpresora = A854CFEImpresora;
							AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfeimpcantidad = A858CFEImpCantidad;
							if (true) break;
						}
						pr_default.close(2);
						// With the company's EmpBase64PDF flag at S, the printed representation
						// comes straight from the submission result.
						if ( StringUtil.StrCmp(AV55EmpBase64PDF, "S") == 0 )
						{
							AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cferepimp = AV45SDTEnvioCFERetorno_CFE.gxTpr_Cferepimpressa;
						}
						else
						{
							new pnuc011(context ).execute(  AV48CFETipo, out  AV60isContingencia) ;
							// Otherwise a file is produced only when pnuc011 reports the type as
							// not contingency and the CFE status is 5, 4 or 2; any other CFE gets
							// no Cferepimp.
							if ( ! AV60isContingencia && ( ( AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus == 5 ) || ( AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus == 4 ) || ( AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus == 2 ) ) )
							{
								AV87SDTChavesTabela = new SdtSDTChavesTabela(context);
								AV87SDTChavesTabela.gxTpr_Tabela = "cfe1";
								AV87SDTChavesTabela.gxTpr_Empcodigo = AV41EmpCodigo;
								AV87SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV48CFETipo;
								AV87SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV105CFESerie;
								AV87SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV104CFENumero;
								AV57Filename = "";
								GXt_int3 = 0;
								// pnuc080 takes the table keys for cfe1 and returns a directory, a
								// file name and an error code; on success the two are joined and
								// pnuc098 is called with that path, so Cferepimp comes back
								// through the reference argument.
								new pnuc080(context ).execute(  AV87SDTChavesTabela, ref  GXt_int3, out  AV56Diretorio, ref  AV57Filename, out  AV12ErrorCode, out  AV13ErrorDsc) ;
								if ( 0 == AV12ErrorCode )
								{
									AV56Diretorio += AV57Filename;
									AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cferepimp = "";
									GXt_char1 = "";
									GXt_vchar6 = AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cferepimp;
									new pnuc098(context ).execute(  AV56Diretorio, ref  GXt_char1, ref  GXt_vchar6) ;
									AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cferepimp = GXt_vchar6;
								}
								else
								{
									// A failure here writes its own code to the entry, which keeps
									// the submission's message from replacing it below.
									AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Errorcode = AV12ErrorCode;
									AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Errordsc = AV13ErrorDsc;
								}
							}
						}
						// The entry takes the submission's per-CFE message only when no earlier
						// step set an error on it.
						if ( 0 == AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Errorcode )
						{
							AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Errorcode = AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfemsgcod;
							AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Errordsc = AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfemsgdsc;
						}
						AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Cfe.Add(AV47SDTEmissionPDERetorno_OnlineItem_CFEItem, 0);
						AV142GXV6 = (int)(AV142GXV6+1);
					}
				}
			}
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Xmlrespuesta = AV38SDTEnvioCFERetorno.ToXml(false, true, "SDTEnvioCFERetorno", "DRADEVO");
		}

		/// <summary>
		/// Handles Anulacion: checks the block with S161 and the company with S151, builds the
		/// request with pcfe017, runs it with pcfe036, and copies the result header and XML to the
		/// online item. Each range in the result is expanded into one entry per number with status
		/// 6 when the header code is 100, or when it is 181 and that range's own status is 6.
		/// </summary>
		protected void S181( )
		{
			/* 'ANULACION' Routine */
			returnInSub = false;
			AV64SDTEntradaAnulacionCFE.FromXml(AV8XML, null, "SDTEntradaAnulacionCFE", "");
			// A blank company code leaves AV41EmpCodigo at whatever an earlier item or step set;
			// otherwise NumberUtil.Val reads the text with . as decimal separator and the value is
			// cast to long.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64SDTEntradaAnulacionCFE.gxTpr_Encabezado.gxTpr_Empcodigo)) )
			{
				AV41EmpCodigo = (long)(NumberUtil.Val( AV64SDTEntradaAnulacionCFE.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
			}
			/* Execute user subroutine: 'BUSCAEMPRESAANTES' */
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( 0 == AV12ErrorCode )
			{
				/* Execute user subroutine: 'BUSCAEMPRESA' */
				S151 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				if ( AV53isEmpresaPDE )
				{
					new pcfe017(context ).execute(  AV64SDTEntradaAnulacionCFE, out  AV65SDTAnulacionCFE) ;
					new pcfe036(context ).execute(  AV65SDTAnulacionCFE, out  AV66SDTAnulacionCFERetorno) ;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Xmlrespuesta = AV66SDTAnulacionCFERetorno.ToXml(false, true, "SDTAnulacionCFERetorno", "DRADEVO");
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV66SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV66SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
					AV144GXV7 = 1;
					while ( AV144GXV7 <= AV66SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Count )
					{
						AV67SDTAnulacionCFERetorno_RangoCFE = ((SdtSDTAnulacionCFERetorno_RangoCFE)AV66SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Item(AV144GXV7));
						if ( ( AV66SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod == 100 ) || ( ( AV66SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod == 181 ) && ( AV67SDTAnulacionCFERetorno_RangoCFE.gxTpr_Cfestatus == 6 ) ) )
						{
							AV104CFENumero = 0;
							AV104CFENumero = AV67SDTAnulacionCFERetorno_RangoCFE.gxTpr_Cfenumeroinicial;
							// The range is inclusive: initial 10 and final 12 give entries 10, 11
							// and 12, and a final below the initial gives none.
							while ( AV104CFENumero <= AV67SDTAnulacionCFERetorno_RangoCFE.gxTpr_Cfenumerofinal )
							{
								AV47SDTEmissionPDERetorno_OnlineItem_CFEItem = new SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem(context);
								AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Empcodigo = AV41EmpCodigo;
								AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfetipo = AV67SDTAnulacionCFERetorno_RangoCFE.gxTpr_Cfetipo;
								AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfeserie = AV67SDTAnulacionCFERetorno_RangoCFE.gxTpr_Cfeserie;
								AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfenumero = AV104CFENumero;
								AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfestatus = 6;
								AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Cfe.Add(AV47SDTEmissionPDERetorno_OnlineItem_CFEItem, 0);
								AV104CFENumero = (int)(AV104CFENumero+1);
							}
						}
						AV144GXV7 = (int)(AV144GXV7+1);
					}
				}
				else
				{
					AV12ErrorCode = 627;
					GXt_vchar6 = AV13ErrorDsc;
					new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_vchar6) ;
					AV13ErrorDsc = GXt_vchar6+" ("+StringUtil.Trim( StringUtil.Str( (decimal)(AV41EmpCodigo), 10, 0))+")";
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV12ErrorCode;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV13ErrorDsc;
					/* Execute user subroutine: 'APOSERRO' */
					S141 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Handles ConsultaCFE: after the S161 and S151 checks, pcfe062 turns the request into a
		/// query, pcfe023 runs it for the company, and every CFE in the result becomes an entry
		/// with its own status and message, while the result header code becomes the item's error
		/// code.
		/// </summary>
		protected void S191( )
		{
			/* 'CONSULTACFE' Routine */
			returnInSub = false;
			AV70SDTEntradaConsultaCFE.FromXml(AV8XML, null, "SDTEntradaConsultaCFE", "");
			AV41EmpCodigo = (long)(NumberUtil.Val( AV70SDTEntradaConsultaCFE.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
			/* Execute user subroutine: 'BUSCAEMPRESAANTES' */
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( 0 == AV12ErrorCode )
			{
				/* Execute user subroutine: 'BUSCAEMPRESA' */
				S151 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				if ( AV53isEmpresaPDE )
				{
					new pcfe062(context ).execute(  AV70SDTEntradaConsultaCFE, out  AV71SDTConsultaCFE) ;
					new pcfe023(context ).execute(  AV41EmpCodigo,  AV71SDTConsultaCFE, out  AV69SDTConsultaCFERetorno) ;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Xmlrespuesta = AV69SDTConsultaCFERetorno.ToXml(false, true, "SDTConsultaCFERetorno", "DRADEVO");
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV69SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV69SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
					AV145GXV8 = 1;
					while ( AV145GXV8 <= AV69SDTConsultaCFERetorno.gxTpr_Listacfe.Count )
					{
						AV72SDTConsultaCFERetorno_CFE = ((SdtSDTConsultaCFERetorno_CFE)AV69SDTConsultaCFERetorno.gxTpr_Listacfe.Item(AV145GXV8));
						AV47SDTEmissionPDERetorno_OnlineItem_CFEItem = new SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem(context);
						AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Empcodigo = AV41EmpCodigo;
						AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfetipo = AV72SDTConsultaCFERetorno_CFE.gxTpr_Cfetipo;
						AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfeserie = AV72SDTConsultaCFERetorno_CFE.gxTpr_Cfeserie;
						AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfenumero = AV72SDTConsultaCFERetorno_CFE.gxTpr_Cfenro;
						AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Cfestatus = AV72SDTConsultaCFERetorno_CFE.gxTpr_Cfestatus;
						AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Errorcode = AV72SDTConsultaCFERetorno_CFE.gxTpr_Cfemsgcod;
						AV47SDTEmissionPDERetorno_OnlineItem_CFEItem.gxTpr_Errordsc = AV72SDTConsultaCFERetorno_CFE.gxTpr_Cfemsgdsc;
						AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Cfe.Add(AV47SDTEmissionPDERetorno_OnlineItem_CFEItem, 0);
						AV145GXV8 = (int)(AV145GXV8+1);
					}
				}
				else
				{
					AV12ErrorCode = 627;
					GXt_vchar6 = AV13ErrorDsc;
					new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_vchar6) ;
					AV13ErrorDsc = GXt_vchar6+" ("+StringUtil.Trim( StringUtil.Str( (decimal)(AV41EmpCodigo), 10, 0))+")";
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV12ErrorCode;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV13ErrorDsc;
					/* Execute user subroutine: 'APOSERRO' */
					S141 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Handles ConsultaCFERecibidos: pcfe077 builds the query and returns a code, and only on
		/// zero does pcfe078 fill the response by reference; otherwise the code and text go into
		/// the response header. The response object is created in initialize rather than per item.
		/// </summary>
		protected void S201( )
		{
			/* 'CONSULTARECIBIDOS' Routine */
			returnInSub = false;
			AV73SDTEntradaConsultaRecibidos.FromXml(AV8XML, null, "SDTEntradaConsultaRecibidos", "");
			AV41EmpCodigo = (long)(NumberUtil.Val( AV73SDTEntradaConsultaRecibidos.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
			/* Execute user subroutine: 'BUSCAEMPRESAANTES' */
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( 0 == AV12ErrorCode )
			{
				/* Execute user subroutine: 'BUSCAEMPRESA' */
				S151 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				if ( AV53isEmpresaPDE )
				{
					AV74SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV41EmpCodigo;
					AV12ErrorCode = 0;
					// AV12ErrorCode is cleared first so the check below reflects only what pcfe077
					// returns.
					new pcfe077(context ).execute(  AV73SDTEntradaConsultaRecibidos, out  AV75SDTConsultaRecibidos, out  AV12ErrorCode, out  AV13ErrorDsc) ;
					if ( 0 == AV12ErrorCode )
					{
						new pcfe078(context ).execute(  AV75SDTConsultaRecibidos, ref  AV74SDTConsultaRecibidosRetorno) ;
					}
					else
					{
						AV74SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV12ErrorCode;
						AV74SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV13ErrorDsc;
					}
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Xmlrespuesta = AV74SDTConsultaRecibidosRetorno.ToXml(false, true, "SDTConsultaRecibidosRetorno", "DRADEVO");
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV74SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV74SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
				}
				else
				{
					AV12ErrorCode = 627;
					GXt_vchar6 = AV13ErrorDsc;
					new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_vchar6) ;
					AV13ErrorDsc = GXt_vchar6+" ("+StringUtil.Trim( StringUtil.Str( (decimal)(AV41EmpCodigo), 10, 0))+")";
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV12ErrorCode;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV13ErrorDsc;
					/* Execute user subroutine: 'APOSERRO' */
					S141 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Handles DescargaCFERecibidos the same way as S201, with pcfe079 building the request and
		/// pcfe080 filling the response only when pcfe079 returns zero.
		/// </summary>
		protected void S211( )
		{
			/* 'DESCARGARECIBIDOS' Routine */
			returnInSub = false;
			AV79SDTEntradaDescargaRecibidos.FromXml(AV8XML, null, "SDTEntradaDescargaRecibidos", "");
			AV41EmpCodigo = (long)(NumberUtil.Val( AV79SDTEntradaDescargaRecibidos.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
			/* Execute user subroutine: 'BUSCAEMPRESAANTES' */
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( 0 == AV12ErrorCode )
			{
				/* Execute user subroutine: 'BUSCAEMPRESA' */
				S151 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				if ( AV53isEmpresaPDE )
				{
					AV80SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV41EmpCodigo;
					AV12ErrorCode = 0;
					new pcfe079(context ).execute(  AV79SDTEntradaDescargaRecibidos, out  AV81SDTDescargaRecibidos, out  AV12ErrorCode, out  AV13ErrorDsc) ;
					if ( 0 == AV12ErrorCode )
					{
						new pcfe080(context ).execute(  AV81SDTDescargaRecibidos, ref  AV80SDTDescargaRecibidosRetorno) ;
					}
					else
					{
						AV80SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV12ErrorCode;
						AV80SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV13ErrorDsc;
					}
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Xmlrespuesta = AV80SDTDescargaRecibidosRetorno.ToXml(false, true, "SDTDescargaRecibidosRetorno", "DRADEVO");
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV80SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV80SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
				}
				else
				{
					AV12ErrorCode = 627;
					GXt_vchar6 = AV13ErrorDsc;
					new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_vchar6) ;
					AV13ErrorDsc = GXt_vchar6+" ("+StringUtil.Trim( StringUtil.Str( (decimal)(AV41EmpCodigo), 10, 0))+")";
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV12ErrorCode;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV13ErrorDsc;
					/* Execute user subroutine: 'APOSERRO' */
					S141 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Handles AceptacionCFERecibidos: pcfe083 builds the request and pcfe084 fills the
		/// response by reference with no code checked between them; the response header code
		/// becomes the item's error code.
		/// </summary>
		protected void S221( )
		{
			/* 'ACEPTARRECIBIDOS' Routine */
			returnInSub = false;
			AV83SDTEntradaAceptacionRecibidos.FromXml(AV8XML, null, "SDTEntradaAceptacionRecibidos", "");
			AV41EmpCodigo = (long)(NumberUtil.Val( AV83SDTEntradaAceptacionRecibidos.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
			/* Execute user subroutine: 'BUSCAEMPRESAANTES' */
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( 0 == AV12ErrorCode )
			{
				/* Execute user subroutine: 'BUSCAEMPRESA' */
				S151 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				if ( AV53isEmpresaPDE )
				{
					AV82SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV41EmpCodigo;
					new pcfe083(context ).execute(  AV83SDTEntradaAceptacionRecibidos, out  AV84SDTAceptacionRecibidos) ;
					new pcfe084(context ).execute(  AV84SDTAceptacionRecibidos, ref  AV82SDTAceptacionRecibidosRetorno) ;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Xmlrespuesta = AV82SDTAceptacionRecibidosRetorno.ToXml(false, true, "SDTAceptacionRecibidosRetorno", "DRADEVO");
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV82SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV82SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
				}
				else
				{
					AV12ErrorCode = 627;
					GXt_vchar6 = AV13ErrorDsc;
					new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_vchar6) ;
					AV13ErrorDsc = GXt_vchar6+" ("+StringUtil.Trim( StringUtil.Str( (decimal)(AV41EmpCodigo), 10, 0))+")";
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV12ErrorCode;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV13ErrorDsc;
					/* Execute user subroutine: 'APOSERRO' */
					S141 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Handles ValidacionCFE without the S161 or S151 checks: pcfe110 reads AV8XML and returns
		/// a code and an envelope, and on zero pcfe111 fills the result by reference. Exceptions go
		/// through S241 as code 101. Nrolinretorno is set to the number of CFEs in the result, and
		/// the serialized XML goes through pnuc050 with EnvioCFERetorno and ValidacionCFERetorno
		/// before it is stored.
		/// </summary>
		protected void S231( )
		{
			/* 'VALIDACIONCFE' Routine */
			returnInSub = false;
			try
			{
				new pcfe110(context ).execute(  AV8XML,  true, out  AV12ErrorCode, out  AV13ErrorDsc, out  AV37SDTEnvioCFE) ;
				// The company code is copied even when pcfe110 reports an error.
				AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV37SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
				if ( 0 == AV12ErrorCode )
				{
					new pcfe111(context ).execute( ref  AV37SDTEnvioCFE, ref  AV38SDTEnvioCFERetorno) ;
				}
				else
				{
					AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV12ErrorCode;
					AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV13ErrorDsc;
				}
			}
			catch ( Exception e )
			{
				if ( e is GxADODataException )
				{
					AV9auxErrorDsc = e.GetType().ToString()+" - "+e.ToString()+" - "+e.StackTrace;
				}
				else
				{
					AV9auxErrorDsc = e.ToString();
				}
				/* Execute user subroutine: 'APOSERRONC' */
				S241 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV12ErrorCode;
				AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV13ErrorDsc;
			}
			AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno = AV38SDTEnvioCFERetorno.gxTpr_Listacfe.Count;
			AV88XMLRespuesta = AV38SDTEnvioCFERetorno.ToXml(false, true, "SDTEnvioCFERetorno", "DRADEVO");
			new pnuc050(context ).execute(  "EnvioCFERetorno",  "ValidacionCFERetorno", ref  AV88XMLRespuesta) ;
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Xmlrespuesta = AV88XMLRespuesta;
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod;
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV38SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
		}

		/// <summary>
		/// Handles ImpresionDelSocio: a blank AV8XML gets code 110. Otherwise the company code goes
		/// to AV91auxEmpCodigo, S161 checks the block, and on success pcfe112 then pcfe113 build
		/// the response; this routine has no S151 company-link check. Exceptions become code 101
		/// through S241, and on every path the response header code and text are copied to the
		/// online item.
		/// </summary>
		protected void S251( )
		{
			/* 'IMPRESIONDELSOCIO' Routine */
			returnInSub = false;
			try
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8XML)) )
				{
					AV89SDTEntradaImpresionDelSocio.FromXml(AV8XML, null, "SDTEntradaImpresionDelSocio", "");
					AV91auxEmpCodigo = (long)(NumberUtil.Val( AV89SDTEntradaImpresionDelSocio.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
					AV92SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV91auxEmpCodigo;
					/* Execute user subroutine: 'BUSCAEMPRESAANTES' */
					S161 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					if ( 0 == AV12ErrorCode )
					{
						GXt_SdtSDTImpresionDelSocio7 = AV94SDTImpresionDelSocio;
						new pcfe112(context ).execute(  AV89SDTEntradaImpresionDelSocio, out  GXt_SdtSDTImpresionDelSocio7) ;
						AV94SDTImpresionDelSocio = GXt_SdtSDTImpresionDelSocio7;
						GXt_SdtSDTImpresionDelSocioRetorno8 = AV92SDTImpresionDelSocioRetorno;
						new pcfe113(context ).execute(  AV94SDTImpresionDelSocio, out  GXt_SdtSDTImpresionDelSocioRetorno8) ;
						AV92SDTImpresionDelSocioRetorno = GXt_SdtSDTImpresionDelSocioRetorno8;
					}
					else
					{
						AV92SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode;
						AV92SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc;
					}
				}
				else
				{
					AV92SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 110;
					GXt_vchar6 = "";
					new pcfe025(context ).execute(  AV92SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0L, out  GXt_vchar6) ;
					AV92SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_vchar6;
				}
			}
			catch ( Exception e )
			{
				if ( e is GxADODataException )
				{
					AV9auxErrorDsc = e.GetType().ToString()+" - "+e.ToString()+" - "+e.StackTrace;
				}
				else
				{
					AV9auxErrorDsc = e.ToString();
				}
				/* Execute user subroutine: 'APOSERRONC' */
				S241 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV92SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV12ErrorCode;
				AV92SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV13ErrorDsc;
			}
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Xmlrespuesta = AV92SDTImpresionDelSocioRetorno.ToXml(false, true, "SDTImpresionDelSocioRetorno", "DRADEVO");
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV92SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgcod;
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV92SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
		}

		/// <summary>
		/// Handles ConsultaReporteDiario with the same shape as S251, using pnuc199 to build the
		/// request and pnuc200 to produce the response.
		/// </summary>
		protected void S261( )
		{
			/* 'CONSULTAREPORTEDIARIO' Routine */
			returnInSub = false;
			try
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8XML)) )
				{
					AV106SDTEntradaConsultaReporteDiario.FromXml(AV8XML, null, "SDTEntradaConsultaReporteDiario", "");
					AV91auxEmpCodigo = (long)(NumberUtil.Val( AV106SDTEntradaConsultaReporteDiario.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
					AV108SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV91auxEmpCodigo;
					/* Execute user subroutine: 'BUSCAEMPRESAANTES' */
					S161 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					if ( 0 == AV12ErrorCode )
					{
						GXt_SdtSDTConsultaReporteDiario9 = AV107SDTConsultaReporteDiario;
						new pnuc199(context ).execute(  AV106SDTEntradaConsultaReporteDiario, out  GXt_SdtSDTConsultaReporteDiario9) ;
						AV107SDTConsultaReporteDiario = GXt_SdtSDTConsultaReporteDiario9;
						GXt_SdtSDTConsultaReporteDiarioRetorno10 = AV108SDTConsultaReporteDiarioRetorno;
						new pnuc200(context ).execute(  AV107SDTConsultaReporteDiario, out  GXt_SdtSDTConsultaReporteDiarioRetorno10) ;
						AV108SDTConsultaReporteDiarioRetorno = GXt_SdtSDTConsultaReporteDiarioRetorno10;
					}
					else
					{
						AV108SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode;
						AV108SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc;
					}
				}
				else
				{
					AV108SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 110;
					GXt_vchar6 = "";
					new pcfe025(context ).execute(  AV92SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0L, out  GXt_vchar6) ;
					AV108SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_vchar6;
				}
			}
			catch ( Exception e )
			{
				if ( e is GxADODataException )
				{
					AV9auxErrorDsc = e.GetType().ToString()+" - "+e.ToString()+" - "+e.StackTrace;
				}
				else
				{
					AV9auxErrorDsc = e.ToString();
				}
				/* Execute user subroutine: 'APOSERRONC' */
				S241 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV108SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV12ErrorCode;
				AV108SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV13ErrorDsc;
			}
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Xmlrespuesta = AV108SDTConsultaReporteDiarioRetorno.ToXml(false, true, "SDTConsultaReporteDiarioRetorno", "DRADEVO");
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV108SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgcod;
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV108SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
		}

		/// <summary>
		/// Handles ConsultaNotificaciones with the same shape as S251, using pnuc208 and pnuc209;
		/// the company code is also set on the request object before the check.
		/// </summary>
		protected void S271( )
		{
			/* 'CONSULTANOTIFICACIONES' Routine */
			returnInSub = false;
			try
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8XML)) )
				{
					AV109SDTEntradaConsultaNotificaciones.FromXml(AV8XML, null, "SDTEntradaConsultaNotificaciones", "");
					AV91auxEmpCodigo = (long)(NumberUtil.Val( AV109SDTEntradaConsultaNotificaciones.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
					AV110SDTConsultaNotificaciones.gxTpr_Encabezado.gxTpr_Empcodigo = AV91auxEmpCodigo;
					/* Execute user subroutine: 'BUSCAEMPRESAANTES' */
					S161 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					if ( 0 == AV12ErrorCode )
					{
						GXt_SdtSDTConsultaNotificaciones11 = AV110SDTConsultaNotificaciones;
						new pnuc208(context ).execute(  AV109SDTEntradaConsultaNotificaciones, out  GXt_SdtSDTConsultaNotificaciones11) ;
						AV110SDTConsultaNotificaciones = GXt_SdtSDTConsultaNotificaciones11;
						GXt_SdtSDTConsultaNotificacionesRetorno12 = AV111SDTConsultaNotificacionesRetorno;
						new pnuc209(context ).execute(  AV110SDTConsultaNotificaciones, out  GXt_SdtSDTConsultaNotificacionesRetorno12) ;
						AV111SDTConsultaNotificacionesRetorno = GXt_SdtSDTConsultaNotificacionesRetorno12;
					}
					else
					{
						AV111SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode;
						AV111SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc;
					}
				}
				else
				{
					AV111SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 110;
					GXt_vchar6 = "";
					new pcfe025(context ).execute(  AV111SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0L, out  GXt_vchar6) ;
					AV111SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_vchar6;
				}
			}
			catch ( Exception e )
			{
				if ( e is GxADODataException )
				{
					AV9auxErrorDsc = e.GetType().ToString()+" - "+e.ToString()+" - "+e.StackTrace;
				}
				else
				{
					AV9auxErrorDsc = e.ToString();
				}
				/* Execute user subroutine: 'APOSERRONC' */
				S241 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV111SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV12ErrorCode;
				AV111SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV13ErrorDsc;
			}
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Xmlrespuesta = AV111SDTConsultaNotificacionesRetorno.ToXml(false, true, "SDTConsultaNotificacionesRetorno", "DRADEVO");
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV111SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgcod;
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV111SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
		}

		/// <summary>
		/// Handles RegistroCAE with the same shape as S251, using pnuc210 and pnuc211; pnuc211
		/// takes the built request by reference.
		/// </summary>
		protected void S281( )
		{
			/* 'REGISTROCAE' Routine */
			returnInSub = false;
			try
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8XML)) )
				{
					AV112SDTRegistroCAEEntrada.FromXml(AV8XML, null, "SDTRegistroCAEEntrada", "");
					AV91auxEmpCodigo = (long)(NumberUtil.Val( AV112SDTRegistroCAEEntrada.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
					AV113SDTRegistroCAE.gxTpr_Encabezado.gxTpr_Empcodigo = AV91auxEmpCodigo;
					/* Execute user subroutine: 'BUSCAEMPRESAANTES' */
					S161 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					if ( 0 == AV12ErrorCode )
					{
						GXt_SdtSDTRegistroCAE13 = AV113SDTRegistroCAE;
						new pnuc210(context ).execute(  AV112SDTRegistroCAEEntrada, out  GXt_SdtSDTRegistroCAE13) ;
						AV113SDTRegistroCAE = GXt_SdtSDTRegistroCAE13;
						GXt_SdtSDTRegistroCAERetorno14 = AV114SDTRegistroCAERetorno;
						new pnuc211(context ).execute( ref  AV113SDTRegistroCAE, out  GXt_SdtSDTRegistroCAERetorno14) ;
						AV114SDTRegistroCAERetorno = GXt_SdtSDTRegistroCAERetorno14;
					}
					else
					{
						AV114SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode;
						AV114SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc;
					}
				}
				else
				{
					AV114SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 110;
					GXt_vchar6 = "";
					new pcfe025(context ).execute(  AV114SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0L, out  GXt_vchar6) ;
					AV114SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_vchar6;
				}
			}
			catch ( Exception e )
			{
				if ( e is GxADODataException )
				{
					AV9auxErrorDsc = e.GetType().ToString()+" - "+e.ToString()+" - "+e.StackTrace;
				}
				else
				{
					AV9auxErrorDsc = e.ToString();
				}
				/* Execute user subroutine: 'APOSERRONC' */
				S241 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV114SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV12ErrorCode;
				AV114SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV13ErrorDsc;
			}
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Xmlrespuesta = AV114SDTRegistroCAERetorno.ToXml(false, true, "SDTRegistroCAERetorno", "DRADEVO");
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV114SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod;
			AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV114SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
		}

		/// <summary>
		/// Handles Impresion: after S161 and S151, pnuc235 builds the request and pnuc236, called
		/// with 2, returns both the response and a whole online return item that replaces
		/// AV44SDTEmissionPDERetorno_OnlineItem. Arqnome is copied again from the input item
		/// because the value set in ExecutePrivate was on the object just replaced.
		/// </summary>
		protected void S291( )
		{
			/* 'IMPRESION' Routine */
			returnInSub = false;
			AV122SDTEntradaImpresion.FromXml(AV8XML, null, "SDTEntradaImpresion", "");
			AV41EmpCodigo = (long)(NumberUtil.Val( AV122SDTEntradaImpresion.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
			/* Execute user subroutine: 'BUSCAEMPRESAANTES' */
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( 0 == AV12ErrorCode )
			{
				/* Execute user subroutine: 'BUSCAEMPRESA' */
				S151 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				if ( AV53isEmpresaPDE )
				{
					GXt_SdtSDTImpresion15 = AV123SDTImpresion;
					new pnuc235(context ).execute(  AV122SDTEntradaImpresion, out  GXt_SdtSDTImpresion15) ;
					AV123SDTImpresion = GXt_SdtSDTImpresion15;
					new pnuc236(context ).execute(  AV123SDTImpresion,  2, out  AV124SDTImpresionRetorno, out  AV44SDTEmissionPDERetorno_OnlineItem) ;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Xmlrespuesta = AV124SDTImpresionRetorno.ToXml(false, true, "SDTImpresionRetorno", "DRADEVO");
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Arqnome = AV42SDTEmissionPDE_Online.gxTpr_Arqnome;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV124SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Msgcod;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV124SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
				}
				else
				{
					AV12ErrorCode = 627;
					GXt_vchar6 = AV13ErrorDsc;
					new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_vchar6) ;
					AV13ErrorDsc = GXt_vchar6+" ("+StringUtil.Trim( StringUtil.Str( (decimal)(AV41EmpCodigo), 10, 0))+")";
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errorcode = AV12ErrorCode;
					AV44SDTEmissionPDERetorno_OnlineItem.gxTpr_Errordsc = AV13ErrorDsc;
					/* Execute user subroutine: 'APOSERRO' */
					S141 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Appends one error entry to the current offline return item. The code is AV99ErrorCodeStr
		/// if set, otherwise AV12ErrorCode formatted with Str at width 3, so 686 becomes 686; an
		/// entry is added only when a code or a text exists. AV99ErrorCodeStr is cleared at the end
		/// so a text code from one call is not reused by the next.
		/// </summary>
		protected void S301( )
		{
			/* 'APOSERROOFFLINE' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV99ErrorCodeStr)) && ( 0 != AV12ErrorCode ) )
			{
				AV99ErrorCodeStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV12ErrorCode), 3, 0));
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99ErrorCodeStr)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ErrorDsc)) )
			{
				AV96SDTEmissionPDERetorno_OfflineItem_Erro = new SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem(context);
				AV96SDTEmissionPDERetorno_OfflineItem_Erro.gxTpr_Errorcode = AV99ErrorCodeStr;
				AV96SDTEmissionPDERetorno_OfflineItem_Erro.gxTpr_Errordsc = AV13ErrorDsc;
				AV43SDTEmissionPDERetorno_OfflineItem.gxTpr_Erros.Add(AV96SDTEmissionPDERetorno_OfflineItem_Erro, 0);
			}
			AV99ErrorCodeStr = "";
		}

		/// <summary>
		/// Stores a copy of the offline CFE XML through cursor 3: pnuc019 returns the value used as
		/// CFESequencial for TCFE006, pnuc140 the import time, and the CFE keys come from the
		/// fields set in the offline loop. A status of 1 after the insert sets Gx_err and the
		/// GXM_noupdate message; an exception sets AV131isErro and code 298 in the response header,
		/// which makes the offline loop skip pcfe069 for this item.
		/// </summary>
		protected void S311( )
		{
			/* 'MIGRAVALIDACAO' Routine */
			returnInSub = false;
			try
			{
				new pnuc019(context ).execute(  "TCFE006", out  AV130UnsCodigo) ;
				A1562CFESequencial = AV130UnsCodigo;
				GXt_dtime16 = A1563CFEDataHoraImportacao;
				new pnuc140(context ).execute( out  GXt_dtime16) ;
				A1563CFEDataHoraImportacao = GXt_dtime16;
				A1EmpCodigo = AV41EmpCodigo;
				A26CFEtipo = AV48CFETipo;
				A27CFESerie = AV105CFESerie;
				A28CFENumero = AV104CFENumero;
				A1564CFEXMLBase64 = AV40SDTEmissionPDE_OfflineItem.gxTpr_Cfexml;
				pr_default.execute(3, new Object[] {A1562CFESequencial, A1563CFEDataHoraImportacao, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A1564CFEXMLBase64});
				pr_default.close(3);
				// Tells the smart cache provider that TCFE006 has changed.
				pr_default.SmartCacheProvider.SetUpdated("TCFE006");
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			catch ( Exception e )
			{
				AV131isErro = true;
				AV12ErrorCode = 298;
				AV13ErrorDsc = e.ToString();
				AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = AV12ErrorCode;
				AV33SDTEmissionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV13ErrorDsc;
			}
		}

		/// <summary>
		/// Runs after the last offline batch: cursor 4 finds the first row for the PDE code and
		/// AV41EmpCodigo, which by then holds the company of the last offline item handled, and
		/// cursor 5 stores the time from pnuc140 as PdeFchHorSincOffline for that PDE. At most one
		/// row is updated, and nothing happens when none matches.
		/// </summary>
		protected void S321( )
		{
			/* 'ATUALIZASINCOFFLINE' Routine */
			returnInSub = false;
			/* Using cursor P00FI6 */
			pr_default.execute(4, new Object[] {AV18PdeCodigo, AV41EmpCodigo});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1EmpCodigo = P00FI6_A1EmpCodigo[0];
				A1069PdeCodigo = P00FI6_A1069PdeCodigo[0];
				A1591PdeFchHorSincOffline = P00FI6_A1591PdeFchHorSincOffline[0];
				n1591PdeFchHorSincOffline = P00FI6_n1591PdeFchHorSincOffline[0];
				A1591PdeFchHorSincOffline = P00FI6_A1591PdeFchHorSincOffline[0];
				n1591PdeFchHorSincOffline = P00FI6_n1591PdeFchHorSincOffline[0];
				GXt_dtime16 = A1591PdeFchHorSincOffline;
				new pnuc140(context ).execute( out  GXt_dtime16) ;
				A1591PdeFchHorSincOffline = GXt_dtime16;
				n1591PdeFchHorSincOffline = false;
				// The null flag is cleared before the update so the new time is written as a value
				// rather than as null.
				pr_default.execute(5, new Object[] {n1591PdeFchHorSincOffline, A1591PdeFchHorSincOffline, A1069PdeCodigo});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("TNUC026");
				if (true) break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Commits pr_default's work under the name ws_emissionpde, including the S311 insert and
		/// the S321 update, then closes the cursors and, only for a standalone instance, the
		/// connections; ExitApp is the last step.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("ws_emissionpde",pr_default);
			CloseCursors();
			base.cleanup();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates every SOAP helper, SDT and cursor buffer the run uses, and sets the fallbacks
		/// that stay in force when a cursor finds no row: logging flag I, offline-validation flag N
		/// and EmpBase64PDF N. The request and response objects of the online routines, apart from
		/// the online return item, are created once here rather than per item.
		/// </summary>
		public override void initialize( )
		{
			GXSoapHTTPRequest = new GxSoapRequest(context);
			GXSoapXMLReader = new GXXMLReader(context.GetPhysicalPath());
			GXSoapHTTPResponse = new GxHttpResponse(context);
			GXSoapXMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			currSoapErrmsg = "";
			currMethod = "";
			sTagName = "";
			AV132DAteTime = (DateTime)(DateTime.MinValue);
			AV24SDTEmissionPDE = new SdtSDTEmissionPDE(context);
			AV33SDTEmissionPDERetorno = new SdtSDTEmissionPDERetorno(context);
			AV8XML = "";
			AV100SDTNUC026 = new SdtSDTNUC026(context);
			AV13ErrorDsc = "";
			AV116SDTSincronizacionPDE = new SdtSDTSincronizacionPDE(context);
			AV125ParLogRequisicoes = "I";
			AV126SDTLogRequisicoes = new SdtSDTLogRequisicoes(context);
			AV127ReqGUID = (Guid)(System.Guid.Empty);
			AV42SDTEmissionPDE_Online = new SdtSDTEmissionPDE_Datos_OnlineItem(context);
			AV44SDTEmissionPDERetorno_OnlineItem = new SdtSDTEmissionPDERetorno_Datos_OnlineItem(context);
			AV29FirstTag = "";
			AV40SDTEmissionPDE_OfflineItem = new SdtSDTEmissionPDE_Datos_OfflineItem(context);
			AV101CFEXML = "";
			AV102XMLOriginal = "";
			AV43SDTEmissionPDERetorno_OfflineItem = new SdtSDTEmissionPDERetorno_Datos_OfflineItem(context);
			AV37SDTEnvioCFE = new SdtSDTEnvioCFE(context);
			GXt_SdtSDTEnvioCFE4 = new SdtSDTEnvioCFE(context);
			AV58SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			AV105CFESerie = "";
			AV103SDTEmissionPDE_OfflineItem_Erro = new SdtSDTEmissionPDE_Datos_OfflineItem_Erro(context);
			AV129ParValidacaoSincOffline = "N";
			AV119EmptyCFESerie = "";
			AV38SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
			AV45SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
			AV97SDTEnvioCFERetorno_CFE_Erro = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
			AV98SDTEnvioCFERetorno_CFE_ErroDGI = new SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem(context);
			AV99ErrorCodeStr = "";
			AV9auxErrorDsc = "";
			AV63MigrateGxCrypt = new SdtMigrateGxCrypt(context);
			P00FI2_A1510ParLogRequisicoes = new String[] {""} ;
			P00FI2_n1510ParLogRequisicoes = new bool[] {false} ;
			P00FI2_A1561ParValidacaoSincOffline = new String[] {""} ;
			P00FI2_A224ParCodigo = new long[1] ;
			A1510ParLogRequisicoes = "";
			A1561ParValidacaoSincOffline = "";
			OV125ParLogRequisicoes = "";
			OV129ParValidacaoSincOffline = "";
			AV140Pgmname = "";
			P00FI3_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
			P00FI3_n1079PdeFchHorEliminado = new bool[] {false} ;
			P00FI3_A1EmpCodigo = new long[1] ;
			P00FI3_A1069PdeCodigo = new long[1] ;
			P00FI3_A864EmpBase64PDF = new String[] {""} ;
			P00FI3_n864EmpBase64PDF = new bool[] {false} ;
			A1079PdeFchHorEliminado = (DateTime)(DateTime.MinValue);
			A864EmpBase64PDF = "";
			OV55EmpBase64PDF = "";
			AV55EmpBase64PDF = "N";
			AV76XMLCortado = "";
			AV39SDTEntradaEnvioCFE = new SdtSDTEntradaEnvioCFE(context);
			AV70SDTEntradaConsultaCFE = new SdtSDTEntradaConsultaCFE(context);
			AV64SDTEntradaAnulacionCFE = new SdtSDTEntradaAnulacionCFE(context);
			AV73SDTEntradaConsultaRecibidos = new SdtSDTEntradaConsultaRecibidos(context);
			AV79SDTEntradaDescargaRecibidos = new SdtSDTEntradaDescargaRecibidos(context);
			AV83SDTEntradaAceptacionRecibidos = new SdtSDTEntradaAceptacionRecibidos(context);
			AV89SDTEntradaImpresionDelSocio = new SdtSDTEntradaImpresionDelSocio(context);
			AV106SDTEntradaConsultaReporteDiario = new SdtSDTEntradaConsultaReporteDiario(context);
			AV109SDTEntradaConsultaNotificaciones = new SdtSDTEntradaConsultaNotificaciones(context);
			AV112SDTRegistroCAEEntrada = new SdtSDTRegistroCAEEntrada(context);
			AV122SDTEntradaImpresion = new SdtSDTEntradaImpresion(context);
			AV15HTTPRequest = new GxSoapRequest(context);
			GXt_SdtSDTEnvioCFERetorno5 = new SdtSDTEnvioCFERetorno(context);
			AV47SDTEmissionPDERetorno_OnlineItem_CFEItem = new SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem(context);
			P00FI4_A28CFENumero = new int[1] ;
			P00FI4_A27CFESerie = new String[] {""} ;
			P00FI4_A26CFEtipo = new short[1] ;
			P00FI4_A1EmpCodigo = new long[1] ;
			P00FI4_A855CFEImp = new String[] {""} ;
			P00FI4_n855CFEImp = new bool[] {false} ;
			P00FI4_A854CFEImpresora = new String[] {""} ;
			P00FI4_n854CFEImpresora = new bool[] {false} ;
			P00FI4_A858CFEImpCantidad = new short[1] ;
			P00FI4_n858CFEImpCantidad = new bool[] {false} ;
			A27CFESerie = "";
			A855CFEImp = "";
			A854CFEImpresora = "";
			AV87SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV57Filename = "";
			AV56Diretorio = "";
			GXt_char1 = "";
			AV65SDTAnulacionCFE = new SdtSDTAnulacionCFE(context);
			AV66SDTAnulacionCFERetorno = new SdtSDTAnulacionCFERetorno(context);
			AV67SDTAnulacionCFERetorno_RangoCFE = new SdtSDTAnulacionCFERetorno_RangoCFE(context);
			AV71SDTConsultaCFE = new SdtSDTConsultaCFE(context);
			AV69SDTConsultaCFERetorno = new SdtSDTConsultaCFERetorno(context);
			AV72SDTConsultaCFERetorno_CFE = new SdtSDTConsultaCFERetorno_CFE(context);
			AV74SDTConsultaRecibidosRetorno = new SdtSDTConsultaRecibidosRetorno(context);
			AV75SDTConsultaRecibidos = new SdtSDTConsultaRecibidos(context);
			AV80SDTDescargaRecibidosRetorno = new SdtSDTDescargaRecibidosRetorno(context);
			AV81SDTDescargaRecibidos = new SdtSDTDescargaRecibidos(context);
			AV82SDTAceptacionRecibidosRetorno = new SdtSDTAceptacionRecibidosRetorno(context);
			AV84SDTAceptacionRecibidos = new SdtSDTAceptacionRecibidos(context);
			AV88XMLRespuesta = "";
			AV92SDTImpresionDelSocioRetorno = new SdtSDTImpresionDelSocioRetorno(context);
			AV94SDTImpresionDelSocio = new SdtSDTImpresionDelSocio(context);
			GXt_SdtSDTImpresionDelSocio7 = new SdtSDTImpresionDelSocio(context);
			GXt_SdtSDTImpresionDelSocioRetorno8 = new SdtSDTImpresionDelSocioRetorno(context);
			AV108SDTConsultaReporteDiarioRetorno = new SdtSDTConsultaReporteDiarioRetorno(context);
			AV107SDTConsultaReporteDiario = new SdtSDTConsultaReporteDiario(context);
			GXt_SdtSDTConsultaReporteDiario9 = new SdtSDTConsultaReporteDiario(context);
			GXt_SdtSDTConsultaReporteDiarioRetorno10 = new SdtSDTConsultaReporteDiarioRetorno(context);
			AV110SDTConsultaNotificaciones = new SdtSDTConsultaNotificaciones(context);
			GXt_SdtSDTConsultaNotificaciones11 = new SdtSDTConsultaNotificaciones(context);
			AV111SDTConsultaNotificacionesRetorno = new SdtSDTConsultaNotificacionesRetorno(context);
			GXt_SdtSDTConsultaNotificacionesRetorno12 = new SdtSDTConsultaNotificacionesRetorno(context);
			AV113SDTRegistroCAE = new SdtSDTRegistroCAE(context);
			GXt_SdtSDTRegistroCAE13 = new SdtSDTRegistroCAE(context);
			AV114SDTRegistroCAERetorno = new SdtSDTRegistroCAERetorno(context);
			GXt_SdtSDTRegistroCAERetorno14 = new SdtSDTRegistroCAERetorno(context);
			AV123SDTImpresion = new SdtSDTImpresion(context);
			GXt_SdtSDTImpresion15 = new SdtSDTImpresion(context);
			AV124SDTImpresionRetorno = new SdtSDTImpresionRetorno(context);
			AV96SDTEmissionPDERetorno_OfflineItem_Erro = new SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem(context);
			GXt_vchar6 = "";
			A1563CFEDataHoraImportacao = (DateTime)(DateTime.MinValue);
			A1564CFEXMLBase64 = "";
			Gx_emsg = "";
			P00FI6_A1EmpCodigo = new long[1] ;
			P00FI6_A1069PdeCodigo = new long[1] ;
			P00FI6_A1591PdeFchHorSincOffline = new DateTime[] {DateTime.MinValue} ;
			P00FI6_n1591PdeFchHorSincOffline = new bool[] {false} ;
			A1591PdeFchHorSincOffline = (DateTime)(DateTime.MinValue);
			GXt_dtime16 = (DateTime)(DateTime.MinValue);
			// Each inner array lists the buffers one cursor fills, by index: 0 for the parameter
			// read in S131, 1 for the company link in S151, 2 for the printing fields in S171, 3
			// for the insert in S311, 4 for the read and 5 for the update in S321. Each buffer
			// holds one element because a fetch fills position 0.
			pr_default = new DataStoreProvider(context, new aws_emissionpde__default(),
				new Object[][] {
					new Object[] {
					P00FI2_A1510ParLogRequisicoes, P00FI2_n1510ParLogRequisicoes, P00FI2_A1561ParValidacaoSincOffline, P00FI2_A224ParCodigo
					}
					, new Object[] {
					P00FI3_A1079PdeFchHorEliminado, P00FI3_n1079PdeFchHorEliminado, P00FI3_A1EmpCodigo, P00FI3_A1069PdeCodigo, P00FI3_A864EmpBase64PDF, P00FI3_n864EmpBase64PDF
					}
					, new Object[] {
					P00FI4_A28CFENumero, P00FI4_A27CFESerie, P00FI4_A26CFEtipo, P00FI4_A1EmpCodigo, P00FI4_A855CFEImp, P00FI4_n855CFEImp, P00FI4_A854CFEImpresora, P00FI4_n854CFEImpresora, P00FI4_A858CFEImpCantidad, P00FI4_n858CFEImpCantidad
					}
					, new Object[] {
					}
					, new Object[] {
					P00FI6_A1EmpCodigo, P00FI6_A1069PdeCodigo, P00FI6_A1591PdeFchHorSincOffline, P00FI6_n1591PdeFchHorSincOffline
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// The program name that S141 passes to plog004 with every log record.
			AV140Pgmname = "AWS_EmissionPDE";
			AV140Pgmname = "AWS_EmissionPDE";
		}

		/// <summary>
		/// Reader result: positive while reading, zero at end of stream, and negative when a
		/// parameter read failed, then minus the number of children visited.
		/// </summary>
		private short GXSoapError ;
		/// <summary>
		/// Protocol state for webExecute: 0 to continue, -20000 for a GET without wsdl, -20001 for
		/// a malformed message, -20002 for a wrong method, or a code derived from the reader.
		/// </summary>
		private short currSoapErr ;
		private short readOk ;
		private short nOutParmCount ;
		/// <summary>
		/// Working error code shared by all routines; each step overwrites it and S161 resets it to
		/// 0, so it holds the latest result, never an aggregate.
		/// </summary>
		private short AV12ErrorCode ;
		private short AV133CFEXMLOrigem ;
		private short AV48CFETipo ;
		private short AV118EmptyCFETipo ;
		private short A26CFEtipo ;
		private short A858CFEImpCantidad ;
		private short GXt_int3 ;
		private int AV134GXV1 ;
		private int AV135GXV2 ;
		private int AV104CFENumero ;
		private int AV136GXV3 ;
		private int AV120EmptyCFENumero ;
		private int AV137GXV4 ;
		private int AV138GXV5 ;
		private int AV142GXV6 ;
		private int A28CFENumero ;
		private int AV144GXV7 ;
		private int AV145GXV8 ;
		private int GX_INS200 ;
		/// <summary>
		/// PDE code from the request header, echoed in the response and used as a key by S151,
		/// S321, pcfe005 and the request log.
		/// </summary>
		private long AV18PdeCodigo ;
		private long AV16Inicio ;
		private long AV14Fim ;
		private long AV21Tamanho ;
		/// <summary>
		/// Company of the item being handled; set by the offline loop, S171 and the Val parses, and
		/// read by S151, S161, S311 and S321.
		/// </summary>
		private long AV41EmpCodigo ;
		private long AV117EmptyEmpCodigo ;
		private long A224ParCodigo ;
		private long A1EmpCodigo ;
		private long A1069PdeCodigo ;
		/// <summary>
		/// Company code that S251, S261, S271 and S281 set and that S161 uses for their checks.
		/// </summary>
		private long AV91auxEmpCodigo ;
		private long AV130UnsCodigo ;
		private long A1562CFESequencial ;
		private String currSoapErrmsg ;
		private String currMethod ;
		private String sTagName ;
		private String AV140Pgmname ;
		private String GXt_char1 ;
		private String Gx_emsg ;
		private DateTime AV132DAteTime ;
		private DateTime A1079PdeFchHorEliminado ;
		private DateTime A1563CFEDataHoraImportacao ;
		private DateTime A1591PdeFchHorSincOffline ;
		private DateTime GXt_dtime16 ;
		private bool readElement ;
		private bool formatError ;
		private bool sIncludeState ;
		private bool AV62isSincronizar ;
		/// <summary>
		/// Set to true only by S111; callers test it after each subroutine and return as soon as it
		/// is set.
		/// </summary>
		private bool returnInSub ;
		private bool GXt_boolean2 ;
		private bool AV95isAtualizar ;
		private bool AV131isErro ;
		/// <summary>
		/// Result of the most recent S151 lookup.
		/// </summary>
		private bool AV53isEmpresaPDE ;
		private bool n1510ParLogRequisicoes ;
		private bool n1079PdeFchHorEliminado ;
		private bool n864EmpBase64PDF ;
		private bool n855CFEImp ;
		private bool n854CFEImpresora ;
		private bool n858CFEImpCantidad ;
		private bool AV60isContingencia ;
		private bool n1591PdeFchHorSincOffline ;
		/// <summary>
		/// Raw input string, from the SOAP body or from execute and executeSubmit.
		/// </summary>
		private String AV22XMLEntrada ;
		/// <summary>
		/// Final output string, written only by S111.
		/// </summary>
		private String AV23XMLRetorno ;
		/// <summary>
		/// Scratch XML: first the Datos block, then the text of each online item as left by
		/// pnuc098.
		/// </summary>
		private String AV8XML ;
		private String AV101CFEXML ;
		private String AV102XMLOriginal ;
		private String AV76XMLCortado ;
		private String AV88XMLRespuesta ;
		private String GXt_vchar6 ;
		private String A1564CFEXMLBase64 ;
		/// <summary>
		/// Error text paired with AV12ErrorCode; S141 logs both together.
		/// </summary>
		private String AV13ErrorDsc ;
		/// <summary>
		/// Logging flag read by S131; A turns request logging on, and the default from initialize
		/// is I.
		/// </summary>
		private String AV125ParLogRequisicoes ;
		private String AV29FirstTag ;
		private String AV105CFESerie ;
		/// <summary>
		/// Offline-validation flag read by S131; S enables S311, and the default from initialize is
		/// N.
		/// </summary>
		private String AV129ParValidacaoSincOffline ;
		private String AV119EmptyCFESerie ;
		/// <summary>
		/// Text error code handed to S301, which clears it after each use.
		/// </summary>
		private String AV99ErrorCodeStr ;
		/// <summary>
		/// Exception text that S241 appends in brackets to the code 101 message.
		/// </summary>
		private String AV9auxErrorDsc ;
		private String A1510ParLogRequisicoes ;
		private String A1561ParValidacaoSincOffline ;
		private String OV125ParLogRequisicoes ;
		private String OV129ParValidacaoSincOffline ;
		private String A864EmpBase64PDF ;
		private String OV55EmpBase64PDF ;
		/// <summary>
		/// EmpBase64PDF flag of the last linked company found by S151; S makes S171 take the
		/// printed representation from the submission result.
		/// </summary>
		private String AV55EmpBase64PDF ;
		private String A27CFESerie ;
		private String A855CFEImp ;
		private String A854CFEImpresora ;
		private String AV57Filename ;
		private String AV56Diretorio ;
		/// <summary>
		/// Ties the log entry written at the start of a run to the output written by S121.
		/// </summary>
		private Guid AV127ReqGUID ;
		private GXXMLReader GXSoapXMLReader ;
		private GXXMLWriter GXSoapXMLWriter ;
		private GxSoapRequest GXSoapHTTPRequest ;
		private GxHttpResponse GXSoapHTTPResponse ;
		/// <summary>
		/// Used only to read RemoteAddress for the S161 log text.
		/// </summary>
		private GxSoapRequest AV15HTTPRequest ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTEmissionPDE AV24SDTEmissionPDE ;
		private SdtSDTEmissionPDERetorno AV33SDTEmissionPDERetorno ;
		private SdtSDTNUC026 AV100SDTNUC026 ;
		private SdtSDTSincronizacionPDE AV116SDTSincronizacionPDE ;
		private SdtSDTLogRequisicoes AV126SDTLogRequisicoes ;
		private SdtSDTEmissionPDE_Datos_OnlineItem AV42SDTEmissionPDE_Online ;
		/// <summary>
		/// Online return item being filled; the S-routines write into it and ExecutePrivate appends
		/// it to the response.
		/// </summary>
		private SdtSDTEmissionPDERetorno_Datos_OnlineItem AV44SDTEmissionPDERetorno_OnlineItem ;
		private SdtSDTEmissionPDE_Datos_OfflineItem AV40SDTEmissionPDE_OfflineItem ;
		/// <summary>
		/// Offline return item being filled; S301 appends error entries to it.
		/// </summary>
		private SdtSDTEmissionPDERetorno_Datos_OfflineItem AV43SDTEmissionPDERetorno_OfflineItem ;
		private SdtSDTEnvioCFE AV37SDTEnvioCFE ;
		private SdtSDTEnvioCFE GXt_SdtSDTEnvioCFE4 ;
		private SdtSDTEnvioCFE_CFEItem AV58SDTEnvioCFE_CFE ;
		private SdtSDTEmissionPDE_Datos_OfflineItem_Erro AV103SDTEmissionPDE_OfflineItem_Erro ;
		private SdtSDTEnvioCFERetorno AV38SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno_CFE AV45SDTEnvioCFERetorno_CFE ;
		private SdtSDTEnvioCFERetorno_CFE_ErrosItem AV97SDTEnvioCFERetorno_CFE_Erro ;
		private SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem AV98SDTEnvioCFERetorno_CFE_ErroDGI ;
		private SdtMigrateGxCrypt AV63MigrateGxCrypt ;
		/// <summary>
		/// Cursor provider for all database access, with the buffers bound in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private String[] P00FI2_A1510ParLogRequisicoes ;
		private bool[] P00FI2_n1510ParLogRequisicoes ;
		private String[] P00FI2_A1561ParValidacaoSincOffline ;
		private long[] P00FI2_A224ParCodigo ;
		private DateTime[] P00FI3_A1079PdeFchHorEliminado ;
		private bool[] P00FI3_n1079PdeFchHorEliminado ;
		private long[] P00FI3_A1EmpCodigo ;
		private long[] P00FI3_A1069PdeCodigo ;
		private String[] P00FI3_A864EmpBase64PDF ;
		private bool[] P00FI3_n864EmpBase64PDF ;
		private SdtSDTEntradaEnvioCFE AV39SDTEntradaEnvioCFE ;
		private SdtSDTEntradaConsultaCFE AV70SDTEntradaConsultaCFE ;
		private SdtSDTEntradaAnulacionCFE AV64SDTEntradaAnulacionCFE ;
		private SdtSDTEntradaConsultaRecibidos AV73SDTEntradaConsultaRecibidos ;
		private SdtSDTEntradaDescargaRecibidos AV79SDTEntradaDescargaRecibidos ;
		private SdtSDTEntradaAceptacionRecibidos AV83SDTEntradaAceptacionRecibidos ;
		private SdtSDTEntradaImpresionDelSocio AV89SDTEntradaImpresionDelSocio ;
		private SdtSDTEntradaConsultaReporteDiario AV106SDTEntradaConsultaReporteDiario ;
		private SdtSDTEntradaConsultaNotificaciones AV109SDTEntradaConsultaNotificaciones ;
		private SdtSDTRegistroCAEEntrada AV112SDTRegistroCAEEntrada ;
		private SdtSDTEntradaImpresion AV122SDTEntradaImpresion ;
		private SdtSDTEnvioCFERetorno GXt_SdtSDTEnvioCFERetorno5 ;
		private SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem AV47SDTEmissionPDERetorno_OnlineItem_CFEItem ;
		private int[] P00FI4_A28CFENumero ;
		private String[] P00FI4_A27CFESerie ;
		private short[] P00FI4_A26CFEtipo ;
		private long[] P00FI4_A1EmpCodigo ;
		private String[] P00FI4_A855CFEImp ;
		private bool[] P00FI4_n855CFEImp ;
		private String[] P00FI4_A854CFEImpresora ;
		private bool[] P00FI4_n854CFEImpresora ;
		private short[] P00FI4_A858CFEImpCantidad ;
		private bool[] P00FI4_n858CFEImpCantidad ;
		private SdtSDTChavesTabela AV87SDTChavesTabela ;
		private SdtSDTAnulacionCFE AV65SDTAnulacionCFE ;
		private SdtSDTAnulacionCFERetorno AV66SDTAnulacionCFERetorno ;
		private SdtSDTAnulacionCFERetorno_RangoCFE AV67SDTAnulacionCFERetorno_RangoCFE ;
		private SdtSDTConsultaCFE AV71SDTConsultaCFE ;
		private SdtSDTConsultaCFERetorno AV69SDTConsultaCFERetorno ;
		private SdtSDTConsultaCFERetorno_CFE AV72SDTConsultaCFERetorno_CFE ;
		private SdtSDTConsultaRecibidosRetorno AV74SDTConsultaRecibidosRetorno ;
		private SdtSDTConsultaRecibidos AV75SDTConsultaRecibidos ;
		private SdtSDTDescargaRecibidosRetorno AV80SDTDescargaRecibidosRetorno ;
		private SdtSDTDescargaRecibidos AV81SDTDescargaRecibidos ;
		private SdtSDTAceptacionRecibidosRetorno AV82SDTAceptacionRecibidosRetorno ;
		private SdtSDTAceptacionRecibidos AV84SDTAceptacionRecibidos ;
		private SdtSDTImpresionDelSocioRetorno AV92SDTImpresionDelSocioRetorno ;
		private SdtSDTImpresionDelSocio AV94SDTImpresionDelSocio ;
		private SdtSDTImpresionDelSocio GXt_SdtSDTImpresionDelSocio7 ;
		private SdtSDTImpresionDelSocioRetorno GXt_SdtSDTImpresionDelSocioRetorno8 ;
		private SdtSDTConsultaReporteDiarioRetorno AV108SDTConsultaReporteDiarioRetorno ;
		private SdtSDTConsultaReporteDiario AV107SDTConsultaReporteDiario ;
		private SdtSDTConsultaReporteDiario GXt_SdtSDTConsultaReporteDiario9 ;
		private SdtSDTConsultaReporteDiarioRetorno GXt_SdtSDTConsultaReporteDiarioRetorno10 ;
		private SdtSDTConsultaNotificaciones AV110SDTConsultaNotificaciones ;
		private SdtSDTConsultaNotificaciones GXt_SdtSDTConsultaNotificaciones11 ;
		private SdtSDTConsultaNotificacionesRetorno AV111SDTConsultaNotificacionesRetorno ;
		private SdtSDTConsultaNotificacionesRetorno GXt_SdtSDTConsultaNotificacionesRetorno12 ;
		private SdtSDTRegistroCAE AV113SDTRegistroCAE ;
		private SdtSDTRegistroCAE GXt_SdtSDTRegistroCAE13 ;
		private SdtSDTRegistroCAERetorno AV114SDTRegistroCAERetorno ;
		private SdtSDTRegistroCAERetorno GXt_SdtSDTRegistroCAERetorno14 ;
		private SdtSDTImpresion AV123SDTImpresion ;
		private SdtSDTImpresion GXt_SdtSDTImpresion15 ;
		private SdtSDTImpresionRetorno AV124SDTImpresionRetorno ;
		private SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem AV96SDTEmissionPDERetorno_OfflineItem_Erro ;
		private long[] P00FI6_A1EmpCodigo ;
		private long[] P00FI6_A1069PdeCodigo ;
		private DateTime[] P00FI6_A1591PdeFchHorSincOffline ;
		private bool[] P00FI6_n1591PdeFchHorSincOffline ;
		/// <summary>
		/// Receives the out value when executeUdp calls execute.
		/// </summary>
		private String aP1_XMLRetorno ;
	}

}
