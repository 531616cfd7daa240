/*
 * Saves the company and RUT business components straight into the test database, using a context
 * taken from the shared site fixture. Each test fills a component and saves it, commits, and loads
 * it again by its key to check one header field and the first line of its collection. It then
 * saves a component that must be refused, checks the refusal message and rolls back. A company's
 * RUC has to exist as a RUT row before that company can be saved, so the company test seeds the
 * RUT row first.
 */
using System.Linq;
using GeneXus.Application;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The companies' business components (TNUC007, TNUC007RUT), run in-process as the procedures that call them do.</summary>
	public class CompanyBusinessComponentsTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CompanyBusinessComponentsTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A company's RUT (TNUC007RUT).</summary>
		void Ruc(string ruc)
		{
			// Only the RUC changes between calls; the other columns get fixed values so that every
			// column the insert names has a value.
			site.Db.Execute("INSERT INTO tnuc007rut (empruc, empemlentauthmethod, empemailtimeout, rutwebsincronizar, emprazsocial, empsite, empvldnumreferencia, empstatus, empemisiondigitacion, empemisionws, empemisionconector, empemisionbd, empemailestado, empemailisgoogle, empemailisoauth, empemlestado, empemlisgoogle, empemlisoauth) " +
				"VALUES (@p0, 0, 0, 0, 'Empresa', '', 'N', 1, 0, 0, 0, 0, 'A', 0, 0, 'A', 0, 0)", ruc);
		}

		static SdtTNUC007 Company(IGxContext context, long code, string ruc)
		{
			// Builds a company that has not been saved; only the code and the RUC change, so one
			// test can build both the valid company and the refused one.
			return new SdtTNUC007(context) { gxTpr_Empcodigo = code, gxTpr_Empnomcomercial = "Sucursal Centro", gxTpr_Empruc = ruc, gxTpr_Empnomsucursal = "Centro", gxTpr_Empcidade = "Montevideo", gxTpr_Empdepartamento = "Montevideo", gxTpr_Empdomfiscal = "Av. 18 de Julio 1", gxTpr_Empformaenvio = "S" };
		}

		[Fact]
		public void TheCompanyComponentSavesABranchWithItsPaymentMeansAndRefusesAnUnknownRut()
		{
			// The RUT row must exist before the save. The second company, built below, uses a RUC
			// that was never seeded, and that is why its save fails.
			Ruc("219000000017");
			GxContext context = site.Context();
			SdtTNUC007 company = Company(context, 9001, "219000000017");
			company.gxTpr_Meiospagamento.Add(new SdtTNUC007_MeiosPagamento(context) { gxTpr_Empmeipagcodigo = 1, gxTpr_Empmeipagdescricao = "Contado" });
			company.Save();
			// The assertion message joins every message from the component, so a failed save
			// reports its own reasons.
			Assert.True(company.Success(), string.Join("; ", company.GetMessages().Cast<SdtMessages_Message>().Select(m => m.gxTpr_Description)));
			// Committing makes the saved company permanent, so the rollback at the end only
			// discards what the refused save left pending.
			context.CommitDataStores();
			SdtTNUC007 read = new SdtTNUC007(context);
			read.Load(9001);
			Assert.Equal("Centro", read.gxTpr_Empnomsucursal.Trim());
			// Collection items are indexed from 1, so Item(1) is the payment means added before
			// the save.
			Assert.Equal("Contado", read.gxTpr_Meiospagamento.Item(1).gxTpr_Empmeipagdescricao.Trim());

			// The RUC 219999999999 is never inserted into tnuc007rut, so the save reports the
			// missing reference.
			SdtTNUC007 other = Company(context, 9002, "219999999999");
			other.Save();
			Assert.False(other.Success());
			Assert.Contains(other.GetMessages().Cast<SdtMessages_Message>(), m => m.gxTpr_Description == "No existe 'Cadastro de Empresas'.");
			context.RollbackDataStores("tests");
		}

		[Fact]
		public void TheRutComponentSavesARutWithItsNotificationsAndRefusesOneWithoutBusinessName()
		{
			GxContext context = site.Context();
			// Business name, status, reference validation and the two mail states are set, so the
			// save passes.
			SdtTNUC007RUT rut = new SdtTNUC007RUT(context) { gxTpr_Empruc = "219000000025", gxTpr_Emprazsocial = "Empresa Nueva SA", gxTpr_Empstatus = 1, gxTpr_Empvldnumreferencia = "N", gxTpr_Empemailestado = "A", gxTpr_Empemlestado = "A" };
			rut.gxTpr_Notificacoes.Add(new SdtTNUC007RUT_Notificacoes(context) { gxTpr_Empnotacao = 2, gxTpr_Empnotmodo = 2 });
			rut.Save();
			Assert.True(rut.Success(), string.Join("; ", rut.GetMessages().Cast<SdtMessages_Message>().Select(m => m.gxTpr_Description)));
			context.CommitDataStores();
			SdtTNUC007RUT read = new SdtTNUC007RUT(context);
			read.Load("219000000025");
			Assert.Equal("Empresa Nueva SA", read.gxTpr_Emprazsocial.Trim());
			// Item(1) is the single notification added above, and its mode 2 is read back.
			Assert.Equal(2, read.gxTpr_Notificacoes.Item(1).gxTpr_Empnotmodo);

			// Same as the valid RUT but with no business name, so the save is refused with the
			// required-field message.
			SdtTNUC007RUT other = new SdtTNUC007RUT(context) { gxTpr_Empruc = "219000000033", gxTpr_Empstatus = 1, gxTpr_Empvldnumreferencia = "N", gxTpr_Empemailestado = "A", gxTpr_Empemlestado = "A" };
			other.Save();
			Assert.False(other.Success());
			Assert.Contains(other.GetMessages().Cast<SdtMessages_Message>(), m => m.gxTpr_Description == "Razón Social es obligatorio");
			context.RollbackDataStores("tests");
		}
	}
}
