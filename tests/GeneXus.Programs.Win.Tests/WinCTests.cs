using System;
using System.IO;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The installation's first-data starters (run by the wizard from the installation's win folder
	/// after it creates the database), on a database of the test's own.
	/// </summary>
	public class FirstDataTests : IDisposable
	{
		readonly Starters db = new Starters();
		readonly string previous = Directory.GetCurrentDirectory();
		readonly string install = Path.Combine(Path.GetTempPath(), "gxinstall_" + Guid.NewGuid().ToString("N").Substring(0, 8));

		/// <summary>The installation the starters run in: win/ (the current folder, with its config) beside web/DorraVia/ (the connector's package).</summary>
		public FirstDataTests()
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
