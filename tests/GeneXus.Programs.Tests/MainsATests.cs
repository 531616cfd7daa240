using Xunit;
using static GeneXus.Programs.Tests.MainsTests;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// Main procedures of the web parts (issue 3, second batch): each exe run from its folder as a user
	/// runs it, on the test's own database.
	/// </summary>
	public class MainsATests
	{
		/// <summary>
		/// The users' e-mail confirmation (feature 7 on for all): each active user not yet asked gets the
		/// mail (SMTP 2525, tests/servers/mail.sh), a confirmation token and a login deadline; a receiver
		/// the mail refuses stops the batch, is logged in TNUC010 and stays to be asked on the next run.
		/// </summary>
		[Fact]
		public void ConfirmacionusuariosMailsTheActiveUsersAndStopsAtARefusedReceiver()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				Row(db, "funcionalidades", "functipo,funcestado,funcentidade,funcactivotodos,funcparametros", (short)7, "A", (short)3, "S", "{\"LimiteDiasLiberacaoUsuario\":3}");
				Row(db, "tnuc038", "emailseq,emailremetente,emailhost,emailporta,emailssl,emailtimeout,emailautenticaserver", 1, "tests@localhost", "127.0.0.1", 2525, "N", 30, "N");
				Row(db, "tnuc038uso", "emailseq,emailusosmtp", 1, (short)4);
				foreach (object[] user in new[] { new object[] { 5, "ana@example.com", (short)1 }, new object[] { 6, "bo@example.com", (short)0 }, new object[] { 7, "eva@localhost", (short)1 } })
					Row(db, "tnuc002", "usrcodigo,usremail,usrnome,usrativo,usrtipo", user[0], user[1], "Usuario", user[2], "A");
				Assert.StartsWith("0|", Run(db, "confirmacionusuarios"));
				Assert.Equal(new[] { "5|0", "6|", "7|" }, db.Read("SELECT usrcodigo, usremailconfirmado FROM tnuc002 ORDER BY 1"));
				Assert.Equal(new[] { "5|1" }, db.Read("SELECT usrcodigo, count(*) FROM tnuc002confirmaemail GROUP BY 1"));
				Assert.Equal(new[] { "45|1" }, db.Read("SELECT round(extract(epoch FROM usremaillimitelogin - now()) / 86400), 1 FROM tnuc002 WHERE usrcodigo = 5"));
				Assert.Equal(new[] { "999|Falha no executável ConfirmacionUsuarios: [Erro de Processo] [628] E-mail del receptor no es valido: eva@localhost" },
					db.Read("SELECT logerrcodigo, trim(logerrdescricao) FROM tnuc010"));
			}
		}
	}
}
