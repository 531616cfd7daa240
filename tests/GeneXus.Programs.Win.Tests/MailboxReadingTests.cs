using System;
using System.IO;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The companies' mailboxes read (task 7) by the window of call_pelrotec (upelrotec, through pcfe060), run as
	/// a program of its own (the window ends its process when done) on a database of the test's own and the
	/// test mail server (POP3 127.0.0.1:1110, tests/servers/mail.sh).
	/// </summary>
	public class MailboxReadingTests : IDisposable
	{
		readonly Starters db = new Starters();

		public void Dispose() => db.Dispose();

		[Fact]
		public void PelrotecLogsTheMailboxThatRefusesTheCompanysLogin()
		{
			const string Ruc = "211111110018";
			UpdateStarterTests.Row(db, "tnuc022", "tarempcodigo,tartipo,tarqtdexecucao,tarqtdlote", 0, 7, 10, 5);
			// The stored password is not one the program's key decrypts, so the mailbox refuses the login.
			UpdateStarterTests.Row(db, "tnuc007rut", "empruc,empstatus,emprazsocial,empemlenthost,empemlentport,empemlentuser,empemlentsenha,empemlentssl",
				Ruc, 1, "Empresa", "127.0.0.1", 1110, "tests@localhost", "x", "N");
			UpdateStarterTests.Row(db, "tnuc007", "empcodigo,empruc", 1, Ruc);
			string dir = Path.Combine(Path.GetTempPath(), db.Name + "_call_pelrotec");
			Directory.CreateDirectory(dir);
			try
			{
				UpdateStarterTests.RunIn(dir, "call_pelrotec", db.ConfigFile, "1");
			}
			finally
			{
				Directory.Delete(dir, true);
			}
			Assert.Equal(new[] { "PCFE060|Error al conectar al e-mail: Nombre de usuario o contraseña no válido" },
				db.Read("SELECT logobj, logerrdescricao FROM tnuc010 WHERE logruc = '" + Ruc + "'"));
		}
	}
}
