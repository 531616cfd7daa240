using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using GeneXus.Utils;
using Migrate.Library.GeneXus.RabbitMQ;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The received-receipts chain: an envelope of another company's receipts parsed (pent004) and stored in TENT001.</summary>
	public class ReceivedReceiptsTests
	{
		const string Receiver = "211111110018", Emitter = "219999990015";

		/// <summary>An envelope in the tax office's layout with one e-invoice of this total.</summary>
		internal static string Envelope(decimal total) =>
			"<EnvioCFE_entreEmpresas xmlns=\"http://cfe.dgi.gub.uy\" version=\"1.0\"><Caratula version=\"1.0\"><RutReceptor>" + Receiver +
			"</RutReceptor><RUCEmisor>" + Emitter + "</RUCEmisor><Idemisor>77</Idemisor><CantCFE>1</CantCFE><Fecha>2026-11-02T10:00:00</Fecha>" +
			"</Caratula><CFE_Adenda><CFE version=\"1.0\"><eFact><TmstFirma>2026-11-02T09:59:00</TmstFirma><Encabezado><IdDoc><TipoCFE>111</TipoCFE>" +
			"<Serie>A</Serie><Nro>15</Nro><FchEmis>2026-11-02</FchEmis><FmaPago>1</FmaPago></IdDoc><Emisor><RUCEmisor>" + Emitter +
			"</RUCEmisor><RznSoc>Emisora SA</RznSoc><CdgDGISucur>2</CdgDGISucur></Emisor><Receptor><TipoDocRecep>2</TipoDocRecep><CodPaisRecep>UY</CodPaisRecep>" +
			"<DocRecep>" + Receiver + "</DocRecep></Receptor><Totales><TpoMoneda>UYU</TpoMoneda><MntTotal>" + total.ToString(System.Globalization.CultureInfo.InvariantCulture) +
			"</MntTotal><CantLinDet>2</CantLinDet><MntPagar>" + total.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</MntPagar></Totales></Encabezado>" +
			"<Detalle><Item><NroLinDet>1</NroLinDet><CodItem><TpoCod>INT1</TpoCod><Cod>X1</Cod></CodItem><CodItem><TpoCod>INT2</TpoCod><Cod>X2</Cod></CodItem>" +
			"<IndFact>3</IndFact><NomItem>Tornillo</NomItem><Cantidad>2</Cantidad><UniMed>N/A</UniMed><PrecioUnitario>5</PrecioUnitario><MontoItem>10</MontoItem></Item>" +
			"<Item><NroLinDet>2</NroLinDet><IndFact>3</IndFact><NomItem>Tuerca</NomItem><Cantidad>1</Cantidad><UniMed>N/A</UniMed><PrecioUnitario>3</PrecioUnitario><MontoItem>3</MontoItem></Item></Detalle>" +
			"<CAEData><CAE_ID>90110000001</CAE_ID><DNro>1</DNro><HNro>1000</HNro><FecVenc>2027-12-31</FecVenc></CAEData></eFact>" +
			"<Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\"><SignedInfo><Reference><DigestValue>QUJDREVGR0g=</DigestValue></Reference></SignedInfo>" +
			"<SignatureValue>c2ln</SignatureValue></Signature></CFE><Adenda>Pedido 42</Adenda></CFE_Adenda></EnvioCFE_entreEmpresas>";

		/// <summary>
		/// pent004 reads the tax office's layout (namespaces, the document's own element, repeated codes inside an
		/// item) into the envelope, each document with the origin it is given.
		/// </summary>
		[Fact]
		public void Pent004ParsesTheTaxOfficesEnvelopeLayout()
		{
			SdtSDTEnvioCFE_EE envelope;
			using (new ProgramDatabase())
				new pent004().execute(Receiver, Envelope(13m), 5, out envelope);
			Assert.Equal(Emitter, envelope.gxTpr_Caratula.gxTpr_Rucemisor);
			Assert.Equal(77, envelope.gxTpr_Caratula.gxTpr_Idemisor);
			SdtSDTEnvioCFE_EE_CFE_Adenda_CFE cfe = ((SdtSDTEnvioCFE_EE_CFE_Adenda)envelope.gxTpr_Cfe_adenda.Item(1)).gxTpr_Cfe;
			Assert.Equal(111, cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe);
			Assert.Equal("A", cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie);
			Assert.Equal(13m, cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotal);
			Assert.Equal(2, cfe.gxTpr_Detalle.Count);
			Assert.Equal(2, ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item)cfe.gxTpr_Detalle.Item(1)).gxTpr_Coditem.Count);
			Assert.Equal("QUJDREVGR0g=", cfe.gxTpr_Signature.gxTpr_Digestvalue);
			Assert.Equal(5, cfe.gxTpr_Entorigem);
			Assert.Equal("Pedido 42", ((SdtSDTEnvioCFE_EE_CFE_Adenda)envelope.gxTpr_Cfe_adenda.Item(1)).gxTpr_Adenda);
		}

		/// <summary>
		/// pent003 doesn't store a document that the caller's second envelope names (pent008's documents signed
		/// before the company's production month): no header in TENT001, error 770 logged against its key.
		/// </summary>
		[Fact]
		public void Pent003SkipsADocumentSignedBeforeProductionAndLogs770()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				new pent004().execute(Receiver, Envelope(13m), 1, out SdtSDTEnvioCFE_EE envelope);
				new pent004().execute(Receiver, Envelope(13m), 1, out SdtSDTEnvioCFE_EE before);
				string xml = Envelope(13m);
				new pent003().execute(Receiver, envelope, before, "AS", new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>(), true,
					"emisora@example.com", 3, false, ref xml, new SdtSDTDadosDorraViaMail(), out long idRespuesta, out var motivos);
				Assert.Empty(db.Read("SELECT empruc, entnumero FROM tent001"));
				Assert.Equal(new[] { "111|15" }, db.Read("SELECT logcfetipo, logcfenro FROM tnuc010 WHERE logerrcodigo = 770"));
			}
		}

		/// <summary>
		/// pent008 parses the envelope itself (the one the caller passes is replaced) and, when pent002 finds it
		/// addressed to another RUC, stops with reason S02, reported with the cover's emitter and envelope id.
		/// </summary>
		[Fact]
		public void Pent008RejectsAnEnvelopeForAnotherReceiver()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				string ruc = "212222220017", xml = Envelope(13m);
				SdtSDTEnvioCFE_EE envelope = new SdtSDTEnvioCFE_EE();
				new pent008().execute(ref ruc, 1, "emisora@example.com", ref xml, 0, ref envelope, new SdtSDTDadosDorraViaMail(),
					out string acuse, out string status, out var motivos, out string nome, out bool continuar, out string error);
				Assert.False(continuar);
				Assert.Equal(Emitter, envelope.gxTpr_Caratula.gxTpr_Rucemisor);
				Assert.StartsWith("S02 - ", error);
				Assert.EndsWith("[RUT del Emisor: " + Emitter + ", Sobre: 77]", error);
				Assert.Empty(db.Read("SELECT empruc, entnumero FROM tent001"));
			}
		}

		/// <summary>
		/// pcfe152, called as PerCFERecebidosBD calls it, hands the tax office's notice of annulled receipts to
		/// pent010: the stored receipt it names gets EntEstado 6, and the notice is filed under its type, series and number.
		/// </summary>
		[Fact]
		public void Pcfe152AnnulsTheStoredReceiptThatANoticeNames()
		{
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("tnuc007", "empcodigo,empruc", 1m, Receiver);
				db.Row("galrorio", "parcodigo,pardirarquivos", 1m, folder + "/");
				db.Row("tent001", "empruc,entrutemi,enttipo,entserie,entnumero,entestado", Receiver, Emitter, (short)111, "A", 15, (short)1);
				string notice = "<CFEs_Anulados_x_RechazoDGI xmlns=\"http://cfe.dgi.gub.uy\"><Caratula><RUCEmisor>" + Emitter + "</RUCEmisor><RUCReceptor>" + Receiver +
					"</RUCReceptor><IDComunicacion>57</IDComunicacion><CantCFEAnulados>1</CantCFEAnulados></Caratula><CFEAnulado><TipoCFE>111</TipoCFE>" +
					"<Serie>A</Serie><NroCFE>15</NroCFE><Motivo_Cod>1</Motivo_Cod></CFEAnulado></CFEs_Anulados_x_RechazoDGI>";
				SdtSDTXMLPop3 file = new SdtSDTXMLPop3 { gxTpr_Cfepop3ruc = Receiver, gxTpr_Nomearquivo = "anulados57.xml", gxTpr_Extensao = "xml",
					gxTpr_Cfepop3xmlbase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(notice)) };
				new pcfe152().execute(ref file, 1, new SdtSDTDadosDorraViaMail(), Guid.Empty, out bool isErro);
				Assert.False(isErro);
				Assert.Equal(new[] { "15|6" }, db.Read("SELECT entnumero, entestado FROM tent001"));
				Assert.Equal(new[] { "111|15" }, db.Read("SELECT reptipcfe, repcfenumini FROM tnuc009"));
			}
			Directory.Delete(folder, true);
		}

		/// <summary>
		/// The main apercferecebidos (its exe, queue settings in its folder's web.config): a file queued on FilaPop3
		/// for a RUC licensed in its environment goes through pcfe152 to pent008, which logs the envelope's
		/// rejection (it names another receiver); the message is taken off the queue.
		/// </summary>
		[Fact]
		public void ApercferecebidosHandsAQueuedEnvelopeToPent008()
		{
			const string ruc = "212222220017";
			GxRabbitConexao queue = MainsTests.EmptyQueue("FilaPop3");
			GxRabbitMensagemEnviar message = new GxRabbitMensagemEnviar();
			message.SetContentString("{\"CFEPop3RUC\":\"" + ruc + "\",\"CFEPop3Ambiente\":3,\"NomeArquivo\":\"sobre77.xml\",\"EXTENSAO\":\"xml\",\"CFEPop3XMLBase64\":\""
				+ Convert.ToBase64String(Encoding.UTF8.GetBytes(Envelope(13m))) + "\"}");
			Assert.True(queue.EnviarMensagem("", "FilaPop3", message, 5000));
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("tnuc007", "empcodigo,empruc", 1m, ruc);
				db.Row("tnuc007produtos", "empcodigo,procodigo,empambiente,empstatuslicenca", 1m, 1m, (short)3, "A");
				string folder = MainsTests.Folder(db, "apercferecebidos"), check = "SELECT logruc, logerrdescricao FROM tnuc010 WHERE logerrdescricao LIKE 'S02 - %'";
				File.WriteAllText(Path.Combine(folder, "web.config"), "<configuration><appSettings><add key='RabbitHostName' value='127.0.0.1'/><add key='RabbitUserName' value='guest'/>"
					+ "<add key='RabbitUserPassword' value='guest'/><add key='RabbitBufferLimit' value='10'/><add key='RabbitAmount' value='10'/></appSettings></configuration>");
				using (Process worker = MainsTests.Start(folder, "apercferecebidos"))
				{
					for (int i = 0; i < 60 && db.Read(check).Count == 0; i++)
						Thread.Sleep(1000);
					Thread.Sleep(2000);
					if (!worker.HasExited)
						worker.Kill();
					worker.WaitForExit();
				}
				// The run leaves pcfe152's folder "XMLPOP3\\" (its name ends in the separator it writes).
				Process.Start("rm", "-rf " + folder).WaitForExit();
				Assert.EndsWith("[RUT del Emisor: " + Emitter + ", Sobre: 77]", Assert.Single(db.Read(check)));
				Assert.Empty(db.Read("SELECT empruc, entnumero FROM tent001"));
			}
			Assert.Equal(0, queue.CountMensangens("FilaPop3"));
			GxRabbit.Desconectar();
		}

		/// <summary>
		/// pent002 has pnuc058 check the documents' signatures against the envelope's certificate: an envelope
		/// whose signature holds no certificate and checks against nothing is not reported as validly signed.
		/// </summary>
		[Fact]
		public void Pent002DoesNotReportAnUncheckedSignatureAsValid()
		{
			using (new ProgramDatabase())
			{
				string xml = Envelope(13m);
				new pent004().execute(Receiver, xml, 1, out SdtSDTEnvioCFE_EE envelope);
				new pent002().execute(Receiver, ref xml, envelope, out _, out _, out _, out bool firmaValida);
				Assert.False(firmaValida);
			}
		}
	}
}
