using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>What a panel draws while its events run on a full post goes in its content in the master page: the volume report hweb005, whose Enter sends its grid's rows.</summary>
	public class FullPostInMasterPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public FullPostInMasterPageTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void RowsSentByTheEnterOfAFullPostAreDrawnInsideTheirGridInTheMasterPage()
		{
			site.Db.Execute("INSERT INTO tweb002 VALUES (2032, 5, '210000000012', 1, 101, 3) ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = site.LoggedUser(144, "user144@example.com", "Ana");
			string page = browser.Submit(browser.Get("hweb005.aspx"), "EENTER.", "vYEAR", "2032", "vMONTH", "5", "vRELATORIOEMPCODIGO", "1");
			Assert.Equal(200, browser.Status);
			Assert.StartsWith("<!DOCTYPE html>", page);
			int content = page.IndexOf("gx-content-placeholder");
			int grid = page.IndexOf("id=\"GrdperiodoContainerDivS\"");
			int row = page.IndexOf("Mayo/2032");
			Assert.True(content > page.IndexOf("<body") && grid > content && row > grid, "the grid in the master page's content, its row in the grid");
			// The page's content is drawn once, and the row before the grid's end (the end of its table and the table around it).
			Assert.Equal(grid, page.LastIndexOf("id=\"GrdperiodoContainerDivS\""));
			Assert.True(page.IndexOf("</div></td></tr></tbody></table>", grid) > row);
		}
	}
}
