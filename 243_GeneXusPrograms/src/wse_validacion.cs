/*
 * Serves one SOAP operation, Execute, over HTTP, and also publishes the WSDL that describes it. A
 * GET with the query wsdl gets the service description. Any other request is read as a SOAP
 * envelope: its Validacioncfe parameter is parsed into an SdtSDTValidacionCFE and handed to
 * ExecutePrivate. ExecutePrivate serializes that input, passes it through pcfe110 and pcfe111, and
 * converts the resulting SdtSDTEnvioCFERetorno into an SdtSDTValidacionCFERetorno. webExecute then
 * writes that object as the response body, or writes a SOAP fault in its place. The execute
 * methods run the same processing in-process without SOAP, sharing the AV-prefixed fields that
 * initialize resets.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// One instance handles one call. The SOAP request, reader, writer, error code and the input and
   /// output SDTs all live in instance fields, so webExecute, ExecutePrivate and S111 pass results
   /// to each other through those fields rather than through parameters. Because state is kept per
   /// instance, one object should not serve two calls at the same time. IRequiresSessionState is
   /// the ASP.NET marker interface that asks the host to make session state available to this
   /// handler.
   /// </summary>
   public class wse_validacion : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// HTTP entry point. It runs a fixed sequence: WSDL check, envelope parse, error resolution,
      /// processing, then response writing. currSoapErr is the single gate between these stages.
      /// Zero means continue; a negative value is a protocol or reader error code; a positive value
      /// is the number of the node at which reading the parameter failed. Once currSoapErr is
      /// nonzero, every later stage is skipped or replaced by a fault. The response envelope is
      /// written on every path except the WSDL one, which returns early.
      /// </summary>
      public override void webExecute( )
      {
         // The same theme call appears in the parameterless constructor; repeating it here makes
         // it apply also when the handler was built around a caller's context.
         this.context.SetDefaultTheme("Blank", false );
         // initialize creates the SOAP request, response, reader and writer objects used below, so
         // it has to run before the first reference to any of them. It also resets the string
         // fields and the intermediate SDT fields, so a reused instance starts from empty values.
         initialize();
         // Gives the output field a fresh, empty value from the start. When the request names
         // Execute, the parse path creates yet another fresh instance before reading parameters,
         // so ExecutePrivate always fills an object that holds nothing from an earlier call.
         AV20ValidacionCFERetorno = new SdtSDTValidacionCFERetorno(context) ;
         // Ajax requests keep whatever content type the framework sets. Ordinary SOAP and WSDL
         // responses are labelled as UTF-8 XML, which matches the encoding later declared by
         // WriteStartDocument.
         if ( ! context.isAjaxRequest( ) )
         {
            GXSoapHTTPResponse.AppendHeader("Content-type", "text/xml;charset=utf-8");
         }
         // The HTTP method, and below it the query string, are lowercased before the exact
         // comparison, so GET, get and Get all behave alike. Any method other than GET skips this
         // block and goes straight to envelope parsing; that is how POSTed SOAP calls reach the
         // processing path.
         if ( StringUtil.StrCmp(StringUtil.Lower( GXSoapHTTPRequest.Method), "get") == 0 )
         {
            // The whole query string must equal wsdl, ignoring case. ?WSDL matches; ?wsdl&x=1 and
            // an empty query do not, and both of those fall through to the -20000 fault below.
            if ( StringUtil.StrCmp(StringUtil.Lower( GXSoapHTTPRequest.QueryString), "wsdl") == 0 )
            {
               // Opens the writer on the HTTP response; everything written between here and Close
               // forms the WSDL document. The document is built by hand from balanced
               // WriteStartElement and WriteEndElement calls. Adding or removing one element means
               // keeping that balance, otherwise every later type ends up nested inside the wrong
               // parent.
               GXSoapXMLWriter.OpenResponse(GXSoapHTTPResponse);
               // The utf-8 encoding declared here has to agree with the Content-type header set at
               // the top of webExecute.
               GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
               // The root definitions element binds the target namespace Gx to both the tns and
               // wsdlns prefixes, and makes the WSDL namespace the default. Gx is the same string
               // the request reader later requires as the namespace of the Validacioncfe element.
               // Changing it here without changing the reader, or the reverse, breaks clients
               // generated from this description.
               GXSoapXMLWriter.WriteStartElement("definitions");
               GXSoapXMLWriter.WriteAttribute("name", "WSE_Validacion");
               GXSoapXMLWriter.WriteAttribute("targetNamespace", "Gx");
               GXSoapXMLWriter.WriteAttribute("xmlns:wsdlns", "Gx");
               GXSoapXMLWriter.WriteAttribute("xmlns:soap", "http://schemas.xmlsoap.org/wsdl/soap/");
               GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
               GXSoapXMLWriter.WriteAttribute("xmlns", "http://schemas.xmlsoap.org/wsdl/");
               GXSoapXMLWriter.WriteAttribute("xmlns:tns", "Gx");
               // The types section holds one embedded XML Schema. The schema sets
               // elementFormDefault to qualified, yet every element inside a named complex type is
               // written with form unqualified. Under XSD rules those child elements therefore
               // carry no namespace, while global elements and locally declared elements without a
               // form attribute stay in Gx.
               GXSoapXMLWriter.WriteStartElement("types");
               GXSoapXMLWriter.WriteStartElement("schema");
               GXSoapXMLWriter.WriteAttribute("targetNamespace", "Gx");
               GXSoapXMLWriter.WriteAttribute("xmlns", "http://www.w3.org/2001/XMLSchema");
               GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
               GXSoapXMLWriter.WriteAttribute("elementFormDefault", "qualified");
               // Request parameter type. It is a sequence of one Encabezado and one CFE wrapper
               // whose content repeats CFEItem from zero to unbounded times. A request may
               // therefore carry any number of documents, including none, and the schema sets no
               // upper limit on the count.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ValidacionCFE");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "Encabezado");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.Encabezado");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFE");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "CFEItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               // This close and the five after it end, in order: the CFEItem element, the inner
               // sequence, the anonymous complexType, the CFE element, the outer sequence and the
               // ValidacionCFE complexType. Every inline list further down unwinds through the
               // same sequence, element, complexType, element steps.
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Header of the request. All three fields are declared as xsd:string, whereas the
               // response header declares its EmpCodigo as xsd:long. The response value is not
               // read from this field directly: ExecutePrivate copies it from the header of the
               // SdtSDTEnvioCFE that pcfe110 returns.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.Encabezado");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmpCodigo");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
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
               // Named ArrayOf types like this one describe a repeating list as a standalone type,
               // holding one unbounded element named after the item type. The inline wrappers
               // inside ValidacionCFE, CFEItem and the other types do not refer to these named
               // array types. Each wrapper declares its own anonymous complexType, so both forms
               // of every list exist side by side in the schema.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTValidacionCFE.CFEItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Type of one document in the request. Because it is a sequence, it fixes the order
               // a client must follow. The single-valued groups IdDoc, Emisor, Receptor, Mandante,
               // PropietarioMercaderia, Totales and CodBarras come first. They are followed by the
               // repeating lists Detalle, SubTotInfo, DscRcgGlobal, MediosPago and Referencia,
               // each an inline wrapper around zero or more items.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IdDoc");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.IdDoc");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "Emisor");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Emisor");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "Receptor");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Receptor");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "Mandante");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Mandante");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "PropietarioMercaderia");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.PropietarioMercaderia");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "Totales");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Totales");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarras");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.CodBarras");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               // Detalle is the first of the inline lists; each entry is an Item. Item's own type
               // nests four further lists, so detail data can go several levels deep inside one
               // document.
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "Detalle");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "Item");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Item");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // SubTotInfo, and DscRcgGlobal, MediosPago and Referencia after it, follow the
               // Detalle pattern exactly. Each is an element without a type attribute, containing
               // an anonymous complexType, a sequence and one unbounded item element whose type is
               // a named type defined later in the schema.
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "SubTotInfo");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "STIItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.STIItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "DscRcgGlobal");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "DRGItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.DRGItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "MediosPago");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "MediosPagoItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.MediosPagoItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "Referencia");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "ReferenciaItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.ReferenciaItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // These two closes end the CFEItem sequence and complexType. From here on the
               // schema defines, one after another, the named types that CFEItem and its lists
               // refer to.
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Identification fields of one document. Every field is declared xsd:string,
               // including those whose names end in Nro, Fch or Mnt, so the schema applies no
               // numeric or date format to them. A schema-driven client sends them as plain text,
               // and any checking of their content happens after readxml has copied them into the
               // SDT.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.IdDoc");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFETipoCFE");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFESerie");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFENro");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEImpresora");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEImp");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEImpCantidad");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEFchEmis");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEPeriodoDesde");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEPeriodoHasta");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEMntBruto");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEFmaPago");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEFchVenc");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFETipoTraslado");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEAdenda");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEAdendaImagen");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEEfectivo");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEPesoTotal");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFECambio");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEAcimaUI");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFENumReferencia");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CAEApodo");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEImpFormato");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEIdCompra");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEIdCompraApodo");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEExpClaVenta");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEExpModVenta");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEExpViaTransporte");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFETpoOperacion");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEQrCode");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEDatosAvanzados");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFERepImpresa");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEInfAdicional");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFESecretoProfesional");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEIvaAlDia");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Issuer data. EmiCodDGISucursal is the only field in this type declared as
               // xsd:short, so under the schema its value must lie between -32768 and 32767. The
               // other issuer fields accept any text.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Emisor");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmiRUT");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmiCodDGISucursal");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:short");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmiRznSoc");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmiComercial");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmiGiroEmis");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmiTelefono");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmiTelefono2");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmiCorreoEmisor");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmiSucursal");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmiDomFiscal");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmiCiudad");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmiDepartamento");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmiInfAdicional");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Receiver data. All fields are strings and must appear in exactly the order
               // written here, because they form a sequence.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Receptor");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RcpTipoDocRecep");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RcpTipoDocDscRecep");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RcpCodPaisRecep");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RcpDocRecep");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RcpRznSocRecep");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RcpDirRecep");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RcpCiudadRecep");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RcpDeptoRecep");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RcpCP");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RcpCorreoRecep");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RcpInfAdiRecep");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RcpDirPaisRecep");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RcpDstEntregaRecep");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RcpEmlArchivos");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Mandante and PropietarioMercaderia, which follows, are flat groups of string
               // fields. Both hold a document type, its description, a country, a document number
               // and a name, but in a different order. Mandante lists TipDoc, TipDocDsc, CodPais,
               // NroDocumento and RazSocial, and also carries MndEncriptar. PropietarioMercaderia
               // puts PrmNroDocumento before PrmTipDocDsc and ends with PrmCodPais.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Mandante");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "MndTipDoc");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "MndTipDocDsc");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "MndCodPais");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "MndNroDocumento");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "MndRazSocial");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "MndEncriptar");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.PropietarioMercaderia");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "PrmTipDocumento");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "PrmNroDocumento");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "PrmTipDocDsc");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "PrmRznSocial");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "PrmCodPais");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Totals of one document. Every field is a string except the nested RetencPercepTot
               // list, which sits between TotMntCreditoFiscal and TotMontoNF. Since Totales is a
               // sequence, a client must place the retention entries at exactly that point and not
               // at the end.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Totales");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotTpoMoneda");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotTpoCambio");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMntNoGrv");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMntExpoyAsim");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMntImpuestoPerc");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMntIVaenSusp");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMntNetoIvaTasaMin");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMntNetoIVATasaBasica");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMntNetoIVAOtra");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotIVATasaMin");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotIVATasaBasica");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMntIVATasaMin");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMntIVATasaBasica");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMntIVAOtra");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMntTotal");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMntTotRetenido");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMntCreditoFiscal");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RetencPercepTot");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "RetencPercepTotItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Totales.RetencPercepTotItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMontoNF");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "TotMntPagar");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // CodBarras holds exactly two child groups, each a named type defined near the end
               // of the request types. Unlike the other CFEItem groups, it has no repeating list
               // of its own.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.CodBarras");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarRedPagos");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.CodBarras.CodBarRedPagos");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarAbitab");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.CodBarras.CodBarAbitab");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTValidacionCFE.CFEItem.Item");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Item");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Item");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Type of one detail line. Besides its scalar string fields, it holds four nested
               // lists: CodItem, SubDescuento, SubRecargo and RetencPercep, each wrapped the same
               // way as the CFEItem lists. The IteDescuento and IteRecargo percentage and amount
               // fields come immediately before their matching SubDescuento and SubRecargo lists.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Item");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "CodItemItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Item.CodItemItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteIndFact");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteIndAgenteResp");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteNCM");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteNomItem");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteDscItem");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteCantidad");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteUniMed");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "ItePrecioUnitario");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteDescuentoPct");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteDescuentoMonto");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "SubDescuento");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SubDescuentoItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Item.SubDescuentoItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteRecargoPct");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteRecargoMnt");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "SubRecargo");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SubRecargoItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Item.SubRecargoItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RetencPercep");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "RetencPercepItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Item.RetencPercepItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteMontoItem");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTValidacionCFE.CFEItem.STIItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.STIItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.STIItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Entry of the SubTotInfo list: four string fields, SubTotNroSTI, SubTotGlosaSTI,
               // SubTotOrdenSTI and SubTotValSubtotSTI, in that order.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.STIItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "SubTotNroSTI");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "SubTotGlosaSTI");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "SubTotOrdenSTI");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "SubTotValSubtotSTI");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTValidacionCFE.CFEItem.DRGItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.DRGItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.DRGItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Entry of the DscRcgGlobal list: seven string fields, from DscRcgNroLinDR to
               // DscRcgIndFactDR, whose order a client must keep.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.DRGItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "DscRcgNroLinDR");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "DscRcgTpoMovDR");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "DscRcgTpoDR");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "DscRcgCodDR");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "DscRcgGlosaDR");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "DscRcgValorDR");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "DscRcgIndFactDR");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTValidacionCFE.CFEItem.MediosPagoItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.MediosPagoItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.MediosPagoItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               // Entry of the MediosPago list: five string fields, from MedPagNroLinMP to
               // MedPagValorPago.
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.MediosPagoItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "MedPagNroLinMP");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "MedPagCodMP");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "MedPagGlosaMP");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "MedPagOrdenMP");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "MedPagValorPago");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTValidacionCFE.CFEItem.ReferenciaItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.ReferenciaItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.ReferenciaItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               // Entry of the Referencia list: seven string fields, from RefNroLinRef to
               // RefFechaCFEref. RefFechaCFEref is also plain text, not an xsd:date.
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.ReferenciaItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RefNroLinRef");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RefIndGlobal");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RefTpoDocRef");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RefSerie");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RefNroCFERef");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RefRazonRef");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RefFechaCFEref");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTValidacionCFE.CFEItem.Totales.RetencPercepTotItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Totales.RetencPercepTotItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Totales.RetencPercepTotItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               // Entry of the RetencPercepTot list inside Totales: three string fields,
               // RetPercCodRet, RetPercValRetPerc and RetPercValCreditoFiscal.
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Totales.RetencPercepTotItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RetPercCodRet");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RetPercValRetPerc");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "RetPercValCreditoFiscal");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // First of the two groups that CodBarras refers to, with six string fields. Its
               // amount fields are named ImpTotal and ImpMinimo.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.CodBarras.CodBarRedPagos");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarRedPagCodEmpresa");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarRedPagNroCliente");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarRedPagFchVencimiento");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarRedPagMoneda");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarRedPagImpTotal");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarRedPagImpMinimo");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Second group that CodBarras refers to, with eight string fields. It shares the
               // company, client, due date and currency fields with the first group, and replaces
               // its two amounts with Importe, Cuota, Mora and Cuenta.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.CodBarras.CodBarAbitab");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarAbtCodEmpresa");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarAbtNroCliente");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarAbtFchVencimiento");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarAbtMoneda");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarAbtImporte");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarAbtCuota");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarAbtMora");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarAbtCuenta");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTValidacionCFE.CFEItem.Item.CodItemItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Item.CodItemItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Item.CodItemItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               // Entry of an Item's CodItem list: a code type and a code, both strings.
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Item.CodItemItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteCodiTpoCod");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteCodiCod");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTValidacionCFE.CFEItem.Item.SubDescuentoItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Item.SubDescuentoItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Item.SubDescuentoItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               // Entry of an Item's SubDescuento list. It carries a type and a value as strings,
               // in the same two-field shape as SubRecargoItem below.
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Item.SubDescuentoItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "SubDescDescTipo");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "SubDescDescVal");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTValidacionCFE.CFEItem.Item.SubRecargoItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Item.SubRecargoItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Item.SubRecargoItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Item.SubRecargoItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "SubRecaRecargoTipo");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "SubRecaRecargoVal");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTValidacionCFE.CFEItem.Item.RetencPercepItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Item.RetencPercepItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFE.CFEItem.Item.RetencPercepItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               // Entry of an Item's RetencPercep list. Its seven string fields extend the
               // RetencPercepTot entry with a description, a rate, a subject amount, IteRetPerc
               // and additional information.
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFE.CFEItem.Item.RetencPercepItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteRetPercCodRet");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteRetPercDscRet");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteRetPercTasa");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteRetPercMntSujetoaRet");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteRetPercValRetPerc");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteRetPerc");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "IteRetPercInfoAdicional");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Response type. Unlike the request types, its fields use specific XSD types (long,
               // int, short, byte, double, dateTime and date). ListaCFE repeats CFE from zero to
               // unbounded times, so a response may carry no documents at all, for instance when
               // processing ended on an error path.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ValidacionCFERetorno");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "Encabezado");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFERetorno.Encabezado");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "ListaCFE");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "CFE");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFERetorno.CFE");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Response header. EmpCodigo, NroLinRetorno, MsgCod and MsgDsc are all set by
               // ExecutePrivate or S111 on the intermediate SdtSDTEnvioCFERetorno, and reach this
               // type only through the XML conversion at the end of ExecutePrivate. NroLinRetorno
               // equals the number of ListaCFE entries, for example 3 when three documents come
               // back. MsgCod and MsgDsc are filled whenever S111 runs.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFERetorno.Encabezado");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "EmpCodigo");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:long");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "NroLinRetorno");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:int");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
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
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTValidacionCFERetorno.CFE");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFERetorno.CFE");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFERetorno.CFE");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // One returned document. CFEStatus and CFEEstadoAcuse are xsd:byte, which limits
               // them to -128 through 127 under this schema. CFEFechaHoraConsulta is nillable, so
               // an instance may send it with xsi:nil set to true instead of a value. The response
               // envelope declares the xsi prefix on its root.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFERetorno.CFE");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFETipo");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:short");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFESerie");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFENro");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:int");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEStatus");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:byte");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEEstadoAcuse");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:byte");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEMsgCod");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:short");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEMsgDsc");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEXMLEE");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFERepImpressa");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEQrCode");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEFechaHoraConsulta");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:dateTime");
               GXSoapXMLWriter.WriteAttribute("nillable", "true");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFENumReferencia");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:long");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFECodigoSeguridad");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEDatosAvanzados");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFERetorno.CFE.CFEDatosAvanzados");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               // Two separate error lists follow. Erros items carry a short code and a
               // description. ErrosDGI items carry both code and description as strings, so codes
               // in the second list need not be numeric.
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "Erros");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "ErrosItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFERetorno.CFE.ErrosItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "ErrosDGI");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "ErrosDGIItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFERetorno.CFE.ErrosDGIItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Extra data of a returned document. CFEFchHorFirma is a nillable dateTime, and
               // CFECAEFchVenc a nillable date without a time part. CFETotMntPagar is the only
               // double in the whole response, while CAE identifiers and number ranges are long or
               // int.
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFERetorno.CFE.CFEDatosAvanzados");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEHASH");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEFchHorFirma");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:dateTime");
               GXSoapXMLWriter.WriteAttribute("nillable", "true");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFECAEId");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:long");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFECAENroIni");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:int");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFECAENroFin");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:int");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFECAEFchVenc");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:date");
               GXSoapXMLWriter.WriteAttribute("nillable", "true");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFECAEEspecial");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFECAECausal");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFERUTEmisor");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFETotMntPagar");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:double");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "NumResAutorizadora");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:long");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "AnoResAutorizadora");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:short");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "DireccionDorraViaWeb");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarRedPagPrimera");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarRedPagSegunda");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarAbtPrimera");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CodBarAbtSegunda");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTValidacionCFERetorno.CFE.ErrosItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFERetorno.CFE.ErrosItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFERetorno.CFE.ErrosItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFERetorno.CFE.ErrosItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEErrCod");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:short");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFEErrDesc");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "ArrayOfSDTValidacionCFERetorno.CFE.ErrosDGIItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFERetorno.CFE.ErrosDGIItem");
               GXSoapXMLWriter.WriteAttribute("type", "tns:SDTValidacionCFERetorno.CFE.ErrosDGIItem");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteAttribute("name", "SDTValidacionCFERetorno.CFE.ErrosDGIItem");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFERetCod");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "CFERetDesc");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteAttribute("form", "unqualified");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Top-level request wrapper. A document/literal call sends this element, in
               // namespace Gx, as the first child of Body. It must contain exactly one
               // Validacioncfe element, declared without a form attribute and so in Gx under
               // elementFormDefault qualified. That name and namespace are exactly what the reader
               // checks. The reader only requires the wrapper's own name to end in Execute, so
               // this exact name is the one generated clients send, but not the only one accepted.
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "WSE_Validacion.Execute");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               // WriteElement writes a complete element, and the attributes written after it
               // attach to that element. The three WriteEndElement calls that follow therefore
               // close the sequence, the complexType and the wrapper, not this element; the same
               // holds for the part, input, output and soap elements further down.
               GXSoapXMLWriter.WriteElement("element", "");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
               GXSoapXMLWriter.WriteAttribute("name", "Validacioncfe");
               GXSoapXMLWriter.WriteAttribute("type", "tns:ValidacionCFE");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Response wrapper carrying exactly one Validacioncferetorno of type
               // ValidacionCFERetorno. webExecute writes the result under this same element name,
               // so the name here and the one in the writexml call must stay identical.
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "WSE_Validacion.ExecuteResponse");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteElement("element", "");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
               GXSoapXMLWriter.WriteAttribute("name", "Validacioncferetorno");
               GXSoapXMLWriter.WriteAttribute("type", "tns:ValidacionCFERetorno");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // These two closes end the schema and the types section; the message, portType,
               // binding and service sections follow as siblings inside definitions.
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Each of the two messages has a single part named parameters that points to a
               // wrapper element. This is the document/literal wrapped pattern, where all of an
               // operation's parameters travel inside one element named after the operation.
               GXSoapXMLWriter.WriteStartElement("message");
               GXSoapXMLWriter.WriteAttribute("name", "WSE_Validacion.ExecuteSoapIn");
               GXSoapXMLWriter.WriteElement("part", "");
               GXSoapXMLWriter.WriteAttribute("name", "parameters");
               GXSoapXMLWriter.WriteAttribute("element", "tns:WSE_Validacion.Execute");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("message");
               GXSoapXMLWriter.WriteAttribute("name", "WSE_Validacion.ExecuteSoapOut");
               GXSoapXMLWriter.WriteElement("part", "");
               GXSoapXMLWriter.WriteAttribute("name", "parameters");
               GXSoapXMLWriter.WriteAttribute("element", "tns:WSE_Validacion.ExecuteResponse");
               GXSoapXMLWriter.WriteEndElement();
               // The port type declares Execute as a request-response operation built from the two
               // messages. It is the only operation, matching the single method name the parser
               // accepts.
               GXSoapXMLWriter.WriteStartElement("portType");
               GXSoapXMLWriter.WriteAttribute("name", "WSE_ValidacionSoapPort");
               GXSoapXMLWriter.WriteStartElement("operation");
               GXSoapXMLWriter.WriteAttribute("name", "Execute");
               GXSoapXMLWriter.WriteElement("input", "");
               GXSoapXMLWriter.WriteAttribute("message", "wsdlns:WSE_Validacion.ExecuteSoapIn");
               GXSoapXMLWriter.WriteElement("output", "");
               GXSoapXMLWriter.WriteAttribute("message", "wsdlns:WSE_Validacion.ExecuteSoapOut");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // The binding ties the port type to the SOAP 1.1 HTTP transport in document style
               // with literal bodies. The XML inside Body therefore follows the schema above
               // directly, without SOAP encoding rules.
               GXSoapXMLWriter.WriteStartElement("binding");
               GXSoapXMLWriter.WriteAttribute("name", "WSE_ValidacionSoapBinding");
               GXSoapXMLWriter.WriteAttribute("type", "wsdlns:WSE_ValidacionSoapPort");
               GXSoapXMLWriter.WriteElement("soap:binding", "");
               GXSoapXMLWriter.WriteAttribute("style", "document");
               GXSoapXMLWriter.WriteAttribute("transport", "http://schemas.xmlsoap.org/soap/http");
               GXSoapXMLWriter.WriteStartElement("operation");
               GXSoapXMLWriter.WriteAttribute("name", "Execute");
               GXSoapXMLWriter.WriteElement("soap:operation", "");
               // The soapAction value is only advertised to clients. The parsing in webExecute
               // selects the operation solely by the name of the first element inside Body.
               GXSoapXMLWriter.WriteAttribute("soapAction", "Gxaction/TELLARO_VALIDACION.Execute");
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
               // The service has one port, whose address is assembled from the current request, so
               // the WSDL names whatever host, port and path it was fetched through.
               GXSoapXMLWriter.WriteStartElement("service");
               GXSoapXMLWriter.WriteAttribute("name", "WSE_Validacion");
               GXSoapXMLWriter.WriteStartElement("port");
               GXSoapXMLWriter.WriteAttribute("name", "WSE_ValidacionSoapPort");
               GXSoapXMLWriter.WriteAttribute("binding", "wsdlns:WSE_ValidacionSoapBinding");
               GXSoapXMLWriter.WriteElement("soap:address", "");
               // The location is built as scheme, server name, an optional port, the script path
               // and the page name. The port is included only when it is positive and neither 80
               // nor 443. Str pads it to six characters and LTrim removes the padding, so 8080
               // becomes :8080, while 443 or 0 add nothing. The scheme is https only when
               // GetHttpSecure returns 1.
               GXSoapXMLWriter.WriteAttribute("location", ((context.GetHttpSecure( ) == 1) ? "https://" : "http://")+context.GetServerName()+((context.GetServerPort()>0)&&(context.GetServerPort()!=80)&&(context.GetServerPort()!=443) ? ":"+StringUtil.LTrim( StringUtil.Str( (decimal)(context.GetServerPort()), 6, 0)) : "")+context.GetScriptPath()+"wse_validacion.aspx");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // Closing the writer finishes the WSDL document. The return then skips SOAP
               // parsing, processing and envelope writing entirely.
               GXSoapXMLWriter.Close();
               return  ;
            }
            else
            {
               // -20000 marks a GET that did not ask for the WSDL. Setting currSoapErr here skips
               // parsing and processing, and the response becomes a SOAP fault whose faultstring
               // is this message. The message points the caller to the ?wsdl address, built the
               // same way as the service location.
               currSoapErr = -20000;
               currSoapErrmsg = "No SOAP request found. Call "+((context.GetHttpSecure( ) == 1) ? "https://" : "http://")+context.GetServerName()+((context.GetServerPort()>0)&&(context.GetServerPort()!=80)&&(context.GetServerPort()!=443) ? ":"+StringUtil.LTrim( StringUtil.Str( (decimal)(context.GetServerPort()), 6, 0)) : "")+context.GetScriptPath()+"wse_validacion.aspx?wsdl to get the WSDL.";
            }
         }
         // Only non-GET requests reach parsing, because every GET either returned with the WSDL or
         // set -20000; in practice these are POSTed SOAP envelopes.
         if ( currSoapErr == 0 )
         {
            // External entities are not read and comments are skipped. Both settings are made
            // before the first Read, so they apply to the whole envelope, and comment nodes never
            // appear where the method or parameter element is expected.
            GXSoapXMLReader.OpenRequest(GXSoapHTTPRequest);
            GXSoapXMLReader.ReadExternalEntities = 0;
            GXSoapXMLReader.IgnoreComments = 1;
            // GXSoapError holds the reader's status: a positive value means a node was read, zero
            // or less means the input ended or reading failed. Later the same variable carries a
            // negative node count when the parameter fails to parse.
            GXSoapError = GXSoapXMLReader.Read();
            while ( GXSoapError > 0 )
            {
               // Names are matched by substring, not by equality, so the element is recognized
               // whatever prefix the client used: soap:Envelope, SOAP-ENV:Envelope and a bare
               // Envelope all contain Envelope. Prefix declarations on the Envelope are taken from
               // the reader at this point.
               if ( StringUtil.StringSearch( GXSoapXMLReader.Name, "Envelope", 1) > 0 )
               {
                  SetPrefixesFromReader( GXSoapXMLReader) ;
               }
               // Reaching Body ends the scan with the reader on the Body node and GXSoapError
               // still positive. If the input runs out first, GXSoapError ends at zero or below
               // and nothing more is read. The zero case is later reported as -20001, Malformed
               // SOAP message.
               if ( StringUtil.StringSearch( GXSoapXMLReader.Name, "Body", 1) > 0 )
               {
                  SetPrefixesFromReader( GXSoapXMLReader) ;
                  break;
               }
               GXSoapError = GXSoapXMLReader.Read();
            }
            if ( GXSoapError > 0 )
            {
               // The node right after Body is taken as the method element, and its name decides
               // the operation. Prefixes declared on it are collected before the name is read.
               GXSoapError = GXSoapXMLReader.Read();
               if ( GXSoapError > 0 )
               {
                  SetPrefixesFromReader( GXSoapXMLReader) ;
                  currMethod = GXSoapXMLReader.Name;
                  // Appending & and searching for Execute& tests whether the name ends with
                  // Execute. WSE_Validacion.Execute& contains the marker;
                  // WSE_Validacion.ExecuteResponse& and ExecuteX& do not. Any prefix or text
                  // before Execute is accepted.
                  if ( ( StringUtil.StringSearch( currMethod+"&", "Execute&", 1) > 0 ) || ( currSoapErr != 0 ) )
                  {
                     if ( currSoapErr == 0 )
                     {
                        // Fresh input and output objects are created for every call that passes
                        // the name check, so values from an earlier request on the same instance
                        // cannot carry over into this one. formatError starts false for the loop
                        // below.
                        AV21ValidacionCFE = new SdtSDTValidacionCFE(context);
                        AV20ValidacionCFERetorno = new SdtSDTValidacionCFERetorno(context);
                        formatError = false;
                        // The method element's name is kept so the loop can recognize the matching
                        // end tag.
                        sTagName = GXSoapXMLReader.Name;
                        // When IsSimple is nonzero, the loop is skipped. No parameter is read, and
                        // processing goes ahead with the empty SdtSDTValidacionCFE created just
                        // above.
                        if ( GXSoapXMLReader.IsSimple == 0 )
                        {
                           GXSoapError = GXSoapXMLReader.Read();
                           nOutParmCount = 0;
                           // The loop keeps going while the current name differs from the method's
                           // name, or while NodeType is 1. The only node that ends it is therefore
                           // a node with the method's name and another type, which is its closing
                           // tag. nOutParmCount counts the passes, so a failure can be traced to a
                           // node.
                           while ( ( StringUtil.StrCmp(GXSoapXMLReader.Name, sTagName) != 0 ) || ( GXSoapXMLReader.NodeType == 1 ) )
                           {
                              // A finished or failed read ends the loop at once. This is also how
                              // the loop stops after a parameter error, because that error stores
                              // a negative count in GXSoapError.
                              if ( GXSoapError <= 0 )
                              {
                                 break;
                              }
                              readOk = 0;
                              readElement = false;
                              // Prefixes declared on the current node are collected before its
                              // namespace is compared.
                              SetNamedPrefixesFromReader( GXSoapXMLReader) ;
                              // Only an element whose local name is Validacioncfe and whose
                              // namespace is Gx is read as the parameter. NodeType 2 is excluded
                              // so that the element's closing tag is not taken for a new
                              // parameter. Because LocalName and NamespaceURI are compared, any
                              // prefix bound to Gx works, while the same name in another namespace
                              // is stepped over like any unknown node.
                              if ( ( StringUtil.StrCmp(GXSoapXMLReader.LocalName, "Validacioncfe") == 0 ) && ( GXSoapXMLReader.NodeType != 2 ) && ( StringUtil.StrCmp(GXSoapXMLReader.NamespaceURI, "Gx") == 0 ) )
                              {
                                 if ( AV21ValidacionCFE == null )
                                 {
                                    AV21ValidacionCFE = new SdtSDTValidacionCFE(context);
                                 }
                                 AV21ValidacionCFE.SetPrefixes(GetPrefixesInContext(), GXSoapXMLReader);
                                 // readxml reads the parameter's whole subtree into the SDT, using
                                 // the prefixes collected so far, and returns its status. The Read
                                 // after it then steps past the element.
                                 GXSoapError = AV21ValidacionCFE.readxml(GXSoapXMLReader, "Validacioncfe");
                                 readElement = true;
                                 if ( GXSoapError > 0 )
                                 {
                                    readOk = 1;
                                 }
                                 GXSoapError = GXSoapXMLReader.Read();
                              }
                              // Every node other than the parameter, such as whitespace, unknown
                              // elements or their children, is stepped over one node at a time and
                              // counted as a successful read. Unexpected content therefore does
                              // not fail the call.
                              if ( ! readElement )
                              {
                                 readOk = 1;
                                 GXSoapError = GXSoapXMLReader.Read();
                              }
                              // The counter rises once per loop pass. A failure on the first pass
                              // therefore yields GXSoapError -1, and a failure on the third pass
                              // -3.
                              nOutParmCount = (short)(nOutParmCount+1);
                              if ( ( readOk == 0 ) || formatError )
                              {
                                 // The error text is appended to context.sSOAPErrMsg, which later
                                 // becomes the faultstring. ReadRawXML adds the raw XML from the
                                 // reader's position, so the caller sees what could not be read.
                                 // Storing the negative count in GXSoapError stops the loop at its
                                 // next check.
                                 context.sSOAPErrMsg += "Error reading "+sTagName+StringUtil.NewLine( );
                                 context.sSOAPErrMsg += "Message: "+GXSoapXMLReader.ReadRawXML();
                                 GXSoapError = (short)(nOutParmCount*-1);
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // -20002 means the first element inside Body does not end with Execute. No
                     // parameter is read, and the fault text names the expected method.
                     currSoapErr = -20002;
                     currSoapErrmsg = "Wrong method called. Expected method: Execute";
                  }
               }
            }
            // The reader is closed on every parse path, before its ErrCode is inspected below.
            GXSoapXMLReader.Close();
         }
         // Turns the parse outcome into one code, in priority order. A negative GXSoapError, from
         // a failed parameter, becomes its positive count with the accumulated message. Otherwise
         // a positive reader ErrCode becomes its negative. Otherwise a status of exactly zero
         // means the envelope ended before a method was found. Only a positive status counts as
         // success. Errors set earlier, -20000 or -20002, skip this block and keep their own
         // message.
         if ( currSoapErr == 0 )
         {
            if ( GXSoapError < 0 )
            {
               // For example, GXSoapError -2 gives currSoapErr 2. Positive fault details thus
               // identify the node where the parameter failed, while negative ones are protocol or
               // reader errors.
               currSoapErr = (short)(GXSoapError*-1);
               currSoapErrmsg = context.sSOAPErrMsg;
            }
            else
            {
               if ( GXSoapXMLReader.ErrCode > 0 )
               {
                  // A reader error code of 5, for instance, becomes -5, and the reader's own
                  // description is used as the fault message.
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
         // Processing runs only for a request that parsed cleanly. On any error the output object
         // is left as created, and the fault is written in its place.
         if ( currSoapErr == 0 )
         {
            ExecutePrivate();
         }
         // The context's database connections are closed once processing is done, before the
         // response envelope is written.
         context.CloseConnections();
         sIncludeState = true;
         GXSoapXMLWriter.OpenResponse(GXSoapHTTPResponse);
         GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
         // The envelope declares the SOAP-ENV, xsd, SOAP-ENC and xsi prefixes on its root element,
         // so anything written inside it, including the output of writexml, can use them without
         // declaring them again.
         GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Envelope");
         GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
         GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
         GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
         GXSoapXMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
         // Applies the same ends-with-Execute test as the parser. Together with the error check,
         // it decides whether a Body and response wrapper are written at all.
         if ( ( StringUtil.StringSearch( currMethod+"&", "Execute&", 1) > 0 ) || ( currSoapErr != 0 ) )
         {
            GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Body");
            // The response wrapper declares Gx as the default namespace, so the result element or
            // fault written inside it lies in that namespace unless it declares another.
            GXSoapXMLWriter.WriteStartElement("WSE_Validacion.ExecuteResponse");
            GXSoapXMLWriter.WriteAttribute("xmlns", "Gx");
            if ( currSoapErr == 0 )
            {
               // On success the result is serialized under the name Validacioncferetorno in
               // namespace Gx, the element name the WSDL declares inside ExecuteResponse.
               if ( AV20ValidacionCFERetorno != null )
               {
                  AV20ValidacionCFERetorno.writexml(GXSoapXMLWriter, "Validacioncferetorno", "Gx");
               }
            }
            else
            {
               // On error a SOAP-ENV:Fault element is written inside the response wrapper.
               // faultcode is SOAP-ENV:Client for every kind of error, faultstring holds the
               // message chosen above, and detail holds the numeric code as text.
               GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Fault");
               GXSoapXMLWriter.WriteElement("faultcode", "SOAP-ENV:Client");
               GXSoapXMLWriter.WriteElement("faultstring", currSoapErrmsg);
               // Str with length 10 and no decimals pads the number on the left, and Trim removes
               // the padding. -20001 therefore becomes -20001, and a parameter failure on the
               // second node becomes 2.
               GXSoapXMLWriter.WriteElement("detail", StringUtil.Trim( StringUtil.Str( (decimal)(currSoapErr), 10, 0)));
               GXSoapXMLWriter.WriteEndElement();
            }
            GXSoapXMLWriter.WriteEndElement();
            GXSoapXMLWriter.WriteEndElement();
         }
         // Closes the envelope. It is the last element still open whether or not a Body was
         // written.
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.Close();
         // Runs the shared release sequence: cursors, base cleanup, connections for a main
         // instance, then ExitApp.
         cleanup();
      }

      /// <summary>
      /// Constructor for top-level use, as when the web host creates the handler. It builds its own
      /// context, loads the data stores into it and marks the instance as main, so cleanup closes
      /// that context's connections.
      /// </summary>
      public wse_validacion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from other programs. It shares the caller's context, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public wse_validacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// In-process entry point that bypasses SOAP. The given SDT becomes the input field and a
      /// fresh output object is created; initialize then resets the other state, and ExecutePrivate
      /// fills the output, which is handed back through the out parameter. initialize does not
      /// touch AV21ValidacionCFE or AV20ValidacionCFERetorno, so the values set just before it
      /// survive the reset.
      /// </summary>
      public void execute( SdtSDTValidacionCFE aP0_ValidacionCFE ,
                           out SdtSDTValidacionCFERetorno aP1_ValidacionCFERetorno )
      {
         this.AV21ValidacionCFE = aP0_ValidacionCFE;
         this.AV20ValidacionCFERetorno = new SdtSDTValidacionCFERetorno(context) ;
         initialize();
         ExecutePrivate();
         aP1_ValidacionCFERetorno=this.AV20ValidacionCFERetorno;
      }

      /// <summary>
      /// Function-style wrapper around execute. The out argument lands in the
      /// aP1_ValidacionCFERetorno field, and the same result object is returned through
      /// AV20ValidacionCFERetorno.
      /// </summary>
      public SdtSDTValidacionCFERetorno executeUdp( SdtSDTValidacionCFE aP0_ValidacionCFE )
      {
         execute(aP0_ValidacionCFE, out aP1_ValidacionCFERetorno);
         return AV20ValidacionCFERetorno ;
      }

      /// <summary>
      /// Works like execute, setting the input and a fresh output, but hands the run to SubmitImpl
      /// instead of calling initialize and ExecutePrivate here. The output field is read back as
      /// soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTValidacionCFE aP0_ValidacionCFE ,
                                 out SdtSDTValidacionCFERetorno aP1_ValidacionCFERetorno )
      {
         this.AV21ValidacionCFE = aP0_ValidacionCFE;
         this.AV20ValidacionCFERetorno = new SdtSDTValidacionCFERetorno(context) ;
         SubmitImpl();
         aP1_ValidacionCFERetorno=this.AV20ValidacionCFERetorno;
      }

      /// <summary>
      /// Core processing shared by the SOAP path and the in-process path. The input SDT is
      /// serialized to XML and passed to pcfe110, which returns an error code, a description and an
      /// SdtSDTEnvioCFE. On code zero the documents are marked and passed to pcfe111, which works
      /// on AV12SDTEnvioCFERetorno. On any other code, S111 logs the error and records it. On every
      /// path that reaches the end, the header gets its line count and the whole return object is
      /// converted to the output type through XML.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Exceptions raised inside the try are turned into error code 101 and written into the
         // result header, instead of propagating to the caller.
         try
         {
            // The input reaches pcfe110 as XML text rather than as the SDT itself. pcfe110 also
            // receives the literal false, and fills the error code, the description and
            // AV11SDTEnvioCFE through out parameters.
            AV14XMLValidacion = AV21ValidacionCFE.ToXml(false, true, "", "");
            new pcfe110(context ).execute(  AV14XMLValidacion,  false, out  AV9ErrorCode, out  AV10ErrorDsc, out  AV11SDTEnvioCFE) ;
            // EmpCodigo is copied into the return header right after pcfe110 returns, before the
            // error code is examined, so the header carries EmpCodigo on the error path as well.
            AV18EmpCodigo = AV11SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
            AV12SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV18EmpCodigo;
            if ( 0 == AV9ErrorCode )
            {
               // The collection is indexed from 1 up to and including Count. With two documents
               // the loop visits items 1 and 2; with none it does nothing. Each item's Cfeorigem
               // is set to 1 before pcfe111 sees the envelope.
               AV23GXV1 = 1;
               while ( AV23GXV1 <= AV11SDTEnvioCFE.gxTpr_Cfe.Count )
               {
                  AV22SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV11SDTEnvioCFE.gxTpr_Cfe.Item(AV23GXV1));
                  AV22SDTEnvioCFE_CFE.gxTpr_Cfeorigem = 1;
                  AV23GXV1 = (int)(AV23GXV1+1);
               }
               // pcfe111 takes both envelopes by reference and may replace either one. The return
               // envelope it leaves in AV12SDTEnvioCFERetorno is what the rest of the method
               // converts.
               new pcfe111(context ).execute( ref  AV11SDTEnvioCFE, ref  AV12SDTEnvioCFERetorno) ;
            }
            else
            {
               /* Execute user subroutine: 'LOGS' */
               S111 ();
               // The early exit, which runs cleanup first, happens only if the subroutine leaves
               // returnInSub true. Otherwise execution continues to the common conversion after
               // the try block.
               if (returnInSub) { cleanup(); return; }
            }
         }
         catch ( Exception e )
         {
            // The full exception text is kept. Exception.ToString includes the type, the message
            // and the stack trace, and all of it is appended to the description below.
            AV8auxErrorDsc = e.ToString();
            AV9ErrorCode = 101;
            GXt_char1 = AV10ErrorDsc;
            // pcfe025 is asked for the description of code 101, with 0L as its second argument.
            // GXt_char1 carries the text in and out of the call.
            new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
            AV10ErrorDsc = GXt_char1;
            // The exception text is appended in brackets after that description: a description D
            // and an exception text E give D [E]. The combined text is what S111 logs and writes
            // into MsgDsc.
            AV10ErrorDsc = AV10ErrorDsc+" ["+AV8auxErrorDsc+"]";
            /* Execute user subroutine: 'LOGS' */
            S111 ();
            if (returnInSub) { cleanup(); return; }
         }
         // This is set on every path that reaches this line, error paths included. For example, it
         // is 4 when ListaCFE holds four entries and 0 when it holds none.
         AV12SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno = AV12SDTEnvioCFERetorno.gxTpr_Listacfe.Count;
         // The intermediate return envelope is serialized so its XML can be rewritten and then
         // read back as the output type. The two SDT types are linked only through this XML.
         AV13XMLRetorno = AV12SDTEnvioCFERetorno.ToXml(false, true, "", "");
         // pnuc050 receives the XML by reference, together with the two names EnvioCFERetorno and
         // ValidacionCFERetorno, and may rewrite it in place. Whatever string it leaves is what
         // FromXml parses next, so that string has to match the XML shape of
         // SdtSDTValidacionCFERetorno.
         new pnuc050(context ).execute( "EnvioCFERetorno", "ValidacionCFERetorno", ref  AV13XMLRetorno) ;
         // FromXml is called on the existing output object. The reference that execute hands out,
         // and that webExecute serializes, is therefore the one updated here.
         AV20ValidacionCFERetorno.FromXml(AV13XMLRetorno, null, "", "");
         // If anything during processing requested a redirect, it is carried out, and the pending
         // location is cleared so it is not applied a second time.
         if (context.WillRedirect( ))
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Logging routine used on both error paths. It passes plog004 the EmpCodigo from the header
      /// of AV11SDTEnvioCFE, the literals 24 and 1, the current error code and description, and the
      /// program name set in initialize. It then copies the code and description into the return
      /// header's MsgCod and MsgDsc, which is how a caller learns of the failure. returnInSub is
      /// reset first, so the check after the call does not exit early.
      /// </summary>
      protected void S111( )
      {
         /* 'LOGS' Routine */
         returnInSub = false;
         // On the exception path, AV11SDTEnvioCFE is either the object created in initialize or
         // the one pcfe110 returned, depending on where the exception arose; either way its header
         // supplies the EmpCodigo logged here.
         new plog004(context ).execute(  AV11SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo,  24,  AV9ErrorCode,  AV10ErrorDsc,  AV24Pgmname,  1) ;
         AV12SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV9ErrorCode;
         AV12SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV10ErrorDsc;
      }

      /// <summary>
      /// Releases resources in a fixed order: cursors first, then the base class cleanup, then the
      /// context's connections, but only for a main instance, and finally ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the SOAP transport objects against the current context and its physical path, and
      /// resets every string and intermediate SDT field. The program name that S111 logs is also
      /// fixed here. The input and output SDT fields are deliberately not touched, because execute
      /// and webExecute set them around this call.
      /// </summary>
      public override void initialize( )
      {
         GXSoapHTTPRequest = new GxSoapRequest( context);
         GXSoapXMLReader = new GXXMLReader(context.GetPhysicalPath());
         GXSoapHTTPResponse = new GxHttpResponse( context);
         GXSoapXMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         currSoapErrmsg = "";
         currMethod = "";
         sTagName = "";
         AV14XMLValidacion = "";
         AV10ErrorDsc = "";
         AV11SDTEnvioCFE = new SdtSDTEnvioCFE(context);
         AV12SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         AV22SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         AV8auxErrorDsc = "";
         GXt_char1 = "";
         AV13XMLRetorno = "";
         AV24Pgmname = "";
         /* GeneXus formulas. */
         AV24Pgmname = "WSE_Validacion";
      }

      /// <summary>
      /// Number of loop passes inside the method element. Its negative is stored in GXSoapError
      /// when the parameter fails to read.
      /// </summary>
      private short nOutParmCount ;
      /// <summary>
      /// 1 when the current node was read or stepped over without error; 0 when readxml on the
      /// parameter reported failure.
      /// </summary>
      private short readOk ;
      /// <summary>
      /// Overall outcome of the SOAP call. 0 is success; negative values are -20000, -20001, -20002
      /// or a negated reader code; a positive value is the pass count of a failed parameter.
      /// </summary>
      private short currSoapErr ;
      /// <summary>
      /// Reader status, positive while nodes are being read. It is reused to carry the negative
      /// pass count after a parameter error.
      /// </summary>
      private short GXSoapError ;
      /// <summary>
      /// Code returned by pcfe110, or 101 after an exception. Zero selects the pcfe111 branch; any
      /// other value leads to S111.
      /// </summary>
      private short AV9ErrorCode ;
      /// <summary>
      /// One-based index used while marking each Cfe item before pcfe111.
      /// </summary>
      private int AV23GXV1 ;
      private long AV18EmpCodigo ;
      private String AV14XMLValidacion ;
      private String AV13XMLRetorno ;
      private String sTagName ;
      private String GXt_char1 ;
      private String AV10ErrorDsc ;
      private String AV8auxErrorDsc ;
      /// <summary>
      /// Fault message paired with currSoapErr, written as the faultstring whenever the code is
      /// nonzero.
      /// </summary>
      private String currSoapErrmsg ;
      /// <summary>
      /// Name of the first element inside Body. It stays empty when no such element is read, which
      /// makes the ends-with-Execute test fail.
      /// </summary>
      private String currMethod ;
      /// <summary>
      /// Program name passed to plog004; set in initialize.
      /// </summary>
      private String AV24Pgmname ;
      private bool readElement ;
      private bool formatError ;
      private bool sIncludeState ;
      /// <summary>
      /// Checked after each S111 call. When true, ExecutePrivate runs cleanup and returns before
      /// the common conversion.
      /// </summary>
      private bool returnInSub ;
      private GxSoapRequest GXSoapHTTPRequest ;
      private GxHttpResponse GXSoapHTTPResponse ;
      private GXXMLReader GXSoapXMLReader ;
      private GXXMLWriter GXSoapXMLWriter ;
      /// <summary>
      /// Input parameter of the operation, set by the SOAP parser or by execute and executeSubmit.
      /// </summary>
      private SdtSDTValidacionCFE AV21ValidacionCFE ;
      /// <summary>
      /// Output of the operation. It is filled by FromXml at the end of ExecutePrivate and then
      /// written as the SOAP result or handed back by execute.
      /// </summary>
      private SdtSDTValidacionCFERetorno AV20ValidacionCFERetorno ;
      /// <summary>
      /// Envelope produced by pcfe110 from the input XML, then marked and passed on to pcfe111.
      /// </summary>
      private SdtSDTEnvioCFE AV11SDTEnvioCFE ;
      /// <summary>
      /// Intermediate return envelope whose header and ListaCFE are converted into the output type
      /// through XML.
      /// </summary>
      private SdtSDTEnvioCFERetorno AV12SDTEnvioCFERetorno ;
      private SdtSDTEnvioCFE_CFEItem AV22SDTEnvioCFE_CFE ;
      /// <summary>
      /// Target of the out argument in executeUdp; the result itself is returned from
      /// AV20ValidacionCFERetorno.
      /// </summary>
      private SdtSDTValidacionCFERetorno aP1_ValidacionCFERetorno ;
   }

}
