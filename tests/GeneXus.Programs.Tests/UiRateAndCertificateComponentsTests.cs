using System.Linq;
using GeneXus.Application;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The business components of the yearly UI rate (TNUC043) and of the companies' certificates (TNUC007Certificados), run in-process as their callers do.</summary>
	public class UiRateAndCertificateComponentsTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public UiRateAndCertificateComponentsTests(WebProgramSite site)
		{
			this.site = site;
		}

		[Fact]
		public void TheUiRateComponentSavesAYearsRateUpdatesItAndRefusesTheSameYearTwice()
		{
			GxContext context = site.Context();
			SdtTNUC043 rate = new SdtTNUC043(context) { gxTpr_Cotuiano = 2031, gxTpr_Cotuivalor = 6.1234m };
			rate.Save();
			Assert.True(rate.Success());
			context.CommitDataStores();
			Assert.Equal("2031|6.1234", site.Db.Read("SELECT cotuiano, cotuivalor FROM tnuc043 WHERE cotuiano = 2031").Single());

			SdtTNUC043 read = new SdtTNUC043(context);
			read.Load(2031);
			Assert.True(read.Success());
			read.gxTpr_Cotuivalor = 6.2m;
			read.Save();
			Assert.True(read.Success());
			context.CommitDataStores();
			Assert.Equal("2031|6.2000", site.Db.Read("SELECT cotuiano, cotuivalor FROM tnuc043 WHERE cotuiano = 2031").Single());

			SdtTNUC043 again = new SdtTNUC043(context) { gxTpr_Cotuiano = 2031, gxTpr_Cotuivalor = 7m };
			again.Save();
			Assert.False(again.Success());
			context.RollbackDataStores("tests");
			SdtTNUC043 missing = new SdtTNUC043(context);
			missing.Load(1999);
			Assert.False(missing.Success());
		}

		[Fact]
		public void TheCertificateComponentLoadsACompanysCertificateAndDeletesIt()
		{
			site.Db.Execute("INSERT INTO tnuc007certificados (empruc, cersequencial, cerid, certype, cerativoinativo, cerusasistemafirma, cerhost, cerport) " +
				"VALUES ('210000000020', 1, 'Firma', 1, 'A', 'N', '127.0.0.1', 443)");
			GxContext context = site.Context();
			SdtTNUC007Certificados certificate = new SdtTNUC007Certificados(context);
			certificate.Load("210000000020", 1);
			Assert.True(certificate.Success());
			Assert.Equal("Firma", certificate.gxTpr_Cerid);
			Assert.Equal(443, certificate.gxTpr_Cerport);
			// Saving a certificate, or loading one that is not there, checks its company in TNUC004Empresas, which the
			// reorganization does not create; deleting one needs no check.
			certificate.Delete();
			Assert.True(certificate.Success());
			context.CommitDataStores();
			Assert.Empty(site.Db.Read("SELECT empruc, cersequencial FROM tnuc007certificados WHERE empruc = '210000000020'"));
		}
	}
}
