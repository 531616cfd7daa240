/*
 * Runs each database update starter against a database of the test's own and checks what its step
 * leaves behind. A test first drops the columns and tables that the step adds, so the schema
 * matches the version before the step. It then seeds rows through Row, runs the starter with Run,
 * and checks the result through Columns, Table or plain queries. Row fills every NOT NULL column
 * without a default that the caller left out, so a seed row still meets the current schema's
 * constraints. RunIn runs a starter as a separate mono process instead, in a folder prepared with
 * the starter's build output and a config.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The database update steps (starters call_pupdNNN), each on a database of its own that the test first
	/// puts back in the state before its step (the reorganization makes today's tables).
	/// </summary>
	public class UpdateStarterTests
	{
		/// <summary>Runs the starter from its folder, as its README command does (pnuc089 reads the DBMS from client.exe.config there).</summary>
		internal static void Run(string starter, params string[] args)
		{
			// The current folder is process-wide state; it is saved so that the finally block can
			// put it back even when the starter throws.
			string previous = Directory.GetCurrentDirectory();
			// The starter's Debug build folder under the repository's starters folder becomes the
			// current one, so relative paths that the starter opens resolve there.
			Directory.SetCurrentDirectory(Path.Combine(Starters.Repo, "starters", starter, "bin", "Debug"));
			try
			{
				Starters.Run(starter, args);
			}
			finally
			{
				Directory.SetCurrentDirectory(previous);
			}
		}

		/// <summary>Runs the starter as a process of its own from the folder, its exe's files copied there with the config; its exit code.</summary>
		internal static int RunIn(string folder, string starter, string config, string args = "", string from = "starters")
		{
			// Every file of the build folder is copied into the target folder, overwriting any
			// file of the same name, so the exe runs beside its libraries; from lets a caller take
			// the build from a folder other than starters.
			foreach (string file in Directory.GetFiles(Path.Combine(Starters.Repo, from, starter, "bin", "Debug")))
				File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
			// The config is copied after the build files, under the name the program reads, so it
			// replaces any client.exe.config that the build folder held.
			File.Copy(config, Path.Combine(folder, "client.exe.config"), true);
			// args is appended to the command line as one string after the exe name; with
			// UseShellExecute false, mono is started directly with the prepared folder as its
			// working directory.
			using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", starter + ".exe " + args) { WorkingDirectory = folder, UseShellExecute = false }))
			{
				// The wait is capped at 300000 ms, which is five minutes; a starter still running
				// by then fails the assertion instead of hanging the test run, and the exit code
				// is read only after the process has ended.
				Assert.True(p.WaitForExit(300000));
				return p.ExitCode;
			}
		}

		/// <summary>
		/// Returns the table's column names in alphabetical order, joined by commas; the tests look
		/// for one name in this string with Assert.Contains.
		/// </summary>
		static string Columns(Starters s, string table) =>
			string.Join(",", s.Read("SELECT column_name FROM information_schema.columns WHERE table_name='" + table + "' ORDER BY column_name"));

		/// <summary>Inserts a row with these values (@p0, @p1... in order), its other required columns zero, blank or now.</summary>
		internal static void Row(Starters s, string table, string columns, params object[] values)
		{
			// names starts with the caller's columns and exprs with one placeholder per column, so
			// values[i] binds to @pi; for example, columns "empruc" with the value "R1" gives @p0
			// = "R1".
			List<string> names = new List<string>(columns.Split(',')), exprs = new List<string>();
			for (int i = 0; i < names.Count; i++)
				exprs.Add("@p" + i);
			// Each result row arrives as "name|type"; only columns that are NOT NULL and have no
			// default are picked up, because any other column can be left out of the INSERT.
			foreach (string c in s.Read("SELECT column_name, data_type FROM information_schema.columns WHERE table_name='" + table + "' AND is_nullable='NO' AND column_default IS NULL"))
			{
				string[] nt = c.Split('|');
				// A column the caller already gave is skipped, so it is not listed twice.
				if (names.Contains(nt[0]))
					continue;
				names.Add(nt[0]);
				// Timestamp and date columns get now(), uuid gets gen_random_uuid(), character,
				// text and USER-DEFINED columns get an empty string, and every other type gets 0;
				// for example, a NOT NULL smallint that was left out is written as 0.
				exprs.Add(nt[1].StartsWith("timestamp") || nt[1] == "date" ? "now()" : nt[1] == "uuid" ? "gen_random_uuid()" : nt[1].Contains("char") || nt[1] == "text" || nt[1] == "USER-DEFINED" ? "''" : "0");
			}
			// Only the caller's values are parameters; the filled-in defaults are literal SQL, so
			// values must hold exactly one entry per caller column, in order.
			s.Execute("INSERT INTO " + table + " (" + string.Join(",", names) + ") VALUES (" + string.Join(",", exprs) + ")", values);
		}

		/// <summary>
		/// Checks that a table exists by counting its rows in information_schema.tables and
		/// expecting exactly one.
		/// </summary>
		static bool Table(Starters s, string table) => s.Read("SELECT 1 FROM information_schema.tables WHERE table_name='" + table + "'").Count == 1;

		[Fact]
		public void Pupd092()
		{
			using (Starters s = new Starters())
			{
				// Dropping what the step adds puts the database back in its state before the step;
				// the asserts then check one recreated column and one recreated table.
				s.Execute("ALTER TABLE tcfe001 DROP cfetpoanulacao; ALTER TABLE tnuc026 DROP pdetimeoutbloqueio, DROP pdetimeout, DROP pdeemissaooffline, DROP pdedtahraatualizacao, DROP pdeversao, DROP pdefalhaatualizacao, DROP pdelmtatualizacoes; ALTER TABLE tnuc007 DROP empimpcotacao, DROP empimpmontototal; DROP TABLE tnuc031");
				Run("call_pupd092");
				Assert.Contains("cfetpoanulacao", Columns(s, "tcfe001"));
				Assert.True(Table(s, "tnuc031"));
			}
		}

		[Fact]
		public void Pupd094()
		{
			using (Starters s = new Starters())
			{
				// The step was written for tables of an older version: their columns that it reads are put back.
				s.Execute("ALTER TABLE tnuc007 DROP empwebsncboleta; ALTER TABLE tnuc008 ADD wsacodigo int, ADD wsacamdirdocumento text;"
					+ " ALTER TABLE tnuc007 ADD empresnumero numeric(10), ADD emprazsocial text, ADD empwlativo smallint; ALTER TABLE tcfe003 ADD mdasaldobasecalculo numeric(17,2); ALTER TABLE galrorio ADD agrnumsecactual int, ADD agrnumglobal numeric(16)");
				Run("call_pupd094");
				Assert.Contains("empwebsncboleta", Columns(s, "tnuc007"));
			}
		}

		[Fact]
		public void Pupd095()
		{
			using (Starters s = new Starters())
			{
				// The asserts check one recreated table and one recreated column, not every object
				// dropped here.
				s.Execute("DROP TABLE tnuc033; DROP TABLE tnuc032; ALTER TABLE tcae001 DROP caeccecodigo, DROP caeespecial; ALTER TABLE tnuc007 DROP empimpdtavencae;"
					+ " ALTER TABLE tnuc007rut DROP empnormaexoneracion, DROP empcontriexonerado, DROP empivaaldia;"
					+ " ALTER TABLE tcfe001 DROP cfeempnormaexoneracion, DROP cfeempcontriexonerado, DROP cfeprmcodpais, DROP cfeprmrznsoc, DROP cfeprmnumdoc, DROP cfeprmtipdocdsc, DROP cfeprmtipdoc, DROP cfeprmcoddorravia, DROP cfemrcterceiros, DROP cfesecretoprofesional, DROP cfeivaaldia;"
					+ " ALTER TABLE tcbd001 DROP cbdcfesecretoprofesional, DROP cbdprmcodpais, DROP cbdprmrznsocial, DROP cbdprmnrodocumento, DROP cbdprmtipdocdsc, DROP cbdprmtipdocumento;"
					+ " ALTER TABLE tent001 DROP entivaaldia, DROP entcausalcaeesp, DROP entcaeespecial");
				Run("call_pupd095");
				Assert.True(Table(s, "tnuc032"));
				Assert.Contains("entcaeespecial", Columns(s, "tent001"));
			}
		}

		[Fact]
		public void Pupd096()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE galrorio DROP parlogrequisicoes; DROP TABLE tnuc034");
				Run("call_pupd096");
				Assert.Contains("parlogrequisicoes", Columns(s, "galrorio"));
				Assert.True(Table(s, "tnuc034"));
			}
		}

		[Fact]
		public void Pupd097()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE tnuc007rut DROP empvocchave, DROP empverdados; ALTER TABLE tent001 DROP entnrodgiconsultas, DROP entmrcterceiros, DROP entprmtipdoc, DROP entprmnumdoc, DROP entprmrznsoc, DROP entprmcodpais;"
					+ " ALTER TABLE tnuc007 DROP empsucverdadlimpeza, DROP empsucverdados; ALTER TABLE galrorio DROP parverdados; ALTER TABLE tcae001 DROP caeverdados;"
					+ " ALTER TABLE tnuc007certificados DROP cerverdados; ALTER TABLE tnuc026 DROP pdeverdados; ALTER TABLE tcfe001itensitensretperc DROP cfeiteretpercinfoadicional;"
					+ " ALTER TABLE tcbd001itensitensretperc DROP cbditeretpercinfoadicional; ALTER TABLE tent001itemsretencionespercepc DROP entiteretperinfoadicional");
				Run("call_pupd097");
				Assert.Contains("empvocchave", Columns(s, "tnuc007rut"));
				// Besides the columns, the step is expected to leave tnuc022 with exactly these
				// three type and interval pairs, in type order.
				Assert.Equal(new[] { "14|60", "15|1440", "16|1440" }, s.Read("SELECT tartipo, tarintervalo FROM tnuc022 ORDER BY tartipo"));
			}
		}

		[Fact]
		public void Pupd100()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE tnuc007produtos DROP empdatsollicenca; ALTER TABLE tnuc007 DROP empimpfonte, DROP empimpdesrecitens");
				Run("call_pupd100");
				Assert.Contains("empdatsollicenca", Columns(s, "tnuc007produtos"));
				Assert.Contains("empimpdesrecitens", Columns(s, "tnuc007"));
			}
		}

		[Fact]
		public void Pupd101()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE tnuc007 DROP empimppercivarollo; ALTER TABLE tnuc030 DROP wlbwebcabrepcodigo, DROP wlbweblogorepcodigo, DROP wlbwebcodigo, DROP wlbwebsincronizar");
				// The galrorio and tnuc030 rows give the step existing data; the first assert
				// reads the new wlbwebsincronizar column on that existing tnuc030 row back as 0.
				Row(s, "galrorio", "parcodigo,parwebtipo", 1L, 1);
				Row(s, "tnuc030", "wlbcodigo", 1L);
				Run("call_pupd101");
				Assert.Equal(new[] { "0" }, s.Read("SELECT wlbwebsincronizar FROM tnuc030"));
				Assert.Contains("wlbwebsincronizar", Columns(s, "tnuc030"));
				Assert.Contains("empimppercivarollo", Columns(s, "tnuc007"));
			}
		}

		[Fact]
		public void Pupd102()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE tnuc007ruttareasagendadas DROP emptardatainicio; ALTER TABLE tnuc007rut DROP empresmes; ALTER TABLE tcae001empresas DROP empcaetpoemissao");
				Run("call_pupd102");
				Assert.Contains("empcaetpoemissao", Columns(s, "tcae001empresas"));
			}
		}

		/// <summary>An in-house installation (pnuc324: no DorraVia web service on the cloud's server): the schema of
		/// version 1.04.</summary>
		[Fact]
		public void Pupd104()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE galrorio DROP parvalidacaosincoffline, DROP parambienteproducao, DROP parambientehomologacao, DROP parambientetesting;"
					+ " ALTER TABLE tnuc022 DROP tarconfqtdintentos; ALTER TABLE tnuc007ruttareasagendadas DROP emptarqtdintentos;"
					+ " ALTER TABLE tnuc021 DROP filenvintentos, DROP notsequencial; ALTER TABLE tnuc007produtos DROP empmodcomercial;"
					+ " DROP TABLE tcfe006, tnuc035, tnuc035modelos, tnuc036, trpt002omisos, tnuc030empresas");
				// The service row points at a loopback server, and a RUC row is present, so the
				// step writes that RUC's scheduled task; the test expects tnuc036 to stay empty in
				// this case.
				Row(s, "tnuc011", "wsvcodigo,wsvdescricao,wsvtipo,wsvservidor", 1L, "DorraVia", (short)2, "127.0.0.1");
				Row(s, "tnuc007rut", "empruc", "R1");
				Run("call_pupd104");
				// Run from its starter, the step keeps the rows it writes: the RUC's scheduled task, active.
				Assert.Equal(new[] { "A" }, s.Read("SELECT emptarstatus FROM tnuc007ruttareasagendadas WHERE empruc = 'R1' AND emptartipo = 1"));
				Assert.Contains("parambientetesting", Columns(s, "galrorio"));
				Assert.Contains("empmodcomercial", Columns(s, "tnuc007produtos"));
				Assert.Equal(new[] { "0" }, s.Read("SELECT count(*) FROM tnuc036"));
			}
		}

		/// <summary>On a cloud installation the step writes the three commercial models and links each of the provider's partners to every model.</summary>
		[Fact]
		public void Pupd104OnTheCloud()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE galrorio DROP parvalidacaosincoffline, DROP parambienteproducao, DROP parambientehomologacao, DROP parambientetesting;"
					+ " ALTER TABLE tnuc022 DROP tarconfqtdintentos; ALTER TABLE tnuc007ruttareasagendadas DROP emptarqtdintentos;"
					+ " ALTER TABLE tnuc021 DROP filenvintentos, DROP notsequencial; ALTER TABLE tnuc007produtos DROP empmodcomercial;"
					+ " DROP TABLE tcfe006, tnuc035, tnuc035modelos, tnuc036, trpt002omisos, tnuc030empresas");
				// The schema reset is the same as in the in-house case, but here the service row
				// names a remote host and no RUC row is seeded.
				Row(s, "tnuc011", "wsvcodigo,wsvdescricao,wsvtipo,wsvservidor", 1L, "DorraVia", (short)2, "appuy.migrate.info");
				Run("call_pupd104");
				// The three counts come back as one row, joined as "a|b|c".
				Assert.Equal(new[] { "3|69|207" }, s.Read("SELECT (SELECT count(*) FROM tnuc036), (SELECT count(*) FROM tnuc035), (SELECT count(*) FROM tnuc035modelos)"));
			}
		}

		[Fact]
		public void Pupd108()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE tnuc007 DROP empimpdescrecacimanetorollo110, DROP empimpsubtottoporollo110, DROP empimpdescrecacimanetohoja, DROP empimpsubtottopohoja");
				// galrorio names service 5 through parwsvinvweb, and that service row has an
				// address while the company's own address is blank; the step is expected to copy
				// the service address into the company.
				Row(s, "galrorio", "parcodigo,parwsvinvweb", 1L, 5L);
				Row(s, "tnuc011", "wsvcodigo,wsvdireccion", 5L, "https://127.0.0.1/ws");
				Row(s, "tnuc007", "empcodigo,empenddorraviaweb", 1L, "");
				Run("call_pupd108");
				Assert.Contains("empimpsubtottopohoja", Columns(s, "tnuc007"));
				// ::text returns the column as plain text, so it compares as a string.
				Assert.Equal(new[] { "https://127.0.0.1/ws" }, s.Read("SELECT empenddorraviaweb::text FROM tnuc007"));
			}
		}

		[Fact]
		public void Pupd109()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE tnuc030 DROP wlbiconrepcodigo, DROP wlbiconreptipo, DROP wlbwebiconrepcodigo; ALTER TABLE tnuc007 DROP empimpdestacaradenda, DROP empimpadendaabajotot;"
					+ " ALTER TABLE tcfe001 DROP cfetotmntgrid, DROP cfecobranzapropia, DROP cfepagocuentaterceros; ALTER TABLE tcbd001 DROP cbdcfecobranzapropia, DROP cbdcfepagocuentaterceros;"
					+ " ALTER TABLE tent001 DROP entcobranzapropia, DROP entpagocuentaterceros, DROP entsecretoprofesional; ALTER TABLE trpt001resumototais DROP respagosctaterceros");
				Row(s, "galrorio", "parcodigo", 1L);
				// empimpnvoformato starts at "2" and is expected to be "3" after the step; the
				// cross join of galrorio and tnuc007 yields a single row because each table holds
				// one row.
				Row(s, "tnuc007", "empcodigo,empimpnvoformato", 1L, "2");
				Run("call_pupd109");
				Assert.Contains("entsecretoprofesional", Columns(s, "tent001"));
				Assert.Equal(new[] { "19|3" }, s.Read("SELECT parverxsd, empimpnvoformato::text FROM galrorio, tnuc007"));
			}
		}

		[Fact]
		public void Pupd112()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE tnuc007 DROP empcerfchvencimiento; ALTER TABLE galrorio DROP parqtdrangoanular, DROP parutipelnora130");
				Row(s, "tnuc007rut", "empruc", "R1");
				Row(s, "tnuc007", "empcodigo,empruc", 1L, "R1");
				// The company's RUC has an active ("A") certificate with an expiry date; the step
				// is expected to copy that date into the new tnuc007 column, which the assert
				// reads back as YYYY-MM-DD text.
				Row(s, "tnuc007certificados", "empruc,cersequencial,cerativoinativo,cerfchvencimiento", "R1", 1L, "A", new System.DateTime(2030, 1, 2));
				Run("call_pupd112");
				Assert.Equal(new[] { "2030-01-02" }, s.Read("SELECT to_char(empcerfchvencimiento, 'YYYY-MM-DD') FROM tnuc007"));
			}
		}
	}
}
