using System;
using System.IO;
using GeneXus.Programs;
using GeneXus.Programs.Tests;
using Microsoft.Win32;
using Wizard_Instalation_UY.ClassesGx;
using Wizard_Instalation_UY.ClassesGx.Ret;
using Wizard_Instalation_UY.GX;
using Xunit;

namespace Wizard_Instalation_UY.Tests
{
	/// <summary>The installation wizard's classes that are not bound to XAML (045).</summary>
	public class WizardInstalationTests
	{
		/// <summary>The installation's row (GALRORIO) at a database version, its other required columns empty.</summary>
		internal static void Installation(ProgramDatabase db, decimal version) =>
			db.Row("galrorio", "parcodigo,partipodorravia,parverdatabase", 1, (short)1, version);

		/// <summary>
		/// The check that Versao runs before the wizard opens: Acao 1 through apupd115, its reply read back
		/// through Serializacao into the wizard's own classes.
		/// </summary>
		[Fact]
		public void VersionCheckReadsTheDatabaseAndProgramVersionsFromApupd115()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				Installation(db, 78m);
				SDTParmAtualizacaoDBRet reply = new APUPD115().Execute(new SDTParmAtualizacaoDB { Acao = 1 });
				VerificaAtualizacao check = reply.VerificaAtualizacao;
				Assert.True(check.isConexaoBancoDados);
				Assert.True(check.isPrecisaAtualizar);
				Assert.Equal(78, check.VersaoBancoNumeric);
				Assert.Equal("1.69.0.0", check.VersaoBancoStr);
				Assert.Equal(79, check.VersaoSistemaNumeric);
				Assert.Equal(0, reply.MensagensRetorno.ErrorCode);
			}
		}

		/// <summary>
		/// The wizard's request goes out as XML without declaration or namespaces; a reply is read whatever
		/// namespace its writer gave it, its site list under Sites/Site; a file that is not there reads as null.
		/// </summary>
		[Fact]
		public void RequestIsPlainXmlAndRepliesAreReadWithoutTheirNamespaces()
		{
			SDTParmWizard request = new SDTParmWizard();
			request.Cabecalho.Acao = 7;
			request.TestaConexaoBanco.DBName = "dorravia";
			string xml = Serializacao.ToXml(request, false);
			Assert.StartsWith("<SDTParmWizard><Cabecalho><Acao>7</Acao>", xml);
			Assert.Contains("<TestaConexaoBanco><DBName>dorravia</DBName>", xml);
			Assert.DoesNotContain("xmlns", xml);

			SDTParmWizardRet reply = Serializacao.FromXml<SDTParmWizardRet>("<SDTParmWizardRet xmlns=\"DorraVia\"><SitesIIS><Sites><Site><WSCode>2</WSCode>"
				+ "<WSName>Default Web Site</WSName></Site></Sites></SitesIIS><MensagemRetorno><ErrorCode>0</ErrorCode></MensagemRetorno></SDTParmWizardRet>");
			Assert.Equal(2, reply.SitesIIS.Sites[0].WSCode);
			Assert.Equal("Default Web Site", reply.SitesIIS.Sites[0].WSName);

			Assert.Null(Serializacao.FromXmlFile<SDTParmWizardRet>(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml")));
		}

		/// <summary>
		/// The modules the setup package records (HKLM\Software\Migrate\DorraVia, a registry of the test's own
		/// through MONO_REGISTRY_PATH): a module is installed only when its value is "Sim".
		/// </summary>
		[Fact]
		public void GetRegisterIsTrueOnlyForAValueOfSim()
		{
			string folder = Path.Combine(Path.GetTempPath(), "gxwpfreg_" + Guid.NewGuid().ToString("N").Substring(0, 8));
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", folder);
			try
			{
				using (RegistryKey modules = Registry.LocalMachine.CreateSubKey(@"Software\Migrate\DorraVia"))
				{
					modules.SetValue("DorraVia", "Sim");
					modules.SetValue("DorraViaWeb", "Nao");
				}
				Assert.True(Comum.GetRegister("DorraVia"));
				Assert.False(Comum.GetRegister("DorraViaWeb"));
				Assert.False(Comum.GetRegister("DorraViaFirma"));
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}
	}
}
