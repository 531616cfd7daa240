/*
 * Talks to the SOAP sending service through the fixture's raw Send, with request envelopes built
 * as strings. Batch builds a request for a company, a partner key and a number of receipts.
 * Answers are parsed with LINQ to XML and matched by local name, so namespace prefixes do not
 * matter. MessageCode reads MsgCod from the answer's Encabezado. Company inserts a company with
 * the product row that holds its partner key. The service compares the batch's EmpPK against that
 * key, and the tests check that refused batches are logged in tnuc010 under the company's code.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The receipts' sending service dalvovan (the SOAP service WSE_EmissionFactura at /dalvovan.aspx): its description,
	/// its faults, and the checks a batch passes (the company's partner key, the batch limit of the parameters) before
	/// pcfe069 sends it.
	/// </summary>
	public class ReceiptSendingServiceTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceiptSendingServiceTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>
		/// With receipts 0 the CFE element is empty. Otherwise every item is the same except its
		/// number, which runs from 1 up to receipts.
		/// </summary>
		static string Batch(long company, string partnerKey, int receipts)
		{
			string items = string.Concat(Enumerable.Range(1, receipts).Select(i =>
				"<CFEItem><IdDoc><CFETipoCFE>101</CFETipoCFE><CFESerie>A</CFESerie><CFENro>" + i + "</CFENro><CFEFchEmis>2026-12-01</CFEFchEmis></IdDoc>" +
				"<Receptor><RcpTipoDocRecep>3</RcpTipoDocRecep></Receptor><Totales><TotTpoMoneda>UYU</TotTpoMoneda><TotMntTotal>100</TotMntTotal></Totales>" +
				"<Detalle><Item><IteNomItem>Item</IteNomItem><IteCantidad>1</IteCantidad><ItePrecioUnitario>100</ItePrecioUnitario></Item></Detalle></CFEItem>"));
			// The company code and the partner key are concatenated into the XML without escaping,
			// so they must hold no markup characters.
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>" +
				"<gx:Execute xmlns:gx=\"Gx\"><gx:Enviocfe><Encabezado><EmpCodigo>" + company + "</EmpCodigo><EmpPK>" + partnerKey + "</EmpPK><EmpCK>CK</EmpCK></Encabezado>" +
				"<CFE>" + items + "</CFE></gx:Enviocfe></gx:Execute></SOAP-ENV:Body></SOAP-ENV:Envelope>";
		}

		static XElement Header(string answer) =>
			XDocument.Parse(answer).Descendants().Single(e => e.Name.LocalName == "Encabezado");

		/// <summary>
		/// Single throws if the header has no MsgCod or more than one, which fails the test rather
		/// than reading the wrong code.
		/// </summary>
		static int MessageCode(string answer) => (int)Header(answer).Elements().Single(e => e.Name.LocalName == "MsgCod");

		void Company(long code, string partnerKey)
		{
			// Reads every NOT NULL column of tnuc007 with its type from information_schema,
			// splitting each 'name|type' row, so the insert fills every required column the schema
			// has.
			string[][] required = site.Db.Read("SELECT column_name, data_type FROM information_schema.columns WHERE table_schema = current_schema AND table_name = 'tnuc007' AND is_nullable = 'NO'").Select(c => c.Split('|')).ToArray();
			site.Db.Execute("INSERT INTO tnuc007 (" + string.Join(", ", required.Select(c => c[0])) + ") VALUES (" +
				string.Join(", ", required.Select(c => c[0] == "empcodigo" ? code.ToString() : c[0] == "empruc" ? "'21000000" + code + "'" : c[1] == "boolean" ? "false" :
					c[1] == "numeric" || c[1] == "smallint" || c[1] == "integer" || c[1] == "bigint" || c[1] == "money" ? "0" : c[1].StartsWith("timestamp") ? "now()" : "''")) + ")");
			// The partner key the batch must present is stored here, in the company's product row.
			site.Db.Execute("INSERT INTO tnuc007produtos (empcodigo, procodigo, empchvcript, empdadrelevantes, emplic, empambiente, empchaveparceiro, empstatuslicenca, emplicmigradainhouse) " +
				"VALUES (@p0, 1, '', '', '', 3, @p1, '', 0)", code, partnerKey);
		}

		[Fact]
		public void TheServiceDescribesItselfAndAnswersAPlainGetWithAFault()
		{
			(int status, string wsdl) = site.Send("GET", "dalvovan.aspx?wsdl", null);
			Assert.Equal(200, status);
			XElement definitions = XDocument.Parse(wsdl).Root;
			Assert.Equal("WSE_EmissionFactura", (string)definitions.Attribute("name"));
			Assert.Contains(definitions.Descendants(), e => (string)e.Attribute("name") == "CFEItem");

			(status, string answer) = site.Send("GET", "dalvovan.aspx", null);
			XElement fault = XDocument.Parse(answer).Descendants().Single(e => e.Name.LocalName == "Fault");
			// A GET without a SOAP body is answered with a Fault whose detail is -20000.
			Assert.Equal("-20000", fault.Elements().Single(e => e.Name.LocalName == "detail").Value);
		}

		[Fact]
		public void AnEmptyBatchIsAnsweredWithCode110()
		{
			// Zero receipts give a batch with an empty CFE list.
			string body = Batch(2101, "PK2101", 0);
			(int status, string answer) = site.Send("POST", "dalvovan.aspx", body);
			Assert.Equal(200, status);
			Assert.Equal(110, MessageCode(answer));
		}

		/// <summary>A company unknown to the partner keys (162), then a wrong partner key (174, logged in tnuc010): nothing is sent.</summary>
		[Fact]
		public void ABatchWithAWrongPartnerKeyIsRefusedAndLogged()
		{
			(int status, string answer) = site.Send("POST", "dalvovan.aspx", Batch(2102, "PK2102", 1));
			Assert.Equal(200, status);
			Assert.Equal(162, MessageCode(answer));

			Company(2103, "PK2103");
			(status, answer) = site.Send("POST", "dalvovan.aspx", Batch(2103, "OTRA", 1));
			Assert.Equal(174, MessageCode(answer));
			// The answer's header echoes the company code of the batch.
			Assert.Equal("2103", (string)Header(answer).Elements().Single(e => e.Name.LocalName == "EmpCodigo"));
			Assert.Contains("13|174", site.Db.Read("SELECT logorigem, logerrcodigo FROM tnuc010 WHERE empcodigo = 2103"));
		}

		/// <summary>With the right key, a batch of more receipts than the parameters' limit per request is refused with 913.</summary>
		[Fact]
		public void ABatchOverTheParametersLimitIsRefusedWith913()
		{
			Company(2104, "PK2104");
			(int status, string answer) = site.Send("POST", "dalvovan.aspx", Batch(2104, "PK2104", 2));
			Assert.Equal(200, status);
			Assert.Equal(913, MessageCode(answer));
			Assert.Contains("2|913", site.Db.Read("SELECT logorigem, logerrcodigo FROM tnuc010 WHERE empcodigo = 2104"));
		}
	}
}
