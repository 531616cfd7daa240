using System.Text.RegularExpressions;
using GeneXus.Programs;
using GeneXus.Programs.Tests;
using Update_UY.ClassesGx;
using Update_UY.GX;
using Wizard_Instalation_UY.Tests;
using Xunit;

namespace Update_UY.Tests
{
	/// <summary>The database updater's classes that are not bound to XAML (077): its calls of apupd115.</summary>
	public class UpdateUYTests
	{
		/// <summary>
		/// One update step as the updater's button runs it (Acao 2 with the version its check read): the
		/// database goes from 119 to 120 and the reply carries the new version and no error.
		/// </summary>
		[Fact]
		public void UpdateStepRaisesTheDatabaseFromTheVersionItIsGiven()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				// The database as version 119 left it: without what step 120 (apupd211) adds and changes.
				db.Execute("ALTER TABLE galrorio DROP parformatov25; ALTER TABLE tcbd001 ALTER cbdemigiroemis SET NOT NULL");
				foreach (string t in new[] { "tcbd001refer|cbdref", "tcfe001refer|cferef", "tent001referencias|entref" })
					db.Execute(Regex.Replace(t, "(.*)\\|(.*)", "ALTER TABLE $1 DROP $2tpomoneda, DROP $2monto, DROP $2tipcambio"));
				WizardInstalationTests.Installation(db, 119m);
				SDTParmAtualizacaoDB request = new SDTParmAtualizacaoDB { Acao = 2 };
				request.AtualizaBD.Version = 119;
				SDTParmAtualizacaoDBRet reply = new APUPD115().Execute(request);
				Assert.True(string.IsNullOrEmpty(reply.MensagensRetorno.ErrorDsc), reply.MensagensRetorno.ErrorDsc);
				Assert.Equal(120, reply.AtualizaBD.Version);
				Assert.Equal(new[] { "120.0000|N" }, db.Read("SELECT parverdatabase, parformatov25 FROM galrorio"));
			}
		}

		/// <summary>
		/// A step that fails (step 120 on a database that already has what it adds) comes back as the reply's
		/// error, which the updater shows, and leaves the version where it was.
		/// </summary>
		[Fact]
		public void FailedUpdateStepComesBackAsTheReplysError()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				WizardInstalationTests.Installation(db, 119m);
				SDTParmAtualizacaoDB request = new SDTParmAtualizacaoDB { Acao = 2 };
				request.AtualizaBD.Version = 119;
				SDTParmAtualizacaoDBRet reply = new APUPD115().Execute(request);
				Assert.StartsWith("[APUPD211] 101 - ", reply.MensagensRetorno.ErrorDsc);
				Assert.Contains("parformatov25", reply.MensagensRetorno.ErrorDsc);
				Assert.Equal(new[] { "119.0000|1" }, db.Read("SELECT parverdatabase, 1 FROM galrorio"));
			}
		}

		/// <summary>The check on a database that is not there: no connection, so the updater offers no update.</summary>
		[Fact]
		public void VersionCheckWithoutTheDatabaseAnswersNoConnection()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				SDTParmAtualizacaoDBRet reply = new APUPD115().Execute(new SDTParmAtualizacaoDB { Acao = 1 });
				Assert.False(reply.VerificaAtualizacao.isConexaoBancoDados);
				Assert.False(reply.VerificaAtualizacao.isPrecisaAtualizar);
			}
		}
	}
}
