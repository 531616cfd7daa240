using System;
using System.Linq;
using GeneXus.Application;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>Pages of the volume report, the receipt viewer, the CAE and the authorizing resolution, as a logged user of a company.</summary>
	public class AuthorizingResolutionPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public AuthorizingResolutionPageTests(WebProgramSite site)
		{
			this.site = site;
		}

		[Fact]
		public void TheResolutionPageWithNoCompanySelectedReturnsAtOnce()
		{
			WebProgramSite.Browser browser = site.LoggedUser(61, "rita@example.com", "Rita");
			string page = browser.Get("hlic005.aspx");
			Assert.Equal(200, browser.Status);
			// Without the companies chosen on velsadex (its session key) the start event returns before
			// the resolution is looked up: no form and no title are drawn.
			Assert.DoesNotContain("MAINFORM", page);
			Assert.DoesNotContain("Datos de la Resol", page);
		}

		[Fact]
		public void TheResolutionsConfirmationSchedulesTheCompanysTaskAndMovesItsStartOnceScheduled()
		{
			GxContext context = site.Context();
			// hlic005's Confirm schedules the daily report (task 6) through pnuc266: a new task starts active.
			new pnuc266(context).execute("219000000017", 6, new DateTime(2026, 3, 2), out short code, out string message);
			Assert.Equal(0, code);
			Assert.Equal(new[] { "A|03/02/2026 00:00:00" }, site.Db.Read("SELECT emptarstatus, to_char(emptardatainicio, 'MM/DD/YYYY HH24:MI:SS') FROM tnuc007ruttareasagendadas WHERE empruc = '219000000017' AND emptartipo = 6"));
			site.Db.Execute("UPDATE tnuc007ruttareasagendadas SET emptarstatus = 'P' WHERE empruc = '219000000017'");
			// Confirmed again, the task keeps its status and only its start moves.
			new pnuc266(context).execute("219000000017", 6, new DateTime(2026, 4, 2), out code, out message);
			Assert.Equal(new[] { "P|04/02/2026 00:00:00" }, site.Db.Read("SELECT emptarstatus, to_char(emptardatainicio, 'MM/DD/YYYY HH24:MI:SS') FROM tnuc007ruttareasagendadas WHERE empruc = '219000000017' AND emptartipo = 6"));
			// Without a start date nothing is scheduled: error 827.
			new pnuc266(context).execute("219000000017", 7, DateTime.MinValue, out code, out message);
			Assert.Equal(827, code);
			Assert.Equal("Error al guardar los datos. Por favor, llene con datos válidos.", message);
			Assert.Empty(site.Db.Read("SELECT empruc, emptartipo FROM tnuc007ruttareasagendadas WHERE emptartipo = 7"));
		}
	}
}
