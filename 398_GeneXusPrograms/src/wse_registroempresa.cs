/*
 * Serves one SOAP operation, Execute, over HTTP. A GET whose query string is "wsdl" returns a WSDL
 * document written out element by element. Any other GET gets a SOAP fault, and any other method
 * has its envelope parsed for an Execute element that carries a Registroempresa input structure.
 * When parsing succeeds, webExecute calls ExecutePrivate. ExecutePrivate checks two header keys,
 * has an external routine validate the Empresa XML fragment that S111 cuts out, then passes the
 * input to two more routines that build the return structure, and logs failures through S121. The
 * same flow can be called in-process through execute, executeUdp or executeSubmit, which bypass
 * SOAP. All working state is kept in fields that initialize allocates, so initialize must run
 * before parsing or ExecutePrivate.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	/// <summary>
	/// Implementing IRequiresSessionState gives the procedure read-write ASP.NET session access on
	/// each request. SOAP plumbing, business flow and every intermediate value all live in instance
	/// fields rather than locals. Two calls running on the same instance would therefore share and
	/// overwrite one another's input, output, error code and parser state.
	/// </summary>
	public class wse_registroempresa : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Request entry point. The order is: set the theme, initialize, create an empty response,
		/// then either write the WSDL and return early or parse the envelope. Parsing is followed
		/// by error classification, by ExecutePrivate when no error was found, and finally by a
		/// SOAP envelope that holds either the result or a Fault. The WSDL branch returns straight
		/// after closing the writer, so it never reaches the cleanup call at the end of this
		/// method.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("Blank", false);
			// Must come before any use of GXSoapHTTPRequest, GXSoapXMLReader or GXSoapXMLWriter,
			// because those objects are created in initialize. It also replaces AV19 with an empty
			// return structure, so no result from an earlier call on this instance leaks into this
			// one.
			initialize();
			// Allocated before the method is known, so an object already exists even if the
			// request is rejected early. The response writer still checks this field for null
			// before serializing it on the success path.
			AV26RegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context) ;
			// Ajax requests skip the header. Every other request, whether WSDL or SOAP, is
			// labelled as UTF-8 XML before any output is written.
			if ( ! context.isAjaxRequest( ) )
			{
				GXSoapHTTPResponse.AppendHeader("Content-type", "text/xml;charset=utf-8");
			}
			// The verb is lowercased before comparing, so "GET" and "get" both enter this branch.
			// Every other verb skips both the WSDL and the -20000 error and goes straight to
			// envelope parsing.
			if ( StringUtil.StrCmp(StringUtil.Lower( GXSoapHTTPRequest.Method), "get") == 0 )
			{
				// The whole query string must equal "wsdl" apart from case. A request ending in
				// "?WSDL" gets the document, but "?wsdl&x=1" fails the comparison and falls into
				// the else branch with error -20000.
				if ( StringUtil.StrCmp(StringUtil.Lower( GXSoapHTTPRequest.QueryString), "wsdl") == 0 )
				{
					// Everything from here to Close is one literal document. Nothing is derived
					// from the SDT classes, so adding, removing or retyping a field in the input
					// or return structure means editing the matching complexType below by hand, or
					// the advertised contract drifts from the structures.
					GXSoapXMLWriter.OpenResponse(GXSoapHTTPResponse);
					// The XML declaration states UTF-8, matching the Content-type header set
					// above.
					GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
					// Root element. The target namespace "Gx" is the same namespace that the
					// request parser requires on the Registroempresa element and that the response
					// writer sets on ExecuteResponse. All three must change together.
					GXSoapXMLWriter.WriteStartElement("definitions");
					GXSoapXMLWriter.WriteAttribute("name", "WSE_RegistroEmpresa");
					GXSoapXMLWriter.WriteAttribute("targetNamespace", "Gx");
					GXSoapXMLWriter.WriteAttribute("xmlns:wsdlns", "Gx");
					// Namespace prefixes are bound here so the binding below can use soap: and the
					// type references can use xsd: and tns:. The tns and wsdlns prefixes both map
					// to "Gx".
					GXSoapXMLWriter.WriteAttribute("xmlns:soap", "http://schemas.xmlsoap.org/wsdl/soap/");
					GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
					GXSoapXMLWriter.WriteAttribute("xmlns", "http://schemas.xmlsoap.org/wsdl/");
					GXSoapXMLWriter.WriteAttribute("xmlns:tns", "Gx");
					// The inline schema holds every complex type of the input tree
					// (SDTEntradaRegistroEmpresa.*) and then of the output tree
					// (SDTRegistroEmpresaRetorno.*), followed by the two wrapper elements.
					GXSoapXMLWriter.WriteStartElement("types");
					GXSoapXMLWriter.WriteStartElement("schema");
					GXSoapXMLWriter.WriteAttribute("targetNamespace", "Gx");
					GXSoapXMLWriter.WriteAttribute("xmlns", "http://www.w3.org/2001/XMLSchema");
					GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
					// elementFormDefault is qualified, but every local element below carries
					// form="unqualified", which overrides it. As a result, children inside the
					// structures are written without the Gx namespace. The Registroempresa child
					// of the Execute wrapper has no form attribute, so it stays qualified, which
					// is why the parser demands NamespaceURI "Gx" on it.
					GXSoapXMLWriter.WriteAttribute("elementFormDefault", "qualified");
					// Request root type with two children in fixed order. ExecutePrivate reads
					// Encabezado.EmpPK and Encabezado.EmpCK, and S111 cuts the serialized Empresa
					// element out of the whole document to send it for validation.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "RegistroEmpresa");
					GXSoapXMLWriter.WriteStartElement("sequence");
					// Each child is written as start element, name, type and form, then end
					// element. The WriteEndElement calls after the last child close the sequence
					// and then the complexType.
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Encabezado");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Encabezado");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Empresa");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Header keys, both plain strings. ExecutePrivate rejects the request with
					// code 696 when either key is empty after right-trimming; for example, an
					// EmpPK of three spaces trims to "" and fails. Otherwise S111 passes both keys
					// to pnuc285 together with the Empresa XML.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Encabezado");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpPK");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpCK");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Company section with seven children in sequence order: five single
					// structures (DatosEmpresa, DatosEnvioEmail, DatosDescargaEmail, TipoEmision,
					// CertificadoDigital) followed by two lists. In a sequence, a reordered child
					// makes the instance invalid against this schema.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "DatosEmpresa");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosEmpresa");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "DatosEnvioEmail");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosEnvioEmail");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "DatosDescargaEmail");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosDescargaEmail");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "TipoEmision");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.TipoEmision");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "CertificadoDigital");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.CertificadoDigital");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					// The Sucursales wrapper has no type attribute. The anonymous complexType and
					// sequence opened under it take its place. The four end calls after its item
					// close, in order, the DatosSucursal item, the sequence, the anonymous type
					// and Sucursales itself.
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Sucursales");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					// minOccurs 0 and maxOccurs unbounded make the list optional and open-ended.
					// An empty Sucursales element, holding zero branches, is valid.
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "DatosSucursal");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Same inline-list pattern as Sucursales. The six end calls that follow close
					// Solucion, its sequence, its anonymous type and Soluciones, and then the
					// Empresa sequence and the Empresa complexType.
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Soluciones");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "Solucion");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.Solucion");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Company data with fifteen fields. All are strings except
					// EmpMesResAutorizadora and EmpDiaResAutorizadora, which are xsd:byte (signed,
					// -128 to 127), while the matching year EmpAnoResAutorizadora stays a string.
					// S121 takes EmpRUT from this section of the input as the key it logs under.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosEmpresa");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpAccion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpRUT");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpRazonSocial");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpGiro");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpCorreoRespEmpresa");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpSitio");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpNumResAutorizadora");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpAnoResAutorizadora");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpMesResAutorizadora");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:byte");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpDiaResAutorizadora");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:byte");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpNumIdeExclusivo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpDiasConfRecibido");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpContriExonerado");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpNormaExoneracion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpIvaAlDia");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Outgoing-mail settings with nine fields. EmpEmailPuerto is xsd:int,
					// EmpEmailTimeout is xsd:long and EmpEmailArchivos is xsd:byte; the rest,
					// including EmpEmailSSL, are strings. The return side declares only
					// EmpEmailRemitente, EmpEmailHost and EmpEmailPuerto.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosEnvioEmail");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailUsuario");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailContrasena");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailHost");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailPuerto");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:int");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailTimeout");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:long");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailRemitente");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailNombreRemitente");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailArchivos");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:byte");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailSSL");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Incoming-mail settings with eight fields. EmpEmailDescargaPuerto is xsd:int,
					// EmpEmailDescargaCantidadLeidos is xsd:long, and the rest are strings. The
					// return side declares only the account, host and port.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosDescargaEmail");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailDescarga");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailDescargaContrasena");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailDescargaHost");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailDescargaPuerto");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:int");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailDescargaSSL");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailDescargaGuardar");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailDescargaDirectorioGuardar");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailDescargaCantidadLeidos");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:long");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Four string fields for emission modes, declared in the same order and with
					// the same types as the return-side TipoEmision.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.TipoEmision");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmiDigitacion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmiWebService");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmiConector");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmiCBD");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Certificate section with five strings, including CerDigital and
					// CerContrasena. The return side has no CerAccion, CerDigital or
					// CerContrasena. It keeps CerApodo and CerEstado and adds a nillable
					// xsd:dateTime CerFchVencimiento.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.CertificadoDigital");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "CerAccion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "CerApodo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "CerDigital");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "CerContrasena");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "CerEstado");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Named list type whose item element uses the full dotted type name. The
					// inline list under Sucursales above uses its own anonymous type, whose item
					// is named DatosSucursal.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTEntradaRegistroEmpresa.Empresa.DatosSucursal");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Per-branch record. It holds scalar strings first, then the CodigosSucursal
					// list, Licenciamento, the Usuarios list, ConfIntegracion and Impresion.
					// EmpCodigo is a string here but xsd:long in the return type. SucCodSucursal
					// is a string here but xsd:short inside CodigosSucursalItem.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucAccion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpCodigo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucCodSucursal");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucNomComercial");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucApodo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucDomFiscal");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucDepartamento");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucCiudad");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucTelefono");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucTelefono2");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucCorreoRespSucursal");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucCorreoRepImpresa");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucInfAdicional");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucLogo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucLogoNombre");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					// Inline list of code items, built with the same anonymous
					// complexType/sequence pattern as Sucursales. Four end calls close the item,
					// the sequence, the anonymous type and CodigosSucursal.
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "CodigosSucursal");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "CodigosSucursalItem");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.CodigosSucursalItem");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Licenciamento");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Licenciamento");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					// Users list. The request item is named UsuarioItem, while the return-side
					// item is UsuariosItem. The element names differ between the two directions.
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Usuarios");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "UsuarioItem");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.UsuarioItem");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntegracion");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.ConfIntegracion");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					// Impresion is the last child. The two end calls after it close the
					// DatosSucursal sequence and its complexType.
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Impresion");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Named list type for Solucion, with the item element named by the full dotted
					// type name.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTEntradaRegistroEmpresa.Empresa.Solucion");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.Solucion");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.Solucion");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Solution entry with SolAccion and SolCodProducto, both strings. In the
					// return type, SolCodProducto is xsd:double, and SolNomSoftware and SolEstado
					// are added.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.Solucion");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SolAccion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SolCodProducto");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Named list type for code items, following the same item-naming pattern as
					// the other ArrayOf types.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTEntradaRegistroEmpresa.Empresa.DatosSucursal.CodigosSucursalItem");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.CodigosSucursalItem");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.CodigosSucursalItem");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Code item with SucCodFechaVigencia as a string, SucCodSucursal as xsd:short
					// (-32768 to 32767) and SucCodAccion. The return side puts SucCodSucursal
					// first and declares the date as a nillable xsd:date. Because both are
					// sequences, the order of the two fields differs between directions.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.CodigosSucursalItem");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucCodFechaVigencia");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucCodSucursal");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:short");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucCodAccion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// License request with fourteen fields. Only LicDiaComienzoProduccion is
					// xsd:byte; the month and year of the same date are strings. The return-side
					// Licenciamento shares only LicAmbiente (there as xsd:byte) and adds
					// LicEstado, LicSucEstado and LicMsgRetorno.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Licenciamento");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicAccion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicClavePartner");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicNomSolicitante");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicCorreoSolicitante");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicEspLicencia");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicAmbiente");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicWLActivo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicLimpiarDatos");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicDiaComienzoProduccion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:byte");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicMesComienzoProduccion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicAnoComienzoProduccion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicNroResolucionAutorizadora");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicFechaPrimeroReporteDiario");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicModeloComercial");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Named list type for UsuarioItem entries.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTEntradaRegistroEmpresa.Empresa.DatosSucursal.UsuarioItem");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.UsuarioItem");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.UsuarioItem");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// User entry with seven fields. UsrLogin is xsd:byte and the others are
					// strings. UsrPerfil is a string here but xsd:long on the return side.
					// UsrAccion, UsrContrasena and UsrLogin are not declared in the return item.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.UsuarioItem");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "UsrAccion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "UsrNombre");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "UsrCorreoAcceso");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "UsrContrasena");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "UsrEstado");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "UsrPerfil");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "UsrLogin");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:byte");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Integration settings with nine strings. The return type declares the same
					// fields in the same order, minus ConfIntAccion.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.ConfIntegracion");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntAccion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntModoEnvio");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntQrCode");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntFormatoRepImpresa");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntXMLEntreEmpresas");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntHostRespuesta");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntDatosAvanzados");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntValidarDatos");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntConvertirXMLAdenda");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Printing section with ImpAccion and four nested structures. The return-side
					// Impresion has the same four nested structures but no ImpAccion.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpAccion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfGeneral");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfGeneral");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfHoja");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfHoja");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfRollo");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfRollo");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfImpresion");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfImpresion");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// General print options, seven strings. The return-side ConfGeneral declares
					// the same fields.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfGeneral");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDatosSocio");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDatosSocioNomSoftware");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDatosSocioSitioPartner");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDatosSocioCorreoPartner");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpCotacao");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpMediosDePago");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpResaltarAdenda");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Sheet layouts: one A4 and one A5 sub-structure, each declared further below.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfHoja");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfHojaA4");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfHoja.ConfHojaA4");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfHojaA5");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfHoja.ConfHojaA5");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Roll layouts: one flag, ImpAdendaDebajoTotales, followed by the 80 and 110
					// sub-structures.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfRollo");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpAdendaDebajoTotales");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfRollo80");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfRollo.ConfRollo80");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfRollo110");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfRollo.ConfRollo110");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Print management with two strings. The return side declares
					// ImpGestionImpresionTipo as xsd:byte rather than a string.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfImpresion");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpGestionImpresion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpGestionImpresionTipo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// A4 options, nine strings. The return type adds a tenth field, ImpPercIVAA4,
					// at the end.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfHoja.ConfHojaA4");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpVersionRepImpresa");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpFonte");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpCodIItem");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpIndFacturacion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpMontoTotal");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDesRecItens");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpSubtotTopo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDescRecMontoNeto");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDatosEmisor");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// A5 options, four strings, declared identically in the return type.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfHoja.ConfHojaA5");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpMontoTotalA5");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpSubtotTopoA5");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDescRecMontoNetoA5");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDatosEmisorA5");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// 80 roll options with a single string. The return-side type has the same
					// content.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfRollo.ConfRollo80");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpPercIVARollo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// 110 roll options, two strings. This is the last input-side type; the
					// output-side types follow.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.ConfRollo.ConfRollo110");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpSubtotTopo110");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDescRecMontoNeto110");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Response root type. ExecutePrivate fills Encabezado.MsgCod and MsgDsc on
					// every failure path it handles. On success, the whole structure comes from
					// pnuc203.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "RegistroEmpresaRetorno");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Encabezado");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Encabezado");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Empresa");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// MsgCod is xsd:short, the same width as AV8ErrorCode. Codes such as 696 and
					// 101 fit; nothing above 32767 could be represented.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Encabezado");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "MsgCod");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:short");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "MsgDsc");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Return-side company section. It mirrors the request's seven children and
					// adds an Erros list of ErrosItem at the company level.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "DatosEmpresa");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosEmpresa");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "DatosEnvioEmail");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosEnvioEmail");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "DatosDescargaEmail");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosDescargaEmail");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "TipoEmision");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.TipoEmision");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "CertificadoDigital");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.CertificadoDigital");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Sucursales");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "DatosSucursal");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Soluciones");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "Solucion");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.Solucion");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Company-level error list. The six end calls after its item close ErrosItem,
					// the sequence, the anonymous type, Erros, and then the Empresa sequence and
					// complexType.
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Erros");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "ErrosItem");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.ErrosItem");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// The return side declares only EmpRUT and EmpRazonSocial out of the fifteen
					// company fields accepted on input.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosEmpresa");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpRUT");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpRazonSocial");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Outgoing-mail echo without user, password or timeout. The port keeps the
					// request's xsd:int type.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosEnvioEmail");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailRemitente");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailHost");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailPuerto");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:int");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Incoming-mail echo without password or save options.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosDescargaEmail");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailDescarga");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailDescargaHost");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpEmailDescargaPuerto");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:int");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Same four emission-mode strings as the request side.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.TipoEmision");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmiDigitacion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmiWebService");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmiConector");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmiCBD");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// CerFchVencimiento is nillable, so a certificate without a known expiry can
					// be sent as an explicit nil element.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.CertificadoDigital");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "CerApodo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "CerEstado");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "CerFchVencimiento");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:dateTime");
					GXSoapXMLWriter.WriteAttribute("nillable", "true");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Named list type for return-side branches.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTRegistroEmpresaRetorno.Empresa.DatosSucursal");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Return branch record. EmpCodigo is xsd:long, and SucClaveAcceso appears only
					// on this side. Each branch carries its own Erros list in addition to the
					// company-level one.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpCodigo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:long");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucNomComercial");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucApodo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucClaveAcceso");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					// Same inline-list pattern as in the request. The item type, however, is the
					// return-side CodigosSucursalItem.
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "CodigosSucursal");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "CodigosSucursalItem");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.CodigosSucursalItem");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Licenciamento");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Licenciamento");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Usuarios");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "UsuariosItem");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.UsuariosItem");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntegracion");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.ConfIntegracion");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Impresion");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					// Branch-level error list. Its item type declares SucErrCod and SucErrDsc,
					// unlike the company-level EmpErrCode and EmpErrDesc.
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "Erros");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "ErrosItem");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.ErrosItem");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Named list type for return-side Solucion entries.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTRegistroEmpresaRetorno.Empresa.Solucion");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.Solucion");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.Solucion");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// SolCodProducto is xsd:double here, while the request sends it as a string.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.Solucion");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SolCodProducto");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:double");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SolNomSoftware");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SolEstado");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Named list type for company-level error items.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTRegistroEmpresaRetorno.Empresa.ErrosItem");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.ErrosItem");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.ErrosItem");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Company-level error entry: an xsd:short code plus a description string.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.ErrosItem");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpErrCode");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:short");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "EmpErrDesc");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Named list type for return-side code items.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTRegistroEmpresaRetorno.Empresa.DatosSucursal.CodigosSucursalItem");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.CodigosSucursalItem");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.CodigosSucursalItem");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Declared order is code, then date; the request-side item puts the date
					// first.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.CodigosSucursalItem");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucCodSucursal");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:short");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucCodFechaVigencia");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:date");
					GXSoapXMLWriter.WriteAttribute("nillable", "true");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// All three status fields are xsd:byte, with a free-text LicMsgRetorno after
					// them.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Licenciamento");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicAmbiente");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:byte");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicEstado");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:byte");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicSucEstado");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:byte");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "LicMsgRetorno");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Named list type for UsuariosItem. The item type name carries the plural
					// form.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTRegistroEmpresaRetorno.Empresa.DatosSucursal.UsuariosItem");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.UsuariosItem");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.UsuariosItem");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Four user fields are echoed. UsrPerfil is xsd:long.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.UsuariosItem");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "UsrNombre");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "UsrCorreoAcceso");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "UsrEstado");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "UsrPerfil");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:long");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// The eight integration strings, the request's ConfIntegracion without
					// ConfIntAccion.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.ConfIntegracion");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntModoEnvio");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntQrCode");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntFormatoRepImpresa");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntXMLEntreEmpresas");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntHostRespuesta");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntDatosAvanzados");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntValidarDatos");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfIntConvertirXMLAdenda");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Four nested print structures with no ImpAccion.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfGeneral");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfGeneral");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfHoja");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfHoja");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfRollo");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfRollo");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfImpresion");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfImpresion");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Named list type for branch-level error items.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTRegistroEmpresaRetorno.Empresa.DatosSucursal.ErrosItem");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.ErrosItem");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.ErrosItem");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Branch-level error entry, an xsd:short code plus a description.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.ErrosItem");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucErrCod");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:short");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "SucErrDsc");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Same seven general print strings as the request side.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfGeneral");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDatosSocio");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDatosSocioNomSoftware");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDatosSocioSitioPartner");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDatosSocioCorreoPartner");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpCotacao");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpMediosDePago");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpResaltarAdenda");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Same A4 and A5 split as the request side, but the A4 type it points to has
					// an extra field.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfHoja");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfHojaA4");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfHoja.ConfHojaA4");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfHojaA5");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfHoja.ConfHojaA5");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Same roll structure as the request side: the flag, then the 80 and 110
					// sub-types.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfRollo");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpAdendaDebajoTotales");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfRollo80");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfRollo.ConfRollo80");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ConfRollo110");
					GXSoapXMLWriter.WriteAttribute("type", "tns:SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfRollo.ConfRollo110");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// The only difference from the request side is that ImpGestionImpresionTipo is
					// xsd:byte.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfImpresion");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpGestionImpresion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpGestionImpresionTipo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:byte");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// The request's nine A4 strings plus ImpPercIVAA4.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfHoja.ConfHojaA4");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpVersionRepImpresa");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpFonte");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpCodIItem");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpIndFacturacion");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpMontoTotal");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDesRecItens");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpSubtotTopo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDescRecMontoNeto");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDatosEmisor");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpPercIVAA4");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Identical to the request-side A5 type.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfHoja.ConfHojaA5");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpMontoTotalA5");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpSubtotTopoA5");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDescRecMontoNetoA5");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDatosEmisorA5");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Identical to the request-side 80 roll type.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfRollo.ConfRollo80");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpPercIVARollo");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Identical to the request-side 110 roll type. The schema's wrapper elements
					// follow.
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteAttribute("name", "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.ConfRollo.ConfRollo110");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpSubtotTopo110");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "ImpDescRecMontoNeto110");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteAttribute("form", "unqualified");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Document/literal wrapper for the request. The parser does not check this
					// name exactly. It accepts any element after Body whose name, with "&"
					// appended, contains "Execute&".
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "WSE_RegistroEmpresa.Execute");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					// WriteElement writes a complete empty element, and the WriteAttribute calls
					// right after it still attach to it. The next three end calls therefore close
					// the sequence, the anonymous complexType and the wrapper element, not this
					// child.
					GXSoapXMLWriter.WriteElement("element", "");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					// Registroempresa must occur exactly once. It inherits the qualified form,
					// which matches the parser's check that it is in the "Gx" namespace.
					GXSoapXMLWriter.WriteAttribute("name", "Registroempresa");
					GXSoapXMLWriter.WriteAttribute("type", "tns:RegistroEmpresa");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Response wrapper. At the end of webExecute, the writer emits
					// WSE_RegistroEmpresa.ExecuteResponse with one Registroempresaretorno child.
					// That name must stay in step with the argument passed to writexml.
					GXSoapXMLWriter.WriteStartElement("element");
					GXSoapXMLWriter.WriteAttribute("name", "WSE_RegistroEmpresa.ExecuteResponse");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteElement("element", "");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("name", "Registroempresaretorno");
					GXSoapXMLWriter.WriteAttribute("type", "tns:RegistroEmpresaRetorno");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// These two end calls close the schema and then types.
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Each message has one part named "parameters" that refers to a wrapper
					// element. This is the wrapped document/literal layout that the binding below
					// declares.
					GXSoapXMLWriter.WriteStartElement("message");
					GXSoapXMLWriter.WriteAttribute("name", "WSE_RegistroEmpresa.ExecuteSoapIn");
					GXSoapXMLWriter.WriteElement("part", "");
					GXSoapXMLWriter.WriteAttribute("name", "parameters");
					GXSoapXMLWriter.WriteAttribute("element", "tns:WSE_RegistroEmpresa.Execute");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("message");
					GXSoapXMLWriter.WriteAttribute("name", "WSE_RegistroEmpresa.ExecuteSoapOut");
					GXSoapXMLWriter.WriteElement("part", "");
					GXSoapXMLWriter.WriteAttribute("name", "parameters");
					GXSoapXMLWriter.WriteAttribute("element", "tns:WSE_RegistroEmpresa.ExecuteResponse");
					GXSoapXMLWriter.WriteEndElement();
					// The port type exposes one operation, Execute, linking the In and Out
					// messages through the wsdlns prefix.
					GXSoapXMLWriter.WriteStartElement("portType");
					GXSoapXMLWriter.WriteAttribute("name", "WSE_RegistroEmpresaSoapPort");
					GXSoapXMLWriter.WriteStartElement("operation");
					GXSoapXMLWriter.WriteAttribute("name", "Execute");
					GXSoapXMLWriter.WriteElement("input", "");
					GXSoapXMLWriter.WriteAttribute("message", "wsdlns:WSE_RegistroEmpresa.ExecuteSoapIn");
					GXSoapXMLWriter.WriteElement("output", "");
					GXSoapXMLWriter.WriteAttribute("message", "wsdlns:WSE_RegistroEmpresa.ExecuteSoapOut");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// The binding is document style over SOAP/HTTP. Input and output bodies use
					// literal encoding, so messages are validated against the schema above rather
					// than SOAP encoding rules.
					GXSoapXMLWriter.WriteStartElement("binding");
					GXSoapXMLWriter.WriteAttribute("name", "WSE_RegistroEmpresaSoapBinding");
					GXSoapXMLWriter.WriteAttribute("type", "wsdlns:WSE_RegistroEmpresaSoapPort");
					GXSoapXMLWriter.WriteElement("soap:binding", "");
					GXSoapXMLWriter.WriteAttribute("style", "document");
					GXSoapXMLWriter.WriteAttribute("transport", "http://schemas.xmlsoap.org/soap/http");
					GXSoapXMLWriter.WriteStartElement("operation");
					GXSoapXMLWriter.WriteAttribute("name", "Execute");
					GXSoapXMLWriter.WriteElement("soap:operation", "");
					// The advertised soapAction value. This handler never reads the SOAPAction
					// header; dispatch depends only on the name of the element that follows Body.
					GXSoapXMLWriter.WriteAttribute("soapAction", "Gxaction/TELLARO_REGISTROEMPRESA.Execute");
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
					// One service with one port, whose address is computed from the current
					// request.
					GXSoapXMLWriter.WriteStartElement("service");
					GXSoapXMLWriter.WriteAttribute("name", "WSE_RegistroEmpresa");
					GXSoapXMLWriter.WriteStartElement("port");
					GXSoapXMLWriter.WriteAttribute("name", "WSE_RegistroEmpresaSoapPort");
					GXSoapXMLWriter.WriteAttribute("binding", "wsdlns:WSE_RegistroEmpresaSoapBinding");
					GXSoapXMLWriter.WriteElement("soap:address", "");
					// The scheme depends on GetHttpSecure. The port is appended only when it is
					// positive and neither 80 nor 443. For port 8080, Str gives "  8080" padded to
					// width 6, LTrim gives "8080", and the host gets ":8080". Port 443 is omitted
					// even on plain http. The script path and the page name finish the address.
					GXSoapXMLWriter.WriteAttribute("location", ((context.GetHttpSecure( )==1 ? "https://" : "http://")+context.GetServerName( )+((context.GetServerPort( )>0) && (context.GetServerPort( )!=80) && (context.GetServerPort( )!=443) ? ":"+StringUtil.LTrim( StringUtil.Str( (decimal)(context.GetServerPort( )), 6, 0)) : "")+context.GetScriptPath( )+"wse_registroempresa.aspx"));
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					// Close completes the document. The early return that follows also skips the
					// cleanup call at the end of webExecute.
					GXSoapXMLWriter.Close();
					return  ;
				}
				else
				{
					// The code is set here, so the parsing block and the classification block,
					// which both require zero, are skipped. The final envelope then carries a
					// Fault with detail "-20000".
					currSoapErr = -20000;
					// The message builds the same address as the WSDL location and appends "?wsdl"
					// to tell the caller how to get the contract.
					currSoapErrmsg = "No SOAP request found. Call "+(context.GetHttpSecure( )==1 ? "https://" : "http://")+context.GetServerName( )+((context.GetServerPort( )>0) && (context.GetServerPort( )!=80) && (context.GetServerPort( )!=443) ? ":"+StringUtil.LTrim( StringUtil.Str( (decimal)(context.GetServerPort( )), 6, 0)) : "")+context.GetScriptPath( )+"wse_registroempresa.aspx?wsdl to get the WSDL.";
				}
			}
			// Parsing runs only when no error is pending, which means on any non-GET request.
			if ( currSoapErr == 0 )
			{
				GXSoapXMLReader.OpenRequest(GXSoapHTTPRequest);
				// Reader options are set before the first Read, so they apply to the whole
				// envelope: external entities are not read (0) and comments are skipped (1).
				GXSoapXMLReader.ReadExternalEntities = 0;
				GXSoapXMLReader.IgnoreComments = 1;
				// Read returns a positive value while nodes remain. The loop walks forward to the
				// Body element, picking up namespace prefixes from the Envelope and Body nodes on
				// the way. If Body is never found, the loop ends with a non-positive value, and
				// classification later reports it as malformed.
				GXSoapError = GXSoapXMLReader.Read();
				while ( GXSoapError > 0 )
				{
					// This is a substring test, so any prefix matches: "SOAP-ENV:Envelope" and
					// "soapenv:Envelope" both contain "Envelope".
					if ( StringUtil.StringSearch( GXSoapXMLReader.Name, "Envelope", 1) > 0 )
					{
						SetPrefixesFromReader(GXSoapXMLReader);
					}
					if ( StringUtil.StringSearch( GXSoapXMLReader.Name, "Body", 1) > 0 )
					{
						SetPrefixesFromReader(GXSoapXMLReader);
						// The break leaves GXSoapError positive, which is how the next block knows
						// Body was reached.
						break;
					}
					GXSoapError = GXSoapXMLReader.Read();
				}
				if ( GXSoapError > 0 )
				{
					// The node right after Body is taken as the operation element. Its name and
					// prefixes become the current method.
					GXSoapError = GXSoapXMLReader.Read();
					if ( GXSoapError > 0 )
					{
						SetPrefixesFromReader(GXSoapXMLReader);
						currMethod = GXSoapXMLReader.Name;
						// "&" is appended to both sides so the name must end in "Execute".
						// "gx:WSE_RegistroEmpresa.Execute&" contains "Execute&", but
						// "ExecuteResponse&" does not, and neither does "ExecuteX&".
						if ( ( StringUtil.StringSearch( currMethod+"&", "Execute"+"&", 1) > 0 ) || ( currSoapErr != 0 ) )
						{
							if ( currSoapErr == 0 )
							{
								// The input and output are replaced on every request, so values
								// from an earlier call on this instance never reach
								// ExecutePrivate.
								AV25RegistroEmpresa = new SdtSDTEntradaRegistroEmpresa(context);
								AV26RegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context);
								formatError = false;
								// Saved so the loop can recognise the operation element's own
								// closing node.
								sTagName = GXSoapXMLReader.Name;
								// Children are read only when the reader reports IsSimple as 0.
								// Otherwise the loop is skipped and AV25 stays as just allocated.
								if ( GXSoapXMLReader.IsSimple == 0 )
								{
									GXSoapError = GXSoapXMLReader.Read();
									nOutParmCount = 0;
									// The loop continues until it meets a node named like the
									// operation element whose type is not 1, that is, the
									// operation's closing node. It also stops as soon as
									// GXSoapError is no longer positive, including when the error
									// branch below sets it negative.
									while ( ( ( StringUtil.StrCmp(GXSoapXMLReader.Name, sTagName) != 0 ) || ( GXSoapXMLReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
									{
										readOk = 0;
										readElement = false;
										SetNamedPrefixesFromReader(GXSoapXMLReader);
										// Only a Registroempresa node in namespace "Gx" whose type
										// is not 2 is deserialized. A node with the same local
										// name but no namespace, or another namespace, is treated
										// as an unknown child and skipped.
										if ( StringUtil.StrCmp2( GXSoapXMLReader.LocalName, "Registroempresa") && ( GXSoapXMLReader.NodeType != 2 ) && ( StringUtil.StrCmp(GXSoapXMLReader.NamespaceURI, "Gx") == 0 ) )
										{
											if ( AV25RegistroEmpresa == null )
											{
												AV25RegistroEmpresa = new SdtSDTEntradaRegistroEmpresa(context);
											}
											// Prefixes collected so far are passed on before
											// readxml, so the structure can resolve prefixed names
											// inside its subtree.
											AV25RegistroEmpresa.SetPrefixes(GetPrefixesInContext(), GXSoapXMLReader);
											// readxml consumes the Registroempresa subtree. A
											// positive result marks it as read correctly, and any
											// other result leaves readOk at 0, which triggers the
											// error branch below.
											GXSoapError = AV25RegistroEmpresa.readxml(GXSoapXMLReader, "Registroempresa");
											readElement = true;
											if ( GXSoapError > 0 )
											{
												readOk = 1;
											}
											// Moves past the node where readxml stopped. This
											// overwrites readxml's result, but readOk has already
											// recorded it.
											GXSoapError = GXSoapXMLReader.Read();
										}
										// Nodes that are not the expected parameter are skipped
										// one at a time and counted as successful, so extra or
										// unknown elements do not fail the request.
										if ( ! readElement )
										{
											readOk = 1;
											GXSoapError = GXSoapXMLReader.Read();
										}
										// Counts every node visited inside the operation element.
										// The count becomes the magnitude of the error code if a
										// read fails.
										nOutParmCount = (short)(nOutParmCount+1);
										if ( ( readOk == 0 ) || ( formatError ) )
										{
											// sTagName is the operation element's name, not the
											// failing child. The raw XML at the reader's position
											// is appended so the fault string shows where reading
											// stopped.
											context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine( );
											context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+GXSoapXMLReader.ReadRawXML();
											// The negative count ends the loop and carries the
											// position of the failure. For example, a failure on
											// the first counted node gives -1, which
											// classification turns into error 1.
											GXSoapError = (short)(nOutParmCount*-1);
										}
									}
								}
							}
						}
						else
						{
							// The code is set inside the parsing block. The classification block
							// is then skipped, so the Fault carries -20002 with this fixed
							// message.
							currSoapErr = -20002;
							currSoapErrmsg = "Wrong method called. Expected method: Execute";
						}
					}
				}
				// The reader is closed on every parse path before classification reads its
				// ErrCode.
				GXSoapXMLReader.Close();
			}
			if ( currSoapErr == 0 )
			{
				// A negative GXSoapError comes only from the parameter loop. It is flipped to a
				// positive code, and the accumulated sSOAPErrMsg text becomes the fault string.
				// For example, -3 becomes currSoapErr 3.
				if ( GXSoapError < 0 )
				{
					currSoapErr = (short)(GXSoapError*-1);
					currSoapErrmsg = context.sSOAPErrMsg;
				}
				else
				{
					// Reader-level errors are stored with a negative sign. For example, ErrCode 5
					// appears in the fault detail as "-5", which keeps them apart from
					// parameter-position codes.
					if ( GXSoapXMLReader.ErrCode > 0 )
					{
						currSoapErr = (short)(GXSoapXMLReader.ErrCode*-1);
						currSoapErrmsg = GXSoapXMLReader.ErrDescription;
					}
					else
					{
						// Zero means the reader ran out of nodes, for example when Body or the
						// operation element never appeared.
						if ( GXSoapError == 0 )
						{
							currSoapErr = -20001;
							currSoapErrmsg = "Malformed SOAP message.";
						}
						else
						{
							// Only a positive GXSoapError with no reader error counts as success.
							currSoapErr = 0;
							currSoapErrmsg = "No error.";
						}
					}
				}
			}
			if ( currSoapErr == 0 )
			{
				// ExecutePrivate fills AV26 from the business flow. It also calls cleanup itself
				// before returning.
				ExecutePrivate();
			}
			// Connections are closed before the response is written. Any database work must
			// therefore be finished inside ExecutePrivate.
			context.CloseConnections();
			sIncludeState = true;
			GXSoapXMLWriter.OpenResponse(GXSoapHTTPResponse);
			GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
			// The envelope declares SOAP-ENV, xsd, SOAP-ENC and xsi. writexml and the Fault below
			// rely on the SOAP-ENV prefix being bound here.
			GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Envelope");
			GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
			GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
			GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
			GXSoapXMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
			// A Body is written when the method matched or an error is pending. If neither holds,
			// the envelope is closed empty.
			if ( ( StringUtil.StringSearch( currMethod+"&", "Execute"+"&", 1) > 0 ) || ( currSoapErr != 0 ) )
			{
				GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Body");
				GXSoapXMLWriter.WriteStartElement("WSE_RegistroEmpresa.ExecuteResponse");
				// The default namespace "Gx" on the wrapper matches the WSDL target namespace, so
				// the wrapper is in Gx. The structure's own children are written by writexml with
				// the "Gx" namespace argument.
				GXSoapXMLWriter.WriteAttribute("xmlns", "Gx");
				if ( currSoapErr == 0 )
				{
					if ( AV26RegistroEmpresaRetorno != null )
					{
						// The element name passed here must match Registroempresaretorno as
						// declared in the ExecuteResponse wrapper of the WSDL.
						AV26RegistroEmpresaRetorno.writexml(GXSoapXMLWriter, "Registroempresaretorno", "Gx");
					}
				}
				else
				{
					// Every fault is reported as a Client fault, including reader errors and
					// parameter failures.
					GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Fault");
					GXSoapXMLWriter.WriteElement("faultcode", "SOAP-ENV:Client");
					GXSoapXMLWriter.WriteElement("faultstring", currSoapErrmsg);
					// The code is formatted with Str to width 10 and then trimmed. For example,
					// -20002 becomes "-20002" and 3 becomes "3".
					GXSoapXMLWriter.WriteElement("detail", StringUtil.Trim( StringUtil.Str( (decimal)(currSoapErr), 10, 0)));
					GXSoapXMLWriter.WriteEndElement();
				}
				GXSoapXMLWriter.WriteEndElement();
				GXSoapXMLWriter.WriteEndElement();
			}
			// This closes the Envelope, whether or not a Body was written.
			GXSoapXMLWriter.WriteEndElement();
			GXSoapXMLWriter.Close();
			// cleanup closes cursors, closes connections when IsMain is set, and calls ExitApp. It
			// is the last step of every non-WSDL request.
			cleanup();
		}

		/// <summary>
		/// Standalone constructor. It creates its own context and loads the data stores, and IsMain
		/// is true, so cleanup will close the connections this instance owns.
		/// </summary>
		public wse_registroempresa( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program that shares its context. With IsMain false,
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public wse_registroempresa( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// In-process entry. The input is stored before initialize runs; initialize resets AV16 and
		/// AV19 but never touches AV25, so the caller's structure survives. The out value is AV26
		/// as ExecutePrivate leaves it.
		/// </summary>
		public void execute( SdtSDTEntradaRegistroEmpresa aP0_RegistroEmpresa ,
							 out SdtSDTRegistroEmpresaRetorno aP1_RegistroEmpresaRetorno )
		{
			this.AV25RegistroEmpresa = aP0_RegistroEmpresa;
			// A fresh output is created here, but ExecutePrivate replaces it with AV19 once
			// processing completes.
			this.AV26RegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context) ;
			initialize();
			ExecutePrivate();
			aP1_RegistroEmpresaRetorno=this.AV26RegistroEmpresaRetorno;
		}

		/// <summary>
		/// Wraps execute. The out target is the aP1 field, and the method returns AV26.
		/// </summary>
		public SdtSDTRegistroEmpresaRetorno executeUdp( SdtSDTEntradaRegistroEmpresa aP0_RegistroEmpresa )
		{
			execute(aP0_RegistroEmpresa, out aP1_RegistroEmpresaRetorno);
			return AV26RegistroEmpresaRetorno ;
		}

		/// <summary>
		/// Stores the input and a fresh output, then runs the procedure through SubmitImpl from the
		/// base class, without calling initialize here. The out parameter receives AV26 as it
		/// stands after SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTEntradaRegistroEmpresa aP0_RegistroEmpresa ,
								   out SdtSDTRegistroEmpresaRetorno aP1_RegistroEmpresaRetorno )
		{
			this.AV25RegistroEmpresa = aP0_RegistroEmpresa;
			this.AV26RegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context) ;
			SubmitImpl();
			aP1_RegistroEmpresaRetorno=this.AV26RegistroEmpresaRetorno;
		}

		/// <summary>
		/// Business flow. It first rejects blank header keys with 696. Otherwise it validates the
		/// Empresa XML through S111 and, on code 0, converts the input with pnuc202 and builds the
		/// response with pnuc203. A non-zero validation code or any exception is written into the
		/// response header and logged through S121. The resulting AV19 is finally exposed as AV26.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				AV16SDTEntradaRegistroEmpresa = new SdtSDTEntradaRegistroEmpresa(context);
				// AV16 is made to refer to the same object as the input AV25, so the checks below
				// and S111's ToXml of AV25 see the same data.
				AV16SDTEntradaRegistroEmpresa = AV25RegistroEmpresa;
				// Both keys are right-trimmed before comparing, so whitespace-only values count as
				// missing. Either one missing is enough to reject the request.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV16SDTEntradaRegistroEmpresa.gxTpr_Encabezado.gxTpr_Empck), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV16SDTEntradaRegistroEmpresa.gxTpr_Encabezado.gxTpr_Emppk), "") == 0 ) )
				{
					// On this path AV8ErrorCode is not set and S121 is not called, so the
					// rejection is returned to the caller but not logged.
					AV19SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 696;
					GXt_char1 = "";
					// The second argument is 0, and the out string becomes MsgDsc. The same call
					// shape is used on every error path.
					new pcfe025(context ).execute(  AV19SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod, 0L, out  GXt_char1) ;
					AV19SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				}
				else
				{
					// The key is kept in AV12PK because pnuc203 receives it separately from the
					// converted structure.
					AV12PK = AV16SDTEntradaRegistroEmpresa.gxTpr_Encabezado.gxTpr_Emppk;
					/* Execute user subroutine: 'GENERAXML' */
					S111 ();
					// returnInSub is the flag S111 and S121 reset on entry. When it is set, the
					// procedure cleans up and returns early, before AV19 is copied into AV26.
					if (returnInSub)
					{
						cleanup();
						return;
					}
					// Zero from pnuc285 means the fragment passed. Any other value is used
					// directly as the response code.
					if ( 0 == AV8ErrorCode )
					{
						// The GXt_ temporaries carry the current values into the ref and out
						// arguments and are copied back afterwards. pnuc202 receives the input by
						// ref and returns the converted SdtSDTRegistroEmpresa through its out
						// parameter.
						GXt_SdtSDTRegistroEmpresa2 = AV18SDTRegistroEmpresa;
						new pnuc202(context ).execute( ref  AV16SDTEntradaRegistroEmpresa, out  GXt_SdtSDTRegistroEmpresa2) ;
						AV18SDTRegistroEmpresa = GXt_SdtSDTRegistroEmpresa2;
						GXt_SdtSDTRegistroEmpresaRetorno3 = AV19SDTRegistroEmpresaRetorno;
						// pnuc203 takes the converted structure by ref and the key by value, and
						// its out result becomes the whole response.
						new pnuc203(context ).execute( ref  AV18SDTRegistroEmpresa,  AV12PK, out  GXt_SdtSDTRegistroEmpresaRetorno3) ;
						AV19SDTRegistroEmpresaRetorno = GXt_SdtSDTRegistroEmpresaRetorno3;
					}
					else
					{
						// The validation code goes into the response header, and pcfe025's text
						// goes into MsgDsc unchanged.
						AV19SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV8ErrorCode;
						GXt_char1 = "";
						new pcfe025(context ).execute(  AV8ErrorCode, 0L, out  GXt_char1) ;
						AV19SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
						// The client's remote address is added only to the log text in
						// AV9ErrorDsc, not to the message returned to the caller.
						AV9ErrorDsc = AV19SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc + " IP: " + AV10HTTPRequest.RemoteAddress;
						// Log type 1 is set on both logged failure paths before S121 runs.
						AV21TipoLog = 1;
						/* Execute user subroutine: 'LIMPIASD' */
						S121 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
				}
			}
			catch ( Exception e )
			{
				// The exception's full ToString text is captured first, because AV9ErrorDsc is
				// rebuilt around it below.
				AV9ErrorDsc = e.ToString();
				// Every exception is reported with code 101, whatever step threw it.
				AV8ErrorCode = 101;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV8ErrorCode, 0L, out  GXt_char1) ;
				// MsgDsc briefly holds only pcfe025's text so the combined string can be built
				// from it. It is then overwritten by that combined string.
				AV19SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				// The combined text has the form message, space, "[", exception text, "]". For
				// example, "X" and "E" give "X [E]". This string is both logged and returned as
				// MsgDsc.
				AV9ErrorDsc = AV19SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc + " [" + AV9ErrorDsc + "]";
				AV19SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV8ErrorCode;
				AV19SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV9ErrorDsc;
				AV21TipoLog = 1;
				/* Execute user subroutine: 'LIMPIASD' */
				S121 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			AV26RegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context);
			// AV26 is the field that webExecute serializes and execute returns. It now refers to
			// the AV19 built above.
			AV26RegistroEmpresaRetorno = AV19SDTRegistroEmpresaRetorno;
			// A redirect queued by any routine called above is carried out here, and wjLoc is
			// cleared so it does not repeat.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			// This cleanup runs on every normal exit from this method, which is why webExecute
			// finds connections already handled by the time it closes them again.
			cleanup();
		}

		/// <summary>
		/// Serializes the whole input, cuts out the span running from the first "&lt;Empresa&gt;"
		/// to the end of the last "&lt;/Empresa&gt;", and passes it to pnuc285 with both header
		/// keys. The validation result comes back in AV8ErrorCode, which ExecutePrivate then tests
		/// for zero.
		/// </summary>
		protected void S111( )
		{
			/* 'GENERAXML' Routine */
			returnInSub = false;
			AV23XMLEnvio = AV25RegistroEmpresa.ToXml(false, true, "", "");
			// StringSearch gives the 1-based position of the first opening tag.
			AV14PosIni = StringUtil.StringSearch( AV23XMLEnvio, "<Empresa>", 1);
			// The reverse search finds the last closing tag, and its length of 10 is added to
			// point just past it. For example, a closing tag starting at 200 gives PosFim 210.
			AV13PosFim = (long)(StringUtil.StringSearchRev( AV23XMLEnvio, "</Empresa>", -1))+StringUtil.Len( "</Empresa>");
			// Continuing the example, with "<Empresa>" at 50, the length is 210 - 50 = 160. The
			// substring then covers positions 50 to 209, which includes both tags.
			AV20Tamanho = (long)(AV13PosFim-AV14PosIni);
			AV22XML = StringUtil.Substring( AV23XMLEnvio, (int)(AV14PosIni), (int)(AV20Tamanho));
			// The current code is handed in through the temporary, and pnuc285's out value
			// replaces it.
			GXt_int4 = AV8ErrorCode;
			new pnuc285(context ).execute(  AV16SDTEntradaRegistroEmpresa.gxTpr_Encabezado.gxTpr_Emppk,  AV16SDTEntradaRegistroEmpresa.gxTpr_Encabezado.gxTpr_Empck,  AV22XML, out  GXt_int4) ;
			AV8ErrorCode = GXt_int4;
		}

		/// <summary>
		/// Logging routine used on the validation-failure and exception paths. It passes the
		/// company RUT from the input, the constant 30, the error code and description, the program
		/// name set in initialize, and the log type to plog002.
		/// </summary>
		protected void S121( )
		{
			/* 'LIMPIASD' Routine */
			returnInSub = false;
			// The RUT is read through Empresa.DatosEmpresa of AV16, which refers to the same
			// object as the parsed or caller-supplied input.
			new plog002(context ).execute(  AV16SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  30,  AV8ErrorCode,  AV9ErrorDsc,  AV27Pgmname,  AV21TipoLog) ;
		}

		/// <summary>
		/// Closes cursors and runs the base cleanup. Connections are closed only when this instance
		/// created its own context, through the parameterless constructor. ExitApp runs in both
		/// cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the SOAP request, reader, response and writer, the latter two tied to the
		/// physical path. It resets the string state and creates empty working structures. It does
		/// not touch AV25 or AV26, which execute and webExecute set up themselves.
		/// </summary>
		public override void initialize( )
		{
			GXSoapHTTPRequest = new GeneXus.Http.Server.GxSoapRequest( context);
			GXSoapXMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			GXSoapHTTPResponse = new GeneXus.Http.Server.GxHttpResponse( context);
			GXSoapXMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			currSoapErrmsg = "";
			currMethod = "";
			sTagName = "";
			AV16SDTEntradaRegistroEmpresa = new SdtSDTEntradaRegistroEmpresa(context);
			AV19SDTRegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context);
			AV12PK = "";
			AV18SDTRegistroEmpresa = new SdtSDTRegistroEmpresa(context);
			GXt_SdtSDTRegistroEmpresa2 = new SdtSDTRegistroEmpresa(context);
			GXt_SdtSDTRegistroEmpresaRetorno3 = new SdtSDTRegistroEmpresaRetorno(context);
			AV9ErrorDsc = "";
			// AV10HTTPRequest is a separate request wrapper. Its RemoteAddress is read only when
			// building the log text on the validation-failure path.
			AV10HTTPRequest = new GeneXus.Http.Server.GxSoapRequest(context);
			GXt_char1 = "";
			AV23XMLEnvio = "";
			AV22XML = "";
			AV27Pgmname = "";
			// AV27Pgmname is the program name that S121 passes to plog002.
			AV27Pgmname = "WSE_RegistroEmpresa";
		}

		/// <summary>
		/// Parser status. Positive means reading is still fine, zero means the reader ran out of
		/// nodes, and a negative value is the negated position of a parameter that failed to read.
		/// </summary>
		private short GXSoapError ;
		/// <summary>
		/// Response status. Zero means success. -20000, -20001 and -20002 are the fixed cases set
		/// in webExecute. Positive values come from parameter failures, and other negative values
		/// are reader error codes.
		/// </summary>
		private short currSoapErr ;
		/// <summary>
		/// readOk is set to 1 when the current node was read correctly or skipped. nOutParmCount
		/// counts the nodes visited inside the operation element.
		/// </summary>
		private short readOk ;
		private short nOutParmCount ;
		/// <summary>
		/// Zero after S111 means the Empresa fragment was accepted. Otherwise it holds pnuc285's
		/// code or 101 after an exception. It is short, matching the MsgCod type.
		/// </summary>
		private short AV8ErrorCode ;
		private short AV21TipoLog ;
		private short GXt_int4 ;
		/// <summary>
		/// 1-based bounds of the Empresa span and its length, computed in S111.
		/// </summary>
		private long AV14PosIni ;
		private long AV13PosFim ;
		private long AV20Tamanho ;
		/// <summary>
		/// currSoapErrmsg is the fault string. currMethod is the name of the element read after
		/// Body, which is compared again when writing the response. sTagName is that same name,
		/// used to find the closing node.
		/// </summary>
		private string currSoapErrmsg ;
		private string currMethod ;
		private string sTagName ;
		/// <summary>
		/// The EmpPK header key, kept for the pnuc203 call.
		/// </summary>
		private string AV12PK ;
		private string GXt_char1 ;
		private string AV27Pgmname ;
		/// <summary>
		/// readElement marks that the current node was Registroempresa, so the skip branch does not
		/// also advance the reader.
		/// </summary>
		private bool readElement ;
		private bool formatError ;
		private bool sIncludeState ;
		/// <summary>
		/// Flag that S111 and S121 reset. ExecutePrivate checks it after each call to decide
		/// whether to clean up and return early.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// AV23XMLEnvio holds the full serialized input and AV22XML holds the Empresa slice sent to
		/// pnuc285. AV9ErrorDsc holds the text passed to the log.
		/// </summary>
		private string AV23XMLEnvio ;
		private string AV22XML ;
		private string AV9ErrorDsc ;
		private GeneXus.XML.GXXMLReader GXSoapXMLReader ;
		private GeneXus.XML.GXXMLWriter GXSoapXMLWriter ;
		private GeneXus.Http.Server.GxSoapRequest GXSoapHTTPRequest ;
		private GeneXus.Http.Server.GxHttpResponse GXSoapHTTPResponse ;
		private GeneXus.Http.Server.GxSoapRequest AV10HTTPRequest ;
		/// <summary>
		/// AV25 is the input as parsed or passed in by the caller. AV26 is the output that is
		/// serialized or returned.
		/// </summary>
		private SdtSDTEntradaRegistroEmpresa AV25RegistroEmpresa ;
		private SdtSDTRegistroEmpresaRetorno AV26RegistroEmpresaRetorno ;
		/// <summary>
		/// AV16 refers to the input during processing. AV19 is the response being built, which is
		/// copied to AV26 at the end.
		/// </summary>
		private SdtSDTEntradaRegistroEmpresa AV16SDTEntradaRegistroEmpresa ;
		private SdtSDTRegistroEmpresaRetorno AV19SDTRegistroEmpresaRetorno ;
		/// <summary>
		/// The converted structure produced by pnuc202 and consumed by pnuc203, plus the
		/// temporaries used to pass it and the response by ref and out.
		/// </summary>
		private SdtSDTRegistroEmpresa AV18SDTRegistroEmpresa ;
		private SdtSDTRegistroEmpresa GXt_SdtSDTRegistroEmpresa2 ;
		private SdtSDTRegistroEmpresaRetorno GXt_SdtSDTRegistroEmpresaRetorno3 ;
		/// <summary>
		/// Out target used only by executeUdp when it calls execute. The value is also kept in
		/// AV26, which executeUdp returns.
		/// </summary>
		private SdtSDTRegistroEmpresaRetorno aP1_RegistroEmpresaRetorno ;
	}

}
