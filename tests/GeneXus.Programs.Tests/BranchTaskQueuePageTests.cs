using System;
using System.Linq;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>pelnora120 (Cola de tareas), opened from the control panel's link as a logged administrator of company 1.</summary>
	public class BranchTaskQueuePageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public BranchTaskQueuePageTests(WebProgramSite site)
		{
			this.site = site;
			site.Db.Execute("DELETE FROM tnuc021 WHERE filsequencial BETWEEN 7901 AND 7909");
		}

		/// <summary>A task of this branch and RUC in TNUC021, created this many days ago.</summary>
		void Task(long branch, long sequence, string status, string ruc, int daysAgo) =>
			site.Db.Row("tnuc021", "empcodigo,filsequencial,filtipotarefa,filstatus,filruc,filfchhorcreacion,cfetipo,cfeserie,cfenumero,filenvintentos",
				(decimal)branch, (decimal)sequence, (short)3, status, ruc, DateTime.Now.AddDays(-daysAgo), (short)111, "A", 7900 + (int)sequence % 10, 2m);

		/// <summary>The filters and the hidden switches as the page drew them, and its rows (keys, values, signed hash), those of these numbers ticked.</summary>
		static string[] Form(string page, params string[] ticked)
		{
			var fields = new System.Collections.Generic.List<string>();
			foreach (string name in new[] { "vFILTRO_EMPRUC", "vFILTRO_EMPCODIGO", "vFILTRO_DATAINI", "vFILTRO_DATAFIM", "vFILTRO_CFESERIE", "vFILTRO_CFENUMERO", "vFILTRO_FILSEQUENCIAL",
				"vFILTROFILENVINTENTOS", "vTOTALREGISTROS", "vTOTALPAGINAS", "vDATAHORINI", "vDATAHORFIM", "vCONDEMPCODIGO", "nRC_GXsfl_104", "GRDCFE_nFirstRecordOnPage", "GRDCFE_Rows" })
				fields.AddRange(new[] { name, Hidden(page, name) });
			fields.AddRange(new[] { "vFILTRO_TIPODATA", "1", "vFILTRO_CFETIPO", "0", "vFILTRO_FILSTATUS", "", "vFILTRO_FILTIPOTAREFA", "0", "vMOSTRANDO2", "50", "vPAGATUAL", "1" });
			for (int i = 1; i <= int.Parse(Hidden(page, "nRC_GXsfl_104")); i++)
			{
				string row = i.ToString("0000");
				fields.AddRange(new[] { "vISCFESELECIONADO_" + row, ticked.Contains(row) ? "true" : "false" });
				foreach (string name in new[] { "FILSEQUENCIAL_", "CFESERIE_", "CFENUMERO_", "FILFCHHORCREACION_", "FILENVINTENTOS_", "FILTIPOTAREFA_", "FILSTATUS_", "CFETIPO_", "FILRUC_", "EMPCODIGO_", "hsh_104_" })
					fields.AddRange(new[] { name + row, Hidden(page, name + row) });
			}
			return fields.ToArray();
		}

		[Fact]
		public void TheBranchsTasksOfTodayAreListedAndTheTickedOnesChangeStatus()
		{
			Task(1, 7901, "R", "210000000012", 0);
			Task(1, 7902, "C", "210000000012", 0);
			Task(1, 7903, "R", "210000000012", 3);
			site.Branch(34, "Zeta", "219999999019", "Casa Central", "S");
			Task(34, 7904, "R", "219999999019", 0);
			Browser browser = site.LoggedUser(7920, "cola120@example.com", "Cola");
			string panel = browser.Get("pelnora020.aspx");
			Assert.Contains("Cola de tareas", WebUtility.HtmlDecode(panel));
			browser.Submit(panel, "E'FILA DE TAREFAS'.");
			Assert.Equal("pelnora120.aspx", browser.Location);

			// By default the tasks of the user's branch and RUC created today.
			string page = browser.Get("pelnora120.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Cola de tareas", WebUtility.HtmlDecode(page));
			Assert.Equal("2", Hidden(page, "vTOTALREGISTROS"));
			Assert.Equal("7901", Hidden(page, "FILSEQUENCIAL_0001").Trim());
			Assert.Equal("7902", Hidden(page, "FILSEQUENCIAL_0002").Trim());
			Assert.Equal("1 - Casa Central", Hidden(page, "vGRDEMPRESA_0001"));
			Assert.Equal("Error", Hidden(page, "vGRDFILSTATUS_0001"));
			Assert.DoesNotContain("7903", page);
			Assert.DoesNotContain("7904", page);

			// A range of more than 14 days gets the page's message; a change with no new status, its own.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "E'BUSCAR'.", Fields(Form(page), "vFILTRO_DATAINI", "01/01/20")));
			Assert.Contains("El período de fechas no puede ser mayor que 14 días.", answer);
			answer = WebUtility.HtmlDecode(browser.Submit(page, "E'ALTERAR'.", Fields(Form(page, "0001"), "vUPDFILSTATUS", "")));
			Assert.Contains("Es necesario seleccionar un nuevo estado para las tareas de la cola.", answer);

			// The ticked failed task goes back to the queue (N); the completed one stays.
			answer = WebUtility.HtmlDecode(browser.Submit(page, "E'ALTERAR'.", Fields(Form(page, "0001"), "vUPDFILSTATUS", "N")));
			Assert.Contains("¡Tareas cambiadas con éxito!", answer);
			Assert.Equal(new[] { "7901|N", "7902|C" }, site.Db.Read("SELECT filsequencial, filstatus FROM tnuc021 WHERE filsequencial IN (7901, 7902) ORDER BY 1").ToArray());
		}
	}
}
