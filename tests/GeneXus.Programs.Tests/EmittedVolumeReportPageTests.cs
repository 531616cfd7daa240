/*
 * Logs in an administrator of company 1, seeds the counts for March 2033 encrypted as pnuc397
 * writes them, and checks that the volume report offers those periods and branches. It then checks
 * that a search decrypts and totals the counts, and that a search without a year is refused. The
 * login runs before the seeds, and each test seeds again through conflict-ignoring inserts.
 */
using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The volume report velsavel ("Informe de Volumen"): the emitted receipts of TNUC029 (pcfe126's totals) per month, company, branch and type.</summary>
	public class EmittedVolumeReportPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public EmittedVolumeReportPageTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>An administrator of company 1, whose product, branch 1, business name and counts of March 2033 (stored encrypted, as pnuc397 keeps them) the test writes.</summary>
		WebProgramSite.Browser LoggedUser()
		{
			WebProgramSite.Browser browser = site.LoggedUser(197, "user197@example.com", "Ana");
			// The product row, branch code 1 and the company's DGI branch code tie branch 1 of
			// company 1 to the counts' tcocoddgisucursal.
			site.Db.Execute("INSERT INTO tnuc007produtos (empcodigo, procodigo, empchvcript, empdadrelevantes, emplic, empambiente, empchaveparceiro, empstatuslicenca, emplicmigradainhouse) VALUES (1, 1, '', '', '', 3, '', '', 0) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc007codigossucursal (empcodigo, empsucsequencial, empsuccoddgi) VALUES (1, 1, 1) ON CONFLICT DO NOTHING");
			site.Db.Execute("UPDATE tnuc007 SET empcoddgisucursal = 1 WHERE empcodigo = 1");
			// The upsert sets the business name to 'Demo S.A.' even when another test has already
			// created the RUT row.
			site.Db.Execute("INSERT INTO tnuc007rut (empruc, empemlentauthmethod, empemailtimeout, rutwebsincronizar, emprazsocial, empsite, empvldnumreferencia, empstatus, empemisiondigitacion, empemisionws, empemisionconector, empemisionbd, empemailestado, empemailisgoogle, empemailisoauth, empemlestado, empemlisgoogle, empemlisoauth) " +
				"VALUES ('210000000012', 0, 0, 0, 'Demo S.A.', '', 'N', 1, 0, 0, 0, 0, 'A', 0, 0, 'A', 0, 0) ON CONFLICT (empruc) DO UPDATE SET emprazsocial = EXCLUDED.emprazsocial");
			// The sequences are 9700 and 9701. Each count uses its own salt, "s9700" and then
			// "s9701".
			int sequence = 9700;
			foreach (string[] count in new[] { new[] { "E", "101", "4" }, new[] { "E", "111", "6" } })
			{
				string salt = "s" + sequence;
				// Origin, type and quantity are each encrypted with the same salt, and the salt is
				// stored with the row so the report can decrypt it.
				new pnuc397().gxep_sencrypt(salt, count[0], out string origin);
				new pnuc397().gxep_sencrypt(salt, count[1], out string type);
				new pnuc397().gxep_sencrypt(salt, count[2], out string quantity);
				// Year 2033 and month 3 place both counts in Marzo/2033 for branch 1. ON CONFLICT
				// keeps the rows the first test inserted.
				site.Db.Execute("INSERT INTO tnuc029 (tcosequencial, tcoano, tcomes, tcoruc, tcocoddgisucursal, tcoorigem, tcotipo, tcocantidad, tcosal, tcodadosintegros) VALUES (@p0, 2033, 3, '210000000012', 1, @p1, @p2, @p3, @p4, 1) ON CONFLICT DO NOTHING",
					sequence++, origin, type, quantity, salt);
			}
			return browser;
		}

		[Fact]
		public void TheFormOffersTheYearsMonthsAndBranchesOfTheCounts()
		{
			string page = LoggedUser().Get("velsavel.aspx");
			Assert.Contains("<title>Informe de Volumen</title>", page);
			Assert.Contains("value=\"2033\"", page);
			Assert.Contains(">Marzo<", page);
			Assert.Contains(">Casa Central<", page);
			Assert.Contains("Buscar", page);
			// No load of the counts has been recorded (GALRORIO's ParDtaHraTarPerComEmitidos).
			Assert.Contains("no est&#225; ejecutando", page);
		}

		[Fact]
		public void BuscarShowsTheMonthsCountsPerCompanyBranchAndType()
		{
			WebProgramSite.Browser browser = LoggedUser();
			// Searches year 2033, month 3, company 1, with the daily reports not counted.
			string page = browser.Submit(browser.Get("velsavel.aspx"), "E'DOBUSCAR'.", "vYEAR", "2033", "vMONTH", "3", "vRELATORIOEMPCODIGO", "1", "vCONTABILIZAREPDIARIO", "N");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Marzo/2033", page);
			Assert.Contains("210000000012", page);
			Assert.Contains("Demo S.A.", page);
			// e-Tickets (101) 4, e-Facturas (111) 6, their bold total 10 (the counts drawn in their picture's width), the branch's total 10.
			Assert.Matches("id=\"vCANTIDAD_0001000100010001\" name=\"vCANTIDAD_0001000100010001\" value=\" *4\"", page);
			Assert.Matches("id=\"vCANTIDAD_0002000100010001\" name=\"vCANTIDAD_0002000100010001\" value=\" *6\"", page);
			// Row 3 is the type total: 4 + 6 = 10.
			Assert.Matches("id=\"vCANTIDAD_0003000100010001\" name=\"vCANTIDAD_0003000100010001\" value=\" *10\"", page);
			Assert.Contains("id=\"vTOTAL_000100010001\" name=\"vTOTAL_000100010001\" value=\"10\"", page);
		}

		[Fact]
		public void BuscarWithoutAYearAsksForIt()
		{
			WebProgramSite.Browser browser = LoggedUser();
			string page = browser.Submit(browser.Get("velsavel.aspx"), "E'DOBUSCAR'.", "vYEAR", "0", "vMONTH", "3", "vRELATORIOEMPCODIGO", "1");
			// Year 0 counts as no year given, so the search asks for it and shows no counts.
			Assert.Contains("Obligatorio informar el A&#241;o con: Mes o Sucursal o RUT o Clave de Socio.", page);
			Assert.DoesNotContain("Marzo/2033", page);
		}
	}
}
