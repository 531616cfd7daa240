using System;
using System.Linq;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>pelnora183 (Tareas con Error) of a cloud installation (galrorio's ParTipoDorraVia 2), opened from the
	/// control panel's link as a logged administrator of company 1.</summary>
	public class FailedTasksPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public FailedTasksPageTests(WebProgramSite site)
		{
			this.site = site;
			if (site.Db.Read("SELECT parcodigo FROM galrorio").Count == 0)
				site.Db.Row("galrorio", "parcodigo,partipodorravia", 1, (short)2);
			site.Db.Execute("UPDATE galrorio SET partipodorravia = 2; DELETE FROM tnuc021");
		}

		/// <summary>A task of company 1 in TNUC021, run this many minutes ago.</summary>
		void Task(long sequence, short type, string status, int minutesAgo, string error) =>
			site.Db.Row("tnuc021", "empcodigo,filsequencial,filtipotarefa,filstatus,filruc,filfchhorejecucion,filerrdesc,filemailenvio",
				1m, (decimal)sequence, type, status, "210000000012", DateTime.Now.AddMinutes(-minutesAgo), error, "cliente@example.com");

		/// <summary>The filters and pager as the page drew them, and its rows (keys, values, signed hash), those of these numbers ticked.</summary>
		static string[] Form(string page, params string[] ticked)
		{
			var fields = new System.Collections.Generic.List<string>();
			foreach (string name in new[] { "vFILTROFILRUC", "vFILTROEMPCODIGO", "vFILTROFECHAINICIAL", "vFILTROFECHAFINAL", "vFILTROFILEMAILENVIO", "vTOTALREGISTORS", "vTOTALPAGINAS", "vISFIRST", "hsh", "nRC_GXsfl_137" })
				fields.AddRange(new[] { name, Hidden(page, name) });
			fields.AddRange(new[] { "vFILTROFILSTATUS", "R", "vFILTROFILTIPOTAREFA", "2", "vMOSTRANDO2", "50", "vPAGATUAL", "1" });
			for (int i = 1; i <= int.Parse(Hidden(page, "nRC_GXsfl_137")); i++)
			{
				string row = i.ToString("0000");
				fields.AddRange(new[] { "vISSELECIONADO_" + row, ticked.Contains(row) ? "true" : "false" });
				foreach (string name in new[] { "vEMPCODIGO_", "vFILSEQUENCIAL_", "vFILRUC_", "vFILFCHHOREJECUCION_", "vFILERRDESC_", "vREENVIAR_", "hsh_137_" })
					fields.AddRange(new[] { name + row, Hidden(page, name + row) });
			}
			return fields.ToArray();
		}

		[Fact]
		public void TheFailedTasksOfTheLastHourAreListedAndTheTickedOnesAreQueuedAgain()
		{
			Task(8301, 2, "R", 10, "Sin conexión con la empresa");
			Task(8302, 2, "R", 20, "Certificado vencido");
			Task(8303, 2, "C", 10, "");
			Task(8304, 1, "R", 10, "Otro tipo");
			Task(8305, 2, "R", 300, "Antigua");
			Browser browser = site.LoggedUser(7183, "tareas183@example.com", "Tareas");
			string panel = browser.Get("pelnora020.aspx");
			Assert.Contains("Tareas con Error", WebUtility.HtmlDecode(panel));
			browser.Submit(panel, "E'TAREASCONERROR'.");
			Assert.Equal("pelnora183.aspx", browser.Location);

			// By default the errors (R) between companies (type 2) run in the last hour.
			string page = browser.Get("pelnora183.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Lista de Tareas con Error", WebUtility.HtmlDecode(page));
			Assert.Equal("2", Hidden(page, "vTOTALREGISTORS"));
			Assert.Equal("8301", Hidden(page, "vFILSEQUENCIAL_0001"));
			Assert.Equal("Sin conexión con la empresa", Hidden(page, "vFILERRDESC_0001"));
			Assert.Equal("8302", Hidden(page, "vFILSEQUENCIAL_0002"));
			Assert.DoesNotContain("8303", page);
			Assert.DoesNotContain("Otro tipo", page);
			Assert.DoesNotContain("Antigua", page);

			// An end date before the start date gets the page's message; nothing ticked, its warning.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "E'PRIMEIRO'.", Fields(Form(page), "vFILTROFECHAFINAL", "01/01/2020 00:00")));
			Assert.Contains("La fecha de inicio no puede ser mayor que la fecha final.", answer);
			answer = WebUtility.HtmlDecode(browser.Submit(page, "E'REINTENTARSELECIONADOS'.", Form(page)));
			Assert.Contains("¡No hay tareas seleccionadas!", answer);

			// The ticked task goes back to the queue (status N, its error cleared); the other stays.
			answer = WebUtility.HtmlDecode(browser.Submit(page, "E'REINTENTARSELECIONADOS'.", Form(page, "0002")));
			Assert.Contains("Se volverán a intentar 1 tareas", answer);
			Assert.Equal(new[] { "8301|R", "8302|N" }, site.Db.Read("SELECT filsequencial, filstatus FROM tnuc021 WHERE filsequencial IN (8301, 8302) ORDER BY 1").ToArray());
		}
	}
}
