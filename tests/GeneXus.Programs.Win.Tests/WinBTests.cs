using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The database update steps (starters call_pupdNNN), each on a database of its own that the test first
	/// puts back in the state before its step (the reorganization makes today's tables).
	/// </summary>
	public class WinBUpdateTests
	{
		static string Columns(Starters s, string table) =>
			string.Join(",", s.Read("SELECT column_name FROM information_schema.columns WHERE table_name='" + table + "' ORDER BY column_name"));

		static bool Table(Starters s, string table) => s.Read("SELECT 1 FROM information_schema.tables WHERE table_name='" + table + "'").Count == 1;

		[Fact]
		public void Pupd092()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE tcfe001 DROP cfetpoanulacao; ALTER TABLE tnuc026 DROP pdetimeoutbloqueio, DROP pdetimeout, DROP pdeemissaooffline, DROP pdedtahraatualizacao, DROP pdeversao, DROP pdefalhaatualizacao, DROP pdelmtatualizacoes; ALTER TABLE tnuc007 DROP empimpcotacao, DROP empimpmontototal; DROP TABLE tnuc031");
				Starters.Run("call_pupd092");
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
				Starters.Run("call_pupd094");
				Assert.Contains("empwebsncboleta", Columns(s, "tnuc007"));
			}
		}

		[Fact]
		public void Pupd095()
		{
			using (Starters s = new Starters())
			{
				s.Execute("DROP TABLE tnuc033; DROP TABLE tnuc032; ALTER TABLE tcae001 DROP caeccecodigo, DROP caeespecial; ALTER TABLE tnuc007 DROP empimpdtavencae;"
					+ " ALTER TABLE tnuc007rut DROP empnormaexoneracion, DROP empcontriexonerado, DROP empivaaldia;"
					+ " ALTER TABLE tcfe001 DROP cfeempnormaexoneracion, DROP cfeempcontriexonerado, DROP cfeprmcodpais, DROP cfeprmrznsoc, DROP cfeprmnumdoc, DROP cfeprmtipdocdsc, DROP cfeprmtipdoc, DROP cfeprmcoddorravia, DROP cfemrcterceiros, DROP cfesecretoprofesional, DROP cfeivaaldia;"
					+ " ALTER TABLE tcbd001 DROP cbdcfesecretoprofesional, DROP cbdprmcodpais, DROP cbdprmrznsocial, DROP cbdprmnrodocumento, DROP cbdprmtipdocdsc, DROP cbdprmtipdocumento;"
					+ " ALTER TABLE tent001 DROP entivaaldia, DROP entcausalcaeesp, DROP entcaeespecial");
				Starters.Run("call_pupd095");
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
				Starters.Run("call_pupd096");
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
				Starters.Run("call_pupd097");
				Assert.Contains("empvocchave", Columns(s, "tnuc007rut"));
				Assert.Equal(new[] { "14|60", "15|1440", "16|1440" }, s.Read("SELECT tartipo, tarintervalo FROM tnuc022 ORDER BY tartipo"));
			}
		}

		[Fact]
		public void Pupd100()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE tnuc007produtos DROP empdatsollicenca; ALTER TABLE tnuc007 DROP empimpfonte, DROP empimpdesrecitens");
				Starters.Run("call_pupd100");
				Assert.Contains("empdatsollicenca", Columns(s, "tnuc007produtos"));
				Assert.Contains("empimpdesrecitens", Columns(s, "tnuc007"));
			}
		}

		[Fact]
		public void Pupd101()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE tnuc007 DROP empimppercivarollo");
				Starters.Run("call_pupd101");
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
				Starters.Run("call_pupd102");
				Assert.Contains("empcaetpoemissao", Columns(s, "tcae001empresas"));
			}
		}

		[Fact]
		public void Pupd108()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE tnuc007 DROP empimpdescrecacimanetorollo110, DROP empimpsubtottoporollo110, DROP empimpdescrecacimanetohoja, DROP empimpsubtottopohoja");
				Starters.Run("call_pupd108");
				Assert.Contains("empimpsubtottopohoja", Columns(s, "tnuc007"));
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
				Starters.Run("call_pupd109");
				Assert.Contains("entsecretoprofesional", Columns(s, "tent001"));
			}
		}

		[Fact]
		public void Pupd112()
		{
			using (Starters s = new Starters())
			{
				s.Execute("ALTER TABLE tnuc007 DROP empcerfchvencimiento; ALTER TABLE galrorio DROP parqtdrangoanular, DROP parutipelnora130");
				Starters.Run("call_pupd112");
				Assert.Contains("empcerfchvencimiento", Columns(s, "tnuc007"));
			}
		}
	}
}
