/*
 * Runs a SOAP web service with one Execute operation that takes a structured set of CFE items and
 * returns a result structure. webExecute answers a GET with query string "wsdl" by writing a
 * generated WSDL through WriteWsdl. For other requests it parses the SOAP body into AV14EnvioCFE,
 * runs executePrivate and writes either the result or a SOAP fault. executePrivate passes the
 * company data and the extracted CFE XML to pnuc272 (in S121), converts the input with pcfe141,
 * and compares the CFE count with a per-request limit read from the database (in S111) before
 * handing the documents to pcfe069. Callers in the same process use execute, executeUdp or
 * executeSubmit, which set the input and a fresh result, call initialize and then run
 * executePrivate.
 */
using System;
using GeneXus.Http;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Programs
{
   /// <summary>
   /// All request state lives in instance fields shared by webExecute, executePrivate, S111 and
   /// S121. initialize recreates the objects and strings but does not reset numeric fields such as
   /// AV15ErrorCode, AV9EmpCodigo or AV33ParQtdDocRequisicao.
   /// </summary>
   public class dalvovan : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Status of the last reader call or parse step. A positive value means parsing continues,
      /// zero is reported as a malformed message, and a negative value is the negated parameter
      /// count at the node that failed.
      /// </summary>
      private short GXSoapError;
      /// <summary>
      /// Fault code for the response, where zero means no fault. It starts at the field default of
      /// zero, is set to -20000, -20001 or -20002 for problems with the request's shape, and
      /// otherwise comes from the parser status or the reader's error code.
      /// </summary>
      private short currSoapErr;
      private short readOk;
      /// <summary>
      /// Counts the nodes visited inside the method element. When a node is not read, its negation
      /// becomes GXSoapError, so a failure at the first node gives -1.
      /// </summary>
      private short nOutParmCount;
      private short AV38count;
      private short AV15ErrorCode;
      private short AV34StatusDGI;
      /// <summary>
      /// Maximum number of CFE items per request, loaded by S111. It keeps its previous value (zero
      /// on a new instance) when the query returns no row.
      /// </summary>
      private short AV33ParQtdDocRequisicao;
      private short AV12EmptyCFETipo;
      private short A1541ParQtdDocRequisicao;
      private short GXt_int1;
      private int AV10EmptyCFENumero;
      /// <summary>
      /// Company code parsed from the header string. It is used in log entries and copied into the
      /// result header when the result leaves that code at zero.
      /// </summary>
      private long AV9EmpCodigo;
      private long AV13EmptyEmpCodigo;
      private long A224ParCodigo;
      private long AV19Inicio;
      private long AV17Fim;
      private long AV25Tamanho;
      private string currSoapErrmsg;
      private string currMethod;
      private string sTagName;
      private string AV44Pgmname;
      private string GXt_char4;
      private string scmdbuf;
      private bool formatError;
      private bool returnInSub;
      private bool n1541ParQtdDocRequisicao;
      private string AV28XMLRecepcaoAux;
      private string AV26XML;
      private string AV11EmptyCFESerie;
      private string AV16ErrorDsc;
      private string AV8auxErrorDsc;
      private GXXMLReader GXSoapXMLReader;
      private GXXMLWriter GXSoapXMLWriter;
      private GxHttpRequest GXSoapHTTPRequest;
      private GxHttpResponse GXSoapHTTPResponse;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default;
      /// <summary>
      /// Output buffers bound to cursor 0 in initialize, in this order. S111 reads element 0 of
      /// each after the cursor runs.
      /// </summary>
      private short[] P00Q62_A1541ParQtdDocRequisicao;
      private bool[] P00Q62_n1541ParQtdDocRequisicao;
      private long[] P00Q62_A224ParCodigo;
      private SdtSDTEnvioCFERetorno aP1_EnvioCFERetorno;
      private GxHttpRequest AV18HTTPRequest;
      /// <summary>
      /// Request input, filled either by the SOAP parser in webExecute or by a caller through the
      /// execute methods.
      /// </summary>
      private SdtSDTEnvioCFEEstruturado AV14EnvioCFE;
      private SdtSDTEnvioCFEEstruturado AV39SDTEnvioCFEEstruturado;
      /// <summary>
      /// Result returned to callers and written into the SOAP response. At the end of
      /// executePrivate it is replaced by AV23SDTEnvioCFERetorno.
      /// </summary>
      private SdtSDTEnvioCFERetorno AV35EnvioCFERetorno;
      /// <summary>
      /// Working result built by executePrivate. initialize creates it anew, so each run starts
      /// from a new object unless pcfe069 supplies a different one.
      /// </summary>
      private SdtSDTEnvioCFERetorno AV23SDTEnvioCFERetorno;
      private SdtSDTEnvioCFERetorno GXt_SdtSDTEnvioCFERetorno3;
      private SdtSDTEnvioCFE AV36SDTEnvioCFE;
      private SdtSDTEnvioCFE GXt_SdtSDTEnvioCFE2;

      public override void webExecute( )
      {
         context.SetDefaultTheme("Blank");
         initialize();
         // The result object is created before parsing. When the method element is recognized it
         // is created again along with the input.
         AV35EnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         if ( ! context.isAjaxRequest( ) )
         {
            GXSoapHTTPResponse.AppendHeader("Content-type", "text/xml;charset=utf-8");
         }
         // A GET request can only fetch the WSDL. The query string must equal "wsdl" ignoring
         // case, so "?WSDL" works. Any other GET sets fault -20000, which skips the parser and
         // executePrivate.
         if ( StringUtil.StrCmp(StringUtil.Lower(GXSoapHTTPRequest.Method), "get") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower(GXSoapHTTPRequest.QueryString), "wsdl") == 0 )
            {
               WriteWsdl();
               return;
            }
            currSoapErr = -20000;
            currSoapErrmsg = "No SOAP request found. Call " + ServerUrl() + "dalvovan.aspx?wsdl to get the WSDL.";
         }
         if ( currSoapErr == 0 )
         {
            // Opens the request body with external entities turned off and comments skipped. The
            // loop reads nodes until one whose name contains "Body", so any envelope prefix
            // matches.
            GXSoapXMLReader.OpenRequest(GXSoapHTTPRequest);
            GXSoapXMLReader.ReadExternalEntities = 0;
            GXSoapXMLReader.IgnoreComments = 1;
            GXSoapError = GXSoapXMLReader.Read();
            while ( GXSoapError > 0 )
            {
               this.SetPrefixesFromReader(GXSoapXMLReader);
               if ( StringUtil.StringSearch(GXSoapXMLReader.Name, "Body", 1) > 0 )
               {
                  break;
               }
               GXSoapError = GXSoapXMLReader.Read();
            }
            if ( GXSoapError > 0 )
            {
               // The node right after Body is taken as the method element. Appending "&" before
               // the search means the name must end in "Execute": "WSE_EmissionFactura.Execute"
               // matches, but "ExecuteAll" does not and gets fault -20002.
               GXSoapError = GXSoapXMLReader.Read();
               if ( GXSoapError > 0 )
               {
                  this.SetPrefixesFromReader(GXSoapXMLReader);
                  currMethod = GXSoapXMLReader.Name;
                  if ( ( StringUtil.StringSearch(currMethod + "&", "Execute&", 1) > 0 ) || ( currSoapErr != 0 ) )
                  {
                     if ( currSoapErr == 0 )
                     {
                        AV14EnvioCFE = new SdtSDTEnvioCFEEstruturado(context);
                        AV35EnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
                        formatError = false;
                        sTagName = GXSoapXMLReader.Name;
                        // Children are read only when IsSimple is zero. Otherwise the new
                        // AV14EnvioCFE created just above goes to executePrivate unchanged.
                        if ( GXSoapXMLReader.IsSimple == 0 )
                        {
                           GXSoapError = GXSoapXMLReader.Read();
                           nOutParmCount = 0;
                           // Keeps reading until it reaches a node with the method element's name
                           // and a node type other than 1, or the reader stops. For example, with
                           // one Enviocfe child, the first pass reads it and advances to the
                           // method's closing tag, and the loop ends with nOutParmCount equal to
                           // 1.
                           while ( ( ( StringUtil.StrCmp(GXSoapXMLReader.Name, sTagName) != 0 ) || ( GXSoapXMLReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
                           {
                              readOk = 0;
                              this.SetPrefixesFromReader(GXSoapXMLReader);
                              // Deserializes only an element with local name Enviocfe, a node type
                              // other than 2 and a namespace of exactly "Gx". readxml consumes the
                              // element's subtree, and the following Read moves past it.
                              if ( StringUtil.StrCmp2(GXSoapXMLReader.LocalName, "Enviocfe") && ( GXSoapXMLReader.NodeType != 2 ) && ( StringUtil.StrCmp(GXSoapXMLReader.NamespaceURI, "Gx") == 0 ) )
                              {
                                 if ( AV14EnvioCFE == null )
                                 {
                                    AV14EnvioCFE = new SdtSDTEnvioCFEEstruturado(context);
                                 }
                                 AV14EnvioCFE.SetPrefixes(this.GetPrefixesInContext(), GXSoapXMLReader);
                                 GXSoapError = AV14EnvioCFE.readxml(GXSoapXMLReader, "Enviocfe");
                                 if ( GXSoapError > 0 )
                                 {
                                    readOk = 1;
                                 }
                                 GXSoapError = GXSoapXMLReader.Read();
                              }
                              // Every pass counts as one parameter whether or not it was read. A
                              // node that is not a valid Enviocfe, such as a stray element placed
                              // first, ends the loop with GXSoapError -1 and appends that node's
                              // raw XML to the error message.
                              nOutParmCount = (short)(nOutParmCount + 1);
                              if ( ( readOk == 0 ) || formatError )
                              {
                                 context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
                                 context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + GXSoapXMLReader.ReadRawXML();
                                 GXSoapError = (short)(nOutParmCount * -1);
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     currSoapErr = -20002;
                     currSoapErrmsg = "Wrong method called. Expected method: Execute";
                  }
               }
            }
            // The reader is closed on every path where it was opened, including after a wrong
            // method name.
            GXSoapXMLReader.Close();
         }
         if ( currSoapErr == 0 )
         {
            // Turns the parse status into a fault code. A loop failure of -1 becomes fault 1
            // carrying the collected message. A reader error code such as 5 becomes -5. A zero
            // status means the input ran out before the body or method element was reached, and
            // gives -20001.
            if ( GXSoapError < 0 )
            {
               currSoapErr = (short)(GXSoapError * -1);
               currSoapErrmsg = context.sSOAPErrMsg;
            }
            else
            {
               if ( GXSoapXMLReader.ErrCode > 0 )
               {
                  currSoapErr = (short)(GXSoapXMLReader.ErrCode * -1);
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
         // The business logic runs only after a clean parse. When a fault is set, the response
         // carries only the fault.
         if ( currSoapErr == 0 )
         {
            executePrivate();
         }
         // Database connections are closed before the response is written. The writer then uses
         // only values already held in memory.
         context.CloseConnections();
         // The envelope is always written, even when no Body follows it.
         GXSoapXMLWriter.OpenResponse(GXSoapHTTPResponse);
         GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
         GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Envelope");
         GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
         GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
         GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
         GXSoapXMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
         // The Body is written only when the method name matched or a fault is set. The response
         // element name is fixed and does not copy the incoming method's prefix.
         if ( ( StringUtil.StringSearch(currMethod + "&", "Execute&", 1) > 0 ) || ( currSoapErr != 0 ) )
         {
            GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Body");
            GXSoapXMLWriter.WriteStartElement("WSE_EmissionFactura.ExecuteResponse");
            GXSoapXMLWriter.WriteAttribute("xmlns", "Gx");
            // On success, the result is serialized as Enviocferetorno in namespace Gx. On failure,
            // a Fault is written instead with faultcode Client, the message, and the numeric code
            // in detail. For example, Str pads -20002 to 10 characters and Trim leaves "-20002".
            if ( currSoapErr == 0 )
            {
               if ( AV35EnvioCFERetorno != null )
               {
                  AV35EnvioCFERetorno.writexml(GXSoapXMLWriter, "Enviocferetorno", "Gx");
               }
            }
            else
            {
               GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Fault");
               GXSoapXMLWriter.WriteElement("faultcode", "SOAP-ENV:Client");
               GXSoapXMLWriter.WriteElement("faultstring", currSoapErrmsg);
               GXSoapXMLWriter.WriteElement("detail", StringUtil.Trim(StringUtil.Str((decimal)(currSoapErr), 10, 0)));
               GXSoapXMLWriter.WriteEndElement();
            }
            // Closes the response element and the Body. The next call closes the Envelope.
            GXSoapXMLWriter.WriteEndElement();
            GXSoapXMLWriter.WriteEndElement();
         }
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.Close();
         cleanup();
      }

      private string ServerUrl( )
      {
         int port = context.GetServerPort();
         string portText = ( ( port <= 0 ) || ( port == 80 ) || ( port == 443 ) ) ? "" : ":" + StringUtil.LTrim(StringUtil.Str((decimal)(port), 6, 0));
         return ( context.GetHttpSecure() == 1 ? "https://" : "http://" ) + context.GetServerName() + portText + context.GetScriptPath();
      }

      /// <summary>
      /// Opens a named complexType and its sequence. Each call must be paired with EndComplexType,
      /// which closes both elements in reverse order.
      /// </summary>
      private void BeginComplexType( string name )
      {
         GXSoapXMLWriter.WriteStartElement("complexType");
         GXSoapXMLWriter.WriteAttribute("name", name);
         GXSoapXMLWriter.WriteStartElement("sequence");
      }

      private void EndComplexType( )
      {
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteEndElement();
      }

      /// <summary>
      /// Declares an unqualified child element. The type must be a full qualified name such as
      /// "xsd:string" or "tns:...".
      /// </summary>
      private void WriteSchemaElement( string name, string type )
      {
         GXSoapXMLWriter.WriteStartElement("element");
         GXSoapXMLWriter.WriteAttribute("name", name);
         GXSoapXMLWriter.WriteAttribute("type", type);
         GXSoapXMLWriter.WriteAttribute("form", "unqualified");
         GXSoapXMLWriter.WriteEndElement();
      }

      /// <summary>
      /// Same as WriteSchemaElement but marked nillable. It is used for the date and dateTime
      /// fields of the response.
      /// </summary>
      private void WriteNillableElement( string name, string type )
      {
         GXSoapXMLWriter.WriteStartElement("element");
         GXSoapXMLWriter.WriteAttribute("name", name);
         GXSoapXMLWriter.WriteAttribute("type", type);
         GXSoapXMLWriter.WriteAttribute("nillable", "true");
         GXSoapXMLWriter.WriteAttribute("form", "unqualified");
         GXSoapXMLWriter.WriteEndElement();
      }

      /// <summary>
      /// Writes one unqualified xsd:string element per name, in the order given. Sequence order is
      /// part of the schema.
      /// </summary>
      private void WriteStringElements( params string[] names )
      {
         foreach ( string name in names )
         {
            WriteSchemaElement(name, "xsd:string");
         }
      }

      /// <summary>
      /// Declares an element that can appear zero or more times. This method adds the "tns:"
      /// prefix, so callers pass bare type names.
      /// </summary>
      private void WriteRepeatedElement( string name, string typeName )
      {
         GXSoapXMLWriter.WriteStartElement("element");
         GXSoapXMLWriter.WriteAttribute("minOccurs", "0");
         GXSoapXMLWriter.WriteAttribute("maxOccurs", "unbounded");
         GXSoapXMLWriter.WriteAttribute("name", name);
         GXSoapXMLWriter.WriteAttribute("type", "tns:" + typeName);
         GXSoapXMLWriter.WriteAttribute("form", "unqualified");
         GXSoapXMLWriter.WriteEndElement();
      }

      /// <summary>
      /// Writes a collection wrapper: an element whose anonymous complexType holds a sequence of
      /// repeated items. The three closing calls match the element, complexType and sequence opened
      /// here, in reverse order.
      /// </summary>
      private void WriteCollectionElement( string name, string itemName, string itemTypeName )
      {
         GXSoapXMLWriter.WriteStartElement("element");
         GXSoapXMLWriter.WriteAttribute("name", name);
         GXSoapXMLWriter.WriteStartElement("complexType");
         GXSoapXMLWriter.WriteStartElement("sequence");
         WriteRepeatedElement(itemName, itemTypeName);
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteEndElement();
      }

      /// <summary>
      /// Writes a named array type whose name is "ArrayOf" followed by the item type, for example
      /// "ArrayOfSDTEnvioCFERetorno.CFE", containing repeated elements named itemName.
      /// </summary>
      private void WriteArrayType( string typeName, string itemName )
      {
         BeginComplexType("ArrayOf" + typeName);
         WriteRepeatedElement(itemName, typeName);
         EndComplexType();
      }

      /// <summary>
      /// Writes the whole WSDL document: schema types, the Execute and ExecuteResponse wrapper
      /// elements, messages, portType, a document/literal binding and the service address. It opens
      /// and closes the response itself, and webExecute returns right after calling it.
      /// </summary>
      private void WriteWsdl( )
      {
         GXSoapXMLWriter.OpenResponse(GXSoapHTTPResponse);
         GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
         GXSoapXMLWriter.WriteStartElement("definitions");
         GXSoapXMLWriter.WriteAttribute("name", "WSE_EmissionFactura");
         GXSoapXMLWriter.WriteAttribute("targetNamespace", "Gx");
         GXSoapXMLWriter.WriteAttribute("xmlns:wsdlns", "Gx");
         GXSoapXMLWriter.WriteAttribute("xmlns:soap", "http://schemas.xmlsoap.org/wsdl/soap/");
         GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
         GXSoapXMLWriter.WriteAttribute("xmlns", "http://schemas.xmlsoap.org/wsdl/");
         GXSoapXMLWriter.WriteAttribute("xmlns:tns", "Gx");
         // The schema targets namespace "Gx" with elementFormDefault set to qualified, while each
         // element written by the helpers carries form="unqualified".
         GXSoapXMLWriter.WriteStartElement("types");
         GXSoapXMLWriter.WriteStartElement("schema");
         GXSoapXMLWriter.WriteAttribute("targetNamespace", "Gx");
         GXSoapXMLWriter.WriteAttribute("xmlns", "http://www.w3.org/2001/XMLSchema");
         GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
         GXSoapXMLWriter.WriteAttribute("elementFormDefault", "qualified");

         // Request side: EnvioCFE holds a header and a collection of CFE items. Every "tns:" name
         // referenced below must also be defined in this schema, so renaming a type means changing
         // both its references and its BeginComplexType call.
         BeginComplexType("EnvioCFE");
         WriteSchemaElement("Encabezado", "tns:SDTEnvioCFEEstruturado.Encabezado");
         WriteCollectionElement("CFE", "CFEItem", "SDTEnvioCFEEstruturado.CFEItem");
         EndComplexType();

         BeginComplexType("SDTEnvioCFEEstruturado.Encabezado");
         // The header's company code, EmpPK and EmpCK are all declared as strings. executePrivate
         // parses the company code into a number itself.
         WriteStringElements("EmpCodigo", "EmpPK", "EmpCK");
         EndComplexType();

         WriteArrayType("SDTEnvioCFEEstruturado.CFEItem", "CFEItem");

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem");
         WriteSchemaElement("IdDoc", "tns:SDTEnvioCFEEstruturado.CFEItem.IdDoc");
         WriteSchemaElement("Emisor", "tns:SDTEnvioCFEEstruturado.CFEItem.Emisor");
         WriteSchemaElement("Receptor", "tns:SDTEnvioCFEEstruturado.CFEItem.Receptor");
         WriteSchemaElement("Mandante", "tns:SDTEnvioCFEEstruturado.CFEItem.Mandante");
         WriteSchemaElement("PropietarioMercaderia", "tns:SDTEnvioCFEEstruturado.CFEItem.PropietarioMercaderia");
         WriteSchemaElement("Totales", "tns:SDTEnvioCFEEstruturado.CFEItem.Totales");
         WriteSchemaElement("CodBarras", "tns:SDTEnvioCFEEstruturado.CFEItem.CodBarras");
         WriteCollectionElement("Detalle", "Item", "SDTEnvioCFEEstruturado.CFEItem.Item");
         WriteCollectionElement("SubTotInfo", "STIItem", "SDTEnvioCFEEstruturado.CFEItem.STIItem");
         WriteCollectionElement("DscRcgGlobal", "DRGItem", "SDTEnvioCFEEstruturado.CFEItem.DRGItem");
         WriteCollectionElement("MediosPago", "MediosPagoItem", "SDTEnvioCFEEstruturado.CFEItem.MediosPagoItem");
         WriteCollectionElement("Referencia", "ReferenciaItem", "SDTEnvioCFEEstruturado.CFEItem.ReferenciaItem");
         EndComplexType();

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.IdDoc");
         // Every IdDoc field is declared as xsd:string, including ones that hold numbers or dates.
         WriteStringElements("CFETipoCFE", "CFESerie", "CFENro", "CFEImpresora", "CFEImp", "CFEImpCantidad", "CFEFchEmis", "CFEPeriodoDesde", "CFEPeriodoHasta", "CFEMntBruto", "CFEFmaPago", "CFEFchVenc", "CFETipoTraslado", "CFEAdenda", "CFEAdendaImagen", "CFEAdendaCol", "CFEEfectivo", "CFEPesoTotal", "CFECambio", "CFEAcimaUI", "CFENumReferencia", "CAEApodo", "CFEImpFormato", "CFEIdCompra", "CFEIdCompraApodo", "CFEExpClaVenta", "CFEExpModVenta", "CFEExpViaTransporte", "CFETpoOperacion", "CFEQrCode", "CFEDatosAvanzados", "CFERepImpresa", "CFEInfAdicional", "CFESecretoProfesional", "CFEIvaAlDia", "CFEPagoCuentaTerceros", "CFECobranzaPropia");
         EndComplexType();

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.Emisor");
         WriteSchemaElement("EmiRUT", "xsd:string");
         // EmiCodDGISucursal is the only leaf element in the request types that is not declared as
         // xsd:string.
         WriteSchemaElement("EmiCodDGISucursal", "xsd:short");
         WriteStringElements("EmiRznSoc", "EmiComercial", "EmiGiroEmis", "EmiTelefono", "EmiTelefono2", "EmiCorreoEmisor", "EmiSucursal", "EmiDomFiscal", "EmiCiudad", "EmiDepartamento", "EmiInfAdicional");
         EndComplexType();

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.Receptor");
         WriteStringElements("RcpTipoDocRecep", "RcpTipoDocDscRecep", "RcpCodPaisRecep", "RcpDocRecep", "RcpRznSocRecep", "RcpDirRecep", "RcpCiudadRecep", "RcpDeptoRecep", "RcpCP", "RcpCorreoRecep", "RcpInfAdiRecep", "RcpDirPaisRecep", "RcpDstEntregaRecep", "RcpEmlArchivos");
         EndComplexType();

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.Mandante");
         WriteStringElements("MndTipDoc", "MndTipDocDsc", "MndCodPais", "MndNroDocumento", "MndRazSocial", "MndEncriptar");
         EndComplexType();

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.PropietarioMercaderia");
         WriteStringElements("PrmTipDocumento", "PrmNroDocumento", "PrmTipDocDsc", "PrmRznSocial", "PrmCodPais");
         EndComplexType();

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.Totales");
         WriteStringElements("TotTpoMoneda", "TotTpoCambio", "TotMntNoGrv", "TotMntExpoyAsim", "TotMntImpuestoPerc", "TotMntIVaenSusp", "TotMntNetoIvaTasaMin", "TotMntNetoIVATasaBasica", "TotMntNetoIVAOtra", "TotIVATasaMin", "TotIVATasaBasica", "TotMntIVATasaMin", "TotMntIVATasaBasica", "TotMntIVAOtra", "TotMntTotal", "TotMntTotRetenido", "TotMntCreditoFiscal");
         // The RetencPercepTot collection sits between TotMntCreditoFiscal and TotMontoNF because
         // this order defines the sequence for Totales.
         WriteCollectionElement("RetencPercepTot", "RetencPercepTotItem", "SDTEnvioCFEEstruturado.CFEItem.Totales.RetencPercepTotItem");
         WriteStringElements("TotMontoNF", "TotMntPagar");
         EndComplexType();

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.CodBarras");
         WriteSchemaElement("CodBarRedPagos", "tns:SDTEnvioCFEEstruturado.CFEItem.CodBarras.CodBarRedPagos");
         WriteSchemaElement("CodBarAbitab", "tns:SDTEnvioCFEEstruturado.CFEItem.CodBarras.CodBarAbitab");
         EndComplexType();

         WriteArrayType("SDTEnvioCFEEstruturado.CFEItem.Item", "Item");

         // An Item mixes string fields with four inline collections, each of which has its own
         // item type defined further down.
         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.Item");
         WriteCollectionElement("CodItem", "CodItemItem", "SDTEnvioCFEEstruturado.CFEItem.Item.CodItemItem");
         WriteStringElements("IteIndFact", "IteIndAgenteResp", "IteNomItem", "IteDscItem", "IteCantidad", "IteUniMed", "ItePrecioUnitario", "IteDescuentoPct", "IteDescuentoMonto");
         WriteCollectionElement("SubDescuento", "SubDescuentoItem", "SDTEnvioCFEEstruturado.CFEItem.Item.SubDescuentoItem");
         WriteStringElements("IteRecargoPct", "IteRecargoMnt");
         WriteCollectionElement("SubRecargo", "SubRecargoItem", "SDTEnvioCFEEstruturado.CFEItem.Item.SubRecargoItem");
         WriteCollectionElement("RetencPercep", "RetencPercepItem", "SDTEnvioCFEEstruturado.CFEItem.Item.RetencPercepItem");
         WriteStringElements("IteMontoItem");
         EndComplexType();

         WriteArrayType("SDTEnvioCFEEstruturado.CFEItem.STIItem", "STIItem");

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.STIItem");
         WriteStringElements("SubTotNroSTI", "SubTotGlosaSTI", "SubTotOrdenSTI", "SubTotValSubtotSTI");
         EndComplexType();

         WriteArrayType("SDTEnvioCFEEstruturado.CFEItem.DRGItem", "DRGItem");

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.DRGItem");
         WriteStringElements("DscRcgNroLinDR", "DscRcgTpoMovDR", "DscRcgTpoDR", "DscRcgCodDR", "DscRcgGlosaDR", "DscRcgValorDR", "DscRcgIndFactDR");
         EndComplexType();

         WriteArrayType("SDTEnvioCFEEstruturado.CFEItem.MediosPagoItem", "MediosPagoItem");

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.MediosPagoItem");
         WriteStringElements("MedPagNroLinMP", "MedPagCodMP", "MedPagGlosaMP", "MedPagOrdenMP", "MedPagValorPago");
         EndComplexType();

         WriteArrayType("SDTEnvioCFEEstruturado.CFEItem.ReferenciaItem", "ReferenciaItem");

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.ReferenciaItem");
         WriteStringElements("RefNroLinRef", "RefIndGlobal", "RefTpoDocRef", "RefSerie", "RefNroCFERef", "RefRazonRef", "RefFechaCFEref");
         EndComplexType();

         WriteArrayType("SDTEnvioCFEEstruturado.CFEItem.Totales.RetencPercepTotItem", "RetencPercepTotItem");

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.Totales.RetencPercepTotItem");
         WriteStringElements("RetPercCodRet", "RetPercValRetPerc", "RetPercValCreditoFiscal");
         EndComplexType();

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.CodBarras.CodBarRedPagos");
         WriteStringElements("CodBarRedPagCodEmpresa", "CodBarRedPagNroCliente", "CodBarRedPagFchVencimiento", "CodBarRedPagMoneda", "CodBarRedPagImpTotal", "CodBarRedPagImpMinimo");
         EndComplexType();

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.CodBarras.CodBarAbitab");
         WriteStringElements("CodBarAbtCodEmpresa", "CodBarAbtNroCliente", "CodBarAbtFchVencimiento", "CodBarAbtMoneda", "CodBarAbtImporte", "CodBarAbtCuota", "CodBarAbtMora", "CodBarAbtCuenta");
         EndComplexType();

         WriteArrayType("SDTEnvioCFEEstruturado.CFEItem.Item.CodItemItem", "CodItemItem");

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.Item.CodItemItem");
         WriteStringElements("IteCodiTpoCod", "IteCodiCod");
         EndComplexType();

         WriteArrayType("SDTEnvioCFEEstruturado.CFEItem.Item.SubDescuentoItem", "SubDescuentoItem");

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.Item.SubDescuentoItem");
         WriteStringElements("SubDescDescTipo", "SubDescDescVal");
         EndComplexType();

         WriteArrayType("SDTEnvioCFEEstruturado.CFEItem.Item.SubRecargoItem", "SubRecargoItem");

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.Item.SubRecargoItem");
         WriteStringElements("SubRecaRecargoTipo", "SubRecaRecargoVal");
         EndComplexType();

         WriteArrayType("SDTEnvioCFEEstruturado.CFEItem.Item.RetencPercepItem", "RetencPercepItem");

         BeginComplexType("SDTEnvioCFEEstruturado.CFEItem.Item.RetencPercepItem");
         WriteStringElements("IteRetPercCodRet", "IteRetPercDscRet", "IteRetPercTasa", "IteRetPercMntSujetoaRet", "IteRetPercValRetPerc", "IteRetPerc", "IteRetPercInfoAdicional");
         EndComplexType();

         // Response side: unlike the request, these types use typed numbers (long, int, short,
         // byte, double).
         BeginComplexType("EnvioCFERetorno");
         WriteSchemaElement("Encabezado", "tns:SDTEnvioCFERetorno.Encabezado");
         WriteCollectionElement("ListaCFE", "CFE", "SDTEnvioCFERetorno.CFE");
         EndComplexType();

         BeginComplexType("SDTEnvioCFERetorno.Encabezado");
         WriteSchemaElement("EmpCodigo", "xsd:long");
         WriteSchemaElement("NroLinRetorno", "xsd:int");
         WriteSchemaElement("MsgCod", "xsd:short");
         WriteSchemaElement("MsgDsc", "xsd:string");
         EndComplexType();

         WriteArrayType("SDTEnvioCFERetorno.CFE", "CFE");

         BeginComplexType("SDTEnvioCFERetorno.CFE");
         WriteSchemaElement("CFETipo", "xsd:short");
         WriteSchemaElement("CFESerie", "xsd:string");
         WriteSchemaElement("CFENro", "xsd:int");
         WriteSchemaElement("CFEStatus", "xsd:byte");
         WriteSchemaElement("CFEEstadoAcuse", "xsd:byte");
         WriteSchemaElement("CFEMsgCod", "xsd:short");
         WriteStringElements("CFEMsgDsc", "CFEXMLEE", "CFERepImpressa", "CFEQrCode");
         // The date and time fields of the response are declared nillable, so they can be sent as
         // empty.
         WriteNillableElement("CFEFechaHoraConsulta", "xsd:dateTime");
         WriteSchemaElement("CFENumReferencia", "xsd:long");
         WriteSchemaElement("CFECodigoSeguridad", "xsd:string");
         WriteSchemaElement("CFEDatosAvanzados", "tns:SDTEnvioCFERetorno.CFE.CFEDatosAvanzados");
         WriteCollectionElement("Erros", "ErrosItem", "SDTEnvioCFERetorno.CFE.ErrosItem");
         WriteCollectionElement("ErrosDGI", "ErrosDGIItem", "SDTEnvioCFERetorno.CFE.ErrosDGIItem");
         EndComplexType();

         BeginComplexType("SDTEnvioCFERetorno.CFE.CFEDatosAvanzados");
         WriteSchemaElement("CFEHASH", "xsd:string");
         WriteNillableElement("CFEFchHorFirma", "xsd:dateTime");
         WriteSchemaElement("CFECAEId", "xsd:long");
         WriteSchemaElement("CFECAENroIni", "xsd:int");
         WriteSchemaElement("CFECAENroFin", "xsd:int");
         WriteNillableElement("CFECAEFchVenc", "xsd:date");
         WriteSchemaElement("CFECAEEspecial", "xsd:string");
         WriteSchemaElement("CFECAETipoEspecial", "xsd:byte");
         WriteStringElements("CFECAECausal", "CFERUTEmisor");
         WriteSchemaElement("CFETotMntPagar", "xsd:double");
         WriteSchemaElement("NumResAutorizadora", "xsd:long");
         WriteSchemaElement("AnoResAutorizadora", "xsd:short");
         WriteSchemaElement("MesResAutorizadora", "xsd:byte");
         WriteStringElements("DireccionDorraViaWeb", "CodBarRedPagPrimera", "CodBarRedPagSegunda", "CodBarAbtPrimera", "CodBarAbtSegunda");
         EndComplexType();

         WriteArrayType("SDTEnvioCFERetorno.CFE.ErrosItem", "ErrosItem");

         BeginComplexType("SDTEnvioCFERetorno.CFE.ErrosItem");
         WriteSchemaElement("CFEErrCod", "xsd:short");
         WriteSchemaElement("CFEErrDesc", "xsd:string");
         EndComplexType();

         WriteArrayType("SDTEnvioCFERetorno.CFE.ErrosDGIItem", "ErrosDGIItem");

         BeginComplexType("SDTEnvioCFERetorno.CFE.ErrosDGIItem");
         WriteStringElements("CFERetCod", "CFERetDesc");
         EndComplexType();

         // The Execute wrapper element has exactly one Enviocfe of type EnvioCFE. The webExecute
         // parser looks for that same element name in namespace Gx.
         GXSoapXMLWriter.WriteStartElement("element");
         GXSoapXMLWriter.WriteAttribute("name", "WSE_EmissionFactura.Execute");
         GXSoapXMLWriter.WriteStartElement("complexType");
         GXSoapXMLWriter.WriteStartElement("sequence");
         // The attribute calls after each WriteElement apply to the element it just wrote. That
         // element needs no WriteEndElement, which is why the three closings that follow match
         // element, complexType and sequence.
         GXSoapXMLWriter.WriteElement("element", "");
         GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
         GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
         GXSoapXMLWriter.WriteAttribute("name", "Enviocfe");
         GXSoapXMLWriter.WriteAttribute("type", "tns:EnvioCFE");
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteStartElement("element");
         GXSoapXMLWriter.WriteAttribute("name", "WSE_EmissionFactura.ExecuteResponse");
         GXSoapXMLWriter.WriteStartElement("complexType");
         GXSoapXMLWriter.WriteStartElement("sequence");
         GXSoapXMLWriter.WriteElement("element", "");
         GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
         GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
         GXSoapXMLWriter.WriteAttribute("name", "Enviocferetorno");
         GXSoapXMLWriter.WriteAttribute("type", "tns:EnvioCFERetorno");
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteEndElement();
         // These two closings end the schema and types sections.
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteEndElement();

         // Input and output messages each have a single part named parameters, pointing at the
         // wrapper elements above.
         GXSoapXMLWriter.WriteStartElement("message");
         GXSoapXMLWriter.WriteAttribute("name", "WSE_EmissionFactura.ExecuteSoapIn");
         GXSoapXMLWriter.WriteElement("part", "");
         GXSoapXMLWriter.WriteAttribute("name", "parameters");
         GXSoapXMLWriter.WriteAttribute("element", "tns:WSE_EmissionFactura.Execute");
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteStartElement("message");
         GXSoapXMLWriter.WriteAttribute("name", "WSE_EmissionFactura.ExecuteSoapOut");
         GXSoapXMLWriter.WriteElement("part", "");
         GXSoapXMLWriter.WriteAttribute("name", "parameters");
         GXSoapXMLWriter.WriteAttribute("element", "tns:WSE_EmissionFactura.ExecuteResponse");
         GXSoapXMLWriter.WriteEndElement();

         // The portType exposes one operation, Execute, linking the input and output messages.
         GXSoapXMLWriter.WriteStartElement("portType");
         GXSoapXMLWriter.WriteAttribute("name", "WSE_EmissionFacturaSoapPort");
         GXSoapXMLWriter.WriteStartElement("operation");
         GXSoapXMLWriter.WriteAttribute("name", "Execute");
         GXSoapXMLWriter.WriteElement("input", "");
         GXSoapXMLWriter.WriteAttribute("message", "wsdlns:WSE_EmissionFactura.ExecuteSoapIn");
         GXSoapXMLWriter.WriteElement("output", "");
         GXSoapXMLWriter.WriteAttribute("message", "wsdlns:WSE_EmissionFactura.ExecuteSoapOut");
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteEndElement();

         // The binding is document-style over SOAP HTTP with literal bodies. It declares
         // soapAction "Gxaction/DALVOVAN.Execute".
         GXSoapXMLWriter.WriteStartElement("binding");
         GXSoapXMLWriter.WriteAttribute("name", "WSE_EmissionFacturaSoapBinding");
         GXSoapXMLWriter.WriteAttribute("type", "wsdlns:WSE_EmissionFacturaSoapPort");
         GXSoapXMLWriter.WriteElement("soap:binding", "");
         GXSoapXMLWriter.WriteAttribute("style", "document");
         GXSoapXMLWriter.WriteAttribute("transport", "http://schemas.xmlsoap.org/soap/http");
         GXSoapXMLWriter.WriteStartElement("operation");
         GXSoapXMLWriter.WriteAttribute("name", "Execute");
         GXSoapXMLWriter.WriteElement("soap:operation", "");
         GXSoapXMLWriter.WriteAttribute("soapAction", "Gxaction/DALVOVAN.Execute");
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

         // The service address is ServerUrl followed by "dalvovan.aspx", so it follows the host,
         // port and scheme of the request that fetched the WSDL.
         GXSoapXMLWriter.WriteStartElement("service");
         GXSoapXMLWriter.WriteAttribute("name", "WSE_EmissionFactura");
         GXSoapXMLWriter.WriteStartElement("port");
         GXSoapXMLWriter.WriteAttribute("name", "WSE_EmissionFacturaSoapPort");
         GXSoapXMLWriter.WriteAttribute("binding", "wsdlns:WSE_EmissionFacturaSoapBinding");
         GXSoapXMLWriter.WriteElement("soap:address", "");
         GXSoapXMLWriter.WriteAttribute("location", ServerUrl() + "dalvovan.aspx");
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.Close();
      }

      /// <summary>
      /// Standalone constructor: it creates its own context and data stores and sets IsMain, so
      /// cleanup also closes the database connections.
      /// </summary>
      public dalvovan( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for in-process calls: it shares the caller's context. With IsMain false,
      /// cleanup leaves that context's connections open.
      /// </summary>
      public dalvovan( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It sets the input and a new result, calls initialize (which
      /// leaves both untouched), runs executePrivate, and hands back the result that executePrivate
      /// assigned.
      /// </summary>
      public void execute( SdtSDTEnvioCFEEstruturado aP0_EnvioCFE ,
                           out SdtSDTEnvioCFERetorno aP1_EnvioCFERetorno )
      {
         this.AV14EnvioCFE = aP0_EnvioCFE;
         this.AV35EnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         initialize();
         executePrivate();
         aP1_EnvioCFERetorno = this.AV35EnvioCFERetorno;
      }

      /// <summary>
      /// Same run as execute, but the result is returned as a value and also kept in the
      /// aP1_EnvioCFERetorno field.
      /// </summary>
      public SdtSDTEnvioCFERetorno executeUdp( SdtSDTEnvioCFEEstruturado aP0_EnvioCFE )
      {
         this.AV14EnvioCFE = aP0_EnvioCFE;
         this.AV35EnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         initialize();
         executePrivate();
         this.aP1_EnvioCFERetorno = this.AV35EnvioCFERetorno;
         return AV35EnvioCFERetorno;
      }

      /// <summary>
      /// Runs the work on a new instance, whose context is set up from the caller's through
      /// SetSubmitInitialConfig. The work is queued on the thread pool with the caller's culture
      /// propagated. The method returns without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( SdtSDTEnvioCFEEstruturado aP0_EnvioCFE ,
                                 out SdtSDTEnvioCFERetorno aP1_EnvioCFERetorno )
      {
         dalvovan objdalvovan;
         objdalvovan = new dalvovan();
         objdalvovan.AV14EnvioCFE = aP0_EnvioCFE;
         objdalvovan.AV35EnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         objdalvovan.context.SetSubmitInitialConfig(context);
         objdalvovan.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdalvovan);
         aP1_EnvioCFERetorno = this.AV35EnvioCFERetorno;
      }

      /// <summary>
      /// Thread-pool entry for executeSubmit. It logs any exception to the event log under "Design"
      /// and then rethrows it; on a thread-pool thread no caller above this method catches it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dalvovan)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Core logic. With no CFE items, it sets code 110. Otherwise it validates through S121,
      /// loads the limit through S111, and either calls pcfe069 or sets error 913. Any exception
      /// becomes code 609. Codes other than 110 are logged through plog004. Descriptions always
      /// come from pcfe025, keyed by the code.
      /// </summary>
      private void executePrivate( )
      {
         AV39SDTEnvioCFEEstruturado = AV14EnvioCFE;
         // The item count is cast to short, and only a count above zero enters the main path.
         AV38count = (short)(AV39SDTEnvioCFEEstruturado.gxTpr_Cfe.Count);
         if ( AV38count > 0 )
         {
            try
            {
               // The header code is a string parsed with "." as the decimal separator and cast to
               // long, so "123" gives 123.
               AV9EmpCodigo = (long)(NumberUtil.Val( AV39SDTEnvioCFEEstruturado.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // A zero code from pnuc272 lets processing continue. Any other code goes to the
               // else branch further down, which reports it unchanged.
               if ( AV15ErrorCode == 0 )
               {
                  GXt_int1 = AV34StatusDGI;
                  // pnuc255 returns a value into AV34StatusDGI.
                  new pnuc255(context ).execute( out  GXt_int1) ;
                  AV34StatusDGI = GXt_int1;
                  GXt_SdtSDTEnvioCFE2 = AV36SDTEnvioCFE;
                  // pcfe141 converts the structured input into an SdtSDTEnvioCFE. The limit check
                  // below counts the items of this converted object, not the original one.
                  new pcfe141(context ).execute(  AV39SDTEnvioCFEEstruturado, out  GXt_SdtSDTEnvioCFE2) ;
                  AV36SDTEnvioCFE = GXt_SdtSDTEnvioCFE2;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  // The request is accepted while the count does not exceed the limit. With a
                  // limit of 50 and 3 items, 50 < 3 is false, so pcfe069 runs. If S111 found no
                  // row on a new instance, the limit stays 0, and any non-empty request is
                  // rejected with 913.
                  if ( ! ( AV33ParQtdDocRequisicao < AV36SDTEnvioCFE.gxTpr_Cfe.Count ) )
                  {
                     AV13EmptyEmpCodigo = 0;
                     AV12EmptyCFETipo = 0;
                     AV10EmptyCFENumero = 0;
                     AV11EmptyCFESerie = "";
                     GXt_SdtSDTEnvioCFERetorno3 = AV23SDTEnvioCFERetorno;
                     // pcfe069 is given a zero company code, type and number, an empty series and
                     // fixed trailing arguments. Its output replaces the whole working result.
                     new pcfe069(context ).execute(  AV13EmptyEmpCodigo,  AV12EmptyCFETipo,  AV10EmptyCFENumero,  AV11EmptyCFESerie,  AV36SDTEnvioCFE,  0,  false,  0,  0, out  GXt_SdtSDTEnvioCFERetorno3) ;
                     AV23SDTEnvioCFERetorno = GXt_SdtSDTEnvioCFERetorno3;
                  }
                  else
                  {
                     // Error 913: the pcfe025 description is formatted with the limit as its first
                     // placeholder, for example "50". The caller's remote address is then appended
                     // before the entry is logged with level 2 under the program name.
                     AV15ErrorCode = 913;
                     AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV15ErrorCode;
                     GXt_char4 = AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
                     new pcfe025(context ).execute(  AV15ErrorCode,  0, out  GXt_char4) ;
                     AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char4;
                     AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = StringUtil.Format( AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV33ParQtdDocRequisicao), 4, 0)), "", "", "", "", "", "", "", "");
                     AV16ErrorDsc = AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc + " IP: " + AV18HTTPRequest.RemoteAddress;
                     new plog004(context ).execute(  AV9EmpCodigo,  2,  AV15ErrorCode,  AV16ErrorDsc,  AV44Pgmname,  1) ;
                  }
               }
               else
               {
                  // A rejection by pnuc272 reports that code with its plain pcfe025 description.
                  // Only the logged text gets the remote address appended.
                  AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV15ErrorCode;
                  GXt_char4 = AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
                  new pcfe025(context ).execute(  AV15ErrorCode,  0, out  GXt_char4) ;
                  AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char4;
                  AV16ErrorDsc = AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc + " IP: " + AV18HTTPRequest.RemoteAddress;
                  new plog004(context ).execute(  AV9EmpCodigo,  2,  AV15ErrorCode,  AV16ErrorDsc,  AV44Pgmname,  1) ;
               }
            }
            catch ( Exception e )
            {
               // Any exception becomes code 609. For GxADODataException the detail also includes
               // the exception type and stack trace. The description is formatted with the program
               // name and that detail.
               if ( e is GxADODataException )
               {
                  AV8auxErrorDsc = e.GetType() + " - " + e.ToString() + " - " + e.StackTrace;
               }
               else
               {
                  AV8auxErrorDsc = e.ToString();
               }
               AV15ErrorCode = 609;
               GXt_char4 = AV16ErrorDsc;
               new pcfe025(context ).execute(  AV15ErrorCode,  0, out  GXt_char4) ;
               AV16ErrorDsc = GXt_char4;
               AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV44Pgmname, AV8auxErrorDsc, "", "", "", "", "", "", "");
               AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV15ErrorCode;
               AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV16ErrorDsc;
               // Logging has its own empty catch, so a failure while writing the log cannot
               // replace the 609 result.
               try
               {
                  new plog004(context ).execute(  AV9EmpCodigo,  2,  AV15ErrorCode,  AV16ErrorDsc,  AV44Pgmname,  1) ;
               }
               catch ( Exception )
               {
               }
            }
         }
         else
         {
            // No CFE items: code 110 is set without logging, and the company code is not parsed on
            // this path.
            AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 110;
            GXt_char4 = AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
            new pcfe025(context ).execute(  AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char4) ;
            AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char4;
         }
         // The parsed company code fills the result header only when the header still holds zero.
         // A non-zero code set by pcfe069 is kept.
         if ( ( 0 != AV9EmpCodigo ) && ( 0 == AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo ) )
         {
            AV23SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV9EmpCodigo;
         }
         // The working result becomes the published result, which is read by the execute methods
         // and by webExecute's response writer.
         AV35EnvioCFERetorno = AV23SDTEnvioCFERetorno;
         // If a redirect is pending, it is performed and the stored target is cleared.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Reads the per-request CFE limit by running cursor 0. Values are copied only when the
      /// status differs from 101, and only the first row is used. The cursor is closed on both
      /// paths.
      /// </summary>
      protected void S111( )
      {
         pr_default.execute(0);
         if ( pr_default.getStatus(0) != 101 )
         {
            A1541ParQtdDocRequisicao = P00Q62_A1541ParQtdDocRequisicao[0];
            n1541ParQtdDocRequisicao = P00Q62_n1541ParQtdDocRequisicao[0];
            A224ParCodigo = P00Q62_A224ParCodigo[0];
            AV33ParQtdDocRequisicao = A1541ParQtdDocRequisicao;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Serializes the input and cuts out the span from the first "&lt;CFE&gt;" to the end of the
      /// last "&lt;/CFE&gt;", then passes it to pnuc272 with the company code, EmpPK and EmpCK. The
      /// returned value becomes AV15ErrorCode.
      /// </summary>
      protected void S121( )
      {
         AV28XMLRecepcaoAux = StringUtil.Trim( AV39SDTEnvioCFEEstruturado.ToXml(false, true, "EnvioCFE", ""));
         AV19Inicio = StringUtil.StringSearch( AV28XMLRecepcaoAux, "<CFE>", 1);
         // The end position is the position of the last closing tag plus its 6 characters. If
         // "<CFE>" is at 40 and the last "</CFE>" at 400, the end is 406 and the length is 366.
         AV17Fim = (long)(StringUtil.StringSearchRev( AV28XMLRecepcaoAux, "</CFE>", -1)+StringUtil.Len( "</CFE>"));
         AV25Tamanho = (long)(AV17Fim-AV19Inicio);
         // When the start is not before the string's end, or the computed length is zero, pnuc272
         // receives an empty string instead.
         if ( ( AV19Inicio < StringUtil.Len( AV28XMLRecepcaoAux) ) && ( 0 != AV25Tamanho ) )
         {
            AV26XML = StringUtil.Substring( AV28XMLRecepcaoAux, (int)(AV19Inicio), (int)(AV25Tamanho));
         }
         else
         {
            AV26XML = "";
         }
         GXt_int1 = AV15ErrorCode;
         new pnuc272(context ).execute(  AV9EmpCodigo,  AV39SDTEnvioCFEEstruturado.gxTpr_Encabezado.gxTpr_Emppk,  AV39SDTEnvioCFEEstruturado.gxTpr_Encabezado.gxTpr_Empck,  AV26XML, out  GXt_int1) ;
         AV15ErrorCode = GXt_int1;
      }

      /// <summary>
      /// Releases the base resources and closes connections only when this instance owns its
      /// context (IsMain), then calls exitApplication. executePrivate calls this at its end.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Recreates the SOAP reader and writer, the HTTP objects, the working structures and the
      /// cursor buffers before each run. It does not touch AV14EnvioCFE or AV35EnvioCFERetorno, so
      /// callers may set those first.
      /// </summary>
      public override void initialize( )
      {
         GXSoapHTTPRequest = new GxHttpRequest(context);
         GXSoapXMLReader = new GXXMLReader(context.GetPhysicalPath());
         GXSoapHTTPResponse = new GxHttpResponse(context);
         GXSoapXMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         currSoapErrmsg = "";
         currMethod = "";
         sTagName = "";
         AV39SDTEnvioCFEEstruturado = new SdtSDTEnvioCFEEstruturado(context);
         AV36SDTEnvioCFE = new SdtSDTEnvioCFE(context);
         GXt_SdtSDTEnvioCFE2 = new SdtSDTEnvioCFE(context);
         AV11EmptyCFESerie = "";
         AV23SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         GXt_SdtSDTEnvioCFERetorno3 = new SdtSDTEnvioCFERetorno(context);
         AV16ErrorDsc = "";
         AV18HTTPRequest = new GxHttpRequest( context);
         AV8auxErrorDsc = "";
         GXt_char4 = "";
         scmdbuf = "";
         P00Q62_A1541ParQtdDocRequisicao = new short[1] ;
         P00Q62_n1541ParQtdDocRequisicao = new bool[] {false} ;
         P00Q62_A224ParCodigo = new long[1] ;
         AV28XMLRecepcaoAux = "";
         AV26XML = "";
         // Binds cursor 0 of dalvovan__default to the three buffers. S111 relies on this order:
         // the limit value, its null flag, then the parameter code.
         pr_default = new DataStoreProvider(context, new dalvovan__default(),
            new Object[][] {
                new Object[] {
               P00Q62_A1541ParQtdDocRequisicao, P00Q62_n1541ParQtdDocRequisicao, P00Q62_A224ParCodigo
               }
            }
         );
         // Program name passed to plog004 and inserted into the 609 error description.
         AV44Pgmname = "DalvoVan";
         context.Gx_err = 0;
      }

   }

}
