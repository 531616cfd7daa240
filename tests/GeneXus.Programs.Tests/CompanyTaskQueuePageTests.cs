/*
 * Seeds tasks for two companies and checks the task queue page: its default list, its filtered
 * search, its return to the control panel and its refusal of a user without the right. xUnit
 * builds a new instance for each test, so the constructor deletes the reserved sequence range and
 * inserts the four tasks again, and every test starts from the same rows. Forms are posted back
 * through the fixture's Hidden and Fields helpers.
 */
using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The task queue (pelnora119_new, at /pelnora119_new.aspx): TNUC021's tasks with their branch
	/// (TNUC007), by default those of the logged user's company created in the last fourteen days;
	/// 'BUSCAR' searches by the filters posted.
	/// </summary>
	public class CompanyTaskQueuePageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CompanyTaskQueuePageTests(WebProgramSite site)
		{
			this.site = site;
			// Company 2 needs a branch so its task can be listed with its branch name.
			site.Branch(2, "Otra", "210000000020", "Sucursal Dos");
			// Every seeded sequence starts with 77, so this delete clears the previous instance's
			// tasks and the inserts below never meet duplicates.
			site.Db.Execute("DELETE FROM tnuc021 WHERE filsequencial BETWEEN 7700000 AND 7799999");
			DateTime yesterday = DateTime.Today.AddDays(-1);
			// Tasks 7700101 and 7700102 belong to company 1 and were created yesterday, so they
			// are listed by default. Task 7700103 is thirty days old and falls outside the
			// fourteen-day window. Task 7700201 belongs to company 2, so it is left out.
			Task(1, 7700101, 3, "C", yesterday.AddHours(10), 111, "A", 55);
			Task(1, 7700102, 1, "N", yesterday.AddHours(11), 101, "B", 56);
			Task(1, 7700103, 2, "R", DateTime.Today.AddDays(-30), 101, "B", 57);
			Task(2, 7700201, 3, "C", yesterday.AddHours(12), 111, "A", 58);
		}

		void Task(long company, long sequence, short type, string status, DateTime created, short cfeType, string series, int number) =>
			site.Db.Execute("INSERT INTO tnuc021 (empcodigo, filsequencial, filtipotarefa, filstatus, filfchhorcreacion, cfetipo, cfeserie, cfenumero) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
				company, sequence, type, status, created, cfeType, series, number);

		/// <summary>The search's filters as the page posts them, with its page size and these fields.</summary>
		static string[] Search(string page, params string[] fields)
		{
			// The date range is copied from the page's hidden fields, so the search keeps the
			// default window. The posted page size is 50 and the page is 1 of 1, and Fields then
			// adds the caller's filters.
			string[] form = { "vMOSTRANDO2", "50", "vTOTALPAGINAS", "1", "vPAGATUAL", "1", "vFILTRO_TIPODATA", "1",
				"vFILTRO_DATAINI", Hidden(page, "vFILTRO_DATAINI"), "vFILTRO_DATAFIM", Hidden(page, "vFILTRO_DATAFIM") };
			return Fields(form, fields);
		}

		[Fact]
		public void TheQueueListsTheCompanysRecentTasksAndBuscarSearchesByTheFilters()
		{
			WebProgramSite.Browser browser = site.LoggedUser(481, "tia@example.com", "Tia");
			string page = browser.Get("pelnora119_new.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Cola de tareas", page);
			Assert.Contains("7700101", page);
			Assert.Contains("7700102", page);
			Assert.Contains("1-Casa Central", page);
			Assert.Contains("e-Factura", page);
			Assert.DoesNotContain("7700103", page);
			Assert.DoesNotContain("7700201", page);

			// Company 1 with status C leaves only 7700101, because 7700102 has status N.
			string completed = browser.Submit(page, "E'BUSCAR'.", Search(page, "vFILTRO_EMPCODIGO", "1", "vFILTRO_FILSTATUS", "C"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("7700101", completed);
			Assert.DoesNotContain("7700102", completed);
			// Company 2 with task type 3 finds 7700201, shown with its branch label "2-Sucursal
			// Dos".
			string other = browser.Submit(page, "E'BUSCAR'.", Search(page, "vFILTRO_EMPCODIGO", "2", "vFILTRO_FILTIPOTAREFA", "3"));
			Assert.Contains("7700201", other);
			Assert.Contains("2-Sucursal Dos", other);
			Assert.DoesNotContain("7700101", other);
		}

		[Fact]
		public void NuevaCargaGoesBackToTheControlPanelAndAUserWithoutTheRightIsSentAway()
		{
			WebProgramSite.Browser browser = site.LoggedUser(482, "teo@example.com", "Teo");
			string page = browser.Get("pelnora119_new.aspx");
			// With no filters beyond the defaults, the new-load event redirects to the control
			// panel.
			browser.Submit(page, "E'DONOVACARGA'.", Search(page));
			Assert.Equal("pelnora020.aspx", browser.Location);

			site.LoggedUser(483, "tom@example.com", "Tom");
			// The first login creates user 483. This update turns the user's type to 'U', and the
			// login after it makes the page see the new type.
			site.Db.Execute("UPDATE tnuc002 SET usrtipo = 'U' WHERE usrcodigo = 483");
			browser = site.LoggedUser(483, "tom@example.com", "Tom");
			browser.Get("pelnora119_new.aspx");
			Assert.StartsWith("pelnora004.aspx?", browser.Location);
			string parameters = Parameters(browser.Location);
			// The refusal redirect carries the queue page's name among its parameters.
			Assert.StartsWith("pelnora004.aspx1,PELNORA119_NEW", parameters);
		}
	}
}
