using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GeneXus.Encryption;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The starters that the installation wizard runs from the installation's win folder (the settings,
	/// then the first data), on a database of the test's own.
	/// </summary>
	public class WizardStepTests : IDisposable
	{
		readonly Starters db = new Starters();
		readonly string previous = Directory.GetCurrentDirectory();
		readonly string install = Path.Combine(Path.GetTempPath(), "gxinstall_" + Guid.NewGuid().ToString("N").Substring(0, 8));

		/// <summary>The installation the starters run in: win/ (the current folder, with its config) beside web/DorraVia/ (the connector's package).</summary>
		public WizardStepTests()
		{
			Directory.CreateDirectory(Path.Combine(install, "web", "DorraVia"));
			foreach (string package in new[] { "", "_completo", "_simplificado" })
				File.WriteAllText(Path.Combine(install, "web", "DorraVia", "DorraViaConectorUY" + package + ".zip"), "DorraVia connector" + package);
			Directory.CreateDirectory(Path.Combine(install, "win"));
			File.Copy(db.ConfigFile, Path.Combine(install, "win", "client.exe.config"));
			Directory.SetCurrentDirectory(Path.Combine(install, "win"));
		}

		public void Dispose()
		{
			Directory.SetCurrentDirectory(previous);
			Directory.Delete(install, true);
			db.Dispose();
		}

		/// <summary>
		/// Runs the starter as a process from the win folder, its exe there: pwiz002 reads the settings from
		/// the program's folder and checks and writes them from the current one, which are one folder when
		/// installed.
		/// </summary>
		void Installed(string starter, params string[] args) =>
			UpdateStarterTests.RunIn(Path.Combine(install, "win"), starter, db.ConfigFile, string.Join(" ", args));

		/// <summary>The web program's settings, where the wizard's pwiz002 step points them at the database it was given.</summary>
		[Fact]
		public void Pwiz002PointsTheWebProgramsSettingsAtTheDatabase()
		{
			string config = Path.Combine(install, "web", "web.config");
			File.WriteAllText(config, "<configuration><appSettings>\n" + string.Concat(new[] { "Datasource|sqlhost", "Port|1433", "User|sa", "Password|sa", "DB|old" }.Select(
				e => "<add key=\"Connection-Default-" + e.Replace("|", "\" value=\"") + "\" />\n")) + "</appSettings></configuration>");
			Installed("call_pwiz002", "127.0.0.1", "5432", "dorravia", "gxuser", "secret", "WEB");
			XElement[] settings = XElement.Load(config).Element("appSettings").Elements().ToArray();
			Assert.Equal(new[] { "127.0.0.1", "5432", "dorravia" }, new[] { 0, 1, 4 }.Select(i => settings[i].Attribute("value").Value));
			Assert.StartsWith("gxuser", Crypto.Decrypt64(settings[2].Attribute("value").Value, Crypto.GetSiteKey()));
			Assert.StartsWith("secret", Crypto.Decrypt64(settings[3].Attribute("value").Value, Crypto.GetSiteKey()));
		}

		/// <summary>apnuc043.exe as the wizard runs it: the files folder (its spaces as '%') and the web type.</summary>
		[Fact]
		public void Pnuc043WritesTheParameterRowAndTheScheduledTasks()
		{
			Starters.Run("call_pnuc043", "/opt/Dorra%Via/files", "2");
			Assert.Equal(new[] { "1|/opt/Dorra Via/files|2|4853807638c59655046c3db712a8e3ac|26b4110734b0d45805a6f5c97dfd4d86|4f7f0ad32c77ef23ea962e4209a86413" },
				db.Read("SELECT parcodigo, pardirarquivos::text, parwebtipo, parverhash::text, parverhashnovo::text, parverhashnovosimplificado::text FROM galrorio"));
			Assert.Equal(30, db.Read("SELECT tartipo FROM tnuc022 WHERE tarempcodigo = 0").Count);
		}

		/// <summary>A second run finds the rows there (each insert's duplicate is passed over): nothing printed, nothing doubled.</summary>
		[Fact]
		public void Pwiz004RunAgainKeepsTheRowsItWrote()
		{
			Starters.Run("call_pwiz004", "/opt/files", "1");
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			try
			{
				Starters.Run("call_pwiz004", "/opt/other", "2");
			}
			finally
			{
				Console.SetOut(console);
			}
			Assert.Equal("", output.ToString());
			Assert.Equal(new[] { "/opt/files|1" }, db.Read("SELECT pardirarquivos::text, parwebtipo FROM galrorio"));
			Assert.Equal(30, db.Read("SELECT tartipo FROM tnuc022").Count);
		}
	}
}
