using System.Diagnostics;
using System.IO;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The main procedures' exes of parts 090-191, each run as a user runs it
	/// (MainsTests.Folder/Start) on a database of the test's own.
	/// </summary>
	public class CloudStorageMigrationTests
	{
		/// <summary>
		/// migracioncloudstorage (amigracioncloudstorage), by date (mode 1): each day of the range, walked back from its end, sends
		/// that day's repository files of the moved types to the cloud storage (pnuc457) and prints each
		/// month's counts. The storage here refuses (no Google account is set up), so the day's file that
		/// still has no storage location is counted a failure and its content kept with the error in
		/// TNUC009Arquivos for the next try; a file of another day, or one already in the storage, is not
		/// touched.
		/// </summary>
		[Fact]
		public void MigracionCloudStorageKeepsTheFailedUploadsOfTheRange()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				string columns = "repcodigo,reptipo,repfchhora,reqarqtipo,reqarqbase64,repbucketname,repfilenamestorage";
				db.Row("tnuc009", columns, 1m, (short)2, new System.DateTime(2026, 3, 1, 10, 0, 0), (short)1, "PENGRT4=", "", "");
				db.Row("tnuc009", columns, 2m, (short)2, new System.DateTime(2026, 1, 10, 10, 0, 0), (short)1, "PENGRT4=", "", "");
				db.Row("tnuc009", columns, 3m, (short)2, new System.DateTime(2026, 3, 1, 11, 0, 0), (short)1, "PENGRT4=", "bucket", "a.xml.gz");
				string folder = MainsTests.Folder(db, "migracioncloudstorage");
				// The storage's settings in the exe's own config; mono reads it beside the exe's real file.
				string exe = Path.Combine(folder, "migracioncloudstorage.exe"), config = exe + ".config", settings = File.ReadAllText(config);
				File.Delete(exe);
				File.Copy(Path.Combine(ProgramDatabase.Repo, "mains", "migracioncloudstorage", "bin", "Debug", "migracioncloudstorage.exe"), exe);
				File.Delete(config);
				File.WriteAllText(config, settings.Replace("</configuration>", "<appSettings><add key=\"GoogleAtivarCloudStorage\" value=\"S\" />" +
					"<add key=\"GoogleApiUrl\" value=\"http://127.0.0.1:9\" /><add key=\"GoogleTokenUrl\" value=\"http://127.0.0.1:9\" /></appSettings></configuration>"));
				string output;
				using (Process p = MainsTests.Start(folder, "migracioncloudstorage", "1", "28/02/2026", "02/03/2026"))
				{
					output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
					p.WaitForExit();
				}
				Directory.Delete(folder, true);
				Assert.Contains("Enviando 3/2026\n\tArchivos cargados: 0\n\tFallas: 1", output.Replace("\r", ""));
				Assert.Contains("Enviando 2/2026\n\tArchivos cargados: 0\n\tFallas: 0", output.Replace("\r", ""));
				Assert.Equal(new[] { "1|PENGRT4=" }, db.Read("SELECT repcodigo, reparqbase64 FROM tnuc009arquivos"));
				Assert.Matches("^[1-9][0-9]* - ", db.Read("SELECT reperror, repcodigo FROM tnuc009arquivos")[0]);
			}
		}
	}
}
