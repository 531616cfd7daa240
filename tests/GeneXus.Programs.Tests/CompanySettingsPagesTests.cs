using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>Pages of the company's mail settings, as a logged user of a company.</summary>
	public class CompanySettingsPagesTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CompanySettingsPagesTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A browser logged in (through jallaren) as a user of company 1 (RUC 210000000012), kept as preference 5 as pnuc481 reads it.</summary>
		WebProgramSite.Browser LoggedUser()
		{
			site.Db.Execute("INSERT INTO tnuc007rut (empruc, empemlentauthmethod, empemailtimeout, rutwebsincronizar, emprazsocial, empsite, empvldnumreferencia, empstatus, empemisiondigitacion, empemisionws, empemisionconector, empemisionbd, empemailestado, empemailisgoogle, empemailisoauth, empemlestado, empemlisgoogle, empemlisoauth, empemailhost, empemailuser, empemailport, empemailssl) " +
				"VALUES ('210000000012', 1, 45, 0, 'Demo S.A.', '', 'N', 1, 1, 0, 0, 0, 'I', 0, 0, 'I', 0, 0, 'smtp.viejo.com.uy', 'avisos@viejo.com.uy', 587, 'S') ON CONFLICT DO NOTHING");
			return site.LoggedUser(78, "ines@example.com", "Ines");
		}

		static string[] Account(string page, string timeout) => new[] { "hsh", Hidden(page, "hsh"), "vISFIRST", "true", "vEMPEMAILUSER", "ventas@gmail.com", "vUSRSENHA", "clave",
			"vEMPEMAILHOST", "smtp.gmail.com", "vEMPEMAILPORT", "465", "vEMPEMAILSSL", "S", "vEMPEMAILTIMEOUT", timeout, "vEMPEMAILREMETENTE", "ventas@gmail.com",
			"vEMAILNOMBREREMETENTE", "Ventas", "vEMPEMAILARCHIVOS", "2", "vEMPEMAILAUTENTICASERVER", "N" };

		[Fact]
		public void TheSendingAccountPageShowsTheCompanysAccountAndSavesANewOne()
		{
			site.Db.Execute("INSERT INTO tnuc041 (provsequencial, provnome, provhostsmtp, provportasmtp, provsslsmtp, provhostpop3, provportapop3, provsslpop3, provautpop3, provmetodoaut, provisgoogle, provismicrosoft) " +
				"VALUES (1, 'Google', 'smtp.gmail.com', 587, 'S', 'pop.gmail.com', 995, 'S', 'S', 2, 1, 0) ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = LoggedUser();
			// In update mode the page shows the account that the company's row holds.
			string page = browser.Get(Link("pelnora025.aspx", "UPD"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Detalles cuenta de e-mail", page);
			Assert.Equal("smtp.viejo.com.uy", Hidden(page, "vEMPEMAILHOST"));
			Assert.Equal("avisos@viejo.com.uy", Hidden(page, "vEMPEMAILUSER"));
			// A new account (insert mode starts empty) is saved on the company's row (pnuc091), its password
			// encrypted, the account marked active, and Google's host marked as Google's (pnuc558).
			page = browser.Get(Link("pelnora025.aspx", "INS"));
			Assert.Equal("", Hidden(page, "vEMPEMAILHOST"));
			page = browser.Submit(page, "E'SALVAR'.", Account(page, "60"));
			Assert.Contains("Datos guardados correctamente", page);
			Assert.Equal(new[] { "smtp.gmail.com|ventas@gmail.com" }, site.Db.Read("SELECT empemailhost, empemailuser FROM tnuc007rut WHERE empruc = '210000000012'"));
			Assert.Equal(new[] { "A|1" }, site.Db.Read("SELECT empemailestado, empemailisgoogle FROM tnuc007rut WHERE empruc = '210000000012'"));
			string stored = site.Db.Read("SELECT empemailsenha, empemailtimeout FROM tnuc007rut WHERE empruc = '210000000012'")[0];
			Assert.NotEqual("clave|60", stored);
			Assert.EndsWith("|60", stored);
			// Opened again, the page decrypts the stored password back into its field.
			page = browser.Get(Link("pelnora025.aspx", "UPD"));
			Assert.Equal("smtp.gmail.com", Hidden(page, "vEMPEMAILHOST"));
			Assert.Equal("clave", Hidden(page, "vUSRSENHA"));
		}

		[Fact]
		public void TheSendingAccountPageRefusesATimeoutOutOfItsRange()
		{
			WebProgramSite.Browser browser = LoggedUser();
			var before = site.Db.Read("SELECT empemailhost, empemailtimeout FROM tnuc007rut WHERE empruc = '210000000012'");
			string page = browser.Get(Link("pelnora025.aspx", "UPD"));
			page = browser.Submit(page, "E'SALVAR'.", Account(page, "10"));
			Assert.Contains("El periodo de Time Out permitido es entre 30 y 180 segundos.", page);
			Assert.Equal(before, site.Db.Read("SELECT empemailhost, empemailtimeout FROM tnuc007rut WHERE empruc = '210000000012'"));
		}

		static string[] Incoming(string page, string user, string download) => new[] { "hsh", Hidden(page, "hsh"), "vFILESDIRETORIO", Hidden(page, "vFILESDIRETORIO"),
			"vEMPEMLENTUSER", user, "vUSRSENHA", "clave", "vEMPEMLENTHOST", "127.0.0.1", "vEMPEMLENTPORT", "1", "vEMPEMLENTSSL", "N", "vEMPEMLENTAUTHMETHOD", "1",
			"vEMPEMLENTMAILKITAUTH", "0", "vEMPEMLQTDDOWNLOAD", download, "vEMPEMLENTGRAVAR", "N", "vEMPEMLENTDIRGRAVAR", "" };

		[Fact]
		public void TheIncomingAccountPageFillsTheProvidersServerAndSavesTheAccountItCouldNotReach()
		{
			site.Db.Execute("INSERT INTO tnuc041 (provsequencial, provnome, provhostsmtp, provportasmtp, provsslsmtp, provhostpop3, provportapop3, provsslpop3, provautpop3, provmetodoaut, provisgoogle, provismicrosoft) " +
				"VALUES (1, 'Google', 'smtp.gmail.com', 587, 'S', 'pop.gmail.com', 995, 'S', 'S', 2, 1, 0) ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = LoggedUser();
			site.Db.Execute("UPDATE tnuc007rut SET empemlenthost = 'pop.viejo.com.uy', empemlentuser = 'cfe@viejo.com.uy', empemlqtddownload = 20 WHERE empruc = '210000000012'");
			string page = browser.Get(Link("pelnora049.aspx", "false,0,UPD"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Detalles cuenta", page);
			Assert.Equal("pop.viejo.com.uy", Hidden(page, "vEMPEMLENTHOST"));
			Assert.Equal("20", Hidden(page, "vEMPEMLQTDDOWNLOAD"));
			// Typing the address looks up its domain's POP3 server (pnuc452).
			page = browser.Submit(page, "E'BUSCADOMINIO'.", "hsh", Hidden(page, "hsh"), "vFILESDIRETORIO", Hidden(page, "vFILESDIRETORIO"), "vEMPEMLENTUSER", "cfe@gmail.com");
			Assert.Equal("pop.gmail.com", Hidden(page, "vEMPEMLENTHOST"));
			Assert.Equal("995", Hidden(page, "vEMPEMLENTPORT"));
			// Saving tries the server (pnuc101, nothing listens there) and keeps the account (pnuc092) with a warning.
			page = browser.Submit(page, "EENTER.", Incoming(page, "cfe@demo.com.uy", "30"));
			Assert.Contains("Datos grabados con", page);
			Assert.Contains("falla en la validaci", page);
			Assert.Equal(new[] { "127.0.0.1|cfe@demo.com.uy" }, site.Db.Read("SELECT empemlenthost, empemlentuser FROM tnuc007rut WHERE empruc = '210000000012'"));
			Assert.Equal(new[] { "1|30" }, site.Db.Read("SELECT empemlentport, empemlqtddownload FROM tnuc007rut WHERE empruc = '210000000012'"));
		}

		[Fact]
		public void TheIncomingAccountPageRefusesTheNotificationAddressAndAnOutOfRangeDownload()
		{
			WebProgramSite.Browser browser = LoggedUser();
			site.Db.Execute("UPDATE tnuc007 SET empemailresponsavel = 'avisos@demo.com.uy' WHERE empcodigo = 1");
			var before = site.Db.Read("SELECT empemlenthost, empemlqtddownload FROM tnuc007rut WHERE empruc = '210000000012'");
			string page = browser.Get(Link("pelnora049.aspx", "false,0,UPD"));
			// The branch's notification address can't receive the CFE too.
			string answer = browser.Submit(page, "EENTER.", Incoming(page, "avisos@demo.com.uy", "30"));
			Assert.Contains("El correo para recibir los CFE debe ser diferente", answer);
			answer = browser.Submit(page, "EENTER.", Incoming(page, "cfe@demo.com.uy", "0"));
			Assert.Contains("por conexi", answer);
			Assert.Contains("permitida es entre 1 y 100.", answer);
			Assert.Equal(before, site.Db.Read("SELECT empemlenthost, empemlqtddownload FROM tnuc007rut WHERE empruc = '210000000012'"));
		}

		/// <summary>The posted fields of a row of the task grid (its state, type and signed hash), the type as given. The page
		/// writes a row's hash field twice, and a browser's post carries both, of which the last one counts: the test sends that one.</summary>
		static string[] TaskRow(string page, string row, string type)
		{
			var hashes = System.Text.RegularExpressions.Regex.Matches(page, "name=\"hsh_10_" + row + "\"[^>]* value=\"([^\"]*)\"");
			return new[] { "vTARATIVA_" + row, Hidden(page, "vTARATIVA_" + row), "vTARTIPO_" + row, type, "hsh_10_" + row, hashes[hashes.Count - 1].Groups[1].Value };
		}

		[Fact]
		public void TheScheduledTasksPageListsTheTasksAndSwitchesAnInactiveOneOn()
		{
			WebProgramSite.Browser browser = LoggedUser();
			site.Db.Execute("INSERT INTO tnuc007produtos (empcodigo, procodigo, empchvcript, empdadrelevantes, emplic, empambiente, empchaveparceiro, empstatuslicenca, emplicmigradainhouse) VALUES (1, 1, '', '', '', 3, '', '', 0) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc007ruttareasagendadas (empruc, emptartipo, emptarstatus) VALUES ('210000000012', 6, 'I') ON CONFLICT DO NOTHING");
			string page = browser.Get("pelnora090.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Tareas programadas de la empresa", page);
			// One row per task type; the daily report (6) is the fifth, stored inactive, the types without a row show active.
			Assert.Equal("6", Hidden(page, "vTARTIPO_0005"));
			Assert.Equal("I", Hidden(page, "vTARATIVA_0005"));
			Assert.Equal("A", Hidden(page, "vTARATIVA_0001"));
			// A row whose posted values don't match its signed hash is refused.
			browser.Submit(page, "EVATIVDESATIV.CLICK.0005", TaskRow(page, "0005", "7"));
			Assert.Equal(403, browser.Status);
			Assert.Equal(new[] { "6|I" }, site.Db.Read("SELECT emptartipo, emptarstatus FROM tnuc007ruttareasagendadas WHERE empruc = '210000000012'"));
			// Clicking the inactive task's switch turns it on (pnuc171).
			page = browser.Submit(page, "EVATIVDESATIV.CLICK.0005", TaskRow(page, "0005", "6"));
			Assert.Equal(200, browser.Status);
			Assert.Equal(new[] { "6|A" }, site.Db.Read("SELECT emptartipo, emptarstatus FROM tnuc007ruttareasagendadas WHERE empruc = '210000000012'"));
		}

		/// <summary>A spreadsheet of receivers as the import reads it: one row each, 13 columns from the name to the extra information.</summary>
		static byte[] Receivers(params string[][] rows)
		{
			using (var book = new ClosedXML.Excel.XLWorkbook())
			using (var file = new System.IO.MemoryStream())
			{
				var sheet = book.AddWorksheet("Receptores");
				for (int r = 0; r < rows.Length; r++)
					for (int c = 0; c < rows[r].Length; c++)
						sheet.Cell(r + 1, c + 1).Value = rows[r][c];
				book.SaveAs(file);
				return file.ToArray();
			}
		}

		[Fact]
		public void TheReceiversImportRegistersTheRowsOfTheSpreadsheetAndCountsTheRefusedOnes()
		{
			WebProgramSite.Browser browser = LoggedUser();
			string page = browser.Get(Link("renvivel071.aspx", "210000000012"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Importación Receptores de la digitación", System.Net.WebUtility.HtmlDecode(page));
			Assert.Contains("name=\"vFILEBLOB\"", page);
			// No file chosen: nothing is read.
			string answer = browser.Submit(page, "EENTER.");
			Assert.Contains("Ningún archivo seleccionado", System.Net.WebUtility.HtmlDecode(answer));
			// Two rows: the first is registered (pdig003), the second refused for the quote in its name.
			byte[] xlsx = Receivers(
				new[] { "Cliente Uno", "4", "Pasaporte", "P123456", "Calle 1", "Buenos Aires", "CABA", "1000", "AR", "Argentina", "Calle 1", "", "" },
				new[] { "Cliente 'Dos'", "4", "Pasaporte", "P654321", "Calle 2", "Buenos Aires", "CABA", "1000", "AR", "Argentina", "Calle 2", "", "" });
			answer = System.Net.WebUtility.HtmlDecode(browser.SubmitFile(page, "EENTER.", "vFILEBLOB", "receptores.xlsx", xlsx));
			Assert.Equal(200, browser.Status);
			Assert.Contains("1 receptores fueron importados con éxito, 1 receptores no fueron importados", answer);
			Assert.Equal(new[] { "Cliente Uno|P123456" }, site.Db.Read("SELECT cadrcprazsocial, cadrcpnrodocumento FROM tnuc018 WHERE empruc = '210000000012'"));
			// The same spreadsheet again: the registered receiver is there already.
			answer = System.Net.WebUtility.HtmlDecode(browser.SubmitFile(page, "EENTER.", "vFILEBLOB", "receptores.xlsx", xlsx));
			Assert.Contains("0 receptores fueron importados con éxito, 2 receptores no fueron importados", answer);
			Assert.Single(site.Db.Read("SELECT cadrcprazsocial, cadrcpnrodocumento FROM tnuc018 WHERE empruc = '210000000012'"));
		}
	}
}
