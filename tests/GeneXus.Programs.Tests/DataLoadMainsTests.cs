using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The main procedures' exes that load data, each run as a user runs it (MainsTests.Run) on a
	/// database of the test's own.
	/// </summary>
	public class DataLoadMainsTests
	{
		/// <summary>
		/// cargablacklistpostmark: Postmark's API, which can't be had here, is its only source; the call
		/// fails and the run ends with nothing added to the blacklist and no log row.
		/// </summary>
		[Fact]
		public void CargaBlacklistPostmarkAddsNothingWhenPostmarkCannotBeReached()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				Assert.StartsWith("0|", MainsTests.Run(db, "cargablacklistpostmark"));
				Assert.Empty(db.Read("SELECT blkemail, blktipo FROM blacklist"));
				Assert.Empty(db.Read("SELECT blkemail, blklogdesc FROM blacklistblacklistlogs"));
			}
		}

		/// <summary>
		/// cargafecharegistrocomprobante: a document whose registration date is missing (1900) gets its
		/// signing date and time, else its signing date at midnight; one that has none of its dates is
		/// logged as an error and left; one already registered is left as it is. In-house (type 1) the
		/// documents are read through dp_busca_fechas_cfe, in the cloud (type 2) through SP_BUSCA_FECHAS_CFE.
		/// </summary>
		[Theory]
		[InlineData((short)1)]
		[InlineData((short)2)]
		public void CargaFechaRegistroComprobanteFillsTheMissingRegistrationDates(short dorraViaType)
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("galrorio", "parcodigo,partipodorravia", 1, dorraViaType);
				System.DateTime blank = new System.DateTime(1900, 1, 1);
				db.Row("tnuc007", "empcodigo", 1m);
				object[][] documents = {
					new object[] { 1, blank, new System.DateTime(2020, 5, 3, 14, 10, 0), new System.DateTime(2020, 5, 1, 8, 0, 0), blank },
					new object[] { 2, blank, blank, new System.DateTime(2020, 6, 1, 9, 30, 0), blank },
					new object[] { 3, blank, blank, blank, blank },
					new object[] { 4, new System.DateTime(2021, 1, 1, 10, 0, 0), new System.DateTime(2020, 5, 3, 14, 10, 0), blank, blank } };
				foreach (object[] d in documents)
					db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfedatinclusao,cfedathorassinatura,cfedatassinatura,cfedatemiss", 1m, (short)101, "A", d[0], d[1], d[2], d[3], d[4]);
				// The company given is the only one read: company 2's document stays as it is.
				db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfedatinclusao,cfedathorassinatura", 2m, (short)101, "A", 5, blank, new System.DateTime(2020, 5, 3, 14, 10, 0));
				Assert.StartsWith("0|", MainsTests.Run(db, "cargafecharegistrocomprobante", "1"));
				Assert.Equal(new[] { "1|2020-05-03 14:10", "2|2020-06-01 00:00", "3|1900-01-01 00:00", "4|2021-01-01 10:00", "5|1900-01-01 00:00" },
					db.Read("SELECT cfenumero, to_char(cfedatinclusao, 'YYYY-MM-DD HH24:MI') FROM tcfe001 ORDER BY 1"));
				// In the cloud plog001 sends its log to the queue Logs_DorraVia instead.
				if (dorraViaType == 1)
					Assert.Equal(new[] { "101|ERROR: CFEDatInclusao del CFE no inicializada por que no hay fecha (EmpCodigo: 1 CFETipo: 101 CFESerie: A CFENumero: 3)." },
						db.Read("SELECT logerrcodigo, logerrdescricao FROM tnuc010 WHERE logerrcodigo = 101"));
			}
		}

		/// <summary>
		/// inicializarcotizaciones: the BCU's rate services (web services 26 and 27, here pointed at a
		/// closed port of this machine) can't be had, so no rate is stored; each currency asked of the
		/// BCU still has its history trimmed to the days given, the oldest going first.
		/// </summary>
		[Fact]
		public void InicializarCotizacionesKeepsTheLastDaysOfEachCurrencysHistory()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				foreach (long service in new[] { 26L, 27L })
					db.Row("tnuc011", "wsvcodigo,wsvservidor,wsvporta,wsvurlbase", (decimal)service, "127.0.0.1", 1, "/bcu");
				db.Row("tcfe003", "mdasequencial,mdacodigo,mdabcubuscar,mdabcucod", 1m, "USD", "S", (short)2225);
				db.Row("tcfe003", "mdasequencial,mdacodigo,mdabcubuscar", 2m, "EUR", "N");
				for (int day = 1; day <= 5; day++)
					foreach (object[] currency in new[] { new object[] { 1m, "USD" }, new object[] { 2m, "EUR" } })
						db.Row("tcfe003historico", "mdasequencial,histmdabcufecha,histmdacodigo", currency[0], new System.DateTime(2026, 3, day), currency[1]);
				Assert.StartsWith("0|", MainsTests.Run(db, "inicializarcotizaciones", "3"));
				Assert.Equal(new[] { "EUR|1,2,3,4,5", "USD|3,4,5" },
					db.Read("SELECT histmdacodigo, string_agg(extract(day FROM histmdabcufecha)::text, ',' ORDER BY histmdabcufecha) FROM tcfe003historico GROUP BY 1 ORDER BY 1"));
				Assert.Equal(new[] { "USD|" }, db.Read("SELECT mdacodigo, mdabcufecha FROM tcfe003 WHERE mdabcubuscar = 'S'"));
			}
		}
	}
}
