using Xunit;
using static GeneXus.Programs.Tests.MainsTests;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The billing service's daily usage records (exes bmscorewhitelabel and bmscoreconector): each goes
	/// through registraconsumo to aregistraconsumo, whose publish to the billing service fails here, so
	/// the record is queued in TNUC021 (task 16) as the program's own fallback.
	/// </summary>
	public class BillingUsageRecordTests
	{
		const string Billing = "{\"ativo\":true,\"Organizacaoid\":5,\"Produtoidexterno\":\"efactura\"}";

		/// <summary>
		/// Only active partners whose member row is active are charged: P1 gets one record with the
		/// member's billing customer and account; P2 (member inactive), P3 (no member) and P4 (partner
		/// inactive) get none.
		/// </summary>
		[Fact]
		public void BmscorewhitelabelQueuesOneRecordPerActivePartnerWithAnActiveMemberAndLogsTheRefusedPublish()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("galrorio", "parcodigo,pardatosbmscore", 1, Billing);
				foreach (object[] p in new[] { new object[] { 1, "P1", "A" }, new object[] { 2, "P2", "A" }, new object[] { 3, "P3", "A" }, new object[] { 4, "P4", "I" } })
					db.Row("tnuc030", "wlbcodigo,wlbchaveparceiro,wlbstatus", p);
				db.Row("tnuc035", "socsequencial,socclavesocio,socativo,socclienteidbmscore,soccontafaturamentoidbmscore", 1, "P1", "A", 77, 88);
				db.Row("tnuc035", "socsequencial,socclavesocio,socativo,socclienteidbmscore,soccontafaturamentoidbmscore", 2, "P2", "I", 0, 0);
				db.Row("tnuc035", "socsequencial,socclavesocio,socativo,socclienteidbmscore,soccontafaturamentoidbmscore", 3, "P4", "A", 0, 0);
				Assert.StartsWith("0|", Run(db, "bmscorewhitelabel"));
				Assert.Equal(new[] { "16|whitelabel P1 77 88 5 efactura dia-ativo" }, db.Read("SELECT filtipotarefa, concat_ws(' ', j->>'Itemprodutoidexterno', j->>'ChaveParceiro', j->>'Clienteid', " +
					"j->>'Contafaturamentoid', j->>'Organizacaoid', j->>'Produtoidexterno', j->>'Unidademedidaidexterno') FROM (SELECT filtipotarefa, filtxtemail::json j FROM tnuc021) t"));
				// With the publish on (the settings in the web.config of its folder), pubsub001's refused
				// publish is logged in TNUC010 and the record is still queued.
				db.Execute("DELETE FROM tnuc021");
				string folder = Folder(db, "bmscorewhitelabel");
				System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "web.config"), "<configuration><appSettings><add key=\"PubSubAtivo\" value=\"S\" />" +
					"<add key=\"GoogleAuthMailPubSub\" value=\"billing@localhost\" /><add key=\"PubSubTopicPrefix\" value=\"t-\" /></appSettings></configuration>");
				using (System.Diagnostics.Process p = Start(folder, "bmscorewhitelabel"))
				{
					string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
					p.WaitForExit();
					System.IO.Directory.Delete(folder, true);
					Assert.True(p.ExitCode == 0, output);
				}
				Assert.Equal(new[] { "13 999 PUBSUB001|Exceção PubSub_ 503 - No publisher for the topic t-consumo_whitelabel here: the message was not published" },
					db.Read("SELECT concat_ws(' ', logorigem, logerrcodigo, trim(logobj)), trim(logerrdescricao) FROM tnuc010"));
				Assert.Equal(new[] { "16|1" }, db.Read("SELECT filtipotarefa, count(*) FROM tnuc021 GROUP BY 1"));
			}
		}

		/// <summary>
		/// The connector's record names the company of each active plan by its tax id and the partner key
		/// of its products; with the billing off in GALRORIO, aregistraconsumo logs that in TNUC010 and
		/// queues nothing.
		/// </summary>
		[Fact]
		public void BmscoreconectorQueuesTheCompanyOfEachActivePlanAndLogsWhenBillingIsOff()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("galrorio", "parcodigo,pardatosbmscore", 1, Billing);
				db.Row("tnuc026", "pdecodigo,pdeestado", 1, (short)1);
				db.Row("tnuc026", "pdecodigo,pdeestado", 2, (short)2);
				db.Row("tnuc026empresas", "pdecodigo,empcodigo", 1, 9);
				db.Row("tnuc026empresas", "pdecodigo,empcodigo", 2, 8);
				db.Row("tnuc007", "empcodigo,empruc", 9, "210000000009");
				db.Row("tnuc007", "empcodigo,empruc", 8, "210000000008");
				db.Row("tnuc007produtos", "empcodigo,procodigo,empchaveparceiro", 9, 1, "K9");
				Assert.StartsWith("0|", Run(db, "bmscoreconector"));
				Assert.Equal(new[] { "conector|K9 9" }, db.Read("SELECT j->>'Itemprodutoidexterno', concat_ws(' ', j->>'ChaveParceiro', j->>'Clientefinal') FROM (SELECT filtxtemail::json j FROM tnuc021) t"));
				db.Execute("DELETE FROM tnuc021; UPDATE galrorio SET pardatosbmscore = '{\"ativo\":false}'");
				Assert.StartsWith("0|", Run(db, "bmscoreconector"));
				Assert.Empty(db.Read("SELECT 1, 1 FROM tnuc021"));
				Assert.Equal(new[] { "13 0 ARegistraConsumo|Bilhetagem BMSCore no esta activa" }, db.Read("SELECT concat_ws(' ', logorigem, logerrcodigo, trim(logobj)), trim(logerrdescricao) FROM tnuc010"));
			}
		}
	}
}
