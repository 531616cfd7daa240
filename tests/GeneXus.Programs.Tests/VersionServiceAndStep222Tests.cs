using Xunit;
using static GeneXus.Programs.Tests.MainsTests;

namespace GeneXus.Programs.Tests
{
	/// <summary>The main procedures apupd115 (the database version service) and apupd222 (an update step) of the web program.</summary>
	public class VersionServiceAndStep222Tests
	{
		/// <summary>
		/// Update step 222 on a database as before it: adds its columns, renames TNUC030's index, and gives the
		/// companies whose DorraVia Mail activation sends (isEnvio) e-mail files mode 3; one that does not send keeps its mode.
		/// </summary>
		[Fact]
		public void Pupd222AddsItsColumnsAndSetsTheMailFilesOfTheSendingCompanies()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Execute("ALTER TABLE tnuc018 DROP cadrcpcodinterno; ALTER TABLE tnuc030 DROP wlbimgloginrepcodigo, DROP wlbimgloginreptipo;"
					+ " ALTER TABLE tnuc007 DROP emppermiteeliminardoc, DROP emppersoncndfchref; CREATE INDEX itnuc0301 ON tnuc030 (wlbchaveparceiro)");
				foreach (object[] company in new[] { new object[] { "210000000012", "{\"isEnvio\":true}" }, new object[] { "210000000013", "{\"isEnvio\":false}" } })
				{
					db.Row("tnuc007rut", "empruc,empemailarchivos", company[0], (short)1);
					db.Row("extensionesactivaciones", "extseq,extentchave,extentestado,extentparametros,extentinhouse", 1m, company[0], "A", company[1], (short)0);
				}
				Assert.StartsWith("0|", Run(db, "pupd222", "1"));
				Assert.Equal(new[] { "210000000012|3", "210000000013|1" }, db.Read("SELECT trim(empruc), empemailarchivos FROM tnuc007rut ORDER BY 1"));
				Assert.Equal(new[] { "tnuc007|emppermiteeliminardoc", "tnuc007|emppersoncndfchref", "tnuc018|cadrcpcodinterno", "tnuc030|wlbimgloginrepcodigo" },
					db.Read("SELECT table_name, column_name FROM information_schema.columns WHERE column_name IN ('cadrcpcodinterno', 'wlbimgloginrepcodigo', 'emppermiteeliminardoc', 'emppersoncndfchref') ORDER BY 1, 2"));
				Assert.Equal(new[] { "itnuc32|tnuc030" }, db.Read("SELECT indexname, tablename FROM pg_indexes WHERE indexname IN ('itnuc0301', 'itnuc32')"));
			}
		}

		/// <summary>
		/// The version service: its exe takes the request; Acao 1 answers the database's version (pupd010, from
		/// GALRORIO) against the program's (79) and that an update is needed; any other request answers the empty reply.
		/// </summary>
		[Fact]
		public void Pupd115AnswersTheDatabaseVersionAgainstTheProgramsAndAnEmptyReplyToAnyOtherRequest()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("galrorio", "parcodigo,partipodorravia,parverdatabase", 1, (short)1, 78m);
				string request = "<SDTParmAtualizacaoDB><Acao>1</Acao></SDTParmAtualizacaoDB>";
				Assert.StartsWith("0|", Run(db, "pupd115", request));
				new apupd115().execute(request, out string reply);
				Assert.Contains("<isConexaoBancoDados>true</isConexaoBancoDados><isPrecisaAtualizar>true</isPrecisaAtualizar><VersaoBancoNumeric>78.0000</VersaoBancoNumeric>"
					+ "<VersaoBancoStr>1.69.0.0</VersaoBancoStr><VersaoSistemaNumeric>79</VersaoSistemaNumeric><VersaoSistemaStr>1.70.0.0</VersaoSistemaStr>", reply);
				// A request that is no XML has no Acao 1 or 2: the reply is the empty object.
				new apupd115().execute("not xml", out reply);
				Assert.Contains("<ErrorCode>0</ErrorCode><ErrorDsc /></MensagensRetorno><VerificaAtualizacao><isConexaoBancoDados>false</isConexaoBancoDados><isPrecisaAtualizar>false</isPrecisaAtualizar>", reply);
			}
		}
	}
}
