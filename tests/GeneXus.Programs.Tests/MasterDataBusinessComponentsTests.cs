/*
 * Runs the program's business components in-process with a GxContext from the fixture. Each test
 * fills an Sdt, saves it, commits, and loads it back by key to check both stored and looked-up
 * fields. It then saves a second Sdt that is valid except for one value, and checks that the save
 * is refused with that rule's message. Rows the components refer to, such as a web service, a
 * company or a RUT, are written straight to the database first. The commit follows only the valid
 * save, and RollbackDataStores ends each test, so nothing from the refused attempt stays pending.
 * Each test uses its own keys, distinct across the class.
 */
using System.Linq;
using GeneXus.Application;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The web program's business components, run in-process as the procedures that call them do: a row saved and read back, one rule refused with its message.</summary>
	public class MasterDataBusinessComponentsTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public MasterDataBusinessComponentsTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A company (TNUC007) with that code and trade name.</summary>
		void Company(long code, string name)
		{
			// The RUT is fixed, so every company made here has the same one; the CAE test uses it
			// as its Caeruc.
			site.Branch(code, name, "210000000012", "Casa Central", "S");
		}

		/// <summary>A company's RUT (TNUC007RUT).</summary>
		void Ruc(string ruc)
		{
			// Only the RUT varies, passed as @p0; every other column takes the same fixed value on
			// every call.
			site.Db.Execute("INSERT INTO tnuc007rut (empruc, empemlentauthmethod, empemailtimeout, rutwebsincronizar, emprazsocial, empsite, empvldnumreferencia, empstatus, empemisiondigitacion, empemisionws, empemisionconector, empemisionbd, empemailestado, empemailisgoogle, empemailisoauth, empemlestado, empemlisgoogle, empemlisoauth) " +
				"VALUES (@p0, 0, 0, 0, 'Empresa', '', 'N', 1, 0, 0, 0, 0, 'A', 0, 0, 'A', 0, 0)", ruc);
		}

		/// <summary>
		/// Success() being false does not say why a save failed. Searching all the messages the
		/// save collected for the expected description ties the refusal to the one rule under test.
		/// </summary>
		static void Refused(GxSilentTrnSdt sdt, string message)
		{
			Assert.False(sdt.Success());
			// GetMessages is enumerated untyped, hence the Cast to SdtMessages_Message before
			// descriptions are compared.
			Assert.Contains(sdt.GetMessages().Cast<SdtMessages_Message>(), m => m.gxTpr_Description == message);
		}

		[Fact]
		public void TheSchemaComponentSavesASchemaWithItsWebServiceAndRefusesAnUnknownEnvironment()
		{
			// The schema points at web service 801 by code, so that row must exist before the
			// save. Its description comes back on the schema as Esqwsvdescricao.
			site.Db.Execute("INSERT INTO tnuc011 (wsvcodigo, wsvambiente, wsvprotocolo, wsvservidor, wsvurlbase, wsvdescricao) VALUES (801, 1, 1, '127.0.0.1', '/cfe', 'Recepción')");
			GxContext context = site.Context();
			SdtTNUC008 schema = new SdtTNUC008(context) { gxTpr_Esqcodigo = 801, gxTpr_Esqativoinativo = "A", gxTpr_Esqdescricao = "CFE 1.0", gxTpr_Esqambiente = 1, gxTpr_Esqvercfe = 1.0m, gxTpr_Esqwsvcodigo = 801 };
			schema.Save();
			Assert.True(schema.Success());
			// Until this commit, the saved schema lives only in the context's open transaction.
			context.CommitDataStores();
			SdtTNUC008 read = new SdtTNUC008(context);
			read.Load(801);
			Assert.Equal("CFE 1.0", read.gxTpr_Esqdescricao);
			// Esqwsvdescricao is filled from the referenced web service row, not from a field set
			// on the schema.
			Assert.Equal("Recepción", read.gxTpr_Esqwsvdescricao);

			// Every value but the environment matches a valid schema, and the accepted one used 1.
			// A refusal here can only come from the environment value 4.
			SdtTNUC008 other = new SdtTNUC008(context) { gxTpr_Esqcodigo = 802, gxTpr_Esqativoinativo = "A", gxTpr_Esqdescricao = "CFE 2.0", gxTpr_Esqambiente = 4, gxTpr_Esqwsvcodigo = 801 };
			other.Save();
			Refused(other, "Campo Ambiente fuera de rango");
			context.RollbackDataStores("tests");
		}
	
		[Fact]
		public void TheCaeComponentSavesAnAuthorizationWithACompanysRangeAndRefusesAnUnknownDefaultFlag()
		{
			Company(901, "Rango SA");
			GxContext context = site.Context();
			// The CAE's RUT is the fixed one the Company helper gave company 901.
			SdtTCAE001 cae = new SdtTCAE001(context) { gxTpr_Caeseq = 901, gxTpr_Caeruc = "210000000012", gxTpr_Caeid = 90000001, gxTpr_Caeserie = "A", gxTpr_Caenroini = 1, gxTpr_Caenrofim = 1000, gxTpr_Caepadrao = "S", gxTpr_Caetipocfe = 101, gxTpr_Caedtaautorizacao = new System.DateTime(2024, 1, 2), gxTpr_Caedtavencimento = new System.DateTime(2026, 1, 2) };
			// Rangos is a line level of the CAE: company 901 gets numbers 1 to 500, inside the
			// CAE's range of 1 to 1000, and its next number to use is 1.
			cae.gxTpr_Rangos.Add(new SdtTCAE001_Rangos(context) { gxTpr_Fxacodigo = 1, gxTpr_Empcodigo = 901, gxTpr_Fxaapelido = "Caja 1", gxTpr_Empcaenroini = 1, gxTpr_Empcaenrofim = 500, gxTpr_Empcaeproxnumutilizar = 1 });
			cae.Save();
			Assert.True(cae.Success());
			context.CommitDataStores();
			SdtTCAE001 read = new SdtTCAE001(context);
			read.Load(901);
			Assert.Equal(1000, read.gxTpr_Caenrofim);
			// Rangos.Item counts from 1. The company's trade name is looked up through the range's
			// company code and compared after Trim, as it may carry trailing blanks.
			Assert.Equal("Rango SA", read.gxTpr_Rangos.Item(1).gxTpr_Empnomcomercial.Trim());

			// Only the default flag differs from the accepted CAE: "X" where "S" was saved.
			SdtTCAE001 other = new SdtTCAE001(context) { gxTpr_Caeseq = 902, gxTpr_Caeruc = "210000000012", gxTpr_Caeid = 90000002, gxTpr_Caeserie = "B", gxTpr_Caenroini = 1, gxTpr_Caenrofim = 10, gxTpr_Caepadrao = "X", gxTpr_Caetipocfe = 101, gxTpr_Caedtaautorizacao = new System.DateTime(2024, 1, 2), gxTpr_Caedtavencimento = new System.DateTime(2026, 1, 2) };
			other.Save();
			Refused(other, "Campo CAEPadrao fuera de rango");
			context.RollbackDataStores("tests");
		}
	
		[Fact]
		public void TheCurrencyComponentSavesACurrencyWithADaysRateAndRefusesAnUnknownBankGroup()
		{
			GxContext context = site.Context();
			SdtTCFE003 currency = new SdtTCFE003(context) { gxTpr_Mdasequencial = 701, gxTpr_Mdacodigo = "USD", gxTpr_Mdadescricao = "Dólar", gxTpr_Mdabcubuscar = "S", gxTpr_Mdabcugrupo = 1, gxTpr_Mdabcucotventa = 39.5m };
			// One history line holds a day's rate, separate from the currency's own current rate,
			// which is 39.5.
			currency.gxTpr_Historico.Add(new SdtTCFE003_Historico(context) { gxTpr_Histmdabcufecha = new System.DateTime(2024, 3, 1), gxTpr_Histmdacodigo = "USD", gxTpr_Histmdabcucotventa = 39.25m });
			currency.Save();
			Assert.True(currency.Success());
			context.CommitDataStores();
			SdtTCFE003 read = new SdtTCFE003(context);
			read.Load(701);
			Assert.Equal(39.5m, read.gxTpr_Mdabcucotventa);
			// Both rates come back: the currency's own, and the history line's at Item(1).
			Assert.Equal(39.25m, read.gxTpr_Historico.Item(1).gxTpr_Histmdabcucotventa);

			// Bank group 3 where 1 was accepted; no rate is given, and the expected refusal is the
			// group's.
			SdtTCFE003 other = new SdtTCFE003(context) { gxTpr_Mdasequencial = 702, gxTpr_Mdacodigo = "EUR", gxTpr_Mdadescricao = "Euro", gxTpr_Mdabcubuscar = "S", gxTpr_Mdabcugrupo = 3 };
			other.Save();
			Refused(other, "Campo Indica onde está a moeda no BCU. No grupo de \"Cotizaciones Interbancarias\" ou \"Arbitrajes Internacionales\". fuera de rango");
			context.RollbackDataStores("tests");
		}
	
		[Fact]
		public void TheReceiverComponentSavesACompanysReceiverAndRefusesAnUnknownDocumentType()
		{
			Ruc("210000000032");
			GxContext context = site.Context();
			// The receiver's key is the company RUT plus a code, as Load takes both. The RUT must
			// exist in tnuc007rut, which the Ruc call above supplies.
			SdtTNUC032 receiver = new SdtTNUC032(context) { gxTpr_Empruc = "210000000032", gxTpr_Prmcodigo = 1, gxTpr_Prmtipdocumento = 2, gxTpr_Prmnrodocumento = "219999830019", gxTpr_Prmrznsocial = "Cliente SA", gxTpr_Prmcodpais = "UY" };
			receiver.Save();
			Assert.True(receiver.Success());
			context.CommitDataStores();
			SdtTNUC032 read = new SdtTNUC032(context);
			read.Load("210000000032", 1);
			Assert.Equal("Cliente SA", read.gxTpr_Prmrznsocial);

			// Document type 1 where 2 was accepted, and with no document number.
			SdtTNUC032 other = new SdtTNUC032(context) { gxTpr_Empruc = "210000000032", gxTpr_Prmcodigo = 2, gxTpr_Prmtipdocumento = 1, gxTpr_Prmrznsocial = "Otro" };
			other.Save();
			Refused(other, "Campo Tipo de documento fuera de rango");
			context.RollbackDataStores("tests");
		}
	
		[Fact]
		public void TheItemComponentSavesACompanysItemAndRefusesAnUnknownBillingIndicator()
		{
			Ruc("210000000019");
			GxContext context = site.Context();
			// As with the receiver, the key is the company RUT plus the item code, and the RUT row
			// comes from the Ruc call above.
			SdtTNUC019 item = new SdtTNUC019(context) { gxTpr_Empruc = "210000000019", gxTpr_Caditecodigo = 1, gxTpr_Caditenome = "Tornillo", gxTpr_Caditedescricao = "Tornillo 5 mm", gxTpr_Caditeageresponsavel = "0", gxTpr_Caditeindfaturacao = 3, gxTpr_Caditeunimedida = "Unid", gxTpr_Caditevalunitario = 12.5m };
			item.Save();
			Assert.True(item.Success());
			context.CommitDataStores();
			SdtTNUC019 read = new SdtTNUC019(context);
			read.Load("210000000019", 1);
			Assert.Equal("Tornillo 5 mm", read.gxTpr_Caditedescricao);
			Assert.Equal(12.5m, read.gxTpr_Caditevalunitario);

			// Billing indicator 0 where 3 was accepted.
			SdtTNUC019 other = new SdtTNUC019(context) { gxTpr_Empruc = "210000000019", gxTpr_Caditecodigo = 2, gxTpr_Caditenome = "Tuerca", gxTpr_Caditeageresponsavel = "0", gxTpr_Caditeindfaturacao = 0, gxTpr_Caditeunimedida = "Unid" };
			other.Save();
			Refused(other, "Campo Indicador Facturación fuera de rango");
			context.RollbackDataStores("tests");
		}
	
		[Fact]
		public void TheWebServiceComponentSavesAWebServiceUnderTheNextCodeAndRefusesOneWithoutServer()
		{
			GxContext context = site.Context();
			SdtTNUC011 service = new SdtTNUC011(context) { gxTpr_Wsvcodigo = 601, gxTpr_Wsvdescricao = "Consulta RUT", gxTpr_Wsvambiente = 3, gxTpr_Wsvprotocolo = 1, gxTpr_Wsvservidor = "127.0.0.1", gxTpr_Wsvurlbase = "/rut", gxTpr_Wsvporta = 8443 };
			service.Save();
			Assert.True(service.Success());
			context.CommitDataStores();
			// The key comes from the program's sequence (pnuc019), and the address is built from the parts.
			SdtTNUC011 read = new SdtTNUC011(context);
			// The load uses the code left on the Sdt after Save, not the 601 that was set.
			read.Load(service.gxTpr_Wsvcodigo);
			Assert.Equal("/rut", read.gxTpr_Wsvurlbase);
			// Only a containment check is made on the address, since the other parts such as the
			// port are also built into it.
			Assert.Contains("127.0.0.1", read.gxTpr_Wsvdireccion);

			// This service has no server, protocol or port, and the refusal expected is the one
			// about the server.
			SdtTNUC011 other = new SdtTNUC011(context) { gxTpr_Wsvcodigo = 602, gxTpr_Wsvdescricao = "Sin servidor", gxTpr_Wsvambiente = 1, gxTpr_Wsvurlbase = "/x" };
			other.Save();
			Refused(other, "El servidor del webservice es obligatorio");
			context.RollbackDataStores("tests");
		}
	}
}
